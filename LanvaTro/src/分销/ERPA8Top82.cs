/*
 * Copies an ERP database's price types, units, per-unit prices and basic records into Belrator_
 * tables, then into a SQLite store. Belrator_PriceType_ERPV3II82 rebuilds the price-type list.
 * Belrator_BasicInfoData_ERPV3II82 builds units, unit rates and one price row per unit and price
 * type from that list. SQLServerReadToSQLite_ERPV3II82 copies selected record sets across through
 * SQLiteFill, reading the tables the second method fills, so the three need that order. Each
 * method returns false at the first statement whose ExecuteSql result is negative or whose fill
 * fails.
 */
using System;
using System.Linq;
using System.Text;
using Maticsoft.DBUtility;//Please add references

namespace LanvaTro.分销
{
    //ERPA8Top82  //建议编码：EAT82
    public class ERPA8Top82
    {

        /// <summary>
        /// 读取ERP_V3.0的价格体系数
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_PriceType_ERPV3II82()
        {
            // Failure is tested as ReturnInt below zero, so a statement that touches no rows still
            // counts as success.
            int ReturnInt = -1;
            bool RetBool = false;
            StringBuilder sbSql = new StringBuilder();

            #region 读取价体系

            // Removes all existing price types so the rows inserted below form the whole list.
            sbSql.Append("delete  from Belrator_PriceType;");
            ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
            if (ReturnInt < 0) { return RetBool; }

            //一般价格体系11个(预售价第一套本身是进价)  
            for (int i = 1; i < 6; i++)
            {
                // Setting Length to zero empties the builder; without it each statement would
                // repeat every earlier one.
                sbSql.Length = 0;
                sbSql.Append("  Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                // With i from 1 to 5 this inserts codes 10001 to 10005, named PreBuyPrice1 to
                // PreBuyPrice5.
                sbSql.Append(" Select '1000" + i + "','PreBuyPrice" + i + "','Buy','预售进价" + i + "';");
                ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
                if (ReturnInt < 0) { return RetBool; }
            }

            sbSql.Length = 0;
            sbSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sbSql.Append(" Select '11111','TopBuyPrice','Buy','最高进价';");
            ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
            if (ReturnInt < 0) { return RetBool; }

            // Ten sale price types, i from 1 to 10.
            for (int i = 1; i < 11; i++)
            {
                sbSql.Length = 0;
                string StrPriceType = "";
                // Pads the code to five characters: i=3 gives 00003, and i=10 gives 00010.
                if (i < 10)
                { StrPriceType = "0000" + i; }
                else
                { StrPriceType = "000" + i; }
                sbSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName,IsUsed)");
                // Sale types are inserted with IsUsed set to '1'; the buy types above leave IsUsed
                // unset.
                sbSql.Append(" Select '" + StrPriceType + "','PreSalePrice" + i + "','Sale','预售售价" + i + "','1';");
                ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
                if (ReturnInt < 0) { return RetBool; }
            }

            sbSql.Length = 0;
            sbSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sbSql.Append(" Select '88888','RetailPrice','Sale','零售价';");
            sbSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sbSql.Append(" Select '88881','LowSalePrice','Sale','最低售价';");
            sbSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sbSql.Append(" Select '88889','TopSalePrice','Sale','最高售价';");
            // One call runs all three inserts for the fixed retail, lowest and highest sale types.
            ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
            if (ReturnInt < 0) { return RetBool; }

            sbSql.Length = 0;
            // Copies each code into PriceTypeID so both columns hold the same value, for example
            // 00003.
            sbSql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
            if (ReturnInt < 0) { return RetBool; }


            #endregion

            return true;
        }

        /// <summary>
        /// 读取ERP_V3.0的基本资料
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_BasicInfoData_ERPV3II82()
        {
            int ReturnInt = -1;
            bool RetBool = false;
            StringBuilder sbSql = new StringBuilder();

            #region 导入单位信息

            // Empties the unit table and refills it with each distinct trimmed Unit1 name, each
            // given a new GUID from NewID().
            sbSql.Append(" TRUNCATE TABLE Belrator_Units;");
            sbSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            sbSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            sbSql.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            sbSql.Append(" (Select Distinct FullName From Belrator_Units)");
            sbSql.Append(" Group By LTrim(RTrim(Unit1));");
            ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
            if (ReturnInt < 0) { return RetBool; }

            sbSql.Length = 0;
            // A Unit2 name is added only if no unit with that trimmed name exists yet, so a name
            // used as both Unit1 and Unit2 gets a single unit row.
            sbSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            sbSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit2)) AS FullName From PType");
            sbSql.Append(" Where Unit2 Is Not Null and LTrim(RTrim(Unit2)) Not In");
            sbSql.Append(" (Select Distinct FullName From Belrator_Units)");
            sbSql.Append(" Group By LTrim(RTrim(Unit2));");
            ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
            if (ReturnInt < 0) { return RetBool; }

            #endregion

            #region 商品的单位(转换率)

            sbSql.Length = 0;
            sbSql.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");
            // Each product gets UnitNum 1 for its Unit1, with rate 1 and marked as the default
            // unit.
            sbSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            sbSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
            sbSql.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
            sbSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");

            // A second unit, UnitNum 2 with UnitRate1 as its rate, is added only when UnitRate1 is
            // above 1.
            sbSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            sbSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,2 as UnitNum,B.FullName as UnitName,");
            sbSql.Append(" A.UnitRate1 as UnitRate,'0' as RateType,'0' as IsDefault");
            sbSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit2)) and UnitRate1>1;");

            ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
            if (ReturnInt < 0) { return RetBool; }

            #endregion

            #region 导入商品的价格体系

            sbSql.Length = 0;
            sbSql.Append(" TRUNCATE TABLE Belrator_PTypePrice;");
            // Cross-joins every product unit with every price type, seeding each price at 0. With
            // the 19 types above (5 + 1 + 10 + 3), a product with two units gets 38 rows.
            sbSql.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
            sbSql.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
            sbSql.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");
            ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
            if (ReturnInt < 0) { return RetBool; }

            // Fills PreBuyPrice1 to PreBuyPrice5 from the matching PType_Price columns, one
            // statement per type.
            for (int i = 1; i < 6; i++)
            {
                sbSql.Length = 0;
                // Each price is scaled by the unit's rate: a PreBuyPrice1 of 2.5 with UnitRate 12
                // stores 30 on the UnitNum 2 row and 2.5 on the UnitNum 1 row.
                sbSql.Append(" Update Belrator_PTypePrice Set Price=A.PreBuyPrice" + i + "*B.UnitRate");
                sbSql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
                sbSql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                sbSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                sbSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PreBuyPrice" + i + "';");
                ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
                if (ReturnInt < 0) { return RetBool; }
            }
            sbSql.Length = 0;
            // Same scaling for the highest purchase price.
            sbSql.Append(" Update Belrator_PTypePrice Set Price=A.TopBuyPrice*B.UnitRate");
            sbSql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            sbSql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            sbSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            sbSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TopBuyPrice';");
            ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
            if (ReturnInt < 0) { return RetBool; }

            // Same scaling for the ten PreSalePrice columns.
            for (int i = 1; i < 11; i++)
            {
                sbSql.Length = 0;
                sbSql.Append(" Update Belrator_PTypePrice Set Price=A.PreSalePrice" + i + "*B.UnitRate");
                sbSql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
                sbSql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                sbSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                sbSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PreSalePrice" + i + "';");
                ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
                if (ReturnInt < 0) { return RetBool; }
            }
            sbSql.Length = 0;
            // Retail, highest and lowest sale prices go in one batch with the same per-unit
            // scaling.
            sbSql.Append(" Update Belrator_PTypePrice Set Price=A.RetailPrice*B.UnitRate");
            sbSql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            sbSql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            sbSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            sbSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice';");
            sbSql.Append(" Update Belrator_PTypePrice Set Price=A.TopSalePrice*B.UnitRate");
            sbSql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            sbSql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            sbSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            sbSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TopSalePrice';");
            sbSql.Append(" Update Belrator_PTypePrice Set Price=A.LowSalePrice*B.UnitRate");
            sbSql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            sbSql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            sbSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            sbSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='LowSalePrice';");
            ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
            if (ReturnInt < 0) { return RetBool; }


            sbSql.Length = 0;
            // Reads the configured sale price name from Belrator_Sysdata.
            string StrPriceName = DbHelperSQL.sqltoname("select TypeValues from Belrator_Sysdata where TypeName='SalePriceType'  ", 0);
            // Clears every Type first so that, after this batch, only the rows named below carry a
            // default marker.
            sbSql.Append(" Update Belrator_PriceType Set Type='';");
            sbSql.Append(@" Update Belrator_PriceType Set Type='DefaultSalePrice'");
            // The configured name is quote-doubled, and a null result becomes an empty string.
            sbSql.Append(@" Where PriceName='" + (StrPriceName ?? "").Replace("'", "''") + "';");
            sbSql.Append(@" Update Belrator_PriceType Set Type='DefaultBuyPrice' ");
            // PreBuyPrice1 is always marked as the default buy price.
            sbSql.Append(@" Where PriceName='PreBuyPrice1';");
            ReturnInt = DbHelperSQL.ExecuteSql(sbSql.ToString());
            if (ReturnInt < 0) { return RetBool; }

            #endregion

            return true;
        }

        /// <summary>
        ///  ERP_V3.0的基本资料,读到SQLite数据库里
        /// </summary>
        /// <param name="BasicInfoType">要读的基本资料类型数组（各级数据做分割）</param>
        /// <param name="connectstr">SQLite数据库连接字符串</param>
        /// <returns></returns>
        public static bool SQLServerReadToSQLite_ERPV3II82(bool[] BasicInfoType, string connectstr)
        {
            string StrSql = "";
            bool RetBool = false;

            #region 导入商品属性

            // Copies only leaf rows (SonNum 0) that are not deleted and whose TypeID starts with
            // one of the two prefixes, each tagged with STypeID_ 00001. This copy and the SType
            // copy run whatever the flags say.
            StrSql = @"	Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,PyCode as NamePy,Comment" +
               @" From AType" +
               @" Where (TypeID like '0000100003%' or TypeID like '0000100004%') and deleted!='1' and SonNum='0';";//只将《原料类》和《成品类》的大分配扩展放进去
            // The second argument names the SQLite table that receives the rows.
            RetBool = SQLiteFill.SQLiteDataFill(StrSql, "AType", connectstr);
            if (!RetBool) { return false; }

            #endregion

            #region 导入对象属性

            StrSql = @"	Select TypeID as TypeID_,'' AS Type,'' AS TypeName,ParID,Leveal,Sonnum,Soncount,
	                    UserCode,FullName,Address, LinkMan as Person,Tel,'' as MoPhone,PyCode as NamePy,
                        Comment From SType
                        where   deleted!='1';";
            RetBool = SQLiteFill.SQLiteDataFill(StrSql, "SType", connectstr);
            if (!RetBool) { return false; }

            #endregion

            #region 导入基本资料

            #region 导入商品信息

            // Flags at indexes 1, 2, 3, 4, 5 and 8 select what is copied, and indexes 0, 6 and 7
            // are not read. An array shorter than nine elements throws once the index 8 check is
            // reached.
            if (BasicInfoType[1] == true)
            {
                // Preprice4 becomes RetailPrice and recprice becomes BuyPrice. The root record
                // 00000 and deleted products are left out.
                StrSql = @" Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,
                            rtrim(ltrim(Entrycode)) as BarCode,FullName,Standard,Type, 
                            Area,PyCode as NamePy,Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,
                            '' as PerMitNo,'' as ColorIdList,'' as SizeIdList,Preprice1,Preprice2,Preprice3,
                            Preprice4 AS RetailPrice,recprice AS BuyPrice,0 AS MinSalePrice,Comment,
                            '' AS Imagestr,'' ROWINDEX
                            From PType
                            where TypeID<>'00000' 
                           and deleted!='1'
                            ";

                RetBool = SQLiteFill.SQLiteDataFill(StrSql, "PType", connectstr);
                if (!RetBool) { return false; }


                StrSql = @" Select count(*) From Belrator_PTypeUnits;";
                string StrCount = DbHelperSQL.sqltoname(StrSql, 0);//共有多少条商品转换率信息
                int IntCount = Convert.ToInt32(StrCount);
                // Up to 999 unit rows are copied in one query; larger tables are copied in pages
                // of 1000.
                if (IntCount < 1000)
                {
                    StrSql = @"Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,
                        Comment From Belrator_PTypeUnits;";
                    RetBool = SQLiteFill.SQLiteDataFill(StrSql, "PTypeUnit", connectstr);
                    if (!RetBool) { return false; }
                }
                else
                {
                    // Rounds the page count up: 2500 rows gives 2.5, which is bumped to 3.5 and
                    // truncated to 3 pages. 3000 rows gives exactly 3 pages.
                    float FltCount = IntCount / 1000f;
                    if (((int)FltCount) != IntCount / 1000f) { FltCount++; }
                    for (int li = 0; li < (int)FltCount; li++)
                    {
                        int IntLoop = li * 1000;
                        // Page li skips the first li*1000 rows in num order and takes the next
                        // 1000. For example, li=2 reads rows 2001 to 3000.
                        StrSql = @"Select top 1000 PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment " +
                        "From Belrator_PTypeUnits where num not in " +
                        " (Select top " + IntLoop + @"  num From Belrator_PTypeUnits order by num) order by num";
                        RetBool = SQLiteFill.SQLiteDataFill(StrSql, "PTypeUnit", connectstr);
                        if (!RetBool) { return false; }
                    }
                }


                StrSql = @" Select count(*) From Belrator_PTypePrice;";
                string StrCount1 = DbHelperSQL.sqltoname(StrSql, 0);//共有多少条商品价格信息
                int IntCount1 = Convert.ToInt32(StrCount1);
                if (IntCount1 < 1000)
                {
                    StrSql = @"Select PTypeID_,UnitID_,PriceType,Price,Comment 
                        From Belrator_PTypePrice order by num";
                    RetBool = SQLiteFill.SQLiteDataFill(StrSql, "PTypePrice", connectstr);
                    if (!RetBool) { return false; }
                }
                else
                {
                    // Uses the same round-up page count as the unit rows, here over the price
                    // rows.
                    float FltCount = IntCount1 / 1000f;
                    if (((int)FltCount) != IntCount1 / 1000f) { FltCount++; }
                    for (int li = 0; li < (int)FltCount; li++)
                    {
                        int IntLoop = li * 1000;
                        // Each page of price rows is selected by num in the same way as the unit
                        // pages.
                        StrSql = @"Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment " +
                        "From Belrator_PTypePrice where num not in " +
                        " (Select top " + IntLoop + @"  num From Belrator_PTypePrice order by num) order by num";
                        RetBool = SQLiteFill.SQLiteDataFill(StrSql, "PTypePrice", connectstr);
                        if (!RetBool) { return false; }
                    }
                }

                // Gives one barcode row per product with a non-empty Entrycode, joined to its
                // UnitNum 1 unit. Because of that filter, SysRow is always 1 here.
                StrSql = @" Select B.PTypeID_ as PTypeID_,rtrim(ltrim(A.Entrycode))as FullBarCode,'' as ColorID,'' as ColorBar,
                            '' as SizeID,'' as SizeBar,B.UnitID_,
                        Case B.UnitNum When '1' Then '1' Else '0' End AS SysRow,'' as Comment
                        From  PType A,Belrator_PTypeUnits B where A.Entrycode<>'' and A.TypeID=B.PTypeID_ And B.UnitNum='1';";
                RetBool = SQLiteFill.SQLiteDataFill(StrSql, "PTypeBarCode", connectstr);
                if (!RetBool) { return false; }
            }

            #endregion

            #region 导入往来单位信息

            if (BasicInfoType[2] == true)
            {
                // Receivable and payable totals are summed per BTypeID and left-joined, so a
                // business partner with no totals gets '0' for both.
                StrSql = @" Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,
                            UserCode,FullName,TelAndAddress as Area, Tel1 as Tel,LinkMan1 as Person,
                            LinkMobile1 as MoPhone,PostCode,TaxNumber,BankAndAcount as BankAccount,
                            BankName,Fax,Email, PyCode as NamePy,Price AS PriceType,Comment,
                            ''  ROWINDEX,isnull(B.ARTotal,'0') as ARTotal,isnull(B.APTotal,'0') as APTotal,
                            ARLimitTime AS ArApDate,'0' as IsClient
                            From BType 
                            left join  (Select BTypeID,Sum(ARTotal) as ARTotal,Sum(APTotal) as APTotal
                            From BType_ArApTotal Group by BTypeID) B 
                            on B.BTypeID=BType.TypeID
                            where TypeID<>'00000' 
                            and deleted!='1'";
                RetBool = SQLiteFill.SQLiteDataFill(StrSql, "BType", connectstr);
                if (!RetBool) { return false; }
            }
            #endregion

            #region 导入职员信息

            if (BasicInfoType[3] == true)
            {
                // IsEmployee is '0' only for TypeID 00001 and '1' for every other employee row.
                StrSql = @" Select STypeID as STypeID_,Case when TypeID='00001' Then '0' Else '1' End as IsEmployee,
                            TypeID as TypeID_,ParID,Leveal,
                            Sonnum,Soncount,UserCode,FullName,Tel,address as Area,Birthday,PyCode AS NamePy,Comment
                            From Employee where TypeID<>'00000' and deleted!='1'";
                RetBool = SQLiteFill.SQLiteDataFill(StrSql, "Employee", connectstr);
                if (!RetBool) { return false; }
            }

            #endregion

            #region 导入仓库信息

            if (BasicInfoType[4] == true)
            {
                // Warehouses are copied without the root record 00000 and without deleted rows.
                StrSql = @" Select STypeID as STypeID_,TypeID as TypeID_,ParID,Leveal,
                            Sonnum,Soncount,UserCode,FullName,PyCode AS NamePy,Comment
                            From Stock Where TypeID<>'00000' and deleted!='1'";
                RetBool = SQLiteFill.SQLiteDataFill(StrSql, "Stock", connectstr);
                if (!RetBool) { return false; }
            }

            #endregion

            #region 导入部门信息

            if (BasicInfoType[5] == true)
            {
                // Departments are all tagged with STypeID_ 00001.
                StrSql = @" Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,
                        Sonnum,Soncount,UserCode,FullName,PyCode AS NamePy,Comment 
                        From Department Where TypeID<>'00000' and deleted!='1'";
                RetBool = SQLiteFill.SQLiteDataFill(StrSql, "Department", connectstr);
                if (!RetBool) { return false; }
            }

            #endregion

            #region 导入库存量

            if (BasicInfoType[8] == true)
            {
                // Dates are converted with style 120 to yyyy-mm-dd hh:mi:ss text. Every stock row
                // is copied, with no deleted filter.
                StrSql = @" Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID,
                        GoodsNumber,convert(varchar(100),ProduceDate,120) as ProduceDate,
                        convert(varchar(100),ValidDate,120) as ValidDate,
                        convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder 
                        From GoodsStocks";
                RetBool = SQLiteFill.SQLiteDataFill(StrSql, "GoodsStocks", connectstr);
                if (!RetBool) { return false; }
            }

            #endregion

            #endregion

            // Reaching this line means every fill succeeded, so RetBool is true.
            return RetBool;
        }


    }
}
