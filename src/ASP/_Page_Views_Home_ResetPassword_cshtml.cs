/*
 * Renders the new-password form reached from an emailed reset link, and posts it to
 * HomeController's ResetPassword action with an anti-forgery token.
 */
namespace ASP {
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Bonobo.Git.Server.App_GlobalResources;
    
    public class _Page_Views_Home_ResetPassword_cshtml : System.Web.Mvc.WebViewPage<Bonobo.Git.Server.Models.ResetPasswordModel> {
        public override void Execute() {
            ViewBag.Title = Resources.Home_ResetPassword_Title;
WriteLiteral("\n<h1>");
Write(Resources.Home_ResetPassword_Title);
WriteLiteral("</h1>\n\n");
            using (Html.BeginForm("ResetPassword", "Home", FormMethod.Post, new { @class = "pure-form pure-form-aligned" }))
            {
Write(Html.AntiForgeryToken());
// The digest travels back in a hidden field because the POST action looks the user up by it again.
// Without it the post finds no user and shows the not-found view.
Write(Html.HiddenFor(m => m.Digest));
WriteLiteral("    <fieldset>\n        <div class=\"pure-control-group\">\n            ");
Write(Html.LabelFor(m => m.Password));
Write(Html.PasswordFor(m => m.Password, new { @autofocus = "" }));
Write(Html.ValidationMessageFor(m => m.Password));
WriteLiteral("\n        </div>\n        <div class=\"pure-control-group\">\n            ");
Write(Html.LabelFor(m => m.ConfirmPassword));
Write(Html.PasswordFor(m => m.ConfirmPassword));
Write(Html.ValidationMessageFor(m => m.ConfirmPassword));
WriteLiteral("\n        </div>\n        <div class=\"pure-controls\">\n            <button type=\"submit\" class=\"pure-button pure-button-primary\">");
Write(Resources.Home_ResetPassword_Title);
WriteLiteral("</button>\n        </div>\n    </fieldset>\n");
            }
        }
    }
}
