/*
 * Copies data from a SQL Server source into Belrator_ staging tables, then copies chosen tables
 * into a SQLite target. The three static methods share no fields and pass data only through the
 * staging tables, so call order matters. The price-type method fills Belrator_PriceType. The
 * basic-info method builds units and unit prices from those price types. The SQLite reader then
 * copies and pages through those unit and price tables. Each step sends one SQL batch and returns
 * false at the first failure, without reversing batches already run.
 */
using System;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using LanvaTro;
using System.Text.RegularExpressions;

namespace LanvaTro.辉煌
{
    /// <summary>
    /// Has no fields. Each method works only through DbHelperSQL's database and, for the reader,
    /// the SQLite connection string it is given.
    /// </summary>
    public class HH2005J45
    {
        #region 参数设置表
        #region HH2005属性中的属性
        #region 价格类型
        /// <summary>
        /// Rebuilds the four price types, then copies customers, employees and products into
        /// staging. Run this before Belrator_BasicInfoData_HH2005J45, because the price rows there
        /// are built from these price types.
        /// </summary>
        public static  bool Belrator_PriceType_HH2005J45()
        {
            // i holds the last ExecuteSql result, and a negative value counts as failure. flag is
            // never set to true, so each early return gives false.
            int i = -1;
            bool flag = false;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The table is emptied first because the basic-info method pairs every unit with every
            // row here, so leftover rows would produce extra price rows.
            strSql.Append(" Delete From Belrator_PriceType;");
            i = DbHelperSQL.ExecuteSql(strSql.ToString());

            if (i < 0)
            {
                return flag;
            }

            // j runs 1 to 3, giving codes '00001' to '00003' and names PrePrice1 to PrePrice3. The
            // basic-info method matches these names against the PrePrice column it builds from the
            // same j.
            for (int j = 1; j < 4; j ++)
            {
                // The builder is reset on each pass so each call sends only one insert.
                strSql.Length = 0;
                string tradeid = "";
                tradeid = "0000" + j;
                strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                strSql.Append(" Select '"+tradeid + "','PrePrice" + j + "','Sale','预售售价" + j + "';");
                i = DbHelperSQL.ExecuteSql(strSql.ToString());

                if (i < 0)
                {
                    return flag;
                }
            }
             
            strSql.Length = 0;
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            // The fourth type, RetailPrice, is filled later from PType.Preprice4, and only for
            // base units.
            strSql.Append(" Select '00004','RetailPrice','Sale','零售价';");
            i = DbHelperSQL.ExecuteSql(strSql.ToString());

            if (i < 0)
            {
                return flag;
            }
             
            strSql.Length = 0;
            // PriceTypeID copies the code, so '00002' also gets PriceTypeID '00002'.
            strSql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            i = DbHelperSQL.ExecuteSql(strSql.ToString());

            if (i < 0)
            {
                return flag;
            }
            strSql.Length = 0;
            strSql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            i = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (i < 0)
            {
                return flag;
            }
            strSql.Length = 0;


            // Customers and employees go in one batch. The not-exists checks make a rerun add only
            // source rows still missing from staging, and the '00000' row and deleted rows are
            // left out. Employees are also limited to rows with sonnum '0'.
            strSql.Append("  Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy) ");
            strSql.Append("  Select A.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
            strSql.Append("  Insert Into Belrator_Employee(TypeID_,ParID,leveal,sonnum,Soncount,UserCode,FullName,NamePy) ");
            strSql.Append(" Select a.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From Employee a  where  not exists  (select b.TypeID_ from Belrator_Employee b where a.TypeID=b.TypeID_) and a.deleted!='1' and a.sonnum='0' and a.typeid<>'00000' and a.deleted!='1'  ;  ");
            i = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (i < 0)
            {
                return flag;
            }
            strSql.Length = 0;
            // Unlike customers and employees, products are deleted and reloaded in full, so the
            // not-exists check always passes. Barcode, unit and list fields are written as empty
            // strings, and a null UseFulLifeDay becomes 0.
            strSql.Append(" Delete From Belrator_PType;");
            strSql.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Comment)  ");
            strSql.Append("  Select A.TypeID,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,namepy,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1, '' as ColorIdList,'' as SizeIdList,Comment  From PType A  where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)  and A.TypeID<>'00000'  and A.deleted!='1'     ");
            i = DbHelperSQL.ExecuteSql(strSql.ToString());
             if (i < 0)
            {
                return flag;
            }
            return true;
        }
        #endregion
        #region 基本信息表
        /// <summary>
        /// 将SQL Server的商品单位和价格数据写入到Belrator_Units、Belrator_PTypeUnits、
        /// Belrator_PTypePrice，并设置Belrator_PriceType的默认售价类型。
        /// </summary>
        public static bool Belrator_BasicInfoData_HH2005J45()
        {
            // Needs Belrator_PriceType already filled by the price-type method, because the price
            // rows below are a cross product with it.
            int i = -1;
            bool flag = false;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            //往Belrator_Units插入数据
            //插入主单位
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            // One unit row per distinct trimmed name, and names already in Belrator_Units are
            // skipped.
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            // Trimming both sides makes ' box' and 'box ' one unit, and the Group By inserts each
            // trimmed name once.
            strSql.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
            strSql.Append(" Group By LTrim(RTrim(Unit1));");
            i = DbHelperSQL.ExecuteSql(strSql.ToString());

            if (i < 0)
            {
                return flag;
            }

            //插入副单位
            strSql.Length = 0;
            // Runs after the main-unit insert, so a name used as Unit1 by one product and as Unit2
            // by another still gets a single row.
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit2)) AS FullName From PType");
            strSql.Append(" Where Unit2 Is Not Null and LTrim(RTrim(Unit2)) Not In");
            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
            strSql.Append(" Group By LTrim(RTrim(Unit2));");
            i = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (i < 0)
            {
                return flag;
            }


            //往商品单位表插入数据
            strSql.Length = 0;
            // The table is rebuilt from scratch. A product whose trimmed Unit1 matches no unit row
            // gets no row here. The base unit is UnitNum 1 with rate 1 and is the default.
            strSql.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");
            strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
            strSql.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
            strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");
             // A second unit is added only when UnitRate1 is greater than 1. For example,
             // UnitRate1 12 gives a row with UnitNum 2 and UnitRate 12, while a rate of 1 or less
             // adds no row.
             strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,2 as UnitNum,B.FullName as UnitName,");
            strSql.Append(" A.UnitRate1 as UnitRate,'0' as RateType,'0' as IsDefault");
            strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit2)) and UnitRate1>1;");
            i = DbHelperSQL.ExecuteSql(strSql.ToString());

            if (i < 0)
            {
                return flag;
            }

            //商品销售价
            strSql.Length = 0;
            // Creates one zero price for each unit row and each price type. A product with two
            // units and the four price types gets 8 rows, which the updates below fill in.
            strSql.Append(" TRUNCATE TABLE Belrator_PTypePrice;");
            strSql.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
            strSql.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
            strSql.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");

            i = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (i < 0)
            {
                return flag;
            }
            strSql.Length = 0;
            // Read before the updates and matched against PriceName at the end. It must equal
            // PrePrice1 to PrePrice3 or RetailPrice for any type to become the default.
            string SalePriceType = DbHelperSQL.sqltoname("select TypeValues from Belrator_Sysdata where TypeName='SalePriceType'  ", 0);

            // Each pass multiplies PrePrice j by the unit rate. PrePrice1 of 5 gives 5 for the
            // base unit and 60 for a second unit with rate 12.
            for (int j = 1; j < 4; j ++)
            {
                strSql.Length = 0;
                strSql.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice" + j + "*B.UnitRate");
                strSql.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                strSql.Append(" Where Belrator_PTypePrice.PriceType = C.PriceType and");
                strSql.Append(" Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice" + j + "'");
                strSql.Append(" and A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_ ;");
                i = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (i < 0)
                {
                    return flag;
                }
            }


            strSql.Length = 0;
            // The retail price is copied only to UnitNum 1 rows, so other units keep the 0 set
            // above.
            strSql.Append(" Update Belrator_PTypePrice Set Price=P.Preprice4");
            strSql.Append(" From PType P,Belrator_PTypeUnits B,Belrator_PriceType C");
            strSql.Append(" Where P.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strSql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strSql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice' and B.UnitNum='1';");
            // Type is cleared on every row first, so only the type named by SalePriceType keeps
            // the marker. Quotes are doubled so the value cannot end the SQL literal. A null value
            // becomes '', which matches none of the four names.
            strSql.Append(" Update Belrator_PriceType Set Type='';");
            strSql.Append(" Update Belrator_PriceType Set Type='DefaultSalePrice'");
            strSql.Append(" Where PriceName='" + (SalePriceType ?? "").Replace("'", "''") + "';");
            i = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (i < 0)
            {
                return flag;
            }
            return true;
        }
        #endregion
        #endregion
        #endregion
        #region 读取源数据
        /// <summary>
        /// 从SQL Server中读取数据到SQLite数据源对应的表中。
        /// </summary>
        public static bool SQLServerReadToSQLite_HH2005J45(bool[] BasicInfoType, string connectstr)
        {
            // BasicInfoType is read at indexes 1 to 5 and 8. Every check runs, so the array needs
            // at least nine elements or an IndexOutOfRangeException is thrown.
            string strSql = "";
            bool flag = false;
            // AType is copied regardless of the flags. Only non-deleted rows with Sonnum '0' under
            // the two TypeID prefixes are taken, each tagged with STypeID_ '00001' like the other
            // copies.
            strSql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From AType  Where (TypeID like '0000100003%' or TypeID like '0000100004%') and deleted!='1'  and Sonnum='0';";
            flag = SQLiteFill.SQLiteDataFill(strSql, "AType",connectstr);

            if (!flag)
            {
                return false;
            }

            if (BasicInfoType[1])
            {
                //商品
                strSql = " Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(BarCode)) as BarCode,FullName,Standard,Type, Area,NamePy,Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,'' as ColorIdList,'' as SizeIdList,Preprice1,Preprice2,Preprice3, Preprice4 AS RetailPrice,recprice AS BuyPrice,minprice AS MinSalePrice,Comment AS Comment, '' AS Imagestr  From PType  where TypeID<>'00000' and deleted!='1'";
                flag = SQLiteFill.SQLiteDataFill(strSql, "PType", connectstr);
                if (!flag)
                {
                    return false;
                }
                //商品单位
                strSql = " Select count(*) From Belrator_PTypeUnits;";
                string sqltoname = DbHelperSQL.sqltoname(strSql, 0);
                int intCount = System.Convert.ToInt32(sqltoname);
                if (intCount < 1000)
                {
                    strSql = "Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits;";
                    flag = SQLiteFill.SQLiteDataFill(strSql, "PTypeUnit", connectstr);
                    if (!flag)
                    {
                        return false;
                    }
                }
                else
                {
                    // The page count rounds up. 2500 rows give (2500+999)/1000 = 3 pages, which
                    // skip 0, 1000 and 2000 rows by num.
                    for (int i = 0; i < (intCount + 999) / 1000; i++)
                    {
                        int j = i * 1000;
                        // Each page takes the first 1000 rows whose num is not among the lowest j
                        // nums. Pages follow num order and do not overlap as long as num values
                        // are distinct.
                        strSql = "Select top 1000 PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits where num not in " +
                               " (Select top " + j + "  num From Belrator_PTypeUnits order by num) order by num";
                        flag = SQLiteFill.SQLiteDataFill(strSql, "PTypeUnit", connectstr);
                        if (!flag)
                        {
                            return false;
                        }
                    }
                }

                //商品价格
                strSql = " Select count(*) From Belrator_PTypePrice;";
                string strCount = DbHelperSQL.sqltoname(strSql, 0);
                int intstrCount = System.Convert.ToInt32(strCount);
                if (intstrCount < 1000)
                {
                    // Prices use the same count-and-page scheme as units, and this single-query
                    // path also orders by num.
                    strSql = "Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
                    flag = SQLiteFill.SQLiteDataFill(strSql, "PTypePrice", connectstr);
                    if (!flag)
                    {
                        return false;
                    }
                }
                else
                {
                    for (int i = 0; i < (intstrCount + 999) / 1000; i++)
                    {
                        int j = i * 1000;
                        strSql = "Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice where num not in " +
                               " (Select top " + j + "  num From Belrator_PTypePrice order by num) order by num";
                        flag = SQLiteFill.SQLiteDataFill(strSql, "PTypePrice", connectstr);
                        if (!flag)
                        {
                            return false;
                        }
                    }
                }

                //商品条码
               
                strSql = " Select B.PTypeID_ as PTypeID_,rtrim(ltrim(A.BarCode))as FullBarCode,'' as ColorID,'' as ColorBar, '' as SizeID,'' as SizeBar,B.UnitID_,Case B.UnitNum When '1' Then '1' Else '0' End AS SysRow,'' as Comment From  PType A,Belrator_PTypeUnits B where A.BarCode<>'' and A.TypeID=B.PTypeID_ And B.UnitNum='1';";
                flag = SQLiteFill.SQLiteDataFill(strSql, "PTypeBarCode", connectstr);
                if (!flag)
                {
                    return false;
                }
            }
            if (BasicInfoType[2])
            {
                //往来单位
                strSql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Area,Telandaddress as Tel,Person,'' as MoPhone,PostCode,TaxNumber,BankandAcount as BankAccount,BankandAcount as BankName,Fax,Email,NamePy,PriceType,Comment,ARTotal,APTotal,SKQX AS ArApDate,'0' as IsClient From BType where TypeID<>'00000' and deleted!='1'";
                flag = SQLiteFill.SQLiteDataFill(strSql, "BType", connectstr);
                if (!flag)
                {
                    return false;
                }
            }
            if (BasicInfoType[3])
            {
                //员工
                strSql = " Select '00001' as STypeID_,Case when TypeID='00000' Then '0' Else '1' End as IsEmployee, TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Tel,address as Area,Birthday,NamePy,Comment From Employee where deleted!='1'";
                flag = SQLiteFill.SQLiteDataFill(strSql, "Employee", connectstr);
                if (!flag)
                {
                    return false;
                }
            }
            if (BasicInfoType[4])
            {
                //仓库
                strSql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From Stock where deleted!='1'";
                flag = SQLiteFill.SQLiteDataFill(strSql, "Stock", connectstr);
                if (!flag)
                {
                    return false;
                }
            }
            if (BasicInfoType[5])
            {
                //部门
                strSql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From Department where deleted!='1'";
                flag = SQLiteFill.SQLiteDataFill(strSql, "Department", connectstr);
                if (!flag)
                {
                    return false;
                }
            }

            if (BasicInfoType[8])
            {
                //期初库存
                strSql = " Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID, JobNumber as GoodsNumber, convert(varchar(100),OutFactoryDate,120) as ProduceDate,'' as ValidDate, convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder From GoodsStocks;";
                flag = SQLiteFill.SQLiteDataFill(strSql, "GoodsStocks", connectstr);
                if (!flag)
                {
                    return false;
                }
            }
            // Every failed fill has already returned false, so reaching here means flag holds the
            // last successful result, true.
            return flag;
        }
        #endregion
    }
}
