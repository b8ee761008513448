#pragma warning disable 1591

namespace BelmeRa.MastersRef {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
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
        
        public void SaveStatementFrequencyMasterAsync(BelmeRa.Model.Masters.StatementFrequencyMasterSC vStatementFrequencyMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveStatementFrequencyMasterAsync(new object[] {
                        vStatementFrequencyMasterSC,
                        userState}));
        }
        
        public void GetAccountTypeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetAccountTypeMasterAsync(new object[] {
                        userState}));
        }
        
        public void SaveAccountTypeMasterAsync(BelmeRa.Model.Masters.AccountTypeMasterSC vAccountTypeMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveAccountTypeMasterAsync(new object[] {
                        vAccountTypeMasterSC,
                        userState}));
        }
        
        public void GetInstructionTransferAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetInstructionTransferAsync(new object[] {
                        userState}));
        }
        
        public void SaveInstructionTransferAsync(BelmeRa.Model.Masters.InstructionTransferSC vInstructionTransferSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveInstructionTransferAsync(new object[] {
                        vInstructionTransferSC,
                        userState}));
        }
        
        public void GetCdslPledgeTypeAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetCdslPledgeTypeAsync(new object[] {
                        userState}));
        }
        
        public void SaveCdslPledgeTypeAsync(BelmeRa.Model.Masters.CdslPledgeTypeSC vCdslPledgeTypeSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveCdslPledgeTypeAsync(new object[] {
                        vCdslPledgeTypeSC,
                        userState}));
        }
        
        public void GetCdslPledgeSubTypeAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetCdslPledgeSubTypeAsync(new object[] {
                        userState}));
        }
        
        public void SaveCdslPledgeSubTypeAsync(BelmeRa.Model.Masters.CdslPledgeSubTypeSC vCdslPledgeSubTypeSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveCdslPledgeSubTypeAsync(new object[] {
                        vCdslPledgeSubTypeSC,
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
        
        public void SaveexcludecllistAsync(byte[] lcFileContent, string FileName, BelmeRa.Model.Masters.MilesExcludeClientSC mMilesExcludeClientSC, string CsvFileName, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveexcludecllistAsync(new object[] {
                        lcFileContent,
                        FileName,
                        mMilesExcludeClientSC,
                        CsvFileName,
                        userState}));
        }
        
        public void GetBOHolderDeletelistAsync(BelmeRa.Model.Masters.BOHolderRevertDeleteSC vBOHolderRevertDeleteSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetBOHolderDeletelistAsync(new object[] {
                        vBOHolderRevertDeleteSC,
                        userState}));
        }
        
        public void SaveBOHolderRevertlistAsync(BelmeRa.Model.Masters.BOHolderRevertDeleteSC vBOHolderRevertDeleteSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveBOHolderRevertlistAsync(new object[] {
                        vBOHolderRevertDeleteSC,
                        userState}));
        }
        
        public void GetDataForBOHolderDeletionAsync(int vFirmNumber, string vClientBOID, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetDataForBOHolderDeletionAsync(new object[] {
                        vFirmNumber,
                        vClientBOID,
                        userState}));
        }
        
        public void SaveBOHolderDeletionAsync(BelmeRa.Model.Masters.Client.BOHolderDelParamSC vBOHolderDelParamSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveBOHolderDeletionAsync(new object[] {
                        vBOHolderDelParamSC,
                        userState}));
        }
        
        public void GetBOHolderDelModifyListAsync(BelmeRa.Model.Masters.BOHolderDelModifySC vBOHolderDelModifySC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetBOHolderDelModifyListAsync(new object[] {
                        vBOHolderDelModifySC,
                        userState}));
        }
        
        public void GetBoidBuyerhelpdataAsync(int tnfirmnumber, string tcClientBoid, string tcBuyerBoid, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetBoidBuyerhelpdataAsync(new object[] {
                        tnfirmnumber,
                        tcClientBoid,
                        tcBuyerBoid,
                        userState}));
        }
        
        public void SaveBeneficiaryBuyersDtlsAsync(int tnfirmnumber, string vFileName, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveBeneficiaryBuyersDtlsAsync(new object[] {
                        tnfirmnumber,
                        vFileName,
                        userState}));
        }
        
        public void GetbuyersdataforentryAsync(int tnfirmnumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetbuyersdataforentryAsync(new object[] {
                        tnfirmnumber,
                        userState}));
        }
        
        public void GetOffmktBuyersRegDataAsync(int tnfirmnumber, string tcClientBoid, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetOffmktBuyersRegDataAsync(new object[] {
                        tnfirmnumber,
                        tcClientBoid,
                        userState}));
        }
        
        public void SaveClosingRatesForBillsAsync(BelmeRa.Model.Masters.View.ClosingParam vClosingParam, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnSaveClosingRatesForBillsAsync(new object[] {
                        vClosingParam,
                        userState}));
        }
        
        public void GetBenBuyerVerifyUnverifyAsync(int tnfirmnumber, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetBenBuyerVerifyUnverifyAsync(new object[] {
                        tnfirmnumber,
                        vWindowType,
                        userState}));
        }
        
        public void GetLabelIdentifierDetailsAsync(int vFirmnumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, () => this.OnGetLabelIdentifierDetailsAsync(new object[] {
                        vFirmnumber,
                        userState}));
        }
    }
}

#pragma warning restore 1591
