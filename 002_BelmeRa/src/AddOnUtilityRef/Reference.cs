namespace BelmeRa.AddOnUtilityRef {
    using System.Runtime.Serialization;
    using System;
    using System.Windows;
    using BLL = BelmeRa.BLL;
    using BelmeRa.Model;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BulkJVImportParam", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model.AddOnUtility")]
    public partial class BulkJVImportParam : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankCashLedgerIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankCashLedgerNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BranchIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientChequeNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DoNotCheckErrorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentSequenceTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ExecutionDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilePathField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImportTallyIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTransactionForDMCNCField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NarrationDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksFieldField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SelectedBankProviderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseDetailsNoFromBankExcelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VATLedgerIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VATLedgerNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VATRequiredForParticularRowField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServerSecretField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CheckInterBankTransactionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CheckInterbranchTransactionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoAdjustChequeDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TallyBranchIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CheckDetailedClientNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CheckAdvanceClientNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SetNarrationForJVField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ConflictFoundField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ConfliceErrorFoundField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BKCNBeforeTheDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkStyleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrnTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTransactionOrDateWiseField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TransactionWiseField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ByDateWiseField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkStyleForBankReceiptField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GenerateBillByBillAllocationForBankReceiptField;

        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckOLBalance { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Is_DuplicateImageOfCheque { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ChkByBranches { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CostCentreName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CostCentreID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UsePartyBankFromFile { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseBankRefNoforJVNarration { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseVoucherNoFromExcel { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UsePartyClientName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AssignCashBankLedger { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTransactionDate
        {
            get
            {
                return this.IsTransactionOrDateWiseField;
            }
            set
            {
                if ((this.IsTransactionOrDateWiseField.Equals(value) != true))
                {
                    this.IsTransactionOrDateWiseField = value;
                    this.RaisePropertyChanged("IsTransactionDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TransactionDate
        {
            get
            {
                return this.TransactionWiseField;
            }
            set
            {
                if ((this.TransactionWiseField.Equals(value) != true))
                {
                    this.TransactionWiseField = value;
                    this.RaisePropertyChanged("TransactionDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DateWise
        {
            get
            {
                return this.ByDateWiseField;
            }
            set
            {
                if ((this.ByDateWiseField.Equals(value) != true))
                {
                    this.ByDateWiseField = value;
                    this.RaisePropertyChanged("DateWise");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RemarkStyleForBankReceipt
        {
            get
            {
                return this.RemarkStyleForBankReceiptField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RemarkStyleForBankReceiptField, value) != true))
                {
                    this.RemarkStyleForBankReceiptField = value;
                    this.RaisePropertyChanged("RemarkStyleForBankReceipt");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GenerateBillByBillAllocationForBankReceipt
        {
            get
            {
                return this.GenerateBillByBillAllocationForBankReceiptField;
            }
            set
            {
                if ((this.GenerateBillByBillAllocationForBankReceiptField.Equals(value) != true))
                {
                    this.GenerateBillByBillAllocationForBankReceiptField = value;
                    this.RaisePropertyChanged("GenerateBillByBillAllocationForBankReceipt");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankCashLedgerID {
            get {
                return this.BankCashLedgerIDField;
            }
            set {
                if ((object.ReferenceEquals(this.BankCashLedgerIDField, value) != true)) {
                    this.BankCashLedgerIDField = value;
                    this.RaisePropertyChanged("BankCashLedgerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankCashLedgerName {
            get {
                return this.BankCashLedgerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BankCashLedgerNameField, value) != true)) {
                    this.BankCashLedgerNameField = value;
                    this.RaisePropertyChanged("BankCashLedgerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankName {
            get {
                return this.BankNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BankNameField, value) != true)) {
                    this.BankNameField = value;
                    this.RaisePropertyChanged("BankName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BranchID {
            get {
                return this.BranchIDField;
            }
            set {
                if ((this.BranchIDField.Equals(value) != true)) {
                    this.BranchIDField = value;
                    this.RaisePropertyChanged("BranchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientChequeName {
            get {
                return this.ClientChequeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientChequeNameField, value) != true)) {
                    this.ClientChequeNameField = value;
                    this.RaisePropertyChanged("ClientChequeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DoNotCheckError {
            get {
                return this.DoNotCheckErrorField;
            }
            set {
                if ((this.DoNotCheckErrorField.Equals(value) != true)) {
                    this.DoNotCheckErrorField = value;
                    this.RaisePropertyChanged("DoNotCheckError");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentSequenceType {
            get {
                return this.DocumentSequenceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentSequenceTypeField, value) != true)) {
                    this.DocumentSequenceTypeField = value;
                    this.RaisePropertyChanged("DocumentSequenceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExecutionDate {
            get {
                return this.ExecutionDateField;
            }
            set {
                if ((this.ExecutionDateField.Equals(value) != true)) {
                    this.ExecutionDateField = value;
                    this.RaisePropertyChanged("ExecutionDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilePath {
            get {
                return this.FilePathField;
            }
            set {
                if ((object.ReferenceEquals(this.FilePathField, value) != true)) {
                    this.FilePathField = value;
                    this.RaisePropertyChanged("FilePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImportTallyID {
            get {
                return this.ImportTallyIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ImportTallyIDField, value) != true)) {
                    this.ImportTallyIDField = value;
                    this.RaisePropertyChanged("ImportTallyID");
                }
            }
        }


        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTransactionForDMCN {
            get {
                return this.IsTransactionForDMCNCField;
            }
            set {
                if ((this.IsTransactionForDMCNCField.Equals(value) != true)) {
                    this.IsTransactionForDMCNCField = value;
                    this.RaisePropertyChanged("IsTransactionForDMCN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NarrationDate {
            get {
                return this.NarrationDateField;
            }
            set {
                if ((this.NarrationDateField.Equals(value) != true)) {
                    this.NarrationDateField = value;
                    this.RaisePropertyChanged("NarrationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectType {
            get {
                return this.ProjectTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectTypeField, value) != true)) {
                    this.ProjectTypeField = value;
                    this.RaisePropertyChanged("ProjectType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RemarksField {
            get {
                return this.RemarksFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksFieldField, value) != true)) {
                    this.RemarksFieldField = value;
                    this.RaisePropertyChanged("RemarksField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SelectedBankProvider {
            get {
                return this.SelectedBankProviderField;
            }
            set {
                if ((this.SelectedBankProviderField.Equals(value) != true)) {
                    this.SelectedBankProviderField = value;
                    this.RaisePropertyChanged("SelectedBankProvider");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseDetailsNoFromBankExcel {
            get {
                return this.UseDetailsNoFromBankExcelField;
            }
            set {
                if ((this.UseDetailsNoFromBankExcelField.Equals(value) != true)) {
                    this.UseDetailsNoFromBankExcelField = value;
                    this.RaisePropertyChanged("UseDetailsNoFromBankExcel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VATLedgerID {
            get {
                return this.VATLedgerIDField;
            }
            set {
                if ((object.ReferenceEquals(this.VATLedgerIDField, value) != true)) {
                    this.VATLedgerIDField = value;
                    this.RaisePropertyChanged("VATLedgerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VATLedgerName {
            get {
                return this.VATLedgerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VATLedgerNameField, value) != true)) {
                    this.VATLedgerNameField = value;
                    this.RaisePropertyChanged("VATLedgerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VATRequiredForParticularRow {
            get {
                return this.VATRequiredForParticularRowField;
            }
            set {
                if ((this.VATRequiredForParticularRowField.Equals(value) != true)) {
                    this.VATRequiredForParticularRowField = value;
                    this.RaisePropertyChanged("VATRequiredForParticularRow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerSecret {
            get {
                return this.ServerSecretField;
            }
            set {
                if ((object.ReferenceEquals(this.ServerSecretField, value) != true)) {
                    this.ServerSecretField = value;
                    this.RaisePropertyChanged("ServerSecret");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckInterBankTransaction
        {
            get
            {
                return this.CheckInterBankTransactionField;
            }
            set
            {
                if ((this.CheckInterBankTransactionField.Equals(value) != true))
                {
                    this.CheckInterBankTransactionField = value;
                    this.RaisePropertyChanged("CheckInterBankTransaction");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckInterbranchTransaction
        {
            get
            {
                return this.CheckInterbranchTransactionField;
            }
            set
            {
                if ((this.CheckInterbranchTransactionField.Equals(value) != true))
                {
                    this.CheckInterbranchTransactionField = value;
                    this.RaisePropertyChanged("CheckInterbranchTransaction");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoAdjustChequeDate
        {
            get
            {
                return this.AutoAdjustChequeDateField;
            }
            set
            {
                if ((this.AutoAdjustChequeDateField.Equals(value) != true))
                {
                    this.AutoAdjustChequeDateField = value;
                    this.RaisePropertyChanged("AutoAdjustChequeDate");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TallyBranchID {
            get {
                return this.TallyBranchIDField;
            }
            set {
                if ((this.TallyBranchIDField.Equals(value) != true)) {
                    this.TallyBranchIDField = value;
                    this.RaisePropertyChanged("TallyBranchID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckDetailedClientName {
            get {
                return this.CheckDetailedClientNameField;
            }
            set {
                if ((this.CheckDetailedClientNameField.Equals(value) != true)) {
                    this.CheckDetailedClientNameField = value;
                    this.RaisePropertyChanged("CheckDetailedClientName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckAdvanceClientName {
            get {
                return this.CheckAdvanceClientNameField;
            }
            set {
                if ((this.CheckAdvanceClientNameField.Equals(value) != true)) {
                    this.CheckAdvanceClientNameField = value;
                    this.RaisePropertyChanged("CheckAdvanceClientName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SetNarrationForJV {
            get {
                return this.SetNarrationForJVField;
            }
            set {
                if ((this.SetNarrationForJVField.Equals(value) != true)) {
                    this.SetNarrationForJVField = value;
                    this.RaisePropertyChanged("SetNarrationForJV");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ConflictFound {
            get {
                return this.ConflictFoundField;
            }
            set {
                if ((this.ConflictFoundField.Equals(value) != true)) {
                    this.ConflictFoundField = value;
                    this.RaisePropertyChanged("ConflictFound");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ConfliceErrorFound {
            get {
                return this.ConfliceErrorFoundField;
            }
            set {
                if ((this.ConfliceErrorFoundField.Equals(value) != true)) {
                    this.ConfliceErrorFoundField = value;
                    this.RaisePropertyChanged("ConfliceErrorFound");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BKCNBeforeTheDate {
            get {
                return this.BKCNBeforeTheDateField;
            }
            set {
                if ((this.BKCNBeforeTheDateField.Equals(value) != true)) {
                    this.BKCNBeforeTheDateField = value;
                    this.RaisePropertyChanged("BKCNBeforeTheDate");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RemarkStyle {
            get {
                return this.RemarkStyleField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkStyleField, value) != true)) {
                    this.RemarkStyleField = value;
                    this.RaisePropertyChanged("RemarkStyle");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrnType {
            get {
                return this.TrnTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TrnTypeField, value) != true)) {
                    this.TrnTypeField = value;
                    this.RaisePropertyChanged("TrnType");
                }
            }
        }
        #region RBL   
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRBL { get; set; }
        #endregion

        #region Axis
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAxis { get; set; }
        #endregion

        #region HDFC

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHdfc { get; set; }
        #endregion

        #region INDIA1 Cash deposit
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsIND1CashDeposit { get; set; }
        #endregion

        #region India1
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsIND1 { get; set; }
        #endregion

        #region India1 Bank Receipt
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsIND1BankReceipt { get; set; }
        #endregion

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowBillByBillAllocation { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ChequeDataFromFile { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseShareMapping { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ShareMapping { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IN1BankReceiptForDuplicateDebitCreditClient { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BankWiseBillByBillCheck { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BankBillByBillDate { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AddOnUtilityRef.AddOnUtilitySrv")]
    public interface AddOnUtilitySrv {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddOnUtilitySrv/GeneratePassword", ReplyAction="http://tempuri.org/AddOnUtilitySrv/GeneratePasswordResponse")]
        System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.GeneratePasswordResponse> GeneratePasswordAsync(BelmeRa.Model.AddOnUtility.ClientPasswordGenerationSC request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddOnUtilitySrv/GetDeleteBulkImport", ReplyAction="http://tempuri.org/AddOnUtilitySrv/GetDeleteBulkImportResponse")]
        System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetDeleteBulkImportAsync(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddOnUtilitySrv/SaveDeleteBulkImport", ReplyAction="http://tempuri.org/AddOnUtilitySrv/SaveDeleteBulkImportResponse")]
        System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.SaveDeleteBulkImportResponse> SaveDeleteBulkImportAsync(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam request, string p_CancelMsg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddOnUtilitySrv/GetClientListForPasswordGeneration", ReplyAction="http://tempuri.org/AddOnUtilitySrv/GetClientListForPasswordGenerationResponse")]
        System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.GetClientListForPasswordGenerationResponse> GetClientListForPasswordGenerationAsync(long FromClientID, System.DateTime FiledDate, System.DateTime AllocatedDate, string CliSidArray);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddOnUtilitySrv/ImportCashBankFile", ReplyAction="http://tempuri.org/AddOnUtilitySrv/ImportCashBankFileResponse")]
        System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.ImportCashBankFileResponse> ImportCashBankFileAsync(string p_FileName, BelmeRa.AddOnUtilityRef.BulkJVImportParam importParam);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddOnUtilitySrv/GetChangeExeDate", ReplyAction="http://tempuri.org/AddOnUtilitySrv/GetChangeExeDateResponse")]
        System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.GetChangeExeDateResponse> GetChangeExeDateAsync(int ObjectType, string Number, string Prefix, string Suffix);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddOnUtilitySrv/SaveResetSignatureDetails", ReplyAction="http://tempuri.org/AddOnUtilitySrv/SaveResetSignatureDetailsResponse")]
        System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.SaveResetSignatureDetailsResponse> SaveResetSignatureDetailsAsync(int ObjectType, string Number, string Prefix, string Suffix, string Narration, string SignatureImage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddOnUtilitySrv/SaveCashBankDelete", ReplyAction="http://tempuri.org/AddOnUtilitySrv/SaveCashBankDeleteResponse")]
        System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.SaveCashBankDeleteResponse> SaveCashBankDeleteAsync(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam request, string p_CancelMsg);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GeneratePasswordResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        public BelmeRa.Model.ServiceResponse GeneratePasswordResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class SaveDeleteBulkImportResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        public BelmeRa.Model.ServiceResponse SaveDeleteBulkImportResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GetClientListForPasswordGenerationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        public BelmeRa.Model.ServiceResponse GetClientListForPasswordGenerationResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class ImportCashBankFileResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        public BelmeRa.Model.ServiceResponse ImportCashBankFileResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GetChangeExeDateResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        public BelmeRa.Model.ServiceResponse GetChangeExeDateResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class SaveResetSignatureDetailsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        public BelmeRa.Model.ServiceResponse SaveResetSignatureDetailsResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class SaveCashBankDeleteResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        public BelmeRa.Model.ServiceResponse SaveCashBankDeleteResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface AddOnUtilitySrvChannel : BelmeRa.AddOnUtilityRef.AddOnUtilitySrv, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddOnUtilitySrvClient : System.ServiceModel.ClientBase<BelmeRa.AddOnUtilityRef.AddOnUtilitySrv>, BelmeRa.AddOnUtilityRef.AddOnUtilitySrv {
        
        public AddOnUtilitySrvClient() {
        }
        
        public AddOnUtilitySrvClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AddOnUtilitySrvClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AddOnUtilitySrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AddOnUtilitySrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.GeneratePasswordResponse> GeneratePasswordAsync(BelmeRa.Model.AddOnUtility.ClientPasswordGenerationSC request) {
            return base.Channel.GeneratePasswordAsync(request);
        }
        
        public void GeneratePasswordAsync(BelmeRa.Model.AddOnUtility.ClientPasswordGenerationSC request, object userState) {
            ModuleHelper.LogMessgae(request, "GeneratePassword", "AddOnUtility", ModuleHelper.CurrentUser, ModuleHelper.ClientApplicationName);

            switch (ModuleHelper.SCApplicationType)
            {
                case 1:
                    try
                    {
                        ServiceResponse ServiceResponseObj = new ServiceResponse();
                        ServiceResponseObj = new BLL.AddOnUtility.ClientPasswordGenerationBLL(ModuleHelper.Schema).GeneratePassword(request);
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GeneratePasswordCompleted != null))
                            {                                
                                GeneratePasswordCompletedEventArgs args = new GeneratePasswordCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.GeneratePasswordCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GeneratePasswordCompleted != null))
                            {
                                GeneratePasswordCompletedEventArgs args = new GeneratePasswordCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.GeneratePasswordCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
                default:
                    try
                    {
                        ServiceResponse ServiceResponseObj = new ServiceResponse();
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        {
                            ServiceResponseObj = new BLL.AddOnUtility.ClientPasswordGenerationBLL(ModuleHelper.Schema).GeneratePassword(request);
                        }
                        else
                        {
                            ServiceResponseObj = this.GeneratePassword(request);
                        }
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GeneratePasswordCompleted != null))
                            {
                                GeneratePasswordCompletedEventArgs args = new GeneratePasswordCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.GeneratePasswordCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GeneratePasswordCompleted != null))
                            {
                                GeneratePasswordCompletedEventArgs args = new GeneratePasswordCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.GeneratePasswordCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
            }
        }
        
        public System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.SaveDeleteBulkImportResponse> SaveDeleteBulkImportAsync(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam request, string p_CancelMsg) {
            return base.Channel.SaveDeleteBulkImportAsync(request, p_CancelMsg);
        }
        
        public void SaveDeleteBulkImportAsync(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam request, string p_CancelMsg, object userState) {
            ModuleHelper.LogMessgae(new { request, p_CancelMsg }, "SaveDeleteBulkImport", "AddOnUtility", ModuleHelper.CurrentUser, ModuleHelper.ClientApplicationName);

            switch (ModuleHelper.SCApplicationType)
            {
                case 1:
                    try
                    {
                        string ServiceResponseObj = null;
                        ServiceResponseObj = new BLL.AddOnUtility.BulkJVDeleteBLL(ModuleHelper.Schema).SaveDeleteBulkImport(request, p_CancelMsg);
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.SaveDeleteBulkImportCompleted != null))
                            {
                                SaveDeleteBulkImportCompletedEventArgs args = new SaveDeleteBulkImportCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.SaveDeleteBulkImportCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.SaveDeleteBulkImportCompleted != null))
                            {
                                SaveDeleteBulkImportCompletedEventArgs args = new SaveDeleteBulkImportCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.SaveDeleteBulkImportCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;

                default:
                    try
                    {
                        string ServiceResponseObj = null;
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        {
                            ServiceResponseObj = new BLL.AddOnUtility.BulkJVDeleteBLL(ModuleHelper.Schema).SaveDeleteBulkImport(request, p_CancelMsg);
                        }
                        else
                        {
                            ServiceResponseObj = this.SaveDeleteBulkImport(request, p_CancelMsg);
                        }
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.SaveDeleteBulkImportCompleted != null))
                            {
                                SaveDeleteBulkImportCompletedEventArgs args = new SaveDeleteBulkImportCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.SaveDeleteBulkImportCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.SaveDeleteBulkImportCompleted != null))
                            {
                                SaveDeleteBulkImportCompletedEventArgs args = new SaveDeleteBulkImportCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.SaveDeleteBulkImportCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
            }
        }

        public System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetDeleteBulkImportAsync(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam request)
        {
            return base.Channel.GetDeleteBulkImportAsync(request);
        }

        public void GetDeleteBulkImportAsync(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam request, object userState)
        {
            ModuleHelper.LogMessgae(request, "GetDeleteBulkImport", "AddOnUtility", ModuleHelper.CurrentUser, ModuleHelper.ClientApplicationName);

            switch (ModuleHelper.SCApplicationType)
            {
                case 1:
                    try
                    {
                        ServiceResponse ServiceResponseObj = new ServiceResponse();
                        ServiceResponseObj = new BLL.AddOnUtility.BulkJVDeleteBLL(ModuleHelper.Schema).GetDeleteBulkImport(request);
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GetDeleteBulkImportCompleted != null))
                            {
                                GetDeleteBulkImportCompletedEventArgs args = new GetDeleteBulkImportCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.GetDeleteBulkImportCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GetDeleteBulkImportCompleted != null))
                            {
                                GetDeleteBulkImportCompletedEventArgs args = new GetDeleteBulkImportCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.GetDeleteBulkImportCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
                default:
                    try
                    {
                        ServiceResponse ServiceResponseObj = new ServiceResponse();
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        {
                            ServiceResponseObj = new BLL.AddOnUtility.BulkJVDeleteBLL(ModuleHelper.Schema).GetDeleteBulkImport(request);
                        }
                        else
                        {
                            ServiceResponseObj = this.GetDeleteBulkImport(request);
                        }
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GetDeleteBulkImportCompleted != null))
                            {
                                GetDeleteBulkImportCompletedEventArgs args = new GetDeleteBulkImportCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.GetDeleteBulkImportCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GetDeleteBulkImportCompleted != null))
                            {
                                GetDeleteBulkImportCompletedEventArgs args = new GetDeleteBulkImportCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.GetDeleteBulkImportCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
            }

        }
        
        public System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.GetClientListForPasswordGenerationResponse> GetClientListForPasswordGenerationAsync(long FromClientID, System.DateTime FiledDate, System.DateTime AllocatedDate, string CliSidArray) {
            return base.Channel.GetClientListForPasswordGenerationAsync(FromClientID, FiledDate, AllocatedDate, CliSidArray);
        }
        
        public void GetClientListForPasswordGenerationAsync(long FromClientID, System.DateTime FiledDate, System.DateTime AllocatedDate, string CliSidArray, object userState) {
            ModuleHelper.LogMessgae(new {FromClientID, FiledDate, AllocatedDate, CliSidArray}, "GetClientListForPasswordGeneration", "AddOnUtility", ModuleHelper.CurrentUser, ModuleHelper.ClientApplicationName);

            switch (ModuleHelper.SCApplicationType)
            {
                case 1:
                    try
                    {
                        ServiceResponse ServiceResponseObj = new ServiceResponse();
                        ServiceResponseObj = new BLL.AddOnUtility.ClientPasswordGenerationBLL(ModuleHelper.Schema).GetClientListForPasswordGeneration(FromClientID, FiledDate, AllocatedDate, CliSidArray);
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GetClientListForPasswordGenerationCompleted != null))
                            {
                                GetClientListForPasswordGenerationCompletedEventArgs args = new GetClientListForPasswordGenerationCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.GetClientListForPasswordGenerationCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GetClientListForPasswordGenerationCompleted != null))
                            {
                                GetClientListForPasswordGenerationCompletedEventArgs args = new GetClientListForPasswordGenerationCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.GetClientListForPasswordGenerationCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
                default:
                    try
                    {
                        ServiceResponse ServiceResponseObj = new ServiceResponse();
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        {
                            ServiceResponseObj = new BLL.AddOnUtility.ClientPasswordGenerationBLL(ModuleHelper.Schema).GetClientListForPasswordGeneration(FromClientID, FiledDate, AllocatedDate, CliSidArray);
                        }
                        else
                        {
                            ServiceResponseObj = this.GetClientListForPasswordGeneration(FromClientID, FiledDate, AllocatedDate, CliSidArray);
                        }
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GetClientListForPasswordGenerationCompleted != null))
                            {
                                GetClientListForPasswordGenerationCompletedEventArgs args = new GetClientListForPasswordGenerationCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.GetClientListForPasswordGenerationCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GetClientListForPasswordGenerationCompleted != null))
                            {
                                GetClientListForPasswordGenerationCompletedEventArgs args = new GetClientListForPasswordGenerationCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.GetClientListForPasswordGenerationCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
            }
        }
        
        public System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.ImportCashBankFileResponse> ImportCashBankFileAsync(string p_FileName, BelmeRa.AddOnUtilityRef.BulkJVImportParam importParam) {
            return base.Channel.ImportCashBankFileAsync(p_FileName, importParam);
        }
        
        public void ImportCashBankFileAsync(string p_FileName, BelmeRa.Model.AddOnUtility.BulkJVImportParam importParam, object userState) {
            ModuleHelper.LogMessgae(new {p_FileName, importParam}, "ImportCashBankFile", "AddOnUtility", ModuleHelper.CurrentUser, ModuleHelper.ClientApplicationName);

            switch (ModuleHelper.SCApplicationType)
            {
                case 1:
                    try
                    {
                        ServiceResponse ServiceResponseObj = new ServiceResponse();
                        ServiceResponseObj = new BLL.AddOnUtility.BulkJVImportBLL(ModuleHelper.Schema).ImportCashBankFile(p_FileName, importParam);
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.ImportCashBankFileCompleted != null))
                            {
                                ImportCashBankFileCompletedEventArgs args = new ImportCashBankFileCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.ImportCashBankFileCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.ImportCashBankFileCompleted != null))
                            {
                                ImportCashBankFileCompletedEventArgs args = new ImportCashBankFileCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.ImportCashBankFileCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
                default:
                    try
                    {
                        ServiceResponse ServiceResponseObj = new ServiceResponse();
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        {
                            ServiceResponseObj = new BLL.AddOnUtility.BulkJVImportBLL(ModuleHelper.Schema).ImportCashBankFile(p_FileName, importParam);
                        }
                        else
                        {
                            ServiceResponseObj = this.ImportCashBankFile(p_FileName, importParam);
                        }
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.ImportCashBankFileCompleted != null))
                            {
                                ImportCashBankFileCompletedEventArgs args = new ImportCashBankFileCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.ImportCashBankFileCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.ImportCashBankFileCompleted != null))
                            {
                                ImportCashBankFileCompletedEventArgs args = new ImportCashBankFileCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.ImportCashBankFileCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
            }
        }
        
        public System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.GetChangeExeDateResponse> GetChangeExeDateAsync(int ObjectType, string Number, string Prefix, string Suffix) {
            return base.Channel.GetChangeExeDateAsync(ObjectType, Number, Prefix, Suffix);
        }
        
        public void GetChangeExeDateAsync(int ObjectType, string Number, string Prefix, string Suffix, object userState) {
            ModuleHelper.LogMessgae(new {ObjectType, Number, Prefix, Suffix}, "GetChangeExeDate", "AddOnUtility", ModuleHelper.CurrentUser, ModuleHelper.ClientApplicationName);

            switch (ModuleHelper.SCApplicationType)
            {
                case 1:
                    try
                    {
                        ServiceResponse ServiceResponseObj = new ServiceResponse();
                        ServiceResponseObj = new BLL.AddOnUtility.ChangeExecutionDateBLL(ModuleHelper.Schema).getChangeExeDate(ObjectType, Number, Prefix, Suffix);
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GetChangeExeDateCompleted != null))
                            {
                                GetChangeExeDateCompletedEventArgs args = new GetChangeExeDateCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.GetChangeExeDateCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GetChangeExeDateCompleted != null))
                            {
                                GetChangeExeDateCompletedEventArgs args = new GetChangeExeDateCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.GetChangeExeDateCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
                default:
                    try
                    {
                        ServiceResponse ServiceResponseObj = new ServiceResponse();
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        {
                            ServiceResponseObj = new BLL.AddOnUtility.ChangeExecutionDateBLL(ModuleHelper.Schema).getChangeExeDate(ObjectType, Number, Prefix, Suffix);
                        }
                        else
                        {
                            ServiceResponseObj = this.GetChangeExeDate(ObjectType, Number, Prefix, Suffix);
                        }
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GetChangeExeDateCompleted != null))
                            {
                                GetChangeExeDateCompletedEventArgs args = new GetChangeExeDateCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.GetChangeExeDateCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.GetChangeExeDateCompleted != null))
                            {
                                GetChangeExeDateCompletedEventArgs args = new GetChangeExeDateCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.GetChangeExeDateCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
            }
        }
        
        public System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.SaveResetSignatureDetailsResponse> SaveResetSignatureDetailsAsync(int ObjectType, string Number, string Prefix, string Suffix, string Narration, string SignatureImage) {
            return base.Channel.SaveResetSignatureDetailsAsync(ObjectType, Number, Prefix, Suffix, Narration, SignatureImage);
        }
        
        public void SaveResetSignatureDetailsAsync(int ObjectType, string Number, string Prefix, string Suffix, string Narration, string SignatureImage, object userState) {
            ModuleHelper.LogMessgae(new {ObjectType, Number, Prefix, Suffix, Narration, SignatureImage}, "SaveResetSignatureDetails", "AddOnUtility", ModuleHelper.CurrentUser, ModuleHelper.ClientApplicationName);

            switch (ModuleHelper.SCApplicationType)
            {
                case 1:
                    try
                    {
                        string ServiceResponseObj = null;
                        ServiceResponseObj = new BLL.AddOnUtility.ReImportSignatureBLL(ModuleHelper.Schema).SaveResetSignatureDetails(ObjectType, Number, Prefix, Suffix, Narration, SignatureImage);
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.SaveResetSignatureDetailsCompleted != null))
                            {
                                SaveResetSignatureDetailsCompletedEventArgs args = new SaveResetSignatureDetailsCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.SaveResetSignatureDetailsCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.SaveResetSignatureDetailsCompleted != null))
                            {
                                SaveResetSignatureDetailsCompletedEventArgs args = new SaveResetSignatureDetailsCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.SaveResetSignatureDetailsCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;

                default:
                    try
                    {
                        string ServiceResponseObj = null;
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        {
                            ServiceResponseObj = new BLL.AddOnUtility.ReImportSignatureBLL(ModuleHelper.Schema).SaveResetSignatureDetails(ObjectType, Number, Prefix, Suffix, Narration, SignatureImage);
                        }
                        else
                        {
                            ServiceResponseObj = this.SaveResetSignatureDetails(ObjectType, Number, Prefix, Suffix, Narration, SignatureImage);
                        }
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.SaveResetSignatureDetailsCompleted != null))
                            {
                                SaveResetSignatureDetailsCompletedEventArgs args = new SaveResetSignatureDetailsCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.SaveResetSignatureDetailsCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.SaveResetSignatureDetailsCompleted != null))
                            {
                                SaveResetSignatureDetailsCompletedEventArgs args = new SaveResetSignatureDetailsCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.SaveResetSignatureDetailsCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
            }
        
        }
        
        public System.Threading.Tasks.Task<BelmeRa.AddOnUtilityRef.SaveCashBankDeleteResponse> SaveCashBankDeleteAsync(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam request, string p_CancelMsg) {
            return base.Channel.SaveCashBankDeleteAsync(request, p_CancelMsg);
        }
        
        public void SaveCashBankDeleteAsync(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam request, string p_CancelMsg, object userState) {
            ModuleHelper.LogMessgae(new {request, p_CancelMsg}, "SaveCashBankDelete", "AddOnUtility", ModuleHelper.CurrentUser, ModuleHelper.ClientApplicationName);

            switch (ModuleHelper.SCApplicationType)
            {
                case 1:
                    try
                    {
                        string ServiceResponseObj = null;
                        ServiceResponseObj = new BLL.AddOnUtility.BulkJVDeleteBLL(ModuleHelper.Schema).SaveCashBankDelete(request, p_CancelMsg);
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.SaveCashBankDeleteCompleted != null))
                            {
                                SaveCashBankDeleteCompletedEventArgs args = new SaveCashBankDeleteCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.SaveCashBankDeleteCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.SaveCashBankDeleteCompleted != null))
                            {
                                SaveCashBankDeleteCompletedEventArgs args = new SaveCashBankDeleteCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.SaveCashBankDeleteCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
                default:
                    try
                    {
                        string ServiceResponseObj = null;
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        {
                            ServiceResponseObj = new BLL.AddOnUtility.BulkJVDeleteBLL(ModuleHelper.Schema).SaveCashBankDelete(request, p_CancelMsg);
                        }
                        else
                        {
                            ServiceResponseObj = this.SaveCashBankDelete(request, p_CancelMsg);
                        }
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.SaveCashBankDeleteCompleted != null))
                            {
                                SaveCashBankDeleteCompletedEventArgs args = new SaveCashBankDeleteCompletedEventArgs(new object[] { ServiceResponseObj }, null, false, userState);
                                this.SaveCashBankDeleteCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    catch (Exception ex)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if ((this.SaveCashBankDeleteCompleted != null))
                            {
                                SaveCashBankDeleteCompletedEventArgs args = new SaveCashBankDeleteCompletedEventArgs(new object[] { null }, ex, false, userState);
                                this.SaveCashBankDeleteCompleted(this, args);
                            }
                        }), new object[] { });
                    }
                    break;
            }
        }

    }
}
