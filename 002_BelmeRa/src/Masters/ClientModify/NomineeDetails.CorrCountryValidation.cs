/*
 * Checks a country typed into one of twenty country editors, ten for nominees and ten for
 * guardians, against the loaded country list, and then adjusts that person's address fields. The
 * validation handler rejects names absent from CountryData, comparing them without regard to case
 * or outer spaces. A match goes through a switch on the editor's Name to
 * SetCountryDependentFields, together with the matching DataN record, its PIN, city and state
 * controls, and two lambdas that write into that record. SetCountryDependentFields copies the
 * country's ISD code, then treats INDIA one way and every other country another. When CountryData
 * has not been loaded yet, the handler requests the list asynchronously and accepts the value for
 * now.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.HelpersRef;

namespace BelmeRa.Masters.ClientModify
{
    public partial class NomineeDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// Validation handler shared by the country editors. It records the sender first, but does
        /// real work only when the value has text and the change came from EditValueChanged;
        /// otherwise e is left as the editor set it.
        /// </summary>
        private void cTxtCorrCountryNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            mReasonCodeOption = sender as Control;
            // Convert.ToString turns a null value into an empty string, so null, empty and blank
            // input all skip checking and leave e.IsValid unchanged.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // Only edits arriving as EditValueChanged are checked; validation raised from any
                // other UpdateEditorSource passes through with no change.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValueChanged)
                {
                    mReasonCodeOption = sender as Control;
                    // When CountryData is already present the check runs at once against it; when
                    // it is null, the else branch further down requests the list instead.
                    if (CountryData != null)
                    {
                        // Both sides are trimmed and upper-cased, so "  france" matches a stored
                        // "FRANCE ". An entry with no match is rejected with the message below,
                        // and no address fields change.
                        if (!CountryData.Any(x => x.CCOUNTRYNAME.Trim().ToUpper() == e.Value.ToString().Trim().ToUpper()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please Enter Valid Country";
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                            // The raw text, spaces and case included, is passed on, because
                            // SetCountryDependentFields does its own trimming and upper-casing.
                            string enteredCountry = e.Value.ToString();
                            // The editor's Name picks which record and controls to update. An
                            // editor whose Name matches none of the cases below is marked valid
                            // but changes nothing.
                            switch (mReasonCodeOption.Name)
                            {
                                // Nominee editor 1 pairs with Data and editor N with DataN. Each
                                // case passes that nominee's PIN, city and state controls, plus
                                // lambdas that set CNOMINEEISDCODE and blank CNOMINEECITY,
                                // CNOMINEESTATE and CNOMINEEPIN.
                                case nameof(cTxtNomineeCountry1):
                                    SetCountryDependentFields(Data.CNOMINEECOUNTRY, enteredCountry, cTxtNomineePin1, cTxtNomineeCity1, cTxtNomineeState1,
                                        isd => Data.CNOMINEEISDCODE = isd,
                                        () => { Data.CNOMINEECITY = ""; Data.CNOMINEESTATE = ""; Data.CNOMINEEPIN = ""; });
                                    break;
                                case nameof(cTxtNomineeCountry2):
                                    SetCountryDependentFields(Data2.CNOMINEECOUNTRY, enteredCountry, cTxtNomineePin2, cTxtNomineeCity2, cTxtNomineeState2,
                                        isd => Data2.CNOMINEEISDCODE = isd,
                                        () => { Data2.CNOMINEECITY = ""; Data2.CNOMINEESTATE = ""; Data2.CNOMINEEPIN = ""; });
                                    break;
                                case nameof(cTxtNomineeCountry3):
                                    SetCountryDependentFields(Data3.CNOMINEECOUNTRY, enteredCountry, cTxtNomineePin3, cTxtNomineeCity3, cTxtNomineeState3,
                                        isd => Data3.CNOMINEEISDCODE = isd,
                                        () => { Data3.CNOMINEECITY = ""; Data3.CNOMINEESTATE = ""; Data3.CNOMINEEPIN = ""; });
                                    break;
                                case nameof(cTxtNomineeCountry4):
                                    SetCountryDependentFields(Data4.CNOMINEECOUNTRY, enteredCountry, cTxtNomineePin4, cTxtNomineeCity4, cTxtNomineeState4,
                                        isd => Data4.CNOMINEEISDCODE = isd,
                                        () => { Data4.CNOMINEECITY = ""; Data4.CNOMINEESTATE = ""; Data4.CNOMINEEPIN = ""; });
                                    break;
                                case nameof(cTxtNomineeCountry5):
                                    SetCountryDependentFields(Data5.CNOMINEECOUNTRY, enteredCountry, cTxtNomineePin5, cTxtNomineeCity5, cTxtNomineeState5,
                                        isd => Data5.CNOMINEEISDCODE = isd,
                                        () => { Data5.CNOMINEECITY = ""; Data5.CNOMINEESTATE = ""; Data5.CNOMINEEPIN = ""; });
                                    break;
                                case nameof(cTxtNomineeCountry6):
                                    SetCountryDependentFields(Data6.CNOMINEECOUNTRY, enteredCountry, cTxtNomineePin6, cTxtNomineeCity6, cTxtNomineeState6,
                                        isd => Data6.CNOMINEEISDCODE = isd,
                                        () => { Data6.CNOMINEECITY = ""; Data6.CNOMINEESTATE = ""; Data6.CNOMINEEPIN = ""; });
                                    break;
                                case nameof(cTxtNomineeCountry7):
                                    SetCountryDependentFields(Data7.CNOMINEECOUNTRY, enteredCountry, cTxtNomineePin7, cTxtNomineeCity7, cTxtNomineeState7,
                                        isd => Data7.CNOMINEEISDCODE = isd,
                                        () => { Data7.CNOMINEECITY = ""; Data7.CNOMINEESTATE = ""; Data7.CNOMINEEPIN = ""; });
                                    break;
                                case nameof(cTxtNomineeCountry8):
                                    SetCountryDependentFields(Data8.CNOMINEECOUNTRY, enteredCountry, cTxtNomineePin8, cTxtNomineeCity8, cTxtNomineeState8,
                                        isd => Data8.CNOMINEEISDCODE = isd,
                                        () => { Data8.CNOMINEECITY = ""; Data8.CNOMINEESTATE = ""; Data8.CNOMINEEPIN = ""; });
                                    break;
                                case nameof(cTxtNomineeCountry9):
                                    SetCountryDependentFields(Data9.CNOMINEECOUNTRY, enteredCountry, cTxtNomineePin9, cTxtNomineeCity9, cTxtNomineeState9,
                                        isd => Data9.CNOMINEEISDCODE = isd,
                                        () => { Data9.CNOMINEECITY = ""; Data9.CNOMINEESTATE = ""; Data9.CNOMINEEPIN = ""; });
                                    break;
                                case nameof(cTxtNomineeCountry10):
                                    SetCountryDependentFields(Data10.CNOMINEECOUNTRY, enteredCountry, cTxtNomineePin10, cTxtNomineeCity10, cTxtNomineeState10,
                                        isd => Data10.CNOMINEEISDCODE = isd,
                                        () => { Data10.CNOMINEECITY = ""; Data10.CNOMINEESTATE = ""; Data10.CNOMINEEPIN = ""; });
                                    break;
                                // Guardian editors use the same DataN record as the nominee of the
                                // same number but write the CNMGUARDIAN fields, so guardian 3 and
                                // nominee 3 share Data3.
                                case nameof(cTxtGuardianCountry1):
                                    SetCountryDependentFields(Data.CNMGUARDIANCOUNTRY, enteredCountry, cTxtGuardianPin1, cTxtGuardianCity1, cTxtGuardianState1,
                                        isd => Data.CNMGUARDIANISDCODE = isd,
                                        () => { Data.CNMGUARDIANCITY = ""; Data.CNMGUARDIANSTATE = ""; Data.CNMGUARDIANPIN = ""; });
                                    break;
                                case nameof(cTxtGuardianCountry2):
                                    SetCountryDependentFields(Data2.CNMGUARDIANCOUNTRY, enteredCountry, cTxtGuardianPin2, cTxtGuardianCity2, cTxtGuardianState2,
                                        isd => Data2.CNMGUARDIANISDCODE = isd,
                                        () => { Data2.CNMGUARDIANCITY = ""; Data2.CNMGUARDIANSTATE = ""; Data2.CNMGUARDIANPIN = ""; });
                                    break;
                                case nameof(cTxtGuardianCountry3):
                                    SetCountryDependentFields(Data3.CNMGUARDIANCOUNTRY, enteredCountry, cTxtGuardianPin3, cTxtGuardianCity3, cTxtGuardianState3,
                                        isd => Data3.CNMGUARDIANISDCODE = isd,
                                        () => { Data3.CNMGUARDIANCITY = ""; Data3.CNMGUARDIANSTATE = ""; Data3.CNMGUARDIANPIN = ""; });
                                    break;
                                case nameof(cTxtGuardianCountry4):
                                    SetCountryDependentFields(Data4.CNMGUARDIANCOUNTRY, enteredCountry, cTxtGuardianPin4, cTxtGuardianCity4, cTxtGuardianState4,
                                        isd => Data4.CNMGUARDIANISDCODE = isd,
                                        () => { Data4.CNMGUARDIANCITY = ""; Data4.CNMGUARDIANSTATE = ""; Data4.CNMGUARDIANPIN = ""; });
                                    break;
                                case nameof(cTxtGuardianCountry5):
                                    SetCountryDependentFields(Data5.CNMGUARDIANCOUNTRY, enteredCountry, cTxtGuardianPin5, cTxtGuardianCity5, cTxtGuardianState5,
                                        isd => Data5.CNMGUARDIANISDCODE = isd,
                                        () => { Data5.CNMGUARDIANCITY = ""; Data5.CNMGUARDIANSTATE = ""; Data5.CNMGUARDIANPIN = ""; });
                                    break;
                                case nameof(cTxtGuardianCountry6):
                                    SetCountryDependentFields(Data6.CNMGUARDIANCOUNTRY, enteredCountry, cTxtGuardianPin6, cTxtGuardianCity6, cTxtGuardianState6,
                                        isd => Data6.CNMGUARDIANISDCODE = isd,
                                        () => { Data6.CNMGUARDIANCITY = ""; Data6.CNMGUARDIANSTATE = ""; Data6.CNMGUARDIANPIN = ""; });
                                    break;
                                case nameof(cTxtGuardianCountry7):
                                    SetCountryDependentFields(Data7.CNMGUARDIANCOUNTRY, enteredCountry, cTxtGuardianPin7, cTxtGuardianCity7, cTxtGuardianState7,
                                        isd => Data7.CNMGUARDIANISDCODE = isd,
                                        () => { Data7.CNMGUARDIANCITY = ""; Data7.CNMGUARDIANSTATE = ""; Data7.CNMGUARDIANPIN = ""; });
                                    break;
                                case nameof(cTxtGuardianCountry8):
                                    SetCountryDependentFields(Data8.CNMGUARDIANCOUNTRY, enteredCountry, cTxtGuardianPin8, cTxtGuardianCity8, cTxtGuardianState8,
                                        isd => Data8.CNMGUARDIANISDCODE = isd,
                                        () => { Data8.CNMGUARDIANCITY = ""; Data8.CNMGUARDIANSTATE = ""; Data8.CNMGUARDIANPIN = ""; });
                                    break;
                                case nameof(cTxtGuardianCountry9):
                                    SetCountryDependentFields(Data9.CNMGUARDIANCOUNTRY, enteredCountry, cTxtGuardianPin9, cTxtGuardianCity9, cTxtGuardianState9,
                                        isd => Data9.CNMGUARDIANISDCODE = isd,
                                        () => { Data9.CNMGUARDIANCITY = ""; Data9.CNMGUARDIANSTATE = ""; Data9.CNMGUARDIANPIN = ""; });
                                    break;
                                case nameof(cTxtGuardianCountry10):
                                    SetCountryDependentFields(Data10.CNMGUARDIANCOUNTRY, enteredCountry, cTxtGuardianPin10, cTxtGuardianCity10, cTxtGuardianState10,
                                        isd => Data10.CNMGUARDIANISDCODE = isd,
                                        () => { Data10.CNMGUARDIANCITY = ""; Data10.CNMGUARDIANSTATE = ""; Data10.CNMGUARDIANPIN = ""; });
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Without a country list there is nothing to compare against, so the list
                        // is requested from the helper service with the firm number from
                        // CurrParent.Data and the typed text; the reply arrives through
                        // HelpersSrvClient_GetCountryListCompleted.
                        svcHelpers.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                        svcHelpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, e.Value.ToString(), true);
                        // The value is accepted for now because the async call returns before any
                        // list arrives. The name check, ISD lookup and address update above happen
                        // only on a later validation in which CountryData is non-null.
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// Sets up one person's address controls after a country has been accepted. It expects
        /// CountryData to hold an entry matching enteredCountry, and the caller's Any check makes
        /// sure of that before calling.
        /// </summary>
        private void SetCountryDependentFields(string country, string enteredCountry, UIElement pinControl, UIElement cityControl, UIElement stateControl, Action<string> setIsdCode, Action clearAddress)
        {
            // Uses the same trimmed, upper-cased comparison as the caller's Any check, so
            // FirstOrDefault finds the entry that check found and its CISDCODE is read.
            string isdCode = CountryData.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == enteredCountry.Trim().ToUpper()).FirstOrDefault().CISDCODE;
            // This test reads the text just entered, the same value the ISD lookup above uses.
            // The test ignores case and surrounding spaces, so " india " counts as
            // INDIA.
            if (enteredCountry.Trim().ToUpper() != "INDIA")
            {
                // For any country other than India, the PIN control is made optional, city and
                // state become editable, and the record's city, state and PIN are blanked so
                // values tied to the previous country do not remain.
                MyControlManager.SetIsRequired(pinControl, false);
                setIsdCode(isdCode);
                cityControl.IsEnabled = true;
                stateControl.IsEnabled = true;
                // Clearing runs after the ISD setter and touches only city, state and PIN in the
                // record, so the new ISD code survives. The return then skips the India steps
                // below.
                clearAddress();
                return;
            }
            // For India, for example " india ", the PIN becomes required and city and state are
            // disabled. Unlike the other branch, the record's existing city, state and PIN values
            // are left as they are.
            MyControlManager.SetIsRequired(pinControl, true);
            setIsdCode(isdCode);
            cityControl.IsEnabled = false;
            stateControl.IsEnabled = false;
        }
    }
}
