/*
 * Renders the not-found page: the localized title goes to ViewBag.Title for the layout and to the
 * heading, then the explanatory text follows.
 */
namespace ASP {
    using Bonobo.Git.Server.App_GlobalResources;
    
    public class _Page_Views_Home_PageNotFound_cshtml : System.Web.Mvc.WebViewPage<object> {
        public override void Execute() {
            ViewBag.Title = Resources.Home_PageNotFound_Title;
WriteLiteral("\n<h1>");
Write(Resources.Home_PageNotFound_Title);
WriteLiteral("</h1>\n<p>");
Write(Resources.Home_PageNotFound_Text);
WriteLiteral("</p>\n");
        }
    }
}
