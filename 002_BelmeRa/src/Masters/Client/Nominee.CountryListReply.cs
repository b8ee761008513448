/*
 * Handles the reply to the asynchronous country-list service call on the nominee screen, and the
 * reply can go one of two ways. The first way applies when the country field behind the picker
 * named by mCountryPinOption already holds text and mScreenHasError is false. The reply is then
 * treated as a lookup of that text. A single match writes the country name and ISD code into the
 * matching DataN record and sets whether its state and city boxes can be edited. No match, or more
 * than one, clears the country instead. In every other successful case, the reply is deserialized
 * into CountryListData and passed to the parent's search panel so the user can pick a country. The
 * handler detaches itself on entry, so it runs once for each time it is subscribed.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace BelmeRa.Masters.Client
{
    public partial class Nominee : UserControl
    {
        /// <summary>
        /// Event handler for GetCountryListCompleted. e.Result goes through
        /// Decompressor.DeSerialize to become a List&lt;CountrySC&gt;. On every successful reply,
        /// mCountryPinOption.Name is read with no null check, so mCountryPinOption must be set
        /// before the service call completes.
        /// </summary>
        private void Helpers_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            // Unsubscribing first means one subscription gives one run of this handler. A later
            // request that subscribes again does not stack a second copy that would process the
            // same reply twice.
            serviceClient.GetCountryListCompleted -= Helpers_GetCountryListCompleted;
            // Cleared before any branch. After a service error, or after the lookup path returns
            // early, CountryListData stays null. Only the search-panel path at the end fills it
            // again.
            CountryListData = null;
            // On a failed call, the service error is shown through the parent and nothing else
            // happens. No field, control or search panel is touched.
            if (e.Error != null)
            {
                var retValue = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error, null);
            }
            else
            {
                // IsSingleResult is a string flag that only the switch below reads. It becomes
                // "Yes" for exactly one record and "No" for a null list or more than one record.
                // It stays empty for a list that is not null but has zero records. Since empty is
                // not "Yes", that case also takes the clearing branch, but it shows no message.
                string IsSingleResult = string.Empty;
                string PinCountry = string.Empty;

                // Maps the picker's name to the value already held in the field it edits. The
                // three D names read CNOMINEECOUNTRY from Data1 to Data3. The ten G names read
                // CNMGUARDIANCOUNTRY from Data1 to Data10. CBGUARDIANCOUNTRY reads
                // CGUARDIANCOUNTRY from Data11.
                switch (mCountryPinOption.Name)
                {
                    case "CBNOMINEECOUNTRYD":
                        PinCountry = Data1.CNOMINEECOUNTRY;
                        break;
                    case "CBNOMINEECOUNTRY2D":
                        PinCountry = Data2.CNOMINEECOUNTRY;
                        break;
                    case "CBNOMINEECOUNTRY3D":
                        PinCountry = Data3.CNOMINEECOUNTRY;
                        break;
                    case "CBNMGUARDIANCOUNTRYG":
                        PinCountry = Data1.CNMGUARDIANCOUNTRY;
                        break;
                    case "CBNMGUARDIANCOUNTRY2G":
                        PinCountry = Data2.CNMGUARDIANCOUNTRY;
                        break;
                    case "CBNMGUARDIANCOUNTRY3G":
                        PinCountry = Data3.CNMGUARDIANCOUNTRY;
                        break;
                    case "CBNMGUARDIANCOUNTRY4G":
                        PinCountry = Data4.CNMGUARDIANCOUNTRY;
                        break;
                    case "CBNMGUARDIANCOUNTRY5G":
                        PinCountry = Data5.CNMGUARDIANCOUNTRY;
                        break;
                    case "CBNMGUARDIANCOUNTRY6G":
                        PinCountry = Data6.CNMGUARDIANCOUNTRY;
                        break;
                    case "CBNMGUARDIANCOUNTRY7G":
                        PinCountry = Data7.CNMGUARDIANCOUNTRY;
                        break;
                    case "CBNMGUARDIANCOUNTRY8G":
                        PinCountry = Data8.CNMGUARDIANCOUNTRY;
                        break;
                    case "CBNMGUARDIANCOUNTRY9G":
                        PinCountry = Data9.CNMGUARDIANCOUNTRY;
                        break;
                    case "CBNMGUARDIANCOUNTRY10G":
                        PinCountry = Data10.CNMGUARDIANCOUNTRY;
                        break;
                    case "CBGUARDIANCOUNTRY":
                        PinCountry = Data11.CGUARDIANCOUNTRY;
                        break;
                    // Any other picker name leaves PinCountry empty. The lookup below is then
                    // skipped and the reply opens in the search panel.
                    default:
                        break;
                }

                // When mScreenHasError is true, the lookup is skipped even if a country is already
                // typed. The full list then goes to the search panel instead.
                if (!mScreenHasError)
                {
                    // A null, empty or whitespace-only value means there is nothing to match, so
                    // control falls through to the search-panel path.
                    if (!string.IsNullOrWhiteSpace(PinCountry))
                    {
                        List<CountrySC> PinCountryList = null;
                        // Deserialized into a local list, not into CountryListData, so the lookup
                        // path leaves the shared field null.
                        PinCountryList = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                        // A null list counts as not found. The user sees the message and the flag
                        // becomes "No", which makes the switch below clear the country.
                        if (PinCountryList == null)
                        {
                            CurrParent.ShowInformation("PIN Code Not found");
                            IsSingleResult = "No";
                        }
                        else
                        {
                            // The two checks are separate and both are evaluated. Example: three
                            // records give the "multiple" message and "No". One record skips the
                            // message and gives "Yes". Zero records match neither check and leave
                            // the flag empty.
                            if (PinCountryList.Count() > 1)
                            {
                                CurrParent.ShowInformation("Multiple Record found for same PIN Code");
                                IsSingleResult = "No";
                            }
                            if (PinCountryList.Count() == 1)
                            {
                                IsSingleResult = "Yes";
                            }
                        }

                        // This second switch uses the same names as the first, so the record whose
                        // value was read above is the one written here. Each case writes the
                        // looked-up values on "Yes" and clears the country otherwise.
                        switch (mCountryPinOption.Name)
                        {
                            case "CBNOMINEECOUNTRYD":
                                // Only an exact single match fills the fields. A null list, an
                                // empty list or several records all go to the else branch.
                                if (IsSingleResult == "Yes")
                                {
                                    // With exactly one record in the list, FirstOrDefault returns
                                    // that record. The typed country is replaced by the name as
                                    // the service spells it.
                                    Data1.CNOMINEECOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    // The test trims and upper-cases the name. " India", "india"
                                    // and "INDIA" are all treated as India; any other name takes
                                    // the foreign branch.
                                    if (Data1.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        // The list holds one record, and its name was just copied
                                        // into CNOMINEECOUNTRY. So this trimmed, upper-cased
                                        // filter finds that same record, and its CISDCODE becomes
                                        // the nominee's ISD code. Example: a single record named
                                        // "Nepal" sets the country to "Nepal" and this code to
                                        // that record's CISDCODE.
                                        Data1.CNOMINEEISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data1.CNOMINEECOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCNOMINEESTATE.IsEnabled = true;
                                        IMEtxtCNOMINEECITY.IsEnabled = true;
                                        // For a country other than India, the state and city boxes
                                        // are enabled and then emptied. Values typed for an
                                        // earlier country do not carry over to the new one.
                                        Data1.CNOMINEECITY = "";
                                        Data1.CNOMINEESTATE = "";
                                    }
                                    else
                                    {
                                        // For India, the ISD code comes from the India record, and
                                        // the state and city boxes are disabled. Their current
                                        // values are kept, not cleared.
                                        Data1.CNOMINEEISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCNOMINEESTATE.IsEnabled = false;
                                        IMEtxtCNOMINEECITY.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    // When the lookup fails for a nominee picker, the ISD code is
                                    // reset to "+91-" and the country is emptied. The enabled
                                    // state of the state and city boxes is not changed.
                                    Data1.CNOMINEEISDCODE = "+91-";
                                    Data1.CNOMINEECOUNTRY = "";
                                }
                                break;
                            // Same steps as the first nominee case, applied to Data2 and the
                            // controls ending in 2.
                            case "CBNOMINEECOUNTRY2D":

                                if (IsSingleResult == "Yes")
                                {
                                    Data2.CNOMINEECOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    if (Data2.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data2.CNOMINEEISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data2.CNOMINEECOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCNOMINEESTATE2.IsEnabled = true;
                                        IMEtxtCNOMINEECITY2.IsEnabled = true;
                                        Data2.CNOMINEECITY = "";
                                        Data2.CNOMINEESTATE = "";
                                    }
                                    else
                                    {
                                        Data2.CNOMINEEISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCNOMINEESTATE2.IsEnabled = false;
                                        IMEtxtCNOMINEECITY2.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    Data2.CNOMINEEISDCODE = "+91-";
                                    Data2.CNOMINEECOUNTRY = "";
                                }
                                break;
                            // Same steps again, applied to Data3 and the controls ending in 3.
                            case "CBNOMINEECOUNTRY3D":
                                if (IsSingleResult == "Yes")
                                {
                                    Data3.CNOMINEECOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    if (Data3.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data3.CNOMINEEISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data3.CNOMINEECOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCNOMINEESTATE3.IsEnabled = true;
                                        IMEtxtCNOMINEECITY3.IsEnabled = true;
                                        Data3.CNOMINEECITY = "";
                                        Data3.CNOMINEESTATE = "";
                                    }
                                    else
                                    {
                                        Data3.CNOMINEEISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCNOMINEESTATE3.IsEnabled = false;
                                        IMEtxtCNOMINEECITY3.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    Data3.CNOMINEEISDCODE = "+91-";
                                    Data3.CNOMINEECOUNTRY = "";
                                }
                                break;
                            // Guardian form of the same steps, using the CNMGUARDIAN country, ISD
                            // code, state and city fields of Data1 and the IMEtxtCNMGUARDIANSTATE
                            // and IMEtxtCNMGUARDIANCITY boxes.
                            case "CBNMGUARDIANCOUNTRYG":
                                if (IsSingleResult == "Yes")
                                {
                                    Data1.CNMGUARDIANCOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    if (Data1.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data1.CNMGUARDIANISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data1.CNMGUARDIANCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCNMGUARDIANSTATE.IsEnabled = true;
                                        IMEtxtCNMGUARDIANCITY.IsEnabled = true;
                                        Data1.CNMGUARDIANCITY = "";
                                        Data1.CNMGUARDIANSTATE = "";
                                    }
                                    else
                                    {
                                        Data1.CNMGUARDIANISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCNMGUARDIANSTATE.IsEnabled = false;
                                        IMEtxtCNMGUARDIANCITY.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    // Unlike the nominee cases, a failed guardian lookup only
                                    // empties the country. The guardian ISD code keeps whatever
                                    // value it held before.
                                    Data1.CNMGUARDIANCOUNTRY = "";
                                }
                                break;
                            // Guardian 2 uses Data2. Its state box is named
                            // IMEtxtCCNMGUARDIANSTATE2; guardians 2 through 7 use that prefix,
                            // while guardians 1, 8, 9 and 10 use IMEtxtCNMGUARDIANSTATE.
                            case "CBNMGUARDIANCOUNTRY2G":

                                if (IsSingleResult == "Yes")
                                {
                                    Data2.CNMGUARDIANCOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    if (Data2.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data2.CNMGUARDIANISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data2.CNMGUARDIANCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        // The foreign-country branch enables both boxes before
                                        // clearing the record's state and city, as in the other
                                        // cases.
                                        IMEtxtCCNMGUARDIANSTATE2.IsEnabled = true;
                                        IMEtxtCNMGUARDIANCITY2.IsEnabled = true;
                                        Data2.CNMGUARDIANCITY = "";
                                        Data2.CNMGUARDIANSTATE = "";
                                    }
                                    else
                                    {
                                        Data2.CNMGUARDIANISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCCNMGUARDIANSTATE2.IsEnabled = false;
                                        IMEtxtCNMGUARDIANCITY2.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    // On a failed lookup, only the country is emptied, and the ISD
                                    // code is left unchanged.
                                    Data2.CNMGUARDIANCOUNTRY = "";
                                }
                                break;
                            // Guardian 3 applies the same steps to Data3 and to the
                            // IMEtxtCCNMGUARDIANSTATE3 and IMEtxtCNMGUARDIANCITY3 boxes.
                            case "CBNMGUARDIANCOUNTRY3G":
                                if (IsSingleResult == "Yes")
                                {
                                    Data3.CNMGUARDIANCOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    if (Data3.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data3.CNMGUARDIANISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data3.CNMGUARDIANCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCCNMGUARDIANSTATE3.IsEnabled = true;
                                        IMEtxtCNMGUARDIANCITY3.IsEnabled = true;
                                        Data3.CNMGUARDIANCITY = "";
                                        Data3.CNMGUARDIANSTATE = "";
                                    }
                                    else
                                    {
                                        Data3.CNMGUARDIANISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCCNMGUARDIANSTATE3.IsEnabled = false;
                                        IMEtxtCNMGUARDIANCITY3.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    Data3.CNMGUARDIANCOUNTRY = "";
                                }
                                break;
                            // Guardian 4 applies the same steps to Data4 and its numbered boxes.
                            case "CBNMGUARDIANCOUNTRY4G":
                                if (IsSingleResult == "Yes")
                                {
                                    Data4.CNMGUARDIANCOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    if (Data4.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data4.CNMGUARDIANISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data4.CNMGUARDIANCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCCNMGUARDIANSTATE4.IsEnabled = true;
                                        IMEtxtCNMGUARDIANCITY4.IsEnabled = true;
                                        Data4.CNMGUARDIANCITY = "";
                                        Data4.CNMGUARDIANSTATE = "";
                                    }
                                    else
                                    {
                                        Data4.CNMGUARDIANISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCCNMGUARDIANSTATE4.IsEnabled = false;
                                        IMEtxtCNMGUARDIANCITY4.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    Data4.CNMGUARDIANCOUNTRY = "";
                                }
                                break;
                            // Guardian 5 applies the same steps to Data5 and its numbered boxes.
                            case "CBNMGUARDIANCOUNTRY5G":
                                if (IsSingleResult == "Yes")
                                {
                                    Data5.CNMGUARDIANCOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    if (Data5.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data5.CNMGUARDIANISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data5.CNMGUARDIANCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCCNMGUARDIANSTATE5.IsEnabled = true;
                                        IMEtxtCNMGUARDIANCITY5.IsEnabled = true;
                                        Data5.CNMGUARDIANCITY = "";
                                        Data5.CNMGUARDIANSTATE = "";
                                    }
                                    else
                                    {
                                        Data5.CNMGUARDIANISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCCNMGUARDIANSTATE5.IsEnabled = false;
                                        IMEtxtCNMGUARDIANCITY5.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    Data5.CNMGUARDIANCOUNTRY = "";
                                }
                                break;
                            // Guardian 6 applies the same steps to Data6 and its numbered boxes.
                            case "CBNMGUARDIANCOUNTRY6G":
                                if (IsSingleResult == "Yes")
                                {
                                    Data6.CNMGUARDIANCOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    if (Data6.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data6.CNMGUARDIANISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data6.CNMGUARDIANCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCCNMGUARDIANSTATE6.IsEnabled = true;
                                        IMEtxtCNMGUARDIANCITY6.IsEnabled = true;
                                        Data6.CNMGUARDIANCITY = "";
                                        Data6.CNMGUARDIANSTATE = "";
                                    }
                                    else
                                    {
                                        Data6.CNMGUARDIANISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCCNMGUARDIANSTATE6.IsEnabled = false;
                                        IMEtxtCNMGUARDIANCITY6.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    Data6.CNMGUARDIANCOUNTRY = "";
                                }
                                break;
                            // Guardian 7 applies the same steps to Data7; this is the last
                            // guardian whose state box uses the IMEtxtCC prefix.
                            case "CBNMGUARDIANCOUNTRY7G":
                                if (IsSingleResult == "Yes")
                                {
                                    Data7.CNMGUARDIANCOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    if (Data7.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data7.CNMGUARDIANISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data7.CNMGUARDIANCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCCNMGUARDIANSTATE7.IsEnabled = true;
                                        IMEtxtCNMGUARDIANCITY7.IsEnabled = true;
                                        Data7.CNMGUARDIANCITY = "";
                                        Data7.CNMGUARDIANSTATE = "";
                                    }
                                    else
                                    {
                                        Data7.CNMGUARDIANISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCCNMGUARDIANSTATE7.IsEnabled = false;
                                        IMEtxtCNMGUARDIANCITY7.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    Data7.CNMGUARDIANCOUNTRY = "";
                                }
                                break;
                            // Guardian 8 applies the same steps to Data8; from here on the state
                            // box name uses the IMEtxtCNMGUARDIANSTATE prefix.
                            case "CBNMGUARDIANCOUNTRY8G":
                                if (IsSingleResult == "Yes")
                                {
                                    Data8.CNMGUARDIANCOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    if (Data8.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data8.CNMGUARDIANISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data8.CNMGUARDIANCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCNMGUARDIANSTATE8.IsEnabled = true;
                                        IMEtxtCNMGUARDIANCITY8.IsEnabled = true;
                                        Data8.CNMGUARDIANCITY = "";
                                        Data8.CNMGUARDIANSTATE = "";
                                    }
                                    else
                                    {
                                        Data8.CNMGUARDIANISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCNMGUARDIANSTATE8.IsEnabled = false;
                                        IMEtxtCNMGUARDIANCITY8.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    Data8.CNMGUARDIANCOUNTRY = "";
                                }
                                break;
                            // Guardian 9 applies the same steps to Data9 and its numbered boxes.
                            case "CBNMGUARDIANCOUNTRY9G":
                                if (IsSingleResult == "Yes")
                                {
                                    Data9.CNMGUARDIANCOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    if (Data9.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data9.CNMGUARDIANISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data9.CNMGUARDIANCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCNMGUARDIANSTATE9.IsEnabled = true;
                                        IMEtxtCNMGUARDIANCITY9.IsEnabled = true;
                                        Data9.CNMGUARDIANCITY = "";
                                        Data9.CNMGUARDIANSTATE = "";
                                    }
                                    else
                                    {
                                        Data9.CNMGUARDIANISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCNMGUARDIANSTATE9.IsEnabled = false;
                                        IMEtxtCNMGUARDIANCITY9.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    Data9.CNMGUARDIANCOUNTRY = "";
                                }
                                break;
                            // Guardian 10 applies the same steps to Data10 and its numbered boxes.
                            case "CBNMGUARDIANCOUNTRY10G":
                                if (IsSingleResult == "Yes")
                                {
                                    Data10.CNMGUARDIANCOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    if (Data10.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data10.CNMGUARDIANISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data10.CNMGUARDIANCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCNMGUARDIANSTATE10.IsEnabled = true;
                                        IMEtxtCNMGUARDIANCITY10.IsEnabled = true;
                                        Data10.CNMGUARDIANCITY = "";
                                        Data10.CNMGUARDIANSTATE = "";
                                    }
                                    else
                                    {
                                        Data10.CNMGUARDIANISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCNMGUARDIANSTATE10.IsEnabled = false;
                                        IMEtxtCNMGUARDIANCITY10.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    Data10.CNMGUARDIANCOUNTRY = "";
                                }
                                break;
                            // This picker writes to Data11 and its CGUARDIAN fields and switches
                            // the IMEtxtCGUARDIANSTATE and IMEtxtCGUARDIANCITY boxes. The steps
                            // match the numbered guardian cases.
                            case "CBGUARDIANCOUNTRY":
                                if (IsSingleResult == "Yes")
                                {
                                    Data11.CGUARDIANCOUNTRY = PinCountryList.FirstOrDefault().CCOUNTRYNAME;
                                    // The India test trims and upper-cases the name, as in the
                                    // other cases. Only a name other than India enables and clears
                                    // the state and city.
                                    if (Data11.CGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                    {
                                        Data11.CGUARDIANISDCODE = PinCountryList.Where(X => X.CCOUNTRYNAME.Trim().ToUpper() == Data11.CGUARDIANCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        IMEtxtCGUARDIANSTATE.IsEnabled = true;
                                        IMEtxtCGUARDIANCITY.IsEnabled = true;
                                        Data11.CGUARDIANCITY = "";
                                        Data11.CGUARDIANSTATE = "";
                                    }
                                    else
                                    {
                                        Data11.CGUARDIANISDCODE = PinCountryList.FirstOrDefault(X => X.CCOUNTRYNAME.Trim().ToUpper() == "INDIA").CISDCODE;
                                        IMEtxtCGUARDIANSTATE.IsEnabled = false;
                                        IMEtxtCGUARDIANCITY.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    // As with the other guardian cases, a failed lookup empties
                                    // only CGUARDIANCOUNTRY. The ISD code, state and city keep
                                    // their values.
                                    Data11.CGUARDIANCOUNTRY = "";
                                }
                                break;
                            default:
                                break;
                        }
                        // Returning here ends the handler after a lookup, whether or not it
                        // matched. The search panel does not open, and CountryListData stays null.
                        return;
                    }
                }

                // Reached after a screen error, a blank country value or an unmatched picker name.
                // The list is kept in the CountryListData field, not a local, so it remains
                // available after the handler returns.
                CountryListData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);

                // A reply that deserializes to null shows the standard no-records message, and no
                // search panel is opened.
                if (CountryListData == null)
                {
                    CurrParent.ShowInformation(AppConstants.EMp_MINFOMATION_NOTRECORDS);
                }
                else
                {
                    // The panel is loaded with the country list under the key "sfCountryNominee"
                    // and then shown. Loading first means the panel opens with this reply's data
                    // rather than a previous list.
                    CurrParent.SearchPanel.Initialize(CountryListData, "sfCountryNominee");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
        }
    }
}
