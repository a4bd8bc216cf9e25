using System.Web.Mvc;
using Bonobo.Git.Server.Models;

namespace Bonobo.Git.Server.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult LogOn() => View();

        public ActionResult ForgotPassword() => View();

        public ActionResult ResetPassword(string digest) =>
            View(new ResetPasswordModel { Digest = digest });

        public ActionResult PageNotFound() => View();

        public ActionResult Unauthorized() => View();

        public ActionResult Error() => View();

        public ActionResult ServerError() => View();
    }
}
