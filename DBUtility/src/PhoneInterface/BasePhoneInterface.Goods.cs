using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json.Linq;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 外勤：商品资料新增修改、商品图片、商品收藏、新增会员卡、上传单据的过账与修改检查
    /// </summary>
    public partial class BasePhoneInterface
    {
        #region 商品
        /// <summary>
        /// ptype 的列名（同 LanvaTro 商品导出）：编号、名称、编码、是否有下级、拼音、条码、备注
        /// </summary>
        private string[] PtypeCols()
        {
            switch (EditionFamily())
            {
                case "HHII": return new[] { "PTypeID", "pFullName", "pUserCode", "psonnum", "pnamepy", "BarCode", "pComment" };
                case "ERP": return new[] { "TypeID", "FullName", "UserCode", "Sonnum", "PyCode", "Entrycode", "Comment" };
                default: return new[] { "TypeID", "FullName", "UserCode", "Sonnum", "NamePy", "BarCode", "Comment" };
            }
        }

        /// <summary>
        /// 在上级类（btype/ptype，上级 00000 为根）下生成新编号：上级编号 + 5 位序号；leveal 为上级级数
        /// </summary>
        private static string NewTypeID(string DbName, string table, string idCol, string Parid, out int leveal, out int n)
        {
            DataTable par = FieldSql.Table(DbName, "select Leveal,Soncount from " + table + " where " + idCol + "=@p0", Parid);
            leveal = n = 0;
            if (par.Rows.Count > 0)
            {
                int.TryParse(par.Rows[0]["Leveal"].ToString(), out leveal);
                int.TryParse(par.Rows[0]["Soncount"].ToString(), out n);
            }
            string id;
            do
            {
                n++;
                id = (Parid == "00000" ? "" : Parid) + n.ToString("00000");
            } while (FieldSql.Has(DbName, "select 1 from " + table + " where " + idCol + "=@p0", id));
            return id;
        }

        /// <summary>
        /// 按列写一行：insert 为 true 时插入（键列在前），否则按键列更新
        /// </summary>
        private static int WriteTypeRow(string DbName, string table, string key, object keyValue, Dictionary<string, object> cols, bool insert)
        {
            List<object> args = new List<object> { keyValue };
            string names = key, vals = "@p0", set = "";
            foreach (KeyValuePair<string, object> c in cols)
            {
                args.Add(c.Value);
                string p = "@p" + (args.Count - 1);
                names += "," + c.Key;
                vals += "," + p;
                set += (set == "" ? "" : ",") + c.Key + "=" + p;
            }
            return FieldSql.Exec(DbName, insert ? "insert into " + table + "(" + names + ") values(" + vals + ")" : "update " + table + " set " + set + " where " + key + "=@p0", args.ToArray());
        }

        private static decimal JsonDec(JObject j, string name)
        {
            decimal d;
            decimal.TryParse((string)j[name], out d);
            return d;
        }

        /// <summary>
        /// 手机商品 JSON 中带有的、要写入 ptype 的列（单位列 ERP 以外、颜色尺码列服装版、价格列只在 ptype 上带价格的版本族）
        /// </summary>
        private Dictionary<string, object> PtypeValues(JObject j)
        {
            string[] c = PtypeCols();
            string f = EditionFamily();
            Dictionary<string, object> d = new Dictionary<string, object>();
            string[,] map = { { c[1], "FullName" }, { c[2], "UserCode" }, { c[4], "NamePy" }, { c[5], "Barcode" }, { "Standard", "Standard" }, { "Type", "Type" }, { "Area", "Area" }, { c[6], "Comment" },
                { f == "ERP" ? "" : "Unit1", "Unit1" }, { f == "FZ" ? "ColorIdList" : "", "ColorIdList" }, { f == "FZ" ? "SizeIdList" : "", "SizeIdList" } };
            for (int i = 0; i < map.GetLength(0); i++)
            {
                if (map[i, 0] != "" && j[map[i, 1]] != null) d[map[i, 0]] = (string)j[map[i, 1]] ?? "";
            }
            if (f != "ERP" && f != "FZ")
            {
                string[,] price = { { "Preprice1", "SalePrice1" }, { "Preprice2", "SalePrice2" }, { "Preprice3", "SalePrice3" }, { "Preprice4", "RetailPrice" }, { "recprice", "BuyPrice1" } };
                for (int i = 0; i < price.GetLength(0); i++)
                {
                    if (j[price[i, 1]] != null) d[price[i, 0]] = JsonDec(j, price[i, 1]);
                }
            }
            return d;
        }

        /// <summary>
        /// 商品写入 ERP 后同步 Belrator_PType 与商品图片（图片为 Base64，按序号替换）
        /// </summary>
        private void SyncPtype(string DbName, string id, JObject j, bool insert, string Parid, int leveal)
        {
            Dictionary<string, object> m = new Dictionary<string, object>();
            foreach (string k in new[] { "UserCode", "FullName", "Barcode", "Standard", "Type", "Area", "NamePy", "Unit1", "Comment" })
            {
                if (j[k] != null) m[k == "Barcode" ? "BarCode" : k] = (string)j[k] ?? "";
            }
            if (insert)
            {
                m["ParID"] = Parid;
                m["Leveal"] = (leveal + 1).ToString();
                m["Sonnum"] = "0";
                m["Soncount"] = "0";
            }
            if (m.Count > 0) WriteTypeRow(DbName, "Belrator_PType", "TypeID_", id, m, insert);
            foreach (JToken img in (j["ImageList"] as JArray) ?? new JArray())
            {
                if (string.IsNullOrEmpty((string)img["Image"])) continue;
                FieldSql.Exec(DbName, "delete from Belrator_PtypeImage where PtypeID_=@p0 and NubCount=@p1", id, (string)img["NubCount"] ?? "");
                FieldSql.Exec(DbName, "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image,zalteliotime) values(@p0,@p1,@p2,@p3)",
                    id, (string)img["NubCount"] ?? "", Convert.FromBase64String((string)img["Image"]), FieldSql.Now());
            }
        }

        /// <summary>
        /// 修改商品，返回 "true"/"false"
        /// </summary>
        private string SavePtype(string DbName, string id, JObject j)
        {
            bool ok = WriteTypeRow(DbName, "ptype", PtypeCols()[0], id, PtypeValues(j), false) > 0;
            if (ok) SyncPtype(DbName, id, j, false, null, 0);
            return ok ? "true" : "false";
        }

        /// <summary>
        /// 商品图片，Image 为 Base64 文本，按序号排列
        /// </summary>
        public DataTable GetPtypeImages(string DbName, string Ptypeid)
        {
            DataTable dt = FieldSql.Table(DbName, "select Nub,PtypeID_,NubCount,Image from Belrator_PtypeImage where PtypeID_=@p0 order by NubCount", Ptypeid);
            DataTable r = new DataTable();
            r.Columns.Add("Nub");
            r.Columns.Add("PtypeID_");
            r.Columns.Add("NubCount");
            r.Columns.Add("Image");
            foreach (DataRow row in dt.Rows)
            {
                r.Rows.Add(row["Nub"].ToString(), row["PtypeID_"].ToString(), row["NubCount"].ToString(), row["Image"] is byte[] ? Convert.ToBase64String((byte[])row["Image"]) : "");
            }
            return r;
        }

        /// <summary>
        /// 商品的第一张图片（Base64），无图片时为 ""
        /// </summary>
        public string images(string DbName, string ptypeid)
        {
            DataTable dt = GetPtypeImages(DbName, ptypeid);
            return dt.Rows.Count > 0 ? dt.Rows[0]["Image"].ToString() : "";
        }

        /// <summary>
        /// 新增商品（JSON 为 Model.JsonClass.InsertP）：在上级类下生成编号写入 ptype 与 Belrator_PType，返回新商品编号，失败为 "-1"
        /// </summary>
        public string InsertPtype(string DbName, string BelratorValue)
        {
            JObject j = JObject.Parse(BelratorValue);
            string[] c = PtypeCols();
            string Parid = string.IsNullOrEmpty((string)j["Parid"]) ? "00000" : (string)j["Parid"];
            int leveal, n;
            string id = NewTypeID(DbName, "ptype", c[0], Parid, out leveal, out n);
            Dictionary<string, object> d = PtypeValues(j);
            d["ParID"] = Parid;
            d["Leveal"] = leveal + 1;
            d[c[3]] = 0;
            d["Soncount"] = 0;
            d["deleted"] = 0;
            if (WriteTypeRow(DbName, "ptype", c[0], id, d, true) <= 0)
            {
                return "-1";
            }
            FieldSql.Exec(DbName, "update ptype set " + c[3] + "=1,Soncount=@p1 where " + c[0] + "=@p0", Parid, n);
            SyncPtype(DbName, id, j, true, Parid, leveal);
            return id;
        }

        /// <summary>
        /// 修改商品（JSON 为 Model.JsonClass.UpdateP，编号 PtypeID）
        /// </summary>
        public string UpdatePtype(string DbName, string BelratorValue)
        {
            JObject j = JObject.Parse(BelratorValue);
            return SavePtype(DbName, (string)j["PtypeID"], j);
        }

        /// <summary>
        /// 服装版修改商品（JSON 为 Model.JsonClass.UpdatePFZ，编号 PTypeID_）
        /// </summary>
        public string UpdatePtypeFZ(string DbName, string BelratorValue)
        {
            JObject j = JObject.Parse(BelratorValue);
            return SavePtype(DbName, (string)j["PTypeID_"], j);
        }
        #endregion

        #region 商品收藏
        /// <summary>
        /// 商品收藏及商品名称、编码与操作员名（同 LanvaTro PtypeCollectionDal；条件不带 where）
        /// </summary>
        public DataTable GetPtypeCollection(string DbName, string strWhere)
        {
            string[] c = PtypeCols();
            return Db(DbName).Query("select * from (select a.*,b." + c[1] + " fullname,b." + c[2] + " usercode,u.LoginName loginname from Belrator_PtypeCollection a join ptype b on a.Ptypeid_=b." + c[0]
                + " join Belrator_User u on a.LoginId=u.LoginID) t" + (string.IsNullOrEmpty(strWhere) ? "" : " where " + strWhere) + " order by createdate").Tables[0];
        }

        /// <summary>
        /// 增加商品收藏
        /// </summary>
        public bool AddBelrator_PtypeCollection(string DbName, Model.Belrator_PtypeCollectionEntity model)
        {
            return FieldSql.Exec(DbName, "insert into Belrator_PtypeCollection(Nub,LoginId,Ptypeid_,createdate,zalteliotime) values(@p4,@p0,@p1,@p2,@p3)",
                model.LoginId, model.Ptypeid_, string.IsNullOrEmpty(model.Createdate) ? FieldSql.Now() : model.Createdate, FieldSql.Now(),
                string.IsNullOrEmpty(model.Nub) ? Guid.NewGuid().ToString() : model.Nub) > 0;
        }

        /// <summary>
        /// 清空操作员的商品收藏
        /// </summary>
        public bool DeleteBelrator_PtypeCollection(string DbName, string loginid)
        {
            return FieldSql.Exec(DbName, "delete from Belrator_PtypeCollection where LoginId=@p0", loginid) >= 0;
        }
        #endregion

        #region 会员卡
        /// <summary>
        /// 新增会员卡（ERP 会员表 nVipCardSign，状态 1 启用）：卡号已存在时返回 "false"，成功返回 "true"
        /// </summary>
        public string InsertVipCard(string DbName, Model.InsertVip back)
        {
            if (string.IsNullOrEmpty(back.VipCardCode) || FieldSql.Has(DbName, "select 1 from nVipCardSign where VipCardCode=@p0", back.VipCardCode))
            {
                return "false";
            }
            DateTime birthday;
            return FieldSql.Exec(DbName, "insert into nVipCardSign(VipCardCode,VipCardName,VipCardPhone,Birthday,CardTypeID,STypeID,CardActivateDate,CardState,Deleted,Comment,"
                + "BeginCent,BeginMoney,SaveMoney,LjJf,LjTotal,UndoIntegral) values(@p0,@p1,@p2,@p3,@p4,@p5,getdate(),1,0,@p6,0,0,0,0,0,0)",
                back.VipCardCode, back.VipCardName ?? "", back.VipCardPhone ?? "", DateTime.TryParse(back.Birthday, out birthday) ? (object)birthday : null,
                back.CardTypeID ?? "", back.STypeID_ ?? "", "手机新增 " + (back.UserID ?? "")) > 0 ? "true" : "false";
        }
        #endregion

        #region 上传单据的过账与修改检查（Belrator_Billindex）
        /// <summary>
        /// 同类型的另一张已提交单据已用了本单的单据编号
        /// </summary>
        public bool IfEXistsBillcode(string DbName, string billnumberid, string billtypeid)
        {
            return FieldSql.Has(DbName, "select 1 from Belrator_Billindex a join Belrator_Billindex b on b.BillCode=a.BillCode and b.BillTypeID=a.BillTypeID and b.BillNumberID<>a.BillNumberID "
                + "where a.BillNumberID=@p0 and a.BillTypeID=@p1 and b.State=3", billnumberid, billtypeid);
        }

        /// <summary>
        /// 单据数据有误（无表头或无明细）时为 true
        /// </summary>
        public bool ifDataTrue(string DbName, string billnumberid, string BillTypeID)
        {
            return !FieldSql.Has(DbName, "select 1 from Belrator_Billindex i where i.BillNumberID=@p0 and i.BillTypeID=@p1 and exists(select 1 from Belrator_Billindex_List l where l.BillNumberID=i.BillNumberID)",
                billnumberid, BillTypeID);
        }

        /// <summary>
        /// 过账结果（PDA 的 GraspBillDlyAccount 传单据 ID）：按单据 ID 找到已提交单据为 (1,'')，否则为 (-1,提示)
        /// </summary>
        public DataTable Posting(string DbName, string vchcode)
        {
            return FieldSql.Table(DbName, "select case when count(1)>0 then 1 else -1 end as Result,case when count(1)>0 then '' else N'单据不存在或未提交' end as Msg from Belrator_Billindex where BillNumberID=@p0 and State=3", vchcode);
        }

        /// <summary>
        /// 被修改的原始单据（同类型、单号 vchcode）仍存在
        /// </summary>
        public bool ifztExists(string DbName, string billtypeid, string vchcode)
        {
            return FieldSql.Has(DbName, "select 1 from Belrator_Billindex where BillTypeID=@p0 and CONVERT(varchar(30),Vchcode)=@p1", billtypeid, vchcode);
        }

        /// <summary>
        /// 原始订单已被已提交单据引用
        /// </summary>
        public bool ifusedExists(string DbName, string billtypeid, string vchcode)
        {
            return FieldSql.Has(DbName, "select 1 from Belrator_Billindex where OrderCode=@p0 and State=3", vchcode);
        }

        /// <summary>
        /// 原始订单已完成：引用它的已提交单据数量合计不少于订单数量
        /// </summary>
        public bool ifoverExists(string DbName, string billtypeid, string vchcode)
        {
            return FieldSql.Has(DbName, "select 1 from Belrator_Billindex o where o.BillTypeID=@p0 and CONVERT(varchar(30),o.Vchcode)=@p1 "
                + "and isnull((select sum(DlySumQty) from Belrator_Billindex where OrderCode=@p1 and State=3),0)>=o.DlySumQty", billtypeid, vchcode);
        }
        #endregion
    }
}
