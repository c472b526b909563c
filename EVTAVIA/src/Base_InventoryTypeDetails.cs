/*
 * Maps rows of dbo.Base_InventoryTypeDetails for LINQ to SQL. It has the same layout as
 * Base_FixedReasonForChangeDetails, except that its three VarChar(50) id strings are StockATypeID,
 * IncomeATypeID and CostATypeID. NID is produced by the database, while TID and ZalteLioNumber may
 * be null. Every column is filled straight into its private field through Storage when a row is
 * read, so the setters only guard assignments made by callers.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// 存货类型表体
    /// </summary>
    [Table(Name = "dbo.Base_InventoryTypeDetails")]
    public class Base_InventoryTypeDetails
    {
        public Base_InventoryTypeDetails()
        { }

        #region 列映射
        int _NID;
        /// <summary>
        /// With IsDbGenerated, the IDENTITY column supplies NID on insert. AutoSync.Always copies
        /// it back into _NID after each insert and update, overwriting any value set by hand.
        /// </summary>
        [Column(Storage = "_NID", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY",
IsDbGenerated = true)]
        public int NID
        {
            get { return _NID; }
            set
            {
                // Compares before writing, so assigning the current NID changes nothing.
                if (_NID != value)
                {
                    this._NID = value;
                }
            }
        }

        Nullable<int> _TID;
        [Column(Storage = "_TID", DbType = "Int")]
        public Nullable<int> TID
        {
            get { return _TID; }
            set
            {
                if (_TID != value)
                {
                    this._TID = value;
                }
            }
        }

        string _STypeID;
        [Column(Storage = "_STypeID", DbType = "VarChar(50)")]
        public string STypeID
        {
            get { return _STypeID; }
            set
            {
                if (_STypeID != value)
                {
                    this._STypeID = value;
                }
            }
        }

        string _StockATypeID;
        [Column(Storage = "_StockATypeID", DbType = "VarChar(50)")]
        public string StockATypeID
        {
            get { return _StockATypeID; }
            set
            {
                if (_StockATypeID != value)
                {
                    this._StockATypeID = value;
                }
            }
        }

        string _IncomeATypeID;
        [Column(Storage = "_IncomeATypeID", DbType = "VarChar(50)")]
        public string IncomeATypeID
        {
            get { return _IncomeATypeID; }
            set
            {
                if (_IncomeATypeID != value)
                {
                    this._IncomeATypeID = value;
                }
            }
        }

        string _CostATypeID;
        [Column(Storage = "_CostATypeID", DbType = "VarChar(50)")]
        public string CostATypeID
        {
            get { return _CostATypeID; }
            set
            {
                if (_CostATypeID != value)
                {
                    this._CostATypeID = value;
                }
            }
        }

        Nullable<int> _ZalteLioNumber;
        /// <summary>
        /// An Int column mapped to Nullable&lt;int&gt;: a SQL NULL becomes null here, and values
        /// outside the Int range cannot be stored.
        /// </summary>
        [Column(Storage = "_ZalteLioNumber", DbType = "Int")]
        public Nullable<int> ZalteLioNumber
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
