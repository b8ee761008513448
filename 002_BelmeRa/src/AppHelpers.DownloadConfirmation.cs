/*
 * Builds the click handler that runs after a download confirmation and, when the user has agreed,
 * asks for a save location through a save dialog, then takes one of three paths. If the chosen
 * extension contains a given string, it downloads, extracts the archive into a sibling folder, and
 * launches the extracted files with chosen name prefixes. If the user has SFTP upload enabled, it
 * exports either through the asynchronous file service or through UploadFileBLL directly.
 * Otherwise it downloads and optionally opens the file. The fields openFileAfterSave,
 * savedFileName and savedFilePath carry the choice to OnSftpExportGalvetroCompleted, which runs
 * later.
 */
using AppControls;
using BelmeRa.BLL;
using Ionic.Zip;
using System;
using System.Diagnostics;
using System.IO;
using BelmeRa.FileRef;
using BelmeRa.Model;

namespace BelmeRa
{
    public partial class AppHelpers
    {
        /// <summary>
        /// Returns true only when entryName, resolved against baseFolder, stays under that folder;
        /// for base C:\out\x, entry ../a.txt resolves to C:\out\a.txt and is rejected.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string entryName)
        {
            // The trailing separator keeps a sibling such as C:\out\x2\f from passing the prefix
            // test against C:\out\x.
            string basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseFolder, entryName));
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The dialog result is read when the handler fires, not when it is created, so the handler
        /// must be attached before the confirmation closes.
        /// </summary>
        private EventHandler CreateDownloadConfirmedHandler(string fileName, bool openFile, Action onCompleted)
        {
            return (sender, args) =>
            {
                // A null or false result does nothing, and onCompleted is not called either.
                if (MyMessageHelper.DialogResult.GetValueOrDefault())
                {
                    var dlg = new Microsoft.Win32.SaveFileDialog();
                    string defaultName = fileName;
                    dlg.FileName = fileName;
                    openFileAfterSave = false;
                    // Kept in a field because OnSftpExportGalvetroCompleted runs after this lambda
                    // has returned and cannot see the openFile parameter.
                    openFileAfterSave = openFile;
                    // Cancelling the save dialog ends the handler without calling onCompleted.
                    if (dlg.ShowDialog().GetValueOrDefault())
                    {
                        string savePath = ApplicationSettings.AppSettings[StringTable.Get(7807)].ToString();
                        string safeFileName = dlg.SafeFileName;
                        // savePath joins the configured folder with the original fileName, while
                        // targetPath is the full path the user picked.
                        savePath = Path.Combine(savePath, defaultName);
                        string targetPath = dlg.FileName;
                        savedFileName = dlg.SafeFileName;
                        savedFilePath = dlg.FileName;
                        FileInfo fileInfo = new FileInfo(dlg.FileName);
                        // Contains matches any extension holding the string, not just an equal
                        // one.
                        if (fileInfo.Extension.Contains(StringTable.Get(4836)))
                        {
                            DownloadFileForWPF(dlg.OpenFile(), savePath, fileName, targetPath);
                            // The archive is opened from the chosen path after DownloadFileForWPF
                            // has been handed the dialog's stream for that same file.
                            ZipFile zip = new ZipFile(fileInfo.FullName);

                            //解壓縮的目錄路徑 ＝ 備份檔的路徑 + 壓縮檔名稱
                            string createZipPath = fileInfo.Name.Split(new char[] { '.' })[0];
                            // The folder takes the file name up to its first dot, so sales.q1.zip
                            // extracts into a folder named sales beside the archive.
                            string zipPath = Path.Combine(fileInfo.Directory.FullName, createZipPath);
                            // CreateDirectory does nothing if the folder exists; entries already
                            // there are overwritten silently.
                            Directory.CreateDirectory(zipPath);
                            foreach (ZipEntry entry in zip)
                            {
                                // Entries whose path resolves outside zipPath are skipped rather
                                // than extracted.
                                if (IsInsideFolder(zipPath, entry.FileName))
                                {
                                    entry.Extract(zipPath, ExtractExistingFileAction.OverwriteSilently);
                                }
                            }
                            DirectoryInfo fileDirectory = new DirectoryInfo(zipPath);
                            // EnumerateFiles lists only the top level, so files extracted into
                            // subfolders are never launched.
                            foreach (FileInfo file in fileDirectory.EnumerateFiles())
                            {
                                if (file.Name.StartsWith(StringTable.Get(480041))
                                    || file.Name.StartsWith(StringTable.Get(590703))
                                    || file.Name.StartsWith(StringTable.Get(55057))
                                    || file.Name.StartsWith(StringTable.Get(481962))
                                    || file.Name.StartsWith(StringTable.Get(590675)))
                                {
                                    Process.Start(new ProcessStartInfo(StringTable.Get(3996))
                                    {
                                        Arguments = string.Format(StringTable.Get(3912), StringTable.Get(5689), Path.Combine(zipPath, file.Name))
                                    });
                                }
                            }

                            // The message appears after the loop whether or not any file was
                            // launched.
                            MyMessageHelper.ShowMessage(StringTable.Get(599073), null);
                        }
                        else if (User.Current.ISSFTPUPLOAD)
                        {
                            // This test picks the file-service path; the else branch exports
                            // synchronously through UploadFileBLL.
                            if (User.Current.IsBranchLogin == StringTable.Get(4407) || User.Current.IsCloudDatabase == (StringTable.Get(4407) == "Y"))
                            {
                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(599126));
                                savePath = Convert.ToString(ApplicationSettings.AppSettings[StringTable.Get(7807)]);
                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(599223) + savePath);
                                // From here savePath is just the chosen file name, which is what
                                // both export calls receive.
                                savePath = safeFileName;
                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(599346) + savePath + StringTable.Get(599469) + safeFileName);

                                string settingValue = ApplicationSettings.AppSettings[StringTable.Get(16186)].ToString();
                                string serverSetting = Convert.ToString(ApplicationSettings.AppSettings[StringTable.Get(7807)]);
                                serverSetting = DecryptData(serverSetting);
                                // The host is the part of the decrypted setting before the first
                                // colon, so h:22 gives h; with no colon the whole string is used.
                                string host = Convert.ToString(serverSetting.Split(new char[] { ':' }).GetValue(0));
                                // Convert.ToInt16 throws OverflowException for settings above
                                // 32767.
                                int port = Convert.ToInt16(ApplicationSettings.AppSettings[StringTable.Get(16167)]);
                                string userName = Convert.ToString(ApplicationSettings.AppSettings[StringTable.Get(16109)]);
                                string password = Convert.ToString(ApplicationSettings.AppSettings[StringTable.Get(16138)]);

                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(599490) + host);
                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(599597) + serverSetting);
                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(599696) + port.ToString());
                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(599795) + userName);
                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(599900));

                                string remotePath = StringTable.Get(600009) + safeFileName;
                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(600088) + remotePath);

                                FileSrvClient client = ServiceFactory.GetFileSrvClient();
                                // The handler is subscribed before the async call starts so the
                                // answer cannot be missed; the host is encrypted again for the
                                // service.
                                client.SFTPFORCOmmonExportGalvetroCompleted += new EventHandler<SFTPFORCOmmonExportGalvetroCompletedEventArgs>(OnSftpExportGalvetroCompleted);
                                client.SFTPFORCOmmonExportGalvetroAsync(App.Encrypt(host), port, userName, password, savePath, remotePath, settingValue, null);
                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(600211));
                            }
                            else
                            {
                                string host = Convert.ToString(ApplicationSettings.AppSettings[StringTable.Get(7807)]);
                                int port = Convert.ToInt16(ApplicationSettings.AppSettings[StringTable.Get(16167)]);
                                string userName = Convert.ToString(ApplicationSettings.AppSettings[StringTable.Get(16109)]);
                                string password = Convert.ToString(ApplicationSettings.AppSettings[StringTable.Get(16138)]);
                                savePath = safeFileName;

                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(599597) + host);
                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(599795) + userName);
                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(599900));
                                WriteLog(StringTable.Get(3611), StringTable.Get(3618), StringTable.Get(600088) + targetPath);

                                // This call blocks, so the file is opened only after the export
                                // returns.
                                UploadFileBLL.SFTPFORCOmmonExport(host, port, userName, password, savePath, targetPath);
                                if (openFile)
                                {
                                    string arguments = string.Format(StringTable.Get(3912), StringTable.Get(5689), targetPath);
                                    Process.Start(new ProcessStartInfo(StringTable.Get(3996)) { Arguments = arguments });
                                }
                            }
                        }
                        else
                        {
                            // The plain path: the file goes to the dialog's stream with no upload.
                            DownloadFileForWPF(dlg.OpenFile(), savePath, fileName, targetPath);
                            if (openFile)
                            {
                                string arguments = string.Format(StringTable.Get(3912), StringTable.Get(5689), targetPath);
                                Process.Start(new ProcessStartInfo(StringTable.Get(3996)) { Arguments = arguments });
                            }
                        }

                        // For the file-service upload, this runs as soon as the request is
                        // started, before OnSftpExportGalvetroCompleted fires.
                        if (onCompleted != null)
                        {
                            onCompleted.Invoke();
                        }
                    }
                }
            };
        }

        // The file service's answer to the SFTP export started above: the bytes go to the file
        // chosen in the save dialog, which is then opened when asked for, as in the other branches.
        private void OnSftpExportGalvetroCompleted(object sender, SFTPFORCOmmonExportGalvetroCompletedEventArgs e)
        {
            // On a service error only the message is shown; no file is written and nothing is
            // opened.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            // Uses savedFilePath as it stands when the answer arrives, so a later save dialog in
            // between would redirect these bytes; WriteAllBytes replaces any existing file.
            System.IO.File.WriteAllBytes(savedFilePath, e.Result);
            // Reads the flag stored by the handler rather than an argument, since the event
            // carries no such choice.
            if (openFileAfterSave)
            {
                string arguments = string.Format(StringTable.Get(3912), StringTable.Get(5689), savedFilePath);
                Process.Start(new ProcessStartInfo(StringTable.Get(3996)) { Arguments = arguments });
            }
        }
    }
}
