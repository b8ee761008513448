/*
 * Reacts to check boxes on the nominee screen by enabling or disabling nominee and guardian
 * sections and by resetting or confirming removal of data already entered for a slot. Most
 * decisions combine the box's new value with the parent's form state
 * (CurrParent.CurrCRUDControl.CurrFormState) and the parent client record (CurrParent.Data), so
 * CurrParent and its Data must be set before any of these boxes change. Per-slot records Data2 to
 * Data10 hold each nominee's details. Unticking a nominee slot cancels or replaces its record.
 * Unticking a minor box while guardian details are present asks for confirmation, and the answer
 * comes back later through the matching mMyMessageBoxN_Closed handler attached to
 * MyMessageHelper.Closed. The minor handlers detach themselves while they run and reattach at the
 * end.
 */
#region Using Directives

using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.Editors;
using AppControls;
using System;
using BelmeRa.Model.Masters.Client;
using DevExpress.Xpf.Editors.Validation;
using System.Windows;

#endregion

namespace BelmeRa.Masters.Client
{
    public partial class Nominee : UserControl
    {
        /// <summary>
        /// blnNominee2 to blnNominee10 record whether the matching chkNomineeN box is ticked; each
        /// chkNomineeN_Checked handler writes its flag and passes the same value to
        /// SetNomineeDetailsNEnabled, so the flag and the section's enabled state move together.
        /// </summary>
        private bool blnNominee2, blnNominee3, blnNominee4, blnNominee5, blnNominee6, blnNominee7, blnNominee8, blnNominee9, blnNominee10;
        private bool firstTime, isPinSearch, mScreenHasError, IsCountryClick, IsPinClick;

        /// <summary>Constants of Nominee; their values are not in the source (each is its own name).</summary>
        internal static class C
        {
            /// <summary>
            /// ACCCLOSED and ACCFREEZE are compared with CurrParent.Data.CCLIENTSTATUS by the minor
            /// handlers; a ticked minor box enables its nominee section only when the client status
            /// equals one of these two.
            /// </summary>
            internal const string ACCCLOSED = nameof(ACCCLOSED);
            internal const string ACCFREEZE = nameof(ACCFREEZE);
            /// <summary>
            /// DELETEGUARDIAN3 to DELETEGUARDIAN10 are each passed to
            /// MyMessageHelper.ShowConfirmation by the minor handler with the same slot number,
            /// when its box is unticked over filled guardian details.
            /// </summary>
            internal const string DELETEGUARDIAN3 = nameof(DELETEGUARDIAN3);
            internal const string DELETEGUARDIAN4 = nameof(DELETEGUARDIAN4);
            internal const string DELETEGUARDIAN5 = nameof(DELETEGUARDIAN5);
            internal const string DELETEGUARDIAN6 = nameof(DELETEGUARDIAN6);
            internal const string DELETEGUARDIAN7 = nameof(DELETEGUARDIAN7);
            internal const string DELETEGUARDIAN8 = nameof(DELETEGUARDIAN8);
            internal const string DELETEGUARDIAN9 = nameof(DELETEGUARDIAN9);
            internal const string DELETEGUARDIAN10 = nameof(DELETEGUARDIAN10);
        }


        #region Minor Nominee Checking
        /// <summary>
        /// Runs when the nominee 3 minor box changes. A tick enables the slot through
        /// IsNominee3Enabled only while the form is adding or updating and the client status is
        /// ACCCLOSED or ACCFREEZE; every other non-null value disables it. An untick during
        /// editing, with any guardian name or address line filled in, also raises a confirmation.
        /// Slots 4 to 10 below repeat these steps with their own box, record, Closed handler and
        /// constant.
        /// </summary>
        private void chkDNominee3Minor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Detaching first and reattaching at the end means any change made to
            // chkDNominee3Minor while this handler runs does not call the handler again.
            chkDNominee3Minor.EditValueChanged -= chkDNominee3Minor_EditValueChanged;

            // A null NewValue skips both blocks, so nothing is enabled, disabled or confirmed;
            // only the detach and reattach take place.
            if (e.NewValue != null)
            {
                // The unboxing cast requires a non-null edit value to be a bool; any other type
                // throws InvalidCastException.
                if ((bool)e.NewValue == true)
                {
                    // Outside AddingNew and UpdatingPrevious a tick always disables the section.
                    // Trace: a tick in AddingNew with status ACCFREEZE calls
                    // IsNominee3Enabled(true); the same tick with any other status calls
                    // IsNominee3Enabled(false).
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data.CCLIENTSTATUS == C.ACCCLOSED || CurrParent.Data.CCLIENTSTATUS == C.ACCFREEZE)
                        {
                            // Passing (bool)e.NewValue here equals passing true, because this
                            // branch is reached only when the new value is true.
                            IsNominee3Enabled((bool)e.NewValue);
                        }
                        else
                        {
                            IsNominee3Enabled(false);
                        }

                    }
                    else
                    {
                        IsNominee3Enabled(false);
                    }

                }
                else
                {
                    // Unticking always disables the section, whatever the form state or client
                    // status.
                    IsNominee3Enabled(false);
                }
            }

            // A second test of the same value. When the box is unticked during editing, it checks
            // the guardian fields of Data3 and, if any holds text, raises a confirmation instead
            // of only disabling the section.
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        // The six fields tested are the guardian's first, middle and last name and
                        // three address lines. Whitespace-only values count as empty, so a
                        // guardian made only of blanks raises no prompt.
                        if (!string.IsNullOrWhiteSpace(Data3.CNMGUARDIANFIRSTNAME) || !string.IsNullOrWhiteSpace(Data3.CNMGUARDIANMIDDLENAME) || !string.IsNullOrWhiteSpace(Data3.CNMGUARDIANLASTNAME) || !string.IsNullOrWhiteSpace(Data3.CNMGUARDIANADDRESS1) || !string.IsNullOrWhiteSpace(Data3.CNMGUARDIANADDRESS2) || !string.IsNullOrWhiteSpace(Data3.CNMGUARDIANADDRESS3))
                        {
                            // The Closed handler is attached before ShowConfirmation is called, so
                            // it is in place when the box closes; the prompt's outcome is handled
                            // through that event, not through the returned value.
                            MyMessageHelper.Closed += mMyMessageBox3_Closed;
                            var mResult = MyMessageHelper.ShowConfirmation(C.DELETEGUARDIAN3);
                        }
                    }
                }
            }


            // Reattaching restores normal handling for the next user change; this runs on every
            // path through the method, including a null NewValue.
            chkDNominee3Minor.EditValueChanged += chkDNominee3Minor_EditValueChanged;
        }

        /// <summary>
        /// Same steps as the nominee 3 handler, applied to chkDNominee4Minor, IsNominee4Enabled,
        /// Data4, mMyMessageBox4_Closed and DELETEGUARDIAN4.
        /// </summary>
        private void chkDNominee4Minor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Detached so that changes to this same box during the handler do not re-enter it.
            chkDNominee4Minor.EditValueChanged -= chkDNominee4Minor_EditValueChanged;

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        // Enabling needs all three conditions together: a true value, an editing
                        // form state and a closed or frozen client status.
                        if (CurrParent.Data.CCLIENTSTATUS == C.ACCCLOSED || CurrParent.Data.CCLIENTSTATUS == C.ACCFREEZE)
                        {
                            IsNominee4Enabled((bool)e.NewValue);
                        }
                        else
                        {
                            IsNominee4Enabled(false);
                        }
                    }
                    else
                    {
                        IsNominee4Enabled(false);
                    }
                }
                else
                {
                    IsNominee4Enabled(false);
                }
            }

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        // Any non-blank guardian field on Data4 is enough to trigger the prompt;
                        // all six must be blank to skip it.
                        if (!string.IsNullOrWhiteSpace(Data4.CNMGUARDIANFIRSTNAME) || !string.IsNullOrWhiteSpace(Data4.CNMGUARDIANMIDDLENAME) || !string.IsNullOrWhiteSpace(Data4.CNMGUARDIANLASTNAME) || !string.IsNullOrWhiteSpace(Data4.CNMGUARDIANADDRESS1) || !string.IsNullOrWhiteSpace(Data4.CNMGUARDIANADDRESS2) || !string.IsNullOrWhiteSpace(Data4.CNMGUARDIANADDRESS3))
                        {
                            // Each prompt adds one more subscription of mMyMessageBox4_Closed to
                            // MyMessageHelper.Closed.
                            MyMessageHelper.Closed += mMyMessageBox4_Closed;
                            var mResult = MyMessageHelper.ShowConfirmation(C.DELETEGUARDIAN4);
                        }
                    }
                }
            }

            chkDNominee4Minor.EditValueChanged += chkDNominee4Minor_EditValueChanged;
        }

        /// <summary>
        /// Same steps as the nominee 3 handler, for chkDNominee5Minor, IsNominee5Enabled, Data5,
        /// mMyMessageBox5_Closed and DELETEGUARDIAN5.
        /// </summary>
        private void chkDNominee5Minor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            chkDNominee5Minor.EditValueChanged -= chkDNominee5Minor_EditValueChanged;

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        // When the status is anything other than ACCCLOSED or ACCFREEZE, a tick
                        // during editing still disables slot 5.
                        if (CurrParent.Data.CCLIENTSTATUS == C.ACCCLOSED || CurrParent.Data.CCLIENTSTATUS == C.ACCFREEZE)
                        {
                            IsNominee5Enabled((bool)e.NewValue);
                        }
                        else
                        {
                            IsNominee5Enabled(false);
                        }
                    }
                    else
                    {
                        IsNominee5Enabled(false);
                    }
                }
                else
                {
                    IsNominee5Enabled(false);
                }
            }

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        // The extra parentheses around the three address tests do not change the
                        // result, because every term is joined by ||.
                        if (!string.IsNullOrWhiteSpace(Data5.CNMGUARDIANFIRSTNAME) || !string.IsNullOrWhiteSpace(Data5.CNMGUARDIANMIDDLENAME) || !string.IsNullOrWhiteSpace(Data5.CNMGUARDIANLASTNAME) || (!string.IsNullOrWhiteSpace(Data5.CNMGUARDIANADDRESS1) || !string.IsNullOrWhiteSpace(Data5.CNMGUARDIANADDRESS2) || !string.IsNullOrWhiteSpace(Data5.CNMGUARDIANADDRESS3)))
                        {
                            MyMessageHelper.Closed += mMyMessageBox5_Closed;
                            var mResult = MyMessageHelper.ShowConfirmation(C.DELETEGUARDIAN5);
                        }
                    }
                }
            }


            // Reattached last, after any confirmation has been shown.
            chkDNominee5Minor.EditValueChanged += chkDNominee5Minor_EditValueChanged;
        }

        /// <summary>
        /// Same steps as the nominee 3 handler, for chkDNominee6Minor, IsNominee6Enabled, Data6,
        /// mMyMessageBox6_Closed and DELETEGUARDIAN6.
        /// </summary>
        private void chkDNominee6Minor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            chkDNominee6Minor.EditValueChanged -= chkDNominee6Minor_EditValueChanged;

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data.CCLIENTSTATUS == C.ACCCLOSED || CurrParent.Data.CCLIENTSTATUS == C.ACCFREEZE)
                        {
                            IsNominee6Enabled((bool)e.NewValue);
                        }
                        else
                        {
                            IsNominee6Enabled(false);
                        }

                    }
                    else
                    {
                        IsNominee6Enabled(false);
                    }
                }
                else
                {
                    IsNominee6Enabled(false);
                }
            }

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        // Only Data6 is inspected, so guardian details on other slots never affect
                        // this prompt.
                        if (!string.IsNullOrWhiteSpace(Data6.CNMGUARDIANFIRSTNAME) || !string.IsNullOrWhiteSpace(Data6.CNMGUARDIANMIDDLENAME) || !string.IsNullOrWhiteSpace(Data6.CNMGUARDIANLASTNAME) || !string.IsNullOrWhiteSpace(Data6.CNMGUARDIANADDRESS1) || !string.IsNullOrWhiteSpace(Data6.CNMGUARDIANADDRESS2) || !string.IsNullOrWhiteSpace(Data6.CNMGUARDIANADDRESS3))
                        {
                            MyMessageHelper.Closed += mMyMessageBox6_Closed;
                            var mResult = MyMessageHelper.ShowConfirmation(C.DELETEGUARDIAN6);
                        }
                    }
                }
            }

            chkDNominee6Minor.EditValueChanged += chkDNominee6Minor_EditValueChanged;
        }

        /// <summary>
        /// Same steps as the nominee 3 handler, for chkDNominee7Minor, IsNominee7Enabled, Data7,
        /// mMyMessageBox7_Closed and DELETEGUARDIAN7.
        /// </summary>
        private void chkDNominee7Minor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            chkDNominee7Minor.EditValueChanged -= chkDNominee7Minor_EditValueChanged;
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data.CCLIENTSTATUS == C.ACCCLOSED || CurrParent.Data.CCLIENTSTATUS == C.ACCFREEZE)
                        {
                            IsNominee7Enabled((bool)e.NewValue);
                        }
                        else
                        {
                            IsNominee7Enabled(false);
                        }

                    }
                    else
                    {
                        IsNominee7Enabled(false);
                    }
                }
                else
                {
                    IsNominee7Enabled(false);
                }
            }

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    // The prompt is limited to AddingNew and UpdatingPrevious; unticking in any
                    // other state only disables the section.
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (!string.IsNullOrWhiteSpace(Data7.CNMGUARDIANFIRSTNAME) || !string.IsNullOrWhiteSpace(Data7.CNMGUARDIANMIDDLENAME) || !string.IsNullOrWhiteSpace(Data7.CNMGUARDIANLASTNAME) || !string.IsNullOrWhiteSpace(Data7.CNMGUARDIANADDRESS1) || !string.IsNullOrWhiteSpace(Data7.CNMGUARDIANADDRESS2) || !string.IsNullOrWhiteSpace(Data7.CNMGUARDIANADDRESS3))
                        {
                            MyMessageHelper.Closed += mMyMessageBox7_Closed;
                            var mResult = MyMessageHelper.ShowConfirmation(C.DELETEGUARDIAN7);
                        }
                    }
                }
            }


            chkDNominee7Minor.EditValueChanged += chkDNominee7Minor_EditValueChanged;
        }

        /// <summary>
        /// Same steps as the nominee 3 handler, for chkDNominee8Minor, IsNominee8Enabled, Data8,
        /// mMyMessageBox8_Closed and DELETEGUARDIAN8.
        /// </summary>
        private void chkDNominee8Minor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            chkDNominee8Minor.EditValueChanged -= chkDNominee8Minor_EditValueChanged;

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data.CCLIENTSTATUS == C.ACCCLOSED || CurrParent.Data.CCLIENTSTATUS == C.ACCFREEZE)
                        {
                            IsNominee8Enabled((bool)e.NewValue);
                        }
                        else
                        {
                            IsNominee8Enabled(false);
                        }
                    }
                    else
                    {
                        IsNominee8Enabled(false);
                    }

                }
                else
                {
                    IsNominee8Enabled(false);
                }
            }
            // Runs after the enable block, so for an untick the section is already disabled before
            // the prompt appears.
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (!string.IsNullOrWhiteSpace(Data8.CNMGUARDIANFIRSTNAME) || !string.IsNullOrWhiteSpace(Data8.CNMGUARDIANMIDDLENAME) || !string.IsNullOrWhiteSpace(Data8.CNMGUARDIANLASTNAME) || !string.IsNullOrWhiteSpace(Data8.CNMGUARDIANADDRESS1) || !string.IsNullOrWhiteSpace(Data8.CNMGUARDIANADDRESS2) || !string.IsNullOrWhiteSpace(Data8.CNMGUARDIANADDRESS3))
                        {
                            MyMessageHelper.Closed += mMyMessageBox8_Closed;
                            var mResult = MyMessageHelper.ShowConfirmation(C.DELETEGUARDIAN8);
                        }
                    }
                }
            }

            chkDNominee8Minor.EditValueChanged += chkDNominee8Minor_EditValueChanged;
        }

        /// <summary>
        /// Same steps as the nominee 3 handler, for chkDNominee9Minor, IsNominee9Enabled, Data9,
        /// mMyMessageBox9_Closed and DELETEGUARDIAN9.
        /// </summary>
        private void chkDNominee9Minor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            chkDNominee9Minor.EditValueChanged -= chkDNominee9Minor_EditValueChanged;

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data.CCLIENTSTATUS == C.ACCCLOSED || CurrParent.Data.CCLIENTSTATUS == C.ACCFREEZE)
                        {
                            IsNominee9Enabled((bool)e.NewValue);
                        }
                        else
                        {
                            IsNominee9Enabled(false);
                        }
                    }
                    else
                    {
                        IsNominee9Enabled(false);
                    }
                }
                else
                {
                    IsNominee9Enabled(false);
                }
            }

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (!string.IsNullOrWhiteSpace(Data9.CNMGUARDIANFIRSTNAME) || !string.IsNullOrWhiteSpace(Data9.CNMGUARDIANMIDDLENAME) || !string.IsNullOrWhiteSpace(Data9.CNMGUARDIANLASTNAME) || !string.IsNullOrWhiteSpace(Data9.CNMGUARDIANADDRESS1) || !string.IsNullOrWhiteSpace(Data9.CNMGUARDIANADDRESS2) || !string.IsNullOrWhiteSpace(Data9.CNMGUARDIANADDRESS3))
                        {
                            // Subscribed before showing, as in the other slots, so the Closed
                            // event reaches mMyMessageBox9_Closed.
                            MyMessageHelper.Closed += mMyMessageBox9_Closed;
                            var mResult = MyMessageHelper.ShowConfirmation(C.DELETEGUARDIAN9);
                        }
                    }
                }
            }


            chkDNominee9Minor.EditValueChanged += chkDNominee9Minor_EditValueChanged;
        }

        /// <summary>
        /// Same steps as the nominee 3 handler, for chkDNominee10Minor, IsNominee10Enabled, Data10,
        /// mMyMessageBox10_Closed and DELETEGUARDIAN10.
        /// </summary>
        private void chkDNominee10Minor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            chkDNominee10Minor.EditValueChanged -= chkDNominee10Minor_EditValueChanged;

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data.CCLIENTSTATUS == C.ACCCLOSED || CurrParent.Data.CCLIENTSTATUS == C.ACCFREEZE)
                        {
                            IsNominee10Enabled((bool)e.NewValue);
                        }
                        else
                        {
                            IsNominee10Enabled(false);
                        }
                    }
                    else
                    {
                        IsNominee10Enabled(false);
                    }
                }
                else
                {
                    IsNominee10Enabled(false);
                }
            }
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        // Data10 must be non-null here; the property reads would throw a
                        // NullReferenceException otherwise.
                        if (!string.IsNullOrWhiteSpace(Data10.CNMGUARDIANFIRSTNAME) || !string.IsNullOrWhiteSpace(Data10.CNMGUARDIANMIDDLENAME) || !string.IsNullOrWhiteSpace(Data10.CNMGUARDIANLASTNAME) || !string.IsNullOrWhiteSpace(Data10.CNMGUARDIANADDRESS1) || !string.IsNullOrWhiteSpace(Data10.CNMGUARDIANADDRESS2) || !string.IsNullOrWhiteSpace(Data10.CNMGUARDIANADDRESS3))
                        {
                            MyMessageHelper.Closed += mMyMessageBox10_Closed;
                            var mResult = MyMessageHelper.ShowConfirmation(C.DELETEGUARDIAN10);
                        }
                    }
                }
            }
            // Reattached so the next user change to the slot 10 minor box is handled again.
            chkDNominee10Minor.EditValueChanged += chkDNominee10Minor_EditValueChanged;
        }
        #endregion

        #region Nominee Same as Client Checking
        /// <summary>
        /// CopyAddress receives the box that raised the event, so this handler can serve any
        /// CheckEdit wired to it; a sender of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private void chkAddress_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            CopyAddress((CheckEdit)sender);
        }

        #endregion

        #region Nominee Checking
        /// <summary>
        /// Reads IsChecked rather than relying on the event name, so it gives the right result
        /// whether it is raised on ticking or unticking. IsChecked.Value throws
        /// InvalidOperationException when IsChecked is null, so the box must not be indeterminate.
        /// </summary>
        private void chkNominee2_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chkNominee2.IsChecked.Value)
            {
                blnNominee2 = true;
            }
            else
            {
                blnNominee2 = false;
                // Slot 2 calls CancelEdit on its existing record instead of replacing it as slots
                // 3 to 10 do, so Data2 stays the same object and CancelEdit decides what is
                // reverted.
                Data2.CancelEdit();
            }
            // Called on both paths, so the section's enabled state always matches blnNominee2.
            SetNomineeDetails2Enabled(blnNominee2);
        }

        /// <summary>
        /// Same pattern as slot 2, except that unticking replaces Data3 with a newly constructed
        /// NomineeSC3.
        /// </summary>
        private void chkNominee3_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chkNominee3.IsChecked.Value)
            {
                blnNominee3 = true;
            }
            else
            {
                blnNominee3 = false;
                // Replacing the record drops everything entered for nominee 3, including the
                // guardian fields the minor handler checks, so ticking again starts from a new
                // record.
                Data3 = new NomineeSC3();
                
            }
            // The reset happens before the section is disabled, so the disabled section already
            // holds the new record.
            SetNomineeDetails3Enabled(blnNominee3);
        }

        private void chkNominee4_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chkNominee4.IsChecked.Value)
            {
                blnNominee4 = true;
            }
            else
            {
                blnNominee4 = false;
                // Unticking slot 4 replaces its record in the same way; ticking only sets the flag
                // and keeps the current Data4.
                Data4 = new NomineeSC4();
            }
            SetNomineeDetails4Enabled(blnNominee4);
        }

        private void chkNominee5_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chkNominee5.IsChecked.Value)
            {
                blnNominee5 = true;
            }
            else
            {
                blnNominee5 = false;
                // Resets slot 5 to a new NomineeSC5 when unticked.
                Data5 = new NomineeSC5();

            }
            SetNomineeDetails5Enabled(blnNominee5);
        }

        private void chkNominee6_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chkNominee6.IsChecked.Value)
            {
                blnNominee6 = true;
            }
            else
            {
                blnNominee6 = false;
                // Resets slot 6 to a new NomineeSC6 when unticked.
                Data6 = new NomineeSC6();
            }
            SetNomineeDetails6Enabled(blnNominee6);
        }

        private void chkNominee7_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chkNominee7.IsChecked.Value)
            {
                blnNominee7 = true;
            }
            else
            {
                blnNominee7 = false;
                // Resets slot 7 to a new NomineeSC7 when unticked.
                Data7 = new NomineeSC7();
            }
            SetNomineeDetails7Enabled(blnNominee7);
        }

        private void chkNominee8_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chkNominee8.IsChecked.Value)
            {
                blnNominee8 = true;
            }
            else
            {
                blnNominee8 = false;
                // Resets slot 8 to a new NomineeSC8 when unticked.
                Data8 = new NomineeSC8();
            }
            SetNomineeDetails8Enabled(blnNominee8);
        }

        private void chkNominee9_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chkNominee9.IsChecked.Value)
            {
                blnNominee9 = true;
            }
            else
            {
                blnNominee9 = false;
                // Resets slot 9 to a new NomineeSC9 when unticked.
                Data9 = new NomineeSC9();
            }
            SetNomineeDetails9Enabled(blnNominee9);
        }

        private void chkNominee10_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chkNominee10.IsChecked.Value)
            {
                blnNominee10 = true;
            }
            else
            {
                blnNominee10 = false;
                // Resets slot 10 to a new NomineeSC10 when unticked; each slot uses its own record
                // type.
                Data10 = new NomineeSC10();
            }

            SetNomineeDetails10Enabled(blnNominee10);
        }

        #endregion

        /// <summary>
        /// Switches fourteen guardian controls with this box while the form is not in IsIdeal, and
        /// changes nothing in IsIdeal. Ticking always enables them. Unticking disables them only
        /// when the client on CurrParent.Data is at least 18 today; for a younger client the method
        /// returns early and leaves the controls as they were.
        /// </summary>
        private void ChkMentallyDisabled_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null value returns before the cast, so a cleared box changes nothing.
            if (e.NewValue == null) return;
            var mIsNominee1Disabled = (bool)e.NewValue;
            if (CurrParent.CurrCRUDControl.CurrFormState != FormStates.IsIdeal)
            {
                if (!mIsNominee1Disabled)
                {
                    // DDATEOFBIRTH.Value throws InvalidOperationException if the birth date is
                    // null, so the client's date of birth must be set before this box is unticked
                    // during editing. For a 29 February birth, AddYears(18) gives 28 February when
                    // the target year is not a leap year.
                    var mDateOfMajority = CurrParent.Data.DDATEOFBIRTH.Value.AddYears(18);

                    // Only the date parts are compared. Example: for a client born 16 years ago,
                    // the majority date is two years ahead, the test is true, and the method
                    // returns. On the 18th birthday itself the test is false, so the controls are
                    // disabled.
                    if (DateTime.Now.Date < mDateOfMajority)
                    {
                        return;
                    }
                }
                // Every control receives the same flag, so the guardian controls always switch as
                // one group.
                XbsGuardian.IsEnabled = mIsNominee1Disabled;
                XdpGuardian.IsEnabled = mIsNominee1Disabled;
                XigGuardian.IsEnabled = mIsNominee1Disabled;
                XsgGuardian.IsEnabled = mIsNominee1Disabled;
                XcgGuardian.IsEnabled = mIsNominee1Disabled;
                CbcGuardian.IsEnabled = mIsNominee1Disabled;
                XtxGuardian.IsEnabled = mIsNominee1Disabled;
                XmtGuardian.IsEnabled = mIsNominee1Disabled;

                // A second group of six controls, switched by the same rule as the eight above.
                XbuGuardian.IsEnabled = mIsNominee1Disabled;
                XsuGuardian.IsEnabled = mIsNominee1Disabled;
                XquGuardian.IsEnabled = mIsNominee1Disabled;
                XrmGuardian.IsEnabled = mIsNominee1Disabled;
                XcuGuardian.IsEnabled = mIsNominee1Disabled;
                XixGuardian.IsEnabled = mIsNominee1Disabled;
            }
        }

        /// <summary>
        /// Overrides any result for this editor: each value is marked valid and the error content
        /// is cleared, so this handler never reports an error, whatever share value is typed.
        /// </summary>
        private void TxtShares_Validate(object sender, ValidationEventArgs e)
        {
            e.IsValid = true;
            e.ErrorContent = null;
        }


    }



}
