/*
 * Starts help-list, unfreeze, charge-code, file, SMS and report-email requests and delivers the
 * results of several of them to the WPF UI thread. Each public ...Async method passes a lambda and
 * the shared backgroundWorker field to Extensions.Task; the lambda calls either an On... method or
 * one of the private Invoke...Operation methods below. Each Invoke...Operation method picks a data
 * source. When neither ModuleHelper.IsBranchLogin nor ModuleHelper.IsCloudDatabase is set, it
 * calls BLL.BLLHelpList directly; otherwise it calls the synchronous service operation of the same
 * name on this client. Exceptions are caught into the event args, and the matching ...Completed
 * event is raised through Application.Current.Dispatcher.BeginInvoke.
 */
namespace BelmeRa.HelpersRef {
    using BelmeRa.HelpersRef;
    using System;
    using System.Windows;
    using System.ServiceModel;
    #pragma warning disable // Disable all warnings
    #pragma warning restore
    public partial class HelpersSrvClient : System.ServiceModel.ClientBase<HelpersSrv>, HelpersSrv {

        /// <summary>
        /// ConvertBOID defaults to true and is passed on unchanged with the other arguments.
        /// userState is carried through so that whoever handles the completion can match it to this
        /// request.
        /// </summary>
        public void GetUnFreezeClientListAsync(int vFIRMNUMBER, string vBOID, bool ConvertBOID = true, object userState = null) {
            Extensions.Task(backgroundWorker, () => OnGetUnFreezeClientListAsync(vFIRMNUMBER, vBOID, ConvertBOID, userState));
        }

        /// <summary>
        /// Same pattern as the client-list call above. Only the lambda's target differs, so callers
        /// can tell the two apart only by which completion they listen to.
        /// </summary>
        public void GetUnFreezeISINClientListAsync(int vFIRMNUMBER, string vBOID, bool ConvertBOID = true, object userState = null) {
            Extensions.Task(backgroundWorker, () => OnGetUnFreezeISINClientListAsync(vFIRMNUMBER, vBOID, ConvertBOID, userState));
        }

        /// <summary>
        /// Every public method in this file returns void at once. Results come back only through
        /// the completion path started by the lambda, never through a return value.
        /// </summary>
        public void GetCDSLChargeCodeAsync(int vFIRMNUMBER, object userState = null) {
            Extensions.Task(backgroundWorker, () => OnGetCDSLChargeCodeAsync(vFIRMNUMBER, userState));
        }

        public void GetChangeNameReasonListAsync(int vFirmnumber, string vReasonCode, object userState = null) {
            Extensions.Task(backgroundWorker, () => OnGetChangeNameReasonListAsync(vFirmnumber, vReasonCode, userState));
        }

        public void GetPanExemptionListAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => OnGetPanExemptionListAsync(vFirmNumber, userState));
        }

        /// <summary>
        /// vFileName is captured by the lambda as given. No check or normalisation happens here, so
        /// empty or null names reach the handler unchanged.
        /// </summary>
        public void GetFileBytesAsync(string vFileName, object userState = null) {
            Extensions.Task(backgroundWorker, () => OnGetFileBytesAsync(vFileName, userState));
        }

        /// <summary>
        /// vUrl is passed through as given. Building or escaping the SMS URL is left to the caller
        /// or the handler.
        /// </summary>
        public void SendSmsAsync(string vUrl, object userState = null) {
            Extensions.Task(backgroundWorker, () => OnSendSmsAsync(vUrl, userState));
        }

        /// <summary>
        /// The three model objects are captured by reference in the lambda. Changes a caller makes
        /// to them after this call returns may be seen by the queued work.
        /// </summary>
        public void SendingSMSAsync(BelmeRa.Model.ServiceRequest mlistSendSMS, BelmeRa.Model.Utilities.SMSSendLogReportSC mSMSUrl, BelmeRa.Model.Utilities.SMSTypeSC mSMSType, object userState = null) {
            Extensions.Task(backgroundWorker, () => OnSendingSMSAsync(mlistSendSMS, mSMSUrl, mSMSType, userState));
        }

        /// <summary>
        /// This carries the most state of the async calls: SMS and email request lists, log and
        /// type settings, send parameters and SMTP settings. All of them go to one handler in a
        /// single queued lambda.
        /// </summary>
        public void SendingReportEmailAsync(BelmeRa.Model.ServiceRequest mlistSendSMS, BelmeRa.Model.ServiceRequest mlistEmaildata, BelmeRa.Model.Utilities.SMSSendLogReportSC mSMSUrl, BelmeRa.Model.Utilities.SMSTypeSC mSMSType, BelmeRa.Model.Utilities.SendsmsParamSC mSendsmsParamSC, BelmeRa.Model.Helpers.SmtpSetting mSmtpSetting, object userState = null) {
            Extensions.Task(backgroundWorker, () => OnSendingReportEmailAsync(mlistSendSMS, mlistEmaildata, mSMSUrl, mSMSType, mSendsmsParamSC, mSmtpSetting, userState));
        }

        /// <summary>
        /// vUserSC is passed through here. The local branch of InvokeGetOtherClientListOperation
        /// uses it, unlike the other operations, which use CurrentUser.
        /// </summary>
        public void GetOtherClientListAsync(int vFirmNumber, string vBOID, string vExchangeID, BelmeRa.Model.Authentication.UserSC vUserSC, BelmeRa.Model.SearchType vSearchOption, object userState = null) {
            Extensions.Task(backgroundWorker, () => InvokeGetOtherClientListOperation(vFirmNumber, vBOID, vExchangeID, vUserSC, vSearchOption, userState));
        }

        public void GetFeesCodeDetailsAsync(int vFirmNumber, BelmeRa.Model.SearchType vSearchType, object userState = null) {
            Extensions.Task(backgroundWorker, () => InvokeGetFeesCodeDetailsOperation(vFirmNumber, vSearchType, userState));
        }

        /// <summary>
        /// Unlike most methods here, the state parameter is spelled UserState. It is still
        /// forwarded as the userState argument of the operation.
        /// </summary>
        public void GetOperatorDetailsAsync(int vFirmNumber, object UserState = null) {
            Extensions.Task(backgroundWorker, () => InvokeGetOperatorDetailsOperation(vFirmNumber, UserState));
        }

        /// <summary>
        /// Takes no firm number. The operation it queues asks only for the current user's
        /// instructions, or for the service call with no arguments.
        /// </summary>
        public void GetAutoImportInstructionsAsync(object UserState = null) {
            Extensions.Task(backgroundWorker, () => InvokeGetAutoImportInstructionsOperation(UserState));
        }

        /// <summary>
        /// Template shared by every Invoke...Operation method: fetch, catch, then post the
        /// completion to the dispatcher. result stays null when the fetch throws, and error stays
        /// null when it succeeds, so handlers should check Error before reading the result.
        /// </summary>
        private void InvokeGetISINDetailsOperation(int vFirmNumber, string vISINScript, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;
            try {
                // Branch rule: only when the login is neither a branch login nor a cloud-database
                // login does the call go straight to the business layer. For example,
                // IsBranchLogin = true or IsCloudDatabase = true sends it to the service.
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    // The business-layer path also receives CurrentUser. The service path below
                    // gets only the request arguments.
                    result = BLL.BLLHelpList.GetISINDetails(vFirmNumber, vISINScript, CurrentUser);
                } else {
                    // This is the client's own synchronous operation. It blocks whatever thread
                    // runs this method until the reply or a fault arrives.
                    result = GetISINDetails(vFirmNumber, vISINScript);
                }
            } catch (Exception e) {
                // Swallowing the exception here keeps a fault from escaping the queued work. The
                // error is handed to subscribers in the event args instead.
                error = e;
            }
            // BeginInvoke only queues the delegate and returns, so the event fires later on the UI
            // thread, where handlers may touch WPF controls. The result is wrapped in a
            // one-element object array, and the cancelled flag is always false.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => GetISINDetailsCompleted?.Invoke(this, new GetISINDetailsCompletedEventArgs(new object[] { result }, error, false, userState))));
        }

        /// <summary>
        /// Same template, with a name query and a SearchType forwarded to either source.
        /// </summary>
        private void InvokeGetAllISINDetailsOperation(int vFirmNumber, string vNameQuery, BelmeRa.Model.SearchType vSearchType, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = BLL.BLLHelpList.GetAllISINDetails(vFirmNumber, vNameQuery, vSearchType, CurrentUser);
                } else {
                    result = GetAllISINDetails(vFirmNumber, vNameQuery, vSearchType);
                }
            } catch (Exception e) {
                error = e;
            }
            // The completion for all-ISIN details is built with GetISINDetailsCompletedEventArgs,
            // the same args type used by the single-ISIN lookup.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => GetAllISINDetailsCompleted?.Invoke(this, new GetISINDetailsCompletedEventArgs(new object[] { result }, error, false, userState))));
        }

        /// <summary>
        /// Same template. vDepositoryID is forwarded unchanged to either source.
        /// </summary>
        private void InvokeGetNSDLDPDetailsOperation(int vFirmNumber, string vDepositoryID, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = BLL.BLLHelpList.GetNSDLDPDetails(vFirmNumber, vDepositoryID, CurrentUser);
                } else {
                    result = GetNSDLDPDetails(vFirmNumber, vDepositoryID);
                }
            } catch (Exception e) {
                error = e;
            }
            Application.Current.Dispatcher.BeginInvoke(new Action(() => GetNSDLDPDetailsCompleted?.Invoke(this, new GetNSDLDPDetailsCompletedEventArgs(new object[] { result }, error, false, userState))));
        }

        /// <summary>
        /// Takes no firm number. Only the ISIN, plus CurrentUser on the local path, selects the
        /// record.
        /// </summary>
        private void InvokeCheckAndRetrieveISINOperation(string vISIN, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = BLL.BLLHelpList.CheckAndRetrieveISIN(vISIN, CurrentUser);
                } else {
                    result = CheckAndRetrieveISIN(vISIN);
                }
            } catch (Exception e) {
                error = e;
            }
            Application.Current.Dispatcher.BeginInvoke(new Action(() => CheckAndRetrieveISINCompleted?.Invoke(this, new CheckAndRetrieveISINCompletedEventArgs(new object[] { result }, error, false, userState))));
        }

        /// <summary>
        /// Same template, keyed only by firm number.
        /// </summary>
        private void InvokeGetCMIDDetailsOperation(int vFirmNumber, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = BLL.BLLHelpList.GetCMIDDetails(vFirmNumber, CurrentUser);
                } else {
                    result = GetCMIDDetails(vFirmNumber);
                }
            } catch (Exception e) {
                error = e;
            }
            Application.Current.Dispatcher.BeginInvoke(new Action(() => GetCMIDDetailsCompleted?.Invoke(this, new GetCMIDDetailsCompletedEventArgs(new object[] { result }, error, false, userState))));
        }

        /// <summary>
        /// ConvertBOID is forwarded to both sources. The business layer takes it after CurrentUser,
        /// and the service call takes it last.
        /// </summary>
        private void InvokeGetClientListOperation(int vFIRMNUMBER, string vBOID, bool ConvertBOID, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = BLL.BLLHelpList.GetClientList(vFIRMNUMBER, vBOID, CurrentUser, ConvertBOID);
                } else {
                    result = GetClientList(vFIRMNUMBER, vBOID, ConvertBOID);
                }
            } catch (Exception e) {
                error = e;
            }
            Application.Current.Dispatcher.BeginInvoke(new Action(() => GetClientListCompleted?.Invoke(this, new GetClientListCompletedEventArgs(new object[] { result }, error, false, userState))));
        }

        private void InvokeGetOtherClientListOperation(int vFirmNumber, string vBOID, string vExchangeID, BelmeRa.Model.Authentication.UserSC vUserSC, BelmeRa.Model.SearchType vSearchOption, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    // This local call passes the caller-supplied vUserSC and no CurrentUser.
                    result = BLL.BLLHelpList.GetOtherClientList(vFirmNumber, vBOID, vExchangeID, vUserSC, vSearchOption);
                } else {
                    result = GetOtherClientList(vFirmNumber, vBOID, vExchangeID, vUserSC, vSearchOption);
                }
            } catch (Exception e) {
                error = e;
            }
            // The event is declared with explicit accessors in HelpersSrvClient.GlobalDataAsyncCalls.cs, so it is
            // raised through its handler field.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                // The handler field is read on the UI thread when the queued delegate runs.
                // Subscribers added or removed after the fetch but before then therefore affect
                // who is notified.
                if (getOtherClientListCompleted != null)
                    getOtherClientListCompleted.Invoke(this, new GetOtherClientListCompletedEventArgs(new object[] { result }, error, false, userState));
            }));
        }

        /// <summary>
        /// Same template. The search type is forwarded to both sources.
        /// </summary>
        private void InvokeGetFeesCodeDetailsOperation(int vFirmNumber, BelmeRa.Model.SearchType vSearchType, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = BLL.BLLHelpList.GetFeesCodeDetails(vFirmNumber, vSearchType, CurrentUser);
                } else {
                    result = GetFeesCodeDetails(vFirmNumber, vSearchType);
                }
            } catch (Exception e) {
                error = e;
            }
            // The event is declared with explicit accessors in HelpersSrvClient.GlobalDataAsyncCalls.cs, so it is
            // raised through its handler field.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                if (getFeesCodeDetailsCompleted != null)
                    getFeesCodeDetailsCompleted.Invoke(this, new GetFeesCodeDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
            }));
        }

        /// <summary>
        /// Same template, keyed only by firm number.
        /// </summary>
        private void InvokeGetOperatorDetailsOperation(int vFirmNumber, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = BLL.BLLHelpList.GetOperatorDetails(vFirmNumber, CurrentUser);
                } else {
                    result = GetOperatorDetails(vFirmNumber);
                }
            } catch (Exception e) {
                error = e;
            }
            // The event is declared with explicit accessors in HelpersSrvClient.GlobalDataAsyncCalls.cs, so it is
            // raised through its handler field.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                if (getOperatorDetailsCompleted != null)
                    getOperatorDetailsCompleted.Invoke(this, new GetOperatorDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
            }));
        }

        /// <summary>
        /// Only operation here whose result is a typed list rather than a ServiceResponse. The
        /// completion args still wrap it in a one-element object array.
        /// </summary>
        private void InvokeGetAutoImportInstructionsOperation(object userState) {
            System.Collections.Generic.List<BelmeRa.Model.HelpList.AutoLDImportInstructionsSC> result = null;
            Exception error = null;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = BLL.BLLHelpList.GetAutoImportInstructions(CurrentUser);
                } else {
                    // Service path with no arguments. The local path instead passes CurrentUser,
                    // so the two sources may scope results differently.
                    result = GetAutoImportInstructions();
                }
            } catch (Exception e) {
                error = e;
            }
            // The event is declared with explicit accessors in HelpersSrvClient.GlobalDataAsyncCalls.cs, so it is
            // raised through its handler field.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                if (getAutoImportInstructionsCompleted != null)
                    getAutoImportInstructionsCompleted.Invoke(this, new GetAutoImportInstructionsCompletedEventArgs(new object[] { result }, error, false, userState));
            }));
        }
    }
}
