/*
 * Holds one VIP card: its ID and number, the holder's name, sex, birthday, phone, address, post
 * code and ID card, plus Distribute, CreateDate, VipCardName, EndDate, Zaltelionumber, NamePy,
 * BTypeID and a comment. All eighteen backing fields start as the empty string, so unset
 * properties read "" rather than null. Every property is a plain setter and getter with no
 * parsing. Dates therefore stay as strings, and the span from CreateDate to EndDate is not checked
 * here.
 */
namespace Model
{
    #region 公共对象层
    /// <summary>
    /// 实体类 Belrator_VipCardInfo 。
    /// 公共模块层
    /// </summary>
    public class Belrator_VipCardInfo
    {
        /// <summary>
        /// The constructor does nothing beyond the field initializers.
        /// </summary>
        public Belrator_VipCardInfo()
        { }
        #region Model
        private string _VipCardID = "";
        private string _VipCardNO = "";
        private string _VipPerson = "";
        private string _VipTypeID = "";
        private string _SexType = "";
        /// <summary>
        /// VipBirthday, CreateDate and EndDate are strings, so the setters accept an EndDate
        /// earlier than CreateDate because they never compare them.
        /// </summary>
        private string _VipBirthday = "";
        private string _VipTel = "";
        private string _VipAddress = "";
        private string _PostCode = "";
        private string _VipIDCard = "";
        private string _Distribute = "";
        private string _CreateDate = "";
        private string _VipCardName = "";
        private string _EndDate = "";
        private string _zaltelionumber = "";
        private string _NamePy = "";
        private string _BTypeID = "";
        private string _Comment = "";
        public string VipCardID
        {
            set { _VipCardID = value; }
            get { return _VipCardID; }
        }
        /// <summary>
        /// VipCardNO is kept apart from VipCardID, and nothing here enforces that either one is
        /// unique.
        /// </summary>
        public string VipCardNO
        {
            set { _VipCardNO = value; }
            get { return _VipCardNO; }
        }
        public string VipPerson
        {
            set { _VipPerson = value; }
            get { return _VipPerson; }
        }
        /// <summary>
        /// VipTypeID refers to a Belrator_VipCardType by its VipTypeID; nothing here checks that
        /// the type exists.
        /// </summary>
        public string VipTypeID
        {
            set { _VipTypeID = value; }
            get { return _VipTypeID; }
        }
        public string SexType
        {
            set { _SexType = value; }
            get { return _SexType; }
        }
        public string VipBirthday
        {
            set { _VipBirthday = value; }
            get { return _VipBirthday; }
        }
        public string VipTel
        {
            set { _VipTel = value; }
            get { return _VipTel; }
        }
        public string VipAddress
        {
            set { _VipAddress = value; }
            get { return _VipAddress; }
        }
        public string PostCode
        {
            set { _PostCode = value; }
            get { return _PostCode; }
        }
        public string VipIDCard
        {
            set { _VipIDCard = value; }
            get { return _VipIDCard; }
        }
        public string Distribute
        {
            set { _Distribute = value; }
            get { return _Distribute; }
        }
        public string CreateDate
        {
            set { _CreateDate = value; }
            get { return _CreateDate; }
        }
        /// <summary>
        /// VipCardName has the same name as Belrator_VipCardType.VipCardName but is a separate
        /// field, so setting one never changes the other.
        /// </summary>
        public string VipCardName
        {
            set { _VipCardName = value; }
            get { return _VipCardName; }
        }
        public string EndDate
        {
            set { _EndDate = value; }
            get { return _EndDate; }
        }
        /// <summary>
        /// 主键
        /// </summary>
        public string Zaltelionumber
        {
            set { _zaltelionumber = value; }
            get { return _zaltelionumber; }
        }
        /// <summary>
        /// NamePy is stored as given and is not derived from VipPerson or VipCardName, so callers
        /// must set it themselves.
        /// </summary>
        public string NamePy
        {
            set { _NamePy = value; }
            get { return _NamePy; }
        }
        /// <summary>
        /// BTypeID is an independent string; this class does no lookup or check against another
        /// object.
        /// </summary>
        public string BTypeID
        {
            get
            {
                return _BTypeID;
            }
            set
            {
                _BTypeID = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment
        {
            set { _Comment = value; }
            get { return _Comment; }
        }
        #endregion Model
    }
    #endregion
}
