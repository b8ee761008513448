namespace BelmeRa.FileRef {
    public partial class FileSrvClient : System.ServiceModel.ClientBase<BelmeRa.FileRef.FileSrv>, BelmeRa.FileRef.FileSrv {
        
        private sealed partial class ExportOtherFrontEndFileState
        {
            
            internal void c3ef815543c8430b08b66abdc36304c92()
            {
                // Result and Error both start null. A failed export leaves Result null with Error
                // set, and a successful one leaves Error null. Both stay null if the export itself
                // returns null.
                BelmeRa.FileRef.FileSrvClient.ExportOtherFrontEndFileCallback callback = new BelmeRa.FileRef.FileSrvClient.ExportOtherFrontEndFileCallback();
                callback.Owner = this;
                callback.Error = null;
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
                        callback.Result = new BelmeRa.BLL.File.ExportOtherFrontEndFileBLL(this.client.CurrentUser).ExportOtherFrontEndFile(param);
                    }
                    else
                    {
                        callback.Result = this.client.ExportOtherFrontEndFile(param);
                    }
                }
                catch (System.Exception exception)
                {
                    callback.Error = exception;
                }
                
                // BeginInvoke queues RaiseCompleted on the UI dispatcher and returns at once. The
                // completed handler therefore always runs on the UI thread, and only after this
                // method has finished. This line sits outside the try, so it needs
                // Application.Current to be set, and a failure here is not reported through Error.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// This carries one export's outcome from the worker to the UI thread. Owner links back to
        /// the worker, so RaiseCompleted can reach the client, its handler and the worker's
        /// c6e1094addce3a73eb8fc9bb0220ae5c9.
        /// </summary>
        private sealed class ExportOtherFrontEndFileCallback
        {
            
            public string Result;
            
            public System.Exception Error;
            
            /// <summary>
            /// The client and c6e1094addce3a73eb8fc9bb0220ae5c9 are reached through this reference
            /// when the event is raised.
            /// </summary>
            public BelmeRa.FileRef.FileSrvClient.ExportOtherFrontEndFileState Owner;
            
            public ExportOtherFrontEndFileCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                // The handler field is read when the callback runs on the UI thread, not when the
                // export starts. A handler attached or removed in between therefore decides
                // whether anything is raised. With no handler the outcome is dropped, including
                // any captured exception.
                if ((this.Owner.client.cf49bebfc96cc500ee97a7fdacd26df2f != null))
                {
                    // Result travels as the single element of the object array. The third argument
                    // is always false, because nothing on this path cancels.
                    this.Owner.client.cf49bebfc96cc500ee97a7fdacd26df2f(this.Owner.client, new BelmeRa.FileRef.ExportOtherFrontEndFileCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.userState));
                }
                // Error is reset only after the handler has returned, so the handler still sees
                // the exception. Result keeps its value.
                Error = null;
            }
        }
        
        /// <summary>
        /// This holds the per-call state for ExportMilesTransaction: the client, the
        /// TempExportMilesTransSC argument and c6e1094addce3a73eb8fc9bb0220ae5c9. The last of these
        /// is passed unchanged into the completed event arguments.
        /// </summary>
        private sealed class c3f7bef872ab81170a407ab4b171e14d9
        {
            
            public BelmeRa.FileRef.FileSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public BelmeRa.Model.Export.TempExportMilesTransSC c5a2e6543999801ea705e7357a821e56e;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;
            
            public c3f7bef872ab81170a407ab4b171e14d9()
            {
            }
            
            /// <summary>
            /// This follows the same flow as the other workers. It runs the export locally or
            /// remotely, captures any exception, then posts the callback to the UI dispatcher.
            /// </summary>
            internal void c90455f45f96270a7db42f10304dbfce6()
            {
                BelmeRa.FileRef.FileSrvClient.ExportMilesTransactionCallback callback = new BelmeRa.FileRef.FileSrvClient.ExportMilesTransactionCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Result = null;
                // This is initialised because the local path passes it by ref, which needs a
                // definitely assigned value. The remote path takes it as out and overwrites it.
                string errorMessage = string.Empty;
                
                try
                {
                    if ((!(BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase)))
                    {
                        // The local and remote signatures differ. The BLL takes the
                        // TempExportMilesTransSC first and errorMessage by ref, while the service
                        // takes errorMessage as out first.
                        callback.Result = new BelmeRa.BLL.File.ExportMilesTransactionBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).ExportMilesTransaction(this.c5a2e6543999801ea705e7357a821e56e, ref errorMessage);
                    }
                    else
                    {
                        // This uses the remote signature, with errorMessage as out ahead of the
                        // TempExportMilesTransSC argument.
                        callback.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportMilesTransaction(out errorMessage, this.c5a2e6543999801ea705e7357a821e56e);
                    }
                }
                catch (System.Exception exception)
                {
                    callback.Error = exception;
                }
                
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class ExportMilesTransactionCallback
        {
            
            /// <summary>
            /// This holds the exported text from either path, or null when the call threw.
            /// </summary>
            public string Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.c3f7bef872ab81170a407ab4b171e14d9 Owner;
            
            public ExportMilesTransactionCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportMilesTransactionCompleted != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportMilesTransactionCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new BelmeRa.FileRef.ExportMilesTransactionCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// This has the same field layout as c3f7bef872ab81170a407ab4b171e14d9 but drives
        /// ExportMilesHolding and raises its own completion handler.
        /// </summary>
        private sealed class ccf464488f7fdb2c76401a56b13e5bdd8
        {
            
            public BelmeRa.FileRef.FileSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public BelmeRa.Model.Export.TempExportMilesTransSC c5a2e6543999801ea705e7357a821e56e;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;
            
            public ccf464488f7fdb2c76401a56b13e5bdd8()
            {
            }
            
            internal void ce777a95f094a3ca422e3bb2c541c31f8()
            {
                BelmeRa.FileRef.FileSrvClient.ExportMilesHoldingCallback callback = new BelmeRa.FileRef.FileSrvClient.ExportMilesHoldingCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Result = null;
                string errorMessage = string.Empty;
                
                try
                {
                    if ((!(BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase)))
                    {
                        // The local holding export takes errorMessage by ref, while the remote
                        // call below takes it as out.
                        callback.Result = new BelmeRa.BLL.File.ExportMilesHoldingBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).ExportMilesHolding(this.c5a2e6543999801ea705e7357a821e56e, ref errorMessage);
                    }
                    else
                    {
                        callback.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportMilesHolding(out errorMessage, this.c5a2e6543999801ea705e7357a821e56e);
                    }
                }
                catch (System.Exception exception)
                {
                    callback.Error = exception;
                }
                
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class ExportMilesHoldingCallback
        {
            
            public string Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.ccf464488f7fdb2c76401a56b13e5bdd8 Owner;
            
            public ExportMilesHoldingCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportMilesHoldingCompleted != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportMilesHoldingCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new BelmeRa.FileRef.ExportMilesHoldingCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// This holds the per-call state for GetExportBSDAPANDetails. The int and the five string
        /// fields go in the same order to both the local and the remote call, so reordering them
        /// changes both paths together.
        /// </summary>
        private sealed class c66c4f875ab2f1cf48df7bb5c0d83446d
        {
            
            public BelmeRa.FileRef.FileSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public int c0644522edede8559891175b2eb37d0b0;
            
            public string c117664ef7260100cf36e8f59b20f0b8f;
            
            public string c90ab7f69e41cca5cf36b8b67072d0d06;
            
            public string ce0b42b8f2fd4c406897f6245a6e24da0;
            
            public string c69bfc2c0c9fa1da77f44bd70e51f23c8;
            
            public string c4f9e2011f9a29b0cb65aec42eb0b1d82;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;
            
            public c66c4f875ab2f1cf48df7bb5c0d83446d()
            {
            }
            
            internal void c5028bd609ceae0b76e8c511bdc73509b()
            {
                BelmeRa.FileRef.FileSrvClient.GetExportBSDAPANDetailsCallback callback = new BelmeRa.FileRef.FileSrvClient.GetExportBSDAPANDetailsCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Result = null;
                
                try
                {
                    // This is the same test as the negated form used by the other workers. It is
                    // true only when neither flag is set.
                    if (((BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase) 
                                == false))
                    {
                        callback.Result = new BelmeRa.BLL.File.ExportBSDABLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetExportBSDAPANDetails(this.c0644522edede8559891175b2eb37d0b0, this.c117664ef7260100cf36e8f59b20f0b8f, this.c90ab7f69e41cca5cf36b8b67072d0d06, this.ce0b42b8f2fd4c406897f6245a6e24da0, this.c69bfc2c0c9fa1da77f44bd70e51f23c8, this.c4f9e2011f9a29b0cb65aec42eb0b1d82);
                    }
                    else
                    {
                        // The arguments match the local call one for one, so both modes receive
                        // identical input.
                        callback.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetExportBSDAPANDetails(this.c0644522edede8559891175b2eb37d0b0, this.c117664ef7260100cf36e8f59b20f0b8f, this.c90ab7f69e41cca5cf36b8b67072d0d06, this.ce0b42b8f2fd4c406897f6245a6e24da0, this.c69bfc2c0c9fa1da77f44bd70e51f23c8, this.c4f9e2011f9a29b0cb65aec42eb0b1d82);
                    }
                }
                catch (System.Exception exception)
                {
                    callback.Error = exception;
                }
                
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class GetExportBSDAPANDetailsCallback
        {
            
            /// <summary>
            /// The BSDA and owner-record operations return ServiceResponse, while the file exports
            /// above return a string. The completed event arguments receive whichever type the
            /// operation produced.
            /// </summary>
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.c66c4f875ab2f1cf48df7bb5c0d83446d Owner;
            
            public GetExportBSDAPANDetailsCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetExportBSDAPANDetailsCompleted != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetExportBSDAPANDetailsCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new BelmeRa.FileRef.GetExportBSDAPANDetailsCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// This holds the per-call state for ExportBSDAList. It uses the same ExportBSDABLL as the
        /// PAN details worker but passes only the int and two strings.
        /// </summary>
        private sealed class c9ad576901b7668eeff45ad428734c4d9
        {
            
            public BelmeRa.FileRef.FileSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public int c0644522edede8559891175b2eb37d0b0;
            
            public string c8d4fce1dec22aa934bf3c943c47ad06d;
            
            public string c90ab7f69e41cca5cf36b8b67072d0d06;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;
            
            public c9ad576901b7668eeff45ad428734c4d9()
            {
            }
            
            internal void ce10337aea6da781303855ed7cf023f96()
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
                        callback.Result = new BelmeRa.BLL.File.ExportBSDABLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).ExportBSDAList(this.c0644522edede8559891175b2eb37d0b0, this.c8d4fce1dec22aa934bf3c943c47ad06d, this.c90ab7f69e41cca5cf36b8b67072d0d06);
                    }
                    else
                    {
                        callback.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportBSDAList(this.c0644522edede8559891175b2eb37d0b0, this.c8d4fce1dec22aa934bf3c943c47ad06d, this.c90ab7f69e41cca5cf36b8b67072d0d06);
                    }
                }
                catch (System.Exception exception)
                {
                    callback.Error = exception;
                }
                
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class ExportBSDAListCallback
        {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            /// <summary>
            /// The ExportBSDAList client, handler and c6e1094addce3a73eb8fc9bb0220ae5c9 are reached
            /// through this reference when the event is raised.
            /// </summary>
            public BelmeRa.FileRef.FileSrvClient.c9ad576901b7668eeff45ad428734c4d9 Owner;
            
            public ExportBSDAListCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportBSDAListCompleted != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportBSDAListCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new BelmeRa.FileRef.ExportBSDAListCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// This holds the per-call state for GetExportBORecordsDetails. The ExportType field is
        /// passed unchanged to both the local ExportBoBLL call and the service call.
        /// </summary>
        private sealed class cdc9f7a4a3ff83b88e394e9d6fc698fe3
        {
            
            public BelmeRa.FileRef.FileSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public int c0644522edede8559891175b2eb37d0b0;
            
            public string ca226fdbe938506da4982d971a877603d;
            
            public BelmeRa.Model.ExportType cf2c5b62f5786797048bb18db5266e779;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;
            
            public cdc9f7a4a3ff83b88e394e9d6fc698fe3()
            {
            }
            
            internal void cb96f593b0b0dd8a47f5007d40ebfc218()
            {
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
                        callback.Result = new BelmeRa.BLL.ExportBoBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetExportBORecordsDetails(this.c0644522edede8559891175b2eb37d0b0, this.ca226fdbe938506da4982d971a877603d, this.cf2c5b62f5786797048bb18db5266e779);
                    }
                    else
                    {
                        callback.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetExportBORecordsDetails(this.c0644522edede8559891175b2eb37d0b0, this.ca226fdbe938506da4982d971a877603d, this.cf2c5b62f5786797048bb18db5266e779);
                    }
                }
                catch (System.Exception exception)
                {
                    callback.Error = exception;
                }
                
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class GetExportBORecordsDetailsCallback
        {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.cdc9f7a4a3ff83b88e394e9d6fc698fe3 Owner;
            
            public GetExportBORecordsDetailsCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetExportBoRecordsDetailsCompleted != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetExportBoRecordsDetailsCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new BelmeRa.FileRef.GetExportBoRecordsDetailsCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// This holds the per-call state for ExportOffMktLTCG. It shares ExportAldeRiaBLL and
        /// ExportAldeRiaSC with the rights worker below and differs only in the operation and the
        /// handler it raises.
        /// </summary>
        private sealed class ca75d01b170c51dc143ec385fa9958722
        {
            
            public BelmeRa.FileRef.FileSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public BelmeRa.Model.Export.ExportAldeRiaSC c3636d3e37faaa533d5036dcfe480b23d;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;
            
            public ca75d01b170c51dc143ec385fa9958722()
            {
            }
            
            internal void c02c21affb24232c6dbbf6ba62f5e334d()
            {
                BelmeRa.FileRef.FileSrvClient.ExportOffMktLTCGCallback callback = new BelmeRa.FileRef.FileSrvClient.ExportOffMktLTCGCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Result = null;
                string errorMessage = string.Empty;
                
                try
                {
                    if ((!(BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase)))
                    {
                        callback.Result = new BelmeRa.BLL.File.ExportAldeRiaBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).ExportOffMktLTCG(this.c3636d3e37faaa533d5036dcfe480b23d, ref errorMessage);
                    }
                    else
                    {
                        // The remote signature puts errorMessage as out before the ExportAldeRiaSC
                        // argument, the reverse of the local call.
                        callback.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportOffMktLTCG(out errorMessage, this.c3636d3e37faaa533d5036dcfe480b23d);
                    }
                }
                catch (System.Exception exception)
                {
                    callback.Error = exception;
                }
                
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class ExportOffMktLTCGCallback
        {
            
            public string Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.ca75d01b170c51dc143ec385fa9958722 Owner;
            
            public ExportOffMktLTCGCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportOffMktLTCGCompleted != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportOffMktLTCGCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new BelmeRa.FileRef.ExportOffMktLTCGCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// This holds the per-call state for ExportRightsLTCG. Apart from the operation and handler
        /// names, its flow matches the off-market worker.
        /// </summary>
        private sealed class c4cc676375d52219a574d67b054bb0f3b
        {
            
            public BelmeRa.FileRef.FileSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public BelmeRa.Model.Export.ExportAldeRiaSC cb557dc5155e608705a656393c39a230a;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;
            
            public c4cc676375d52219a574d67b054bb0f3b()
            {
            }
            
            internal void c234f0f95aee85adf385893b460ef4faf()
            {
                BelmeRa.FileRef.FileSrvClient.ExportRightsLTCGCallback callback = new BelmeRa.FileRef.FileSrvClient.ExportRightsLTCGCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Result = null;
                string errorMessage = string.Empty;
                
                try
                {
                    if (((BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase) 
                                == false))
                    {
                        callback.Result = new BelmeRa.BLL.File.ExportAldeRiaBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).ExportRightsLTCG(this.cb557dc5155e608705a656393c39a230a, ref errorMessage);
                    }
                    else
                    {
                        // This mirrors the off-market remote call, with errorMessage as out first.
                        callback.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportRightsLTCG(out errorMessage, this.cb557dc5155e608705a656393c39a230a);
                    }
                }
                catch (System.Exception exception)
                {
                    callback.Error = exception;
                }
                
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }
        }
        
        private sealed class ExportRightsLTCGCallback
        {
            
            public string Result;
            
            public System.Exception Error;
            
            public BelmeRa.FileRef.FileSrvClient.c4cc676375d52219a574d67b054bb0f3b Owner;
            
            public ExportRightsLTCGCallback()
            {
            }
            
            internal void RaiseCompleted()
            {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportRightsLTCGCompleted != null))
                {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.ExportRightsLTCGCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new BelmeRa.FileRef.ExportRightsLTCGCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// This holds the per-call state for GetDataFileTOExport. Completion goes through
        /// c3400271980c1e18583b96467002317bc rather than a named callback class.
        /// </summary>
        private sealed class c4f322cabb6e8de460f5489551be06b18
        {
            
            public BelmeRa.FileRef.FileSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public string cd47307e51133ca07b7f4759cf1e4654e;
            
            public int c0644522edede8559891175b2eb37d0b0;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;
            
            public c4f322cabb6e8de460f5489551be06b18()
            {
            }
            
            internal void c9515ff70483309f19a8b78f1c8ef927b()
            {
                BelmeRa.FileRef.FileSrvClient.c3400271980c1e18583b96467002317bc callback = new BelmeRa.FileRef.FileSrvClient.c3400271980c1e18583b96467002317bc();
                // This sets up the same three fields as the named callbacks: a back-link to this
                // worker, no error and no result.
                callback.c5608de518901ca3097883e6918249711 = this;
                callback.c37c9a10616bfd6b0e032279db1274020 = null;
                callback.c7fe1f50503af2f6be875a4b2239caa84 = null;
                
                try
                {
                    if ((!(BelmeRa.ModuleHelper.IsBranchLogin 
                                || BelmeRa.ModuleHelper.IsCloudDatabase)))
                    {
                        // The local path builds ExportMultiBSDABLL from the same client member as
                        // every other worker, so both modes take the same string and int.
                        callback.c7fe1f50503af2f6be875a4b2239caa84 = new BelmeRa.BLL.ExportMultiBSDABLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetDataFileTOExport(this.cd47307e51133ca07b7f4759cf1e4654e, this.c0644522edede8559891175b2eb37d0b0);
                    }
                    else
                    {
                        callback.c7fe1f50503af2f6be875a4b2239caa84 = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataFileTOExport(this.cd47307e51133ca07b7f4759cf1e4654e, this.c0644522edede8559891175b2eb37d0b0);
                    }
                }
                catch (System.Exception exception)
                {
                    callback.c37c9a10616bfd6b0e032279db1274020 = exception;
                }
                
                // Like the other workers, this posts the completion step to the UI dispatcher and
                // does not wait for it.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.c2d09ab61f041d7d19a8edad4266edf4b));
            }
        }
        
        private sealed partial class c3400271980c1e18583b96467002317bc
        {
            
            /// <summary>
            /// This receives the ServiceResponse from GetDataFileTOExport. It stays null when
            /// either path throws.
            /// </summary>
            public BelmeRa.Model.ServiceResponse c7fe1f50503af2f6be875a4b2239caa84;
            
            /// <summary>
            /// This is set only when the local or remote call throws.
            /// </summary>
            public System.Exception c37c9a10616bfd6b0e032279db1274020;
            
            /// <summary>
            /// This is the back-link to the worker that created this object.
            /// </summary>
            public BelmeRa.FileRef.FileSrvClient.c4f322cabb6e8de460f5489551be06b18 c5608de518901ca3097883e6918249711;
            
            public c3400271980c1e18583b96467002317bc()
            {
            }

            // Posted to the UI thread by the worker above; it raises GetDataFileTOExportCompleted as
            // the named callbacks in this file raise theirs.
            internal void c2d09ab61f041d7d19a8edad4266edf4b()
            {
                if ((this.c5608de518901ca3097883e6918249711.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataFileTOExportCompleted != null))
                {
                    this.c5608de518901ca3097883e6918249711.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataFileTOExportCompleted(this.c5608de518901ca3097883e6918249711.c4dd10d732a11c82fb9c8c3d13f0a358a, new BelmeRa.FileRef.GetDataFileTOExportCompletedEventArgs(new object[] {
                                    this.c7fe1f50503af2f6be875a4b2239caa84}, this.c37c9a10616bfd6b0e032279db1274020, false, this.c5608de518901ca3097883e6918249711.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                c37c9a10616bfd6b0e032279db1274020 = null;
            }
        }
    }
}
