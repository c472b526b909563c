/*
 * Maps rows of the dbo.BATypeIdPreset table for LINQ to SQL. Each object holds a
 * database-generated Id, the BTypeName, UserCode and FullName strings, and an optional SubId.
 * Every column attribute names its private field as Storage. So when LINQ to SQL loads or
 * refreshes a row it writes the fields directly, and the property setters run only for assignments
 * made by application code.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// 基础数据名称与服务器id对应关系
    /// </summary>
    [Table(Name = "dbo.BATypeIdPreset")]
    public class BATypeIdPreset
    {
        public BATypeIdPreset()
        { }

        #region 列映射
        int _Id;
        /// <summary>
        /// The database assigns this value on insert, so anything set before saving is not sent.
        /// AutoSync.Always makes LINQ to SQL read the generated number back after each insert and
        /// update.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY",
IsDbGenerated = true)]
        public int Id
        {
            get { return _Id; }
            set
            {
                // Writes only when the new number differs, so assigning the current Id leaves the
                // field untouched.
                if (_Id != value)
                {
                    this._Id = value;
                }
            }
        }

        string _BTypeName;
        [Column(Storage = "_BTypeName", DbType = "VarChar(100)")]
        public string BTypeName
        {
            get { return _BTypeName; }
            set
            {
                if (_BTypeName != value)
                {
                    this._BTypeName = value;
                }
            }
        }

        string _UserCode;
        [Column(Storage = "_UserCode", DbType = "VarChar(200)")]
        public string UserCode
        {
            get { return _UserCode; }
            set
            {
                if (_UserCode != value)
                {
                    this._UserCode = value;
                }
            }
        }

        string _FullName;
        [Column(Storage = "_FullName", DbType = "VarChar(200)")]
        public string FullName
        {
            get { return _FullName; }
            set
            {
                if (_FullName != value)
                {
                    this._FullName = value;
                }
            }
        }

        Nullable<int> _SubId;
        [Column(Storage = "_SubId", DbType = "Int")]
        public Nullable<int> SubId
        {
            get { return _SubId; }
            set
            {
                if (_SubId != value)
                {
                    this._SubId = value;
                }
            }
        }
        #endregion
    }
}
