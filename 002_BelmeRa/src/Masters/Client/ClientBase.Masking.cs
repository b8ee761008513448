/*
 * Copies sensitive contact and identity values of a client record into parallel FORMASK fields
 * before masked text replaces them. The record covers the account holder, the joint holders, the
 * nominee slots Data1 to Data10 and the Data11 guardian block. IsMasking does anything only when
 * the trimmed BO identifier equals the DP internal reference, CINSTABOFLAG is "1", or the window
 * is OpenAccountInstant. Each field is handled on its own: a non-blank value without the
 * eight-asterisk token overwrites its FORMASK partner, and for nomination fields a blank value
 * also blanks the partner. The method returns false on every path, so callers must read the
 * updated fields.
 */
using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Charts.Native;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using BelmeRa.Model;
using BelmeRa.Utilities;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    public partial class ClientBase : BaseControl, IBaseControl
    {
        /// <summary>
        /// Brings each FORMASK field up to date from its source field, using only string tests and
        /// assignments. It reads no state beyond the fields it names. Every model it touches is
        /// dereferenced without a null check: PrimaryDetail, mdlCLFGSHSJOINT, mdlCLFGLHLJHOINT to
        /// mdlCLFGLHLJHOINT4, and mdlCLFGNOMINATION with Data1 to Data11. Each must therefore be
        /// non-null once the condition holds. Otherwise a NullReferenceException stops the pass
        /// part way, leaving earlier fields updated and later ones untouched.
        /// </summary>
        public bool IsMasking()
        {
            // The three tests are joined by || and run left to right, so the flag and window type
            // are read only when the trimmed identifiers differ. Trim is called on both
            // identifiers first, so either being null throws before any other test. Example: "X1 "
            // and "X1" trim to equal strings and enter the block. CINSTABOFLAG must equal "1"
            // exactly, so " 1" does not count. When all three tests fail, no field is touched and
            // every FORMASK keeps its previous value.
            if (Data.CCLIENTBOID.Trim() == Data.CDPINTERNALREFERENCENO.Trim() || Data.CINSTABOFLAG == "1" || CurrWindowType == Model.WindowType.OpenAccountInstant)
            {
                // The primary telephone's copy is refreshed only when the value holds real text.
                // Null, "" and "   " all skip the block, so a blank telephone leaves
                // CCLIENTTELEPHONENOFORMASk as it was. Holder fields have no branch that clears
                // the copy.
                if (!string.IsNullOrWhiteSpace(PrimaryDetail.Data.CCLIENTTELEPHONENO))
                {
                    // A value containing eight asterisks in a row is treated as already masked,
                    // and copying it would replace the stored original with masked text. Example:
                    // with CCLIENTTELEPHONENOFORMASk holding "9876543210", a telephone of
                    // "98********10" is skipped, while "9123456789" overwrites the copy. Seven
                    // asterisks do not match; nine or more do, since Contains finds the
                    // eight-character run inside them.
                    if (PrimaryDetail.Data.CCLIENTTELEPHONENO.Contains("********") == false)
                    {
                        // Only the FORMASK field changes. Every assignment in this method targets
                        // a FORMASK field and no source field is ever written, so masking the
                        // displayed value has to happen elsewhere, after this copy.
                        PrimaryDetail.Data.CCLIENTTELEPHONENOFORMASk = PrimaryDetail.Data.CCLIENTTELEPHONENO;
                    }
                }
                // The primary holder's PAN follows the same copy rule as the telephone. Because
                // the test is Contains rather than equality, a PAN with the token anywhere in it
                // (start, middle or end) counts as masked.
                if (!string.IsNullOrWhiteSpace(PrimaryDetail.Data.CITPANNUMBER))
                {
                    if (PrimaryDetail.Data.CITPANNUMBER.Contains("********") == false)
                    {
                        PrimaryDetail.Data.CITPANNUMBERFORMASK = PrimaryDetail.Data.CITPANNUMBER;
                    }
                }

                // Joint holder fields start here with mdlCLFGSHSJOINT, which carries the second
                // and third holders. These holder blocks have only the copy branch, so clearing a
                // holder's mobile leaves the last copied value in its FORMASK field.
                if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSECONDHOLDERMOBILE))
                {
                    if (mdlCLFGSHSJOINT.Data.CSECONDHOLDERMOBILE.Contains("********") == false)
                    {
                        mdlCLFGSHSJOINT.Data.CSECONDHOLDERMOBILEFORMASK = mdlCLFGSHSJOINT.Data.CSECONDHOLDERMOBILE;
                    }
                }
                // The third holder's mobile is read from the same mdlCLFGSHSJOINT.Data as the
                // second holder's. The two blocks are independent, so a masked value for one
                // holder does not stop the copy for the other.
                if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHIRDHOLDERMOBILE))
                {
                    if (mdlCLFGSHSJOINT.Data.CTHIRDHOLDERMOBILE.Contains("********") == false)
                    {
                        mdlCLFGSHSJOINT.Data.CTHIRDHOLDERMOBILEFORMASK = mdlCLFGSHSJOINT.Data.CTHIRDHOLDERMOBILE;
                    }
                }
                // The fourth and fifth holders live in mdlCLFGLHLJHOINT. Its Data must be non-null
                // here even when neither holder has a mobile, because the property is read before
                // the blank test can skip it.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERMOBILE))
                {
                    if (mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERMOBILE.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERMOBILEFORMASK = mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERMOBILE;
                    }
                }
                // The fifth holder's mobile follows the same rule. A whitespace-only entry such as
                // "  " counts as blank and leaves CFIFTHHOLDERMOBILEFORMASK untouched.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERMOBILE))
                {
                    if (mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERMOBILE.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERMOBILEFORMASK = mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERMOBILE;
                    }
                }
                // The sixth and seventh holders come from mdlCLFGLHLJHOINT2, continuing the
                // pattern of one model per pair of holders from the fourth holder onward.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERMOBILE))
                {
                    if (mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERMOBILE.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERMOBILEFORMASK = mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERMOBILE;
                    }
                }
                // As in every holder block, a copied value for the seventh holder survives any
                // number of later calls for as long as the mobile stays masked or blank.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERMOBILE))
                {
                    if (mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERMOBILE.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERMOBILEFORMASK = mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERMOBILE;
                    }
                }
                // The eighth and ninth holders are read from mdlCLFGLHLJHOINT3, which is also used
                // for their emails and PANs further down.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERMOBILE))
                {
                    if (mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERMOBILE.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERMOBILEFORMASK = mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERMOBILE;
                    }
                }
                // The ninth holder's mobile is copied under the same token and blank rules as the
                // holders before it.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERMOBILE))
                {
                    if (mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERMOBILE.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERMOBILEFORMASK = mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERMOBILE;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERMOBILE))
                {
                    if (mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERMOBILE.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERMOBILEFORMASK = mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERMOBILE;
                    }
                }
                // The tenth holder's mobile comes from mdlCLFGLHLJHOINT4, the only model in this
                // method that is read for just one holder's fields.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERMOBILE))
                {
                    if (mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERMOBILE.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERMOBILEFORMASK = mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERMOBILE;
                    }
                }
                // Email fields begin with the primary holder's address. The token test applies
                // unchanged, so an address such as "a********@x.com" is seen as masked and
                // CEMAILADDRESSFORMASK keeps the earlier address.
                if (!string.IsNullOrWhiteSpace(PrimaryDetail.Data.CEMAILADDRESS))
                {
                    if (PrimaryDetail.Data.CEMAILADDRESS.Contains("********") == false)
                    {
                        PrimaryDetail.Data.CEMAILADDRESSFORMASK = PrimaryDetail.Data.CEMAILADDRESS;
                    }
                }
                // The copy goes to CSECONDHOLDEREEMAILFORMASK, so code that reads the second
                // holder's stored email must use that exact spelling.
                if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSECONDHOLDEREMAIL))
                {
                    if (mdlCLFGSHSJOINT.Data.CSECONDHOLDEREMAIL.Contains("********") == false)
                    {
                        mdlCLFGSHSJOINT.Data.CSECONDHOLDEREEMAILFORMASK = mdlCLFGSHSJOINT.Data.CSECONDHOLDEREMAIL;
                    }
                }
                // The third holder's email uses the same mdlCLFGSHSJOINT.Data instance as the
                // second holder's email, mobile and PAN.
                if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHIRDHOLDEREMAIL))
                {
                    if (mdlCLFGSHSJOINT.Data.CTHIRDHOLDEREMAIL.Contains("********") == false)
                    {
                        mdlCLFGSHSJOINT.Data.CTHIRDHOLDEREMAILFORMASK = mdlCLFGSHSJOINT.Data.CTHIRDHOLDEREMAIL;
                    }
                }
                // The fourth holder's email is on mdlCLFGLHLJHOINT. No holder block reads a field
                // that another holder block writes, so the order of the mobile, email and PAN runs
                // does not change the result.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFOURTHHOLDEREMAIL))
                {
                    if (mdlCLFGLHLJHOINT.Data.CFOURTHHOLDEREMAIL.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT.Data.CFOURTHHOLDEREMAILFORMASK = mdlCLFGLHLJHOINT.Data.CFOURTHHOLDEREMAIL;
                    }
                }
                // Only blankness and the token are tested for the fifth holder's email; the
                // address format is never checked before it is stored.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFIFTHHOLDEREMAIL))
                {
                    if (mdlCLFGLHLJHOINT.Data.CFIFTHHOLDEREMAIL.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT.Data.CFIFTHHOLDEREMAILFORMASK = mdlCLFGLHLJHOINT.Data.CFIFTHHOLDEREMAIL;
                    }
                }
                // The sixth holder's email is read from mdlCLFGLHLJHOINT2, beside that holder's
                // mobile.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDEREMAIL))
                {
                    if (mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDEREMAIL.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDEREMAILFORMASK = mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDEREMAIL;
                    }
                }
                // The seventh holder's email gets the copy-only treatment, so clearing it keeps
                // the last stored address.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDEREMAIL))
                {
                    if (mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDEREMAIL.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDEREMAILFORMASK = mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDEREMAIL;
                    }
                }
                // The eighth holder's email is read from mdlCLFGLHLJHOINT3.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDEREMAIL))
                {
                    if (mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDEREMAIL.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDEREMAILFORMASK = mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDEREMAIL;
                    }
                }
                // The ninth holder's email is stored in CNINETHHOLDEREMAILFORMASK whenever it is
                // non-blank and unmasked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CNINETHHOLDEREMAIL))
                {
                    if (mdlCLFGLHLJHOINT3.Data.CNINETHHOLDEREMAIL.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT3.Data.CNINETHHOLDEREMAILFORMASK = mdlCLFGLHLJHOINT3.Data.CNINETHHOLDEREMAIL;
                    }
                }
                // The tenth holder's email is read from mdlCLFGLHLJHOINT4, closing the run of
                // email copies for holders two to ten.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT4.Data.CTENTHHOLDEREMAIL))
                {
                    if (mdlCLFGLHLJHOINT4.Data.CTENTHHOLDEREMAIL.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT4.Data.CTENTHHOLDEREMAILFORMASK = mdlCLFGLHLJHOINT4.Data.CTENTHHOLDEREMAIL;
                    }
                }
                // Joint holder PANs start here. The second holder's PAN is CSHITPANNUMBER and its
                // copy is CSHITPANNUMBERFORMASK, under the same copy-only rule as the holder
                // mobiles and emails.
                if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSHITPANNUMBER))
                {
                    if (mdlCLFGSHSJOINT.Data.CSHITPANNUMBER.Contains("********") == false)
                    {
                        mdlCLFGSHSJOINT.Data.CSHITPANNUMBERFORMASK = mdlCLFGSHSJOINT.Data.CSHITPANNUMBER;
                    }
                }
                // The third holder's PAN is stored in CTHITPANNUMBER on mdlCLFGSHSJOINT, with its
                // copy in CTHITPANNUMBERFORMASK.
                if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHITPANNUMBER))
                {
                    if (mdlCLFGSHSJOINT.Data.CTHITPANNUMBER.Contains("********") == false)
                    {
                        mdlCLFGSHSJOINT.Data.CTHITPANNUMBERFORMASK = mdlCLFGSHSJOINT.Data.CTHITPANNUMBER;
                    }
                }
                // From the fourth holder onward, the PAN fields carry the holder's ordinal in
                // their names, starting with CFOURTHHOLDERITPANNUMBER on mdlCLFGLHLJHOINT.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERITPANNUMBER))
                {
                    if (mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERITPANNUMBER.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERITPANNUMBERFORMASK = mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERITPANNUMBER;
                    }
                }
                // The fifth holder's PAN shares mdlCLFGLHLJHOINT with the fourth holder's PAN.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERITPANNUMBER))
                {
                    if (mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERITPANNUMBER.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERITPANNUMBERFORMASK = mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERITPANNUMBER;
                    }
                }
                // The sixth holder's PAN is read from mdlCLFGLHLJHOINT2.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERITPANNUMBER))
                {
                    if (mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERITPANNUMBER.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERITPANNUMBERFORMASK = mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERITPANNUMBER;
                    }
                }
                // A blank seventh-holder PAN is skipped, so its FORMASK keeps whatever an earlier
                // call stored.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERITPANNUMBER))
                {
                    if (mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERITPANNUMBER.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERITPANNUMBERFORMASK = mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERITPANNUMBER;
                    }
                }
                // The eighth holder's PAN is read from mdlCLFGLHLJHOINT3.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERITPANNUMBER))
                {
                    if (mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERITPANNUMBER.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERITPANNUMBERFORMASK = mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERITPANNUMBER;
                    }
                }
                // The ninth holder's PAN is the last block in the holder section; the nomination
                // fields follow.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERITPANNUMBER))
                {
                    if (mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERITPANNUMBER.Contains("********") == false)
                    {
                        mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERITPANNUMBERFORMASK = mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERITPANNUMBER;
                    }
                }
                // The nomination section begins here. mdlCLFGNOMINATION exposes slots Data1 to
                // Data10 with the same nominee and guardian fields, plus Data11 with its own field
                // names. Each field here gets two blocks: the copy block, as in the holder
                // section, and a clearing block that follows it.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEPHONE))
                {
                    if (mdlCLFGNOMINATION.Data1.CNOMINEEPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data1.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data1.CNOMINEEPHONE;
                    }
                }


                // This clearing branch runs only when the source is blank, so it can never run in
                // the same call as the copy branch above for this field. Example: if CNOMINEEPHONE
                // is "" while CNOMINEEPHONEFORMASK still holds "9876543210", the copy is set to
                // "", so an erased phone does not survive in the FORMASK field.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEPHONE))
                {
                    // When the copy is already blank the write is skipped. A null copy therefore
                    // stays null rather than taking on "" from the source, or the other way round.
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEPHONEFORMASK))
                    {
                        // The blank source is assigned as is, so the copy ends up null, "" or
                        // whitespace depending on what the source held; the value is not
                        // normalised.
                        mdlCLFGNOMINATION.Data1.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data1.CNOMINEEPHONE;
                    }
                }
                // The slot 1 nominee email has its copy block first and its clearing block
                // immediately after.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data1.CNOMINEEEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data1.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data1.CNOMINEEEMAIL;
                    }
                }
                // If the slot 1 email was erased, the stored copy is erased with it, so the pair
                // stays in step.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data1.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data1.CNOMINEEEMAIL;
                    }
                }

                // For the slot 1 nominee PAN, a masked value leaves the earlier unmasked copy in
                // place, and a real value replaces it.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEPAN))
                {
                    if (mdlCLFGNOMINATION.Data1.CNOMINEEPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data1.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data1.CNOMINEEPAN;
                    }
                }
                // Clearing the slot 1 nominee PAN also clears CNOMINEEPANFORMASK, but only when
                // that copy still holds text.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data1.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data1.CNOMINEEPAN;
                    }
                }

                // The slot 1 guardian fields use the CNMGUARDIAN prefix and follow the same
                // copy-then-clear pairing as the nominee fields.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANPHONE))
                {
                    if (mdlCLFGNOMINATION.Data1.CNMGUARDIANPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data1.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data1.CNMGUARDIANPHONE;
                    }
                }
                // A blank guardian phone in slot 1 empties its copy, unlike a blank holder mobile,
                // which keeps its old copy.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data1.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data1.CNMGUARDIANPHONE;
                    }
                }
                // The slot 1 guardian email is copied when it is real text and free of the token.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data1.CNMGUARDIANEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data1.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data1.CNMGUARDIANEMAIL;
                    }
                }
                // The clearing block for the slot 1 guardian email writes the blank value into
                // CNMGUARDIANEMAILFORMASK.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data1.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data1.CNMGUARDIANEMAIL;
                    }
                }

                // The slot 1 guardian PAN is the last field of slot 1. Masked values such as
                // "AB********9" are skipped.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANPAN))
                {
                    if (mdlCLFGNOMINATION.Data1.CNMGUARDIANPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data1.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data1.CNMGUARDIANPAN;
                    }
                }
                // After this block, every field of slot 1 has a copy that matches its real value,
                // or is blank, or keeps the last unmasked value when the field currently shows the
                // token.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data1.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data1.CNMGUARDIANPAN;
                    }
                }
                // Slot 2 repeats the six fields of slot 1 in the same order: nominee phone, email
                // and PAN, then guardian phone, email and PAN.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEPHONE))
                {
                    if (mdlCLFGNOMINATION.Data2.CNOMINEEPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data2.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data2.CNOMINEEPHONE;
                    }
                }
                // The slot 2 nominee phone is cleared from its copy in the same way as in slot 1.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data2.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data2.CNOMINEEPHONE;
                    }
                }
                // The slot 2 nominee email is copied under the same token rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data2.CNOMINEEEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data2.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data2.CNOMINEEEMAIL;
                    }
                }
                // The slot 2 email's clearing block runs only when CNOMINEEEMAIL is null, empty or
                // whitespace.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data2.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data2.CNOMINEEEMAIL;
                    }
                }

                // The slot 2 nominee PAN is copied when it is non-blank and unmasked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEPAN))
                {
                    if (mdlCLFGNOMINATION.Data2.CNOMINEEPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data2.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data2.CNOMINEEPAN;
                    }
                }
                // The slot 2 PAN copy is blanked to match an erased PAN.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data2.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data2.CNOMINEEPAN;
                    }
                }

                // The slot 2 guardian phone follows the copy rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANPHONE))
                {
                    if (mdlCLFGNOMINATION.Data2.CNMGUARDIANPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data2.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data2.CNMGUARDIANPHONE;
                    }
                }
                // The slot 2 guardian phone's clearing block writes the blank source value into
                // CNMGUARDIANPHONEFORMASK.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data2.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data2.CNMGUARDIANPHONE;
                    }
                }
                // The slot 2 guardian email follows the same rule; a value holding the token
                // anywhere counts as masked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data2.CNMGUARDIANEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data2.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data2.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 2 guardian email's copy is cleared when the email is blank and the copy
                // still holds text.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data2.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data2.CNMGUARDIANEMAIL;
                    }
                }

                // The slot 2 guardian PAN follows the same copy rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANPAN))
                {
                    if (mdlCLFGNOMINATION.Data2.CNMGUARDIANPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data2.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data2.CNMGUARDIANPAN;
                    }
                }
                // This clears the slot 2 guardian PAN's copy and finishes slot 2.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data2.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data2.CNMGUARDIANPAN;
                    }
                }
                // From slot 3 on, the email copy block comes before the phone copy and each
                // clearing block follows the phone copy. Each pair of blocks touches only its own
                // field, so this order does not change the outcome.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data3.CNOMINEEEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data3.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data3.CNOMINEEEMAIL;
                    }
                }
                // The slot 3 nominee phone is copied unless it is blank or already shows the
                // token.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEPHONE))
                {
                    if (mdlCLFGNOMINATION.Data3.CNOMINEEPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data3.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data3.CNOMINEEPHONE;
                    }
                }
                // The slot 3 phone's copy is cleared when the phone is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data3.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data3.CNOMINEEPHONE;
                    }
                }
                // This clearing block for the slot 3 email sits after the phone's blocks rather
                // than next to its own copy block, but it still applies only to
                // CNOMINEEEMAILFORMASK.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data3.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data3.CNOMINEEEMAIL;
                    }
                }

                // The slot 3 nominee PAN is copied under the same token rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEPAN))
                {
                    if (mdlCLFGNOMINATION.Data3.CNOMINEEPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data3.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data3.CNOMINEEPAN;
                    }
                }
                // The slot 3 PAN's copy follows an erased PAN to blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data3.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data3.CNOMINEEPAN;
                    }
                }

                // The slot 3 guardian phone follows the copy rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANPHONE))
                {
                    if (mdlCLFGNOMINATION.Data3.CNMGUARDIANPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data3.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data3.CNMGUARDIANPHONE;
                    }
                }
                // A blank slot 3 guardian phone clears its copy.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data3.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data3.CNMGUARDIANPHONE;
                    }
                }
                // The slot 3 guardian email follows the copy rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data3.CNMGUARDIANEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data3.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data3.CNMGUARDIANEMAIL;
                    }
                }
                // A blank slot 3 guardian email clears its copy.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data3.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data3.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 3 guardian PAN follows the copy rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANPAN))
                {
                    if (mdlCLFGNOMINATION.Data3.CNMGUARDIANPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data3.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data3.CNMGUARDIANPAN;
                    }
                }
                // A blank slot 3 guardian PAN clears its copy, closing slot 3.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data3.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data3.CNMGUARDIANPAN;
                    }
                }

                // Slot 4 uses the same block order as slot 3, with the email copy first.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNOMINEEEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data4.CNOMINEEEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data4.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data4.CNOMINEEEMAIL;
                    }
                }
                // The slot 4 nominee phone is copied when it is real text.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNOMINEEPHONE))
                {
                    if (mdlCLFGNOMINATION.Data4.CNOMINEEPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data4.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data4.CNOMINEEPHONE;
                    }
                }
                // The slot 4 phone's copy is cleared to match a blank phone.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNOMINEEPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNOMINEEPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data4.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data4.CNOMINEEPHONE;
                    }
                }
                // The slot 4 email's copy is cleared to match a blank email.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNOMINEEEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNOMINEEEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data4.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data4.CNOMINEEEMAIL;
                    }
                }
                // The slot 4 nominee PAN is copied when it is unmasked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNOMINEEPAN))
                {
                    if (mdlCLFGNOMINATION.Data4.CNOMINEEPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data4.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data4.CNOMINEEPAN;
                    }
                }
                // The slot 4 PAN's copy is cleared when the PAN is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNOMINEEPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNOMINEEPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data4.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data4.CNOMINEEPAN;
                    }
                }
                // The slot 4 guardian phone follows the copy rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNMGUARDIANPHONE))
                {
                    if (mdlCLFGNOMINATION.Data4.CNMGUARDIANPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data4.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data4.CNMGUARDIANPHONE;
                    }
                }
                // The slot 4 guardian phone's copy is cleared when the phone is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNMGUARDIANPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data4.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data4.CNMGUARDIANPHONE;
                    }
                }
                // The slot 4 guardian email follows the copy rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNMGUARDIANEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data4.CNMGUARDIANEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data4.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data4.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 4 guardian email's copy is cleared when the email is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNMGUARDIANEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNMGUARDIANEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data4.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data4.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 4 guardian PAN follows the copy rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNMGUARDIANPAN))
                {
                    if (mdlCLFGNOMINATION.Data4.CNMGUARDIANPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data4.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data4.CNMGUARDIANPAN;
                    }
                }
                // The slot 4 guardian PAN's copy is cleared when the PAN is blank, ending slot 4.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNMGUARDIANPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data4.CNMGUARDIANPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data4.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data4.CNMGUARDIANPAN;
                    }
                }

                // Slot 5 starts with its nominee email; Data5 must be non-null when the opening
                // condition holds.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNOMINEEEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data5.CNOMINEEEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data5.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data5.CNOMINEEEMAIL;
                    }
                }
                // The slot 5 nominee phone is copied under the same rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNOMINEEPHONE))
                {
                    if (mdlCLFGNOMINATION.Data5.CNOMINEEPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data5.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data5.CNOMINEEPHONE;
                    }
                }
                // The slot 5 nominee phone's copy is cleared when the phone is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNOMINEEPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNOMINEEPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data5.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data5.CNOMINEEPHONE;
                    }
                }
                // The slot 5 nominee email's copy is cleared when the email is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNOMINEEEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNOMINEEEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data5.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data5.CNOMINEEEMAIL;
                    }
                }
                // The slot 5 nominee PAN is copied under the same rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNOMINEEPAN))
                {
                    if (mdlCLFGNOMINATION.Data5.CNOMINEEPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data5.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data5.CNOMINEEPAN;
                    }
                }
                // The slot 5 nominee PAN's copy is cleared when the PAN is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNOMINEEPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNOMINEEPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data5.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data5.CNOMINEEPAN;
                    }
                }
                // The slot 5 guardian phone is copied under the same rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNMGUARDIANPHONE))
                {
                    if (mdlCLFGNOMINATION.Data5.CNMGUARDIANPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data5.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data5.CNMGUARDIANPHONE;
                    }
                }
                // The slot 5 guardian phone's copy is cleared when the phone is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNMGUARDIANPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data5.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data5.CNMGUARDIANPHONE;
                    }
                }
                // The slot 5 guardian email is copied under the same rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNMGUARDIANEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data5.CNMGUARDIANEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data5.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data5.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 5 guardian email's copy is cleared when the email is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNMGUARDIANEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNMGUARDIANEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data5.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data5.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 5 guardian PAN is copied under the same rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNMGUARDIANPAN))
                {
                    if (mdlCLFGNOMINATION.Data5.CNMGUARDIANPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data5.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data5.CNMGUARDIANPAN;
                    }
                }
                // The slot 5 guardian PAN's copy is cleared when the PAN is blank, the last block
                // of slot 5.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNMGUARDIANPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data5.CNMGUARDIANPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data5.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data5.CNMGUARDIANPAN;
                    }
                }
                // Slot 6 starts with its nominee email and follows the slot 3 ordering.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNOMINEEEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data6.CNOMINEEEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data6.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data6.CNOMINEEEMAIL;
                    }
                }
                // The slot 6 nominee phone is copied when it is non-blank and unmasked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNOMINEEPHONE))
                {
                    if (mdlCLFGNOMINATION.Data6.CNOMINEEPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data6.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data6.CNOMINEEPHONE;
                    }
                }
                // Erasing the slot 6 phone empties its copy.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNOMINEEPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNOMINEEPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data6.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data6.CNOMINEEPHONE;
                    }
                }
                // Erasing the slot 6 email empties its copy.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNOMINEEEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNOMINEEEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data6.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data6.CNOMINEEEMAIL;
                    }
                }
                // The slot 6 nominee PAN is copied when it is non-blank and unmasked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNOMINEEPAN))
                {
                    if (mdlCLFGNOMINATION.Data6.CNOMINEEPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data6.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data6.CNOMINEEPAN;
                    }
                }
                // Erasing the slot 6 PAN empties its copy.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNOMINEEPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNOMINEEPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data6.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data6.CNOMINEEPAN;
                    }
                }
                // The slot 6 guardian phone is copied when it is non-blank and unmasked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNMGUARDIANPHONE))
                {
                    if (mdlCLFGNOMINATION.Data6.CNMGUARDIANPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data6.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data6.CNMGUARDIANPHONE;
                    }
                }
                // Erasing the slot 6 guardian phone empties its copy.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNMGUARDIANPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data6.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data6.CNMGUARDIANPHONE;
                    }
                }
                // The slot 6 guardian email is copied when it is non-blank and unmasked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNMGUARDIANEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data6.CNMGUARDIANEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data6.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data6.CNMGUARDIANEMAIL;
                    }
                }
                // Erasing the slot 6 guardian email empties its copy.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNMGUARDIANEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNMGUARDIANEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data6.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data6.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 6 guardian PAN is copied when it is non-blank and unmasked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNMGUARDIANPAN))
                {
                    if (mdlCLFGNOMINATION.Data6.CNMGUARDIANPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data6.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data6.CNMGUARDIANPAN;
                    }
                }
                // Erasing the slot 6 guardian PAN empties its copy; slot 6 is done.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNMGUARDIANPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data6.CNMGUARDIANPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data6.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data6.CNMGUARDIANPAN;
                    }
                }

                // Slot 7 starts with its nominee email, and Data7 goes through the same six field
                // pairs.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNOMINEEEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data7.CNOMINEEEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data7.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data7.CNOMINEEEMAIL;
                    }
                }
                // The slot 7 phone is copied under the token rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNOMINEEPHONE))
                {
                    if (mdlCLFGNOMINATION.Data7.CNOMINEEPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data7.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data7.CNOMINEEPHONE;
                    }
                }
                // The slot 7 phone's copy is blanked when the phone is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNOMINEEPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNOMINEEPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data7.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data7.CNOMINEEPHONE;
                    }
                }
                // The slot 7 email's copy is blanked when the email is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNOMINEEEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNOMINEEEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data7.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data7.CNOMINEEEMAIL;
                    }
                }

                // The slot 7 PAN is copied under the token rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNOMINEEPAN))
                {
                    if (mdlCLFGNOMINATION.Data7.CNOMINEEPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data7.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data7.CNOMINEEPAN;
                    }
                }
                // The slot 7 PAN's copy is blanked when the PAN is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNOMINEEPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNOMINEEPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data7.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data7.CNOMINEEPAN;
                    }
                }

                // The slot 7 guardian phone is copied under the token rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNMGUARDIANPHONE))
                {
                    if (mdlCLFGNOMINATION.Data7.CNMGUARDIANPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data7.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data7.CNMGUARDIANPHONE;
                    }
                }
                // The slot 7 guardian phone's copy is blanked when the phone is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNMGUARDIANPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data7.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data7.CNMGUARDIANPHONE;
                    }
                }
                // The slot 7 guardian email is copied under the token rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNMGUARDIANEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data7.CNMGUARDIANEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data7.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data7.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 7 guardian email's copy is blanked when the email is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNMGUARDIANEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNMGUARDIANEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data7.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data7.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 7 guardian PAN is copied under the token rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNMGUARDIANPAN))
                {
                    if (mdlCLFGNOMINATION.Data7.CNMGUARDIANPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data7.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data7.CNMGUARDIANPAN;
                    }
                }
                // The slot 7 guardian PAN's copy is blanked when the PAN is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNMGUARDIANPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data7.CNMGUARDIANPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data7.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data7.CNMGUARDIANPAN;
                    }
                }
                // Slot 8 starts with its nominee email, using Data8.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNOMINEEEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data8.CNOMINEEEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data8.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data8.CNOMINEEEMAIL;
                    }
                }
                // The slot 8 nominee phone is copied when it holds text and no token.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNOMINEEPHONE))
                {
                    if (mdlCLFGNOMINATION.Data8.CNOMINEEPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data8.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data8.CNOMINEEPHONE;
                    }
                }
                // The slot 8 nominee phone is blanked in its copy when the phone is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNOMINEEPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNOMINEEPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data8.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data8.CNOMINEEPHONE;
                    }
                }
                // The slot 8 nominee email is blanked in its copy when the email is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNOMINEEEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNOMINEEEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data8.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data8.CNOMINEEEMAIL;
                    }
                }
                // The slot 8 nominee PAN is copied when it holds text and no token.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNOMINEEPAN))
                {
                    if (mdlCLFGNOMINATION.Data8.CNOMINEEPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data8.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data8.CNOMINEEPAN;
                    }
                }
                // The slot 8 nominee PAN is blanked in its copy when the PAN is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNOMINEEPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNOMINEEPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data8.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data8.CNOMINEEPAN;
                    }
                }
                // The slot 8 guardian phone is copied when it holds text and no token.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNMGUARDIANPHONE))
                {
                    if (mdlCLFGNOMINATION.Data8.CNMGUARDIANPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data8.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data8.CNMGUARDIANPHONE;
                    }
                }
                // The slot 8 guardian phone is blanked in its copy when the phone is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNMGUARDIANPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data8.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data8.CNMGUARDIANPHONE;
                    }
                }
                // The slot 8 guardian email is copied when it holds text and no token.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNMGUARDIANEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data8.CNMGUARDIANEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data8.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data8.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 8 guardian email is blanked in its copy when the email is blank.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNMGUARDIANEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNMGUARDIANEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data8.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data8.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 8 guardian PAN is copied when it holds text and no token.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNMGUARDIANPAN))
                {
                    if (mdlCLFGNOMINATION.Data8.CNMGUARDIANPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data8.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data8.CNMGUARDIANPAN;
                    }
                }
                // The slot 8 guardian PAN is blanked in its copy when the PAN is blank, closing
                // slot 8.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNMGUARDIANPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data8.CNMGUARDIANPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data8.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data8.CNMGUARDIANPAN;
                    }
                }

                // Slot 9 starts with its nominee email, using Data9.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNOMINEEEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data9.CNOMINEEEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data9.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data9.CNOMINEEEMAIL;
                    }
                }
                // The slot 9 nominee phone copy rule applies.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNOMINEEPHONE))
                {
                    if (mdlCLFGNOMINATION.Data9.CNOMINEEPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data9.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data9.CNOMINEEPHONE;
                    }
                }
                // The slot 9 nominee phone clearing rule applies.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNOMINEEPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNOMINEEPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data9.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data9.CNOMINEEPHONE;
                    }
                }
                // The slot 9 nominee email clearing rule applies.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNOMINEEEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNOMINEEEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data9.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data9.CNOMINEEEMAIL;
                    }
                }
                // The slot 9 nominee PAN copy rule applies.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNOMINEEPAN))
                {
                    if (mdlCLFGNOMINATION.Data9.CNOMINEEPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data9.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data9.CNOMINEEPAN;
                    }
                }
                // The slot 9 nominee PAN clearing rule applies.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNOMINEEPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNOMINEEPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data9.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data9.CNOMINEEPAN;
                    }
                }

                // The slot 9 guardian phone copy rule applies.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNMGUARDIANPHONE))
                {
                    if (mdlCLFGNOMINATION.Data9.CNMGUARDIANPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data9.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data9.CNMGUARDIANPHONE;
                    }
                }
                // The slot 9 guardian phone clearing rule applies.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNMGUARDIANPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data9.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data9.CNMGUARDIANPHONE;
                    }
                }
                // The slot 9 guardian email copy rule applies.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNMGUARDIANEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data9.CNMGUARDIANEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data9.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data9.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 9 guardian email clearing rule applies.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNMGUARDIANEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNMGUARDIANEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data9.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data9.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 9 guardian PAN copy rule applies.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNMGUARDIANPAN))
                {
                    if (mdlCLFGNOMINATION.Data9.CNMGUARDIANPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data9.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data9.CNMGUARDIANPAN;
                    }
                }
                // The slot 9 guardian PAN clearing rule applies.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNMGUARDIANPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data9.CNMGUARDIANPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data9.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data9.CNMGUARDIANPAN;
                    }
                }
                // Slot 10 is the last numbered nominee slot with the shared field names, and it
                // starts with its email.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNOMINEEEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data10.CNOMINEEEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data10.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data10.CNOMINEEEMAIL;
                    }
                }
                // The slot 10 nominee phone is copied unless it is blank or masked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNOMINEEPHONE))
                {
                    if (mdlCLFGNOMINATION.Data10.CNOMINEEPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data10.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data10.CNOMINEEPHONE;
                    }
                }
                // The slot 10 nominee phone's copy is emptied when the phone is emptied.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNOMINEEPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNOMINEEPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data10.CNOMINEEPHONEFORMASK = mdlCLFGNOMINATION.Data10.CNOMINEEPHONE;
                    }
                }
                // The slot 10 nominee email's copy is emptied when the email is emptied.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNOMINEEEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNOMINEEEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data10.CNOMINEEEMAILFORMASK = mdlCLFGNOMINATION.Data10.CNOMINEEEMAIL;
                    }
                }
                // The slot 10 nominee PAN is copied unless it is blank or masked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNOMINEEPAN))
                {
                    if (mdlCLFGNOMINATION.Data10.CNOMINEEPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data10.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data10.CNOMINEEPAN;
                    }
                }
                // The slot 10 nominee PAN's copy is emptied when the PAN is emptied.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNOMINEEPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNOMINEEPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data10.CNOMINEEPANFORMASK = mdlCLFGNOMINATION.Data10.CNOMINEEPAN;
                    }
                }
                // The slot 10 guardian phone is copied unless it is blank or masked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNMGUARDIANPHONE))
                {
                    if (mdlCLFGNOMINATION.Data10.CNMGUARDIANPHONE.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data10.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data10.CNMGUARDIANPHONE;
                    }
                }
                // The slot 10 guardian phone's copy is emptied when the phone is emptied.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNMGUARDIANPHONEFORMASK))
                    {
                        mdlCLFGNOMINATION.Data10.CNMGUARDIANPHONEFORMASK = mdlCLFGNOMINATION.Data10.CNMGUARDIANPHONE;
                    }
                }
                // The slot 10 guardian email is copied unless it is blank or masked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNMGUARDIANEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data10.CNMGUARDIANEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data10.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data10.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 10 guardian email's copy is emptied when the email is emptied.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNMGUARDIANEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNMGUARDIANEMAILFORMASK))
                    {
                        mdlCLFGNOMINATION.Data10.CNMGUARDIANEMAILFORMASK = mdlCLFGNOMINATION.Data10.CNMGUARDIANEMAIL;
                    }
                }
                // The slot 10 guardian PAN is copied unless it is blank or masked.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNMGUARDIANPAN))
                {
                    if (mdlCLFGNOMINATION.Data10.CNMGUARDIANPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data10.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data10.CNMGUARDIANPAN;
                    }
                }
                // The slot 10 guardian PAN's copy is emptied when the PAN is emptied.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNMGUARDIANPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data10.CNMGUARDIANPANFORMASK))
                    {
                        mdlCLFGNOMINATION.Data10.CNMGUARDIANPANFORMASK = mdlCLFGNOMINATION.Data10.CNMGUARDIANPAN;
                    }
                }
                // Data11 uses its own field names: CGUARDIANTELEPHONENO, CMINORPAN and
                // CGUARDIANEMAIL, each copied to a field ending in FORMASk as it stands. The copy
                // and clearing rules are the same as for the numbered slots.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CGUARDIANTELEPHONENO))
                {
                    if (mdlCLFGNOMINATION.Data11.CGUARDIANTELEPHONENO.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data11.CGUARDIANTELEPHONENOFORMASk = mdlCLFGNOMINATION.Data11.CGUARDIANTELEPHONENO;
                    }
                }
                // When the Data11 guardian telephone is blank, its copy
                // CGUARDIANTELEPHONENOFORMASk is emptied as well.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CGUARDIANTELEPHONENO))    
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CGUARDIANTELEPHONENOFORMASk))
                    {
                        mdlCLFGNOMINATION.Data11.CGUARDIANTELEPHONENOFORMASk = mdlCLFGNOMINATION.Data11.CGUARDIANTELEPHONENO;
                    }
                }
                // CMINORPAN is copied to CMINORPANFORMASk when it holds text without the token.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CMINORPAN))
                {
                    if (mdlCLFGNOMINATION.Data11.CMINORPAN.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data11.CMINORPANFORMASk = mdlCLFGNOMINATION.Data11.CMINORPAN;
                    }
                }
                // An erased CMINORPAN also erases CMINORPANFORMASk.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CMINORPAN))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CMINORPANFORMASk))
                    {
                        mdlCLFGNOMINATION.Data11.CMINORPANFORMASk = mdlCLFGNOMINATION.Data11.CMINORPAN;
                    }
                }
                // The Data11 guardian email is copied under the token rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CGUARDIANEMAIL))
                {
                    if (mdlCLFGNOMINATION.Data11.CGUARDIANEMAIL.Contains("********") == false)
                    {
                        mdlCLFGNOMINATION.Data11.CGUARDIANEMAILFORMASk = mdlCLFGNOMINATION.Data11.CGUARDIANEMAIL;
                    }
                }
                // This is the last field handled: a blank Data11 guardian email clears
                // CGUARDIANEMAILFORMASk.
                if (string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CGUARDIANEMAIL))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CGUARDIANEMAILFORMASk))
                    {
                        mdlCLFGNOMINATION.Data11.CGUARDIANEMAILFORMASk = mdlCLFGNOMINATION.Data11.CGUARDIANEMAIL;
                    }
                }
            }
            // The result is false whether or not the opening condition held and whether or not any
            // field was copied, so this value tells the caller nothing about what was done.
            return false;

        }
    }
}
