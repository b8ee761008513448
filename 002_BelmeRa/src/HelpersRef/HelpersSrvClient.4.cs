namespace BelmeRa.HelpersRef {
    using BelmeRa.Model.Authentication;
    using Newtonsoft.Json;
    
    
    public partial class HelpersSrvClient : System.ServiceModel.ClientBase<HelpersSrv>, HelpersSrv {

        /// <summary>
        /// These accessors forward subscriptions to private delegate fields rather than
        /// compiler-generated ones. Adding or removing a handler here changes which handlers the
        /// Async methods invoke.
        /// </summary>
        public event System.EventHandler<GetOtherClientListCompletedEventArgs> GetOtherClientListCompleted {
            add { c0140f76bbdd22e647601cb2b21e45efe += value; }
            remove { c0140f76bbdd22e647601cb2b21e45efe -= value; }
        }

        public event System.EventHandler<GetFeesCodeDetailsCompletedEventArgs> GetFeesCodeDetailsCompleted {
            add { ce642862bf8e8e1d9706ba4a0de68f650 += value; }
            remove { ce642862bf8e8e1d9706ba4a0de68f650 -= value; }
        }

        public event System.EventHandler<GetOperatorDetailsCompletedEventArgs> GetOperatorDetailsCompleted {
            add { cfb2242ab51177595dfeb81055620e42f += value; }
            remove { cfb2242ab51177595dfeb81055620e42f -= value; }
        }

        public event System.EventHandler<GetAutoImportInstructionsCompletedEventArgs> GetAutoImportInstructionsCompleted {
            add { c7b74982959dde6554c6d33d109be064c += value; }
            remove { c7b74982959dde6554c6d33d109be064c -= value; }
        }

        /// <summary>
        /// Despite the Async suffix, this runs synchronously on the caller's thread and raises the
        /// completed event before returning. There is no background work and no cancellation.
        /// </summary>
        public void GetGlobalDataAsync(int vFirmNumber, string vFinancialyear, bool vIsBranchLogin, string vUserName, string cmultidp, object userState = null) {
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = null;
            try {
                // Branch logins always go through the service, whatever the database setting. Only
                // a non-branch login on a non-cloud database reads global data in-process.
                if (!ModuleHelper.IsBranchLogin) {
                    if (!ModuleHelper.IsCloudDatabase) {
                        // In-process path: the business layer is built from the stored field on
                        // each call, so nothing is cached between calls.
                        result = new BLL.Authentication.DataBLL(c9fcb180bdef4e7cb9e4ad2d429d5179d).GetGlobalData(vFirmNumber, vFinancialyear, vIsBranchLogin, vUserName, cmultidp);
                    } else {
                        // A cloud database is reached through the service, the same as a branch
                        // login.
                        result = this.GetGlobalData(vFirmNumber, vFinancialyear, vIsBranchLogin, vUserName, cmultidp);
                    }
                } else {
                    // Same service call as the cloud case. Both branches must stay in step if the
                    // signature changes.
                    result = this.GetGlobalData(vFirmNumber, vFinancialyear, vIsBranchLogin, vUserName, cmultidp);
                }
            } catch (System.Exception ex) {
                // Any failure, from either the business layer or the service channel, is captured
                // rather than rethrown. The caller sees it only through the event args.
                error = ex;
            }

            // Raised exactly once per call. On failure Result is null and Error is set, so
            // handlers must check Error before reading Result. Cancelled is always false here.
            c80e75811639bc9d55e64258854393201.Invoke(this, new GetGlobalDataCompletedEventArgs(new object[] {result}, error, false, userState));
        }

        public void GetISINDetailsAsync(int vFirmNumber, string vISINCode, object userState = null) {
            // Each lookup below hands its channel call to Extensions.Task with the same shared
            // field as the first argument. The parameters are captured by the lambda and read when
            // the call runs.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetISINDetails(vFirmNumber, vISINCode);
            });
        }

        public void GetAllISINDetailsAsync(int vFirmNumber, string vISINCode, BelmeRa.Model.SearchType vSearchType, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetAllISINDetails(vFirmNumber, vISINCode, vSearchType);
            });
        }

        public void GetNSDLDPDetailsAsync(int vFirmNumber, string vISINCode, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetNSDLDPDetails(vFirmNumber, vISINCode);
            });
        }

        public void CheckAndRetrieveISINAsync(string vISIN, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.CheckAndRetrieveISIN(vISIN);
            });
        }

        public void GetCMIDDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetCMIDDetails(vFirmNumber);
            });
        }

        /// <summary>
        /// ConvertBOID defaults to true. Callers that omit it get the converted form passed to the
        /// service.
        /// </summary>
        public void GetClientListAsync(int vFIRMNUMBER, string vBOID, bool ConvertBOID = true, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetClientList(vFIRMNUMBER, vBOID, ConvertBOID);
            });
        }

        public void GetPOAReasonCodeListAsync(int vFIRMNUMBER, string vBOID, string vOptionName, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetPOAReasonCodeList(vFIRMNUMBER, vBOID, vOptionName);
            });
        }

        public void GetClientListForExternalMPAsync(BelmeRa.Model.SearchType _SearchOption, int vFIRMNUMBER, string vBOID, bool ConvertBOID = true, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetClientListForExternalMP(_SearchOption, vFIRMNUMBER, vBOID, ConvertBOID);
            });
        }

        public void GetClientListForCashBankAsync(int vFIRMNUMBER, string vBOID, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetClientListForCashBank(vFIRMNUMBER, vBOID);
            });
        }

        public void GetClientListForJVIncomeAsync(int vFIRMNUMBER, string vBOID, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetClientListForJVIncome(vFIRMNUMBER, vBOID);
            });
        }

        public void GetSearchIssueDetailsAsync(BelmeRa.Model.HelpListParamSC vHelpListParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetSearchIssueDetails(vHelpListParamSC);
            });
        }

        public void GetBoGroupListAsync(int vFirmNumber, string vGroupCode, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetBoGroupList(vFirmNumber, vGroupCode);
            });
        }

        public void GetUCCListAsync(int vFirmNumber, BelmeRa.Model.Masters.Client.UCCPARAMSC vUCCPARAMSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetUCCList(vFirmNumber, vUCCPARAMSC);
            });
        }

        public void GetCountryListAsync(int vFirmNumber, string vCountryCode, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetCountryList(vFirmNumber, vCountryCode);
            });
        }

        public void GetPinCodelistAsync(string vCountryCode, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetPinCodelist(vCountryCode);
            });
        }

        public void GetCourierDetailsAsync(int vFirmNumber, string vCourierCode, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetCourierDetails(vFirmNumber, vCourierCode);
            });
        }

        public void GetPanCardListAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetPanCardList(vFirmNumber);
            });
        }

        public void GetSignatureListAsync(int vFirmNumber, string vClientBOID, string vSlipNo, string vCSIGNFLAG, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetSignatureList(vFirmNumber, vClientBOID, vSlipNo, vCSIGNFLAG);
            });
        }

        public void GetLockInDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetLockInDetails(vFirmNumber);
            });
        }

        public void GetRejectionDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetRejectionDetails(vFirmNumber);
            });
        }

        public void GenerateExcelAsync(BelmeRa.Model.ExcelOptionSC vExcelOptionSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GenerateExcel(vExcelOptionSC);
            });
        }

        /// <summary>
        /// The byte array is captured by reference. Changes the caller makes to Mdata before the
        /// call runs are what get sent.
        /// </summary>
        public void SaveReportTemplateAsync(byte[] Mdata, BelmeRa.Model.Helpers.ReportSettingSC vReportSettingSC, string vstring, string vReportPath, string vFileName, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.SaveReportTemplate(Mdata, vReportSettingSC, vstring, vReportPath, vFileName);
            });
        }

        public void GetAllTemplatesAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetAllTemplates(vFirmNumber);
            });
        }

        public void UpdateSelectedTemplateAsync(int ID, string userid, string lcAction, int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.UpdateSelectedTemplate(ID, userid, lcAction, vFirmNumber);
            });
        }

        public void GetClientNameAsync(int vFirmNumber, string vClientBOID, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetClientName(vFirmNumber, vClientBOID);
            });
        }

        public void GetDPNameAsync(int vDPID, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetDPName(vDPID);
            });
        }

        public void GetServerDateAsync(BelmeRa.Model.Authentication.UserSC vUserSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                // The channel receives the stored field, not the vUserSC argument.
                base.Channel.GetServerDate(c9fcb180bdef4e7cb9e4ad2d429d5179d);
            });
        }

        public void GetValidDateAsync(int vFirmNumber, System.DateTime vTranDate, long vDays2add, string vCheckdate, BelmeRa.Model.Authentication.UserSC vUserSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                // As with GetServerDateAsync, the last channel argument is the stored field rather
                // than vUserSC. The other arguments are passed through unchanged.
                base.Channel.GetValidDate(vFirmNumber, vTranDate, vDays2add, vCheckdate, c9fcb180bdef4e7cb9e4ad2d429d5179d);
            });
        }

        public void GetBanksAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetBanks(vFirmNumber);
            });
        }

        public void GetSettlementDetailsAsync(int vFirmnumber, string vSettlementID, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetSettlementDetails(vFirmnumber, vSettlementID);
            });
        }

        public void GetSlipBookNoListAsync(int vFirmnumber, string SlipBookNo, string vQuery, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                base.Channel.GetSlipBookNoList(vFirmnumber, SlipBookNo, vQuery);
            });
        }
    }
}
