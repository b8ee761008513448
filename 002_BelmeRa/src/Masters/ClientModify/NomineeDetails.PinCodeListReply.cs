/*
 * Handles the reply to an asynchronous pincode lookup for the nominee details screen. It takes the
 * pincode and country from one of ten address records, chosen by the name of the current
 * reason-code option. In typed-code mode it checks the decoded result and either copies pincode,
 * state and city back into that record or clears the pincode and shows a message. In the other
 * mode it keeps the decoded list in PinCodeData and opens the parent's search panel so the user
 * can pick a pincode. The handler detaches itself first, so each lookup request must attach it
 * again before calling the service.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.HelpList;

using BelmeRa.HelpersRef;
using BelmeRa.Model;

using BelmeRa.BLL;

using AppControls;

#endregion Using Directives

namespace BelmeRa.Masters.ClientModify
{
    public partial class NomineeDetails : AppControls.BaseControl, AppControls.IBaseControl
    {
		// Nothing in the source sets this mode flag, so the typed-code branch is taken.
		private bool IsDDLFieldOrLovField;

		#region Call Back
		
		/// <summary>
		/// Completion callback for svcHelpers.GetPinCodelist. It reads e.Result only after checking
		/// e.Error, and it uses mReasonCodeOption.Name twice: once to find the values to check and
		/// once to find where to write the outcome.
		/// </summary>
		void HelpersSrvClient_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e) 
		{ 
			// Unsubscribes before doing any work, so this handler does not stay attached once this
			// reply has been handled. A later lookup has to subscribe again, and a handler left
			// attached by an earlier request cannot run a second time for the same reply.
			svcHelpers.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            // Clears the list kept from an earlier lookup, so the error return and the typed-code
            // return leave PinCodeData null. Only the search-panel path at the end sets it again.
            PinCodeData = null;
            // Turns off the parent's busy state before any branch, so it is also cleared when the
            // method returns early on an error or after the typed-code check.
            CurrParent.IsLoading = false;
            // On a service failure the error is shown through the message helper and the method
            // returns without touching any address record.
            if (e.Error != null)
            {
                ExceptionType? dt = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            // Holds the outcome of the typed-code check. It can be "pass" or "fail", or it stays
            // empty when the decoded list has no entries. Any value other than "pass" sends the
            // write-back switch below into its clearing branch.
            string PinStatus = string.Empty;
            //-------------------------------------------------
            // START :	DATA BIND AFTER ENQUIRY
            //-------------------------------------------------
            string PinCode = string.Empty;
            // PinCode and CountryCode stay empty unless a case below matches. With an empty
            // PinCode the typed-code branch does nothing at all.
            string CountryCode = string.Empty;
            // Maps the option name to one of the ten records, Data through Data10, and to a field
            // pair. CNOMINEE names read the nominee pin and country, and CNMGUARD names read the
            // guardian pin and country. For example, "CNOMINEEADDR2VERIFIED" reads
            // Data7.CNOMINEEPIN and Data7.CNOMINEECOUNTRY.
            switch (mReasonCodeOption.Name) 
            {
                // The five address-1 nominee names use Data through Data5 in order. The five
                // address-2 names use Data6 through Data10.
                case "CNOMINEEADRS1": PinCode = Data.CNOMINEEPIN; CountryCode = Data.CNOMINEECOUNTRY; break;
                case "CNOMINEEADDR1VERIFIED": PinCode = Data2.CNOMINEEPIN; CountryCode = Data2.CNOMINEECOUNTRY; break;
                case "CNOMINEEADDR1VERIFIEDNOTCREATED": PinCode = Data3.CNOMINEEPIN; CountryCode = Data3.CNOMINEECOUNTRY; break;
                case "CNOMINEEADDR1NOTVERIFIED": PinCode = Data4.CNOMINEEPIN; CountryCode = Data4.CNOMINEECOUNTRY; break;
                case "CNOMINEEADDR1NOTVERIFIEDNOTCREATED": PinCode = Data5.CNOMINEEPIN; CountryCode = Data5.CNOMINEECOUNTRY; break;
                case "CNOMINEEADRS2": PinCode = Data6.CNOMINEEPIN; CountryCode = Data6.CNOMINEECOUNTRY; break;
                case "CNOMINEEADDR2VERIFIED": PinCode = Data7.CNOMINEEPIN; CountryCode = Data7.CNOMINEECOUNTRY; break;
                case "CNOMINEEADDR2VERIFIEDNOTCREATED": PinCode = Data8.CNOMINEEPIN; CountryCode = Data8.CNOMINEECOUNTRY; break;
                case "CNOMINEEADDR2NOTVERIFIED": PinCode = Data9.CNOMINEEPIN; CountryCode = Data9.CNOMINEECOUNTRY; break;
                case "CNOMINEEADDR2NOTVERIFIEDNOTCREATED": PinCode = Data10.CNOMINEEPIN; CountryCode = Data10.CNOMINEECOUNTRY; break;
                // The guardian names follow the same record order as the nominee names. "CNMGUARD"
                // pairs with Data, "CNMGUARDADD2" with Data6, and
                // "CNMGUARDADD2NOTVERIFIEDNOTCREATED" with Data10.
                case "CNMGUARD": PinCode = Data.CNMGUARDIANPIN; CountryCode = Data.CNMGUARDIANCOUNTRY; break;
                case "CNMGUARDVERIFIED": PinCode = Data2.CNMGUARDIANPIN; CountryCode = Data2.CNMGUARDIANCOUNTRY; break;
                case "CNMGUARDVERIFIEDNOTCREATED": PinCode = Data3.CNMGUARDIANPIN; CountryCode = Data3.CNMGUARDIANCOUNTRY; break;
                case "CNMGUARDNOTVERIFIED": PinCode = Data4.CNMGUARDIANPIN; CountryCode = Data4.CNMGUARDIANCOUNTRY; break;
                case "CNMGUARDNOTVERIFIEDNOTCREATED": PinCode = Data5.CNMGUARDIANPIN; CountryCode = Data5.CNMGUARDIANCOUNTRY; break;
                case "CNMGUARDADD2": PinCode = Data6.CNMGUARDIANPIN; CountryCode = Data6.CNMGUARDIANCOUNTRY; break;
                case "CNMGUARDADD2VERIFIED": PinCode = Data7.CNMGUARDIANPIN; CountryCode = Data7.CNMGUARDIANCOUNTRY; break;
                case "CNMGUARDADD2VERIFIEDNOTCREATED": PinCode = Data8.CNMGUARDIANPIN; CountryCode = Data8.CNMGUARDIANCOUNTRY; break;
                case "CNMGUARDADD2NOTVERIFIED": PinCode = Data9.CNMGUARDIANPIN; CountryCode = Data9.CNMGUARDIANCOUNTRY; break;
                case "CNMGUARDADD2NOTVERIFIEDNOTCREATED": PinCode = Data10.CNMGUARDIANPIN; CountryCode = Data10.CNMGUARDIANCOUNTRY; break;
                // Any other option name leaves PinCode empty. In typed-code mode that means
                // nothing is decoded, nothing is shown and no record changes.
                default:
                    break;
            }

            // When the flag is false, the reply is treated as a check of a code the user typed,
            // and the method returns at the end of this block. When it is true, the code skips
            // straight to the search-panel path below.
            if (!IsDDLFieldOrLovField)
            {
                // A blank or whitespace pincode skips decoding and message display completely, and
                // control drops to the return below.
                if (!string.IsNullOrWhiteSpace(PinCode))
                {
                    List<PinCodeSC> dataList = null;
					// Decodes the compressed service result into the list of matching pincode
					// records. A null result is handled as "not found" rather than as an error.
					dataList = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    string Pinstate = string.Empty;
                    // A null list marks the check "fail" after showing the not-in-CRM message.
                    // Because the status is not "pass", the switch below also shows the
                    // state-mismatch message with an empty state name and clears the record's pin.
                    if (dataList == null)
                    {
                        CurrParent.ShowInformation("Pincode does not exist in CRM.\rPl create the Pincode in CRM and Sync in ERP before you move forward to avoid pincode duplication.");
                        PinStatus = "fail";
                    }
                    else
                    {
                        // More than one matching record counts as a failure. Only a single match
                        // can reach "pass". With zero records neither branch runs, so PinStatus
                        // stays empty and the record's pin is cleared below.
                        if (dataList.Count() > 1)
                        {
                            // This message and the state message from the switch below can both
                            // appear for one lookup, because the multi-match case also falls into
                            // the clearing branch.
                            CurrParent.ShowInformation("Pincode does not exist in Back Office.\rPl create the Pincode in Back office and do the Sync in CRM before you move forward to avoid pincode duplication.");
                            PinStatus = "fail";
                        }
                        // A single match passes unless its back-office state code is blank and the
                        // country is India.
                        if (dataList.Count() == 1)
                        {
                            PinStatus = "pass";
                            // A blank back-office state code only matters for the country code
                            // "IN". For example, a single match with a blank code and country " in
                            // " trims and upper-cases to "IN" and fails. The same match with
                            // country "US" still passes.
                            if (string.IsNullOrWhiteSpace(dataList.FirstOrDefault().CSTATECODEINBO))
                            {
                                // Trim and ToUpper make the comparison ignore case and surrounding
                                // spaces, so "in", " IN " and "In" all count as "IN".
                                if (CountryCode.Trim().ToUpper() == "IN")
                                {
                                    PinStatus = "fail";
                                    // Captures the record's state name, trimmed, and uses an empty
                                    // string when it is null. The name is quoted in the mismatch
                                    // message the switch below shows. On every other failure path
                                    // Pinstate stays empty.
                                    Pinstate = (dataList.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim();
                                }
                            }
                        }
                    }
                 
                    // Writes the outcome back to the same record and fields that the first switch
                    // read from. The twenty names here must stay paired with the same DataN
                    // objects as above. Otherwise a check would update a different address from
                    // the one it validated.
                    switch (mReasonCodeOption.Name)
                                        {
                       // On "pass", the single record's pincode, back-office state name and
                       // district name replace the record's pin, state and city. On any other
                       // status only the pin is cleared, and the state and city keep their earlier
                       // values.
                       case "CNOMINEEADRS1":
                        if (PinStatus == "pass")
                        {
                            // FirstOrDefault is only reached on "pass". That status needs exactly
                            // one entry, so the record read here is always that single match.
                            Data.CNOMINEEPIN = dataList.FirstOrDefault().CPINCODE;
                            Data.CNOMINEESTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data.CNOMINEECITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            // This message is shown on every non-pass outcome, including a missing
                            // list, several matches and an empty list, not only when the state
                            // code is blank.
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            // Clearing the pin makes the user enter or look up the code again.
                            // State and city are left as they were.
                            this.Data.CNOMINEEPIN = string.Empty;
                        }
                        break;
                    // Each remaining nominee case repeats the same pass/clear steps on its own
                    // record: Data2 for address-1 verified, up to Data10 for address-2 not
                    // verified and not created.
                    case "CNOMINEEADDR1VERIFIED":
                        if (PinStatus == "pass")
                        {
                            Data2.CNOMINEEPIN = dataList.FirstOrDefault().CPINCODE;
                            Data2.CNOMINEESTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data2.CNOMINEECITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data2.CNOMINEEPIN = string.Empty;
                        }
                        break;
                    case "CNOMINEEADDR1VERIFIEDNOTCREATED":
                        if (PinStatus == "pass")
                        {
                            Data3.CNOMINEEPIN = dataList.FirstOrDefault().CPINCODE;
                            Data3.CNOMINEESTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data3.CNOMINEECITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data3.CNOMINEEPIN = string.Empty;
                        }
                        break;

                    case "CNOMINEEADDR1NOTVERIFIED":
                        if (PinStatus == "pass")
                        {
                            Data4.CNOMINEEPIN = dataList.FirstOrDefault().CPINCODE;
                            Data4.CNOMINEESTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data4.CNOMINEECITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data4.CNOMINEEPIN = string.Empty;
                        }
                        break;
                    case "CNOMINEEADDR1NOTVERIFIEDNOTCREATED":
                        if (PinStatus == "pass")
                        {
                            Data5.CNOMINEEPIN = dataList.FirstOrDefault().CPINCODE;
                            Data5.CNOMINEESTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data5.CNOMINEECITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data5.CNOMINEEPIN = string.Empty;
                        }
                        break;
                    // Address-2 nominee cases start here and use Data6 through Data10, matching
                    // the pairing in the first switch.
                    case "CNOMINEEADRS2":
                        if (PinStatus == "pass")
                        {
                            Data6.CNOMINEEPIN = dataList.FirstOrDefault().CPINCODE;
                            Data6.CNOMINEESTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data6.CNOMINEECITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data6.CNOMINEEPIN = string.Empty;
                        }
                        break;
                    case "CNOMINEEADDR2VERIFIED":
                        if (PinStatus == "pass")
                        {
                            Data7.CNOMINEEPIN = dataList.FirstOrDefault().CPINCODE;
                            Data7.CNOMINEESTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data7.CNOMINEECITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data7.CNOMINEEPIN = string.Empty;
                        }
                        break;
                    case "CNOMINEEADDR2VERIFIEDNOTCREATED":
                        if (PinStatus == "pass")
                        {
                            Data8.CNOMINEEPIN = dataList.FirstOrDefault().CPINCODE;
                            Data8.CNOMINEESTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data8.CNOMINEECITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data8.CNOMINEEPIN = string.Empty;
                        }
                        break;

                    case "CNOMINEEADDR2NOTVERIFIED":
                        if (PinStatus == "pass")
                        {
                            Data9.CNOMINEEPIN = dataList.FirstOrDefault().CPINCODE;
                            Data9.CNOMINEESTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data9.CNOMINEECITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data9.CNOMINEEPIN = string.Empty;
                        }
                        break;
                    case "CNOMINEEADDR2NOTVERIFIEDNOTCREATED":
                        if (PinStatus == "pass")
                        {
                            Data10.CNOMINEEPIN = dataList.FirstOrDefault().CPINCODE;
                            Data10.CNOMINEESTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data10.CNOMINEECITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data10.CNOMINEEPIN = string.Empty;
                        }
                        break;
                    // Guardian cases write the guardian pin, state and city fields instead of the
                    // nominee ones. They use the same record order, Data through Data10.
                    case "CNMGUARD":
                        if (PinStatus == "pass")
                        {
                            // this.Data is the same record as Data in the first switch, so the
                            // guardian pin checked there is the one replaced here.
                            this.Data.CNMGUARDIANPIN = dataList.FirstOrDefault().CPINCODE;
                            this.Data.CNMGUARDIANSTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            this.Data.CNMGUARDIANCITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            // The guardian failure path shows the same nominee-worded message and
                            // clears only the guardian pin.
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            this.Data.CNMGUARDIANPIN = string.Empty;
                        }
                        break;
                    case "CNMGUARDVERIFIED":
                        if (PinStatus == "pass")
                        {
                            Data2.CNMGUARDIANPIN = dataList.FirstOrDefault().CPINCODE;
                            Data2.CNMGUARDIANSTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data2.CNMGUARDIANCITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data2.CNMGUARDIANPIN = string.Empty;
                        }
                        break;
                    case "CNMGUARDVERIFIEDNOTCREATED":
                        if (PinStatus == "pass")
                        {
                            Data3.CNMGUARDIANPIN = dataList.FirstOrDefault().CPINCODE;
                            Data3.CNMGUARDIANSTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data3.CNMGUARDIANCITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data3.CNMGUARDIANPIN = string.Empty;
                        }
                        break;

                    case "CNMGUARDNOTVERIFIED":
                        if (PinStatus == "pass")
                        {
                            Data4.CNMGUARDIANPIN = dataList.FirstOrDefault().CPINCODE;
                            Data4.CNMGUARDIANSTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data4.CNMGUARDIANCITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data4.CNMGUARDIANPIN = string.Empty;
                        }
                        break;
                    case "CNMGUARDNOTVERIFIEDNOTCREATED":
                        if (PinStatus == "pass")
                        {
                            Data5.CNMGUARDIANPIN = dataList.FirstOrDefault().CPINCODE;
                            Data5.CNMGUARDIANSTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data5.CNMGUARDIANCITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data5.CNMGUARDIANPIN = string.Empty;
                        }
                        break;
                    // "CNMGUARDADD2" reads and writes Data6, the first of the address-2 records,
                    // just as "CNOMINEEADRS2" does for the nominee fields.
                    case "CNMGUARDADD2":
                        if (PinStatus == "pass")
                        {
                            Data6.CNMGUARDIANPIN = dataList.FirstOrDefault().CPINCODE;
                            Data6.CNMGUARDIANSTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data6.CNMGUARDIANCITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data6.CNMGUARDIANPIN = string.Empty;
                        }
                        break;
                    case "CNMGUARDADD2VERIFIED":
                        if (PinStatus == "pass")
                        {
                            Data7.CNMGUARDIANPIN = dataList.FirstOrDefault().CPINCODE;
                            Data7.CNMGUARDIANSTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data7.CNMGUARDIANCITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data7.CNMGUARDIANPIN = string.Empty;
                        }
                        break;
                    case "CNMGUARDADD2VERIFIEDNOTCREATED":
                        if (PinStatus == "pass")
                        {
                            Data8.CNMGUARDIANPIN = dataList.FirstOrDefault().CPINCODE;
                            Data8.CNMGUARDIANSTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data8.CNMGUARDIANCITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data8.CNMGUARDIANPIN = string.Empty;
                        }
                        break;

                    case "CNMGUARDADD2NOTVERIFIED":
                        if (PinStatus == "pass")
                        {
                            Data9.CNMGUARDIANPIN = dataList.FirstOrDefault().CPINCODE;
                            Data9.CNMGUARDIANSTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data9.CNMGUARDIANCITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data9.CNMGUARDIANPIN = string.Empty;
                        }
                        break;
                    case "CNMGUARDADD2NOTVERIFIEDNOTCREATED":
                        if (PinStatus == "pass")
                        {
                            Data10.CNMGUARDIANPIN = dataList.FirstOrDefault().CPINCODE;
                            Data10.CNMGUARDIANSTATE = dataList.FirstOrDefault().CSTATENAMEINBO;
                            Data10.CNMGUARDIANCITY = dataList.FirstOrDefault().CDISTRICTNAME;
                        }
                        else
                        {
                            CurrParent.ShowInformation("Unable to create Nominee, CRM State \"" + Pinstate + "\"  does not match with Backoffice State. Please create the Pincode in Backoffice and do the sync in CRM. Ignore else.");
                            Data10.CNMGUARDIANPIN = string.Empty;
                        }
                        break;
                    }
                }
                // Ends typed-code handling whatever the outcome, so a typed lookup never fills
                // PinCodeData or opens the search panel.
                return;
                //-------------------------------------------------
                // END : DATA BIND AFTER ENQUIRY
                //-------------------------------------------------
            }
			// In list mode the decoded records are kept in the PinCodeData field, which is the
			// data the search panel is set up with below.
			PinCodeData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
            // A null decode means no list can be offered. The message is shown and the panel is
            // not opened.
            if (PinCodeData == null)
            {
                CurrParent.ShowInformation("Pincode does not exist in CRM");
                return;
            }

            // The panel is given the list and its title before it is shown, so it opens already
            // filled with the matching pincodes.
            CurrParent.SearchPanel.Initialize(PinCodeData, "Search Pincode");
            CurrParent.SearchPanel.ShowSearchPanel();
        }

		#endregion Call Back
    }
}
