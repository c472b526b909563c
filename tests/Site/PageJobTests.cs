using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Xunit;

namespace Tests.Site
{
    /// <summary>
    /// One short test per page job, each through the started site: a person logs in through
    /// Login/getLogin, keeps the cookie and opens pages and JSON actions. Each test creates the tables and rows it reads
    /// in the SQL Server stand-in (the account set ZT001 of SiteFixture).
    /// </summary>
    [Collection("site")]
    public class PageJobTests
    {
        private readonly SiteFixture site;

        public PageJobTests(SiteFixture site)
        {
            this.site = site;
        }

        /// <summary>Creates a table unless it is there already (columns as the manager's install writes them, only those read).</summary>
        private void Table(string name, string columns, string db = "ZT001")
        {
            site.Sql(db, "IF NOT EXISTS (SELECT * FROM sysobjects WHERE id=OBJECT_ID('" + name + "')) CREATE TABLE " + name + " (" + columns + ")");
        }

        [Fact]
        public void LogIn_ListsAccountSets_IssuesTicket_LogOut()
        {
            var b = new Browser();
            Assert.Contains("测试帐套", b.Get("Login/Default"));
            b.Get("Home/Default");
            Assert.Equal(302, b.Status);
            Assert.StartsWith("/Login/Default", b.Location);
            Assert.Contains("登录成功", b.Post("Login/getLogin", "zt", "测试帐套", "username", "张三", "ztcode", "001", "password", "123"));
            b.Get("Home/Default");
            Assert.Equal(200, b.Status);
            b.Get("Login/Cancellation");
            Assert.Equal(302, b.Status);
            b.Get("Home/Default");
            Assert.Equal(302, b.Status);
        }

        [Fact]
        public void Phone_lists_and_checks_the_account_sets_the_manager_keeps_in_the_system_database()
        {
            var b = new Browser();
            Assert.Contains("测试帐套", b.Post("AndroidWebSevice.asmx/GetZTData", "CodeWord", "RalmevelWord"));
            Assert.Contains(">true<", b.Post("AndroidWebSevice.asmx/TestZT", "ZTCode", "001", "DbName", "ZT001"));
            Assert.Contains(">false<", b.Post("AndroidWebSevice.asmx/TestZT", "ZTCode", "999", "DbName", "ZT001"));
        }

        [Fact]
        public void WrongPassword_OrUnknownAccountSet_GivesNoTicket()
        {
            var b = new Browser();
            Assert.Contains("用户名或密码错误", b.Post("Login/getLogin", "username", "张三", "ztcode", "001", "password", "bad"));
            b.Post("Login/getLogin", "username", "张三", "ztcode", "999", "password", "123");
            Assert.NotEqual(200, b.Status);
            b.Get("Home/Default");
            Assert.Equal(302, b.Status);
        }

        [Fact]
        public void Home_PageAndMenuPermission()
        {
            Table("Belrator_UserLimit", "TypeID_ varchar(100), LimitType varchar(100), LimitValue int");
            site.Sql("ZT001", "insert into Belrator_UserLimit(TypeID_,LimitType,LimitValue) values ('00001','W_Visit',1)");
            var b = site.LoggedIn();
            Assert.Contains("7.1.0", b.Get("Home/Default"));
            Assert.Equal("yes", b.Get("Home/Permissions?limit=W_Visit"));
            Assert.Equal("no", b.Get("Home/Permissions?limit=W_Other"));
        }

        [Fact]
        public void Register_ProvincesCities_AndTheRegistrationServerRefuses()
        {
            Table("Belrator_ImieInfo", "Num int IDENTITY(1,1) NOT NULL, RegisterUniqueID nvarchar(3000) DEFAULT '', PCHardWareInfo nvarchar(3000) DEFAULT '', Cusercode nvarchar(3000) DEFAULT '', "
                + "Company nvarchar(3000) DEFAULT '', Sheng nvarchar(3000) DEFAULT '', Shi nvarchar(3000) DEFAULT '', RegisterType nvarchar(600) DEFAULT '', Person nvarchar(3000) DEFAULT '', "
                + "Tel nvarchar(3000) DEFAULT '', Usercount nvarchar(3000) DEFAULT '', Payfor nvarchar(3000) DEFAULT '', banben nvarchar(3000) DEFAULT '', Virtual varchar(1000) default '', IsStop nvarchar(3000) DEFAULT '0'", "RalmevelSystemData");
            var b = site.LoggedIn();
            Assert.Contains("\"河北省\"", b.Get("Register/GetProvincelist"));
            Assert.Contains("保定市", b.Get("Register/GetCitylist?pid=" + Uri.EscapeDataString("河北省")));
            string answer = b.Post("Register/SaveRegSoftware", "usercode", "C01", "userfullname", "测试公司", "person", "李四", "persontel", "139", "zcnum", "5",
                "zctype", "0001000001", "regtype", "1", "province", "河北省", "city", "保定市", "chkObjs", "ERP");
            Assert.Equal("此账户已停用,请联系开发商！", answer);
        }

        /// <summary>The dealer licence row in RalmevelSystemData, where Install.NewCreateDB keeps it (not master); it allows 5 users.</summary>
        private void DealerLicence()
        {
            Table("Belrator_DealersData", "Num int IDENTITY(1,1) NOT NULL, PCHardWareInfo nvarchar(3000) DEFAULT '', FirstStartTime nvarchar(3000) DEFAULT '', RegisterTime nvarchar(1000) DEFAULT '', "
                + "RegisterEndTime nvarchar(700) DEFAULT '', RegisterUsercount nvarchar(500) DEFAULT '', Type nvarchar(500) DEFAULT '', Virtual nvarchar(100) DEFAULT '', IsStop nvarchar(100) DEFAULT ''", "RalmevelSystemData");
            if (site.Sql("RalmevelSystemData", "select count(*) from Belrator_DealersData") == "0")
                site.Sql("RalmevelSystemData", "insert into Belrator_DealersData(PCHardWareInfo,RegisterUsercount) values ('PC1','5')");
        }

        [Fact]
        public void DealerEdition_DateServerIsTheRefusingStandIn()
        {
            var b = site.LoggedIn();
            Assert.Equal("127.0.0.1:" + SiteFixture.RegisterPort, b.Get("DealerEdition/isping"));
            Assert.Equal("Stop", b.Get("DealerEdition/GetDate?url=127.0.0.1:" + SiteFixture.RegisterPort));
            Assert.Contains("石家庄市", b.Get("DealerEdition/GetCitylist?pid=" + Uri.EscapeDataString("河北省")));
            // Device list, abandon/restore and the dealer application read the dealer tables of RalmevelSystemData.
            DealerLicence();
            Table("Belrator_DealersImieInfo", "Num int IDENTITY(1,1) NOT NULL, RegisterUniqueID nvarchar(3000) DEFAULT '', PCHardWareInfo nvarchar(3000) DEFAULT '', Cusercode nvarchar(3000) DEFAULT '', "
                + "Company nvarchar(3000) DEFAULT '', Sheng nvarchar(3000) DEFAULT '', Shi nvarchar(3000) DEFAULT '', RegisterType nvarchar(600) DEFAULT '', Person nvarchar(3000) DEFAULT '', "
                + "Tel nvarchar(3000) DEFAULT '', Usercount nvarchar(3000) DEFAULT '', Payfor nvarchar(3000) DEFAULT '', banben nvarchar(3000) DEFAULT '', IsStop nvarchar(3000) DEFAULT '0', Virtual nvarchar(1000) DEFAULT ''", "RalmevelSystemData");
            site.Sql("RalmevelSystemData", "insert into Belrator_DealersImieInfo(RegisterUniqueID,Company) values ('SN1',N'旧公司')");
            Table("Belrator_DealersRegisterUser", "Num int IDENTITY(1,1), Guid nvarchar(100) DEFAULT '', Loginid nvarchar(500) DEFAULT '', UserName nvarchar(500) DEFAULT '', UsePeople nvarchar(500) DEFAULT '', "
                + "Imie nvarchar(1000) DEFAULT '', PhoneType nvarchar(1000) DEFAULT '', UniqueNum nvarchar(1000) DEFAULT '', PhoneTel nvarchar(1000) DEFAULT '', IsStop nvarchar(3000) DEFAULT '', "
                + "Virtual nvarchar(1000) DEFAULT '', UpID nvarchar(100) DEFAULT '', Deleted nvarchar(100) DEFAULT '', logindate nvarchar(400) DEFAULT ''");
            site.Sql("ZT001", "insert into Belrator_DealersRegisterUser(Guid,Imie,Deleted) values ('g1','860000000000001','0'); insert into Belrator_DealersRegisterUser(Guid,Imie,Deleted) values ('g2','860000000000002','0')");
            Assert.Contains("\"total\":2", b.Get("DealerEdition/GetDealerLoginInfo?username=&telxno=&telnumber=&telno=&pagesize=10&page=0"));
            // Leaving reads jiebangstring as "Guid,id,device,name"; delete "0" abandons, any other restores.
            Assert.Equal("操作成功！", b.Post("DealerEdition/Leaving", "jiebangstring", "g2,u2,860000000000002,李四", "delete", "0"));
            Assert.Equal("操作成功！", b.Post("DealerEdition/Leaving", "jiebangstring", "g2,u2,860000000000002,李四", "delete", "1"));
            Assert.Equal("0", site.Sql("ZT001", "select Deleted from Belrator_DealersRegisterUser where Guid='g2'"));
            // The application is saved; registration then ends before the (refusing) server: "<DES_KEY>" is no DES key.
            Assert.Equal("注册时发生网络错误，请重试！", b.Post("DealerEdition/SaveRegSoftware", "usercode", "C01", "userfullname", "测试公司", "person", "李四", "persontel", "139",
                "zcnum", "5", "zctype", "0001000002", "regtype", "1", "province", "河北省", "city", "保定市", "chkObjs", "ERP"));
            Assert.Equal("测试公司", site.Sql("RalmevelSystemData", "select Company from Belrator_DealersImieInfo where RegisterUniqueID='SN1'"));
            Assert.Contains("SN1", b.Post("DealerEdition/GetDealerRegusers"));
            // With no application yet, 激活 of a first application (0001000001) numbers it and goes on towards the server.
            site.Sql("RalmevelSystemData", "delete from Belrator_DealersImieInfo");
            Assert.Equal("注册时发生网络错误，请重试！", b.Post("DealerEdition/jihuosavedata", "usercode", "C01", "userfullname", "测试公司", "person", "李四", "persontel", "139",
                "zcnum", "5", "zctype", "0001000001", "regtype", "1", "province", "河北省", "city", "保定市", "chkObjs", "ERP"));
        }

        [Fact]
        public void DealerEdition_SystemSettingsListHoldsItsRows()
        {
            Table("Belrator_DealersSysdata", "SysID int, TypeClass nvarchar(100), TypeName varchar(100), FullName nvarchar(100), TypeValues nvarchar(500), Comment nvarchar(100)");
            site.Sql("ZT001", "insert into Belrator_DealersSysdata(SysID,TypeClass,TypeName,FullName,TypeValues,Comment) values (1,N'B系统功能控制','UserPower',N'基本信息授权','1','')");
            string json = site.LoggedIn().Get("DealerEdition/GetDealersSysdata");
            Assert.Contains("\"TypeName\":\"UserPower\"", json);
            Assert.Contains("\"total\":1", json);
            // Re-enabling a dealer user and making a customer one check the licensed user count in RalmevelSystemData.
            DealerLicence();
            Table("Belrator_DealersUser", "Num bigint IDENTITY(1,1), SysType int DEFAULT 0, LoginID varchar(100) DEFAULT '', LoginName nvarchar(60) DEFAULT '', PassWord nvarchar(120) DEFAULT '', "
                + "TypeID_ varchar(120) DEFAULT '', IsStop int DEFAULT 0, Deleted int DEFAULT 0, zalteliotime varchar(100) DEFAULT '', loginset varchar(100) DEFAULT '0', Comment nvarchar(150) DEFAULT '', "
                + "Btypeid nvarchar(1000) DEFAULT '', Btypename varchar(1000) DEFAULT '0', loginuserid varchar(1000) DEFAULT '0'");
            Table("Belrator_DealersUserLimitType", "Sort varchar(120), SortName varchar(120), LimitType nvarchar(120), LimitName nvarchar(120), LimitValue int DEFAULT 0, Comment nvarchar(150), Deleted int DEFAULT 0");
            Table("Belrator_DealersUserLimit", "Num bigint IDENTITY(1,1), TypeID_ varchar(120), Sort varchar(120), SortName varchar(120), LimitType nvarchar(120), LimitName nvarchar(120), LimitValue int DEFAULT 0, zalteliotime varchar(100), Comment nvarchar(150)");
            site.Sql("ZT001", "insert into Belrator_DealersUserLimitType(Sort,SortName,LimitType,LimitName) values ('A',N'业务开单','Sale',N'要货下单')");
            site.Sql("ZT001", "insert into Belrator_DealersUser(LoginID,LoginName,IsStop) values ('d01',N'经销商一',1)");
            Shop_OrderSheetList(); // the customer 0000100009
            var b = site.LoggedIn();
            Assert.Equal("操作成功！", b.Post("DealerEdition/LoginSetAndIsStop", "loginid", "d01", "operation", "isstop", "loginsetorisstop", "0"));
            Assert.Equal("保存成功！", b.Post("DealerEdition/SetDealerUsers", "btypeid", "0000100009:0"));
            // 权限设置 sends the key num of its list (the query's spelling; the table declares Num) as "num:value:user".
            string num = Regex.Match(b.Post("DealerEdition/GetRightsTableList", "LoginID", "0000100009", "parid", "A"), "\"num\":(\\d+)").Groups[1].Value;
            Assert.Equal("保存成功！", b.Post("DealerEdition/UpdateDealerRights", "selval", num + ":1:0000100009"));
            Assert.Equal("1", site.Sql("ZT001", "select LimitValue from Belrator_DealersUserLimit where TypeID_='0000100009'"));
            // 修改 fills each field from the column the update writes it to: empid -> TypeID_ (厂家), salid -> loginuserid (经手人).
            string form = b.Get("DealerEdition/UpdateDealerUserRights?LoginID=0000100009&TypeID_=C01&loginuserid=E01");
            Assert.Contains("name=\"empid\" value=\"C01\"", form);
            Assert.Contains("name=\"salid\" value=\"E01\"", form);
        }

        [Fact]
        public void CommonSelector_SalesmanPicker()
        {
            string json = site.LoggedIn().Get("CommonSelector/GetUserListMore?selType=&nameORcode=&pagesize=10&page=0&strWhere=");
            Assert.Contains("张三", json);
        }

        [Fact]
        public void DailyOffice_Documents_FolderUploadListDownload()
        {
            Table("Belrator_DocumentClass", "Num int IDENTITY(1,1), TypeID varchar(100), ParID varchar(100), Leveal int, Sonnum int, Soncount int, UserCode varchar(100), FullName nvarchar(200), NamePy varchar(200), Deleted int default 0, Comment nvarchar(200), ZalteLioTime varchar(100)");
            Table("Belrator_Document", "Num int IDENTITY(1,1), ClassID varchar(100), LoginID varchar(100), UploadDate varchar(100), FileID varchar(200), FileName nvarchar(200), FileUrl nvarchar(500), FileSize varchar(100), FileType varchar(100), ModifyDate varchar(100), Deleted int default 0, Comment nvarchar(200), ZalteLioTime varchar(100)");
            if (site.Sql("ZT001", "select count(*) from Belrator_DocumentClass") == "0")
                site.Sql("ZT001", "insert into Belrator_DocumentClass(TypeID,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Deleted) values ('00000','',0,0,0,'00000',N'全部分类','qbfl',0)");
            var b = site.LoggedIn();
            Assert.Contains("\"success\":true,\"error\":null", b.PostBody("DailyOffice/createFolderUrl", "{\"newPath\":\"/合同\"}"));
            string up = Encoding.UTF8.GetString(b.Upload("DailyOffice/UploadDocumentFiles", "说明.txt", Encoding.UTF8.GetBytes("hello"), "destination", "/合同"));
            Assert.Contains("\"error\":null", up);
            string list = b.PostBody("DailyOffice/GetDocumentList", "{\"path\":\"/合同\"}");
            Assert.Contains("说明.txt", list);
            string fileid = list.Substring(list.IndexOf("\"fileid\":\"") + 10).Split('"')[0];
            Assert.StartsWith("hello", b.Get("DailyOffice/downloadFileUrl?fileid=" + fileid + "&filename=a.txt"));
            Assert.Contains(":\"hello\"", b.PostBody("DailyOffice/getContentUrl", "{\"fileid\":\"" + fileid + "\"}")); // no NUL padding
            Assert.Equal("合同", site.Sql("ZT001", "select FullName from Belrator_DocumentClass where NamePy='HT'"));
        }

        [Fact]
        public void DailyOffice_PhoneSerialNumbers()
        {
            Table("Belrator_RegisterUser", "Num int IDENTITY(1,1), Guid varchar(100), Loginid varchar(100), UserName nvarchar(100), UsePeople nvarchar(100), Imie varchar(100), PhoneType varchar(100), UniqueNum varchar(100), PhoneTel varchar(100), IsStop varchar(10) default '0', Deleted varchar(10) default '0', logindate varchar(50)");
            site.Sql("ZT001", "insert into Belrator_RegisterUser(Guid,Loginid,UserName,UsePeople,Imie,PhoneType,UniqueNum,PhoneTel) values ('g1','00001',N'张三',N'张三','860000000000001','Android','u1','139')");
            string json = site.LoggedIn().Get("DailyOffice/GetPhoneSerialNNumber");
            Assert.Contains("\"IMIE\":\"860000000000001\"", json); // the key PushManget's 取所选行 reads
            Assert.Contains("\"result\":true", json);
        }

        [Fact]
        public void WeChatAssistant_CompanyAndCustomer_ThroughTheWeChatStandIn()
        {
            Table("Belrator_UserPCInfo", "SysID varchar(50) NOT NULL, Compary varchar(1000) NOT NULL, Industry varchar(50), Area varchar(50), Person varchar(50), Mobile varchar(50), "
                + "PCUrl varchar(50), PCPort varchar(50), Comment varchar(500), virtual varchar(500), WXSerUrl varchar(500)", "RalmevelSystemData");
            Table("Belrator_UserWeChat", "SysID varchar(50) NOT NULL, WeChatID varchar(1000) NOT NULL, LoginID varchar(50), Mobile varchar(50), Person varchar(50), State varchar(50), cfilldt varchar(50), Comment varchar(50)");
            Table("Belrator_WXSend", "SendID varchar(50) NOT NULL, SendName varchar(50), MsgID varchar(50), State varchar(50), Comment varchar(500)");
            Table("Belrator_WXSendDetail", "SysID varchar(50) NOT NULL, SendID varchar(50), UserSysID varchar(50), SendTimer varchar(50), Content varchar(1000), State varchar(50), Comment varchar(500)");
            var b = site.LoggedIn();
            Assert.Equal("保存成功", b.Post("WeChatAssistant/SaveCompanyinformation", "comparyid", "", "userfullname", "测试公司", "person", "李四", "persontel", "139",
                "hangye", "食品", "province", "河北省", "city", "保定市", "PCUrl", "127.0.0.1", "PCPort", "80", "WXSerUrl", "", "comment", ""));
            Assert.Equal("测试公司", site.Sql("RalmevelSystemData", "select Compary from Belrator_UserPCInfo"));
            // Only the super user sets the WeChat server: another user's save keeps the site's setting.
            Assert.Equal("保存成功", b.Post("WeChatAssistant/SaveCompanyinformation", "comparyid", "", "userfullname", "测试公司", "person", "李四", "persontel", "139",
                "hangye", "食品", "province", "河北省", "city", "保定市", "PCUrl", "127.0.0.1", "PCPort", "80", "WXSerUrl", "127.0.0.1:1", "comment", ""));
            Assert.Equal("127.0.0.1:" + SiteFixture.WeChatPort, site.Sql("RalmevelSystemData", "select WXSerUrl from Belrator_UserPCInfo"));
            Assert.Equal("True", b.Post("WeChatAssistant/SaveCustomer", "wxuserid", "", "yzm", "wx0001", "tel", "139", "fullname", "王五", "comment", "", "person", "王五"));
        }

        [Fact]
        public void Shop_OrderSheetList()
        {
            Table("btype", "TypeID varchar(50), ParID varchar(50) default '00000', FullName nvarchar(100), UserCode nvarchar(50), Sonnum int default 0, TelAndAddress nvarchar(200) default '', LinkTel1 varchar(50) default '', Tel1 varchar(50) default '', LinkMan1 nvarchar(50) default '', AreaTypeID varchar(50) default '', deleted int default 0");
            Table("AreaType", "typeId varchar(50), name nvarchar(50)");
            Table("Belrator_HttpBillindex", "Num int IDENTITY(1,1), BillId nvarchar(150), Billhttpname nvarchar(150), BillDate varchar(50), BillArriveDate varchar(50), BTypeid varchar(50), isstop varchar(10) default '0', deleted varchar(10) default '0'");
            site.Sql("ZT001", "insert into btype(TypeID,FullName,UserCode) values ('0000100009',N'九号超市','KH009')");
            site.Sql("ZT001", "insert into Belrator_HttpBillindex(BillId,Billhttpname,BillDate,BillArriveDate,BTypeid) values ('HB1',N'周订单','2026-01-05','2026-01-06','0000100009')");
            string json = site.LoggedIn().Get("Shop/GetHttpBillindex?btypeid=0000100009&date=&endate=&pagesize=10&page=0");
            Assert.Contains("周订单", json);
        }

        [Fact]
        public void Shop_RouteTemplates()
        {
            Table("Belrator_BTypeLodeTemplate", "Num int IDENTITY(1,1), UserCode nvarchar(60), FullName nvarchar(100), Comment nvarchar(100) default '', Deleted int default 0");
            Table("Belrator_BTypeCusLodeTemplate", "Num int IDENTITY(1,1), LodeID nvarchar(100), BTypeID nvarchar(100), Deleted int default 0");
            site.Sql("ZT001", "insert into Belrator_BTypeLodeTemplate(UserCode,FullName) values ('T01',N'西线模板')");
            Assert.Contains("西线模板", site.LoggedIn().Get("Shop/GetBtypeLodeList?pagesize=10&page=0"));
            // 复制线路: 00001's route with one customer; 00002's route is the newest. A copy from a salesman who doesn't
            // own the route copies nothing and attaches no customer to another route.
            RouteTables();
            site.Sql("ZT001", "insert into Belrator_BtypeLode(UserCode,FullName,ETypeId) values ('L21',N'二一线','00001')");
            string line = site.Sql("ZT001", "select max(Num) from Belrator_BtypeLode");
            site.Sql("ZT001", "insert into Belrator_BtypeCusLode(Btypeid,Lodeid,loginid) values ('0000100021','" + line + "','00001');"
                + "insert into Belrator_BtypeLode(UserCode,FullName,ETypeId) values ('L22',N'二二线','00002')");
            var b = site.LoggedIn();
            string attached = "select count(*) from Belrator_BtypeCusLode c join Belrator_BtypeLode l on c.Lodeid=l.Num where l.ETypeId='00002' and c.Btypeid='0000100021'";
            Assert.Equal("复制失败！", b.Post("Shop/CopyeCustomerLodes", "etypeid", "00003", "copy", "00002", "linenums", line));
            Assert.Equal("0", site.Sql("ZT001", attached));
            Assert.Equal("复制成功！", b.Post("Shop/CopyeCustomerLodes", "etypeid", "00001", "copy", "00002", "linenums", line));
            Assert.Equal("1", site.Sql("ZT001", attached + " and l.FullName=N'二一线'"));
        }

        /// <summary>The salesmen's routes and their customers (columns the route pages write).</summary>
        private void RouteTables()
        {
            Table("Belrator_BtypeLode", "Num int IDENTITY(1,1), UserCode nvarchar(60), FullName nvarchar(100), Comment nvarchar(100) default '', ETypeId varchar(100), obligate1 varchar(10) default '', LodeTemplate varchar(100) default '', Date varchar(50) default '', zalteliotime varchar(100) default ''");
            Table("Belrator_BtypeCusLode", "Num int IDENTITY(1,1), Btypeid varchar(100), Lodeid varchar(100), loginid varchar(100), Deleted int default 0, Sort int default 0, MonSignNum varchar(200) default '', zalteliotime varchar(100) default ''");
        }

        [Fact]
        public void Shop_VisitPlanExcel_TemplateImportAndExport()
        {
            Shop_OrderSheetList();
            RouteTables();
            Table("Belrator_EmBaiCusPlan", "Num int IDENTITY(1,1), BillId nvarchar(150), Days int, Name nvarchar(100), ETypeid nvarchar(150), ETypeName nvarchar(100), BillDate varchar(50), EndDate varchar(50), LoginID varchar(100), comment nvarchar(100), deleted varchar(10), isstop varchar(10), obgate1 varchar(10), obgate2 varchar(10), obgate3 varchar(10), obgate4 varchar(10), obgate5 varchar(10), zalteliotime varchar(50)");
            Table("Belrator_EmBaiCusPlan_list", "Num int IDENTITY(1,1), Sort int, Address nvarchar(200), BillId nvarchar(150), Customerid nvarchar(150), CustomerName nvarchar(100), comment nvarchar(100), deleted varchar(10), isstop varchar(10), obgate4 varchar(10), obgate5 varchar(10), zalteliotime varchar(50), Lodeid varchar(100), State int DEFAULT 0, SignID nvarchar(150) DEFAULT ''");
            Table("Belrator_Signing", "Nub int IDENTITY(1,1), EmployeeID varchar(100), Time varchar(100), Address varchar(500), Accuracy varchar(100)");
            site.Sql("ZT001", "insert into Belrator_BtypeLode(UserCode,FullName,ETypeId) values ('L09',N'九号线','00001')");
            string lode = site.Sql("ZT001", "select Num from Belrator_BtypeLode where FullName=N'九号线'");
            site.Sql("ZT001", "insert into Belrator_BtypeCusLode(Btypeid,Lodeid,loginid) values ('0000100009','" + lode + "','00001')");
            var b = site.LoggedIn();
            byte[] template = b.GetBytes("Shop/DownLoadExcel?filename=t.xlsx");
            var wb = new NPOI.XSSF.UserModel.XSSFWorkbook(new MemoryStream(template));
            var sheet = wb.GetSheetAt(0);
            Assert.Equal("拜访日期", sheet.GetRow(0).GetCell(0).StringCellValue);
            // The visit date as Excel keeps a typed date: a number with a date format.
            string day = DateTime.Now.AddDays(3).ToString("yyyy-MM-dd");
            var row = sheet.CreateRow(1);
            var date = row.CreateCell(0);
            date.SetCellValue(DateTime.Now.Date.AddDays(3));
            date.CellStyle = wb.CreateCellStyle();
            date.CellStyle.DataFormat = wb.CreateDataFormat().GetFormat("yyyy-mm-dd");
            string[] values = { "zs", "张三", "KH009", "九号超市", "九号线" };
            for (int i = 0; i < values.Length; i++) row.CreateCell(i + 1).SetCellValue(values[i]);
            var filled = new MemoryStream();
            wb.Write(filled);
            Assert.Equal("Excel导入成功！", Encoding.UTF8.GetString(b.Upload("Shop/CallPlanningExcel", "plan.xlsx", filled.ToArray())));
            Assert.Equal("九号超市", site.Sql("ZT001", "select l.CustomerName from Belrator_EmBaiCusPlan p join Belrator_EmBaiCusPlan_list l on l.BillId=p.BillId where p.BillDate='" + day + "'"));
            Assert.Equal("Excel中出现了已存在的拜访日期", Encoding.UTF8.GetString(b.Upload("Shop/CallPlanningExcel", "plan.xlsx", filled.ToArray())));
            string billid = site.Sql("ZT001", "select BillId from Belrator_EmBaiCusPlan where BillDate='" + day + "'");
            byte[] xls = b.GetBytes("Shop/GetExcelVisitDetailList?page=0&pagesize=20&state=&billid=" + billid + "&billdate=" + day + "&enddate=" + day);
            Assert.True(xls.Length > 0 && xls[0] == 0xD0, Encoding.UTF8.GetString(xls)); // an OLE2 (.xls) file, not an error page
            Assert.True(new NPOI.HSSF.UserModel.HSSFWorkbook(new MemoryStream(xls)).GetSheetAt(0).LastRowNum >= 1); // the heading and the planned customer
            Assert.Contains(billid, b.Get("Shop/GetSimpleCallPlanningTableList?page=0&pagesize=10&begindate=" + day + "&enddate=" + day + "&customerid=0000100009"));
            // 拜访预约's buttons read the row's BILLID as the list's query writes it (the table declares BillId).
            Assert.Contains("\"BILLID\":\"" + billid + "\"", b.Get("Shop/GetCallPlanningTableList?page=0&pagesize=10&date=" + day + "&endDate=" + day));
            // A plan saved on the page keeps the LoginID as written (text, leading zeros).
            string day2 = DateTime.Now.AddDays(5).ToString("yyyy-MM-dd");
            Assert.Equal("保存成功！", b.Post("Shop/SaveCallPlanning", "etypeid", "00001", "etypename", "张三", "strdate", day2, "enddate", day2, "customer", "0000100009:九号超市:"));
            Assert.Equal("00001", site.Sql("ZT001", "select LoginID from Belrator_EmBaiCusPlan where BillDate='" + day2 + "'"));
        }

        [Fact]
        public void Shop_MemoQuery()
        {
            Table("Belrator_Daily", "Nub int IDENTITY(1,1), EmployeeID varchar(100), EmployeeName nvarchar(100), DepartmentID varchar(100) default '', DepartmentName nvarchar(100) default '', Theme nvarchar(200), Time varchar(50), PlanTime varchar(50), Content nvarchar(500), CustomerID varchar(100) default '', CustomerName nvarchar(100) default '', obligate varchar(10) default '0', obligate1 varchar(10) default ''");
            site.Sql("ZT001", "insert into Belrator_Daily(EmployeeID,EmployeeName,Theme,Time,PlanTime,Content) values ('00001',N'张三',N'回访九号超市','2026-01-05 09:00','2026-01-06',N'带样品')");
            Assert.Contains("回访九号超市", site.LoggedIn().Get("Shop/GetMemoList?page=0&pagesize=10&begindate=2026-01-01&enddate=2026-01-31&userid=&fullname=&state="));
        }

        [Fact]
        public void Uploader_PayQrImage()
        {
            // A red 8 x 6 PNG.
            byte[] png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAgAAAAGCAIAAABxZ0isAAAAEklEQVR4nGP4z8CAFWEXpZMEADMoL9HswQX5AAAAAElFTkSuQmCC");
            string json = Encoding.UTF8.GetString(site.LoggedIn().Upload("Uploader/ImagesUploader", "qr.png", png, "QRtype", "QrCodeWeChat"));
            Assert.Contains("\"status\":\"success\"", json);
            Assert.Contains("\"width\":8,\"height\":6", json);
            // A code whose extension is no image one is stored as .jpg.
            Assert.Contains(".jpg\"", Encoding.UTF8.GetString(site.LoggedIn().Upload("Uploader/ImagesUploader", "qr.jpeg", png, "QRtype", "QrCodeAlipay")));
            // Two goods photos posted together take slots 1 and 2.
            Table("Belrator_PtypeImage", "Nub int IDENTITY(1,1), PtypeID_ varchar(3000) default '', NubCount varchar(100) default '', Image image, zalteliotime nvarchar(1000) default ''");
            Assert.Equal("{}", Encoding.UTF8.GetString(site.LoggedIn().Upload("Uploader/ImagesUploader", new[] { "a.png", "b.png" }, new[] { png, png }, "operation", "commodities", "ptypeid", "P14")));
            Assert.Equal("1,2", site.Sql("ZT001", "select min(NubCount) + ',' + max(NubCount) from Belrator_PtypeImage where PtypeID_='P14'"));
            // A crop of the code is saved, and the site holds no handle on the saved file afterwards.
            site.Sql("ZT001", "alter table Belrator_Sysdata add SysValues int default 0, ValueType varchar(120) default '', Deleted int default 0, Comment varchar(500) default '', "
                + "Say varchar(500) default '', Feld1 varchar(100) default '', Feld2 varchar(100) default '', Feld3 varchar(100) default '', TypeImage image, zalteliotime varchar(100)");
            string url = Regex.Match(json, "\"url\":\"([^\"]*)\"").Groups[1].Value;
            string crop = site.LoggedIn().Post("Uploader/ImageCrop", "imgUrl", url, "imgInitW", "8", "imgInitH", "6", "imgW", "8", "imgH", "6", "imgX1", "1", "imgY1", "1", "cropW", "4", "cropH", "3", "QRtype", "QrCodeWeChat");
            string cropped = Path.Combine(site.Dir, "site/UserData/QRPayImage", Regex.Match(crop, "QRPayImage/([^\"]*)").Groups[1].Value);
            Assert.True(File.Exists(cropped), crop);
            var find = Process.Start(new ProcessStartInfo("find", "/proc -mindepth 3 -maxdepth 3 -path /proc/*/fd/* -lname " + cropped) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            Assert.Equal("", find.StandardOutput.ReadToEnd());
        }

        [Fact]
        public void Users_AdminListAsWritten()
        {
            string json = site.LoggedIn().Get("Users/GetAdminList?pagesize=5&page=0");
            Assert.Contains("\"account\":\"account0\"", json);
            Assert.Contains("\"total\":100", json);
        }

        [Fact]
        public void Boss_OneTable_NeedsTheUsersPasswordHash()
        {
            Table("BillIndex", "BillNumberId int, BillType int, BillDate datetime, draft int default 0, RedWord int default 0, Stypeid varchar(50) default '', etypeid varchar(50) default '', totalmoney numeric(18,2) default 0");
            Table("SaleBill", "BillNumberId int, Qty numeric(18,2), TaxTotal numeric(18,2)");
            Table("BuyBill", "BillNumberId int, Qty numeric(18,2), TaxTotal numeric(18,2)");
            site.Sql("ZT001", "insert into BillIndex(BillNumberId,BillType,BillDate) values (16,11,GETDATE()); insert into SaleBill(BillNumberId,Qty,TaxTotal) values (16,3,30)");
            var b = new Browser();
            Assert.Equal("请先登录", b.Post("Boss/GetData"));
            Assert.Equal("身份验证失败", b.Post("Boss/GetData", "LoginID", "nobody", "DBName", "ZT001", "EditionName", "ERP", "PassWord", "bad", "CodeWord", ""));
            Assert.Equal("身份验证失败", b.Post("Boss/GetData", "LoginID", "00001", "DBName", "ZT001", "EditionName", "ERP", "PassWord", "bad", "CodeWord", ""));
            // MD5("123"), the password of 00001; the account set has no RegisterHardWareInfo, so its code word is "".
            string md5 = "202cb962ac59075b964b07152d234b70";
            Assert.Equal("身份验证失败", b.Post("Boss/GetData", "LoginID", "00001", "DBName", "ZT001", "EditionName", "ERP", "PassWord", md5, "CodeWord", "ABCD"));
            string answer = b.Post("Boss/GetData", "LoginID", "00001", "DBName", "ZT001", "EditionName", "ERP", "PassWord", md5, "CodeWord", "", "type", "today", "STypeID", "", "ETypeID", "");
            Assert.Contains("\"saleqty\":3", answer);
        }

        [Fact]
        public void AllPagesOfTheLoggedInUserRender()
        {
            var b = site.LoggedIn();
            foreach (string page in new[] { "Home/HomePage", "Help/RemoteAssistance", "Register/RegistrationInformation", "DealerEdition/DealerUserConfiguration",
                "CommonSelector/ClientSelector", "DailyOffice/DocumentManagement", "Shop/V_LineSetting", "Users/Index", "WeChatAssistant/InformationSetting" })
            {
                b.Get(page);
                Assert.True(b.Status == 200, page + " answered " + b.Status);
            }
        }

        [Fact]
        public void Phone_UpMoreImage_saves_each_picture_in_the_type_folder_also_for_a_time_with_slashes()
        {
            Table("Belrator_UpLoadImage", "BillId nvarchar(150), Btypeid nvarchar(150) default '', ImageTypeID nvarchar(150) default '', billdate nvarchar(150) default '', DeviceID nvarchar(150) default '', GPS nvarchar(150) default '', address nvarchar(150) default '', etypeid nvarchar(150) default '', COMMENT nvarchar(150) default '', deleted nvarchar(150) default '0', isstop nvarchar(150) default '0', zt nvarchar(150) default ''");
            Table("Belrator_UpLoadImage_list", "BillId nvarchar(150), ImageTypeID nvarchar(150) default '', Times nvarchar(150) default '', ImgIn varchar(200) default '', DetailRowID nvarchar(150) default '', COMMENT nvarchar(150) default '', deleted nvarchar(150) default '0', isstop nvarchar(150) default '0'");
            Table("Belrator_ImageType", "TypelId nvarchar(150), Typename varchar(200) default ''");
            site.Sql("ZT001", "insert into Belrator_ImageType (TypelId, Typename) values ('00001', 'hjcl')");
            const string png = "iVBORw0KGgoAAAANSUhEUgAAAAgAAAAGCAIAAABxZ0isAAAAEklEQVR4nGP4z8CAFWEXpZMEADMoL9HswQX5AAAAAElFTkSuQmCC";
            string json = JsonConvert.SerializeObject(new { DbName = "ZT001", EditionName = "ERP", BillID = "IMG-1",
                Upbillindex = new { BillID = "IMG-1", BTypeID_ = "00001", BtypeName = "shop", ETypeID_ = "00001", DeviceID = "", GPS = "", Address = "", Comment = "", Obligate1 = "" },
                UPbillList = new[] { new { ImageTypeid = "00001", ImgIn = png, Times = "2024-01-02 10:20:30", Detailrowid = "1" }, new { ImageTypeid = "00001", ImgIn = png, Times = "2024/01/02 10:20:30", Detailrowid = "2" } } });
            Assert.Contains("\"ReturnValues\":\"SUC\"", new Browser().Post("AndroidWebSevice.asmx/UpMoreImage", "BelratorValue", json));
            Assert.Equal("UserData/hjcl/shop202401021020301.jpg", site.Sql("ZT001", "select ImgIn from Belrator_UpLoadImage_list where DetailRowID='2'"));
            Assert.True(File.Exists(Path.Combine(site.Dir, "site/UserData/hjcl/shop2024-01-021020300.jpg")));
            Assert.True(File.Exists(Path.Combine(site.Dir, "site/UserData/hjcl/shop202401021020301.jpg")));
        }

        /// <summary>The text of the forms ticket as the site writes it under Mono: AES with Web.config's decryptionKey, the IV first, a 32-byte signature last.</summary>
        private string Ticket(Browser b)
        {
            byte[] t = Convert.FromBase64String(b.Cookie(".MONOAUTH"));
            string hex = Regex.Match(File.ReadAllText(Path.Combine(site.Dir, "site", "Web.config")), "decryptionKey=\"(\\w+)\"").Groups[1].Value;
            byte[] key = new byte[hex.Length / 2], iv = new byte[16];
            for (int i = 0; i < key.Length; i++) key[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            Array.Copy(t, iv, 16);
            using (var aes = System.Security.Cryptography.Aes.Create())
                return Encoding.UTF8.GetString(aes.CreateDecryptor(key, iv).TransformFinalBlock(t, 16, t.Length - 48));
        }

        [Fact]
        public void LogIn_TicketCarriesNoPassword_SuperUserStillSetsTheWeChatServer()
        {
            Assert.Contains("张三,ERP,ZT001,001,,8,", Ticket(site.LoggedIn()));
            // 超级用户 with the built-in word (WeChatAssistant compares it from the ticket) still sets the WeChat server.
            Table("Belrator_UserPCInfo", "SysID varchar(50) NOT NULL, Compary varchar(1000) NOT NULL, Industry varchar(50), Area varchar(50), Person varchar(50), Mobile varchar(50), "
                + "PCUrl varchar(50), PCPort varchar(50), Comment varchar(500), virtual varchar(500), WXSerUrl varchar(500)", "RalmevelSystemData");
            if (site.Sql("ZT001", "select count(*) from Belrator_User where LoginName=N'超级用户'") == "0")
                site.Sql("ZT001", "insert into Belrator_User(SysType,LoginID,LoginName,PassWord,FullName,LoginCode) values (1,'00000',N'超级用户','SUPER_USER_PASSWORD',N'超级用户','00000')");
            Func<Browser, string, string> save = (b, url) => b.Post("WeChatAssistant/SaveCompanyinformation", "comparyid", "", "userfullname", "测试公司", "person", "李四",
                "persontel", "139", "hangye", "食品", "province", "河北省", "city", "保定市", "PCUrl", "127.0.0.1", "PCPort", "80", "WXSerUrl", url, "comment", "");
            Assert.Equal("保存成功", save(site.LoggedIn(), ""));
            site.Sql("RalmevelSystemData", "update Belrator_UserPCInfo set WXSerUrl='127.0.0.1:1'");
            var super = new Browser();
            Assert.Contains("登录成功", super.Post("Login/getLogin", "username", "超级用户", "ztcode", "001", "password", "SUPER_USER_PASSWORD"));
            Assert.Equal("保存成功", save(super, "127.0.0.1:" + SiteFixture.WeChatPort));
            Assert.Equal("127.0.0.1:" + SiteFixture.WeChatPort, site.Sql("RalmevelSystemData", "select WXSerUrl from Belrator_UserPCInfo"));
        }

        [Fact]
        public void Shop_VisitPlanExcel_TakesOnlyAnExcelFile()
        {
            string answer = Encoding.UTF8.GetString(site.LoggedIn().Upload("Shop/CallPlanningExcel", "xl清单.txt", Encoding.UTF8.GetBytes("拜访日期,业务员")));
            Assert.Equal("请导入有效的Excel文件", answer);
            Assert.Empty(Directory.GetFiles(Path.Combine(site.Dir, "site", "UserData"), "*.txt"));
        }

        [Fact]
        public void DailyOffice_DownloadOfOneDocument_SendsOnlyItsBytes()
        {
            Directory.CreateDirectory(Path.Combine(site.Dir, "site", "UserData", "FileManager"));
            File.WriteAllText(Path.Combine(site.Dir, "site", "UserData", "FileManager", "view.txt"), "hello");
            Assert.Equal("hello", site.LoggedIn().Get("DailyOffice/downloadFileUrl?fileid=view.txt&filename=a.txt"));
        }
    }
}
