// Left out of the build (BelmeRa.csproj lists it as a repeat): the members that the build generates from
// Instructions.xaml, moved here unchanged from the pieces now named Instructions.ValidDateCheck.cs (InitializeComponent,
// IComponentConnector.Connect) and Instructions.FocusHelpers.cs (IStyleConnector.Connect).
using AppControls;
using DevExpress.Data.ExpressionEditor;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Commands;
using DevExpress.Xpf.Core.ServerMode;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using Newtonsoft.Json;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelmeRa.Transactions.Instructions
{
    public partial class Instructions : BaseControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        #region InitializeComponent


        /// <summary>
        /// Loads the XAML for this control. The _contentLoaded guard makes repeated calls do
        /// nothing after the first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelmeRa.Client;component/transactions/instructions/instructions.xaml", System.UriKind.Relative);

            #line 1 "..\..\..\Transactions\Instructions\Instructions.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);

            #line default
            #line hidden
        }

        /// <summary>
        /// Called once per named or event-bearing XAML element while the markup loads. It stores
        /// each element in its field and attaches its handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            // Each connectionId is tied to one element in the markup. Every cast below throws
            // InvalidCastException if that element's type in the markup no longer matches the
            // field type.
            switch (connectionId)
            {
            case 1:
                this.MainLayoutControl = ((DevExpress.Xpf.LayoutControl.LayoutControl)(target));
                return;
            case 2:
            this.rbtnOne = ((AppControls.MyLine)(target));

            #line 62 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // All four instruction-type lines share InstructionType_CheckChanged. The handler has
            // to tell them apart by the MyLine argument it receives.
            this.rbtnOne.CheckChanged += new System.Action<AppControls.MyLine, bool>(this.InstructionType_CheckChanged);

            #line default
            #line hidden
            return;
            case 3:
            this.rbtnTwo = ((AppControls.MyLine)(target));

            #line 69 "..\..\..\Transactions\Instructions\Instructions.xaml"
            this.rbtnTwo.CheckChanged += new System.Action<AppControls.MyLine, bool>(this.InstructionType_CheckChanged);

            #line default
            #line hidden
            return;
            case 4:
            this.rbtnThree = ((AppControls.MyLine)(target));

            #line 76 "..\..\..\Transactions\Instructions\Instructions.xaml"
            this.rbtnThree.CheckChanged += new System.Action<AppControls.MyLine, bool>(this.InstructionType_CheckChanged);

            #line default
            #line hidden
            return;
            case 5:
            this.rbtnConfirmation = ((AppControls.MyLine)(target));

            #line 83 "..\..\..\Transactions\Instructions\Instructions.xaml"
            this.rbtnConfirmation.CheckChanged += new System.Action<AppControls.MyLine, bool>(this.InstructionType_CheckChanged);

            #line default
            #line hidden
            return;
            case 6:
            this.operations = ((AppControls.Operations)(target));
            return;
            case 7:
            this.form_view = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 8:
            this.list_view = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 9:
            this.cmbCMMailbackFormatCode = ((BelmeRa.DataControls.DpComboEdit)(target));
            return;
            case 10:
            // The cast to LookUpEditBase is needed because SelectedIndexChanged is declared on
            // that base type.
            this.cboTransferMode = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));

            #line 118 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.LookUpEditBase)(this.cboTransferMode)).SelectedIndexChanged += new System.Windows.RoutedEventHandler(this.cboTransferMode_SelectedIndexChanged);

            #line default
            #line hidden
            return;
            case 11:
            this.txtDematDetailsId = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 12:
            this.txtSlipNo = ((DevExpress.Xpf.Editors.TextEdit)(target));

            #line 131 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.BaseEdit)(this.txtSlipNo)).Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtSlipNo_Validate);

            #line default
            #line hidden
            return;
            case 13:
            this.txtBOID = ((AppControls.MySimpleSearchEdit)(target));

            #line 140 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // TxtBOID_SearchClicked runs only on the search action. The BOID editor has no
            // Validate handler attached here.
            this.txtBOID.SearchClicked += new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtBOID_SearchClicked);

            #line default
            #line hidden
            return;
            case 14:
            this.chkDPMOFlag = ((DevExpress.Xpf.Editors.CheckEdit)(target));
            return;
            case 15:
            this.chkDDMOFlag = ((DevExpress.Xpf.Editors.CheckEdit)(target));
            return;
            case 16:
            this.chkCMMailbackFlag = ((DevExpress.Xpf.Editors.CheckEdit)(target));
            return;
            case 17:
            this.chkEPMailbackFlag = ((DevExpress.Xpf.Editors.CheckEdit)(target));
            return;
            case 18:
            this.chkCLMailbackFlag = ((DevExpress.Xpf.Editors.CheckEdit)(target));
            return;
            case 19:
            this.dtpHoldingDate = ((DevExpress.Xpf.Editors.DateEdit)(target));

            #line 200 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.BaseEdit)(this.dtpHoldingDate)).Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtpHoldingDate_Validate);

            #line default
            #line hidden
            return;
            case 20:
            this.cboMode = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));

            #line 221 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((System.Windows.UIElement)(this.cboMode)).LostFocus += new System.Windows.RoutedEventHandler(this.cboMode_LostFocus);

            #line default
            #line hidden
            return;
            case 21:
            this.DateOfReceipt = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 22:
            this.dtpReceiptDate = ((DevExpress.Xpf.Editors.DateEdit)(target));

            #line 249 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.BaseEdit)(this.dtpReceiptDate)).Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtpReceiptDate_Validate);

            #line default
            #line hidden
            return;
            case 23:
            this.DateOfExecution = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 24:
            this.dtpDateOfExecution = ((DevExpress.Xpf.Editors.DateEdit)(target));

            #line 258 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.BaseEdit)(this.dtpDateOfExecution)).Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtpDateOfExecution_Validate);

            #line default
            #line hidden
            return;
            case 25:
            this.cboExchange = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));

            #line 271 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.LookUpEditBase)(this.cboExchange)).SelectedIndexChanged += new System.Windows.RoutedEventHandler(this.cboExchange_SelectedIndexChanged);

            #line default
            #line hidden
            return;
            case 26:
            this.txtNSCCID = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 27:
            this.MarketTypeCodeCbo = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));

            #line 283 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.LookUpEditBase)(this.MarketTypeCodeCbo)).SelectedIndexChanged += new System.Windows.RoutedEventHandler(this.MarketType_SelectedIndexChanged);

            #line default
            #line hidden
            return;
            case 28:
            this.SettlementDetails = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 29:
            this.pnlSettlementID = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 30:
            this.txtSettlementId = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 31:
            this.scvpName = ((AppControls.MySimpleSearchEdit)(target));

            #line 349 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.BaseEdit)(this.scvpName)).Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtSettlementName_Validate);

            #line default
            #line hidden

            #line 350 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // scvpName gets both a Validate handler and a SearchClicked handler. Typed input and a
            // search pick can therefore take different paths.
            this.scvpName.SearchClicked += new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtSettlementName_SearchClicked);

            #line default
            #line hidden
            return;
            case 32:
            this.SecurityItemLabel = ((DevExpress.Xpf.LayoutControl.LayoutItemLabel)(target));
            return;
            case 33:
            this.pnlSettlementDesc = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 34:
            this.txtReasonDesc = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 35:
            this.TransactionReason = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 36:
            this.pnlTranReasonCode = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 37:
            this.cTxttranReasonCode = ((AppControls.MySimpleSearchEdit)(target));

            #line 384 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // The transaction reason code editor has both a search handler and a Validate handler.
            this.cTxttranReasonCode.SearchClicked += new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.cTxttranReasonCode_SearchClicked);

            #line default
            #line hidden

            #line 385 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.BaseEdit)(this.cTxttranReasonCode)).Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.cTxttranReasonCode_Validate);

            #line default
            #line hidden
            return;
            case 38:
            this.pnlTranDescName = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 39:
            this.txtReasonCode = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 40:
            this.pnlStampDutyCollectedByDepository = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 41:
            this.cboStampDuty = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));

            #line 410 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.BaseEdit)(this.cboStampDuty)).EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.cboStampDuty_EditValueChanged);

            #line default
            #line hidden
            return;
            case 42:
            this.PledgeDetails = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 43:
            this.pnlRelationship = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 44:
            this.cboRelationship = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));

            #line 441 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.BaseEdit)(this.cboRelationship)).EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.cboRelationship_EditValueChanged);

            #line default
            #line hidden
            return;
            case 45:
            this.pnlRelationshipDesc = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 46:
            this.txtRelationshipDesc = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 47:
            this.pnlPledgor = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 48:
            this.txtPledgeBOID = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 49:
            this.pnlCollateralCode = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 50:
            this.txtPledgeCollateralId = ((AppControls.MySimpleSearchEdit)(target));

            #line 464 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // The collateral ID editor has the same search and validate pairing.
            this.txtPledgeCollateralId.SearchClicked += new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtCCMIDBOID_SearchClicked);

            #line default
            #line hidden

            #line 465 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.BaseEdit)(this.txtPledgeCollateralId)).Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtCCMID_Validate);

            #line default
            #line hidden
            return;
            case 51:
            this.pnlPledgeCollateralDetails = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 52:
            this.pnlPledgFinBuyerBenfDetails = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 53:
            this.txtPledgeFinBuyerBenfID = ((AppControls.MySimpleSearchEdit)(target));

            #line 488 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // The handler names here do not match the field name. Look for these handlers by the
            // names shown, not by txtPledgeFinBuyerBenfID.
            this.txtPledgeFinBuyerBenfID.SearchClicked += new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtEaryPayinBOID_SearchClicked);

            #line default
            #line hidden

            #line 489 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((DevExpress.Xpf.Editors.BaseEdit)(this.txtPledgeFinBuyerBenfID)).Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtEaryPayinBOID_Validate);

            #line default
            #line hidden
            return;
            case 54:
            this.UploadInstruction = ((AppControls.MyUploadControl)(target));

            #line 500 "..\..\..\Transactions\Instructions\Instructions.xaml"
            ((AppControls.UploadControl)(this.UploadInstruction)).FileUploadCompleted += new System.EventHandler<AppControls.UploadItemEventArgs>(this.UploadControl_FileUploadCompleted);

            #line default
            #line hidden
            return;
            case 57:
            this.dgvInstructionsDetails = ((DevExpress.Xpf.Grid.GridControl)(target));

            #line 571 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // CustomUnboundColumnData supplies values for the unbound columns of the instruction
            // details grid. It is also how values typed into those columns reach the data.
            this.dgvInstructionsDetails.CustomUnboundColumnData += new DevExpress.Xpf.Grid.GridColumnDataEventHandler(this.DgvISIN_CustomUnboundColumnData);

            #line default
            #line hidden
            return;
            case 58:
            this.colInstructionDetailsID = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 59:
            this.colEntityDemetRequestID = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 60:
            this.colDemetRequestID = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 61:
            this.colRowTag = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 62:
            this.colParentEntityDetailsID = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 63:
            this.cboParentEntityTypeEditSettings = ((DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings)(target));
            return;
            case 64:
            this.cboIsinNoEditSettings = ((DevExpress.Xpf.Editors.Settings.TextEditSettings)(target));
            return;
            case 65:
            this.txtDemateRequestEditSettings = ((DevExpress.Xpf.Editors.Settings.TextEditSettings)(target));
            return;
            case 66:
            this.txtQuantityEditSettings = ((DevExpress.Xpf.Editors.Settings.TextEditSettings)(target));
            return;
            case 67:
            this.txtStampDutyAmountEditSettings = ((DevExpress.Xpf.Editors.Settings.TextEditSettings)(target));
            return;
            case 68:
            this.txtTransactionChargesEditSettings = ((DevExpress.Xpf.Editors.Settings.TextEditSettings)(target));
            return;
            case 69:
            this.colExtRefID = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 70:
            this.colExtReference = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 71:
            this.colEligibleQty = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 72:
            this.colQuantity = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 73:
            this.colCertificateDepositoryNumber = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 74:
            this.colCertificateNo = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 75:
            this.clmCertificateType = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 76:
            this.CertificateTypeEditSettings = ((DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings)(target));
            return;
            case 77:
            this.clmCertificateClassification = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 78:
            this.CertificateClassificationEditSettings = ((DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings)(target));
            return;
            case 79:
            this.colFolioNumber = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 80:
            this.colDistinctiveNoFrom = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 81:
            this.dgvInstructionsDetailsView = ((AppControls.MyTableView)(target));

            #line 634 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // FocusedRowChanged fires whenever the focused row moves, including when rows are
            // added or deleted.
            this.dgvInstructionsDetailsView.FocusedRowChanged += new DevExpress.Xpf.Grid.FocusedRowChangedEventHandler(this.DgvISINView_FocusedRowChanged);

            #line default
            #line hidden

            #line 635 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // GridRowStateChanged and GridRowDeleted (below) come from MyTableView, not from the
            // DevExpress base view.
            this.dgvInstructionsDetailsView.GridRowStateChanged += new AppControls.MyTableView.GridRowStateChangedHandler(this.DgvISINView_GridRowStateChanged);

            #line default
            #line hidden

            #line 636 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // ShownEditor and HiddenEditor bracket each in-place cell edit. Any state set when the
            // editor opens should be undone when it closes.
            this.dgvInstructionsDetailsView.ShownEditor += new DevExpress.Xpf.Grid.EditorEventHandler(this.DgvISINView_ShownEditor);

            #line default
            #line hidden

            #line 637 "..\..\..\Transactions\Instructions\Instructions.xaml"
            this.dgvInstructionsDetailsView.HiddenEditor += new DevExpress.Xpf.Grid.EditorEventHandler(this.DgvISINView_HiddenEditor);

            #line default
            #line hidden

            #line 638 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // ValidateRow runs before a row is committed. When a row is marked invalid,
            // InvalidRowException (below) decides how the failure is handled.
            this.dgvInstructionsDetailsView.ValidateRow += new DevExpress.Xpf.Grid.GridRowValidationEventHandler(this.DgvISINView_ValidateRow);

            #line default
            #line hidden

            #line 639 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // ValidateCell runs for each edited cell, before the row-level validation.
            this.dgvInstructionsDetailsView.ValidateCell += new DevExpress.Xpf.Grid.GridCellValidationEventHandler(this.DgvISINView_ValidateCell);

            #line default
            #line hidden

            #line 640 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // InvalidRowException fires only after ValidateRow has rejected a row.
            this.dgvInstructionsDetailsView.InvalidRowException += new DevExpress.Xpf.Grid.InvalidRowExceptionEventHandler(this.DgvISINView_InvalidRowException);

            #line default
            #line hidden

            #line 641 "..\..\..\Transactions\Instructions\Instructions.xaml"
            this.dgvInstructionsDetailsView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvISINView_CellValueChanged);

            #line default
            #line hidden

            #line 642 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // CellValueChanging fires on every edit keystroke. CellValueChanged (above) fires once
            // the value is posted.
            this.dgvInstructionsDetailsView.CellValueChanging += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvISINView_CellValueChanging);

            #line default
            #line hidden

            #line 643 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // PreviewKeyPressed is a MyTableView event. It sees keys before the grid acts on them.
            this.dgvInstructionsDetailsView.PreviewKeyPressed += new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvISINView_PreviewKeyPressed);

            #line default
            #line hidden

            #line 644 "..\..\..\Transactions\Instructions\Instructions.xaml"
            this.dgvInstructionsDetailsView.GridRowDeleted += new System.EventHandler<AppControls.GridRowDeletedArgs>(this.DgvISINView_GridRowDeleted);

            #line default
            #line hidden
            return;
            case 82:
            this.ctrlBOName = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 83:
            this.txtBOName = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 84:
            this.txtBOType = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 85:
            this.txtHoldingType = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 86:
            this.BOHoldingGroupBox = ((AppControls.TorbeZaBox)(target));
            return;
            case 87:
            this.dgvBOHolding = ((DevExpress.Xpf.Grid.GridControl)(target));

            #line 777 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // The holdings grid has its own unbound-column handler, separate from the instruction
            // details grid.
            this.dgvBOHolding.CustomUnboundColumnData += new DevExpress.Xpf.Grid.GridColumnDataEventHandler(this.DgvBOHolding_CustomUnboundColumnData);

            #line default
            #line hidden
            return;
            case 88:
            this.dgvBOHoldingView = ((AppControls.MyTableView)(target));

            #line 799 "..\..\..\Transactions\Instructions\Instructions.xaml"
            // Double-clicking a holding row is the only action wired from the holdings view.
            this.dgvBOHoldingView.RowDoubleClick += new DevExpress.Xpf.Grid.RowDoubleClickEventHandler(this.DgvBOHoldingView_RowDoubleClick);

            #line default
            #line hidden
            return;
            case 89:
            this.rdbRemat = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 90:
            this.rdbPit = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 91:
            this.rdbNSE = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 92:
            this.txtCF = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 93:
            this.brdCfDetails = ((System.Windows.Controls.Border)(target));
            return;
            case 94:
            this.tblock_CF_Blocked_Units = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 95:
            this.txtDP = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 96:
            this.brdDpDetails = ((System.Windows.Controls.Border)(target));
            return;
            case 97:
            this.tblock_DP_Blocked_Units = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 98:
            this.txtMF = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            }
            // Every case returns. Only connection IDs that match no case reach this line.
            this._contentLoaded = true;
        }

        #endregion

        #region IStyleConnector Members

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 55:
                    ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.BtnImportFile_Click);
                    return;
                case 56:
                    ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.BtnSampleFile_Click);
                    return;
            }
        }

        #endregion
    }
}
