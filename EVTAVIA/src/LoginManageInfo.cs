/*
 * Maps one row of the dbo.LoginManageInfo table for LINQ to SQL, with one nullable VarChar(50)
 * column plus a required enterprise ID. Each Column attribute names a private field through
 * Storage, so LINQ to SQL reads and writes the fields directly, while application code goes
 * through the properties. The setters only skip writes that change nothing; they raise no change
 * notifications.
 */
using System.Web;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA 
{
    ///<summary>
    /// 企业登录管理权限
    ///</summary>
    #region Model
    [Table(Name = "dbo.LoginManageInfo")]
    public class LoginManageInfo
    {
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to build entities from query
        /// results.
        /// </summary>
        public LoginManageInfo()
        { }
        /// <summary>
        /// The Storage strings in the Column attributes refer to these fields by name, so renaming
        /// a field means changing its attribute as well.
        /// </summary>
        private string _ETypeID;
        private string _ManageType;
        private string _ManageType1;
        private string _ManageType2;
        private string _ManageType3;
        private string _ManageType4;
        private string _ManageType5;
        private string _ManageValue;


        /// <summary>
        /// 企业编号
        /// </summary>
        [Column(Storage = "_ETypeID", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string ETypeID
        {
            // ETypeID is mapped as NOT NULL with CanBeNull = false, so it must be set before the
            // row is inserted or updated.
            set { if (this._ETypeID != value) { this._ETypeID = value; } }
            get { return this._ETypeID; }
        }
        /// <summary>
        /// 登录管理类型：1-承运商;2-托运商:3-物流单次数;4-物流单类型;5-个人信息来源类型
        /// </summary>
        [Column(Storage = "_ManageType", DbType = "VarChar(50)")]
        public string ManageType
        {
            // The type codes are stored as text, so "1" (carrier) is matched as a string, not as a
            // number.
            set { if (this._ManageType != value) { this._ManageType = value; } }
            get { return this._ManageType; }
        }
        /// <summary>
        /// 备用类型（扩展用）
        /// </summary>
        [Column(Storage = "_ManageType1", DbType = "VarChar(50)")]
        public string ManageType1
        {
            // ManageType1 through ManageType5 are optional spare columns and may be null.
            set { if (this._ManageType1 != value) { this._ManageType1 = value; } }
            get { return this._ManageType1; }
        }
        /// <summary>
        /// 备用类型2（扩展用）
        /// </summary>
        [Column(Storage = "_ManageType2", DbType = "VarChar(50)")]
        public string ManageType2
        {
            set { if (this._ManageType2 != value) { this._ManageType2 = value; } }
            get { return this._ManageType2; }
        }
        /// <summary>
        /// 备用类型3（扩展用）
        /// </summary>
        [Column(Storage = "_ManageType3", DbType = "VarChar(50)")]
        public string ManageType3
        {
            set { if (this._ManageType3 != value) { this._ManageType3 = value; } }
            get { return this._ManageType3; }
        }
        /// <summary>
        /// 备用类型4（扩展用）
        /// </summary>
        [Column(Storage = "_ManageType4", DbType = "VarChar(50)")]
        public string ManageType4
        {
            set { if (this._ManageType4 != value) { this._ManageType4 = value; } }
            get { return this._ManageType4; }
        }
        /// <summary>
        /// 备用类型5（扩展用）
        /// </summary>
        [Column(Storage = "_ManageType5", DbType = "VarChar(50)")]
        public string ManageType5
        {
            set { if (this._ManageType5 != value) { this._ManageType5 = value; } }
            get { return this._ManageType5; }
        }
        /// <summary>
        /// 企业管理登录值：1、企业编号；2、承运商次数；
        /// </summary>
        [Column(Storage = "_ManageValue", DbType = "VarChar(50)")]
        public string ManageValue
        {
            // The meaning of this value depends on ManageType, and counts are kept as strings in
            // VarChar(50).
            set { if (this._ManageValue != value) { this._ManageValue = value; } }
            get { return this._ManageValue; }
        }
    }
    #endregion
}
