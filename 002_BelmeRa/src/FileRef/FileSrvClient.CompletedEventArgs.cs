/*
 * Holds the completion plumbing for the file service client: three private workers that get a
 * result and report it through Completed events, plus the event-argument types that carry each
 * operation's outcome to handlers. Each worker picks its path from two ModuleHelper flags: either
 * an overload on this client that takes no user state, or a static BLL.UploadFileBLL method called
 * in process. It runs that call on the calling thread, keeps any exception instead of rethrowing
 * it, and queues a delegate on the WPF dispatcher that raises the event with the result wrapped in
 * a one-element object array. Every args type stores that array and passes error, cancelled and
 * user state to AsyncCompletedEventArgs. Its typed properties then cast fixed array slots, so the
 * slot order the producer uses and the order the properties read must match.
 */
namespace BelmeRa.FileRef {
    
    
    public partial class FileSrvClient : System.ServiceModel.ClientBase<FileSrv>, FileSrv {
        
        /// <summary>
        /// Downloads over SFTP for the given exchange segment. It then raises
        /// SFTPDownloadFilesForGalvetroCompleted on the UI thread with the byte array
        /// as the result. On failure the result is null and Error holds the exception. Cancelled is
        /// always false.
        /// </summary>
        private void SFTPDownloadFilesForGalvetro_ForGalvetroBSE(string vServerAddress, int vServerPort, string vUserName, string vPassword, string vPathNCFTPBinFolder, string vLocalPath, string vFileName, string exch_seg, object userState) {
            // Stays null unless the call returns normally, so when a call fails handlers see a
            // null result together with a non-null Error.
            byte[] content = null;
            System.Exception exc = null;
            try {
                // If either flag is set, the call goes through this client's eight-argument
                // overload, which has no user state. If both are false, the static BLL method runs
                // in process, with an extra trailing false argument.
                if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                    content = this.SFTPDownloadFilesForGalvetro(vServerAddress, vServerPort, vUserName, vPassword, vPathNCFTPBinFolder, vLocalPath, vFileName, exch_seg);
                }
                else {
                    content = BLL.UploadFileBLL.SFTPDownloadFilesForGalvetro(vServerAddress, vServerPort, vUserName, vPassword, vPathNCFTPBinFolder, vLocalPath, vFileName, exch_seg, false);
                }
            }
            catch (System.Exception ex) {
                // The exception is kept rather than rethrown, so a failing call does not escape
                // this method. It reaches subscribers as the event's Error.
                exc = ex;
            }
            // BeginInvoke only queues the delegate on the application's dispatcher and returns at
            // once, so the event fires later on the UI thread, where handlers may touch UI
            // objects. Application.Current has to be non-null at this point, as it is in a running
            // WPF application.
            System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                        new System.Action(delegate {
                            // The handler is read inside the delegate, at dispatch time. A
                            // subscriber added after the work finished but before the dispatcher
                            // runs still gets the result. With no subscriber, the result and any
                            // error are simply dropped.
                            if ((this.SFTPDownloadFilesForGalvetroCompleted != null)) {
                                // The content goes into a one-element array because the args type
                                // reads it by position. Cancelled is passed as false because this
                                // method has no path for cancelling.
                                this.SFTPDownloadFilesForGalvetroCompleted(this, new SFTPDownloadFilesForGalvetroCompletedEventArgs(new object[] {
                                                    content}, exc, false, userState));
                            }
                            exc = null;
                        }));
        }
        
        /// <summary>
        /// Runs the export for the given exchange segment. It follows the same rules as the
        /// download above: it blocks while working, catches every exception, and reports through
        /// SFTPFORCOmmonExportGalvetroCompleted on the UI thread. The result is a byte
        /// array, or null on failure.
        /// </summary>
        private void SFTPFORCOmmonExportGalvetro(string vServerAddress, int vServerPort, string vUserName, string vPassword, string vLocalPath, string vFileName, string exch_seg, object userState) {
            byte[] content = null;
            System.Exception exc = null;
            try {
                // The routing matches the download above. Either flag sends the call through the
                // seven-argument overload on this client, which lacks userState. Otherwise the BLL
                // method runs locally with a trailing false.
                if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                    content = this.SFTPFORCOmmonExportGalvetro(vServerAddress, vServerPort, vUserName, vPassword, vLocalPath, vFileName, exch_seg);
                }
                else {
                    content = BLL.UploadFileBLL.SFTPFORCOmmonExportGalvetro(vServerAddress, vServerPort, vUserName, vPassword, vLocalPath, vFileName, exch_seg, false);
                }
            }
            catch (System.Exception ex) {
                // Turns any failure, whether from the service path or the local path, into the
                // event's Error instead of an exception for the caller.
                exc = ex;
            }
            System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                        new System.Action(delegate {
                            // The subscriber check is made when the dispatcher runs the delegate,
                            // not when the export finishes. The outcome is lost if nobody is
                            // subscribed by then.
                            if ((this.SFTPFORCOmmonExportGalvetroCompleted != null)) {
                                this.SFTPFORCOmmonExportGalvetroCompleted(this, new SFTPFORCOmmonExportGalvetroCompletedEventArgs(new object[] {
                                                    content}, exc, false, userState));
                            }
                            exc = null;
                        }));
        }
        
        /// <summary>
        /// Reports through SFTPFORCOmmonExportCompleted on the UI thread, following the same steps
        /// as the two methods above. It differs in two ways: its result is a string rather than a
        /// byte array, and neither path takes an exchange segment. Failures become Error with a
        /// null string, and Cancelled is always false.
        /// </summary>
        private void SFTPFORCOmmonExport(string vServerAddress, int vServerPort, string vUserName, string vPassword, string vLocalPath, string vFileName, object userState) {
            string content = null;
            System.Exception exc = null;
            try {
                // Branch or cloud logins use the six-argument overload on this client. Any other
                // setup calls BLL.UploadFileBLL directly, here without the trailing flag the
                // Galvetro variants pass.
                if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                    content = this.SFTPFORCOmmonExport(vServerAddress, vServerPort, vUserName, vPassword, vLocalPath, vFileName);
                }
                else {
                    content = BLL.UploadFileBLL.SFTPFORCOmmonExport(vServerAddress, vServerPort, vUserName, vPassword, vLocalPath, vFileName);
                }
            }
            catch (System.Exception ex) {
                exc = ex;
            }
            // The result is queued, not awaited: this method returns before the event fires, and
            // the handler runs on the dispatcher's thread.
            System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                        new System.Action(delegate {
                            if ((this.SFTPFORCOmmonExportCompleted != null)) {
                                // The string result is boxed into slot 0 of a one-element array,
                                // the only slot this pattern fills.
                                this.SFTPFORCOmmonExportCompleted(this, new SFTPFORCOmmonExportCompletedEventArgs(new object[] {
                                                    content}, exc, false, userState));
                            }
                            exc = null;
                        }));
        }
    }
    
 
    /// <summary>
    /// Carries two outputs in one array: slot 0 is the main string and slot 1 the string exposed as
    /// NewPassword. The producer must supply both in that order.
    /// </summary>
    public class UpdateEInvoiceDetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Positional outputs that the properties below read. The array reference is stored as
        /// given, so a later change to it by the producer shows through.
        /// </summary>
        private object[] results;

        public UpdateEInvoiceDetCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reads slot 0 directly without checking Error or Cancelled, so callers must check Error
        /// themselves. A null slot yields null; a non-string value throws InvalidCastException on
        /// read.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1. An array shorter than two elements makes this getter throw
        /// IndexOutOfRangeException, even though Result still works.
        /// </summary>
        public string NewPassword {
            get {
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Wraps a single ServiceResponse in slot 0. Most of the types below follow this same one-slot
    /// shape and differ only in name.
    /// </summary>
    public class ImportDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ImportDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The cast lets a null slot through as null, which is what a failed call leaves. A null
        /// here therefore means "check Error", not an empty response.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same one-slot ServiceResponse shape as ImportDataCompletedEventArgs. Each operation gets its
    /// own type so handlers can be told apart by type.
    /// </summary>
    public class ImportInstructionsDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ImportInstructionsDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Like every Result getter here, this does not call RaiseExceptionIfNecessary, so
                // reading it after a failure returns null instead of throwing.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

 
    /// <summary>
    /// One ServiceResponse in slot 0; nothing in the type tells one call's payload from another's
    /// beyond the event it arrives on.
    /// </summary>
    public class RecentImportsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public RecentImportsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Stores the results array for the Result getter below. An empty array makes that getter throw
    /// IndexOutOfRangeException.
    /// </summary>
    public class GetRecoTranHoldingDp57CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetRecoTranHoldingDp57CompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Result here is a plain string in slot 0, handed over exactly as stored, with no conversion
    /// or validation.
    /// </summary>
    public class GetLastComparedDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetLastComparedDateCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // A null slot returns null. A value stored as any type other than string throws
                // InvalidCastException here, not when the args are constructed.
                return ((string)(this.results[0]));
            }
        }
    }

 
    /// <summary>
    /// One-slot ServiceResponse shape; the cast happens on each read, so a mistyped slot only fails
    /// when a handler reads Result.
    /// </summary>
    public class GetRecoTranHoldingDpm3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetRecoTranHoldingDpm3CompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Same shape; handlers should test Error before Result, since a failure leaves slot 0 null
    /// instead of holding an error response.
    /// </summary>
    public class ImportBankStatementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ImportBankStatementCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Single ServiceResponse in slot 0, read without any check of Cancelled.
    /// </summary>
    public class GetFailedInstructionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetFailedInstructionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// One-slot ServiceResponse wrapper; userState from the constructor is available to handlers
    /// through the base UserState property.
    /// </summary>
    public class GetImportBillFilecodeDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetImportBillFilecodeDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Same one-slot ServiceResponse pattern; the error and cancelled values go straight to the
    /// base class unchanged.
    /// </summary>
    public class GetImportCashBankExcelDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetImportCashBankExcelDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Slot 0 holds the ServiceResponse; any extra elements in the array are ignored.
    /// </summary>
    public class CheckImportCashBankFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public CheckImportCashBankFileCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// One ServiceResponse result, with the usual positional cast of slot 0.
    /// </summary>
    public class ImportCashBankExcelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ImportCashBankExcelCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Same one-slot shape; the base class keeps the error, the cancelled flag and the user state
    /// given to the constructor.
    /// </summary>
    public class GetInstTranReasonCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetInstTranReasonCodeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// One ServiceResponse in slot 0; no slot beyond the first is read.
    /// </summary>
    public class GetBoModifyFilesDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetBoModifyFilesDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Reports a string rather than a ServiceResponse; the producer must place a string, or null,
    /// in slot 0.
    /// </summary>
    public class CheckUploadStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public CheckUploadStatusCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

 
    /// <summary>
    /// One-slot ServiceResponse wrapper, built from the same four constructor arguments as the
    /// rest.
    /// </summary>
    public class GetExportBoRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetExportBoRecordsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Two outputs: slot 0 is the string result and slot 1 the object exposed as
    /// vOutTempExportParamSC. A one-element array leaves Result usable but makes the second
    /// property throw.
    /// </summary>
    public class ExportBoRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ExportBoRecordsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }

        /// <summary>
        /// Cast from slot 1 on every read. A value of another type there throws
        /// InvalidCastException only when this property is read.
        /// </summary>
        public BelmeRa.Model.Export.TempExportParamSC vOutTempExportParamSC {
            get {
                return ((BelmeRa.Model.Export.TempExportParamSC)(this.results[1]));
            }
        }
    }

  
    /// <summary>
    /// Single ServiceResponse in slot 0, same pattern as the other one-slot types.
    /// </summary>
    public class GetExportBOPOASinaturesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetExportBOPOASinaturesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// One-slot ServiceResponse shape; handlers check Error first, because Result alone cannot show
    /// a failure.
    /// </summary>
    public class GetExportCommonFileUploadRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetExportCommonFileUploadRecordsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Same pattern: slot 0 cast to ServiceResponse on each read of Result.
    /// </summary>
    public class ExportCommonFileRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ExportCommonFileRecordsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// One ServiceResponse in slot 0; any extra array elements are unused.
    /// </summary>
    public class GetFtpAutoResponseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetFtpAutoResponseCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Two string outputs: slot 0 is the result and slot 1 the value exposed as vFileName. Both
    /// depend on the producer's ordering.
    /// </summary>
    public class ExportODINFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ExportODINFileCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }

        /// <summary>
        /// Reads slot 1, so an array with only one element throws IndexOutOfRangeException here.
        /// </summary>
        public string vFileName {
            get {
                return ((string)(this.results[1]));
            }
        }
    }

   
    /// <summary>
    /// String result in slot 0; a failed call leaves it null, with the cause in Error.
    /// </summary>
    public class ExportOtherFrontEndFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ExportOtherFrontEndFileCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

   
    /// <summary>
    /// Same string-result shape; the string is returned as stored, with no parsing.
    /// </summary>
    public class ExportMilesTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ExportMilesTransactionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

   
    /// <summary>
    /// String in slot 0, cast on read; a non-string value there fails only when Result is accessed.
    /// </summary>
    public class ExportMilesHoldingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ExportMilesHoldingCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

   
    /// <summary>
    /// One-slot ServiceResponse wrapper, following the common pattern.
    /// </summary>
    public class GetExportBSDAPANDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetExportBSDAPANDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Same shape: slot 0 cast to ServiceResponse, and Error and Cancelled left to the base class.
    /// </summary>
    public class ExportBSDAListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ExportBSDAListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Single ServiceResponse in slot 0, read without consulting Error.
    /// </summary>
    public class GetExportBoRecordsDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetExportBoRecordsDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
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
    /// Last of the one-slot ServiceResponse types; like the rest, it relies on the producer putting
    /// the response first in the array.
    /// </summary>
    public class GetDataFileTOExportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetDataFileTOExportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
