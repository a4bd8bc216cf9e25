namespace ASP {
    
    /// <summary>
    /// The page frame around every full view: the title from ViewBag.Title, the signed-in user's name
    /// when there is one, then the view's body.
    /// </summary>
    public class _Page_Views_Shared__Layout_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        
        public override void Execute() {
WriteLiteral("<!DOCTYPE html>\n<html>\n<head>\n    <title>");

Write(ViewBag.Title);

WriteLiteral("</title>\n</head>\n<body>\n");

            if (User.Identity.IsAuthenticated) {
WriteLiteral("    <p class=\"user\">");

Write(User.Identity.Name);

WriteLiteral("</p>\n");

            }
Write(RenderBody());

WriteLiteral("</body>\n</html>\n");

        }
    }
}
