using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 微信端：基础资料查询（服务器同步的 Belrator_PType/Stock/Customer/Employee 与 ERP 部门、分支机构）、
    /// 单据名称、微信用户、今日抄单汇总、权限列表
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>
        /// 树形基础资料：有查询文本时全表模糊查询，否则列出上级 parid（空为顶级 00000）下的一层；
        /// cols 为选出的列，search 为参与模糊查询的列（@p1 起）
        /// </summary>
        private static DataTable TreeList(string DbName, string table, string cols, string parid, string where, string[] search, params string[] text)
        {
            object[] args = new object[text.Length + 1];
            args[0] = string.IsNullOrEmpty(parid) ? "00000" : parid;
            string cond = "", any = "";
            for (int i = 0; i < text.Length; i++)
            {
                args[i + 1] = text[i] ?? "";
                cond += " and (@p" + (i + 1) + "='' or " + search[i] + " like '%'+@p" + (i + 1) + "+'%')";
                any += (any == "" ? "" : "+") + "@p" + (i + 1);
            }
            return FieldSql.Table(DbName, "select " + cols + " from " + table + " where " + where + cond
                + (any == "" ? " and ParID=@p0" : " and (" + any + "!='' or ParID=@p0)") + " order by UserCode", args);
        }

        /// <summary>
        /// 微信端商品列表（编码、名称、拼音、规格、型号模糊查询）
        /// </summary>
        public DataTable GetPtypeList(string DBName, string loginid, string Parid, string UserCode, string FullName, string PY, string Stand, string Type)
        {
            return TreeList(DBName, "Belrator_PType", "TypeID_ TypeID,ParID,FullName,Sonnum,UserCode", Parid, "1=1",
                new[] { "UserCode", "FullName", "NamePy", "Standard", "Type" }, UserCode, FullName, PY, Stand, Type);
        }

        /// <summary>
        /// 微信端仓库列表
        /// </summary>
        public DataTable GetStockList(string DBName, string loginid, string parid)
        {
            return TreeList(DBName, "Belrator_Stock", "TypeID_ TypeID,ParID,leveal Leveal,FullName,Sonnum,UserCode", parid, "isnull(deleted,'0')!='1'", new string[0]);
        }

        /// <summary>
        /// 微信端客户列表（编码、名称、电话、拼音模糊查询）
        /// </summary>
        public DataTable GetCustomerList(string DBName, string loginid, string parid, string usercode, string fullname, string tel, string py)
        {
            return TreeList(DBName, "Belrator_Customer", "TypeID_,ParID,FullName,Sonnum sonnum,UserCode", parid, "1=1",
                new[] { "UserCode", "FullName", "Tel", "NamePy" }, usercode, fullname, tel, py);
        }

        /// <summary>
        /// 微信端职员列表
        /// </summary>
        public DataTable GetEmployeeList(string DBName, string loginid, string parid)
        {
            return TreeList(DBName, "Belrator_Employee", "TypeID_ TypeID,ParID,FullName,Sonnum,UserCode", parid, "1=1", new string[0]);
        }

        /// <summary>
        /// 微信端部门列表（ERP 部门表，辉煌二代列带 D 前缀）
        /// </summary>
        public DataTable GetDepartmentList(string DBName, string loginid, string Parid)
        {
            string table = EditionFamily() == "HHII"
                ? "(select DTypeID TypeID,ParID,DFullName FullName,Dsonnum Sonnum,DUserCode UserCode,deleted from Department) d"
                : "(select TypeID,ParID,FullName,Sonnum,UserCode,deleted from Department) d";
            return TreeList(DBName, table, "TypeID,ParID,FullName,Sonnum,UserCode", Parid, "deleted!='1' and TypeID<>'00000'", new string[0]);
        }

        /// <summary>
        /// 微信端分支机构列表（ERP SType，服装版为 Branch）
        /// </summary>
        public DataTable GetSTypeList(string DBName, string loginid, string parid)
        {
            string table = EditionFamily() == "FZ"
                ? "(select BranchID TypeID,ParID,Leveal,FullName,Sonnum,UserCode,deleted from Branch) s"
                : "(select TypeID,ParID,Leveal,FullName,Sonnum,UserCode,deleted from SType) s";
            return TreeList(DBName, table, "TypeID,ParID,Leveal,FullName,Sonnum,UserCode", parid, "deleted!='1' and TypeID<>'00000'", new string[0]);
        }

        /// <summary>
        /// 单据名称（Belrator_BillName），单据类型、类别、类别名称为空时不筛选
        /// </summary>
        public DataTable GetBillTypeList(string DBName, string loginid, string billtype, string type, string typename)
        {
            return FieldSql.Table(DBName, "select BillHead billhead,BillName billname,BillType billtype,BillTypeID billtypeid,TypeName typename from Belrator_BillName "
                + "where Deleted=0 and (@p0='' or BillType=@p0) and (@p1='' or Type=@p1) and (@p2='' or TypeName=@p2) order by SysID", billtype ?? "", type ?? "", typename ?? "");
        }

        /// <summary>
        /// 按微信号取绑定的用户
        /// </summary>
        public DataTable GetUserList(string DBName, string weichatid)
        {
            return FieldSql.Table(DBName, "select SysID,WeChatID,LoginID,Mobile,Person,State,Comment from Belrator_UserWeChat where WeChatID=@p0", weichatid);
        }

        /// <summary>
        /// 今日抄单汇总：每个操作员的销售与销售订单（saleorsaleorder）、销售退货（SaleBack）、收款（CollectionBill）数量与金额
        /// </summary>
        public DataTable GetToDayReport(string DBName, string stradate, string enddate)
        {
            const string kind = "case when BillType in ('Sale','SaleOrder') then 'saleorsaleorder' else BillType end";
            return FieldSql.Table(DBName, "select LoginID loginid,max(LoginName) loginname," + kind + " billtype,sum(DlySumQty) qty,sum(DlySumTotal) total from Belrator_Billindex "
                + "where BillType in ('Sale','SaleOrder','SaleBack','CollectionBill') and substring(BillDate,1,10)>=@p0 and substring(BillDate,1,10)<=@p1 group by LoginID," + kind,
                stradate, enddate);
        }

        /// <summary>
        /// 今日销售单上的收款（PayMoney，多个账户以逗号分隔）
        /// </summary>
        public DataTable GetToDayPaymoneyReport(string DBName, string stradate, string enddate)
        {
            return FieldSql.Table(DBName, "select LoginID loginid,PayMoney total from Belrator_Billindex where BillType='Sale' and isnull(PayMoney,'')!='' "
                + "and substring(BillDate,1,10)>=@p0 and substring(BillDate,1,10)<=@p1", stradate, enddate);
        }

        /// <summary>
        /// 未删除的用户（条件不带 where）
        /// </summary>
        public DataTable GetBelrator_User(string DBName, string p1)
        {
            return Db(DBName).Query("select * from Belrator_User where Deleted!=1" + (string.IsNullOrEmpty(p1) ? "" : " and " + p1) + " order by LoginID").Tables[0];
        }

        /// <summary>
        /// 权限行（Belrator_UserLimit）；验证码 YZM 须与帐套登记的硬件信息（RegisterHardWareInfo）一致，否则无行；
        /// UserLimitType 为空时取全部类型
        /// </summary>
        private static DataTable LimitRows(string DBName, string UserLimitType, string YZM)
        {
            return FieldSql.Table(DBName, "select Num,TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment from Belrator_UserLimit "
                + "where isnull(Deleted,0)=0 and (@p0='' or TypeID_=@p0) and exists(select 1 from Belrator_Sysdata where TypeName='RegisterHardWareInfo' and TypeValues=@p1) order by Sort,SortName",
                UserLimitType ?? "", YZM ?? "");
        }

        /// <summary>
        /// 全部权限
        /// </summary>
        public DataTable GetALLListWeChat(string DBName, string YZM)
        {
            return LimitRows(DBName, "", YZM);
        }

        /// <summary>
        /// 某一权限类型（1 超级、2 内部账号、3 商家账号）的权限
        /// </summary>
        public DataTable GetIFListWeChat(string DBName, string UserLimitType, string YZM)
        {
            return LimitRows(DBName, UserLimitType, YZM);
        }

        /// <summary>
        /// 某一权限类型的权限（微信报表权限）
        /// </summary>
        public DataTable GetListWeChat(string DbName, string UserLimitType, string YZM)
        {
            return LimitRows(DbName, UserLimitType, YZM);
        }
    }
}
