/*
 * Lets callers start eight service operations without blocking and collect each reply later. A
 * Begin method sends the request and returns an IAsyncResult at once. The matching End method,
 * given that same IAsyncResult, waits for the reply and returns it. The interface declares the
 * pairs for WCF, the client forwards each pair to its channel, and the nested event-argument
 * classes hold what an End call produced so it can be passed on with any error, cancel flag and
 * caller state. Each Begin is followed by one End with its own result, and the reply, or any fault
 * the service sent, surfaces only there.
 */
namespace BelmeRa.AddOnUtilityRef {
    using System;

    // The Begin/End pairs that AddOnUtilitySrvClient.FeesFlagAndJVImportCalls.cs calls on the channel for eight operations; the
    // contract in AddOnUtilitySrv.cs declares only their synchronous form. Same actions as those.
    public partial interface AddOnUtilitySrv {

        /// <summary>
        /// AsyncPattern=true tells WCF that this Begin method and the End method named after it
        /// form one operation, sent with the Action and answered with the ReplyAction given here.
        /// The End method takes no attribute of its own because WCF finds it by its name, so
        /// renaming either half breaks the pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AddOnUtilitySrv/GetChangeFeesDescriptionDetails", ReplyAction="http://tempuri.org/AddOnUtilitySrv/GetChangeFeesDescriptionDetailsResponse")]
        System.IAsyncResult BeginGetChangeFeesDescriptionDetails(System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Returns the service's ServiceResponse. If it is called before the reply has arrived it
        /// blocks until it does, and it rethrows any communication error or fault from the call.
        /// </summary>
        BelmeRa.Model.ServiceResponse EndGetChangeFeesDescriptionDetails(System.IAsyncResult result);

        /// <summary>
        /// The operation's own arguments come first, in the order the service expects, then the
        /// callback and state object that end every Begin method. Only the arguments go into the
        /// message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AddOnUtilitySrv/GetJVSeriesCombo", ReplyAction="http://tempuri.org/AddOnUtilitySrv/GetJVSeriesComboResponse")]
        System.IAsyncResult BeginGetJVSeriesCombo(int vFirmnumber, string vOption, string vFinYear, System.AsyncCallback callback, object asyncState);

        BelmeRa.Model.ServiceResponse EndGetJVSeriesCombo(System.IAsyncResult result);

        /// <summary>
        /// Firm number, flag and window type are sent with the request, and the reply comes back
        /// from the End call as a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AddOnUtilitySrv/GetSetAndRemoveFlagDetails", ReplyAction="http://tempuri.org/AddOnUtilitySrv/GetSetAndRemoveFlagDetailsResponse")]
        System.IAsyncResult BeginGetSetAndRemoveFlagDetails(int vNFIRMNUMBER, string VCSETFLAG, string vWindowType, System.AsyncCallback callback, object asyncState);

        BelmeRa.Model.ServiceResponse EndGetSetAndRemoveFlagDetails(System.IAsyncResult result);

        /// <summary>
        /// Sends a whole ImportedfromJallaLorDetailSC object, so that object is serialized into the
        /// request. The instruction-delete pair below sends the same type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AddOnUtilitySrv/GetbatchDetailNo", ReplyAction="http://tempuri.org/AddOnUtilitySrv/GetbatchDetailNoResponse")]
        System.IAsyncResult BeginGetbatchDetailNo(BelmeRa.Model.AddOnUtility.ImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, System.AsyncCallback callback, object asyncState);

        BelmeRa.Model.ServiceResponse EndGetbatchDetailNo(System.IAsyncResult result);

        /// <summary>
        /// Four values go out with the import: series, number, format and the BulkJVImportParam
        /// object. The End call returns the service's ServiceResponse for them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AddOnUtilitySrv/ImportJVFile", ReplyAction="http://tempuri.org/AddOnUtilitySrv/ImportJVFileResponse")]
        System.IAsyncResult BeginImportJVFile(string vJVSeries, string vJVNumber, string vImportFormat, BelmeRa.Model.AddOnUtility.BulkJVImportParam vBulkJVImportParam, System.AsyncCallback callback, object asyncState);

        BelmeRa.Model.ServiceResponse EndImportJVFile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AddOnUtilitySrv/SaveChangeFeesDescriptionDetails", ReplyAction="http://tempuri.org/AddOnUtilitySrv/SaveChangeFeesDescriptionDetailsResponse")]
        System.IAsyncResult BeginSaveChangeFeesDescriptionDetails(string vCFileName, string vCUact, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// The three Save pairs differ from the Get pairs in their reply: End returns a plain
        /// string rather than a ServiceResponse, so callers read the outcome from that string.
        /// </summary>
        string EndSaveChangeFeesDescriptionDetails(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AddOnUtilitySrv/SaveInstructionDeleteDetails", ReplyAction="http://tempuri.org/AddOnUtilitySrv/SaveInstructionDeleteDetailsResponse")]
        System.IAsyncResult BeginSaveInstructionDeleteDetails(BelmeRa.Model.AddOnUtility.ImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, string vCUact, System.AsyncCallback callback, object asyncState);

        string EndSaveInstructionDeleteDetails(System.IAsyncResult result);

        /// <summary>
        /// Takes the general ServiceRequest rather than a typed parameter object, so the caller
        /// must pack the flag details into that request before calling Begin.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AddOnUtilitySrv/SaveSetAndRemoveFlagDetails", ReplyAction="http://tempuri.org/AddOnUtilitySrv/SaveSetAndRemoveFlagDetailsResponse")]
        System.IAsyncResult BeginSaveSetAndRemoveFlagDetails(BelmeRa.Model.ServiceRequest vSetAndRemoveFlagSCParam, System.AsyncCallback callback, object asyncState);

        string EndSaveSetAndRemoveFlagDetails(System.IAsyncResult result);
    }

    // The client implements the contract, so it carries the pairs too; each hands the call to the channel.
    public partial class AddOnUtilitySrvClient {

        /// <summary>
        /// Passes callback and asyncState through untouched, so the callback later receives an
        /// IAsyncResult whose AsyncState is the object given here. Every Begin below does the same.
        /// </summary>
        public System.IAsyncResult BeginGetChangeFeesDescriptionDetails(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChangeFeesDescriptionDetails(callback, asyncState);
        }

        /// <summary>
        /// Must be given the IAsyncResult that the matching Begin returned. The channel ends that
        /// call and returns its reply, or throws whatever the call failed with.
        /// </summary>
        public BelmeRa.Model.ServiceResponse EndGetChangeFeesDescriptionDetails(System.IAsyncResult result) {
            return base.Channel.EndGetChangeFeesDescriptionDetails(result);
        }

        public System.IAsyncResult BeginGetJVSeriesCombo(int vFirmnumber, string vOption, string vFinYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJVSeriesCombo(vFirmnumber, vOption, vFinYear, callback, asyncState);
        }

        public BelmeRa.Model.ServiceResponse EndGetJVSeriesCombo(System.IAsyncResult result) {
            return base.Channel.EndGetJVSeriesCombo(result);
        }

        public System.IAsyncResult BeginGetSetAndRemoveFlagDetails(int vNFIRMNUMBER, string VCSETFLAG, string vWindowType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSetAndRemoveFlagDetails(vNFIRMNUMBER, VCSETFLAG, vWindowType, callback, asyncState);
        }

        public BelmeRa.Model.ServiceResponse EndGetSetAndRemoveFlagDetails(System.IAsyncResult result) {
            return base.Channel.EndGetSetAndRemoveFlagDetails(result);
        }

        public System.IAsyncResult BeginGetbatchDetailNo(BelmeRa.Model.AddOnUtility.ImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetbatchDetailNo(vImportedfromJallaLorDetailSC, callback, asyncState);
        }

        public BelmeRa.Model.ServiceResponse EndGetbatchDetailNo(System.IAsyncResult result) {
            return base.Channel.EndGetbatchDetailNo(result);
        }

        /// <summary>
        /// The import arguments are forwarded in the order the contract declares. All three leading
        /// ones are strings, so swapping two of them would compile and would, for example, send the
        /// number as the series.
        /// </summary>
        public System.IAsyncResult BeginImportJVFile(string vJVSeries, string vJVNumber, string vImportFormat, BelmeRa.Model.AddOnUtility.BulkJVImportParam vBulkJVImportParam, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportJVFile(vJVSeries, vJVNumber, vImportFormat, vBulkJVImportParam, callback, asyncState);
        }

        public BelmeRa.Model.ServiceResponse EndImportJVFile(System.IAsyncResult result) {
            return base.Channel.EndImportJVFile(result);
        }

        public System.IAsyncResult BeginSaveChangeFeesDescriptionDetails(string vCFileName, string vCUact, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveChangeFeesDescriptionDetails(vCFileName, vCUact, callback, asyncState);
        }

        public string EndSaveChangeFeesDescriptionDetails(System.IAsyncResult result) {
            return base.Channel.EndSaveChangeFeesDescriptionDetails(result);
        }

        public System.IAsyncResult BeginSaveInstructionDeleteDetails(BelmeRa.Model.AddOnUtility.ImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, string vCUact, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInstructionDeleteDetails(vImportedfromJallaLorDetailSC, vCUact, callback, asyncState);
        }

        public string EndSaveInstructionDeleteDetails(System.IAsyncResult result) {
            return base.Channel.EndSaveInstructionDeleteDetails(result);
        }

        public System.IAsyncResult BeginSaveSetAndRemoveFlagDetails(BelmeRa.Model.ServiceRequest vSetAndRemoveFlagSCParam, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSetAndRemoveFlagDetails(vSetAndRemoveFlagSCParam, callback, asyncState);
        }

        /// <summary>
        /// Like the other forwarders, this adds no checking, caching or retry of its own, so any
        /// error from the channel reaches the caller as thrown.
        /// </summary>
        public string EndSaveSetAndRemoveFlagDetails(System.IAsyncResult result) {
            return base.Channel.EndSaveSetAndRemoveFlagDetails(result);
        }

        // The results that AddOnUtilitySrvClient.FeesFlagAndJVImportCalls.cs carries from the End call to the UI thread, one class per operation as that piece names them.

        private class AddOnUtilitySrvClient_GetChangeFeesDescriptionDetails_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            /// <summary>
            /// Hands exception, cancelled and userState to AsyncCompletedEventArgs, which exposes
            /// them as Error, Cancelled and UserState, and keeps only the result array here. The
            /// classes below repeat this shape for their own operations.
            /// </summary>
            public AddOnUtilitySrvClient_GetChangeFeesDescriptionDetails_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
                this.Results = results;
            }

            /// <summary>
            /// Holds the End call's outputs as an untyped array that only the constructor can set.
            /// A reader casts Results[0] to the reply type (ServiceResponse here) and should check
            /// Error and Cancelled first.
            /// </summary>
            public object[] Results { get; private set; }
        }

        private class AddOnUtilitySrvClient_GetJVSeriesCombo_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            public AddOnUtilitySrvClient_GetJVSeriesCombo_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
                this.Results = results;
            }

            public object[] Results { get; private set; }
        }

        private class AddOnUtilitySrvClient_GetSetAndRemoveFlagDetails_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            public AddOnUtilitySrvClient_GetSetAndRemoveFlagDetails_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
                this.Results = results;
            }

            public object[] Results { get; private set; }
        }

        private class AddOnUtilitySrvClient_GetbatchDetailNo_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            public AddOnUtilitySrvClient_GetbatchDetailNo_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
                this.Results = results;
            }

            public object[] Results { get; private set; }
        }

        private class AddOnUtilitySrvClient_ImportJVFile_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            public AddOnUtilitySrvClient_ImportJVFile_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
                this.Results = results;
            }

            public object[] Results { get; private set; }
        }

        /// <summary>
        /// For the three Save operations, Results[0] holds the string reply, not a ServiceResponse.
        /// </summary>
        private class AddOnUtilitySrvClient_SaveChangeFeesDescriptionDetails_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            public AddOnUtilitySrvClient_SaveChangeFeesDescriptionDetails_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
                this.Results = results;
            }

            public object[] Results { get; private set; }
        }

        private class AddOnUtilitySrvClient_SaveInstructionDeleteDetails_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            public AddOnUtilitySrvClient_SaveInstructionDeleteDetails_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
                this.Results = results;
            }

            public object[] Results { get; private set; }
        }

        private class AddOnUtilitySrvClient_SaveSetAndRemoveFlagDetails_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            public AddOnUtilitySrvClient_SaveSetAndRemoveFlagDetails_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
                this.Results = results;
            }

            /// <summary>
            /// As in every class here, Results is set once in the constructor and only read
            /// afterwards. None of these classes offers a typed accessor, so each reader repeats
            /// the cast.
            /// </summary>
            public object[] Results { get; private set; }
        }
    }
}
