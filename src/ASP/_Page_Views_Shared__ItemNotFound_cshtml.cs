/*
 * Renders a not-found message as an h1 heading with the localized Item_NotFound resource text,
 * then a div holding a paragraph of class summary-error with the Item_NotFound_Text resource text.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Bonobo.Git.Server.App_GlobalResources;
    
    
    public class _Page_Views_Shared__ItemNotFound_cshtml : System.Web.Mvc.WebViewPage<object> {
        
        public _Page_Views_Shared__ItemNotFound_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                // The explicit cast throws InvalidCastException if the running application object
                // is not a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
WriteLiteral("<h1>");

            
            #line 12 "..\..\Views\Shared\_ItemNotFound.cshtml"
// Write HTML-encodes the resource string, while WriteLiteral emits markup unchanged.
Write(Resources.Item_NotFound);

            
            #line default
            #line hidden
WriteLiteral("</h1>\n<div>\n    <p");

// Emitted before ">" so the class attribute lands inside the opening p tag.
WriteLiteral(" class=\"summary-error\"");

WriteLiteral(">");

            
            #line 14 "..\..\Views\Shared\_ItemNotFound.cshtml"
                                                       Write(Resources.Item_NotFound_Text);

            
            #line default
            #line hidden
WriteLiteral("</p>\n</div>\n");

        }
    }
}
