/*
 * Builds fixed-width letter text in the shared m_objStringBuilder, tracking lines per page in
 * m_intLinesOnPage and using _pageState and lcReportName to decide page breaks and footer content.
 * One routine writes a change-list letter, with a row per item and a footer kept together on one
 * page. ShowDebitInfClientLettersSaveBox picks the report title from the window type, resets
 * counters and starts the background worker with a parameter object. StartDebitInfClientLetWriting
 * reduces the rows to one per client and sorts them. It passes them to PrintingDormantCloseNote
 * two at a time, writes the UTF-8 text to the stream after each pair when output is enabled, then
 * clears the builder and reports progress.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Writes one fixed-width row per item and starts a new page before the first item or when
        /// the next row would pass intLengthPerPage. The header receives the client id of the
        /// previous item, because a is only updated after the header is written.
        /// </summary>
        private void WriteInternalRejectionAndClientModifyLetter(List<RptInternalRejectionAndClientModifyLetterSC> ju)
        {
            string a = string.Empty;
            string a2 = string.Empty;
            foreach (RptInternalRejectionAndClientModifyLetterSC item in ju)
            {
                if (m_intLinesOnPage + 1 > intLengthPerPage || a == string.Empty)
                {
                    // A finished page is passed to WriteClientLetter only once _pageState is zero
                    // or more; at -1 the header is written onto the current text.
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    // The line counter is reset only in this exact case, with 70 lines and page
                    // state -1.
                    if (m_intLinesOnPage == 70 && _pageState == -1)
                    {
                        m_intLinesOnPage = 0;
                    }
                    PrintLetterHeader(StringTable.Get(378051), a, "", "");
                }
                a = item.CCLIENTBOID;
                // Each text column is padded to 30 characters and then cut to 30, so "ABC" becomes
                // ABC plus 27 spaces and longer values are truncated. Substring never throws here,
                // but a null field would throw on PadRight.
                string[] t = new string[7]
                {
                    item.CDESCRIPTION.PadRight(30, ' ').Substring(0, 30),
                    StringTable.Get(41249),
                    item.COLDVALUE.PadRight(30, ' ').Substring(0, 30),
                    StringTable.Get(41249),
                    item.CNEWVALUE.PadRight(30, ' ').Substring(0, 30),
                    StringTable.Get(41249),
                    item.DUPLOADEDON.ToString(StringTable.Get(7434))
                };
                a2 = string.Concat(t);
                m_objStringBuilder.AppendLine(a2);
                m_intLinesOnPage++;
            }
            // Reserves 13 lines for the footer below, which writes 10 lines, or 12 when the report
            // title matches. If it would not fit, a new page with a header is started first.
            if (m_intLinesOnPage + 13 > intLengthPerPage)
            {
                // Unlike the loop above, this check needs _pageState strictly above zero before
                // flushing the page.
                if (_pageState > 0)
                {
                    WriteClientLetter(0, 0);
                }
                PrintLetterHeader(StringTable.Get(378051), a, "", "");
            }
            // Left-pads the closing text with underscores to a width of intPageNoPosition + 28;
            // for a position of 50 the line is 78 characters wide.
            a2 = StringTable.Get(99608).PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(a2);
            m_intLinesOnPage++;
            a2 = StringTable.Get(41249);
            // The two extra lines appear only when the current report title is the same string
            // used for this letter's header.
            if (lcReportName == StringTable.Get(378051))
            {
                m_objStringBuilder.AppendLine(a2);
                m_intLinesOnPage++;
                a2 = StringTable.Get(378080);
                m_objStringBuilder.AppendLine(a2);
                m_intLinesOnPage++;
            }
            a2 = StringTable.Get(41249);
            m_objStringBuilder.AppendLine(a2);
            m_intLinesOnPage++;
            a2 = StringTable.Get(321587);
            m_objStringBuilder.AppendLine(a2);
            m_intLinesOnPage++;
            a2 = StringTable.Get(7757);
            m_objStringBuilder.AppendLine(a2);
            m_intLinesOnPage++;
            a2 = StringTable.Get(7757);
            m_objStringBuilder.AppendLine(a2);
            m_intLinesOnPage++;
            // The company name is wrapped in the bold on and off strings, between the other
            // control strings.
            a2 = StringTable.Get(106198) + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
            m_objStringBuilder.AppendLine(a2);
            m_intLinesOnPage++;
            a2 = StringTable.Get(41249);
            m_objStringBuilder.AppendLine(a2);
            m_intLinesOnPage++;
            a2 = StringTable.Get(41249);
            m_objStringBuilder.AppendLine(a2);
            m_intLinesOnPage++;
            a2 = StringTable.Get(41249);
            m_objStringBuilder.AppendLine(a2);
            m_intLinesOnPage++;
            a2 = StringTable.Get(294174);
            m_objStringBuilder.AppendLine(a2);
            m_intLinesOnPage++;
        }

        /// <summary>
        /// Each matching window type overwrites lcReportName; if none matches, the previous title
        /// stays. The method returns null at once, and the generated output is handled by the
        /// worker's event handlers.
        /// </summary>
        public string ShowDebitInfClientLettersSaveBox(object vResult, Stream vStream, string vFileName, RptDormantCommonDebitDISCloseNoteLetterParamSC vRptDormantCommonDebitDISCloseNoteLetterParamSC, string vReportoption)
        {
            ParametersDebitAmtLet parametersDebitAmtLet = new ParametersDebitAmtLet();
            if (vReportoption == WindowType.CommonLetter.ToString())
            {
                lcReportName = StringTable.Get(378308);
            }
            if (vReportoption == WindowType.DebitLetter.ToString())
            {
                lcReportName = StringTable.Get(378341);
            }
            if (vReportoption == WindowType.DISCloseNoteLetter.ToString())
            {
                lcReportName = StringTable.Get(165578);
            }
            if (vReportoption == WindowType.DormantLetter.ToString())
            {
                lcReportName = StringTable.Get(163968);
            }
            // The cast throws if vResult is not this list type.
            parametersDebitAmtLet.ListReportMainDormantAndCommonAndDebitLetterSC = (List<RptDormantCommonDebitDISCloseNoteLetterSC>)vResult;
            parametersDebitAmtLet.PRptDormantCommonDebitDISCloseNoteLetterParamSC = vRptDormantCommonDebitDISCloseNoteLetterParamSC;
            // The stream is written for File output, and for PRINTER, the output the screen reaches this writer with.
            lbReportFinished = vRptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.File || vRptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PRINTER;
            hideRunDateTime = vRptDormantCommonDebitDISCloseNoteLetterParamSC.bRunDateRunTime;
            c5d366a32960eabaa3bb9190fbe37b3d2 = 1L;
            // Starts the first page with an empty line count.
            m_intLinesOnPage = 0;
            parametersDebitAmtLet.Stream = vStream;
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            backgroundworker.DoWork += LetterWorker_DoWork;
            backgroundworker.ProgressChanged += LetterWorker_ProgressChanged;
            backgroundworker.RunWorkerCompleted += LetterWorker_RunWorkerCompleted;
            // BackgroundWorker passes parametersDebitAmtLet to LetterWorker_DoWork as its
            // argument; progress and completion go to the other two handlers.
            backgroundworker.RunWorkerAsync(parametersDebitAmtLet);
            return null;
        }

        public int StartDebitInfClientLetWriting(Stream vWriteStream, List<RptDormantCommonDebitDISCloseNoteLetterSC> vListReportDormantAndCommonAndDebitLetterSC, RptDormantCommonDebitDISCloseNoteLetterParamSC vRptDormantCommonDebitDISCloseNoteLetterParamSC)
        {
            int result = 0;
            // A page state of -1 marks that no page has been flushed yet; the page-break logic
            // checks this value.
            _pageState = -1L;
            // Keeps the first row for each client id in order of first appearance; rows for
            // clients A, A, B give A, B.
            List<RptDormantCommonDebitDISCloseNoteLetterSC> dormantClientLetters = vListReportDormantAndCommonAndDebitLetterSC.GroupBy((RptDormantCommonDebitDISCloseNoteLetterSC x) => x.CCLIENTBOID).Select((IGrouping<string, RptDormantCommonDebitDISCloseNoteLetterSC> ac) => ac.First())
                .ToList();
            List<ReportClientListSC> lstClientListSC = null;
            List<RptDormantCommonDebitDISCloseNoteLetterSC> clientListRows = vListReportDormantAndCommonAndDebitLetterSC.GroupBy((RptDormantCommonDebitDISCloseNoteLetterSC xk) => xk.CCLIENTBOID).Select((IGrouping<string, RptDormantCommonDebitDISCloseNoteLetterSC> zk) => zk.First())
                .ToList();
            if (vRptDormantCommonDebitDISCloseNoteLetterParamSC.IsClientList)
            {
                int serialNo = 1;
                // Builds the optional client list from the same one-row-per-client set, numbering
                // rows with a running counter.
                lstClientListSC = clientListRows.Cast<RptDormantCommonDebitDISCloseNoteLetterSC>().Select(delegate (RptDormantCommonDebitDISCloseNoteLetterSC g)
                {
                    ReportClientListSC reportClientListSC = new ReportClientListSC();
                    reportClientListSC.NSRNO = serialNo++ + 1;
                    reportClientListSC.CCLIENTBOID = g.CCLIENTBOID;
                    reportClientListSC.CHOLDERNAME = g.ACCNAME;
                    return reportClientListSC;
                }).ToList();
            }
            // lRecordCount counts distinct clients and drives the removals below.
            // lRecordForceWrite starts at the full row count and goes down by lNCounter after each
            // pair; it is the value sent as progress.
            lRecordCount = dormantClientLetters.Count;
            lRecordForceWrite = vListReportDormantAndCommonAndDebitLetterSC.Count;
            // A sort order of 0 sorts by account type, then account number; any other value sorts
            // by client id.
            if (vRptDormantCommonDebitDISCloseNoteLetterParamSC.NSORTORDER == 0)
            {
                dormantClientLetters = dormantClientLetters.OrderBy((RptDormantCommonDebitDISCloseNoteLetterSC x) => x.CACCTYPE).ThenBy((RptDormantCommonDebitDISCloseNoteLetterSC x) => x.CACNO).ToList();
            }
            else
            {
                dormantClientLetters = dormantClientLetters.OrderBy((RptDormantCommonDebitDISCloseNoteLetterSC x) => x.CCLIENTBOID).ToList();
            }
            while (dormantClientLetters.Count > 0)
            {
                // PrintingDormantCloseNote receives up to two clients plus the full row list,
                // which it can use to find each client's rows.
                List<RptDormantCommonDebitDISCloseNoteLetterSC> dormantLetterPair = dormantClientLetters.Take(2).ToList();
                PrintingDormantCloseNote(dormantLetterPair, vListReportDormantAndCommonAndDebitLetterSC, vRptDormantCommonDebitDISCloseNoteLetterParamSC);
                // Writes only the text built for this pair, because the builder is cleared after
                // each pass.
                if (lbReportFinished)
                {
                    mbytToPrint = new UTF8Encoding(encoderShouldEmitUTF8Identifier: true).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                }
                // Removes two clients, or fewer at the end. With 5 clients, lRecordCount goes 5,
                // 3, 1: removes of 2, 2 and then 1 empty the list and end the loop.
                dormantClientLetters.RemoveRange(0, (lRecordCount < 2) ? lRecordCount : 2);
                lRecordCount -= 2;
                lRecordForceWrite -= lNCounter;
                m_objStringBuilder.Clear();
                backgroundworker.ReportProgress(lRecordForceWrite);
            }
            // The client list is appended after all letters and is written out by the final flush
            // below.
            if (vRptDormantCommonDebitDISCloseNoteLetterParamSC.IsClientList)
            {
                WriteClientList(lstClientListSC, StringTable.Get(40086), "");
            }
            if (lbReportFinished)
            {
                mbytToPrint = new UTF8Encoding(encoderShouldEmitUTF8Identifier: true).GetBytes(m_objStringBuilder.ToString());
                vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
            }
            return result;
        }
    }
}
