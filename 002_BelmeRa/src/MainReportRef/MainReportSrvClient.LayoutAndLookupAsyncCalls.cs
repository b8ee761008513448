/*
 * Runs report lookups for layouts, sort types, client status, company address, lists, report
 * messages and transactions without blocking the caller, giving each call its own new thread. On
 * that thread the data comes from one of two sources: the synchronous service operation on this
 * same client when ModuleHelper.IsBranchLogin or ModuleHelper.IsCloudDatabase is true, or
 * otherwise a business-logic object built with CurrentUserSC. The thread then passes the
 * ServiceResponse, or the exception it caught, to the WPF dispatcher, which raises the matching
 * Completed event on the UI thread. Calls share no state, so when several start together their
 * Completed events can arrive in any order.
 */
using System;

namespace BelmeRa.MainReportRef {
    /// <remarks/>
    public partial class MainReportSrvClient : global::System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        /// <summary>
        /// Returns as soon as the worker thread has started; the result arrives only through
        /// GetHoldingLayoutDetailsCompleted. This is the only method here that hands back to the UI
        /// thread with Dispatcher.Invoke instead of BeginInvoke.
        /// </summary>
        public void GetHoldingLayoutDetailsAsync(int Bo_code, object userState = null) {
            // A fresh thread is made for every call, with no pooling. IsBackground is never set,
            // so it is a foreground thread and keeps the process alive until its fetch and
            // dispatch finish.
            global::System.Threading.Thread t = new global::System.Threading.Thread(
             delegate() {
                Exception error = null;
                BelmeRa.Model.ServiceResponse ress = null;
                try
                {
                    // Both flags are read on the worker thread when it runs, not when the method
                    // is called. The service path calls GetLayoutDetails, while the local path
                    // calls GetHoldingLayoutDetails on the BLL, each with the same Bo_code.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        ress = GetLayoutDetails(Bo_code);
                    }
                    else
                    {
                        // A new ReportCommonBLL is built per call from whatever CurrentUserSC
                        // holds when the thread reaches this line.
                        BLL.Reports.ReportCommonBLL bll = new BLL.Reports.ReportCommonBLL(CurrentUserSC);
                        ress = bll.GetHoldingLayoutDetails(Bo_code);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is kept and not rethrown, so it reaches the handler through
                    // the event args. Since the assignment to ress is the last step of the try,
                    // ress stays null whenever the fetch throws.
                    error = ex;
                }
                // Invoke blocks this worker thread until the handler below has finished on the UI
                // thread, so the thread ends only after the event has been raised.
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    // The subscriber list is checked when the dispatcher runs the callback, not
                    // when the method was called. If no handler is attached by then, the result
                    // and any error are dropped without notice.
                    if (this.GetHoldingLayoutDetailsCompleted != null)
                    {
                        // The response is the single element of the results array. Cancelled is
                        // always false, and userState is passed back unchanged so a caller can
                        // tell overlapping requests apart.
                        this.GetHoldingLayoutDetailsCompleted(this, new GetHoldingLayoutDetailsCompletedEventArgs(new object[] { ress }, error, false, userState));
                    }
                    error = null;
                });
            });
            // SetApartmentState must run before Start, because .NET throws if the apartment state
            // of a started thread is changed. Every method here takes the apartment from
            // ModuleHelper.ApartmentState.
            t.SetApartmentState(ModuleHelper.ApartmentState);
            t.Start();
        }
        /// <remarks/>
        public void GetSortTypeDataAsync(int bocode, object userState = null) {
            // Follows the same pattern as GetHoldingLayoutDetailsAsync, except that it hands back
            // to the UI thread with BeginInvoke. With BeginInvoke, the worker thread can end
            // before the Completed handler runs.
            global::System.Threading.Thread t = new global::System.Threading.Thread(
             delegate() {
                Exception error = null;
                BelmeRa.Model.ServiceResponse ress = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        ress = GetSortTypeData(bocode);   //get from service
                    }
                    else
                    {
                        BLL.Reports.ReportCommonBLL bll = new BLL.Reports.ReportCommonBLL(CurrentUserSC);
                        ress = bll.GetSortTypeData(bocode);  //get from database
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // BeginInvoke only queues the callback on the UI dispatcher and returns at once.
                // The handler therefore runs later, after any UI work already queued ahead of it.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetSortTypeDataCompleted != null)
                    {
                        this.GetSortTypeDataCompleted(this, new GetSortTypeDataCompletedEventArgs(new object[] { ress }, error, false, userState));
                    }
                    error = null;
                }));
            });
            t.SetApartmentState(ModuleHelper.ApartmentState);
            t.Start();
        }

        /// <remarks/>
        public void GetClientstatusDataAsync(int Bo_code, object userState = null) {
            // Fetches client status for Bo_code, either through the service proxy or through
            // ReportCommonBLL, and reports it through GetClientstatusDataCompleted.
            global::System.Threading.Thread t = new global::System.Threading.Thread(
             delegate() {
                Exception error = null;
                BelmeRa.Model.ServiceResponse ress = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        ress = GetClientstatusData(Bo_code);   //get from service
                    }
                    else
                    {
                        BLL.Reports.ReportCommonBLL bll = new BLL.Reports.ReportCommonBLL(CurrentUserSC);
                        ress = bll.GetClientstatusData(Bo_code);  //get from database
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetClientstatusDataCompleted != null)
                    {
                        this.GetClientstatusDataCompleted(this, new GetClientstatusDataCompletedEventArgs(new object[] { ress }, error, false, userState));
                    }
                    error = null;
                }));
            });
            t.SetApartmentState(ModuleHelper.ApartmentState);
            t.Start();
        }
        /// <summary>
        /// userState has no default here, so callers must pass it explicitly, even if it is null.
        /// All five report arguments go unchanged, in the same order, to whichever of the two
        /// sources is chosen.
        /// </summary>
        public void GetCompanyAddrDataAsync(int bocode, string ReportName, string ReportFrom, BelmeRa.Model.ReportNames ReportCode, int quotation_flag, object userState) {
            global::System.Threading.Thread t = new global::System.Threading.Thread(
             delegate() {
                Exception error = null;
                BelmeRa.Model.ServiceResponse ress = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                       // For example, a branch login with bocode 5 and quotation_flag 0 ends up in
                       // GetCompanyAddrData(5, ReportName, ReportFrom, ReportCode, 0) on the
                       // service proxy.
                       ress = GetCompanyAddrData( bocode,  ReportName,  ReportFrom,  ReportCode,  quotation_flag);   //get from service
                    }
                    else
                    {
                        BLL.Reports.ReportCommonBLL bll = new BLL.Reports.ReportCommonBLL(CurrentUserSC);
                       ress = bll.GetCompanyAddrData( bocode,  ReportName,  ReportFrom,  ReportCode,  quotation_flag);  //get from database
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetCompanyAddrDataCompleted != null)
                    {
                        this.GetCompanyAddrDataCompleted(this, new GetCompanyAddrDataCompletedEventArgs(new object[] { ress }, error, false, userState));
                    }
                    error = null;
                }));
            });
            t.SetApartmentState(ModuleHelper.ApartmentState);
            t.Start();
        }
        /// <summary>
        /// BOCode is a nullable long, and a null value is passed as it is to both the service and
        /// the BLL; this method does not check it.
        /// </summary>
        public void GetRTALISTDataAsync(global::System.Nullable<long> BOCode, object userState = null) {
            global::System.Threading.Thread t = new global::System.Threading.Thread(
             delegate() {
                Exception error = null;
                BelmeRa.Model.ServiceResponse ress = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        ress = GetRTALISTData(BOCode);   //get from service
                    }
                    else
                    {
                        // Uses this.CurrentUserSC, which is the same member the other methods read
                        // without the this prefix.
                        BLL.Reports.ReportCommonBLL bll = new BLL.Reports.ReportCommonBLL(this.CurrentUserSC);
                        ress = bll.GetRTALISTData(BOCode);  //get from database
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetRTALISTDataCompleted != null)
                    {
                        this.GetRTALISTDataCompleted(this, new GetRTALISTDataCompletedEventArgs(new object[] { ress }, error, false, userState));
                    }
                    error = null;
                }));
            });
            t.SetApartmentState(ModuleHelper.ApartmentState);
            t.Start();
        }
        /// <summary>
        /// The closure captures the paramSC reference itself. The service or BLL therefore receives
        /// the same object the caller passed, read at the moment the worker thread runs.
        /// </summary>
        public void GetOtherDetailsListAsync(BelmeRa.Model.Reports.OtherDetailsParamSC paramSC, object userState = null) {
            global::System.Threading.Thread t = new global::System.Threading.Thread(
             delegate() {
                Exception error = null;
                BelmeRa.Model.ServiceResponse ress = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        ress = GetOtherDetailsList(paramSC);   //get from service
                    }
                    else
                    {
                        BLL.Reports.ReportCommonBLL bll = new BLL.Reports.ReportCommonBLL(this.CurrentUserSC);
                        ress = bll.GetOtherDetailsList(paramSC);  //get from database
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetOtherDetailsListCompleted != null)
                    {
                        this.GetOtherDetailsListCompleted(this, new GetOtherDetailsListCompletedEventArgs(new object[] { ress }, error, false, userState));
                    }
                    error = null;
                }));
            });
            t.SetApartmentState(ModuleHelper.ApartmentState);
            t.Start();
        }
        /// <summary>
        /// Sends the SelectedClientSC criteria to GetNewClientDetailsList on the chosen source, and
        /// raises GetNewClientDetailsListCompleted with the response or the caught exception.
        /// </summary>
        public void GetNewClientDetailsListAsync(BelmeRa.Model.Reports.SelectedClientSC SC, object userState = null) {
            global::System.Threading.Thread t = new global::System.Threading.Thread(
             delegate() {
                Exception error = null;
                BelmeRa.Model.ServiceResponse ress = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        ress = GetNewClientDetailsList(SC);   //get from service
                    }
                    else
                    {
                        BLL.Reports.ReportCommonBLL bll = new BLL.Reports.ReportCommonBLL(CurrentUserSC);
                        ress = bll.GetNewClientDetailsList(SC);  //get from database
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetNewClientDetailsListCompleted != null)
                    {
                        this.GetNewClientDetailsListCompleted(this, new GetNewClientDetailsListCompletedEventArgs(new object[] { ress }, error, false, userState));
                    }
                    error = null;
                }));
            });
            t.SetApartmentState(ModuleHelper.ApartmentState);
            t.Start();
        }
        /// <remarks/>
        public void GetReportmsgAsync(string Esauth_no, object userState) {
            // Like GetCompanyAddrDataAsync, this method has no default for userState. Esauth_no is
            // passed unchanged, so null or empty values reach the service or BLL as they are.
            global::System.Threading.Thread t = new global::System.Threading.Thread(
             delegate() {
                Exception error = null;
                BelmeRa.Model.ServiceResponse ress = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        ress = GetReportmsg(Esauth_no);   //get from service
                    }
                    else
                    {
                        BLL.Reports.ReportCommonBLL bll = new BLL.Reports.ReportCommonBLL(CurrentUserSC);
                        ress = bll.GetReportmsg(Esauth_no);  //get from database
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // The callback is queued with BeginInvoke in the same way as in the other methods,
                // so this worker thread does not wait for GetReportmsgCompleted to run.
                System.Windows.Threading.DispatcherOperation ds = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetReportmsgCompleted != null)
                    {
                        this.GetReportmsgCompleted(this, new GetReportmsgCompletedEventArgs(new object[] { ress }, error, false, userState));
                    }
                    error = null;
                }));
            });
            t.SetApartmentState(ModuleHelper.ApartmentState);
            t.Start();
        }
        /// <summary>
        /// Of the lookups here, only this one and GetTranStReportDataPrintAsync use ReportTranBLL
        /// on the local path. The four arguments keep the same order (td, tm, trntp, seqno) on both
        /// paths.
        /// </summary>
        public void GetBoTranSingleAsync(string td, string tm, string trntp, int seqno, object userState = null) {
            global::System.Threading.Thread t = new global::System.Threading.Thread(
             delegate() {
                Exception error = null;
                BelmeRa.Model.ServiceResponse ress = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        ress = GetBoTranSingle(td,tm,trntp,seqno);   //get from service
                    }
                    else
                    {
                        // A new ReportTranBLL is built per call with the current CurrentUserSC,
                        // the same way ReportCommonBLL is built in the other methods.
                        BLL.Reports.ReportTranBLL bll = new BLL.Reports.ReportTranBLL(CurrentUserSC);
                        ress = bll.GetBoTranSingle(td, tm, trntp, seqno);  //get from database
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetBoTranSingleCompleted != null)
                    {
                        this.GetBoTranSingleCompleted(this, new GetBoTranSingleCompletedEventArgs(new object[] { ress }, error, false, userState));
                    }
                    error = null;
                }));
            });
            t.SetApartmentState(ModuleHelper.ApartmentState);
            t.Start();
        }
        /// <summary>
        /// Takes a whole ServiceRequest instead of separate arguments and passes it unchanged to
        /// either the service operation or ReportTranBLL.GetTranStReportDataPrint.
        /// </summary>
        public void GetTranStReportDataPrintAsync(BelmeRa.Model.ServiceRequest requestmodel, object userState = null) {
            global::System.Threading.Thread t = new global::System.Threading.Thread(
             delegate() {
                Exception error = null;
                BelmeRa.Model.ServiceResponse ress = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        ress = GetTranStReportDataPrint(requestmodel);   //get from service
                    }
                    else
                    {
                        BLL.Reports.ReportTranBLL bll = new BLL.Reports.ReportTranBLL(this.CurrentUserSC);
                        ress = bll.GetTranStReportDataPrint(requestmodel);  //get from database
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                System.Windows.Threading.DispatcherOperation ds = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetTranStReportDataPrintCompleted != null)
                    {
                        // As in every method here, the response sits at index 0 of the results
                        // array. The handler should check the args for an error before using the
                        // result, because after an exception the response is null.
                        this.GetTranStReportDataPrintCompleted(this, new GetTranStReportDataPrintCompletedEventArgs(new object[] { ress }, error, false, userState));
                    }
                    error = null;
                }));
            });
            // Uses the same apartment setup as every other method here. A print request started
            // while another is still running gets its own thread, and the two finish in whichever
            // order their fetches complete.
            t.SetApartmentState(ModuleHelper.ApartmentState);
            t.Start();
        }
    }
}
