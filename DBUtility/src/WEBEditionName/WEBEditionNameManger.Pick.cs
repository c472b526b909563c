using System;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 网页端的分页与权限列表
    /// </summary>
    public partial class BaseWEBEditionName
    {
        /// <summary>
        /// 分页：page 为起始行号（跳过的行数），pagesize 为行数。取前 page+pagesize 行后在内存中跳过前 page 行。
        /// from 为“from ... where ...”部分，order 为排序子句
        /// </summary>
        protected static DataTable Page(string DbName, int page, int pagesize, string cols, string from, string order, params object[] nameValues)
        {
            page = Math.Max(page, 0);
            long top = Math.Min((long)page + Math.Max(pagesize, 0), int.MaxValue);
            DataTable all = Tab(DbName, "select top " + top + " " + cols + " " + from + " " + order, nameValues);
            DataTable dt = all.Clone();
            for (int i = page; i < all.Rows.Count; i++)
            {
                dt.ImportRow(all.Rows[i]);
            }
            return dt;
        }

        /// <summary>
        /// 分页并给出总行数
        /// </summary>
        protected static DataTable Page(string DbName, int page, int pagesize, out int Total, string cols, string from, string order, params object[] nameValues)
        {
            Total = Num(DbName, "select count(*) " + from, nameValues);
            return Page(DbName, page, pagesize, cols, from, order, nameValues);
        }

        /// <summary>
        /// 用户的下属权限（Belrator_UserRight：LoginID 可查看 RightID 的数据）
        /// </summary>
        protected static DataTable UserRights(string DbName, int page, int pagesize, out int Total, string LoginId)
        {
            return Page(DbName, page, pagesize, out Total, "R.Num NUM,R.LoginID,R.RightID RIGHTID,U.LoginCode LOGINCODE,U.LoginName LOGINNAME",
                "from Belrator_UserRight R left join Belrator_User U on U.LoginID=R.RightID where R.LoginID=@LoginId", "order by R.Num", "@LoginId", LoginId ?? "");
        }

        /// <summary>
        /// 权限控制列表：登录员可查看的用户（total 返回总数）
        /// </summary>
        public DataTable GetData(int page, int pagesize, ref int total, string LoginId, string DbName)
        {
            return UserRights(DbName, page, pagesize, out total, LoginId);
        }
    }

    /// <summary>
    /// 公共选择器（客户、职员、仓库、部门、商品、搜集人）与老板报表
    /// </summary>
    public partial class WEBEditionNameManger
    {
        #region 版本族的 ERP 基础表列
        /// <summary>
        /// 辉煌二代（HH366/HHII/普及版，见 EditionCols.Family）的基础表列带表前缀（BTypeID、EFullName…），同 LanvaTro Belrator_PtypeAgreementMain.GetHttpBillindex
        /// </summary>
        private bool IsHHII
        {
            get { return EditionCols.Family(EditionName) == "HHII"; }
        }

        /// <summary>
        /// 树形基础表（btype B、employee E、stock K、department D、ptype P）的列：编号、名称、编码、下级数
        /// </summary>
        private string[] TreeCols(string prefix)
        {
            string p = IsHHII ? prefix : "";
            return new[] { p + "TypeID", p + "FullName", p + "UserCode", p + "Sonnum" };
        }

        /// <summary>
        /// 往来单位 btype 的列：编号、名称、编码、下级数、地址、电话、联系人、地区名，以及地区表的连接（别名 b、a），
        /// 同 LanvaTro Belrator_BtypeLode.Getlodecus 各版本的写法
        /// </summary>
        private string[] BCols()
        {
            string e = EditionName.ToUpper();
            string[] t = TreeCols("B");
            if (IsHHII)
                return new[] { t[0], t[1], t[2], t[3], "b.Area", "b.TelAndAddress", "b.Person", "a.rfullname", " left join AreaType a on a.rtypeid=b.AreaTypeID" };
            if (e.StartsWith("ERP") || e.StartsWith("QP"))
                return new[] { t[0], t[1], t[2], t[3], "b.TelAndAddress", "isnull(b.LinkTel1,'')+'   '+isnull(b.Tel1,'')", "b.LinkMan1", "a.name", " left join AreaType a on b.AreaTypeID=a.typeId" };
            if (e.StartsWith("FOOD") || e.StartsWith("QF") || e.StartsWith("SYLS"))
                return new[] { t[0], t[1], t[2], t[3], "b.Address", "b.tel", "b.Person", "a.Fullname", " left join area a on a.rec=b.Area" };
            return new[] { t[0], t[1], t[2], t[3], "b.TelAndAddress", "b.area", "b.Person", "a.FullName", " left join AreaType a on a.typeid=b.Area" };
        }

        /// <summary>
        /// 客户的常用输出列：编号、编码、名称、地址、电话、联系人、地区
        /// </summary>
        private string BOut(string id)
        {
            string[] c = BCols();
            return "b." + c[0] + " " + id + ",b." + c[2] + " USERCODE,b." + c[1] + " FULLNAME," + c[4] + " ADDRESS," + c[5] + " TEL," + c[6] + " PERSON," + c[7] + " AREA";
        }

        /// <summary>
        /// 连接 btype（别名 b）及地区表：on 为本表的客户编号列
        /// </summary>
        private string BJoin(string on)
        {
            string[] c = BCols();
            return " left join btype b on b." + c[0] + "=" + on + " and b.deleted!='1'" + c[8];
        }

        /// <summary>
        /// 逗号分隔的编号转为参数列表“@i0,@i1…”（无编号时为 ''）
        /// </summary>
        private static string InList(string ids, List<object> args)
        {
            string s = "";
            foreach (string id in (ids ?? "").Split(','))
            {
                if (id.Trim() == "") continue;
                string n = "@i" + args.Count / 2;
                args.Add(n); args.Add(id.Trim());
                s += (s == "" ? "" : ",") + n;
            }
            return s == "" ? "''" : s;
        }
        #endregion

        #region 树形选择
        /// <summary>
        /// 树形选择的 from 部分：有查询内容时按编码（selType 为 0）、名称（1）或两者模糊查询全部行，
        /// 否则取 parid（空为根 00000）的下级；back 为真时取 parid 的上级的下级（返回上一层）
        /// </summary>
        internal static string TreeFrom(string table, string[] c, string selType, string nameORcode, string parid, bool back, List<object> args)
        {
            string w = " from " + table + " t where t.deleted!='1' and t." + c[0] + "<>'00000'";
            args.Add("@par"); args.Add(string.IsNullOrEmpty(parid) ? "00000" : parid);
            if (!string.IsNullOrEmpty(nameORcode))
            {
                args.Add("@key"); args.Add(nameORcode);
                string code = "t." + c[2] + " like '%'+@key+'%'", name = "t." + c[1] + " like '%'+@key+'%'";
                return w + " and " + (selType == "0" ? code : selType == "1" ? name : "(" + code + " or " + name + ")");
            }
            return w + (back ? " and t.ParID=isnull((select top 1 ParID from " + table + " where " + c[0] + "=@par),'00000')" : " and t.ParID=@par");
        }

        /// <summary>
        /// 树形选择的输出列
        /// </summary>
        internal static string TreeOut(string[] c)
        {
            return "t." + c[0] + " TypeID,t.ParID,t." + c[3] + " Sonnum,t." + c[2] + " UserCode,t." + c[1] + " FullName";
        }

        /// <summary>
        /// 树形选择一页（cols 为空时取 TreeOut）
        /// </summary>
        internal static DataTable TreePage(string DbName, string table, string[] c, string cols, string selType, string nameORcode, int pagesize, int page, string parid, bool back)
        {
            List<object> args = new List<object>();
            string from = TreeFrom(table, c, selType, nameORcode, parid, back, args);
            return Page(DbName, page, pagesize, string.IsNullOrEmpty(cols) ? TreeOut(c) : cols, from, "order by t." + c[0], args.ToArray());
        }

        /// <summary>
        /// 树形选择的行数
        /// </summary>
        internal static int TreeCount(string DbName, string table, string[] c, string selType, string nameORcode, string parid, bool back)
        {
            List<object> args = new List<object>();
            return Num(DbName, "select count(*)" + TreeFrom(table, c, selType, nameORcode, parid, back, args), args.ToArray());
        }

        /// <summary>
        /// 服务端客户地区/分类/级别表的列
        /// </summary>
        internal static readonly string[] BTypeTreeCols = { "TypeID", "FullName", "UserCode", "Sonnum" };

        /// <summary>
        /// 客户选择输出列（LODENAME 由调用方填入所在线路名）
        /// </summary>
        private string CustomerOut()
        {
            string[] c = BCols();
            return "t." + c[0] + " TYPEID,t.ParID PARID,t." + c[3] + " SONNUM,t." + c[2] + " USERCODE,t." + c[1] + " FULLNAME,"
                + c[4].Replace("b.", "t.") + " ADDRESS," + c[5].Replace("b.", "t.") + " TEL," + c[6].Replace("b.", "t.") + " PERSON,cast('' as nvarchar(4000)) LODENAME";
        }

        /// <summary>
        /// 客户选择（分页）
        /// </summary>
        public DataTable GetcustomerSelect(string selType, string nameORcode, int pagesize, int page, string parid, string DbName)
        {
            return TreePage(DbName, "btype", BCols(), CustomerOut(), selType, nameORcode, pagesize, page, parid, false);
        }

        /// <summary>
        /// 客户选择的行数
        /// </summary>
        public int GetcustomerSelect(string selType, string nameORcode, string parid, string DbName)
        {
            return TreeCount(DbName, "btype", BCols(), selType, nameORcode, parid, false);
        }

        /// <summary>
        /// 客户选择返回上一层（分页）
        /// </summary>
        public DataTable GetBackcustomerSelect(int pagesize, int page, string parid, string DbName)
        {
            return TreePage(DbName, "btype", BCols(), CustomerOut(), "", "", pagesize, page, parid, true);
        }

        /// <summary>
        /// 客户选择返回上一层的行数
        /// </summary>
        public int GetBackcustomerSelect(string parid, string DbName)
        {
            return TreeCount(DbName, "btype", BCols(), "", "", parid, true);
        }

        /// <summary>
        /// 职员选择（全部行，调用方分页）；ImportEmployee 按 typeId 导入
        /// </summary>
        public DataTable GetEmployeeList(string selType, string nameORcode, string parid, string DbName)
        {
            string[] c = TreeCols("E");
            return TreePage(DbName, "employee", c, "t." + c[0] + " typeId,t.ParID parid,t." + c[3] + " sonnum,t." + c[2] + " usercode,t." + c[1] + " fullname",
                selType, nameORcode, int.MaxValue, 0, parid, false);
        }

        /// <summary>
        /// 仓库选择（分页）
        /// </summary>
        public DataTable GetStore(string selType, string nameORcode, int pagesize, int page, string parid, string DbName)
        {
            return TreePage(DbName, "stock", TreeCols("K"), "", selType, nameORcode, pagesize, page, parid, false);
        }

        /// <summary>
        /// 仓库选择的行数
        /// </summary>
        public int GetStoreCount(string selType, string nameORcode, string parid, string DbName)
        {
            return TreeCount(DbName, "stock", TreeCols("K"), selType, nameORcode, parid, false);
        }

        /// <summary>
        /// 仓库选择返回上一层（分页）
        /// </summary>
        public DataTable GetStoreBack(int pagesize, int page, string parid, string DbName)
        {
            return TreePage(DbName, "stock", TreeCols("K"), "", "", "", pagesize, page, parid, true);
        }

        /// <summary>
        /// 仓库选择返回上一层的行数
        /// </summary>
        public int GetStoreCountBack(string parid, string DbName)
        {
            return TreeCount(DbName, "stock", TreeCols("K"), "", "", parid, true);
        }

        /// <summary>
        /// 部门选择（分页）
        /// </summary>
        public DataTable GetBranch(string selType, string nameORcode, int pagesize, int page, string parid, string DbName)
        {
            return TreePage(DbName, "department", TreeCols("D"), "", selType, nameORcode, pagesize, page, parid, false);
        }

        /// <summary>
        /// 部门选择的行数
        /// </summary>
        public int GetBranchCount(string selType, string nameORcode, string parid, string DbName)
        {
            return TreeCount(DbName, "department", TreeCols("D"), selType, nameORcode, parid, false);
        }

        /// <summary>
        /// 部门选择返回上一层（分页）
        /// </summary>
        public DataTable GetBranchBack(int pagesize, int page, string parid, string DbName)
        {
            return TreePage(DbName, "department", TreeCols("D"), "", "", "", pagesize, page, parid, true);
        }

        /// <summary>
        /// 部门选择返回上一层的行数
        /// </summary>
        public int GetBranchCountBack(string parid, string DbName)
        {
            return TreeCount(DbName, "department", TreeCols("D"), "", "", parid, true);
        }

        /// <summary>
        /// 商品选择（全部行，调用方分页）
        /// </summary>
        public DataTable GetPtypeList(string selType, string nameORcode, string parid, string DbName)
        {
            string[] c = TreeCols("P");
            return TreePage(DbName, "ptype", c, TreeOut(c) + ",t.Standard,t.Type", selType, nameORcode, int.MaxValue, 0, parid, false);
        }

        /// <summary>
        /// 商品的上级编号（返回上一层用；无时为 00000）
        /// </summary>
        public string GetPtypeParid(string parid, string DbName)
        {
            DataTable dt = Tab(DbName, "select ParID from ptype where " + TreeCols("P")[0] + "=@parid", "@parid", parid ?? "");
            return dt.Rows.Count > 0 && dt.Rows[0][0].ToString().Trim() != "" ? dt.Rows[0][0].ToString().Trim() : "00000";
        }

        /// <summary>
        /// 代垫人（搜集人）选择：未停用的登录员，selType 0 按编码、1 按名称模糊查询（全部行，调用方分页）
        /// </summary>
        public DataTable GetOriginatorSList(string selType, string nameORcode, string DbName)
        {
            string w = "";
            if (!string.IsNullOrEmpty(nameORcode))
            {
                w = selType == "0" ? " and LoginCode like '%'+@key+'%'" : selType == "1" ? " and LoginName like '%'+@key+'%'"
                    : " and (LoginCode like '%'+@key+'%' or LoginName like '%'+@key+'%')";
            }
            return Tab(DbName, "select '0' sonnum,LoginID typeId,LoginCode usercode,LoginName fullname,ETypeID_,EFullName from Belrator_User "
                + "where IsStop='0' and Deleted='0' and LoginID!=''" + w + " order by LoginCode", "@key", nameORcode ?? "");
        }
        #endregion

        #region 权限与老板报表
        /// <summary>
        /// 业务员已配置的可查看用户（分页）
        /// </summary>
        public DataTable GetData(int page, int pagesize, out int Total, string etypeid, string DbName)
        {
            return UserRights(DbName, page, pagesize, out Total, etypeid);
        }

        /// <summary>
        /// 老板版第一张表：日期段内的销售、销售退货、进货、进货退货（数量、金额）、收款、付款，
        /// 可按分支机构 STypeID、职员 ETypeID（含下级）过滤；单据类型同手机报表（11/45/34/6/4/66）
        /// </summary>
        public DataTable GetBossOneTable(string STime, string ETime, string STypeID, string ETypeID, string DbName)
        {
            string w = " and convert(varchar(10),i.BillDate,120)>=@STime and convert(varchar(10),i.BillDate,120)<=@ETime and i.draft=0 and i.RedWord=0";
            if (!string.IsNullOrEmpty(STypeID) && STypeID != "00000") w += " and i.Stypeid like @STypeID+'%'";
            if (!string.IsNullOrEmpty(ETypeID) && ETypeID != "00000") w += " and i.etypeid like @ETypeID+'%'";
            Func<string, string, int, string> sum = (col, bill, type) => "(select isnull(sum(s." + col + "),0) from BillIndex i join " + bill
                + " s on s.BillNumberId=i.BillNumberId where i.BillType=" + type + w + ")";
            Func<int, string> money = type => "(select isnull(sum(i.totalmoney),0) from BillIndex i where i.BillType=" + type + w + ")";
            return Tab(DbName, "select " + sum("Qty", "SaleBill", 11) + " saleqty," + sum("TaxTotal", "SaleBill", 11) + " saletotal,"
                + sum("Qty", "SaleBill", 45) + " saletuiqty," + sum("TaxTotal", "SaleBill", 45) + " saletuitotal,"
                + sum("Qty", "BuyBill", 34) + " purchaseqty," + sum("TaxTotal", "BuyBill", 34) + " purchasetotal,"
                + sum("Qty", "BuyBill", 6) + " purtuiqty," + sum("TaxTotal", "BuyBill", 6) + " purtuitotal,"
                + money(4) + " receiprmoney," + money(66) + " paymoney",
                "@STime", STime ?? "", "@ETime", ETime ?? "", "@STypeID", STypeID ?? "", "@ETypeID", ETypeID ?? "");
        }
        #endregion
    }

    /// <summary>
    /// 客户地区选择（Belrator_BTypeArea）
    /// </summary>
    public class Belrator_BTypeArea
    {
        private const string T = "Belrator_BTypeArea";

        /// <summary>地区列表（分页）</summary>
        public DataTable GetBTypeAreaList(string selType, string nameORcode, int pagesize, int page, string parid, string DbName)
        {
            return WEBEditionNameManger.TreePage(DbName, T, WEBEditionNameManger.BTypeTreeCols, "", selType, nameORcode, pagesize, page, parid, false);
        }

        /// <summary>地区行数</summary>
        public int GetBACount(string selType, string nameORcode, string parid, string DbName)
        {
            return WEBEditionNameManger.TreeCount(DbName, T, WEBEditionNameManger.BTypeTreeCols, selType, nameORcode, parid, false);
        }

        /// <summary>地区返回上一层（分页）</summary>
        public DataTable GetBTypeAreaBack(int pagesize, int page, string parid, string DbName)
        {
            return WEBEditionNameManger.TreePage(DbName, T, WEBEditionNameManger.BTypeTreeCols, "", "", "", pagesize, page, parid, true);
        }

        /// <summary>地区返回上一层的行数</summary>
        public int GetBACountBack(string parid, string DbName)
        {
            return WEBEditionNameManger.TreeCount(DbName, T, WEBEditionNameManger.BTypeTreeCols, "", "", parid, true);
        }
    }

    /// <summary>
    /// 客户分类选择（Belrator_BTypeClass）
    /// </summary>
    public class Belrator_BTypeClass
    {
        private const string T = "Belrator_BTypeClass";

        /// <summary>分类列表（分页）</summary>
        public DataTable GetBTypeClassList(string selType, string nameORcode, int pagesize, int page, string parid, string DbName)
        {
            return WEBEditionNameManger.TreePage(DbName, T, WEBEditionNameManger.BTypeTreeCols, "", selType, nameORcode, pagesize, page, parid, false);
        }

        /// <summary>分类行数</summary>
        public int GetBCCount(string selType, string nameORcode, string parid, string DbName)
        {
            return WEBEditionNameManger.TreeCount(DbName, T, WEBEditionNameManger.BTypeTreeCols, selType, nameORcode, parid, false);
        }

        /// <summary>分类返回上一层（分页）</summary>
        public DataTable GetBTypeClassBack(int pagesize, int page, string parid, string DbName)
        {
            return WEBEditionNameManger.TreePage(DbName, T, WEBEditionNameManger.BTypeTreeCols, "", "", "", pagesize, page, parid, true);
        }

        /// <summary>分类返回上一层的行数</summary>
        public int GetBCCountBack(string parid, string DbName)
        {
            return WEBEditionNameManger.TreeCount(DbName, T, WEBEditionNameManger.BTypeTreeCols, "", "", parid, true);
        }
    }

    /// <summary>
    /// 客户级别选择（Belrator_BTypeLevel）
    /// </summary>
    public class Belrator_BTypeLeveal
    {
        private const string T = "Belrator_BTypeLevel";

        /// <summary>级别列表（分页）</summary>
        public DataTable GetBTypeLevelList(string selType, string nameORcode, int pagesize, int page, string parid, string DbName)
        {
            return WEBEditionNameManger.TreePage(DbName, T, WEBEditionNameManger.BTypeTreeCols, "", selType, nameORcode, pagesize, page, parid, false);
        }

        /// <summary>级别行数</summary>
        public int GetBLCount(string selType, string nameORcode, string parid, string DbName)
        {
            return WEBEditionNameManger.TreeCount(DbName, T, WEBEditionNameManger.BTypeTreeCols, selType, nameORcode, parid, false);
        }

        /// <summary>级别返回上一层（分页）</summary>
        public DataTable GetBTypeLevelBack(int pagesize, int page, string parid, string DbName)
        {
            return WEBEditionNameManger.TreePage(DbName, T, WEBEditionNameManger.BTypeTreeCols, "", "", "", pagesize, page, parid, true);
        }

        /// <summary>级别返回上一层的行数</summary>
        public int GetBLCountBack(string parid, string DbName)
        {
            return WEBEditionNameManger.TreeCount(DbName, T, WEBEditionNameManger.BTypeTreeCols, "", "", parid, true);
        }
    }
}
