/*
 * Maps rows of dbo.BaseInfoTreeExpand for LINQ to SQL, each pairing a BaseInfoName string with a
 * nullable IsExpand flag and an ETypeid string. The fields are filled directly through Storage
 * when rows are read.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// 基础数据树展开，只要输入基础数据名称就可以，目前知道只有固定资产的子菜单在使用
    /// </summary>
    [Table(Name = "dbo.BaseInfoTreeExpand")]
    public class BaseInfoTreeExpand
    {
        public BaseInfoTreeExpand()
        { }

        #region 列映射
        string _BaseInfoName;
        [Column(Storage = "_BaseInfoName", DbType = "VarChar(100)")]
        public string BaseInfoName
        {
            get { return _BaseInfoName; }
            set
            {
                if (_BaseInfoName != value)
                {
                    this._BaseInfoName = value;
                }
            }
        }

        Nullable<bool> _IsExpand;
        /// <summary>
        /// Bit maps to a nullable bool, so a row can hold true, false or no value at all. Code
        /// reading IsExpand has to decide what null means.
        /// </summary>
        [Column(Storage = "_IsExpand", DbType = "Bit")]
        public Nullable<bool> IsExpand
        {
            get { return _IsExpand; }
            set
            {
                if (_IsExpand != value)
                {
                    this._IsExpand = value;
                }
            }
        }

        string _ETypeid;
        /// <summary>
        /// The column holds at most 50 non-Unicode characters.
        /// </summary>
        [Column(Storage = "_ETypeid", DbType = "VarChar(50)")]
        public string ETypeid
        {
            get { return _ETypeid; }
            set
            {
                if (_ETypeid != value)
                {
                    this._ETypeid = value;
                }
            }
        }
        #endregion
    }
}
