/*
 * Keeps the minor flag of ten nominee records (Data1 to Data10) in step with each nominee's birth
 * date, as part of the Nominee user control. When the minor checkbox is cleared for nominee 1 or
 * 2, it also asks before clearing guardian details. Each birth-date validate handler works out the
 * eighteenth birthday and writes YESFLAG or NOFLAG into that record's CMINOR. The minor-checkbox
 * handlers switch the nominee's guarded inputs on or off, and during add or update they open a
 * confirmation when guardian names or address lines are filled. Each matching Closed handler
 * either blanks the guardian fields or checks the minor box again. Two click helpers show the
 * country and PIN selection lists in the parent's search panel, fetching them from the service
 * when needed.
 */
using AppControls;
using DevExpress.Spreadsheet;
using DevExpress.Xpf.Editors;
using BelmeRa.HelpersRef;
using System;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for Nominee.xaml
    /// </summary>
    public partial class Nominee : UserControl
    {
        /// <summary>
        /// Validate handler for the first nominee's birth date; sets Data1.CMINOR from the entered
        /// date and leaves the rest of the record untouched.
        /// </summary>
        private void DtDNomBirthDate_Validate(object sender, ValidationEventArgs e)
        {
            // The as-cast gives null both for an empty editor and for any value that is not a
            // DateTime, so both cases take the empty-date path below.
            DateTime? birthDate = e.Value as DateTime?;

            // With no bound record there is nothing to flag, so the handler exits before touching
            // the checkbox.
            if (Data1 == null) return;

            // An empty date cannot decide minor status, so the minor box is unchecked and the
            // handler stops before the date check.
            if (birthDate == null && chkDNomineeMinor != null)
            {
                chkDNomineeMinor.IsChecked = false;
                return;
            }
            // When the shared helper rejects the date, CMINOR keeps its previous value.
            if (!MyValidationHelper.IsValidDate(e)) return;

            if (Data1 != null)
            {
                // Example: a birth date of 10 March in year Y gives 10 March of Y+18; a 29
                // February birth date gives 28 February, because AddYears moves to the last valid
                // day of the month.
                DateTime minimumAdultDate = birthDate.Value.AddYears(18);
                // Only today's date is compared, with the time dropped, and the test is strict. On
                // the eighteenth birthday itself the nominee is no longer a minor, so CMINOR
                // becomes NOFLAG.
                if (DateTime.Now.Date < minimumAdultDate)
                    Data1.CMINOR = MyConstants.YESFLAG;
                else
                    Data1.CMINOR = MyConstants.NOFLAG;
            }
            else
                Data1.DNOMINEEDOB = null;
        }

        /// <summary>
        /// Same age rule as the first nominee, applied to Data2 and chkDNominee2Minor.
        /// </summary>
        private void DtDNom2BirthDate_Validate(object sender, ValidationEventArgs e)
        {
            DateTime? birthDate = e.Value as DateTime?;

            if (Data2 == null) return;

            // A cleared date unchecks the second nominee's minor box; CMINOR is not changed on
            // this path.
            if (birthDate == null && chkDNominee2Minor != null)
            {
                chkDNominee2Minor.IsChecked = false;
                return;
            }
            if (!MyValidationHelper.IsValidDate(e)) return;

            if (Data2 != null)
            {
                // Example: someone born 1 June in year Y is a minor on 31 May of Y+18 (YESFLAG)
                // and an adult from 1 June (NOFLAG).
                DateTime minimumAdultDate = birthDate.Value.AddYears(18);
                if (DateTime.Now.Date < minimumAdultDate)
                    Data2.CMINOR = MyConstants.YESFLAG;
                else
                    Data2.CMINOR = MyConstants.NOFLAG;
            }
            else
                Data2.DNOMINEEDOB = null;
        }

        /// <summary>
        /// Third nominee's birth-date validation, writing Data3.CMINOR.
        /// </summary>
        private void DtDNom3BirthDate_Validate(object sender, ValidationEventArgs e)
        {
            DateTime? birthDate = e.Value as DateTime?;

            if (Data3 == null) return;

            // The empty-date path only clears chkDNominee3Minor and returns.
            if (birthDate == null && chkDNominee3Minor != null)
            {
                chkDNominee3Minor.IsChecked = false;
                return;
            }
            if (!MyValidationHelper.IsValidDate(e)) return;

            if (Data3 != null)
            {
                DateTime minimumAdultDate = birthDate.Value.AddYears(18);
                // A date eighteen years on that is still ahead of today means the nominee is a
                // minor.
                if (DateTime.Now.Date < minimumAdultDate)
                    Data3.CMINOR = MyConstants.YESFLAG;
                else
                    Data3.CMINOR = MyConstants.NOFLAG;
            }
            else
                Data3.DNOMINEEDOB = null;
        }

        /// <summary>
        /// Fourth nominee's birth-date validation, writing Data4.CMINOR by the same eighteen-year
        /// rule.
        /// </summary>
        private void DtDNom4BirthDate_Validate(object sender, ValidationEventArgs e)
        {
            DateTime? birthDate = e.Value as DateTime?;

            if (Data4 == null) return;

            // No date means no minor status, so the fourth minor box is unchecked.
            if (birthDate == null && chkDNominee4Minor != null)
            {
                chkDNominee4Minor.IsChecked = false;
                return;
            }

            // Only a date that passes the shared helper reaches the age calculation.
            if (!MyValidationHelper.IsValidDate(e)) return;

            if (Data4 != null)
            {
                DateTime minimumAdultDate = birthDate.Value.AddYears(18);
                if (DateTime.Now.Date < minimumAdultDate)
                    Data4.CMINOR = MyConstants.YESFLAG;
                else
                    Data4.CMINOR = MyConstants.NOFLAG;
            }
            else
                Data4.DNOMINEEDOB = null;
        }

        /// <summary>
        /// Fifth nominee's birth-date validation, writing Data5.CMINOR.
        /// </summary>
        private void DtDNom5BirthDate_Validate(object sender, ValidationEventArgs e)
        {
            DateTime? birthDate = e.Value as DateTime?;

            if (Data5 == null) return;

            if (birthDate == null && chkDNominee5Minor != null)
            {
                chkDNominee5Minor.IsChecked = false;
                return;
            }

            if (!MyValidationHelper.IsValidDate(e)) return;

            if (Data5 != null)
            {
                // The eighteenth birthday is the first day the nominee counts as an adult.
                DateTime minimumAdultDate = birthDate.Value.AddYears(18);
                if (DateTime.Now.Date < minimumAdultDate)
                    Data5.CMINOR = MyConstants.YESFLAG;
                else
                    Data5.CMINOR = MyConstants.NOFLAG;
            }
            else
                Data5.DNOMINEEDOB = null;
        }

        /// <summary>
        /// Sixth nominee's birth-date validation, writing Data6.CMINOR.
        /// </summary>
        private void DtDNom6BirthDate_Validate(object sender, ValidationEventArgs e)
        {
            DateTime? birthDate = e.Value as DateTime?;

            if (Data6 == null) return;

            // An empty date clears chkDNominee6Minor and skips the flag update.
            if (birthDate == null && chkDNominee6Minor != null)
            {
                chkDNominee6Minor.IsChecked = false;
                return;
            }

            if (!MyValidationHelper.IsValidDate(e)) return;

            if (Data6 != null)
            {
                DateTime minimumAdultDate = birthDate.Value.AddYears(18);
                if (DateTime.Now.Date < minimumAdultDate)
                    Data6.CMINOR = MyConstants.YESFLAG;
                else
                    Data6.CMINOR = MyConstants.NOFLAG;
            }
            else
                Data6.DNOMINEEDOB = null;
        }

        /// <summary>
        /// Seventh nominee's birth-date validation, writing Data7.CMINOR.
        /// </summary>
        private void DtDNom7BirthDate_Validate(object sender, ValidationEventArgs e)
        {
            DateTime? birthDate = e.Value as DateTime?;

            if (Data7 == null) return;

            if (birthDate == null && chkDNominee7Minor != null)
            {
                chkDNominee7Minor.IsChecked = false;
                return;
            }

            if (!MyValidationHelper.IsValidDate(e)) return;

            if (Data7 != null)
            {
                // Example: a birth date of 15 August in year Y sets the adult date to 15 August of
                // Y+18.
                DateTime minimumAdultDate = birthDate.Value.AddYears(18);
                if (DateTime.Now.Date < minimumAdultDate)
                    Data7.CMINOR = MyConstants.YESFLAG;
                else
                    Data7.CMINOR = MyConstants.NOFLAG;
            }
            else
                Data7.DNOMINEEDOB = null;
        }

        /// <summary>
        /// Eighth nominee's birth-date validation, writing Data8.CMINOR.
        /// </summary>
        private void DtDNom8BirthDate_Validate(object sender, ValidationEventArgs e)
        {
            DateTime? birthDate = e.Value as DateTime?;

            if (Data8 == null) return;

            if (birthDate == null && chkDNominee8Minor != null)
            {
                chkDNominee8Minor.IsChecked = false;
                return;
            }

            // An invalid date leaves the earlier flag in place.
            if (!MyValidationHelper.IsValidDate(e)) return;

            if (Data8 != null)
            {
                DateTime minimumAdultDate = birthDate.Value.AddYears(18);
                if (DateTime.Now.Date < minimumAdultDate)
                    Data8.CMINOR = MyConstants.YESFLAG;
                else
                    Data8.CMINOR = MyConstants.NOFLAG;
            }
            else
                Data8.DNOMINEEDOB = null;
        }

        /// <summary>
        /// Ninth nominee's birth-date validation, writing Data9.CMINOR.
        /// </summary>
        private void DtDNom9BirthDate_Validate(object sender, ValidationEventArgs e)
        {
            DateTime? birthDate = e.Value as DateTime?;

            if (Data9 == null) return;

            if (birthDate == null && chkDNominee9Minor != null)
            {
                chkDNominee9Minor.IsChecked = false;
                return;
            }

            if (!MyValidationHelper.IsValidDate(e)) return;

            if (Data9 != null)
            {
                // The comparison against today decides between YESFLAG and NOFLAG.
                DateTime minimumAdultDate = birthDate.Value.AddYears(18);
                if (DateTime.Now.Date < minimumAdultDate)
                    Data9.CMINOR = MyConstants.YESFLAG;
                else
                    Data9.CMINOR = MyConstants.NOFLAG;
            }
            else
                Data9.DNOMINEEDOB = null;
        }

        /// <summary>
        /// Tenth nominee's birth-date validation, writing Data10.CMINOR.
        /// </summary>
        private void DtDNom10BirthDate_Validate(object sender, ValidationEventArgs e)
        {
            DateTime? birthDate = e.Value as DateTime?;

            if (Data10 == null) return;

            // An empty date clears chkDNominee10Minor and returns without setting a flag.
            if (birthDate == null && chkDNominee10Minor != null)
            {
                chkDNominee10Minor.IsChecked = false;
                return;
            }

            if (!MyValidationHelper.IsValidDate(e)) return;

            if (Data10 != null)
            {
                DateTime minimumAdultDate = birthDate.Value.AddYears(18);
                if (DateTime.Now.Date < minimumAdultDate)
                    Data10.CMINOR = MyConstants.YESFLAG;
                else
                    Data10.CMINOR = MyConstants.NOFLAG;
            }
            else
                Data10.DNOMINEEDOB = null;
        }

        /// <summary>
        /// Reacts to the first nominee's minor checkbox: it enables or disables the nominee's
        /// guarded inputs and, when the box is cleared, may ask before wiping guardian details.
        /// </summary>
        private void chkDNomineeMinor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The handler detaches itself while it runs, so value changes made to this same
            // checkbox during the handler do not call it again. It is reattached at the end.
            chkDNomineeMinor.EditValueChanged -= new EditValueChangedEventHandler(chkDNomineeMinor_EditValueChanged);
            // A null new value skips both blocks, leaving the enabled state and the guardian data
            // as they were.
            if (e.NewValue != null)
            {
                // Enabling needs three conditions together: the box is checked, the form is adding
                // a new record or updating an existing one, and the parent client's status is
                // MINOR or MINORPAN.
                if ((bool)e.NewValue
                    && (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious || CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
                    && (CurrParent.Data.CCLIENTSTATUS == MyConstants.MINOR || CurrParent.Data.CCLIENTSTATUS == MyConstants.MINORPAN))
                {
                    IsNominee1Enabled((bool)e.NewValue);
                }
                else
                {
                    // Any other combination, including a checked box on a client whose status is
                    // not minor, disables the inputs.
                    IsNominee1Enabled(false);
                }

            }

            if (e.NewValue != null)
            {
                // The guardian prompt only comes up when the box has just been cleared.
                if (!(bool)e.NewValue)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious || CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
                    {
                        // Only the three guardian name parts and three address lines are checked.
                        // A record whose guardian PIN, city, state or country alone is filled gets
                        // no prompt.
                        if (!string.IsNullOrWhiteSpace(Data1.CNMGUARDIANFIRSTNAME) || !string.IsNullOrWhiteSpace(Data1.CNMGUARDIANMIDDLENAME) ||
                        !string.IsNullOrWhiteSpace(Data1.CNMGUARDIANLASTNAME) || !string.IsNullOrWhiteSpace(Data1.CNMGUARDIANADDRESS1) ||
                        !string.IsNullOrWhiteSpace(Data1.CNMGUARDIANADDRESS2) || !string.IsNullOrWhiteSpace(Data1.CNMGUARDIANADDRESS3))
                        {
                            // The handler is subscribed before the confirmation is shown, so it is
                            // attached when the dialog closes. The actual clearing happens in
                            // mMyMessageBox1_Closed, not here.
                            MyMessageHelper.Closed += mMyMessageBox1_Closed;
                            MyMessageBox mMyMessageBox = MyMessageHelper.ShowConfirmation("Guardian details are available.Do you want to clear guardian details?");

                        }
                    }

                }

            }
            // Reattaching here restores normal handling for later user edits of the checkbox.
            chkDNomineeMinor.EditValueChanged += new EditValueChangedEventHandler(chkDNomineeMinor_EditValueChanged);
        }
        /// <summary>
        /// Closed handler for the first nominee's guardian-clear confirmation.
        /// </summary>
        private void mMyMessageBox1_Closed(object sender, EventArgs e)
        {
            MyMessageBox mMyMessageBox = (MyMessageBox)sender;

            // The handler unsubscribes from the message box's own Closed event, so it runs once
            // for this dialog.
            mMyMessageBox.Closed -= mMyMessageBox1_Closed;
            // Only an explicit true result counts as yes; false or null (a dismissed dialog) takes
            // the else branch.
            if (mMyMessageBox.DialogResult == true)
            {


                // All ten guardian fields are set to empty strings, not null, including PIN, city,
                // state and country, which the prompt condition did not check.
                Data1.CNMGUARDIANFIRSTNAME = string.Empty;
                Data1.CNMGUARDIANMIDDLENAME = string.Empty;
                Data1.CNMGUARDIANLASTNAME = string.Empty;
                Data1.CNMGUARDIANADDRESS1 = string.Empty;
                Data1.CNMGUARDIANADDRESS2 = string.Empty;
                Data1.CNMGUARDIANADDRESS3 = string.Empty;
                Data1.CNMGUARDIANPIN = string.Empty;
                Data1.CNMGUARDIANCITY = string.Empty;
                Data1.CNMGUARDIANSTATE = string.Empty;
                Data1.CNMGUARDIANCOUNTRY = string.Empty;
                // The guardian checkbox is unchecked so it matches the now-empty guardian data.
                chkDNomineeGuardian.IsChecked = false;



            }
            else
            {
                // Declining puts the minor box back to checked, undoing the user's uncheck so the
                // guardian details and minor status stay consistent.
                chkDNomineeMinor.IsChecked = true;
                return;
            }
        }
        /// <summary>
        /// Second nominee's minor-checkbox handler, following the same steps as the first with
        /// Data2, IsNominee2Enabled and mMyMessageBox2_Closed.
        /// </summary>
        private void chkDNominee2Minor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Detached for the duration of the handler, as for the first nominee.
            chkDNominee2Minor.EditValueChanged -= new EditValueChangedEventHandler(chkDNominee2Minor_EditValueChanged);
            if (e.NewValue != null)
            {
                // Same three conditions as for nominee 1: box checked, form adding or updating,
                // and client status MINOR or MINORPAN.
                if ((bool)e.NewValue
                    && (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious || CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
                    && (CurrParent.Data.CCLIENTSTATUS == MyConstants.MINOR || CurrParent.Data.CCLIENTSTATUS == MyConstants.MINORPAN))
                {
                    IsNominee2Enabled((bool)e.NewValue);
                }
                else
                {
                    IsNominee2Enabled(false);
                }

            }

            if (e.NewValue != null)
            {
                if (!(bool)e.NewValue)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious || CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
                    {
                        // Only the six guardian name and address-line fields decide whether to
                        // ask.
                        if (!string.IsNullOrWhiteSpace(Data2.CNMGUARDIANFIRSTNAME) || !string.IsNullOrWhiteSpace(Data2.CNMGUARDIANMIDDLENAME) ||
                        !string.IsNullOrWhiteSpace(Data2.CNMGUARDIANLASTNAME) || !string.IsNullOrWhiteSpace(Data2.CNMGUARDIANADDRESS1) ||
                        !string.IsNullOrWhiteSpace(Data2.CNMGUARDIANADDRESS2) || !string.IsNullOrWhiteSpace(Data2.CNMGUARDIANADDRESS3))
                        {
                            // The dialog's answer is handled in mMyMessageBox2_Closed.
                            MyMessageHelper.Closed += mMyMessageBox2_Closed;
                            MyMessageBox mMyMessageBox = MyMessageHelper.ShowConfirmation("Guardian details are available.Do you want to clear guardian details?");

                        }
                    }

                }

            }
            chkDNominee2Minor.EditValueChanged += new EditValueChangedEventHandler(chkDNominee2Minor_EditValueChanged);
        }
        /// <summary>
        /// Closed handler for the second nominee's guardian-clear confirmation.
        /// </summary>
        private void mMyMessageBox2_Closed(object sender, EventArgs e)
        {
            MyMessageBox mMyMessageBox = (MyMessageBox)sender;

            mMyMessageBox.Closed -= mMyMessageBox2_Closed;
            // Yes blanks all of Data2's guardian fields; any other result re-checks
            // chkDNominee2Minor.
            if (mMyMessageBox.DialogResult == true)
            {


                Data2.CNMGUARDIANFIRSTNAME = string.Empty;
                Data2.CNMGUARDIANMIDDLENAME = string.Empty;
                Data2.CNMGUARDIANLASTNAME = string.Empty;
                Data2.CNMGUARDIANADDRESS1 = string.Empty;
                Data2.CNMGUARDIANADDRESS2 = string.Empty;
                Data2.CNMGUARDIANADDRESS3 = string.Empty;
                Data2.CNMGUARDIANPIN = string.Empty;
                Data2.CNMGUARDIANCITY = string.Empty;
                Data2.CNMGUARDIANSTATE = string.Empty;
                Data2.CNMGUARDIANCOUNTRY = string.Empty;
                // Unchecking the second guardian box keeps it in line with the cleared fields.
                chkDNominee2Guardian.IsChecked = false;



            }
            else
            {
                // Re-checking reverses the user's change to the second minor box.
                chkDNominee2Minor.IsChecked = true;
                return;
            }
        }

        /// <summary>
        /// Opens the country selection list. On the first call it loads the list from the service;
        /// after that it reuses CountryListData.
        /// </summary>
        private void btnCountry_Click()
        {
            // A null CountryListData means no list has been cached yet, so a service request is
            // made instead of showing the panel.
            if (CountryListData == null)
            {
                // IsCountryClick is set before the asynchronous request starts, so it is already
                // set when the completion callback runs.
                IsCountryClick = true;
                // The completion handler is attached before the call so the result cannot arrive
                // before anyone is listening.
                serviceClient.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
                // The request passes the parent record's firm number, an empty string and true.
                serviceClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                // With a cached list, the parent's search panel is filled using a title from the
                // description resources and then shown straight away.
                CurrParent.SearchPanel.Initialize(CountryListData, MyDescResources.DescResources.ResourceManager.GetString("_Countries_SelectionList"));
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Opens the guardian PIN selection list through the service.
        /// </summary>
        private void btnGuadianPin_Click()
        {
            // PinListData is cleared first, so every call sets IsPinClick and asks the service for
            // the list again.
            PinListData = null;
            if (PinListData == null)
            {
                IsPinClick = true;
                serviceClient.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                // The request passes an empty string and true; the list arrives later in
                // Helpers_GetPinCodelistCompleted.
                serviceClient.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(PinListData, MyDescResources.DescResources.ResourceManager.GetString("_Pin_SelectionList"));
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Closed handler for the third nominee's guardian-clear confirmation.
        /// </summary>
        private void mMyMessageBox3_Closed(object sender, EventArgs e)
        {
            MyMessageBox mMyMessageBox = (MyMessageBox)sender;

            mMyMessageBox.Closed -= mMyMessageBox3_Closed;
            // A true result blanks every guardian field of Data3; any other result restores the
            // minor box.
            if (mMyMessageBox.DialogResult == true)
            {


                Data3.CNMGUARDIANFIRSTNAME = string.Empty;
                Data3.CNMGUARDIANMIDDLENAME = string.Empty;
                Data3.CNMGUARDIANLASTNAME = string.Empty;
                Data3.CNMGUARDIANADDRESS1 = string.Empty;
                Data3.CNMGUARDIANADDRESS2 = string.Empty;
                Data3.CNMGUARDIANADDRESS3 = string.Empty;
                Data3.CNMGUARDIANPIN = string.Empty;
                Data3.CNMGUARDIANCITY = string.Empty;
                Data3.CNMGUARDIANSTATE = string.Empty;
                Data3.CNMGUARDIANCOUNTRY = string.Empty;
                // The third guardian checkbox is unchecked once its data is empty.
                chkDNominee3Guardian.IsChecked = false;



            }
            else
            {
                // Re-checking chkDNominee3Minor undoes the uncheck when the user declines.
                chkDNominee3Minor.IsChecked = true;
                return;
            }

        }

        /// <summary>
        /// Closed handler for the fourth nominee's guardian-clear confirmation.
        /// </summary>
        private void mMyMessageBox4_Closed(object sender, EventArgs e)
        {
            MyMessageBox mMyMessageBox = (MyMessageBox)sender;

            // Unsubscribing first means a later dialog does not call this handler for a box
            // already handled.
            mMyMessageBox.Closed -= mMyMessageBox4_Closed;
            if (mMyMessageBox.DialogResult == true)
            {


                // Guardian names, address lines, PIN, city, state and country of Data4 all become
                // empty strings.
                Data4.CNMGUARDIANFIRSTNAME = string.Empty;
                Data4.CNMGUARDIANMIDDLENAME = string.Empty;
                Data4.CNMGUARDIANLASTNAME = string.Empty;
                Data4.CNMGUARDIANADDRESS1 = string.Empty;
                Data4.CNMGUARDIANADDRESS2 = string.Empty;
                Data4.CNMGUARDIANADDRESS3 = string.Empty;
                Data4.CNMGUARDIANPIN = string.Empty;
                Data4.CNMGUARDIANCITY = string.Empty;
                Data4.CNMGUARDIANSTATE = string.Empty;
                Data4.CNMGUARDIANCOUNTRY = string.Empty;
                chkDNominee4Guardian.IsChecked = false;



            }
            else
            {
                // Declining checks chkDNominee4Minor again.
                chkDNominee4Minor.IsChecked = true;
                return;
            }
        }

        /// <summary>
        /// Closed handler for the fifth nominee's guardian-clear confirmation.
        /// </summary>
        private void mMyMessageBox5_Closed(object sender, EventArgs e)
        {
            MyMessageBox mMyMessageBox = (MyMessageBox)sender;

            mMyMessageBox.Closed -= mMyMessageBox5_Closed;
            // Only a true result clears Data5's guardian details.
            if (mMyMessageBox.DialogResult == true)
            {


                Data5.CNMGUARDIANFIRSTNAME = string.Empty;
                Data5.CNMGUARDIANMIDDLENAME = string.Empty;
                Data5.CNMGUARDIANLASTNAME = string.Empty;
                Data5.CNMGUARDIANADDRESS1 = string.Empty;
                Data5.CNMGUARDIANADDRESS2 = string.Empty;
                Data5.CNMGUARDIANADDRESS3 = string.Empty;
                Data5.CNMGUARDIANPIN = string.Empty;
                Data5.CNMGUARDIANCITY = string.Empty;
                Data5.CNMGUARDIANSTATE = string.Empty;
                Data5.CNMGUARDIANCOUNTRY = string.Empty;
                // The guardian box follows the cleared data.
                chkDNominee5Guardian.IsChecked = false;



            }
            else
            {
                // Any non-yes result restores the fifth minor checkbox.
                chkDNominee5Minor.IsChecked = true;
                return;
            }
        }

        /// <summary>
        /// Closed handler for the sixth nominee's guardian-clear confirmation.
        /// </summary>
        private void mMyMessageBox6_Closed(object sender, EventArgs e)
        {
            MyMessageBox mMyMessageBox = (MyMessageBox)sender;

            mMyMessageBox.Closed -= mMyMessageBox6_Closed;
            // A true result wipes Data6's guardian fields and unchecks its guardian box.
            if (mMyMessageBox.DialogResult == true)
            {


                Data6.CNMGUARDIANFIRSTNAME = string.Empty;
                Data6.CNMGUARDIANMIDDLENAME = string.Empty;
                Data6.CNMGUARDIANLASTNAME = string.Empty;
                Data6.CNMGUARDIANADDRESS1 = string.Empty;
                Data6.CNMGUARDIANADDRESS2 = string.Empty;
                Data6.CNMGUARDIANADDRESS3 = string.Empty;
                Data6.CNMGUARDIANPIN = string.Empty;
                Data6.CNMGUARDIANCITY = string.Empty;
                Data6.CNMGUARDIANSTATE = string.Empty;
                Data6.CNMGUARDIANCOUNTRY = string.Empty;
                chkDNominee6Guardian.IsChecked = false;



            }
            else
            {
                // Declining re-checks chkDNominee6Minor.
                chkDNominee6Minor.IsChecked = true;
                return;
            }
        }

        /// <summary>
        /// Closed handler for the seventh nominee's guardian-clear confirmation.
        /// </summary>
        private void mMyMessageBox7_Closed(object sender, EventArgs e)
        {
            MyMessageBox mMyMessageBox = (MyMessageBox)sender;

            mMyMessageBox.Closed -= mMyMessageBox7_Closed;
            // Yes clears Data7's guardian fields; otherwise the minor box is checked again.
            if (mMyMessageBox.DialogResult == true)
            {


                Data7.CNMGUARDIANFIRSTNAME = string.Empty;
                Data7.CNMGUARDIANMIDDLENAME = string.Empty;
                Data7.CNMGUARDIANLASTNAME = string.Empty;
                Data7.CNMGUARDIANADDRESS1 = string.Empty;
                Data7.CNMGUARDIANADDRESS2 = string.Empty;
                Data7.CNMGUARDIANADDRESS3 = string.Empty;
                Data7.CNMGUARDIANPIN = string.Empty;
                Data7.CNMGUARDIANCITY = string.Empty;
                Data7.CNMGUARDIANSTATE = string.Empty;
                Data7.CNMGUARDIANCOUNTRY = string.Empty;
                // Unchecking chkDNominee7Guardian matches the emptied fields.
                chkDNominee7Guardian.IsChecked = false;



            }
            else
            {
                chkDNominee7Minor.IsChecked = true;
                return;
            }
        }

        /// <summary>
        /// Closed handler for the eighth nominee's guardian-clear confirmation.
        /// </summary>
        private void mMyMessageBox8_Closed(object sender, EventArgs e)
        {
            MyMessageBox mMyMessageBox = (MyMessageBox)sender;

            mMyMessageBox.Closed -= mMyMessageBox8_Closed;
            // Only an explicit true clears Data8; a null result counts as no.
            if (mMyMessageBox.DialogResult == true)
            {


                Data8.CNMGUARDIANFIRSTNAME = string.Empty;
                Data8.CNMGUARDIANMIDDLENAME = string.Empty;
                Data8.CNMGUARDIANLASTNAME = string.Empty;
                Data8.CNMGUARDIANADDRESS1 = string.Empty;
                Data8.CNMGUARDIANADDRESS2 = string.Empty;
                Data8.CNMGUARDIANADDRESS3 = string.Empty;
                Data8.CNMGUARDIANPIN = string.Empty;
                Data8.CNMGUARDIANCITY = string.Empty;
                Data8.CNMGUARDIANSTATE = string.Empty;
                Data8.CNMGUARDIANCOUNTRY = string.Empty;
                chkDNominee8Guardian.IsChecked = false;



            }
            else
            {
                // The eighth minor box is restored when the user declines.
                chkDNominee8Minor.IsChecked = true;
                return;
            }
        }

        /// <summary>
        /// Closed handler for the ninth nominee's guardian-clear confirmation.
        /// </summary>
        private void mMyMessageBox9_Closed(object sender, EventArgs e)
        {
            MyMessageBox mMyMessageBox = (MyMessageBox)sender;

            mMyMessageBox.Closed -= mMyMessageBox9_Closed;
            // Yes blanks all ten guardian fields of Data9.
            if (mMyMessageBox.DialogResult == true)
            {


                Data9.CNMGUARDIANFIRSTNAME = string.Empty;
                Data9.CNMGUARDIANMIDDLENAME = string.Empty;
                Data9.CNMGUARDIANLASTNAME = string.Empty;
                Data9.CNMGUARDIANADDRESS1 = string.Empty;
                Data9.CNMGUARDIANADDRESS2 = string.Empty;
                Data9.CNMGUARDIANADDRESS3 = string.Empty;
                Data9.CNMGUARDIANPIN = string.Empty;
                Data9.CNMGUARDIANCITY = string.Empty;
                Data9.CNMGUARDIANSTATE = string.Empty;
                Data9.CNMGUARDIANCOUNTRY = string.Empty;
                chkDNominee9Guardian.IsChecked = false;



            }
            else
            {
                // Declining checks chkDNominee9Minor again.
                chkDNominee9Minor.IsChecked = true;
                return;
            }
        }

        /// <summary>
        /// Closed handler for the tenth nominee's guardian-clear confirmation.
        /// </summary>
        private void mMyMessageBox10_Closed(object sender, EventArgs e)
        {
            MyMessageBox mMyMessageBox = (MyMessageBox)sender;

            mMyMessageBox.Closed -= mMyMessageBox10_Closed;
            // A true result clears Data10's guardian details and unchecks chkDNominee10Guardian.
            if (mMyMessageBox.DialogResult == true)
            {


                Data10.CNMGUARDIANFIRSTNAME = string.Empty;
                Data10.CNMGUARDIANMIDDLENAME = string.Empty;
                Data10.CNMGUARDIANLASTNAME = string.Empty;
                Data10.CNMGUARDIANADDRESS1 = string.Empty;
                Data10.CNMGUARDIANADDRESS2 = string.Empty;
                Data10.CNMGUARDIANADDRESS3 = string.Empty;
                Data10.CNMGUARDIANPIN = string.Empty;
                Data10.CNMGUARDIANCITY = string.Empty;
                Data10.CNMGUARDIANSTATE = string.Empty;
                Data10.CNMGUARDIANCOUNTRY = string.Empty;
                chkDNominee10Guardian.IsChecked = false;



            }
            else
            {
                // Any other result restores the tenth minor checkbox, leaving the guardian data as
                // it was.
                chkDNominee10Minor.IsChecked = true;
                return;
            }
        }

    }
}
