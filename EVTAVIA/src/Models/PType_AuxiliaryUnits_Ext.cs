/*
 * Maps rows of the dbo.PType_AuxiliaryUnits_Ext table for LINQ to SQL. Each row holds one product
 * id and three pairs of a nullable unit id and a nullable decimal rate. Every Column attribute
 * names its private field as Storage, so the DataContext fills those fields directly when it reads
 * rows, and the setters run only when program code calls them. No column is marked IsPrimaryKey,
 * so LINQ to SQL can read this type but cannot submit inserts, updates or deletes for it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
    [Table(Name="dbo.PType_AuxiliaryUnits_Ext")]
    public class PType_AuxiliaryUnits_Ext
    {
        /// <summary>
        /// The mapping has no NOT NULL, so a row may carry no product id, and a new instance starts
        /// with null.
        /// </summary>
        private string _PtypeID;
        
        /// <summary>
        /// Unit ids and rates come in pairs numbered 1 to 3. Either member of a pair may be null on
        /// its own, because nothing here ties the two together.
        /// </summary>
        private System.Nullable<int> _SaleUnitID1;
        
        private System.Nullable<decimal> _SaleUnitRate1;
        
        private System.Nullable<int> _SaleUnitID2;
        
        private System.Nullable<decimal> _SaleUnitRate2;
        
        private System.Nullable<int> _SaleUnitID3;
        
        private System.Nullable<decimal> _SaleUnitRate3;
        
        public PType_AuxiliaryUnits_Ext()
        {
        }

        /// <summary>
        /// String inequality is ordinal and case-sensitive, so changing only the letter case still
        /// assigns.
        /// </summary>
        [Column(Storage="_PtypeID", DbType="VarChar(50)")]
        public string PtypeID
        {
            get
            {
                return this._PtypeID;
            }
            set
            {
                if ((this._PtypeID != value))
                {
                    this._PtypeID = value;
                }
            }
        }
        
        [Column(Storage="_SaleUnitID1", DbType="Int")]
        public System.Nullable<int> SaleUnitID1
        {
            get
            {
                return this._SaleUnitID1;
            }
            set
            {
                // The lifted != on Nullable<int> skips null over null and 5 over 5. It assigns for
                // null to 5 and for 5 to null.
                if ((this._SaleUnitID1 != value))
                {
                    this._SaleUnitID1 = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(24,10) keeps 10 digits after the point and at most 14 before it, for example
        /// 12345678901234.0123456789.
        /// </summary>
        [Column(Storage="_SaleUnitRate1", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> SaleUnitRate1
        {
            get
            {
                return this._SaleUnitRate1;
            }
            set
            {
                // Decimal equality ignores scale, so setting 1.00 while 1.0 is held counts as no
                // change and the stored 1.0 keeps its scale.
                if ((_SaleUnitRate1 != value))
                {
                    this._SaleUnitRate1 = value;
                }
            }
        }
        
        [Column(Storage="_SaleUnitID2", DbType="Int")]
        public System.Nullable<int> SaleUnitID2
        {
            get
            {
                return this._SaleUnitID2;
            }
            set
            {
                if ((this._SaleUnitID2 != value))
                {
                    this._SaleUnitID2 = value;
                }
            }
        }
        
        /// <summary>
        /// The column type matches SaleUnitRate1, so the same 14-plus-10 digit limit applies to the
        /// second rate.
        /// </summary>
        [Column(Storage="_SaleUnitRate2", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> SaleUnitRate2
        {
            get
            {
                return this._SaleUnitRate2;
            }
            set
            {
                if ((this._SaleUnitRate2 != value))
                {
                    this._SaleUnitRate2 = value;
                }
            }
        }
        
        [Column(Storage="_SaleUnitID3", DbType="Int")]
        public System.Nullable<int> SaleUnitID3
        {
            get
            {
                return this._SaleUnitID3;
            }
            set
            {
                if ((this._SaleUnitID3 != value))
                {
                    this._SaleUnitID3 = value;
                }
            }
        }
        
        /// <summary>
        /// The third rate follows the same mapping, and its setter compares the same way,
        /// scale-blind, as the first.
        /// </summary>
        [Column(Storage="_SaleUnitRate3", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> SaleUnitRate3
        {
            get
            {
                return this._SaleUnitRate3;
            }
            set
            {
                if ((_SaleUnitRate3 != value))
                {
                    this._SaleUnitRate3 = value;
                }
            }
        }
    }
}
