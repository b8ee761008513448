/*
 * Checks typed pincodes on the nominee and guardian editors against a cached list of pin records,
 * and copies the matched state and city into the form's data objects. From the editor's Name the
 * handler picks the entry among Data1 to Data11 and the country field that goes with it, and it
 * checks pins only when that country reads INDIA. The cached list PinListData and the firstTime
 * flag are shared with the asynchronous GetPinCodelist request. When no list is cached, or when
 * the cache misses for the first time, the handler asks the service for records and accepts the
 * input for now. The real check is then left to a later validation that finds PinListData set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.ServiceModel;
using DevExpress.Xpf.Editors;
using BelmeRa.HelpersRef;
using System.Data;
using DevExpress.Xpf.Grid;
using BelmeRa.Masters.Client;
using BelmeRa.Model.HelpList;
using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Design;
using DevExpress.Utils;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.Xpf.PrintingDemos;
using DevExpress.Xpf.Core;
using System.Windows.Markup;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using System.Windows.Media.Animation;

namespace BelmeRa.Masters.Client
{
    public partial class Nominee : UserControl
    {
        /// <summary>
        /// Runs on each validation of a pincode editor. e.IsValid and e.ErrorContent are only set
        /// for non-empty typed input whose country is INDIA, so pins for other countries are not
        /// checked here.
        /// </summary>
        private void txtDPincode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Convert.ToString turns a null value into an empty string, so null and blank input
            // both skip every check below.
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // Only typed input is checked. Values that reach the editor from any other update
                // source skip both the lookup and the writes into the data objects.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    // The sender is stored in the mCountryPinOption field. Its Name drives both
                    // switches below, and the field keeps pointing at this editor after the method
                    // returns.
                    mCountryPinOption = sender as Control;
                    string CountryPin = string.Empty;
                    CountryPin = e.Value.ToString();
                    string CountryData = string.Empty;
                    // Maps the editor's Name to the country of the same entry. txtDPincode,
                    // txtN2_DPincode and txtN3_DPincode read the nominee country of Data1 to
                    // Data3. The txtG names read the guardian country of Data1 to Data10, and
                    // txtGDPincode reads CGUARDIANCOUNTRY of Data11. A null country becomes empty,
                    // and trimming and upper-casing let " india " match as INDIA. Any other name
                    // leaves CountryData empty.
                    switch (mCountryPinOption.Name)
                    {
                        case "txtDPincode":
                            CountryData = (Data1.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtN2_DPincode":
                            CountryData = (Data2.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtN3_DPincode":
                            CountryData = (Data3.CNOMINEECOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtGpincode":
                            CountryData = (Data1.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtG2_DPincode":
                            CountryData = (Data2.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtG3_DPincode":
                            CountryData = (Data3.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtG4_Pincode":
                            CountryData = (Data4.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtG5_Pincode":
                            CountryData = (Data5.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtG6_Pincode":
                            CountryData = (Data6.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtG7_Pincode":
                            CountryData = (Data7.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtG8_Pincode":
                            CountryData = (Data8.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtG9_Pincode":
                            CountryData = (Data9.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtG10_Pincode":
                            CountryData = (Data10.CNMGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtGDPincode":
                            CountryData = (Data11.CGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                    }
                    // Each name term repeats a case of the switch, and an unmatched name leaves
                    // CountryData empty, so in effect the test is whether CountryData equals
                    // INDIA.
                    if ((CountryData == "INDIA" && mCountryPinOption.Name == "txtDPincode") || (CountryData == "INDIA" && mCountryPinOption.Name == "txtN2_DPincode") ||
                        (CountryData == "INDIA" && mCountryPinOption.Name == "txtN3_DPincode") || (CountryData == "INDIA" && mCountryPinOption.Name == "txtGpincode") ||
                        (CountryData == "INDIA" && mCountryPinOption.Name == "txtG2_DPincode") || (CountryData == "INDIA" && mCountryPinOption.Name == "txtG3_DPincode") ||
                        (CountryData == "INDIA" && mCountryPinOption.Name == "txtG4_Pincode") || (CountryData == "INDIA" && mCountryPinOption.Name == "txtG5_Pincode") ||
                     (CountryData == "INDIA" && mCountryPinOption.Name == "txtG6_Pincode") || (CountryData == "INDIA" && mCountryPinOption.Name == "txtG7_Pincode") ||
                     (CountryData == "INDIA" && mCountryPinOption.Name == "txtG8_Pincode") || (CountryData == "INDIA" && mCountryPinOption.Name == "txtG9_Pincode") ||
                     (CountryData == "INDIA" && mCountryPinOption.Name == "txtG10_Pincode") || CountryData == "INDIA" && mCountryPinOption.Name == "txtGDPincode")
                    {
                        // With a list cached and firstTime still false, a pin that is missing from
                        // the cache triggers one refetch instead of an error.
                        if (PinListData != null && firstTime == false)
                        {
                            // Matching is exact string equality on CPINCODE, with no trimming, so
                            // a typed value with a stray space finds no record.
                            if (PinListData.Where(q => q.CPINCODE == e.Value.ToString()).ToList().Count == 0)
                            {
                                // Nothing in this method sets firstTime back to false, so after
                                // this the branch is skipped. A later miss then falls through to
                                // the Invaild Pin error below.
                                firstTime = true;
                                // Clearing the cache means any validation that still finds it null
                                // goes to the last branch, which requests records for that single
                                // pin.
                                PinListData = null;
                                // Helpers_GetPinCodelistCompleted is subscribed before the call is
                                // started, so it is in place to receive the reply.
                                serviceClient.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                                // Here the first argument is an empty string, while the last
                                // branch passes the typed pin.
                                serviceClient.GetPinCodelistAsync(string.Empty, true);

                                // The input is accepted while the request is pending. The return
                                // skips the lookup, because the cache has just been cleared.
                                e.IsValid = true;
                                e.ErrorContent = null;
                                return;
                            }
                        }
                        if (PinListData != null)
                        {
                            // Looks the typed pin up in the cached list. The count of matching
                            // records decides which branch below runs.
                            var List = PinListData.Where(q => q.CPINCODE == e.Value.ToString()).ToList();
                            if (List == null)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Invaild Pin";
                            }
                            else if (List.Count() == 0)
                            {
                                // No record for the pin, so the editor shows Invaild Pin and stays
                                // invalid until a matching pin is typed.
                                e.IsValid = false;
                                e.ErrorContent = "Invaild Pin";
                            }
                            else if (List.Count() > 1)
                            {
                                // Several records for one pin can't be told apart. The input is
                                // accepted, no state or city is filled in, and the user is told to
                                // type them.
                                e.IsValid = true;
                                e.ErrorContent = null;
                                CurrParent.ShowInformation("More than one record found in a pin. Please enter city name and state name manually");
                            }
                            else if (String.IsNullOrWhiteSpace(List.FirstOrDefault().CSTATECODEINBO))
                            {
                                // A single record with a blank CSTATECODEINBO is rejected, and the
                                // message names its trimmed CSTATENAMEINBO. The null-conditional
                                // stops a null state name from throwing on Trim.
                                e.ErrorContent = "Invalid state code : " + List.FirstOrDefault().CSTATENAMEINBO?.Trim() + ". Please contact to support.";
                                e.IsValid = false;
                            }
                            else
                            {
                                // Exactly one record with a state code. Its CPINCODE,
                                // CSTATENAMEINBO and CDISTRICTNAME go into the pin, state and city
                                // fields of the entry chosen by the first switch. Data11 takes
                                // them in its CGUARDIAN fields, and the other entries use their
                                // CNOMINEE or CNMGUARDIAN fields.
                                switch (mCountryPinOption.Name)
                                {
                                    case "txtDPincode":
                                        // The record's CPINCODE equals the typed value, since the
                                        // lookup matched on it exactly, so this writes the
                                        // confirmed pin into the data object.
                                        Data1.CNOMINEEPIN = List.FirstOrDefault().CPINCODE;
                                        Data1.CNOMINEESTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data1.CNOMINEECITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtN2_DPincode":
                                        Data2.CNOMINEEPIN = List.FirstOrDefault().CPINCODE;
                                        Data2.CNOMINEESTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data2.CNOMINEECITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtN3_DPincode":
                                        Data3.CNOMINEEPIN = List.FirstOrDefault().CPINCODE;
                                        Data3.CNOMINEESTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data3.CNOMINEECITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtGpincode":
                                        Data1.CNMGUARDIANPIN = List.FirstOrDefault().CPINCODE;
                                        Data1.CNMGUARDIANSTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data1.CNMGUARDIANCITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtG2_DPincode":
                                        Data2.CNMGUARDIANPIN = List.FirstOrDefault().CPINCODE;
                                        Data2.CNMGUARDIANSTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data2.CNMGUARDIANCITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtG3_DPincode":
                                        Data3.CNMGUARDIANPIN = List.FirstOrDefault().CPINCODE;
                                        Data3.CNMGUARDIANSTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data3.CNMGUARDIANCITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtG4_Pincode":
                                        Data4.CNMGUARDIANPIN = List.FirstOrDefault().CPINCODE;
                                        Data4.CNMGUARDIANSTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data4.CNMGUARDIANCITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtG5_Pincode":
                                        Data5.CNMGUARDIANPIN = List.FirstOrDefault().CPINCODE;
                                        Data5.CNMGUARDIANSTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data5.CNMGUARDIANCITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtG6_Pincode":
                                        Data6.CNMGUARDIANPIN = List.FirstOrDefault().CPINCODE;
                                        Data6.CNMGUARDIANSTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data6.CNMGUARDIANCITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtG7_Pincode":
                                        Data7.CNMGUARDIANPIN = List.FirstOrDefault().CPINCODE;
                                        Data7.CNMGUARDIANSTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data7.CNMGUARDIANCITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtG8_Pincode":
                                        Data8.CNMGUARDIANPIN = List.FirstOrDefault().CPINCODE;
                                        Data8.CNMGUARDIANSTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data8.CNMGUARDIANCITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtG9_Pincode":
                                        Data9.CNMGUARDIANPIN = List.FirstOrDefault().CPINCODE;
                                        Data9.CNMGUARDIANSTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data9.CNMGUARDIANCITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtG10_Pincode":
                                        Data10.CNMGUARDIANPIN = List.FirstOrDefault().CPINCODE;
                                        Data10.CNMGUARDIANSTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data10.CNMGUARDIANCITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtGDPincode":// Gaurdian Detail
                                        Data11.CGUARDIANPINCODE = List.FirstOrDefault().CPINCODE;
                                        Data11.CGUARDIANSTATE = List.FirstOrDefault().CSTATENAMEINBO;
                                        Data11.CGUARDIANCITY = List.FirstOrDefault().CDISTRICTNAME;
                                        break;

                                }

                                // The pin is accepted only after the state and city have been
                                // written, so a valid editor here means its entry holds the
                                // matching pin, state and city.
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }

                        }
                        else
                        {
                            // No list is cached, so records for the typed pin are requested and
                            // the input is accepted for now. The pin is only checked by a later
                            // validation that finds PinListData set.
                            serviceClient.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                            serviceClient.GetPinCodelistAsync(CountryPin, true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
            }
        }
    }
}
