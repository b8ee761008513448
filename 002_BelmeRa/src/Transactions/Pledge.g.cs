#pragma warning disable 1591

using AppControls;

namespace BelmeRa.Transactions {
    
    
    /// <summary>
    /// Pledge
    /// </summary>
    public partial class Pledge : AppControls.BaseControl, AppControls.IBaseControl, System.Windows.Markup.IComponentConnector {
        
        internal DevExpress.Xpf.LayoutControl.LayoutControl layoutControl;
        
        internal AppControls.Operations formOperations;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutFirmNo;
        
        internal BelmeRa.DataControls.DpComboEdit dpFirmNo;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutSerialNumber;
        
        internal AppControls.MySimpleSearchEdit txtSequenceNo;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutPledgeRequestNo;
        
        internal DevExpress.Xpf.Editors.TextEdit txtPRFNo;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutPledgor;
        
        internal DevExpress.Xpf.Editors.TextEdit cboPledgorBOID;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutPledgeEntityId;
        
        internal AppControls.MySimpleSearchEdit txtPledgerBOID;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutPledgee;
        
        internal DevExpress.Xpf.Editors.TextEdit cboPledgeeBOID;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutPledgeeEntityId;
        
        internal DevExpress.Xpf.Editors.TextEdit cboPledgeeEntityId;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutPledgeeDpId;
        
        internal DevExpress.Xpf.Editors.TextEdit txtPledgeeDpId;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutPledgeType;
        
        internal DevExpress.Xpf.Editors.TextEdit txtPledgeType;
        
        internal DevExpress.Xpf.Editors.ComboBoxEdit cboType;
        
        internal DevExpress.Xpf.Editors.ComboBoxEdit cboSubType;
        
        internal System.Windows.Controls.RadioButton optFree;
        
        internal System.Windows.Controls.RadioButton optLockIn;
        
        internal DevExpress.Xpf.Editors.TextEdit txtAgreementNo;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutReasonCode;
        
        internal AppControls.MySimpleSearchEdit seReasonCode;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutDateOfSetUp;
        
        internal DevExpress.Xpf.Editors.TextEdit dtpSetup;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutDateOfEffective;
        
        internal DevExpress.Xpf.Editors.TextEdit dtpEffective;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutDateOfExipry;
        
        internal DevExpress.Xpf.Editors.TextEdit dtpExpiry;
        
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutPledgeInstructionDate;
        
        internal DevExpress.Xpf.Editors.TextEdit dtpReceipt;
        
        internal DevExpress.Xpf.LayoutControl.LayoutGroup grpPledgeEntry;
        
        internal DevExpress.Xpf.Editors.TextEdit txtPlacedByName;
        
        internal DevExpress.Xpf.Editors.TextEdit txtPlacedByPAN;
        
        internal DevExpress.Xpf.Editors.TextEdit txtPlacedByBOID;
        
        internal DevExpress.Xpf.Editors.TextEdit txtPlacedByPhoneFax;
        
        internal DevExpress.Xpf.Editors.TextEdit txtPlacedByEmail;
        
        internal DevExpress.Xpf.LayoutControl.LayoutGroup grpSecurityDetails;
        
        internal DevExpress.Xpf.Grid.GridControl dtvHolding;
        
        internal DevExpress.Xpf.Grid.GridColumn dtcIsinCode;
        
        internal DevExpress.Xpf.Grid.GridColumn dtcDescription;
        
        internal DevExpress.Xpf.Grid.GridColumn dtcAvailable;
        
        internal DevExpress.Xpf.Grid.GridColumn dtcRatePerSecurity;
        
        internal DevExpress.Xpf.Grid.GridColumn dtcRatePerShare;
        
        internal DevExpress.Xpf.Grid.GridColumn dtcRatePercent;
        
        internal AppControls.MyTableView dgvHoldingView;
        
        internal DevExpress.Xpf.LayoutControl.LayoutGroup grpISINDeails;
        
        internal DevExpress.Xpf.Grid.GridControl dgcPledgedSecurities;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcPledgedSerialNumber;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcPledgedISINCode;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcPledgedDescription;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcPledgedQuantity;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcPledgedValue;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcPledgedStatus;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcPledgedAction;
        
        internal DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings cboSAction;
        
        internal AppControls.MyTableView dgvPledgedView;
        
        internal DevExpress.Xpf.Grid.GridControl dgcOpeningBalance;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcSerialNumber;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcISINCode;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcDescription;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcAvailable;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcPledged;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcToPledge;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcRatePerSecurity;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcRatePerShare;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcRatePercent;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcConversionRate;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcQuantity;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcPledgeValue;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcSubTransaction;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcLockInCode;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcLockInExpiryDate;
        
        internal DevExpress.Xpf.Grid.GridColumn dgcAction;
        
        internal DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings dgcisinActionEdit;
        
        internal AppControls.MyTableView dgvISINView;
        
        internal AppControls.MyUploadControl uploadControl;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.10.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelmeRa;component/transactions/pledge.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.layoutControl = ((DevExpress.Xpf.LayoutControl.LayoutControl)(target));
            return;
            case 2:
            this.formOperations = ((AppControls.Operations)(target));
            return;
            case 3:
            this.layoutFirmNo = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 4:
            this.dpFirmNo = ((BelmeRa.DataControls.DpComboEdit)(target));
            return;
            case 5:
            this.layoutSerialNumber = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 6:
            this.txtSequenceNo = ((AppControls.MySimpleSearchEdit)(target));
            this.txtSequenceNo.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.txtSequenceNo_Validate);
            this.txtSequenceNo.SearchClicked += new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.txtSequenceNo_SearchClicked);
            return;
            case 7:
            this.layoutPledgeRequestNo = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 8:
            this.txtPRFNo = ((DevExpress.Xpf.Editors.TextEdit)(target));
            this.txtPRFNo.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtPRFNo_Validate);
            return;
            case 9:
            this.layoutPledgor = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 10:
            this.cboPledgorBOID = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 11:
            this.layoutPledgeEntityId = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 12:
            this.txtPledgerBOID = ((AppControls.MySimpleSearchEdit)(target));
            this.txtPledgerBOID.SearchClicked += new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.TxtPledgerBOID_SearchClicked);
            this.txtPledgerBOID.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtPledgerBOID_Validate);
            return;
            case 13:
            this.layoutPledgee = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 14:
            this.cboPledgeeBOID = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 15:
            this.layoutPledgeeEntityId = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 16:
            this.cboPledgeeEntityId = ((DevExpress.Xpf.Editors.TextEdit)(target));
            this.cboPledgeeEntityId.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtPledgeeBOID_Validate);
            return;
            case 17:
            this.layoutPledgeeDpId = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 18:
            this.txtPledgeeDpId = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 19:
            this.layoutPledgeType = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 20:
            this.txtPledgeType = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 21:
            this.cboType = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            this.cboType.SelectedIndexChanged += new System.Windows.RoutedEventHandler(this.CboType_SelectedIndexChanged);
            return;
            case 22:
            this.cboSubType = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            return;
            case 23:
            this.optFree = ((System.Windows.Controls.RadioButton)(target));
            this.optFree.Checked += new System.Windows.RoutedEventHandler(this.OptFree_Checked);
            return;
            case 24:
            this.optLockIn = ((System.Windows.Controls.RadioButton)(target));
            this.optLockIn.Checked += new System.Windows.RoutedEventHandler(this.OptLockIn_Checked);
            return;
            case 25:
            this.txtAgreementNo = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 26:
            this.layoutReasonCode = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 27:
            this.seReasonCode = ((AppControls.MySimpleSearchEdit)(target));
            this.seReasonCode.SearchClicked += new System.EventHandler<AppControls.SimpleSearchEditArgs>(this.seReasonCode_SearchClicked);
            this.seReasonCode.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.seReasonCode_Validate);
            return;
            case 28:
            this.layoutDateOfSetUp = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 29:
            this.dtpSetup = ((DevExpress.Xpf.Editors.TextEdit)(target));
            this.dtpSetup.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtpSetup_Validate);
            return;
            case 30:
            this.layoutDateOfEffective = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 31:
            this.dtpEffective = ((DevExpress.Xpf.Editors.TextEdit)(target));
            this.dtpEffective.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtpEffective_Validate);
            return;
            case 32:
            this.layoutDateOfExipry = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 33:
            this.dtpExpiry = ((DevExpress.Xpf.Editors.TextEdit)(target));
            this.dtpExpiry.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtpExpiry_Validate);
            return;
            case 34:
            this.layoutPledgeInstructionDate = ((DevExpress.Xpf.LayoutControl.LayoutItem)(target));
            return;
            case 35:
            this.dtpReceipt = ((DevExpress.Xpf.Editors.TextEdit)(target));
            this.dtpReceipt.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtpReceipt_Validate);
            return;
            case 36:
            this.grpPledgeEntry = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 37:
            this.txtPlacedByName = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 38:
            this.txtPlacedByPAN = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 39:
            this.txtPlacedByBOID = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 40:
            this.txtPlacedByPhoneFax = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 41:
            this.txtPlacedByEmail = ((DevExpress.Xpf.Editors.TextEdit)(target));
            return;
            case 42:
            this.grpSecurityDetails = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 43:
            this.dtvHolding = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 44:
            this.dtcIsinCode = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 45:
            this.dtcDescription = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 46:
            this.dtcAvailable = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 47:
            this.dtcRatePerSecurity = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 48:
            this.dtcRatePerShare = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 49:
            this.dtcRatePercent = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 50:
            this.dgvHoldingView = ((AppControls.MyTableView)(target));
            this.dgvHoldingView.RowDoubleClick += new DevExpress.Xpf.Grid.RowDoubleClickEventHandler(this.DgvHoldingView_RowDoubleClick);
            return;
            case 51:
            this.grpISINDeails = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 52:
            this.dgcPledgedSecurities = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 53:
            this.dgcPledgedSerialNumber = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 54:
            this.dgcPledgedISINCode = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 55:
            this.dgcPledgedDescription = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 56:
            this.dgcPledgedQuantity = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 57:
            this.dgcPledgedValue = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 58:
            this.dgcPledgedStatus = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 59:
            this.dgcPledgedAction = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 60:
            this.cboSAction = ((DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings)(target));
            return;
            case 61:
            this.dgvPledgedView = ((AppControls.MyTableView)(target));
            return;
            case 62:
            this.dgcOpeningBalance = ((DevExpress.Xpf.Grid.GridControl)(target));
            this.dgcOpeningBalance.CustomUnboundColumnData += new DevExpress.Xpf.Grid.GridColumnDataEventHandler(this.DgcOpeningBalance_CustomUnboundColumnData);
            return;
            case 63:
            this.dgcSerialNumber = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 64:
            this.dgcISINCode = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 65:
            this.dgcDescription = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 66:
            this.dgcAvailable = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 67:
            this.dgcPledged = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 68:
            this.dgcToPledge = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 69:
            this.dgcRatePerSecurity = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 70:
            this.dgcRatePerShare = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 71:
            this.dgcRatePercent = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 72:
            this.dgcConversionRate = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 73:
            this.dgcQuantity = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 74:
            this.dgcPledgeValue = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 75:
            this.dgcSubTransaction = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 76:
            this.dgcLockInCode = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 77:
            this.dgcLockInExpiryDate = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 78:
            this.dgcAction = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 79:
            this.dgcisinActionEdit = ((DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings)(target));
            return;
            case 80:
            this.dgvISINView = ((AppControls.MyTableView)(target));
            this.dgvISINView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvISINView_CellValueChanged);
            this.dgvISINView.ValidateRow += new DevExpress.Xpf.Grid.GridRowValidationEventHandler(this.DgvISINView_ValidateRow);
            this.dgvISINView.PreviewKeyPressed += new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvISINView_PreviewKeyPressed);
            this.dgvISINView.GridRowStateChanged += new AppControls.MyTableView.GridRowStateChangedHandler(this.DgvISINView_GridRowStateChanged);
            this.dgvISINView.ValidateCell += new DevExpress.Xpf.Grid.GridCellValidationEventHandler(this.DgvISINView_ValidateCell);
            return;
            case 81:
            this.uploadControl = ((AppControls.MyUploadControl)(target));
            this.uploadControl.FileUploadCompleted += new System.EventHandler<AppControls.UploadItemEventArgs>(this.UploadControl_FileUploadCompleted);
            return;
            }
            this._contentLoaded = true;
        }

        private string GetISIN(System.Collections.Generic.KeyValuePair<BelmeRa.Model.Transactions.PledgeISINSC, AppControls.RowState> kvpDt)
        {
            object[] obj = new object[] {
                    formOperations.GetCurrentFormState() == FormState.Authorise.ToString() ? FormState.Authorise.ToString() : kvpDt.Value.ToString(),
                    dpFirmNo.SelectedFirmNumber,
                    PledgeData.PRFNO,
                    PledgeData.CPLEDGORBOID,
                    PledgeData.CPLEDGEEBOID,
                    PledgeData.CAGREEMENTNO,
                    PledgeData.DTRANSACTIONDATE.ToString("dd-MMM-yyyy"),
                    PledgeData.DDATEOFPLEDGE.ToString("dd-MMM-yyyy"),
                    PledgeData.DPLEDGEEXPDATE.Value.ToString("dd-MMM-yyyy"),
                    PledgeData.CPLEDGECODE,
                    PledgeData.CPLEDGESUBCODE,
                    PledgeData.CSECURITYTYPE,
                    kvpDt.Key.CISINCODE,
                    kvpDt.Key.NQUANTITY,
                    kvpDt.Key.NPLEDGEVALUE,
                    PledgeData.CMAKER,
                    "",
                    ApplicationSettings.CBRANCHCODE,
                    PledgeData.NTRANSACTION,
                    kvpDt.Key.NSUBTRANSACTION,
                    PledgeData.NPLEDGESEQUENCENO,
                    PledgeData.CINTERNALSLIPNO,
                    PledgeData.CPLARREMARKS,
                    PledgeData.DDATEOFRECEIPT.ToString("dd-MMM-yyyy")
            };
            return AppControls.MyMethods.GetCSV(obj);
        }

        private string GetISIN_BackEnd(System.Collections.Generic.KeyValuePair<BelmeRa.Model.Transactions.PledgeISINSC, AppControls.RowState> kvpDt)
        {
            object[] obj = new object[] {
                    formOperations.GetCurrentFormState() == FormState.Authorise.ToString() ? FormState.Authorise.ToString() : kvpDt.Value.ToString(),
                    dpFirmNo.SelectedFirmNumber,
                    PledgeData.NPLEDGESEQUENCENO,
                    PledgeData.CPLEDGORBOID,
                    PledgeData.CPLEDGEEBOID,
                    PledgeData.CAGREEMENTNO,
                    PledgeData.DTRANSACTIONDATE.ToString("dd-MMM-yyyy"),
                    PledgeData.DDATEOFPLEDGE.ToString("dd-MMM-yyyy"),
                    PledgeData.DPLEDGEEXPDATE.Value.ToString("dd-MMM-yyyy"),
                    PledgeData.CPLEDGECODE,
                    PledgeData.CPLEDGESUBCODE,
                    PledgeData.CSECURITYTYPE,
                    kvpDt.Key.CISINCODE,
                    kvpDt.Key.NQUANTITY,
                    kvpDt.Key.NPLEDGEVALUE,
                    PledgeData.CMAKER,
                    "",
                    ApplicationSettings.CBRANCHCODE,
                    PledgeData.NTRANSACTION,
                    kvpDt.Key.NSUBTRANSACTION,
                    PledgeData.NPLEDGESEQUENCENO,
                    string.IsNullOrWhiteSpace(PledgeData.CINTERNALSLIPNO)?"0":PledgeData.CINTERNALSLIPNO,
                    PledgeData.CPLARREMARKS,
                    PledgeData.DDATEOFRECEIPT.ToString("dd-MMM-yyyy")
            };
            return AppControls.MyMethods.GetCSV(obj);
        }
    }
}

#pragma warning restore 1591
