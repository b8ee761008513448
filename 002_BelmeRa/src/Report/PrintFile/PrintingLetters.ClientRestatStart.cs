/*
 * Builds fixed-width text letters for client rejection and remat/restat approval reports and
 * writes them to a stream. ShowRestatClientLettersSaveBox packs the rows and parameters and starts
 * the shared background worker. StartClientRestatSetupRejLetWriting groups the rows by client,
 * prints them two clients at a time and, when lbReportFinished is set, flushes the shared
 * m_objStringBuilder to the stream after each batch. CreateDematPageData fills the same buffer
 * with a table of rows and an end-of-report footer. All three share page state through
 * m_intLinesOnPage and _pageState, which the two public methods reset before writing.
 */
using System;
using System.Collections.Generic;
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
        # region " Private "

        /// <summary>
        /// Appends each row of exdata to m_objStringBuilder as one fixed-width line, followed by
        /// optional remark lines and a blank line. It starts a new header whenever page room runs
        /// short, then finishes with a 10-line footer. strOixreVanID carries the previous row's
        /// CCLIENTBOID, so each header is labelled with the client of the row before it, and the
        /// first header with an empty string.
        /// </summary>
        private void CreateDematPageData(List<RptClientRematSetupAndRejectionSC> exdata)
        {
            string strOixreVanID = string.Empty;
            string strData = string.Empty;

            foreach (RptClientRematSetupAndRejectionSC row in exdata)
            {
                // A new header starts when fewer than 3 lines of room are left, or on the first
                // row; an empty CCLIENTBOID keeps strOixreVanID empty, so the next row also
                // starts one.
                if (m_intLinesOnPage + 3 > intLengthPerPage || strOixreVanID == string.Empty)
                {
                    // StartClientRestatSetupRejLetWriting sets _pageState
                    // to -1, so in that state the first header gets no page break.
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    // A count of exactly 70 while _pageState is still -1 is set back to 0, so that
                    // header is counted from an empty page.
                    if (m_intLinesOnPage == 70)
                    {
                        if (_pageState == -1)
                        {
                            m_intLinesOnPage = 0;
                        }
                    }
                    PrintLetterHeader("DP APPROVAL ", strOixreVanID, "", "");
                }

                strOixreVanID = row.CCLIENTBOID;

                string RfDate = row.DCLOSEDATE.ToString("dd/MM/yyyy");

                // Every column after the first is padded and then cut to its width. For example, a
                // 50-character short name keeps its first 40 characters, and NSRNO 7 becomes "7"
                // plus 11 spaces. NDEMATREJECTEDQTY 0 prints as 12 blanks, while 150 is
                // right-aligned in 12 characters, and "{0:0}" rounds fractional quantities to
                // whole numbers.
                strData = string.Format("{0}", row.NSRNO).PadRight(12, ' ') + "|" +
                          row.CISINCODE.PadRight(12, ' ').Substring(0, 12) + "|" +
                          row.CISINSHORTNAME.PadRight(40, ' ').Substring(0, 40) + "|" +
                          row.CRRFNUMBER.PadRight(12, ' ').Substring(0, 12) + "|" +
                          string.Format("{0}", row.NRRNNUMBER).PadRight(8, ' ').Substring(0, 8) + "|" +
                          (row.NDEMATREJECTEDQTY == 0 ? "".PadLeft(12) : string.Format("{0:0}", row.NDEMATREJECTEDQTY)).PadLeft(12, ' ') + "|" +
                          RfDate;
                // Each AppendLine is matched by one increment of
                // m_intLinesOnPage, which the page-room checks rely on.
                m_objStringBuilder.AppendLine(strData);
                m_intLinesOnPage += 1;

                // Remarks are written as they are, with no width limit, and each counts as one
                // line.
                if (!string.IsNullOrWhiteSpace(row.CREJREMARK))
                {
                    strData = row.CREJREMARK;
                    m_objStringBuilder.AppendLine(strData);
                    m_intLinesOnPage += 1;
                }

                if (!string.IsNullOrWhiteSpace(row.CREMARKS))
                {
                    strData = row.CREMARKS;
                    m_objStringBuilder.AppendLine(strData);
                    m_intLinesOnPage += 1;
                }

                strData = "";
                // The blank separator means each row uses 2 to 4 lines.
                m_objStringBuilder.AppendLine(strData);
                m_intLinesOnPage += 1;
            }

            // The footer below is exactly 10 AppendLine calls, so this check keeps it together on
            // one page. Here only a positive _pageState triggers WriteClientLetter before the
            // header.
            if (m_intLinesOnPage + 10 > intLengthPerPage)
            {
                if (_pageState > 0)
                {
                    WriteClientLetter(0, 0);
                }
                PrintLetterHeader("DP APPROVAL ", strOixreVanID, "", "");
            }
            // The rule is 28 characters wider than intPageNoPosition.
            strData = "".PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(strData);
            m_intLinesOnPage += 1;
            strData = "";
            m_objStringBuilder.AppendLine(strData);
            m_intLinesOnPage += 1;
            strData = "";
            m_objStringBuilder.AppendLine(strData);
            m_intLinesOnPage += 1;
            strData = "END OF THE REPORT";
            m_objStringBuilder.AppendLine(strData);
            m_intLinesOnPage += 1;
            strData = "";
            m_objStringBuilder.AppendLine(strData);
            m_intLinesOnPage += 1;
            strData = "";
            m_objStringBuilder.AppendLine(strData);
            m_intLinesOnPage += 1;
            // The company name is wrapped in the InitBold and InitBoldRelease control strings and
            // followed by InitSmallPageHeader.
            strData = InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
            m_objStringBuilder.AppendLine(strData);
            m_intLinesOnPage += 1;
            strData = "";
            m_objStringBuilder.AppendLine(strData);
            m_intLinesOnPage += 1;
            strData = "";
            m_objStringBuilder.AppendLine(strData);
            m_intLinesOnPage += 1;
            strData = "";
            m_objStringBuilder.AppendLine(strData);
            m_intLinesOnPage += 1;
        }

        #endregion " Private "

        #region "Client Rejection and Remat Approval Letter"

        /// <summary>
        /// This only starts the background work and always returns null. An unmatched vReportoption
        /// leaves lcReportName as it was.
        /// </summary>
        public string ShowRestatClientLettersSaveBox(object vResult, Stream vStream, string vFileName, RptClientRestatLettersParamSC vRptClientRestatLettersParamSC, string vReportoption)
        {
            ParametersClientRestatSetupRejLet param = new ParametersClientRestatSetupRejLet();

            if (vReportoption == WindowType.T2H634.ToString())
            {
                lcReportName = "Rejection";
            }

            if (vReportoption == WindowType.T2H635.ToString())
            {
                lcReportName = "Restat_Approval";
            }

            param.ListReportClientRestatLettersSC = (List<RptClientRestatLettersSC>)vResult;
            param.PRptClientRestatLettersParamSC = vRptClientRestatLettersParamSC;

            // Only File and PageWise output set lbReportFinished, and that flag decides whether
            // the writing loop copies the buffer to the stream.
            lbReportFinished = vRptClientRestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.File || vRptClientRestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.PageWise;
            hideRunDateTime = vRptClientRestatLettersParamSC.bRunDateRunTime;

            c5d366a32960eabaa3bb9190fbe37b3d2 = 1;
            // The line count starts at zero, so page-room checks begin from an empty page.
            m_intLinesOnPage = 0;
            param.Stream = vStream;
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            backgroundworker.DoWork += LetterWorker_DoWork;
            backgroundworker.ProgressChanged += LetterWorker_ProgressChanged;
            backgroundworker.RunWorkerCompleted += LetterWorker_RunWorkerCompleted;
            // param travels to LetterWorker_DoWork as the worker argument and carries the stream,
            // rows and options.
            backgroundworker.RunWorkerAsync(param);

            return null;
        }

        public int StartClientRestatSetupRejLetWriting(Stream vWriteStream, List<RptClientRestatLettersSC> vListReportClientRestatLettersSC, RptClientRestatLettersParamSC vRptClientRestatLettersParamSC)
        {
            int retval = 0;

            // A _pageState of -1 marks that no page has been written yet.
            _pageState = -1;

            // Keeps the first row for each CCLIENTBOID, so each client is printed once. The full
            // list still goes to PrintTheLetters for the detail rows.
            List<RptClientRestatLettersSC> groupReportData = vListReportClientRestatLettersSC.GroupBy(d => d.CCLIENTBOID).Select(d => d.FirstOrDefault()).ToList();
            List<ReportClientListSC> ClientListSC = null;
            // Deduplicates by CREFCLIENTBOID instead, to feed the optional client list.
            List<RptClientRestatLettersSC> listReportData = vListReportClientRestatLettersSC.GroupBy(d => d.CREFCLIENTBOID).Select(d => d.FirstOrDefault()).ToList();

            if (vRptClientRestatLettersParamSC.IsClientList)
            {
                int serialNo = 1;
                // Serial numbers start at 1 and follow listReportData order, not the sort applied
                // below.
                ClientListSC = listReportData.Cast<RptClientRestatLettersSC>().Select(row => new ReportClientListSC()
                {
                    NALLSLNO = serialNo++,
                    NCLIENTID = Convert.ToInt64(row.CREFCLIENTBOID),
                    CCLIENTNAME = row.CCLIENTNAME,
                    CAREAID = row.CCLIENTCATEGORYNAME,
                }).ToList();
            }

            // lRecordCount counts distinct clients and drives batch removal, while
            // lRecordForceWrite counts all rows and drives the progress value.
            lRecordCount = groupReportData.Count;
            lRecordForceWrite = vListReportClientRestatLettersSC.Count;

            if (vRptClientRestatLettersParamSC.NSORTORDER == 0)
            { //'Sorting By Name 
                // NSORTORDER 0 sorts by CPANNO first and then by client name. Any other value
                // sorts by CCLIENTBOID.
                groupReportData = groupReportData.OrderBy(param => param.CPANNO).ThenBy(param => param.CCLIENTNAME).ToList();
            }
            else
            {
                groupReportData = groupReportData.OrderBy(param => param.CCLIENTBOID).ToList();
            }
            while (groupReportData.Count > 0)
            {
                // Each pass prints at most two clients. The string PrintTheLetters returns is kept
                // in strPageDataBackUp.
                List<RptClientRestatLettersSC> Credentialsexdata = groupReportData.Take(2).ToList();
                string strPageDataBackUp = PrintTheLetters(Credentialsexdata, vListReportClientRestatLettersSC, vRptClientRestatLettersParamSC);

                if (lbReportFinished)
                {
                    // The encoding is UTF8Encoding(true). GetBytes does not add the preamble, so
                    // only the text bytes are written.
                    mbytToPrint = (new UTF8Encoding(true)).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                }
                // For example, with 5 clients lRecordCount goes 5, 3, 1, and on the last pass 1 <
                // 2 removes only one. This brings the list to empty and ends the loop.
                groupReportData.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);
                lRecordCount -= 2;

                lRecordForceWrite -= lNCounter;

                // The buffer is cleared whether or not it was written, so with lbReportFinished
                // false each batch's text is dropped here.
                m_objStringBuilder.Clear();
                // Progress reports how many of the original rows remain, not the number of
                // clients.
                backgroundworker.ReportProgress(lRecordForceWrite);
            }



            if (vRptClientRestatLettersParamSC.IsClientList)
            {
                // The client list is appended after all letters and reaches the stream only
                // through the final write below.
                WriteClientList(ClientListSC, "END OF CLIENT REPORT", "");

            }
            if (lbReportFinished)
            {
                mbytToPrint = (new UTF8Encoding(true)).GetBytes(m_objStringBuilder.ToString());
                vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
            }

            // retval is never changed, so the method always returns 0.
            return retval;
        }

        #endregion
    }
}
