/*
 * Switches the client form's panels and fields between editable and locked when the MER check box
 * changes. When Data is loaded, it first reruns the minor-age check against the date of birth. A
 * checked box on a record whose status is neither SUSPEND nor DELETE, viewed in View state outside
 * the Agent window, takes a narrow path: it locks most panels, reopens a fixed set of identity,
 * relation and nominee fields, and returns early. Every other case enables whole panels by the
 * check state, then lets the holder, nominee, grid, form-state and button rules override single
 * controls, so later statements win over earlier ones.
 */
using AppControls;
using BelmeRa.Model;

namespace BelmeRa.Masters.Client
{
    public partial class ClientBase : BaseControl, IBaseControl
    {
        /// <summary>
        /// IsChecked drives every enable flag below. Statement order carries meaning: panel-wide
        /// calls come first and the per-field lines after them decide the final state of those
        /// fields.
        /// </summary>
        private void cChkBxMER_Checked(bool IsChecked)
        {
            if (this.Data != null)
            {
                // Runs whenever Data is loaded, before either branch, so the minor rules are
                // reevaluated both when the box is set and when it is cleared.
                this.PrimaryDetail.CheckIfClientCanBeMinor(this.Data.DDATEOFBIRTH);

                if (IsChecked)
                {
                    // ToUpper makes the test case-insensitive, so "Suspend" and "SUSPEND" both
                    // miss the narrow path and fall through to the general enabling further down.
                    if (this.Data.CCLIENTSTATUS.ToUpper() != "SUSPEND")
                    {
                        // Only View state qualifies; a checked box while AddingNew or
                        // UpdatingPrevious falls through to the full panel-wide enabling.
                        if ((this.Data.CCLIENTSTATUS.ToUpper() != "DELETE") && (this.itemOperations.CurrFormState == FormStates.View))
                        {
                            // The Agent window skips this path; its checked case is handled
                            // further down, where the holder names are kept locked.
                            if (CurrWindowType != WindowType.Agent)
                            {
                                // Panels are locked here before any single field is switched on,
                                // so within this path the field-level IsEnabled = true lines come
                                // last and are not undone.
                                MyControlManager.IsEnabled(this.mdlCLFGSHSJOINT, "Name", false);
                                MyControlManager.IsEnabled(this.mdlCLFGLHLJHOINT, "Name", false);
                                MyControlManager.IsEnabled(this.mdlCLFGLHLJHOINT2, "Name", false);
                                MyControlManager.IsEnabled(this.mdlCLFGLHLJHOINT3, "Name", false);
                                MyControlManager.IsEnabled(this.mdlCLFGLHLJHOINT4, "Name", false);
                                MyControlManager.IsEnabled(this.PrimaryDetail, "Name", false);
                                MyControlManager.IsEnabled(this.cBankDetails, "Name", false);
                                MyControlManager.IsEnabled(this.cContactDetails, "Name", false);

                                // The holder name fields are set directly as well as through the
                                // module-level calls above, leaving all nine names disabled on
                                // this path.
                                this.mdlCLFGSHSJOINT.SecondHolderName.IsEnabled = false;
                                this.mdlCLFGSHSJOINT.ThirdHolderName.IsEnabled = false;

                                this.mdlCLFGLHLJHOINT.FourthHolderName.IsEnabled = false;
                                this.mdlCLFGLHLJHOINT.FifthHolderName.IsEnabled = false;

                                this.mdlCLFGLHLJHOINT2.SixthHolderName.IsEnabled = false;
                                this.mdlCLFGLHLJHOINT2.SeventhHolderName.IsEnabled = false;

                                this.mdlCLFGLHLJHOINT3.EighthHolderName.IsEnabled = false;
                                this.mdlCLFGLHLJHOINT3.NinthHolderName.IsEnabled = false;

                                this.mdlCLFGLHLJHOINT4.TenthHolderName.IsEnabled = false;

                                MyControlManager.IsEnabled(this.cDocumentDetails, "Name", false);
                                MyControlManager.IsEnabled(this.cNominationDetails, "Name", false);
                                // Group details is the only panel opened rather than locked on
                                // this path.
                                MyControlManager.IsEnabled(this.cGroupDetails, "Name", true);

                                // Reopens the MER, IT, PAN, PAN_EXEMPT, PEKRN and Relation fields
                                // on PrimaryDetail, then the 2- and 4-suffixed copies on
                                // cClientDetails.
                                this.PrimaryDetail.MER.IsEnabled = true;
                                this.PrimaryDetail.IT.IsEnabled = true;
                                this.PrimaryDetail.PAN.IsEnabled = true;
                                this.PrimaryDetail.PAN_EXEMPT.IsEnabled = true;
                                this.PrimaryDetail.PEKRN.IsEnabled = true;
                                this.PrimaryDetail.Relation.IsEnabled = true;

                                this.cClientDetails.IT2.IsEnabled = true;
                                this.cClientDetails.MER2.IsEnabled = true;
                                this.cClientDetails.PAN2.IsEnabled = true;
                                this.cClientDetails.PAN_DOCUMENTS2.IsEnabled = true;
                                this.cClientDetails.PAN_EXEMPT2.IsEnabled = true;
                                this.cClientDetails.PEKRN2.IsEnabled = true;
                                this.cClientDetails.Relation2.IsEnabled = true;

                                this.cClientDetails.MER4.IsEnabled = true;
                                this.cClientDetails.IT4.IsEnabled = true;
                                this.cClientDetails.PAN4.IsEnabled = true;
                                this.cClientDetails.PAN_EXEMPT4.IsEnabled = true;
                                this.cClientDetails.PEKRN4.IsEnabled = true;
                                this.cClientDetails.Relation4.IsEnabled = true;
                                this.cClientDetails.Relation5.IsEnabled = true;

                                // Nominee fields and the guardian name are reopened here;
                                // GuardianRelation and BankAccount are left as the panel calls
                                // above set them.
                                this.cNomineeDetails.NomineeName.IsEnabled = true;
                                this.PrimaryDetail.Relation1.IsEnabled = true;
                                this.cNomineeDetails.NomineeRelation.IsEnabled = true;
                                this.cNomineeDetails.NomineeNSDL.IsEnabled = true;

                                this.cNomineeDetails.lnkNomineeAddress.IsEnabled = true;
                                this.cNomineeDetails.lnkNomineeAddress2.IsEnabled = true;

                                this.cNomineeDetails.NomineeCDSL.IsEnabled = true;
                                this.cNomineeDetails.NomineePAN.IsEnabled = true;
                                this.cNomineeDetails.NomineeShare.IsEnabled = true;
                                this.cNomineeDetails.NomineeDOB.IsEnabled = true;
                                this.cNomineeDetails.NomineeIsMinor.IsEnabled = true;

                                this.cGuardianDetails.GuardianName.IsEnabled = true;
                                // Returning here skips everything below, including the panel-wide
                                // enabling, the holder Set... calls, the nominee checks, grid
                                // editing, the clearing of cNoteDescription,
                                // ValidateProductAndStatus and the AddingNew button lockout.
                                return;
                            }
                        }
                    }
                }

                // Runs only for a cleared box. A checked box that failed any condition above skips
                // this block and goes straight to the general enabling.
                if (!IsChecked)
                {
                    MyControlManager.IsEnabled(this.mdlCLFGSHSJOINT, "Name", false);
                    MyControlManager.IsEnabled(this.mdlCLFGLHLJHOINT, "Name", false);
                    MyControlManager.IsEnabled(this.mdlCLFGLHLJHOINT2, "Name", false);
                    MyControlManager.IsEnabled(this.mdlCLFGLHLJHOINT3, "Name", false);
                    MyControlManager.IsEnabled(this.mdlCLFGLHLJHOINT4, "Name", false);
                    MyControlManager.IsEnabled(this.cNominationDetails, "Name", false);

                    this.PrimaryDetail.MER.IsEnabled = false;
                    this.PrimaryDetail.IT.IsEnabled = false;
                    this.PrimaryDetail.PEKRN.IsEnabled = false;
                    this.PrimaryDetail.Relation.IsEnabled = false;
                    this.cClientDetails.IT2.IsEnabled = false;
                    this.PrimaryDetail.PAN.IsEnabled = false;
                    this.PrimaryDetail.PAN_EXEMPT.IsEnabled = false;

                    this.cClientDetails.MER2.IsEnabled = false;
                    this.cClientDetails.PAN2.IsEnabled = false;
                    this.cClientDetails.PAN_DOCUMENTS2.IsEnabled = false;
                    this.cClientDetails.PAN_EXEMPT2.IsEnabled = false;
                    this.cClientDetails.PEKRN2.IsEnabled = false;
                    this.cClientDetails.Relation2.IsEnabled = false;
                    this.cClientDetails.MER4.IsEnabled = false;
                    this.cClientDetails.IT4.IsEnabled = false;
                    this.cClientDetails.PAN4.IsEnabled = false;
                    this.cClientDetails.PAN_EXEMPT4.IsEnabled = false;
                    this.cClientDetails.PEKRN4.IsEnabled = false;
                    this.cClientDetails.Relation4.IsEnabled = false;
                    this.cClientDetails.Relation5.IsEnabled = false;

                    // All ten nominee slots are disabled one by one, then SetEnableDisable(false)
                    // is applied to the nomination module as a whole.
                    this.mdlCLFGNOMINATION.IsNominee1Enabled(false);
                    this.mdlCLFGNOMINATION.IsNominee2Enabled(false);
                    this.mdlCLFGNOMINATION.IsNominee3Enabled(false);
                    this.mdlCLFGNOMINATION.IsNominee4Enabled(false);
                    this.mdlCLFGNOMINATION.IsNominee5Enabled(false);
                    this.mdlCLFGNOMINATION.IsNominee6Enabled(false);
                    this.mdlCLFGNOMINATION.IsNominee7Enabled(false);
                    this.mdlCLFGNOMINATION.IsNominee8Enabled(false);
                    this.mdlCLFGNOMINATION.IsNominee9Enabled(false);
                    this.mdlCLFGNOMINATION.IsNominee10Enabled(false);
                    this.mdlCLFGNOMINATION.SetEnableDisable(false);

                    // Also locks GuardianRelation and BankAccount, which the checked path above
                    // never touches.
                    this.cNomineeDetails.NomineeName.IsEnabled = false;
                    this.PrimaryDetail.GuardianRelation.IsEnabled = false;
                    this.PrimaryDetail.Relation1.IsEnabled = false;
                    this.cBankDetails.BankAccount.IsEnabled = false;
                    this.cNomineeDetails.NomineeRelation.IsEnabled = false;
                    this.cNomineeDetails.NomineeNSDL.IsEnabled = false;

                    this.cNomineeDetails.lnkNomineeAddress.IsEnabled = false;
                    this.cNomineeDetails.lnkNomineeAddress2.IsEnabled = false;
                }
            }

            // Runs whether or not Data is loaded. With Data null, only this general part runs and
            // the minor check is skipped. The form and its main panels follow IsChecked directly.
            MyControlManager.IsEnabled(this, "Name", IsChecked);
            MyControlManager.IsEnabled(this.PrimaryDetail, "Name", IsChecked);
            MyControlManager.IsEnabled(this.cBankDetails, "Name", IsChecked);
            MyControlManager.IsEnabled(this.cContactDetails, "Name", IsChecked);

            // Each joint-holder module updates its own holder slots. The name assignments that
            // follow have the final say over the name fields, because they run afterwards.
            mdlCLFGSHSJOINT.SetSecondHolderEnableDisable();
            mdlCLFGSHSJOINT.SetThirdHolderEnableDisable();
            mdlCLFGLHLJHOINT.SetFourthHolderEnableDisable();
            mdlCLFGLHLJHOINT.SetFifthHolderEnableDisable();
            mdlCLFGLHLJHOINT2.SetSixthHolderEnableDisable();
            mdlCLFGLHLJHOINT2.SetSeventhHolderEnableDisable();
            mdlCLFGLHLJHOINT3.SetEighthHolderEnableDisable();
            mdlCLFGLHLJHOINT3.SetNinethHolderEnableDisable();
            mdlCLFGLHLJHOINT4.SetTenthHolderEnableDisable();

            // A checked box in the Agent window keeps all nine holder names locked even though the
            // panels were opened. For example, IsChecked true in Agent gives false for every name,
            // while IsChecked true elsewhere gives true.
            if (IsChecked && (CurrWindowType == WindowType.Agent))
            {
                this.mdlCLFGSHSJOINT.SecondHolderName.IsEnabled = false;
                this.mdlCLFGSHSJOINT.ThirdHolderName.IsEnabled = false;

                this.mdlCLFGLHLJHOINT.FourthHolderName.IsEnabled = false;
                this.mdlCLFGLHLJHOINT.FifthHolderName.IsEnabled = false;

                this.mdlCLFGLHLJHOINT2.SixthHolderName.IsEnabled = false;
                this.mdlCLFGLHLJHOINT2.SeventhHolderName.IsEnabled = false;

                this.mdlCLFGLHLJHOINT3.EighthHolderName.IsEnabled = false;
                this.mdlCLFGLHLJHOINT3.NinthHolderName.IsEnabled = false;

                this.mdlCLFGLHLJHOINT4.TenthHolderName.IsEnabled = false;
            }
            else
            {
                // Covers a cleared box in any window and a checked box outside Agent, so here the
                // names simply mirror IsChecked.
                this.mdlCLFGSHSJOINT.SecondHolderName.IsEnabled = IsChecked;
                this.mdlCLFGSHSJOINT.ThirdHolderName.IsEnabled = IsChecked;

                this.mdlCLFGLHLJHOINT.FourthHolderName.IsEnabled = IsChecked;
                this.mdlCLFGLHLJHOINT.FifthHolderName.IsEnabled = IsChecked;

                this.mdlCLFGLHLJHOINT2.SixthHolderName.IsEnabled = IsChecked;
                this.mdlCLFGLHLJHOINT2.SeventhHolderName.IsEnabled = IsChecked;

                this.mdlCLFGLHLJHOINT3.EighthHolderName.IsEnabled = IsChecked;
                this.mdlCLFGLHLJHOINT3.NinthHolderName.IsEnabled = IsChecked;

                this.mdlCLFGLHLJHOINT4.TenthHolderName.IsEnabled = IsChecked;
            }

            MyControlManager.IsEnabled(this.cClientDetails, "Name", IsChecked);

            // With a cleared box, the seven additional detail fields are turned off explicitly.
            // With a checked box they keep whatever the cClientDetails panel call above left.
            if (!IsChecked)
            {
                this.cClientDetails.AdditionalDetail1.IsEnabled = IsChecked;
                this.cClientDetails.AdditionalDetail2.IsEnabled = IsChecked;
                this.cClientDetails.AdditionalDetail3.IsEnabled = IsChecked;
                this.cClientDetails.AdditionalDetail4.IsEnabled = IsChecked;
                this.cClientDetails.AdditionalDetail5.IsEnabled = IsChecked;
                this.cClientDetails.AdditionalDetail6.IsEnabled = IsChecked;
                this.cClientDetails.AdditionalDetail7.IsEnabled = IsChecked;
            }

            // The remaining panels follow IsChecked. This runs before the nominee checks, so those
            // checks can relock single slots inside the opened panels.
            MyControlManager.IsEnabled(this.cGroupDetails, "Name", IsChecked);
            MyControlManager.IsEnabled(this.cDocumentDetails, "Name", IsChecked);
            MyControlManager.IsEnabled(this.cNomineeDetails, "Name", IsChecked);
            MyControlManager.IsEnabled(this.cAddressDetails, "Name", IsChecked);
            MyControlManager.IsEnabled(this.cNominationDetails, "Name", IsChecked);
            MyControlManager.IsEnabled(this.cGuardianDetails, "Name", IsChecked);
            MyControlManager.IsEnabled(this.cOtherDetails, "Name", IsChecked);
            MyControlManager.IsEnabled(this.cContactDetails, "Name", IsChecked);
            MyControlManager.IsEnabled(this.cRemarksDetails, "Name", IsChecked);

            // Only an explicit false matches. When the box is checked, each nominee slot whose own
            // box is off is locked again after the panel-wide enabling. For example, with
            // chkNominee1 ticked and chkNominee2 off, slot 1 stays open and slot 2 is locked.
            var isChecked = this.mdlCLFGNOMINATION.chkNominee1.IsChecked;

            if (isChecked == false)
            {
                if (IsChecked)
                    this.mdlCLFGNOMINATION.IsNominee1Enabled(false);
            }

            isChecked = this.mdlCLFGNOMINATION.chkNominee2.IsChecked;

            if (isChecked == false)
            {
                if (IsChecked)
                    this.mdlCLFGNOMINATION.IsNominee2Enabled(false);
            }

            isChecked = this.mdlCLFGNOMINATION.chkNominee3.IsChecked;

            if (isChecked == false)
            {
                if (IsChecked)
                    this.mdlCLFGNOMINATION.IsNominee3Enabled(false);
            }

            isChecked = this.mdlCLFGNOMINATION.chkNominee4.IsChecked;

            if (isChecked == false)
            {
                if (IsChecked)
                    this.mdlCLFGNOMINATION.IsNominee4Enabled(false);
            }

            isChecked = this.mdlCLFGNOMINATION.chkNominee5.IsChecked;

            if (isChecked == false)
            {
                if (IsChecked)
                    this.mdlCLFGNOMINATION.IsNominee5Enabled(false);
            }

            isChecked = this.mdlCLFGNOMINATION.chkNominee6.IsChecked;

            if (isChecked == false)
            {
                if (IsChecked)
                    this.mdlCLFGNOMINATION.IsNominee6Enabled(false);
            }

            isChecked = this.mdlCLFGNOMINATION.chkNominee7.IsChecked;

            if (isChecked == false)
            {
                if (IsChecked)
                    this.mdlCLFGNOMINATION.IsNominee7Enabled(false);
            }

            isChecked = this.mdlCLFGNOMINATION.chkNominee8.IsChecked;

            if (isChecked == false)
            {
                if (IsChecked)
                    this.mdlCLFGNOMINATION.IsNominee8Enabled(false);
            }

            isChecked = this.mdlCLFGNOMINATION.chkNominee9.IsChecked;

            if (isChecked == false)
            {
                if (IsChecked)
                    this.mdlCLFGNOMINATION.IsNominee9Enabled(false);
            }

            // Last of ten identical checks, one per nominee slot; with a cleared box none of them
            // acts, since everything was already disabled.
            isChecked = this.mdlCLFGNOMINATION.chkNominee10.IsChecked;

            if (isChecked == false)
            {
                if (IsChecked)
                    this.mdlCLFGNOMINATION.IsNominee10Enabled(false);
            }

            // The group grid accepts edits only while the box is checked.
            this.cGroupDetails.GroupView.AllowEditing = IsChecked;
            // Clears the note text on every pass that reaches this point, whether the box was set
            // or cleared.
            this.cNoteDescription.Text = string.Empty;

            // When updating a previous record, NetBanking stays locked even though PrimaryDetail
            // was opened above.
            if ((this.itemOperations.CurrFormState == FormStates.UpdatingPrevious) && IsChecked)
            {
                this.PrimaryDetail.NetBanking.IsEnabled = false;
            }

            // When adding a new record, the guardian details in the nomination module are locked
            // regardless of IsChecked.
            if (this.itemOperations.CurrFormState == FormStates.AddingNew)
            {
                this.mdlCLFGNOMINATION.SetGuardianDetailsEnableDisable(false);
            }

            // Called after all enabling, so its adjustments sit on top of the states set above;
            // the early-return path never reaches it.
            ValidateProductAndStatus();

            // Placed after ValidateProductAndStatus, so these ten preview, print, PDF and email
            // buttons end disabled for a new record whatever that call set.
            if (this.itemOperations.CurrFormState == FormStates.AddingNew)
            {
                this.cClientDetails.cBtnPreview.IsEnabled = false;
                this.cClientDetails.cBtnPrint.IsEnabled = false;
                this.cClientDetails.cBtnPDF.IsEnabled = false;

                this.cClientDetails.cBtnPreviewIGA.IsEnabled = false;
                this.cClientDetails.cBtnPrintIGA.IsEnabled = false;
                this.cClientDetails.cBtnPDFIGA.IsEnabled = false;
                this.cClientDetails.cBtnPreviewDFI.IsEnabled = false;
                this.cClientDetails.cBtnPrintDFI.IsEnabled = false;
                this.cClientDetails.cBtnPDFDFI.IsEnabled = false;
                this.cClientDetails.cBtnEmail.IsEnabled = false;
            }
        }
    }
}
