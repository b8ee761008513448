/*
 * Builds a client transaction summary report on a background worker. ShowClTranSaveBox unpacks the
 * query results into a ParametersTran, copies the report options into shared fields, then starts
 * the worker. StartWritingTran reads those fields. It formats the client's notes, then processes
 * client addresses two at a time through FinanceStGetReportData. After each batch it writes the
 * shared lReport buffer to the stream and reports progress. An optional client list and a closing
 * line are flushed at the end.
 */
using AppControls;
using DevExpress.XtraPrinting;
using Ionic.Zip;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using BelmeRa.BLL;
using HorizontalAlignment = DevExpress.XtraPrinting.HorizontalAlignment;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        #region Transaction Summary

        /// <summary>
        /// Returns null at once; the report is produced by the worker, and the results come back
        /// through the ProgressChanged and RunWorkerCompleted handlers.
        /// </summary>
        public string ShowClTranSaveBox(List<object> vResult, Stream vStream, string vFilename, BelmeRa.Model.Reports.TransactionSC vTransactionSC)
        {
            ParametersTran parameters = new ParametersTran();
            lcReportName = "TransactionSummaryStill";

            // vResult must hold exactly these list types in this order, index 0 to 4; a different
            // type at any index makes the cast throw InvalidCastException.
            parameters.ClientAddresses = (List<vwRptClientAddrSC>)vResult[0];
            parameters.TranReports = (List<vwRptTranAllSC>)vResult[1];
            parameters.BoHoldLedgers = (List<vwRptBoHoldLedgerSC>)vResult[2];
            parameters.ReportNotes = (List<vwRptReportNoteSC>)vResult[3];
            parameters.Cliens = (List<vwRptGlobBillClientListSC>)vResult[4];
            parameters.Transaction = vTransactionSC;

            lHoldFromDate = vTransactionSC.DFROMDATE.Date.GetString();
            lbPageSkip = vTransactionSC.PAGESKIP;
            lDAmt = vTransactionSC.NLedgerBalance;
            lbGiveisstockldg = vTransactionSC.NClientList;
            // Only PDF and Print output set this flag, and StartWritingTran checks it both before
            // formatting notes and before each write to the stream.
            lbReportFinished = vTransactionSC.REPORTOUTPUTTYPE == ReportOutputType.PDF || vTransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Print;
            IsPrintOldDosFormat = vTransactionSC.cprintolddosformat == "1";
            lbIsDos = vTransactionSC.IsDosPrint;
            lcDosstr = lbIsDos ? string.Empty : "";
            lineCount = 0;
            parameters.Stream = vStream;
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            backgroundworker.DoWork += new DoWorkEventHandler(WritingBackground_DoWork);
            backgroundworker.ProgressChanged += new ProgressChangedEventHandler(WritingBackground_ProgressChanged);
            backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_this_RunWorkerCompleted);
            // The fields set above must be assigned before this call, because the worker reads
            // them.
            backgroundworker.RunWorkerAsync(parameters);

            return null;
        }



        public int StartWritingTran(Stream vWriteStream, List<vwRptClientAddrSC> vListClientAddrSC, List<vwRptTranAllSC> vListClTranAllReportSC, List<vwRptBoHoldLedgerSC> vListBoHoldLedgerSC, List<vwRptReportNoteSC> vListReportNoteSC, List<vwRptGlobBillClientListSC> vListClientListSC, BelmeRa.Model.Reports.TransactionSC vTransactionSC)
        {
            int lnSuccess = 0;

            lbrundate = vTransactionSC.bRunDateRunTime;
            // The page counter starts at -1 for each run, and both record counters are taken from
            // the input list sizes.
            currentPageNo = -1;
            lRecordCount = vListClientAddrSC.Count;
            lRecordForceWrite = vListClTranAllReportSC.Count;

            // Only NOTE rows for the selected client are used.
            List<vwRptReportNoteSC> lcReportNotes = vListReportNoteSC.Where(x =>
                    x.cClientCode == vTransactionSC.CCLIENTCODE && x.cPara.Trim() == "NOTE").ToList();
            string lcNotes = string.Empty;
            int ictr = 0;
            foreach (vwRptReportNoteSC lcReportNote in lcReportNotes)
            {
                // The six note fields are visited in order, and blank ones are skipped; ictr
                // numbers the notes across all matching rows, so two rows with three filled fields
                // each are numbered 1 to 6.
                for (int i = 1; i <= 6; i++)
                {
                    switch (i)
                    {
                        case 1:
                            lcNotes = lcReportNote.cNotes1.Trim();
                            break;
                        case 2:
                            lcNotes = lcReportNote.cNotes2.Trim();
                            break;
                        case 3:
                            lcNotes = lcReportNote.cNotes3.Trim();
                            break;
                        case 4:
                            lcNotes = lcReportNote.cNotes4.Trim();
                            break;
                        case 5:
                            lcNotes = lcReportNote.cNotes5.Trim();
                            break;
                        case 6:
                            lcNotes = lcReportNote.cNotes6.Trim();
                            break;
                    }

                    if (!string.IsNullOrWhiteSpace(lcNotes))
                    {
                        if (lbReportFinished)
                        {
                            ictr = ictr + 1;
                            FormateReportNote(ictr, lcNotes, 130, 2, this.ReportnoteTran);
                        }
                    }
                }
            }

            while (vListClientAddrSC.Count > 0) //client loop
            {
                // Clients go in batches of two. For example, 5 addresses give batches of 2, 2 and
                // 1, and lRecordCount goes 5, 3, 1, -1.
                List<vwRptClientAddrSC> lcClientAddrSCCollections = vListClientAddrSC.Take(2).ToList();

                FinanceStGetReportData(lcClientAddrSCCollections, vListClTranAllReportSC, vListReportNoteSC, vListBoHoldLedgerSC, vListClientListSC, vTransactionSC);

                if (lbReportFinished)
                {
                    // The buffer filled by FinanceStGetReportData for this batch is encoded as
                    // UTF-8 and appended to the stream.
                    lbArrForceWrite = (new System.Text.UTF8Encoding(true)).GetBytes(lReport.ToString());
                    vWriteStream.Write(lbArrForceWrite, 0, lbArrForceWrite.Length);
                    lnForceWriteLen = lbArrForceWrite.Length;
                }

                // When fewer than two records remain, only that many are removed; the list then
                // empties and the loop ends.
                vListClientAddrSC.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);

                lRecordCount = lRecordCount - 2;
                // The progress value is the remaining transaction count, lowered by lNCounter
                // after each batch.
                lRecordForceWrite = lRecordForceWrite - lNCounter;

                // Clearing the buffer stops the next batch from writing this batch's text to the
                // stream a second time.
                lReport.Clear();

                backgroundworker.ReportProgress(lRecordForceWrite);
            }

            // The client list is added only when NClientList is 1, with the date range in
            // dd/MM/yyyy form.
            if (lbGiveisstockldg == 1)
            {
                List<vwRptGlobBillClientListSC> lcClients = vListClientListSC;
                PrintGlobalBillClientSC(lcClients, "Client List " + vTransactionSC.DFROMDATE.ToString("dd/MM/yyyy") + " to " + vTransactionSC.DTODATE.ToString("dd/MM/yyyy"));
            }

            if (!lbIsDos)
            {
                lReport.AppendLine(" |");
            }

            // This flushes the text added after the loop, which is the client list and the closing
            // line.
            if (lbReportFinished)
            {
                lbArrForceWrite = (new System.Text.UTF8Encoding(true)).GetBytes(lReport.ToString());
                vWriteStream.Write(lbArrForceWrite, 0, lbArrForceWrite.Length);
                lnForceWriteLen = lbArrForceWrite.Length;
            }

            // lnSuccess is never changed, so the method returns 0.
            return lnSuccess;
        }

        #endregion Transaction Summary
    }
}
