namespace BelmeRa.MISReportRef {
    
    
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<MISReportSrv>, MISReportSrv {
        
        /// <summary>
        /// Each Async method hands its Run method to the same member and returns nothing. The
        /// result, or the error, arrives only through the matching Completed event. userState is
        /// passed through unchanged so callers can match a reply to its request.
        /// </summary>
        public void GetDataForAgeingAnalysisListAsync(BelmeRa.Model.MISReports.ReportAgeingAnalysisParamSC vReportAgeingAnalysisParamSC, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForAgeingAnalysisList(vReportAgeingAnalysisParamSC, vWindowType, userState));
        }
        
        public void GetDataForExtrachgAsync(BelmeRa.Model.MISReports.ExtraChargesBifurcationReportParamSC vExtraChargesBifurcationReportParamSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForExtrachg(vExtraChargesBifurcationReportParamSC, userState));
        }
        
        public void GetDataForServiceTaxAsync(BelmeRa.Model.MISReports.ReportServiceTaxParamSC vReportServiceTaxParamSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForServiceTax(vReportServiceTaxParamSC, userState));
        }
        
        public void GetDirectCDSLDataAsync(BelmeRa.Model.MISReports.DIRECTCDSLParamSC vDIRECTCDSLParamSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDirectCDSLData(vDIRECTCDSLParamSC, userState));
        }
        
        public void GetDataForExceptionalreportAsync(BelmeRa.Model.MISReports.ExceptionalReportParamSC vExceptionalReportParamSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForExceptionalreport(vExceptionalReportParamSC, userState));
        }
        
        public void GetDataForExpRptISINHoldingAsync(long vFirmnumber, System.DateTime vFromdate, string vClientboid, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForExpRptISINHolding(vFirmnumber, vFromdate, vClientboid, userState));
        }
        
        public void GetDataForDebitCreditAgingAsync(BelmeRa.Model.MISReports.DebitCreditAgingAnalysisParamSC vDebitCreditAgingAnalysisParamSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForDebitCreditAging(vDebitCreditAgingAnalysisParamSC, userState));
        }
        
        public void SaveDataForDebitCreditAgingAsync(int vINFIRMNUMBER, string vICUACT, string vICFILENAME, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunSaveDataForDebitCreditAging(vINFIRMNUMBER, vICUACT, vICFILENAME, userState));
        }
        
        public void GetActiveInactiveISINDataAsync(BelmeRa.Model.MISReports.ActiveInactiveISINHolderReportSC vActiveInactiveISINHolderReportSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetActiveInactiveISINData(vActiveInactiveISINHolderReportSC, userState));
        }
        
        public void GetDataForClientModifyReportAsync(BelmeRa.Model.MISReports.ClientModifyReportParam vClientModifyReportParam, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForClientModifyReport(vClientModifyReportParam, userState));
        }
        
        public void GetDataForDPC2ReportAsync(BelmeRa.Model.MISReports.DPC2ReportParamSC vDPC2ReportParamSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForDPC2Report(vDPC2ReportParamSC, userState));
        }
        
        public void GetDataForDPC2LetterReportAsync(BelmeRa.Model.ServiceRequest vDPC2ReportParamSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForDPC2LetterReport(vDPC2ReportParamSC, userState));
        }
        
        public void GetBoDPC2SingleAsync(string vBocode, int vFirmnumber, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetBoDPC2Single(vBocode, vFirmnumber, userState));
        }
        
        /// <summary>
        /// Takes no report parameters; userState is the only value that comes back in the event.
        /// </summary>
        public void GetCutomerStatusDataAsync(object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetCutomerStatusData(userState));
        }
        
        public void GetDataForCourierAsync(BelmeRa.Model.MISReports.CourierDocDetailsReportSC vCourierDocDetailsReportSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForCourier(vCourierDocDetailsReportSC, userState));
        }
        
        public void GetDataForInstructScanImageAsync(BelmeRa.Model.MISReports.InstructionScanImageParamSC vInstructionScanImageParamSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForInstructScanImage(vInstructionScanImageParamSC, userState));
        }
        
        public void GetInstructionStatusReportListAsync(BelmeRa.Model.MISReports.InstructionStatusReportSC vInstructionStatusReportSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetInstructionStatusReportList(vInstructionStatusReportSC, userState));
        }
        
        public void GetDataForDPJ9Async(BelmeRa.Model.MISReports.ReportDPJ9SC vReportDPJ9SC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForDPJ9(vReportDPJ9SC, userState));
        }
        
        public void GetDataForMakerCheckerOtherThanInstAsync(BelmeRa.Model.MISReports.MakerCheckerOtherThanInstSC vMakerCheckerOtherThanInstSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForMakerCheckerOtherThanInst(vMakerCheckerOtherThanInstSC, userState));
        }
        
        public void GetDataForAUMReportAsync(BelmeRa.Model.MISReports.AMUReportSC vAUMReportSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForAUMReport(vAUMReportSC, userState));
        }
        
        public void GetDataForDebitCreditAgingFOR3yearAsync(BelmeRa.Model.MISReports.ClientAgeingDetailsReportParamSC vClientAgeingDetailsReportParamSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDataForDebitCreditAgingFOR3year(vClientAgeingDetailsReportParamSC, userState));
        }
        
        public void GetOffmktBuyersRegDataAsync(int tnfirmnumber, string tcClientBoid, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetOffmktBuyersRegData(tnfirmnumber, tcClientBoid, userState));
        }
        
        public void GetDPU9DataAsync(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vClientboid, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDPU9Data(vFirmnumber, vFromdate, vTodate, vClientboid, userState));
        }
        
        public void GetDupAndMissingIntRefNosAsync(int tnfirmnumber, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => this.RunGetDupAndMissingIntRefNos(tnfirmnumber, userState));
        }
        
        /// <summary>
        /// All Run methods follow one shape. They choose local or remote logic, capture any
        /// exception instead of letting it escape, then raise the Completed event on the UI thread.
        /// </summary>
        private void RunGetClientOpenClose(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            System.Exception toReturn = null;
            try {
                // Local business logic runs only when the login is neither a branch login nor a
                // cloud database. Either flag on sends the request to the remote service.
                if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                    // A new BLL object is built for every request, so no BLL state carries over
                    // between requests made through this method.
                    result = new BelmeRa.BLL.MISReports.ClientOpenCloseBLL(this.CDSLInstance).GetClientOpenClose(vClientStatusOpenCloseParam);
                }
                else {
                    // This is the synchronous service call on this client. It blocks the worker
                    // until the reply arrives or the call throws.
                    result = this.GetClientOpenClose(vClientStatusOpenCloseParam);
                }
            }
            catch (System.Exception ex) {
                // The exception is handed to subscribers through the event args rather than
                // rethrown. result stays null in that case, so handlers must check the error
                // before reading the result.
                toReturn = ex;
            }
            // BeginInvoke queues the event onto the UI thread without waiting. Handlers can
            // therefore touch WPF controls, and the worker continues before any handler runs.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        // The subscriber check happens when the queued action runs, not when the
                        // work finished. If nobody is subscribed by then, the result is dropped
                        // silently.
                        if ((this.GetClientOpenCloseCompleted != null)) {
                            // The result is wrapped as a single-element object array. The
                            // cancelled flag is always false because this path offers no
                            // cancellation.
                            this.GetClientOpenCloseCompleted(this, new GetClientOpenCloseCompletedEventArgs(new object[] {
                                            result}, toReturn, false, userState));
                        }
                        toReturn = null;
                    }));
        }
        
        /// <summary>
        /// This method has the same shape as RunGetClientOpenClose. vWindowType is passed to both
        /// the local and the remote call.
        /// </summary>
        private void RunGetBillingFrqSummary(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            System.Exception toReturn = null;
            try {
                if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                    result = new BelmeRa.BLL.MISReports.BillingFrequencyDetailsBLL(this.CDSLInstance).GetBillingFrqSummary(vClientBillingFrqParam, vWindowType);
                }
                else {
                    result = this.GetBillingFrqSummary(vClientBillingFrqParam, vWindowType);
                }
            }
            catch (System.Exception ex) {
                toReturn = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.GetBillingFrqSummaryCompleted != null)) {
                            this.GetBillingFrqSummaryCompleted(this, new GetBillingFrqSummaryCompletedEventArgs(new object[] {
                                            result}, toReturn, false, userState));
                        }
                        toReturn = null;
                    }));
        }
        
        /// <summary>
        /// The local and remote paths call differently named methods, GetBillingFreqDetails and
        /// GetBillingFreDetails. Keep both names in step with their definitions when renaming.
        /// </summary>
        private void RunGetBilllingfreqDetails(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            System.Exception toReturn = null;
            try {
                if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                    result = new BelmeRa.BLL.MISReports.BillingFrequencyDetailsBLL(this.CDSLInstance).GetBillingFreqDetails(vClientBillingFrqParam, vWindowType);
                }
                else {
                    result = this.GetBillingFreDetails(vClientBillingFrqParam, vWindowType);
                }
            }
            catch (System.Exception ex) {
                toReturn = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.GetBilllingfreqDetailsCompleted != null)) {
                            this.GetBilllingfreqDetailsCompleted(this, new GetBilllingfreqDetailsCompletedEventArgs(new object[] {
                                            result}, toReturn, false, userState));
                        }
                        toReturn = null;
                    }));
        }
        
        /// <summary>
        /// Unlike the methods above, raising the event is left to OnGetCLOpenCloseCompleted. Any
        /// subscriber check or argument wrapping for this report happens there.
        /// </summary>
        private void RunGetCLOpenClose(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, BelmeRa.Model.WindowType vWindowType, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            System.Exception toReturn = null;
            try {
                if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                    // Locally this calls GetClientOpen, while remotely it calls GetCLOpenClose.
                    // Both receive the same parameter object and window type.
                    result = new BelmeRa.BLL.MISReports.ClientOpenCloseBLL(this.CDSLInstance).GetClientOpen(vClientStatusOpenCloseParam, vWindowType);
                }
                else {
                    result = this.GetCLOpenClose(vClientStatusOpenCloseParam, vWindowType);
                }
            }
            catch (System.Exception ex) {
                toReturn = ex;
            }
            // result, toReturn and userState are captured by the lambda and read only when the
            // dispatcher runs it on the UI thread.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.OnGetCLOpenCloseCompleted(result, toReturn, userState)));
        }
    }
}
