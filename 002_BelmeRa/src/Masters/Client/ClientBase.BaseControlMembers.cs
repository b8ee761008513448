/*
 * Implements the screen-contract members of the client master control: teardown, title, toolbar
 * wiring, default focus and the step that runs once all file uploads finish. IntializeCRUD points
 * each action of the operations toolbar at a bool-returning method of this class, and
 * GetCRUDControl hands that same toolbar out. When uploads finish,
 * _UploadControl_TotalUploadCompleted copies each non-blank uploaded name in oClientParamSC into
 * its counterpart field, then starts the asynchronous save, whose result arrives in
 * Master_SaveClientDetailsCompleted. Dispose aborts both service clients, detaches handlers,
 * empties lists, disposes child detail controls and nulls the fields, so later calls on the nulled
 * members would fail.
 */
using AppControls;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Ribbon;
using BelmeRa.DataControls;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    public partial class ClientBase : BaseControl, IBaseControl
    {
        #region Interface Implementation

        #region public Functions

        /// <summary>
        /// Service clients are handled first: each is aborted rather than closed, so any
        /// outstanding async call is dropped instead of awaited before the reference is released.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();

                // Detaching these completion handlers removes the client event's reference to this
                // control, so it cannot keep the control reachable.
                _MastersSrvClient.GetDefaultOnAddCompleted -= Master_GetDefaultOnAddCompleted;
                _MastersSrvClient.CheckInternalRefNoCompleted -= Master_CheckInternalRefNoCompleted;

                _MastersSrvClient = null;
            }

            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();

                _HelpersSrvClient = null;
            }

            // UI handlers are removed before the element fields below are set to null, while the
            // fields still point at the controls that hold the subscriptions.
            SearchPanel.SearchPanelOpened -= SearchPanel_SearchPanelOpened;
            SearchPanel.SearchPanelClosed -= SearchPanel_SearchPanelClosed;

            cboInstaBOID.SelectedIndexChanged -= cboInstaBOID_SelectedIndexChanged;

            cTxtIntRefno.Validate -= cTxtIntRefno_Validate;

            cTxtBoSearch.KeyDown -= cTxtBoSearch_KeyDown;
            cTxtBoSearch.LostFocus -= cTxtBoSearch_LostFocus;
            leProduct.SelectedIndexChanged -= leProduct_SelectedIndexChanged;
            leStatus.SelectedIndexChanged -= leStatus_SelectedIndexChanged;
            leSubStatus.SelectedIndexChanged -= leSubStatus_SelectedIndexChanged;

            leCustCategory.LostKeyboardFocus -= leCustCategory_LostKeyboardFocus;

            bckStage.SelectedTabChanged -= bckStage_SelectedTabChanged;

            cboDP.SelectedIndexChanged -= cboDP_SelectedIndexChanged;
            leProduct.EditValueChanged -= leProduct_EditValueChanged;

            OptByBoid.Checked -= OptByBoid_Checked;
            OptByRefNo.Checked -= OptByRefNo_Checked;

            // Each list is cleared before its field is nulled, so any other holder of the same
            // instance also sees it emptied.
            if (ClientDetails != null) { ClientDetails.Clear(); ClientDetails = null; }
            if (_AICODESC != null) { _AICODESC.Clear(); _AICODESC = null; }
            if (_ProductSC != null) { _ProductSC.Clear(); _ProductSC = null; }
            if (_StatusSC != null) { _StatusSC.Clear(); _StatusSC = null; }
            if (_SubStatusSC != null) { _SubStatusSC.Clear(); _SubStatusSC = null; }
            if (_OPERATIONMODESC != null) { _OPERATIONMODESC.Clear(); _OPERATIONMODESC = null; }

            if (_lstActiveCustCategory  != null) { _lstActiveCustCategory.Clear(); _lstActiveCustCategory = null; }

            // Child detail controls are disposed one by one and then dropped; unlike the lists
            // above, these calls have no null check.
            PrimaryDetail.Dispose();  PrimaryDetail = null;
            mdlCLFGNOMINATION.Dispose();  mdlCLFGNOMINATION = null;
            ucPOADetails.Dispose(); ucPOADetails = null;

            mdlCLFGSHSJOINT.Dispose(); mdlCLFGSHSJOINT = null;
            mdlCLFGLHLJHOINT.Dispose(); mdlCLFGLHLJHOINT = null;
            mdlCLFGLHLJHOINT2.Dispose();mdlCLFGLHLJHOINT2 = null;
            mdlCLFGLHLJHOINT3.Dispose(); mdlCLFGLHLJHOINT3 = null;
            mdlCLFGLHLJHOINT4.Dispose(); mdlCLFGLHLJHOINT4 = null;
            oclientbaseBackofficeFirst.Dispose(); oclientbaseBackofficeFirst = null;
            ucBackOfficeII.Dispose(); ucBackOfficeII = null;
            oclientbaseBackofficeThird.Dispose(); oclientbaseBackofficeThird = null;
            oclientbaseBackofficeFourth.Dispose(); oclientbaseBackofficeFourth = null;



            ucAdditionalKYC.Dispose();
            ucAdditionalKYC = null;

            ucUCCDetails.Dispose();
            ucUCCDetails = null;

            ucAMCFeesDetails.Dispose();
            ucAMCFeesDetails = null;

            oclientBasePMSDetails.Dispose();
            oclientBasePMSDetails = null;

            oclientbaseMarkForIncapaciication.Dispose();
            oclientbaseMarkForIncapaciication = null;

            // These layout items, editors, options and tabs are only dereferenced, not disposed.
            cboDP = null;
            cboInstaBOID = null;
            cTxtBoSearch = null;
            reqAccOpenDate = null;

            lcHoldersDetail = null;
            clControl = null;
            itemOperations = null;
            lgRefNo = null;
            liDP = null;
            liInstaBOID = null;
            cTxtIntRefno = null;

            cTxtPanNo = null;
            cTxtRefNoStartwith = null;
            cTxtOthRefNo = null;

            cTxtRefNo = null;
            cTxtOfficeName = null;
            cTxtOfficeCode = null;

            OptByBoid = null;
            OptByRefNo = null;

            bckStage = null;

            tabMainDetails = null;
            tabSecHold = null;
            tabForHol = null;
            tabSixhHol = null;
            tabEighthHol = null;
            tabTenthHol = null;

            tabGeneralDetails = null;
            tabAccountDetails = null;
            tabSignInst = null;
            tabAnnualIncome = null;
            tabThirteenth = null;
            tabAmcFees = null;
            tabFourteenth = null;
            tabPmsDetails = null;
            tabOthDetNonInd = null;

            Data = null;

            // Lookup editors are cleared and dropped last, after their selection handlers were
            // detached above.
            if (leCustCategory != null) { leCustCategory.Clear(); leCustCategory = null; }
            if (leStatus != null) { leStatus.Clear(); leStatus = null; }
            if (leProduct != null) { leProduct.Clear(); leProduct = null; }
            if (leSubStatus != null) { leSubStatus.Clear(); leSubStatus = null; }
        }

        /// <summary>
        /// The title is fetched through a lookup call, with one numeric key for dashboard mode and
        /// another for every other window type. Calling it in dashboard mode also hides the
        /// InstaBOID label and combo, so it has a side effect on the layout.
        /// </summary>
        public string GetTitle()
        {
             if (CurrWindowType == WindowType.Dashboard)
            {
                liInstaBOID.Visibility = Visibility.Collapsed;
                cboInstaBOID.Visibility = Visibility.Collapsed;

                return A.cfe94212e3(21651);
            }
             return A.cfe94212e3(480305);
        }

        /// <summary>
        /// Returns the same toolbar instance whose delegates IntializeCRUD assigns.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return itemOperations;
        }

        /// <summary>
        /// Maps each toolbar action to a method here, for example Search runs GetDetails, Validate
        /// runs ValidationSave and Excel runs ExportClientMasterSetupExcel; each delegate returns a
        /// bool.
        /// </summary>
        public void IntializeCRUD()
        {
            itemOperations.AddFunc = new System.Func<bool>(Controller_OnAddNew);
            itemOperations.SaveFunc = new System.Func<bool>(Save);
            itemOperations.EditFunc = new System.Func<bool>(Edit);
            itemOperations.CancelFunc = new System.Func<bool>(CancelEdit);
            itemOperations.DeleteFunc = new System.Func<bool>(Controller_OnDeletePress);
            itemOperations.ValidateFunc = new System.Func<bool>(ValidationSave);
            itemOperations.SearchFunc = new System.Func<bool>(GetDetails);
            itemOperations.ExcelFunc = new System.Func<bool>(ExportClientMasterSetupExcel);
        }

        /// <summary>
        /// Chooses focus in priority order: the DP combo when the company is multi-DP, otherwise
        /// the internal reference box if it is enabled, otherwise the toolbar. Example: a single-DP
        /// company with cTxtIntRefno disabled gets itemOperations.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cboDP;

                if (cTxtIntRefno.IsEnabled)
                    return cTxtIntRefno;

                return itemOperations;
            }
        }

        #endregion

        /// <summary>
        /// Per-file completion does nothing; all follow-up work waits for the total-upload event.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
        }

        /// <summary>
        /// Each import name slot is copied into its iC-prefixed field only when it is not null,
        /// empty or whitespace. Example: if ImportFileName3 is "  ", iCImportFileName3 keeps
        /// whatever value it already had.
        /// </summary>
        void _UploadControl_TotalUploadCompleted(object sender, System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName1) == false)
            {
                oClientParamSC.iCImportFileName1 = oClientParamSC.ImportFileName1;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName2) == false)
            {
                oClientParamSC.iCImportFileName2 = oClientParamSC.ImportFileName2;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName3) == false)
            {
                oClientParamSC.iCImportFileName3 = oClientParamSC.ImportFileName3;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName4) == false)
            {
                oClientParamSC.iCImportFileName4 = oClientParamSC.ImportFileName4;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName5) == false)
            {
                oClientParamSC.iCImportFileName5 = oClientParamSC.ImportFileName5;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName6) == false)
            {
                oClientParamSC.iCImportFileName6 = oClientParamSC.ImportFileName6;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName7) == false)
            {
                oClientParamSC.iCImportFileName7 = oClientParamSC.ImportFileName7;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName9) == false)
            {
                oClientParamSC.iCImportFileName9 = oClientParamSC.ImportFileName9;
            }

            // The nominee 2/3 and nominee guardian names follow the same copy-if-not-blank rule,
            // into their DETAILS fields.
            if (string.IsNullOrWhiteSpace(oClientParamSC.NOMINEE2ANDNOMINEE3) == false)
            {
                oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS = oClientParamSC.NOMINEE2ANDNOMINEE3;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.NOMINEE2ANDNOMINEE3GUARDIAN) == false)
            {
                oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS = oClientParamSC.NOMINEE2ANDNOMINEE3GUARDIAN;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName10) == false)
            {
                oClientParamSC.iCImportFileName10 = oClientParamSC.ImportFileName10;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName11) == false)
            {
                oClientParamSC.iCImportFileName11 = oClientParamSC.ImportFileName11;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName12) == false)
            {
                oClientParamSC.iCImportFileName12 = oClientParamSC.ImportFileName12;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName13) == false)
            {
                oClientParamSC.iCImportFileName13 = oClientParamSC.ImportFileName13;
            }

            if (string.IsNullOrWhiteSpace(oClientParamSC.ImportFileName14) == false)
            {
                oClientParamSC.iCImportFileName14 = oClientParamSC.ImportFileName14;
            }

            // The completion handler is attached before the save starts, so the result cannot
            // arrive before anyone listens. Another subscription is added each time this method
            // runs.
            _MastersSrvClient.SaveClientDetailsCompleted += Master_SaveClientDetailsCompleted;
            // Sends the filled parameter object with the firm number from Data and the database
            // name; the trailing null is the async user-state argument.
            _MastersSrvClient.SaveClientDetailsAsync(oClientParamSC, Data.NFIRMNUMBER, GetDBName(), null);

            // The upload control is hidden as soon as the save is started, without waiting for its
            // result.
            ucUploadControl1.Visibility = Visibility.Collapsed;
        }

        #endregion
    }
}
