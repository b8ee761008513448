/*
 * Exports XtraReport instances to HTML or PDF files and sends or uploads content for the
 * application. SendEmail writes the report to an HTML file named by the EmailSC parameter and
 * passes that file to the mail business layer. The UploadFile overloads queue either in-memory
 * text or a single disk file on an UploadControl and start the upload. Each upload's completion is
 * relayed through the static UploadCompleted event. CreateDigitalSignature binds a data source and
 * exports to PDF or HTML, chosen by the output type held in application settings.
 */
using AppControls;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.File;
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Media3D;

namespace BelmeRa.Report
{
    #region Classes
    /// <summary>
    /// Event args that carry the original editor change plus a PropertyName saying which report
    /// criterion changed.
    /// </summary>
    public class ReportCriteriaChangedArg : DevExpress.Xpf.Editors.EditValueChangedEventArgs
    {
        public ReportCriteriaChangedArg(PropertyName vProperty, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
            : base(e.OldValue, e.NewValue)
        {
            // The original args are kept so that NewValue reads through to them.
            this.e = e;
            Property = vProperty;
        }

        public PropertyName Property { get; set; }
        public object NewValue { get { return e.NewValue; } }

        DevExpress.Xpf.Editors.EditValueChangedEventArgs e { get; set; }
    }
    /// <summary>
    /// One upload item: a file name and its text content, which UploadFile(List) encodes as UTF-8.
    /// </summary>
    public class UploadList
    {
        public UploadList() { }

        public string FileName { get; set; }
        public string FileContent { get; set; }

    }
    #endregion Classes

    public class ReportHelper
    {
        #region Variables
        public delegate void UploadCompletedHandler(object sender, EventArgs e);
        /// <summary>
        /// Static, so every handler added here stays subscribed to all later uploads until it is
        /// removed.
        /// </summary>
        public static event UploadCompletedHandler UploadCompleted;

        static ImportStatusGraph objImport = null;
        public static System.Net.Configuration.SmtpSection GetSMTPSection { get; private set; }
        #endregion Variables

        /// <summary>
        /// This function sends email attachment in the format of HTML to the desired recipient
        /// </summary>
        /// <param name="Report">
        /// report to be sent via email
        /// </param>
        /// <returns>
        /// the result returned by the mail service
        /// </returns>
        public static string SendEmail(XtraReport Report, string EmailParam)
        {
            // EmailAttachment is split on commas and only the first entry is used, relative to the
            // application base directory; for "out.html,b.pdf" the export goes to BaseDirectory +
            // "out.html".
            EmailSC email = Report.Parameters["EmailSC"].Value as EmailSC;
            string[] filePath = email.EmailAttachment.Split(',');
            string fileToSend = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, filePath[0]);

            // Images are embedded so the single HTML file holds everything the recipient needs.
            HtmlExportOptions htmlExportOptions = new HtmlExportOptions() { EmbedImagesInHTML = true };
            Report.ExportToHtml(fileToSend, htmlExportOptions);
            // The mail layer's result string is returned to the caller unchanged.
            string chk = new BLL.SendMailBLL().SendMail(email, fileToSend);

            return chk;
        }

        #region Upload Files

        /// <summary>
        /// All items go on one control and are sent in a single upload, with no file on disk.
        /// </summary>
        public static void UploadFile(List<UploadList> vUploadList)
        {
            UploadControl uploadControl = null;
            try
            {
                uploadControl = new UploadControl();
                foreach (UploadList field in vUploadList)
                {
                    MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(field.FileContent));

                    uploadControl.Items.Add(new ItemInfo(field.FileName, stream, null));
                }

                uploadControl.UploadServerPath = @"BelmeRa/UploadData";

                // Completion is forwarded to the static UploadCompleted event.
                uploadControl.TotalUploadCompleted += new EventHandler(uploadControl_TotalUploadCompleted);

                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadFileHandler.axd");

                // Started only after the server path, completion handler and handler URI are set.
                uploadControl.StartUpload("lds-abcdefg, webUI2.0, 0");
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and not rethrown, so the caller gets no
                // failure signal.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uploads one disk file by streaming it straight from the file system.
        /// </summary>
        public static void UploadFile(FileInfo vFileInfo)
        {
            UploadControl uploadControl = null;

            try
            {
                uploadControl = new UploadControl();

                Stream stream = null;

                try
                {
                    stream = vFileInfo.OpenRead();

                    uploadControl.AddFile(vFileInfo.Name, stream);

                    uploadControl.UploadServerPath = @"BelmeRa/UploadData";

                    uploadControl.TotalUploadCompleted += new EventHandler(uploadControl_TotalUploadCompleted);

                    uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadFileHandler.axd");

                    uploadControl.StartUpload("lds-abcdefg, webUI2.0, 0");
                }
                catch (Exception ex)
                {
                    // The inner catch covers opening the file and setting up the upload; the outer
                    // one covers creating the control.
                    var result = MessageBox.Show(ex.Message);
                }
            }
            catch (Exception ex)
            {
                MessageBoxResult result = MessageBox.Show(ex.Message);
            }

        }

        private static void uploadControl_TotalUploadCompleted(object sender, EventArgs e)
        {
            // With no subscribers the completion is simply dropped.
            if (UploadCompleted != null)
                UploadCompleted(sender, e);
        }

        #endregion Upload Files

        #region CreateDigitalSignature

        /// <summary>
        /// Any output type other than "PDF" or "HTML" writes no file, but the pages are still
        /// cleared.
        /// </summary>
        public static void CreateDigitalSignature(XtraReport report, string FileName, PdfExportOptions vPdfExportOptions, object vDataSource)
        {
            report.DataSource = null;

            report.DataSource = vDataSource;

            var outputType = ReportHelper.GetReportOutputType();

            // The comparison is case-sensitive, so a setting of "pdf" matches neither branch.
            if (outputType == "PDF")
            {
                if (vPdfExportOptions != null)
                {
                    report.ExportToPdf(FileName, vPdfExportOptions);
                }
                else
                {
                    report.ExportToPdf(FileName);
                }
            }
            else if (outputType == "HTML")
            {
                HtmlExportOptions htmlExportOptions = new HtmlExportOptions() { EmbedImagesInHTML = true };
                report.ExportToHtml(FileName, htmlExportOptions);
            }

            // Clearing the generated pages after export leaves the report holding no built pages.
            report.Pages.Clear();
        }

        /// <summary>The same for a typed row list.</summary>
        public static void CreateDigitalSignature<T>(XtraReport report, string FileName, PdfExportOptions vPdfExportOptions, List<T> vDataSource)
        {
            // The cast to object selects the non-generic overload, so this method does not call
            // itself again.
            CreateDigitalSignature(report, FileName, vPdfExportOptions, (object)vDataSource);
        }
        #endregion CreateDigitalSignature

        #region Get Settings
        public static string GetReportOutputType()
        {
            // The indexer throws for a missing setting; App.config holds it.
            return Convert.ToString(ApplicationSettings.AppSettings["EmployeeVia"]);

        }
        #endregion Get Settings
    }
}
