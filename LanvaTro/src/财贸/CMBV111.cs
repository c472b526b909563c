/*
 * Rebuilds a set of Belrator_ tables in SQL Server from the source tables (PType, BType, Employee,
 * Stock, atypecw), then copies chosen source and Belrator_ data into a SQLite store through
 * SQLiteFill. Belrator_PriceType_CMBV111 fills the price types, adds missing rights rows and
 * appends or refills the type copies. Belrator_BasicInfoData_CMBV111 must run after it, because
 * its price rows cross join Belrator_PriceType. SQLServerReadToSQLite_CMBV111 reads
 * Belrator_PTypeUnits and Belrator_PTypePrice, so it relies on the second method having run. The
 * Get* helpers list source rows missing from their Belrator_ copy and drive the rights loops;
 * every step stops with false at the first negative result, and nothing here undoes statements
 * that already ran.
 */
using System;
using System.Text;
using System.Data;
using Maticsoft.DBUtility;
namespace LanvaTro.财贸
{
    /// <summary>
    /// Holds only static methods and no fields; all SQL is built as strings and sent through
    /// DbHelperSQL, one batch per ExecuteSql call.
    /// </summary>
    public class CMBV111
    {
        #region 恢复财贸基础资料
        /// <summary>
        /// 量贩必须调用
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_PriceType_CMBV111()
        {
            // This reseeds the seven price types, copies access rights from parent to child types
            // for new entries, and then appends new customers, employees and products. It reloads
            // warehouses and accounts, and adds Unit1 names to Belrator_Units. Any negative result
            // from a statement stops the method with false.
            int Result = -1;
            // IsTrue is never set to true, so every early return of IsTrue reports failure; only
            // the final branch returns the literal true.
            bool IsTrue = false;
            StringBuilder sb = new StringBuilder();

            // TRUNCATE runs first so the seven fixed codes can be inserted again on each run
            // without duplicates; the whole batch goes to the database as a single string.
            sb.Append(" TRUNCATE TABLE Belrator_PriceType;");
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sb.Append(" Select '00001','PrePrice1','Sale','批发价1';");
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sb.Append(" Select '00002','PrePrice2','Sale','批发价2';");
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sb.Append(" Select '00003','PrePrice3','Sale','批发价3';");
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sb.Append(" Select '00004','PrePrice4','Sale','批发价4';");
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sb.Append(" Select '00005','PrePrice5','Sale','批发价5';");
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sb.Append(" Select '88888','RetailPrice','Sale','零售价';");
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sb.Append(" Select '88881','MinSalePrice','Sale','最低售价';");

            // Nothing in this method rolls back a batch that already ran, so a failure at any
            // later step leaves the earlier changes in the database.
            Result = DbHelperSQL.ExecuteSql(sb.ToString());
            if (Result < 0)
            {
                return IsTrue;
            }
            else
            {
                sb.Length = 0;
                // PriceTypeID is copied from PriceType in a separate statement after the inserts,
                // so both columns end up holding the same code, for example '00001'.
                sb.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");

                Result = DbHelperSQL.ExecuteSql(sb.ToString());
                if (Result < 0)
                {
                    return IsTrue;
                }
                else
               {

                   //解决有些情况没生成用户
                   #region
                    Install B = new Install();

                    // The four copy-lists below must be read before the Belrator_Customer,
                    // Belrator_PType, Belrator_Stock and Belrator_atype refills further down. Each
                    // list selects only IDs not yet present in its Belrator_ table, so after those
                    // inserts run they would come back empty and no rights rows would be added.
                    DataTable pType = GetPtype();
                    // An empty list means every non-deleted product is already in Belrator_PType,
                    // so no product rights are added on this run.
                    if (pType.Rows.Count > 0)
                    {
                        for (int i = 0; i < pType.Rows.Count; i++)
                        {
                            // IDs of five characters or fewer have no parent segment and are
                            // skipped. Longer IDs lose their last five characters to give the
                            // parent ID, for example '0000100003' becomes '00001'.
                            if (pType.Rows[i]["TypeID_"].ToString().Length > 5)
                            {
                                // The parent ID is passed to GetPtypeZT on the Install instance;
                                // its result rows are read only for their Etypeid and RState
                                // columns.
                                DataTable m = B.GetPtypeZT(pType.Rows[i]["TypeID_"].ToString().Substring(0, pType.Rows[i]["TypeID_"].ToString().Length - 5));
                                if (m.Rows.Count > 0)
                                {
                                    for (int j = 0; j < m.Rows.Count; j++)
                                    {
                                        // Only rows with RState '2' are copied, and the new child
                                        // row is written with RState '2' as well.
                                        if (m.Rows[j]["RState"].ToString() == "2")
                                        {
                                            // GetIfRalmevelPtype gets the same Etypeid and the
                                            // child ID; any returned row means the right is
                                            // already there and the empty branch does nothing, so
                                            // a rerun adds no duplicates.
                                            DataTable ds = B.GetIfRalmevelPtype(m.Rows[j]["Etypeid"].ToString(), pType.Rows[i]["TypeID_"].ToString());
                                            if (ds.Rows.Count > 0)
                                            { }
                                            else
                                            {
                                                sb.Length = 0;
                                                sb.Append(" insert into Belrator_PRight(Etypeid,RightID,RState) ");
                                                // Single quotes in both IDs are doubled before they
                                                // are placed inside the SQL string literals, so a
                                                // quote in an ID stays part of the value.
                                                sb.Append(" VALUES('" + m.Rows[j]["Etypeid"].ToString().Replace("'", "''") + "','" + pType.Rows[i]["TypeID_"].ToString().Replace("'", "''") + "','2');");
                                                // Each right is inserted with its own ExecuteSql
                                                // call; a negative result returns false and the
                                                // rights inserted before it stay in the table.
                                                Result = DbHelperSQL.ExecuteSql(sb.ToString());
                                                if (Result < 0)
                                                {
                                                    return IsTrue;
                                                }                                                
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Customer rights follow the same parent lookup as products, through
                    // GetBtypeZT and GetIfRalmevelBtype, and are written to Belrator_BRight.
                    DataTable BType = GetBtype();
                    if (BType.Rows.Count > 0)
                    {
                        for (int i = 0; i < BType.Rows.Count; i++)
                        {
                            if (BType.Rows[i]["TypeID_"].ToString().Length > 5)
                            {
                                DataTable m = B.GetBtypeZT(BType.Rows[i]["TypeID_"].ToString().Substring(0, BType.Rows[i]["TypeID_"].ToString().Length - 5));
                                if (m.Rows.Count > 0)
                                {
                                    for (int j = 0; j < m.Rows.Count; j++)
                                    {
                                        if (m.Rows[j]["RState"].ToString() == "2")
                                        {
                                            DataTable ds = B.GetIfRalmevelBtype(m.Rows[j]["Etypeid"].ToString(), BType.Rows[i]["TypeID_"].ToString());
                                            if (ds.Rows.Count > 0)
                                            { }
                                            else
                                            {
                                                sb.Length = 0;
                                                sb.Append(" insert into Belrator_BRight(Etypeid,RightID,RState,zalteliotime) ");
                                                // Unlike the other three rights tables,
                                                // Belrator_BRight also gets zalteliotime, the local
                                                // clock formatted with a 24-hour hour as 'yyyy-MM-dd
                                                // HH:mm:ss'.
                                                sb.Append(" VALUES('" + m.Rows[j]["Etypeid"].ToString().Replace("'", "''") + "','" + BType.Rows[i]["TypeID_"].ToString().Replace("'", "''") + "','2','"+DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"');");
                                                Result = DbHelperSQL.ExecuteSql(sb.ToString());
                                                if (Result < 0)
                                                {
                                                    return IsTrue;
                                                }                                                
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    // GetKtype runs before Belrator_Stock is emptied and refilled below, so it
                    // lists warehouses missing from the previous copy.
                    DataTable KType = GetKtype();
                    if (KType.Rows.Count > 0)
                    {
                        for (int i = 0; i < KType.Rows.Count; i++)
                        {
                            if (KType.Rows[i]["TypeID_"].ToString().Length > 5)
                            {
                                // Warehouse rights use GetKtypeZT and GetIfRalmevelKtype and are
                                // written to Belrator_KRight with no timestamp.
                                DataTable m = B.GetKtypeZT(KType.Rows[i]["TypeID_"].ToString().Substring(0, KType.Rows[i]["TypeID_"].ToString().Length - 5));
                                if (m.Rows.Count > 0)
                                {
                                    for (int j = 0; j < m.Rows.Count; j++)
                                    {
                                        if (m.Rows[j]["RState"].ToString() == "2")
                                        {
                                            DataTable ds = B.GetIfRalmevelKtype(m.Rows[j]["Etypeid"].ToString(), KType.Rows[i]["TypeID_"].ToString());
                                            if (ds.Rows.Count > 0)
                                            { }
                                            else
                                            {
                                                sb.Length = 0;
                                                sb.Append(" insert into Belrator_KRight(Etypeid,RightID,RState) ");
                                                sb.Append(" VALUES('" + m.Rows[j]["Etypeid"].ToString().Replace("'", "''") + "','" + KType.Rows[i]["TypeID_"].ToString().Replace("'", "''") + "','2');");
                                                Result = DbHelperSQL.ExecuteSql(sb.ToString());
                                                if (Result < 0)
                                                {
                                                    return IsTrue;
                                                }                                                
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    DataTable AType = GetAtype();
                    if (AType.Rows.Count > 0)
                    {
                        for (int i = 0; i < AType.Rows.Count; i++)
                        {
                            if (AType.Rows[i]["TypeID_"].ToString().Length > 5)
                            {
                                // Account rights use GetAtypeZT and GetIfRalmevelAtype and are
                                // written to Belrator_ARight.
                                DataTable m = B.GetAtypeZT(AType.Rows[i]["TypeID_"].ToString().Substring(0, AType.Rows[i]["TypeID_"].ToString().Length - 5));
                                if (m.Rows.Count > 0)
                                {
                                    for (int j = 0; j < m.Rows.Count; j++)
                                    {
                                        if (m.Rows[j]["RState"].ToString() == "2")
                                        {
                                            DataTable ds = B.GetIfRalmevelAtype(m.Rows[j]["Etypeid"].ToString(), AType.Rows[i]["TypeID_"].ToString());
                                            if (ds.Rows.Count > 0)
                                            { }
                                            else
                                            {
                                                sb.Length = 0;
                                                sb.Append(" insert into Belrator_ARight(Etypeid,RightID,RState) ");
                                                sb.Append(" VALUES('" + m.Rows[j]["Etypeid"].ToString().Replace("'", "''") + "','" + AType.Rows[i]["TypeID_"].ToString().Replace("'", "''") + "','2');");
                                                Result = DbHelperSQL.ExecuteSql(sb.ToString());
                                                if (Result < 0)
                                                {
                                                    return IsTrue;
                                                }                                                
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }

                    #endregion 

                    // Customers and employees are appended in one batch; rows already in
                    // Belrator_Customer or Belrator_Employee are not updated, and the root '00000'
                    // and rows with deleted '1' are left out.
                    sb.Length = 0;
                    //批发商销售
                    sb.Append("  Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy) ");
                    // The SELECT uses the same filter as GetBtype, so the customers inserted here
                    // are the ones whose rights the loop above just handled.
                    sb.Append("   Select A.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From BType A  where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'   and a.deleted!='1' ;  ");

                    //门店销售
                    sb.Append("  Insert Into Belrator_Employee(TypeID_,ParID,leveal,sonnum,Soncount,UserCode,FullName,NamePy) ");
                    // Only leaf employees (sonnum '0') are copied. Parent groups never reach
                    // Belrator_Employee.
                    sb.Append("Select a.TypeID,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From Employee a   where  not exists  (select b.TypeID_ from Belrator_Employee b where a.TypeID=b.TypeID_) and a.deleted!='1'   and a.sonnum='0' and a.typeid<>'00000' and a.deleted!='1'; ");

                    // A negative result here returns false after all the rights inserts above have
                    // already run.
                    Result = DbHelperSQL.ExecuteSql(sb.ToString());
                    if (Result < 0)
                    {
                        return IsTrue;
                    }
                    else
                    {
                        sb.Length = 0;
                        // Products are appended, never refreshed, so a product already in
                        // Belrator_PType keeps its old values. BarCode, PerMitNo, Unit1,
                        // ColorIdList and SizeIdList are written as empty strings and a null
                        // UseFulLifeDay becomes 0.
                        sb.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Comment)  ");             
                        sb.Append("   Select A.TypeID,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,    namepy,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1,   '' as ColorIdList,'' as SizeIdList,Comment  From PType A     where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)   and A.TypeID<>'00000'  and A.deleted!='1';    ");

                        Result = DbHelperSQL.ExecuteSql(sb.ToString());
                        if (Result < 0)
                        {
                            return IsTrue;
                        }
                        else
                        {
                            sb.Length = 0;
                            // Belrator_Stock is emptied and fully refilled, unlike the customer,
                            // employee and product copies. The refill takes every row with DELETED
                            // '0' and does not filter out '00000'; NamePy is filled from
                            // Stock.Name, and STypeID_ and RowIndex are empty.
                            sb.Append(" Delete From Belrator_Stock;");
                            sb.Append(" insert into Belrator_Stock( STypeID_,TypeID_,ParID,leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment,DELETED,ROWINDEX)  ");
                            sb.Append("   Select '' STypeID_, A.typeId TypeID_,ParID,Leveal,a.sonnum,Soncount,a.UserCode,a.FullName, a.Name,a.Comment,a.deleted, '' RowIndex From Stock A   WHERE a.DELETED='0'    ");

                            Result = DbHelperSQL.ExecuteSql(sb.ToString());
                            if (Result < 0)
                            {
                                return IsTrue;
                            }
                            else
                            {
                                sb.Length = 0;
                                // Belrator_atype is rebuilt the same way from atypecw: NamePy
                                // comes from Name, total and total00 are empty strings, and the
                                // root is not filtered out.
                                sb.Append(" Delete From Belrator_atype;");
                                sb.Append(" insert into Belrator_atype( STypeID_,TypeID_,ParID,leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment,total,total00,DELETED,ROWINDEX)  ");
                                sb.Append("    Select '' STypeID_,typeId,ParID,leveal,Sonnum,Soncount,UserCode,FullName,A.Name,Comment,'' total,'' total00, deleted,'' rowindex From atypecw A    where a.deleted='0'    ");
                                Result = DbHelperSQL.ExecuteSql(sb.ToString());
                                if (Result < 0)
                                {
                                    return IsTrue;
                                }
                                else
                                {

                                    //-----------采集计量单位

                                    sb = new StringBuilder();
                                    // Here Unit1 names are added without clearing the table. A
                                    // name already in Belrator_Units keeps its existing UnitID_.
                                    sb.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
                                    // Names are read from the source PType.Unit1, not from
                                    // Belrator_PType, whose Unit1 was written empty above.
                                    // Grouping by the trimmed name gives one row per distinct
                                    // name, so ' box' and 'box ' become a single 'box' row with
                                    // one new GUID from NewID().
                                    sb.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
                                    sb.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
                                    sb.Append(" (Select Distinct FullName From Belrator_Units)");
                                    sb.Append(" Group By LTrim(RTrim(Unit1));");
                                    // This is the only path that returns true, reached after every
                                    // batch in the method returned a non-negative result.
                                    Result = DbHelperSQL.ExecuteSql(sb.ToString());
                                    if (Result < 0)
                                    {
                                        return IsTrue;
                                    }
                                    else
                                        return true;

                                }



                            }

                        }

                    }

                }

            }

        }

        /// <summary>
        /// This lists non-deleted customers other than the root that are not yet in
        /// Belrator_Customer.
        /// </summary>
        public static DataTable GetBtype()
        {
            // The empty DataTable is replaced by the first table of the query result.
            DataTable Dt = new DataTable();
            // Only TypeID_ is read by Belrator_PriceType_CMBV111; the other columns mirror the
            // Belrator_Customer insert.
            string sql = "  Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From BType A  where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'   and a.deleted!='1' ; ";

            Dt = DbHelperSQL.Query(sql).Tables[0];

            return Dt;
        }

        /// <summary>
        /// This lists non-deleted products other than the root that are not yet in Belrator_PType.
        /// </summary>
        public static DataTable GetPtype()
        {
            DataTable Dt = new DataTable();
            // Uses the same filter as the Belrator_PType insert; the constant and empty columns
            // are produced, but the rights loop reads only TypeID_.
            string sql = "   Select A.TypeID TypeID_,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,    namepy,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1,   '' as ColorIdList,'' as SizeIdList,Comment  From PType A     where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)   and A.TypeID<>'00000'  and A.deleted!='1';      ";

            Dt = DbHelperSQL.Query(sql).Tables[0];

            return Dt;
        }

        /// <summary>
        /// This lists warehouses with deleted '0', other than the root, that are not yet in
        /// Belrator_Stock.
        /// </summary>
        public static DataTable GetKtype()
        {
            DataTable Dt = new DataTable();
            // Unlike the Belrator_Stock refill, this list leaves out the root '00000'; after that
            // refill every warehouse with deleted '0' is present, so the list would come back
            // empty.
            string sql = "  Select '' STypeID_, A.typeId TypeID_,ParID,Leveal,a.sonnum,Soncount,a.UserCode,a.FullName, a.Name,a.Comment,a.deleted, '' RowIndex From Stock A  where  not exists (select TypeID_ from Belrator_Stock  b where a.typeId=b.TypeID_)  and A.typeId<>'00000' and A.deleted='0'  ";

            Dt = DbHelperSQL.Query(sql).Tables[0];

            return Dt;

        }

        /// <summary>
        /// This lists accounts with deleted '0', other than the root, that are not yet in
        /// Belrator_ATYPE.
        /// </summary>
        public static DataTable GetAtype()
        {
            DataTable Dt = new DataTable();
            // The total columns come back as empty strings; the caller reads only TypeID_ and
            // calls this before Belrator_atype is refilled.
            string sql = "  Select '' STypeID_,typeId TypeID_,ParID,leveal,Sonnum,Soncount,UserCode,FullName,A.Name,Comment,'' total,'' total00, deleted,'' rowindex From atypecw A  where  not exists (select TypeID_ from Belrator_ATYPE  b where a.typeId=b.TypeID_)  and A.typeId<>'00000' and A.deleted='0'  ";

            Dt = DbHelperSQL.Query(sql).Tables[0];

            return Dt;

        }


        /// <summary>
        /// This rebuilds units, product units and per-unit prices in that order. Each step reads
        /// the previous step's table. Prices also need Belrator_PriceType to be filled, which
        /// Belrator_PriceType_CMBV111 does. The method returns false at the first statement with a
        /// negative result.
        /// </summary>
        public static bool Belrator_BasicInfoData_CMBV111()
        {
            int Result = -1;
            bool IsTrue = false;
            StringBuilder sb = new StringBuilder();

            // Right after the truncate the NOT IN subquery finds no names, so this inserts every
            // distinct trimmed Unit1 name once, each with a new UnitID_ from NewID().
            sb.Append(" TRUNCATE TABLE Belrator_Units;");
            sb.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            sb.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            sb.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            sb.Append(" (Select Distinct FullName From Belrator_Units)");
            sb.Append(" Group By LTrim(RTrim(Unit1));");
            Result = DbHelperSQL.ExecuteSql(sb.ToString());
            if (Result < 0)
            {
                return IsTrue;
            }
            else
            {
                sb.Length = 0;
                sb.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
                // Unit2 names are added only when not already present, so a name used as Unit1 by
                // one product and as Unit2 by another gets a single UnitID_. Example: Unit1 values
                // 'piece' and 'box' plus Unit2 'box' give two unit rows.
                sb.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit2)) AS FullName From PType");
                sb.Append(" Where Unit2 Is Not Null and LTrim(RTrim(Unit2)) Not In");
                sb.Append(" (Select Distinct FullName From Belrator_Units)");
                sb.Append(" Group By LTrim(RTrim(Unit2));");
                Result = DbHelperSQL.ExecuteSql(sb.ToString());
                if (Result < 0)
                {
                    return IsTrue;
                }
                else
                {
                    sb.Length = 0;
                    // Belrator_PTypeUnits must be rebuilt after Belrator_Units, because it joins
                    // on the unit IDs that were just generated.
                    sb.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");
                    // No deleted or root filter is applied to PType here, so every product whose
                    // trimmed unit name matches a Belrator_Units row gets unit rows.
                    sb.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
                    sb.Append(" Select A.TypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
                    sb.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
                    // The base unit is always unit number 1, rate 1 and the default. It is matched
                    // by trimmed name, so a product whose Unit1 is null or not in Belrator_Units
                    // gets no unit row and therefore no price rows.
                    sb.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");
                    sb.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
                    sb.Append(" Select A.TypeID as PTypeID_,B.UnitID_,2 as UnitNum,B.FullName as UnitName,");
                    sb.Append(" A.UnitRate1 as UnitRate,'0' as RateType,'0' as IsDefault");
                    // A second unit row is added only when UnitRate1 is above 1, and it carries
                    // that rate: Unit2 'box' with UnitRate1 12 gives UnitNum 2 with UnitRate 12. A
                    // rate of 1 or less, or a Unit2 name missing from Belrator_Units, leaves the
                    // product with its base unit only.
                    sb.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit2)) and UnitRate1>1;");

                    Result = DbHelperSQL.ExecuteSql(sb.ToString());
                    if (Result < 0)
                    {
                        return IsTrue;
                    }
                    else
                    {
                        sb.Length = 0;
                        sb.Append(" TRUNCATE TABLE Belrator_PTypePrice;");//首先全部更新为0
                        sb.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
                        // Every unit row is paired with every price type at price 0. For example,
                        // a product with two units and seven price types gets 14 rows. Pairs that
                        // no update below matches keep price 0. Because this is a cross join, an
                        // empty Belrator_PriceType leaves this table empty.
                        sb.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
                        sb.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");//批发价格
                        // Each price row is joined to its product, its unit row and its price
                        // type, and Price becomes PType.PrePrice1 times the unit's UnitRate.
                        // Example: PrePrice1 5 gives 5 for the base unit and 60 for a box with
                        // rate 12.
                        sb.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice1*B.UnitRate");
                        sb.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                        sb.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                        sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                        sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice1';");
                        sb.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice1*B.UnitRate");
                        sb.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                        sb.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                        sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                        sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice1' and B.UnitNum>1;");

                        // Each price type is updated in its own ExecuteSql call; if one fails, the
                        // types already updated keep their prices and the remaining ones stay at
                        // 0.
                        Result = DbHelperSQL.ExecuteSql(sb.ToString());
                        if (Result < 0)
                        {
                            return IsTrue;
                        }
                        else
                        {
                            //批发价2
                            sb.Length = 0;
                            // PrePrice2 rows take PType.PrePrice2 times the unit rate, joined in
                            // the same way as the PrePrice1 update.
                            sb.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice2*B.UnitRate");
                            sb.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                            sb.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                            sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                            sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice2';");
                            sb.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice2*B.UnitRate");
                            sb.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                            sb.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                            sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                            sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice2' and B.UnitNum>1;");

                            Result = DbHelperSQL.ExecuteSql(sb.ToString());
                            if (Result < 0)
                            {
                                return IsTrue;
                            }
                            else
                            {
                                //批发价3
                                sb.Length = 0;
                                // PrePrice3 rows take PType.PrePrice3 times the unit rate.
                                sb.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice3*B.UnitRate");
                                sb.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                                sb.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice3';");
                                sb.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice3*B.UnitRate");
                                sb.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                                sb.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice3' and B.UnitNum>1;");
                                Result = DbHelperSQL.ExecuteSql(sb.ToString());
                                if (Result < 0)
                                {
                                    return IsTrue;
                                }
                                else
                                {
                                    //批发价4
                                    sb.Length = 0;
                                    sb.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice5*B.UnitRate");
                                    sb.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                                    sb.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                    sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                    sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice4';");
                                    sb.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice5*B.UnitRate");
                                    sb.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                                    sb.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                    sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                    sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice5' and B.UnitNum>1;");
                                    Result = DbHelperSQL.ExecuteSql(sb.ToString());
                                    if (Result < 0)
                                    {
                                        return IsTrue;
                                    }
                                    else
                                    {
                                        //批发价5
                                        sb.Length = 0;
                                        sb.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice6*B.UnitRate");
                                        sb.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                                        sb.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                        sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                        sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice5';");
                                        sb.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice6*B.UnitRate");
                                        sb.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                                        sb.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                        sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                        sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice6' and B.UnitNum>1;");
                                        Result = DbHelperSQL.ExecuteSql(sb.ToString());
                                        if (Result < 0)
                                        {
                                            return IsTrue;
                                        }
                                        else
                                        {
                                            //零售价
                                            sb.Length = 0;
                                            // RetailPrice rows take PType.PrePrice4 times the unit
                                            // rate, the same source column that the SQLite product
                                            // copy exposes as RetailPrice.
                                            sb.Append(" Update Belrator_PTypePrice Set Price=A.PrePrice4*B.UnitRate");
                                            sb.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                                            sb.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                            sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                            sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice';");
                                            sb.Append(" Update Belrator_PTypePrice Set Price=UP.Preprice4*B.UnitRate");
                                            sb.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                                            sb.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                            sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                            sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice' and B.UnitNum>1;");

                                            Result = DbHelperSQL.ExecuteSql(sb.ToString());
                                            if (Result < 0)
                                            {
                                                return IsTrue;
                                            }
                                            else
                                            {
                                                //最低售价
                                                sb.Length = 0;
                                                // MinSalePrice rows take PType.MinSalePrice times
                                                // the unit rate, so the base unit price equals the
                                                // product's MinSalePrice.
                                                sb.Append(" Update Belrator_PTypePrice Set Price=A.MinSalePrice*B.UnitRate");
                                                sb.Append(" From PType A,Belrator_PTypeUnits B,Belrator_PriceType C");
                                                sb.Append(" Where A.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                                sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                                sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='MinSalePrice';");
                                                sb.Append(" Update Belrator_PTypePrice Set Price=UP.MinSalePrice*B.UnitRate");
                                                sb.Append(" From PType UP,Belrator_PTypeUnits B,Belrator_PriceType C");
                                                sb.Append(" Where UP.TypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                                                sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                                                sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='MinSalePrice' and B.UnitNum>1;");
                                                // Reaching true means the truncate, the cross join
                                                // and every price type update all returned a
                                                // non-negative result.
                                                Result = DbHelperSQL.ExecuteSql(sb.ToString());
                                                if (Result < 0)
                                                {
                                                    return IsTrue;
                                                }
                                                else
                                                    return true;
                                            }
                                        }

                                    }

                                }

                            }

                        }

                    }

                }

            }

        }
        /// <summary>
        /// 采集数据
        /// </summary>
        /// <param name="connectstr">数据库连接文件</param>
        /// <returns></returns>
        public static bool SQLServerReadToSQLite_CMBV111(bool[] BasicInfoType, string connectstr)
        {
            string mysqlstr = "";
            bool IsTrue = false;

            #region
            // Accounts are always copied, whatever BasicInfoType holds, and are limited to the two
            // TypeID prefixes in the query; every row gets STypeID_ '00001'.
            mysqlstr = "Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From ATypecw   Where (TypeID like '0000100003%' or TypeID like '0000100004%')  and deleted!='1'";
            // SQLiteDataFill gets the source query, the target table name and the connection
            // string; a false result ends the method with false.
            IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "AType", connectstr);
            if (!IsTrue)
                return false;
            // Indexes 1 to 5 of BasicInfoType are read on every call, so it needs at least six
            // elements, and indexes 0 and 7 are never read. Indexes 6 and 8 are read only inside
            // the index 5 block, so with index 5 true it needs nine elements, and price tracking
            // and stock are copied only when index 5 is also true.
            if (BasicInfoType[1])
            {
                #region
                //采集商品品次信息
                mysqlstr = " Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(BarCode)) as BarCode,FullName, Standard,Type,Area,NamePy,Unit1,'0' as UseLifeDay,'' as PerMitNo,'' as ColorIdList,'' as SizeIdList,Preprice1,Preprice2,Preprice3, Preprice4 AS RetailPrice,recprice AS BuyPrice,MinSalePrice,Comment,'' ROWINDEX, '' AS Imagestr From PType  where TypeID<>'00000' and deleted!='1'";
                // Products come from the source PType, not from Belrator_PType: Preprice4 becomes
                // RetailPrice, recprice becomes BuyPrice, the barcode is trimmed and UseLifeDay is
                // the constant '0'.
                IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "PType", connectstr);
                if (!IsTrue)
                    return false;

                //采集商品计量单位
                mysqlstr = " Select count(*) From Belrator_PTypeUnits;";
                // The row count comes back as a string and is turned into an int with
                // Convert.ToInt32; it decides between a single query and paged queries.
                string ReCount = DbHelperSQL.sqltoname(mysqlstr, 0);
                int PageCount = Convert.ToInt32(ReCount);
                // Below 1000 rows the whole table is read in one query, and this path has no ORDER
                // BY.
                if (PageCount < 1000)
                {
                    mysqlstr = "Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits;";
                    IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "PTypeUnit", connectstr);
                    if (!IsTrue)
                        return false;
                }
                else
                {
                    // pages ends up as the ceiling of count/1000: 2500 gives 2.5, its int cast 2
                    // differs, so it becomes 3.5 and three pages run; 2000 gives 2.0, which
                    // matches, so two pages run.
                    float pages = PageCount / 1000f;
                    if ((int)pages != PageCount / 1000f)
                        pages = pages + 1;
                    for (int i = 0; i < (int)pages; i++)
                    {
                        // sizepage is the number of rows already read before this page: 0, 1000,
                        // 2000 and so on.
                        int sizepage = i * 1000;

                        // Each page takes the next 1000 rows by num that are not among the first
                        // sizepage nums; on the first page 'top 0' returns no rows, so nothing is
                        // excluded. Both halves order by num, so the pages follow one another only
                        // while num orders the rows the same way in each query.
                        mysqlstr = "Select top 1000 PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits where num not in " +
                            " (Select top " + sizepage + " "+"  num From Belrator_PTypeUnits order by num) order by num";
                        // Every page is sent to the same PTypeUnit target name, with one
                        // SQLiteDataFill call per page.
                        IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "PTypeUnit", connectstr);
                        if (!IsTrue)
                            return false;
                    }
                }

                //采集商品价格
                mysqlstr = " Select count(*) From Belrator_PTypePrice;";
                string ReCount2 = DbHelperSQL.sqltoname(mysqlstr, 0);
                int PageCount2 = Convert.ToInt32(ReCount2);
                if (PageCount2 < 1000)
                {
                    // The single-query price path orders by num, the same order the paged path
                    // below uses.
                    mysqlstr = "Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
                    IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "PTypePrice", connectstr);
                    if (!IsTrue)
                        return false;
                }
                else
                {
                    // Pages are counted as for the unit rows above: 1000 price rows per page,
                    // rounded up.
                    float pages = PageCount2 / 1000f;
                    if ((int)pages != PageCount2 / 1000f)
                        pages = pages + 1;
                    for (int i = 0; i < (int)pages; i++)
                    {
                        int sizepage = i * 1000;

                        // Each query skips the first sizepage nums and takes the next 1000 price
                        // rows in num order.
                        mysqlstr = "Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice where num not in " +
                            " (Select top " + sizepage + " " + "  num From Belrator_PTypePrice order by num) order by num";
                        IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "PTypePrice", connectstr);
                        if (!IsTrue)
                            return false;
                    }
                }


                //采集零售商品条码
                mysqlstr = " Select B.PTypeID_ as PTypeID_,rtrim(ltrim(A.BarCode))as FullBarCode,'' as ColorID,'' as ColorBar, '' as SizeID,'' as SizeBar,B.UnitID_,Case B.UnitNum When '1' Then '1' Else '0' End AS SysRow,'' as Comment From  PType A,Belrator_PTypeUnits B where A.BarCode<>'' and A.TypeID=B.PTypeID_ And B.UnitNum='1';";
                // Barcodes are taken only for base unit rows with a non-empty PType.BarCode, so
                // SysRow is always '1' here, and a product with no Belrator_PTypeUnits row gets no
                // barcode.
                IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "PTypeBarCode", connectstr);
                if (!IsTrue)
                    return false;
                #endregion
            }
            if (BasicInfoType[2])
            {
                //采集客户信息
                mysqlstr = "  Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Telandaddress as Area,Area as Tel,Person,'' as MoPhone, PostCode,TaxNumber,BankAcount as BankAccount,BankAndAcount as BankName,Fax,Email,NamePy,PrePriceType as PriceType, Comment,'' ROWINDEX,ARTotal,APTotal,RDate AS ArApDate,IsClient as IsClient From BType where TypeID<>'00000' and deleted!='1';";
                // Source columns are renamed to the SQLite names, for example PrePriceType to
                // PriceType, RDate to ArApDate and BankAcount to BankAccount; MoPhone is empty and
                // the root '00000' is left out.
                IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "BType", connectstr);
                if (!IsTrue)
                    return false;

            }
            if (BasicInfoType[3])
            {
                // ' - 采集员工信息
                mysqlstr = "Select '00001' as STypeID_,'1' as IsEmployee,TypeID as TypeID_,ParID,Leveal,Sonnum, Soncount,UserCode,FullName,Tel,address as Area,Birthday,NamePy,Comment From Employee where deleted!='1' and TypeID<>'00000';";
                // Employees are copied with IsEmployee '1' and address as Area; unlike the
                // Belrator_Employee copy, rows with sonnum other than '0' are included.
                IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "Employee", connectstr);
                if (!IsTrue)
                    return false;

            }
            if (BasicInfoType[4])
            {
                // ' - 采集仓库信息
                mysqlstr = "Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From Stock where deleted!='1'; ";
                // Warehouses leave out only rows with deleted '1'; the root is not filtered out
                // here.
                IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "Stock", connectstr);
                if (!IsTrue)
                    return false;
            }
            if (BasicInfoType[5])
            {
                // ' - 采集部门信息
                mysqlstr = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From Department where deleted!='1';";
                // Departments use the same layout as warehouses, with STypeID_ fixed to '00001'.
                IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "Department", connectstr);
                if (!IsTrue)
                    return false;

                // ' - 采集价格跟踪信息
                if (BasicInfoType[6])
                {
                    // Every Price row is copied with no filter; Ucode, CostPrice and BuyDiscount
                    // are constants, and BuyDate and SaleDate are empty.
                    mysqlstr = "Select BTypeID as BTypeID_,PTypeID as PTypeID_,'1' as Ucode,'0' as CostPrice,SalePrice,'1' as BuyDiscount,Discount as SaleDiscount,'' as BuyDate,'' as SaleDate From Price;";
                    IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "PriceTrack", connectstr);
                    if (!IsTrue)
                        return false;
                }

                // ' - 采集库存信息
                if (BasicInfoType[8])
                {
                    // Style 120 in convert gives the yyyy-mm-dd hh:mi:ss text form; OutFactoryDate
                    // feeds both ProduceDate and InOutFactoryDate, JobNumber becomes GoodsNumber
                    // and ValidDate is empty.
                    mysqlstr = "Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID, JobNumber as GoodsNumber, convert(varchar(100),OutFactoryDate,120) as ProduceDate,'' as ValidDate, convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder From GoodsStocks;";
                    IsTrue = SQLiteFill.SQLiteDataFill(mysqlstr, "GoodsStocks", connectstr);
                    if (!IsTrue)
                        return false;
                }
            }
            // Reaching this line means every fill that ran returned true, and the account fill
            // always runs, so the method returns true here.
            return IsTrue;
            #endregion
        }
        #endregion
    }
}
