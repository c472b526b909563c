using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 经销商版：系统配置（Belrator_DealersSysdata）、经销商用户（Belrator_DealersUser）、用户权限（Belrator_DealersUserLimit）、
    /// 基本信息权限（Belrator_DealersPRight / ARight / SRight）、公告（Belrator_DealersNotice），同 LanvaTro Belrator_UserPower、Belrator_DelarsUser、Belrator_Powers
    /// </summary>
    public partial class WEBEditionNameManger
    {
        #region 版本族

        /// <summary>
        /// 辉煌 II / 普及版（基本信息表带 p/a/b 前缀列）
        /// </summary>
        private bool IsHHTop
        {
            get { return EditionName.StartsWith("HHIIOrTop") || EditionName.StartsWith("HHPuJI"); }
        }

        /// <summary>
        /// 食品、千方系列（基本信息从第 1 级开始，单位地址列为 address）
        /// </summary>
        private bool IsFoodOrQF
        {
            get { return EditionName.StartsWith("Food") || EditionName.StartsWith("QFBJII") || EditionName == "SYLSV90"; }
        }

        /// <summary>
        /// 分支机构权限可用的版本（同 LanvaTro Belrator_Powers.GetStypeList）
        /// </summary>
        public bool IsOrStopBranch(string EditionName)
        {
            return Array.IndexOf(new[] { "ERPV3IITop91", "ERPV3IITop92", "ERPV3IITop94", "ERPV3IITop95", "ERPV3IITop96", "ERPV3IITop97", "ERPV3IITop98",
                "ERPV3IITop981", "ERPV3IITop982", "ERPV1V12", "ERPV1V10", "QPTopV40", "ERPA8Top94", "ERPA8Top95", "ERPA8Top96", "ERPA8Top97", "ERPA8Top98",
                "ERPA8Top981", "ERPA8Top982" }, EditionName) >= 0;
        }

        #endregion

        #region 系统配置与图片

        /// <summary>
        /// 经销商系统功能配置
        /// </summary>
        public DataTable GetDealersSysdata(string DbName)
        {
            return Tab(DbName, "Select SysID,TypeName,FullName,TypeValues,Comment From Belrator_DealersSysdata where TypeClass='B系统功能控制' order by SysID");
        }

        private static int SetSysdata(string DbName, string TypeName, string TypeValues)
        {
            return Exe(DbName, "Update Belrator_DealersSysdata Set TypeValues=@TypeValues,zalteliotime=@time where TypeName=@TypeName",
                "@TypeValues", TypeValues ?? "", "@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "@TypeName", TypeName);
        }

        /// <summary>
        /// 保存用户信息设置
        /// </summary>
        public bool SaveUserConfiguration(string store, string usePriceTrack, string ifNewDataUpdate, string dpriceW, string price, string UserPower,
            string StockStandards, string IsDefaultPrice, string DbName)
        {
            return SetSysdata(DbName, "DefaultStock", store) + SetSysdata(DbName, "UsePriceTrack", usePriceTrack) + SetSysdata(DbName, "IfNewDataUpdate", ifNewDataUpdate)
                + SetSysdata(DbName, "DefaultPriceWay", dpriceW) + SetSysdata(DbName, "Defaultpriceset", price) + SetSysdata(DbName, "UserPower", UserPower)
                + SetSysdata(DbName, "StockStandards", StockStandards) + SetSysdata(DbName, "IsDefaultPrice", IsDefaultPrice) > 0;
        }

        /// <summary>
        /// 是否启用基本信息授权控制："1" 启用
        /// </summary>
        public string IsDealerUserPower(string DbName)
        {
            object v = Db(DbName).GetSingle("select TypeValues from Belrator_DealersSysdata where TypeName='UserPower'");
            return v != null && v.ToString().Trim() == "是" ? "1" : "0";
        }

        /// <summary>
        /// 网页用户的基本信息授权权限（Belrator_UserLimit 的 Powerss）
        /// </summary>
        public DataTable IsUserLimit(string LoginId, string DbName)
        {
            return Tab(DbName, "select LimitValue from Belrator_UserLimit where TypeID_=@LoginId and LimitType='Powerss'", "@LoginId", LoginId ?? "");
        }

        /// <summary>
        /// 首页图片（Feld1~Feld3）
        /// </summary>
        public DataTable seleceMainImage(string DbName)
        {
            return Tab(DbName, "select Feld1,Feld2,Feld3 from Belrator_DealersSysdata where TypeName='UploadMainImage'");
        }

        /// <summary>
        /// 首页图片现有 count 张：Feld1~Feld[count] 记图片路径，其余清空
        /// </summary>
        public void LoadMainImage(string DbName, int count)
        {
            Exe(DbName, "update Belrator_DealersSysdata set Feld1=@f1,Feld2=@f2,Feld3=@f3 where TypeName='UploadMainImage'",
                "@f1", count >= 1 ? "MainImage/" + DbName + "1.jpg" : "", "@f2", count >= 2 ? "MainImage/" + DbName + "2.jpg" : "",
                "@f3", count >= 3 ? "MainImage/" + DbName + "3.jpg" : "");
        }

        /// <summary>
        /// 保存登录界面 LOGO 路径
        /// </summary>
        public bool UpdateMainLog(string DbName, string path)
        {
            return SetSysdata(DbName, "UploadMainLog", path) > 0;
        }

        /// <summary>
        /// 清除登录界面 LOGO
        /// </summary>
        public bool DelUplodaLogoImg(string DbName)
        {
            return SetSysdata(DbName, "UploadMainLog", "") > 0;
        }

        #endregion

        #region 经销商用户

        /// <summary>
        /// 经销商用户列表（同 LanvaTro Belrator_DelarsUser.SqlStrLoginUserSetone，按版本族关联登录用户与职员）
        /// </summary>
        public DataTable GetDealerEditionTableList(string DbName)
        {
            string cols = "Select A.Num,A.SysType,A.LoginID,A.LoginName,A.Btypeid,A.Btypename,A.loginusername,A.loginuserid,";
            string tail = ",A.IsStop,A.WeiXinIsStop,A.loginset,A.PassWord,A.Comment From Belrator_DealersUser A ";
            string sql;
            if (EditionName.StartsWith("HHII") || EditionName.StartsWith("HHPuJI") || EditionName.StartsWith("HH366"))
            {
                sql = cols + "B.etypeid TypeID_,C.EFullName as FullName" + tail + "left join LoginUser B on A.TypeID_=B.ETypeID left join Employee C on C.ETypeID=B.ETypeID where SysType<>'8' and A.deleted!='1'";
            }
            else if (EditionName.StartsWith("CM") || EditionName.StartsWith("GM"))
            {
                sql = cols + "B.etypeid TypeID_,C.FullName" + tail + "left join T_GBL_LoginUser B on A.TypeID_=B.ETypeID left join Employee C on C.TypeID=B.ETypeID where SysType<>'8' and A.TypeID_<>'00000' and A.deleted!='1'";
            }
            else if (IsFoodOrQF && EditionName != "FoodTop64")
            {
                sql = cols + "C.typeid TypeID_,C.FullName" + tail + "left join Employee C on C.TypeID=A.TypeID_ left join LoginUser B on C.Rec=B.ERec where SysType<>'8' and A.deleted!='1'";
            }
            else
            {
                sql = cols + "B.etypeid TypeID_,C.FullName" + tail + "left join LoginUser B on A.TypeID_=B.ETypeID left join Employee C on C.TypeID=B.ETypeID where SysType<>'8' and A.deleted!='1'";
            }
            return Tab(DbName, sql + " order by A.Num");
        }

        /// <summary>
        /// 在用的经销商用户数（同 LanvaTro Belrator_DelarsUser.deluser 的口径）
        /// </summary>
        private static int DealerUserCount(string DbName)
        {
            return Num(DbName, "select count(*) from Belrator_DealersUser where systype!='8' and LoginName!='超级用户' and isstop='0' and deleted='0'");
        }

        /// <summary>
        /// 经销商注册用户数（RalmevelSystemData.Belrator_DealersData，未注册为 0）
        /// </summary>
        private static int DealerUserAllowed()
        {
            DataTable reg = RegData(true, "", "RalmevelSystemData");
            int allowed;
            return reg.Rows.Count > 0 && int.TryParse(reg.Rows[0]["RegisterUsercount"].ToString().Trim(), out allowed) ? allowed : 0;
        }

        /// <summary>
        /// 登录验证设置
        /// </summary>
        public int DealerLoginSet(string loginid, string loginset, string DbName)
        {
            return Exe(DbName, "update Belrator_DealersUser set loginset=@loginset where LoginID=@loginid", "@loginset", loginset, "@loginid", loginid ?? "");
        }

        /// <summary>
        /// 停用/启用经销商用户：启用时在用用户数不得超过注册用户数
        /// </summary>
        public int DealerIsStop(string loginid, string isstop, string DbName)
        {
            if (isstop == "0" && DealerUserCount(DbName) >= DealerUserAllowed())
            {
                return 0;
            }
            return Exe(DbName, "update Belrator_DealersUser set IsStop=@isstop where LoginID=@loginid", "@isstop", isstop, "@loginid", loginid ?? "");
        }

        /// <summary>
        /// 删除经销商用户及其权限明细
        /// </summary>
        public int DelDealerEditions(string num, string loginid, string DbName)
        {
            return Exe(DbName, "delete from Belrator_DealersUser where Num=@num and LoginID=@loginid; delete from Belrator_DealersUserLimit where TypeID_=@loginid",
                "@num", num ?? "", "@loginid", loginid ?? "");
        }

        /// <summary>
        /// 按“编号:是否含下级”列表取明细客户（同 LanvaTro belrator_timepromotion.GetCustomerByid）：btypeid、bfullname、usercode、address
        /// </summary>
        public DataTable GetCustomerById(string btypeid, string DbName)
        {
            string id = IsHHTop ? "c.btypeid" : "c.typeid";
            string where = "";
            object[] pars = new object[0];
            string[] items = string.IsNullOrEmpty(btypeid) ? new string[0] : btypeid.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                string[] one = items[i].Split(':');
                where += (where == "" ? "" : " or ") + id + " like @id" + i;
                Array.Resize(ref pars, pars.Length + 2);
                pars[pars.Length - 2] = "@id" + i;
                pars[pars.Length - 1] = one[0] + (one.Length > 1 && one[1] != "0" ? "0%" : "%");
            }
            string sql = IsHHTop ? "select c.btypeid btypeid,c.bfullname bfullname,c.busercode usercode,c.area address from btype c where c.bsonnum='0'"
                : "select c.typeid btypeid,c.fullname bfullname,c.usercode usercode,c." + (IsFoodOrQF ? "address" : "telandaddress") + " address from btype c where c.sonnum=0";
            return Tab(DbName, sql + (where == "" ? "" : " and (" + where + ")"), pars);
        }

        /// <summary>
        /// 把客户设为经销商用户（已有的跳过；在用用户数不超过注册用户数），并按权限类型生成权限明细
        /// </summary>
        public int InsertDealerUsers(DataTable dt, string DbName)
        {
            int n = 0;
            int free = DealerUserAllowed() - DealerUserCount(DbName);
            foreach (DataRow dr in dt.Rows)
            {
                if (free <= 0)
                {
                    break;
                }
                string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                int one = Exe(DbName, "insert into Belrator_DealersUser(SysType,LoginID,LoginName,PassWord,IsStop,Deleted,zalteliotime,Btypeid,Btypename,loginset,TypeID_,loginuserid,Comment) "
                    + "select 0,@LoginID,@LoginName,'',0,0,@time,@LoginID,@LoginName,'0','','','' where not exists(select * from Belrator_DealersUser where Btypeid=@LoginID and deleted='0')",
                    "@LoginID", dr["btypeid"].ToString(), "@LoginName", dr["bfullname"].ToString(), "@time", time);
                if (one > 0)
                {
                    Exe(DbName, "Insert Into Belrator_DealersUserLimit(TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment,zalteliotime) "
                        + "Select @LoginID,Sort,SortName,LimitType,LimitName,LimitValue,Comment,@time From Belrator_DealersUserLimitType where Deleted='0'",
                        "@LoginID", dr["btypeid"].ToString(), "@time", time);
                    n++;
                    free--;
                }
            }
            return n;
        }

        /// <summary>
        /// 为未指定下级用户的经销商用户设下级用户（同 LanvaTro Belrator_DelarsUser.UdatelOginuser）
        /// </summary>
        public int SetNextDealerUsers(string btypeid, string fullname, string DbName)
        {
            return Exe(DbName, "update Belrator_DealersUser set ETypeID_=@id,EFullName=@name,loginuserid=@id,loginusername=@name where loginuserid=''",
                "@id", btypeid, "@name", fullname);
        }

        /// <summary>
        /// 为未指定生产商的经销商用户设生产商（同 LanvaTro Belrator_DelarsUser.Udatebtypeidf）
        /// </summary>
        public int SetDealerProducer(string btypeid, string fullname, string DbName)
        {
            return Exe(DbName, "update Belrator_DealersUser set TypeID_=@id,FullName=@name where TypeID_=''", "@id", btypeid, "@name", fullname);
        }

        /// <summary>
        /// 修改经销商用户：生产商、下级用户、往来单位、密码、备注
        /// </summary>
        public int UpdateDealerUserRights(string LoginID, string empid, string empname, string salid, string salname, string clientid, string clientname,
            string password, string comment, string DbName)
        {
            return Exe(DbName, "update Belrator_DealersUser set TypeID_=@empid,FullName=@empname,ETypeID_=@salid,EFullName=@salname,loginuserid=@salid,loginusername=@salname,"
                + "Btypeid=@clientid,Btypename=@clientname,PassWord=@password,Comment=@comment,zalteliotime=@time where LoginID=@LoginID",
                "@empid", empid, "@empname", empname, "@salid", salid, "@salname", salname, "@clientid", clientid, "@clientname", clientname,
                "@password", password, "@comment", comment, "@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "@LoginID", LoginID ?? "");
        }

        #endregion

        #region 用户权限

        private static DataTable LimitSorts(string DbName, string sorts)
        {
            return Tab(DbName, "select Sort,SortName from Belrator_DealersUserLimitType where Deleted='0' and Sort in (" + sorts + ") group by Sort,SortName ORDER by Sort");
        }

        /// <summary>
        /// 手机端权限分类（A~F）
        /// </summary>
        public DataTable GetDealerMobileTree(string DbName)
        {
            return LimitSorts(DbName, "'A','B','C','D','E','F'");
        }

        /// <summary>
        /// 后台权限分类（G~K）
        /// </summary>
        public DataTable GetDealerSerTree(string DbName)
        {
            return LimitSorts(DbName, "'G','H','I','J','K'");
        }

        /// <summary>
        /// 用户某分类的权限明细；未指定用户时取权限类型（同 LanvaTro Belrator_DelarsUser.Belrator_DealersUserLimitBysortone）
        /// </summary>
        public DataTable GetRightsTableLists(string LoginID, string sort, string DbName)
        {
            string where = (sort ?? "").Trim() != "" ? " and Sort=@Sort" : "";
            return (LoginID ?? "").Trim() != ""
                ? Tab(DbName, "Select num,TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment From Belrator_DealersUserLimit Where TypeID_=@LoginID" + where
                    + " Order by Sort,SortName asc", "@LoginID", LoginID, "@Sort", sort ?? "")
                : Tab(DbName, "select '' num,'' TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment from Belrator_DealersUserLimitType where Deleted='0'" + where
                    + " ORDER by Sort", "@Sort", sort ?? "");
        }

        /// <summary>
        /// 修改一条权限明细的权限值
        /// </summary>
        public int UpdateDealerRights(string LimitValue, string num, string LoginID, string DbName)
        {
            return Exe(DbName, "update Belrator_DealersUserLimit set LimitValue=@LimitValue,zalteliotime=@time where Num=@num",
                "@LimitValue", LimitValue, "@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "@num", num ?? "");
        }

        /// <summary>
        /// 可复制权限的经销商用户（条件由调用方给出，以 and 开头）
        /// </summary>
        public DataTable GetCopyDealerRightsList(string where, string DbName)
        {
            return Tab(DbName, "select a.Num,a.LoginID,a.LoginName,a.Btypename,a.Comment from Belrator_DealersUser a where a.SysType<>'8' and a.deleted!='1' " + where + " order by a.Num");
        }

        /// <summary>
        /// 复制手机端权限：用 f_loginid 的权限明细替换 userid 的
        /// </summary>
        public int DeleteCopyRights(string userid, string f_loginid, string DbName)
        {
            return Exe(DbName, "delete from Belrator_DealersUserLimit where TypeID_=@userid; "
                + "Insert Into Belrator_DealersUserLimit(TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Deleted,Comment,zalteliotime) "
                + "select @userid,Sort,SortName,LimitType,LimitName,LimitValue,Deleted,Comment,@time from Belrator_DealersUserLimit where TypeID_=@f_loginid",
                "@userid", userid ?? "", "@f_loginid", f_loginid ?? "", "@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// 复制基本信息权限（商品、账户、分支机构）：用 f_loginid 的替换 userid 的
        /// </summary>
        public int CopyBasicRights(string userid, string f_loginid, string DbName)
        {
            string sql = "";
            foreach (string kind in new[] { "P", "A", "S" })
            {
                string table = "Belrator_Dealers" + kind + "Right";
                sql += "delete from " + table + " where Etypeid=@userid; insert into " + table + "(Etypeid,RightID,zalteliotime,RState) "
                    + "select @userid,RightID,@time,RState from " + table + " where Etypeid=@f_loginid; ";
            }
            return Exe(DbName, sql, "@userid", userid ?? "", "@f_loginid", f_loginid ?? "", "@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        #endregion

        #region 基本信息权限

        /// <summary>
        /// 基本信息表的列（编号、是否明细、名称、用户编号），kind：P 商品 / A 账户 / S 分支机构
        /// </summary>
        private string[] BaseCols(string kind)
        {
            if (IsHHTop && kind != "S")
            {
                string k = kind.ToLower();
                return new[] { k + "typeid", k + "sonnum", k + "fullname", k + "usercode" };
            }
            return new[] { kind == "A" && EditionName.StartsWith("ERP") ? "ntypeid" : "typeid", "sonnum", "fullname", "usercode" };
        }

        /// <summary>
        /// 基本信息某级的列表及用户的权限状态 PZT（同 LanvaTro Belrator_Powers.GetPtypeList：用户有 00000 的权限 2 时全部为 2，为 0 时全部为空）
        /// 列：Psonnum、Pusercode、PCode、pfullname、PZT
        /// </summary>
        private DataTable DealerRightList(string kind, string parid, string loginid, string DbName)
        {
            string[] c = BaseCols(kind);
            string right = "Belrator_Dealers" + kind + "Right";
            object all = Db(DbName).GetSingle("Select RState From " + right + " where etypeid=@loginid and RightId='00000'", Pars("@loginid", loginid ?? ""));
            string zt = all == null ? "T.RState" : all.ToString() == "2" ? "'2'" : all.ToString() == "0" ? "''" : "T.RState";
            string level = string.IsNullOrEmpty(parid) ? " and P.leveal='" + (IsFoodOrQF ? "1" : "0") + "'" : " and P.ParId=@parid";
            return Tab(DbName, "select P." + c[1] + " Psonnum,P." + c[3] + " Pusercode,P." + c[0] + " PCode,P." + c[2] + " pfullname," + zt + " PZT from "
                + kind + "type P left join " + right + " T on T.RightID=P." + c[0] + " and T.etypeid=@loginid where P.deleted!='1'"
                + (IsHHTop ? " and P.isStop!='1'" : "") + level, "@loginid", loginid ?? "", "@parid", parid ?? "");
        }

        /// <summary>
        /// 商品权限选择（parid 下一级）
        /// </summary>
        public DataTable GetDealerCommoditiesSelector(string selType, string nameORcode, string parid, string loginid, string DbName)
        {
            return DealerRightList("P", parid, loginid, DbName);
        }

        /// <summary>
        /// 账户权限选择（typeid 下一级）
        /// </summary>
        public DataTable GetDealerBankSelector(string typeid, string loginid, string parid, string DbName)
        {
            return DealerRightList("A", typeid, loginid, DbName);
        }

        /// <summary>
        /// 分支机构权限选择（parid 下一级）
        /// </summary>
        public DataTable GetDealerBranchSelector(string selType, string nameORcode, string parid, string loginid, string DbName)
        {
            return DealerRightList("S", parid, loginid, DbName);
        }

        /// <summary>
        /// 设置一项基本信息权限：zt 为空时取消，否则记为 zt
        /// </summary>
        private static int SetDealerRight(string kind, string code, string zt, string userid, string DbName)
        {
            string table = "Belrator_Dealers" + kind + "Right";
            return Exe(DbName, "delete from " + table + " where Etypeid=@userid and RightID=@code"
                + (string.IsNullOrEmpty(zt) ? "" : "; insert into " + table + "(Etypeid,RightID,zalteliotime,RState) values(@userid,@code,@time,@zt)"),
                "@userid", userid ?? "", "@code", code ?? "", "@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "@zt", zt ?? "");
        }

        /// <summary>
        /// 商品权限
        /// </summary>
        public int UpdateCommoditiesRights(string EditionName, string pcode, string zt, string userid, string DbName)
        {
            return SetDealerRight("P", pcode, zt, userid, DbName);
        }

        /// <summary>
        /// 账户权限
        /// </summary>
        public int UpdateBankRights(string EditionName, string pcode, string zt, string userid, string DbName)
        {
            return SetDealerRight("A", pcode, zt, userid, DbName);
        }

        /// <summary>
        /// 分支机构权限
        /// </summary>
        public int UpdateBranchRights(string EditionName, string pcode, string zt, string userid, string DbName)
        {
            return SetDealerRight("S", pcode, zt, userid, DbName);
        }

        #endregion

        #region 公告

        /// <summary>
        /// 生成编号（同 LanvaTro Install.GenerateId）
        /// </summary>
        public string GenerateId()
        {
            long i = 1;
            foreach (byte b in Guid.NewGuid().ToByteArray())
            {
                i *= ((int)b + 1);
            }
            return string.Format("{0:x}", i - DateTime.Now.Ticks);
        }

        /// <summary>
        /// 公告列表：发布时间在 begindate~enddate、标题含 title；page 为起始行，totalCount 为总条数
        /// </summary>
        public DataTable DealersNoticesList(int page, int pagesize, out int totalCount, string begindate, string enddate, string title, string DbName)
        {
            DataTable all = Tab(DbName, "select Num,NoticeID,LoginID,CreateTime,BeginDate,EndDate,NoticeTitle,NoticeContent,Priority,Image,Comment from Belrator_DealersNotice "
                + "where CreateTime between @begindate and @enddate and NoticeTitle like @title order by CreateTime desc",
                "@begindate", begindate ?? "", "@enddate", enddate ?? "", "@title", "%" + title + "%");
            totalCount = all.Rows.Count;
            DataTable dt = all.Clone();
            for (int i = page; i < page + pagesize && i < all.Rows.Count; i++)
            {
                dt.Rows.Add(all.Rows[i].ItemArray);
            }
            return dt;
        }

        /// <summary>
        /// 取一条公告（image 为图片路径）
        /// </summary>
        public DataTable GetNoticeById(string noticeid, string DbName)
        {
            return Tab(DbName, "select * from Belrator_DealersNotice where NoticeID=@NoticeID", "@NoticeID", noticeid ?? "");
        }

        /// <summary>
        /// 修改公告及其图片（url 为空即去掉图片）
        /// </summary>
        public int UpdateNotice(string delimage, string noticeid, string title, string begindate, string enddate, string content, string LoginId, string url, string DbName)
        {
            return Exe(DbName, "update Belrator_DealersNotice set NoticeTitle=@title,BeginDate=@begindate,EndDate=@enddate,NoticeContent=@content,LoginID=@LoginId,Image=@url,"
                + "ZalteLioTime=@time where NoticeID=@NoticeID", "@title", title, "@begindate", begindate, "@enddate", enddate, "@content", content, "@LoginId", LoginId,
                "@url", url ?? "", "@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "@NoticeID", noticeid ?? "");
        }

        /// <summary>
        /// 修改公告，图片不变
        /// </summary>
        public int UpdateNoticeWithNoImage(string noticeid, string title, string begindate, string enddate, string content, string LoginId, string DbName)
        {
            return Exe(DbName, "update Belrator_DealersNotice set NoticeTitle=@title,BeginDate=@begindate,EndDate=@enddate,NoticeContent=@content,LoginID=@LoginId,"
                + "ZalteLioTime=@time where NoticeID=@NoticeID", "@title", title, "@begindate", begindate, "@enddate", enddate, "@content", content, "@LoginId", LoginId,
                "@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "@NoticeID", noticeid ?? "");
        }

        /// <summary>
        /// 新增公告
        /// </summary>
        public int NewNotice(string noticeid, string title, string begindate, string enddate, string createdate, string content, string LoginId, string url, string DbName)
        {
            return Exe(DbName, "insert into Belrator_DealersNotice(NoticeID,LoginID,CreateTime,BeginDate,EndDate,NoticeTitle,NoticeContent,Priority,Image,Comment,ZalteLioTime) "
                + "values(@NoticeID,@LoginId,@createdate,@begindate,@enddate,@title,@content,'',@url,'',@createdate)", "@NoticeID", noticeid, "@LoginId", LoginId,
                "@createdate", createdate, "@begindate", begindate, "@enddate", enddate, "@title", title, "@content", content, "@url", url ?? "");
        }

        /// <summary>
        /// 删除公告
        /// </summary>
        public int DelNotice(string noticeid, string DbName)
        {
            return Exe(DbName, "delete from Belrator_DealersNotice where NoticeID=@NoticeID", "@NoticeID", noticeid ?? "");
        }

        #endregion
    }
}
