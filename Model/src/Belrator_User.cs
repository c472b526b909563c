/*
 * Holds one user account: login identity, permission type, SysID, stop and delete flags,
 * zalteliotime, LoginCode, BindingPnoneMode, and default DefKType, DefEType and DefKTypeIn IDs
 * with their names. All twenty-one backing fields start as the empty string, so a fresh instance
 * returns "" rather than null from every property. The setters store whatever they are given,
 * including null, and do no parsing. Flags such as IsStop and Deleted therefore stay as text whose
 * meaning is decided by the code that reads them.
 */
namespace Model
{
    #region 公共对象层
    /// <summary>
    /// 实体类 Belrator_User 。
    /// 公共模块层
    /// </summary>
    public class Belrator_User
    {
        /// <summary>
        /// The empty constructor adds nothing, so every field keeps its initializer value of the
        /// empty string.
        /// </summary>
        public Belrator_User()
        { }
        #region Model
        private string _num = "";
        private string _stypeid_ = "";
        private string _loginid = "";
        private string _loginname = "";
        private string _typeid_ = "";
        private string _password = "";
        private string _sysid = "";
        private string _isstop = "";
        private string _loginset = "";
        private string _deleted = "";
        private string _zalteliotime = "";
        private string _logincode = "";
        private string _BindingPnoneMode = "";
        private string _DefKTypeID ="";
        private string _DefKTypeName = "";
        private string _DefETypeID = "";
        private string _DefETypeName = "";
        private string _DefKTypeIDIn = "";
        private string _DefKTypeNameIn = "";
        private string _etypeid_ = "";
        private string _efullname = "";

        /// <summary>
        /// Num has no description and, like every property here, is a bare pass-through with no
        /// validation.
        /// </summary>
        public string Num
        {
            set { _num = value; }
            get { return _num; }
        }
        /// <summary>
        /// 用户类型
        /// </summary>
        public string STypeID_
        {
            set { _stypeid_ = value; }
            get { return _stypeid_; }
        }
        /// <summary>
        /// 登录编号
        /// </summary>
        public string LoginId
        {
            set { _loginid = value; }
            get { return _loginid; }
        }
         /// <summary>
        /// 登录名称
        /// </summary>
        public string LoginName
        {
            set { _loginname = value; }
            get { return _loginname; }
        }
        /// <summary>
        /// 权限类型
        /// </summary>
        public string TypeID_
        {
            set { _typeid_ = value; }
            get { return _typeid_; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord
        {
            // The value is kept exactly as given; this class does no hashing or trimming, so the
            // getter returns whatever form the caller supplied.
            set { _password = value; }
            get { return _password; }
        }
        /// <summary>
        /// 户口编号
        /// </summary>
        public string SysID
        {
            set { _sysid = value; }
            get { return _sysid; }
        }
        /// <summary>
        /// 是否禁用
        /// </summary>
        public string IsStop
        {
            // IsStop is text, not bool, so any check against it must match the exact string that
            // was stored; the default is the empty string.
            set { _isstop = value; }
            get { return _isstop; }
        }
        public string loginset
        {
            set { _loginset = value; }
            get { return _loginset; }
        }
        /// <summary>
        /// 删除标志
        /// </summary>
        public string Deleted
        {
            // Deleted is text like IsStop, so a new instance reads "" here until a caller sets an
            // explicit value.
            set { _deleted = value; }
            get { return _deleted; }
        }
        /// <summary>
        /// 主键(修改记录)
        /// </summary>
        public string zalteliotime
        {
            set { _zalteliotime = value; }
            get { return _zalteliotime; }
        }

        /// <summary>
        /// LoginCode is separate from LoginId and LoginName, and nothing in this class keeps the
        /// three consistent.
        /// </summary>
        public string LoginCode
        {
            get
            {
                return _logincode;
            }
            set
            {
                _logincode = value;
            }
        }
        public string BindingPnoneMode
        {
            set { _BindingPnoneMode = value; }
            get { return _BindingPnoneMode; }
        }
        /// <summary>
        /// DefKTypeID/DefKTypeName, DefETypeID/DefETypeName and DefKTypeIDIn/DefKTypeNameIn are
        /// ID-and-name pairs stored in separate fields, so setting an ID leaves its name unchanged
        /// and callers must set both.
        /// </summary>
        public string DefKTypeID
        {
            get
            {
                return _DefKTypeID;
            }
            set
            {
                _DefKTypeID = value;
            }
        }

        public string DefKTypeName
        {
            get
            {
                return _DefKTypeName;
            }
            set
            {
                _DefKTypeName = value;
            }
        }

        public string DefETypeID
        {
            get
            {
                return _DefETypeID;
            }
            set
            {
                _DefETypeID = value;
            }
        }

        public string DefETypeName
        {
            get
            {
                return _DefETypeName;
            }
            set
            {
                _DefETypeName = value;
            }
        }
        public string DefKTypeIDIn
        {
            get
            {
                return _DefKTypeIDIn;
            }
            set
            {
                _DefKTypeIDIn = value;
            }
        }

        public string DefKTypeNameIn
        {
            get
            {
                return _DefKTypeNameIn;
            }
            set
            {
                _DefKTypeNameIn = value;
            }
        }
        /// <summary>
        /// 默认经手人
        /// </summary>
        public string ETypeID_
        {
            // ETypeID_ and EFullName have the same description as the DefETypeID pair but use
            // separate fields, and this class never copies one pair into the other.
            get
            {
                return _etypeid_;
            }
            set
            {
                _etypeid_ = value;
            }
        }

        /// <summary>
        /// 默认经手人
        /// </summary>
        public string EFullName
        {
            get
            {
                return _efullname;
            }
            set
            {
                _efullname = value;
            }
        }
        #endregion Model
    }
    #endregion
}
