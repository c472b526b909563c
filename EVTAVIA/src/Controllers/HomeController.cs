/*
 * Serves the home views and the dashboard data calls of the web front end from one controller,
 * using the login, edition and database context it inherits from BaseController. Default and
 * HomePage fill ViewBag flags from the edition name and from lookups in the system database and in
 * the database named by DBName, then render views. Most statistics actions build T-SQL text, run
 * it on the helper for DBName, put the first result table into a container object and return that
 * object as JSON text through Content. The data actions catch every exception and return its
 * message as plain content, so callers always get a string instead of an error status.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using EVTAVIA.DBUtility;
using Newtonsoft.Json;
using System.Text;
using DBUtility.WEBEditionName;
using DBUtility.DBManager;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Controller actions rely on EditionName, DBName, ZTCode, LoginId, LoginName and SysType, none
    /// of which are declared here, so they must already be set by the base class before any action
    /// runs.
    /// </summary>
    public class HomeController : BaseController
    {
        //
        // GET: /Home/
        private JsonHelper DataToJson = new JsonHelper();

        /// <summary>
        /// Renders the Index view with no model and no ViewBag data.
        /// </summary>
        public ActionResult Index()
        {
            return View();
        }
        /// <summary>
        /// 声明视图
        /// </summary>
        /// <returns></returns>
        public ViewResult Default()
        {
            // isHighModle is decided by the interface-version object picked for EditionName,
            // evaluated against the current DBName.
            ViewBag.isHighModle = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).isHighModle(DBName);
            ViewBag.IsFzLimit = IsFzLimit();
            ViewBag.isDealersView = isDealersView();
            ViewBag.LoginName = this.LoginName;
            // EditName receives the showeditionName column while ShowEditionName below receives
            // ZTName; both come from the system data database filtered by ZTCode, which is placed
            // into the query text as is.
            ViewBag.EditName = SQLDBManger.getDbHelper("RalmevelSystemData").GetFirstCell(string.Format("select showeditionName from Belrator_ZT where ZTCode='{0}'",ZTCode)).ToString();
            ViewBag.DBName = DBName;
            ViewBag.ShowEditionName = SQLDBManger.getDbHelper("RalmevelSystemData").GetFirstCell(string.Format("select ZTName from Belrator_ZT where ZTCode='{0}'", ZTCode)).ToString();
            // SerVer and SerEdition are read as key/value rows from the sysdata table of the
            // current database, looked up by TypeName.
            ViewBag.SerVer = SQLDBManger.getDbHelper(DBName).GetFirstCell("select TypeValues from belrator_sysdata where TypeName ='SerVer'").ToString();
            ViewBag.SerEdition = SQLDBManger.getDbHelper(DBName).GetFirstCell("select TypeValues from belrator_sysdata where TypeName ='SerEdition'").ToString();
            ViewBag.SysType = this.SysType;
            // A fixed constant, not read from any database.
            ViewBag.WLTVERSION = "WLTTY";
            return View();
        }

        /// <summary>
        /// 说明 ：单据关联上下级的显示
        /// </summary>
        /// <returns>true 显示上下级单据</returns>
        private bool isDealersView()
        {
            // Uses an ordinal, case-sensitive string match. The listed editions get false and any
            // other value, null included, gets true. This list equals the one in IsFzLimit plus
            // QPTopV40, so for every edition but QPTopV40 the result is the opposite of IsFzLimit;
            // adding an edition to only one list breaks that pairing.
            switch (EditionName)
            {
                case "QPTopV40":
                case "FZNetII64":
                case "FZNetII66":
                case "FZNetII81":
                case "FZNetII90":
                case "FZNetII92":
                case "FZNetII93":
                case "FZNetII95":
                case "FZNetII96":
                case "FZNetII97":
                case "FZSIIV54":
                case "FZPJ55":
                case "FZSIIV30":
                case "FZSIIV80":
                case "FZSIIV87":
                case "FZSIIV88":
                case "FZPJ58":
                case "FZBANV58":
                case "FZBANV30":
                case "FZBANV55":
                    return false;
                default:
                    return true;
            }
        }

        public ActionResult HomePage()
        {
            // HomePage needs only the IsFzLimit flag; none of the other ViewBag values set in
            // Default are available to its view.
            ViewBag.IsFzLimit = IsFzLimit();
            return View();
        }

        /// <summary>
        /// 说明：分子公司隐藏按照字段编辑模式
        /// 创建时间：2016-01-25
        /// </summary>
        /// <returns>true 俩位证书需要隐藏字段按钮</returns>
        private bool IsFzLimit()
        {
            // The listed editions return true and any other value, null included, returns false.
            // See isDealersView for how the two lists line up.
            switch (EditionName)
            {
                case "FZNetII64":
                case "FZNetII66":
                case "FZNetII81":
                case "FZNetII90":
                case "FZNetII92":
                case "FZNetII93":
                case "FZNetII95":
                case "FZNetII96":
                case "FZNetII97":
                case "FZSIIV87":
                case "FZSIIV88":
                case "FZSIIV54":
                case "FZPJ55":
                case "FZSIIV30":
                case "FZSIIV80":
                case "FZPJ58":
                case "FZBANV58":
                case "FZBANV30":
                case "FZBANV55":
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// 说明:判断是否有权限
        /// 创建时间：2015-03-10
        /// </summary>
        /// <returns></returns>
        public ActionResult Permissions()
        {
            try
            {
                // A missing or empty limit parameter never reaches the version check; the caller
                // gets a fixed message instead of "yes" or "no".
                if (!string.IsNullOrEmpty(Request["limit"]))
                {
                    // The version object returns a count for the limit, login and database; any
                    // value above zero, e.g. 1 or 5, gives "yes", and 0 or a negative value gives
                    // "no".
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).Permissions(Request["limit"], LoginId, DBName) > 0)
                    {
                        return Content("yes");
                    }
                    else
                    {
                        return Content("no");
                    }
                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        #region 统计数据

        /// <summary>
        /// 说明：查询销售退货分析
        /// 创建时间：2014-07-24
        /// 参数：无
        /// </summary>
        /// <returns></returns>
        public ActionResult GetSalesReturnAnalysis()
        {
            try
            {
                StringBuilder sbSql = new StringBuilder();

                #region 拼接SQL
                // Only the exact value "week" selects the 7-day range; any other type value, or
                // none, falls to the 30-day query below.
                if (Request["type"] == "week")
                {
                    // The script first drops any leftover temp date table so the CREATE cannot
                    // fail on the same connection. It then inserts one yyyy-mm-dd row per day:
                    // with @Ds=6 the first row is six days before today and the last is today,
                    // giving 7 rows. The LEFT JOIN keeps days with no bills, and ISNULL turns
                    // their empty sums into 0. The union feeds three totals, counting only rows
                    // with Deleted=0 and State=3. SaleTotal comes from sales lines: SaleBack is
                    // negated, SaleBackChange is positive for UsedType '2', negative for '1', and
                    // positive for any other UsedType via ELSE. CollectionTotal adds payments on
                    // sales bills (negated for SaleBack) plus PDAPrice of CollectionBill lines.
                    // MoneyTotal is PDAPrice of MoneyBill and CashBill lines.
                    sbSql.Append(string.Format(@"IF EXISTS(select * from tempdb.dbo.sysobjects where id = OBJECT_ID('tempdb..#Ralmevel_BillDate')
                     AND xtype='U')
                    BEGIN
                    DROP TABLE #Ralmevel_BillDate
                    END

                    CREATE TABLE #Ralmevel_BillDate
                    (BillDate VARCHAR(50))


                    DECLARE @Ds INT
                    SET @Ds=6
                    WHILE (@Ds>=0)
                    BEGIN
                    INSERT INTO #Ralmevel_BillDate(BillDate)
                    SELECT CONVERT(VARCHAR(10),DATEADD(d,-@Ds,GETDATE()),120);
                    SET @Ds = @Ds-1
                    END


                    ----BS主界面销售回款数据
                    SELECT 
                    BD.BillDate,ISNULL(SUM(TB.SaleTotal),0) AS SaleTotal,ISNULL(SUM(TB.CollectionTotal),0) AS CollectionTotal,
                    ISNULL(SUM(TB.MoneyTotal),0) AS MoneyTotal
                    FROM #Ralmevel_BillDate BD
                    LEFT JOIN
                    (
                    ---=========================================
                    ---（销售类单据的销售金额）
                    SELECT WB.BillNumberID,WB.BillDate,
                    CASE
                    WHEN WB.BillType='SaleBack' THEN -CAST(WBL.DistTotal AS NUMERIC(28,4)) ---销售退货，销售金额为负
                    WHEN WB.BillType='SaleBackChange' AND WBL.UsedType='2' THEN CAST(WBL.DistTotal AS NUMERIC(28,4))  ---销售类换货，换出为正
                    WHEN WB.BillType='SaleBackChange' AND WBL.UsedType='1' THEN -CAST(WBL.DistTotal AS NUMERIC(28,4)) ---销售类换货，换入为负 
                    ELSE CAST(WBL.DistTotal AS NUMERIC(28,4)) END ---销售类，统计商品销售金额
                    AS SaleTotal,--(1、销售金额)
                    0 AS CollectionTotal, --（2、收款金额）
                    0 AS MoneyTotal--（3、费用金额）
                    FROM Belrator_Billindex WB,Belrator_Billindex_List WBL
                    WHERE WB.BillNumberID=WBL.BillNumberID AND WB.Deleted=0 AND WB.State=3
                    AND 1=1 ---其它条件拼接
                    AND WB.BillType IN
                    ('SaleOrder','Sale','SaleBack','SaleBackChange','Retail')
                    UNION ALL
                    ---=========================================
                    ---（销售类单据的收款金额统计）
                    SELECT WB.BillNumberID,WB.BillDate,
                    0 AS SaleTotal,--(1、单据金额)
                    CASE WHEN WB.BillType='SaleBack' THEN -WBP.PayTotal  ELSE WBP.PayTotal END AS CollectionTotal,--（2、收款金额）
                    0 AS MoneyTotal --（3、费用金额）
                    FROM Belrator_Billindex WB,dbo.Belrator_BillPayData WBP
                    WHERE WB.BillNumberID=WBP.BillID AND WB.Deleted=0 AND WB.State=3 ---AND WBP.PAYID LIKE'0000100003%'
                    AND 1=1 ---其它条件拼接
                    AND WB.BillType IN
                    ('SaleOrder','Sale','SaleBack','SaleBackChange','Retail')
                    UNION ALL
                    ---=========================================
                    ---（收款类的收款金额统计）
                    SELECT WB.BillNumberID,WB.BillDate,
                    0 AS SaleTotal,--(1、销售金额)
                    WBL.PDAPrice AS CollectionTotal,--（2、收款金额）
                    0 AS MoneyTotal --（3、费用金额）
                    FROM Belrator_Billindex WB,Belrator_Billindex_List WBL
                    WHERE WB.BillNumberID=WBL.BillNumberID AND WB.Deleted=0 AND WB.State=3 ---AND WBL.PTypeID_ LIKE'0000100003%'
                    AND 1=1 ---其它条件拼接
                    AND WB.BillType IN
                    ('CollectionBill')
                    UNION ALL
                    ---=========================================
                    ---（费用类的费用金额统计）
                    SELECT WB.BillNumberID,WB.BillDate,
                    0 AS SaleTotal,--(1、销售金额)
                    0 AS CollectionTotal,--（2、收款金额）
                    WBL.PDAPrice AS MoneyTotal --（3、费用金额）
                    FROM Belrator_Billindex WB,Belrator_Billindex_List WBL
                    WHERE WB.BillNumberID=WBL.BillNumberID AND WB.Deleted=0 AND WB.State=3 ---AND WBL.PTypeID_ LIKE'0000100003%'
                    AND 1=1 ---其它条件拼接
                    AND WB.BillType IN
                    ('MoneyBill','CashBill')
                    ) TB ON BD.BillDate = TB.BillDate
                    GROUP BY BD.BillDate
                    ORDER BY BD.BillDate ASC"));
                }
                else
                {

                    // Same script as the weekly branch except @Ds starts at 29, so 30 daily rows
                    // from 29 days ago to today; any change to the query must be made in both
                    // branches.
                    sbSql.Append(string.Format(@"IF EXISTS(select * from tempdb.dbo.sysobjects where id = OBJECT_ID('tempdb..#Ralmevel_BillDate')
                     AND xtype='U')
                    BEGIN
                    DROP TABLE #Ralmevel_BillDate
                    END

                    CREATE TABLE #Ralmevel_BillDate
                    (BillDate VARCHAR(50))


                    DECLARE @Ds INT
                    SET @Ds=29
                    WHILE (@Ds>=0)
                    BEGIN
                    INSERT INTO #Ralmevel_BillDate(BillDate)
                    SELECT CONVERT(VARCHAR(10),DATEADD(d,-@Ds,GETDATE()),120);
                    SET @Ds = @Ds-1
                    END


                    ----BS主界面销售回款数据
                    SELECT 
                    BD.BillDate,ISNULL(SUM(TB.SaleTotal),0) AS SaleTotal,ISNULL(SUM(TB.CollectionTotal),0) AS CollectionTotal,
                    ISNULL(SUM(TB.MoneyTotal),0) AS MoneyTotal
                    FROM #Ralmevel_BillDate BD
                    LEFT JOIN
                    (
                    ---=========================================
                    ---（销售类单据的销售金额）
                    SELECT WB.BillNumberID,WB.BillDate,
                    CASE
                    WHEN WB.BillType='SaleBack' THEN -CAST(WBL.DistTotal AS NUMERIC(28,4)) ---销售退货，销售金额为负
                    WHEN WB.BillType='SaleBackChange' AND WBL.UsedType='2' THEN CAST(WBL.DistTotal AS NUMERIC(28,4))  ---销售类换货，换出为正
                    WHEN WB.BillType='SaleBackChange' AND WBL.UsedType='1' THEN -CAST(WBL.DistTotal AS NUMERIC(28,4)) ---销售类换货，换入为负 
                    ELSE CAST(WBL.DistTotal AS NUMERIC(28,4)) END ---销售类，统计商品销售金额
                    AS SaleTotal,--(1、销售金额)
                    0 AS CollectionTotal, --（2、收款金额）
                    0 AS MoneyTotal--（3、费用金额）
                    FROM Belrator_Billindex WB,Belrator_Billindex_List WBL
                    WHERE WB.BillNumberID=WBL.BillNumberID AND WB.Deleted=0 AND WB.State=3
                    AND 1=1 ---其它条件拼接
                    AND WB.BillType IN
                    ('SaleOrder','Sale','SaleBack','SaleBackChange','Retail')
                    UNION ALL
                    ---=========================================
                    ---（销售类单据的收款金额统计）
                    SELECT WB.BillNumberID,WB.BillDate,
                    0 AS SaleTotal,--(1、单据金额)
                    CASE WHEN WB.BillType='SaleBack' THEN -WBP.PayTotal  ELSE WBP.PayTotal END AS CollectionTotal,--（2、收款金额）
                    0 AS MoneyTotal --（3、费用金额）
                    FROM Belrator_Billindex WB,dbo.Belrator_BillPayData WBP
                    WHERE WB.BillNumberID=WBP.BillID AND WB.Deleted=0 AND WB.State=3 ---AND WBP.PAYID LIKE'0000100003%'
                    AND 1=1 ---其它条件拼接
                    AND WB.BillType IN
                    ('SaleOrder','Sale','SaleBack','SaleBackChange','Retail')
                    UNION ALL
                    ---=========================================
                    ---（收款类的收款金额统计）
                    SELECT WB.BillNumberID,WB.BillDate,
                    0 AS SaleTotal,--(1、销售金额)
                    WBL.PDAPrice AS CollectionTotal,--（2、收款金额）
                    0 AS MoneyTotal --（3、费用金额）
                    FROM Belrator_Billindex WB,Belrator_Billindex_List WBL
                    WHERE WB.BillNumberID=WBL.BillNumberID AND WB.Deleted=0 AND WB.State=3 ---AND WBL.PTypeID_ LIKE'0000100003%'
                    AND 1=1 ---其它条件拼接
                    AND WB.BillType IN
                    ('CollectionBill')
                    UNION ALL
                    ---=========================================
                    ---（费用类的费用金额统计）
                    SELECT WB.BillNumberID,WB.BillDate,
                    0 AS SaleTotal,--(1、销售金额)
                    0 AS CollectionTotal,--（2、收款金额）
                    WBL.PDAPrice AS MoneyTotal --（3、费用金额）
                    FROM Belrator_Billindex WB,Belrator_Billindex_List WBL
                    WHERE WB.BillNumberID=WBL.BillNumberID AND WB.Deleted=0 AND WB.State=3 ---AND WBL.PTypeID_ LIKE'0000100003%'
                    AND 1=1 ---其它条件拼接
                    AND WB.BillType IN
                    ('MoneyBill','CashBill')
                    ) TB ON BD.BillDate = TB.BillDate
                    GROUP BY BD.BillDate
                    ORDER BY BD.BillDate ASC"));
                }
                #endregion

                // Only the first result table is kept, and it is serialized as the SalesAmount
                // member, so the JSON shape depends on that container's members.
                SalesReturnAnalysis<object> _SalesReturnAnalysis = new SalesReturnAnalysis<object>();
                _SalesReturnAnalysis.SalesAmount = SQLDBManger.getDbHelper(DBName).Query(sbSql.ToString()).Tables[0];

                return Content(JsonConvert.SerializeObject(_SalesReturnAnalysis));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 说明：经销商出访情况统计
        /// 创建时间：2015-01-14
        /// 参数：无
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCusVisitedInfo()
        {
            try
            {
                VisitedStatistics<object> data = new VisitedStatistics<object>();
                // Only the exact value "yestoday" selects the previous day; any other value, or
                // none, uses today. The date comes from the server clock as yyyy-MM-dd.
                if (Request["type"] == "yestoday")
                {
                    data.Detailed = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetCusVisitedInfo(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), DBName);
                }
                else
                {
                    data.Detailed = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetCusVisitedInfo(DateTime.Now.ToString("yyyy-MM-dd"), DBName);
                }
                return Content(JsonConvert.SerializeObject(data));

            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 说明：人员考勤统计
        /// 创建时间:2015-01-19
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserKaoQinData()
        {
            try
            {
                AttendanceStatistics<object> data = new AttendanceStatistics<object>();
                // {0} is a weekday label matched with LIKE inside KAOQINWEEKS and {1} is a
                // yyyy-MM-dd date. NEEDKAOQIN counts D.NUM rows whose team settings list that
                // weekday, for users with DELETED=0 and ISSTOP=0. Because the WHERE tests U and S
                // columns, rows with no matching user or settings row are dropped even though the
                // joins are LEFT. The four subqueries are not tied to these filters: each counts
                // distinct LOGINID values with records on the date, the last three restricted to
                // SIGNTYPE/STATE pairs 1/1, 2/1 and 1/2.
                string sbSql = @"SELECT COUNT(D.NUM) NEEDKAOQIN,
                        (SELECT COUNT (ED.LOGINID) FROM (SELECT LOGINID FROM BELRATOR_USERKAOQIN WHERE DATE='{1}' GROUP BY LOGINID)ED)KAOQINED,
                        (SELECT COUNT (LATE.LOGINID) FROM (SELECT LOGINID FROM BELRATOR_USERKAOQIN WHERE SIGNTYPE=1 AND STATE=1 AND DATE='{1}'  GROUP BY LOGINID)LATE)KAOQINLATE,
                        (SELECT COUNT (LEAVEEARLY.LOGINID) FROM (SELECT LOGINID FROM BELRATOR_USERKAOQIN WHERE SIGNTYPE=2 AND STATE=1 AND DATE='{1}'   GROUP BY LOGINID)LEAVEEARLY)KAOQINLEAVEEARLY,
                        (SELECT COUNT (MINER.LOGINID) FROM (SELECT LOGINID FROM BELRATOR_USERKAOQIN WHERE SIGNTYPE=1 AND STATE=2 AND DATE='{1}'   GROUP BY LOGINID)MINER)KAOQINMINER
                        FROM BELRATOR_USERKAOQINDATA D 
                        LEFT JOIN BELRATOR_USERKAOQINSET S ON S.TEAMID=D.TEAMID 
                        LEFT JOIN BELRATOR_USER U ON D.KAOQINLOGINID=U.LOGINID
                        WHERE U.DELETED=0 AND U.ISSTOP=0 AND S.DELETED=0 
                        AND S.KAOQINWEEKS LIKE '%{0}%'";
                if (Request["type"] == "yestoday")
                {
                    // Both placeholders use the same day. For example, if yesterday was a Monday,
                    // DayOfWeek gives "Monday", GetChineseWeek turns it into 周一, and that label
                    // must appear in KAOQINWEEKS for a team to be counted.
                    data.Detailed = SQLDBManger.getDbHelper(DBName).Query(string.Format(sbSql, GetChineseWeek(DateTime.Now.AddDays(-1).DayOfWeek.ToString()), DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"))).Tables[0];
                }
                else
                {
                    data.Detailed = SQLDBManger.getDbHelper(DBName).Query(string.Format(sbSql, GetChineseWeek(DateTime.Now.DayOfWeek.ToString()), DateTime.Now.ToString("yyyy-MM-dd"))).Tables[0];
                }
                return Content(JsonConvert.SerializeObject(data));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 说明：新建客户数统计
        /// 创建时间：2015-01-15
        /// 参数：无
        /// </summary>
        /// <returns>新建客户数统计</returns>
        public ActionResult NewCusCount()
        {
            try
            {
                StringBuilder sbSql = new StringBuilder();
                #region 拼接SQL
                // Only the exact value "week" selects 7 days; anything else gives the 30-day range
                // below.
                if (Request["type"] == "week")
                {
                    // Builds the same per-day temp table as the sales query, from six days ago to
                    // today, then counts report rows per day. COUNT(R.NUM) skips nulls, so a day
                    // with no matching row yields 0 rather than 1. There is no ORDER BY, so the
                    // row order is whatever the server returns.
                    sbSql.Append(
                    @"IF EXISTS(select * from tempdb.dbo.sysobjects where id = OBJECT_ID('tempdb..#RALMEVEL_NEWCUSCOUNT')
                     AND xtype='U')
                    BEGIN
                    DROP TABLE #RALMEVEL_NEWCUSCOUNT
                    END

                    CREATE TABLE #RALMEVEL_NEWCUSCOUNT
                    (BillDate VARCHAR(50))


                    DECLARE @Ds INT
                    SET @Ds=6
                    WHILE (@Ds>=0)
                    BEGIN
                    INSERT INTO #RALMEVEL_NEWCUSCOUNT(BillDate)
                    SELECT CONVERT(VARCHAR(10),DATEADD(d,-@Ds,GETDATE()),120);
                    SET @Ds = @Ds-1
                    END
                    
                    SELECT N.BILLDATE,COUNT(R.NUM)TOTAL FROM #RALMEVEL_NEWCUSCOUNT N LEFT JOIN Belrator_NewBTypeReport R ON N.BillDate=R.BILLDATE GROUP BY N.BILLDATE");
                }
                else
                {
                    // Identical to the weekly script except @Ds starts at 29, giving 30 days; edit
                    // both together.
                    sbSql.Append(
                    @"IF EXISTS(select * from tempdb.dbo.sysobjects where id = OBJECT_ID('tempdb..#RALMEVEL_NEWCUSCOUNT')
                     AND xtype='U')
                    BEGIN
                    DROP TABLE #RALMEVEL_NEWCUSCOUNT
                    END

                    CREATE TABLE #RALMEVEL_NEWCUSCOUNT
                    (BillDate VARCHAR(50))


                    DECLARE @Ds INT
                    SET @Ds=29
                    WHILE (@Ds>=0)
                    BEGIN
                    INSERT INTO #RALMEVEL_NEWCUSCOUNT(BillDate)
                    SELECT CONVERT(VARCHAR(10),DATEADD(d,-@Ds,GETDATE()),120);
                    SET @Ds = @Ds-1
                    END
                    
                    SELECT N.BILLDATE,COUNT(R.NUM)TOTAL FROM #RALMEVEL_NEWCUSCOUNT N LEFT JOIN Belrator_NewBTypeReport R ON N.BillDate=R.BILLDATE GROUP BY N.BILLDATE");
                }
                #endregion

                // As in the other statistics actions, only the first table is returned, under the
                // Detailed member.
                NewCusCount<object> _salesCount = new NewCusCount<object>();
                _salesCount.Detailed = SQLDBManger.getDbHelper(DBName).Query(sbSql.ToString()).Tables[0];
                return Content(JsonConvert.SerializeObject(_salesCount));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 处理英文星期几
        /// </summary>
        /// <param name="enweek"></param>
        /// <returns></returns>
        public string GetChineseWeek(string enweek)
        {
            // Maps the English names produced by DayOfWeek.ToString() to the labels stored in the
            // attendance settings. Input that matches no case is returned unchanged, e.g. "monday"
            // in lower case stays "monday", and null comes back as null.
            switch (enweek)
            {
                case "Monday":
                    enweek = "周一";
                    break;
                case "Tuesday":
                    enweek = "周二";
                    break;
                case "Wednesday":
                    enweek = "周三";
                    break;
                case "Thursday":
                    enweek = "周四";
                    break;
                case "Friday":
                    enweek = "周五";
                    break;
                case "Saturday":
                    enweek = "周六";
                    break;
                case "Sunday":
                    enweek = "周日";
                    break;
            }
            return enweek;
        }
        #endregion
        #region 考勤

        public ActionResult CheckInMenu()
        {
            try
            {
                // A missing or empty item parameter answers "0" without touching the database.
                if (!string.IsNullOrEmpty(Request["item"]))
                {
                    // Single quotes in the item value are doubled so the value stays inside its
                    // SQL string literal; LoginId is inserted as is. The first cell is
                    // concatenated with an empty string, so a null result becomes an empty
                    // response instead of an exception.
                    return Content(SQLDBManger.getDbHelper(DBName).GetFirstCell(@"SELECT LIMITVALUE FROM BELRATOR_USERLIMIT WHERE LIMITTYPE='" + Request["item"].Replace("'", "''") + @"' AND TYPEID_='" + LoginId + @"'") + "");
                }
                else
                {
                    return Content("0");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        #endregion

    }
}
