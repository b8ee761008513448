/*
 * Sends the record edited on this shared master-data screen to the masters service, using the
 * current window type to pick the matching asynchronous save call. _SaveDocument sets the loading
 * flag and the toolbar state first. It then attaches one Completed handler to _MastersSrvClient
 * and starts the paired Async call, passing that screen's model field. It returns before the
 * server answers, so the outcome reaches the screen only through the attached handler.
 * _ValidateControl is a separate check that runs the validation helper over layoutControl.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System;
using System.ServiceModel;
using System.Windows;
using BelmeRa.MastersRef;
using AppControls;
using System.Windows.Controls;

namespace BelmeRa.Masters
{
    public partial class CategoryMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Returns true as soon as a request has been dispatched, so true means "sent", not
        /// "saved"; the server's verdict arrives later on the Completed event. The branches form an
        /// else-if chain on CurrWindowType, so at most one service call starts per invocation. If
        /// the window type matches no branch, nothing is sent, but the flag and button changes
        /// below have still been applied and true is still returned.
        /// </summary>
        bool _SaveDocument()
        {
            // The loading flag goes up before the request leaves and this method never clears it.
            // The screen therefore stays in its loading state until something runs after the save
            // completes.
            IsLoading = true;
            // Save is disabled at once, before any reply, so the same record cannot be sent again
            // while this request is outstanding. Add is enabled in the same step, so the toolbar
            // already shows its after-save state even though the result is not known yet.
            operations.SetEnable(ButtonType.Save, false);
            operations.SetEnable(ButtonType.Add, true);

            // Every branch follows the same two-step order: subscribe to the operation's Completed
            // event, then call the matching Async method. The handler is in place before the proxy
            // can raise the event. Swapping the two lines could let a fast reply arrive with
            // nobody listening.
            if (CurrWindowType == WindowType.CategoryMaster)
            {
                _MastersSrvClient.SaveCategoryMasterDetailsCompleted += new EventHandler<SaveCategoryMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveCategoryMasterDetailsCompleted);
                // The Category screen sends vCategoryMasterSC just as it is held in that field.
                // Any edits bound to it must be in the object before this call runs.
                _MastersSrvClient.SaveCategoryMasterDetailsAsync(vCategoryMasterSC);
            }
            else if (CurrWindowType == WindowType.ProductMaster)
            {
                // Only the Product branch prepares its model here: it copies the DisplayMember of
                // the combo's selected item into CCUSTOMERCATEGORY. If nothing is selected, or the
                // item is not a ComboBoxData, the "as" cast yields null and reading DisplayMember
                // throws. That happens before any service call, though IsLoading and the button
                // states have already changed.
                vProductMasterSC.CCUSTOMERCATEGORY = (cboCategorycode.SelectedItem as ComboBoxData).DisplayMember;
                _MastersSrvClient.SaveProductMasterDetailsCompleted += new EventHandler<SaveProductMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveProductMasterDetailsCompleted);
                _MastersSrvClient.SaveProductMasterDetailsAsync(vProductMasterSC);
            }
            else if (CurrWindowType == WindowType.StatusMaster)
            {
                // Status and SubStatus use separate service operations and separate model fields.
                // Each screen type keeps its own state, even though one control hosts them all.
                _MastersSrvClient.SaveStatusMasterDetailsCompleted += new EventHandler<SaveStatusMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveStatusMasterDetailsCompleted);
                _MastersSrvClient.SaveStatusMasterDetailsAsync(vStatusMasterSC);
            }
            else if (CurrWindowType == WindowType.SubStatusMaster)
            {
                _MastersSrvClient.SaveSubStatusMasterDetailsCompleted += new EventHandler<SaveSubStatusMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveSubStatusMasterDetailsCompleted);
                _MastersSrvClient.SaveSubStatusMasterDetailsAsync(vSubStatusMasterSC);
            }
            else if (CurrWindowType == WindowType.EducationMaster)
            {
                _MastersSrvClient.SaveEducationMasterDetailsCompleted += new EventHandler<SaveEducationMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveEducationMasterDetailsCompleted);
                _MastersSrvClient.SaveEducationMasterDetailsAsync(vEducationMasterSC);
            }
            else if (CurrWindowType == WindowType.NationalityMaster)
            {
                _MastersSrvClient.SaveNationalityMasterDetailsCompleted += new EventHandler<SaveNationalityMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveNationalityMasterDetailsCompleted);
                _MastersSrvClient.SaveNationalityMasterDetailsAsync(vNationalityMasterSC);
            }
            else if (CurrWindowType == WindowType.Language)
            {
                // The Language screen calls a "Lookup" operation rather than a "Master" one. The
                // pattern is unchanged: its own Completed event, its own Async call, its own model
                // field.
                _MastersSrvClient.SaveLanguageLookupCompleted += new EventHandler<SaveLanguageLookupCompletedEventArgs>(_MastersSrvClient_SaveLanguageLookupCompleted);
                _MastersSrvClient.SaveLanguageLookupAsync(vLanguageLookupSC);
            }
            else if (CurrWindowType == WindowType.BillingFrequencyMaster)
            {
                // From here on the service operation names drop the "Details" suffix used above.
                // Each branch must still name its event, event-args type, handler and Async method
                // exactly as the proxy defines them, or the code will not compile.
                _MastersSrvClient.SaveBillingFrequencyMasterCompleted += new EventHandler<SaveBillingFrequencyMasterCompletedEventArgs>(_MastersSrvClient_SaveBillingFrequencyMasterCompleted);
                _MastersSrvClient.SaveBillingFrequencyMasterAsync(vBillingFrequencyMasterSC);
            }
            else if (CurrWindowType == WindowType.CaseModeMaster)
            {
                _MastersSrvClient.SaveCaseModeMasterCompleted += new EventHandler<SaveCaseModeMasterCompletedEventArgs>(_MastersSrvClient_SaveCaseModeMasterCompleted);
                _MastersSrvClient.SaveCaseModeMasterAsync(vCaseModeMasterSC);
            }
            else if (CurrWindowType == WindowType.PreferedDPMaster)
            {
                _MastersSrvClient.SavePreferedDPMasterCompleted += new EventHandler<SavePreferedDPMasterCompletedEventArgs>(_MastersSrvClient_SavePreferedDPMasterCompleted);
                _MastersSrvClient.SavePreferedDPMasterAsync(vPreferedDPMasterSC);
            }
            else if (CurrWindowType == WindowType.CaseFlagMaster)
            {
                _MastersSrvClient.SaveCaseFlagMasterCompleted += new EventHandler<SaveCaseFlagMasterCompletedEventArgs>(_MastersSrvClient_SaveCaseFlagMasterCompleted);
                _MastersSrvClient.SaveCaseFlagMasterAsync(vCaseFlagMasterSC);
            }
            else if (CurrWindowType == WindowType.AMCDescriptionMaster)
            {
                _MastersSrvClient.SaveAMCDescriptionMasterCompleted += new EventHandler<SaveAMCDescriptionMasterCompletedEventArgs>(_MastersSrvClient_SaveAMCDescriptionMasterCompleted);
                _MastersSrvClient.SaveAMCDescriptionMasterAsync(vAMCDescriptionMasterSC);
            }
            else if (CurrWindowType == WindowType.BonafiedFlagMaster)
            {
                _MastersSrvClient.SaveBonafiedFlagMasterCompleted += new EventHandler<SaveBonafiedFlagMasterCompletedEventArgs>(_MastersSrvClient_SaveBonafiedFlagMasterCompleted);
                _MastersSrvClient.SaveBonafiedFlagMasterAsync(vBonafiedFlagMasterSC);
            }
            else if (CurrWindowType == WindowType.BOClosureBalanceMaster)
            {
                _MastersSrvClient.SaveBOClosureBalanceMasterCompleted += new EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs>(_MastersSrvClient_SaveBOClosureBalanceMasterCompleted);
                _MastersSrvClient.SaveBOClosureBalanceMasterAsync(vBOClosureBalanceMasterSC);
            }
            else if (CurrWindowType == WindowType.BOClosureTypeMaster)
            {
                _MastersSrvClient.SaveBOClosureTypeMasterCompleted += new EventHandler<SaveBOClosureTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveBOClosureTypeMasterCompleted);
                _MastersSrvClient.SaveBOClosureTypeMasterAsync(vBOClosureTypeMasterSC);
            }
            else if (CurrWindowType == WindowType.BOClosureReasonMaster)
            {
                _MastersSrvClient.SaveBOClosureReasonMasterCompleted += new EventHandler<SaveBOClosureReasonMasterCompletedEventArgs>(_MastersSrvClient_SaveBOClosureReasonMasterCompleted);
                // From this branch onward the model fields end in "SCP" instead of "SC". The field
                // has to be the one the matching screen fills, because the service receives
                // whatever object it holds.
                _MastersSrvClient.SaveBOClosureReasonMasterAsync(vBOClosureReasonMasterSCP);
            }
            else if (CurrWindowType == WindowType.ChangeNameReasonMaster)
            {
                _MastersSrvClient.SaveChangeNameReasonMasterCompleted += new EventHandler<SaveChangeNameReasonMasterCompletedEventArgs>(_MastersSrvClient_SaveChangeNameReasonMasterCompleted);
                _MastersSrvClient.SaveChangeNameReasonMasterAsync(vChangeNameReasonMasterSCP);
            }
            else if (CurrWindowType == WindowType.DocumentTypeMaster)
            {
                _MastersSrvClient.SaveDocumentTypeMasterCompleted += new EventHandler<SaveDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveDocumentTypeMasterCompleted);
                _MastersSrvClient.SaveDocumentTypeMasterAsync(vDocumentTypeMasterSCP);
            }
            else if (CurrWindowType == WindowType.pledgetypeMaster)
            {
                // The pledge type and pledge subtype branches differ only in capitalisation of
                // "Subtype"/"SubType" across the proxy members. The names must be used exactly as
                // they stand.
                _MastersSrvClient.SavepledgetypeMasterCompleted += new EventHandler<SavepledgetypeMasterCompletedEventArgs>(_MastersSrvClient_SavepledgetypeMasterCompleted);
                _MastersSrvClient.SavepledgetypeMasterAsync(vpledgetypeMasterSCP);
            }
            else if (CurrWindowType == WindowType.pledgesubtypeMaster)
            {
                _MastersSrvClient.SavepledgeSubtypeMasterCompleted += new EventHandler<SavepledgeSubtypeMasterCompletedEventArgs>(_MastersSrvClient_SavepledgeSubtypeMasterCompleted);
                _MastersSrvClient.SavepledgeSubtypeMasterAsync(vpledgeSubtypeMasterSCP);
            }
            else if (CurrWindowType == WindowType.ClientDocumentTypeMaster)
            {
                _MastersSrvClient.SaveClientDocumentTypeMasterCompleted += new EventHandler<SaveClientDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveClientDocumentTypeMasterCompleted);
                _MastersSrvClient.SaveClientDocumentTypeMasterAsync(vClientDocumentTypeMasterSCP);
            }
            else if (CurrWindowType == WindowType.DISCancelMaster)
            {
                _MastersSrvClient.SaveDISCancelMasterCompleted += new EventHandler<SaveDISCancelMasterCompletedEventArgs>(_MastersSrvClient_SaveDISCancelMasterCompleted);
                _MastersSrvClient.SaveDISCancelMasterAsync(vDISCancelMasterSCP);
            }
            else if (CurrWindowType == WindowType.DispatchModeMaster)
            {
                _MastersSrvClient.SaveDispatchModeMasterCompleted += new EventHandler<SaveDispatchModeMasterCompletedEventArgs>(_MastersSrvClient_SaveDispatchModeMasterCompleted);
                _MastersSrvClient.SaveDispatchModeMasterAsync(vDispatchModeMasterSCP);
            }
            else if (CurrWindowType == WindowType.DISStatusMaster)
            {
                _MastersSrvClient.SaveDISStatusMasterCompleted += new EventHandler<SaveDISStatusMasterCompletedEventArgs>(_MastersSrvClient_SaveDISStatusMasterCompleted);
                _MastersSrvClient.SaveDISStatusMasterAsync(vDISStatusMasterSCP);
            }
            else if (CurrWindowType == WindowType.FreezeActivationTypeMaster)
            {
                _MastersSrvClient.SaveFreezeActivationTypeMasterCompleted += new EventHandler<SaveFreezeActivationTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveFreezeActivationTypeMasterCompleted);
                // The argument is vFreezeActivationTypesSCP, with a plural "Types", while the
                // service operation is singular. Match the field name as declared, not as the
                // operation name suggests.
                _MastersSrvClient.SaveFreezeActivationTypeMasterAsync(vFreezeActivationTypesSCP);
            }
            else if (CurrWindowType == WindowType.FreezedForMaster)
            {
                _MastersSrvClient.SaveFreezedForMasterCompleted += new EventHandler<SaveFreezedForMasterCompletedEventArgs>(_MastersSrvClient_SaveFreezedForMasterCompleted);
                _MastersSrvClient.SaveFreezedForMasterAsync(vFreezedForMasterSCP);
            }
            else if (CurrWindowType == WindowType.FreezeInitiatedBy)
            {
                _MastersSrvClient.SaveFreezeInitiatedByCompleted += new EventHandler<SaveFreezeInitiatedByCompletedEventArgs>(_MastersSrvClient_SaveFreezeInitiatedByCompleted);
                // The argument field is spelled vFreezeInititatedBySCP. Renaming it here alone
                // would not compile unless the declaration changes too.
                _MastersSrvClient.SaveFreezeInitiatedByAsync(vFreezeInititatedBySCP);
            }
            else if (CurrWindowType == WindowType.FreezeQuantityType)
            {
                _MastersSrvClient.SaveFreezeQuantityTypeCompleted += new EventHandler<SaveFreezeQuantityTypeCompletedEventArgs>(_MastersSrvClient_SaveFreezeQuantityTypeCompleted);
                _MastersSrvClient.SaveFreezeQuantityTypeAsync(vFreezeQuantityTypeSCP);
            }
            else if (CurrWindowType == WindowType.InstructionPaymentMode)
            {
                _MastersSrvClient.SaveInstructionPaymentModeCompleted += new EventHandler<SaveInstructionPaymentModeCompletedEventArgs>(_MastersSrvClient_SaveInstructionPaymentModeCompleted);
                // The two Instruction branches call different operations, InstructionPaymentMode
                // and InstructionMode. Each has its own handler, so a reply from one does not run
                // the other's completion logic.
                _MastersSrvClient.SaveInstructionPaymentModeAsync(vInstructionPaymentModeSCP);
            }
            else if (CurrWindowType == WindowType.InstructionMode)
            {
                _MastersSrvClient.SaveInstructionModeCompleted += new EventHandler<SaveInstructionModeCompletedEventArgs>(_MastersSrvClient_SaveInstructionModeCompleted);
                _MastersSrvClient.SaveInstructionModeAsync(vInstructionModeSCP);
            }
            else if (CurrWindowType == WindowType.FreezeReasonMaster)
            {
                _MastersSrvClient.SaveFreezeReasonMasterCompleted += new EventHandler<SaveFreezeReasonMasterCompletedEventArgs>(_MastersSrvClient_SaveFreezeReasonMasterCompleted);
                _MastersSrvClient.SaveFreezeReasonMasterAsync(vFreezeReasonMasterSCP);
            }
            else if (CurrWindowType == WindowType.FreezeSubOptionsMaster)
            {
                _MastersSrvClient.SaveFreezeSubOptionMasterCompleted += new EventHandler<SaveFreezeSubOptionMasterCompletedEventArgs>(_MastersSrvClient_SaveFreezeSubOptionMasterCompleted);
                _MastersSrvClient.SaveFreezeSubOptionMasterAsync(vFreezeSubOptionMasterSCP);
            }
            else if (CurrWindowType == WindowType.GeographicalMaster)
            {
                _MastersSrvClient.SaveGeographicalMasterCompleted += new EventHandler<SaveGeographicalMasterCompletedEventArgs>(_MastersSrvClient_SaveGeographicalMasterCompleted);
                _MastersSrvClient.SaveGeographicalMasterAsync(vGeographicalMasterSCP);
            }
            else if (CurrWindowType == WindowType.StatementFrequencyMaster)
            {
                _MastersSrvClient.SaveStatementFrequencyMasterCompleted += new EventHandler<SaveStatementFrequencyMasterCompletedEventArgs>(_MastersSrvClient_SaveStatementFrequencyMasterCompleted);
                _MastersSrvClient.SaveStatementFrequencyMasterAsync(vStatementFrequencyMasterSCP);
            }
            else if (CurrWindowType == WindowType.AccountTypeMaster)
            {
                _MastersSrvClient.SaveAccountTypeMasterCompleted += new EventHandler<SaveAccountTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveAccountTypeMasterCompleted);
                _MastersSrvClient.SaveAccountTypeMasterAsync(vAccountTypeMasterSCP);
            }
            else if (CurrWindowType == WindowType.InstructionTransferMaster)
            {
                // The InstructionTransferMaster window type maps to the SaveInstructionTransfer
                // operation and the vInstructionTransferSCP field. Window type names and operation
                // names do not always line up one to one.
                _MastersSrvClient.SaveInstructionTransferCompleted += new EventHandler<SaveInstructionTransferCompletedEventArgs>(_MastersSrvClient_SaveInstructionTransferCompleted);
                _MastersSrvClient.SaveInstructionTransferAsync(vInstructionTransferSCP);
            }
            else if (CurrWindowType == WindowType.CdslPledgeTypeMaster)
            {
                // The pledge types shown here come from separate Cdsl operations and fields,
                // distinct from the pledgetype branches above. Choosing the wrong pair would send
                // the model to the other table's operation.
                _MastersSrvClient.SaveCdslPledgeTypeCompleted += new EventHandler<SaveCdslPledgeTypeCompletedEventArgs>(_MastersSrvClient_SaveCdslPledgeTypeCompleted);
                _MastersSrvClient.SaveCdslPledgeTypeAsync(vCdslPledgeTypeSCP);
            }
            else if (CurrWindowType == WindowType.CdslPledgeSubTypeMaster)
            {
                _MastersSrvClient.SaveCdslPledgeSubTypeCompleted += new EventHandler<SaveCdslPledgeSubTypeCompletedEventArgs>(_MastersSrvClient_SaveCdslPledgeSubTypeCompleted);
                _MastersSrvClient.SaveCdslPledgeSubTypeAsync(vCdslPledgeSubTypeSCP);
            }
            else if (CurrWindowType == WindowType.ConsentFlagMaster)
            {
                _MastersSrvClient.SaveConsentFlagCompleted += new EventHandler<SaveConsentFlagCompletedEventArgs>(_MastersSrvClient_SaveConsentFlagCompleted);
                _MastersSrvClient.SaveConsentFlagAsync(vConsentFlagSCP);
            }
            else if (CurrWindowType == WindowType.SegmentMaster)
            {
                // Supporting a new screen means adding a branch here with its own Completed
                // subscription and Async call on the right model field. Without one, a save on
                // that screen silently sends nothing and still reports true.
                _MastersSrvClient.SaveSegmentMasterCompleted += new EventHandler<SaveSegmentMasterCompletedEventArgs>(_MastersSrvClient_SaveSegmentMasterCompleted);
                _MastersSrvClient.SaveSegmentMasterAsync(vSegmentMasterSCP);
            }

            // Reached on every path, including a window type with no branch. Callers cannot use
            // this value to tell whether a request was actually made.
            return true;
        }

        /// <summary>
        /// Returns the verdict of MyValidationHelper.IsValid over layoutControl, the container
        /// holding the screen's editors. Whatever per-field rules that helper applies decide the
        /// result for every master type alike, with no CurrWindowType check here.
        /// </summary>
        bool _ValidateControl()
        {
            // Gives no per-window-type rule of its own. Screen-specific constraints, such as the
            // Product branch needing a selected category, are not checked by this call unless the
            // helper enforces them on the editors themselves.
            return MyValidationHelper.IsValid(layoutControl);
        }
    }
}
