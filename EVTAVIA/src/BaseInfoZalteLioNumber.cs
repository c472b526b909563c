/*
 * Maps rows of dbo.BaseInfoZalteLioNumber for LINQ to SQL, each pairing a TableName string with a
 * nullable ZalteLioNumber. Both fields are written directly through Storage when rows are loaded.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// 基础数据取最大号，品名做为类型的最大数记在一张表中，分类编码单独调取
    /// </summary>
    [Table(Name = "dbo.BaseInfoZalteLioNumber")]
    public class BaseInfoZalteLioNumber
    {
        public BaseInfoZalteLioNumber()
        { }

        #region 列映射
        string _TableName;
        [Column(Storage = "_TableName", DbType = "VarChar(50)")]
        public string TableName
        {
            get { return _TableName; }
            set
            {
                if (_TableName != value)
                {
                    this._TableName = value;
                }
            }
        }

        Nullable<decimal> _ZalteLioNumber;
        /// <summary>
        /// Decimal(18,0) stores whole numbers of up to 18 digits. It is held here as a nullable
        /// decimal, so a missing value reads as null rather than zero.
        /// </summary>
        [Column(Storage = "_ZalteLioNumber", DbType = "Decimal(18,0)")]
        public Nullable<decimal> ZalteLioNumber
        {
            get { return _ZalteLioNumber; }
            set
            {
                if (_ZalteLioNumber != value)
                {
                    this._ZalteLioNumber = value;
                }
            }
        }
        #endregion
    }
}
