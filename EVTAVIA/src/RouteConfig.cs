/*
 * Routes every URL that is not ignored as controller/action/id, defaulting to the Login
 * controller's Default action.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace EVTAVIA
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            // Without this line, a call such as Service.asmx/Method would match the MVC route
            // instead of reaching the web service.
            routes.IgnoreRoute("{resource}.asmx/{*pathInfo}");//添加webService服务
           
            ///映射路由(格式为 控制器名---Default--,登陆页为默认页)
              routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Login", action = "Default", id = UrlParameter.Optional }
            );           
        }
    }
}
