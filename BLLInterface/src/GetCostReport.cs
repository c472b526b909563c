/*
 * Builds one page of an expense report. A version-specific phone interface, chosen by edition
 * name, runs the query. GetList copies the resulting table, cuts the requested page out of it and
 * maps each row into a GetCostReportt whose fields are trimmed strings. The grand total of the
 * Total column is computed over every returned row, not only the page, and is written onto each
 * item of the page, so callers can read it from any element.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
namespace BLL.Interface
{
	/// <summary>
	/// 开支报表
	/// </summary>
   public class GetCostReport
    {
       /// <summary>
       /// Flat result item: each value is text taken from one report row. SumTotal is identical for
       /// all items returned by one GetList call.
       /// </summary>
       public class GetCostReportt
       {
           /// <summary>
           /// 开支类型ID
           /// </summary>
            public string ATypeID_
            {
                get
                {
                    return _ATypeID_;
                }
                set
                {
                    _ATypeID_ = value;
                }
            }
            /// <summary>
            /// 编码
            /// </summary>
            public string UserCode
            {
                get
                {
                    return _UserCode;
                }
                set
                {
                    _UserCode = value;
                }
            }
            /// <summary>
            /// 开支类型名称
            /// </summary>
            public string ATypeName
            {
                get
                {
                    return _ATypeName;
                }
                set
                {
                    _ATypeName = value;
                }
            }
            /// <summary>
            /// 父ID
            /// </summary>
            public string ParID_
            {
                get
                {
                    return _ParID_;
                }
                set
                {
                    _ParID_ = value;
                }
            }
            /// <summary>
            /// 子节点数目
            /// </summary>
            public string Sonnum
            {
                get
                {
                    return _Sonnum;
                }
                set
                {
                    _Sonnum = value;
                }
            }
            /// <summary>
            /// 实付
            /// </summary>
            public string Total
            {
                get
                {
                    return _Total;
                }
                set
                {
                    _Total = value;
                }
            }

            /// <summary>
            /// 总金额
            /// </summary>
            public string SumTotal
            {
                get
                {
                    return _SumTotal;
                }
                set
                {
                    _SumTotal = value;
                }
            }

            private string _ATypeID_;
            private string _UserCode;
            private string _ATypeName;
            private string _ParID_;
            private string _Sonnum;
            private string _Total;
            private string _SumTotal;
       }

       public List<GetCostReportt> GetList(string DbName, string editionname, string STypeid, string StartTime, string EndTime, string Etypeid_, string ATypeID_, string CountNub, string loginid,int NotZero,int HasDraft)
       {
           // Resolves the data-access implementation by edition name; the query itself is
           // delegated to it.
           DBUtility.PhoneInterface.BasePhoneInterface PhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);

           List<GetCostReportt> GRe = new List<GetCostReportt>();

           DataTable dt = new DataTable();
           dt = null;

           // Works on a copy of the returned table, so the reads below do not touch the table the
           // interface handed back.
           dt = PhoneInterface.GetCostReport(DbName, STypeid, StartTime, EndTime, Etypeid_, ATypeID_, loginid, NotZero, HasDraft).Copy();

           int RecordCount = dt.Rows.Count;

           //分页数据
           int StartNum = int.Parse(CountNub);
           // CountNub is a 1-based page number, and int.Parse throws on non-numeric text. st is
           // the first row index and en the exclusive end. Page 1 covers rows 0-17 (18 rows). A
           // page n above 1 covers 20 rows starting at 20(n-1)-2, so page 2 is rows 18-37 and page
           // 3 is rows 38-57, with no gaps or overlap.
           int st, en;
           if (StartNum == 1)
           {
               st = 0;
               en = 18;
           }
           else
           {
               st = 20 * (StartNum - 1) - 1 - 1;
               en = 20 * StartNum - 1 - 1;
           }

           // A page that starts past the last row yields an empty list. When st equals
           // RecordCount, the copy loop below also runs zero times.
           if (st > RecordCount)
               return GRe;

           // Clamps the last page; for example, 45 rows on page 3 gives st 38 and en 45, which is
           // seven rows.
           if (en > RecordCount)
               en = RecordCount;


           // Grand total over all rows, not just the page. Blank Total cells are skipped; any
           // other text must parse as a double, or double.Parse throws.
           double SumTotal = 0;

           if (RecordCount > 0)
           {
               for (int i = 0; i < RecordCount; i++)
               {
                   if (!string.IsNullOrEmpty(dt.Rows[i]["Total"].ToString().Trim()))
                   {
                       SumTotal = SumTotal + double.Parse(dt.Rows[i]["Total"].ToString().Trim());
                   }
               }
           }
           //开支数据
           for (int i = st; i < en; i++)
           {
               // Every item gets the same SumTotal text, produced by double.ToString with the
               // current culture.
               GRe.Add(new GetCostReportt
               {
                   ATypeID_ = dt.Rows[i]["ATypeID_"].ToString().Trim(),
                   UserCode = dt.Rows[i]["UserCode"].ToString().Trim(),
                   ATypeName = dt.Rows[i]["ATypeName"].ToString().Trim(),
                   ParID_ = dt.Rows[i]["ParID_"].ToString().Trim(),
                   Sonnum = dt.Rows[i]["Sonnum"].ToString().Trim(),
                   Total = dt.Rows[i]["Total"].ToString().Trim(),
                   SumTotal = SumTotal.ToString()
               });
           }

           return GRe;
       }
    }
}
