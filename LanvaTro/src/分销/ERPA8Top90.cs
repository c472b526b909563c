/*
 * Builds intermediate Belrator_* tables in the ERP's SQL Server database and copies ERP and
 * Belrator data into a local SQLite store. Belrator_PriceType_ERPV3II90 writes the fixed set of
 * price-type rows. Belrator_BasicInfoData_ERPV3II90 then builds unit rows, per-product unit rows
 * and a product-by-unit-by-price-type price grid, which depends on those price types already
 * existing. The Get*type methods return source rows not yet present in the matching Belrator
 * table. SQLServerReadToSQLite_ERPV3II90 passes ERP queries and the Belrator tables to
 * SQLiteFill.SQLiteDataFill. Each method stops at the first failed step and skips the steps after
 * it.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using Maticsoft.DBUtility;

namespace LanvaTro.分销
{
    //ERPA8系列方案工具Top90
    public class ERPA8Top90
    {
        /// <summary>
        /// Every member is static, so an instance holds no state and is never needed to call them.
        /// </summary>
        public ERPA8Top90()
        { }
        #region 价格类型 创建表 Belrator_PriceType
        /// <summary>
        /// Empties Belrator_PriceType and re-inserts the fixed price types: buy prices 10001 to
        /// 10005, top buy 11111, sale prices 00001 to 00010, retail 88888, low sale 88881 and top
        /// sale 88889, 19 rows in all. It then adds missing unit names. It returns false as soon as
        /// any ExecuteSql result is negative, and true after the last step.
        /// </summary>
        public static bool Belrator_PriceType_ERPV3II90()
        {
            // Holds the ExecuteSql result; only a negative value is treated as failure, so a
            // statement touching zero rows still counts as success.
            int In_Result = -1;
            bool result = false;
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            // Deleting every row first lets the method run again without stacking a second copy of
            // each code.
            strSQL.Append("Delete From Belrator_PriceType;");
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return result;

            strSQL.Length = 0;
            // The loop runs for i from 1 to 5, building codes as '1000' plus i; for example, i = 3
            // gives '10003' with PriceName 'PreBuyPrice3'. All five inserts go to the server as
            // one batch.
            for (int i = 1; i < 6; i++)
            {
                strSQL.Append("  Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSQL.Append(" Select '1000" + i + "','PreBuyPrice" + i + "','Buy','预售进价" + i + "';");
            }
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return result;
            strSQL.Length = 0;
            strSQL.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSQL.Append(" Select '11111','TopBuyPrice','Buy','最高进价';");
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return result;
            strSQL.Length = 0;
            string pricetype = "";
            // The loop runs for i from 1 to 10, and the padding keeps every code five characters
            // long: i = 9 gives '00009' and i = 10 gives '00010'. Only these sale rows set IsUsed
            // to '1' and an empty comment.
            for (int i = 1; i < 11; i++)
            {
                if (i < 10)
                {
                    pricetype = "0000" + i;
                }
                else
                {
                    pricetype = "000" + i;
                }
                strSQL.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName,IsUsed,comment)");
                strSQL.Append(" Select '" + pricetype + "','PreSalePrice" + i + "','Sale','预售售价" + i + "','1','';");
            }
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return result;

            strSQL.Length = 0;
            strSQL.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSQL.Append(" Select '88888','RetailPrice','Sale','零售价';");
            strSQL.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSQL.Append(" Select '88881','LowSalePrice','Sale','最低售价';");
            strSQL.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSQL.Append(" Select '88889','TopSalePrice','Sale','最高售价';");
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return result;

            strSQL.Length = 0;
            // Copies each code into PriceTypeID so both columns hold the same value, for example
            // '88888'.
            strSQL.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return result;

            //将价格类型名称换成自定义名称
            strSQL.Length = 0;
            // Rows whose PriceName has no matching FiledName in PriceNameSet keep the FullName
            // written by the inserts above.
            strSQL.Append(" update Belrator_PriceType set fullname=PriceNameSet.SetName from  PriceNameSet where   PriceNameSet.FiledName= PriceName ; ");
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return result;
            // A new builder is used here instead of resetting Length; either way the buffer starts
            // empty.
            strSQL = new System.Text.StringBuilder();
            strSQL.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName ,zalteliotime) ");
            // Adds each trimmed unit name used by products that is not yet in Belrator_Units, with
            // the current local time as text in zalteliotime. Grouping on the trimmed name gives
            // one row per name, so ' box' and 'box ' become a single 'box' row.
            strSQL.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(b.FullName)) AS FullName,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' ");
            strSQL.Append(" From PType a, PType_Units b, PType_Units_Ext c ");
            strSQL.Append(" Where a.typeId=c.PtypeID and c.UnitsId=b.UnitsId and b.FullName Is Not Null and LTrim(RTrim(b.FullName)) Not In ");
            strSQL.Append(" (Select Distinct FullName From Belrator_Units) ");
            strSQL.Append(" Group By LTrim(RTrim(b.FullName)); ");
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return result;
            return true;
        }
        #endregion

        #region 商品 计量单位 价格 Belrator_Units Belrator_Stock  Belrator_Department  Belrator_Employee  Belrator_BType   Belrator_Atype Belrator_PriceType Belrator_PTypeUnits  Belrator_PTypePrice

        /// <summary>
        /// Fills unit and price data from the ERP product tables in the following order. It adds
        /// missing unit names, rebuilds Belrator_PTypeUnits, then rebuilds Belrator_PTypePrice with
        /// one zero-price row per unit row and price type. Next it copies each ERP price scaled by
        /// the unit rate, and finally marks the default sale and buy price types. The price grid
        /// needs Belrator_PriceType already filled.
        /// </summary>
        public static bool Belrator_BasicInfoData_ERPV3II90()
        {
            int In_Result = -1;
            bool inret = false;

            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            // Same unit insert as in the price-type method, but without the zalteliotime stamp.
            strSQL.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName) ");
            strSQL.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(b.FullName)) AS FullName ");
            strSQL.Append(" From PType a, PType_Units b, PType_Units_Ext c ");
            strSQL.Append(" Where a.typeId=c.PtypeID and c.UnitsId=b.UnitsId and b.FullName Is Not Null and LTrim(RTrim(b.FullName)) Not In ");
            strSQL.Append(" (Select Distinct FullName From Belrator_Units) ");
            strSQL.Append(" Group By LTrim(RTrim(b.FullName)); ");
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return inret;

            strSQL.Length = 0;
            // Product units are rebuilt from scratch and matched to Belrator_Units by trimmed
            // name. The unit insert above has to run first, or products using new unit names get
            // no unit rows.
            strSQL.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");
            // UnitNum takes the ERP UnitsId, RateType is fixed at '0' and IsDefault copies
            // IsDefaultUnit.
            strSQL.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault) ");
            strSQL.Append(" Select A.TypeID as PTypeID_,B.UnitID_,d.UnitsId  as UnitNum,B.FullName as UnitName, ");
            strSQL.Append(" C.Rate as UnitRate,'0' as RateType,c.IsDefaultUnit as IsDefault ");
            strSQL.Append(" From PType A,Belrator_Units B, PType_Units_Ext c,PType_Units d ");
            strSQL.Append(" where a.typeId=c.PtypeID and c.UnitsId=d.UnitsId   ");
            strSQL.Append(" and  B.FullName=LTrim(RTrim(d.FullName)); ");
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return inret;
            strSQL.Length = 0;
            // The insert below is a cross join: 200 unit rows and 19 price types produce 3800
            // rows, all with price 0. A price type with no update below keeps 0.
            strSQL.Append(" TRUNCATE TABLE Belrator_PTypePrice;");
            strSQL.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
            strSQL.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
            strSQL.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return inret;
            strSQL.Length = 0;
            // Each stored price is the base price times the unit rate; PreBuyPrice2 = 5 with
            // UnitRate 12 stores 60 for that unit. An update only reaches rows whose price type
            // has the matching PriceName and whose product has a PType_Price row. The five buy
            // updates and the top buy update go out as one batch.
            for (int i = 1; i < 6; i++)
            {
                strSQL.Append(" Update Belrator_PTypePrice Set Price=A.PreBuyPrice" + i + "*B.UnitRate");
                strSQL.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
                strSQL.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                strSQL.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                strSQL.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PreBuyPrice" + i + "';");
            }
            //并将最高进价写入到最高进价字段中。
            strSQL.Append(" Update Belrator_PTypePrice Set Price=A.TopBuyPrice*B.UnitRate");
            strSQL.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSQL.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSQL.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSQL.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TopBuyPrice';");
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return inret;
            // Sale prices go out as one statement per pass. If the PreSalePrice4 statement fails,
            // prices 1 to 3 are already written and the method returns false.
            for (int i = 1; i < 11; i++)
            {
                strSQL.Length = 0;
                strSQL.Append(" Update Belrator_PTypePrice Set Price=A.PreSalePrice" + i + "*B.UnitRate");
                strSQL.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
                strSQL.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                strSQL.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                strSQL.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PreSalePrice" + i + "';");
                In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
                if (In_Result < 0)
                    return inret;
            }
            strSQL.Length = 0;
            // Retail, top sale and low sale prices go out together as one batch of three updates.
            strSQL.Append(" Update Belrator_PTypePrice Set Price=A.RetailPrice*B.UnitRate");
            strSQL.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSQL.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSQL.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSQL.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice';");
            strSQL.Append(" Update Belrator_PTypePrice Set Price=A.TopSalePrice*B.UnitRate");
            strSQL.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSQL.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSQL.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSQL.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TopSalePrice';");
            strSQL.Append(" Update Belrator_PTypePrice Set Price=A.LowSalePrice*B.UnitRate");
            strSQL.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSQL.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSQL.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSQL.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='LowSalePrice';");
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return inret;
            //修改售价类型
            strSQL.Length = 0;
            string SalePriceType = ""; //查找系统资料中选定的售价字段类型
            // sqltoname returns column 0 of the query result as text, and that text is placed into
            // the WHERE literal below. If it matches no PriceName, no row is marked as the default
            // sale price.
            SalePriceType = Maticsoft.DBUtility.DbHelperSQL.sqltoname("select TypeValues from Belrator_Sysdata where TypeName='SalePriceType'  ", 0);
            // Clearing Type on every row first means only the rows updated next carry a default
            // marker. The buy default is fixed to PreBuyPrice1.
            strSQL.Append(" Update Belrator_PriceType Set Type='';");
            // The sale default is the price type whose PriceName equals the TypeValues stored
            // under SalePriceType in Belrator_Sysdata.
            strSQL.Append(" Update Belrator_PriceType Set Type='DefaultSalePrice'");
            strSQL.Append(" Where PriceName='" + SalePriceType + "';");
            strSQL.Append(" Update Belrator_PriceType Set Type='DefaultBuyPrice' ");
            strSQL.Append(" Where PriceName='PreBuyPrice1';");
            In_Result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSQL.ToString());
            if (In_Result < 0)
                return inret;
            return true;
        }
        #endregion

        #region 获取单位往来
        /// <summary>
        /// 获取单位往来
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBtype()
        {
            // This empty table is replaced by Tables[0], the first result set of the query.
            DataTable dt = new DataTable();
            // Lists units not yet imported into Belrator_Customer. TypeID '00000' and rows with
            // deleted = '1' are left out.
            string strsql = @"  Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ";
            dt = Maticsoft.DBUtility.DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }
        #endregion

        #region 获取商品信息
        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetPtype()
        {
            DataTable dt = new DataTable();
            // Lists goods not yet in Belrator_PType. The barcode, permit number, unit and
            // color/size columns are returned empty.
            string strsql = @"  Select A.TypeID TypeID_,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,name,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1, '' as ColorIdList,'' as SizeIdList,Comment  From PType A   where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)   and A.TypeID<>'00000' and A.deleted!='1'   ";
            dt = Maticsoft.DBUtility.DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }
        #endregion

        #region 获取仓库
        /// <summary>
        /// 获取仓库
        /// </summary>
        /// <returns></returns>
        public static DataTable GetKtype()
        {
            DataTable dt = new DataTable();
            // Lists warehouses from Stock that are not yet in Belrator_Stock. Unlike GetBtype and
            // GetPtype, it keeps only rows with deleted = '0' instead of excluding '1'. It also
            // returns deleted and an empty STypeID_ column.
            string strsql = @"  Select '' STypeID_, A.typeId TypeID_,ParID,Leveal,a.sonnum,Soncount,a.UserCode,a.FullName, a.Name,a.Comment,a.deleted From Stock A  where  not exists (select TypeID_ from Belrator_Stock  b where a.typeId=b.TypeID_)  and A.typeId<>'00000' and A.deleted='0'  ";
            dt = Maticsoft.DBUtility.DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }
        #endregion

        #region 获取部门
        /// <summary>
        /// 获取部门
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAtype()
        {
            DataTable dt = new DataTable();
            // Lists departments from Atype not yet in Belrator_ATYPE, again keeping only deleted =
            // '0'.
            string strsql = @"  Select '' STypeID_,typeId TypeID_,ParID,leveal,Sonnum,Soncount,UserCode,FullName,A.Name,Comment,total,total00, deleted,'' rowindex From Atype A  where  not exists (select TypeID_ from Belrator_ATYPE  b where a.typeId=b.TypeID_)  and A.typeId<>'00000' and A.deleted='0'  ";
            dt = Maticsoft.DBUtility.DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }
        #endregion

        #region SQLServerReadToSQLite 到本地数据库表
        /// <summary>
        /// SQLServerReadToSQLiteERPV3II90
        /// </summary>
        /// <returns>if true sccess</returns>
        public static bool SQLServerReadToSQLite_ERPV3II90(bool[] BasicInfoType, string connectstr, string editionname)
        {
            // Every query is passed to SQLiteFill.SQLiteDataFill with a target table name and
            // connectstr. The method returns false at the first fill that fails. AType and SType
            // are filled before any flag is checked; the other sets follow BasicInfoType indexes
            // 1, 2, 3, 4, 5 and 8, and editionname only changes the goods query.
            string strSQL = "";
            bool bl = false;
            // AType takes Ac_Items rows of TypeName 'B' plus 'E' rows whose parent code starts
            // with '0000400003'. Only a ParID exactly equal to '0000400003' is rewritten to
            // '00002'; deeper rows keep their own ParID.
            strSQL = @"Select AD.STypeID AS STypeID_,A.nTypeId as TypeID_, Case When A.nParId='0000400003' Then '00002' Else A.nParId End as ParID,A.Leveal as Leveal,a.SonNum as Sonnum, A.SonCount as Soncount,A.UserCode,FullName,PyCode as NamePy,Comment From Ac_Items A,Ac_Items_Detail AD Where A.NID=AD.NID And (A.TypeName='B' OR (A.TypeName='E' AND A.nParId LIKE '0000400003%')) ;";
            bl = SQLiteFill.SQLiteDataFill(strSQL, "AType", connectstr);
            if (!bl)
                return false;
            // SType leaves out rows with deleted = '1' and sends Type, TypeName and MoPhone as
            // empty text.
            strSQL = @"Select TypeID as TypeID_,'' AS Type,'' AS TypeName,ParID,Leveal,Sonnum,Soncount,  UserCode,FullName,Address, LinkMan as Person,Tel,'' as MoPhone,PyCode as NamePy,  Comment From SType where  deleted!='1'; ";
            bl = SQLiteFill.SQLiteDataFill(strSQL, "SType", connectstr);
            if (!bl)
                return false;
            // Goods go only when index 1 is set. Index 8 is read below, so the array needs at
            // least 9 elements.
            if (BasicInfoType[1] == true)
            {
                // For the listed edition names ROWINDEX comes from SortID, and every other edition
                // sends it empty; the two queries are otherwise the same. Preprice4 becomes
                // RetailPrice, recprice becomes BuyPrice and MinSalePrice is fixed at 0.
                if (editionname == "ERPV3IITop95" || editionname == "ERPV3IITop96" || editionname == "ERPV3IITop97" || editionname == "ERPV3IITop98" || editionname == "ERPV3IITop981" || editionname == "ERPV3IITop982"||editionname == "ERPV1V10"||editionname == "ERPV1V12")
                {
                    //专版
                    strSQL = @" Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(Entrycode)) as BarCode,FullName,Standard,Type, Area,PyCode as NamePy,Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,'' as ColorIdList,'' as SizeIdList,Preprice1,Preprice2,Preprice3, Preprice4 AS RetailPrice,recprice AS BuyPrice,0 AS MinSalePrice,Comment, '' AS Imagestr,SortID ROWINDEX  From PType  where TypeID<>'00000'  and deleted!='1'";
                }
                else
                {
                    //通用版本
                    strSQL = @" Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(Entrycode)) as BarCode,FullName,Standard,Type, Area,PyCode as NamePy,Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,'' as ColorIdList,'' as SizeIdList,Preprice1,Preprice2,Preprice3, Preprice4 AS RetailPrice,recprice AS BuyPrice,0 AS MinSalePrice,Comment, '' AS Imagestr,'' ROWINDEX  From PType  where TypeID<>'00000'  and deleted!='1'";
                }
                bl = SQLiteFill.SQLiteDataFill(strSQL, "PType", connectstr);
                if (!bl)
                    return false;
                //&&&&&&&&&&&&&&&&&&开始取商品与单位的分段数据&&&&&&&&&&&&&&&&&&
                strSQL = @" Select count(*) From Belrator_PTypeUnits;";
                string RowCount = Maticsoft.DBUtility.DbHelperSQL.sqltoname(strSQL, 0);
                // The count comes back as text from sqltoname and is parsed here. Under 1000 rows
                // are read at once; larger tables are read in 1000-row pages.
                int RowOrder = Convert.ToInt32(RowCount);
                if (RowOrder < 1000)
                {
                    strSQL = @"Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits;";
                    bl = SQLiteFill.SQLiteDataFill(strSQL, "PTypeUnit", connectstr);
                    if (!bl)
                        return false;
                }
                else
                {
                    // The page count is rows divided by 1000, rounded up. With 2500 rows the
                    // quotient 2.5 is not whole, so it becomes 3.5 and the cast gives 3 pages.
                    // With 3000 rows the quotient is exactly 3.0 and gives 3 pages.
                    float rowordre = RowOrder / 1000f;
                    if ((int)rowordre != (RowOrder / 1000f))
                    {
                        rowordre++;
                    }

                    for (int i = 0; i < (int)rowordre; i++)
                    {
                        // Page i skips the first i*1000 num values in num order and takes the next
                        // 1000. Page 0 uses top 0 and skips nothing; page 2 skips 2000. Each page
                        // is a separate fill into PTypeUnit.
                        int R0 = i * 1000;
                        strSQL = "Select top 1000 PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits where num not in "
                                 + " (Select top " + R0 + "  num From Belrator_PTypeUnits order by num) order by num";
                        bl = SQLiteFill.SQLiteDataFill(strSQL, "PTypeUnit", connectstr);
                        if (!bl)
                            return false;
                    }
                }
                //&&&&&&&&&&&&&&&&&&开始取商品单位与价格类型数据&&&&&&&&&&&&&&&&&&
                strSQL = @" Select count(*) From Belrator_PTypePrice;";
                string RowCount1 = Maticsoft.DBUtility.DbHelperSQL.sqltoname(strSQL, 0);
                int RowOrder1 = Convert.ToInt32(RowCount1);
                // Same count and paging for the price grid; this single read is ordered by num,
                // while the single unit read above is not.
                if (RowOrder1 < 1000)
                {
                    strSQL = @"Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
                    bl = SQLiteFill.SQLiteDataFill(strSQL, "PTypePrice", connectstr);
                    if (!bl)
                        return false;
                }
                else
                {
                    float rowordre = RowOrder1 / 1000f;
                    if ((int)rowordre != (RowOrder1 / 1000f))
                    {
                        rowordre++;
                    }

                    for (int i = 0; i < (int)rowordre; i++)
                    {
                        int R0 = i * 1000;
                        strSQL = "Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice where num not in "
                                 + " (Select top " + R0 + "  num From Belrator_PTypePrice order by num) order by num";
                        bl = SQLiteFill.SQLiteDataFill(strSQL, "PTypePrice", connectstr);
                        if (!bl)
                            return false;
                    }
                }
                // The first half of the union takes barcodes from PType_Units_Ext for unit rows
                // with UnitNum '1' whose ext Rate equals the unit rate; SysRow therefore comes out
                // '1'. The second half takes each product's own Entrycode with an empty UnitID_.
                // Empty barcodes are skipped, and UNION ALL keeps a code that appears in both
                // halves.
                strSQL = @"Select B.PTypeID_ as PTypeID_,rtrim(ltrim(pu.Entrycode))as FullBarCode,'' as ColorID,'' as ColorBar,  '' as SizeID,'' as SizeBar,B.UnitID_,Case B.UnitNum When '1' Then '1' Else '0' End AS SysRow,'' as Comment From   Belrator_PTypeUnits B, PType A LEFT JOIN PType_Units_Ext pu ON a.typeId=pu.PtypeID   where pu.Entrycode<>'' and A.TypeID=B.PTypeID_ And B.UnitNum='1'  AND b.PTypeID_=pu.PtypeID AND a.typeId=pu.PtypeID   AND pu.Rate=b.UnitRate  union ALL  Select a.TypeID as PTypeID_,rtrim(ltrim(A.Entrycode))as FullBarCode,'' as ColorID,'' as ColorBar,  '' as SizeID,'' as SizeBar,'' AS UnitID_, '1'   AS SysRow,'' as Comment From   PType A  where A.Entrycode<>'' ; ";
                bl = SQLiteFill.SQLiteDataFill(strSQL, "PTypeBarCode", connectstr);
                if (!bl)
                    return false;
            }
                //基本资料
                if (BasicInfoType[2] == true)
                {
                    // The ERP Price setting maps to price-type codes: '3' gives '00003', '11'
                    // gives retail '88888', '12' gives top sale '88889' and '13' gives low sale
                    // '88881'. '0' gives empty text, and an unlisted value gives NULL. AR and AP
                    // totals are summed per BTypeID and default to '0' when the unit has no rows.
                    strSQL = @" Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,TelAndAddress as Area, Tel1 as Tel,LinkMan1 as Person,LinkMobile1 as MoPhone,PostCode,TaxNumber,BankAndAcount as BankAccount,BankName,Fax,Email, PyCode as NamePy,Case Price When '0' Then '' WHEN '1' THEN '00001' WHEN '2' THEN '00002' WHEN '3' THEN '00003' WHEN '4' THEN '00004' WHEN '5' THEN '00005'  WHEN '6' THEN '00006' WHEN '7' THEN '00007' WHEN '8' THEN '00008' WHEN '9' THEN '00009' WHEN '10' THEN '00010' WHEN '12' THEN '88889' WHEN '13' THEN '88881' WHEN '11' THEN '88888'  End  AS PriceType,Comment,'' ROWINDEX,isnull(B.ARTotal,'0') as ARTotal,isnull(B.APTotal,'0') as APTotal,ARLimitTime AS ArApDate,'0' as IsClient From BType left join  (Select BTypeID,Sum(ARTotal) as ARTotal,Sum(APTotal) as APTotal From BType_ArApTotal Group by BTypeID) B  on B.BTypeID=BType.TypeID where TypeID<>'00000' and deleted!='1'";
                    bl = SQLiteFill.SQLiteDataFill(strSQL, "BType", connectstr);
                    if (!bl)
                        return false;
                }
                if (BasicInfoType[3] == true)
                {
                    // IsEmployee is '0' only for TypeID '00001' and '1' for every other employee.
                    strSQL = @" Select STypeID as STypeID_,Case when TypeID='00001' Then '0' Else '1' End as IsEmployee, TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Tel,address as Area,Birthday,PyCode AS NamePy,Comment From Employee where TypeID<>'00000' and deleted!='1'";
                    bl = SQLiteFill.SQLiteDataFill(strSQL, "Employee", connectstr);
                    if (!bl)
                        return false;
                }
                if (BasicInfoType[4] == true)
                {
                    // Unlike GetKtype, this query excludes only deleted = '1'.
                    strSQL = @" Select STypeID as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,PyCode AS NamePy,Comment From Stock Where TypeID<>'00000' and deleted!='1'";
                    bl = SQLiteFill.SQLiteDataFill(strSQL, "Stock", connectstr);
                    if (!bl)
                        return false;
                }
                if (BasicInfoType[5] == true)
                {
                    // STypeID_ is fixed to '00001' instead of being read from Department.
                    strSQL = @" Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,PyCode AS NamePy,Comment From Department Where TypeID<>'00000' and deleted!='1'";
                    bl = SQLiteFill.SQLiteDataFill(strSQL, "Department", connectstr);
                    if (!bl)
                        return false;
                }
                //数量默认值
                if (BasicInfoType[8] == true)
                {
                    // Copies every GoodsStocks row without a deleted filter. Dates become text
                    // through CONVERT style 120 (yyyy-mm-dd hh:mi:ss), and OutFactoryDate is sent
                    // as InOutFactoryDate.
                    strSQL = @" Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID, GoodsNumber,convert(varchar(100),ProduceDate,120) as ProduceDate, convert(varchar(100),ValidDate,120) as ValidDate, convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder From GoodsStocks";
                    bl = SQLiteFill.SQLiteDataFill(strSQL, "GoodsStocks", connectstr);
                    if (!bl)
                        return false;
                }
            // If no flag is set, bl still holds the successful SType result, so true means every
            // attempted copy succeeded.
            return bl;
        }
        #endregion
    }
}
