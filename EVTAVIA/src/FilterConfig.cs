/*
 * Registers HandleErrorAttribute for all MVC actions, so unhandled exceptions use the error view.
 */
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
