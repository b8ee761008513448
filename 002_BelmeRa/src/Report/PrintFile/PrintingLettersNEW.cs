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
        /// Writes one of three kinds of letter, chosen by vReportoption, two letters per batch into
        /// vWriteStream, and reports progress after each batch. Only the list matching
        /// vReportoption is read.
        /// </summary>
        public int StartRtaPendRejSetupLetWriting(Stream vWriteStream, List<ReportRTAPendingSC> vListReportRTAPendingSC, List<RptRTADematRejLetSC> vListReportRTADematRejLetSC
            , List<RptRTADematSetupLetSC> vListReportRTADematSetupLetSC, RRptRTADematLetterSC vRRptRTADematLetterSC, String vReportoption)
        {
            Int32 i = 0; c940085bd2eb632346fbeb6272527286a = -1;

            List<ReportClientListSC> rptclist = null;

            // The option is matched against enum names as strings. The three names differ, so at
            // most one branch runs.
            if (vReportoption == WindowType.RTAPending.ToString())
            {
                // One letter per distinct POSITION, CDSLID and NAME. The full ungrouped list is
                // still passed to the converter with each pair.
                var lQuery = (vListReportRTAPendingSC.GroupBy(x => new { x.POSITION, x.CDSLID, x.NAME }).Select(x => x.FirstOrDefault())).ToList();

                c9d9760e596908de1fb7555a55bc09b61 = lQuery.Count;
                cfe3ffbd9a582b008fd9de38711bd8415 = vListReportRTAPendingSC.Count;


                // NSORTORDER 0 sorts by EMPID first; any other value sorts by POSITION first. NAME
                // breaks ties in both.
                var resolution = (vRRptRTADematLetterSC.NSORTORDER == 0) ? lQuery.OrderBy(x => x.EMPID).ThenBy(y => y.POSITION).ThenBy(x => x.NAME).ToList() : lQuery.OrderBy(x => x.POSITION).ThenBy(x => x.EMPID).ThenBy(x => x.NAME).ToList();

                // The client list is built from this unsorted grouping, so its order follows each
                // key's first appearance in the input, not the letter order.
                var queryRTAPendingSC = (vListReportRTAPendingSC.GroupBy(x => new { x.POSITION, x.CDSLID, x.NAME }).Select(x => x.FirstOrDefault())).ToList();

                if (vRRptRTADematLetterSC.IsRTALIST)
                {
                    rptclist = queryRTAPendingSC.Cast<ReportRTAPendingSC>().Select(s => new ReportClientListSC { NLOOPCNT = 1, CDSLID = s.CDSLID, CLTADDR1 = s.CLTADDR1, CLTADDR2 = s.CLTADDR2, CLTADDR3 = s.CLTADDR3, CLTDPID = s.CLTDPID, CLTPRINO = s.CLTPRINO, POSITION = s.POSITION, EMPID = s.EMPID, NAME = s.NAME, FOGID = s.FOGID, FOGNAME = s.FOGNAME, FOGADD1 = s.FOGADD1, FOGADD2 = s.FOGADD2, FOGADD3 = s.FOGADD3, FOGPHONE = s.FOGPHONE, FOGFAX = s.FOGFAX }).ToList();
                }

                while (resolution.Count > 0)
                {
                    var unprocessedRows = resolution.Take(2).ToList();
                    string xmlString = ConvertToXmlInRTAPendingRejection(unprocessedRows, vListReportRTAPendingSC, vRRptRTADematLetterSC);
                    if (cd2b4816b89957a8daecb2f174e93fd30)
                    {
                        // GetBytes never emits a byte-order mark, even with the true flag, so no
                        // mark is written between batches.
                        c6b9bb72ebfe15cbf321c6ef8792d642b = new System.Text.UTF8Encoding(true).GetBytes(c35745bbd815461a19158150e3fd80338.ToString());
                        vWriteStream.Write(c6b9bb72ebfe15cbf321c6ef8792d642b, 0, c6b9bb72ebfe15cbf321c6ef8792d642b.Length);


                    }

                    // Removes at most what c9d9760e596908de1fb7555a55bc09b61 still counts, so the
                    // last odd letter is taken alone. With 5 letters it removes 2, 2, then 1, and
                    // the counter goes 5, 3, 1, -1.
                    resolution.RemoveRange(0, (c9d9760e596908de1fb7555a55bc09b61 < 2) ? c9d9760e596908de1fb7555a55bc09b61 : 2);
                    c9d9760e596908de1fb7555a55bc09b61 -= 2;

                    cfe3ffbd9a582b008fd9de38711bd8415 -= c4c4549f019a7ad28fd754b17729d6ac6;
                    // Clearing after each batch stops later writes from repeating earlier batches.
                    // It is cleared even when nothing was written.
                    c35745bbd815461a19158150e3fd80338.Clear();


                    // Reports what is left of the raw row count, not the letter count.
                    backgroundworker.ReportProgress(cfe3ffbd9a582b008fd9de38711bd8415);

                }

                if (!cd2b4816b89957a8daecb2f174e93fd30)
                {
                    string lstrDate = DateTime.Now.GetString();
                    string strFolderName = vRRptRTADematLetterSC.LocalOutputFolder + @"HO_MISC_" + lstrDate.Substring(0, 2) + lstrDate.Substring(3, 2) + lstrDate.Substring(8, 2) + @"_HOLDING.LET";


                }

            }

            if (vReportoption == WindowType.RTADematRej.ToString())
            {
                var lQuery = (vListReportRTADematRejLetSC.GroupBy(x => new { x.REFID }).Select(x => x.FirstOrDefault())).ToList();
                // Letters are one per REFID, but list entries are one per DPID and CLTID. A client
                // with several rejections gets several letters and one list entry. Letters here
                // keep input order.
                var uiQuery = (vListReportRTADematRejLetSC.GroupBy(x => new { x.DPID, x.CLTID, x.DPIDCLTID }).Select(x => x.FirstOrDefault())).ToList();

                if (vRRptRTADematLetterSC.IsRTALIST)
                {
                    // The client address and NAME come from the FOG fields, and FOGMBNO is copied
                    // in place of FOGPHONE.
                    rptclist = uiQuery.Cast<RptRTADematRejLetSC>().Select(s => new ReportClientListSC { NLOOPCNT = 1, CDSLID = s.DPIDCLTID, CLTADDR1 = s.FOGADD1, CLTADDR2 = s.FOGADD2, CLTADDR3 = s.FOGADD3, CLTDPID = s.CLTDPID, CLTPRINO = s.CLTPRINO, POSITION = s.POSITION, EMPID = s.EMPID, NAME = s.FOGNAME, FOGID = s.FOGID, FOGNAME = s.FOGNAME, FOGADD1 = s.FOGADD1, FOGADD2 = s.FOGADD2, FOGADD3 = s.FOGADD3, FOGMBNO = s.FOGMBNO, FOGFAX = s.FOGFAX }).ToList();
                }

                c9d9760e596908de1fb7555a55bc09b61 = lQuery.Count;
                cfe3ffbd9a582b008fd9de38711bd8415 = vListReportRTADematRejLetSC.Count;

                while (lQuery.Count > 0)
                {
                    var unprocessedRows = lQuery.Take(2).ToList();
                    string xmlString = ConvertToXmlInRTAPendingRejection(unprocessedRows, vListReportRTADematRejLetSC, vRRptRTADematLetterSC);
                    if (cd2b4816b89957a8daecb2f174e93fd30)
                    {
                        c6b9bb72ebfe15cbf321c6ef8792d642b = new System.Text.UTF8Encoding(true).GetBytes(c35745bbd815461a19158150e3fd80338.ToString());
                        vWriteStream.Write(c6b9bb72ebfe15cbf321c6ef8792d642b, 0, c6b9bb72ebfe15cbf321c6ef8792d642b.Length);
                    }

                    lQuery.RemoveRange(0, (c9d9760e596908de1fb7555a55bc09b61 < 2) ? c9d9760e596908de1fb7555a55bc09b61 : 2);
                    c9d9760e596908de1fb7555a55bc09b61 -= 2;

                    cfe3ffbd9a582b008fd9de38711bd8415 -= c4c4549f019a7ad28fd754b17729d6ac6;
                    c35745bbd815461a19158150e3fd80338.Clear();


                    backgroundworker.ReportProgress(cfe3ffbd9a582b008fd9de38711bd8415);

                }

            }

            if (vReportoption == WindowType.RTADematSetup.ToString())
            {
                var lQuery = (vListReportRTADematSetupLetSC.GroupBy(x => new { x.FOGID, x.FOGCDSLID, x.FOGNAME }).Select(x => x.FirstOrDefault())).ToList();
                c9d9760e596908de1fb7555a55bc09b61 = lQuery.Count;
                cfe3ffbd9a582b008fd9de38711bd8415 = vListReportRTADematSetupLetSC.Count;



                var resolution = (vRRptRTADematLetterSC.NSORTORDER == 0) ? lQuery.OrderBy(x => x.FOGEMPID).ThenBy(y => y.FOGID).ThenBy(x => x.FOGNAME).ToList() : lQuery.OrderBy(x => x.FOGID).ThenBy(x => x.FOGEMPID).ThenBy(x => x.FOGNAME).ToList(); ;

                var uiQuery = (vListReportRTADematSetupLetSC.GroupBy(x => new { x.FOGID, x.FOGCDSLID, x.FOGNAME }).Select(x => x.FirstOrDefault())).ToList();
                if (vRRptRTADematLetterSC.IsRTALIST)
                {
                    rptclist = uiQuery.Cast<RptRTADematSetupLetSC>().Select(s => new ReportClientListSC { NLOOPCNT = 1, CDSLID = s.FOGCDSLID, CLTADDR1 = s.FOGADD1, CLTADDR2 = s.FOGADD2, CLTADDR3 = s.FOGADD3, CLTDPID = s.CLTDPID, CLTPRINO = s.CLTPRINO, POSITION = s.FOGPOSITION, EMPID = s.FOGEMPID, NAME = s.FOGNAME, FOGID = s.FOGID, FOGNAME = s.FOGNAME, FOGADD1 = s.FOGADD1, FOGADD2 = s.FOGADD2, FOGADD3 = s.FOGADD3, FOGPHONE = s.FOGPHONE, FOGFAX = s.FOGFAX }).ToList();
                }

                while (resolution.Count > 0)
                {
                    var unprocessedRows = resolution.Take(2).ToList();
                    string xmlString = ConvertToXmlInRTAPendingRejection(unprocessedRows, vListReportRTADematSetupLetSC, vRRptRTADematLetterSC);
                    if (cd2b4816b89957a8daecb2f174e93fd30)
                    {
                        c6b9bb72ebfe15cbf321c6ef8792d642b = new System.Text.UTF8Encoding(true).GetBytes(c35745bbd815461a19158150e3fd80338.ToString());
                        vWriteStream.Write(c6b9bb72ebfe15cbf321c6ef8792d642b, 0, c6b9bb72ebfe15cbf321c6ef8792d642b.Length);
                    }

                    resolution.RemoveRange(0, (c9d9760e596908de1fb7555a55bc09b61 < 2) ? c9d9760e596908de1fb7555a55bc09b61 : 2);
                    c9d9760e596908de1fb7555a55bc09b61 -= 2;

                    cfe3ffbd9a582b008fd9de38711bd8415 -= c4c4549f019a7ad28fd754b17729d6ac6;
                    c35745bbd815461a19158150e3fd80338.Clear();

                    backgroundworker.ReportProgress(cfe3ffbd9a582b008fd9de38711bd8415);

                }

            }



            // rptclist is still null if vReportoption matched none of the three options. All three
            // letter kinds use the RTAPendingList layout for the list.
            if (vRRptRTADematLetterSC.IsRTALIST)
            {
                CreateFldFromDataSource(rptclist, WindowType.RTAPendingList.ToString(), "");
            }

            // Writes whatever the buffer holds after the loops, including anything added since the
            // last Clear.
            if (cd2b4816b89957a8daecb2f174e93fd30)
            {
                c6b9bb72ebfe15cbf321c6ef8792d642b = new System.Text.UTF8Encoding(true).GetBytes(c35745bbd815461a19158150e3fd80338.ToString());
                vWriteStream.Write(c6b9bb72ebfe15cbf321c6ef8792d642b, 0, c6b9bb72ebfe15cbf321c6ef8792d642b.Length);
            }
            return i;
        }

    }
}
