namespace BelmeRa.MastersRef {
    using System;
    using System.Threading;
    using System.Windows;
    
    
    /// <summary>
    /// These operations use XmlSerializerFormat, so XmlSerializer reads and writes the SC types
    /// here, not the data contract serializer. It works from public members and ignores
    /// DataContract and DataMember attributes. The XmlInclude entries make CaseFlagMasterSC and
    /// BonafiedFlagMasterSC known to it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(CaseFlagMasterSC))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(BonafiedFlagMasterSC))]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="MastersRef.MastersSrv")]
    public partial interface MastersSrv {

        // CODEGEN: Generating message contract since the wrapper name (saveCaseFlagMasterRequest) of message saveCaseFlagMasterRequest does not match the default value (saveCaseFlagMaster)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/saveCaseFlagMaster", ReplyAction="http://tempuri.org/MastersSrv/saveCaseFlagMasterResponse")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveCaseFlagMasterResponse saveCaseFlagMaster(saveCaseFlagMasterRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCaseFlagMasterRequest) of message getCaseFlagMasterRequest does not match the default value (getCaseFlagMaster)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/getCaseFlagMaster", ReplyAction="http://tempuri.org/MastersSrv/getCaseFlagMasterResponse")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCaseFlagMasterResponse getCaseFlagMaster(getCaseFlagMasterRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getAMCDescriptionMasterRequest) of message getAMCDescriptionMasterRequest does not match the default value (getAMCDesriptionMaster)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/getAMCDesriptionMaster", ReplyAction="http://tempuri.org/MastersSrv/getAMCDesriptionMasterResponse")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAMCDescriptionMasterResponse getAMCDesriptionMaster(getAMCDescriptionMasterRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (saveAMCDescriptionMasterRequest) of message saveAMCDescriptionMasterRequest does not match the default value (saveAMCDescriptionMasterSC)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/saveAMCDescriptionMasterSC", ReplyAction="http://tempuri.org/MastersSrv/saveAMCDescriptionMasterSCResponse")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveAMCDescriptionMasterResponse saveAMCDescriptionMasterSC(saveAMCDescriptionMasterRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (saveBonafiedFlagMasterRequest) of message saveBonafiedFlagMasterRequest does not match the default value (saveBonafiedFlagMaster)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/saveBonafiedFlagMaster", ReplyAction="http://tempuri.org/MastersSrv/saveBonafiedFlagMasterResponse")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveBonafiedFlagMasterResponse saveBonafiedFlagMaster(saveBonafiedFlagMasterRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getBonafiedFlagMasterRequest) of message getBonafiedFlagMasterRequest does not match the default value (getBonafiedFlagMaster)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/getBonafiedFlagMaster", ReplyAction="http://tempuri.org/MastersSrv/getBonafiedFlagMasterResponse")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBonafiedFlagMasterResponse getBonafiedFlagMaster(getBonafiedFlagMasterRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (saveBOClosureBalanceMasterRequest) of message saveBOClosureBalanceMasterRequest does not match the default value (saveBOClosureBalanceMaster)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/saveBOClosureBalanceMaster", ReplyAction="http://tempuri.org/MastersSrv/saveBOClosureBalanceMasterResponse")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveBOClosureBalanceMasterResponse saveBOClosureBalanceMaster(saveBOClosureBalanceMasterRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getBOClosureBalanceMasterRequest) of message getBOClosureBalanceMasterRequest does not match the default value (getBOClosureBalanceMaster)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/getBOClosureBalanceMaster", ReplyAction="http://tempuri.org/MastersSrv/getBOClosureBalanceMasterResponse")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBOClosureBalanceMasterResponse getBOClosureBalanceMaster(getBOClosureBalanceMasterRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getBOClosureTypeMasterRequest) of message getBOClosureTypeMasterRequest does not match the default value (getBOClosureTypeMaster)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/getBOClosureTypeMaster", ReplyAction="http://tempuri.org/MastersSrv/getBOClosureTypeMasterResponse")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBOClosureTypeMasterResponse getBOClosureTypeMaster(getBOClosureTypeMasterRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (saveBOClosureTypeMasterRequest) of message saveBOClosureTypeMasterRequest does not match the default value (saveBOClosureTypeMaster)
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/saveBOClosureTypeMaster", ReplyAction="http://tempuri.org/MastersSrv/saveBOClosureTypeMasterResponse")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveBOClosureTypeMasterResponse saveBOClosureTypeMaster(saveBOClosureTypeMasterRequest request);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="saveCaseFlagMaster", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class saveCaseFlagMasterRequest {
        
        /// <summary>
        /// Form Unqualified writes this child element without a namespace, even though the wrapper
        /// is in tempuri.org. The XmlElement attribute gives no name, so the element takes the
        /// field name CaseFlagMaster, and renaming the field changes what goes on the wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="saveCaseFlagMaster", Namespace="http://tempuri.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BelmeRa.MastersRef.CaseFlagMasterSC CaseFlagMaster;
        
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the message when
        /// deserializing.
        /// </summary>
        public saveCaseFlagMasterRequest() {
        }
        
        /// <summary>
        /// When the argument is null, XmlSerializer leaves the element out of the body instead of
        /// sending it as nil.
        /// </summary>
        public saveCaseFlagMasterRequest(BelmeRa.MastersRef.CaseFlagMasterSC CaseFlagMaster) {
            this.CaseFlagMaster = CaseFlagMaster;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="saveCaseFlagMasterResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class saveCaseFlagMasterResponse {
        
        /// <summary>
        /// The result element name is fixed by the XmlElement attribute as
        /// saveCaseFlagMasterResult. Renaming the field does not change the wire name, but changing
        /// the string does.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="saveCaseFlagMasterResponse", Namespace="http://tempuri.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("saveCaseFlagMasterResult", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BelmeRa.MastersRef.ServiceResponse saveCaseFlagMasterResult;
        
        public saveCaseFlagMasterResponse() {
        }
        
        public saveCaseFlagMasterResponse(BelmeRa.MastersRef.ServiceResponse saveCaseFlagMasterResult) {
            this.saveCaseFlagMasterResult = saveCaseFlagMasterResult;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCaseFlagMaster", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getCaseFlagMasterRequest {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getCaseFlagMasterResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getCaseFlagMasterResponse {
        
        /// <summary>
        /// The result element name is fixed by the attribute, and the element is unqualified, so it
        /// must match the service's reply exactly.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="getCaseFlagMasterResponse", Namespace="http://tempuri.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("getCaseFlagMasterResult", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BelmeRa.MastersRef.ServiceResponse getCaseFlagMasterResult;
        
        public getCaseFlagMasterResponse() {
        }
        
        public getCaseFlagMasterResponse(BelmeRa.MastersRef.ServiceResponse getCaseFlagMasterResult) {
            this.getCaseFlagMasterResult = getCaseFlagMasterResult;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getAMCDescriptionMaster", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getAMCDescriptionMasterRequest {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getAMCDescriptionMasterResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getAMCDescriptionMasterResponse {
        
        /// <summary>
        /// XmlSerializer matches elements by exact name, so these names must stay spelled as they
        /// stand, including "Desription", even though the wrapper name above is spelled
        /// differently.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="getAMCDesriptionMasterResponse", Namespace="http://tempuri.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("getAMCDesriptionMasterResult", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BelmeRa.MastersRef.ServiceResponse getAMCDesriptionMasterResult;
        
        public getAMCDescriptionMasterResponse() {
        }
        
        public getAMCDescriptionMasterResponse(BelmeRa.MastersRef.ServiceResponse getAMCDesriptionMasterResult) {
            this.getAMCDesriptionMasterResult = getAMCDesriptionMasterResult;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="saveAMCDescriptionMasterSC", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class saveAMCDescriptionMasterRequest {
        
        /// <summary>
        /// As with the case flag request, the element takes the field name AMCDescriptionMaster,
        /// not the body member name. Renaming this field changes the wire format.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="saveAMCDescriptionMasterSC", Namespace="http://tempuri.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BelmeRa.MastersRef.AMCDescriptionMasterSC AMCDescriptionMaster;
        
        public saveAMCDescriptionMasterRequest() {
        }
        
        public saveAMCDescriptionMasterRequest(BelmeRa.MastersRef.AMCDescriptionMasterSC AMCDescriptionMaster) {
            this.AMCDescriptionMaster = AMCDescriptionMaster;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="saveAMCDescriptionMasterSCResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class saveAMCDescriptionMasterResponse {
        
        /// <summary>
        /// The result element is fixed as saveAMCDescriptionMasterSCResult and is unqualified.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="saveAMCDescriptionMasterSCResponse", Namespace="http://tempuri.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("saveAMCDescriptionMasterSCResult", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BelmeRa.MastersRef.ServiceResponse saveAMCDescriptionMasterSCResult;
        
        public saveAMCDescriptionMasterResponse() {
        }
        
        public saveAMCDescriptionMasterResponse(BelmeRa.MastersRef.ServiceResponse saveAMCDescriptionMasterSCResult) {
            this.saveAMCDescriptionMasterSCResult = saveAMCDescriptionMasterSCResult;
        }
    }
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Delegates to the overload below with a null userState, so handlers receive null there.
        /// </summary>
        public void GetCaseFlagMasterAsync() {
            this.GetCaseFlagMasterAsync(null);
        }

        public void GetCaseFlagMasterAsync(object userState = null) {
            // Work is queued only while the application has a dispatcher. When it is null nothing
            // runs and no Completed event is ever raised, so a caller waiting on the event would
            // wait indefinitely. Otherwise the call returns at once and the fetch runs on a
            // thread-pool thread.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    // Branch logins always go to the remote service, whatever the cloud flag says.
                    // Outside a branch login the cloud flag chooses between the remote service and
                    // the local business layer. Only non-branch, non-cloud sessions reach the
                    // database through this.connectionInfo.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            // Remote calls use the client from ServiceFactory. They never pass
                            // through this ClientBase channel or the MastersSrv operations
                            // declared above.
                            retVal = ServiceFactory.GetMastersSrvClient().GetCaseFlagMaster();
                        }
                        else
                        {
                            // A new CategoryMasterBLL is built for each call, so no state carries
                            // over between calls. The login flags are read on the worker thread
                            // when the work runs, not when the call is made.
                            retVal = new BLL.Masters.CategoryMasterBLL(this.connectionInfo).GetCaseFlagMaster();
                        }
                    }
                    else
                    {
                        retVal = ServiceFactory.GetMastersSrvClient().GetCaseFlagMaster();
                    }
                }
                catch (Exception e)
                {
                    // Any failure is caught and handed to the handler rather than thrown, since
                    // nothing on the thread pool could observe it. retVal stays null whenever exc
                    // is set.
                    exc = e;
                }
                // Completion is marshalled to the UI thread so handlers may touch controls.
                // BeginInvoke only queues the callback and does not wait. It is posted on success
                // and on failure alike.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    // The subscriber check runs on the UI thread when the callback runs. A handler
                    // attached after the call but before completion still receives the result.
                    // With no handler, the result is dropped.
                    if ((this.GetCaseFlagMasterCompleted != null))
                    {
                        // retVal is passed as the only item of the results array. userState comes
                        // back unchanged, which lets a caller with several calls in flight tell
                        // them apart, since completions may arrive in any order.
                        this.GetCaseFlagMasterCompleted(this, new GetCaseFlagMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                    // This runs only after every handler has returned. The event args already hold
                    // the exception, so clearing the local does not hide it from handlers.
                    exc = null;
                }), new object[0]);
            }));
        }

        /// <summary>
        /// Delegates with a null userState. The object is not validated here, and a null one is
        /// passed through to whichever target is chosen.
        /// </summary>
        public void SaveCaseFlagMasterAsync(BelmeRa.Model.Masters.CaseFlagMasterSC caseflagmaster) {
            this.SaveCaseFlagMasterAsync(caseflagmaster, null);
        }

        /// <summary>
        /// The SC object is captured by reference and read later on the worker thread, not copied
        /// here. Changes the caller makes to it before the work runs end up in what is saved.
        /// </summary>
        public void SaveCaseFlagMasterAsync(BelmeRa.Model.Masters.CaseFlagMasterSC caseflagmaster, object userState = null) {
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            retVal = ServiceFactory.GetMastersSrvClient().SaveCaseFlagMaster(caseflagmaster);
                        }
                        else
                        {
                            retVal = new BLL.Masters.CategoryMasterBLL(this.connectionInfo).SaveCaseFlagMaster(caseflagmaster);
                        }
                    }
                    else
                    {
                        retVal = ServiceFactory.GetMastersSrvClient().SaveCaseFlagMaster(caseflagmaster);
                    }
                }
                catch (Exception e)
                {
                    exc = e;
                }
                // Completion is posted to the UI thread whether the save succeeded or failed.
                // Handlers must check the exception before using the result.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.SaveCaseFlagMasterCompleted != null))
                    {
                        this.SaveCaseFlagMasterCompleted(this, new SaveCaseFlagMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                }), new object[0]);
            }));
        }
        
        public void GetAMCDescriptionMasterAsync() {
            this.GetAMCDescriptionMasterAsync(null);
        }

        public void GetAMCDescriptionMasterAsync(object userState = null) {
            // Same dispatcher rule and routing as GetCaseFlagMasterAsync: branch or cloud sessions
            // use the remote service, and all other sessions use the local business layer.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            // The remote method is GetAMCDesriptionMaster and the local one is
                            // GetAMCDescriptionMaster. Each name must match its own target.
                            retVal = ServiceFactory.GetMastersSrvClient().GetAMCDesriptionMaster();
                        }
                        else
                        {
                            retVal = new BLL.Masters.CategoryMasterBLL(this.connectionInfo).GetAMCDescriptionMaster();
                        }
                    }
                    else
                    {
                        retVal = ServiceFactory.GetMastersSrvClient().GetAMCDesriptionMaster();
                    }
                }
                catch (Exception e)
                {
                    exc = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.GetAMCDescriptionMasterCompleted != null))
                    {
                        this.GetAMCDescriptionMasterCompleted(this, new GetAMCDescriptionMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                    exc = null;
                }), new object[0]);
            }));
        }
        
        public void SaveAMCDescriptionMasterAsync(BelmeRa.Model.Masters.AMCDescriptionMasterSC caseflagmaster) {
            this.SaveAMCDescriptionMasterAsync(caseflagmaster, null);
        }

        public void SaveAMCDescriptionMasterAsync(BelmeRa.Model.Masters.AMCDescriptionMasterSC caseflagmaster, object userState = null) {
            // The AMC description object is read on the worker thread when the save runs, so the
            // caller should not change it until the completion event arrives.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            retVal = ServiceFactory.GetMastersSrvClient().SaveAMCDescriptionMasterSC(caseflagmaster);
                        }
                        else
                        {
                            retVal = new BLL.Masters.CategoryMasterBLL(this.connectionInfo).SaveAMCDescriptionMaster(caseflagmaster);
                        }
                    }
                    else
                    {
                        retVal = ServiceFactory.GetMastersSrvClient().SaveAMCDescriptionMasterSC(caseflagmaster);
                    }
                }
                catch (Exception e)
                {
                    exc = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.SaveAMCDescriptionMasterCompleted != null))
                    {
                        this.SaveAMCDescriptionMasterCompleted(this, new SaveAMCDescriptionMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                }), new object[0]);
            }));
        }
        
        public void GetBonafiedFlagMasterAsync() {
            this.GetBonafiedFlagMasterAsync(null);
        }

        public void GetBonafiedFlagMasterAsync(object userState = null) {
            // Same routing as the other fetches. Only non-branch, non-cloud sessions use
            // CategoryMasterBLL.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            retVal = ServiceFactory.GetMastersSrvClient().GetBonafiedFlagMaster();
                        }
                        else
                        {
                            retVal = new BLL.Masters.CategoryMasterBLL(this.connectionInfo).GetBonafiedFlagMaster();
                        }
                    }
                    else
                    {
                        retVal = ServiceFactory.GetMastersSrvClient().GetBonafiedFlagMaster();
                    }
                }
                catch (Exception e)
                {
                    exc = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.GetBonafiedFlagMasterCompleted != null))
                    {
                        this.GetBonafiedFlagMasterCompleted(this, new GetBonafiedFlagMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                    exc = null;
                }), new object[0]);
            }));
        }
        
        public void SaveBonafiedFlagMasterAsync(BelmeRa.Model.Masters.BonafiedFlagMasterSC bonafiedFlagMasterSC) {
            this.SaveBonafiedFlagMasterAsync(bonafiedFlagMasterSC, null);
        }

        public void SaveBonafiedFlagMasterAsync(BelmeRa.Model.Masters.BonafiedFlagMasterSC bonafiedFlagMasterSC, object userState = null) {
            // The bona fide flag object is read later on the worker thread, not at the call. A
            // null dispatcher means nothing is saved and no event is raised.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            retVal = ServiceFactory.GetMastersSrvClient().SaveBonafiedFlagMaster(bonafiedFlagMasterSC);
                        }
                        else
                        {
                            retVal = new BLL.Masters.CategoryMasterBLL(this.connectionInfo).SaveBonafiedFlagMaster(bonafiedFlagMasterSC);
                        }
                    }
                    else
                    {
                        retVal = ServiceFactory.GetMastersSrvClient().SaveBonafiedFlagMaster(bonafiedFlagMasterSC);
                    }
                }
                catch (Exception e)
                {
                    exc = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.SaveBonafiedFlagMasterCompleted != null))
                    {
                        this.SaveBonafiedFlagMasterCompleted(this, new SaveBonafiedFlagMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                }), new object[0]);
            }));
        }
        
        public void GetBOClosureBalanceMasterAsync() {
            this.GetBOClosureBalanceMasterAsync(null);
        }

        public void GetBOClosureBalanceMasterAsync(object userState = null) {
            // Same pattern: background fetch, failure captured into the event args, completion
            // raised on the UI thread.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            retVal = ServiceFactory.GetMastersSrvClient().GetBOClosureBalanceMaster();
                        }
                        else
                        {
                            retVal = new BLL.Masters.CategoryMasterBLL(this.connectionInfo).GetBOClosureBalanceMaster();
                        }
                    }
                    else
                    {
                        retVal = ServiceFactory.GetMastersSrvClient().GetBOClosureBalanceMaster();
                    }
                }
                catch (Exception e)
                {
                    exc = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.GetBOClosureBalanceMasterCompleted != null))
                    {
                        this.GetBOClosureBalanceMasterCompleted(this, new GetBOClosureBalanceMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                    exc = null;
                }), new object[0]);
            }));
        }
        
        public void SaveBOClosureBalanceMasterAsync(BelmeRa.Model.Masters.BOClosureBalanceMasterSC bOClosureBalanceSC) {
            this.SaveBOClosureBalanceMasterAsync(bOClosureBalanceSC, null);
        }

        public void SaveBOClosureBalanceMasterAsync(BelmeRa.Model.Masters.BOClosureBalanceMasterSC bOClosureBalanceSC, object userState = null) {
            // The closure balance object is read on the worker thread when the save runs. Routing
            // follows the branch and cloud flags as in the other methods.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            retVal = ServiceFactory.GetMastersSrvClient().SaveBOClosureBalanceMaster(bOClosureBalanceSC);
                        }
                        else
                        {
                            retVal = new BLL.Masters.CategoryMasterBLL(this.connectionInfo).SaveBOClosureBalanceMaster(bOClosureBalanceSC);
                        }
                    }
                    else
                    {
                        retVal = ServiceFactory.GetMastersSrvClient().SaveBOClosureBalanceMaster(bOClosureBalanceSC);
                    }
                }
                catch (Exception e)
                {
                    exc = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.SaveBOClosureBalanceMasterCompleted != null))
                    {
                        this.SaveBOClosureBalanceMasterCompleted(this, new SaveBOClosureBalanceMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                }), new object[0]);
            }));
        }
        
        public void GetBOClosureTypeMasterAsync() {
            this.GetBOClosureTypeMasterAsync(null);
        }

        public void GetBOClosureTypeMasterAsync(object userState = null) {
            // Same pattern as the other fetches. With no subscriber at completion time, the
            // fetched list is dropped.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            retVal = ServiceFactory.GetMastersSrvClient().GetBOClosureTypeMaster();
                        }
                        else
                        {
                            retVal = new BLL.Masters.CategoryMasterBLL(this.connectionInfo).GetBOClosureTypeMaster();
                        }
                    }
                    else
                    {
                        retVal = ServiceFactory.GetMastersSrvClient().GetBOClosureTypeMaster();
                    }
                }
                catch (Exception e)
                {
                    exc = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.GetBOClosureTypeMasterCompleted != null))
                    {
                        this.GetBOClosureTypeMasterCompleted(this, new GetBOClosureTypeMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                    exc = null;
                }), new object[0]);
            }));
        }
        
        public void SaveBOClosureTypeMasterAsync(BelmeRa.Model.Masters.BOClosureTypeMasterSC bOClosureBalanceSC) {
            this.SaveBOClosureTypeMasterAsync(bOClosureBalanceSC, null);
        }

        public void SaveBOClosureTypeMasterAsync(BelmeRa.Model.Masters.BOClosureTypeMasterSC bOClosureBalanceSC, object userState = null) {
            // Same routing and capture rules as the other saves. Calls made back to back run
            // independently, so their completions may arrive in either order.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            retVal = ServiceFactory.GetMastersSrvClient().SaveBOClosureTypeMaster(bOClosureBalanceSC);
                        }
                        else
                        {
                            retVal = new BLL.Masters.CategoryMasterBLL(this.connectionInfo).SaveBOClosureTypeMaster(bOClosureBalanceSC);
                        }
                    }
                    else
                    {
                        retVal = ServiceFactory.GetMastersSrvClient().SaveBOClosureTypeMaster(bOClosureBalanceSC);
                    }
                }
                catch (Exception e)
                {
                    exc = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.SaveBOClosureTypeMasterCompleted != null))
                    {
                        this.SaveBOClosureTypeMasterCompleted(this, new SaveBOClosureTypeMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                }), new object[0]);
            }));
        }
    }
}
