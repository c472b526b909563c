/*
 * Builds the price-scheme and unit staging tables for a source whose master tables use plain
 * TypeID, FullName and Unit1 to Unit3 columns, and reads the source rows not yet copied into the
 * Belrator tables. Belrator_PriceType_FoodTopV81 replaces the scheme list with fixed codes,
 * renames them from xw_fieldconfig and then adds unit names. Belrator_BasicInfoData_FoodTopV81
 * adds unit names alone. The Get*type methods alias columns to the same names as the HHIITOPJ1011
 * versions, so later code can take either source's tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Text;

namespace LanvaTro.食品
{
    /// <summary>
    /// FoodTopV81.cs
    /// 功能：销售宝及中小超市软件升级杯微购辅助工具数据转移操作类
    /// 时间：2014-08-01
    /// </summary>
    public class FoodTopV81
    {
        #region 设置微购计量单位、微购价格方案、微购价格方案价格类型信息
        /// <summary>
        /// 设置微购计量单位、微购价格方案、微购价格方案价格类型信息
        /// </summary>
        public static bool Belrator_PriceType_FoodTopV81()
        {
            int ResultInt = -1;
            bool mReturn = false;
            StringBuilder stringBufUpdate = new StringBuilder();
            stringBufUpdate.Append(" TRUNCATE TABLE Belrator_PriceType;");
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            //价格方案
            stringBufUpdate.Length = 0;
            string mPriceType = "";
            // Codes are padded to five characters, e.g. i=3 gives '00003' and i=10 gives '00010',
            // with PriceName 'PrePrice3' and 'PrePrice10'.
            for (int i = 1; i < 11; i++)
            {
                if (i < 10)
                {
                    mPriceType = "0000" + i;
                }
                else
                {
                    mPriceType = "000" + i;
                }
                // All ten inserts are appended to one batch and run in a single ExecuteSql call.
                stringBufUpdate.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                stringBufUpdate.Append(" Select '" + mPriceType + "','PrePrice" + i + "','Sale','预设售价" + i + "';");
            }
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            stringBufUpdate.Length = 0;
            for (int i = 1; i < 6; i++)
            {
                stringBufUpdate.Append("  Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                // Buy schemes get codes '10001' to '10005'; i stays below 10, so no padding branch
                // is needed.
                stringBufUpdate.Append(" Select '1000" + i + "','PreBuyPrice" + i + "','Buy','预售进价" + i + "';");
            }
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            stringBufUpdate.Length = 0;
            stringBufUpdate.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            stringBufUpdate.Append(" Select '11111','TopBuyPrice','Buy','最高进价';");
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            stringBufUpdate.Length = 0;
            stringBufUpdate.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            // The remaining fixed codes '88881', '88888' and '88889' are all sale schemes.
            stringBufUpdate.Append(" Select '88881','MinSalePrice','Sale','最低售价';");
            stringBufUpdate.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            stringBufUpdate.Append(" Select '88888','RetailPrice','Sale','零售价';");
            stringBufUpdate.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            stringBufUpdate.Append(" Select '88889','TopSalePrice','Sale','最高售价';");
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            //设置价格方案ID
            stringBufUpdate.Length = 0;
            stringBufUpdate.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            //修改价格方案的名称
            stringBufUpdate.Length = 0;
            // A scheme's FullName is replaced by displaycaption where it equals an xw_fieldconfig
            // fieldname. Other schemes keep the default names written above.
            stringBufUpdate.Append("update Belrator_PriceType set Belrator_PriceType.FullName=xw.displaycaption from xw_fieldconfig xw where Belrator_PriceType.FullName=xw.fieldname;");
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            //单位名称
            stringBufUpdate.Length = 0;
            // One INSERT per column Unit1, Unit2 and Unit3 in a single batch. Each later
            // statement's Not In sees rows added by earlier ones, so a name found in both Unit1
            // and Unit3 is stored once.
            for (int i = 1; i < 4; i++)
            {
                stringBufUpdate.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName ,zalteliotime) ");
                stringBufUpdate.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(a.Unit" + i + ")) AS FullName ,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                stringBufUpdate.Append(" From PType a ");
                // leveal!='0' skips level-zero rows, and a null unit column adds nothing for that
                // row.
                stringBufUpdate.Append(" Where leveal!='0' and a.Unit" + i + " Is Not Null and LTrim(RTrim(a.Unit" + i + ")) Not In ");
                stringBufUpdate.Append(" (Select Distinct FullName From Belrator_Units) ");
                stringBufUpdate.Append(" Group By LTrim(RTrim(a.Unit" + i + ")); ");
            }
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            return true;
        }
        #endregion

        #region 获得销售宝、中小超市客户(经销商)、产品、产品价格、计量单位、类型规划、类型、部门、职员、库房等基本信息数据源
        /// <summary>
        /// 获取产品数据填充Belrator_PType表
        /// </summary>
        public static DataTable GetPtype()
        {
            // Only deleted products are filtered here; stopped ones are not.
            string mSqlStr = " Select A.TypeID TypeID_,ParID,Leveal,sonnum psonnum,Soncount,UserCode pUserCode,'' BarCode,FullName pFullName, Standard,Type,Area,namepy pnamepy,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1, '' as ColorIdList,'' as SizeIdList,Comment pComment,a.rowindex  From PType A  where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)  and A.TypeID<>'00000'  and A.deleted!='1'  ";
            return Maticsoft.DBUtility.DbHelperSQL.Query(mSqlStr).Tables[0];
        }
        /// <summary>
        /// 获取客户数据填充Belrator_Customer表
        /// </summary>
        public static DataTable GetBtype()
        {
            // PYZJM supplies the bNamePy column for this source.
            string mSqlStr = "  Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum Bsonnum,a.Soncount,a.UserCode BUserCode,a.FullName BFullName,a.PYZJM bNamePy,a.rowindex From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;  ";
            return Maticsoft.DBUtility.DbHelperSQL.Query(mSqlStr).Tables[0];
        }
        /// <summary>
        /// 获取库房数据填充Belrator_Stock表
        /// </summary>
        public static DataTable GetKtype()
        {
            string mSqlStr = "    Select '' STypeID_, A.typeid TypeID_,ParID,Leveal,a.sonnum ksonnum,Soncount,a.UserCode kUserCode,a.FullName kFullName, a.Name kName,a.Comment kComment,a.deleted, a.RowIndex From Stock A  where  not exists (select TypeID_ from Belrator_Stock  b where a.typeId=b.TypeID_)  and A.typeId<>'00000' and A.deleted='0'    ";
            return Maticsoft.DBUtility.DbHelperSQL.Query(mSqlStr).Tables[0];
        }
        #endregion

        #region 设置微购客户(经销商)、微购计量单位表
        /// <summary>
        /// 设置微购客户(经销商)、微购计量单位表
        /// </summary>
        public static bool Belrator_BasicInfoData_FoodTopV81(Maticsoft.DBUtility.DbHelperSQL stock)
        {
            int ResultInt = -1;
            bool mReturn = false;
            StringBuilder stringBufUpdate = new StringBuilder();
            //单位名称
            for (int i = 1; i < 4; i++)
            {
                // This is the same unit scan as the end of Belrator_PriceType_FoodTopV81, without
                // the timestamp column. Names already present are not added again, so running it
                // after that method adds no duplicates.
                stringBufUpdate.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName) ");
                stringBufUpdate.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(a.Unit" + i + ")) AS FullName ");
                stringBufUpdate.Append(" From PType a ");
                stringBufUpdate.Append(" Where leveal!='0' and a.Unit" + i + " Is Not Null and LTrim(RTrim(a.Unit" + i + ")) Not In ");
                stringBufUpdate.Append(" (Select Distinct FullName From Belrator_Units) ");
                stringBufUpdate.Append(" Group By LTrim(RTrim(a.Unit" + i + ")); ");
            }
            ResultInt = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(stringBufUpdate.ToString());
            if (ResultInt < 0)
            {
                return mReturn;
            }
            return true;
        }
        #endregion

    }
}
