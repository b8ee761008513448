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
        public string GetTitle()
        {
            string strTitle = string.Empty;
            // The returned title is the enum member name, not the header text. For example,
            // WindowType.LdcReligion returns "LdcReligion" and sets TabHeader to "Ldc Religion".
            strTitle = Convert.ToString(CurrWindowType);

            // Setting TabHeader here is a side effect of GetTitle, so the tab header stays unset
            // until GetTitle has been called.
            switch (CurrWindowType)
            {
                 case WindowType.LdcDepositoryControlPanel: base.TabHeader = "Ldc Depository Control Panel"; break;
                 case WindowType.LdcGeographicalMaster: base.TabHeader = "Ldc Geographical Master"; break;
                 case WindowType.LdcAccountTypeMaster: base.TabHeader = "Ldc Account Type Master"; break;
                case WindowType.LdcDematRequestStatus: base.TabHeader = "Ldc Demat Request Status Master"; break;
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
                // Any window kind not listed gets an empty tab header, but the method still
                // returns its enum name.
                default: base.TabHeader = ""; break;
            }

            return strTitle;
        }

        public Operations GetCRUDControl()
        {
           // This is the same control whose delegates IntializeCRUD assigns.
           return this.ctlCategoryOpns;
        }

        public MyBackStage GetBackStageControl()
        {
            // This tab has no backstage control.
            return null;
        }

        /// <summary>
        /// Each toolbar button calls the delegate assigned here, so this must run before the
        /// toolbar is used. The properties are assigned rather than added to, so calling this again
        /// replaces the earlier delegates.
        /// </summary>
        public void IntializeCRUD()
        {
            // Assign delegates to the Oprations buttons in the control and implement these functions
            ctlCategoryOpns.AddFunc = Add;
            ctlCategoryOpns.EditFunc = Edit;
            ctlCategoryOpns.SaveFunc = Save;
            ctlCategoryOpns.SearchFunc = Search;
            ctlCategoryOpns.CancelFunc = Cancel;
            ctlCategoryOpns.ValidateFunc = Validate;
        }

        public Control DefaultFocusableControl
        {
            // This tab names no control to receive focus first.
            get { return null; }
        }

        public object GetExcelParameters()
        {
            // This tab supplies no Excel export parameters.
            return null;
        }

        /// <summary>
        /// "Dispose()" is invoked when the tab is closed. This function basically deregisters all the event handlers
        /// so that the garbage collecter collects the instance of this object.
        /// </summary>
        public void Dispose()
        {
            // deregister the async events and nullify the object
            serviceAgent.GetCategoryMasterDetailsCompleted -= _MastersSrvClient_GetCategoryMasterDetailsCompleted;
            // Every handler added to serviceAgent needs a matching removal in this method. A
            // handler left attached keeps this tab reachable through the agent, and it can still
            // run after the tab is closed. Removing a handler that was never added does nothing,
            // so an extra line here is harmless.
            serviceAgent.GetSubStatusMasterDetailsCompleted -= _MastersSrvClient_GetSubStatusMasterDetailsCompleted;
            serviceAgent.GetProductMasterDetailsCompleted -= _MastersSrvClient_GetProductMasterDetailsCompleted;
            serviceAgent.GetStatusMasterDetailsCompleted -= _MastersSrvClient_GetStatusMasterDetailsCompleted;
            serviceAgent.GetEducationMasterDetailsCompleted -= _MastersSrvClient_GetEducationMasterDetailsCompleted;
            serviceAgent.GetNationalityMasterDetailsCompleted -= _MastersSrvClient_GetNationalityMasterDetailsCompleted;
            serviceAgent.GetLanguageLookupCompleted -= _MastersSrvClient_GetLanguageLookupCompleted;
            serviceAgent.GetAnnualLookupCompleted -= _MastersSrvClient_GetAnnualLookupCompleted;
            serviceAgent.GetBillingFrequencyMasterCompleted -= _MastersSrvClient_GetBillingFrequencyMasterCompleted;
            serviceAgent.GetCaseModeMasterCompleted -= _MastersSrvClient_GetCaseModeMasterCompleted;
            serviceAgent.GetPreferedDPMasterCompleted -= _MastersSrvClient_GetPreferedDPMasterCompleted;
            serviceAgent.GetCaseFlagMasterCompleted -= _MastersSrvClient_GetCaseFlagMasterCompleted;
            serviceAgent.GetAMCDescriptionMasterCompleted -= _MastersSrvClient_GetAMCDescriptionMasterCompleted;
            serviceAgent.GetBonafiedFlagMasterCompleted -= _MastersSrvClient_GetBonafiedFlagMasterCompleted;
            serviceAgent.GetBOClosureBalanceMasterCompleted -= _MastersSrvClient_GetBOClosureBalanceMasterCompleted;
            serviceAgent.GetBOClosureTypeMasterCompleted -= _MastersSrvClient_GetBOClosureTypeMasterCompleted;
            serviceAgent.GetBOClosureReasonMasterCompleted -= _MastersSrvClient_GetBOClosureReasonMasterCompleted;
            serviceAgent.GetChangeNameReasonMasterCompleted -= _MastersSrvClient_GetChangeNameReasonMasterCompleted;
            serviceAgent.GetDocumentTypeMasterCompleted -= _MastersSrvClient_GetDocumentTypeMasterCompleted;

            // The pledge and client document handlers follow the same rule as the rest of the
            // list.
            serviceAgent.GetpledgetypeMasterCompleted -= _MastersSrvClient_GetpledgetypeMasterCompleted;
            serviceAgent.GetpledgeSubtypeMasterCompleted -= _MastersSrvClient_GetpledgeSubtypeMasterCompleted;
            serviceAgent.GetClientDocumentTypeMasterCompleted -= _MastersSrvClient_GetClientDocumentTypeMasterCompleted;

            serviceAgent.GetDISCancelMasterCompleted -= _MastersSrvClient_GetDISCancelMasterCompleted;
            serviceAgent.GetDispatchModeMasterCompleted -= _MastersSrvClient_GetDispatchModeMasterCompleted;
            serviceAgent.GetDISStatusMasterCompleted -= _MastersSrvClient_GetDISStatusMasterCompleted;
            serviceAgent.GetFreezedForMasterCompleted -= _MastersSrvClient_GetFreezedForMasterCompleted;
            serviceAgent.GetFreezeInitiatedByCompleted -= _MastersSrvClient_GetFreezeInitiatedByCompleted;
            serviceAgent.GetFreezeQuantityTypeCompleted -= _MastersSrvClient_GetFreezeQuantityTypeCompleted;
            serviceAgent.GetInstructionPaymentModeCompleted -= _MastersSrvClient_GetInstructionPaymentModeCompleted;
            serviceAgent.GetInstructionModeCompleted -= _MastersSrvClient_GetInstructionModeCompleted;
            serviceAgent.GetFreezeReasonMasterCompleted -= _MastersSrvClient_GetFreezeReasonMasterCompleted;
            serviceAgent.GetFreezeSubOptionMasterCompleted -= _MastersSrvClient_GetFreezeSubOptionMasterCompleted;

            serviceAgent.GetGeographicalMasterCompleted -= _MastersSrvClient_GetGeographicalMasterCompleted;
            serviceAgent.GetStatementFrequencyMasterCompleted -= _MastersSrvClient_GetStatementFrequencyMasterCompleted;
            serviceAgent.GetAccountTypeMasterCompleted -= _MastersSrvClient_GetAccountTypeMasterCompleted;
            serviceAgent.GetInstructionTransferCompleted -= _MastersSrvClient_GetInstructionTransferCompleted;
            serviceAgent.GetCdslPledgeTypeCompleted -= _MastersSrvClient_GetCdslPledgeTypeCompleted;
            serviceAgent.GetCdslPledgeSubTypeCompleted -= _MastersSrvClient_GetCdslPledgeSubTypeCompleted;



            // The save completion handlers are listed apart from the get completion handlers. A
            // new table whose tab subscribes to both needs a removal in each list.
            serviceAgent.SaveCategoryMasterDetailsCompleted -= _MastersSrvClient_SaveCategoryMasterDetailsCompleted;
            serviceAgent.SaveProductMasterDetailsCompleted -= _MastersSrvClient_SaveProductMasterDetailsCompleted;
            serviceAgent.SaveStatusMasterDetailsCompleted -= _MastersSrvClient_SaveStatusMasterDetailsCompleted;
            serviceAgent.SaveSubStatusMasterDetailsCompleted -= _MastersSrvClient_SaveSubStatusMasterDetailsCompleted;
            serviceAgent.SaveEducationMasterDetailsCompleted -= _MastersSrvClient_SaveEducationMasterDetailsCompleted;
            serviceAgent.SaveNationalityMasterDetailsCompleted -= _MastersSrvClient_SaveNationalityMasterDetailsCompleted;
            serviceAgent.SaveLanguageLookupCompleted -= _MastersSrvClient_SaveLanguageLookupCompleted;
            serviceAgent.SaveAnnualLookupCompleted -= _MastersSrvClient_SaveAnnualLookupCompleted;
            serviceAgent.SaveBillingFrequencyMasterCompleted -= _MastersSrvClient_SaveBillingFrequencyMasterCompleted;
            serviceAgent.SaveCaseModeMasterCompleted -= _MastersSrvClient_SaveCaseModeMasterCompleted;
            serviceAgent.SavePreferedDPMasterCompleted -= _MastersSrvClient_SavePreferedDPMasterCompleted;
            serviceAgent.SaveCaseFlagMasterCompleted -= _MastersSrvClient_SaveCaseFlagMasterCompleted;
            serviceAgent.SaveAMCDescriptionMasterCompleted -= _MastersSrvClient_SaveAMCDescriptionMasterCompleted;
            serviceAgent.SaveBonafiedFlagMasterCompleted -= _MastersSrvClient_SaveBonafiedFlagMasterCompleted;
            serviceAgent.SaveBOClosureBalanceMasterCompleted -= _MastersSrvClient_SaveBOClosureBalanceMasterCompleted;
            serviceAgent.SaveBOClosureTypeMasterCompleted -= _MastersSrvClient_SaveBOClosureTypeMasterCompleted;
            serviceAgent.SaveBOClosureReasonMasterCompleted -= _MastersSrvClient_SaveBOClosureReasonMasterCompleted;
            serviceAgent.SaveChangeNameReasonMasterCompleted -= _MastersSrvClient_SaveChangeNameReasonMasterCompleted;
            serviceAgent.SaveDocumentTypeMasterCompleted -= _MastersSrvClient_SaveDocumentTypeMasterCompleted;

            serviceAgent.SavepledgetypeMasterCompleted -= _MastersSrvClient_SavepledgetypeMasterCompleted;
            serviceAgent.SavepledgeSubtypeMasterCompleted -= _MastersSrvClient_SavepledgeSubtypeMasterCompleted;
            serviceAgent.SaveClientDocumentTypeMasterCompleted -= _MastersSrvClient_SaveClientDocumentTypeMasterCompleted;

            serviceAgent.SaveDISCancelMasterCompleted -= _MastersSrvClient_SaveDISCancelMasterCompleted;
            serviceAgent.SaveDispatchModeMasterCompleted -= _MastersSrvClient_SaveDispatchModeMasterCompleted;
            serviceAgent.SaveDISStatusMasterCompleted -= _MastersSrvClient_SaveDISStatusMasterCompleted;
            serviceAgent.SaveFreezeActivationTypeMasterCompleted -= _MastersSrvClient_SaveFreezeActivationTypeMasterCompleted;
            serviceAgent.SaveFreezedForMasterCompleted -= _MastersSrvClient_SaveFreezedForMasterCompleted;
            serviceAgent.SaveFreezeInitiatedByCompleted -= _MastersSrvClient_SaveFreezeInitiatedByCompleted;
            serviceAgent.SaveFreezeQuantityTypeCompleted -= _MastersSrvClient_SaveFreezeQuantityTypeCompleted;
            serviceAgent.SaveInstructionPaymentModeCompleted -= _MastersSrvClient_SaveInstructionPaymentModeCompleted;
            serviceAgent.SaveInstructionModeCompleted -= _MastersSrvClient_SaveInstructionModeCompleted;
            serviceAgent.SaveFreezeReasonMasterCompleted -= _MastersSrvClient_SaveFreezeReasonMasterCompleted;
            serviceAgent.SaveFreezeSubOptionMasterCompleted -= _MastersSrvClient_SaveFreezeSubOptionMasterCompleted;

            serviceAgent.SaveGeographicalMasterCompleted -= _MastersSrvClient_SaveGeographicalMasterCompleted;
            serviceAgent.SaveStatementFrequencyMasterCompleted -= _MastersSrvClient_SaveStatementFrequencyMasterCompleted;
            serviceAgent.SaveAccountTypeMasterCompleted -= _MastersSrvClient_SaveAccountTypeMasterCompleted;
            serviceAgent.SaveInstructionTransferCompleted -= _MastersSrvClient_SaveInstructionTransferCompleted;
            serviceAgent.SaveCdslPledgeTypeCompleted -= _MastersSrvClient_SaveCdslPledgeTypeCompleted;
            serviceAgent.SaveCdslPledgeSubTypeCompleted -= _MastersSrvClient_SaveCdslPledgeSubTypeCompleted;


            // deregister the validation event
            txtFeescode.Validate -= txtFeescode_Validate;
            // These validation handlers are attached to this tab's own editors.
            txtEntitycode.Validate -= txtEntitycode_Validate;

            //Deregister search row clicked event
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;

            // Null all the textbox instances
            txtAgentID = null;
            // These text box fields are null after Dispose. Any member of this instance that is
            // reached after the tab closes must not assume they are set.
            txtAgentName = null;
            txtAgentDetails = null;
            txtAgentCode = null;
        }
    }
}
