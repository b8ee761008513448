/*
 * Code-behind for a pledge entry screen that edits one external margin pledge record, with an ISIN
 * grid, a holding grid and a UCC grid around it. The pledge header lives in the control's
 * DataContext, and each grid's rows live in that grid's ItemsSource. The form-level methods
 * (AddNew, EditData, ValidateData, SaveData, DeleteData, CancelAdd, ClearData, RefreshData) are
 * driven by the shared CRUD operation bar. Saving and deleting are asynchronous service calls
 * whose outcome arrives in a completion handler. For a fixed set of NDPID values, saving instead
 * goes through the upload control with a generated attachment file name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using BelmeRa.HelpersRef;
using DevExpress.Xpf.Grid;
using System.Collections.ObjectModel;
using System.IO;

namespace BelmeRa.Transactions
{
    public partial class ExternalMarginPledge : BaseControl, IBaseControl, System.Windows.Markup.IComponentConnector
    {
        #region Variables

        /// <summary>
        /// UCC lookup parameters kept between calls; the lists below are private auto-properties
        /// holding UCC sub-record sets.
        /// </summary>
        UCCPARAMSC mCurrentPARAMSC;

        List<UCCCMID> mCurrentCCMIDSC { get; set; }
        List<UCCCEXCH> mCurrentCCCEXCHSC { get; set; }
        List<UCCCONSENT> mCurrentCCCONSENT { get; set; }
        List<UCCTMID> mCurrentCCCTMID { get; set; }
        List<UCCSEGMENT> mCurrentCCSEGMENT { get; set; }
        List<UCCCCCID> mCurrentCcId { get; set; }
        UCCSC mCurrentUCCSC;
        string mXmlUCCSC;
        string mXmlUCCIDSC;
        string mXmlCMIDSC;
        string mXmlCEXCHSC;
        /// <summary>
        /// While true, ValidateData refuses to save and shows mFilePath as the message.
        /// </summary>
        bool mIsBenpos = false;
        long mClmShortGroup = 0;
        int mClientFlag;
        ExternalMarginPledgeISINSC mSelectedSecurity;
        List<ExternalMarginPledgeTypeSC> mCurrentPledgeType;
        List<ExternalMarginPledgeSubTypeSC> mCurrentPledgeSubType;
        List<ISINDetailsSC> mCurrentISINDetails;
        WindowType mCurrentWindowType;
        ExternalMarginPledgeSubTypeSC mSelectedSubType;

        TransactionsSrvClient mTransactionsSrvClient;
        public List<UCCClientInfoSC> lstForUcc = new List<UCCClientInfoSC>();
        HelpersSrvClient mHelpersSrvClient;
        public UCCClientInfoSC UCCClientInfoSCP = new UCCClientInfoSC();
        ExternalMarginPledgeParam mCurrentParam;
        // The UCC lookup request last sent; its completion handler reads COPTION/CCALLFROM from it.
        UCCPARAMSC _UCCPARAMS;
        string mFileName = string.Empty;
        /// <summary>
        /// Holds the name from GenFilenameOfPledgeAgreement on the upload branch of SaveData; it is
        /// cleared first so a failed generation cannot reuse the previous name.
        /// </summary>
        string mAttachmentFile = string.Empty;
        string mFilePath = string.Empty;
        long? mMprfno = 0;
        List<ClientDetailsSC> _Clients { get; set; }
        List<ClientDetailsSC> _ClientsForPledgee { get; set; }

        List<ExternalMarginPledgeSC> mMarginPledgeList;
        List<string> mLstTempFiles = new List<string>();
        bool isPledgerchange = false;
        #endregion

        #region Public Properties

        public List<ExternalMarginPledgeSC> MarginPledgeList
        {
            get { return mMarginPledgeList; }
            set { mMarginPledgeList = value; }
        }

        /// <summary>
        /// The header is the DataContext itself, so replacing it rebinds every bound field; the
        /// as-cast yields null if the DataContext holds anything else.
        /// </summary>
        public ExternalMarginPledgeDetailsSC PledgeData
        {
            get
            {
                return this.DataContext as ExternalMarginPledgeDetailsSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        public ObservableCollection<ExternalMarginPledgeISINSC> DgvISINData
        {
            // The as-cast returns null when ItemsSource is null or not this collection type, which
            // ClearData can cause.
            get { return dgvIsinDetails.ItemsSource as ObservableCollection<ExternalMarginPledgeISINSC>; }
            set { dgvIsinDetails.ItemsSource = value; }
        }

        public ObservableCollection<ExternalMarginPledgeHoldingSC> DgvHoldingData
        {
            get { return dgvHoldingDetails1.ItemsSource as ObservableCollection<ExternalMarginPledgeHoldingSC>; }
            set { dgvHoldingDetails1.ItemsSource = value; }
        }

        public ObservableCollection<UCCClientInfoSC> DgvUcc
        {
            get { return dgvUccDetails.ItemsSource as ObservableCollection<UCCClientInfoSC>; }
            set { dgvUccDetails.ItemsSource = value; }
        }
        #endregion
        #region CTOR

        /// <summary>
        /// The service clients are created before any handler is attached. The fetch completion
        /// handler is subscribed once here, unlike the save handler, which SaveData and DeleteData
        /// attach per call.
        /// </summary>
        public ExternalMarginPledge()
        {
            InitializeComponent();
            this.mTransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            this.mHelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            PledgeData = new ExternalMarginPledgeDetailsSC();

            SetSummaryQuery(null, BelmeRaResource.GetString(RetriveResourceConstants.COLUMN_DETAILS), BelmeRaResource.GetString(RetriveResourceConstants.COLUMN_STATUS));

            // The form opens showing the summary view rather than the entry panel.
            ShowSummary(false, false);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            Operation.FormStateChanged += new EventHandler<FormStateChangedArgs>(CRUD_FormStateChanged);
            this.mTransactionsSrvClient.GetExternalMarginPledgeDetailsCompleted += new EventHandler<BelmeRa.TransactionsRef.GetExternalMarginPledgeDetailsCompletedEventArgs>(Transaction_GetExternalMarginPledgeDetailsCompleted);
            Set_BO_TransactionTypeDropdown_ThroughConstants();
        }

        #endregion

        #region Form-Level Events

        /// <summary>
        /// Always returns true because the save is asynchronous; success or failure is reported
        /// later by the completion handler or the upload control.
        /// </summary>
        public bool SaveData()
        {
            this.IsLoading = true;
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 ||
                Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                try
                {
                    // A failed log write only throws IOException (including a missing Logs folder)
                    // or UnauthorizedAccessException, and both are swallowed so logging never
                    // blocks the upload; any other exception still propagates.
                    WriteForMyLogsForCDSLDPI("ERROR-ExternamPledgeLog-New", "Upload-New-Log_ExternalMarginPledge", " Module Level-UploadStarted-1-SaveData-1");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                MyUploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler.ashx");
                MyUploadControl.Visibility = Visibility.Visible;
                mAttachmentFile = string.Empty;
                mAttachmentFile = GenFilenameOfPledgeAgreement();
                // Queues the upload under the generated attachment name, using the file name taken
                // from the current save parameters.
                MyUploadControl.AddItem(GetSaveParams().IFileName, mAttachmentFile, true);
            }
            else
            {
                // Detaching before attaching keeps exactly one subscription, so repeated saves do
                // not fire the completion handler several times.
                mTransactionsSrvClient.SaveExternalMarginPledgeDetailsCompleted -= new EventHandler<BelmeRa.TransactionsRef.SaveExternalMarginPledgeDetailsCompletedEventArgs>(Transaction_SaveExternalMarginPledgeDetailsCompleted);
                mTransactionsSrvClient.SaveExternalMarginPledgeDetailsCompleted += new EventHandler<BelmeRa.TransactionsRef.SaveExternalMarginPledgeDetailsCompletedEventArgs>(Transaction_SaveExternalMarginPledgeDetailsCompleted);
                mTransactionsSrvClient.SaveExternalMarginPledgeDetailsAsync(GetSaveParams(), null);
            }


            return true;
        }

        public bool AddNew()
        {
            // A new record starts with the current login as maker and fixed default type and
            // codes.
            PledgeData = new ExternalMarginPledgeDetailsSC() { CMAKER = User.Current.LoginName, CSECURITYTYPE = "P", CPLEDGECODE = "05", CPLEDGESUBCODE = "55" };
            tvIsinDetails.BeginEditExtended();
            DgvISINData = new ObservableCollection<ExternalMarginPledgeISINSC>();
            // Edit mode is started before the source is replaced, so the new empty collection gets
            // one blank row, which is the single-row case ValidateData checks.
            tvIsinDetails.AddNewEmptyRow(null);
            DgvHoldingData = new ObservableCollection<ExternalMarginPledgeHoldingSC>();
            ShowSummary(true, false);
            txtExchangeDate.IsEnabled = false;
            return true;
        }

        public bool EditData()
        {
            ShowSummary(false, false);
            tvIsinDetails.BeginEditExtended();
            txtCMRapId.IsEnabled = true;
            return true;
        }

        public bool DeleteData()
        {
            this.IsLoading = true;
            mTransactionsSrvClient.SaveExternalMarginPledgeDetailsCompleted -= new EventHandler<BelmeRa.TransactionsRef.SaveExternalMarginPledgeDetailsCompletedEventArgs>(Transaction_SaveExternalMarginPledgeDetailsCompleted);
            mTransactionsSrvClient.SaveExternalMarginPledgeDetailsCompleted += new EventHandler<BelmeRa.TransactionsRef.SaveExternalMarginPledgeDetailsCompletedEventArgs>(Transaction_SaveExternalMarginPledgeDetailsCompleted);
            // Delete reuses the save call and handler; only the parameters from GetSaveParams
            // distinguish it.
            mTransactionsSrvClient.SaveExternalMarginPledgeDetailsAsync(GetSaveParams(), null);
            return true;
        }

        /// <summary>
        /// Validates the form and the ISIN grid before saving
        /// </summary>
        /// <returns></returns>
        public bool ValidateData()
        {
            if (DgvISINData.Count == 1)
            {
                // The non-short-circuit | runs both validators even if the form fails, so errors
                // show on the form and the grid together.
                if (!MyValidationHelper.IsValid(gidFormLayout) | !MyValidationHelper.IsValid(tvIsinDetails, this))
                    return false;
            }
            if (!MyValidationHelper.IsValid(gidFormLayout))
                return false;
            if (DgvISINData.Count == 0)
            {
                this.ShowInformation("No ISIN details entered.");
                return false;
            }
            // This check runs after the field checks, so the flag blocks saving even when all
            // fields are valid.
            if (mIsBenpos)
            {
                this.ShowInformation(mFilePath);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Cancel Operation
        /// </summary>
        /// <returns></returns>
        public bool CancelAdd()
        {
            // Only a record with a nonzero PRFNO, meaning one already loaded, is rolled back; a
            // new unsaved record is simply discarded below.
            if (PledgeData.PRFNO != null && PledgeData.PRFNO != 0)
            {
                PledgeData.CancelEdit();
                tvIsinDetails.CancelEditExtended();
            }
            ShowSummary(false, false);
            txtCMRapId.IsEnabled = false;
            // A fresh header replaces the cancelled one, and the grid source and selected security
            // are dropped so the next add starts empty.
            PledgeData = new ExternalMarginPledgeDetailsSC();
            dgvIsinDetails.ItemsSource = null;
            mSelectedSecurity = null;
            return true;
        }

        public bool RefreshData()
        {
            // With no cached list, the summary query is reissued; otherwise the cached list is
            // redisplayed in the search panel without a new fetch.
            if (MarginPledgeList == null || MarginPledgeList.Count == 0)
                SetSummaryQuery(null, "SummaryColumn", null);
            else
                ShowSearchPanel(MarginPledgeList, "SummaryListColumn");
            return true;
        }

        public bool ClearData()
        {
            // The ISIN grid is set to null rather than to an empty collection, so DgvISINData
            // reads null until AddNew creates a new collection.
            DgvISINData = null;
            DgvHoldingData = new ObservableCollection<ExternalMarginPledgeHoldingSC>();
            DgvUcc = new ObservableCollection<UCCClientInfoSC>();
            PledgeData = new ExternalMarginPledgeDetailsSC();
            return true;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Appends a dated line to the day's log file
        /// </summary>
        private void WriteForMyLogsForCDSLDPI(string logType, string logFileName, string message)
        {
            // Each line reads logType, then the date as dd-MM-yyyy and the time as HH:mm:ss, then
            // the message, separated by " : ".
            string logLine = logType + " : "
                + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MM-yyyy") + " "
                + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss") + " : "
                + message;
            // The date is appended to the file name as ddMMyyyy, so each log name gets one file
            // per day under the Logs folder beside the executable.
            string logPath = AppDomain.CurrentDomain.BaseDirectory + "Logs\\" + logFileName
                + Convert.ToDateTime(DateTime.Today.ToString()).ToString("ddMMyyyy") + ".txt";

            // Append creates the file when missing, and ReadWrite sharing lets other writers keep
            // the same file open; the Logs folder itself must already exist.
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(logPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(logLine);
            }
        }

    #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class RetriveResourceConstants
        {
            /// <summary>
            /// nameof makes each key equal to its constant's name, so renaming a constant also
            /// changes the key looked up.
            /// </summary>
            internal const string COLUMN_DETAILS = nameof(COLUMN_DETAILS);
            internal const string COLUMN_STATUS = nameof(COLUMN_STATUS);
        }
    }
}
