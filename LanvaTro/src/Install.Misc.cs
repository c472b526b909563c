/*
 * Copies product pictures from one of several source schemas into Belrator_PtypeImage, picking the
 * source tables by an exact edition name. It also reads a remote SOAP service for the time and a
 * registration code. isping probes a primary and then a backup host through GetDate and returns
 * whichever answered. GetZhuCeinfo builds its service URL from that host, sends a hashed
 * MAC-address string and parses a "ZCMD:" reply. IfReExistData and IfdeReExistData report whether
 * either of two tables holds rows whose Virtual column is empty.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml;
using System.IO;
using Maticsoft.DBUtility;//Please add references
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Install
    /// </summary>
    public partial class Install
    {
        /// <summary>
        /// Empty constructor; the methods below take their inputs from arguments, app settings or
        /// the database.
        /// </summary>
        public Install()
        { }
        /// <summary>
        /// 此方法用于商品图片同步
        /// </summary>
        /// <returns></returns>
        public bool InsertPtypeImg(string Editionname)
        {
            string sql = "";
            // Matching is exact and case-sensitive. A name found in none of the four lists falls
            // through to the final return true without touching the database. A null Editionname
            // throws here.
            if (Editionname.Equals("HHIIOrTop101") || Editionname.Equals("HHIIOrTop125") || Editionname.Equals("HHIIOrTop126") || Editionname.Equals("HHIIOrTop127") || Editionname.Equals("HHIIOrTop102") || Editionname.Equals("HHIIOrTop103") || Editionname.Equals("HHIIOrTop105") || Editionname.Equals("HHIIOrTop106") || Editionname.Equals("HHIIOrTopOnline103") || Editionname.Equals("HHIIOrTop107") || Editionname.Equals("HHIIOrTop110") || Editionname.Equals("HHIIOrTop120") || Editionname.Equals("HHPuJI120") || Editionname.Equals("HHPuJI916") || Editionname.Equals("HHIIOrTopOnline100"))//商道
            {
                // If this slot-1 insert reports any rows, the method returns at once, so slots 2
                // and 3 are only tried on a call where slot 1 added nothing.
                sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image) select Ptypeid,'1',Graph from PTypeGraph where Ptypeid not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='1')";
                if (DbHelperSQL.ExecuteSql(sql) > 0)
                {
                    return true;
                }
                else
                {
                    sql = "";
                    // Slot 2 copies the same Graph column again. Example: five new products give
                    // five slot-1 rows on the first call. On the second call slot 1 adds nothing,
                    // so slot 2 gets the same five pictures. On the third call slot 3 gets them.
                    sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image) select Ptypeid,'2',Graph from PTypeGraph where Ptypeid not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='2')";
                    if (DbHelperSQL.ExecuteSql(sql) > 0) { }
                    else
                    {
                        sql = "";
                        // Slot 3 is reached only when both earlier inserts added nothing. Its
                        // result is ignored and the branch still returns true.
                        sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image) select Ptypeid,'3',Graph from PTypeGraph where Ptypeid not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='3')";
                        DbHelperSQL.ExecuteSql(sql);
                    }
                }
                return true;
            }
            else if (Editionname.Equals("ERPA8Top90") || Editionname.Equals("ERPA8Top91") || Editionname.Equals("ERPA8Top92") || Editionname.Equals("ERPA8Top94") || Editionname.Equals("ERPA8Top95") || Editionname.Equals("ERPA8Top96") || Editionname.Equals("ERPA8Top97") || Editionname.Equals("ERPA8Top98") || Editionname.Equals("ERPA8Top981") || Editionname.Equals("ERPA8Top982") || Editionname.Equals("ERPV3IITop815") || Editionname.Equals("ERPV3IITop82") || Editionname.Equals("ERPV3IITop90") || Editionname.Equals("ERPV3IITop91") || Editionname.Equals("ERPV3IITop92") || Editionname.Equals("ERPV3IITop94") || Editionname.Equals("ERPV3IITop95") || Editionname.Equals("ERPV3IITop97") || Editionname.Equals("ERPV3IITop98") || Editionname.Equals("ERPV3IITop981") || Editionname.Equals("ERPV3IITop982") || Editionname.Equals("ERPV1V12") || Editionname.Equals("ERPV1V10") || Editionname.Equals("QPTopV40") || Editionname.Equals("ERPV3IITop96"))//金蝶
            {
                // Keeps only each product's last three pictures by orderid: a row passes when
                // fewer than three rows of the same product have a larger orderid. Products that
                // already have any row in Belrator_PtypeImage are skipped. The temp table's
                // grouped count gives one row per product to copy.
                sql = " SELECT  orderid,pic,PTypeID into #taball FROM PType_Picture a  WHERE (SELECT count(*) FROM PType_Picture b WHERE b.PTypeID=a.PTypeID AND b.orderid>a.orderid  )<3 and NOT exists (SELECT * FROM Belrator_PtypeImage c WHERE a.ptypeid=c.ptypeid_)  ORDER BY PTypeID asc,orderid asc; select PTypeID,count(*) from #taball group by PTypeID;";
                // SELECT INTO returns no rows, so Tables[0] is the grouped result. Only its
                // ptypeid column is read later, and the unnamed count column is unused.
                DataTable dtpp = DbHelperSQL.Query(sql).Tables[0];
                if (dtpp.Rows.Count > 0)
                {
                    int count = 0;
                    for (int ji = 0; ji < dtpp.Rows.Count; ji++)
                    {
                        string ptypeid = dtpp.Rows[ji]["ptypeid"].ToString();
                        // Reads the same last-three pictures for one product, in ascending
                        // orderid. Doubling apostrophes keeps the id inside its quoted literal.
                        sql = " SELECT  orderid,pic,PTypeID,a.pic as Graph FROM PType_Picture a WHERE (SELECT count(*) FROM PType_Picture b WHERE b.PTypeID=a.PTypeID AND b.orderid>a.orderid  )<3 and ptypeid='" + ptypeid.Replace("'", "''") + "' ORDER BY PTypeID asc,orderid asc;";
                        DataTable dt = DbHelperSQL.Query(sql).Tables[0];
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // The "as" cast yields null for DBNull or any non-byte value, so
                                // such rows are skipped.
                                byte[] imgbuffer1 = dt.Rows[i]["Graph"] as byte[];
                                if (imgbuffer1 == null)
                                {
                                    continue;
                                }
                                // NubCount is the row position plus one, not a running tally. Rows
                                // with orderids 4, 7 and 9 go to slots 1, 2 and 3. If the first
                                // row is skipped, the other two still land in slots 2 and 3,
                                // leaving slot 1 empty.
                                count = i;
                                count++;
                                MemoryStream ms0 = new MemoryStream(imgbuffer1, 0, imgbuffer1.Length, true);
                                // The picture bytes reach the statement through the @image
                                // parameter passed to Write, while the product id and slot number
                                // are written into the SQL text.
                                sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image)" + "values('" + dt.Rows[i]["ptypeid"].ToString().Replace("'", "''") + "','" + count + "'," + "@image" + ");";
                                DbHelperSQL.Write(sql, imgbuffer1);
                            }
                        }
                    }

                }
                // Returns true whether or not any picture was copied.
                return true;
            }
            else if (Editionname.Equals("CMBV111PLUSPLUS") || Editionname.Equals("CMBV13") || Editionname.Equals("CMBNETV135") || Editionname.Equals("GMBV13") || Editionname.Equals("CMBV145") || Editionname.Equals("CMBV148") || Editionname.Equals("CMBV151") || Editionname.Equals("CMBV155") || Editionname.Equals("CMBV158") || Editionname.Equals("CMBV160") || Editionname.Equals("CMBV165") || Editionname.Equals("CMBV170") || Editionname.Equals("CMBV175") || Editionname.Equals("GMBV165") || Editionname.Equals("CMBV145J") || Editionname.Equals("CMNET148") || Editionname.Equals("GMBV148"))//畅捷通
            {
                // Uses the same slot 1, 2, 3 fallback as the first branch, but takes pictures from
                // xw_image joined to PtypeGraph on xwImageOrder = ord.
                sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image) select Ptypeid,'1',Img from xw_image,PtypeGraph where xwImageOrder=ord and   PTypeID not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='1')";
                if (DbHelperSQL.ExecuteSql(sql) > 0)
                {
                    return true;
                }
                else
                {
                    sql = "";
                    sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image) select Ptypeid,'2',Img from xw_image,PtypeGraph where xwImageOrder=ord and   PTypeID not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='2')";
                    if (DbHelperSQL.ExecuteSql(sql) > 0) { }
                    else
                    {
                        sql = "";
                        sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image) select Ptypeid,'3',Img from xw_image,PtypeGraph where xwImageOrder=ord and   PTypeID not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='3')";
                        DbHelperSQL.ExecuteSql(sql);
                    }
                }
                return true;
            }
            else if (Editionname.Equals("FoodTopV81") || Editionname.Equals("FoodTopV82") || Editionname.Equals("FoodTopV85") || Editionname.Equals("FoodTopV94") || Editionname.Equals("SYLSV90") || Editionname.Equals("QFBJII74") || Editionname.Equals("QFBJII90") || Editionname.Equals("QFBJII80"))//食品
            {
                // Takes the picture with ord 1 for each product. Unlike the other branches, slots 1,
                // 2 and 3 are all tried on every call.
                sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image) SELECT p.typeId,'1', x.img as Graph FROM ptype p,MultImage m,xw_Image x  WHERE p.Rec=m.typeRec AND x.ord=m.ord and m.ord=1  and   p.typeId not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='1')";
                // Insert results are ignored here. The braces that follow are plain blocks, not
                // conditions.
                DbHelperSQL.ExecuteSql(sql);
                {
                    sql = "";
                    // Slot n takes only the picture whose ord equals n, so unlike the first and
                    // third branches, each slot can hold a different picture.
                    sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image) SELECT p.typeId,'2', x.img as Graph FROM ptype p,MultImage m,xw_Image x  WHERE p.Rec=m.typeRec AND x.ord=m.ord and m.ord=2  and   p.typeId not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='2')";
                    DbHelperSQL.ExecuteSql(sql);
                    {
                        sql = "";
                        sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image) SELECT p.typeId,'3', x.img as Graph FROM ptype p,MultImage m,xw_Image x  WHERE p.Rec=m.typeRec AND x.ord=m.ord and m.ord=3  and   p.typeId not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='3')";
                        DbHelperSQL.ExecuteSql(sql);
                    }
                }
                return true;
            }
            // Reached only for an edition name outside all four lists.
            return true;
        }
        /// <summary>
        /// 获取日期
        /// </summary>
        /// <returns></returns>
        public string GetDate(string url)
        {
            try
            {
                // url is a host (optionally with port) without a scheme; the service path is
                // fixed.
                string wlgjUrl = "http://" + url + "/MD5Decrypt.asmx";
                Hashtable ht1 = new Hashtable();//这周是传递的条件的值
                // The empty Hashtable means GetDatetime is called with no arguments.
                XmlDocument doc = Wlgj.DBUtility.LineWay.QuerySoapWebService(wlgjUrl, "GetDatetime", ht1);//调用接口的方法,传递三个参数，下一个参数是方法名
                XmlNodeList nl = null;
                XmlElement root = doc.DocumentElement;
                nl = root.ChildNodes;
                string returnstr = string.Empty;
                // Joins the inner text of every child of the response root, so a root with no
                // children gives "".
                foreach (XmlNode n in nl)
                {
                    returnstr += n.InnerText;
                }
                return returnstr;
            }
            catch
            {
                // Any exception, such as an unreachable host, becomes the literal "false". isping
                // treats that the same as an empty reply.
                return "false";
            }
        }
        /// <summary>
        /// 判断时间，看时间源
        /// </summary>
        /// <returns></returns>
        public string isping()
        {
            // 注册服务器地址取自配置文件 appSettings["RegisterServer"]，备用地址取自 appSettings["RegisterServerBackup"]
            string server = System.Configuration.ConfigurationManager.AppSettings["RegisterServer"];
            // The backup host is queried only when the primary returns "false" or "".
            string server1 = System.Configuration.ConfigurationManager.AppSettings["RegisterServerBackup"];
            try
            {
                // The time text is only used as a liveness check. The method returns the host that
                // answered, or "false" when neither did.
                string time = GetDate(server);
                if (time == "false" || time == "")
                {
                    string time1 = GetDate(server1);
                    if (time1 == "false" || time1 == "")
                    {
                        return "false";
                    }
                    else
                    {
                        return server1;
                    }
                }
                else
                {
                    return server;
                }
            }
            catch
            { return "false"; }
        }
        /// <summary>
        /// 判断是否存在注册表数据
        /// </summary>
        /// <returns></returns>
        public bool IfReExistData()
        {
            bool iffanghu = false;
            // Only rows with a null or empty Virtual count; rows with any Virtual value are
            // ignored. The query goes through QuerytestNew rather than the Query used for
            // pictures.
            string sql = " select * from Belrator_Data  where ( Virtual is null or Virtual='') ";
            DataTable dtphoto = DbHelperSQL.QuerytestNew(sql).Tables[0];
            if (dtphoto.Rows.Count > 0)
            {
                iffanghu = true;

            }
            return iffanghu;
        }

        /// <summary>
        /// 判断是否存在注册DBZC表数据
        /// </summary>
        /// <returns></returns>
        public bool IfdeReExistData()
        {
            bool iffanghu = false;
            // Same check as IfReExistData, applied to Belrator_DealersData.
            string sql = " select * from Belrator_DealersData  where ( Virtual is null or Virtual='') ";
            DataTable dtphoto = DbHelperSQL.QuerytestNew(sql).Tables[0];
            if (dtphoto.Rows.Count > 0)
            {
                iffanghu = true;

            }
            return iffanghu;
        }

        /// <summary>
        /// 获取本机的注册码
        /// </summary>
        /// <returns></returns>
        public string GetZhuCeinfo()
        {
            // Stays empty unless the reply starts with ZCMD, so an empty result covers every kind
            // of failure.
            string codenumber = "";
            try
            {
                Hashtable ht = new Hashtable();
                // The trimmed MAC-address text goes through MD5Encrypt before being sent as the
                // codenumber argument.
                ht.Add("codenumber", MD5Encrypt(GetPCMACaddress().ToString().Trim(), "YOUR_KEY"));
                // isping runs on every call, so each call makes up to two GetDatetime requests
                // before GetOldCodeNumber.
                string zcUrl = "http://" + isping() + "/MD5Decrypt.asmx";
                XmlDocument doc = zhuce.QuerySoapWebService(zcUrl, "GetOldCodeNumber", ht);
                XmlNodeList nl = null;
                XmlElement root = doc.DocumentElement;
                nl = root.ChildNodes;
                string returnstr = string.Empty;
                foreach (XmlNode n in nl)
                {
                    returnstr += n.InnerText;
                }
                // The reply is expected as "ZCMD:<code>". For example, "ZCMD:AB12" yields "AB12",
                // and "ZCMD:A:B" yields only "A". A bare "ZCMD" with no colon makes parts[1]
                // throw. The empty catch swallows that, and "" is returned.
                string[] parts = returnstr.Split(':');
                if (parts[0].ToString() == "ZCMD")
                {
                    codenumber = parts[1];
                }
            }
            catch
            {
            }
            return codenumber;
        }
    }
}
