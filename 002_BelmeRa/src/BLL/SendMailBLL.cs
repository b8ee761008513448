using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Helpers;

namespace BelmeRa.BLL
{
    /// <summary>
    /// Sends a report by mail over the configured SMTP server (System.Net.Mail), with the report
    /// file attached. Returns the outcome as text for the screen to show.
    /// </summary>
    public class SendMailBLL
    {
        /// <summary>Sends vEmail with the file vFileToSend over the SMTP setting the program keeps.</summary>
        public string SendMail(EmailSC vEmail, string vFileToSend)
        {
            object smtp;
            ApplicationSettings.AppSettings.TryGetValue("SmtpSetting", out smtp);
            return Send(vEmail, smtp as SmtpSetting, true, vFileToSend);
        }

        /// <summary>
        /// Sends vEmail over vSmtp. With vAttach, the report file named by EmailAttachment is
        /// attached: the name as given, or the PDF of that name in the program's Email or Temp folder.
        /// </summary>
        public string SendEmail(EmailSC vEmail, SmtpSetting vSmtp, bool vIsBodyHtml, bool vAttach)
        {
            return Send(vEmail, vSmtp, vIsBodyHtml, vAttach ? FindAttachment(vEmail.EmailAttachment) : null);
        }

        private static string FindAttachment(string vName)
        {
            if (string.IsNullOrWhiteSpace(vName)) return null;
            if (System.IO.File.Exists(vName)) return vName;
            foreach (string folder in new[] { "Email", "Temp" })
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder, vName + ".pdf");
                if (System.IO.File.Exists(path)) return path;
            }
            return null;
        }

        private static string Send(EmailSC vEmail, SmtpSetting vSmtp, bool vIsBodyHtml, string vFile)
        {
            if (vSmtp == null) return "SMTP settings are not set.";
            try
            {
                using (MailMessage message = new MailMessage(vSmtp.CHOSTEMAILID, vEmail.EmailAddressTo))
                {
                    message.Subject = vEmail.EmailSubject;
                    message.IsBodyHtml = vIsBodyHtml;
                    if (vFile != null) message.Attachments.Add(new Attachment(vFile));
                    using (SmtpClient client = new SmtpClient(vSmtp.CHOSTNAME, vSmtp.NPORTNO))
                    {
                        client.EnableSsl = vSmtp.ENABLESSL;
                        client.Credentials = new NetworkCredential(vSmtp.CHOSTUSERNAME, vSmtp.CHOSTPASSWORD, vSmtp.CDOMAINNAME);
                        client.Send(message);
                    }
                }
                return "Mail sent to " + vEmail.EmailAddressTo;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
