/*
 * Writes a fixed-width text courier report to a stream on a background worker. PrintDOSFile packs
 * the rows, parameters and stream into a list whose order the DoWork handler relies on.
 * StartWriting reduces the rows to distinct couriers sorted by name and writes them in batches.
 * For each batch, PrintPageString appends a header and every row of each courier to the shared
 * builder sbl, starting a new page before the line count passes 66. StartWriting writes sbl to the
 * stream and clears it after each batch, while the line counter, courier serial and name flag
 * carry over between batches.
 */
using BelmeRa.Model.MISReports;
using BelmeRa.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace BelmeRa.MISReports.DOSFile
{
    public partial class CourierReportDOSFile : BaseDOSFile
    {
        /// <summary>
        /// Couriers not yet written; it drops by the full batch size each pass, so it can go below
        /// zero after a partial last batch (4 left with batch 6 gives -2).
        /// </summary>
        int intRecCount1;
        int intRecCount2;
        int intRecCount3;
        int intStreamMoveCount;
        DateTime dtFromDate;
        DateTime dtToDate;
        /// <summary>
        /// When set, PrintColumnDetailString appends the courier name line after the column header
        /// and then clears the flag.
        /// </summary>
        bool blnIsCourierPrintInd;
        string strCourierName;
        /// <summary>
        /// Serial of the courier whose name line was last printed; PrintCourierCode compares
        /// against it so a name line appears only when the courier changes.
        /// </summary>
        int intPrevSNo;
        /// <summary>
        /// Running courier serial, raised once per distinct courier and not reset between batches.
        /// </summary>
        int intSNo;

        bool blnIsFirst = false;
        public CourierReportDOSFile(int vMaxProgressCount, AppControls.BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            DevExpress.Xpf.Core.DXTabItem vDxTabItem = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            // The report is produced on bw's worker thread, which reaches StartWriting through
            // this handler.
            this.bw.DoWork += new DoWorkEventHandler(bgwWritefile_DoWork);
        }

        void bgwWritefile_DoWork(object sender, DoWorkEventArgs e)
        {
            // Index order is fixed by PrintDOSFile: 0 rows, 1 parameters, 2 target stream.
            List<object> workerArgs = (List<object>)e.Argument;
            int intTotCount = StartWriting(workerArgs[2] as Stream, workerArgs[0] as List<ReportCourierSC>, workerArgs[1] as ReportCourierParamSC);
            // Hands back the same stream that StartWriting wrote to.
            e.Result = workerArgs[2] as Stream;
        }
        public void PrintDOSFile(List<ReportCourierSC> vReportCourierSC, Stream vStream, ReportCourierParamSC vReportCourierParamSC)
        {
            // The order of these adds must match the indices read in bgwWritefile_DoWork.
            List<object> workerArgs = new List<object>();
            workerArgs.Add(vReportCourierSC);
            workerArgs.Add(vReportCourierParamSC);
            workerArgs.Add(vStream);
            strReportTitle = "COURIER REPORT";
            bw.RunWorkerAsync(workerArgs);
            dtFromDate = vReportCourierParamSC.DFROMDATE;
            dtToDate = vReportCourierParamSC.DTODATE;
        }
        public int StartWriting(Stream vWriteStream, List<ReportCourierSC> vReportCourierSC, ReportCourierParamSC vReportCourierParamSC)
        {
            int intTotalCount = 0;
            intPageo = -1;
            // Keeps the first row of each courier code and name pair, sorted by name; ToList
            // builds a separate list, so later removals from vReportCourierSC leave it unchanged.
            List<ReportCourierSC> lstReportCourierSC = vReportCourierSC.GroupBy(x => new { x.CCOURIERCODE, x.CCOURIERNAME })
            .Select(x => x.First()).OrderBy(x => x.CCOURIERNAME).ToList();
            intRecCount1 = lstReportCourierSC.Count;
            intRecCount2 = lstReportCourierSC.Count;
            // Batch size is 1000 couriers, or half plus one for smaller reports: 10 couriers give
            // batches of 6 then 4, and 1 courier gives one batch of 1.
            int intCurrCount = 1000;
            if (intRecCount2 < 1000)
            {
                intCurrCount = (intRecCount2 / 2) + 1;
            }
            while (lstReportCourierSC.Count > 0)
            {
                string strMemoryStreamData = PrintPageString(lstReportCourierSC.Take(intCurrCount).ToList(), vReportCourierSC, vReportCourierParamSC, intCurrCount);
                vBytes = new UTF8Encoding(true).GetBytes(strMemoryStreamData.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                intStreamMoveCount = vBytes.Length;
                // Removes at most what remains, so a partial batch does not overrun: with 10
                // couriers this removes 6, then min(4, 6) = 4.
                lstReportCourierSC.RemoveRange(0, (intRecCount1 < intCurrCount) ? intRecCount1 : intCurrCount);
                intRecCount1 -= intCurrCount;
                intRecCount2 -= intRecCount3;
                // The batch text is already written, so sbl is emptied before the next batch
                // appends.
                sbl.Clear();
                bw.ReportProgress(intRecCount2);
            }
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            intStreamMoveCount = vBytes.Length;
            return intTotalCount;
        }
        string PrintPageString(List<ReportCourierSC> vRptCourierSC, List<ReportCourierSC> vCourierSC, ReportCourierParamSC vReportCourierParamSC, int intCurrCount)
        {
            PrintHeader(vReportCourierParamSC);
            string strData = string.Empty;
            foreach (ReportCourierSC item in vRptCourierSC)
            {
                intSNo++;
                strCourierName = item.CCOURIERNAME;
                // Loops over a ToList snapshot, so the RemoveAll below can shrink vCourierSC
                // without disturbing the loop, and every row of this courier is still printed.
                foreach (var itemCourBlockno in vCourierSC.Where(x => x.CCOURIERCODE == item.CCOURIERCODE).ToList())
                {
                    // intPageo is reset to -1 only in StartWriting, so the opening header
                    // prints once per report.
                    if (intPageo == -1)
                    {
                        PrintReportHeader(true, null, null);
                        PrintPageCourierName(intSNo);
                        intPageo = 0;
                    }
                    if (intLineno + 1 > 66)
                    {
                        PrintPageEndPara(0, 0);
                        PrintReportHeader(false, null, null);
                        PrintColumnDetailString();
                    }
                    PrintCourierCode(intSNo);
                    // Each field is padded and cut to a fixed width (10, 13, 16, 10, 16, 33 and
                    // 30) so the columns line up; the client name is padded to 35 but only 33
                    // characters are kept, and the document ID is right-aligned.
                    strData = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, itemCourBlockno.DENTRYDATE.ToString(BelmeRa.Dispatch.Utils.MISStringFormat.DATE).PadRight(10).Substring(0, 10));
                    strData = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, strData, itemCourBlockno.DDISPATCHDATE.ToString(BelmeRa.Dispatch.Utils.MISStringFormat.DATE).PadRight(13).Substring(0, 13));
                    strData = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, strData, itemCourBlockno.CDRFNUMBER.PadRight(16).Substring(0, 16));
                    strData = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, strData, Convert.ToString(itemCourBlockno.NDRNNUMBER).PadRight(10).Substring(0, 10));
                    strData = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, strData, itemCourBlockno.CCLIENTBOID.PadRight(16).Substring(0, 16));
                    strData = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, strData, itemCourBlockno.CCLIENTNAME.PadRight(35).Substring(0, 33));
                    strData = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, strData, itemCourBlockno.CINTERNALDOCUMENTID.PadLeft(30).Substring(0, 30));
                    sbl.AppendLine(strData);
                    intLineno++;
                    // Drops this courier's rows from the full list, so later couriers and batches
                    // search fewer rows.
                    vCourierSC.RemoveAll(x => x.CCOURIERCODE == item.CCOURIERCODE);
                }
            }
            // Holds only when the remaining couriers fit in this batch, so the closing part is
            // written once; with 10 couriers and batch 6 that happens when 4 remain.
            if (intRecCount1 <= intCurrCount)
            {
                PrintPageEndPara(0, 0);
            }
            return sbl.ToString();
        }
        /// <summary>
        /// When the serial differs from the last one printed, this checks for a page break, prints
        /// the courier name line and records the new serial.
        /// </summary>
        void PrintCourierCode(int intCurrentCount)
        {
            if (intPrevSNo != intCurrentCount)
            {
                if (intLineno + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, null, null);
                    PrintColumnDetailString();
                }
                // The line shows strCourierName, which PrintPageString has already set to the
                // current courier, not anything derived from the argument.
                PrintCourierNameLine(intPrevSNo);
                intPrevSNo = intCurrentCount;
            }
        }
        /// <summary>
        /// On the report's first header with a new serial, this sets blnIsCourierPrintInd so the
        /// courier name follows the column header; in every case it prints the column header.
        /// </summary>
        void PrintPageCourierName(int intCouriercode)
        {
            if (intPrevSNo != intCouriercode)
            {
                if (intPageo == -1)
                {
                    blnIsCourierPrintInd = true;
                }
                PrintColumnDetailString();
                return;
            }
            PrintColumnDetailString();
        }
        void PrintColumnDetailString()
        {
            // A dashed rule, the labels in the same widths as the data rows and a second rule
            // count as three lines toward the 66-line page limit.
            StringBuilder streamline = sbl.AppendLine(new string('-', 135));
            string data = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, "ENTRY DATE".PadRight(9));
            data = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, data, "DISPATCH DATE".PadRight(13));
            data = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, data, "DISPATCH NUMBER".PadRight(16));
            data = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, data, "NO.OF DPs".PadRight(10));
            data = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, data, "BO ID".PadRight(16));
            data = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, data, "NAME".PadRight(33));
            data = string.Format(BelmeRa.Dispatch.Utils.MISStringFormat.PadDataLeft, data, "DOCUMENT ID".PadLeft(30));
            sbl.AppendLine(data);
            sbl.AppendLine(new string('-', 135));
            intLineno += 3;
            if (blnIsCourierPrintInd)
            {
                blnIsCourierPrintInd = false;
                sbl.AppendLine("COURIER NAME  : " + strCourierName);
                intLineno++;
            }
        }
        void PrintCourierNameLine(int intCouriercode)
        {
            blnIsCourierPrintInd = false;
            StringBuilder streamline = sbl.AppendLine("COURIER NAME  : " + strCourierName);
            intLineno++;
        }
    }
}
