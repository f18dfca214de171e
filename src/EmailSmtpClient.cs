/*
 * Sends mail through the SMTP host from EmailConfig using static helpers, and loads text templates
 * from disk. Both Send overloads prefix the subject with DEV when DataService reports a
 * development setting. They build a MailMessage, send it synchronously and dispose the message and
 * the client when the method ends. SendError sends from the admin address to the error address.
 */
using BRILAZO.Utility.Services;
using System.Net.Mail;
using System.IO;
using System.Text;

namespace BRILAZO.Utility
{
    public class EmailSmtpClient : SmtpClient
    {
        public static void SendError(string subject, string msg, bool isHTML = false)
        {
            Send(EmailConfig.EmailAdminAddress, EmailConfig.EmailErrorAddress, subject, msg, isHTML);
        }

        public static void Send(string sendFrom, string sendTo, string subject, string body, bool isHtml)
        {
            if (DataService.IsDEV)
            {
                subject = $"DEV - {subject}";
            }
            using var email = new SmtpClient(EmailConfig.SmtpHost);
            using var msg = new MailMessage
            {
                From = new MailAddress(sendFrom),
                To = { sendTo.Replace(";", ",") },
                Subject = subject,
                Body = body,
                IsBodyHtml = isHtml,
            };

            email.Send(msg);
        }

        public static void Send(string sendFrom, string sendTo, string subject, string body, bool isHtml, Attachment attachment)
        {
            if (DataService.IsDEV)
            {
                subject = $"DEV - {subject}";
            }
            using var email = new SmtpClient(EmailConfig.SmtpHost);
            // Disposing the message at method end also disposes the supplied attachment, so the
            // attachment cannot be reused after this call.
            using var msg = new MailMessage
            {
                From = new MailAddress(sendFrom),
                To = { sendTo.Replace(";", ",") },
                Subject = subject,
                Body = body,
                IsBodyHtml = isHtml,
                Attachments = { attachment }
            };
            email.Send(msg);
        }

        /// <summary>
        /// ReadLine drops line endings and the lines are appended with no separator, so a file with
        /// the lines &lt;p&gt; and Hi yields &lt;p&gt;Hi. A missing file throws from the
        /// StreamReader constructor.
        /// </summary>
        public static StringBuilder GetEmailTemplate(string filePath)
        {
            StringBuilder sb = new StringBuilder();
            using (StreamReader sr = new StreamReader(filePath))
            {
                while (!sr.EndOfStream)
                {
                    sb.Append(sr.ReadLine());
                }
            }

            return sb;
        }
    }
}
