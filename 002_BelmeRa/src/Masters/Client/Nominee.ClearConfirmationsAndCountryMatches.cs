/*
 * Confirmation callbacks mark a nominee slot's name as "Not Applicable", and predicates match a
 * CountrySC entry against country text stored on the nominee, guardian and minor-guardian records.
 * The handlers act only when MyMessageHelper.DialogResult is true, so the prompt must have set
 * that result before the callback runs. All members read or write the shared Data1 to Data11
 * records of this control. Clearing the first or second slot is refused while a later slot still
 * holds a real name, so slots are emptied from the end backwards.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.HelpList;
using DevExpress.Xpf.Editors;
using AppControls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for Nominee.xaml
    /// </summary>
    public partial class Nominee : UserControl
    {
        /// <summary>
        /// Clears the first nominee only if the second and third slots are empty or already "Not
        /// Applicable"; otherwise it shows an alert and leaves every slot unchanged.
        /// </summary>
        private void OnClearNominee1Confirmed(object parameter, EventArgs eventArgs)
        {
            // A declined or dismissed dialog leaves DialogResult not true, so nothing happens.
            if (MyMessageHelper.DialogResult == true)
            {
                // The nested ifs block the clear only for a non-blank name that is not the marker
                // text, so a whitespace-only name in slot 2 does not block it.
                if (!string.IsNullOrWhiteSpace(Data2.CNOMINEENAME))
                    if (Data2.CNOMINEENAME != "Not Applicable")
                    {
                        MyMessageHelper.ShowAlertMessage("for access first nominee must enter", null);
                        return;
                    }
                // Slot 3 is checked after slot 2, so when both hold names only the slot-2 alert is
                // shown.
                if (!string.IsNullOrWhiteSpace(Data3.CNOMINEENAME))
                    if (Data3.CNOMINEENAME != "Not Applicable")
                    {
                        MyMessageHelper.ShowAlertMessage("for access second nominee must enter", null);
                        return;
                    }

                // A blank name is left as it is and not turned into the marker, so an empty slot
                // stays distinguishable from a cleared one.
                if (!string.IsNullOrWhiteSpace(Data1.CNOMINEENAME))
                    Data1.CNOMINEENAME = "Not Applicable";
            }
        }
        /// <summary>
        /// Same rule as the first slot, but only the third slot has to be empty or "Not Applicable"
        /// before the second may be cleared.
        /// </summary>
        private void OnClearNominee2Confirmed(object parameter, EventArgs eventArgs)
        {
            if (MyMessageHelper.DialogResult == true)
            {
                if (!string.IsNullOrWhiteSpace(Data3.CNOMINEENAME))
                    if (Data3.CNOMINEENAME != "Not Applicable")
                    {
                        MyMessageHelper.ShowAlertMessage("for access second nominee must enter", null);
                        return;
                    }

                // The marker is the exact string "Not Applicable", and the checks above compare
                // against it case-sensitively, so any other spelling counts as a real name.
                if (!string.IsNullOrWhiteSpace(Data2.CNOMINEENAME))
                    Data2.CNOMINEENAME = "Not Applicable";
            }
        }
        /// <summary>
        /// From the third slot onward, clearing has no dependency check: a confirmed dialog and a
        /// non-blank name are enough.
        /// </summary>
        private void OnClearNominee3Confirmed(object parameter, EventArgs eventArgs)
        {
            if (MyMessageHelper.DialogResult == true)
            {

                // For example, "  " stays "  ", while "Ravi" becomes "Not Applicable".
                if (!string.IsNullOrWhiteSpace(Data3.CNOMINEENAME))
                    Data3.CNOMINEENAME = "Not Applicable";
            }
        }
        /// <summary>
        /// Clears the fourth slot under the same rule as the third.
        /// </summary>
        private void OnClearNominee4Confirmed(object parameter, EventArgs eventArgs)
        {
            if (MyMessageHelper.DialogResult == true)
            {

                if (!string.IsNullOrWhiteSpace(Data4.CNOMINEENAME))
                    Data4.CNOMINEENAME = "Not Applicable";
            }
        }
        private void OnClearNominee5Confirmed(object parameter, EventArgs eventArgs)
        {
            if (MyMessageHelper.DialogResult == true)
            {

                if (!string.IsNullOrWhiteSpace(Data5.CNOMINEENAME))
                    Data5.CNOMINEENAME = "Not Applicable";
            }
        }
        private void OnClearNominee6Confirmed(object parameter, EventArgs eventArgs)
        {
            if (MyMessageHelper.DialogResult == true)
            {

                if (!string.IsNullOrWhiteSpace(Data6.CNOMINEENAME))
                    Data6.CNOMINEENAME = "Not Applicable";
            }
        }
        private void OnClearNominee7Confirmed(object parameter, EventArgs eventArgs)
        {
            if (MyMessageHelper.DialogResult == true)
            {

                if (!string.IsNullOrWhiteSpace(Data7.CNOMINEENAME))
                    Data7.CNOMINEENAME = "Not Applicable";
            }
        }
        private void OnClearNominee8Confirmed(object parameter, EventArgs eventArgs)
        {
            if (MyMessageHelper.DialogResult == true)
            {

                if (!string.IsNullOrWhiteSpace(Data8.CNOMINEENAME))
                    Data8.CNOMINEENAME = "Not Applicable";
            }
        }
        /// <summary>
        /// Clears the ninth slot; it and the tenth follow the same confirm-then-replace steps.
        /// </summary>
        private void OnClearNominee9Confirmed(object parameter, EventArgs eventArgs)
        {
            if (MyMessageHelper.DialogResult == true)
            {

                if (!string.IsNullOrWhiteSpace(Data9.CNOMINEENAME))
                    Data9.CNOMINEENAME = "Not Applicable";
            }
        }
        private void OnClearNominee10Confirmed(object parameter, EventArgs eventArgs)
        {
            if (MyMessageHelper.DialogResult == true)
            {

                if (!string.IsNullOrWhiteSpace(Data10.CNOMINEENAME))
                    Data10.CNOMINEENAME = "Not Applicable";
            }
        }

        /// <summary>
        /// Predicate suited to a search over a country list: it is true when the entry's name
        /// equals the first nominee's stored country, ignoring surrounding spaces and letter case.
        /// </summary>
        private bool MatchesNominee1Country(CountrySC country)
        {
            // Both sides are trimmed and upper-cased before comparing, so " india " matches
            // "India" because both become "INDIA"; a null on either side makes Trim throw a
            // NullReferenceException instead of returning false.
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data1.CNOMINEECOUNTRY.Trim().ToUpper();
        }
        /// <summary>
        /// Computes exactly the same comparison as MatchesNominee1Country; each Alt predicate below
        /// mirrors its partner the same way.
        /// </summary>
        private bool MatchesNominee1CountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data1.CNOMINEECOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee2Country(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data2.CNOMINEECOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee2CountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data2.CNOMINEECOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee3Country(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data3.CNOMINEECOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee3CountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data3.CNOMINEECOUNTRY.Trim().ToUpper();
        }

        /// <summary>
        /// Compares against the guardian country field CNMGUARDIANCOUNTRY of the first nominee, not
        /// the nominee's own country.
        /// </summary>
        private bool MatchesNominee1GuardianCountry(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data1.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee1GuardianCountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data1.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee2GuardianCountry(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data2.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee2GuardianCountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data2.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee3GuardianCountry(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data3.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee3GuardianCountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data3.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        /// <summary>
        /// Guardian predicates exist for all ten nominee slots, while nominee-country predicates
        /// exist only for slots one to three.
        /// </summary>
        private bool MatchesNominee4GuardianCountry(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data4.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }

        private bool MatchesNominee4GuardianCountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data4.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee5GuardianCountry(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data5.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee5GuardianCountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data5.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee6GuardianCountry(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data6.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee6GuardianCountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data6.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee7GuardianCountry(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data7.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee7GuardianCountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data7.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }

        private bool MatchesNominee8GuardianCountry(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data8.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee8GuardianCountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data8.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee9GuardianCountry(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data9.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee9GuardianCountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data9.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee10GuardianCountry(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data10.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }
        private bool MatchesNominee10GuardianCountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data10.CNMGUARDIANCOUNTRY.Trim().ToUpper();
        }

        /// <summary>
        /// Reads CGUARDIANCOUNTRY from Data11, a field name different from the nominee guardians'
        /// CNMGUARDIANCOUNTRY.
        /// </summary>
        private bool MatchesMinorGuardianCountry(CountrySC country)
        {
            // ToUpper follows the current culture, so the result of the match can vary with the
            // culture setting for letters whose upper case differs between cultures.
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data11.CGUARDIANCOUNTRY.Trim().ToUpper();
        }
        /// <summary>
        /// Returns the same result as MatchesMinorGuardianCountry for every input.
        /// </summary>
        private bool MatchesMinorGuardianCountryAlt(CountrySC country)
        {
            return country.CCOUNTRYNAME.Trim().ToUpper() == Data11.CGUARDIANCOUNTRY.Trim().ToUpper();
        }
    }
}
