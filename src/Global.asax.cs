/*
 * Maps the application's only route once at startup; the empty ASP.global_asax subclass inherits
 * it unchanged.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace WebApp
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            // Missing segments fall back to the defaults, so "/" reaches Login/Index, "/Beranda"
            // reaches Beranda/Index, and id may be left out.
            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Login", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}

namespace ASP
{
    public class global_asax : WebApp.MvcApplication
    {
    }
}
