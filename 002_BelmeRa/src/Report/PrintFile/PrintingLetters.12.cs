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
        /// whenever the rows would pass c2e715e768cba8709693b0a7f3854172c. Every AppendLine is
        /// matched by one increment of c72b9e1946caeb515bf52cb389b475ff9, and the page checks
        /// depend on that.
        /// </summary>
        void ReportDividerOnTopofPage(List<RptRTADestatLettersSC> vListReportDestatLettersSC)
        {
            string RTAID = string.Empty;
            string line = string.Empty;
            string RTAClosingDateStr = string.Empty;
            int i = 0;
            foreach (RptRTADestatLettersSC rptDESTATLettersSC in vListReportDestatLettersSC)
            {
                // Each record takes two lines, hence the +2. An empty RTAID means this is the
                // first record, so a header is always written before any row.
                if (c72b9e1946caeb515bf52cb389b475ff9 + 2 > c2e715e768cba8709693b0a7f3854172c || RTAID == string.Empty)
                {
                    // The footer is skipped while c940085bd2eb632346fbeb6272527286a is still -1,
                    // the value StartRTARematSetupRejLetWriting sets before the first page.
                    if (c940085bd2eb632346fbeb6272527286a >= 0)
                        AddPageFooterSection(0, 0);
                    if (c72b9e1946caeb515bf52cb389b475ff9 == 70 & c940085bd2eb632346fbeb6272527286a == -1)
                        c72b9e1946caeb515bf52cb389b475ff9 = 0;
                    // RTAID is assigned only after this call, so the header gets the previous
                    // record's registrar, which is empty on the first pass.
                    WritePageHeader("", RTAID, "", "");
                }
                RTAID = rptDESTATLettersSC.NRTAID.ToString();
                var RtaId = rptDESTATLettersSC.NRTAID.ToString();
                i++;

                // A missing close date is replaced by 11 blanks so that the ISIN column stays in
                // place.
                if (rptDESTATLettersSC.DCLOSEDATE.HasValue == true)
                    RTAClosingDateStr = rptDESTATLettersSC.DCLOSEDATE.Value.ToString(PXConstants.DATE_FORMAT);
                else RTAClosingDateStr = "".PadLeft(11, ' ');

                // Column widths are 6, 2, 16, 2, the date, 2, the ISIN plus 12, a right-aligned
                // quantity of 12, 2 and the client BOID. For example, 150 prints as "
                // 150.000", and a zero quantity prints as 12 blanks.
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

                c35745bbd815461a19158150e3fd80338.AppendLine(line);
                c72b9e1946caeb515bf52cb389b475ff9++;

                // The second line sits under the first. PadRight(25) always leaves at least 25
                // characters, so Substring(0, 24) cuts the short name and the client name to
                // exactly 24.
                line = "".PadRight(6, ' ') +
                    "".PadRight(2, ' ') +
                    string.Format("{0}", rptDESTATLettersSC.CDRFNUMBER).PadRight(16, ' ') +
                    "".PadRight(2, ' ') +
                    "".PadRight(10, ' ') +
                    "".PadRight(2, ' ') +
                    rptDESTATLettersSC.CISINSHORTNAME.PadRight(25, ' ').Substring(0, 24) + "".PadRight(2, ' ') + "".PadRight(12, ' ') +
                    rptDESTATLettersSC.CCLIENTNAME.PadRight(25, ' ').Substring(0, 24);

                c35745bbd815461a19158150e3fd80338.AppendLine(line);
                c72b9e1946caeb515bf52cb389b475ff9++;
            }

            // The closing block below appends exactly 10 lines. It moves to a new page unless all
            // 10 fit.
            if (c72b9e1946caeb515bf52cb389b475ff9 + 10 > c2e715e768cba8709693b0a7f3854172c)
            {
                if (c940085bd2eb632346fbeb6272527286a > 0)
                    AddPageFooterSection(0, 0);
                WritePageHeader("", RTAID, "", "");
            }
            line = string.Empty.PadLeft(c062abc59a90ae90ea93bb859ffd05d03 + 13 + 15, '_');
            c35745bbd815461a19158150e3fd80338.AppendLine(line);
            c72b9e1946caeb515bf52cb389b475ff9++;
            line = "";
            c35745bbd815461a19158150e3fd80338.AppendLine(line);
            c72b9e1946caeb515bf52cb389b475ff9++;
            line = "";
            c35745bbd815461a19158150e3fd80338.AppendLine(line);
            c72b9e1946caeb515bf52cb389b475ff9++;

            line = "Please check the reasons for the rejection and take follow up with ";
            c35745bbd815461a19158150e3fd80338.AppendLine(line);
            c72b9e1946caeb515bf52cb389b475ff9++;
            line = "";
            c35745bbd815461a19158150e3fd80338.AppendLine(line);
            c72b9e1946caeb515bf52cb389b475ff9++;
            line = "";
            c35745bbd815461a19158150e3fd80338.AppendLine(line);
            c72b9e1946caeb515bf52cb389b475ff9++;


            // InitBold and InitBoldRelease wrap only the company name, so the rest of the line
            // keeps the normal print mode.
            line = "issuer. In case of any query on this statement, please contact" + InitM +
                InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease +
                         InitSmallPageHeader;
            c35745bbd815461a19158150e3fd80338.AppendLine(line);
            c72b9e1946caeb515bf52cb389b475ff9++;
            line = "";
            c35745bbd815461a19158150e3fd80338.AppendLine(line);
            c72b9e1946caeb515bf52cb389b475ff9++;
            line = "";
            c35745bbd815461a19158150e3fd80338.AppendLine(line);
            c72b9e1946caeb515bf52cb389b475ff9++;
            line = "What is a Statement of Rejection";

            c35745bbd815461a19158150e3fd80338.AppendLine(line);

            c72b9e1946caeb515bf52cb389b475ff9++;
        }

        /// <summary>
        /// Sets the print title from the option and starts the writing in the background. It always
        /// returns null, and the outcome arrives through the worker's completion handler. Any
        /// option other than BODY or DRN leaves the title unchanged.
        /// </summary>
        public string ShowRematRTALettersSaveBox(object vResult,
            Stream vStream, string vFileName,RptRTARematSetupAndRejectionLetterParamSC vRptRTARematSetupAndRejectionLetterParamSC,
            string vReportoption)
        {
            ParametersRTARematSetupRejectLet aRepParams = new ParametersRTARematSetupRejectLet();
            if (vReportoption == WindowType.BODY.ToString())
            {
                c3e154a5a9d5f6d8b3a9023a4cc2e445a = "BODY LETTER PRINT";
            }
            if (vReportoption == WindowType.DRN.ToString())
            {
                c3e154a5a9d5f6d8b3a9023a4cc2e445a = "DRN LETTER PRINT";
            }
            aRepParams.ListReportRTARematSetupAndRejectionLetterSC = (List<RptRTARematSetupAndRejectionLetterSC>)vResult;
            aRepParams.PRptRTARematSetupAndRejectionLetterParamSC = vRptRTARematSetupAndRejectionLetterParamSC;

            // Pages are written to the stream only for TXTFILE output.
            cd2b4816b89957a8daecb2f174e93fd30 = vRptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.TXTFILE;

            c44370f3de7e2081309e6cfcda226067d = vRptRTARematSetupAndRejectionLetterParamSC.bRunDateRunTime;

            c5d366a32960eabaa3bb9190fbe37b3d2 = 1;
            c72b9e1946caeb515bf52cb389b475ff9 = 0;
            aRepParams.Stream = vStream;

            //Initialising background worker
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            backgroundworker.DoWork += new DoWorkEventHandler(backgroundworker_DoWork);
            backgroundworker.ProgressChanged += new ProgressChangedEventHandler(backgroundworker_ProgressChanged);
            backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundworker_RunWorkerCompleted);
            backgroundworker.RunWorkerAsync(aRepParams);
            return null;
        }

        public int StartRTARematSetupRejLetWriting(Stream vWriteStream,
            List<RptRTARematSetupAndRejectionLetterSC> vListReportRTARematLettersSC,RptRTARematSetupAndRejectionLetterParamSC vRptRTARematSetupAndRejectionLetterParamSC)
        {
            int num = 0;
            c940085bd2eb632346fbeb6272527286a = -1;

            List<RptRTARematSetupAndRejectionLetterSC> RptRTARematSetupAndRejectionLetterSCList1 = vListReportRTARematLettersSC;
            // Keeps the first record for each NRTAID, so there is one letter per registrar.
            List<RptRTARematSetupAndRejectionLetterSC> RptRTARematSetupAndRejectionLetterSCList2 = RptRTARematSetupAndRejectionLetterSCList1.GroupBy(x => x.NRTAID).Select(g => g.First()).ToList();
            List<RptRTARematSetupAndRejectionLetterSC> RptRTARematSetupAndRejectionLetterSCList = RptRTARematSetupAndRejectionLetterSCList2;


            List<ReportClientListSC> vListReportClientListSC = null;

            // Keeps the first record for each NRTAID, ISIN and letter date combination for the
            // client list.
            List<RptRTARematSetupAndRejectionLetterSC> RptRTAWiseClientList1 =
                vListReportRTARematLettersSC.GroupBy(x => new { x.NRTAID, x.CISINCODE, x.DLTRDATE }).Select(g => g.First()).ToList();

            if (vRptRTARematSetupAndRejectionLetterParamSC.IsRTAtList)
            {
                vListReportClientListSC = RptRTAWiseClientList1.Cast<RptRTARematSetupAndRejectionLetterSC>().Select(x =>
                new ReportClientListSC()
                {
                    ISINCODE = x.CISINCODE,
                    CLIENTID = x.CCLIENTBOID,
                    RTANAME = x.CISINSHORTNAME,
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




            if (vRptRTARematSetupAndRejectionLetterParamSC.NSORTORDER == 0)
                RptRTARematSetupAndRejectionLetterSCList = RptRTARematSetupAndRejectionLetterSCList.OrderBy(x => x.CRTANAME).ThenBy(x => x.NRTAID).ToList();
            else RptRTARematSetupAndRejectionLetterSCList = RptRTARematSetupAndRejectionLetterSCList.OrderBy(x => x.NRTAID).ToList();



            c9d9760e596908de1fb7555a55bc09b61 = RptRTARematSetupAndRejectionLetterSCList.Count;
            cfe3ffbd9a582b008fd9de38711bd8415 = vListReportRTARematLettersSC.Count;

            while (RptRTARematSetupAndRejectionLetterSCList.Count > 0)
            {
                // When only one registrar is left, Take(2) returns just that one.
                List<RptRTARematSetupAndRejectionLetterSC> vListReportDestatLettersSC = RptRTARematSetupAndRejectionLetterSCList.Take(2).ToList();

                string val = writeRematSetupRejectntionLetterRow(vListReportDestatLettersSC,vListReportRTARematLettersSC,vRptRTARematSetupAndRejectionLetterParamSC);

                if (cd2b4816b89957a8daecb2f174e93fd30 == true)
                {
                    // GetBytes emits no byte order mark. The true flag only affects GetPreamble.
                    c6b9bb72ebfe15cbf321c6ef8792d642b = new System.Text.UTF8Encoding(true).GetBytes(c35745bbd815461a19158150e3fd80338.ToString());
                    vWriteStream.Write(c6b9bb72ebfe15cbf321c6ef8792d642b, 0, c6b9bb72ebfe15cbf321c6ef8792d642b.Length);
                }

                // c9d9760e596908de1fb7555a55bc09b61 tracks how many entries remain, so the removal
                // never exceeds the list. For 5 registrars it goes 5, 3, 1, -1, and the last pass
                // removes one entry.
                RptRTARematSetupAndRejectionLetterSCList.RemoveRange(0, c9d9760e596908de1fb7555a55bc09b61 < 2 ? c9d9760e596908de1fb7555a55bc09b61 : 2);
                c9d9760e596908de1fb7555a55bc09b61 = c9d9760e596908de1fb7555a55bc09b61 - 2;
                cfe3ffbd9a582b008fd9de38711bd8415 = cfe3ffbd9a582b008fd9de38711bd8415 - c4c4549f019a7ad28fd754b17729d6ac6;
                // The buffer is cleared after each pair so that no page is written twice.
                c35745bbd815461a19158150e3fd80338.Clear();
                backgroundworker.ReportProgress(cfe3ffbd9a582b008fd9de38711bd8415);
            }

            if (vRptRTARematSetupAndRejectionLetterParamSC.IsRTAtList)
            {
                CreateClientList(vListReportClientListSC, "PAYOUT", "");
            }

            // After the loop, this writes whatever the buffer holds once the client list step has
            // run.
            if (cd2b4816b89957a8daecb2f174e93fd30 == true)
            {
                c6b9bb72ebfe15cbf321c6ef8792d642b = new System.Text.UTF8Encoding(true).GetBytes(c35745bbd815461a19158150e3fd80338.ToString());
                vWriteStream.Write(c6b9bb72ebfe15cbf321c6ef8792d642b, 0, c6b9bb72ebfe15cbf321c6ef8792d642b.Length);
            }
            return num;
        }
    }
}
