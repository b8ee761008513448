/*
 * Builds a fixed-width plain-text financial summary report, one line per client, and writes it as
 * UTF-8 bytes to a stream given by the caller, on the base class's background worker. PrintDOSFile
 * packs the rows, parameters and stream into a list; Worker_DoWork unpacks it and calls
 * StartWriting. StartWriting cuts the rows into chunks, has GetPageData format each chunk into the
 * shared builder sbl, then writes and clears the builder and reports progress. Page and line state
 * (intPageo, intLineno), the remaining-row count and the grand totals are fields, so StartWriting
 * must set them before GetPageData runs. The totals footer is added only with the last chunk.
 */
using AppControls;
using DevExpress.Xpf.Core;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace BelmeRa.Report.Type.DOSFile
{
    public class FinancialSummaryReportDOS : BaseDOSFile
    {
        #region initializing variables

        /// <summary>
        /// Count of rows not yet printed. StartWriting lowers it by the chunk size after each
        /// chunk, and GetPageData compares it with that size to find the last chunk.
        /// </summary>
        int mClientFinanceSC;
        double mTotalPrintedNetPos;
        int printingCount;
        /// <summary>
        /// Rows still to print, sent as the progress value after each chunk.
        /// </summary>
        int totalTransactionWillPrint;
        /// <summary>
        /// Byte count of the most recent write to the stream.
        /// </summary>
        int totalTransactionGetResult;
        DateTime mFromDate;
        DateTime mToDate;
        /// <summary>
        /// Grand totals over the whole input. They are computed before any rows are removed, so the
        /// footer covers every row and not only the last chunk.
        /// </summary>
        double? SumNOPCredit;
        double? SumNOPDebit;
        double? SumNDRDM;
        double? SumNCRAMT;
        double? SumNNETDRAMT;
        double? SumNNETCRAMT;

        #endregion initializing variables

        #region Constructor

        public FinancialSummaryReportDOS(int vMaxProgressCount, BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            // Shows the loader as a new tab in the parent control. The returned value is not
            // needed.
            _ = vCurrParrent.AddTabItem((FrameworkElement)vLoader, vLoader.ReportTabHeader);
            bw.DoWork += Worker_DoWork;
        }

        #endregion Constructor

        #region Background Worker

        //BackgroundWorker
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Indexes 0, 1 and 2 must match the order PrintDOSFile adds the items: rows, then
            // parameters, then stream.
            var ReportData = (List<object>)e.Argument;
            var printToFile = StartWriting(ReportData[2] as Stream, ReportData[0] as List<ClientFinanceSC>, ReportData[1] as ClientFinanceParamSC);
            // The stream becomes the result so a completion handler can reach it. StartWriting's
            // return value is not used.
            e.Result = ReportData[2] as Stream;
        }

        #endregion Background Worker

        #region Print Content

        /// <summary>
        /// Writes run on the background bw, so the stream is written on the bw thread. The
        /// row list is emptied as it is printed.
        /// </summary>
        public void PrintDOSFile(List<ClientFinanceSC> mClientFinanceSC, Stream vStream, ClientFinanceParamSC clientFinanceParamSC)
        {
            List<object> vSendParam = new List<object>();
            vSendParam.Add(mClientFinanceSC);
            vSendParam.Add(clientFinanceParamSC);
            vSendParam.Add(vStream);
            vLoader.ReportTabHeader.TabName = ResourceData.ReportTabHeader_NormalAndFutureTransactonReport;
            // Returns at once. The rows are written later by Worker_DoWork on the worker thread.
            bw.RunWorkerAsync(vSendParam);
        }

        public int StartWriting(Stream vWriteStream, List<ClientFinanceSC> vClientFinanceSC, ClientFinanceParamSC vClientFinanceParamSC)
        {
            int counter = 0;
            // Setting -1 makes GetPageData print the report header and column header before the
            // first row of this run.
            intPageo = -1;
            mClientFinanceSC = vClientFinanceSC.Count;
            totalTransactionWillPrint = vClientFinanceSC.Count;
            // Sum over nullable values skips nulls and gives 0 for an empty list.
            SumNOPCredit = vClientFinanceSC.Sum(p => p.NOPCREDIT);
            SumNOPDebit = vClientFinanceSC.Sum(p => p.NOPDEBIT);
            SumNDRDM = vClientFinanceSC.Sum(p => p.NDRAMT);
            SumNCRAMT = vClientFinanceSC.Sum(p => p.NCRAMT);
            SumNNETDRAMT = vClientFinanceSC.Sum(p => p.NNETDRAMT);
            SumNNETCRAMT = vClientFinanceSC.Sum(p => p.NNETCRAMT);
            // Chunk size. With 1000 or more rows it is 1000. Below that it is half plus one: 10
            // rows give 6, so the rows print in chunks of 6 and then 4.
            int findResult = 1000;
            if (totalTransactionWillPrint < 1000)
            {
                findResult = totalTransactionWillPrint / 2 + 1;
            }
            while (vClientFinanceSC.Count > 0)
            {
                // GetPageData appends to the shared sbl, so the bytes written next come
                // from the builder and not from its return value.
                string result = GetPageData(vClientFinanceSC.Take(findResult).ToList(), vClientFinanceParamSC, findResult);
                // GetBytes adds no preamble, so the true flag puts no byte-order mark into the
                // stream.
                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                totalTransactionGetResult = vBytes.Length;
                // Removes exactly the rows just taken. For the last chunk this is the smaller
                // remaining count.
                vClientFinanceSC.RemoveRange(0, mClientFinanceSC < findResult ? mClientFinanceSC : findResult);
                // Runs after GetPageData, so that call saw the count from before this chunk. The
                // value can go negative on the last chunk, but the loop ends on the list count.
                mClientFinanceSC -= findResult;
                totalTransactionWillPrint -= printingCount;
                // Clearing the builder keeps the next chunk from writing these rows again.
                _ = sbl.Clear();
                bw.ReportProgress(totalTransactionWillPrint);
            }

            //writing file
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            // The builder was cleared at the end of the loop, so this writes whatever it now
            // holds. With an empty list the loop never runs and this method appends nothing.
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            totalTransactionGetResult = vBytes.Length;
            // counter is never changed, so the method returns 0.
            return counter;

        }

        private string GetPageData(List<ClientFinanceSC> vFinancialClientList, ClientFinanceParamSC mFinancialContractParamSC, int _MaxPageSize)
        {
            // StartWriting subtracts this from the rows still to print after the chunk is written.
            printingCount = vFinancialClientList.Count;
            // The parameter object is cast to CompanySC here and to ReportBaseSC below, so it must
            // be both. The company address and registration values are written into base-class
            // fields.
            vCaddress1 = ((CompanySC)mFinancialContractParamSC).CADDRESS1;
            vCaddress2 = ((CompanySC)mFinancialContractParamSC).CADDRESS2;
            vCaddress3 = ((CompanySC)mFinancialContractParamSC).CADDRESS3;
            vCaddress4 = string.Format("{0} {1}{2}", ((CompanySC)mFinancialContractParamSC).CCITY.Trim(), ((CompanySC)mFinancialContractParamSC).CPIN.Trim(), ((CompanySC)mFinancialContractParamSC).CSTATE.Trim());
            vCaddress5 = $"{ResourceData.Text_Phone}: {((CompanySC)mFinancialContractParamSC).CTELEPHONE}" + ResourceData.Text_space + $"{ResourceData.Text_Fax}: {((CompanySC)mFinancialContractParamSC).CFAX}" + ResourceData.Text_NBSPACE;
            vC4 = ResourceData.Text_BRKSAB;
            // Set to empty when the combined registration text is empty or the date string equals
            // the empty-date text. Otherwise it is the registration-date label and date.
            vC5 = (ResourceData.Text_RegNo + ((CompanySC)mFinancialContractParamSC).CSTREGNUMBER.Trim() + ((CompanySC)mFinancialContractParamSC).DSTREGDDATE.Date.GetString().Trim()) == string.Empty || ((CompanySC)mFinancialContractParamSC).DSTREGDDATE.Date.GetString().Trim() == ResourceData.Text_EmptyDate ? string.Empty :
                ResourceData.Text_RegDt + ((CompanySC)mFinancialContractParamSC).DSTREGDDATE.Date.GetString().Trim();
            string mReportHeader = string.Empty;
            string mReportSubHeader = string.Empty;
            // The sub-header ends with the NDPID of the chunk's first row.
            mReportSubHeader = ResourceData.Text_FinancialYear + ((ReportBaseSC)mFinancialContractParamSC).FinancialYear + ResourceData.Text_FromDate + ((ReportBaseSC)mFinancialContractParamSC).DFROMDATE.ToString("dd/MM/yyyy") + ResourceData.Text_ToDate + ((ReportBaseSC)mFinancialContractParamSC).DTODATE.ToString("dd/MM/yyyy") + ResourceData.text_SegmentandNSECASH + vFinancialClientList.Select(p => p.NDPID).FirstOrDefault().ToString();

            foreach (ClientFinanceSC mFinancialClientSummary in vFinancialClientList)
            {
                // True only for the first row of the run, because intPageo is set to 0 right
                // after.
                if (intPageo == -1)
                {
                    PrintReportHeader(true, mReportSubHeader, null);
                    PrintPageHeader();
                    intPageo = 0;
                }

                // Starts a new page once 66 lines are used: the page end, then a repeated report
                // header with false, then the column header.
                if (intLineno + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, mReportSubHeader, null);
                    PrintPageHeader();
                }

                string Row;
                Row = string.Empty;
                // Each cell is padded, then cut to its column width. The code is 18 characters and
                // the name 23.
                Row = string.Format(format: ResourceData.Text_TableRowIndentationFormat, mFinancialClientSummary.CACCOUNTCODE.PadRight(18).Substring(0, 18));
                Row = string.Format(ResourceData.Text_TableRowColumnFormat, Row, mFinancialClientSummary.CCLIENTNAME.PadRight(23).Substring(0, 23));
                // A zero amount prints as blanks. Any other amount is formatted, padded left to 14
                // (15 for the later columns) and cut to that width, which keeps the leftmost
                // characters.
                Row = string.Format(format: ResourceData.Text_TableRowColumnFormat, Row, Convert.ToString(mFinancialClientSummary.NOPDEBIT == 0 ? "".PadLeft(14) : string.Format(format: ResourceData.Text_Amount_ToString, mFinancialClientSummary.NOPDEBIT).PadLeft(14).Substring(0, 14)));
                Row = string.Format(format: ResourceData.Text_TableRowColumnFormat, Row, Convert.ToString(mFinancialClientSummary.NOPCREDIT == 0 ? "".PadLeft(14) : string.Format(format: ResourceData.Text_Amount_ToString, mFinancialClientSummary.NOPCREDIT).PadLeft(14).Substring(0, 14)));
                Row = string.Format(format: ResourceData.Text_TableRowColumnFormat, Row, Convert.ToString(mFinancialClientSummary.NDRAMT == 0 ? "".PadLeft(15) : string.Format(format: ResourceData.Text_Amount_ToString, mFinancialClientSummary.NDRAMT).PadLeft(15).Substring(0, 15)));
                Row = string.Format(format: ResourceData.Text_TableRowColumnFormat, Row, Convert.ToString(mFinancialClientSummary.NCRAMT == 0 ? "".PadLeft(15) : string.Format(format: ResourceData.Text_Amount_ToString, mFinancialClientSummary.NCRAMT).PadLeft(15).Substring(0, 15)));
                Row = string.Format(format: ResourceData.Text_TableRowColumnFormat, Row, Convert.ToString(mFinancialClientSummary.NNETDRAMT == 0 ? "".PadLeft(15) : string.Format(format: ResourceData.Text_Amount_ToString, mFinancialClientSummary.NNETDRAMT).PadLeft(15).Substring(0, 15)));
                Row = string.Format(format: ResourceData.Text_TableRowColumnFormat, Row, Convert.ToString(mFinancialClientSummary.NNETCRAMT == 0 ? "".PadLeft(15) : string.Format(format: ResourceData.Text_Amount_ToString, mFinancialClientSummary.NNETCRAMT).PadLeft(15).Substring(0, 15)));
                // AppendLine returns the same builder, so this local is the shared sbl.
                StringBuilder sbl = this.sbl.AppendLine(Row);

                intLineno++;
            }


            // mClientFinanceSC still holds the count from before this chunk, so the check passes
            // only when the remaining rows fit in one chunk. With 10 rows in chunks of 6, the
            // first call sees 10 and skips it, and the second sees 4 and adds the footer.
            if (mClientFinanceSC <= _MaxPageSize && intLineno >= 0 & intLineno < 70)
            {
                StringBuilder sbl = this.sbl.AppendLine(new string('-', 135));

                // The blank lead of 42 characters lines the totals up under the first amount
                // column.
                string mClientFinanceSummary = string.Format(format: ResourceData.Text_TableRowIndentationFormat, ResourceData.Text_NbSpace.PadRight(42));
                mClientFinanceSummary = string.Format(format: ResourceData.Text_TableRowColumnFormat, mClientFinanceSummary, string.Format(format: ResourceData.Text_Amount_ToString, SumNOPDebit).PadLeft(14));
                mClientFinanceSummary = string.Format(format: ResourceData.Text_TableRowColumnFormat, mClientFinanceSummary, string.Format(format: ResourceData.Text_Amount_ToString, SumNOPCredit).PadLeft(14));
                mClientFinanceSummary = string.Format(format: ResourceData.Text_TableRowColumnFormat, mClientFinanceSummary, string.Format(format: ResourceData.Text_Amount_ToString, SumNDRDM).PadLeft(15));
                mClientFinanceSummary = string.Format(format: ResourceData.Text_TableRowColumnFormat, mClientFinanceSummary, string.Format(format: ResourceData.Text_Amount_ToString, SumNCRAMT).PadLeft(15));
                mClientFinanceSummary = string.Format(format: ResourceData.Text_TableRowColumnFormat, mClientFinanceSummary, string.Format(format: ResourceData.Text_Amount_ToString, SumNNETDRAMT).PadLeft(15));
                mClientFinanceSummary = string.Format(format: ResourceData.Text_TableRowColumnFormat, mClientFinanceSummary, string.Format(format: ResourceData.Text_Amount_ToString, SumNNETCRAMT).PadLeft(15));
                StringBuilder stringbuilder1 = this.sbl.AppendLine(mClientFinanceSummary);

                StringBuilder stringbuilder2 = this.sbl.AppendLine(new string('-', 135));

                // Closes the last page after the totals.
                PrintPageEndPara(0, 0);
            }
            return this.sbl.ToString();
        }

        #endregion Print Content

        #region Print File

        #region Column Header

        private void PrintPageHeader()
        {
            // Ruled line, label row, ruled line.
            StringBuilder sbl = this.sbl.AppendLine(new string('-', 135));

            string Row;
            Row = string.Empty;
            Row = string.Format(format: ResourceData.Text_TableRowIndentationFormat, ResourceData.Text_ClientCode.PadRight(18));
            Row = string.Format(ResourceData.Text_TableRowColumnFormat, Row, ResourceData.Text_ClientName.PadRight(23));
            Row = string.Format(ResourceData.Text_TableRowColumnFormat, Row, ResourceData.Text_NOPDEBIT.PadLeft(14));
            Row = string.Format(ResourceData.Text_TableRowColumnFormat, Row, ResourceData.Text_NOPCREDIT.PadLeft(14));
            Row = string.Format(ResourceData.Text_TableRowColumnFormat, Row, ResourceData.Text_NDRAMT.PadLeft(15));
            Row = string.Format(ResourceData.Text_TableRowColumnFormat, Row, ResourceData.Text_NCRAMT.PadLeft(15));
            Row = string.Format(ResourceData.Text_TableRowColumnFormat, Row, ResourceData.Text_NCRAMT1.PadLeft(15));
            Row = string.Format(ResourceData.Text_TableRowColumnFormat, Row, ResourceData.Text_NCRAMTDRAMT.PadLeft(15));
            StringBuilder stringbuilder1 = this.sbl.AppendLine(Row);
            StringBuilder stringbuilder2 = this.sbl.AppendLine(new string('-', 135));

            // Counts the three lines just added so the 66-line page break stays correct.
            intLineno += 3;
        }

        #endregion Column Header

        #endregion Print File
    }
}
