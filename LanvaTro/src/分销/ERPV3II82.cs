/*
 * Rebuilds a set of Belrator_ staging tables from the ERP's own tables, then copies selected data
 * into a SQLite database. Belrator_PType_ERPV3II82 seeds the price-type list if it is nearly empty
 * and copies customers, employees and products. Belrator_BasicInfoData_ERPV3II82 then rebuilds
 * units, product units and per-unit prices. The price rows are a cross join with
 * Belrator_PriceType, so they are empty unless the price types were seeded first.
 * SQLServerReadToSQLite_ERPV3II82 reads those tables and others and hands each query to
 * SQLiteFill, stopping at the first failure.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro.分销
{
    /// <summary>
    /// 数据访问类:ERPV3II82
    /// </summary>
    public class ERPV3II82
    {
        /// <summary>
        /// Seeds Belrator_PriceType, then adds customers and employees that are not yet staged and
        /// reloads products. Each SQL batch is checked, and a negative row count from ExecuteSql
        /// ends the method with false. Reaching the end gives true.
        /// </summary>
        public static bool Belrator_PriceType_ERPV3II82()
        {
            int num = -1;
            bool result = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) from Belrator_PriceType;");
            // The first column of the count query's result is parsed with int.Parse, so a
            // non-numeric string here throws rather than returning false.
            num = int.Parse(DbHelperSQL.sqltoname(strSql.ToString(), 0));
            // Seeding runs only when fewer than 10 price types exist. The 19 rows below are then
            // added regardless of which ones are already there. With 10 or more rows this block is
            // skipped entirely, including the PriceTypeID update.
            if (num < 10)
            {
                strSql.Length = 0;
                // strSql is not cleared inside this loop, so the five inserts build up into one
                // batch that runs once. Codes are '1000' plus i, giving 10001 to 10005, named
                // PreBuyPrice1 to PreBuyPrice5.
                for (int i = 1; i < 6; i++)
                {
                    strSql.Append("  Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                    strSql.Append(" Select '1000" + i + "','PreBuyPrice" + i + "','Buy','预售进价" + i + "';");
                }
                num = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (num < 0)
                    return result;

                strSql.Length = 0;
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '11111','TopBuyPrice','Buy','最高进价';");
                num = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (num < 0)
                    return result;

                string value = "";
                for (int i = 1; i < 11; i++)
                {
                    strSql.Length = 0;
                    // Pads to five characters: i = 3 gives "00003", and i = 10 gives "00010". Only
                    // these sale rows set comment to '1'.
                    if (i < 10)
                        value = "0000" + i;
                    else
                        value = "000" + i;
                    strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName,comment)");
                    strSql.Append(" Select '" + value + "','PreSalePrice" + i + "','Sale','预售售价" + i + "','1';");
                    // Unlike the buy loop, each sale insert runs as its own batch, so a failure
                    // stops after the rows already inserted.
                    num = DbHelperSQL.ExecuteSql(strSql.ToString());
                    if (num < 0)
                        return result;
                }

                // Three fixed sale types, 88888, 88881 and 88889, run in one batch. Later updates
                // find them by PriceName, not by these codes.
                strSql.Length = 0;
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '88888','RetailPrice','Sale','零售价';");
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '88881','LowSalePrice','Sale','最低售价';");
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '88889','TopSalePrice','Sale','最高售价';");
                num = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (num < 0)
                    return result;

                strSql.Length = 0;
                // Copies the code into PriceTypeID for every row in the table, not just the rows
                // inserted above.
                strSql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
                num = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (num < 0)
                    return result;
            }

            //重构客户、供应商
            strSql.Length = 0;
            // Adds BType rows whose TypeID is not yet in Belrator_Customer, skipping the '00000'
            // root and deleted rows. BType.Name fills namepy.
            strSql.Append("  Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy) ");
            strSql.Append(" Select A.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
            strSql.Append("  Insert Into Belrator_Employee(TypeID_,ParID,leveal,sonnum,Soncount,UserCode,FullName,NamePy) ");
            // Takes only leaf employees (sonnum = '0') that are not already staged. Both inserts
            // run in one ExecuteSql batch.
            strSql.Append(" Select a.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name From Employee a  where  not exists  (select b.TypeID_ from Belrator_Employee b where a.TypeID=b.TypeID_) and a.deleted!='1' and a.sonnum='0' and a.typeid<>'00000' and a.deleted!='1'  ;  ");
            num = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (num < 0)
                return result;

            strSql.Length = 0;
            // Products are fully reloaded. Because the table was just emptied, the not-exists
            // filter excludes no rows, and every non-deleted product except '00000' is copied.
            // UseFulLifeDay defaults to 0, and the barcode, permit and unit columns are left
            // empty.
            strSql.Append(" Delete From Belrator_PType;");
            strSql.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Comment)  ");
            strSql.Append(" Select A.TypeID,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,name,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1, '' as ColorIdList,'' as SizeIdList,Comment  From PType A   where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)   and A.TypeID<>'00000' and A.deleted!='1'     ");
            num = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (num < 0)
                return result;
            return true;
        }

        /// <summary>
        /// Rebuilds units, product units and per-unit prices, then marks the default sale and buy
        /// price types. The steps must stay in this order because each INSERT reads the table
        /// filled by the step before it. A negative result from any batch returns false.
        /// </summary>
        public static bool Belrator_BasicInfoData_ERPV3II82()
        {
            int num = -1;
            bool result = false;
            //生成计量单位信息
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" TRUNCATE TABLE Belrator_Units;");
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            // NewID() gives new unit IDs on every rebuild. For that reason Belrator_PTypeUnits and
            // Belrator_PTypePrice are truncated and rebuilt after this, in that order.
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            // Unit names are trimmed before comparing and grouped, so " box" and "box" become one
            // unit. The NOT IN subquery reads a table truncated in the same batch.
            strSql.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
            strSql.Append(" Group By LTrim(RTrim(Unit1));");
            num = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (num < 0)
                return result;
            //插入辅单位计量单位信息
            strSql.Length = 0;
            // Adds auxiliary unit names from Unit2 that do not match any Unit1 name already
            // inserted, so a name shared by both columns gets one ID.
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit2)) AS FullName From PType");
            strSql.Append(" Where Unit2 Is Not Null and LTrim(RTrim(Unit2)) Not In");
            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
            strSql.Append(" Group By LTrim(RTrim(Unit2));");
            num = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (num < 0)
                return result;

            //生成计量单位数据
            strSql.Length = 0;
            // Each product gets unit 1 with rate 1 as its default unit, matched to a unit ID by
            // trimmed name. A product with no Unit1 gets no row here.
            strSql.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");
            strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
            strSql.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
            strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");
            strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,2 as UnitNum,B.FullName as UnitName,");
            strSql.Append(" A.UnitRate1 as UnitRate,'0' as RateType,'0' as IsDefault");
            // Unit 2 is added only when UnitRate1 is above 1. Its rate is UnitRate1, so a product
            // sold in boxes of 12 gets UnitNum 2 with UnitRate 12.
            strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit2)) and UnitRate1>1;");
            num = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (num < 0)
                return result;

            //处理价格初始化数据
            strSql.Length = 0;
            // Cross joins every product unit with every price type at price 0. For example, 3
            // product-unit rows and 19 price types give 57 rows. An empty Belrator_PriceType gives
            // no rows, so every later update matches nothing.
            strSql.Append(" TRUNCATE TABLE Belrator_PTypePrice;");
            strSql.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
            strSql.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
            strSql.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");
            num = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (num < 0)
                return result;

            // For each PreBuyPrice column, the price is that column from PType_Price times the
            // unit rate, chosen by PriceName. A PreBuyPrice1 of 2.5 gives 2.5 for unit 1 and 30
            // for a unit 2 rate of 12.
            for (int i = 1; i < 6; i++)
            {
                strSql.Length = 0;
                strSql.Append(" Update Belrator_PTypePrice Set Price=A.PreBuyPrice" + i + "*B.UnitRate");
                strSql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
                strSql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PreBuyPrice" + i + "';");
                num = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (num < 0)
                    return result;

            }
            strSql.Length = 0;
            // Same calculation as the loop above, for the single top buy price.
            strSql.Append(" Update Belrator_PTypePrice Set Price=A.TopBuyPrice*B.UnitRate");
            strSql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TopBuyPrice';");
            num = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (num < 0)
                return result;

            // Ten sale-price columns, PreSalePrice1 to PreSalePrice10, each matched by the name
            // seeded for it.
            for (int i = 1; i < 11; i++)
            {
                strSql.Length = 0;
                strSql.Append(" Update Belrator_PTypePrice Set Price=A.PreSalePrice" + i + "*B.UnitRate");
                strSql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
                strSql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PreSalePrice" + i + "';");
                num = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (num < 0)
                    return result;

            }
            // Retail, top and low sale prices are scaled the same way in one batch. Prices with no
            // matching PType_Price row stay 0.
            strSql.Length = 0;
            strSql.Append(" Update Belrator_PTypePrice Set Price=A.RetailPrice*B.UnitRate");
            strSql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice';");
            strSql.Append(" Update Belrator_PTypePrice Set Price=A.TopSalePrice*B.UnitRate");
            strSql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TopSalePrice';");
            strSql.Append(" Update Belrator_PTypePrice Set Price=A.LowSalePrice*B.UnitRate");
            strSql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='LowSalePrice';");
            num = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (num < 0)
                return result;

            //设置默认销售类型

            strSql.Length = 0;
            // The configured default sale price type is read as text and compared below against
            // PriceName, not PriceType.
            string salepricetype = DbHelperSQL.sqltoname("select TypeValues from Belrator_Sysdata where TypeName='SalePriceType'  ", 0);
            
            // Clears Type on every row first, so only one sale and one buy price type end up
            // marked. A null setting becomes empty, and single quotes are doubled before it is
            // placed in the literal.
            strSql.Append(" Update Belrator_PriceType Set Type='';");
            strSql.Append(" Update Belrator_PriceType Set Type='DefaultSalePrice'");
            strSql.Append(" Where PriceName='" + (salepricetype ?? "").Replace("'", "''") + "';");
            strSql.Append(" Update Belrator_PriceType Set Type='DefaultBuyPrice' ");
            strSql.Append(" Where PriceName='PreBuyPrice1';");
            num = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (num < 0)
                return result;

            return true;
        }

        /// <summary>
        /// Copies data to SQLite through SQLiteFill, using connectstr as the target. Accounts are
        /// always copied, and other groups only when their flag is set. BasicInfoType is read at
        /// indexes 1 to 5 and 8, so it needs at least nine elements or indexing throws. The first
        /// failed fill returns false.
        /// </summary>
        public static bool SQLServerReadToSQLite_ERPV3II82(bool[] BasicInfoType, String connectstr)
        {
            String sql = "";
            bool result = false;

            // Only leaf accounts under the prefixes 0000100003 and 0000100004 are copied, each
            // tagged with STypeID_ '00001'.
            sql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,PyCode as NamePy,Comment From AType " +
                  " Where (TypeID like '0000100003%' or TypeID like '0000100004%') and deleted!='1' and SonNum='0';";
            result = SQLiteFill.SQLiteDataFill(sql, "AType", connectstr);
            if (!result)
                return false;

            // Goods, units, prices and barcodes go only when index 1 is set.
            if (BasicInfoType[1])
            {
                // Entrycode is trimmed into BarCode. Preprice4 is sent as RetailPrice and recprice
                // as BuyPrice, while MinSalePrice, Imagestr and ROWINDEX are fixed placeholders.
                sql = " Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(Entrycode)) as BarCode,FullName,Standard,Type, Area,PyCode as NamePy,"+
                      "Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,'' as ColorIdList,'' as SizeIdList,"+
                      "Preprice1,Preprice2,Preprice3, Preprice4 AS RetailPrice,"+
                      "recprice AS BuyPrice,"+
                      "0 AS MinSalePrice,Comment ," +
                      " '' AS Imagestr"+
                      ",''  ROWINDEX"+ 
                      " From PType  "+ 
                      "where TypeID<>'00000'  and deleted!='1'";
                result = SQLiteFill.SQLiteDataFill(sql, "PType", connectstr);
                if (!result)
                    return false;

                //生成计量单位表
                sql = " Select count(*) From Belrator_PTypeUnits;";
                string p_goodscount =DbHelperSQL.sqltoname(sql, 0);
                // Convert.ToInt32 turns a null string into 0, which falls into the single-query
                // branch.
                Int32 goodscount = Convert.ToInt32(p_goodscount);
                if (goodscount < 1000)
                {
                    sql = "Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits;";
                    result = SQLiteFill.SQLiteDataFill(sql, "PTypeUnit", connectstr);
                    if (!result)
                        return false;
                }
                else
                {
                    // Pages of 1000 ordered by num: page i takes the top 1000 whose num is not
                    // among the first i × 1000. For example, 2500 rows give (2500 + 999) / 1000 =
                    // 3 pages, skipping 0, 1000 and 2000. Each page goes to the same PTypeUnit
                    // target.
                    for (int i = 0; i < (goodscount + 999) / 1000; i++)
                    {
                        Int32 num = i * 1000;
                        sql = "Select top 1000 PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits where num not in " +
                              " (Select top " + num + " " + " num From Belrator_PTypeUnits order by num) order by num";
                        result = SQLiteFill.SQLiteDataFill(sql, "PTypeUnit", connectstr);
                        if (!result)
                            return false;
                    }
                }

                //生成商品的期初价格表
                sql = " Select count(*) From Belrator_PTypePrice;";
                string p_goodscount1 = DbHelperSQL.sqltoname(sql, 0);
                Int32 goodscount1 = Convert.ToInt32(p_goodscount1);
                if (goodscount1 < 1000)
                {
                    // The same under-1000 threshold and paging by num are used for prices as for
                    // units above.
                    sql = "Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
                    result = SQLiteFill.SQLiteDataFill(sql, "PTypePrice", connectstr);
                    if (!result)
                        return false;
                }
                else
                {
                    for (int i = 0; i < (goodscount1 + 999) / 1000; i++)
                    {
                        Int32 num = i * 1000;
                        sql = "Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice where num not in " +
                              " (Select top " + num + " " + " num From Belrator_PTypePrice order by num) order by num";
                        result = SQLiteFill.SQLiteDataFill(sql, "PTypePrice", connectstr);
                        if (!result)
                            return false;
                    }
                }

                //生成商品条码表
                sql = " Select B.PTypeID_ as PTypeID_,rtrim(ltrim(A.Entrycode))as FullBarCode,'' as ColorID,'' as ColorBar, '' as SizeID,'' as SizeBar,"+
                      "B.UnitID_,Case B.UnitNum When '1' Then '1' Else '0' End AS SysRow,'' as Comment From  PType A,Belrator_PTypeUnits B where A.Entrycode<>''" +
                      " and A.TypeID=B.PTypeID_ And B.UnitNum='1';";
                // Barcodes come only from unit 1 rows with a non-empty Entrycode. That filter
                // means SysRow always evaluates to '1', and colour and size fields are empty.
                result = SQLiteFill.SQLiteDataFill(sql, "PTypeBarCode", connectstr);
                if (!result)
                    return false;
            }
                //生成往来单位表
                if (BasicInfoType[2])
                {
                    // Receivable and payable totals are summed per BTypeID and left-joined, so a
                    // business unit with no totals gets '0'. IsClient is always '0', and the Price
                    // column becomes PriceType.
                    sql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,TelAndAddress as Area,"+
                          " Tel1 as Tel,LinkMan1 as Person,LinkMobile1 as MoPhone,PostCode,"+
                          "TaxNumber,BankAndAcount as BankAccount,BankName,Fax,Email, PyCode as NamePy,"+
                          "Price AS PriceType,Comment,'' ROWINDEX,isnull(B.ARTotal,'0') as ARTotal,isnull(B.APTotal,'0') as APTotal,"+
                          "ARLimitTime AS ArApDate,'0' as IsClient "+ 
                          "From BType "+
                          "left join  (Select BTypeID,Sum(ARTotal) as ARTotal,Sum(APTotal) as APTotal From BType_ArApTotal Group by BTypeID) B"+
                          "  on B.BTypeID=BType.TypeID where TypeID<>'00000' and deleted!='1'"; 
                    result = SQLiteFill.SQLiteDataFill(sql, "BType", connectstr);
                    if (!result)
                        return false;
                }

                //生成职员表
                if (BasicInfoType[3])
                {
                    // IsEmployee is '0' only for TypeID '00001' and '1' for every other employee.
                    sql = " Select STypeID as STypeID_,Case when TypeID='00001' Then '0' Else '1' End as IsEmployee,"+
                          " TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Tel,address as Area,"+
                          "Birthday,PyCode AS NamePy,Comment From Employee where TypeID<>'00000' and deleted!='1'";
                    result = SQLiteFill.SQLiteDataFill(sql, "Employee", connectstr);
                    if (!result)
                        return false;
                }

                //生成仓库表
                if (BasicInfoType[4])
                {
                    // Warehouses keep their own STypeID, while departments below get the fixed
                    // '00001'.
                    sql = " Select STypeID as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,PyCode AS NamePy,"+
                          "Comment From Stock Where TypeID<>'00000' and deleted!='1'";
                    result = SQLiteFill.SQLiteDataFill(sql, "Stock", connectstr);
                    if (!result)
                        return false;
                }
                //生成部门表
                if (BasicInfoType[5])
                {
                    sql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,"+
                          "PyCode AS NamePy,Comment From Department Where TypeID<>'00000' and deleted!='1'";
                    result = SQLiteFill.SQLiteDataFill(sql, "Department", connectstr);
                    if (!result)
                        return false;
                }

                //生成商品期初表
                if (BasicInfoType[8])
                {
                    // Date style 120 formats dates as text, for example "2020-05-01 08:30:00". All
                    // stock rows are copied with no deleted filter.
                    sql = " Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,"+
                          "'' as ColorID,'' as SizeID, GoodsNumber,convert(varchar(100),ProduceDate,120) as ProduceDate, convert(varchar(100),ValidDate,120) as ValidDate," +
                          " convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder" +
                          " From GoodsStocks";
                    result = SQLiteFill.SQLiteDataFill(sql, "GoodsStocks", connectstr);
                    if (!result)
                        return false;
                }
            // True only if every requested copy succeeded. When nothing else is requested this
            // is the result of the account copy.
            return result;
        }
    }
}
