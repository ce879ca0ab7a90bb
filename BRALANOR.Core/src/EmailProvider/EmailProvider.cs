using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Web.Hosting;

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
                SmtpClient client = new SmtpClient();
                // Mono's SmtpClient takes no delivery method from the configuration: it is applied here.
                SmtpSection smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                if (smtp != null && smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                {
                    client.DeliveryMethod = smtp.DeliveryMethod;
                    client.PickupDirectoryLocation = smtp.SpecifiedPickupDirectory.PickupDirectoryLocation;
                }
                // A pickup directory given relative to the application is a folder of the application.
                if (client.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory && !Path.IsPathRooted(client.PickupDirectoryLocation))
                {
                    client.PickupDirectoryLocation = HostingEnvironment.MapPath("~/" + client.PickupDirectoryLocation);
                }
                client.Send(message);
            }
        }
    }
}
