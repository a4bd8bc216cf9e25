/*
 * Renders the sign-in form, which posts the username and password to HomeController's LogOn action
 * with the anti-forgery token that its ValidateAntiForgeryToken check requires. Field errors from
 * the model's Required attributes appear beside each field, and a link leads to the ForgotPassword
 * page.
 */
namespace ASP {
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Bonobo.Git.Server.App_GlobalResources;
    
    public class _Page_Views_Home_LogOn_cshtml : System.Web.Mvc.WebViewPage<Bonobo.Git.Server.Models.LogOnModel> {
        public override void Execute() {
            ViewBag.Title = Resources.Home_LogOn_Title;
WriteLiteral("\n<h1>");
Write(Resources.Home_LogOn_Title);
WriteLiteral("</h1>\n\n");
            using (Html.BeginForm("LogOn", "Home", FormMethod.Post, new { @class = "pure-form pure-form-aligned" }))
            {
// Passing true limits the summary to model-level errors. It shows the failed-logon message that
// LogOn adds under an empty key, while field errors stay beside their inputs.
Write(Html.ValidationSummary(true));
Write(Html.AntiForgeryToken());
WriteLiteral("    <fieldset>\n        <div class=\"pure-control-group\">\n            ");
Write(Html.LabelFor(m => m.Username));
Write(Html.TextBoxFor(m => m.Username, new { @autofocus = "" }));
Write(Html.ValidationMessageFor(m => m.Username));
WriteLiteral("\n        </div>\n        <div class=\"pure-control-group\">\n            ");
Write(Html.LabelFor(m => m.Password));
Write(Html.PasswordFor(m => m.Password));
Write(Html.ValidationMessageFor(m => m.Password));
WriteLiteral("\n        </div>\n        <div class=\"pure-controls\">\n            <button type=\"submit\" class=\"pure-button pure-button-primary\">");
Write(Resources.Home_LogOn_Title);
WriteLiteral("</button>\n            ");
Write(Html.ActionLink(Resources.Home_ForgotPassword_Title, "ForgotPassword", "Home"));
WriteLiteral("\n        </div>\n    </fieldset>\n");
            }
        }
    }
}
