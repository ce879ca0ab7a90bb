using System;
using System.Collections.Generic;
using System.Net.Mail;

namespace BRALANOR.Core.EmailProvider
{
    /// <summary>
    /// Sends HTML mail with the application's mail settings (system.net/mailSettings).
    /// </summary>
    public class EmailProvider
    {
        /// <summary>
        /// One message to all recipients; a failure is thrown to the caller.
        /// </summary>
        public static void SendEmails(List<string> recipients, string subject, string body)
        {
            using (MailMessage message = new MailMessage())
            {
                foreach (string recipient in recipients)
                {
                    message.To.Add(recipient);
                }
                message.Subject = subject;
                message.Body = body;
                message.IsBodyHtml = true;
                new SmtpClient().Send(message);
            }
        }
    }
}
