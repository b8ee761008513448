/*
 * Collects the export criteria for a firm and group into a TempExportMilesTransSC held as the
 * control's DataContext, then sends it to the file service as either a transaction export or a
 * holding export, chosen by the window type given to the constructor. A search panel fills in the
 * group code and name. The service replies asynchronously through completed events, which download
 * the returned file and clear the loading state. GetTitle also shows or hides controls for the
 * chosen mode, and Dispose unhooks every handler attached in the constructor.
 */
using AppControls;
using BelmeRa.FileRef;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Export;
using BelmeRa.Model.Masters;
using System.Security.Cryptography;
using BelmeRa.File.Import;
using BelmeRa.BLL;
namespace BelmeRa.File.Export
{
    /// <summary>
    /// Interaction logic for ExportMilesTransaction.xaml
    /// </summary>
    public partial class ExportMilesTransaction : BaseControl,IBaseControl
    {
        #region Variables
        HelpersSrvClient _HelpersSrvClient;
        FileSrvClient _FileSrvClient;
        WindowType _windowType;
        #endregion
        #region Constructors
        public ExportMilesTransaction(WindowType vWindowType)
        {
            InitializeComponent();
            _FileSrvClient = ServiceFactory.GetFileSrvClient();
            // Both completion handlers are attached here and removed in Dispose, so a disposed
            // screen no longer reacts to service replies.
            _FileSrvClient.ExportMilesTransactionCompleted += new EventHandler<ExportMilesTransactionCompletedEventArgs>(_FileSrvClient_ExportMilesTransactionCompleted);
            _FileSrvClient.ExportMilesHoldingCompleted += new EventHandler<ExportMilesHoldingCompletedEventArgs>(_FileSrvClient_ExportMilesHoldingCompleted);
            // The firm's "ALL" group, when it exists, is preselected, so the screen opens with a
            // group already chosen.
            var group = Data.Groups.FirstOrDefault(_=>_.NFIRMNUMBER==Company.CurrentFirmNumber && _.CGROUPCODE == "ALL");
            // Assigning the property stores the object as DataContext, so the bound fields edit
            // this criteria object directly. COPTION starts as "NSDL", and the group fields stay
            // null when the firm has no "ALL" group.
            _TempExportMilesTransSC = new TempExportMilesTransSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                COPTION = "NSDL",
                DFROMDATE = DefaultValue.Date,
                DTODATE = DefaultValue.Date,
                DHOLDINGDATE = DefaultValue.Date,
                CGROUPCODE = group != null ? group.CGROUPCODE : null,
                CGROUPNAME = group != null ? group.CGROUPNAME : null,
            };
            txtGroupCode.SearchClicked += new EventHandler<SimpleSearchEditArgs>(txtGroupCode_SearchClicked);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            #region Get Window Stage
            _windowType = vWindowType; 
            #endregion
        }
        #endregion
        #region Properties
        /// <summary>
        /// Backed by DataContext rather than a field, so it returns null if DataContext holds any
        /// other type.
        /// </summary>
        public TempExportMilesTransSC _TempExportMilesTransSC
        {
            get { return this.DataContext as TempExportMilesTransSC; }
            set { this.DataContext = value; }
        }
        public static List<GroupMasterSC> Groups { get; set; }
        #endregion
        #region Operations
        /// <summary>
        /// Returns false on every path; a successful export finishes later in the completed
        /// handlers, not through this return value.
        /// </summary>
        public bool Export()
        {
            if (MyValidationHelper.IsValid(this))
            {
                IsLoading = true;

                if (_windowType == WindowType.ExportMilesTransaction)
                {
                    // Only the transaction export copies the combo text into COPTION. The holding
                    // export sends whatever COPTION already holds.
                    _TempExportMilesTransSC.COPTION= cmbOption.Text;
                    _FileSrvClient.ExportMilesTransactionAsync(_TempExportMilesTransSC);
                }
                if (_windowType == WindowType.ExportMilesHolding)
                {
                    _FileSrvClient.ExportMilesHoldingAsync(_TempExportMilesTransSC);
                }
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return false;
        }
        #endregion
        #region Events
        void txtGroupCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Only groups of the criteria's firm are offered. The "txtGroupCode" tag comes back as
            // e.Identity in SearchPanel_RowSearchedClicked.
            SearchPanel.Initialize(Data.Groups.Where(_=>_.NFIRMNUMBER==_TempExportMilesTransSC.NFIRMNUMBER).ToList(), "txtGroupCode");
            SearchPanel.ShowSearchPanel();
        }
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                // The tag check ensures that only rows from the group search update the group
                // fields.
                if (e.Identity.ToString() == "txtGroupCode")
                {
                    GroupMasterSC segmentInfo = (GroupMasterSC)e.GridSelectedItem;
                    txtGroupCode.EditValue = segmentInfo.CGROUPCODE;
                    txtGroupName.Text = segmentInfo.CGROUPNAME;
                }
            }
        }
        #endregion
        #region Services
        void _FileSrvClient_ExportMilesTransactionCompleted(object sender, ExportMilesTransactionCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // The loading flag is cleared before the error is shown, so the screen does not
                // stay busy after a failed call.
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The returned file is downloaded before the loading flag is cleared.
            AppHelpers.DownloadFile(e.Result);
            IsLoading = false;
        }

        void _FileSrvClient_ExportMilesHoldingCompleted(object sender, ExportMilesHoldingCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // This handler matches the transaction handler; the ExceptionType returned by
                // ShowServiceError is stored but not used afterwards.
                IsLoading = false;
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            AppHelpers.DownloadFile(e.Result);
            IsLoading = false;
        }
        #endregion
        #region IDisposable Members
        public void Dispose()
        {
            _FileSrvClient.ExportMilesTransactionCompleted -= new EventHandler<ExportMilesTransactionCompletedEventArgs>(_FileSrvClient_ExportMilesTransactionCompleted);
            _FileSrvClient.ExportMilesHoldingCompleted -= new EventHandler<ExportMilesHoldingCompletedEventArgs>(_FileSrvClient_ExportMilesHoldingCompleted);
            txtGroupCode.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtGroupCode_SearchClicked);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            // After this, DefaultFocusableControl returns null.
            txtGroupCode = null;
        }
        #endregion
        #region Interface Methods
        /// <summary>
        /// Besides returning the title, this sets up the layout. Any window type other than
        /// ExportMilesTransaction takes the holding path: the NSDL toggle is relabelled "Holding",
        /// and the transaction toggle and NSDL option are hidden.
        /// </summary>
        public string GetTitle()
        {
            if (_windowType == WindowType.ExportMilesTransaction)
            {
                tglHolding.Visibility = Visibility.Collapsed;
                // The three extra combos appear only when the selected DP ID equals 12600 at the
                // moment the title is requested; they are not re-evaluated here if the DP changes
                // later.
                if (cmbDP.SelectedDPID == 12600)
                {
                    cmbNSDLComp.Visibility = Visibility.Visible;
                    cmbConvAllTrans.Visibility = Visibility.Visible;
                    cmbApprovedOnly.Visibility = Visibility.Visible;
                }
                return "Export Miles Transaction";
            }
            tglNSDL.Header = "Holding";
            tglTransaction.Visibility = Visibility.Collapsed;
            NSDLOption.Visibility = Visibility.Collapsed;
            return "Export Miles Holding";
        }
        public Operations GetCRUDControl()
        {
            return _Operations;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public void IntializeCRUD()
        {
            // Until this runs, the host's export action has no link to Export on this screen.
            _Operations.ExportFunc = Export;
        }
        public Control DefaultFocusableControl
        {
            get
            {
                return txtGroupCode;
            }
        }
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

       
    }
}
