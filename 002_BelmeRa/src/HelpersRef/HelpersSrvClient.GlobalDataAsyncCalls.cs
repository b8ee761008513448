/*
 * Client-side entry points for global lookup and helper calls, each following an asynchronous
 * completion pattern on the HelpersSrvClient service proxy. GetGlobalDataAsync does its work at
 * once on the calling thread and raises its completion event before it returns. Every other method
 * wraps its work in a lambda and hands it with the shared backgroundWorker to Extensions.Task.
 * That work either calls an Invoke…Operation or helper method of this class, or builds a request
 * object that carries this client and the caller's userState and calls Run on it. The caller's
 * userState travels unchanged through each path so that completion handlers can tell calls apart.
 */
namespace BelmeRa.HelpersRef {
    using BelmeRa.Model.Authentication;
    using Newtonsoft.Json;
    
    
    public partial class HelpersSrvClient : System.ServiceModel.ClientBase<HelpersSrv>, HelpersSrv {

        /// <summary>
        /// Handlers are stored in this private delegate field through the explicit accessors below,
        /// so code elsewhere in the class can invoke the field directly; while it is null no
        /// handler is called.
        /// </summary>
        private System.EventHandler<GetOtherClientListCompletedEventArgs> getOtherClientListCompleted;

        public event System.EventHandler<GetOtherClientListCompletedEventArgs> GetOtherClientListCompleted {
            add { getOtherClientListCompleted += value; }
            remove { getOtherClientListCompleted -= value; }
        }

        private System.EventHandler<GetFeesCodeDetailsCompletedEventArgs> getFeesCodeDetailsCompleted;

        public event System.EventHandler<GetFeesCodeDetailsCompletedEventArgs> GetFeesCodeDetailsCompleted {
            add { getFeesCodeDetailsCompleted += value; }
            remove { getFeesCodeDetailsCompleted -= value; }
        }

        private System.EventHandler<GetOperatorDetailsCompletedEventArgs> getOperatorDetailsCompleted;

        public event System.EventHandler<GetOperatorDetailsCompletedEventArgs> GetOperatorDetailsCompleted {
            add { getOperatorDetailsCompleted += value; }
            remove { getOperatorDetailsCompleted -= value; }
        }

        private System.EventHandler<GetAutoImportInstructionsCompletedEventArgs> getAutoImportInstructionsCompleted;

        public event System.EventHandler<GetAutoImportInstructionsCompletedEventArgs> GetAutoImportInstructionsCompleted {
            add { getAutoImportInstructionsCompleted += value; }
            remove { getAutoImportInstructionsCompleted -= value; }
        }

        /// <summary>
        /// The data source is chosen by ModuleHelper flags, not by vIsBranchLogin, which is only
        /// forwarded. Branch login always uses the remote GetGlobalData call. Outside branch login,
        /// a cloud database also goes remote, and only a non-cloud database reads locally through
        /// DataBLL.
        /// </summary>
        public void GetGlobalDataAsync(int vFirmNumber, string vFinancialyear, bool vIsBranchLogin, string vUserName, string cmultidp, object userState = null) {
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = null;
            try {
                if (!ModuleHelper.IsBranchLogin) {
                    if (!ModuleHelper.IsCloudDatabase) {
                        // Local path: for example IsBranchLogin=false and IsCloudDatabase=false.
                        // DataBLL is built with CurrentUser, so the local read runs under the
                        // signed-in user rather than over the service channel.
                        result = new BLL.Authentication.DataBLL(CurrentUser).GetGlobalData(vFirmNumber, vFinancialyear, vIsBranchLogin, vUserName, cmultidp);
                    } else {
                        result = this.GetGlobalData(vFirmNumber, vFinancialyear, vIsBranchLogin, vUserName, cmultidp);
                    }
                } else {
                    result = this.GetGlobalData(vFirmNumber, vFinancialyear, vIsBranchLogin, vUserName, cmultidp);
                }
            } catch (System.Exception ex) {
                error = ex;
            }

            // Raised synchronously before this method returns. The result goes in as a one-element
            // array and any caught exception as the error, so handlers must check the error before
            // reading the result. With no subscribers, the result and any error are dropped.
            GetGlobalDataCompleted?.Invoke(this, new GetGlobalDataCompletedEventArgs(new object[] {result}, error, false, userState));
        }

        public void GetISINDetailsAsync(int vFirmNumber, string vISINCode, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                InvokeGetISINDetailsOperation(vFirmNumber, vISINCode, userState);
            });
        }

        public void GetAllISINDetailsAsync(int vFirmNumber, string vISINCode, BelmeRa.Model.SearchType vSearchType, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                InvokeGetAllISINDetailsOperation(vFirmNumber, vISINCode, vSearchType, userState);
            });
        }

        public void GetNSDLDPDetailsAsync(int vFirmNumber, string vISINCode, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                InvokeGetNSDLDPDetailsOperation(vFirmNumber, vISINCode, userState);
            });
        }

        public void CheckAndRetrieveISINAsync(string vISIN, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                InvokeCheckAndRetrieveISINOperation(vISIN, userState);
            });
        }

        public void GetCMIDDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                InvokeGetCMIDDetailsOperation(vFirmNumber, userState);
            });
        }

        /// <summary>
        /// ConvertBOID defaults to true and is passed through unchanged with the BOID to
        /// InvokeGetClientListOperation.
        /// </summary>
        public void GetClientListAsync(int vFIRMNUMBER, string vBOID, bool ConvertBOID = true, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                InvokeGetClientListOperation(vFIRMNUMBER, vBOID, ConvertBOID, userState);
            });
        }

        public void GetPOAReasonCodeListAsync(int vFIRMNUMBER, string vBOID, string vOptionName, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                GetPOAReasonCodeList(vFIRMNUMBER, vBOID, vOptionName, userState);
            });
        }

        /// <summary>
        /// Same queued shape as GetClientListAsync, but the search option is passed first, and the
        /// work goes to GetClientListForExternalMP rather than an Invoke…Operation method.
        /// </summary>
        public void GetClientListForExternalMPAsync(BelmeRa.Model.SearchType _SearchOption, int vFIRMNUMBER, string vBOID, bool ConvertBOID = true, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                GetClientListForExternalMP(_SearchOption, vFIRMNUMBER, vBOID, ConvertBOID, userState);
            });
        }

        public void GetClientListForCashBankAsync(int vFIRMNUMBER, string vBOID, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                GetClientListForCashBank(vFIRMNUMBER, vBOID, userState);
            });
        }

        public void GetClientListForJVIncomeAsync(int vFIRMNUMBER, string vBOID, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                GetClientListForJVINCOME(vFIRMNUMBER, vBOID, userState);
            });
        }

        public void GetSearchIssueDetailsAsync(BelmeRa.Model.HelpListParamSC vHelpListParamSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                GetSearchIssueDetails(vHelpListParamSC, userState);
            });
        }

        public void GetBoGroupListAsync(int vFirmNumber, string vGroupCode, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                GetBoGroupList(vFirmNumber, vGroupCode, userState);
            });
        }

        public void GetUCCListAsync(int vFirmNumber, BelmeRa.Model.Masters.Client.UCCPARAMSC vUCCPARAMSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                GetUCCList(vFirmNumber, vUCCPARAMSC, userState);
            });
        }

        public void GetCountryListAsync(int vFirmNumber, string vCountryCode, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                GetCountryList(vFirmNumber, vCountryCode, userState);
            });
        }

        public void GetPinCodelistAsync(string vCountryCode, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                GetPinCodelist(vCountryCode, userState);
            });
        }

        public void GetCourierDetailsAsync(int vFirmNumber, string vCourierCode, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                // From here on, the request objects take their inputs as named properties, and
                // Client = this gives each request this client instance. Run is called only inside
                // the queued lambda, not on the caller's thread.
                new GetCourierDetailsRequest { Client = this, FirmNumber = vFirmNumber, CourierCode = vCourierCode, UserState = userState }.Run();
            });
        }

        public void GetPanCardListAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                // The firm number goes into the request's generic Id property; the lock-in,
                // rejection and all-templates requests below use the same mapping.
                new PanCardListRequest { Id = vFirmNumber, Client = this, UserState = userState }.Run();
            });
        }

        public void GetSignatureListAsync(int vFirmNumber, string vClientBOID, string vSlipNo, string vCSIGNFLAG, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                // The generic properties map as follows: Id holds the firm number, Filter the
                // client BOID, FirstOption the slip number and SecondOption the sign flag. Keep
                // this order if any argument changes.
                new SignatureListRequest { Id = vFirmNumber, Filter = vClientBOID, FirstOption = vSlipNo, SecondOption = vCSIGNFLAG, Client = this, UserState = userState }.Run();
            });
        }

        public void GetLockInDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                new LockInDetailsRequest { Id = vFirmNumber, Client = this, UserState = userState }.Run();
            });
        }

        public void GetRejectionDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                new RejectionDetailsRequest { Id = vFirmNumber, Client = this, UserState = userState }.Run();
            });
        }

        public void GenerateExcelAsync(BelmeRa.Model.ExcelOptionSC vExcelOptionSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                new GenerateExcelRequest { Options = vExcelOptionSC, Client = this, UserState = userState }.Run();
            });
        }

        /// <summary>
        /// The lambda captures the Mdata array reference, not a copy, so changes the caller makes
        /// to the array before the queued save reads it would be saved.
        /// </summary>
        public void SaveReportTemplateAsync(byte[] Mdata, BelmeRa.Model.Helpers.ReportSettingSC vReportSettingSC, string vstring, string vReportPath, string vFileName, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                // Mapping for the generic text properties: FirstText takes vstring, SecondText the
                // report path and ThirdText the file name.
                new SaveReportTemplateRequest { TemplateData = Mdata, Settings = vReportSettingSC, FirstText = vstring, SecondText = vReportPath, ThirdText = vFileName, Client = this, UserState = userState }.Run();
            });
        }

        public void GetAllTemplatesAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                new AllTemplatesRequest { Id = vFirmNumber, Client = this, UserState = userState }.Run();
            });
        }

        public void UpdateSelectedTemplateAsync(int ID, string userid, string lcAction, int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                // ID goes to TemplateId, while the firm number goes to Id. FirstText carries the
                // user id and SecondText the action text.
                new UpdateSelectedTemplateRequest { TemplateId = ID, FirstText = userid, SecondText = lcAction, Id = vFirmNumber, Client = this, UserState = userState }.Run();
            });
        }

        public void GetServerDateAsync(BelmeRa.Model.Authentication.UserSC vUserSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                // userState is an object, not a UserSC, so this call cannot bind back to this
                // method. It resolves to a GetServerDateAsync overload that takes just the user
                // state, which prevents endless re-queuing.
                GetServerDateAsync(userState);
            });
        }

        public void GetValidDateAsync(int vFirmNumber, System.DateTime vTranDate, long vDays2add, string vCheckdate, BelmeRa.Model.Authentication.UserSC vUserSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                // The fifth argument is an object, not a UserSC, so overload resolution picks
                // another GetValidDateAsync with the date arguments and user state, not this
                // method. vDays2add and vCheckdate are passed through unchanged.
                GetValidDateAsync(vFirmNumber, vTranDate, vDays2add, vCheckdate, userState);
            });
        }
    }
}
