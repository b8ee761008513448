/*
 * Reacts to the option check boxes of the client modify screen: each tick or untick opens or
 * closes one section card for editing and brings that card's tab to the front. A single handler,
 * ChkOption_EditValueChanged, switches on the sending box's name and, for most boxes, runs one of
 * two paths chosen by the shared modifyMode and approvalMode fields. In the edit path it first
 * enables or disables every control on the card through SetCardRelatedControlsStatus and only then
 * overrides single buttons, so the card-wide pass must stay first. The approval path only enables
 * the section's update button on a tick and otherwise leaves the card alone. Some sections also
 * read the screen's client data or the card's own data to decide buttons, seed an empty grid with
 * a starting row, or refuse the tick.
 */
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
        /// Snapshot of the UCCSC card's old entries, copied to a list each time the UCCSC option
        /// runs in the edit path; its toggle flags decide how the new entries are marked. Being a
        /// field, it still holds the last snapshot after the handler returns.
        /// </summary>
        private System.Collections.Generic.List<UCCSC> radioButtonList;

        // Approval mode is the pair modifyMode == "C" and approvalMode == "C". Nothing in the source
        // sets either, so until something does the sections follow the edit rules.
        private string modifyMode;
        /// <summary>
        /// Both fields are tested with ordinal string equality against "C", so null, "c" or "C " in
        /// either one puts every section on the edit path.
        /// </summary>
        private string approvalMode;

        /// <summary>
        /// Every control on the card takes the new tick state; callers then set the update buttons.
        /// </summary>
        private void SetCardRelatedControlsStatus(FrameworkElement vCard, bool vValue)
        {
            // Walks every Control that FindAllChildren returns under the card, buttons included,
            // so any button state set before this call can be overwritten; that is why callers set
            // their own buttons afterwards. A card with no child controls changes nothing.
            foreach (System.Windows.Controls.Control item in vCard.FindAllChildren<System.Windows.Controls.Control>())
                item.IsEnabled = vValue;
        }

        /// <summary>
        /// Handles EditValueChanged for all the option check boxes. The new value is cast to bool
        /// in every branch, so the box must carry a bool or null; the tab switch at the end of each
        /// case runs on tick and untick alike.
        /// </summary>
        private void ChkOption_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null value, as an indeterminate check box can report, is dropped before any cast,
            // so neither card nor tab changes for it.
            if (e.NewValue == null)
                return;
            // Anything other than a CheckEdit is ignored, since the dispatch below needs the
            // control's Name.
            var chkSender = sender as CheckEdit;
            if (chkSender == null)
                return;

            var chkSenderName = chkSender.Name;

            // Cases use nameof on the generated fields, so a rename in code and markup keeps the
            // match; a box whose name has no case falls through the switch and changes nothing,
            // not even the tab.
            switch (chkSenderName)
            {
                case nameof(ClModifyMain.ChkOptionAccountFinal):
                    // Approval path: a tick enables only the insert update button; an untick
                    // leaves the card and the button as they were, though the tab still switches.
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            ucHolderOne.btnAcctFnlUpdIns.IsEnabled = true;
                    }
                    else
                    {
                        // Edit path: the whole first-holder card follows the tick first, then
                        // single buttons are overridden below.
                        SetCardRelatedControlsStatus(ucHolderOne, (bool)e.NewValue);

                        // These three buttons stay disabled on this card whatever the tick, even
                        // though the card-wide pass may just have enabled them.
                        ucHolderOne.btnAcctFnlUpdSBI.IsEnabled = false;
                        ucHolderOne.btnAcctFinalUpdBank.IsEnabled = false;
                        ucHolderOne.btnAcctFnlUpdRBI.IsEnabled = false;

                        if ((bool)e.NewValue)
                            ucHolderOne.btnAcctFnlUpdIns.IsEnabled = true;
                        else
                        {
                            // On untick the pressed state is cleared before the button is
                            // disabled, so a closed section leaves no update toggle pressed.
                            ucHolderOne.btnAcctFnlUpdIns.IsChecked = false;
                            ucHolderOne.btnAcctFnlUpdIns.IsEnabled = false;
                        }

                        // The type text is upper-cased before the comparison, so "ca" or "Ca" also
                        // disable the two final update buttons; this runs after the card-wide
                        // pass, which would otherwise have enabled them on a tick.
                        if (ucHolderOne.txtCCLIENTTYPE.Text.ToUpper() == "CA")
                        {
                            ucHolderOne.btnAcctFinalUpd.IsEnabled = false;
                            ucHolderOne.btnAcctFinalUpdStable.IsEnabled = false;
                        }
                    }
                    // Tab 0 holds the first-holder card; it is selected even when the box is
                    // unticked.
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
                        // This button is enabled before the card-wide pass, so if the pass reaches
                        // it the tick decides its final state: on untick it ends disabled.
                        ucClMdFinalRBI.btnAcctFinalUpd.IsEnabled = true;
                        SetCardRelatedControlsStatus(ucClMdFinalRBI, (bool)e.NewValue);

                        if ((bool)e.NewValue)
                            ucClMdFinalRBI.btnAcctFnlUpdRBI.IsEnabled = true;
                        else
                        {
                            // new bool?(false) sets the nullable IsChecked to false, the same as
                            // assigning false.
                            ucClMdFinalRBI.btnAcctFnlUpdRBI.IsChecked = new bool?(false);
                            ucClMdFinalRBI.btnAcctFnlUpdRBI.IsEnabled = false;
                        }
                    }

                    // The RBI card sits at tab 10, after the ten holder tabs 0 to 9.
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
                        // Same steps as the RBI case, except that no button is set before the
                        // card-wide pass.
                        SetCardRelatedControlsStatus(ucClMdFinalSBI, (bool)e.NewValue);

                        if ((bool)e.NewValue)
                            ucClMdFinalSBI.btnAcctFnlUpdSBI.IsEnabled = true;
                        else
                        {
                            ucClMdFinalSBI.btnAcctFnlUpdSBI.IsChecked = new bool?(false);
                            ucClMdFinalSBI.btnAcctFnlUpdSBI.IsEnabled = false;
                        }
                    }

                    // The SBI card is tab 11.
                    tabMainControl.SelectedTabIndex = 11;
                    break;

                // Second holder. The holder cases from here to the tenth share one shape:
                // card-wide pass, reactivate button from the holder's status flag, buttons 2 to 6
                // forced off, then the main update button following the tick.
                case nameof(ClModifyMain.ChkOption2):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            Holder2.btnAcctFinalUpdSHB.IsEnabled = true;
                    }
                    else
                    {
                        SetCardRelatedControlsStatus(Holder2, (bool)e.NewValue);
                        // The reactivate button follows only the status flag, not the tick: with
                        // flag "I" and the box unticked it is enabled again right after the
                        // card-wide pass disabled it; any other flag, null included, leaves it
                        // off.
                        if (Holder2.Data.CSHSTATUSFLAG == "I")
                            Holder2.btnReactivateSHB.IsEnabled = true;
                        else
                            Holder2.btnReactivateSHB.IsEnabled = false;
                        // Buttons 2 to 6 are forced off after the card-wide pass, so on a tick
                        // only the main update button and, for flag "I", the reactivate button
                        // stay enabled among this card's update buttons.
                        Holder2.btnAcctFinalUpdSHB2.IsEnabled = false;
                        Holder2.btnAcctFinalUpdSHB3.IsEnabled = false;
                        Holder2.btnAcctFinalUpdSHB4.IsEnabled = false;
                        Holder2.btnAcctFinalUpdSHB5.IsEnabled = false;
                        Holder2.btnAcctFinalUpdSHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            Holder2.btnAcctFinalUpdSHB.IsEnabled = true;
                        else
                        {
                            Holder2.btnAcctFinalUpdSHB.IsChecked = new bool?(false);
                            Holder2.btnAcctFinalUpdSHB.IsEnabled = false;
                        }
                    }
                    // Holder tabs run in order: second holder is tab 1, third 2, and so on up to
                    // the tenth at tab 9.
                    tabMainControl.SelectedTabIndex = 1;
                    break;

                case nameof(ClModifyMain.ChkOptionThirdHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            this.Holder3.btnAcctFnlUpdTHB.IsEnabled = true;
                    }
                    else
                    {
                        // Third holder, same steps as the second, with CTHSTATUSFLAG deciding the
                        // reactivate button; this.Holder3 and Holder3 name the same field.
                        SetCardRelatedControlsStatus(this.Holder3, (bool)e.NewValue);
                        if (Holder3.Data.CTHSTATUSFLAG == "I")
                            this.Holder3.btnReactivateTHB.IsEnabled = true;
                        else
                            this.Holder3.btnReactivateTHB.IsEnabled = false;
                        this.Holder3.btnAcctFnlUpdTHB2.IsEnabled = false;
                        this.Holder3.btnAcctFnlUpdTHB3.IsEnabled = false;
                        this.Holder3.btnAcctFnlUpdTHB4.IsEnabled = false;
                        this.Holder3.btnAcctFnlUpdTHB5.IsEnabled = false;
                        this.Holder3.btnAcctFnlUpdTHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            Holder3.btnAcctFnlUpdTHB.IsEnabled = true;
                        else
                        {
                            Holder3.btnAcctFnlUpdTHB.IsChecked = new bool?(false);
                            Holder3.btnAcctFnlUpdTHB.IsEnabled = false;
                        }
                    }

                    // Third holder is tab 2.
                    tabMainControl.SelectedTabIndex = 2;
                    break;

                case nameof(ClModifyMain.ChkOptionFourthHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            Holder4.btnAcctFinalUpdFHB.IsEnabled = true;
                    }
                    else
                    {
                        // Fourth holder, same steps, with CFOURTHHOLDERSTATUSFLAG deciding the
                        // reactivate button.
                        SetCardRelatedControlsStatus(Holder4, (bool)e.NewValue);
                        if (Holder4.Data.CFOURTHHOLDERSTATUSFLAG == "I")
                            Holder4.btnReactivateFHB.IsEnabled = true;
                        else
                            Holder4.btnReactivateFHB.IsEnabled = false;
                        Holder4.btnAcctFinalUpdFHB2.IsEnabled = false;
                        Holder4.btnAcctFinalUpdFHB3.IsEnabled = false;
                        Holder4.btnAcctFinalUpdFHB4.IsEnabled = false;
                        Holder4.btnAcctFinalUpdFHB5.IsEnabled = false;
                        Holder4.btnAcctFinalUpdFHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            Holder4.btnAcctFinalUpdFHB.IsEnabled = true;
                        else
                        {
                            Holder4.btnAcctFinalUpdFHB.IsChecked = new bool?(false);
                            Holder4.btnAcctFinalUpdFHB.IsEnabled = false;
                        }
                    }

                    // Fourth holder is tab 3.
                    tabMainControl.SelectedTabIndex = 3;
                    break;

                case nameof(ClModifyMain.ChkOptionFifthHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            Holder5.btnAcctFnlUpdFfHB.IsEnabled = true;
                    }
                    else
                    {
                        // Fifth holder, same steps, with CFIFTHHOLDERSTATUSFLAG deciding the
                        // reactivate button.
                        SetCardRelatedControlsStatus(Holder5, (bool)e.NewValue);
                        if (Holder5.Data.CFIFTHHOLDERSTATUSFLAG == "I")
                            Holder5.btnReactivateFfHB.IsEnabled = true;
                        else
                            Holder5.btnReactivateFfHB.IsEnabled = false;
                        Holder5.btnAcctFnlUpdFfHB2.IsEnabled = false;
                        Holder5.btnAcctFnlUpdFfHB3.IsEnabled = false;
                        Holder5.btnAcctFnlUpdFfHB4.IsEnabled = false;
                        Holder5.btnAcctFnlUpdFfHB5.IsEnabled = false;
                        Holder5.btnAcctFnlUpdFfHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            Holder5.btnAcctFnlUpdFfHB.IsEnabled = true;
                        else
                        {
                            Holder5.btnAcctFnlUpdFfHB.IsChecked = new bool?(false);
                            Holder5.btnAcctFnlUpdFfHB.IsEnabled = false;
                        }
                    }

                    // Fifth holder is tab 4.
                    tabMainControl.SelectedTabIndex = 4;
                    break;

                case nameof(ClModifyMain.ChkOptionSixthHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            Holder6.btnAcctFnlUpdSxHB.IsEnabled = true;
                    }
                    else
                    {
                        // Sixth holder, same steps, with CSIXTHHOLDERSTATUSFLAG deciding the
                        // reactivate button.
                        SetCardRelatedControlsStatus(Holder6, (bool)e.NewValue);

                        if (Holder6.Data.CSIXTHHOLDERSTATUSFLAG == "I")
                            Holder6.btnReactivateSxHB.IsEnabled = true;
                        else
                            Holder6.btnReactivateSxHB.IsEnabled = false;
                        Holder6.btnAcctFnlUpdSxHB2.IsEnabled = false;
                        Holder6.btnAcctFnlUpdSxHB3.IsEnabled = false;
                        Holder6.btnAcctFnlUpdSxHB4.IsEnabled = false;
                        Holder6.btnAcctFnlUpdSxHB5.IsEnabled = false;
                        Holder6.btnAcctFnlUpdSxHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            Holder6.btnAcctFnlUpdSxHB.IsEnabled = true;
                        else
                        {
                            Holder6.btnAcctFnlUpdSxHB.IsChecked = new bool?(false);
                            Holder6.btnAcctFnlUpdSxHB.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 5;
                    break;

                case nameof(ClModifyMain.ChkOptionSeventhHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            Holder7.btnAcctFnlUpSvHB.IsEnabled = true;
                    }
                    else
                    {
                        // Seventh holder, same steps, with CSEVENTHHOLDERSTATUSFLAG deciding the
                        // reactivate button.
                        SetCardRelatedControlsStatus(Holder7, (bool)e.NewValue);

                        if (Holder7.Data.CSEVENTHHOLDERSTATUSFLAG == "I")
                            Holder7.btnReactivateSvHB.IsEnabled = true;
                        else
                            Holder7.btnReactivateSvHB.IsEnabled = false;
                        Holder7.btnAcctFinalUpSvHB2.IsEnabled = false;
                        Holder7.btnAcctFinalUpSvHB3.IsEnabled = false;
                        Holder7.btnAcctFinalUpSvHB4.IsEnabled = false;
                        Holder7.btnAcctFnlUpSvHB5.IsEnabled = false;
                        Holder7.btnAcctFnlUpSvHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            Holder7.btnAcctFnlUpSvHB.IsEnabled = true;
                        else
                        {
                            Holder7.btnAcctFnlUpSvHB.IsChecked = new bool?(false);
                            Holder7.btnAcctFnlUpSvHB.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 6;
                    break;

                case nameof(ClModifyMain.ChkOptionEighthHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            this.Holder8.btnAcctFnlUnvHB.IsEnabled = true;
                    }
                    else
                    {
                        // Eighth holder, same steps, with CEIGHTHHOLDERSTATUSFLAG deciding the
                        // reactivate button.
                        SetCardRelatedControlsStatus(this.Holder8, (bool)e.NewValue);
                        if (Holder8.Data.CEIGHTHHOLDERSTATUSFLAG == "I")
                            this.Holder8.btnReactivateUnvHB.IsEnabled = true;
                        else
                            this.Holder8.btnReactivateUnvHB.IsEnabled = false;
                        this.Holder8.btnAcctFnlUnvHB2.IsEnabled = false;
                        this.Holder8.btnAcctFnlUnvHB3.IsEnabled = false;
                        this.Holder8.btnAcctFnlUnvHB4.IsEnabled = false;
                        this.Holder8.btnAcctFnlUnvHB5.IsEnabled = false;
                        this.Holder8.btnAcctFnlUnvHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            Holder8.btnAcctFnlUnvHB.IsEnabled = true;
                        else
                        {
                            Holder8.btnAcctFnlUnvHB.IsChecked = new bool?(false);
                            Holder8.btnAcctFnlUnvHB.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 7;
                    break;

                case nameof(ClModifyMain.ChkOptionNinthHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            Holder9.btnAcctFinalUpdNinHB.IsEnabled = true;
                    }
                    else
                    {
                        // Ninth holder, same steps, with CNINETHHOLDERSTATUSFLAG deciding the
                        // reactivate button.
                        SetCardRelatedControlsStatus(Holder9, (bool)e.NewValue);
                        if (Holder9.Data.CNINETHHOLDERSTATUSFLAG == "I")
                            Holder9.btnReactivateNinHB.IsEnabled = true;
                        else
                            Holder9.btnReactivateNinHB.IsEnabled = false;
                        Holder9.btnAcctFinalUpdNinHB2.IsEnabled = false;
                        Holder9.btnAcctFinalUpdNinHB3.IsEnabled = false;
                        Holder9.btnAcctFinalUpdNinHB4.IsEnabled = false;
                        Holder9.btnAcctFinalUpdNinHB5.IsEnabled = false;
                        Holder9.btnAcctFinalUpdNinHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            Holder9.btnAcctFinalUpdNinHB.IsEnabled = true;
                        else
                        {
                            Holder9.btnAcctFinalUpdNinHB.IsChecked = new bool?(false);
                            Holder9.btnAcctFinalUpdNinHB.IsEnabled = false;
                        }
                    }

                    tabMainControl.SelectedTabIndex = 8;
                    break;

                case nameof(ClModifyMain.ChkOptionTenthHolder):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            this.Holder10.btnAcctFnlUpdTenHB.IsEnabled = true;
                    }
                    else
                    {
                        // Tenth holder, same steps, with CTENTHHOLDERSTATUSFLAG deciding the
                        // reactivate button.
                        SetCardRelatedControlsStatus(this.Holder10, (bool)e.NewValue);
                        if (Holder10.Data.CTENTHHOLDERSTATUSFLAG == "I")
                            this.Holder10.btnReactivateTenHB.IsEnabled = true;
                        else
                            this.Holder10.btnReactivateTenHB.IsEnabled = false;
                        this.Holder10.btnAcctFnlUpdTenHB2.IsEnabled = false;
                        this.Holder10.btnAcctFnlUpdTenHB3.IsEnabled = false;
                        this.Holder10.btnAcctFnlUpdTenHB4.IsEnabled = false;
                        this.Holder10.btnAcctFnlUpdTenHB5.IsEnabled = false;
                        this.Holder10.btnAcctFnlUpdTenHB6.IsEnabled = false;

                        if ((bool)e.NewValue)
                            this.Holder10.btnAcctFnlUpdTenHB.IsEnabled = true;
                        else
                        {
                            this.Holder10.btnAcctFnlUpdTenHB.IsChecked = new bool?(false);
                            this.Holder10.btnAcctFnlUpdTenHB.IsEnabled = false;
                        }
                    }

                    // Tenth holder is tab 9, the last of the holder tabs.
                    tabMainControl.SelectedTabIndex = 9;
                    break;

                case nameof(ClModifyMain.ChkOptionOtherDetails):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            OtherDetails.btnOthDtlsUpd.IsEnabled = true;
                    }
                    else
                    {
                        // Other details: after the card-wide pass, a tick also loads the selective
                        // value and decides the two API buttons from the client's product and
                        // status.
                        SetCardRelatedControlsStatus(OtherDetails, (bool)e.NewValue);

                        if ((bool)e.NewValue)
                        {
                            // SetExisitngSelectiveMIN takes the product number from the card's own
                            // data, while the tests below read the screen's Data; both happen only
                            // on a tick.
                            this.SetExisitngSelectiveMIN(OtherDetails.Data.CCUSTOMERPRODUCTNO);
                            OtherDetails.btnOthDtlsUpd.IsEnabled = true;
                            // Both API buttons are switched off first and turned back on if either
                            // test below holds, so they end enabled exactly when one of the tests
                            // matches.
                            OtherDetails.btnCallAPIValidateCustomerType.IsEnabled = false;
                            OtherDetails.btnCallAPISelectiveMinorMI.IsEnabled = false;
                            // The product number is trimmed before comparison: " 20212 " with
                            // status "10" enables the buttons, while "20214" with status "10"
                            // leaves them off.
                            if (this.Data.CCUSTOMERPRODUCTNO.Trim() == "20212" || this.Data.CCUSTOMERPRODUCTNO.Trim() == "20313")
                            {
                                OtherDetails.btnCallAPIValidateCustomerType.IsEnabled = true;
                                OtherDetails.btnCallAPISelectiveMinorMI.IsEnabled = true;
                            }

                            // Status codes are compared untrimmed, unlike the product number, so
                            // "13 " does not match.
                            if (this.Data.CCUSTOMERSTATUSCODE == "14" || this.Data.CCUSTOMERSTATUSCODE == "13")
                            {
                                OtherDetails.btnCallAPIValidateCustomerType.IsEnabled = true;
                                OtherDetails.btnCallAPISelectiveMinorMI.IsEnabled = true;
                            }
                        }
                        else
                        {
                            OtherDetails.btnOthDtlsUpd.IsChecked = new bool?(false);
                            OtherDetails.btnOthDtlsUpd.IsEnabled = false;
                        }
                    }

                    // Other details is tab 12; upload details, further down, is tab 13.
                    tabMainControl.SelectedTabIndex = 12;
                    break;

                case nameof(ClModifyMain.ChkOptionAdditionalDetails):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        // Approval path for additional details: the six buttons are enabled only
                        // on a tick when the status code is neither 15 nor 16; the PAN, bank
                        // account and DigiPledge buttons are not touched here, and an untick
                        // changes nothing.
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
                        // Resetting EditValue to false unticks the box, so the section cannot stay
                        // open for these status codes.
                        chkSender.EditValue = false;
                        ShowInformation("Updation is not allowed for Client Status or Account Type - NRI");
                        // Card-wide pass with false, then each update and API button below is
                        // unpressed and disabled; the PAN, bank account and DigiPledge buttons get
                        // only the card-wide pass.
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
                        // The DigiPledge panel is closed with the same call as a normal untick.
                        SetPanelDigiPledge(false);
                    }
                    else
                    {
                        // Normal edit path for additional details: all nine update and API
                        // buttons, including the three left out of the approval path, follow the
                        // tick.
                        SetCardRelatedControlsStatus(ucClMdAddDtls, (bool)e.NewValue);
                        if ((bool)e.NewValue)
                        {
                            // SetPanelDigiPledge receives the same value as the tick, before the
                            // buttons are set.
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
                            SetPanelDigiPledge(false);
                            // On untick each of the nine buttons enabled above is unpressed and
                            // then disabled, one IsChecked reset paired with each IsEnabled reset.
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

                    // Additional details is tab 14.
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
                        // Upload details follows the plain pattern: card-wide pass, then the
                        // update button follows the tick and is unpressed on untick.
                        SetCardRelatedControlsStatus(ucFileUpload, (bool)e.NewValue);
                        if ((bool)e.NewValue)
                            ucFileUpload.btnUpdateFile.IsEnabled = true;
                        else
                        {
                            ucFileUpload.btnUpdateFile.IsChecked = new bool?(false);
                            ucFileUpload.btnUpdateFile.IsEnabled = false;
                        }
                    }
                    // Upload details is tab 13.
                    tabMainControl.SelectedTabIndex = 13;
                    break;

                case nameof(ClModifyMain.ChkOptionLinkUplinkProd):
                    // Link-uplink products has no approval path and no button step: only the
                    // card-wide pass and tab 18 run, in either mode.
                    SetCardRelatedControlsStatus(this.ucClLnkUplnkPro, (bool)e.NewValue);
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
                        // INC: card-wide pass, then the update button and the POA holder name
                        // field are set.
                        SetCardRelatedControlsStatus(ucClMdInc, (bool)e.NewValue);

                        if (((bool)e.NewValue))
                        {
                            ucClMdInc.btnIncUpd.IsEnabled = true;
                            // The POA holder name field is disabled and re-enabled only when the
                            // company name has non-whitespace text, so an empty or "  " name keeps
                            // it disabled even though the card-wide pass had enabled it.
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
                    
                    // INC card is tab 15; NSE follows at 16.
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
                        // NSE follows the plain pattern: card-wide pass, update button following
                        // the tick.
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
                            POAHolderDetails.btnUpdBOPOAHolder.IsEnabled = true;
                    }
                    else
                    {
                        // BO POA holders: card-wide pass, seeding of an empty grid, then the
                        // update button.
                        SetCardRelatedControlsStatus(POAHolderDetails, (bool)e.NewValue);
                        // If the card has no new BO POA holder entries, a row is added and seeded;
                        // this test sits outside the tick test, so an untick with an empty list
                        // also adds a row.
                        if (POAHolderDetails.BOPOAHoldersNew == null || POAHolderDetails.BOPOAHoldersNew.Count == 0)
                        {
                            // Row 0 of the new grid receives fixed starting values, two of them
                            // the current time, then focus moves to the grid and the CBOID column
                            // editor opens for typing.
                            POAHolderDetails.gridControlNewBO.AddNewEmptyRow(null);
                            POAHolderDetails.gvNewBO.SetCellValue(0, "CCUSTODIANCODE", DateTime.Now);
                            POAHolderDetails.gvNewBO.SetCellValue(0, "CCUSTOCODEDATE", DateTime.Now);
                            POAHolderDetails.gvNewBO.SetCellValue(0, "CNAME", "N");
                            POAHolderDetails.gvNewBO.SetCellValue(0, "CTOGGLEFLAG", "D");
                            POAHolderDetails.gvNewBO.SetCellValue(0, "CCOMPARER", "C");
                            POAHolderDetails.gvNewBO.SetCellValue(0, "CCLIENTSUBTYPE", "0");
                            POAHolderDetails.gvNewBO.SetCellValue(0, "CCOMPNAME", "C");
                            POAHolderDetails.gvNewBO.Focus();
                            POAHolderDetails.gridControlNewBO.ShowEditor("CBOID");
                        }

                        if (((bool)e.NewValue))
                            POAHolderDetails.btnUpdBOPOAHolder.IsEnabled = true;
                        else
                        {
                            POAHolderDetails.btnUpdBOPOAHolder.IsChecked = new bool?(false);
                            POAHolderDetails.btnUpdBOPOAHolder.IsEnabled = false;
                        };
                    }
                    // BO POA holder card is tab 17.
                    tabMainControl.SelectedTabIndex = 17;
                    break;

                case nameof(ClModifyMain.ChkOptionUccsc):
                    if (modifyMode == "C" && approvalMode == "C")
                    {
                        if (((bool)e.NewValue))
                            MUCCDetails.btnUpdateUCCSC.IsEnabled = true;
                    }
                    else
                    {
                        // ToList copies the old entries, so the loop below compares against a
                        // snapshot taken now; an empty old list skips the marking entirely.
                        radioButtonList = MUCCDetails.UCCSCOld.ToList();
                        if (radioButtonList != null && radioButtonList.Count != 0)
                        {
                            if (MUCCDetails.UCCSCNew != null)
                            {
                                // Each new entry whose toggle flag matches an old entry's is
                                // marked "N", any other "C". The grid's one AllowDeleteButton is
                                // rewritten per entry, so the last entry decides it: old flags {P}
                                // and new flags [P, S] mark P "N" and S "C", and deletion ends
                                // allowed because S came last.
                                foreach (UCCSC ucCsc in MUCCDetails.UCCSCNew)
                                {
                                    UCCSC item = ucCsc;
                                    if (radioButtonList.Any(p => p.CTOGGLEFLAG == item.CTOGGLEFLAG))
                                    {
                                        item.CCOMPARER = "N";
                                        MUCCDetails.grcNewUCCSC.AllowDeleteButton = false;
                                    }
                                    else
                                    {
                                        item.CCOMPARER = "C";
                                        MUCCDetails.grcNewUCCSC.AllowDeleteButton = true;
                                    }
                                }
                            }
                        }

                        // The card-wide pass runs after the entries are marked and before an empty
                        // list is seeded.
                        SetCardRelatedControlsStatus(MUCCDetails, (bool)e.NewValue);

                        // With no new entries, a fresh collection is assigned and a starting row
                        // is added with toggle flag "P" and comparer "C", the mark the loop gives
                        // an entry with no matching old flag; as in the BO POA case, this runs on
                        // untick too.
                        if (MUCCDetails.UCCSCNew == null || MUCCDetails.UCCSCNew.Count == 0)
                        {
                            MUCCDetails.UCCSCNew = new ObservableCollection<UCCSC>();
                            MUCCDetails.grcNewUCCSC.AddNewEmptyRow(null);
                            MUCCDetails.grvNewUCCSC.SetCellValue(0, "CTOGGLEFLAG", "P");
                            MUCCDetails.grvNewUCCSC.SetCellValue(0, "CCOMPARER", "C");
                            MUCCDetails.grvNewUCCSC.Focus();
                            MUCCDetails.grcNewUCCSC.ShowEditor("CTOGGLEFLAG");
                        }

                        if (((bool)e.NewValue))
                            MUCCDetails.btnUpdateUCCSC.IsEnabled = true;
                        else
                        {
                            MUCCDetails.btnUpdateUCCSC.IsChecked = new bool?(false);
                            MUCCDetails.btnUpdateUCCSC.IsEnabled = false;
                        };
                    }
                    
                    // UCCSC card is tab 19.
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
                        SetCardRelatedControlsStatus(ocltOtherEntity, (bool)e.NewValue);
                        // On untick only the pressed state is cleared here; whether the button is
                        // enabled is left to the card-wide pass just above.
                        if (((bool)e.NewValue))
                            ocltOtherEntity.btnUpdateOthEnt.IsEnabled = true;
                        else
                            ocltOtherEntity.btnUpdateOthEnt.IsChecked = new bool?(false);
                    }
                    // Other entity uses tab 20, the same index as the account comparer case below.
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
                        SetCardRelatedControlsStatus(ucClMdACHldAcComparer, (bool)e.NewValue);
                        // As with other entity, an untick only clears the pressed state and leaves
                        // enabling to the card-wide pass.
                        if (((bool)e.NewValue))
                            ucClMdACHldAcComparer.btnAcctComparerUpd.IsEnabled = true;
                        else
                            ucClMdACHldAcComparer.btnAcctComparerUpd.IsChecked = new bool?(false);

                        // An upper-cased client type of "CA" disables the process-now and comparer
                        // buttons after the card-wide pass, on tick and untick alike.
                        if (ucClMdACHldAcComparer.txtCCLIENTTYPE.Text.ToUpper() == "CA")
                        {
                            ucClMdACHldAcComparer.btnProcessNow.IsEnabled = false;
                            ucClMdACHldAcComparer.btnAccountComparer.IsEnabled = false;
                        };
                    }
                    // Tab 20 again, the index shared with the other entity case.
                    tabMainControl.SelectedTabIndex = 20;
                    break;
            }
        }
    }
}
