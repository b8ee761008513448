/*
 * Saves server-supplied files to a path the user picks or to a configured download directory, then
 * opens them with the shell or an external program. Most public methods first ask for confirmation
 * through MyMessageHelper.Confirm, then read the shared static MyMessageHelper.DialogResult inside
 * the callback. They then show a SaveFileDialog and pass the dialog's stream and paths to
 * DownloadFileForWPF. Zip results are extracted next to the saved archive, and their files are
 * launched by name prefix. The Stream overloads and the *Script methods hand the write to a
 * private worker that replaces any existing file, copies the stream and then launches a program on
 * the result, either on a new Task or directly.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.Model;
using Ionic.Zip;
using DevExpress.Spreadsheet;
using Microsoft.Win32;

namespace BelmeRa
{    
    public partial class AppHelpers
    {
        /// <summary>
        /// Confirms, asks for a save location, then handles three cases: a zip archive is written,
        /// extracted and its files launched; a non-zip file is sent by SFTP when the current user
        /// is flagged for it; any other file is written locally. ClosingHandler serves two
        /// purposes: when it is set, the saved file is opened in the external program after a
        /// non-zip save, and it is raised once at the end with a null sender.
        /// </summary>
        [Obsolete("Use AppControlHelper.Confirm instead, dont Remove this because it used in the VALNOFEN")]
        /// <summary>
        /// open excelfile or file types of files in a installed application like excel/winword.etc 
        /// </summary>
        /// <param name="filename">pass filename</param>
        /// <param name="fileExtension">pass file type extention ,eg:xls,pdf,doc.pptx,etc</param>
        /// <param name="owner"></param>
        /// <param name="ClosingHandler"></param>
        public static void OpenExcel(string filename, string fileExtension, Control owner, EventHandler ClosingHandler = null)
        {
            // The lambda runs after the message box closes, so all work below happens only after
            // the user answers.
            MyMessageBox box = MyMessageHelper.Confirm("Are you sure you want to open the document?", owner, (f, e) =>
            {
                // DialogResult is a nullable shared on MyMessageHelper, and .Value throws
                // InvalidOperationException if the box left it null. The non-obsolete overload
                // compares with true instead, which treats null as a refusal.
                if (MyMessageHelper.DialogResult.Value)
                {
                    SaveFileDialog savefile4xls = new SaveFileDialog();
                    savefile4xls.FileName = filename;
                    // ShowDialog returns true only when the user confirms a path; on cancel
                    // nothing is written and ClosingHandler is not raised.
                    if (savefile4xls.ShowDialog() == true)
                    {
                        string filepath4xls = ApplicationSettings.AppSettings["DownloadDirectory"].ToString();
                        string filename4xls = savefile4xls.SafeFileName;
                        string filefullname = savefile4xls.FileName;

                        // The combined path is used only by the local-write calls; the SFTP branch
                        // reassigns it to the bare file name.
                        filepath4xls = Path.Combine(filepath4xls, filename);
                        FileInfo fi = new FileInfo(savefile4xls.FileName);
                        // Contains rather than an equality test, so both ".zip" and ".zipx" take
                        // this branch.
                        if (fi.Extension.Contains(".zip"))
                        {
                            // ZipFile reads the archive from the chosen path, so the download must
                            // be written there before the archive is opened.
                            DownloadFileForWPF(savefile4xls.OpenFile(), filepath4xls, filename, filefullname);
                            ZipFile zf = new ZipFile(fi.FullName);
                            // Everything after the first dot is dropped, so "report.v2.zip" gives
                            // "report" and the companion text file becomes "report.txt" in the
                            // same folder.
                            string zipFileName = fi.Name.Split('.')[0];
                            string zipTextFilePath = Path.Combine(fi.Directory.FullName, zipFileName + ".txt");
                            string resultFolderName = fi.Name.Split('.')[0];
                            string resultFolderPath = Path.Combine(fi.Directory.FullName, resultFolderName);
                            DirectoryInfo d = new DirectoryInfo(resultFolderPath);
                            // The result folder is removed and recreated so extraction starts
                            // empty; ExtractAll without an overwrite option does not replace files
                            // that already exist.
                            if (Directory.Exists(resultFolderPath))
                                d.Delete(true);
                            d = Directory.CreateDirectory(resultFolderPath);
                            zf.ExtractAll(resultFolderPath);
                            DirectoryInfo dirInfo = new DirectoryInfo(resultFolderPath);
                            foreach (var item in dirInfo.EnumerateFiles())
                            {
                                // This test has to come before the prefix test below, because
                                // "PL_Summary..." also starts with "PL_" and would otherwise be
                                // sent to the external program instead of the shell. Names
                                // containing "txt" anywhere, not only as an extension, also open
                                // with their default application.
                                if (item.Name.StartsWith("PL_Summary") || item.Name.StartsWith("IE_Economical_Viability") || item.Name.Contains("txt"))
                                {
                                    // UseShellExecute lets Windows pick the program registered for
                                    // the file type.
                                    Process.Start(new ProcessStartInfo(Path.Combine(resultFolderPath, item.Name)) { UseShellExecute = true });
                                }
                                else if (item.Name.StartsWith("PL_") || item.Name.StartsWith("IE_") || item.Name.StartsWith("EC_") || item.Name.StartsWith("yarn_") || item.Name.StartsWith("fabric_"))
                                {
                                    // Every other file with one of these prefixes is passed as an
                                    // argument to the program at FILE_EXCEL_BINDING_PATH, built
                                    // from the IS_FILE_PATH_FOR_EXP format. Files matching neither
                                    // test stay in the folder unopened.
                                    Process.Start(new ProcessStartInfo(Constants.FILE_EXCEL_BINDING_PATH) { Arguments = string.Format(Constants.IS_FILE_PATH_FOR_EXP, Constants.EXP_COLON_SCRIPT, Path.Combine(resultFolderPath, item.Name)) });
                                }
                            }
                            // This is the text file beside the archive, not inside the extracted
                            // folder, so it is opened only if it already exists there.
                            if (System.IO.File.Exists(zipTextFilePath))
                            {
                                Process.Start(new ProcessStartInfo(zipTextFilePath) { UseShellExecute = true });
                            }
                            MyMessageHelper.ShowMessage(Constants.FILE_HAS_BEEN_DOWNLOADED_SUCCESSFULLY, null);
                        }
                        else
                        {
                            // For flagged users the non-zip file is sent by SFTP instead of being
                            // written through the dialog stream.
                            if (User.Current.ISSFTPUPLOAD)
                            {
                                string sftphostname = Convert.ToString(ApplicationSettings.AppSettings["DownloadDirectory"]);
                                // The port setting is converted as a 16-bit value, so a setting
                                // above 32767 throws OverflowException before any upload.
                                Int32 sftpportnumber = Convert.ToInt16(ApplicationSettings.AppSettings["SERVERPORTNUMBER"]);
                                string sftpusername = Convert.ToString(ApplicationSettings.AppSettings["SftpUserName"]);
                                string sftppassword = Convert.ToString(ApplicationSettings.AppSettings["SftpPassword"]);
                                // Only the dialog's SafeFileName, the name without its folder, is
                                // passed as the remote name, with the full local path as the last
                                // argument.
                                filepath4xls = filename4xls;
                                string resulstsftp = BLL.UploadFileBLL.SFTPFORCOmmonExport(sftphostname, sftpportnumber, sftpusername, sftppassword, filepath4xls, filefullname);

                                // Here ClosingHandler only controls whether the saved file is
                                // launched; the handler itself is raised after both branches.
                                if (ClosingHandler != null)
                                {
                                    string pram = string.Format(Constants.IS_FILE_PATH_FOR_EXP, Constants.EXP_COLON_SCRIPT, filefullname);
                                    Process p;
                                    p = Process.Start(new ProcessStartInfo(Constants.FILE_EXCEL_BINDING_PATH) { Arguments = pram });
                                }
                            }
                            else
                            {
                                DownloadFileForWPF(savefile4xls.OpenFile(), filepath4xls, filename, filefullname);
                                if (ClosingHandler != null)
                                {
                                    string pram = string.Format(Constants.IS_FILE_PATH_FOR_EXP, Constants.EXP_COLON_SCRIPT, filefullname);
                                    Process p;
                                    p = Process.Start(new ProcessStartInfo(Constants.FILE_EXCEL_BINDING_PATH) { Arguments = pram });
                                }
                            }
                        }

                        // Raised after zip, SFTP and local paths alike, with a null sender and
                        // empty EventArgs.
                        if (ClosingHandler != null)
                        {
                            ClosingHandler(null, new EventArgs());
                        }
                    }
                }
            });
        }
        /// <summary>
        /// To download the files from the server database
        /// </summary>
        /// <param name="documents">download doc path</param>
        /// <param name="filename">file name</param>
        /// <param name="postAction">post action </param>
        /// <param name="FileDownLoadCompletedHandler">file download</param>
        public static void DBDownloadFileForWPF(string Documents, string filename, Action postAction, EventHandler FileDownLoadCompletedHandler = null)
        {
            // Follows the same flow as OpenExcel, with postAction in place of ClosingHandler. Zip
            // handling differs here: the result folder is not cleared first and summary and text
            // files are not opened.
            MyMessageBox box = MyMessageHelper.Confirm("Are you sure you want to open the document?", null, (f, e) =>
            {
                // Comparing the nullable with true makes a null result count as "no" instead of
                // throwing.
                if (MyMessageHelper.DialogResult == true)
                {
                    SaveFileDialog savefile = new SaveFileDialog();
                    savefile.FileName = filename;
                    if (savefile.ShowDialog() == true)
                    {
                        string filepath = ApplicationSettings.AppSettings["DownloadDirectory"].ToString();
                        string filename4xls = savefile.SafeFileName;
                        string filefullname = savefile.FileName;
                        filepath = Path.Combine(filepath, filename);
                        FileInfo fi = new FileInfo(savefile.FileName);
                        if (fi.Extension.Contains(".zip"))
                        {
                            DownloadFileForWPF(savefile.OpenFile(), filepath, filename, filefullname);

                            ZipFile zf = new ZipFile(fi.FullName);
                            string resultFolderName = fi.Name.Split('.')[0];
                            string resultFolderPath = Path.Combine(fi.Directory.FullName, resultFolderName);
                            // CreateDirectory succeeds when the folder already exists, and
                            // extraction overwrites matching files silently. Files left from an
                            // earlier extraction that the archive no longer contains remain and
                            // are launched again if their prefixes match.
                            DirectoryInfo d = Directory.CreateDirectory(resultFolderPath);
                            zf.ExtractAll(resultFolderPath, ExtractExistingFileAction.OverwriteSilently);
                            DirectoryInfo dirInfo = new DirectoryInfo(resultFolderPath);
                            foreach (var item in dirInfo.EnumerateFiles())
                            {
                                // Only files with these prefixes are opened, each in the external
                                // program; there is no shell-open case in this overload.
                                if (item.Name.StartsWith("PL_") || item.Name.StartsWith("IE_") || item.Name.StartsWith("EC_") || item.Name.StartsWith("yarn_") || item.Name.StartsWith("fabric_"))
                                {
                                    Process.Start(new ProcessStartInfo(Constants.FILE_EXCEL_BINDING_PATH) { Arguments = string.Format(Constants.IS_FILE_PATH_FOR_EXP, Constants.EXP_COLON_SCRIPT, Path.Combine(resultFolderPath, item.Name)) });
                                }
                            }
                            MyMessageHelper.ShowMessage(Constants.FILE_HAS_BEEN_DOWNLOADED_SUCCESSFULLY, null);
                        }
                        else
                        {
                            if (User.Current.ISSFTPUPLOAD)
                            {
                                string sftphostname = Convert.ToString(ApplicationSettings.AppSettings["DownloadDirectory"]);
                                Int32 sftpportnumber = Convert.ToInt16(ApplicationSettings.AppSettings["SERVERPORTNUMBER"]);
                                string sftpusername = Convert.ToString(ApplicationSettings.AppSettings["SftpUserName"]);
                                string sftppassword = Convert.ToString(ApplicationSettings.AppSettings["SftpPassword"]);
                                filepath = filename4xls;
                                // The host name, user name and full local path are logged, in that
                                // order, before the upload is attempted.
                                WriteLog(Constants.LOCAL_PATH, Constants.SFTP_UPLOAD_PATH, Constants.REMOTE_PATH + sftphostname);
                                WriteLog(Constants.LOCAL_PATH, Constants.SFTP_UPLOAD_PATH, Constants.REMOTE_PATH + sftpusername);
                                WriteLog(Constants.LOCAL_PATH, Constants.SFTP_UPLOAD_PATH, Constants.REMOTE_PATH + filefullname);
                                string resulstsftp = BLL.UploadFileBLL.SFTPFORCOmmonExport(sftphostname, sftpportnumber, sftpusername, sftppassword, filepath, filefullname);
                                // A non-null postAction makes the uploaded file open locally from
                                // filefullname, the path chosen in the dialog.
                                if (postAction != null)
                                {
                                    string pram = string.Format(Constants.IS_FILE_PATH_FOR_EXP, Constants.EXP_COLON_SCRIPT, filefullname);
                                    Process p;
                                    p = Process.Start(new ProcessStartInfo(Constants.FILE_EXCEL_BINDING_PATH) { Arguments = pram });
                                }
                            }
                            else
                            {
                                DownloadFileForWPF(savefile.OpenFile(), filepath, filename, filefullname);
                                if (postAction != null)
                                {
                                    string pram = string.Format(Constants.IS_FILE_PATH_FOR_EXP, Constants.EXP_COLON_SCRIPT, filefullname);
                                    Process p;
                                    p = Process.Start(new ProcessStartInfo(Constants.FILE_EXCEL_BINDING_PATH) { Arguments = pram });
                                }
                            }
                        }

                        // postAction runs last, after any archive extraction, upload or launch.
                        if (postAction != null)
                        {
                            postAction();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// to download the file from the server database
        /// </summary>
        /// <param name="documents">downlaod doc path</param>
        /// <param name="filename">file name</param>
        [Obsolete("Use AppControlHelper.Confirm instead, dont Remove this because it used in the VALNOFEN")]
        public static void DBDownloadFileForWPF(string Documents, string filename)
        {
            // Confirms and writes the file through the dialog stream without launching anything
            // afterwards.
            MyMessageBox box = MyMessageHelper.Confirm("Are you sure you want to open the document?", null, (f, e) =>
            {
                if (MyMessageHelper.DialogResult.Value)
                {
                    SaveFileDialog savefile4xls = new SaveFileDialog();
                    SaveFileDialog savefile = new SaveFileDialog();
                    savefile.FileName = filename;
                    if (savefile.ShowDialog() == true)
                    {
                        string filepath = ApplicationSettings.AppSettings["DownloadDirectory"].ToString();
                        string filename4xls = savefile.SafeFileName;
                        string filefullname = savefile.FileName;
                        // The bare requested file name replaces the configured directory as the
                        // path argument, unlike the sibling overloads that combine the two.
                        filepath = filename;
                        DownloadFileForWPF(savefile.OpenFile(), filepath, filename, filefullname);


                    }
                }
            });
        }

        /// <summary>
        /// to download the file from the server database
        /// </summary>
        /// <param name="documents">downlaod doc path</param>
        /// <param name="filename">file name</param>
        [Obsolete("Use AppControlHelper.Confirm instead, dont Remove this because it used in the VALNOFEN")]
        public static void DBDownloadFileForWPFFabric(string Documents, string filename)
        {
            // Same as the preceding overload, but the path argument is the download directory
            // combined with the file name.
            MyMessageBox box = MyMessageHelper.Confirm("Are you sure you want to open the document?", null, (f, e) =>
            {
                if (MyMessageHelper.DialogResult.Value)
                {
                    SaveFileDialog savefile4xls = new SaveFileDialog();
                    SaveFileDialog savefile = new SaveFileDialog();
                    savefile.FileName = filename;
                    if (savefile.ShowDialog() == true)
                    {
                        string filepath = ApplicationSettings.AppSettings["DownloadDirectory"].ToString();
                        string filename4xls = savefile.SafeFileName;
                        string filefullname = savefile.FileName;
                        filepath = Path.Combine(filepath, filename);
                        DownloadFileForWPF(savefile.OpenFile(), filepath, filename, filefullname);
                    }
                }
            });
        }

        /// <summary>
        /// Runs without confirmation or a dialog: the data comes from
        /// MyRuntime.Current.ApplicationData.FilesData, and the file name stands in for both the
        /// short and the full name.
        /// </summary>
        public static void DBDownloadFileScriptFabric(string Documents, string filename)
        {
            {
                {
                    {
                        string filepath = ApplicationSettings.AppSettings["DownloadDirectory"].ToString();
                        string filename4xls = filename;
                        string filefullname = filename;
                        filepath = Path.Combine(filepath, filename);
                        DownloadFileForWPF(MyRuntime.Current.ApplicationData.FilesData, filepath, filename, filefullname);


                    }
                }
            }
        }
        /// <summary>
        /// method to download the file for yarnscript and will download the file in raw path from c:/users/(login user)/downloads/YarnScript.xlsx 
        /// </summary>
        /// <param name="Documents"> url </param>
        /// <param name="filename">name of the file</param>
        /// <returns> saveDialog (where the file is saved )</returns>
        public static SaveFileDialog DBDownloadFileForWPFYarnScript(string Documents, string filename)
        {
            // Returns the dialog after saving and launching so the caller can read the chosen
            // FileName; returns null when the user cancels.
            SaveFileDialog savefile4xls = new SaveFileDialog();
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.FileName = filename;
            if (savefile.ShowDialog() == true)
            {
                string filepath = ApplicationSettings.AppSettings["DownloadDirectory"].ToString();
                string filename4xls = savefile.SafeFileName;
                string filefullname = savefile.FileName;
                filepath = Path.Combine(filepath, filename);
                DownloadFileForWPF(savefile.OpenFile(), filepath, filename, filefullname);

                // The block always runs, so after a confirmed save the file is always launched and
                // the dialog returned.
                if (true)
                {
                    string pram = string.Format(Constants.IS_FILE_PATH_FOR_EXP, Constants.EXP_COLON_SCRIPT, filefullname);
                    Process p;
                    p = Process.Start(new ProcessStartInfo(Constants.FILE_EXCEL_BINDING_PATH) { Arguments = pram });
                    return savefile;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        ///  method to download the file for yarnscript and will download the file in raw path from c:/users/(login user)/downloads/YarnScript.xlsx 
        /// </summary>
        /// <param name="Documents"> url </param>
        /// <param name="filename">name of the file</param>
        /// <returns> saveDialog (where the file is saved )</returns>
        public static SaveFileDialog DBDownloadFileForWPFYarnScript_Old(string Documents, string filename)
        {
            // Same behaviour as DBDownloadFileForWPFYarnScript: write, launch in the external
            // program, return the dialog, or return null on cancel.
            SaveFileDialog savefile4xls = new SaveFileDialog();
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.FileName = filename;
            if (savefile.ShowDialog() == true)
            {
                string filepath = ApplicationSettings.AppSettings["DownloadDirectory"].ToString();
                string filename4xls = savefile.SafeFileName;
                string filefullname = savefile.FileName;
                filepath = Path.Combine(filepath, filename);
                DownloadFileForWPF(savefile.OpenFile(), filepath, filename, filefullname);


                string pram = string.Format(Constants.IS_FILE_PATH_FOR_EXP, Constants.EXP_COLON_SCRIPT, filefullname);
                Process p;
                p = Process.Start(new ProcessStartInfo(Constants.FILE_EXCEL_BINDING_PATH) { Arguments = pram });
                return savefile;

            }
            return null;
        }


        /// <summary>
        /// Both properties are static, so a value set by one caller is seen by every other user of
        /// AppHelpers.
        /// </summary>
        public static string SelectLocationDir { get; set; }
        public static string SelectLocationPath { get; set; }

        /// <summary>
        /// To download the files from the server database
        /// </summary>
        /// <param name="documents">downlaod doc path</param>
        /// <param name="filename">file name</param>
        /// <param name="postAction">post action </param>
        /// <param name="FileDownLoadCompletedHandler">file download</param>
        public static void DBDownloadFileForWPFFabric(string Documents, string filename, Action postAction, EventHandler FileDownLoadCompletedHandler = null)
        {
            // Confirms, saves through the dialog, then runs postAction; there is no zip, SFTP or
            // launch handling in this overload.
            MyMessageBox box = MyMessageHelper.Confirm("Are you sure you want to open the document?", null, (f, e) =>
            {
                if (MyMessageHelper.DialogResult.Value)
                {
                    SaveFileDialog savefile4xls = new SaveFileDialog();
                    SaveFileDialog savefile = new SaveFileDialog();
                    savefile.FileName = filename;
                    if (savefile.ShowDialog() == true)
                    {
                        string filepath = ApplicationSettings.AppSettings["DownloadDirectory"].ToString();
                        string filename4xls = savefile.SafeFileName;
                        string filefullname = savefile.FileName;
                        filepath = Path.Combine(filepath, filename);
                        DownloadFileForWPF(savefile.OpenFile(), filepath, filename, filefullname);

                        if (postAction != null)
                        {
                            postAction();
                        }
                    }
                }
            });
        }


        /// <summary>
        /// To download the files from the server database
        /// </summary>
        /// <param name="documents">downlaod doc path</param>
        /// <param name="filename">file name</param>
        /// <param name="postAction">post action </param>
        /// <param name="FileDownLoadCompletedHandler">file download</param>
        [Obsolete("Use AppControlHelper.Confirm instead, dont Remove this because it used in the VALNOFEN")]
        public static void DBDownloadFileForWPFYarn(string Documents, string filename, Action postAction, EventHandler FileDownLoadCompletedHandler = null)
        {
            // Identical in behaviour to the Fabric overload above: save through the dialog, then
            // run postAction.
            MyMessageBox box = MyMessageHelper.Confirm("Are you sure you want to open the document?", null, (f, e) =>
            {
                if (MyMessageHelper.DialogResult.Value)
                {
                    SaveFileDialog savefile4xls = new SaveFileDialog();
                    SaveFileDialog savefile = new SaveFileDialog();
                    savefile.FileName = filename;
                    if (savefile.ShowDialog() == true)
                    {
                        string filepath = ApplicationSettings.AppSettings["DownloadDirectory"].ToString();
                        string filename4xls = savefile.SafeFileName;
                        string filefullname = savefile.FileName;
                        filepath = Path.Combine(filepath, filename);
                        DownloadFileForWPF(savefile.OpenFile(), filepath, filename, filefullname);

                        if (postAction != null)
                        {
                            postAction();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// for download the file based on the downloaded  file stream
        /// </summary>
        /// <param name="Documents"> dowlnloaded file stream</param>
        /// <param name="filepath">url of the file</param>
        /// <param name="filename">name of the file</param>
        /// <param name="filefullname">name of the fie with the full name</param>
        [Obsolete("Use AppControlHelper.Confirm instead, dont Remove this because it used in the VALNOFEN")]
        public static void DBDownloadFileForWPF(Stream Documents, string filepath, string filename, string filefullname)
        {
            // The confirmed work runs on a new Task, so the message box callback returns at once,
            // while the write and launch happen on a thread-pool thread. The caller's stream is
            // read later and must stay open and positioned until that task has copied it.
            MyMessageBox box = MyMessageHelper.Confirm("Are you sure you want to open the document?", null, (f, e) =>
            {
                // Runs only when the file is not already in the target folder, so an existing copy
                // is neither replaced nor opened.
                if (MyMessageHelper.DialogResult.Value && System.IO.File.Exists(filepath + Constants.BACKSLASH + filename)==false)
                {

                    // Constructed with new Task rather than Task.Run, so nothing runs until Start
                    // below.
                    Task t = new Task(() => DownloadFileNewfroWPF(Documents, filepath, filename));
                    t.ConfigureAwait(false);
                    t.Start();

                }
            });


        }

        [Obsolete("Use AppControlHelper.Confirm instead, dont Remove this because it used in the VALNOFEN")]
        public static void DBDownloadFileForWPFYarn(Stream Documents, string filepath, string filename, string filefullname)
        {
            // Unlike the generic Stream overload there is no existence check; the worker deletes
            // any existing file before writing it.
            MyMessageBox box = MyMessageHelper.Confirm("Are you sure you want to open the document?", null, (f, e) =>
            {
                if (MyMessageHelper.DialogResult.Value)
                {
                    Task t = new Task(() => DownloadFileNewfroWPFYarn(Documents, filepath, filename));
                    t.ConfigureAwait(false);
                    t.Start();
                }

            });
        }

        /// <summary>
        /// for download the file based on the downloaded  file stream
        /// </summary>
        /// <param name="Documents"> dowlnloaded file stream</param>
        /// <param name="filepath">url of the file</param>
        /// <param name="filename">name of the file</param>
        /// <param name="filefullname">name of the fie with the full name</param>
        [Obsolete("Use AppControlHelper.Confirm instead, dont Remove this because it used in the VALNOFEN")]
        public static void DBDownloadFileForWPFFabric(Stream Documents, string filepath, string filename, string filefullname)
        {
            // Confirms, then writes on a background task and opens the result with the
            // OPEN_RESULT_IN_FILE_PATH program.
            MyMessageBox box = MyMessageHelper.Confirm("Are you sure you want to open the document?", null, (f, e) =>
            {
                if (MyMessageHelper.DialogResult.Value)
                {
                    Task t = new Task(() => DownloadFileNewfroWPFFabric(Documents, filepath, filename));
                    t.ConfigureAwait(false);
                    t.Start();
                }

            });


        }

        /// <summary>
        /// The *Script methods skip confirmation entirely and start the same background workers as
        /// the confirmed overloads.
        /// </summary>
        public static void DownloadFileForWPFFabricScript(Stream Documents, string filepath, string filename, string filefullname)
        {

            Task t = new Task(() => DownloadFileNewfroWPFFabric(Documents, filepath, filename));
            t.ConfigureAwait(false);
            t.Start();


        }

        /// <summary>
        /// Writes the file in the background, then passes it to the external program at
        /// FILE_EXCEL_BINDING_PATH.
        /// </summary>
        public static void DownloadFileForWPFYarnScript(Stream Documents, string filepath, string filename, string filefullname)
        {

            Task t = new Task(() => DownloadFileNewfroWPFYarn(Documents, filepath, filename));
            t.ConfigureAwait(false);
            t.Start();


        }

        /// <summary>
        /// Writes into the DownLoadFiles subfolder of filepath and launches nothing.
        /// </summary>
        public static void DownloadFileForWPFFilesScript(Stream Documents, string filepath, string filename, string filefullname)
        {

            Task t = new Task(() => DownloadFileNewfroWPFFilesScript(Documents, filepath, filename));
            t.ConfigureAwait(false);
            t.Start();


        }

        /// <summary>
        /// Same worker as DownloadFileForWPFFilesScript, so the two calls behave identically.
        /// </summary>
        public static void DownloadFileForWPFScript(Stream Documents, string filepath, string filename, string filefullname)
        {

            Task taska = new Task(() => DownloadFileNewfroWPFFilesScript(Documents, filepath, filename));
            taska.ConfigureAwait(false);
            taska.Start();

        }
        /// <summary>
        /// to Download the files from the server and save in the html/htmnewfilepath path
        /// </summary>
        /// <param name="Documents">filestream</param>
        /// <param name="htmnewfilepath">file path</param>
        /// <param name="filename">name of the file</param>
        static async void DownloadFileNewfroWPF(Stream Documents, string htmnewfilepath, string filename)
        {

            // The folder and name are joined with a literal backslash, so "C:\Out" and "a.pdf"
            // give "C:\Out\a.pdf".
            string htmnewfilename = htmnewfilepath + "\\" + filename;
            if (System.IO.File.Exists(htmnewfilename))
            {
                // Any previous copy is removed first so the new content fully replaces it.
                System.IO.File.Delete(htmnewfilename);
            }

            string result;
            // Any exception from creating the file or copying the stream is caught, and execution
            // still goes on to the launch below.
            try
            {
                FileStream fStream = new FileStream(htmnewfilename, FileMode.Create, FileAccess.Write);
                Documents.CopyTo(fStream);
                if (!System.IO.File.Exists(htmnewfilename))
                {
                    result = "Error : Unable to connect to specified document";
                }
                fStream.Close();
            }
            catch
            {
            }
            // Opens whatever is at the path once the copy has finished or failed.
            System.Diagnostics.Process.Start(htmnewfilename);
        }

        /// <summary>
        /// Same write sequence as DownloadFileNewfroWPF, but the result is passed to the
        /// FILE_EXCEL_BINDING_PATH program instead of being opened directly.
        /// </summary>
        static async void DownloadFileNewfroWPFYarn(Stream Documents, string htmnewfilepath, string filename)
        {

            string htmnewfilename = htmnewfilepath + "\\" + filename;
            if (System.IO.File.Exists(htmnewfilename))
            {
                System.IO.File.Delete(htmnewfilename);
            }

            string result;
            try
            {
                FileStream fStream = new FileStream(htmnewfilename, FileMode.Create, FileAccess.Write);
                Documents.CopyTo(fStream);
                if (!System.IO.File.Exists(htmnewfilename))
                {
                    result = "Error : Unable to connect to specified document";
                }
                fStream.Close();
            }
            catch
            {
            }

            // The argument is built from IS_FILE_PATH_FOR_EXP with EXP_COLON_SCRIPT and the full
            // path of the written file.
            string pram = string.Format(Constants.IS_FILE_PATH_FOR_EXP, Constants.EXP_COLON_SCRIPT, htmnewfilename);
            Process p;
            p = Process.Start(new ProcessStartInfo(Constants.FILE_EXCEL_BINDING_PATH) { Arguments = pram });
        }
        /// <summary>
        /// Before writing, it also removes a ReportHTMLEMail.htm in the same folder, so an old copy
        /// of that file is not left beside the new result.
        /// </summary>
        static async void DownloadFileNewfroWPFFabric(Stream Documents, string htmnewfilepath, string filename)
        {

            string htmnewfilename = htmnewfilepath + "\\" + filename;
            string htmnewfilename_html = htmnewfilepath + "\\ReportHTMLEMail.htm";
            if (System.IO.File.Exists(htmnewfilename))
            {
                System.IO.File.Delete(htmnewfilename);
            }

            if (System.IO.File.Exists(htmnewfilename_html))
            {
                System.IO.File.Delete(htmnewfilename_html);
            }

            string result;
            try
            {
                FileStream fStream = new FileStream(htmnewfilename, FileMode.Create, FileAccess.Write);
                Documents.CopyTo(fStream);
                if (!System.IO.File.Exists(htmnewfilename))
                {
                    result = "Error : Unable to connect to specified document";
                }
                fStream.Close();
            }
            catch
            {
            }

            if (true)
            {
                Process p;
                // The path is wrapped in double quotes so a folder with spaces reaches the program
                // as one argument; for example, C:\My Files\r.htm is passed as "C:\My
                // Files\r.htm".
                p = Process.Start(new ProcessStartInfo(Constants.OPEN_RESULT_IN_FILE_PATH) { Arguments = @"""" + htmnewfilename + "\"" });
            }
        }

        /// <summary>
        /// Writes without launching anything, so callers that need the file opened must do it
        /// themselves.
        /// </summary>
        static async void DownloadFileNewfroWPFFilesScript(Stream Documents, string htmnewfilepath, string filename)
        {
            // The file goes into a DownLoadFiles subfolder, so "C:\App" and "x.xlsx" give
            // "C:\App\DownLoadFiles\x.xlsx". FileStream does not create that folder; if it is
            // missing, the resulting exception is caught and nothing is written.
            string htmnewfilename = htmnewfilepath + "\\DownLoadFiles" + "\\" + filename;

            if (System.IO.File.Exists(htmnewfilename))
            {
                System.IO.File.Delete(htmnewfilename);
            }


            string result;
            try
            {
                FileStream fStream = new FileStream(htmnewfilename, FileMode.Create, FileAccess.Write);
                Documents.CopyTo(fStream);
                if (!System.IO.File.Exists(htmnewfilename))
                {
                    result = "Error : Unable to connect to specified document";
                }
                fStream.Close();


            }
            catch
            {
            }
        }

        /// <summary>
        /// Method to download the files from the server to the pc
        /// </summary>
        /// <param name="Documents">file stream to download</param>
        /// <param name="htmnewfilepath">file path to save the file</param>
        /// <param name="filename">file name to download</param>
        public static void DownloadfileScriptsFromLogin(Stream Documents, string htmnewfilepath, string filename)
        {
            // Calls the worker directly rather than through a Task; with no await inside the
            // worker, the write finishes on the caller's thread before this returns.
            DownloadFileNewfroWPFFilesScript(Documents, htmnewfilepath, filename);
        }
    }
}
