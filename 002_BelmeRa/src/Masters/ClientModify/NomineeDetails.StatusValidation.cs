/*
 * Reacts to the status flag picked in each of ten nominee status combos on the nominee
 * modification control. One shared validate handler does this and works out the slot from the
 * sender's Name. For "A", if no nominee name is stored for that slot in
 * CurrParent.mMainNomineeDetails, it opens the slot's entry group; if a name is stored, it checks
 * the slot's fourteen nominee and guardian inputs and clears the slot when all of them are blank.
 * For "D", it compares the guardian name box with a fixed text and may set CNMGUARDIANSTATUS on
 * the slot's Data object. The ten EnableNomineeDetails helpers only switch a group's IsEnabled,
 * and the handler always opens a group before it calls ClearNominee for that slot.
 */
using System;
using AppControls;
using BelmeRa.Model;
using BelmeRa.BLL;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Charts;
using System.Windows.Markup;
using System.Web;
using static BelmeRa.BLL.ClientMasterFactory;
namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NomineeDetails.xaml
    /// </summary>
    public partial class NomineeDetails : BaseControl, IBaseControl
    {
        /// <summary>Opens or locks each nominee's details group for editing.</summary>
        private void EnableNomineeDetails(bool vValue) { NewNomineeIDetails.IsEnabled = vValue; }
        /// <summary>
        /// The numeric suffix runs from 2 to 10 and matches the Roman numeral in the group's name.
        /// The validate handler below only ever passes true to these helpers, so nothing in this
        /// handler locks a group again once it has been opened.
        /// </summary>
        private void EnableNomineeDetails2(bool vValue) { NewNomineeIIDetails.IsEnabled = vValue; }
        private void EnableNomineeDetails3(bool vValue) { NewNomineeIIIDetails.IsEnabled = vValue; }
        private void EnableNomineeDetails4(bool vValue) { NewNomineeIVDetails.IsEnabled = vValue; }
        private void EnableNomineeDetails5(bool vValue) { NewNomineeVDetails.IsEnabled = vValue; }
        private void EnableNomineeDetails6(bool vValue) { NewNomineeVIDetails.IsEnabled = vValue; }
        private void EnableNomineeDetails7(bool vValue) { NewNomineeVIIDetails.IsEnabled = vValue; }
        private void EnableNomineeDetails8(bool vValue) { NewNomineeVIIIDetails.IsEnabled = vValue; }
        private void EnableNomineeDetails9(bool vValue) { NewNomineeIXDetails.IsEnabled = vValue; }
        private void EnableNomineeDetails10(bool vValue) { NewNomineeXDetails.IsEnabled = vValue; }


        #region Events

        /// <summary>
        /// Shared Validate handler for all ten nominee status combos, told apart by the sender's
        /// Name. It never sets e.IsValid or any error content, so a chosen flag is never rejected
        /// here. Its only effects are opening entry forms, showing messages, calling ClearNominee
        /// and writing a guardian status.
        /// </summary>
        private void cboNMStatusNew_Validate(object sender, ValidationEventArgs e)
        {
            // Only value changes and popup closes are handled. Any other update source leaves the
            // handler at once, with no message, no clearing and no guardian status written. The
            // flag itself is still accepted, because e.IsValid is never touched.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ClosePopup)
            {
                // An emptied combo does nothing. Convert.ToString turns a null value into an empty
                // string, which IsNullOrWhiteSpace catches, so no slot is opened, cleared or
                // changed.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // Status cannot be null from here on. Every later Status != null test
                    // therefore passes, and only the comparison with "A" decides whether a block
                    // goes on to its completeness check.
                    string Status = Convert.ToString(e.Value);
                    // The sender is expected to be a Control, since its Name is read without a
                    // guard. Names are compared exactly and each block below tests a different
                    // name, so at most one nominee slot is handled per call; the blocks that don't
                    // match are skipped.
                    Control ChkStatus = sender as Control;

                    // Slot mapping works like this. cboNMStatusNew is nominee 1 and
                    // cboNMStatusNew1 is nominee 2; cboNMStatus2 through cboNMStatus9 are nominees
                    // 3 to 10. The combo number and the nominee text-box suffix are one below the
                    // nominee, while guardian controls and Data objects carry the nominee's own
                    // number. For example, nominee 3 uses txtNMName2 but txtMGNAME3 and Data3.
                    if ((sender as Control).Name == "cboNMStatusNew")
                    {
                        // Add path for nominee 1: with "A" and no stored CNOMINEE1NAME, the slot
                        // counts as new, its group is opened and the call ends. Unlike slots 2 to
                        // 10, this path does not call ClearNominee, so anything already typed into
                        // nominee 1's inputs stays.
                        if (Status == "A")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE1NAME))
                            {
                                EnableNomineeDetails(true);
                                return;
                            }
                        }
                        // The "D" step runs whether or not a name is stored. It is an exact,
                        // case-sensitive comparison between the first guardian name box and the
                        // literal text HandiCap.
                        if (Status == "D")
                        {
                            // If the guardian name is anything other than HandiCap, including
                            // empty, the message is shown and Data.CNMGUARDIANSTATUS becomes "D".
                            // If it equals HandiCap, only the refusal message appears and Data is
                            // left as it was.
                            if (this.txtMGNAME1.Text != "HandiCap")
                            {
                                base.ShowInformation("Handicap should be 'Y' for Handicap Guardian !!");
                                Data.CNMGUARDIANSTATUS = "D";
                            }
                            else
                            {
                                base.ShowInformation("You Cant Make Guardian Flag as 'D', Guardian Name is Handicap !!");
                            }
                        }
                        // Every flag other than "A" stops here, so "D" never reaches the
                        // completeness check. "A" only gets past this point when CNOMINEE1NAME is
                        // stored, because the blank-name case already returned above.
                        if (Status != null)
                        {
                            if (Status != "A")
                            {
                                return;
                            }
                        }
                        // Message 
                        if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE1NAME))
                        {
                            // The stored-name test just above is always true at this point. All
                            // fourteen inputs must be blank to take the revert path: the name,
                            // percentage, PAN and relation of nominee 1, plus guardian name,
                            // title, three address lines, city, state, pin code, mobile and email.
                            // A single non-blank box skips the revert.
                            if (string.IsNullOrWhiteSpace(this.txtNMName.Text) && string.IsNullOrWhiteSpace(this.txtNMPercentage.Text) && string.IsNullOrWhiteSpace(this.txtNMPANNo.Text)
                              && string.IsNullOrWhiteSpace(this.cboNMRelation.Text) && string.IsNullOrWhiteSpace(this.txtMGNAME1.Text) && string.IsNullOrWhiteSpace(this.cboMGTitle1.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress11.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress21.Text)
                              && string.IsNullOrWhiteSpace(this.txtMGAddress31.Text) && string.IsNullOrWhiteSpace(this.txtMGCity1.Text) && string.IsNullOrWhiteSpace(this.cboMGState1.Text) && string.IsNullOrWhiteSpace(this.txtMGPinCode1.Text) && string.IsNullOrWhiteSpace(this.txtMGMobile1.Text) && string.IsNullOrWhiteSpace(this.txtMGEmailID1.Text))
                            {
                                // The message tells the user the flag changes to cancel. The form
                                // is then re-enabled and ClearNominee(1) is run, and the return
                                // skips the mandatory reminder below.
                                base.ShowInformation("All Blank Nominee And Guardian Details Changing Flag to Cancel !!");
                                EnableNomineeDetails(true);
                                ClearNominee(1);
                                return;
                            }
                            // Reached when at least one of the fourteen inputs has text, whatever
                            // the others hold. Nothing is cleared or rejected, and execution falls
                            // through the remaining name checks, none of which match.
                            base.ShowInformation("All Fields with * are Mandatory !!");
                        }
                    }

                    // Nominee 2 uses suffix 1 for its nominee inputs and suffix 2 for guardian
                    // inputs. It reads CNOMINEE2NAME and writes Data2.
                    if (ChkStatus.Name == "cboNMStatusNew1")
                    {
                        if (Status == "A")
                        {
                            // Same add-new path as nominee 1, checked against CNOMINEE2NAME. Here
                            // ClearNominee(2) runs after the form is opened.
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE2NAME))
                            {
                                EnableNomineeDetails2(true);
                                ClearNominee(2);
                                return;
                            }
                        }
                        // The guardian check for nominee 2 reads txtMGNAME2. Data2 is written only
                        // when that text differs from HandiCap.
                        if (Status == "D")
                        {
                            if (this.txtMGNAME2.Text != "HandiCap")
                            {
                                base.ShowInformation("Handicap should be 'Y' for Handicap Guardian !!");
                                Data2.CNMGUARDIANSTATUS = "D";
                            }
                            else
                            {
                                base.ShowInformation("You Cant Make Guardian Flag as 'D', Guardian Name is Handicap !!");
                            }
                        }
                        // After the guardian step, any value other than "A" ends the call for
                        // nominee 2.
                        if (Status != null)
                        {
                            if (Status != "A")
                            {
                                return;
                            }
                        }
                        // Message 
                        if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE2NAME))
                        {
                            // Worked trace: CNOMINEE2NAME is stored, the flag is "A", and
                            // txtNMName1 holds text while the other thirteen boxes are empty. The
                            // test fails, so only the mandatory reminder below appears, and
                            // ClearNominee(2) is not called.
                            if (string.IsNullOrWhiteSpace(this.txtNMName1.Text) && string.IsNullOrWhiteSpace(this.txtNMPercentage1.Text) && string.IsNullOrWhiteSpace(this.txtNMPANNo1.Text)
                              && string.IsNullOrWhiteSpace(this.cboNMRelation1.Text) && string.IsNullOrWhiteSpace(this.txtMGNAME2.Text) && string.IsNullOrWhiteSpace(this.cboMGTitle2.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress12.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress22.Text)
                              && string.IsNullOrWhiteSpace(this.txtMGAddress32.Text) && string.IsNullOrWhiteSpace(this.txtMGCity2.Text) && string.IsNullOrWhiteSpace(this.cboMGState2.Text) && string.IsNullOrWhiteSpace(this.txtMGPinCode2.Text) && string.IsNullOrWhiteSpace(this.txtMGMobile2.Text) && string.IsNullOrWhiteSpace(this.txtMGEmailID2.Text))
                            {
                                base.ShowInformation("All Blank Nominee And Guardian Details Changing Flag to Cancel !!");
                                // Blank-field revert for nominee 2: the form is re-enabled and
                                // ClearNominee(2) runs before returning.
                                EnableNomineeDetails2(true);
                                ClearNominee(2);
                                return;
                            }
                            base.ShowInformation("All Fields with * are Mandatory !!");
                        }
                    }
                    // cboNMStatus2 drives nominee 3. Nominee inputs carry suffix 2, while guardian
                    // inputs, Data3 and CNOMINEE3NAME carry 3.
                    if (ChkStatus.Name == "cboNMStatus2")
                    {
                        if (Status == "A")
                        {
                            // Add path for nominee 3: the group is opened first, then
                            // ClearNominee(3) runs, and the return skips both the "D" step and the
                            // completeness check.
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE3NAME))
                            {
                                EnableNomineeDetails3(true);
                                ClearNominee(3);
                                return;
                            }
                        }
                        if (Status == "D")
                        {
                            // Worked trace: with flag "D" and txtMGNAME3 empty, the text differs
                            // from HandiCap. The handicap message shows, Data3.CNMGUARDIANSTATUS
                            // becomes "D", and the call then returns at the check below.
                            if (this.txtMGNAME3.Text != "HandiCap")
                            {
                                base.ShowInformation("Handicap should be 'Y' for Handicap Guardian !!");
                                this.Data3.CNMGUARDIANSTATUS = "D";
                            }
                            else
                            {
                                base.ShowInformation("You Cant Make Guardian Flag as 'D', Guardian Name is Handicap !!");
                            }
                        }
                        // Any value other than "A" ends the call for nominee 3.
                        if (Status != null)
                        {
                            if (Status != "A")
                            {
                                return;
                            }
                        }
                        // Message 
                        if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE3NAME))
                        {
                            // Revert test for nominee 3 across its fourteen inputs, with suffix 2
                            // for the nominee boxes and 3 for the guardian boxes.
                            if (string.IsNullOrWhiteSpace(this.txtNMName2.Text) && string.IsNullOrWhiteSpace(this.txtNMPercentage2.Text) && string.IsNullOrWhiteSpace(this.txtNMPANNo2.Text)
                              && string.IsNullOrWhiteSpace(this.cboNMRelation2.Text) && string.IsNullOrWhiteSpace(this.txtMGNAME3.Text) && string.IsNullOrWhiteSpace(this.cboMGTitle3.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress13.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress23.Text)
                              && string.IsNullOrWhiteSpace(this.txtMGAddress33.Text) && string.IsNullOrWhiteSpace(this.txtMGCity3.Text) && string.IsNullOrWhiteSpace(this.cboMGState3.Text) && string.IsNullOrWhiteSpace(this.txtMGPinCode3.Text) && string.IsNullOrWhiteSpace(this.txtMGMobile3.Text) && string.IsNullOrWhiteSpace(this.txtMGEmailID3.Text))
                            {
                                base.ShowInformation("All Blank Nominee And Guardian Details Changing Flag to Cancel !!");
                                EnableNomineeDetails3(true);
                                ClearNominee(3);
                                return;
                            }
                            base.ShowInformation("All Fields with * are Mandatory !!");
                        }
                    }
                    // cboNMStatus3 drives nominee 4 with CNOMINEE4NAME and Data4. Its guardian
                    // name box is txtMGName4, written with a lower-case "ame" unlike the other
                    // slots, so any rename of that control must keep both uses here in step.
                    if (ChkStatus.Name == "cboNMStatus3")
                    {
                        if (Status == "A")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE4NAME))
                            {
                                EnableNomineeDetails4(true);
                                ClearNominee(4);
                                return;
                            }
                        }
                        if (Status == "D")
                        {
                            // Exact comparison of txtMGName4 with HandiCap. Data4 is written only
                            // when they differ, and a message appears in both cases.
                            if (this.txtMGName4.Text != "HandiCap")
                            {
                                base.ShowInformation("Handicap should be 'Y' for Handicap Guardian !!");
                                this.Data4.CNMGUARDIANSTATUS = "D";
                            }
                            else
                            {
                                base.ShowInformation("You Cant Make Guardian Flag as 'D', Guardian Name is Handicap !!");
                            }
                        }
                        // Any value other than "A" ends the call for nominee 4.
                        if (Status != null)
                        {
                            if (Status != "A")
                            {
                                return;
                            }
                        }
                        // Message 
                        if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE4NAME))
                        {
                            // Worked trace: CNOMINEE4NAME is stored, the flag is "A", and all
                            // fourteen nominee-4 inputs are blank. The cancel message shows, group
                            // 4 opens, ClearNominee(4) runs and the call returns without the
                            // reminder.
                            if (string.IsNullOrWhiteSpace(this.txtNMName3.Text) && string.IsNullOrWhiteSpace(this.txtNMPercentage3.Text) && string.IsNullOrWhiteSpace(this.txtNMPANNo3.Text)
                              && string.IsNullOrWhiteSpace(this.cboNMRelation3.Text) && string.IsNullOrWhiteSpace(this.txtMGName4.Text) && string.IsNullOrWhiteSpace(this.cboMGTitle4.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress14.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress24.Text)
                              && string.IsNullOrWhiteSpace(this.txtMGAddress34.Text) && string.IsNullOrWhiteSpace(this.txtMGCity4.Text) && string.IsNullOrWhiteSpace(this.cboMGState4.Text) && string.IsNullOrWhiteSpace(this.txtMGPinCode4.Text) && string.IsNullOrWhiteSpace(this.txtMGMobile4.Text) && string.IsNullOrWhiteSpace(this.txtMGEmailID4.Text))
                            {
                                base.ShowInformation("All Blank Nominee And Guardian Details Changing Flag to Cancel !!");
                                EnableNomineeDetails4(true);
                                ClearNominee(4);
                                return;
                            }
                            base.ShowInformation("All Fields with * are Mandatory !!");
                        }
                    }
                    // cboNMStatus4 drives nominee 5, using CNOMINEE5NAME, Data5 and
                    // EnableNomineeDetails5. Nominee inputs carry suffix 4 and guardian inputs
                    // carry 5.
                    if (ChkStatus.Name == "cboNMStatus4")
                    {
                        if (Status == "A")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE5NAME))
                            {
                                EnableNomineeDetails5(true);
                                ClearNominee(5);
                                return;
                            }
                        }
                        if (Status == "D")
                        {
                            // Guardian check for nominee 5 against txtMGNAME5. A message is shown
                            // in both outcomes, and only the first writes Data5.
                            if (this.txtMGNAME5.Text != "HandiCap")
                            {
                                base.ShowInformation("Handicap should be 'Y' for Handicap Guardian !!");
                                this.Data5.CNMGUARDIANSTATUS = "D";
                            }
                            else
                            {
                                base.ShowInformation("You Cant Make Guardian Flag as 'D', Guardian Name is Handicap !!");
                            }
                        }
                        // Any value other than "A" ends the call for nominee 5.
                        if (Status != null)
                        {
                            if (Status != "A")
                            {
                                return;
                            }
                        }
                        // Message 
                        if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE5NAME))
                        {
                            // Revert test for nominee 5. One filled box among the fourteen leads
                            // to the reminder instead of ClearNominee(5).
                            if (string.IsNullOrWhiteSpace(this.txtNMName4.Text) && string.IsNullOrWhiteSpace(this.txtNMPercentage4.Text) && string.IsNullOrWhiteSpace(this.txtNMPANNo4.Text)
                              && string.IsNullOrWhiteSpace(this.cboNMRelation4.Text) && string.IsNullOrWhiteSpace(this.txtMGNAME5.Text) && string.IsNullOrWhiteSpace(this.cboMGTitle5.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress15.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress25.Text)
                              && string.IsNullOrWhiteSpace(this.txtMGAddress35.Text) && string.IsNullOrWhiteSpace(this.txtMGCity5.Text) && string.IsNullOrWhiteSpace(this.cboMGState5.Text) && string.IsNullOrWhiteSpace(this.txtMGPinCode5.Text) && string.IsNullOrWhiteSpace(this.txtMGMobile5.Text) && string.IsNullOrWhiteSpace(this.txtMGEmailID5.Text))
                            {
                                base.ShowInformation("All Blank Nominee And Guardian Details Changing Flag to Cancel !!");
                                EnableNomineeDetails5(true);
                                ClearNominee(5);
                                return;
                            }
                            base.ShowInformation("All Fields with * are Mandatory !!");
                        }
                    }
                    // cboNMStatus5 drives nominee 6, using CNOMINEE6NAME, Data6 and
                    // EnableNomineeDetails6.
                    if (ChkStatus.Name == "cboNMStatus5")
                    {
                        if (Status == "A")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE6NAME))
                            {
                                EnableNomineeDetails6(true);
                                ClearNominee(6);
                                return;
                            }
                        }
                        if (Status == "D")
                        {
                            // Guardian check for nominee 6 reads txtMGNAME6 and writes Data6 only
                            // when the text is not exactly HandiCap.
                            if (this.txtMGNAME6.Text != "HandiCap")
                            {
                                base.ShowInformation("Handicap should be 'Y' for Handicap Guardian !!");
                                this.Data6.CNMGUARDIANSTATUS = "D";
                            }
                            else
                            {
                                base.ShowInformation("You Cant Make Guardian Flag as 'D', Guardian Name is Handicap !!");
                            }
                        }
                        // Any value other than "A" ends the call for nominee 6.
                        if (Status != null)
                        {
                            if (Status != "A")
                            {
                                return;
                            }
                        }
                        // Message 
                        if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE6NAME))
                        {
                            // Revert test for nominee 6, with suffix 5 for nominee inputs and 6
                            // for guardian inputs.
                            if (string.IsNullOrWhiteSpace(this.txtNMName5.Text) && string.IsNullOrWhiteSpace(this.txtNMPercentage5.Text) && string.IsNullOrWhiteSpace(this.txtNMPANNo5.Text)
                              && string.IsNullOrWhiteSpace(this.cboNMRelation5.Text) && string.IsNullOrWhiteSpace(this.txtMGNAME6.Text) && string.IsNullOrWhiteSpace(this.cboMGTitle6.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress16.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress26.Text)
                              && string.IsNullOrWhiteSpace(this.txtMGAddress36.Text) && string.IsNullOrWhiteSpace(this.txtMGCity6.Text) && string.IsNullOrWhiteSpace(this.cboMGState6.Text) && string.IsNullOrWhiteSpace(this.txtMGPinCode6.Text) && string.IsNullOrWhiteSpace(this.txtMGMobile6.Text) && string.IsNullOrWhiteSpace(this.txtMGEmailID6.Text))
                            {
                                base.ShowInformation("All Blank Nominee And Guardian Details Changing Flag to Cancel !!");
                                EnableNomineeDetails6(true);
                                ClearNominee(6);
                                return;
                            }
                            base.ShowInformation("All Fields with * are Mandatory !!");
                        }
                    }
                    // cboNMStatus6 drives nominee 7, using CNOMINEE7NAME, Data7 and
                    // EnableNomineeDetails7.
                    if (ChkStatus.Name == "cboNMStatus6")
                    {
                        if (Status == "A")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE7NAME))
                            {
                                EnableNomineeDetails7(true);
                                ClearNominee(7);
                                return;
                            }
                        }
                        if (Status == "D")
                        {
                            // Guardian check for nominee 7 against txtMGNAME7; Data7 is written
                            // only on a mismatch.
                            if (this.txtMGNAME7.Text != "HandiCap")
                            {
                                base.ShowInformation("Handicap should be 'Y' for Handicap Guardian !!");
                                this.Data7.CNMGUARDIANSTATUS = "D";
                            }
                            else
                            {
                                base.ShowInformation("You Cant Make Guardian Flag as 'D', Guardian Name is Handicap !!");
                            }
                        }
                        // Any value other than "A" ends the call for nominee 7.
                        if (Status != null)
                        {
                            if (Status != "A")
                            {
                                return;
                            }
                        }
                        // Message 
                        if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE7NAME))
                        {
                            // Revert test for nominee 7, with suffix 6 for nominee inputs and 7
                            // for guardian inputs.
                            if (string.IsNullOrWhiteSpace(this.txtNMName6.Text) && string.IsNullOrWhiteSpace(this.txtNMPercentage6.Text) && string.IsNullOrWhiteSpace(this.txtNMPANNo6.Text)
                              && string.IsNullOrWhiteSpace(this.cboNMRelation6.Text) && string.IsNullOrWhiteSpace(this.txtMGNAME7.Text) && string.IsNullOrWhiteSpace(this.cboMGTitle7.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress17.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress27.Text)
                              && string.IsNullOrWhiteSpace(this.txtMGAddress37.Text) && string.IsNullOrWhiteSpace(this.txtMGCity7.Text) && string.IsNullOrWhiteSpace(this.cboMGState7.Text) && string.IsNullOrWhiteSpace(this.txtMGPinCode7.Text) && string.IsNullOrWhiteSpace(this.txtMGMobile7.Text) && string.IsNullOrWhiteSpace(this.txtMGEmailID7.Text))
                            {
                                base.ShowInformation("All Blank Nominee And Guardian Details Changing Flag to Cancel !!");

                                // The group is opened before ClearNominee(7), the same order every
                                // slot uses.
                                EnableNomineeDetails7(true);
                                ClearNominee(7);
                                return;
                            }
                            base.ShowInformation("All Fields with * are Mandatory !!");
                        }
                    }
                    // cboNMStatus7 drives nominee 8, using CNOMINEE8NAME, Data8 and
                    // EnableNomineeDetails8.
                    if (ChkStatus.Name == "cboNMStatus7")
                    {
                        if (Status == "A")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE8NAME))
                            {
                                EnableNomineeDetails8(true);
                                ClearNominee(8);
                                return;
                            }
                        }
                        if (Status == "D")
                        {
                            // Guardian check for nominee 8 against txtMGNAME8; Data8 is written
                            // only on a mismatch.
                            if (this.txtMGNAME8.Text != "HandiCap")
                            {
                                base.ShowInformation("Handicap should be 'Y' for Handicap Guardian !!");
                                this.Data8.CNMGUARDIANSTATUS = "D";
                            }
                            else
                            {
                                base.ShowInformation("You Cant Make Guardian Flag as 'D', Guardian Name is Handicap !!");
                            }
                        }
                        // Any value other than "A" ends the call for nominee 8.
                        if (Status != null)
                        {
                            if (Status != "A")
                            {
                                return;
                            }
                        }
                        // Message 
                        if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE8NAME))
                        {
                            // Revert test for nominee 8, with suffix 7 for nominee inputs and 8
                            // for guardian inputs.
                            if (string.IsNullOrWhiteSpace(this.txtNMName7.Text) && string.IsNullOrWhiteSpace(this.txtNMPercentage7.Text) && string.IsNullOrWhiteSpace(this.txtNMPANNo7.Text)
                              && string.IsNullOrWhiteSpace(this.cboNMRelation7.Text) && string.IsNullOrWhiteSpace(this.txtMGNAME8.Text) && string.IsNullOrWhiteSpace(this.cboMGTitle8.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress18.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress28.Text)
                              && string.IsNullOrWhiteSpace(this.txtMGAddress38.Text) && string.IsNullOrWhiteSpace(this.txtMGCity8.Text) && string.IsNullOrWhiteSpace(this.cboMGState8.Text) && string.IsNullOrWhiteSpace(this.txtMGPinCode8.Text) && string.IsNullOrWhiteSpace(this.txtMGMobile8.Text) && string.IsNullOrWhiteSpace(this.txtMGEmailID8.Text))
                            {
                                base.ShowInformation("All Blank Nominee And Guardian Details Changing Flag to Cancel !!");
                                EnableNomineeDetails8(true);
                                ClearNominee(8);
                                return;
                            }
                            base.ShowInformation("All Fields with * are Mandatory !!");
                        }
                    }
                    // cboNMStatus8 drives nominee 9, using CNOMINEE9NAME, Data9 and
                    // EnableNomineeDetails9.
                    if (ChkStatus.Name == "cboNMStatus8")
                    {
                        if (Status == "A")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE9NAME))
                            {
                                EnableNomineeDetails9(true);
                                ClearNominee(9);
                                return;
                            }
                        }
                        if (Status == "D")
                        {
                            // Guardian check for nominee 9 against txtMGNAME9; Data9 is written
                            // only on a mismatch.
                            if (this.txtMGNAME9.Text != "HandiCap")
                            {
                                base.ShowInformation("Handicap should be 'Y' for Handicap Guardian !!");
                                this.Data9.CNMGUARDIANSTATUS = "D";
                            }
                            else
                            {
                                base.ShowInformation("You Cant Make Guardian Flag as 'D', Guardian Name is Handicap !!");
                            }
                        }
                        // Any value other than "A" ends the call for nominee 9.
                        if (Status != null)
                        {
                            if (Status != "A")
                            {
                                return;
                            }
                        }
                        // Message 
                        if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE9NAME))
                        {
                            // Revert test for nominee 9, with suffix 8 for nominee inputs and 9
                            // for guardian inputs.
                            if (string.IsNullOrWhiteSpace(this.txtNMName8.Text) && string.IsNullOrWhiteSpace(this.txtNMPercentage8.Text) && string.IsNullOrWhiteSpace(this.txtNMPANNo8.Text)
                              && string.IsNullOrWhiteSpace(this.cboNMRelation8.Text) && string.IsNullOrWhiteSpace(this.txtMGNAME9.Text) && string.IsNullOrWhiteSpace(this.cboMGTitle9.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress19.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress29.Text)
                              && string.IsNullOrWhiteSpace(this.txtMGAddress39.Text) && string.IsNullOrWhiteSpace(this.txtMGCity9.Text) && string.IsNullOrWhiteSpace(this.cboMGState9.Text) && string.IsNullOrWhiteSpace(this.txtMGPinCode9.Text) && string.IsNullOrWhiteSpace(this.txtMGMobile9.Text) && string.IsNullOrWhiteSpace(this.txtMGEmailID9.Text))
                            {
                                base.ShowInformation("All Blank Nominee And Guardian Details Changing Flag to Cancel !!");
                                EnableNomineeDetails9(true);
                                ClearNominee(9);
                                return;
                            }
                            base.ShowInformation("All Fields with * are Mandatory !!");
                        }
                    }
                    // cboNMStatus9 drives nominee 10, the last slot. Nominee inputs carry suffix
                    // 9, while guardian inputs and Data10 carry 10.
                    if (ChkStatus.Name == "cboNMStatus9")
                    {
                        if (Status == "A")
                        {
                            // The last slot checks CNOMINEE10NAME and drives
                            // EnableNomineeDetails10 and ClearNominee(10).
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE10NAME))
                            {
                                EnableNomineeDetails10(true);
                                ClearNominee(10);
                                return;
                            }
                        }
                        if (Status == "D")
                        {
                            // Guardian check for nominee 10 against txtMGNAME10; Data10 is written
                            // only on a mismatch.
                            if (this.txtMGNAME10.Text != "HandiCap")
                            {
                                base.ShowInformation("Handicap should be 'Y' for Handicap Guardian !!");
                                this.Data10.CNMGUARDIANSTATUS = "D";
                            }
                            else
                            {
                                base.ShowInformation("You Cant Make Guardian Flag as 'D', Guardian Name is Handicap !!");
                            }
                        }
                        // Here the early return for other flags is written as a guard around the
                        // block. Status is never null, so only "A" enters, which gives the same
                        // result as the return used in the other slots.
                        if (Status == null || Status == "A")
                        {
                            // Message 
                            if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CNOMINEE10NAME))
                            {
                                if (string.IsNullOrWhiteSpace(this.txtNMName9.Text) && string.IsNullOrWhiteSpace(this.txtNMPercentage9.Text) && string.IsNullOrWhiteSpace(this.txtNMPANNo9.Text)
                                  && string.IsNullOrWhiteSpace(this.cboNMRelation9.Text) && string.IsNullOrWhiteSpace(this.txtMGNAME10.Text) && string.IsNullOrWhiteSpace(this.cboMGTitle10.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress110.Text) && string.IsNullOrWhiteSpace(this.txtMGAddress210.Text)
                                  && string.IsNullOrWhiteSpace(this.txtMGAddress310.Text) && string.IsNullOrWhiteSpace(this.txtMGCity10.Text) && string.IsNullOrWhiteSpace(this.cboMGState10.Text) && string.IsNullOrWhiteSpace(this.txtMGPinCode10.Text) && string.IsNullOrWhiteSpace(this.txtMGMobile10.Text) && string.IsNullOrWhiteSpace(this.txtMGEmailID10.Text))
                                {
                                    base.ShowInformation("All Blank Nominee And Guardian Details Changing Flag to Cancel !!");
                                    EnableNomineeDetails10(true);
                                    ClearNominee(10);
                                    return;
                                }
                                // This reminder is the last step of the handler; no name checks
                                // follow it.
                                base.ShowInformation("All Fields with * are Mandatory !!");
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
