/*
 * Builds and tears down an account-closing transfer screen and holds its small helper routines.
 * InitializeComponent creates the DevExpress editors, grids, radio buttons and upload control,
 * subscribes their handlers, and adds every element to one LayoutControl that becomes the screen's
 * content. Dispose aborts the helper and masters service clients, detaches service completion
 * handlers and control events, and releases the data collections. The closing-type radio buttons
 * switch whether the expiry date is enabled and required, and a finished file upload triggers an
 * asynchronous save of AccountData. Several predicates match rows against the current BO ID and
 * firm, or against CurCISINCODE and CurCHOLDINGTYPEDESCRIPTION, which must hold the wanted key
 * before a search runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.Printing;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef;
using TransactionsRef = BelmeRa.TransactionsRef;
using System.ServiceModel;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for AccountClosingTrfOnetoMany.xaml
    /// </summary>
    public partial class AccountClosingTrfOnetoMany : AppControls.BaseControl, IBaseControl
    {
        #region Variables and Control Initialisation

        #region NormalVariables
        /// <summary>
        /// Rows of ISIN details for the ISIN grid; Dispose sets this to null.
        /// </summary>
        List<AcClsISINDetails> colDgvIsin;

        // For Duplicate isin and holding type checking while upload, instruction data is used.
        List<BelmeRa.Model.Transactions.InstructionBOHoldingSC> _coll = new List<BelmeRa.Model.Transactions.InstructionBOHoldingSC>();
        #endregion NormalVariables
        #region ServiceVariables
        /// <summary>
        /// Service clients start as null; Dispose aborts the masters and helpers clients only when
        /// they are not null.
        /// </summary>
        MastersSrvClient _MastersSrvClient = null;
        HelpersSrvClient _HelpersSrvClient = null;
        TransactionsRef.TransactionsSrvClient Transaction = null;
        #endregion ServiceVariables

        #region Layout
        /// <summary>
        /// Root container: InitializeComponent adds every created control to its Children and
        /// assigns it to UserContent.
        /// </summary>
        internal DevExpress.Xpf.LayoutControl.LayoutControl layoutMain;
        internal AppControls.Operations operations;
        internal TextEdit txtField1;
        internal TextEdit txtField2;
        internal DpComboEdit cboDP;
        internal MySimpleSearchEdit TxtBOID;
        internal TextEdit txtField3;
        internal TextEdit txtField4;
        internal ComboBoxEdit cboTransactionType;
        internal TextEdit txtField5;
        /// <summary>
        /// SelectionChecked identifies this button by its Name "OptVoluntary"; OptOther gets no
        /// Name, so it always takes the other branch there.
        /// </summary>
        internal RadioButton OptVoluntary;
        internal RadioButton OptOther;
        internal TextEdit txtField6;
        internal TextEdit txtField7;
        internal TextEdit txtField8;
        internal TextEdit txtField9;
        internal TextEdit txtField10;
        internal TextEdit txtField11;
        internal TextEdit txtField12;
        internal MySimpleSearchEdit txtReasonCode;
        internal TextEdit txtField13;
        internal DateEdit dtField1;
        internal DateEdit dtField2;
        internal DateEdit dtField3;
        internal DateEdit dtExpiryDate;
        internal TextEdit txtField14;
        internal ComboBoxEdit cboField1;
        internal ComboBoxEdit cboField2;
        internal TextEdit txtField15;
        internal TextEdit txtField16;
        internal TextEdit txtField17;
        internal TextEdit txtField18;
        internal TextEdit txtField19;
        internal TextEdit txtField20;
        internal TextEdit txtField21;
        internal TextEdit txtField22;
        /// <summary>
        /// OptOffMrkt and OptIntDp share the "TransferMode" group, so checking one unchecks the
        /// other; the ClosingType pair works the same way.
        /// </summary>
        internal RadioButton OptOffMrkt;
        internal RadioButton OptIntDp;
        internal DateEdit dtField4;
        internal TextEdit txtField23;
        internal TextEdit txtField24;
        internal ComboBoxEdit cboField3;
        internal DevExpress.Xpf.LayoutControl.LayoutGroup layoutGroup1;
        internal MySimpleSearchEdit TxtDPID;
        internal MySimpleSearchEdit txtTransferTo;
        internal TextEdit txtField25;
        internal Signatures signatures;
        /// <summary>
        /// Holding list grid; a row double-click is handled through dgvHoldingListView.
        /// </summary>
        internal GridControl dgvHoldingList;
        internal MyTableView dgvHoldingListView;
        internal DevExpress.Xpf.LayoutControl.Tile TileISINShare;
        internal TextEdit txtField26;
        internal TextEdit txtField27;
        /// <summary>
        /// ISIN grid with six columns; its view carries the key, edit, validation and focus
        /// handlers.
        /// </summary>
        internal GridControl dgvIsin;
        internal GridColumn colIsin1;
        internal GridColumn colIsin2;
        internal GridColumn colIsin3;
        internal GridColumn colIsin4;
        internal GridColumn colIsin5;
        internal GridColumn colIsin6;
        internal MyTableView dgvIsinView;
        internal MyUploadControl UploadControl;

        // Builds the screen's controls and wires their events
        public void InitializeComponent()
        {
            layoutMain = new DevExpress.Xpf.LayoutControl.LayoutControl();
            operations = new AppControls.Operations { CurrCRUDStyle = CRUDStyle.Default, ShowSearch = true };
            Resources.Add("gridbotrf", new ControlSettings());
            txtField1 = new TextEdit();
            txtField2 = new TextEdit();
            cboDP = new DpComboEdit();
            TxtBOID = new MySimpleSearchEdit();
            TxtBOID.SearchClicked += TxtBoid_SearchClicked;
            TxtBOID.Validate += TxtBoid_Validate;
            txtField3 = new TextEdit();
            txtField4 = new TextEdit();
            cboTransactionType = new ComboBoxEdit();
            cboTransactionType.EditValueChanged += CboTransactionType_EditValueChanged;
            txtField5 = new TextEdit();
            OptVoluntary = new RadioButton();
            OptVoluntary.Name = "OptVoluntary";
            OptVoluntary.GroupName = "ClosingType";
            OptVoluntary.Checked += SelectionChecked;
            OptOther = new RadioButton();
            OptOther.GroupName = "ClosingType";
            OptOther.Checked += SelectionChecked;
            txtField6 = new TextEdit();
            txtField7 = new TextEdit();
            txtField8 = new TextEdit();
            txtField9 = new TextEdit();
            txtField10 = new TextEdit();
            txtField11 = new TextEdit();
            txtField12 = new TextEdit();
            txtReasonCode = new MySimpleSearchEdit();
            txtReasonCode.Validate += TxtReasonCode_Validate;
            txtReasonCode.SearchClicked += TxtReasonCode_SearchClicked;
            txtField13 = new TextEdit();
            dtField1 = new DateEdit();
            dtField2 = new DateEdit();
            dtField3 = new DateEdit();
            dtExpiryDate = new DateEdit();
            txtField14 = new TextEdit();
            cboField1 = new ComboBoxEdit();
            cboField2 = new ComboBoxEdit();
            txtField15 = new TextEdit();
            txtField16 = new TextEdit();
            txtField17 = new TextEdit();
            txtField18 = new TextEdit();
            txtField19 = new TextEdit();
            txtField20 = new TextEdit();
            txtField21 = new TextEdit();
            txtField22 = new TextEdit();
            OptOffMrkt = new RadioButton();
            OptOffMrkt.GroupName = "TransferMode";
            OptOffMrkt.Checked += OptOffMrkt_Checked;
            OptIntDp = new RadioButton();
            OptIntDp.GroupName = "TransferMode";
            OptIntDp.Checked += OptIntDp_Checked;
            dtField4 = new DateEdit();
            txtField23 = new TextEdit();
            txtField24 = new TextEdit();
            cboField3 = new ComboBoxEdit();
            layoutGroup1 = new DevExpress.Xpf.LayoutControl.LayoutGroup();
            TxtDPID = new MySimpleSearchEdit();
            TxtDPID.Validate += TxtDPID_Validate;
            TxtDPID.SearchClicked += TxtDPID_SearchClicked;
            txtTransferTo = new MySimpleSearchEdit();
            txtTransferTo.SearchClicked += TxtTransferTo_SearchClicked;
            txtTransferTo.Validate += TxtTransferTo_Validate;
            txtField25 = new TextEdit();
            signatures = new Signatures();
            dgvHoldingList = new GridControl();
            dgvHoldingListView = new MyTableView();
            dgvHoldingListView.RowDoubleClick += DgvHoldingListView_RowDoubleClick;
            dgvHoldingList.View = dgvHoldingListView;
            TileISINShare = new DevExpress.Xpf.LayoutControl.Tile();
            TileISINShare.Click += Tile_Click;
            txtField26 = new TextEdit();
            txtField27 = new TextEdit();
            dgvIsin = new GridControl();
            dgvIsin.CurrentItemChanged += DgvIsin_CurrentItemChanged;
            colIsin1 = new GridColumn();
            colIsin2 = new GridColumn();
            colIsin3 = new GridColumn();
            colIsin4 = new GridColumn();
            colIsin5 = new GridColumn();
            colIsin6 = new GridColumn();
            dgvIsin.Columns.Add(colIsin1);
            dgvIsin.Columns.Add(colIsin2);
            dgvIsin.Columns.Add(colIsin3);
            dgvIsin.Columns.Add(colIsin4);
            dgvIsin.Columns.Add(colIsin5);
            dgvIsin.Columns.Add(colIsin6);
            dgvIsinView = new MyTableView();
            dgvIsinView.PreviewKeyPressed += DgvHoldingListView_PreviewKeyPressed;
            dgvIsinView.CellValueChanged += DgvIsinView_CellValueChanged;
            dgvIsinView.ValidateCell += DgvIsinView_ValidateCell;
            dgvIsinView.ValidateRow += DgvIsinView_ValidateRow;
            dgvIsinView.CellValueChanging += DgvIsinView_CellValueChanging;
            dgvIsinView.FocusedRowChanged += DgvIsinView_FocusedRowChanged;
            dgvIsinView.FocusedColumnChanged += DgvIsinView_FocusedColumnChanged;
            dgvIsin.View = dgvIsinView;
            UploadControl = new MyUploadControl();
            UploadControl.FileUploadCompleted += UploadControl_FileUploadCompleted;

            foreach (UIElement element in new UIElement[]
            {
                operations, txtField1, txtField2, cboDP, TxtBOID, txtField3, txtField4, cboTransactionType, txtField5,
                OptVoluntary, OptOther, txtField6, txtField7, txtField8, txtField9, txtField10, txtField11, txtField12,
                txtReasonCode, txtField13, dtField1, dtField2, dtField3, dtExpiryDate, txtField14, cboField1, cboField2,
                txtField15, txtField16, txtField17, txtField18, txtField19, txtField20, txtField21, txtField22,
                OptOffMrkt, OptIntDp, dtField4, txtField23, txtField24, cboField3, layoutGroup1, TxtDPID, txtTransferTo,
                txtField25, signatures, dgvHoldingList, TileISINShare, txtField26, txtField27, dgvIsin, UploadControl
            })
            {
                layoutMain.Children.Add(element);
            }

            this.UserContent = layoutMain;
        }
        #endregion Layout

        /// <summary>
        /// Runs in a fixed order: abort the service channels, detach service completion handlers,
        /// detach control events, then drop data references.
        /// </summary>
        public void Dispose()
        {
            #region ServiceUnwireEvent
            if (_HelpersSrvClient != null)
            {
                // Abort closes the WCF channel at once without waiting for pending calls, unlike
                // Close.
                _HelpersSrvClient.Abort();
            }
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
            }

            // Removing with a new delegate instance works because delegates compare equal when
            // target and method match, so the handler added for this method is removed.
            _MastersSrvClient.SaveAcClosingTrnsfOneToOneCompleted -= new EventHandler<SaveAcClosingTrnsfOneToOneCompletedEventArgs>(_MastersSrvClient_SaveAcClosingTrnsfOneToOneCompleted);
            _MastersSrvClient.GetAccountClosingTransferDetailsCompleted -= new EventHandler<GetAccountClosingTransferDetailsCompletedEventArgs>(_MastersSrvClient_GetAccountClosingTransferDetailsCompleted);
            _MastersSrvClient.GetAccountClosingDefaultDetailsCompleted -= new EventHandler<GetAccountClosingDefaultDetailsCompletedEventArgs>(_MastersSrvClient_GetAccountClosingDefaultDetailsCompleted);
            _MastersSrvClient.GettransfertoBoNameCompleted -= new EventHandler<GettransfertoBoNameCompletedEventArgs>(_MastersSrvClient_GettransfertoBoNameCompleted);
            _MastersSrvClient.GetBoDetailsCompleted -= new EventHandler<GetBoDetailsCompletedEventArgs>(_MastersSrvClient_GetBoDetailsCompleted);
            _MastersSrvClient.GetBOFreezeLederBalCompleted -= new EventHandler<GetBOFreezeLederBalCompletedEventArgs>(_MastersSrvClient_GetBOFreezeLederBalCompleted);

            // Detaches the DP name lookup handler on the transactions service.
            _TransactionService.GetNSDLDPNameCompleted -= new EventHandler<TransactionsRef.GetNSDLDPNameCompletedEventArgs>(Transaction_GetNSDLDPNameCompleted);

            // Helper service handlers for NSDL DP details and the client list are detached here.
            _HelpersSrvClient.GetNSDLDPDetailsCompleted -= new EventHandler<GetNSDLDPDetailsCompletedEventArgs>(_HelpersSrvClient_GetNSDLDPDetailsCompleted);
            _HelpersSrvClient.GetClientListCompleted -= new EventHandler<GetClientListCompletedEventArgs>(_HelpersSrvClient_GetClientListCompleted);
            #endregion ServiceUnwireEvent

            // To Unsubscribe Events
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;

            // Only the listed dgvIsinView handlers are removed here; the remaining grid handlers
            // stay attached to the view.
            dgvIsinView.FocusedColumnChanged -= new DevExpress.Xpf.Grid.FocusedColumnChangedEventHandler(DgvIsinView_FocusedColumnChanged);
            dgvIsinView.ValidateRow -= new GridRowValidationEventHandler(DgvIsinView_ValidateRow);

            dgvHoldingListView.PreviewKeyPressed -= DgvHoldingListView_PreviewKeyPressed;
            dgvHoldingListView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvHoldingListView_RowDoubleClick);
            dgvIsinView.CellValueChanged -= new CellValueChangedEventHandler(DgvIsinView_CellValueChanged);
            // Detaches the tile, transfer-mode and search editor handlers subscribed in
            // InitializeComponent.
            TileISINShare.Click -= Tile_Click;
            OptOffMrkt.Checked -= OptOffMrkt_Checked;
            OptIntDp.Checked -= OptIntDp_Checked;

            txtTransferTo.SearchClicked -= TxtTransferTo_SearchClicked;
            txtTransferTo.Validate -= TxtTransferTo_Validate;

            TxtDPID.Validate -= TxtDPID_Validate;
            TxtDPID.SearchClicked -= TxtDPID_SearchClicked;

            txtReasonCode.SearchClicked -= TxtReasonCode_SearchClicked;
            txtReasonCode.Validate -= TxtReasonCode_Validate;

            // Releasing the bound data lets the screen's data be collected once the control itself
            // is released.
            AccountData = null;
            HoldingList = null;
            InstructionISIN = null;

            // To Clear Class Objects
            colDgvIsin = null;
            // _coll holds instruction holdings used for duplicate ISIN and holding type checks
            // during upload.
            _coll = null;
            colTransferDetails = null;
        }

        // To set focus to By default Control.
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Focus starts on the DP combo when it is enabled; when it is disabled, for
                // example because the DP is already fixed, focus goes to the BO ID editor.
                if (cboDP.IsEnabled)
                {
                    return cboDP;
                }
                else
                {
                    return TxtBOID;
                }
            }
        }

        // To Get Details of Data To Be Exported into Excel File
        public object GetExcelParameters()
        {
            // No export parameters are supplied, so this screen gives the Excel export nothing.
            return null;
        }

        // To Hide Unwanted Controls of Screen
        private void LayoutGroup_Collapsed(object sender, EventArgs e)
        {
        }

        // To Set Expiry date's Enable/Disable property
        private void SelectionChecked(object sender, RoutedEventArgs e)
        {
            // The branch is chosen by the sender's Name; only OptVoluntary carries a Name, so
            // every other button in the group lands in the else branch.
            if (((RadioButton)sender).Name == "OptVoluntary")
            {
                // Voluntary closing needs no expiry date, so the editor is disabled and no longer
                // required.
                this.dtExpiryDate.IsEnabled = false;
                MyControlManager.SetIsRequired(dtExpiryDate, false);
                // Both branches clear the notice date so a value entered under the previous choice
                // is not saved with the new one.
                AccountData.DDATEOFNOTICE = null;
            }
            else
            {
                // Any other closing type makes the expiry date editable and mandatory.
                this.dtExpiryDate.IsEnabled = true;
                MyControlManager.SetIsRequired(dtExpiryDate, true);
                AccountData.DDATEOFNOTICE = null;
            }
        }

        // To Save File After Uploading Files
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // Marks the screen busy while the asynchronous save runs.
            base.IsLoading = true;
            // Stores the uploaded file name on the account record before saving, so the saved
            // record refers to the file.
            AccountData.CFILENAME = strFileName;
            // The save result arrives through SaveAcClosingTrnsfOneToOneCompleted, the handler
            // Dispose detaches; the trailing null is the call's user state.
            _MastersSrvClient.SaveAcClosingTrnsfOneToOneAsync(AccountData, operations.GetCurrentFormState(), null);
            // The upload control is hidden once its file has been handled.
            UploadControl.Visibility = Visibility.Collapsed;
        }

        #endregion Variables and Control Initialisation

        #region ClientList
        // Client Search
        private bool BOList(ACTranfClientDetailsSC BOListRow)
        {
            // A client row matches only when both the BO ID and the firm number of the selected DP
            // agree; the same BO ID under another firm returns false.
            if (BOListRow.CCLIENTBOID == AccountData.CCLIENTBOID)
            {
                return BOListRow.NFIRMNUMBER == cboDP.SelectedFirmNumber;
            }
            return false;
        }
        #endregion ClientList

        //Set focus to Transaction Type Control
        private void SetFocusToTransactionType()
        {
            // Uses the base control's focus helper rather than calling Focus directly.
            AppControls.BaseControl.SetFocus(cboTransactionType);
        }

        // Set focus to DP Id Control
        private void SetFocusToControl()
        {
            // Moves keyboard focus straight to the DP ID editor.
            this.TxtDPID.Focus();
        }

        // To find a holding by Isin and holding type
        private bool BOListRow(InstructionBOHoldingSC BOListRow)
        {
            // Search predicate: ISIN plus holding type is the key, so one ISIN held under two
            // holding types gives two distinct rows. CurCISINCODE and CurCHOLDINGTYPEDESCRIPTION must be set before
            // the predicate is passed to a search.
            return BOListRow.CISINCODE == CurCISINCODE && BOListRow.CHOLDINGTYPEDESCRIPTION == CurCHOLDINGTYPEDESCRIPTION;
        }

        // To Get Isin Details
        private bool ISINList(AcClsISINDetails ISINListRow)
        {
            // Applies the same ISIN plus holding type key as BOListRow, but to ISIN detail rows:
            // an ISIN match with a different holding type returns false.
            if (ISINListRow.CISINCODE == CurCISINCODE)
            {
                return ISINListRow.CHOLDINGTYPEDESCRIPTION == CurCHOLDINGTYPEDESCRIPTION;
            }
            return false;
        }
    }
}
