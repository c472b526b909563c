/*
 * Reads and writes WeChat send configurations (Belrator_WXSend) and the per-user send detail rows
 * that hang off them (Belrator_WXSendDetail), all through DbHelperSQL. The query methods return
 * DataTables for a WHERE condition the caller supplies. The write methods embed their arguments as
 * quoted SQL literals escaped by SqlText, and report success when at least one row changed. A
 * detail row is created with placeholder values, later filled by updateretypeuserdata, while
 * SaveData builds a day sales summary, serializes it through ObjToDayBill to JSON and writes it
 * into the Content of matching detail rows.
 */
using System;
using System.Data;
using System.Text;
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_WXSend
    /// </summary>
    public class Belrator_WXSend
    {
        #region  ExtensionMethod

        /// <summary>
        /// 获取发送配置列表
        /// </summary>
        public DataTable getdatatable(string where)
        {
           
            // The where text is appended verbatim after "where", so the caller must pass a
            // complete, non-empty condition; an empty string leaves a dangling "where" that SQL
            // Server rejects.
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from Belrator_WXSend where " + where);
            return Maticsoft.DBUtility.DbHelperSQL.sql_table(strSql.ToString(), dt);
        }

        //选择指定商家下的微信用户列表
        public DataTable getretypeuserdatatable(string where)
        {
            // Inner joins attach the send configuration's SendName and MsgID and the user's
            // wechatid, so detail rows with no matching send or user record are left out of the
            // result.
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.*,b.SendName,b.MsgID,c.wechatid  from Belrator_WXSendDetail a ");
            strSql.Append(" join Belrator_WXSend b on a.SendID=b.SendID ");
            strSql.Append(" join Belrator_UserWeChat c on a.UserSysID=c.sysid ");
            strSql.Append(" where "+where);
            return Maticsoft.DBUtility.DbHelperSQL.sql_table(strSql.ToString(), dt);
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside one SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, and concatenating null in C# adds nothing, giving an
        /// empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        //为新用户添加发送配置信息
        public bool saveretypeuserdata(string Sysid, string SendID, string UserSysID)
        {
            StringBuilder strSql = new StringBuilder();
            // A new detail row starts with SendTimer '0', State '0' and empty Content and Comment;
            // updateretypeuserdata sets the real values later.
            strSql.Append("insert into Belrator_WXSendDetail(SysID,SendID,UserSysID,SendTimer,State,Content,Comment)values");
            strSql.Append(" ('" + SqlText(Sysid) + "','" + SqlText(SendID) + "','" + SqlText(UserSysID) + "','0','0','','')");
            int rowsAffected = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rowsAffected > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        public bool updateretypeuserdata(string Sysid, string timesvalue, string content, string cstatus)
        {
            StringBuilder strSql = new StringBuilder();
            // Looks the row up by its sysid and rewrites State, SendTimer and Content, leaving
            // Comment untouched; returns false when no row has that sysid.
            strSql.Append("update Belrator_WXSendDetail set State='" + SqlText(cstatus) + "',SendTimer='" + SqlText(timesvalue) + "',Content='" + SqlText(content) + "' where sysid='" + SqlText(Sysid) + "'");
            int rowsAffected = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rowsAffected > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        //删除用户发送内容
        public bool deleteretypeuserdata(string wxuserid)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes every detail row of the user across all send configurations; returns false
            // if the user had none.
            strSql.Append("delete from  Belrator_WXSendDetail where UserSysID='" + SqlText(wxuserid) + "'");
            int rowsAffected = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rowsAffected > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        public bool SaveData(string EditionName, string repeatertype, string timesvalue)
        {
            // Only one repeatertype value triggers any work, and the method returns true on every
            // path, so the result does not show whether Content was updated.
            string content = "";
            if (repeatertype == "00001")
            {
                //首先要到数据库查询当日的货物
                string strSql = "select 'saleorsaleorder' as billtype, CEILING(count(a.billnumberid))as qty,"
                      + "CEILING(sum(b.total))as total from belrator_billindex a "
                      + " join (select sum(pdaqty)as qty,sum(pdaqty*pdaprice)as total,a.billnumberid from belrator_billindex_List a "
                      + " join belrator_billindex b on       a.billnumberid=b.billnumberid "
                      + " group by a.billnumberid) b on a.billnumberid=b.billnumberid " + " where (a.billtype='sale' or a.billtype='SaleOrder') "
                      + " and  CONVERT(varchar(10), a.billdate, 20) between '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd") + "' "
                    + " union select a.billtype, CEILING(count(a.billnumberid))as qty,CEILING(sum(b.total))as total from belrator_billindex a "
                         + " join (select sum(pdaqty)as qty,sum(pdaqty*pdaprice)as total,a.billnumberid from belrator_billindex_List a "
                      + " join belrator_billindex b on       a.billnumberid=b.billnumberid "
                      + " group by a.billnumberid) b on a.billnumberid=b.billnumberid "
                      + " where a.billtype='SaleBack' "
                      + " and  CONVERT(varchar(10), a.billdate, 20) between '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd") + "' "
                      + "  group by a.billtype"
                    + "  union "
                      + " select billtype,sum(qty),sum(total) from "
                      + "  ( select a.billtype, CEILING(sum(b.qty))as qty,CEILING(sum(b.total))as total from belrator_billindex a "
                      + " join (select sum(pdaqty)as qty,sum(pdaqty*pdaprice)as total,a.billnumberid from belrator_billindex_List a "
                      + " join belrator_billindex b on       a.billnumberid=b.billnumberid "
                      + " group by a.billnumberid) b on a.billnumberid=b.billnumberid "
                      + " where a.billtype='CollectionBill' "
                      + " and  CONVERT(varchar(10), a.billdate, 20) between '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd") + "' "
                      + "  group by a.billtype"
                    + " union"
                    + " select 'SaleCollectionBill' as billtype," +" 0 as qty,CEILING(sum(a.paymoney))as total from belrator_billindex a " + " where a.billtype='sale' "
                      + " and  CONVERT(varchar(10), a.billdate, 20) between '2016-11-01' and '2016-11-01' "
                      + "  group by a.billtype"
                      + " ) a group by billtype;";
                // Each branch first totals every bill's lines (sum of pdaqty*pdaprice) and joins
                // that back to the bill index. Sale and SaleOrder bills are merged under the label
                // saleorsaleorder with qty as the bill count, SaleBack also counts bills, and
                // CollectionBill sums line quantities. The sale, sale-back and collection branches
                // keep bills whose date, cut to yyyy-MM-dd, equals today's. CEILING rounds totals
                // up, e.g. 1249.2 becomes 1250.
                DataTable dt = new DataTable();
                // sql_table fills and returns the table; the null check below skips the update
                // when nothing comes back.
                dt = Maticsoft.DBUtility.DbHelperSQL.sql_table(strSql.ToString(), dt);
                if (dt != null)
                {
                    content = "";
                    #region 数据转换JSon

                    // Properties for bill types with no row today stay null, and
                    // SaleCollectionBill rows are not read.
                    ObjToDayBill obj = new ObjToDayBill();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each row is tested against each label, so if a label appeared twice the
                        // later row would overwrite the earlier values.
                        if (dt.Rows[i]["billtype"].ToString() == "saleorsaleorder")
                        {
                            obj.saleqty = dt.Rows[i]["qty"].ToString();
                            obj.saletotal = dt.Rows[i]["total"].ToString();
                        }
                        if (dt.Rows[i]["billtype"].ToString() == "SaleBack")
                        {
                            obj.backsaleqty = dt.Rows[i]["qty"].ToString();
                            obj.backsaletotal = dt.Rows[i]["total"].ToString();
                        }
                        if (dt.Rows[i]["billtype"].ToString() == "CollectionBill")
                        {
                            obj.collectionBill = dt.Rows[i]["total"].ToString();
                        }

                    }
                    var myObj = obj;
                    // The object holds no DataTable, so the converter has nothing to act on and
                    // the output is plain property JSON, e.g.
                    // {"saleqty":"3","saletotal":"1250","backsaleqty":null,...}; null properties
                    // are written as JSON nulls.
                    content = Newtonsoft.Json.JsonConvert.SerializeObject(myObj, new Newtonsoft.Json.Converters.DataTableConverter());
                    // Matches detail rows of this send ID whose SendTimer shares its first five
                    // characters with timesvalue, e.g. "08:30:00" and "08:30" both reduce to
                    // "08:30"; the row count from ExecuteSql is not checked.
                    strSql = "update Belrator_WXSendDetail set content='" + SqlText(content) + "' where SendID='" + SqlText(repeatertype) + "' and left(sendtimer,5)=left('" + SqlText(timesvalue) + "',5)";
                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql);
                    #endregion
                }
            }
            return true;
        }

       
        #endregion  ExtensionMethod


    }
    /// <summary>
    /// Carries the day summary as strings read straight from the query; its property names become
    /// the JSON keys stored in Content.
    /// </summary>
    public class ObjToDayBill
    {
        private string _saleqty;
        private string _saletotal;
        private string _backsaleqty;
        private string _backsaletotal;
        private string _collectionBill;
        public string saleqty
        {
            get { return _saleqty; }
            set { _saleqty = value; }
        }
        public string saletotal
        {
            get { return _saletotal; }
            set { _saletotal = value; }
        }
        public string backsaleqty
        {
            get { return _backsaleqty; }
            set { _backsaleqty = value; }
        }
        public string backsaletotal
        {
            get { return _backsaletotal; }
            set { _backsaletotal = value; }
        }
        public string collectionBill
        {
            get { return _collectionBill; }
            set { _collectionBill = value; }
        }
    }
}
