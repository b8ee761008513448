/*
 * Implements the IBaseControl members of the CategoryMaster tab. It derives a tab header from the
 * current window type and exposes the tab's Operations toolbar. It wires that toolbar's add, edit,
 * save, search, cancel and validate actions to methods of this class. The shared state is the
 * _MastersSrvClient service agent, whose completion events deliver service results to handlers on
 * this instance. Dispose detaches those handlers along with the validation and search-panel
 * handlers, then clears four text box fields. Several members return null, so the host gets no
 * backstage control, default focus control or Excel parameters from this tab.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Grid;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using AppControls;
using BelmeRa.BLL;
using BelmeRa.Model;
using DevExpress.Xpf.Editors.Settings;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using BelmeRa.MastersRef;
using DevExpress.Xpf.RichEdit;
using System.Windows.Threading;

using DevExpress.Data;
using DevExpress.Xpf.Data;
using DevExpress.Printing;

using DevExpress.XtraPrinting;
using DevExpress.Xpf.Printing;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for CategoryMaster.xaml
    /// </summary>
    public partial class CategoryMaster : AppControls.BaseControl, IBaseControl
    {
        /// <summary>
        /// Returns the name of CurrWindowType and, as a side effect, sets the inherited TabHeader
        /// to a readable label chosen by the switch below.
        /// </summary>
        public string GetTitle()
        {
            // The empty initial value is always overwritten on the next line, so the method never
            // returns it.
            string strTitle = string.Empty;
            // Convert.ToString on an enum value yields the member's name, so
            // WindowType.LdcReligion gives "LdcReligion".
            strTitle = Convert.ToString(CurrWindowType);

            // The switch writes only base.TabHeader and leaves strTitle alone. For
            // WindowType.LdcCBSLink the caller gets "LdcCBSLink" back while the tab shows "Ldc CBS
            // Link".
            switch (CurrWindowType)
            {
                 case WindowType.LdcDepositoryControlPanel: base.TabHeader = "Ldc Depository Control Panel"; break;
                 case WindowType.LdcGeographicalMaster: base.TabHeader = "Ldc Geographical Master"; break;
                 case WindowType.LdcAccountTypeMaster: base.TabHeader = "Ldc Account Type Master"; break;
                case WindowType.LdcDematRequestStatus: base.TabHeader = "Ldc Demat Request Status Master"; break;
                // The label text is written out for each case rather than built from the enum
                // name. Here the member DematAddressType has no Ldc prefix, yet its header still
                // reads "Ldc Demat Address Type".
                case WindowType.DematAddressType: base.TabHeader = "Ldc Demat Address Type"; break;
                case WindowType.LdcOccupation: base.TabHeader = "Ldc Occupation"; break;
                case WindowType.LdcOccupationCategory: base.TabHeader = "Ldc Occupation Category"; break;
                case WindowType.LdcCBSLink: base.TabHeader = "Ldc CBS Link"; break;
                case WindowType.LdcRBILink: base.TabHeader = "Ldc RBI Link"; break;
                case WindowType.LdcFilingStatus: base.TabHeader = "Ldc Filing Status"; break;
                case WindowType.LdcStatusOfAccount: base.TabHeader = "Ldc Status Of Account"; break;
                case WindowType.LdcMaritalStatus: base.TabHeader = "Ldc Marital Status"; break;
                case WindowType.LdcSourceOfWelthNature: base.TabHeader = "Ldc Source Of Welth Nature"; break;
                case WindowType.LdcQualification: base.TabHeader = "Ldc Qualification"; break;
                case WindowType.LdcReligion: base.TabHeader = "Ldc Religion"; break;
                case WindowType.LdcRelationship: base.TabHeader = "Ldc Relationship"; break;
                case WindowType.LdcTypeOfAddress: base.TabHeader = "Ldc Type Of Address"; break;
                // Any window type without a case of its own sets the header to an empty string. A
                // header set by an earlier call is therefore replaced, not kept.
                default: base.TabHeader = ""; break;
            }

            // The value returned is the raw enum name from above, whichever branch of the switch
            // ran.
            return strTitle;
        }

        public Operations GetCRUDControl()
        {
           // Hands back the same operations instance whose delegates IntializeCRUD assigns, so the
           // host and this class work on one toolbar object.
           return this.operations;
        }

        public MyBackStage GetBackStageControl()
        {
            // Returns null, so this tab offers no backstage control to its host.
            return null;
        }

        public void IntializeCRUD()
        {
            // Assign delegates to the Oprations buttons in the control and implement these functions
            operations.AddFunc = Add;
            // Each delegate is set with plain assignment, not added. Calling IntializeCRUD again
            // replaces the previous targets instead of making a button run its method twice.
            operations.EditFunc = Edit;
            // The toolbar's save action runs _SaveDocument on this instance.
            operations.SaveFunc = _SaveDocument;
            operations.SearchFunc = SearchControl;
            // Cancel is mapped to ClearMasters, so cancelling from the toolbar runs the same
            // routine that clears the master entry fields.
            operations.CancelFunc = ClearMasters;
            // Validation is exposed to the toolbar as a separate delegate from save.
            operations.ValidateFunc = _ValidateControl;
        }

        public Control DefaultFocusableControl
        {
            // Returns null, so the host receives no control to focus by default when the tab
            // opens.
            get { return null; }
        }

        public object GetExcelParameters()
        {
            // Returns null, so no Excel parameters are supplied by this tab.
            return null;
        }

        /// <summary>
        /// "Dispose()" is invoked when the tab is closed. This function basically deregisters all the event handlers
        /// so that the garbage collecter collects the instance of this object.
        /// </summary>
        public void Dispose()
        {
            // deregister the async events and nullify the object
            _MastersSrvClient.GetCategoryMasterDetailsCompleted -= _MastersSrvClient_GetCategoryMasterDetailsCompleted;
            // Every handler added to _MastersSrvClient needs a matching removal in this method. A
            // handler left attached keeps this tab reachable through the agent, and it can still
            // run after the tab is closed. Removing a handler that was never added does nothing,
            // so an extra line here is harmless.
            _MastersSrvClient.GetSubStatusMasterDetailsCompleted -= _MastersSrvClient_GetSubStatusMasterDetailsCompleted;
            // This and the following Get...Completed lines each pair an event on the agent with
            // the handler of the matching name. These are the handlers that receive loaded master
            // data from the service.
            _MastersSrvClient.GetProductMasterDetailsCompleted -= _MastersSrvClient_GetProductMasterDetailsCompleted;
            _MastersSrvClient.GetStatusMasterDetailsCompleted -= _MastersSrvClient_GetStatusMasterDetailsCompleted;
            _MastersSrvClient.GetEducationMasterDetailsCompleted -= _MastersSrvClient_GetEducationMasterDetailsCompleted;
            _MastersSrvClient.GetNationalityMasterDetailsCompleted -= _MastersSrvClient_GetNationalityMasterDetailsCompleted;
            _MastersSrvClient.GetLanguageLookupCompleted -= _MastersSrvClient_GetLanguageLookupCompleted;
            _MastersSrvClient.GetAnnualLookupCompleted -= _MastersSrvClient_GetAnnualLookupCompleted;
            _MastersSrvClient.GetBillingFrequencyMasterCompleted -= _MastersSrvClient_GetBillingFrequencyMasterCompleted;
            _MastersSrvClient.GetCaseModeMasterCompleted -= _MastersSrvClient_GetCaseModeMasterCompleted;
            _MastersSrvClient.GetPreferedDPMasterCompleted -= _MastersSrvClient_GetPreferedDPMasterCompleted;
            _MastersSrvClient.GetCaseFlagMasterCompleted -= _MastersSrvClient_GetCaseFlagMasterCompleted;
            _MastersSrvClient.GetAMCDescriptionMasterCompleted -= _MastersSrvClient_GetAMCDescriptionMasterCompleted;
            _MastersSrvClient.GetBonafiedFlagMasterCompleted -= _MastersSrvClient_GetBonafiedFlagMasterCompleted;
            _MastersSrvClient.GetBOClosureBalanceMasterCompleted -= _MastersSrvClient_GetBOClosureBalanceMasterCompleted;
            _MastersSrvClient.GetBOClosureTypeMasterCompleted -= _MastersSrvClient_GetBOClosureTypeMasterCompleted;
            _MastersSrvClient.GetBOClosureReasonMasterCompleted -= _MastersSrvClient_GetBOClosureReasonMasterCompleted;
            _MastersSrvClient.GetChangeNameReasonMasterCompleted -= _MastersSrvClient_GetChangeNameReasonMasterCompleted;
            _MastersSrvClient.GetDocumentTypeMasterCompleted -= _MastersSrvClient_GetDocumentTypeMasterCompleted;

            // The pledge type, pledge subtype and client document type load handlers are detached
            // here just like the groups around them.
            _MastersSrvClient.GetpledgetypeMasterCompleted -= _MastersSrvClient_GetpledgetypeMasterCompleted;
            _MastersSrvClient.GetpledgeSubtypeMasterCompleted -= _MastersSrvClient_GetpledgeSubtypeMasterCompleted;
            _MastersSrvClient.GetClientDocumentTypeMasterCompleted -= _MastersSrvClient_GetClientDocumentTypeMasterCompleted;

            // These DIS, dispatch, freeze and instruction load handlers follow the same
            // one-line-per-event pattern. Adding a new Get call elsewhere means adding its removal
            // in this list.
            _MastersSrvClient.GetDISCancelMasterCompleted -= _MastersSrvClient_GetDISCancelMasterCompleted;
            _MastersSrvClient.GetDispatchModeMasterCompleted -= _MastersSrvClient_GetDispatchModeMasterCompleted;
            _MastersSrvClient.GetDISStatusMasterCompleted -= _MastersSrvClient_GetDISStatusMasterCompleted;
            _MastersSrvClient.GetFreezedForMasterCompleted -= _MastersSrvClient_GetFreezedForMasterCompleted;
            _MastersSrvClient.GetFreezeInitiatedByCompleted -= _MastersSrvClient_GetFreezeInitiatedByCompleted;
            _MastersSrvClient.GetFreezeQuantityTypeCompleted -= _MastersSrvClient_GetFreezeQuantityTypeCompleted;
            _MastersSrvClient.GetInstructionPaymentModeCompleted -= _MastersSrvClient_GetInstructionPaymentModeCompleted;
            _MastersSrvClient.GetInstructionModeCompleted -= _MastersSrvClient_GetInstructionModeCompleted;
            _MastersSrvClient.GetFreezeReasonMasterCompleted -= _MastersSrvClient_GetFreezeReasonMasterCompleted;
            _MastersSrvClient.GetFreezeSubOptionMasterCompleted -= _MastersSrvClient_GetFreezeSubOptionMasterCompleted;

            // These lines detach the load handlers for the geographical, statement frequency,
            // account type, instruction transfer and CDSL pledge lists.
            _MastersSrvClient.GetGeographicalMasterCompleted -= _MastersSrvClient_GetGeographicalMasterCompleted;
            _MastersSrvClient.GetStatementFrequencyMasterCompleted -= _MastersSrvClient_GetStatementFrequencyMasterCompleted;
            _MastersSrvClient.GetAccountTypeMasterCompleted -= _MastersSrvClient_GetAccountTypeMasterCompleted;
            _MastersSrvClient.GetInstructionTransferCompleted -= _MastersSrvClient_GetInstructionTransferCompleted;
            _MastersSrvClient.GetCdslPledgeTypeCompleted -= _MastersSrvClient_GetCdslPledgeTypeCompleted;
            _MastersSrvClient.GetCdslPledgeSubTypeCompleted -= _MastersSrvClient_GetCdslPledgeSubTypeCompleted;



            // From here on the Save...Completed handlers are detached. These are the handlers that
            // receive the service's reply after a save request.
            _MastersSrvClient.SaveCategoryMasterDetailsCompleted -= _MastersSrvClient_SaveCategoryMasterDetailsCompleted;
            _MastersSrvClient.SaveProductMasterDetailsCompleted -= _MastersSrvClient_SaveProductMasterDetailsCompleted;
            _MastersSrvClient.SaveStatusMasterDetailsCompleted -= _MastersSrvClient_SaveStatusMasterDetailsCompleted;
            _MastersSrvClient.SaveSubStatusMasterDetailsCompleted -= _MastersSrvClient_SaveSubStatusMasterDetailsCompleted;
            _MastersSrvClient.SaveEducationMasterDetailsCompleted -= _MastersSrvClient_SaveEducationMasterDetailsCompleted;
            _MastersSrvClient.SaveNationalityMasterDetailsCompleted -= _MastersSrvClient_SaveNationalityMasterDetailsCompleted;
            _MastersSrvClient.SaveLanguageLookupCompleted -= _MastersSrvClient_SaveLanguageLookupCompleted;
            _MastersSrvClient.SaveAnnualLookupCompleted -= _MastersSrvClient_SaveAnnualLookupCompleted;
            _MastersSrvClient.SaveBillingFrequencyMasterCompleted -= _MastersSrvClient_SaveBillingFrequencyMasterCompleted;
            _MastersSrvClient.SaveCaseModeMasterCompleted -= _MastersSrvClient_SaveCaseModeMasterCompleted;
            _MastersSrvClient.SavePreferedDPMasterCompleted -= _MastersSrvClient_SavePreferedDPMasterCompleted;
            _MastersSrvClient.SaveCaseFlagMasterCompleted -= _MastersSrvClient_SaveCaseFlagMasterCompleted;
            _MastersSrvClient.SaveAMCDescriptionMasterCompleted -= _MastersSrvClient_SaveAMCDescriptionMasterCompleted;
            _MastersSrvClient.SaveBonafiedFlagMasterCompleted -= _MastersSrvClient_SaveBonafiedFlagMasterCompleted;
            _MastersSrvClient.SaveBOClosureBalanceMasterCompleted -= _MastersSrvClient_SaveBOClosureBalanceMasterCompleted;
            _MastersSrvClient.SaveBOClosureTypeMasterCompleted -= _MastersSrvClient_SaveBOClosureTypeMasterCompleted;
            _MastersSrvClient.SaveBOClosureReasonMasterCompleted -= _MastersSrvClient_SaveBOClosureReasonMasterCompleted;
            _MastersSrvClient.SaveChangeNameReasonMasterCompleted -= _MastersSrvClient_SaveChangeNameReasonMasterCompleted;
            _MastersSrvClient.SaveDocumentTypeMasterCompleted -= _MastersSrvClient_SaveDocumentTypeMasterCompleted;

            // The pledge and client document type save handlers mirror the load handlers detached
            // under the same names above.
            _MastersSrvClient.SavepledgetypeMasterCompleted -= _MastersSrvClient_SavepledgetypeMasterCompleted;
            _MastersSrvClient.SavepledgeSubtypeMasterCompleted -= _MastersSrvClient_SavepledgeSubtypeMasterCompleted;
            _MastersSrvClient.SaveClientDocumentTypeMasterCompleted -= _MastersSrvClient_SaveClientDocumentTypeMasterCompleted;

            // These DIS, dispatch, freeze and instruction save handlers are removed the same way,
            // one line per event.
            _MastersSrvClient.SaveDISCancelMasterCompleted -= _MastersSrvClient_SaveDISCancelMasterCompleted;
            _MastersSrvClient.SaveDispatchModeMasterCompleted -= _MastersSrvClient_SaveDispatchModeMasterCompleted;
            _MastersSrvClient.SaveDISStatusMasterCompleted -= _MastersSrvClient_SaveDISStatusMasterCompleted;
            _MastersSrvClient.SaveFreezeActivationTypeMasterCompleted -= _MastersSrvClient_SaveFreezeActivationTypeMasterCompleted;
            _MastersSrvClient.SaveFreezedForMasterCompleted -= _MastersSrvClient_SaveFreezedForMasterCompleted;
            _MastersSrvClient.SaveFreezeInitiatedByCompleted -= _MastersSrvClient_SaveFreezeInitiatedByCompleted;
            _MastersSrvClient.SaveFreezeQuantityTypeCompleted -= _MastersSrvClient_SaveFreezeQuantityTypeCompleted;
            _MastersSrvClient.SaveInstructionPaymentModeCompleted -= _MastersSrvClient_SaveInstructionPaymentModeCompleted;
            _MastersSrvClient.SaveInstructionModeCompleted -= _MastersSrvClient_SaveInstructionModeCompleted;
            _MastersSrvClient.SaveFreezeReasonMasterCompleted -= _MastersSrvClient_SaveFreezeReasonMasterCompleted;
            _MastersSrvClient.SaveFreezeSubOptionMasterCompleted -= _MastersSrvClient_SaveFreezeSubOptionMasterCompleted;

            // These lines detach the save handlers for the geographical, statement frequency,
            // account type, instruction transfer and CDSL pledge lists.
            _MastersSrvClient.SaveGeographicalMasterCompleted -= _MastersSrvClient_SaveGeographicalMasterCompleted;
            _MastersSrvClient.SaveStatementFrequencyMasterCompleted -= _MastersSrvClient_SaveStatementFrequencyMasterCompleted;
            _MastersSrvClient.SaveAccountTypeMasterCompleted -= _MastersSrvClient_SaveAccountTypeMasterCompleted;
            _MastersSrvClient.SaveInstructionTransferCompleted -= _MastersSrvClient_SaveInstructionTransferCompleted;
            _MastersSrvClient.SaveCdslPledgeTypeCompleted -= _MastersSrvClient_SaveCdslPledgeTypeCompleted;
            _MastersSrvClient.SaveCdslPledgeSubTypeCompleted -= _MastersSrvClient_SaveCdslPledgeSubTypeCompleted;


            // deregister the validation event
            txtFeescode.Validate -= txtFeescode_Validate;
            // The Validate handlers belong to the text boxes themselves, not to the service agent.
            // They are removed separately from the agent's events.
            txtEntitycode.Validate -= txtEntitycode_Validate;

            //Deregister search row clicked event
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;

            // Null all the textbox instances
            txtAgentID = null;
            // Only the four agent text box fields are set to null here. txtFeescode and
            // txtEntitycode keep their references after their Validate handlers are removed above.
            txtAgentName = null;
            txtAgentDetails = null;
            txtAgentCode = null;
        }
    }
}
