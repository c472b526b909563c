using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 外勤数据层的公用 SQL 助手：参数按位置写作 @p0、@p1 …
    /// </summary>
    internal static class FieldSql
    {
        private static SqlParameter[] Args(object[] v)
        {
            SqlParameter[] ps = new SqlParameter[v.Length];
            for (int i = 0; i < v.Length; i++)
            {
                ps[i] = new SqlParameter("@p" + i, v[i] ?? DBNull.Value);
            }
            return ps;
        }

        /// <summary>
        /// 查询，返回第一张表
        /// </summary>
        internal static DataTable Table(string DbName, string sql, params object[] v)
        {
            return DBManager.SQLDBManger.getDbHelper(DbName).Query(sql, Args(v)).Tables[0];
        }

        /// <summary>
        /// 执行，返回影响行数
        /// </summary>
        internal static int Exec(string DbName, string sql, params object[] v)
        {
            return DBManager.SQLDBManger.getDbHelper(DbName).ExecuteSql(sql, Args(v));
        }

        /// <summary>
        /// 是否查到行
        /// </summary>
        internal static bool Has(string DbName, string sql, params object[] v)
        {
            return Table(DbName, sql, v).Rows.Count > 0;
        }

        /// <summary>
        /// 第一行第一列的文本，无结果时为 ""
        /// </summary>
        internal static string Cell(string DbName, string sql, params object[] v)
        {
            object o = DBManager.SQLDBManger.getDbHelper(DbName).GetSingle(sql, Args(v));
            return o == null ? "" : o.ToString();
        }

        /// <summary>
        /// 当前时间文本 yyyy-MM-dd HH:mm:ss
        /// </summary>
        internal static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }

    /// <summary>
    /// 外勤：客户资料、客户修改记录、业务日志、经销商登录与手机注册
    /// </summary>
    public partial class BasePhoneInterface
    {
        #region 版本族的往来单位（btype）列
        /// <summary>
        /// 版本族（见 EditionCols.Family）
        /// </summary>
        private string EditionFamily()
        {
            return EditionCols.Family(EditionName);
        }

        /// <summary>
        /// btype 的列名（同 LanvaTro 基础资料导出）：编号、名称、编码、地址、电话、联系人、手机、是否有下级
        /// </summary>
        private string[] BCols()
        {
            switch (EditionFamily())
            {
                case "HHII": return new[] { "BTypeID", "BFullName", "BUserCode", "Area", "Telandaddress", "Person", "MoPhone", "Bsonnum" };
                case "HH": return new[] { "TypeID", "FullName", "UserCode", "Area", "Telandaddress", "Person", "", "Sonnum" };
                case "ERP": return new[] { "TypeID", "FullName", "UserCode", "TelAndAddress", "Tel1", "LinkMan1", "LinkMobile1", "Sonnum" };
                case "FZ": return new[] { "TypeID", "FullName", "UserCode", "Address", "tel1", "Person", "tel2", "Sonnum" };
                case "FOOD": return new[] { "TypeID", "FullName", "UserCode", "Address", "Tel", "Person", "LinkPhone", "Sonnum" };
                default: return new[] { "TypeID", "FullName", "UserCode", "TelAndAddress", "Area", "Person", "", "Sonnum" };
            }
        }

        /// <summary>
        /// 改客户资料的语句，同 LanvaTro Belrator_UpdateCustomer.UpdateBtype：@p0 编号、@p1 名称、@p2 电话、@p3 联系人、@p4 手机、
        /// @p5 地址、@p6 业务员、@p7 说明、@p8 信用额度、@p9 财贸价格等级；LanvaTro 无此版本时为 null
        /// </summary>
        private string BtypeUpdateSql(string preprice)
        {
            switch (EditionFamily())
            {
                case "HHII":
                    return "update btype set bfullname=@p1,bname=@p1,mophone=@p2,person=@p3,Telandaddress=@p4,Area=@p5,R_WARNUP=@p8,DefInput=@p6,bcomment=@p7 where btypeid=@p0";
                case "ERP":
                    return "update btype set Tel1=@p2,fullname=@p1,linkman1=@p3,LinkMobile1=@p4,TelAndAddress=@p5,etypeid=@p6,comment=@p7,ARLimit=@p8 where typeid=@p0";
                case "FOOD":
                    return "declare @TG INT exec Gp_XW_BaseUpdateTag 'B',@TG OUT;update btype set Updatetag=@TG,fullname=@p1,person=@p3,LinkPhone=@p4,Tel=@p4,Address=@p5 where typeid=@p0";
                case "CM":
                    if (!EditionName.StartsWith("CM") && !EditionName.StartsWith("GM")) return null;
                    return "update btype set fullname=@p1,person=@p3,Area=@p4,TelAndAddress=@p5,etypeid=@p6,comment=@p7,ARLimit=@p8"
                        + (EditionName == "CMBV13" ? "" : ",mobile=@p2") + (preprice == "" ? "" : ",preprice=@p9") + " where typeid=@p0";
                default:
                    return null;
            }
        }
        #endregion

        #region 客户资料
        /// <summary>
        /// 按客户编号查询客户修改记录中的门头照片
        /// </summary>
        public DataTable GetData(string DbName, string BTypeid)
        {
            return FieldSql.Table(DbName, "select Image1,Image2,Image3 from Belrator_UpdateCustomer where Btypeid=@p0 order by Nub desc", BTypeid);
        }

        /// <summary>
        /// 直接修改客户资料（免审核时），按版本族同 LanvaTro Belrator_UpdateCustomer.UpdateBtype
        /// </summary>
        public bool UpdateBtype(string DbName, string BTypeID, string NewAddress, string UpdateReason, string Person, string Mobile,
            string btypename, string phone, string EmployeeID, string ARCredit, string priceType)
        {
            int i = Array.IndexOf(new[] { "00001", "00002", "00003", "00004", "00005", "88888" }, priceType);
            string preprice = i < 0 ? "" : i == 5 ? "7" : (i + 2).ToString(), sql = BtypeUpdateSql(preprice);
            decimal credit;
            decimal.TryParse(ARCredit, out credit);
            FieldSql.Exec(DbName, "update Belrator_Customer set Address=@p1,Tel=@p2,Person=@p3 where TypeID_=@p0", BTypeID, NewAddress, Mobile, Person);
            return sql != null && FieldSql.Exec(DbName, sql, BTypeID, btypename, phone, Person, Mobile, NewAddress, EmployeeID, UpdateReason, credit, preprice) > 0;
        }

        /// <summary>
        /// 记录一次客户修改（Checkzt 审核状态、Uploadzt 已改入客户资料），同时保存线路、分类、片区、拜访天数、等级
        /// </summary>
        public bool UploadData(string DbName, string BTypeID, string ETypeID, string OldAddress, string NewAddress, string UpdateReason,
            string Person, string Mobile, string Image1, string Image2, string Image3, string Longitude, string Latitude, string Distance,
            string LineID, string LineName, string btypename, string phone, string priceType, string ClassID, string AreaID, string VisitDay,
            string EmployeeID, string ARCredit, string ModifyBTypeAudit, string ModifyBType, string LevelID)
        {
            int visit, credit;
            int.TryParse(VisitDay, out visit);
            int.TryParse(ARCredit, out credit);
            return FieldSql.Exec(DbName, "insert into Belrator_UpdateCustomer(Btypeid,loginid,date,OldAddress,NewAddress,UpdateReason,Checkzt,Uploadzt,Person,Mobile,"
                + "Image1,Image2,Image3,Longitude,Latitude,Distance,LineID,BtypeName,phone,PriceType,ETypeID,ClassID,AreaID,VisitDay,ARCredit,LineName,LevelID) "
                + "values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23,@p24,@p25,@p26)",
                BTypeID, ETypeID, FieldSql.Now(), OldAddress, NewAddress, UpdateReason, ModifyBTypeAudit, ModifyBType, Person, Mobile,
                Image1, Image2, Image3, Longitude, Latitude, Distance, LineID, btypename, phone, priceType, EmployeeID, ClassID, AreaID, visit, credit, LineName, LevelID) > 0;
        }

        /// <summary>
        /// 服装版直接修改客户资料（btype 的 Address/tel1/tel2、BtypeDistribute 的价格类型），返回 "true"/"false"
        /// </summary>
        public string fzUploadData(string DbName, string EditionName, string BTypeID_, string LoginID, string Address, string Person, string Mobile,
            string BTypeName, string Phone, string Comment, string PriceTypeid, string UserCode)
        {
            bool ok = FieldSql.Exec(DbName, "update btype set FullName=@p1,UserCode=@p2,Address=@p3,tel1=@p4,Person=@p5,tel2=@p6,Comment=@p7 where TypeID=@p0",
                BTypeID_, BTypeName, UserCode, Address, Phone, Person, Mobile, Comment ?? "") > 0;
            if (ok && !string.IsNullOrEmpty(PriceTypeid))
            {
                FieldSql.Exec(DbName, "update BtypeDistribute set PriceTypeid=@p1 where BtypeId=@p0", BTypeID_, PriceTypeid);
            }
            FieldSql.Exec(DbName, "update Belrator_Customer set FullName=@p1,Address=@p2,Tel=@p3,Person=@p4 where TypeID_=@p0", BTypeID_, BTypeName, Address, Phone, Person);
            return ok ? "true" : "false";
        }

        /// <summary>
        /// 新增客户：在上级类下生成编号（上级编号 + 5 位序号）写入 btype 与 Belrator_Customer，
        /// 并记分类/片区/拜访天数/等级、坐标与线路（Belrator_BtypeCusLode）；返回新客户编号，失败返回 "-1"
        /// </summary>
        public string AddBtype(string DbName, string editionname, string Parid, string UserCode, string FullName, string TelAndAddress,
            string LinkMan1, string LinkMobile1, string LinkTel1, string LinkComment1, string pricetype, string ETypeID, string UpdateReason,
            string Image1, string Image2, string Image3, string Longitude, string Latitude, string Distance, string LineID, string LoginId,
            string GatherBTypeID, string EmployeeID, string ClassID, string AreaID, string VisitDay, string LevelID, string ARCredit)
        {
            string[] c = BCols();
            if (string.IsNullOrEmpty(Parid)) Parid = "00000";
            int leveal, n;
            string id = NewTypeID(DbName, "btype", c[0], Parid, out leveal, out n);
            Dictionary<string, object> d = new Dictionary<string, object>
            {
                { "ParID", Parid }, { "Leveal", leveal + 1 }, { c[7], 0 }, { "Soncount", 0 }, { c[2], UserCode }, { c[1], FullName },
                { c[3], TelAndAddress }, { c[4], LinkTel1 }, { c[5], LinkMan1 }, { "deleted", 0 }
            };
            if (c[6] != "") d[c[6]] = LinkMobile1;
            if (WriteTypeRow(DbName, "btype", c[0], id, d, true) <= 0)
            {
                return "-1";
            }
            FieldSql.Exec(DbName, "update btype set " + c[7] + "=1,Soncount=@p1 where " + c[0] + "=@p0", Parid, n);
            FieldSql.Exec(DbName, "insert into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,ETypeID_,Address,Tel,Person,Comment) values(@p0,@p1,@p2,0,0,@p3,@p4,@p5,@p6,@p7,@p8,@p9)",
                id, Parid, leveal + 1, UserCode, FullName, EmployeeID, TelAndAddress, LinkTel1, LinkMan1, LinkComment1);
            int visit;
            int.TryParse(VisitDay, out visit);
            FieldSql.Exec(DbName, "insert into Belrator_BTypeExtendInfo(BTypeID,ClassID,AreaID,VisitDay,LevelID,BillDate,VisitDate,ZalteLioTime) values(@p0,@p1,@p2,@p3,@p4,@p5,'',@p5)",
                id, ClassID, AreaID, visit, LevelID, FieldSql.Now());
            if (!string.IsNullOrEmpty(Longitude))
            {
                FieldSql.Exec(DbName, "insert into Belrator_Latitude(Btypeid,Longitude,Latitude,zalteliotime) values(@p0,@p1,@p2,@p3)", id, Longitude, Latitude, FieldSql.Now());
            }
            if (!string.IsNullOrEmpty(LineID))
            {
                FieldSql.Exec(DbName, "insert into Belrator_BtypeCusLode(Btypeid,Lodeid,loginid) values(@p0,@p1,@p2)", id, LineID, LoginId);
            }
            return id;
        }

        /// <summary>
        /// 增加客户维护历史记录（新增客户报表）
        /// </summary>
        public int AddBtypeHistory(string DbName, string LoginID, string Btypeid, string BTypeCode, string BTypeName, string Comment)
        {
            return FieldSql.Exec(DbName, "insert into Belrator_NewBTypeReport(LoginID,BillDate,BTypeID,BTypeCode,BTypeName,Comment) values(@p0,@p1,@p2,@p3,@p4,@p5)",
                LoginID, FieldSql.Now(), Btypeid, BTypeCode, BTypeName, Comment);
        }
        #endregion

        #region 业务日志
        /// <summary>
        /// 查询业务日志（状态 1 填写中、2 已完成、3 已忽略）；空条件不筛选
        /// </summary>
        public DataTable LookBTypeNote(string DbName, string LoginID, string BTypeID, string BeginDate, string EndDate, string State, string UserID)
        {
            string[] c = BCols();
            return FieldSql.Table(DbName, "select n.NoteID,n.UserID,u.LoginName UserIDname,n.BTypeID,b." + c[1] + " bfullname,n.NoteDate,n.Content,n.State,n.CompleteDate,n.UserID2,u2.LoginName UserID2name "
                + "from Belrator_BTypeNote n left join Belrator_User u on u.LoginID=n.UserID left join Belrator_User u2 on u2.LoginID=n.UserID2 left join btype b on b." + c[0] + "=n.BTypeID "
                + "where substring(n.NoteDate,1,10)>=@p0 and substring(n.NoteDate,1,10)<=@p1 and (@p2='' or n.BTypeID=@p2) and (@p3='' or n.State=@p3) and (@p4='' or n.UserID=@p4) order by n.NoteDate desc",
                BeginDate ?? "", EndDate ?? "", BTypeID ?? "", State ?? "", UserID ?? "");
        }

        /// <summary>
        /// 插入业务日志（状态 1 填写中）
        /// </summary>
        public bool InsertData(string DbName, string LoginID, string BtypeId, string Content, string Comment)
        {
            return FieldSql.Exec(DbName, "insert into Belrator_BTypeNote(NoteID,UserID,BTypeID,NoteDate,Content,State,UserID2,CompleteDate,Comment) values(@p0,@p1,@p2,@p3,@p4,'1','','',@p5)",
                Guid.NewGuid().ToString("N"), LoginID, BtypeId, FieldSql.Now(), Content, Comment) > 0;
        }

        /// <summary>
        /// 完成业务日志（状态 2）
        /// </summary>
        public bool FinishData(string DbName, string LoginID, string NoteID, string Comment)
        {
            return FieldSql.Exec(DbName, "update Belrator_BTypeNote set State='2',UserID2=@p1,CompleteDate=@p2,Comment=@p3 where NoteID=@p0",
                NoteID, LoginID, FieldSql.Now(), Comment) > 0;
        }
        #endregion

        #region 经销商
        /// <summary>
        /// 经销商手机注册，授权取系统库 Belrator_DealersData（同手机注册 Belrator_Data 的检查：停用、系统日期回调、注册到期、试用 15 天到期）。
        /// 已登记且未停用的手机为成功（ifupdate 为 "1" 时更新手机资料）；新手机只在在用台数小于注册用户数时登记。
        /// 返回 {"success":"True|False","msg":"..."}
        /// </summary>
        public string Register(string DbName, string ifupdate, string Phonenum, string PhoneType, string PhoneTel, string loginid, string loginname, string UsePeople)
        {
            const string active = " from Belrator_DealersRegisterUser where (Virtual is null or Virtual='') and isnull(Deleted,'0')!='1'";
            DataTable lic = FieldSql.Table("RalmevelSystemData", "select top 1 FirstStartTime,NowLoginDate,RegisterEndTime,RegisterUsercount,IsStop from Belrator_DealersData where (Virtual is null or Virtual='') order by Num");
            DateTime today = DateTime.Today, d;
            string msg = "", ok = "注册成功！";
            int licensed = 0, used;
            if (lic.Rows.Count == 0) msg = "服务器未初始化注册信息，请联系开发商！";
            else if (lic.Rows[0]["IsStop"].ToString().Trim() == "1") msg = "您的软件已停用,请联系开发商！";
            else if (DateTime.TryParse(lic.Rows[0]["NowLoginDate"].ToString(), out d) && today < d.Date) msg = "系统日期错误，请调整后再次运行程序！";
            else if (lic.Rows[0]["RegisterEndTime"].ToString().Trim() != "")
            {
                if (!DateTime.TryParse(lic.Rows[0]["RegisterEndTime"].ToString(), out d) || today > d.Date) msg = "您的软件已注册到期,请尽快注册！";
            }
            else if (!DateTime.TryParse(lic.Rows[0]["FirstStartTime"].ToString(), out d) || today > d.Date.AddDays(15) || today < d.Date) msg = "您的软件已试用到期,请尽快注册！";
            if (msg == "")
            {
                int.TryParse(lic.Rows[0]["RegisterUsercount"].ToString().Trim(), out licensed);
                DataTable dev = FieldSql.Table(DbName, "select top 1 IsStop" + active + " and Imie=@p0 order by Num", Phonenum);
                if (dev.Rows.Count > 0)
                {
                    ok = "此设备已注册！";
                    if (dev.Rows[0]["IsStop"].ToString().Trim() == "1") msg = "此设备已停用，请联系管理员！";
                    else if (ifupdate == "1")
                    {
                        FieldSql.Exec(DbName, "update Belrator_DealersRegisterUser set PhoneType=@p1,PhoneTel=@p2,UsePeople=@p3,UpID=@p4,logindate=@p5 where Imie=@p0",
                            Phonenum, PhoneType, PhoneTel, UsePeople, loginid, DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                }
                else if (int.TryParse(FieldSql.Cell(DbName, "select count(*)" + active), out used) && used >= licensed)
                {
                    msg = "在用设备台数已达注册用户数（" + licensed + "），请联系管理员！";
                }
                else if (FieldSql.Exec(DbName, "insert into Belrator_DealersRegisterUser(Guid,Loginid,UserName,UsePeople,Imie,PhoneType,UniqueNum,PhoneTel,IsStop,Virtual,UpID,Deleted,logindate) "
                    + "values(@p0,@p1,@p2,@p3,@p4,@p5,'',@p6,'0','',@p1,'0',@p7)", Guid.NewGuid().ToString("N"), loginid, loginname, UsePeople, Phonenum, PhoneType, PhoneTel,
                    DateTime.Now.ToString("yyyy-MM-dd")) <= 0)
                {
                    msg = "注册失败！";
                }
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(new { success = (msg == "").ToString(), msg = msg == "" ? ok : msg });
        }

        /// <summary>
        /// 经销商改密码：旧密码不符返回 "false"
        /// </summary>
        public string UpdateDelarsPassword(string DbName, string userid, string oldpwd, string newpwd)
        {
            return FieldSql.Exec(DbName, "update Belrator_DealersUser set PassWord=@p2 where LoginID=@p0 and PassWord=@p1", userid, oldpwd, newpwd) > 0 ? "true" : "false";
        }

        /// <summary>
        /// 经销商登录验证（未删除、未停用）
        /// </summary>
        public bool GetDelarsLogin(string DbName, string UserID, string PassWord)
        {
            return FieldSql.Has(DbName, "select 1 from Belrator_DealersUser where LoginID=@p0 and PassWord=@p1 and Deleted!=1 and IsStop!=1", UserID, PassWord);
        }
        #endregion
    }
}
