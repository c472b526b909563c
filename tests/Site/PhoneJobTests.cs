using System;
using System.Data;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.Site.SiteDb;

namespace Tests.Site
{
    /// <summary>
    /// One short test per phone job, each through a web method of
    /// EVTAVIA.AndroidWebSevice called in-process on the SQL Server stand-in, with rows of its own.
    /// </summary>
    [Collection("sql")]
    public class PhoneJobTests
    {
        [Fact]
        public void GetDateTime_behind_the_gate_gives_the_server_time()
        {
            JToken t = Parse(Service().GetDateTime(Req(new { })));
            Assert.StartsWith(Today, (string)t["DateTime"]);
        }

        [Fact]
        public void Login_and_LogUpdatePwd_check_the_user_row()
        {
            var s = Service();
            Exec("insert into Belrator_User (SysType, LoginID, LoginName, PassWord) values (1, 'li', N'李四', 'old')");
            Assert.Equal("{\"success\":\"True\"}", s.Login(Req(new { LoginID = "li", PassWord = "old" })));
            Assert.Equal("{\"success\":\"False\"}", s.Login(Req(new { LoginID = "li", PassWord = "bad" })));
            Assert.Equal("{\"success\":\"True\"}", s.LogUpdatePwd(Req(new { LoginID = "li", OldPassWord = "old", NewPassWord = "new" })));
            Assert.Equal("{\"success\":\"True\"}", s.Login(Req(new { LoginID = "li", PassWord = "new" })));
        }

        [Fact]
        public void GetSaleTopDataList_ranks_todays_sales_by_amount()
        {
            var s = Service();
            SaleTables();
            JArray a = (JArray)Parse(s.GetSaleTopDataList(Req(new { STypeID_ = "", Cmode = "1", ETypeID_ = "", SortID = "", DateType = "Day" })));
            Assert.Equal(2, a.Count);
            Assert.Equal("P02", (string)a[0]["UserCode"]);
            Assert.Equal(8m, (decimal)a[0]["Qty"]);
            Assert.Equal(40m, (decimal)a[0]["Total"]);
            Assert.Equal(20m, (decimal)a[1]["Total"]);
            // by customer: each row carries the unit of the goods sold
            Exec("update PType set Unit1=N'瓶' where TypeID='00001'");
            JArray b = (JArray)Parse(s.GetBTypeSaleReport(Req(new { SortID = "0", STypeID_ = "", BeginDate = Today, EndDate = Today, KTypeID_ = "", PTypeID_ = "00001", ETypeID_ = "", BTypeID_ = "", DTypeID_ = "", CountNub = "1", NotZero = 1, ClassLinear = 0 })));
            Assert.Equal("瓶", (string)b.Single(t => (string)t["BTypeCode"] == "C01")["Unit"]);
            // by product: the total margin rate is the rate of the summed figures, not the sum of the row rates
            JArray p = (JArray)Parse(s.GetPTypeSaleReport(Req(new { SortID = "0", STypeID_ = "", BeginDate = Today, EndDate = Today, KTypeID_ = "", PTypeID_ = "", ETypeID_ = "", BTypeID_ = "", DTypeID_ = "", CountNub = "1", NotZero = 1, ClassLinear = 0 })));
            Assert.Equal(2, p.Count);
            Assert.Equal(double.Parse((string)p[0]["SumMTotal"]) * 100 / double.Parse((string)p[0]["SumTotal"]), double.Parse((string)p[0]["SumMlRate"]), 4);
            // today's phone bill, with its lines as UpLoadBelratorBillServer writes them (PDAQty, PDADistPrice)
            Need("Belrator_Billindex", "Belrator_Billindex_List");
            Exec("insert into Belrator_Billindex (BillNumberID, LoginID, BillDate, BillType, BTypeID_, DlySumTotal, State) values ('UP-1', 'zhang', '" + Today + " 09:00', 'Sale', '00001', 36, 3)",
                "insert into Belrator_Billindex_List (BillNumberID, PTypeID_, UintRate, PDAQty, PDAPrice, PDADistPrice, CostPrice) values ('UP-1', '00002', 1, 3, 12, 12, 10)");
            JToken day = Parse(s.GetDaySalePTypeList(Req(new { STypeID_ = "", KTypeID_ = "", BillDate = Today, DataType = "", CountNub = "1" })))[0];
            Assert.Equal(new[] { "3", "36" }, new[] { (string)day["BaseQty"], decimal.Parse((string)day["Total"]).ToString("0.##") });
            JToken cus = Parse(s.GetDaySaleBTypeList(Req(new { STypeID_ = "", KTypeID_ = "", BillDate = Today, CountNub = "1" })))[0];
            Assert.Equal(new[] { "36", "30" }, new[] { decimal.Parse((string)cus["SaleTotal"]).ToString("0.##"), decimal.Parse((string)cus["CostTotal"]).ToString("0.##") });
        }

        /// <summary>
        /// The ERP tables of the test account set, wide enough for the reports: goods, customers/suppliers, employees,
        /// stores, accounts; today's bills (two sales, a sale return, a draft sale, a purchase, a fee), stock and serials.
        /// The base tables carry both the common column names and the HHII ones (PTypeID/pFullName, BTypeID/BFullName, ETypeID, KTypeID, ATypeID, DTypeID...).
        /// </summary>
        internal static void SaleTables()
        {
            lock (typeof(PhoneJobTests))
            {
                if (Convert.ToInt32(Db.GetFirstCell("select count(*) from sysobjects where name='SaleBill'")) != 0) return;
                const string baseCols = "TypeID varchar(50), ParID varchar(50) default '00000', Leveal int default 1, sonnum int default 0, soncount int default 0, UserCode varchar(50), FullName nvarchar(100), NamePy varchar(50) default '', Standard nvarchar(50) default '', Type nvarchar(50) default '', Unit1 nvarchar(20) default '', Unit2 nvarchar(20) default '', Entrycode varchar(50) default '', Preprice4 decimal(18,4) default 0, UnitRate1 decimal(18,4) default 1, Area nvarchar(50) default '', TelAndAddress nvarchar(100) default '', Person nvarchar(50) default '', Comment nvarchar(100) default '', deleted int default 0";
                foreach (string[] t in new[] { new[] { "Employee", "E" }, new[] { "Stock", "K" }, new[] { "AType", "A" }, new[] { "Department", "D" }, new[] { "SType", "" } })
                    Exec("create table " + t[0] + " (" + baseCols + (t[1] == "" ? "" : string.Format(", {0}TypeID varchar(50), {0}UserCode varchar(50), {0}FullName nvarchar(100), {0}sonnum int default 0", t[1])) + ")");
                Exec("create table PType (" + baseCols + ", PTypeID varchar(50), pFullName nvarchar(100), pUserCode varchar(50), psonnum int default 0, pnamepy varchar(50) default '', BarCode varchar(50) default '', pComment nvarchar(100) default '')",
                    "create table BType (" + baseCols + ", BTypeID varchar(50), BFullName nvarchar(100), BUserCode varchar(50), Bsonnum int default 0, Telandaddress2 nvarchar(10) default '', MoPhone varchar(50) default '')",
                    "create table BillIndex (BillNumberId int, BillDate datetime, BillCode varchar(50), BillType int, btypeid varchar(50) default '', etypeid varchar(50) default '', ktypeid varchar(50) default '', ktypeid2 varchar(50) default '', DTypeId varchar(50) default '', Stypeid varchar(50) default '', atypeid varchar(50) default '', checke varchar(50) default '', VipCardID varchar(50) default '', checkTime datetime, IfAudit int default 0, Assessor varchar(50) default '', Audit_explain nvarchar(100) default '', draft int default 0, RedWord int default 0, Comment nvarchar(100) default '', explain nvarchar(100) default '', totalmoney decimal(18,4) default 0, totalqty decimal(18,4) default 0, preferencemoney decimal(18,4) default 0, CompleteTotal decimal(18,4) default 0)",
                    "create table SaleBill (BillNumberId int, ID int, PtypeId varchar(50), KTypeID varchar(50), UnitRate decimal(18,4) default 1, Qty decimal(18,4), TaxTotal decimal(18,4), costprice decimal(18,4) default 0, SalePrice decimal(18,4) default 0, DiscountPrice decimal(18,4) default 0, discount decimal(18,4) default 1, comment nvarchar(100) default '', Serial varchar(50) default '', GoodsNumber varchar(50) default '', ProduceDate varchar(20) default '', ValidDate varchar(20) default '', GoodsOrder int default 0, UnitID int default 0, CompleteQTY decimal(18,4) default 0)",
                    "create table BuyBill (BillNumberId int, ID int, PtypeId varchar(50), KTypeID varchar(50), UnitRate decimal(18,4) default 1, Qty decimal(18,4), TaxTotal decimal(18,4), costprice decimal(18,4) default 0, SalePrice decimal(18,4) default 0, DiscountPrice decimal(18,4) default 0, discount decimal(18,4) default 1, comment nvarchar(100) default '', Serial varchar(50) default '', GoodsNumber varchar(50) default '', ProduceDate varchar(20) default '', ValidDate varchar(20) default '', GoodsOrder int default 0, UnitID int default 0, CompleteQTY decimal(18,4) default 0)",
                    "create table PayBill (BillNumberId int, AtypeId varchar(50), total decimal(18,4))",
                    "create table GoodsStocks (PTypeID varchar(50), KTypeID varchar(50), Qty decimal(18,4), Total decimal(18,4))",
                    "create table SerialNumberStock (KtypeID varchar(50), PtypeID varchar(50), Serial varchar(50), InKtypeTime datetime, Comment nvarchar(100) default '')",
                    "insert into PType (TypeID, UserCode, FullName, PTypeID, pUserCode, pFullName) values ('00001', 'P01', N'矿泉水', '00001', 'P01', N'矿泉水')",
                    "insert into PType (TypeID, UserCode, FullName, PTypeID, pUserCode, pFullName) values ('00002', 'P02', N'方便面', '00002', 'P02', N'方便面')",
                    "insert into BType (TypeID, UserCode, FullName, BTypeID, BUserCode, BFullName) values ('00001', 'C01', N'客户一', '00001', 'C01', N'客户一')",
                    "insert into BType (TypeID, UserCode, FullName, BTypeID, BUserCode, BFullName) values ('00002', 'S01', N'供应商一', '00002', 'S01', N'供应商一')",
                    "insert into Employee (TypeID, UserCode, FullName, ETypeID, EUserCode, EFullName) values ('00001', 'E01', N'张三', '00001', 'E01', N'张三')",
                    "insert into Stock (TypeID, UserCode, FullName, KTypeID, KUserCode, KFullName) values ('00001', 'K01', N'总仓', '00001', 'K01', N'总仓')",
                    "insert into AType (TypeID, UserCode, FullName, ATypeID, AUserCode, AFullName) values ('00001', 'A01', N'差旅费', '00001', 'A01', N'差旅费')",
                    "insert into GoodsStocks values ('00001', '00001', 50, 100)",
                    "insert into GoodsStocks values ('00002', '00001', 20, 60)",
                    "insert into SerialNumberStock (KtypeID, PtypeID, Serial, InKtypeTime) values ('00001', '00001', 'SN001', '" + Today + "')");
                string[] bills = { "1,'XS-1',11,'00001',0", "2,'XS-2',11,'00001',0", "3,'XT-1',45,'00001',0", "4,'XS-3',11,'00001',1", "5,'JH-1',34,'00002',0", "6,'FY-1',36,'00001',0" };
                foreach (string b in bills)
                {
                    string[] v = b.Split(',');
                    Exec("insert into BillIndex (BillNumberId, BillCode, BillType, btypeid, draft, BillDate, etypeid, ktypeid) values (" + v[0] + "," + v[1] + "," + v[2] + "," + v[3] + "," + v[4] + ",'" + Today + "','00001','00001')");
                }
                Exec("insert into SaleBill (BillNumberId, ID, PtypeId, KTypeID, Qty, TaxTotal, costprice, SalePrice) values (1, 1, '00001', '00001', 10, 20, 1, 2)",
                    "insert into SaleBill (BillNumberId, ID, PtypeId, KTypeID, Qty, TaxTotal, costprice, SalePrice) values (1, 2, '00002', '00001', 5, 25, 3, 5)",
                    "insert into SaleBill (BillNumberId, ID, PtypeId, KTypeID, Qty, TaxTotal, costprice, SalePrice) values (2, 1, '00002', '00001', 4, 20, 3, 5)",
                    "insert into SaleBill (BillNumberId, ID, PtypeId, KTypeID, Qty, TaxTotal, costprice, SalePrice) values (3, 1, '00002', '00001', 1, 5, 3, 5)",
                    "insert into SaleBill (BillNumberId, ID, PtypeId, KTypeID, Qty, TaxTotal, costprice, SalePrice) values (4, 1, '00001', '00001', 100, 200, 1, 2)",
                    "insert into BuyBill (BillNumberId, ID, PtypeId, KTypeID, Qty, TaxTotal, SalePrice) values (5, 1, '00001', '00001', 30, 30, 1)",
                    "insert into PayBill values (6, '00001', 88)");
            }
        }

        [Fact]
        public void AddPtypeCollection_then_GetPtypeCollection_lists_the_favourites()
        {
            var s = Service();
            SaleTables();
            Need("Belrator_PtypeCollection");
            Assert.True(s.AddPtypeCollection(Req(new { LoginId = "zhang", PTypeIDList = new[] { "00001", "00002" } })));
            JArray a = (JArray)Parse(s.GetPtypeCollection(Req(new { LoginId = "zhang" })));
            Assert.Equal(new[] { "矿泉水", "方便面" }, a.Select(t => (string)t["fullname"]).OrderByDescending(n => n == "矿泉水").ToArray());
            // a good's barcode is found in the column the insert wrote (BarCode for HHII)
            Exec("update PType set BarCode='6901234' where TypeID='00002'");
            JArray g = (JArray)Parse(s.GetPTypeInfoList(Req(new { Condition = "6901234", ParID = "", KTypeID = "", CountNub = "1" })));
            Assert.Equal("6901234", (string)g.Single()["BarCode"]);
        }

        [Fact]
        public void InsertBTypeNote_then_LookBTypeNote_shows_the_memo()
        {
            var s = Service();
            Need("Belrator_BTypeNote");
            SaleTables();
            string r = s.InsertBTypeNote(Req(new { BTypeID_ = "00001", Content = "回访客户", Comment = "" }));
            Assert.Equal("true", r);
            JArray a = (JArray)Parse(s.LookBTypeNote(Req(new { UserID = "zhang", BTypeID_ = "00001", BeginDate = Today, EndDate = Today, State = "" })));
            Assert.Equal("回访客户", (string)a[0]["Content"]);
            Assert.Equal("1", (string)a[0]["State"]);
            Assert.Equal("客户一", (string)a[0]["BTypeName"]);
        }

        [Fact]
        public void AddPlan_then_GetPlan_returns_it()
        {
            var s = Service();
            Need("Belrator_Plan");
            Assert.Equal("true", s.AddPlan(Req(new { LoginName = "张三", DepartmentID = "D1", DepartmentName = "", Theme = "拜访", Content = "带样品", CustomerID = "00001", CustomerName = "客户一", obligate = "", obligate1 = "" })));
            JArray a = (JArray)Parse(s.GetPlan(Req(new { BeginDate = Today, EndDate = Today, CustomerID = "" })));
            Assert.Equal("带样品", (string)a.Single()["Content"]);
            Assert.Equal("zhang", (string)a[0]["EmployeeID"]);
            // a daily log is stamped with the 24-hour time
            Need("Belrator_Daily");
            Assert.Equal("true", s.AddDaily(Req(new { LoginName = "张三", DepartmentID = "D1", DepartmentName = "", Theme = "日志", PlanTime = Today, Content = "走访", CustomerID = "", CustomerName = "", obligate = "", obligate1 = "" })));
            DateTime stamped = DateTime.Parse(Query("select [Time] from Belrator_Daily where Content=N'走访'").Rows[0][0].ToString());
            Assert.True(Math.Abs((stamped - DateTime.Now).TotalMinutes) < 2, stamped.ToString());
        }

        [Fact]
        public void Pigeon_binds_the_device_for_push()
        {
            var s = Service();
            Need("Belrator_DevicePigeon");
            string r = s.Pigeon(Req(new { Imie = "IMEI1", AccessId = "A", SecretKey = "S", DeviceToken = "T1", LoginName = "张三", Tag = "" }));
            Assert.Equal("{\"success\":\"True\"}", r);
            Assert.Equal("T1", Query("select DeviceToken from Belrator_DevicePigeon where LoginId='zhang'").Rows[0][0].ToString().Trim());
        }

        [Fact]
        public void GetEmployeeList_lists_the_employees()
        {
            var s = Service();
            Need("Belrator_Employee");
            Exec("insert into Belrator_Employee (TypeID_, ParID, UserCode, FullName) values ('00001', '00000', 'E01', N'张三')");
            JArray a = (JArray)Parse(s.GetEmployeeList(Req(new { Parid = "00000", CountNub = "1" })));
            Assert.Equal("E01", (string)a.Single()["UserCode"]);
            Assert.Equal("张三", (string)a[0]["FullName"]);
        }

        [Fact]
        public void GetPtypeImages_returns_the_goods_picture()
        {
            var s = Service();
            Need("Belrator_PtypeImage");
            Db.Write("insert into Belrator_PtypeImage (PtypeID_, NubCount, Image) values ('00001', '1', @image)", new byte[] { 1, 2, 3 });
            JArray a = (JArray)Parse(s.GetPtypeImages(Req(new { CountNub = "1", PTypeID_ = "00001" })));
            Assert.Equal("00001", (string)a[0]["PTypeID_"]);
            Assert.Equal(Convert.ToBase64String(new byte[] { 1, 2, 3 }), (string)a[0]["Image"]);
        }

        [Fact]
        public void GetBillCodeFromGrasp_numbers_a_bill_and_the_PDA_posts_by_bill_id()
        {
            var s = Service();
            SaleTables();
            // today holds three bills of the request's BillType 11 (XS-1..XS-3), none of type nWork
            JArray a = (JArray)Parse(s.GetBillCodeFromGrasp(Req(new { nWork = "1", BillType = "11", BillDate = Today, oldBillCode = "" })));
            Assert.Equal("1", (string)a[0]["ReturnType"]);
            Assert.Equal(Today.Replace("-", "") + "-0004", (string)a[0]["ReturnValue"]);
            Need("Belrator_Billindex", "Belrator_Billindex_List");
            Exec("insert into Belrator_Billindex (BillNumberID, BillCode, BillType, State) values ('PDA-7', 'XS-9', 'Sale', 3)");
            Assert.Contains("\"Success\":\"1\"", s.GraspBillDlyAccount(Req(new { BillID = "PDA-7", BillType = "Sale", BillTypeID = "11" })));
        }

        [Fact]
        public void GetBillDateorPerson_reads_a_bill_head()
        {
            var s = Service();
            SaleTables();
            Exec("update BillIndex set IfAudit=1, Assessor='00001', checkTime='" + Today + " 10:30:00', Audit_explain=N'同意' where BillNumberId=2");
            JArray a = (JArray)Parse(s.GetBillDateorPerson(Req(new { STypeID_ = "", ETypeID_ = "", NBillID = "2", BillTypeID = "11" })));
            Assert.Equal("审核通过", (string)a[0]["Audstate"]);
            Assert.Equal("张三", (string)a[0]["EFullName"]);
            Assert.Equal("同意", (string)a[0]["AuditReson"]);
            Assert.StartsWith(Today + " 10:30", (string)a[0]["BillDate"]);
            // the phone's text '0' matches the int IfAudit 0 of the draft XS-3, as SQL Server converts it
            JArray d = (JArray)Parse(s.GetNoApproved(Req(new { STypeID_ = "", ETypeID_ = "00001", BeginDate = Today, EndDate = Today, BillCode = "", BillTypeID = "", Comment = "", IfAudit = "0" })));
            Assert.Equal("XS-3", (string)d.Single()["BillCode"]);
            // AudType on the BLL's scale: not yet reviewed is 待审核, passed (IfAudit 1) is 审核完成
            Assert.Equal("待审核", (string)d.Single()["AudType"]);
            Need("create table Belrator_UserLimit (Num bigint identity(1,1), TypeID_ varchar(120) default '', LimitType nvarchar(120) default '', LimitValue int default 0)");
            JArray p = (JArray)Parse(s.GetApproved(Req(new { STypeID_ = "", ETypeID_ = "00001", BeginDate = Today, EndDate = Today, BillCode = "", BillTypeID = "", Comment = "", IfAudit = "1" })));
            Assert.Equal("审核完成", (string)p.Single()["AudType"]);
        }

        [Fact]
        public void GetBusinessBillReport_reads_the_bill()
        {
            var s = Service();
            SaleTables();
            JArray a = (JArray)Parse(s.GetBusinessBillReport(Req(new { SortID = "0", IsBusiness = "1", BillTypeID = "11", BillNumberID = "1" })));
            Assert.Equal("XS-1", (string)a[0]["BillCode"]);
            Assert.Equal("客户一", (string)a[0]["BTypeName"]);
            Assert.Equal("总仓", (string)a[0]["KTypeName"]);
        }

        [Fact]
        public void GetStockReport_lists_the_stock()
        {
            var s = Service();
            SaleTables();
            JArray a = (JArray)Parse(s.GetStockReport(Req(new { SortID = "0", KTypeID_ = "", PTypeID_ = "", CountNub = "1", STypeID_ = "", classLinear = "0", NotZero = "0" })));
            Assert.Equal(2, a.Count);
            Assert.Equal("P01", (string)a[0]["UserCode"]);
            Assert.Equal(50m, (decimal)a[0]["Qty"]);
            Assert.Equal(100m, (decimal)a[0]["Total"]);
            Assert.Equal(160m, (decimal)a[1]["SumTotal"]);
        }

        [Fact]
        public void GetProcurementSupplierStat_sums_purchases_by_supplier()
        {
            var s = Service();
            SaleTables();
            JArray a = (JArray)Parse(s.GetProcurementSupplierStat(Req(new { beginDate = Today, EndDate = Today, PTypeID_ = "", BTypeID_ = "", ETypeID_ = "", KTypeID_ = "", DTypeID_ = "", STypeID_ = "", CountNub = "1", NotZero = "0" })));
            JToken supplier = a.First(t => (string)t["UserCode"] == "S01");
            Assert.Equal(30m, (decimal)supplier["Qty"]);
            Assert.Equal(30m, (decimal)supplier["Total"]);
            Assert.Equal(0m, (decimal)a.First(t => (string)t["UserCode"] == "C01")["Total"]);
        }

        [Fact]
        public void GetCostReport_sums_the_costs()
        {
            var s = Service();
            SaleTables();
            JArray a = (JArray)Parse(s.GetCostReport(Req(new { STypeID_ = "", BeginDate = Today, EndDate = Today, ETypeID_ = "", ATypeID_ = "", CountNub = "1", NotZero = "0", HasDraft = "0" })));
            Assert.Equal("差旅费", (string)a[0]["ATypeName"]);
            Assert.Equal(88m, (decimal)a[0]["Total"]);
        }

        [Fact]
        public void GetSerial_finds_a_serial_number()
        {
            var s = Service();
            SaleTables();
            JArray a = (JArray)Parse(s.GetSerial(Req(new { STypeID_ = "", KTypeID_ = "", Serial = "SN001" })));
            Assert.Equal("00001", (string)a.Single()["PTypeID_"]);
            Assert.Empty((JArray)Parse(s.GetSerial(Req(new { STypeID_ = "", KTypeID_ = "", Serial = "SN404" }))));
        }

        [Fact]
        public void GetVipCardBirthday_lists_members_with_a_birthday()
        {
            var s = Service();
            SaleTables();
            Need("create table nVipCardType (TypeID varchar(50), FullName nvarchar(50), Discount decimal(18,4) default 1)",
                "create table nVipCardSign (VipCardID int identity(1,1), VipCardCode varchar(50), VipCardName nvarchar(50), VipCardPhone varchar(50), Birthday datetime, CardActivateDate datetime, CardState int default 1, CardTypeID varchar(50), CardholderAddress nvarchar(100) default '', CardholderID varchar(50) default '', CardholderOrganization nvarchar(100) default '', SaveMoney decimal(18,4), LjTotal decimal(18,4), STypeID varchar(50) default '', Deleted int default 0, Comment nvarchar(100) default '', BeginCent decimal(18,4), BeginMoney decimal(18,4), LjJf decimal(18,4), UndoIntegral decimal(18,4))");
            Exec("insert into nVipCardType (TypeID, FullName) values ('01', N'金卡')",
                "insert into nVipCardSign (VipCardCode, VipCardName, VipCardPhone, Birthday, CardActivateDate, CardTypeID, SaveMoney, LjTotal) values ('V001', N'王五', '139', '1990" + Today.Substring(4) + "', '2020-01-01', '01', 100, 500)",
                "insert into nVipCardSign (VipCardCode, VipCardName, VipCardPhone, Birthday, CardActivateDate, CardTypeID, SaveMoney, LjTotal) values ('V002', N'赵六', '138', '1990-01-01', '2020-01-01', '01', 0, 0)");
            string r = s.GetVipCardBirthday(Req(new { STypeID_ = "", BeginDate = Today, EndDate = Today, CountNub = "1" }));
            JArray a = (JArray)Parse(r);
            Assert.Single(a);
            Assert.Equal("V001", (string)a[0]["VipCardCode"]);
            // a card opened from the phone is listed as in use (1 启用)
            Assert.Equal("\"true\"", s.InsertVipCard(DbName, Edition, Req(new { VipCardCode = "V003", VipCardName = "孙七", VipCardPhone = "137", Birthday = "1990-01-02", CardTypeID = "01", STypeID_ = "", UserID = "zhang" }), CodeWord));
            JArray c = (JArray)Parse(s.GetVipCard(Req(new { VipCardCode = "V003", VipCardName = "", VipCardPhone = "", BeginDate = "", EndDate = "", STypeID_ = "", CardType = "", CardZT = "", CountNub = "1" })));
            Assert.Equal("启用", (string)c.Single()["CardStateName"]);
            // a recharge with a wrong code word is refused and the card keeps its balance
            Assert.Equal("\"error\"", s.VipCardRecharge(Req(new { CardNO = "V001", ETypeID_ = "", STypeID_ = "", PayAtypeID_ = "", PayMoney = "50", Preferential = "0", Comment = "", BillCode = "", CodeWord = "bad" })));
            Assert.Equal(100m, Convert.ToDecimal(Query("select SaveMoney from nVipCardSign where VipCardCode='V001'").Rows[0][0]));
        }

        [Fact]
        public void GetSignTotalData_counts_the_sign_ins()
        {
            var s = Service();
            Need("Belrator_Signing");
            Exec("insert into Belrator_Signing (EmployeeID, EmployeeName, BtypeID, Time, Address) values ('zhang', N'张三', '00001', '" + Today + " 09:00:00', N'门店')");
            JArray a = (JArray)Parse(s.GetSignTotalData(Req(new { BeginDate = Today, EndDate = Today, UserID = "zhang", btypeID_ = "", CountNub = "1" })));
            Assert.Equal("zhang", (string)a[0]["EmployeeID"]);
            Assert.Equal(1, (int)a[0]["SignCount"]);
        }

        [Fact]
        public void GetBTypeVisitList_lists_customers_to_visit()
        {
            var s = Service();
            Need("Belrator_Signing", "Belrator_EmBaiCusPlan", "Belrator_EmBaiCusPlan_list", "Belrator_Customer", "Belrator_BtypeLode", "Belrator_Latitude", "Belrator_BTypeExtendInfo", "Belrator_BTypeClass");
            string added = s.AddBTypeVisit(Req(new { BillDate = Today, EndDate = Today, UserID = "zhang", UserName = "张三", BillNumberID = "", IsHighModle = "0",
                Visitplan = new[] { new { BTypeID = "00001", BTypeName = "客户一", Comment = "", LodeID = "", Sort = "1" } } }));
            Assert.Contains("\"Success\":\"1\"", added);
            JArray a = (JArray)Parse(s.GetBTypeVisitList(Req(new { ConditionType = "0", Condition = "", CountNub = "1" })));
            Assert.Equal("00001", (string)a[0]["BTypeID"]);
            Assert.Equal("2", (string)a[0]["State"]);
            // another salesman's new plan (no plan id either) gets its own id and leaves zhang's plan standing
            Assert.Equal("1", s.VisitPlan(Req(new { LoginID = "li", LoginName = "李四", BillDate = Today, BillNumberID = "", Name = "", Comment = "", VisitPlan = new[] { new { BtypeID = "00002", BtypeName = "客户二", Comment = "" } } })));
            Assert.Equal("00001", (string)((JArray)Parse(s.GetBTypeVisitList(Req(new { ConditionType = "0", Condition = "", CountNub = "1" }))))[0]["BTypeID"]);
        }

        [Fact]
        public void SubmitKaoQinSay_then_GetUserKaoQinList()
        {
            var s = Service();
            Need("Belrator_UserKaoQin", "Belrator_UserKaoQinTime");
            Exec("insert into Belrator_UserKaoQin (LoginID, Date, SignType, SignTimer) values ('zhang', '" + Today + "', 1, '08:58')");
            string r = s.SubmitKaoQinSay(Req(new { SignType = "1", SignID = "1", Date = Today, Say = "堵车", TeamID = "", TimeID = "" }));
            Assert.Contains("\"Success\":\"1\"", r);
            string l = s.GetUserKaoQinList(Req(new { BeginDate = Today, EndDate = Today, UseID = "zhang", State = "", OneSelf = "1", TeamID = "", CountNub = "1" }));
            Assert.Contains("堵车", l);
        }

        [Fact]
        public void AddNewBtype_and_GetGoodsNumberTrack_answer_error_without_the_code_word()
        {
            var s = Service();
            SaleTables();
            Need("Belrator_Customer", "Belrator_BTypeExtendInfo", "create table Belrator_NewBTypeReport (Num int identity(1,1), LoginID nvarchar(100) default '', BillDate nvarchar(100) default '', BTypeID nvarchar(100) default '', BTypeCode nvarchar(200) default '', BTypeName nvarchar(500) default '', Comment nvarchar(500) default '')");
            Assert.Equal("error", s.AddNewBtype(Req(new { ParID = "", BTypeCode = "C09", BTypeName = "无码客户", Image1 = "", Image2 = "", Image3 = "", CodeWord = "bad" })));
            Assert.Equal(0, Query("select * from BType where BFullName=N'无码客户'").Rows.Count);
            string id = s.AddNewBtype(Req(new { ParID = "", BTypeCode = "C10", BTypeName = "新客户", Image1 = "", Image2 = "", Image3 = "" }));
            Assert.Equal("新客户", Query("select BFullName from BType where BTypeID='" + id + "'").Rows[0][0].ToString());
            // the batch of the purchase JH-1
            Exec("alter table SaleBill add jobnumber varchar(50) default '', OutFactoryDate varchar(20) default ''",
                "alter table BuyBill add jobnumber varchar(50) default '', OutFactoryDate varchar(20) default ''",
                "update BuyBill set jobnumber='B001' where BillNumberId=5");
            Assert.Equal("error", s.GetGoodsNumberTrack(Req(new { KTypeID_ = "", PTypeID_ = "", JobNumber = "B001", BeginDate = Today, EndDate = Today, CodeWord = "bad" })));
            JArray a = (JArray)Parse(s.GetGoodsNumberTrack(Req(new { KTypeID_ = "", PTypeID_ = "", JobNumber = "B001", BeginDate = Today, EndDate = Today })));
            Assert.Equal("JH-1", (string)a.Single()["BillCode"]);
        }

        [Fact]
        public void GetImages_GetReview_GetAudit_answer_only_with_the_code_word()
        {
            var s = Service();
            SaleTables();
            Need("Belrator_PtypeImage");
            Db.Write("insert into Belrator_PtypeImage (PtypeID_, NubCount, Image) values ('00009', '1', @image)", new byte[] { 4, 5, 6 });
            Exec("insert into BillIndex (BillNumberId, BillCode, BillType, BillDate) values (9, 'XS-9', 11, '2020-01-01')");
            object review = new { STypeID_ = "", ETypeID_ = "00001", NBillID = "9", AudStat = "1", AudExplain = "同意", BillIndexType = "11", strReturnBillCode = "XS-9" };
            object audit = new { STypeID_ = "", ETypeID_ = "00001", BillNumberId = "9", BillIndexType = "11" };
            Func<object, string> wrong = o => { JObject j = JObject.Parse(Req(o)); j["CodeWord"] = "x"; return j.ToString(); };
            Assert.Equal("", s.GetImages(wrong(new { PtypeID_ = "00009" })));
            Assert.Equal("", s.GetReview(wrong(review)));
            Assert.Equal("", s.GetAudit(wrong(audit)));
            Assert.Equal("0", Query("select IfAudit from BillIndex where BillNumberId=9").Rows[0][0].ToString());
            Assert.Equal("\"BAUG\"", s.GetImages(Req(new { PtypeID_ = "00009" })));
            // a failed review (no such bill) or a bill not yet approved answers "FAI"
            JObject none = JObject.Parse(Req(review)); none["NBillID"] = "99";
            Assert.Equal("FAI", s.GetReview(none.ToString()));
            Assert.Equal("FAI", s.GetAudit(Req(audit)));
            Assert.Equal("SUC", s.GetReview(Req(review)));
            Assert.Equal("SUC", s.GetAudit(Req(audit)));
            Assert.Equal("1", Query("select IfAudit from BillIndex where BillNumberId=9").Rows[0][0].ToString());
        }
    }
}
