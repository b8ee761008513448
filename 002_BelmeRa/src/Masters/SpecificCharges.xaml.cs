/*
 * Shows and edits the client-specific charges for one fee code. The constructor stores the firm
 * number, fee codes, option and start date, and fills the header text boxes. It then creates the
 * masters and helpers service clients, wires their async completion events and the search panel,
 * locks the charges grid and calls bindmainGrid. EditFeeClient puts the grid into add mode with a
 * new defaulted row, and EditClient opens chosen columns for editing.
 * SaveFeeSpecChargeClientDetails validates, then either hands the data to the upload control or
 * calls the async save service. The edit methods write m_cOperation, and the save method reads it,
 * so an edit call is expected to come before a save.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SpecificCharges.xaml
    /// </summary>
    public partial class SpecificCharges : BaseControl, IBaseControl
    {
        private string DBActionType;
        private int RowBeforeDeleted;
        private int RowAfterDeleted;
        private string _CUserID;
        private string _CMemberID;
        private string _ApplicationName;
        private int _CMBoid;
        private List<ClientDetailsSC> ClientsList;
        private SpecificCMChargesSC currentChargeSC;
        private object CMRow;

        /// <summary>Search lists of SpecificCharges (the name is the key).</summary>
        internal enum SPSearchType { CMCharges, ClientDetails, DPCharges, PoaCharges }

        /// <summary>Charge type ids of SpecificCharges; their values are not in the source.</summary>
        internal enum DebitCreditCharges { MarginInterest, PCTransferIn, PCTransferOut, Pledge, TMarginInterest, TMarginInterestPullOut, Unpledge }

        /// <summary>Column names of SpecificCharges; their values are not in the source (each is its own name).</summary>
        internal static class SpecificCharges_SC
        {
            internal const string PROP_APPLICABLE_EDATE = nameof(PROP_APPLICABLE_EDATE);
            internal const string PROP_APPLICABLE_SDATE = nameof(PROP_APPLICABLE_SDATE);
            internal const string PROP_DUE_DATE = nameof(PROP_DUE_DATE);
        }

        /// <summary>Action keys of SpecificCharges; their values are not in the source (each is its own name).</summary>
        internal static class CommonConstants
        {
            internal const string DELETE = nameof(DELETE);
            internal const string INSERT = nameof(INSERT);
            internal const string UPDATE = nameof(UPDATE);
        }

        /// <summary>Column names of SpecificCharges; their values are not in the source (each is its own name).</summary>
        internal static class SpecificCMChargesSCTables
        {
            internal const string CMChargesType = nameof(CMChargesType);
            internal const string DPChargesType = nameof(DPChargesType);
        }

        /// <summary>Keys of SpecificCharges; their values are not in the source (each is its own name).</summary>
        internal static class CommonStatic
        {
            internal const string GridFilterFocused = nameof(GridFilterFocused);
        }

        /// <summary>Column names of SpecificCharges; their values are not in the source (each is its own name).</summary>
        internal static class ClientDetails_Pan_Mobile_SC
        {
            internal const string PROP_CLIENTNAME = nameof(PROP_CLIENTNAME);
            internal const string PROP_CLIENTUCC = nameof(PROP_CLIENTUCC);
        }

        /// <summary>Titles of SpecificCharges; their values are not in the source (each is its own name).</summary>
        internal static class Text_Master
        {
            internal const string Fees_SpecificCharges = nameof(Fees_SpecificCharges);
        }

        /// <summary>
        /// Set to "ADD" by EditFeeClient and "EDIT" by EditClient. It is passed by reference to
        /// ValidateForm and then to the save service, so whatever ValidateForm leaves in it is what
        /// gets sent.
        /// </summary>
        private string m_cOperation = string.Empty;
        /// <summary>
        /// Only written here, by EditClient, which sets it to "EDIT".
        /// </summary>
        private string m_cRowId = string.Empty;

        private MastersSrvClient m_oServiceClient;
        private List<ClientDetailsSC> m_oListClients;
        private List<SpecificChargesCMListSC> m_oSpecificChargesCMListSC;
        private List<SpecificChargesDPListSC> m_oSpecificChargesDPListSC;
        private List<SpecificChargesCMListSC> m_oAddRowSpecificChargesCMListSC;
        private HelpersSrvClient m_oHelpersClient;
        /// <summary>
        /// Starts at 1 but is always overwritten by the constructor argument, and it is sent with
        /// every direct save.
        /// </summary>
        private int m_FirmNumber = 1;
        private int m_DpId = 1;
        private int m_BranchId = 1;
        /// <summary>
        /// Fee code given to the constructor and used to bind the main grid.
        /// </summary>
        private int feeCode;
        private DateTime m_fromDate;
        private string m_ItemId;
        private string m_cClientId;
        private string m_cCmId;
        private string m_cSearchText = string.Empty;
        /// <summary>
        /// Cleared and then refilled from GetTmpFile on each upload-path save, and passed to the
        /// upload control.
        /// </summary>
        private string sUploadedList = string.Empty;
        private object m_oSelectedItem;
        private object m_oPreviousItem;
        private bool m_bIsLoading;
        private EventHandler m_SaveCompletedHandler;
        private string m_MainCode = string.Empty;
        private string m_lcCurrenOpt = string.Empty;
        /// <summary>
        /// The header text boxes show the main code and both descriptions as given. Fields are set
        /// before the service clients are built, so bindmainGrid at the end already sees feeCode
        /// and m_FirmNumber.
        /// </summary>
        public SpecificCharges(int lnFirmNumber, string lcFeesMainCode, string lcOption, int lnFeesCode, DateTime vdFromDate, string cFeeDesc, string cFeeCodeDesc)
        {
            InitializeComponent();
            EnableDisableControls(false);
            m_FirmNumber = lnFirmNumber;
            feeCode = lnFeesCode;
            m_MainCode = lcFeesMainCode;
            txtFeesMainCode.Text = lcFeesMainCode;
            txtFeesSubCode.Text = cFeeDesc;
            txtFeesDesciption.Text = cFeeCodeDesc;
            m_lcCurrenOpt = lcOption;
            m_fromDate = vdFromDate;

            // One masters client and one helpers client serve this control for its whole life.
            // Their completion events below are subscribed once here.
            m_oServiceClient = ServiceFactory.GetMastersSrvClient();
            m_oHelpersClient = ServiceFactory.GetHelpersSrvClient();

            m_oHelpersClient.GetClientListCompleted += _HelpersSrvClient_GetClientListCompleted;
            m_oServiceClient.GetSingleCMChargeListCompleted += _MasterServiceClient_GetSingleCMChargeListCompleted;
            m_oServiceClient.GetSingleCMPOAChargeListCompleted += _MasterServiceClient_GetSingleCMPOAChargeListCompleted;

            this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);


            // Add and delete stay off, and the grid stays disabled, until EditFeeClient or
            // EditClient turn editing on.
            this.dgvFeeClientChargesView.AllowAddButton = false;
            this.dgvFeeClientChargesView.AllowDeleteButton = false;

            this.dgvFeeClientCharges.IsEnabled = false;
            bindmainGrid(feeCode);
        }

        /// <summary>
        /// Uses an "as" cast, so it yields null both when FeesLayout is null and when its
        /// DataContext is not a List of SpecificCMChargesSC. The setter does not check FeesLayout
        /// for null.
        /// </summary>
        private List<SpecificCMChargesSC> curCmCharges
        {
            get
            {
                if (FeesLayout != null)
                {
                    return FeesLayout.DataContext as List<SpecificCMChargesSC>;
                }
                return null;
            }
            set { FeesLayout.DataContext = value; }
        }
        /// <summary>
        /// Uses a direct cast of General.DataContext, so a null context gives null and any other
        /// type throws. This object is the payload sent by the direct save.
        /// </summary>
        private SpecificCMChargesSC SpecificCMChargesSC
        {
            get {
                if (this.General != null)
                {
                    return (SpecificCMChargesSC)this.General.DataContext;
                }
                return null;
            }
            set
            {
                this.General.DataContext = value;
            }
        }

        /// <summary>
        /// The grid's ItemsSource must be an ObservableCollection of SpecificCMChargesSC or null,
        /// or the getter's cast throws.
        /// </summary>
        private ObservableCollection<SpecificCMChargesSC> CurrSpecificCMChargesSC
        {
            get { return (ObservableCollection<SpecificCMChargesSC>)this.dgvFeeClientCharges.ItemsSource; }
            set { this.dgvFeeClientCharges.ItemsSource = value; }
        }
        private List<SpecificCMChargesSC> mSpecificCMCharges { get; set; }

        private Boolean EditFeeClient()
        {
            // The handler is detached while the new row's cells are seeded, so the default values
            // below do not raise it. It is reattached at the end, and detaching first keeps it
            // from being attached twice across repeated calls.
            dgvFeeClientChargesView.CellValueChanged -= new CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
            this.dgvFeeClientChargesView.AllowAddButton = true;
            DxTransInnerSubGrid(true);
            m_cOperation = "ADD";
            // An empty grid has no row to focus, so the handle is forced to 0 and AddNewRow is
            // used. Otherwise AddNewEmptyRow appends one. Either way the cells are then set on
            // whichever row is focused.
            if (this.dgvFeeClientCharges.VisibleRowCount == 0)
            {
                this.dgvFeeClientChargesView.FocusedRowHandle = 0;
                this.dgvFeeClientChargesView.ShowEditor("CmId");
                this.dgvFeeClientChargesView.BeginEditExtended();
                this.dgvFeeClientChargesView.AddNewRow();
                this.dgvFeeClientCharges.CurrentColumn = this.dgvFeeClientCharges.Columns[0];
                // A new row starts out spanning the whole picker range, from
                // YMDtPicker.MinimumDate to YMDtPicker.MaximumDate, and its CCmId is marked "ADD".
                this.dgvFeeClientCharges.SetCellValue(this.dgvFeeClientChargesView.FocusedRowHandle, "CFromDate", Convert.ToDateTime(YMDtPicker.MinimumDate));
                this.dgvFeeClientCharges.SetCellValue(this.dgvFeeClientChargesView.FocusedRowHandle, "CToDate", Convert.ToDateTime(YMDtPicker.MaximumDate));
                this.dgvFeeClientCharges.SetCellValue(this.dgvFeeClientChargesView.FocusedRowHandle, "CCmId", "ADD");
            }
            else
            {
                this.dgvFeeClientChargesView.ShowEditor("CmId");
                this.dgvFeeClientChargesView.BeginEditExtended();
                this.dgvFeeClientChargesView.AddNewEmptyRow(null);
                this.dgvFeeClientCharges.SetCellValue(this.dgvFeeClientChargesView.FocusedRowHandle, "CFromDate", Convert.ToDateTime(YMDtPicker.MinimumDate));
                this.dgvFeeClientCharges.SetCellValue(this.dgvFeeClientChargesView.FocusedRowHandle, "CToDate", Convert.ToDateTime(YMDtPicker.MaximumDate));
                this.dgvFeeClientCharges.SetCellValue(this.dgvFeeClientChargesView.FocusedRowHandle, "CCmId", "ADD");
            }
            dgvFeeClientChargesView.CellValueChanged += new CellValueChangedEventHandler(DgvFeeClientChargesView_CellValueChanged);
            return true;
        }

        /// <summary>
        /// Only the five listed columns become editable. Add and delete are switched on so existing
        /// rows can also be added to or removed while editing.
        /// </summary>
        private bool EditClient()
        {
            m_cOperation = "EDIT";
            m_cRowId = "EDIT";
            this.dgvFeeClientChargesView.AllowEditingColumns(true, new GridColumn[] { dxRCharge, dxCmId, dxCClietn, dxLDate, dxCFromDate });
            this.dgvFeeClientChargesView.BeginEditExtended();
            this.dgvFeeClientChargesView.AllowAddButton = true;
            this.dgvFeeClientChargesView.AllowDeleteButton = true;

            return true;
        }

        private bool SaveFeeSpecChargeClientDetails()
        {
            // ValidateOnSave and CheckErrorsHasMod run before ValidateForm, which then fills
            // lcError and may change m_cOperation before either save path reads them.
            ValidateOnSave();
            string lcError = string.Empty;
            CheckErrorsHasMod(true);
            ValidateForm(ref lcError, ref m_cOperation);

            // For these four NDPID values the data goes through the file upload control instead of
            // the direct service save.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // Writes an upload log entry before the upload control is configured and shown.
                AddUploadLogText(@"COMP06~06~SPECIFIC CHARGES", @"COMP06~06~SPECIFIC CHARGES", "1902");
                FUpload_Grid.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler");
                FUpload_Grid.Visibility = Visibility.Visible;
                sUploadedList = string.Empty;

                sUploadedList = GetTmpFile();

                // The text built by ValidateForm is passed to the upload control along with the
                // temporary file name.
                FUpload_Grid.AddItem(lcError, sUploadedList, true);
            }
            else
            {
                 // The completion handler is attached just before the async call, so it is in
                 // place when the result comes back.
                 m_oServiceClient.SaveSpecificFeeCMChargeDetailsCompleted += _MasterServiceClient_SaveSpecificFeeCMChargeDetailsCompleted;
                 // Sends the General panel's SpecificCMChargesSC, the validation text, the current
                 // operation and the firm number, with no user state.
                 m_oServiceClient.SaveSpecificFeeCMChargeDetailsAsync(SpecificCMChargesSC, lcError, m_cOperation, m_FirmNumber, null);

                // Add and delete are switched off as soon as the request is sent, not when it
                // completes.
                this.dgvFeeClientChargesView.AllowAddButton = false;
                this.dgvFeeClientChargesView.AllowDeleteButton = false;
            }

            // Returns true whatever the validation found, and before the async save or upload has
            // finished.
            return true;
        }

    }
}
