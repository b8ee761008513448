#pragma warning disable 1591

namespace BelmeRa.MastersRef {
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        public void SaveFreezeInitiatedByAsync(BelmeRa.Model.Masters.FreezeInititatedBySC vFreezeInititatedBySC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveFreezeInitiatedByAsync(new object[] {
                        vFreezeInititatedBySC,
                        userState}));
        }
        
        public void GetFreezeQuantityTypeAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetFreezeQuantityTypeAsync(new object[] {
                        userState}));
        }
        
        public void SaveFreezeQuantityTypeAsync(BelmeRa.Model.Masters.FreezeQuantityTypeSC vFreezeQuantityTypeSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveFreezeQuantityTypeAsync(new object[] {
                        vFreezeQuantityTypeSC,
                        userState}));
        }
        
        public void GetInstructionPaymentModeAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetInstructionPaymentModeAsync(new object[] {
                        userState}));
        }
        
        public void SaveInstructionPaymentModeAsync(BelmeRa.Model.Masters.InstructionPaymentModeSC vInstructionPaymentModeSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveInstructionPaymentModeAsync(new object[] {
                        vInstructionPaymentModeSC,
                        userState}));
        }
        
        public void GetInstructionModeAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetInstructionModeAsync(new object[] {
                        userState}));
        }
        
        public void SaveInstructionModeAsync(BelmeRa.Model.Masters.InstructionModeSC vInstructionModeSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveInstructionModeAsync(new object[] {
                        vInstructionModeSC,
                        userState}));
        }
        
        public void GetFreezeReasonMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetFreezeReasonMasterAsync(new object[] {
                        userState}));
        }
        
        public void SaveFreezeReasonMasterAsync(BelmeRa.Model.Masters.FreezeReasonMasterSC vFreezeReasonMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveFreezeReasonMasterAsync(new object[] {
                        vFreezeReasonMasterSC,
                        userState}));
        }
        
        public void GetFreezeSubOptionMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetFreezeSubOptionMasterAsync(new object[] {
                        userState}));
        }
        
        public void SaveFreezeSubOptionMasterAsync(BelmeRa.Model.Masters.FreezeSubOptionMasterSC vFreezeSubOptionMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveFreezeSubOptionMasterAsync(new object[] {
                        vFreezeSubOptionMasterSC,
                        userState}));
        }
        
        public void GetGeographicalMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetGeographicalMasterAsync(new object[] {
                        userState}));
        }
        
        public void SaveGeographicalMasterAsync(BelmeRa.Model.Masters.GeographicalMasterSC vGeographicalMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveGeographicalMasterAsync(new object[] {
                        vGeographicalMasterSC,
                        userState}));
        }
        
        public void GetStatementFrequencyMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetStatementFrequencyMasterAsync(new object[] {
                        userState}));
        }
        
        public void GetConsentFlagAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetConsentFlagAsync(new object[] {
                        userState}));
        }
        
        public void SaveConsentFlagAsync(BelmeRa.Model.Masters.ConsentFlagSC vConsentFlagSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveConsentFlagAsync(new object[] {
                        vConsentFlagSC,
                        userState}));
        }
        
        public void GetSegmentMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetSegmentMasterAsync(new object[] {
                        userState}));
        }
        
        public void SaveSegmentMasterAsync(BelmeRa.Model.Masters.SegmentMasterSC vSegmentMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveSegmentMasterAsync(new object[] {
                        vSegmentMasterSC,
                        userState}));
        }
        
        public void GetFatcaDetailsAsync(int vFirmNumber, string vClientBOID, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetFatcaDetailsAsync(new object[] {
                        vFirmNumber,
                        vClientBOID,
                        userState}));
        }
        
        public void SaveFatcaDetailsAsync(BelmeRa.Model.Masters.FATCA.FatcaParam vFatcaParam, int vFirmNumber, string vUact, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveFatcaDetailsAsync(new object[] {
                        vFatcaParam,
                        vFirmNumber,
                        vUact,
                        userState}));
        }
        
        public void GetClientAMCChargesMasterDetailsListAsync(int vFirmNumber, string vFeeCode, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetClientAMCChargesMasterDetailsListAsync(new object[] {
                        vFirmNumber,
                        vFeeCode,
                        userState}));
        }
        
        public void SaveAMCChargesMasterListAsync(BelmeRa.Model.Masters.AMCChargesMasterSC vAMCChargesMasterSC, string vICIMPORTFILENAME, string vUact, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveAMCChargesMasterListAsync(new object[] {
                        vAMCChargesMasterSC,
                        vICIMPORTFILENAME,
                        vUact,
                        userState}));
        }
        
        public void GetexpclientlistAsync(BelmeRa.Model.Masters.MilesExcludeClientSC vMilesExcludeClientSC, int vFirmNumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetexpclientlistAsync(new object[] {
                        vMilesExcludeClientSC,
                        vFirmNumber,
                        userState}));
        }
        
        public void SaveBOHolderDeletionAsync(BelmeRa.Model.Masters.Client.BOHolderDelParamSC vBOHolderDelParamSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveBOHolderDeletionAsync(new object[] {
                        vBOHolderDelParamSC,
                        userState}));
        }
    }
}

#pragma warning restore 1591
