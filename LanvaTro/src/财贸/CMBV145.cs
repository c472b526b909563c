/*
 * Copies basic data from an inventory database on SQL Server into staging tables named Belrator_*,
 * and then into a SQLite file. Belrator_PriceType_CMBV145 fills the price types and units.
 * Belrator_BasicInfoData_CMBV145 builds the units for each product and a price for each product,
 * unit and price type. SQLServerReadToSQLite_CMBV145 reads those tables and several source tables
 * into SQLite through SQLiteFill. The price grid needs the price types already filled, so the
 * first two methods must run in that order before products are copied to SQLite. The Get* methods
 * return source rows as DataTables, several limited to rows not yet in a matching Belrator table.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Maticsoft.DBUtility;

namespace LanvaTro.财贸
{
    /// <summary>
    /// Holds only static methods and no fields. Every method reaches the database through the
    /// static DbHelperSQL or SQLiteFill helpers.
    /// </summary>
    public class CMBV145
    {
        #region  CY1104 UpdateMobileBasicInfoCMBV145()
        /// <summary>
        /// 更新基础信息到API  
        /// </summary>
        /// <param name="editionname">此处为对接版本</param>
        /// <returns></returns>
        public static bool Belrator_PriceType_CMBV145(string editionname)
        {
            int count = -1;
            bool Flag = false;
            StringBuilder strSql = new StringBuilder();

            // Each run empties Belrator_PriceType first, so the table holds only the rows inserted
            // below. The truncate and the inserts go to the server together as one batch.
            strSql.Append(" TRUNCATE TABLE Belrator_PriceType;");

            // The four listed editions take their price types from the visible columns of
            // T_JXC_PtypePriceColumn. Any other value, including null, falls through to the fixed
            // list.
            if (editionname == "CMBV160" || editionname == "CMBV165" || editionname == "CMBV170" || editionname == "CMBV175")
            {
                #region  CMBV160 /CMBV165/CMBV170/CMBV175

                strSql.Append("  insert into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName) ");
                // The ID is the column's number padded to five characters. TradePrice3 leaves 3,
                // which is not above 9, so '0000' is put in and gives '00003'; TradePrice12 gets
                // '000' and gives '00012'. RetailPrice and MinSalePrice get the fixed IDs '88888'
                // and '88881', the same as in the fixed list below.
                strSql.Append(" select case when  DataField='RetailPrice' then '88888' when DataField='MinSalePrice'  then  '88881' else ");
                strSql.Append(" case when  REPLACE(DataField,'TradePrice','')>9 then REPLACE(DataField,'TradePrice','000') else REPLACE(DataField,'TradePrice','0000') end  end DataFieldid, ");
                // Every derived row is a sale price and keeps the column's display name as
                // FullName.
                strSql.Append(" DataField,'Sale',FieldName from  T_JXC_PtypePriceColumn  where Visible='1' order by  DataFieldid ");
                #endregion
            }
            else
            {
                #region   1
                // Seven fixed rows: five wholesale prices plus the retail and minimum prices, with
                // the IDs the derived branch gives those same columns.
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '00001','TradePrice1','Sale','批发价1';");
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '00002','TradePrice2','Sale','批发价2';");
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '00003','TradePrice3','Sale','批发价3';");
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '00004','TradePrice4','Sale','批发价4';");
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '00005','TradePrice5','Sale','批发价5';");
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '88888','RetailPrice','Sale','参考零售价';");
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '88881','MinSalePrice','Sale','最低售价';");
                #endregion
            }



            // Only a negative count counts as failure. Zero affected rows still lets the method go
            // on.
            count = DbHelperSQL.ExecuteSql(strSql.ToString());
            #region 1

            if (count < 0)
            {
                return Flag;
            }
            #endregion

            // Setting Length to 0 empties the builder, so the next batch holds only the update.
            strSql.Length = 0;
            // Copies each row's five-character code into PriceTypeID, so both columns hold the
            // same value.
            strSql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            count = DbHelperSQL.ExecuteSql(strSql.ToString());
            #region 2

            if (count < 0)
            {
                return Flag;
            }
            #endregion

          
            //计量单位
            strSql = new StringBuilder();
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName,zalteliotime) ");
            // Each new unit name gets a fresh GUID, an empty UserCode and the current local time
            // as text in zalteliotime.
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(UnitName)) AS FullName,'"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"' From T_Jxc_PtypeUnit ");
            strSql.Append(" Where UnitName Is Not Null and LTrim(RTrim(UnitName)) Not In ");
            // Names already in Belrator_Units are skipped, so repeated runs keep existing unit
            // GUIDs and add only new names.
            strSql.Append(" (Select Distinct FullName From Belrator_Units) ");
            // Grouping by the trimmed name inserts one row per distinct name, so ' box' and 'box'
            // become a single unit.
            strSql.Append(" Group By LTrim(RTrim(UnitName)) ");
            count = DbHelperSQL.ExecuteSql(strSql.ToString());
            #region 3
            if (count < 0)
            {
                return Flag;
            }
            #endregion
            // True means all three batches finished without a negative count.
            return true;
        }


        /// <summary>
        /// 获得业务往来对象结构类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBtype()
        {
            DataTable dataTable = new DataTable();
            string strSql = "";
            // Lists every business partner except the root row '00000' and rows marked deleted.
            // Unlike the other Get methods, it does not skip rows already in a Belrator table.
            strSql = "  Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From BType A  where  a.TypeID<>'00000'   and a.deleted!='1' ; ";


            // Query returns a DataSet and only its first table is used; the DataTable created
            // above is replaced.
            dataTable = DbHelperSQL.Query(strSql).Tables[0];
            return dataTable;
        }
        /// <summary>
        /// 获得仓库往来对象结构类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetKtype()
        {
            DataTable dataTable = new DataTable();
            string strSql = "";
            // Only warehouses that are not yet in Belrator_Stock are listed. The empty columns
            // give the result the shape the caller expects.
            strSql = "  Select '' STypeID_, A.typeId TypeID_,ParID,Leveal,a.sonnum,Soncount,a.UserCode,a.FullName, a.Name,a.Comment,a.deleted, '' RowIndex From Stock A  where  not exists (select TypeID_ from Belrator_Stock  b where a.typeId=b.TypeID_)  and A.typeId<>'00000' and A.deleted='0'  ";


            dataTable = DbHelperSQL.Query(strSql).Tables[0];
            return dataTable;
        }

        /// <summary>
        /// 获得往来类别结构类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAtype()
        {
            DataTable dataTable = new DataTable();
            string strSql = "";
            // Only categories that are not yet in Belrator_ATYPE are listed. The root and deleted
            // rows are excluded.
            strSql = "  Select '' STypeID_,typeId TypeID_,ParID,leveal,Sonnum,Soncount,UserCode,FullName,A.Name,Comment,'' total,'' total00, deleted,'' rowindex From Atypecw A  where  not exists (select TypeID_ from Belrator_ATYPE  b where a.typeId=b.TypeID_)  and A.typeId<>'00000' and A.deleted='0'  ";


            dataTable = DbHelperSQL.Query(strSql).Tables[0];
            return dataTable;
        }

        /// <summary>
        /// 获得仓库产品结构类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetPtype()
        {
            DataTable dataTable = new DataTable();
            string strSql = "";
            // Only products that are not yet in Belrator_PType are listed. A null shelf life
            // becomes 0.
            strSql = "  Select A.TypeID TypeID_,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,    namepy,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1,   '' as ColorIdList,'' as SizeIdList,Comment  From PType A     where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)   and A.TypeID<>'00000'  and A.deleted!='1';    ";

            // BarCode, PerMitNo, Unit1 and the colour and size lists come back empty, and the
            // shelf-life column is renamed UseLifeDay.
            dataTable = DbHelperSQL.Query(strSql).Tables[0];
            return dataTable;
        }

        /// <summary>
        /// 处理往来单位、部门、员工、仓库、类别、商品信息表
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_BasicInfoData_CMBV145()
        {
            int count = -1;
            bool Flag = false;

            #region "转移服务器端计量单位并完善服务器端没有维护的计量单位"
            // The same unit transfer as in Belrator_PriceType_CMBV145, but without zalteliotime.
            // Running it here gives every trimmed unit name a Belrator_Units row before the joins
            // below match on FullName.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName) ");
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(UnitName)) AS FullName From T_Jxc_PtypeUnit ");
            strSql.Append(" Where UnitName Is Not Null and LTrim(RTrim(UnitName)) Not In ");
            strSql.Append(" (Select Distinct FullName From Belrator_Units) ");
            strSql.Append(" Group By LTrim(RTrim(UnitName)) ");
            #region 3
            count = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (count < 0)
            {
                return Flag;
            }
            #endregion


            #endregion

            #region "1、转移服务器端商品计量单位数据"
            strSql.Length = 0;
            // Belrator_PTypeUnits is rebuilt from nothing on each run, so it mirrors the current
            // source units.
            strSql.Append(" TRUNCATE TABLE Belrator_PTypeUnits;  ");


            // The unit with nUnit '1' becomes the product's default: UnitNum 1, rate 1, IsDefault
            // '1'.
            strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)  ");
            strSql.Append(" Select A.pTypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,  ");
            strSql.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault  ");
            strSql.Append(" From T_Jxc_PtypeUnit A,Belrator_Units B where B.FullName=LTrim(RTrim(A.UnitName)) AND a.nUnit='1';  ");
            // All other units keep their nUnit as UnitNum and their own UnitRate, and are marked
            // not default. A source unit whose trimmed name has no Belrator_Units row is dropped
            // by the inner join.
            strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)  ");
            strSql.Append(" Select A.pTypeID as PTypeID_,B.UnitID_, a.nUnit as UnitNum,B.FullName as UnitName,  ");
            strSql.Append(" A.UnitRate as UnitRate,'0' as RateType,'0' as IsDefault  ");
            strSql.Append(" From T_Jxc_PtypeUnit A,Belrator_Units B where B.FullName=LTrim(RTrim(A.UnitName)) and nUnit<>'1';  ");
            #endregion
            // Truncate and both inserts run as one batch.
            count = DbHelperSQL.ExecuteSql(strSql.ToString());
            #region 4
            if (count < 0)
            {
                return Flag;
            }
            #endregion

            #region "2、转移服务器端商品计量单位价格类型数据"
            strSql.Length = 0;

            strSql.Append(" TRUNCATE TABLE Belrator_PTypePrice;");
            strSql.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
            // Every product unit is paired with every price type at price 0. A product with two
            // units and seven price types gets 14 rows.
            strSql.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
            // This must run after Belrator_PTypeUnits and Belrator_PriceType are filled, or the
            // cross join yields no rows.
            strSql.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");

            // Each of the seven updates copies one source price column into the rows whose price
            // type has that PriceName. Product ID and unit number tie a source unit row to its
            // Belrator_PTypeUnits row, so a product's second unit takes the prices stored on the
            // source row whose nUnit is 2.
            strSql.Append("  Update Belrator_PTypePrice Set Price=A.TradePrice1 ");
            strSql.Append("  From T_Jxc_PtypeUnit A,Belrator_PTypeUnits B,Belrator_PriceType C  ");
            strSql.Append("  Where A.pTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_  ");
            strSql.Append("  and Belrator_PTypePrice.PriceType = C.PriceType  AND a.nUnit=b.UnitNum ");
            strSql.Append("  and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TradePrice1';");

            strSql.Append("  Update Belrator_PTypePrice Set Price=A.TradePrice2 ");
            strSql.Append("  From T_Jxc_PtypeUnit A,Belrator_PTypeUnits B,Belrator_PriceType C  ");
            strSql.Append("  Where A.pTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_  ");
            strSql.Append("  and Belrator_PTypePrice.PriceType = C.PriceType  AND a.nUnit=b.UnitNum ");
            strSql.Append("  and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TradePrice2';");

            strSql.Append("  Update Belrator_PTypePrice Set Price=A.TradePrice3 ");
            strSql.Append("  From T_Jxc_PtypeUnit A,Belrator_PTypeUnits B,Belrator_PriceType C  ");
            strSql.Append("  Where A.pTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_  ");
            strSql.Append("  and Belrator_PTypePrice.PriceType = C.PriceType  AND a.nUnit=b.UnitNum ");
            strSql.Append("  and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TradePrice3';");

            strSql.Append("  Update Belrator_PTypePrice Set Price=A.TradePrice4 ");
            strSql.Append("  From T_Jxc_PtypeUnit A,Belrator_PTypeUnits B,Belrator_PriceType C  ");
            strSql.Append("  Where A.pTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_  ");
            strSql.Append("  and Belrator_PTypePrice.PriceType = C.PriceType  AND a.nUnit=b.UnitNum ");
            strSql.Append("  and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TradePrice4';");

            strSql.Append("  Update Belrator_PTypePrice Set Price=A.TradePrice5 ");
            strSql.Append("  From T_Jxc_PtypeUnit A,Belrator_PTypeUnits B,Belrator_PriceType C  ");
            strSql.Append("  Where A.pTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_  ");
            strSql.Append("  and Belrator_PTypePrice.PriceType = C.PriceType  AND a.nUnit=b.UnitNum ");
            strSql.Append("  and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TradePrice5';");

            strSql.Append("  Update Belrator_PTypePrice Set Price=A.RetailPrice ");
            strSql.Append("  From T_Jxc_PtypeUnit A,Belrator_PTypeUnits B,Belrator_PriceType C  ");
            strSql.Append("  Where A.pTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_  ");
            strSql.Append("  and Belrator_PTypePrice.PriceType = C.PriceType  AND a.nUnit=b.UnitNum ");
            strSql.Append("  and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice';");

            // MinSalePrice is the last column copied. A price type whose PriceName matches none of
            // the seven names, such as a derived TradePrice10, keeps the 0 from the insert.
            strSql.Append("  Update Belrator_PTypePrice Set Price=A.MinSalePrice ");
            strSql.Append("  From T_Jxc_PtypeUnit A,Belrator_PTypeUnits B,Belrator_PriceType C  ");
            strSql.Append("  Where A.pTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_  ");
            strSql.Append("  and Belrator_PTypePrice.PriceType = C.PriceType  AND a.nUnit=b.UnitNum ");
            strSql.Append("  and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='MinSalePrice';");
            #endregion
            // The truncate, insert and seven updates are sent as a single batch.
            count = DbHelperSQL.ExecuteSql(strSql.ToString());
            #region 5
            if (count < 0)
            {
                return Flag;
            }
            #endregion
            return true;
        }
        #endregion

        #region  CY1104 ConvertDBMV4000CMBV145()
        /// <summary>
        /// 读取SqlServer数据转到SQLite
        /// </summary>
        /// <param name="BasicInfoType"></param>
        /// <param name="connectstr"></param>
        /// <returns></returns>
        public static bool SQLServerReadToSQLite_CMBV145(bool[] BasicInfoType, string connectstr)
        {
            // Each step runs one SQL Server query and passes it, with the target SQLite table name
            // and connectstr, to SQLiteFill.SQLiteDataFill. The first false result ends the
            // method, so the tables of later steps are not written.
            string strSql = "";
            bool Flag = false;

            #region "1、转换系统最高级类别数据"

            // Only leaf categories (sonnum '0') under the listed code prefixes are copied, plus
            // the single row '0000200007', which has no wildcard. Parent '00004' is rewritten to
            // '00002', and row '0000200007' gets parent '00001'.
            strSql = "Select '00001' as STypeID_,TypeID as TypeID_, Case When ParId='00004' Then '00002' When TypeID='0000200007' Then '00001' Else ParId End as ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From ATypecw Where (TypeID like '0000100003%' or TypeID like '0000100004%' or TypeID like '00004%' or TypeID like '0000200007')  and deleted!='1' and sonnum='0';";
            // This step runs whatever BasicInfoType holds.
            Flag = SQLiteFill.SQLiteDataFill(strSql, "AType", connectstr);
            if (!Flag)
            {
                return false;
            }
            #endregion

            // BasicInfoType[0] is never read; index 1 selects products.
            if (BasicInfoType[1])
            {
                #region "2、转换商品数据"
                // Preprice4 becomes RetailPrice and recprice becomes BuyPrice. UseLifeDay is
                // always '0' here, unlike GetPtype, which reads the stored shelf life.
                strSql = " Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(BarCode)) as BarCode,FullName, Standard,Type,Area,NamePy,Unit1,'0' as UseLifeDay,'' as PerMitNo,'' as ColorIdList,'' as SizeIdList,Preprice1,Preprice2,Preprice3, Preprice4 AS RetailPrice,recprice AS BuyPrice,MinSalePrice,Comment,'' ROWINDEX From PType  where  TypeID<>'00000' and   deleted!='1'";
                Flag = SQLiteFill.SQLiteDataFill(strSql, "PType", connectstr);
                if (!Flag)
                {
                    return false;
                }

                // Units and prices come from the Belrator tables, so they are only as current as
                // the last Belrator_BasicInfoData_CMBV145 run.
                strSql = " Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits;";
                Flag = SQLiteFill.SQLiteDataFill(strSql, "PTypeUnit", connectstr);
                if (!Flag)
                {
                    return false;
                }

                strSql = " Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice;";
                Flag = SQLiteFill.SQLiteDataFill(strSql, "PTypePrice", connectstr);
                if (!Flag)
                {
                    return false;
                }

                // Only rows with a non-empty barcode are copied; a null BarCode also fails the
                // comparison. UnitID_ here carries the unit number nUnit, not the GUID from
                // Belrator_Units.
                strSql = " SELECT PTypeID as PTypeID_, rtrim(ltrim(BarCode))as FullBarCode,'' as ColorID,'' as ColorBar,  '' as SizeID,'' as SizeBar,nUnit as UnitID_,'1' as SysRow,'' as Comment   From T_Jxc_PtypeUnit where BarCode<>'' ;";
                Flag = SQLiteFill.SQLiteDataFill(strSql, "PTypeBarCode", connectstr);
                if (!Flag)
                {
                    return false;
                }

                #endregion
            }

            if (BasicInfoType[2])
            {
                #region "3、转换业务往来对象数据"
                // PrePrice is mapped to price-type IDs: '2' to '00001' through '6' to '00005', '7'
                // to '88888', and '0' to an empty string. Any other value, '1' included, gives
                // NULL because the CASE has no ELSE. ZT is '1' for clients and '2' for every other
                // row.
                strSql = "  Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Telandaddress as Area,Area as Tel,Person,'' as MoPhone, PostCode,TaxNumber,BankAcount as BankAccount,BankAndAcount as BankName,Fax,Email,NamePy,Case PrePrice When '0' Then '' WHEN '2' THEN '00001' WHEN '3' THEN '00002' WHEN '4' THEN '00003' WHEN '5' THEN '00004' WHEN '6' THEN '00005'  WHEN '7' THEN '88888'  End  AS PriceType,  Comment,'' ROWINDEX,ARTotal,APTotal,RDate AS ArApDate,IsClient as IsClient  ,CASE WHEN isclient = '1' THEN '1' else '2' END AS ZT   From BType where TypeID<>'00000' and deleted!='1';";

                Flag = SQLiteFill.SQLiteDataFill(strSql, "BType", connectstr);
                if (!Flag)
                {
                    return false;
                }
                #endregion
            }

            if (BasicInfoType[3])
            {
                #region "4、转换业务员数据"

                // Every row is flagged IsEmployee '1', and address is copied into Area.
                strSql = "Select '00001' as STypeID_,'1' as IsEmployee,TypeID as TypeID_,ParID,Leveal,Sonnum, Soncount,UserCode,FullName,Tel,address as Area,Birthday,NamePy,Comment From Employee where deleted!='1' and TypeID<>'00000';";

                Flag = SQLiteFill.SQLiteDataFill(strSql, "Employee", connectstr);
                if (!Flag)
                {
                    return false;
                }
                #endregion
            }

            if (BasicInfoType[4])
            {
                #region "5、转换仓库数据"

                // All non-deleted warehouses are copied, whether or not they appear in
                // Belrator_Stock.
                strSql = "Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From Stock where deleted!='1'; ";

                Flag = SQLiteFill.SQLiteDataFill(strSql, "Stock", connectstr);
                if (!Flag)
                {
                    return false;
                }
                #endregion
            }

            if (BasicInfoType[5])
            {
                #region "6、转换部门数据"

                // Index 5 also gates the price-tracking and opening-stock steps, which are nested
                // in this block.
                strSql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From Department where deleted!='1';";

                Flag = SQLiteFill.SQLiteDataFill(strSql, "Department", connectstr);
                if (!Flag)
                {
                    return false;
                }
                #endregion

                // Price tracking is copied only when both BasicInfoType[5] and [6] are true.
                if (BasicInfoType[6])
                {
                    #region "7、转换价格跟踪数据"
                    // Every Price row is copied. The buy-side fields get fixed values: cost '0',
                    // buy discount '1' and empty dates.
                    strSql = "Select BTypeID as BTypeID_,PTypeID as PTypeID_,'1' as Ucode,'0' as CostPrice,SalePrice,'1' as BuyDiscount,Discount as SaleDiscount,'' as BuyDate,'' as SaleDate From Price;";

                    Flag = SQLiteFill.SQLiteDataFill(strSql, "PriceTrack", connectstr);
                    if (!Flag)
                    {
                        return false;
                    }
                    #endregion
                }

                // Index 8 is read only when index 5 is true, so the array needs at least nine
                // entries in that case and six otherwise. Index 7 is never read.
                if (BasicInfoType[8])
                {
                    #region "8、转换期初库存数据"
                    // Price and Total are written as '0'. BlockNo becomes GoodsNumber, and ProDate
                    // is formatted with style 120 as ValidDate.
                    strSql = " Select GS.KTypeID as KTypeID_,GS.PTypeID as PTypeID_,GS.Qty, '0' AS Price,  '0' AS Total,'' as ColorID,'' as SizeID,GS.BlockNo as GoodsNumber,   '' as ProduceDate,Convert(varchar(100),ISNULL(GS.ProDate,''),120) as ValidDate,   '' as InOutFactoryDate,'0' as GoodsOrder From GoodsStocks GS   LEFT JOIN GoodsStocksCost GSC ON GS.PtypeId=GSC.PtypeId AND GS.BlockNo=GSC.BlockNo; ";


                    Flag = SQLiteFill.SQLiteDataFill(strSql, "GoodsStocks", connectstr);
                    if (!Flag)
                    {
                        return false;
                    }

                    #endregion
                }
            }

            // Flag is true here: the AType step always sets it, and any false result has already
            // returned.
            return Flag;

        }
        #endregion
    }
}
