/*
 * Copies base data from source tables into Belrator_* tables on SQL Server, then copies base data
 * from both into a SQLite database. Belrator_PriceType_FZSIIV54 rebuilds price types, extends
 * product and customer rights from a parent ID to each new child, and appends customers, employees
 * and products not yet copied. Belrator_BasicInfoData_FZSIIV54 then rebuilds units, product units
 * and product prices on top of the price types the first method wrote.
 * SQLServerReadToSQLite_FZSIIV54 runs one query per target table and hands each to SQLiteFill.
 * Each method stops at the first failed step and returns false, and nothing here undoes statements
 * that already ran.
 */
using System;
using System.Data;
using System.Text;
using Maticsoft.DBUtility;
namespace LanvaTro.服装
{
    public class FZSIIV54
    {

        //服装_SIIV54_3版本基础信息数据迁移
        public static bool Belrator_PriceType_FZSIIV54()
        {
            // Every ExecuteSql result below is compared with zero. A negative value makes the
            // method return false, since IsSuccess is never set to true. A count of zero or more
            // moves on to the next step.
            int result = -1;
            StringBuilder strSql = new StringBuilder();
            bool IsSuccess = false;

            //迁移服装中价格方案的基础数据
            strSql.Append(" Delete From Belrator_PriceType;");
            // Price types are rebuilt from scratch, with the delete and insert sent in one batch.
            // Source rows of type 'M' or 'D' are left out and every copied row is marked 'Sale'.
            // Only LSSJ1 gets a Type, DefaultSalePrice, and it is renamed to RetailPrice on the
            // way in.
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,Type,SaleOrBuy,FullName,Comment)");
            strSql.Append(" Select CASE WHEN PriceTypeID ='LSSJ1' THEN 'RetailPrice' ELSE PriceTypeID  END , CASE WHEN PriceTypeID ='LSSJ1' THEN 'DefaultSalePrice' ELSE ''  END,'Sale' as SaleOrBuy, ");
            strSql.Append("  PriceName as FullName,DisplayName as Comment ");
            strSql.Append(" From PriceType where type!='M' and type!='D' ");
            result = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (result < 0)
                return IsSuccess;

            // Setting Length to zero reuses the same builder, so each batch holds only its own
            // statements.
            strSql.Length = 0;
            // PriceTypeID is filled from PriceType after the insert, so the renamed row carries
            // RetailPrice in both columns.
            strSql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            result = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (result < 0)
                return IsSuccess;

            strSql.Length = 0;
            // FullName is switched from PriceName to DisplayName by matching PriceTypeID against
            // the source. The renamed row no longer matches LSSJ1, so it keeps its PriceName. A
            // source row 'PF1', for example, takes its DisplayName.
            strSql.Append("  update Belrator_PriceType set FullName =PriceType.DisplayName from PriceType"
                + "  where PriceType.PriceTypeID=Belrator_PriceType.PriceTypeID;");
            result = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (result < 0)
                return IsSuccess;


            //“批发客户”和“零售客户”的权限
            DataTable dt = GetPtype();

            // dt is read before the Belrator_PType insert further down, so its not-exists filter
            // still returns the products this run will add. Once that insert has run, the same
            // query would come back empty for them.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {                   
                    if (dt.Rows[i]["TypeID_"].ToString().Length > 5)
                    {                     
                        // Each product ID longer than five characters is cut by its last five
                        // characters, and that shorter prefix is looked up as a RightID in
                        // Belrator_PRight. For example, "0000100002" gives "00001". IDs of five
                        // characters or fewer are skipped, so Substring never gets a negative
                        // length.
                        DataTable strtype = GetPtypeZT(dt.Rows[i]["TypeID_"].ToString().Substring(0, dt.Rows[i]["TypeID_"].ToString().Length - 5));
                        // An empty result means the parent ID has no rights rows, so the child
                        // gets none.
                        if (strtype.Rows.Count > 0)
                        {                       
                            for (int j = 0; j < strtype.Rows.Count; j++)
                            {
                                // Only rows whose RState is "2" are copied: the user gets the
                                // child type itself (its TypeID_) with RState '2', even when that
                                // Etypeid and RightID pair already exists.
                                if (strtype.Rows[j]["RState"].ToString() == "2")
                                {
                                    strSql.Length = 0;
                                    strSql.Append(" insert into Belrator_PRight(Etypeid,RightID,RState) ");
                                    strSql.Append(" VALUES('" + SqlText(strtype.Rows[j]["Etypeid"].ToString())
                                                        + "','" + SqlText(dt.Rows[i]["TypeID_"].ToString())
                                                        + "','2');");
                                    result = DbHelperSQL.ExecuteSql(strSql.ToString());
                                    if (result < 0)
                                        return IsSuccess;
                                }
                            }
                        }
                    }
                }
            }


            //查看“批发供应商”和“零售客户”是否具有“批发客户”的权限
            DataTable dt1 = GetBtype();
            // This uses the same order as for products. GetBtype runs before the Belrator_Customer
            // insert, so it returns only the customers this run adds.
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    if (dt1.Rows[i]["TypeID_"].ToString().Length > 5)
                    {
                        // This mirrors the product step for customers. The customer TypeID with
                        // its last five characters removed is looked up as a RightID in
                        // Belrator_BRight.
                        DataTable strtype1 = GetBtypeZT(dt1.Rows[i]["TypeID_"].ToString().Substring(0, dt1.Rows[i]["TypeID_"].ToString().Length - 5));
                        if (strtype1.Rows.Count > 0)
                        {
                            for (int j = 0; j < strtype1.Rows.Count; j++)
                            {
                                // As with products, only RState "2" rows become rights for the new
                                // child, and other states are not carried down.
                                if (strtype1.Rows[j]["RState"].ToString() == "2")
                                {
                                    strSql.Length = 0;
                                    // Belrator_BRight rows also store the local time of insertion
                                    // as "yyyy-MM-dd HH:mm:ss". All rows written in one run share
                                    // the same clock, give or take seconds.
                                    strSql.Append(" insert into Belrator_BRight(Etypeid,RightID,RState,zalteliotime) ");
                                    strSql.Append(" VALUES('" + SqlText(strtype1.Rows[j]["Etypeid"].ToString())
                                                        + "','" + SqlText(dt1.Rows[i]["TypeID_"].ToString())
                                                        + "','2','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                                                        + "');");
                                    result = DbHelperSQL.ExecuteSql(strSql.ToString());
                                    if (result < 0)
                                        return IsSuccess;
                                }
                            }
                        }
                    }
                }
            }

            //往客户往来单位表插入数据
            strSql.Length = 0;
            // This batch holds both the customer and employee inserts and is checked once, on the
            // single value ExecuteSql returns for it. Customers already copied by TypeID_, the
            // root '00000' and deleted ones are skipped.
            strSql.Append("  Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy) ");
            strSql.Append(" Select a.TypeID,a.ParID,a.Leveal,a.Sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From BType a "
                + "where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.typeid)"
                + "and a.TypeID<>'00000' and a.deleted!='1' ; ");
            //客户往来单位表中插入员工
            strSql.Append("  Insert Into Belrator_Employee(TypeID_,ParID,leveal,sonnum,Soncount,UserCode,FullName,NamePy) ");
            // Employees already present by TypeID_ are skipped, so a rerun adds only new ones. Only
            // leaf nodes (sonnum 0) plus the root are taken.
            strSql.Append(" Select a.TypeID,a.ParID,a.Leveal,a.Sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From Employee a "
                + " where not exists(select b.TypeID_ from Belrator_Employee b where b.TypeID_=a.typeid) and a.deleted!='1'  and( a.sonnum='0' or a.typeid='00000');  ");
            result = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (result < 0)
                return IsSuccess;
            //往商品资料表中插入数据
            strSql.Length = 0;
            // Products are appended, not replaced. Products already in Belrator_PType, the root,
            // and stopped or deleted products are left out, and BarCode is trimmed on both sides.
            // UseLifeDay and PerMitNo get the fixed values '0' and ''.
            strSql.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,"
                + "Standard,Type,Area,NamePy,UseLifeDay,PerMitNo,"
                + " Unit1,ColorIdList,SizeIdList,Comment)  ");
            strSql.Append(" Select TypeID,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(BarCode)),FullName,"
                + "Standard,Type,Area,NamePy,'0' as UseLifeDay,'' as PerMitNo,"
                + "Unit1,ColorIdList,SizeIdList,Comment  From PType a  where "
                + " not exists (select TypeID_ from Belrator_PType  b where a.typeid=b.TypeID_) "
                + "and TypeID<>'00000' and stop='0' and deleted!='1'   ");
            result = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (result < 0)
                return IsSuccess;
            // This is reached only when every batch and every rights insert returned zero or more.
            return true;

        }

        /// <summary>
        /// Null becomes an empty string and each single quote is doubled, so the value stays one
        /// T-SQL string literal; for example, O'Hara becomes O''Hara. The ID values spliced into
        /// SQL in this class pass through here.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Returns the customer rights rows whose RightID equals the given ID exactly, taken from
        /// the first result table.
        /// </summary>
        public static DataTable GetBtypeZT(string ptypeid)
        {
            string strHql1 = " select Etypeid,RightID,RState from Belrator_BRight where RightID='" + SqlText(ptypeid) + "'   ";
            return DbHelperSQL.Query(strHql1).Tables[0];

        }
        /// <summary>
        /// Uses the same filter as the Belrator_Customer insert in Belrator_PriceType_FZSIIV54, and
        /// aliases TypeID as TypeID_, which is the column the caller reads.
        /// </summary>
        public static DataTable GetBtype()
        {
            string strHql1 = "  Select a.TypeID TypeID_,a.ParID,a.Leveal,a.Sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From BType a " +
                "where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.typeid)" +
                "and a.TypeID<>'00000' and a.deleted!='1' ;   ";
            return DbHelperSQL.Query(strHql1).Tables[0];
        }
        /// <summary>
        /// This is the product counterpart of GetBtypeZT and reads Belrator_PRight instead.
        /// </summary>
        public static DataTable GetPtypeZT(string ptypeid)
        {
            string strHql1 = " select Etypeid,RightID,RState from Belrator_PRight where RightID='" + SqlText(ptypeid) + "'   ";
            return DbHelperSQL.Query(strHql1).Tables[0];

        }
        /// <summary>
        /// Belrator_PriceType_FZSIIV54 reads only TypeID_ from the rows this returns.
        /// </summary>
        public static DataTable GetPtype()
        {
            // The filter here has to stay identical to the Belrator_PType insert, so this query
            // returns exactly the products that insert is about to add.
            string strHql1 = "  Select TypeID TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(BarCode)),FullName," +
                "Standard,Type,Area,NamePy,'0' as UseLifeDay,'' as PerMitNo," +
                "Unit1,ColorIdList,SizeIdList,Comment  From PType a  where " +
               " not exists (select TypeID_ from Belrator_PType  b where a.typeid=b.TypeID_) " +
               "and TypeID<>'00000' and stop='0' and deleted!='1'     ";
            return DbHelperSQL.Query(strHql1).Tables[0];
        }


        //服装_3版本第二部分基础信息单位
        public static bool Belrator_BasicInfoData_FZSIIV54(int PriceSaleType)
        {
            // This relies on Belrator_PriceType as written by Belrator_PriceType_FZSIIV54, where
            // the retail type is named RetailPrice; the price step below depends on that name.
            int result = -1;
            StringBuilder strSql = new StringBuilder();
            bool IsSuccess = false;

            #region 数据迁移
            // Units are rebuilt. After the delete, each distinct trimmed Unit1 gets a new GUID
            // from NewID(). Grouping by the trimmed name collapses ' pcs' and 'pcs' into one row.
            // The Not In check finds the table empty here and matters only for the Unit2 pass.
            strSql.Append(" Delete From Belrator_Units;");
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            strSql.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
            strSql.Append(" Group By LTrim(RTrim(Unit1));");
            result = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (result < 0)
                return IsSuccess;

            strSql.Length = 0;
            // A Unit2 name is added only when no Unit1 row already has that name, so a name used
            // in both columns gets a single UnitID_.
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit2)) AS FullName From PType");
            strSql.Append(" Where Unit2 Is Not Null and LTrim(RTrim(Unit2)) Not In");
            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
            strSql.Append(" Group By LTrim(RTrim(Unit2));");
            result = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (result < 0)
                return IsSuccess;

            //数据迁移
            strSql.Length = 0;
            // Each product gets a UnitNum 1 row for its Unit1, with rate 1, marked as default. It
            // gets a UnitNum 2 row for Unit2 only when UnitRate1 is above 1, using that rate. For
            // example, Unit1 'pcs', Unit2 'box' and UnitRate1 12 yield (1, pcs, 1, default) and
            // (2, box, 12), while UnitRate1 1 yields only the first row.
            strSql.Append(" Delete From Belrator_PTypeUnits;");
            strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
            strSql.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
            strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");

            strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,2 as UnitNum,B.FullName as UnitName,");
            strSql.Append(" A.UnitRate1 as UnitRate,'0' as RateType,'0' as IsDefault");
            strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit2)) and UnitRate1>1;");
            result = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (result < 0)
                return IsSuccess;

            //数据迁移
            strSql.Length = 0;
            strSql.Append(" Delete From Belrator_PTypePrice;");
            // The retail type is renamed back to LSSJ1 for the length of the batch because
            // PtypePrice stores source IDs. Without this, the join pp.PriceTypeid=wpt.PriceType
            // would miss retail prices. The CASE writes RetailPrice into the result and the last
            // update restores the name, so the two updates must stay around the inserts.
            strSql.Append("  update Belrator_PriceType set PriceTypeid='LSSJ1',PriceType='LSSJ1' where PriceTypeid='RetailPrice';");
            strSql.Append(" Insert into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price )");
            strSql.Append("Select p.TypeID,wpu.UnitID_,CASE WHEN wpt.PriceType='LSSJ1' THEN 'RetailPrice' ELSE wpt.PriceType END,pp.Price");
            strSql.Append(" From ptype p,PtypePrice pp,Belrator_PTypeUnits wpu,Belrator_PriceType wpt");
            strSql.Append(" Where p.TypeID=pp.Ptypeid and p.TypeID=wpu.PTypeID_ and pp.PriceTypeid=wpt.PriceType ");
            strSql.Append(" and wpu.UnitName=p.Unit1; ");
            // A Unit2 price is the unit price times UnitRate1, so a price of 10 with UnitRate1 12
            // gives 120. Such prices exist only where a UnitNum 2 row exists, which means
            // UnitRate1 is above 1 and Unit2 is not ''.
            strSql.Append(" Insert into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price )");
            strSql.Append(" Select p.TypeID,wpu.UnitID_,CASE WHEN wpt.PriceType='LSSJ1' THEN 'RetailPrice' ELSE wpt.PriceType END,pp.Price*p.UnitRate1");
            strSql.Append(" From ptype p,PtypePrice pp,Belrator_PTypeUnits wpu,Belrator_PriceType wpt");
            strSql.Append(" Where p.TypeID=pp.Ptypeid and p.TypeID=wpu.PTypeID_ and pp.PriceTypeid=wpt.PriceType ");
            strSql.Append(" and wpu.UnitName=p.Unit2 and p.unit2<>'';");
            strSql.Append("  update Belrator_PriceType set PriceTypeid='RetailPrice',PriceType='RetailPrice' where PriceTypeid='LSSJ1';");
            result = DbHelperSQL.ExecuteSql(strSql.ToString());
            #endregion

            // Only this last batch is checked here, because each earlier batch returned on its own
            // failure.
            if (result < 0)
                return IsSuccess;
            else
                return true;
        }

        /// <summary>
        /// Each query is passed to SQLiteFill.SQLiteDataFill with a target table name and the
        /// SQLite connection string, and the first false return ends the method. PTypeUnit,
        /// PTypePrice and the PType image column read Belrator tables, so they hold current data
        /// only if the two migration methods above have run first.
        /// </summary>
        public static bool SQLServerReadToSQLite_FZSIIV54(bool[] BasicInfoType, string connectstr)
        {
            string strSql = "";
            bool IsSuccess = false;

            // Accounts are limited to the listed TypeID patterns in branch '0000100001', and that
            // branch ID is also written as STypeID_.
            strSql = " Select BranchID as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,"
               + "Soncount,UserCode,FullName,NamePy,Comment From AType "
               + " Where (TypeID like '0000100003%' or TypeID like '0000100004%' or TypeID like '0000200888')"
               + " and deleted!='1' and BranchID='0000100001';";

            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "AType", connectstr);
            if (!IsSuccess)
                return false;

            // The left join keeps products that have no Belrator_PType row, and their Imagestr is
            // then null. Prices other than the retail and buy price are sent as '0'. The product
            // filter matches the Belrator_PType insert, except that products already present there
            // are kept.
            strSql = "             Select p.TypeID as TypeID_,p.ParID,p.Leveal,p.Sonnum,"
             + "p.Soncount,p.UserCode,rtrim(ltrim(p.BarCode)) as BarCode,p.FullName,p.Standard, "
             + "p.Type,p.Area,p.NamePy,p.Unit1,'0' as UseLifeDay,'' as PerMitNo,p.ColorIdList,p.SizeIdList,"
              + "'0' as Preprice1,'0' as Preprice2,'0' as Preprice3, "
             + "p.RetailPrice,p.recprice AS BuyPrice,'0' AS MinSalePrice,p.Comment,"
               + "wp.obligate2 AS Imagestr "
             + "From PType p LEFT join dbo.Belrator_PType wp ON p.TypeID =wp.TypeID_ where p.TypeID<>'00000' and p.stop='0' and p.deleted!='1' ";
            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "PType", connectstr);
            if (!IsSuccess)
                return false;
            strSql = " Select SizeID,Name as SizeName,BarCode,SysRow,Remark as Comment From SIZE";
            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "SIZE", connectstr);
            if (!IsSuccess)
                return false;

            strSql = " Select ColorID,Name as ColorName,BarCode,SysRow,Remark as Comment From Color";
            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "Color", connectstr);
            if (!IsSuccess)
                return false;

            // A product with two units yields every barcode row twice, once per UnitID_, because
            // Belrator_PTypeUnits is joined without a unit condition.
            strSql = " select b.PtypeID as  PTypeID_,b.FullBarCode as FullBarCode,b.ColorID as ColorID,c.Name as ColorName,e.UnitID_," +
                     " c.BarCode as ColorBar,b.SizeID as SizeID,d.Name as SizeName,d.BarCode as SizeBar,Pri AS SysRow," +
                     "'' as Comment from PType A,PtypeBar B,Color c,Size d,Belrator_PTypeUnits e where " +
                     "b.ColorID=c.ColorID and b.SizeID=d.SizeId and e.PTypeID_=a.TypeID and a.Stop='0' and a.deleted!='1' and a.TypeID=b.PtypeID ";
            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "PTypeBarCode", connectstr);
            if (!IsSuccess)
                return false;

            strSql = " Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice;";
            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "PTypePrice", connectstr);
            if (!IsSuccess)
                return false;


            // Each customer gets the fixed STypeID_ '00001'. The left join on BtypeDistribute
            // gives a null PriceType for customers with no row there, and one row per match for
            // customers with several. LSSJ1 is written as RetailPrice to agree with the price type
            // names.
            strSql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,"
           + "Soncount,UserCode,FullName,Address as Area,tel1 as Tel,Person,tel2 as MoPhone,"
           + "PostCode,taxno as TaxNumber,Account as BankAccount, Bank as BankName,faxno as Fax,"
           + "Email,NamePy,Case bb.PriceTypeid When 'LSSJ1' Then 'RetailPrice' ELSE bb.PriceTypeid   End "
           + " AS PriceType,Comment,ARTotal,APTotal,'0' AS ArApDate,'0' as IsClient From BType b "
           + "LEFT JOIN BtypeDistribute bb  ON b.TypeId=bb.BtypeId    where TypeID<>'00000' and deleted!='1'  ";

            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "BType", connectstr);
            if (!IsSuccess)
                return false;

            // Unlike stocks and departments, the root '00000' is exported here and flagged
            // IsEmployee '0', while every other employee gets '1'.
            strSql = " Select '00001' as STypeID_,Case when TypeID='00000' Then '0' Else '1' End as IsEmployee,"
              + " TypeID as TypeID_,ParID,Leveal,Sonnum,"
              + "Soncount,UserCode,FullName,Tel,address as Area,"
              + "'' as Birthday,NamePy,Comment From Employee where deleted!='1'   ";

            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "Employee", connectstr);
            if (!IsSuccess)
                return false;

            strSql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,"
                + "Soncount,UserCode,FullName,NamePy,Comment From Stock where TypeID!='00000' and deleted!='1'";
            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "Stock", connectstr);
            if (!IsSuccess)
                return false;

            strSql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,"
                + "Soncount,UserCode,FullName,NamePy,Comment From Department where deleted!='1' and TypeID!='00000' ";
            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "Department", connectstr);
            if (!IsSuccess)
                return false;

            // This gives one row per stock detail line, joined to its header by OrderID. The batch
            // number and date columns are sent empty.
            strSql = " Select KTypeID as KTypeID_,PTypeID as PTypeID_,B.ColorID,B.SizeID, '' as GoodsNumber,'' as ProduceDate, "
            + "'' as ValidDate,'' as InOutFactoryDate,GoodsOrder,B.Qty,Price,B.Total  From GoodsStocks A,Goodsstockdetail B where A.OrderID=B.OrderID";
            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "GoodsStocks", connectstr);
            if (!IsSuccess)
                return false;

            strSql = " Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits";
            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "PTypeUnit", connectstr);
            if (!IsSuccess)
                return false;

            // Branches become SType rows keyed by BranchID, with Type, TypeName, Person and
            // MoPhone sent empty.
            strSql = "Select BranchID as TypeID_,'' AS Type,'' AS TypeName,ParID,Leveal,Sonnum,"
                + "Soncount,UserCode,FullName,Address,  "
                + "'' as Person,Tel,'' as MoPhone,NamePy as NamePy,"
                + "Comment From Branch where BranchID!='00000' and deleted!='1';";
            IsSuccess = SQLiteFill.SQLiteDataFill(strSql, "SType", connectstr);
            if (!IsSuccess)
                return false;


            // Reaching this line means every fill returned true, so the method returns true.
            return IsSuccess;
        }
    }
}
