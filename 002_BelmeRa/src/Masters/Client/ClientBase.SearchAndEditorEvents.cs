/*
 * Event handlers for the client master screen: search-panel hooks, duplicate checking of the
 * internal reference number, the product → status → sub-status cascade, per-tab setup and focus
 * when the backstage tab changes, and filtering of DP-dependent lookups. The handlers share the
 * bound record Data, the PrimaryDetail.Data record, itemOperations.CurrFormState, and the cached
 * lookup lists _StatusSC, _SubStatusSC and _AICODESC. Several defaults are written only while the
 * form is in the AddingNew state, so editing an existing client keeps its saved values. Most
 * handlers end by moving focus so that keyboard entry continues on the page just prepared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelmeRa.Model;
using BelmeRa.BLL;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using AppControls;
using Ionic.Zip;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Masters;
using System.Windows.Automation.Peers;
using DevExpress.Xpf.Bars;
using System.Reflection.Emit;
using System.Data;
using DevExpress.Drawing;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for ClientBase.xaml
    /// </summary>
    public partial class ClientBase : BaseControl, IBaseControl
    {
        #region Search Panel
        private void SearchPanel_SearchPanelClosed(object sender, AppControls.SearchPanelClosedArgs e)
        {
            // The search panel raises these events for every search it hosts, so the filter-text
            // hook is attached only for the client search identity; each open adds one
            // subscription and the matching close removes it.
            if (Convert.ToString(e.Identity) == ClientSC.Identity)
            {
                SearchPanel.GridControl.View.CustomFilterDisplayText -= View_CustomFilterDisplayText;
            }
        }
        private void SearchPanel_SearchPanelOpened(object sender, AppControls.SearchPanelOpenedArgs e)
        {
            if (Convert.ToString(e.Identity) == ClientSC.Identity)
            {
                SearchPanel.GridControl.View.CustomFilterDisplayText += View_CustomFilterDisplayText;
            }
        }
        /// <summary>
        /// The body is empty, so the grid's filter display text is left as the event supplies it.
        /// </summary>
        private void View_CustomFilterDisplayText(object sender, CustomFilterDisplayTextEventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// The duplicate check runs only when a record and form state exist, the form is adding a
        /// new client, and validation came from Enter or an explicit DoValidate; other triggers,
        /// such as focus changes, skip it.
        /// </summary>
        private void cTxtIntRefno_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (Data != null)
            {
                if (itemOperations != null)
                {
                    // The emptiness test reads the value already on Data, before the editor's new
                    // value is copied in below.
                    if (!string.IsNullOrWhiteSpace(Data.CDPINTERNALREFERENCENO))
                    {
                        if (itemOperations.CurrFormState == FormStates.AddingNew)
                        {
                            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
                            {
                                Data.CDPINTERNALREFERENCENO = Convert.ToString(e.Value);
                                if (ClientDetails != null)
                                {
                                    if (ClientDetails.Count > 0)
                                    {
                                        // A local check against the loaded client list runs first:
                                        // if an existing row has CINTERNALREFNO "R1" and "R1" is
                                        // entered, the message is shown, the value is cleared, the
                                        // editor is marked invalid and the server is never called.
                                        // The comparison is exact and case-sensitive.
                                        if (ClientDetails.Where(w => w.CINTERNALREFNO == Data.CDPINTERNALREFERENCENO).Any())
                                        {
                                            ShowInformation(LabelResources.MsgInternalRefNum, (cTxtIntRefno));
                                            Data.CDPINTERNALREFERENCENO = null;
                                            e.IsValid = false;
                                            return;
                                        }
                                    }
                                }
                                // With no local match, the check goes to the server
                                // asynchronously; IsLoading is raised first, and the editor stays
                                // valid here because the answer arrives later.
                                IsLoading = true;
                                _MastersSrvClient.CheckInternalRefNoAsync(Company.CurrentFirmNumber, Data.CDPINTERNALREFERENCENO, null);
                            }
                        }
                    }
                }
            }
        }
        private void ClientBase_ValidationControlSelected(object sender, AppControls.ValidationPanelArg e)
        {
            // When the POA submit button is chosen from the validation panel, the backstage
            // switches to the Power Details tab so that the control is visible.
            if (e.ValidationControl == ucPOADetails.ctrlBtnSubmit)
            {
                bckStage.SelectedTab = tabPowerDetails;
            }
        }
        private void cTxtBoSearch_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return && !string.IsNullOrWhiteSpace(cTxtBoSearch.Text))
            {
                // The key is marked handled only when GetSearchData returns true, so otherwise
                // Enter keeps routing.
                e.Handled = GetSearchData();
            }
        }
        private void cTxtBoSearch_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Leaving the box with text also searches, so a search starts either from Enter or
            // from losing focus.
            if (!string.IsNullOrWhiteSpace(cTxtBoSearch.Text))
                GetSearchData();
        }
        #region Status Details

        #region Events
        private void leProduct_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            ProductSC prod;
            if ((prod = leProduct.SelectedItem as ProductSC) != null)
            {
                // Both sources are cleared before rebinding, so changing the product always resets
                // status to the first status and, when one exists, sub-status to the first
                // sub-status.
                leStatus.ItemsSource = null;
                leSubStatus.ItemsSource = null;
                leStatus.ItemsSource = _StatusSC;
                var FillData = ((List<StatusSC>)leStatus.ItemsSource).FirstOrDefault();

                // The AI code list defaults to entries with NDPID 0 and is then replaced by the
                // BOID test: a trimmed BOID of exactly 16 characters keeps only NDPID 1, any other
                // length keeps everything except NDPID 1, and a null BOID keeps the default.
                PrimaryDetail.cAcodeHold.ItemsSource = _AICODESC.Where(x => x.NDPID == 0).ToList();

                if (Data.CCLIENTBOID != null)
                {
                    if (Data.CCLIENTBOID.Trim().Length == 16)
                    {
                        PrimaryDetail.cAcodeHold.ItemsSource = _AICODESC.Where(x => x.NDPID == 1).ToList();
                    }
                    else
                    {
                        PrimaryDetail.cAcodeHold.ItemsSource = _AICODESC.Where(x => !(x.NDPID == 1));
                    }
                }
                leStatus.SelectedItem = FillData;
                leSubStatus.ItemsSource = null;
                // Sub-statuses are offered only when a status could be selected; with an empty
                // status list the sub-status combo stays unbound.
                if (FillData != null)
                {
                    leSubStatus.ItemsSource = _SubStatusSC;
                    leSubStatus.SelectedItem = ((List<SubStatusSC>)leSubStatus.ItemsSource).FirstOrDefault();
                }

                // For these six product codes the AA code control is enabled and CAICODE is set to
                // "AA", whatever the form state.
                if ((prod).CCUSTOMERPRODUCTNO.ToString() == "008" || (prod).CCUSTOMERPRODUCTNO.ToString() == "404" || (prod).CCUSTOMERPRODUCTNO.ToString() == "022" || (prod).CCUSTOMERPRODUCTNO.ToString() == "030" || (prod).CCUSTOMERPRODUCTNO.ToString() == "050" || (prod).CCUSTOMERPRODUCTNO.ToString() == "046")
                {
                    oclientbaseBackofficeThird.ctrlAAcode.IsEnabled = true;
                    PrimaryDetail.Data.CAICODE = "AA";
                }
            }
            // The category and education defaults below apply only while adding a new client; prod
            // is null when no product is selected, hence the guard.
            if (itemOperations.CurrFormState == FormStates.AddingNew)
            {
                if (prod != null)
                {
                    if ((prod).CCUSTOMERPRODUCTNO == "005" || (prod).CCUSTOMERPRODUCTNO == "010") // INDIVIDUAL (FOR INS / MIN ACCOUNT) PRODUCT / SINGLE ( FOR INS / MIN ACCOUNT) INDIVIDUAL
                    {
                        PrimaryDetail.Data.CCATEGORY = "Y"; // NRI
                    }
                    else if ((prod).CCUSTOMERPRODUCTNO == "502" || (prod).CCUSTOMERPRODUCTNO == "514" || (prod).CCUSTOMERPRODUCTNO == "521" || (prod).CCUSTOMERPRODUCTNO == "529") // MIN ACC 1 CORPORATE / Minor Account Corporate / Non Individu - stockbroker / Non Individual _HelpersSrvClient is a (Corporate)
                    {
                        PrimaryDetail.Data.CCATEGORY = "9"; // Corporate
                    }
                    else if ((prod).CCUSTOMERPRODUCTNO == "007" || (prod).CCUSTOMERPRODUCTNO == "403") // NRI Accounts with Indian Bank (SA/ Corporate Account)
                    {
                        PrimaryDetail.Data.CCUSTOMEREDUCATIONCODE = "99"; // 99 - OTHERS
                    }
                }
            }
        }
        private void leStatus_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            StatusSC Status;
            // Status changes are handled only after a product is chosen; with no product, or no
            // status selected, the pair is revalidated instead.
            if (leProduct.SelectedItem is ProductSC)
            {
                if ((Status = leStatus.SelectedItem as StatusSC) != null)
                {
                    // The AI code list is rebuilt by the same BOID-length rule as in the product
                    // handler, so the list stays consistent whichever combo changed last.
                    PrimaryDetail.cAcodeHold.ItemsSource = _AICODESC.Where(x => x.NDPID == 0).ToList();

                    if (Data.CCLIENTBOID != null)
                    {
                        if (Data.CCLIENTBOID.Trim().Length == 16)
                        {
                            PrimaryDetail.cAcodeHold.ItemsSource = _AICODESC.Where(x => x.NDPID == 1).ToList();
                        }
                        else
                        {
                            PrimaryDetail.cAcodeHold.ItemsSource = _AICODESC.Where(x => !(x.NDPID == 1)).ToList();
                        }
                    }

                    // Changing status resets the sub-status to the first entry of the cached list.
                    leSubStatus.ItemsSource = null;
                    leSubStatus.ItemsSource = _SubStatusSC;
                    leSubStatus.SelectedItem = ((List<SubStatusSC>)leSubStatus.ItemsSource).FirstOrDefault();

                    // While adding, status code "46" or a status product number "405" forces the
                    // sub-status code on PrimaryDetail.Data to "600", overriding the first-item
                    // default just chosen.
                    if (itemOperations.CurrFormState == FormStates.AddingNew && (Status.CCUSTOMERSTATUSCODE == "46" || Status.CCUSTOMERPRODUCTNO == "405"))//EXITING CLIENT
                        PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE = "600";
                }
                else
                {
                    ValidateProductAndStatus();
                }
            }
            else
            {
                ValidateProductAndStatus();
            }
        }
        private void leSubStatus_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // A sub-status change only triggers revalidation of the product and status choice.
            ValidateProductAndStatus();
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #endregion
        private void leCustCategory_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // With Shift held, focus is moving backwards, so the forward jump is skipped.
            if (Keyboard2.IsShiftPressed)
                return;

            // Moving forward, focus goes straight to PrimaryDetail.ctrlcCpAdharNo.
            SetFocus(PrimaryDetail.ctrlcCpAdharNo);
        }
        private void SearchPane_RowSearchedClicked(object sender, AppControls.RowSearchedArgs e)
        {
            // Rows picked from the physical document master search or from the client search both
            // load the client by BOID and firm number, with the other four arguments null; the
            // early return stops the first case from reaching the second test.
            if (e.Identity == PhysicalDocMasterBL.MasterIdentity)
            {
                ClientDetailsSC tempclientdata = e.GridSelectedItem as ClientDetailsSC;
                GetClientDetails(tempclientdata.CCLIENTBOID, tempclientdata.NFIRMNUMBER, null, null, null, null);
                return;
            }
            if (e.Identity == "Client Search")
            {
                ClientDetailsSC tempclientdata = e.GridSelectedItem as ClientDetailsSC;
                GetClientDetails(tempclientdata.CCLIENTBOID, tempclientdata.NFIRMNUMBER, null, null, null, null);
            }
        }
        private void bckStage_SelectedTabChanged(object sender, DevExpress.Xpf.Ribbon.RibbonPropertyChangedEventArgs e)
        {
            // Each tab first prepares its page, such as enabling holder fields or filling combos,
            // and then focuses that page's first control.
            if (e.NewValue == tabMainDetails)
            {
                // Focus is moved only on a real tab switch, not on the first selection, when
                // OldValue is null.
                if (e.OldValue != null)
                    SetFocus(PrimaryDetail.ctrlTxtSurname);
            }
            else if (e.NewValue == tabSecHold)
            {
                mdlCLFGSHSJOINT.SetSecondHolderEnableDisable();
                SetFocus(mdlCLFGSHSJOINT.ctrlTxtSearchPinSec);
            }
            else if (e.NewValue == tabForHol)
            {
                mdlCLFGLHLJHOINT.SetFourthHolderEnableDisable();
                SetFocus(mdlCLFGLHLJHOINT.cTxtForthAccountHolderName);
            }
            else if (e.NewValue == tabSixhHol)
            {
                mdlCLFGLHLJHOINT2.SetSixthHolderEnableDisable();
                SetFocus(mdlCLFGLHLJHOINT2.ckBSixthSameAddr);
            }
            else if (e.NewValue == tabTenthHol)
            {
                mdlCLFGLHLJHOINT3.SetEighthHolderEnableDisable();
                SetFocus(mdlCLFGLHLJHOINT3.ctrlTxtSearchPinTen);
            }
            else if (e.NewValue == tabNomineetwelve)
            {
                mdlCLFGLHLJHOINT4.SetTenthHolderEnableDisable();
                SetFocus(mdlCLFGLHLJHOINT4.ckNomineesame1);
            }
            else if (e.NewValue == tabPowerDetails)
            {
                ucPOADetails.SetHolderCombo();
                SetFocus(ucPOADetails.ctrlHolder);
            }
            else if (e.NewValue == tabServicesReq)
            {
                SetFocus(ClientServicesReq.IncBillingNode);
            }
            else if (e.NewValue == tabOthDetNonInd)
            {
                SetFocus(ucBackOfficeII.cTxtContactFirst);
                // The SMS email is copied from the primary email only for a new client, so an
                // edited client keeps its stored SMS email.
                if (itemOperations.CurrFormState == FormStates.AddingNew)
                {
                    ucBackOfficeII.Data.CEMAILFORSMS = PrimaryDetail.Data.CEMAILADDRESS;
                }
            }
            else if (e.NewValue == tabSignInst)
            {
                oclientbaseBackofficeThird.ShowInstrcutionGrid();
                SetFocus(oclientbaseBackofficeThird.ctrlBtnAddSignInst);
            }
            else if (e.NewValue == tabGeneralDetails)
            {
                PrimaryDetail.SetHolderCheckBox();
                SetFocus(PrimaryDetail.ckBHolder);
            }
            else if (e.NewValue == tabAnnualIncome)
            {
                SetFocus(oclientbaseBackofficeFourth.cSet1Create);
            }
            else if (e.NewValue == tabVerification)
            {
                SetFocus(oclientbaseBackofficeFirst.ckBIDVerification);
                oclientbaseBackofficeFirst.GetNames();
            }
            else if (e.NewValue == tabAccountDetails)
            {
                SetFocus(ucBackOfficeII.cBSHyderabad);
            }
            else if (e.NewValue == tabThirteenth)
            {
                SetFocus(ucUCCDetails.ckBInclueWithCrtOfTamilNadu);
            }
            else if (e.NewValue == tabFourteenth)
            {
                SetFocus(ucAdditionalKYC.ctrlFirstControl);
            }
        }

        #region Multiple Drops
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Changing the DP filters the dependent lookups by the selected item's CCODE, which is
            // read through dynamic, so any item type with a CCODE property works and the lookup
            // happens at run time.
            if (ucPOADetails.MasterPoaID != null)
            {
                var tempList = ucPOADetails.MasterPoaID.Where(w => w.CTYPEOFDPCODE == ((dynamic)cboDP.SelectedItem).CCODE).ToList();
                AppHelpers.SetComboSource(ucPOADetails.ctrlHolder, PropertyNames.MasterPoaID, tempList);

                // Remisser codes are filtered only inside the POA check, so they are refreshed
                // only when the POA master list is loaded.
                if (ucBackOfficeII.RemisserCode != null)
                {
                    var tempList1 = ucBackOfficeII.RemisserCode.Where(x => x.CTYPEOFDPCODE == ((dynamic)cboDP.SelectedItem).CCODE).ToList();
                    AppHelpers.SetComboSource(ucBackOfficeII.ctrlRemName, PropertyNames.RemissierCode, tempList1);
                }
            }
            if (ucPOADetails.FeesCodeMaster != null)
            {
                // Fee codes are matched on CHOLDERCATEGORY rather than CTYPEOFDPCODE.
                var tempList1 = ucPOADetails.FeesCodeMaster.Where(x => x.CHOLDERCATEGORY == ((dynamic)cboDP.SelectedItem).CCODE).ToList();
                AppHelpers.SetComboSource(ucPOADetails.cLookupMostFrCharArrangFeescode, PropertyNames.FeesCodeMaster, tempList1);
            }
            // The DP reference number is revalidated because the DP it was checked against may
            // have just changed.
            PrimaryDetail.ctrlTxtDpRefNo.DoValidate();
        }
        #endregion
    }
}
