/*
 * Handles two events of the account opening and welcome letter screen. When the account status
 * selection changes, it drops any client list already loaded. For the two bond letter window
 * types, it then copies letter texts chosen by status from the cached message records into the
 * shared report parameter object. When the asynchronous client list call returns, it stores the
 * decompressed clients and goes on to the report, or tells the user nothing was found.
 */
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelmeRa.MainReportRef;
using AppControls;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for AccountOpeningAndWelcomeLetter.xaml
    /// </summary>
    public partial class AccountOpeningAndWelcomeLetter : BaseControl
    {
        /// <summary>
        /// Read on every access, so it always gives the base control's current WindowType rather
        /// than a value captured earlier.
        /// </summary>
        WindowType _WindowType => WindowType;
        /// <summary>
        /// Message records that the status handler searches by attribute and cover name; while this
        /// is null, a status change only clears the client list and leaves the letter texts as they
        /// are.
        /// </summary>
        List<LetterReportMessageSC> listLetterMsg;
        #region Events

        /// <summary>
        /// Handles a change in the account status box; the chosen texts are stored on
        /// RptAccountOpeningAndWelComeLetterParamSC, which the report build later reads together
        /// with the client list.
        /// </summary>
        private void cmbACStatus_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Clears the loaded clients for every window type, so a client list fetched under the
            // old status is never printed with the new status texts.
            ctlNewClientDetails.ActualClients = null;
            if (_WindowType == WindowType.BondAccountOpeningAndWelcomeLetter || _WindowType == WindowType.BondAccountOpeningAndWelcomeLetterHold)
            {
                if (listLetterMsg != null)
                {
                    // Switches on CDPSTATUS, which is already held on the parameter object, not on
                    // the combo item itself; string case labels compare exactly, which is why each
                    // status is listed in two spellings.
                    switch (RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS)
                    {
                        case "N":
                        case "fresh":
                            {
                                // Each lookup takes the first record whose attribute and cover
                                // names both match exactly; here "Welcome" cover records supply
                                // the annexure, cover and content bodies, while "Account Opening"
                                // records supply the two subjects and the second cover message.
                                var objAnnextureMsg = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("CBA_ANNETURE_FRESH") &&
                                    i.CLETTER_COVER.Equals("Welcome")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.CAnnextureMsg = objAnnextureMsg.CCODEDATA;

                                var objCoverMsg = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("CBA_COVER_FRESH") &&
                                    i.CLETTER_COVER.Equals("Welcome")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.CCoverMsg = objCoverMsg.CCODEDATA;

                                var objAnnexSubject = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("CBA_ANNETURE_FRESH_SUBJECT") &&
                                    i.CLETTER_COVER.Equals("Account Opening")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.CAnnexSubject = objAnnexSubject.CCODEDATA;

                                var listConSec = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("CBA_CONTENT_FRESH") &&
                                    i.CLETTER_COVER.Equals("Welcome")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.cConSecialMsg = listConSec.CCODEDATA;

                                var objCoverSubject = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("CBA_COVER_FRESH_SUBJECT") &&
                                    i.CLETTER_COVER.Equals("Account Opening")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.cCoverSubject = objCoverSubject.CCODEDATA;

                                var objCoverIIMsg = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("CBA_COVER_FRESH1") &&
                                    i.CLETTER_COVER.Equals("Account Opening")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.CCoverMsgII = objCoverIIMsg.CCODEDATA;

                            }
                            break;
                        // Fills the annexure, cover, annexure subject and content texts from the
                        // matching _MODIFY attributes under the same two cover names.
                        case "MODIFY":
                        case "modify":
                            {
                                var objAnnextureMsg = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("CBA_ANNETURE_MODIFY") &&
                                    i.CLETTER_COVER.Equals("Welcome")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.CAnnextureMsg = objAnnextureMsg.CCODEDATA;

                                var objCoverMsg = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("CBA_COVER_MODIFY") &&
                                    i.CLETTER_COVER.Equals("Welcome")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.CCoverMsg = objCoverMsg.CCODEDATA;

                                var objAnnexSubject = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("CBA_ANNETURE_MODIFY_SUBJECT") &&
                                    i.CLETTER_COVER.Equals("Account Opening")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.CAnnexSubject = objAnnexSubject.CCODEDATA;

                                var listConSec = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("CBA_CONTENT_MODIFY") &&
                                    i.CLETTER_COVER.Equals("Welcome")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.cConSecialMsg = listConSec.CCODEDATA;
                            }
                            break;
                        // A third pair of status codes reads the same four texts from its own
                        // attribute keys, all under one shared cover name.
                        case "<unreadable status 1>":
                        case "<unreadable status 2>":
                            {
                                var objAnnextureMsg = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("<unreadable annexure key>") &&
                                    i.CLETTER_COVER.Equals("<unreadable cover>")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.CAnnextureMsg = objAnnextureMsg.CCODEDATA;

                                var objCoverMsg = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("<unreadable cover key>") &&
                                    i.CLETTER_COVER.Equals("<unreadable cover>")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.CCoverMsg = objCoverMsg.CCODEDATA;

                                var objAnnexSubject = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("<unreadable annexure subject key>") &&
                                    i.CLETTER_COVER.Equals("<unreadable cover>")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.CAnnexSubject = objAnnexSubject.CCODEDATA;

                                var listConSec = listLetterMsg.Where(i =>
                                    i.CATTRIBUTE.Equals("<unreadable content key>") &&
                                    i.CLETTER_COVER.Equals("<unreadable cover>")).FirstOrDefault();
                                RptAccountOpeningAndWelComeLetterParamSC.cConSecialMsg = listConSec.CCODEDATA;
                            }
                            break;
                        // Any other status, including a null CDPSTATUS, blanks all six texts so
                        // that none from an earlier status carries into the letter.
                        default:
                            RptAccountOpeningAndWelComeLetterParamSC.CAnnextureMsg = string.Empty;
                            RptAccountOpeningAndWelComeLetterParamSC.CCoverMsg = string.Empty;
                            RptAccountOpeningAndWelComeLetterParamSC.CAnnexSubject = string.Empty;
                            RptAccountOpeningAndWelComeLetterParamSC.cConSecialMsg = string.Empty;
                            RptAccountOpeningAndWelComeLetterParamSC.cCoverSubject = string.Empty;
                            RptAccountOpeningAndWelComeLetterParamSC.CCoverMsgII = string.Empty;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Completion callback for the asynchronous client list request; its UserState is whatever
        /// token the caller passed when it started the request.
        /// </summary>
        private void _MainReportSrvClient_GetClientListForAccountOpeningAndWelcomeLetterCompleted(object sender, GetClientListForAccountOpeningAndWelcomeLetterCompletedEventArgs e)
        {
            // Cleared before the error check so the busy indicator stops whether the call failed
            // or succeeded.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The "as" cast yields null if the state was not a string, and that null is passed on
            // to ProceedForReport unchanged.
            string UserState = e.UserState as string;
            // The result arrives compressed and serialized; Decompressor.DeSerialize turns it back
            // into the client list held by the details control.
            ctlNewClientDetails.ActualClients =
                Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            // Only a null list stops here with "No record found"; an empty but non-null list still
            // goes on to ProceedForReport.
            if (ctlNewClientDetails.ActualClients != null)
            {
                ProceedForReport(UserState);
            }
            else ShowInformation("No record found");
        }

        #endregion
    }
}
