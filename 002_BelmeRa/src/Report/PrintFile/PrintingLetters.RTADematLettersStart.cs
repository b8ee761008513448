/*
 * Writes a batch of letters to a stream in one of three layouts, chosen by matching the report
 * option against WindowType names. Each branch collapses its rows to one per letter key,
 * optionally sorts them, then hands two letters at a time to a formatter that fills the shared
 * m_objStringBuilder. After each pair the builder is written to the stream only when
 * lbReportFinished is set, then cleared, and progress is reported. The shared counters
 * lRecordCount, lRecordForceWrite and lNCounter carry state between this loop and the formatters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelmeRa.Model;
using System.Windows;
using System.IO;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Returns i, which is never changed from 0, so the result carries no count; all output
        /// goes to vWriteStream.
        /// </summary>
        public int StartRtaPendRejSetupLetWriting(Stream vWriteStream, List<ReportRTAPendingSC> vListReportRTAPendingSC, List<RptRTADematRejLetSC> vListReportRTADematRejLetSC
            , List<RptRTADematSetupLetSC> vListReportRTADematSetupLetSC, RRptRTADematLetterSC vRRptRTADematLetterSC, String vReportoption)
        {
            // _pageState is reset to -1 before any formatter runs.
            Int32 i = 0; _pageState = -1;

            // Remains null if the option matches none of the three branches.
            List<ReportClientListSC> rptclist = null;

            if (vReportoption == WindowType.RTAPending.ToString())
            {
                // Keeps the first row of each POSITION, CDSLID and NAME group, giving one row per
                // letter while the full list still goes to the formatter.
                var lQuery = (vListReportRTAPendingSC.GroupBy(x => new { x.POSITION, x.CDSLID, x.NAME }).Select(x => x.FirstOrDefault())).ToList();

                // lRecordCount counts letters still to take, while lRecordForceWrite counts raw
                // rows and drives the progress figure.
                lRecordCount = lQuery.Count;
                lRecordForceWrite = vListReportRTAPendingSC.Count;


                // NSORTORDER 0 orders by EMPID, then POSITION, then NAME, and any other value
                // orders by POSITION first. For example, rows (EMPID 2, POSITION 1) and (EMPID 1,
                // POSITION 2) come out in the order second then first for 0, and first then second
                // otherwise.
                var resolution = (vRRptRTADematLetterSC.NSORTORDER == 0) ? lQuery.OrderBy(x => x.EMPID).ThenBy(y => y.POSITION).ThenBy(x => x.NAME).ToList() : lQuery.OrderBy(x => x.POSITION).ThenBy(x => x.EMPID).ThenBy(x => x.NAME).ToList();

                var queryRTAPendingSC = (vListReportRTAPendingSC.GroupBy(x => new { x.POSITION, x.CDSLID, x.NAME }).Select(x => x.FirstOrDefault())).ToList();

                if (vRRptRTADematLetterSC.IsRTALIST)
                {
                    // Builds one client-list entry per distinct letter, each with NLOOPCNT set to
                    // 1.
                    rptclist = queryRTAPendingSC.Cast<ReportRTAPendingSC>().Select(s => new ReportClientListSC { NLOOPCNT = 1, CDSLID = s.CDSLID, CLTADDR1 = s.CLTADDR1, CLTADDR2 = s.CLTADDR2, CLTADDR3 = s.CLTADDR3, CLTDPID = s.CLTDPID, CLTPRINO = s.CLTPRINO, POSITION = s.POSITION, EMPID = s.EMPID, NAME = s.NAME, FOGID = s.FOGID, FOGNAME = s.FOGNAME, FOGADD1 = s.FOGADD1, FOGADD2 = s.FOGADD2, FOGADD3 = s.FOGADD3, FOGPHONE = s.FOGPHONE, FOGFAX = s.FOGFAX }).ToList();
                }

                while (resolution.Count > 0)
                {
                    // Passes at most two letters to the formatter, so two letters share one
                    // formatting call.
                    var unprocessedRows = resolution.Take(2).ToList();
                    string xmlString = printingletters(unprocessedRows, vListReportRTAPendingSC, vRRptRTADematLetterSC);
                    if (lbReportFinished)
                    {
                        // Uses the UTF-8 encoding and writes only when lbReportFinished is set.
                        // Otherwise the text is dropped by the Clear below.
                        mbytToPrint = new System.Text.UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                        vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);


                    }

                    // Removes at most what lRecordCount still counts, so the
                    // last odd letter is taken alone. With 5 letters it removes 2, 2, then 1, and
                    // the counter goes 5, 3, 1, -1.
                    resolution.RemoveRange(0, (lRecordCount < 2) ? lRecordCount : 2);
                    lRecordCount -= 2;

                    // With 7 rows, lRecordForceWrite starts at 7 and falls by lNCounter after each
                    // pair, giving the remaining figure sent to ReportProgress.
                    lRecordForceWrite -= lNCounter;
                    m_objStringBuilder.Clear();


                    backgroundworker.ReportProgress(lRecordForceWrite);

                }

                if (!lbReportFinished)
                {
                    string lstrDate = DateTime.Now.GetString();
                    string strFolderName = vRRptRTADematLetterSC.LocalOutputFolder + @"HO_MISC_" + lstrDate.Substring(0, 2) + lstrDate.Substring(3, 2) + lstrDate.Substring(8, 2) + @"_HOLDING.LET";


                }

            }

            if (vReportoption == WindowType.RTADematRej.ToString())
            {
                // Letters are keyed by REFID alone, and this branch keeps input order with no
                // sort.
                var lQuery = (vListReportRTADematRejLetSC.GroupBy(x => new { x.REFID }).Select(x => x.FirstOrDefault())).ToList();
                // The client list is deduplicated on a different key, DPID, CLTID and DPIDCLTID,
                // so its length can differ from the letter count.
                var uiQuery = (vListReportRTADematRejLetSC.GroupBy(x => new { x.DPID, x.CLTID, x.DPIDCLTID }).Select(x => x.FirstOrDefault())).ToList();

                if (vRRptRTADematLetterSC.IsRTALIST)
                {
                    // The client address and NAME are taken from the FOG fields, and FOGMBNO is
                    // filled in place of FOGPHONE.
                    rptclist = uiQuery.Cast<RptRTADematRejLetSC>().Select(s => new ReportClientListSC { NLOOPCNT = 1, CDSLID = s.DPIDCLTID, CLTADDR1 = s.FOGADD1, CLTADDR2 = s.FOGADD2, CLTADDR3 = s.FOGADD3, CLTDPID = s.CLTDPID, CLTPRINO = s.CLTPRINO, POSITION = s.POSITION, EMPID = s.EMPID, NAME = s.FOGNAME, FOGID = s.FOGID, FOGNAME = s.FOGNAME, FOGADD1 = s.FOGADD1, FOGADD2 = s.FOGADD2, FOGADD3 = s.FOGADD3, FOGMBNO = s.FOGMBNO, FOGFAX = s.FOGFAX }).ToList();
                }

                // Set after lQuery is built so the RemoveRange guard below matches this list.
                lRecordCount = lQuery.Count;
                lRecordForceWrite = vListReportRTADematRejLetSC.Count;

                while (lQuery.Count > 0)
                {
                    var unprocessedRows = lQuery.Take(2).ToList();
                    string xmlString = GenFormatted_RTADematRejLet(unprocessedRows, vListReportRTADematRejLetSC, vRRptRTADematLetterSC);
                    if (lbReportFinished)
                    {
                        mbytToPrint = new System.Text.UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                        vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                    }

                    lQuery.RemoveRange(0, (lRecordCount < 2) ? lRecordCount : 2);
                    lRecordCount -= 2;

                    lRecordForceWrite -= lNCounter;
                    m_objStringBuilder.Clear();


                    backgroundworker.ReportProgress(lRecordForceWrite);

                }

            }

            if (vReportoption == WindowType.RTADematSetup.ToString())
            {
                // One letter per FOGID, FOGCDSLID and FOGNAME group.
                var lQuery = (vListReportRTADematSetupLetSC.GroupBy(x => new { x.FOGID, x.FOGCDSLID, x.FOGNAME }).Select(x => x.FirstOrDefault())).ToList();
                lRecordCount = lQuery.Count;
                lRecordForceWrite = vListReportRTADematSetupLetSC.Count;



                // Same NSORTORDER rule as the pending branch, on FOGEMPID, FOGID and FOGNAME.
                var resolution = (vRRptRTADematLetterSC.NSORTORDER == 0) ? lQuery.OrderBy(x => x.FOGEMPID).ThenBy(y => y.FOGID).ThenBy(x => x.FOGNAME).ToList() : lQuery.OrderBy(x => x.FOGID).ThenBy(x => x.FOGEMPID).ThenBy(x => x.FOGNAME).ToList(); ;

                var uiQuery = (vListReportRTADematSetupLetSC.GroupBy(x => new { x.FOGID, x.FOGCDSLID, x.FOGNAME }).Select(x => x.FirstOrDefault())).ToList();
                if (vRRptRTADematLetterSC.IsRTALIST)
                {
                    rptclist = uiQuery.Cast<RptRTADematSetupLetSC>().Select(s => new ReportClientListSC { NLOOPCNT = 1, CDSLID = s.FOGCDSLID, CLTADDR1 = s.FOGADD1, CLTADDR2 = s.FOGADD2, CLTADDR3 = s.FOGADD3, CLTDPID = s.CLTDPID, CLTPRINO = s.CLTPRINO, POSITION = s.FOGPOSITION, EMPID = s.FOGEMPID, NAME = s.FOGNAME, FOGID = s.FOGID, FOGNAME = s.FOGNAME, FOGADD1 = s.FOGADD1, FOGADD2 = s.FOGADD2, FOGADD3 = s.FOGADD3, FOGPHONE = s.FOGPHONE, FOGFAX = s.FOGFAX }).ToList();
                }

                while (resolution.Count > 0)
                {
                    var unprocessedRows = resolution.Take(2).ToList();
                    string xmlString = SBPrintReportLetter(unprocessedRows, vListReportRTADematSetupLetSC, vRRptRTADematLetterSC);
                    if (lbReportFinished)
                    {
                        mbytToPrint = new System.Text.UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                        vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                    }

                    resolution.RemoveRange(0, (lRecordCount < 2) ? lRecordCount : 2);
                    lRecordCount -= 2;

                    lRecordForceWrite -= lNCounter;
                    m_objStringBuilder.Clear();

                    backgroundworker.ReportProgress(lRecordForceWrite);

                }

            }



            // The client list is always written with the RTAPendingList type, whichever branch
            // built it.
            if (vRRptRTADematLetterSC.IsRTALIST)
            {
                WriteClientList(rptclist, WindowType.RTAPendingList.ToString(), "");
            }

            // Final flush of whatever the client list or the last batch left in the builder.
            if (lbReportFinished)
            {
                mbytToPrint = new System.Text.UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
            }
            return i;
        }

    }
}
