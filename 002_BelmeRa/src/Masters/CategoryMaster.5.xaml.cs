using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System;
using System.ServiceModel;
using System.Windows;
using BelmeRa.MastersRef;
using AppControls;
using BelmeRa.Model.Broker;
using System.Windows.Controls;

namespace BelmeRa.Masters
{
    public partial class CategoryMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Starts the asynchronous save for whichever reference list this window is showing. No
        /// field is checked here; form checks live in _ValidateControl. Adding a list needs three
        /// matching pieces in a new branch: the window type, the Completed handler and the payload.
        /// </summary>
        bool _SaveDocument()
        {
            // This method sets IsLoading but never clears it. It is still set when the method
            // returns, because the reply only arrives later through the Completed event.
            IsLoading = true;
            // Save is switched off and New switched on before the request goes out, so the same
            // entry cannot be submitted again while this call is pending. These lines run before
            // any branch is chosen, so they take effect even when no branch matches or the product
            // branch throws.
            c0b3790dbc70f59f5abe6f7bbc194f46e.SetEnable(ButtonType.Save, false);
            c0b3790dbc70f59f5abe6f7bbc194f46e.SetEnable(ButtonType.Add, true);

            // Exactly one branch runs, chosen by CurrWindowType. Each branch sends the payload
            // object kept for that list. The payload must already hold the form's values, because
            // apart from the product category nothing is copied from the controls here.
            if (CurrWindowType == WindowType.CategoryMaster)
            {
                // Each branch attaches its Completed handler before making the Async call, so the
                // reply to this request has a listener when it arrives. Every branch below repeats
                // the same attach-then-call pair.
                c4abec00ec2984c07652dfd6f695c3c96.SaveCategoryMasterDetailsCompleted += new EventHandler<SaveCategoryMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveCategoryMasterDetailsCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveCategoryMasterDetailsAsync(vCategoryMasterSC);
            }
            else if (CurrWindowType == WindowType.ProductMaster)
            {
                // Only the product list reads a control at save time. The customer category is
                // taken from the combo's display text, not its value member. If nothing is
                // selected, or the item is not a ComboBoxData, the `as` cast gives null. Reading
                // DisplayMember then throws NullReferenceException before any request goes out,
                // and by then the Save and New buttons have already been switched above.
                vProductMasterSC.CCUSTOMERCATEGORY = (c8344a38794bba3dcd4f3f280b45cc87c.SelectedItem as ComboBoxData).DisplayMember;
                c4abec00ec2984c07652dfd6f695c3c96.SaveProductMasterDetailsCompleted += new EventHandler<SaveProductMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveProductMasterDetailsCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveProductMasterDetailsAsync(vProductMasterSC);
            }
            else if (CurrWindowType == WindowType.StatusMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveStatusMasterDetailsCompleted += new EventHandler<SaveStatusMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveStatusMasterDetailsCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveStatusMasterDetailsAsync(vStatusMasterSC);
            }
            else if (CurrWindowType == WindowType.SubStatusMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveSubStatusMasterDetailsCompleted += new EventHandler<SaveSubStatusMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveSubStatusMasterDetailsCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveSubStatusMasterDetailsAsync(vSubStatusMasterSC);
            }
            else if (CurrWindowType == WindowType.EducationMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveEducationMasterDetailsCompleted += new EventHandler<SaveEducationMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveEducationMasterDetailsCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveEducationMasterDetailsAsync(vEducationMasterSC);
            }
            else if (CurrWindowType == WindowType.NationalityMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveNationalityMasterDetailsCompleted += new EventHandler<SaveNationalityMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveNationalityMasterDetailsCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveNationalityMasterDetailsAsync(vNationalityMasterSC);
            }
            else if (CurrWindowType == WindowType.Language)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveLanguageLookupCompleted += new EventHandler<SaveLanguageLookupCompletedEventArgs>(_MastersSrvClient_SaveLanguageLookupCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveLanguageLookupAsync(vLanguageLookupSC);
            }
            else if (CurrWindowType == WindowType.BillingFrequencyMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveBillingFrequencyMasterCompleted += new EventHandler<SaveBillingFrequencyMasterCompletedEventArgs>(_MastersSrvClient_SaveBillingFrequencyMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveBillingFrequencyMasterAsync(vBillingFrequencyMasterSC);
            }
            else if (CurrWindowType == WindowType.CaseModeMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveCaseModeMasterCompleted += new EventHandler<SaveCaseModeMasterCompletedEventArgs>(_MastersSrvClient_SaveCaseModeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveCaseModeMasterAsync(vCaseModeMasterSC);
            }
            else if (CurrWindowType == WindowType.PreferedDPMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SavePreferedDPMasterCompleted += new EventHandler<SavePreferedDPMasterCompletedEventArgs>(_MastersSrvClient_SavePreferedDPMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SavePreferedDPMasterAsync(vPreferedDPMasterSC);
            }
            else if (CurrWindowType == WindowType.CaseFlagMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveCaseFlagMasterCompleted += new EventHandler<SaveCaseFlagMasterCompletedEventArgs>(_MastersSrvClient_SaveCaseFlagMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveCaseFlagMasterAsync(vCaseFlagMasterSC);
            }
            else if (CurrWindowType == WindowType.AMCDescriptionMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveAMCDescriptionMasterCompleted += new EventHandler<SaveAMCDescriptionMasterCompletedEventArgs>(_MastersSrvClient_SaveAMCDescriptionMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveAMCDescriptionMasterAsync(vAMCDescriptionMasterSC);
            }
            else if (CurrWindowType == WindowType.BonafiedFlagMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveBonafiedFlagMasterCompleted += new EventHandler<SaveBonafiedFlagMasterCompletedEventArgs>(_MastersSrvClient_SaveBonafiedFlagMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveBonafiedFlagMasterAsync(vBonafiedFlagMasterSC);
            }
            else if (CurrWindowType == WindowType.BOClosureBalanceMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveBOClosureBalanceMasterCompleted += new EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs>(_MastersSrvClient_SaveBOClosureBalanceMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveBOClosureBalanceMasterAsync(vBOClosureBalanceMasterSC);
            }
            else if (CurrWindowType == WindowType.BOClosureTypeMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveBOClosureTypeMasterCompleted += new EventHandler<SaveBOClosureTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveBOClosureTypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveBOClosureTypeMasterAsync(vBOClosureTypeMasterSC);
            }
            else if (CurrWindowType == WindowType.BOClosureReasonMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveBOClosureReasonMasterCompleted += new EventHandler<SaveBOClosureReasonMasterCompletedEventArgs>(_MastersSrvClient_SaveBOClosureReasonMasterCompleted);
                // From this branch on, the payload fields end in SCP instead of SC. Each branch
                // must pass the field that belongs to its own list, so check the payload name as
                // well as the event when editing a branch.
                c4abec00ec2984c07652dfd6f695c3c96.SaveBOClosureReasonMasterAsync(vBOClosureReasonMasterSCP);
            }
            else if (CurrWindowType == WindowType.ChangeNameReasonMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveChangeNameReasonMasterCompleted += new EventHandler<SaveChangeNameReasonMasterCompletedEventArgs>(_MastersSrvClient_SaveChangeNameReasonMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveChangeNameReasonMasterAsync(vChangeNameReasonMasterSCP);
            }
            else if (CurrWindowType == WindowType.DocumentTypeMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveDocumentTypeMasterCompleted += new EventHandler<SaveDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveDocumentTypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveDocumentTypeMasterAsync(vDocumentTypeMasterSCP);
            }
            else if (CurrWindowType == WindowType.pledgetypeMaster)
            {
                // The pledge lists come in close pairs: pledgetype and pledgesubtype here, and
                // CdslPledgeType and CdslPledgeSubType further down. Each pair has its own event,
                // handler and payload. Copying a branch without changing all three would send one
                // list's entry through another list's call.
                c4abec00ec2984c07652dfd6f695c3c96.SavepledgetypeMasterCompleted += new EventHandler<SavepledgetypeMasterCompletedEventArgs>(_MastersSrvClient_SavepledgetypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SavepledgetypeMasterAsync(vpledgetypeMasterSCP);
            }
            else if (CurrWindowType == WindowType.pledgesubtypeMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SavepledgeSubtypeMasterCompleted += new EventHandler<SavepledgeSubtypeMasterCompletedEventArgs>(_MastersSrvClient_SavepledgeSubtypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SavepledgeSubtypeMasterAsync(vpledgeSubtypeMasterSCP);
            }
            else if (CurrWindowType == WindowType.ClientDocumentTypeMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveClientDocumentTypeMasterCompleted += new EventHandler<SaveClientDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveClientDocumentTypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveClientDocumentTypeMasterAsync(vClientDocumentTypeMasterSCP);
            }
            else if (CurrWindowType == WindowType.DISCancelMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveDISCancelMasterCompleted += new EventHandler<SaveDISCancelMasterCompletedEventArgs>(_MastersSrvClient_SaveDISCancelMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveDISCancelMasterAsync(vDISCancelMasterSCP);
            }
            else if (CurrWindowType == WindowType.DispatchModeMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveDispatchModeMasterCompleted += new EventHandler<SaveDispatchModeMasterCompletedEventArgs>(_MastersSrvClient_SaveDispatchModeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveDispatchModeMasterAsync(vDispatchModeMasterSCP);
            }
            else if (CurrWindowType == WindowType.DISStatusMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveDISStatusMasterCompleted += new EventHandler<SaveDISStatusMasterCompletedEventArgs>(_MastersSrvClient_SaveDISStatusMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveDISStatusMasterAsync(vDISStatusMasterSCP);
            }
            else if (CurrWindowType == WindowType.FreezeActivationTypeMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveFreezeActivationTypeMasterCompleted += new EventHandler<SaveFreezeActivationTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveFreezeActivationTypeMasterCompleted);
                // The payload field here is spelled vFreezeActivationTypesSCP, not after the
                // window type. Use it as written.
                c4abec00ec2984c07652dfd6f695c3c96.SaveFreezeActivationTypeMasterAsync(vFreezeActivationTypesSCP);
            }
            else if (CurrWindowType == WindowType.FreezedForMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveFreezedForMasterCompleted += new EventHandler<SaveFreezedForMasterCompletedEventArgs>(_MastersSrvClient_SaveFreezedForMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveFreezedForMasterAsync(vFreezedForMasterSCP);
            }
            else if (CurrWindowType == WindowType.FreezeInitiatedBy)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveFreezeInitiatedByCompleted += new EventHandler<SaveFreezeInitiatedByCompletedEventArgs>(_MastersSrvClient_SaveFreezeInitiatedByCompleted);
                // The payload field here is spelled vFreezeInititatedBySCP. Use it exactly as
                // written, since it does not match the window type FreezeInitiatedBy.
                c4abec00ec2984c07652dfd6f695c3c96.SaveFreezeInitiatedByAsync(vFreezeInititatedBySCP);
            }
            else if (CurrWindowType == WindowType.FreezeQuantityType)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveFreezeQuantityTypeCompleted += new EventHandler<SaveFreezeQuantityTypeCompletedEventArgs>(_MastersSrvClient_SaveFreezeQuantityTypeCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveFreezeQuantityTypeAsync(vFreezeQuantityTypeSCP);
            }
            else if (CurrWindowType == WindowType.InstructionPaymentMode)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveInstructionPaymentModeCompleted += new EventHandler<SaveInstructionPaymentModeCompletedEventArgs>(_MastersSrvClient_SaveInstructionPaymentModeCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveInstructionPaymentModeAsync(vInstructionPaymentModeSCP);
            }
            else if (CurrWindowType == WindowType.InstructionMode)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveInstructionModeCompleted += new EventHandler<SaveInstructionModeCompletedEventArgs>(_MastersSrvClient_SaveInstructionModeCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveInstructionModeAsync(vInstructionModeSCP);
            }
            else if (CurrWindowType == WindowType.FreezeReasonMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveFreezeReasonMasterCompleted += new EventHandler<SaveFreezeReasonMasterCompletedEventArgs>(_MastersSrvClient_SaveFreezeReasonMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveFreezeReasonMasterAsync(vFreezeReasonMasterSCP);
            }
            else if (CurrWindowType == WindowType.FreezeSubOptionsMaster)
            {
                // Window type names and service method names do not always match one-to-one. Here
                // FreezeSubOptionsMaster saves through SaveFreezeSubOptionMaster, and Language
                // saves through SaveLanguageLookup. When tracing a list, search by its window
                // type, not by the method name.
                c4abec00ec2984c07652dfd6f695c3c96.SaveFreezeSubOptionMasterCompleted += new EventHandler<SaveFreezeSubOptionMasterCompletedEventArgs>(_MastersSrvClient_SaveFreezeSubOptionMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveFreezeSubOptionMasterAsync(vFreezeSubOptionMasterSCP);
            }
            else if (CurrWindowType == WindowType.GeographicalMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveGeographicalMasterCompleted += new EventHandler<SaveGeographicalMasterCompletedEventArgs>(_MastersSrvClient_SaveGeographicalMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveGeographicalMasterAsync(vGeographicalMasterSCP);
            }
            else if (CurrWindowType == WindowType.StatementFrequencyMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveStatementFrequencyMasterCompleted += new EventHandler<SaveStatementFrequencyMasterCompletedEventArgs>(_MastersSrvClient_SaveStatementFrequencyMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveStatementFrequencyMasterAsync(vStatementFrequencyMasterSCP);
            }
            else if (CurrWindowType == WindowType.AccountTypeMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveAccountTypeMasterCompleted += new EventHandler<SaveAccountTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveAccountTypeMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveAccountTypeMasterAsync(vAccountTypeMasterSCP);
            }
            else if (CurrWindowType == WindowType.InstructionTransferMaster)
            {
                // InstructionTransferMaster saves through SaveInstructionTransfer, which has no
                // Master suffix. The handler name follows the service call, not the window type.
                c4abec00ec2984c07652dfd6f695c3c96.SaveInstructionTransferCompleted += new EventHandler<SaveInstructionTransferCompletedEventArgs>(_MastersSrvClient_SaveInstructionTransferCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveInstructionTransferAsync(vInstructionTransferSCP);
            }
            else if (CurrWindowType == WindowType.CdslPledgeTypeMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveCdslPledgeTypeCompleted += new EventHandler<SaveCdslPledgeTypeCompletedEventArgs>(_MastersSrvClient_SaveCdslPledgeTypeCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveCdslPledgeTypeAsync(vCdslPledgeTypeSCP);
            }
            else if (CurrWindowType == WindowType.CdslPledgeSubTypeMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveCdslPledgeSubTypeCompleted += new EventHandler<SaveCdslPledgeSubTypeCompletedEventArgs>(_MastersSrvClient_SaveCdslPledgeSubTypeCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveCdslPledgeSubTypeAsync(vCdslPledgeSubTypeSCP);
            }
            else if (CurrWindowType == WindowType.ConsentFlagMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveConsentFlagCompleted += new EventHandler<SaveConsentFlagCompletedEventArgs>(_MastersSrvClient_SaveConsentFlagCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveConsentFlagAsync(vConsentFlagSCP);
            }
            else if (CurrWindowType == WindowType.SegmentMaster)
            {
                c4abec00ec2984c07652dfd6f695c3c96.SaveSegmentMasterCompleted += new EventHandler<SaveSegmentMasterCompletedEventArgs>(_MastersSrvClient_SaveSegmentMasterCompleted);
                c4abec00ec2984c07652dfd6f695c3c96.SaveSegmentMasterAsync(vSegmentMasterSCP);
            }

            // This returns true as soon as a request has been started, not when the service has
            // stored the entry. Success or failure is only known in the matching Completed
            // handler. A window type that matches no branch sends nothing and still returns true.
            return true;
        }

        /// <summary>
        /// All validation is handed to MyValidationHelper for the form container. This method adds
        /// no rule of its own and sends nothing to the service.
        /// </summary>
        bool _ValidateControl()
        {
            return MyValidationHelper.IsValid(c4af14e733887aed47e0a66bcbfb15fc0);
        }
    }
}
