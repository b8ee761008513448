/*
 * Runs two report queries off the UI thread and hands their outcome back to WPF handlers. It also
 * defines the completion argument types that carry such outcomes. Each async method queues a task
 * that computes the report in one of two ways, chosen by two ModuleHelper flags: a business-layer
 * class in-process, or the client's own matching method. Any exception is captured rather than
 * thrown, and the event raise is then posted to the application dispatcher. Each event argument
 * class wraps an object array and exposes its first element, cast to one fixed type, as Result.
 * The AsyncCompletedEventArgs base keeps error, cancellation and user state.
 */
namespace BelmeRa.MainReportRef {
    using System;

    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Returns at once; the data arrives only through GetRiskCategorywiseSummaryCompleted.
        /// userState is passed through untouched, so a handler can tell which call a completion
        /// belongs to when several requests are in flight.
        /// </summary>
        public void GetRiskCategorywiseSummaryAsync(BelmeRa.Model.Reports.RiskCategorywiseSummarySC criteria, object userState)
        {
            // StartNew queues the query as a task, so the caller's thread is not blocked while the
            // report data is fetched.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                // Both locals start null. On success only response is set; on failure only error
                // is set and response stays null, so the handler sees a null Result next to Error.
                BelmeRa.Model.ServiceResponse response = null;
                System.Exception error = null;
                try
                {
                    // Chooses where the query runs: in the business layer in-process only when
                    // both flags are false. For example, IsBranchLogin false with IsCloudDatabase
                    // false takes this branch, while IsBranchLogin true, or IsCloudDatabase true,
                    // goes to the else branch.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // A new RiskCategorywiseSummaryBLL is created for each call from
                        // CurrentUserSC, so the criteria are evaluated with the user context the
                        // client holds at that moment.
                        response = new BLL.Reports.Main_Reports.RiskCategorywiseSummaryBLL(this.CurrentUserSC).GetDataForClientRiskCategorywiseSummary(criteria);
                    }
                    else
                    {
                        // The client's own GetDataForClientRiskCategorywiseSummary takes the same
                        // criteria, so both branches fill one response variable and share one
                        // completion path.
                        response = this.GetDataForClientRiskCategorywiseSummary(criteria);
                    }
                }
                catch (System.Exception ex)
                {
                    // The exception is kept instead of rethrown, and it reaches handlers as the
                    // Error property of the completion arguments.
                    error = ex;
                }
                // BeginInvoke posts the event raise to the UI dispatcher and does not wait for it,
                // so handlers may touch WPF controls. This needs Application.Current to be set,
                // that is, a running WPF Application.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // When no handler is subscribed, nothing is raised; the query still ran, and
                    // its response is discarded.
                    if ((this.GetRiskCategorywiseSummaryCompleted != null))
                    {
                        // The response becomes the single element of the results array that the
                        // event arguments expose as Result. cancelled is always false because this
                        // path offers no cancellation.
                        this.GetRiskCategorywiseSummaryCompleted(this, new GetRiskCategorywiseSummaryCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
    }
    /// <summary>
    /// Completion data for the BO holding single request; results holds the reply and the base
    /// keeps error, cancellation and user state.
    /// </summary>
    public class GetBoHoldingSingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Stores the caller's array reference as given, not a copy; only index 0 is ever read.
        /// </summary>
        private object[] results;
        public GetBoHoldingSingleCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Does not consult Error first. When results[0] is null, Result is null. A null or
                // empty array throws here, and an element of another type throws
                // InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries the ISIN lookup reply as a ServiceResponse at results[0], with the same index-0 rule
    /// as the other argument classes.
    /// </summary>
    public class GetISINCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetISINCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the holding report print request; Result casts results[0] to
    /// ServiceResponse on every read.
    /// </summary>
    public class GetHoldingReportDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetHoldingReportDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the transaction statement zoom request, exposing the first array
    /// element as a ServiceResponse.
    /// </summary>
    public class GetTranStReportZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetTranStReportZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Wraps the reply to the GlobBoHolding request; error and userState go straight to the base
    /// constructor.
    /// </summary>
    public class GetGlobBoHoldingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetGlobBoHoldingCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same as GetGlobBoHoldingCompletedEventArgs but for the with-value variant. Its Result is
    /// also a ServiceResponse read from index 0.
    /// </summary>
    public class GetGlobBoHoldingwithvalueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetGlobBoHoldingwithvalueCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the holding preview request; handlers should check Error before
    /// using Result, since a failed call may leave index 0 null.
    /// </summary>
    public class GetHoldingForPreviewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetHoldingForPreviewCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries the BoGlobSingle reply at results[0], cast to ServiceResponse when Result is read.
    /// </summary>
    public class GetBoGlobSingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBoGlobSingleCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the GlobBill report print request, built from a results array whose
    /// first element is the response.
    /// </summary>
    public class GetGlobBillReportDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetGlobBillReportDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the CombiedBill report print request; the name is kept exactly as
    /// the operation spells it, and Result reads index 0.
    /// </summary>
    public class GetCombiedBillReportDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetCombiedBillReportDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Wraps the digital global bill report reply; the cancelled flag supplied by the caller is
    /// passed unchanged to the base.
    /// </summary>
    public class GetDigitalGlobalBillReportDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDigitalGlobalBillReportDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for saving layout details, whose reply is a string rather than a
    /// ServiceResponse.
    /// </summary>
    public class SaveLayoutDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveLayoutDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                // The cast to string accepts a null element, so a failed save surfaces as a null
                // Result alongside Error instead of throwing.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries the layout details reply as a ServiceResponse; it pairs with
    /// SaveLayoutDetailsCompletedEventArgs, which returns a string.
    /// </summary>
    public class GetLayoutDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLayoutDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for saving holding layout details; like the plain layout save, Result
    /// is a string.
    /// </summary>
    public class SaveHoldingLayoutDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveHoldingLayoutDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                // A null results[0] yields a null string. Any non-string element throws
                // InvalidCastException on this read.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Holding layout details reply, read back as a ServiceResponse from the first array slot.
    /// </summary>
    public class GetHoldingLayoutDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetHoldingLayoutDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the sort type data request; Result is recomputed from the array on
    /// each access, with no caching.
    /// </summary>
    public class GetSortTypeDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSortTypeDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Wraps the client status data reply at results[0].
    /// </summary>
    public class GetClientstatusDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetClientstatusDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the company address data request, exposing a ServiceResponse.
    /// </summary>
    public class GetCompanyAddrDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetCompanyAddrDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries the RTALIST data reply; the class name keeps the operation's casing.
    /// </summary>
    public class GetRTALISTDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetRTALISTDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the other details list request; Result is the ServiceResponse at
    /// index 0.
    /// </summary>
    public class GetOtherDetailsListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetOtherDetailsListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the new client details list request, with the same single-element
    /// result layout.
    /// </summary>
    public class GetNewClientDetailsListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetNewClientDetailsListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the report message request; Result is a ServiceResponse.
    /// </summary>
    public class GetReportmsgCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The calcelled parameter is forwarded to the base as the Cancelled flag, just as
        /// cancelled is in the sibling classes.
        /// </summary>
        public GetReportmsgCompletedEventArgs(object[] results, System.Exception error, bool calcelled, object userState) : 
                base(error, calcelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries the BoTranSingle reply as a ServiceResponse from results[0].
    /// </summary>
    public class GetBoTranSingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBoTranSingleCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the transaction statement print request, sibling of the zoom
    /// variant above.
    /// </summary>
    public class GetTranStReportDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetTranStReportDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Wraps the financial statement print reply; error and userState are held by
    /// AsyncCompletedEventArgs.
    /// </summary>
    public class GetFinancialStDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetFinancialStDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the single financial statement request, reading index 0 as a
    /// ServiceResponse.
    /// </summary>
    public class GetFinancialStSingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetFinancialStSingleCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries the financial statement setup year reply at results[0].
    /// </summary>
    public class GetFinancialStSetupYearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetFinancialStSetupYearCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for deleting files, whose reply is a bool.
    /// </summary>
    public class DeleteFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DeleteFilesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public bool Result {
            get {
                // Unboxing to bool needs a boxed bool at results[0]. A null element throws
                // NullReferenceException here, so check Error before reading Result.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the on-screen financial statement preview, exposing a
    /// ServiceResponse.
    /// </summary>
    public class GetScreenFinancialStDataPreviewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetScreenFinancialStDataPreviewCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Wraps the financial zoom reply; the layout matches GetFinancialBillZoomCompletedEventArgs
    /// below.
    /// </summary>
    public class GetFinancialZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetFinancialZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the financial bill zoom request, with Result read from the first
    /// array slot.
    /// </summary>
    public class GetFinancialBillZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetFinancialBillZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries the bill detail zoom reply as a ServiceResponse.
    /// </summary>
    public class GetBillDetZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBillDetZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the LetRTAPend print request; Result is the first array element.
    /// </summary>
    public class GetLetRTAPendDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLetRTAPendDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Wraps the DestatPend print reply, cast to ServiceResponse on each read of Result.
    /// </summary>
    public class GetDestatPendDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDestatPendDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the single LetRTADematRejLIST data request.
    /// </summary>
    public class GetLetRTADematRejLISTSingleDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLetRTADematRejLISTSingleDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same layout as the class above, for the single Drn variant of the demat rejection list.
    /// </summary>
    public class GetLetRTADematRejListSingleDrnDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLetRTADematRejListSingleDrnDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the LetRTADematRej print request; Result reads index 0.
    /// </summary>
    public class GetLetRTADematRejDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLetRTADematRejDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries the RTA demat rejection follow data reply as a ServiceResponse.
    /// </summary>
    public class GetRTADematRejectionFollowDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetRTADematRejectionFollowDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion arguments for the LetRTADematSetup print request, the last ServiceResponse
    /// wrapper here.
    /// </summary>
    public class GetLetRTADematSetupDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetLetRTADematSetupDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    public partial class MainReportSrvClient
    {
        /// <summary>
        /// Same shape as GetRiskCategorywiseSummaryAsync, but userState defaults to null, so
        /// callers that need no correlation can omit it. Results arrive only through
        /// GetAnnualIncomeTranValueDataCompleted.
        /// </summary>
        public void GetAnnualIncomeTranValueDataAsync(BelmeRa.Model.Reports.Main_Reports.AnnulIncomeTranValueSC criteria, object userState = null)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                BelmeRa.Model.ServiceResponse response = null;
                System.Exception error = null;
                try
                {
                    // Same routing rule: AnnulIncomeTranValueBLL runs in-process only when both
                    // flags are false, and any other combination goes through the client's
                    // GetAnnualIncomeTranValueData.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        response = new BLL.Reports.Main_Reports.AnnulIncomeTranValueBLL(this.CurrentUserSC).GetAnnualIncomeTranValueData(criteria);
                    }
                    else
                    {
                        response = this.GetAnnualIncomeTranValueData(criteria);
                    }
                }
                catch (System.Exception ex)
                {
                    // On failure response remains null, so the completion arguments get a null
                    // first element and the exception as Error.
                    error = ex;
                }
                // The raise is posted to the dispatcher so subscribers run on the UI thread rather
                // than on the task's thread.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    if ((this.GetAnnualIncomeTranValueDataCompleted != null))
                    {
                        // cancelled is always false here; handlers should test Error before
                        // reading Result.
                        this.GetAnnualIncomeTranValueDataCompleted(this, new GetAnnualIncomeTranValueDataCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
    }
}
