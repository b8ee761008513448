namespace BelmeRa.MastersRef {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://DistSrv/ServiceLib")]
    public partial class ServiceLogger : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string clientExcepField;
        
        private int errorCodeField;
        
        private string errorMsgField;
        
        private bool failedField;
        
        private string methodNameField;
        
        private string reqParamField;
        
        private string serviceNameField;
        
        /// <remarks/>
        public string ClientExcep {
            get {
                return this.clientExcepField;
            }
            set {
                this.clientExcepField = value;
                this.RaisePropertyChanged("ClientExcep");
            }
        }
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
        
        /// <remarks/>
        public string ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
                this.RaisePropertyChanged("ErrorMsg");
            }
        }
        
        /// <remarks/>
        public bool Failed {
            get {
                return this.failedField;
            }
            set {
                this.failedField = value;
                this.RaisePropertyChanged("Failed");
            }
        }
        
        /// <remarks/>
        public string MethodName {
            get {
                return this.methodNameField;
            }
            set {
                this.methodNameField = value;
                this.RaisePropertyChanged("MethodName");
            }
        }
        
        /// <remarks/>
        public string ReqParam {
            get {
                return this.reqParamField;
            }
            set {
                this.reqParamField = value;
                this.RaisePropertyChanged("ReqParam");
            }
        }
        
        /// <remarks/>
        public string ServiceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
                this.RaisePropertyChanged("ServiceName");
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://DistSrv/ServiceLib")]
    public partial class ServiceResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object bodyField;
        
        private ServiceLogger loggerField;
        
        private string serverTimeField;
        
        private int totalRecordField;
        
        /// <remarks/>
        public object Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
        
        /// <remarks/>
        public ServiceLogger Logger {
            get {
                return this.loggerField;
            }
            set {
                this.loggerField = value;
                this.RaisePropertyChanged("Logger");
            }
        }
        
        /// <remarks/>
        public string ServerTime {
            get {
                return this.serverTimeField;
            }
            set {
                this.serverTimeField = value;
                this.RaisePropertyChanged("ServerTime");
            }
        }
        
        /// <remarks/>
        public int TotalRecord {
            get {
                return this.totalRecordField;
            }
            set {
                this.totalRecordField = value;
                this.RaisePropertyChanged("TotalRecord");
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace BelmeRa.MastersRef {


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://RenmeVex/Models/Masters")]
    public partial class PromotersStockParam : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> assetTypeIdField;
        
        private bool branchApprovalCompletedField;
        
        private bool deleteRecordField;
        
        private double eligibilityField;
        
        private string equityHolderField;
        
        private System.Nullable<int> lotField;
        
        private System.Nullable<int> physicalFolioLockinField;
        
        private System.Nullable<int> physicalLockinDaysField;
        
        private double preDefineHairCutField;
        
        private System.Nullable<int> primaryField;
        
        private System.Nullable<double> quantityField;
        
        private System.Nullable<int> rawEligibilityField;
        
        private System.Nullable<int> stockLockInDaysField;
        
        private string stockNameField;
        
        private System.Nullable<int> rmsStatus_Id_HOField;

        private System.Nullable<int> clientAssetStatus_IdField;
        
        /// <remarks/>
        public System.Nullable<int> AssetTypeId {
            get {
                return this.assetTypeIdField;
            }
            set {
                this.assetTypeIdField = value;
                this.RaisePropertyChanged("AssetTypeId");
            }
        }
        
        /// <remarks/>
        public bool BranchApprovalCompleted {
            get {
                return this.branchApprovalCompletedField;
            }
            set {
                this.branchApprovalCompletedField = value;
                this.RaisePropertyChanged("BranchApprovalCompleted");
            }
        }
        
        /// <remarks/>
        public bool DeleteRecord {
            get {
                return this.deleteRecordField;
            }
            set {
                this.deleteRecordField = value;
                this.RaisePropertyChanged("DeleteRecord");
            }
        }
        
        /// <remarks/>
        public double Eligibility {
            get {
                return this.eligibilityField;
            }
            set {
                this.eligibilityField = value;
                this.RaisePropertyChanged("Eligibility");
            }
        }
        
        public string EquityHolder {
            get {
                return this.equityHolderField;
            }
            set {
                this.equityHolderField = value;
                this.RaisePropertyChanged("EquityHolder");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> Lot {
            get {
                return this.lotField;
            }
            set {
                this.lotField = value;
                this.RaisePropertyChanged("Lot");
            }
        }
        
        public System.Nullable<int> PhysicalFolioLockin {
            get {
                return this.physicalFolioLockinField;
            }
            set {
                this.physicalFolioLockinField = value;
                this.RaisePropertyChanged("PhysicalFolioLockin");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> PhysicalLockinDays {
            get {
                return this.physicalLockinDaysField;
            }
            set {
                this.physicalLockinDaysField = value;
                this.RaisePropertyChanged("PhysicalLockinDays");
            }
        }
        
        /// <remarks/>
        public double PreDefineHairCut {
            get {
                return this.preDefineHairCutField;
            }
            set {
                this.preDefineHairCutField = value;
                this.RaisePropertyChanged("PreDefineHairCut");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> Primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("Primary");
            }
        }
        
        /// <remarks/>
        public System.Nullable<double> Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> RawEligibility {
            get {
                return this.rawEligibilityField;
            }
            set {
                this.rawEligibilityField = value;
                this.RaisePropertyChanged("RawEligibility");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> StockLockInDays {
            get {
                return this.stockLockInDaysField;
            }
            set {
                this.stockLockInDaysField = value;
                this.RaisePropertyChanged("StockLockInDays");
            }
        }
        
        /// <remarks/>
        public string StockName {
            get {
                return this.stockNameField;
            }
            set {
                this.stockNameField = value;
                this.RaisePropertyChanged("StockName");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> RmsStatus_Id_HO {
            get {
                return this.rmsStatus_Id_HOField;
            }
            set {
                this.rmsStatus_Id_HOField = value;
                this.RaisePropertyChanged("RmsStatus_Id_HO");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> ClientAssetStatus_Id {
            get {
                return this.clientAssetStatus_IdField;
            }
            set {
                this.clientAssetStatus_IdField = value;
                this.RaisePropertyChanged("ClientAssetStatus_Id");
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://RenmeVex/Models/Masters")]
    public partial class ExternalPledgeeMasterSC : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime branchApprovalDateField;
        
        private bool branchApprovalField;
        
        private System.Nullable<bool> curr_soleField;
        
        private string curr_sole_HolderField;
        
        private System.Nullable<System.DateTime> dateofBirthField;
        
        private string dpIDField;
        
        private System.Nullable<long> mobileField;
        
        private string nameField;
        
        private string panField;
        
        private string pledgeeAcNoField;
        
        private System.Nullable<bool> prev_soleField;
        
        private string prev_sole_HolderField;
        
        private string relationshipField;
        
        private System.Nullable<int> securityProceedTypeField;
        
        private string titleField;
        
        private string holderDP_IDField;
        
        private System.Nullable<int> holderDP_ThroughTypeField;
        
        private System.Nullable<bool> ut_SoleField;
        
        private string ut_SoleHolderField;
        
        private System.Nullable<bool> u1_SoleField;
        
        private string u1_sole_HolderField;
        
        private System.Nullable<bool> u2_SoleField;
        
        private string u2_sole_HolderField;
        
        private System.Nullable<bool> u3_SoleField;
        
        private string u3_sole_HolderField;
        
        private bool deleteField;
        
        /// <remarks/>
        public System.DateTime BranchApprovalDate {
            get {
                return this.branchApprovalDateField;
            }
            set {
                this.branchApprovalDateField = value;
                this.RaisePropertyChanged("BranchApprovalDate");
            }
        }
        
        /// <remarks/>
        public bool BranchApproval {
            get {
                return this.branchApprovalField;
            }
            set {
                this.branchApprovalField = value;
                this.RaisePropertyChanged("BranchApproval");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> Curr_sole {
            get {
                return this.curr_soleField;
            }
            set {
                this.curr_soleField = value;
                this.RaisePropertyChanged("Curr_sole");
            }
        }
        
        /// <remarks/>
        public string Curr_sole_Holder {
            get {
                return this.curr_sole_HolderField;
            }
            set {
                this.curr_sole_HolderField = value;
                this.RaisePropertyChanged("Curr_sole_Holder");
            }
        }
        
        /// <remarks/>
        public System.Nullable<System.DateTime> DateofBirth {
            get {
                return this.dateofBirthField;
            }
            set {
                this.dateofBirthField = value;
                this.RaisePropertyChanged("DateofBirth");
            }
        }
        
        /// <remarks/>
        public string DpID {
            get {
                return this.dpIDField;
            }
            set {
                this.dpIDField = value;
                this.RaisePropertyChanged("DpID");
            }
        }
        
        /// <remarks/>
        public System.Nullable<long> Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
                this.RaisePropertyChanged("Mobile");
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        public string PAN {
            get {
                return this.panField;
            }
            set {
                this.panField = value;
                this.RaisePropertyChanged("PAN");
            }
        }
        
        /// <remarks/>
        public string PledgeeAcNo {
            get {
                return this.pledgeeAcNoField;
            }
            set {
                this.pledgeeAcNoField = value;
                this.RaisePropertyChanged("PledgeeAcNo");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> Prev_sole {
            get {
                return this.prev_soleField;
            }
            set {
                this.prev_soleField = value;
                this.RaisePropertyChanged("Prev_sole");
            }
        }
        
        /// <remarks/>
        public string Prev_sole_Holder {
            get {
                return this.prev_sole_HolderField;
            }
            set {
                this.prev_sole_HolderField = value;
                this.RaisePropertyChanged("Prev_sole_Holder");
            }
        }
        
        /// <remarks/>
        public string Relationship {
            get {
                return this.relationshipField;
            }
            set {
                this.relationshipField = value;
                this.RaisePropertyChanged("Relationship");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> SecurityProceedType {
            get {
                return this.securityProceedTypeField;
            }
            set {
                this.securityProceedTypeField = value;
                this.RaisePropertyChanged("SecurityProceedType");
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        /// <remarks/>
        public string HolderDP_ID {
            get {
                return this.holderDP_IDField;
            }
            set {
                this.holderDP_IDField = value;
                this.RaisePropertyChanged("HolderDP_ID");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> HolderDP_ThroughType {
            get {
                return this.holderDP_ThroughTypeField;
            }
            set {
                this.holderDP_ThroughTypeField = value;
                this.RaisePropertyChanged("HolderDP_ThroughType");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> UT_Sole {
            get {
                return this.ut_SoleField;
            }
            set {
                this.ut_SoleField = value;
                this.RaisePropertyChanged("UT_Sole");
            }
        }
        
        /// <remarks/>
        public string UT_SoleHolder {
            get {
                return this.ut_SoleHolderField;
            }
            set {
                this.ut_SoleHolderField = value;
                this.RaisePropertyChanged("UT_SoleHolder");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> U1_Sole {
            get {
                return this.u1_SoleField;
            }
            set {
                this.u1_SoleField = value;
                this.RaisePropertyChanged("U1_Sole");
            }
        }
        
        /// <remarks/>
        public string U1_sole_Holder {
            get {
                return this.u1_sole_HolderField;
            }
            set {
                this.u1_sole_HolderField = value;
                this.RaisePropertyChanged("U1_sole_Holder");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> U2_Sole {
            get {
                return this.u2_SoleField;
            }
            set {
                this.u2_SoleField = value;
                this.RaisePropertyChanged("U2_Sole");
            }
        }
        
        /// <remarks/>
        public string U2_sole_Holder {
            get {
                return this.u2_sole_HolderField;
            }
            set {
                this.u2_sole_HolderField = value;
                this.RaisePropertyChanged("U2_sole_Holder");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> U3_Sole {
            get {
                return this.u3_SoleField;
            }
            set {
                this.u3_SoleField = value;
                this.RaisePropertyChanged("U3_Sole");
            }
        }
        
        /// <remarks/>
        public string U3_sole_Holder {
            get {
                return this.u3_sole_HolderField;
            }
            set {
                this.u3_sole_HolderField = value;
                this.RaisePropertyChanged("U3_sole_Holder");
            }
        }
        
        /// <remarks/>
        public bool Delete {
            get {
                return this.deleteField;
            }
            set {
                this.deleteField = value;
                this.RaisePropertyChanged("Delete");
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://RenmeVex/Models/Masters")]
    public partial class ExternalPledgorMasterSC : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime branchApprovalDateField;
        
        private bool branchApprovalField;
        
        private System.Nullable<bool> curr_soleField;
        
        private string curr_sole_HolderField;
        
        private System.Nullable<System.DateTime> dateofBirthField;
        
        private string dpIDField;
        
        private System.Nullable<long> mobileField;
        
        private string nameField;
        
        private string panField;
        
        private string pledgeeAcNoField;
        
        private System.Nullable<bool> prev_soleField;
        
        private string prev_sole_HolderField;
        
        private string relationshipField;
        
        private System.Nullable<int> securityProceedTypeField;
        
        private string titleField;
        
        private string holderDP_IDField;
        
        private System.Nullable<int> holderDP_ThroughTypeField;
        
        private System.Nullable<bool> ut_SoleField;
        
        private string ut_SoleHolderField;
        
        private System.Nullable<bool> u1_SoleField;
        
        private string u1_sole_HolderField;
        
        private System.Nullable<bool> u2_SoleField;
        
        private string u2_sole_HolderField;
        
        private System.Nullable<bool> u3_SoleField;
        
        private string u3_sole_HolderField;
        
        private bool deleteField;
        
        /// <remarks/>
        public System.DateTime BranchApprovalDate {
            get {
                return this.branchApprovalDateField;
            }
            set {
                this.branchApprovalDateField = value;
                this.RaisePropertyChanged("BranchApprovalDate");
            }
        }
        
        /// <remarks/>
        public bool BranchApproval {
            get {
                return this.branchApprovalField;
            }
            set {
                this.branchApprovalField = value;
                this.RaisePropertyChanged("BranchApproval");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> Curr_sole {
            get {
                return this.curr_soleField;
            }
            set {
                this.curr_soleField = value;
                this.RaisePropertyChanged("Curr_sole");
            }
        }
        
        /// <remarks/>
        public string Curr_sole_Holder {
            get {
                return this.curr_sole_HolderField;
            }
            set {
                this.curr_sole_HolderField = value;
                this.RaisePropertyChanged("Curr_sole_Holder");
            }
        }
        
        /// <remarks/>
        public System.Nullable<System.DateTime> DateofBirth {
            get {
                return this.dateofBirthField;
            }
            set {
                this.dateofBirthField = value;
                this.RaisePropertyChanged("DateofBirth");
            }
        }
        
        /// <remarks/>
        public string DpID {
            get {
                return this.dpIDField;
            }
            set {
                this.dpIDField = value;
                this.RaisePropertyChanged("DpID");
            }
        }
        
        /// <remarks/>
        public System.Nullable<long> Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
                this.RaisePropertyChanged("Mobile");
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        public string PAN {
            get {
                return this.panField;
            }
            set {
                this.panField = value;
                this.RaisePropertyChanged("PAN");
            }
        }
        
        /// <remarks/>
        public string PledgeeAcNo {
            get {
                return this.pledgeeAcNoField;
            }
            set {
                this.pledgeeAcNoField = value;
                this.RaisePropertyChanged("PledgeeAcNo");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> Prev_sole {
            get {
                return this.prev_soleField;
            }
            set {
                this.prev_soleField = value;
                this.RaisePropertyChanged("Prev_sole");
            }
        }
        
        /// <remarks/>
        public string Prev_sole_Holder {
            get {
                return this.prev_sole_HolderField;
            }
            set {
                this.prev_sole_HolderField = value;
                this.RaisePropertyChanged("Prev_sole_Holder");
            }
        }
        
        /// <remarks/>
        public string Relationship {
            get {
                return this.relationshipField;
            }
            set {
                this.relationshipField = value;
                this.RaisePropertyChanged("Relationship");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> SecurityProceedType {
            get {
                return this.securityProceedTypeField;
            }
            set {
                this.securityProceedTypeField = value;
                this.RaisePropertyChanged("SecurityProceedType");
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        /// <remarks/>
        public string HolderDP_ID {
            get {
                return this.holderDP_IDField;
            }
            set {
                this.holderDP_IDField = value;
                this.RaisePropertyChanged("HolderDP_ID");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> HolderDP_ThroughType {
            get {
                return this.holderDP_ThroughTypeField;
            }
            set {
                this.holderDP_ThroughTypeField = value;
                this.RaisePropertyChanged("HolderDP_ThroughType");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> UT_Sole {
            get {
                return this.ut_SoleField;
            }
            set {
                this.ut_SoleField = value;
                this.RaisePropertyChanged("UT_Sole");
            }
        }
        
        /// <remarks/>
        public string UT_SoleHolder {
            get {
                return this.ut_SoleHolderField;
            }
            set {
                this.ut_SoleHolderField = value;
                this.RaisePropertyChanged("UT_SoleHolder");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> U1_Sole {
            get {
                return this.u1_SoleField;
            }
            set {
                this.u1_SoleField = value;
                this.RaisePropertyChanged("U1_Sole");
            }
        }
        
        /// <remarks/>
        public string U1_sole_Holder {
            get {
                return this.u1_sole_HolderField;
            }
            set {
                this.u1_sole_HolderField = value;
                this.RaisePropertyChanged("U1_sole_Holder");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> U2_Sole {
            get {
                return this.u2_SoleField;
            }
            set {
                this.u2_SoleField = value;
                this.RaisePropertyChanged("U2_Sole");
            }
        }
        
        /// <remarks/>
        public string U2_sole_Holder {
            get {
                return this.u2_sole_HolderField;
            }
            set {
                this.u2_sole_HolderField = value;
                this.RaisePropertyChanged("U2_sole_Holder");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> U3_Sole {
            get {
                return this.u3_SoleField;
            }
            set {
                this.u3_SoleField = value;
                this.RaisePropertyChanged("U3_Sole");
            }
        }
        
        /// <remarks/>
        public string U3_sole_Holder {
            get {
                return this.u3_sole_HolderField;
            }
            set {
                this.u3_sole_HolderField = value;
                this.RaisePropertyChanged("U3_sole_Holder");
            }
        }
        
        /// <remarks/>
        public bool Delete {
            get {
                return this.deleteField;
            }
            set {
                this.deleteField = value;
                this.RaisePropertyChanged("Delete");
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://RenmeVex/Models/Masters")]
    public partial class RejectionMasterSC : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<System.DateTime> branchApprovalDateField;
        
        private System.Nullable<bool> branchApprovalField;
        
        private string commentsField;
        
        private string rejectionCodeField;
        
        private System.Nullable<bool> deleteField;

        private System.Nullable<bool> utField;

        private System.Nullable<bool> u1RMSField;

        private System.Nullable<bool> u2RMSField;

        private System.Nullable<bool> u3RMSField;

        private System.Nullable<bool> curr_soleRMSField;

        private System.Nullable<bool> prev_soleRMSField;

        /// <remarks/>
        public System.Nullable<System.DateTime> BranchApprovalDate {
            get {
                return this.branchApprovalDateField;
            }
            set {
                this.branchApprovalDateField = value;
                this.RaisePropertyChanged("BranchApprovalDate");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> BranchApproval {
            get {
                return this.branchApprovalField;
            }
            set {
                this.branchApprovalField = value;
                this.RaisePropertyChanged("BranchApproval");
            }
        }
        
        /// <remarks/>
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        /// <remarks/>
        public string RejectionCode {
            get {
                return this.rejectionCodeField;
            }
            set {
                this.rejectionCodeField = value;
                this.RaisePropertyChanged("RejectionCode");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> Delete {
            get {
                return this.deleteField;
            }
            set {
                this.deleteField = value;
                this.RaisePropertyChanged("Delete");
            }
        }

        /// <remarks/>
        public System.Nullable<bool> UT_RMS {
            get {
                return this.utField;
            }
            set {
                this.utField = value;
                this.RaisePropertyChanged("UT_RMS");
            }
        }

        /// <remarks/>
        public System.Nullable<bool> U1_RMS {
            get {
                return this.u1RMSField;
            }
            set {
                this.u1RMSField = value;
                this.RaisePropertyChanged("U1_RMS");
            }
        }

        /// <remarks/>
        public System.Nullable<bool> U2_RMS {
            get {
                return this.u2RMSField;
            }
            set {
                this.u2RMSField = value;
                this.RaisePropertyChanged("U2_RMS");
            }
        }

        /// <remarks/>
        public System.Nullable<bool> U3_RMS {
            get {
                return this.u3RMSField;
            }
            set {
                this.u3RMSField = value;
                this.RaisePropertyChanged("U3_RMS");
            }
        }

        /// <remarks/>
        public System.Nullable<bool> Curr_sole_RMS
        {
            get
            {
                return this.curr_soleRMSField;
            }
            set
            {
                this.curr_soleRMSField = value;
                this.RaisePropertyChanged("Curr_sole_RMS");
            }
        }

        /// <remarks/>
        public System.Nullable<bool> Prev_sole_RMS
        {
            get
            {
                return this.prev_soleRMSField;
            }
            set
            {
                this.prev_soleRMSField = value;
                this.RaisePropertyChanged("Prev_sole_RMS");
            }
        }

        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace BelmeRa.MastersRef {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://RenmeVex/Models/Masters")]
    public partial class ByteDataEncrypted : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string algorithmField;
        
        private byte[] key64Field;
        
        /// <remarks/>
        public string Algorithm {
            get {
                return this.algorithmField;
            }
            set {
                this.algorithmField = value;
                this.RaisePropertyChanged("Algorithm");
            }
        }
        
        /// <remarks/>
        public byte[] Key64 {
            get {
                return this.key64Field;
            }
            set {
                this.key64Field = value;
                this.RaisePropertyChanged("Key64");
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://RenmeVex/Models/Masters")]
    public partial class RejectionMasterParam : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<bool> branchApprovedField;
        
        private string codeField;
        
        private string commentsField;
        
        private bool deleteRecordField;
        
        /// <remarks/>
        public System.Nullable<bool> BranchApproved {
            get {
                return this.branchApprovedField;
            }
            set {
                this.branchApprovedField = value;
                this.RaisePropertyChanged("BranchApproved");
            }
        }
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        /// <remarks/>
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        /// <remarks/>
        public bool DeleteRecord {
            get {
                return this.deleteRecordField;
            }
            set {
                this.deleteRecordField = value;
                this.RaisePropertyChanged("DeleteRecord");
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace BelmeRa.MastersRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MastersRef.MastersSrv", CallbackContract=typeof(BelmeRa.MastersRef.MastersSrvCallback))]
    public partial interface MastersSrv {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(Action="http://RenmeVex/Services/Masters/MastersSrv/SavePromotersStock", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/SavePromotersStockResponse")]
        string SavePromotersStock(BelmeRa.Model.Masters.PromotersStockParam param, string requestid);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(Action="http://RenmeVex/Services/Masters/MastersSrv/GetPromotersStock", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/GetPromotersStockResponse")]
        string GetPromotersStock();
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RenmeVex/Services/Masters/MastersSrv/SavePromotersStock", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/SavePromotersStockResponse")]
        System.IAsyncResult BeginSavePromotersStock(BelmeRa.Model.Masters.PromotersStockParam param, string requestid, System.AsyncCallback callback, object asyncState);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        string EndSavePromotersStock(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MastersRef.MastersSrv", CallbackContract=typeof(BelmeRa.MastersRef.MastersSrvCallback))]
    public interface MastersSrvChannel : BelmeRa.MastersRef.MastersSrv, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SavePromotersStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SavePromotersStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

namespace BelmeRa.MastersRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MastersRef.MastersSrv", CallbackContract=typeof(BelmeRa.MastersRef.MastersSrvCallback))]
    public interface MastersSrv1 {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(Action="http://RenmeVex/Services/Masters/MastersSrv/GetExternalPledgeeMaster", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/GetExternalPledgeeMasterResponse")]
        BelmeRa.Model.ServiceResponse GetExternalPledgeeMaster();
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(Action="http://RenmeVex/Services/Masters/MastersSrv/SaveExternalPledgeeMaster", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/SaveExternalPledgeeMasterResponse")]
        string SaveExternalPledgeeMaster(string requestid, BelmeRa.Model.Masters.ExternalPledgeeMasterSC param);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(Action="http://RenmeVex/Services/Masters/MastersSrv/GetDPNameList", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/GetDPNameListResponse")]
        string GetDPNameList(string dpId);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RenmeVex/Services/Masters/MastersSrv/GetExternalPledgeeMaster", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/GetExternalPledgeeMasterResponse")]
        System.IAsyncResult BeginGetExternalPledgeeMaster(System.AsyncCallback callback, object asyncState);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        BelmeRa.Model.ServiceResponse EndGetExternalPledgeeMaster(System.IAsyncResult result);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RenmeVex/Services/Masters/MastersSrv/SaveExternalPledgeeMaster", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/SaveExternalPledgeeMasterResponse")]
        System.IAsyncResult BeginSaveExternalPledgeeMaster(string requestid, BelmeRa.Model.Masters.ExternalPledgeeMasterSC param, System.AsyncCallback callback, object asyncState);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        string EndSaveExternalPledgeeMaster(System.IAsyncResult result);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RenmeVex/Services/Masters/MastersSrv/GetDPNameList", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/GetDPNameListResponse")]
        System.IAsyncResult BeginGetDPNameList(string dpId, System.AsyncCallback callback, object asyncState);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        string EndGetDPNameList(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MastersRef.MastersSrv", CallbackContract=typeof(BelmeRa.MastersRef.MastersSrvCallback))]
    public interface MastersSrvChannel1 : BelmeRa.MastersRef.MastersSrv1, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetExternalPledgeeMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetExternalPledgeeMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveExternalPledgeeMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveExternalPledgeeMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDPNameListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDPNameListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

namespace BelmeRa.MastersRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MastersRef.MastersSrv", CallbackContract=typeof(BelmeRa.MastersRef.MastersSrvCallback))]
    public interface MastersSrv2 {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(Action="http://RenmeVex/Services/Masters/MastersSrv/GetExternalPledgorMaster", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/GetExternalPledgorMasterResponse")]
        BelmeRa.Model.ServiceResponse GetExternalPledgorMaster();
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(Action="http://RenmeVex/Services/Masters/MastersSrv/SaveExternalPledgorMaster", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/SaveExternalPledgorMasterResponse")]
        string SaveExternalPledgorMaster(string requestid, BelmeRa.Model.Masters.ExternalPledgorMasterSC param);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RenmeVex/Services/Masters/MastersSrv/GetExternalPledgorMaster", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/GetExternalPledgorMasterResponse")]
        System.IAsyncResult BeginGetExternalPledgorMaster(System.AsyncCallback callback, object asyncState);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        BelmeRa.Model.ServiceResponse EndGetExternalPledgorMaster(System.IAsyncResult result);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RenmeVex/Services/Masters/MastersSrv/SaveExternalPledgorMaster", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/SaveExternalPledgorMasterResponse")]
        System.IAsyncResult BeginSaveExternalPledgorMaster(string requestid, BelmeRa.Model.Masters.ExternalPledgorMasterSC param, System.AsyncCallback callback, object asyncState);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        string EndSaveExternalPledgorMaster(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MastersRef.MastersSrv", CallbackContract=typeof(BelmeRa.MastersRef.MastersSrvCallback))]
    public interface MastersSrvChannel2 : BelmeRa.MastersRef.MastersSrv2, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetExternalPledgorMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetExternalPledgorMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveExternalPledgorMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveExternalPledgorMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

namespace BelmeRa.MastersRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MastersRef.MastersSrv", CallbackContract=typeof(BelmeRa.MastersRef.MastersSrvCallback))]
    public interface MastersSrv3 {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(Action="http://RenmeVex/Services/Masters/MastersSrv/GetRejectionMaster", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/GetRejectionMasterResponse")]
        BelmeRa.Model.ServiceResponse GetRejectionMaster();
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(Action="http://RenmeVex/Services/Masters/MastersSrv/SaveRejectionMaster", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/SaveRejectionMasterResponse")]
        string SaveRejectionMaster(BelmeRa.Model.Masters.RejectionMasterSC param, string requestid);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RenmeVex/Services/Masters/MastersSrv/GetRejectionMaster", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/GetRejectionMasterResponse")]
        System.IAsyncResult BeginGetRejectionMaster(System.AsyncCallback callback, object asyncState);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        BelmeRa.Model.ServiceResponse EndGetRejectionMaster(System.IAsyncResult result);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RenmeVex/Services/Masters/MastersSrv/SaveRejectionMaster", ReplyAction="http://RenmeVex/Services/Masters/MastersSrv/SaveRejectionMasterResponse")]
        System.IAsyncResult BeginSaveRejectionMaster(BelmeRa.Model.Masters.RejectionMasterSC param, string requestid, System.AsyncCallback callback, object asyncState);
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        string EndSaveRejectionMaster(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MastersRef.MastersSrv", CallbackContract=typeof(BelmeRa.MastersRef.MastersSrvCallback))]
    public interface MastersSrvChannel3 : BelmeRa.MastersRef.MastersSrv3, System.ServiceModel.IClientChannel {
    }
    
    
}

namespace BelmeRa.MastersRef {
    using System;
    using System.Windows;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface MastersSrvCallback {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface MastersSrvCallback1 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface MastersSrvCallback2 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface MastersSrvCallback3 {
    }
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        public void SavePromotersStock(BelmeRa.Model.Masters.PromotersStockParam param, string requestid, object userState)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                Exception exception = null;
                var output = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        var reference = new BLL.Masters.PromotersStockBLL(_user);
                        output = reference.SavePromotersStock(param, requestid);
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        output = masterClient.SavePromotersStock(param, requestid);
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.SavePromotersStockCompleted != null)
                        this.SavePromotersStockCompleted(this, new SavePromotersStockCompletedEventArgs(
                            new Object[] { output }, exception, false, userState));
                    exception = null;
                }));
            });
        }

        #region MasterPledgeeRelated
        public void GetExternalPledgeeMasterr (object userState)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                Exception exception = null;
                BelmeRa.Model.ServiceResponse output = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        var reference = new BLL.Masters.ExternalPledgeeMasterBLL(_user);
                        output = reference.GetExternalPledgeeMaster();
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient objPromotersStock = ServiceFactory.GetMastersSrvClient();
                        output = objPromotersStock.GetExternalPledgeeMaster();
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetExternalPledgeeMasterCompleted != null)
                        this.GetExternalPledgeeMasterCompleted(this, new GetExternalPledgeeMasterCompletedEventArgs(
                            new Object[] { output }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        public void SaveExternalPledgeeMaster( BelmeRa.Model.Masters.ExternalPledgeeMasterSC param, string requestid, object userState)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                Exception exception = null;
                var output = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        var reference = new BLL.Masters.ExternalPledgeeMasterBLL(_user);
                        output = reference.SaveExternalPledgeeMaster(param, requestid);
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        output = masterClient.SaveExternalPledgeeMaster(requestid, param);
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.SaveExternalPledgeeMasterCompleted != null)
                        this.SaveExternalPledgeeMasterCompleted(this, new SaveExternalPledgeeMasterCompletedEventArgs(
                            new Object[] { output }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        public void GetDPNameList(string dpId, object userState)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                Exception exception = null;
                var output = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        var reference = new BLL.Masters.ExternalPledgeeMasterBLL(_user);
                        output = reference.GetDPNameList(dpId);
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        output = masterClient.GetDPNameList (dpId);
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetDPNameListCompleted != null)
                        this.GetDPNameListCompleted(this, new GetDPNameListCompletedEventArgs(
                            new Object[] { output }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        #endregion
        #region MasterPledgorRelated

        public void GetExternalPledgorMasterr(object userState)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                Exception exception = null;
                BelmeRa.Model.ServiceResponse output = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        var reference = new BLL.Masters.ExternalPledgorMasterBLL(_user);
                        output = reference.GetExternalPledgorMaster();
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        output = masterClient.GetExternalPledgorMaster();
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetExternalPledgorMasterCompleted != null)
                        this.GetExternalPledgorMasterCompleted(this, new GetExternalPledgorMasterCompletedEventArgs(
                            new Object[] { output }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        public void SaveExternalPledgorMaster( BelmeRa.Model.Masters.ExternalPledgorMasterSC param, string requestid, object userState)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                Exception exception = null;
                var output = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        var reference = new BLL.Masters.ExternalPledgorMasterBLL(_user);
                        output = reference.SaveExternalPledgorMaster(param, requestid);
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        output = masterClient.SaveExternalPledgorMaster(requestid, param);
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.SaveExternalPledgorMasterCompleted != null)
                        this.SaveExternalPledgorMasterCompleted(this, new SaveExternalPledgorMasterCompletedEventArgs(
                            new Object[] { output }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        public void GetPledgorDPNameList(string dpId, object userState)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                Exception exception = null;
                string output = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        var reference = new BLL.Masters.ExternalPledgorMasterBLL(_user);
                        output = reference.GetPledgorDPNameList(dpId);
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        output = masterClient.GetPledgorDPNameList(dpId);                       
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetPledgorDPNameListCompleted != null)
                        this.GetPledgorDPNameListCompleted(this, new GetPledgorDPNameListCompletedEventArgs(
                            new Object[] { output }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        #endregion
        #region RejectionMasterRelated
        public void GetRejectionMasterr(object userState)
        {

            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                Exception exception = null;
                BelmeRa.Model.ServiceResponse output = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        var reference = new BLL.Masters.RejectionMasterBLL(_user);
                        output = reference.GetRejectionMaster();
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        output = masterClient.GetRejectionMaster();                       
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetRejectionMasterCompleted != null)
                        this.GetRejectionMasterCompleted(this, new GetRejectionMasterCompletedEventArgs(
                            new Object[] { output }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        public void SaveRejectionMaster( BelmeRa.Model.Masters.RejectionMasterSC param, string requestid, object userState)
        {

            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                Exception exception = null;
                var output = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        var reference = new BLL.Masters.RejectionMasterBLL(_user);
                        output = reference.SaveRejectionMaster(param, requestid);
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        output = masterClient.SaveRejectionMaster(param, requestid);                        
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.SaveRejectionMasterCompleted != null)
                        this.SaveRejectionMasterCompleted(this, new SaveRejectionMasterCompletedEventArgs(
                            new Object[] { output }, exception, false, userState));
                    exception = null;
                }));
            });
        }

        #endregion
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public delegate void GetExternalPledgeeMasterCompletedEventHandler(object sender, GetExternalPledgeeMasterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public delegate void SaveExternalPledgeeMasterCompletedEventHandler(object sender, SaveExternalPledgeeMasterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public delegate void GetDPNameListCompletedEventHandler(object sender, GetDPNameListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public delegate void GetExternalPledgorMasterCompletedEventHandler(object sender, GetExternalPledgorMasterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public delegate void SaveExternalPledgorMasterCompletedEventHandler(object sender, SaveExternalPledgorMasterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public delegate void GetRejectionMasterCompletedEventHandler(object sender, GetRejectionMasterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public delegate void SaveRejectionMasterCompletedEventHandler(object sender, SaveRejectionMasterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public delegate void SavePromotersStockCompletedEventHandler(object sender, SavePromotersStockCompletedEventArgs e);
}
