/*
 * Runs the demat rejection, close and setup letter report queries and reports each outcome through
 * the matching Completed event on MainReportSrvClient. Each Call or Request class carries one
 * operation's arguments, its owning client and a caller state object. Its Run picks a path from
 * the two ModuleHelper flags: with neither flag set it calls the report business layer in process,
 * and otherwise it calls the client's synchronous service operation. Either way it stores the
 * response or the caught exception in a paired Result object. It then queues that object's Raise
 * on the WPF dispatcher, which builds the event arguments and invokes any subscribed handlers.
 */
namespace BelmeRa.MainReportRef {
    
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {
        
        private sealed partial class GetRptClientDematRejectionDataRequest {
            /// <summary>
            /// Owning proxy: it supplies CurrentUserSC for the in-process business layer and the
            /// synchronous operation for the remote path, and its
            /// GetRptClientDematRejectionDataCompleted event receives the outcome.
            /// </summary>
            public MainReportSrvClient Client;
            /// <summary>
            /// Caller-supplied object passed back untouched as the UserState of the completed event
            /// args, so a handler can match a result to the call that produced it.
            /// </summary>
            public object UserState;
            /// <summary>
            /// Request in serialized form: the in-process path deserializes it into
            /// RptClientDematLetterParamSC, while the remote path forwards it unchanged.
            /// </summary>
            public BelmeRa.Model.ServiceRequest RRptRTADematRejLetSC;

            
            /// <summary>
            /// Performs the call where it is invoked and never throws out of the try block; success
            /// and failure both end in one dispatcher post of result.Raise.
            /// </summary>
            internal void Run() {
                // Response and error both start null, so after a failure the handler sees a null
                // response next to the exception, and after success a null error.
                GetRptClientDematRejectionDataResult result = new GetRptClientDematRejectionDataResult();
                result.call = this;
                result.error = null;
                result.response = null;
                try {
                    // The in-process path is taken only when both IsBranchLogin and
                    // IsCloudDatabase are false; if either is true, for example a branch login on
                    // a local database, the request goes to the service operation instead.
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // Deserialization happens inside the try, so a request that does not
                        // decode into RptClientDematLetterParamSC surfaces as the event's error
                        // rather than as a thrown exception.
                        BelmeRa.Model.Reports.RptClientDematLetterParamSC param = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.Reports.RptClientDematLetterParamSC>(this.RRptRTADematRejLetSC);
                        result.response = new BLL.Reports.RptClientDematRejectionLetterBLL(this.Client.CurrentUserSC).GetRptClientDematRejectionData(param);
                    }
                    else {
                        // Remote path: the client's own synchronous operation is called with the
                        // still-serialized request.
                        result.response = this.Client.GetRptClientDematRejectionData(this.RRptRTADematRejLetSC);
                    }
                }
                catch (System.Exception ex) {
                    result.error = ex;
                }
                // BeginInvoke queues Raise and returns at once, so handlers run later on the
                // application dispatcher's thread. This depends on
                // System.Windows.Application.Current being set when Run executes.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Raise));
            }
        }
        
        /// <summary>
        /// Carries one rejection-data outcome from Run to the dispatcher; call links back to the
        /// request so Raise can reach the client and the user state.
        /// </summary>
        private sealed class GetRptClientDematRejectionDataResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetRptClientDematRejectionDataRequest call;
            
            /// <summary>
            /// Runs on the dispatcher. If no handler is subscribed at that moment, the outcome is
            /// dropped without any notice.
            /// </summary>
            internal void Raise() {
                MainReportSrvClient client = this.call.Client;
                if ((client.GetRptClientDematRejectionDataCompleted != null)) {
                    // The response is wrapped as the single element of the results array, the
                    // cancelled flag is always false, and the original UserState is passed
                    // through.
                    client.GetRptClientDematRejectionDataCompleted(client, new GetRptClientDematRejectionDataCompletedEventArgs(new object[] {
                                this.response}, this.error, false, this.call.UserState));
                }
                // Only the error reference is cleared after the handlers return; response and call
                // stay set on this object.
                this.error = null;
            }
        }
        
        /// <summary>
        /// Holds plain arguments rather than a serialized request, so neither path needs a
        /// deserialization step.
        /// </summary>
        private sealed class GetBoSingleForDematClientRejectionCall {
            public MainReportSrvClient client;
            public int clientId;
            public System.DateTime fromDate;
            public System.DateTime toDate;
            public object userState;
            
            /// <summary>
            /// Same pattern as the rejection-data Run, but clientId, fromDate and toDate go
            /// straight to both the business layer and the remote operation.
            /// </summary>
            internal void Run() {
                GetBoSingleForDematClientRejectionResult result = new GetBoSingleForDematClientRejectionResult();
                result.call = this;
                result.error = null;
                result.response = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // Uses the same RptClientDematRejectionLetterBLL as the rejection-data
                        // query, built with the client's CurrentUserSC for each run.
                        result.response = new BLL.Reports.RptClientDematRejectionLetterBLL(this.client.CurrentUserSC).GetBoSingleForDematClientRejection(this.clientId, this.fromDate, this.toDate);
                    }
                    else {
                        result.response = this.client.GetBoSingleForDematClientRejection(this.clientId, this.fromDate, this.toDate);
                    }
                }
                catch (System.Exception ex) {
                    result.error = ex;
                }
                // Reports through GetBoSingleForDematClientRejectionCompleted via the paired
                // Result's Raise on the dispatcher.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Raise));
            }
        }
        
        private sealed class GetBoSingleForDematClientRejectionResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetBoSingleForDematClientRejectionCall call;
            
            internal void Raise() {
                MainReportSrvClient client = this.call.client;
                // The handler check is done on the dispatcher thread, so a handler removed before
                // this point is not invoked.
                if ((client.GetBoSingleForDematClientRejectionCompleted != null)) {
                    client.GetBoSingleForDematClientRejectionCompleted(client, new GetBoSingleForDematClientRejectionCompletedEventArgs(new object[] {
                                this.response}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }
        
        /// <summary>
        /// Extends the client and date-range arguments with an optional drnNumber for the DRN
        /// detail query of the rejection letter.
        /// </summary>
        private sealed class GetDRNDetailsForDematClientRejectionCall {
            public MainReportSrvClient client;
            public int clientId;
            public System.DateTime fromDate;
            public System.DateTime toDate;
            /// <summary>
            /// Nullable value passed unchanged to both paths; this class gives a null no special
            /// handling.
            /// </summary>
            public System.Nullable<long> drnNumber;
            public object userState;
            
            internal void Run() {
                GetDRNDetailsForDematClientRejectionResult result = new GetDRNDetailsForDematClientRejectionResult();
                result.call = this;
                result.error = null;
                result.response = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // Same in-process condition as the other calls, here routed to
                        // GetDRNDetailsForDematClientRejection on the rejection letter business
                        // class.
                        result.response = new BLL.Reports.RptClientDematRejectionLetterBLL(this.client.CurrentUserSC).GetDRNDetailsForDematClientRejection(this.clientId, this.fromDate, this.toDate, this.drnNumber);
                    }
                    else {
                        result.response = this.client.GetDRNDetailsForDematClientRejection(this.clientId, this.fromDate, this.toDate, this.drnNumber);
                    }
                }
                catch (System.Exception ex) {
                    result.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Raise));
            }
        }
        
        /// <summary>
        /// Paired outcome holder whose Raise fires GetDRNDetailsForDematClientRejectionCompleted.
        /// </summary>
        private sealed class GetDRNDetailsForDematClientRejectionResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetDRNDetailsForDematClientRejectionCall call;
            
            internal void Raise() {
                MainReportSrvClient client = this.call.client;
                if ((client.GetDRNDetailsForDematClientRejectionCompleted != null)) {
                    client.GetDRNDetailsForDematClientRejectionCompleted(client, new GetDRNDetailsForDematClientRejectionCompletedEventArgs(new object[] {
                                this.response}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }
        
        /// <summary>
        /// Close-letter query taking a serialized request, like the rejection-data call but served
        /// by the confirmation letter business class.
        /// </summary>
        private sealed class GetDataForClientDematCloseLetterDataCall {
            public BelmeRa.Model.ServiceRequest request;
            public MainReportSrvClient client;
            public object userState;
            
            internal void Run() {
                GetDataForClientDematCloseLetterDataResult result = new GetDataForClientDematCloseLetterDataResult();
                result.call = this;
                result.error = null;
                result.response = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // Decodes into the same RptClientDematLetterParamSC type that the
                        // rejection-data call uses, so both letter queries share one parameter
                        // shape.
                        BelmeRa.Model.Reports.RptClientDematLetterParamSC param = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.Reports.RptClientDematLetterParamSC>(this.request);
                        // In process, RptClientDematConfirmationLetterBLL answers the close-letter
                        // request.
                        result.response = new BLL.Reports.RptClientDematConfirmationLetterBLL(this.client.CurrentUserSC).GetDataForClientDematCloseLetterData(param);
                    }
                    else {
                        // Remote path forwards the serialized request unchanged, as the
                        // rejection-data call does.
                        result.response = this.client.GetDataForClientDematCloseLetterData(this.request);
                    }
                }
                catch (System.Exception ex) {
                    result.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Raise));
            }
        }
        
        /// <summary>
        /// Outcome holder for the close-letter data query; Raise fires
        /// GetDataForClientDematCloseLetterDataCompleted.
        /// </summary>
        private sealed class GetDataForClientDematCloseLetterDataResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetDataForClientDematCloseLetterDataCall call;
            
            internal void Raise() {
                MainReportSrvClient client = this.call.client;
                if ((client.GetDataForClientDematCloseLetterDataCompleted != null)) {
                    client.GetDataForClientDematCloseLetterDataCompleted(client, new GetDataForClientDematCloseLetterDataCompletedEventArgs(new object[] {
                                this.response}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }
        
        /// <summary>
        /// BO single lookup for the close letter; it takes the same client and date arguments as
        /// the rejection-letter BO lookup but goes to the confirmation letter business class.
        /// </summary>
        private sealed class GetBoSingleClientDematCloseLetterCall {
            public MainReportSrvClient client;
            public int clientId;
            public System.DateTime fromDate;
            public System.DateTime toDate;
            public object userState;
            
            internal void Run() {
                GetBoSingleClientDematCloseLetterResult result = new GetBoSingleClientDematCloseLetterResult();
                result.call = this;
                result.error = null;
                result.response = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // A new business object is built on every run, so no business-layer state
                        // carries over between calls.
                        result.response = new BLL.Reports.RptClientDematConfirmationLetterBLL(this.client.CurrentUserSC).GetBoSingleClientDematCloseLetter(this.clientId, this.fromDate, this.toDate);
                    }
                    else {
                        result.response = this.client.GetBoSingleClientDematCloseLetter(this.clientId, this.fromDate, this.toDate);
                    }
                }
                catch (System.Exception ex) {
                    result.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Raise));
            }
        }
        
        /// <summary>
        /// Outcome holder whose Raise fires GetBoSingleClientDematCloseLetterCompleted.
        /// </summary>
        private sealed class GetBoSingleClientDematCloseLetterResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetBoSingleClientDematCloseLetterCall call;
            
            internal void Raise() {
                MainReportSrvClient client = this.call.client;
                if ((client.GetBoSingleClientDematCloseLetterCompleted != null)) {
                    client.GetBoSingleClientDematCloseLetterCompleted(client, new GetBoSingleClientDematCloseLetterCompletedEventArgs(new object[] {
                                this.response}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }
        
        /// <summary>
        /// DRN lookup for the close letter, adding the optional drnNumber to the client and date
        /// range.
        /// </summary>
        private sealed class GetDrnSingleClientDematCloseLetterCall {
            public MainReportSrvClient client;
            public int clientId;
            public System.DateTime fromDate;
            public System.DateTime toDate;
            public System.Nullable<long> drnNumber;
            public object userState;
            
            internal void Run() {
                GetDrnSingleClientDematCloseLetterResult result = new GetDrnSingleClientDematCloseLetterResult();
                result.call = this;
                result.error = null;
                result.response = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // In process, the four arguments go unchanged to
                        // GetDrnSingleClientDematCloseLetter on the confirmation letter business
                        // class.
                        result.response = new BLL.Reports.RptClientDematConfirmationLetterBLL(this.client.CurrentUserSC).GetDrnSingleClientDematCloseLetter(this.clientId, this.fromDate, this.toDate, this.drnNumber);
                    }
                    else {
                        result.response = this.client.GetDrnSingleClientDematCloseLetter(this.clientId, this.fromDate, this.toDate, this.drnNumber);
                    }
                }
                catch (System.Exception ex) {
                    result.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Raise));
            }
        }
        
        /// <summary>
        /// Outcome holder whose Raise fires GetDrnSingleClientDematCloseLetterCompleted.
        /// </summary>
        private sealed class GetDrnSingleClientDematCloseLetterResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetDrnSingleClientDematCloseLetterCall call;
            
            internal void Raise() {
                MainReportSrvClient client = this.call.client;
                if ((client.GetDrnSingleClientDematCloseLetterCompleted != null)) {
                    client.GetDrnSingleClientDematCloseLetterCompleted(client, new GetDrnSingleClientDematCloseLetterCompletedEventArgs(new object[] {
                                this.response}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }
        
        /// <summary>
        /// Setup-letter data query taking a serialized request, handled in process by the business
        /// class in the Letters namespace.
        /// </summary>
        private sealed class GetRptClientDematSetupDataCall {
            public BelmeRa.Model.ServiceRequest request;
            public MainReportSrvClient client;
            public object userState;
            
            internal void Run() {
                GetRptClientDematSetupDataResult result = new GetRptClientDematSetupDataResult();
                result.call = this;
                result.error = null;
                result.response = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        BelmeRa.Model.Reports.RptClientDematLetterParamSC param = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.Reports.RptClientDematLetterParamSC>(this.request);
                        // The in-process method name, GetDataForDematSetupLetter, differs from the
                        // remote operation name GetRptClientDematSetupData. A rename on either
                        // side must keep both branches in step.
                        result.response = new BLL.Reports.Letters.RptClientDematSetupLetterBLL(this.client.CurrentUserSC).GetDataForDematSetupLetter(param);
                    }
                    else {
                        // Remote path uses GetRptClientDematSetupData with the still-serialized
                        // request.
                        result.response = this.client.GetRptClientDematSetupData(this.request);
                    }
                }
                catch (System.Exception ex) {
                    result.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Raise));
            }
        }
        
        /// <summary>
        /// Outcome holder whose Raise fires GetRptClientDematSetupDataCompleted with the response
        /// as the only result.
        /// </summary>
        private sealed class GetRptClientDematSetupDataResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetRptClientDematSetupDataCall call;
            
            internal void Raise() {
                MainReportSrvClient client = this.call.client;
                if ((client.GetRptClientDematSetupDataCompleted != null)) {
                    client.GetRptClientDematSetupDataCompleted(client, new GetRptClientDematSetupDataCompletedEventArgs(new object[] {
                                this.response}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }
        
        /// <summary>
        /// BO single lookup for the setup letter, with the same client and date-range arguments as
        /// the other BO lookups.
        /// </summary>
        private sealed class GetBoSingleClientDematSetupLetterCall {
            public MainReportSrvClient client;
            public int clientId;
            public System.DateTime fromDate;
            public System.DateTime toDate;
            public object userState;
            
            internal void Run() {
                GetBoSingleClientDematSetupLetterResult result = new GetBoSingleClientDematSetupLetterResult();
                result.call = this;
                result.error = null;
                result.response = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // In process, the arguments go to GetBoSingleClientDematSetupLetter on the
                        // setup letter business class.
                        result.response = new BLL.Reports.Letters.RptClientDematSetupLetterBLL(this.client.CurrentUserSC).GetBoSingleClientDematSetupLetter(this.clientId, this.fromDate, this.toDate);
                    }
                    else {
                        result.response = this.client.GetBoSingleClientDematSetupLetter(this.clientId, this.fromDate, this.toDate);
                    }
                }
                catch (System.Exception ex) {
                    result.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Raise));
            }
        }
        
        /// <summary>
        /// Outcome holder whose Raise fires GetBoSingleClientDematSetupLetterCompleted with
        /// cancelled always false.
        /// </summary>
        private sealed class GetBoSingleClientDematSetupLetterResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetBoSingleClientDematSetupLetterCall call;
            
            internal void Raise() {
                MainReportSrvClient client = this.call.client;
                if ((client.GetBoSingleClientDematSetupLetterCompleted != null)) {
                    client.GetBoSingleClientDematSetupLetterCompleted(client, new GetBoSingleClientDematSetupLetterCompletedEventArgs(new object[] {
                                this.response}, this.error, false, this.call.userState));
                }
                // As in the other Raise methods, only the error is reset after the handlers
                // return.
                this.error = null;
            }
        }
        
        private sealed partial class c5d31e8dd0ce06a1503c64fcf0419ca29 {
            /// <summary>
            /// These fields, client, clientId, fromDate, toDate, drnNumber and userState, have the
            /// same names and types as the fields of the DRN call classes above.
            /// </summary>
            public MainReportSrvClient client;
            public int clientId;
            public System.DateTime fromDate;
            public System.DateTime toDate;
            public System.Nullable<long> drnNumber;
            public object userState;
        }
    }
}
