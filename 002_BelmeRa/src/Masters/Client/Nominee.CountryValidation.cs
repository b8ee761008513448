/*
 * Checks a country code typed into any of the nominee and guardian country editors on the Nominee
 * control, then adjusts that person's address inputs to match. A single handler,
 * txtDCountry_Validate, serves every country editor. It acts only when focus leaves a non-empty
 * editor, and it checks the code against the loaded CountryListData. It then switches on the
 * editor's Name to pick the record (Data1 to Data11) and the state and city controls that belong
 * to it. For the chosen record it always copies the country's ISD code, and the state and city
 * rules depend on whether the list entry's name is India. When no country list is loaded it asks
 * serviceClient for one and accepts the value as it stands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL.Helper;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Editors;
using BelmeRa.HelpersRef;
using AppControls;

namespace BelmeRa.Masters.Client
{
    public partial class Nominee : UserControl
    {
        #region Validation 

        /// <summary>
        /// Shared validation handler for every country editor on this control. The sender decides
        /// which record and which controls are touched, so one method covers ten nominees, ten
        /// nominee guardians and the separate guardian on Data11. It writes e.IsValid and
        /// e.ErrorContent itself and returns nothing. Any work it does on the record (ISD code,
        /// clearing state and city) happens inside validation, before the editor's binding pushes
        /// the new code to the record.
        /// </summary>
        private void txtDCountry_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // An empty or whitespace-only value skips every step below, so a blank country passes
            // this handler untouched. The record's ISD code, state and city keep whatever they
            // held, and the state and city controls keep their enabled and required settings.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // Only a validation raised by focus loss does any work. Validations from other
                // update sources, such as typing, fall through without setting IsValid or
                // ErrorContent. The list check and the field changes therefore run once per visit
                // to the editor rather than on every keystroke.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    // The editor that raised the event is stored in the shared field
                    // mCountryPinOption, so after this line the field holds the last country
                    // editor validated. The switch below reads its Name to choose the case. An
                    // editor whose Name matches no case label still gets the valid-or-invalid
                    // result but has no side effects.
                    mCountryPinOption = sender as Control;
                    // The branch depends on whether a country list has been loaded. With a list,
                    // the code is checked and the address fields are updated. Without one, the
                    // list is requested and the value is accepted unchecked.
                    if (this.CountryListData != null)
                    {
                        // The match is an exact, case-sensitive string comparison of the entered
                        // text against each entry's CCOUNTRYCODE, with no trimming. For example,
                        // if the list holds code "IN", then "in" or "IN " fails this test and the
                        // editor is marked invalid.
                        if (!CountryListData.Any(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)))
                        {
                            // Marking the value invalid keeps the editor in its error state with
                            // the message below. Returning at once means the record's ISD code,
                            // state and city, and the enabled and required settings of the state
                            // and city controls, stay exactly as they were.
                            e.IsValid = false;
                            e.ErrorContent = "Select valid Country from List";
                            return;
                        }
                        else
                        {
                            // A code found in the list is accepted. Setting ErrorContent to null
                            // clears any message left from an earlier failed attempt in the same
                            // editor.
                            e.IsValid = true;
                            e.ErrorContent = null;
                            // The India tests below read the name of the entered code's list
                            // entry, not the record's stored country, which the binding has not
                            // updated yet.
                            string lEnteredCountry = (CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CCOUNTRYNAME ?? string.Empty).Trim().ToUpper();
                            // Every case label must equal an editor's Name exactly. Renaming a
                            // country editor in markup without changing its label here silently
                            // drops its ISD, state and city handling while still validating the
                            // code. Each case runs the same three steps on its own record and
                            // controls: set the ISD code, enable-and-clear or disable, and set
                            // city as required or not.
                            switch (mCountryPinOption.Name)
                            {
                                // This is the first nominee's country editor. It writes the
                                // CNOMINEE fields on Data1 and drives txtDStateID and txtDCityID,
                                // whose names carry no number, unlike the later nominees.
                                case "txtDCountry":
                                    {
                                        // For any country other than India, the state and city are
                                        // opened for entry and reset. Example: the list entry's
                                        // name is " india " → Trim and ToUpper give "INDIA" → this
                                        // test is false and the else branch runs instead.
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            // The ISD code is taken from the same list entry that
                                            // passed the Any check above, so the lookup always
                                            // finds an entry here. The value is written straight
                                            // to the record, not through the editor.
                                            Data1.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtDStateID.IsEnabled = true;
                                            this.txtDCityID.IsEnabled = true;
                                            // Both city and state are nulled on every non-India
                                            // validation, even when the same code is entered
                                            // again. The user must pick them afresh each time
                                            // focus leaves this editor with a non-India code.
                                            Data1.CNOMINEECITY = null;
                                            Data1.CNOMINEESTATE = null;
                                        }
                                        else
                                        {
                                            // For India the ISD code is set just as in the other
                                            // branch, but the record's existing state and city are
                                            // kept, not cleared. Only the controls are disabled,
                                            // so the values they show cannot be edited here.
                                            Data1.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtDStateID.IsEnabled = false;
                                            this.txtDCityID.IsEnabled = false;
                                        }



                                        // The required flag for city follows the same India test
                                        // as the branch above, and runs after the enable and clear
                                        // steps. For India, city is marked required even though
                                        // its control was just disabled. For any other country the
                                        // requirement is removed.
                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtDCityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtDCityID, false);
                                        }
                                        // Each case ends in break. The cases are fully separate,
                                        // and validating one person's country never changes
                                        // another person's record or controls.
                                        break;
                                    }
                                // This is the second nominee's editor. Its Name uses the
                                // underscore form "txtD2_Country", while its state and city
                                // controls are txtD2StateID and txtD2CityID without one, so the
                                // three names must be kept in step by hand.
                                case "txtD2_Country":
                                    {
                                        // Same test as the first nominee, applied to Data2. The
                                        // India result comes from the list entry's name, so a
                                        // country listed under another spelling takes this
                                        // non-India path.
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data2.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD2StateID.IsEnabled = true;
                                            this.txtD2CityID.IsEnabled = true;
                                            // Clearing Data2's city and state here touches only
                                            // the second nominee. Other nominees' addresses, and
                                            // the second nominee's guardian fields, are left
                                            // alone.
                                            Data2.CNOMINEECITY = null;
                                            Data2.CNOMINEESTATE = null;
                                        }
                                        else
                                        {
                                            Data2.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD2StateID.IsEnabled = false;
                                            this.txtD2CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtD2CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtD2CityID, false);
                                        }
                                        break;
                                    }
                                // Third nominee: Data3 with the txtD3StateID and txtD3CityID
                                // controls, following the same three steps as the cases above.
                                case "txtD3_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data3.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD3StateID.IsEnabled = true;
                                            this.txtD3CityID.IsEnabled = true;
                                            // Nulling city and state on the record, not only in
                                            // the controls, means a stale state or city from the
                                            // earlier country cannot be saved with the new country
                                            // code.
                                            Data3.CNOMINEECITY = null;
                                            Data3.CNOMINEESTATE = null;
                                        }
                                        else
                                        {
                                            Data3.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD3StateID.IsEnabled = false;
                                            this.txtD3CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtD3CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtD3CityID, false);
                                        }
                                        break;
                                    }
                                // Fourth nominee: Data4 with txtD4StateID and txtD4CityID.
                                case "txtD4_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data4.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD4StateID.IsEnabled = true;
                                            this.txtD4CityID.IsEnabled = true;
                                            Data4.CNOMINEECITY = null;
                                            Data4.CNOMINEESTATE = null;
                                        }
                                        else
                                        {
                                            // In the India branch the ISD code is still
                                            // overwritten from the list. Only city and state are
                                            // preserved, so an ISD code edited by hand is replaced
                                            // whenever this editor loses focus with a valid code.
                                            Data4.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD4StateID.IsEnabled = false;
                                            this.txtD4CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtD4CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtD4CityID, false);
                                        }
                                        break;
                                    }
                                // Fifth nominee: Data5 with txtD5StateID and txtD5CityID.
                                case "txtD5_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data5.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD5StateID.IsEnabled = true;
                                            this.txtD5CityID.IsEnabled = true;
                                            Data5.CNOMINEECITY = null;
                                            Data5.CNOMINEESTATE = null;
                                        }
                                        else
                                        {
                                            Data5.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD5StateID.IsEnabled = false;
                                            this.txtD5CityID.IsEnabled = false;
                                        }



                                        // Required is set on the city control only; the state
                                        // control's required setting is never changed by this
                                        // handler.
                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtD5CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtD5CityID, false);
                                        }
                                        break;
                                    }
                                // Sixth nominee: Data6 with txtD6StateID and txtD6CityID.
                                case "txtD6_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data6.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD6StateID.IsEnabled = true;
                                            this.txtD6CityID.IsEnabled = true;
                                            Data6.CNOMINEECITY = null;
                                            Data6.CNOMINEESTATE = null;
                                        }
                                        else
                                        {
                                            Data6.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD6StateID.IsEnabled = false;
                                            this.txtD6CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtD6CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtD6CityID, false);
                                        }
                                        break;
                                    }
                                // Seventh nominee: Data7 with txtD7StateID and txtD7CityID.
                                case "txtD7_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data7.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD7StateID.IsEnabled = true;
                                            this.txtD7CityID.IsEnabled = true;
                                            Data7.CNOMINEECITY = null;
                                            Data7.CNOMINEESTATE = null;
                                        }
                                        else
                                        {
                                            Data7.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD7StateID.IsEnabled = false;
                                            this.txtD7CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtD7CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtD7CityID, false);
                                        }
                                        break;
                                    }
                                // Eighth nominee: Data8 with txtD8StateID and txtD8CityID.
                                case "txtD8_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data8.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD8StateID.IsEnabled = true;
                                            this.txtD8CityID.IsEnabled = true;
                                            Data8.CNOMINEECITY = null;
                                            Data8.CNOMINEESTATE = null;
                                        }
                                        else
                                        {
                                            Data8.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD8StateID.IsEnabled = false;
                                            this.txtD8CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtD8CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtD8CityID, false);
                                        }
                                        break;
                                    }
                                // Ninth nominee: Data9 with txtD9StateID and txtD9CityID.
                                case "txtD9_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data9.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD9StateID.IsEnabled = true;
                                            this.txtD9CityID.IsEnabled = true;
                                            Data9.CNOMINEECITY = null;
                                            Data9.CNOMINEESTATE = null;
                                        }
                                        else
                                        {
                                            Data9.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD9StateID.IsEnabled = false;
                                            this.txtD9CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtD9CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtD9CityID, false);
                                        }
                                        break;
                                    }
                                // Tenth and last numbered nominee: Data10 with txtD10StateID and
                                // txtD10CityID. Data11 is used only by the separate guardian case
                                // at the end.
                                case "txtD10_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data10.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD10StateID.IsEnabled = true;
                                            this.txtD10CityID.IsEnabled = true;
                                            Data10.CNOMINEECITY = null;
                                            Data10.CNOMINEESTATE = null;
                                        }
                                        else
                                        {
                                            Data10.CNOMINEEISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtD10StateID.IsEnabled = false;
                                            this.txtD10CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtD10CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtD10CityID, false);
                                        }
                                        break;
                                    }
                                // The first nominee's guardian editor does not follow the
                                // "txtGn_Country" pattern of the later guardians. It writes the
                                // CNMGUARDIAN fields on Data1 and drives txtG1StateID and
                                // txtG1CityID, not the txtGStateID and txtGCityID pair used by the
                                // last case.
                                case "txtGdnCountryID":
                                    {
                                        // The guardian cases follow the same rules as the nominee
                                        // cases. The nominee's own country has no effect on the
                                        // guardian's state and city.
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            // The guardian's ISD code is stored in its own
                                            // CNMGUARDIANISDCODE field, so the nominee and the
                                            // guardian on the same record can carry different
                                            // countries and ISD codes.
                                            Data1.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG1StateID.IsEnabled = true;
                                            this.txtG1CityID.IsEnabled = true;
                                            // Only the guardian's city and state are cleared. The
                                            // nominee address fields on Data1 are untouched.
                                            Data1.CNMGUARDIANCITY = null;
                                            Data1.CNMGUARDIANSTATE = null;
                                        }
                                        else
                                        {
                                            Data1.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG1StateID.IsEnabled = false;
                                            this.txtG1CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtG1CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtG1CityID, false);
                                        }
                                        break;
                                    }
                                // Second nominee's guardian: the CNMGUARDIAN fields on Data2 with
                                // txtG2StateID and txtG2CityID.
                                case "txtG2_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data2.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG2StateID.IsEnabled = true;
                                            this.txtG2CityID.IsEnabled = true;
                                            Data2.CNMGUARDIANCITY = null;
                                            Data2.CNMGUARDIANSTATE = null;
                                        }
                                        else
                                        {
                                            Data2.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG2StateID.IsEnabled = false;
                                            this.txtG2CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtG2CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtG2CityID, false);
                                        }
                                        break;
                                    }
                                // Third nominee's guardian: Data3 with txtG3StateID and
                                // txtG3CityID.
                                case "txtG3_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data3.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG3StateID.IsEnabled = true;
                                            this.txtG3CityID.IsEnabled = true;
                                            Data3.CNMGUARDIANCITY = null;
                                            Data3.CNMGUARDIANSTATE = null;
                                        }
                                        else
                                        {
                                            Data3.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG3StateID.IsEnabled = false;
                                            this.txtG3CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtG3CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtG3CityID, false);
                                        }
                                        break;
                                    }
                                // Fourth nominee's guardian: Data4 with txtG4StateID and
                                // txtG4CityID.
                                case "txtG4_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data4.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG4StateID.IsEnabled = true;
                                            this.txtG4CityID.IsEnabled = true;
                                            Data4.CNMGUARDIANCITY = null;
                                            Data4.CNMGUARDIANSTATE = null;
                                        }
                                        else
                                        {
                                            Data4.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG4StateID.IsEnabled = false;
                                            this.txtG4CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtG4CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtG4CityID, false);
                                        }
                                        break;
                                    }
                                // Fifth nominee's guardian: Data5 with txtG5StateID and
                                // txtG5CityID.
                                case "txtG5_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data5.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG5StateID.IsEnabled = true;
                                            this.txtG5CityID.IsEnabled = true;
                                            Data5.CNMGUARDIANCITY = null;
                                            Data5.CNMGUARDIANSTATE = null;
                                        }
                                        else
                                        {
                                            Data5.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG5StateID.IsEnabled = false;
                                            this.txtG5CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtG5CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtG5CityID, false);
                                        }
                                        break;
                                    }
                                // Sixth nominee's guardian: Data6 with txtG6StateID and
                                // txtG6CityID.
                                case "txtG6_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data6.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG6StateID.IsEnabled = true;
                                            this.txtG6CityID.IsEnabled = true;
                                            Data6.CNMGUARDIANCITY = null;
                                            Data6.CNMGUARDIANSTATE = null;
                                        }
                                        else
                                        {
                                            Data6.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG6StateID.IsEnabled = false;
                                            this.txtG6CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtG6CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtG6CityID, false);
                                        }
                                        break;
                                    }
                                // Seventh nominee's guardian: Data7 with txtG7StateID and
                                // txtG7CityID.
                                case "txtG7_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data7.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG7StateID.IsEnabled = true;
                                            this.txtG7CityID.IsEnabled = true;
                                            Data7.CNMGUARDIANCITY = null;
                                            Data7.CNMGUARDIANSTATE = null;
                                        }
                                        else
                                        {
                                            Data7.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG7StateID.IsEnabled = false;
                                            this.txtG7CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtG7CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtG7CityID, false);
                                        }
                                        break;
                                    }
                                // Eighth nominee's guardian: Data8 with txtG8StateID and
                                // txtG8CityID.
                                case "txtG8_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data8.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG8StateID.IsEnabled = true;
                                            this.txtG8CityID.IsEnabled = true;
                                            Data8.CNMGUARDIANCITY = null;
                                            Data8.CNMGUARDIANSTATE = null;
                                        }
                                        else
                                        {
                                            Data8.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG8StateID.IsEnabled = false;
                                            this.txtG8CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtG8CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtG8CityID, false);
                                        }
                                        break;
                                    }
                                // Ninth nominee's guardian: Data9 with txtG9StateID and
                                // txtG9CityID.
                                case "txtG9_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data9.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG9StateID.IsEnabled = true;
                                            this.txtG9CityID.IsEnabled = true;
                                            Data9.CNMGUARDIANCITY = null;
                                            Data9.CNMGUARDIANSTATE = null;
                                        }
                                        else
                                        {
                                            Data9.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG9StateID.IsEnabled = false;
                                            this.txtG9CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtG9CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtG9CityID, false);
                                        }
                                        break;
                                    }
                                // Tenth nominee's guardian: Data10 with txtG10StateID and
                                // txtG10CityID.
                                case "txtG10_Country":
                                    {
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data10.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG10StateID.IsEnabled = true;
                                            this.txtG10CityID.IsEnabled = true;
                                            Data10.CNMGUARDIANCITY = null;
                                            Data10.CNMGUARDIANSTATE = null;
                                        }
                                        else
                                        {
                                            Data10.CNMGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtG10StateID.IsEnabled = false;
                                            this.txtG10CityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtG10CityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtG10CityID, false);
                                        }
                                        break;
                                    }
                                // Separate guardian editor, distinct from txtGdnCountryID. It
                                // works on Data11 and its CGUARDIAN fields, which have no NM in
                                // their names, together with txtGStateID and txtGCityID.
                                case "txtGCountryID":
                                    {
                                        // Same India rule as every other case. A non-India country
                                        // enables the two controls and nulls CGUARDIANCITY and
                                        // CGUARDIANSTATE on Data11. India keeps them and disables
                                        // the controls.
                                        if (lEnteredCountry != "INDIA")
                                        {
                                            Data11.CGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtGStateID.IsEnabled = true;
                                            this.txtGCityID.IsEnabled = true;
                                            Data11.CGUARDIANCITY = null;
                                            Data11.CGUARDIANSTATE = null;
                                        }
                                        else
                                        {
                                            Data11.CGUARDIANISDCODE = CountryListData.Where(x => x.CCOUNTRYCODE == Convert.ToString(e.Value)).FirstOrDefault().CISDCODE;
                                            this.txtGStateID.IsEnabled = false;
                                            this.txtGCityID.IsEnabled = false;
                                        }



                                        if (lEnteredCountry == "INDIA")
                                        {
                                            MyControlManager.SetIsRequired(txtGCityID, true);
                                        }
                                        else
                                        {
                                            MyControlManager.SetIsRequired(txtGCityID, false);
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                    else
                    {
                        // With no country list to check against, the completion handler is
                        // attached first and the request is sent after it. This way the handler is
                        // in place before any completion of this call is raised.
                        serviceClient.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
                        // The request passes the current parent's NFIRMNUMBER, the entered code as
                        // a string, and true. The shown code does not use or wait for the result.
                        serviceClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value).ToString(), true);
                        // The value is accepted unchecked, and no ISD code, state or city work is
                        // done on this pass. The code is only compared against a list on a later
                        // focus loss in which CountryListData is non-null.
                        e.IsValid = true;
                        e.ErrorContent = null;
                        return;
                    }
                }
            }
        }

        #endregion
    }
}
