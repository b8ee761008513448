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
                        var reference = new BLL.Masters.PromotersStockBLL(UserSC);
                        output = reference.SavePromotersStock(param, requestid);
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { output = masterClient.SavePromotersStock(param, requestid); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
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
                        var reference = new BLL.Masters.ExternalPledgeeMasterBLL(UserSC);
                        output = reference.GetExternalPledgeeMaster();
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient objPromotersStock = ServiceFactory.GetMastersSrvClient();
                        try { output = objPromotersStock.GetExternalPledgeeMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(objPromotersStock); }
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
                        var reference = new BLL.Masters.ExternalPledgeeMasterBLL(UserSC);
                        output = reference.SaveExternalPledgeeMaster(param, requestid);
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { output = masterClient.SaveExternalPledgeeMaster(requestid, param); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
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
                        var reference = new BLL.Masters.ExternalPledgeeMasterBLL(UserSC);
                        output = reference.GetDPNameList(dpId);
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { output = masterClient.GetDPNameList (dpId); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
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
                        var reference = new BLL.Masters.ExternalPledgorMasterBLL(UserSC);
                        output = reference.GetExternalPledgorMaster();
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { output = masterClient.GetExternalPledgorMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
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
                        var reference = new BLL.Masters.ExternalPledgorMasterBLL(UserSC);
                        output = reference.SaveExternalPledgorMaster(param, requestid);
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { output = masterClient.SaveExternalPledgorMaster(requestid, param); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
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
                        var reference = new BLL.Masters.ExternalPledgorMasterBLL(UserSC);
                        output = reference.GetPledgorDPNameList(dpId);
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { output = masterClient.GetPledgorDPNameList(dpId); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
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
                        var reference = new BLL.Masters.RejectionMasterBLL(UserSC);
                        output = reference.GetRejectionMaster();
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { output = masterClient.GetRejectionMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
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
                        var reference = new BLL.Masters.RejectionMasterBLL(UserSC);
                        output = reference.SaveRejectionMaster(param, requestid);
                    }
                    else
                    {
                        BelmeRa.MastersRef.MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { output = masterClient.SaveRejectionMaster(param, requestid); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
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
