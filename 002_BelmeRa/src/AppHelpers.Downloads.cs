/*
 * Download and export helpers, each started from a confirmation dialog. Each static entry point
 * builds a fresh AppHelpers, fills the fields the later step reads (FileURL, ActionAfterExport,
 * vtempFolders and others), hooks an instance handler to a Closed event and shows the
 * confirmation. The handler unhooks itself and goes on to the save or download step.
 * onDownloadOTCCompleted writes the returned bytes to vtempFilePath, can run an external
 * executable on them, finds the produced "_Temp." file and zips it.
 * DownloadFileforAutoFtpFileUpload works synchronously: it reads a stored file, waits for a local
 * "_Temp." file and uploads its bytes twice over FTP.
 */
using AppControls;
using Ionic.Zip;
using BelmeRa.FileRef;
using BelmeRa.UploadRef;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace BelmeRa
{
    public partial class AppHelpers
    {
        /// <summary>
        /// On error it shows the service error and stops. Otherwise it writes e.Result to
        /// vtempFilePath, which must already hold a full file path. For OTC files it ends there.
        /// Any other file can go through the external step, and then a single-entry zip is made
        /// next to the chosen file unless vEasiestExport is set.
        /// </summary>
        private void onDownloadOTCCompleted(object sender, SFTPFORCOmmonExportGalvetroCompletedEventArgs e)
        {

            Console.WriteLine("Entering onDownloadOTCCompleted Method at " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));

            if (e.Error != null)
            {
                Console.WriteLine("onDownloadOTCCompleted e.Error not null at " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }

            Console.WriteLine("onDownloadOTCCompleted e.Error is null at " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));

            // Contains is case-sensitive, so only an upper-case "OTC" in FileURL takes this early
            // return, which skips the external step and the zip.
            if (FileURL.Contains("OTC") == true)
            {

                System.IO.File.WriteAllBytes(vtempFilePath, e.Result);
                new MyMessageBox(AppMessages.CommMsg_MsgRecordSaved);
                return;

            }
            else
            {
                System.IO.File.WriteAllBytes(vtempFilePath, e.Result);
            }
            Console.WriteLine("Before Var A执行 at " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));

            // This condition is repeated before the file search below, and both must stay equal:
            // the search expects the output of the process started here. CEncryptInstFiles must be
            // exactly "Y", in upper case.
            if (Company.Parameters.CEncryptInstFiles == "Y" && !vEasiestExport && !Boolenharmonized)
            {
                Console.WriteLine("Before File Read at " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));

                string penFileName = string.Empty;


                // Both branches build the same quoted path; the first one also logs it.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)
                {
                    // The path is wrapped in double quotes so that a path with spaces reaches the
                    // process as one argument.
                    penFileName = string.Format(@"""{0}""", vtempFilePath);
                    Console.WriteLine("if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600) at " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " " + penFileName);
                }
                else
                {

                    penFileName = string.Format(@"""{0}""", vtempFilePath);
                }

                // Process.Start blocks nothing by itself, but WaitForExit blocks the calling
                // thread until the process ends, so the folder search below only runs after the
                // process has finished writing its output.
                System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("DecrpPDFDoc_CamLogo.exe") { Arguments = penFileName });
                p.WaitForExit();
                p.Close();

                Console.WriteLine("Encryption End at " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));
            }

            Console.WriteLine("至Var之前 at " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));
            // The path is split at its last dot. For example, "C:\out\rep.xlsx" gives path
            // "C:\out\rep" and tempfoldername "xlsx". A path with no dot gives indx = -1, and
            // Substring(0, -1) throws ArgumentOutOfRangeException.
            int indx = vtempFilePath.LastIndexOf(".");
            var path = vtempFilePath.Substring(0, indx);
            tempfoldername = vtempFilePath.Substring(indx + 1);
            Console.WriteLine("AutoFTP:Path"+ vtempFilePath);

            if (Company.Parameters.CEncryptInstFiles == "Y" && !vEasiestExport && !Boolenharmonized)
            {



                // The search runs only while vtempFolderPath is still empty, as
                // DownloadFileforCommonFileUpload leaves it. Directory.GetFiles treats path, the
                // file path without its extension, as a directory, and it throws if that directory
                // doesn't exist.
                if (string.IsNullOrWhiteSpace(vtempFolderPath))
                {
                    foreach (string file in Directory.GetFiles(path))
                    {
                        string encrexcel = FileURL + "_Temp.";
                        file.ToLower();
                        // The match is case-sensitive and needs FileURL followed by "_Temp."
                        // somewhere in the full file path.
                        if (file.Contains(encrexcel))
                        {
                            // The file is taken only once it can be opened for writing with read
                            // sharing, which is how the loop waits for another process to release
                            // it. It retries at once and without a limit. The break leaves only
                            // this loop, so when several files match, the last one listed wins.
                            while (true)
                            {
                                try
                                {
                                    FileStream stream = System.IO.File.Open(file, FileMode.Open, FileAccess.Write, FileShare.Read);
                                    stream.Close();
                                    vtempFolderPath = file;
                                    break;
                                }
                                catch (IOException)
                                {
                                    continue;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Without the external step, the written file itself is what gets zipped.
                vtempFolderPath = vtempFilePath;
            }

            if (!vEasiestExport)
            {

                Console.WriteLine("Before Directory.CreateDirectory(path); at " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));
                new DirectoryInfo(Path.Combine(vtempFilePath));

                // vtempFolders must be a non-null array with at least one slot.
                // DownloadFileforCommonFileUpload creates one slot, so the zip gets exactly this
                // one file.
                vtempFolders[0] = vtempFolderPath;
                Console.WriteLine("After Directory.CreateDirectory(path); at " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));

                if (!string.IsNullOrWhiteSpace(vtempFolderPath))
                {
                    Console.WriteLine("before file zip at " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + " " + vtempFolderPath);
                    // ".Zip" is appended to the whole file name. For example,
                    // "C:\out\rep\X_Temp.xlsx" becomes "C:\out\rep\X_Temp.xlsx.Zip".
                    AddFilesToBOZip(vtempFolderPath + ".Zip", vtempFolders);
                    Console.WriteLine("after file zip at " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));
                    new MyMessageBox(AppMessages.CommMsg_MsgRecordSaved);
                }

            }

        }
        /// <summary>
        /// A new instance is made for each call, so parallel exports don't share state. Subscribing
        /// to the static MyMessageHelper.Closed keeps the instance reachable until
        /// HandleMessageBoxClosedForOTC removes itself. The fields are reset to empty values
        /// because onDownloadOTCCompleted chooses its path by testing whether vtempFolderPath is
        /// empty.
        /// </summary>
        public static void DownloadFileforCommonFileUpload(string vDocURL, bool vEasiestExport, bool Boolenharmonized = false)
        {
            AppHelpers appHelpers = new AppHelpers();
            appHelpers.FileURL = vDocURL;
            appHelpers.vEasiestExport = vEasiestExport;
            appHelpers.Boolenharmonized = Boolenharmonized;
            appHelpers.tempfoldername = "";
            appHelpers.vtempFolders = new string[] { "" };
            appHelpers.vtempFilePath = string.Empty;
            appHelpers.vtempFolderPath = string.Empty;
            appHelpers.FTPIndex = 0;
            MyMessageHelper.Closed += appHelpers.HandleMessageBoxClosedForOTC;
            MyMessageBox vmsg = MyMessageHelper.ShowConfirmation(AppMessages.CommMsg_MsgSaveExportFiles);

        }
        /// <summary>
        /// The stored file is read as text, either through an FTP request or from the local upload
        /// location, and appended to a local file. The method may start the external executable
        /// without waiting for it, then polls a local folder until a matching "_Temp." file can be
        /// opened. That file's bytes are uploaded to AutoFtpExport under their own name and again
        /// under a timestamped name. Everything runs synchronously on the calling thread.
        /// </summary>
        public static string DownloadFileforAutoFtpFileUpload(string FDocURL, string FtpPath, bool vEasiestExport)
        {
            using (WebClient request = new WebClient())
            {
                request.Proxy = null;
                request.Credentials = UploadControl.getNetworkCredintials();
            }
            var vDocURL = FDocURL;
            var TestPath = FtpPath + vDocURL;
            string vDownloadPath = string.Empty;

            using (WebClient request2 = new WebClient())
            {
                request2.Proxy = null;
                request2.Credentials = UploadControl.getNetworkCredintials();
            }
            string vDownloaddata = string.Empty;
            // ISFTPUPLOAD picks the source. CreateUserToken is called before the FTP request is
            // built, and the local branch opens the same relative name under DBUploadLocation as a
            // plain file.
            if (BLL.BLLPathHelper.ISFTPUPLOAD)
            {
                BLL.UploadFileBLL.CreateUserToken();
                // StreamReader decodes the response as text, so vDownloaddata holds characters,
                // not the raw bytes.
                using (var streamReader = new StreamReader(BLL.UploadFileBLL.GetFtpWebRequest(BLL.BLLPathHelper.DBUploadLocation + vDocURL, "DownloadFile").GetResponse().GetResponseStream()))
                {
                    vDownloaddata = streamReader.ReadToEnd();
                }
            }
            else
            {
                using (var streamReader = new StreamReader(new FileStream(BLL.BLLPathHelper.DBUploadLocation + vDocURL, FileMode.Open)))
                {
                    vDownloaddata = streamReader.ReadToEnd();
                }
            }

            // FileMode.Append creates the file if it is missing and otherwise adds to its end, so
            // repeated calls pile up content. FDocURL is joined to the fixed prefix without a
            // separator, and WriteLine adds a line break after the data.
            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(@"D:\Username\SecureCredentials.txt" + FDocURL, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite)))
            {
                sw.WriteLine(vDownloaddata);
                sw.Close();
            }
            string xpath = string.Empty;

            string excelfilepathforautoftp = @"D:\Username\AutoFtpExportFiles\" + FDocURL;
            if (Company.Parameters.CEncryptInstFiles == "Y" && !vEasiestExport)
            {
                string penFileName = string.Format(@"""{0}""", excelfilepathforautoftp);
                // Unlike onDownloadOTCCompleted, this doesn't wait for the process. The polling
                // loop below is what waits for its output.
                System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("DecrpPDFDoc_CamLogo.exe") { Arguments = penFileName });
            }

            xpath = string.Empty;
            // The directory scan repeats until xpath is set, so it never ends if no file matches.
            // Each file containing "_Temp." (case-sensitive) is cut before that marker
            // (case-insensitive) and lowercased. It must then occur inside the lowercased expected
            // prefix. Because GetFiles returns full paths, this comparison includes the directory
            // part.
            while (string.IsNullOrWhiteSpace(xpath))
            {
                foreach (string file in Directory.GetFiles(@"D:\Username\SecureCredentials")) 
                {
                    string convename = (excelfilepathforautoftp + "_Temp.").ToLower();
                    string excelfile = file.ToLower();
                    if (file.Contains("_Temp."))
                    {
                        excelfile = excelfile.Substring(0, excelfile.IndexOf("_Temp.", StringComparison.OrdinalIgnoreCase));

                        if (convename.Contains(excelfile))
                        {
                            // The same open-for-write probe as in onDownloadOTCCompleted: it spins
                            // with no delay until the file can be opened. The break leaves only
                            // this inner loop, so a later match in the same scan replaces xpath.
                            while (true)
                            {
                                try
                                {
                                    FileStream stream = System.IO.File.Open(file, FileMode.Open, FileAccess.Write, FileShare.Read);
                                    stream.Close();
                                    xpath = file;
                                    break;
                                }
                                catch (IOException)
                                {
                                    continue;
                                }
                            }
                        }
                    }
                }
            }
            // The whole file is copied into a MemoryStream in reads as large as the file's length,
            // and data is then replaced by that stream's buffer.
            FileStream inStream = new FileStream(xpath, FileMode.Open, FileAccess.Read);
            byte[] data = new Byte[inStream.Length];
            using (MemoryStream ms = new MemoryStream())
            {
                int bytesRead;
                while ((bytesRead = inStream.Read(data, 0, data.Length)) > 0)
                {
                    ms.Write(data, 0, bytesRead);
                }
                data = ms.GetBuffer();
            }


            inStream.Dispose();
            using (WebClient request2 = new WebClient())
            {
                request2.Proxy = null;
                request2.Credentials = UploadControl.getNetworkCredintials();
            }
            // The uploaded name starts at the first occurrence of FDocURL in xpath. For example,
            // "...\a.xlsx_Temp.xlsx" with FDocURL "a.xlsx" gives "a.xlsx_Temp.xlsx". If FDocURL
            // isn't in xpath, IndexOf returns -1 and Substring throws.
            string FileName = xpath.Substring(xpath.IndexOf(FDocURL));
            var FTPAFolderPath = FtpPath;

            string tempfolder = string.Format("{0}", "AutoFtpExport");
            string arhfolder = string.Format("{0}", "ArchiveFiles");

            // The folder check joins its path with Path.Combine, while the upload paths below join
            // FtpPath, the folder name and DBFileSeparator by plain concatenation.
            BLL.UploadFileBLL.FTPDirectoryExists(Path.Combine(FTPAFolderPath, "AutoFtpExport"), true);

            string hostPath = FtpPath + tempfolder + BLL.BLLPathHelper.DBFileSeparator + FileName;
            string newDirPath = FtpPath + tempfolder + BLL.BLLPathHelper.DBFileSeparator;
            using (WebClient request = new WebClient())
            {
                request.Proxy = null;
                request.Credentials = UploadControl.getNetworkCredintials();
                // A request to the target path is sent and its response closed before the bytes
                // are uploaded to the same folder.
                FtpWebResponse response = (FtpWebResponse)BLL.UploadFileBLL.GetFtpWebRequest(hostPath, "UploadFileToDB").GetResponse();
                response.Close();
            }
            string returnvalue = BLL.UploadFileBLL.UploadFileInAutoFTP(data, string.Format("{0}{1}", newDirPath, FileName), "UploadFileToDB");

            // The archive name adds "_" and the local time in the sortable "s" format with colons
            // replaced, giving a suffix shaped like yyyy-MM-ddTHH_mm_ss. This keeps names apart
            // between runs more than a second apart. UtcNow.ToLocalTime gives the same value as
            // local now.
            string archfileName = xpath.Substring(xpath.IndexOf(FDocURL)) + "_" + String.Format("{0:s}", DateTime.UtcNow.ToLocalTime()).Replace(":", "_");
            string archhostPath = FtpPath + tempfolder + BLL.BLLPathHelper.DBFileSeparator + archfileName;
            string archnewDirPath = FtpPath + tempfolder + BLL.BLLPathHelper.DBFileSeparator;
            using (WebClient request = new WebClient())
            {
                request.Proxy = null;
                request.Credentials = UploadControl.getNetworkCredintials();
                FtpWebResponse response = (FtpWebResponse)BLL.UploadFileBLL.GetFtpWebRequest(archhostPath, "UploadFileToDB").GetResponse();
                response.Close();
            }
            // The second upload writes the same bytes to AutoFtpExport under the archive name.
            BLL.UploadFileBLL.UploadFileInAutoFTP(data, string.Format("{0}{1}", archnewDirPath, archfileName), "UploadFileToDB");

            MyMessageBox vmsg = MyMessageHelper.ShowConfirmation(AppMessages.Chk_ExcelSaveSussesfully);
            // The return value is the constant folder name "ArchiveFiles", not a path. Both
            // uploads went under AutoFtpExport.
            return arhfolder;
        }
        /// <summary>
        /// It only logs, and shows the service error when there is one; e.Result isn't used here.
        /// </summary>
        private static void DownloadFileforCommonFileUpload_Completed(object sender, SFTPFORCOmmonExportCompletedEventArgs e)
        {
            Console.WriteLine("DownloadFileforCommonFileUpload_Completed at:" + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));
            if (e.Error != null)
            {
                Console.WriteLine("DownloadFileforCommonFileUpload_Completed e.Error- not NULL:" + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            Console.WriteLine("DownloadFileforCommonFileUpload_Completed Finish:" + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff"));
        }

        /// <summary>
        /// Only FileURL is set. The Excel handler passes true, so the saved file is opened, and no
        /// after-export action is given.
        /// </summary>
        public static void DownloadExcelFiles(string vDocURL)
        {
            AppHelpers appHelpers = new AppHelpers();
            appHelpers.FileURL = vDocURL;

            MyMessageHelper.Closed += appHelpers.HandleMessageBoxClosedForExcel;
            MyMessageBox vmsg = MyMessageHelper.ShowConfirmation(AppMessages.CommMsg_MsgSaveExportFiles);
        }
        /// <summary>
        /// The fields are reset so that UploadClick starts from empty lists and paths. Vcwindowtype
        /// defaults to a single space, not an empty string, and is also copied into
        /// Command_clickvcwindowtype. downloadFolderPath and downloadfolderPath are two separate
        /// fields that differ only by case.
        /// </summary>
        public static void DownLoadFolder(string FolderName, string Vcwindowtype = " ")
        {
            AppHelpers appHelpers = new AppHelpers();
            appHelpers.vDownloadFileURL = FolderName;
            appHelpers.vcwindowtype = Vcwindowtype;
            appHelpers.vtempFolders = new string[] { "" };
            appHelpers.vtempFilePaths = new string[] { "" };
            appHelpers.vtempFilesLength = new string[] { "" };
            appHelpers.vtempFilePath = string.Empty;
            appHelpers.selectedfname = string.Empty;
            appHelpers.vtempFiles = string.Empty;
            appHelpers.vtempFolderPath = string.Empty;
            appHelpers.downloadFolderPath = string.Empty;
            appHelpers.downloadfolderPath = string.Empty;
            appHelpers.Command_clickvcwindowtype = appHelpers.vcwindowtype;

            MyMessageHelper.Closed += appHelpers.HandleMessageBoxClosedForFolder;
            MyMessageBox vmsg = MyMessageHelper.ShowConfirmation(AppMessages.CommMsg_MsgSaveExportFiles);
        }
        /// <summary>
        /// Every path in vFilePath is added at the archive root, because the empty directory name
        /// drops their folders. Level1 trades size for speed. The catch rethrows with the original
        /// stack, so callers see the DotNetZip exception unchanged.
        /// </summary>
        public static void AddFilesToBOZip(string vZipPath, string[] vFilePath)
        {
            try
            {

                using (ZipFile zip = new ZipFile())
                {
                    zip.AddFiles(vFilePath, string.Empty);
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level1;//faster compression
                    zip.Save(vZipPath);
                    zip.Dispose();

                }
            }

            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// enctryptfile and the action are stored for the save step. The plain handler passes
        /// false, so the saved file isn't opened afterwards.
        /// </summary>
        public static void DownloadFile(string vDocURL, string[] files = null, Action vActionAfterExport = null, bool enctryptfile = true)
        {
            AppHelpers appHelpers = new AppHelpers();
            appHelpers.FileURL = vDocURL;
            appHelpers.enctryptfile = enctryptfile;
            appHelpers.ActionAfterExport = vActionAfterExport;
            MyMessageHelper.Closed += appHelpers.HandleMessageBoxClosed;
            MyMessageBox vmsg = MyMessageHelper.ShowConfirmation(AppMessages.CommMsg_MsgSaveExportFiles);
        }

        /// <summary>
        /// The URLs are queued in array order and the whole queue is passed on. A null array throws
        /// in the foreach.
        /// </summary>
        public void DownloadFiles(string[] urls)
        {
            Queue<string> filesToDownload = new Queue<string>();

            foreach (string url in urls)
            {
                filesToDownload.Enqueue(url);
            }

            DBDownloadFiles(filesToDownload);
        }

        /// <summary>
        /// The "as string" casts give null when a value isn't a string. The domain falls back to an
        /// empty string when the key is absent, and Convert.ToString of a null value also gives an
        /// empty string.
        /// </summary>
        private static void GetUsertokenCredintial(out string networkusername, out string networkpassword, out string networkdomain)
        {
            networkusername = ApplicationSettings.AppSettings["DB_Username"] as string;
            networkpassword = ApplicationSettings.AppSettings["DB_Password"] as string;
            networkdomain = ApplicationSettings.AppSettings.ContainsKey("DB_Domain") == false ? string.Empty : Convert.ToString(ApplicationSettings.AppSettings["DB_Domain"]);
        }
        /// <summary>
        /// excelfile is passed on as the flag that decides whether the saved file is opened after
        /// saving.
        /// </summary>
        public static void DBDownloadFiles(string vDocURL
            , bool excelfile
            , Action vActionAfterExport
            )
        {
            AppHelpers appHelpers = new AppHelpers();
            appHelpers.FileURL = vDocURL;
            appHelpers.excelfile = excelfile;
            appHelpers.ActionAfterExport = vActionAfterExport;

            MyMessageHelper.Closed += appHelpers.HandleMessageBoxClosedForDB;
            MyMessageBox vmsg = MyMessageHelper.ShowConfirmation(AppMessages.CommMsg_MsgSaveExportFiles);
        }

        // The answers to the other confirmations, each handled once: DownloadFile and
        // DownloadExcelFiles save the file through CreateDownloadConfirmedHandler (the Excel file
        // is opened afterwards), DownLoadFolder fetches into a folder (UploadClick), and the
        // common-file-upload download runs DownloadCommonFileUpload.
        private void HandleMessageBoxClosed(object sender, EventArgs e)
        {
            // Unsubscribing first means a later Closed event can't run this handler again. The
            // delegate from CreateDownloadConfirmedHandler is built and called at once with the
            // same sender and arguments.
            MyMessageHelper.Closed -= HandleMessageBoxClosed;
            CreateDownloadConfirmedHandler(FileURL, false, ActionAfterExport)(sender, e);
        }

        private void HandleMessageBoxClosedForExcel(object sender, EventArgs e)
        {
            MyMessageHelper.Closed -= HandleMessageBoxClosedForExcel;
            CreateDownloadConfirmedHandler(FileURL, true, null)(sender, e);
        }

        private void HandleMessageBoxClosedForFolder(object sender, EventArgs e)
        {
            MyMessageHelper.Closed -= HandleMessageBoxClosedForFolder;
            // The folder and window type set in DownLoadFolder go straight to UploadClick. No
            // save-file step runs on this path.
            UploadClick(vDownloadFileURL, vcwindowtype);
        }

        private void HandleMessageBoxClosedForCommonFileUpload(object sender, EventArgs e)
        {
            ((System.Windows.Window)vmsg).Closed -= MessageBoxClosedHandler;
            // ActionAfterExport runs right after DownloadCommonFileUpload returns, and the
            // null-conditional call skips it when no action was given.
            DownloadCommonFileUpload(FileURL);
            ActionAfterExport?.Invoke();
        }

        /// <summary>
        /// e.Result is appended to fileStream. DBDownloadFilesforCommonFileUpload leaves fileStream
        /// null, so it must be opened before this completion arrives or the write throws
        /// NullReferenceException.
        /// </summary>
        private void OnDBDownloadFileforCommonFileUploadCompleted(object sender, DBDownloadFileforCommonFileUploadCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            fileStream.Write(e.Result, 0, e.Result.Length);
        }

        // The answer to DBDownloadFiles' confirmation, handled once: CreateDownloadConfirmedHandler
        // takes the same three values (file, open it after saving, action afterwards).
        private void HandleMessageBoxClosedForDB(object sender, EventArgs e)
        {
            MyMessageHelper.Closed -= HandleMessageBoxClosedForDB;
            CreateDownloadConfirmedHandler(FileURL, excelfile, ActionAfterExport)(sender, e);
        }

        // The answer to DownloadFileforCommonFileUpload's confirmation, handled once: the export
        // is saved where the user chooses (OnGalvetroExportConfirmed) and onDownloadOTCCompleted
        // writes it there.
        private void HandleMessageBoxClosedForOTC(object sender, EventArgs e)
        {
            MyMessageHelper.Closed -= HandleMessageBoxClosedForOTC;
            new GalvetroExportConfirmation { lzPath = FileURL, Owner = this }.OnGalvetroExportConfirmed(sender, e);
        }

        /// <summary>
        /// The chunked download state is reset here. BUFFER_SIZE is 1024 × 1024 × 10 = 10,485,760
        /// bytes, and the counters start at zero. The confirmation box is built directly rather
        /// than through MyMessageHelper. Its Closed handler is kept in MessageBoxClosedHandler so
        /// that the same delegate instance can be removed in
        /// HandleMessageBoxClosedForCommonFileUpload.
        /// </summary>
        public static void DBDownloadFilesforCommonFileUpload(string vDocURL, Action vActionAfterExport)
        {
            AppHelpers appHelpers = new AppHelpers();
            appHelpers.FileURL = vDocURL;
            appHelpers.ActionAfterExport = vActionAfterExport;
            appHelpers.BUFFER_SIZE = 1024 * 1024 * 10;
            appHelpers.BufferLength = 0;
            appHelpers.TotalReadLength = 0;
            appHelpers.inStream = null;
            appHelpers.fileStream = null;
            appHelpers.uploadClient = ServiceFactory.GetUploadSrvClient();
            appHelpers.vmsg = new MyMessageBox(AppMessages.CommMsg_MsgSaveExportFiles, LdMessageType.IsConfirmation, null);
            appHelpers.MessageBoxClosedHandler = null;
            appHelpers.DownloadCompletedHandler = null;
            appHelpers.DownloadCompletedHandler = new EventHandler<DBDownloadFileforCommonFileUploadCompletedEventArgs>(appHelpers.OnDBDownloadFileforCommonFileUploadCompleted);
            appHelpers.MessageBoxClosedHandler = new EventHandler(appHelpers.HandleMessageBoxClosedForCommonFileUpload);
            ((System.Windows.Window)appHelpers.vmsg).Closed += appHelpers.MessageBoxClosedHandler;
        }
    }
}
