/*
 * Maps DataTable rows onto objects, and gives authorized controllers the current user's login
 * details. ConvertToModel builds one new T per row and copies each column into the public,
 * writable property with the same name. BaseController requires authorization. On each
 * authorization it splits the forms identity name on commas into seven fields and exposes them as
 * read-only properties. CustomIdentity wraps a FormsIdentity and reads the login id from the
 * ticket's user data. Derived controllers see these properties filled only after OnAuthorization
 * has run for a signed-in user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Security.Principal;
using System.Web.Security;
using System.Web.Script.Serialization;
using System.Data;
using System.Reflection;

namespace EVTAVIA.Controllers
{
    /// <summary>      
    /// 将DataTable转成model
    /// </summary> 
    public class ModelConvertHelper<T> where T : new()  //声明类型T参数    
    {
        /// <summary>
        /// Returns a list with one item per row, in row order; an empty table gives an empty list.
        /// Properties without a matching column keep the value set by T's constructor.
        /// </summary>
        public static IList<T> ConvertToModel(DataTable dt)
        {
            IList<T> ts = new List<T>();
            // 定义集合    
            Type type = typeof(T);
            // 获得此模型的类型   
            string tempName = "";

            T t;

            foreach (DataRow dr in dt.Rows)
            {
                t = new T();

                PropertyInfo[] propertys = t.GetType().GetProperties();
                // 获得此模型的公共属性    

                foreach (PropertyInfo pi in propertys)
                {
                    tempName = pi.Name;
                    // 检查DataTable是否包含此列    

                    if (dt.Columns.Contains(tempName))
                    {
                        // 判断此属性是否有Setter    
                        if (!pi.CanWrite) continue;

                        object value = dr[tempName];
                        // DBNull cells are skipped, so the property keeps its default instead of
                        // receiving DBNull.
                        if (value != DBNull.Value)
                            pi.SetValue(t, value, null);
                    }

                }
                ts.Add(t);
            }
            return ts;
        }
    }

    [Authorize]
    public class BaseController : Controller
    {
        /// <summary>
        /// These backing fields are set only in OnAuthorization and stay null for requests with no
        /// signed-in name.
        /// </summary>
        private string _loginId;
        private string _loginName;
        private string _dBName;
        private string _editionName;
        private string _ztcode;
        private string _passWord;
        private string _systype;
        public string _typeUseruuID;

        public string LoginId { get { return _loginId; } }
        public string LoginName { get { return _loginName; } }
        public string DBName { get { return _dBName; } }
        public string EditionName { get { return _editionName; } }
        public string ZTCode { get { return _ztcode; } }
        public string PassWord { get { return _passWord; } }
        public string SysType { get { return _systype; } }
        public string TypeUseruuID { get { return _typeUseruuID; } }
        protected override void OnAuthorization(AuthorizationContext filterContext)
        {
            // An anonymous request has an empty name, so parsing is skipped and the base
            // authorization handles the request.
            if (filterContext.HttpContext.User.Identity.Name != "")
            {
                // The cast requires a forms-authentication identity; any other identity type
                // throws here.
                FormsIdentity id = (FormsIdentity)filterContext.HttpContext.User.Identity;
                CustomIdentity customIdentity = new CustomIdentity(id);
                if (customIdentity != null)
                {
                    // The name must hold seven comma-separated parts, e.g. "u1,ed,db,zt,pw,st,uid"
                    // gives LoginName "u1", DBName "db" and TypeUseruuID "uid"; fewer parts throw
                    // when indexed.
                    string[] nameArray = User.Identity.Name.Split(',');
                    // The login id comes from the ticket's user data, not from the comma-separated
                    // name.
                    _loginId = customIdentity.id;
                    _loginName = nameArray[0];
                    _editionName = nameArray[1];
                    _dBName = nameArray[2];
                    _ztcode = nameArray[3];
                    _passWord = nameArray[4];
                    _systype = nameArray[5];
                    _typeUseruuID = nameArray[6];
                }

                bool isAjax = Request.IsAjaxRequest();
                var controller = filterContext.Controller;
                var actioninfo = filterContext.ActionDescriptor.ActionName;

                Type controllerType = controller.GetType();
                MethodInfo method = controllerType.GetMethod(actioninfo);
                string path = Request.Path.ToLower();
            }

            // Runs after the fields are filled, so the [Authorize] check still applies to every
            // request.
            base.OnAuthorization(filterContext);
        }
    }

    public class CustomIdentity : IIdentity
    {
        private FormsIdentity _identity;
        public CustomIdentity() { }
        public CustomIdentity(FormsIdentity identity)
        {
            _identity = identity;
        }
        public string AuthenticationType
        {
            get { return _identity.AuthenticationType; }
        }

        public bool IsAuthenticated
        {
            get { return _identity.IsAuthenticated; }
        }

        public string Name
        {
            get { return _identity.Name; }
        }
        /// <summary>
        /// Returns the UserData string stored in the forms authentication ticket.
        /// </summary>
        public string id
        {
            get { return _identity.Ticket.UserData.ToString(); }
        }
    }

}
