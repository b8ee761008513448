using DevExpress.Mvvm.POCO;

using DevExpress.Xpf.Editors;

using BelmeRa.MastersRef;

using BelmeRa.Model;

using BelmeRa.Model.Masters;

using BelmeRa.Reports;

using ReportManager;

using System;








using System.Windows;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for CategoryMaster.xaml
    /// </summary>
    public partial class CategoryMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Starts loading the one lookup list that matches windowType. It subscribes that list's
        /// completion handler, starts the asynchronous request and replaces the list's search
        /// criteria with a fresh, empty object. The list itself arrives later through the handler,
        /// not through this method.
        /// </summary>
        private void GetDatafromService(WindowType windowType)
        {
            // The client field is reassigned on every call. Every handler attached below goes onto
            // whatever instance getService returns this time. If getService hands back the same
            // client on a later call, the += attaches the handler again, and that handler then
            // runs once for each attachment when the request completes.
            c4abec00ec2984c07652dfd6f695c3c96 = ServiceFactory.GetMastersSrvClient();

            // These are separate ifs rather than else-ifs. Each one tests a different WindowType
            // member, so at most one branch runs per call, unless two members share an underlying
            // value. A window type with no branch here starts no request and leaves every criteria
            // field as it was.
            if (windowType == WindowType.CategoryMaster)
            {
                // The handler is attached before the request starts, so the completion never fires
                // with nothing listening. Every branch below follows the same order: subscribe,
                // start the call, then reset the criteria.
                c4abec00ec2984c07652dfd6f695c3c96.GetCategoryMasterDetailsCompleted += new EventHandler<GetCategoryMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetCategoryMasterDetailsCompleted);
                // The request is asynchronous and returns at once. The result, or any error, comes
                // back through the Completed event args and not from this call.
                c4abec00ec2984c07652dfd6f695c3c96.GetCategoryMasterDetailsAsync(null);
                // When this runs on the UI thread, the generated client posts its completion back
                // through the dispatcher. The handler therefore cannot run before this method
                // returns, and the new criteria object is already in place when it does. Any
                // criteria held from an earlier load of this list are discarded here.
                vCategoryMasterSC = new CategoryMasterSC();
            }
            if (windowType == WindowType.ProductMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetProductMasterDetailsCompleted += new EventHandler<GetProductMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetProductMasterDetailsCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetProductMasterDetailsAsync(null);
                vProductMasterSC = new ProductMasterSC();
            }
            if (windowType == WindowType.StatusMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetStatusMasterDetailsCompleted += new EventHandler<GetStatusMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetStatusMasterDetailsCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetStatusMasterDetailsAsync(null);
                vStatusMasterSC = new StatusMasterSC();
            }
            if (windowType == WindowType.SubStatusMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetSubStatusMasterDetailsCompleted += new EventHandler<GetSubStatusMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetSubStatusMasterDetailsCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetSubStatusMasterDetailsAsync(null);
                vSubStatusMasterSC = new SubStatusMasterSC();
            }
            if (windowType == WindowType.EducationMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetEducationMasterDetailsCompleted += new EventHandler<GetEducationMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetEducationMasterDetailsCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetEducationMasterDetailsAsync(null);
                vEducationMasterSC = new EducationMasterSC();
            }
            if (windowType == WindowType.NationalityMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetNationalityMasterDetailsCompleted += new EventHandler<GetNationalityMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetNationalityMasterDetailsCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetNationalityMasterDetailsAsync(null);
                vNationalityMasterSC = new NationalityMasterSC();
            }
            if (windowType == WindowType.LanguageLookup)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetLanguageLookupCompleted += new EventHandler<GetLanguageLookupCompletedEventArgs>(_MastersSrvClient_GetLanguageLookupCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetLanguageLookupAsync(null);
                vLanguageLookupSC = new LanguageLookupSC();
            }
            if (windowType == WindowType.BillingFrequency)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetBillingFrequencyMasterCompleted += new EventHandler<GetBillingFrequencyMasterCompletedEventArgs>(_MastersSrvClient_GetBillingFrequencyMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetBillingFrequencyMasterAsync(null);
                vBillingFrequencyMasterSC = new BillingFrequencyMasterSC();
            }
            if (windowType == WindowType.CaseMode)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetCaseModeMasterCompleted += new EventHandler<GetCaseModeMasterCompletedEventArgs>(_MastersSrvClient_GetCaseModeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetCaseModeMasterAsync(null);
                vCaseModeMasterSC = new CaseModeMasterSC();
            }
            // PreferedDP is spelled this way in both the WindowType member and the service
            // operation, so both names must stay in step.
            if (windowType == WindowType.PreferedDP)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetPreferedDPMasterCompleted += new EventHandler<GetPreferedDPMasterCompletedEventArgs>(_MastersSrvClient_GetPreferedDPMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetPreferedDPMasterAsync(null);
                vPreferedDPMasterSC = new PreferedDPMasterSC();
            }
            if (windowType == WindowType.CaseFlag)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetCaseFlagMasterCompleted += new EventHandler<GetCaseFlagMasterCompletedEventArgs>(_MastersSrvClient_GetCaseFlagMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetCaseFlagMasterAsync(null);
                vCaseFlagMasterSC = new CaseFlagMasterSC();
            }
            if (windowType == WindowType.AMCDescription)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetAMCDescriptionMasterCompleted += new EventHandler<GetAMCDescriptionMasterCompletedEventArgs>(_MastersSrvClient_GetAMCDescriptionMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetAMCDescriptionMasterAsync(null);
                vAMCDescriptionMasterSC = new AMCDescriptionMasterSC();
            }
            if (windowType == WindowType.BonafiedFlag)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetBonafiedFlagMasterCompleted += new EventHandler<GetBonafiedFlagMasterCompletedEventArgs>(_MastersSrvClient_GetBonafiedFlagMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetBonafiedFlagMasterAsync(null);
                vBonafiedFlagMasterSC = new BonafiedFlagMasterSC();
            }
            if (windowType == WindowType.BOBankClosureBalance)
            {
                // The BOBankClosureBalance window is served by the BOClosureBalance operation and
                // its criteria type.
                c4abec00ec2984c07652dfd6f695c3c96.GetBOClosureBalanceMasterCompleted += new EventHandler<GetBOClosureBalanceMasterCompletedEventArgs>(_MastersSrvClient_GetBOClosureBalanceMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetBOClosureBalanceMasterAsync(null);
                vBOClosureBalanceMasterSC = new BOClosureBalanceMasterSC();
            }
            if (windowType == WindowType.BankClosureType)
            {
                // The BankClosureType window is served by the BOClosureType operation and its
                // criteria type.
                c4abec00ec2984c07652dfd6f695c3c96.GetBOClosureTypeMasterCompleted += new EventHandler<GetBOClosureTypeMasterCompletedEventArgs>(_MastersSrvClient_GetBOClosureTypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetBOClosureTypeMasterAsync(null);
                vBOClosureTypeMasterSC = new BOClosureTypeMasterSC();
            }
            if (windowType == WindowType.BankClosureReason)
            {
                // The BankClosureReason window is served by the BOClosureReason operation.
                c4abec00ec2984c07652dfd6f695c3c96.GetBOClosureReasonMasterCompleted += new EventHandler<GetBOClosureReasonMasterCompletedEventArgs>(_MastersSrvClient_GetBOClosureReasonMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetBOClosureReasonMasterAsync(null);
                // From here on, the criteria fields end in SCP, while the object assigned is still
                // the matching SC type.
                vBOClosureReasonMasterSCP = new BOClosureReasonMasterSC();
            }
            if (windowType == WindowType.ChangeNameReason)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetChangeNameReasonMasterCompleted += new EventHandler<GetChangeNameReasonMasterCompletedEventArgs>(_MastersSrvClient_GetChangeNameReasonMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetChangeNameReasonMasterAsync(null);
                vChangeNameReasonMasterSCP = new ChangeNameReasonMasterSC();
            }
            if (windowType == WindowType.DocumentCategory)
            {
                // The DocumentCategory window loads the document type list, using the
                // DocumentTypeMaster operation, handler and criteria type.
                c4abec00ec2984c07652dfd6f695c3c96.GetDocumentTypeMasterCompleted += new EventHandler<GetDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_GetDocumentTypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetDocumentTypeMasterAsync(null);
                vDocumentTypeMasterSCP = new DocumentTypeMasterSC();
            }
            // This pledge branch and Pledgesubtype use the pledgetype operations. The
            // CDSLPledgeType and CDSLPledgeSubType branches further down call separate
            // CdslPledgeType operations, so the two pairs load different lists.
            if (windowType == WindowType.pledge)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetpledgetypeMasterCompleted += new EventHandler<GetpledgetypeMasterCompletedEventArgs>(_MastersSrvClient_GetpledgetypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetpledgetypeMasterAsync(null);
                vpledgetypeMasterSCP = new pledgetypeMasterSC();
            }
            if (windowType == WindowType.Pledgesubtype)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetpledgeSubtypeMasterCompleted += new EventHandler<GetpledgeSubtypeMasterCompletedEventArgs>(_MastersSrvClient_GetpledgeSubtypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetpledgeSubtypeMasterAsync(null);
                vpledgeSubtypeMasterSCP = new pledgeSubtypeMasterSC();
            }
            if (windowType == WindowType.ClientDocumentType)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetClientDocumentTypeMasterCompleted += new EventHandler<GetClientDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_GetClientDocumentTypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetClientDocumentTypeMasterAsync(null);
                vClientDocumentTypeMasterSCP = new ClientDocumentTypeMasterSC();
            }
            if (windowType == WindowType.DISCancel)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetDISCancelMasterCompleted += new EventHandler<GetDISCancelMasterCompletedEventArgs>(_MastersSrvClient_GetDISCancelMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetDISCancelMasterAsync(null);
                vDISCancelMasterSCP = new DISCancelMasterSC();
            }
            if (windowType == WindowType.DispatchMode)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetDispatchModeMasterCompleted += new EventHandler<GetDispatchModeMasterCompletedEventArgs>(_MastersSrvClient_GetDispatchModeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetDispatchModeMasterAsync(null);
                vDispatchModeMasterSCP = new DispatchModeMasterSC();
            }
            if (windowType == WindowType.DISStatus)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetDISStatusMasterCompleted += new EventHandler<GetDISStatusMasterCompletedEventArgs>(_MastersSrvClient_GetDISStatusMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetDISStatusMasterAsync(null);
                vDISStatusMasterSCP = new DISStatusMasterSC();
            }
            if (windowType == WindowType.FreezeActivationType)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetFreezeActivationTypeMasterCompleted += new EventHandler<GetFreezeActivationTypeMasterCompletedEventArgs>(_MastersSrvClient_GetFreezeActivationTypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetFreezeActivationTypeMasterAsync(null);
                vFreezeActivationTypesSCP = new FreezeActivationTypesSC();
            }
            if (windowType == WindowType.FreezeFor)
            {
                // The FreezeFor window is served by the FreezedFor operation and its criteria
                // type.
                c4abec00ec2984c07652dfd6f695c3c96.GetFreezedForMasterCompleted += new EventHandler<GetFreezedForMasterCompletedEventArgs>(_MastersSrvClient_GetFreezedForMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetFreezedForMasterAsync(null);
                vFreezedForMasterSCP = new FreezedForMasterSC();
            }
            if (windowType == WindowType.FreezeInitiatedBy)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetFreezeInitiatedByCompleted += new EventHandler<GetFreezeInitiatedByCompletedEventArgs>(_MastersSrvClient_GetFreezeInitiatedByCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetFreezeInitiatedByAsync(null);
                // The field and type are spelled FreezeInititatedBy, while the operation and
                // window type are spelled FreezeInitiatedBy. Searches for one spelling will miss
                // the other.
                vFreezeInititatedBySCP = new FreezeInititatedBySC();
            }
            if (windowType == WindowType.FreezeQuantityType)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetFreezeQuantityTypeCompleted += new EventHandler<GetFreezeQuantityTypeCompletedEventArgs>(_MastersSrvClient_GetFreezeQuantityTypeCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetFreezeQuantityTypeAsync(null);
                vFreezeQuantityTypeSCP = new FreezeQuantityTypeSC();
            }
            if (windowType == WindowType.InstructionPaymentMode)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetInstructionPaymentModeCompleted += new EventHandler<GetInstructionPaymentModeCompletedEventArgs>(_MastersSrvClient_GetInstructionPaymentModeCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetInstructionPaymentModeAsync(null);
                vInstructionPaymentModeSCP = new InstructionPaymentModeSC();
            }
            if (windowType == WindowType.InstructionMode)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetInstructionModeCompleted += new EventHandler<GetInstructionModeCompletedEventArgs>(_MastersSrvClient_GetInstructionModeCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetInstructionModeAsync(null);
                vInstructionModeSCP = new InstructionModeSC();
            }
            if (windowType == WindowType.FreezeReason)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetFreezeReasonMasterCompleted += new EventHandler<GetFreezeReasonMasterCompletedEventArgs>(_MastersSrvClient_GetFreezeReasonMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetFreezeReasonMasterAsync(null);
                vFreezeReasonMasterSCP = new FreezeReasonMasterSC();
            }
            if (windowType == WindowType.FreezeSubReason)
            {
                // The FreezeSubReason window is served by the FreezeSubOption operation and its
                // criteria type.
                c4abec00ec2984c07652dfd6f695c3c96.GetFreezeSubOptionMasterCompleted += new EventHandler<GetFreezeSubOptionMasterCompletedEventArgs>(_MastersSrvClient_GetFreezeSubOptionMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetFreezeSubOptionMasterAsync(null);
                vFreezeSubOptionMasterSCP = new FreezeSubOptionMasterSC();
            }
            if (windowType == WindowType.Geographical)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetGeographicalMasterCompleted += new EventHandler<GetGeographicalMasterCompletedEventArgs>(_MastersSrvClient_GetGeographicalMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetGeographicalMasterAsync(null);
                vGeographicalMasterSCP = new GeographicalMasterSC();
            }
            if (windowType == WindowType.StatementFrequency)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetStatementFrequencyMasterCompleted += new EventHandler<GetStatementFrequencyMasterCompletedEventArgs>(_MastersSrvClient_GetStatementFrequencyMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetStatementFrequencyMasterAsync(null);
                vStatementFrequencyMasterSCP = new StatementFrequencyMasterSC();
            }
            if (windowType == WindowType.AccountType)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetAccountTypeMasterCompleted += new EventHandler<GetAccountTypeMasterCompletedEventArgs>(_MastersSrvClient_GetAccountTypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetAccountTypeMasterAsync(null);
                vAccountTypeMasterSCP = new AccountTypeMasterSC();
            }
            if (windowType == WindowType.InstructionTransfer)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetInstructionTransferCompleted += new EventHandler<GetInstructionTransferCompletedEventArgs>(_MastersSrvClient_GetInstructionTransferCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetInstructionTransferAsync(null);
                vInstructionTransferSCP = new InstructionTransferSC();
            }
            if (windowType == WindowType.CDSLPledgeType)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetCdslPledgeTypeCompleted += new EventHandler<GetCdslPledgeTypeCompletedEventArgs>(_MastersSrvClient_GetCdslPledgeTypeCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetCdslPledgeTypeAsync(null);
                vCdslPledgeTypeSCP = new CdslPledgeTypeSC();
            }
            if (windowType == WindowType.CDSLPledgeSubType)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetCdslPledgeSubTypeCompleted += new EventHandler<GetCdslPledgeSubTypeCompletedEventArgs>(_MastersSrvClient_GetCdslPledgeSubTypeCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetCdslPledgeSubTypeAsync(null);
                vCdslPledgeSubTypeSCP = new CdslPledgeSubTypeSC();
            }
            if (windowType == WindowType.InstructionConsentFlag)
            {
                // The InstructionConsentFlag window is served by the ConsentFlag operation and its
                // criteria type.
                c4abec00ec2984c07652dfd6f695c3c96.GetConsentFlagCompleted += new EventHandler<GetConsentFlagCompletedEventArgs>(_MastersSrvClient_GetConsentFlagCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetConsentFlagAsync(null);
                vConsentFlagSCP = new ConsentFlagSC();
            }
            if (windowType == WindowType.SegmentMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.GetSegmentMasterCompleted += new EventHandler<GetSegmentMasterCompletedEventArgs>(_MastersSrvClient_GetSegmentMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.GetSegmentMasterAsync(null);
                vSegmentMasterSCP = new SegmentMasterSC();
            }
        }
    }
}
