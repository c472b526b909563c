/*
 * Maps six SQL Server tables to plain classes that LINQ to SQL reads and writes through a
 * DataContext. Each class carries a TableAttribute naming its table, and each property carries a
 * ColumnAttribute. The Storage setting lets LINQ to SQL fill the private backing field directly
 * when it builds an object from a row, so setters run only when application code assigns a value.
 * Related tables share a product id held as a string column, such as typeId, PtypeID or Ptypeid.
 * No Association attributes link them, so queries have to spell out joins on those columns. None
 * of the columns is marked IsPrimaryKey.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// One row of dbo.ptype_8w. Besides ids and names it carries two unit names with their rates,
	/// five numbered preset prices, serial and shelf-life settings and a deleted flag. The class
	/// does not implement INotifyPropertyChanging, so a DataContext finds edits by comparing each
	/// object with the original values it copied when the row was loaded.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ptype_8w")]
	public class ptype_8w
	{
		
		/// <summary>
		/// LINQ to SQL reads and writes this field by the name given in Storage, so renaming it
		/// also means editing the Storage string on typeId.
		/// </summary>
		private string _typeId;
		
		private string _ParId;
		
		/// <summary>
		/// A non-nullable short, so a new object starts at 0 and SmallInt limits the value to
		/// -32768 through 32767.
		/// </summary>
		private short _leveal;
		
		private int _sonnum;
		
		private int _soncount;
		
		/// <summary>
		/// Char(1) columns map to Nullable&lt;char&gt;, so a SQL NULL comes back as null rather
		/// than as a blank character.
		/// </summary>
		private System.Nullable<char> _CanModify;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _Name;
		
		private string _Standard;
		
		private string _Type;
		
		private string _Area;
		
		private string _Unit1;
		
		private string _Unit2;
		
		/// <summary>
		/// Nullable decimals keep a NULL rate apart from a rate of zero; code that multiplies by
		/// them must handle null first.
		/// </summary>
		private System.Nullable<decimal> _UnitRate1;
		
		private System.Nullable<decimal> _UnitRate2;
		
		/// <summary>
		/// Five separate nullable price slots, each mapped to its own column rather than to a
		/// collection; unset slots stay null.
		/// </summary>
		private System.Nullable<decimal> _preprice1;
		
		private System.Nullable<decimal> _preprice2;
		
		private System.Nullable<decimal> _preprice3;
		
		private System.Nullable<decimal> _preprice4;
		
		private System.Nullable<decimal> _preprice5;
		
		private System.Nullable<short> _UsefulLifeMonth;
		
		private System.Nullable<short> _UsefulLifeDay;
		
		private string _Comment;
		
		private System.Nullable<decimal> _recPrice;
		
		/// <summary>
		/// Plain bool because the column is Bit NOT NULL; a new object starts as false.
		/// </summary>
		private bool _deleted;
		
		private System.Nullable<int> _ColorGroupID;
		
		private System.Nullable<int> _SizeGroupID;
		
		private string _EntryCode;
		
		private System.Nullable<char> _IfSerial;
		
		private string _PyCode;
		
		private System.Nullable<int> _SerialCount;
		
		private System.Nullable<int> _ValidDays;
		
		/// <summary>
		/// Held in a CLR decimal even though the column allows no fractional digits.
		/// </summary>
		private System.Nullable<decimal> _ZalteLioNumber;
		
		private string _DwgNo;
		
		private string _ImgURL;
		
		private System.Nullable<decimal> _Integral;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create objects while it reads
		/// rows; the body is empty because the fields are filled afterwards through Storage.
		/// </summary>
		public ptype_8w()
		{
		}
		
		/// <summary>
		/// With no Name in the attribute, the column name is taken from the property name, so
		/// renaming typeId changes the SQL column the mapping expects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeId", DbType="VarChar(50)")]
		public string typeId
		{
			get
			{
				return this._typeId;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string leaves
				// the field untouched; null and a non-null string count as different.
				if ((this._typeId != value))
				{
					this._typeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParId", DbType="VarChar(50)")]
		public string ParId
		{
			get
			{
				return this._ParId;
			}
			set
			{
				if ((this._ParId != value))
				{
					this._ParId = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with a non-nullable short means a SQL NULL in this column cannot be
		/// materialized into the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_leveal", DbType="SmallInt NOT NULL")]
		public short leveal
		{
			get
			{
				return this._leveal;
			}
			set
			{
				if ((this._leveal != value))
				{
					this._leveal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sonnum", DbType="Int NOT NULL")]
		public int sonnum
		{
			get
			{
				return this._sonnum;
			}
			set
			{
				if ((this._sonnum != value))
				{
					this._sonnum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soncount", DbType="Int NOT NULL")]
		public int soncount
		{
			get
			{
				return this._soncount;
			}
			set
			{
				if ((this._soncount != value))
				{
					this._soncount = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) holds one non-Unicode character, so the column keeps at most one byte's worth of
		/// text per row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanModify", DbType="Char(1)")]
		public System.Nullable<char> CanModify
		{
			get
			{
				return this._CanModify;
			}
			set
			{
				// The != is the lifted Nullable operator: null against null counts as equal and
				// skips the assignment, while null against any character counts as different.
				if ((this._CanModify != value))
				{
					this._CanModify = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200)")]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
					this._UserCode = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks this string as required for LINQ to SQL, matching the NOT NULL in
		/// DbType; the C# type itself still accepts null, so callers must supply a value before
		/// submitting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(200)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Standard", DbType="VarChar(200)")]
		public string Standard
		{
			get
			{
				return this._Standard;
			}
			set
			{
				if ((this._Standard != value))
				{
					this._Standard = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(200)")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this._Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area", DbType="VarChar(200)")]
		public string Area
		{
			get
			{
				return this._Area;
			}
			set
			{
				if ((this._Area != value))
				{
					this._Area = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) limits a unit name to eight characters, far shorter than the 200-character
		/// text columns around it, so a longer value does not fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit1", DbType="VarChar(8)")]
		public string Unit1
		{
			get
			{
				return this._Unit1;
			}
			set
			{
				if ((this._Unit1 != value))
				{
					this._Unit1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit2", DbType="VarChar(8)")]
		public string Unit2
		{
			get
			{
				return this._Unit2;
			}
			set
			{
				if ((this._Unit2 != value))
				{
					this._Unit2 = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,4) keeps four decimal places and fourteen integer digits; for example
		/// 12.34567 becomes 12.3457 when SQL Server rounds it to the column's scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate1", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> UnitRate1
		{
			get
			{
				return this._UnitRate1;
			}
			set
			{
				if ((this._UnitRate1 != value))
				{
					this._UnitRate1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate2", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> UnitRate2
		{
			get
			{
				return this._UnitRate2;
			}
			set
			{
				if ((this._UnitRate2 != value))
				{
					this._UnitRate2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice1", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> preprice1
		{
			get
			{
				return this._preprice1;
			}
			set
			{
				if ((this._preprice1 != value))
				{
					this._preprice1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice2", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> preprice2
		{
			get
			{
				return this._preprice2;
			}
			set
			{
				if ((this._preprice2 != value))
				{
					this._preprice2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice3", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> preprice3
		{
			get
			{
				return this._preprice3;
			}
			set
			{
				if ((this._preprice3 != value))
				{
					this._preprice3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice4", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> preprice4
		{
			get
			{
				return this._preprice4;
			}
			set
			{
				if ((this._preprice4 != value))
				{
					this._preprice4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice5", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> preprice5
		{
			get
			{
				return this._preprice5;
			}
			set
			{
				if ((this._preprice5 != value))
				{
					this._preprice5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsefulLifeMonth", DbType="SmallInt")]
		public System.Nullable<short> UsefulLifeMonth
		{
			get
			{
				return this._UsefulLifeMonth;
			}
			set
			{
				if ((this._UsefulLifeMonth != value))
				{
					this._UsefulLifeMonth = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsefulLifeDay", DbType="SmallInt")]
		public System.Nullable<short> UsefulLifeDay
		{
			get
			{
				return this._UsefulLifeDay;
			}
			set
			{
				if ((this._UsefulLifeDay != value))
				{
					this._UsefulLifeDay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(250)")]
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
		
		/// <summary>
		/// Money also keeps four decimal places, so a value such as 9.99999 is stored as 10.0000;
		/// nullable, so a price that was never set stays null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recPrice", DbType="Money")]
		public System.Nullable<decimal> recPrice
		{
			get
			{
				return this._recPrice;
			}
			set
			{
				if ((this._recPrice != value))
				{
					this._recPrice = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool: true is stored as 1 and false as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deleted", DbType="Bit NOT NULL")]
		public bool deleted
		{
			get
			{
				return this._deleted;
			}
			set
			{
				if ((this._deleted != value))
				{
					this._deleted = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorGroupID", DbType="Int")]
		public System.Nullable<int> ColorGroupID
		{
			get
			{
				return this._ColorGroupID;
			}
			set
			{
				if ((this._ColorGroupID != value))
				{
					this._ColorGroupID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeGroupID", DbType="Int")]
		public System.Nullable<int> SizeGroupID
		{
			get
			{
				return this._SizeGroupID;
			}
			set
			{
				if ((this._SizeGroupID != value))
				{
					this._SizeGroupID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryCode", DbType="VarChar(200)")]
		public string EntryCode
		{
			get
			{
				return this._EntryCode;
			}
			set
			{
				if ((this._EntryCode != value))
				{
					this._EntryCode = value;
				}
			}
		}
		
		/// <summary>
		/// Another single-character Char(1) column; the code gives the characters no fixed meaning
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfSerial", DbType="Char(1)")]
		public System.Nullable<char> IfSerial
		{
			get
			{
				return this._IfSerial;
			}
			set
			{
				if ((this._IfSerial != value))
				{
					this._IfSerial = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PyCode", DbType="VarChar(500)")]
		public string PyCode
		{
			get
			{
				return this._PyCode;
			}
			set
			{
				if ((this._PyCode != value))
				{
					this._PyCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialCount", DbType="Int")]
		public System.Nullable<int> SerialCount
		{
			get
			{
				return this._SerialCount;
			}
			set
			{
				if ((this._SerialCount != value))
				{
					this._SerialCount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDays", DbType="Int")]
		public System.Nullable<int> ValidDays
		{
			get
			{
				return this._ValidDays;
			}
			set
			{
				if ((this._ValidDays != value))
				{
					this._ValidDays = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) stores whole numbers of up to eighteen digits, so 7.5 written here is
		/// rounded by SQL Server to 8.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZalteLioNumber", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ZalteLioNumber
		{
			get
			{
				return this._ZalteLioNumber;
			}
			set
			{
				if ((this._ZalteLioNumber != value))
				{
					this._ZalteLioNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DwgNo", DbType="VarChar(100)")]
		public string DwgNo
		{
			get
			{
				return this._DwgNo;
			}
			set
			{
				if ((this._DwgNo != value))
				{
					this._DwgNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImgURL", DbType="VarChar(200)")]
		public string ImgURL
		{
			get
			{
				return this._ImgURL;
			}
			set
			{
				if ((this._ImgURL != value))
				{
					this._ImgURL = value;
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(18,4) scale as the prices, so fractions beyond four places are rounded
		/// away.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Integral", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Integral
		{
			get
			{
				return this._Integral;
			}
			set
			{
				if ((this._Integral != value))
				{
					this._Integral = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.PType_AuxiliaryUnits_Ext, pairing up to three sale unit ids with a rate for
	/// each. Slot n uses SaleUnitIDn and SaleUnitRaten together, and every column is nullable, so
	/// an unused slot is simply null in both.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_AuxiliaryUnits_Ext")]
	public class PType_AuxiliaryUnits_Ext
	{
		
		/// <summary>
		/// VarChar(50) string id with no NOT NULL, so a row can exist without being tied to a
		/// product id.
		/// </summary>
		private string _PtypeID;
		
		private System.Nullable<int> _SaleUnitID1;
		
		private System.Nullable<decimal> _SaleUnitRate1;
		
		private System.Nullable<int> _SaleUnitID2;
		
		private System.Nullable<decimal> _SaleUnitRate2;
		
		private System.Nullable<int> _SaleUnitID3;
		
		private System.Nullable<decimal> _SaleUnitRate3;
		
		public PType_AuxiliaryUnits_Ext()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitID1", DbType="Int")]
		public System.Nullable<int> SaleUnitID1
		{
			get
			{
				return this._SaleUnitID1;
			}
			set
			{
				if ((this._SaleUnitID1 != value))
				{
					this._SaleUnitID1 = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps ten decimal places and fourteen integer digits, finer than the four
		/// places of UnitRate1 on ptype_8w; a rate of 1/3 is stored as 0.3333333333.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitRate1", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SaleUnitRate1
		{
			get
			{
				return this._SaleUnitRate1;
			}
			set
			{
				if ((this._SaleUnitRate1 != value))
				{
					this._SaleUnitRate1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitID2", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitRate2", DbType="Decimal(24,10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitID3", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitRate3", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SaleUnitRate3
		{
			get
			{
				return this._SaleUnitRate3;
			}
			set
			{
				if ((this._SaleUnitRate3 != value))
				{
					this._SaleUnitRate3 = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.Ptype_CustomColumns: a database-generated id, a typeid string and twenty
	/// free-text columns Costom1 through Costom20, each VarChar(600). The twenty columns are
	/// separate properties, so code that walks them must name each one or use reflection.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ptype_CustomColumns")]
	public class Ptype_CustomColumns
	{
		
		/// <summary>
		/// long matches the BigInt column, so the id can go past int's limit of 2,147,483,647.
		/// </summary>
		private long _ID;
		
		private string _typeid;
		
		private string _Costom1;
		
		private string _Costom2;
		
		private string _Costom3;
		
		private string _Costom4;
		
		private string _Costom5;
		
		private string _Costom6;
		
		private string _Costom7;
		
		private string _Costom8;
		
		private string _Costom9;
		
		private string _Costom10;
		
		private string _Costom11;
		
		private string _Costom12;
		
		private string _Costom13;
		
		private string _Costom14;
		
		private string _Costom15;
		
		private string _Costom16;
		
		private string _Costom17;
		
		private string _Costom18;
		
		private string _Costom19;
		
		private string _Costom20;
		
		public Ptype_CustomColumns()
		{
		}
		
		/// <summary>
		/// IsDbGenerated tells LINQ to SQL that SQL Server assigns this IDENTITY value, so it is
		/// left out of INSERT; AutoSync.Always makes LINQ to SQL read the column back into _ID
		/// after an insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(100) here, while the id columns on ptype_8w and PType_EntryCode are VarChar(50);
		/// a join between them compares the strings as they are.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(100)")]
		public string typeid
		{
			get
			{
				return this._typeid;
			}
			set
			{
				if ((this._typeid != value))
				{
					this._typeid = value;
				}
			}
		}
		
		/// <summary>
		/// Each custom column takes up to 600 non-Unicode characters and may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom1", DbType="VarChar(600)")]
		public string Costom1
		{
			get
			{
				return this._Costom1;
			}
			set
			{
				if ((this._Costom1 != value))
				{
					this._Costom1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom2", DbType="VarChar(600)")]
		public string Costom2
		{
			get
			{
				return this._Costom2;
			}
			set
			{
				if ((this._Costom2 != value))
				{
					this._Costom2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom3", DbType="VarChar(600)")]
		public string Costom3
		{
			get
			{
				return this._Costom3;
			}
			set
			{
				if ((this._Costom3 != value))
				{
					this._Costom3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom4", DbType="VarChar(600)")]
		public string Costom4
		{
			get
			{
				return this._Costom4;
			}
			set
			{
				if ((this._Costom4 != value))
				{
					this._Costom4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom5", DbType="VarChar(600)")]
		public string Costom5
		{
			get
			{
				return this._Costom5;
			}
			set
			{
				if ((this._Costom5 != value))
				{
					this._Costom5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom6", DbType="VarChar(600)")]
		public string Costom6
		{
			get
			{
				return this._Costom6;
			}
			set
			{
				if ((this._Costom6 != value))
				{
					this._Costom6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom7", DbType="VarChar(600)")]
		public string Costom7
		{
			get
			{
				return this._Costom7;
			}
			set
			{
				if ((this._Costom7 != value))
				{
					this._Costom7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom8", DbType="VarChar(600)")]
		public string Costom8
		{
			get
			{
				return this._Costom8;
			}
			set
			{
				if ((this._Costom8 != value))
				{
					this._Costom8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom9", DbType="VarChar(600)")]
		public string Costom9
		{
			get
			{
				return this._Costom9;
			}
			set
			{
				if ((this._Costom9 != value))
				{
					this._Costom9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom10", DbType="VarChar(600)")]
		public string Costom10
		{
			get
			{
				return this._Costom10;
			}
			set
			{
				if ((this._Costom10 != value))
				{
					this._Costom10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom11", DbType="VarChar(600)")]
		public string Costom11
		{
			get
			{
				return this._Costom11;
			}
			set
			{
				if ((this._Costom11 != value))
				{
					this._Costom11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom12", DbType="VarChar(600)")]
		public string Costom12
		{
			get
			{
				return this._Costom12;
			}
			set
			{
				if ((this._Costom12 != value))
				{
					this._Costom12 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom13", DbType="VarChar(600)")]
		public string Costom13
		{
			get
			{
				return this._Costom13;
			}
			set
			{
				if ((this._Costom13 != value))
				{
					this._Costom13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom14", DbType="VarChar(600)")]
		public string Costom14
		{
			get
			{
				return this._Costom14;
			}
			set
			{
				if ((this._Costom14 != value))
				{
					this._Costom14 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom15", DbType="VarChar(600)")]
		public string Costom15
		{
			get
			{
				return this._Costom15;
			}
			set
			{
				if ((this._Costom15 != value))
				{
					this._Costom15 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom16", DbType="VarChar(600)")]
		public string Costom16
		{
			get
			{
				return this._Costom16;
			}
			set
			{
				if ((this._Costom16 != value))
				{
					this._Costom16 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom17", DbType="VarChar(600)")]
		public string Costom17
		{
			get
			{
				return this._Costom17;
			}
			set
			{
				if ((this._Costom17 != value))
				{
					this._Costom17 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom18", DbType="VarChar(600)")]
		public string Costom18
		{
			get
			{
				return this._Costom18;
			}
			set
			{
				if ((this._Costom18 != value))
				{
					this._Costom18 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom19", DbType="VarChar(600)")]
		public string Costom19
		{
			get
			{
				return this._Costom19;
			}
			set
			{
				if ((this._Costom19 != value))
				{
					this._Costom19 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom20", DbType="VarChar(600)")]
		public string Costom20
		{
			get
			{
				return this._Costom20;
			}
			set
			{
				if ((this._Costom20 != value))
				{
					this._Costom20 = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.PType_EntryCode, linking a product id to an entry code for one unit, with a
	/// default flag and a sort position. Both strings are required, and the three value columns are
	/// NOT NULL, so a new object submits 0, false and 0 unless they are set.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_EntryCode")]
	public class PType_EntryCode
	{
		
		private string _Ptypeid;
		
		private string _EntryCode;
		
		/// <summary>
		/// int rather than int? because the column is Int NOT NULL; an unset object carries 0.
		/// </summary>
		private int _UnitsId;
		
		private bool _IsDefaultEntryCode;
		
		private int _SortId;
		
		public PType_EntryCode()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ptypeid", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Ptypeid
		{
			get
			{
				return this._Ptypeid;
			}
			set
			{
				if ((this._Ptypeid != value))
				{
					this._Ptypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string EntryCode
		{
			get
			{
				return this._EntryCode;
			}
			set
			{
				if ((this._EntryCode != value))
				{
					this._EntryCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitsId", DbType="Int NOT NULL")]
		public int UnitsId
		{
			get
			{
				return this._UnitsId;
			}
			set
			{
				if ((this._UnitsId != value))
				{
					this._UnitsId = value;
				}
			}
		}
		
		/// <summary>
		/// Stored per row; nothing in this class stops several rows for one product from all
		/// carrying true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefaultEntryCode", DbType="Bit NOT NULL")]
		public bool IsDefaultEntryCode
		{
			get
			{
				return this._IsDefaultEntryCode;
			}
			set
			{
				if ((this._IsDefaultEntryCode != value))
				{
					this._IsDefaultEntryCode = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL; ordering by it is left to the queries that read this table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortId", DbType="Int NOT NULL")]
		public int SortId
		{
			get
			{
				return this._SortId;
			}
			set
			{
				if ((this._SortId != value))
				{
					this._SortId = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.PType_InventoryType, tying a Ptypeid and an Stypeid, both required, to an
	/// optional InventoryTypeid, with a database-generated numeric id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_InventoryType")]
	public class PType_InventoryType
	{
		
		/// <summary>
		/// decimal because the IDENTITY column is Decimal(18,0); its values are whole numbers even
		/// though the type allows fractions.
		/// </summary>
		private decimal _ID;
		
		private string _Ptypeid;
		
		private string _Stypeid;
		
		private string _InventoryTypeid;
		
		public PType_InventoryType()
		{
		}
		
		/// <summary>
		/// As with Ptype_CustomColumns.ID, SQL Server assigns this value on insert and
		/// AutoSync.Always copies it back after inserts and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ptypeid", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Ptypeid
		{
			get
			{
				return this._Ptypeid;
			}
			set
			{
				if ((this._Ptypeid != value))
				{
					this._Ptypeid = value;
				}
			}
		}
		
		/// <summary>
		/// Required companion to Ptypeid; CanBeNull=false and NOT NULL both demand a value on every
		/// row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stypeid", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Stypeid
		{
			get
			{
				return this._Stypeid;
			}
			set
			{
				if ((this._Stypeid != value))
				{
					this._Stypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryTypeid", DbType="VarChar(50)")]
		public string InventoryTypeid
		{
			get
			{
				return this._InventoryTypeid;
			}
			set
			{
				if ((this._InventoryTypeid != value))
				{
					this._InventoryTypeid = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.ptype_l, pairing an etypeid with a typeid and a single-character flag, all
	/// three required.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ptype_l")]
	public class ptype_l
	{
		
		private string _etypeid;
		
		private string _typeid;
		
		/// <summary>
		/// A plain char, not Nullable&lt;char&gt;, because the column is Char(1) NOT NULL; a new
		/// object holds '\0' until it is set.
		/// </summary>
		private char _flag;
		
		public ptype_l()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string typeid
		{
			get
			{
				return this._typeid;
			}
			set
			{
				if ((this._typeid != value))
				{
					this._typeid = value;
				}
			}
		}
		
		/// <summary>
		/// The != guard compares characters by value, so assigning the same character again changes
		/// nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Char(1) NOT NULL")]
		public char flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}
	}
}
