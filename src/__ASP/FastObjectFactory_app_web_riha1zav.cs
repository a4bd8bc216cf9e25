/*
 * Holds static factory methods that each build one Home view page with its parameterless
 * constructor and return it as a plain object. No state is kept, and every call yields a new,
 * independent instance. The private constructor keeps other types from creating an instance of the
 * class, so its members are reached statically.
 */
namespace __ASP {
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
    
    
    ///<summary>
    ///FastObjectFactory_app_web_riha1zav
    ///</summary>
    internal class FastObjectFactory_app_web_riha1zav {
        
        private FastObjectFactory_app_web_riha1zav() {
        }
        
        /// <summary>
        /// Returned as object, so a caller gets no compile-time page type and must cast before
        /// using it; the six methods below follow the same pattern.
        /// </summary>
        private static object Create_ASP__Page_Views_Home_PageNotFound_cshtml() {
            return new ASP._Page_Views_Home_PageNotFound_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Home_LogOn_cshtml() {
            return new ASP._Page_Views_Home_LogOn_cshtml();
        }

        private static object Create_ASP__Page_Views_Home_Unauthorized_cshtml() {
            return new ASP._Page_Views_Home_Unauthorized_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Home_ResetPassword_cshtml() {
            return new ASP._Page_Views_Home_ResetPassword_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Home_Error_cshtml() {
            return new ASP._Page_Views_Home_Error_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Home_ServerError_cshtml() {
            return new ASP._Page_Views_Home_ServerError_cshtml();
        }

        /// <summary>
        /// Creates the page whose Execute renders the forgot-password form and the TempData success
        /// or error notice.
        /// </summary>
        private static object Create_ASP__Page_Views_Home_ForgotPassword_cshtml() {
            return new ASP._Page_Views_Home_ForgotPassword_cshtml();
        }
    }
}
