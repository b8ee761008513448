#pragma warning disable 1591

namespace BelmeRa.MastersRef {
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        public void SaveFreezeInitiatedByAsync(BelmeRa.Model.Masters.FreezeInititatedBySC vFreezeInititatedBySC, object userState = null) {
            // Each call builds a new request that captures this client, the criteria and
            // userState, so calls made in quick succession keep their own arguments. Execute then
            // runs the local or remote save and posts completion to the dispatcher.
            Extensions.Task(this.backgroundWorker, () => new SaveFreezeInitiatedByRequest { Client = this, Criteria = vFreezeInititatedBySC, UserState = userState }.Execute());
        }
        
        public void GetFreezeQuantityTypeAsync(object userState = null) {
            // For a parameterless fetch the request carries no Criteria, only the client and
            // userState.
            Extensions.Task(this.backgroundWorker, () => new GetFreezeQuantityTypeRequest { Client = this, UserState = userState }.Execute());
        }
        
        public void SaveFreezeQuantityTypeAsync(BelmeRa.Model.Masters.FreezeQuantityTypeSC vFreezeQuantityTypeSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => new SaveFreezeQuantityTypeRequest { Client = this, Criteria = vFreezeQuantityTypeSC, UserState = userState }.Execute());
        }
        
        public void GetInstructionPaymentModeAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, () => new GetInstructionPaymentModeRequest { Client = this, UserState = userState }.Execute());
        }
        
        public void SaveInstructionPaymentModeAsync(BelmeRa.Model.Masters.InstructionPaymentModeSC vInstructionPaymentModeSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => new SaveInstructionPaymentModeRequest { Client = this, Criteria = vInstructionPaymentModeSC, UserState = userState }.Execute());
        }
        
        public void GetInstructionModeAsync(object userState = null) {
            // This overload takes a single parameter, so the two-argument call binds to another
            // overload. Null goes in that overload's first argument and userState in its second.
            Extensions.Task(this.backgroundWorker, () => this.GetInstructionModeAsync(null, userState));
        }
        
        public void SaveInstructionModeAsync(BelmeRa.Model.Masters.InstructionModeSC vInstructionModeSC, object userState = null) {
            // The three-argument call binds to a different overload. Null fills its middle
            // argument, while the criteria and userState pass through.
            Extensions.Task(this.backgroundWorker, () => this.SaveInstructionModeAsync(vInstructionModeSC, null, userState));
        }
        
        public void GetFreezeReasonMasterAsync(object userState = null) {
            // As with the instruction-mode fetch, null goes in the first argument of the
            // two-parameter overload.
            Extensions.Task(this.backgroundWorker, () => this.GetFreezeReasonMasterAsync(null, userState));
        }
        
        public void SaveFreezeReasonMasterAsync(BelmeRa.Model.Masters.FreezeReasonMasterSC vFreezeReasonMasterSC, object userState = null) {
            // This follows the same pattern as the other master saves, with null in the middle
            // argument.
            Extensions.Task(this.backgroundWorker, () => this.SaveFreezeReasonMasterAsync(vFreezeReasonMasterSC, null, userState));
        }
        
        public void GetFreezeSubOptionMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.GetFreezeSubOptionMasterAsync(null, userState));
        }
        
        public void SaveFreezeSubOptionMasterAsync(BelmeRa.Model.Masters.FreezeSubOptionMasterSC vFreezeSubOptionMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.SaveFreezeSubOptionMasterAsync(vFreezeSubOptionMasterSC, null, userState));
        }
        
        public void GetGeographicalMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.GetGeographicalMasterAsync(null, userState));
        }
        
        public void SaveGeographicalMasterAsync(BelmeRa.Model.Masters.GeographicalMasterSC vGeographicalMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.SaveGeographicalMasterAsync(vGeographicalMasterSC, null, userState));
        }
        
        public void GetStatementFrequencyMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.GetStatementFrequencyMasterAsync(null, userState));
        }
        
        public void GetConsentFlagAsync(object userState = null) {
            // Unlike the freeze masters above, this method and the ones after it pass their
            // arguments straight to the method named in the lambda.
            Extensions.Task(this.backgroundWorker, () => this.OnGetConsentFlagCompleted(userState));
        }
        
        public void SaveConsentFlagAsync(BelmeRa.Model.Masters.ConsentFlagSC vConsentFlagSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.OnSaveConsentFlagCompleted(vConsentFlagSC, userState));
        }
        
        public void GetSegmentMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.OnGetSegmentMasterCompleted(userState));
        }
        
        public void SaveSegmentMasterAsync(BelmeRa.Model.Masters.SegmentMasterSC vSegmentMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.OnSaveSegmentMasterCompleted(vSegmentMasterSC, userState));
        }
        
        public void GetFatcaDetailsAsync(int vFirmNumber, string vClientBOID, object userState = null) {
            // vFirmNumber and vClientBOID are forwarded in the order received. Neither is
            // validated here.
            Extensions.Task(this.backgroundWorker, () => this.OnGetFatcaDetailsCompleted(vFirmNumber, vClientBOID, userState));
        }
        
        public void SaveFatcaDetailsAsync(BelmeRa.Model.Masters.FATCA.FatcaParam vFatcaParam, int vFirmNumber, string vUact, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.OnSaveFatcaDetailsCompleted(vFatcaParam, vFirmNumber, vUact, userState));
        }
        
        public void GetClientAMCChargesMasterDetailsListAsync(int vFirmNumber, string vFeeCode, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.OnGetClientAMCChargesMasterDetailsListCompleted(vFirmNumber, vFeeCode, userState));
        }
        
        public void SaveAMCChargesMasterListAsync(BelmeRa.Model.Masters.AMCChargesMasterSC vAMCChargesMasterSC, string vICIMPORTFILENAME, string vUact, object userState = null) {
            // vICIMPORTFILENAME and vUact are forwarded unchanged after the criteria, in that
            // order.
            Extensions.Task(this.backgroundWorker, () => this.OnSaveAMCChargesMasterListCompleted(vAMCChargesMasterSC, vICIMPORTFILENAME, vUact, userState));
        }
        
        public void GetexpclientlistAsync(BelmeRa.Model.Masters.MilesExcludeClientSC vMilesExcludeClientSC, int vFirmNumber, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => this.OngetexpclientlistCompleted(vMilesExcludeClientSC, vFirmNumber, userState));
        }
        
        public void SaveBOHolderDeletionAsync(BelmeRa.Model.Masters.Client.BOHolderDelParamSC vBOHolderDelParamSC, object userState = null) {
            // The call target is SaveDataForBOHolderDeletionAsync, whose name differs from this
            // method's. A search for SaveBOHolderDeletion alone does not find it.
            Extensions.Task(this.backgroundWorker, () => this.SaveDataForBOHolderDeletionAsync(vBOHolderDelParamSC, userState));
        }
    }
}

#pragma warning restore 1591
