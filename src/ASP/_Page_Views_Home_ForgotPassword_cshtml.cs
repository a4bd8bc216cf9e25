/*
 * Renders the forgot-password page: Execute sets the page title, writes a heading, then emits a
 * form that posts a username to the ForgotPassword action of the Home controller. The form carries
 * an anti-forgery token, a validation summary and per-field validation for the username, all bound
 * to ForgotPasswordModel. After the form, a TempData flag decides whether a success notice, an
 * error notice or nothing is shown. The same page therefore serves both the empty form and the
 * result of a submission. All visible text comes from Resources strings.
 */
namespace ASP {
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.WebPages;
    using Bonobo.Git.Server;
    using Bonobo.Git.Server.App_GlobalResources;
    using Bonobo.Git.Server.Controllers;
    using Bonobo.Git.Server.Helpers;
    using Bonobo.Git.Server.Models;
    using Bonobo.Git.Server.Security;
    
    #line 1 "..\..\Views\Home\ForgotPassword.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Home\ForgotPassword.cshtml"
    using Bonobo.Git.Server.App_GlobalResources;
    
    #line default
    #line hidden
    
    public class _Page_Views_Home_ForgotPassword_cshtml : System.Web.Mvc.WebViewPage<Bonobo.Git.Server.Models.ForgotPasswordModel> {
        public _Page_Views_Home_ForgotPassword_cshtml() {
        }
        /// <summary>
        /// Casts the request's application object to global_asax, so reading this property throws
        /// if the running application is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 1 "..\..\Views\Home\ForgotPassword.cshtml"
  
    // The title is stored in ViewBag rather than written to the output here; the heading below
    // writes the same resource string directly.
    ViewBag.Title = Resources.Home_ForgotPassword_Title;

            
            #line default
            #line hidden
WriteLiteral("\n\n<h1>");
            
            #line 5 "..\..\Views\Home\ForgotPassword.cshtml"
Write(Resources.Home_ForgotPassword_Title);

            
            #line default
            #line hidden
WriteLiteral("</h1>\n\n\n");
            
            #line 7 "..\..\Views\Home\ForgotPassword.cshtml"
  
    // The form is opened in a using block because disposing the helper writes the closing form
    // tag. Everything written inside the block, including the token and the button, therefore
    // lands inside this form.
    using (Html.BeginForm("ForgotPassword", "Home", FormMethod.Post, new { @class = "pure-form pure-form-aligned" }))
    {
        

            
            #line default
            #line hidden
            
            #line 10 "..\..\Views\Home\ForgotPassword.cshtml"
   // Passing false keeps property-level errors in the summary too, so a bad username is reported
   // both here and beside the field. The Failed resource string is the summary's heading message.
   Write(Html.ValidationSummary(false, Resources.Home_ForgotPassword_Failed));

            
            #line default
            #line hidden
            
            #line 10 "..\..\Views\Home\ForgotPassword.cshtml"
                                                                             
        
            
            #line default
            #line hidden
            
            #line 11 "..\..\Views\Home\ForgotPassword.cshtml"
   // Emits a hidden token field, which must sit inside the form so that it is submitted together
   // with the username.
   Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
WriteLiteral("    <fieldset>\n        <div");
WriteLiteral(" class=\"pure-control-group\"");
WriteLiteral(">\n");
WriteLiteral("            ");
            
            #line 13 "..\..\Views\Home\ForgotPassword.cshtml"
       Write(Html.LabelFor(m => m.Username));

            
            #line default
            #line hidden
WriteLiteral("\n");
WriteLiteral("            ");
            
            #line 14 "..\..\Views\Home\ForgotPassword.cshtml"
       // The empty autofocus attribute puts the cursor in this field when the page loads. The
       // asterisk written after it is plain markup and does no validation itself.
       Write(Html.TextBoxFor(m => m.Username, new { @autofocus = "" }));

            
            #line default
            #line hidden
WriteLiteral("<em>*</em>\n");
WriteLiteral("            ");
            
            #line 15 "..\..\Views\Home\ForgotPassword.cshtml"
       Write(Html.ValidationMessageFor(m => m.Username));

            
            #line default
            #line hidden
WriteLiteral("\n        </div> \n\n        <div");
WriteLiteral(" class=\"pure-controls\"");
WriteLiteral(">\n            <button");
WriteLiteral(" type=\"submit\"");
WriteLiteral(" class=\"pure-button pure-button-primary\"");
WriteLiteral(">");
            
            #line 20 "..\..\Views\Home\ForgotPassword.cshtml"
                                                                          Write(Resources.Home_ForgotPassword_ForgotPassword);

            
            #line default
            #line hidden
WriteLiteral("</button>\n        </div>\n    </fieldset>\n");
            
            #line 23 "..\..\Views\Home\ForgotPassword.cshtml"
    }

    
            
            #line default
            #line hidden
WriteLiteral("\n");
            
            #line 24 "..\..\Views\Home\ForgotPassword.cshtml"
     // TempData holds the outcome of the previous send attempt. A null value, as on a first visit
     // with no submission, shows neither notice.
     if (TempData["SendSuccess"] != null)
    {
        // The stored value is cast straight to bool, so it must hold a boolean. True shows the
        // EmailSuccess message and false shows the EmailError message.
        if ((bool)TempData["SendSuccess"])
        {

            
            #line default
            #line hidden
WriteLiteral("        <div");
WriteLiteral(" class=\"summary-success\"");
WriteLiteral(">\n            <p>");
            
            #line 29 "..\..\Views\Home\ForgotPassword.cshtml"
          Write(Resources.Home_ForgotPassword_EmailSuccess);

            
            #line default
            #line hidden
WriteLiteral("</p>\n        </div>\n");
            
            #line 31 "..\..\Views\Home\ForgotPassword.cshtml"
        }
        else
        {

            
            #line default
            #line hidden
WriteLiteral("        <div");
WriteLiteral(" class=\"summary-error\"");
WriteLiteral(">\n            <p>");
            
            #line 35 "..\..\Views\Home\ForgotPassword.cshtml"
          Write(Resources.Home_ForgotPassword_EmailError);

            
            #line default
            #line hidden
WriteLiteral("</p>\n        </div>\n");
            
            #line 37 "..\..\Views\Home\ForgotPassword.cshtml"
        }

    }

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
