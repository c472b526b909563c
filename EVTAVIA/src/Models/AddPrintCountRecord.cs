/*
 * Maps rows of the table dbo.AddPrintCountRecord through LINQ to SQL attributes, with one property
 * per column, each backed by the private field named in its Storage setting. LINQ to SQL reads and
 * writes those fields directly, so the setters' equality checks only matter to code that sets the
 * properties itself, and no change notification is raised.
 */
namespace EVTAVIA.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AddPrintCountRecord")]
	public class AddPrintCountRecord
	{
		
		private decimal _BillType;
		
		private decimal _BillNumberId;
		
		private string _etypeid;

		private int _addprintcount;

		public AddPrintCountRecord()
		{
		}

		/// <summary>
		/// Decimal(4,0) stores only whole numbers of up to four digits, so 9999 fits but 10000 does
		/// not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Decimal(4,0) NOT NULL")]
		public decimal BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a record whose etypeid is still null
		/// cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}
        
        
        /// <summary>
        /// A freshly constructed record holds 0 here until it is set or loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_addprintcount", DbType="Int NOT NULL")]
        public int addprintcount
        {
            get
            {
                return this._addprintcount;
            }
            set
            {
                if ((this._addprintcount != value))
                {
                    this._addprintcount = value;
                }
            }
        }
	}
}
