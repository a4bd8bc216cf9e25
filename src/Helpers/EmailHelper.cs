/*
 * Returns true when SmtpClient sent the message, and false when it raised SmtpException.
 */
using System.Net.Mail;

namespace Bonobo.Git.Server.Helpers
{
    /// <summary>
    /// Sends mail through the server and sender that Web.config's system.net/mailSettings name.
    /// </summary>
    public static class EmailHelper
    {
        public static bool Send(string to, string subject, string body)
        {
            try
            {
                using (var client = new SmtpClient())
                using (var message = new MailMessage { Subject = subject, Body = body })
                {
                    message.To.Add(to);
                    client.Send(message);
                }
                return true;
            }
            catch (SmtpException)
            {
                // Only SmtpException is caught. Other exceptions, such as a FormatException from
                // To.Add for a malformed address, reach the caller.
                return false;
            }
        }
    }
}
