/*
 * Form models for sign-in and password reset. Their validation attributes decide
 * ModelState.IsValid in HomeController, and their labels come from the Resources strings.
 */
using System.ComponentModel.DataAnnotations;
using Bonobo.Git.Server.App_GlobalResources;

namespace Bonobo.Git.Server.Models
{
    public class ForgotPasswordModel
    {
        [Required, Display(ResourceType = typeof(Resources), Name = "Account_Username")]
        public string Username { get; set; }
    }

    public class LogOnModel
    {
        [Required, Display(ResourceType = typeof(Resources), Name = "Account_Username")]
        public string Username { get; set; }

        [Required, DataType(DataType.Password), Display(ResourceType = typeof(Resources), Name = "Account_Password")]
        public string Password { get; set; }
    }

    public class ResetPasswordModel
    {
        /// <summary>
        /// Digest has no validation attribute; the controller checks it against the cache instead.
        /// </summary>
        public string Digest { get; set; }

        [Required, DataType(DataType.Password), Display(ResourceType = typeof(Resources), Name = "Account_Password")]
        public string Password { get; set; }

        /// <summary>
        /// ConfirmPassword has no Required attribute; Compare alone rejects an empty or differing
        /// value whenever Password is set.
        /// </summary>
        [Compare("Password"), DataType(DataType.Password), Display(ResourceType = typeof(Resources), Name = "Account_ConfirmPassword")]
        public string ConfirmPassword { get; set; }
    }
}
