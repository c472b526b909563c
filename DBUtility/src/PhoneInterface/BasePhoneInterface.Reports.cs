using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机报表的公用部分：查询、条件拼接、排序、树形汇总
    /// ERP 表按分销版（PType/BType/Employee/Stock/AType，BillIndex+SaleBill/BuyBill）的列名写，执行前按版本换成该版本的基础表列名（EditionCols.Sql）；
    /// 服装版（EditionName 含 FZ）的单据在 DlyNdx/DlySale（账户 DlyA），库存的颜色尺码在 GoodsStockDetail。
    /// 调用方自行分页（第 1 页 18 行，以后每页 20 行），这里返回全部行。
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>
        /// 是否服装版
        /// </summary>
        protected bool IsFZ { get { return EditionName.ToUpper().Contains("FZ"); } }

        /// <summary>
        /// 执行查询（基础表列名按版本换过），参数成对给出：参数名, 值
        /// </summary>
        protected DataTable Q(string DbName, string sql, params object[] nv)
        {
            return Db(DbName).Query(EditionCols.Sql(EditionName, sql), Pars(nv)).Tables[0];
        }

        /// <summary>
        /// 执行更新，参数成对给出：参数名, 值；返回影响行数
        /// </summary>
        protected int X(string DbName, string sql, params object[] nv)
        {
            return Db(DbName).ExecuteSql(EditionCols.Sql(EditionName, sql), Pars(nv));
        }

        /// <summary>
        /// 把 参数名, 值 对转成 SqlParameter
        /// </summary>
        private static SqlParameter[] Pars(object[] nv)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            for (int i = 0; i + 1 < nv.Length; i += 2)
            {
                ps.Add(new SqlParameter((string)nv[i], nv[i + 1] ?? ""));
            }
            return ps.ToArray();
        }

        /// <summary>
        /// 按 SortID 取排序子句：1 或空取第一种，n 取第 n 种
        /// </summary>
        protected static string Sort(string SortID, params string[] orders)
        {
            int n;
            if (!int.TryParse((SortID ?? "").Trim(), out n) || n < 1 || n > orders.Length) n = 1;
            return " order by " + orders[n - 1];
        }

        /// <summary>
        /// 是否未选（空或根节点 00000）
        /// </summary>
        protected static bool None(string id)
        {
            return string.IsNullOrEmpty(id) || id.Trim() == "" || id.Trim() == "00000";
        }

        /// <summary>
        /// 条件拼接：每个方法在值为空时不加条件
        /// </summary>
        protected class Cond
        {
            /// <summary>where 子句（以 and 开头的若干条件）</summary>
            public StringBuilder W = new StringBuilder();
            /// <summary>参数：名称, 值</summary>
            public List<object> P = new List<object>();

            /// <summary>加参数并返回参数名</summary>
            public string Par(object v)
            {
                string n = "@p" + P.Count / 2;
                P.Add(n); P.Add(v ?? "");
                return n;
            }

            /// <summary>树形编号：取该节点及其下级</summary>
            public Cond Tree(string col, string id)
            {
                if (!None(id)) W.Append(" and " + col + " like " + Par(id.Trim()) + "+'%'");
                return this;
            }

            /// <summary>等于</summary>
            public Cond Eq(string col, string v)
            {
                if (!string.IsNullOrEmpty(v) && v.Trim() != "") W.Append(" and " + col + "=" + Par(v.Trim()));
                return this;
            }

            /// <summary>包含（模糊查询）</summary>
            public Cond Has(string col, string v)
            {
                if (!string.IsNullOrEmpty(v) && v.Trim() != "") W.Append(" and " + col + " like '%'+" + Par(v.Trim()) + "+'%'");
                return this;
            }

            /// <summary>日期区间（按天，含两端）</summary>
            public Cond Days(string col, string b, string e)
            {
                if (!string.IsNullOrEmpty(b) && b.Trim() != "") W.Append(" and convert(varchar(10)," + col + ",120)>=" + Par(b.Trim()));
                if (!string.IsNullOrEmpty(e) && e.Trim() != "") W.Append(" and convert(varchar(10)," + col + ",120)<=" + Par(e.Trim()));
                return this;
            }

            /// <summary>直接加一段条件</summary>
            public Cond Add(string sql)
            {
                W.Append(" " + sql);
                return this;
            }

        }

        /// <summary>
        /// 执行带条件 c 的查询：sql 中 {0} 处放条件
        /// </summary>
        protected DataTable Run(string DbName, Cond c, string sql)
        {
            return Q(DbName, string.Format(sql, c.W.ToString()), c.P.ToArray());
        }

        /// <summary>
        /// 树形汇总：列出 ParID 为 parid 的下级（linear 为 true 时列出其下全部末级），
        /// 每行把事实子查询 fact 中编号以本行编号开头的行汇总。
        /// dim: 基础表（别名 d），cols: d 的输出列，keyCol: fact 中的编号列，aggs: 汇总列（别名 f），having: 汇总后条件
        /// </summary>
        protected DataTable TreeReport(string DbName, Cond c, string dim, string cols, string groupCols,
            string fact, string keyCol, string aggs, string parid, bool linear, string having, string order)
        {
            string p = c.Par(None(parid) ? "00000" : parid.Trim());
            string where = linear
                ? "d.sonnum=0 and d.TypeID like case when " + p + "='00000' then '' else " + p + " end+'%'"
                : "d.ParID=" + p;
            string sql = "select " + cols + "," + aggs + " from " + dim + " d left join (" + fact + ") f on f." + keyCol
                + " like d.TypeID+'%' where d.deleted<>'1' and d.TypeID<>'00000' and " + where
                + " group by " + groupCols + (string.IsNullOrEmpty(having) ? "" : " having " + having) + order;
            return Q(DbName, sql, c.P.ToArray());
        }

        /// <summary>
        /// 销售事实：销售单(11) 正、销售退货单(45) 负；列 PTypeID,BTypeID,ETypeID,KTypeID,DTypeID,STypeID,
        /// BillNumberId,Qty,Total,CostTotal,BillDate,Unit(商品基本单位)。条件 c 用别名 i(单据) s(明细)
        /// </summary>
        protected static string SaleFact(Cond c, string BeginDate, string EndDate, string STypeID_, string KTypeID_,
            string PTypeID_, string ETypeID, string BTypeID_, string DTypeID_)
        {
            c.Days("i.BillDate", BeginDate, EndDate).Tree("i.Stypeid", STypeID_).Tree("s.KTypeID", KTypeID_)
                .Tree("s.PtypeId", PTypeID_).Tree("i.etypeid", ETypeID).Tree("i.btypeid", BTypeID_).Tree("i.DTypeId", DTypeID_);
            return "select s.PtypeId as PTypeID,i.btypeid as BTypeID,i.etypeid as ETypeID,s.KTypeID,i.DTypeId as DTypeID,"
                + "i.Stypeid as STypeID,i.BillNumberId,i.BillDate,i.BillCode,i.BillType,s.UnitRate,"
                + "case when i.BillType=45 then -s.Qty else s.Qty end as Qty,"
                + "case when i.BillType=45 then -s.TaxTotal else s.TaxTotal end as Total,"
                + "case when i.BillType=45 then -s.Qty*s.costprice else s.Qty*s.costprice end as CostTotal,s.SalePrice,s.comment,"
                + "(select u.Unit1 from PType u where u.TypeID=s.PtypeId) as Unit"
                + " from BillIndex i join SaleBill s on s.BillNumberId=i.BillNumberId"
                + " where i.BillType in (11,45) and i.draft=0 and i.RedWord=0" + c.W;
        }

        /// <summary>
        /// 进货事实：进货单(34) 正、进货退货单(6) 负；列同 SaleFact（无成本）
        /// </summary>
        protected static string BuyFact(Cond c, string BeginDate, string EndDate, string STypeID_, string KTypeID_,
            string PTypeID_, string ETypeID, string BTypeID_, string DTypeID_)
        {
            c.Days("i.BillDate", BeginDate, EndDate).Tree("i.Stypeid", STypeID_).Tree("s.KTypeID", KTypeID_)
                .Tree("s.PtypeId", PTypeID_).Tree("i.etypeid", ETypeID).Tree("i.btypeid", BTypeID_).Tree("i.DTypeId", DTypeID_);
            return "select s.PtypeId as PTypeID,i.btypeid as BTypeID,i.etypeid as ETypeID,s.KTypeID,i.DTypeId as DTypeID,"
                + "i.Stypeid as STypeID,i.BillNumberId,i.BillDate,i.BillCode,i.BillType,s.UnitRate,"
                + "case when i.BillType=6 then -s.Qty else s.Qty end as Qty,"
                + "case when i.BillType=6 then -s.TaxTotal else s.TaxTotal end as Total,0 as CostTotal,s.SalePrice,s.comment"
                + " from BillIndex i join BuyBill s on s.BillNumberId=i.BillNumberId"
                + " where i.BillType in (34,6) and i.draft=0 and i.RedWord=0" + c.W;
        }

        /// <summary>
        /// 单据日期/编号等公用条件的单据名称
        /// </summary>
        protected const string BillNameCase = "case i.BillType when 11 then '销售单' when 45 then '销售退货单' when 34 then '进货单'"
            + " when 6 then '进货退货单' when 8 then '销售订单' when 7 then '进货订单' when 17 then '同价调拨单' when 4 then '收款单'"
            + " when 66 then '付款单' when 35 then '现金费用单' when 36 then '一般费用单' when 24 then '销售换货单' else '' end";
    }
}
