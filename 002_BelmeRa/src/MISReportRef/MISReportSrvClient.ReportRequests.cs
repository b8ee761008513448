/*
 * Defines paired request and callback classes for nine report fetches on MISReportSrvClient. Each
 * request's Execute chooses a data source: a business-logic class built from the client's
 * CurrentUserSC when neither ModuleHelper.IsBranchLogin nor ModuleHelper.IsCloudDatabase is set,
 * otherwise a service call. It stores the ServiceResponse, or any caught exception, on a fresh
 * callback object and posts that callback's RaiseCompleted to Application.Current.Dispatcher.
 * RaiseCompleted then raises the client's matching Completed event with the response, the error, a
 * cancelled flag of false and the caller's UserState. A request's fields must be filled before
 * Execute runs, since it reads them directly.
 */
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
        /// Holds the inputs for one digital-instruction report fetch; Execute reads Client,
        /// ReportDigitalStatusParam and UserState as they stand when it runs.
        /// </summary>
        private sealed class GetDataForDigitalInstructionReportRequest
        {
            /// <summary>
            /// Used three ways: its CurrentUserSC builds the local BLL, its own method serves the
            /// remote path, and its Completed event reports the outcome.
            /// </summary>
            public MISReportSrvClient Client;
            public ReportDigitalStatusParamSC ReportDigitalStatusParam;
            /// <summary>
            /// Handed back unchanged as the event args' user state, so a handler can tell which
            /// call a completion belongs to when several are in flight.
            /// </summary>
            public object UserState;

            internal void Execute()
            {
                // A new callback per run keeps each run's response and error separate even if the
                // same request object is executed twice.
                DigitalInstructionReportCallback c = new DigitalInstructionReportCallback();
                c.Request = this;
                // Both start null, so a failed run posts a null Response alongside the exception,
                // and a successful run posts a null Error.
                c.Error = null;
                c.Response = null;
                try
                {
                    // The local path needs both flags false. With IsBranchLogin false and
                    // IsCloudDatabase false the BLL runs in-process; if either flag is true, as
                    // with IsBranchLogin true and IsCloudDatabase false, the service is called
                    // instead.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The BLL is built fresh for each run from the client's CurrentUserSC, so
                        // it sees that user as it is at this moment.
                        c.Response = new BLL.MISReports.ReportDigitalStatusBLL(this.Client.CurrentUserSC).GetDataForDigitalInstructionReport(this.ReportDigitalStatusParam);
                    }
                    else
                    {
                        // Remote path calls the client's own GetDataForDigitalInstructionReport
                        // with the same parameter and assigns its return value directly, so
                        // Execute waits here for the result.
                        c.Response = this.Client.GetDataForDigitalInstructionReport(this.ReportDigitalStatusParam);
                    }
                }
                catch (Exception exception)
                {
                    // Exceptions from either path are caught rather than rethrown, so callers
                    // learn of a failure only through the event args' Error.
                    c.Error = exception;
                }
                // BeginInvoke makes RaiseCompleted, and so every handler, run on the application
                // dispatcher's thread rather than on the thread running Execute. The post sits
                // outside the try, so a failure here reaches Execute's caller instead of Error.
                DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Carries one run's outcome from Execute to the dispatcher thread; Request links back to
        /// the client and to UserState.
        /// </summary>
        private sealed class DigitalInstructionReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataForDigitalInstructionReportRequest Request;

            internal void RaiseCompleted()
            {
                // With no subscriber, nothing is raised and the outcome goes unreported.
                if (this.Request.Client.GetDataForDigitalInstructionReportCompleted != null)
                {
                    // The response is wrapped as the single entry of the results array, and
                    // cancelled is passed as false because nothing in this flow cancels a run.
                    this.Request.Client.GetDataForDigitalInstructionReportCompleted(this.Request.Client, new GetDataForDigitalInstructionReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                // Cleared only after the handlers return. The event args keep their own reference
                // to the exception, so handlers are unaffected. Response is not cleared.
                this.Error = null;
            }
        }

        /// <summary>
        /// Same flow as the digital-instruction request, with ReportDPF7Param as its only input.
        /// </summary>
        private sealed class GetDataDPF7ReportRequest
        {
            public MISReportSrvClient Client;
            public ReportDPF7ParamSC ReportDPF7Param;
            public object UserState;

            internal void Execute()
            {
                Dpf7ReportCallback c = new Dpf7ReportCallback();
                c.Request = this;
                c.Error = null;
                c.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The local method is GetDataForDPF7 on ReportDPF7BLL; the remote one, on
                        // the next path, is named GetDataDPF7Report.
                        c.Response = new BLL.MISReports.ReportDPF7BLL(this.Client.CurrentUserSC).GetDataForDPF7(this.ReportDPF7Param);
                    }
                    else
                    {
                        c.Response = this.Client.GetDataDPF7Report(this.ReportDPF7Param);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                // The same dispatcher post as the other requests, also outside the try.
                Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        private sealed class Dpf7ReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataDPF7ReportRequest Request;

            internal void RaiseCompleted()
            {
                if (this.Request.Client.GetDataDPF7ReportCompleted != null)
                {
                    // Raised on the dispatcher thread with the DPF7 response or error and the
                    // request's UserState.
                    this.Request.Client.GetDataDPF7ReportCompleted(this.Request.Client, new GetDataDPF7ReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Takes a firm number and two date strings instead of a parameter object; both paths
        /// receive the three values unchanged, in the order firm, from, to.
        /// </summary>
        private sealed class GetDataBLNGReportRequest
        {
            public MISReportSrvClient Client;
            public int FirmNumberValue;
            /// <summary>
            /// The dates travel as plain strings and are neither parsed nor checked here, so their
            /// format is left to the BLL or the service that receives them.
            /// </summary>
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
                        // Locally, BLNGReportBLL.GetDataForBLNG receives the same three arguments
                        // that the remote GetDataBLNGReport gets below.
                        c.Response = new BLL.MISReports.BLNGReportBLL(this.Client.CurrentUserSC).GetDataForBLNG(this.FirmNumberValue, this.AcFromDate, this.AcToDate);
                    }
                    else
                    {
                        c.Response = this.Client.GetDataBLNGReport(this.FirmNumberValue, this.AcFromDate, this.AcToDate);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        private sealed class BlngReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataBLNGReportRequest Request;

            internal void RaiseCompleted()
            {
                if (this.Request.Client.GetDataBLNGReportCompleted != null)
                {
                    // Raises GetDataBLNGReportCompleted; the event args carry only the response,
                    // not the firm number or dates that were sent.
                    this.Request.Client.GetDataBLNGReportCompleted(this.Request.Client, new GetDataBLNGReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Differs from the other requests on its remote path only: it calls a separate proxy
        /// instead of Client.
        /// </summary>
        private sealed class GetDataForDPG1Request
        {
            public MISReportSrvClient Client;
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
                        // The local method is named GetDataForDPG1Report, while the remote one is
                        // GetDataForDPG1.
                        c.Response = new BLL.MISReports.ReportDPG1BLL(this.Client.CurrentUserSC).GetDataForDPG1Report(this.ReportDPG1Param);
                    }
                    else
                    {
                        // A fresh proxy from ServiceFactory is used instead of this.Client. The
                        // finally closes it whether the call returns or throws, and any exception
                        // still reaches the outer catch after the close. Client is still used for
                        // CurrentUserSC and for raising the event.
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

        private sealed class Dpg1ReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataForDPG1Request Request;

            internal void RaiseCompleted()
            {
                if (this.Request.Client.GetDataForDPG1Completed != null)
                {
                    // Raised on the client that owns the request, not on the short-lived proxy
                    // used for the fetch.
                    this.Request.Client.GetDataForDPG1Completed(this.Request.Client, new GetDataForDPG1CompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Same flow as the digital-instruction request; the local and remote methods share the
        /// name GetDataForNetworth.
        /// </summary>
        private sealed class GetDataForNetworthRequest
        {
            public MISReportSrvClient Client;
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
                        // ReportNetworthBLL receives ReportNetworthParam as passed in; nothing
                        // here checks it for null before the call.
                        c.Response = new BLL.MISReports.ReportNetworthBLL(this.Client.CurrentUserSC).GetDataForNetworth(this.ReportNetworthParam);
                    }
                    else
                    {
                        c.Response = this.Client.GetDataForNetworth(this.ReportNetworthParam);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        private sealed class NetworthReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataForNetworthRequest Request;

            internal void RaiseCompleted()
            {
                if (this.Request.Client.GetDataForNetworthCompleted != null)
                {
                    this.Request.Client.GetDataForNetworthCompleted(this.Request.Client, new GetDataForNetworthCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Same flow; the courier parameter goes to ReportCourierBLL.GetDataForCourierReport
        /// locally or to the client's GetDataForCourierReport remotely.
        /// </summary>
        private sealed class GetDataForCourierReportRequest
        {
            public MISReportSrvClient Client;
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
                        c.Response = new BLL.MISReports.ReportCourierBLL(this.Client.CurrentUserSC).GetDataForCourierReport(this.ReportCourierParam);
                    }
                    else
                    {
                        c.Response = this.Client.GetDataForCourierReport(this.ReportCourierParam);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        private sealed class CourierReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataForCourierReportRequest Request;

            internal void RaiseCompleted()
            {
                if (this.Request.Client.GetDataForCourierReportCompleted != null)
                {
                    // Raises only GetDataForCourierReportCompleted. The DRF list below uses the
                    // same BLL but raises its own event.
                    this.Request.Client.GetDataForCourierReportCompleted(this.Request.Client, new GetDataForCourierReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Same flow, with a DpIncomeReportSC as input rather than a parameter class ending in
        /// ParamSC.
        /// </summary>
        private sealed class GetDataForDpIncomeReportRequest
        {
            public MISReportSrvClient Client;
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
                        // The local method is GetDpIncomeReport on DpIncomeReportBLL; the remote
                        // path calls GetDataForDpIncomeReport.
                        c.Response = new BLL.MISReports.DpIncomeReportBLL(this.Client.CurrentUserSC).GetDpIncomeReport(this.DpIncomeReport);
                    }
                    else
                    {
                        c.Response = this.Client.GetDataForDpIncomeReport(this.DpIncomeReport);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        private sealed class DpIncomeReportCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetDataForDpIncomeReportRequest Request;

            internal void RaiseCompleted()
            {
                if (this.Request.Client.GetDataForDpIncomeReportCompleted != null)
                {
                    this.Request.Client.GetDataForDpIncomeReportCompleted(this.Request.Client, new GetDataForDpIncomeReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Reuses ReportCourierParamSC and, locally, ReportCourierBLL, but calls GetListForDrf
        /// instead of the courier report method.
        /// </summary>
        private sealed class GetListForDrfRequest
        {
            public MISReportSrvClient Client;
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
                        // A new ReportCourierBLL is built for this call; nothing is shared with a
                        // courier report run that happens at the same time.
                        c.Response = new BLL.MISReports.ReportCourierBLL(this.Client.CurrentUserSC).GetListForDrf(this.ReportCourierParam);
                    }
                    else
                    {
                        c.Response = this.Client.GetListForDrf(this.ReportCourierParam);
                    }
                }
                catch (Exception exception)
                {
                    c.Error = exception;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(c.RaiseCompleted), new object[0]);
            }
        }

        private sealed class DrfListCallback
        {
            public ServiceResponse Response;
            public Exception Error;
            public GetListForDrfRequest Request;

            internal void RaiseCompleted()
            {
                if (this.Request.Client.GetListForDrfCompleted != null)
                {
                    // Its result comes back through GetListForDrfCompleted, separate from
                    // GetDataForCourierReportCompleted, so handlers on one event never see the
                    // other call's data.
                    this.Request.Client.GetListForDrfCompleted(this.Request.Client, new GetListForDrfCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Same flow, but its completion object holds the outcome in a field named Result rather
        /// than Response.
        /// </summary>
        private sealed class GetDataForDpperformenceRequest
        {
            public MISReportSrvClient Client;
            public ReportDpperformenceParamSC ReportDpperformenceParam;
            public object UserState;

            internal void Execute()
            {
                // The completion type is declared partial, unlike the other callbacks, but is
                // created and filled the same way.
                GetDataForDpperformenceCompletion c = new GetDataForDpperformenceCompletion();
                c.Request = this;
                c.Error = null;
                c.Result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        c.Result = new BLL.MISReports.ReportDpperformenceBLL(this.Client.CurrentUserSC).GetDataForDpperformence(this.ReportDpperformenceParam);
                    }
                    else
                    {
                        c.Result = this.Client.GetDataForDpperformence(this.ReportDpperformenceParam);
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
            /// Holds the same kind of ServiceResponse as the other callbacks' Response field and
            /// fills the single slot of the event args' results array.
            /// </summary>
            public ServiceResponse Result;
            public Exception Error;
            public GetDataForDpperformenceRequest Request;

            // Posted to the UI thread by GetDataForDpperformenceRequest; raises GetDataForDpperformenceCompleted as the named
            // callbacks in this file raise theirs.
            internal void RaiseCompleted()
            {
                if (this.Request.Client.GetDataForDpperformenceCompleted != null)
                {
                    // The event args get the result, the error, a cancelled flag of false and the
                    // request's UserState, in that order.
                    this.Request.Client.GetDataForDpperformenceCompleted(this.Request.Client, new GetDataForDpperformenceCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.Request.UserState));
                }
                // As with the other callbacks, only Error is reset after the handlers run; Result
                // keeps its value.
                this.Error = null;
            }
        }
    }
}
