using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DBUtility
{
    /// <summary>
    /// 版本族与 ERP 基础表列名（同 LanvaTro 各版本基础资料导出 LanvaTro/src/ 下各版本文件夹）：
    /// 辉煌二代（HH366、HHII、普及版）的 PType/BType/Employee/Stock/Department/AType 的编号、编码、名称、下级数、拼音、备注列
    /// 带表字母前缀（PTypeID、pUserCode、pFullName、psonnum…；BTypeID…；ETypeID…；KTypeID…；DTypeID…；ATypeID…），
    /// 辉煌2005/2008 与其余版本不带前缀（TypeID、UserCode、FullName、Sonnum…）；ParID 及其余列各版本相同
    /// </summary>
    internal static class EditionCols
    {
        /// <summary>
        /// 版本族：HHII 辉煌二代（HH366/HHII/普及）、HH 辉煌2005/2008、ERP 分销（含全品）、FZ 服装、FOOD 食品（含 SYLS、QF）、CM 财贸/工贸及其余
        /// </summary>
        internal static string Family(string EditionName)
        {
            string e = (EditionName ?? "").ToUpper();
            if (e.StartsWith("HH")) return e.StartsWith("HH2005") || e.StartsWith("HH2008") ? "HH" : "HHII";
            if (e.StartsWith("ERP") || e.StartsWith("QP")) return "ERP";
            if (e.StartsWith("FZ")) return "FZ";
            if (e.StartsWith("FOOD") || e.StartsWith("SYLS") || e.StartsWith("QF")) return "FOOD";
            return "CM";
        }

        /// <summary>
        /// 基础表的列前缀字母
        /// </summary>
        private static readonly Dictionary<string, string> Letters = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase)
        {
            { "PType", "P" }, { "BType", "B" }, { "Employee", "E" }, { "Stock", "K" }, { "Department", "D" }, { "AType", "A" }
        };

        /// <summary>基础表及其别名：“表 别名”或“表 as 别名”</summary>
        private static readonly Regex Decl = new Regex(@"\b(PType|BType|Employee|Stock|Department|AType)\s+(?:as\s+)?([A-Za-z_]\w*)", RegexOptions.IgnoreCase);

        /// <summary>不是别名的关键字</summary>
        private static readonly HashSet<string> Keywords = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
        {
            "where", "on", "join", "left", "right", "inner", "outer", "cross", "full", "group", "order", "union", "having", "with", "set", "and", "or", "from", "select", "as"
        };

        /// <summary>
        /// 基础表列的前缀：辉煌二代为表字母（P、B、E、K、D、A），其余版本为空
        /// </summary>
        internal static string Prefix(string EditionName, string table)
        {
            string l;
            return Family(EditionName) == "HHII" && Letters.TryGetValue(table, out l) ? l : "";
        }

        /// <summary>
        /// 按分销版列名写的语句改成该版本的列名：语句中每个基础表别名（“PType p”）的 TypeID/UserCode/FullName/Sonnum/NamePy/Comment
        /// 换成带前缀的列（p.PTypeID…），拼音码 PyCode 换成 NamePy（辉煌版商品无 PyCode）；非辉煌版原样返回
        /// </summary>
        internal static string Sql(string EditionName, string sql)
        {
            string f = Family(EditionName);
            if (f != "HH" && f != "HHII") return sql;
            Dictionary<string, string> map = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
            foreach (Match m in Decl.Matches(sql))
            {
                if (!Keywords.Contains(m.Groups[2].Value)) map[m.Groups[2].Value] = Prefix(EditionName, m.Groups[1].Value);
            }
            foreach (KeyValuePair<string, string> a in map)
            {
                sql = Regex.Replace(sql, @"\b" + Regex.Escape(a.Key) + @"\.(TypeID|UserCode|FullName|Sonnum|NamePy|Comment|PyCode)\b",
                    m => a.Key + "." + a.Value + (m.Groups[1].Value.ToUpper() == "PYCODE" ? "NamePy" : m.Groups[1].Value), RegexOptions.IgnoreCase);
            }
            return sql;
        }
    }
}
