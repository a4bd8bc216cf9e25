/*
 * Serves MVC views by calling static factory methods instead of reading .cshtml files. A view path
 * is turned into a method name, which is searched for in every type whose name starts with
 * FastObjectFactory_. The path counts as existing when such a method is found, and rendering
 * invokes the method to get the page object. Full views always get the shared layout, and partial
 * views get none.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace Bonobo.Git.Server
{
    /// <summary>
    /// Finds views among the precompiled pages: the view at ~/Views/Home/LogOn.cshtml exists when a
    /// FastObjectFactory class has Create_ASP__Page_Views_Home_LogOn_cshtml, and calling it makes the page.
    /// </summary>
    public class FastObjectFactoryViewEngine : VirtualPathProviderViewEngine, IVirtualPathFactory
    {
        public FastObjectFactoryViewEngine()
        {
            // {1} is the controller and {0} the view name, so View("_ItemNotFound") from
            // HomeController tries ~/Views/Home/_ItemNotFound.cshtml first, then
            // ~/Views/Shared/_ItemNotFound.cshtml.
            ViewLocationFormats = PartialViewLocationFormats = new[] { "~/Views/{1}/{0}.cshtml", "~/Views/Shared/{0}.cshtml" };
        }

        private static readonly Type[] Factories = typeof(FastObjectFactoryViewEngine).Assembly.GetTypes()
            .Where(t => t.Name.StartsWith("FastObjectFactory_")).ToArray();

        private static MethodInfo Factory(string virtualPath)
        {
            // Worked example for ~/Views/Home/LogOn.cshtml: dropping ~ gives
            // /Views/Home/LogOn.cshtml, and replacing / and . gives _Views_Home_LogOn_cshtml, so
            // the name is Create_ASP__Page_Views_Home_LogOn_cshtml.
            var name = "Create_ASP__Page" + virtualPath.TrimStart('~').Replace('/', '_').Replace('.', '_');
            // The methods are private static, hence NonPublic, and the first type that has a
            // matching method wins.
            return Factories.Select(t => t.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.IgnoreCase))
                .FirstOrDefault(m => m != null);
        }

        public bool Exists(string virtualPath) => Factory(virtualPath) != null;

        public object CreateInstance(string virtualPath) => Factory(virtualPath).Invoke(null, null);

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath) => Exists(virtualPath);

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath) =>
            new FactoryView(controllerContext, viewPath, "~/Views/Shared/_Layout.cshtml");

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath) =>
            new FactoryView(controllerContext, partialPath, null);

        private class FactoryView : RazorView
        {
            public FactoryView(ControllerContext controllerContext, string viewPath, string layoutPath)
                : base(controllerContext, viewPath, layoutPath, false, null)
            {
            }

            public override void Render(ViewContext viewContext, TextWriter writer) =>
                RenderView(viewContext, writer, Factory(ViewPath).Invoke(null, null));
        }
    }
}
