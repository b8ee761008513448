/*
 * Sets which fields the user may edit in the guardian "new details" groups on the nominee modify
 * screen, and handles a country search click. Each of the ten check-changed handlers works on its
 * own numbered set of controls. It always locks the details, name and relationship controls, and
 * lets address and pin code follow the check box. It enables the matching txt...NomDetailsNew
 * control only when the box is ticked, the matching DataN field is non-null and the matching
 * CGRnNAME on CurrParent.mMainNomineeDetails is not blank. The status validator ticks the first,
 * second or third guardian check box when "M" is chosen and the matching name is blank.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;
using System.ComponentModel.Design;
using AppControls;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NomineeDetails.xaml
    /// </summary>
    public partial class NomineeDetails : BaseControl
    {
        /// <summary>
        /// Runs when NewNMIGuardianDetails changes state and decides editability for the first
        /// guardian's controls. The nine handlers below repeat these steps with their own controls,
        /// DataN field and CGRnNAME value.
        /// </summary>
        private void NewNMIGuardianDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            // These three controls are disabled on every call, ticked or not, so none of the
            // handlers here ever makes them editable.
            NMIGuardianNomDetailsNew.IsEnabled = false;
            NMIGuardianName.IsEnabled = false;
            NMIGuardianNomRelationshipNew.IsEnabled = false;
            // Address and pin code read the check box's own IsChecked property rather than the
            // event argument, so ticking opens both for editing and unticking locks them again.
            NMIGuardianAddressNew.IsEnabled = NewNMIGuardianDetails.IsChecked;
            NMIGuardianPinCodeNew.IsEnabled = NewNMIGuardianDetails.IsChecked;

            // Example: ticked, with Data set and CGR1NAME holding a name, ends with
            // txtNMIGuardianNomDetailsNew enabled; ticked with CGR1NAME empty, ends with it
            // disabled.
            if (e.IsChecked)
            {
                // When Data is null, the text control keeps whatever enabled state it already had,
                // even though the box is ticked.
                if (Data != null)
                {
                    // IsNullOrWhiteSpace treats null, empty and space-only names alike, so a name
                    // made only of spaces counts as missing and keeps the control disabled.
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR1NAME))
                        txtNMIGuardianNomDetailsNew.IsEnabled = false;
                    else
                        txtNMIGuardianNomDetailsNew.IsEnabled = true;
                }
            }
            else
            {
                // Unticking locks the text control whatever Data or CGR1NAME hold.
                txtNMIGuardianNomDetailsNew.IsEnabled = false;
            }
        }

        /// <summary>
        /// Second guardian: the same steps, with Data2 guarding the lookup and CGR2NAME deciding
        /// the text control when ticked.
        /// </summary>
        private void NewNMIIGuardianDetails_CheckChanged1(object sender, CheckChangedArgs e)
        {
            NMIIGuardianNomDetailsNew.IsEnabled = false;
            NMIIGuardianName.IsEnabled = false;
            NMIIGuardianNomRelationshipNew.IsEnabled = false;
            NMIIGuardianAddressNew.IsEnabled = NewNMIIGuardianDetails.IsChecked;
            NMIIGuardianPinCodeNew.IsEnabled = NewNMIIGuardianDetails.IsChecked;

            if (e.IsChecked)
            {
                if (Data2 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR2NAME))
                        txtNMIIGuardianNomDetailsNew.IsEnabled = false;
                    else
                        txtNMIIGuardianNomDetailsNew.IsEnabled = true;
                }
            }
            else
            {
                txtNMIIGuardianNomDetailsNew.IsEnabled = false;
            }
        }

        /// <summary>
        /// Third guardian: Data3 and CGR3NAME play the roles that Data and CGR1NAME play in the
        /// first handler.
        /// </summary>
        private void NewNMIIIGuardianDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            NMIIIGuardianNomDetailsNew.IsEnabled = false;
            NMIIIGuardianName.IsEnabled = false;
            NMIIIGuardianNomRelationshipNew.IsEnabled = false;
            NMIIIGuardianAddressNew.IsEnabled = NewNMIIIGuardianDetails.IsChecked;
            NMIIIGuardianPinCodeNew.IsEnabled = NewNMIIIGuardianDetails.IsChecked;

            if (e.IsChecked)
            {
                if (Data3 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR3NAME))
                        txtNMIIIGuardianNomDetailsNew.IsEnabled = false;
                    else
                        txtNMIIIGuardianNomDetailsNew.IsEnabled = true;
                }
            }
            else
            {
                txtNMIIIGuardianNomDetailsNew.IsEnabled = false;
            }
        }

        /// <summary>
        /// Fourth guardian: Data4 and CGR4NAME decide the text control when the box is ticked.
        /// </summary>
        private void NewNMIVGuardianDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            NMIVGuardianNomDetailsNew.IsEnabled = false;
            NMIVGuardianName.IsEnabled = false;
            NMIVGuardianNomRelationshipNew.IsEnabled = false;
            NMIVGuardianAddressNew.IsEnabled = NewNMIVGuardianDetails.IsChecked;
            NMIVGuardianPinCodeNew.IsEnabled = NewNMIVGuardianDetails.IsChecked;

            if (e.IsChecked)
            {
                if (Data4 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR4NAME))
                        txtNMIVGuardianNomDetailsNew.IsEnabled = false;
                    else
                        txtNMIVGuardianNomDetailsNew.IsEnabled = true;
                }
            }
            else
            {
                txtNMIVGuardianNomDetailsNew.IsEnabled = false;
            }
        }

        /// <summary>
        /// Fifth guardian: Data5 and CGR5NAME decide the text control when the box is ticked.
        /// </summary>
        private void NewNMVGuardianDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            NMVGuardianNomDetailsNew.IsEnabled = false;
            NMVGuardianName.IsEnabled = false;
            NMVGuardianNomRelationshipNew.IsEnabled = false;
            NMVGuardianAddressNew.IsEnabled = NewNMVGuardianDetails.IsChecked;
            NMVGuardianPinCodeNew.IsEnabled = NewNMVGuardianDetails.IsChecked;

            if (e.IsChecked)
            {
                if (Data5 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR5NAME))
                        txtNMVGuardianNomDetailsNew.IsEnabled = false;
                    else
                        txtNMVGuardianNomDetailsNew.IsEnabled = true;
                }
            }
            else
            {
                txtNMVGuardianNomDetailsNew.IsEnabled = false;
            }
        }

        /// <summary>
        /// Sixth guardian: Data6 and CGR6NAME decide the text control when the box is ticked.
        /// </summary>
        private void NewNMVIGuardianDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            NMVIGuardianNomDetailsNew.IsEnabled = false;
            NMVIGuardianName.IsEnabled = false;
            NMVIGuardianNomRelationshipNew.IsEnabled = false;
            NMVIGuardianAddressNew.IsEnabled = NewNMVIGuardianDetails.IsChecked;
            NMVIGuardianPinCodeNew.IsEnabled = NewNMVIGuardianDetails.IsChecked;

            if (e.IsChecked)
            {
                if (Data6 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR6NAME))
                        txtNMVIGuardianNomDetailsNew.IsEnabled = false;
                    else
                        txtNMVIGuardianNomDetailsNew.IsEnabled = true;
                }
            }
            else
            {
                txtNMVIGuardianNomDetailsNew.IsEnabled = false;
            }
        }

        /// <summary>
        /// Seventh guardian: Data7 and CGR7NAME decide the text control when the box is ticked.
        /// </summary>
        private void NewNMVIIGuardianDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            NMVIIGuardianNomDetailsNew.IsEnabled = false;
            NMVIIGuardianName.IsEnabled = false;
            NMVIIGuardianNomRelationshipNew.IsEnabled = false;
            NMVIIGuardianAddressNew.IsEnabled = NewNMVIIGuardianDetails.IsChecked;
            NMVIIGuardianPinCodeNew.IsEnabled = NewNMVIIGuardianDetails.IsChecked;

            if (e.IsChecked)
            {
                if (Data7 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR7NAME))
                        txtNMVIIGuardianNomDetailsNew.IsEnabled = false;
                    else
                        txtNMVIIGuardianNomDetailsNew.IsEnabled = true;
                }
            }
            else
            {
                txtNMVIIGuardianNomDetailsNew.IsEnabled = false;
            }
        }

        /// <summary>
        /// Eighth guardian: Data8 and CGR8NAME decide the text control when the box is ticked.
        /// </summary>
        private void NewNMVIIIGuardianDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            NMVIIIGuardianNomDetailsNew.IsEnabled = false;
            NMVIIIGuardianName.IsEnabled = false;
            NMVIIIGuardianNomRelationshipNew.IsEnabled = false;
            NMVIIIGuardianAddressNew.IsEnabled = NewNMVIIIGuardianDetails.IsChecked;
            NMVIIIGuardianPinCodeNew.IsEnabled = NewNMVIIIGuardianDetails.IsChecked;

            if (e.IsChecked)
            {
                if (Data8 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR8NAME))
                        txtNMVIIIGuardianNomDetailsNew.IsEnabled = false;
                    else
                        txtNMVIIIGuardianNomDetailsNew.IsEnabled = true;
                }
            }
            else
            {
                txtNMVIIIGuardianNomDetailsNew.IsEnabled = false;
            }
        }

        /// <summary>
        /// Ninth guardian: Data9 and CGR9NAME decide the text control when the box is ticked.
        /// </summary>
        private void NewNMIXGuardianDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            NMIXGuardianNomDetailsNew.IsEnabled = false;
            NMIXGuardianName.IsEnabled = false;
            NMIXGuardianNomRelationshipNew.IsEnabled = false;
            NMIXGuardianAddressNew.IsEnabled = NewNMIXGuardianDetails.IsChecked;
            NMIXGuardianPinCodeNew.IsEnabled = NewNMIXGuardianDetails.IsChecked;

            if (e.IsChecked)
            {
                if (Data9 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR9NAME))
                        txtNMIXGuardianNomDetailsNew.IsEnabled = false;
                    else
                        txtNMIXGuardianNomDetailsNew.IsEnabled = true;
                }
            }
            else
            {
                txtNMIXGuardianNomDetailsNew.IsEnabled = false;
            }
        }

        /// <summary>
        /// Tenth guardian: Data10 and CGR10NAME decide the text control when the box is ticked.
        /// </summary>
        private void NewNMXGuardianDetails_CheckChanged(object sender, CheckChangedArgs e)
        {
            NMXGuardianNomDetailsNew.IsEnabled = false;
            NMXGuardianName.IsEnabled = false;
            NMXGuardianNomRelationshipNew.IsEnabled = false;
            NMXGuardianAddressNew.IsEnabled = NewNMXGuardianDetails.IsChecked;
            NMXGuardianPinCodeNew.IsEnabled = NewNMXGuardianDetails.IsChecked;

            if (e.IsChecked)
            {
                if (Data10 != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR10NAME))
                        txtNMXGuardianNomDetailsNew.IsEnabled = false;
                    else
                        txtNMXGuardianNomDetailsNew.IsEnabled = true;
                }
            }
            else
            {
                txtNMXGuardianNomDetailsNew.IsEnabled = false;
            }
        }

        /// <summary>
        /// Validation handler shared by guardian status combo boxes, told apart by the sender's
        /// Name. It only reacts to the codes "M" and "N". It never sets e.IsValid, so it does not
        /// reject any value; it only ticks a check box or shows a message.
        /// </summary>
        private void cboNMIGuardianStatusNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Only value changes pass this filter; validation raised for any other update source
            // leaves everything untouched.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValueChanged)
            {
                // Convert.ToString turns a null value into an empty string, so both null and blank
                // selections skip all the logic below.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var SelectedItem = Convert.ToString(e.Value);
                    var ControlSent = sender as Control;
                    // Only the block whose name matches the sender does anything; a sender with
                    // some other name passes all three tests with no effect.
                    if ((sender as Control).Name == "cboNMIGuardianStatusNew")
                    {
                        // Example: choosing "M" while CGR1NAME is empty ticks
                        // NewNMIGuardianDetails. If CGR1NAME already holds a name, nothing is
                        // ticked and control falls through to the later name tests.
                        if (SelectedItem == "M")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR1NAME))
                            {
                                NewNMIGuardianDetails.IsChecked = true;
                                // Returning skips the remaining name tests, which could not match
                                // this sender anyway.
                                return;
                            }

                        }
                        else if (SelectedItem == "N")
                        {
                            // No details needed continue
                            ShowInformation("No details to update as status is NULL");
                        }
                    }


                    // Same rule for the second combo: "M" with a blank CGR2NAME ticks
                    // NewNMIIGuardianDetails, and "N" only shows the information message.
                    if (ControlSent.Name == "cboNMIIGuardianStatusNew")
                    {
                        if (SelectedItem == "M")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR2NAME))
                            {
                                NewNMIIGuardianDetails.IsChecked = true;
                                return;
                            }
                        }
                        else if (SelectedItem == "N")
                        {
                            // No details needed continue
                            ShowInformation("No details to update as status is NULL");
                        }
                    }

                    // Third and last combo handled here; it uses CGR3NAME and
                    // NewNMIIIGuardianDetails in the same way.
                    if (ControlSent.Name == "cboNMIIIGuardianStatusNew")
                    {
                        if (SelectedItem == "M")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CGR3NAME))
                            {
                                NewNMIIIGuardianDetails.IsChecked = true;
                                return;
                            }
                        }
                        else if (SelectedItem == "N")
                        {
                            // No details needed continue
                            ShowInformation("No details to update as status is NULL");
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Handles the correspondence-country search button by recording which control raised the
        /// click and then opening the country data.
        /// </summary>
        private void cTxtCorrCountryNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The sender is stored in the shared mReasonCodeOption field before ShowCountryData
            // runs, so the field already holds this control during that call. If the sender is not
            // a Control, the field becomes null.
            mReasonCodeOption = sender as Control;
            var controlName = mReasonCodeOption.Name;

            ShowCountryData();
        }
    }
}
