/*
 * Builds fixed-width text for internal and demat rejection letters and writes it to a stream on a
 * background worker. ShowInternalRejectionLettersSaveBox picks the report name from the window
 * option, stores the output flags, resets the line counter and starts the worker with the rows,
 * parameters and stream packed together. StartIntRejectionLetWriting keeps one row per RTA id,
 * sorts those rows, and passes them on two at a time, writing and clearing the shared string
 * builder after each pair. ProcessListOfInternalRejecionLetter adds detail rows to that builder,
 * starting new pages based on the shared line counter, then ends the letter with a ten-line
 * footer.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Letters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Each row adds two lines to m_objStringBuilder and to m_intLinesOnPage. The footer adds
        /// ten more, so callers must reset the builder and the counter between letters.
        /// </summary>
        private void ProcessListOfInternalRejecionLetter(List<RptRTARestatLettersSC> listInternalRejectionAndClientModifyLetterSC)
        {
            string rep = string.Empty;
            string text = string.Empty;
            string closeDateText = string.Empty;
            foreach (RptRTARestatLettersSC current in listInternalRejectionAndClientModifyLetterSC)
            {
                // rep is empty only before the first row, so the first row always prints a header.
                // After that, a header is printed only when the row's two lines would go past
                // intLengthPerPage.
                if (m_intLinesOnPage + 2 > intLengthPerPage || rep == string.Empty)
                {
                    if (_pageState >= 0L)
                    {
                        WriteClientLetter(0, 0);
                    }
                    // Puts the counter back to zero for a full 70-line page while _pageState is
                    // still -1. StartIntRejectionLetWriting sets _pageState to -1 before it
                    // prints.
                    if (m_intLinesOnPage == 70 && _pageState == -1L)
                    {
                        m_intLinesOnPage = 0;
                    }
                    // rep still holds the previous row's NRTAID here, so the first header gets an
                    // empty string.
                    PrintLetterHeader("268", rep, "", "");
                }
                rep = current.NRTAID.ToString();
                if (current.DCLOSEDATE.HasValue)
                {
                    DateTime value = current.DCLOSEDATE.Value;
                    closeDateText = value.ToString("dd-MMM-yyyy");
                }
                else
                {
                    // Eleven blanks match the width of a "dd-MMM-yyyy" date such as "05-Mar-2021",
                    // so the ISIN column stays in place when there is no close date.
                    closeDateText = "".PadLeft(11, ' ');
                }
                // First detail line: serial in 6 columns, DRN in 16, the close date, ISIN code, 12
                // blanks, the rejected quantity right-aligned in 12 columns, then the client BO
                // id. A quantity of 1500 prints as "1,500". A quantity of zero prints as blanks.
                text = string.Format("{0}", current.NSERIALNO).PadRight(6, ' ') + "" + string.Format("{0}", current.NDRNNUMBER).PadRight(16, ' ') + " " + closeDateText + " " + current.CISINCODE + "".PadRight(12, ' ') + ((current.NDEMATREJECTEDQTY == 0.0) ? "".PadLeft(12) : string.Format("{0:0,0}", current.NDEMATREJECTEDQTY)).PadLeft(12, ' ') + " " + current.CCLIENTBOID;
                m_objStringBuilder.AppendLine(text);
                m_intLinesOnPage++;
                // PadRight then Substring(0, 24) always yields exactly 24 characters and cuts
                // longer names. A null short name or client name prints as blanks.
                text = "".PadRight(6, ' ') + "" + string.Format("{0}", current.CDRFNUMBER).PadRight(16, ' ') + " " + "".PadRight(10, ' ') + " " + (current.CISINSHORTNAME ?? "").PadRight(25, ' ').Substring(0, 24) + "   " + "".PadRight(12, ' ') + (current.CCLIENTNAME ?? "").PadRight(25, ' ').Substring(0, 24);
                m_objStringBuilder.AppendLine(text);
                m_intLinesOnPage++;
            }
            // Ten is the exact number of footer lines below. A new page starts if they would not
            // fit. Here _pageState must be above zero, not just non-negative, before the client
            // letter is written.
            if (m_intLinesOnPage + 10 > intLengthPerPage)
            {
                if (_pageState > 0L)
                {
                    WriteClientLetter(0, 0);
                }
                PrintLetterHeader("268", rep, "", "");
            }
            // PadLeft fills to intPageNoPosition + 28 characters, so the rule is that many minus
            // one underscores followed by a form feed.
            text = "\f".PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(text);
            m_intLinesOnPage++;
            text = "";
            m_objStringBuilder.AppendLine(text);
            m_intLinesOnPage++;
            text = "";
            m_objStringBuilder.AppendLine(text);
            m_intLinesOnPage++;
            // [LETTER_TEXT_1] and [LETTER_TEXT_2] are written as literal markers around the
            // company line. Nothing in this method replaces them.
            text = "[LETTER_TEXT_1]";
            m_objStringBuilder.AppendLine(text);
            m_intLinesOnPage++;
            text = "";
            m_objStringBuilder.AppendLine(text);
            m_intLinesOnPage++;
            text = "";
            m_objStringBuilder.AppendLine(text);
            m_intLinesOnPage++;
            // The company name is wrapped in the printer control strings held in InitM, InitBold,
            // InitBoldRelease and InitSmallPageHeader. It counts as one line even though it
            // contains control codes.
            text = " " + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
            m_objStringBuilder.AppendLine(text);
            m_intLinesOnPage++;
            text = " ";
            m_objStringBuilder.AppendLine(text);
            m_intLinesOnPage++;
            text = " ";
            m_objStringBuilder.AppendLine(text);
            m_intLinesOnPage++;
            text = "[LETTER_TEXT_2]";
            m_objStringBuilder.AppendLine(text);
            m_intLinesOnPage++;
        }

        public string ShowInternalRejectionLettersSaveBox(object vResult, Stream vStream, string vFileName, RptInternalRejectionAndClientModifyLetterParamSC vRptInternalRejectionAndClientModifyLetterParamSC, string vReportoption)
        {
            ParametersIntRejectionLet parametersIntRejectionLet = new ParametersIntRejectionLet();
            // The checks are independent. If no option matches, lcReportName keeps whatever value
            // it had from before.
            if (vReportoption == WindowType.InternalRejectionLetter.ToString())
            {
                lcReportName = "intrej";
            }
            if (vReportoption == WindowType.InternalRejectionSMS.ToString())
            {
                lcReportName = "intrejsms";
            }
            if (vReportoption == WindowType.InternalRejectionMail.ToString())
            {
                lcReportName = "intrejmail";
            }
            if (vReportoption == WindowType.DematRejectionLetter.ToString())
            {
                lcReportName = "dematrej";
            }
            if (vReportoption == WindowType.DematRejectionSMS.ToString())
            {
                lcReportName = "dematrejsms";
            }
            if (vReportoption == WindowType.DematRejectionMail.ToString())
            {
                lcReportName = "dematrejmail";
            }
            if (vReportoption == WindowType.ClientForDemat.ToString())
            {
                lcReportName = "clientfordemat";
            }
            // The cast throws InvalidCastException if vResult is not this exact list type.
            parametersIntRejectionLet.ListReportInternalRejectionAndClientModifyLetterSC = (List<RptInternalRejectionAndClientModifyLetterSC>)vResult;
            parametersIntRejectionLet.PRptInternalRejectionAndClientModifyLetterParamSC = vRptInternalRejectionAndClientModifyLetterParamSC;
            // Writing to the stream in StartIntRejectionLetWriting happens only when the output
            // type is LatterTypeNewFile.
            lbReportFinished = (vRptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.LatterTypeNewFile);
            hideRunDateTime = vRptInternalRejectionAndClientModifyLetterParamSC.bRunDateRunTime;
            c5d366a32960eabaa3bb9190fbe37b3d2 = 1L;
            m_intLinesOnPage = 0;
            parametersIntRejectionLet.Stream = vStream;
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            // Handlers are added each time this method is called. RunWorkerAsync throws
            // InvalidOperationException if the worker is still busy.
            backgroundworker.DoWork += LetterWorker_DoWork;
            backgroundworker.ProgressChanged += LetterWorker_ProgressChanged;
            backgroundworker.RunWorkerCompleted += LetterWorker_RunWorkerCompleted;
            backgroundworker.RunWorkerAsync(parametersIntRejectionLet);
            // Returns null at once. The letters are produced later on the worker thread.
            return null;
        }

        public int StartIntRejectionLetWriting(Stream vWriteStream, List<RptInternalRejectionAndClientModifyLetterSC> vListReportInternalRejectionAndClientModifyLetterSC, RptInternalRejectionAndClientModifyLetterParamSC vRptInternalRejectionAndClientModifyLetterParamSC)
        {
            var res = 0;
            // -1 is the state that lets ProcessListOfInternalRejecionLetter reset a full 70-line
            // page without writing a client letter first.
            _pageState = -1L;
            // GroupBy keeps the order in which keys first appear, so each list holds the first row
            // for each RTA id or client BO id.
            List<RptInternalRejectionAndClientModifyLetterSC> rtaLetters = (from r in vListReportInternalRejectionAndClientModifyLetterSC
                                                                      group r by new { r.NRTAID } into gRes
                                                                      select gRes.FirstOrDefault()).ToList();
            List<ReportClientListSC> rejectionClientList = null;
            List<RptInternalRejectionAndClientModifyLetterSC> listClients = (from r in vListReportInternalRejectionAndClientModifyLetterSC
                                                                             group r by new { r.CCLIENTBOID } into gRes
                                                                             select gRes.FirstOrDefault()).ToList();
            if (vRptInternalRejectionAndClientModifyLetterParamSC.IsClientList)
            {
                int serialNo = 1;
                // serialNo++ runs when ToList evaluates the query, so clients are numbered 1, 2, 3
                // in the order their BO ids first appear. Null ids or contact numbers become empty
                // strings.
                rejectionClientList = (from RptInternalRejectionAndClientModifyLetterSC r in listClients
                         select new ReportClientListSC
                         {
                             SerialNo = serialNo++,
                             CCLIENTBOID = (r.CCLIENTBOID ?? ""),
                             NCLIENTRESIDENTIALPHONE = (r.CCLIENTCONTACTNO ?? "")
                         }).ToList();
            }
            // lRecordCount counts distinct letters, while lRecordForceWrite counts all input rows
            // and drives the progress value.
            lRecordCount = rtaLetters.Count;
            lRecordForceWrite = vListReportInternalRejectionAndClientModifyLetterSC.Count;
            // Sort order 0 sorts by client BO id and then ISIN code. Any other value sorts by ISIN
            // short name only.
            if (vRptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER == 0)
            {
                rtaLetters = (from r in rtaLetters.OrderBy((RptInternalRejectionAndClientModifyLetterSC s) => s.CCLIENTBOID).ThenBy((RptInternalRejectionAndClientModifyLetterSC s) => s.CISINCODE)
                        select r).ToList();
            }
            else
            {
                rtaLetters = (from r in rtaLetters.OrderBy((RptInternalRejectionAndClientModifyLetterSC s) => s.CISINSHORTNAME)
                        select r).ToList();
            }
            while (rtaLetters.Count > 0)
            {
                List<RptInternalRejectionAndClientModifyLetterSC> ListReportInternalRejectionAndClientModifyLetterSC = (from r in rtaLetters.Take(2)
                                                                                                                        select r).ToList();
                // Only the selected pair is passed as letters. The full unsorted row list is
                // passed too.
                PrintInternalRejectionAndClientModifyLetterSC(ListReportInternalRejectionAndClientModifyLetterSC, vListReportInternalRejectionAndClientModifyLetterSC, vRptInternalRejectionAndClientModifyLetterParamSC);
                if (lbReportFinished)
                {
                    // GetBytes does not add the byte-order mark, so every chunk is written as
                    // plain UTF-8 bytes.
                    mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                }
                // Removes at most two rows. With five letters, the passes remove 2, 2 and 1, and
                // the counter goes 5, 3, 1, -1. The loop ends on rtaLetters.Count, not on the counter.
                rtaLetters.RemoveRange(0, (lRecordCount < 2) ? lRecordCount : 2);
                lRecordCount -= 2;
                lRecordForceWrite -= lNCounter;
                // The builder is cleared whether or not it was written, so when the output type is
                // not LatterTypeNewFile each pair's text is dropped here.
                m_objStringBuilder.Clear();
                // Progress reports the remaining count after lNCounter is subtracted.
                backgroundworker.ReportProgress(lRecordForceWrite);
            }
            if (vRptInternalRejectionAndClientModifyLetterParamSC.IsClientList)
            {
                // The client list is built in the freshly cleared builder and is written by the
                // block below.
                WriteClientList(rejectionClientList, "", "");
            }
            if (lbReportFinished)
            {
                mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
            }
            // res is never changed, so the method returns 0.
            return res;
        }
    }
}
