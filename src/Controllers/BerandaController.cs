/*
 * Renders the home page's default view, passing no model.
 */
using System.Web.Mvc;

namespace WebApp.Controllers
{
    public class BerandaController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
