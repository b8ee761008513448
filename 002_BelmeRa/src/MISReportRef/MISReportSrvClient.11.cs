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
        private sealed class ceef8af2ea02a763154b396a7ee2797fe
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportDigitalStatusParamSC cd5d0d62c13ae46c027a2436a2755d8e3;
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            /// <summary>
            /// Runs the report synchronously on the calling thread, then posts the outcome to the
            /// dispatcher.
            /// </summary>
            internal void c26970f5cf885cac033a2b29e2d11373d()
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
                        c.Response = new BLL.MISReports.ReportDigitalStatusBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForDigitalInstructionReport(this.cd5d0d62c13ae46c027a2436a2755d8e3);
                    }
                    else
                    {
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDigitalInstructionReport(this.cd5d0d62c13ae46c027a2436a2755d8e3);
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
            public ceef8af2ea02a763154b396a7ee2797fe Request;

            internal void RaiseCompleted()
            {
                // With no handler attached, the completion is dropped, including any captured
                // exception.
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDigitalInstructionReportCompleted != null)
                {
                    // Cancelled is always false. The single-element result array carries the
                    // response. The user state given with the request is handed back unchanged, so
                    // callers can tell overlapping requests apart.
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDigitalInstructionReportCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataForDigitalInstructionReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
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
        private sealed class c357b8b033514c564dc1b74ee36d88d4c
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportDPF7ParamSC c7fe76dc22d73cef8da9c25ed2d949275;
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void ca225ba1aa20e95197ea94c460b40a8ba()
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
                        c.Response = new BLL.MISReports.ReportDPF7BLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForDPF7(this.c7fe76dc22d73cef8da9c25ed2d949275);
                    }
                    else
                    {
                        // The remote operation is GetDataDPF7Report; the local one is
                        // GetDataForDPF7.
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataDPF7Report(this.c7fe76dc22d73cef8da9c25ed2d949275);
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
            public c357b8b033514c564dc1b74ee36d88d4c Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataDPF7ReportCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataDPF7ReportCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataDPF7ReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one billing request, made of an int, two strings and the caller's user state.
        /// </summary>
        private sealed class cafd9a41501632d3c359f5f54dd0d4c1f
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public int c0b8a17524673179c7927a3765a3491da;
            public string c9875c6cd61ec78952dc39971228441fd;
            public string c6d7184df1e0e9114f9c2253bf3879a16;
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void c0c7002a2b07f1af2803123d551a9b223()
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
                        c.Response = new BLL.MISReports.BLNGReportBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForBLNG(this.c0b8a17524673179c7927a3765a3491da, this.c9875c6cd61ec78952dc39971228441fd, this.c6d7184df1e0e9114f9c2253bf3879a16);
                    }
                    else
                    {
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataBLNGReport(this.c0b8a17524673179c7927a3765a3491da, this.c9875c6cd61ec78952dc39971228441fd, this.c6d7184df1e0e9114f9c2253bf3879a16);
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
            public cafd9a41501632d3c359f5f54dd0d4c1f Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataBLNGReportCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataBLNGReportCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataBLNGReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one DPG1 report request: the owning client, its parameters and the caller's user
        /// state.
        /// </summary>
        private sealed class ccc10f7a56dac46233a88d191dd03d4d4
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportDPG1ParamSC c253e6dbbe71bacb3c39ed3477349ef64;
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void c905e8e44b530480e44d78db997f54926()
            {
                Dpg1ReportCallback c = new Dpg1ReportCallback();
                c.Request = this;
                c.Error = null;
                c.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        c.Response = new BLL.MISReports.ReportDPG1BLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForDPG1Report(this.c253e6dbbe71bacb3c39ed3477349ef64);
                    }
                    else
                    {
                        // Unlike the other reports, the remote call here goes through a client
                        // obtained from ServiceFactory, not the owning instance. The completed
                        // event is still raised on the owning instance.
                        MISReportSrvClient client = ServiceFactory.GetMISReportSrvClient();
                        try { c.Response = client.GetDataForDPG1(this.c253e6dbbe71bacb3c39ed3477349ef64); }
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
            public ccc10f7a56dac46233a88d191dd03d4d4 Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDPG1Completed != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDPG1Completed(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataForDPG1CompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one net worth report request: the owning client, its parameters and the caller's
        /// user state.
        /// </summary>
        private sealed class cf6ea1bcf3aa01accbc1101e73afbfefc
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportNetworthParamSC c104fc72fde0814ce4ad4380f8830c0d8;
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void c5fbd4b2fdc84ec9c947a2b020cd6761e()
            {
                NetworthReportCallback c = new NetworthReportCallback();
                c.Request = this;
                c.Error = null;
                c.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        c.Response = new BLL.MISReports.ReportNetworthBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForNetworth(this.c104fc72fde0814ce4ad4380f8830c0d8);
                    }
                    else
                    {
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForNetworth(this.c104fc72fde0814ce4ad4380f8830c0d8);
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
            public cf6ea1bcf3aa01accbc1101e73afbfefc Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForNetworthCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForNetworthCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataForNetworthCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one courier report request: the owning client, its parameters and the caller's
        /// user state.
        /// </summary>
        private sealed class cc21fed4fe9e771ba25305bb3aa205fb0
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportCourierParamSC cbea9d16b5f9fb16771996e7cf64c07b9;
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void cbdb0ed1763f5a8c7bbcd2e044a18ef3b()
            {
                CourierReportCallback c = new CourierReportCallback();
                c.Request = this;
                c.Error = null;
                c.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        c.Response = new BLL.MISReports.ReportCourierBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForCourierReport(this.cbea9d16b5f9fb16771996e7cf64c07b9);
                    }
                    else
                    {
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForCourierReport(this.cbea9d16b5f9fb16771996e7cf64c07b9);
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
            public cc21fed4fe9e771ba25305bb3aa205fb0 Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForCourierReportCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForCourierReportCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataForCourierReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one income report request: the owning client, its parameters and the caller's user
        /// state.
        /// </summary>
        private sealed class c3ba8e08f16edda10a6dc52792ed88462
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public DpIncomeReportSC cad7652e1aaf8dd23fcd02539f841a2e3;
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void c549d1a3bc912d55f620912b84f1c9390()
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
                        c.Response = new BLL.MISReports.DpIncomeReportBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDpIncomeReport(this.cad7652e1aaf8dd23fcd02539f841a2e3);
                    }
                    else
                    {
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDpIncomeReport(this.cad7652e1aaf8dd23fcd02539f841a2e3);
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
            public c3ba8e08f16edda10a6dc52792ed88462 Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDpIncomeReportCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDpIncomeReportCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataForDpIncomeReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one DRF list request. It reuses the courier parameter type, and locally the
        /// courier business object.
        /// </summary>
        private sealed class ce127ed67e19339fe6224764c1ac9557a
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportCourierParamSC cbea9d16b5f9fb16771996e7cf64c07b9;
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void cfc6d1c3e15ba30a267ad4f1e76e4d113()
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
                        c.Response = new BLL.MISReports.ReportCourierBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetListForDrf(this.cbea9d16b5f9fb16771996e7cf64c07b9);
                    }
                    else
                    {
                        c.Response = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetListForDrf(this.cbea9d16b5f9fb16771996e7cf64c07b9);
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
            public ce127ed67e19339fe6224764c1ac9557a Request;

            internal void RaiseCompleted()
            {
                if (this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetListForDrfCompleted != null)
                {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetListForDrfCompleted(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetListForDrfCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds one performance report request: the owning client, its parameters and the caller's
        /// user state.
        /// </summary>
        private sealed class c1a73f71ba76056a84cfcb8468b4455c8
        {
            public MISReportSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public ReportDpperformenceParamSC c518443799999bf619ef7dd47ad6734bc;
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void cfdb899a0ec689d6a9127b769dc07790c()
            {
                // The outcome is collected in the same way as the other reports and raised by this
                // callback type on the interface thread.
                cd6d4d9aafbe41bf2befb2804785b73b8 c = new cd6d4d9aafbe41bf2befb2804785b73b8();
                c.c5608de518901ca3097883e6918249711 = this;
                c.c37c9a10616bfd6b0e032279db1274020 = null;
                c.c7fe1f50503af2f6be875a4b2239caa84 = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        c.c7fe1f50503af2f6be875a4b2239caa84 = new BLL.MISReports.ReportDpperformenceBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUserSC).GetDataForDpperformence(this.c518443799999bf619ef7dd47ad6734bc);
                    }
                    else
                    {
                        c.c7fe1f50503af2f6be875a4b2239caa84 = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDpperformence(this.c518443799999bf619ef7dd47ad6734bc);
                    }
                }
                catch (Exception exception)
                {
                    c.c37c9a10616bfd6b0e032279db1274020 = exception;
                }
                DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(c.c6caacd1493fd587541868c4462509a2e), new object[0]);
            }
        }

        private sealed partial class cd6d4d9aafbe41bf2befb2804785b73b8
        {
            /// <summary>
            /// The response is set only when the call returns without throwing.
            /// </summary>
            public ServiceResponse c7fe1f50503af2f6be875a4b2239caa84;
            /// <summary>
            /// The exception is set only when either path throws; it is null otherwise.
            /// </summary>
            public Exception c37c9a10616bfd6b0e032279db1274020;
            public c1a73f71ba76056a84cfcb8468b4455c8 c5608de518901ca3097883e6918249711;

            // Posted to the UI thread by c1a73f71…; raises GetDataForDpperformenceCompleted as the named
            // callbacks in this file raise theirs.
            internal void c6caacd1493fd587541868c4462509a2e()
            {
                if (this.c5608de518901ca3097883e6918249711.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDpperformenceCompleted != null)
                {
                    this.c5608de518901ca3097883e6918249711.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataForDpperformenceCompleted(this.c5608de518901ca3097883e6918249711.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataForDpperformenceCompletedEventArgs(new object[] { this.c7fe1f50503af2f6be875a4b2239caa84 }, this.c37c9a10616bfd6b0e032279db1274020, false, this.c5608de518901ca3097883e6918249711.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.c37c9a10616bfd6b0e032279db1274020 = null;
            }
        }
    }
}
