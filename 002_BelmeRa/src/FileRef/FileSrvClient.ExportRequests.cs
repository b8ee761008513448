/*
 * Runs each export request of FileSrvClient either in-process or through the service, then hands
 * the outcome to the WPF application's dispatcher as a completed event. Each operation pairs a
 * request class, which holds the client, the call's arguments and UserState, with a callback
 * class, which holds Result, Error and a reference back to its request. Execute creates the
 * callback and fills Result or Error. It calls the local BLL when the session is neither a branch
 * login nor a cloud database, and the client's service method otherwise. It then queues the
 * callback's RaiseCompleted with BeginInvoke, and RaiseCompleted raises the client's handler with
 * the result, error and UserState before clearing Error.
 */
namespace BelmeRa.FileRef {
    public partial class FileSrvClient : System.ServiceModel.ClientBase<BelmeRa.FileRef.FileSrv>, BelmeRa.FileRef.FileSrv {
        
        private sealed partial class ExportOtherFrontEndFileState
        {
            
            internal void Execute()
            {
                // The callback is created before the try block, so a failing export still has an
                // object to record its exception in, and completion is still posted.
                BelmeRa.FileRef.FileSrvClient.ExportOtherFrontEndFileCallback callback = new BelmeRa.FileRef.FileSrvClient.ExportOtherFrontEndFileCallback();
                // Owner must be set before the callback is posted, because RaiseCompleted reaches
                // the client, its handler and the user state only through this reference.
                callback.Owner = this;
                callback.Error = null;
                // Result starts as null. If the export throws before the assignment finishes,
                // Result stays null and the event carries null alongside the error.
                callback.Result = null;
                
                try
                {
                    // The local path applies when the session is neither a branch login nor a
                    // cloud database. It runs the export in-process through a new BLL built from
                    // the client's CurrentUser. Otherwise the client's own
                    // service operation is called. Both paths are synchronous, so completion is
                    // posted only after the export has returned.
                    if ((!(BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase)))
                    {
                        // A new BLL is built for every call from the client's CurrentUser, so no
                        // BLL state carries over between exports.
                        callback.Result = new BelmeRa.BLL.File.ExportOtherFrontEndFileBLL(this.client.CurrentUser).ExportOtherFrontEndFile(param);
                    }
                    else
                    {
                        // In a branch login or cloud database session, the same param goes to the
                        // client's own service operation instead of the local BLL.
                        callback.Result = this.client.ExportOtherFrontEndFile(param);
                    }
                }
                catch (System.Exception exception)
                {
                    // The exception is stored rather than rethrown. It reaches subscribers through
                    // the event arguments and does not propagate out of Execute.
                    callback.Error = exception;
                }
                
                // BeginInvoke queues RaiseCompleted on the application's dispatcher and returns at
                // once, so handlers run later on the UI thread, after Execute has returned. The
                // returned operation is not waited on.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// This carries one export's outcome from the worker to the UI thread. Owner links back to
        /// the worker, so RaiseCompleted can reach the client, its handler and the worker's
        /// UserState.
        /// </summary>
        private sealed class ExportOtherFrontEndFileCallback
        {
            
            /// <summary>
            /// Holds the string returned by whichever path ran. It is null when the export threw.
            /// </summary>
            public string Result;
            
            /// <summary>
            /// Holds the caught exception, or null on success. The exception is handed to the event
            /// arguments, which is how subscribers tell a failure from an empty result.
            /// </summary>
            public System.Exception Error;
            
            /// <summary>
            /// The client and UserState are reached through this reference
            /// when the event is raised.
            /// </summary>
            public BelmeRa.FileRef.FileSrvClient.ExportOtherFrontEndFileState Owner;
            
            public ExportOtherFrontEndFileCallback()
            {
            }
            
            /// <summary>
            /// Runs when the dispatcher processes the posted action. If no handler is subscribed,
            /// the outcome is dropped and only Error is cleared.
            /// </summary>
            internal void RaiseCompleted()
            {
                if ((this.Owner.client.exportOtherFrontEndFileCompleted != null))
                {
                    // The single-element array carries Result as the event's result value, and the
                    // third argument is false in every completion in this file. The owner's
                    // userState is passed back unchanged, so a caller with several exports in
                    // flight can match each completion to the call that started it.
                    this.Owner.client.exportOtherFrontEndFileCompleted(this.Owner.client, new BelmeRa.FileRef.ExportOtherFrontEndFileCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.userState));
                }
                // Error is cleared only after the event arguments have been built, so subscribers
                // still receive the exception through them.
                Error = null;
            }
        }
        
        /// <summary>
        /// This holds the per-call state for ExportMilesTransaction: the client, the
        /// TempExportMilesTransSC argument and UserState. The last of these
        /// is passed unchanged into the completed event arguments.
        /// </summary>
        private sealed class ExportMilesTransactionRequest
        {
            
            /// <summary>
            /// The client whose CurrentUser builds the local BLL, whose service method is used
            /// remotely, and whose ExportMilesTransactionCompleted handler is raised.
            /// </summary>
            public BelmeRa.FileRef.FileSrvClient Client;
            
            /// <summary>
            /// Passed unchanged to both the local BLL and the remote call. The same
            /// TempExportMilesTransSC type also drives ExportMilesHolding.
            /// </summary>
            public BelmeRa.Model.Export.TempExportMilesTransSC TempExportMilesTrans;
            
            public object UserState;
            
            public ExportMilesTransactionRequest()
            {
            }
            
            /// <summary>
            /// Follows the same create, try, post sequence as the other workers, but adds an error
            /// message argument that the two paths take in different forms.
            /// </summary>
            internal void Execute()
            {
                BelmeRa.FileRef.FileSrvClient.ExportMilesTransactionCallback callback = new BelmeRa.FileRef.FileSrvClient.ExportMilesTransactionCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Result = null;
                // errorMessage starts as an empty string because the local BLL takes it by ref,
                // and a ref argument must be definitely assigned. The remote overload takes it as
                // out and overwrites it.
                string errorMessage = string.Empty;
                
                try
                {
                    // The local path runs only when both flags are false. For example,
                    // IsBranchLogin false and IsCloudDatabase true makes the OR true, so the
                    // negation is false and the remote call runs.
                    if ((!(BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase)))
                    {
                        // The local call puts TempExportMilesTrans first and errorMessage second
                        // by ref.
                        callback.Result = new BelmeRa.BLL.File.ExportMilesTransactionBLL(this.Client.CurrentUser).ExportMilesTransaction(this.TempExportMilesTrans, ref errorMessage);
                    }
                    else
                    {
                        // The remote signature reverses that order: errorMessage comes first as
                        // out, then TempExportMilesTrans.
                        callback.Result = this.Client.ExportMilesTransaction(out errorMessage, this.TempExportMilesTrans);
                    }
                }
                catch (System.Exception exception)
                {
                    // Any exception from either path, including one thrown while the BLL is being
                    // built, ends up here with Result still null.
                    callback.Error = exception;
                }
                
                // Completion is posted on success and on failure alike, so every Execute call
                // leads to exactly one queued RaiseCompleted.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class ExportMilesTransactionCallback
        {
            
            /// <summary>
            /// The string returned by ExportMilesTransaction, or null if it threw.
            /// </summary>
            public string Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.ExportMilesTransactionRequest Owner;
            
            public ExportMilesTransactionCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                // The handler is looked up through Owner.Client at raise time. A handler attached
                // after Execute ran but before the dispatcher processed the post still receives
                // the event.
                if ((this.Owner.Client.ExportMilesTransactionCompleted != null))
                {
                    this.Owner.Client.ExportMilesTransactionCompleted(this.Owner.Client, new BelmeRa.FileRef.ExportMilesTransactionCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.UserState));
                }
                // Cleared after the event arguments have captured the exception.
                Error = null;
            }
        }
        
        /// <summary>
        /// This has the same field layout as ExportMilesTransactionRequest but drives
        /// ExportMilesHolding and raises its own completion handler.
        /// </summary>
        private sealed class ExportMilesHoldingRequest
        {
            
            public BelmeRa.FileRef.FileSrvClient Client;
            
            public BelmeRa.Model.Export.TempExportMilesTransSC TempExportMilesTrans;
            
            public object UserState;
            
            public ExportMilesHoldingRequest()
            {
            }
            
            internal void Execute()
            {
                // The holding callback is created first and linked to this request, in the same
                // order as the transaction worker.
                BelmeRa.FileRef.FileSrvClient.ExportMilesHoldingCallback callback = new BelmeRa.FileRef.FileSrvClient.ExportMilesHoldingCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Result = null;
                // Needed as an assigned local for the ref argument of the local BLL, and also
                // filled by the remote out parameter.
                string errorMessage = string.Empty;
                
                try
                {
                    if ((!(BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase)))
                    {
                        // A separate ExportMilesHoldingBLL is constructed for each call from the
                        // client's CurrentUser.
                        callback.Result = new BelmeRa.BLL.File.ExportMilesHoldingBLL(this.Client.CurrentUser).ExportMilesHolding(this.TempExportMilesTrans, ref errorMessage);
                    }
                    else
                    {
                        // Like ExportMilesTransaction, the remote method takes errorMessage as out
                        // before the TempExportMilesTransSC argument.
                        callback.Result = this.Client.ExportMilesHolding(out errorMessage, this.TempExportMilesTrans);
                    }
                }
                catch (System.Exception exception)
                {
                    // The exception is kept for the ExportMilesHoldingCompleted event arguments
                    // instead of leaving Execute.
                    callback.Error = exception;
                }
                
                // Queues RaiseCompleted on the application dispatcher without waiting for it.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class ExportMilesHoldingCallback
        {
            
            public string Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.ExportMilesHoldingRequest Owner;
            
            public ExportMilesHoldingCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                // Raises ExportMilesHoldingCompleted, not the transaction handler, even though the
                // request layouts match.
                if ((this.Owner.Client.ExportMilesHoldingCompleted != null))
                {
                    this.Owner.Client.ExportMilesHoldingCompleted(this.Owner.Client, new BelmeRa.FileRef.ExportMilesHoldingCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.UserState));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Holds the per-call state for GetExportBSDAPANDetails: the client, six lookup arguments
        /// and UserState.
        /// </summary>
        private sealed class GetExportBSDAPANDetailsRequest
        {
            
            public BelmeRa.FileRef.FileSrvClient Client;
            
            public int FirmNumber;
            
            public string OptionType;
            
            public string Bsda;
            
            public string Ledgerdate;
            
            public string Financialyear;
            
            public string CompanyNachid;
            
            public object UserState;
            
            public GetExportBSDAPANDetailsRequest()
            {
            }
            
            internal void Execute()
            {
                BelmeRa.FileRef.FileSrvClient.GetExportBSDAPANDetailsCallback callback = new BelmeRa.FileRef.FileSrvClient.GetExportBSDAPANDetailsCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Result = null;
                
                try
                {
                    // The == false comparison is the same test as the negated form used by the
                    // other workers, so the in-process BLL runs only when neither flag is set.
                    if (((BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase) 
                                == false))
                    {
                        // All six arguments go to ExportBSDABLL in the order firm number, option
                        // type, BSDA, ledger date, financial year and company identifier. The
                        // remote call uses the same order.
                        callback.Result = new BelmeRa.BLL.File.ExportBSDABLL(this.Client.CurrentUser).GetExportBSDAPANDetails(this.FirmNumber, this.OptionType, this.Bsda, this.Ledgerdate, this.Financialyear, this.CompanyNachid);
                    }
                    else
                    {
                        // In a branch login or cloud database session, the lookup goes through the
                        // client's service method with an identical argument list.
                        callback.Result = this.Client.GetExportBSDAPANDetails(this.FirmNumber, this.OptionType, this.Bsda, this.Ledgerdate, this.Financialyear, this.CompanyNachid);
                    }
                }
                catch (System.Exception exception)
                {
                    // A failed lookup leaves Result null and stores the exception here.
                    callback.Error = exception;
                }
                
                // The UI-thread completion is queued after the try block, so it follows both
                // outcomes.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class GetExportBSDAPANDetailsCallback
        {
            
            /// <summary>
            /// Unlike the export workers, which return strings, this lookup yields a
            /// ServiceResponse.
            /// </summary>
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.GetExportBSDAPANDetailsRequest Owner;
            
            public GetExportBSDAPANDetailsCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                if ((this.Owner.Client.GetExportBSDAPANDetailsCompleted != null))
                {
                    // The ServiceResponse is wrapped as the single result value, and the request's
                    // UserState goes back to the subscriber.
                    this.Owner.Client.GetExportBSDAPANDetailsCompleted(this.Owner.Client, new BelmeRa.FileRef.GetExportBSDAPANDetailsCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.UserState));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Holds the per-call state for ExportBSDAList: the client, a firm number, an option type
        /// code, a BSDA value and UserState.
        /// </summary>
        private sealed class ExportBSDAListRequest
        {
            
            public BelmeRa.FileRef.FileSrvClient Client;
            
            public int FirmNumber;
            
            public string OptionTypeCode;
            
            public string Bsda;
            
            public object UserState;
            
            public ExportBSDAListRequest()
            {
            }
            
            internal void Execute()
            {
                BelmeRa.FileRef.FileSrvClient.ExportBSDAListCallback callback = new BelmeRa.FileRef.FileSrvClient.ExportBSDAListCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Result = null;
                
                try
                {
                    if ((!(BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase)))
                    {
                        // Uses the same ExportBSDABLL class as the PAN details lookup, built from
                        // the client's CurrentUser.
                        callback.Result = new BelmeRa.BLL.File.ExportBSDABLL(this.Client.CurrentUser).ExportBSDAList(this.FirmNumber, this.OptionTypeCode, this.Bsda);
                    }
                    else
                    {
                        // The remote path passes the three arguments in the same order as the
                        // local call.
                        callback.Result = this.Client.ExportBSDAList(this.FirmNumber, this.OptionTypeCode, this.Bsda);
                    }
                }
                catch (System.Exception exception)
                {
                    callback.Error = exception;
                }
                
                // The completion is posted whether the list call returned or threw.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class ExportBSDAListCallback
        {
            
            /// <summary>
            /// The ServiceResponse from either path, or null when the call threw.
            /// </summary>
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            /// <summary>
            /// The ExportBSDAList client, handler and UserState are reached
            /// through this reference when the event is raised.
            /// </summary>
            public BelmeRa.FileRef.FileSrvClient.ExportBSDAListRequest Owner;
            
            public ExportBSDAListCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                if ((this.Owner.Client.ExportBSDAListCompleted != null))
                {
                    // Raises ExportBSDAListCompleted with the response, the captured error and the
                    // request's UserState.
                    this.Owner.Client.ExportBSDAListCompleted(this.Owner.Client, new BelmeRa.FileRef.ExportBSDAListCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.UserState));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Holds the per-call state for the BO records lookup: the client, firm number, ClientBoId,
        /// the ExportType selector and UserState.
        /// </summary>
        private sealed class GetExportBoRecordsDetailsRequest
        {
            
            public BelmeRa.FileRef.FileSrvClient Client;
            
            public int FirmNumber;
            
            public string ClientBoId;
            
            public BelmeRa.Model.ExportType ExportType;
            
            public object UserState;
            
            public GetExportBoRecordsDetailsRequest()
            {
            }
            
            internal void Execute()
            {
                // The callback type and the BLL and service methods spell BO in capitals, but this
                // request type and the event it raises use Bo.
                BelmeRa.FileRef.FileSrvClient.GetExportBORecordsDetailsCallback callback = new BelmeRa.FileRef.FileSrvClient.GetExportBORecordsDetailsCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Result = null;
                
                try
                {
                    if (((BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase) 
                                == false))
                    {
                        // ExportBoBLL sits directly in the BLL namespace rather than under File.
                        // It receives the firm number, ClientBoId and ExportType unchanged.
                        callback.Result = new BelmeRa.BLL.ExportBoBLL(this.Client.CurrentUser).GetExportBORecordsDetails(this.FirmNumber, this.ClientBoId, this.ExportType);
                    }
                    else
                    {
                        // The service method takes the same three arguments as the local BLL.
                        callback.Result = this.Client.GetExportBORecordsDetails(this.FirmNumber, this.ClientBoId, this.ExportType);
                    }
                }
                catch (System.Exception exception)
                {
                    callback.Error = exception;
                }
                
                // Posts completion to the dispatcher after either path has returned or thrown.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class GetExportBORecordsDetailsCallback
        {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.GetExportBoRecordsDetailsRequest Owner;
            
            public GetExportBORecordsDetailsCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                // The handler checked and raised is GetExportBoRecordsDetailsCompleted on the
                // owning request's client.
                if ((this.Owner.Client.GetExportBoRecordsDetailsCompleted != null))
                {
                    this.Owner.Client.GetExportBoRecordsDetailsCompleted(this.Owner.Client, new BelmeRa.FileRef.GetExportBoRecordsDetailsCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.UserState));
                }
                // Cleared once the event arguments hold the exception.
                Error = null;
            }
        }
        
        /// <summary>
        /// This holds the per-call state for ExportOffMktLTCG. It shares ExportAldeRiaBLL and
        /// ExportAldeRiaSC with the rights worker below and differs only in the operation and the
        /// handler it raises.
        /// </summary>
        private sealed class ExportOffMktLTCGRequest
        {
            
            public BelmeRa.FileRef.FileSrvClient Client;
            
            /// <summary>
            /// The search criteria object handed to both the local and the remote call.
            /// </summary>
            public BelmeRa.Model.Export.ExportAldeRiaSC ExportAldeRia;
            
            public object UserState;
            
            public ExportOffMktLTCGRequest()
            {
            }
            
            internal void Execute()
            {
                BelmeRa.FileRef.FileSrvClient.ExportOffMktLTCGCallback callback = new BelmeRa.FileRef.FileSrvClient.ExportOffMktLTCGCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Result = null;
                // Initialised so it can be passed by ref to the local BLL. The remote call assigns
                // it through out.
                string errorMessage = string.Empty;
                
                try
                {
                    if ((!(BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase)))
                    {
                        // A fresh ExportAldeRiaBLL is built from the client's CurrentUser, and its
                        // ExportOffMktLTCG method receives the criteria and errorMessage by ref.
                        callback.Result = new BelmeRa.BLL.File.ExportAldeRiaBLL(this.Client.CurrentUser).ExportOffMktLTCG(this.ExportAldeRia, ref errorMessage);
                    }
                    else
                    {
                        // The remote signature puts errorMessage as out before the ExportAldeRiaSC
                        // argument, the reverse of the local call.
                        callback.Result = this.Client.ExportOffMktLTCG(out errorMessage, this.ExportAldeRia);
                    }
                }
                catch (System.Exception exception)
                {
                    // Any failure from the BLL constructor, the export or the service call is
                    // captured here.
                    callback.Error = exception;
                }
                
                // Queues RaiseCompleted so ExportOffMktLTCGCompleted is raised on the UI thread.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class ExportOffMktLTCGCallback
        {
            
            public string Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.ExportOffMktLTCGRequest Owner;
            
            public ExportOffMktLTCGCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                if ((this.Owner.Client.ExportOffMktLTCGCompleted != null))
                {
                    // Raises ExportOffMktLTCGCompleted with the string result, the captured error
                    // and the request's UserState.
                    this.Owner.Client.ExportOffMktLTCGCompleted(this.Owner.Client, new BelmeRa.FileRef.ExportOffMktLTCGCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.UserState));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Holds the per-call state for ExportRightsLTCG: the client, an ExportAldeRiaSC and
        /// UserState.
        /// </summary>
        private sealed class ExportRightsLTCGRequest
        {
            
            public BelmeRa.FileRef.FileSrvClient Client;
            
            public BelmeRa.Model.Export.ExportAldeRiaSC ExportAldeRia;
            
            public object UserState;
            
            public ExportRightsLTCGRequest()
            {
            }
            
            internal void Execute()
            {
                BelmeRa.FileRef.FileSrvClient.ExportRightsLTCGCallback callback = new BelmeRa.FileRef.FileSrvClient.ExportRightsLTCGCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Result = null;
                // Must be assigned before the ref call on the local path, and the remote path
                // overwrites it through out.
                string errorMessage = string.Empty;
                
                try
                {
                    // Written with == false but equivalent to the negated test: a session with
                    // neither flag set runs locally.
                    if (((BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase) 
                                == false))
                    {
                        // Calls ExportRightsLTCG on a new ExportAldeRiaBLL, the same BLL class the
                        // off-market worker uses.
                        callback.Result = new BelmeRa.BLL.File.ExportAldeRiaBLL(this.Client.CurrentUser).ExportRightsLTCG(this.ExportAldeRia, ref errorMessage);
                    }
                    else
                    {
                        // As with the off-market call, the remote signature lists errorMessage as
                        // out before the criteria.
                        callback.Result = this.Client.ExportRightsLTCG(out errorMessage, this.ExportAldeRia);
                    }
                }
                catch (System.Exception exception)
                {
                    callback.Error = exception;
                }
                
                // The rights completion is queued on the dispatcher after either outcome.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class ExportRightsLTCGCallback
        {
            
            public string Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.ExportRightsLTCGRequest Owner;
            
            public ExportRightsLTCGCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                if ((this.Owner.Client.ExportRightsLTCGCompleted != null))
                {
                    // Raises ExportRightsLTCGCompleted, distinct from the off-market handler
                    // despite the shared BLL.
                    this.Owner.Client.ExportRightsLTCGCompleted(this.Owner.Client, new BelmeRa.FileRef.ExportRightsLTCGCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.UserState));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// This holds the per-call state for GetDataFileTOExport. Completion goes through
        /// GetDataFileTOExportCompletion rather than a named callback class.
        /// </summary>
        private sealed class GetDataFileTOExportRequest
        {
            
            public BelmeRa.FileRef.FileSrvClient Client;
            
            /// <summary>
            /// The file name is passed with the firm number, in that order, to both paths.
            /// </summary>
            public string FileName;
            
            public int FirmNumber;
            
            public object UserState;
            
            public GetDataFileTOExportRequest()
            {
            }
            
            internal void Execute()
            {
                // This completion object links back through Request rather than Owner. That field
                // must be set before posting, because RaiseCompleted reaches the client and
                // UserState through it.
                BelmeRa.FileRef.FileSrvClient.GetDataFileTOExportCompletion callback = new BelmeRa.FileRef.FileSrvClient.GetDataFileTOExportCompletion();
                callback.Request = this;
                callback.Error = null;
                callback.Result = null;
                
                try
                {
                    if ((!(BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase)))
                    {
                        // The local path uses ExportMultiBSDABLL, built from the client's
                        // CurrentUser.
                        callback.Result = new BelmeRa.BLL.ExportMultiBSDABLL(this.Client.CurrentUser).GetDataFileTOExport(this.FileName, this.FirmNumber);
                    }
                    else
                    {
                        // The remote path calls the client's GetDataFileTOExport with the same
                        // file name and firm number.
                        callback.Result = this.Client.GetDataFileTOExport(this.FileName, this.FirmNumber);
                    }
                }
                catch (System.Exception exception)
                {
                    // A thrown exception leaves Result null and is carried to the event instead of
                    // escaping Execute.
                    callback.Error = exception;
                }
                
                // Posting after the try block means a completion is queued for success and failure
                // alike.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed partial class GetDataFileTOExportCompletion
        {
            
            /// <summary>
            /// The ServiceResponse produced by either path, or null on failure.
            /// </summary>
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.GetDataFileTOExportRequest Request;
            
            public GetDataFileTOExportCompletion()
            {
            }

            // Posted to the UI thread by the worker above; it raises GetDataFileTOExportCompleted as
            // the named callbacks in this file raise theirs.
            internal void RaiseCompleted()
            {
                if ((this.Request.Client.GetDataFileTOExportCompleted != null))
                {
                    // The response is wrapped as the single result value, and Request.UserState is
                    // returned to the subscriber unchanged.
                    this.Request.Client.GetDataFileTOExportCompleted(this.Request.Client, new BelmeRa.FileRef.GetDataFileTOExportCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                // Cleared after the exception has been captured in the event arguments.
                Error = null;
            }
        }
    }
}
