/*
 * Writes the branch opening/closing report as fixed-width text to a stream on the inherited
 * background worker. PrintDOSFile packs the records, parameters and stream into a list, and
 * worker_DoWork unpacks them and calls StartWriting. StartWriting computes the grand totals first,
 * then hands the records to fillRecordIntoBuffer in batches. fillRecordIntoBuffer adds rows, page
 * headers and, on the last batch, the totals to the shared sbl buffer. Each batch is written as
 * UTF-8 and cleared, and the remaining count is reported as progress.
 */
using System.Text;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Core;
using BelmeRa.Model.MISReports;
using System.ComponentModel;
using BelmeRa.Report;
using System.IO;
using AppControls;
using Microsoft.Win32;
using System;
using System.Windows;
namespace BelmeRa.MISReports.DOSFile
{

    public partial class ClientStatusOpenCloseDOS : BaseDOSFile
    {
        /// <summary>
        /// Counts records not yet consumed; fillRecordIntoBuffer compares it with the batch size to
        /// spot the final batch.
        /// </summary>
        int totalRecord;
        /// <summary>
        /// These four hold the sums of NBEGIN, NOPENING, NCLOSING and NASONQTY in that order,
        /// printed in the TOTAL AMOUNT row.
        /// </summary>
        double NETXLFEE;
        double NETAMCFEE;
        double NETLFEE;
        double NETFSKYEACRDISCOUNT;

        /// <summary>
        /// Remaining record count reported as progress; readRecord is the size of the latest batch
        /// and printedSize the byte length of the latest write.
        /// </summary>
        private int recordCount;
        private int readRecord;
        private int printedSize;

        public ClientStatusOpenCloseDOS(int vMaxProgressCount, BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            DXTabItem vDOSTab = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += worker_DoWork;
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Indexes must match the order PrintDOSFile adds items: records, parameters, stream.
            List<object> vList = (List<object>)e.Argument;
            int curWriteRec = StartWriting(vList[2] as Stream, vList[0] as List<ClientStatusOpenCloseSC>, vList[1] as ClientStatusOpenCloseParam);

            // The stream is handed back as the worker result; curWriteRec is always 0.
            e.Result = (vList[2] as Stream);
        }

        public void PrintDOSFile(List<ClientStatusOpenCloseSC> vReportClientStatusOpenCloseSC, Stream vStream, ClientStatusOpenCloseParam vClientStatusOpenCloseParam)
        {
            List<object> vThreadParam = new List<object>();
            vThreadParam.Add(vReportClientStatusOpenCloseSC);
            vThreadParam.Add(vClientStatusOpenCloseParam);
            vThreadParam.Add(vStream);

            progressMessage = "Start writting 113029";
            bw.RunWorkerAsync(vThreadParam);
        }

        public int StartWriting(Stream vWriteStream, List<ClientStatusOpenCloseSC> vListClientStatusOpenCloseSC, ClientStatusOpenCloseParam vClientStatusOpenCloseParam)
        {
            int result = 0;
            headerFlag = -1;
            // Totals must be taken before the loop, because RemoveRange empties the caller's list
            // as batches are written.
            totalRecord = vListClientStatusOpenCloseSC.Count;
            NETXLFEE = vListClientStatusOpenCloseSC.Sum(t => t.NBEGIN);
            NETAMCFEE = Convert.ToDouble(vListClientStatusOpenCloseSC.Sum(t => t.NOPENING));
            NETLFEE = Convert.ToDouble(vListClientStatusOpenCloseSC.Sum(t => t.NCLOSING));
            NETFSKYEACRDISCOUNT = vListClientStatusOpenCloseSC.Sum(t => t.NASONQTY);

            recordCount = vListClientStatusOpenCloseSC.Count;
            var takeCount = 1000;

            // Small lists are split in two: with 10 records takeCount is 6, giving batches of 6
            // and 4.
            if (recordCount < 1000) takeCount = recordCount / 2 + 1;

            while (vListClientStatusOpenCloseSC.Count > 0)
            {
                fillRecordIntoBuffer(vListClientStatusOpenCloseSC.Take(takeCount).ToList(), vClientStatusOpenCloseParam, takeCount);

                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);

                printedSize = vBytes.Length;

                #region Remove Precessed List

                // With 10 records, the second pass has totalRecord 4, so only 4 are removed and
                // totalRecord drops to -2, ending the totals check.
                vListClientStatusOpenCloseSC.RemoveRange(0, totalRecord < takeCount ? totalRecord : takeCount);
                totalRecord -= takeCount;
                recordCount -= readRecord;

                #endregion

                // Clearing here keeps each batch's text from being written twice.
                sbl.Clear();
                bw.ReportProgress(recordCount);
            }

            // Flushes anything left in sbl; when the list was empty from the start the loop never
            // runs and only this write happens.
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);

            printedSize = vBytes.Length;


            return result;
        }

        private string fillRecordIntoBuffer(List<ClientStatusOpenCloseSC> vListClientStatusOpenCloseSC, ClientStatusOpenCloseParam vClientStatusOpenCloseParam, int pagesize)
        {
            // PrintHeader runs once per batch, not once per report.
            readRecord = vListClientStatusOpenCloseSC.Count;
            PrintHeader(vClientStatusOpenCloseParam);

            foreach (ClientStatusOpenCloseSC vClientStatusOpenCloseSC in vListClientStatusOpenCloseSC)
            {
                // StartWriting resets headerFlag to -1, so the report header and column headings
                // come before the first row only.
                if (headerFlag == -1)
                {
                    PrintReportHeader(true, null, null);
                    PrintColumnHeadingString();
                    headerFlag = 0;
                }

                if (intLineno + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, null, null);
                    PrintColumnHeadingString();
                }

                string vTemp = string.Empty;

                // Fixed widths: code 17, name 42, then four right-aligned 16-character amounts;
                // Substring cuts longer values, and CBRANCHNAME must not be null.
                vTemp = Convert.ToString(vClientStatusOpenCloseSC.CBRANCHCODE).PadRight(17).Substring(0, 17);
                vTemp = String.Format("{0}{1}", vTemp, vClientStatusOpenCloseSC.CBRANCHNAME.PadRight(42).Substring(0, 42));
                // A zero amount prints as 16 blanks; 1234.5 prints as "1234.50" padded left to 16.
                vTemp = String.Format("{0}{1}", vTemp, Convert.ToString(vClientStatusOpenCloseSC.NBEGIN == 0 ? "".PadLeft(16, ' ') : String.Format("{0:0.00}", vClientStatusOpenCloseSC.NBEGIN)).PadLeft(16).Substring(0, 16));
                vTemp = String.Format("{0}{1}", vTemp, Convert.ToString(vClientStatusOpenCloseSC.NOPENING == 0 ? "".PadLeft(16, ' ') : String.Format("{0:0.00}", vClientStatusOpenCloseSC.NOPENING)).PadLeft(16).Substring(0, 16));
                vTemp = String.Format("{0}{1}", vTemp, Convert.ToString(vClientStatusOpenCloseSC.NCLOSING == 0 ? "".PadLeft(16, ' ') : String.Format("{0:0.00}", vClientStatusOpenCloseSC.NCLOSING)).PadLeft(16).Substring(0, 16));
                vTemp = String.Format("{0}{1}", vTemp, Convert.ToString(vClientStatusOpenCloseSC.NASONQTY == 0 ? "".PadLeft(16, ' ') : String.Format("{0:0.00}", vClientStatusOpenCloseSC.NASONQTY)).PadLeft(16).Substring(0, 16));

                sbl.AppendLine(vTemp);
                intLineno += 1;

            }

            // True only for the last batch, because totalRecord is reduced after each batch is
            // filled.
            if (totalRecord <= pagesize)
            {
                if (intLineno >= 0 & intLineno < 70)
                {
                    sbl.AppendLine(new string('-', 135));
                }

                // The label takes 62 columns before the four totals, each formatted like the row
                // amounts.
                string vSummary = String.Format("{0}", "TOTAL AMOUNT".PadRight(62));
                vSummary = String.Format("{0}{1}", vSummary, String.Format("{0:0.00}", NETXLFEE).PadLeft(16).Substring(0, 16));
                vSummary = String.Format("{0}{1}", vSummary, String.Format("{0:0.00}", NETAMCFEE).PadLeft(16).Substring(0, 16));
                vSummary = String.Format("{0}{1}", vSummary, String.Format("{0:0.00}", NETLFEE).PadLeft(16).Substring(0, 16));
                vSummary = String.Format("{0}{1}", vSummary, String.Format("{0:0.00}", NETFSKYEACRDISCOUNT).PadLeft(16).Substring(0, 16));
                sbl.AppendLine(vSummary);

                sbl.AppendLine(new string('-', 135));
                PrintPageEndPara(0, 0);
            }
            return sbl.ToString();
        }

        private void PrintColumnHeadingString()
        {

            sbl.AppendLine(new string('-', 135));
            // Labels are padded to line up with the data columns; the heading adds three lines to
            // intLineno.
            string summaryRecord = String.Format("{0}", "NEW BRANCH LISTED / CLOSED DURING THIS PERIOD".PadRight(17));
            summaryRecord = String.Format("{0}{1}", summaryRecord, "BRANCH NAME".PadRight(53));
            summaryRecord = String.Format("{0}{1}", summaryRecord, "OPENING BALANCE".PadRight(18));
            summaryRecord = String.Format("{0}{1}", summaryRecord, "OPENING".PadRight(17));
            summaryRecord = String.Format("{0}{1}", summaryRecord, "CLOSING".PadRight(17));
            summaryRecord = String.Format("{0}{1}", summaryRecord, "ADJUSTMENT".PadRight(12));


            sbl.AppendLine(summaryRecord);
            sbl.AppendLine(new string('-', 135));
            intLineno += 3;
        }

    }
}
