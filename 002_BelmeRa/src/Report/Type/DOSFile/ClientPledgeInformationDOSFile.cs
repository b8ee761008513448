/*
 * Builds a fixed-width text report of client pledges on a background worker and writes it to a
 * stream as UTF-8 bytes. PrintDOSFile packs the records, parameters and stream into a list and
 * starts the worker. ProcessWorker_DoWork unpacks that list for GenerateDosLines, which keeps one
 * record per CPLEDGORBOID and handles these keys two at a time. For each key, GeneratePerDosData
 * prints every matching record and then a total line. The header, body and total methods share
 * intLineno as the line count on the current page and start a new page before it would pass 66;
 * mIsFirstDate and the saved client name and branch decide when the client row is printed again.
 */
using AppControls;
using DevExpress.Xpf.Core;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace BelmeRa.Report.Type.DOSFile
{
    public partial class ClientPledgeInformationDOSFile : BaseDOSFile
    {
        private int mBufferLength = 0;
        /// <summary>
        /// A value of -1 means the report header has not been printed yet in this run;
        /// GenerateDosLines resets it to -1 and the first key sets it to 0.
        /// </summary>
        private long mProgressCount = -1;
        /// <summary>
        /// Number of distinct keys not yet processed. It drops by 2 on each pass and can go
        /// negative; GeneratePerDosData uses it to spot the last batch.
        /// </summary>
        private int mPageRecCount = 0;
        /// <summary>
        /// Remaining key count, passed to ReportProgress after each batch.
        /// </summary>
        private int mRecCount = 0;
        /// <summary>
        /// Size of the latest batch (1 or 2), taken from mRecCount after each pass.
        /// </summary>
        private int mProgressString = 0;
        private DateTime mFromDate, mTodate;
        /// <summary>
        /// When true, the next body line is preceded by a client name and branch row.
        /// </summary>
        private bool mIsFirstDate = true;
        /// <summary>
        /// Last client and branch printed, so a total line that moves to a new page can repeat the
        /// client row.
        /// </summary>
        private string mClientName = string.Empty, mBranchCode = string.Empty;

        /// <summary>
        /// Adds the loader tab to the parent control and connects the worker before any print call
        /// can start it.
        /// </summary>
        public ClientPledgeInformationDOSFile(int vMaxProgressCount, BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            var lItem = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += ProcessWorker_DoWork;
            AutoPrint = true;
        }

        public void PrintDOSFile(List<RptClientPledgeInformationSC> vRptClientPledgeInformationSC, RptClientPledgeInformationParam vRptClientPledgeInformationParam,
                                    Stream vStream)
        {
            // DoWork reads this list by position, so the order must stay records, parameters,
            // stream.
            var lParamList = new List<object>();
            lParamList.Add(vRptClientPledgeInformationSC);
            lParamList.Add(vRptClientPledgeInformationParam);
            lParamList.Add(vStream);
            mTotalPerProgressCount = Msg.RptClientPledgeInformation.TotalPerProgressCount;

            // The dates are stored before the worker starts because GenerateTableHeader reads them
            // on the worker thread.
            mFromDate = vRptClientPledgeInformationParam.DFROMDATE;
            mTodate = vRptClientPledgeInformationParam.DTODATE;
            bw.RunWorkerAsync(lParamList);
        }

        private void GenerateDosLines(List<RptClientPledgeInformationSC> vRptClientPledgeInformationSC, RptClientPledgeInformationParam vRptClientPledgeInformationParam, Stream vStream)
        {
            mProgressCount = -1;
            var lClientPledgeList = vRptClientPledgeInformationSC;
            // Keeps the first record for each CPLEDGORBOID in input order; keys A, A, B, C give
            // [A, B, C].
            var lSummaryDataTable = lClientPledgeList.GroupBy(vItem => vItem.CPLEDGORBOID).Select(vItem => vItem.First()).ToList();
            mPageRecCount = lSummaryDataTable.Count();
            mRecCount = lSummaryDataTable.Count();
            // With 3 keys, pass one takes A and B and leaves mPageRecCount at 1. Pass two takes C
            // and removes min(1, 2) = 1 item, so the list is empty and the loop ends.
            while (lSummaryDataTable.Count > 0)
            {
                GeneratePerDosData(lSummaryDataTable.Take(2).ToList(), vRptClientPledgeInformationSC, vRptClientPledgeInformationParam, 2);
                // Each pass writes only the text built for its batch, because sbl is cleared at
                // the end of the pass.
                vBytes = (new UTF8Encoding(true)).GetBytes(sbl.ToString());
                vStream.Write(vBytes, 0, vBytes.Length);
                mBufferLength = vBytes.Length;
                lSummaryDataTable.RemoveRange(0, (mPageRecCount < 2) ? mPageRecCount : 2);
                mPageRecCount = mPageRecCount - 2;
                mRecCount = mRecCount - mProgressString;
                sbl.Clear();
                bw.ReportProgress(mRecCount);
            }
            // Writes whatever text is still in sbl after the last batch.
            vBytes = (new UTF8Encoding(true)).GetBytes(sbl.ToString());
            vStream.Write(vBytes, 0, vBytes.Length);
            mBufferLength = vBytes.Length;
        }

        /// <summary>
        /// The first list is the current batch of one record per key. The second list is the full
        /// data set, searched for every record with that key.
        /// </summary>
        private String GeneratePerDosData(List<RptClientPledgeInformationSC> vRptClientPledgeInformationSC, List<RptClientPledgeInformationSC> vRptClientPledgeInformationSCList, RptClientPledgeInformationParam vRptClientPledgeInformationParam, int vPageBreak)
        {
            mProgressString = vRptClientPledgeInformationSC.Count;
            GenerateDosHeader(vRptClientPledgeInformationParam);
            List<RptClientPledgeInformationSC> lCurDayRecs = null;
            foreach (var cur in vRptClientPledgeInformationSC)
            {
                // The report and table headers are printed once, before the first key of the run;
                // later headers come only from page breaks.
                if (mProgressCount == -1)
                {
                    PrintReportHeader(true, null, null);
                    GenerateTableHeader();
                    mProgressCount = 0;
                }
                // Each key scans the whole list, so all records for the key are printed together
                // even if they are not adjacent in the input.
                lCurDayRecs = vRptClientPledgeInformationSCList.Where(vItem =>vItem.CPLEDGORBOID == cur.CPLEDGORBOID).ToList();
                lCurDayRecs.ForEach(vItem => { GenerateDosBody(vItem); });
                GenerateDosBodyTotalLine(lCurDayRecs);
            }
            // The page is closed only on the last batch, when the remaining key count is at most
            // vPageBreak and the line count is between 0 and 69.
            if ((mPageRecCount <= vPageBreak && intLineno >= 0 && intLineno < 70))
            {
                PrintPageEndPara(0, 0);
            }
            return sbl.ToString();
        }

        /// <summary>
        /// Writes five lines (date range, LeftLine, rule, column titles, rule) and counts them in
        /// intLineno.
        /// </summary>
        private void GenerateTableHeader()
        {
            string lPlgDate = String.Format(stringResource.PledgeDate, mFromDate, mTodate);
            sbl.AppendLine(lPlgDate);
            sbl.AppendLine(LeftLine);
            sbl.AppendLine(new string('-', 135));
            // Each column title is padded to the width its data uses in GenerateDosBody, so titles
            // and values line up.
            var lStrFormat = string.Format(stringResource.PadRight, stringResource.BillDateFill.PadRight(10));
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat, stringResource.SeqNoFill.PadRight(10));
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat, stringResource.IsinCodeFill.PadRight(13));
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat, stringResource.IsinShortNameFill.PadRight(25));
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat, stringResource.QuantityFill.PadLeft(15));
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat, stringResource.PledgeValueFill.PadLeft(15));
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat, stringResource.PldgRefNoFill.PadRight(17));
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat, stringResource.ExpDtFill.PadRight(12));
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat, stringResource.SubTypeFill.PadRight(8));
            sbl.AppendLine(lStrFormat);
            var LeftLinel = sbl.AppendLine(new string('-', 135));
            intLineno += 5;
        }

        private void GenerateDosBodyTotalLine(List<RptClientPledgeInformationSC> vRptClientPledgeInformationSC)
        {
            if (intLineno + 3 > 66)
            {
                PrintPageEndPara(0, 0);
                PrintReportHeader(false, null, null);
                GenerateTableHeader();
                GenerateDosInvestorDetailsRow(mClientName, mBranchCode);
            }
            var LeftLine = sbl.AppendLine(new string('-', 135));
            // The 62-character label fills the space before the quantity and value totals.
            var lStrFormat = string.Format(stringResource.PadRight, stringResource.Total.PadRight(62));
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat,
                                       string.Format(stringResource.QuantityFormat, vRptClientPledgeInformationSC.Sum(vItem => vItem.NQUANTITY)).PadLeft(15).Substring(0, 15));
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat,
                         string.Format(stringResource.AmountCur, vRptClientPledgeInformationSC.Sum(vItem => vItem.NPLEDGEVALUE)).PadLeft(15).Substring(0, 15));
            var lEndTotLine = sbl.AppendLine(lStrFormat);
            var LeftLinel = sbl.AppendLine(new string('-', 135));
            intLineno += 3;
            // The next key starts with a fresh client row.
            mIsFirstDate = true;
        }

        private void GenerateDosInvestorDetailsRow(string vClientName, string vBranchCode)
        {
            var lStrFormat = string.Format(stringResource.PadRight, stringResource.ClientName.PadRight(14));
            // PadRight then Substring fixes the name at 48 characters: shorter names are padded,
            // longer ones are cut.
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat, vClientName.PadRight(48).Substring(0, 48));
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat, stringResource.BranchFill.PadRight(14));
            lStrFormat = string.Format(stringResource.HeaderStrFillFormat, lStrFormat, vBranchCode.PadRight(48).Substring(0, 48));
            var lClientName = sbl.AppendLine(lStrFormat);
            var lspace = sbl.AppendLine();
            // Counts the client row and the blank line after it.
            intLineno += 2;
            mIsFirstDate = false;
        }

        private void ProcessWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var lParamList = (List<object>)e.Argument;
            GenerateDosLines(lParamList[0] as List<RptClientPledgeInformationSC>, lParamList[1] as RptClientPledgeInformationParam, lParamList[2] as Stream);
            // The stream is returned as the worker result for the completion handler.
            e.Result = lParamList[2] as Stream;
        }

        private void GenerateDosBody(RptClientPledgeInformationSC vRptClientPledgeInformationSC)
        {
            // If one more line would pass 66, a new page starts, and mIsFirstDate is set so the
            // client row prints again on it.
            if (intLineno + 1 > 66)
            {
                PrintPageEndPara(0, 0);
                PrintReportHeader(false, null, null);
                GenerateTableHeader();
                mIsFirstDate = true;
            }
            if (mIsFirstDate)
            {
                // The client row and the data line need two lines together, so this second check
                // can start a page even when the first one did not.
                if (intLineno + 2 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, null, null);
                    GenerateTableHeader();
                }
                GenerateDosInvestorDetailsRow(vRptClientPledgeInformationSC.CCLIENTNAME, vRptClientPledgeInformationSC.CBRANCHCODE);
                mClientName = vRptClientPledgeInformationSC.CCLIENTNAME;
                mBranchCode = vRptClientPledgeInformationSC.CBRANCHCODE;
            }
            // The date column is neither padded nor cut, so its width depends on Msg.DateFormat.
            string lstrFormat = String.Format(stringResource.PadRight, vRptClientPledgeInformationSC.DDATEOFPLEDGE.ToString(Msg.DateFormat));
            // Each column is padded and then cut to a fixed width; for example, a 12-digit
            // sequence number keeps only its first 10 digits.
            lstrFormat = string.Format(stringResource.HeaderStrFillFormat, lstrFormat, Convert.ToString(vRptClientPledgeInformationSC.NPLEDGESEQUENCENO).PadRight(10).Substring(0, 10));
            lstrFormat = string.Format(stringResource.HeaderStrFillFormat, lstrFormat, vRptClientPledgeInformationSC.CISINCODE.PadRight(13).Substring(0, 13));
            lstrFormat = string.Format(stringResource.HeaderStrFillFormat, lstrFormat, vRptClientPledgeInformationSC.CISINSHORTNAME.PadRight(25).Substring(0, 25));
            lstrFormat = string.Format(stringResource.HeaderStrFillFormat, lstrFormat,
                                       string.Format(stringResource.QuantityFormat,
                                                     vRptClientPledgeInformationSC.NQUANTITY).PadLeft(15).Substring(0, 15));
            lstrFormat = string.Format(stringResource.HeaderStrFillFormat, lstrFormat,
                                       string.Format(stringResource.AmountCur,
                                                     vRptClientPledgeInformationSC.NPLEDGEVALUE).PadLeft(15).Substring(0, 15));
            lstrFormat = string.Format(stringResource.HeaderStrFillFormat, lstrFormat,
                                       vRptClientPledgeInformationSC.CPLEDGEEBOID.PadRight(17).Substring(0, 17));
            lstrFormat = string.Format(stringResource.HeaderStrFillFormat, lstrFormat, vRptClientPledgeInformationSC.DPLEDGEEXPDATE.ToString(Msg.DateFormat).PadRight(12).Substring(0, 12));
            lstrFormat = string.Format(stringResource.HeaderStrFillFormat, lstrFormat, vRptClientPledgeInformationSC.CPLEDGESUBTYPE.PadRight(8).Substring(0, 8));
            var lStrLine = sbl.AppendLine(lstrFormat);
            // Counts this data line toward the 66-line page limit.
            intLineno++;
        }
    }
}
