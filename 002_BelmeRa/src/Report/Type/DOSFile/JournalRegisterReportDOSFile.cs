/*
 * Writes a journal register as fixed-width plain text pages into a stream on a background worker.
 * PrintDOSFile packs the rows, the report parameters and the target stream into a list and starts
 * the worker. BackgroundWork_DoWork unpacks them and calls getJournalRegisterDOSFile. That method
 * splits the rows into chunks and has PrintDosPage render each chunk into the shared text buffer,
 * which is flushed to the stream as UTF-8 and cleared after every chunk. A line counter shared
 * with the page-header helpers decides where page breaks and repeated headers go.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.IO;

namespace BelmeRa.Report.Type.DOSFile
{
    public class JournalRegisterReportDOSFile : BaseDOSFile
    {
        #region DECLARATION
        private int _nTemp;
        private long nLineNumber;
        private int _nTot;
        private int _nPageCount;
        private int _nDosFileSize;
        private double? nTotalCredit;
        private double? nTotalDebit;
        #endregion

        /// <summary>
        /// Places the loader in a new tab of the given parent control and attaches the work
        /// handler, so PrintDOSFile can start the worker once the object exists.
        /// </summary>
        public JournalRegisterReportDOSFile(int vMaxProgressCount, AppControls.BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            DevExpress.Xpf.Core.DXTabItem vScreenTabItem = vCurrParrent.AddTabItem(this.vLoader, this.vLoader.ReportTabHeader);
            this.bw.DoWork += new DoWorkEventHandler(BackgroundWork_DoWork);
        }

        /// <summary>
        /// Runs on the worker thread. The indexes must match the order in which PrintDOSFile adds
        /// its items: 0 is the rows, 1 the parameters and 2 the stream. The same stream is handed
        /// back as the result.
        /// </summary>
        private void BackgroundWork_DoWork(object sender, DoWorkEventArgs e)
        {
            List<object> vObject = (List<object>)e.Argument;
            int vDosFileCount = getJournalRegisterDOSFile(vObject[2] as Stream, vObject[0] as List<Model.Reports.JournalRegisterReportSC>, vObject[1] as Model.Reports.CashBankAndJVRegisterReportParam);
            e.Result = vObject[2] as Stream;
        }

        public void PrintDOSFile(List<Model.Reports.JournalRegisterReportSC> vJournalRegisterReportSC, Stream vStream, Model.Reports.CashBankAndJVRegisterReportParam vCashBankAndJVRegisterReportParam)
        {
            List<object> argObject = new List<object>();
            argObject.Add(vJournalRegisterReportSC);
            argObject.Add(vCashBankAndJVRegisterReportParam);
            argObject.Add(vStream);
            this.bw.RunWorkerAsync(argObject);
        }

        #region DOSFile

        /// <summary>
        /// Consumes the caller's list: rows are removed chunk by chunk, so the list is empty when
        /// this returns. Setting nLineNumber to -1 makes the first page print the report and column
        /// headers.
        /// </summary>
        private int getJournalRegisterDOSFile(Stream vStream, List<Model.Reports.JournalRegisterReportSC> vList, Model.Reports.CashBankAndJVRegisterReportParam vCashBankAndJVRegisterReportParam)
        {
            int vDosFileCount = 0;
            nLineNumber = -1;
            _nTemp = vList.Count;
            _nTot = vList.Count;
            // Totals are summed before the loop starts, because the loop removes every row from
            // the list.
            nTotalCredit = vList.Sum(d => d.NJOURNALCREDIT);
            nTotalDebit = vList.Sum(d => d.NJOURNALDEBIT);
            int vRowCount = 1000;
            // A list under 1000 rows is split into about two chunks. With 10 rows the chunk size
            // is 10/2+1 = 6. With 2500 rows the chunk size stays at 1000.
            vRowCount = _nTot < vRowCount ? (_nTot / 2) + 1 : vRowCount;
            while (vList.Count > 0)
            {
                string vContents = PrintDosPage(vList.Take(vRowCount).ToList(), vCashBankAndJVRegisterReportParam, vRowCount);
                vBytes = new System.Text.UTF8Encoding(true).GetBytes(sbl.ToString());
                vStream.Write(vBytes, 0, vBytes.Length);
                _nDosFileSize = vBytes.Length;
                // Removes only as many rows as remain. Tracing 10 rows with chunk size 6: the
                // first pass removes 6, leaving _nTemp at 4. The second pass removes those 4,
                // which ends the loop.
                vList.RemoveRange(0, _nTemp < vRowCount ? _nTemp : vRowCount);
                _nTemp = _nTemp - vRowCount;
                // _nPageCount holds the size of the chunk just printed, so the progress value is
                // the number of rows still to write.
                _nTot = _nTot - _nPageCount;
                sbl.Clear();
                this.bw.ReportProgress(_nTot);
            }
            vBytes = new System.Text.UTF8Encoding(true).GetBytes(sbl.ToString());
            vStream.Write(vBytes, 0, vBytes.Length);
            _nDosFileSize = vBytes.Length;
            return vDosFileCount;
        }

        /// <summary>
        /// When this is called, _nTemp still counts the current chunk. That is why the check before
        /// the totals can tell whether this chunk is the final one.
        /// </summary>
        private string PrintDosPage(List<Model.Reports.JournalRegisterReportSC> vList, Model.Reports.CashBankAndJVRegisterReportParam vCashBankAndJVRegisterReportParam, int vGridRowCount)
        {
            _nPageCount = vList.Count;
            vCaddress1 = vCashBankAndJVRegisterReportParam.CADDRESS1;
            vCaddress2 = vCashBankAndJVRegisterReportParam.CADDRESS2;
            vCaddress3 = vCashBankAndJVRegisterReportParam.CADDRESS3;
            vCaddress4 = string.Format("{0} - {1}.{2}", vCashBankAndJVRegisterReportParam.CCITY.Trim(), vCashBankAndJVRegisterReportParam.CPIN.Trim(), vCashBankAndJVRegisterReportParam.CSTATE.Trim());
            vCaddress5 = "Telephone : " + vCashBankAndJVRegisterReportParam.CTELEPHONE + "   Fax : " + vCashBankAndJVRegisterReportParam.CFAX + "    ";
            vC4 = "http://www.vendor.example";
            vC5 = ("GSTIN No. : " + vCashBankAndJVRegisterReportParam.CSTREGNUMBER.Trim() + vCashBankAndJVRegisterReportParam.DSTREGDDATE.Date.GetString().Trim()) == string.Empty || vCashBankAndJVRegisterReportParam.DSTREGDDATE.Date.GetString().Trim() == "" ? string.Empty : "GSTIN No. : " + vCashBankAndJVRegisterReportParam.DSTREGDDATE.Date.GetString().Trim();
            string strDate = string.Empty;
            string vHeader = string.Empty;
            if ((int)vCashBankAndJVRegisterReportParam.CurrWindowType == 463)
            {
                vHeader = "LEDGER FINANCIAL YEAR : " + vCashBankAndJVRegisterReportParam.FinancialYear + "   FROM : " + vCashBankAndJVRegisterReportParam.DFROMDATE.GetString() + "  TO : " + vCashBankAndJVRegisterReportParam.DTODATE.GetString();
            }
            else
            {
                vHeader = "LEDGER FINANCIAL YEAR : " + vCashBankAndJVRegisterReportParam.FinancialYear + "   FROM : " + vCashBankAndJVRegisterReportParam.DFROMDATE.GetString() + "  TO : " + vCashBankAndJVRegisterReportParam.DTODATE.GetString();
            }
            foreach (var item in vList)
            {
                // The report title and column headings are printed only before the very first row
                // of the whole report, not once per chunk.
                if (nLineNumber == -1)
                {
                    PrintReportHeader(true, vHeader, null);
                    PrintPageHeader1();
                    nLineNumber = 0;
                }
                if (intPageo + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, vHeader, null);
                    PrintPageHeader1();
                }
                string vString = string.Empty;
                vString = $"{Convert.ToString(item.NDPID).PadRight(6)}";
                vString = $"{vString}  {item.DJOURNALDATE.ToString("d").PadRight(10).Substring(0, 10)}";
                vString = $"{vString}  {item.CJOURNALVOUCHER.PadRight(14).Substring(0, 14)}";
                vString = $"{vString}  {item.CACCOUNTCODE.PadRight(16).Substring(0, 16)}";
                // The account name is padded to 31 characters but cut to 25, which matches the
                // width of its heading.
                vString = $"{vString}  {item.CACCOUNTNAME.PadRight(31).Substring(0, 25)}";
                // A zero amount prints as 13 blanks. Other amounts use thousands grouping and two
                // decimals, so 1234.5 becomes "1,234.50", right-aligned in 13 characters.
                vString = $"{vString}  {Convert.ToString((item.NJOURNALCREDIT == 0) ? ("").PadLeft(13, ' ') : String.Format("{0:0,0.00}", item.NJOURNALCREDIT).PadLeft(13).Substring(0, 13))}";
                vString = $"{vString}  {Convert.ToString((item.NJOURNALDEBIT == 0) ? ("").PadLeft(13, ' ') : String.Format("{0:0,0.00}", item.NJOURNALDEBIT).PadLeft(13).Substring(0, 13))}";
                vString = $"{vString}  {item.CJOURNALDESCRIPTION.PadRight(31).Substring(0, 31)}";
                sbl.AppendLine(vString);
                intPageo++;
            }
            // Tracing 10 rows with chunk size 6: _nTemp is 10 for the first chunk, so no totals
            // are printed. It is 4 for the second chunk, so the totals block and page end are
            // added after its rows.
            if (_nTemp <= vGridRowCount && intPageo >= 0 && intPageo < 70)
            {
                sbl.AppendLine(new string('-', 135));
                string vTotalSales = String.Format("{0}", "T o t a l  ......".PadRight(66));
                vTotalSales = $"{vTotalSales}  {string.Format("{0:0,0.00}", nTotalCredit).PadLeft(16)}";
                vTotalSales = $"{vTotalSales}  {string.Format("{0:0,0.00}", nTotalDebit).PadLeft(16)}";
                sbl.AppendLine(vTotalSales);
                sbl.AppendLine(new string('-', 135));
                PrintPageEndPara(0, 0);
            }
            return sbl.ToString();
        }

        /// <summary>
        /// Emits a three-line heading block (rule, titles, rule) and adds 3 to the line counter, so
        /// the page-break test counts these lines.
        /// </summary>
        private void PrintPageHeader1()
        {
            sbl.AppendLine(new string('-', 135));
            string vString = String.Format("{0}", "V.Id".PadRight(6));
            vString = $"{vString}  {"Date".PadRight(10)}";
            vString = $"{vString}  {"Voucher No".PadRight(14).Substring(0, 14)}";
            vString = $"{vString}  {"Code".PadRight(16)}";
            vString = $"{vString}  {"Account Name".PadRight(25)}";
            vString = $"{vString}  {"     Debit".PadLeft(13)}";
            vString = $"{vString}  {"    Credit".PadLeft(13)}";
            vString = $"{vString}  {"Narration".PadRight(31)}";
            sbl.AppendLine(vString);
            sbl.AppendLine(new string('-', 135));
            intPageo = intPageo + 3;
        }
        #endregion
    }
}
