/*
 * Serves a daily sales summary in three views: per-product lines, per-trading-unit lines and
 * overall totals. Each method resolves a version-specific phone interface from EditionName, runs
 * one query through it and maps the returned DataTable rows into nested result classes whose
 * values are all strings. GetPtypeList also turns each base quantity into a mixed-unit text using
 * up to two conversion rates. Both list methods copy the same query-wide subtotals onto every
 * item. The three methods share no state, so they can be called independently and in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
namespace BLL.Interface
{
    /// <summary>
    /// 日销售统计
    /// </summary>
    public class GetDaySaleList
    {
        /// <summary>
        /// One item per product row from the daily sale query. SumQty and SumTotal are not per-row
        /// values: they are the two subtotals returned through ref parameters by the data call,
        /// repeated on every item of the same result.
        /// </summary>
        public class DaySalePtypeList
        {
            /// <summary>
            /// 商品类型ID
            /// </summary>
            public string PTypeID
            {
                get
                {
                    return _PTypeID;
                }
                set
                {
                    _PTypeID = value;
                }
            }
            /// <summary>
            /// 编码
            /// </summary>
            public string PTypeCode
            {
                get
                {
                    return _PTypeCode;
                }
                set
                {
                    _PTypeCode = value;
                }
            }
            /// <summary>
            /// 品名
            /// </summary>
            public string PTypeName
            {
                get
                {
                    return _PTypeName;
                }
                set
                {
                    _PTypeName = value;
                }
            }
            /// <summary>
            /// 规格
            /// </summary>
            public string Standard
            {
                get
                {
                    return _Standard;
                }
                set
                {
                    _Standard = value;
                }
            }
            /// <summary>
            /// 型号
            /// </summary>
            public string Type
            {
                get
                {
                    return _Type;
                }
                set
                {
                    _Type = value;
                }
            }
            /// <summary>
            /// 产地
            /// </summary>
            public string Area
            {
                get
                {
                    return _Area;
                }
                set
                {
                    _Area = value;
                }
            }
            /// <summary>
            /// 基本数量
            /// </summary>
            public string BaseQty
            {
                get
                {
                    return _BaseQty;
                }
                set
                {
                    _BaseQty = value;
                }
            }
            /// <summary>
            /// 辅助数量
            /// </summary>
            public string sUnitQty
            {
                get
                {
                    return _sUnitQty;
                }
                set
                {
                    _sUnitQty = value;
                }
            }
            /// <summary>
            /// 基本单价
            /// </summary>
            public string BasePrice
            {
                get
                {
                    return _BasePrice;
                }
                set
                {
                    _BasePrice = value;
                }
            }
            /// <summary>
            /// 金额
            /// </summary>
            public string Total
            {
                get
                {
                    return _Total;
                }
                set
                {
                    _Total = value;
                }
            }
            /// <summary>
            /// 数量小计
            /// </summary>
            public string SumQty
            {
                get
                {
                    return _SumQty;
                }
                set
                {
                    _SumQty = value;
                }
            }
            /// <summary>
            /// 金额小计
            /// </summary>
            public string SumTotal
            {
                get
                {
                    return _SumTotal;
                }
                set
                {
                    _SumTotal = value;
                }
            }

            private string _PTypeID;
            private string _PTypeCode;
            private string _PTypeName;
            private string _Standard;
            private string _Type;
            private string _Area;
            /// <summary>
            /// Raw Qty column text, counted in the product's base unit.
            /// </summary>
            private string _BaseQty;
            /// <summary>
            /// Composed mixed-unit text such as count plus large unit, count plus middle unit,
            /// count plus base unit. Parts that are zero are left out, so it can be empty.
            /// </summary>
            private string _sUnitQty;
            private string _BasePrice;
            private string _Total;
            private string _SumQty;
            private string _SumTotal;
        }
        /// <summary>
        /// 日销售往来
        /// </summary>
        public class DaySaleBTypeList
        {
            /// <summary>
            /// One item per trading-unit row. The per-row amounts come from that row's columns,
            /// while every Sum-prefixed property holds the same value taken from the first row of a
            /// separate totals table.
            /// </summary>
            public string BTypeID			//往来单位ID
            {
                get
                {
                    return _BTypeID;
                }
                set
                {
                    _BTypeID = value;
                }
            }
            public string BTypeCode		//单位编码
            {
                get
                {
                    return _BTypeCode;
                }
                set
                {
                    _BTypeCode = value;
                }
            }
            public string BTypeName			//名称
            {
                get
                {
                    return _BTypeName;
                }
                set
                {
                    _BTypeName = value;
                }
            }
            public string SaleTotal		//销售金额
            {
                get
                {
                    return _SaleTotal;
                }
                set
                {
                    _SaleTotal = value;
                }
            }
            public string BackTotal		//退货金额
            {
                get
                {
                    return _BackTotal;
                }
                set
                {
                    _BackTotal = value;
                }
            }
            public string ChangeTotal		//换货金额
            {
                get
                {
                    return _ChangeTotal;
                }
                set
                {
                    _ChangeTotal = value;
                }
            }
            public string PreferenceTotal		//优惠金额
            {
                get
                {
                    return _PreferenceTotal;
                }
                set
                {
                    _PreferenceTotal = value;
                }
            }
            public string CollectionTotal		//收款金额
            {
                get
                {
                    return _CollectionTotal;
                }
                set
                {
                    _CollectionTotal = value;
                }
            }
            public string PayTotal		//付款金额
            {
                get
                {
                    return _PayTotal;
                }
                set
                {
                    _PayTotal = value;
                }
            }
            public string YATotal
            {
                get
                {
                    return _YATotal;
                }
                set
                {
                    _YATotal = value;
                }
            }
            public string YRTotal
            {
                get
                {
                    return _YRTotal;
                }
                set
                {
                    _YRTotal = value;
                }
            }
            /// <summary>
            /// Filled from the row's ATotal column; the column name differs from the property name.
            /// </summary>
            public string ARTotal		//应收
            {
                get
                {
                    return _ARTotal;
                }
                set
                {
                    _ARTotal = value;
                }
            }
            public string CostTotal		//费用
            {
                get
                {
                    return _CostTotal;
                }
                set
                {
                    _CostTotal = value;
                }
            }
            public string CashTotal  //现金库存额
            {
                get
                {
                    return _CashTotal;
                }
                set
                {
                    _CashTotal = value;
                }
            }
            /// <summary>
            /// This and the following Sum-prefixed properties are copied from row 0 of the totals
            /// table, so all items of one GetBTypeList result carry identical values.
            /// </summary>
            public string SumSaleTotal		//销售金额小计
            {
                get
                {
                    return _SumSaleTotal;
                }
                set
                {
                    _SumSaleTotal = value;
                }
            }
            public string SumBackTotal		//退货金额小计
            {
                get
                {
                    return _SumBackTotal;
                }
                set
                {
                    _SumBackTotal = value;
                }
            }
            public string SumChangeTotal		//换货金额小计
            {
                get
                {
                    return _SumChangeTotal;
                }
                set
                {
                    _SumChangeTotal = value;
                }
            }
            public string SumPreferenceTotal		//优惠金额小计
            {
                get
                {
                    return _SumPreferenceTotal;
                }
                set
                {
                    _SumPreferenceTotal = value;
                }
            }
            public string SumCollectionTotal		//收款金额小计
            {
                get
                {
                    return _SumCollectionTotal;
                }
                set
                {
                    _SumCollectionTotal = value;
                }
            }
            public string SumPayTotal		//付款金额小计
            {
                get
                {
                    return _SumPayTotal;
                }
                set
                {
                    _SumPayTotal = value;
                }
            }
            public string SumYATotal
            {
                get
                {
                    return _SumYATotal;
                }
                set
                {
                    _SumYATotal = value;
                }
            }
            public string SumYRTotal
            {
                get
                {
                    return _SumYRTotal;
                }
                set
                {
                    _SumYRTotal = value;
                }
            }
            public string SumARTotal		//应收小计
            {
                get
                {
                    return _SumARTotal;
                }
                set
                {
                    _SumARTotal = value;
                }
            }
            public string SumCostTotal		//费用小计
            {
                get
                {
                    return _SumCostTotal;
                }
                set
                {
                    _SumCostTotal = value;
                }
            }
            public string SumCashTotal    //现金库存额
            {
                get
                {
                    return _SumCashTotal;
                }
                set
                {
                    _SumCashTotal = value;
                }
            }

            private string _BTypeID;
            private string _BTypeCode;
            private string _BTypeName;
            private string _SaleTotal;
            private string _BackTotal;
            private string _ChangeTotal;
            private string _PreferenceTotal;
            private string _CollectionTotal;
            private string _PayTotal;
            private string _YATotal;
            private string _YRTotal;
            private string _ARTotal;
            private string _CostTotal;
            private string _CashTotal;
            private string _SumSaleTotal;
            private string _SumBackTotal;
            private string _SumChangeTotal;
            private string _SumPreferenceTotal;
            private string _SumCollectionTotal;
            private string _SumPayTotal;
            private string _SumYATotal;
            private string _SumYRTotal;
            private string _SumARTotal;
            private string _SumCostTotal;
            private string _SumCashTotal;
        }

        /// <summary>
        /// 日销售数据统计
        /// </summary>
        public class DaySaleUserData
        {
            /// <summary>
            /// Same per-row amounts as DaySaleBTypeList, but with no trading-unit identity and no
            /// Sum-prefixed subtotals.
            /// </summary>
            public string SaleTotal		//销售金额
            {
                get
                {
                    return _SaleTotal;
                }
                set
                {
                    _SaleTotal = value;
                }
            }
            public string BackTotal		//退货金额
            {
                get
                {
                    return _BackTotal;
                }
                set
                {
                    _BackTotal = value;
                }
            }
            public string ChangeTotal		//换货金额
            {
                get
                {
                    return _ChangeTotal;
                }
                set
                {
                    _ChangeTotal = value;
                }
            }
            public string PreferenceTotal		//优惠金额
            {
                get
                {
                    return _PreferenceTotal;
                }
                set
                {
                    _PreferenceTotal = value;
                }
            }
            public string CollectionTotal		//收款金额
            {
                get
                {
                    return _CollectionTotal;
                }
                set
                {
                    _CollectionTotal = value;
                }
            }
            public string PayTotal		//付款金额
            {
                get
                {
                    return _PayTotal;
                }
                set
                {
                    _PayTotal = value;
                }
            }
            public string YATotal
            {
                get
                {
                    return _YATotal;
                }
                set
                {
                    _YATotal = value;
                }
            }
            public string YRTotal
            {
                get
                {
                    return _YRTotal;
                }
                set
                {
                    _YRTotal = value;
                }
            }
            /// <summary>
            /// Filled from the ATotal column, as in DaySaleBTypeList.
            /// </summary>
            public string ARTotal		//应收
            {
                get
                {
                    return _ARTotal;
                }
                set
                {
                    _ARTotal = value;
                }
            }
            public string CostTotal		//费用
            {
                get
                {
                    return _CostTotal;
                }
                set
                {
                    _CostTotal = value;
                }
            }
            public string CashTotal  //现金库存额
            {
                get
                {
                    return _CashTotal;
                }
                set
                {
                    _CashTotal = value;
                }
            }

            private string _SaleTotal;
            private string _BackTotal;
            private string _ChangeTotal;
            private string _PreferenceTotal;
            private string _CollectionTotal;
            private string _PayTotal;
            private string _YATotal;
            private string _YRTotal;
            private string _ARTotal;
            private string _CostTotal;
            private string _CashTotal;
        }

        /// <summary>
        /// 商品,日销售数量
        /// </summary>
        public List<DaySalePtypeList> GetPtypeList(string DbName, string EditionName,
            string STypeID_, string KTypeID_,
            string BillDate, string DataType, string CountNub, string LoginID)
        {
            // Stays empty when the query returns no rows.
            List<DaySalePtypeList> ndsplist = new List<DaySalePtypeList>();

            // Picks the data-access implementation for the given edition. All three methods do the
            // same lookup on every call; nothing is cached here.
            DBUtility.PhoneInterface.BasePhoneInterface PhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable newDt = new DataTable();
            // The two subtotals start empty and are filled through ref by the data call below.
            // They are copied as-is into every item.
            string SumQty = string.Empty;
            string SumTotal = string.Empty;

            // CountNub and DataType are passed straight to the data layer. Paging happens there,
            // not here, unlike GetCostReport which slices its own rows.
            newDt = PhoneInterface.GetDaySaleList(LoginID, DbName, STypeID_, KTypeID_, BillDate, DataType, CountNub, ref SumQty, ref SumTotal);
            if (newDt.Rows.Count > 0 && newDt != null)
            {
                foreach (DataRow dr in newDt.Rows)
                {
                    string sUnitQty = string.Empty;//转换为商品辅助数量标识说明
                    // An unboxing cast, so the Qty column must hold a boxed Int32. A decimal or
                    // double value throws InvalidCastException, and fractional quantities cannot
                    // reach the unit conversion.
                    int qty = (int)dr["Qty"];
                    // A DBNull cell converts to an empty string, so a null rate counts as absent.
                    // Both rates present means a three-level breakdown: rate2 is base units per
                    // large unit and rate1 is base units per middle unit.
                    if (!string.IsNullOrEmpty(dr["rate1"].ToString()) && !string.IsNullOrEmpty(dr["rate2"].ToString()))//有大小二个辅助单位
                    {
                        double dSX = Convert.ToDouble(dr["rate1"]);//换算比率1,中
                        double dDX = Convert.ToDouble(dr["rate2"]);//换算比率2,大

                        int ZhongJieguo = 0;
                        int DaJieguo = 0;
                        int XiaoJieguo = 0;

                        // Worked example with qty 170, rate2 144 and rate1 12: large =
                        // floor(170/144) = 1; remainder 170 % 144 = 26; middle = floor(26/12) = 2;
                        // small = 26 % 12 = 2. The rates are truncated to int for the modulus, so
                        // a rate below 1 makes % throw DivideByZeroException.
                        DaJieguo = (int)Math.Floor((qty / dDX));		// 计算大量
                        ZhongJieguo = (int)Math.Floor(((qty % (int)dDX) / dSX));		// 计算转换后的中量
                        XiaoJieguo = (qty % (int)dDX) % (int)dSX;							// 计算转换后的小量

                        // Zero parts are omitted, so the example above gives 1 plus UnitName2, 2
                        // plus UnitName1, 2 plus UnitName. A quantity of 0 gives an empty string.
                        sUnitQty = (DaJieguo == 0 ? "" : DaJieguo.ToString() + dr["UnitName2"].ToString()) + (ZhongJieguo == 0 ? "" : ZhongJieguo.ToString() + dr["UnitName1"].ToString()) + (XiaoJieguo == 0 ? "" : XiaoJieguo.ToString() + dr["UnitName"].ToString());
                    }
                    else if (!string.IsNullOrEmpty(dr["rate1"].ToString()) && string.IsNullOrEmpty(dr["rate2"].ToString()))//只有一个辅助单位
                    {
                        double dSX = Convert.ToDouble(dr["rate1"]);//换算比率1,中

                        int ZhongJieguo = 0;
                        int XiaoJieguo = 0;

                        ZhongJieguo = (int)Math.Floor((qty / dSX));		// 计算转换后的中量
                        XiaoJieguo = qty % (int)dSX;							// 计算转换后的小量

                        sUnitQty = (ZhongJieguo == 0 ? "" : ZhongJieguo.ToString() + dr["UnitName1"].ToString()) + (XiaoJieguo == 0 ? "" : XiaoJieguo.ToString() + dr["UnitName"].ToString());
                    }
                    else if (string.IsNullOrEmpty(dr["rate1"].ToString()) && string.IsNullOrEmpty(dr["rate2"].ToString()))//无辅助单位
                    {
                        sUnitQty = qty.ToString() + dr["UnitName"].ToString();
                    }


                    // Values are copied untrimmed, unlike GetCostReport. PTypeID comes from
                    // TypeID_ and PTypeName from FullName, so the column names differ from the
                    // property names.
                    ndsplist.Add(new DaySalePtypeList
                    {
                        PTypeID = dr["TypeID_"].ToString(),
                        PTypeCode = dr["PTypeCode"].ToString(),
                        PTypeName = dr["FullName"].ToString(),
                        Standard = dr["standard"].ToString(),
                        Type = dr["type"].ToString(),
                        Area = dr["Area"].ToString(),
                        BaseQty = dr["Qty"].ToString(),
                        BasePrice = dr["Price"].ToString(),
                        Total = dr["Total"].ToString(),
                        SumQty = SumQty,
                        SumTotal = SumTotal,
                        sUnitQty = sUnitQty
                    });
                }
            }

            return ndsplist;
        }
        /// <summary>
        /// 往来游览统计
        /// </summary>
        public List<DaySaleBTypeList> GetBTypeList(string DbName, string EditionName,
            string STypeID_, string KTypeID_,
            string BillDate, string CountNub, string LoginID)
        {
            // Empty when the query returns no rows.
            List<DaySaleBTypeList> nDSBTlist = new List<DaySaleBTypeList>();

            DBUtility.PhoneInterface.BasePhoneInterface PhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);

            DataTable dt = new DataTable();
            // Filled through ref by the data call with query-wide totals; only its first row is
            // ever read.
            DataTable dtCount = new DataTable();
            // CountNub is forwarded so the data layer returns one page. The totals in dtCount are
            // not tied to that page.
            dt = PhoneInterface.GetDaySaleBTypeList(LoginID, DbName, STypeID_, KTypeID_, BillDate, CountNub, ref dtCount);
            foreach (DataRow dr in dt.Rows)
            {
                // Reads dtCount.Rows[0] for every item, so dtCount must have at least one row
                // whenever dt has rows, or the indexer throws. It is never read when dt is empty.
                nDSBTlist.Add(new DaySaleBTypeList
                {
                    BTypeID = dr["BTypeID_"].ToString(),
                    BTypeCode = dr["UserCode"].ToString(),
                    BTypeName = dr["BTypeName"].ToString(),
                    SaleTotal = dr["SaleTotal"].ToString(),
                    BackTotal = dr["BackTotal"].ToString(),
                    ChangeTotal = dr["ChangeTotal"].ToString(),
                    PreferenceTotal = dr["PreferenceTotal"].ToString(),
                    CollectionTotal = dr["CollectionTotal"].ToString(),
                    PayTotal = dr["PayTotal"].ToString(),
                    YATotal = dr["YATotal"].ToString(),
                    YRTotal = dr["YRTotal"].ToString(),
                    ARTotal = dr["ATotal"].ToString(),
                    CostTotal = dr["CostTotal"].ToString(),
                    CashTotal = dr["CashTotal"].ToString(),
                    SumSaleTotal = dtCount.Rows[0]["SumSaleTotal"].ToString(),
                    SumBackTotal = dtCount.Rows[0]["SumBackTotal"].ToString(),
                    SumChangeTotal = dtCount.Rows[0]["SumChangeTotal"].ToString(),
                    SumPreferenceTotal = dtCount.Rows[0]["SumPreferenceTotal"].ToString(),
                    SumCollectionTotal = dtCount.Rows[0]["SumCollectionTotal"].ToString(),
                    SumPayTotal = dtCount.Rows[0]["SumPayTotal"].ToString(),
                    SumYATotal = dtCount.Rows[0]["SumYATotal"].ToString(),
                    SumARTotal = dtCount.Rows[0]["SumARTotal"].ToString(),
                    SumCostTotal = dtCount.Rows[0]["SumCostTotal"].ToString(),
                    SumCashTotal = dtCount.Rows[0]["SumCashTotal"].ToString(),
                    SumYRTotal = dtCount.Rows[0]["SumYRTotal"].ToString()
                });

            }
            return nDSBTlist;
        }

        /// <summary>
        /// Returns the day's overall amounts for the given store and warehouse IDs. It has no
        /// paging argument and no subtotal table, and builds one DaySaleUserData per returned row
        /// with values copied untrimmed.
        /// </summary>
        public List<DaySaleUserData> GetDaySaleUserData(string DbName, string EditionName,
            string STypeID_, string KTypeID_,
            string BillDate, string LoginID)
        {
            List<DaySaleUserData> nDSUDlist = new List<DaySaleUserData>();

            DBUtility.PhoneInterface.BasePhoneInterface PhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);

            DataTable dt = new DataTable();
            // The argument order differs from the other two data calls: the database name comes
            // first and the login ID last.
            dt = PhoneInterface.GetDaySaleUserData(DbName, STypeID_, KTypeID_, BillDate, LoginID);
            foreach (DataRow dr in dt.Rows)
            {
                // ARTotal again comes from the ATotal column. Every value is the cell's ToString
                // result, so a DBNull cell becomes an empty string.
                nDSUDlist.Add(new DaySaleUserData
                {
                    SaleTotal = dr["SaleTotal"].ToString(),
                    BackTotal = dr["BackTotal"].ToString(),
                    ChangeTotal = dr["ChangeTotal"].ToString(),
                    PreferenceTotal = dr["PreferenceTotal"].ToString(),
                    CollectionTotal = dr["CollectionTotal"].ToString(),
                    PayTotal = dr["PayTotal"].ToString(),
                    YATotal = dr["YATotal"].ToString(),
                    YRTotal = dr["YRTotal"].ToString(),
                    ARTotal = dr["ATotal"].ToString(),
                    CostTotal = dr["CostTotal"].ToString(),
                    CashTotal = dr["CashTotal"].ToString()
                });

            }
            return nDSUDlist;
        }
    }
}
