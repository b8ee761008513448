#pragma warning disable 1591

namespace BelmeRa.Transactions.Instructions {
    
    
    /// <summary>
    /// Instructions: the named elements of the view. Instructions.xaml is not in the source; the
    /// view's InitializeComponent and Connect stand in Instructions.17.xaml.cs, which assigns
    /// these fields by connection id.
    /// </summary>
    public partial class Instructions : AppControls.BaseControl, AppControls.IBaseControl, System.Windows.Markup.IComponentConnector {
        
        internal DevExpress.Xpf.LayoutControl.LayoutControl MainLayoutControl;
        
        internal AppControls.MyLine rbtnOne;
        
        internal AppControls.MyLine rbtnTwo;
        
        internal AppControls.MyLine rbtnThree;
        
        internal AppControls.MyLine rbtnConfirmation;
        
        internal AppControls.Operations operations;
        
        internal System.Windows.Controls.RadioButton form_view;
        
        internal System.Windows.Controls.RadioButton list_view;
        
        internal BelmeRa.DataControls.DpComboEdit cmbCMMailbackFormatCode;
        
        internal DevExpress.Xpf.Editors.ComboBoxEdit cboTransferMode;
        
        internal DevExpress.Xpf.Editors.TextEdit txtDematDetailsId;
        
        internal DevExpress.Xpf.Editors.TextEdit txtSlipNo;
        
        internal AppControls.MySimpleSearchEdit txtBOID;
        
        internal DevExpress.Xpf.Editors.CheckEdit chkDPMOFlag;
        
        internal DevExpress.Xpf.Editors.CheckEdit chkDDMOFlag;
        
        internal DevExpress.Xpf.Editors.CheckEdit chkCMMailbackFlag;
        
        internal DevExpress.Xpf.Editors.CheckEdit chkEPMailbackFlag;
        
        internal DevExpress.Xpf.Editors.CheckEdit chkCLMailbackFlag;
        
        internal DevExpress.Xpf.Editors.DateEdit dtpHoldingDate;
        
        internal DevExpress.Xpf.Editors.ComboBoxEdit cboMode;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem DateOfReceipt;
        
        internal DevExpress.Xpf.Editors.DateEdit dtpReceiptDate;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem DateOfExecution;
        
        internal DevExpress.Xpf.Editors.DateEdit dtpDateOfExecution;
        
        internal DevExpress.Xpf.Editors.ComboBoxEdit cboExchange;
        
        internal DevExpress.Xpf.Editors.TextEdit txtNSCCID;
        
        internal DevExpress.Xpf.Editors.ComboBoxEdit MarketTypeCodeCbo;
        
        internal DevExpress.Xpf.LayoutControl.LayoutGroup SettlementDetails;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem pnlSettlementID;
        
        internal DevExpress.Xpf.Editors.TextEdit txtSettlementId;
        
        internal AppControls.MySimpleSearchEdit scvpName;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItemLabel SecurityItemLabel;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem pnlSettlementDesc;
        
        internal DevExpress.Xpf.Editors.TextEdit txtReasonDesc;
        
        internal DevExpress.Xpf.LayoutControl.LayoutGroup TransactionReason;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem pnlTranReasonCode;
        
        internal AppControls.MySimpleSearchEdit cTxttranReasonCode;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem pnlTranDescName;
        
        internal DevExpress.Xpf.Editors.TextEdit txtReasonCode;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem pnlStampDutyCollectedByDepository;
        
        internal DevExpress.Xpf.Editors.ComboBoxEdit cboStampDuty;
        
        internal DevExpress.Xpf.LayoutControl.LayoutGroup PledgeDetails;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem pnlRelationship;
        
        internal DevExpress.Xpf.Editors.ComboBoxEdit cboRelationship;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem pnlRelationshipDesc;
        
        internal DevExpress.Xpf.Editors.TextEdit txtRelationshipDesc;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem pnlPledgor;
        
        internal DevExpress.Xpf.Editors.TextEdit txtPledgeBOID;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem pnlCollateralCode;
        
        internal AppControls.MySimpleSearchEdit txtPledgeCollateralId;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem pnlPledgeCollateralDetails;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem pnlPledgFinBuyerBenfDetails;
        
        internal AppControls.MySimpleSearchEdit txtPledgeFinBuyerBenfID;
        
        internal AppControls.MyUploadControl UploadInstruction;
        
        internal DevExpress.Xpf.Grid.GridControl dgvInstructionsDetails;
        
        internal DevExpress.Xpf.Grid.GridColumn colInstructionDetailsID;
        
        internal DevExpress.Xpf.Grid.GridColumn colEntityDemetRequestID;
        
        internal DevExpress.Xpf.Grid.GridColumn colDemetRequestID;
        
        internal DevExpress.Xpf.Grid.GridColumn colRowTag;
        
        internal DevExpress.Xpf.Grid.GridColumn colParentEntityDetailsID;
        
        internal DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings cboParentEntityTypeEditSettings;
        
        internal DevExpress.Xpf.Editors.Settings.TextEditSettings cboIsinNoEditSettings;
        
        internal DevExpress.Xpf.Editors.Settings.TextEditSettings txtDemateRequestEditSettings;
        
        internal DevExpress.Xpf.Editors.Settings.TextEditSettings txtQuantityEditSettings;
        
        internal DevExpress.Xpf.Editors.Settings.TextEditSettings txtStampDutyAmountEditSettings;
        
        internal DevExpress.Xpf.Editors.Settings.TextEditSettings txtTransactionChargesEditSettings;
        
        internal DevExpress.Xpf.Grid.GridColumn colExtRefID;
        
        internal DevExpress.Xpf.Grid.GridColumn colExtReference;
        
        internal DevExpress.Xpf.Grid.GridColumn colEligibleQty;
        
        internal DevExpress.Xpf.Grid.GridColumn colQuantity;
        
        internal DevExpress.Xpf.Grid.GridColumn colCertificateDepositoryNumber;
        
        internal DevExpress.Xpf.Grid.GridColumn colCertificateNo;
        
        internal DevExpress.Xpf.Grid.GridColumn clmCertificateType;
        
        internal DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings CertificateTypeEditSettings;
        
        internal DevExpress.Xpf.Grid.GridColumn clmCertificateClassification;
        
        internal DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings CertificateClassificationEditSettings;
        
        internal DevExpress.Xpf.Grid.GridColumn colFolioNumber;
        
        internal DevExpress.Xpf.Grid.GridColumn colDistinctiveNoFrom;
        
        internal AppControls.MyTableView dgvInstructionsDetailsView;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem ctrlBOName;
        
        internal DevExpress.Xpf.Editors.TextEdit txtBOName;
        
        internal DevExpress.Xpf.Editors.TextEdit txtBOType;
        
        internal DevExpress.Xpf.Editors.TextEdit txtHoldingType;
        
        internal AppControls.TorbeZaBox BOHoldingGroupBox;
        
        internal DevExpress.Xpf.Grid.GridControl dgvBOHolding;
        
        internal AppControls.MyTableView dgvBOHoldingView;
        
        internal System.Windows.Controls.RadioButton rdbRemat;
        
        internal System.Windows.Controls.RadioButton rdbPit;
        
        internal System.Windows.Controls.RadioButton rdbNSE;
        
        internal DevExpress.Xpf.Editors.TextEdit txtCF;
        
        internal System.Windows.Controls.Border brdCfDetails;
        
        internal System.Windows.Controls.TextBlock tblock_CF_Blocked_Units;
        
        internal DevExpress.Xpf.Editors.TextEdit txtDP;
        
        internal System.Windows.Controls.Border brdDpDetails;
        
        internal System.Windows.Controls.TextBlock tblock_DP_Blocked_Units;
        
        internal DevExpress.Xpf.Editors.TextEdit txtMF;
        
        private bool _contentLoaded;
    }
}
