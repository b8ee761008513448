/*
 * Nine event-based wrappers run MIS report queries off the calling thread and raise a matching
 * Completed event back on the WPF UI dispatcher. Each one chooses its data source the same way: a
 * local BLL object built with CurrentUserSC when the login is not a branch login and the database
 * is not cloud, otherwise the service operation. Three of them (DPJ9, AUM and off-market buyers)
 * open a separate proxy from ServiceFactory and close it afterwards, while the other six call the
 * synchronous operation on this same client. Exceptions are never thrown to the caller; they are
 * captured and handed to the event args with the result.
 */
namespace BelmeRa.MISReportRef {
    
    
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MISReportRef.MISReportSrv>, BelmeRa.MISReportRef.MISReportSrv {

        /// <summary>
        /// Returns as soon as the task is started, so the report data reaches the caller only
        /// through GetCutomerStatusDataCompleted. userState defaults to null and is only echoed
        /// back in the event args, which lets a caller tell overlapping requests apart.
        /// </summary>
        public void GetCutomerStatusDataAsync(object userState = null) {
            // The Task returned by StartNew is discarded, so nothing awaits it. Completion is
            // signalled solely by the dispatched event below.
            new System.Threading.Tasks.TaskFactory().StartNew(delegate() {
				// Both locals start as null. After the try block exactly one path has run: either
				// result holds the response and error is null, or error holds the exception and
				// result stays null.
				BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
				System.Exception error = default(System.Exception);
				try {
                    // Only the combination of not a branch login and not a cloud database reads
                    // data locally through the BLL. A branch login always goes to the service,
                    // whatever IsCloudDatabase says, and so does a non-branch login on a cloud
                    // database.
                    if (!ModuleHelper.IsBranchLogin){
                        if (false == ModuleHelper.IsCloudDatabase) {
                            // A new BLL object is created on every call with the CurrentUserSC
                            // value read when the task runs, not when the Async method was called.
                            result = (new BelmeRa.BLL.MISReports.CustomerStatusDetailsReportBLL(this.CurrentUserSC).GetGetCutomerStatusData());
                        }
                        else {
                            // Calls the synchronous contract operation on this client instance
                            // from the background task. It blocks only the task, never the UI
                            // thread.
                            result = this.GetCutomerStatusData();
                        }
                    }
                    else {
                        result = this.GetCutomerStatusData();
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
				// BeginInvoke queues the callback on the UI thread and does not wait for it, which
				// lets handlers touch WPF controls. The empty argument array matches the
				// parameterless Action.
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
				// The subscriber check happens on the UI thread when the callback runs. If no
				// handler is attached by then, the result and any error are dropped without
				// notice.
				if ((this.GetCutomerStatusDataCompleted != null)) {
					// The response is wrapped in a one-element object array, the cancelled flag is
					// passed as false, and userState is passed through unchanged.
					this.GetCutomerStatusDataCompleted(this, new GetCutomerStatusDataCompletedEventArgs(new object[] {
								result}, error, false, userState));
				}
				})
				, System.Array.Empty<object>());
            });
        }
        
        /// <summary>
        /// oData is forwarded unchanged to whichever path is chosen. The dispatch and error capture
        /// match the customer status wrapper.
        /// </summary>
        public void GetDataForCourierAsync(object userState, BelmeRa.Model.MISReports.CourierDocDetailsReportSC oData) {
            new System.Threading.Tasks.TaskFactory().StartNew(delegate() {
				BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
				System.Exception error = default(System.Exception);
				try {
                    if (!ModuleHelper.IsBranchLogin){
                        if (false == ModuleHelper.IsCloudDatabase) {
                            // The courier BLL receives the same user context and criteria object
                            // that the service call would receive.
                            result = (new BelmeRa.BLL.MISReports.CourierDocDetailsReportBLL(this.CurrentUserSC).GetDataForCourier(oData));
                        }
                        else {
                            result = this.GetDataForCourier(oData);
                        }
                    }
                    else {
                        result = this.GetDataForCourier(oData);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
				if ((this.GetDataForCourierCompleted != null)) {
					this.GetDataForCourierCompleted(this, new GetDataForCourierCompletedEventArgs(new object[] {
								result}, error, false, userState));
				}
				})
				, System.Array.Empty<object>());
            });
        }
        
        /// <summary>
        /// Instruction scan image query, using the same local-or-service choice. Its result is
        /// delivered through GetDataForInstructScanImageCompleted.
        /// </summary>
        public void GetDataForInstructScanImageAsync(object userState, BelmeRa.Model.MISReports.InstructionScanImageParamSC oData) {
            new System.Threading.Tasks.TaskFactory().StartNew(delegate() {
				BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
				System.Exception error = default(System.Exception);
				try {
                    if (!ModuleHelper.IsBranchLogin){
                        if (false == ModuleHelper.IsCloudDatabase) {
                            // The local path builds InstructionScanImageReportBLL and passes oData
                            // straight to it.
                            result = (new BelmeRa.BLL.MISReports.InstructionScanImageReportBLL(this.CurrentUserSC).GetDataForInstructScanImage(oData));
                        }
                        else {
                            result = this.GetDataForInstructScanImage(oData);
                        }
                    }
                    else {
                        result = this.GetDataForInstructScanImage(oData);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
				if ((this.GetDataForInstructScanImageCompleted != null)) {
					this.GetDataForInstructScanImageCompleted(this, new GetDataForInstructScanImageCompletedEventArgs(new object[] {
								result}, error, false, userState));
				}
				})
				, System.Array.Empty<object>());
            });
        }
        
        /// <summary>
        /// Instruction status report list query. The structure is identical to the wrappers above,
        /// differing only in the BLL type and the event raised.
        /// </summary>
        public void GetInstructionStatusReportListAsync(object userState, BelmeRa.Model.MISReports.InstructionStatusReportSC oData) {
            new System.Threading.Tasks.TaskFactory().StartNew(delegate() {
				BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
				System.Exception error = default(System.Exception);
				try {
                    if (!ModuleHelper.IsBranchLogin){
                        if (false == ModuleHelper.IsCloudDatabase) {
                            result = (new BelmeRa.BLL.MISReports.InstructionStatusReportBLL(this.CurrentUserSC).GetInstructionStatusReportList(oData));
                        }
                        else {
                            result = this.GetInstructionStatusReportList(oData);
                        }
                    }
                    else {
                        result = this.GetInstructionStatusReportList(oData);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
				if ((this.GetInstructionStatusReportListCompleted != null)) {
					this.GetInstructionStatusReportListCompleted(this, new GetInstructionStatusReportListCompletedEventArgs(new object[] {
								result}, error, false, userState));
				}
				})
				, System.Array.Empty<object>());
            });
        }
        
        /// <summary>
        /// Unlike the wrappers above, the service path here uses its own proxy instead of this
        /// client instance.
        /// </summary>
        public void GetDataForDPJ9Async(object userState, BelmeRa.Model.MISReports.ReportDPJ9SC oData) {
            new System.Threading.Tasks.TaskFactory().StartNew(delegate() {
				BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
				System.Exception error = default(System.Exception);
				try {
                    if (!ModuleHelper.IsBranchLogin){
                        if (false == ModuleHelper.IsCloudDatabase) {
                            result = (new BelmeRa.BLL.MISReports.ReportDPJ9BLL(this.CurrentUserSC).GetDataForDPJ9(oData));
                        }
                        else {
                            // A fresh proxy is obtained for each call. The finally block
                            // guarantees CloseProxy runs even when the operation throws, and that
                            // exception still reaches the outer catch and is reported through the
                            // event.
                            MISReportSrvClient proxy = ServiceFactory.GetMISReportSrvClient();
                            try { result = (proxy.GetDataForDPJ9(oData)); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                    }
                    else {
                        // The branch-login path repeats the same proxy open, call and close
                        // sequence as the cloud path.
                        MISReportSrvClient proxy = ServiceFactory.GetMISReportSrvClient();
                        try { result = (proxy.GetDataForDPJ9(oData)); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
				if ((this.GetDataForDPJ9Completed != null)) {
					this.GetDataForDPJ9Completed(this, new GetDataForDPJ9CompletedEventArgs(new object[] {
								result}, error, false, userState));
				}
				})
				, System.Array.Empty<object>());
            });
        }
        
        /// <summary>
        /// Maker-checker query for items other than instructions. The service path goes through
        /// this client instance, as in the first four wrappers.
        /// </summary>
        public void GetDataForMakerCheckerOtherThanInstAsync(object userState, BelmeRa.Model.MISReports.MakerCheckerOtherThanInstSC oData) {
            new System.Threading.Tasks.TaskFactory().StartNew(delegate() {
				BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
				System.Exception error = default(System.Exception);
				try {
                    if (!ModuleHelper.IsBranchLogin){
                        if (false == ModuleHelper.IsCloudDatabase) {
                            // ReportMakerCheckerOtherThanInstBLL is constructed per call with
                            // CurrentUserSC and handed oData unchanged.
                            result = (new BelmeRa.BLL.MISReports.ReportMakerCheckerOtherThanInstBLL(this.CurrentUserSC).GetDataForMakerCheckerOtherThanInst(oData));
                        }
                        else {
                            result = this.GetDataForMakerCheckerOtherThanInst(oData);
                        }
                    }
                    else {
                        result = this.GetDataForMakerCheckerOtherThanInst(oData);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
				if ((this.GetDataForMakerCheckerOtherThanInstCompleted != null)) {
					this.GetDataForMakerCheckerOtherThanInstCompleted(this, new GetDataForMakerCheckerOtherThanInstCompletedEventArgs(new object[] {
								result}, error, false, userState));
				}
				})
				, System.Array.Empty<object>());
            });
        }
        
        /// <summary>
        /// The report query is named AUM while its criteria type is named AMUReportSC. Both names
        /// are used as they stand.
        /// </summary>
        public void GetDataForAUMReportAsync(object userState, BelmeRa.Model.MISReports.AMUReportSC oData) {
            new System.Threading.Tasks.TaskFactory().StartNew(delegate() {
				BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
				System.Exception error = default(System.Exception);
				try {
                    if (!ModuleHelper.IsBranchLogin){
                        if (false == ModuleHelper.IsCloudDatabase) {
                            result = (new BelmeRa.BLL.MISReports.AMUReportBLL(this.CurrentUserSC).GetDataForAUMReport(oData));
                        }
                        else {
                            // This wrapper also uses a separate proxy closed in finally, so an AUM
                            // call never uses this client's own channel.
                            MISReportSrvClient proxy = ServiceFactory.GetMISReportSrvClient();
                            try { result = (proxy.GetDataForAUMReport(oData)); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                    }
                    else {
                        // The branch-login path also uses a fresh proxy. CloseProxy runs whether
                        // or not GetDataForAUMReport succeeds.
                        MISReportSrvClient proxy = ServiceFactory.GetMISReportSrvClient();
                        try { result = (proxy.GetDataForAUMReport(oData)); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
				if ((this.GetDataForAUMReportCompleted != null)) {
					this.GetDataForAUMReportCompleted(this, new GetDataForAUMReportCompletedEventArgs(new object[] {
								result}, error, false, userState));
				}
				})
				, System.Array.Empty<object>());
            });
        }
        
        /// <summary>
        /// Debit/credit ageing query. Its service path calls this client directly, without a
        /// separate proxy.
        /// </summary>
        public void GetDataForDebitCreditAgingFOR3yearAsync(object userState, BelmeRa.Model.MISReports.ClientAgeingDetailsReportParamSC oData) {
            new System.Threading.Tasks.TaskFactory().StartNew(delegate() {
				BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
				System.Exception error = default(System.Exception);
				try {
                    if (!ModuleHelper.IsBranchLogin){
                        if (false == ModuleHelper.IsCloudDatabase) {
                            // The local path uses ClientAgeingDetailsReportBLL with the same
                            // criteria object the service would receive.
                            result = (new BelmeRa.BLL.MISReports.ClientAgeingDetailsReportBLL(this.CurrentUserSC).GetDataForDebitCreditAgingFOR3year(oData));
                        }
                        else {
                            result = this.GetDataForDebitCreditAgingFOR3year(oData);
                        }
                    }
                    else {
                        result = this.GetDataForDebitCreditAgingFOR3year(oData);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
				if ((this.GetDataForDebitCreditAgingFOR3yearCompleted != null)) {
					this.GetDataForDebitCreditAgingFOR3yearCompleted(this, new GetDataForDebitCreditAgingFOR3yearCompletedEventArgs(new object[] {
								result}, error, false, userState));
				}
				})
				, System.Array.Empty<object>());
            });
        }
        
        /// <summary>
        /// Takes two plain values instead of a criteria object and forwards both unchanged to the
        /// BLL or the proxy. Any filtering by category code or client name is left to the callee.
        /// </summary>
        public void GetOffmktBuyersRegDataAsync(object userState, int iPartyCategoryCode, string sClientName) {
            new System.Threading.Tasks.TaskFactory().StartNew(delegate() {
				BelmeRa.Model.ServiceResponse result = default(BelmeRa.Model.ServiceResponse);
				System.Exception error = default(System.Exception);
				try {
                    if (!ModuleHelper.IsBranchLogin){
                        if (false == ModuleHelper.IsCloudDatabase) {
                            // The local path constructs BuyerDetailsLogBLL rather than a report
                            // BLL named after the operation.
                            result = (new BelmeRa.BLL.MISReports.BuyerDetailsLogBLL(this.CurrentUserSC).GetOffmktBuyersRegData(iPartyCategoryCode, sClientName));
                        }
                        else {
                            // Like DPJ9 and AUM, the service path opens its own proxy and closes
                            // it in finally, so a failed call still releases the proxy before the
                            // error is reported.
                            MISReportSrvClient proxy = ServiceFactory.GetMISReportSrvClient();
                            try { result = (proxy.GetOffmktBuyersRegData(iPartyCategoryCode, sClientName)); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                    }
                    else {
                        // The branch-login path follows the same proxy pattern, so both service
                        // paths behave alike apart from the condition that selects them.
                        MISReportSrvClient proxy = ServiceFactory.GetMISReportSrvClient();
                        try { result = (proxy.GetOffmktBuyersRegData(iPartyCategoryCode, sClientName)); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
				if ((this.GetOffmktBuyersRegDataCompleted != null)) {
					// These completion args come from the BelmeRa.MastersRef namespace, not from
					// this one, although the event is raised by this client.
					this.GetOffmktBuyersRegDataCompleted(this, new BelmeRa.MastersRef.GetOffmktBuyersRegDataCompletedEventArgs(new object[] {
								result}, error, false, userState));
				}
				})
				, System.Array.Empty<object>());
            });
        }
    }
}
