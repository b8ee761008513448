/*
 * Writes a transaction fee breakup report as fixed-width text lines to a stream, on a background
 * worker. PrintDOSFile stores the date range and folio number and then starts bw with the records,
 * the parameters and the stream. bw_DoWork hands these to StartWriting, which first computes the
 * grand totals and then works through the list in batches. For each batch, CreateRecords fills the
 * shared StringBuilder sbl with headers and rows, and StartWriting writes its UTF-8 bytes and
 * clears it. The fields intLineno, PgNo and TOTALSTRECORDS carry page and batch state from one
 * call to the next.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using AppControls;
using DevExpress.Xpf.Core;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report;

#endregion

namespace BelmeRa.MISReports.DOSFile
{
    public partial class RptTransactionBreakupDOS : BaseDOSFile
    {
        #region Variable Declaration
        /// <summary>
        /// TOTALSTRECORDS counts the records not yet written and goes negative after the last,
        /// shorter batch. TotalrecordsInStr is the remaining count reported as progress, and PgNo
        /// holds the size of the batch last passed to CreateRecords.
        /// </summary>
        int TOTALSTRECORDS = 0, TotalrecordsInStr, PgNo = 0, Count = 0;
        /// <summary>
        /// Grand totals, set in StartWriting. Whatever their names say, they hold in order the sums
        /// of volume, DP charges, CDSL charges, CDSL service tax and gain/loss, the same order the
        /// Grand Total line prints them.
        /// </summary>
        double? TOTALSRNOVol = 0, TOTALSRNOPrCh = 0, TOTALSRNOCertSerViTax = 0, TOTALSRNOCDSLCharges = 0, TOTALSRNODPCharges = 0;
        /// <summary>
        /// Set in PrintDOSFile and printed by Get_DpHeader on every page header.
        /// </summary>
        DateTime _BeginDate, _EndDate;
        long DPID;
        #endregion

        #region Constructor Declaration
        public RptTransactionBreakupDOS(int vMaxProgressCount, BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            DXTabItem ReportViewer_Tab = vCurrParrent.AddTabItem(vLoader,
                                                                 vLoader.ReportTabHeader);
            // The report is written on bw, and PrintDOSFile is what starts it.
            bw.DoWork += bw_DoWork;
        }

        #endregion

        #region Events Declarations
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the list built by PrintDOSFile: index 0 holds the records, 1 the
            // parameters and 2 the output stream, so both methods must keep this order.
            List<object> objlst = (List<object>)e.Argument;
            int iAction = StartWriting(objlst[2] as Stream, objlst[0] as List<ReportTransactionBreakupSC>, objlst[1] as ReportTransactionBreakupParam);
            // The worker's result is the same stream, now written, so completion handling can use
            // it.
            e.Result = objlst[2] as Stream;
        }

        #endregion

        #region Methods
        public void PrintDOSFile(List<ReportTransactionBreakupSC> vReportTransactionBreakupSC, Stream vStream, ReportTransactionBreakupParam vReportTransactionBreakupParam)
        {
            List<object> objlst = new List<object>();
            objlst.Add(vReportTransactionBreakupSC);
            objlst.Add(vReportTransactionBreakupParam);
            objlst.Add(vStream);
            LogMessage = "PrintDOSFile Statement Of Transaction Information::::::::";

            _BeginDate = vReportTransactionBreakupParam.DFROMDATE;
            _EndDate = vReportTransactionBreakupParam.DTODATE;
            // The folio number is taken from the first record only, so the list must hold at least
            // one record and every row prints under that one number.
            DPID = vReportTransactionBreakupSC[0].NDPID;

            // The dates and folio number are set before the worker starts, so the worker reads
            // them already filled.
            bw.RunWorkerAsync(objlst);
        }

        public int StartWriting(Stream vWriteStream, List<ReportTransactionBreakupSC> vListReportTransactionBreakupSC, ReportTransactionBreakupParam ReportTransactionBreakupParam)
        {
            int ret = 0;
            // -1 makes CreateRecords print the report header before the first row.
            intLineno = -1;
            TOTALSTRECORDS = vListReportTransactionBreakupSC.Count;

            TOTALSRNOVol = vListReportTransactionBreakupSC.Sum(a1 => a1.NVOLUME);
            TOTALSRNOPrCh = vListReportTransactionBreakupSC.Sum(a1 => a1.NDPCHARGES);
            TOTALSRNOCertSerViTax = vListReportTransactionBreakupSC.Sum(a1 => a1.NCDSLCHARGES);
            TOTALSRNOCDSLCharges = vListReportTransactionBreakupSC.Sum(a1 => a1.NCDSLSERVICETAX);
            TOTALSRNODPCharges = vListReportTransactionBreakupSC.Sum(a1 => a1.NGAINLOSS);

            TotalrecordsInStr = vListReportTransactionBreakupSC.Count;
            // The batch size is 1000 rows, or half the count plus one when there are fewer than
            // 1000 rows. For example, 10 rows give batches of 6 and then 4.
            int ProgressMaxValue = 1000;
            if (TotalrecordsInStr < ProgressMaxValue)
            {
                ProgressMaxValue = TotalrecordsInStr / 2 + 1;
            }

            while (vListReportTransactionBreakupSC.Count > 0)
            {
                string strData = CreateRecords(vListReportTransactionBreakupSC.Take(ProgressMaxValue).ToList(), ReportTransactionBreakupParam, ProgressMaxValue);

                // The bytes come from sbl, which CreateRecords filled. GetBytes adds no
                // byte-order mark, whatever the constructor flag.
                byte[] buf = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vWriteStream.Write(buf, 0, buf.Length);
                Count = buf.Length;
                // The smaller of the two counts is removed, so the last batch removes only what is
                // left. With 10 rows, the first pass removes 6 (TOTALSTRECORDS 10→4) and the
                // second removes 4 (4→-2), which empties the list and ends the loop.
                vListReportTransactionBreakupSC.RemoveRange(0, ((TOTALSTRECORDS) < ProgressMaxValue ? TOTALSTRECORDS : ProgressMaxValue));
                TOTALSTRECORDS = TOTALSTRECORDS - ProgressMaxValue;
                // PgNo is the number of rows CreateRecords just wrote, so this leaves the count
                // still to do, which is then reported as progress.
                TotalrecordsInStr = TotalrecordsInStr - PgNo;
                // Clearing sbl stops the next batch from writing these bytes a second time.
                sbl.Clear();
                bw.ReportProgress(TotalrecordsInStr);
            }
            byte[] Footer = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(Footer, 0, Footer.Length);
            Count = Footer.Length;

            return ret;
        }

        private string CreateRecords(List<ReportTransactionBreakupSC> vListReportTransactionBreakupSC, ReportTransactionBreakupParam ReportTransactionBreakupParam, int vMaxRecCreated)
        {
            PgNo = vListReportTransactionBreakupSC.Count;
            // PrintHeader runs once per batch, not once per page.
            PrintHeader(ReportTransactionBreakupParam);
            foreach (ReportTransactionBreakupSC sd in vListReportTransactionBreakupSC)
            {
                if (intLineno == -1)
                {
                    PrintReportHeader(true, null, null);
                    Get_DpHeader();
                    // Resetting to 0 after Get_DpHeader discards the three lines it counted, so
                    // the first page counts from the first data row.
                    intLineno = 0;
                }
                // Once 66 lines are counted, the page is closed and both headers are repeated
                // before this row.
                if (intLineno + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, null, null);
                    Get_DpHeader();
                }

                string strData = string.Empty;
                // Each field is padded and then cut to a fixed width, so overlong text keeps its
                // leftmost characters. A row is 7 + 34 + 5×16 = 121 characters.
                strData = string.Format("{0}{1}", strData, Convert.ToString(sd.SRNO).PadRight(7).Substring(0, 7));
                strData = string.Format("{0}{1}", strData, Convert.ToString(sd.CFEESDESCRIPTION.PadRight(34).Substring(0, 34)));
                // A zero prints as 16 blanks. Other values use default formatting, right-aligned.
                strData = string.Format("{0}{1}", strData, Convert.ToString(sd.NVOLUME == 0 ? "".PadLeft(16, ' ') : string.Format("{0}", sd.NVOLUME).PadLeft(16).Substring(0, 16)));
                strData = string.Format("{0}{1}", strData, Convert.ToString(sd.NDPCHARGES == 0 ? "".PadLeft(16, ' ') : string.Format("{0}", sd.NDPCHARGES).PadLeft(16).Substring(0, 16)));
                strData = string.Format("{0}{1}", strData, Convert.ToString(sd.NCDSLCHARGES == 0 ? "".PadLeft(16, ' ') : string.Format("{0}", sd.NCDSLCHARGES).PadLeft(16).Substring(0, 16)));
                strData = string.Format("{0}{1}", strData, Convert.ToString(sd.NCDSLSERVICETAX == 0 ? "".PadLeft(16, ' ') : string.Format("{0}", sd.NCDSLSERVICETAX).PadLeft(16).Substring(0, 16)));
                strData = string.Format("{0}{1}", strData, Convert.ToString(sd.NGAINLOSS == 0 ? "".PadLeft(16, ' ') : string.Format("{0}", sd.NGAINLOSS).PadLeft(16).Substring(0, 16)));
                sbl.AppendLine(strData);

                intLineno++;
            }
            // This is true only for the batch holding the last rows, because TOTALSTRECORDS is
            // still the count before this batch is removed. For example, 2500 rows give batches of
            // 1000, 1000 and 500, and the totals follow the 500.
            if (TOTALSTRECORDS <= vMaxRecCreated)
            {
                if (intLineno >=0 && intLineno < 70)
                {
                    sbl.AppendLine(new String('-', 135));
                }
                // The label is padded to 42 characters and each total is right-aligned in 17.
                string strShow = string.Format("{0}", "Grand Total".PadRight(42));
                strShow = string.Format("{0}{1}", strShow, string.Format("{0}", TOTALSRNOVol).PadLeft(17).Substring(0, 17));
                strShow = string.Format("{0}{1}", strShow, string.Format("{0}", TOTALSRNOPrCh).PadLeft(17).Substring(0, 17));
                strShow = string.Format("{0}{1}", strShow, string.Format("{0}", TOTALSRNOCertSerViTax).PadLeft(17).Substring(0, 17));
                strShow = string.Format("{0}{1}", strShow, string.Format("{0}", TOTALSRNOCDSLCharges).PadLeft(17).Substring(0, 17));
                strShow = string.Format("{0}{1}", strShow, string.Format("{0}", TOTALSRNODPCharges).PadLeft(17).Substring(0, 17));
                sbl.AppendLine(strShow);
                sbl.AppendLine(new String('-', 135));

                // Closes the final page after the totals.
                PrintPageEndPara(0, 0);
            }
            return sbl.ToString();
        }

        private void Get_DpHeader()
        {

            // The dates use the default DateTime formatting of the current culture.
            string sPgTotal = string.Format("Folio No : {0} From Date : {1} To Date : {2}", DPID,_BeginDate,_EndDate);
                sbl.AppendLine(sPgTotal);
                sbl.AppendLine(new String('-', 135));
                // The column titles use the same widths as the data rows so they line up with
                // them.
                string sTotalBal = Convert.ToString("SrNo").PadRight(7);
                sTotalBal = string.Format("{0}{1}", sTotalBal, Convert.ToString("Description").PadRight(34));
                sTotalBal = string.Format("{0}{1}", sTotalBal, Convert.ToString("Volume").PadLeft(16));
                sTotalBal = string.Format("{0}{1}", sTotalBal, Convert.ToString("DP Charges").PadLeft(16));
                sTotalBal = string.Format("{0}{1}", sTotalBal, Convert.ToString("CDSL Charges").PadLeft(16));
                sTotalBal = string.Format("{0}{1}", sTotalBal, Convert.ToString("CDSL Ser Tax").PadLeft(16));
                sTotalBal = string.Format("{0}{1}", sTotalBal, Convert.ToString("Gain/Loss").PadLeft(16));
                sbl.AppendLine(sTotalBal);
            sbl.AppendLine(new String('-', 135));
            // Advances the page line counter by three for the header just appended.
            intLineno += 3;
        }
        #endregion
    }
}
