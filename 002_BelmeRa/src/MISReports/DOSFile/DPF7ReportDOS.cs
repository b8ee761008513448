/*
 * Builds the DPF7 transaction report as fixed-width text and writes it to a stream on the
 * inherited background worker. PrintDOSFile stores the date range, packs the rows, parameters and
 * stream into a list and starts the worker. The worker handler unpacks that list and calls
 * StartWriting, which cuts the rows into batches. GetReportString formats each batch into the
 * shared builder sbl, adding page headers as lines fill and the grand total on the last batch.
 * StartWriting then encodes sbl as UTF-8, writes it out and clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.MISReports.DOSFile
{
    /// <summary>
    /// Writes the DPF7 transaction report as a text file.
    /// </summary>
    public partial class DPF7ReportDOS : BelmeRa.Report.BaseDOSFile
    {
        /// <summary>
        /// Rows not yet written; it can go below zero after the last batch, since the full batch
        /// size is subtracted.
        /// </summary>
        int mTotalCount;
        double mTotalHoldings;
        /// <summary>
        /// Despite its name, this counts rows still to write, and it is the value sent to
        /// ReportProgress.
        /// </summary>
        int mTotalPageCount;
        /// <summary>
        /// Row count of the batch just formatted; StartWriting subtracts it from mTotalPageCount.
        /// </summary>
        int mCompletedCount;
        int mEntityStreamWritingSize;
        DateTime mDFROMDATE;
        DateTime mDTODATE;

        public DPF7ReportDOS(int vMaxProgressCount, AppControls.BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            var lCurrTab = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += vBackgroundWorker_DoWork;
        }

        private void vBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The indexes must match the order in PrintDOSFile: rows, then parameters, then
            // stream.
            var lParameters = e.Argument as List<object>;

            int lReturnVal = this.StartWriting(lParameters[2] as System.IO.Stream, lParameters[0] as List<BelmeRa.Model.MISReports.ReportDPF7SC>, lParameters[1] as BelmeRa.Model.MISReports.ReportDPF7ParamSC);

            e.Result = lParameters[2] as System.IO.Stream;
        }

        public void PrintDOSFile(List<BelmeRa.Model.MISReports.ReportDPF7SC> vReportDPF7SC, System.IO.Stream vStream, BelmeRa.Model.MISReports.ReportDPF7ParamSC vReportDPF7ParamSC)
        {
            List<object> lParams = new List<object>();
            lParams.Add(vReportDPF7SC);
            lParams.Add(vReportDPF7ParamSC);
            lParams.Add(vStream);

            mReportName = "DPF7 Report";

            mDFROMDATE = vReportDPF7ParamSC.DFROMDATE;
            mDTODATE = vReportDPF7ParamSC.DTODATE;

            bw.RunWorkerAsync(lParams);
        }

        public int StartWriting(System.IO.Stream vWriteStream, List<BelmeRa.Model.MISReports.ReportDPF7SC> vListReportDPF7SC, BelmeRa.Model.MISReports.ReportDPF7ParamSC vReportDPF7ParamSC)
        {
            int lFunctionReturnValue = 0;
            // Setting -1 makes the first formatted row print the report header and sub-heading.
            intPageo = -1;
            mTotalCount = vListReportDPF7SC.Count;
            // The grand total is summed up front, because rows are removed from the list as
            // batches are written.
            mTotalHoldings = vListReportDPF7SC.Sum(vSC => vSC.NQUANTITY);
            mTotalPageCount = vListReportDPF7SC.Count;
            int lSize = 1000;
            if (mTotalPageCount < 1000)
            {
                // Short lists are split into two batches; for example, 10 rows give a batch size
                // of 6, so batches of 6 and then 4 are written.
                lSize = (mTotalPageCount / 2) + 1;
            }

            while (vListReportDPF7SC.Count > 0)
            {
                // GetReportString appends to sbl, and the bytes written below are taken
                // from that builder.
                string lWriteBuffer = GetReportString(vListReportDPF7SC.ToList().Take(lSize).ToList(), vReportDPF7ParamSC, lSize);

                vBytes = new System.Text.UTF8Encoding(true).GetBytes(sbl.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                mEntityStreamWritingSize = vBytes.Length;

                // For the 10-row example, the second pass removes min(4, 6) = 4 rows, which
                // empties the list and ends the loop.
                vListReportDPF7SC.RemoveRange(0, mTotalCount < lSize ? mTotalCount : lSize);
                mTotalCount -= lSize;
                mTotalPageCount -= mCompletedCount;
                sbl.Clear();

                bw.ReportProgress(mTotalPageCount);
            }

            vBytes = new System.Text.UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            mEntityStreamWritingSize = vBytes.Length;

            return lFunctionReturnValue;
        }

        private string GetReportString(List<BelmeRa.Model.MISReports.ReportDPF7SC> vListReportDPF7SC, BelmeRa.Model.MISReports.ReportDPF7ParamSC vReportDPF7ParamSC, int nIndex)
        {
            mCompletedCount = vListReportDPF7SC.Count;
            PrintHeader(vReportDPF7ParamSC);

            foreach (var lData in vListReportDPF7SC)
            {
                // A batch starts a new page when the next line would go past 66.
                if (intPageo == -1)
                {
                    PrintReportHeader(true, null, null);

                    ReportSubHead();

                    intPageo = 0;
                }

                if ((intLineno + 1) > 66)
                {
                    PrintPageEndPara(0, 0);

                    PrintReportHeader(false, null, null);

                    ReportSubHead();
                }

                string lSelectValue = string.Empty;

                // Each row is 128 characters from fixed columns, each padded and cut to 12, 17,
                // 33, 17, 25, 12 and 12.
                lSelectValue = Convert.ToString(lData.DTRANSACTIONDATE.ToString("dd-MMM-yyyy")).PadRight(12).Substring(0, 12);

                lSelectValue = string.Format("{0}{1}", lSelectValue, lData.CCLIENTBOID.PadRight(17).Substring(0, 17));
                lSelectValue = string.Format("{0}{1}", lSelectValue, lData.CCLIENTNAME.PadRight(33).Substring(0, 33));
                lSelectValue = string.Format("{0}{1}", lSelectValue, Convert.ToString(lData.CISINCODE).PadRight(17).Substring(0, 17));
                lSelectValue = string.Format("{0}{1}", lSelectValue, Convert.ToString(lData.CISINSHORTNAME).PadRight(25).Substring(0, 25));
                // A zero quantity is left blank; otherwise it gets three decimals, so 1500 shows
                // as 1500.000 and 0.5 as .500.
                lSelectValue = string.Format("{0}{1}", lSelectValue, Convert.ToString(lData.NQUANTITY == 0 ? "".PadRight(12, ' ') : string.Format("{0:#.000}", lData.NQUANTITY)).PadRight(12).Substring(0, 12));
                lSelectValue = string.Format("{0}{1}", lSelectValue, Convert.ToString(lData.CDESCRIPTION).PadRight(12).Substring(0, 12));

                sbl.AppendLine(lSelectValue);
                intLineno++;
            }

            // nIndex is the batch size, so this holds only on the final batch, when the remaining
            // count fits in it.
            if (mTotalCount <= nIndex)
            {
                if (intLineno >= 0 && intLineno < 70)
                {
                    sbl.AppendLine(new string('-', 135));
                }

                string lTotalPrintString = string.Format("{0}", "Total:".PadRight(105));
                // The total is padded to column 106 and shown in N format, which uses the current
                // culture's group separators and two decimals.
                lTotalPrintString = string.Format("{0} {1}", lTotalPrintString, string.Format("{0:N}", mTotalHoldings).PadRight(13).Substring(0, 13));

                sbl.AppendLine(lTotalPrintString);
                sbl.AppendLine(new string('-', 135));

                PrintPageEndPara(0, 0);
            }

            return sbl.ToString();
        }

        /// <summary>
        /// The column headings use the same widths as the rows, so headings line up over the data.
        /// </summary>
        private void ReportSubHead()
        {
            PrintCenteredLine(string.Format("FROM: {0} TO: {1}", mDFROMDATE, mDTODATE));
            sbl.AppendLine(new string('-', 135));

            string lPrintCallString = string.Format("{0}", "Date:".PadRight(12));
            lPrintCallString = string.Format("{0}{1}", lPrintCallString, "BOID".PadRight(17));
            lPrintCallString = string.Format("{0}{1}", lPrintCallString, "Acc Name".PadRight(33));
            lPrintCallString = string.Format("{0}{1}", lPrintCallString, "Scrip Code".PadRight(17));
            lPrintCallString = string.Format("{0}{1}", lPrintCallString, "Scrip Name".PadRight(25));
            lPrintCallString = string.Format("{0}{1}", lPrintCallString, "Quantity".PadRight(12));
            lPrintCallString = string.Format("{0}{1}", lPrintCallString, "Type".PadRight(12));

            sbl.AppendLine(lPrintCallString);
            sbl.AppendLine(new string('-', 135));

            // Counts the two rules and the heading line appended here; the centered date line goes
            // through PrintCenteredLine instead.
            intLineno += 3;
        }
    }
}
