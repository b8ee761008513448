/*
 * Lays out restatement rejection letters as fixed-width text in a shared StringBuilder and writes
 * them to a stream from a background worker. ShowRestatRTALettersSaveBox packs the rows and
 * parameters, resets the page counters and starts the worker. StartRTARestatSetupRejLetWriting
 * reduces the rows to one per client BOID, sorts them, and passes them to PrintingText two at a
 * time, writing and clearing the builder after each batch. LetterMainLoop writes detail lines and
 * a closing block for a list of rows, starting new pages through WriteClientLetter and
 * PrintLetterHeader. m_intLinesOnPage, _pageState and m_objStringBuilder are shared by these
 * methods, so the counters must be reset before a run starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Letters;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        #region Main Loop
        /// <summary>
        /// Each row adds two lines to m_intLinesOnPage, or three when it has DP remarks, so the
        /// page count grows with the rows.
        /// </summary>
        void LetterMainLoop(List<RptClientRestatLettersSC> vRestatLetters)
        {
            string CLIENTBOID = string.Empty;
            string str = string.Empty;
            string CISINNAME = string.Empty;
            string
                CSERIALNO = string.Empty;

            int CountCLIENTBOID = 0;
            foreach (RptClientRestatLettersSC rptClientRestatLettersSC in vRestatLetters)
            {
                // On the first row CLIENTBOID is still empty, which forces a header. After that, a
                // page break happens when the next two lines would pass intLengthPerPage.
                if (m_intLinesOnPage + 2 > intLengthPerPage || CLIENTBOID == string.Empty)
                {
                    // _pageState of 0 or more means a page is already open, so
                    // WriteClientLetter(0, 0) is called before the next header.
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    // The count is reset only when no page has been printed yet (_pageState is -1).
                    if (m_intLinesOnPage == 70 && _pageState == -1)
                    {
                        m_intLinesOnPage = 0;
                    }
                    PrintLetterHeader(AppControls.Resource.DP_INFO_PAGE_HEADER, CLIENTBOID, "", "");
                }
                CLIENTBOID = rptClientRestatLettersSC.CCLIENTBOID;
                string test = rptClientRestatLettersSC.CCLIENTBOID;
                CountCLIENTBOID++;
                DateTime CLOSEDATE = rptClientRestatLettersSC.DCLOSEDATE;
                CLOSEDATE = rptClientRestatLettersSC.DCLOSEDATE;
                CISINNAME = CLOSEDATE.ToString("dd/MM/yyyy");
                // Builds one fixed-width line, with BLOCKSEPARATOR after each field: serial padded
                // to 12, ISIN code, short name cut or padded to exactly 25, DRN padded to 8,
                // rejected quantity right-aligned in 12, and the close date. A quantity of 0
                // prints as 12 blanks, and 1234567 prints as 1,234,567 under a culture that groups
                // with commas.
                str = ((string.Format("{0}", rptClientRestatLettersSC.NSERIALNO)).PadRight(12, ' ') + (!AppControls.Resource.BLOCKSEPARATOR.Equals("") ? AppControls.Resource.BLOCKSEPARATOR : AppControls.Resource.BLOCKSEPARATOR.Substring(0, AppControls.Resource.BLOCKSEPARATOR.Length))) +
                    rptClientRestatLettersSC.CISINCODE + (!AppControls.Resource.BLOCKSEPARATOR.Equals("") ? AppControls.Resource.BLOCKSEPARATOR : AppControls.Resource.BLOCKSEPARATOR.Substring(0, AppControls.Resource.BLOCKSEPARATOR.Length)) +
                    rptClientRestatLettersSC.CISINSHORTNAME.PadRight(25, ' ').Substring(0, 25) + (!AppControls.Resource.BLOCKSEPARATOR.Equals("") ? AppControls.Resource.BLOCKSEPARATOR : AppControls.Resource.BLOCKSEPARATOR.Substring(0, AppControls.Resource.BLOCKSEPARATOR.Length)) + (string.Format("{0}", rptClientRestatLettersSC.NDRNNUMBER)).PadRight(8, ' ') + (!AppControls.Resource.BLOCKSEPARATOR.Equals("") ? AppControls.Resource.BLOCKSEPARATOR : AppControls.Resource.BLOCKSEPARATOR.Substring(0, AppControls.Resource.BLOCKSEPARATOR.Length)) + (rptClientRestatLettersSC.NDEMATREJECTEDQTY == 0 ? "".PadLeft(12) : (string.Format("{0:##,###,###,###}", rptClientRestatLettersSC.NDEMATREJECTEDQTY))).PadLeft(12, ' ') + (!AppControls.Resource.BLOCKSEPARATOR.Equals("") ? AppControls.Resource.BLOCKSEPARATOR : AppControls.Resource.BLOCKSEPARATOR.Substring(0, AppControls.Resource.BLOCKSEPARATOR.Length)) + CISINNAME;
                this.m_objStringBuilder.AppendLine(str);
                // The rejection reason always takes its own line under the detail line.
                str = rptClientRestatLettersSC.CREJECTIONREASON;
                this.m_objStringBuilder.AppendLine(str);
                // Remarks get a line only when they contain non-whitespace text, and only then is
                // the extra line counted.
                if (!((string.IsNullOrWhiteSpace(rptClientRestatLettersSC.CDPREMARKS))))
                {
                    this.m_objStringBuilder.AppendLine(rptClientRestatLettersSC.CDPREMARKS);
                    m_intLinesOnPage++;
                }
                m_intLinesOnPage = m_intLinesOnPage + 2;
            }

            // The closing block below appends exactly ten lines, which is why 10 is checked here.
            // For example, with intLengthPerPage 66 and 60 lines used, 70 > 66 forces a new page.
            if (m_intLinesOnPage + 10 > intLengthPerPage)
            {
                // This uses > 0, stricter than the >= 0 inside the loop, so a _pageState of 0 gets
                // a new header without WriteClientLetter.
                if (_pageState > 0)
                {
                    WriteClientLetter(0, 0);
                }
                PrintLetterHeader(AppControls.Resource.DP_INFO_PAGE_HEADER, CLIENTBOID, "", "");
            }
            // The pad width is intPageNoPosition + 28 and the text is 28 characters, so the
            // underscores number exactly intPageNoPosition. For example, 10 gives ten leading
            // underscores and 0 gives none.
            str = "     *****END OF LETTER*****".PadLeft(intPageNoPosition + 13 + 15, '_');
            this.m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;

             str = "";
            this.m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;

             str = "";
            this.m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;

             str = "     BEST REGARDS,";
            this.m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;

             str = "";
            this.m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;

             str = "";
            this.m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;

             // The company name sits between InitBold and InitBoldRelease, with InitM before it
             // and InitSmallPageHeader after it.
             str = "     FOR " + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
            this.m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;

             str = "";
            this.m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;

             str = "";
            this.m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;

             // The RTA label pattern is the tenth and last closing line.
             str = AppControls.Resource.RTALABELPATTERN;
            this.m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;

        }
        #endregion

        #region Shows Save Dialog Box for the output file
        /// <summary>
        /// Always returns null, because the output is produced by LetterWorker_DoWork on the
        /// background worker. vResult must be a List&lt;RptRTARestatLettersSC&gt;, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public string ShowRestatRTALettersSaveBox(object vResult, Stream vStream, string vFileName, RptRTARestatLettersParamSC vRptRTARestatLettersParamSC, string vReportoption)
        {
            ParametersRTARestatSetupRejectLet pr = new ParametersRTARestatSetupRejectLet();

            // _CFilesSave keeps its previous value when vReportoption is neither RTALETTERS nor
            // RTALISTING.
            if (vReportoption == WindowType.RTALETTERS.ToString())
            {
                _CFilesSave = AppControls.Resource.FormatHeader_RTASETUPLETTERS;
            }

            if (vReportoption == WindowType.RTALISTING.ToString())
            {
                _CFilesSave = AppControls.Resource.FormatHeader_RTALISTING;
            }

            pr.ListReportRTARestatLettersSC = (List<RptRTARestatLettersSC>)vResult;
            pr.PRptRTARestatLettersParamSC = vRptRTARestatLettersParamSC;
            // File output is the only case that sets _bPrintOptions, and that flag decides whether
            // the writer puts bytes on the stream.
            _bPrintOptions = ((vRptRTARestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.File));
            bDisplayDateRunTime = vRptRTARestatLettersParamSC.bRunDateRunTime;
            // The page number and line count restart here, so each run starts on page 1 with an
            // empty page.
            iPage = 1;
            m_intLinesOnPage = 0;
            pr.Stream = vStream;
            this.backgroundworker.WorkerReportsProgress = true;
            this.backgroundworker.WorkerSupportsCancellation = true;
            // The three handlers are added with += on the same backgroundworker instance and then
            // started with pr as its argument.
            this.backgroundworker.DoWork += new DoWorkEventHandler(LetterWorker_DoWork);
            this.backgroundworker.ProgressChanged += new ProgressChangedEventHandler(LetterWorker_ProgressChanged);
            this.backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LetterWorker_RunWorkerCompleted);
            this.backgroundworker.RunWorkerAsync(pr);

            return null;
        }
        #endregion

        #region StartWriting
        public int StartRTARestatSetupRejLetWriting(Stream vWriteStream, List<RptRTARestatLettersSC> vListReportRTARestatLettersSC
            , RptRTARestatLettersParamSC vRptRTARestatLettersParamSC)
        {

            int totpage = 0;
            // -1 marks that no page has been written yet, which the page-break checks test for.
            _pageState = -1;
            string finalDesc = string.Empty;
            string CFILESAVE = string.Empty;

            // Keeps the first row for each client BOID, so each client gets one entry in the
            // letter loop.
            List<RptRTARestatLettersSC> vListReportRTARestatLettersSCFinal = vListReportRTARestatLettersSC.GroupBy(c => c.CCLIENTBOID).Select(d => d.FirstOrDefault()).ToList();
            List<ReportClientListSC> Client_List_Print = null;
            // Rows that repeat the same NFDBID, client BOID and rejection reason collapse to one
            // entry for the client listing.
            List<RptRTARestatLettersSC> vListClientList = vListReportRTARestatLettersSC.GroupBy(m => new { m.NFDBID, m.CCLIENTBOID, m.CREJECTIONREASON }).Select(d => d.FirstOrDefault()).ToList();
            if (vRptRTARestatLettersParamSC.IsRTALIST)
            {
                // i++ runs as ToList enumerates, so serial numbers follow list order from 1. Three
                // entries get 1, 2 and 3.
                short i = 1;
                Client_List_Print = vListClientList.Cast<RptRTARestatLettersSC>().Select(m => new ReportClientListSC
                {
                    NSERIALNO = i++,
                    CCLIENTBOID = m.CCLIENTBOID,
                    CREJECTIONREASON = m.CREJECTIONREASON
                }).ToList();
            }

            // lRecordCount counts distinct clients, while lRecordForceWrite starts at the full row
            // count and is used for progress.
            lRecordCount = vListReportRTARestatLettersSCFinal.Count;
            lRecordForceWrite = vListReportRTARestatLettersSC.Count;

            // Sort order 0 groups by client BOID and then serial. Any other value sorts by serial
            // only.
            if (vRptRTARestatLettersParamSC.NSORTORDER == 0)
            {
                vListReportRTARestatLettersSCFinal = vListReportRTARestatLettersSCFinal.OrderBy(
              m => m.CCLIENTBOID).ThenBy(m => m.NSERIALNO).ToList();
            }
            else
            {
                vListReportRTARestatLettersSCFinal = vListReportRTARestatLettersSCFinal.OrderBy(
              m => m.NSERIALNO).ToList();
            }

            while (vListReportRTARestatLettersSCFinal.Count > 0)
            {

                // At most two clients are formatted per pass, with the full row list given to
                // PrintingText alongside them.
                var Group_BOID_First_Two = vListReportRTARestatLettersSCFinal.Take(2).ToList();
                string _final_str = "";
                _final_str = PrintingText(Group_BOID_First_Two, vListReportRTARestatLettersSC, vRptRTARestatLettersParamSC);

                if (_bPrintOptions == true)
                {
                    // The builder is encoded with UTF8Encoding.GetBytes, which returns the text
                    // bytes only and no preamble.
                    mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                }
                // Removes two entries, or one when a single client is left. Five clients go in
                // batches of 2, 2 and 1, and lRecordCount goes 5, 3, 1, -1, but the loop ends once
                // the list is empty.
                vListReportRTARestatLettersSCFinal.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);
                lRecordCount = lRecordCount - 2;
                // The remaining count, reduced by lNCounter each pass, is what ReportProgress
                // reports.
                lRecordForceWrite = lRecordForceWrite - lNCounter;
                // The builder is cleared after each batch so that no text is written to the stream
                // twice.
                m_objStringBuilder.Clear();
                this.backgroundworker.ReportProgress(lRecordForceWrite);
            }

            // The client listing goes into the builder after all the letters and is written by the
            // final block below.
            if (vRptRTARestatLettersParamSC.IsRTALIST)
            {
                WriteClientList(Client_List_Print, vRptRTARestatLettersParamSC.CALTERNATEINTEREST, "");
            }
            if (_bPrintOptions == true)
            {
                mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
            }
            // totpage is never changed from 0 in this method.
            return totpage;
        }
        #endregion
    }
}
