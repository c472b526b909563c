/*
 * Maps each row of the dbo.RetailBackBill table to one object through LINQ to SQL attribute
 * mapping, so a DataContext can query that table and build instances of the class below from its
 * rows. Each public property is tied by its Column attribute's Storage setting to a private
 * backing field. LINQ to SQL writes those fields directly when it builds an object from a row, so
 * the setters run only when application code assigns values. The setters do nothing beyond
 * skipping an assignment when the new value equals the current one, and they raise no change
 * notifications. ID is the only column the database generates; every other value comes from
 * whoever fills the object.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
  #region RetailBackBill
  /// <summary>
  /// The Table attribute binds the class to the table name, including its dbo schema. Queries built
  /// from a DataContext's table for this type read from that table.
  /// </summary>
  [Table(Name = "dbo.RetailBackBill")]
  public class RetailBackBill

  {
    /// <summary>
    /// This backing field maps to a NOT NULL Decimal(10,0) column. Because it is a non-nullable
    /// decimal, a new instance holds 0 until set.
    /// </summary>
    private decimal _BillNumberId;

    private string _PtypeId;

    /// <summary>
    /// _Qty and the other Nullable&lt;decimal&gt; fields start as null, which LINQ to SQL writes as
    /// a database NULL rather than zero. Lifted decimal arithmetic gives null when either side is
    /// null, so 5m + Qty is null while Qty is unset. Code that sums these values must handle that
    /// case.
    /// </summary>
    private System.Nullable<decimal> _Qty;

    private System.Nullable<decimal> _SalePrice;

    private System.Nullable<decimal> _discount;

    private System.Nullable<decimal> _DiscountPrice;

    private System.Nullable<decimal> _costprice;

    private string _jobnumber;

    private System.Nullable<int> _goodsno;

    private System.Nullable<decimal> _total;

    /// <summary>
    /// _OutFactoryDate is the only DateTime field. Because it is nullable, a new instance holds
    /// null rather than default(DateTime), which lies outside the range of the SQL Server datetime
    /// column it maps to.
    /// </summary>
    private System.Nullable<System.DateTime> _OutFactoryDate;

    private System.Nullable<decimal> _TaxPrice;

    private System.Nullable<decimal> _TaxTotal;

    private string _comment;

    private System.Nullable<int> _TeamNo;

    /// <summary>
    /// The database fills _ID, not the constructor, so an instance that has not yet been inserted
    /// and read back reads 0.
    /// </summary>
    private int _ID;

    private System.Nullable<int> _TeamNO1;

    /// <summary>
    /// _IsUnit2, _IsGift, _PriceStyle and _PromoType are plain ints and cannot be null. A new
    /// instance holds 0 for each, and that 0 is what gets written unless a value is assigned.
    /// </summary>
    private int _IsUnit2;

    private string _Serial;

    private System.Nullable<decimal> _InputCostPrice;

    private System.Nullable<int> _GoodsOrder;

    private string _GoodsNumber;

    /// <summary>
    /// _ProduceDate and _ValidDate hold text, not DateTime, so nothing in this class parses or
    /// validates them. Their format is whatever the caller stores, up to the column's 50
    /// characters.
    /// </summary>
    private string _ProduceDate;

    private string _ValidDate;

    private string _GoodsBTypeID;

    private System.Nullable<decimal> _GoodsCostPrice;

    private System.Nullable<decimal> _GoodsCostTotal;

    private System.Nullable<int> _HandZeroCost;

    private System.Nullable<decimal> _SaleTotal;

    private System.Nullable<decimal> _Tax;

    private string _Stypeid;

    private System.Nullable<decimal> _TaxMoney;

    private System.Nullable<decimal> _NSalePrice;

    private System.Nullable<decimal> _NSaleTotal;

    private System.Nullable<decimal> _NDiscountPrice;

    private System.Nullable<decimal> _NTotal;

    private System.Nullable<decimal> _NTaxPrice;

    private System.Nullable<decimal> _NTaxTotal;

    private System.Nullable<decimal> _NTaxMoney;

    private System.Nullable<int> _UnitID;

    private System.Nullable<int> _NUnitID;

    private System.Nullable<decimal> _NQty;

    private System.Nullable<decimal> _UnitRate;

    private string _NUnitMsg;

    private System.Nullable<int> _MUnitID;

    private System.Nullable<decimal> _MQty;

    private System.Nullable<decimal> _MUnitRate;

    private string _MUnitMsg;

    private System.Nullable<decimal> _MSalePrice;

    private System.Nullable<decimal> _MDiscountPrice;

    private System.Nullable<decimal> _MTaxPrice;

    private System.Nullable<decimal> _CurMSalePrice;

    private System.Nullable<decimal> _CurMDiscountPrice;

    private System.Nullable<decimal> _CurMTaxPrice;

    private System.Nullable<int> _CargoID;

    /// <summary>
    /// _ItemID is the only 64-bit field, matching its BigInt column. Assigning it from an int
    /// widens implicitly. Reading it into an int needs an explicit cast, and values above
    /// 2,147,483,647 do not fit.
    /// </summary>
    private System.Nullable<long> _ItemID;

    private System.Nullable<int> _IsCombined;

    private System.Nullable<decimal> _InvoiceQty;

    private System.Nullable<decimal> _InvoiceMoney;

    private System.Nullable<decimal> _NInvoiceMoney;

    private int _IsGift;

    /// <summary>
    /// _OldBillNumberId and _OldId map to Decimal(18,0) columns, which are wider than the
    /// Decimal(10,0) BillNumberId column. A value copied from them into BillNumberId fits only if
    /// it has at most ten digits.
    /// </summary>
    private System.Nullable<decimal> _OldBillNumberId;

    private System.Nullable<decimal> _OldId;

    private System.Nullable<decimal> _CompleteQty;

    private System.Nullable<int> _PosId;

    private System.Nullable<decimal> _ReferPrice;

    private int _PriceStyle;

    private int _PromoType;

    private System.Nullable<int> _ShowOrder;

    private System.Nullable<decimal> _InflowQty;

    private System.Nullable<decimal> _InFactQty;

    private string _ETypeID;

    /// <summary>
    /// The constructor sets nothing, so every field keeps its CLR default: null for strings and
    /// Nullable types, and 0 for the int and decimal fields. LINQ to SQL uses this parameterless
    /// constructor when it materializes a row, then fills the fields through their Storage names.
    /// </summary>
    public RetailBackBill()
    {
    }

    /// <summary>
    /// Storage names the private field that LINQ to SQL reads and writes directly. Renaming
    /// _BillNumberId without updating this string breaks the mapping at run time, not at compile
    /// time. Decimal(10,0) NOT NULL allows only whole numbers up to 9,999,999,999, so a value such
    /// as 12.5 cannot be kept as 12.5.
    /// </summary>
    [Column(Storage = "_BillNumberId", DbType = "Decimal(10,0) NOT NULL")]

    public decimal BillNumberId
    {

      get
      {

        return this._BillNumberId;

      }

      set
      {

        // The inequality check turns assigning the current value into a no-op. For decimal, 5m and
        // 5.00m compare equal, so assigning 5.00m to a field holding 5m keeps 5m with its original
        // scale.
        if ((this._BillNumberId != value))
        {

          this._BillNumberId = value;

        }

      }

    }

    /// <summary>
    /// VarChar is a non-Unicode SQL Server type, so characters outside the database's code page may
    /// not survive a round trip. The column holds at most 50 characters, and the setter does no
    /// length check.
    /// </summary>
    [Column(Storage = "_PtypeId", DbType = "VarChar(50)")]
    public string PtypeId
    {

      get
      {

        return this._PtypeId;

      }

      set
      {

        // String != compares contents ordinally, so assigning an equal string skips the write.
        // Null and an empty string count as different, and either one gets stored.
        if ((this._PtypeId != value))
        {

          this._PtypeId = value;

        }

      }

    }

    /// <summary>
    /// Most numeric columns in this class use Decimal(24,10). Scale 10 keeps ten digits after the
    /// point and precision 24 leaves fourteen before it, so magnitudes must stay below 10^14. A C#
    /// decimal can hold larger values than the column can store.
    /// </summary>
    [Column(Storage = "_Qty", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> Qty
    {

      get
      {

        return this._Qty;

      }

      set
      {

        // For Nullable<decimal>, the lifted != treats two nulls as equal and null as unequal to
        // any number. Setting null over null therefore does nothing, while setting null over 3m
        // clears the field.
        if ((this._Qty != value))
        {

          this._Qty = value;

        }

      }

    }

    [Column(Storage = "_SalePrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> SalePrice
    {

      get
      {

        return this._SalePrice;

      }

      set
      {

        if ((this._SalePrice != value))
        {

          this._SalePrice = value;

        }

      }

    }

    /// <summary>
    /// Nothing here relates discount to SalePrice or DiscountPrice. Any formula tying these columns
    /// together lives in the code that fills the object, and this class stores whatever combination
    /// it is given.
    /// </summary>
    [Column(Storage = "_discount", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> discount
    {

      get
      {

        return this._discount;

      }

      set
      {

        if ((this._discount != value))
        {

          this._discount = value;

        }

      }

    }

    [Column(Storage = "_DiscountPrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> DiscountPrice
    {

      get
      {

        return this._DiscountPrice;

      }

      set
      {

        if ((this._DiscountPrice != value))
        {

          this._DiscountPrice = value;

        }

      }

    }

    [Column(Storage = "_costprice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> costprice
    {

      get
      {

        return this._costprice;

      }

      set
      {

        if ((this._costprice != value))
        {

          this._costprice = value;

        }

      }

    }

    [Column(Storage = "_jobnumber", DbType = "VarChar(20)")]

    public string jobnumber
    {

      get
      {

        return this._jobnumber;

      }

      set
      {

        if ((this._jobnumber != value))
        {

          this._jobnumber = value;

        }

      }

    }

    [Column(Storage = "_goodsno", DbType = "Int")]

    public System.Nullable<int> goodsno
    {

      get
      {

        return this._goodsno;

      }

      set
      {

        if ((this._goodsno != value))
        {

          this._goodsno = value;

        }

      }

    }

    /// <summary>
    /// total is stored, not computed: the getter returns the field as last set. Changing Qty or a
    /// price afterwards leaves total unchanged until the caller also updates it.
    /// </summary>
    [Column(Storage = "_total", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> total
    {

      get
      {

        return this._total;

      }

      set
      {

        if ((this._total != value))
        {

          this._total = value;

        }

      }

    }

    /// <summary>
    /// The SQL Server datetime type rounds to about 1/300 of a second. A value read back can
    /// therefore differ in its milliseconds from the one assigned.
    /// </summary>
    [Column(Storage = "_OutFactoryDate", DbType = "DateTime")]

    public System.Nullable<System.DateTime> OutFactoryDate
    {

      get
      {

        return this._OutFactoryDate;

      }

      set
      {

        if ((this._OutFactoryDate != value))
        {

          this._OutFactoryDate = value;

        }

      }

    }

    [Column(Storage = "_TaxPrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> TaxPrice
    {

      get
      {

        return this._TaxPrice;

      }

      set
      {

        if ((this._TaxPrice != value))
        {

          this._TaxPrice = value;

        }

      }

    }

    [Column(Storage = "_TaxTotal", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> TaxTotal
    {

      get
      {

        return this._TaxTotal;

      }

      set
      {

        if ((this._TaxTotal != value))
        {

          this._TaxTotal = value;

        }

      }

    }

    /// <summary>
    /// comment is limited to 255 non-Unicode characters by its column, and the setter accepts any
    /// length.
    /// </summary>
    [Column(Storage = "_comment", DbType = "VarChar(255)")]

    public string comment
    {

      get
      {

        return this._comment;

      }

      set
      {

        if ((this._comment != value))
        {

          this._comment = value;

        }

      }

    }

    [Column(Storage = "_TeamNo", DbType = "Int")]

    public System.Nullable<int> TeamNo
    {

      get
      {

        return this._TeamNo;

      }

      set
      {

        if ((this._TeamNo != value))
        {

          this._TeamNo = value;

        }

      }

    }

    /// <summary>
    /// IsDbGenerated keeps this member out of the INSERT statement, so the column's IDENTITY
    /// supplies the value. AutoSync.Always tells LINQ to SQL to read the column back after inserts
    /// and updates and write it into _ID, replacing anything assigned in code.
    /// </summary>
    [Column(Storage = "_ID", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]

    public int ID
    {

      get
      {

        return this._ID;

      }

      set
      {

        // Because the database owns this value, assigning ID in code changes only the in-memory
        // object.
        if ((this._ID != value))
        {

          this._ID = value;

        }

      }

    }

    [Column(Storage = "_TeamNO1", DbType = "Int")]

    public System.Nullable<int> TeamNO1
    {

      get
      {

        return this._TeamNO1;

      }

      set
      {

        if ((this._TeamNO1 != value))
        {

          this._TeamNO1 = value;

        }

      }

    }

    [Column(Storage = "_IsUnit2", DbType = "Int NOT NULL")]

    public int IsUnit2
    {

      get
      {

        return this._IsUnit2;

      }

      set
      {

        if ((this._IsUnit2 != value))
        {

          this._IsUnit2 = value;

        }

      }

    }

    /// <summary>
    /// VarChar(MAX) removes the length limit the other string columns have, so Serial is the one
    /// text value here that can go past 255 characters. Its contents are stored as a plain string
    /// with no parsing.
    /// </summary>
    [Column(Storage = "_Serial", DbType = "VarChar(MAX)")]

    public string Serial
    {

      get
      {

        return this._Serial;

      }

      set
      {

        if ((this._Serial != value))
        {

          this._Serial = value;

        }

      }

    }

    [Column(Storage = "_InputCostPrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> InputCostPrice
    {

      get
      {

        return this._InputCostPrice;

      }

      set
      {

        if ((this._InputCostPrice != value))
        {

          this._InputCostPrice = value;

        }

      }

    }

    [Column(Storage = "_GoodsOrder", DbType = "Int")]

    public System.Nullable<int> GoodsOrder
    {

      get
      {

        return this._GoodsOrder;

      }

      set
      {

        if ((this._GoodsOrder != value))
        {

          this._GoodsOrder = value;

        }

      }

    }

    [Column(Storage = "_GoodsNumber", DbType = "VarChar(100)")]

    public string GoodsNumber
    {

      get
      {

        return this._GoodsNumber;

      }

      set
      {

        if ((this._GoodsNumber != value))
        {

          this._GoodsNumber = value;

        }

      }

    }

    [Column(Storage = "_ProduceDate", DbType = "VarChar(50)")]

    public string ProduceDate
    {

      get
      {

        return this._ProduceDate;

      }

      set
      {

        if ((this._ProduceDate != value))
        {

          this._ProduceDate = value;

        }

      }

    }

    [Column(Storage = "_ValidDate", DbType = "VarChar(50)")]

    public string ValidDate
    {

      get
      {

        return this._ValidDate;

      }

      set
      {

        if ((this._ValidDate != value))
        {

          this._ValidDate = value;

        }

      }

    }

    [Column(Storage = "_GoodsBTypeID", DbType = "VarChar(50)")]

    public string GoodsBTypeID
    {

      get
      {

        return this._GoodsBTypeID;

      }

      set
      {

        if ((this._GoodsBTypeID != value))
        {

          this._GoodsBTypeID = value;

        }

      }

    }

    [Column(Storage = "_GoodsCostPrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> GoodsCostPrice
    {

      get
      {

        return this._GoodsCostPrice;

      }

      set
      {

        if ((this._GoodsCostPrice != value))
        {

          this._GoodsCostPrice = value;

        }

      }

    }

    [Column(Storage = "_GoodsCostTotal", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> GoodsCostTotal
    {

      get
      {

        return this._GoodsCostTotal;

      }

      set
      {

        if ((this._GoodsCostTotal != value))
        {

          this._GoodsCostTotal = value;

        }

      }

    }

    [Column(Storage = "_HandZeroCost", DbType = "Int")]

    public System.Nullable<int> HandZeroCost
    {

      get
      {

        return this._HandZeroCost;

      }

      set
      {

        if ((this._HandZeroCost != value))
        {

          this._HandZeroCost = value;

        }

      }

    }

    [Column(Storage = "_SaleTotal", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> SaleTotal
    {

      get
      {

        return this._SaleTotal;

      }

      set
      {

        if ((this._SaleTotal != value))
        {

          this._SaleTotal = value;

        }

      }

    }

    [Column(Storage = "_Tax", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> Tax
    {

      get
      {

        return this._Tax;

      }

      set
      {

        if ((this._Tax != value))
        {

          this._Tax = value;

        }

      }

    }

    [Column(Storage = "_Stypeid", DbType = "VarChar(50)")]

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

    [Column(Storage = "_TaxMoney", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> TaxMoney
    {

      get
      {

        return this._TaxMoney;

      }

      set
      {

        if ((this._TaxMoney != value))
        {

          this._TaxMoney = value;

        }

      }

    }

    [Column(Storage = "_NSalePrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> NSalePrice
    {

      get
      {

        return this._NSalePrice;

      }

      set
      {

        if ((this._NSalePrice != value))
        {

          this._NSalePrice = value;

        }

      }

    }

    [Column(Storage = "_NSaleTotal", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> NSaleTotal
    {

      get
      {

        return this._NSaleTotal;

      }

      set
      {

        if ((this._NSaleTotal != value))
        {

          this._NSaleTotal = value;

        }

      }

    }

    [Column(Storage = "_NDiscountPrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> NDiscountPrice
    {

      get
      {

        return this._NDiscountPrice;

      }

      set
      {

        if ((this._NDiscountPrice != value))
        {

          this._NDiscountPrice = value;

        }

      }

    }

    [Column(Storage = "_NTotal", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> NTotal
    {

      get
      {

        return this._NTotal;

      }

      set
      {

        if ((this._NTotal != value))
        {

          this._NTotal = value;

        }

      }

    }

    [Column(Storage = "_NTaxPrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> NTaxPrice
    {

      get
      {

        return this._NTaxPrice;

      }

      set
      {

        if ((this._NTaxPrice != value))
        {

          this._NTaxPrice = value;

        }

      }

    }

    [Column(Storage = "_NTaxTotal", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> NTaxTotal
    {

      get
      {

        return this._NTaxTotal;

      }

      set
      {

        if ((this._NTaxTotal != value))
        {

          this._NTaxTotal = value;

        }

      }

    }

    [Column(Storage = "_NTaxMoney", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> NTaxMoney
    {

      get
      {

        return this._NTaxMoney;

      }

      set
      {

        if ((this._NTaxMoney != value))
        {

          this._NTaxMoney = value;

        }

      }

    }

    /// <summary>
    /// UnitID, NUnitID and MUnitID are independent nullable ints. The class keeps no link between
    /// them and NQty, UnitRate, MQty or MUnitRate, so setting one unit or rate converts no
    /// quantity.
    /// </summary>
    [Column(Storage = "_UnitID", DbType = "Int")]

    public System.Nullable<int> UnitID
    {

      get
      {

        return this._UnitID;

      }

      set
      {

        if ((this._UnitID != value))
        {

          this._UnitID = value;

        }

      }

    }

    [Column(Storage = "_NUnitID", DbType = "Int")]

    public System.Nullable<int> NUnitID
    {

      get
      {

        return this._NUnitID;

      }

      set
      {

        if ((this._NUnitID != value))
        {

          this._NUnitID = value;

        }

      }

    }

    [Column(Storage = "_NQty", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> NQty
    {

      get
      {

        return this._NQty;

      }

      set
      {

        if ((this._NQty != value))
        {

          this._NQty = value;

        }

      }

    }

    [Column(Storage = "_UnitRate", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> UnitRate
    {

      get
      {

        return this._UnitRate;

      }

      set
      {

        if ((this._UnitRate != value))
        {

          this._UnitRate = value;

        }

      }

    }

    [Column(Storage = "_NUnitMsg", DbType = "VarChar(50)")]

    public string NUnitMsg
    {

      get
      {

        return this._NUnitMsg;

      }

      set
      {

        if ((this._NUnitMsg != value))
        {

          this._NUnitMsg = value;

        }

      }

    }

    [Column(Storage = "_MUnitID", DbType = "Int")]

    public System.Nullable<int> MUnitID
    {

      get
      {

        return this._MUnitID;

      }

      set
      {

        if ((this._MUnitID != value))
        {

          this._MUnitID = value;

        }

      }

    }

    [Column(Storage = "_MQty", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> MQty
    {

      get
      {

        return this._MQty;

      }

      set
      {

        if ((this._MQty != value))
        {

          this._MQty = value;

        }

      }

    }

    [Column(Storage = "_MUnitRate", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> MUnitRate
    {

      get
      {

        return this._MUnitRate;

      }

      set
      {

        if ((this._MUnitRate != value))
        {

          this._MUnitRate = value;

        }

      }

    }

    [Column(Storage = "_MUnitMsg", DbType = "VarChar(50)")]

    public string MUnitMsg
    {

      get
      {

        return this._MUnitMsg;

      }

      set
      {

        if ((this._MUnitMsg != value))
        {

          this._MUnitMsg = value;

        }

      }

    }

    [Column(Storage = "_MSalePrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> MSalePrice
    {

      get
      {

        return this._MSalePrice;

      }

      set
      {

        if ((this._MSalePrice != value))
        {

          this._MSalePrice = value;

        }

      }

    }

    [Column(Storage = "_MDiscountPrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> MDiscountPrice
    {

      get
      {

        return this._MDiscountPrice;

      }

      set
      {

        if ((this._MDiscountPrice != value))
        {

          this._MDiscountPrice = value;

        }

      }

    }

    [Column(Storage = "_MTaxPrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> MTaxPrice
    {

      get
      {

        return this._MTaxPrice;

      }

      set
      {

        if ((this._MTaxPrice != value))
        {

          this._MTaxPrice = value;

        }

      }

    }

    [Column(Storage = "_CurMSalePrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> CurMSalePrice
    {

      get
      {

        return this._CurMSalePrice;

      }

      set
      {

        if ((this._CurMSalePrice != value))
        {

          this._CurMSalePrice = value;

        }

      }

    }

    [Column(Storage = "_CurMDiscountPrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> CurMDiscountPrice
    {

      get
      {

        return this._CurMDiscountPrice;

      }

      set
      {

        if ((this._CurMDiscountPrice != value))
        {

          this._CurMDiscountPrice = value;

        }

      }

    }

    [Column(Storage = "_CurMTaxPrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> CurMTaxPrice
    {

      get
      {

        return this._CurMTaxPrice;

      }

      set
      {

        if ((this._CurMTaxPrice != value))
        {

          this._CurMTaxPrice = value;

        }

      }

    }

    [Column(Storage = "_CargoID", DbType = "Int")]

    public System.Nullable<int> CargoID
    {

      get
      {

        return this._CargoID;

      }

      set
      {

        if ((this._CargoID != value))
        {

          this._CargoID = value;

        }

      }

    }

    /// <summary>
    /// BigInt is the 64-bit SQL Server integer, which is why this property is Nullable&lt;long&gt;
    /// rather than Nullable&lt;int&gt;.
    /// </summary>
    [Column(Storage = "_ItemID", DbType = "BigInt")]

    public System.Nullable<long> ItemID
    {

      get
      {

        return this._ItemID;

      }

      set
      {

        if ((this._ItemID != value))
        {

          this._ItemID = value;

        }

      }

    }

    [Column(Storage = "_IsCombined", DbType = "Int")]

    public System.Nullable<int> IsCombined
    {

      get
      {

        return this._IsCombined;

      }

      set
      {

        if ((this._IsCombined != value))
        {

          this._IsCombined = value;

        }

      }

    }

    [Column(Storage = "_InvoiceQty", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> InvoiceQty
    {

      get
      {

        return this._InvoiceQty;

      }

      set
      {

        if ((this._InvoiceQty != value))
        {

          this._InvoiceQty = value;

        }

      }

    }

    [Column(Storage = "_InvoiceMoney", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> InvoiceMoney
    {

      get
      {

        return this._InvoiceMoney;

      }

      set
      {

        if ((this._InvoiceMoney != value))
        {

          this._InvoiceMoney = value;

        }

      }

    }

    [Column(Storage = "_NInvoiceMoney", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> NInvoiceMoney
    {

      get
      {

        return this._NInvoiceMoney;

      }

      set
      {

        if ((this._NInvoiceMoney != value))
        {

          this._NInvoiceMoney = value;

        }

      }

    }

    /// <summary>
    /// IsGift is a NOT NULL int. Because the field starts at 0, a new object inserted without
    /// assigning IsGift stores 0.
    /// </summary>
    [Column(Storage = "_IsGift", DbType = "Int NOT NULL")]

    public int IsGift
    {

      get
      {

        return this._IsGift;

      }

      set
      {

        if ((this._IsGift != value))
        {

          this._IsGift = value;

        }

      }

    }

    /// <summary>
    /// The setter accepts any decimal, but the Decimal(18,0) column keeps no fractional digits,
    /// unlike the scale-10 quantity and price columns.
    /// </summary>
    [Column(Storage = "_OldBillNumberId", DbType = "Decimal(18,0)")]

    public System.Nullable<decimal> OldBillNumberId
    {

      get
      {

        return this._OldBillNumberId;

      }

      set
      {

        if ((this._OldBillNumberId != value))
        {

          this._OldBillNumberId = value;

        }

      }

    }

    [Column(Storage = "_OldId", DbType = "Decimal(18,0)")]

    public System.Nullable<decimal> OldId
    {

      get
      {

        return this._OldId;

      }

      set
      {

        if ((this._OldId != value))
        {

          this._OldId = value;

        }

      }

    }

    [Column(Storage = "_CompleteQty", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> CompleteQty
    {

      get
      {

        return this._CompleteQty;

      }

      set
      {

        if ((this._CompleteQty != value))
        {

          this._CompleteQty = value;

        }

      }

    }

    [Column(Storage = "_PosId", DbType = "Int")]

    public System.Nullable<int> PosId
    {

      get
      {

        return this._PosId;

      }

      set
      {

        if ((this._PosId != value))
        {

          this._PosId = value;

        }

      }

    }

    [Column(Storage = "_ReferPrice", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> ReferPrice
    {

      get
      {

        return this._ReferPrice;

      }

      set
      {

        if ((this._ReferPrice != value))
        {

          this._ReferPrice = value;

        }

      }

    }

    /// <summary>
    /// PriceStyle and PromoType are plain ints with no enum or range check, so any Int32 value
    /// assigned reaches the column.
    /// </summary>
    [Column(Storage = "_PriceStyle", DbType = "Int NOT NULL")]

    public int PriceStyle
    {

      get
      {

        return this._PriceStyle;

      }

      set
      {

        if ((this._PriceStyle != value))
        {

          this._PriceStyle = value;

        }

      }

    }

    [Column(Storage = "_PromoType", DbType = "Int NOT NULL")]

    public int PromoType
    {

      get
      {

        return this._PromoType;

      }

      set
      {

        if ((this._PromoType != value))
        {

          this._PromoType = value;

        }

      }

    }

    [Column(Storage = "_ShowOrder", DbType = "Int")]

    public System.Nullable<int> ShowOrder
    {

      get
      {

        return this._ShowOrder;

      }

      set
      {

        if ((this._ShowOrder != value))
        {

          this._ShowOrder = value;

        }

      }

    }

    /// <summary>
    /// InflowQty and InFactQty are separate nullable quantities. The class does not compare them or
    /// keep either within a bound, so a negative or null value is stored as given.
    /// </summary>
    [Column(Storage = "_InflowQty", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> InflowQty
    {

      get
      {

        return this._InflowQty;

      }

      set
      {

        if ((this._InflowQty != value))
        {

          this._InflowQty = value;

        }

      }

    }

    [Column(Storage = "_InFactQty", DbType = "Decimal(24,10)")]

    public System.Nullable<decimal> InFactQty
    {

      get
      {

        return this._InFactQty;

      }

      set
      {

        if ((this._InFactQty != value))
        {

          this._InFactQty = value;

        }

      }

    }

    /// <summary>
    /// ETypeID is the last mapped column. Like the other VarChar(50) columns, it takes strings of
    /// up to 50 characters or null, since its Column attribute sets no NOT NULL constraint.
    /// </summary>
    [Column(Storage = "_ETypeID", DbType = "VarChar(50)")]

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
  }
  #endregion
}
