// Stand-in for System.Web.Optimization (Microsoft.AspNet.Web.Optimization), which no registry here serves: the login view imports the namespace and uses nothing from it.
namespace System.Web.Optimization
{
}
