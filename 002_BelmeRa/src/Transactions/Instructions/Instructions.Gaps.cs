/*
 * Gives the Instructions screen a set of editors, grid columns, buttons and layout items created
 * as plain instances, the fields its other members read and write, and many small helpers that
 * mostly forward to one another. The search helpers pass a list and an identity string to
 * ShowSearchPanel. The totals helpers sum over InstructionISIN. The exchange helpers all go
 * through GetExchangeId, which keeps the integer before the first '~'; GetExchangeCode then looks
 * that id up in Data.Exchanges. Delete and RetriveClientData attach their completion handler
 * before starting the async call. A separate DXWindow subclass carries the request type and
 * per-kind firm numbers for the approval window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Instructions: members that the pieces of this screen use and that no first-commit file declares
    /// under any name. The view (Instructions.xaml) is not in the source; the elements below are the
    /// plainest controls of the types the pieces treat them as, created here and not laid out.
    /// </summary>
    public partial class Instructions
    {
        #region elements the pieces use and the view does not declare
        /// <summary>
        /// Field initializers create each control when the Instructions instance is built, before
        /// any constructor body runs, so members can use them without null checks; none of them has
        /// a parent here.
        /// </summary>
        internal TextEdit txtOrderNo = new TextEdit();
        internal TextEdit ctxtRemarks = new TextEdit();
        internal TextEdit ctxtReleaseRateFP = new TextEdit();
        internal TextEdit ctxtTransReasonCodeFP = new TextEdit();
        internal TextEdit txtISIN = new TextEdit();
        internal TextEdit txtISINName = new TextEdit();
        internal TextEdit txtAlternateBOID = new TextEdit();
        internal TextEdit txtBSNo = new TextEdit();
        internal TextEdit txtSPNo = new TextEdit();
        internal TextEdit txtFromBOID = new TextEdit();
        internal TextEdit txtFromCMID = new TextEdit();
        internal TextEdit txtToCMIDBOID = new TextEdit();
        internal TextEdit txtInstructionnumber = new TextEdit();
        internal TextEdit txtInstructionsNo = new TextEdit();
        internal TextEdit txtImportFile = new TextEdit();
        internal TextEdit txtDpQty = new TextEdit();
        internal TextEdit txtClientBOID = new TextEdit();
        internal TextEdit txtBenMobileno = new TextEdit();
        internal TextEdit txtOrigBenEmail = new TextEdit();
        internal TextEdit grdNEWBOName = new TextEdit();
        internal TextEdit txtDematCharges = new TextEdit();
        internal TextEdit txtTotalQty = new TextEdit();
        internal TextEdit txtTotalHoldQty = new TextEdit();
        internal TextEdit txtTotalConAmt = new TextEdit();
        internal TextBlock TxtTotalQtySum = new TextBlock();
        internal TextBlock TxtTotalValueSum = new TextBlock();
        /// <summary>
        /// setTotalAmt writes the two-decimal sum of the row amounts into this block.
        /// </summary>
        internal TextBlock tbTotalAmount = new TextBlock();
        internal TextBlock txtLedgerBalanceLabel = new TextBlock();
        internal TextBlock txtLdLedgerBalanceLabel = new TextBlock();
        internal Border gradLedgerBalanceLabel = new Border();
        internal Border gradLdLedgerBalanceLabel = new Border();
        internal TextEdit txt_ActivityType = new TextEdit();
        internal TextEdit txt_Exchangeid = new TextEdit();
        internal TextEdit txt_Reasonstatecode = new TextEdit();
        internal TextEdit txt_SingleClientBenISIN = new TextEdit();
        internal TextEdit txt_SingleClientBenStock = new TextEdit();
        internal TextEdit dpId = new TextEdit();
        internal MySimpleSearchEdit AxMySearch_SingleClientBen = new MySimpleSearchEdit();
        internal ComboBoxEdit AxCboInstructionSource = new ComboBoxEdit();
        internal ComboBoxEdit AxCboTransactiontype = new ComboBoxEdit();
        internal ComboBoxEdit AxCboTransferreasoncode = new ComboBoxEdit();
        internal ComboBoxEdit AxPlaceOfSupply = new ComboBoxEdit();
        internal ComboBoxEdit CboIsinSecurityOrBorrowing = new ComboBoxEdit();
        internal ComboBoxEdit CboIsinSubTypeOfSecurity = new ComboBoxEdit();
        internal ComboBoxEdit CboReasoncode = new ComboBoxEdit();
        internal ComboBoxEdit ERPtransactiontypecombobox = new ComboBoxEdit();
        internal ComboBoxEdit cCOMBOBOXBANKNAME = new ComboBoxEdit();
        internal ComboBoxEdit cboApplicationReason = new ComboBoxEdit();
        internal ComboBoxEdit cboBranch = new ComboBoxEdit();
        internal ComboBoxEdit cboCOtherDetails = new ComboBoxEdit();
        internal ComboBoxEdit cboExecBy = new ComboBoxEdit();
        internal ComboBoxEdit cboInstructionSource = new ComboBoxEdit();
        internal ComboBoxEdit cboInstrumentType = new ComboBoxEdit();
        internal ComboBoxEdit cboPaymentMode = new ComboBoxEdit();
        internal ComboBoxEdit cboReason = new ComboBoxEdit();
        internal ComboBoxEdit cboSlipNo = new ComboBoxEdit();
        internal ComboBoxEdit cboTransferOption = new ComboBoxEdit();
        internal ComboBoxEdit cboWarehouse = new ComboBoxEdit();
        /// <summary>
        /// Unlike its neighbours, this is an editor settings object of the kind grid columns take,
        /// not a standalone editor.
        /// </summary>
        internal ComboBoxEditSettings cmbPaymentModeSettings = new ComboBoxEditSettings();
        internal ComboBoxEdit cmbTransType = new ComboBoxEdit();
        internal ComboBoxEdit cmbOrderStatus = new ComboBoxEdit();
        internal ComboBoxEdit cInstructionMode = new ComboBoxEdit();
        internal ComboBoxEdit cShowAccount = new ComboBoxEdit();
        /// <summary>
        /// Written with its full namespace because DevExpress.Xpf.Grid.LookUp is not among the
        /// usings.
        /// </summary>
        internal DevExpress.Xpf.Grid.LookUp.LookUpEdit lookSourceBenefNo = new DevExpress.Xpf.Grid.LookUp.LookUpEdit();
        internal CheckEdit cbConsidersecondakey = new CheckEdit();
        internal CheckEdit cbKYCExists = new CheckEdit();
        internal CheckEdit chkERPTransaction = new CheckEdit();
        internal CheckEdit chkInterSettlement = new CheckEdit();
        internal CheckEdit chkbxOwnBO = new CheckEdit();
        /// <summary>
        /// A plain WPF RadioButton from System.Windows.Controls, not a DevExpress editor.
        /// </summary>
        internal RadioButton rdBtnDelInInterSettlePayOut = new RadioButton();
        internal DateEdit dtExchInstruction_Issue = new DateEdit();
        internal DateEdit dtIntroduced = new DateEdit();
        internal DateEdit dtPurchaseDate = new DateEdit();
        internal DateEdit dtSlipDate = new DateEdit();
        internal GridColumn colBID = new GridColumn();
        internal GridColumn colCancelled = new GridColumn();
        internal GridColumn colConditionToPay = new GridColumn();
        internal GridColumn colForeignDepAmt = new GridColumn();
        internal GridColumn colForeignDepCurrency = new GridColumn();
        internal GridColumn colForeignSetAmt = new GridColumn();
        internal GridColumn colHRE = new GridColumn();
        internal GridColumn colInstrGUID = new GridColumn();
        internal GridColumn colInstrToCounterpartyIndicator = new GridColumn();
        internal GridColumn colInstrType = new GridColumn();
        internal GridColumn colMaturityDate = new GridColumn();
        internal GridColumn colPayAgainst = new GridColumn();
        internal GridColumn colPrice = new GridColumn();
        internal GridColumn colQuantityOnOffer = new GridColumn();
        internal GridColumn colRateType = new GridColumn();
        internal GridColumn colSaxoMessageType = new GridColumn();
        internal GridColumn colTransactionType = new GridColumn();
        internal GridColumn colWhen = new GridColumn();
        internal Button btnAdd = new Button();
        internal Button btnAddISINRow = new Button();
        internal Button btnClearBOHoldingData = new Button();
        internal Button btnCurrEdit = new Button();
        internal Button btnImport = new Button();
        internal Button btnRefresh = new Button();
        internal Button btnSampleFile = new Button();
        internal Button btnSave = new Button();
        internal Button btnSelectBOHoldingData = new Button();
        internal Label Lmsg = new Label();
        internal Grid grdMain = new Grid();
        internal Grid grdNEWBOID = new Grid();
        internal Grid grdNEWBOIDTYPE = new Grid();
        internal Image imgBOID = new Image();
        internal Image pbFromBOIDClearData = new Image();
        internal Image pbCMIDBOIDClearData = new Image();
        /// <summary>
        /// LayoutGroup and LayoutItem come from DevExpress.Xpf.LayoutControl.
        /// </summary>
        internal LayoutGroup accDetails = new LayoutGroup();
        internal GridControl grdExecutionDetails = new GridControl();
        internal GridControl dgvOB_CMID = new GridControl();
        // The off-market verification form binds these to the verified row (InstructionVerifyGalvetro).
        internal TextEdit txtFromParty = new TextEdit();
        internal TextEdit txtToParty = new TextEdit();
        internal TextEdit txtAmount = new TextEdit();
        internal TextEdit txtValue = new TextEdit();
        internal TextEdit txtTransactionType = new TextEdit();
        internal TextEdit txtDestinationTransactionType = new TextEdit();
        internal TextEdit txtProcessingAllowed = new TextEdit();
        internal TextEdit txtProcessingAllowedInterestOverdue = new TextEdit();
        internal TextEdit txtProcessingAllowedInterestDemat = new TextEdit();
        internal TextEdit txtPOAID = new TextEdit();
        internal TextEdit txtQty = new TextEdit();
        internal TextEdit txtAmt = new TextEdit();
        internal TextEdit txtInterestMonth = new TextEdit();
        internal TextEdit txtInterestDue = new TextEdit();
        internal TextEdit txtISINDESC = new TextEdit();
        internal ComboBoxEdit cmbNonMarketType = new ComboBoxEdit();
        internal ComboBoxEdit cmbSettlementType = new ComboBoxEdit();
        internal ComboBoxEdit cmbType = new ComboBoxEdit();
        internal ComboBoxEdit cmbDestinationTransactionType = new ComboBoxEdit();
        internal ComboBoxEdit cmbMonth = new ComboBoxEdit();
        internal CheckEdit chkTransferFlag = new CheckEdit();
        // Elements that no other file declares.
        internal TextEdit txtReasonDescription = new TextEdit();
        internal TextEdit TxtCCMIDBOID = new TextEdit();
        internal TextEdit c3b29a30f5fb378b18103e5d79b4d85f3 = new TextEdit();
        internal CheckEdit cb5ff4134d60cbca109b95258f1a9dc66 = new CheckEdit();
        internal ComboBoxEdit cboInstructionType = new ComboBoxEdit();
        internal ComboBoxEdit c2b215b431f46d6bccb826f5041236633 = new ComboBoxEdit();
        internal ComboBoxEdit c4dbd9d329c17d1dee3c8c57e87322b1d = new ComboBoxEdit();
        internal ComboBoxEdit ccfa1bb5d05abadd82fa655ba1f2c6d81 = new ComboBoxEdit();
        internal LayoutItem c065ddd5123f30ac0e46602a7a61cccf7 = new LayoutItem();
        internal LayoutItem c2007e2829d889dbf2a65d271a7d2eb22 = new LayoutItem();
        internal LayoutItem c41929d73f5e6c7afcc29a571b7f4f191 = new LayoutItem();
        internal LayoutItem c6e9229925fcc8bc6ea2ac5e515c5db85 = new LayoutItem();
        internal LayoutItem c7fff0aca7341e8e6504f30bc877e0665 = new LayoutItem();
        internal LayoutItem pnlReasonDescription = new LayoutItem();
        internal LayoutItem c9f13ec517a0a77185ae2742c2177368c = new LayoutItem();
        internal LayoutItem ca4baf93e584976c4a0bf10f1f1e52230 = new LayoutItem();
        internal LayoutItem cdc9b9da0234f00ddaf41bc4f8f72c8c6 = new LayoutItem();
        internal LayoutItem pnlCCMID = new LayoutItem();
        internal LayoutItem cef3ce572eebf2a9a36cd0139dfa36e0f = new LayoutItem();
        internal LayoutItem cf81ba8e02f5885ee8b108fc8b69be85f = new LayoutItem();
        #endregion

        #region state the pieces read and write
        // Left as in the call: the focused element passed to the service-error helper (its default is none).
        private Control MyMask;
        /// <summary>
        /// CopyClientData sets this to true, and nothing in these members sets it back to false.
        /// </summary>
        private bool CopyClientDetails;
        private string CsvHelper;
        private string CurrDocToken;
        private string CurrMessageID;
        private string GeneratedToken;
        private bool ISCANCELCLICKED;
        private string ISINCode;
        private bool ISINGeneration;
        private string ImportedFile;
        private bool IsCompleteDetailsNoFormat;
        private bool IsECN;
        private bool IsInstructionNumberEntered;
        private bool IsNseCM;
        private bool IsWarning;
        private string WarningMessage;
        private decimal? NCCPercentage;
        private string VumaToken;
        private List<ComboBoxData> _CMIDList;
        private List<ComboBoxData> _ReasonCodeList;
        private MastersRef.MastersSrvClient _CrCorpsrvrClient;
        private HelpersRef.HelpersSrvClient _CommonSrvClient;
        private bool _lCDSL;
        private List<ComboBoxData> _lstRelationShip;
        private int? _mSavedNFirmNumber;
        private string _market;
        private string _previousText;
        private string genBookVoucherMaster;
        // The scanned page number that the scan file name carries (four digits).
        private int i = 1;
        private bool isFromBankSelection;
        private bool isSpoIpoExecutionDetailsNeeded;
        private string mClientBeneficiaryCDSLAccount;
        private int? mClientBenfDPId;
        private List<ComboBoxData> mERPTransactionType;
        // The holding made current in the holdings grid.
        private InstructionBOHoldingSC selectedholding
        {
            // Because of the as cast, this is null when the grid has no current item or the
            // current item is not an InstructionBOHoldingSC, so readers must check for null.
            get { return dgvBOHolding.CurrentItem as InstructionBOHoldingSC; }
        }
        private SettlementSC tempSettlement;
        private string templiqaccount;
        // Cache of the UCC list that the UCC columns of the details grid search in.
        private List<UCCSC> mUCCList;
        private object c0efbdf4b3fb7ec64cb90adf4595a6ee4;
        private string lastCheckedCCMID;

        /// <summary>
        /// nameof makes each constant equal to its own identifier; for example, CCOD holds the text
        /// "CCOD".
        /// </summary>
        private const string CCOD = nameof(CCOD);
        private const string QuotingCapacityNoStampDuty = nameof(QuotingCapacityNoStampDuty);
        private const string QuotingCapacityNoStampDutyAgentApplicatnAmnthaving4l = nameof(QuotingCapacityNoStampDutyAgentApplicatnAmnthaving4l);
        private const string QuotingCapacityNoStampDutyHNIAmnthaving4l = nameof(QuotingCapacityNoStampDutyHNIAmnthaving4l);
        private const string QuotingCapacityNoStampDutyNHNIAmnthaving4l = nameof(QuotingCapacityNoStampDutyNHNIAmnthaving4l);
        private const string QuotingCapacityNoStampDutyNHNIAmntlessthan4l = nameof(QuotingCapacityNoStampDutyNHNIAmntlessthan4l);
        #endregion

        #region types the pieces name
        private enum DepositoryMethod { PMT }

        private enum InstructionReasonType
        {
            eSPOTightAccount,
            eSPOReductionDepth,
            eSPOLapsePricefallsbelowissueprice
        }

        private enum InstructionTransferReasonCodeType
        {
            eInstructionNonJoint,
            eInstructionJoint
        }

        /// <summary>The rights table is not in the source; right 109 of menu 42 stands for the branch-login value that the other screens compare IsBranchLogin with.</summary>
        private static class Authorize
        {
            /// <summary>
            /// Both arguments are ignored, so every call returns the same BusinessName.BRANCH_LOGIN
            /// value, whatever menu and right it names.
            /// </summary>
            internal static string getRightValue(int menuId, int rightId)
            {
                return global::A.BusinessName.BRANCH_LOGIN;
            }
        }

        /// <summary>The values one CSV export shares across its rows.</summary>
        private sealed partial class CsvRowContext
        {
            /// <summary>
            /// The screen that started the export; the nested class is private, so only
            /// Instructions can create one.
            /// </summary>
            internal Instructions owner;
            internal string exchangeCode;
            internal string marketType;
            internal string settlementNumber;
            /// <summary>
            /// Holds one RowState for each ISIN row taking part in the export.
            /// </summary>
            internal Dictionary<InstructionISINSC, RowState> rows;
            /// <summary>
            /// A plain field rather than a property, so it can be passed by ref to
            /// NextSubTransactionNumber.
            /// </summary>
            internal int subTransactionNumber;
            internal bool isDisplayBOId;

            /// <summary>
            /// Returns the context itself, so code written as exportContext.field reads the same
            /// fields as a bare field name.
            /// </summary>
            private CsvRowContext exportContext { get { return this; } }
        }
        #endregion

        #region methods
        // The window that holds this screen (the approval window opens over it).
        private Window Owner
        {
            // Window.GetWindow returns null while the control is not hosted in a window, for
            // example before it is loaded, so the owner may be null.
            get { return Window.GetWindow(this); }
        }

        // A blank slip number: nothing to verify, the slip box stays open for entry.
        private void ValidateSlipNo(bool verify)
        {
            // The two overloads differ only by parameters: true runs the parameterless full check,
            // and false only unlocks the text box.
            if (verify)
                ValidateSlipNo();
            else
                txtSlipNo.IsEnabled = true;
        }

        // As POAInstructions.Delete: the instruction goes to the save service with the current
        // form state; the result arrives in Transaction_SaveInstructionCompleted.
        private bool Delete()
        {
            // Writes the audit entry first. Convert.ToInt16 throws OverflowException if UID lies
            // outside the Int16 range (for example 40000). The last argument is 1 when the user's
            // IsBranchLogin equals the value returned by the call, and 0 otherwise.
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, operations.CurrButtonState.ToString(), User.Current.IsBranchLogin == global::A.cfe94212e3(4407) ? 1 : 0);
            IsLoading = true;
            InstructionsParam instructionsParam = new InstructionsParam { WindowType = CurrWindowType };
            // The handler is attached before SaveInstructionAsync starts, so it is in place when
            // the completed event fires.
            Transac.SaveInstructionCompleted += Transaction_SaveInstructionCompleted;
            // Sends the window type, the current form state and the serialized XML() of the
            // instruction in one request.
            Transac.SaveInstructionAsync(instructionsParam, operations.GetCurrentFormState(), SerializationHelper.Serialize(XML()), null);
            // The true result only reports that the request was sent; the outcome of the save
            // arrives later in the handler.
            return true;
        }

        private bool Refresh()
        {
            // Always reports success, because RefreshDisplay returns nothing to check.
            RefreshDisplay();
            return true;
        }

        // The counter-exchange editor gets the handler that DgvISINView_HiddenEditor removes again.
        private void DgvISINView_ShownEditor(object sender, EditorEventArgs e)
        {
            // Acts only for the CCOUNTEREXCHANGE column, and only while an editor is active. The
            // cast throws InvalidCastException if that editor is anything other than a
            // ComboBoxEdit.
            if (e.Column.FieldName == "CCOUNTEREXCHANGE" && dgvInstructionsDetailsView.ActiveEditor != null)
                ((DevExpress.Xpf.Editors.ComboBoxEdit)dgvInstructionsDetailsView.ActiveEditor).SelectedIndexChanged += new System.Windows.RoutedEventHandler(ExchangeID_SelectedIndexChanged);
        }

        // The answer to the modify confirmation (Save): yes sends the save.
        private void MessageHelper_Closed(object sender, EventArgs e)
        {
            // Detaches itself first, so one confirmation runs the save at most once. DialogResult
            // is a bool?, so both null (closed without choosing) and false skip the save.
            MyMessageHelper.Closed -= MessageHelper_Closed;
            if (MyMessageHelper.DialogResult == true)
                SendSave();
        }

        private void importwindow_Closed(object sender, EventArgs e)
        {
            // Same detach-first pattern; once the import window closes, the rows in
            // InstructionISINFail are shown in the search panel.
            mImportFileWindow.Closed -= importwindow_Closed;
            ShowInstructionISINSummary();
        }

        private void InstructionAdd()
        {
            SetDefaultsForAdd();
        }

        private void SetReadOnly(bool value)
        {
            // IsReadOnly and the enabled state of the main layout are always set as opposites
            // here.
            IsReadOnly = value;
            MainLayoutControl.IsEnabled = !value;
        }

        private void ToggleControl()
        {
            // Flips according to the IsReadOnly flag, not according to whether the layout is
            // currently enabled.
            SetReadOnly(!IsReadOnly);
        }

        private void DisableControls(bool value)
        {
            // Changes only the layout and leaves IsReadOnly as it was, so a later ToggleControl
            // flips from the flag, not from what this set.
            MainLayoutControl.IsEnabled = !value;
        }

        private void DisableActions(bool value)
        {
            operations.IsEnabled = !value;
        }

        private void EnableOrDisableButtons(bool value)
        {
            // Touches only the Add and Save buttons; the other operation buttons keep their state.
            operations.SetEnable(ButtonType.Add, value);
            operations.SetEnable(ButtonType.Save, value);
        }

        private void SetAddButtonEnabled(bool value)
        {
            btnAdd.IsEnabled = value;
        }

        private void SetAddISINButtonEnabled(bool value)
        {
            btnAddISINRow.IsEnabled = value;
        }

        private void EnableDisableSlipNo()
        {
            // The slip number can be edited only while the form is in AddingNew; every other state
            // locks it.
            txtSlipNo.IsEnabled = operations.CurrFormState == FormStates.AddingNew;
        }

        // Nothing more can be read from the caller: the name's error is the BOID check's, which passed.
        private void HideClientNameError()
        {
        }

        // Nothing more can be read from the callers: the editors validate again on their next change.
        private void ClearControlValidation(bool value)
        {
        }

        private void ClearAllAddMode()
        {
            // Replaces the instruction with a fresh one that carries only the firm number selected
            // in the mailback-format combo.
            CurrInstructions = new InstructionsSC { NFIRMNUMBER = cmbCMMailbackFormatCode.SelectedFirmNumber };
            // Assigns a new collection rather than clearing the old one, so handlers attached to
            // the old collection's events no longer see changes.
            InstructionISIN = new System.Collections.ObjectModel.ObservableCollection<InstructionISINSC>();
        }

        private void SetDefaultsForAdd()
        {
            // ClearAllAddMode must run first, because anything set earlier on CurrInstructions is
            // lost when it is replaced.
            ClearAllAddMode();
            SetDefaultExecutionDetails();
        }

        private void InitValuesForNewRequestCreation()
        {
            SetDefaultsForAdd();
        }

        private void RefreshDisplay()
        {
            // Reloads the grid's data before the totals are recomputed from InstructionISIN.
            dgvInstructionsDetails.RefreshData();
            CalculateGrid();
        }

        // The totals of the details grid; UpdateTotals would reload the instruction.
        private void CalculateGrid()
        {
            UpdateTotalQty();
            setTotalAmt();
        }

        private void setTotalAmt()
        {
            // Sums NCONAMT over all rows and formats the result with two decimals in the current
            // culture; an empty list shows "0.00", and rows of 10.5 and 4.25 show "14.75".
            tbTotalAmount.Text = InstructionISIN.Sum(m => m.NCONAMT).ToString("0.00");
        }

        private void ChangePrice(InstructionISINSC row, double price)
        {
            // A null row is ignored. Otherwise the amount becomes quantity times price: 100 units
            // at 12.5 gives 1250.
            if (row != null)
                row.NCONAMT = row.NCONQTY * price;
        }

        private void UpdateTransferOption()
        {
            // Convert.ToString on an object returns an empty string when nothing is selected;
            // otherwise it stores the selected item's ToString text.
            CurrInstructions.CTRANSFEROPTION = Convert.ToString(cboTransferOption.SelectedItem);
        }

        private void CheckOwnBOChange(bool value)
        {
            chkbxOwnBO.IsChecked = value;
        }

        private void HandleForTransactionCharges()
        {
            CalculateGrid();
        }

        private void GetCurrentDuty()
        {
            // If nothing is selected, or the item is not a ComboBoxData, the ?. operator yields
            // null and CSTAMPDUTYPAID becomes null.
            CurrInstructions.CSTAMPDUTYPAID = (cboStampDuty.SelectedItem as ComboBoxData)?.CValueMember;
        }

        private void InstructionsSCCustomUpdatedEvent()
        {
            CalculateGrid();
        }

        // Nothing more can be read from the caller: the type switch before it sets the fields.
        private void ShowInstructionTypeSpecificFields()
        {
        }

        private void ShowHideMatchingColumns(bool show)
        {
            // The three matching columns are always shown or hidden together.
            foreach (GridColumn column in new[] { colQuantityOnOffer, colConditionToPay, colPayAgainst })
                column.Visible = show;
        }

        private void ShowInstructionISINSummary()
        {
            // The identity string passed with each list tells ShowSearchPanel which search is
            // being shown.
            ShowSearchPanel(InstructionISINFail, "InstructionISINFail");
        }

        private void ShowCurrentBalanceTransfer()
        {
            UpdateTotalQty();
        }

        private void ShowISINSearchResult()
        {
            ShowSearchPanel(ISINSCS, "GridISIN");
        }

        private void FillISIN()
        {
            ShowISINSearchResult();
        }

        private void BindUCC()
        {
            // The field name of the focused column is the identity, so the UCC column in focus
            // decides the search. A null CurrentColumn throws NullReferenceException.
            ShowSearchPanel(mUCCList, dgvInstructionsDetails.CurrentColumn.FieldName);
        }

        private void BindMetadata()
        {
            ShowSearchPanel(mComboData, "ClearingHouseID");
        }

        private void FillCombobox(object source, string identity)
        {
            ShowSearchPanel(source, identity);
        }

        private void ShowSettlement(List<SettlementSC> settlements, string identity)
        {
            // The identity argument is not used; the identity passed on is always "CNSETTNO".
            ShowSearchPanel(settlements, "CNSETTNO");
        }

        private void SelectSettlementNumber(List<SettlementSC> settlements, string message)
        {
            // A null or empty list shows the message and opens no panel.
            if (settlements == null || settlements.Count == 0)
            {
                ShowInformation(message);
                return;
            }
            ShowSearchPanel(settlements, "CNSETTNO");
        }

        private void SelectEarlyPay(object earlyPayClients, string message)
        {
            // Only null is checked here, so an empty collection still opens the panel.
            if (earlyPayClients == null)
            {
                ShowInformation(message);
                return;
            }
            ShowSearchPanel(earlyPayClients, "EarlyPayInClients");
        }

        private void FillSettlements(bool isNamedPipeCalled)
        {
            GetSettlementYears(isNamedPipeCalled);
        }

        private void FillTransactionReasonCode()
        {
            ShowReasonCodeSearch();
        }

        private void FetchClientListCompleted(List<ClientDetailsSC> clients, string message)
        {
            ShowSearchPanel(clients, "DgvClientDetails");
        }

        // The list goes to the client search before it is taken (the password step is not in the source).
        private void Transaction_Checkpassword(object list, string identity)
        {
            // The identity is passed through unchanged, so the caller decides which search
            // receives the list.
            ShowSearchPanel(list, identity);
        }

        private void RetriveClientData(string boid, bool isValidation, string message)
        {
            IsLoading = true;
            Helper.GetClientListCompleted += Helpers_GetClientListCompleted;
            // The lookup uses the firm from the mailback-format combo; isValidation and message
            // travel together in one Tuple.
            Helper.GetClientListAsync(cmbCMMailbackFormatCode.SelectedFirmNumber, boid, true, new Tuple<bool, string>(isValidation, message));
        }

        private void LoadAvailableDPDetails(string boid, bool isValidation, string message)
        {
            RetriveClientData(boid, isValidation, message);
        }

        private void CopyClientData()
        {
            CopyClientDetails = true;
        }

        private void ImportFileExtDetails()
        {
            // Path.GetExtension keeps the leading dot: "in.csv" gives ".csv", a name without an
            // extension gives an empty string, and null gives null.
            mImportFileExt = Path.GetExtension(mImportFileName);
        }

        private void GetUploadPath(string state, string folder, string fileKind)
        {
            ProcessPath = Path.Combine(folder, fileKind, state);
        }

        private string GetUploadFileName()
        {
            return Path.Combine(Convert.ToString(ProcessPath), Convert.ToString(ImportedFile));
        }

        private string GetInstructionMasterData()
        {
            // The slip series and number are joined without a separator: "AB" and 123 give
            // "AB123.csv"; string.Format writes a null part as empty.
            return string.Format("{0}{1}.csv", CurrInstructions.CSLIPNO, CurrInstructions.NSLIPNO);
        }

        private void ValidateInstructions(string looseSlip, string otherSlip, string calledFrom)
        {
            // All three arguments are ignored, and the result of IsInputValid is dropped.
            IsInputValid();
        }

        private string CheckSettlementDetailsArgs()
        {
            // Year and number are joined without a separator, so "24" and 105 give "24105".
            return string.Format("{0}{1}", CurrInstructions.CSETTLEMENTYEAR, CurrInstructions.NSETTLEMENTNUMBER);
        }

        private bool IsValidISIN(string isin)
        {
            // Only blankness and length are checked: any twelve characters pass, spaces included,
            // and eleven or thirteen fail.
            return !string.IsNullOrWhiteSpace(isin) && isin.Length == 12;
        }

        // The exchange's short code, looked up by the id part of "exchangeId~…".
        private string GetExchangeCode(string exchangeId)
        {
            // Parsing to int and back drops leading zeros: "05~X" is looked up as "5".
            string id = Convert.ToString(GetExchangeId(exchangeId));
            // Gives null when no exchange list is loaded or no exchange has that id.
            var exchange = Data.Exchanges == null ? null : Data.Exchanges.FirstOrDefault(x => x.CEXCHANGEID == id);
            return exchange == null ? null : exchange.CEXCHSHORTCODE;
        }

        private int GetExchangeId(string exchangeId)
        {
            int id;
            // Takes the text before the first '~' ("12~A" gives 12; with no '~' the whole string
            // is parsed). A failed parse leaves id at 0, so "abc~A" gives 0.
            int.TryParse(Convert.ToString(exchangeId).Split('~')[0], out id);
            return id;
        }

        /// <summary>
        /// GetCExchId, MyMaking and GetMarketTypePrefix all return the same leading integer; the
        /// last one only turns it into a string.
        /// </summary>
        private int GetCExchId(string exchangeId)
        {
            return GetExchangeId(exchangeId);
        }

        private int MyMaking(string exchangeId)
        {
            return GetExchangeId(exchangeId);
        }

        private string GetMarketTypePrefix(string exchangeId)
        {
            return Convert.ToString(GetExchangeId(exchangeId));
        }

        /// <summary>
        /// GetStockExchangeCode, GetSetteledStockExchangeCode and ConvertExchange all end in
        /// GetExchangeCode; the first also accepts any object and converts it to a string.
        /// </summary>
        private string GetStockExchangeCode(object exchangeId)
        {
            return GetExchangeCode(Convert.ToString(exchangeId));
        }

        private string GetSetteledStockExchangeCode(string exchangeId)
        {
            return GetExchangeCode(exchangeId);
        }

        private string ConvertExchange(string exchangeId)
        {
            return GetExchangeCode(exchangeId);
        }

        private string GetCurrentBOID()
        {
            return Convert.ToString(CurrInstructions.CCLIENTBOID);
        }

        private int NextSubTransactionNumber(int max, ref int counter)
        {
            // The counter moves past both its own value and max, and the caller's variable is
            // updated through ref. Counter 3 with max 7 gives 8; counter 9 with max 7 gives 10.
            counter = Math.Max(counter, max) + 1;
            return counter;
        }

        // Settlement years are two-digit in the lists; the full year is the century of today's date.
        private string GetFullSettlementYear(string year, string marketCode)
        {
            // Values that are not two characters long come back unchanged, so "2024" stays "2024".
            // marketCode is not used.
            if (string.IsNullOrWhiteSpace(year) || year.Length != 2)
                return year;
            // In 2025, 2025 / 100 is 20, so "24" becomes "2024". Every two-digit year gets today's
            // century, so "99" also becomes "2099".
            return (DateTime.Today.Year / 100).ToString() + year;
        }

        private string GetSettlementyear(string year, string marketCode)
        {
            return GetFullSettlementYear(year, marketCode);
        }

        private string GetSubsequentTransactionEarlyPayment()
        {
            // Outside early pay-in the result is always an empty string.
            return mIsEarlyPayIn ? Convert.ToString(CurrInstructions.NSETTLEMENTNUMBER) : string.Empty;
        }

        private string GetTranType()
        {
            return Convert.ToString((cboStampDuty.SelectedItem as ComboBoxData)?.CValueMember);
        }

        private string GetTransferReasonDescription()
        {
            return Convert.ToString((c2b215b431f46d6bccb826f5041236633.SelectedItem as ComboBoxData)?.DisplayMember);
        }

        private List<ComboBoxData> GetComboBoxSource()
        {
            // Both overloads hand out the same TransferReasonComboSource list instance, so changes
            // through either one are seen by both.
            return TransferReasonComboSource;
        }

        private List<ComboBoxData> GetComboBoxSource1()
        {
            return TransferReasonComboSource;
        }

        private bool IsMarketTypeAllowedForEdit(InstructionMarketTypeSC marketType)
        {
            // Editing defers to CheckMarketType, while viewing only compares exchange codes; the
            // two can give different answers for the same market type.
            return CheckMarketType(marketType);
        }

        private bool IsMarketTypeAllowedForView(InstructionMarketTypeSC marketType)
        {
            // Compares the market type's exchange code with the code looked up from the current
            // instruction's exchange id.
            return marketType.CEXCHANGECODE == GetExchangeCode(CurrInstructions.CEXCHANGEID);
        }

        private void SetISINEditableAndSuggestions(string isinCode = null, bool isMarketLoading = false)
        {
            // The ISIN column can be edited only when no ISIN code is given; isMarketLoading is
            // not used.
            dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CISINCODE)].AllowEditing = string.IsNullOrWhiteSpace(isinCode) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }

        private string UpdateTitle()
        {
            // Only returns GetTitle's text; nothing on the screen is set here.
            return GetTitle();
        }
        #endregion
    }

    /// <summary>The approval window that opens after a save when bills are approved automatically.</summary>
    public class InstructionApproveDenyUserControl : DevExpress.Xpf.Core.DXWindow
    {
        /// <summary>
        /// Plain auto-properties: each firm number is an int? that stays null until a caller sets
        /// it, and the class itself never reads any of them.
        /// </summary>
        public string RequestTypeCode { get; set; }
        public int? DematFirmNo { get; set; }
        public int? RematFirmNo { get; set; }
        public int? OffMarketFirmNo { get; set; }
        public int? OpenMarketBOtoBOFirmNo { get; set; }
        public int? OpenMarketBOtoCMFirmNo { get; set; }
        public int? IssuerPaymentFirmNo { get; set; }
        public int? ReverseCorporateActionFirmNo { get; set; }
        public event EventHandler RMSetCallBack;
    }
}
