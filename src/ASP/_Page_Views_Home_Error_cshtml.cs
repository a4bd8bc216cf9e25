/*
 * Renders the generic error page: the localized title goes to ViewBag.Title for the layout and to
 * the heading, then the error text follows.
 */
namespace ASP {
    using Bonobo.Git.Server.App_GlobalResources;
    
    public class _Page_Views_Home_Error_cshtml : System.Web.Mvc.WebViewPage<object> {
        public override void Execute() {
            ViewBag.Title = Resources.Home_Error_Title;
WriteLiteral("\n<h1>");
Write(Resources.Home_Error_Title);
WriteLiteral("</h1>\n<p>");
Write(Resources.Home_Error_Text);
WriteLiteral("</p>\n");
        }
    }
}
