/*
 * Renders the remote assistance page through MVC's default view for the action.
 */
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public class HelpController : BaseController
    {
        public ActionResult RemoteAssistance()
        {
            return View();
        }
    }
}
