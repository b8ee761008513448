/*
 * Moves files between the upload service and local disk, and routes a few other requests by login
 * mode. Downloads ask for fixed 10,485,760-byte chunks at rising offsets, either through
 * asynchronous completion handlers that write each chunk and request the next, or through a
 * synchronous loop; the service's reported total size ends the sequence. Branch or cloud logins go
 * through the services, while other logins use WebClient or the local business layer. Report
 * export runs from OnGenerateExcelCompleted, which confines the report file to the ExcelReports
 * folder and then either downloads it first or reads it in place.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.IO.IsolatedStorage;
using System.IO;
using System.Net;
using System.Linq;
using System.Windows.Controls;
using BelmeRa.Model;
using AppControls;
using BelmeRa.UploadRef;
using BelmeRa.AuthenticationRef;
using BelmeRa.HelpersRef;
using System.Diagnostics;

namespace BelmeRa
{
    public partial class AppHelpers
    {

        #region FileHandling



        /// <summary>
        /// Downloads queued files one after another: each call dequeues one URL, shows one save
        /// dialog, runs an asynchronous chunk chain, then recurses on the rest. The queue must not
        /// be empty, since Dequeue throws on an empty queue. Cancelling the dialog drops that URL
        /// and leaves the remaining queue unprocessed.
        /// </summary>
        public void DBDownloadFiles(Queue<string> _downloadUrls)
        {

            // 10 × 1,048,576 = 10,485,760 bytes are requested per call.
            int _chunkSize = 1048576 * 10;

            long position = 0L;           // file position in bytes

            long bytesInStream = 0L;

            UploadSrvClient client = null;
            Stream stream = null;
            client = ServiceFactory.GetUploadSrvClient();
            String url = _downloadUrls.Dequeue();
            // As in the other download helpers, the file is saved where the user chooses, under
            // the server file's name.
            Microsoft.Win32.SaveFileDialog savefile = new Microsoft.Win32.SaveFileDialog();
            savefile.FileName = Path.GetFileName(url);
            if (savefile.ShowDialog() != true)
                return;
            stream = savefile.OpenFile();
            // The handler captures position, stream and url and is attached before the first
            // request, so it sees every reply.
            client.DBDownloadFileCompleted += (s, ev) =>
            {
                // An empty reply ends the chain here: no further chunk is requested and the rest
                // of the queue is not started.
                if (ev.Result.Length == 0)
                    return;
                stream.Write(ev.Result, 0, ev.Result.Length);
                // The offset advances by the full chunk size, not by the bytes received, so only
                // the final chunk may be shorter. Each reply carries the file's total size.
                position += _chunkSize;
                bytesInStream = ev.vFileSize;
                // Example: for a 25,000,000-byte file, requests go to offsets 0, 10,485,760 and
                // 20,971,520, after which position is 31,457,280 and the file is closed.
                if (position < bytesInStream)
                {
                    client.DBDownloadFileAsync(url, position, _chunkSize);
                }
                else
                {
                    // The file is complete; the next queued file, if any, is fetched the same way.
                    stream.Close();
                    if (_downloadUrls.Count > 0)
                        DBDownloadFiles(_downloadUrls);
                }
            };

            // The first request starts at offset 0, and its reply supplies the total size that
            // drives the loop.
            client.DBDownloadFileAsync(url, position, _chunkSize);
        }

        /// <summary>
        /// Downloads one file in chunks into the caller's stream, which it closes and disposes
        /// after the last chunk. FilePath should name the file behind vStream so the follow-up step
        /// reads the finished content.
        /// </summary>
        public static void AppDownloadFiles(String vDocURL, Stream vStream, string FilePath = null, String ExcelReportName = null)
        {

            int _chunkSize = 1048576 * 10;

            long position = 0L;           // file position in bytes

            long bytesInStream = 0L;

            Stream stream = vStream;
            UploadSrvClient client = null;
            client = ServiceFactory.GetUploadSrvClient();
            client.AppDownloadFileCompleted += (s, ev) =>
            {
                if (ev.Result.Length == 0)
                    return;
                // With a null stream, replies are ignored and only the first chunk is ever
                // requested.
                if (stream != null)
                {
                    stream.Write(ev.Result, 0, ev.Result.Length);
                    position += _chunkSize;
                    // Each reply carries the file's total size; more chunks follow until it is reached.
                    bytesInStream = ev.vFileSize;
                    if (position < bytesInStream)
                    {
                        client.AppDownloadFileAsync(vDocURL, position, _chunkSize);
                    }
                    else
                    {
                        stream.Close();
                        stream.Dispose();
                        // A report name takes precedence, so the file is turned into Excel output
                        // rather than opened.
                        if (ExcelReportName != null)
                        {
                            GenerateExportExcel(FilePath, ExcelReportName);
                        }
                        else
                        {
                            if (FilePath != null && FilePath != "")
                            {
                                // Process.Start with a file path opens it in the application
                                // associated with its type.
                                System.Diagnostics.Process.Start(FilePath);
                            }
                        }
                    }
                }
            };
            client.AppDownloadFileAsync(vDocURL, position, _chunkSize);
        }

        /// <summary>
        /// Verifies vFileName against vSigFileName through types loaded by reflection from an
        /// executable in the application folder. It returns false with an error message when the
        /// publisher check fails or the signature does not verify.
        /// </summary>
        public static bool CheckSignature(string vFileName, string vSigFileName, string vDigiCertificate)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFile(AppDomain.CurrentDomain.BaseDirectory + "MSBooks.exe");
            // The instances are dynamic, so member calls bind at runtime and a missing member
            // throws a RuntimeBinderException.
            dynamic linphi = assembly.CreateInstance("SlClientAuthenticode.Authenticate", true);
            dynamic cryptic = assembly.CreateInstance("SlClientAuthenticode.CryptoSign", true);
            if (linphi.CheckForSolleNexTrustedPublisher("SamplePublisherCert") == true)
            {
                linphi.SetPublicKeyToken(vSigFileName);
                var v = linphi.VerifySignatureWithPublicKey(vFileName, vSigFileName);
                if (v == false)
                {
                    MyMessageHelper.ShowError("Access Denied", "Unable to validate file source.");
                }

                return v;
            }
            else
            {
                MyMessageHelper.ShowError("Access Denied", "Warning! Publisher Certificates are not installed on your system. Please install the required publisher certificates.");
                return false;
            }

        }

        /// <summary>
        /// Both paths dispose the caller's stream. Branch or cloud logins fill it synchronously
        /// from the upload service by file name. Other logins discard it and let WebClient write
        /// the source URL straight to the destination path.
        /// </summary>
        public static void DownloadFileForWPF(Stream stream, string sourcefilenamewithpath, string filename, string destinationfilenamewithpath)
        {
            if (User.Current.IsBranchLogin == "Y" || User.Current.IsCloudDatabase == true)
            {
                using (stream)
                {
                    WriteLog("Logfile", "information -", "DownloadFile Url i");

                    int iChunkSize = 1048576 * 10;

                    long iFileOffset = 0L;           // file position in bytes

                    long iBytesInStream = 0L;

                    UploadSrvClient client = null;
                    client = ServiceFactory.GetUploadSrvClient();

                    // The first call reads offset 0 and sets iBytesInStream through its out
                    // parameter; a total size of 0 writes nothing.
                    byte[] x = client.DBDownloadFile(out iBytesInStream, filename, iFileOffset, iChunkSize);
                    while (iFileOffset < iBytesInStream)
                    {
                        stream.Write(x, 0, x.Length);
                        iFileOffset += iChunkSize;
                        // The guard stops a request past the end. Example: a 15,000,000-byte file
                        // needs calls at offsets 0 and 10,485,760 only.
                        if (iFileOffset < iBytesInStream)
                            x = client.DBDownloadFile(out iBytesInStream, filename, iFileOffset, iChunkSize);


                    }
                }


            }
            else
            {

                if (stream != null)
                { stream.Dispose(); }
                using (var webClient = new WebClient())
                {
                    WriteLog("Logfile", "information -", "DownloadFile Url i");
                    // A null proxy makes WebClient connect directly without proxy detection.
                    webClient.Proxy = null;

                    webClient.Credentials = UploadControl.getNetworkCredintials();
                    webClient.DownloadFile(new Uri(sourcefilenamewithpath), destinationfilenamewithpath);
                    WriteLog("Logfile", "information -", "DownloadFile Url f");
                }

            }

        }

        #endregion

        /// <summary>
        /// Asks the helpers service in branch or cloud mode and the local business layer otherwise,
        /// using ModuleHelper's flags where DownloadFileForWPF reads User.Current.
        /// </summary>
        public static bool CheckImportFileName(int vFirmNumber, String vFileName)
        {
            bool Import = false;
            if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
            {
                Import = ServiceFactory.GetHelpersSrvClient().CheckImportFileName(vFirmNumber, vFileName);
            }
            else
            {

                Import = BLL.BLLHelpList.CheckImportFileName(vFirmNumber, vFileName, User.Current);
            }
            return Import;
        }


        /// <summary>
        /// Sends a menu-hit record asynchronously and ignores the reply. The cast to short wraps
        /// values outside −32,768 to 32,767; for example, 40,000 becomes −25,536.
        /// </summary>
        public static void InsertCrud(int vnfirmnumber, int vAspUniqueId, string vmenuname, string vmenulevel, int vcallfrom)
        {
            {
                MenuHitSC objMenuHitSc = new MenuHitSC();
                objMenuHitSc.NFIRMNUMBER = vnfirmnumber;
                objMenuHitSc.AspUniqueId = (short)vAspUniqueId;
                objMenuHitSc.MenuLevelName = vmenulevel;
                objMenuHitSc.MenuName = vmenuname;
                objMenuHitSc.CAccessedFrom = vcallfrom;
                var client = ServiceFactory.GetAuthenticationSrvClient();
                client.GetMenuHitCompleted += OnGetMenuHitCompleted;
                client.GetMenuHitAsync(objMenuHitSc);
            }

        }

        private static void OnGetMenuHitCompleted(object sender, GetMenuHitCompletedEventArgs e)
        {
            // This detaches from whatever client the factory returns now, not from sender.
            ServiceFactory.GetAuthenticationSrvClient().GetMenuHitCompleted -= OnGetMenuHitCompleted;
        }


        /// <summary>
        /// e.Result is the report file name, and e.UserState must be an ExcelOptionSC or the cast
        /// throws.
        /// </summary>
        private static void OnGenerateExcelCompleted(object sender, GenerateExcelCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            ExcelOptionSC objExcelOption = (ExcelOptionSC)e.UserState;
            string ReportFolder = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ExcelReports");
            string FilePath = System.IO.Path.Combine(ReportFolder, e.Result);
            // The check rejects names that leave the folder through ".." parts or a rooted path; a
            // rooted second argument makes Path.Combine return that argument alone.
            if (!IsPathWithinFolder(ReportFolder, FilePath))
            {
                MyMessageHelper.ShowError("Access Denied", "Invalid report file name.");
                return;
            }
            if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
            {
                // File.Create creates or truncates the file, and AppDownloadFiles takes over the
                // stream and closes it after the last chunk.
                Stream stream = System.IO.File.Create(FilePath);
                AppDownloadFiles(e.Result, stream, FilePath, objExcelOption.ReportName);
            }
            else
            {
                // In local mode the report file must already exist in ExcelReports.
                using (FileStream stream = new FileStream(System.IO.Path.GetFullPath(FilePath), System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    MyExportHelper.GenerateExcel(stream, null, null, objExcelOption.ReportName, false, true);
                }
            }

        }

        // The Excel output of a downloaded report file, as OnGenerateExcelCompleted makes it on
        // the head-office path.
        private static void GenerateExportExcel(string vFilePath, string vReportName)
        {
            using (FileStream stream = new FileStream(System.IO.Path.GetFullPath(vFilePath), System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                MyExportHelper.GenerateExcel(stream, null, null, vReportName, false, true);
            }
        }

        /// <summary>
        /// Both paths are normalised, and the folder gets exactly one trailing separator so sibling
        /// names do not match. Example: "C:\App\ExcelReports2\a.xls" fails and
        /// "C:\App\ExcelReports\a.xls" passes; the folder itself fails. Case is ignored.
        /// </summary>
        private static bool IsPathWithinFolder(string vFolder, string vPath)
        {
            string folderFull = System.IO.Path.GetFullPath(vFolder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            string pathFull = System.IO.Path.GetFullPath(vPath);
            return pathFull.StartsWith(folderFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Appends one line per call to a file named "Logfile" + vfilename + date + ".txt" in the
        /// base directory, so each day gets its own file. vlogname appears only in the line text,
        /// and times look like "14_05_09:". Append creates a missing file, and ReadWrite sharing
        /// lets other writers keep it open.
        /// </summary>
        private static void WriteLog(string vlogname, string vfilename, string vtext)
        {
            string Logfile = vlogname + "-- " + DateTime.Today.ToString("dd-MM-yyyy") + " -" + DateTime.Now.ToString("HH_mm_ss:") + " " +
                vtext;
            StreamWriter sw = new StreamWriter(System.IO.File.Open(System.AppDomain.CurrentDomain.BaseDirectory + @"/Logfile" + vfilename + DateTime.Today.ToString("dd-MM-yyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
            using (sw)
            {
                sw.WriteLine(Logfile);
                sw.Close();
            }
        }
    }
}
