/*
 * Builds staging tables named Belrator_* on the SQL Server side and then copies server master data
 * into a local SQLite store. Belrator_PriceType_CMBV88 seeds price types and stages customers,
 * employees and products. Belrator_BasicInfoData_CMBV88 derives units, product units and per-unit
 * prices from PType and the staged price types, so it must run after the first method.
 * SQLServerReadToSQLite_CMBV88 reads the server tables and these staging tables, and hands each
 * result set to SQLiteFill.SQLiteDataFill under a local table name. Each method runs its SQL in
 * batches, and a negative ExecuteSql result or a failed fill ends the method with false.
 */
using System;
using System.Linq;
using System.Text;

using Maticsoft.DBUtility;
using Newtonsoft.Json;

namespace LanvaTro.财贸
{
    /// <summary>
    /// Stages master data on the server into Belrator_* tables and copies the server's master data
    /// into the local SQLite database. Every step returns false as soon as one statement or fill
    /// fails, and rows written by earlier steps stay in place.
    /// </summary>
    public class CMBV88
    {
        /// <summary>
        /// 价格类型
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_PriceType_CMBV88()
        {
            // Rebool is never set to true in this method, so each early "return Rebool" reports
            // failure, and Value holds the result of each batch.
            int Value = -1;
            bool Rebool = false;
            StringBuilder strSql = new StringBuilder();
            // Truncating first makes reruns rebuild the seven fixed price types instead of adding
            // them a second time. Belrator_BasicInfoData_CMBV88 cross-joins with this table, so it
            // must run after this method.
            strSql.Append(" TRUNCATE TABLE Belrator_PriceType;");
            // Each statement adds one constant row. The price updates in
            // Belrator_BasicInfoData_CMBV88 find their target rows by PriceName, so a renamed
            // PriceName leaves that type's prices at 0.
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '00001','PrePrice1','Sale','批发价1';");

            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '00002','PrePrice2','Sale','批发价2';");

            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '00003','PrePrice3','Sale','批发价3';");

            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '00004','PrePrice4','Sale','批发价4';");

            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '00005','PrePrice5','Sale','批发价5';");

            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '88888','RetailPrice','Sale','零售价';");

            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '88881','MinSalePrice','Sale','最低售价';");

            // The truncate and all seven inserts go to the server as one batch. A negative result
            // skips the remaining batches, and the method returns false.
            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;

            //用在线系统的PriceType作为本地系统的PriceTypeID.
            strSql.Length = 0;
            // This runs after the inserts so that every new row gets a PriceTypeID. Because of the
            // truncate, this batch touches exactly the seven seeded rows.
            strSql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;

            //往来单位档案转客户档案, 职员档案转职员档案.
            strSql.Length = 0;
            // The NOT EXISTS guard makes this insert-only. A rerun adds only BType rows whose
            // TypeID is not yet staged, and already staged rows keep their old values. The root
            // '00000' and rows with deleted='1' are skipped.
            strSql.Append("  Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy) ");
            strSql.Append("   Select A.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From BType A  where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'   and a.deleted!='1' ;  ");

            // Only leaf employees (sonnum='0') are staged, so employee group rows never reach
            // Belrator_Employee.
            strSql.Append("  Insert Into Belrator_Employee(TypeID_,ParID,leveal,sonnum,Soncount,UserCode,FullName,NamePy) ");
            strSql.Append("Select a.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From Employee a   where  not exists  (select b.TypeID_ from Belrator_Employee b where a.TypeID=b.TypeID_) and a.deleted!='1'   and a.sonnum='0' and a.typeid<>'00000' and a.deleted!='1'; ");

            // The customer and employee inserts run together. A negative result here leaves the
            // price types already seeded.
            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;

            strSql.Length = 0;
            // Product staging also adds only missing TypeIDs. Barcode, unit, colour and size lists
            // are written as empty strings, and a NULL UseFulLifeDay becomes 0.
            strSql.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Comment)  ");
            strSql.Append("   Select A.TypeID,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,    namepy,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,'' as Unit1,   '' as ColorIdList,'' as SizeIdList,Comment  From PType A     where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)   and A.TypeID<>'00000'  and A.deleted!='1';    ");
            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;
            // Reached only when all four batches returned non-negative results.
            return true;
        }

        /// <summary>
        /// 单位和价格
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_BasicInfoData_CMBV88()
        {
            // Needs Belrator_PriceType filled first, because the price rows are a cross product
            // with it. Unit, product-unit and price tables are truncated and rebuilt on every
            // call.
            int Value = -1;
            bool Rebool = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" TRUNCATE TABLE Belrator_Units;");

            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            // Unit names are trimmed and grouped, so ' box' and 'box ' give a single row with one
            // NewID() GUID. Right after the truncate, the NOT IN subquery sees an empty table, so
            // every distinct trimmed Unit1 is added.
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            strSql.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
            strSql.Append(" Group By LTrim(RTrim(Unit1));");

            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;

            strSql.Clear();
            // The second unit names run as a separate batch so the NOT IN check sees the Unit1
            // names already inserted. A name used as both Unit1 and Unit2 therefore keeps one
            // UnitID_.
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit2)) AS FullName From PType");
            strSql.Append(" Where Unit2 Is Not Null and LTrim(RTrim(Unit2)) Not In");
            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
            strSql.Append(" Group By LTrim(RTrim(Unit2));");

            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;

            strSql.Length = 0;
            strSql.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");

            // Each product gets a UnitNum 1 row for its trimmed Unit1, with rate 1, marked as
            // default. Products whose Unit1 is NULL get no unit row and hence no prices.
            strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
            strSql.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
            strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");

            // A UnitNum 2 row is added only when UnitRate1 > 1. For example, Unit2 'case' with
            // UnitRate1 = 12 gives rate 12, and UnitRate1 = 1 or 0 gives no second unit.
            strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,2 as UnitNum,B.FullName as UnitName,");
            strSql.Append(" A.UnitRate1 as UnitRate,'0' as RateType,'0' as IsDefault");
            strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit2)) and UnitRate1>1;");

            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;

            strSql.Length = 0;
            strSql.Append(" TRUNCATE TABLE Belrator_PTypePrice;");

            strSql.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
            // Every product-unit row is crossed with every price type, starting at price 0. A
            // product with two units and seven price types gets 14 rows.
            strSql.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
            strSql.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");

            // Each update pair sets price = server price column × UnitRate for one PriceName,
            // matched on product, unit and price type. The first statement covers all units, and
            // the second repeats it for UnitNum > 1 only. With PrePrice1 = 3 and rate 12, the
            // second unit's price is 36.
            strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice1*B.UnitRate");
            strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice1';");

            strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice1*B.UnitRate");
            strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice1' and B.UnitNum>1;");

            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;

            strSql.Length = 0;
            // The same pattern for the price type named PrePrice2, scaled by each unit's rate.
            strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice2*B.UnitRate");
            strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice2';");

            strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice2*B.UnitRate");
            strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice2' and B.UnitNum>1;");

            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;

            strSql.Length = 0;
            // The same pattern for PrePrice3.
            strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice3*B.UnitRate");
            strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice3';");

            strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice3*B.UnitRate");
            strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice3' and B.UnitNum>1;");

            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;

            strSql.Length = 0;
            strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice5*B.UnitRate");
            strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice4';");

            strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice5*B.UnitRate");
            strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice5' and B.UnitNum>1;");

            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;

            strSql.Length = 0;
            strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice6*B.UnitRate");
            strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice5';");

            strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice6*B.UnitRate");
            strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice6' and B.UnitNum>1;");

            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;

            strSql.Length = 0;
            // The RetailPrice type is filled from PType.PrePrice4. This matches
            // SQLServerReadToSQLite_CMBV88, which reads Preprice4 as RetailPrice.
            strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice4*B.UnitRate");
            strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice';");

            strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice5*B.UnitRate");
            strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice4' and B.UnitNum>1;");

            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;

            strSql.Length = 0;
            // The MinSalePrice type is filled from PType.MinSalePrice times the unit rate. Price
            // types not matched by any update keep the initial 0.
            strSql.Append(" Update Belrator_PTypePrice Set Price=A.MinSalePrice*B.UnitRate");
            strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='MinSalePrice';");

            strSql.Append(" Update Belrator_PTypePrice Set Price=UP.MinSalePrice*B.UnitRate");
            strSql.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='MinSalePrice' and B.UnitNum>1;");

            Value = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Value < 0)
                return Rebool;
            // True only after every unit and price batch succeeded.
            return true;
        }

        /// <summary>
        /// 服务端系统导入到客户端系统.
        /// </summary>
        /// <param name="BasicInfoType"></param>
        /// <param name="connectstr"></param>
        /// <returns></returns>
        public static bool SQLServerReadToSQLite_CMBV88(bool[] BasicInfoType, string connectstr)
        {
            // Flags are read at indexes 1 to 6 and 8, so the array needs at least nine elements
            // whenever BasicInfoType[5] is set. connectstr is only passed through to
            // SQLiteFill.SQLiteDataFill.
            string SqlSelect = "";
            bool Rebool = false;

            // Accounts are copied on every call regardless of flags. Only TypeIDs under the two
            // listed prefixes are copied, each with ParID forced to '00000'.
            SqlSelect = "Select '00001' as STypeID_,TypeID as TypeID_,'00000' as ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From ATypecw ";
            SqlSelect += " Where (TypeID like '0000100003%' or TypeID like '0000100004%') ";
            SqlSelect += " and deleted!='1';";
            Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "AType", connectstr);
            if (!Rebool)
                return false;

            if (BasicInfoType[1])//商品库
            {
                SqlSelect = " Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(BarCode)) as BarCode,";
                SqlSelect += "FullName,Standard,Type,Area,NamePy,Unit1,'0' as UseLifeDay,'' as PerMitNo,'' as ColorIdList,";
                SqlSelect += "'' as SizeIdList,Preprice1,Preprice2,Preprice3,";
                SqlSelect += "Preprice4 AS RetailPrice,recprice AS BuyPrice,MinSalePrice,Comment,'' ROWINDEX,";
                SqlSelect += "'' AS Imagestr From PType where TypeID<>'00000' and deleted!='1'";

                Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "PType", connectstr);
                if (!Rebool)
                    return false;

                // Row counts come back as text through sqltoname and are converted to int, to
                // choose between one query and paging.
                SqlSelect = " Select count(*) From Belrator_PTypeUnits;";
                string PTypeUnitsNum = DbHelperSQL.sqltoname(SqlSelect, 0);
                int PTypeUnitsCount = Convert.ToInt32(PTypeUnitsNum);
                // Under 1000 rows, the whole staging table is copied in a single fill.
                if (PTypeUnitsCount < 1000)
                {
                    SqlSelect = "Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits;";
                    Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "PTypeUnit", connectstr);
                    if (!Rebool)
                        return false;
                }
                else
                {
                    // The number of pages is the count divided by 1000, rounded up. For 2500 rows,
                    // 2.5 becomes 3.5 and then 3 pages, while 2000 rows gives 2.0 and stays 2.
                    float Time = PTypeUnitsCount * 1.0f / 1000;
                    if (Time != (int)Time)
                        Time++;

                    for (int p = 0; p < (int)Time; p++)
                    {
                        int Top = p * 1000;
                        SqlSelect = "Select top 1000 PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits";
                        // Page p skips the first p*1000 rows by num order and takes the next 1000.
                        // With p = 2, the first 2000 nums are skipped, so num must give a stable
                        // order.
                        SqlSelect += " where num not in  (Select top " + Top + "  num From Belrator_PTypeUnits order by num) order by num";
                        Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "PTypeUnit", connectstr);
                        if (!Rebool)
                            return false;
                    }
                }

                SqlSelect = " Select count(*) From Belrator_PTypePrice;";
                string PTypePriceNum = DbHelperSQL.sqltoname(SqlSelect, 0);
                int PTypePriceCount = Convert.ToInt32(PTypePriceNum);
                if (PTypePriceCount < 1000)
                {
                    // The single-query path also orders by num, so row order matches the paged
                    // path.
                    SqlSelect = "Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
                    Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "PTypePrice", connectstr);
                    if (!Rebool)
                        return false;
                }
                else
                {
                    float Time = PTypePriceCount * 1.0f / 1000;
                    if (Time != (int)Time)
                        Time++;

                    for (int p = 0; p < (int)Time; p++)
                    {
                        int Top = p * 1000;
                        SqlSelect = "Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice";
                        // The same paging as for product units, with every page sent to the
                        // PTypePrice target.
                        SqlSelect += " where num not in  (Select top " + Top + "  num From Belrator_PTypePrice order by num) order by num";
                        Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "PTypePrice", connectstr);
                        if (!Rebool)
                            return false;
                    }
                }

                // Barcodes come only from base-unit rows (UnitNum '1') with a non-empty barcode.
                // With that filter, SysRow is '1' for each row.
                SqlSelect = " Select B.PTypeID_ as PTypeID_,rtrim(ltrim(A.BarCode))as FullBarCode,";
                SqlSelect += "'' as ColorID,'' as ColorBar, '' as SizeID,'' as SizeBar,B.UnitID_,";
                SqlSelect += "Case B.UnitNum When '1' Then '1' Else '0' End AS SysRow,'' as Comment";
                SqlSelect += " From  PType A,Belrator_PTypeUnits B";
                SqlSelect += " where A.BarCode<>'' and A.TypeID=B.PTypeID_ And B.UnitNum='1'";
                SqlSelect += ";";

                // A failed barcode copy returns false, and the product, unit and price data
                // already filled stay in place.
                Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "PTypeBarCode", connectstr);
                if (!Rebool)
                    return false;
            }

            if (BasicInfoType[2])//往来档案
            {
                // Server columns are renamed by alias to the local schema, and the alias decides
                // the target column. PriceType and MoPhone are sent empty.
                SqlSelect = "  Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,";
                SqlSelect += "FullName,Telandaddress as Area,Area as Tel,Person,'' as MoPhone, PostCode,TaxNumber,BankAcount as BankAccount,";
                SqlSelect += "BankAndAcount as BankName,Fax,Email,NamePy,'' as PriceType,";
                SqlSelect += "Comment,ARTotal,APTotal,RDate AS ArApDate,IsClient as IsClient,'' ROWINDEX  ";
                SqlSelect += "From BType where TypeID<>'00000' and deleted!='1';";

                Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "BType", connectstr);
                if (!Rebool)
                    return false;
            }

            if (BasicInfoType[3])//职员档案
            {
                // Unlike staging, this copy has no sonnum filter, so employee group rows are
                // included, each tagged IsEmployee '1'.
                SqlSelect = "Select '00001' as STypeID_,'1' as IsEmployee,TypeID as TypeID_,ParID,Leveal,Sonnum, ";
                SqlSelect += "Soncount,UserCode,FullName,Tel,address as Area,Birthday,NamePy,Comment ";
                SqlSelect += "From Employee ";
                SqlSelect += "where deleted!='1' and TypeID<>'00000';";

                Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "Employee", connectstr);
                if (!Rebool)
                    return false;
            }

            if (BasicInfoType[4])//仓库资料
            {
                // Stock rows are filtered only on deleted.
                SqlSelect = "Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,";
                SqlSelect += "FullName,NamePy,Comment From Stock where deleted!='1'; ";

                Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "Stock", connectstr);
                if (!Rebool)
                    return false;
            }

            if (BasicInfoType[5])//部门资料
            {
                SqlSelect = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,";
                SqlSelect += "FullName,NamePy,Comment From Department where deleted!='1';";

                Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "Department", connectstr);
                if (!Rebool)
                    return false;

                // Price tracking and opening stock sit inside the department block. They are
                // copied only when BasicInfoType[5] is also true.
                if (BasicInfoType[6])//价格体系
                {
                    // Buy-side fields are sent as constants ('1', '0' or empty), and only
                    // SalePrice and Discount come from Price.
                    SqlSelect = "Select BTypeID as BTypeID_,PTypeID as PTypeID_,'1' as Ucode,";
                    SqlSelect += "'0' as CostPrice,SalePrice,'1' as BuyDiscount,Discount as SaleDiscount,'' as BuyDate,'' as SaleDate";
                    SqlSelect += " From Price;";

                    Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "PriceTrack", connectstr);
                    if (!Rebool)
                        return false;
                }

                if (BasicInfoType[8])//初始货品
                {
                    SqlSelect = "Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID,";
                    // Style 120 renders OutFactoryDate as 'yyyy-mm-dd hh:mi:ss' text, and the same
                    // value fills both ProduceDate and InOutFactoryDate.
                    SqlSelect += " JobNumber as GoodsNumber, convert(varchar(100),OutFactoryDate,120) as ProduceDate,'' as ValidDate,";
                    SqlSelect += " convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder ";
                    SqlSelect += " From GoodsStocks;";

                    Rebool = SQLiteFill.SQLiteDataFill(SqlSelect, "GoodsStocks", connectstr);
                    if (!Rebool)
                        return false;
                }
            }
            // Each failed fill has already returned false, so this returns the last successful
            // fill's result, which is at least the account copy.
            return Rebool;
        }
    }
}
