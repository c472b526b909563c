/*
 * Rebuilds the Belrator_* working tables of a SQL Server database from the source tables (PType,
 * BType, Employee, UnitPrice and others), then copies selected data into an SQLite database.
 * Belrator_PriceType_HH366系列92 creates the four price types and copies customers, leaf employees
 * and products. Belrator_BasicInfoData_HH366系列92 then builds units, product units and per-unit
 * prices. The prices depend on the price types already existing, because they cross-join and match
 * on PriceName. SQLServerReadToSQLite_HH366系列92 reads Belrator_PTypeUnits and Belrator_PTypePrice,
 * so it needs the other two to have run first; each method returns false at the first failing
 * step.
 */
using System;
using System.Text;
using Maticsoft.DBUtility;

namespace LanvaTro.辉煌
{
	/// <summary>
	/// 兼容旧数据库：HH366系列92
	/// </summary>
	public class HH366系列92
	{
        /// <summary>
        /// 处理价格类型
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_PriceType_HH366系列92()
        {
            int myRe = -1;
            // myResult is never changed from false, so every early "return myResult" reports
            // failure. Batches that already ran are not undone by this method.
            bool myResult = false;
            StringBuilder myBuilder = new StringBuilder();
            //先清除已经存在的
            myBuilder.Append(" Delete From Belrator_PriceType;");
            // A negative result from ExecuteSql is treated as failure. Zero is accepted, so an
            // already empty table does not stop the run.
            myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
            if (myRe < 0)
            {
                return myResult;
            }
            myBuilder.Length = 0;
            string strTypeID = "";
            // The loop runs for i = 1, 2, 3 only, so "0000" + i always gives a five-character
            // code. For example, i = 2 yields PriceType '00002', PriceName 'PrePrice2' and
            // FullName '预设售价2'. The three inserts are sent as one batch at the next ExecuteSql.
            for (int i = 1; i < 4; i++)
            {
                strTypeID = "0000" + i;
                myBuilder.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                myBuilder.Append(" Select '" + strTypeID + "','PrePrice" + i + "','Sale','预设售价" + i + "';");
            }
            myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
            if (myRe < 0)
            {
                return myResult;
            }
            myBuilder.Length = 0;
            myBuilder.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            // RetailPrice takes the next code, '00004'. Belrator_BasicInfoData_HH366系列92 later
            // finds this row by the name 'RetailPrice' and fills it from PType.Preprice4.
            myBuilder.Append(" Select '00004','RetailPrice','Sale','零售价';");
            myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
            if (myRe < 0)
            {
                return myResult;
            }
            myBuilder.Length = 0;
            // PriceTypeID is filled by copying PriceType, so after this step both columns hold the
            // same code, such as '00001'.
            myBuilder.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
            if (myRe < 0)
            {
                return myResult;
            }
            //生成客户表
            myBuilder.Length = 0;
            // The NOT EXISTS filter inserts only customers whose BTypeID is not already present.
            // Rerunning therefore appends new customers and leaves the existing rows as they are.
            // The root ID '00000' and deleted rows are skipped.
            myBuilder.Append(@"  Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy) ");
            myBuilder.Append(@" Select A.BTypeID,a.ParID,a.Leveal,a.Bsonnum,a.Soncount,a.BUserCode,a.BFullName,a.bNamePy From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.BTypeID)and a.BTypeID<>'00000'  and a.deleted!='1' ;  ");
            //生成员工表
            myBuilder.Append(@"  Insert Into Belrator_Employee(TypeID_,ParID,leveal,sonnum,Soncount,UserCode,FullName,NamePy) ");
            // Only leaf employees (esonnum = '0') that are not deleted or stopped are copied,
            // again skipping IDs already present. The customer and employee inserts run together
            // in one batch.
            myBuilder.Append(@"Select a.ETypeID,a.ParID,a.Leveal,a.Esonnum,a.Soncount,a.EUserCode,a.EFullName,a.eNamePy From Employee a  where  not exists  (select b.TypeID_ from Belrator_Employee b where a.ETypeID=b.TypeID_) and a.deleted!='1' and a.esonnum='0' and a.etypeid<>'00000' and a.deleted!='1' and a.isstop!='1' ; ");
            myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
            if (myRe < 0)
            {
                return myResult;
            }

            //生成商品表
            myBuilder.Length = 0;
            //先清除老商品
            myBuilder.Append(" Delete From Belrator_PType;");
            // Belrator_PType is emptied and refilled in the same batch. BarCode, PerMitNo, Unit1
            // and the color and size lists are left blank, and a null UseFulLifeDay becomes 0.
            // Stopped and deleted products and the root '00000' are excluded.
            myBuilder.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Comment)  "); myBuilder.Append("   Select A.PTypeID,ParID,Leveal,psonnum,Soncount,pUserCode,'' BarCode,pFullName, Standard,Type,Area,pnamepy,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1, '' as ColorIdList,'' as SizeIdList,pComment  From PType A  where  not exists (select TypeID_ from Belrator_PType  b where a.PTypeID=b.TypeID_)  and A.PTypeID<>'00000' and A.isstop!='1' and A.deleted!='1'     ");
            myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
            if (myRe < 0)
            {
                return myResult;
            }
            return true;
        }

        /// <summary>
        /// 商品和单位之类的
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_BasicInfoData_HH366系列92()
        {
            int myRe = -1;
            bool myResult = false;
            StringBuilder myBuilder = new StringBuilder();
            myBuilder.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            // GROUP BY on the trimmed name gives one new unit per distinct name. NOT IN skips
            // names already in Belrator_Units, so units are only appended and their existing IDs
            // stay stable across runs.
            myBuilder.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            myBuilder.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            myBuilder.Append(" (Select Distinct FullName From Belrator_Units)");
            myBuilder.Append(" Group By LTrim(RTrim(Unit1));");
            myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
            if (myRe < 0)
            {
                return myResult;
            }
            //辅助单位
            myBuilder.Length = 0;
            myBuilder.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            // Auxiliary unit names come from UnitPrice rows joined to their product. Because this
            // runs after the main-unit insert, a name already used as a main unit is skipped by
            // NOT IN rather than duplicated.
            myBuilder.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(b.uname)) AS FullName From PType a,unitprice b where a.ptypeid =b.ptypeid");
            myBuilder.Append(" and b.uname Is Not Null and LTrim(RTrim(b.uname)) Not In");
            myBuilder.Append(" (Select Distinct FullName From Belrator_Units)");
            myBuilder.Append(" Group By LTrim(RTrim(b.uname));");
            myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
            if (myRe < 0)
            {
                return myResult;
            }

            //商品单位表
            myBuilder.Length = 0;
            // Product units are fully rebuilt on each run. Each product gets one default row for
            // its trimmed Unit1, with UnitNum 1 and rate 1, matched to Belrator_Units by name.
            myBuilder.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");
            myBuilder.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
            myBuilder.Append(" Select A.PTypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
            myBuilder.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
            myBuilder.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");
            //辅助单位
            myBuilder.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault) ");
            // Auxiliary units take UnitNum from UCODE and their rate from urate, and they are
            // never the default. Only rates above 1 are kept. For example, a box holding 12 gives
            // UnitRate 12, while an entry with urate 1 is not copied.
            myBuilder.Append(" Select A.PTypeID as PTypeID_,B.UnitID_,UCODE as UnitNum,B.FullName as UnitName, ");
            myBuilder.Append("  c.urate as UnitRate,'0' as RateType,'0' as IsDefault ");
            myBuilder.Append(" From PType A,Belrator_Units B,unitprice c where a.ptypeid =c.ptypeid and B.FullName=LTrim(RTrim(c.uname)) and c.urate>1; ");
            myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
            if (myRe < 0)
            {
                return myResult;
            }
            //商品价格
            myBuilder.Length = 0;
            // Prices are rebuilt as the cross product of every product unit with every price type,
            // all starting at 0. For example, a product with 2 units and the 4 price types gets 8
            // price rows, which the updates below then fill.
            myBuilder.Append(" TRUNCATE TABLE Belrator_PTypePrice;");
            myBuilder.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
            myBuilder.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
            myBuilder.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");
            myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
            if (myRe < 0)
            {
                return myResult;
            }
            // i runs 1 to 3 to match the PrePrice1..PrePrice3 names created in
            // Belrator_PriceType_HH366系列92. If those rows are missing, nothing is updated.
            for (int i = 1; i <= 3; i++)
            {
                myBuilder.Length = 0;
                // The first UPDATE fills main-unit prices (UnitNum '1') from the PType column
                // PrepriceN. The second fills auxiliary-unit prices from the UnitPrice row whose
                // UCode equals the unit's UnitNum. Only rows whose price type is named PrePriceN
                // are touched.
                myBuilder.Append(" Update Belrator_PTypePrice Set Price=P.Preprice" + i);
                myBuilder.Append(" From PType P,Belrator_PTypeUnits B,Belrator_PriceType C");
                myBuilder.Append(" Where P.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                myBuilder.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                myBuilder.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice" + i + "' and B.UnitNum='1';");
                myBuilder.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice" + i);
                myBuilder.Append(" From UnitPrice UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                myBuilder.Append(" Where UP.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                myBuilder.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                myBuilder.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice" + i + "' and B.UnitNum=UP.UCode;");
                myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
                if (myRe < 0)
                {
                    return myResult;
                }
            }
            myBuilder.Length = 0;
            // The same two-step pattern fills the RetailPrice rows from Preprice4, first on PType
            // for the main unit, then on UnitPrice for auxiliary units.
            myBuilder.Append(" Update Belrator_PTypePrice Set Price=P.Preprice4");
            myBuilder.Append(" From PType P,Belrator_PTypeUnits B,Belrator_PriceType C");
            myBuilder.Append(" Where P.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            myBuilder.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            myBuilder.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice' and B.UnitNum='1';");
            myBuilder.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice4");
            myBuilder.Append(" From UnitPrice UP,Belrator_PTypeUnits B,Belrator_PriceType C");
            myBuilder.Append(" Where UP.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            myBuilder.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            myBuilder.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice' and B.UnitNum=UP.UCode;");
            myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
            if (myRe < 0)
            {
                return myResult;
            }

            myBuilder.Length = 0;
            // The configured default sale price name is read from Belrator_Sysdata. All price
            // types are cleared first, so at most the rows named like that value are marked
            // DefaultSalePrice. A null result is treated as empty text, and single quotes are
            // doubled before the value is put in the literal.
            string strType = DbHelperSQL.sqltoname("select TypeValues from Belrator_Sysdata where TypeName='SalePriceType'  ", 0);
            myBuilder.Append(" Update Belrator_PriceType Set Type='';");
            myBuilder.Append(" Update Belrator_PriceType Set Type='DefaultSalePrice'");
            myBuilder.Append(" Where PriceName='" + (strType ?? "").Replace("'", "''") + "';");
            myRe = DbHelperSQL.ExecuteSql(myBuilder.ToString());
            if (myRe < 0)
            {
                return myResult;
            }
            return true;
        }  

        /// <summary>
        /// 从SQLSERVER数据库中读取数据到SQLite
        /// </summary>
        /// <param name="BasicInfoType">0-所有,1-商品资料,2-客户资料,3-员工资料,4-仓库资料,5-部门资料,6-期初,7-单据,  8-库存</param>
        /// <param name="connectstr">SQLite数据库连接串</param>
        /// <returns></returns>
        public static bool SQLServerReadToSQLite_HH366系列92(bool[] BasicInfoType, string connectstr)
        {
            // The flags are read at indexes 1 to 5 and 8, so BasicInfoType must hold at least nine
            // elements. Indexes 0, 6 and 7 are not consulted here.
            string myStrSql = "";

            //类别
            myStrSql = " Select '00001' as STypeID_,ATypeID as TypeID_,ParID,Leveal,ASonnum as Sonnum,Soncount,AUserCode as UserCode,AFullName as FullName,ANamePy AS NamePy,AComment as Comment From AType  Where (ATypeID like '0000100003%' or ATypeID like '0000100004%') and deleted!='1'  and ASonnum='0';";
            bool b = SQLiteFill.SQLiteDataFill(myStrSql, "AType", connectstr);
            if (!b)
            {
                return false;
            }
            //商品
            if (BasicInfoType[1])
            {
                // Products are copied from the source PType table rather than Belrator_PType, so
                // the barcode, Unit1 and all price columns are included. Preprice4, recprice and
                // minprice are renamed to RetailPrice, BuyPrice and MinSalePrice.
                myStrSql = " Select PTypeID as TypeID_,ParID,Leveal,psonnum as Sonnum,Soncount,pUserCode as UserCode,rtrim(ltrim(BarCode)) as BarCode, pFullName as FullName,Standard,Type,Area,pnamepy AS NamePy,Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,'' as ColorIdList, '' as SizeIdList,Preprice1,Preprice2,Preprice3,Preprice4 AS RetailPrice,recprice AS BuyPrice,minprice AS MinSalePrice, PComment AS Comment, '' AS Imagestr  From PType  where PTypeID<>'00000' and isstop!='1' and deleted!='1';";
                b = SQLiteFill.SQLiteDataFill(myStrSql, "PType", connectstr);
                if (!b)
                {
                    return false;
                }
                //商品单位
                myStrSql = " Select count(*) From Belrator_PTypeUnits;";
                string countnum = DbHelperSQL.sqltoname(myStrSql, 0);
                // The row count decides between one query and paging in blocks of 1000.
                // Convert.ToInt32 throws if the returned text is not a number.
                int inum = Convert.ToInt32(countnum);
                if (inum < 1000)
                {
                    myStrSql = "Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits;";
                    b = SQLiteFill.SQLiteDataFill(myStrSql, "PTypeUnit", connectstr);
                    if (!b)
                    {
                        return false;
                    }
                }
                else
                {
                    // Each pass skips the first i * 1000 rows by num and takes the next 1000. For
                    // example, with 2500 rows the loop runs i = 0, 1, 2, skipping 0, 1000 and 2000
                    // rows, and the last page returns 500.
                    for (int i = 0; i * 1000 < inum; i++)
                    {
                        int jnum = i * 1000;
                        myStrSql = "Select top 1000 PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits where num not in  (Select top " + jnum + "  num From Belrator_PTypeUnits order by num) order by num";
                        b = SQLiteFill.SQLiteDataFill(myStrSql, "PTypeUnit", connectstr);
                        if (!b)
                        {
                            return false;
                        }
                    }
                }
                //商品单位价格
                myStrSql = " Select count(*) From Belrator_PTypePrice;";
                string countnumP = DbHelperSQL.sqltoname(myStrSql, 0);
                int inumP = Convert.ToInt32(countnumP);
                if (inumP < 1000)
                {
                    // Price rows use the same threshold and paging scheme as product units,
                    // ordered by num in both branches.
                    myStrSql = "Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
                    b = SQLiteFill.SQLiteDataFill(myStrSql, "PTypePrice", connectstr);
                    if (!b)
                    {
                        return false;
                    }
                }
                else
                {
                    for (int i = 0; i * 1000 < inumP; i++)
                    {
                        int jnum = i * 1000;
                        myStrSql = "Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice where num not in  (Select top " + jnum + "  num From Belrator_PTypePrice order by num) order by num";
                        b = SQLiteFill.SQLiteDataFill(myStrSql, "PTypePrice", connectstr);
                        if (!b)
                        {
                            return false;
                        }
                    }
                }
                //商品条码
                myStrSql = " SELECT B.PTypeID_ as PTypeID_,rtrim(ltrim(P.Barcode))as FullBarCode,B.UnitID_, '1' SysRow,'' as ColorID,'' as ColorBar,'' as SizeID,'' as SizeBar,'' as Comment  From PType P,Belrator_PTypeUnits B where P.Barcode<>'' and P.PTypeID=B.PTypeID_ and B.UnitNum='1' Union all  SELECT B.PTypeID_ as PTypeID_,rtrim(ltrim(UP.Barcode))as FullBarCode,B.UnitID_, '0' SysRow,'' as ColorID,'' as ColorBar,'' as SizeID,'' as SizeBar,'' as Comment  From UnitPrice UP,Belrator_PTypeUnits B where UP.Barcode<>'' and UP.PTypeID=B.PTypeID_ and B.UnitNum=UP.UCode;";
                b = SQLiteFill.SQLiteDataFill(myStrSql, "PTypeBarCode", connectstr);
                if (!b)
                {
                    return false;
                }
            }
            //客户
            if (BasicInfoType[2])
            {
                // Every non-deleted customer except the root is copied, including non-leaf
                // grouping rows. IsClient is set to '0' for all of them.
                myStrSql = " Select '00001' as STypeID_,BTypeID as TypeID_,ParID,Leveal,Bsonnum as Sonnum,Soncount,BUserCode as UserCode,BFullName as FullName,Area,Telandaddress as Tel,Person,MoPhone,PostCode,TaxNumber,BankAccounts as BankAccount,BankAndAcount as BankName,Fax,Email,bNamePy as NamePy,PriceType,BComment as Comment,ARTotal,APTotal,SKQX AS ArApDate,'0' as IsClient From BType where BTypeID<>'00000' and deleted!='1'";
                b = SQLiteFill.SQLiteDataFill(myStrSql, "BType", connectstr);
                if (!b)
                {
                    return false;
                }
            }
            //员工
            if (BasicInfoType[3])
            {
                // Unlike Belrator_Employee, this copies non-leaf employees as well and keeps ID
                // '00000'. The CASE expression flags that root row with IsEmployee '0'.
                myStrSql = " Select '00001' as STypeID_,Case when ETypeID='00000' Then '0' Else '1' End as IsEmployee, ETypeID as TypeID_,ParID,Leveal,Esonnum as Sonnum,Soncount,EUserCode as UserCode,EFullName as FullName,Tel,address as Area,Birthday,eNamePy AS NamePy,EComment AS Comment From Employee where deleted!='1' and isstop!='1'";
                b = SQLiteFill.SQLiteDataFill(myStrSql, "Employee", connectstr);
                if (!b)
                {
                    return false;
                }
            }
            //仓库
            if (BasicInfoType[4])
            {
                myStrSql = " Select '00001' as STypeID_,KTypeID as TypeID_,ParID,Leveal,Ksonnum as Sonnum,Soncount,KUserCode as UserCode,KFullName as FullName,KNamePy AS NamePy,KComment AS Comment From Stock where deleted!='1' and isstop!='1' ";
                b = SQLiteFill.SQLiteDataFill(myStrSql, "Stock", connectstr);
                if (!b)
                {
                    return false;
                }
            }
            //部门
            if (BasicInfoType[5])
            {
                myStrSql = " Select '00001' as STypeID_,DTypeID as TypeID_,ParID,Leveal,Dsonnum as Sonnum,Soncount,DUserCode as UserCode,DFullName as FullName,DNamePy AS NamePy,DComment AS Comment From Department where deleted!='1'";
                b = SQLiteFill.SQLiteDataFill(myStrSql, "Department", connectstr);
                if (!b)
                {
                    return false;
                }
            }
            //数量和辅助属性
            if (BasicInfoType[8])
            {
                // Dates use SQL Server style 120 text. ProduceDate and InOutFactoryDate are both
                // taken from OutFactoryDate, and ValidDate, ColorID and SizeID are left empty.
                myStrSql = " Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID, JobNumber as GoodsNumber, convert(varchar(100),OutFactoryDate,120) as ProduceDate,'' as ValidDate, convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder From GoodsStocks";
                b = SQLiteFill.SQLiteDataFill(myStrSql, "GoodsStocks", connectstr);
                if (!b)
                {
                    return false;
                }
            }
            // Every failed fill has already returned false, so b is true here whenever control
            // reaches this line.
            return b;
        }
	}
}
