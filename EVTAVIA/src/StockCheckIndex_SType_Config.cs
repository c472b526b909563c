#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// No column here is marked IsPrimaryKey, so LINQ to SQL has no identity member for this type
	/// and cannot insert, update or delete its rows through SubmitChanges; instances are used for
	/// reading.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.StockCheckIndex")]
	public class StockCheckIndex
	{

		private int _StockCheckID;

		private System.Nullable<bool> _Pass;

		private System.DateTime _BillDate;

		private string _BillCode;

		private string _KTypeID;

		private string _ETypeID;

		private string _Comment;

		private System.Nullable<int> _ifWX;

		private System.Nullable<int> _SerialCheck;

		private System.DateTime _StockQtyEndDate;

		public StockCheckIndex()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StockCheckID", DbType = "Int NOT NULL")]
		public int StockCheckID
		{
			get
			{
				return this._StockCheckID;
			}
			set
			{
				// The equality check skips a redundant store; since there are no change-tracking
				// hooks, it has no other effect.
				if ((this._StockCheckID != value))
				{
					this._StockCheckID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Pass", DbType = "Bit")]
		public System.Nullable<bool> Pass
		{
			get
			{
				return this._Pass;
			}
			set
			{
				// This is a lifted comparison on bool?, where null, false and true are all
				// distinct, so changing null to false still assigns.
				if ((this._Pass != value))
				{
					this._Pass = value;
				}
			}
		}

		/// <summary>
		/// A NOT NULL column maps to a non-nullable DateTime whose default is 0001-01-01, below the
		/// 1753 minimum of SQL Server's datetime type, so a real value must be set before such a
		/// row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillDate", DbType = "DateTime NOT NULL")]
		public System.DateTime BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}

		/// <summary>
		/// CanBeNull = false tells LINQ to SQL the column is non-nullable even though a string can
		/// hold null, and a null here conflicts with the NOT NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillCode", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KTypeID", DbType = "VarChar(50)")]
		public string KTypeID
		{
			get
			{
				return this._KTypeID;
			}
			set
			{
				if ((this._KTypeID != value))
				{
					this._KTypeID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ETypeID", DbType = "VarChar(50)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(256)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ifWX", DbType = "Int")]
		public System.Nullable<int> ifWX
		{
			get
			{
				return this._ifWX;
			}
			set
			{
				if ((this._ifWX != value))
				{
					this._ifWX = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SerialCheck", DbType = "Int")]
		public System.Nullable<int> SerialCheck
		{
			get
			{
				return this._SerialCheck;
			}
			set
			{
				if ((this._SerialCheck != value))
				{
					this._SerialCheck = value;
				}
			}
		}

		/// <summary>
		/// Like BillDate, this NOT NULL column always arrives as a real DateTime and is never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StockQtyEndDate", DbType = "DateTime NOT NULL")]
		public System.DateTime StockQtyEndDate
		{
			get
			{
				return this._StockQtyEndDate;
			}
			set
			{
				if ((this._StockQtyEndDate != value))
				{
					this._StockQtyEndDate = value;
				}
			}
		}
	}

    /// <summary>
    /// Holds a config number and an optional name of at most 50 characters; as with
    /// StockCheckIndex, no key column is declared.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SType_Config")]
    public class SType_Config
    {

        private int _ConfigNo;

        private string _ConfigName;

        public SType_Config()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConfigNo", DbType = "Int NOT NULL")]
        public int ConfigNo
        {
            get
            {
                return this._ConfigNo;
            }
            set
            {
                if ((this._ConfigNo != value))
                {
                    this._ConfigNo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConfigName", DbType = "VarChar(50)")]
        public string ConfigName
        {
            get
            {
                return this._ConfigName;
            }
            set
            {
                if ((this._ConfigName != value))
                {
                    this._ConfigName = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
