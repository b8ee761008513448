/*
 * Helper routines for a WPF client: they fill DevExpress grid combo columns and lookup editors,
 * map values to BO identifiers through the model's DefaultValue, copy directory trees, and fetch
 * files from a file service into local paths. Each Galvetro download entry point attaches a
 * handler to MyMessageHelper.Closed and then shows a confirmation. The service call therefore
 * starts only once that box closes with OK. Results arrive in the service's completion events,
 * which write the returned bytes to local paths built from _Result or _TargetFileName. Depending
 * on settings, they then run an encryption script through the program at
 * GlobalSettings.AppData.PythonPath and wait for it to exit. Instance fields such as _Result,
 * _SourceFileName, _TargetFileName, convertandsave and chkharmonizewiseexport carry context from
 * an entry point to its handlers, so one AppHelpers object holds the context of one download.
 */
using AppControls;
using DevExpress.Charts.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Native;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using Ionic.Zip;
using BelmeRa;
using BelmeRa.AuthenticationRef;
using BelmeRa.FileRef;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa
{
    public partial class AppHelpers
    {
        /// <summary>Whether a saved instruction opens its approval window at once; nothing in the source sets it.</summary>
        public static bool IsBillAutoApproval;

        #region Import Dlls

        /// <summary>
        /// Win32 logon call: with SetLastError set, a false return leaves the error code readable
        /// through Marshal.GetLastWin32Error, and on success phToken receives the logon token
        /// handle.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword,
            int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        #endregion
        #region Fields

        /// <summary>
        /// Starts true, and the Galvetro download handlers set it back to true after a confirmation
        /// is handled.
        /// </summary>
        private bool _AutoDownloadFile = true;
        /// <summary>
        /// Local target path: completion handlers write downloaded bytes here, and requests send it
        /// to the service after a '|' and as a separate argument.
        /// </summary>
        private string _Result = string.Empty;
        private string _SourceFileName = string.Empty;
        private string _TargetFileName = string.Empty;
        /// <summary>
        /// Base name of the HTML file searched for after encryption; the folder scan matches paths
        /// containing this value plus ".html".
        /// </summary>
        private string _PploadedFileid = string.Empty;
        private string _HTMLCinet = string.Empty;
        /// <summary>
        /// Path of the file chosen for zipping; the folder scan runs only while it is blank, so a
        /// value found once is kept for later downloads on this object.
        /// </summary>
        private string _HTMLIndirectTax = string.Empty;
        /// <summary>
        /// One-slot list handed to AddFilesToBOZip; slot 0 is overwritten with _HTMLIndirectTax
        /// before each zip is built.
        /// </summary>
        private string[] _HTMLIndirectTaxlist = new string[] { "" };
        private string _Businessname = string.Empty;
        /// <summary>
        /// Copied from vEasiestExport; when true, DownLoadFolderBOExportForGalvetro sends the
        /// export request, and the files-completed handler skips encryption and zipping.
        /// </summary>
        private bool convertandsave;
        /// <summary>
        /// Copied from Boolenharmonized; when true, the files-completed handler skips encryption
        /// and the HTML scan and zips the written file itself.
        /// </summary>
        private bool chkharmonizewiseexport;
        /// <summary>
        /// When true, Client_SFTPCOmmonExportGalvetroCompleted runs the encryption script on the
        /// file it has just written.
        /// </summary>
        private bool chkshowexportfile;
        private BelmeRa.AuthenticationRef.AuthenticationSrvClient _AuthenticationSrvClient;
        public FileSrvClient _FileSrvClient;

        // The state of one download: set by the static entry points on a new AppHelpers, read by
        // its message-box and completion handlers.
        private string FileURL;
        private bool vEasiestExport;
        private bool Boolenharmonized;
        private string tempfoldername;
        private string[] vtempFolders;
        private string vtempFilePath;
        private string vtempFolderPath;
        private int FTPIndex;
        private bool enctryptfile;
        private Action ActionAfterExport;
        private bool excelfile;
        private string vDownloadFileURL;
        private string vcwindowtype;
        private string[] vtempFilePaths;
        private string[] vtempFilesLength;
        private string selectedfname;
        private string vtempFiles;
        private string downloadFolderPath;
        private string downloadfolderPath;
        private string Command_clickvcwindowtype;
        private int BUFFER_SIZE;
        private long BufferLength;
        private long TotalReadLength;
        private Stream inStream;
        private Stream fileStream;
        private BelmeRa.UploadRef.UploadSrvClient uploadClient;
        private MyMessageBox vmsg;
        private EventHandler MessageBoxClosedHandler;
        private EventHandler<BelmeRa.UploadRef.DBDownloadFileforCommonFileUploadCompletedEventArgs> DownloadCompletedHandler;

        // The state of the BO-export, upload and save-dialog paths (AppHelpers.DownloadConfirmation, .ExportFolderDownload, .BOExportToNDP) and of
        // the Galvetro download (here).
        private bool openFileAfterSave;
        private string savedFileName;
        private string savedFilePath;
        private string DownloadFolderPath;
        private string SelectedSafeFileName;
        private string SelectedFileName;
        private string[] BSeUploadedFileNames;
        private string[] PDFUploadedFileNames;
        private string[] SeboneDownloadFilesNames;
        private ExportRecord SelectedRecord;
        private string userSelectedFileType;
        private string exportFileType;
        private string fileforEncrypt;
        private string encryptedFolderPath;
        private string encryptedFileName;
        private string fileFileNameForPwd;
        private string[] zipFileEntries;
        private string[] singleFileEntries;
        private string[] groupFileEntries;
        private string singleFileName;
        private string groupFileName;
        private string ExceptionMessage;
        private string _FormatType1;

        // The export a BO download works on.
        private sealed class ExportRecord
        {
            public string ExportFileName;
        }

        #endregion
        #region -----Prosperity------
        /// <summary>
        /// Assumes the named column exists and its EditSettings is a ComboBoxEditSettings, or a
        /// cast throws; a source that is not IEnumerable becomes null through the as cast, which
        /// clears the items.
        /// </summary>
        public static void SetComboSource(GridControl vGridControl, string vFieldName, object vComboBoxSource)
        {
            ((ComboBoxEditSettings)((GridColumn)vGridControl.Columns[vFieldName]).EditSettings).ItemsSource = vComboBoxSource as System.Collections.IEnumerable;
        }

        public static ComboBoxSource GetComboSource(GridControl vGridControl, string vFieldName)
        {
            // Hard cast: an items source of any type other than ComboBoxSource throws
            // InvalidCastException instead of returning null.
            return (ComboBoxSource)((ComboBoxEditSettings)((GridColumn)vGridControl.Columns[vFieldName]).EditSettings).ItemsSource;
        }

        /// <summary>
        /// Builds one lookup item per value that EnumHelper returns for T: the text is the value's
        /// name and the value is converted to DataType, e.g. a member Red = 2 with DataType int
        /// gives Text "Red" and Value 2.
        /// </summary>
        public static void FillComboBoxEnumItemSource<T, DataType>(LookUpEditBase comboBox)
        {
            // The editor binds to these two member names, so the items must expose values under
            // them for selection and display to work.
            comboBox.ValueMember = "LookUpEditEnumItemValue";
            comboBox.DisplayMember = "LookUpEditEnumItemText";

            var itemSource = new List<LookUpEditEnumItem<DataType>>();

            foreach (T value in EnumHelper.GetValues(typeof(T)).Cast<T>())
            {
                LookUpEditEnumItem<DataType> item = new LookUpEditEnumItem<DataType>
                {
                    Text = value.ToString(),
                    Value = (DataType)Convert.ChangeType(value, typeof(DataType), System.Globalization.CultureInfo.CurrentCulture)
                };
                itemSource.Add(item);
            }

            comboBox.ItemsSource = itemSource;
        }

        /// <summary>
        /// Same fill as the two-argument overload, but into an ObservableCollection; the bool
        /// selects this overload and its value is never read.
        /// </summary>
        public static void FillComboBoxEnumItemSource<T, DataType>(LookUpEditBase comboBox, bool FillObservableCollection)
        {
            comboBox.ValueMember = "LookUpEditEnumItemValue";
            comboBox.DisplayMember = "LookUpEditEnumItemText";

            var itemSource = new System.Collections.ObjectModel.ObservableCollection<LookUpEditEnumItem<DataType>>();

            foreach (T value in EnumHelper.GetValues(typeof(T)).Cast<T>())
            {
                LookUpEditEnumItem<DataType> item = new LookUpEditEnumItem<DataType>
                {
                    Text = value.ToString(),
                    Value = (DataType)Convert.ChangeType(value, typeof(DataType), System.Globalization.CultureInfo.CurrentCulture)
                };
                itemSource.Add(item);
            }

            comboBox.ItemsSource = itemSource;
        }

        /// <summary>
        /// Delegates to DefaultValue.ConvertToBOID; a null company is passed on as it is.
        /// </summary>
        public static string ConvertToBOID(object vValue, CompanySC vCompanySC = null)
        {
            return BelmeRa.Model.DefaultValue.ConvertToBOID(vValue, vCompanySC);
        }

        public static string ConvertToBOID2(object vValue, CompanySC vCompanySC = null)
        {
            return BelmeRa.Model.DefaultValue.ConvertToBOID2(vValue, vCompanySC);
        }

        /// <summary>
        /// Returns one ID per entry in Data.Companies, in that order; an empty company list gives
        /// an empty list.
        /// </summary>
        public static List<string> ConvertToALLBOID(object vValue, CompanySC vCompanySC = null)
        {
            List<string> values = new List<string>();

            foreach (var company in Data.Companies)
            {
                values.Add(ConvertToBOID(vValue, company));
            }
            return values;
        }
        #endregion
        #region -----Common------
        /// <summary>
        /// Starts the service call and returns at once; the options object is also passed as the
        /// user state, so OnGenerateExcelCompleted can read it back from the event args.
        /// </summary>
        public static void GenerateExcel(ExcelOptionSC vExcelOptionSC)
        {
            var Client = ServiceFactory.GetHelpersSrvClient();
            Client.GenerateExcelCompleted += new EventHandler<GenerateExcelCompletedEventArgs>(OnGenerateExcelCompleted);
            Client.GenerateExcelAsync(vExcelOptionSC, vExcelOptionSC);
        }

        /// <summary>
        /// Recursive copy: at each level, files are copied first, then each subdirectory is created
        /// under target and copied into it.
        /// </summary>
        public static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            // CreateDirectory does nothing when the folder already exists, so copying into an
            // existing tree merges into it.
            Directory.CreateDirectory(target.FullName);

            foreach (FileInfo file in source.GetFiles())
            {
                // The overwrite flag is true, so same-named files at the target are replaced
                // without error.
                file.CopyTo(Path.Combine(target.FullName, file.Name), true);
            }

            foreach (DirectoryInfo sourceSubDir in source.GetDirectories())
            {
                DirectoryInfo targetSubDir = target.CreateSubdirectory(sourceSubDir.Name);
                CopyAll(sourceSubDir, targetSubDir);
            }
        }
        #endregion
        #region -----WCF & FTP------
        /// <summary>
        /// Nothing is requested until the confirmation closes; the handler checks
        /// Data.LdMessageBoxResult, so any result other than OK leaves the download undone.
        /// </summary>
        public void DownloadFileForGalvetro(string vDocURL, string[] files = null, Action vActionAfterExport = null, bool enctryptfile = true)
        {
            MyMessageHelper.Closed += (sender, e) =>
            {
                if (Data.LdMessageBoxResult == System.Windows.MessageBoxResult.OK)
                {
                    FileSrvClient client = ServiceFactory.GetFileSrvClient();
                    // On success the bytes go to _Result first, then vActionAfterExport runs, then
                    // the optional encryption; on an error the error is logged and shown, and none
                    // of the three happens.
                    client.DownloadFileForGalvetroCompleted += (sender1, e1) =>
                    {
                        if (e1.Error != null)
                        {
                            App.WriteLog(e1.Error);
                            MyMessageHelperEx.ShowServiceError(e1.Error);
                            return;
                        }
                        WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFileGalvetro Success");
                        System.IO.File.WriteAllBytes(_Result, e1.Result);
                        vActionAfterExport?.Invoke();
                        // Encrypts only when both the global EncryptDocs setting and the
                        // enctryptfile argument are true; WaitForExit blocks this handler until
                        // the script ends.
                        if (GlobalSettings.EncryptDocs && enctryptfile==true)
                        {
                            string vScriptArguments = string.Format(HelpersConstants.PythonArgument, HelpersConstants.ScriptArgumentEncryptFile, _Result);
                            System.Diagnostics.Process process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(GlobalSettings.AppData.PythonPath) { Arguments = vScriptArguments });
                            process.WaitForExit();
                            process.Close();
                        }
                    };
                    WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFileGalvetro service calling start");
                    // The request string joins the document URL and the local target with '|',
                    // e.g. "a\\b.xml|C:\\Out\\b.xml", and _Result is also passed as the second
                    // argument.
                    client.DownloadFileForGalvetroAsync(vDocURL + "|" + _Result, _Result);
                    WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFileGalvetro service calling end");
                }
            };

            // Shown after the handler is attached, so the box's Closed event reaches that handler.
            MyMessageBox x = MyMessageHelper.ShowConfirmation(Data.Message[20]);
        }

        /// <summary>
        /// Completes the convert-and-save request from DownLoadFolderBOExportForGalvetro; on an
        /// error it shows the service error and writes nothing.
        /// </summary>
        private void Client_SFTPCOmmonExportGalvetroCompleted(object sender, SFTPFORCOmmonExportGalvetroCompletedEventArgs e)
        {
            WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFolderBOExportForGalvetro SFTPFORCOmmonExportGalvetroCompleted call for downloadfolderbo ");
            if (e.Error != null)
            {
                WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFolderBOExportForGalvetro SFTPFORCOmmonExportGalvetroCompleted failed for downloadfolderbo ");
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "Client_SFTPFORCOmmonExportGalvetroCompleted1 success for downloadfile");
            System.IO.File.WriteAllBytes(_Result, e.Result);
            if (chkshowexportfile)
            {
                // The script gets the path through HelpersConstants.PythonArgument, formatted with
                // the encrypt argument and _Result.
                string vScriptArgumentsEntity = string.Format(HelpersConstants.PythonArgument, HelpersConstants.ScriptArgumentEncryptFile, _Result);
                System.Diagnostics.Process oprocess = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(GlobalSettings.AppData.PythonPath) { Arguments = vScriptArgumentsEntity });
                oprocess.WaitForExit();
                oprocess.Close();
            }
        }

        /// <summary>
        /// Sets _SourceFileName from returnFiles[0] before the confirmation so the completion
        /// handlers can read it, and an empty returnFiles throws IndexOutOfRangeException here.
        /// After OK, convertandsave chooses between the export request and the file download.
        /// </summary>
        public void DownLoadFolderBOExportForGalvetro(string FolderName, string[] returnFiles, string Vcwindowtype = " ")
        {
            string[] vreturnFiles = new string[] { "" };
            string vFileName = returnFiles[0];
            _SourceFileName = vFileName;
            MyMessageHelper.Closed += (sender, e) =>
            {
                if (Data.LdMessageBoxResult == System.Windows.MessageBoxResult.OK)
                {
                    if (convertandsave)
                    {
                        FileSrvClient client = ServiceFactory.GetFileSrvClient();
                        client.SFTPFORCOmmonExportGalvetroCompleted += Client_SFTPCOmmonExportGalvetroCompleted;
                        WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFolderBOExportForGalvetro SFTPCOmmonExportGalvetro call called ");
                        // Folder and _TargetFileName are joined by a space in this request, and
                        // the current window's type name goes with it.
                        client.SFTPFORCOmmonExportGalvetroAsync(FolderName + " " + _TargetFileName, _Result, "", Data.CurWindow.GetType().Name, _SourceFileName);
                        WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFolderBOExportForGalvetro SFTPCOmmonExportGalvetro call success ");
                    }
                    else
                    {
                        FileSrvClient client = ServiceFactory.GetFileSrvClient();
                        client.SFTPDownloadFilesForGalvetroCompleted += Client_SFTPDownloadFilesForGalvetroCompleted;
                        WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFolderBOExportForGalvetro SFTPDownloadFilesForGalvetroCompleted call start");
                        // Only the first requested file is sent, in a one-element array.
                        vreturnFiles[0] = vFileName;
                        // This request joins the folder and _Result with '|', not with a space.
                        client.SFTPDownloadFilesForGalvetroAsync(FolderName + '|' + _Result, vreturnFiles);
                        WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFolderBOExportForGalvetro SFTPDownloadFilesForGalvetroCompleted call end");
                    }
                }
            };
            MyMessageBox x = MyMessageHelper.ShowConfirmation(Data.Message[20]);
        }

        /// <summary>
        /// Writes the download to _TargetFileName combined with _SourceFileName, may encrypt it,
        /// picks the file to zip, and calls AddFilesToBOZip.
        /// </summary>
        private void Client_SFTPDownloadFilesForGalvetroCompleted(object sender, SFTPDownloadFilesForGalvetroCompletedEventArgs e)
        {
            int iCounter = 0;
            if (e.Error != null)
            {
                WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFolderBOExportForGalvetro SFTPDownloadFilesForGalvetroCompleted failed");
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFolderBOExportForGalvetro SFTPDownloadFilesForGalvetroCompleted call");
            // E.g. _TargetFileName "C:\\Out" and _SourceFileName "a.xml" give "C:\\Out\\a.xml".
            string vFileName = System.IO.Path.Combine(_TargetFileName, _SourceFileName);

            WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFolderBOExportForGalvetro SFTPDownloadFilesForGalvetroCompleted " + vFileName);

            System.IO.File.WriteAllBytes(vFileName, e.Result);
            string sFilePath;
            int value;
            string DirName;
            // Encryption runs only when the company setting is exactly "Enable" and neither
            // convert-and-save nor harmonized mode is on; the same test at the HTML scan below
            // decides whether that scan runs.
            if (Company.Parameters.CEncryptInstFiles == "Enable" && !convertandsave && !chkharmonizewiseexport)
            {
                WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "Encryption Call Start");
                string vScriptArguments = string.Empty;
                vScriptArguments = string.Format(HelpersConstants.PythonArgument, HelpersConstants.ScriptArgumentEncryptFile, vFileName);
                WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "Encryption Call Arguments " + vScriptArguments);
                System.Diagnostics.Process process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(GlobalSettings.AppData.PythonPath) { Arguments = vScriptArguments });
                process.WaitForExit();
                process.Close();
                WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "Encryption Call End");
            }
            sFilePath = vFileName;

            // Splits at the last backslash: for "C:\\Out\\a.xml", DirName is "C:\\Out" and
            // _Businessname is "a.xml"; a path with no backslash gives -1, and Substring throws.
            value = sFilePath.LastIndexOf(@"\");
            DirName = sFilePath.Substring(0, value);
            _Businessname = vFileName.Substring(value + 1);
            // When this test fails, the written file itself becomes the zip entry.
            if (Company.Parameters.CEncryptInstFiles == "Enable" && !convertandsave && !chkharmonizewiseexport)
            {
                // The encryptor has exited, so the folder is scanned once for a path containing
                // _PploadedFileid + ".html".
                if (string.IsNullOrWhiteSpace(_HTMLIndirectTax))
                {
                    foreach (string filename in System.IO.Directory.GetFiles(DirName))
                    {
                        string HtmlName = _PploadedFileid + ".html";
                        filename.ToLower();
                        if (filename.Contains(HtmlName))
                        {
                            // Retries the open for write until it succeeds, because an IOException
                            // means another process still holds the file; the path is stored only
                            // once the file can be opened.
                            while (true)
                            {
                                try
                                {
                                    System.IO.File.Open(filename, FileMode.Open, FileAccess.Write, FileShare.Read).Close();
                                    _HTMLIndirectTax = filename;
                                }
                                catch (IOException)
                                {
                                    continue;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else { _HTMLIndirectTax = vFileName; }
            // In convert-and-save mode no zip is built and no message is shown.
            if (!convertandsave)
            {
                WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "Zip Creation Start");
                System.IO.DirectoryInfo Info = new System.IO.DirectoryInfo(System.IO.Path.Combine(new string[] { vFileName }));
                // iCounter is 0, so only slot 0 is replaced and the zip receives this single path.
                _HTMLIndirectTaxlist[iCounter] = _HTMLIndirectTax;
                WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "Zip Creation File List Ready");
                // If the scan found no HTML file, no zip is made and no success message appears.
                if (!string.IsNullOrWhiteSpace(_HTMLIndirectTax))
                {
                    WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "Zip Creation Path " + _HTMLIndirectTax);
                    // The zip is named after the entry with ".zip" appended, e.g.
                    // "C:\\Out\\r.html.zip".
                    AddFilesToBOZip(_HTMLIndirectTax + ".zip", _HTMLIndirectTaxlist);
                    WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "Zip Creation End");
                    new MyMessageBox("Instance Files Downloaded Successfully.", LdMessageType.IsInformation, null);
                }
            }
        }
        #endregion

        /// <summary>
        /// Stores vEasiestExport and Boolenharmonized in the fields that the completion handlers
        /// read, then waits for the confirmation. After OK, vDocURL is split at its last backslash;
        /// names containing .zip, .xml or .html go through the export request, and any other name
        /// goes through the file download.
        /// </summary>
        public void DownloadFileforCommonFileUploadGalvetro(string vDocURL, bool vEasiestExport, bool Boolenharmonized = false)
        {
            string HtmPath = "";

            convertandsave = vEasiestExport;
            chkharmonizewiseexport = Boolenharmonized;

            MyMessageHelper.Closed += (sender, e) =>
            {
                if (Data.LdMessageBoxResult == System.Windows.MessageBoxResult.OK)
                {
                    // A vDocURL with no backslash gives -1 here, and Substring throws.
                    int idx = vDocURL.LastIndexOf(@"\");
                    string folderPath = vDocURL.Substring(0, idx);
                    string fileName = vDocURL.Substring(idx + 1);
                    string[] fileList = new string[] { "" };
                    string HtmllrFile = "";
                    string xmlFile1 = "";

                    string vFilefowder = folderPath;

                    if (fileName.Contains(".html"))
                    {
                        if (!string.IsNullOrWhiteSpace(fileName))
                        {
                            HtmPath = vFilefowder + '\\' + fileName;
                        }
                    }

                    // Scans the request's own folder; the last .html and last .xml paths seen are
                    // kept, and fileList becomes that pair once an HTML file has been seen, e.g.
                    // r.html and r.xml give both full paths, and with no .xml the second entry is
                    // "".
                    if (fileName.Contains(".xml") || fileName.Contains(".zip"))
                    {
                        string[] folderfiles = Directory.GetFiles(vFilefowder);

                        foreach (string file in folderfiles)
                        {
                            string TempFileName;
                            idx = file.LastIndexOf(@"\");
                            TempFileName = file.Substring(idx + 1);

                            if (TempFileName.Contains(".html"))
                                HtmllrFile = file;

                            if (TempFileName.Contains(".xml"))
                                xmlFile1 = file;

                            if (!string.IsNullOrWhiteSpace(HtmllrFile))
                                fileList = new string[] { HtmllrFile, xmlFile1 };
                        }
                    }

                    // These three extensions use the export request, whose completion handler
                    // writes the bytes to _Result.
                    if (fileName.Contains(".zip") || fileName.Contains(".xml") || fileName.Contains(".html"))
                    {
                        FileSrvClient client = ServiceFactory.GetFileSrvClient();
                        WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFileforCommonFileUploadGalvetro Service Call Start Vdocurl=" + vDocURL + ">>Result=" + _Result + " ExceptionMessage=" + ExceptionMessage);
                        client.SFTPFORCOmmonExportGalvetroCompleted += Client_SFTPFORCOmmonExportGalvetroCompleted1;
                        WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "SFTPFORCOmmonExportGalvetroAsync call called ");
                        client.SFTPFORCOmmonExportGalvetroAsync(vDocURL + "|" + _Result, _Result, "", Data.CurWindow.GetType().Name, _SourceFileName);
                        WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFileforCommonFileUploadGalvetro Service Call End " + vDocURL);
                    }
                    else
                    {
                        FileSrvClient client = ServiceFactory.GetFileSrvClient();
                        WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFileforCommonFileUploadGalvetro Service Call Start " + vDocURL);
                        _FormatType1 = string.Empty;
                        // The completion handler is attached only when Enable_INST_Files is 'Y';
                        // otherwise the download is requested with no handler attached here.
                        if (HelpersConstants.Enable_INST_Files == 'Y')
                        {
                            client.SFTPDownloadFileForGalvetroCompleted += (sender1, e1) =>
                            {
                                // With encryption enabled, waits until _Result + _PploadedFileid +
                                // ".html" exists and encrypts it before the downloaded bytes are
                                // written.
                                if (GlobalSettings.CEncryptInstFiles == "Enable")
                                {
                                    var MyFile = _Result + _PploadedFileid + ".html";
                                    while (!System.IO.File.Exists(MyFile)) { }
                                    string vScriptArguments = string.Format(HelpersConstants.PythonArgument, HelpersConstants.ScriptArgumentEncryptFile, MyFile);
                                    System.Diagnostics.Process oprocess = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(GlobalSettings.AppData.PythonPath) { Arguments = vScriptArguments });
                                    oprocess.WaitForExit();
                                    oprocess.Close();
                                }
                                System.IO.File.WriteAllBytes(_Result, e1.Result);
                                // The zip sits under _Result and is named Instance_ plus the
                                // current company name, e.g. "C:\\Out" and "X" give
                                // "C:\\Out\\Instance_X.zip".
                                string vZipPath = System.IO.Path.Combine(_Result, "Instance_" + Company.Current.CCOMPANYNAME);

                                if (GlobalSettings.CEncryptInstFiles == "Enable")
                                {
                                    // Waits for FROMBO.zip under _Result, adds each fileList path
                                    // at the zip root (the empty directory name), saves, then
                                    // encrypts the saved zip.
                                    ZipFile zip = new ZipFile(vZipPath + ".zip");

                                    var MyFile = _Result + @"\FROMBO" + ".zip";
                                    while (!System.IO.File.Exists(MyFile)) { }
                                    foreach (string file in fileList)
                                    {
                                        zip.AddFile(file, "");
                                    }
                                    zip.Save();
                                    string vScriptArguments = string.Format(HelpersConstants.PythonArgument, HelpersConstants.ScriptArgumentEncryptFile, vZipPath + ".zip");
                                    System.Diagnostics.Process oprocess = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(GlobalSettings.AppData.PythonPath) { Arguments = vScriptArguments });
                                    oprocess.WaitForExit();
                                    oprocess.Close();
                                }
                                else
                                {
                                    // Same zip steps as the encrypted branch, without the script
                                    // run.
                                    ZipFile zip = new ZipFile(vZipPath + ".zip");
                                    var MyFile = _Result + @"\" + "FROMBO" + ".zip";
                                    while (!System.IO.File.Exists(MyFile)) { }
                                    foreach (string file in fileList)
                                    {
                                        zip.AddFile(file, "");
                                    }
                                    zip.Save();
                                }
                            };
                        }
                        WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFileforCommonFileUploadGalvetro Service Call End");
                        client.SFTPDownloadFileForGalvetroAsync(vDocURL + "|" + _Result, _Result);
                        WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFileforCommonFileUploadGalvetro Service Call End");
                    }
                    // Runs only on the OK path, after the request has been sent.
                    _AutoDownloadFile = true;
                }
            };

            MyMessageBox x = MyMessageHelper.ShowConfirmation(Data.Message[20]);
        }

        /// <summary>
        /// After OK, requests vDocURL joined with _Result by '|' and writes the returned bytes to
        /// _Result; on an error the service error is shown and nothing is written.
        /// </summary>
        public void DownloadFileDisBookforGalvetro(string vDocURL)
        {
            string HtmPath = "";
            MyMessageHelper.Closed += (sender, e) =>
            {
                if (Data.LdMessageBoxResult == System.Windows.MessageBoxResult.OK)
                {
                    // A vDocURL with no backslash gives -1 here, and Substring throws.
                    int idx = vDocURL.LastIndexOf(@"\");
                    string folderPath = vDocURL.Substring(0, idx);
                    string vFilefowder = folderPath;

                    if (vDocURL.Contains("html"))
                    {
                        if (!string.IsNullOrWhiteSpace(vDocURL))
                        {
                            HtmPath = vFilefowder;
                        }
                    }

                    FileSrvClient client = ServiceFactory.GetFileSrvClient();
                    WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFileDisBookforGalvetro Service Call Start " + vDocURL);
                    client.SFTPDownloadFileForGalvetroCompleted += (sender1, e1) =>
                    {
                        if (e1.Error != null)
                        {
                            MyMessageHelperEx.ShowServiceError(e1.Error);
                            return;
                        }
                        System.IO.File.WriteAllBytes(_Result, e1.Result);
                    };
                    client.SFTPDownloadFileForGalvetroAsync(vDocURL + "|" + _Result, _Result);
                    WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "DownloadFileDisBookforGalvetro Service Call End");
                }
                // Sits outside the OK test, so it runs on any close of the box.
                _AutoDownloadFile = true;
            };
            MyMessageBox x = MyMessageHelper.ShowConfirmation(Data.Message[20]);
        }

        /// <summary>
        /// Completes the export request from DownloadFileforCommonFileUploadGalvetro; on an error
        /// it shows the service error and returns before writing.
        /// </summary>
        private void Client_SFTPFORCOmmonExportGalvetroCompleted1(object sender, SFTPFORCOmmonExportGalvetroCompletedEventArgs e)
        {
            WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "Client_SFTPFORCOmmonExportGalvetroCompleted1 call for downloadfile");
            if (e.Error != null)
            {
                WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "Client_SFTPFORCOmmonExportGalvetroCompleted1 failed for downloadfile");
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            WriteAppLogFile(LogConstants.LogFolderBO, LogData.LogOptions, "Client_SFTPFORCOmmonExportGalvetroCompleted1 success for downloadfile");
            System.IO.File.WriteAllBytes(_Result, e.Result);

        }


        /// <summary>
        /// Applies no cipher: decodes the text from Base64 and reads the bytes as UTF-8, e.g.
        /// "aGk=" gives "hi"; blank or whitespace input returns an empty string, and malformed
        /// Base64 throws FormatException.
        /// </summary>
        public static string DecryptData(string data)
        {
            if (!string.IsNullOrWhiteSpace(data))
            {
                byte[] bytes = Convert.FromBase64String(data);
                return System.Text.Encoding.UTF8.GetString(bytes);
            }
            else
                return string.Empty;
        }


    }
}
