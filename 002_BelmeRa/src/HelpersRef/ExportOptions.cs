namespace BelmeRa.HelpersRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/System.Runtime.Serialization", Name="ExportOptions")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.SearchType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ExceptionType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.HelpListParamSC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.Authentication.UserSC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.Masters.Client.UCCPARAMSC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.FaultDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ServiceResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.Masters.Client.UCCPARAMSC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.Utilities.SMSSendLogReportSC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.Masters.BankMasterSC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.HelpersRef.MemberInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.Authentication.UserSC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.List<BelmeRa.Model.Masters.BankMasterSC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.HelpersRef.Type))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.List<BelmeRa.HelpersRef.Type>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.Helpers.SmtpSetting))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.Helpers.ReportSettingSC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.HelpList.AutoLDImportInstructionsSC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.Reports.ReportBaseSC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.List<BelmeRa.Model.Reports.SelectedClientSC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.Utilities.SMSTypeSC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.Utilities.SendsmsParamSC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.Reports.SelectedClientSC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.Reports.ReportOutputType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.List<BelmeRa.Model.HelpList.AutoLDImportInstructionsSC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.List<BelmeRa.Model.Reports.SelectedRTASC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.Reports.SelectedRTASC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.HelpList.AutoLDImportInstructionsSC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.List<BelmeRa.Model.ComboBoxData>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.Masters.BankMasterSC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ComboBoxData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ServiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.ComboBoxData>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.WindowType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.UserType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.DigitalSignatureFileType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.Helpers.ReportSettingSC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.ExcelOptionSC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ExcelOptionSC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.Utilities.SMSSendLogReportSC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.Reports.SelectedRTASC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.CompanySC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ReportListType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.Reports.SelectedClientSC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.Helpers.SmtpSetting>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.CompanySC>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.Model.ModelBase<BelmeRa.Model.Utilities.SMSTypeSC>))]
    public class ExportOptions : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object DataContractSurrogateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<BelmeRa.HelpersRef.Type> KnownTypesField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        public object DataContractSurrogate {
            get {
                return this.DataContractSurrogateField;
            }
            set {
                if ((object.ReferenceEquals(this.DataContractSurrogateField, value) != true)) {
                    this.DataContractSurrogateField = value;
                    this.RaisePropertyChanged("DataContractSurrogate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<BelmeRa.HelpersRef.Type> KnownTypes {
            get {
                return this.KnownTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.KnownTypesField, value) != true)) {
                    this.KnownTypesField = value;
                    this.RaisePropertyChanged("KnownTypes");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do {
                    handler = this.propertyChanged;
                    comparand = handler;
                    handler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(comparand, value)));
                }
                while ((object)((System.ComponentModel.PropertyChangedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, comparand))) != comparand);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do {
                    handler = this.propertyChanged;
                    comparand = handler;
                    handler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(comparand, value)));
                }
                while ((object)((System.ComponentModel.PropertyChangedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, comparand))) != comparand);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
