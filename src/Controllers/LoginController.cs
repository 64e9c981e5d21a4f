/*
 * Renders the login view after storing the ssourl app setting in the session, where later requests
 * can read it.
 */
using System.Configuration;
using System.Web.Mvc;

namespace WebApp.Controllers
{
    public class LoginController : Controller
    {
        public ActionResult Index()
        {
            Session["ssourl"] = ConfigurationManager.AppSettings["ssourl"];
            return View();
        }
    }
}
