/*
 * Defines a VIP card type: its VipTypeID, a display name, a discount type and name, a price type
 * and name, a points method and a comment. Each of the eight fields starts as the empty string and
 * each property stores the value unchanged, so a type with no discount or price set reads "" for
 * those fields. The ID-and-name pairs are independent, so setting DisType or PriceType leaves
 * DisName or PriceName as they were.
 */
namespace Model
{
    #region 公共对象层
    /// <summary>
    /// 实体类 Belrator_VipCardType 。
    /// 公共模块层
    /// </summary>
    public class Belrator_VipCardType
    {
        public Belrator_VipCardType()
        { }
        #region Model
        private string _VipTypeID = "";
        private string _VipCardName = "";
        private string _DisType = "";
        private string _DisName = "";
        private string _PriceType = "";
        private string _PriceName = "";
        private string _VipCardJF ="";
        private string _Comment = "";

        /// <summary>
        /// Belrator_VipCardInfo.VipTypeID is matched against this value, and changing it here does
        /// not update cards that still hold the old ID.
        /// </summary>
        public string VipTypeID
        {
            set { _VipTypeID = value; }
            get { return _VipTypeID; }
        }
        /// <summary>
        /// 会员名称
        /// </summary>
        public string VipCardName
        {
            set { _VipCardName = value; }
            get { return _VipCardName; }
        }
        /// <summary>
        /// 折扣类别
        /// </summary>
        public string DisType
        {
            set { _DisType = value; }
            get { return _DisType; }
        }
        /// <summary>
        /// 折扣名称
        /// </summary>
        public string DisName
        {
            set { _DisName = value; }
            get { return _DisName; }
        }
        /// <summary>
        /// 售价类别
        /// </summary>
        public string PriceType
        {
            set { _PriceType = value; }
            get { return _PriceType; }
        }
        /// <summary>
        /// 售价名称
        /// </summary>
        public string PriceName
        {
            set { _PriceName = value; }
            get { return _PriceName; }
        }
        /// <summary>
        /// 积分方式
        /// </summary>
        public string VipCardJF
        {
            // VipCardJF is text, so any points rule it names has to be interpreted by the caller.
            set { _VipCardJF = value; }
            get { return _VipCardJF; }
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
