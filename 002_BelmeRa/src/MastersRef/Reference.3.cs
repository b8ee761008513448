namespace BelmeRa.MastersRef {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CaseFlagMasterSC", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model.Masters")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BelmeRa.MastersRef.BonafiedFlagMasterSC))]
    public partial class CaseFlagMasterSC : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> CaseFlagIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaseFlagNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaseFlagDescriptionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<byte> CaseFlagId {
            get {
                return this.CaseFlagIdField;
            }
            set {
                this.CaseFlagIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CaseFlagName {
            get {
                return this.CaseFlagNameField;
            }
            set {
                this.CaseFlagNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CaseFlagDescription {
            get {
                return this.CaseFlagDescriptionField;
            }
            set {
                this.CaseFlagDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AMCDescriptionMasterSC", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model.Masters")]
    public partial class AMCDescriptionMasterSC : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AMCDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string constitutionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AMCDescription {
            get {
                return this.AMCDescriptionField;
            }
            set {
                this.AMCDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string constitution {
            get {
                return this.constitutionField;
            }
            set {
                this.constitutionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BonafiedFlagMasterSC", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model.Masters")]
    public partial class BonafiedFlagMasterSC : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte BonafiedFlagIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BonafiedFlagNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BonafiedFlagDescriptionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public byte BonafiedFlagId {
            get {
                return this.BonafiedFlagIdField;
            }
            set {
                this.BonafiedFlagIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BonafiedFlagName {
            get {
                return this.BonafiedFlagNameField;
            }
            set {
                this.BonafiedFlagNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BonafiedFlagDescription {
            get {
                return this.BonafiedFlagDescriptionField;
            }
            set {
                this.BonafiedFlagDescriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BOClosureBalanceMasterSC", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model.Masters")]
    public partial class BOClosureBalanceMasterSC : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte BOBalanceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BOClosureBalanceNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BOClosureBalanceDescriptionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public byte BOBalanceID {
            get {
                return this.BOBalanceIDField;
            }
            set {
                this.BOBalanceIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BOClosureBalanceName {
            get {
                return this.BOClosureBalanceNameField;
            }
            set {
                this.BOClosureBalanceNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BOClosureBalanceDescription {
            get {
                return this.BOClosureBalanceDescriptionField;
            }
            set {
                this.BOClosureBalanceDescriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BOClosureTypeMasterSC", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model.Masters")]
    public partial class BOClosureTypeMasterSC : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte BOClosureTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BOClosureTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BOClosureTypeDescriptionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public byte BOClosureTypeId {
            get {
                return this.BOClosureTypeIdField;
            }
            set {
                this.BOClosureTypeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BOClosureTypeName {
            get {
                return this.BOClosureTypeNameField;
            }
            set {
                this.BOClosureTypeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BOClosureTypeDescription {
            get {
                return this.BOClosureTypeDescriptionField;
            }
            set {
                this.BOClosureTypeDescriptionField = value;
            }
        }
    }
}
