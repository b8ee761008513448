/*
 * Writes a cheque deposit list to a stream as a fixed-width text report, on a background worker.
 * PrintDOSFile packs the rows, the print parameters and the stream into a list. bwPrinting_DoWork
 * unpacks that list by position and hands it to Print. Print renders the rows in batches through
 * PrintDOSFilefPage into the shared sbl buffer, writes each batch as UTF-8 bytes, then clears the
 * buffer. The shared counter intLineno drives page breaks once a page would pass 66 lines, and the
 * headers are reprinted after each break.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using AppControls;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using System.Windows.Controls;
using System.Windows;
using System.IO;

namespace BelmeRa.Report.Type.DOSFile
{
    public partial class ChequeDepositlistReportDOSFile : BaseDOSFile
    {
        /// <summary>
        /// Rows not yet removed from the input list. It is decremented by the full batch size, so
        /// it can go below zero after the last batch.
        /// </summary>
        private int cRemainingCount;
        /// <summary>
        /// Set to -1 at the start of each Print run so that the first row emits the opening report
        /// header once.
        /// </summary>
        private long pageNumber = -1;
        /// <summary>
        /// Rows left to print, sent as the progress value after each batch.
        /// </summary>
        private int cChequeDepositListSCCount;
        /// <summary>
        /// Row count of the batch that was just rendered. Print subtracts it from the progress
        /// count.
        /// </summary>
        private int temPrintingIndex;
        /// <summary>
        /// Byte count of the most recent write only, not a running total.
        /// </summary>
        private int cWrittenLength;
        /// <summary>
        /// Read by PrintPage to repeat the run-date line after a page break.
        /// </summary>
        private DateTime cfromDate;
        private string ctoCode;
        private string ctoName;
        private bool hasprotocol = true;

        /// <summary>
        /// Adds this report's tab to the parent and wires the worker. The worker must only be
        /// started through PrintDOSFile.
        /// </summary>
        public ChequeDepositlistReportDOSFile(int vMaxProgressCount, BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            var TabItem = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += bwPrinting_DoWork;
        }

        private void bwPrinting_DoWork(object sender, DoWorkEventArgs e)
        {
            // The positions must match PrintDOSFile: rows at 0, parameters at 1, stream at 2.
            var lstBatch = (List<Object>)e.Argument;

            this.Print(lstBatch[2] as Stream, lstBatch[0] as List<ChequeDepositListSC>, lstBatch[1] as CBJVVoucherPrintParamSC);
            // Returns the same stream that was written to, so the completion handler can use it.
            e.Result = lstBatch[2] as Stream;
        }

        private void PrintPage(List<ChequeDepositListSC> tList)
        {
            if (intLineno + 3 > 66)
            {
                PrintPageEndPara(0, 0);
                PrintReportHeader(false, null, null);
                PrintHeader();
                PrintProtocolHeader(cfromDate, ctoCode, ctoName);
            }
            sbl.AppendLine(new string('-', 135));
            // The credit sum is rounded to no decimals, right-aligned in 10 characters, and cut to
            // 10. For example, 1234.6 becomes "      1235".
            var line = $"{Properties.Resources.Total.PadRight(94)}   {string.Format("{0:0}", tList.Sum(i => i.NCREDITAMOUNT)).PadLeft(10)
                .Substring(0, 10)}";
            var Total = sbl.AppendLine(line);
            sbl.AppendLine(new string('-', 135));
            intLineno += 3;
            var sbEnd = new StringBuilder();
            var a = sbEnd.AppendLine();
            var eotValue = $" {Properties.Resources.EOTJV.PadRight(40)}";
            var cs = sbEnd.AppendLine();
            eotValue = $"{eotValue}{Properties.Resources.PageBreak.PadRight(40)}{Properties.Resources.Approved.PadRight(40)}{Properties.Resources.Checked.PadRight(40)}";
            var cs5 = sbEnd.AppendLine(eotValue);
            var cs55 = sbEnd.AppendLine();
            var eotCout = sbEnd.AppendLine($" Total No. of Voucher :{tList.Count.ToString()}");
            // AppendLine adds one more newline after the footer's own lines.
            var cc = sbl.AppendLine(sbEnd.ToString());
            intLineno = intLineno + 6;
            hasprotocol = true;
        }

        /// <summary>
        /// The parameters hide the fields of the same names. It builds a line of 99 characters,
        /// with code and name each cut to 20.
        /// </summary>
        private void PrintProtocolHeader(DateTime cfromDate, string ctoCode, string ctoName)
        {
            var headvalue = $" {Properties.Resources.RunDate.PadRight(22)}";
            headvalue = $"{headvalue}{cfromDate.ToString(Constants.DATE_FORMAT_DDMMMYY)
                .PadRight(12).Substring(0, 12)}";
            headvalue = $"{headvalue}{Properties.Resources.Frm1.PadRight(12)}";
            headvalue = $"{headvalue}{ctoCode.PadRight(20).Substring(0, 20)}";
            headvalue = $"{headvalue}{Properties.Resources.To.PadRight(12)}";
            headvalue = $"{headvalue}{ctoName.PadRight(20).Substring(0, 20)}";
            sbl.AppendLine(headvalue);
            sbl.AppendLine();
            intLineno += 2;
            hasprotocol = false;
        }

        /// <summary>
        /// The caller's row list is emptied as it is printed, because Print removes each batch from
        /// it.
        /// </summary>
        public void PrintDOSFile(List<ChequeDepositListSC> vChequeDepositListSC, Stream vStream,
              CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC)
        {
            List<object> lstBatch = new List<object>();
            lstBatch.Add(vChequeDepositListSC);
            lstBatch.Add(vCBJVVoucherPrintParamSC);
            lstBatch.Add(vStream);
            cFileName = Properties.Resources.ChequeDepositList;
            bw.RunWorkerAsync(lstBatch);
        }

        private void Print(Stream vS, List<ChequeDepositListSC> vChequeDepositListSC, CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC)
        {
            pageNumber = -1;
            cRemainingCount = vChequeDepositListSC.Count();
            cChequeDepositListSCCount = vChequeDepositListSC.Count();

            // Up to 1000 rows go into one batch. Smaller lists are split near the middle: 10 rows
            // give batches of 6 and then 4.
            var maxPageCount = 1000;

            if (cChequeDepositListSCCount < 1000)
            {
                // An empty list gives 0/2+1 = 1. The loop then never runs, and only the current
                // buffer is written.
                maxPageCount = cChequeDepositListSCCount / 2 + 1;
            }
            byte[] data;
            while (vChequeDepositListSC.Count > 0)
            {
                string HeaderText = PrintDOSFilefPage(vChequeDepositListSC.Take(maxPageCount).ToList(), vCBJVVoucherPrintParamSC, maxPageCount);

                data = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vS.Write(data, 0, data.Length);
                cWrittenLength = data.Length;
                // Removes the rendered rows so that the loop works through the list front to back.
                // On the last batch the smaller remaining count is used, so the range stays in
                // bounds.
                vChequeDepositListSC.RemoveRange(0, cRemainingCount >= maxPageCount ? maxPageCount : cRemainingCount);
                cRemainingCount -= maxPageCount;
                cChequeDepositListSCCount -= temPrintingIndex;
                // Clearing the buffer here stops the next batch from writing these lines again.
                sbl.Clear();
                bw.ReportProgress(cChequeDepositListSCCount);
            }

            // Flushes whatever is left in the buffer. That is the content written for an empty
            // input.
            data = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vS.Write(data, 0, data.Length);
            cWrittenLength = data.Length;
        }

        private string PrintDOSFilefPage(List<ChequeDepositListSC> vChequeDepositListSC, CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC, int maxpagecount)
        {
            temPrintingIndex = vChequeDepositListSC.Count;

            PrintHeader(vCBJVVoucherPrintParamSC);

            string HeaderText = string.Empty;
            foreach (var lChequeDepositListSC in vChequeDepositListSC)
            {
                // Runs only for the first row of the whole run, not of each batch.
                if (pageNumber == -1)
                {
                    PrintReportHeader(true, null, null);
                    PrintHeader();
                    pageNumber = 0;
                }
                if (intLineno + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, null, null);
                    PrintHeader();
                }
                // Builds each row from columns of 11, 15, 9, 19, 19, 8, 8, 10 and 29 characters.
                // Each value is padded and then cut to its width, so a 12-digit cheque number
                // keeps only its first 8 digits. PadRight is called directly on the string fields,
                // so they must not be null.
                HeaderText = lChequeDepositListSC.DCASHBANKDATE.ToString(Constants.DATE_FORMAT_DDMMMYY).PadRight(11);
                HeaderText = $"{HeaderText}{lChequeDepositListSC.CVOUCHERNUMBER.PadRight(15).Substring(0, 15)}";
                HeaderText = $"{HeaderText}{lChequeDepositListSC.CACCOUNTCODE.PadRight(9).Substring(0, 9)}";
                HeaderText = $"{HeaderText}{lChequeDepositListSC.CACCOUNTNAME.PadRight(19).Substring(0, 19)}";
                HeaderText = $"{HeaderText}{lChequeDepositListSC.CDPBANKNAME.PadRight(19).Substring(0, 19)}";
                HeaderText = $"{HeaderText}{lChequeDepositListSC.CCHEQUENUMBER.PadRight(8).Substring(0, 8)}";
                HeaderText = $"{HeaderText}{string.Format("{0:0.00}", lChequeDepositListSC.NCREDITAMOUNT).PadRight(8).Substring(0, 8)}";
                HeaderText = $"{HeaderText}{string.Format("{0:0.00}", lChequeDepositListSC.NVOUCHERAMOUNT).PadRight(10).Substring(0, 10)}";
                HeaderText = $"{HeaderText}{Convert.ToString(lChequeDepositListSC.CENTRYDESCRIPTION).PadRight(29).Substring(0, 29)}";

                var line = sbl.AppendLine(HeaderText);
                intLineno++;
            }

            // cRemainingCount is only reduced after this method returns. It falls within the batch
            // size only on the last batch: with 10 rows in batches of 6, that is the second batch
            // with 4 rows left. Only then is the closing page end written.
            if (cRemainingCount <= maxpagecount && (intLineno >= 0 && intLineno < 70))
            {
                PrintPageEndPara(0, 0);
            }
            return sbl.ToString();
        }

        /// <summary>
        /// The column titles line up with the row widths built in PrintDOSFilefPage. Together with
        /// the two rules, this adds three lines to the page count.
        /// </summary>
        private void PrintHeader()
        {
            sbl.AppendLine(new string('-', 135));
            var HeaderName = $"{Properties.Resources.Date.PadRight(11)}";
            HeaderName = $"{HeaderName}{Properties.Resources.DocumentNo.PadRight(15)}";
            HeaderName = $"{HeaderName}{Properties.Resources.Code.PadRight(9)}";
            HeaderName = $"{HeaderName}{Properties.Resources.AccountName.PadRight(19)}";
            HeaderName = $"{HeaderName}{Properties.Resources.BankName.PadRight(19)}";
            HeaderName = $"{HeaderName}{Properties.Resources.ChequeNo.PadRight(8)}";
            HeaderName = $"{HeaderName}{Properties.Resources.Amount.PadRight(8)}";
            HeaderName = $"{HeaderName}{Properties.Resources.VAmt.PadRight(9)}";
            HeaderName = $"{HeaderName}{Properties.Resources.Naration.PadRight(29)}";

            sbl.AppendLine(HeaderName);
            sbl.AppendLine(new string('-', 135));
            intLineno += 3;
        }
    }
}
