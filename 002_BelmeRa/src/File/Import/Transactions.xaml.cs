/*
 * Lets the user attach one import file to each company DP ID row in a grid, uploads the chosen
 * files, asks a file service to import them for the chosen WindowType, and shows per-DP statistics
 * and messages from the reply. The constructor reads company flags and builds the rows.
 * SelectImportFile and BrowseImportFile attach a FileInfo and a file date to a row.
 * BtnImport_Click validates and calls BulkImport, which may first push LD files to FTP, then
 * queues a summary file plus every attached file on the upload control. When that upload finishes,
 * CallImportService sends GetImportParams asynchronously and File_ImportDataCompleted handles the
 * reply. GetImportParams must run before the reply handler, because it sets lcFileCode, which that
 * handler reads; CurrBulkImportSC, lcPathAndFileName, ccmCompFirm and uploadAuto are also shared
 * across these steps.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.File.Controls;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Helpers;
using BelmeRa.Model.Import;
using BelmeRa.Utilities;
using Microsoft.Win32;
using BelmeRa.Model.Masters;

namespace BelmeRa.File.Import
{
    public partial class Transactions : BaseControl, IBaseControl
    {
        #region "initialize Declarations"
        /// <summary>
        /// Visual modes applied by SetGridState. Ideal and Copying hide the result columns,
        /// FillResult shows them after a reply, and Importing only turns on the grid's loading
        /// panel.
        /// </summary>
        public enum GridStates
        {
            Ideal,
            Copying,
            FillResult,
            Importing
        }

        /// <summary>
        /// Service proxy created in the constructor. The constructor subscribes its
        /// ImportDataCompleted event, and Dispose aborts it, unsubscribes and clears it.
        /// </summary>
        private FileSrvClient Client;
        /// <summary>
        /// Used for file-name validation in BrowseImportFile and for the tab title in GetTitle.
        /// </summary>
        private ImportHelper ImportBase;
        /// <summary>
        /// One row per company DP ID, bound to MyGridView. A row counts as selected when its
        /// FileStreamInfo is non-null. BulkImport prunes the other rows, and BtnReset_Click
        /// replaces the whole collection.
        /// </summary>
        public ObservableCollection<BulkImportSC> CurrBulkImportSC;
        /// <summary>
        /// Set by GetImportParams to ISMR or IDMR for some ISMR-family types and read by
        /// File_ImportDataCompleted and ShowLdDematTab. Types that do not assign it leave the
        /// previous value in place.
        /// </summary>
        public string lcFileCode;
        private bool importEnabled;
        /// <summary>
        /// Name of the generated summary upload, given a fresh value in BulkImport and sent as
        /// icimportfilename. A successful reply clears it.
        /// </summary>
        private string lcPathAndFileName;
        /// <summary>
        /// Mirrors chkInwardsentry. GetImportParams reads it only for ImportOBO, where true selects
        /// the OBOWITHINWARDS file code.
        /// </summary>
        private bool IsWithInwardsData;
        /// <summary>
        /// Company flags stored as text and compared against the literal strings "True" and
        /// "False", so any other value matches neither branch.
        /// </summary>
        private string cCDPHoldingImportFormat;
        private string cCDPHoldingImportExportFormat;
        /// <summary>
        /// Private list created in the constructor and cleared in Dispose. AddLdFile writes to the
        /// LDItems property, not to this field.
        /// </summary>
        private List<ItemInfo> LdItems;
        /// <summary>
        /// These three company flags are copied into the import parameters of the ISMR-family
        /// types.
        /// </summary>
        private string cChkIgnoreHolidaysDefault;
        private string cChkIgnoreInactive;
        private string cChkUIgnoreNonPOA;
        /// <summary>
        /// Firm number of the company whose row was browsed last, set in SelectImportFile. It stays
        /// 0 until a file has been picked and is sent as infirmnumber for several types.
        /// </summary>
        private int ccmCompFirm;
        /// <summary>
        /// File name without its path from the last accepted dialog. BtnImport_Click looks in it
        /// for LD markers and for the transaction date digits, so it must be set before a CML
        /// import.
        /// </summary>
        public string FileNameForDate;
        /// <summary>
        /// Set by BtnImport_Click for the CML types and passed to the service as LDLinkparameter.
        /// </summary>
        public bool LDLink;
        /// <summary>
        /// When true, the upload control's total-completion event starts the service import. The
        /// FTP branch of BulkImport clears it before handing a file to the upload control, and
        /// BulkImport sets it back to true before queuing the main upload.
        /// </summary>
        private bool uploadAuto = true;
        /// <summary>
        /// Name of the file picked last, or empty after a cancel; sent as HarmonizedfileName with
        /// every import.
        /// </summary>
        private string selectedFileName = string.Empty;
        private string selectedFilePath = string.Empty;

        /// <summary>
        /// Typed view over DataContext. Because it uses an "as" cast, it returns null when
        /// DataContext holds another type.
        /// </summary>
        public DefaultValue TransactionData
        {
            get { return DataContext as DefaultValue; }
            set { DataContext = value; }
        }

        private WindowType currImportType;
        /// <summary>
        /// Drives which panels are visible, the dialog pattern and filter, file validation and the
        /// import parameters. SelectImportFile switches it to the BSDA variant while its dialog
        /// runs.
        /// </summary>
        public WindowType CurrImportType
        {
            get { return currImportType; }
            set { currImportType = value; }
        }

        /// <summary>
        /// Write-only. It stores the flag and mirrors it to BtnImport.IsActive, which is separate
        /// from BtnImport.IsEnabled.
        /// </summary>
        public bool IsImportEnabled
        {
            set
            {
                importEnabled = value;
                BtnImport.IsActive = importEnabled;
            }
        }

        /// <summary>
        /// Target of AddLdFile. The constructor does not assign it, so it must be set before
        /// AddLdFile is called.
        /// </summary>
        public List<ItemInfo> LDItems { get; set; }
        #endregion

        #region "Constructor"
        /// <summary>
        /// InitializeComponent runs first so the named controls exist, and the completion handler
        /// is attached before any request can be sent.
        /// </summary>
        public Transactions(WindowType vImportType)
        {
            InitializeComponent();
            Client = ServiceFactory.GetFileSrvClient();
            LdItems = new List<ItemInfo>();
            CurrImportType = vImportType;

            ImportBase = new ImportHelper();
            Client.ImportDataCompleted += File_ImportDataCompleted;

            // The details panel receives the same import type so that its recent-import lists
            // match this screen.
            Importdetails.CurrImportType = CurrImportType;
            SetGridState(GridStates.Ideal);
            // Builds the empty rows before any file is chosen. The grid starts in Ideal state, so
            // only the file-selection columns show.
            SetDataSourceOfBulkImportGrid();
            TransactionData = new DefaultValue();

            #region Get CompanySettings
            // Each setting comes from the company whose NFIRMNUMBER equals the current firm. If
            // none matches, FirstOrDefault returns null and the member access throws, so the
            // current firm must be present in Data.Companies.
            cCDPHoldingImportFormat =
                (Data.Companies.Where(p => p.NFIRMNUMBER == Company.Current.NFIRMNUMBER)).FirstOrDefault().cupdateholdinginld;
            cCDPHoldingImportExportFormat =
                (Data.Companies.Where(p => p.NFIRMNUMBER == Company.Current.NFIRMNUMBER)).FirstOrDefault().cimpholdingusingdpm4;
            cChkIgnoreHolidaysDefault =
                (Data.Companies.Where(p => p.NFIRMNUMBER == Company.Current.NFIRMNUMBER)).FirstOrDefault().ChkIgnoreHolidaysDefault;
            cChkIgnoreInactive =
                (Data.Companies.Where(p => p.NFIRMNUMBER == Company.Current.NFIRMNUMBER)).FirstOrDefault().ChkIgnoreInactive;
            cChkUIgnoreNonPOA =
                (Data.Companies.Where(p => p.NFIRMNUMBER == Company.Current.NFIRMNUMBER)).FirstOrDefault().ChkUIgnoreNonPOA;
            #endregion

            #region Looking and Disabling Inwards Option
            // Hides the inwards panel for the listed types. Every other type keeps the panel's
            // default visibility from the markup.
            switch (vImportType)
            {
                case WindowType.ISMR:
                case WindowType.ISMRNSDL:
                case WindowType.ImportOBONSDL:
                case WindowType.A2B:
                case WindowType.ImportOBO:
                case WindowType.ImportCMLNsdl:
                case WindowType.ImportCMLBSE:
                case WindowType.ISMRCTD:
                case WindowType.IDMRCTD:
                case WindowType.ImportBulk3:
                case WindowType.ImportNeutralDistribution:
                case WindowType.ImportPayoutNsdl:
                case WindowType.A2BImport:
                case WindowType.ImportFreshholdings:
                case WindowType.ImportBulk1:
                case WindowType.ImportBulk2:
                case WindowType.CASCCOMMONIMPORT:
                case WindowType.ImportLockUnlockLinkage:
                    spInwards.Visibility = Visibility.Collapsed;
                    break;
            }
            #endregion

            // Only ImportOBO shows the inwards checkbox and its description.
            // ChkInwardEntry_EditValueChanged later replaces this text when the box is toggled.
            if (CurrImportType == WindowType.ImportOBO)
            {
                chkInwardsentry.Visibility = Visibility.Visible;
                lyImportDescription.Visibility = Visibility.Visible;
                improtdescriptionpopup.Text = string.Format("All Client Type (except F) will be Updated and Proper Status/Modes will be Assigned.{0}To Update 18 Digit Custodian Client ID, Dematted Status Should be in 'with Inwards' Mode.{0}NOTE:- Uncheck 'POA' Master for those users who have Signed Rejection for Lodgement of POA for SMS facilities.", Environment.NewLine);
            }

            // For ClientType, shows an info image whose popup describes the expected two-column
            // source file.
            if (CurrImportType == WindowType.ClientType)
            {
                imgCliicnttype.Visibility = Visibility.Visible;
                ClientTyepDescriptionpopup.Text = string.Format("1. Source File Format for Account in DIR-II (Other than AIP) Users CleintType.csv with below Format{0}COL1=DPID-BENEFICIARYID(ex 00050100002996){0}COL2=Status Like(MF/CL/OT/SB)", Environment.NewLine);
            }

            // The BSDA options appear only for this type. chkBsda then decides the dialog filter,
            // the file code, the BSDANonBSDA flag and which charges tab the reply opens.
            if (CurrImportType == WindowType.ImportISMRCtDIDMRMUBrokerNSE)
            {
                grpBsdaOptions.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Appends the stream under the given name with a null third argument to LDItems.
        /// </summary>
        public void AddLdFile(string fileName, Stream stream)
        {
            LDItems.Add(new ItemInfo(fileName, stream, null));
        }
        #endregion

        #region "Custom Functions"
        /// <summary>
        /// Switches the loading indicator on both the details panel and the base control. Turning
        /// it off also hides the upload bar, so an upload error or a service reply removes the bar.
        /// </summary>
        private void SetWaitState(bool value)
        {
            Importdetails.IsLoading = value;
            base.IsLoading = value;
            if (!value)
                upload.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Shorthand for entering the waiting state.
        /// </summary>
        private void BeginWait()
        {
            SetWaitState(true);
        }

        private DateTime GetDefaultFileDate(FileInfo fileInfo)
        {
            return ModelConverters.DateTime(string.Empty);
        }

        /// <summary>
        /// Derives a row's file date from either its name or its content. For a name containing
        /// CML, the eight characters after the first underscore of the full path string are read as
        /// ddMMyyyy. For example, ABCML_12345678.csv gives 12/34/5678, and if
        /// ModelConverters.DateTime throws on that, today's date is used instead. With no
        /// underscore, IndexOf returns -1, the text is empty and today's date is used.
        /// </summary>
        private DateTime GetFileDate(FileInfo fileInfo)
        {
            string strDate = string.Empty;
            if (fileInfo.Name.Contains("CML") && fileInfo.ToString().Length >= fileInfo.ToString().IndexOf("_") + 10)
            {
                string strFileDate = fileInfo.ToString().IndexOf("_") > 0
                    ? fileInfo.ToString().Substring(fileInfo.ToString().IndexOf("_") + 1, 8)
                    : string.Empty;
                if (!string.IsNullOrWhiteSpace(strFileDate))
                {
                    strDate = strFileDate.Substring(0, 2) + "/" + strFileDate.Substring(2, 2) + "/" + strFileDate.Substring(4, 4);
                }
                else
                {
                    strDate = DateTime.Now.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                try
                {
                    ModelConverters.DateTime(strDate);
                }
                catch
                {
                    strDate = DateTime.Now.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                return ModelConverters.DateTime(strDate);
            }

            // Any full path containing RD, case-sensitive and anywhere in the folders too, gets
            // the fixed date below without the file being opened.
            if (fileInfo.FullName.Contains("RD"))
            {
                return ModelConverters.DateTime("01/01/1900");
            }

            Stream fileStream = fileInfo.OpenRead();
            using (StreamReader reader = new StreamReader(fileStream))
            {
                // LC ISMR/IDMR files take the fourth '~' field of the first line; for example,
                // a~b~c~d~e yields d. A first line with fewer than four fields makes the index
                // throw.
                if (fileInfo.FullName.Contains("LCISMR") || fileInfo.FullName.Contains("LCIDMR"))
                {
                    strDate = reader.ReadLine().Split('~')[3];
                    fileStream.Close();
                    return ModelConverters.DateTime(strDate);
                }
                // CML paths that the name check above did not handle, for example because the
                // length guard failed, use today's date.
                if (fileInfo.FullName.Contains("CML"))
                {
                    strDate = DateTime.Now.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    // Other files take the first '~' field of the last non-empty line. Splitting
                    // on both CR and LF covers Windows and Unix line ends. An empty file makes
                    // Last() throw InvalidOperationException.
                    strDate = reader.ReadToEnd()
                                    .Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries)
                                    .Last()
                                    .Split('~')
                                    .FirstOrDefault();
                }
                fileStream.Close();
                return ModelConverters.DateTime(strDate);
            }
        }

        /// <summary>
        /// Creates one row per company with DPID copied from NDPID and sorted ascending. A new
        /// collection replaces the old one, so calling this again drops every selected file. Two
        /// companies with the same NDPID would give two rows with that DP ID.
        /// </summary>
        private void SetDataSourceOfBulkImportGrid()
        {
            List<BulkImportSC> arrBulk = Data.Companies.Select(p => new BulkImportSC
            {
                DPID = p.NDPID
            }).OrderBy(p => p.DPID).ToList();

            CurrBulkImportSC = new ObservableCollection<BulkImportSC>(arrBulk);
            MyGridView.ItemsSource = CurrBulkImportSC;
        }

        /// <summary>
        /// Walks backwards so that RemoveAt does not shift rows that have not been visited yet.
        /// With rows [A(file), B(none), C(none)], index 2 and then index 1 are removed, leaving
        /// [A].
        /// </summary>
        private void RemoveEmptyRows()
        {
            for (int i = CurrBulkImportSC.Count - 1; i >= 0; i--)
            {
                if (CurrBulkImportSC[i].FileStreamInfo == null)
                {
                    CurrBulkImportSC.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Copies the service statistics onto each grid row, matched by NDPID. A row with no match
        /// reads a new ImportStatsSC, so its counts come from that type's defaults. With Total 200
        /// and Succeeded 150, Failed becomes 50. The two percentages come from MyMethods.GetPercent
        /// with Total as the base.
        /// </summary>
        private void FillImportResult(List<ImportStatsSC> table)
        {
            if (table == null) return;

            if (table.Count <= 0) return;

            foreach (BulkImportSC row in CurrBulkImportSC)
            {
                long funcIndex = row.DPID;
                row.Total = Convert.ToInt32(table.Where(p => p.NDPID == funcIndex).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault().NTOTALNOOFLINES);
                row.Succeeded = Convert.ToInt32(table.Where(p => p.NDPID == funcIndex).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault().NSUCESSFULNOOFLINES);
                row.Failed = row.Total - row.Succeeded;
                row.SucceededPercentage = MyMethods.GetPercent(row.Succeeded, row.Total);
                row.FailedPercentage = MyMethods.GetPercent(row.Failed, row.Total);
            }
        }

        /// <summary>
        /// Applies the same date text from the reply to every remaining row.
        /// </summary>
        private void UpdateFileDates(string fileDate)
        {
            foreach (BulkImportSC row in CurrBulkImportSC)
            {
                row.FileDate = ModelConverters.NullableDateTime(fileDate);
            }
        }

        /// <summary>
        /// Runs when the upload control reports that all queued items are done. The import is
        /// started only while uploadAuto is true, so the FTP copy path does not trigger an import.
        /// </summary>
        private void UploadBar_TotalUploadCompleted(object sender, EventArgs e)
        {
            if (uploadAuto)
            {
                CallImportService();
            }
        }

        /// <summary>
        /// Marks the first row whose FileName equals the uploaded item's name as Copied. The
        /// summary file has a generated name, so it matches no row.
        /// </summary>
        private void UploadBar_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            foreach (BulkImportSC row in CurrBulkImportSC)
            {
                if (row.FileName == e.ItemInfo.Name)
                {
                    row.Message = MessageStatus.Copied;
                    break;
                }
            }
        }

        /// <summary>
        /// Shows the upload exception's message and leaves the waiting state. The grid state is not
        /// changed here.
        /// </summary>
        private void UploadBar_UploadError(object sender, Exception ex)
        {
            MyMessageBox errorBox = MyMessageHelper.ShowError("Upload Error", ex.Message, null);
            SetWaitState(false);
        }

        /// <summary>
        /// Appends a line of the form user, date, time and message to
        /// BaseDirectory\Log\&lt;folder&gt;&lt;yyyyMMdd&gt;.log. FileShare.ReadWrite lets other
        /// writers keep the same file open. The Log folder must exist, otherwise File.Open throws;
        /// CallImportService calls this before sending the request.
        /// </summary>
        private void WriteLog(string strUser, string strFolder, string strMessage)
        {
            string strLine = strUser + " " + DateTime.Today.ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("HH:mm:ss") + " : " + strMessage;
            string strLogFile = AppDomain.CurrentDomain.BaseDirectory + "Log\\" + strFolder + DateTime.Today.ToString("yyyyMMdd") + ".log";
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(strLogFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(strLine);
            }
        }

        /// <summary>
        /// Returns an empty string when the path probe fails. Otherwise it issues a detailed
        /// directory listing and returns the server's status line.
        /// </summary>
        private string GetFtpResponseStatus(string ftpUri, string userName, string password)
        {
            if (!FtpPathExists(ftpUri, userName, password))
            {
                return "";
            }
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpUri);
            request.Proxy = null;
            request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
            request.Credentials = new NetworkCredential(userName, password);
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
                return response.StatusDescription;
            }
        }

        /// <summary>
        /// Sends a plain directory listing request and returns true if any response arrives. A
        /// WebException returns false, whether it carries the file-unavailable status or another
        /// one. Exceptions of other types propagate to the caller.
        /// </summary>
        private bool FtpPathExists(string ftpUri, string userName, string password)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpUri);
            request.Credentials = new NetworkCredential(userName, password);
            request.Proxy = null;
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            try
            {
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                return true;
            }
            catch (WebException ex)
            {
                FtpWebResponse errorResponse = ex.Response as FtpWebResponse;
                if (errorResponse != null && errorResponse.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    return false;
                }
            }
            return false;
        }
        #endregion

        #region "Import Process Functionality"

        /// <summary>
        /// Handles the asynchronous reply of ImportDataAsync. The wait state is cleared first, so
        /// both the error path and the success path unblock the screen.
        /// </summary>
        private void File_ImportDataCompleted(object sender, ImportDataCompletedEventArgs e)
        {
            SetWaitState(false);

            // On a service error, the grid returns to Ideal and the error dialog is shown. No
            // results are filled in.
            if (e.Error != null)
            {
                SetGridState(GridStates.Ideal);
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else if (e.Result != null)
            {
                // The decompressed reply is read both by key and by type. Some branches also cast
                // it to List<object> and index it by position, so the service's list order
                // matters.
                ListContainer response = Decompressor.DeSerialize(e.Result);

                // For this type the statistics sit at position 0 and are read with an "as" cast. A
                // null or empty list leaves the row counts unchanged.
                if (CurrImportType == WindowType.CASCCOMMONIMPORT)
                {
                    Importdetails.DetailsSource = response.GetSourceOfKey("LogFileResults");
                    Importdetails.RecentSource.Insert(0, response.GetSourceOfType<RecentImportSC>(0));
                    List<ImportStatsSC> imptStatLst = new List<ImportStatsSC>();
                    imptStatLst = ((List<object>)response)[0] as List<ImportStatsSC>;
                    if (imptStatLst != null)
                    {
                        if (imptStatLst.Count > 0)
                        {
                            FillImportResult(imptStatLst);
                        }
                    }
                }
                else if (CurrImportType == WindowType.ImportISMRCtDIDMRMUBrokerNSE)
                {
                    // For this type, position 1 holds either the sign-off or the CASC charges
                    // list, depending on chkBsda. The other list is passed empty, the bool
                    // argument is true only for CASC, and the charges open in a new tab.
                    Importdetails.DetailsSource = response.GetSourceOfKey("LogFileResults");
                    Importdetails.RecentSource.Insert(0, response.GetSourceOfType<RecentImportSC>(0));
                    FillImportResult(response.GetSourceOfType<List<ImportStatsSC>>(0));
                    List<ImportSIGNOFFBLNGSC> objSignLst = new List<ImportSIGNOFFBLNGSC>();
                    List<ImportCASCBLNGSC> objCascLst = new List<ImportCASCBLNGSC>();
                    if (chkBsda.IsChecked.GetValueOrDefault())
                    {
                        objSignLst = ((List<object>)response)[1] as List<ImportSIGNOFFBLNGSC>;
                        CASModeCharges usC = new CASModeCharges(objCascLst, objSignLst, false, ccmCompFirm);
                        this.AddTabItem(usC, "Sign-Off Charges");
                    }
                    else
                    {
                        objCascLst = ((List<object>)response)[1] as List<ImportCASCBLNGSC>;
                        CASModeCharges usC = new CASModeCharges(objCascLst, objSignLst, true, ccmCompFirm);
                        this.AddTabItem(usC, "CASC Charges");
                    }
                    // Disables the import button after this type has finished. BtnReset_Click
                    // re-enables it only for BillingImport.
                    BtnImport.IsEnabled = false;
                }
                else
                {
                    Importdetails.DetailsSource = response.GetSourceOfKey("LogFileResults");
                    Importdetails.RecentSource.Insert(0, response.GetSourceOfType<RecentImportSC>(0));
                    FillImportResult(response.GetSourceOfType<List<ImportStatsSC>>(0));
                }

                SetWaitState(false);

                // Clears the summary file name, since BulkImport creates a new one for each run.
                // FillResult then shows the statistics columns.
                lcPathAndFileName = string.Empty;
                SetGridState(GridStates.FillResult);

                #region Recon Import
                // The recon messages apply only when lcFileCode is ISMR or IDMR. GetImportParams
                // sets that for ImportISMR and ImportISMRCTD (ISMR) and for ISMRNSEBSE and ISMRNSE
                // (IDMR).
                if (lcFileCode == "ISMR" || lcFileCode == "IDMR")
                {
                    // The exact duplicate message is tested before the broader "File" test because
                    // it also contains "File". Substring(5) drops the first five characters, so
                    // "File abc" shows "abc".
                    if (response.GetSourceOfType<List<string>>(0)[0].Contains("File Entry already Exists"))
                    {
                        ShowInformation("File Entry already Exists");
                    }
                    else if (response.GetSourceOfType<List<string>>(0)[0].Contains("File"))
                    {
                        ShowInformation(response.GetSourceOfType<List<string>>(0)[0].Substring(5));
                    }
                    else
                    {
                        // Each list opens a result window only when it is non-null and its first
                        // row has a non-empty CCLIENTBOID. A non-null list is indexed at [0], so
                        // it must hold at least one row.
                        List<DisplayCreadittransactionSC> CreditData =
                            response.GetSourceOfType<List<DisplayCreadittransactionSC>>(0);
                        List<DisplayNillHoldingsSC> NillHoldinsData =
                            response.GetSourceOfType<List<DisplayNillHoldingsSC>>(0);
                        List<DisplayFreshHoldingsSC> FreshHoldingsData =
                            response.GetSourceOfType<List<DisplayFreshHoldingsSC>>(0);
                        if (CreditData != null && CreditData[0].CCLIENTBOID != "")
                        {
                            new FileCommonResultWindow(CreditData);
                        }
                        if (NillHoldinsData != null)
                        {
                            if (NillHoldinsData[0].CCLIENTBOID != "")
                            {
                                new FileCommonResultWindow(NillHoldinsData);
                            }
                        }
                        if (FreshHoldingsData != null)
                        {
                            if (FreshHoldingsData[0].CCLIENTBOID != "")
                            {
                                new FileCommonResultWindow(FreshHoldingsData);
                            }
                        }

                        // A blank LD connection string means no LD link. ISMRNSE and ImportISMRCTD
                        // then show the service's own text, while the other types show a fixed
                        // success message and may apply the date at index 1.
                        if (Company.Parameters.CLdConnectionString.Trim() == "")
                        {
                            if (CurrImportType == WindowType.ISMRNSE || CurrImportType == WindowType.ImportISMRCTD)
                            {
                                ShowInformation(response.GetSourceOfType<List<string>>(0)[0]);
                            }
                            else
                            {
                                ShowInformation("Successfully Imported");
                                // Index 1 of the message list is read as the file date, so this
                                // path needs at least two strings in the reply.
                                if (!String.IsNullOrWhiteSpace(response.GetSourceOfType<List<string>>(0)[1]))
                                {
                                    UpdateFileDates(response.GetSourceOfType<List<string>>(0)[1]);
                                }
                            }
                        }
                        else
                        {
                            // A first message containing "Inward" is shown without its first five
                            // characters and with a lock notice. The non-ISMRNSE types also take
                            // the date from index 1.
                            if (response.GetSourceOfType<List<string>>(0)[0].Contains("Inward"))
                            {
                                if (CurrImportType == WindowType.ISMRNSE)
                                {
                                    ShowInformation("Inward Type : " +
                                                    response.GetSourceOfType<List<string>>(0)[0].Substring(5) +
                                                    "\nSuccessfully Imported & Locked");
                                }
                                else
                                {
                                    ShowInformation("Inward Type : " +
                                                    response.GetSourceOfType<List<string>>(0)[0].Substring(5) +
                                                    "\nSuccessfully Imported & Locked");
                                    if (!String.IsNullOrWhiteSpace(response.GetSourceOfType<List<string>>(0)[1]))
                                    {
                                        UpdateFileDates(response.GetSourceOfType<List<string>>(0)[1]);
                                    }
                                }
                            }
                            else
                            {
                                // Passes LoggingToClient to the information dialog, and that
                                // method opens the LD Demat tab chosen by lcFileCode. ISMRNSE also
                                // gets a second plain success message.
                                ShowInformation("Successfully Imported", LoggingToClient);
                                if (CurrImportType == WindowType.ISMRNSE)
                                {
                                    ShowInformation("Successfully Imported");
                                }
                                else
                                {
                                    if (!String.IsNullOrWhiteSpace(response.GetSourceOfType<List<string>>(0)[1]))
                                    {
                                        UpdateFileDates(response.GetSourceOfType<List<string>>(0)[1]);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Outside the recon path, a second message string, when present, is treated as
                    // the file date for every row. The first string is always shown. A reply with
                    // a single message skips the date update.
                    if (response.GetSourceOfType<List<string>>(0).Count > 1)
                    {
                        UpdateFileDates(response.GetSourceOfType<List<string>>(0)[1]);
                    }
                    ShowInformation(response.GetSourceOfType<List<string>>(0)[0]);
                }
                #endregion
            }
        }

        /// <summary>
        /// Opens the ISMR or the IDMR LD Demat tab according to lcFileCode. Any other value opens
        /// nothing.
        /// </summary>
        private void ShowLdDematTab()
        {
            if (lcFileCode == "ISMR")
            {
                LdDemat ismrDemat = new LdDemat(WindowType.LdDematISMR);
                this.AddTabItem(ismrDemat, "LD Demat ISMR");
                return;
            }
            if (lcFileCode == "IDMR")
            {
                LdDemat idmrDemat = new LdDemat(WindowType.LdDematIDMR);
                this.AddTabItem(idmrDemat, "LD Demat IDMR");
            }
        }

        private void LoggingToClient()
        {
            ShowLdDematTab();
        }

        /// <summary>
        /// Runs in two stages. First, for certain LD types it may copy each selected file to the
        /// configured FTP host. Then it queues the summary file and every selected file on the
        /// upload control, and that upload's completion starts the import.
        /// </summary>
        private void BulkImport()
        {
            Stream LdStream = null;
            string ftpFileUri = string.Empty;
            try
            {
                LdFtpSettingSC ftpSetting = Data.LdFtpSettings.FirstOrDefault();
                _ = ApplicationSettings.AppSettings[AppConfig.ENACTCURRENTYEAROVERFDRINHOUSETRANSFER];

                // The copy stage runs only when the type name and the company flags match one of
                // these rows. DPAccessCheck, CMLCdsl and CMLSigOff need the holding flag "True"
                // and the export flag "False". Freshholdings and AnnexuretoLdAccessCheck need only
                // the holding flag "True".
                if ((CurrImportType.ToString() == "ImportDPAccessCheck" && cCDPHoldingImportFormat == "True" && cCDPHoldingImportExportFormat == "False")
                    || (CurrImportType.ToString() == "ImportFreshholdings" && cCDPHoldingImportFormat == "True")
                    || (CurrImportType.ToString() == "ImportAnnexuretoLdAccessCheck" && cCDPHoldingImportFormat == "True")
                    || (CurrImportType.ToString() == "ImportCMLCdsl" && cCDPHoldingImportFormat == "True" && cCDPHoldingImportExportFormat == "False")
                    || (CurrImportType.ToString() == "ImportCMLSigOff" && cCDPHoldingImportFormat == "True" && cCDPHoldingImportExportFormat == "False"))
                {
                    try
                    {
                        if (CurrImportType.ToString() == "ImportDPAccessCheck" ||
                            CurrImportType.ToString() == "ImportCMLCdsl" ||
                            CurrImportType.ToString() == "ImportCMLSigOff" ||
                            CurrImportType.ToString() == "ImportFreshholdings" ||
                            CurrImportType.ToString() == "ImportAnnexuretoLdAccessCheck")
                        {
                            // Both the LD connect string and the host name must be non-blank.
                            // Otherwise nothing is copied and no "Copied" message appears.
                            if (!string.IsNullOrWhiteSpace(ftpSetting.cLdConnectstr) && !string.IsNullOrWhiteSpace(ftpSetting.CHOSTNAME))
                            {
                                string strHostname = ftpSetting.CHOSTNAME;
                                int strHostPort = ftpSetting.NPORTNUMBER;

                                foreach (BulkImportSC bulk in CurrBulkImportSC)
                                {
                                    if (!string.IsNullOrWhiteSpace(bulk.FileName))
                                    {
                                        LdStream = bulk.FileStreamInfo.OpenRead();
                                        string strSourcefilepath = bulk.FileName;
                                        string strFilename = new FileInfo(strSourcefilepath).Name;
                                        string ftpUri = "ftp://" + strHostname + ":" + strHostPort.ToString().Trim() + "/";
                                        ftpFileUri = string.Format("{0}{1}", ftpUri, strFilename);

                                        // If either app setting is the text "True", the file goes
                                        // through the upload control's LD upload and the queue is
                                        // cleared for each row. Otherwise a row with FullFileName
                                        // is sent by a blocking WebClient PUT using the stored FTP
                                        // login.
                                        if (Convert.ToString(ApplicationSettings.AppSettings[AppConfig.CURRENTLYEAROVERINHOUSETRANSFER]).Equals("True") || Convert.ToString(ApplicationSettings.AppSettings[AppConfig.ENACTCURRENTYEAROVERFDRINHOUSETRANSFER]).Equals("True"))
                                        {
                                            uploadAuto = false;
                                            upload.Items.Clear();
                                            upload.AddFile(strSourcefilepath, LdStream);
                                            upload.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUpdownHandler");
                                            upload.StartLdUpload(ftpUri);
                                        }
                                        else if (!string.IsNullOrWhiteSpace(bulk.FullFileName))
                                        {
                                            using (WebClient client = new WebClient())
                                            {
                                                client.Proxy = null;
                                                client.Credentials = new NetworkCredential(ftpSetting.CLOGINUSER, ftpSetting.CLOGINPASSWORD);
                                                byte[] response = client.UploadFile(ftpFileUri, "PUT", bulk.FullFileName);
                                            }
                                        }
                                    }
                                }
                                // Shown once after the loop, whichever route each row took.
                                MessageBoxResult result = MessageBox.Show("Copied Successfully");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Exception Occured"
                                        + Environment.NewLine +
                                        "Host Name :\t" + ftpSetting.CHOSTNAME + Environment.NewLine +
                                        "File Path :\t" + ftpFileUri + Environment.NewLine +
                                        "Message :\t" + ex.Message.ToString() + Environment.NewLine +
                                        "StackTrace :\t" + ex.StackTrace.ToString());
                        return;
                    }
                }

                uploadAuto = true;
                // Stage two starts here: uploadAuto is restored so that this upload triggers the
                // import, and a new summary name is taken.
                lcPathAndFileName = DefaultValue.NewFileName;
                SetWaitState(true);
                // Rows without a file are removed before queuing, so the grid afterwards lists
                // only the files being imported.
                RemoveEmptyRows();
                imageStatus.Visible = true;
                upload.Items.Clear();
                // The summary text is queued first under lcPathAndFileName, followed by each file
                // under its FileName. If no row has a file, the method returns without uploading.
                if (CurrBulkImportSC.Any(p => p.FileStreamInfo != null))
                {
                    LdStream = MyMethods.ConvertToStream(GetCommaSeperatedFileInfo(CurrBulkImportSC));
                    upload.AddFile(lcPathAndFileName, LdStream);
                }
                else
                    return;

                foreach (BulkImportSC bulk in CurrBulkImportSC)
                {
                    if (bulk.FileStreamInfo != null)
                    {
                        LdStream = bulk.FileStreamInfo.OpenRead();
                        upload.AddFile(bulk.FileName, LdStream);
                    }
                }

                upload.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUpdownHandler");
                // SUPPORTREFRESHCMLTABLE uploads under the "UPLOADFILEWITHOBONSE" key, and every
                // other type uses "UPLOAD". In every case the import is left to
                // TotalUploadCompleted.
                if (CurrImportType == WindowType.SUPPORTREFRESHCMLTABLE)
                {
                    // Convert.ToBoolean returns false for a missing (null) setting and throws
                    // FormatException for non-boolean text. The outer catch shows that exception's
                    // message.
                    if (Convert.ToBoolean(ApplicationSettings.AppSettings[AppConfig.ENACTCURRENTYEAROVERFDRINHOUSETRANSFER]))
                    {
                        if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500
                            || Company.Current.NDPID == 13300)
                        {
                            upload.StartUpload("UPLOADFILEWITHOBONSE");
                        }
                        else
                        {
                            upload.StartUpload("UPLOADFILEWITHOBONSE");
                        }
                    }
                    else
                    {
                        upload.StartUpload("UPLOADFILEWITHOBONSE");
                    }
                }
                else if (Convert.ToBoolean(ApplicationSettings.AppSettings[AppConfig.ENACTCURRENTYEAROVERFDRINHOUSETRANSFER]))
                {
                    if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500
                        || Company.Current.NDPID == 13300)
                    {
                        upload.StartUpload("UPLOAD");
                    }
                    else
                    {
                        upload.StartUpload("UPLOAD");
                    }
                }
                else
                {
                    upload.StartUpload("UPLOAD");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Applies a GridStates value. Copying shows the upload bar and status image and hides the
        /// data columns. FillResult shows the data columns and hides the upload bar. Ideal hides
        /// both. Importing only shows the loading panel and hides the upload bar.
        /// </summary>
        public void SetGridState(GridStates vGridStates)
        {
            switch (vGridStates)
            {
                case GridStates.Copying:
                    {
                        MyGridView.ShowLoadingPanel = false;
                        clmSlNo.Visible = false;
                        FileDate.Visible = false;
                        Message.Visible = false;
                        FileName.Visible = false;
                        DPID.Visible = false;
                        HolderCounts.Visible = false;
                        imageStatus.Visible = true;
                        Histogram.Visible = false;
                        upload.Visibility = Visibility.Visible;
                        break;
                    }
                case GridStates.FillResult:
                    {
                        MyGridView.ShowLoadingPanel = false;
                        FileName.Visible = true;
                        DPID.Visible = true;
                        HolderCounts.Visible = true;
                        imageStatus.Visible = false;
                        Message.Visible = true;
                        clmSlNo.Visible = true;
                        FileDate.Visible = true;
                        Histogram.Visible = true;
                        upload.Visibility = Visibility.Hidden;
                        break;
                    }
                case GridStates.Importing:
                    {
                        MyGridView.ShowLoadingPanel = true;
                        upload.Visibility = Visibility.Hidden;
                        break;
                    }
                case GridStates.Ideal:
                    {
                        MyGridView.ShowLoadingPanel = false;
                        clmSlNo.Visible = false;
                        FileDate.Visible = false;
                        Message.Visible = false;
                        FileName.Visible = false;
                        DPID.Visible = false;
                        HolderCounts.Visible = false;
                        imageStatus.Visible = false;
                        Histogram.Visible = false;
                        upload.Visibility = Visibility.Hidden;
                        break;
                    }
            }
        }

        /// <summary>
        /// Writes the log line, enters the wait state and starts the asynchronous call. The
        /// parameters are built at this moment, so they reflect the checkbox and date values at
        /// upload completion; the reply arrives in File_ImportDataCompleted.
        /// </summary>
        private void CallImportService()
        {
            WriteLog("Import", "Import", "Import service called");
            SetWaitState(true);
            Client.ImportDataAsync(GetImportParams(), null);
        }

        /// <summary>
        /// Fills the fields common to every type, then the switch adds the type-specific option
        /// codes. Several types override infirmnumber with the current company's firm instead of
        /// ccmCompFirm.
        /// </summary>
        private ImportParamSC GetImportParams()
        {
            bool updateDematStatus = chkUpdateDematStatus.IsChecked.GetValueOrDefault();

            ImportParamSC InportParamsLst = new ImportParamSC
            {
                infirmnumber = ccmCompFirm,
                icimportfilename = lcPathAndFileName,
                ImportType = CurrImportType,
                icupdateholdinginld = cCDPHoldingImportFormat,
                icimpholdingusingdpm4 = cCDPHoldingImportExportFormat,
                HarmonizedfileName = selectedFileName,
                BoolUpdateDematStatus = updateDematStatus,
                LDLinkparameter = LDLink
            };

            switch (CurrImportType)
            {
                case WindowType.ImportISMR:
                    {
                        InportParamsLst.icmainoption = "CET";
                        InportParamsLst.icoption = "IMPORTISMR";
                        InportParamsLst.ictrandate = txtTranDate.DateTime;
                        lcFileCode = "ISMR";
                        InportParamsLst.icldconstring = Company.Parameters.CLdConnectionString;
                        InportParamsLst.icldfirmnumber = Company.Parameters.CLdFirmCode;
                        InportParamsLst.infirmnumber = Company.Current.NFIRMNUMBER;
                        InportParamsLst.icCurFinYear = Company.Current.CFINANCIALYEAR;
                        // The DP ID is "IN", then the DP type text, then NDPID padded to six
                        // digits; an NDPID of 1234 becomes 001234.
                        InportParamsLst.icdpid = "IN" + Company.Current.CDPTYPE + Company.Current.NDPID.ToString().Trim().PadLeft(6, '0');
                        // After RemoveEmptyRows, the first row is the lowest DP ID that has a
                        // file, and its FileName is sent as the EOD file.
                        BulkImportSC eod = CurrBulkImportSC.FirstOrDefault();
                        InportParamsLst.icimportEodfilename = eod.FileName;
                        break;
                    }
                case WindowType.ImportISMRCTD:
                    {
                        InportParamsLst.icmainoption = "CET";
                        InportParamsLst.icoption = "IMPORTISMRCTD";
                        InportParamsLst.ictrandate = txtTranDate.DateTime;
                        lcFileCode = "ISMR";
                        InportParamsLst.icldconstring = Company.Parameters.CLdConnectionString;
                        InportParamsLst.icldfirmnumber = Company.Parameters.CLdFirmCode;
                        InportParamsLst.infirmnumber = ccmCompFirm;
                        InportParamsLst.icCurFinYear = Company.Current.CFINANCIALYEAR;
                        // Unlike ImportISMR, this type takes the DP ID from the grid's current
                        // item, which SelectImportFile set on the last browse.
                        InportParamsLst.icdpid = "IN" + Company.Current.CDPTYPE + ((BulkImportSC)MyGridView.CurrentItem).DPID.ToString().Trim().PadLeft(6, '0');
                        BulkImportSC eod = CurrBulkImportSC.FirstOrDefault();
                        InportParamsLst.icimportEodfilename = eod.FileName;
                        break;
                    }
                case WindowType.ISMRNSEBSE:
                    {
                        InportParamsLst.icmainoption = "ISMRBSE";
                        InportParamsLst.icoption = "IMPORT";
                        InportParamsLst.ictrandate = txtTranDate.DateTime;
                        InportParamsLst.icmultipledp = Company.Parameters.CMultipleDp;
                        InportParamsLst.icldfirmnumber = Company.Parameters.CLdFirmCode;
                        InportParamsLst.icIgnoreDefaultLdFirm = Company.Parameters.CIgnoreDefaultLdFirm;
                        InportParamsLst.icdpid = "IN" + Company.Current.CDPTYPE + Company.Current.NDPID.ToString().Trim().PadLeft(6, '0');
                        InportParamsLst.icCurFinYear = Company.Current.CFINANCIALYEAR;
                        InportParamsLst.infirmnumber = Company.Current.NFIRMNUMBER;
                        InportParamsLst.icldconstring = Company.Parameters.CLdConnectionString;
                        BulkImportSC eod = CurrBulkImportSC.FirstOrDefault();
                        InportParamsLst.icimportEodfilename = eod.FileName;
                        InportParamsLst.ChkIgnoreHolidaysDefault = cChkIgnoreHolidaysDefault;
                        InportParamsLst.ChkIgnoreInactive = cChkIgnoreInactive;
                        InportParamsLst.ChkUIgnoreNonPOA = cChkUIgnoreNonPOA;
                        lcFileCode = "IDMR";
                        break;
                    }
                case WindowType.ISMRBSE:
                    {
                        InportParamsLst.icmainoption = "ISMRBSE";
                        // Only the exact text "False" selects IMPORT. Any other value of the
                        // export flag, including null, selects IMPORTWITHOUTOBO.
                        if (cCDPHoldingImportExportFormat == "False")
                        {
                            InportParamsLst.icoption = "IMPORT";
                        }
                        else
                        {
                            InportParamsLst.icoption = "IMPORTWITHOUTOBO";
                        }
                        InportParamsLst.ictrandate = txtTranDate.DateTime;
                        InportParamsLst.icldfirmnumber = Company.Parameters.CLdFirmCode;
                        InportParamsLst.icdpid = "IN" + Company.Current.CDPTYPE + Company.Current.NDPID.ToString().Trim().PadLeft(6, '0');
                        InportParamsLst.icCurFinYear = Company.Current.CFINANCIALYEAR;
                        InportParamsLst.infirmnumber = Company.Current.NFIRMNUMBER;
                        InportParamsLst.icldconstring = Company.Parameters.CLdConnectionString;
                        BulkImportSC eod = CurrBulkImportSC.FirstOrDefault();
                        InportParamsLst.icimportEodfilename = eod.FileName;
                        InportParamsLst.icIgnoreDefaultLdFirm = Company.Parameters.CIgnoreDefaultLdFirm;
                        InportParamsLst.ChkIgnoreHolidaysDefault = cChkIgnoreHolidaysDefault;
                        InportParamsLst.ChkIgnoreInactive = cChkIgnoreInactive;
                        InportParamsLst.ChkUIgnoreNonPOA = cChkUIgnoreNonPOA;
                        break;
                    }
                case WindowType.ISMRNSE:
                    {
                        InportParamsLst.icmainoption = "ISMRBSE";
                        InportParamsLst.icoption = "IMPORT";
                        InportParamsLst.ictrandate = txtTranDate.DateTime;
                        InportParamsLst.icmultipledp = Company.Parameters.CMultipleDp;
                        InportParamsLst.icldfirmnumber = Company.Parameters.CLdFirmCode;
                        InportParamsLst.icIgnoreDefaultLdFirm = Company.Parameters.CIgnoreDefaultLdFirm;
                        InportParamsLst.icdpid = "IN" + Company.Current.CDPTYPE + Company.Current.NDPID.ToString().Trim().PadLeft(6, '0');
                        InportParamsLst.icCurFinYear = Company.Current.CFINANCIALYEAR;
                        InportParamsLst.infirmnumber = ccmCompFirm;
                        InportParamsLst.icldconstring = Company.Parameters.CLdConnectionString;
                        BulkImportSC eod = CurrBulkImportSC.FirstOrDefault();
                        InportParamsLst.icimportEodfilename = eod.FileName;
                        InportParamsLst.ChkIgnoreHolidaysDefault = cChkIgnoreHolidaysDefault;
                        InportParamsLst.ChkIgnoreInactive = cChkIgnoreInactive;
                        InportParamsLst.ChkUIgnoreNonPOA = cChkUIgnoreNonPOA;
                        lcFileCode = "IDMR";
                        break;
                    }
                // This type leaves lcFileCode unchanged, so the reply handler uses whatever value
                // an earlier call stored.
                case WindowType.ImportIDMR:
                    {
                        InportParamsLst.icmainoption = "IMPORTIDMR";
                        InportParamsLst.icoption = "IMPORT";
                        InportParamsLst.ictrandate = txtTranDate.DateTime;
                        InportParamsLst.icldfirmnumber = Company.Parameters.CLdFirmCode;
                        InportParamsLst.icdpid = "IN" + Company.Current.CDPTYPE + Company.Current.NDPID.ToString().Trim().PadLeft(6, '0');
                        InportParamsLst.icCurFinYear = Company.Current.CFINANCIALYEAR;
                        InportParamsLst.infirmnumber = ccmCompFirm;
                        InportParamsLst.icldconstring = Company.Parameters.CLdConnectionString;
                        BulkImportSC eod = CurrBulkImportSC.FirstOrDefault();
                        InportParamsLst.icimportEodfilename = eod.FileName;
                        InportParamsLst.icIgnoreDefaultLdFirm = Company.Parameters.CIgnoreDefaultLdFirm;
                        InportParamsLst.ChkIgnoreHolidaysDefault = cChkIgnoreHolidaysDefault;
                        InportParamsLst.ChkIgnoreInactive = cChkIgnoreInactive;
                        InportParamsLst.ChkUIgnoreNonPOA = cChkUIgnoreNonPOA;
                        break;
                    }
                case WindowType.A2BImport:
                    InportParamsLst.icmainoption = "ISMRBSE";
                    InportParamsLst.icoption = "Import MODES OF HOLDINGS";
                    InportParamsLst.ictrandate = txtTranDate.DateTime;
                    InportParamsLst.icfilecode = "MODES";
                    break;
                case WindowType.ImportFreshholdings:
                    InportParamsLst.icmainoption = "CET";
                    InportParamsLst.icoption = "Import Fresh Holdings";
                    InportParamsLst.icfilecode = "FRESHHOLDINGS";
                    break;
                case WindowType.ImportAnnexuretoLdAccessCheck:
                    InportParamsLst.icmainoption = "CET";
                    InportParamsLst.icoption = "Import Annexure to LD Access Check";
                    InportParamsLst.icfilecode = "ANNEXURETOLDACCESSCHECK";
                    break;
                case WindowType.SUPPORTREFRESHHOLDINGFIGURES:
                    InportParamsLst.icmainoption = "SUPPORTREFRESHPOINT";
                    InportParamsLst.icoption = "Refresh Balances";
                    InportParamsLst.icfilecode = "REFRESH";
                    break;
                case WindowType.SUPPORTREFRESHCMLTABLE:
                    InportParamsLst.icmainoption = "SUPPORTREFRESHPOINT";
                    InportParamsLst.icoption = "Refresh CML Columns";
                    InportParamsLst.icfilecode = "REFRESH";
                    break;
                case WindowType.REFRESHRECONIMPORTTABLES:
                    InportParamsLst.icmainoption = "SUPPORTREFRESHPOINT";
                    InportParamsLst.icoption = "Refresh Balances";
                    InportParamsLst.icfilecode = "REFRESHIMPORTTABLES";
                    break;
                case WindowType.A2BHISTORYDELETE:
                    InportParamsLst.icmainoption = "SUPPORTREFRESHPOINT";
                    InportParamsLst.icoption = "Delete Import Modes";
                    InportParamsLst.icfilecode = "DELETEMODEHISTORY";
                    break;
                case WindowType.UPDATEINWARDCOUNTS:
                    InportParamsLst.icmainoption = "SUPPORTREFRESHPOINT";
                    InportParamsLst.icoption = "INWARDS UPDATION";
                    InportParamsLst.icfilecode = "UPDATEINWARDCOUNTS";
                    break;
                case WindowType.FILLINWARDDELRELATION:
                    InportParamsLst.icmainoption = "SUPPORTREFRESHPOINT";
                    InportParamsLst.icoption = "INWARDS RELATION";
                    InportParamsLst.icfilecode = "FILLINWARDDELRELATION";
                    break;
                case WindowType.ImportLockUnlockLinkage:
                    InportParamsLst.icmainoption = "CET";
                    InportParamsLst.icoption = "ImportLockUnlockLinkage";
                    InportParamsLst.icfilecode = "IMPORTLOCKUNLOCKLINK";
                    break;
                // chkBsda picks both the file code and BSDANonBSDA ("B" or "C"). The date goes in
                // DCLOSINGRATEDATE instead of ictrandate.
                case WindowType.ImportISMRCtDIDMRMUBrokerNSE:
                    InportParamsLst.icmainoption = "CET";
                    InportParamsLst.icoption = "ISMRCtDIDMRMUBrokerNSE";
                    InportParamsLst.DCLOSINGRATEDATE = txtTranDate.DateTime;
                    if (chkBsda.IsChecked.GetValueOrDefault())
                    {
                        InportParamsLst.icfilecode = "BSDAIMPORT";
                    }
                    else
                    {
                        InportParamsLst.icfilecode = "CASIMPORT";
                    }
                    InportParamsLst.BSDANonBSDA = chkBsda.IsChecked.GetValueOrDefault() ? "B" : "C";
                    break;
                case WindowType.ISMR:
                case WindowType.ISMRNSDL:
                case WindowType.A2B:
                case WindowType.ImportOBO:
                case WindowType.IDMR:
                case WindowType.ImportCMLNsdl:
                case WindowType.ImportCMLBSE:
                case WindowType.ISMRCTD:
                case WindowType.IDMRCTD:
                case WindowType.CASCCOMMONIMPORT:
                    // ImportOBO with the inwards flag breaks early with its own code, so
                    // icusingCCM stays unset on that path. The other listed types take the first
                    // enum description as their file code.
                    if (CurrImportType == WindowType.ImportOBO && IsWithInwardsData)
                    {
                        InportParamsLst.icfilecode = "OBOWITHINWARDS";
                        break;
                    }
                    InportParamsLst.icfilecode = MyMethods.GetFirstEnumDescription(CurrImportType);
                    InportParamsLst.icusingCCM = Company.Parameters.CUsingCcmSoftware;
                    break;
                case WindowType.ImportNeutralDistribution:
                    InportParamsLst.icfilecode = "NEUTRALDISTRIBUTION";
                    break;
                case WindowType.ImportBulk3:
                case WindowType.ImportBulk2:
                    // ImportBulk2 uses the plural code BULKIMPORTS and ImportBulk3 uses
                    // BULKIMPORT.
                    InportParamsLst.icfilecode = CurrImportType == WindowType.ImportBulk2 ? "BULKIMPORTS" : "BULKIMPORT";
                    break;
                case WindowType.ImportBulk1:
                    InportParamsLst.icfilecode = "BULKIMPORTS";
                    break;
                case WindowType.CETParsing:
                    InportParamsLst.icmainoption = "CET";
                    InportParamsLst.icoption = "ParsingAllFiles";
                    InportParamsLst.icusername = User.Current.LoginName;
                    break;
                case WindowType.CETResultconsolidation:
                    {
                        InportParamsLst.icmainoption = "CET";
                        InportParamsLst.icoption = "ResultConsolidation";
                        BulkImportSC eod = CurrBulkImportSC.FirstOrDefault();
                        InportParamsLst.icimportfilename = eod.FileName;
                        InportParamsLst.icusername = User.Current.LoginName;
                        break;
                    }
                case WindowType.ImportOBOCdslNsdl:
                    InportParamsLst.icfilecode = "IMPORTOBOCDSLNSDL";
                    break;
                case WindowType.INWARDHISTORY:
                    InportParamsLst.icmainoption = "SUPPORTINWARDPOINT";
                    InportParamsLst.icoption = "INWARDS HISTORY";
                    InportParamsLst.icfilecode = "INWARDHISTORY";
                    break;
                case WindowType.ImportDPAccessCheck:
                    InportParamsLst.icmainoption = "CET";
                    InportParamsLst.icoption = "Import DP Access Check";
                    InportParamsLst.icfilecode = "LDCHECK";
                    break;
                case WindowType.ImportFreshholdingsAccessCheck:
                    InportParamsLst.icmainoption = "CET";
                    InportParamsLst.icoption = "Import Fresh Holdings Access Check";
                    InportParamsLst.icfilecode = "FRESHHOLDINGSACCESSCHECK";
                    break;
                case WindowType.ImportAnnexuretoLdLDcheck:
                    InportParamsLst.icmainoption = "CET";
                    InportParamsLst.icoption = "Import Annexure to LD Check";
                    InportParamsLst.icfilecode = "LDCHECK";
                    break;
                case WindowType.UPDATECLIENTBILLINGINITSDEPEND:
                    InportParamsLst.icmainoption = "CET";
                    InportParamsLst.icoption = "Update Client Billing";
                    InportParamsLst.icfilecode = "UPDATECLIENTBILLINGINITSDEPEND";
                    InportParamsLst.ictrandate = txtTranDate.DateTime;
                    InportParamsLst.infirmnumber = ccmCompFirm;
                    break;
                case WindowType.ClientType:
                    InportParamsLst.icfilecode = "CLIENTTYPE";
                    InportParamsLst.icmainoption = "CLIENT TYPE";
                    InportParamsLst.icoption = "CLIENT TYPE";
                    InportParamsLst.ictrandate = txtTranDate.DateTime;
                    break;
                case WindowType.ImportFreshholdingsLDcheck:
                    InportParamsLst.icfilecode = "CET";
                    InportParamsLst.icmainoption = "FRESHHOLDINGSLDCHECK";
                    InportParamsLst.icoption = "FRESHHOLDINGSLDCHECK";
                    InportParamsLst.ictrandate = txtTranDate.DateTime;
                    break;
                case WindowType.UDATEINWARD1IN2:
                    InportParamsLst.icmainoption = "SUPPORTREFRESHPOINT";
                    InportParamsLst.icoption = "Update Inward";
                    InportParamsLst.icfilecode = "UPDATEINWARD";
                    break;
                case WindowType.ImportAnnexuretoLd:
                    InportParamsLst.icfilecode = "CET";
                    InportParamsLst.icmainoption = "ANNEXURETOLD";
                    InportParamsLst.icoption = "ANNEXURETOLD";
                    InportParamsLst.ictrandate = txtTranDate.DateTime;
                    break;
                case WindowType.ImportVMID:
                    InportParamsLst.icmainoption = "SUPPORTVMIDPOINT";
                    InportParamsLst.icoption = "Import VMID";
                    InportParamsLst.ictrandate = txtTranDate.DateTime;
                    InportParamsLst.icfilecode = "VMID";
                    break;
                case WindowType.ImportBOSStCharges:
                    InportParamsLst.icfilecode = "BOSSTCHARGES";
                    InportParamsLst.icmainoption = "BOS ST CHARGES";
                    InportParamsLst.icoption = "BOS ST CHARGES";
                    break;
                // ImportHARMONIZE sends only the common fields; the picked file's name travels in
                // HarmonizedfileName.
                case WindowType.ImportHARMONIZE:
                    break;
                // An unlisted type shows an error but still returns the object with only the
                // common fields, and CallImportService sends it.
                default:
                    MyMessageHelper.ShowError(new ArgumentException("No Option found"));
                    break;
            }

            return InportParamsLst;
        }

        /// <summary>
        /// Returns the dialog's initial file-name pattern for a type name. Description-based types
        /// are wrapped in asterisks, so a first description of XYZ gives *XYZ*. Unlisted names,
        /// including the BSDA variant, get an empty pattern.
        /// </summary>
        private string GetFileName(string vImportTypeName)
        {
            string strFileName = string.Empty;
            switch (vImportTypeName)
            {
                case "ImportDPAccessCheck":
                case "ImportFreshholdings":
                case "ImportAnnexuretoLd":
                case "ImportAnnexuretoLdAccessCheck":
                    strFileName = "*.LC";
                    break;
                case "ImportCMLSigOff":
                case "ImportCMLCdsl":
                    strFileName = "*.LD";
                    break;
                case "ImportCASCBLNGSC":
                case "ImportSIGNOFFBLNGSC":
                case "ImportOBOCdslNsdl":
                case "CASCCOMMONIMPORT":
                case "ImportBulk1":
                    strFileName = "*" + MyMethods.GetFirstEnumDescription(CurrImportType) + "*";
                    break;
                case "ImportChecker":
                case "ImportDrf":
                    strFileName = "*";
                    break;
                default:
                    strFileName = string.Empty;
                    break;
            }
            return strFileName;
        }

        #endregion

        #region "Control Events"

        private void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            // Each browse button's Tag holds the DP ID of its row, and SelectImportFile uses it to
            // find that row.
            SelectImportFile((Button)e.OriginalSource);
        }

        /// <summary>
        /// Runs the checks in order. Most messages are informational, and only a date mismatch for
        /// the CML types or an empty date for the listed types stops the import. After that, the
        /// grid switches to Copying and BulkImport starts.
        /// </summary>
        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            #region AllowBOIDTOIdentify
            if (CurrImportType.ToString() == "ImportDPAccessCheck")
            {
                if (cCDPHoldingImportExportFormat == "True")
                {
                    if (cCDPHoldingImportFormat == "True")
                    {
                        MyMessageHelper.ShowMessage("Select the LD File to Check Demat Account No EQUAL TO FIRM DP ID", null);
                    }
                }
                if (cCDPHoldingImportExportFormat == "False")
                {
                    MyMessageHelper.ShowMessage("Select the LD File to Check Client BOID/Demat Account No Present in LD", null);
                }
            }
            if (CurrImportType.ToString() == "ImportAnnexuretoLd")
            {
                if (cCDPHoldingImportExportFormat == "True" && cCDPHoldingImportFormat == "True")
                {
                    MyMessageBox uc = MyMessageHelper.ShowMessage("Select the LD File to Check Demat Account No EQUAL TO FIRM DP ID", null);
                }
            }
            #endregion

            #region CML SIGNOFF
            // For CMLSigOff with the holding flag "True", LDLink becomes true only when the
            // upper-cased name contains LDSGD and the original name contains LD. Every other name
            // shows a reminder and continues with LDLink false.
            if (CurrImportType.ToString() == "ImportCMLSigOff")
            {
                LDLink = false;
                if (cCDPHoldingImportFormat == "True")
                {
                    if (FileNameForDate.ToUpper().Contains("LDSGD") && FileNameForDate.Contains("LD"))
                    {
                        LDLink = true;
                    }
                    else if (FileNameForDate.Contains("LDCDS") || FileNameForDate.Contains("LDSGD") || FileNameForDate.Contains("LDDPM"))
                    {
                        LDLink = false;
                        MyMessageHelper.ShowMessage("Select the LD File to Check Demat Account No EQUAL TO FIRM DP ID", null);
                    }
                    else
                    {
                        LDLink = false;
                        MyMessageBox uc = MyMessageHelper.ShowMessage("Select the LD File to Check Demat Account No EQUAL TO FIRM DP ID", null);
                    }
                }
                // The transaction date is formatted as ddMMyyyy without slashes, and the file name
                // must contain those eight digits. This needs FileNameForDate to be set by an
                // earlier file selection.
                string strDate = txtTranDate.DateTime.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).Replace("/", string.Empty);
                if (!FileNameForDate.Contains(strDate))
                {
                    ShowInformation("The LD date is Not Matching with today's date, Please Update date!");
                    return;
                }
            }
            #endregion

            #region CMLCDSL
            if (CurrImportType.ToString() == "ImportCMLCdsl")
            {
                LDLink = false;
                if (cCDPHoldingImportFormat == "True")
                {
                    // LDLink is true when the name contains both LDCDS and LDDPM. The second
                    // clause adds a condition that these two already imply.
                    if ((FileNameForDate.Contains("LDCDS") && FileNameForDate.Contains("LDDPM")) ||
                        (FileNameForDate.Contains("LDCDS") && FileNameForDate.Contains("LDDPM") && FileNameForDate.Contains("LD")))
                    {
                        LDLink = true;
                    }
                    else
                    {
                        LDLink = false;
                        MyMessageBox uc = MyMessageHelper.ShowMessage("Select the LD File to Check Demat Account No EQUAL TO FIRM DP ID", null);
                    }
                }
                string strDate = txtTranDate.DateTime.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).Replace("/", string.Empty);
                if (!FileNameForDate.Contains(strDate))
                {
                    ShowInformation("The LD date is Not Matching with today's date, Please Update date!");
                    return;
                }
            }
            #endregion

            if (CurrImportType.ToString() == "ImportFreshholdings" || CurrImportType.ToString() == "ImportAnnexuretoLdAccessCheck" || CurrImportType.ToString() == "ImportBOSStCharges" || CurrImportType.ToString() == "ImportDPAccessCheck" || CurrImportType.ToString() == "ImportCMLCdsl")
            {
                // An empty date box shows an error and, when that dialog closes, returns focus to
                // the date field.
                if (txtTranDate.Text == "")
                {
                    ((Window)MyMessageHelper.ShowError("Please Select Date")).Closed += (object source, EventArgs result) =>
                    {
                        bool Focus = txtTranDate.Focus();
                    };
                    return;
                }
            }
            SetGridState(GridStates.Copying);
            BulkImport();
        }

        /// <summary>
        /// Rebuilding the rows drops every picked file. The details panel is reset, the grid
        /// returns to Ideal and import is deactivated. BillingImport gets BtnImport.IsEnabled set
        /// back to true.
        /// </summary>
        private void BtnReset_Click(object sender, MouseButtonEventArgs e)
        {
            SetDataSourceOfBulkImportGrid();
            Importdetails.SetDataSourceToImportGrid();
            SetGridState(GridStates.Ideal);
            IsImportEnabled = false;
            if (CurrImportType.ToString() == "BillingImport")
            {
                BtnImport.IsEnabled = true;
            }
        }

        /// <summary>
        /// A null new value is ignored. Otherwise the flag that GetImportParams reads for ImportOBO
        /// is updated and the description is swapped to match the mode.
        /// </summary>
        private void ChkInwardEntry_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                IsWithInwardsData = (bool)e.NewValue;
                if (IsWithInwardsData)
                {
                    improtdescriptionpopup.Text = "Inward Entry will be completed while importing OBO's and if any records needs to be REJECTED mapped with inward data, then an option will be given while importing CASC/CAMS Report." + Environment.NewLine + "Post completion of OBO Import NON Modal Capture's will be configured to pending and fed Manually.";
                    return;
                }
                improtdescriptionpopup.Text = string.Format("Users can Import Files Obtained from OBO's by Mapping Client Broker ID. Generally this kind of imports are helpful for Managing Stub ID's by FR's.{0}NON Modal Capture's will be configured to pending and fed Manually.", Environment.NewLine);
            }
        }

        #endregion

        #region Custom Functions

        /// <summary>
        /// Finds the row whose DPID equals the button Tag parsed as Int64 and makes it the grid's
        /// current item. A Tag with no matching row leaves bulkImportItem null, and the later
        /// assignment throws.
        /// </summary>
        private void SelectImportFile(Button controlInvoked)
        {
            BulkImportSC bulkImportItem = CurrBulkImportSC.Where(p => p.DPID == Convert.ToInt64(controlInvoked.Tag)).FirstOrDefault();
            MyGridView.CurrentItem = bulkImportItem;

            // While the dialog runs, the type is switched to the BSDA variant only when BSDA is
            // checked. That way the file pattern, filter and name check follow the chosen mode.
            // The end of the method switches it back.
            if (CurrImportType == WindowType.ImportISMRCtDIDMRMUBrokerNSE)
            {
                if (!chkBsda.IsChecked.GetValueOrDefault())
                    CurrImportType = WindowType.ImportISMRCtDIDMRMUBrokerNSE;
                else
                    CurrImportType = WindowType.ImportISMRCtDIDMRMUBrokerBSDA;
            }

            // A cancelled dialog or a rejected file gives null, which clears the row's file,
            // message and date in the else branch.
            FileInfo selectedFile = BrowseImportFile();
            bulkImportItem.FileStreamInfo = selectedFile;
            selectedFileName = selectedFile != null ? selectedFile.Name : string.Empty;

            if (selectedFile != null)
            {
                // SingleOrDefault throws if two companies share this DP ID. The firm number found
                // here is sent later as infirmnumber.
                ccmCompFirm = Data.Companies.SingleOrDefault(p => p.NDPID == bulkImportItem.DPID).NFIRMNUMBER;
                // For these four types the name is checked against the firm. If the user declines
                // to proceed, the row is cleared and the import enable state is recomputed before
                // returning.
                if ((CurrImportType == WindowType.ImportISMR) || (CurrImportType == WindowType.ImportISMRCTD) || (CurrImportType == WindowType.ISMRNSEBSE) || (CurrImportType == WindowType.ISMRNSE))
                {
                    if (!AppHelpers.CheckImportFileName(ccmCompFirm, selectedFile.Name))
                    {
                        MyMessageBox confirmBox = MyMessageHelper.ShowConfirmation(string.Format("Selected File may not be Acceptable.{0}Would you like to proceed for Import Operation", Environment.NewLine));
                        if (MyMessageHelper.DialogResult == false)
                        {
                            bulkImportItem.FileStreamInfo = null;
                            bulkImportItem.Message = MessageStatus.None;
                            bulkImportItem.FileDate = null;
                            IsImportEnabled = CurrBulkImportSC.Any(p => p.FileStreamInfo != null);
                            return;
                        }
                    }
                }
                bulkImportItem.Message = MessageStatus.InProcess;
                // ISMRNSE rows get no date from the file. Their dates come later from the reply
                // through UpdateFileDates.
                if (CurrImportType != WindowType.ISMRNSE)
                {
                    bulkImportItem.FileDate = GetFileDate(selectedFile);
                }
            }
            else
            {
                bulkImportItem.Message = MessageStatus.None;
                bulkImportItem.FileDate = null;
            }

            // Import is enabled as long as any row, not only this one, has a file.
            if (CurrBulkImportSC.Any(p => p.FileStreamInfo != null))
                IsImportEnabled = true;
            else
                IsImportEnabled = false;

            // Restores the NSE type that was swapped in before the dialog opened.
            if (CurrImportType == WindowType.ImportISMRCtDIDMRMUBrokerBSDA)
            {
                CurrImportType = WindowType.ImportISMRCtDIDMRMUBrokerNSE;
            }
        }

        /// <summary>
        /// Opens a single-file dialog with the type's pattern and filter. The safe name and the
        /// path are recorded before validation, so FileNameForDate also holds a rejected file's
        /// name. Any exception is shown and null is returned.
        /// </summary>
        private FileInfo BrowseImportFile()
        {
            try
            {
                string strFileName = GetFileName(CurrImportType.ToString());

                OpenFileDialog ofd = new OpenFileDialog()
                {
                    Multiselect = false,
                    FileName = strFileName,
                    Filter = MyMethods.GetSecondEnumDescription(CurrImportType)
                };

                if (ofd.ShowDialog().GetValueOrDefault())
                {
                    FileNameForDate = ofd.SafeFileName;
                    selectedFilePath = ofd.FileName;
                    if (!ImportBase.ValidFileSelected(ofd.SafeFileName, CurrImportType, null))
                    {
                        ShowInformation("Invalid File Selected");
                        return null;
                    }
                    return new FileInfo(ofd.FileName);
                }
                return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Convert.ToString(ex), "Show Error");
                return null;
            }
        }

        /// <summary>
        /// Builds the summary text with one line per row that has a file, for example "[DP ID : 12~
        /// File Name : a.txt]", and joins the lines with newlines. The result is uploaded first
        /// under lcPathAndFileName.
        /// </summary>
        string GetCommaSeperatedFileInfo(ObservableCollection<BulkImportSC> items)
        {
            IEnumerable<string> matchingValues = from kvp in items
                                                 where kvp.FileStreamInfo != null
                                                 select string.Format("[DP ID : {0}~ File Name : {1}]", kvp.DPID, kvp.FileName);

            return string.Join(Environment.NewLine, matchingValues);
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// The import button receives the default focus.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return BtnImport; }
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Looks up the title and its hint for the current import type, then stores them as
        /// TabHeader and TitleHint before returning the title.
        /// </summary>
        public string GetTitle()
        {
            string strTitle = string.Empty;
            string strTitleHint = string.Empty;
            strTitle = ImportBase.GetFormName(CurrImportType, out strTitleHint);
            TitleHint = strTitleHint;
            TabHeader = strTitle;
            return strTitle;
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// Aborts and unsubscribes the service client, closes the details panel's client, detaches
        /// the button and checkbox handlers and clears the control and field references. The null
        /// checks make the two service steps run at most once.
        /// </summary>
        public void Dispose()
        {
            if (Client != null)
            {
                Client.Abort();
                Client.ImportDataCompleted -= File_ImportDataCompleted;
                Client = null;
            }
            if (Importdetails != null)
            {
                Importdetails.CloseSvcClient();
                Importdetails = null;
            }
            BtnImport.Click -= BtnImport_Click;
            BtnReset.Click -= BtnReset_Click;
            chkInwardsentry.EditValueChanged -= ChkInwardEntry_EditValueChanged;
            BtnImport = null;
            CurrBulkImportSC = null;
            BtnReset = null;
            chkInwardsentry = null;
            DPID = null;
            FileName = null;
            imageStatus = null;
            Histogram = null;
            HolderCounts = null;
            FileDate = null;
            clmSlNo = null;
            Message = null;
            MyGridView = null;
            gridTableView = null;
            spInwards = null;
            lyImportDescription = null;
            imgCliicnttype = null;
            ImportBase = null;
            cChkIgnoreHolidaysDefault = null;
            cChkIgnoreInactive = null;
            cChkUIgnoreNonPOA = null;
            cCDPHoldingImportExportFormat = null;
            cCDPHoldingImportFormat = null;
            LdItems = null;
            grpOptions = null;
            TransactionData = null;
            txtTranDate = null;
            ClientTyepDescriptionpopup = null;
            improtdescriptionpopup = null;
            upload = null;
            chkBsda = null;
            rbCas = null;
        }

        #endregion
    }
}
