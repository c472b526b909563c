/*
 * Copies price schemes, units and master data from a SQL Server source into the Belrator_* staging
 * tables, then from both into named SQLite tables through SQLiteFill.
 * Belrator_PriceType_HHIIOrTop101 rebuilds the price scheme list and adds unit names.
 * Belrator_BasicInfoData_HHIIOrTop101 rebuilds the units and product-unit links and marks the
 * default sale scheme. SQLServerReadToSQLite_HHIIOrTop101 reads Belrator_Units and
 * Belrator_PriceType, so those steps must run before it for unit, price and barcode rows to
 * appear. The Get*type methods return source rows not yet in the matching Belrator table. Each SQL
 * step is its own ExecuteSql batch, so a failing step leaves the earlier ones applied.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Text;

namespace LanvaTro.辉煌
{
    /// <summary>
    /// HHIITOPJ1011.cs
    /// 功能：辉煌TOP及大爱2010软件升级杯微购辅助工具数据转移操作类
    /// 时间：2014-07-28
    /// </summary>
    public class HHIITOPJ1011
    {
        #region 设置积分销售、会员销售数据源方案对应微购价格方案类型信息
        /// <summary>
        /// 设置积分销售、会员销售数据源方案对应微购价格方案类型信息
        /// </summary>
        public static bool Belrator_PriceType_HHIIOrTop101()
        {
            int ResultInt = -1;
            bool mReturn = false;
            StringBuilder stringBufUpdate = new StringBuilder();
            // Truncate and insert go in one batch, so each call replaces the whole scheme list.
            stringBufUpdate.Append(" TRUNCATE TABLE Belrator_PriceType;");
            stringBufUpdate.Append(" Insert Into Belrator_PriceType(PriceType,Type,SaleOrBuy,FullName,Comment)");
            // Source scheme '0103' is stored as PriceType '88881'. The price query in
            // SQLServerReadToSQLite_HHIIOrTop101 applies the same CASE, so its prices still join
            // to this row.
            stringBufUpdate.Append(" Select CASE  PRTypeID WHEN '0103' THEN '88881' ELSE PRTypeID END PRTypeID,");
            // Example: PRTypeID '0102' gives Type 'DefaultBuyPrice' and SaleOrBuy 'Buy'; '0103'
            // gives PriceType '88881', Type '' and 'Sale'; any other kept ID keeps its code with
            // Type '' and 'Sale'.
            stringBufUpdate.Append(" Case PRTypeID when '0102' Then 'DefaultBuyPrice' Else '' End as Type,");
            stringBufUpdate.Append(" Case PRTypeID when '0102' Then 'Buy' Else 'Sale' End as SaleOrBuy,");
            stringBufUpdate.Append(" PRDisName as FullName,PRDisName as Comment");
            stringBufUpdate.Append(" From xw_P_PriceType");
            // Kept rows are schemes with PRType '0' and Isbasevis '1', plus '0102' and '0103'
            // whatever their flags.
            stringBufUpdate.Append(" Where (PRType='0' and Isbasevis='1') Or PRTypeID='0102' Or PRTypeID='0103' ;");
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            // Only a negative count stops here with false; the truncate and insert have already
            // run by then.
            if (ResultInt < 0)
            {
                return mReturn;
            }
            //设置价格方案ID
            stringBufUpdate.Length = 0;
            // PriceTypeID mirrors PriceType on every row, e.g. '88881' stays '88881'.
            stringBufUpdate.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            //单位名称
            stringBufUpdate = new StringBuilder();
            stringBufUpdate.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName,Comment,zalteliotime)");
            // The timestamp text is taken once when the string is built, so every unit added by
            // this statement gets the same yyyy-MM-dd HH:mm:ss value.
            stringBufUpdate.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName,'' as Comment,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            // A unit name is added only if its trimmed text is not already in Belrator_Units.
            // Existing UnitID_ values stay unchanged, and a rerun adds nothing new.
            stringBufUpdate.Append(" From xw_PtypeUnit where LTrim(RTrim(Unit1)) Not In");
            stringBufUpdate.Append(" (Select Distinct FullName From Belrator_Units)");
            // Grouping on the trimmed name collapses ' Box' and 'Box ' into a single unit row.
            stringBufUpdate.Append(" Group By LTrim(RTrim(Unit1));");
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            return true;
        }
        /// <summary>
        /// 获取客户数据填充Belrator_Customer表
        /// </summary>
        public static DataTable GetBtype()
        {
            // Only customers without a Belrator_Customer row are returned, so repeated calls yield
            // only the ones still missing. The root '00000' and deleted rows are left out.
            string mSqlStr = "  Select A.BTypeID TypeID_,a.ParID,a.Leveal,a.Bsonnum,a.Soncount,a.BUserCode,a.BFullName,a.bNamePy,a.rowindex From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.BTypeID)and a.BTypeID<>'00000'  and a.deleted!='1' ;  ";
            // The columns are aliased to the same names as FoodTopV81.GetBtype, so callers can
            // handle either source's table alike.
            return Maticsoft.DBUtility.DbHelperSQL.Query(mSqlStr).Tables[0];
        }
        /// <summary>
        /// 获取产品数据填充Belrator_PType表
        /// </summary>
        public static DataTable GetPtype()
        {
            // Stopped products (isstop '1') are left out along with deleted ones. BarCode, Unit1,
            // PerMitNo and the colour and size lists come back as empty text.
            string mSqlStr = "  Select A.PTypeID TypeID_,ParID,Leveal,psonnum,Soncount,pUserCode,'' BarCode,pFullName, Standard,Type,Area,pnamepy,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1, '' as ColorIdList,'' as SizeIdList,pComment,a.rowindex  From PType A  where  not exists (select TypeID_ from Belrator_PType  b where a.PTypeID=b.TypeID_)  and A.PTypeID<>'00000' and A.isstop!='1' and A.deleted!='1' ";
            return Maticsoft.DBUtility.DbHelperSQL.Query(mSqlStr).Tables[0];
        }
        /// <summary>
        /// 获取库房数据填充Belrator_Stock表
        /// </summary>
        public static DataTable GetKtype()
        {
            // STypeID_ is returned empty. Only stores whose deleted is exactly '0' qualify, while
            // several other queries here test deleted!='1'.
            string mSqlStr = "    Select '' STypeID_, A.ktypeid TypeID_,ParID,Leveal,a.ksonnum,Soncount,a.kUserCode,a.kFullName, a.kName,a.kComment,a.deleted, a.RowIndex From Stock A  where  not exists (select TypeID_ from Belrator_Stock  b where a.ktypeId=b.TypeID_)  and A.ktypeId<>'00000' and A.deleted='0'    ";
            return Maticsoft.DBUtility.DbHelperSQL.Query(mSqlStr).Tables[0];
        }
        /// <summary>
        /// 获取产品类型
        /// </summary>
        public static DataTable GetAtype()
        {
            // rowindex is returned as an empty string, since this query reads no row index from
            // AType.
            string mSqlStr = "    Select '' STypeID_,a.atypeid TypeID_,ParID,leveal,aSonnum,Soncount,aUserCode,aFullName,A.aName,aComment,total,total00, deleted,'' rowindex From Atype A  where  not exists (select TypeID_ from Belrator_ATYPE  b where a.atypeId=b.TypeID_)  and A.atypeId<>'00000' and A.deleted='0'   ";
            return Maticsoft.DBUtility.DbHelperSQL.Query(mSqlStr).Tables[0];
        }
        #endregion

        #region 设置客户(经销商)、产品、产品价格、产品辅助码、计量单位、类型规划、类型、部门、职员、库房等基本信息数据
        /// <summary>
        /// 设置客户(经销商)、产品、产品价格、计量单位、类型规划、类型、部门、职员、库房等基本信息数据
        /// </summary>
        public static bool Belrator_BasicInfoData_HHIIOrTop101(int PriceSaleType)
        {
            int ResultInt = -1;
            bool mReturn = false;
            StringBuilder stringBufUpdate = new StringBuilder();
            // Truncating and reinserting gives every unit a new NewID(). Any table keyed on the
            // old UnitID_ must be rebuilt after this step, as Belrator_PTypeUnits is below.
            stringBufUpdate.Append(" TRUNCATE TABLE Belrator_Units;");
            stringBufUpdate.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName,Comment)");
            stringBufUpdate.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName,'' as Comment");
            // The truncate runs first in this batch, so the Not In subquery sees an empty table
            // and filters nothing; Group By alone keeps the names unique.
            stringBufUpdate.Append(" From xw_PtypeUnit where LTrim(RTrim(Unit1)) Not In");
            stringBufUpdate.Append(" (Select Distinct FullName From Belrator_Units)");
            stringBufUpdate.Append(" Group By LTrim(RTrim(Unit1));");
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            stringBufUpdate.Length = 0;
            // Type is cleared on all schemes except the default buy price first, so only the rows
            // whose PriceName matches PriceSaleType end up as DefaultSalePrice.
            stringBufUpdate.Append(" Update Belrator_PriceType Set Type='' Where Type<>'DefaultBuyPrice';");
            // PriceSaleType is written as its decimal text, so a value of 3 matches PriceName '3'.
            stringBufUpdate.Append(" Update Belrator_PriceType Set Type='DefaultSalePrice'");
            stringBufUpdate.Append(" Where PriceName='" + PriceSaleType + "';");
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            //产品计量单位
            stringBufUpdate.Length = 0;
            // Like Belrator_Units, this table is fully replaced on each call.
            stringBufUpdate.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");
            stringBufUpdate.Append(" Insert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,IsDefault,Comment)");
            // UnitNum is the zero-based OrdID plus one, e.g. OrdID 0 becomes unit 1. IsDefault
            // copies IsBase.
            stringBufUpdate.Append(" Select A.PTypeID as PTypeID_,B.UnitID_,OrdID+1 as UnitNum,B.FullName as UnitName, C.URate as");
            stringBufUpdate.Append(" UnitRate,IsBase as IsDefault,C.Comment as Comment From PType A,Belrator_Units ");
            // The join is on the trimmed unit name, matching the way names were stored in
            // Belrator_Units. An untrimmed comparison would find no unit for padded names.
            stringBufUpdate.Append(" B,xw_PtypeUnit C where A.PTypeID = C.PTypeID And B.FullName = LTrim(RTrim(C.Unit1));");
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            return true;
        }
        #endregion

        #region 产品类型
        /// <summary>
        /// 产品类型
        /// </summary>
        /// <param name="BasicInfoType">数据表位(true 代表全部 false 代表不处理)
        /// 0==AtypeFlag 商品类别
        /// 1==PtypeFlag 商品基本信息
        /// 2==BTypeFlag 客户(经销商)
        /// 3==EMPTypeFlag 职员
        /// 4==STypeFlag 库房
        /// 5==DeptTypeFlag 部门
        /// 6==FastKeyFlag 快捷键
        /// 7==OrderTypeFlag 单据类型
        /// 8==QtyPriceFlag 产品期初值
        /// 9==PriceTypeFlag 价格方案
        /// 10==PTypeBarCodeFlag 产品辅助码</param>
        public static bool SQLServerReadToSQLite_HHIIOrTop101(bool[] BasicInfoType, string connectstr)
        {
            // Each block passes one SQL Server query and a target table name to
            // SQLiteFill.SQLiteDataFill. The first failed fill returns false and skips the rest,
            // while tables already filled stay filled. The array needs at least nine elements,
            // because index 8 is read.
            string SqlString = "";
            bool mResult = false;
            #region 类型
            // This block runs whatever BasicInfoType holds. Only leaf types (ASonnum '0') under
            // the three listed ID prefixes are taken, and parent '0000400003' is rewritten to
            // '00002'.
            SqlString = " Select '00001' as STypeID_,ATypeID as TypeID_, Case When ParId='0000400003' Then '00002' Else ParId End as ParID,Leveal,ASonnum as Sonnum,Soncount,AUserCode as UserCode,AFullName as FullName,ANamePy AS NamePy,AComment as Comment From AType  Where (ATypeID like '0000100003%' or ATypeID like '0000100004%' or ATypeID like '0000400003%' ) and ASonnum='0' and deleted!='1';";
            mResult = SQLiteFill.SQLiteDataFill(SqlString, "AType", connectstr);
            if (!mResult)
            {
                return false;
            }
            #endregion

            if (BasicInfoType[1])//商品基本信息
            {
                #region 产品
                // The left join takes the barcode at unit '0', position '0', or empty text if
                // there is none. The inner join on IsBase '1' drops products that have no base
                // unit row. All price columns are sent as '0'.
                SqlString = " Select A.PTypeID as TypeID_,ParID,Leveal,psonnum as Sonnum,Soncount,pUserCode as UserCode,IsNull(C.BarCode,'') as BarCode,pFullName as FullName,Standard,Type,  Area,pnamepy AS NamePy,B.Unit1 as Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,'' as ColorIdList,'' as SizeIdList,'0' as Preprice1,'0' as Preprice2,  '0' as Preprice3,'0' AS RetailPrice,'0' as BuyPrice,'0' as MinSalePrice,PComment AS Comment, '' AS Imagestr   From PType A   Left Join xw_PtypeBarCode C On C.PTypeID=A.PTypeID and C.UnitID='0' and C.OrdID='0' ,xw_PtypeUnit B  where A.PTypeID<>'00000'  and B.IsBase='1' and a.PTypeID=b.PTypeID and A.isstop!='1' and A.deleted!='1'";
                mResult = SQLiteFill.SQLiteDataFill(SqlString, "PType", connectstr);
                if (!mResult)
                {
                    return false;
                }
                //产品计量单位
                SqlString = " Select A.PTypeID as PTypeID_,B.UnitID_,OrdID+1 as UnitNum,B.FullName as UnitName, C.URate as UnitRate,'0' as RateType,IsBase as IsDefault,C.Comment as Comment From PType A,Belrator_Units B,xw_PtypeUnit C where A.PTypeID = C.PTypeID And B.FullName = LTrim(RTrim(C.Unit1));";
                mResult = SQLiteFill.SQLiteDataFill(SqlString, "PTypeUnit", connectstr);
                if (!mResult)
                {
                    return false;
                }
                //产品价格设置
                SqlString = " Select C.PTypeID as PTypeID_,B.UnitID_,E.PriceType,D.Price,'' AS Comment  From Belrator_Units B,xw_PtypeUnit C,xw_P_PtypePrice D,Belrator_PriceType E  Where c.PTypeID = D.PTypeID  And C.OrdID=D.UnitID And (Case D.PrTypeID When '0103' Then '88881' Else D.PrTypeID End)=E.PriceType   And B.FullName=LTrim(RTrim(C.Unit1));";
                mResult = SQLiteFill.SQLiteDataFill(SqlString, "PTypePrice", connectstr);
                if (!mResult)
                {
                    return false;
                }
                //产品辅助条码
                SqlString = " Select B.PTypeID as PTypeID_,C.BarCode as FullBarCode,'' as ColorID,'' as ColorBar,'' as SizeID,'' as SizeBar,A.UnitID_, Case C.OrdID When '0' Then '1' Else '0' End AS SysRow, '' AS Comment From Belrator_Units A,xw_PtypeUnit B,xw_PtypeBarCode C where A.FullName = LTrim(RTrim(B.Unit1))  and B.PTypeID=C.PTypeID and B.OrdID=C.UnitID";
                mResult = SQLiteFill.SQLiteDataFill(SqlString, "PTypeBarCode", connectstr);
                if (!mResult)
                {
                    return false;
                }
                #endregion
            }
            if (BasicInfoType[2])//客户
            {
                #region 客户
                // Both left joins keep customers that have no price scheme, giving PriceType ''. A
                // customer with several rows in xw_P_PtypeBPrice appears once per row.
                SqlString = " Select '00001' as STypeID_,A.BTypeID as TypeID_,ParID,Leveal,Bsonnum as Sonnum,Soncount,BUserCode as UserCode,BFullName as FullName,Area,Telandaddress as Tel, Person,MoPhone,PostCode,TaxNumber,BankAccounts as BankAccount,BankAndAcount as BankName,Fax,Email,bNamePy as NamePy, isnull(B.PRTypeID,'') as PriceType,BComment as Comment,ARTotal,APTotal,SKQX AS ArApDate,'0' as IsClient From BType A left join xw_P_PtypeBPrice C on C.BTypeID=A.BTypeID left join xw_P_PriceType B on B.PRTypeID=C.PRTypeID  where A.BTypeID<>'00000' and A.deleted!='1'";
                mResult = SQLiteFill.SQLiteDataFill(SqlString, "BType", connectstr);
                if (!mResult)
                {
                    return false;
                }
                #endregion
            }
            if (BasicInfoType[3])//职员
            {
                #region 职员
                // IsEmployee is '0' only for ETypeID '00000' and '1' for all others. Stopped and
                // deleted staff are skipped.
                SqlString = " Select '00001' as STypeID_,Case when ETypeID='00000' Then '0' Else '1' End as IsEmployee, ETypeID as TypeID_,ParID,Leveal,Esonnum as Sonnum,Soncount,EUserCode as UserCode,EFullName as FullName,Tel,address as Area,Birthday,eNamePy AS NamePy,EComment AS Comment From Employee where deleted!='1' and isstop!='1'";
                mResult = SQLiteFill.SQLiteDataFill(SqlString, "Employee", connectstr);
                if (!mResult)
                {
                    return false;
                }
                #endregion
            }
            if (BasicInfoType[4])//库房
            {
                #region 库房
                // Unlike GetKtype, this skips stopped stores and tests deleted!='1' rather than
                // deleted='0'.
                SqlString = " Select '00001' as STypeID_,KTypeID as TypeID_,ParID,Leveal,Ksonnum as Sonnum,Soncount,KUserCode as UserCode,KFullName as FullName,KNamePy AS NamePy,KComment AS Comment From Stock where deleted!='1' and isstop!='1' ";
                mResult = SQLiteFill.SQLiteDataFill(SqlString, "Stock", connectstr);
                if (!mResult)
                {
                    return false;
                }
                #endregion
            }
            if (BasicInfoType[5])//部门
            {
                #region 部门
                SqlString = " Select '00001' as STypeID_,DTypeID as TypeID_,ParID,Leveal,Dsonnum as Sonnum,Soncount,DUserCode as UserCode,DFullName as FullName,DNamePy AS NamePy,DComment AS Comment From Department where deleted!='1'";
                mResult = SQLiteFill.SQLiteDataFill(SqlString, "Department", connectstr);
                if (!mResult)
                {
                    return false;
                }
                #endregion
            }
            if (BasicInfoType[8])//产品期初
            {
                #region 产品期初
                // Style 120 formats OutFactoryDate as yyyy-mm-dd hh:mi:ss, and the same value
                // fills both ProduceDate and InOutFactoryDate. Every GoodsStocks row is copied,
                // with no filter.
                SqlString = " Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID, JobNumber as GoodsNumber, convert(varchar(100),OutFactoryDate,120) as ProduceDate,'' as ValidDate, convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder From GoodsStocks";
                mResult = SQLiteFill.SQLiteDataFill(SqlString, "GoodsStocks", connectstr);
                if (!mResult)
                {
                    return false;
                }
                #endregion
            }
            // With no optional flag set, this is the AType result, which is true by this point.
            return mResult;
        }
        #endregion

    }
}
