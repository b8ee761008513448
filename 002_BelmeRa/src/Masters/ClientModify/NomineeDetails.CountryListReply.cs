/*
 * Handles the reply of the asynchronous country-list service call for the nominee details form,
 * working on one of twenty country slots picked by mReasonCodeOption.Name. Each slot is the
 * nominee or the guardian country of one of ten records, Data and Data2 to Data10. If the slot
 * holds country text and Isclear is false, the reply is treated as a check of that text. Exactly
 * one returned entry is accepted: its name and ISD code are written back, and the mobile-number
 * controls are switched on or off depending on whether the country is India. Any other result sets
 * the country to "N". If the slot is blank, the reply is stored in CountryData and loaded into the
 * parent's search panel. The handler detaches itself from svcHelpers.GetCountryListCompleted on
 * entry, so each request has to attach it again.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using static AppControls.ConstantStrings;
using Ionic.Zip;
using BelmeRa.BLL;
using DevExpress.Xpf.Docking;
using AppControls;
using DevExpress.Xpf.Spreadsheet;
using DevExpress.XtraSpreadsheet.Model;
using System.Security.Cryptography.X509Certificates;

namespace BelmeRa.Masters.ClientModify
{
       /// <summary>
       /// Interaction logic for NomineeDetails.xaml
       /// </summary>
       public partial class NomineeDetails : BaseControl, IBaseControl
       {
              // Nothing in the source sets this flag, so the typed country is checked.
              private bool Isclear;

              /// <summary>
              /// Completion handler for svcHelpers.GetCountryListCompleted. It either validates the
              /// country text already in the active slot or loads the returned list into the search
              /// panel for picking. Control takes exactly one of these paths, and an error reply
              /// takes neither.
              /// </summary>
              void HelpersSrvClient_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
              {
                     // Detaching comes first, so this handler processes only one reply per
                     // subscription. A later request reaches it only if the caller subscribes it
                     // again before making the call.
                     svcHelpers.GetCountryListCompleted -= HelpersSrvClient_GetCountryListCompleted;
                     // Clears any list kept from an earlier reply. On the validation path it stays
                     // null, because that path returns before CountryData is assigned again at the
                     // end.
                     CountryData = null;
                     // The loading state is ended before the error check, so it is cleared on the
                     // error path as well as on both success paths.
                     CurrParent.IsLoading = false;

                     // A failed call is reported through MyMessageHelperEx.ShowServiceError with
                     // the parent as owner. The method then returns, leaving every nominee and
                     // guardian field, the mobile controls and the search panel untouched.
                     if (e.Error != null)
                     {
                            ExceptionType? dt = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error, null);

                            return;
                     }

                     // Holds "Y" only when the reply has exactly one entry. It is set to "N" for a
                     // null list or for several entries. An empty list leaves it empty, and the
                     // per-slot branches below treat that the same as "N" but show no message.
                     string IsValidCountry = string.Empty;

                     // Country text of the active slot. It is only used to choose between
                     // validating the text and opening the search panel; the value itself is never
                     // compared with the reply.
                     string _CountryTxt = string.Empty;
                     // "nomineeDetailsN" reads the nominee country of record N, and
                     // "MasNomineeDetailsN" reads the guardian country of the same record. A name
                     // matching no case leaves _CountryTxt empty, which sends control to the
                     // search panel path.
                     switch (mReasonCodeOption.Name)
                     {
                            // Record 1 is the Data object itself, not a numbered field, for both
                            // the nominee and the guardian slot.
                            case "nomineeDetails1":
                                   _CountryTxt = Data.CNOMINEECOUNTRY;
                                   break;
                            // Records 2 to 10 map one-to-one onto Data2 to Data10, so
                            // "nomineeDetails2" reads Data2.CNOMINEECOUNTRY.
                            case "nomineeDetails2":
                                   _CountryTxt = Data2.CNOMINEECOUNTRY;
                                   break;
                            case "nomineeDetails3":
                                   _CountryTxt = Data3.CNOMINEECOUNTRY;
                                   break;
                            case "nomineeDetails4":
                                   _CountryTxt = Data4.CNOMINEECOUNTRY;
                                   break;
                            case "nomineeDetails5":
                                   _CountryTxt = Data5.CNOMINEECOUNTRY;
                                   break;
                            case "nomineeDetails6":
                                   _CountryTxt = Data6.CNOMINEECOUNTRY;
                                   break;
                            case "nomineeDetails7":
                                   _CountryTxt = Data7.CNOMINEECOUNTRY;
                                   break;
                            case "nomineeDetails8":
                                   _CountryTxt = Data8.CNOMINEECOUNTRY;
                                   break;
                            case "nomineeDetails9":
                                   _CountryTxt = Data9.CNOMINEECOUNTRY;
                                   break;
                            // The last nominee slot reads Data10, giving ten nominee slots in
                            // total.
                            case "nomineeDetails10":
                                   _CountryTxt = Data10.CNOMINEECOUNTRY;
                                   break;
                            // The "MasNomineeDetails" names reuse the same ten records but read
                            // the guardian country field CNMGUARDIANCOUNTRY instead of
                            // CNOMINEECOUNTRY.
                            case "MasNomineeDetails1":
                                   _CountryTxt = Data.CNMGUARDIANCOUNTRY;
                                   break;
                            case "MasNomineeDetails2":
                                   _CountryTxt = Data2.CNMGUARDIANCOUNTRY;
                                   break;
                            case "MasNomineeDetails3":
                                   _CountryTxt = Data3.CNMGUARDIANCOUNTRY;
                                   break;
                            case "MasNomineeDetails4":
                                   _CountryTxt = Data4.CNMGUARDIANCOUNTRY;
                                   break;
                            case "MasNomineeDetails5":
                                   _CountryTxt = Data5.CNMGUARDIANCOUNTRY;
                                   break;
                            case "MasNomineeDetails6":
                                   _CountryTxt = Data6.CNMGUARDIANCOUNTRY;
                                   break;
                            case "MasNomineeDetails7":
                                   _CountryTxt = Data7.CNMGUARDIANCOUNTRY;
                                   break;
                            case "MasNomineeDetails8":
                                   _CountryTxt = Data8.CNMGUARDIANCOUNTRY;
                                   break;
                            case "MasNomineeDetails9":
                                   _CountryTxt = Data9.CNMGUARDIANCOUNTRY;
                                   break;
                            // The last guardian slot reads Data10.CNMGUARDIANCOUNTRY, giving
                            // twenty cases in all across both name families.
                            case "MasNomineeDetails10":
                                   _CountryTxt = Data10.CNMGUARDIANCOUNTRY;
                                   break;


                     }
                     // When Isclear is true, this whole validation block is skipped, so even a
                     // filled country text goes on to the search panel path below.
                     if (!Isclear)
                     {
                            // Whitespace-only text counts as blank and falls through to the search
                            // panel. Any other text is validated here, and the block always ends
                            // at the return after the second switch.
                            if (!string.IsNullOrWhiteSpace(_CountryTxt))
                            {
                                   // Declared null so the checks below can tell a list that failed
                                   // to deserialize from one that came back with entries.
                                   List<CountrySC> countrys = null;
                                   // The reply payload is decompressed and deserialized into
                                   // CountrySC entries; this list is local and is not stored in
                                   // CountryData.
                                   countrys = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                                   // A null result is reported as an incorrect country, and the
                                   // active slot is later reset to "N" by its else branch.
                                   if (countrys == null)
                                   {
                                          CurrParent.ShowInformation("Incorrect Country");
                                          IsValidCountry = "N";

                                   }
                                   // More than one entry is ambiguous, so the text is rejected
                                   // with a message. For example, two entries returned for one
                                   // request leave IsValidCountry at "N" and the slot's country
                                   // becomes "N".
                                   if (countrys != null && countrys.Count() > 1)
                                   {
                                          CurrParent.ShowInformation("Multiple Country found");
                                          IsValidCountry = "N";
                                   }
                                   // Exactly one entry is the only accepted outcome. A list of
                                   // zero entries passes none of the three checks, shows no
                                   // message, and is rejected by the slots' else branches because
                                   // IsValidCountry is not "Y".
                                   if (countrys != null && countrys.Count() == 1)
                                   {
                                          IsValidCountry = "Y";
                                   }
                                   // This second switch writes the result back into the slot
                                   // chosen by the first switch. Its case names must match the
                                   // first switch case for case, or a validated country would be
                                   // written to a different record than the one whose text was
                                   // read.
                                   switch (mReasonCodeOption.Name)
                                   {
                                          // Every case below follows this pattern. On "Y", the
                                          // slot's country is replaced by the entry's CCOUNTRYNAME
                                          // and its ISD code is stored. Otherwise, the ISD code is
                                          // emptied and the country is set to "N".
                                          case "nomineeDetails1":
                                                 // Only "Y" reaches the branch that reads countrys,
                                                 // so countrys is known to be non-null with a single
                                                 // entry inside it.
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        // The stored country becomes the returned entry's
                                                        // own name rather than the text that was typed.
                                                        Data.CNOMINEECOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        // The comparison is trimmed and upper-cased, so a
                                                        // name of " India " becomes "INDIA" and takes the
                                                        // else branch; every other country name takes this
                                                        // branch.
                                                        if (Data.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               // With only one entry in the list, filtering on that
                                                               // entry's own ICOUNTRYID returns the same entry
                                                               // again, so the ISD code stored is that single
                                                               // entry's CISDCODE.
                                                               Data.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               // For a country other than India, the nominee mobile
                                                               // combo and its static label are enabled so they can
                                                               // be edited.
                                                               CB_NomineeMobileNo.IsEnabled = true;
                                                               NomineeMobileNoStaticLabelForam.IsEnabled = true;
                                                               // City, state and PIN are set to "N" only for a
                                                               // country other than India; the India branch leaves
                                                               // whatever they held.
                                                               Data.CNOMINEECITY = "N";
                                                               Data.CNOMINEESTATE = "N";
                                                               Data.CNOMINEEPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               // The India branch stores the ISD code in the same
                                                               // way but disables the mobile combo and its label,
                                                               // and leaves city, state and PIN unchanged.
                                                               Data.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_NomineeMobileNo.IsEnabled = false;
                                                               NomineeMobileNoStaticLabelForam.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        // For a rejected or empty result, the ISD code is
                                                        // emptied and the country is replaced by "N", so the
                                                        // typed text does not remain in the record.
                                                        Data.CNOMINEEISDCODE = "";
                                                        Data.CNOMINEECOUNTRY = "N";
                                                 }
                                                 break;
                                          // Nominee slot 2 follows the slot 1 pattern on Data2,
                                          // switching CB_NomineeMobileNo2 and
                                          // NomineeMobileNoStaticLabelForam2.
                                          case "nomineeDetails2":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        // Same as slot 1: the record keeps the returned
                                                        // entry's name, and the India test below reads that
                                                        // stored name, not the typed text.
                                                        Data2.CNOMINEECOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data2.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data2.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_NomineeMobileNo2.IsEnabled = true;
                                                               NomineeMobileNoStaticLabelForam2.IsEnabled = true;
                                                               // City, state and PIN of Data2 are reset only on
                                                               // this non-India path.
                                                               Data2.CNOMINEECITY = "N";
                                                               Data2.CNOMINEESTATE = "N";
                                                               Data2.CNOMINEEPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data2.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_NomineeMobileNo2.IsEnabled = false;
                                                               NomineeMobileNoStaticLabelForam2.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        // A failed check on slot 2 clears Data2's ISD code
                                                        // and sets its country to "N", leaving the mobile
                                                        // controls as they were.
                                                        Data2.CNOMINEEISDCODE = "";
                                                        Data2.CNOMINEECOUNTRY = "N";
                                                 }
                                                 break;
                                          // Nominee slot 3 works on Data3 and switches
                                          // CB_CNomineeMobileNo3 together with
                                          // NomineeMobileNoStaticLabelForam3.
                                          case "nomineeDetails3":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data3.CNOMINEECOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data3.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               // The ISD code comes from the only entry in the
                                                               // list, as in the slots above.
                                                               Data3.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_CNomineeMobileNo3.IsEnabled = true;
                                                               NomineeMobileNoStaticLabelForam3.IsEnabled = true;
                                                               Data3.CNOMINEECITY = "N";
                                                               Data3.CNOMINEESTATE = "N";
                                                               Data3.CNOMINEEPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               // India keeps the ISD code but disables the slot 3
                                                               // mobile combo and label.
                                                               Data3.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_CNomineeMobileNo3.IsEnabled = false;
                                                               NomineeMobileNoStaticLabelForam3.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        // A rejected result resets Data3's country to "N"
                                                        // and empties its ISD code.
                                                        Data3.CNOMINEEISDCODE = "";
                                                        Data3.CNOMINEECOUNTRY = "N";
                                                 }
                                                 break;
                                          // Nominee slot 4 works on Data4 and switches
                                          // cb_CNomineeMobileNo4 and
                                          // NomineeMobileNoStaticLabelForam4.
                                          case "nomineeDetails4":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data4.CNOMINEECOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data4.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data4.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               cb_CNomineeMobileNo4.IsEnabled = true;
                                                               NomineeMobileNoStaticLabelForam4.IsEnabled = true;
                                                               // City, state and PIN of Data4 are set to "N" only
                                                               // for a country other than India.
                                                               Data4.CNOMINEECITY = "N";
                                                               Data4.CNOMINEESTATE = "N";
                                                               Data4.CNOMINEEPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data4.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               cb_CNomineeMobileNo4.IsEnabled = false;
                                                               NomineeMobileNoStaticLabelForam4.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        // A rejected or empty result on slot 4 leaves the
                                                        // ISD code empty and the country "N".
                                                        Data4.CNOMINEEISDCODE = "";
                                                        Data4.CNOMINEECOUNTRY = "N";
                                                 }
                                                 break;
                                          // Nominee slot 5 works on Data5 and switches
                                          // cb_CNomineeMobileNo5 and
                                          // NomineeMobileNoStaticLabelForam5.
                                          case "nomineeDetails5":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data5.CNOMINEECOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        // The India test reads the name just written from
                                                        // the returned entry, after trimming and
                                                        // upper-casing it.
                                                        if (Data5.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data5.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               cb_CNomineeMobileNo5.IsEnabled = true;
                                                               NomineeMobileNoStaticLabelForam5.IsEnabled = true;
                                                               Data5.CNOMINEECITY = "N";
                                                               Data5.CNOMINEESTATE = "N";
                                                               Data5.CNOMINEEPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data5.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               cb_CNomineeMobileNo5.IsEnabled = false;
                                                               NomineeMobileNoStaticLabelForam5.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        // A rejected result on slot 5 clears Data5's ISD
                                                        // code and sets its country to "N".
                                                        Data5.CNOMINEEISDCODE = "";
                                                        Data5.CNOMINEECOUNTRY = "N";
                                                 }
                                                 break;
                                          // Nominee slot 6 works on Data6 and switches
                                          // cb_CNomineeMobileNo6 and
                                          // NomineeMobileNoStaticLabelForam6.
                                          case "nomineeDetails6":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data6.CNOMINEECOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data6.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data6.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               cb_CNomineeMobileNo6.IsEnabled = true;
                                                               NomineeMobileNoStaticLabelForam6.IsEnabled = true;
                                                               Data6.CNOMINEECITY = "N";
                                                               Data6.CNOMINEESTATE = "N";
                                                               Data6.CNOMINEEPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               // India keeps the ISD code of the single entry but
                                                               // disables the slot 6 mobile controls.
                                                               Data6.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               cb_CNomineeMobileNo6.IsEnabled = false;
                                                               NomineeMobileNoStaticLabelForam6.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        Data6.CNOMINEEISDCODE = "";
                                                        Data6.CNOMINEECOUNTRY = "N";
                                                 }
                                                 break;
                                          // Nominee slot 7 works on Data7 and switches
                                          // cb_CNomineeMobileNo7 and
                                          // NomineeMobileNoStaticLabelForam7.
                                          case "nomineeDetails7":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data7.CNOMINEECOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data7.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data7.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               cb_CNomineeMobileNo7.IsEnabled = true;
                                                               NomineeMobileNoStaticLabelForam7.IsEnabled = true;
                                                               // City, state and PIN of Data7 are set to "N" on the
                                                               // non-India path only.
                                                               Data7.CNOMINEECITY = "N";
                                                               Data7.CNOMINEESTATE = "N";
                                                               Data7.CNOMINEEPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data7.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               cb_CNomineeMobileNo7.IsEnabled = false;
                                                               NomineeMobileNoStaticLabelForam7.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        Data7.CNOMINEEISDCODE = "";
                                                        Data7.CNOMINEECOUNTRY = "N";
                                                 }
                                                 break;
                                          // Nominee slot 8 works on Data8 and switches
                                          // cb_CNomineeMobileNo8 and
                                          // NomineeMobileNoStaticLabelForam8.
                                          case "nomineeDetails8":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data8.CNOMINEECOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data8.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data8.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               cb_CNomineeMobileNo8.IsEnabled = true;
                                                               NomineeMobileNoStaticLabelForam8.IsEnabled = true;
                                                               Data8.CNOMINEECITY = "N";
                                                               Data8.CNOMINEESTATE = "N";
                                                               Data8.CNOMINEEPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data8.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               cb_CNomineeMobileNo8.IsEnabled = false;
                                                               NomineeMobileNoStaticLabelForam8.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        // A rejected result on slot 8 empties the ISD code
                                                        // and sets the country to "N".
                                                        Data8.CNOMINEEISDCODE = "";
                                                        Data8.CNOMINEECOUNTRY = "N";
                                                 }
                                                 break;
                                          // Nominee slot 9 works on Data9 and switches
                                          // cb_CNomineeMobileNo9 and
                                          // NomineeMobileNoStaticLabelForam9.
                                          case "nomineeDetails9":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data9.CNOMINEECOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data9.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data9.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               cb_CNomineeMobileNo9.IsEnabled = true;
                                                               NomineeMobileNoStaticLabelForam9.IsEnabled = true;
                                                               Data9.CNOMINEECITY = "N";
                                                               Data9.CNOMINEESTATE = "N";
                                                               Data9.CNOMINEEPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data9.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               // India disables the slot 9 mobile combo and label
                                                               // while still storing the ISD code.
                                                               cb_CNomineeMobileNo9.IsEnabled = false;
                                                               NomineeMobileNoStaticLabelForam9.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        Data9.CNOMINEEISDCODE = "";
                                                        Data9.CNOMINEECOUNTRY = "N";
                                                 }
                                                 break;

                                          // Nominee slot 10 works on Data10 and switches
                                          // CB_NomineeMobileNo10 and
                                          // NomineeMobileNoStaticLabelForam10, keeping the same
                                          // pattern as slot 1.
                                          case "nomineeDetails10":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data10.CNOMINEECOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data10.CNOMINEECOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data10.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;


                                                               CB_NomineeMobileNo10.IsEnabled = true;
                                                               NomineeMobileNoStaticLabelForam10.IsEnabled = true;
                                                               // City, state and PIN of Data10 are set to "N" only
                                                               // when the country is not India.
                                                               Data10.CNOMINEECITY = "N";
                                                               Data10.CNOMINEESTATE = "N";
                                                               Data10.CNOMINEEPIN = "N";


                                                        }
                                                        else
                                                        {
                                                               Data10.CNOMINEEISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_NomineeMobileNo10.IsEnabled = false;
                                                               NomineeMobileNoStaticLabelForam10.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        // A rejected or empty result on slot 10 clears the
                                                        // ISD code and sets the country to "N".
                                                        Data10.CNOMINEEISDCODE = "";
                                                        Data10.CNOMINEECOUNTRY = "N";
                                                 }
                                                 break;

                                          // Guardian slots use the CNMGUARDIAN fields of the same
                                          // record and switch CB_GuardianMobileNo with
                                          // GuardianMobileNoStaticLabel instead of the nominee
                                          // mobile controls. Guardian slot 1 works on Data.
                                          case "MasNomineeDetails1":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        // The guardian country of Data takes the returned
                                                        // entry's name, and the India test below reads it
                                                        // back from that field.
                                                        Data.CNMGUARDIANCOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        // The comparison is trimmed and upper-cased, as for
                                                        // nominees, so "india" also counts as India and
                                                        // disables the guardian mobile controls.
                                                        if (Data.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               // The guardian ISD code comes from the single
                                                               // returned entry, found again by its own ICOUNTRYID.
                                                               Data.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo.IsEnabled = true;
                                                               GuardianMobileNoStaticLabel.IsEnabled = true;
                                                               // Guardian city, state and PIN are set to "N" only
                                                               // on the non-India path; the nominee fields of the
                                                               // same record are not touched.
                                                               Data.CNMGUARDIANCITY = "N";
                                                               Data.CNMGUARDIANSTATE = "N";
                                                               Data.CNMGUARDIANPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               // India stores the guardian ISD code and disables
                                                               // CB_GuardianMobileNo and its label.
                                                               Data.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo.IsEnabled = false;
                                                               GuardianMobileNoStaticLabel.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        // A rejected or empty result clears the guardian ISD
                                                        // code and sets the guardian country to "N".
                                                        Data.CNMGUARDIANISDCODE = "";
                                                        Data.CNMGUARDIANCOUNTRY = "N";
                                                 }
                                                 break;
                                          // Guardian slot 2 works on Data2 and switches
                                          // CB_GuardianMobileNo2 and GuardianMobileNoStaticLabel2.
                                          case "MasNomineeDetails2":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data2.CNMGUARDIANCOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data2.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data2.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo2.IsEnabled = true;
                                                               GuardianMobileNoStaticLabel2.IsEnabled = true;
                                                               // Guardian city, state and PIN of Data2 are set to
                                                               // "N" on the non-India path only.
                                                               Data2.CNMGUARDIANCITY = "N";
                                                               Data2.CNMGUARDIANSTATE = "N";
                                                               Data2.CNMGUARDIANPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data2.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo2.IsEnabled = false;
                                                               GuardianMobileNoStaticLabel2.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        Data2.CNMGUARDIANISDCODE = "";
                                                        Data2.CNMGUARDIANCOUNTRY = "N";
                                                 }
                                                 break;
                                          // Guardian slot 3 works on Data3 and switches
                                          // CB_GuardianMobileNo3 and GuardianMobileNoStaticLabel3.
                                          case "MasNomineeDetails3":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data3.CNMGUARDIANCOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data3.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data3.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo3.IsEnabled = true;
                                                               GuardianMobileNoStaticLabel3.IsEnabled = true;
                                                               Data3.CNMGUARDIANCITY = "N";
                                                               Data3.CNMGUARDIANSTATE = "N";
                                                               Data3.CNMGUARDIANPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data3.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo3.IsEnabled = false;
                                                               GuardianMobileNoStaticLabel3.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        // A rejected result on guardian slot 3 empties the
                                                        // ISD code and sets the country to "N".
                                                        Data3.CNMGUARDIANISDCODE = "";
                                                        Data3.CNMGUARDIANCOUNTRY = "N";
                                                 }
                                                 break;
                                          // Guardian slot 4 works on Data4 and switches
                                          // CB_GuardianMobileNo4 and GuardianMobileNoStaticLabel4.
                                          case "MasNomineeDetails4":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data4.CNMGUARDIANCOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data4.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data4.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo4.IsEnabled = true;
                                                               GuardianMobileNoStaticLabel4.IsEnabled = true;
                                                               Data4.CNMGUARDIANCITY = "N";
                                                               Data4.CNMGUARDIANSTATE = "N";
                                                               Data4.CNMGUARDIANPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data4.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo4.IsEnabled = false;
                                                               GuardianMobileNoStaticLabel4.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        Data4.CNMGUARDIANISDCODE = "";
                                                        Data4.CNMGUARDIANCOUNTRY = "N";
                                                 }
                                                 break;
                                          // Guardian slot 5 works on Data5 and switches
                                          // CB_GuardianMobileNo5 and GuardianMobileNoStaticLabel5.
                                          case "MasNomineeDetails5":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data5.CNMGUARDIANCOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data5.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data5.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo5.IsEnabled = true;
                                                               GuardianMobileNoStaticLabel5.IsEnabled = true;
                                                               Data5.CNMGUARDIANCITY = "N";
                                                               Data5.CNMGUARDIANSTATE = "N";
                                                               Data5.CNMGUARDIANPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               // India keeps the ISD code but disables the guardian
                                                               // slot 5 mobile controls.
                                                               Data5.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo5.IsEnabled = false;
                                                               GuardianMobileNoStaticLabel5.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        Data5.CNMGUARDIANISDCODE = "";
                                                        Data5.CNMGUARDIANCOUNTRY = "N";
                                                 }
                                                 break;
                                          // Guardian slot 6 works on Data6 and switches
                                          // CB_GuardianMobileNo6 and GuardianMobileNoStaticLabel6.
                                          case "MasNomineeDetails6":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data6.CNMGUARDIANCOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data6.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data6.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo6.IsEnabled = true;
                                                               GuardianMobileNoStaticLabel6.IsEnabled = true;
                                                               Data6.CNMGUARDIANCITY = "N";
                                                               Data6.CNMGUARDIANSTATE = "N";
                                                               Data6.CNMGUARDIANPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data6.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo6.IsEnabled = false;
                                                               GuardianMobileNoStaticLabel6.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        Data6.CNMGUARDIANISDCODE = "";
                                                        Data6.CNMGUARDIANCOUNTRY = "N";
                                                 }
                                                 break;
                                          // Guardian slot 7 works on Data7 and switches
                                          // CB_GuardianMobileNo7 and GuardianMobileNoStaticLabel7.
                                          case "MasNomineeDetails7":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data7.CNMGUARDIANCOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data7.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data7.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo7.IsEnabled = true;
                                                               GuardianMobileNoStaticLabel7.IsEnabled = true;
                                                               Data7.CNMGUARDIANCITY = "N";
                                                               // Guardian city, state and PIN of Data7 are set to
                                                               // "N" only for a country other than India.
                                                               Data7.CNMGUARDIANSTATE = "N";
                                                               Data7.CNMGUARDIANPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data7.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo7.IsEnabled = false;
                                                               GuardianMobileNoStaticLabel7.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        Data7.CNMGUARDIANISDCODE = "";
                                                        Data7.CNMGUARDIANCOUNTRY = "N";
                                                 }
                                                 break;
                                          // Guardian slot 8 works on Data8 and switches
                                          // CB_GuardianMobileNo8 and GuardianMobileNoStaticLabel8.
                                          case "MasNomineeDetails8":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data8.CNMGUARDIANCOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data8.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data8.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo8.IsEnabled = true;
                                                               GuardianMobileNoStaticLabel8.IsEnabled = true;
                                                               Data8.CNMGUARDIANCITY = "N";
                                                               Data8.CNMGUARDIANSTATE = "N";
                                                               Data8.CNMGUARDIANPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data8.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo8.IsEnabled = false;
                                                               GuardianMobileNoStaticLabel8.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        Data8.CNMGUARDIANISDCODE = "";
                                                        Data8.CNMGUARDIANCOUNTRY = "N";
                                                 }
                                                 break;
                                          // Guardian slot 9 works on Data9 and switches
                                          // CB_GuardianMobileNo9 and GuardianMobileNoStaticLabel9.
                                          case "MasNomineeDetails9":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data9.CNMGUARDIANCOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data9.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data9.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo9.IsEnabled = true;
                                                               GuardianMobileNoStaticLabel9.IsEnabled = true;
                                                               Data9.CNMGUARDIANCITY = "N";
                                                               Data9.CNMGUARDIANSTATE = "N";
                                                               Data9.CNMGUARDIANPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data9.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo9.IsEnabled = false;
                                                               GuardianMobileNoStaticLabel9.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        // A rejected result on guardian slot 9 clears the
                                                        // ISD code and sets the country to "N".
                                                        Data9.CNMGUARDIANISDCODE = "";
                                                        Data9.CNMGUARDIANCOUNTRY = "N";
                                                 }
                                                 break;

                                          // Guardian slot 10 works on Data10 and switches
                                          // CB_GuardianMobileNo10 and
                                          // GuardianMobileNoStaticLabel10; it is the last of the
                                          // twenty cases.
                                          case "MasNomineeDetails10":
                                                 if (IsValidCountry == "Y")
                                                 {
                                                        Data10.CNMGUARDIANCOUNTRY = countrys.FirstOrDefault().CCOUNTRYNAME;
                                                        if (Data10.CNMGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                                                        {
                                                               Data10.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo10.IsEnabled = true;
                                                               GuardianMobileNoStaticLabel10.IsEnabled = true;
                                                               Data10.CNMGUARDIANCITY = "N";
                                                               Data10.CNMGUARDIANSTATE = "N";
                                                               Data10.CNMGUARDIANPIN = "N";

                                                        }
                                                        else
                                                        {
                                                               Data10.CNMGUARDIANISDCODE = countrys.Where(c => c.ICOUNTRYID == ((List<CountrySC>)countrys).FirstOrDefault().ICOUNTRYID).FirstOrDefault().CISDCODE;
                                                               CB_GuardianMobileNo10.IsEnabled = false;
                                                               GuardianMobileNoStaticLabel10.IsEnabled = false;
                                                        }
                                                 }
                                                 else
                                                 {
                                                        // A rejected or empty result on guardian slot 10
                                                        // empties the ISD code and sets the guardian country
                                                        // to "N".
                                                        Data10.CNMGUARDIANISDCODE = "";
                                                        Data10.CNMGUARDIANCOUNTRY = "N";
                                                 }
                                                 break;


                                   }
                                   // Ends the validation path so it never reaches the search panel
                                   // code below; CountryData stays null after this return.
                                   return;
                            }
                     }
                     // Reached when Isclear is true, when the slot's text is blank, or when the
                     // option name matched no case. The reply is deserialized here into the shared
                     // CountryData list.
                     CountryData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                     // A null list is reported as a failure to get countries, and the method
                     // returns without opening the search panel.
                     if (CountryData == null)
                     {
                            CurrParent.ShowInformation("Could not get Countrys!!!Check your network connection or Contact Support Administrator");
                            return;
                     }
                     // Initialize is called before ShowSearchPanel, passing the panel this reply's
                     // list together with the key "CountryCode".
                     CurrParent.SearchPanel.Initialize(CountryData, "CountryCode");
                     CurrParent.SearchPanel.ShowSearchPanel();
              }
       }
}
