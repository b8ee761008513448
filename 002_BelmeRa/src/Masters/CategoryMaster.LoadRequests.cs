/*
 * Starts loading the rows for one master or lookup screen from the masters service, picked by the
 * WindowType the control is opened with. GetDatafromService takes a new client from ServiceFactory
 * and wires the SaveAnnualLookupCompleted handler on it for every window type. For each branch
 * whose WindowType matches, it attaches that type's Completed handler, starts the matching
 * asynchronous Get call with a null argument, and stores a new SC object in the field for that
 * screen. The results come back later through the matching _MastersSrvClient_...Completed handler
 * of CategoryMaster, which works with the client and fields set here.
 */
using DevExpress.Mvvm.POCO;

using DevExpress.Xpf.Editors;

using BelmeRa.MastersRef;

using BelmeRa.Model;

using BelmeRa.Model.Masters;



using System;
using AppControls;








using System.Windows;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for CategoryMaster.xaml
    /// </summary>
    public partial class CategoryMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Each if below compares windowType against one WindowType member. A value that matches
        /// none of them leaves the new client with only the save handler attached, and no request
        /// is sent. Calling this method again builds a new client, so handlers wired on an earlier
        /// client stay on that object and are not carried over.
        /// </summary>
        private void GetDatafromService(WindowType windowType)
        {
            // Replaces whatever client _MastersSrvClient held before, so every subscription and
            // request after this line goes to the new instance.
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            // Wired before any branch runs and whatever the window type is. A later
            // SaveAnnualLookupAsync made through this client therefore reports its completion
            // here.
            _MastersSrvClient.SaveAnnualLookupCompleted += new EventHandler<SaveAnnualLookupCompletedEventArgs>(_MastersSrvClient_SaveAnnualLookupCompleted);

            // In this and every branch below, the Completed handler is attached before the Async
            // call starts. That order keeps the event from being raised on a client with no
            // listener. The method returns without waiting, so the data is only available once the
            // handler runs.
            if (windowType == WindowType.CategoryMaster)
            {
                _MastersSrvClient.GetCategoryMasterDetailsCompleted += new EventHandler<GetCategoryMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetCategoryMasterDetailsCompleted);
                _MastersSrvClient.GetCategoryMasterDetailsAsync(null);
                // Each time this branch runs, a new CategoryMasterSC replaces any earlier one in
                // vCategoryMasterSC.
                vCategoryMasterSC = new CategoryMasterSC();
            }
            // The branches are independent ifs, not else-ifs, so every test is evaluated even
            // after one has matched.
            if (windowType == WindowType.ProductMaster)
            {
                _MastersSrvClient.GetProductMasterDetailsCompleted += new EventHandler<GetProductMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetProductMasterDetailsCompleted);
                _MastersSrvClient.GetProductMasterDetailsAsync(null);
                // Reset on every load of the product screen, like the SC field in each other
                // branch.
                vProductMasterSC = new ProductMasterSC();
            }
            // The status and sub-status screens below each have their own operation, handler and
            // SC field. Loading one never requests the other.
            if (windowType == WindowType.StatusMaster)
            {
                _MastersSrvClient.GetStatusMasterDetailsCompleted += new EventHandler<GetStatusMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetStatusMasterDetailsCompleted);
                _MastersSrvClient.GetStatusMasterDetailsAsync(null);
                vStatusMasterSC = new StatusMasterSC();
            }
            // Uses the same pattern: subscribe, start the call, then create a fresh
            // SubStatusMasterSC.
            if (windowType == WindowType.SubStatusMaster)
            {
                _MastersSrvClient.GetSubStatusMasterDetailsCompleted += new EventHandler<GetSubStatusMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetSubStatusMasterDetailsCompleted);
                _MastersSrvClient.GetSubStatusMasterDetailsAsync(null);
                vSubStatusMasterSC = new SubStatusMasterSC();
            }
            // Education and nationality follow the same three-step sequence on the shared client.
            if (windowType == WindowType.EducationMaster)
            {
                _MastersSrvClient.GetEducationMasterDetailsCompleted += new EventHandler<GetEducationMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetEducationMasterDetailsCompleted);
                _MastersSrvClient.GetEducationMasterDetailsAsync(null);
                vEducationMasterSC = new EducationMasterSC();
            }
            if (windowType == WindowType.NationalityMaster)
            {
                _MastersSrvClient.GetNationalityMasterDetailsCompleted += new EventHandler<GetNationalityMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetNationalityMasterDetailsCompleted);
                _MastersSrvClient.GetNationalityMasterDetailsAsync(null);
                vNationalityMasterSC = new NationalityMasterSC();
            }
            // The language lookup's operation and handler end in Lookup rather than MasterDetails.
            // Any new branch must use the exact operation name on the client.
            if (windowType == WindowType.LanguageLookup)
            {
                _MastersSrvClient.GetLanguageLookupCompleted += new EventHandler<GetLanguageLookupCompletedEventArgs>(_MastersSrvClient_GetLanguageLookupCompleted);
                _MastersSrvClient.GetLanguageLookupAsync(null);
                vLanguageLookupSC = new LanguageLookupSC();
            }
            // Billing frequency uses the GetBillingFrequencyMaster operation, and its result
            // reaches _MastersSrvClient_GetBillingFrequencyMasterCompleted.
            if (windowType == WindowType.BillingFrequency)
            {
                _MastersSrvClient.GetBillingFrequencyMasterCompleted += new EventHandler<GetBillingFrequencyMasterCompletedEventArgs>(_MastersSrvClient_GetBillingFrequencyMasterCompleted);
                _MastersSrvClient.GetBillingFrequencyMasterAsync(null);
                vBillingFrequencyMasterSC = new BillingFrequencyMasterSC();
            }
            // Case mode, preferred DP and case flag each load through their own Get...Master
            // operation and handler pair.
            if (windowType == WindowType.CaseMode)
            {
                _MastersSrvClient.GetCaseModeMasterCompleted += new EventHandler<GetCaseModeMasterCompletedEventArgs>(_MastersSrvClient_GetCaseModeMasterCompleted);
                _MastersSrvClient.GetCaseModeMasterAsync(null);
                vCaseModeMasterSC = new CaseModeMasterSC();
            }
            if (windowType == WindowType.PreferedDP)
            {
                _MastersSrvClient.GetPreferedDPMasterCompleted += new EventHandler<GetPreferedDPMasterCompletedEventArgs>(_MastersSrvClient_GetPreferedDPMasterCompleted);
                _MastersSrvClient.GetPreferedDPMasterAsync(null);
                vPreferedDPMasterSC = new PreferedDPMasterSC();
            }
            if (windowType == WindowType.CaseFlag)
            {
                _MastersSrvClient.GetCaseFlagMasterCompleted += new EventHandler<GetCaseFlagMasterCompletedEventArgs>(_MastersSrvClient_GetCaseFlagMasterCompleted);
                _MastersSrvClient.GetCaseFlagMasterAsync(null);
                vCaseFlagMasterSC = new CaseFlagMasterSC();
            }
            // AMC description and bonafied flag follow the same order. Changing one branch does
            // not affect the others.
            if (windowType == WindowType.AMCDescription)
            {
                _MastersSrvClient.GetAMCDescriptionMasterCompleted += new EventHandler<GetAMCDescriptionMasterCompletedEventArgs>(_MastersSrvClient_GetAMCDescriptionMasterCompleted);
                _MastersSrvClient.GetAMCDescriptionMasterAsync(null);
                vAMCDescriptionMasterSC = new AMCDescriptionMasterSC();
            }
            if (windowType == WindowType.BonafiedFlag)
            {
                _MastersSrvClient.GetBonafiedFlagMasterCompleted += new EventHandler<GetBonafiedFlagMasterCompletedEventArgs>(_MastersSrvClient_GetBonafiedFlagMasterCompleted);
                _MastersSrvClient.GetBonafiedFlagMasterAsync(null);
                vBonafiedFlagMasterSC = new BonafiedFlagMasterSC();
            }
            // The WindowType name is BOBankClosureBalance while the service operation and SC type
            // are BOClosureBalanceMaster. Match branches by the WindowType member, not by the
            // operation name.
            if (windowType == WindowType.BOBankClosureBalance)
            {
                _MastersSrvClient.GetBOClosureBalanceMasterCompleted += new EventHandler<GetBOClosureBalanceMasterCompletedEventArgs>(_MastersSrvClient_GetBOClosureBalanceMasterCompleted);
                _MastersSrvClient.GetBOClosureBalanceMasterAsync(null);
                vBOClosureBalanceMasterSC = new BOClosureBalanceMasterSC();
            }
            // WindowType.BankClosureType loads through GetBOClosureTypeMaster, so the WindowType
            // and operation names differ here.
            if (windowType == WindowType.BankClosureType)
            {
                _MastersSrvClient.GetBOClosureTypeMasterCompleted += new EventHandler<GetBOClosureTypeMasterCompletedEventArgs>(_MastersSrvClient_GetBOClosureTypeMasterCompleted);
                _MastersSrvClient.GetBOClosureTypeMasterAsync(null);
                vBOClosureTypeMasterSC = new BOClosureTypeMasterSC();
            }
            // From this branch on, the field names end in SCP while their types still end in SC.
            if (windowType == WindowType.BankClosureReason)
            {
                _MastersSrvClient.GetBOClosureReasonMasterCompleted += new EventHandler<GetBOClosureReasonMasterCompletedEventArgs>(_MastersSrvClient_GetBOClosureReasonMasterCompleted);
                _MastersSrvClient.GetBOClosureReasonMasterAsync(null);
                // The reason screen stores its object in vBOClosureReasonMasterSCP, not in a field
                // named after the SC type.
                vBOClosureReasonMasterSCP = new BOClosureReasonMasterSC();
            }
            // The change-name reason screen loads through GetChangeNameReasonMaster into
            // vChangeNameReasonMasterSCP.
            if (windowType == WindowType.ChangeNameReason)
            {
                _MastersSrvClient.GetChangeNameReasonMasterCompleted += new EventHandler<GetChangeNameReasonMasterCompletedEventArgs>(_MastersSrvClient_GetChangeNameReasonMasterCompleted);
                _MastersSrvClient.GetChangeNameReasonMasterAsync(null);
                vChangeNameReasonMasterSCP = new ChangeNameReasonMasterSC();
            }
            // WindowType.DocumentCategory loads the document type master. Its handler and field
            // are named after DocumentType, not DocumentCategory.
            if (windowType == WindowType.DocumentCategory)
            {
                _MastersSrvClient.GetDocumentTypeMasterCompleted += new EventHandler<GetDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_GetDocumentTypeMasterCompleted);
                _MastersSrvClient.GetDocumentTypeMasterAsync(null);
                vDocumentTypeMasterSCP = new DocumentTypeMasterSC();
            }
            // The pledge screens use lower-case pledge in their operation, handler, type and field
            // names. These must stay exactly as the client declares them.
            if (windowType == WindowType.pledge)
            {
                _MastersSrvClient.GetpledgetypeMasterCompleted += new EventHandler<GetpledgetypeMasterCompletedEventArgs>(_MastersSrvClient_GetpledgetypeMasterCompleted);
                _MastersSrvClient.GetpledgetypeMasterAsync(null);
                vpledgetypeMasterSCP = new pledgetypeMasterSC();
            }
            if (windowType == WindowType.Pledgesubtype)
            {
                _MastersSrvClient.GetpledgeSubtypeMasterCompleted += new EventHandler<GetpledgeSubtypeMasterCompletedEventArgs>(_MastersSrvClient_GetpledgeSubtypeMasterCompleted);
                _MastersSrvClient.GetpledgeSubtypeMasterAsync(null);
                vpledgeSubtypeMasterSCP = new pledgeSubtypeMasterSC();
            }
            // Client document types have an operation separate from the DocumentCategory branch
            // above.
            if (windowType == WindowType.ClientDocumentType)
            {
                _MastersSrvClient.GetClientDocumentTypeMasterCompleted += new EventHandler<GetClientDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_GetClientDocumentTypeMasterCompleted);
                _MastersSrvClient.GetClientDocumentTypeMasterAsync(null);
                vClientDocumentTypeMasterSCP = new ClientDocumentTypeMasterSC();
            }
            // The DIS cancel, dispatch mode and DIS status screens each send their own request
            // with a null argument.
            if (windowType == WindowType.DISCancel)
            {
                _MastersSrvClient.GetDISCancelMasterCompleted += new EventHandler<GetDISCancelMasterCompletedEventArgs>(_MastersSrvClient_GetDISCancelMasterCompleted);
                _MastersSrvClient.GetDISCancelMasterAsync(null);
                vDISCancelMasterSCP = new DISCancelMasterSC();
            }
            if (windowType == WindowType.DispatchMode)
            {
                _MastersSrvClient.GetDispatchModeMasterCompleted += new EventHandler<GetDispatchModeMasterCompletedEventArgs>(_MastersSrvClient_GetDispatchModeMasterCompleted);
                _MastersSrvClient.GetDispatchModeMasterAsync(null);
                vDispatchModeMasterSCP = new DispatchModeMasterSC();
            }
            if (windowType == WindowType.DISStatus)
            {
                _MastersSrvClient.GetDISStatusMasterCompleted += new EventHandler<GetDISStatusMasterCompletedEventArgs>(_MastersSrvClient_GetDISStatusMasterCompleted);
                _MastersSrvClient.GetDISStatusMasterAsync(null);
                vDISStatusMasterSCP = new DISStatusMasterSC();
            }
            // The freeze-related screens below each load a separate master. Some WindowType names
            // differ from their operation names.
            if (windowType == WindowType.FreezeActivationType)
            {
                _MastersSrvClient.GetFreezeActivationTypeMasterCompleted += new EventHandler<GetFreezeActivationTypeMasterCompletedEventArgs>(_MastersSrvClient_GetFreezeActivationTypeMasterCompleted);
                _MastersSrvClient.GetFreezeActivationTypeMasterAsync(null);
                vFreezeActivationTypesSCP = new FreezeActivationTypesSC();
            }
            // WindowType.FreezeFor maps to GetFreezedForMaster and vFreezedForMasterSCP.
            if (windowType == WindowType.FreezeFor)
            {
                _MastersSrvClient.GetFreezedForMasterCompleted += new EventHandler<GetFreezedForMasterCompletedEventArgs>(_MastersSrvClient_GetFreezedForMasterCompleted);
                _MastersSrvClient.GetFreezedForMasterAsync(null);
                vFreezedForMasterSCP = new FreezedForMasterSC();
            }
            // The freeze initiated-by lookup is stored in vFreezeInititatedBySCP, spelled as the
            // field and type are declared.
            if (windowType == WindowType.FreezeInitiatedBy)
            {
                _MastersSrvClient.GetFreezeInitiatedByCompleted += new EventHandler<GetFreezeInitiatedByCompletedEventArgs>(_MastersSrvClient_GetFreezeInitiatedByCompleted);
                _MastersSrvClient.GetFreezeInitiatedByAsync(null);
                vFreezeInititatedBySCP = new FreezeInititatedBySC();
            }
            // The freeze quantity type loads through GetFreezeQuantityType, which has no Master
            // suffix.
            if (windowType == WindowType.FreezeQuantityType)
            {
                _MastersSrvClient.GetFreezeQuantityTypeCompleted += new EventHandler<GetFreezeQuantityTypeCompletedEventArgs>(_MastersSrvClient_GetFreezeQuantityTypeCompleted);
                _MastersSrvClient.GetFreezeQuantityTypeAsync(null);
                vFreezeQuantityTypeSCP = new FreezeQuantityTypeSC();
            }
            // Instruction payment mode and instruction mode are separate branches with separate
            // handlers, even though their names overlap.
            if (windowType == WindowType.InstructionPaymentMode)
            {
                _MastersSrvClient.GetInstructionPaymentModeCompleted += new EventHandler<GetInstructionPaymentModeCompletedEventArgs>(_MastersSrvClient_GetInstructionPaymentModeCompleted);
                _MastersSrvClient.GetInstructionPaymentModeAsync(null);
                vInstructionPaymentModeSCP = new InstructionPaymentModeSC();
            }
            if (windowType == WindowType.InstructionMode)
            {
                _MastersSrvClient.GetInstructionModeCompleted += new EventHandler<GetInstructionModeCompletedEventArgs>(_MastersSrvClient_GetInstructionModeCompleted);
                _MastersSrvClient.GetInstructionModeAsync(null);
                vInstructionModeSCP = new InstructionModeSC();
            }
            // The freeze reason screen loads GetFreezeReasonMaster. The sub-reason branch below
            // uses a differently named operation.
            if (windowType == WindowType.FreezeReason)
            {
                _MastersSrvClient.GetFreezeReasonMasterCompleted += new EventHandler<GetFreezeReasonMasterCompletedEventArgs>(_MastersSrvClient_GetFreezeReasonMasterCompleted);
                _MastersSrvClient.GetFreezeReasonMasterAsync(null);
                vFreezeReasonMasterSCP = new FreezeReasonMasterSC();
            }
            // WindowType.FreezeSubReason loads through GetFreezeSubOptionMaster into
            // vFreezeSubOptionMasterSCP.
            if (windowType == WindowType.FreezeSubReason)
            {
                _MastersSrvClient.GetFreezeSubOptionMasterCompleted += new EventHandler<GetFreezeSubOptionMasterCompletedEventArgs>(_MastersSrvClient_GetFreezeSubOptionMasterCompleted);
                _MastersSrvClient.GetFreezeSubOptionMasterAsync(null);
                vFreezeSubOptionMasterSCP = new FreezeSubOptionMasterSC();
            }
            // The geographical and statement frequency screens keep the same subscribe-then-call
            // order as every other branch.
            if (windowType == WindowType.Geographical)
            {
                _MastersSrvClient.GetGeographicalMasterCompleted += new EventHandler<GetGeographicalMasterCompletedEventArgs>(_MastersSrvClient_GetGeographicalMasterCompleted);
                _MastersSrvClient.GetGeographicalMasterAsync(null);
                vGeographicalMasterSCP = new GeographicalMasterSC();
            }
            if (windowType == WindowType.StatementFrequency)
            {
                _MastersSrvClient.GetStatementFrequencyMasterCompleted += new EventHandler<GetStatementFrequencyMasterCompletedEventArgs>(_MastersSrvClient_GetStatementFrequencyMasterCompleted);
                _MastersSrvClient.GetStatementFrequencyMasterAsync(null);
                vStatementFrequencyMasterSCP = new StatementFrequencyMasterSC();
            }
            // The account type screen loads through GetAccountTypeMaster and stores a new
            // AccountTypeMasterSC.
            if (windowType == WindowType.AccountType)
            {
                _MastersSrvClient.GetAccountTypeMasterCompleted += new EventHandler<GetAccountTypeMasterCompletedEventArgs>(_MastersSrvClient_GetAccountTypeMasterCompleted);
                _MastersSrvClient.GetAccountTypeMasterAsync(null);
                vAccountTypeMasterSCP = new AccountTypeMasterSC();
            }
            // The instruction transfer screen loads through GetInstructionTransfer and its own
            // handler.
            if (windowType == WindowType.InstructionTransfer)
            {
                _MastersSrvClient.GetInstructionTransferCompleted += new EventHandler<GetInstructionTransferCompletedEventArgs>(_MastersSrvClient_GetInstructionTransferCompleted);
                _MastersSrvClient.GetInstructionTransferAsync(null);
                vInstructionTransferSCP = new InstructionTransferSC();
            }
            // The CDSL pledge type and sub-type screens use the Cdsl-prefixed operations, which
            // are separate from the pledge and Pledgesubtype branches above.
            if (windowType == WindowType.CDSLPledgeType)
            {
                _MastersSrvClient.GetCdslPledgeTypeCompleted += new EventHandler<GetCdslPledgeTypeCompletedEventArgs>(_MastersSrvClient_GetCdslPledgeTypeCompleted);
                _MastersSrvClient.GetCdslPledgeTypeAsync(null);
                vCdslPledgeTypeSCP = new CdslPledgeTypeSC();
            }
            if (windowType == WindowType.CDSLPledgeSubType)
            {
                _MastersSrvClient.GetCdslPledgeSubTypeCompleted += new EventHandler<GetCdslPledgeSubTypeCompletedEventArgs>(_MastersSrvClient_GetCdslPledgeSubTypeCompleted);
                _MastersSrvClient.GetCdslPledgeSubTypeAsync(null);
                vCdslPledgeSubTypeSCP = new CdslPledgeSubTypeSC();
            }
            // WindowType.InstructionConsentFlag loads through GetConsentFlag, and its result lands
            // in _MastersSrvClient_GetConsentFlagCompleted.
            if (windowType == WindowType.InstructionConsentFlag)
            {
                _MastersSrvClient.GetConsentFlagCompleted += new EventHandler<GetConsentFlagCompletedEventArgs>(_MastersSrvClient_GetConsentFlagCompleted);
                _MastersSrvClient.GetConsentFlagAsync(null);
                vConsentFlagSCP = new ConsentFlagSC();
            }
            // This is the last branch. After it, the method ends, and any request started above
            // finishes later on the client held in _MastersSrvClient.
            if (windowType == WindowType.SegmentMaster)
            {
                _MastersSrvClient.GetSegmentMasterCompleted += new EventHandler<GetSegmentMasterCompletedEventArgs>(_MastersSrvClient_GetSegmentMasterCompleted);
                _MastersSrvClient.GetSegmentMasterAsync(null);
                vSegmentMasterSCP = new SegmentMasterSC();
            }
        }
    }
}
