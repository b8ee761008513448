/*
 * Builds fixed-width text letters for registrar rematerialisation setup and rejection records and
 * writes them to a stream. ShowRematRTALettersSaveBox packs the result list and parameters, resets
 * the line counter and starts the background worker with them. StartRTARematSetupRejLetWriting
 * reduces the records to one per registrar, sorts them, and hands them two at a time to
 * PrintBankBranch. After each pair it writes the shared StringBuilder to the stream when
 * lbReportFinished is set. ReportDividerOnTopofPage lays out two rows per record and a closing
 * block, using the shared m_intLinesOnPage, intLengthPerPage and _pageState to place page breaks.
 */
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using BelmeRa.Report;
using BelmeRa.Model;
using BelmeRa.Model.Reports;


namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Writes the rows for one registrar and then its closing block, starting a new page
        /// whenever the rows would pass intLengthPerPage. Every AppendLine is
        /// matched by one increment of m_intLinesOnPage, and the page checks
        /// depend on that.
        /// </summary>
        void ReportDividerOnTopofPage(List<RptRTADestatLettersSC> vListReportDestatLettersSC)
        {
            // RTAID starts empty, so the first record always prints a header. After that it holds
            // the previous record's registrar, and that value is passed to PrintLetterHeader at a
            // break.
            string RTAID = string.Empty;
            string line = string.Empty;
            string RTAClosingDateStr = string.Empty;
            int i = 0;
            foreach (RptRTADestatLettersSC rptDESTATLettersSC in vListReportDestatLettersSC)
            {
                // Each record takes two lines, so a page breaks when both would not fit. With
                // intLengthPerPage 66 and 65 lines used, 67 > 66 starts a new page.
                if (m_intLinesOnPage + 2 > intLengthPerPage || RTAID == string.Empty)
                {
                    // The footer is skipped while _pageState is still -1,
                    // the value StartRTARematSetupRejLetWriting sets before the first page.
                    if (_pageState >= 0)
                        WriteClientLetter(0, 0);
                    // If the counter stands at 70 before any page has been started, it is reset so
                    // the first header counts from zero.
                    if (m_intLinesOnPage == 70 & _pageState == -1)
                        m_intLinesOnPage = 0;
                    PrintLetterHeader("", RTAID, "", "");
                }
                RTAID = rptDESTATLettersSC.NRTAID.ToString();
                var RtaId = rptDESTATLettersSC.NRTAID.ToString();
                i++;

                // A record with no close date gets 11 blanks in that column.
                if (rptDESTATLettersSC.DCLOSEDATE.HasValue == true)
                    RTAClosingDateStr = rptDESTATLettersSC.DCLOSEDATE.Value.ToString(PXConstants.DATE_FORMAT);
                else RTAClosingDateStr = "".PadLeft(11, ' ');

                // The first row holds the serial number padded to 6, the DRN to 16, the close
                // date, the ISIN followed by 12 blanks, the rejected quantity, and the client BO
                // id, with two-space gaps. The quantity is right-aligned in 12 with three
                // decimals, so 150 becomes "     150.000", and zero is left blank.
                line = string.Format("{0}", rptDESTATLettersSC.NSERIALNO).PadRight(6, ' ') +
                    "".PadRight(2, ' ') +
                    string.Format("{0}", rptDESTATLettersSC.NDRNNUMBER).PadRight(16, ' ') +
                    "".PadRight(2, ' ') +
                    RTAClosingDateStr +
                    "".PadRight(2, ' ') +
                    rptDESTATLettersSC.CISINCODE + "".PadRight(12, ' ') +
                    (rptDESTATLettersSC.NDEMATREJECTEDQTY == 0 ? "".PadLeft(12) : string.Format("{0:0.000}", rptDESTATLettersSC.NDEMATREJECTEDQTY)).PadLeft(12, ' ') +
                    "".PadRight(2, ' ') +
                    rptDESTATLettersSC.CCLIENTBOID;

                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage++;

                // The second row puts the DRF number under the DRN and leaves 10 blanks under the
                // date. Padding each name to 25 before Substring(0, 24) keeps short names from
                // throwing. "ABC" becomes "ABC" plus 21 spaces.
                line = "".PadRight(6, ' ') +
                    "".PadRight(2, ' ') +
                    string.Format("{0}", rptDESTATLettersSC.CDRFNUMBER).PadRight(16, ' ') +
                    "".PadRight(2, ' ') +
                    "".PadRight(10, ' ') +
                    "".PadRight(2, ' ') +
                    rptDESTATLettersSC.CISINSHORTNAME.PadRight(25, ' ').Substring(0, 24) + "".PadRight(2, ' ') + "".PadRight(12, ' ') +
                    rptDESTATLettersSC.CCLIENTNAME.PadRight(25, ' ').Substring(0, 24);

                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage++;
            }

            // The closing block below appends exactly ten lines, so a new page is started if they
            // would pass intLengthPerPage.
            if (m_intLinesOnPage + 10 > intLengthPerPage)
            {
                // Unlike the check in the row loop, the footer is written here only when
                // _pageState is above zero.
                if (_pageState > 0)
                    WriteClientLetter(0, 0);
                PrintLetterHeader("", RTAID, "", "");
            }
            // The rule is intPageNoPosition + 28 underscores long.
            line = string.Empty.PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage++;
            line = "";
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage++;
            line = "";
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage++;

            line = "Please check the reasons for the rejection and take follow up with ";
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage++;
            line = "";
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage++;
            line = "";
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage++;


            // The company name sits between the InitBold and InitBoldRelease sequences, and
            // InitSmallPageHeader follows it on the same line. These sequences go into the text
            // along with the words.
            line = "issuer. In case of any query on this statement, please contact" + InitM +
                InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease +
                         InitSmallPageHeader;
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage++;
            line = "";
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage++;
            line = "";
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage++;
            line = "What is a Statement of Rejection";

            m_objStringBuilder.AppendLine(line);

            m_intLinesOnPage++;
        }

        /// <summary>
        /// Sets lcReportName for the BODY or DRN option; any other option leaves the previous name
        /// in place. vResult must be a List of RptRTARematSetupAndRejectionLetterSC, or the cast
        /// throws.
        /// </summary>
        public string ShowRematRTALettersSaveBox(object vResult,
            Stream vStream, string vFileName,RptRTARematSetupAndRejectionLetterParamSC vRptRTARematSetupAndRejectionLetterParamSC,
            string vReportoption)
        {
            ParametersRTARematSetupRejectLet aRepParams = new ParametersRTARematSetupRejectLet();
            if (vReportoption == WindowType.BODY.ToString())
            {
                lcReportName = "BODY LETTER PRINT";
            }
            if (vReportoption == WindowType.DRN.ToString())
            {
                lcReportName = "DRN LETTER PRINT";
            }
            aRepParams.ListReportRTARematSetupAndRejectionLetterSC = (List<RptRTARematSetupAndRejectionLetterSC>)vResult;
            aRepParams.PRptRTARematSetupAndRejectionLetterParamSC = vRptRTARematSetupAndRejectionLetterParamSC;

            // Pages are written to the stream only for TXTFILE output, and for DIRECTPRINTER, the output the screen reaches this writer with.
            lbReportFinished = vRptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.TXTFILE || vRptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.DIRECTPRINTER;

            hideRunDateTime = vRptRTARematSetupAndRejectionLetterParamSC.bRunDateRunTime;

            // The counters are reset before the run so page breaks start from an empty page.
            c5d366a32960eabaa3bb9190fbe37b3d2 = 1;
            m_intLinesOnPage = 0;
            aRepParams.Stream = vStream;

            //Initialising background worker
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            backgroundworker.DoWork += new DoWorkEventHandler(LetterWorker_DoWork);
            backgroundworker.ProgressChanged += new ProgressChangedEventHandler(LetterWorker_ProgressChanged);
            backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LetterWorker_RunWorkerCompleted);
            // aRepParams becomes the worker's argument. The method returns null at once and the
            // letters are produced on the worker thread.
            backgroundworker.RunWorkerAsync(aRepParams);
            return null;
        }

        public int StartRTARematSetupRejLetWriting(Stream vWriteStream,
            List<RptRTARematSetupAndRejectionLetterSC> vListReportRTARematLettersSC,RptRTARematSetupAndRejectionLetterParamSC vRptRTARematSetupAndRejectionLetterParamSC)
        {
            // -1 means no page has been started yet, which ReportDividerOnTopofPage checks before
            // writing a footer.
            _pageState = -1;

            List<RptRTARematSetupAndRejectionLetterSC> RptRTARematSetupAndRejectionLetterSCList1 = vListReportRTARematLettersSC;
            // Keeps the first record of each NRTAID, so the loop runs once per registrar. The full
            // list is still passed to PrintBankBranch.
            List<RptRTARematSetupAndRejectionLetterSC> RptRTARematSetupAndRejectionLetterSCList2 = RptRTARematSetupAndRejectionLetterSCList1.GroupBy(x => x.NRTAID).Select(g => g.First()).ToList();
            List<RptRTARematSetupAndRejectionLetterSC> RptRTARematSetupAndRejectionLetterSCList = RptRTARematSetupAndRejectionLetterSCList2;


            List<ReportClientListSC> vListReportClientListSC = null;

            // Keeps one record per registrar, ISIN and letter date, and these feed the client
            // list.
            List<RptRTARematSetupAndRejectionLetterSC> RptRTAWiseClientList1 =
                vListReportRTARematLettersSC.GroupBy(x => new { x.NRTAID, x.CISINCODE, x.DLTRDATE }).Select(g => g.First()).ToList();

            // The client list is built only when IsRTAtList is set. Otherwise it stays null and
            // WriteClientList is not called.
            if (vRptRTARematSetupAndRejectionLetterParamSC.IsRTAtList)
            {
                vListReportClientListSC = RptRTAWiseClientList1.Cast<RptRTARematSetupAndRejectionLetterSC>().Select(x =>
                new ReportClientListSC()
                {
                    ISINCODE = x.CISINCODE,
                    CLIENTID = x.CCLIENTBOID,
                    RTANAME = x.CRTAFIRSTNAME,
                    CLIENTNAME = x.CCLIENTNAME,
                    BFH = x.CBFH,
                    NOMINEENAME = x.CNOMINENAME,
                    RTAID = x.NRTAID,
                    DPID = CommonFunctions.TrimRight(x.CDPID, 8),
                    SINo = x.NSERIALNO,
                    DRNNO = x.NDRNNUMBER,
                    CLOSING_DATE = x.DCLOSEDATE,
                    DEMATQTY = x.NCLIENTTOTALQTY,
                    DEMATREJECTEDQTY =x.NDEMATREJECTEDQTY,
                    REJECTIONREASON = x.CREJECTIONREASON,
                    ADDRESS1 = x.CADD1,
                    ADDRESS2 = x.CADD2,
                    ADDRESS3 = x.CADD3,
                    CITY = x.CCITY,
                    PIN = x.CPIN,
                }).ToList();
            }




            // A sort order of 0 sorts by CRTANAME and then NRTAID. Any other value sorts by NRTAID
            // alone.
            if (vRptRTARematSetupAndRejectionLetterParamSC.NSORTORDER == 0)
                RptRTARematSetupAndRejectionLetterSCList = RptRTARematSetupAndRejectionLetterSCList.OrderBy(x => x.CRTANAME).ThenBy(x => x.NRTAID).ToList();
            else RptRTARematSetupAndRejectionLetterSCList = RptRTARematSetupAndRejectionLetterSCList.OrderBy(x => x.NRTAID).ToList();



            // lRecordCount counts registrars, not records. lRecordForceWrite starts at the full
            // record count, drops by lNCounter each pass, and is sent as the progress value.
            lRecordCount = RptRTARematSetupAndRejectionLetterSCList.Count;
            lRecordForceWrite = vListReportRTARematLettersSC.Count;

            while (RptRTARematSetupAndRejectionLetterSCList.Count > 0)
            {
                // Takes two registrars, or the single one left on the last pass when the count is
                // odd.
                List<RptRTARematSetupAndRejectionLetterSC> vListReportDestatLettersSC = RptRTARematSetupAndRejectionLetterSCList.Take(2).ToList();

                string val = PrintBankBranch(vListReportDestatLettersSC,vListReportRTARematLettersSC,vRptRTARematSetupAndRejectionLetterParamSC);

                if (lbReportFinished == true)
                {
                    // GetBytes does not add the UTF-8 preamble, so no byte-order mark is written
                    // even though the encoding is created with it enabled.
                    mbytToPrint = new System.Text.UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                }

                // lRecordCount tracks how many entries remain, so the removal
                // never exceeds the list. For 5 registrars it goes 5, 3, 1, -1, and the last pass
                // removes one entry.
                RptRTARematSetupAndRejectionLetterSCList.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);
                lRecordCount = lRecordCount - 2;
                lRecordForceWrite = lRecordForceWrite - lNCounter;
                // The builder is emptied after each pair, so a pair's text is written only once.
                // When lbReportFinished is false, that text is discarded.
                m_objStringBuilder.Clear();
                backgroundworker.ReportProgress(lRecordForceWrite);
            }

            if (vRptRTARematSetupAndRejectionLetterParamSC.IsRTAtList)
            {
                WriteClientList(vListReportClientListSC, "PAYOUT", "");
            }

            if (lbReportFinished == true)
            {
                // The final write carries whatever WriteClientList appended after the loop.
                mbytToPrint = new System.Text.UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
            }
            // The return value is always 0.
            return 0;
        }
    }
}
