using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.WebPages;
using Bonobo.Git.Server;

namespace ASP
{
    /// <summary>
    /// The application, named by bin/App_global.asax.compiled: maps the route and builds every view
    /// through the FastObjectFactory classes.
    /// </summary>
    public class global_asax : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "Home", action = "LogOn" });
            var engine = new FastObjectFactoryViewEngine();
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(engine);
            VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
        }
    }
}
