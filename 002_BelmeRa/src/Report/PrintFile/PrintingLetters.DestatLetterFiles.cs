/*
 * Builds fixed-width text for DESTAT rejection letters and drives RTA DESTAT letter output on a
 * background worker. The two text writers append one formatted entry per record to the shared
 * m_objStringBuilder. They count lines in m_intLinesOnPage against intLengthPerPage, use
 * WriteClientLetter and PrintLetterHeader to break pages, and finish with a closing block.
 * ShowDestatRTALettersSaveBox packs the results and parameters, resets the page counters and
 * starts the worker. StartRTADestatSetupRejLetWriting then passes clients two at a time to
 * GetRtaDestatLetters, writing the builder to the stream and clearing it after each batch when the
 * output is text.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using BelmeRa.Model;
using BelmeRa.BLL;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using System.Collections.Generic;
using System.Dynamic;
using System.ComponentModel;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        #region Write Destat Letter Get File

        #region For Text File

        #region Destat Rejection Letters Report

        /// <summary>
        /// Appends one line per record and advances the shared page line count by one. A new page
        /// starts when the next line would not fit; for example, with intLengthPerPage 60 and 60
        /// lines already written, 61 &gt; 60 triggers the break.
        /// </summary>
        private void StartDESTATSetupRejLetWritingTxt(List<RptClientDestatLettersSC> listResult)
        {
            string datausername = string.Empty;
            string data = string.Empty;
            string g = string.Empty;
            foreach (RptClientDestatLettersSC pResult in listResult)
            {
                if (m_intLinesOnPage + 1 > intLengthPerPage)
                {
                    // WriteClientLetter(0, 0) is called only once _pageState has reached 2; at -1,
                    // 0 or 1 the header is printed without it.
                    if (_pageState - 2 >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    // When the line count is exactly 70 and _pageState is still -1, the count
                    // restarts at zero before the header.
                    if (m_intLinesOnPage == 70 && _pageState == -1)
                        m_intLinesOnPage = 0;

                    // datausername still holds the previous record's CCLIENTBOID here, because it
                    // is assigned after the page check; on a break before any record it is empty.
                    PrintLetterHeader("Client Master List", datausername, "", "");
                }
                datausername = pResult.CCLIENTBOID;
                // A missing lock-in expiry date becomes 11 spaces, so the last column stays blank
                // instead of throwing on the DateTime cast.
                string Lastupdatedate = (pResult.DLOCKINEXPIRYDATE != null) ? ((DateTime)pResult.DLOCKINEXPIRYDATE).ToString("dd/MM/yyyy") : (" ").PadLeft(11, ' ');

                g = Lastupdatedate;

                // Subtransaction is cut to 20 characters, folio to 16 and ISIN name to 24 after
                // padding to 25. ISIN code and lock-in status are not padded, so their width comes
                // from the data. PadRight is called on CFOLIONUMBER and CISINSHORTNAME, so both
                // must be non-null. A zero quantity prints as 12 blanks; otherwise "#.##" is
                // right-aligned in 12, e.g. 150.5 gives "150.5" and 150 gives "150".
                data = string.Format("{0}", pResult.NSUBTRANSACTION).PadRight(20, ' ').Substring(0, 20) + " "
                   + string.Format("{0}", pResult.NDRNNUMBER).PadRight(8, ' ') + " "
                   + pResult.CFOLIONUMBER.PadRight(16, ' ').Substring(0, 16) + " "
                   + pResult.CISINCODE + " "
                   + pResult.CISINSHORTNAME.PadRight(25, ' ').Substring(0, 24) + " "
                   + ((pResult.NQUANTITY == 0) ? ("").PadLeft(12) : string.Format("{0:#.##}", pResult.NQUANTITY)).PadLeft(12, ' ') + " "
                   + ("").PadRight(10) + " "
                   + pResult.CLOCKINSTATUS + " "
                   + g;
                
                m_objStringBuilder.AppendLine(data);
                m_intLinesOnPage = m_intLinesOnPage + 1;
            }

            // The closing block needs room for 10 more lines, or a new page is started first. Here
            // the footer is written when _pageState > 0, a looser test than the loop's >= 2.
            if (m_intLinesOnPage + 10 > intLengthPerPage)
            {
                if (_pageState > 0)
                {
                    WriteClientLetter(0, 0);
                }
                PrintLetterHeader("Client Master List", datausername, "", "");
            }
            // Underline width is intPageNoPosition plus 28.
            data = "".PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            data = "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            data = "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            data = "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            data = "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;

            // The company name is wrapped in the InitM and InitBold control strings, and bold is
            // released before InitSmallPageHeader is applied.
            data = InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            data = "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            data = "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            // The criteria text holds an embedded newline, so it prints as two physical lines
            // while the counter advances by one.
            data = "Criteria: DESTAT REJECT LETTER" + System.Environment.NewLine
                         + " Serial No.            ISIN                      ISIN NAME                            DRN"
                         + "                     QUANTITY      DEL STATUS      Lock in Expiary Date";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
        }
        #endregion

        #region Destat Set up Rejection Letter Report

        /// <summary>
        /// Uses the same paging as the method above, but each record takes a data row and a
        /// rejection reason line, plus a DP remarks line when present. The page check reserves only
        /// two lines, so a record with remarks can run one line past intLengthPerPage.
        /// </summary>
        private void StartDESTATSetupRejLetWritingTxt1(List<RptClientDestatLettersSC> listResult)
        {
            string datausername = string.Empty;
            string data = string.Empty;
            string g = string.Empty;
            foreach (RptClientDestatLettersSC pResult in listResult)
            {
                if (m_intLinesOnPage + 2 > intLengthPerPage)
                {
                    if (_pageState - 2 >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    if (m_intLinesOnPage == 70 && _pageState == -1)
                        m_intLinesOnPage = 0;

                    PrintLetterHeader("Client Master List", datausername, "", "");
                }
                datausername = pResult.CCLIENTBOID;
                // DCLOSEDATE is not nullable here, so it is formatted dd/MM/yyyy directly with no
                // blank fallback.
                DateTime tradedate = pResult.DCLOSEDATE;
                g = tradedate.ToString("dd/MM/yyyy");

                // Serial number is padded to 12 and ISIN name is cut to exactly 25. Rejected
                // quantity follows the same rule as above: blank when zero, otherwise "#.##"
                // right-aligned in 12.
                data = string.Format("{0}", pResult.NSERIALNO).PadRight(12, ' ') + " "
                    + pResult.CISINCODE + " "
                    + pResult.CISINSHORTNAME.PadRight(25, ' ').Substring(0, 25) + " "
                    + string.Format("{0}", pResult.NDRNNUMBER).PadRight(8, ' ') + " "
                    + ((pResult.NDEMATREJECTEDQTY == 0) ? ("").PadLeft(12) : string.Format("{0:#.##}", pResult.NDEMATREJECTEDQTY)).PadLeft(12, ' ') + " "
                    + ("") + " "
                    + g;

                m_objStringBuilder.AppendLine(data);
                // The rejection reason goes on its own line beneath the data row.
                data = pResult.CREJECTIONREASON;
                m_objStringBuilder.AppendLine(data);
                // Inserting the CDPId reject in new line in the report
                if (!string.IsNullOrWhiteSpace(pResult.CDPREMARKS))
                {
                    m_objStringBuilder.AppendLine(pResult.CDPREMARKS);
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                }

                // Counts the data row and the reason line; the optional remarks line is counted
                // above.
                m_intLinesOnPage = m_intLinesOnPage + 2;
            }

            if (m_intLinesOnPage + 10 > intLengthPerPage)
            {
                if (_pageState > 0)
                {
                    WriteClientLetter(0, 0);
                }
                PrintLetterHeader("Client Master List", datausername, "", "");
            }
            data = "".PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            data = "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            data = "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            data = "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            data = "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;

            data = InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            data = "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            data = "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            // This value is just a newline, so AppendLine emits two blank physical lines while the
            // counter advances by one.
            data = "" + System.Environment.NewLine
            + ""
            + "";
            m_objStringBuilder.AppendLine(data);
            m_intLinesOnPage = m_intLinesOnPage + 1;
        }
        #endregion

        #endregion

        #endregion

        #region RTA DeStatement Letters

        /// <summary>
        /// RTA DeStat Rejection Setup Letter PDF / Text
        /// </summary>
        public string ShowDestatRTALettersSaveBox(Object vResult, Stream vStream, string vFileName, RptRTADestatLettersParamSC vRptRTADestatLettersParamSC, string vReportoption)
        {
            // rtaoption is set only for the two matching report options; any other value leaves it
            // unchanged.
            ParametersRTADestatSetupRejectLet ParamDestatRTASetup = new ParametersRTADestatSetupRejectLet();

            if (vReportoption == WindowType.RTADESTATSETUPREJLET.ToString())
            {
                rtaoption = "FROM DESTAT RTA REJESTION SETUP";
            }

            if (vReportoption == WindowType.RTADESTATREJLET.ToString())
            {
                rtaoption = "FROM RTA DESTAT REJECTION SETUP LETTERS";
            }

            // vResult must be a List<RptRTADestatLettersSC>, otherwise this cast throws.
            ParamDestatRTASetup.ListReportRTADestatLettersSC = (List<RptRTADestatLettersSC>)vResult;
            ParamDestatRTASetup.PRptRTADestatLettersParamSC = vRptRTADestatLettersParamSC;

            // blnTXT decides whether the worker writes the builder's text to the stream.
            blnTXT = vRptRTADestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.TXT;

            blnFirstWriteHeader = vRptRTADestatLettersParamSC.bRunDateRunTime;

            // Page number and line count are reset before the worker starts so the new output
            // begins on page 1.
            LNPAGECOUNT = 1;
            m_intLinesOnPage = 0;

            ParamDestatRTASetup.Stream = vStream;
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            backgroundworker.DoWork += new DoWorkEventHandler(LetterWorker_DoWork);
            backgroundworker.ProgressChanged += new ProgressChangedEventHandler(LetterWorker_ProgressChanged);
            backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LetterWorker_RunWorkerCompleted);
            // The parameter object is passed as the worker argument, and the method returns null
            // at once while letters are produced in the background.
            backgroundworker.RunWorkerAsync(ParamDestatRTASetup);

            return null;
        }
        /// <summary>
        /// RTA DeStat Rejection Setup Letter PDF / Text Process
        /// </summary>
        public int StartRTADestatSetupRejLetWriting(Stream vWriteStream, List<RptRTADestatLettersSC> vListReportRTADestatLettersSC, RptRTADestatLettersParamSC vRptRTADestatLettersParamSC)
        {
            int nReturnValue = 0;

            // Starting at -1 keeps the first page from printing a footer, because the _pageState - 2
            // >= 0 check fails.
            _pageState = -1;

            // Keeps the first row for each client BO ID; this list sets how many clients are
            // processed and in what order.
            List<RptRTADestatLettersSC> totalrptdata = vListReportRTADestatLettersSC.GroupBy(x => x.CCLIENTBOID).Select(w => w.FirstOrDefault()).ToList();

            List<ReportClientListSC> ListClients = null;

            // Removes rows that repeat client, folio and rejection reason; the result feeds the
            // optional client list only.
            List<RptRTADestatLettersSC> s1 = (from ss in vListReportRTADestatLettersSC
                                       group ss by new { ss.CCLIENTBOID, ss.CFOLIONUMBER, ss.CREJECTIONREASON } into gcs
                                       select gcs.FirstOrDefault()).ToList();

            if (vRptRTADestatLettersParamSC.IsRTALIST)
            {
                ListClients = (from RptRTADestatLettersSC ss in s1
                               select new ReportClientListSC
                               {
                                   NSERIALNO = ss.NSERIALNO,
                                   CCLIENTBOID = ss.CCLIENTBOID,
                                   CFOLIONO = ss.CFOLIONO,
                                   CSTATUS = ss.CLOCKINSTATUS
                               }).ToList();
            }

            // lRecordCount counts distinct clients, while lRecordForceWrite starts at the full row
            // count and is used as the progress value.
            lRecordCount = totalrptdata.Count;
            lRecordForceWrite = vListReportRTADestatLettersSC.Count;

            while (totalrptdata.Count > 0)
            {
                // Takes up to two clients and passes them, with the full row list, to
                // GetRtaDestatLetters.
                List<RptRTADestatLettersSC> llist = totalrptdata.Take(2).ToList();

                GetRtaDestatLetters(llist, vListReportRTADestatLettersSC, vRptRTADestatLettersParamSC);

                if (blnTXT)
                {
                    mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(mbytToPrint, 0, (mbytToPrint.Length));
                    
                }
                // Removes two clients, or fewer when fewer remain. For 5 clients the batches are
                // 2, 2 and 1, and lRecordCount goes 5, 3, 1, -1.
                totalrptdata.RemoveRange(0, lRecordCount >= 2 ? 2 : lRecordCount);
                lRecordCount = lRecordCount - 2;
                // The remaining row count is reduced by lNCounter and reported as progress.
                lRecordForceWrite = lRecordForceWrite - lNCounter;
                m_objStringBuilder.Clear();
                backgroundworker.ReportProgress(lRecordForceWrite);
            }
            if (vRptRTADestatLettersParamSC.IsRTALIST)
            {
                
                // The client list is built after all letters and is not flushed by the loop; it
                // reaches the stream only through the final write.
                WriteClientList(ListClients, "LIST", "");
            }

            // Each batch clears m_objStringBuilder, so only text appended after the last batch reaches the
            // stream here.
            if (blnTXT)
            {
                mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                vWriteStream.Write(mbytToPrint, 0, (mbytToPrint.Length));
            }
            // nReturnValue is never changed, so the method returns 0.
            return (nReturnValue);
        }

        #endregion
    }
}
