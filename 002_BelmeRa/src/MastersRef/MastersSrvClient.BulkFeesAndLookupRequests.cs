namespace BelmeRa.MastersRef {
    
    
    /// <remarks/>
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        private sealed partial class PrintAutoDISClientCompletion
        {
            /// <summary>
            /// Reports through the client's printAutoDISClientCompletedHandler with Result, Error
            /// and the request's userState. Cancelled is always false. With no handler attached,
            /// the result is dropped without notice.
            /// </summary>
            public void RaiseCompleted()
            {
                if ((this.Request.client.printAutoDISClientCompletedHandler != null))
                {
                    this.Request.client.printAutoDISClientCompletedHandler.Invoke(( object)(this.Request.client), new PrintAutoDISClientCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Request.userState));
                }
            }
        }

        /// <summary>
        /// Holds the arguments and caller token for one GetBulkFeesCodeData call. Execute makes the
        /// call synchronously on whatever thread invokes it, then posts the completion to the UI
        /// dispatcher.
        /// </summary>
        private sealed class GetBulkFeesCodeDataRequest
        {
            public BelmeRa.MastersRef.MastersSrvClient Client;

            public int Firmnumber;

            public string Option;

            public object UserState;

            /// <summary>
            /// Blocks until the call returns. A failure of the call is stored in callback.Error
            /// instead of escaping Execute, so the handler always receives exactly one completion.
            /// </summary>
            public void Execute()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetBulkFeesCodeDataCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetBulkFeesCodeDataCallback();
                callback.Owner = this;

                callback.Result = null;
                callback.Error = null;
                try
                {
                    // This single condition matches the nested checks elsewhere. The service is
                    // used for a branch login or a cloud database. Otherwise the BLL runs
                    // in-process with Client.UserSC.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase){
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        // The proxy is closed in finally, so it is released even when the call
                        // throws. The exception then reaches the catch below.
                        try { callback.Result = svcClient.GetBulkFeesCodeData(Firmnumber, Option); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }else{
                        callback.Result = new BLL.Masters.BulkModFeesCodeBLL(Client.UserSC).GetBulkFeesCodeData(Firmnumber, Option);
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                // BeginInvoke only queues RaiseCompleted on the UI thread and returns. The empty
                // array fills the params argument because the Action takes no arguments.
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher
                .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Carries Result or Error from Execute over to the UI thread. Owner supplies the client,
        /// whose handler field is raised, and the userState.
        /// </summary>
        private sealed class GetBulkFeesCodeDataCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.GetBulkFeesCodeDataRequest Owner;

            /// <summary>
            /// Runs on the UI thread. If no handler is attached, the result and any error are
            /// dropped.
            /// </summary>
            public void RaiseCompleted()
            {
                if ((this.Owner.Client.getBulkFeesCodeDataCompletedHandler != null))
                {
                    this.Owner.Client.getBulkFeesCodeDataCompletedHandler.Invoke(( object)(this.Owner.Client),  new GetBulkFeesCodeDataCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.UserState));
                }
            }
        }

        /// <summary>
        /// Holds the arguments and caller token for one SaveBulkModFeesCode call. The routing,
        /// error capture and dispatcher posting are the same as in GetBulkFeesCodeDataRequest.
        /// </summary>
        private sealed class SaveBulkModFeesCodeRequest
        {
            public BelmeRa.MastersRef.MastersSrvClient Client;

            public BelmeRa.Model.Masters.BulkModFeesCodeSC BulkModFeesCode;

            public object UserState;

            public void Execute()
            {
                BelmeRa.MastersRef.MastersSrvClient.SaveBulkModFeesCodeCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.SaveBulkModFeesCodeCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase){
                      BelmeRa.MastersRef.MastersSrvClient svcClient  =  BelmeRa.ServiceFactory.GetMastersSrvClient();
                     try { callback.Result = svcClient.SaveBulkModFeesCode( BulkModFeesCode); }
                     finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }else{
                     // In-process save through BulkModFeesCodeBLL, built with the client's UserSC.
                     callback.Result = new BLL.Masters.BulkModFeesCodeBLL(Client.UserSC).SaveBulkModFeesCode( BulkModFeesCode);
                }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class SaveBulkModFeesCodeCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.SaveBulkModFeesCodeRequest Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.Client.saveBulkModFeesCodeCompletedHandler != null))
                {
                    this.Owner.Client.saveBulkModFeesCodeCompletedHandler( ( object)(this.Owner.Client),  new SaveBulkModFeesCodeCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.UserState));
                }
                // Error is cleared only after the handler has run. The event args already hold the
                // exception, so handlers still see it.
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one GetBulkModFeesDateforSave call. It takes the same BulkModFeesCodeSC argument
        /// as the save request and follows the same routing.
        /// </summary>
        private sealed class GetBulkModFeesDateforSaveRequest
        {
            public BelmeRa.MastersRef.MastersSrvClient Client;

            public BelmeRa.Model.Masters.BulkModFeesCodeSC BulkModFeesCode;

            public object UserState;

            public void Execute()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetBulkModFeesDateforSaveCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetBulkModFeesDateforSaveCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetBulkModFeesDateforSave(BulkModFeesCode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        // The local path uses BulkModFeesCodeBLL with the client's UserSC.
                        callback.Result = new BLL.Masters.BulkModFeesCodeBLL(
                       Client.UserSC)
                       .GetBulkModFeesDateforSave(BulkModFeesCode);
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetBulkModFeesDateforSaveCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.GetBulkModFeesDateforSaveRequest Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.Client.getBulkModFeesDateforSaveCompletedHandler != null))
                {
                    this.Owner.Client.getBulkModFeesDateforSaveCompletedHandler( ( object)(this.Owner.Client),  new GetBulkModFeesDateforSaveCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.UserState));
                }
                // Cleared after raising. The args passed to the handler keep their own reference
                // to the exception.
                this.Error = null;
            }
        }

        /// <summary>
        /// GetPincodeMaster takes no arguments, so the request carries only the client and the
        /// caller token.
        /// </summary>
        private sealed class GetPincodeMasterRequest
        {
            public BelmeRa.MastersRef.MastersSrvClient Client;

            public object UserState;

            public void Execute()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetPincodeMasterCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetPincodeMasterCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetPincodeMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        callback.Result =  new BelmeRa.BLL.Masters.PincodeMasterBLL(
                            Client.UserSC).GetPincodeMaster();
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                // Completion always goes through the UI dispatcher, even when the call failed.
                System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetPincodeMasterCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.GetPincodeMasterRequest Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.Client.getPincodeMasterCompletedHandler != null))
                {
                    this.Owner.Client.getPincodeMasterCompletedHandler( ( object)(this.Owner.Client),  new GetPincodeMasterCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one GetCountryMasater call for a single FirmNumber.
        /// </summary>
        private sealed class GetCountryMasaterRequest
        {
            public BelmeRa.MastersRef.MastersSrvClient Client;

            public int FirmNumber;

            public object UserState;

            public void Execute()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetCountryMasaterCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetCountryMasaterCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetCountryMasater(FirmNumber); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        // The local path passes Client.UserSC twice: once to the BLL constructor
                        // and again as a method argument.
                        callback.Result =  new BelmeRa.BLL.Masters.CountryMasterBLL(
                            Client.UserSC).GetCountryMasater( FirmNumber, Client.UserSC);
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetCountryMasaterCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.GetCountryMasaterRequest Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.Client.getCountryMasaterCompletedHandler != null))
                {
                    this.Owner.Client.getCountryMasaterCompletedHandler( ( object)(this.Owner.Client),  new GetCountryMasaterCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one GetCDSLMasters call. The CDSLLookUpMasterSC is passed through unchanged to the
        /// service or the BLL.
        /// </summary>
        private sealed class GetCDSLMastersRequest
        {
            public BelmeRa.MastersRef.MastersSrvClient Client;

            public BelmeRa.Model.Masters.CDSLLookUpMasterSC CDSLLookUpMaster;

            public object UserState;

            public void Execute()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetCDSLMastersCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetCDSLMastersCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetCDSLMasters(CDSLLookUpMaster); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        callback.Result =  new BelmeRa.BLL.Masters.CDSLLookUpMasterBLL(
                            Client.UserSC).GetCDSLMasters(CDSLLookUpMaster);
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetCDSLMastersCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.GetCDSLMastersRequest Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.Client.getCDSLMastersCompletedHandler != null))
                {
                    this.Owner.Client.getCDSLMastersCompletedHandler( ( object)(this.Owner.Client),  new GetCDSLMastersCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// GetCategoryMasterDetails takes no arguments. The routing and completion are the same as
        /// in the other requests.
        /// </summary>
        private sealed class GetCategoryMasterDetailsRequest
        {
            public BelmeRa.MastersRef.MastersSrvClient Client;

            public object UserState;

            public void Execute()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetCategoryMasterDetailsCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetCategoryMasterDetailsCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetCategoryMasterDetails(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        callback.Result= new BelmeRa.BLL.Masters.CategoryMasterBLL(
                        Client.UserSC).GetCategoryMasterDetails();
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Threading.DispatcherOperation op= System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetCategoryMasterDetailsCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.GetCategoryMasterDetailsRequest Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.Client.getCategoryMasterDetailsCompletedHandler != null))
                {
                    this.Owner.Client.getCategoryMasterDetailsCompletedHandler( ( object)(this.Owner.Client), new GetCategoryMasterDetailsCompletedEventArgs(new object[] {
                                this.Result
                            }, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one SaveCategoryMasterDetails call. Its result is a string, not a ServiceResponse.
        /// </summary>
        private sealed class SaveCategoryMasterDetailsRequest
        {
            public BelmeRa.MastersRef.MastersSrvClient Client;

            public BelmeRa.Model.Masters.CategoryMasterSC CategoryMaster;

            public object UserState;

            public void Execute()
            {
                BelmeRa.MastersRef.MastersSrvClient.SaveCategoryMasterDetailsCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.SaveCategoryMasterDetailsCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.SaveCategoryMasterDetails(CategoryMaster); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        callback.Result =  new BelmeRa.BLL.Masters.CategoryMasterBLL(
                        Client.UserSC).SaveCategoryMasterDetails(CategoryMaster);
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Result starts as null, so on failure handlers receive a null string together with Error.
        /// </summary>
        private sealed class SaveCategoryMasterDetailsCallback
        {
            public string Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.SaveCategoryMasterDetailsRequest Owner;

            public void RaiseCompleted()
            {
                if ((this.Owner.Client.saveCategoryMasterDetailsCompletedHandler != null))
                {
                    this.Owner.Client.saveCategoryMasterDetailsCompletedHandler.Invoke(( object)(this.Owner.Client),  new SaveCategoryMasterDetailsCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.UserState));
                }
            }
        }

        /// <summary>
        /// Holds one GetProductMasterDetails call, which takes no arguments.
        /// </summary>
        private sealed class GetProductMasterDetailsRequest
        {
            public BelmeRa.MastersRef.MastersSrvClient Client;

            public object UserState;

            public void Execute()
            {
                BelmeRa.MastersRef.MastersSrvClient.GetProductMasterDetailsCallback callback =  new BelmeRa.MastersRef.MastersSrvClient.GetProductMasterDetailsCallback();
                callback.Owner = this;

                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        BelmeRa.MastersRef.MastersSrvClient svcClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { callback.Result = svcClient.GetProductMasterDetails(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(svcClient); }
                    }
                    else
                    {
                        // The in-process path reaches GetProductMasterDetails through
                        // CategoryMasterBLL.
                        callback.Result =  new BelmeRa.BLL.Masters.CategoryMasterBLL(
                            Client.UserSC).GetProductMasterDetails();
                    }
                }
                catch(System.Exception ex)
                {
                    callback.Error = ex;
                }
                
                System.Windows.Threading.DispatcherOperation op= System.Windows.Application.Current.Dispatcher
                    .BeginInvoke(new System.Action(callback.RaiseCompleted), new object[0]);
            }
        }

        private sealed class GetProductMasterDetailsCallback
        {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public BelmeRa.MastersRef.MastersSrvClient.GetProductMasterDetailsRequest Owner;

            public void RaiseCompleted()
            {
                // Unlike the other callbacks, this raises the client's
                // GetProductMasterDetailsCompleted member rather than a lower-case handler field.
                if ((this.Owner.Client.GetProductMasterDetailsCompleted != null))
                {
                    this.Owner.Client.GetProductMasterDetailsCompleted( ( object)(this.Owner.Client),  new GetProductMasterDetailsCompletedEventArgs(new object[] {
                                    this.Result
                                }, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        private sealed partial class SaveProductMasterDetailsRequest
        {
            /// <summary>
            /// The client whose UserSC and completion member serve this request.
            /// </summary>
            public BelmeRa.MastersRef.MastersSrvClient Client;

            /// <summary>
            /// The product record to be saved.
            /// </summary>
            public BelmeRa.Model.Masters.ProductMasterSC ProductMaster;

            /// <summary>
            /// Returned unchanged to the handler in the completion args.
            /// </summary>
            public object UserState;
        }
    }
}
