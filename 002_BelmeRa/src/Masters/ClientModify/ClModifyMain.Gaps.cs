using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Members that the pieces of ClModifyMain and its view call and that no file declares, each written
    /// from its callers with the screen's own members.
    /// </summary>
    public partial class ClModifyMain
    {
        // Only set to null by Dispose; nothing else of the screen uses them.
        private object Ackcode_List;
        private object digitalSignature;
        private object BeniDateRange;
        private object cccBeni;

        // Cleared when a save completes.
        private bool gbClientDetails;
        // The ID shown in the search box when a client was picked from the search pane.
        private string cTxtBoShowNSENameOldValue;
        // The client id that IsMatchingClientId compares with.
        private string searchClientId;
        // The state handed to RefreshOptions by HandleLayerCheckChanged.
        private bool optionState;
        // The selective MIN taken from the other-details section's product number.
        private string existingSelectiveMIN;

        /// <summary>The DP id of the current company, as text, for the PAN check of the mandate section.</summary>
        private string CDPId
        {
            get { return Convert.ToString(Company.Current.NDPID); }
        }

        /// <summary>The screen starts locked: its tabs follow the state (YyPreModify opens them again).</summary>
        private void SetState(bool vValue)
        {
            EnableDisableTabs(vValue);
        }

        private void EnableDisableTabs(bool vValue)
        {
            tabMainControl.IsEnabled = vValue;
        }

        /// <summary>Hands every section its owner screen.</summary>
        private void InitializeReferenceEvents()
        {
            AssignOwners();
        }

        /// <summary>The CDSL data option deselected: no CDSL sub-search id is kept.</summary>
        private void ChkCDSLData_DeSelect(object sender, RoutedEventArgs e)
        {
            cTxtBoSearchSub.Text = string.Empty;
        }

        private void SetEnquiryControls(bool vValue)
        {
            _yEnquiryFiles = vValue;
        }

        private void onPropertyChanged(bool vValue)
        {
            _ynModify = vValue;
        }

        private void SearchControlChanged()
        {
            BaseControl.SetFocus(cTxtBoSearch);
        }

        private void ChangePanel(string vPanel)
        {
        }

        /// <summary>Opens the search pane on the given list; rows picked there are handled by SearchPane_RowSearchedClicked.</summary>
        private void ShowSearchPane(IList vItemSource, string vIdentity)
        {
            SearchPanel.Initialize(vItemSource, vIdentity);
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>Several matching clients are offered in the search pane for the user to pick one.</summary>
        private void Filterlist(List<ClientDetailsSC> vClients)
        {
            ShowSearchPane(vClients, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(40086));
        }

        private void SearchCallback(List<ClientDetailsSC> vClients)
        {
            Filterlist(vClients);
        }

        private void GetClientData(string vBOID, string validation)
        {
            GetClientDetails(vBOID, validation);
        }

        private void GetCDASData(string vBOID, string validation)
        {
            GetClientDetails(vBOID, validation);
        }

        private void SearchAfterTouchMethod(string vBOID, string validation)
        {
            GetClientData(vBOID, validation);
        }

        /// <summary>Fills every section (holders, nominees, bank, other, minor, address, POA, signature, UCC) from the loaded lists.</summary>
        private void CopyHoldersData(ListContainer vList)
        {
            setDataToUBO(vList);
        }

        /// <summary>Other loads fill the holder sections too; nothing in the source says which validation errors they mark.</summary>
        private void SetAllValidationError(ListContainer vList)
        {
            CopyHoldersData(vList);
        }

        /// <summary>Compares the loaded holders and nominees with the stored main nominee details.</summary>
        private void GetFormvsDBValues()
        {
            setHolderStatus();
            NomineeStatusSelection();
        }

        private void ShowClientDetails_BackStageView()
        {
            bckStage.Visibility = Visibility.Visible;
        }

        private void LoadStyleList(bool vValue)
        {
            ucOperations.AllowEditing = vValue;
        }

        private void OtherOpenBranchesData()
        {
        }

        private void HolderSectionVisibility(bool vValue)
        {
            Visibility visibility = vValue ? Visibility.Visible : Visibility.Collapsed;
            Holder2.Visibility = visibility;
            Holder3.Visibility = visibility;
            Holder4.Visibility = visibility;
            Holder5.Visibility = visibility;
            Holder6.Visibility = visibility;
            Holder7.Visibility = visibility;
            Holder8.Visibility = visibility;
            Holder9.Visibility = visibility;
            Holder10.Visibility = visibility;
        }

        // Nothing in the source says which flags this shows or hides.
        private void VisibilityFlags(bool vValue)
        {
        }

        /// <summary>Undoes the locks that YyPreModify sets on the search box and the inward date.</summary>
        private void ClearModifyExtraControl(bool vValue)
        {
            txtClientSearch.IsEnabled = !vValue;
            dteInwardDate.IsEnabled = vValue;
            if (!vValue)
                dteInwardDate.EditValue = null;
        }

        /// <summary>Goes back (undoes the edits and clears the screen) only when the user confirmed.</summary>
        private void OnGoBackConfirmationClosed(MyMessageBox vConfirmation)
        {
            if (vConfirmation.DialogResult == true)
            {
                ExecuteUndoDetail();
                ClearAllData();
            }
        }

        private void SetPanelDigiPledge(bool vValue)
        {
            ucClMdAddDtls.btnCallAPIDigiPledge.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed;
        }

        private void SetExisitngSelectiveMIN(string vProductNo)
        {
            existingSelectiveMIN = vProductNo;
        }

        private void RefreshOptions(bool vState)
        {
            optionState = vState;
        }

        private bool IsLayerCaption(FrameworkElement vElement)
        {
            return vElement is TextBlock;
        }

        private string GetLayerName(FrameworkElement vElement)
        {
            return ((TextBlock)vElement).Text;
        }

        #region ClientModify dialog

        private void ToggleDetailControls(bool vValue)
        {
            EnableDisableTabs(vValue);
        }

        private void ToggleOptionControls(bool vValue)
        {
            grdDetail.IsEnabled = vValue;
        }

        private void ToggleActionButtons(bool vValue)
        {
            btnEdit.IsEnabled = vValue;
            btnSale.IsEnabled = vValue;
            btnViewData.IsEnabled = vValue;
        }

        private void ToggleUploadControls(bool vValue)
        {
            myuploadcollabMngmntImport.Visibility = vValue ? Visibility.Visible : Visibility.Collapsed;
        }

        private void ClearControls()
        {
            ClearAllData();
        }

        #endregion

        #region View handlers

        /// <summary>Enter in a search box, or a double click on a client field, runs the client search on its text.</summary>
        private void SearchClientOnEnter(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                SearchClientByText(sender);
        }

        private void SearchClientByText(object sender)
        {
            string searchText = (sender as TextBox)?.Text;
            if (!string.IsNullOrWhiteSpace(searchText))
                GetClientList(searchText.Trim(), string.Empty);
        }

        private void TxtSearchClientCode_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClientName_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClCmp_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClPan_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClSpCode_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClPOA_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClPOAFlag_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClRefNo_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClBnk_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClAccNo_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClIfsCode_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClBnk2_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClAccNo2_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClIfsCode2_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClBOId_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClCSDLId_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClDpFlag_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClBOId2_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClCSDLId2_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClDpFlag2_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClNominee_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClEscode_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClTrg_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClNomFromDt_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClNomToDt_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClCity_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClState_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClCountry_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClCity1_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClState1_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClCountry1_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClPhResidence_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClPhOffice_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClEmail_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClPhResidence1_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClPhOffice1_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClEmail1_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClFaxNo_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClStatus_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClSubStatus_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }
        private void TxtSearchClCSDLCmp_OnKeyDown(object sender, KeyEventArgs e) { SearchClientOnEnter(sender, e); }

        private void ClientNameTextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e) { SearchClientByText(sender); }
        private void TxtClientCmp_OnMouseDoubleClick(object sender, MouseButtonEventArgs e) { SearchClientByText(sender); }
        private void PANTextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e) { SearchClientByText(sender); }

        /// <summary>Save, update and submit check the ticked sections first, then save the change request.</summary>
        private void SaveChecked()
        {
            if (ClientDetailCheckedChanged())
                YyPreSave();
            else
                ShowInformation(strErrorMessage);
        }

        private void BtnSave_Click(object sender, RoutedEventArgs e) { SaveChecked(); }
        private void BtnSimpleSave2_Click(object sender, RoutedEventArgs e) { SaveChecked(); }
        private void Btn_Update(object sender, RoutedEventArgs e) { SaveChecked(); }
        private void BtnSubmitAll_Click(object sender, RoutedEventArgs e) { SaveChecked(); }

        private void Validate_Btn_Click(object sender, RoutedEventArgs e)
        {
            if (!ClientDetailCheckedChanged())
                ShowInformation(strErrorMessage);
        }

        private void AddClientMaster_Click(object sender, RoutedEventArgs e) { YyPreModify(); }
        private void BtnClear_OnClick(object sender, RoutedEventArgs e) { ClearAllData(); }
        private void Btn_Finish_Click(object sender, RoutedEventArgs e) { ExecuteGoBack(); }

        // The flag buttons tick (flag) the section options.
        private void BtnFindFlag_Click(object sender, RoutedEventArgs e) { SetAllCheckEdit(true); }
        private void Btn_FlagSelectedField(object sender, RoutedEventArgs e) { SetCheckEdit(true); }

        // Nothing in the source says what these do.
        private void BtnDirectFhClick(object sender, RoutedEventArgs e) { }
        private void BtnCopyFlag_Click(object sender, RoutedEventArgs e) { }
        private void BtnPrintFlag_Click(object sender, RoutedEventArgs e) { }
        private void BtnExport_Click(object sender, RoutedEventArgs e) { }
        private void BtnViewChanges_Click(object sender, RoutedEventArgs e) { }
        private void VisibleSearchTabMore_Click(object sender, RoutedEventArgs e) { }
        private void hdeSrchMoreTabs_Click(object sender, RoutedEventArgs e) { }
        private void hdeSrchLessTabs_Click(object sender, RoutedEventArgs e) { }
        private void topfindflag_OnKeyDown(object sender, KeyEventArgs e) { }
        private void CbxMakerChecker_Checked(object sender, RoutedEventArgs e) { }
        private void Rejbtn_Click(object sender, RoutedEventArgs e) { }
        private void BtnMakerChecker_Click(object sender, RoutedEventArgs e) { }
        private void BtnAllSubmitted_Click(object sender, RoutedEventArgs e) { }
        private void BtnSubmitSignResults_Click(object sender, RoutedEventArgs e) { }
        private void BtnPostAudit_Click(object sender, RoutedEventArgs e) { }
        private void AttributeSubmit_Click(object sender, RoutedEventArgs e) { }
        private void BtnYes_Click(object sender, RoutedEventArgs e) { }

        #endregion
    }
}

namespace BelmeRa.Enums
{
    /// <summary>Checks that ClModifyMain's mandate section calls and no file declares.</summary>
    internal static class General
    {
        /// <summary>
        /// With the flag "Y" a PAN is required: a blank PAN fails and leaves the error message key; any other
        /// flag, or a PAN given, passes.
        /// </summary>
        internal static bool ValidateFlag(string vFlag, string vPAN, string vDPId, ref string vErrorMessage, string vAddress1, string vAddress2, string vAddress3)
        {
            if (vFlag == "Y" && string.IsNullOrWhiteSpace(vPAN))
            {
                vErrorMessage = BelmeRa.Masters.ClientModify.Translation.PANRequired;
                return false;
            }
            return true;
        }
    }
}
