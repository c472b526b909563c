/*
 * Copies base data from the ERP SQL Server tables into the Belrator_* tables and then into a
 * SQLite file, using SQL text run through DbHelperSQL and SQLiteFill. The two price-type methods
 * rebuild Belrator_PriceType with fixed five-character IDs, rename rows from PriceNameSet and add
 * new unit names to Belrator_Units. The ERPV3II90 one also copies RState "2" rights to new
 * products, customers, stocks and accounts, and then refills Belrator_PType.
 * Belrator_BasicInfoData_ERPV3II90 builds product units and a price grid, so Belrator_Units and
 * Belrator_PriceType must be filled before it runs. SQLServerReadToSQLite_ERPV3II90 then copies
 * the selected tables into SQLite, paging the two large Belrator tables 1000 rows at a time. Most
 * steps check their result and return false at the first failure, without undoing the steps that
 * already ran.
 */
using System;
using System.Linq;
using System.Text;
using Maticsoft.DBUtility;
using System.Data;
using LanvaTro.分销;
using ClassLibraryMD;
using Model;

namespace LanvaTro.分销
{
    /// <summary>
    /// 分销 t3 ERPV3II90 程序集 从 ERP 服务器读取 到 手机服务器 基础资料相关
    /// G1.跨表的 基本资料单位，清除后 重新读取相关.
    /// OK 设置表的代码. 
    /// 
    /// </summary>
    public class ERPV3II90
    {
        /// <summary>
        /// 价格类型
        /// </summary>
        /// <param name="editionname">版本号 </param>
        /// <returns></returns>
        public static bool Belrator_PriceType_ERPV3II90(string editionname)
        {
            // n holds the count returned by each ExecuteSql call. b stays false, and every early
            // return hands it back.
            int n = -1;
            bool b = false;
            StringBuilder sb = new StringBuilder();

            //更新手机系统的进货价格类型对应表
            sb.Append("delete  from Belrator_PriceType;");//先清空内置的代码 设置. 
            // The delete runs on its own. A negative result ends the method with false before any
            // insert. Nothing in this method undoes batches that already ran, because each one is
            // sent separately.
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;
            sb.Length = 0;

            /**
             * 
             *
                [PriceTypeID] [varchar](20) NOT NULL,
	            [PriceType] [varchar](20) NOT NULL,--前面的码值
	            [PriceTypeFullName] 手机界面显示的名称. [nvarchar]系统名称字段名(20) 系统内置的不能修改. 除非删除再增加.
	            [Type] [varchar](20) NULL,
	            [SortId] [int] NULL,
	            [PriceName] [text] NULL,-对应 PType_Price 表字段 价格字段 转成手机后 需要重新读取. 系统默认是
	            [IsUsed] [char](1) NULL,
	            [UseFunctionType] [char](1) NULL,
	            [comment] desc. 
             此表存放的时 手机需要计算价格 和 显示价格的 列表. 
             */


            // 预售价
            for (int i = 1; i < 6; i++)
            {
                sb.Append("  Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                // '1000' + i gives the IDs 10001 to 10005 and the names PreBuyPrice1 to
                // PreBuyPrice5. All five inserts are collected first and sent together in the next
                // call.
                sb.Append(" Select '1000" + i + "','PreBuyPrice" + i + "','Buy','预售进价" + i + "';");
            }
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;
            sb.Length = 0;

            // 进价·
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            // 11111 is the top buy price. It shares a batch with the optional LastPrice row below,
            // so both go in one call and one check.
            sb.Append(" Select '11111','TopBuyPrice','Buy','最高进价';");


            //比较特殊. 
            if (editionname == "ERPV3IITop97" || editionname == "ERPV3IITop96" || editionname == "ERPV3IITop98" || editionname == "ERPV3IITop981" || editionname == "ERPV3IITop982" || editionname == "ERPV1V10" || editionname == "ERPV1V12")
            {
                sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                sb.Append(" Select '22222','LastPrice','Buy','最近进价';");
            }
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;
            string strTypeId = "";
            #region 预售价~售价
            // 售价
            for (int i = 1; i < 11; i++)
            {
                sb.Length = 0;
                // Pads i to five characters: i = 3 gives "00003" and i = 10 gives "00010". These
                // are the IDs that customer price codes 1 to 10 map to in
                // SQLServerReadToSQLite_ERPV3II90.
                if (i < 10)
                {
                    strTypeId = "0000" + i;
                }
                else
                {
                    strTypeId = "000" + i;
                }
                sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName,IsUsed,comment)");
                // Unlike the buy rows, each sale row sets IsUsed to '1' and an empty comment. Each
                // one is sent and checked on its own.
                sb.Append(" Select '" + strTypeId + "','PrePrice" + i + "','Sale','预售售价" + i + "','1','';");
                n = DbHelperSQL.ExecuteSql(sb.ToString());
                if (n < 0) return b;
            }

            #endregion


            sb.Length = 0;
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            // The fixed IDs 88888, 88881 and 88889 are the ones the customer query maps price
            // codes 11, 13 and 12 to.
            sb.Append(" Select '88888','RetailPrice','Sale','零售价';");
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sb.Append(" Select '88881','LowSalePrice','Sale','最低售价';");
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sb.Append(" Select '88889','TopSalePrice','Sale','最高售价';");
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            sb.Length = 0;
            // Runs after every insert above, so each row's PriceTypeID equals its PriceType. A row
            // inserted after this statement would not get the copy.
            sb.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            //进货价格 是可从系统中 更改的. 先更改价格类型.
            sb.Length = 0;
            // Replaces a row's display name with PriceNameSet.SetName wherever FiledName equals
            // that row's PriceName. Rows with no match keep the built-in names inserted above.
            sb.Append(" update Belrator_PriceType set fullname=PriceNameSet.SetName from  PriceNameSet where   PriceNameSet.FiledName= PriceName ; ");

            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;
            #region 单位上传到数据库

            //基础资料设置界面 单位设置更新
            sb.Length = 0;
            // Collects unit names linked to products through PType_Units_Ext. Names are trimmed,
            // and one row is added per name not yet present. zalteliotime takes the local time at
            // the moment the statement text is built.
            sb.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName ,zalteliotime) ");
            //2011.09.22 在加载该方法前，已经更新完系统单位，此时查询视图的时候可以获取ERP最新的系统单位名称
            sb.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(b.FullName)) AS FullName ,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  ");
            // The three tables are joined in the WHERE clause. A unit name counts only if
            // PType_Units_Ext links it to a product in PType.
            sb.Append(" From PType a, PType_Units b, PType_Units_Ext c ");
            sb.Append(" Where a.typeId=c.PtypeID and c.UnitsId=b.UnitsId and b.FullName Is Not Null and LTrim(RTrim(b.FullName)) Not In ");
            sb.Append(" (Select Distinct FullName From Belrator_Units) ");
            sb.Append(" Group By LTrim(RTrim(b.FullName)); ");

            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;
            #endregion

            //不能再放在 读取进货价之前. 始终需要将自定义名称显示在前. 
            //QFBJII90 QFBJII74 FoodTopV82以上现在书写的同时同步到Woolite_PriceName，所以就可以直接调用名称了
            if (editionname == "FoodTopV81" || editionname == "FoodTopV82" || editionname == "FoodTopV85" || editionname == "QFBJII74" || editionname == "QFBJII90")
            {
            }
            else
            {
                sb.Length = 0;
                sb.Append(" update Belrator_PriceType set fullname=PriceNameSet.SetName from  PriceNameSet where   PriceNameSet.FiledName= PriceName ; ");
                n = DbHelperSQL.ExecuteSql(sb.ToString());
                if (n < 0) return b;
            }

            //商品类别序号
            sb.Length = 0;

            // One Install object serves the lookups in all four rights loops below.
            Install sqlite = new Install();
            //商品资料代码
            DataTable dt = GetPtype();
            // GetPtype returns only products not yet in Belrator_PType. This loop must therefore
            // run before Belrator_PType is emptied and refilled at the end; after the refill, the
            // same products would no longer be returned and would get no rights.
            if (dt.Rows.Count > 0)
            {
                //以下把基础资料设备的不存在的保存到权限表中
                //类别商品
                //循环添加
                for (int h = 0; h < dt.Rows.Count; h++)
                {
                    // IDs of five characters or fewer are skipped. For a longer ID, the last five
                    // characters are cut off and the rest is looked up: "0000100003" gives
                    // "00001".
                    if (dt.Rows[h]["TypeID_"].ToString().Length > 5)
                    {
                        DataTable dt5 = sqlite.GetPtypeZT(dt.Rows[h]["TypeID_"].ToString().Substring(0, dt.Rows[h]["TypeID_"].ToString().Length - 5));
                        if (dt5.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt5.Rows.Count; i++)
                            {
                                // Only parent rights with RState "2" pass to the child, and they
                                // are written with RState "2" too. GetIfRalmevelPtype stops a second
                                // row for the same Etypeid and child, so a rerun adds no
                                // duplicates.
                                if (dt5.Rows[i]["RState"].ToString() == "2")
                                {
                                    DataTable dt6 = sqlite.GetIfRalmevelPtype(dt5.Rows[i]["Etypeid"].ToString(), dt.Rows[h]["TypeID_"].ToString());
                                    if (dt6.Rows.Count > 0)//有这个书资料的权限不需要
                                    { }
                                    else
                                    {
                                        sb.Length = 0;
                                        sb.Append(" insert into Belrator_PRight(Etypeid,RightID,RState) ");
                                        // Etypeid and the new ID go into text literals with single
                                        // quotes doubled, so a quote inside an ID does not end the
                                        // literal.
                                        sb.Append(" VALUES('" + dt5.Rows[i]["Etypeid"].ToString().Replace("'", "''") + "','" + dt.Rows[h]["TypeID_"].ToString().Replace("'", "''") + "','2');");
                                        n = DbHelperSQL.ExecuteSql(sb.ToString());
                                        // A failed insert ends the whole method with false. Rows
                                        // inserted by earlier passes stay in place.
                                        if (n < 0) return b;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //获取往来单位资料
            DataTable bdt = GetBtype();
            //往来单位
            if (bdt.Rows.Count > 0)
            {
                // Same pattern as the product loop, but customers come from GetBtype, which skips
                // IDs already in Belrator_Customer, and the rows go to Belrator_BRight.
                for (int h = 0; h < bdt.Rows.Count; h++)
                {
                    if (bdt.Rows[h]["TypeID_"].ToString().Length > 5)
                    {
                        DataTable bdt5 = sqlite.GetBtypeZT(bdt.Rows[h]["TypeID_"].ToString().Substring(0, bdt.Rows[h]["TypeID_"].ToString().Length - 5));
                        if (bdt5.Rows.Count > 0)
                        {
                            for (int i = 0; i < bdt5.Rows.Count; i++)
                            {
                                if (bdt5.Rows[i]["RState"].ToString() == "2")
                                {
                                    DataTable bdt6 = sqlite.GetIfRalmevelBtype(bdt5.Rows[i]["Etypeid"].ToString(), bdt.Rows[h]["TypeID_"].ToString());
                                    if (bdt6.Rows.Count > 0)//有这个书资料的权限不需要
                                    { }
                                    else
                                    {
                                        sb.Length = 0;
                                        sb.Append(" insert into Belrator_BRight(Etypeid,RightID,RState,zalteliotime) ");
                                        // Of the four rights tables, only this one also gets
                                        // zalteliotime, set from the local clock as text in
                                        // yyyy-MM-dd HH:mm:ss form.
                                        sb.Append(" VALUES('" + bdt5.Rows[i]["Etypeid"].ToString().Replace("'", "''") + "','" + bdt.Rows[h]["TypeID_"].ToString().Replace("'", "''") + "','2','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "');");
                                        n = DbHelperSQL.ExecuteSql(sb.ToString());
                                        if (n < 0) return b;
                                    }
                                }
                            }
                        }
                    }
                }
            }


            //仓库选择
            DataTable kdt = GetKtype();
            //仓库
            if (kdt.Rows.Count > 0)
            {
                // Stocks from GetKtype, which filters on deleted = '0' rather than deleted != '1',
                // go through the same pattern into Belrator_KRight.
                for (int h = 0; h < kdt.Rows.Count; h++)
                {
                    if (kdt.Rows[h]["TypeID_"].ToString().Length > 5)
                    {
                        DataTable kdt5 = sqlite.GetKtypeZT(kdt.Rows[h]["TypeID_"].ToString().Substring(0, kdt.Rows[h]["TypeID_"].ToString().Length - 5));
                        if (kdt5.Rows.Count > 0)
                        {
                            for (int i = 0; i < kdt5.Rows.Count; i++)
                            {
                                if (kdt5.Rows[i]["RState"].ToString() == "2")
                                {
                                    DataTable kdt6 = sqlite.GetIfRalmevelKtype(kdt5.Rows[i]["Etypeid"].ToString(), kdt.Rows[h]["TypeID_"].ToString());
                                    if (kdt6.Rows.Count > 0)//有这个书资料的权限不需要
                                    { }
                                    else
                                    {
                                        sb.Length = 0;
                                        sb.Append(" insert into Belrator_KRight(Etypeid,RightID,RState) ");
                                        sb.Append(" VALUES('" + kdt5.Rows[i]["Etypeid"].ToString().Replace("'", "''") + "','" + kdt.Rows[h]["TypeID_"].ToString().Replace("'", "''") + "','2');");
                                        n = DbHelperSQL.ExecuteSql(sb.ToString());
                                        if (n < 0) return b;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //账户
            DataTable adt = GetAtype();
            if (adt.Rows.Count > 0)
            {
                // Accounts from GetAtype get the same treatment and are written to
                // Belrator_ARight.
                for (int h = 0; h < adt.Rows.Count; h++)
                {
                    if (adt.Rows[h]["TypeID_"].ToString().Length > 5)
                    {
                        DataTable adt5 = sqlite.GetAtypeZT(adt.Rows[h]["TypeID_"].ToString().Substring(0, adt.Rows[h]["TypeID_"].ToString().Length - 5));
                        if (adt5.Rows.Count > 0)
                        {
                            for (int i = 0; i < adt5.Rows.Count; i++)
                            {
                                if (adt5.Rows[i]["RState"].ToString() == "2")
                                {
                                    DataTable adt6 = sqlite.GetIfRalmevelAtype(adt5.Rows[i]["Etypeid"].ToString(), adt.Rows[h]["TypeID_"].ToString());
                                    if (adt6.Rows.Count > 0)//有这个书资料的权限不需要
                                    { }
                                    else
                                    {
                                        sb.Length = 0;
                                        sb.Append(" insert into Belrator_ARight(Etypeid,RightID,RState) ");
                                        sb.Append(" VALUES('" + adt5.Rows[i]["Etypeid"].ToString().Replace("'", "''") + "','" + adt.Rows[h]["TypeID_"].ToString().Replace("'", "''") + "','2');");
                                        n = DbHelperSQL.ExecuteSql(sb.ToString());
                                        if (n < 0) return b;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            sb.Length = 0;
            sb.Append(" Delete From Belrator_PType;");
            sb.Append(" insert into Belrator_PType( TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,BarCode,FullName,Standard,Type,Area,NamePy,UseLifeDay,PerMitNo, Unit1,ColorIdList,SizeIdList,Comment)  ");
            // The delete runs first in the same batch, so the not-exists test finds no rows in
            // Belrator_PType. Every PType row except the root 00000 and rows with deleted = '1' is
            // copied again. A NULL UseFulLifeDay becomes 0, and the barcode, permit, unit, colour
            // and size columns start empty.
            sb.Append(" Select A.TypeID,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,name,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1, '' as ColorIdList,'' as SizeIdList,Comment  From PType A   where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)   and A.TypeID<>'00000' and A.deleted!='1'     ");
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            // Reached only when every checked step returned a non-negative count.
            return true;
        }

        /// <summary>
        /// 获取往来客户单位代码
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBtype()
        {
            // A NULL deleted fails "deleted!='1'" in SQL, so such rows are left out too. Only rows
            // not yet in Belrator_Customer are returned.
            string sql = "  Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID) and a.TypeID<>'00000'  and a.deleted!='1' ; ";
            // Only the first table of the returned DataSet is used. The rights loop reads only
            // TypeID_ from it.
            return DbHelperSQL.Query(sql).Tables[0];
        }

        /// <summary>
        /// 获取商品资料代码
        /// </summary>
        /// <returns></returns>
        public static DataTable GetPtype()
        {
            // Returns the same columns that the Belrator_PType refill inserts, with a NULL
            // UseFulLifeDay as 0. The rights loop reads only TypeID_.
            string sql = "  Select A.TypeID TypeID_,ParID,Leveal,sonnum,Soncount,UserCode,'' BarCode,FullName, Standard,Type,Area,name,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,''as Unit1, '' as ColorIdList,'' as SizeIdList,Comment  From PType A   where  not exists (select TypeID_ from Belrator_PType  b where a.TypeID=b.TypeID_)   and A.TypeID<>'00000' and A.deleted!='1' ";
            return DbHelperSQL.Query(sql).Tables[0];
        }

        /// <summary>
        /// 获取仓库资料代码
        /// </summary>
        /// <returns></returns>
        public static DataTable GetKtype()
        {
            // Takes only rows with deleted = '0' that are not yet in Belrator_Stock, leaving out
            // the root "00000".
            string sql = "  Select '' STypeID_, A.typeId TypeID_,ParID,Leveal,a.sonnum,Soncount,a.UserCode,a.FullName, a.Name,a.Comment,a.deleted,'' RowIndex From Stock A  where  not exists (select TypeID_ from Belrator_Stock  b where a.typeId=b.TypeID_)  and A.typeId<>'00000' and A.deleted='0'  ";
            // STypeID_ and RowIndex come back as empty strings. The rights loop reads only TypeID_
            // from this result.
            return DbHelperSQL.Query(sql).Tables[0];
        }

        /// <summary>
        /// Returns accounts not yet in Belrator_ATYPE, with deleted = '0', leaving out the root
        /// "00000".
        /// </summary>
        public static DataTable GetAtype()
        {
            // Also returns the total and total00 columns. As with stocks, STypeID_ and rowindex
            // are empty strings.
            string sql = "  Select '' STypeID_,typeId TypeID_,ParID,leveal,Sonnum,Soncount,UserCode,FullName,A.Name,Comment,total,total00, deleted,'' rowindex From Atype A  where  not exists (select TypeID_ from Belrator_ATYPE  b where a.typeId=b.TypeID_)  and A.typeId<>'00000' and A.deleted='0'  ";
            return DbHelperSQL.Query(sql).Tables[0];
        }


        /// <summary>
        /// 价格类型
        /// </summary>
        /// <param name="editionname">版本号 </param>
        /// <returns></returns>
        public static bool Belrator_PriceType_ERPV3II95(string editionname)
        {
            // Builds the same kind of price-type list as Belrator_PriceType_ERPV3II90, with these
            // differences: it empties the table with TRUNCATE, names sale prices PreSalePrice1 to
            // PreSalePrice10 and the low price MinSalePrice, and renames rows by PriceNameSet
            // twice. It takes unit names from PType.Unit1 and Unit2 rather than PType_Units. It
            // grants no rights and does not touch Belrator_PType.
            int n = -1;
            bool b = false;
            StringBuilder sb = new StringBuilder();

            //更新手机系统的进货价格类型对应表
            sb.Append("TRUNCATE TABLE Belrator_PriceType;");
            DbHelperSQL.ExecuteSql(sb.ToString());
            sb.Length = 0;

            // 预售价
            for (int i = 1; i < 6; i++)
            {
                sb.Append("  Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                sb.Append(" Select '1000" + i + "','PreBuyPrice" + i + "','Buy','预售进价" + i + "';");
            }
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            sb.Length = 0;
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sb.Append(" Select '11111','TopBuyPrice','Buy','最高进价';");
            //比较特殊. 
            if (editionname == "ERPV3IITop95" || editionname == "ERPV3IITop96" || editionname == "ERPV3IITop97" || editionname == "ERPV3IITop98" || editionname == "ERPV3IITop981" || editionname == "ERPV3IITop982" || editionname == "ERPV1V10" || editionname == "ERPV1V12")
            {
                // ERPV3IITop95 is in this list, so for that edition the LastPrice row with ID
                // 22222 is added here.
                sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
                sb.Append(" Select '22222','LastPrice','Buy','最近进价';");
            }
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;
            string strTypeId = "";
            #region 预售价~售价
            // 售价
            for (int i = 1; i < 11; i++)
            {

                sb.Length = 0;
                if (i < 10)
                {
                    strTypeId = "0000" + i;
                }
                else
                {
                    strTypeId = "000" + i;
                }
                sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName,IsUsed,comment)");
                // Here the PriceName is PreSalePrice{i}. The IDs 00001 to 00010 follow the same
                // padding as in the other method.
                sb.Append(" Select '" + strTypeId + "','PreSalePrice" + i + "','Sale','预售售价" + i + "','1','';");
                n = DbHelperSQL.ExecuteSql(sb.ToString());
                if (n < 0) return b;
            }

            #endregion

            sb.Length = 0;

            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sb.Append(" Select '88888','RetailPrice','Sale','零售价';");
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            // In this method the low sale price row is named MinSalePrice.
            sb.Append(" Select '88881','MinSalePrice','Sale','最低售价';");
            sb.Append(" Insert Into Belrator_PriceType(PriceType,PriceName,SaleOrBuy,FullName)");
            sb.Append(" Select '88889','TopSalePrice','Sale','最高售价';");
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            sb.Length = 0;
            // Copies PriceType into PriceTypeID for all rows inserted so far.
            sb.Append(" Update Belrator_PriceType Set PriceTypeID=PriceType;");
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            sb.Length = 0;
            // First rename: a row whose current FullName equals PriceNameSet.DefaultName takes
            // SetName. The rename by FiledName runs after it, so where both match, the FiledName
            // match sets the final name.
            sb.Append(" update Belrator_PriceType set fullname=PriceNameSet.SetName from  PriceNameSet where   PriceNameSet.DefaultName=Belrator_PriceType.FullName ;");
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            //进货价格 是可从系统中 更改的. 先更改价格类型.

            sb.Length = 0;
            sb.Append(" update Belrator_PriceType set fullname=PriceNameSet.SetName from  PriceNameSet where   PriceNameSet.FiledName= PriceName ; ");

            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;


            //基础资料设置界面 单位设置更新
            sb = new StringBuilder();
            // Adds trimmed Unit1 names from PType that Belrator_Units lacks. Unlike the ERPV3II90
            // unit insert, no zalteliotime is set.
            sb.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            sb.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit1)) AS FullName From PType");
            sb.Append(" Where Unit1 Is Not Null and LTrim(RTrim(Unit1)) Not In");
            sb.Append(" (Select Distinct FullName From Belrator_Units)");
            sb.Append(" Group By LTrim(RTrim(Unit1));");
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            sb.Length = 0;
            // Runs after the Unit1 insert and checks Belrator_Units again, so a name used as both
            // Unit1 and Unit2 is added only once.
            sb.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName)");
            sb.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(Unit2)) AS FullName From PType");
            sb.Append(" Where Unit2 Is Not Null and LTrim(RTrim(Unit2)) Not In");
            sb.Append(" (Select Distinct FullName From Belrator_Units)");
            sb.Append(" Group By LTrim(RTrim(Unit2));");
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;


            return true;

        }

        /// <summary>
        /// Rebuilds product units and the price grid in four stages. New unit names go into
        /// Belrator_Units. Belrator_PTypeUnits is refilled by joining on those names.
        /// Belrator_PTypePrice gets one zero row per unit and price type. Finally, the known price
        /// columns of PType_Price, scaled by each unit's rate, are written into the grid.
        /// Belrator_PriceType must be filled first because it supplies the price types for the
        /// grid.
        /// </summary>
        public static bool Belrator_BasicInfoData_ERPV3II90()
        {
            int n = -1;
            bool b = false;
            StringBuilder sb = new StringBuilder();

            // Adds only trimmed unit names not yet in Belrator_Units. Group By gives one row per
            // name, and NewID gives each row its own identifier.
            sb.Append(" Insert Into Belrator_Units(UnitID_,UserCode,FullName) ");
            sb.Append(" Select NewID() as UnitID_,'' as UserCode,LTrim(RTrim(b.FullName)) AS FullName ");
            sb.Append(" From PType a, PType_Units b, PType_Units_Ext c ");
            sb.Append(" Where a.typeId=c.PtypeID and c.UnitsId=b.UnitsId and b.FullName Is Not Null and LTrim(RTrim(b.FullName)) Not In ");
            sb.Append(" (Select Distinct FullName From Belrator_Units) ");
            sb.Append(" Group By LTrim(RTrim(b.FullName)); ");

            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            //商品类别与其计量单位 商品表直接修改 统一处理
            sb.Length = 0;
            // The truncate and the refill go in one batch. The inner join on the trimmed unit name
            // drops any product unit whose name has no row in Belrator_Units, so the unit insert
            // above has to come first.
            sb.Append(" TRUNCATE TABLE Belrator_PTypeUnits;");
            sb.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault) ");
            sb.Append(" Select A.TypeID as PTypeID_,B.UnitID_,d.UnitsId as UnitNum,B.FullName as UnitName, ");
            sb.Append(" C.Rate as UnitRate,'0' as RateType,c.IsDefaultUnit as IsDefault ");
            sb.Append(" From PType A,Belrator_Units B, PType_Units_Ext c,PType_Units d ");
            sb.Append(" where a.typeId=c.PtypeID and c.UnitsId=d.UnitsId   ");
            sb.Append(" and  B.FullName=LTrim(RTrim(d.FullName)); ");

            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            //商品价格
            sb.Length = 0;
            // A cross join pairs each product unit with each price type: 2 units and 20 price
            // types give 40 rows with Price '0'. A type that no update below matches, such as
            // LastPrice, keeps 0.
            sb.Append(" TRUNCATE TABLE Belrator_PTypePrice;");
            sb.Append(" InSert Into Belrator_PTypePrice(PTypeID_,UnitID_,PriceType,Price)");
            sb.Append(" Select A.PTypeID_,A.UnitID_,B.PriceType,'0'");
            sb.Append(" From Belrator_PTypeUnits A,Belrator_PriceType B;");
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            // Covers PreBuyPrice1 to PreBuyPrice5. Each pass matches the price-type row by its
            // PriceName.
            for (int i = 1; i < 6; i++)
            {
                sb.Length = 0;
                // A unit's price is the base price times its UnitRate: PreBuyPrice1 = 10 with
                // UnitRate 12 gives 120 for that unit's row.
                sb.Append(" Update Belrator_PTypePrice Set Price=A.PreBuyPrice" + i + "*B.UnitRate");
                sb.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
                sb.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PreBuyPrice" + i + "';");
                n = DbHelperSQL.ExecuteSql(sb.ToString());
                if (n < 0) return b;
            }

            sb.Length = 0;
            // Same scaling for the top buy price, written only to the type named TopBuyPrice,
            // which the price-type methods give the ID 11111.
            sb.Append(" Update Belrator_PTypePrice Set Price=A.TopBuyPrice*B.UnitRate");
            sb.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            sb.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TopBuyPrice';");
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            // Covers 1 to 10. Column PreSalePrice{i} of PType_Price is written to the price type
            // whose PriceName is PrePrice{i}.
            for (int i = 1; i < 11; i++)
            {
                sb.Length = 0;
                // Example: PreSalePrice3 = 5.5 with UnitRate 10 writes 55 to the row whose type is
                // PrePrice3, which has ID 00003 in Belrator_PriceType_ERPV3II90.
                sb.Append(" Update Belrator_PTypePrice Set Price=A.PreSalePrice" + i + "*B.UnitRate");
                sb.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
                sb.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
                sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
                sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='PrePrice" + i + "';");
                n = DbHelperSQL.ExecuteSql(sb.ToString());
                if (n < 0) return b;
            }
            // These three updates are sent as one batch with one result check. RetailPrice,
            // TopSalePrice and LowSalePrice are matched to the PriceNames RetailPrice,
            // TopSalePrice and LowSalePrice.
            sb.Length = 0;
            // A product with no PType_Price row matches none of these joins, so its grid rows stay
            // at 0.
            sb.Append(" Update Belrator_PTypePrice Set Price=A.RetailPrice*B.UnitRate");
            sb.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            sb.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='RetailPrice';");

            sb.Append(" Update Belrator_PTypePrice Set Price=A.TopSalePrice*B.UnitRate");
            sb.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            sb.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='TopSalePrice';");
            sb.Append(" Update Belrator_PTypePrice Set Price=A.LowSalePrice*B.UnitRate");
            sb.Append(" From PType_Price A,Belrator_PTypeUnits B,Belrator_PriceType C");
            sb.Append(" Where A.PTypeID=B.PTypeID_ and Belrator_PTypePrice.PTypeID_=B.PTypeID_");
            sb.Append(" and Belrator_PTypePrice.PriceType = C.PriceType");
            sb.Append(" and Belrator_PTypePrice.UnitID_=B.UnitID_ And C.PriceName='LowSalePrice';");
            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            //商品的默认售价

            sb.Length = 0;
            // Reads the SalePriceType setting from Belrator_Sysdata. It is compared with
            // PriceName, not with an ID, so if no PriceName equals it, no row is marked
            // DefaultSalePrice.
            string PriceTypeName = DbHelperSQL.sqltoname("select TypeValues from Belrator_Sysdata where TypeName='SalePriceType'  ", 0);
            // Type is cleared on every row first, so markers from an earlier run do not stay next
            // to the new ones. The name read from Belrator_Sysdata has its quotes doubled before
            // it goes into the literal.
            sb.Append(" Update Belrator_PriceType Set Type='';");
            sb.Append(" Update Belrator_PriceType Set Type='DefaultSalePrice'");
            sb.Append(" Where PriceName='" + (PriceTypeName ?? "").Replace("'", "''") + "';");
            //商品的默认进价
            sb.Append(" Update Belrator_PriceType Set Type='DefaultBuyPrice' ");
            // The default buy price is always the type named PreBuyPrice1, whatever the settings
            // hold.
            sb.Append(" Where PriceName='PreBuyPrice1';");

            n = DbHelperSQL.ExecuteSql(sb.ToString());
            if (n < 0) return b;

            return true;

        }


        /// <summary>
        /// 从SQL SERVER 读取基础资料到sqlite
        /// </summary> 
        /// <param name="BasicInfoType">执行基础资料的类型</param>
        /// <param name="connectstr">sqlite连接字符串</param>
        /// <param name="editionname">版本号 </param>
        /// <returns></returns>
        public static bool SQLServerReadToSQLite_ERPV3II90(bool[] BasicInfoType, string connectstr, string editionname)
        {
            // BasicInfoType[0] is never read, and the AType copy always runs. [1] gates products,
            // and [2] to [5] and [8] gate the later tables, so the array needs at least nine
            // elements.
            string select = "";
            // b holds the result of the latest SQLiteDataFill call. Every false result returns at
            // once.
            bool b = false;

            #region 基础资料
            //1.往来单位
            select = "Select AD.STypeID AS STypeID_,A.nTypeId as TypeID_, Case When A.nParId='0000400003' Then '00002' Else A.nParId End as ParID,A.Leveal as Leveal,a.SonNum as Sonnum, A.SonCount as Soncount,A.UserCode,FullName,PyCode as NamePy,Comment From Ac_Items A,Ac_Items_Detail AD Where A.NID=AD.NID And (A.TypeName='B' OR (A.TypeName='E' AND A.nParId LIKE '0000400003%')) ;";
            b = SQLiteFill.SQLiteDataFill(@select, "AType", connectstr);
            if (b == false) return false;
            //2.商品资料
            if (BasicInfoType[1])
            {
                // For these editions ROWINDEX comes from SortID; for all others it is an empty
                // string. Both queries map Preprice4 to RetailPrice and recprice to BuyPrice, and
                // set MinSalePrice to 0.
                if (editionname == "ERPV3IITop95" || editionname == "ERPV3IITop96" || editionname == "ERPV3IITop97" || editionname == "ERPV3IITop98" || editionname == "ERPV3IITop981" || editionname == "ERPV3IITop982" || editionname == "ERPV1V10" || editionname == "ERPV1V12" || editionname == "ERPA8Top95" || editionname == "ERPA8Top96" || editionname == "ERPA8Top97" || editionname == "ERPA8Top98" || editionname == "ERPA8Top981" || editionname == "ERPA8Top982")
                {
                    select = " Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(Entrycode)) as BarCode,FullName,Standard,Type, Area,PyCode as NamePy,Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,'' as ColorIdList,'' as SizeIdList,Preprice1,Preprice2,Preprice3, Preprice4 AS RetailPrice,recprice AS BuyPrice,0 AS MinSalePrice,Comment, '' AS Imagestr,SortID ROWINDEX  From PType  where TypeID<>'00000'  and deleted!='1'";
                    b = SQLiteFill.SQLiteDataFill(@select, "PType", connectstr);
                    if (b == false) return false;
                }
                else
                {
                    select = " Select TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,rtrim(ltrim(Entrycode)) as BarCode,FullName,Standard,Type, Area,PyCode as NamePy,Unit1,IsNull(UseFulLifeDay,0) as UseLifeDay,'' as PerMitNo,'' as ColorIdList,'' as SizeIdList,Preprice1,Preprice2,Preprice3, Preprice4 AS RetailPrice,recprice AS BuyPrice,0 AS MinSalePrice,Comment, '' AS Imagestr ,'' ROWINDEX From PType  where TypeID<>'00000'  and deleted!='1'";
                    b = SQLiteFill.SQLiteDataFill(@select, "PType", connectstr);
                    if (b == false) return false;
                }

                //2.1商品对应计量单位
                select = " Select count(*) From Belrator_PTypeUnits;";
                // The row count arrives as text and is converted. Under 1000 rows the table is
                // read in one query; otherwise it is read in pages.
                string txt = DbHelperSQL.sqltoname(select, 0);
                int count = Convert.ToInt32(txt);
                if (count < 1000)
                {
                    select = "Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits;";
                    b = SQLiteFill.SQLiteDataFill(@select, "PTypeUnit", connectstr);
                    if (b == false) return false;
                }
                else
                {
                    int i;
                    int j;
                    // (count + 999) / 1000 rounds up. 2500 rows give 3 passes with j = 0, 1000 and
                    // 2000, and the last pass takes 500 rows. Exactly 1000 rows take one pass.
                    for (i = 0; i < (count + 999) / 1000; i++)
                    {
                        j = i * 1000;
                        // Each pass takes the next 1000 rows by num, skipping the first i*1000.
                        // For i = 2 that is rows 2001 to 3000 in num order; the last pass takes the rest.
                        select = "Select top 1000 PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits where num not in " + "  (Select top " + j + "  num From Belrator_PTypeUnits order by num) order by num";
                        b = SQLiteFill.SQLiteDataFill(@select, "PTypeUnit", connectstr);
                        if (b == false) return false;
                    }
                }
                //2.2商品价格
                select = " Select count(*) From Belrator_PTypePrice;";
                string txt1 = DbHelperSQL.sqltoname(select, 0);
                int count1 = Convert.ToInt32(txt1);
                if (count1 < 1000)
                {
                    // Ordered by num, like the paged reads below, so price rows reach SQLite in
                    // num order on either path.
                    select = "Select PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice order by num";
                    b = SQLiteFill.SQLiteDataFill(@select, "PTypePrice", connectstr);
                    if (b == false) return false;
                }
                else
                {
                    int i;
                    int j;
                    // Paged the same way as the units: 1500 rows give 2 passes, the second taking
                    // 500.
                    for (i = 0; i < (count1 + 999) / 1000; i++)
                    {
                        j = i * 1000;
                        select = "Select top 1000 PTypeID_,UnitID_,PriceType,Price,Comment From Belrator_PTypePrice where num not in " + "  (Select top " + j + "  num From Belrator_PTypePrice order by num) order by num";
                        b = SQLiteFill.SQLiteDataFill(@select, "PTypePrice", connectstr);
                        if (b == false) return false;
                    }
                }
                //2012-09-13添加获取辅助资料的数据到智能客户端中
                select = "Select B.PTypeID_ as PTypeID_,rtrim(ltrim(pu.Entrycode))as FullBarCode,'' as ColorID,'' as ColorBar,  '' as SizeID,'' as SizeBar,B.UnitID_,Case B.UnitNum When '1' Then '1' Else '0' End AS SysRow,'' as Comment From   Belrator_PTypeUnits B, PType A LEFT JOIN PType_Units_Ext pu ON a.typeId=pu.PtypeID   where pu.Entrycode<>'' and A.TypeID=B.PTypeID_ And B.UnitNum='1'  AND b.PTypeID_=pu.PtypeID AND a.typeId=pu.PtypeID   AND pu.Rate=b.UnitRate  union ALL  Select a.TypeID as PTypeID_,rtrim(ltrim(A.Entrycode))as FullBarCode,'' as ColorID,'' as ColorBar,  '' as SizeID,'' as SizeBar,'' AS UnitID_, '1'   AS SysRow,'' as Comment From   PType A  where A.Entrycode<>'' ; ";
                b = SQLiteFill.SQLiteDataFill(@select, "PTypeBarCode", connectstr);
                if (b == false) return false;
            }

                //3.客户
                if (BasicInfoType[2])
                {

                    // The customer's Price code picks a price-type ID. '0' gives an empty string,
                    // '1' to '10' give '00001' to '00010', '11' gives '88888', '12' gives '88889'
                    // and '13' gives '88881'. Any other value gives NULL, since the CASE has no
                    // ELSE. AR and AP totals are summed per customer, and a customer with no
                    // totals gets '0'.
                    select = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,TelAndAddress as Area, Tel1 as Tel,LinkMan1 as Person,LinkMobile1 as MoPhone,PostCode,TaxNumber,BankAndAcount as BankAccount,BankName,Fax,Email, PyCode as NamePy,Case Price When '0' Then '' WHEN '1' THEN '00001' WHEN '2' THEN '00002' WHEN '3' THEN '00003' WHEN '4' THEN '00004' WHEN '5' THEN '00005'  WHEN '6' THEN '00006' WHEN '7' THEN '00007' WHEN '8' THEN '00008' WHEN '9' THEN '00009' WHEN '10' THEN '00010' WHEN '12' THEN '88889' WHEN '13' THEN '88881' WHEN '11' THEN '88888'  End  AS PriceType,Comment,'' ROWINDEX,isnull(B.ARTotal,'0') as ARTotal,isnull(B.APTotal,'0') as APTotal,ARLimitTime AS ArApDate,'0' as IsClient From BType left join  (Select BTypeID,Sum(ARTotal) as ARTotal,Sum(APTotal) as APTotal From BType_ArApTotal Group by BTypeID) B  on B.BTypeID=BType.TypeID where TypeID<>'00000' and deleted!='1'";
                    b = SQLiteFill.SQLiteDataFill(@select, "BType", connectstr);
                    if (b == false) return false;
                }
                //4.业务员
                if (BasicInfoType[3])
                {

                    // TypeID '00001' is marked with IsEmployee '0'; every other row gets '1'.
                    select = " Select STypeID as STypeID_,Case when TypeID='00001' Then '0' Else '1' End as IsEmployee, TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,Tel,address as Area,Birthday,PyCode AS NamePy,Comment From Employee where TypeID<>'00000' and deleted!='1'";
                    b = SQLiteFill.SQLiteDataFill(@select, "Employee", connectstr);
                    if (b == false) return false;
                }
                //5.仓库杜控制
                if (BasicInfoType[4])
                {

                    // Stocks are read here with deleted != '1', while GetKtype uses deleted = '0'.
                    select = " Select STypeID as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,PyCode AS NamePy,Comment From Stock Where TypeID<>'00000' and deleted!='1'";
                    b = SQLiteFill.SQLiteDataFill(@select, "Stock", connectstr);
                    if (b == false) return false;
                }
                //6.部门代码控制
                if (BasicInfoType[5])
                {

                    // Departments get a fixed STypeID_ of '00001'.
                    select = " Select '00001' as STypeID_,TypeID as TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,PyCode AS NamePy,Comment From Department Where TypeID<>'00000' and deleted!='1'";
                    b = SQLiteFill.SQLiteDataFill(@select, "Department", connectstr);
                    if (b == false) return false;
                }
                //9.期初库存数据
                if (BasicInfoType[8])
                {

                    // Reads every GoodsStocks row with no filter. Style 120 turns the three dates
                    // into text of the form yyyy-mm-dd hh:mi:ss, and OutFactoryDate is stored
                    // under the name InOutFactoryDate.
                    select = " Select KTypeID as KTypeID_,PTypeID as PTypeID_,Qty,Price,Total,'' as ColorID,'' as SizeID, GoodsNumber,convert(varchar(100),ProduceDate,120) as ProduceDate, convert(varchar(100),ValidDate,120) as ValidDate, convert(varchar(100),OutFactoryDate,120) as InOutFactoryDate, GoodsOrder From GoodsStocks";
                    b = SQLiteFill.SQLiteDataFill(@select, "GoodsStocks", connectstr);
                    if (b == false) return false;
                }
            #endregion

            // Reached only when no fill has failed, so this returns true.
            return b;
        }
    }
}
