/*
 * Adds four byte-returning download and export operations to the FileSrv contract and to
 * FileSrvClient. Each synchronous wrapper hands its arguments unchanged to base.Channel and
 * returns the service's bytes, so it blocks the calling thread until the reply arrives. Each Async
 * variant runs the same channel call inside onInvokeBackgroundWorker.Task and catches any
 * exception instead of throwing it. It then posts to the WPF dispatcher to raise its Completed
 * event with the bytes, the error and the caller's userState. The event-args classes keep the
 * single result in a one-element object array and read it back through Result.
 */
namespace BelmeRa.FileRef {
    using System;

    // The Galvetro download and export operations that AppHelpers calls and the generated proxy
    // lacks, written in the proxy's own style. The two overloads carry their own operation names,
    // because a WCF contract cannot hold two operations under one name.
    public partial interface FileSrv {

        /// <summary>
        /// Action and ReplyAction fix the SOAP action headers that the service must match. With no
        /// Name set, the wire operation name is the method name. Because FaultDetail is declared as
        /// a fault contract, a service fault reaches the client as
        /// FaultException&lt;FaultDetail&gt;.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FileSrv/DownloadFileForGalvetro", ReplyAction="http://tempuri.org/FileSrv/DownloadFileForGalvetroResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.Model.FaultDetail), Action="http://tempuri.org/FileSrv/DownloadFileForGalvetroFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        byte[] DownloadFileForGalvetro(string vDocURL);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FileSrv/SFTPDownloadFileForGalvetro", ReplyAction="http://tempuri.org/FileSrv/SFTPDownloadFileForGalvetroResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.Model.FaultDetail), Action="http://tempuri.org/FileSrv/SFTPDownloadFileForGalvetroFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        byte[] SFTPDownloadFileForGalvetro(string vDocURL);

        /// <summary>
        /// Name gives the wire operation a different name from the method, so the service sees
        /// SFTPFORCOmmonExportGalvetroForWindow while callers use SFTPFORCOmmonExportGalvetro. The
        /// five strings travel as named message parts, so renaming a parameter changes the message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="SFTPFORCOmmonExportGalvetroForWindow", Action="http://tempuri.org/FileSrv/SFTPFORCOmmonExportGalvetroForWindow", ReplyAction="http://tempuri.org/FileSrv/SFTPFORCOmmonExportGalvetroForWindowResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.Model.FaultDetail), Action="http://tempuri.org/FileSrv/SFTPFORCOmmonExportGalvetroForWindowFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        byte[] SFTPFORCOmmonExportGalvetro(string vDocURL, string lcTargetFile, string RemoteDirectory, string vWindowType, string lcSourceFile);

        /// <summary>
        /// Name again separates the wire name, SFTPDownloadFilesForGalvetroByList, from the method
        /// name. vReturnFiles is sent as a string array, and the reply is still one byte array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="SFTPDownloadFilesForGalvetroByList", Action="http://tempuri.org/FileSrv/SFTPDownloadFilesForGalvetroByList", ReplyAction="http://tempuri.org/FileSrv/SFTPDownloadFilesForGalvetroByListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.Model.FaultDetail), Action="http://tempuri.org/FileSrv/SFTPDownloadFilesForGalvetroByListFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/BelmeRa.Model")]
        byte[] SFTPDownloadFilesForGalvetro(string vDocURL, string[] vReturnFiles);
    }

    public partial class FileSrvClient {

        public event System.EventHandler<DownloadFileForGalvetroCompletedEventArgs> DownloadFileForGalvetroCompleted;

        public event System.EventHandler<SFTPDownloadFileForGalvetroCompletedEventArgs> SFTPDownloadFileForGalvetroCompleted;

        /// <summary>
        /// The call runs on the caller's thread until the reply arrives. Any fault or communication
        /// error is thrown straight to the caller.
        /// </summary>
        public byte[] DownloadFileForGalvetro(string vDocURL) {
            return base.Channel.DownloadFileForGalvetro(vDocURL);
        }

        public byte[] SFTPDownloadFileForGalvetro(string vDocURL) {
            return base.Channel.SFTPDownloadFileForGalvetro(vDocURL);
        }

        public byte[] SFTPFORCOmmonExportGalvetro(string vDocURL, string lcTargetFile, string RemoteDirectory, string vWindowType, string lcSourceFile) {
            return base.Channel.SFTPFORCOmmonExportGalvetro(vDocURL, lcTargetFile, RemoteDirectory, vWindowType, lcSourceFile);
        }

        public byte[] SFTPDownloadFilesForGalvetro(string vDocURL, string[] vReturnFiles) {
            return base.Channel.SFTPDownloadFilesForGalvetro(vDocURL, vReturnFiles);
        }

        /// <summary>
        /// Returns at once, and the outcome reaches only code subscribed to
        /// DownloadFileForGalvetroCompleted. userState comes back unchanged in the event args, so a
        /// single handler can tell overlapping calls apart.
        /// </summary>
        public void DownloadFileForGalvetroAsync(string vDocURL, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                // lvSR stays null if the call throws, so a failed call yields a null Result
                // together with a non-null Error.
                byte[] lvSR = null;
                Exception readException = null;
                try {
                    lvSR = base.Channel.DownloadFileForGalvetro(vDocURL);
                } catch (Exception ex) {
                    readException = ex;
                }
                // BeginInvoke queues the raise on the UI thread, so handlers may touch WPF
                // controls. This step depends on Application.Current being set.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // With no subscriber, the bytes and any error are discarded.
                    if ((DownloadFileForGalvetroCompleted != null)) {
                        // Cancelled is passed as false here.
                        DownloadFileForGalvetroCompleted(this, new DownloadFileForGalvetroCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    // The captured variable is cleared only after the args have been built, so the
                    // handler still receives the error.
                    readException = null;
                }));
            });
        }

        public void SFTPDownloadFileForGalvetroAsync(string vDocURL, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                byte[] lvSR = null;
                Exception readException = null;
                try {
                    lvSR = base.Channel.SFTPDownloadFileForGalvetro(vDocURL);
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((SFTPDownloadFileForGalvetroCompleted != null)) {
                        SFTPDownloadFileForGalvetroCompleted(this, new SFTPDownloadFileForGalvetroCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// Follows the same pattern as DownloadFileForGalvetroAsync, passing all five strings on in
        /// the contract's order.
        /// </summary>
        public void SFTPFORCOmmonExportGalvetroAsync(string vDocURL, string lcTargetFile, string RemoteDirectory, string vWindowType, string lcSourceFile, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                byte[] lvSR = null;
                Exception readException = null;
                try {
                    lvSR = base.Channel.SFTPFORCOmmonExportGalvetro(vDocURL, lcTargetFile, RemoteDirectory, vWindowType, lcSourceFile);
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((SFTPFORCOmmonExportGalvetroCompleted != null)) {
                        SFTPFORCOmmonExportGalvetroCompleted(this, new SFTPFORCOmmonExportGalvetroCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// vReturnFiles is passed through as given, and the result array reaches the handler as one
        /// byte[].
        /// </summary>
        public void SFTPDownloadFilesForGalvetroAsync(string vDocURL, string[] vReturnFiles, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                byte[] lvSR = null;
                Exception readException = null;
                try {
                    lvSR = base.Channel.SFTPDownloadFilesForGalvetro(vDocURL, vReturnFiles);
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((SFTPDownloadFilesForGalvetroCompleted != null)) {
                        SFTPDownloadFilesForGalvetroCompleted(this, new SFTPDownloadFilesForGalvetroCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }
    }

    /// <summary>
    /// Result reads results[0] without checking Error, so after a failed call it returns the null
    /// that the async wrapper stored instead of throwing. A handler that reads Result without
    /// testing Error gets null.
    /// </summary>
    public class DownloadFileForGalvetroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public DownloadFileForGalvetroCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result {
            get {
                // DownloadFileForGalvetroAsync builds a one-element array holding either a byte[]
                // or null, so both index 0 and the cast are valid.
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Has the same shape as the class above and is handed to SFTPDownloadFileForGalvetroCompleted
    /// handlers.
    /// </summary>
    public class SFTPDownloadFileForGalvetroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SFTPDownloadFileForGalvetroCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }
}
