/*
 * Serves a boss report page and its data without the base authorization filter. GetData does its
 * own checks: the login id must be present, the sent password hash must match one built from the
 * database, and the code word must match the hardware value. It then turns a period keyword into a
 * start and end date and fetches a table through the edition-specific interface. The result comes
 * back as JSON text, and any error comes back as its message in plain text.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Web.Security;
using EVTAVIA.DBUtility;
using DBUtility.DBManager;
using DBUtility.WEBEditionName;

namespace EVTAVIA.Controllers
{
    public class BossController : Controller
    {
        JsonHelper DataToJson = new JsonHelper();
        /// <summary>
        /// Copies the incoming request values into ViewBag for the view.
        /// </summary>
        public ViewResult BossOneTable()
        {
            ViewBag.DBName = Request["DbName"];
            ViewBag.EditionName = Request["EditionName"];
            ViewBag.STypeID = Request["STypeID"];
            ViewBag.ETypeID = Request["ETypeID"];
            ViewBag.LoginID = Request["LoginID"];
            ViewBag.PassWord = Request["PassWord"];
            ViewBag.CodeWord = Request["CodeWord"];
            return View();
        }
        /// <summary>
        /// 获取老板版第一张表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetData()
        {
            try
            {
                if (string.IsNullOrEmpty(Request["LoginID"]))
                {
                    return Content("请先登录");
                }
                string DBName = Request["DBName"];
                string EditionName = Request["EditionName"];
                string STypeID = Request["STypeID"];
                string ETypeID = Request["ETypeID"];
                string LoginID = Request["LoginID"];
                string PasswW = Request["PassWord"];
                string CodeWord = Request["CodeWord"];
                // Reads the stored password for the login id; single quotes are doubled before the
                // id is placed in the SQL text.
                string Password = SQLDBManger.getDbHelper(DBName).GetFirstCell(string.Format(@"
                                SELECT PASSWORD FROM BELRATOR_USER WHERE LOGINID='{0}'", LoginID.Replace("'", "''"))).ToString().Trim();
                // An empty stored password uses a fixed hash; otherwise the stored password is
                // MD5-hashed to hex. The client must send that same hash, in either letter case.
                string PassWord = Password == "" ? "00ac3704d4ac63cbd466172827ec36fc" : System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(Password, "MD5");
                if (PasswW.ToUpper() != PassWord.ToUpper())
                {
                    return Content("身份验证失败");
                }
                // The code word must equal the value CodeWordCheck returns for this database,
                // compared exactly.
                if (CodeWord != CodeWordCheck.getHardWare(DBName))
                {
                    return Content("身份验证失败");
                }
                string type = Request["type"];
                string STime = "";
                string ETime = "";
                // "yestoday" (spelled as the client sends it) gives yesterday for both dates,
                // "week" starts seven days back and "month" thirty days back, both ending today.
                // "today" and any other value give today for both.
                switch (type)
                {
                    case "yestoday":
                        STime = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                        ETime = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                        break;
                    case "today":
                        STime = DateTime.Now.ToString("yyyy-MM-dd");
                        ETime = DateTime.Now.ToString("yyyy-MM-dd");
                        break;
                    case "week":
                        STime = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
                        ETime = DateTime.Now.ToString("yyyy-MM-dd");
                        break;
                    case "month":
                        STime = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
                        ETime = DateTime.Now.ToString("yyyy-MM-dd");
                        break;
                    default:
                        STime = DateTime.Now.ToString("yyyy-MM-dd");
                        ETime = DateTime.Now.ToString("yyyy-MM-dd");
                        break;
                }
                // The edition name picks the interface version. The request values passed here are
                // the same ones already read into locals.
                DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(Request["EditionName"]).GetBossOneTable(STime, ETime, Request["STypeID"], Request["ETypeID"], Request["DBName"]);
                return Content(DataToJson.ToJson(dt));
            }
            catch (Exception ex)
            {
                // Any failure, including a database error, returns only the exception message as
                // content.
                return Content(ex.Message);
            }
        }
    }
}
