/*
 * Runs each bill operation of the transactions client on a newly created thread and reports the
 * outcome on the WPF dispatcher thread. Most methods follow one path. First they wire their
 * completion callback the first time it is needed. Then a worker thread either calls the
 * BillDataBLL business layer in-process against this.databaseName or goes through the service
 * client, and catches any exception. Finally a completed-args object is posted, holding the
 * result, the exception, a false cancelled flag and the caller's userState. The local business
 * layer is used only when ModuleHelper.IsBranchLogin and ModuleHelper.IsCloudDatabase are both
 * false. The Async methods return nothing, so results reach callers only through the completion
 * callback.
 */
namespace BelmeRa.TransactionsRef {
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        
        /// <remarks/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public void SaveBillDataAsync(BelmeRa.Model.Transactions.BillGenerationParamSC objCSParam, object userState) {
            // The callback field is created only on the first call and then reused, so later calls
            // share one delegate bound to OnSaveBillDataOperationCompleted.
            if ((this.SaveBillDataOperationCompleted == null)) {
                this.SaveBillDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBillDataOperationCompleted);
            }
            // Each call gets its own new thread rather than a thread-pool thread. Threads created
            // this way are foreground by default, so the process stays alive until this work has
            // finished.
            System.Threading.Thread bgThread = new System.Threading.Thread(delegate() {
                        // retVal stays null if the call below throws, so a failed call reports a
                        // null result alongside the exception.
                        BelmeRa.Model.ServiceResponse retVal = null;
                        System.Exception exception = null;
                        try{
                            // Routing rule shared by every method here: the call goes in-process
                            // only when neither flag is set. For example, IsBranchLogin=false with
                            // IsCloudDatabase=true still goes to the service.
                            if ((!ModuleHelper.IsBranchLogin)&&(!ModuleHelper.IsCloudDatabase))
                            {
                                // A fresh BillDataBLL is built per call, scoped to the database
                                // name this client holds.
                                retVal = new BLL.Transactions.BillDataBLL(this.databaseName).SaveBillData(objCSParam);
                            }
                            else
                            {
                                // This is the synchronous SaveBillData on this client. It blocks
                                // only the worker thread, not the UI thread.
                                retVal = this.SaveBillData(objCSParam);
                        }
                        }
                        catch (System.Exception e){
                            // The exception is not rethrown here. It travels to the handler inside
                            // the completed args, where the caller can inspect it.
                            exception = e;

                        }
                        // BeginInvoke queues the callback on the WPF UI thread and returns at
                        // once, so the worker thread ends without waiting for the handler to run.
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(()=>
                        {
                            // The result is wrapped in a one-element object array and the
                            // cancelled flag is always false. userState is passed through
                            // unchanged so the caller can match this completion to its request.
                            this.SaveBillDataOperationCompleted(this, new SaveBillDataCompletedEventArgs(new object[] {retVal}, exception, false, userState));
                            // Clearing the captured variable after the handler has run leaves the
                            // args untouched, because they already hold the exception reference.
                            exception = null;
                        }));
                    });
            bgThread.Start();
        }

        /// <remarks/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public void SaveBillRegenDataAsync(BelmeRa.Model.Transactions.BillGenerationParamSC objCSParam, object userState) {
            // The callback is wired lazily and once, as in the other operations, here bound to
            // OnSaveBillRegenDataOperationCompleted.
            if ((this.SaveBillRegenDataOperationCompleted == null)) {
                this.SaveBillRegenDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBillRegenDataOperationCompleted);
            }
            // A separate thread keeps the blocking save off the caller's thread. Each call starts
            // its own thread, so overlapping calls run concurrently.
            System.Threading.Thread bgThread = new System.Threading.Thread(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception exception = null;
                try
                {

                    // Same two-flag routing: the in-process business layer runs only when both
                    // flags are false. Otherwise the call goes to the service.
                    if ((!ModuleHelper.IsBranchLogin)&&(!ModuleHelper.IsCloudDatabase))
                    {
                        // The regeneration save runs through BillDataBLL against
                        // this.databaseName, on the worker thread.
                        retVal = new BLL.Transactions.BillDataBLL(this.databaseName).SaveBillRegenData(objCSParam);
                    }
                    else { retVal = this.SaveBillRegenData(objCSParam); }
                }
                catch (System.Exception e)
                {
                    exception = e;

                }
                // The completion is marshalled to the UI thread whether the call succeeded or
                // threw, so the handler always runs.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // On failure the handler gets a null result together with the caught
                    // exception. On success the exception slot is null.
                    this.SaveBillRegenDataOperationCompleted(this, new SaveBillRegenDataCompletedEventArgs(new object[] { retVal }, exception, false, userState));
                    exception = null;
                }));
            });
            bgThread.Start();
        }
        
        /// <remarks/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public void SaveBillMissRateAsync(BelmeRa.Model.Transactions.BillGenerationParamSC objCSParam, object userState) {
            if ((this.SaveBillMissRateOperationCompleted == null)) {
                this.SaveBillMissRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBillMissRateOperationCompleted);
            }
            System.Threading.Thread bgThread = new System.Threading.Thread(delegate () {
                // This operation yields a string rather than a ServiceResponse. It stays null
                // whenever the call throws.
                string retVal = null;
                System.Exception exception = null;
                try
                {

                    // The routing rule is unchanged, and both branches return a string here.
                    if ((!ModuleHelper.IsBranchLogin)&&(!ModuleHelper.IsCloudDatabase))
                    {
                        retVal = new BLL.Transactions.BillDataBLL(this.databaseName).SaveBillMissRate(objCSParam);
                    }
                    else { retVal = this.SaveBillMissRate(objCSParam); }
                }
                catch (System.Exception e)
                {
                    // Any failure from either branch lands here and is handed to the handler
                    // instead of escaping the thread.
                    exception = e;

                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // The string result goes into the completed args the same way as the
                    // ServiceResponse results do elsewhere.
                    this.SaveBillMissRateOperationCompleted(this, new SaveBillMissRateCompletedEventArgs(new object[] { retVal }, exception, false, userState));
                    exception = null;
                }));
            });
            bgThread.Start();
        }
        
        /// <remarks/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public void ObligetoryBillDataAsync(BelmeRa.Model.Transactions.BillGenerationParamSC objCSParam, object userState) {
            // Wired once on first use and bound to OnObligetoryBillDataOperationCompleted.
            if ((this.ObligetoryBillDataOperationCompleted == null)) {
                this.ObligetoryBillDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObligetoryBillDataOperationCompleted);
            }
            System.Threading.Thread bgThread = new System.Threading.Thread(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception exception = null;
                try
                {

                    // Only a non-branch, non-cloud session runs this check in-process. Any other
                    // combination calls the service.
                    if ((!ModuleHelper.IsBranchLogin)&&(!ModuleHelper.IsCloudDatabase))
                    {
                        // The business layer is called with the same BillGenerationParamSC the
                        // caller passed in.
                        retVal = new BLL.Transactions.BillDataBLL(this.databaseName).ObligetoryBillData(objCSParam);
                    }
                    else { retVal = this.ObligetoryBillData(objCSParam); }
                }
                catch (System.Exception e)
                {
                    exception = e;

                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // The handler receives the result and any captured exception. The cancelled
                    // flag is fixed at false.
                    this.ObligetoryBillDataOperationCompleted(this, new ObligetoryBillDataCompletedEventArgs(new object[] { retVal }, exception, false, userState));

                }));
            });
            bgThread.Start();
        }
        

        /// <remarks/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public void GetBillRegenDatecheckAsync(BelmeRa.Model.Transactions.BillGenerationParamSC objCSParam, object userState) {
            // The callback is wired lazily once, bound to
            // OnGetBillRegenDatecheckOperationCompleted.
            if ((this.GetBillRegenDatecheckOperationCompleted == null)) {
                this.GetBillRegenDatecheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillRegenDatecheckOperationCompleted);
            }
            System.Threading.Thread bgThread = new System.Threading.Thread(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception exception = null;
                try
                {

                    // Same routing: both flags false means the date check runs in-process against
                    // this.databaseName.
                    if ((!ModuleHelper.IsBranchLogin)&&(!ModuleHelper.IsCloudDatabase))
                    {
                        retVal = new BLL.Transactions.BillDataBLL(this.databaseName).GetBillRegenDatecheck(objCSParam);
                    }
                    else { retVal = this.GetBillRegenDatecheck(objCSParam); }
                }
                catch (System.Exception e)
                {
                    exception = e;

                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // As elsewhere, the completion runs on the UI thread, with userState carried
                    // through for correlation.
                    this.GetBillRegenDatecheckOperationCompleted(this, new GetBillRegenDatecheckCompletedEventArgs(new object[] { retVal }, exception, false, userState));
                    exception = null;
                }));
            });
            bgThread.Start();
        }
        

        /// <remarks/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public void GetBillRefreshCheckforMissDataAsync(BelmeRa.Model.Transactions.BillGenerationParamSC objCSParam, object userState) {
            // The callback is wired lazily once, bound to
            // OnGetBillRefreshCheckforMissDataOperationCompleted.
            if ((this.GetBillRefreshCheckforMissDataOperationCompleted == null)) {
                this.GetBillRefreshCheckforMissDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillRefreshCheckforMissDataOperationCompleted);
            }
            System.Threading.Thread bgThread = new System.Threading.Thread(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception exception = null;
                try
                {

                    if ((!ModuleHelper.IsBranchLogin)&&(!ModuleHelper.IsCloudDatabase))
                    {
                        // In-process branch: BillDataBLL performs the missing-data check on the
                        // worker thread.
                        retVal = new BLL.Transactions.BillDataBLL(this.databaseName).GetBillRefreshCheckforMissData(objCSParam);
                    }
                    else
                    {
                        // The service contract is called through this.Channel directly, not
                        // through a same-named wrapper method on this client.
                        retVal = this.Channel.GetBillRefreshCheckforMissData(objCSParam);
                    }
                    // This post is issued inside the try block, after the call above has returned,
                    // so the exception it passes is still null.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        this.GetBillRefreshCheckforMissDataOperationCompleted(this, new GetBillRefreshCheckforMissDataCompletedEventArgs(new object[] { retVal }, exception, false, userState));
                        exception = null;
                    }));
                }
                catch (System.Exception e)
                {
                    // The exception is captured into the local variable here.
                    exception = e;

                }
            });
            bgThread.Start();
        }
        
        /// <remarks/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public void SaveBillMissDataAsync(BelmeRa.Model.Transactions.BillGenerationParamSC objCSParam, object userState) {
            // The callback is wired once on first use, bound to
            // OnSaveBillMissDataOperationCompleted.
            if ((this.SaveBillMissDataOperationCompleted == null)) {
                this.SaveBillMissDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBillMissDataOperationCompleted);
            }
            System.Threading.Thread bgThread = new System.Threading.Thread(delegate () {
                // This operation, like the miss-rate save, produces a string result. It is null
                // when the call throws.
                string retVal = null;
                System.Exception exception = null;
                try
                {

                    // The two-flag routing again: in-process only when neither a branch login nor
                    // a cloud database is active.
                    if ((!ModuleHelper.IsBranchLogin)&&(!ModuleHelper.IsCloudDatabase))
                    {
                        retVal = new BLL.Transactions.BillDataBLL(this.databaseName).SaveBillMissData(objCSParam);
                    }
                    else { retVal = this.SaveBillMissData(objCSParam); }
                }
                catch (System.Exception e)
                {
                    exception = e;

                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // The string result and any exception are handed to the handler on the UI
                    // thread.
                    this.SaveBillMissDataOperationCompleted(this, new SaveBillMissDataCompletedEventArgs(new object[] { retVal }, exception, false, userState));
                    exception = null;
                }));
            });
            bgThread.Start();
        }
        
        /// <remarks/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public void GetListDataAsync(BelmeRa.Model.Transactions.BillAmendmentParamSC objOJBParam, string LangCode, object userState) {
            // The callback is wired lazily once, bound to OnGetListDataOperationCompleted.
            if ((this.GetListDataOperationCompleted == null)) {
                this.GetListDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListDataOperationCompleted);
            }
            System.Threading.Thread bgThread = new System.Threading.Thread(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception exception = null;
                try
                {

                    // The routing decides how LangCode is used. The in-process branch passes only
                    // objOJBParam, while the service branch in the else clause also passes
                    // LangCode.
                    if ((!ModuleHelper.IsBranchLogin)&&(!ModuleHelper.IsCloudDatabase))
                    {
                        // The business layer receives the amendment parameters alone.
                        retVal = new BLL.Transactions.BillDataBLL(this.databaseName).GetListData(objOJBParam);
                    }
                    else { retVal = this.GetListData(objOJBParam, LangCode); }
                }
                catch (System.Exception e)
                {
                    exception = e;

                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // Any failure from either branch is delivered here as the exception in the
                    // args, with a null result.
                    this.GetListDataOperationCompleted(this, new GetListDataCompletedEventArgs(new object[] { retVal }, exception, false, userState));
                    exception = null;
                }));
            });
            bgThread.Start();
        }
        
        /// <remarks/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public void GetDataForBillAmendmentAsync(BelmeRa.Model.Transactions.BillAmendmentParamSC objOJBParam, object userState) {
            // The callback is wired once on first use, bound to
            // OnGetDataForBillAmendmentOperationCompleted.
            if ((this.GetDataForBillAmendmentOperationCompleted == null)) {
                this.GetDataForBillAmendmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForBillAmendmentOperationCompleted);
            }
            System.Threading.Thread bgThread = new System.Threading.Thread(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception exception = null;
                try
                {

                    // When both flags are false, the amendment data is read in-process through
                    // BillDataBLL. Otherwise it comes from the service.
                    if ((!ModuleHelper.IsBranchLogin)&&(!ModuleHelper.IsCloudDatabase))
                    {
                        retVal = new BLL.Transactions.BillDataBLL(this.databaseName).GetDataForBillAmendment(objOJBParam);
                    }
                    else { retVal = this.GetDataForBillAmendment(objOJBParam); }
                }
                catch (System.Exception e)
                {
                    exception = e;

                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // The handler runs on the UI thread with the result, any exception,
                    // cancelled=false and the caller's userState.
                    this.GetDataForBillAmendmentOperationCompleted(this, new GetDataForBillAmendmentCompletedEventArgs(new object[] { retVal }, exception, false, userState));
                    exception = null;
                }));
            });
            bgThread.Start();
        }
        
        /// <remarks/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public void SaveBillAmendDataAsync(BelmeRa.Model.Transactions.BillAmendmentParamSC objOJBParam, object userState) {
            // The callback is wired lazily once, bound to OnSaveBillAmendDataOperationCompleted.
            if ((this.SaveBillAmendDataOperationCompleted == null)) {
                this.SaveBillAmendDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBillAmendDataOperationCompleted);
            }
            System.Threading.Thread bgThread = new System.Threading.Thread(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception exception = null;
                try
                {

                    // Same routing rule: the in-process save happens only outside branch-login and
                    // cloud-database sessions.
                    if ((!ModuleHelper.IsBranchLogin)&&(!ModuleHelper.IsCloudDatabase))
                    {
                        // The amendment is saved through BillDataBLL against this.databaseName, on
                        // the worker thread.
                        retVal = new BLL.Transactions.BillDataBLL(this.databaseName).SaveBillAmendData(objOJBParam);
                    }
                    else { retVal = this.SaveBillAmendData(objOJBParam); }
                }
                catch (System.Exception e)
                {
                    exception = e;

                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // The completion is posted to the UI thread whether the save succeeded or
                    // threw. A failed save yields a null result with its exception.
                    this.SaveBillAmendDataOperationCompleted(this, new SaveBillAmendDataCompletedEventArgs(new object[] { retVal }, exception, false, userState));
                    exception = null;
                }));
            });
            // The thread starts only after the callback has been wired, so the callback field is
            // set before the worker can reach the dispatch.
            bgThread.Start();
        }
        
    }
}
