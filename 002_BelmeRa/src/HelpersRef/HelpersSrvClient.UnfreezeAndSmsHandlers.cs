/*
 * Each private handler here runs one help-list lookup or one SMS or email send, chooses where it
 * runs from two ModuleHelper flags, and reports back through that operation's own completed event.
 * When IsBranchLogin or IsCloudDatabase is true the call goes through this client's own service
 * method; only when both are false does it go straight to a BLL class in the same process. An
 * exception from either path is caught and stored instead of rethrown, so the completed event is
 * still queued, with a null-or-default result and the error. The handlers share no state beyond
 * those two flags, CurrentUser and the event fields, and nothing here sets the flags, so they must
 * hold their final values before a handler runs.
 */
namespace BelmeRa.HelpersRef {
    public partial class HelpersSrvClient : System.ServiceModel.ClientBase<HelpersSrv>, HelpersSrv {
        /// <summary>
        /// retVal keeps its default value if either call throws, so a handler of the completed
        /// event must check the stored error before trusting the result.
        /// </summary>
        private void OnGetUnFreezeClientListAsync(int companyCode_, string activeUserID_, bool isRest_, object userState) {
            BelmeRa.Model.ServiceResponse retVal = default(BelmeRa.Model.ServiceResponse);
            System.Exception exception = default(System.Exception);
            try {
                if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                    retVal = this.GetUnFreezeClientList(companyCode_, activeUserID_, isRest_);
                }
                else {
                    // Only the in-process path is given CurrentUser; the service call at the line
                    // above takes just the company code, user ID string and rest flag.
                    retVal = BLL.BLLHelpList.GetUnFreezeClientList(companyCode_, activeUserID_, this.CurrentUser, isRest_);
                }
            }
            catch (System.Exception e) {
                // Every exception type is caught, including ones from the BLL layer, and is handed
                // to the event args rather than reaching whoever started this handler.
                exception = e;
            }
            // The completed event is posted to the UI thread so handlers can update WPF controls.
            // This needs a running WPF Application. BeginInvoke does not wait, so this method
            // returns before the handler runs. The cancelled flag is always false. The event is
            // skipped when nothing is attached, as after a screen has closed and detached it.
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                // The results array has exactly one slot, holding retVal, which the generated
                // event args class reads back as its result.
                this.getUnFreezeClientListCompleted?.Invoke(this, new GetUnFreezeClientListCompletedEventArgs(new object[] {
                                retVal}, exception, false, userState));
            }));
        }

        private void OnGetUnFreezeISINClientListAsync(int companyCode_, string activeUserID_, bool isRest_, object userState) {
            BelmeRa.Model.ServiceResponse retVal = default(BelmeRa.Model.ServiceResponse);
            System.Exception exception = default(System.Exception);
            try {
                // These nested checks route the same way as the single OR test in the first
                // handler: for example IsBranchLogin false with IsCloudDatabase true reaches the
                // service call in the else branch, and only false with false reaches the BLL call.
                if ((ModuleHelper.IsBranchLogin == false)) {
                    if ((ModuleHelper.IsCloudDatabase == false)) {
                        retVal = BLL.BLLHelpList.GetUnFreezeISINClientList(companyCode_, activeUserID_, this.CurrentUser, isRest_);
                    }
                    else {
                        retVal = this.GetUnFreezeISINClientList(companyCode_, activeUserID_, isRest_);
                    }
                }
                else {
                    retVal = this.GetUnFreezeISINClientList(companyCode_, activeUserID_, isRest_);
                }
            }
            catch (System.Exception e) {
                // As in the other handlers, the error is kept and passed on with userState so the
                // caller can match the failure to its request.
                exception = e;
            }
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                this.getUnFreezeISINClientListCompleted?.Invoke(this, new GetUnFreezeISINClientListCompletedEventArgs(new object[] {
                                retVal}, exception, false, userState));
            }));
        }

        /// <summary>
        /// Routing matches the unfreeze client list handler: the OR of the two flags sends the call
        /// to the service, otherwise the BLL runs locally with CurrentUser.
        /// </summary>
        private void OnGetCDSLChargeCodeAsync(int companyCode_, object userState) {
            BelmeRa.Model.ServiceResponse retVal = default(BelmeRa.Model.ServiceResponse);
            System.Exception exception = default(System.Exception);
            try {
                if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                    retVal = this.GetCDSLChargeCode(companyCode_);
                }
                else {
                    retVal = BLL.BLLHelpList.GetCDSLChargeCode(companyCode_, this.CurrentUser);
                }
            }
            catch (System.Exception e) {
                exception = e;
            }
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                this.getCDSLChargeCodeCompleted?.Invoke(this, new GetCDSLChargeCodeCompletedEventArgs(new object[] {
                                retVal}, exception, false, userState));
            }));
        }

        /// <summary>
        /// Unlike the other help-list handlers, this one yields a ComboBoxSource, so a null result
        /// here can mean either a thrown exception or a null list from the service.
        /// </summary>
        private void OnGetChangeNameReasonListAsync(int companyCode_, string txnType_, object userState) {
            BelmeRa.Model.ComboBoxSource retVal = default(BelmeRa.Model.ComboBoxSource);
            System.Exception exception = default(System.Exception);
            try {
                if ((ModuleHelper.IsBranchLogin == false)) {
                    if ((ModuleHelper.IsCloudDatabase == false)) {
                        retVal = BLL.BLLHelpList.GetChangeNameReasonList(companyCode_, txnType_, this.CurrentUser);
                    }
                    else {
                        // The service sends the reasons as a plain list, not a ComboBoxSource, so
                        // they are copied into one. A null list stays null.
                        var reasons = this.GetChangeNameReasonList(companyCode_, txnType_);
                        // A non-null but empty list still produces a new, empty ComboBoxSource;
                        // for example zero reasons gives an object with no items rather than null.
                        if ((reasons != null)) { retVal = new BelmeRa.Model.ComboBoxSource(); retVal.AddRange(reasons); }
                    }
                }
                else {
                    // The branch-login path repeats the cloud path's conversion, so both remote
                    // routes hand the event the same kind of object as the local BLL call.
                    var reasons = this.GetChangeNameReasonList(companyCode_, txnType_);
                    if ((reasons != null)) { retVal = new BelmeRa.Model.ComboBoxSource(); retVal.AddRange(reasons); }
                }
            }
            catch (System.Exception e) {
                exception = e;
            }
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                this.getChangeNameReasonListCompleted?.Invoke(this, new GetChangeNameReasonListCompletedEventArgs(new object[] {
                                retVal}, exception, false, userState));
            }));
        }

        /// <summary>
        /// Same three-way routing as the ISIN list handler, with the company code as the only input
        /// besides CurrentUser on the local path.
        /// </summary>
        private void OnGetPanExemptionListAsync(int companyCode_, object userState) {
            BelmeRa.Model.ServiceResponse retVal = default(BelmeRa.Model.ServiceResponse);
            System.Exception exception = default(System.Exception);
            try {
                if ((ModuleHelper.IsBranchLogin == false)) {
                    if ((ModuleHelper.IsCloudDatabase == false)) {
                        retVal = BLL.BLLHelpList.GetPanExemptionList(companyCode_, this.CurrentUser);
                    }
                    else {
                        retVal = this.GetPanExemptionList(companyCode_);
                    }
                }
                else {
                    retVal = this.GetPanExemptionList(companyCode_);
                }
            }
            catch (System.Exception e) {
                exception = e;
            }
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                this.getPanExemptionListCompleted?.Invoke(this, new GetPanExemptionListCompletedEventArgs(new object[] {
                                retVal}, exception, false, userState));
            }));
        }

        /// <summary>
        /// serverFile_ is passed unchanged to whichever path runs; this handler does no checking of
        /// the name, so any rejection comes back as the stored exception or inside the response.
        /// </summary>
        private void OnGetFileBytesAsync(string serverFile_, object userState) {
            BelmeRa.Model.ServiceResponse retVal = default(BelmeRa.Model.ServiceResponse);
            System.Exception exception = default(System.Exception);
            try {
                if ((ModuleHelper.IsBranchLogin == false)) {
                    if ((ModuleHelper.IsCloudDatabase == false)) {
                        retVal = BLL.BLLHelpList.GetFileBytes(serverFile_, this.CurrentUser);
                    }
                    else {
                        retVal = this.GetFileBytes(serverFile_);
                    }
                }
                else {
                    retVal = this.GetFileBytes(serverFile_);
                }
            }
            catch (System.Exception e) {
                exception = e;
            }
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                this.getFileBytesCompleted?.Invoke(this, new GetFileBytesCompletedEventArgs(new object[] {
                                retVal}, exception, false, userState));
            }));
        }

        /// <summary>
        /// The result here is a plain string, and the local path uses BLL.BLLHelper rather than
        /// BLLHelpList and passes no CurrentUser on either route.
        /// </summary>
        private void OnSendSmsAsync(string contents_, object userState) {
            string retVal = default(string);
            System.Exception exception = default(System.Exception);
            try {
                if ((ModuleHelper.IsBranchLogin == false)) {
                    if ((ModuleHelper.IsCloudDatabase == false)) {
                        // Only the message contents go to the sender; no user or company context
                        // is added by this handler.
                        retVal = BLL.BLLHelper.SendSms(contents_);
                    }
                    else {
                        retVal = this.SendSms(contents_);
                    }
                }
                else {
                    retVal = this.SendSms(contents_);
                }
            }
            catch (System.Exception e) {
                exception = e;
            }
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                this.sendSmsCompleted?.Invoke(this, new SendSmsCompletedEventArgs(new object[] {
                                retVal}, exception, false, userState));
            }));
        }

        /// <summary>
        /// The request, send log and SMS type are forwarded unchanged and in the same order to both
        /// the local BLL call and the service call.
        /// </summary>
        private void OnSendingSMSAsync(BelmeRa.Model.ServiceRequest reqsc_, BelmeRa.Model.Utilities.SMSSendLogReportSC sendLog_, BelmeRa.Model.Utilities.SMSTypeSC sMSType_, object userState) {
            BelmeRa.Model.ServiceResponse retVal = default(BelmeRa.Model.ServiceResponse);
            System.Exception exception = default(System.Exception);
            try {
                if ((ModuleHelper.IsBranchLogin == false)) {
                    if ((ModuleHelper.IsCloudDatabase == false)) {
                        retVal = BLL.BLLHelper.SendingSMS(reqsc_, sendLog_, sMSType_);
                    }
                    else {
                        retVal = this.SendingSMS(reqsc_, sendLog_, sMSType_);
                    }
                }
                else {
                    retVal = this.SendingSMS(reqsc_, sendLog_, sMSType_);
                }
            }
            catch (System.Exception e) {
                exception = e;
            }
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                this.sendingSMSCompleted?.Invoke(this, new SendingSMSCompletedEventArgs(new object[] {
                                retVal}, exception, false, userState));
            }));
        }

        /// <summary>
        /// All six inputs, including the SMTP settings, are forwarded in the same order on every
        /// route, so on a branch or cloud login the SMTP settings travel with the service request.
        /// </summary>
        private void OnSendingReportEmailAsync(BelmeRa.Model.ServiceRequest reqsc_, BelmeRa.Model.ServiceRequest reqscEmail_, BelmeRa.Model.Utilities.SMSSendLogReportSC sendLog_, BelmeRa.Model.Utilities.SMSTypeSC sMSType_, BelmeRa.Model.Utilities.SendsmsParamSC sendsmsParamSC_, BelmeRa.Model.Helpers.SmtpSetting smtpSetting_, object userState) {
            BelmeRa.Model.ServiceResponse retVal = default(BelmeRa.Model.ServiceResponse);
            System.Exception exception = default(System.Exception);
            try {
                if ((ModuleHelper.IsBranchLogin == false)) {
                    if ((ModuleHelper.IsCloudDatabase == false)) {
                        // Both the SMS request and the separate email request reach the same
                        // single call; this handler does not split them into two sends.
                        retVal = BLL.BLLHelper.SendingReportEmail(reqsc_, reqscEmail_, sendLog_, sMSType_, sendsmsParamSC_, smtpSetting_);
                    }
                    else {
                        retVal = this.SendingReportEmail(reqsc_, reqscEmail_, sendLog_, sMSType_, sendsmsParamSC_, smtpSetting_);
                    }
                }
                else {
                    retVal = this.SendingReportEmail(reqsc_, reqscEmail_, sendLog_, sMSType_, sendsmsParamSC_, smtpSetting_);
                }
            }
            catch (System.Exception e) {
                exception = e;
            }
            // The completed event is queued here whether the send succeeded or threw, matching
            // every other handler in this class.
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                this.sendingReportEmailCompleted?.Invoke(this, new SendingReportEmailCompletedEventArgs(new object[] {
                                retVal}, exception, false, userState));
            }));
        }
    }
}
