/*
 * Provides event-based asynchronous wrappers for the restat setup, rejection and internal
 * rejection letter queries of this service client. Each method starts a thread-pool task and
 * returns at once. The task either calls the business-logic classes in-process or calls the
 * matching synchronous operation on this client, depending on two ModuleHelper flags. It then
 * posts the response, or the exception it caught, to the WPF dispatcher, where the matching
 * Completed event is raised with the caller's userState. Nothing is returned directly, so a caller
 * only sees results through that event.
 */
namespace BelmeRa.MainReportRef {
    using BelmeRa.Model;

    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// This is the only wrapper that takes a packed ServiceRequest. The in-process path unpacks
        /// it into RptClientRestatLettersParamSC with BLLCompressor, while the service path
        /// forwards RequestMessage unchanged.
        /// </summary>
        public void GetRestatSetupAndRejectionLetterDataAsync(ServiceRequest RequestMessage, string Mode, object userState = null) {
            // Because the work runs inside Task.Run, exceptions never reach the caller of this
            // method. Each one is caught below and handed to the Completed event instead.
            System.Threading.Tasks.Task.Run(() => {
                ServiceResponse response = null;
                System.Exception error = null;
                try {
                    // The in-process path is taken only when both flags are false. For example,
                    // with IsBranchLogin true and IsCloudDatabase false, the call goes through the
                    // service.
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // A failure while unpacking is caught by the same catch as a failure in
                        // the query. It then arrives as the event's error, with a null response.
                        BelmeRa.Model.Reports.Letters.RptClientRestatLettersParamSC param = BelmeRa.BLL.BLLCompressor.DeSerialize<BelmeRa.Model.Reports.Letters.RptClientRestatLettersParamSC>(RequestMessage);
                        // A new BLL instance is built for every call, with this client's
                        // CurrentUserSC. No business-logic state is shared between calls.
                        response = new BelmeRa.BLL.Reports.Letters.RptClientRestatLettersBLL(this.CurrentUserSC).GetRestatSetupAndRejectionLetterData(param, Mode);
                    }
                    else {
                        // This synchronous operation on the client blocks the worker thread, not
                        // the UI thread, until the service replies or throws.
                        response = this.GetRestatSetupAndRejectionLetterData(RequestMessage, Mode);
                    }
                }
                catch (System.Exception ex) {
                    // Whichever branch fails, response stays null, and the exception object is
                    // what the subscriber receives as the error.
                    error = ex;
                }
                // BeginInvoke queues the callback on the UI thread so handlers can touch controls.
                // It requires Application.Current to exist, and it returns before the handler
                // runs.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // The subscriber list is checked only when the dispatcher runs this callback.
                    // If no one is attached by then, the result is discarded.
                    if ((this.GetRestatSetupAndRejectionLetterDataCompleted != null)) {
                        // The results array always holds exactly one element, the response, and
                        // the cancelled flag is always false, because these wrappers offer no
                        // cancellation.
                        this.GetRestatSetupAndRejectionLetterDataCompleted(this, new GetRestatSetupAndRejectionLetterDataCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// InstructedBy is nullable and is passed as is to both paths. Any meaning of null is left
        /// to the BLL or the service.
        /// </summary>
        public void GetDRNNoListForClientRestatSetupAndRejectionLettersAsync(int DPId, System.DateTime FromDate, System.DateTime ToDate, System.Nullable<long> InstructedBy, string Mode, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // No request unpacking happens here: the plain parameters go straight to
                        // RptClientRestatLettersBLL in the same order as on the service path.
                        response = new BelmeRa.BLL.Reports.Letters.RptClientRestatLettersBLL(this.CurrentUserSC).GetDRNNoListForClientRestatSetupAndRejectionLetters(DPId, FromDate, ToDate, InstructedBy, Mode);
                    }
                    else {
                        response = this.GetDRNNoListForClientRestatSetupAndRejectionLetters(DPId, FromDate, ToDate, InstructedBy, Mode);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // This raises its own Completed event, separate from the other wrappers. A
                    // handler attached to a different query's event never sees this result.
                    if ((this.GetDRNNoListForClientRestatSetupAndRejectionLettersCompleted != null)) {
                        this.GetDRNNoListForClientRestatSetupAndRejectionLettersCompleted(this, new GetDRNNoListForClientRestatSetupAndRejectionLettersCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// DPId is a long here, whereas the other wrappers in this file take it as an int, so
        /// callers must pass the matching type.
        /// </summary>
        public void GetClientListForRestatSetupAndRejectionAsync(long DPId, System.DateTime FromDate, System.DateTime ToDate, string Mode, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // This uses the same RptClientRestatLettersBLL as the two restat wrappers
                        // above it, with FromDate and ToDate passed unchanged.
                        response = new BelmeRa.BLL.Reports.Letters.RptClientRestatLettersBLL(this.CurrentUserSC).GetClientListForRestatSetupAndRejection(DPId, FromDate, ToDate, Mode);
                    }
                    else {
                        response = this.GetClientListForRestatSetupAndRejection(DPId, FromDate, ToDate, Mode);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetClientListForRestatSetupAndRejectionCompleted != null)) {
                        this.GetClientListForRestatSetupAndRejectionCompleted(this, new GetClientListForRestatSetupAndRejectionCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Mode comes first in this signature, unlike the restat wrappers. RejectionReasonsId is
        /// nullable and is forwarded as is.
        /// </summary>
        public void GetClientListForInternalRejectionLettersAsync(string Mode, int DPId, System.DateTime FromDate, System.DateTime ToDate, System.Nullable<int> RejectionReasonsId, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The internal rejection wrappers switch to
                        // RptInternalRejectionLettersBLL, again created per call with
                        // CurrentUserSC.
                        response = new BelmeRa.BLL.Reports.Letters.RptInternalRejectionLettersBLL(this.CurrentUserSC).GetClientListForInternalRejectionLetters(Mode, DPId, FromDate, ToDate, RejectionReasonsId);
                    }
                    else {
                        response = this.GetClientListForInternalRejectionLetters(Mode, DPId, FromDate, ToDate, RejectionReasonsId);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetClientListForInternalRejectionLettersCompleted != null)) {
                        this.GetClientListForInternalRejectionLettersCompleted(this, new GetClientListForInternalRejectionLettersCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Takes InstructedBy as a non-nullable int, unlike the restat DRN wrapper, and forwards
        /// Mode to both paths.
        /// </summary>
        public void GetDRFDetailsForInternalRejectionDematLetterAsync(int InstructedBy, System.DateTime FromDate, System.DateTime ToDate, string Mode, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        response = new BelmeRa.BLL.Reports.Letters.RptInternalRejectionLettersBLL(this.CurrentUserSC).GetDRFDetailsForInternalRejectionDematLetter(InstructedBy, FromDate, ToDate, Mode);
                    }
                    else {
                        response = this.GetDRFDetailsForInternalRejectionDematLetter(InstructedBy, FromDate, ToDate, Mode);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetDRFDetailsForInternalRejectionDematLetterCompleted != null)) {
                        this.GetDRFDetailsForInternalRejectionDematLetterCompleted(this, new GetDRFDetailsForInternalRejectionDematLetterCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// This wrapper has no Mode parameter. Its RejectionReasonsId is required, while
        /// DealerInstructionDetailsId may be null.
        /// </summary>
        public void GetSerialNoDetailsForInternalRejectionDematLetterAsync(int InstructedBy, System.DateTime FromDate, System.DateTime ToDate, int RejectionReasonsId, System.Nullable<int> DealerInstructionDetailsId, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The in-process path calls the BLL method named for DIS letters, while
                        // the service path below calls the operation named for Demat letters. The
                        // two paths reach differently named methods.
                        response = new BelmeRa.BLL.Reports.Letters.RptInternalRejectionLettersBLL(this.CurrentUserSC).GetSerialNoDetailsForInternalRejectionDISLetter(InstructedBy, FromDate, ToDate, RejectionReasonsId, DealerInstructionDetailsId);
                    }
                    else {
                        response = this.GetSerialNoDetailsForInternalRejectionDematLetter(InstructedBy, FromDate, ToDate, RejectionReasonsId, DealerInstructionDetailsId);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetSerialNoDetailsForInternalRejectionDematLetterCompleted != null)) {
                        // Whichever of the two paths produced it, the response is raised through
                        // the Demat-named Completed event.
                        this.GetSerialNoDetailsForInternalRejectionDematLetterCompleted(this, new GetSerialNoDetailsForInternalRejectionDematLetterCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Mirrors the Demat DRF wrapper above with the same parameters, but calls the Remat-named
        /// BLL method and service operation and raises the Remat Completed event.
        /// </summary>
        public void GetDRFDetailsForInternalRejectionRematLetterAsync(int InstructedBy, System.DateTime FromDate, System.DateTime ToDate, string Mode, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The in-process query reads its arguments directly, so FromDate and
                        // ToDate reach the BLL as the caller passed them.
                        response = new BelmeRa.BLL.Reports.Letters.RptInternalRejectionLettersBLL(this.CurrentUserSC).GetDRFDetailsForInternalRejectionRematLetter(InstructedBy, FromDate, ToDate, Mode);
                    }
                    else {
                        response = this.GetDRFDetailsForInternalRejectionRematLetter(InstructedBy, FromDate, ToDate, Mode);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetDRFDetailsForInternalRejectionRematLetterCompleted != null)) {
                        this.GetDRFDetailsForInternalRejectionRematLetterCompleted(this, new GetDRFDetailsForInternalRejectionRematLetterCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
    }
}
