// Stand-in for the server's business layer (BelmeRa.BLL.Masters): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Masters
{
    public class AccountClosingTransferAutoBLL
    {
        public AccountClosingTransferAutoBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetACCLSISINDET(BelmeRa.Model.Masters.Client.AccloseOnetoManyNommineeGridDetailsSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetAccountClosingTransferDetailsAuto(BelmeRa.Model.Masters.Client.AcClsTranfOnetoOneParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class AccountClosingTransferBLL
    {
        public AccountClosingTransferBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetAccountClosingDefaultDetails(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetAccountClosingTransferDetails(BelmeRa.Model.Masters.Client.AcClsTranfOnetoOneParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBoDetails(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GettransfertoBoName(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveAcClosingTrnsfOneToOne(BelmeRa.Model.Masters.Client.AccClsTransferOneToOneSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public System.Collections.Generic.List<string> GetBOFreezeLederBal(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class AccountSubGroupBLL
    {
        public AccountSubGroupBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetAccountSubGroup() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveAccountSubGroup(BelmeRa.Model.Masters.SubGroupSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class AMCChargesMasterBLL
    {
        public AMCChargesMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetClientAMCChargesMasterDetailsList(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveAMCChargesMasterList(BelmeRa.Model.Masters.AMCChargesMasterSC a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class AutoDISBookIssueBLL
    {
        public AutoDISBookIssueBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetAutoDISClientDetails(int a0, string a1, System.DateTime a2, System.DateTime a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveAutoDISClientDetails(BelmeRa.Model.Masters.AutoDISBookIssueParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class AutoEmailMasterBLL
    {
        public AutoEmailMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetAutoEmailMaster(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveAutoEmailMaster(BelmeRa.Model.Masters.AutoEmailMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class AutoManualDisBookPrintBLL
    {
        public AutoManualDisBookPrintBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse PrintAutoDISClientDetails(BelmeRa.Model.Masters.PrintAutoDISClientParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BenificiaryBuyerDetailsBLL
    {
        public BenificiaryBuyerDetailsBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetBenBuyerVerifyUnverify(int a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBoidBuyerhelpdata(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBeneficiaryBuyersDtls(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BenificiaryBuyerDetailsLogBLL
    {
        public BenificiaryBuyerDetailsLogBLL(object a0) { }

        public BenificiaryBuyerDetailsLogBLL(string a0) { }

        public BelmeRa.Model.ServiceResponse GetOffmktBuyersRegData(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BOHolderDeletionBLL
    {
        public BOHolderDeletionBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForBOHolderDeletion(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDataForBOHolderDeletion(BelmeRa.Model.Masters.Client.BOHolderDelParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BOHolderDelModifyBLL
    {
        public BOHolderDelModifyBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetBOHolderDeletelist(BelmeRa.Model.Masters.BOHolderDelModifySC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BOHolderRevertDeleteBLL
    {
        public BOHolderRevertDeleteBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetBOHolderDeletelist(BelmeRa.Model.Masters.BOHolderRevertDeleteSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBOHolderRevertlist(BelmeRa.Model.Masters.BOHolderRevertDeleteSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BoVerifyUnverifyBLL
    {
        public BoVerifyUnverifyBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetBoVerifyUnverify(int a0, string a1, BelmeRa.Model.WindowType a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetCDSLSign(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBoVerifyUnverify(int a0, BelmeRa.Model.WindowType a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BranchMasterBLL
    {
        public BranchMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse getBranchDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBranchDetails(BelmeRa.Model.Masters.BranchMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BSDAChargesBLL
    {
        public BSDAChargesBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetBSDAChargesDetails(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBSDAChargesDetails(BelmeRa.Model.Masters.BSDAChargesSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BulkModFeesCodeBLL
    {
        public BulkModFeesCodeBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetBulkFeesCodeData(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBulkModFeesDateforSave(BelmeRa.Model.Masters.BulkModFeesCodeSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveBulkModFeesCode(BelmeRa.Model.Masters.BulkModFeesCodeSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CategoryMasterBLL
    {
        public CategoryMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetAnnualLookup() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBillingFrequencyMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetCaseModeMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetLanguageLookup() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetPreferedDPMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetAccountTypeMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetAMCDescriptionMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBOClosureBalanceMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBOClosureReasonMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBOClosureTypeMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBonafiedFlagMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetCaseFlagMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetCategoryMasterDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetCdslPledgeSubType() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetCdslPledgeType() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetChangeNameReasonMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientDocumentTypeMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetConsentFlag() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDISCancelMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDispatchModeMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDISStatusMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDocumentTypeMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetEducationMasterDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFreezeActivationTypeMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFreezedForMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFreezeInitiatedBy() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFreezeQuantityType() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFreezeReasonMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFreezeSubOptionMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetGeographicalMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInstructionMode() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInstructionPaymentMode() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInstructionTransfer() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetNationalityMasterDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetpledgeSubtypeMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetpledgetypeMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetProductMasterDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSegmentMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetStatementFrequencyMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetStatusMasterDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSubStatusMasterDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveAMCDescriptionMaster(BelmeRa.Model.Masters.AMCDescriptionMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveBOClosureBalanceMaster(BelmeRa.Model.Masters.BOClosureBalanceMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveBOClosureTypeMaster(BelmeRa.Model.Masters.BOClosureTypeMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveBonafiedFlagMaster(BelmeRa.Model.Masters.BonafiedFlagMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveCaseFlagMaster(BelmeRa.Model.Masters.CaseFlagMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveAccountTypeMaster(BelmeRa.Model.Masters.AccountTypeMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveAnnualLookup(BelmeRa.Model.Masters.AnnualLookupSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBillingFrequencyMaster(BelmeRa.Model.Masters.BillingFrequencyMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBOClosureReasonMaster(BelmeRa.Model.Masters.BOClosureReasonMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveCaseModeMaster(BelmeRa.Model.Masters.CaseModeMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveCategoryMasterDetails(BelmeRa.Model.Masters.CategoryMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveCdslPledgeSubType(BelmeRa.Model.Masters.CdslPledgeSubTypeSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveCdslPledgeType(BelmeRa.Model.Masters.CdslPledgeTypeSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveChangeNameReasonMaster(BelmeRa.Model.Masters.ChangeNameReasonMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveClientDocumentTypeMaster(BelmeRa.Model.Masters.ClientDocumentTypeMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveConsentFlag(BelmeRa.Model.Masters.ConsentFlagSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDISCancelMaster(BelmeRa.Model.Masters.DISCancelMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDispatchModeMaster(BelmeRa.Model.Masters.DispatchModeMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDISStatusMaster(BelmeRa.Model.Masters.DISStatusMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDocumentTypeMaster(BelmeRa.Model.Masters.DocumentTypeMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveEducationMasterDetails(BelmeRa.Model.Masters.EducationMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFreezeActivationTypeMaster(BelmeRa.Model.Masters.FreezeActivationTypesSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFreezedForMaster(BelmeRa.Model.Masters.FreezedForMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFreezeInitiatedBy(BelmeRa.Model.Masters.FreezeInititatedBySC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFreezeQuantityType(BelmeRa.Model.Masters.FreezeQuantityTypeSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFreezeReasonMaster(BelmeRa.Model.Masters.FreezeReasonMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFreezeSubOptionMaster(BelmeRa.Model.Masters.FreezeSubOptionMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveGeographicalMaster(BelmeRa.Model.Masters.GeographicalMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveInstructionMode(BelmeRa.Model.Masters.InstructionModeSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveInstructionPaymentMode(BelmeRa.Model.Masters.InstructionPaymentModeSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveInstructionTransfer(BelmeRa.Model.Masters.InstructionTransferSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveLanguageLookup(BelmeRa.Model.Masters.LanguageLookupSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveNationalityMasterDetails(BelmeRa.Model.Masters.NationalityMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavepledgeSubtypeMaster(BelmeRa.Model.Masters.pledgeSubtypeMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavepledgetypeMaster(BelmeRa.Model.Masters.pledgetypeMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavePreferedDPMaster(BelmeRa.Model.Masters.PreferedDPMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveProductMasterDetails(BelmeRa.Model.Masters.ProductMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveSegmentMaster(BelmeRa.Model.Masters.SegmentMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveStatementFrequencyMaster(BelmeRa.Model.Masters.StatementFrequencyMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveStatusMasterDetails(BelmeRa.Model.Masters.StatusMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveSubStatusMasterDetails(BelmeRa.Model.Masters.SubStatusMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CDSLChargesVariationBLL
    {
        public CDSLChargesVariationBLL(object a0) { }

        public string SaveCDSLChargesVariationDetails(BelmeRa.Model.Masters.Client.CDSLChargesVariationSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CDSLLookUpMasterBLL
    {
        public CDSLLookUpMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetCDSLMasters(BelmeRa.Model.Masters.CDSLLookUpMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ChequebookMasterBLL
    {
        public ChequebookMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetChequebookMaster(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveChequebookMaster(BelmeRa.Model.Masters.ChequebookMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientBLL
    {
        public ClientBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse CheckBankDetails(BelmeRa.Model.Masters.BankMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse CheckDuplicateMobileNoAndEmailID(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse CheckInternalRefNo(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse CheckReasonCode(BelmeRa.Model.Masters.HolderDetailSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBankDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientDetails(int a0, string a1, string a2, string a3, string a4, string a5, string a6, BelmeRa.Model.WindowType a7) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDefaultOnAdd(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetMainNomineeDetails(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetResonCode() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRevertDetails(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse IsValidPanCard(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveClientDetails(BelmeRa.Model.Masters.Client.ClientParamSC a0, int a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public void ExportToExcelForClientMasterSetup(string a0, string a1, int a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientDataImportBycsvBLL
    {
        public ClientDataImportBycsvBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForClientImport(int a0, string a1, string a2, string a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientInfoBLL
    {
        public ClientInfoBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetAllClientDet(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientCode(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientInfo(int a0, string a1, string a2, string a3, string a4, string a5, string a6, string a7) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientInfoDISZoom(int a0, string a1, BelmeRa.Model.Masters.IssueInstructionBookSC a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientInfoType(BelmeRa.Model.Masters.ClientInfoType a0, int a1, string a2, string a3, string a4, string a5, string a6, string a7, string a8, string a9) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientISINFreezeUnFreezeVerifyUnverifyBLL
    {
        public ClientISINFreezeUnFreezeVerifyUnverifyBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetClientISINFreezeUnFreezeVerifyUnverify(BelmeRa.Model.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverifyParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveClientISINFreezeUnFreezeVerifyUnverify(BelmeRa.Model.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverifyParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientModifyBLL
    {
        public ClientModifyBLL(object a0) { }

        public string SaveClientModify(BelmeRa.Model.Masters.Client.ClientParamSC a0, int a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientQueryBLL
    {
        public ClientQueryBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetClientQueryColumns(object a0, object a1, object a2, object a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientQueryHelp(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDetails(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetQueryClients(BelmeRa.Model.Masters.Client.ClientQueryDataSC a0, System.Collections.Generic.List<BelmeRa.Model.Masters.Client.ClientQueryColumnsSC> a1, bool a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientUserDefineMasterBLL
    {
        public ClientUserDefineMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetLabelIdentifierDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveLabelIdentifierDetails(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClosingRatesBLL
    {
        public ClosingRatesBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetClosingRates(string a0, string a1, string a2, int a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveClosingRates(BelmeRa.Model.Masters.View.ClosingParam a0, string a1, BelmeRa.Model.Masters.View.ClosingRatesSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetISINDetails(int a0, string a1, object a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveClosingRatesForBills(BelmeRa.Model.Masters.View.ClosingParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClosingRatesNewBLL
    {
        public ClosingRatesNewBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetClosingRatesNew(string a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveClosingRatesNew(BelmeRa.Model.Masters.View.ClosingParam a0, string a1, BelmeRa.Model.Masters.View.ClosingRatesSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CMAccountMasterBLL
    {
        public CMAccountMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetCMIDDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveCMIDDetails(BelmeRa.Model.Masters.CMAccountMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CountryMasterBLL
    {
        public CountryMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetCountryMasater(int a0, object a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CourierMasterBLL
    {
        public CourierMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetSubFamilyDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveCourierDetails(BelmeRa.Model.Masters.CourierMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CourierPODStatusAndDocumentTypeBLL
    {
        public CourierPODStatusAndDocumentTypeBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetCourierAndDocumentTypeDetail(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public int GetDetailForPODStatusAndCorierCode(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string saveUpdateDeleteCourierAndDocumentTypeDetail(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DebarredEntityMasterBLL
    {
        public DebarredEntityMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDebarredEntityMaster(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse ImportDebarred(BelmeRa.Model.Masters.DebarredEntityMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDebarredEntityMaster(BelmeRa.Model.Masters.DebarredEntityMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DisBookExportGalvetroBLL
    {
        public DisBookExportGalvetroBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse ExportDisBookGalvetro(BelmeRa.Model.Masters.PrintAutoDISClientParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDISClientDetailsGalvetro(BelmeRa.Model.Masters.PrintAutoDISClientParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DISVerifyUnverifyBLL
    {
        public DISVerifyUnverifyBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDISVerifyUnverify(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetPOADISVerifyUnverify(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDISVerifyUnverify(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavePOADISVerifyUnverify(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DocumentsReceivedBLL
    {
        public DocumentsReceivedBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDocumentReceivedDetails(BelmeRa.Model.Masters.Client.DocumentsReceivedSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDocumentReceivedDetails(BelmeRa.Model.Masters.Client.DocumentsReceivedSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExchangeMasterBLL
    {
        public ExchangeMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetExchangeMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExcludeISINforBillingBLL
    {
        public ExcludeISINforBillingBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetExcludeISINBilling(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveExcludeISINBilling(BelmeRa.Model.Masters.ExcludeISINforBillingSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExternalPledgeeMasterBLL
    {
        public ExternalPledgeeMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetExternalPledgeeMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string GetDPNameList(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveExternalPledgeeMaster(BelmeRa.Model.Masters.ExternalPledgeeMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExternalPledgorMasterBLL
    {
        public ExternalPledgorMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetExternalPledgorMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string GetPledgorDPNameList(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveExternalPledgorMaster(BelmeRa.Model.Masters.ExternalPledgorMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class FamilyMasterBLL
    {
        public FamilyMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetFamilyDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFamilyDetails(BelmeRa.Model.Masters.FamilyMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class FatcaBLL
    {
        public FatcaBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetFatcaDetails(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFatcaDetails(BelmeRa.Model.Masters.FATCA.FatcaParam a0, int a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class FeeChargesBLL
    {
        public FeeChargesBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetClientFeeDetails(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFilteredClientFeeDetails(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveClientFeeDetailsList(BelmeRa.Model.Masters.FeeChargesMstSC a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class FreezeAccountsBLL
    {
        public FreezeAccountsBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetFreezeAccountsDetails(BelmeRa.Model.Masters.Client.FreezeAccountsSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFreezeAccountsDetails(BelmeRa.Model.Masters.Client.FreezeAccountsSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveUnFreezeAccountsDetails(BelmeRa.Model.Masters.Client.FreezeAccountsSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class FreezeClientISINBLL
    {
        public FreezeClientISINBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetFreezeClientISINDetails(BelmeRa.Model.Masters.Client.FreezeClientISINSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFreezeClientISINDetails(BelmeRa.Model.Masters.Client.FreezeClientISINSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveUnFreezeClientISINDetails(BelmeRa.Model.Masters.Client.FreezeClientISINSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class FreezeUnFreezeVerifyUnverifyBLL
    {
        public FreezeUnFreezeVerifyUnverifyBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetFreezeUnFreezeVerifyUnverify(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFreezeUnFreezeVerifyUnverify(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class GeneralAccountsBLL
    {
        public GeneralAccountsBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetGeneralAccounts(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveGeneralAccounts(BelmeRa.Model.Masters.GeneralAccountsSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class GroupMasterBLL
    {
        public GroupMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetGroupMaster(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveGroupMaster(BelmeRa.Model.Masters.GroupMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class HolidayMasterBLL
    {
        public HolidayMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetHolidayDetails(int a0, string a1, string a2, ref string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveHolidayDetails(string a0, BelmeRa.Model.Masters.HolidayMasterSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ImportCDSLChargesVariationBLL
    {
        public ImportCDSLChargesVariationBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse ImportCDSLChargesVariationFile(BelmeRa.Model.WindowType a0, BelmeRa.Model.Masters.Client.CDSLChargesVariationSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class IncrementalChargesBLL
    {
        public IncrementalChargesBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetAllIncrementalChargesDateRange(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetIncrementalChargeData(int a0, System.DateTime a1, System.DateTime a2, int a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetIncrementalChargesInitialData(object a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveIncrementalChargeData(string a0, string a1, System.DateTime a2, System.DateTime a3, int a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class InwardControlBLL
    {
        public InwardControlBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetChqBookInwardDet(BelmeRa.Model.Masters.InwardControlMstSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetChqBookInwardMst(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetChqBookIssuedTo(int a0, long? a1, long? a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveChqBookInward(BelmeRa.Model.Masters.InwardControlMstSC a0, string a1, string a2, ref string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ISINMasterBLL
    {
        public ISINMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetISINDetails(string a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class IssueInstructionBookBLL
    {
        public IssueInstructionBookBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetBranchRecord(BelmeRa.Model.Masters.IssueInstructionBookParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBranchToClient(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientRecord(BelmeRa.Model.Masters.IssueInstructionBookParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDistintClientInstructionBook(BelmeRa.Model.Masters.IssueInstructionBookParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInstructionBookDetails(BelmeRa.Model.Masters.IssueInstructionBookParam a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetNextBookNoDetails(int a0, long a1, int a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetPOARecord(BelmeRa.Model.Masters.IssueInstructionBookParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetUnusedSlip(int a0, long a1, long a2, int a3, string a4, BelmeRa.Model.WindowType a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public long GetNextBookNo(int a0, string a1, string a2, string a3, BelmeRa.Model.WindowType a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string GetIssueSlipDetails(int a0, long a1, long a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBranchInstructionBook(BelmeRa.Model.Masters.IssueInstructionBookSC a0, BelmeRa.Model.Masters.IssueInstructionMstSC a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveClientInstructionBook(BelmeRa.Model.Masters.IssueInstructionBookSC a0, BelmeRa.Model.Masters.IssueInstructionMstSC a1, long a2, long a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavePOAInstructionBook(BelmeRa.Model.Masters.IssueInstructionBookSC a0, BelmeRa.Model.Masters.IssueInstructionMstSC a1, long a2, long a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class IssuerMasterBLL
    {
        public IssuerMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetIssuerDetails(long a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class LetterReportMessageBLL
    {
        public LetterReportMessageBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetReportMsgList(BelmeRa.Model.Masters.LetterReportMessageSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveReportMsgList(BelmeRa.Model.Masters.LetterReportMessageSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class MarketTypeBLL
    {
        public MarketTypeBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetMarketType(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveMarketTypeDetails(int a0, string a1, BelmeRa.Model.Masters.MarketTypeSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class MilesExcludeClientBLL
    {
        public MilesExcludeClientBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse Getexpclientlist(BelmeRa.Model.Masters.MilesExcludeClientSC a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string Saveexcludecllist(byte[] a0, string a1, BelmeRa.Model.Masters.MilesExcludeClientSC a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class NarrationMasterBLL
    {
        public NarrationMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetNarrationMasterDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveNarrationMasterDetails(BelmeRa.Model.Masters.NarrationMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class NSDLDPMasterBLL
    {
        public NSDLDPMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetNSDLDPMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveNSDLDPMaster(string a0, BelmeRa.Model.Masters.NSDLDPMasterSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class OpeningBalanceMasterBLL
    {
        public OpeningBalanceMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForImportOpBalTrans(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetOpeningBalanceMaster(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse ImportOpeningBalanceMaster(BelmeRa.Model.Masters.OpeningBalMstrSCParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveOpeningBalanceMaster(BelmeRa.Model.Masters.OpeningBalMstrSCParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public void GetOpeningBalanceDate(int a0, string a1, ref string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class PincodeMasterBLL
    {
        public PincodeMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetPincodeMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class PledgePreferenceMasterBLL
    {
        public PledgePreferenceMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetPledgePreferenceMaster(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavePledgePreferenceMaster(BelmeRa.Model.Masters.PledgePreferenceMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class POAMasterBLL
    {
        public POAMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetPOAMasterDetails(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public int CheckRefNo(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavePOAMasterDetails(BelmeRa.Model.Masters.MasterPOASC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class POAMasterVerifyUnverifyBLL
    {
        public POAMasterVerifyUnverifyBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetPOAVerifyUnverifyDetails(int a0, string a1, BelmeRa.Model.WindowType a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavePOAVerifyUnverify(int a0, BelmeRa.Model.WindowType a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class PromotersStockBLL
    {
        public PromotersStockBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetPromotersStock(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavePromotersStock(BelmeRa.Model.Masters.PromotersStockParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class QueryFinderBLL
    {
        public QueryFinderBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetQueryFinderData(BelmeRa.Model.Masters.Client.QueryFinderSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RegionMasterBLL
    {
        public RegionMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetRegionDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRegionDetails(BelmeRa.Model.Masters.RegionMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RejectionMasterBLL
    {
        public RejectionMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetRejectionMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRejectionMaster(BelmeRa.Model.Masters.RejectionMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RemissierChargesBLL
    {
        public RemissierChargesBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetRemissierCharges(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRemissierCharges(BelmeRa.Model.Masters.RemiClosingParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RemissierMasterBLL
    {
        public RemissierMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetRemissiers(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRemissiers(string a0, BelmeRa.Model.Masters.RemissierMasterSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RevokeSlipBLL
    {
        public RevokeSlipBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetStoppedSlipToRevoke(int a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveClientSlipToRevoke(int a0, string a1, string a2, BelmeRa.Model.WindowType a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ScanBOCorporateHUFBLL
    {
        public ScanBOCorporateHUFBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetScanDetails(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBOScanDetails(int a0, string a1, System.Collections.Generic.Dictionary<string, byte[]> a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SlipInfoBLL
    {
        public SlipInfoBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetSlipInfoByNo(int a0, long a1, string a2, string a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SMSMessageMasterBLL
    {
        public SMSMessageMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetSMSMessageMaster() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveSMSMessageMaster(BelmeRa.Model.Masters.SMSMessageMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SpecificAMCBLL
    {
        public SpecificAMCBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetSpecificAMCFeesDetails(int a0, string a1, int a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveSpecificAMCFeesDetails(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SpecificDiscountChargesBLL
    {
        public SpecificDiscountChargesBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetSpecificDiscountDetails(int a0, string a1, string a2, int a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveSpecificDiscountCMChargeDetails(BelmeRa.Model.Masters.SpecificCMChargesSC a0, string a1, string a2, int a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SpecificFeesBLL
    {
        public SpecificFeesBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetSingleCMChargeList(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSingleCMPOAChargeList(int a0, int a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSpecificFeesDetails(int a0, string a1, string a2, int a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse ViewSpecificFeeData(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveSpecificFeeCMChargeDetails(BelmeRa.Model.Masters.SpecificCMChargesSC a0, string a1, string a2, int a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class StampDutyMasterBLL
    {
        public StampDutyMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetStampDutyDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveStampDutyDetails(BelmeRa.Model.Masters.StampDutyMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class StateMasterBLL
    {
        public StateMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetStateMasterDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveStateMasterDetails(BelmeRa.Model.Masters.StateMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class StopDestroySlipBLL
    {
        public StopDestroySlipBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetCancelComboList() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetAllInstructions(BelmeRa.Model.Masters.SlipInformation.SlipInfoSC a0, int a1, int a2, BelmeRa.Model.WindowType a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetAllStoppedSlip(int a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetStopSlip(BelmeRa.Model.Masters.StopSlipParamSC a0, ref string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string StopCheck(BelmeRa.Model.Masters.StopSlipParamSC a0, string a1, int a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SubFamilyMasterBLL
    {
        public SubFamilyMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetSubFamilyDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveSubFamilyDetails(BelmeRa.Model.Masters.SubFamilyMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ViewBLL
    {
        public ViewBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetViewDetails(BelmeRa.Model.ViewType a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class VoucherMasterBLL
    {
        public VoucherMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetVoucherDetails(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveVoucherDetails(BelmeRa.Model.Masters.VoucherMasterSC a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ZoneMasterBLL
    {
        public ZoneMasterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetZoneDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveZoneDetails(BelmeRa.Model.Masters.ZoneMasterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
