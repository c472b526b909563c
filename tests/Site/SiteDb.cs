using System;
using System.Collections.Generic;
using System.Data;
using DBUtility;
using DBUtility.DBManager;
using EVTAVIA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Tests.Site
{
    /// <summary>
    /// The site tests' account set on the SQL Server stand-in (SqlServerFixture): the registered hardware row that the
    /// CodeWord gate reads, one phone user, and the tables each test makes with rows of its own.
    /// </summary>
    internal static class SiteDb
    {
        public const string DbName = "SiteTest";
        public const string Edition = "HHIIOrTop101";
        /// <summary>The registered hardware value; the phone's CodeWord is MD5 of its first and last four characters.</summary>
        public const string HardWare = "ABCD-1234-5678-WXYZ";
        public const string CodeWord = "8d78382c5c30fd27a9c7483b005f8afa";
        public static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");
        private static readonly object Gate = new object();
        private static bool ready;

        public static DbHelperSQL Db { get { return SQLDBManger.getDbHelper(DbName); } }

        /// <summary>The web service as the site serves it, called in-process, over the seeded account set.</summary>
        public static AndroidWebSevice Service()
        {
            lock (Gate)
            {
                if (!ready)
                {
                    Exec("create table Belrator_Sysdata (SysID int identity(1,1) primary key, TypeClass varchar(120) default '', SysValues int default 0, ValueType varchar(120) default '', Deleted int default 0, TypeName varchar(200) default '', FullName varchar(200) default '', TypeValues varchar(1000) default '', Comment varchar(500) default '', Say varchar(500) default '', Feld1 varchar(100) default '', Feld2 varchar(100) default '', zalteliotime varchar(100), Feld3 varchar(100) default '', SortNum varchar(100) default '', TypeImage image)",
                        "insert into Belrator_Sysdata (TypeName, TypeValues) values ('RegisterHardWareInfo', '" + HardWare + "')",
                        "create table Belrator_User (Num bigint identity(1,1) primary key, SysType int default 0, STypeID_ varchar(100) default '', LoginID varchar(100) default '', LoginName nvarchar(60) default '', TypeID_ varchar(120) default '', PassWord nvarchar(120) default '', FullName nvarchar(120) default '', ETypeID_ varchar(120) default '', EFullName nvarchar(120) default '', DefKTypeID varchar(120) default '', DefKTypeName nvarchar(120) default '', DefKTypeIDIn varchar(120) default '', DefKTypeNameIn nvarchar(120) default '', DefETypeID varchar(120) default '', DefETypeName nvarchar(120) default '', IsStop int default 0, Deleted int default 0, LoginCode nvarchar(120) default '', Say nvarchar(120) default '', WeiXinIsStop varchar(100) default '0', loginset varchar(100) default '0', zalteliotime varchar(100) default '', BindingPnoneMode varchar(1500) default '', Comment nvarchar(150) default '')",
                        "insert into Belrator_User (SysType, LoginID, LoginName, TypeID_, PassWord, FullName, ETypeID_, EFullName) values (1, 'zhang', N'张三', '00001', '123', N'张三', '00001', N'张三')");
                    ready = true;
                }
            }
            return new AndroidWebSevice();
        }

        /// <summary>The server's own tables the tests use, as LanvaTro/src/Install.AccountSetTables.cs creates them (with Install.AccountSetUpgrade.cs's later columns;
        /// Belrator_Billindex and its list: only the columns the phone jobs read and the upload writes).</summary>
        private static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
        {
            { "Belrator_DevicePigeon", "CREATE TABLE [Belrator_DevicePigeon] ( [Nub] [int] IDENTITY (1, 1) NOT NULL , [IMIE] [varchar] (1000) default '' , [accessId] [varchar] (1000) default '' , [secretKey] [varchar] (1000) default '' , [deviceToken] [varchar] (1000) default '' , [LoginId] [varchar] (1000) default '' , [LoginName] [varchar] (1000) default '' , [TAG] [varchar] (1000) default '', [deleted] [varchar] (4000) default '0' , [LOGINDATE] [varchar] (150) default '' )" },
            { "Belrator_Employee", "CREATE TABLE [Belrator_Employee] ( [Num] [int] IDENTITY (1, 1) NOT NULL , [TypeID_] [varchar] (100) NOT NULL , [ParID] [varchar] (100) NOT NULL , [Leveal] [numeric] (5,0) default '0' , [Sonnum] [numeric] (5,0) default '0' , [Soncount] [numeric] (5,0) default '0' , [UserCode] [varchar] (100) default '' , [FullName] [varchar] (160) default '' , [NamePy] [varchar] (100) default '' , [Rec] [varchar] (20) default '0' , [ParRec] [varchar] (20) default '0', [IsUsed] [Int] default '0' , [Address] [varchar] (200) default '' , [Tel] [varchar] (100) default '' , [MoPhone] [varchar] (100) default '' , [Explain] [varchar] (200) default '' , [DBTimesTamp] [TimesTamp], [Comment] [varchar] (200) default '' , [obligate] [varchar] (200) default '' , [obligate1] [varchar] (200) default '' , [obligate2] [varchar] (200) default '' , [obligate3] [varchar] (200) default '' , [obligate4] [varchar] (200) default '' , [obligate5] [varchar] (200) default '' , [obligate6] [varchar] (200) default '' , [obligate7] [varchar] (200) default '' , [obligate8] [varchar] (200) default '' , [obligate9] [varchar] (200) default '' CONSTRAINT [PK_Belrator_Employee] PRIMARY KEY CLUSTERED ([Num] ) )" },
            { "Belrator_PtypeCollection", "CREATE TABLE [Belrator_PtypeCollection]( [Nub] [varchar](50) NOT NULL, [LoginId] [varchar](50) NULL, [Ptypeid_] [varchar] (50) NULL, [createdate] [varchar](50) NULL, [zalteliotime] [varchar](1000) )" },
            { "Belrator_Plan", "CREATE TABLE Belrator_Plan ( Nub int identity(1,1) primary key, EmployeeID varchar(150), EmployeeName varchar(150), DepartmentID varchar(150), DepartmentName varchar(150), Theme varchar(150), [Time] varchar(150), Content varchar(8000), CustomerID varchar(150), CustomerName varchar(150), obligate varchar(150), obligate1 varchar(150), obligate2 varchar(150), obligate3 varchar(150), obligate4 varchar(150), obligate5 varchar(150) )" },
            { "Belrator_BTypeNote", "CREATE TABLE Belrator_BTypeNote( [Num] [int] IDENTITY (1, 1) NOT NULL , [NoteID] [nvarchar](100) DEFAULT (''), [UserID] [nvarchar](500) DEFAULT (''), [BTypeID] [nvarchar](500) DEFAULT (''), [NoteDate] [nvarchar](500) DEFAULT (''), [Content] [nvarchar](1000) DEFAULT (''), [State] [nvarchar](1000) DEFAULT ('0'), [UserID2] [nvarchar](1000) DEFAULT (''), [CompleteDate] [nvarchar](1000) DEFAULT (''), [Comment] [nvarchar](1000) DEFAULT ('') )" },
            { "Belrator_PtypeImage", "CREATE TABLE [Belrator_PtypeImage] ( [Nub] [int] IDENTITY (1, 1) NOT NULL , [PtypeID_] [varchar] (3000) default '' , [NubCount] [varchar] (100) default '' , [Image] [image], [zalteliotime] [nvarchar](1000) DEFAULT ('') )" },
            { "Belrator_UserKaoQin", "CREATE TABLE Belrator_UserKaoQin ( [Num] [bigint] IDENTITY (1, 1) NOT NULL , [LoginID] [nvarchar](100) NOT NULL , [Date] [varchar](100) DEFAULT '', [Week] [varchar](100) DEFAULT '', [SignType] [Int] default '1' , [SignTimer] [nvarchar](100) default '' , [State] [Int] default '0' , [Longitude] [nvarchar](100) default '' , [Latitude] [nvarchar](100) default '' , [Address] [nvarchar](100) default '' , [Distance] [Int] default '0' , [Say] [nvarchar](200) default '' , [Image1] [nvarchar](200) default '' , [Image2] [nvarchar](200) default '' , [Image3] [nvarchar](200) default '' , [PhoneNum] [nvarchar](500) default '' , [Comment] [nvarchar](200) default '' , [Obligate1] [nvarchar](200) default '', [Obligate2] [nvarchar](200) default '', [Obligate3] [nvarchar](200) default '', TeamID varchar(100) default '', TimeID varchar(100) default '' )" },
            { "Belrator_UserKaoQinTime", "CREATE TABLE Belrator_UserKaoQinTime( [TimeID][int] IDENTITY(1, 1) NOT NULL, [TeamID][varchar](100) DEFAULT '', [TimeCode][varchar](100) DEFAULT '', [TimeName][varchar](300) DEFAULT '', [BeginTime][varchar](100) DEFAULT '', [EndTime][varchar](100) DEFAULT '', [Deleted][int] DEFAULT '0', [Comment][nvarchar](2000) DEFAULT '', [ZalteLioTime][varchar](100) DEFAULT CONVERT(VARCHAR(20), GETDATE(), 120) )" },
            { "Belrator_Signing", "CREATE TABLE [Belrator_Signing] ( [Nub] [int] IDENTITY (1, 1) NOT NULL , [EmployeeID] [varchar] (100) default '' , [EmployeeName] [varchar] (100) default '' , [DepartmentID] [varchar] (100) default '' , [DepartmentName] [varchar] (100) default '' , [BtypeID] [varchar](100) DEFAULT '', [Time] [varchar] (100) default '' , [EndTime] [varchar](100) DEFAULT '', [longitude] [varchar] (100) default '' , [latitude] [varchar] (100) default '' , [Address] [varchar] (100) default '' , [Accuracy] [varchar] (100) default '' , [SignTimeCount] [varchar] (100) default '' , [Comment] [varchar] (300) default '' , [obligate] [varchar] (100) default '' , [obligate1] [varchar] (100) default '' , [obligate2] [varchar] (100) default '' , [obligate3] [varchar] (100) default '' , [obligate4] [varchar] (100) default '' , [obligate5] [varchar] (100) default '' , [obligate6] [varchar] (100) default '', [QianType] int NOT NULL default 0 , [OnLineType] int NOT NULL default 0, [LeaveAddress] [varchar] (1500) default '' , [Mileage] [varchar] (1500) default '' , [DayMileage] [varchar] (1500) default '' , [BetweenTime] [varchar] (1500) default '' , [LoadTime] [varchar] (1500) default '' , [LodeID] [varchar] (500) default '' )" },
            { "Belrator_NoticeReciveUser", "CREATE TABLE [Belrator_NoticeReciveUser] ([Num] [int] NOT NULL IDENTITY(1, 1), [NoticeID] [varchar] (100) DEFAULT(''), [ReciveID] [varchar] (100) DEFAULT(''), [ReciveName] [varchar] (100) DEFAULT(''), [IsRead] [Int] DEFAULT (0), [ReadDate] [varchar] (100) DEFAULT (''), [Comment] [varchar] (2000) DEFAULT(''))" },
            { "Belrator_ManageNotice", "CREATE TABLE [Belrator_ManageNotice] ( [Num] [int] IDENTITY (1, 1) NOT NULL , [NoticeID_] [varchar] (100) default '' , [NoticeTitle] [varchar] (160) default '' , [Content] [varchar] (3500) default '' , [NoticeTime] [varchar] (100) default '' , [Time] [varchar] (100) default '' , [EmployeeID] [varchar] (100) default '' , [EmployeeName] [varchar] (100) default '' , [Priority] [varchar] (100) default '' , [DBTimesTamp] [TimesTamp], [Comment] [varchar] (200) default '' , [obligate] [varchar] (200) default '' , [obligate1] [varchar] (200) default '' , [obligate2] [varchar] (200) default '' , [obligate3] [varchar] (200) default '' , [obligate4] [varchar] (200) default '' , [ReciveName] [varchar] (4000) default '' , [ReciveID] [varchar] (4000) default '' , [DeleteD] [varchar] (200) default '0' CONSTRAINT [PK_Belrator_ManageNotice] PRIMARY KEY CLUSTERED ([Num] ) )" },
            { "Belrator_DealersNotice", "CREATE TABLE Belrator_DealersNotice ( [Num] [bigint] IDENTITY (1, 1) NOT NULL , [NoticeID] [varchar] (150) DEFAULT '', [LoginID] [varchar] (120) DEFAULT '', [CreateTime] [varchar] (120) DEFAULT '', [BeginDate] [varchar] (120) DEFAULT '', [EndDate] [varchar] (120) DEFAULT '', [NoticeTitle] [varchar] (250) default '' , [NoticeContent] [varchar] (8000) DEFAULT '', [Priority] [varchar] (100) default '' , [Image] [varchar] (100) default '' , [Comment] [varchar] (500) DEFAULT '', [ZalteLioTime] [varchar] (100) default '' )" },
            { "Belrator_EmBaiCusPlan", "CREATE TABLE Belrator_EmBaiCusPlan( [Num] [int] IDENTITY (1, 1) NOT NULL , [BillId] [nvarchar](150), [ETypeid] [nvarchar](150) DEFAULT (''), [Name] [nvarchar](150) DEFAULT (''), [ETypeName] [nvarchar](150) DEFAULT (''), [BillDate] [nvarchar](150) DEFAULT (''), [comment] [nvarchar](150) DEFAULT (''), [deleted] [nvarchar](150) DEFAULT ('0'), [isstop] [nvarchar](150) DEFAULT ('0'), [obgate1] [nvarchar](150) DEFAULT (''), [obgate2] [nvarchar](150) DEFAULT (''), [obgate3] [nvarchar](150) DEFAULT (''), [obgate4] [nvarchar](150) DEFAULT (''), [obgate5] [nvarchar](150) DEFAULT (''), [zalteliotime] [nvarchar](1000) DEFAULT (''), [EndDate] [nvarchar](150) DEFAULT (''), [LoginID] [nvarchar](150) DEFAULT (''), [Days] int )" },
            { "Belrator_EmBaiCusPlan_list", "CREATE TABLE Belrator_EmBaiCusPlan_list( [Num] [int] IDENTITY (1, 1) NOT NULL , [BillId] [nvarchar](150), [Customerid] [nvarchar](150) DEFAULT (''), [CustomerName] [nvarchar](150) DEFAULT (''), [comment] [nvarchar](150) DEFAULT (''), [deleted] [nvarchar](150) DEFAULT ('0'), [isstop] [nvarchar](150) DEFAULT ('0'), [image] [image] NULL, [obgate4] [nvarchar](150) DEFAULT (''), [obgate5] [nvarchar](150) DEFAULT (''), [State] INT DEFAULT 0, [SignID] [nvarchar](150) DEFAULT (''), [SignID2] [nvarchar](150) DEFAULT (''), [SignOutState] INT DEFAULT 0, [NotVisitDate] [nvarchar] (150) DEFAULT '', [zalteliotime] [nvarchar] (1000) DEFAULT '', [Sort] int, [Address] [nvarchar] (1500) DEFAULT '', [Lodeid] [nvarchar] (500) DEFAULT '' )" },
            { "Belrator_Customer", "CREATE TABLE [Belrator_Customer] ( [Num] [int] IDENTITY (1, 1) NOT NULL , [TypeID_] [varchar] (100) NOT NULL , [ParID] [varchar] (100) NOT NULL , [Leveal] [numeric] (5,0) default '0' , [Sonnum] [numeric] (5,0) default '0' , [Soncount] [numeric] (5,0) default '0' , [UserCode] [varchar] (100) default '' , [FullName] [varchar] (160) default '' , [NamePy] [varchar] (100) default '' , [CustomerID] [varchar] (100) default '' , [ETypeID_] [varchar] (100) default '' , [AreaID_] [varchar] (100) default '' , [Rec] [varchar] (20) default '0' , [ParRec] [varchar] (20) default '0', [Address] [varchar] (200) default '' , [Tel] [varchar] (100) default '' , [Person] [varchar] (100) default '' , [Explain] [varchar] (200) default '' , [DBTimesTamp] [TimesTamp], [Comment] [varchar] (200) default '', [BtypeLode] [varchar] (200) default '', [MonSignNum] [varchar] (200) default '' , [obligate] [varchar] (200) default '' , [obligate1] [varchar] (200) default '' , [obligate2] [varchar] (200) default '' , [obligate3] [varchar] (200) default '' , [obligate4] [varchar] (200) default '' , [obligate5] [varchar] (200) default '' , [obligate6] [varchar] (200) default '' , [obligate7] [varchar] (200) default '' , [obligate8] [varchar] (200) default '' , [obligate9] [varchar] (200) default '' , [RowIndex] int CONSTRAINT [PK_Belrator_Customer] PRIMARY KEY CLUSTERED ([Num] ) )" },
            { "Belrator_BtypeLode", "CREATE TABLE [Belrator_BtypeLode] ( [Num] [int] IDENTITY (1, 1) NOT NULL , [UserCode] [nvarchar](60) DEFAULT (''), [FullName] [nvarchar](60) DEFAULT (''), [Comment] [nvarchar] (500) default '' , [ETypeId] [varchar] (100) default '' , [obligate1] [varchar] (100) default '' , [obligate2] [varchar] (100) default '' , [obligate3] [varchar] (100) default '' , [obligate4] [varchar] (100) default '' , [obligate5] [varchar] (100) default '' , [obligate6] [varchar] (100) default '', [LodeTemplate] [varchar] (100) default '' , [Date] [varchar] (150) default '' , [zalteliotime] [varchar] (100) default '' )" },
            { "Belrator_Latitude", "CREATE TABLE Belrator_Latitude( [Btypeid] [nvarchar](150), [Longitude] [varchar] (150), [Latitude] [varchar] (150) default '' , [zalteliotime] [varchar](1000) )" },
            { "Belrator_BTypeExtendInfo", "CREATE TABLE Belrator_BTypeExtendInfo( [Num][int] IDENTITY(1, 1) NOT NULL, [BTypeID][varchar](100) PRIMARY KEY DEFAULT '', [ClassID][varchar](100) DEFAULT '', [AreaID][varchar](100) DEFAULT '', [VisitDay][int] DEFAULT '0', [Comment][nvarchar](2000) DEFAULT '', [LevelID] [varchar] (100) DEFAULT '', [BillDate] [varchar](100) DEFAULT '', [VisitDate] [varchar](100) DEFAULT '', [ZalteLioTime][varchar](100) DEFAULT '')" },
            { "Belrator_Daily", "CREATE TABLE Belrator_Daily ( Nub INT PRIMARY KEY IDENTITY(1,1), EmployeeID varchar(150), EmployeeName varchar(150), DepartmentID varchar(150), DepartmentName varchar(150), Theme varchar(150), [Time] varchar(150), PlanTime varchar(150), Content varchar(150), CustomerID varchar(150), CustomerName varchar(150), obligate varchar(150), obligate1 varchar(150), obligate2 varchar(150), obligate3 varchar(150), obligate4 varchar(150) )" },
            { "Belrator_Billindex", "CREATE TABLE [Belrator_Billindex] ( [Num] [int] IDENTITY (1, 1) NOT NULL, [BillNumberID] [varchar] (100) NOT NULL, [STypeID_] [varchar] (100) default '', [LoginID] [varchar] (100) default '', [BillDate] [varchar] (100) default '', [BillType] [varchar] (100) default '', [BillTypeID] [varchar] (100) default '', [BillCode] [varchar] (100) default '', [BTypeID_] [varchar] (100) default '', [BTypeName] [varchar] (200) default '', [KTypeID_] [varchar] (100) default '', [DlySumQty] [numeric] (28,8) default '0', [DlySumTotal] [numeric] (28,8) default '0', [PreferenceMoney] [numeric] (28,8) default '0', [PayMoney] [varchar] (200) default '', [Deleted] [Int] default '0', [State] [numeric] (5,0) default '0' )" },
            { "Belrator_Billindex_List", "CREATE TABLE [Belrator_Billindex_List] ( [Num] [int] IDENTITY (1, 1) NOT NULL, [BillNumberID] [varchar] (100) NOT NULL, [DetailRowID] [Int] default '0', [PTypeID_] [varchar] (100) default '', [KTypeID_] [varchar] (100) default '', [UintRate] [numeric] (28,8) default '1', [PDAQty] [numeric] (28,8) default '0', [PDAPrice] [numeric] (28,8) default '0', [PDADiscount] [numeric] (28,8) default '1', [PDADistPrice] [numeric] (28,8) default '0', [CostPrice] [numeric] (28,8) default '0', [BillQTY] [numeric] (28,8) default '0', [BillTotal] [Numeric] (28,8) default '0', [DistTotal] [nvarchar] (1000) default '' )" },
            { "Belrator_BTypeClass", "CREATE TABLE Belrator_BTypeClass( [Num][int] IDENTITY(1, 1) NOT NULL, [TypeID][varchar](100) PRIMARY KEY DEFAULT '', [ParID][varchar](100) DEFAULT '', [Leveal][int] DEFAULT '0', [Sonnum][int] DEFAULT '0', [Soncount][int] DEFAULT '0', [UserCode][varchar](100) DEFAULT '', [FullName][varchar](300) DEFAULT '', [NamePy][varchar](300) DEFAULT '', [Deleted][int] DEFAULT '0', [Comment][nvarchar](2000) DEFAULT '', [ImgIndex] [varchar](10) DEFAULT '0', [ZalteLioTime][varchar](100) DEFAULT '' )" },
        };

        /// <summary>Creates the named tables (from Tables, or the given CREATE TABLE statements) unless they exist.</summary>
        public static void Need(params string[] tables)
        {
            foreach (string t in tables)
            {
                string name = t.StartsWith("create table ", StringComparison.OrdinalIgnoreCase) ? t.Substring(13, t.IndexOf(' ', 13) - 13) : t;
                if (Convert.ToInt32(Db.GetFirstCell("select count(*) from sysobjects where name='" + name + "'")) == 0)
                    Db.ExecuteSql(Tables.ContainsKey(t) ? Tables[t] : t);
            }
        }

        /// <summary>Runs statements in the test account set.</summary>
        public static void Exec(params string[] sqls)
        {
            foreach (string sql in sqls) Db.ExecuteSql(sql);
        }

        public static DataTable Query(string sql)
        {
            return Db.Query(sql).Tables[0];
        }

        /// <summary>A phone's BelratorValue: the given fields plus DbName, EditionName, CodeWord and LoginID unless given.</summary>
        public static string Req(object fields)
        {
            JObject o = JObject.FromObject(fields);
            if (o["DbName"] == null) o["DbName"] = DbName;
            if (o["EditionName"] == null) o["EditionName"] = Edition;
            if (o["CodeWord"] == null) o["CodeWord"] = CodeWord;
            if (o["LoginID"] == null) o["LoginID"] = "zhang";
            return o.ToString(Formatting.None);
        }

        public static JToken Parse(string json)
        {
            return JToken.Parse(json);
        }
    }
}
