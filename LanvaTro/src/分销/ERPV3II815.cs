/*
 * Builds Belrator_ staging tables in the SQL Server database from the ERP's own tables, then
 * copies ERP and staging rows into a SQLite store through SQLiteFill.
 * Belrator_PriceType_ERPV3II815 resets the price-type list and refreshes customers, employees and
 * products. Belrator_BasicInfoData_ERPV3II815 then builds units, per-product units and prices; its
 * price rows are a cross product with Belrator_PriceType, so it must run after the price types
 * exist. SQLServerReadToSQLite_ERPV3II815 reads the ERP tables and those staging tables, chosen by
 * a flag array. Each method stops with false at the first failing step and does not undo the steps
 * already run.
 */
using System;
using System.Text;
using System.Data.OleDb;
using Maticsoft.DBUtility;
using Model;//请先添加引用
namespace LanvaTro.分销
{
    /// <summary>
    /// Holds the three static steps; there is no instance state, and the only shared data is the
    /// database tables that one step writes and a later one reads.
    /// </summary>
    public class ERPV3II815
    {
        /// <summary>
        /// ERP V3.II815生成的价格类型
        /// </summary>
        public static bool Belrator_PriceType_ERPV3II815()
        {
            // Any negative value from ExecuteSql counts as failure; -1 here only marks that
            // nothing has run yet.
            int resultum = -1;
            bool result = false;
            StringBuilder strsql = new StringBuilder();
            // Empties the table so the fixed codes inserted below never meet rows left from an
            // earlier run.
            strsql.Append("delete from Belrator_PriceType;");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            strsql.Length = 0;
            string IndexStr;
            // Builds all five buy-price inserts into one batch, so a single ExecuteSql call adds
            // rows '10001' to '10005'.
            for (int i = 1; i < 6; i++)
            {
                strsql.Append("  Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                // For i = 3 this appends Select '10003','PreBuyPrice3','Buy','预售进价3'.
                strsql.Append(" Select '1000" + i + "','PreBuyPrice"+ i +"','Buy','预售进价"+ i +"';");
            }
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            strsql.Length = 0;
            strsql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strsql.Append(" Select '11111','TopBuyPrice','Buy','最高进价';");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            IndexStr = "";
            // Adds ten sale-price types, one ExecuteSql call per row, so a failure can leave only
            // some of them inserted.
            for (int i = 1; i < 11; i++)
            {
                strsql.Length = 0;
                // Pads the code to five characters: i = 7 gives '00007' and i = 10 gives '00010'.
                if (i < 10)
                {
                    IndexStr = "0000" + i;
                }
                else
                {
                    IndexStr = "000" + i;
                }
                strsql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName,comment)");
                // Only these ten rows get comment '1'; the buy and fixed sale types leave it
                // unset.
                strsql.Append(" Select '" + IndexStr + "','PreSalePrice" + i + "','Sale','预售售价" + i + "','1';");
                resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
                if (resultum < 0)
                {
                    return result;
                }
            }
            strsql.Length = 0;
            // The three fixed sale types go in as one batch with codes '88888', '88881' and
            // '88889'.
            strsql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strsql.Append(" Select '88888','RetailPrice','Sale','零售价';");
            strsql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strsql.Append(" Select '88881','LowSalePrice','Sale','最低售价';");
            strsql.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            strsql.Append(" Select '88889','TopSalePrice','Sale','最高售价';");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            strsql.Length = 0;
            // Copies each code into PriceTypeID, so both columns hold the same value on every row.
            strsql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            strsql.Length = 0;
            // Customers are added only when their TypeID is not already in Belrator_Customer, so
            // repeated runs add only new ones; the '00000' root and deleted rows are skipped.
            strsql.Append("  Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy) ");
            strsql.Append(" Select A.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
            strsql.Append("  Insert Into Belrator_Employee(TypeID_,ParID,leveal,sonnum,Soncount,UserCode,FullName,NamePy) ");
            // Only leaf employees (sonnum = '0') are copied, again skipping rows already present.
            strsql.Append(" Select a.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name From Employee a  where  not exists  (select b.TypeID_ from Belrator_Employee b where a.TypeID=b.TypeID_) and a.deleted!='1' and a.sonnum='0' and a.typeid<>'00000' and a.deleted!='1'  ;  ");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            strsql.Length = 0;
            // Products are rebuilt in full. BarCode, PerMitNo, Unit1 and the colour and size lists
            // are written empty, and a null UseFulLifeDay becomes 0.
            strsql.Append(" Delete From Belrator_PType;");
            strsql.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Comment)  ");
            strsql.Append(" Select A.TypeID,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,name,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1, '' as ColorIdList,'' as SizeIdList,Comment  From PType A   where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)   and A.TypeID<>'00000' and A.deleted!='1'     ");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            // Reached only when every statement above returned a non-negative count.
            return true;
        }

        /// <summary>
        /// ERP V3.II815生成的基础资料
        /// </summary>
        public static bool Belrator_BasicInfoData_ERPV3II815()
        {
            int resultum = -1;
            bool result = false;
            StringBuilder strsql = new StringBuilder();
            // Collects the distinct trimmed Unit1 names and gives each a new GUID from NewID.
            // Group By merges ' box' and 'box ' into one 'box' row.
            strsql.Append(" TRUNCATE TABLE Belrator_Units;");
            strsql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            strsql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            strsql.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            strsql.Append(" (Select Distinct FullName From Belrator_Units)");
            strsql.Append(" Group By LTrim(RTrim(Unit1));");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            strsql.Length = 0;
            // The NOT IN against names already stored means a name used both as Unit1 and as Unit2
            // keeps a single unit ID.
            strsql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            strsql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit2)) AS FullName From PType");
            strsql.Append(" Where Unit2 Is Not Null and LTrim(RTrim(Unit2)) Not In");
            strsql.Append(" (Select Distinct FullName From Belrator_Units)");
            strsql.Append(" Group By LTrim(RTrim(Unit2));");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            strsql.Length = 0;
            strsql.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");
            // Every product whose Unit1 matches a unit gets a base row with UnitNum 1, rate 1 and
            // IsDefault '1'.
            strsql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            strsql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
            strsql.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
            strsql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");
            // A second unit row is added only when UnitRate1 > 1. For example, Unit2 'box' with
            // UnitRate1 12 gives UnitNum 2 and rate 12.
            strsql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            strsql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,2 as UnitNum,B.FullName as UnitName,");
            strsql.Append(" A.UnitRate1 as UnitRate,'0' as RateType,'0' as IsDefault");
            strsql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit2)) and UnitRate1>1;");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            strsql.Length = 0;
            // Seeds one zero price for every unit row and every price type. With the 19 types from
            // Belrator_PriceType_ERPV3II815, a product with two units gets 38 rows.
            strsql.Append(" TRUNCATE TABLE Belrator_PTypePrice;");
            strsql.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
            strsql.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
            strsql.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            // Each pass fills one price type by matching its PriceName and multiplying the
            // PType_Price column by the unit rate. A base price of 2.5 becomes 30 for a 12-rate
            // box. Products without a PType_Price row keep 0.
            for (int i = 1; i < 6; i++)
            {
                strsql.Length = 0;
                strsql.Append(" Update Belrator_PTypePrice Set Price=A.PreBuyPrice" + i + "*B.UnitRate");
                strsql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
                strsql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                strsql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                strsql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PreBuyPrice" + i + "';");
                resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
                if (resultum < 0)
                {
                    return result;
                }
            }
            strsql.Length = 0;
            // The same per-unit scaling for the single top buy price.
            strsql.Append(" Update Belrator_PTypePrice Set Price=A.TopBuyPrice*B.UnitRate");
            strsql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strsql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strsql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strsql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TopBuyPrice';");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            // Covers PreSalePrice1 to PreSalePrice10, matching the ten sale types inserted by the
            // price-type step.
            for (int i = 1; i < 11; i++)
            {
                strsql.Length = 0;
                strsql.Append(" Update Belrator_PTypePrice Set Price=A.PreSalePrice" + i + "*B.UnitRate");
                strsql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
                strsql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                strsql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                strsql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PreSalePrice" + i + "';");
                resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
                if (resultum < 0)
                {
                    return result;
                }
            }
            strsql.Length = 0;
            // The retail, top and lowest sale prices go to the server in one batch; if any of them
            // fails, the method returns false.
            strsql.Append(" Update Belrator_PTypePrice Set Price=A.RetailPrice*B.UnitRate");
            strsql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strsql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strsql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strsql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice';");
            strsql.Append(" Update Belrator_PTypePrice Set Price=A.TopSalePrice*B.UnitRate");
            strsql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strsql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strsql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strsql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TopSalePrice';");
            strsql.Append(" Update Belrator_PTypePrice Set Price=A.LowSalePrice*B.UnitRate");
            strsql.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            strsql.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            strsql.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            strsql.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='LowSalePrice';");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            strsql.Length = 0;
            //新加默认售价，以及默认进价
            string str = DbHelperSQL.sqltoname("select TypeValues from Belrator_Sysdata where TypeName='SalePriceType'  ", 0);
            //默认售价
            strsql.Append(" Update Belrator_PriceType Set Type='';");
            // Type is cleared on all rows first, so at most the matching rows carry each default
            // flag. The sale default is the type whose PriceName equals the stored SalePriceType
            // value, with quotes doubled. If nothing is stored or no name matches, no row is
            // marked.
            strsql.Append(" Update Belrator_PriceType Set Type='DefaultSalePrice'");
            strsql.Append(" Where PriceName='" + (str ?? "").Replace("'", "''") + "';");
            //默认进价
            strsql.Append(" Update Belrator_PriceType Set Type='DefaultBuyPrice' ");
            // The buy default is always PreBuyPrice1, whatever the settings hold.
            strsql.Append(" Where PriceName='PreBuyPrice1';");
            resultum = DbHelperSQL.ExecuteSql(strsql.ToString());
            if (resultum < 0)
            {
                return result;
            }
            return true;
        }

        /// <summary>
        /// ERP V3.II815从SqlServer读取到Sqllite的过程
        /// </summary>
        /// <param name="BasicInfoType"></param>
        /// <param name="connectstr"></param>
        public static bool SQLServerReadToSQLite_ERPV3II815(bool[] BasicInfoType, string connectstr)
        {
            // BasicInfoType must have at least 9 entries.
            string strsql = "";
            // Stays false until the first copy runs; after that it holds the result of the most
            // recent copy.
            bool result = false;
            
           
            // Accounts are copied whatever the flags are. Only leaf rows (SonNum = '0') under the
            // two listed prefixes are taken, each tagged with STypeID_ '00001'.
            strsql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,PyCode as NamePy,Comment From AType  Where (TypeID like '0000100003%' or TypeID like '0000100004%') and deleted!='1' and SonNum='0';" ;
            result = SQLiteFill.SQLiteDataFill(strsql, "AType",connectstr);
            if (!result)
            {
                return false;
            }
            // Flag 1 copies products together with their units, prices and barcodes. Units and
            // prices come from the staging tables built by Belrator_BasicInfoData_ERPV3II815, so
            // that step should run first. Flags 0, 6 and 7 are not read here.
            if (BasicInfoType[1])
            {
                // Preprice4 is sent as RetailPrice and recprice as BuyPrice. MinSalePrice is fixed
                // at 0, and Preprice1 to Preprice3 keep their own names.
                strsql = " Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(Entrycode)) as BarCode,FullName,Standard, Type,Area,PyCode as NamePy,Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,'' as ColorIdList,'' as SizeIdList,Preprice1,Preprice2,Preprice3, Preprice4 AS RetailPrice,recprice AS BuyPrice,0 AS MinSalePrice,Comment, '' AS Imagestr,'' ROWINDEX  From PType  where TypeID<>'00000'  and deleted!='1'";
                result = SQLiteFill.SQLiteDataFill(strsql, "PType", connectstr);
                if (!result)
                {
                    return false;
                }
                strsql = " Select count(*) From Belrator_PTypeUnits;";
                // The count comes back as a string, and Convert.ToInt32 turns it into the row
                // total that chooses between one query and paging.
                string strnum = DbHelperSQL.sqltoname(strsql, 0);
                int unitCount = Convert.ToInt32(strnum);
                // Tables with fewer than 1000 rows are copied in a single query; larger ones are
                // copied in pages of 1000.
                if (unitCount < 1000)
                {
                    strsql = "Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits;";
                    result = SQLiteFill.SQLiteDataFill(strsql, "PTypeUnit", connectstr);
                    if (!result)
                    {
                        return false;
                    }
                }
                else
                {
                    // Rounds the page count up: unitCount = 2500 gives (2500 + 999) / 1000 = 3 pages.
                    for (int i = 0; i < (unitCount + 999) / 1000; i++)
                    {
                        int ii = i * 1000;
                        // Page i skips the first i*1000 num values in num order and takes the next
                        // 1000. Page 0 uses top 0, so it skips nothing.
                        strsql = "Select top 1000 PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits where num not in " +
                            " (Select top " + ii + "  num From Belrator_PTypeUnits order by num) order by num";
                        result = SQLiteFill.SQLiteDataFill(strsql, "PTypeUnit", connectstr);
                        if (!result)
                        {
                            return false;
                        }
                    }
                }
                strsql = " Select count(*) From Belrator_PTypePrice;";
                string strnum1 = DbHelperSQL.sqltoname(strsql, 0);
                int priceCount = Convert.ToInt32(strnum1);
                if (priceCount < 1000)
                {
                    strsql = "Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
                    result = SQLiteFill.SQLiteDataFill(strsql, "PTypePrice", connectstr);
                    if (!result)
                    {
                        return false;
                    }
                }
                else
                {
                    for (int i1 = 0; i1 < (priceCount + 999) / 1000; i1++)
                    {
                        int ii1 = i1 * 1000;
                        // The same num-based paging as for the units. priceCount = 1000 gives exactly
                        // one page.
                        strsql = "Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice where num not in " +
                            " (Select top " + ii1 + "  num From Belrator_PTypePrice order by num) order by num";
                        result = SQLiteFill.SQLiteDataFill(strsql, "PTypePrice", connectstr);
                        if (!result)
                        {
                            return false;
                        }
                    }
                }
                // Barcodes are taken only from base-unit rows (UnitNum '1') that have a non-empty
                // Entrycode, so the Case always yields SysRow '1' in this query.
                strsql = " Select B.PTypeID_ as PTypeID_,rtrim(ltrim(A.Entrycode))as FullBarCode,'' as ColorID,'' as ColorBar, '' as SizeID,'' as SizeBar,B.UnitID_,Case B.UnitNum When '1' Then '1' Else '0' End AS SysRow,'' as Comment From  PType A,Belrator_PTypeUnits B where A.Entrycode<>'' and A.TypeID=B.PTypeID_ And B.UnitNum='1';";
                result = SQLiteFill.SQLiteDataFill(strsql, "PTypeBarCode", connectstr);
                if (!result)
                {
                    return false;
                }
            }
                if (BasicInfoType[2])
                {
                    // Each business row is left-joined to its summed receivable and payable
                    // totals. A business with no total rows gets '0' for both, its Price column is
                    // sent as PriceType, and IsClient is fixed at '0'.
                    strsql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,TelAndAddress as Area, Tel1 as Tel,LinkMan1 as Person,LinkMobile1 as MoPhone,PostCode,TaxNumber,BankAndAcount as BankAccount,BankName,Fax,Email, PyCode as NamePy,Price AS PriceType,Comment,'' ROWINDEX,isnull(B.ARTotal,'0') as ARTotal,isnull(B.APTotal,'0') as APTotal,ARLimitTime AS ArApDate,'0' as IsClient From BType left join  (Select BTypeID,Sum(ARTotal) as ARTotal,Sum(APTotal) as APTotal From BType_ArApTotal Group by BTypeID) B  on B.BTypeID=BType.TypeID where TypeID<>'00000' and deleted!='1'";
                    result = SQLiteFill.SQLiteDataFill(strsql, "BType", connectstr);
                    if (!result)
                    {
                        return false;
                    }
                }
                if (BasicInfoType[3])
                {
                    // IsEmployee is '0' only for TypeID '00001' and '1' for every other employee.
                    strsql = " Select STypeID as STypeID_,Case when TypeID='00001' Then '0' Else '1' End as IsEmployee, TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Tel,address as Area,Birthday,PyCode AS NamePy,Comment From Employee where TypeID<>'00000' and deleted!='1'";
                    result = SQLiteFill.SQLiteDataFill(strsql, "Employee", connectstr);
                    if (!result)
                    {
                        return false;
                    }
                }
                if (BasicInfoType[4])
                {
                    // Warehouses keep their own STypeID, unlike accounts and departments, which
                    // get the fixed '00001'.
                    strsql = " Select STypeID as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,PyCode AS NamePy,Comment From Stock Where TypeID<>'00000' and deleted!='1'";
                    result = SQLiteFill.SQLiteDataFill(strsql, "Stock", connectstr);
                    if (!result)
                    {
                        return false;
                    }


                }
                if (BasicInfoType[5])
                {
                    // Departments are copied with the root and deleted rows removed, as the other
                    // lists are.
                    strsql = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,PyCode AS NamePy,Comment From Department Where TypeID<>'00000' and deleted!='1'";
                    result = SQLiteFill.SQLiteDataFill(strsql, "Department", connectstr);
                    if (!result)
                    {
                        return false;
                    }
                }

                // Flag 8 copies stock quantities. The three dates become text in SQL Server style
                // 120 (yyyy-mm-dd hh:mi:ss), and OutFactoryDate is renamed InOutFactoryDate.
                if (BasicInfoType[8])
                {
                    strsql = " Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID, GoodsNumber,convert(varchar(100),ProduceDate,120) as ProduceDate, convert(varchar(100),ValidDate,120) as ValidDate, convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder From GoodsStocks;";
                    result = SQLiteFill.SQLiteDataFill(strsql, "GoodsStocks", connectstr);
                    if (!result)
                    {
                        return false;
                    }
                }
            // When no flag is set, this returns the result of the account copy.
            return result;
        }
    }
    
}
