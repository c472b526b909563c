using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;

namespace EVTAVIA
{
    /// <summary>站点应用程序：启动时登记过滤器、路由和捆绑</summary>
    public class MvcApplication : HttpApplication
    {
        /// <summary>应用程序启动</summary>
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
            BundleConfig.RegisterBundles(BundleTable.Bundles);
        }
    }
}
