/*
 * Runs MIS report queries off the calling thread and reports each outcome through that operation's
 * Completed event. The queries cover pledge, pledge zoom, bill analysis and its zoom, SMS/email
 * status, the DP SMS status list, high-value transactions, AMC refunds and import batches. Every
 * method follows one template: build a Task around a delegate, start it, and inside it pick either
 * a local BLL object built with CurrentUserSC or this client's own operation of the same name,
 * using ModuleHelper.IsBranchLogin and ModuleHelper.IsCloudDatabase. The result, or the exception
 * thrown, is then queued to the WPF dispatcher, so handlers run on the UI thread. Each method
 * keeps its task in its own field; the methods share only the two flags and CurrentUserSC.
 */
namespace BelmeRa.MISReportRef
{
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MISReportRef.MISReportSrv>, BelmeRa.MISReportRef.MISReportSrv
    {
        
        /// <summary>
        /// Starts the pledge query and returns at once; the outcome arrives only through
        /// GetDataForPledgeCompleted, so a handler must be attached by the time the dispatcher runs
        /// the completion. Overlapping calls raise the same event, and the userState given here
        /// comes back untouched in the event args as the way to tell them apart.
        /// </summary>
        public void GetDataForPledgeAsync(BelmeRa.Model.MISReports.ReportPledgeParamSC paramPledgeReport, object userState = null)
        {
            // Each call builds its own unstarted Task in the field and starts it, so the client
            // can run the operation again once a call has been made.
            {
                // The delegate is only captured here and nothing runs until Start below. Assigning
                // the field drops the reference to any earlier task, but that task keeps running
                // and still raises its own completion.
                this.getDataForPledgeTask = new System.Threading.Tasks.Task(delegate()
                    {
                        // Stays null when the chosen call throws, so a handler sees a null result
                        // whenever an error is set.
                        BelmeRa.Model.ServiceResponse result = null;
                        // Captured by the dispatcher delegate below, which is how a failure on the
                        // worker thread reaches the UI thread.
                        System.Exception error = null;
                        try
                        {
                            // The flags are read when the task runs, not when the method was
                            // called. IsBranchLogin false with IsCloudDatabase anything but true
                            // (for example false/false) uses the local ReportPledgeBLL.
                            // IsBranchLogin false with IsCloudDatabase true uses the client's own
                            // operation. IsBranchLogin true uses the client's operation whatever
                            // the cloud flag holds.
                            if ((ModuleHelper.IsBranchLogin == false))
                            {
                                if ((ModuleHelper.IsCloudDatabase != true))
                                {
                                    // A new BLL is built for every call, using CurrentUserSC as
                                    // read on the worker thread, so the query sees any user change
                                    // made between the call and the task starting.
                                    result = new BLL.MISReports.ReportPledgeBLL(this.CurrentUserSC).GetDataForPledge(paramPledgeReport);

                                }
                                else
                                {
                                    // A cloud database without a branch login sends the query
                                    // through this client's own GetDataForPledge member instead of
                                    // the local BLL.
                                    result = this.GetDataForPledge(paramPledgeReport);

                                }

                            }
                            else
                            {
                                // Branch logins always take this path and never consult the cloud
                                // flag.
                                result = this.GetDataForPledge(paramPledgeReport);

                            }

                        }
                        catch (System.Exception ex)
                        {
                            // Any exception from either path is kept instead of rethrown, so the
                            // query never faults the task; callers see the failure only as the
                            // Error in the event args.
                            error = ex;
                        }
                        // BeginInvoke queues the completion on the application's UI dispatcher and
                        // does not wait for it. The worker finishes, and the handlers run later on
                        // the UI thread, where they may touch controls.
                        var operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                            (System.Action)delegate()
                            {
                                // Checked on the UI thread when the queued delegate runs; with no
                                // subscriber, the result and any error are discarded without
                                // notice.
                                if ((this.GetDataForPledgeCompleted != null))
                                {
                                    // The result is the single element of the results array. The
                                    // cancelled flag is always false, since these calls have no
                                    // way to cancel, and userState is passed through as given.
                                    this.GetDataForPledgeCompleted(this, new GetDataForPledgeCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                                }
                                // Clears the captured variable after the handlers return; the
                                // event args keep their own reference to the exception.
                                error = null;
                            });
                    });
            }
            // Start queues the task on the current task scheduler, so the method returns before
            // the query begins.
            this.getDataForPledgeTask.Start();
        }
        
        /// <summary>
        /// Same per-call task, routing and UI-thread completion pattern as GetDataForPledgeAsync.
        /// Here it calls the zoom operation of ReportPledgeBLL or of the service, and raises its
        /// own completed event.
        /// </summary>
        public void GetDataForPledgeZoomAsync(BelmeRa.Model.MISReports.ReportPledgeParamSC paramPledgeReport, object userState = null)
        {
            {
                this.getDataForPledgeZoomTask = new System.Threading.Tasks.Task(delegate()
                    {
                        BelmeRa.Model.ServiceResponse result = null;
                        System.Exception error = null;
                        try
                        {
                            if ((ModuleHelper.IsBranchLogin == false))
                            {
                                if ((ModuleHelper.IsCloudDatabase != true))
                                {
                                    // The zoom query goes through the same ReportPledgeBLL type as
                                    // the plain pledge report, calling its GetDataForPledgeZoom.
                                    result = new BLL.MISReports.ReportPledgeBLL(this.CurrentUserSC).GetDataForPledgeZoom(paramPledgeReport);

                                }
                                else
                                {
                                    result = this.GetDataForPledgeZoom(paramPledgeReport);

                                }

                            }
                            else
                            {
                                result = this.GetDataForPledgeZoom(paramPledgeReport);

                            }

                        }
                        catch (System.Exception ex)
                        {
                            // As in the plain pledge method, a failure leaves result null and
                            // travels only in the event args.
                            error = ex;
                        }
                        var operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                            (System.Action)delegate()
                            {
                                if ((this.GetDataForPledgeZoomCompleted != null))
                                {
                                    this.GetDataForPledgeZoomCompleted(this, new GetDataForPledgeZoomCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                                }
                                error = null;
                            });
                    });
            }
            this.getDataForPledgeZoomTask.Start();
        }
        
        /// <summary>
        /// Bill analysis report, built on the same template. The local path uses
        /// ReportBillAnaysisReportBLL and the other path uses this client's
        /// GetDataForBillAnalysisReport; the outcome and userState arrive through
        /// GetDataForBillAnalysisReportCompleted.
        /// </summary>
        public void GetDataForBillAnalysisReportAsync(BelmeRa.Model.MISReports.ReportBillAnalysisReportParamSC paramBillAnalysisReport, object userState = null)
        {
            {
                this.getDataForBillAnalysisReportTask = new System.Threading.Tasks.Task(delegate()
                    {
                        BelmeRa.Model.ServiceResponse result = null;
                        System.Exception error = null;
                        try
                        {
                            // Same routing as the pledge methods: only a non-branch login with
                            // IsCloudDatabase not true uses the local BLL.
                            if ((ModuleHelper.IsBranchLogin == false))
                            {
                                if ((ModuleHelper.IsCloudDatabase != true))
                                {
                                    result = new BLL.MISReports.ReportBillAnaysisReportBLL(this.CurrentUserSC).GetDataForBillAnalysisReport(paramBillAnalysisReport);

                                }
                                else
                                {
                                    result = this.GetDataForBillAnalysisReport(paramBillAnalysisReport);

                                }

                            }
                            else
                            {
                                result = this.GetDataForBillAnalysisReport(paramBillAnalysisReport);

                            }

                        }
                        catch (System.Exception ex)
                        {
                            error = ex;
                        }
                        // This completion is also queued to the UI thread, so handlers of this
                        // event may update controls directly.
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(
                            (System.Action)delegate()
                            {
                                if ((this.GetDataForBillAnalysisReportCompleted != null))
                                {
                                    this.GetDataForBillAnalysisReportCompleted(this, new GetDataForBillAnalysisReportCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                                }
                                error = null;
                            });
                    });
            }
            this.getDataForBillAnalysisReportTask.Start();
        }
        
        /// <summary>
        /// Zoom counterpart of the bill analysis report, with its own task field and completed
        /// event. A call here does not disturb a running plain bill analysis call, and the reverse
        /// holds as well.
        /// </summary>
        public void GetDataForBillAnalysisReportZoomAsync(BelmeRa.Model.MISReports.ReportBillAnalysisReportParamSC paramBillAnalysisReport, object userState = null)
        {
            {
                this.getDataForBillAnalysisReportZoomTask = new System.Threading.Tasks.Task(delegate()
                    {
                        BelmeRa.Model.ServiceResponse result = null;
                        System.Exception error = null;
                        try
                        {
                            if ((ModuleHelper.IsBranchLogin == false))
                            {
                                if ((ModuleHelper.IsCloudDatabase != true))
                                {
                                    // Uses the same BLL type as the plain bill analysis report,
                                    // calling its zoom operation with the same parameter object.
                                    result = new BLL.MISReports.ReportBillAnaysisReportBLL(this.CurrentUserSC).GetDataForBillAnalysisReportZoom(paramBillAnalysisReport);

                                }
                                else
                                {
                                    result = this.GetDataForBillAnalysisReportZoom(paramBillAnalysisReport);

                                }

                            }
                            else
                            {
                                result = this.GetDataForBillAnalysisReportZoom(paramBillAnalysisReport);

                            }

                        }
                        catch (System.Exception ex)
                        {
                            error = ex;
                        }
                        var operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                            (System.Action)delegate()
                            {
                                if ((this.GetDataForBillAnalysisReportZoomCompleted != null))
                                {
                                    // Always raised with cancelled false; a handler should check
                                    // Error before reading the result, which is null on failure.
                                    this.GetDataForBillAnalysisReportZoomCompleted(this, new GetDataForBillAnalysisReportZoomCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                                }
                                error = null;
                            });
                    });
            }
            this.getDataForBillAnalysisReportZoomTask.Start();
        }
        
        /// <summary>
        /// SMS/email status report. The local path uses ReportSMSEmailStatusBLL with the given
        /// parameter object, and other logins use the client's GetDataForSMSEmailReport.
        /// </summary>
        public void GetDataForSMSEmailReportAsync(BelmeRa.Model.MISReports.ReportSMSEmailStatusParamSC paramSMSEmailReport, object userState = null)
        {
            {
                this.getDataForSMSEmailReportTask = new System.Threading.Tasks.Task(delegate()
                    {
                        BelmeRa.Model.ServiceResponse result = null;
                        System.Exception error = null;
                        try
                        {
                            if ((ModuleHelper.IsBranchLogin == false))
                            {
                                if ((ModuleHelper.IsCloudDatabase != true))
                                {
                                    result = new BLL.MISReports.ReportSMSEmailStatusBLL(this.CurrentUserSC).GetDataForSMSEmailReport(paramSMSEmailReport);

                                }
                                else
                                {
                                    result = this.GetDataForSMSEmailReport(paramSMSEmailReport);

                                }

                            }
                            else
                            {
                                result = this.GetDataForSMSEmailReport(paramSMSEmailReport);

                            }

                        }
                        catch (System.Exception ex)
                        {
                            // The exception is carried to GetDataForSMSEmailReportCompleted and is
                            // never rethrown on this thread.
                            error = ex;
                        }
                        var operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                            (System.Action)delegate()
                            {
                                if ((this.GetDataForSMSEmailReportCompleted != null))
                                {
                                    this.GetDataForSMSEmailReportCompleted(this, new GetDataForSMSEmailReportCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                                }
                                error = null;
                            });
                    });
            }
            this.getDataForSMSEmailReportTask.Start();
        }
        
        /// <summary>
        /// Takes a plain int instead of a parameter object. The value is passed unchanged to
        /// whichever path the flags select, and no range check is made here.
        /// </summary>
        public void GetListForDPSMSSTATUSAsync(int FromAppMonths_DP_SMS_ST, object userState = null)
        {
            {
                this.getListForDPSMSSTATUSTask = new System.Threading.Tasks.Task(delegate()
                    {
                        BelmeRa.Model.ServiceResponse result = null;
                        System.Exception error = null;
                        try
                        {
                            if ((ModuleHelper.IsBranchLogin == false))
                            {
                                if ((ModuleHelper.IsCloudDatabase != true))
                                {
                                    // The same ReportSMSEmailStatusBLL type that serves the
                                    // SMS/email report also supplies this list, again through a
                                    // new instance for each call.
                                    result = new BLL.MISReports.ReportSMSEmailStatusBLL(this.CurrentUserSC).GetListForDPSMSSTATUS(FromAppMonths_DP_SMS_ST);

                                }
                                else
                                {
                                    result = this.GetListForDPSMSSTATUS(FromAppMonths_DP_SMS_ST);

                                }

                            }
                            else
                            {
                                result = this.GetListForDPSMSSTATUS(FromAppMonths_DP_SMS_ST);

                            }

                        }
                        catch (System.Exception ex)
                        {
                            error = ex;
                        }
                        // The completion is queued to the UI dispatcher like the others, so the
                        // list reaches handlers on the UI thread.
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(
                            (System.Action)delegate()
                            {
                                if ((this.GetListForDPSMSSTATUSCompleted != null))
                                {
                                    this.GetListForDPSMSSTATUSCompleted(this, new GetListForDPSMSSTATUSCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                                }
                                error = null;
                            });
                    });
            }
            this.getListForDPSMSSTATUSTask.Start();
        }
        
        /// <summary>
        /// High-value transaction report. The local path uses ReportHighValueTransactionBLL, the
        /// others use the client's own operation, and the result comes back through
        /// GetDataForHighValueTransactionReportCompleted.
        /// </summary>
        public void GetDataForHighValueTransactionReportAsync(BelmeRa.Model.MISReports.ReportHighValueParamSC paramReportHighValue, object userState = null)
        {
            {
                this.getDataForHighValueTransactionReportTask = new System.Threading.Tasks.Task(delegate()
                    {
                        BelmeRa.Model.ServiceResponse result = null;
                        System.Exception error = null;
                        try
                        {
                            if ((ModuleHelper.IsBranchLogin == false))
                            {
                                if ((ModuleHelper.IsCloudDatabase != true))
                                {
                                    // The BLL is created inside the task, so its constructor runs
                                    // on the worker thread, and an exception it throws is captured
                                    // like any query failure.
                                    result = new BLL.MISReports.ReportHighValueTransactionBLL(this.CurrentUserSC).GetDataForHighValueTransactionReport(paramReportHighValue);

                                }
                                else
                                {
                                    result = this.GetDataForHighValueTransactionReport(paramReportHighValue);

                                }

                            }
                            else
                            {
                                result = this.GetDataForHighValueTransactionReport(paramReportHighValue);

                            }

                        }
                        catch (System.Exception ex)
                        {
                            error = ex;
                        }
                        var operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                            (System.Action)delegate()
                            {
                                if ((this.GetDataForHighValueTransactionReportCompleted != null))
                                {
                                    this.GetDataForHighValueTransactionReportCompleted(this, new GetDataForHighValueTransactionReportCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                                }
                                error = null;
                            });
                    });
            }
            this.getDataForHighValueTransactionReportTask.Start();
        }
        
        /// <summary>
        /// AMC refund report, following the same template. The local path uses ReportAmcRefundBLL,
        /// and the outcome arrives through GetDataReportAmcRefundCompleted together with the
        /// caller's userState.
        /// </summary>
        public void GetDataReportAmcRefundAsync(BelmeRa.Model.MISReports.ReportAmcRefundParamSC paramReportAmcRefund, object userState = null)
        {
            {
                this.getDataReportAmcRefundTask = new System.Threading.Tasks.Task(delegate()
                    {
                        BelmeRa.Model.ServiceResponse result = null;
                        System.Exception error = null;
                        try
                        {
                            if ((ModuleHelper.IsBranchLogin == false))
                            {
                                if ((ModuleHelper.IsCloudDatabase != true))
                                {
                                    result = new BLL.MISReports.ReportAmcRefundBLL(this.CurrentUserSC).GetDataReportAmcRefund(paramReportAmcRefund);

                                }
                                else
                                {
                                    result = this.GetDataReportAmcRefund(paramReportAmcRefund);

                                }

                            }
                            else
                            {
                                result = this.GetDataReportAmcRefund(paramReportAmcRefund);

                            }

                        }
                        catch (System.Exception ex)
                        {
                            // A failure here is reported only through the event args' Error, with
                            // a null result.
                            error = ex;
                        }
                        var operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                            (System.Action)delegate()
                            {
                                if ((this.GetDataReportAmcRefundCompleted != null))
                                {
                                    this.GetDataReportAmcRefundCompleted(this, new GetDataReportAmcRefundCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                                }
                                error = null;
                            });
                    });
            }
            this.getDataReportAmcRefundTask.Start();
        }
        
        /// <summary>
        /// Import batch report. The local path uses ReportImportBatchBLL, other logins use the
        /// client's GetDataForImportBatchReport, and the result arrives through
        /// GetDataForImportBatchReportCompleted.
        /// </summary>
        public void GetDataForImportBatchReportAsync(BelmeRa.Model.MISReports.ReportImportBatchParamSC paramReportImportBatch, object userState = null)
        {
            {
                this.getDataForImportBatchReportTask = new System.Threading.Tasks.Task(delegate()
                    {
                        BelmeRa.Model.ServiceResponse result = null;
                        System.Exception error = null;
                        try
                        {
                            if ((ModuleHelper.IsBranchLogin == false))
                            {
                                if ((ModuleHelper.IsCloudDatabase != true))
                                {
                                    result = new BLL.MISReports.ReportImportBatchBLL(this.CurrentUserSC).GetDataForImportBatchReport(paramReportImportBatch);

                                }
                                else
                                {
                                    result = this.GetDataForImportBatchReport(paramReportImportBatch);

                                }

                            }
                            else
                            {
                                result = this.GetDataForImportBatchReport(paramReportImportBatch);

                            }

                        }
                        catch (System.Exception ex)
                        {
                            error = ex;
                        }
                        var operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                            (System.Action)delegate()
                            {
                                if ((this.GetDataForImportBatchReportCompleted != null))
                                {
                                    // As with every method here, the single result is wrapped in a
                                    // one-element array, and userState is echoed back so
                                    // overlapping calls can be matched.
                                    this.GetDataForImportBatchReportCompleted(this, new GetDataForImportBatchReportCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                                }
                                error = null;
                            });
                    });
            }
            // Starting the task ends the call; all further work and the completion event happen
            // after this method has returned.
            this.getDataForImportBatchReportTask.Start();
        }
    }
}
