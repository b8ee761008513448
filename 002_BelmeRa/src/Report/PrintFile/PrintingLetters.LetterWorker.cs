/*
 * Runs letter generation on a BackgroundWorker and lays out client lists as fixed-width text
 * pages. DoWork matches lcReportName against known report names, casts e.Argument to that report's
 * parameter type, and hands its stream, lists and parameters to the matching writer, storing the
 * outcome through SetWorkResult. ProgressChanged passes percentages on to WritingProgressEvent,
 * and the completion handler reports a cancel or an error, or disposes the stream when
 * lbReportFinished is set. The layout methods append to m_objStringBuilder and share
 * m_intLinesOnPage as the running line count of a 66-line page, with _pageState counting the pages
 * closed by WriteClientLetter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System.IO;
using System.Text;
using System.Windows;
using System.Security.Cryptography;
using System.Windows.Threading;
using System.ComponentModel;


namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {

        /// <summary>
        /// Cancelled and failed runs return before e.Result is read, because BackgroundWorker
        /// throws when Result is read after a cancel or an error. When
        /// lbReportFinished is set, the result is the caller's stream, and it is
        /// disposed here once the run has finished.
        /// </summary>
        private void LetterWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageBox.Show("<unreadable:97265>");
                return;
            }
            else if (e.Error != null)
            {
                MessageBox.Show("<unreadable:97284>" + e.Error.Message);
                return;
            }

            if (lbReportFinished)
            {
                ((Stream)e.Result).Dispose();
            }
        }

        /// <summary>
        /// This must stay in step with the completion handler. The stream is stored only when
        /// lbReportFinished is set, and only in that case does the handler dispose
        /// the result.
        /// </summary>
        private void SetWorkResult(DoWorkEventArgs e, object stream)
        {
            if (lbReportFinished)
            {
                e.Result = stream;
            }
            else
            {
                // When lbReportFinished is clear, the completion handler never reads e.Result, so
                // UploadLists is only passed back and not disposed.
                e.Result = UploadLists;
            }
        }

        private void LetterWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cancellation is checked once, before any writer starts; a cancel requested after
            // this point is not seen by this method.
            if ((sender as BackgroundWorker).CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // Copying the field once means every comparison below tests the same value even if
            // lcReportName changes during the run.
            string reportName = lcReportName;

            // Names are compared with ==, which is ordinal and case-sensitive. These are
            // independent ifs rather than else-ifs, so every block whose names match will run,
            // but the second RTA restat block runs only when no earlier block has set a result.
            if (reportName == "<unreadable:366411>" || reportName == "<unreadable:366434>" || reportName == "<unreadable:366463>")
            {
                // If e.Argument is not of the type this report name expects, the cast throws;
                // BackgroundWorker then hands the exception to the completion handler as e.Error,
                // which shows its message.
                ParametersRtaDematPendRejSetupLet rtaDematParams = (ParametersRtaDematPendRejSetupLet)e.Argument;
                StartRtaPendRejSetupLetWriting(rtaDematParams.Stream, rtaDematParams.ListReportRTAPendingSC, rtaDematParams.ListReportRTADematRejLetSC, rtaDematParams.ListReportRTADematSetupLetSC, rtaDematParams.PRRptRTADematLetterSC, rtaDematParams.Reportname);
                SetWorkResult(e, rtaDematParams.Stream);
            }

            if (reportName == "<unreadable:368571>" || reportName == "<unreadable:368618>")
            {
                ParametersClientDematSetupRejectionLet clientDematParams = (ParametersClientDematSetupRejectionLet)e.Argument;
                StartClientDematSetupRejLetWriting(clientDematParams.Stream, clientDematParams.ListReportClientDematLettersSC, clientDematParams.PRptClientDematLetterParamSC);
                SetWorkResult(e, clientDematParams.Stream);
            }

            if (reportName == "<unreadable:369664>" || reportName == "<unreadable:369705>")
            {
                ParametersClientPledgeUnPledgeSetupLet pledgeParams = (ParametersClientPledgeUnPledgeSetupLet)e.Argument;
                StartClientPledgeUnPledgerLetWriting(pledgeParams.Stream, pledgeParams.ListReportClientPledgeLettersSC, pledgeParams.PRptPledgeLettersParamSC);
                SetWorkResult(e, pledgeParams.Stream);
            }

            if (reportName == "<unreadable:371187>" || reportName == "<unreadable:371228>")
            {
                ParametersClientDestatSetupRejLet clientDestatParams = (ParametersClientDestatSetupRejLet)e.Argument;
                StartClientDestatSetupRejLetWriting(clientDestatParams.Stream, clientDestatParams.ListReportClientDestatLettersSC, clientDestatParams.PRptClientDestatLettersParamSC);
                SetWorkResult(e, clientDestatParams.Stream);
            }

            if (reportName == "<unreadable:371343>" || reportName == "<unreadable:371378>")
            {
                ParametersRTADestatSetupRejectLet rtaDestatParams = (ParametersRTADestatSetupRejectLet)e.Argument;
                StartRTADestatSetupRejLetWriting(rtaDestatParams.Stream, rtaDestatParams.ListReportRTADestatLettersSC, rtaDestatParams.PRptRTADestatLettersParamSC);
                SetWorkResult(e, rtaDestatParams.Stream);
            }

            if (reportName == "<unreadable:373504>" || reportName == "<unreadable:373539>")
            {
                ParametersRTARestatSetupRejectLet rtaRestatParams = (ParametersRTARestatSetupRejectLet)e.Argument;
                StartRTARestatSetupRejLetWriting(rtaRestatParams.Stream, rtaRestatParams.ListReportRTARestatLettersSC, rtaRestatParams.PRptRTARestatLettersParamSC);
                SetWorkResult(e, rtaRestatParams.Stream);
            }

            if (reportName == "<unreadable:372376>" || reportName == "<unreadable:372409>")
            {
                ParametersRTARematSetupRejectLet rtaRematParams = (ParametersRTARematSetupRejectLet)e.Argument;
                StartRTARematSetupRejLetWriting(rtaRematParams.Stream, rtaRematParams.ListReportRTARematSetupAndRejectionLetterSC, rtaRematParams.PRptRTARematSetupAndRejectionLetterParamSC);
                SetWorkResult(e, rtaRematParams.Stream);
            }

            if (reportName == "<unreadable:373070>" || reportName == "<unreadable:373109>")
            {
                ParametersClientRematSetupRejectLet clientRematParams = (ParametersClientRematSetupRejectLet)e.Argument;
                StartClientRematSetupRejLetWriting(clientRematParams.Stream, clientRematParams.ListReportClientRematSetupAndRejectionSC, clientRematParams.PRptClientRematSetupAndRejectionParamSC);
                SetWorkResult(e, clientRematParams.Stream);
            }

            if (reportName == "<unreadable:374210>" || reportName == "<unreadable:374241>" || reportName == "<unreadable:374361>" || reportName == "<unreadable:374386>" || reportName == "<unreadable:374270>" || reportName == "<unreadable:374299>" || reportName == "<unreadable:374330>")
            {
                ParametersIntRejectionLet intRejectionParams = (ParametersIntRejectionLet)e.Argument;
                StartIntRejectionLetWriting(intRejectionParams.Stream, intRejectionParams.ListReportInternalRejectionAndClientModifyLetterSC, intRejectionParams.PRptInternalRejectionAndClientModifyLetterParamSC);
                SetWorkResult(e, intRejectionParams.Stream);
            }

            if (reportName == "<unreadable:373348>" || reportName == "<unreadable:373389>")
            {
                ParametersClientRestatSetupRejLet clientRestatParams = (ParametersClientRestatSetupRejLet)e.Argument;
                StartClientRestatSetupRejLetWriting(clientRestatParams.Stream, clientRestatParams.ListReportClientRestatLettersSC, clientRestatParams.PRptClientRestatLettersParamSC);
                SetWorkResult(e, clientRestatParams.Stream);
            }

            // These names are the same as in the RTA restat block above. This block writes again
            // only if that block left e.Result null, which happens when the value SetWorkResult
            // stored was itself null.
            if (e.Result == null && (reportName == "<unreadable:373504>" || reportName == "<unreadable:373539>"))
            {
                ParametersRTARestatSetupRejectLet rtaRestatAgainParams = (ParametersRTARestatSetupRejectLet)e.Argument;
                StartRTARestatSetupRejLetWriting(rtaRestatAgainParams.Stream, rtaRestatAgainParams.ListReportRTARestatLettersSC, rtaRestatAgainParams.PRptRTARestatLettersParamSC);
                SetWorkResult(e, rtaRestatAgainParams.Stream);
            }

            if (reportName == "<unreadable:378028>")
            {
                // This report reuses the internal rejection parameter type but writes through its
                // own writer.
                ParametersIntRejectionLet boModifyParams = (ParametersIntRejectionLet)e.Argument;
                StartBoModifyLetWriting(boModifyParams.Stream, boModifyParams.ListReportInternalRejectionAndClientModifyLetterSC, boModifyParams.PRptInternalRejectionAndClientModifyLetterParamSC);
                SetWorkResult(e, boModifyParams.Stream);
            }

            if (reportName == "<unreadable:374681>")
            {
                ParametersACOpenLet acOpenParams = (ParametersACOpenLet)e.Argument;
                StartACOpenLetWriting(acOpenParams.Stream, acOpenParams.ListReportAccountOpeningAndWelComeLetterSC, acOpenParams.PRptAccountOpeningAndWelComeLetterParamSC);
                SetWorkResult(e, acOpenParams.Stream);
            }

            if (reportName == "<unreadable:378308>" || reportName == "<unreadable:378341>" || reportName == "<unreadable:165578>" || reportName == "<unreadable:163968>")
            {
                ParametersDebitAmtLet debitParams = (ParametersDebitAmtLet)e.Argument;
                StartDebitInfClientLetWriting(debitParams.Stream, debitParams.ListReportMainDormantAndCommonAndDebitLetterSC, debitParams.PRptDormantCommonDebitDISCloseNoteLetterParamSC);
                SetWorkResult(e, debitParams.Stream);
            }
        }

        private void LetterWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The null check lets progress be reported when nothing has subscribed; the first
            // StatusArgs value is always 0 here.
            if (WritingProgressEvent != null)
            {
                WritingProgressEvent(sender, new StatusArgs(0, e.ProgressPercentage));
            }
        }

        #region LetterLayout

        private void WriteClientLetter(int nopad1 = 0, int nopad2 = 0)
        {
            string str = string.Empty;
            int i = 0;
            int LineCount = 0;
            // Each call closes one page, so _pageState is the number printed after REPORT in the
            // footer.
            _pageState += 1;

            // A positive nopad2 overrides the current line count when working out how much blank
            // padding to add.
            LineCount = nopad2 > 0 ? nopad2 : m_intLinesOnPage;

            // Pads the page down to the footer with 67 - LineCount blank lines, for example 7
            // lines when LineCount is 60 (i runs 60 to 66). At 66 or more no padding is added.
            if (LineCount < 66)
            {
                i = LineCount;
                while (i <= 66)
                {
                    str = "";
                    m_objStringBuilder.AppendLine(str);
                    i += 1;
                    m_intLinesOnPage += 1;
                }
            }

            if (!hideRunDateTime)
            {
                // The run date uses a three-letter month and the culture held in
                // m_NhCulture, not the thread culture.
                str = "Page No  : " + DateTime.Now.GetString() + blankText.PadLeft(5, ' ') + "  RUN DATE  : " + m_ReportDate.ToString("dd-MMM-yyyy", m_NhCulture) + blankText.PadLeft(5, ' ') + "  REPORT : "+ Convert.ToString(_pageState);
            }
            else
            {
                // With the run date hidden, the footer keeps the REPORT counter and puts padding
                // where the page and date parts would be.
                str = blankText.PadLeft(30, ' ') + blankText.PadLeft(25, ' ') + "  REPORT : " + Convert.ToString(_pageState);
            }
            m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage += 1;

            m_intLinesOnPage = 0;
            str = InitPage;
            // The next page starts with InitPage followed by either InitM or InitCondense, chosen
            // by useCondensedFont.
            if (!useCondensedFont)
            {
                str += InitM;
            }
            else
            {
                str += InitCondense;
            }
            m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage += 1;
        }
       private void WriteClientList(List<ReportClientListSC> ListReportClientListSC, string ReportName = "Client", string type = "")
        {
            long SerialRecord = 0;
            string SpaceClientNameStr = string.Empty;
            string str = string.Empty;

            str = string.Empty;
            m_intLinesOnPage = 69;
            // The first page header is InitPage, a blank line and the table heading, and only this
            // heading gets the type argument.
            str = InitPage;
           m_objStringBuilder.AppendLine(str);
            m_objStringBuilder.AppendLine("");
            m_intLinesOnPage = 0;
            PrintTable(ReportName, type);
           
            foreach (var ReportclientlistInstance in ListReportClientListSC)
            {

                // Seven lines are reserved per record, enough for the main line and up to four
                // address lines. At 60 lines used, 60 + 7 = 67 > 66, so the page is closed and
                // padded, and a new heading is written, passing an empty type.
                if (m_intLinesOnPage + 7 > 66)
                {
                    WriteClientLetter();
                    str = InitPage;
                    m_objStringBuilder.AppendLine(str);
                    m_objStringBuilder.AppendLine("");
                    m_intLinesOnPage = 0;
                    PrintTable(ReportName, "");

                }

                // The untrimmed name is never shorter than its trimmed length, so PadLeft leaves
                // it unchanged and this takes the name from index 25 on. A 30-character name gives
                // its last 5 characters, which print on the first address continuation line. Names
                // of 26 or fewer trimmed characters give 26 spaces instead.
                SpaceClientNameStr = ((ReportclientlistInstance.CLIENTNAME.Trim().Length) > 26 ? ReportclientlistInstance.CLIENTNAME.PadLeft(ReportclientlistInstance.CLIENTNAME.Trim().Length, ' ').Substring(25) : "".PadLeft(26, ' '));

                SerialRecord += 1;
                // Row columns are the serial left-aligned in 8, the BOID right-aligned in 16
                // (longer values are not cut), the name cut to 25, the branch code cut to 9, then
                // two spaces and the first address line. That is 60 characters before the address.
                str = string.Concat(new string[]
                                {
                                    "",
                                    Convert.ToString(SerialRecord).PadRight(8, ' '),
                                   ((ReportclientlistInstance.BOID.PadLeft(16, ' '))),
                                    "",
                                    ((ReportclientlistInstance.CLIENTNAME.PadRight(26, ' ')).Substring(0, 25)),
                                    "",
                                    ((ReportclientlistInstance.BRANCHCODE.PadRight(10, ' ')).Substring(0, 9)),
                                    "  ",
                                    ((ReportclientlistInstance.PRINTADDRESS1))
                                });
               m_objStringBuilder.AppendLine(str);
                m_intLinesOnPage += 1;

                if (!(string.IsNullOrEmpty(ReportclientlistInstance.PRINTADDRESS2.Trim())))
                {
                    // The prefix is the name overflow, or spaces, padded to 49 and cut to 37
                    // columns, followed by the address padded to 40. The name overflow therefore
                    // appears only if at least one of these address lines is printed.
                    str = "" + SpaceClientNameStr.PadRight(49, ' ').Substring(0, 37) + ((ReportclientlistInstance.PRINTADDRESS2).PadRight(40, ' '));
                   m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage += 1;
                    // After the first continuation line, the prefix becomes plain spaces, so the
                    // name overflow is printed only once.
                    SpaceClientNameStr = "".PadLeft(25, ' ');

                }
                if (!(string.IsNullOrEmpty(ReportclientlistInstance.PRINTADDRESS3.Trim())))
                {
                    str = "" + SpaceClientNameStr.PadRight(49, ' ').Substring(0, 37) + ((ReportclientlistInstance.PRINTADDRESS3).PadRight(40, ' '));
                   m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage += 1;
                    SpaceClientNameStr = "".PadLeft(25, ' ');
                }

                if (!(string.IsNullOrEmpty(ReportclientlistInstance.PRINTADDRESS4.Trim())))
                {
                    str = "" + SpaceClientNameStr.PadRight(49, ' ').Substring(0, 37) + ((ReportclientlistInstance.PRINTADDRESS4).PadRight(40, ' '));
                   m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage += 1;
                    SpaceClientNameStr = "".PadLeft(25, ' ');
                }

                if (!(string.IsNullOrEmpty(ReportclientlistInstance.PRINTADDRESS5.Trim())))
                {
                    str = "" + SpaceClientNameStr.PadRight(49, ' ').Substring(0, 37) + ((ReportclientlistInstance.PRINTADDRESS5).PadRight(40, ' '));
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage += 1;
                    SpaceClientNameStr = "".PadLeft(25, ' ');
                }

            }

            // If the closing rule would not fit on the page (66 lines already used), a new heading
            // is started here without calling WriteClientLetter, so no footer or padding is
            // written for that page.
            if (m_intLinesOnPage + 1 > 66)
            {
                str = InitPage;
               m_objStringBuilder.AppendLine(str);
                m_objStringBuilder.AppendLine("");
                m_intLinesOnPage = 0;
                PrintTable(ReportName, "");

            }

            // A 140-dash rule closes the table and counts as one line on the page.
            str = "".PadRight(140, '-');
            m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage += 1;


        }


        #endregion
    }
}
