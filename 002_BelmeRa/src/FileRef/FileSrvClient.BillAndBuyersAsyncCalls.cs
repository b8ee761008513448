/*
 * Gives the file service client a set of asynchronous calls for bill import and comparison, DP57
 * transaction history, buyer export and multi-BSDA files. Each call runs on a background thread
 * and reports back through a completed event. Every method wraps its work in an Action that picks
 * a route from two ModuleHelper flags. With neither branch login nor cloud database set, it calls
 * a business-layer class built with CurrentUser directly; otherwise it calls the client's own
 * synchronous operation of the same name. The result or the caught exception is then posted to the
 * WPF dispatcher, so completed-event handlers run on the UI thread and get the caller's userState
 * back unchanged.
 */
namespace BelmeRa.FileRef {
    using BelmeRa.BLL;
    using BelmeRa.BLL.File;
    using BelmeRa.Model;
    using BelmeRa.Model.Import;
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Windows;
    
    
    public partial class FileSrvClient : System.ServiceModel.ClientBase<BelmeRa.FileRef.FileSrv>, BelmeRa.FileRef.FileSrv {
        /// <summary>
        /// Takes the charge file as a byte buffer and returns at once; the string result, or the
        /// exception, arrives later through SaveClCASModeChargesCompleted rather than as a return
        /// value.
        /// </summary>
        public void SaveClCASModeChargesAsync(byte[] buffer , int branchCode , string assessmentType , string billingNO, object userState = null) {

            Action export = delegate () {
                // Locals declared inside the delegate are captured by the dispatcher lambda below,
                // so the UI-thread callback sees the values set on the worker thread.
                Exception backgroundException = null;
                string serviceResponse = null;
                try {
                    // Routing rule shared by every method here: only when the session is neither a
                    // branch login nor on the cloud database does the call go straight to the
                    // business layer in this process; either flag set sends it through the service
                    // operation.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        serviceResponse = new ImportBLL(CurrentUser).SaveClCASModeCharges(buffer, branchCode, assessmentType, billingNO);
                    else
                        serviceResponse = SaveClCASModeCharges(buffer, branchCode, assessmentType, billingNO);
                } catch (Exception ex) {
                    // Any failure is kept rather than rethrown, because an exception escaping a
                    // thread-pool delegate would not reach the caller; subscribers find it in the
                    // event arguments alongside a null result.
                    backgroundException = ex;
                }
                // BeginInvoke queues the callback on the UI dispatcher without waiting, so the
                // worker thread ends right after posting; Application.Current must exist at this
                // point.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // With no subscriber the result is dropped silently, and the completion only
                    // reaches handlers attached by the time the callback runs.
                    if (this.SaveClCASModeChargesCompleted != null)
                        this.SaveClCASModeChargesCompleted(this,
                        new SaveClCASModeChargesCompletedEventArgs(new object[] { serviceResponse },
                        backgroundException, false,
                        userState));
                    backgroundException = null;
                }));
            };

            // Starts the delegate asynchronously on a thread-pool thread with no completion
            // callback, passing the delegate itself as the state object, and returns to the caller
            // immediately.
            export.BeginInvoke(null, export);
        }

        /// <summary>
        /// Looks up import details for one file name in a branch; the ServiceResponse is delivered
        /// through getBillImportDetailsCompleted on the UI thread.
        /// </summary>
        public void GetBillImportDetailsAsync(int branchCode , string fileName, object userState = null) {

            Action export = delegate () {
                Exception backgroundException = null;
                ServiceResponse serviceResponse = null;
                try {
                    // Same branch-login and cloud-database test as the other calls, here choosing
                    // between BillTransactionComparisonBLL and the service operation.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        serviceResponse = new BillTransactionComparisonBLL(CurrentUser).GetBillImportDetails(branchCode, fileName);
                    else
                        serviceResponse = GetBillImportDetails(branchCode, fileName);
                } catch (Exception ex) {
                    backgroundException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.getBillImportDetailsCompleted != null)
                        this.getBillImportDetailsCompleted(this,
                        new GetBillImportDetailsCompletedEventArgs(new object[] { serviceResponse },
                        backgroundException, false,
                        userState));
                }));
            };

            export.BeginInvoke(null, export);
        }

        /// <summary>
        /// Passes the whole CompareBillParamSC object to either route unchanged; any check on its
        /// contents happens in the called code, and errors come back through
        /// getCompareBillDataCompleted.
        /// </summary>
        public void GetCompareBillDataAsync(CompareBillParamSC comParams, object userState = null) {

            Action export = delegate () {
                Exception backgroundException = null;
                ServiceResponse serviceResponse = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        serviceResponse = new BillTransactionComparisonBLL(CurrentUser).GetCompareBillData(comParams);
                    else
                        serviceResponse = GetCompareBillData(comParams);
                } catch (Exception ex) {
                    backgroundException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.getCompareBillDataCompleted != null)
                        this.getCompareBillDataCompleted(this,
                        new GetCompareBillDataCompletedEventArgs(new object[] { serviceResponse },
                        backgroundException, false,
                        userState));
                }));
            };

            export.BeginInvoke(null, export);
        }

        /// <summary>
        /// Fetches the DP57 transaction-history comparison for a branch and report type; the report
        /// type string is forwarded as given to TransHistoryCompareDP57BLL or the service.
        /// </summary>
        public void GetTransHistoryCompareDP57Async(int branchCode , string reportType, object userState = null) {

            Action export = delegate () {
                Exception backgroundException = null;
                ServiceResponse serviceResponse = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        serviceResponse = new TransHistoryCompareDP57BLL(CurrentUser).GetTransHistoryCompareDP57(branchCode, reportType);
                    else
                        serviceResponse = GetTransHistoryCompareDP57(branchCode, reportType);
                } catch (Exception ex) {
                    backgroundException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.getTransHistoryCompareDP57Completed != null)
                        this.getTransHistoryCompareDP57Completed(this,
                        new GetTransHistoryCompareDP57CompletedEventArgs(new object[] { serviceResponse },
                        backgroundException, false,
                        userState));
                }));
            };

            export.BeginInvoke(null, export);
        }

        /// <summary>
        /// Exports the buyers file for a branch; only the string response is placed in the
        /// ExportBuyersFileCompleted arguments.
        /// </summary>
        public void ExportBuyersFileAsync(int branchCode, object userState = null) {

            Action export = delegate () {
                Exception backgroundException = null;
                string serviceResponse = null;
                // Initialised to empty because the business-layer call takes it by ref, which
                // needs a definitely assigned variable; the service call fills it as an out
                // parameter, and the two routes take it in different argument positions.
                string outFile1 = string.Empty;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        serviceResponse = new ExportBuyersDetailsBLL(CurrentUser).ExportBuyersFile(branchCode, ref outFile1);
                    else
                        serviceResponse = ExportBuyersFile(out outFile1, branchCode);
                } catch (Exception ex) {
                    backgroundException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.ExportBuyersFileCompleted != null)
                        this.ExportBuyersFileCompleted(this,
                        new ExportBuyersFileCompletedEventArgs(new object[] { serviceResponse },
                        backgroundException, false,
                        userState));
                    backgroundException = null;
                }));
            };

            export.BeginInvoke(null, export);
        }

        /// <summary>
        /// Reads the buyer details for a branch as a ServiceResponse, reported through
        /// GetDataExportBuyersDetailsCompleted once the work finishes.
        /// </summary>
        public void GetDataExportBuyersDetailsAsync(int branchCode, object userState = null)
        {

            Action export = delegate () {
                Exception backgroundException = null;
                ServiceResponse serviceResponse = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        serviceResponse = new ExportBuyersDetailsBLL(CurrentUser).GetDataExportBuyersDetails(branchCode);
                    else
                        serviceResponse = GetDataExportBuyersDetails(branchCode);
                }
                catch (Exception ex)
                {
                    backgroundException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.GetDataExportBuyersDetailsCompleted != null)
                        this.GetDataExportBuyersDetailsCompleted(this,
                        new GetDataExportBuyersDetailsCompletedEventArgs(new object[] { serviceResponse },
                        backgroundException, false,
                        userState));
                    backgroundException = null;
                }));
            };

            export.BeginInvoke(null, export);
        }

        /// <summary>
        /// Fetches the recent data tied to one transaction number, using
        /// BillTransactionComparisonBLL on the direct route and the service operation otherwise.
        /// </summary>
        public void GetBillAssociatedRecentDataAsync(string transNumber, object userState = null)
        {

            Action export = delegate () {
                Exception backgroundException = null;
                ServiceResponse serviceResponse = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        serviceResponse = new BillTransactionComparisonBLL(CurrentUser).GetBillAssociatedRecentData(transNumber);
                    else
                        serviceResponse = GetBillAssociatedRecentData(transNumber);
                }
                catch (Exception ex)
                {
                    backgroundException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.getBillAssociatedRecentDataCompleted != null)
                        this.getBillAssociatedRecentDataCompleted(this,
                        new GetBillAssociatedRecentDataCompletedEventArgs(new object[] { serviceResponse },
                        backgroundException, false,
                        userState));
                }));
            };

            export.BeginInvoke(null, export);
        }

        /// <summary>
        /// Sends a multi-BSDA file as a byte buffer with its name and branch; the string reply from
        /// ExportMultiBSDABLL or the service arrives through InsertMultibsdaDetailsCompleted.
        /// </summary>
        public void InsertMultibsdaDetailsAsync(byte[] buffer, int branchCode, string fileName, object userState = null)
        {
            Action export = delegate ()
            {
                Exception backgroundException = null;
                string serviceResponse = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        serviceResponse = new ExportMultiBSDABLL(CurrentUser).InsertMultibsdaDetails(buffer, branchCode, fileName);
                    else
                        serviceResponse = InsertMultibsdaDetails(buffer, branchCode, fileName);
                }
                catch (Exception ex)
                {
                    backgroundException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.InsertMultibsdaDetailsCompleted != null)
                        this.InsertMultibsdaDetailsCompleted(this,
                        new InsertMultibsdaDetailsCompletedEventArgs(new object[] { serviceResponse },
                        backgroundException, false,
                        userState));
                    backgroundException = null;
                }));
            };

            export.BeginInvoke(null, export);
        }

        /// <summary>
        /// Reads back multi-BSDA details for a file name and branch; the parameter order here is
        /// file name then branch code, the reverse of InsertMultibsdaDetailsAsync, and both routes
        /// keep that order.
        /// </summary>
        public void GetMultibsdaDetailsAsync(string fileName, int branchCode, object userState = null)
        {
            Action export = delegate ()
            {
                Exception backgroundException = null;
                ServiceResponse serviceResponse = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        serviceResponse = new ExportMultiBSDABLL(CurrentUser).GetMultibsdaDetails(fileName, branchCode);
                    else
                        serviceResponse = GetMultibsdaDetails(fileName, branchCode);
                }
                catch (Exception ex)
                {
                    backgroundException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.GetMultibsdaDetailsCompleted != null)
                        this.GetMultibsdaDetailsCompleted(this,
                        new GetMultibsdaDetailsCompletedEventArgs(new object[] { serviceResponse },
                        backgroundException, false,
                        userState));
                    backgroundException = null;
                }));
            };

            // As with the other calls, the method returns before any work is done, so callers must
            // subscribe to GetMultibsdaDetailsCompleted beforehand to see the outcome.
            export.BeginInvoke(null, export);
        }
    }
}
