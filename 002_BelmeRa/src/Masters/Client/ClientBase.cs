/*
 * Validates the client master form before a save by running a fixed sequence of checks over the
 * nominee model, the joint-holder models, the primary detail data, the authorised signatory and
 * additional KYC collections and the UCC list, all reached through fields of this partial class.
 * ValidationSave stops at the first failing check, shows a message through ShowInformation
 * (usually text looked up by CommonFunctions.GetConstant) and returns false; true means every
 * check passed. Once the opening checks pass, it also deletes signatory rows whose three flags are
 * all "N" or null and KYC rows with blank details. A call can therefore change those collections
 * even when a later check fails. The control-level MyValidationHelper checks run last.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for ClientBase.xaml
    /// </summary>
    public partial class ClientBase : BaseControl
    {
        /// <summary>
        /// Returns true only when every rule passes; each failing branch shows its own message
        /// before returning false, so callers need not show anything. Order matters here: the
        /// signatory pruning runs before the signatory completeness check, and the nominee slot
        /// locals filled in the middle are read again by the minimum-information rule further down.
        /// </summary>
        private bool ValidationSave()
        {

            // These ten locals mirror nominee slots 1 to 10, with C12..C16 for slots 1-5 and
            // EmpName1..EmpName5 for slots 6-10. They stay empty unless at least one nominee name
            // is blank; then each holds "N" for a blank slot or the name itself. Empty never
            // equals "N", so when all ten names are filled every later "N" test is false and
            // neither the slot-order rule nor the minimum-information rule fires.
            string C12 = string.Empty;
            string C13 = string.Empty;
            string C14 = string.Empty;
            string C15 = string.Empty;
            string C16 = string.Empty;
            string EmpName1 = string.Empty;
            string EmpName2 = string.Empty;
            string EmpName3 = string.Empty;
            string EmpName4 = string.Empty;
            string EmpName5 = string.Empty;

            // Each of these four helpers reports a problem by returning true, the opposite sense
            // of ValidationSave. The method then simply returns false and leaves any message to
            // the helper.
            if (IsSecondHolderPOA())
            {
                return false;
            }
            if (IsThirdHolderPOA())
            {
                return false;
            }
            if (IsISDCode())
            {
                return false;
            }

            if (IsvalidPOA())
            {
                return false;
            }

            bool Maskingisvalid = IsMasking();

            // A minor client must have a guardian name, and that name is read from the eleventh
            // nomination record rather than from any of the ten nominee slots.
            if (PrimaryDetail.chkMinor.IsChecked == true)
            {
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CGUARDIANNAME))
                {
                    ShowInformation(CommonFunctions.GetConstant("GUARDIANNAMEMANDATORY"));
                    return false;
                }
            }

            // The share, residual-flag and POA-exercisable rules run only when nominee 1 has a
            // name. With nominee 1 blank the whole block is skipped, and the slot-order rule below
            // then rejects any later nominee.
            if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEENAME))
            {
                if (Convert.ToDouble(mdlCLFGNOMINATION.Data1.NNOMINEESHARES) + Convert.ToDouble(mdlCLFGNOMINATION.Data2.NNOMINEESHARES) + Convert.ToDouble(mdlCLFGNOMINATION.Data3.NNOMINEESHARES) + Convert.ToDouble(mdlCLFGNOMINATION.Data4.NNOMINEESHARES) + Convert.ToDouble(mdlCLFGNOMINATION.Data5.NNOMINEESHARES) + Convert.ToDouble(mdlCLFGNOMINATION.Data6.NNOMINEESHARES) + Convert.ToDouble(mdlCLFGNOMINATION.Data7.NNOMINEESHARES) + Convert.ToDouble(mdlCLFGNOMINATION.Data8.NNOMINEESHARES) + Convert.ToDouble(mdlCLFGNOMINATION.Data9.NNOMINEESHARES) + Convert.ToDouble(mdlCLFGNOMINATION.Data10.NNOMINEESHARES) != 100)
                {
                    ShowInformation(CommonFunctions.GetConstant("NOMINEESHARESCHECK"));
                    return false;
                }

                // check counts nominees whose residual flag starts with "Y". A blank flag is
                // treated as "N", and the comparison is case-sensitive, so "y" does not count.
                int check = 0;
                string residental = string.Empty;
                // The null-or-whitespace guard substitutes "N", so Substring(0, 1) always has a
                // character to take. Only the first character is compared, so "Yes" counts the
                // same as "Y".
                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEERESIDUALFLAG) ? "N" : mdlCLFGNOMINATION.Data1.CNOMINEERESIDUALFLAG).Substring(0, 1) == "Y")
                {
                    check++;
                    // Only the second and later flagged slots are added to the message text.
                    // Example: flags on slots 2, 5 and 7 give check = 3 and residental = ",5,7",
                    // so the message ends "Nominee ,5,7" and slot 2 is not listed.
                    residental = residental + (check > 1 ? ",1" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEERESIDUALFLAG) ? "N" : mdlCLFGNOMINATION.Data2.CNOMINEERESIDUALFLAG).Substring(0, 1) == "Y")
                {
                    check++;
                    residental = residental + (check > 1 ? ",2" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEERESIDUALFLAG) ? "N" : mdlCLFGNOMINATION.Data3.CNOMINEERESIDUALFLAG).Substring(0, 1) == "Y")
                {
                    check++;
                    residental = residental + (check > 1 ? ",3" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNOMINEERESIDUALFLAG) ? "N" : mdlCLFGNOMINATION.Data4.CNOMINEERESIDUALFLAG).Substring(0, 1) == "Y")
                {
                    check++;
                    residental = residental + (check > 1 ? ",4" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNOMINEERESIDUALFLAG) ? "N" : mdlCLFGNOMINATION.Data5.CNOMINEERESIDUALFLAG).Substring(0, 1) == "Y")
                {
                    check++;
                    residental = residental + (check > 1 ? ",5" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNOMINEERESIDUALFLAG) ? "N" : mdlCLFGNOMINATION.Data6.CNOMINEERESIDUALFLAG).Substring(0, 1) == "Y")
                {
                    check++;
                    residental = residental + (check > 1 ? ",6" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNOMINEERESIDUALFLAG) ? "N" : mdlCLFGNOMINATION.Data7.CNOMINEERESIDUALFLAG).Substring(0, 1) == "Y")
                {
                    check++;
                    residental = residental + (check > 1 ? ",7" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNOMINEERESIDUALFLAG) ? "N" : mdlCLFGNOMINATION.Data8.CNOMINEERESIDUALFLAG).Substring(0, 1) == "Y")
                {
                    check++;
                    residental = residental + (check > 1 ? ",8" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNOMINEERESIDUALFLAG) ? "N" : mdlCLFGNOMINATION.Data9.CNOMINEERESIDUALFLAG).Substring(0, 1) == "Y")
                {
                    check++;
                    residental = residental + (check > 1 ? ",9" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNOMINEERESIDUALFLAG) ? "N" : mdlCLFGNOMINATION.Data10.CNOMINEERESIDUALFLAG).Substring(0, 1) == "Y")
                {
                    check++;
                    residental = residental + (check > 1 ? ",10" : "");
                }

                // More than one residual nominee fails; zero or one passes, so having no residual
                // nominee at all is allowed.
                if (check > 1)
                {
                    ShowInformation("Residential Flag Should Be Only Single For Nominee " + residental);
                    return false;
                }


                // Uses the same counting scheme as the residual flag, but each slot has its own
                // numbered property, CN1CINCAPINDICATOR to CN10CINCAPINDICATOR. At most one
                // nominee may carry the flag, and the message again lists only the second and
                // later flagged slots.
                int checkincap = 0;
                string incap = string.Empty;

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CN1CINCAPINDICATOR) ? "N" : mdlCLFGNOMINATION.Data1.CN1CINCAPINDICATOR).Substring(0, 1) == "Y")
                {
                    checkincap++;
                    incap = incap + (checkincap > 1 ? ",1" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CN2CINCAPINDICATOR) ? "N" : mdlCLFGNOMINATION.Data2.CN2CINCAPINDICATOR).Substring(0, 1) == "Y")
                {
                    checkincap++;
                    incap = incap + (checkincap > 1 ? ",2" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CN3CINCAPINDICATOR) ? "N" : mdlCLFGNOMINATION.Data3.CN3CINCAPINDICATOR).Substring(0, 1) == "Y")
                {
                    checkincap++;
                    incap = incap + (checkincap > 1 ? ",3" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CN4CINCAPINDICATOR) ? "N" : mdlCLFGNOMINATION.Data4.CN4CINCAPINDICATOR).Substring(0, 1) == "Y")
                {
                    checkincap++;
                    incap = incap + (checkincap > 1 ? ",4" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CN5CINCAPINDICATOR) ? "N" : mdlCLFGNOMINATION.Data5.CN5CINCAPINDICATOR).Substring(0, 1) == "Y")
                {
                    checkincap++;
                    incap = incap + (checkincap > 1 ? ",5" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CN6CINCAPINDICATOR) ? "N" : mdlCLFGNOMINATION.Data6.CN6CINCAPINDICATOR).Substring(0, 1) == "Y")
                {
                    checkincap++;
                    incap = incap + (checkincap > 1 ? ",6" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CN7CINCAPINDICATOR) ? "N" : mdlCLFGNOMINATION.Data7.CN7CINCAPINDICATOR).Substring(0, 1) == "Y")
                {
                    checkincap++;
                    incap = incap + (checkincap > 1 ? ",7" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CN8CINCAPINDICATOR) ? "N" : mdlCLFGNOMINATION.Data8.CN8CINCAPINDICATOR).Substring(0, 1) == "Y")
                {
                    checkincap++;
                    incap = incap + (checkincap > 1 ? ",8" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CN9CINCAPINDICATOR) ? "N" : mdlCLFGNOMINATION.Data9.CN9CINCAPINDICATOR).Substring(0, 1) == "Y")
                {
                    checkincap++;
                    incap = incap + (checkincap > 1 ? ",9" : "");
                }

                if ((string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CN10CINCAPINDICATOR) ? "N" : mdlCLFGNOMINATION.Data10.CN10CINCAPINDICATOR).Substring(0, 1) == "Y")
                {
                    checkincap++;
                    incap = incap + (checkincap > 1 ? ",10" : "");
                }

                if (checkincap > 1)
                {
                    ShowInformation("POA Exercisable Should Be Only Single For Nominee " + incap);
                    return false;
                }
            }

            // The slot locals are filled only when at least one name is blank, and this is the
            // only place they can become "N".
            if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEENAME) || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEENAME) || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEENAME) || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNOMINEENAME) || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNOMINEENAME) || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNOMINEENAME) || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNOMINEENAME) || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNOMINEENAME) || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNOMINEENAME) || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNOMINEENAME))
            {

                C12 = string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEENAME) ? "N" : mdlCLFGNOMINATION.Data1.CNOMINEENAME;
                C13 = string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEENAME) ? "N" : mdlCLFGNOMINATION.Data2.CNOMINEENAME;
                C14 = string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEENAME) ? "N" : mdlCLFGNOMINATION.Data3.CNOMINEENAME;
                C15 = string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNOMINEENAME) ? "N" : mdlCLFGNOMINATION.Data4.CNOMINEENAME;
                C16 = string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNOMINEENAME) ? "N" : mdlCLFGNOMINATION.Data5.CNOMINEENAME;
                EmpName1 = string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNOMINEENAME) ? "N" : mdlCLFGNOMINATION.Data6.CNOMINEENAME;
                EmpName2 = string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNOMINEENAME) ? "N" : mdlCLFGNOMINATION.Data7.CNOMINEENAME;
                EmpName3 = string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNOMINEENAME) ? "N" : mdlCLFGNOMINATION.Data8.CNOMINEENAME;
                EmpName4 = string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNOMINEENAME) ? "N" : mdlCLFGNOMINATION.Data9.CNOMINEENAME;
                EmpName5 = string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNOMINEENAME) ? "N" : mdlCLFGNOMINATION.Data10.CNOMINEENAME;
            }



            // Nominees must be filled from slot 1 upward with no gaps. The check fails if slot 1
            // is blank while any later slot is named, or if a blank slot is directly followed by a
            // named one. Example: names in slots 1, 2 and 4 make C14 "N" and C15 a name, so it
            // fails. With all ten slots blank the rule passes, so a client with no nominees is
            // accepted here.
            if (C12 == "N" && (C13 != "N" || C14 != "N" || C15 != "N" || C16 != "N" || EmpName1 != "N" || EmpName2 != "N" || EmpName3 != "N" || EmpName4 != "N" || EmpName5 != "N") || (C13 == "N" && C14 != "N") || (C14 == "N" && C15 != "N") || (C15 == "N" && C16 != "N") || (C16 == "N" && EmpName1 != "N") || (EmpName1 == "N" && EmpName2 != "N") || (EmpName2 == "N" && EmpName3 != "N") || (EmpName3 == "N" && EmpName4 != "N") || (EmpName4 == "N" && EmpName5 != "N"))
            {
                // On failure, one message is shown for every blank slot, trailing ones included.
                // Example: names only in slots 1 and 3 show NOMINEEINFO2 and NOMINEEINFO4 through
                // NOMINEEINFO10, then return false once.
                if (C12 == "N")
                {
                    ShowInformation(CommonFunctions.GetConstant("NOMINEEINFO"));
                }
                if (C13 == "N")
                {
                    ShowInformation(CommonFunctions.GetConstant("NOMINEEINFO2"));
                }
                if (C14 == "N")
                {
                    ShowInformation(CommonFunctions.GetConstant("NOMINEEINFO3"));
                }
                if (C15 == "N")
                {
                    ShowInformation(CommonFunctions.GetConstant("NOMINEEINFO4"));
                }
                if (C16 == "N")
                {
                    ShowInformation(CommonFunctions.GetConstant("NOMINEEINFO5"));
                }
                if (EmpName1 == "N")
                {
                    ShowInformation(CommonFunctions.GetConstant("NOMINEEINFO6"));
                }
                if (EmpName2 == "N")
                {
                    ShowInformation(CommonFunctions.GetConstant("NOMINEEINFO7"));
                }
                if (EmpName3 == "N")
                {
                    ShowInformation(CommonFunctions.GetConstant("NOMINEEINFO8"));
                }
                if (EmpName4 == "N")
                {
                    ShowInformation(CommonFunctions.GetConstant("NOMINEEINFO9"));
                }
                if (EmpName5 == "N")
                {
                    ShowInformation(CommonFunctions.GetConstant("NOMINEEINFO10"));
                }
                return false;
            }
            // Applies only when the trimmed BO ID equals the trimmed DP internal reference and
            // nominee 1 is blank. C12 being "N" also requires that the slot locals were filled
            // above. The status code must also be "*" or the product number EXPRESSTRACKADD. In
            // that case the sub-status must be empty or one of the listed codes; any other value
            // fails with MININFOMANDATORY.
            if (PrimaryDetail.Data.CCLIENTBOID.Trim() == PrimaryDetail.Data.CDPINTERNALREFERENCENO.Trim())
            {
                if (C12 == "N")
                {
                    if (PrimaryDetail.Data.CCUSTOMERSTATUSCODE == "*" || PrimaryDetail.Data.CCUSTOMERPRODUCTNO.Trim() == "EXPRESSTRACKADD")
                    {
                        if (PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != ""
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "3"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "30"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "36"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "ZZ1"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "BB2"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "UU1"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "HH1"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "UU2"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "HH2"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "YY1"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "XX1"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "KK1"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "JJ1"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "II1"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "ZZ1"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "SS2"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "FFF"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "HHH"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "GGG"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "WWW"
                            && PrimaryDetail.Data.CCUSTOMERSUBSTATUSCODE.Trim() != "LLL")
                        {
                            ShowInformation(CommonFunctions.GetConstant("MININFOMANDATORY"));
                            return false;
                        }

                    }
                }
            }

            if (oclientbaseBackofficeThird.BOAutorisedSignatory != null)
            {
                if (oclientbaseBackofficeThird.BOAutorisedSignatory.Count > 0)
                {
                    // The filter reduces to rows where CALEERNTITY, CSIGNATURELR and
                    // CIPVERIFICATION are all "N" or null. The second half demands all three be
                    // "N", and that already satisfies the first half. Example: a row holding only
                    // nulls and "N" is removed; a row with CALEERNTITY "1" is kept. ToList copies
                    // the matches first, so Remove does not alter the collection being enumerated.
                    foreach (BOAutorisedSignatorySC bc in oclientbaseBackofficeThird.BOAutorisedSignatory.Where(x => ((x.CALEERNTITY ?? "N") == "1" || (x.CSIGNATURELR ?? "N") == "1" || (x.CIPVERIFICATION ?? "N") == "N") && (x.CALEERNTITY ?? "N") == "N" && (x.CSIGNATURELR ?? "N") == "N" && (x.CIPVERIFICATION ?? "N") == "N").ToList())
                    {
                        bool a = oclientbaseBackofficeThird.BOAutorisedSignatory.Remove(bc);

                    }
                }
            }

            if (ucAdditionalKYC.ocAdditionalKYCSC != null)
            {
                if (ucAdditionalKYC.ocAdditionalKYCSC.Count > 0)
                {
                    // KYC rows whose details are null, empty or only whitespace are dropped from
                    // the bound collection. A ToList snapshot again allows removal during the
                    // loop.
                    foreach (AdditionalKYCSC bc in ucAdditionalKYC.ocAdditionalKYCSC.Where(x => x.CDETAILS == null || x.CDETAILS.Trim() == "").ToList())
                    {
                        bool a = ucAdditionalKYC.ocAdditionalKYCSC.Remove(bc);

                    }
                }
            }

            // Holds the key of the previous row in the sorted UCC list. It starts as "N", which
            // cannot equal a key built from five non-blank parts, so the first row is simply
            // recorded.
            string UCCChecking = "N";

            // Only rows with all five of UCC, exchange, segment, CM and TM filled take part.
            // Sorting on all five places identical rows next to each other, so comparing each
            // row's concatenated key with the one before finds any exact duplicate in one pass.
            // Example: two rows with the same five values sort adjacent, the second matches
            // UCCChecking, and UCCDUPLICATEERR is shown.
            foreach (var item in ucUCCDetails.UCCSCList.Where(m => (string.IsNullOrWhiteSpace(m.CUCC) || string.IsNullOrWhiteSpace(m.CEXCHANGEDID) || string.IsNullOrWhiteSpace(m.CSEGMENTCODE) || string.IsNullOrWhiteSpace(m.CCMID) || string.IsNullOrWhiteSpace(m.CTMID)) == false && (int.Parse(m.CTMID == null ? "0" : m.CTMID) > 0 || string.IsNullOrWhiteSpace(m.CTMID) == false)).OrderBy(m => m.CCMID).ThenBy(m => m.CTMID).ThenBy(m => m.CEXCHANGEDID).ThenBy(m => m.CSEGMENTCODE).ThenBy(m => m.CUCC).ToList())
            {
                if (string.IsNullOrWhiteSpace(UCCChecking))
                {
                    UCCChecking = item.CUCC + item.CEXCHANGEDID + item.CSEGMENTCODE + item.CCMID + item.CTMID;
                }
                else
                {
                    if (UCCChecking == item.CUCC + item.CEXCHANGEDID + item.CSEGMENTCODE + item.CCMID + item.CTMID)
                    {
                        ShowInformation(CommonFunctions.GetConstant("UCCDUPLICATEERR"));
                        return false;
                    }
                    // The key is refreshed after every row, so the next comparison is always
                    // against the immediately preceding row.
                    UCCChecking = item.CUCC + item.CEXCHANGEDID + item.CSEGMENTCODE + item.CCMID + item.CTMID;
                }
            }
            ProductSC p = (ProductSC)leProduct.SelectedItem;

            // The signatory rule runs only while the authorised signatory frame is enabled. It
            // runs after the pruning above, so rows removed there are not counted, and if pruning
            // emptied the list the Count test fails. At least one row must remain, and every row
            // needs all fourteen listed fields. IsNullOrEmpty is used, so a whitespace-only value
            // is accepted here, unlike in the nominee checks.
            if (oclientbaseBackofficeThird.AuthSignFrame.IsEnabled)
            {
                if (oclientbaseBackofficeThird.BOAutorisedSignatory == null || oclientbaseBackofficeThird.BOAutorisedSignatory.Count == 0 || oclientbaseBackofficeThird.BOAutorisedSignatory.Any(m => string.IsNullOrEmpty(m.CSIGNATURELR) || string.IsNullOrEmpty(m.CDATEFROM) || string.IsNullOrEmpty(m.CDATETO) || string.IsNullOrEmpty(m.CSECURITIESALLL) || string.IsNullOrEmpty(m.CALEERNTITY) || string.IsNullOrEmpty(m.CISINNO) || string.IsNullOrEmpty(m.CFINANCIALLEDGER) || string.IsNullOrEmpty(m.CDELMATPOAISIN) || string.IsNullOrEmpty(m.CHOLDINGPATTERN) || string.IsNullOrEmpty(m.CRTAMENDMENT) || string.IsNullOrEmpty(m.CBANKACCOUNTOPERATION) || string.IsNullOrEmpty(m.CTRANSLIMITSIGNATORY) || string.IsNullOrEmpty(m.CIPDEREGISTEREDACCOUNT) || string.IsNullOrEmpty(m.CDATEOFRECEIPT)))
                {
                    ShowInformation(CommonFunctions.GetConstant("BOAUTHORRIZED"));
                    return false;
                }
            }
            // Under communication preference "07", each extra holder from second to tenth who has
            // a first name must also have a mobile number and an email. Holders are checked in
            // order, mobile before email, stopping at the first gap. Holders without a first name
            // are not checked.
            if (PrimaryDetail.Data.CCOMMUNICATIONPREF == "07")
            {
                // The second and third holders live on mdlCLFGSHSJOINT, the fourth and fifth on
                // mdlCLFGLHLJHOINT, the sixth and seventh on mdlCLFGLHLJHOINT2, the eighth and
                // ninth on mdlCLFGLHLJHOINT3, and the tenth on mdlCLFGLHLJHOINT4.
                if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSHFIRSTNAME))
                {
                    if (string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSECONDHOLDERMOBILE))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FOR07DUALHOLDERMOBILE"));
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSECONDHOLDEREMAIL))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FOR07DUALHOLDEREMAIL"));
                        return false;
                    }
                }

                if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHFIRSTNAME))
                {
                    if (string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHIRDHOLDERMOBILE))
                    {
                        // The third-holder messages are literal text rather than constant lookups.
                        ShowInformation("Third Holder Mobile should not be Blank.");
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHIRDHOLDEREMAIL))
                    {
                        ShowInformation("Third Holder EMail should not be Blank.");
                        return false;
                    }
                }

                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERFIRSTNAME))
                {
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERMOBILE))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FORFOURTHHOLDERMOBILE"));
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFOURTHHOLDEREMAIL))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FORFOURTHHOLDEREMAIL"));
                        return false;
                    }
                }

                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERFIRSTNAME))
                {
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERMOBILE))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FORFIFTHHOLDERMOBILE"));
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFIFTHHOLDEREMAIL))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FORFIFTHHOLDEREMAIL"));
                        return false;
                    }
                }

                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERFIRSTNAME))
                {
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERMOBILE))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FORSIXTHHOLDERMOBILE"));
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDEREMAIL))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FORSIXTHHOLDEREMAIL"));
                        return false;
                    }
                }

                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERFIRSTNAME))
                {
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERMOBILE))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FORSEVENTHHOLDERMOBILE"));
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDEREMAIL))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FORSEVENTHHOLDEREMAIL"));
                        return false;
                    }
                }

                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERFIRSTNAME))
                {
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERMOBILE))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FOREIGHTHHOLDERMOBILE"));
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDEREMAIL))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FOREIGHTHHOLDEREMAIL"));
                        return false;
                    }
                }

                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERFIRSTNAME))
                {
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERMOBILE))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FORNINETHHOLDERMOBILE"));
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CNINETHHOLDEREMAIL))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FORNINTHHOLDEREMAIL"));
                        return false;
                    }
                }

                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERFIRSTNAME))
                {
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERMOBILE))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FORNINETHHOLDERMOBILE"));
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT4.Data.CTENTHHOLDEREMAIL))
                    {
                        ShowInformation(CommonFunctions.GetConstant("FORNINTHHOLDEREMAIL"));
                        return false;
                    }
                }

            }

            // Control-level validation runs only after all the data rules above have passed. These
            // three calls also pass the form itself as a second argument.
            if (!MyValidationHelper.IsValid(if6.Checkclient, this))
            {
                return false;
            }

            if (!MyValidationHelper.IsValid(BODetails.passport, this))
            {
                return false;
            }
            if (!MyValidationHelper.IsValid(ucAdditionalKYC.addkycgrid, this))
            {
                return false;
            }
            // The five section controls are validated with the single-argument form. The ||
            // operator short-circuits, so validation stops at the first control that reports
            // invalid.
            if (!MyValidationHelper.IsValid(PrimaryDetail) || !MyValidationHelper.IsValid(oclientbaseBackofficeThird) || !MyValidationHelper.IsValid(mstclose) || !MyValidationHelper.IsValid(mastbat) || !MyValidationHelper.IsValid(mstadditional))
            {
                return false;
            }
            // Reached only when every data rule and every control check has passed.
            return true;

        }
    }
}
