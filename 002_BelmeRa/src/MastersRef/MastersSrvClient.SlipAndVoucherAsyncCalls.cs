#pragma warning disable 1591

namespace BelmeRa.MastersRef {
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <summary>
        /// Hands the firm number and window type to a GetStoppedSlipToRevokeState, whose Run does
        /// the actual request.
        /// </summary>
        public void GetStoppedSlipToRevokeAsync(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            // The state object is built inside the lambda, so a new one is created each time the
            // delegate runs, not when this method is called.
            Extensions.Task(this.backgroundWorker, () => new GetStoppedSlipToRevokeState { Client = this, ClientId = vFirmNumber, WindowType = vWindowType, UserState = userState }.Run());
        }

        public void SaveClientSlipToRevokeAsync(int vFirmNumber, string vUact, string vImportFileName, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            // The slip state gets vUact as SlipNo and vImportFileName as Remarks, so code that
            // reads the state sees these values under those names.
            Extensions.Task(this.backgroundWorker, () => new SaveClientSlipToRevokeState { Client = this, ClientId = vFirmNumber, SlipNo = vUact, Remarks = vImportFileName, WindowType = vWindowType, UserState = userState }.Run());
        }

        public void GetVoucherDetailsAsync(int vNFirmnumber, string vIsMultiDP, string vFinancialYear, object userState = null) {
            // The voucher state gets vIsMultiDP as VoucherNo and vFinancialYear as VoucherType, so
            // reading the state requires this mapping.
            Extensions.Task(this.backgroundWorker, () => new GetVoucherDetailsState { Client = this, Id = vNFirmnumber, VoucherNo = vIsMultiDP, VoucherType = vFinancialYear, UserState = userState }.Run());
        }

        public void SaveVoucherDetailsAsync(BelmeRa.Model.Masters.VoucherMasterSC mVoucherMasterSC, string vIUACT, string vFinancialYear, object userState = null) {
            // vIUACT goes to Mode and the financial year goes to VoucherType, next to the
            // VoucherMasterSC object.
            Extensions.Task(this.backgroundWorker, () => new SaveVoucherDetailsState { Client = this, Voucher = mVoucherMasterSC, Mode = vIUACT, VoucherType = vFinancialYear, UserState = userState }.Run());
        }

        public void GetGeneralAccountsAsync(int vNFirmnumber, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => new GetGeneralAccountsState { Client = this, Id = vNFirmnumber, UserState = userState }.Run());
        }

        public void SaveGeneralAccountsAsync(BelmeRa.Model.Masters.GeneralAccountsSC mGeneralAccountsSC, string vIUACT, object userState = null) {
            // Mode carries vIUACT, just as in SaveVoucherDetailsAsync.
            Extensions.Task(this.backgroundWorker, () => new SaveGeneralAccountsState { Client = this, Account = mGeneralAccountsSC, Mode = vIUACT, UserState = userState }.Run());
        }

        public void SaveChequebookMasterAsync(string vUact, BelmeRa.Model.Masters.ChequebookMasterSC vChequebookMasterSC, object userState = null) {
            // The arguments are passed in a different order, (SC object, vUact, userState), so
            // this selects the other SaveChequebookMasterAsync overload with that signature.
            Extensions.Task(this.backgroundWorker, () => this.SaveChequebookMasterAsync(vChequebookMasterSC, vUact, userState));
        }

        public void SavePledgePreferenceMasterAsync(string vUact, BelmeRa.Model.Masters.PledgePreferenceMasterSC vPledgePreferenceMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.SavePledgePreferenceMasterAsync(vPledgePreferenceMasterSC, vUact, userState));
        }

        public void SaveExcludeISINBillingAsync(string vUact, BelmeRa.Model.Masters.ExcludeISINforBillingSC vExcludeISINforBillingSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.SaveExcludeISINBillingAsync(vExcludeISINforBillingSC, vUact, userState));
        }

        public void SavePromotersStockAsync(BelmeRa.Model.Masters.PromotersStockParam vPromotersStockParam, string vUact, object userState = null) {
            // From here on, most methods pass their arguments to a member without the Async
            // suffix. Several of them also switch the order to (object, vUact, userState).
            Extensions.Task(this.backgroundWorker, () => this.SavePromotersStock(vPromotersStockParam, vUact, userState));
        }

        public void GetExternalPledgeeMasterAsync(object userState = null) {
            // Only userState is passed along, because this request takes no other input.
            Extensions.Task(this.backgroundWorker, () => this.GetExternalPledgeeMasterr(userState));
        }

        public void SaveExternalPledgeeMasterAsync(string vUact, BelmeRa.Model.Masters.ExternalPledgeeMasterSC vExternalPledgeeMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.SaveExternalPledgeeMaster(vExternalPledgeeMasterSC, vUact, userState));
        }

        public void GetDPNameListAsync(string vDpID, object userState = null) {
            // The DP id string goes through unchanged, together with userState.
            Extensions.Task(this.backgroundWorker, () => this.GetDPNameList(vDpID, userState));
        }

        public void GetExternalPledgorMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.GetExternalPledgorMasterr(userState));
        }

        public void SaveExternalPledgorMasterAsync(string vUact, BelmeRa.Model.Masters.ExternalPledgorMasterSC vExternalPledgorMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.SaveExternalPledgorMaster(vExternalPledgorMasterSC, vUact, userState));
        }

        public void GetPledgorDPNameListAsync(string vDpID, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.GetPledgorDPNameList(vDpID, userState));
        }

        public void GetRejectionMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.GetRejectionMasterr(userState));
        }

        public void SaveRejectionMasterAsync(BelmeRa.Model.Masters.RejectionMasterSC vRejectionMasterSC, string vUact, object userState = null) {
            // The argument order here already matches the call, so the values are passed straight
            // through.
            Extensions.Task(this.backgroundWorker, () => this.SaveRejectionMaster(vRejectionMasterSC, vUact, userState));
        }
    }
}
#pragma warning restore 1591
