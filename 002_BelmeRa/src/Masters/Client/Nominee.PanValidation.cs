/*
 * Checks permanent-account-number entries for nominees two through ten, and fills address fields
 * of nominee and guardian records from search-panel picks. Each of the nine PAN handlers reads the
 * editor value and drops out when it is empty. It skips the check while a non-empty value is being
 * changed during an add or update with Data set, and otherwise hands the text to
 * CurrParent.PrimaryDetail.CheckPanType with a second argument of 0. The search handler branches
 * on the search identity, casts the selected grid row to a country or pin-code record, and uses
 * the Name held in mCountryPinOption to pick which of Data1 to Data11 and which fields receive the
 * values. CurrParent is dereferenced without a null test, so it must be set before any PAN editor
 * validates.
 */
using System;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model.HelpList;
using DevExpress.Xpf.Grid.LookUp;
using Newtonsoft.Json;
using Ionic.Zip;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for Nominee.xaml
    /// </summary>
    public partial class Nominee : UserControl
    {
        /// <summary>
        /// Runs when the second nominee's PAN editor validates. The same flow is repeated unchanged
        /// in the handlers for nominees three to ten, so a change to the rule here has to be copied
        /// into all nine.
        /// </summary>
        private void TxtNominee2PAN_Validate(object sender, ValidationEventArgs e)
        {
            // Convert.ToString turns a null value into an empty string, so the next test covers
            // both null and empty input.
            var vStrPan = Convert.ToString(e.Value);
            // Empty text is not checked at all. The handler never sets e.IsValid or
            // e.ErrorContent, so no result of the PAN check flows back through this event's
            // arguments.
            if (string.IsNullOrEmpty(vStrPan)) return;
            // The skip rule applies only when itemOperations exists and the validation came from a
            // value change. Validations raised from any other update source fall through to the
            // check.
            if (CurrParent.itemOperations != null && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
            {
                // Only the adding and updating states take part in the skip. In any other form
                // state, a non-empty value is always passed to CheckPanType.
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    // With Data present and a value that has non-whitespace characters, the
                    // handler returns before CheckPanType. This whitespace test differs from the
                    // earlier empty test only for blank text: for example "   " passes the empty
                    // test, fails this one, and so reaches the check.
                    if (CurrParent.Data != null)
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                }
            }
            // Example: in AddingNew with Data set, the value "ABCDE1234F" arriving from a value
            // change returns early, while the same text validated from another update source
            // reaches this call. The second argument is 0 in every handler here.
            CurrParent.PrimaryDetail.CheckPanType(vStrPan, 0);
        }

        /// <summary>
        /// Third nominee's handler, identical to the second's. Nothing passed to CheckPanType
        /// identifies which nominee's field raised the validation.
        /// </summary>
        private void TxtNominee3PAN_Validate(object sender, ValidationEventArgs e)
        {
            var vStrPan = Convert.ToString(e.Value);
            if (string.IsNullOrEmpty(vStrPan)) return;
            if (CurrParent.itemOperations != null && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data != null)
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                }
            }
            CurrParent.PrimaryDetail.CheckPanType(vStrPan, 0);
        }

        /// <summary>
        /// Fourth nominee's handler, same flow and the same fixed 0 argument.
        /// </summary>
        private void TxtNominee4PAN_Validate(object sender, ValidationEventArgs e)
        {
            var vStrPan = Convert.ToString(e.Value);
            if (string.IsNullOrEmpty(vStrPan)) return;
            if (CurrParent.itemOperations != null && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data != null)
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                }
            }
            CurrParent.PrimaryDetail.CheckPanType(vStrPan, 0);
        }

        /// <summary>
        /// Fifth nominee's handler; empty text returns at once and typed values in add or update
        /// mode with Data set skip the check.
        /// </summary>
        private void TxtNominee5PAN_Validate(object sender, ValidationEventArgs e)
        {
            var vStrPan = Convert.ToString(e.Value);
            if (string.IsNullOrEmpty(vStrPan)) return;
            if (CurrParent.itemOperations != null && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data != null)
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                }
            }
            CurrParent.PrimaryDetail.CheckPanType(vStrPan, 0);
        }

        /// <summary>
        /// Sixth nominee's handler, identical in every step to the second's.
        /// </summary>
        private void TxtNominee6PAN_Validate(object sender, ValidationEventArgs e)
        {
            var vStrPan = Convert.ToString(e.Value);
            if (string.IsNullOrEmpty(vStrPan)) return;
            if (CurrParent.itemOperations != null && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data != null)
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                }
            }
            CurrParent.PrimaryDetail.CheckPanType(vStrPan, 0);
        }

        /// <summary>
        /// Seventh nominee's handler, identical in every step to the second's.
        /// </summary>
        private void TxtNominee7PAN_Validate(object sender, ValidationEventArgs e)
        {
            var vStrPan = Convert.ToString(e.Value);
            if (string.IsNullOrEmpty(vStrPan)) return;
            if (CurrParent.itemOperations != null && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data != null)
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                }
            }
            CurrParent.PrimaryDetail.CheckPanType(vStrPan, 0);
        }

        /// <summary>
        /// Eighth nominee's handler, identical in every step to the second's.
        /// </summary>
        private void TxtNominee8PAN_Validate(object sender, ValidationEventArgs e)
        {
            var vStrPan = Convert.ToString(e.Value);
            if (string.IsNullOrEmpty(vStrPan)) return;
            if (CurrParent.itemOperations != null && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data != null)
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                }
            }
            CurrParent.PrimaryDetail.CheckPanType(vStrPan, 0);
        }

        /// <summary>
        /// Ninth nominee's handler, identical in every step to the second's.
        /// </summary>
        private void TxtNominee9PAN_Validate(object sender, ValidationEventArgs e)
        {
            var vStrPan = Convert.ToString(e.Value);
            if (string.IsNullOrEmpty(vStrPan)) return;
            if (CurrParent.itemOperations != null && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data != null)
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                }
            }
            CurrParent.PrimaryDetail.CheckPanType(vStrPan, 0);
        }

        /// <summary>
        /// Tenth nominee's handler and the last PAN handler. Any eleventh record, Data11, has no
        /// PAN handler among these.
        /// </summary>
        private void TxtNominee10PAN_Validate(object sender, ValidationEventArgs e)
        {
            var vStrPan = Convert.ToString(e.Value);
            if (string.IsNullOrEmpty(vStrPan)) return;
            if (CurrParent.itemOperations != null && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data != null)
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                }
            }
            CurrParent.PrimaryDetail.CheckPanType(vStrPan, 0);
        }

        /// <summary>
        /// Handles a row chosen in a shared search panel. The identity string separates a country
        /// search from a pin-code search, and mCountryPinOption.Name decides which record and
        /// fields are written. Identities other than the two tested here leave every record
        /// unchanged.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Convert.ToString maps a null Identity to an empty string, so it matches neither
            // branch instead of throwing.
            if (Convert.ToString(e.Identity) == "sfCountryNominee")
            {
                // A null selection writes nothing to any record.
                if (e.GridSelectedItem != null)
                {
                    // This is a direct cast, so a selected row of any other type throws
                    // InvalidCastException rather than being skipped.
                    var rCountry = (CountrySC)e.GridSelectedItem;
                    // Names txtNamCountry1 to txtNamCountry10 map by their trailing number to the
                    // nominee country of Data1 to Data10. These tests are separate ifs rather than
                    // an else-if chain, so every name is compared. Because the names are distinct,
                    // at most one assignment runs.
                    if (mCountryPinOption.Name == "txtNamCountry1")
                    {
                        Data1.CNOMINEECOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtNamCountry2")
                    {
                        Data2.CNOMINEECOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtNamCountry3")
                    {
                        Data3.CNOMINEECOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtNamCountry4")
                    {
                        Data4.CNOMINEECOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtNamCountry5")
                    {
                        Data5.CNOMINEECOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtNamCountry6")
                    {
                        Data6.CNOMINEECOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtNamCountry7")
                    {
                        Data7.CNOMINEECOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtNamCountry8")
                    {
                        Data8.CNOMINEECOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtNamCountry9")
                    {
                        Data9.CNOMINEECOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtNamCountry10")
                    {
                        Data10.CNOMINEECOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    // The txtMinNamCountry names map the same way to CNMGUARDIANCOUNTRY of Data1
                    // to Data10. Each numbered record therefore carries two separate country
                    // fields, one for the nominee and one for the guardian.
                    if (mCountryPinOption.Name == "txtMinNamCountry1")
                    {
                        Data1.CNMGUARDIANCOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtMinNamCountry2")
                    {
                        Data2.CNMGUARDIANCOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtMinNamCountry3")
                    {
                        Data3.CNMGUARDIANCOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtMinNamCountry4")
                    {
                        Data4.CNMGUARDIANCOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtMinNamCountry5")
                    {
                        Data5.CNMGUARDIANCOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtMinNamCountry6")
                    {
                        Data6.CNMGUARDIANCOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtMinNamCountry7")
                    {
                        Data7.CNMGUARDIANCOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtMinNamCountry8")
                    {
                        Data8.CNMGUARDIANCOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtMinNamCountry9")
                    {
                        Data9.CNMGUARDIANCOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    if (mCountryPinOption.Name == "txtMinNamCountry10")
                    {
                        Data10.CNMGUARDIANCOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                    // txtMinCountry is the only country name that targets Data11, and it writes
                    // CGUARDIANCOUNTRY, a field this handler never sets on Data1 to Data10.
                    if (mCountryPinOption.Name == "txtMinCountry")
                    {
                        Data11.CGUARDIANCOUNTRY = rCountry.CCOUNTRYNAME;
                    }
                }
            }
            // This is a separate if rather than an else. The two identity strings differ, so only
            // one branch can run for a given event.
            if (Convert.ToString(e.Identity) == "sfPinCodeNominee")
            {
                if (e.GridSelectedItem != null)
                {
                    // The same cast rule as the country branch applies here: a row of another type
                    // throws.
                    var rPinCode = (PinCodeSC)e.GridSelectedItem;
                    // Pin names use an else-if chain, so comparison stops at the first match. Each
                    // match copies three values from the row: CPINCODE to the pin field,
                    // CSTATENAMEINBO to the state field and CDISTRICTNAME to the city field. For
                    // example, a pick made for txtNamPin4 sets CNOMINEEPIN, CNOMINEESTATE and
                    // CNOMINEECITY on Data4 and leaves the other records alone.
                    if (mCountryPinOption.Name == "txtNamPin1")
                    {
                        Data1.CNOMINEECITY = rPinCode.CDISTRICTNAME;
                        Data1.CNOMINEEPIN = rPinCode.CPINCODE;
                        Data1.CNOMINEESTATE = rPinCode.CSTATENAMEINBO;
                    }
                    else if (mCountryPinOption.Name == "txtNamPin2")
                    {
                        Data2.CNOMINEEPIN = rPinCode.CPINCODE;
                        Data2.CNOMINEESTATE = rPinCode.CSTATENAMEINBO;
                        Data2.CNOMINEECITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtNamPin3")
                    {
                        Data3.CNOMINEEPIN = rPinCode.CPINCODE;
                        Data3.CNOMINEESTATE = rPinCode.CSTATENAMEINBO;
                        Data3.CNOMINEECITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtNamPin4")
                    {
                        Data4.CNOMINEEPIN = rPinCode.CPINCODE;
                        Data4.CNOMINEESTATE = rPinCode.CSTATENAMEINBO;
                        Data4.CNOMINEECITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtNamPin5")
                    {
                        Data5.CNOMINEEPIN = rPinCode.CPINCODE;
                        Data5.CNOMINEESTATE = rPinCode.CSTATENAMEINBO;
                        Data5.CNOMINEECITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtNamPin6")
                    {
                        Data6.CNOMINEEPIN = rPinCode.CPINCODE;
                        Data6.CNOMINEESTATE = rPinCode.CSTATENAMEINBO;
                        Data6.CNOMINEECITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtNamPin7")
                    {
                        Data7.CNOMINEEPIN = rPinCode.CPINCODE;
                        Data7.CNOMINEESTATE = rPinCode.CSTATENAMEINBO;
                        Data7.CNOMINEECITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtNamPin8")
                    {
                        Data8.CNOMINEEPIN = rPinCode.CPINCODE;
                        Data8.CNOMINEESTATE = rPinCode.CSTATENAMEINBO;
                        Data8.CNOMINEECITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtNamPin9")
                    {
                        Data9.CNOMINEEPIN = rPinCode.CPINCODE;
                        Data9.CNOMINEESTATE = rPinCode.CSTATENAMEINBO;
                        Data9.CNOMINEECITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtNamPin10")
                    {
                        Data10.CNOMINEEPIN = rPinCode.CPINCODE;
                        Data10.CNOMINEESTATE = rPinCode.CSTATENAMEINBO;
                        Data10.CNOMINEECITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtMinNamPin1")
                    {
                        // txtMinNamPin1 to txtMinNamPin10 fill the guardian address fields
                        // CNMGUARDIANPIN, CNMGUARDIANSTATE and CNMGUARDIANCITY of the matching
                        // numbered record instead of its nominee fields.
                        Data1.CNMGUARDIANPIN = rPinCode.CPINCODE;
                        Data1.CNMGUARDIANSTATE = rPinCode.CSTATENAMEINBO;
                        Data1.CNMGUARDIANCITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtMinNamPin2")
                    {
                        Data2.CNMGUARDIANPIN = rPinCode.CPINCODE;
                        Data2.CNMGUARDIANSTATE = rPinCode.CSTATENAMEINBO;
                        Data2.CNMGUARDIANCITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtMinNamPin3")
                    {
                        Data3.CNMGUARDIANPIN = rPinCode.CPINCODE;
                        Data3.CNMGUARDIANSTATE = rPinCode.CSTATENAMEINBO;
                        Data3.CNMGUARDIANCITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtMinNamPin4")
                    {
                        Data4.CNMGUARDIANPIN = rPinCode.CPINCODE;
                        Data4.CNMGUARDIANSTATE = rPinCode.CSTATENAMEINBO;
                        Data4.CNMGUARDIANCITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtMinNamPin5")
                    {
                        Data5.CNMGUARDIANPIN = rPinCode.CPINCODE;
                        Data5.CNMGUARDIANSTATE = rPinCode.CSTATENAMEINBO;
                        Data5.CNMGUARDIANCITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtMinNamPin6")
                    {
                        Data6.CNMGUARDIANPIN = rPinCode.CPINCODE;
                        Data6.CNMGUARDIANSTATE = rPinCode.CSTATENAMEINBO;
                        Data6.CNMGUARDIANCITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtMinNamPin7")
                    {
                        Data7.CNMGUARDIANPIN = rPinCode.CPINCODE;
                        Data7.CNMGUARDIANSTATE = rPinCode.CSTATENAMEINBO;
                        Data7.CNMGUARDIANCITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtMinNamPin8")
                    {
                        Data8.CNMGUARDIANPIN = rPinCode.CPINCODE;
                        Data8.CNMGUARDIANSTATE = rPinCode.CSTATENAMEINBO;
                        Data8.CNMGUARDIANCITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtMinNamPin9")
                    {
                        Data9.CNMGUARDIANPIN = rPinCode.CPINCODE;
                        Data9.CNMGUARDIANSTATE = rPinCode.CSTATENAMEINBO;
                        Data9.CNMGUARDIANCITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtMinNamPin10")
                    {
                        Data10.CNMGUARDIANPIN = rPinCode.CPINCODE;
                        Data10.CNMGUARDIANSTATE = rPinCode.CSTATENAMEINBO;
                        Data10.CNMGUARDIANCITY = rPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtMinPin")
                    {
                        // txtMinPin is the only pin name aimed at Data11, and it writes that
                        // record's CGUARDIAN pin, state and city fields. A name outside all the
                        // listed ones runs through the whole chain and nothing is written.
                        Data11.CGUARDIANPINCODE = rPinCode.CPINCODE;
                        Data11.CGUARDIANSTATE = rPinCode.CSTATENAMEINBO;
                        Data11.CGUARDIANCITY = rPinCode.CDISTRICTNAME;
                    }
                }
            }
        }
    }
}
