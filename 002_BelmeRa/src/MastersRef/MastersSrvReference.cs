/*
 * Runs the masters client's Async operations synchronously on the calling thread, then reports
 * each outcome through a completion handler queued on the WPF dispatcher. Two ModuleHelper flags
 * choose the route: when neither branch login nor cloud database is set, the code calls a local
 * business-logic class, and otherwise it goes through the service. Most methods catch failures
 * into an Exception, which travels with the result inside a CompletedEventArgs object. The Result
 * property of those args casts slot 0 of an object array. Handlers run after the Async method has
 * returned, in the order the dispatcher processes its queue.
 */
using System;
using System.ServiceModel;
using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;
namespace BelmeRa.MastersRef
{
    public partial class MastersSrvClient : ClientBase<MastersSrv>, MastersSrv
    {
        /// <summary>
        /// Despite the Async suffix, this returns only after the data has been fetched; the handler
        /// later receives the result and userState on the UI thread.
        /// </summary>
        public void GetbuyersdataforentryAsync(int clientid, object userState = null)
        {
            // The SendOrPostCallback is created once per client instance and kept for later calls;
            // completion here is posted through the dispatcher, not through this callback.
            if ((this.GetbuyersdataforentryOperationCompleted == null))
            {
                this.GetbuyersdataforentryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetbuyersdataforentryOperationCompleted);
            }
            // error and result are captured by the lambda below and carry the outcome to the
            // handler; result stays null when the remote call fails.
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = null;
            // Local route only when both flags are false; for example IsBranchLogin true with
            // IsCloudDatabase false takes the service branch, and so does false with true.
            if (((ModuleHelper.IsBranchLogin == false)
                        && (ModuleHelper.IsCloudDatabase == false)))
            {
                // This local call uses ModuleHelper.BranchDBConnection rather than this.UserSC and
                // sits outside any try. An exception from it therefore propagates straight to the
                // caller, and no completion is dispatched.
                result = new BLL.Masters.BenificiaryBuyerDetailsLogBLL(ModuleHelper.BranchDBConnection).GetOffmktBuyersRegData(clientid, ModuleHelper.ConnectedClient.ClientCode);
            }
            else
            {
                try
                {
                    // A new proxy is obtained for each call. The inner finally closes it whether
                    // the call returns or throws, and the outer catch then records any exception,
                    // including one raised while obtaining the proxy.
                    MastersSrvClient Client = ServiceFactory.GetMastersSrvClient();
                    try { result = Client.GetOffmktBuyersRegData(clientid, ModuleHelper.ConnectedClient.ClientCode); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(Client); }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }
            // BeginInvoke queues the completion on the UI thread and returns at once, so the
            // handler runs after this method has finished, never inside it.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The null test runs on the dispatcher when the queued action executes, so a
                // handler removed before then is simply skipped.
                if ((this.getbuyersdataforentryCompletedHandler != null))
                {
                    this.getbuyersdataforentryCompletedHandler(
                    this,
                    new GetbuyersdataforentryCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }
                error = null;
            })
        );
        }
        /// <summary>
        /// Same shape as the method above, except the whole route choice sits inside the try, so
        /// exceptions from the local BLL also reach the handler as Error.
        /// </summary>
        public void GetOffmktBuyersRegDataAsync(int aclientcode, string excludesebistatusflg, object userState = null)
        {
            if ((this.GetOffmktBuyersRegDataOperationCompleted == null))
            {
                this.GetOffmktBuyersRegDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOffmktBuyersRegDataOperationCompleted);
            }
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = null;
            try
            {
                if (((ModuleHelper.IsBranchLogin == false)
                           && (ModuleHelper.IsCloudDatabase == false)))
                {
                    // excludesebistatusflg is passed straight through as the second argument,
                    // where the method above passes the connected client's code.
                    result = new BLL.Masters.BenificiaryBuyerDetailsLogBLL(this.UserSC).GetOffmktBuyersRegData(aclientcode, excludesebistatusflg);
                }
                else
                {
                    // Proxy lifetime matches the other remote branches: it is obtained per call
                    // and closed in finally before the catch sees any error.
                    MastersSrvClient Client = ServiceFactory.GetMastersSrvClient();
                    try { result = Client.GetOffmktBuyersRegData(aclientcode, excludesebistatusflg); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(Client); }
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if ((this.getOffmktBuyersRegDataCompletedHandler != null))
                {
                    this.getOffmktBuyersRegDataCompletedHandler(
                    this,
                    new GetOffmktBuyersRegDataCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }
                error = null;
            })
        );
        }
        /// <summary>
        /// Saves closing rates and reports the returned string. If the call fails, the handler sees
        /// string.Empty rather than null, because result starts out as that value.
        /// </summary>
        public void SaveClosingRatesForBillsAsync(BelmeRa.Model.Masters.View.ClosingParam _params, object userState = null)
        {
            if ((this.SaveClosingRatesForBillsOperationCompleted == null))
            {
                this.SaveClosingRatesForBillsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveClosingRatesForBillsOperationCompleted);
            }
            System.Exception error = null;
            string result = string.Empty;
            try
            {
                if (((ModuleHelper.IsBranchLogin == false)
                           && (ModuleHelper.IsCloudDatabase == false)))
                {
                    result = new BLL.Masters.ClosingRatesBLL(this.UserSC).SaveClosingRatesForBills(_params);
                }
                else
                {
                    // The remote route calls the synchronous operation on this client instance
                    // itself, not on a proxy from ServiceFactory. The call therefore uses this
                    // client's own channel, and nothing is closed afterwards.
                    result = this.SaveClosingRatesForBills(_params);
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if ((this.saveClosingRatesForBillsCompletedHandler != null))
                {
                    this.saveClosingRatesForBillsCompletedHandler(
                    this,
                    new SaveClosingRatesForBillsCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }
                error = null;
            })
        );
        }
        /// <summary>
        /// Fetches verify or unverify data for aCode under the given windowType, with the same
        /// local-or-proxy choice and error capture as above.
        /// </summary>
        public void GetBenBuyerVerifyUnverifyAsync(int aCode, BelmeRa.Model.WindowType windowType, object userState = null)
        {
            if ((this.GetBenBuyerVerifyUnverifyOperationCompleted == null))
            {
                this.GetBenBuyerVerifyUnverifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBenBuyerVerifyUnverifyOperationCompleted);
            }
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = null;
            try
            {
                if (((ModuleHelper.IsBranchLogin == false)
                           && (ModuleHelper.IsCloudDatabase == false)))
                {
                    // windowType is forwarded unchanged to the local BLL, just as it is to the
                    // proxy in the other branch.
                    result = new BLL.Masters.BenificiaryBuyerDetailsBLL(this.UserSC).GetBenBuyerVerifyUnverify(aCode, windowType);
                }
                else
                {
                    MastersSrvClient Client = ServiceFactory.GetMastersSrvClient();
                    try { result = Client.GetBenBuyerVerifyUnverify(aCode, windowType); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(Client); }
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if ((this.getBenBuyerVerifyUnverifyCompletedHandler != null))
                {
                    this.getBenBuyerVerifyUnverifyCompletedHandler(
                    this,
                    new GetBenBuyerVerifyUnverifyCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }
                error = null;
            })
        );
        }
        /// <summary>
        /// Fetches label identifier details for clientCode and delivers the ServiceResponse, or
        /// null with Error set, to the handler.
        /// </summary>
        public void GetLabelIdentifierDetailsAsync(int clientCode, object userState = null)
        {
            if ((this.GetLabelIdentifierDetailsOperationCompleted == null))
            {
                this.GetLabelIdentifierDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLabelIdentifierDetailsOperationCompleted);
            }
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = null;
            try
            {
                if (((ModuleHelper.IsBranchLogin == false)
                           && (ModuleHelper.IsCloudDatabase == false)))
                {
                    result = new BLL.Masters.ClientUserDefineMasterBLL(this.UserSC).GetLabelIdentifierDetails(clientCode);
                }
                else
                {
                    // As in SaveClosingRatesForBillsAsync, the remote route runs on this instance
                    // rather than on a factory proxy.
                    result = this.GetLabelIdentifierDetails(clientCode);
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The handler is invoked without a null check, so one must be subscribed by the
                // time the dispatcher runs this action; otherwise the call throws on the UI thread
                // rather than in the caller.
                this.getLabelIdentifierDetailsCompletedHandler(
                this,
                new GetLabelIdentifierDetailsCompletedEventArgs(new object[] {
                            result}, error, false, userState));
            })
        );
        }
        /// <summary>
        /// Saves identifierData for clientCode. On failure result remains string.Empty and Error
        /// carries the exception.
        /// </summary>
        public void SaveLabelIdentifierDetailsAsync(int clientCode, string identifierData, object userState = null)
        {
            if ((this.SaveLabelIdentifierDetailsOperationCompleted == null))
            {
                this.SaveLabelIdentifierDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveLabelIdentifierDetailsOperationCompleted);
            }
            System.Exception error = null;
            string result = string.Empty;
            try
            {
                if (((ModuleHelper.IsBranchLogin == false)
                           && (ModuleHelper.IsCloudDatabase == false)))
                {
                    // A new BLL instance is built per call from this.UserSC, so no state carries
                    // over between saves.
                    BLL.Masters.ClientUserDefineMasterBLL ClientUserDefineMasterBLL = new BLL.Masters.ClientUserDefineMasterBLL(this.UserSC);
                    result = ClientUserDefineMasterBLL.SaveLabelIdentifierDetails(clientCode, identifierData);
                }
                else
                {
                    // Unlike the label read above, this save goes through a factory proxy that is
                    // closed in finally.
                    MastersSrvClient Client = ServiceFactory.GetMastersSrvClient();
                    try { result = Client.SaveLabelIdentifierDetails(clientCode, identifierData); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(Client); }
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if ((this.saveLabelIdentifierDetailsCompletedHandler != null))
                {
                    this.saveLabelIdentifierDetailsCompletedHandler(
                    this,
                    new SaveLabelIdentifierDetailsCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }
                error = null;
            })
        );
        }
        /// <summary>
        /// objSearch is passed unchanged to either the local DisBookExportGalvetroBLL or the
        /// service proxy; both return a ServiceResponse.
        /// </summary>
        public void GetDISClientDetailsGalvetroAsync(BelmeRa.Model.Masters.PrintAutoDISClientParamSC objSearch, object userState = null)
        {
            if ((this.GetDISClientDetailsGalvetroOperationCompleted == null))
            {
                this.GetDISClientDetailsGalvetroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDISClientDetailsGalvetroOperationCompleted);
            }
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = null;
            try
            {
                if (((ModuleHelper.IsBranchLogin == false)
                           && (ModuleHelper.IsCloudDatabase == false)))
                {
                    result = new BLL.Masters.DisBookExportGalvetroBLL(this.UserSC).GetDISClientDetailsGalvetro(objSearch);
                }
                else
                {
                    MastersSrvClient Client = ServiceFactory.GetMastersSrvClient();
                    try { result = Client.GetDISClientDetailsGalvetro(objSearch); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(Client); }
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            // The completion is queued even when an error was captured, so the handler must
            // inspect Error before relying on Result.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The same precondition as in GetLabelIdentifierDetailsAsync applies: the handler
                // is called without a null check.
                this.getDISClientDetailsGalvetroCompletedHandler(
                this,
                new GetDISClientDetailsGalvetroCompletedEventArgs(new object[] {
                            result}, error, false, userState));
            })
        );
        }
        /// <summary>
        /// The export uses the same BLL class and parameter type as
        /// GetDISClientDetailsGalvetroAsync, so one PrintAutoDISClientParamSC object can drive both
        /// the search and the export.
        /// </summary>
        public void ExportDisBookGalvetroAsync(BelmeRa.Model.Masters.PrintAutoDISClientParamSC dispatch, object userState = null)
        {
            if ((this.ExportDisBookGalvetroOperationCompleted == null))
            {
                this.ExportDisBookGalvetroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportDisBookGalvetroOperationCompleted);
            }
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = null;
            try
            {
                if (((ModuleHelper.IsBranchLogin == false)
                           && (ModuleHelper.IsCloudDatabase == false)))
                {
                    result = new BLL.Masters.DisBookExportGalvetroBLL(this.UserSC).ExportDisBookGalvetro(dispatch);
                }
                else
                {
                    MastersSrvClient Client = ServiceFactory.GetMastersSrvClient();
                    try { result = Client.ExportDisBookGalvetro(dispatch); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(Client); }
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            // As in the other methods, userState is handed back unchanged so the caller can match
            // this completion to its request.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if ((this.exportDisBookGalvetroCompletedHandler != null))
                {
                    this.exportDisBookGalvetroCompletedHandler(
                    this,
                    new ExportDisBookGalvetroCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }
                error = null;
            })
        );
        }
    }

    public partial class GetIssueSlipDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the array passed to the constructor; only index 0 is ever read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The base class keeps exception, cancelled and userState. The array is stored by
        /// reference, so later changes to it by the creator are visible through Result.
        /// </summary>
        public GetIssueSlipDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // The getter does not check Error or Cancelled before casting, so after a failure
                // it returns whatever is stored in slot 0. An empty array throws
                // IndexOutOfRangeException here.
                return ((string)(this.results[0]));
            }
        }
    }


    public partial class GetDistintClientInstructionBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetDistintClientInstructionBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Casting a null slot to ServiceResponse yields null rather than throwing, so a
                // failed call shows up as a null Result.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public partial class GetNextBookNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetNextBookNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result is a value type here, so the slot must hold a boxed long.
        /// </summary>
        public long Result {
            get {
                // Unboxing throws NullReferenceException if slot 0 is null, and
                // InvalidCastException if it holds another boxed type, such as an int.
                return ((long)(this.results[0]));
            }
        }
    }
    public partial class GetNextBookNoDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetNextBookNoDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Returns null after a failure in which no response was stored, so Error should be
                // checked first.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public partial class GetClientFeeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetClientFeeDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Uses the same slot-0 cast; a value of another reference type in that slot raises
                // InvalidCastException when the property is read.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public partial class GetAllClientDetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetAllClientDetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // The property reads the array on every access, so repeated reads see any change
                // to slot 0.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public partial class GetClientQueryColumnsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetClientQueryColumnsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // No validation runs in the constructor, so a malformed results array only fails
                // when Result is read.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public partial class GetQueryClientsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetQueryClientsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A null or empty results array surfaces here as an exception when Result is read,
                // not when the args are created.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public partial class GetClientQueryHelpCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetClientQueryHelpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Error, Cancelled and UserState come from the base class; only the payload is
                // read through this property.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public partial class GetDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Like the other ServiceResponse args, this returns slot 0 unchecked, leaving any
                // error handling to the subscriber.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
