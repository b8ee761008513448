/*
 * Writes text files under the application's base directory, exports DevExpress reports to PDF and
 * mails them, and carries named report parameters. WriteFile goes through getFilePath, which makes
 * sure the folder exists, and then getLogFileName, which builds the full path and creates an empty
 * file if none is there; WriteFileForDigital skips the folder step and calls getLogFileName
 * directly. SendEmail reads the SMTP settings from the shared application settings, saves the
 * report as a PDF and attaches it. Failures in the write and send methods are caught, so callers
 * learn of them only through a false return or the log.
 */
using System;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using System.IO;
using System.Net.Mail;
using System.Net;
using AppControls;
using BelmeRa.Model.Helpers;

namespace BelmeRa.Report.Helper
{
    public static class ReportFileHelper
    {
        // Parameter names, folder and file-name patterns of the digital-signature output. Their values are not in
        // the source, so each member holds its own name.
        public const string OutputFileDisPath = nameof(OutputFileDisPath);
        public const string TodayFolderDIG = nameof(TodayFolderDIG);
        public const string BrowseDIS = nameof(BrowseDIS);
        public const string DigitalBrowse = nameof(DigitalBrowse);
        public const string PDFPassword = nameof(PDFPassword);
        public const string INDEXList = nameof(INDEXList);
        public const string UploadPath = nameof(UploadPath);
        /// <summary>
        /// Appends content and a line break to the file, under the DigitalSignature folder unless
        /// baseDirectory is given. Any exception, from path building or writing, turns into a false
        /// result rather than being thrown.
        /// </summary>
        public static bool WriteFile(string content, string filename, string baseDirectory = null)
        {
            string DirectoryPath;
            bool isSuccuss = false;
            try
            {
                if (string.IsNullOrWhiteSpace(baseDirectory))
                {
                    DirectoryPath = getFilePath(filename);
                }
                else
                {
                    DirectoryPath = getFilePath(filename, baseDirectory);
                }
                StreamWriter file = new StreamWriter(DirectoryPath, true);
                file.WriteLine(content);
                file.Flush();
                file.Close();
                isSuccuss = true;
            }
            catch (Exception)
            {
                isSuccuss = false;
            }

            return isSuccuss;
        }
        /// <summary>
        /// Builds the folder path by plain concatenation, so BaseDirectory "C:\App\" with the
        /// default argument gives "C:\App\DigitalSignature\". The trailing backslash matters
        /// because getLogFileName appends the file name with no separator.
        /// </summary>
        public static string getFilePath(string filename, string baseDirectory = "DigitalSignature")
        {
            string DirectoryPath = string.Format(@"{0}" + baseDirectory + @"\",
                    AppDomain.CurrentDomain.BaseDirectory);

            if (Directory.Exists(DirectoryPath))
            {
                return getLogFileName(@DirectoryPath, filename);
            }
            else
            {
                Directory.CreateDirectory(DirectoryPath);
                return getLogFileName(@DirectoryPath, filename);
            }
        }
        /// <summary>
        /// The result is DirectoryPath followed directly by filename, so DirectoryPath must end
        /// with a separator. An empty file is created when none exists, which lets callers rely on
        /// the returned path pointing at an existing file.
        /// </summary>
        public static string getLogFileName(string DirectoryPath, string filename)
        {
            try
            {
                string[] fileexetension = filename.Split('.');
                string FilePath = string.Empty;
                if (fileexetension.Length == 2)
                {
                    if (fileexetension[1].Substring(0, 2).ToUpper() == "EN")
                    {
                        FilePath = string.Format(@"{0}{1}", DirectoryPath, filename);
                    }
                    else
                    {
                        FilePath = string.Format(@"{0}{1}", DirectoryPath, filename);
                    }
                }
                else
                {
                    FilePath = string.Format(@"{0}{1}", DirectoryPath, filename);
                }
                if (!(System.IO.File.Exists(FilePath)))
                {
                    FileStream file = new FileStream(FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    file.Close();
                }
                return FilePath;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// FilePath is used as the folder and passed unchanged to getLogFileName, so it needs its
        /// own trailing separator and must already exist. No folder is created here.
        /// </summary>
        public static bool WriteFileForDigital(string content, string filename, string FilePath, string baseDirectory = null)
        {
            bool isSuccuss = false;
            try
            {
                StreamWriter file = new StreamWriter(getLogFileName(FilePath, filename), true);
                file.WriteLine(content);
                file.Flush();
                file.Close();
                isSuccuss = true;
            }
            catch (Exception)
            {
                isSuccuss = false;
            }

            return isSuccuss;
        }
        /// <summary>
        /// Extension method that mails the report as a PDF attachment. Every exception, including
        /// missing SMTP settings or a bad address, is written to the application log and not
        /// rethrown, so the caller cannot tell a send failed.
        /// </summary>
        public static void SendEmail(this XtraReport xtrareport, string ToEmailID, string CCEmailID, string EmailSubject, string EmailBody, string FileName)
        {
            try
            {
                // Throws if AppSettings is not a Dictionary<string, object> or has no
                // "SmtpSetting" key; a value of another type becomes null and fails on the next
                // line.
                SmtpSetting smtpSetting = ((Dictionary<string, object>)ApplicationSettings.AppSettings)["SmtpSetting"] as SmtpSetting;
                using (var message = new MailMessage())
                {
                    message.From = new MailAddress(smtpSetting.CHOSTEMAILID);
                    
                    if (!string.IsNullOrWhiteSpace(ToEmailID))
                    {
                        string[] ToEmailIDs = ToEmailID.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var item in ToEmailIDs)
                        {
                            message.To.Add(new MailAddress(item));
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(CCEmailID))
                    {
                        string[] CCEmailIDs = CCEmailID.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var item in CCEmailIDs)
                        {
                            message.CC.Add(new MailAddress(item));
                        }
                    }

                    message.Subject = EmailSubject;

                    message.Body = EmailBody;
                    message.IsBodyHtml = false;

                    string targetPath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ChemicalScm");

                    if (!Directory.Exists(targetPath))
                    {
                        Directory.CreateDirectory(targetPath);
                    }

                    // The PDF is written under the ChemicalScm folder of the application directory
                    // using the given file name, and an existing file of that name is overwritten.
                    string fn = Path.Combine(targetPath, FileName);

                    // Binds to XtraReport's own ExportToPdf(string) rather than the RptExtensions
                    // overload, because instance methods win over extension methods, so no dialog
                    // is shown here.
                    xtrareport.ExportToPdf(fn);

                    // The attachment holds the exported file; disposing the MailMessage at the end
                    // of the using block also disposes its attachments.
                    message.Attachments.Add(new Attachment(fn));
                    using (var client = new SmtpClient(smtpSetting.CHOSTNAME, smtpSetting.NPORTNO))
                    {

                        client.Credentials = new NetworkCredential(smtpSetting.CHOSTUSERNAME, smtpSetting.CHOSTPASSWORD, smtpSetting.CDOMAINNAME);
                        client.EnableSsl = smtpSetting.ENABLESSL;

                        client.Send(message);
                    }
                }
            }
            catch (Exception ex)
            {
                App.WriteLog(ex);
            }

        }
    }
    /// <summary>
    /// Holds a report type name together with a keyed set of parameter values.
    /// </summary>
    public class ReportParameters
    {
        public Dictionary<string, object> mParameters = new Dictionary<string, object>();

        public ReportParameters(string vReportType)
        {
            ReportType = vReportType;

        }
        string mReportType;
        public string ReportType
        {
            get { return mReportType; }
            set { mReportType = value; }
        }

        /// <summary>
        /// An empty or null key returns the whole dictionary. A key that is not present throws
        /// KeyNotFoundException. The setter uses Add, so assigning a key a second time throws
        /// ArgumentException instead of replacing the value.
        /// </summary>
        public object this[string index]
        {
            get
            {
                if (string.IsNullOrEmpty(index)) return mParameters;

                return mParameters[index];
            }
            set
            {
                mParameters.Add(index, value);
            }
        }

        public void ExportParameters()
        {
            string Exportname = DateTime.Now.ToString("ddMMyyyymmss");


        }

        void Client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

        }
    }
    public static class RptExtensions
    {
        /// <summary>
        /// Lets the user pick the PDF path, with FileName as the suggested name. The value argument
        /// is not read.
        /// </summary>
        public static void ExportToPdf(this XtraReport xtrareport, string FileName, int value = 0)
        {
            SaveFileDialog sfd = new SaveFileDialog() { FileName = FileName };

            // ShowDialog returns a nullable bool, so cancelling or closing the dialog skips the
            // export. The call binds to the report's own ExportToPdf(string), not back to this
            // method.
            if (sfd.ShowDialog() == true)
                xtrareport.ExportToPdf(sfd.FileName);
        }
    }

}
