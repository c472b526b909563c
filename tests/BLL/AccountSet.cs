using System.Collections.Generic;
using DBUtility.DBManager;

namespace Tests.BLL
{
    /// <summary>
    /// A database of the test's own on the SQL Server stand-in, holding only the tables the test names: the Belrator_*
    /// tables with the column definitions of LanvaTro/src/Install.AccountSetTables.cs (only the columns the data layer reads), the
    /// ERP tables with the columns the DBUtility phone data layer reads.
    /// </summary>
    internal static class AccountSet
    {
        private static int count;
        private const string Id = "TypeID varchar(50), UserCode varchar(50) default '', FullName varchar(66) default ''";
        private const string Money = " numeric(18,4) default 0";

        private static readonly Dictionary<string, string> Columns = new Dictionary<string, string>
        {
            ["BillIndex"] = "BillNumberId int identity(1,1) primary key, BillCode varchar(50) default '', BillDate datetime, BillType int, btypeid varchar(50) default '',"
                + " etypeid varchar(50) default '', ktypeid varchar(50) default '', ktypeid2 varchar(50) default '', DTypeId varchar(50) default '', Stypeid varchar(50) default '',"
                + " atypeid varchar(50) default '', checke varchar(50) default '', Assessor varchar(50) default '', IfAudit varchar(10) default '0', Audit_explain varchar(250) default '',"
                + " Comment varchar(250) default '', explain varchar(250) default '', totalmoney" + Money + ", totalqty" + Money + ", preferencemoney" + Money + ", CompleteTotal" + Money + ","
                + " VipCardID int, OrderId int, draft int default 0, RedWord int default 0",
            ["PayBill"] = "BillNumberId int, AtypeId varchar(50), total" + Money,
            ["SaleBill"] = "BillNumberId int, ID int identity(1,1), PtypeId varchar(50), KTypeID varchar(50) default '', Qty" + Money + ", SalePrice" + Money + ", DiscountPrice" + Money
                + ", discount numeric(18,4), TaxTotal" + Money + ", costprice" + Money + ", comment varchar(250) default '', Serial varchar(50) default '', GoodsNumber varchar(50) default '',"
                + " ProduceDate varchar(20) default '', ValidDate varchar(20) default '', GoodsOrder int default 0, UnitID int default 0, UnitRate numeric(18,4) default 1, CompleteQTY" + Money,
            ["DlyNdx"] = "Vchcode int identity(1,1), Vchtype int, Date datetime, Number varchar(50) default '', Comment varchar(250) default '', Total" + Money
                + ", BtypeID varchar(50) default '', StypeID varchar(50) default '', Draft int default 0, RedWord int default 0",
            ["AType"] = Id + ", ParID varchar(50) default '00000', sonnum int default 0, total00" + Money + ", total" + Money + ", deleted int default 0",
            ["BType"] = Id, ["Employee"] = Id, ["Stock"] = Id, ["Department"] = Id, ["SType"] = Id,
            ["PType"] = Id + ", Standard varchar(50) default '', Type varchar(50) default '', Area varchar(50) default '', Entrycode varchar(50) default '', Preprice4" + Money + ", Unit1 varchar(20) default ''",
            ["PType_Units"] = "UnitsId int, FullName varchar(20)",
            ["nVipCardSign"] = "VipCardID int identity(1,1), VipCardCode varchar(50), VipCardName varchar(50) default '', VipCardPhone varchar(50) default '', Birthday datetime,"
                + " CardActivateDate datetime, CardState int, CardTypeID varchar(50) default '', STypeID varchar(50) default '', BeginCent" + Money + ", BeginMoney" + Money + ", SaveMoney" + Money
                + ", LjJf" + Money + ", LjTotal" + Money + ", UndoIntegral" + Money + ", Deleted int default 0, Comment varchar(250) default ''",
            ["nVipCardType"] = "TypeID varchar(50), FullName varchar(50), Discount numeric(18,4)",
            ["Belrator_Signing"] = "[Nub] [int] IDENTITY (1, 1) NOT NULL, [EmployeeID] [varchar] (100) default '', [EmployeeName] [varchar] (100) default '', [BtypeID] [varchar](100) DEFAULT '',"
                + " [Time] [varchar] (100) default '', [Address] [varchar] (100) default '', [obligate2] [varchar] (100) default '', [LodeID] [varchar] (500) default ''",
            ["Belrator_BtypeLode"] = "[Num] [int] IDENTITY (1, 1) NOT NULL, [FullName] [nvarchar](60) DEFAULT ('')",
            ["Belrator_Customer"] = "[Num] [int] IDENTITY (1, 1) NOT NULL, [TypeID_] [varchar] (100) NOT NULL, [ParID] [varchar] (100) NOT NULL, [FullName] [varchar] (160) default '',"
                + " [Address] [varchar] (200) default '', [Tel] [varchar] (100) default '', [Person] [varchar] (100) default ''",
            ["Belrator_Latitude"] = "[Btypeid] [nvarchar](150), [Longitude] [varchar] (150), [Latitude] [varchar] (150)",
            ["Belrator_EmBaiCusPlan"] = "[Num] [int] IDENTITY(1,1), [BillId] [nvarchar](150), [ETypeid] [nvarchar](150), [BillDate] [nvarchar](150), [deleted] [nvarchar](150)",
            ["Belrator_EmBaiCusPlan_list"] = "[Num] [int] IDENTITY(1,1), [BillId] [nvarchar](150), [Customerid] [nvarchar](150), [deleted] [nvarchar](150)",
            ["Belrator_PTypeUnits"] = "[Num] [int] IDENTITY (1,1), [PTypeID_] [nvarchar](150), [UnitID_] [nvarchar](150), [UnitNum] [nvarchar](150), [UnitName] [nvarchar](150), [UnitRate] [nvarchar](150)",
            ["Belrator_PriceType"] = "[Num] [int] IDENTITY (1, 1) NOT NULL, [PriceTypeID] [nvarchar](150) DEFAULT (''), [PriceType] [nvarchar](150) DEFAULT (''),"
                + " [PriceName] [nvarchar](150) DEFAULT (''), [SaleOrBuy] [nvarchar](150) DEFAULT (''), [FullName] [nvarchar](150) DEFAULT ('')",
            ["Belrator_PTypePrice"] = "[Num] [int] IDENTITY (1, 1) NOT NULL, [PTypeID_] [nvarchar](150) DEFAULT '', [UnitID_] [nvarchar](150) DEFAULT '',"
                + " [PriceType] [nvarchar](150) DEFAULT '', [Price] [Numeric](18,4) DEFAULT 0",
        };

        /// <summary>
        /// Creates a new database with the named tables and runs the given statements in it; returns its name.
        /// </summary>
        public static string Create(string[] tables, params string[] rows)
        {
            string db = "BllTest" + ++count;
            foreach (string t in tables) Run(db, "create table " + t + " (" + Columns[t] + ")");
            foreach (string sql in rows) Run(db, sql);
            return db;
        }

        public static void Run(string db, string sql)
        {
            SQLDBManger.getDbHelper(db).ExecuteSql(sql);
        }

        /// <summary>
        /// The bill header tables that every ERP bill query joins.
        /// </summary>
        public static readonly string[] Bills = { "BillIndex", "PayBill", "BType", "Employee", "Stock", "Department", "SType", "AType" };

        public static string[] With(this string[] a, params string[] b)
        {
            List<string> l = new List<string>(a);
            l.AddRange(b);
            return l.ToArray();
        }
    }
}
