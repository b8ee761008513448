/*
 * Handles the reply to a pin code lookup for one nominee or guardian address on the Nominee
 * control, and does one of two things with it. When the control is not in search mode and the
 * chosen address already holds a pin, the reply is checked. Exactly one matching record fills in
 * that address's pin, state and city, and any other outcome shows a message and clears the pin.
 * Otherwise the reply is stored in PinListData and opened in the parent's shared search panel so
 * the user can pick a record. mCountryPinOption names the address being worked on and isPinSearch
 * chooses the path, so both must be set before the request is sent.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Documents;
using System;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.BLL;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for Nominee.xaml
    /// </summary>
    public partial class Nominee : UserControl
    {
        #region PinCode

        /// <summary>
        /// e.Result carries the serialized list of PinCodeSC records that both paths below
        /// deserialize. The method returns nothing and reports only through parent messages, the
        /// DataN address fields and PinListData.
        /// </summary>
        private void Helpers_GetPinCodelistCompleted(object sender, BelmeRa.HelpersRef.GetPinCodelistCompletedEventArgs e)
        {
            // Cleared first so that an error reply or an early return leaves no list from an
            // earlier search behind; in this method only the search path at the end sets it again.
            PinListData = null;
            // Unsubscribing before any other work means the handler runs at most once per
            // subscription, even when it returns early. A caller sending another request must
            // subscribe again first, or this method will not see that reply.
            serviceClient.GetPinCodelistCompleted -= new EventHandler<BelmeRa.HelpersRef.GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);

            // A service error is only reported through the parent. No address field changes, so
            // whatever the user typed stays in place.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            // _ValidateAnswer ends up as "YES" for one accepted record, "YES1" for one record with
            // a blank state code on an India address, or "NO" for a null or multi-record reply. It
            // stays empty when the list has no records, and only "YES" lets the fields be filled.
            string _ValidateAnswer = string.Empty;
            string pin = string.Empty;
            string mcountry = string.Empty;
            // Reads the pin and country of the address named by mCountryPinOption. A name not
            // listed here leaves pin empty, which skips the check and sends the reply to the
            // search panel instead.
            switch (mCountryPinOption.Name)
            {
                // The three nominee options read the nominee fields of Data1 to Data3, while the
                // guardian-of-minor options read the CNMGUARDIAN fields of Data1 to Data10.
                case "NOMINEE_ONE":
                    pin = Data1.CNOMINEEPIN;
                    mcountry = Data1.CNOMINEECOUNTRY;
                    break;
                case "NOMINEE_TWO":
                    pin = Data2.CNOMINEEPIN;
                    mcountry = Data2.CNOMINEECOUNTRY;
                    break;
                case "NOMINEE_THREE":
                    pin = Data3.CNOMINEEPIN;
                    mcountry = Data3.CNOMINEECOUNTRY;
                    break;
                case "GUARDIAN_MINOR_ONE":
                    pin = Data1.CNMGUARDIANPIN;
                    mcountry = Data1.CNMGUARDIANCOUNTRY;
                    break;
                case "GUARDIAN_MINOR_TWO":
                    pin = Data2.CNMGUARDIANPIN;
                    mcountry = Data2.CNMGUARDIANCOUNTRY;
                    break;
                case "GUARDIAN_MINOR_THREE":
                    pin = Data3.CNMGUARDIANPIN;
                    mcountry = Data3.CNMGUARDIANCOUNTRY;
                    break;
                case "GUARDIAN_MINOR_FOUR":
                    pin = Data4.CNMGUARDIANPIN;
                    mcountry = Data4.CNMGUARDIANCOUNTRY;
                    break;
                case "GUARDIAN_MINOR_FIVE":
                    pin = Data5.CNMGUARDIANPIN;
                    mcountry = Data5.CNMGUARDIANCOUNTRY;
                    break;
                case "GUARDIAN_MINOR_SIX":
                    pin = Data6.CNMGUARDIANPIN;
                    mcountry = Data6.CNMGUARDIANCOUNTRY;
                    break;
                case "GUARDIAN_MINOR_SEVEN":
                    pin = Data7.CNMGUARDIANPIN;
                    mcountry = Data7.CNMGUARDIANCOUNTRY;
                    break;
                case "GUARDIAN_MINOR_EIGHT":
                    pin = Data8.CNMGUARDIANPIN;
                    mcountry = Data8.CNMGUARDIANCOUNTRY;
                    break;
                case "GUARDIAN_MINOR_NINE":
                    pin = Data9.CNMGUARDIANPIN;
                    mcountry = Data9.CNMGUARDIANCOUNTRY;
                    break;
                case "GUARDIAN_MINOR_TEN":
                    pin = Data10.CNMGUARDIANPIN;
                    mcountry = Data10.CNMGUARDIANCOUNTRY;
                    break;
                // The guardian details option uses Data11, whose pin field is CGUARDIANPINCODE
                // rather than a field ending in PIN like the ones above.
                case "GUARDIAN_DETAILS":
                    pin = Data11.CGUARDIANPINCODE;
                    mcountry = Data11.CGUARDIANCOUNTRY;
                    break;
            }

            // Validation runs only outside search mode and only when the chosen address has a pin.
            // A blank or whitespace pin falls through to the search panel path even when
            // isPinSearch is false.
            if (!isPinSearch)
            {
                if (!String.IsNullOrWhiteSpace(pin))
                {
                    List<PinCodeSC> pindetail = null;
                    // Deserialized into a local list kept apart from PinListData, so this path
                    // never fills the list that the search panel uses.
                    pindetail = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    string statecode = string.Empty;
                    // A null list is treated as an unknown pin: the user is sent to the search
                    // filter and the answer becomes "NO".
                    if (pindetail == null)
                    {
                        CurrParent.ShowInformation("Pincode is not valid, please check and re-enter!!! \n Please go to Search Filter options for Pin Code.");
                        _ValidateAnswer = "NO";
                    }
                    else
                    {
                        // Several records for one pin can't be resolved automatically, so the user
                        // is pointed at the F7 search. Because the answer is then not "YES", the
                        // switch below also shows its state message and clears the pin.
                        if (pindetail.Count() > 1)
                        {
                            CurrParent.ShowInformation("Multiple records found for the entered Pincode.\nPlease go to Search Filter options (F7) for Pin Code details.");
                            _ValidateAnswer = "NO";
                        }
                        // Exactly one record is the only case that can reach "YES"; an empty list
                        // skips both branches and leaves the answer empty.
                        if (pindetail.Count() == 1)
                        {
                            _ValidateAnswer = "YES";
                            // A record with a blank state code is still accepted unless the
                            // address country is India, in which case the answer is downgraded to
                            // "YES1".
                            if (System.String.IsNullOrWhiteSpace(pindetail.FirstOrDefault().CSTATECODEINBO))
                            {
                                // The country is trimmed and upper-cased before the compare, so a
                                // value such as " india " also matches.
                                if (mcountry.Trim().ToUpper() == "INDIA")
                                {
                                    _ValidateAnswer = "YES1";
                                    // The trimmed state name is kept only to be quoted in the
                                    // message below. For example, a record with a blank
                                    // CSTATECODEINBO and a CSTATENAMEINBO of " Goa " on an India
                                    // address gives "YES1" and a message naming Goa.
                                    statecode = pindetail.FirstOrDefault().CSTATENAMEINBO?.Trim();
                                }
                            }
                        }
                    }

                    // Writes back to the same address that was read above. Each case has the same
                    // shape: on "YES" it copies from the single record, otherwise it clears only
                    // the pin field, so state and city keep their earlier values.
                    switch (mCountryPinOption.Name)
                {
                    case "NOMINEE_ONE":
                        // Only the exact value "YES" passes; "YES1", "NO" and the empty answer all
                        // go to the else branch. pindetail is dereferenced only inside this
                        // branch, where the answer guarantees exactly one record.
                        if (_ValidateAnswer == "YES")
                        {
                            // The typed pin is overwritten with the record's CPINCODE. State and
                            // city come from the same record's CSTATENAMEINBO and CDISTRICTNAME.
                            Data1.CNOMINEEPIN = pindetail.FirstOrDefault().CPINCODE;
                            Data1.CNOMINEESTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                            Data1.CNOMINEECITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            // statecode is empty except in the "YES1" case, so for a missing,
                            // empty or repeated pin the message names no state.
                            CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                            Data1.CNOMINEEPIN = string.Empty;
                        }
                        break;
                    case "NOMINEE_TWO":
                            if (_ValidateAnswer == "YES")
                            {
                                Data2.CNOMINEEPIN = pindetail.FirstOrDefault().CPINCODE;
                                Data2.CNOMINEESTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data2.CNOMINEECITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data2.CNOMINEEPIN = string.Empty;
                            }
                        break;

                    case "NOMINEE_THREE":

                            if (_ValidateAnswer == "YES")
                            {
                                Data3.CNOMINEEPIN = pindetail.FirstOrDefault().CPINCODE;
                                Data3.CNOMINEESTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data3.CNOMINEECITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data3.CNOMINEEPIN = string.Empty;
                            }
                        break;

                    // From here on, the guardian-of-minor cases write the CNMGUARDIAN pin, state
                    // and city of Data1 to Data10 in the same pattern as the nominee cases.
                    case "GUARDIAN_MINOR_ONE":

                            if (_ValidateAnswer == "YES")
                            {
                                Data1.CNMGUARDIANPIN = pindetail.FirstOrDefault().CPINCODE;
                                Data1.CNMGUARDIANSTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data1.CNMGUARDIANCITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data1.CNMGUARDIANPIN = string.Empty;
                            }
                        break;

                    case "GUARDIAN_MINOR_TWO":

                            if (_ValidateAnswer == "YES")
                            {
                                Data2.CNMGUARDIANPIN = pindetail.FirstOrDefault().CPINCODE;
                                Data2.CNMGUARDIANSTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data2.CNMGUARDIANCITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data2.CNMGUARDIANPIN = string.Empty;
                            }

                        break;

                    case "GUARDIAN_MINOR_THREE":
                            if (_ValidateAnswer == "YES")
                            {
                                Data3.CNMGUARDIANPIN = pindetail.FirstOrDefault().CPINCODE;
                                Data3.CNMGUARDIANSTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data3.CNMGUARDIANCITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data3.CNMGUARDIANPIN = string.Empty;
                            }
                        break;

                    case "GUARDIAN_MINOR_FOUR":
                            if (_ValidateAnswer == "YES")
                            {
                                Data4.CNMGUARDIANPIN = pindetail.FirstOrDefault().CPINCODE;
                                Data4.CNMGUARDIANSTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data4.CNMGUARDIANCITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data4.CNMGUARDIANPIN = string.Empty;
                            }
                        break;

                    case "GUARDIAN_MINOR_FIVE":
                            if (_ValidateAnswer == "YES")
                            {
                                Data5.CNMGUARDIANPIN = pindetail.FirstOrDefault().CPINCODE;
                                Data5.CNMGUARDIANSTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data5.CNMGUARDIANCITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data5.CNMGUARDIANPIN = string.Empty;
                            }
                        break;

                    case "GUARDIAN_MINOR_SIX":
                            if (_ValidateAnswer == "YES")
                            {
                                Data6.CNMGUARDIANPIN = pindetail.FirstOrDefault().CPINCODE;
                                Data6.CNMGUARDIANSTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data6.CNMGUARDIANCITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data6.CNMGUARDIANPIN = string.Empty;
                            }
                        break;

                    case "GUARDIAN_MINOR_SEVEN":
                            if (_ValidateAnswer == "YES")
                            {
                                Data7.CNMGUARDIANPIN = pindetail.FirstOrDefault().CPINCODE;
                                Data7.CNMGUARDIANSTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data7.CNMGUARDIANCITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data7.CNMGUARDIANPIN = string.Empty;
                            }
                        break;

                    case "GUARDIAN_MINOR_EIGHT":
                            if (_ValidateAnswer == "YES")
                            {
                                Data8.CNMGUARDIANPIN = pindetail.FirstOrDefault().CPINCODE;
                                Data8.CNMGUARDIANSTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data8.CNMGUARDIANCITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data8.CNMGUARDIANPIN = string.Empty;
                            }
                        break;

                    case "GUARDIAN_MINOR_NINE":
                            if (_ValidateAnswer == "YES")
                            {
                                Data9.CNMGUARDIANPIN = pindetail.FirstOrDefault().CPINCODE;
                                Data9.CNMGUARDIANSTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data9.CNMGUARDIANCITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data9.CNMGUARDIANPIN = string.Empty;
                            }

                        break;

                    case "GUARDIAN_MINOR_TEN":
                            if (_ValidateAnswer == "YES")
                            {
                                Data10.CNMGUARDIANPIN = pindetail.FirstOrDefault().CPINCODE;
                                Data10.CNMGUARDIANSTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data10.CNMGUARDIANCITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data10.CNMGUARDIANPIN = string.Empty;
                            }
                        break;

                    // Data11 gets the same treatment through its CGUARDIANPINCODE, CGUARDIANSTATE
                    // and CGUARDIANCITY fields.
                    case "GUARDIAN_DETAILS":
                            if (_ValidateAnswer == "YES")
                            {
                                Data11.CGUARDIANPINCODE = pindetail.FirstOrDefault().CPINCODE;
                                Data11.CGUARDIANSTATE = pindetail.FirstOrDefault().CSTATENAMEINBO;
                                Data11.CGUARDIANCITY = pindetail.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("PinCode provided is not related to mentioned State " + statecode + ", please check and re-enter!!!  \n Need your assitance going with the help of Search Filtyer Options (F7).");
                                Data11.CGUARDIANPINCODE = string.Empty;
                            }
                        break;
                }
                    // Returning here keeps a validated pin from also opening the search panel,
                    // whatever the outcome of the check.
                    return;
                }
            }

            // Search path: the reply is kept in PinListData so that the search panel can show the
            // records.
            PinListData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
            // A null result leaves nothing to offer, so the user is told and the panel is not
            // opened.
            if (PinListData == null)
            {
                CurrParent.ShowInformation("No records Found!!!");
                return;
            }
            // The panel is given the list and the key "sfPinCodeNominee" before it is shown. The
            // user's pick is then handled outside this method.
            CurrParent.SearchPanel.Initialize(PinListData, "sfPinCodeNominee");
            CurrParent.SearchPanel.ShowSearchPanel();
            return;
        }
        #endregion
    }
}
