/*
 * Exports a file after a yes/no prompt: the user picks a save location, and then the file is
 * either sent through an SFTP upload routine or copied from the local export folder into the
 * chosen target. The local source path is the configured export folder combined with the file
 * name. The SFTP branch is taken when the current user's ISSFTPUPLOAD flag is set; it receives the
 * bare file name and the path chosen in the dialog. ExportTo first probes the host with HTTP HEAD
 * requests and only then prompts. The dialog callbacks read MyMessageHelper.DialogResult, so the
 * prompt must set it before they run.
 */
using AppControls;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using BelmeRa.BLL;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Net;
using BelmeRa.Model;
using Ionic.Zip;
using DevExpress.Data.Spreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using BelmeRa.Model.Masters;
using Microsoft.Win32;

namespace BelmeRa
{
    public partial class AppHelpers
    {

        /// <summary>
        /// The work happens in the local function handed to ShowMessage as a callback, so nothing
        /// is written or uploaded until the user answers the export question.
        /// </summary>
        public static void PopUPForExport(string pfile)
        {
            MessageBoxButton possibleChoices = System.Windows.MessageBoxButton.YesNo;

            string file = pfile;
            MyMessageHelper.ShowMessage(OperationQuestion.ExportFie, AfterSendMessageBack, possibleChoices);
            void AfterSendMessageBack(object x, EventArgs y)
            {
                // DialogResult is a nullable bool. Only an explicit true continues, so both false
                // and null (no answer) end the callback silently.
                if (MyMessageHelper.DialogResult == true)
                {
                    Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();
                    dialog.FileName = file; // Default file name
                    Nullable<bool> result = dialog.ShowDialog();

                    // ShowDialog returns false or null when the dialog is cancelled, and only true
                    // goes on.
                    if (result == true)
                    {
                        var path = ApplicationSettings.AppSettings[GeneralTaskCls.EXPORTPATH].ToString();
                        // Example: an export folder of C:\Exports and a file of Report.zip give
                        // C:\Exports\Report.zip, the local source for the copy at the end.
                        path = Path.Combine(path, file);
                        if (User.Current.ISSFTPUPLOAD)
                        {

                            var hostport = Convert.ToString(ApplicationSettings.AppSettings["SFTPHOST"]);
                            // Convert.ToInt16 throws OverflowException for a port above 32767. The
                            // indexer throws for a missing setting; App.config holds it.
                            var port = Convert.ToInt16(ApplicationSettings.AppSettings["SFTPPORT"]);
                            var userName = Convert.ToString(ApplicationSettings.AppSettings["SFTPUSERNAME"]);
                            var password = Convert.ToString(ApplicationSettings.AppSettings["SFTPPASSWORD"]);
                            // In the upload branch the combined local path is replaced by the bare
                            // file name, which goes to the upload routine with the path chosen in
                            // the dialog.
                            path = file;
                            string FolderPath = dialog.FileName;
                            WriteLog("Log", "SFTP", "SFTPHOST : " + hostport);
                            WriteLog("Log", "SFTP", "SFTPUSERNAME : " + userName);
                            WriteLog("Log", "SFTP", "dialog.FileName : " + FolderPath);
                            var uploadedFile = UploadFileBLL.SFTPFORCOmmonExport(hostport, port, userName, password, path, FolderPath);
                            var msg = MyMessageHelper.ShowMessage(CommonMessages.DownloadCompleted);
                            // Returning here keeps the local copy below from also running after an
                            // upload.
                            return;
                        }
                        // OpenFile opens the file chosen in the dialog for writing, and the helper
                        // copies the local export file into that stream.
                        CopyExportFileForWPF(dialog.OpenFile(), path, file, dialog.FileName);
                        MyMessageHelper.ShowMessage(CommonMessages.DownloadCompleted);
                    }
                }
            }

        }

        public static async void ExportTo(Control sender, FlowDirection loggedLayoutDirection)
        {

            string hostport = Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["SFTPHOST"]);
            int port = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["SFTPPORT"]);
            string userName = Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["SFTPUSERNAME"]);
            string pwd = Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["SFTPPASSWORD"]);

            string chkfolderPath = "http://" + hostport + "/RL/";
            Uri site = new Uri(chkfolderPath);
            HttpWebRequest request = WebRequest.Create(site) as HttpWebRequest;
            request.Method = "HEAD";
            // IsBrokenLink ends up true only when the HEAD request returns 200 OK. HttpWebRequest
            // raises a WebException for failing status codes and network errors, and the catch
            // below leaves the flag false.
            bool IsBrokenLink = false;
            try
            {
                IsBrokenLink = ((HttpWebResponse)request.GetResponse()).StatusCode == HttpStatusCode.OK;
            }
            catch (WebException ex)
            {
                IsBrokenLink = false;
            }

            // When the probe fails, an error box is shown and the method returns once it is
            // acknowledged with OK.
            if (!IsBrokenLink)
            {
                MessageBoxResult result = MessageBox.Show("Please Contact Admin to Upload SFTP Folder!", "SFTP FOLDER ERROR !", MessageBoxButton.OK, MessageBoxImage.Error);
                if (result == MessageBoxResult.OK)
                {
                    return;
                }
            }

            string ExportFileNameFull = "", downloadingFileName="";
            System.Uri uri;
            uri = new Uri("http://" + hostport + "/RL/ExportFiles/" + downloadingFileName + "");
            var filePath = "http://" + hostport + "/RL/ExportFiles/Report.zip";
            MessageBoxButton possibleChoices = System.Windows.MessageBoxButton.YesNo;

            var webRequest = (HttpWebRequest)HttpWebRequest.Create(uri);
            webRequest.Method = "Head";
            try
            {
                // The await returns control to the caller until the HEAD response arrives. The
                // prompt below is shown only after this check passes.
                var webResponse = (HttpWebResponse)await webRequest.GetResponseAsync();
                // Only whole dates are compared. A Last-Modified of yesterday gives 1 > 0, and the
                // method stops after the warning. A missing header gives null, which
                // Convert.ToDateTime turns into DateTime.MinValue, so it also warns and stops.
                if ((DateTime.Now.Date - Convert.ToDateTime(webResponse.Headers["Last-Modified"]).Date).TotalDays > 0)
                {
                    MessageBoxResult result = MessageBox.Show("Kindly ensure the latest file is downloaded. There may be a file in the webservicefiles folder created on an earlier date, resulting in the most recent file not being downloaded.", "Download", MessageBoxButton.OK, MessageBoxImage.Error);
                    if (result == MessageBoxResult.OK)
                    {
                        return;
                    }
                }
            }
            catch (WebException ex)
            {
                // Any WebException from the folder check ends the export without a message.
                return;
            }

            // file starts empty, so the save dialog opens with no default name, and Path.Combine
            // at the local path step returns the configured folder unchanged.
            string file = "";
            MyMessageHelper.ShowMessage(OperationQuestion.ExportFie, AfterSendMessageBack, possibleChoices);
            void AfterSendMessageBack(object x, EventArgs y)
            {
                if (MyMessageHelper.DialogResult == true)
                {
                    Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();
                    dialog.FileName = file; // Default file name

                    // Show save file dialog box
                    Nullable<bool> result = dialog.ShowDialog();

                    if (result == true)
                    {
                        var path = ApplicationSettings.AppSettings[GeneralTaskCls.EXPORTPATH].ToString();

                        path = Path.Combine(path, file);
                        if (User.Current.ISSFTPUPLOAD)
                        {
                            var hostport = Convert.ToString(ApplicationSettings.AppSettings["SFTPHOST"]);
                            var port = Convert.ToInt16(ApplicationSettings.AppSettings["SFTPPORT"]);
                            var userName = Convert.ToString(ApplicationSettings.AppSettings["SFTPUSERNAME"]);
                            var password = Convert.ToString(ApplicationSettings.AppSettings["SFTPPASSWORD"]);
                            path = file;
                            string FolderPath = dialog.FileName;
                            Console.WriteLine("SFTPHOST : " + hostport);
                            Console.WriteLine("SFTPPORT : " + port);
                            Console.WriteLine("SFTPUSERNAME : " + userName);
                            Console.WriteLine("PATH : " + path);
                            Console.WriteLine("dialog.FileName : " + FolderPath);
                            // The upload result replaces file, and this branch reports
                            // UploadCompleted, where PopUPForExport reports DownloadCompleted.
                            file = UploadFileBLL.SFTPFORCOmmonExport(hostport, port, userName, password, path, FolderPath);
                            var msg = MyMessageHelper.ShowMessage(CommonMessages.UploadCompleted);
                            return;
                        }
                        CopyExportFileForWPF(dialog.OpenFile(), path, file, dialog.FileName);

                        MyMessageHelper.ShowMessage(CommonMessages.DownloadCompleted);
                    }
                }
            }

        }

        /// <summary>
        /// Handles a completed byte download with an extra layout argument. On success and a
        /// confirmed prompt, the bytes go to the preloading routine together with the configured
        /// export path, and that path is then copied to the file the user chose.
        /// </summary>
        private static async void DownloadFile(object sender, DownloadDataCompletedEventArgs e, FlowDirection loggedLayoutDirection)
        {
            // A failed download shows an error and returns before any dialog opens.
            if (e.Error != null)
            {
                MyMessageHelper.ShowMessage(CommonMessages.ExportFileDownloadError);
                return;
            }
            System.Nullable<bool> dialogResult = MyMessageHelper.DialogResult;
            // GetValueOrDefault turns a null result into false, so only an explicit yes continues.
            if (dialogResult.GetValueOrDefault())
            {
                Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();

                if (saveFileDialog.ShowDialog().GetValueOrDefault())
                {
                    string oexportFilePath = ApplicationSettings.AppSettings[GeneralTaskCls.EXPORTPATH].ToString();
                    string succ, N_Error;
                    try
                    {

                        // e.Result is cast to a byte array, which is what a data download
                        // produces. Any exception from the routine is shown, and the method
                        // returns before the copy.
                        _JSSPreloadingLdC.JSSPRELOADING_CollectAppTxtFilesFromJson((byte[])e.Result, oexportFilePath, true,null, out  succ, out N_Error);
                    }
                    catch (Exception exception)
                    {
                        MyMessageHelper.ShowError(CommonMessages.ExportFileDownloadError, exception);
                        return;
                    }

                    // File.Copy without an overwrite flag throws an IOException if the chosen
                    // target already exists.
                    System.IO.File.Copy(oexportFilePath, saveFileDialog.FileName);
                    MyMessageHelper.ShowMessage(CommonMessages.DownloadCompleted);
                }
            }
        }

        /// <summary>
        /// Copies sPath into the caller's stream, but only when the file name contains .7Z, .TXT or
        /// .ZIP in any case, because ToUpper is applied first. For example, Data.Txt becomes
        /// DATA.TXT and matches. Contains also matches a name such as report.zip.bak.
        /// </summary>
        private static void CopyExportFileForWPF(Stream stream, string sPath, string sSource, string FileName)
        {
            if (Path.GetFileName(sPath).ToUpper().Contains(".7Z") || Path.GetFileName(sPath).ToUpper().Contains(".TXT") || Path.GetFileName(sPath).ToUpper().Contains(".ZIP"))
            {
                try
                {
                    using (Stream source = System.IO.File.OpenRead(sPath))
                    {


                        // The using block disposes the caller's stream once the copy finishes,
                        // which closes the file chosen in the save dialog.
                        using (Stream destination = stream)
                        {
                            byte[] buffer = new byte[2048];
                            int bytesRead;
                            // Read returns 0 at the end of the file. The last chunk can be short,
                            // so only bytesRead bytes are written: a 5000-byte file is written as
                            // 2048, 2048 and 904.
                            while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                destination.Write(buffer, 0, bytesRead);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Errors from opening, reading or writing are reported to the user and not
                    // rethrown.
                    MyMessageHelper.ShowError(CommonMessages.ExportFileDownloadError, e);
                }
            }

        }

        /// <summary>
        /// Shows no prompt of its own and relies on DialogResult already being set by an earlier
        /// question. It then follows the same save, upload-or-copy path as PopUPForExport, with
        /// fileName as the default name in the dialog.
        /// </summary>
        public static void SaveOrOpenExportFile(byte[] buffer, string fileName)
        {
            System.Nullable<bool> dialogResult = MyMessageHelper.DialogResult;
            if (dialogResult.GetValueOrDefault())
            {
                Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
                saveFileDialog.FileName = fileName;

                if (saveFileDialog.ShowDialog().GetValueOrDefault())
                {
                    string path = ApplicationSettings.AppSettings["exportPath"].ToString();
                    string filename = System.IO.Path.Combine(path, fileName);
                    if (User.Current.ISSFTPUPLOAD)
                    {
                        var hostport = Convert.ToString(ApplicationSettings.AppSettings["SFTPHOST"]);
                        var port = Convert.ToInt16(ApplicationSettings.AppSettings["SFTPPORT"]);
                        var userName = Convert.ToString(ApplicationSettings.AppSettings["SFTPUSERNAME"]);
                        var password = Convert.ToString(ApplicationSettings.AppSettings["SFTPPASSWORD"]);
                        // The upload receives the bare name and the chosen path, not the combined
                        // local path.
                        filename = fileName;
                        string FolderPath = saveFileDialog.FileName;

                        string fil = UploadFileBLL.SFTPFORCOmmonExport(hostport, port, userName, password, filename, FolderPath);
                        var msg = MyMessageHelper.ShowMessage(CommonMessages.UploadCompleted);
                        // Returning here keeps the local copy below from also running after an
                        // upload.
                        return;
                    }
                    AppHelpers.CopyExportFileForWPF(saveFileDialog.OpenFile(), filename, fileName, saveFileDialog.FileName);
                    MyMessageHelper.ShowMessage(CommonMessages.DownloadCompleted);
                }
            }
        }
    }
}
