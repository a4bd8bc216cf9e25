/*
 * Reads and writes the user list in an XML file, loading it from disk on every call, so changes to
 * the file show up on the next request. Users are matched by Name ignoring case, and the first
 * match wins.
 */
using System;
using System.Linq;
using System.Web.Helpers;
using System.Web.Hosting;
using System.Xml.Linq;

namespace Bonobo.Git.Server.Security
{
    /// <summary>
    /// The users in App_Data/Users.xml: a User element each with Name, Email and a Crypto password hash.
    /// </summary>
    public static class UserStore
    {
        private static string FilePath => HostingEnvironment.MapPath("~/App_Data/Users.xml");

        private static XElement Find(XDocument users, string name) =>
            users.Root.Elements("User").FirstOrDefault(u => string.Equals((string)u.Attribute("Name"), name, StringComparison.OrdinalIgnoreCase));

        public static string GetEmail(string name) => (string)Find(XDocument.Load(FilePath), name)?.Attribute("Email");

        public static bool IsValid(string name, string password)
        {
            var user = Find(XDocument.Load(FilePath), name);
            // An unknown user gives false without any hashing; otherwise the stored hash is
            // checked against the given password.
            return user != null && Crypto.VerifyHashedPassword((string)user.Attribute("Password"), password);
        }

        public static void SetPassword(string name, string password)
        {
            var users = XDocument.Load(FilePath);
            Find(users, name).SetAttributeValue("Password", Crypto.HashPassword(password));
            // The whole document is written back, replacing the file.
            users.Save(FilePath);
        }
    }
}
