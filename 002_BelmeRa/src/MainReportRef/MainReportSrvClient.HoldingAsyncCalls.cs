/*
 * Adds fire-and-forget report and layout calls to the service client. Each method takes its
 * arguments plus an optional userState and hands an action to Extensions.Task along with the same
 * onGetBoHoldingSingleCompletedDelegate. The first six methods put the client, the arguments and
 * userState into a per-call state object and call its Run. The rest call the matching base.Channel
 * operation synchronously inside the action, keep either its result or the exception it threw, and
 * post the matching Completed event to the WPF application dispatcher. All methods return void, so
 * callers get results only through events.
 */
namespace BelmeRa.MainReportRef {
    using System.ServiceModel;
    using System;
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    

    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {

        /// <summary>
        /// The arguments go into state fields whose names differ from theirs: the holding date into
        /// vClientID, the BO id into vIsinCode, the firm number into vSlipNo, the branch-login flag
        /// into vBenAcc, the user name into vDpId and the financial year into vBoId.
        /// </summary>
        public void GetBoHoldingSingleAsync(string p_cHoldingDate, string p_cBoid, int p_nFirmnumber, bool p_IsBranchLogin, string p_Username, string p_financialyear, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                new GetBoHoldingSingleState { client = this, vClientID = p_cHoldingDate, vIsinCode = p_cBoid, vSlipNo = p_nFirmnumber, vBenAcc = p_IsBranchLogin, vDpId = p_Username, vBoId = p_financialyear, userState = userState }.Run();
            }));
        }

        /// <summary>
        /// Only the ISIN code and userState are stored; what is called and raised is left to
        /// GetISINState.Run.
        /// </summary>
        public void GetISINAsync(string vISIN, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                new GetISINState { client = this, vISINCode = vISIN, userState = userState }.Run();
            }));
        }

        /// <summary>
        /// The request is passed to the state object as given, with no check for null.
        /// </summary>
        public void GetHoldingReportDataPrintAsync(ServiceRequest vHoldingSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                new GetHoldingReportDataPrintState { client = this, vHoldingSC = vHoldingSC, userState = userState }.Run();
            }));
        }

        /// <summary>
        /// The transaction request is stored in the state's vHoldingSC field, the same field name
        /// the holding-print state uses for its request.
        /// </summary>
        public void GetTranStReportZoomAsync(ServiceRequest vTransactionSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                new GetTranStReportZoomState { client = this, vHoldingSC = vTransactionSC, userState = userState }.Run();
            }));
        }

        /// <summary>
        /// Takes the typed HoldingSC rather than a ServiceRequest and passes it to the state object
        /// unchanged.
        /// </summary>
        public void GetGlobBoHoldingAsync(BelmeRa.Model.Reports.HoldingSC vHoldingSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                new GetGlobBoHoldingState { client = this, vHoldingSC = vHoldingSC, userState = userState }.Run();
            }));
        }

        /// <summary>
        /// Same shape as GetGlobBoHoldingAsync, but it builds a GetGlobBoHoldingwithvalueState.
        /// </summary>
        public void GetGlobBoHoldingwithvalueAsync(BelmeRa.Model.Reports.HoldingSC vHoldingSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                new GetGlobBoHoldingwithvalueState { client = this, vHoldingSC = vHoldingSC, userState = userState }.Run();
            }));
        }

        /// <summary>
        /// Inside the action, the channel call blocks until the service replies or throws. A thrown
        /// exception is kept in error, and result stays null. BeginInvoke queues the event on the
        /// UI dispatcher without waiting, so handlers run on the UI thread. If no handler is
        /// subscribed when the queued delegate runs, the result is dropped. The result goes to the
        /// event args as a one-element array, and userState comes back unchanged so a caller can
        /// match replies to requests.
        /// </summary>
        public void GetHoldingForPreviewAsync(ServiceRequest vHoldingSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                { object result = null; System.Exception error = null; try { result = base.Channel.GetHoldingForPreview(vHoldingSC); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetHoldingForPreviewCompleted != null) this.GetHoldingForPreviewCompleted(this, new GetHoldingForPreviewCompletedEventArgs(new object[] { result }, error, false, userState)); })); }
            }));
        }


        /// <summary>
        /// Uses the same capture-and-dispatch steps as GetHoldingForPreviewAsync, passing the firm
        /// number, user name and financial year straight to GetBoGlobSingle.
        /// </summary>
        public void GetBoGlobSingleAsync(int p_nFirmnumber, string pUsername, string pFinancialyear,  object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                { object result = null; System.Exception error = null; try { result = base.Channel.GetBoGlobSingle(p_nFirmnumber, pUsername, pFinancialyear); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetBoGlobSingleCompleted != null) this.GetBoGlobSingleCompleted(this, new GetBoGlobSingleCompletedEventArgs(new object[] { result }, error, false, userState)); })); }
            }));
        }

        /// <summary>
        /// Sends the global-bill request to GetGlobBillReportDataPrint, and the reply or error
        /// arrives through GetGlobBillReportDataPrintCompleted.
        /// </summary>
        public void GetGlobBillReportDataPrintAsync(ServiceRequest vGlobalBillSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                { object result = null; System.Exception error = null; try { result = base.Channel.GetGlobBillReportDataPrint(vGlobalBillSC); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetGlobBillReportDataPrintCompleted != null) this.GetGlobBillReportDataPrintCompleted(this, new GetGlobBillReportDataPrintCompletedEventArgs(new object[] { result }, error, false, userState)); })); }
            }));
        }

        /// <summary>
        /// Takes the same kind of request as the global-bill print but calls
        /// GetCombiedBillReportDataPrint and raises its own event.
        /// </summary>
        public void GetCombiedBillReportDataPrintAsync(ServiceRequest vGlobalBillSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                { object result = null; System.Exception error = null; try { result = base.Channel.GetCombiedBillReportDataPrint(vGlobalBillSC); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetCombiedBillReportDataPrintCompleted != null) this.GetCombiedBillReportDataPrintCompleted(this, new GetCombiedBillReportDataPrintCompletedEventArgs(new object[] { result }, error, false, userState)); })); }
            }));
        }

        /// <summary>
        /// Sends the global-bill request to GetDigitalGlobalBillReportData, and the outcome is
        /// posted through GetDigitalGlobalBillReportDataCompleted on the dispatcher.
        /// </summary>
        public void GetDigitalGlobalBillReportDataAsync(ServiceRequest vGlobalBillSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                { object result = null; System.Exception error = null; try { result = base.Channel.GetDigitalGlobalBillReportData(vGlobalBillSC); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetDigitalGlobalBillReportDataCompleted != null) this.GetDigitalGlobalBillReportDataCompleted(this, new GetDigitalGlobalBillReportDataCompletedEventArgs(new object[] { result }, error, false, userState)); })); }
            }));
        }

        /// <summary>
        /// The report code, name and file string go to SaveLayoutDetails unchanged. Any save
        /// failure appears only as the error in SaveLayoutDetailsCompleted.
        /// </summary>
        public void SaveLayoutDetailsAsync(string vReportCode, string vReportName, string vfile, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                { object result = null; System.Exception error = null; try { result = base.Channel.SaveLayoutDetails(vReportCode, vReportName, vfile); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.SaveLayoutDetailsCompleted != null) this.SaveLayoutDetailsCompleted(this, new SaveLayoutDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); })); }
            }));
        }

        /// <summary>
        /// Fetches layouts for one firm number, and the reply is delivered through
        /// GetLayoutDetailsCompleted.
        /// </summary>
        public void GetLayoutDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                { object result = null; System.Exception error = null; try { result = base.Channel.GetLayoutDetails(vFirmNumber); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetLayoutDetailsCompleted != null) this.GetLayoutDetailsCompleted(this, new GetLayoutDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); })); }
            }));
        }
        /// <summary>
        /// Calls the same channel operation as SaveLayoutDetailsAsync, SaveLayoutDetails, with the
        /// same three arguments. It differs only in raising SaveHoldingLayoutDetailsCompleted, so
        /// subscribers to SaveLayoutDetailsCompleted do not see saves started here.
        /// </summary>
        public void SaveHoldingLayoutDetailsAsync(string vReportCode, string vReportName, string vfile, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                { object result = null; System.Exception error = null; try { result = base.Channel.SaveLayoutDetails(vReportCode, vReportName, vfile); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.SaveHoldingLayoutDetailsCompleted != null) this.SaveHoldingLayoutDetailsCompleted(this, new SaveHoldingLayoutDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); })); }
            }));
        }
    }
}
