namespace BelmeRa.MainReportRef {
    using System;
    using System.Threading.Tasks;
    using System.ServiceModel;



    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {
        
        /// <remarks/>
        public event System.EventHandler<GetLayoutDetailsCompletedEventArgs> GetLayoutDetailsCompleted1;
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetHoldingForPreviewAsync(BelmeRa.Model.ServiceRequest request) {
            // Unlike the Task.Run methods elsewhere, the whole call runs synchronously on the
            // caller's thread while holding the lock on this client. Concurrent calls on one
            // client therefore wait for each other. A call made on the UI thread blocks that
            // thread until the BLL or the service returns.
            lock (this) {
                BelmeRa.Model.ServiceResponse response = default(BelmeRa.Model.ServiceResponse);
                try
                {
                    // Uses the local ReportHoldingBLL when this is neither a branch login nor a
                    // cloud database; otherwise it calls the WCF channel directly.
                    if (!(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        response = new BLL.Reports.ReportHoldingBLL(this.CurrentUserSC).GetHoldingForPreview(request);
                    }
                    else
                        response = base.Channel.GetHoldingForPreview(request);
                }
                catch (System.Exception ex) { 
                }
                 // BeginInvoke queues the handler, so even when called on the UI thread, the
                 // handler runs after this method has returned. userState is always null here, so
                 // handlers cannot match a result to a particular call.
                 System.Windows.Threading.DispatcherOperation Do = System.Windows.Application.Current.Dispatcher.BeginInvoke((Action) delegate
                {
                    if ((this.GetHoldingForPreviewCompleted != null))
                    {
                        this.GetHoldingForPreviewCompleted(this, new GetHoldingForPreviewCompletedEventArgs(new object[] {response}, null, false, null));
                    }
                });
            }
            // The returned task always yields null and waits for nothing. The result reaches
            // callers only through GetHoldingForPreviewCompleted.
            return System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse>.Run(() => { return default(BelmeRa.Model.ServiceResponse); } );
        }

        /// <remarks/>
        public System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetBoGlobSingleAsync(int activityID, string format, string globName) {
            // Same synchronous, locked pattern as GetHoldingForPreviewAsync. Here a thrown
            // exception reaches handlers as the event's Error, with a null response.
            lock (this) {
                BelmeRa.Model.ServiceResponse response = default(BelmeRa.Model.ServiceResponse);
                System.Exception error = null;
                try
                {
                    if (!(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        response = new BLL.Reports.ReportGlobBillBLL(this.CurrentUserSC).GetBoGlobSingle(activityID, format, globName);
                    }
                    else
                        response = base.Channel.GetBoGlobSingle(activityID, format, globName);
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // BeginInvoke does not wait for the handler, so this thread never holds the lock
                // while waiting on the UI thread. A handler that starts another call on this
                // client cannot deadlock against it.
                System.Windows.Threading.DispatcherOperation Do= System.Windows.Application.Current.Dispatcher.BeginInvoke((Action) delegate
                {
                    if ((this.GetBoGlobSingleCompleted != null))
                    {
                        this.GetBoGlobSingleCompleted(this, new GetBoGlobSingleCompletedEventArgs(new object[] {response}, error , false, null));
                    }
                    // Clearing error after raising leaves the args already passed unchanged.
                    error = null;
                });
            }
            // As above, the task yields null. Read the result from GetBoGlobSingleCompleted.
            return System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse>.Run(() => { return default(BelmeRa.Model.ServiceResponse); } );
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetGlobBillReportDataPrintAsync(BelmeRa.Model.ServiceRequest serviceRequest) {
            lock (this) {
                BelmeRa.Model.ServiceResponse response = default(BelmeRa.Model.ServiceResponse);
                System.Exception error = null;
                try
                {
                    if (!(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        response = new BLL.Reports.ReportGlobBillBLL(this.CurrentUserSC).GetGlobBillReportDataPrint(serviceRequest);
                    }
                    else
                        response = base.Channel.GetGlobBillReportDataPrint(serviceRequest);
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Threading.DispatcherOperation Do = System.Windows.Application.Current.Dispatcher.BeginInvoke((Action) delegate
                {
                    if ((this.GetGlobBillReportDataPrintCompleted != null))
                    {
                        this.GetGlobBillReportDataPrintCompleted(this, new GetGlobBillReportDataPrintCompletedEventArgs(new object[] {response}, error , false, null));
                    }
                    error = null;
                });
            }
            return System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse>.Run(() => { return default(BelmeRa.Model.ServiceResponse); } );
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetCombiedBillReportDataPrintAsync(BelmeRa.Model.ServiceRequest serviceRequest) {
            lock (this)
            {
                BelmeRa.Model.ServiceResponse response = default(BelmeRa.Model.ServiceResponse);
                System.Exception error = null;
                try
                {
                    // The local path uses ReportCombBillBLL, while the other bill calls in this
                    // file use ReportGlobBillBLL.
                    if (!(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        response = new BLL.Reports.ReportCombBillBLL(this.CurrentUserSC).GetCombiedBillReportDataPrint(serviceRequest);
                    }
                    else
                        response = base.Channel.GetCombiedBillReportDataPrint(serviceRequest);
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                 System.Windows.Application.Current.Dispatcher.BeginInvoke((Action) delegate
                {
                    if ((this.GetCombiedBillReportDataPrintCompleted != null))
                    {
                        this.GetCombiedBillReportDataPrintCompleted(this, new GetCombiedBillReportDataPrintCompletedEventArgs(new object[] {response}, error , false, null));
                    }
                    error = null;
                });
            }
            return System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse>.Run(() => { return default(BelmeRa.Model.ServiceResponse); } );
        }
        /// <remarks/>
        public System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetDigitalGlobalBillReportDataAsync(BelmeRa.Model.ServiceRequest serviceRequest) {
            lock (this) {
                BelmeRa.Model.ServiceResponse response = default(BelmeRa.Model.ServiceResponse);
                System.Exception error = null;
                try 
                {
                    if (!(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        response = new BLL.Reports.ReportGlobBillBLL(this.CurrentUserSC).GetDigitalGlobalBillReportData(serviceRequest);
                    }
                    else
                        response = base.Channel.GetDigitalGlobalBillReportData(serviceRequest);

                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Threading.DispatcherOperation Do = System.Windows.Application.Current.Dispatcher.BeginInvoke((Action) delegate
                {
                    if ((this.GetDigitalGlobalBillReportDataCompleted != null))
                    {
                        this.GetDigitalGlobalBillReportDataCompleted(this, new GetDigitalGlobalBillReportDataCompletedEventArgs(new object[] {response}, error , false, null));
                    }
                    error = null;
                });
            }
            return System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse>.Run(() => { return default(BelmeRa.Model.ServiceResponse); } );
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<string> SaveLayoutDetailsAsync(string base64string, string format, string activityId) {
            // The response is a string, not a ServiceResponse. On failure it stays null and the
            // exception arrives as Error.
            lock (this) {
                string response = default(string);
                System.Exception error = null;
                try
                {
                    if (!(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        response = new BLL.Reports.ReportGlobBillBLL(this.CurrentUserSC).SaveLayoutDetails(base64string, format, activityId);
                    }
                    else
                        response = base.Channel.SaveLayoutDetails(base64string, format, activityId);
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Threading.DispatcherOperation Do = System.Windows.Application.Current.Dispatcher.BeginInvoke((Action) delegate
                {
                    if ((this.SaveLayoutDetailsCompleted != null))
                    {
                        this.SaveLayoutDetailsCompleted(this, new SaveLayoutDetailsCompletedEventArgs(new object[] {response}, error , false, null));
                    }
                    error = null;
                });
            }
            // Always yields null. The returned string arrives only in SaveLayoutDetailsCompleted.
            return System.Threading.Tasks.Task<string>.Run(() => { return default(string); } );
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetLayoutDetailsAsync(int activityId) {
            // Reads layouts through ReportGlobBillBLL locally. GetLayoutDetails1Async below reads
            // them through ReportHoldingBLL and raises a separate event.
            lock (this) {
                BelmeRa.Model.ServiceResponse response = default(BelmeRa.Model.ServiceResponse);
                System.Exception error = null;
                try
                {
                    if (!(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        response = new BLL.Reports.ReportGlobBillBLL(this.CurrentUserSC).GetLayoutDetails(activityId);
                    }
                    else
                        response = base.Channel.GetLayoutDetails(activityId);
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke((Action) delegate
                {
                    if ((this.GetLayoutDetailsCompleted != null))
                    {
                        this.GetLayoutDetailsCompleted(this, new GetLayoutDetailsCompletedEventArgs(new object[] {response}, error , false, null));
                    }
                    error = null;
                });
            }
            return System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse>.Run(() => { return default(BelmeRa.Model.ServiceResponse); } );
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<string> SaveHoldingLayoutDetailsAsync(string base64string, string format, string activityId) {
            // The local path uses ReportHoldingBLL and raises SaveHoldingLayoutDetailsCompleted.
            // The three string arguments pass through unchanged.
            lock (this) {
                string response = default(string);
                System.Exception error = null;
                try
                {
                    if (!(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        response = new BLL.Reports.ReportHoldingBLL(this.CurrentUserSC).SaveLayoutDetails(base64string, format, activityId);
                    }
                    else
                        response = base.Channel.SaveLayoutDetails(base64string, format, activityId);
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Threading.DispatcherOperation Do = System.Windows.Application.Current.Dispatcher.BeginInvoke((Action) delegate
                {
                    if ((this.SaveHoldingLayoutDetailsCompleted != null))
                    {
                        this.SaveHoldingLayoutDetailsCompleted(this, new SaveHoldingLayoutDetailsCompletedEventArgs(new object[] {response}, error , false, null));
                    }
                    error = null;
                });
            }
            return System.Threading.Tasks.Task<string>.Run(() => { return default(string); } );
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetLayoutDetails1Async(int activityId) {
            // Raises GetLayoutDetailsCompleted1, declared at the top of this file, with the same
            // args type as GetLayoutDetailsAsync. This keeps the handlers of the two calls apart.
            lock (this) {
                BelmeRa.Model.ServiceResponse response = default(BelmeRa.Model.ServiceResponse);
                System.Exception error = null;
                try
                {
                    if (!(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        response = new BLL.Reports.ReportHoldingBLL(this.CurrentUserSC).GetLayoutDetails(activityId);
                    }
                    else
                        response = base.Channel.GetLayoutDetails(activityId);
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Threading.DispatcherOperation Do = System.Windows.Application.Current.Dispatcher.BeginInvoke((Action) delegate
                {
                    if ((this.GetLayoutDetailsCompleted1 != null))
                    {
                        this.GetLayoutDetailsCompleted1(this, new GetLayoutDetailsCompletedEventArgs(new object[] {response}, error , false, null));
                    }
                    error = null;
                });
            }
            return System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse>.Run(() => { return default(BelmeRa.Model.ServiceResponse); } );
        }
    }
}
