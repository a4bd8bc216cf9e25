/*
 * Handles sign-in, password reset by emailed link, and the plain message pages. LogOn checks the
 * posted credentials against UserStore and issues a forms authentication cookie. ForgotPassword
 * puts a random digest into HttpRuntime.Cache, mapped to the username, and mails a link carrying
 * it. Both ResetPassword actions find the user through that cache entry, and the POST removes it
 * after saving the new password, so a link works only until it is used or expires.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using System.Web.Security;
using Bonobo.Git.Server.App_GlobalResources;
using Bonobo.Git.Server.Helpers;
using Bonobo.Git.Server.Models;
using Bonobo.Git.Server.Security;

namespace Bonobo.Git.Server.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult LogOn() => View();

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult LogOn(LogOnModel model)
        {
            if (ModelState.IsValid)
            {
                if (UserStore.IsValid(model.Username, model.Password))
                {
                    // Passing false makes the cookie last only for the browser session.
                    FormsAuthentication.SetAuthCookie(model.Username, false);
                    return Redirect("~/");
                }
                // The empty key makes this a model-level error, which the view's
                // ValidationSummary(true) shows.
                ModelState.AddModelError("", Resources.Home_LogOn_Failed);
            }
            return View(model);
        }

        public ActionResult ForgotPassword() => View();

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult ForgotPassword(ForgotPasswordModel model)
        {
            if (ModelState.IsValid)
            {
                var email = UserStore.GetEmail(model.Username);
                if (email == null)
                {
                    // The "Username" key attaches the message to that field's ValidationMessageFor
                    // in the form.
                    ModelState.AddModelError("Username", Resources.Home_ForgotPassword_UserNotFound);
                }
                else
                {
                    // The digest stands for the user for one hour and is dropped once the password is reset.
                    var digest = Guid.NewGuid().ToString("N");
                    HttpRuntime.Cache.Insert(digest, model.Username, null, DateTime.UtcNow.AddHours(1), Cache.NoSlidingExpiration);
                    // Passing the request scheme makes Url.Action build an absolute URL for the
                    // mail. The digest is not part of the route, so it becomes a query string
                    // value.
                    var link = Url.Action("ResetPassword", "Home", new { digest }, Request.Url.Scheme);
                    TempData["SendSuccess"] = EmailHelper.Send(email, Resources.Home_ForgotPassword_EmailSubject,
                        string.Format(Resources.Home_ForgotPassword_EmailBody, link));
                }
            }
            return View(model);
        }

        private static string UserOf(string digest) => digest == null ? null : (string)HttpRuntime.Cache[digest];

        public ActionResult ResetPassword(string digest) =>
            UserOf(digest) == null ? View("_ItemNotFound") : View(new ResetPasswordModel { Digest = digest });

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult ResetPassword(ResetPasswordModel model)
        {
            // The digest is checked again on POST because the entry may have expired, or been
            // removed by an earlier reset, since the form was shown.
            var user = UserOf(model.Digest);
            if (user == null)
            {
                return View("_ItemNotFound");
            }
            if (!ModelState.IsValid)
            {
                return View(model);
            }
            UserStore.SetPassword(user, model.Password);
            HttpRuntime.Cache.Remove(model.Digest);
            return RedirectToAction("LogOn");
        }

        public ActionResult PageNotFound() => View();

        public ActionResult Unauthorized() => View();

        public ActionResult Error() => View();

        public ActionResult ServerError() => View();
    }
}
