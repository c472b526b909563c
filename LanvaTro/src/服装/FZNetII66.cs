/*
 * Copies basic data from source tables in one SQL Server database into Belrator_ staging tables,
 * then exports staging and source rows to SQLite. Belrator_PriceType_FZNetII66 rebuilds price
 * types, copies granted rights, and fills the customer, employee, product, warehouse and area
 * tables. Belrator_BasicInfoData_FZNetII66 then builds units and per-unit prices. It joins prices
 * through the Belrator_PriceType rows written by the first method. SQLServerReadToSQLite_FZNetII66
 * reads Belrator_PType, Belrator_PTypeUnits and Belrator_PTypePrice, so it belongs last. Each step
 * returns false at its first failure, and no transaction spans the separate calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Maticsoft.DBUtility;
using LanvaTro;

namespace LanvaTro.服装
{
    /// <summary>
    /// 将网络版II66的相关表数据转到Belrator_...表中
    /// </summary>
    public class FZNetII66
    {
        /// <summary>
        /// 往价格表里添加数据
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_PriceType_FZNetII66()
        {
            // result holds each batch's return value, and returnResult stays false as the shared
            // failure value for every early return below.
            int result = -1;
            bool returnResult = false;
            StringBuilder strSql = new StringBuilder();
            // The DELETE and the INSERT go in one batch, so Belrator_PriceType is rebuilt from
            // scratch on every run instead of growing.
            strSql.Append(" Delete From Belrator_PriceType;");
            strSql.Append(" Insert Into Belrator_PriceType(PriceType,Type,SaleOrBuy,FullName,Comment)");
            // The source ID LSSJ1 is stored as RetailPrice and marked DefaultSalePrice. The other
            // price types keep their own ID and an empty Type. Belrator_BasicInfoData_FZNetII66
            // briefly renames RetailPrice back to LSSJ1 so that prices can still be joined to the
            // source PriceTypeid.
            strSql.Append(" Select CASE WHEN PriceTypeID ='LSSJ1' THEN 'RetailPrice' ELSE PriceTypeID  END , CASE WHEN PriceTypeID ='LSSJ1' THEN 'DefaultSalePrice' ELSE ''  END,'Sale' as SaleOrBuy, ");
            strSql.Append("  PriceName as FullName,DisplayName as Comment "); //增加默认的零售价格
            // Source price types of type 'M' and 'D' are left out. Every other row becomes a
            // 'Sale' price type.
            strSql.Append(" From PriceType where type!='M' and type!='D' ");

            // Only a negative return counts as failure. A batch that inserts zero rows still goes
            // on to the next step.
            result = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (result < 0)
            {
                return returnResult;
            }
            else
            {
                strSql.Length = 0;
                // Copies the mapped name into PriceTypeID, so both columns hold the same value.
                // For example, a source row LSSJ1 ends with PriceType and PriceTypeID both
                // 'RetailPrice'.
                strSql.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
                result = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (result < 0)
                {
                    return returnResult;
                }
                else
                {
                    strSql.Length = 0;
                    // The join uses the mapped ID. The row renamed to 'RetailPrice' is only
                    // updated if the source has a PriceType row with that ID; otherwise it keeps
                    // PriceName as FullName.
                    strSql.Append("  update Belrator_PriceType set FullName =PriceType.DisplayName from PriceType  where PriceType.PriceTypeID=Belrator_PriceType.PriceTypeID;");
                    result = DbHelperSQL.ExecuteSql(strSql.ToString());
                    if (result < 0)
                    {
                        return returnResult;
                    }
                    else
                    {
                        // The three rights passes below depend on GetPtype, GetBtype and GetKtype.
                        // Those queries return only rows not yet copied into Belrator_PType,
                        // Belrator_Customer and Belrator_Stock. They must therefore run before the
                        // inserts further down fill those tables, or they would find nothing new
                        // to authorise.
                        Install install = new Install();
                        // Each product row not yet staged is checked for rights granted on its
                        // parent. Only the TypeID_ column of the result is read here.
                        DataTable dt = FZNetII66.GetPtype();
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // IDs of five characters or fewer, such as the root '00000', are
                                // skipped. For longer IDs the last five characters are dropped to
                                // get the parent ID, so 'ABCDE12345' looks up 'ABCDE'.
                                if (dt.Rows[i]["TypeID_"].ToString().Length > 5)
                                {
                                    // The rows returned are read for their RState and Etypeid
                                    // columns. Each row is one Etypeid holding a right on that
                                    // parent.
                                    DataTable dtExcute = install.GetPtypeZT(dt.Rows[i]["TypeID_"].ToString().Substring(0, dt.Rows[i]["TypeID_"].ToString().Length - 5)); ////判断是否是助通用户授权
                                    if (dtExcute.Rows.Count > 0)
                                    {
                                        for (int j = 0; j < dtExcute.Rows.Count; j++)
                                        {
                                            // Only rights in state "2" are carried down to the
                                            // child. Rows with any other RState are ignored.
                                            if (dtExcute.Rows[j]["RState"].ToString() == "2")////判断是否是助通用户已授权操作权
                                            {
                                                // Only the row count of this lookup matters. Any row
                                                // means this Etypeid already holds the right on the
                                                // child, so no duplicate is inserted.
                                                DataTable dtExcutereturn = install.GetIfRalmevelPtype(dtExcute.Rows[j]["Etypeid"].ToString(), dt.Rows[i]["TypeID_"].ToString());
                                                ////取数存储过程中会服装用户已授权
                                                if (dtExcutereturn.Rows.Count > 0)
                                                {
                                                    // Moves on to the next Etypeid of the same parent,
                                                    // not to the next product.
                                                    continue;
                                                }
                                                else
                                                {
                                                    ////把已授权的单位商品关系添加到wlt表中
                                                    strSql.Length = 0;
                                                    // Product rights go into Belrator_PRight with RState
                                                    // '2', the same granted state that was read from the
                                                    // parent.
                                                    strSql.Append(" insert into Belrator_PRight(Etypeid,RightID,RState) ");
                                                    strSql.Append(" VALUES(@Etypeid,@RightID,'2');");
                                                    // Etypeid and the child ID are passed as parameters,
                                                    // not concatenated into the SQL text.
                                                    result = DbHelperSQL.ExecuteSql(strSql.ToString(),
                                                        new SqlParameter("@Etypeid", dtExcute.Rows[j]["Etypeid"].ToString()),
                                                        new SqlParameter("@RightID", dt.Rows[i]["TypeID_"].ToString()));
                                                    // A failure here returns at once. Rights already
                                                    // inserted earlier in the loops stay in the table.
                                                    if (result < 0)
                                                    {
                                                        return returnResult;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        ////转供应商已授权到表中
                        DataTable dtbtype = FZNetII66.GetBtype();
                        // Same parent-to-child pass for suppliers. It uses GetBtypeZT and
                        // GetIfRalmevelBtype and trims the last five characters of the ID the same
                        // way.
                        if (dtbtype.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtbtype.Rows.Count; i++)
                            {
                                // IDs of five characters or fewer have no parent to inherit from
                                // and are skipped.
                                if (dtbtype.Rows[i]["TypeID_"].ToString().Length > 5)
                                {
                                    DataTable dtExcute = install.GetBtypeZT(dtbtype.Rows[i]["TypeID_"].ToString().Substring(0, dtbtype.Rows[i]["TypeID_"].ToString().Length - 5)); ////判断是否是助通用户授权
                                    if (dtExcute.Rows.Count > 0)
                                    {
                                        for (int j = 0; j < dtExcute.Rows.Count; j++)
                                        {
                                            if (dtExcute.Rows[j]["RState"].ToString() == "2")////判断是否是助通用户已授权操作权
                                            {
                                                // Any returned row means the right already exists,
                                                // so the insert is skipped.
                                                DataTable dtExcutereturn = install.GetIfRalmevelBtype(dtExcute.Rows[j]["Etypeid"].ToString(), dtbtype.Rows[i]["TypeID_"].ToString());
                                                ////取数存储过程中会服装用户已授权
                                                if (dtExcutereturn.Rows.Count > 0)
                                                {
                                                    continue;
                                                }
                                                else
                                                {
                                                    ////把已授权的单位商品关系添加到wlt表中
                                                    strSql.Length = 0;
                                                    // Supplier rights are written to Belrator_PRight,
                                                    // the same table as product rights. Only warehouse
                                                    // rights use Belrator_KRight.
                                                    strSql.Append(" insert into Belrator_PRight(Etypeid,RightID,RState) ");
                                                    strSql.Append(" VALUES(@Etypeid,@RightID,'2');");
                                                    result = DbHelperSQL.ExecuteSql(strSql.ToString(),
                                                        new SqlParameter("@Etypeid", dtExcute.Rows[j]["Etypeid"].ToString()),
                                                        new SqlParameter("@RightID", dtbtype.Rows[i]["TypeID_"].ToString()));
                                                    // A failed insert stops the whole method with false.
                                                    if (result < 0)
                                                    {
                                                        return returnResult;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        ////转仓库已授权信息到表中
                        DataTable dtstock = FZNetII66.GetKtype();
                        // Same pass for warehouses. GetKtype compares against Belrator_Stock,
                        // which is emptied and refilled further down. So it sees warehouses
                        // missing from the previous run's copy.
                        if (dtstock.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtstock.Rows.Count; i++)
                            {
                                // Short IDs, including the root, are skipped because dropping five
                                // characters would leave no parent.
                                if (dtstock.Rows[i]["TypeID_"].ToString().Length > 5)
                                {
                                    DataTable dtExcute = install.GetKtypeZT(dtstock.Rows[i]["TypeID_"].ToString().Substring(0, dtstock.Rows[i]["TypeID_"].ToString().Length - 5)); ////判断是否是助通用户授权
                                    if (dtExcute.Rows.Count > 0)
                                    {
                                        for (int j = 0; j < dtExcute.Rows.Count; j++)
                                        {
                                            if (dtExcute.Rows[j]["RState"].ToString() == "2")////判断是否是助通用户已授权操作权
                                            {
                                                // Only the row count matters. Existing rights are
                                                // skipped, not duplicated.
                                                DataTable dtExcutereturn = install.GetIfRalmevelKtype(dtExcute.Rows[j]["Etypeid"].ToString(), dtstock.Rows[i]["TypeID_"].ToString());
                                                ////取数存储过程中会服装用户已授权
                                                if (dtExcutereturn.Rows.Count > 0)
                                                {
                                                    continue;
                                                }
                                                else
                                                {
                                                    ////把已授权的单位仓库关系添加到wlt表中
                                                    strSql.Length = 0;
                                                    // Warehouse rights go to their own table,
                                                    // Belrator_KRight.
                                                    strSql.Append(" insert into Belrator_KRight(Etypeid,RightID,RState) ");
                                                    strSql.Append(" VALUES(@Etypeid,@RightID,'2');");
                                                    result = DbHelperSQL.ExecuteSql(strSql.ToString(),
                                                        new SqlParameter("@Etypeid", dtExcute.Rows[j]["Etypeid"].ToString()),
                                                        new SqlParameter("@RightID", dtstock.Rows[i]["TypeID_"].ToString()));
                                                    // On failure, warehouse rights already inserted
                                                    // remain and the method returns false.
                                                    if (result < 0)
                                                    {
                                                        return returnResult;
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        ////往往来单位表中添加数据
                        strSql.Length = 0;
                        // Belrator_Customer is not cleared. The NOT EXISTS filter makes this
                        // additive, so units staged in earlier runs keep their rows and only new
                        // ones are appended.
                        strSql.Append("  Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy) ");
                        // The filter matches GetBtype's exactly, so GetBtype called before this
                        // insert returns the same rows this insert adds.
                        strSql.Append(" Select a.TypeID,a.ParID,a.Leveal,a.Sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From BType a where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.typeid)and a.TypeID<>'00000' and a.deleted!='1' ; ");

                        ////往职员表中添加数据
                        strSql.Append("  Insert Into Belrator_Employee(TypeID_,ParID,leveal,sonnum,Soncount,UserCode,FullName,NamePy) ");
                        // Only leaf employees (sonnum '0') are copied, plus the root '00000'.
                        // Customers, by contrast, exclude the root.
                        strSql.Append(" Select a.TypeID,a.ParID,a.Leveal,a.Sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From Employee a  where not exists(select b.TypeID_ from Belrator_Employee b where b.TypeID_=a.typeid) and a.deleted!='1'  and( a.sonnum='0' or a.typeid='00000');  ");

                        // The customer and employee inserts run as one batch and share a single
                        // result.
                        result = DbHelperSQL.ExecuteSql(strSql.ToString());
                        if (result < 0)
                        {
                            return returnResult;
                        }
                        else
                        {

                            ////商品表的网络版序列号生成
                            strSql.Length = 0;
                            // Products are appended the same additive way, with the same filter as
                            // GetPtype. Barcodes are trimmed, and UseLifeDay and PerMitNo get the
                            // constants '0' and ''.
                            strSql.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Comment)  ");
                            strSql.Append(" Select TypeID,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(BarCode)),FullName,Standard,Type,Area,NamePy,'0' as UseLifeDay,'' as PerMitNo,Unit1,ColorIdList,SizeIdList,Comment  From PType a  where  not exists (select TypeID_ from Belrator_PType  b where a.typeid=b.TypeID_) and TypeID<>'00000' and stop='0' and deleted!='1'   ");

                            result = DbHelperSQL.ExecuteSql(strSql.ToString());
                            if (result < 0)
                            {
                                return returnResult;
                            }
                            else
                            {
                                /////生仓库表的网络版序列号
                                strSql.Length = 0;
                                // Unlike customers and products, warehouses are deleted and fully
                                // reinserted on each run.
                                strSql.Append(" Delete From Belrator_Stock;");
                                strSql.Append(" insert into Belrator_Stock( STypeID_,TypeID_,ParID,leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment,DELETED,ROWINDEX)  ");
                                // Warehouse rows with DELETED='0' are copied, the root included.
                                // STypeID_ and ROWINDEX are written as empty strings, and the
                                // source Name column goes into NamePy.
                                strSql.Append("   Select '' STypeID_, A.typeId TypeID_,ParID,Leveal,a.sonnum,Soncount,a.UserCode,a.FullName, a.Name,a.Comment,a.deleted, '' RowIndex From Stock A   WHERE a.DELETED='0'    ");
                                result = DbHelperSQL.ExecuteSql(strSql.ToString());
                                if (result < 0)
                                {
                                    return returnResult;
                                }
                                else
                                {
                                    ////生成区域表的网络版序列号
                                    strSql.Length = 0;
                                    // Areas are rebuilt the same way, with total and total00
                                    // copied from Atype.
                                    strSql.Append(" Delete From Belrator_atype;");
                                    strSql.Append(" insert into Belrator_atype( STypeID_,TypeID_,ParID,leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment,total,total00,DELETED,ROWINDEX)  ");
                                    strSql.Append("    Select '' STypeID_,typeId,ParID,leveal,Sonnum,Soncount,UserCode,FullName,A.Name,Comment,total,total00, deleted,'' rowindex From Atype A    where a.deleted='0'    ");
                                    result = DbHelperSQL.ExecuteSql(strSql.ToString());
                                    if (result < 0)
                                    {
                                        return returnResult;
                                    }
                                    else { return true; }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 取单位表需要添加的数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBtype()
        {
            // TypeID is aliased to TypeID_, the column name the rights loop reads. Customers
            // already staged, the root and deleted units are excluded.
            string sqlstr = "  Select a.TypeID TypeID_,a.ParID,a.Leveal,a.Sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy From BType a where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.typeid)and a.TypeID<>'00000' and a.deleted!='1' ; ";
            // Tables[0] is the first result set of the query.
            return DbHelperSQL.Query(sqlstr).Tables[0];
        }
        /// <summary>
        /// 取商品表需其的数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetPtype()
        {
            // Uses the same filter as the product insert: unstaged, not the root, not stopped and
            // not deleted. The caller reads only TypeID_ from these rows.
            string sqlstr = "  Select TypeID TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(BarCode)),FullName,Standard,Type,Area,NamePy,'0' as UseLifeDay,'' as PerMitNo,Unit1,ColorIdList,SizeIdList,Comment  From PType a  where  not exists (select TypeID_ from Belrator_PType  b where a.typeid=b.TypeID_) and TypeID<>'00000' and stop='0' and deleted!='1'      ";
            return DbHelperSQL.Query(sqlstr).Tables[0];
        }
        /// <summary>
        /// 取仓库表的数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetKtype()
        {
            // The root warehouse and deleted warehouses are excluded, as are warehouses already in
            // Belrator_Stock.
            string sqlstr = "  Select '' STypeID_, A.typeId TypeID_,ParID,Leveal,a.sonnum,Soncount,a.UserCode,a.FullName, a.Name,a.Comment,a.deleted,'' RowIndex From Stock A  where  not exists (select TypeID_ from Belrator_Stock  b where a.typeId=b.TypeID_)  and A.typeId<>'00000' and A.deleted='0'  ";
            // Returns the first result set. An empty table means every active warehouse is already
            // staged.
            return DbHelperSQL.Query(sqlstr).Tables[0];
        }
        /// <summary>
        /// 把网络版II66的基础数据转换成网络版II43模式的表
        /// </summary>
        /// <returns></returns>
        public static bool Belrator_BasicInfoData_FZNetII66(int PriceSaleType)
        {
            // Uses the same failure pattern: the first negative result returns false.
            int result = -1;
            bool returnResult = false;
            StringBuilder strSql = new StringBuilder();
            ////往计量单位表中添加单位1和单位2集合
            strSql.Append(" Delete From Belrator_Units;");
            // Belrator_Units is emptied in this batch before the insert. The NOT IN filter
            // therefore removes nothing here; GROUP BY alone gives each trimmed Unit1 name a
            // single row with a new GUID.
            strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            strSql.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            strSql.Append(" (Select Distinct FullName From Belrator_Units)");
            strSql.Append(" Group By LTrim(RTrim(Unit1));");
            result = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (result < 0)
            {
                return returnResult;
            }
            else
            {
                strSql.Length = 0;
                // The NOT IN now skips names already added from Unit1. A name such as 'box' used
                // as Unit1 by one product and Unit2 by another gets one UnitID_.
                strSql.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
                strSql.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit2)) AS FullName From PType");
                strSql.Append(" Where Unit2 Is Not Null and LTrim(RTrim(Unit2)) Not In");
                strSql.Append(" (Select Distinct FullName From Belrator_Units)");
                strSql.Append(" Group By LTrim(RTrim(Unit2));");
                result = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (result < 0)
                {
                    return returnResult;
                }
                else
                {
                    ////往Belrator_PTypeUnits表中添加网络版II66的商品单位集合
                    strSql.Length = 0;
                    // Every product whose trimmed Unit1 matches a unit name gets UnitNum 1 with
                    // rate 1, marked as default. Unit names are distinct, so there is at most one
                    // such row per product.
                    strSql.Append(" Delete From Belrator_PTypeUnits;");
                    strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
                    strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,");
                    strSql.Append(" '1' as UnitRate,'0' as RateType,'1' as IsDefault");
                    strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit1));");
                    // A second unit row is added only when UnitRate1 is greater than 1. Products
                    // with rate 1 or less keep just their base unit.
                    strSql.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)");
                    strSql.Append(" Select A.TypeID as PTypeID_,B.UnitID_,2 as UnitNum,B.FullName as UnitName,");
                    strSql.Append(" A.UnitRate1 as UnitRate,'0' as RateType,'0' as IsDefault");
                    // The second unit's UnitRate is UnitRate1, read as the number of base units in
                    // one Unit2.
                    strSql.Append(" From PType A,Belrator_Units B where B.FullName=LTrim(RTrim(A.Unit2)) and UnitRate1>1;");
                    result = DbHelperSQL.ExecuteSql(strSql.ToString());
                    if (result < 0)
                    {
                        return returnResult;
                    }
                    else
                    {
                        //通过PriceType表对应的价格给Belrator_PTypePrice赋值
                        strSql.Length = 0;
                        // All per-unit prices are cleared and rebuilt from PtypePrice in this same
                        // batch.
                        strSql.Append(" Delete From Belrator_PTypePrice;");
                        // The join below compares source PtypePrice.PriceTypeid with
                        // Belrator_PriceType.PriceType. The retail row must carry the source ID
                        // LSSJ1 while it runs, or retail prices would match nothing.
                        strSql.Append("  update Belrator_PriceType set PriceTypeid='LSSJ1',PriceType='LSSJ1' where PriceTypeid='RetailPrice';");


                        //这个方法是适用于服装的价格表达式
                        strSql.Append(" Insert into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price )");
                        // Base-unit prices are copied unchanged. The CASE writes 'RetailPrice'
                        // again for LSSJ1, so the stored name matches Belrator_PriceType after the
                        // batch.
                        strSql.Append("Select p.TypeID,wpu.UnitID_,CASE WHEN wpt.PriceType='LSSJ1' THEN 'RetailPrice' ELSE wpt.PriceType END,pp.Price");
                        strSql.Append(" From ptype p,PtypePrice pp,Belrator_PTypeUnits wpu,Belrator_PriceType wpt");
                        strSql.Append(" Where p.TypeID=pp.Ptypeid and p.TypeID=wpu.PTypeID_ and pp.PriceTypeid=wpt.PriceType ");
                        strSql.Append(" and wpu.UnitName=p.Unit1; ");

                        strSql.Append(" Insert into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price )");
                        // Second-unit prices are the base price times UnitRate1. For example, a
                        // price of 10 with a rate of 12 gives 120. Rows appear only for products
                        // that got a Unit2 row, meaning UnitRate1 > 1.
                        strSql.Append(" Select p.TypeID,wpu.UnitID_,CASE WHEN wpt.PriceType='LSSJ1' THEN 'RetailPrice' ELSE wpt.PriceType END,pp.Price*p.UnitRate1");
                        strSql.Append(" From ptype p,PtypePrice pp,Belrator_PTypeUnits wpu,Belrator_PriceType wpt");
                        strSql.Append(" Where p.TypeID=pp.Ptypeid and p.TypeID=wpu.PTypeID_ and pp.PriceTypeid=wpt.PriceType ");
                        strSql.Append(" and wpu.UnitName=p.Unit2 and p.unit2<>'' ;");



                        // This restores the mapped name, so Belrator_PriceType ends the batch as
                        // it began.
                        strSql.Append("  update Belrator_PriceType set PriceTypeid='RetailPrice',PriceType='RetailPrice' where PriceTypeid='LSSJ1';");

                        // The delete, both renames and both price inserts are sent as one batch
                        // and give one result.
                        result = DbHelperSQL.ExecuteSql(strSql.ToString());
                        if (result < 0)
                        {
                            return returnResult;
                        }
                        else { return true; }
                    }
                }
            }
        }
        /// <summary>
        /// 直接取SQLServer数据，然后转换成SQLite数据并插入到SQLite数据库。
        /// </summary>
        /// <returns></returns>
        public static bool SQLServerReadToSQLite_FZNetII66(bool[] BasicInfoType, string connectstr)
        {

            // Each block below passes a query and a target table name to
            // SQLiteFill.SQLiteDataFill. The first false return ends the export, and tables filled
            // earlier are not touched again.
            string strSql = "";
            bool result = false;
            #region 导入基础资料

            ////导入多类别
            strSql = " Select BranchID as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From AType  Where (TypeID like '0000100003%' or TypeID like '0000100004%' or TypeID like '0000200888') and deleted!='1' and BranchID='0000100001';";
            result = SQLiteFill.SQLiteDataFill(strSql, "AType", connectstr);
            if (result == false)
            {
                return false;
            }
            else
            {
                ////导入商品
                strSql = " Select p.TypeID as TypeID_,p.ParID,p.Leveal,p.Sonnum,p.Soncount,p.UserCode,rtrim(ltrim(p.BarCode)) as BarCode,p.FullName,p.Standard,  p.Type,p.Area,p.NamePy,p.Unit1,'0' as UseLifeDay,'' as PerMitNo,p.ColorIdList,p.SizeIdList,'0' as Preprice1,'0' as Preprice2,'0' as Preprice3,  RetailPrice,recprice AS BuyPrice,'0' AS MinSalePrice,p.Comment,wp.obligate2 AS Imagestr From  PType p LEFT join dbo.Belrator_PType wp  ON p.TypeID =wp.TypeID_  where TypeID<>'00000' and stop='0' and deleted!='1'";
                result = SQLiteFill.SQLiteDataFill(strSql, "PType", connectstr);
                if (result == false)
                {
                    return false;
                }
                else
                {
                    ////导入尺码
                    strSql = " Select SizeID,Name as SizeName,BarCode,SysRow,Remark as Comment From SIZE";
                    // Sizes and colours are exported as full tables, with no deleted or root
                    // filter.
                    result = SQLiteFill.SQLiteDataFill(strSql, "SIZE", connectstr);
                    if (result == false)
                    {
                        return false;
                    }
                    else
                    {
                        ////导入颜色
                        strSql = " Select ColorID,Name as ColorName,BarCode,SysRow,Remark as Comment From Color";
                        result = SQLiteFill.SQLiteDataFill(strSql, "Color", connectstr);
                        if (result == false)
                        {
                            return false;
                        }
                        else
                        {
                            ////导入条码
                            strSql = " select b.PtypeID as  PTypeID_,b.FullBarCode as FullBarCode,b.ColorID as ColorID,c.Name as ColorName,e.UnitID_, c.BarCode as ColorBar,b.SizeID as SizeID,d.Name as SizeName,d.BarCode as SizeBar,Pri AS SysRow,'' as Comment from PType A,PtypeBar B,Color c,Size d,Belrator_PTypeUnits e where b.ColorID=c.ColorID and b.SizeID=d.SizeId and e.PTypeID_=a.TypeID and a.Stop='0' and a.deleted!='1' and a.TypeID=b.PtypeID ";
                            // Inner joins require a matching colour, size and staged unit row. A
                            // product with both Unit1 and Unit2 rows exports each barcode once per
                            // unit, so 3 barcodes become 6 rows. With Belrator_PTypeUnits empty,
                            // nothing is exported.
                            result = SQLiteFill.SQLiteDataFill(strSql, "PTypeBarCode", connectstr);
                            if (result == false)
                            {
                                return false;
                            }
                            else
                            {
                                ////导入商品多价
                                strSql = "Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
                                // Reads the per-unit prices built by
                                // Belrator_BasicInfoData_FZNetII66, ordered by the num column.
                                result = SQLiteFill.SQLiteDataFill(strSql, "PTypePrice", connectstr);
                                if (result == false)
                                {
                                    return false;
                                }
                                else
                                {
                                    ////导入往来单位
                                    strSql = " Select b.BranchId as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Address as Area,tel1 as Tel,Person,tel2 as MoPhone,PostCode,taxno as TaxNumber,Account as BankAccount, Bank as BankName,faxno as Fax,Email,NamePy,Case bb.PriceTypeid When 'LSSJ1' Then 'RetailPrice' ELSE bb.PriceTypeid   End  AS PriceType,Comment,ARTotal,APTotal,'0' AS ArApDate,'0' as IsClient From  BType b LEFT JOIN BtypeDistribute bb  ON b.TypeId=bb.BtypeId    where TypeID<>'00000' and deleted!='1'  ";
                                    // LSSJ1 is renamed to RetailPrice to match the staged price
                                    // types. Units with no BtypeDistribute row get a null
                                    // PriceType, and a unit with several such rows is exported
                                    // once per row.
                                    result = SQLiteFill.SQLiteDataFill(strSql, "BType", connectstr);
                                    if (result == false)
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        ////导入职员
                                        strSql = " Select BranchId as STypeID_,Case when TypeID='00000' Then '0' Else '1' End as IsEmployee, TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Tel,address as Area,'' as Birthday,NamePy,Comment From Employee where deleted!='1'   ";
                                        // Unlike Belrator_Employee, every non-deleted employee is
                                        // exported. IsEmployee is '0' for the root '00000' and '1'
                                        // for everyone else.
                                        result = SQLiteFill.SQLiteDataFill(strSql, "Employee", connectstr);
                                        if (result == false)
                                        {
                                            return false;
                                        }
                                        else
                                        {
                                            ////导入仓库
                                            strSql = " Select BranchId as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From Stock where TypeID!='00000' and deleted!='1'";
                                            // Warehouses and departments exclude both the root and
                                            // deleted rows.
                                            result = SQLiteFill.SQLiteDataFill(strSql, "Stock", connectstr);
                                            if (result == false)
                                            {
                                                return false;
                                            }
                                            else
                                            {
                                                ////导入部门
                                                strSql = " Select BranchId as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Comment From Department where deleted!='1' and TypeID!='00000' ";
                                                result = SQLiteFill.SQLiteDataFill(strSql, "Department", connectstr);
                                                if (result == false)
                                                {
                                                    return false;
                                                }
                                                else
                                                {
                                                    ////导入库存
                                                    strSql = " Select KTypeID as KTypeID_,PTypeID as PTypeID_,B.ColorID,B.SizeID, '' as GoodsNumber,'' as ProduceDate, '' as ValidDate,'' as InOutFactoryDate,GoodsOrder,B.Qty,Price,B.Total  From GoodsStocks A,Goodsstockdetail B where A.OrderID=B.OrderID";
                                                    // Each GoodsStocks header is joined to its detail
                                                    // lines by OrderID, giving one row per detail line.
                                                    // Batch and date columns are empty placeholders.
                                                    result = SQLiteFill.SQLiteDataFill(strSql, "GoodsStocks", connectstr);
                                                    if (result == false)
                                                    {
                                                        return false;
                                                    }
                                                    else
                                                    {
                                                        ////导入商品单位表
                                                        strSql = "Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits";
                                                        // Exports the unit rows that the barcode export
                                                        // above also joined against.
                                                        result = SQLiteFill.SQLiteDataFill(strSql, "PTypeUnit", connectstr);
                                                        if (result == false)
                                                        {
                                                            return false;
                                                        }
                                                        else
                                                        {
                                                            ////导入分支机构
                                                            strSql = "Select BranchID as TypeID_,'' AS Type,'' AS TypeName,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Address,  '' as Person,Tel,'' as MoPhone,NamePy as NamePy,Comment From Branch where BranchID!='00000' and deleted!='1';";

                                                            // Branches go to the SQLite SType table with
                                                            // BranchID as TypeID_. Type, TypeName, Person and
                                                            // MoPhone are empty.
                                                            result = SQLiteFill.SQLiteDataFill(strSql, "SType", connectstr);
                                                            if (result == false)
                                                            {
                                                                return false;
                                                            }
                                                            else { return result; }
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
                }
            }
            #endregion
        }

    }
}
