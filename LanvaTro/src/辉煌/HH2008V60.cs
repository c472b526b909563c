/*
 * Builds staging tables with the Belrator_ prefix from an existing sales database, then copies
 * master data from it into a SQLite database. Belrator_PriceType_HH2008V60 resets the four price
 * types and refreshes the customer, employee and product staging rows.
 * Belrator_BasicInfoData_HH2008V60 then derives units, per-product units and per-unit prices from
 * them, and it needs the price types already in place. SQLServerReadToSQLite_HH2008V60 reads both
 * source tables and those staging tables and hands each query to SQLiteFill with the caller's
 * connection string. All three methods stop at the first failed step and report it only as false;
 * nothing here undoes the steps that already ran.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;

using Maticsoft.DBUtility;
using LanvaTro.辉煌;

namespace LanvaTro.辉煌
{
    /// <summary>
    /// Holds only static methods and no state. The two preparation methods run price types first;
    /// the SQLite export then reads the Belrator_PTypeUnits and Belrator_PTypePrice rows they
    /// build.
    /// </summary>
    public class HH2008V60
    {
        #region  1.0 系统基础数据表准备
        /// <summary>
        /// 价格基础信息表 价格类型
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_PriceType_HH2008V60()
        {
            // RecordLen keeps the result of the last ExecuteSql call. Any negative value is read
            // as failure, and IsRunSucess, which is never set to true, is returned.
            int RecordLen = -1;
            bool IsRunSucess = false;

            #region 数据准备
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Emptying the table first means each run leaves exactly the four rows inserted below,
            // rather than adding them to rows from an earlier run.
            strSql.Append(" TRUNCATE TABLE Belrator_PriceType;");
            RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (RecordLen < 0)
            {
                return IsRunSucess;
            }

            #region 填充价格类型表
            strSql.Length = 0;
            string ORRPriceType = "";
            // Builds three statements in one buffer. For i = 1 the row is PriceType '00001',
            // PriceName 'PrePrice1', SaleOrBuy 'Sale' and FullName '预售售价1', and so on up to
            // '00003'. The PriceName values are what the price updates in
            // Belrator_BasicInfoData_HH2008V60 match on.
            for (int i = 1; i < 4; i++)
            {
                ORRPriceType = "0000" + i;
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '" + ORRPriceType + "','PrePrice" + i + "','Sale','预售售价" + i + "';");
            }
            // All three inserts go to the server in one call, so one failure check covers them.
            RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (RecordLen < 0)
            {
                return IsRunSucess;
            }
            #endregion

            #region 填充价格类型表
            strSql.Length = 0;
            // "0000" + 4 gives the code '00004', which follows the three pre-sale codes. Its
            // PriceName 'RetailPrice' is the name the retail-price update matches.
            ORRPriceType = "0000" + 4;
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strSql.Append(" Select '" + ORRPriceType + "','RetailPrice','Sale','零售价';");
            RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (RecordLen < 0)
            {
                return IsRunSucess;
            }
            #endregion

            #region 更新价格类型表
            strSql.Length = 0;
            // PriceTypeID is filled from the code after the inserts, so both columns carry the
            // same value, such as '00001'.
            strSql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (RecordLen < 0)
            {
                return IsRunSucess;
            }
            #endregion

            #region 导入客户 把 BType 的客户档案导进Belrator_Customer
            strSql.Length = 0;
            strSql.Append("  Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy) ");
            // Copies BType rows whose TypeID is not yet present as TypeID_, skipping the '00000'
            // row and deleted rows, so a rerun adds only new customers. The buffer is not cleared
            // after this, so the employee insert is sent in the same call.
            strSql.Append("  Select A.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
            #endregion

            #region 导入员工 把 Employee 的员工导进 Belrator_Employee
            strSql.Append("  Insert Into Belrator_Employee(TypeID_,ParID,leveal,sonnum,Soncount,UserCode,FullName,NamePy) ");
            // Only leaf employees (sonnum '0') that are neither deleted nor stopped are copied.
            // The check that follows covers the customer insert and the employee insert together.
            strSql.Append(" Select a.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From Employee a  where  not exists  (select b.TypeID_ from Belrator_Employee b where a.TypeID=b.TypeID_) and a.deleted!='1' and a.sonnum='0' and a.typeid<>'00000' and a.deleted!='1' and a.isstop!='1' ;  ");
            RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (RecordLen < 0)
            {
                return IsRunSucess;
            }
            #endregion

            #region 导商品档案数据
            strSql.Length = 0;
            // Belrator_PType is emptied and refilled from PType in the same call. Stopped rows,
            // deleted rows and the '00000' row are left out, and a missing UseFulLifeDay becomes
            // 0. Barcode, permit, unit, colour and size are stored as empty strings.
            strSql.Append(" Delete From Belrator_PType;");
            strSql.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Comment)  ");
            strSql.Append("  Select A.TypeID,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,namepy,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1, '' as ColorIdList,'' as SizeIdList,Comment  From PType A  where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)  and A.TypeID<>'00000' and A.isstop!='1' and A.deleted!='1'     ");
            RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (RecordLen < 0)
            {
                return IsRunSucess;
            }
            #endregion
            #endregion

            // Reached only when every call reported a non-negative count.
            return true;
        }

        /// <summary>
        /// 基础数据表数据准备
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_BasicInfoData_HH2008V60()
        {
            int RecordLen = -1;
            bool IsRunSucess = false;

            #region 导入前的处理
            #region 计量单位填充
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            //将商品档案主单位添加到计量单位中
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            // Group By on the trimmed name gives one row per distinct unit name, each with its own
            // NewID(). Names already in Belrator_Units are skipped, so ' box ' and 'box' become
            // one 'box' entry, and a rerun adds nothing for it.
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            strSql.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
            strSql.Append(" Group By LTrim(RTrim(Unit1));");
            RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (RecordLen < 0)
            {
                return IsRunSucess;
            }
            #endregion

            #region 将商品辅单位添加到计量单位中
            strSql.Length = 0;
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            // Follows the same pattern for auxiliary unit names from unitprice, joined to PType by
            // typeid so only names used by existing products are added. It runs after the
            // main-unit insert, so a name already added there is not added again.
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(b.uname)) AS FullName From PType a,unitprice b where a.typeid =b.ptypeid");
            strSql.Append(" and b.uname Is Not Null and LTrim(RTrim(b.uname)) Not In");
            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
            strSql.Append(" Group By LTrim(RTrim(b.uname));");
            RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (RecordLen < 0)
            {
                return IsRunSucess;
            }
            #endregion

            #region 商品单位表
            strSql.Length = 0;
            // Every product unit row is rebuilt from scratch. The main unit gets UnitNum 1, rate
            // '1' and IsDefault '1'.
            strSql.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");

            strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
            strSql.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
            // Products join to units by trimmed name. Each Belrator_Units row with that name
            // yields one default unit row.
            strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");

            //辅单位
            strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault) ");
            // Auxiliary units keep unitprice's UCODE as UnitNum and its urate as UnitRate. Only
            // rates above 1 are taken, so a unitprice row with urate 1 adds no auxiliary unit.
            // Both inserts go in one call after the truncate.
            strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,UCODE as UnitNum,B.FullName as UnitName, ");
            strSql.Append("  c.urate as UnitRate,'0' as RateType,'0' as IsDefault ");
            strSql.Append(" From PType A,Belrator_Units B,unitprice c where a.typeid =c.ptypeid and B.FullName=LTrim(RTrim(c.uname)) and c.urate>1; ");
            RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (RecordLen < 0)
            {
                return IsRunSucess;
            }
            #endregion

            #region 商品价格表
            strSql.Length = 0;
            strSql.Append(" TRUNCATE TABLE Belrator_PTypePrice;");

            strSql.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
            // Seeds a zero price for every pair of product unit and price type. For example, a
            // product with one main and one auxiliary unit gets 2 × 4 = 8 rows. The updates below
            // overwrite these zeros where the joins find a source price.
            strSql.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
            // With no rows in Belrator_PriceType this inserts nothing, so
            // Belrator_PriceType_HH2008V60 has to run first.
            strSql.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");
            RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (RecordLen < 0)
            {
                return IsRunSucess;
            }

            //预定价

            for (int i = 1; i < 4; i++)
            {

                // Each pass handles one pre-sale price. For i = 2, rows whose price type is named
                // 'PrePrice2' take PType.Preprice2 for the main unit (UnitNum '1'), and
                // UnitPrice.Preprice2 for the auxiliary unit whose UCode equals UnitNum. Rows that
                // the joins do not reach keep their 0.
                strSql.Length = 0;
                //主单位
                strSql.Append(" Update Belrator_PTypePrice Set Price=P.Preprice" + i);
                strSql.Append(" From PType P,Belrator_PTypeUnits B,Belrator_PriceType C");
                strSql.Append(" Where P.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice" + i + "' and B.UnitNum='1';");
                //辅单位
                strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice" + i);
                strSql.Append(" From UnitPrice UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                strSql.Append(" Where UP.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice" + i + "' and B.UnitNum=UP.UCode;");
                RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (RecordLen < 0)
                {
                    return IsRunSucess;
                }

            }

            //零售价
            strSql.Length = 0;
            //主单位
            strSql.Append(" Update Belrator_PTypePrice Set Price=P.Preprice4");
            // Retail prices follow the same two updates, putting Preprice4 into the rows whose
            // price type is named 'RetailPrice'. The product export later reads the same column
            // out as RetailPrice.
            strSql.Append(" From PType P,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where P.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice' and B.UnitNum='1';");
            //辅单位
            strSql.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice4");
            strSql.Append(" From UnitPrice UP,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where UP.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice' and B.UnitNum=UP.UCode;");

            RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (RecordLen < 0)
            {
                return IsRunSucess;
            }
            #endregion

            #region 按系统参数设置默认售价类型
            strSql.Length = 0;
            // Reads the configured default sale price name from Belrator_Sysdata.
            string SysParValues = Maticsoft.DBUtility.DbHelperSQL.sqltoname("select TypeValues from Belrator_Sysdata where TypeName='SalePriceType'  ", 0);
            // Clearing every Type first means only the row whose PriceName equals the setting ends
            // up marked. A null setting is turned into an empty name, and quotes are doubled, so
            // the value is compared as a literal.
            strSql.Append(" Update Belrator_PriceType Set Type='';");
            strSql.Append(" Update Belrator_PriceType Set Type='DefaultSalePrice'");
            strSql.Append(" Where PriceName='" + (SysParValues ?? "").Replace("'", "''") + "';");
            RecordLen = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (RecordLen < 0)
            {
                return IsRunSucess;
            }
            #endregion
            #endregion

            return true;
        }
        #endregion

        #region 2.0 SQL Server 数据源
        /// <summary>
        /// 辉煌2008V60数据库读取数据到临时SQLite数据库表
        /// </summary>
        /// <returns></returns>
        public static bool SQLServerReadToSQLite_HH2008V60(bool[] BasicInfoType, string connectstr)
        {
            // BasicInfoType is indexed at 1, 2, 3, 4, 5 and 8, so it must hold at least nine
            // flags. Those indexes select products, customers, employees, stocks, departments and
            // opening stock, in that order.
            string SqlComm = "";
            bool isSuccess = false;

            #region - ①导出数据文件-
            //------①大类档案：

            SqlComm =
            " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From AType "
            + " Where (TypeID like '0000100003%' or TypeID like '0000100004%') and deleted!='1' "
            + " and Sonnum='0';";
            // The AType export runs whatever the flags say. It takes only leaf rows under the
            // '0000100003' and '0000100004' prefixes, each tagged with STypeID_ '00001', and a
            // failed fill ends the whole export at once.
            isSuccess = SQLiteFill.SQLiteDataFill(SqlComm, "AType", connectstr);
            if (!isSuccess)
            {
                return false;
            }

            #region ②价格策略： 略
            #endregion

            #region ③商品档案：
            if (BasicInfoType[1])
            {
                //商品基本资料表
                SqlComm =
    " Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(BarCode)) as BarCode,FullName,Standard,Type, Area,NamePy,Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,'' as ColorIdList,'' as SizeIdList,Preprice1,Preprice2,Preprice3, Preprice4 AS RetailPrice,recprice AS BuyPrice,minprice AS MinSalePrice,Comment AS Comment, '' AS Imagestr "
        + " From PType "
        + " where TypeID<>'00000' and deleted!='1'";
                // Products are exported with Preprice4 renamed RetailPrice, recprice as BuyPrice
                // and minprice as MinSalePrice. Barcodes are trimmed, and the permit, colour, size
                // and image fields are empty.
                isSuccess = SQLiteFill.SQLiteDataFill(SqlComm, "PType", connectstr);
                if (!isSuccess)
                {
                    return false;
                }

                #region 商品单位表 -有上千条记录的，每次赋值1000条。

                SqlComm = " Select count(*) From Belrator_PTypeUnits;";

                // The row count comes through DbHelperSQL, while the rows themselves go to
                // SQLiteFill with connectstr. Convert.ToInt32 turns a null result into 0 and
                // throws on text that is not a number.
                string strRecordLen = Maticsoft.DBUtility.DbHelperSQL.sqltoname(SqlComm, 0);
                int iRecordLen = Convert.ToInt32(strRecordLen);

                if (iRecordLen < 1000)
                {
                    // Below 1000 rows, a single query without ordering loads the whole table.
                    SqlComm = "Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment "
                              + " From Belrator_PTypeUnits;";

                    isSuccess = SQLiteFill.SQLiteDataFill(SqlComm, "PTypeUnit", connectstr);
                    if (!isSuccess)
                    {
                        return false;
                    }
                }
                else
                {
                    // The page count rounds up: 2500 rows give (2500 + 999) / 1000 = 3 pages, with
                    // k = 0, 1000 and 2000. Each page skips the first k rows by num and takes the
                    // next 1000. With k = 0 the subquery is 'top 0' and skips nothing. Every page
                    // is filled into the same PTypeUnit table.
                    for (int i = 0; i < (iRecordLen + 999) / 1000; i++)
                    {
                        int k = i * 1000;

                        SqlComm = "Select top 1000 PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment "
                            + " From Belrator_PTypeUnits "
                            + " where num not in "
                            + " (Select top " + k + "  num From Belrator_PTypeUnits order by num) "
                            + " order by num";
                        isSuccess = SQLiteFill.SQLiteDataFill(SqlComm, "PTypeUnit", connectstr);
                        if (!isSuccess)
                        {
                            return false;
                        }
                    }
                }
                #endregion

                #region 商品价格表 -有上千条记录的，每次赋值1000条。

                SqlComm = " Select count(*) From Belrator_PTypePrice;";
                string strRecordLen_1 = Maticsoft.DBUtility.DbHelperSQL.sqltoname(SqlComm, 0);
                int iRecordLen_1 = Convert.ToInt32(strRecordLen_1);
                if (iRecordLen_1 < 1000)
                {
                    // Unlike the unit export, the small case here is ordered by num.
                    SqlComm = "Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
                    isSuccess = SQLiteFill.SQLiteDataFill(SqlComm, "PTypePrice", connectstr);
                    if (!isSuccess)
                    {
                        return false;
                    }
                }
                else
                {
                    // Uses the same round-up paging as the units, filling PTypePrice. For example,
                    // 8000 price rows give (8000 + 999) / 1000 = 8 pages.
                    for (int i = 0; i < (iRecordLen_1 + 999) / 1000; i++)
                    {
                        int k = i * 1000;

                        SqlComm = "Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment "
                            + " From Belrator_PTypePrice "
                            + " where num not in "
                            + " (Select top " + k + "  num From Belrator_PTypePrice order by num) "
                            + " order by num";
                        isSuccess = SQLiteFill.SQLiteDataFill(SqlComm, "PTypePrice", connectstr);
                        if (!isSuccess)
                        {
                            return false;
                        }
                    }
                }
                #endregion

                //商品条码表
                SqlComm = " Select B.PTypeID_ as PTypeID_,rtrim(ltrim(A.BarCode))as FullBarCode,'' as ColorID,'' as ColorBar, '' as SizeID,'' as SizeBar,B.UnitID_,Case B.UnitNum When '1' Then '1' Else '0' End AS SysRow,'' as Comment From  PType A,Belrator_PTypeUnits B where A.BarCode<>'' and A.TypeID=B.PTypeID_ And B.UnitNum='1';";
                // Barcodes are taken only for main-unit rows with a non-empty PType barcode, so
                // the Case always yields SysRow '1'.
                isSuccess = SQLiteFill.SQLiteDataFill(SqlComm, "PTypeBarCode", connectstr);
                if (!isSuccess)
                {
                    return false;
                }

            }
            #endregion

            #region ④客户档案
            if (BasicInfoType[2])
            {
                // Customers skip the '00000' row and deleted rows. BankandAcount fills both
                // BankAccount and BankName, Telandaddress becomes Tel, SKQX becomes ArApDate, and
                // IsClient is always '0'.
                SqlComm = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Area,Telandaddress as Tel,Person,'' as MoPhone,PostCode,TaxNumber,BankandAcount as BankAccount,BankandAcount as BankName,Fax,Email,NamePy,PriceType,Comment,ARTotal,APTotal,SKQX AS ArApDate,'0' as IsClient From BType where TypeID<>'00000' and deleted!='1'";
                isSuccess = SQLiteFill.SQLiteDataFill(SqlComm, "BType", connectstr);
                if (!isSuccess)
                {
                    return false;
                }
            }
            #endregion

            #region ⑤员工档案
            if (BasicInfoType[3])
            {
                //employee员工客户都有
                SqlComm = " Select '00001' as STypeID_,Case when TypeID='00000' Then '0' Else '1' End as IsEmployee, TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Tel,address as Area,Birthday,NamePy,Comment From Employee where deleted!='1'";
                // Unlike the customer export, employees keep the '00000' row, marked IsEmployee
                // '0', while every other row gets '1'. Only deleted rows are dropped, and address
                // is exported as Area.
                isSuccess = SQLiteFill.SQLiteDataFill(SqlComm, "Employee", connectstr);
                if (!isSuccess)
                {
                    return false;
                }
            }
            #endregion

            #region ⑥仓库档案
            if (BasicInfoType[4])
            {
                // Stocks, like departments below, have no '00000' filter, so every non-deleted row
                // is exported.
                SqlComm = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From Stock where deleted!='1'";
                isSuccess = SQLiteFill.SQLiteDataFill(SqlComm, "Stock", connectstr);
                if (!isSuccess)
                {
                    return false;
                }
            }
            #endregion

            #region ⑦部门档案
            if (BasicInfoType[5])
            {
                SqlComm = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From Department where deleted!='1'";
                isSuccess = SQLiteFill.SQLiteDataFill(SqlComm, "Department", connectstr);
                if (!isSuccess)
                {
                    return false;
                }
            }
            #endregion

            #region ⑧期初库存
            if (BasicInfoType[8])
            {
                // Opening stock is read whole, with no deleted filter. OutFactoryDate is formatted
                // with style 120 (yyyy-mm-dd hh:mi:ss) and used for both ProduceDate and
                // InOutFactoryDate. JobNumber becomes GoodsNumber, and ValidDate is left empty.
                SqlComm = " Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID, JobNumber as GoodsNumber, convert(varchar(100),OutFactoryDate,120) as ProduceDate,'' as ValidDate, convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder From GoodsStocks;";
                isSuccess = SQLiteFill.SQLiteDataFill(SqlComm, "GoodsStocks", connectstr);
                if (!isSuccess)
                {
                    return false;
                }
            }
            #endregion

            #endregion

            // Every failed fill returns early, and the AType fill has already set this to true. So
            // reaching here always returns true, even when all flags are false.
            return isSuccess;
        }
        #endregion
    }
}
