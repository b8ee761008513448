/*
 * Drives a WPF screen that uploads a chosen file and asks the file service to import it, then
 * shows the outcome as a chart, a recent-imports entry and, for the two client-master import
 * types, a summary grid of errors with a drill-down grid. Control runs from the import button
 * through Import (file dialog and name check) to the ImportHelper upload, whose UploadCompleted
 * event calls Process. Process routes the service's ImportDataCompleted event to
 * mClient1_ImportDataCompleted for one request, and that handler restores the default
 * File_ImportDataCompleted subscription and passes the deserialized result to ProcessResult.
 * ProcessResult fills the 38 per-table error lists, and double-clicking a summary row picks one of
 * them by its ntableno. The import type given to the constructor decides the parameters sent, the
 * layout groups GetTitle shows and whether recent imports are listed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model.Import;
using BelmeRa.FileRef;
using BelmeRa.Model;
using System.Windows.Navigation;
using System.Diagnostics;
using System.Windows.Input;


namespace BelmeRa.File.Import
{
	public partial class ImportClientMasterHarmonized : BaseControl, IBaseControl
    {
        #region Data - Members

        /// <summary>
        /// Service client created in the constructor; its ImportDataCompleted event brings import
        /// replies back to this control. Dispose aborts it and sets it to null, so no service call
        /// works after Dispose.
        /// </summary>
        FileSrvClient mClient;

        /// <summary>
        /// Built around the UploadGraph control: it checks chosen file names, uploads files, raises
        /// UploadCompleted, draws the success chart and supplies the form title. Dispose sets it to
        /// null, so GetTitle and Import fail if called afterwards.
        /// </summary>
        ImportHelper mImportHelper;
        DateTime mOpenTime;
        /// <summary>
        /// Set by the constructor and read by GetParameters, GetTitle, BtnImport_Click, Import and
        /// ProcessResult. It chooses the service options, the visible layout, whether the button
        /// acts and whether the error lists are filled.
        /// </summary>
        private WindowType mCurrImportType;
        /// <summary>
        /// Chosen file name without its folder. Import sets it before the upload and GetParameters
        /// sends it as icimportfilename. ProcessResult and a failed upload reset it to empty, so it
        /// holds a value only between file selection and the end of that import.
        /// </summary>
        private string mImportFileName = string.Empty;

        /// <summary>
        /// One list per error table, numbered 1 to 38 in the field names. ProcessResult replaces
        /// each one and DgvImportFilesErrView_RowDoubleClick reads the one whose number matches the
        /// clicked row's ntableno. They start empty, so a double-click before any import clears the
        /// detail grid.
        /// </summary>
        private List<ClMstHarmonizedErr1st> mlstClMstHarmonizedErr1st = new List<ClMstHarmonizedErr1st>();
        private List<ClMstHarmonizedErr2nd> mlstClMstHarmonizedErr2nd = new List<ClMstHarmonizedErr2nd>();
        private List<ClMstHarmonizedErr3> mlstClMstHarmonizedErr3 = new List<ClMstHarmonizedErr3>();
        private List<ClMstHarmonizedErr4> mlstClMstHarmonizedErr4 = new List<ClMstHarmonizedErr4>();
        private List<ClMstHarmonizedErr5> mlstClMstHarmonizedErr5 = new List<ClMstHarmonizedErr5>();
        private List<ClMstHarmonizedErr6> mlstClMstHarmonizedErr6 = new List<ClMstHarmonizedErr6>();
        private List<ClMstHarmonizedErr7> mlstClMstHarmonizedErr7 = new List<ClMstHarmonizedErr7>();
        private List<ClMstHarmonizedErr8> mlstClMstHarmonizedErr8 = new List<ClMstHarmonizedErr8>();
        private List<ClMstHarmonizedErr9> mlstClMstHarmonizedErr9 = new List<ClMstHarmonizedErr9>();
        private List<ClMstHarmonizedErr10> mlstClMstHarmonizedErr10 = new List<ClMstHarmonizedErr10>();
        private List<ClMstHarmonizedErr11> mlstClMstHarmonizedErr11 = new List<ClMstHarmonizedErr11>();
        private List<ClMstHarmonizedErr12> mlstClMstHarmonizedErr12 = new List<ClMstHarmonizedErr12>();
        private List<ClMstHarmonizedErr13> mlstClMstHarmonizedErr13 = new List<ClMstHarmonizedErr13>();
        private List<ClMstHarmonizedErr14> mlstClMstHarmonizedErr14 = new List<ClMstHarmonizedErr14>();
        private List<ClMstHarmonizedErr15> mlstClMstHarmonizedErr15 = new List<ClMstHarmonizedErr15>();
        private List<ClMstHarmonizedErr16> mlstClMstHarmonizedErr16 = new List<ClMstHarmonizedErr16>();
        private List<ClMstHarmonizedErr17> mlstClMstHarmonizedErr17 = new List<ClMstHarmonizedErr17>();
        private List<ClMstHarmonizedErr18> mlstClMstHarmonizedErr18 = new List<ClMstHarmonizedErr18>();
        private List<ClMstHarmonizedErr19> mlstClMstHarmonizedErr19 = new List<ClMstHarmonizedErr19>();
        private List<ClMstHarmonizedErr20> mlstClMstHarmonizedErr20 = new List<ClMstHarmonizedErr20>();
        private List<ClMstHarmonizedErr21> mlstClMstHarmonizedErr21 = new List<ClMstHarmonizedErr21>();
        private List<ClMstHarmonizedErr22> mlstClMstHarmonizedErr22 = new List<ClMstHarmonizedErr22>();
        private List<ClMstHarmonizedErr23> mlstClMstHarmonizedErr23 = new List<ClMstHarmonizedErr23>();
        private List<ClMstHarmonizedErr24> mlstClMstHarmonizedErr24 = new List<ClMstHarmonizedErr24>();
        private List<ClMstHarmonizedErr25> mlstClMstHarmonizedErr25 = new List<ClMstHarmonizedErr25>();
        private List<ClMstHarmonizedErr26> mlstClMstHarmonizedErr26 = new List<ClMstHarmonizedErr26>();
        private List<ClMstHarmonizedErr27> mlstClMstHarmonizedErr27 = new List<ClMstHarmonizedErr27>();
        private List<ClMstHarmonizedErr28> mlstClMstHarmonizedErr28 = new List<ClMstHarmonizedErr28>();
        private List<ClMstHarmonizedErr29> mlstClMstHarmonizedErr29 = new List<ClMstHarmonizedErr29>();
        private List<ClMstHarmonizedErr30> mlstClMstHarmonizedErr30 = new List<ClMstHarmonizedErr30>();
        private List<ClMstHarmonizedErr31> mlstClMstHarmonizedErr31 = new List<ClMstHarmonizedErr31>();
        private List<ClMstHarmonizedErr32> mlstClMstHarmonizedErr32 = new List<ClMstHarmonizedErr32>();
        private List<ClMstHarmonizedErr33> mlstClMstHarmonizedErr33 = new List<ClMstHarmonizedErr33>();
        private List<ClMstHarmonizedErr34> mlstClMstHarmonizedErr34 = new List<ClMstHarmonizedErr34>();
        private List<ClMstHarmonizedErr35> mlstClMstHarmonizedErr35 = new List<ClMstHarmonizedErr35>();
        private List<ClMstHarmonizedErr36> mlstClMstHarmonizedErr36 = new List<ClMstHarmonizedErr36>();
        private List<ClMstHarmonizedErr37> mlstClMstHarmonizedErr37 = new List<ClMstHarmonizedErr37>();
        private List<ClMstHarmonizedErr38> mlstClMstHarmonizedErr38 = new List<ClMstHarmonizedErr38>();

        #endregion

        #region Constructors

        /// <summary>
        /// The order here matters: the helper wraps UploadGraph, which InitializeComponent creates,
        /// and both completion events are subscribed before any upload can start.
        /// File_ImportDataCompleted is the default service handler, which Process swaps out for a
        /// single request.
        /// </summary>
        public ImportClientMasterHarmonized(WindowType vImportType)
		{
            this.InitializeComponent();

            mClient = ServiceFactory.GetFileSrvClient();
            mCurrImportType = vImportType;
            mImportHelper = new ImportHelper(UploadGraph);
            UpdateFile.CurrImportType = CurrImportType;
            mImportHelper.UploadCompleted += new EventHandler<UploadEventArgs>(ImportHelper_UploadCompleted);
            mClient.ImportDataCompleted += new EventHandler<ImportDataCompletedEventArgs>(File_ImportDataCompleted);
            // Shareholder master and shareholder KYC imports hide the recent-imports list. Every
            // other type shows it.
            if (mCurrImportType == WindowType.ShareholderMaster || mCurrImportType == WindowType.ShareholderKYC)
                UpdateFile.ShowRecent = false;
            else
                UpdateFile.ShowRecent = true;

            // Data is the DataContext, so this assignment gives the bound fields such as
            // COMPAREDATE a fresh object. For a bank import the compare date starts one day before
            // DefaultValue.Date, and GetParameters later sends it as DCLOSINGRATEDATE.
            this.Data = new ALLImportParamSC();
            if (mCurrImportType == WindowType.ImportBankHarmonized)
                this.Data.COMPAREDATE = DefaultValue.Date.AddDays(-1);
            // Only the shareholder KYC refresh makes the information text visible. Other types
            // keep whatever visibility it already has.
            if (mCurrImportType == WindowType.RefreshKycStatusShareholders)
                lyt_txtInfo.Visibility = Visibility.Visible;
		}

        #endregion

        #region Properties

        /// <summary>
        /// Returns null when the DataContext is not an ALLImportParamSC, which is also the case
        /// after Dispose sets it to null. Callers that read COMPAREDATE need it to be set.
        /// </summary>
        public ALLImportParamSC Data
        {
            get { return this.DataContext as ALLImportParamSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// The setter changes the type used by later calls. The choices the constructor made from
        /// the first type are not redone: ShowRecent, the compare-date default, UpdateFile's type
        /// and the information text.
        /// </summary>
        public WindowType CurrImportType
        {
            get { return mCurrImportType; }
            set { mCurrImportType = value; }
        }

        #endregion

        /// <summary>
        /// Changes the caption on UploadGraph, which also serves as the progress text:
        /// "Uploading...", "Importing..." and, through ResetUpload, "Import File". An empty
        /// buttonLabel keeps the current caption instead of blanking it.
        /// </summary>
        private void RequestUpload(bool isButtonLabelChange, string buttonLabel)
        {
            UploadGraph.UploadLabel = buttonLabel != string.Empty ? buttonLabel : UploadGraph.UploadLabel;
        }

        private void ResetUpload()
        {
            // Restores the idle caption. It is called after a cancelled dialog, an invalid file, a
            // failed upload, a service error and each processed result.
            RequestUpload(false, "Import File");
        }

        /// <summary>
        /// Builds the ImportDataAsync request from the import type, the firm picker, the current
        /// user and company, and the file name saved by Import. It must be evaluated before
        /// ProcessResult clears mImportFileName; Process and ProcessImport build it at the moment
        /// they send the request.
        /// </summary>
        private ImportParamSC GetParameters()
        {
            ImportParamSC mParameter = new ImportParamSC { ImportType = CurrImportType };
            mParameter.infirmnumber = cbFirmNumber.SelectedFirmNumber;
            mParameter.icimportfilename = mImportFileName;
            mParameter.icfilecode = MyMethods.GetFirstEnumDescription(CurrImportType);
            // Only a bank import sends the user's compare date. Every other type sends
            // DefaultValue.Date, so edits to COMPAREDATE matter for bank imports alone.
            mParameter.DCLOSINGRATEDATE = CurrImportType == WindowType.ImportBankHarmonized ? this.Data.COMPAREDATE : DefaultValue.Date;
            mParameter.icusername = User.Current.LoginName;
            ((ImportStatsSC)mParameter).NDPID = cbFirmNumber.SelectedDPID;
            mParameter.icdptype = Company.Current.CDPTYPE;
            mParameter.icCurFinYear = Company.Current.CFINANCIALYEAR;
            // Only the two client-master types get a main option and a sub-option: "M" with
            // "IMPORT" for the master file, and "M" with "FILLKYC" for the KYC file. Other types
            // leave both at whatever ImportParamSC initialises them to.
            switch (CurrImportType)
            {
                case WindowType.ClientMasterHarmonized:
                    mParameter.icmainoption = "M";
                    mParameter.icoption = "IMPORT";
                    break;
                case WindowType.ClientMasterKycHarmonized:
                    mParameter.icmainoption = "M";
                    mParameter.icoption = "FILLKYC";
                    break;
            }
            return mParameter;
        }

        /// <summary>
        /// Runs after a successful upload. It sets the caption to "Importing...", sends the request
        /// and relies on mClient1_ImportDataCompleted to clear IsLoading and restore the default
        /// handler when the reply arrives.
        /// </summary>
        private void Process()
        {
            RequestUpload(true, "Importing...");
            mOpenTime = DateTime.Now;
            // The subscription is swapped so this request's reply goes only to
            // mClient1_ImportDataCompleted. Removing with a new delegate works because delegates
            // compare equal by target and method. Without the removal, both handlers would run and
            // ProcessResult would apply the same result twice.
            mClient.ImportDataCompleted -= new EventHandler<ImportDataCompletedEventArgs>(File_ImportDataCompleted);
            mClient.ImportDataCompleted += new EventHandler<ImportDataCompletedEventArgs>(mClient1_ImportDataCompleted);
            // GetParameters is evaluated here, while mImportFileName still holds the name of the
            // file that was just uploaded.
            mClient.ImportDataAsync(GetParameters(), null);
        }

        /// <summary>
        /// Applies a deserialized service reply. It clears the saved file name and the caption,
        /// then, for client-master imports with a non-empty container, loads the summary grid and
        /// all 38 detail lists. For every type it then passes the line counts to the chart and adds
        /// the new RecentImportSC at the top of the recent list. With 95 of 100 lines imported,
        /// SetChartData receives 95 and 100.
        /// </summary>
        private void ProcessResult(ListContainer vListContainer)
        {
            ImportStatsSC objImport = null;
            mImportFileName = string.Empty;
            ResetUpload();
            // The statistics object is read before the type check because the chart call at the
            // end needs it for every import type.
            objImport = vListContainer.GetSourceOfType<ImportStatsSC>(0);
            if (CurrImportType == WindowType.ClientMasterHarmonized || CurrImportType == WindowType.ClientMasterKycHarmonized)
            {
                // An empty container leaves the previous summary grid and detail lists in place;
                // only the chart and the recent list are updated below.
                if (vListContainer.Count > 0)
                {
                    // The summary grid takes the container entry at position 40 directly. The
                    // lists below are instead requested by their own list type with index 0.
                    dgvImportFilesErr.ItemsSource = vListContainer[40];
                    // Each assignment replaces the list from the previous import. A null returned
                    // here does not break the drill-down, because
                    // DgvImportFilesErrView_RowDoubleClick checks each list for null before using
                    // it.
                    mlstClMstHarmonizedErr1st = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr1st>>(0);
                    mlstClMstHarmonizedErr2nd = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr2nd>>(0);
                    mlstClMstHarmonizedErr3 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr3>>(0);
                    mlstClMstHarmonizedErr4 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr4>>(0);
                    mlstClMstHarmonizedErr5 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr5>>(0);
                    mlstClMstHarmonizedErr6 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr6>>(0);
                    mlstClMstHarmonizedErr7 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr7>>(0);
                    mlstClMstHarmonizedErr8 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr8>>(0);
                    mlstClMstHarmonizedErr9 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr9>>(0);
                    mlstClMstHarmonizedErr10 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr10>>(0);
                    mlstClMstHarmonizedErr11 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr11>>(0);
                    mlstClMstHarmonizedErr12 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr12>>(0);
                    mlstClMstHarmonizedErr13 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr13>>(0);
                    mlstClMstHarmonizedErr14 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr14>>(0);
                    mlstClMstHarmonizedErr15 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr15>>(0);
                    mlstClMstHarmonizedErr16 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr16>>(0);
                    mlstClMstHarmonizedErr17 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr17>>(0);
                    mlstClMstHarmonizedErr18 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr18>>(0);
                    mlstClMstHarmonizedErr19 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr19>>(0);
                    mlstClMstHarmonizedErr20 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr20>>(0);
                    mlstClMstHarmonizedErr21 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr21>>(0);
                    mlstClMstHarmonizedErr22 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr22>>(0);
                    mlstClMstHarmonizedErr23 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr23>>(0);
                    mlstClMstHarmonizedErr24 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr24>>(0);
                    mlstClMstHarmonizedErr25 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr25>>(0);
                    mlstClMstHarmonizedErr26 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr26>>(0);
                    mlstClMstHarmonizedErr27 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr27>>(0);
                    mlstClMstHarmonizedErr28 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr28>>(0);
                    mlstClMstHarmonizedErr29 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr29>>(0);
                    mlstClMstHarmonizedErr30 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr30>>(0);
                    mlstClMstHarmonizedErr31 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr31>>(0);
                    mlstClMstHarmonizedErr32 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr32>>(0);
                    mlstClMstHarmonizedErr33 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr33>>(0);
                    mlstClMstHarmonizedErr34 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr34>>(0);
                    mlstClMstHarmonizedErr35 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr35>>(0);
                    mlstClMstHarmonizedErr36 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr36>>(0);
                    mlstClMstHarmonizedErr37 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr37>>(0);
                    mlstClMstHarmonizedErr38 = vListContainer.GetSourceOfType<List<ClMstHarmonizedErr38>>(0);
                    // The first string of the container's string list is shown to the user, so a
                    // client-master result must carry at least one string or the [0] index throws.
                    this.ShowInformation(vListContainer.GetSourceOfType<List<string>>(0)[0]);
                }
            }
            // This runs for every import type, so each result must include an ImportStatsSC even
            // when no error grid is loaded.
            mImportHelper.SetChartData(objImport.NSUCESSFULNOOFLINES, objImport.NTOTALNOOFLINES);
            // Inserting at index 0 puts the newest import first in the recent list, whether or not
            // ShowRecent displays it.
            UpdateFile.RecentSource.Insert(0, vListContainer.GetSourceOfType<RecentImportSC>(0));
        }

        #region Event Handlers

        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            // Clicks start an import only for ClientMasterHarmonized and
            // ClientMasterKycHarmonized. Other import types do nothing when the button is clicked.
            if (CurrImportType == WindowType.ClientMasterHarmonized || CurrImportType == WindowType.ClientMasterKycHarmonized)
            {
                if (CurrImportType == WindowType.ImportBankHarmonized)
                {
                    if (!this.Data.COMPAREDATE.HasValue)
                    {
                        this.ShowInformation("Please Select Date", () => { this.COMPAREDATE.Focus(); });
                        return;
                    }
                }
                Import();
            }
        }

        /// <summary>
        /// Lets the user pick a single file, checks its name through ImportHelper and starts the
        /// upload. Cancelling the dialog restores the "Import File" caption, and shareholder
        /// imports use UploadSignFile instead of UploadFile.
        /// </summary>
        private void Import()
        {
            Microsoft.Win32.OpenFileDialog mOpenFileDialog;

            // The dialog opens preset with the type's default file name. Its filter comes from the
            // second description on the import type's enum value.
            string imageName = GetDefaultFileType(CurrImportType.ToString());
            string filter = string.Empty;
            filter = MyMethods.GetSecondEnumDescription(CurrImportType);
            mOpenFileDialog = new Microsoft.Win32.OpenFileDialog
            {
                Multiselect = false,
                FileName = imageName,
                Filter = filter
            };
            // The caption reads "Uploading..." while the dialog is open. Both the cancel path and
            // the invalid-file path call ResetUpload to undo it.
            RequestUpload(true, "Uploading...");
            if (mOpenFileDialog.ShowDialog() == true)
            {
                // Only the name without its folder is checked, against rules that depend on the
                // import type. A rejected file stops here with no upload and no change to
                // IsLoading.
                if (!mImportHelper.ValidFileSelected(mOpenFileDialog.SafeFileName, CurrImportType))
                {
                    this.ShowInformation("Invalid File !");
                    ResetUpload();
                    return;
                }

                // IsLoading stays on until mClient1_ImportDataCompleted clears it after the
                // service replies. SetChartData(null, 0) blanks the previous result's chart before
                // the new upload starts.
                this.IsLoading = true;
                RequestUpload(true, "Uploading...");
                mImportHelper.SetChartData(null, 0);
                // The full path is what gets uploaded, while the bare name is kept for
                // GetParameters to send as icimportfilename.
                string filename = mOpenFileDialog.FileName;
                mImportFileName = mOpenFileDialog.SafeFileName;
                // Shareholder files go through UploadSignFile with an empty third argument and
                // return before the UploadFileToServer setting is read.
                if (CurrImportType == WindowType.ShareholderKYC || CurrImportType == WindowType.ShareholderMaster)
                {
                    mImportHelper.UploadSignFile(filename, mImportFileName, string.Empty);
                    return;
                }

                // Whatever the setting and the company NDPID, the call made is UploadFile with the
                // full path and the bare name. Convert.ToBoolean reads a missing (null) setting as
                // false and throws FormatException for text other than true or false.
                if (Convert.ToBoolean(ApplicationSettings.AppSettings["UploadFileToServer"]))
                {
                    // The import starts only after the upload completes, through
                    // ImportHelper_UploadCompleted.
                    if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                    {
                        mImportHelper.UploadFile(filename, mImportFileName);
                        return;
                    }

                    mImportHelper.UploadFile(filename, mImportFileName);
                }
                else
                    mImportHelper.UploadFile(filename, mImportFileName);
                return;
            }

            // Reached when the dialog closes without a chosen file, so the caption set before
            // ShowDialog is put back.
            ResetUpload();
        }

        /// <summary>
        /// Sends an import request without swapping handlers, so its reply reaches
        /// File_ImportDataCompleted, which leaves IsLoading unchanged.
        /// </summary>
        private void ProcessImport()
        {
            RequestUpload(true, "Importing...");
            
            mClient.ImportDataAsync(GetParameters(), null);
        }

        private void UploadGraph_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Default ImportDataCompleted handler, subscribed in the constructor and restored by
        /// mClient1_ImportDataCompleted. Errors go to the service-error display, and a null Result
        /// with no error is ignored. Otherwise Decompressor.DeSerialize turns the result into a
        /// ListContainer, which ProcessResult then applies.
        /// </summary>
        void File_ImportDataCompleted(object sender, ImportDataCompletedEventArgs e)
        {
            ResetUpload();
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                ResetUpload();
            }
            else
            {
                if (e.Result != null)
                {
                    ListContainer data = Decompressor.DeSerialize(e.Result);
                    ProcessResult(data);
                }
            }
        }

        /// <summary>
        /// A successful upload starts the service import through Process. A failed one restores the
        /// caption and clears the file name, so the next request cannot send a stale name.
        /// </summary>
        void ImportHelper_UploadCompleted(object sender, UploadEventArgs e)
        {
            if (e.IsFileUploaded)
            {
                Process();
            }
            else
            {
                ResetUpload();
                mImportFileName = string.Empty;
            }
        }

        /// <summary>
        /// Handles the single reply requested by Process. The subscriptions are swapped back first,
        /// so the default handler is in place even if processing the result throws. IsLoading is
        /// cleared on both the error path and the success path.
        /// </summary>
        void mClient1_ImportDataCompleted(object sender, ImportDataCompletedEventArgs e)
        {
            mClient.ImportDataCompleted -= new EventHandler<ImportDataCompletedEventArgs>(mClient1_ImportDataCompleted);
            mClient.ImportDataCompleted += new EventHandler<ImportDataCompletedEventArgs>(File_ImportDataCompleted);
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                ResetUpload();
            }
            else
            {
                if (e.Result != null)
                {
                    ListContainer data = Decompressor.DeSerialize(e.Result);
                    ProcessResult(data);
                }
            }
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// This screen offers no backstage, Excel parameters or CRUD toolbar, so these interface
        /// members return null or do nothing.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Tears the control down. It aborts the service client and unsubscribes both completion
        /// handlers so that a late reply reaches no handler here, then drops its references to the
        /// named controls, the helper and the data context. GetTitle, Import and
        /// DefaultFocusableControl read fields that are null afterwards, so this must be the last
        /// call made on the control.
        /// </summary>
        public void Dispose()
        {
            if (mClient != null)
            {
                mClient.Abort(); mClient.ImportDataCompleted -= new EventHandler<ImportDataCompletedEventArgs>(File_ImportDataCompleted); mClient.ImportDataCompleted -= new EventHandler<ImportDataCompletedEventArgs>(mClient1_ImportDataCompleted);
                mClient = null;
            }
            btnImport = null;
            COMPAREDATE = null;
            cbFirmNumber = null;
            this.Data = null;
            mImportHelper = null;
            layoutGroupRoot = null;
            UpdateFile = null;
            lyt_dtCompareDate = null;
            lyt_cbFirmNumber = null;
            layoutGroup3 = null;
            layoutGroup2 = null;
            layoutControlMain = null;
            layoutGroupMain = null;
            mImportFileName = null;
            UploadGraph = null;
        }

        #endregion

        /// <summary>
        /// Returns the form title from ImportHelper.GetFormName. As side effects it sets TitleHint
        /// to the subtitle and shows or collapses the layout groups for the import type, so the
        /// screen's layout depends on this call.
        /// </summary>
        public string GetTitle()
        {
            string title = string.Empty;
            string subTitle = string.Empty;
            title = mImportHelper.GetFormName(CurrImportType, out subTitle);
            // For example, ImportBankHarmonized shows the root group with the compare date but not
            // the firm picker. Shareholder and KYC-refresh types show the firm picker instead. The
            // two client-master import types fall to the default case, which collapses the root
            // group, the date and the picker.
            switch (CurrImportType)
            {
                case WindowType.ImportBankHarmonized:
                    layoutGroupRoot.Visibility = Visibility.Visible;
                    lyt_dtCompareDate.Visibility = Visibility.Visible;
                    lyt_cbFirmNumber.Visibility = Visibility.Collapsed;
                    break;
                case WindowType.ShareholderKYC:
                case WindowType.ShareholderMaster:
                    layoutGroupRoot.Visibility = Visibility.Visible;
                    lyt_cbFirmNumber.Visibility = Visibility.Visible;
                    lyt_dtCompareDate.Visibility = Visibility.Collapsed;
                    break;
                // layoutGroup2 and layoutGroup3 are set visible only in this switch and are never
                // collapsed here, so under every other type each keeps the visibility it already
                // had.
                case WindowType.ClientMasterHarmonizedFormat:
                    layoutGroup2.Visibility = Visibility.Visible;
                    lyt_dtCompareDate.Visibility = Visibility.Collapsed;
                    lyt_cbFirmNumber.Visibility = Visibility.Collapsed;
                    layoutGroupRoot.Visibility = Visibility.Collapsed;
                    break;
                case WindowType.ClientKycHarmonizedFormat:
                    layoutGroup3.Visibility = Visibility.Visible;
                    lyt_dtCompareDate.Visibility = Visibility.Collapsed;
                    layoutGroupRoot.Visibility = Visibility.Collapsed;
                    lyt_cbFirmNumber.Visibility = Visibility.Collapsed;
                    break;
                case WindowType.RefreshKycStatusShareholders:
                case WindowType.RefreshKycStatusClients:
                    layoutGroupRoot.Visibility = Visibility.Visible;
                    lyt_cbFirmNumber.Visibility = Visibility.Visible;
                    lyt_dtCompareDate.Visibility = Visibility.Collapsed;
                    break;
                default:
                    layoutGroupRoot.Visibility = Visibility.Collapsed;
                    lyt_dtCompareDate.Visibility = Visibility.Collapsed;
                    lyt_cbFirmNumber.Visibility = Visibility.Collapsed;
                    break;
            }
            this.TitleHint = subTitle;
            return title;
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        /// <summary>
        /// The import button's focusable element is the control that receives focus by default.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return btnImport.FocusableElement; }
        }

        /// <summary>
        /// Opens the link's absolute URI with Process.Start and marks the event handled so that no
        /// other handler acts on it.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            System.Diagnostics.Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        private void DgvImportFilesErr_ColumnsPopulated(object sender, RoutedEventArgs e)
        {

        }

        private void DgvImportFilesErrSpecific_ColumnsPopulated(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Fits the summary grid's columns, then sorts ascending by Errmsg. The grid must have a
        /// column bound to Errmsg, because the lookup result is used directly.
        /// </summary>
        private void DgvImportFiles_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            TableViewColumnBestFit();
            dgvImportFilesErr.Columns["Errmsg"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// Fits each summary column to its visible rows, except Errmsg and IsActive, which keep
        /// their width. With columns Errmsg, IsActive and ntableno, only ntableno is fitted. The
        /// fitting is applied through grVw_ImportFiles.
        /// </summary>
        private void TableViewColumnBestFit()
        {
            foreach (var column in dgvImportFilesErr.Columns)
            {
                if (column.FieldName != "Errmsg")
                {
                    switch (column.FieldName)
                    {
                        case "IsActive":
                            break;

                        default:
                            column.BestFitMode = BestFitMode.VisibleRows;
                            grVw_ImportFiles.BestFitColumn(column);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// NoAction makes the grid neither show an error nor throw when a row fails validation.
        /// </summary>
        private void grVw_ImportFiles_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Shows the detail rows behind a summary row: an ntableno from 1 to 38 picks the list with
        /// that number, as loaded by ProcessResult. A null or empty list clears the detail grid, so
        /// ntableno 5 with three rows shows those three, and with none shows nothing. A number
        /// outside 1 to 38 matches no block and leaves the detail grid as it was.
        /// </summary>
        private void DgvImportFilesErrView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // The focused row must be an ImportClientMasterHarmonizedSC, because the result of
            // this as-cast is read below without a null check.
            ImportClientMasterHarmonizedSC currentImportData = dgvImportFilesErr.CurrentItem as ImportClientMasterHarmonizedSC;

            // The 38 blocks test ntableno in turn. Since it holds one value, at most one block
            // assigns ItemsSource.
            if (currentImportData.ntableno == 1)
            {
                if (mlstClMstHarmonizedErr1st != null)
                {
                    if (mlstClMstHarmonizedErr1st.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr1st;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }

            if (currentImportData.ntableno == 2)
            {
                if (mlstClMstHarmonizedErr2nd != null)
                {
                    if (mlstClMstHarmonizedErr2nd.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr2nd;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }

            if (currentImportData.ntableno == 3)
            {
                if (mlstClMstHarmonizedErr3 != null)
                {
                    if (mlstClMstHarmonizedErr3.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr3;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }

            if (currentImportData.ntableno == 4)
            {
                if (mlstClMstHarmonizedErr4 != null)
                {
                    if (mlstClMstHarmonizedErr4.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr4;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }

            if (currentImportData.ntableno == 5)
            {
                if (mlstClMstHarmonizedErr5 != null)
                {
                    if (mlstClMstHarmonizedErr5.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr5;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }

            if (currentImportData.ntableno == 6)
            {
                if (mlstClMstHarmonizedErr6 != null)
                {
                    if (mlstClMstHarmonizedErr6.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr6;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }

            if (currentImportData.ntableno == 7)
            {
                if (mlstClMstHarmonizedErr7 != null)
                {
                    if (mlstClMstHarmonizedErr7.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr7;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 8)
            {
                if (mlstClMstHarmonizedErr8 != null)
                {
                    if (mlstClMstHarmonizedErr8.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr8;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 9)
            {
                if (mlstClMstHarmonizedErr9 != null)
                {
                    if (mlstClMstHarmonizedErr9.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr9;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 10)
            {
                if (mlstClMstHarmonizedErr10 != null)
                {
                    if (mlstClMstHarmonizedErr10.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr10;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 11)
            {
                if (mlstClMstHarmonizedErr11 != null)
                {
                    if (mlstClMstHarmonizedErr11.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr11;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 12)
            {
                if (mlstClMstHarmonizedErr12 != null)
                {
                    if (mlstClMstHarmonizedErr12.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr12;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 13)
            {
                if (mlstClMstHarmonizedErr13 != null)
                {
                    if (mlstClMstHarmonizedErr13.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr13;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 14)
            {
                if (mlstClMstHarmonizedErr14 != null)
                {
                    if (mlstClMstHarmonizedErr14.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr14;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 15)
            {
                if (mlstClMstHarmonizedErr15 != null)
                {
                    if (mlstClMstHarmonizedErr15.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr15;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 16)
            {
                if (mlstClMstHarmonizedErr16 != null)
                {
                    if (mlstClMstHarmonizedErr16.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr16;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 17)
            {
                if (mlstClMstHarmonizedErr17 != null)
                {
                    if (mlstClMstHarmonizedErr17.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr17;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 18)
            {
                if (mlstClMstHarmonizedErr18 != null)
                {
                    if (mlstClMstHarmonizedErr18.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr18;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 19)
            {
                if (mlstClMstHarmonizedErr19 != null)
                {
                    if (mlstClMstHarmonizedErr19.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr19;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 20)
            {
                if (mlstClMstHarmonizedErr20 != null)
                {
                    if (mlstClMstHarmonizedErr20.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr20;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 21)
            {
                if (mlstClMstHarmonizedErr21 != null)
                {
                    if (mlstClMstHarmonizedErr21.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr21;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 22)
            {
                if (mlstClMstHarmonizedErr22 != null)
                {
                    if (mlstClMstHarmonizedErr22.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr22;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 23)
            {
                if (mlstClMstHarmonizedErr23 != null)
                {
                    if (mlstClMstHarmonizedErr23.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr23;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 24)
            {
                if (mlstClMstHarmonizedErr24 != null)
                {
                    if (mlstClMstHarmonizedErr24.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr24;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 25)
            {
                if (mlstClMstHarmonizedErr25 != null)
                {
                    if (mlstClMstHarmonizedErr25.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr25;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 26)
            {
                if (mlstClMstHarmonizedErr26 != null)
                {
                    if (mlstClMstHarmonizedErr26.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr26;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 27)
            {
                if (mlstClMstHarmonizedErr27 != null)
                {
                    if (mlstClMstHarmonizedErr27.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr27;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 28)
            {
                if (mlstClMstHarmonizedErr28 != null)
                {
                    if (mlstClMstHarmonizedErr28.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr28;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 29)
            {
                if (mlstClMstHarmonizedErr29 != null)
                {
                    if (mlstClMstHarmonizedErr29.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr29;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 30)
            {
                if (mlstClMstHarmonizedErr30 != null)
                {
                    if (mlstClMstHarmonizedErr30.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr30;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 31)
            {
                if (mlstClMstHarmonizedErr31 != null)
                {
                    if (mlstClMstHarmonizedErr31.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr31;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 32)
            {
                if (mlstClMstHarmonizedErr32 != null)
                {
                    if (mlstClMstHarmonizedErr32.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr32;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 33)
            {
                if (mlstClMstHarmonizedErr33 != null)
                {
                    if (mlstClMstHarmonizedErr33.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr33;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 34)
            {
                if (mlstClMstHarmonizedErr34 != null)
                {
                    if (mlstClMstHarmonizedErr34.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr34;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 35)
            {
                if (mlstClMstHarmonizedErr35 != null)
                {
                    if (mlstClMstHarmonizedErr35.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr35;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 36)
            {
                if (mlstClMstHarmonizedErr36 != null)
                {
                    if (mlstClMstHarmonizedErr36.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr36;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            if (currentImportData.ntableno == 37)
            {
                if (mlstClMstHarmonizedErr37 != null)
                {
                    if (mlstClMstHarmonizedErr37.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr37;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
            // ProcessResult loads no list beyond table 38, so this is the last number the
            // drill-down handles.
            if (currentImportData.ntableno == 38)
            {
                if (mlstClMstHarmonizedErr38 != null)
                {
                    if (mlstClMstHarmonizedErr38.Count > 0)
                    {
                        dgvImportFilesErrSpecific.ItemsSource = mlstClMstHarmonizedErr38;
                    }
                    else
                        dgvImportFilesErrSpecific.ItemsSource = null;
                }
                else
                    dgvImportFilesErrSpecific.ItemsSource = null;
            }
        }
    }
}
