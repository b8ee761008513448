/*
 * Lets the user pick a target in a save dialog and fetches exported files from the server into it,
 * in one of several ways depending on the current user's login type and SFTP flag. In UploadClick
 * the chosen name is a folder that receives either files streamed in fixed-size chunks from the
 * upload service, files copied from a configured location, or one file delivered later by an
 * asynchronous file-service call. DownloadCommonFileUpload saves a single file the same ways, or
 * through a web download, and converts line endings to LF on the non-SFTP paths. The asynchronous
 * SFTP calls return through the two completion handlers at the end, which read the target path
 * from the fields DownloadFolderPath and SelectedFileName. Both public methods do nothing unless
 * MyMessageHelper.DialogResult holds true.
 */
using AppControls;
using BelmeRa.BLL;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.UploadRef;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
namespace BelmeRa
{
    public partial class AppHelpers
    {
        /// <summary>
        /// Downloads the exported files into a folder chosen by the user
        /// </summary>
        /// <param name="fileName">Name offered in the save dialog</param>
        /// <param name="deleteFileName">File name passed on to the SFTP download</param>
        public async void UploadClick(string fileName, string deleteFileName)
        {
            // A null DialogResult counts as false, so nothing happens unless an earlier prompt was
            // confirmed.
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                SaveFileDialog file = new SaveFileDialog();
                file.FileName = fileName;
                // ShowDialog returns a nullable bool; cancelling or closing the dialog yields
                // false and the method ends.
                if (file.ShowDialog().GetValueOrDefault())
                {
                    try
                    {
                        // Kept in a field because OnSftpDownloadFilesCompleted reads it once the
                        // service answers; a second call before then replaces the value the
                        // handler will use.
                        DownloadFolderPath = file.FileName;
                        // The name typed in the save dialog becomes a folder, and every downloaded
                        // file is placed inside it.
                        Directory.CreateDirectory(file.FileName);
                        string[] sFileNames;
                        // Non-branch logins and non-cloud databases go through the web services;
                        // the other two branches use UploadFileBLL and settings directly.
                        if (User.Current.IsBranchLogin == "N" || User.Current.IsCloudDatabase == false)
                        {
                            UploadSrvClient upload = ServiceFactory.GetUploadSrvClient();
                            if (User.Current.ISSFTPUPLOAD)
                            {
                                string sftpPassword = Convert.ToString(((Dictionary<string, object>)ApplicationSettings.AppSettings)[BelmeRaMessages.SFTPPATH]);
                                sftpPassword = DecryptData(sftpPassword);
                                // The setting is decrypted and the part before the first ':' is
                                // used as the user name; with no ':' the whole string is used.
                                string sftpUsername = Convert.ToString(sftpPassword.Split(':').GetValue(0));
                                string sftpUploadPath = ((Dictionary<string, object>)ApplicationSettings.AppSettings)[BelmeRaMessages.CUploadPath].ToString();
                                // Convert.ToInt16 throws OverflowException for a port above 32767;
                                // the catch below reports it.
                                int sftpPort = Convert.ToInt16(((Dictionary<string, object>)ApplicationSettings.AppSettings)[BelmeRaMessages.NSFTPPORT]);
                                string downloadPath = Convert.ToString(((Dictionary<string, object>)ApplicationSettings.AppSettings)[BelmeRaMessages.CDOWNLOADPATH]);
                                string downloadPathDoller = Convert.ToString(((Dictionary<string, object>)ApplicationSettings.AppSettings)[BelmeRaMessages.CDOWNLOADPATHD]);
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + sftpUsername);
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + sftpPort.ToString());
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + downloadPath);
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + downloadPathDoller);
                                string source = "BSE/6002/Trial/" + file.SafeFileName;
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + source);
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + deleteFileName);
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + sftpUploadPath);
                                // Only these four company ids use the file service's SFTP
                                // download; every other company goes through UploadFileBLL.
                                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 13300 || Company.Current.NDPID == 101500)
                                {
                                    // The chosen name is wrapped in slashes, e.g. "Jan" becomes
                                    // "/Jan/".
                                    string DownloadFileName = "/" + file.SafeFileName + "/";
                                    WriteLog(@"Log", @"SFTPLog", "File Name:" + DownloadFileName);
                                    FileSrvClient fileClient = ServiceFactory.GetFileSrvClient();
                                    fileClient.SFTPDownloadFilesForGalvetroCompleted += OnSftpDownloadFilesCompleted;
                                    // The call returns at once; service failures arrive in e.Error
                                    // in OnSftpDownloadFilesCompleted, not in the catch below,
                                    // which only sees errors raised while starting the call.
                                    fileClient.SFTPDownloadFilesForGalvetroAsync(App.Encrypt(sftpUsername), sftpPort, downloadPath, downloadPathDoller, deleteFileName, DownloadFileName, source, sftpUploadPath, null);
                                }
                                else
                                {
                                    sFileNames = UploadFileBLL.GetFilesForBoExport(file.SafeFileName, file.FileName);
                                    WriteLog(@"Log", @"SFTPLog", "File Name:" + User.Current.ISSFTPUPLOAD);
                                }
                            }
                            else
                            {
                                // A null list is treated as "no data" and thrown; an empty list
                                // gives zero-length arrays and an empty folder.
                                List<string> fileNames = upload.GetFilesForBoExport(file.SafeFileName);
                                if (fileNames != null)
                                {
                                    sFileNames = fileNames.ToArray();
                                    BSeUploadedFileNames = new string[sFileNames.Count()];
                                    PDFUploadedFileNames = new string[sFileNames.Count()];
                                    SeboneDownloadFilesNames = new string[sFileNames.Count()];
                                }
                                else
                                    throw new Exception("For the requested file(" + file.SafeFileName + "), no data found for export ");
                                foreach (var vfileName in sFileNames)
                                {
                                    // Keeps the text after the last backslash, e.g. "x\y\a.txt"
                                    // gives "a.txt"; a name without backslashes is kept whole.
                                    string[] arrFile = vfileName.Split('\\');
                                    string sFile = arrFile[arrFile.Count() - 1];
                                    // 10 MB (10,485,760 bytes) per request to the upload service.
                                    int bufferSize = 10 * 1024 * 1024;
                                    long NOOfRecords = 0;
                                    long fileSize = 0;
                                    using (Stream s_saveStream = System.IO.File.Create(Path.Combine(file.FileName, sFile)))
                                    {
                                        // The first request at offset 0 also returns the total
                                        // size through fileSize, which later requests refresh.
                                        byte[] fileByteStream = upload.DownloadFilesForBOExport(out fileSize, sFile, NOOfRecords, bufferSize, file.SafeFileName);
                                        // With a 25 MB file, requests at offsets 0, 10 MB and 20
                                        // MB are written, then the offset reaches 30 MB and the
                                        // loop ends; a size of 0 leaves an empty file.
                                        while (NOOfRecords < fileSize)
                                        {
                                            s_saveStream.Write(fileByteStream, 0, fileByteStream.Length);
                                            NOOfRecords = NOOfRecords + bufferSize;
                                            // No request is made past the end, so the final chunk
                                            // is fetched once.
                                            if (NOOfRecords < fileSize)
                                                fileByteStream = upload.DownloadFilesForBOExport(out fileSize, sFile, NOOfRecords, bufferSize, file.SafeFileName);
                                        }
                                        s_saveStream.Close();
                                    }
                                }
                            }
                        }
                        else if (User.Current.ISSFTPUPLOAD)
                        {
                            WriteLog(@"Log", @"SFTPLog", "File Name:");
                            // Branch or cloud logins with SFTP enabled hand the whole export to
                            // UploadFileBLL with the target folder.
                            sFileNames = UploadFileBLL.GetFilesForBoExport(file.SafeFileName, file.FileName);
                        }
                        else
                        {
                            sFileNames = UploadFileBLL.GetFilesForBoExport(file.SafeFileName, null);
                            // Unlike the service path, an empty list here is also reported as "no
                            // data".
                            if (sFileNames == null || sFileNames.Count() == 0)
                                throw new Exception("For the requested file(" + file.SafeFileName + "), no data found for export ");
                            BSeUploadedFileNames = new string[sFileNames.Count()];
                            PDFUploadedFileNames = new string[sFileNames.Count()];
                            SeboneDownloadFilesNames = new string[sFileNames.Count()];
                            foreach (var vfileName in sFileNames)
                            {
                                string[] arrFile = vfileName.Split('\\');
                                string sFile = arrFile[arrFile.Count() - 1];
                                // The source is built from the configured base location, the
                                // chosen name and the listed file name; if the listed name is a
                                // rooted path, Path.Combine ignores the first two parts.
                                string sourceFileName = Path.Combine(Convert.ToString(((Dictionary<string, object>)ApplicationSettings.AppSettings)[BelmeRaMessages.SFTPPATH]), file.SafeFileName, vfileName);
                                string destinationFileName = Path.Combine(file.FileName, sFile);
                                DownloadFileForWPF(null, sourceFileName, null, destinationFileName);
                            }
                        }
                    }
                    catch (Exception exe)
                    {
                        // Every failure inside the try, including folder creation and a missing
                        // setting, is shown to the user, and the method returns normally.
                        AppControls.MyMessageHelper.ShowError(exe);
                    }
                }
            }
        }

        /// <summary>
        /// Downloads the common upload file to a location chosen by the user
        /// </summary>
        /// <param name="fileName">Name offered in the save dialog</param>
        public void DownloadCommonFileUpload(string fileName)
        {
            string filePath;
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                SaveFileDialog file = new SaveFileDialog();
                file.FileName = fileName;
                if (file.ShowDialog().GetValueOrDefault())
                {
                    string safeFileName = file.SafeFileName;
                    string selectedFileName = file.FileName;
                    // Stored for OnSftpCommonExportCompleted, which writes the service result to
                    // SelectedFileName after this method has returned.
                    SelectedSafeFileName = file.SafeFileName;
                    SelectedFileName = file.FileName;
                    if (User.Current.IsBranchLogin == "N" || User.Current.IsCloudDatabase == false)
                    {
                        if (User.Current.ISSFTPUPLOAD)
                        {
                            try
                            {
                                WriteLog(@"Log", @"SFTPLog", "File Name:");
                                filePath = safeFileName;
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + filePath + @" : " + safeFileName);
                                string sftpUploadPath = ((Dictionary<string, object>)ApplicationSettings.AppSettings)[BelmeRaMessages.CUploadPath].ToString();
                                string sftpPassword = Convert.ToString(((Dictionary<string, object>)ApplicationSettings.AppSettings)[BelmeRaMessages.SFTPPATH]);
                                sftpPassword = DecryptData(sftpPassword);
                                string sftpUsername = Convert.ToString(sftpPassword.Split(':').GetValue(0));
                                // A port outside the Int16 range throws here and is reported by
                                // the catch below.
                                int sftpPort = Convert.ToInt16(((Dictionary<string, object>)ApplicationSettings.AppSettings)[BelmeRaMessages.NSFTPPORT]);
                                string downloadPath = Convert.ToString(((Dictionary<string, object>)ApplicationSettings.AppSettings)[BelmeRaMessages.CDOWNLOADPATH]);
                                string downloadPathDoller = Convert.ToString(((Dictionary<string, object>)ApplicationSettings.AppSettings)[BelmeRaMessages.CDOWNLOADPATHD]);
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + sftpUsername);
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + sftpPort.ToString());
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + downloadPath);
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + downloadPathDoller);
                                string source = "BSE/6002/Trial/" + safeFileName;
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + source);
                                WriteLog(@"Log", @"SFTPLog", "File Name:" + sftpUploadPath);
                                FileSrvClient objFileServiceClient = ServiceFactory.GetFileSrvClient();
                                objFileServiceClient.SFTPFORCOmmonExportGalvetroCompleted += OnSftpCommonExportCompleted;
                                // Asynchronous: the bytes are written later by
                                // OnSftpCommonExportCompleted, and service errors are shown there.
                                objFileServiceClient.SFTPFORCOmmonExportGalvetroAsync(App.Encrypt(sftpUsername), sftpPort, downloadPath, downloadPathDoller, filePath, source, sftpUploadPath, null);
                                WriteLog(@"Log", @"SFTPLog", "File Name:");
                            }
                            catch (Exception ex)
                            {
                                MyMessageHelper.ShowError(ex);
                            }
                        }
                        else
                        {
                            // Same chunked scheme as UploadClick: 10 MB requests, offset advanced
                            // by bufferSize until it reaches the size the service reports.
                            int bufferSize = 10 * 1024 * 1024;
                            long NOOfRecords = 0;
                            long fileSize = 0;
                            UploadSrvClient objUpload = ServiceFactory.GetUploadSrvClient();
                            string tempFileName, content;
                            // OpenFile creates or truncates the file chosen in the dialog.
                            using (Stream s_saveStream = file.OpenFile())
                            {
                                byte[] fileByteStream = objUpload.DBDownloadFileforCommonFileUpload(out fileSize, safeFileName, NOOfRecords, bufferSize);
                                while (NOOfRecords < fileSize)
                                {
                                    s_saveStream.Write(fileByteStream, 0, fileByteStream.Length);
                                    NOOfRecords = NOOfRecords + bufferSize;
                                    if (NOOfRecords < fileSize)
                                        fileByteStream = objUpload.DBDownloadFileforCommonFileUpload(out fileSize, safeFileName, NOOfRecords, bufferSize);
                                }
                                s_saveStream.Close();
                            }
                            // The .tmp name is relative, so the temporary file is created in the
                            // process's current directory.
                            tempFileName = safeFileName + @".tmp";
                            content = System.IO.File.ReadAllText(selectedFileName);
                            // Windows line breaks become LF only, e.g. "a\r\nb" becomes "a\nb".
                            content = content.Replace(Environment.NewLine, "\n");
                            using (StreamWriter s_FileStream = new StreamWriter(tempFileName))
                            {
                                s_FileStream.Write(content);
                                s_FileStream.Close();
                            }
                            // The original is deleted first because File.Move throws when the
                            // destination already exists.
                            System.IO.File.Delete(selectedFileName);
                            System.IO.File.Move(tempFileName, selectedFileName);
                        }
                    }
                    else if (User.Current.ISSFTPUPLOAD)
                    {
                        try
                        {
                            filePath = safeFileName;
                            // Branch or cloud logins take the SFTP settings from
                            // BLLPathHelper.vUserSC instead of the application settings.
                            UploadFileBLL.SFTPFORCOmmonExport(BLLPathHelper.vUserSC.CUploadPath, BLLPathHelper.vUserSC.NSFTPPORT, BLLPathHelper.vUserSC.SFTPUSERNAME, BLLPathHelper.vUserSC.SFTPPASSWORD, filePath, selectedFileName);
                        }
                        catch (Exception ex)
                        {
                            MyMessageHelper.ShowError(ex);
                        }
                    }
                    else
                    {
                        try
                        {
                            using (WebClient client = new WebClient())
                            {
                                // A null proxy sends the request directly, bypassing the system
                                // proxy settings.
                                client.Proxy = null;
                                client.Credentials = UploadControl.getNetworkCredintials();
                                // Here the SFTPPATH setting is used undecrypted as the base
                                // location the file is downloaded from.
                                filePath = Convert.ToString(((Dictionary<string, object>)ApplicationSettings.AppSettings)[BelmeRaMessages.SFTPPATH]);
                                filePath = Path.Combine(filePath, safeFileName);
                                string content = client.DownloadString(filePath);
                                // Same CRLF to LF conversion as the upload-service path, written
                                // straight to the chosen file without a temporary file.
                                content = content.Replace(Environment.NewLine, "\n");
                                using (StreamWriter s_FileStream = new StreamWriter(selectedFileName))
                                {
                                    s_FileStream.Write(content);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MyMessageHelper.ShowError(ex);
                        }
                    }
                }
            }
        }

        // The file service's answer to UploadClick's SFTP download: the file is written inside the
        // folder the user chose (DownloadFolderPath), under that folder's name.
        private void OnSftpDownloadFilesCompleted(object sender, SFTPDownloadFilesForGalvetroCompletedEventArgs e)
        {
            // In event-based async results, reading Result when Error is set throws, so the error
            // is shown and nothing is written.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            // With DownloadFolderPath "C:\Exports\Jan" the bytes go to "C:\Exports\Jan\Jan",
            // replacing any existing file.
            System.IO.File.WriteAllBytes(Path.Combine(DownloadFolderPath, Path.GetFileName(DownloadFolderPath)), e.Result);
        }

        // The file service's answer to DownloadCommonFileUpload's SFTP export: the bytes go to the
        // file chosen in the save dialog (SelectedFileName).
        private void OnSftpCommonExportCompleted(object sender, SFTPFORCOmmonExportGalvetroCompletedEventArgs e)
        {
            // A service failure is shown and the chosen file keeps whatever it held before.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            // WriteAllBytes creates the file or overwrites an existing one.
            System.IO.File.WriteAllBytes(SelectedFileName, e.Result);
        }
    }
}
