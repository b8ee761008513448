/*
 * Runs file-upload and export calls off the caller's path and reports each one back through a
 * completion event on the WPF application dispatcher. Each operation has a pair of nested classes:
 * a state object that holds the client, the call's arguments and an opaque caller object, and a
 * result object that collects the return value, any out values and any exception. The state's Run
 * method takes one of two routes. If neither ModuleHelper.IsBranchLogin nor
 * ModuleHelper.IsCloudDatabase is set, it calls a BLL class directly with the client's
 * CurrentUser. Otherwise it calls the client's own method of the same name. It then queues the
 * result's RaiseCompleted, which fires the client's matching completed event and clears the stored
 * error.
 */
namespace BelmeRa.FileRef {
    public partial class FileSrvClient : System.ServiceModel.ClientBase<FileSrv>, FileSrv {
        /// <summary>
        /// Holds the fifteen arguments for the upload-status check, which Run passes unchanged and
        /// in the same order to either route: arg7 is a long, arg8 an int, and all the others are
        /// strings.
        /// </summary>
        private sealed class CheckUploadStatusState {
            public FileSrvClient client;
            public string arg1;
            public string arg2;
            public string arg3;
            public string arg4;
            public string arg5;
            public string arg6;
            public long arg7;
            public int arg8;
            public string arg9;
            public string arg10;
            public string arg11;
            public string arg12;
            public string arg13;
            public string arg14;
            public string arg15;
            /// <summary>
            /// Run never reads this caller object; it is only handed back in the completed event
            /// args, so a handler can tell which request a completion belongs to.
            /// </summary>
            public object userState;

            public CheckUploadStatusState() { }

            /// <summary>
            /// Builds the result object, fills it from whichever route applies, and queues the
            /// completion; Run returns as soon as the completion is queued, without waiting for any
            /// handler.
            /// </summary>
            internal void Run() {
                global::BelmeRa.FileRef.FileSrvClient.CheckUploadStatusResult outcome = new global::BelmeRa.FileRef.FileSrvClient.CheckUploadStatusResult();
                // The back-reference lets RaiseCompleted reach the client's event field and the
                // caller object after Run has returned.
                outcome.state = this;
                outcome.error = null;
                // If the call throws, result stays null, so the event carries a null result
                // together with the captured error.
                outcome.result = null;
                try {
                    // The BLL route is taken only when both flags are false; if either is true,
                    // for example IsBranchLogin true and IsCloudDatabase false, the call goes
                    // through the client instead.
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                        outcome.result = new global::BelmeRa.BLL.File.BoModifyFilesUsingAPIBLL(client.CurrentUser).CheckUploadStatus(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15);
                    else
                        outcome.result = client.CheckUploadStatus(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15);
                }
                catch (System.Exception e) {
                    // The exception is stored rather than rethrown, so a failed call still raises
                    // the completed event, with the error in its args.
                    outcome.error = e;
                }
                // BeginInvoke queues RaiseCompleted on the current Application's dispatcher, so
                // event handlers run on that dispatcher's thread rather than on the thread that
                // called Run.
                global::System.Windows.Threading.DispatcherOperation operation = global::System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new global::System.Action(outcome.RaiseCompleted));
            }
        }

        /// <summary>
        /// Carries the string outcome of the upload-status check and any exception from Run to the
        /// dispatcher thread.
        /// </summary>
        private sealed class CheckUploadStatusResult {
            public string result;
            public global::System.Exception error;
            public FileSrvClient.CheckUploadStatusState state;

            public CheckUploadStatusResult() { }
            internal void RaiseCompleted() {
                // With no subscribers the completion is dropped, and the result is discarded.
                if (state.client.checkUploadStatusCompleted != null)
                    state.client.checkUploadStatusCompleted(state.client, new global::BelmeRa.FileRef.CheckUploadStatusCompletedEventArgs(new object[] {
                        result}, error, false, state.userState));
                // The error is cleared only after every handler has returned; the event args
                // already hold their own reference to the exception.
                error = null;
            }
        }

        /// <summary>
        /// Holds the record id and export type for fetching export records; both go to ExportBoBLL
        /// locally or to the client otherwise.
        /// </summary>
        private sealed class GetExportBoRecordsState {
            public FileSrvClient client;
            public int id;
            public global::BelmeRa.Model.ExportType exportType;
            public object userState;

            public GetExportBoRecordsState() { }

            /// <summary>
            /// Uses the same two-route pattern as the upload-status check, with a ServiceResponse
            /// as the result.
            /// </summary>
            internal void Run() {
                global::BelmeRa.FileRef.FileSrvClient.GetExportBoRecordsResult outcome = new global::BelmeRa.FileRef.FileSrvClient.GetExportBoRecordsResult();
                outcome.state = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                        outcome.result = new global::BelmeRa.BLL.ExportBoBLL(client.CurrentUser).GetExportBoRecords(id, exportType);
                    else
                        outcome.result = client.GetExportBoRecords(id, exportType);
                }
                catch (System.Exception e) {
                    outcome.error = e;
                }
                global::System.Windows.Threading.DispatcherOperation operation = global::System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new global::System.Action(outcome.RaiseCompleted));
            }
        }

        private sealed class GetExportBoRecordsResult {
            public global::BelmeRa.Model.ServiceResponse result;
            public global::System.Exception error;
            public FileSrvClient.GetExportBoRecordsState state;

            public GetExportBoRecordsResult() { }
            internal void RaiseCompleted() {
                // The event args wrap the single ServiceResponse in a one-element array and always
                // report the call as not cancelled.
                if (state.client.getExportBoRecordsCompleted != null)
                    state.client.getExportBoRecordsCompleted(state.client, new global::BelmeRa.FileRef.GetExportBoRecordsCompletedEventArgs(new object[] {
                        result}, error, false, state.userState));
                error = null;
            }
        }

        /// <summary>
        /// Holds the export parameter object for the one export call in this file that also returns
        /// an updated parameter object next to its string result.
        /// </summary>
        private sealed class ExportBoRecordsState {
            public FileSrvClient client;
            public global::BelmeRa.Model.Export.TempExportParamSC param;
            public object userState;

            public ExportBoRecordsState() { }

            internal void Run() {
                global::BelmeRa.FileRef.FileSrvClient.ExportBoRecordsResult outcome = new global::BelmeRa.FileRef.FileSrvClient.ExportBoRecordsResult();
                outcome.state = this;
                outcome.error = null;
                outcome.result = null;
                // outParam starts as null. The BLL route passes it by ref, so the BLL sees this
                // null on entry; the client route passes it as out, so the callee must assign it.
                outcome.outParam = null;
                try {
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                        outcome.result = new global::BelmeRa.BLL.ExportBoBLL(client.CurrentUser).ExportBoRecords(param, ref outcome.outParam);
                    else
                        outcome.result = client.ExportBoRecords(out outcome.outParam, param);
                }
                catch (System.Exception e) {
                    outcome.error = e;
                }
                // Queues the completion in the same way as the other operations; the returned
                // DispatcherOperation is not kept.
                global::System.Windows.Application.Current.Dispatcher.BeginInvoke(new global::System.Action(outcome.RaiseCompleted));
            }
        }

        /// <summary>
        /// Carries the string result, the parameter object returned by either route, and any error.
        /// </summary>
        private sealed class ExportBoRecordsResult {
            public string result;
            public global::BelmeRa.Model.Export.TempExportParamSC outParam;
            public global::System.Exception error;
            public FileSrvClient.ExportBoRecordsState state;

            public ExportBoRecordsResult() { }
            internal void RaiseCompleted() {
                // The args array holds two elements, result first and outParam second, so handlers
                // that read by position depend on this order.
                if (state.client.exportBoRecordsCompleted != null)
                    state.client.exportBoRecordsCompleted(state.client, new global::BelmeRa.FileRef.ExportBoRecordsCompletedEventArgs(new object[] {
                        result,
                        outParam}, error, false, state.userState));
                error = null;
            }
        }

        /// <summary>
        /// Holds the parameter object for fetching signature export data, routed to
        /// ExportBOPOASinaturesBLL or to the client.
        /// </summary>
        private sealed class GetExportBOPOASinaturesState {
            public FileSrvClient client;
            public global::BelmeRa.Model.Export.TempBOPOAParamSC param;
            public object userState;

            public GetExportBOPOASinaturesState() { }

            /// <summary>
            /// Uses the same pattern: build the result, pick the route from the two flags, capture
            /// any exception, then queue RaiseCompleted.
            /// </summary>
            internal void Run() {
                global::BelmeRa.FileRef.FileSrvClient.GetExportBOPOASinaturesResult outcome = new global::BelmeRa.FileRef.FileSrvClient.GetExportBOPOASinaturesResult();
                outcome.state = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                        outcome.result = new global::BelmeRa.BLL.File.ExportBOPOASinaturesBLL(client.CurrentUser).GetExportBOPOASinatures(param);
                    else
                        outcome.result = client.GetExportBOPOASinatures(param);
                }
                catch (System.Exception e) {
                    outcome.error = e;
                }
                global::System.Windows.Threading.DispatcherOperation operation = global::System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new global::System.Action(outcome.RaiseCompleted));
            }
        }

        /// <summary>
        /// Carries the ServiceResponse from the signature export call and any error.
        /// </summary>
        private sealed class GetExportBOPOASinaturesResult {
            public global::BelmeRa.Model.ServiceResponse result;
            public global::System.Exception error;
            public FileSrvClient.GetExportBOPOASinaturesState state;

            public GetExportBOPOASinaturesResult() { }
            internal void RaiseCompleted() {
                if (state.client.getExportBOPOASinaturesCompleted != null)
                    state.client.getExportBOPOASinaturesCompleted(state.client, new global::BelmeRa.FileRef.GetExportBOPOASinaturesCompletedEventArgs(new object[] {
                        result}, error, false, state.userState));
                error = null;
            }
        }

        /// <summary>
        /// Holds the common-file-upload search parameter; the same parameter type is also used by
        /// ExportCommonFileRecordsState below.
        /// </summary>
        private sealed class GetExportCommonFileUploadRecordsState {
            public FileSrvClient client;
            public global::BelmeRa.Model.Export.CommonFileUploadSC param;
            public object userState;

            public GetExportCommonFileUploadRecordsState() { }

            internal void Run() {
                global::BelmeRa.FileRef.FileSrvClient.GetExportCommonFileUploadRecordsResult outcome = new global::BelmeRa.FileRef.FileSrvClient.GetExportCommonFileUploadRecordsResult();
                outcome.state = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    // ExportCommonFileUploadBLL serves three of the operations in this file: this
                    // lookup, the FTP auto-response query and the common-file export.
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                        outcome.result = new global::BelmeRa.BLL.File.ExportCommonFileUploadBLL(client.CurrentUser).GetExportCommonFileUploadRecords(param);
                    else
                        outcome.result = client.GetExportCommonFileUploadRecords(param);
                }
                catch (System.Exception e) {
                    outcome.error = e;
                }
                global::System.Windows.Threading.DispatcherOperation operation = global::System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new global::System.Action(outcome.RaiseCompleted));
            }
        }

        /// <summary>
        /// Carries the ServiceResponse for the common-file-upload record lookup and any error.
        /// </summary>
        private sealed class GetExportCommonFileUploadRecordsResult {
            public global::BelmeRa.Model.ServiceResponse result;
            public global::System.Exception error;
            public FileSrvClient.GetExportCommonFileUploadRecordsState state;

            public GetExportCommonFileUploadRecordsResult() { }
            internal void RaiseCompleted() {
                if (state.client.getExportCommonFileUploadRecordsCompleted != null)
                    state.client.getExportCommonFileUploadRecordsCompleted(state.client, new global::BelmeRa.FileRef.GetExportCommonFileUploadRecordsCompletedEventArgs(new object[] {
                        result}, error, false, state.userState));
                error = null;
            }
        }

        /// <summary>
        /// Holds three positional arguments, a string, an int and a string, which Run passes in the
        /// same order to either route.
        /// </summary>
        private sealed class GetFtpAutoResponseState {
            public FileSrvClient client;
            public string arg1;
            public int arg2;
            public string arg3;
            public object userState;

            public GetFtpAutoResponseState() { }

            internal void Run() {
                global::BelmeRa.FileRef.FileSrvClient.GetFtpAutoResponseResult outcome = new global::BelmeRa.FileRef.FileSrvClient.GetFtpAutoResponseResult();
                outcome.state = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    // A new ExportCommonFileUploadBLL is built with CurrentUser for each run; no
                    // instance is shared between runs.
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                        outcome.result = new global::BelmeRa.BLL.File.ExportCommonFileUploadBLL(client.CurrentUser).GetFtpAutoResponse(arg1, arg2, arg3);
                    else
                        outcome.result = client.GetFtpAutoResponse(arg1, arg2, arg3);
                }
                catch (System.Exception e) {
                    outcome.error = e;
                }
                global::System.Windows.Threading.DispatcherOperation operation = global::System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new global::System.Action(outcome.RaiseCompleted));
            }
        }

        /// <summary>
        /// Carries the ServiceResponse for the FTP auto-response query and any error.
        /// </summary>
        private sealed class GetFtpAutoResponseResult {
            public global::BelmeRa.Model.ServiceResponse result;
            public global::System.Exception error;
            public FileSrvClient.GetFtpAutoResponseState state;

            public GetFtpAutoResponseResult() { }
            internal void RaiseCompleted() {
                if (state.client.getFtpAutoResponseCompleted != null)
                    state.client.getFtpAutoResponseCompleted(state.client, new global::BelmeRa.FileRef.GetFtpAutoResponseCompletedEventArgs(new object[] {
                        result}, error, false, state.userState));
                error = null;
            }
        }

        /// <summary>
        /// Holds the common-file-upload parameter for the export call, which returns a
        /// ServiceResponse.
        /// </summary>
        private sealed class ExportCommonFileRecordsState {
            public FileSrvClient client;
            public global::BelmeRa.Model.Export.CommonFileUploadSC param;
            public object userState;

            public ExportCommonFileRecordsState() { }

            internal void Run() {
                global::BelmeRa.FileRef.FileSrvClient.ExportCommonFileRecordsResult outcome = new global::BelmeRa.FileRef.FileSrvClient.ExportCommonFileRecordsResult();
                outcome.state = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                        outcome.result = new global::BelmeRa.BLL.File.ExportCommonFileUploadBLL(client.CurrentUser).ExportCommonFileRecords(param);
                    else
                        outcome.result = client.ExportCommonFileRecords(param);
                }
                catch (System.Exception e) {
                    outcome.error = e;
                }
                global::System.Windows.Threading.DispatcherOperation operation = global::System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new global::System.Action(outcome.RaiseCompleted));
            }
        }

        /// <summary>
        /// Carries the ServiceResponse from the common-file export and any error.
        /// </summary>
        private sealed class ExportCommonFileRecordsResult {
            public global::BelmeRa.Model.ServiceResponse result;
            public global::System.Exception error;
            public FileSrvClient.ExportCommonFileRecordsState state;

            public ExportCommonFileRecordsResult() { }
            internal void RaiseCompleted() {
                if (state.client.exportCommonFileRecordsCompleted != null)
                    state.client.exportCommonFileRecordsCompleted(state.client, new global::BelmeRa.FileRef.ExportCommonFileRecordsCompletedEventArgs(new object[] {
                        result}, error, false, state.userState));
                error = null;
            }
        }

        /// <summary>
        /// Holds the parameter for the file export that returns both a string result and a separate
        /// message string.
        /// </summary>
        private sealed class ExportODINFileState {
            public FileSrvClient client;
            public global::BelmeRa.Model.Export.TempODINFileSC param;
            public object userState;

            public ExportODINFileState() { }

            internal void Run() {
                global::BelmeRa.FileRef.FileSrvClient.ExportODINFileResult outcome = new global::BelmeRa.FileRef.FileSrvClient.ExportODINFileResult();
                outcome.state = this;
                outcome.error = null;
                outcome.result = null;
                // message starts as string.Empty. The BLL route receives it by ref, and the client
                // route assigns it as out.
                string message = string.Empty;
                try {
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                        outcome.result = new global::BelmeRa.BLL.File.ExportODINFileBLL(client.CurrentUser).ExportODINFile(param, ref message);
                    else
                        outcome.result = client.ExportODINFile(out message, param);
                }
                catch (System.Exception ex) {
                    outcome.error = ex;
                }
                // The message is copied after the catch, so the event carries it even when the
                // call threw. It stays string.Empty unless a call assigned it before returning or
                // throwing.
                outcome.message = message;
                global::System.Windows.Threading.DispatcherOperation operation = global::System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new global::System.Action(outcome.RaiseCompleted));
            }
        }

        /// <summary>
        /// Carries the string result, the returned message and any error to the UI thread.
        /// </summary>
        private sealed class ExportODINFileResult {
            public string result;
            public string message;
            public global::System.Exception error;
            public FileSrvClient.ExportODINFileState state;

            public ExportODINFileResult() { }
            internal void RaiseCompleted() {
                if (state.client.exportODINFileCompleted != null)
                    state.client.exportODINFileCompleted(state.client, new global::BelmeRa.FileRef.ExportODINFileCompletedEventArgs(new object[] {
                        result,
                        message}, error, false, state.userState));
                error = null;
            }
        }

        private sealed partial class ExportOtherFrontEndFileState {
            /// <summary>
            /// Uses the same three fields as the other state classes: the owning client, the
            /// parameter object and the caller object that is handed back in the completion.
            /// </summary>
            public FileSrvClient client;
            public global::BelmeRa.Model.Export.TempExportOtherFrontEndFileParam param;
            public object userState;

            public ExportOtherFrontEndFileState() { }
        }
    }
}
