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
            Extensions.Task(this.backgroundWorker, () => {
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
            Extensions.Task(this.backgroundWorker, () => {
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
            Extensions.Task(this.backgroundWorker, () => {
                GetVoucherDetailsAsyncResult vResult = new GetVoucherDetailsAsyncResult();
                vResult.vResult = base.Channel.GetVoucherDetails(vNFirmnumber, vIsMultiDP, vFinancialYear);
                vResult.vUserState = userState;
                this.GetVoucherDetailsCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveVoucherDetailsAsync(BelmeRa.Model.Masters.VoucherMasterSC mVoucherMasterSC, string vIUACT, string vFinancialYear, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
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
            Extensions.Task(this.backgroundWorker, () => {
                GetGeneralAccountsAsyncResult vResult = new GetGeneralAccountsAsyncResult();
                vResult.vResult = base.Channel.GetGeneralAccounts(vNFirmnumber);
                vResult.vUserState = userState;
                this.GetGeneralAccountsCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveGeneralAccountsAsync(BelmeRa.Model.Masters.GeneralAccountsSC mGeneralAccountsSC, string vIUACT, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                SaveGeneralAccountsAsyncResult vResult = new SaveGeneralAccountsAsyncResult();
                vResult.vResult = base.Channel.SaveGeneralAccounts(mGeneralAccountsSC, vIUACT);
                vResult.vUserState = userState;
                this.SaveGeneralAccountsCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveChequebookMasterAsync(string vUact, BelmeRa.Model.Masters.ChequebookMasterSC vChequebookMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                SaveChequebookMasterAsyncResult vResult = new SaveChequebookMasterAsyncResult();
                vResult.vResult = base.Channel.SaveChequebookMaster(vUact, vChequebookMasterSC);
                vResult.vUserState = userState;
                this.SaveChequebookMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void SavePledgePreferenceMasterAsync(string vUact, BelmeRa.Model.Masters.PledgePreferenceMasterSC vPledgePreferenceMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                SavePledgePreferenceMasterAsyncResult vResult = new SavePledgePreferenceMasterAsyncResult();
                vResult.vResult = base.Channel.SavePledgePreferenceMaster(vUact, vPledgePreferenceMasterSC);
                vResult.vUserState = userState;
                this.SavePledgePreferenceMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveExcludeISINBillingAsync(string vUact, BelmeRa.Model.Masters.ExcludeISINforBillingSC vExcludeISINforBillingSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                SaveExcludeISINBillingAsyncResult vResult = new SaveExcludeISINBillingAsyncResult();
                vResult.vResult = base.Channel.SaveExcludeISINBilling(vUact, vExcludeISINforBillingSC);
                vResult.vUserState = userState;
                this.SaveExcludeISINBillingCompleted?.Invoke(this, vResult);
            });
        }

        public void SavePromotersStockAsync(BelmeRa.Model.Masters.PromotersStockParam vPromotersStockParam, string vUact, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                SavePromotersStockAsyncResult vResult = new SavePromotersStockAsyncResult();
                vResult.vResult = base.Channel.SavePromotersStock(vPromotersStockParam, vUact);
                vResult.vUserState = userState;
                this.SavePromotersStockCompleted?.Invoke(this, vResult);
            });
        }

        public void GetExternalPledgeeMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                GetExternalPledgeeMasterAsyncResult vResult = new GetExternalPledgeeMasterAsyncResult();
                vResult.vResult = base.Channel.GetExternalPledgeeMaster();
                vResult.vUserState = userState;
                this.GetExternalPledgeeMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveExternalPledgeeMasterAsync(string vUact, BelmeRa.Model.Masters.ExternalPledgeeMasterSC vExternalPledgeeMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                SaveExternalPledgeeMasterAsyncResult vResult = new SaveExternalPledgeeMasterAsyncResult();
                vResult.vResult = base.Channel.SaveExternalPledgeeMaster(vUact, vExternalPledgeeMasterSC);
                vResult.vUserState = userState;
                this.SaveExternalPledgeeMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void GetDPNameListAsync(string vDpID, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                GetDPNameListAsyncResult vResult = new GetDPNameListAsyncResult();
                vResult.vResult = base.Channel.GetDPNameList(vDpID);
                vResult.vUserState = userState;
                this.GetDPNameListCompleted?.Invoke(this, vResult);
            });
        }

        public void GetExternalPledgorMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                GetExternalPledgorMasterAsyncResult vResult = new GetExternalPledgorMasterAsyncResult();
                vResult.vResult = base.Channel.GetExternalPledgorMaster();
                vResult.vUserState = userState;
                this.GetExternalPledgorMasterCompleted?.Invoke(this, vResult);
            });
        }

        public void SaveExternalPledgorMasterAsync(string vUact, BelmeRa.Model.Masters.ExternalPledgorMasterSC vExternalPledgorMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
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
            Extensions.Task(this.backgroundWorker, () => {
                GetPledgorDPNameListAsyncResult vResult = new GetPledgorDPNameListAsyncResult();
                vResult.vResult = base.Channel.GetPledgorDPNameList(vDpID);
                vResult.vUserState = userState;
                this.GetPledgorDPNameListCompleted?.Invoke(this, vResult);
            });
        }

        public void GetRejectionMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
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
            Extensions.Task(this.backgroundWorker, () => {
                SaveRejectionMasterAsyncResult vResult = new SaveRejectionMasterAsyncResult();
                vResult.vResult = base.Channel.SaveRejectionMaster(vRejectionMasterSC, vUact);
                vResult.vUserState = userState;
                this.SaveRejectionMasterCompleted?.Invoke(this, vResult);
            });
        }
    }
}
#pragma warning restore 1591
