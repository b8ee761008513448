namespace BelmeRa.MISReportRef
{
    using BelmeRa.Model;
    using BelmeRa.Model.MISReports;
    using System;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Threading;

    public partial class MISReportSrvClient : ClientBase<MISReportSrv>, MISReportSrv
    {
        /// <summary>
        /// Holds one digital instruction report request: the owning client, its parameters and the
        /// caller's user state.
        /// </summary>
        private sealed class GetDataForDigitalInstructionReportRequest
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportDigitalStatusParamSC ReportDigitalStatusParam;
            public object UserState;

            /// <summary>
            /// Runs the report synchronously on the calling thread, then posts the outcome to the
            /// dispatcher.
            /// </summary>
            internal void Execute()
            {
                // Response and Error start null, so at most one of them is set afterwards. Both
                // stay null if the call returns null without throwing.
                DigitalInstructionReportCallback c = new DigitalInstructionReportCallback();
                c.Request = this;
                c.Error = null;
                c.Response = null;
                try
                {
                    // The local business layer is used only when the login is neither a branch
                    // login nor a cloud database. If either flag is set, the request goes through
                    // the remote service on the owning client.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The business object is built from a value held by the owning client. The
                        // same parameter object is passed unchanged to either path.
                        c.Response = new BLL.MISReports.ReportDigitalStatusBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForDigitalInstructionReport(this.ReportDigitalStatusParam);
                    }
                    else
                    {
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDigitalInstructionReport(this.ReportDigitalStatusParam);
                    }
                }
                catch (Exception exception)
                {
                    // An exception from either path is captured, not rethrown, so it reaches the
                    // caller only as Error on the completed event.
                    c.Error = exception;
                }
                // Application.Current must exist when this runs. The call sits outside the try, so
                // a failure to post is not reported through Error and instead propagates from this
                // method. BeginInvoke queues the completion so handlers run on the interface
                // thread, and this method returns without waiting for them.
                DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Carries the outcome of one digital instruction request to the interface thread and
        /// raises its completed event there.
        /// </summary>
        private sealed class DigitalInstructionReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataForDigitalInstructionReportRequest Request;

            internal void RaiseCompleted()
            {
                // With no handler attached, the completion is dropped, including any captured
                // exception.
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDigitalInstructionReportCompleted != null)
                {
                    // Cancelled is always false. The single-element result array carries the
                    // response. The user state given with the request is handed back unchanged, so
                    // callers can tell overlapping requests apart.
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDigitalInstructionReportCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataForDigitalInstructionReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                // Only Error is cleared after the handlers run; Response stays referenced by this
                // callback.
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one DPF7 report request: the owning client, its parameters and the caller's user
        /// state.
        /// </summary>
        private sealed class GetDataDPF7ReportRequest
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportDPF7ParamSC ReportDPF7Param;
            public object UserState;

            internal void Execute()
            {
                // Same flow as the other reports: capture the response or exception, then post the
                // completion to the interface thread.
                Dpf7ReportCallback c = new Dpf7ReportCallback();
                c.Request = this;
                c.Error = null;
                c.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        c.Response = new BLL.MISReports.ReportDPF7BLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForDPF7(this.ReportDPF7Param);
                    }
                    else
                    {
                        // The remote operation is GetDataDPF7Report; the local one is
                        // GetDataForDPF7.
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataDPF7Report(this.ReportDPF7Param);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Raises the DPF7 completed event on the interface thread for one request.
        /// </summary>
        private sealed class Dpf7ReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataDPF7ReportRequest Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataDPF7ReportCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataDPF7ReportCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataDPF7ReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one billing request, made of an int, two strings and the caller's user state.
        /// </summary>
        private sealed class GetDataBLNGReportRequest
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public int FirmNumberValue;
            public string AcFromDate;
            public string AcToDate;
            public object UserState;

            internal void Execute()
            {
                BlngReportCallback c = new BlngReportCallback();
                c.Request = this;
                c.Error = null;
                c.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // Both paths take the same three arguments in the same order. Changing the
                        // order in one call but not the other changes which value each side
                        // receives.
                        c.Response = new BLL.MISReports.BLNGReportBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForBLNG(this.FirmNumberValue, this.AcFromDate, this.AcToDate);
                    }
                    else
                    {
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataBLNGReport(this.FirmNumberValue, this.AcFromDate, this.AcToDate);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Raises the billing completed event on the interface thread for one request.
        /// </summary>
        private sealed class BlngReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataBLNGReportRequest Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataBLNGReportCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataBLNGReportCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataBLNGReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one DPG1 report request: the owning client, its parameters and the caller's user
        /// state.
        /// </summary>
        private sealed class GetDataForDPG1Request
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportDPG1ParamSC ReportDPG1Param;
            public object UserState;

            internal void Execute()
            {
                Dpg1ReportCallback c = new Dpg1ReportCallback();
                c.Request = this;
                c.Error = null;
                c.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        c.Response = new BLL.MISReports.ReportDPG1BLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForDPG1Report(this.ReportDPG1Param);
                    }
                    else
                    {
                        // Unlike the other reports, the remote call here goes through a client
                        // obtained from ServiceFactory, not the owning instance. The completed
                        // event is still raised on the owning instance.
                        MISReportSrvClient client = ServiceFactory.GetMISReportSrvClient();
                        try { c.Response = client.GetDataForDPG1(this.ReportDPG1Param); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Raises the DPG1 completed event on the owning client for one request.
        /// </summary>
        private sealed class Dpg1ReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataForDPG1Request Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDPG1Completed != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDPG1Completed(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataForDPG1CompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one net worth report request: the owning client, its parameters and the caller's
        /// user state.
        /// </summary>
        private sealed class GetDataForNetworthRequest
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportNetworthParamSC ReportNetworthParam;
            public object UserState;

            internal void Execute()
            {
                NetworthReportCallback c = new NetworthReportCallback();
                c.Request = this;
                c.Error = null;
                c.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        c.Response = new BLL.MISReports.ReportNetworthBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForNetworth(this.ReportNetworthParam);
                    }
                    else
                    {
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForNetworth(this.ReportNetworthParam);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Raises the net worth completed event on the interface thread for one request.
        /// </summary>
        private sealed class NetworthReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataForNetworthRequest Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForNetworthCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForNetworthCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataForNetworthCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one courier report request: the owning client, its parameters and the caller's
        /// user state.
        /// </summary>
        private sealed class GetDataForCourierReportRequest
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportCourierParamSC ReportCourierParam;
            public object UserState;

            internal void Execute()
            {
                CourierReportCallback c = new CourierReportCallback();
                c.Request = this;
                c.Error = null;
                c.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        c.Response = new BLL.MISReports.ReportCourierBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForCourierReport(this.ReportCourierParam);
                    }
                    else
                    {
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForCourierReport(this.ReportCourierParam);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Raises the courier report completed event on the interface thread for one request.
        /// </summary>
        private sealed class CourierReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataForCourierReportRequest Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForCourierReportCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForCourierReportCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataForCourierReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one income report request: the owning client, its parameters and the caller's user
        /// state.
        /// </summary>
        private sealed class GetDataForDpIncomeReportRequest
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public DpIncomeReportSC DpIncomeReport;
            public object UserState;

            internal void Execute()
            {
                DpIncomeReportCallback c = new DpIncomeReportCallback();
                c.Request = this;
                c.Error = null;
                c.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // Locally the business method is GetDpIncomeReport. Remotely the operation
                        // is GetDataForDpIncomeReport.
                        c.Response = new BLL.MISReports.DpIncomeReportBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDpIncomeReport(this.DpIncomeReport);
                    }
                    else
                    {
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDpIncomeReport(this.DpIncomeReport);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Raises the income report completed event on the interface thread for one request.
        /// </summary>
        private sealed class DpIncomeReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataForDpIncomeReportRequest Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDpIncomeReportCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDpIncomeReportCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataForDpIncomeReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one DRF list request. It reuses the courier parameter type, and locally the
        /// courier business object.
        /// </summary>
        private sealed class GetListForDrfRequest
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportCourierParamSC ReportCourierParam;
            public object UserState;

            internal void Execute()
            {
                DrfListCallback c = new DrfListCallback();
                c.Request = this;
                c.Error = null;
                c.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // This is a different method on the courier business object, so courier
                        // and DRF list results stay separate.
                        c.Response = new BLL.MISReports.ReportCourierBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetListForDrf(this.ReportCourierParam);
                    }
                    else
                    {
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetListForDrf(this.ReportCourierParam);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Raises the DRF list completed event. That event is separate from the courier report
        /// completion, so handlers must subscribe to each.
        /// </summary>
        private sealed class DrfListCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetListForDrfRequest Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetListForDrfCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetListForDrfCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetListForDrfCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one performance report request: the owning client, its parameters and the caller's
        /// user state.
        /// </summary>
        private sealed class GetDataForDpperformenceRequest
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportDpperformenceParamSC ReportDpperformenceParam;
            public object UserState;

            internal void Execute()
            {
                // The outcome is collected in the same way as the other reports and raised by this
                // callback type on the interface thread.
                GetDataForDpperformenceCompletion c = new GetDataForDpperformenceCompletion();
                c.Request = this;
                c.Error = null;
                c.c7fe1f50503af2f6be875a4b2239caa84 = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        c.c7fe1f50503af2f6be875a4b2239caa84 = new BLL.MISReports.ReportDpperformenceBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForDpperformence(this.ReportDpperformenceParam);
                    }
                    else
                    {
                        c.c7fe1f50503af2f6be875a4b2239caa84 = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDpperformence(this.ReportDpperformenceParam);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        private sealed partial class GetDataForDpperformenceCompletion
        {
            /// <summary>
            /// The response is set only when the call returns without throwing.
            /// </summary>
            public ServiceResponse c7fe1f50503af2f6be875a4b2239caa84;
            /// <summary>
            /// The exception is set only when either path throws; it is null otherwise.
            /// </summary>
            public Exception Error;
            public GetDataForDpperformenceRequest Request;

            // Posted to the UI thread by GetDataForDpperformenceRequest; raises GetDataForDpperformenceCompleted as the named
            // callbacks in this file raise theirs.
            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDpperformenceCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDpperformenceCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataForDpperformenceCompletedEventArgs(new object[] { this.c7fe1f50503af2f6be875a4b2239caa84 }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
    }
}
