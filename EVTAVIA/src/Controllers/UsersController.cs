/*
 * Serves the administrator list pages and their AJAX endpoints. The page actions only return
 * views, while the data actions answer with fixed JSON: the list is built in memory from sample
 * admins, and edit and cancel always report success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public class UsersController : BaseController
    {
        //
        // GET: /Users/

        public ActionResult Index()
        {
            return View();
        }

        public ViewResult AdminList()
        {
            return View();
        }

        public ViewResult AdminEdit(int id = -1)
        {
            return View();
        }
        public ViewResult AdminEditByRights(int id = -1)
        {
            return View();
        }

        public ActionResult GetAdminList(int pagesize,int page){

            AjaxListResult<admin> ajaxl = new AjaxListResult<admin>();
            List<admin> l = new List<admin>();
            // Builds 100 sample admins whose fields carry the index; sex alternates by parity and
            // status is 1 for even ids and 0 for odd ones.
            for (int i = 0; i < 100; i++) {
                l.Add(new admin() { account = "account" + i, dept = "dept" + i,id=i,realname="realname"+i,sex=i%2==0?"男":"女",status=(i+1)%2 });
            }

            // page is passed straight to Skip as an item count, and Total is the full list size of
            // 100 whatever the page.
            ajaxl.List = l.Skip(page).Take(pagesize).ToList();
            ajaxl.Result = true;
            ajaxl.Total = l.Count();
            return Content(JsonConvert.SerializeObject(ajaxl));
        }

        public ActionResult EditAdmin()
        {
            AjaxResult ajaxr = new AjaxResult();
            ajaxr.Code = 0;
            ajaxr.Message = "保存成功！";
            ajaxr.Result = true;
            return Content(JsonConvert.SerializeObject(ajaxr));
        }
        public ActionResult GetAdminModel()
        {
            // Serializing the string "{}" yields a JSON string literal, not an empty object.
            return Content( JsonConvert.SerializeObject("{}"));
        }
        public ActionResult CancelAdmin() {
            AjaxResult ajaxr = new AjaxResult();
            ajaxr.Code = 0;
            ajaxr.Message = "取消成功！";
            ajaxr.Result = true;
            return Content(JsonConvert.SerializeObject(ajaxr));
        }

        #region Admin
        public class admin {
            public string realname { get; set; }
            public string sex { get; set; }
            public string account { get; set; }
            public string dept { get; set; }
            public int status { get; set; }
            public int id { get; set; }
        
        }
        #endregion
    }
}
