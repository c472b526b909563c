using System;
using System.Data;
using System.Linq;
using Xunit;
using static Tests.Manager.Mgr;

namespace Tests.Manager
{
    /// <summary>
    /// One test per job of the manager libraries (LanvaTro through the IxmeRio facades), on the SQL Server
    /// stand-in, then tests of the slips mended in LanvaTro.
    /// </summary>
    [Collection("sql")]
    public class ManagerTests
    {
        public ManagerTests() { Installed(); }

        [Fact]
        public void Install_creates_the_system_and_account_set_tables_and_reruns_cleanly()
        {
            foreach (string step in new[] { "NewCreateDB", "SQLInstallTable", "CreateDB", "CreateDB again", "SQLTableInstallData", "Initial_Belrator_UserLimit", "UpdateDataEdition" })
                Assert.True(Steps[step] as bool? == true, step + ": " + Steps[step]);
            Assert.Equal(new[] { "Belrator_Data", "Belrator_ZT" },
                Col(On("RalmevelSystemData").Query("select name from sysobjects where name in ('Belrator_Data','Belrator_ZT') order by name").Tables[0], "name"));
            Assert.Equal(2, Rows("select name from sysobjects where xtype='P' and name in ('Belrator_SetBaseRight','pr_Belrator_Updateunitsprice')").Rows.Count);
            Assert.Equal(12, Rows("select name from sysobjects where xtype='U' and name in ('Belrator_User','Belrator_UserLimit','Belrator_PRight','Belrator_Signing','Belrator_SignCount','Belrator_UserKaoQin','Belrator_BtypeLode','Belrator_UpLoadImage_list','Belrator_PType','Belrator_PromoRule','Belrator_DevicePigeon','Belrator_UserWeChat')").Rows.Count);
        }

        [Fact]
        public void Account_sets_are_added_listed_renamed_classified_and_deleted()
        {
            IxmeRio.SetIntercalate zt = new IxmeRio.SetIntercalate();
            Assert.True(zt.AddZTinfo("T01", "测试账套", "1", "CMBV160", "商贸宝", "MgrErp"));
            Assert.Contains("测试账套", Col(zt.GetList(), "ZTname"));
            Assert.True(zt.UpdateZTinfo("T01", "改名账套", "1", "CMBV160", "商贸宝", "MgrErp"));
            Assert.False(zt.IsDbNameChanged("改名账套", "T01"));
            Assert.True(zt.IsDbNameChanged("改名账套", "T02"));
            Assert.True(zt.DELZTinfo("T01"));
            Assert.DoesNotContain("改名账套", Col(zt.GetList(), "ZTname"));

            On("MgrFood").ExecuteSql("create table sysdata (SubName varchar(50), SubValue varchar(50)); insert into sysdata values ('versionno','HH366')");
            On("MgrPlain").ExecuteSql("create table Note (Num int)");
            Assert.Equal("4", zt.GetZTinfo("MgrFood"));
            Assert.Equal("", zt.GetZTinfo("MgrPlain"));
            On("MgrHH").ExecuteSql("create table sysinfo (SysName varchar(50), SysValue varchar(50)); insert into sysinfo values ('productflag','qf74')");
            Assert.Equal("1", zt.GetZTinfo("MgrHH"));
        }

        [Fact]
        public void Licence_check_stays_unregistered_with_the_refusing_registration_server()
        {
            Assert.Equal("", new LanvaTro.Install().GetZhuCeinfo());
            IxmeRio.Belrator_Data data = new IxmeRio.Belrator_Data();
            Assert.False(data.IfRegister());
            DataTable rows = On("RalmevelSystemData").Query("select RegisterEndTime, RegisterHardWareInfo from Belrator_Data").Tables[0];
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("", rows.Rows[0]["RegisterEndTime"] + "" + rows.Rows[0]["RegisterHardWareInfo"]);
            Assert.True(new LanvaTro.Install().IfReExistData());
        }

        [Fact]
        public void Users_get_the_rights_of_the_limit_types()
        {
            IxmeRio.Belrator_User user = new IxmeRio.Belrator_User();
            Assert.True(user.ExecAddUserSql("insert into Belrator_User (SysType,LoginID,LoginCode,LoginName,PassWord,TypeID_,FullName,IsStop,Deleted) values ('0','u01','U01','张三','pw','E01','张三','0','0')", ""));
            Assert.True(new IxmeRio.Install().Initial_Belrator_UserLimit("CMBV111"));
            Assert.Equal("张三", user.GetBelratorUser("u01").Rows[0]["fullname"]);
            Assert.NotEmpty(Col(user.Belrator_UserLimit("u01"), "LimitType"));
            Assert.Contains("u01", Col(new IxmeRio.Install().GetLoginUserSqlStr("CMBV111")._InfoData, "TypeID_"));
            Assert.True(user.ExecAddUserSql("insert into Belrator_User (SysType,LoginID,LoginCode,LoginName,PassWord,TypeID_,FullName,IsStop,Deleted) values ('0','u09','U09','王五','pw','E09','王五','0','1')", ""));
            Assert.True(new IxmeRio.Install().Initial_Belrator_UserLimit("CMBV111"));
            Assert.Empty(Col(user.Belrator_UserLimit("u09"), "LimitType"));
        }

        [Fact]
        public void Sign_ins_and_attendance_are_stored_and_read_back()
        {
            IxmeRio.Belrator_Signing signing = new IxmeRio.Belrator_Signing();
            int nub = signing.Add(new Model.Belrator_Signing { EmployeeID = "E01", EmployeeName = "张三", BtypeId = "B01", Time = "2026-12-01 08:30:00", Address = "仓库" });
            Assert.Equal("仓库", signing.GetModel(nub).Address);
            IxmeRio.Belrator_SignCount count = new IxmeRio.Belrator_SignCount();
            count.Add(new Model.Belrator_SignCount { EmployeeID = "E01", EmployeeName = "张三", Time = "2026-12-01" });
            Assert.Equal(1, count.GetRecordCount("EmployeeID='E01'"));
            Exec("insert into belrator_userkaoqindate (KaoqinDate, type) values ('2026-12-25', '1')");
            Assert.Equal(1, new IxmeRio.Belrator_UserKaoQin().GETdAY("1", "2026-12").Rows.Count);
            // the punch list without a start date lists every record of the user
            Exec("insert into Belrator_User (SysType,LoginID,LoginCode,LoginName,IsStop,Deleted) values ('0','u08','U08','周八','0','0')");
            Exec("insert into Belrator_UserKaoQin (LoginID, Date, SignType, SignTimer) values ('u08', '2026-12-02', 1, '08:31')");
            Assert.Equal(new[] { "2026-12-02" }, Col(new IxmeRio.belrator_userkaoqinset().GetPunchListByUser("u08", "", "", "1"), "QDate"));
        }

        [Fact]
        public void Routes_are_added_for_a_user_and_listed()
        {
            Exec("insert into Belrator_User (SysType,LoginID,LoginCode,LoginName,IsStop,Deleted) values ('0','u02','U02','李四','0','0')");
            IxmeRio.Belrator_BtypeLode lode = new IxmeRio.Belrator_BtypeLode();
            Assert.True(lode.Add(new Model.Belrator_BtypeLode { UserCode = "L01", FullName = "东线", ETypeId = "u02", Comment = "", Date = "2026-12-01" }) > 0);
            DataTable dt = lode.GetTableBy("u02");
            Assert.Equal("东线", dt.Rows[0]["FullName"]);
            Assert.Equal("李四", dt.Rows[0]["EName"]);
            Exec("insert into Belrator_Customer (TypeID_,ParID,BtypeLode) values ('0004100001','00041','" + dt.Rows[0]["Num"] + "')");
            Assert.Equal("2026-12-01", lode.GetAllCusByParid("00041").Rows[0]["Date"]);
            // merging a route copies only the customers missing on the old route, once each
            Exec("insert into Belrator_Customer (TypeID_,ParID,BtypeLode) values ('C34a','00000','R34new'); insert into Belrator_Customer (TypeID_,ParID,BtypeLode) values ('C34b','00000','R34new'); insert into Belrator_Customer (TypeID_,ParID,BtypeLode) values ('C34a','00000','R34old')");
            Assert.True(lode.GetCusLodeid("R34old", "R34new", "E34"));
            Assert.Equal(new[] { "C34a|", "C34b|E34" }, Col(Rows("select TypeID_ + '|' + ETypeID_ t from Belrator_Customer where BtypeLode='R34old' order by TypeID_"), "t"));
        }

        [Fact]
        public void Visit_images_move_into_the_image_tables_with_forward_slashes()
        {
            Exec(@"insert into Belrator_DispatchVisit (VisitDateTime, CusTypeID, DeviceID, GPS, EmpTypeID, Comment, Deleted, ImgIn) values ('2026-12-01 09:00:00', 'B01', 'D1', '', 'E01', '', '0', 'img\2026\a.jpg')");
            new IxmeRio.Install().GetDataDeal();
            Assert.Equal(new[] { "img/2026/a.jpg" }, Col(new IxmeRio.Belrator_Image().GetAllImage("2026-12-01 09:00:00", "00000"), "ImgIn"));
            // the image lists load for the editions the sign-in images list too
            DropTables("btype");
            try
            {
                Exec("create table btype (typeid varchar(50), fullname varchar(50)); insert into btype values ('B46', '甲店')");
                Exec("insert into Belrator_User (SysType,LoginID,LoginCode,LoginName,IsStop,Deleted) values ('0','u46','U46','孙七','0','0')");
                Exec("insert into Belrator_UpLoadImage (BillId, Btypeid, billdate, etypeid) values ('I46', 'B46', '2027-03-01', 'u46'); insert into Belrator_UpLoadImage_list (BillId, ImageTypeID, Times) values ('I46', '00001', '2027-03-01')");
                foreach (string edition in new[] { "ERPV1V10", "CMBV88" })
                {
                    Assert.Equal("甲店", new IxmeRio.Belrator_Image().GetALLList(edition, "2027-03-01", "B46").Rows[0]["cusname"]);
                    Assert.Equal("甲店", new IxmeRio.Belrator_Image().GetList(edition, "2027-03-01", "2027-03-01", "", "", "B46").Rows[0]["cusname"]);
                }
            }
            finally { DropTables("btype"); }
        }

        [Fact]
        public void Products_are_added_and_read_back()
        {
            IxmeRio.Belrator_PType ptype = new IxmeRio.Belrator_PType();
            Assert.True(ptype.Add(new Model.Belrator_PType { TypeID_ = "P01", ParID = "00000", UserCode = "SP01", FullName = "矿泉水", Sonnum = "0", Soncount = "0", Leveal = "1" }));
            Assert.Equal("矿泉水", ptype.GetModel("P01").FullName);
        }

        [Fact]
        public void Promotions_are_added_and_read_back()
        {
            IxmeRio.belrator_timepromotion promo = new IxmeRio.belrator_timepromotion();
            promo.Add_Belrator_PromoRule(new Model.Belrator_PromoRule { BillNumberID = "PR1", BillCode = "CX-001", PromoName = "满十送一", PromoType = "0", StartDate = "2026-12-01", EndDate = "2026-12-31" });
            Assert.Equal("满十送一", promo.GetAllPromotionData("PR1").Rows[0]["PromoName"]);
        }

        [Fact]
        public void Promotion_pickers_list_the_sold_products_and_only_leaf_customers_and_employees()
        {
            // Stock_limits_… makes btype, employee and ptype with other columns; this test leaves none behind
            void DropErpTables()
            {
                foreach (string t in new[] { "btype", "employee", "ptype", "AreaType", "dlyndx", "BakDly" }) Exec("if object_id('" + t + "') is not null drop table " + t);
            }
            DropErpTables();
            try
            {
                Exec("create table btype (typeid varchar(50), fullname varchar(50), usercode varchar(50), telandaddress varchar(50), Area varchar(50), sonnum int); create table AreaType (typeid varchar(50))");
                Exec("insert into btype values ('00001','华东','1','','',1); insert into btype values ('0000100001','甲店','101','','',0); insert into btype values ('00002','华南','2','','',1); insert into btype values ('0000200001','乙店','201','','',0)");
                IxmeRio.belrator_timepromotion promo = new IxmeRio.belrator_timepromotion();
                Assert.Equal(new[] { "0000100001", "0000200001" }, Col(promo.GetCustomerByid("CMBV160", "00001:0,00002:0"), "btypeid"));

                Exec("create table employee (etypeid varchar(50), efullname varchar(50), eusercode varchar(50), esonnum int, Parid varchar(50), ecomment varchar(50))");
                Exec("insert into employee values ('00001','管理员','admin',0,'00000',''); insert into employee values ('00002','销售部','01',1,'00000',''); insert into employee values ('0000200001','王五','0101',0,'00002','')");
                Assert.Equal(new[] { "admin", "0101" }, Col(promo.GetAllEmployeeByid("HHIIOrTop101", "admin:1,01:0"), "usercode"));

                Exec("create table dlyndx (Vchcode int, Date varchar(20), btypeid varchar(50), VchType varchar(5)); create table BakDly (Vchcode int, PtypeId varchar(50)); create table ptype (typeId varchar(50), FullName varchar(50), ParID varchar(50), UserCode varchar(50), comment varchar(50))");
                Exec("insert into dlyndx values (1,'2026-12-01','0000100001','11'); insert into BakDly values (1,'P01'); insert into ptype values ('P01','矿泉水','00000','SP01','')");
                Assert.Equal(new[] { "矿泉水" }, Col(promo.GetSaleData("CMBV160", "", "", ""), "FullName"));
            }
            finally
            {
                DropErpTables();
            }
        }

        [Fact]
        public void Device_push_and_WeChat_users_are_bound_to_a_login()
        {
            Exec("insert into Belrator_DevicePigeon (imie, LoginId, LoginName, deleted) values ('IMEI1', '', '', '0')");
            IxmeRio.Pigeon pigeon = new IxmeRio.Pigeon();
            Assert.True(pigeon.Update("u01", "张三", "IMEI1"));
            Assert.Equal("IMEI1", pigeon.GetPigeonLoginId("u01").Rows[0]["imie"]);
            IxmeRio.Belrator_UserWeChat wechat = new IxmeRio.Belrator_UserWeChat();
            Assert.True(wechat.savedata("W1", "wx-openid-1", "u01", "13800000000", "张三", ""));
            Assert.Equal("u01", wechat.getdatatable("WeChatID='wx-openid-1'").Rows[0]["LoginID"]);
        }

        [Fact]
        public void Price_types_and_units_sync_from_the_ERP_tables_of_the_edition()
        {
            Exec("create table T_JXC_PtypePriceColumn (DataField varchar(50), FieldName varchar(50), Visible varchar(1)); create table T_Jxc_PtypeUnit (UnitName varchar(50))");
            Exec("insert into T_JXC_PtypePriceColumn values ('RetailPrice','零售价','1'); insert into T_JXC_PtypePriceColumn values ('TradePrice1','批发价','1'); insert into T_JXC_PtypePriceColumn values ('TradePrice2','隐藏价','0'); insert into T_Jxc_PtypeUnit values (' 箱 ')");
            Assert.True(new IxmeRio.Install().Belrator_PriceType("CMBV160"));
            Assert.Equal(new[] { "00001|批发价", "88888|零售价" }, Col(Rows("select PriceTypeID + '|' + FullName p from Belrator_PriceType order by PriceTypeID"), "p"));
            Assert.Contains("箱", Col(Rows("select FullName from Belrator_Units"), "FullName"));
        }

        [Fact]
        public void Stock_limits_compare_a_customers_stock_with_its_alarm_setting()
        {
            Exec("create table employee (typeId varchar(50), FullName varchar(50)); create table btype (typeId varchar(50), FullName varchar(50)); create table ptype (typeId varchar(50), UserCode varchar(50), FullName varchar(50)); create table stock (typeId varchar(50), UserCode varchar(50), FullName varchar(50))");
            Exec("insert into Belrator_CusStock (BillNumberID, BillTypeID, BillDate, BTypeID_, ETypeID_, KTypeID_) values ('S1', '520', '2026-12-01', 'B01', 'E01', 'K01')");
            Exec("insert into Belrator_CusStock_List (BillNumberID, PTypeID_, KTypeID_, UintName, PDAQty) values ('S1', 'P01', 'K01', '箱', 4)");
            Exec("insert into Belrator_CusPtypeAlarmSetting (BillNumberID, Btypeid) values ('A1', 'B01'); insert into Belrator_CusPtypeAlarmSetting_list (BillNumberID, Ptypeid, unitname, Max, min, deleted, isstop) values ('A1', 'P01', '箱', '10', '1', '0', '0')");
            foreach (string edition in new[] { "CMBV160", "FoodTop64" })
            {
                DataTable dt = new IxmeRio.Belrator_StockQuantity().GetList(edition, "", "", "B01", "");
                Assert.Equal("10|1|6.00", dt.Rows[0]["maxlimit"] + "|" + dt.Rows[0]["minlimit"] + "|" + dt.Rows[0]["maxcha"]);
            }
        }

        // ---- slips mended in LanvaTro ----

        [Fact]
        public void Server_update_of_one_row_reports_success()
        {
            Exec("create table Belrator_Servers (SqlDbs varchar(100)); insert into Belrator_Servers values ('old')");
            Assert.True(new IxmeRio.SetIntercalate().UpdateBelrator_Servers("MgrWork"));
        }

        [Fact]
        public void Account_rights_list_leaves_deleted_accounts_out()
        {
            Exec("delete from Belrator_Sysdata where TypeName='SetMeeting'; insert into Belrator_Sysdata (TypeName, TypeValues) values ('SetMeeting', '新会计制度')");
            Exec("create table ATypecw (parid varchar(50), typeid varchar(50), sonnum varchar(5), usercode varchar(50), fullname varchar(50), deleted varchar(5))");
            Exec("insert into ATypecw values ('00000','00001','1','1','资产','0'); insert into ATypecw values ('00000','00006','1','6','损益','1'); insert into ATypecw values ('00000','00002','1','2','负债','0')");
            Assert.Equal(new[] { "00001" }, Col(new IxmeRio.Belrator_Powers().GetAtypeList("CMBV160", "00000", "00001", "", ""), "Atypeid"));
        }

        [Fact]
        public void Dealer_licence_stop_flag_is_written_to_the_dealer_licence_table()
        {
            IxmeRio.Belrator_DelarsRegister dealers = new IxmeRio.Belrator_DelarsRegister();
            Assert.True(dealers.updateisstop("1"));
            Assert.Equal("1", dealers.GetAll().Rows[0]["IsStop"]);
            // the licence row is read where it lives (RalmevelSystemData); a logged-in device is written to the account set, where UpdateUser finds it
            Assert.Equal("试用期", dealers.GetIfRegister());
            Assert.True(dealers.insertuser("G9", "u01", "张三", "IMEI9"));
            Assert.True(dealers.UpdateUser("G9", "张三", "安卓", "13800000000"));
        }

        [Fact]
        public void Sysdata_work_fills_an_empty_attendance_time_and_keeps_the_team()
        {
            Exec("insert into Belrator_UserKaoQin (LoginID, TeamID, TimeID) values ('u07', '7', '')");
            new IxmeRio.Install().BelratorSysdataWork("MgrWork", "CMBV111", "127.0.0.1", "2008", true);
            Assert.Equal(new[] { "7|1" }, Col(Rows("select TeamID + '|' + TimeID t from Belrator_UserKaoQin where TeamID='7'"), "t"));
        }

        [Fact]
        public void Price_type_grant_is_saved_for_the_login()
        {
            new IxmeRio.Belrator_PricetypeSet().DeleInseData("u05", "00001", "批发价");
            Assert.Equal(new[] { "00001|批发价" }, Col(Rows("select PriceType + '|' + FullName p from Belrator_UserPriceLimit where LoginId='u05'"), "p"));
        }

        [Fact]
        public void Connection_info_update_changes_only_its_own_row()
        {
            IxmeRio.Belrator_UserPCInfo pc = new IxmeRio.Belrator_UserPCInfo();
            Assert.True(pc.savedata("PC1", "甲公司", "", "", "", "", "", "", "", ""));
            Assert.True(pc.savedata("PC2", "乙公司", "", "", "", "", "", "", "", ""));
            Assert.True(pc.updata("PC1", "丙公司", "", "", "", "", "", "", "", ""));
            Assert.Equal("乙公司", pc.getdatatable("SysID='PC2'").Rows[0]["Compary"]);
        }

        // ---- customer notes, plan statistics, push opt-out, clothing price migration ----

        private static void DropTables(params string[] names)
        {
            foreach (string t in names) Exec("if object_id('" + t + "') is not null drop table " + t);
        }

        [Fact]
        public void Customer_notes_load_for_the_editions_of_the_alarm_settings()
        {
            DropTables("btype");
            try
            {
                Exec("create table btype (typeid varchar(50), fullname varchar(50)); insert into btype values ('B20', '甲店')");
                Exec("insert into Belrator_BTypeNote (NoteID, UserID, BTypeID, NoteDate, Content) values ('N20', 'u01', 'B20', '2027-02-01', '补货')");
                foreach (string edition in new[] { "CMBV88", "CMBV111", "ERPV3II60" })
                    Assert.Equal("甲店", new IxmeRio.Belrator_BTypeNote().GetTabel("2027-02-01", "2027-02-01", "B20", "", "", "", edition).Rows[0]["bfullname"]);
            }
            finally { DropTables("btype"); }
        }

        [Fact]
        public void Plan_statistics_count_the_visits_of_each_plan_day()
        {
            DropTables("employee");
            try
            {
                Exec("create table employee (typeid varchar(50), fullname varchar(50))");
                Exec("insert into Belrator_EmBaiCusPlan (BillId, ETypeid, BillDate) values ('P21a', 'E21', '2027-01-05'); insert into Belrator_EmBaiCusPlan (BillId, ETypeid, BillDate) values ('P21b', 'E21', '2027-01-06')");
                Exec("insert into Belrator_EmBaiCusPlan_list (BillId, Customerid) values ('P21a', 'C1'); insert into Belrator_EmBaiCusPlan_list (BillId, Customerid) values ('P21a', 'C2'); insert into Belrator_EmBaiCusPlan_list (BillId, Customerid) values ('P21b', 'C1')");
                Exec("insert into Belrator_Signing (EmployeeID, BtypeID, Time) values ('E21', 'C1', '2027-01-05'); insert into Belrator_Signing (EmployeeID, BtypeID, Time) values ('E21', 'C2', '2027-01-05'); insert into Belrator_Signing (EmployeeID, BtypeID, Time) values ('E21', 'C1', '2027-01-06')");
                DataTable dt = new IxmeRio.Belrator_EmBaiCusPlan().GetList("E21", "CMBV160", "2027-01-05", "2027-01-06");
                Assert.Equal(new[] { "2027-01-05|2", "2027-01-06|1" }, dt.Rows.Cast<DataRow>().Select(r => r["billdate"] + "|" + r["FINISHCOUNT"]).OrderBy(x => x));
            }
            finally { DropTables("employee"); }
        }

        [Fact]
        public void Push_lookups_find_a_device_turned_on_and_skip_it_turned_off()
        {
            Exec("insert into Belrator_User (SysType,LoginID,LoginCode,LoginName,IsStop,Deleted) values ('0','u23','U23','赵六','0','0')");
            Exec("insert into Belrator_DevicePigeon (imie, LoginId, LoginName, deleted) values ('IMEI23', 'u23', '赵六', '0')");
            IxmeRio.Pigeon pigeon = new IxmeRio.Pigeon();
            Assert.True(pigeon.ifdeleted("IMEI23"));
            Assert.Equal(1, pigeon.GetBillPigeonByid("u23").Rows.Count);
            Assert.True(pigeon.deleted("IMEI23"));
            Assert.Equal(0, pigeon.GetBillPigeonByid("u23").Rows.Count);
            LanvaTro.Belrator_Pigeon list = new LanvaTro.Belrator_Pigeon();
            Assert.True(list.ifdeleted("IMEI23"));
            Assert.Equal(1, list.GetPigeonLoginId("u23").Rows.Count);
            Assert.True(list.deleted("IMEI23"));
            Assert.Equal(0, list.GetPigeonLoginId("u23").Rows.Count);
            // bill state and approver lookups answer for the editions GetShenHe lists
            string[] erp = { "employee", "Dlyndx", "Dlyndxorder", "BakDly", "Vchtype", "InputLevel", "V_BillAuditDetailRecord" };
            DropTables(erp);
            try
            {
                Exec("create table V_BillAuditDetailRecord (Vchcode varchar(50), IsAudit varchar(5)); insert into V_BillAuditDetailRecord values ('30', '1')");
                Exec("create table employee (etypeid varchar(50), efullname varchar(50)); insert into employee values ('E30', '钱八')");
                Exec("create table Dlyndx (vchcode varchar(50), vchtype varchar(5), number varchar(50), Draft int, InputNo varchar(50), InputNo2 varchar(50), InputNo3 varchar(50), InputNo4 varchar(50), InputNo5 varchar(50)); insert into Dlyndx values ('30', '11', 'XS-30', 1, 'E30', '', '', '', '')");
                Exec("create table Dlyndxorder (vchcode varchar(50), vchtype varchar(5), number varchar(50), InputNo varchar(50)); create table BakDly (Vchcode varchar(50)); insert into BakDly values ('30'); create table Vchtype (vchtype varchar(5), InputN int); insert into Vchtype values ('11', 2); create table InputLevel (VchType varchar(5), ETypeID varchar(50))");
                foreach (string edition in new[] { "CMBV160", "GMBV165" })
                {
                    Assert.Equal("审核完成", pigeon.GetBillState(edition, "30", "").Rows[0]["AudType"]);
                    Assert.Equal("审核完成", list.GetBillState(edition, "30", "").Rows[0]["AudType"]);
                }
                Assert.Equal("待审核", pigeon.GetBillState("HHIIOrTopOnline100", "30", "E30").Rows[0]["AudType"]);
                Assert.Equal("待审核", list.GetBillState("HHIIOrTopOnline100", "30", "E30").Rows[0]["AudType"]);
                Assert.Equal("钱八", pigeon.GetShenHeName("HHIIOrTopOnline100", "E30").Rows[0]["efullname"]);
                Assert.Equal("钱八", pigeon.GetZhiDanrenId("HHIIOrTopOnline103", "30").Rows[0]["efullname"]);
                Assert.Equal("钱八", list.GetZhiDanrenId("HHIIOrTopOnline103", "30").Rows[0]["efullname"]);
            }
            finally { DropTables(erp); }
        }

        [Fact]
        public void Clothing_price_type_migration_reports_success()
        {
            string[] erp = { "PriceType", "PType", "BType", "Employee" };
            DropTables(erp);
            try
            {
                Exec("create table PriceType (PriceTypeID varchar(50), type varchar(5), PriceName varchar(50), DisplayName varchar(50)); insert into PriceType values ('LSSJ1', 'S', '零售价', '零售价')");
                Exec("create table PType (TypeID varchar(50), ParID varchar(50), Leveal int, Sonnum int, Soncount int, UserCode varchar(50), BarCode varchar(50), FullName varchar(50), Standard varchar(50), Type varchar(50), Area varchar(50), NamePy varchar(50), Unit1 varchar(50), ColorIdList varchar(50), SizeIdList varchar(50), Comment varchar(50), stop varchar(1), deleted varchar(1))");
                foreach (string t in new[] { "BType", "Employee" })
                    Exec("create table " + t + " (TypeID varchar(50), ParID varchar(50), Leveal int, Sonnum int, Soncount int, UserCode varchar(50), FullName varchar(50), NamePy varchar(50), deleted varchar(1))");
                Assert.True(LanvaTro.服装.FZSIIV54.Belrator_PriceType_FZSIIV54());
                Assert.Equal(new[] { "RetailPrice" }, Col(Rows("select PriceTypeID from Belrator_PriceType"), "PriceTypeID"));
            }
            finally { DropTables(erp); }
        }

        // ---- approved customer changes, customers missing from the mirror, ERP price table ----

        [Fact]
        public void Approved_customer_changes_are_written_for_the_editions_of_the_request_list()
        {
            DropTables("btype");
            try
            {
                Exec("create table btype (typeid varchar(50), fullname varchar(50), person varchar(50), LinkPhone varchar(50), Tel varchar(50), Address varchar(50), Updatetag int); insert into btype (typeid, fullname) values ('B29', '旧店')");
                Exec("create procedure Gp_XW_BaseUpdateTag @type varchar(5), @TG int output as set @TG = 1");
                Exec("insert into Belrator_UpdateCustomer (Btypeid, loginid, BtypeName, NewAddress, Checkzt, Uploadzt) values ('B29', 'u01', '新店', '新地址', '1', '0')");
                Assert.True(new IxmeRio.Belrator_UpdateCustomer().UpdateBtype("FoodTop64", "u01"));
                Assert.Equal("新店|新地址", Rows("select fullname + '|' + Address a from btype").Rows[0]["a"]);
                Assert.Equal(new[] { "1" }, Col(Rows("select Uploadzt from Belrator_UpdateCustomer where Btypeid='B29'"), "Uploadzt"));
            }
            finally { DropTables("btype"); Exec("drop procedure Gp_XW_BaseUpdateTag"); }
        }

        [Fact]
        public void Customers_missing_from_the_mirror_are_listed_for_the_editions_of_the_stock_report()
        {
            DropTables("btype");
            try
            {
                Exec("create table btype (TypeID varchar(50), ParID varchar(50), Leveal int, Sonnum int, Soncount int, UserCode varchar(50), FullName varchar(50), NamePy varchar(50), Name varchar(50), deleted varchar(1)); insert into btype (TypeID, FullName, deleted) values ('B28', '甲店', '0')");
                foreach (string edition in new[] { "CMBV88", "CMBV111PLUSPLUS", "ERPV3II60", "ERPA8Top82" })
                    Assert.Equal(new[] { "B28" }, Col(new LanvaTro.Belrator_StockQuantity().GetInsertData(edition), "TypeID_"));
            }
            finally { DropTables("btype"); }
        }

        [Fact]
        public void ERP_price_table_fills_the_lowest_sale_price_named_by_the_price_type_rebuild()
        {
            string[] erp = { "PType", "BType", "Stock", "Atype", "PriceNameSet", "PType_Units", "PType_Units_Ext", "PType_Price" };
            DropTables(erp);
            try
            {
                foreach (string t in new[] { "PType", "BType", "Stock", "Atype" })
                    Exec("create table " + t + " (TypeID varchar(50), ParID varchar(50), Leveal int, Sonnum int, Soncount int, UserCode varchar(50), FullName varchar(50), Name varchar(50), Standard varchar(50), Type varchar(50), Area varchar(50), UseFulLifeDay int, Comment varchar(50), total int, total00 int, deleted varchar(1))");
                Exec("insert into PType (TypeID, FullName, deleted) values ('00039', '甲品', '0')");
                Exec("create table PriceNameSet (FiledName varchar(50), SetName varchar(50)); create table PType_Units (UnitsId int, FullName varchar(50)); create table PType_Units_Ext (PtypeID varchar(50), UnitsId int, Rate int, IsDefaultUnit varchar(1))");
                Exec("insert into PType_Units values (1, '箱'); insert into PType_Units_Ext values ('00039', 1, 12, '1')");
                string[] prices = Enumerable.Range(1, 5).Select(i => "PreBuyPrice" + i).Concat(Enumerable.Range(1, 10).Select(i => "PreSalePrice" + i)).Concat(new[] { "TopBuyPrice", "RetailPrice", "TopSalePrice", "LowSalePrice" }).ToArray();
                Exec("create table PType_Price (PTypeID varchar(50), " + string.Join(", ", prices.Select(c => c + " decimal(10,2)")) + "); insert into PType_Price (PTypeID, LowSalePrice) values ('00039', 2.5)");
                Assert.True(LanvaTro.分销.ERPV3II90.Belrator_PriceType_ERPV3II90("ERPV3IITop90"));
                Assert.True(LanvaTro.分销.ERPV3II90.Belrator_BasicInfoData_ERPV3II90());
                Assert.Equal(30m, Convert.ToDecimal(Rows("select Price from Belrator_PTypePrice where PTypeID_='00039' and PriceType='88881'").Rows[0]["Price"]));
            }
            finally { DropTables(erp); }
        }
    }
}
