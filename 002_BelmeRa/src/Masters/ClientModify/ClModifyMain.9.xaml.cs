using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// ClModifyMain.xaml 的交互逻辑
    /// </summary>
    public partial class ClModifyMain : BaseControl
    {

        /// <summary>
        /// One handler serves every section check box and dispatches on the control's Name. Each
        /// case label uses nameof, so a field renamed through refactoring stays matched. A section
        /// whose Name has no case here is ignored. In every case the matching tab is selected last,
        /// on untick as well as tick.
        /// </summary>
        private void ChkOption_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null NewValue is dropped here because every (bool)e.NewValue cast below needs a
            // real bool. Any other non-bool value would throw InvalidCastException.
            if (e.NewValue == null)
                return;
            var chkSender = sender as CheckEdit;
            if (chkSender == null)
                return;

            var chkSenderName = chkSender.Name;

            switch (chkSenderName)
            {
                case nameof(ClModifyMain.ChkOptionAccountFinal):
                    // Approval mode is the pair modifyMode == "C" and approvalMode == "C". In it,
                    // a tick unlocks only the section's update button and the fields stay locked.
                    // An untick changes no control state at all, only the selected tab. The same
                    // split is repeated in each case below.
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClMdFinal.btnAcctFnlUpdIns.IsEnabled = true;
                    }
                    else
                    {
                        // The card's editable controls follow the new tick state. The button rules
                        // after this call override whatever it sets.
                        SetCardRelatedControlsStatus(ucClMdFinal, (bool)e.NewValue);

                        // These three buttons belong to the other final sections. They are locked
                        // on both tick and untick, so only btnAcctFnlUpdIns can save from this
                        // card.
                        ucClMdFinal.btnAcctFnlUpdSBI.IsEnabled = false;
                        ucClMdFinal.btnAcctFinalUpdBank.IsEnabled = false;
                        ucClMdFinal.btnAcctFnlUpdRBI.IsEnabled = false;

                        if ((bool)e.NewValue)
                            ucClMdFinal.btnAcctFnlUpdIns.IsEnabled = true;
                        else
                        {
                            // The update button is unpressed before it is locked, so it is not
                            // left showing a pressed state while disabled. Every section below
                            // repeats this order.
                            ucClMdFinal.btnAcctFnlUpdIns.IsChecked = false;
                            ucClMdFinal.btnAcctFnlUpdIns.IsEnabled = false;
                        }

                        // Client type "CA" keeps these two buttons locked even when the section is
                        // ticked. It runs after the card call so that call cannot re-enable them.
                        // ToUpper makes the match case-insensitive.
                        if (ucClMdFinal.txtCCLIENTTYPE.Text.ToUpper() == "CA")
                        {
                            ucClMdFinal.btnAcctFinalUpd.IsEnabled = false;
                            ucClMdFinal.btnAcctFinalUpdStable.IsEnabled = false;
                        }
                    }
                    // Tab indices are fixed positions in tabMainControl. Reordering or inserting
                    // tabs means renumbering these targets.
                    tabMainControl.SelectedTabIndex = 0;
                    break;

                case nameof(ClModifyMain.ChkOptionAccountFinalRBI):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClMdFinalRBI.btnAcctFnlUpdRBI.IsEnabled = true;
                    }
                    else
                    {
                        // btnAcctFinalUpd is enabled on both tick and untick, before the card's
                        // own lock state is applied.
                        ucClMdFinalRBI.btnAcctFinalUpd.IsEnabled = true;
                        SetCardRelatedControlsStatus(ucClMdFinalRBI, (bool)e.NewValue);

                        if ((bool)e.NewValue)
                            ucClMdFinalRBI.btnAcctFnlUpdRBI.IsEnabled = true;
                        else
                        {
                            ucClMdFinalRBI.btnAcctFnlUpdRBI.IsChecked = new bool?(false);
                            ucClMdFinalRBI.btnAcctFnlUpdRBI.IsEnabled = false;
                        }
                    }

                    // RBI and SBI sit at tabs 10 and 11, apart from the main final tab at 0.
                    tabMainControl.SelectedTabIndex = 10;
                    break;


                case nameof(ClModifyMain.ChkOptionAccountFinalSBI):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClMdFinalSBI.btnAcctFnlUpdSBI.IsEnabled = true;
                    }
                    else
                    {
                        // SBI has only its own update button to manage, with no cross-locking of
                        // the other final sections.
                        SetCardRelatedControlsStatus(ucClMdFinalSBI, (bool)e.NewValue);

                        if ((bool)e.NewValue)
                            ucClMdFinalSBI.btnAcctFnlUpdSBI.IsEnabled = true;
                        else
                        {
                            ucClMdFinalSBI.btnAcctFnlUpdSBI.IsChecked = new bool?(false);
                            ucClMdFinalSBI.btnAcctFnlUpdSBI.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 11;
                    break;

                case nameof(ClModifyMain.ChkOption2):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClMdSecHol.btnAcctFinalUpdSHB.IsEnabled = true;
                    }
                    else
                    {
                        SetCardRelatedControlsStatus(ucClMdSecHol, (bool)e.NewValue);
                        // The reactivate button is available only when the holder's status flag is
                        // "I", whatever the tick state. It is set after the card call so this rule
                        // wins. Data must already be loaded, since a null Data throws here.
                        if (ucClMdSecHol.Data.CSHSTATUSFLAG == "I")
                            ucClMdSecHol.btnReactivateSHB.IsEnabled = true;
                        else
                            ucClMdSecHol.btnReactivateSHB.IsEnabled = false;
                        // The numbered update buttons serve other flows and are kept locked, so
                        // only btnAcctFinalUpdSHB can save from this section. The same holds for
                        // the numbered buttons of each holder below.
                        ucClMdSecHol.btnAcctFinalUpdSHB2.IsEnabled = false;
                        ucClMdSecHol.btnAcctFinalUpdSHB3.IsEnabled = false;
                        ucClMdSecHol.btnAcctFinalUpdSHB4.IsEnabled = false;
                        ucClMdSecHol.btnAcctFinalUpdSHB5.IsEnabled = false;
                        ucClMdSecHol.btnAcctFinalUpdSHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            ucClMdSecHol.btnAcctFinalUpdSHB.IsEnabled = true;
                        else
                        {
                            ucClMdSecHol.btnAcctFinalUpdSHB.IsChecked = new bool?(false);
                            ucClMdSecHol.btnAcctFinalUpdSHB.IsEnabled = false;
                        }
                    }
                    // Holder tabs run in order from 1 for the second holder to 9 for the tenth.
                    tabMainControl.SelectedTabIndex = 1;
                    break;

                case nameof(ClModifyMain.ChkOptionThirdHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            this.ucClMdThrHol.btnAcctFnlUpdTHB.IsEnabled = true;
                    }
                    else
                    {
                        // Same pattern as the second holder: card state first, then the reactivate
                        // and update button rules.
                        SetCardRelatedControlsStatus(this.ucClMdThrHol, (bool)e.NewValue);
                        if (ucClMdThrHol.Data.CTHSTATUSFLAG == "I")
                            this.ucClMdThrHol.btnReactivateTHB.IsEnabled = true;
                        else
                            this.ucClMdThrHol.btnReactivateTHB.IsEnabled = false;
                        this.ucClMdThrHol.btnAcctFnlUpdTHB2.IsEnabled = false;
                        this.ucClMdThrHol.btnAcctFnlUpdTHB3.IsEnabled = false;
                        this.ucClMdThrHol.btnAcctFnlUpdTHB4.IsEnabled = false;
                        this.ucClMdThrHol.btnAcctFnlUpdTHB5.IsEnabled = false;
                        this.ucClMdThrHol.btnAcctFnlUpdTHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            ucClMdThrHol.btnAcctFnlUpdTHB.IsEnabled = true;
                        else
                        {
                            ucClMdThrHol.btnAcctFnlUpdTHB.IsChecked = new bool?(false);
                            ucClMdThrHol.btnAcctFnlUpdTHB.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 2;
                    break;

                case nameof(ClModifyMain.ChkOptionFourthHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClMdFouHol.btnAcctFinalUpdFHB.IsEnabled = true;
                    }
                    else
                    {
                        // Same pattern as the second holder, with its own status flag and button
                        // names.
                        SetCardRelatedControlsStatus(ucClMdFouHol, (bool)e.NewValue);
                        if (ucClMdFouHol.Data.CFOURTHHOLDERSTATUSFLAG == "I")
                            ucClMdFouHol.btnReactivateFHB.IsEnabled = true;
                        else
                            ucClMdFouHol.btnReactivateFHB.IsEnabled = false;
                        ucClMdFouHol.btnAcctFinalUpdFHB2.IsEnabled = false;
                        ucClMdFouHol.btnAcctFinalUpdFHB3.IsEnabled = false;
                        ucClMdFouHol.btnAcctFinalUpdFHB4.IsEnabled = false;
                        ucClMdFouHol.btnAcctFinalUpdFHB5.IsEnabled = false;
                        ucClMdFouHol.btnAcctFinalUpdFHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            ucClMdFouHol.btnAcctFinalUpdFHB.IsEnabled = true;
                        else
                        {
                            ucClMdFouHol.btnAcctFinalUpdFHB.IsChecked = new bool?(false);
                            ucClMdFouHol.btnAcctFinalUpdFHB.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 3;
                    break;

                case nameof(ClModifyMain.ChkOptionFifthHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClMdFifHol.btnAcctFnlUpdFfHB.IsEnabled = true;
                    }
                    else
                    {
                        // Same pattern as the second holder, with its own status flag and button
                        // names.
                        SetCardRelatedControlsStatus(ucClMdFifHol, (bool)e.NewValue);
                        if (ucClMdFifHol.Data.CFIFTHHOLDERSTATUSFLAG == "I")
                            ucClMdFifHol.btnReactivateFfHB.IsEnabled = true;
                        else
                            ucClMdFifHol.btnReactivateFfHB.IsEnabled = false;
                        ucClMdFifHol.btnAcctFnlUpdFfHB2.IsEnabled = false;
                        ucClMdFifHol.btnAcctFnlUpdFfHB3.IsEnabled = false;
                        ucClMdFifHol.btnAcctFnlUpdFfHB4.IsEnabled = false;
                        ucClMdFifHol.btnAcctFnlUpdFfHB5.IsEnabled = false;
                        ucClMdFifHol.btnAcctFnlUpdFfHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            ucClMdFifHol.btnAcctFnlUpdFfHB.IsEnabled = true;
                        else
                        {
                            ucClMdFifHol.btnAcctFnlUpdFfHB.IsChecked = new bool?(false);
                            ucClMdFifHol.btnAcctFnlUpdFfHB.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 4;
                    break;

                case nameof(ClModifyMain.ChkOptionSixthHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClMdSixHol.btnAcctFnlUpdSxHB.IsEnabled = true;
                    }
                    else
                    {
                        // Same pattern as the second holder, with its own status flag and button
                        // names.
                        SetCardRelatedControlsStatus(ucClMdSixHol, (bool)e.NewValue);

                        if (ucClMdSixHol.Data.CSIXTHHOLDERSTATUSFLAG == "I")
                            ucClMdSixHol.btnReactivateSxHB.IsEnabled = true;
                        else
                            ucClMdSixHol.btnReactivateSxHB.IsEnabled = false;
                        ucClMdSixHol.btnAcctFnlUpdSxHB2.IsEnabled = false;
                        ucClMdSixHol.btnAcctFnlUpdSxHB3.IsEnabled = false;
                        ucClMdSixHol.btnAcctFnlUpdSxHB4.IsEnabled = false;
                        ucClMdSixHol.btnAcctFnlUpdSxHB5.IsEnabled = false;
                        ucClMdSixHol.btnAcctFnlUpdSxHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            ucClMdSixHol.btnAcctFnlUpdSxHB.IsEnabled = true;
                        else
                        {
                            ucClMdSixHol.btnAcctFnlUpdSxHB.IsChecked = new bool?(false);
                            ucClMdSixHol.btnAcctFnlUpdSxHB.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 5;
                    break;

                case nameof(ClModifyMain.ChkOptionSeventhHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClSeventHol.btnAcctFnlUpSvHB.IsEnabled = true;
                    }
                    else
                    {
                        // Same pattern as the second holder. Some of the numbered button names
                        // differ in spelling, so use them as they stand.
                        SetCardRelatedControlsStatus(ucClSeventHol, (bool)e.NewValue);

                        if (ucClSeventHol.Data.CSEVENTHHOLDERSTATUSFLAG == "I")
                            ucClSeventHol.btnReactivateSvHB.IsEnabled = true;
                        else
                            ucClSeventHol.btnReactivateSvHB.IsEnabled = false;
                        ucClSeventHol.btnAcctFinalUpSvHB2.IsEnabled = false;
                        ucClSeventHol.btnAcctFinalUpSvHB3.IsEnabled = false;
                        ucClSeventHol.btnAcctFinalUpSvHB4.IsEnabled = false;
                        ucClSeventHol.btnAcctFnlUpSvHB5.IsEnabled = false;
                        ucClSeventHol.btnAcctFnlUpSvHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            ucClSeventHol.btnAcctFnlUpSvHB.IsEnabled = true;
                        else
                        {
                            ucClSeventHol.btnAcctFnlUpSvHB.IsChecked = new bool?(false);
                            ucClSeventHol.btnAcctFnlUpSvHB.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 6;
                    break;

                case nameof(ClModifyMain.ChkOptionEighthHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            this.ucClMdEigHol.btnAcctFnlUnvHB.IsEnabled = true;
                    }
                    else
                    {
                        // Same pattern as the second holder, with its own status flag and button
                        // names.
                        SetCardRelatedControlsStatus(this.ucClMdEigHol, (bool)e.NewValue);
                        if (ucClMdEigHol.Data.CEIGHTHHOLDERSTATUSFLAG == "I")
                            this.ucClMdEigHol.btnReactivateUnvHB.IsEnabled = true;
                        else
                            this.ucClMdEigHol.btnReactivateUnvHB.IsEnabled = false;
                        this.ucClMdEigHol.btnAcctFnlUnvHB2.IsEnabled = false;
                        this.ucClMdEigHol.btnAcctFnlUnvHB3.IsEnabled = false;
                        this.ucClMdEigHol.btnAcctFnlUnvHB4.IsEnabled = false;
                        this.ucClMdEigHol.btnAcctFnlUnvHB5.IsEnabled = false;
                        this.ucClMdEigHol.btnAcctFnlUnvHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            ucClMdEigHol.btnAcctFnlUnvHB.IsEnabled = true;
                        else
                        {
                            ucClMdEigHol.btnAcctFnlUnvHB.IsChecked = new bool?(false);
                            ucClMdEigHol.btnAcctFnlUnvHB.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 7;
                    break;

                case nameof(ClModifyMain.ChkOptionNinthHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClMdNinHol.btnAcctFinalUpdNinHB.IsEnabled = true;
                    }
                    else
                    {
                        // Same pattern as the second holder, with its own status flag and button
                        // names.
                        SetCardRelatedControlsStatus(ucClMdNinHol, (bool)e.NewValue);
                        if (ucClMdNinHol.Data.CNINETHHOLDERSTATUSFLAG == "I")
                            ucClMdNinHol.btnReactivateNinHB.IsEnabled = true;
                        else
                            ucClMdNinHol.btnReactivateNinHB.IsEnabled = false;
                        ucClMdNinHol.btnAcctFinalUpdNinHB2.IsEnabled = false;
                        ucClMdNinHol.btnAcctFinalUpdNinHB3.IsEnabled = false;
                        ucClMdNinHol.btnAcctFinalUpdNinHB4.IsEnabled = false;
                        ucClMdNinHol.btnAcctFinalUpdNinHB5.IsEnabled = false;
                        ucClMdNinHol.btnAcctFinalUpdNinHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            ucClMdNinHol.btnAcctFinalUpdNinHB.IsEnabled = true;
                        else
                        {
                            ucClMdNinHol.btnAcctFinalUpdNinHB.IsChecked = new bool?(false);
                            ucClMdNinHol.btnAcctFinalUpdNinHB.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 8;
                    break;

                case nameof(ClModifyMain.ChkOptionTenthHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            this.ucClMdTenthHol.btnAcctFnlUpdTenHB.IsEnabled = true;
                    }
                    else
                    {
                        // Same pattern as the second holder, with its own status flag and button
                        // names.
                        SetCardRelatedControlsStatus(this.ucClMdTenthHol, (bool)e.NewValue);
                        if (ucClMdTenthHol.Data.CTENTHHOLDERSTATUSFLAG == "I")
                            this.ucClMdTenthHol.btnReactivateTenHB.IsEnabled = true;
                        else
                            this.ucClMdTenthHol.btnReactivateTenHB.IsEnabled = false;
                        this.ucClMdTenthHol.btnAcctFnlUpdTenHB2.IsEnabled = false;
                        this.ucClMdTenthHol.btnAcctFnlUpdTenHB3.IsEnabled = false;
                        this.ucClMdTenthHol.btnAcctFnlUpdTenHB4.IsEnabled = false;
                        this.ucClMdTenthHol.btnAcctFnlUpdTenHB5.IsEnabled = false;
                        this.ucClMdTenthHol.btnAcctFnlUpdTenHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            this.ucClMdTenthHol.btnAcctFnlUpdTenHB.IsEnabled = true;
                        else
                        {
                            this.ucClMdTenthHol.btnAcctFnlUpdTenHB.IsChecked = new bool?(false);
                            this.ucClMdTenthHol.btnAcctFnlUpdTenHB.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 9;
                    break;

                case nameof(ClModifyMain.ChkOptionOtherDetails):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClMdOthDtls.btnOthDtlsUpd.IsEnabled = true;
                    }
                    else
                    {
                        // The card lock follows the tick, and the update and API button rules
                        // below override it.
                        SetCardRelatedControlsStatus(ucClMdOthDtls, (bool)e.NewValue);

                        if ((bool)e.NewValue)
                        {
                            // The existing selective MIN is set from the section's own product
                            // number before the update button is unlocked.
                            this.SetExisitngSelectiveMIN(ucClMdOthDtls.Data.CCUSTOMERPRODUCTNO);
                            ucClMdOthDtls.btnOthDtlsUpd.IsEnabled = true;
                            // Both API buttons are first locked, then reopened if either rule
                            // below holds. The product-number match and the status-code match are
                            // OR-ed. The product number is trimmed so padded values still match,
                            // but a null CCUSTOMERPRODUCTNO would throw on Trim.
                            ucClMdOthDtls.btnCallAPIValidateCustomerType.IsEnabled = false;
                            ucClMdOthDtls.btnCallAPISelectiveMinorMI.IsEnabled = false;
                            // The product number compared here is read from this screen's Data,
                            // not from the section's Data.
                            if (this.Data.CCUSTOMERPRODUCTNO.Trim() == "20212" || this.Data.CCUSTOMERPRODUCTNO.Trim() == "20313")
                            {
                                ucClMdOthDtls.btnCallAPIValidateCustomerType.IsEnabled = true;
                                ucClMdOthDtls.btnCallAPISelectiveMinorMI.IsEnabled = true;
                            }

                            // Status codes 14 and 13 also open the two API buttons, independent of
                            // product number.
                            if (this.Data.CCUSTOMERSTATUSCODE == "14" || this.Data.CCUSTOMERSTATUSCODE == "13")
                            {
                                ucClMdOthDtls.btnCallAPIValidateCustomerType.IsEnabled = true;
                                ucClMdOthDtls.btnCallAPISelectiveMinorMI.IsEnabled = true;
                            }
                        }
                        else
                        {
                            // Untick only unpresses and locks the update button. The two API
                            // buttons keep whatever state the last tick gave them.
                            ucClMdOthDtls.btnOthDtlsUpd.IsChecked = new bool?(false);
                            ucClMdOthDtls.btnOthDtlsUpd.IsEnabled = false;
                        }
                    }

                    // Other details sits at tab 12.
                    tabMainControl.SelectedTabIndex = 12;
                    break;

                case nameof(ClModifyMain.ChkOptionAdditionalDetails):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        // In approval mode, status codes 15 and 16 leave the buttons locked with
                        // no message. Only the update button and five of the API buttons are
                        // unlocked here. Pan, bank account and DigiPledge stay as they were.
                        if (((bool)e.NewValue) && this.Data.CCUSTOMERSTATUSCODE != "15" && this.Data.CCUSTOMERSTATUSCODE != "16" && (bool)e.NewValue)
                        {
                            ucClMdAddDtls.btnAddDtlsUpd.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPIKRA.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPIPerfiosBankStatement.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPINDMLValidator.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPIVoterIDHide.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPIAdhaarXML.IsEnabled = true;
                        }
                    }
                    else if (this.Data.CCUSTOMERSTATUSCODE == "15" || this.Data.CCUSTOMERSTATUSCODE == "16")
                    {
                        chkSender.EditValue = false;
                        // The message text is shown to the user as written.
                        ShowInformation("Updation is not allowed for Client Status or Account Type - NRI");
                        SetCardRelatedControlsStatus(ucClMdAddDtls, false);
                        ucClMdAddDtls.btnAddDtlsUpd.IsChecked = new bool?(false);
                        ucClMdAddDtls.btnAddDtlsUpd.IsEnabled = false;
                        ucClMdAddDtls.btnCallAPIKRA.IsChecked = new bool?(false);
                        ucClMdAddDtls.btnCallAPIKRA.IsEnabled = false;
                        ucClMdAddDtls.btnCallAPIPerfiosBankStatement.IsChecked = new bool?(false);
                        ucClMdAddDtls.btnCallAPIPerfiosBankStatement.IsEnabled = false;
                        ucClMdAddDtls.btnCallAPINDMLValidator.IsChecked = new bool?(false);
                        ucClMdAddDtls.btnCallAPINDMLValidator.IsEnabled = false;
                        ucClMdAddDtls.btnCallAPIVoterIDHide.IsChecked = new bool?(false);
                        ucClMdAddDtls.btnCallAPIVoterIDHide.IsEnabled = false;
                        ucClMdAddDtls.btnCallAPIAdhaarXML.IsChecked = new bool?(false);
                        ucClMdAddDtls.btnCallAPIAdhaarXML.IsEnabled = false;
                        // The DigiPledge panel is closed along with the section so its inputs
                        // cannot be reached while the section is refused.
                        SetPanelDigiPledge(false);
                    }
                    else
                    {
                        // The card lock follows the tick here too, and the explicit button states
                        // below take precedence.
                        SetCardRelatedControlsStatus(ucClMdAddDtls, (bool)e.NewValue);
                        if ((bool)e.NewValue)
                        {
                            // Outside approval mode, a tick also unlocks the Pan, bank account and
                            // DigiPledge buttons and opens the DigiPledge panel. Approval mode
                            // never touches these.
                            SetPanelDigiPledge(true);
                            ucClMdAddDtls.btnAddDtlsUpd.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPIKRA.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPIPan.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPIPerfiosBankStatement.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPINDMLValidator.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPIBankAccount.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPIVoterIDHide.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPIAdhaarXML.IsEnabled = true;
                            ucClMdAddDtls.btnCallAPIDigiPledge.IsEnabled = true;
                        }
                        else
                        {
                            // Untick closes the DigiPledge panel and unpresses and locks every
                            // button that the tick unlocked.
                            SetPanelDigiPledge(false);
                            ucClMdAddDtls.btnAddDtlsUpd.IsChecked = new bool?(false);
                            ucClMdAddDtls.btnAddDtlsUpd.IsEnabled = false;
                            ucClMdAddDtls.btnCallAPIKRA.IsChecked = new bool?(false);
                            ucClMdAddDtls.btnCallAPIKRA.IsEnabled = false;
                            ucClMdAddDtls.btnCallAPIPan.IsChecked = new bool?(false);
                            ucClMdAddDtls.btnCallAPIPan.IsEnabled = false;
                            ucClMdAddDtls.btnCallAPIVoterIDHide.IsChecked = new bool?(false);
                            ucClMdAddDtls.btnCallAPIVoterIDHide.IsEnabled = false;
                            ucClMdAddDtls.btnCallAPIAdhaarXML.IsChecked = new bool?(false);
                            ucClMdAddDtls.btnCallAPIAdhaarXML.IsEnabled = false;
                            ucClMdAddDtls.btnCallAPIDigiPledge.IsChecked = new bool?(false);
                            ucClMdAddDtls.btnCallAPIDigiPledge.IsEnabled = false;
                            ucClMdAddDtls.btnCallAPIPerfiosBankStatement.IsChecked = new bool?(false);
                            ucClMdAddDtls.btnCallAPIPerfiosBankStatement.IsEnabled = false;
                            ucClMdAddDtls.btnCallAPINDMLValidator.IsChecked = new bool?(false);
                            ucClMdAddDtls.btnCallAPINDMLValidator.IsEnabled = false;
                            ucClMdAddDtls.btnCallAPIBankAccount.IsChecked = new bool?(false);
                            ucClMdAddDtls.btnCallAPIBankAccount.IsEnabled = false;
                        }
                    }

                    // Additional details sits at tab 14, after upload at 13.
                    tabMainControl.SelectedTabIndex = 14;
                    break;

                case nameof(ClModifyMain.ChkOptionUploadDetails):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucFileUpload.btnUpdateFile.IsEnabled = true;
                    }
                    else
                    {
                        // The upload card follows the tick, and btnUpdateFile is the only button
                        // it manages.
                        SetCardRelatedControlsStatus(ucFileUpload, (bool)e.NewValue);
                        if ((bool)e.NewValue)
                            ucFileUpload.btnUpdateFile.IsEnabled = true;
                        else
                        {
                            ucFileUpload.btnUpdateFile.IsChecked = new bool?(false);
                            ucFileUpload.btnUpdateFile.IsEnabled = false;
                        }
                    }
                    tabMainControl.SelectedTabIndex = 13;
                    break;

                case nameof(ClModifyMain.ChkOptionLinkUplinkProd):
                    // This section has no approval-mode branch, so its fields follow the tick in
                    // both modes. It has no update button of its own.
                    SetCardRelatedControlsStatus(this.ucClLnkUplnkPro, (bool)e.NewValue);
                    // Link/uplink product sits at tab 18.
                    tabMainControl.SelectedTabIndex = 18;
                    break;

                case nameof(ClModifyMain.ChkOptionINC):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClMdInc.btnIncUpd.IsEnabled = true;
                    }
                    else
                    {
                        // The card follows the tick, and the update button and POA name field
                        // rules below take precedence.
                        SetCardRelatedControlsStatus(ucClMdInc, (bool)e.NewValue);

                        if (((bool)e.NewValue))
                        {
                            ucClMdInc.btnIncUpd.IsEnabled = true;
                            // The POA holder name stays locked unless company name has non-blank
                            // text. This is read once, at tick time, and does not follow later
                            // edits to the company name.
                            ucClMdInc.txtCNAMEOFPOAHOLDERINC.IsEnabled = false;
                            if (!string.IsNullOrWhiteSpace(ucClMdInc.txtcCOMPANYNAME.Text))
                                ucClMdInc.txtCNAMEOFPOAHOLDERINC.IsEnabled = true;
                        }
                        else
                        {
                            ucClMdInc.btnIncUpd.IsChecked = new bool?(false);
                            ucClMdInc.btnIncUpd.IsEnabled = false;
                        };
                    }
                    
                    // INC and NSE sit at tabs 15 and 16.
                    tabMainControl.SelectedTabIndex = 15;
                    break;

                case nameof(ClModifyMain.ChkOptionNSE):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClNSE.btnNSEUpd.IsEnabled = true;
                    }
                    else
                    {
                        // The NSE card follows the tick, and btnNSEUpd is the only button it
                        // manages.
                        SetCardRelatedControlsStatus(ucClNSE, (bool)e.NewValue);
                        if (((bool)e.NewValue))
                            ucClNSE.btnNSEUpd.IsEnabled = true;
                        else
                        {
                            ucClNSE.btnNSEUpd.IsChecked = new bool?(false);
                            ucClNSE.btnNSEUpd.IsEnabled = false;
                        };
                    }
                    
                    tabMainControl.SelectedTabIndex = 16;
                    break;

                case nameof(ClModifyMain.ChkOptionBOPOAHolderDtls):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClBOPOHNew.btnUpdBOPOAHolder.IsEnabled = true;
                    }
                    else
                    {
                        // The BO/POA card is locked or unlocked before the row seeding, so a
                        // seeded row lands in a grid already in its final state.
                        SetCardRelatedControlsStatus(ucClBOPOHNew, (bool)e.NewValue);
                        // With no BO/POA holder rows, one empty row is added and its defaults are
                        // written to row 0. Row 0 can be assumed because the list was empty. The
                        // editor then opens on CBOID. Like the UCCSC seeding, this also runs when
                        // the box is unticked.
                        if (ucClBOPOHNew.BOPOAHoldersNew == null || ucClBOPOHNew.BOPOAHoldersNew.Count == 0)
                        {
                            // AddNewEmptyRow takes null here, so the new row starts with the
                            // grid's empty values before the defaults below are written.
                            ucClBOPOHNew.gridControlNewBO.AddNewEmptyRow(null);
                            ucClBOPOHNew.gvNewBO.SetCellValue(0, "CCUSTODIANCODE", DateTime.Now);
                            // These are the default values for a new BO/POA holder row: name "N",
                            // toggle "D", comparer "C", subtype "0" and company name "C".
                            ucClBOPOHNew.gvNewBO.SetCellValue(0, "CCUSTOCODEDATE", DateTime.Now);
                            ucClBOPOHNew.gvNewBO.SetCellValue(0, "CNAME", "N");
                            ucClBOPOHNew.gvNewBO.SetCellValue(0, "CTOGGLEFLAG", "D");
                            ucClBOPOHNew.gvNewBO.SetCellValue(0, "CCOMPARER", "C");
                            ucClBOPOHNew.gvNewBO.SetCellValue(0, "CCLIENTSUBTYPE", "0");
                            ucClBOPOHNew.gvNewBO.SetCellValue(0, "CCOMPNAME", "C");
                            // The grid takes focus before the editor is opened so that typing goes
                            // straight into CBOID.
                            ucClBOPOHNew.gvNewBO.Focus();
                            ucClBOPOHNew.gridControlNewBO.ShowEditor("CBOID");
                        }

                        if (((bool)e.NewValue))
                            ucClBOPOHNew.btnUpdBOPOAHolder.IsEnabled = true;
                        else
                        {
                            ucClBOPOHNew.btnUpdBOPOAHolder.IsChecked = new bool?(false);
                            ucClBOPOHNew.btnUpdBOPOAHolder.IsEnabled = false;
                        };
                    }
                    // BO/POA holders sit at tab 17.
                    tabMainControl.SelectedTabIndex = 17;
                    break;

                case nameof(ClModifyMain.ChkOptionUccsc):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClMdRB.btnUpdateUCCSC.IsEnabled = true;
                    }
                    else
                    {
                        // New UCCSC rows are compared with a snapshot of the old rows by
                        // CTOGGLEFLAG. A new row whose flag already exists in the old list is
                        // marked "N", and one that does not is marked "C". Example: old flags {P,
                        // S} and new flags {P, X} give P = "N" and X = "C". This runs before the
                        // card is unlocked and on both tick and untick.
                        radioButtonList = ucClMdRB.UCCSCOld.ToList();
                        if (radioButtonList != null && radioButtonList.Count != 0)
                        {
                            if (ucClMdRB.UCCSCNew != null)
                            {
                                foreach (UCCSC ucCsc in ucClMdRB.UCCSCNew)
                                {
                                    UCCSC item = ucCsc;
                                    if (radioButtonList.Any(p => p.CTOGGLEFLAG == item.CTOGGLEFLAG))
                                    {
                                        item.CCOMPARER = "N";
                                        ucClMdRB.grcNewUCCSC.AllowDeleteButton = false;
                                    }
                                    else
                                    {
                                        item.CCOMPARER = "C";
                                        ucClMdRB.grcNewUCCSC.AllowDeleteButton = true;
                                    }
                                }
                            }
                        }

                        // The card state is applied after the comparer marks are set, so the marks
                        // are in place before the grid becomes editable.
                        SetCardRelatedControlsStatus(ucClMdRB, (bool)e.NewValue);

                        // With no new rows, the collection is replaced and one empty row is seeded
                        // with flag "P" and comparer "C". The editor opens on CTOGGLEFLAG so the
                        // user can type straight away. This seeding is not gated on the tick
                        // state.
                        if (ucClMdRB.UCCSCNew == null || ucClMdRB.UCCSCNew.Count == 0)
                        {
                            ucClMdRB.UCCSCNew = new ObservableCollection<UCCSC>();
                            ucClMdRB.grcNewUCCSC.AddNewEmptyRow(null);
                            // The seeded UCCSC row starts with flag "P" and is marked "C", the
                            // mark for a row not found in the old list.
                            ucClMdRB.grvNewUCCSC.SetCellValue(0, "CTOGGLEFLAG", "P");
                            ucClMdRB.grvNewUCCSC.SetCellValue(0, "CCOMPARER", "C");
                            // The grid takes focus before the editor is opened so that typing goes
                            // straight into CTOGGLEFLAG.
                            ucClMdRB.grvNewUCCSC.Focus();
                            ucClMdRB.grcNewUCCSC.ShowEditor("CTOGGLEFLAG");
                        }

                        if (((bool)e.NewValue))
                            ucClMdRB.btnUpdateUCCSC.IsEnabled = true;
                        else
                        {
                            ucClMdRB.btnUpdateUCCSC.IsChecked = new bool?(false);
                            ucClMdRB.btnUpdateUCCSC.IsEnabled = false;
                        };
                    }
                    
                    // UCCSC sits at tab 19.
                    tabMainControl.SelectedTabIndex = 19;
                    break;

                case nameof(ClModifyMain.ChkOptionOtherEntity):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ocltOtherEntity.btnUpdateOthEnt.IsEnabled = true;
                    }
                    else
                    {
                        // The other-entity card follows the tick. On untick its update button is
                        // only unpressed here.
                        SetCardRelatedControlsStatus(ocltOtherEntity, (bool)e.NewValue);
                        if (((bool)e.NewValue))
                            ocltOtherEntity.btnUpdateOthEnt.IsEnabled = true;
                        else
                            ocltOtherEntity.btnUpdateOthEnt.IsChecked = new bool?(false);
                    }
                    tabMainControl.SelectedTabIndex = 20;
                    break;

                case nameof(ClModifyMain.ChkOptionAccountComparer):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucClMdACHldAcComparer.btnAcctComparerUpd.IsEnabled = true;
                    }
                    else
                    {
                        // The comparer card follows the tick. On untick its update button is only
                        // unpressed here.
                        SetCardRelatedControlsStatus(ucClMdACHldAcComparer, (bool)e.NewValue);
                        if (((bool)e.NewValue))
                            ucClMdACHldAcComparer.btnAcctComparerUpd.IsEnabled = true;
                        else
                            ucClMdACHldAcComparer.btnAcctComparerUpd.IsChecked = new bool?(false);

                        // As on the final card, client type "CA" keeps process-now and comparer
                        // locked. This runs after the card call so it overrides it.
                        if (ucClMdACHldAcComparer.txtCCLIENTTYPE.Text.ToUpper() == "CA")
                        {
                            ucClMdACHldAcComparer.btnProcessNow.IsEnabled = false;
                            ucClMdACHldAcComparer.btnAccountComparer.IsEnabled = false;
                        };
                    }
                    tabMainControl.SelectedTabIndex = 20;
                    break;
            }
        }
    }
}
