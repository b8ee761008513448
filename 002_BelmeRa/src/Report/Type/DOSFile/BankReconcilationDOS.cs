/*
 * Writes a bank reconciliation report as fixed-width text lines to a stream, running the work on a
 * background worker. PrintDOSFile packs the entries, the parameters and the stream into a list,
 * and the worker handler unpacks it and calls PobjReport. PobjReport merges the payment, receipt,
 * credit and debit entries, totals each group, and passes the merged list in chunks to
 * UPobjMATTER, which appends lines to the shared sbl builder. Each chunk is encoded and written,
 * then sbl is cleared. Group changes, page breaks, subtotals and running balances depend on fields
 * such as nValue, intLineno and the header sentinel _nFileSizePrio8086, so the helpers must run in
 * the order the item loop calls them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
// ReSharper disable IdentifierTypo
// ReSharper disable InconsistentNaming

namespace BelmeRa.Report.Type.DOSFile
{
    /// <summary>
    /// Keeps its state in fields between helper calls, so one instance should produce one report at
    /// a time.
    /// </summary>
    public class BankReconcilationDOS : BaseDOSFile
    {
        #region Filed Region

        /// <summary>
        /// Entries not yet handed to UPobjMATTER; it can go negative after the last chunk because
        /// it is reduced by the full chunk size.
        /// </summary>
        private int _totalVouchers;
        /// <summary>
        /// Set to -1 at the start of each run and to 0 once the report header has been printed, so
        /// the header prints only once per run.
        /// </summary>
        private long _nFileSizePrio8086;
        /// <summary>
        /// Size of the chunk UPobjMATTER is formatting; PobjReport subtracts it from
        /// _pFileSize80x86.
        /// </summary>
        private int _nCheckCr;
        private int _nCounter;
        /// <summary>
        /// Entries left to write; this is the value sent as progress after each chunk.
        /// </summary>
        private int _pFileSize80x86;
        /// <summary>
        /// Group sums; each stays null when its source list is null, and the balance formulas then
        /// treat it as 0.
        /// </summary>
        private double? nRecPayAmt;
        private double? nRecAmt;
        private double? nCrAmt;
        private double? nDrAmt;
        /// <summary>
        /// Flag of the group currently being printed; a change in it triggers the subtotal and
        /// title lines.
        /// </summary>
        private int nValue;
        private bool _lExec;
        private double? nOPBALANCE;
        /// <summary>
        /// When set, the next PrintPageHeader appends the opening-balance line and clears the flag.
        /// </summary>
        private bool _lEndFlag;
        private string cHeading;

        #endregion

        #region Constructor Region

        public BankReconcilationDOS(int vMaxProgressCount, AppControls.BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            // Puts the loader control on the caller's tab before any work starts.
            vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += bWorker_DoWork;
        }


        #endregion

        #region Multithreading Function Region

        private void bWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Indexes must match the order PrintDOSFile adds items: entries, parameters, stream.
            var input = (List<object>)e.Argument;
            this.PobjReport(input[2] as Stream, input[0] as List<BelmeRa.Model.Reports.BankReconcilationReportSC>, input[1] as BelmeRa.Model.Reports.BankReconcilationReportParamSC);
            // Returns the same stream, now holding the report text, to the completion handler.
            e.Result = input[2] as Stream;
        }

        #endregion

        #region Public Function Region

        /// <summary>
        /// Returns at once; the report is written on the worker thread and progress comes through
        /// bw.
        /// </summary>
        public void PrintDOSFile(List<BelmeRa.Model.Reports.BankReconcilationReportSC> vBankReconcilationReportSC, Stream vStream, BelmeRa.Model.Reports.BankReconcilationReportParamSC vBankReconcilationReportParamSC)
        {
            List<object> input = new List<object>();
            input.Add(vBankReconcilationReportSC);
            input.Add(vBankReconcilationReportParamSC);
            input.Add(vStream);
            bw.RunWorkerAsync(input);
        }

        #endregion

        #region Private Function Region

        /// <summary>
        /// Only workList[0] is read, so the list must hold at least one element. The return value
        /// is always 0.
        /// </summary>
        private int PobjReport(Stream MyStream, List<BelmeRa.Model.Reports.BankReconcilationReportSC> workList, BelmeRa.Model.Reports.BankReconcilationReportParamSC FilterCriteria)
        {
            #region  DECLARVARIABLE
            var nFileCounter = 0;
            _nFileSizePrio8086 = -1;
            var mFILE = new List<BelmeRa.Model.Reports.BankReconcilationSC>();

            // The lists are merged in the order payment, receipt, credit, debit; the running
            // balance in fnPrintDetails adds the groups in that same order.
            if (workList[0].BankRecoPaymentList != null)
            {
                nRecPayAmt = workList[0].BankRecoPaymentList.Sum(item => item.NVOUCHERAMT);
                mFILE.AddRange(workList[0].BankRecoPaymentList);
            }
            if (workList[0].BankRecoReceiptList != null)
            {
                nRecAmt = workList[0].BankRecoReceiptList.Sum(item => item.NVOUCHERAMT);
                mFILE.AddRange(workList[0].BankRecoReceiptList);
            }
            if (workList[0].BankRecoCreditList != null)
            {
                nCrAmt = workList[0].BankRecoCreditList.Sum(item => item.NVOUCHERAMT);
                mFILE.AddRange(workList[0].BankRecoCreditList);
            }
            if (workList[0].BankRecoDebitList != null)
            {
                nDrAmt = workList[0].BankRecoDebitList.Sum(item => item.NVOUCHERAMT);
                mFILE.AddRange(workList[0].BankRecoDebitList);
            }
            nOPBALANCE = workList[0].OPBALANCE;
            workList        = null;

            _totalVouchers = mFILE.Count;
            _pFileSize80x86 = mFILE.Count;
            // Chunk size: 1000 for large lists, otherwise half the count plus one. With 10 entries
            // the chunks hold 6 and then 4.
            int nLCounter = 1000;

            if (_pFileSize80x86 >= 1000)
            {
                nLCounter = 1000;
            }
            else
            {
                nLCounter = _pFileSize80x86 / 2 + 1;
            }
            #endregion

            // Each pass formats one chunk into sbl, writes its bytes, removes the chunk, and
            // reports the remaining count as progress.
            while (mFILE.Count > 0)
            {
                // The returned string is not used; the text is read from sbl directly.
                _ = UPobjMATTER(mFILE.Take(nLCounter).ToList(), FilterCriteria, nLCounter);
                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                MyStream.Write(vBytes, 0, vBytes.Length);
                _nCounter = vBytes.Length;
                // Removes at most the entries still listed, so the last, smaller chunk does not go
                // past the end.
                mFILE.RemoveRange(0, (_totalVouchers < nLCounter ? _totalVouchers : nLCounter));
                _totalVouchers = _totalVouchers - nLCounter;
                _pFileSize80x86 = _pFileSize80x86 - _nCheckCr;
                // Clearing here keeps the next chunk's bytes from repeating text already written.
                sbl.Clear();
                bw.ReportProgress(_pFileSize80x86);
            }

            // Writes whatever is still in sbl; with an empty merged list nothing is formatted, so
            // no header or totals appear.
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            MyStream.Write(vBytes, 0, vBytes.Length);
            _nCounter = vBytes.Length;

            return nFileCounter;
        }

        #region MODULE REPORT FORMAT

        // WRITE TEMPLATE REPORT FORMT
        private string UPobjMATTER(List<BelmeRa.Model.Reports.BankReconcilationSC> workList, BelmeRa.Model.Reports.BankReconcilationReportParamSC FilterCriteria, int nBreakLine)
        {
            #region  PRINTOUTPUT

            // Company address lines are rebuilt from the parameters on every chunk, before any
            // header uses them.
            _nCheckCr = workList.Count;

            vCaddress1 = FilterCriteria.CADDRESS1;
            vCaddress2 = FilterCriteria.CADDRESS2;
            vCaddress3 = FilterCriteria.CADDRESS3;
            vCaddress4 = string.Format("{0}" + LanguageEnUs.ResourceValues.LanguageSelection.LngMsgPIN + "-{1} " + LanguageEnUs.ResourceValues.LanguageSelection.LngMsgSTATE + "-{2}", FilterCriteria.CCITY.Trim(), FilterCriteria.CPIN.Trim(), FilterCriteria.CSTATE.Trim());
            vCaddress5 = LanguageEnUs.ResourceValues.LanguageSelection.LngMsgTelNo + FilterCriteria.CTELEPHONE + " " + LanguageEnUs.ResourceValues.LanguageSelection.LngMsgFaxNo + FilterCriteria.CFAX;
            vC4 = LanguageEnUs.ResourceValues.LanguageSelection.LngMsgEMailId;

            // The condition tests the registration number and date joined together; when that text
            // is not empty, the VAT label and the registration date are used.
            vC5 = ((BelmeRa.Model.CompanySC)FilterCriteria).CSTREGNUMBER.Trim() + ((BelmeRa.Model.CompanySC)FilterCriteria).DSTREGDDATE.Date.GetString().Trim() != String.Empty ? LanguageEnUs.ResourceValues.LanguageSelection.LngMsgVATTAX.Trim() + " " + ((BelmeRa.Model.CompanySC)FilterCriteria).DSTREGDDATE.Date.GetString().Trim() : String.Empty;
            cHeading = LanguageEnUs.ResourceValues.LanguageSelection.LngMsgFinancialYearFrom + " " + FilterCriteria.FinancialYear + " " + LanguageEnUs.ResourceValues.LanguageSelection.LngMsgFromDate + " " + FilterCriteria.DFROMDATE.GetString() + " " + LanguageEnUs.ResourceValues.LanguageSelection.LngMsgToDate + " " + FilterCriteria.DTODATE.GetString() + " " + LanguageEnUs.ResourceValues.LanguageSelection.LngMsgReconcilationAsOnDate + " " + FilterCriteria.DRECONCILATIONASON.GetString();

            foreach (var item in workList)
            {
                // Only the first entry of a run reaches this branch, printing the report header
                // and the first group's column header.
                if (_nFileSizePrio8086 == -1)
                {
                    PrintReportHeader(true, cHeading, null);
                    MarkAsPrinted(item.NFLAG);
                    _nFileSizePrio8086 = 0;
                }
                // Print a page break if you have reached the end of page.
                if (intLineno + 1 > 66)
                {
                    // Print the page end and also update the report flags.
                    PrintPageEndPara(0, 0);
                    // Print the page start and also update the report flags.
                    PrintReportHeader(false, cHeading, null);
                    // Print the new page header.
                    PrintPageHeader();
                }

                // Must run before the row so that any subtotal and the new group title come before
                // the first row of a new group.
                PrintDetailType(item.NFLAG);
                string CSTDATA = string.Empty;
                // Fixed widths 11, 14, 16, 23, 10, 23 and 16, with single spaces between them;
                // longer values are cut to fit.
                CSTDATA = string.Format("{0}", System.Convert.ToString(item.DVOUCHERDATE.ToString("dd-MMM-yyyy").PadRight(11).Substring(0, 11)));
                CSTDATA = string.Format("{0} {1}", CSTDATA, item.CVOUCHERNO.PadRight(14).Substring(0, 14));
                CSTDATA = string.Format("{0} {1}", CSTDATA, item.CACCOUNTCODE.PadRight(16).Substring(0, 16));
                CSTDATA = string.Format("{0} {1}", CSTDATA, item.CACCOUNTNAME.PadRight(23).Substring(0, 23));
                CSTDATA = string.Format("{0} {1}", CSTDATA, item.CCHEQUE.PadRight(10).Substring(0, 10));
                CSTDATA = string.Format("{0} {1}", CSTDATA, item.CNARRATION.PadRight(23).Substring(0, 23));
                // An amount of 1234.5 becomes 1234.5000, padded on the left to 16 characters.
                // Substring keeps the first 16 characters, so a longer amount loses its right end.
                CSTDATA = string.Format("{0} {1}", CSTDATA, string.Format("{0:0.0000}", item.NVOUCHERAMT).PadLeft(16).Substring(0, 16));
                var PrintCSTDATA = sbl.AppendLine(CSTDATA);
                intLineno++;
            }

            // Only the last chunk meets the first test. With 10 entries and chunks of 6, the first
            // call sees 10 > 6 and the second sees 4 <= 6.
            if (_totalVouchers <= nBreakLine && intLineno >= 0 & intLineno < 70)
            {
                var acHorizontalLine = sbl.AppendLine(new string('-', 135));
                // Closes the last group with its subtotal and running balance before the grand
                // total.
                fnPrintDetails(nValue);
                var acResult1 = LanguageEnUs.ResourceValues.LanguageSelection.LngMsgGrandTotal.PadRight(121);

                // Grand total is opening balance + payments - receipts + credits - debits, with
                // null parts as 0. Opening 100, payments 50, receipts 30, credits 10 and debits 5
                // give 125.0000.
                acResult1 = string.Format("{0} {1}", acResult1, string.Format("{0:0.0000}", (((nOPBALANCE == null ? 0.0 : nOPBALANCE) + (nRecPayAmt == null ? 0.0 : nRecPayAmt)) - (nRecAmt == null ? 0.0 : nRecAmt) + (nCrAmt == null ? 0.0 : nCrAmt) - (nDrAmt == null ? 0.0 : nDrAmt))).PadLeft(15));
                if (!string.IsNullOrWhiteSpace(acResult1))
                {
                    var PrintCSTDATA = sbl.AppendLine(acResult1);
                    intLineno++;
                }
                PrintPageEndPara(0, 0);
            }

            return sbl.ToString();
            #endregion

        }

        #region MODULE REPORT FORMAT

        // FORMAT SUB TOTAL PRINT ROW
        private void PrintDetailType(int nVal)
        {
            // Runs only when the entry's group flag differs from the group being printed.
            if (nValue != nVal)
            {
                // Print a page break if you have reached the end of page.
                if (intLineno + 3 > 66)
                {
                    // Print the page end and also update the report flags.
                    PrintPageEndPara(0, 0);
                    // Print the page start and also update the report flags.
                    PrintReportHeader(false, cHeading, null);
                    // Print the new page header.
                    PrintPageHeader();
                }
                // Prints the subtotal of the group that is ending, not of the new one.
                fnPrintDetails(nValue);
                // Only a group whose source list was not null gets a title.
                if (((nVal == 1 && nRecPayAmt != null) ||
                     nVal == 2 && nRecAmt != null ||
                     nVal == 3 && nCrAmt != null ||
                     nVal == 4 && nDrAmt != null))
                {
                    EPrintDetailType(nVal);
                }
                nValue = nVal;
            }
        }

        // FIRST GROUP START PRINT
        private void MarkAsPrinted(int nVal)
        {
            if (nValue != nVal)
            {
                // When called from UPobjMATTER the sentinel is still -1, so this branch sets the
                // opening-balance flag instead of printing a subtotal.
                if (_nFileSizePrio8086 == -1)
                {
                    _lEndFlag = true;
                }
                else
                {
                    fnPrintDetails(nVal);
                }
                PrintPageHeader();
                _lExec = true;
                if (_lExec)
                {
                    _lExec = false;
                    if (((nVal == 1 && nRecPayAmt != null) ||
                         nVal == 2 && nRecAmt != null ||
                         nVal == 3 && nCrAmt != null ||
                         nVal == 4 && nDrAmt != null))
                    {
                        EPrintDetailType(nVal);
                    }
                    nValue = nVal;
                }
            }
            else
            {
                // When the group is unchanged, only the column header is printed and the
                // opening-balance line is skipped.
                PrintPageHeader();
            }
        }

        #endregion

        #region MODULE REPORT FORMAT

        // FORMAT PAGE COLUMN HEADER PRINT
        private void PrintPageHeader()
        {
            // Three lines: a rule, a header row using the same column widths as the detail rows
            // plus one more 16-wide column, and another rule.
            var segment = sbl.AppendLine(new string('-', 135));
            var result = string.Format("{0}", LanguageEnUs.ResourceValues.LanguageSelection.LngMsgSubTotalWON.PadRight(11));
            result = string.Format("{0} {1}", result, LanguageEnUs.ResourceValues.LanguageSelection.LngMsgWON.PadRight(14));
            result = string.Format("{0} {1}", result, LanguageEnUs.ResourceValues.LanguageSelection.LngMsgWON.PadRight(16));
            result = string.Format("{0} {1}", result, LanguageEnUs.ResourceValues.LanguageSelection.LngMsgWON.PadRight(23));
            result = string.Format("{0} {1}", result, LanguageEnUs.ResourceValues.LanguageSelection.LngMsgWON.PadRight(10));
            result = string.Format("{0} {1}", result, LanguageEnUs.ResourceValues.LanguageSelection.LngMsgWON.PadRight(23));
            result = string.Format("{0} {1}", result, LanguageEnUs.ResourceValues.LanguageSelection.LngMsgWON.PadLeft(16));
            result = string.Format("{0} {1}", result, LanguageEnUs.ResourceValues.LanguageSelection.LngMsgWON.PadLeft(16));
            var PrintTotDs = sbl.AppendLine(result);

            var PrintBul = sbl.AppendLine(new string('-', 135));
            intLineno = intLineno + 3;
            if (_lEndFlag)
            {
                _lEndFlag = false;
                var CSTDATA1 = sbl.AppendLine(LanguageEnUs.ResourceValues.LanguageSelection.LngMsgOPBALANCE.PadRight(126) + string.Format("{0:0.0000}", System.Convert.ToDouble(nOPBALANCE)));
                intLineno++;
            }
        }

        #endregion

        #region MODULE REPORT FORMAT

        // FORMAT SUB HEADER PRINT
        private void EPrintDetailType(int nVal)
        {
            // Flags outside 1 to 4 leave cText empty, so an empty line is appended and still
            // counted.
            var cText = string.Empty;
            if (nVal == 1)
            {
                cText = LanguageEnUs.ResourceValues.LanguageSelection.LngMsgPaymentVoucher;
            }
            if (nVal == 2)
            {
                cText = LanguageEnUs.ResourceValues.LanguageSelection.LngMsgReceiptVoucher;
            }
            if (nVal == 3)
            {
                cText = LanguageEnUs.ResourceValues.LanguageSelection.LngMsgCreditNote;
            }
            if (nVal == 4)
            {
                cText = LanguageEnUs.ResourceValues.LanguageSelection.LngMsgDebitNote;
            }

            var oTitle = sbl.AppendLine(cText);
            intLineno++;
        }

        #endregion

        #region MODULE REPORT FORMAT

        // TOTAL AND RUNNING BALANCE PRINT OUT ROW
        private void fnPrintDetails(int nVal)
        {
            var cText = string.Empty;
            // Adds two lines: the group sum and the running balance after that group. For a flag
            // outside 1 to 4, the first line holds only the label and the second is empty.
            var Print1 = string.Format("{0}", LanguageEnUs.ResourceValues.LanguageSelection.LngMsgBFOBALANCE.PadRight(121));
            if (nVal == 1)
            {
                // A null sum formats as an empty string, so that line shows no amount.
                Print1 = string.Format("{0} {1}", Print1, string.Format("{0:0.0000}", nRecPayAmt).PadLeft(15));

                cText = string.Format("{0}", LanguageEnUs.ResourceValues.LanguageSelection.LngMsgBFOBALANCE.PadRight(121));
                // The running balance adds up the groups through the current one. With opening 100
                // and payments 50, this line shows 150.0000; group 2 with receipts 30 shows
                // 120.0000.
                cText = string.Format("{0} {1}", cText, string.Format("{0:0.0000}", (nOPBALANCE == null ? 0.0 : nOPBALANCE) + (nRecPayAmt == null ? 0.0 : nRecPayAmt)).PadLeft(15));
            }
            if (nVal == 2)
            {
                Print1 = string.Format("{0} {1}", Print1, string.Format("{0:0.0000}", nRecAmt).PadLeft(15));

                cText = string.Format("{0}", LanguageEnUs.ResourceValues.LanguageSelection.LngMsgBFOBALANCE.PadRight(121));
                cText = string.Format("{0} {1}", cText, string.Format("{0:0.0000}", (nOPBALANCE == null ? 0.0 : nOPBALANCE) + (nRecPayAmt == null ? 0.0 : nRecPayAmt) - (nRecAmt == null ? 0.0 : nRecAmt)).PadLeft(15));
            }
            if (nVal == 3)
            {
                Print1 = string.Format("{0} {1}", Print1, string.Format("{0:0.0000}", nCrAmt).PadLeft(15));

                cText = string.Format("{0}", LanguageEnUs.ResourceValues.LanguageSelection.LngMsgBFOBALANCE.PadRight(121));
                cText = string.Format("{0} {1}", cText, string.Format("{0:0.0000}", (nOPBALANCE == null ? 0.0 : nOPBALANCE) + (nRecPayAmt == null ? 0.0 : nRecPayAmt) - (nRecAmt == null ? 0.0 : nRecAmt) + (nCrAmt == null ? 0.0 : nCrAmt)).PadLeft(15));
            }
            if (nVal == 4)
            {
                Print1 = string.Format("{0} {1}", Print1, string.Format("{0:0.0000}", nDrAmt).PadLeft(15));

                cText = string.Format("{0}", LanguageEnUs.ResourceValues.LanguageSelection.LngMsgBFOBALANCE.PadRight(121));
                cText = string.Format("{0} {1}", cText, string.Format("{0:0.0000}", (nOPBALANCE == null ? 0.0 : nOPBALANCE) + (nRecPayAmt == null ? 0.0 : nRecPayAmt) - (nRecAmt == null ? 0.0 : nRecAmt) + (nCrAmt == null ? 0.0 : nCrAmt) - (nDrAmt == null ? 0.0 : nDrAmt)).PadLeft(15));
            }
            var PrintTotD = sbl.AppendLine(Print1);
            intLineno++;
            var PrintCSTDATA = sbl.AppendLine(cText);
            intLineno++;
        }

        #endregion

        #endregion

        #endregion

    }
}
