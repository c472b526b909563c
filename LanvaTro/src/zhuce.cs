/*
 * Turns a flat JSON-like string into a DataTable by treating each brace-delimited run of text as
 * one row and each comma-separated key:value pair in it as one cell. Column names come from the
 * keys of the first row only, so later rows are filled by position. All cells hold strings
 * stripped of quotes and slashes.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using Maticsoft.DBUtility;//Please add references

namespace LanvaTro
{
    /// <summary>
    /// 获取访问WebService的返回结果
    /// </summary>
    public class zhuce : DBUtility.SeviceHelper
    {
        /// <summary>
        /// 将Json格式的字符串转换为DataTable格式
        /// </summary>
        /// <param name="strJson">Json字符串</param>
        /// <returns></returns>
        public static DataTable JsonToDataTable(string strJson)
        {
            DataTable dt = null;
            // Captures the text strictly between an opening brace and the next closing brace: for
            // [{"a":1,"b":2}] the single match is "a":1,"b":2.
            Regex rg = new Regex(@"(?<={)[^}]+(?=})");
            MatchCollection mc = rg.Matches(strJson);
            for (int i = 0; i < mc.Count; i++)
            {
                string strRow = mc[i].Value;
                string[] strRows = strRow.Split(',');
                // The table and its columns are built once, from the first matched row.
                if (dt == null)
                {
                    dt = new DataTable();
                    dt.TableName = "";

                    #region 列
                    foreach (string str in strRows)
                    {
                        DataColumn dc = new DataColumn();
                        string[] strCell = str.Split(':');
                        // The key before the colon, with quotes removed and trimmed, names the
                        // column: "a" becomes a.
                        dc.ColumnName = strCell[0].ToString().Replace("\"", "").Trim();
                        dt.Columns.Add(dc);
                    }
                    dt.AcceptChanges();
                    #endregion
                }
                //添加数据
                DataRow dr = dt.NewRow();
                for (int j = 0; j < strRows.Length; j++)
                {
                    // Takes the text after the first colon, turns full-width comma and colon into
                    // ASCII ones, and drops slashes and quotes, so "x" becomes x.
                    dr[j] = strRows[j].Split(':')[1].Trim().Replace("，", ",").Replace("：", ":").Replace("/", "").Replace("\"", "").Trim();
                }
                dt.Rows.Add(dr);
                dt.AcceptChanges();
            }
            // Stays null when the input contains no braced text.
            return dt;
        }

    }
}
