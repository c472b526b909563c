/*
 * Rebuilds the new version's master data from the old ERP tables in SQL Server and then copies
 * selected tables into a SQLite file. Every step runs as a SQL batch through
 * DbHelperSQL.ExecuteSql, and the first negative result stops the method with false. The first
 * method writes the four price types plus customers, employees and products. The second method
 * builds units, product units and product prices on top of those price types. The third method
 * reads old and rebuilt tables and passes each result set to SQLiteFill.SQLiteDataFill, choosing
 * tables from a flag array.
 */
using System;
using System.Text;
using Maticsoft.DBUtility;

namespace LanvaTro.辉煌
{
    /// <summary>
    /// Builds the new version's master data from the old ERP tables, then copies it into SQLite.
    /// Belrator_PTypePrice is built by cross-joining with Belrator_PriceType, so the price-type
    /// method must run before the unit and price method.
    /// </summary>
    public class HH366系列81
    {
        /// <summary>
        /// 生成售价类型，并将往来客户、职员、存货资料写入新版本表
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_PriceType_HH366系列81()
        {
            // i holds each ExecuteSql result; any negative value is treated as failure, and later
            // steps do not run, so the tables may be left partly rebuilt.
            int i = -1;
            StringBuilder sb1 = new StringBuilder();
            //先清除原来的资料内容
            sb1.Append(" TRUNCATE TABLE Belrator_PriceType;");
            // TRUNCATE empties Belrator_PriceType, so each run writes the same four price types
            // again instead of adding to them.
            i = DbHelperSQL.ExecuteSql(sb1.ToString());
            if (i < 0)
                return (false);
            //组合售价类型Belrator_PriceType
            sb1.Length = 0;
            string UserID = "";
            // Builds three inserts in one batch; for a = 1 the code is "0000" + 1 = "00001", with
            // name PrePrice1, up to "00003" / PrePrice3.
            for (var a = 1; a < 4; a++)
            {
                // Plain concatenation gives five characters only while a is a single digit, which
                // the loop bound of 4 keeps.
                UserID = "0000" + a;
                sb1.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                // The PriceName values PrePrice1..3 are the keys that
                // Belrator_BasicInfoData_HH366系列81 later matches to pick PType.Preprice1..3.
                sb1.Append(" Select '" + UserID + "','PrePrice" + a + "','Sale','预售售价" + a + "';");
            }
            i = DbHelperSQL.ExecuteSql(sb1.ToString());
            if (i < 0)
                return (false);
            //第4个售价是不同的
            sb1.Length = 0;
            sb1.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            // RetailPrice is the name the second method matches to fill prices from Preprice4.
            sb1.Append(" Select '00004','RetailPrice','Sale','零售价';");
            i = DbHelperSQL.ExecuteSql(sb1.ToString());
            if (i < 0)
                return (false);
            sb1.Length = 0;
            // Copies the code into PriceTypeID so both columns hold the same value, e.g. '00004'.
            sb1.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            i = DbHelperSQL.ExecuteSql(sb1.ToString());
            if (i < 0)
                return (false);
            //组合往来客户,BTypeID 不要用Isclient='1',否则很多时候数据会没有备份到
            sb1.Length = 0;
            // Customers are only appended: NOT EXISTS skips IDs already in Belrator_Customer, so
            // earlier rows are neither removed nor updated. Root ID '00000' and deleted rows are
            // left out.
            sb1.Append("  Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy) ");
            sb1.Append(" Select A.BTypeID,a.ParID,a.Leveal,a.Bsonnum,a.Soncount,a.BUserCode,a.BFullName,a.bNamePy From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.BTypeID)and a.BTypeID<>'00000'  and a.deleted!='1' ;  ");
            //组合职员表Belrator_Employee
            sb1.Append("  Insert Into Belrator_Employee(TypeID_,ParID,leveal,sonnum,Soncount,UserCode,FullName,NamePy) ");
            // Only leaf employees (esonnum='0') that are neither stopped nor deleted are appended,
            // and IDs already present are skipped.
            sb1.Append("Select a.ETypeID,a.ParID,a.Leveal,a.Esonnum,a.Soncount,a.EUserCode,a.EFullName,a.eNamePy From Employee a  where  not exists  (select b.TypeID_ from Belrator_Employee b where a.ETypeID=b.TypeID_) and a.deleted!='1' and a.esonnum='0' and a.etypeid<>'00000' and a.deleted!='1' and a.isstop!='1' ; ");
            i = DbHelperSQL.ExecuteSql(sb1.ToString());
            if (i < 0)
                return (false);
            //原存货档案到存货资料
            sb1.Length = 0;
            // Unlike customers and employees, products are fully rebuilt: the delete runs first in
            // the same batch, so the insert that follows starts from an empty table.
            sb1.Append(" Delete From Belrator_PType;");
            sb1.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Comment)  ");
            // BarCode, PerMitNo, Unit1 and the colour and size lists start empty, and a null
            // UseFulLifeDay becomes 0. Stopped, deleted and root '00000' products are excluded.
            sb1.Append("   Select A.PTypeID,ParID,Leveal,psonnum,Soncount,pUserCode,'' BarCode,pFullName, Standard,Type,Area,pnamepy,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1, '' as ColorIdList,'' as SizeIdList,pComment  From PType A  where  not exists (select TypeID_ from Belrator_PType  b where a.PTypeID=b.TypeID_)  and A.PTypeID<>'00000' and A.isstop!='1' and A.deleted!='1'     ");
            i = DbHelperSQL.ExecuteSql(sb1.ToString());
            if (i < 0)
                return (false);

            return (true);
        }
        /// <summary>
        /// 将单位、批发零售价到新版本单位里面
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_BasicInfoData_HH366系列81()
        {
            // Must run after Belrator_PriceType_HH366系列81, because the price rows are a cross join
            // with Belrator_PriceType and are looked up by its PriceName values.
            int i = -1;
            StringBuilder sb1 = new StringBuilder();
            //组合单位资料表Belrator_Units。以第一单位的名称写入单位资料表
            sb1.Length = 0;
            sb1.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            // One new id per distinct trimmed name. Null names and names already in Belrator_Units
            // are skipped, so repeated runs add no duplicates. If Belrator_Units holds a NULL
            // FullName, NOT IN matches nothing and no row is added.
            sb1.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            // Names are compared after trimming, so ' box' and 'box' become a single unit row.
            sb1.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            sb1.Append(" (Select Distinct FullName From Belrator_Units)");
            sb1.Append(" Group By LTrim(RTrim(Unit1));");
            i = DbHelperSQL.ExecuteSql(sb1.ToString());
            if (i < 0)
                return (false);
            //以辅助单位的名称写入单位资料表            
            sb1.Length = 0;
            sb1.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            // Auxiliary unit names come from UnitPrice rows joined to their product. Names already
            // added as a first unit are skipped by the NOT IN check.
            sb1.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(b.uname)) AS FullName From PType a,unitprice b where a.ptypeid =b.ptypeid");
            sb1.Append(" and b.uname Is Not Null and LTrim(RTrim(b.uname)) Not In");
            sb1.Append(" (Select Distinct FullName From Belrator_Units)");
            sb1.Append(" Group By LTrim(RTrim(b.uname));");
            i = DbHelperSQL.ExecuteSql(sb1.ToString());
            if (i < 0)
                return (false);
            //组合存货产品的单位、基本单位在单位表的ID和1，辅助单位在单位表的ID和单位换算率
            //以第一单位的名称信息填入存货产品-单位
            sb1.Length = 0;
            // Product units are rebuilt on each run. The unit link is made by matching the trimmed
            // name to Belrator_Units.FullName, so a product whose unit name is missing there gets
            // no row.
            sb1.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");
            sb1.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            sb1.Append(" Select A.PTypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
            sb1.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
            sb1.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");
            //以辅助单位的名称高信息填入存货产品-单位,
            sb1.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault) ");
            // An auxiliary unit keeps UCODE as its UnitNum. Rows with urate of 1 or less are
            // dropped, so only larger units become extra units.
            sb1.Append(" Select A.PTypeID as PTypeID_,B.UnitID_,UCODE as UnitNum,B.FullName as UnitName, ");
            sb1.Append("  c.urate as UnitRate,'0' as RateType,'0' as IsDefault ");
            sb1.Append(" From PType A,Belrator_Units B,unitprice c where a.ptypeid =c.ptypeid and B.FullName=LTrim(RTrim(c.uname)) and c.urate>1; ");
            i = DbHelperSQL.ExecuteSql(sb1.ToString());
            if (i < 0)
                return (false);

            //基于上面单位高，组合成存货价格记录
            sb1.Length = 0;
            // Seeds one zero-price row per product unit and price type. A product with one base
            // and one auxiliary unit gets 2 × 4 = 8 rows, which the updates below then fill.
            sb1.Append(" TRUNCATE TABLE Belrator_PTypePrice;");
            sb1.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
            sb1.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
            sb1.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");
            i = DbHelperSQL.ExecuteSql(sb1.ToString());
            if (i < 0)
                return (false);
            //以预售售价的名称信息填入存货产品-单位-价格类型-价格
            for (var a = 1; a < 4; a++)
            {
                sb1.Length = 0;
                // On pass a = 2 the batch copies PType.Preprice2 into the base unit row (UnitNum
                // '1') of price type PrePrice2. The second statement copies UnitPrice.Preprice2
                // into the unit whose UnitNum equals that UnitPrice row's UCode.
                sb1.Append(" Update Belrator_PTypePrice Set Price=P.Preprice" + a);
                sb1.Append(" From PType P,Belrator_PTypeUnits B,Belrator_PriceType C");
                sb1.Append(" Where P.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                sb1.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                sb1.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice" + a + "' and B.UnitNum='1';");
                //以预售售价的名称高信息填入存货产品-单位-价格类型-价格
                sb1.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice" + a);
                sb1.Append(" From UnitPrice UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                sb1.Append(" Where UP.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                sb1.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                sb1.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice" + a + "' and B.UnitNum=UP.UCode;");
                // Each pass runs as its own batch and stops the method on a negative result.
                i = DbHelperSQL.ExecuteSql(sb1.ToString());
                if (i < 0)
                    return (false);
            }
            //处理第四个售价，以零售价的名称信息填入存货产品-单位-价格类型-价格
            sb1.Length = 0;
            // Same pair of updates for the retail price, taken from Preprice4 for base units and
            // from UnitPrice.Preprice4 for auxiliary units.
            sb1.Append(" Update Belrator_PTypePrice Set Price=P.Preprice4");
            sb1.Append(" From PType P,Belrator_PTypeUnits B,Belrator_PriceType C");
            sb1.Append(" Where P.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            sb1.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            sb1.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice' and B.UnitNum='1';");
            //以辅助单位的名称高信息填入存货产品-单位-价格类型-价格
            sb1.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice4");
            sb1.Append(" From UnitPrice UP,Belrator_PTypeUnits B,Belrator_PriceType C");
            sb1.Append(" Where UP.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            sb1.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            sb1.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice' and B.UnitNum=UP.UCode;");
            i = DbHelperSQL.ExecuteSql(sb1.ToString());
            if (i < 0)
                return (false);
            //重新定义默认销售价格类型,根据原来的SalePriceType变量找到预售价格
            sb1.Length = 0;
            // Reads the old default sale price setting. Its value is compared with PriceName, so
            // only a value equal to one of the four names above marks a default.
            string PriceType = DbHelperSQL.sqltoname("select TypeValues from Belrator_Sysdata where TypeName='SalePriceType'  ", 0);
            // Clears every Type first, so at most the rows named by the setting carry
            // DefaultSalePrice afterwards.
            sb1.Append(" Update Belrator_PriceType Set Type='';");
            sb1.Append(" Update Belrator_PriceType Set Type='DefaultSalePrice'");
            // A null setting is replaced by an empty string, which matches none of the four
            // inserted names. Single quotes are doubled before the value is placed in the SQL
            // text.
            sb1.Append(" Where PriceName='" + (PriceType ?? "").Replace("'", "''") + "';");

            i = DbHelperSQL.ExecuteSql(sb1.ToString());
            if (i < 0)
                return (false);

            return (true);
        }
        /// <summary>
        /// 从SQL Server到SQLite ,这是原Erp辉煌366、辉煌366s系列共81个类共用重复的代码，公用同一个函数
        /// </summary>
        /// <param name="BasicInfoType"></param>
        /// <param name="connectstr"></param>
        /// <returns></returns>
        public static bool SQLServerReadToSQLite_HH366系列81(bool[] BasicInfoType, string connectstr)
        {
            // The AType query runs on every call, while other tables depend on BasicInfoType slots
            // 1–5 and 8. The array therefore needs at least nine elements; slots 0, 6 and 7 are
            // not read here.
            string SQLstr = "";
            bool j = false;
            #region 读取所有档案信息
            // Copies only leaf accounts whose IDs start with 0000100003 or 0000100004 and that are
            // not deleted. Each gets the fixed STypeID_ '00001'.
            SQLstr = " Select '00001' as STypeID_,ATypeID as TypeID_,ParID,Leveal,ASonnum as Sonnum,Soncount,AUserCode as UserCode,AFullName as FullName,ANamePy AS NamePy,AComment as Comment From AType  Where (ATypeID like '0000100003%' or ATypeID like '0000100004%') and deleted!='1'  and ASonnum='0';";
            j = SQLiteFill.SQLiteDataFill(SQLstr, "AType", connectstr);
            if (j == false)
                return (false);
            //存货产品
            if (BasicInfoType[1])
            {
                // Products are read from the old PType table with the first three sale prices,
                // retail, buy and minimum price columns. The barcode is trimmed, and empty
                // placeholders are used for the permit, colour, size and image columns.
                SQLstr = " Select PTypeID as TypeID_,ParID,Leveal,psonnum as Sonnum,Soncount,pUserCode as UserCode,rtrim(ltrim(BarCode)) as BarCode, pFullName as FullName,Standard,Type,Area,pnamepy AS NamePy,Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,'' as ColorIdList, '' as SizeIdList,Preprice1,Preprice2,Preprice3,Preprice4 AS RetailPrice,recprice AS BuyPrice,minprice AS MinSalePrice, PComment AS Comment, '' AS Imagestr  From PType  where PTypeID<>'00000' and isstop!='1' and deleted!='1'";
                j = SQLiteFill.SQLiteDataFill(SQLstr, "PType", connectstr);
                if (j == false)
                    return (false);
                //资料很大，分批写入
                SQLstr = " Select count(*) From Belrator_PTypeUnits;";
                string reCount = Maticsoft.DBUtility.DbHelperSQL.sqltoname(SQLstr, 0);
                // Convert.ToInt32 throws if the count text is not a number; it is not caught here.
                Int32 Count = Convert.ToInt32(reCount);
                // Under 1000 rows the whole table is copied in one query; from 1000 on it is read
                // in pages.
                if (Count < 1000)
                {
                    SQLstr = "Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits;";
                    j = SQLiteFill.SQLiteDataFill(SQLstr, "PTypeUnit", connectstr);
                    if (j == false)
                        return (false);

                }
                else
                {
                    Int32 index = 0;
                    Int32 cnum = 0;
                    // The page count rounds up: Count = 2500 gives (2500 + 999) / 1000 = 3 pages,
                    // with cnum 0, 1000 and 2000.
                    for (index = 0; index < (Count + 999) / 1000; index++)
                    {
                        cnum = index * 1000;
                        // Each page takes the next 1000 rows by num after skipping the first cnum
                        // num values. For cnum = 0, TOP 0 returns nothing, so the first page
                        // starts at the lowest num.
                        SQLstr = "Select top 1000 PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits where num not in " +
                            " (Select top " + cnum + "  num From Belrator_PTypeUnits order by num) order by num";
                        j = SQLiteFill.SQLiteDataFill(SQLstr, "PTypeUnit", connectstr);
                        if (j == false)
                            return (false);

                    }
                }

                //存货价格
                SQLstr = " Select count(*) From Belrator_PTypePrice;";
                string reCount1 = Maticsoft.DBUtility.DbHelperSQL.sqltoname(SQLstr, 0);
                Int32 Count1 = Convert.ToInt32(reCount1);
                if (Count1 < 1000)
                {
                    SQLstr = "Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
                    j = SQLiteFill.SQLiteDataFill(SQLstr, "PTypePrice", connectstr);
                    if (j == false)
                        return (false);

                }
                else
                {
                    Int32 index = 0;
                    Int32 cnum = 0;
                    // Same paging as for product units. Every page is appended to the SQLite table
                    // PTypePrice through a separate SQLiteDataFill call.
                    for (index = 0; index < (Count1 + 999) / 1000; index++)
                    {
                        cnum = index * 1000;
                        SQLstr = "Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice where num not in " +
                            " (Select top " + cnum + "  num From Belrator_PTypePrice order by num) order by num";
                        j = SQLiteFill.SQLiteDataFill(SQLstr, "PTypePrice", connectstr);
                        if (j == false)
                            return (false);

                    }
                }
                //存货条码
                SQLstr = " Select B.PTypeID_ as PTypeID_,rtrim(ltrim(A.BarCode))as FullBarCode,'' as ColorID,'' as ColorBar, '' as SizeID,'' as SizeBar,B.UnitID_,Case B.UnitNum When '1' Then '1' Else '0' End AS SysRow,'' as Comment From "
                    + " PType A,Belrator_PTypeUnits B where A.BarCode<>'' and A.PTypeID=B.PTypeID_ And B.UnitNum='1';"; ;
                // Only base unit rows (UnitNum '1') with a non-empty barcode are joined in, so
                // SysRow comes out '1' on each copied row.
                j = SQLiteFill.SQLiteDataFill(SQLstr, "PTypeBarCode", connectstr);
                if (j == false)
                    return (false);

            }

            //往来客户
            if (BasicInfoType[2])
            {
                // Copies customers other than root '00000' that are neither stopped nor deleted.
                // Each is written with IsClient '0' and the fixed STypeID_ '00001'.
                SQLstr = " Select '00001' as STypeID_,BTypeID as TypeID_,ParID,Leveal,Bsonnum as Sonnum,Soncount,BUserCode as UserCode,BFullName as FullName,Area,Telandaddress as Tel,Person,MoPhone,PostCode,TaxNumber,BankAccounts as BankAccount,BankAndAcount as BankName,Fax,Email,bNamePy as NamePy,PriceType,BComment as Comment,ARTotal,APTotal,SKQX AS ArApDate,'0' as IsClient From BType where BTypeID<>'00000' and isstop!='1' and deleted!='1'";
                j = SQLiteFill.SQLiteDataFill(SQLstr, "BType", connectstr);
                if (j == false)
                    return (false);

            }
            //职员
            if (BasicInfoType[3])
            {
                // Unlike BType, the root '00000' is kept here and marked IsEmployee '0'; all other
                // employees get '1'.
                SQLstr = " Select '00001' as STypeID_,Case when ETypeID='00000' Then '0' Else '1' End as IsEmployee, ETypeID as TypeID_,ParID,Leveal,Esonnum as Sonnum,Soncount,EUserCode as UserCode,EFullName as FullName,Tel,address as Area,Birthday,eNamePy AS NamePy,EComment AS Comment From Employee where isstop!='1' and deleted!='1'";
                j = SQLiteFill.SQLiteDataFill(SQLstr, "Employee", connectstr);
                if (j == false)
                    return (false);

            }

            //仓库
            if (BasicInfoType[4])
            {
                // Warehouses that are neither stopped nor deleted are copied, with the fixed
                // STypeID_ '00001'.
                SQLstr = " Select '00001' as STypeID_,KTypeID as TypeID_,ParID,Leveal,Ksonnum as Sonnum,Soncount,KUserCode as UserCode,KFullName as FullName,KNamePy AS NamePy,KComment AS Comment From Stock where isstop!='1' and deleted!='1'";
                j = SQLiteFill.SQLiteDataFill(SQLstr, "Stock", connectstr);
                if (j == false)
                    return (false);

            }
            //部门
            if (BasicInfoType[5])
            {
                // Departments are filtered on deleted only, so stopped departments are still
                // copied.
                SQLstr = " Select '00001' as STypeID_,DTypeID as TypeID_,ParID,Leveal,Dsonnum as Sonnum,Soncount,DUserCode as UserCode,DFullName as FullName,DNamePy AS NamePy,DComment AS Comment From Department where deleted!='1'";
                j = SQLiteFill.SQLiteDataFill(SQLstr, "Department", connectstr);
                if (j == false)
                    return (false);

            }

            if (BasicInfoType[8])
            {
                // Style 120 of CONVERT writes dates as yyyy-mm-dd hh:mi:ss text. ProduceDate and
                // InOutFactoryDate are both taken from OutFactoryDate, and ValidDate is left
                // empty.
                SQLstr = " Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID, JobNumber as GoodsNumber, convert(varchar(100),OutFactoryDate,120) as ProduceDate,'' as ValidDate, convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder From GoodsStocks";
                j = SQLiteFill.SQLiteDataFill(SQLstr, "GoodsStocks", connectstr);
                if (j == false)
                    return (false);

            }
            #endregion
            // Reached only when every selected copy has reported success.
            return (true);
        }
    }
}
