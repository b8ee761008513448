/*
 * Partial ClientBase code that starts an asynchronous Excel export of the client master setup,
 * appends lines to a per-request daily log file, and runs validation checks on power-of-attorney
 * assignment and ISD-code/phone pairs. Every check method returns true when it finds a problem,
 * and it shows a message through ShowInformation before returning, so callers treat true as
 * "stop". The checks read shared form state: Data, PrimaryDetail, ucPOADetails and the
 * joint-holder and nomination models. Only IsISDCode writes to that state, and only to
 * Data.CISDCODEIIND. The export returns before the service replies, and its result is handled in
 * the completion handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using Ionic.Zip;
using BelmeRa.Model;
using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using AppControls;
using BelmeRa.Model.Masters.Client;
using System.Windows.Threading;
using BelmeRa.Model.Masters;
using System.Data;
using DevExpress.Xpf.Printing;

namespace BelmeRa.Masters.Client
{
    public partial class ClientBase : BaseControl
    {
        #region Functions
        /// <summary>
        /// Always returns true as soon as the request is sent, so the return value says nothing
        /// about whether the export succeeded; the outcome arrives later through the completed
        /// event.
        /// </summary>
        private bool ExportClientMasterSetupExcel()
        {
            // The loading flag is raised here and is not cleared anywhere in this method, so
            // clearing it is left to the completion path.
            IsLoading = true;
            // The handler is attached before the async call so the completion event cannot fire
            // before anyone is listening; each call to this method attaches it once more.
            _MastersSrvClient.ExportToExcelForClientMasterSetupCompleted += _MastersSrvClient_ExportToExcelForClientMasterSetupCompleted;
            // Sends the login name, target file name, firm number and the current window type's
            // name, so the server can tell which setup screen asked for the export.
            _MastersSrvClient.ExportToExcelForClientMasterSetupAsync(User.Current.LoginName,
                ExcelFileName, Data.NFIRMNUMBER, CurrWindowType.ToString(), null);
            return true;
        }
        /// <summary>
        /// Appends one line per call to a text file in the application's base directory, named
        /// "STALog" followed by strDPUserReqID, then today's date as dd-MMM-yyyy, then ".Txt". Each
        /// request ID therefore gets its own file per day.
        /// </summary>
        private void AppendLog(string logMessage, string strDPUserReqID, string strCorrections)
        {   // append process log here
            // logMessage is placed directly in front of "ENTEREDDATETIME:" with no separator, so
            // any delimiter must already be at the end of the caller's text. strCorrections is
            // written under the APPROVEDBYDPFM label and is not followed by a trailing "|".
            var _Content = logMessage +
                "ENTEREDDATETIME:" + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MMM-yyyy") + "|" +
                "ENTEREDTIME:" + Convert.ToDateTime(DateTime.Now.ToString()).ToString("dd-MMM-yyyy HH:mm:ss") + "|" +
                "APPROVEDBYDPFM:" + strCorrections;
            // FileMode.Append creates the file if it is missing and otherwise writes at its end.
            // FileShare.ReadWrite lets other handles read or write the same file while it is open.
            // The date goes through ToString and back through Convert.ToDateTime, which depends on
            // the current culture parsing its own format.
            using (StreamWriter _StreamWriter = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + "STALog" + strDPUserReqID +
            (Convert.ToDateTime(DateTime.Today.ToString())).ToString("dd-MMM-yyyy") + ".Txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                _StreamWriter.WriteLine(_Content);
                _StreamWriter.Close();
            }
        }
        #endregion
        /// <summary>
        /// Returns true, after showing a message, when a second holder has a non-blank first name,
        /// the power-of-attorney box on the primary detail is ticked, and no POA holder list has
        /// been assigned yet.
        /// </summary>
        public bool IsSecondHolderPOA()
        {
            // A blank or whitespace second-holder first name counts as "no second holder", and the
            // check passes without looking at POA at all.
            if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSHFIRSTNAME))
            {
                // An unset (null) checkbox state counts as unticked through GetValueOrDefault.
                // Only a null holder list is rejected; an empty but non-null list passes.
                if (PrimaryDetail.chkPowerofAttorny.IsChecked.GetValueOrDefault() && ucPOADetails.BOPOAHolders == null)
                {
                    ShowInformation("Please Assign The POA Flags to the Holders ...!!!");
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same rule as IsSecondHolderPOA, keyed on the third holder's first name, and it shows the
        /// identical message.
        /// </summary>
        public bool IsThirdHolderPOA()
        {
            if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHFIRSTNAME))
            {
                if (PrimaryDetail.chkPowerofAttorny.IsChecked.GetValueOrDefault() && ucPOADetails.BOPOAHolders == null)
                {
                    ShowInformation("Please Assign The POA Flags to the Holders ...!!!");
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true when POA data is incomplete and false when nothing blocking is found.
        /// ucPOADetails.BOPOAHolders must not be null here, because the LINQ Where calls throw on a
        /// null source.
        /// </summary>
        public bool IsvalidPOA()
        {
            // Holders are split by CHIERARCHY using exact, case-sensitive matches on "I" and "II".
            // A row with any other value, or with different casing, belongs to neither group.
            var _BOPOAHolderSC = ucPOADetails.BOPOAHolders.Where(x => x.CHIERARCHY == "I").ToList();
            var _BOPOAHolderSCII = ucPOADetails.BOPOAHolders.Where(x => x.CHIERARCHY == "II").ToList();
            // When the client's POA ID is the literal "NA", at least one first-hierarchy holder is
            // required. With any other value an empty first-hierarchy list is allowed.
            if (Data.CPOAID == "NA")
            {
                if (_BOPOAHolderSC.Count == 0)
                {
                    ShowInformation("Please Assign the POA For First Holder ...!");
                    return true;
                }
            }
            // Only first-hierarchy holders are checked in this loop. The first holder that fails
            // stops the method, so at most one message is shown per call.
            foreach (BOPOAHolderSC item in _BOPOAHolderSC)
            {
                var _BOPOAHolderSCs = item;
                // Holders with a null master POA ID are skipped entirely. A blank but non-null ID
                // still enters the block, although it cannot fail the mapping test below.
                if (_BOPOAHolderSCs.CMASTERPOAID != null)
                {
                    var strMasterPOAID = _BOPOAHolderSCs.CMASTERPOAID; var IsGPA_BPA = _BOPOAHolderSCs.CGPABPAFLAG;
                    var strHolderName = _BOPOAHolderSCs.CHOLDER;
                    if (!string.IsNullOrWhiteSpace(strMasterPOAID))
                    {
                        // A holder tied to a non-blank master POA ID must also carry its own
                        // CPOAID. For example, master ID "M1" with a blank CPOAID shows a message
                        // naming the holder and "M1" and returns true.
                        if (string.IsNullOrWhiteSpace(_BOPOAHolderSCs.CPOAID))
                        {
                            ShowInformation(string.Format("Want To Get Mapped POA For {0} With POAMASTERID : {1}", strHolderName, strMasterPOAID));
                            return true;
                        }
                    }
                    // This runs for every non-null master ID, blank ones included; an ID with no
                    // MasterPoaID row gives a null type, and duplicate rows give the first one's.
                    string strPOAType = ucPOADetails.MasterPoaID.Where(x => x.CMASTERPOAID == strMasterPOAID).FirstOrDefault()?.CMASTERPOATYPE;
                    var POAFlagMaster = ucPOADetails.CdslPoaFlagMaster.Where(x => x.CPOAFLAGTYPE == strPOAType).ToList();
                }
            }
            // Reached when the "NA" rule holds and every first-hierarchy holder with a master ID
            // also has a mapped POA ID.
            return false;
        }
        /// <summary>
        /// Returns true on the first contact whose ISD code and number are not filled in together,
        /// after a message naming the missing half. The checks run in this order: first holder,
        /// holders two to ten, nominees one to three each with their guardian, then the ad hoc
        /// guardian.
        /// </summary>
        public bool IsISDCode()
        {
            // The checks run only when the trimmed client BO ID equals the trimmed DP internal
            // reference number, or when the window is in client-modification mode.
            // Data.CCLIENTBOID is read before the || operator, so it must not be null.
            if (Data.CCLIENTBOID.Trim() == Data.CDPINTERNALREFERENCENO.Trim() || CurrWindowType == WindowType.ClientModification)
            {
                // Because && binds tighter than ||, this reads (ISD filled and phone blank) or
                // (ISD blank and phone filled), which is true when exactly one of the pair is
                // filled. Both blank and both filled pass. The same pattern repeats for every
                // contact below.
                if (!string.IsNullOrWhiteSpace(Data.CISDCODE) && string.IsNullOrWhiteSpace(Data.CCLIENTTELEPHONENO) ||
                    string.IsNullOrWhiteSpace(Data.CISDCODE) && !string.IsNullOrWhiteSpace(Data.CCLIENTTELEPHONENO))
                {
                    // Which half is reported depends on PrimaryDetail.Data.CISDCODE, not on the
                    // Data.CISDCODE value used in the test above. A non-blank code there leads to
                    // the telephone message.
                    if (!string.IsNullOrWhiteSpace(PrimaryDetail.Data.CISDCODE))
                    {
                        ShowInformation("Enter The First Holder Telephone No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The First Holder ISD Code ...!");
                        return true;
                    }
                }
                // Second and third holders come from mdlCLFGSHSJOINT. Fourth and fifth come from
                // mdlCLFGLHLJHOINT, sixth and seventh from mdlCLFGLHLJHOINT2, eighth and ninth
                // from mdlCLFGLHLJHOINT3, and the tenth from mdlCLFGLHLJHOINT4.
                if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSECONDHOLDERISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSECONDHOLDERMOBILE)
                    || string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSECONDHOLDERISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSECONDHOLDERMOBILE))
                {
                    // Example: ISD code "X" with a blank mobile makes the first alternative true;
                    // this test then sees a non-blank ISD code and asks for the mobile number. A
                    // blank code with a filled mobile asks for the ISD code instead.
                    if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CSECONDHOLDERISDCODE))
                    {
                        ShowInformation("Enter The Second Holder Mobile No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Second Holder ISD Code ...!");
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHIRDHOLDERISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHIRDHOLDERMOBILE)
                    || string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHIRDHOLDERISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHIRDHOLDERMOBILE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGSHSJOINT.Data.CTHIRDHOLDERISDCODE))
                    {
                        ShowInformation("Enter The Third Holder Mobile No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Third Holder ISD Code ...!");
                        return true;
                    }
                }
                // From the fourth holder onward, the pair is read from the overflow joint-holder
                // models, using the same exactly-one-filled rule.
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERMOBILE)
                    || string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERMOBILE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERISDCODE))
                    {
                        ShowInformation("Enter The Fourth Holder Mobile No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Fourth Holder ISD Code ...!");
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERMOBILE)
                    || string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERMOBILE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERISDCODE))
                    {
                        ShowInformation("Enter The Fifth Holder Mobile No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Fifth Holder ISD Code ...!");
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERMOBILE)
                    || string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERMOBILE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERISDCODE))
                    {
                        ShowInformation("Enter The Sixth Holder Mobile No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Sixth Holder ISD Code ...!");
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERMOBILE)
                    || string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERMOBILE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERISDCODE))
                    {
                        ShowInformation("Enter The Seventh Holder Mobile No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Seventh Holder ISD Code ...!");
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERMOBILE)
                    || string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERMOBILE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERISDCODE))
                    {
                        ShowInformation("Enter The Eighth Holder Mobile No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Eighth Holder ISD Code ...!");
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERMOBILE)
                    || string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERMOBILE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERISDCODE))
                    {
                        ShowInformation("Enter The Nineth Holder Mobile No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Nineth Holder ISD Code ...!");
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERMOBILE)
                    || string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERMOBILE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERISDCODE))
                    {
                        ShowInformation("Enter The Tenth Holder Mobile No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Tenth Holder ISD Code ...!");
                        return true;
                    }
                }
                // Nominee checks use Data1, Data2 and Data3 in turn, each followed by its guardian
                // pair. The message text is identical for all three nominees.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEPHONE)
                    || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNOMINEEISDCODE))
                    {
                        ShowInformation("Enter The Nominee Telephone No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Nominee ISD Code ...!");
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANPHONE)
                    || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data1.CNMGUARDIANISDCODE))
                    {
                        ShowInformation("Enter The Nominee Guardian Telephone No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Nominee Guardian ISD Code ...!");
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEPHONE)
                    || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNOMINEEISDCODE))
                    {
                        ShowInformation("Enter The Nominee Telephone No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Nominee ISD Code ...!");
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANPHONE)
                    || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data2.CNMGUARDIANISDCODE))
                    {
                        ShowInformation("Enter The Nominee Guardian Telephone No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Nominee Guardian ISD Code ...!");
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEPHONE)
                    || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNOMINEEISDCODE))
                    {
                        ShowInformation("Enter The Nominee Telephone No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Nominee ISD Code ...!");
                        return true;
                    }
                }
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANPHONE)
                    || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANPHONE))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data3.CNMGUARDIANISDCODE))
                    {
                        ShowInformation("Enter The Nominee Guardian Telephone No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The Nominee Guardian ISD Code ...!");
                        return true;
                    }
                }
                // Data11 holds guardian ISD and telephone fields, and its messages refer to the ad
                // hoc nominee.
                if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CGUARDIANISDCODE) && string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CGUARDIANTELEPHONENO)
                    || string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CGUARDIANISDCODE) && !string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CGUARDIANTELEPHONENO))
                {
                    if (!string.IsNullOrWhiteSpace(mdlCLFGNOMINATION.Data11.CGUARDIANISDCODE))
                    {
                        ShowInformation("Enter The AdHoc Nominee Mobile No ...!");
                        return true;
                    }
                    else
                    {
                        ShowInformation("Enter The AdHoc Nominee ISD Code ...!");
                        return true;
                    }
                }
                // The second alternative here tests both values blank rather than exactly one.
                // Combined with the inner test, the assignment only runs when CISDCODEIIND is
                // non-blank and CCLIENTTELEPHONENO2 is blank. This pair never returns true.
                if (!string.IsNullOrWhiteSpace(Data.CISDCODEIIND) && string.IsNullOrWhiteSpace(Data.CCLIENTTELEPHONENO2)
                    || string.IsNullOrWhiteSpace(Data.CISDCODEIIND) && string.IsNullOrWhiteSpace(Data.CCLIENTTELEPHONENO2))
                {
                    if (!string.IsNullOrWhiteSpace(Data.CISDCODEIIND))
                    {
                        // Overwrites the existing non-blank code with "91" instead of showing a
                        // message, so callers may find Data.CISDCODEIIND changed after a call that
                        // returns false.
                        Data.CISDCODEIIND = "91";
                    }
                }
            }
            // Reached when every pair is consistent, or when the guard above skipped all the
            // checks.
            return false;
        }
    }
}
