#pragma warning disable 1591

namespace BelmeRa.MastersRef {
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <summary>
        /// Every method in this class follows one pattern. It creates a fresh result object per
        /// call, stores the service return value and the caller's userState on it, then raises the
        /// matching Completed event. The event is raised inside the delegate handed to
        /// Extensions.Task, so handlers run on whatever thread executes that delegate and must not
        /// assume they are on the caller's thread.
        /// </summary>
        public void GetStoppedSlipToRevokeAsync(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                // A new result object per call means overlapping requests never share or overwrite
                // each other's result.
                GetStoppedSlipToRevokeAsyncResult vResult = new GetStoppedSlipToRevokeAsyncResult();
                // If the service call throws, the remaining lines of the delegate never run, so no
                // Completed event is raised for this request. A caller that waits only on the
                // event gets no signal from this method in that case. The same holds for every
                // method below.
                vResult.vResult = base.Channel.GetStoppedSlipToRevoke(vFirmNumber, vWindowType);
                // userState is handed back untouched and is null when the caller omits it. Every
                // call of one operation raises the same event, so this value is the only way to
                // match a completion to its request when several are outstanding.
                vResult.vUserState = userState;
                // The null-conditional invoke reads the event delegate once. With no subscriber
                // the result is simply dropped, and a handler detached at the same moment cannot
                // cause a null reference here. Both the result and the user state are assigned
                // before this line, so a handler always sees them filled.
                this.GetStoppedSlipToRevokeCompleted?.Invoke(this, vResult);
            });
        }

        /// <summary>
        /// vUact and vImportFileName are both strings and are forwarded positionally. A swapped
        /// pair still compiles and reaches the service unnoticed.
        /// </summary>
        public void SaveClientSlipToRevokeAsync(int vFirmNumber, string vUact, string vImportFileName, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveClientSlipToRevokeAsyncResult vResult = new SaveClientSlipToRevokeAsyncResult();
                vResult.vResult = base.Channel.SaveClientSlipToRevoke(vFirmNumber, vUact, vImportFileName, vWindowType);
                vResult.vUserState = userState;
                this.SaveClientSlipToRevokeCompleted?.Invoke(this, vResult);
            });
        }

        /// <summary>
        /// vIsMultiDP and vFinancialYear are adjacent strings forwarded in this order. The compiler
        /// cannot catch them being swapped by a caller.
        /// </summary>
        public void GetVoucherDetailsAsync(int vNFirmnumber, string vIsMultiDP, string vFinancialYear, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetVoucherDetailsAsyncResult vResult = new GetVoucherDetailsAsyncResult();
                vResult.vResult = base.Channel.GetVoucherDetails(vNFirmnumber, vIsMultiDP, vFinancialYear);
                vResult.vUserState = userState;
                this.GetVoucherDetailsCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveVoucherDetailsAsync(BelmeRa.Model.Masters.VoucherMasterSC mVoucherMasterSC, string vIUACT, string vFinancialYear, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveVoucherDetailsAsyncResult vResult = new SaveVoucherDetailsAsyncResult();
                // The delegate captures mVoucherMasterSC by reference and reads it only when it
                // runs. Any change the caller makes to the object before then is what the service
                // receives. This applies equally to every master object passed to the save methods
                // here.
                vResult.vResult = base.Channel.SaveVoucherDetails(mVoucherMasterSC, vIUACT, vFinancialYear);
                vResult.vUserState = userState;
                this.SaveVoucherDetailsCompleted?.Invoke(this, vResult);
            });
        }

        public void GetGeneralAccountsAsync(int vNFirmnumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetGeneralAccountsAsyncResult vResult = new GetGeneralAccountsAsyncResult();
                vResult.vResult = base.Channel.GetGeneralAccounts(vNFirmnumber);
                vResult.vUserState = userState;
                this.GetGeneralAccountsCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveGeneralAccountsAsync(BelmeRa.Model.Masters.GeneralAccountsSC mGeneralAccountsSC, string vIUACT, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveGeneralAccountsAsyncResult vResult = new SaveGeneralAccountsAsyncResult();
                vResult.vResult = base.Channel.SaveGeneralAccounts(mGeneralAccountsSC, vIUACT);
                vResult.vUserState = userState;
                this.SaveGeneralAccountsCompleted?.Invoke(this, vResult);
            });
        }

        public void GetBoVerifyUnverifyAsync(int vFirmNumber, string vClientID, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetBoVerifyUnverifyAsyncResult vResult = new GetBoVerifyUnverifyAsyncResult();
                vResult.vResult = base.Channel.GetBoVerifyUnverify(vFirmNumber, vClientID, vWindowType);
                vResult.vUserState = userState;
                this.GetBoVerifyUnverifyCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveBoVerifyUnverifyAsync(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, string vFileName, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveBoVerifyUnverifyAsyncResult vResult = new SaveBoVerifyUnverifyAsyncResult();
                vResult.vResult = base.Channel.SaveBoVerifyUnverify(vFirmNumber, vWindowType, vFileName);
                vResult.vUserState = userState;
                this.SaveBoVerifyUnverifyCompleted?.Invoke(this, vResult);
            });
        }

        /// <summary>
        /// vClientBOID and vImageFileName are both strings forwarded positionally. A swap compiles
        /// and is passed to the service unchanged.
        /// </summary>
        public void GetCDSLSignAsync(int vFirmNumber, string vClientBOID, string vImageFileName, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetCDSLSignAsyncResult vResult = new GetCDSLSignAsyncResult();
                vResult.vResult = base.Channel.GetCDSLSign(vFirmNumber, vClientBOID, vImageFileName);
                vResult.vUserState = userState;
                this.GetCDSLSignCompleted?.Invoke(this, vResult);
            });
        }

        /// <summary>
        /// The start and end dates travel as strings exactly as given. No parsing or range check
        /// happens on this side, and a reversed pair is sent as is.
        /// </summary>
        public void GetHolidayDetailsAsync(int vNfirmnumber, string vStartdate, string vEnddate, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetHolidayDetailsAsyncResult vResult = new GetHolidayDetailsAsyncResult();
                vResult.vResult = base.Channel.GetHolidayDetails(vNfirmnumber, vStartdate, vEnddate);
                vResult.vUserState = userState;
                this.GetHolidayDetailsCompleted?.Invoke(this, vResult);
            });
        }

        /// <summary>
        /// The lowercase spelling is shared by this method, its result type, the channel operation
        /// and the event. Renaming any one of them means renaming all four together.
        /// </summary>
        public void saveHolidayDetailsAsync(string vIUACT, BelmeRa.Model.Masters.HolidayMasterSC vHolidayMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                saveHolidayDetailsAsyncResult vResult = new saveHolidayDetailsAsyncResult();
                vResult.vResult = base.Channel.saveHolidayDetails(vIUACT, vHolidayMasterSC);
                vResult.vUserState = userState;
                this.saveHolidayDetailsCompleted?.Invoke(this, vResult);
            });
        }

        public void GetRemissiersAsync(int vFirmnumber, string vIcremissiercode, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetRemissiersAsyncResult vResult = new GetRemissiersAsyncResult();
                vResult.vResult = base.Channel.GetRemissiers(vFirmnumber, vIcremissiercode);
                vResult.vUserState = userState;
                this.GetRemissiersCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveRemissiersAsync(string vIUACT, BelmeRa.Model.Masters.RemissierMasterSC vRemissierMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveRemissiersAsyncResult vResult = new SaveRemissiersAsyncResult();
                vResult.vResult = base.Channel.SaveRemissiers(vIUACT, vRemissierMasterSC);
                vResult.vUserState = userState;
                this.SaveRemissiersCompleted?.Invoke(this, vResult);
            });
        }

        public void GetViewDetailsAsync(BelmeRa.Model.ViewType vViewType, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetViewDetailsAsyncResult vResult = new GetViewDetailsAsyncResult();
                vResult.vResult = base.Channel.GetViewDetails(vViewType);
                vResult.vUserState = userState;
                this.GetViewDetailsCompleted?.Invoke(this, vResult);
            });
        }

        public void GetRTADetailsAsync(int vNRTAID, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetRTADetailsAsyncResult vResult = new GetRTADetailsAsyncResult();
                vResult.vResult = base.Channel.GetRTADetails(vNRTAID);
                vResult.vUserState = userState;
                this.GetRTADetailsCompleted?.Invoke(this, vResult);
            });
        }

        /// <summary>
        /// vCISINCODE and vInRTAID go to the service as given. An empty code or a zero identifier
        /// is sent without any check on this side.
        /// </summary>
        public void GetISINDetailsAsync(string vCISINCODE, int vInRTAID, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetISINDetailsAsyncResult vResult = new GetISINDetailsAsyncResult();
                vResult.vResult = base.Channel.GetISINDetails(vCISINCODE, vInRTAID);
                vResult.vUserState = userState;
                this.GetISINDetailsCompleted?.Invoke(this, vResult);
            });
        }

        /// <summary>
        /// Three string arguments sit side by side, followed by vGetExchangeList, and all four are
        /// passed through unchanged. Positional callers must keep the date pair and the exchange
        /// identifier in this order.
        /// </summary>
        public void GetClosingRatesAsync(string vclDateFrom, string vclDateTo, string vExchangeID, int vGetExchangeList, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetClosingRatesAsyncResult vResult = new GetClosingRatesAsyncResult();
                vResult.vResult = base.Channel.GetClosingRates(vclDateFrom, vclDateTo, vExchangeID, vGetExchangeList);
                vResult.vUserState = userState;
                this.GetClosingRatesCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveClosingRatesAsync(BelmeRa.Model.Masters.View.ClosingParam vClosingParam, string vUact, BelmeRa.Model.Masters.View.ClosingRatesSC vClosingRatesSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveClosingRatesAsyncResult vResult = new SaveClosingRatesAsyncResult();
                vResult.vResult = base.Channel.SaveClosingRates(vClosingParam, vUact, vClosingRatesSC);
                vResult.vUserState = userState;
                this.SaveClosingRatesCompleted?.Invoke(this, vResult);
            });
        }

        public void GetMasterISINDetailsAsync(int vFirmNumber, string vISINCode, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetMasterISINDetailsAsyncResult vResult = new GetMasterISINDetailsAsyncResult();
                vResult.vResult = base.Channel.GetMasterISINDetails(vFirmNumber, vISINCode);
                vResult.vUserState = userState;
                this.GetMasterISINDetailsCompleted?.Invoke(this, vResult);
            });
        }

        /// <summary>
        /// This takes a single date and an ISIN code, unlike GetClosingRatesAsync with its date
        /// pair and exchange. Its results arrive on GetClosingRatesNewCompleted, not on
        /// GetClosingRatesCompleted.
        /// </summary>
        public void GetClosingRatesNewAsync(string vclDate, string vcIsincode, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetClosingRatesNewAsyncResult vResult = new GetClosingRatesNewAsyncResult();
                vResult.vResult = base.Channel.GetClosingRatesNew(vclDate, vcIsincode);
                vResult.vUserState = userState;
                this.GetClosingRatesNewCompleted?.Invoke(this, vResult);
            });
        }

        /// <summary>
        /// The signature matches SaveClosingRatesAsync, but this calls a different service
        /// operation and raises a different Completed event. A handler attached to one is never
        /// raised for the other.
        /// </summary>
        public void SaveClosingRatesNewAsync(BelmeRa.Model.Masters.View.ClosingParam vClosingParam, string vUact, BelmeRa.Model.Masters.View.ClosingRatesSC vClosingRatesSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveClosingRatesNewAsyncResult vResult = new SaveClosingRatesNewAsyncResult();
                vResult.vResult = base.Channel.SaveClosingRatesNew(vClosingParam, vUact, vClosingRatesSC);
                vResult.vUserState = userState;
                this.SaveClosingRatesNewCompleted?.Invoke(this, vResult);
            });
        }

        public void GetRemissierChargesAsync(int vFirmnumber, string vIcremissierfeescode, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetRemissierChargesAsyncResult vResult = new GetRemissierChargesAsyncResult();
                vResult.vResult = base.Channel.GetRemissierCharges(vFirmnumber, vIcremissierfeescode);
                vResult.vUserState = userState;
                this.GetRemissierChargesCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveRemissierChargesAsync(BelmeRa.Model.Masters.RemiClosingParam vRemiClosingParam, string vUact, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveRemissierChargesAsyncResult vResult = new SaveRemissierChargesAsyncResult();
                vResult.vResult = base.Channel.SaveRemissierCharges(vRemiClosingParam, vUact);
                vResult.vUserState = userState;
                this.SaveRemissierChargesCompleted?.Invoke(this, vResult);
            });
        }

        /// <summary>
        /// With no arguments to tell requests apart, userState is the only value that links a
        /// completion to the call that started it.
        /// </summary>
        public void GetNSDLDPMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetNSDLDPMasterAsyncResult vResult = new GetNSDLDPMasterAsyncResult();
                vResult.vResult = base.Channel.GetNSDLDPMaster();
                vResult.vUserState = userState;
                this.GetNSDLDPMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveNSDLDPMasterAsync(string vUact, BelmeRa.Model.Masters.NSDLDPMasterSC vNSDLDPMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveNSDLDPMasterAsyncResult vResult = new SaveNSDLDPMasterAsyncResult();
                vResult.vResult = base.Channel.SaveNSDLDPMaster(vUact, vNSDLDPMasterSC);
                vResult.vUserState = userState;
                this.SaveNSDLDPMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void GetChequebookMasterAsync(int vFirmnumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetChequebookMasterAsyncResult vResult = new GetChequebookMasterAsyncResult();
                vResult.vResult = base.Channel.GetChequebookMaster(vFirmnumber);
                vResult.vUserState = userState;
                this.GetChequebookMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveChequebookMasterAsync(string vUact, BelmeRa.Model.Masters.ChequebookMasterSC vChequebookMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveChequebookMasterAsyncResult vResult = new SaveChequebookMasterAsyncResult();
                vResult.vResult = base.Channel.SaveChequebookMaster(vUact, vChequebookMasterSC);
                vResult.vUserState = userState;
                this.SaveChequebookMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void GetPledgePreferenceMasterAsync(int vFirmnumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetPledgePreferenceMasterAsyncResult vResult = new GetPledgePreferenceMasterAsyncResult();
                vResult.vResult = base.Channel.GetPledgePreferenceMaster(vFirmnumber);
                vResult.vUserState = userState;
                this.GetPledgePreferenceMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void SavePledgePreferenceMasterAsync(string vUact, BelmeRa.Model.Masters.PledgePreferenceMasterSC vPledgePreferenceMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SavePledgePreferenceMasterAsyncResult vResult = new SavePledgePreferenceMasterAsyncResult();
                vResult.vResult = base.Channel.SavePledgePreferenceMaster(vUact, vPledgePreferenceMasterSC);
                vResult.vUserState = userState;
                this.SavePledgePreferenceMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void GetExcludeISINBillingAsync(int vFirmnumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetExcludeISINBillingAsyncResult vResult = new GetExcludeISINBillingAsyncResult();
                vResult.vResult = base.Channel.GetExcludeISINBilling(vFirmnumber);
                vResult.vUserState = userState;
                this.GetExcludeISINBillingCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveExcludeISINBillingAsync(string vUact, BelmeRa.Model.Masters.ExcludeISINforBillingSC vExcludeISINforBillingSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveExcludeISINBillingAsyncResult vResult = new SaveExcludeISINBillingAsyncResult();
                vResult.vResult = base.Channel.SaveExcludeISINBilling(vUact, vExcludeISINforBillingSC);
                vResult.vUserState = userState;
                this.SaveExcludeISINBillingCompleted?.Invoke(this, vResult);
            });
        }

        public void GetPromotersStockAsync(int vFirmnumber, string vClientBOID, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetPromotersStockAsyncResult vResult = new GetPromotersStockAsyncResult();
                vResult.vResult = base.Channel.GetPromotersStock(vFirmnumber, vClientBOID);
                vResult.vUserState = userState;
                this.GetPromotersStockCompleted?.Invoke(this, vResult);
            });
        }

        public void SavePromotersStockAsync(BelmeRa.Model.Masters.PromotersStockParam vPromotersStockParam, string vUact, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SavePromotersStockAsyncResult vResult = new SavePromotersStockAsyncResult();
                vResult.vResult = base.Channel.SavePromotersStock(vPromotersStockParam, vUact);
                vResult.vUserState = userState;
                this.SavePromotersStockCompleted?.Invoke(this, vResult);
            });
        }

        public void GetExternalPledgeeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetExternalPledgeeMasterAsyncResult vResult = new GetExternalPledgeeMasterAsyncResult();
                vResult.vResult = base.Channel.GetExternalPledgeeMaster();
                vResult.vUserState = userState;
                this.GetExternalPledgeeMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveExternalPledgeeMasterAsync(string vUact, BelmeRa.Model.Masters.ExternalPledgeeMasterSC vExternalPledgeeMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveExternalPledgeeMasterAsyncResult vResult = new SaveExternalPledgeeMasterAsyncResult();
                vResult.vResult = base.Channel.SaveExternalPledgeeMaster(vUact, vExternalPledgeeMasterSC);
                vResult.vUserState = userState;
                this.SaveExternalPledgeeMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void GetDPNameListAsync(string vDpID, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetDPNameListAsyncResult vResult = new GetDPNameListAsyncResult();
                vResult.vResult = base.Channel.GetDPNameList(vDpID);
                vResult.vUserState = userState;
                this.GetDPNameListCompleted?.Invoke(this, vResult);
            });
        }

        public void GetExternalPledgorMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetExternalPledgorMasterAsyncResult vResult = new GetExternalPledgorMasterAsyncResult();
                vResult.vResult = base.Channel.GetExternalPledgorMaster();
                vResult.vUserState = userState;
                this.GetExternalPledgorMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveExternalPledgorMasterAsync(string vUact, BelmeRa.Model.Masters.ExternalPledgorMasterSC vExternalPledgorMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveExternalPledgorMasterAsyncResult vResult = new SaveExternalPledgorMasterAsyncResult();
                vResult.vResult = base.Channel.SaveExternalPledgorMaster(vUact, vExternalPledgorMasterSC);
                vResult.vUserState = userState;
                this.SaveExternalPledgorMasterCompleted?.Invoke(this, vResult);
            });
        }

        /// <summary>
        /// The argument is the same as for GetDPNameListAsync, but this calls a separate operation
        /// and raises GetPledgorDPNameListCompleted. The two lists therefore arrive on different
        /// events.
        /// </summary>
        public void GetPledgorDPNameListAsync(string vDpID, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetPledgorDPNameListAsyncResult vResult = new GetPledgorDPNameListAsyncResult();
                vResult.vResult = base.Channel.GetPledgorDPNameList(vDpID);
                vResult.vUserState = userState;
                this.GetPledgorDPNameListCompleted?.Invoke(this, vResult);
            });
        }

        public void GetRejectionMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                GetRejectionMasterAsyncResult vResult = new GetRejectionMasterAsyncResult();
                vResult.vResult = base.Channel.GetRejectionMaster();
                vResult.vUserState = userState;
                this.GetRejectionMasterCompleted?.Invoke(this, vResult);
            });
        }

        /// <summary>
        /// This takes the master object before vUact, the reverse of SaveRemissiersAsync and the
        /// other master saves. Because the two types differ, a reversed call fails to compile
        /// rather than sending wrong data.
        /// </summary>
        public void SaveRejectionMasterAsync(BelmeRa.Model.Masters.RejectionMasterSC vRejectionMasterSC, string vUact, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => {
                SaveRejectionMasterAsyncResult vResult = new SaveRejectionMasterAsyncResult();
                vResult.vResult = base.Channel.SaveRejectionMaster(vRejectionMasterSC, vUact);
                vResult.vUserState = userState;
                this.SaveRejectionMasterCompleted?.Invoke(this, vResult);
            });
        }
    }
}
#pragma warning restore 1591
