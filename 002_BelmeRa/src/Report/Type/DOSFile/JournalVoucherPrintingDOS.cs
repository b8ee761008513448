/*
 * Builds a fixed-width plain-text journal voucher report on a BackgroundWorker and writes it to a
 * caller-supplied stream as UTF-8 bytes. PrintDOSFile packs the rows, parameters and stream into a
 * list and starts the worker. BGWFile_DoWork hands them to PrintLapserVoucher, which takes
 * vouchers in batches and has CreateLapserVoucher lay out each one: a column heading, a header
 * line, one line per detail row, wrapped narration lines, then totals and a signature block. All
 * text goes into the shared builder sbl, with line counting in intLineno against a 66-line page,
 * so every helper that appends lines must also advance intLineno.
 */
namespace BelmeRa.Report.Type.DOSFile
{
    using AppControls;

    using DevExpress.XtraPrinting.Native;

    using DevExpress.XtraReports.Native.TotalCalculations;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.Xpf.Grid.Native;
    using BelmeRa.Model.Reports;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows;

    /// <summary>
    /// Class Representing Journal Voucher Lapser Report
    /// </summary>
    public partial class JournalVoucherPrintingDOS : BaseDOSFile
    {
        /// <summary>
        /// Vouchers not yet removed from the working list. It is checked during a batch before
        /// being reduced, and it can fall below zero after the last batch.
        /// </summary>
        private int vCurrentRecCount = 0;
        /// <summary>
        /// Vouchers still to print, passed to ReportProgress after each batch.
        /// </summary>
        private int vNoOfRecords = 0;
        /// <summary>
        /// Number of vouchers in the batch being laid out. PrintLapserVoucher subtracts it from
        /// vNoOfRecords.
        /// </summary>
        private int vNoOfRecordsPrinted = 0;
        /// <summary>
        /// Byte length of the most recent write to the output stream.
        /// </summary>
        private int vStreamlen = 0;
        private double? vTotalDebitAmount = 0;
        private double? vTotalCreditAmount = 0;
        /// <summary>
        /// The current voucher's date, number and branch, kept so LapserVoucherHeader can repeat
        /// the voucher header when totals spill onto a new page.
        /// </summary>
        private DateTime vCurrDate;
        private string vCurrVoucherNo;
        /// <summary>
        /// When true, the next detail row must first print its voucher header. It is set after a
        /// page break and after each voucher's totals, and cleared by PrintVoucherHeader.
        /// </summary>
        private bool gIsLapserPanelPrint = true;
        private string vCurrBranchName = string.Empty;

        /// <summary>
        /// Adds vLoader as a tab on the parent control and attaches the worker body. PrintDOSFile
        /// can then start the worker.
        /// </summary>
        public JournalVoucherPrintingDOS(int vMaxProgressCount, BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += new DoWorkEventHandler(BGWFile_DoWork);
        }

        private void LapserVoucherHeader(List<JVVoucharPrintSC> pPrintSC)
        {
            // Checks whether the 3 total lines and the 6-line signature block fit under the
            // 66-line limit. If not, a new page starts with the column heading and the current
            // voucher's header repeated from the stored fields.
            if (this.intLineno + 3 + 6 > 66)
            {
                #region Report Footer text
                this.PrintPageEndPara(0, 0);
                #endregion 
                // New Page
                this.PrintReportHeader(false, null, null);
                this.LapserVoucherPanelHeader();
                this.PrintVoucherHeader(this.vCurrVoucherNo, this.vCurrDate, this.vCurrBranchName);
            }

            StringBuilder vprint = this.sbl.AppendLine(new string('-', 135));
            // "TOTAL" padded to 101 characters matches the width of the SR, code, name and
            // narration columns with their separators (6+1+16+1+25+1+51). This places both sums
            // under the Debit and Credit columns.
            string voucherPrint = string.Format("{0}", "TOTAL".PadRight(101));
            voucherPrint = string.Format("{0} {1}", voucherPrint, string.Format("{0:N2}", pPrintSC.Sum(k => k.NJOURNALDEBIT)).PadLeft(13).Substring(0, 13));
            voucherPrint = string.Format("{0} {1}", voucherPrint, string.Format("{0:N2}", pPrintSC.Sum(k => k.NJOURNALCREDIT)).PadLeft(13).Substring(0, 13));
            StringBuilder vprint1 = this.sbl.AppendLine(voucherPrint);
            StringBuilder vprint2 = this.sbl.AppendLine(new string('-', 135));
            this.intLineno = this.intLineno + 3;

            /////////company seal and signature ////////////
            StringBuilder strFooder = new StringBuilder();
            StringBuilder aes3 = strFooder.AppendLine();
            string prerowVoucher = string.Format("{0} {1} {2}", "Prepared By".PadRight(40), "Verified By".PadRight(40), "Authorised By".PadRight(40));
            StringBuilder aes6 = strFooder.AppendLine(prerowVoucher);
            StringBuilder aes7 = strFooder.AppendLine();
            StringBuilder aes8 = strFooder.AppendLine($"Printed On: {Company.Current.CCOMPANYNAME}");
            /////////company seal and signature //////////// 

            StringBuilder endVoucher = this.sbl.AppendLine(strFooder.ToString());
            this.intLineno = this.intLineno + 6;
            this.PrintPageEndPara(0, 0);
            // Setting this makes the next voucher's first detail row print its own header.
            this.gIsLapserPanelPrint = true;
        }

        private void PrintVoucherHeader(string pVoucherNo, DateTime pVoucherDate, string pBranchName)
        {
            // Each value is padded before Substring so the cut never runs past the end; longer
            // values are cut to the column width. The date label is already longer than 7, so its
            // PadRight has no effect.
            string voucherPrint = string.Format("{0} {1}", "Voucher No.".PadRight(20), pVoucherNo.PadRight(21).Substring(0, 21));
            voucherPrint = string.Format("{0} {1} {2}", voucherPrint, "Date     :".PadRight(7), pVoucherDate.ToString("yyyy-MM-dd").PadRight(10).Substring(0, 10));
            voucherPrint = string.Format("{0} {1} {2}", voucherPrint, "Branch     :".PadRight(14), pBranchName.PadRight(30).Substring(0, 30));

            StringBuilder vprint = this.sbl.AppendLine(voucherPrint);
            StringBuilder vprint2 = this.sbl.AppendLine();
            // One header line plus one blank line.
            this.intLineno = this.intLineno + 2;
            this.gIsLapserPanelPrint = false;
        }

        /// <summary>
        /// Method to Use Thread Execute on print bill report
        /// </summary>
        /// <param name="sender">caller object</param>
        /// <param name="e">Event</param>
        private void BGWFile_DoWork(object sender, DoWorkEventArgs e)
        {
            // Index order must match the order PrintDOSFile adds items: rows at 0, parameters at
            // 1, stream at 2.
            List<object> _LstParam = (List<object>)e.Argument;
            this.PrintLapserVoucher(_LstParam[2] as Stream, _LstParam[0] as List<JVVoucharPrintSC>, _LstParam[1] as CBJVVoucherPrintParamSC);

            e.Result = _LstParam[2] as Stream;
        }

        public void PrintDOSFile(List<JVVoucharPrintSC> vJVVoucharPrintSC, Stream vStream, CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC)
        {
            List<object> _LstParam = new List<object>();
            _LstParam.Add(vJVVoucharPrintSC);
            _LstParam.Add(vCBJVVoucherPrintParamSC);
            _LstParam.Add(vStream);

            this.BGW_Status = "Processing Data...";
            this.bw.RunWorkerAsync(_LstParam);
        }

        private void PrintLapserVoucher(Stream pStream, List<JVVoucharPrintSC> pCBJVVoucherSC, CBJVVoucherPrintParamSC pCBJVVoucherPrintParamSC)
        {
            // Starts at -1 so CreateLapserVoucher can mark the first voucher by moving it to 0.
            this.intPageo = -1; // Page Number Start from 0
            List<JVVoucharPrintSC> pCBJVVoucherSCs = pCBJVVoucherSC;
            // Keeps the first row of each distinct voucher number. These rows drive the batching,
            // while the full list supplies the detail lines.
            List<JVVoucharPrintSC> voucherHeadSCs = pCBJVVoucherSCs.GroupBy(f => f.CJOURNALVOUCHER).Select(k => k.First()).ToList();
            this.vCurrentRecCount = voucherHeadSCs.Count;
            this.vNoOfRecords = voucherHeadSCs.Count;
            this.vTotalDebitAmount = voucherHeadSCs.Sum(p => p.NJOURNALCREDIT);
            this.vTotalCreditAmount = voucherHeadSCs.Sum(p => p.NJOURNALDEBIT);
            int maxRecCount = 1000;
            byte[] data = null;

            // With fewer than 1000 vouchers the batch size is half plus one. For 10 vouchers that
            // gives 6, so the first pass prints 6, leaving counts of 4, and the second prints the
            // remaining 4.
            if (this.vNoOfRecords < 1000)
            {
                maxRecCount = (this.vNoOfRecords / 2) + 1;
            }

            while (voucherHeadSCs.Count > 0)
            {
                string vPrintStream = this.CreateLapserVoucher(voucherHeadSCs.Take(maxRecCount).ToList(), pCBJVVoucherSC, pCBJVVoucherPrintParamSC, maxRecCount);
                // The builder holds only this batch's text, because it is cleared after each write
                // below.
                data = new UTF8Encoding(true).GetBytes(this.sbl.ToString());
                pStream.Write(data, 0, data.Length);
                this.vStreamlen = data.Length;

                // Removes the whole batch, or just the remainder when fewer than a full batch are
                // left, so the loop ends once the list is empty.
                voucherHeadSCs.RemoveRange(0, this.vCurrentRecCount < maxRecCount ? this.vCurrentRecCount : maxRecCount);
                this.vCurrentRecCount = this.vCurrentRecCount - maxRecCount;
                this.vNoOfRecords = this.vNoOfRecords - this.vNoOfRecordsPrinted;
                var vLapserVoucherPrint = this.sbl.Clear();
                this.bw.ReportProgress(this.vNoOfRecords);
            }

            data = new UTF8Encoding(true).GetBytes(this.sbl.ToString());
            pStream.Write(data, 0, data.Length);
            this.vStreamlen = data.Length;
        }

        /// <summary>
        /// Appends one batch of vouchers to sbl and returns the builder's full text. pPageCount is
        /// the batch size, used only to detect the final batch.
        /// </summary>
        private string CreateLapserVoucher(List<JVVoucharPrintSC> pVoucherHeadSC, List<JVVoucharPrintSC> pVoucherDetailsSC, CBJVVoucherPrintParamSC pJVVoucherPrintParamSC, int pPageCount)
        {
            this.vNoOfRecordsPrinted = pVoucherHeadSC.Count;

            this.PrintHeader(pJVVoucherPrintParamSC);

            StringBuilder sb_TempPrint = null;
            string vprime = string.Empty;
            List<JVVoucharPrintSC> rBills = null;
            foreach (JVVoucharPrintSC rVoucherHeadSC in pVoucherHeadSC)
            {
                // Every voucher begins with a report header and the column heading.
                this.PrintReportHeader(true, vprime, null);
                this.LapserVoucherPanelHeader();

                if (this.intPageo == -1)
                {
                    this.intPageo = 0;
                }

                // Selects the detail rows for this voucher from the complete row list, not just
                // the batch.
                rBills = pVoucherDetailsSC.Where(i => i.CJOURNALVOUCHER == rVoucherHeadSC.CJOURNALVOUCHER).ToList();

                rBills.ForEach(rBill =>
                {
                    // Header Print Condition
                    if (this.intLineno + 1 > 66)
                    {
                        this.PrintPageEndPara(0, 0);
                        this.PrintReportHeader(false, vprime, null);
                        this.LapserVoucherPanelHeader();

                        this.gIsLapserPanelPrint = true;
                    }

                    if (this.gIsLapserPanelPrint)
                    {
                        // Makes sure the 2-line voucher header fits, starting a fresh page when it
                        // does not.
                        if (this.intLineno + 2 > 66)
                        {
                            this.PrintPageEndPara(0, 0);
                            this.PrintReportHeader(false, null, null);
                            this.LapserVoucherPanelHeader();
                        }

                        this.PrintVoucherHeader(rBill.CJOURNALVOUCHER, rBill.DJOURNALDATE, rBill.CBRANCHNAME);
                        this.vCurrVoucherNo = rBill.CJOURNALVOUCHER;
                        this.vCurrBranchName = rBill.CBRANCHNAME;
                        this.vCurrDate = rBill.DJOURNALDATE;
                    }

                    string vPremiumNo = string.Empty;
                    // Row layout: SR 6, code 16, name 25, narration 51, debit and credit 13 each
                    // right-aligned with two decimals, separated by single spaces. An amount
                    // longer than 13 characters keeps only its first 13.
                    vPremiumNo = Convert.ToString(rBill.NSRNO).PadRight(6);
                    vPremiumNo = string.Format("{0} {1}", vPremiumNo, rBill.CACCOUNTCODE.PadRight(16).Substring(0, 16));
                    vPremiumNo = string.Format("{0} {1}", vPremiumNo, rBill.CACCOUNTNAME.PadRight(25).Substring(0, 25));
                    vPremiumNo = string.Format("{0} {1}", vPremiumNo, rBill.CJOURNALDESCRIPTION.PadRight(51).Substring(0, 51));
                    vPremiumNo = string.Format("{0} {1}", vPremiumNo, string.Format("{0:N2}", rBill.NJOURNALDEBIT).PadLeft(13).Substring(0, 13));
                    vPremiumNo = string.Format("{0} {1}", vPremiumNo, string.Format("{0:N2}", rBill.NJOURNALCREDIT).PadLeft(13).Substring(0, 13));
                    StringBuilder vprint = this.sbl.AppendLine(vPremiumNo);
                    this.intLineno = this.intLineno + 1;

                    // Narration past the 51-character column is wrapped onto extra lines indented
                    // 49 spaces, each checked against the page limit.
                    if (rBill.CJOURNALDESCRIPTION.Trim().Length > 51)
                    {
                        sb_TempPrint = new StringBuilder();
                        this.WrapText(rBill.CJOURNALDESCRIPTION.Trim().Substring(50), 49 + 51, 49, sb_TempPrint);

                        foreach (string rRow in sb_TempPrint.ToString().Split('\n'))
                        {
                            // Wrapped output can include blank or whitespace-only lines, such as
                            // the indent-only line produced when a single word is too long. These
                            // lines are skipped and not counted.
                            if (rRow.Trim().Length > 0)
                            {
                                if (this.intLineno + 1 > 66)
                                {
                                    this.PrintPageEndPara(0, 0);
                                    this.PrintReportHeader(false, null, null);
                                    this.LapserVoucherPanelHeader();
                                }

                                StringBuilder voucherDesc = this.sbl.AppendLine(rRow);
                                this.intLineno = this.intLineno + 1;
                            }
                        }
                    }
                });

                // Despite its name, this prints the voucher's totals and signature block and ends
                // the page.
                this.LapserVoucherHeader(rBills);
            }

            // vCurrentRecCount has not yet been reduced for this batch. It is at most pPageCount
            // only on the last batch, which then gets a closing page end. With 10 vouchers and a
            // batch size of 6, the first call sees 10 and skips it, and the second sees 4 and
            // prints it.
            if (this.vCurrentRecCount <= pPageCount && (this.intLineno >= 0 & this.intLineno < 70))
            {
                this.intLineno++;
                this.PrintPageEndPara(0, 0);
            }

            return this.sbl.ToString();
        }

        private void LapserVoucherPanelHeader()
        {
            StringBuilder vprint = this.sbl.AppendLine(new string('-', 135));
            string vprime = string.Format("{0} {1} {2} {3} {4} {5}", "SR".PadRight(5), "Account Code".PadRight(16), "Account Name".PadRight(25), "Narration".PadRight(51), "Debit".PadLeft(13), "Credit".PadLeft(13));
            StringBuilder vprima = this.sbl.AppendLine(vprime);

            StringBuilder vprinte = this.sbl.AppendLine(new string('-', 135));
            // The column heading is a dash rule, the titles, and another rule, which makes 3
            // lines.
            this.intLineno = this.intLineno + 3;
        }

        /// <summary>
        /// Splits text on spaces and fills lines that start with pRowLen spaces while the line
        /// length plus the next word stays below maxWidth. Each full line is justified by spreading
        /// the leftover space before it is appended, and the last partial line is appended as is.
        /// </summary>
        private void WrapText(string text, int maxWidth, int pRowLen, StringBuilder pStringBuilder)
        {
            string tempString = "".PadLeft(pRowLen);
            string tempPrint = "".PadLeft(pRowLen);
            int lineWords = 0;
            int lineLen = 0;
            int printDiff = 0;
            foreach (string word in text.Split(' '))
            {
                if (!string.IsNullOrWhiteSpace(word))
                {
                    // lineLen counts only characters added after the indent, with each word plus
                    // one space.
                    if (tempString.Length + word.Length < maxWidth)
                    {
                        tempString = tempString + word + " ";
                        lineLen = lineLen + word.Length + 1;
                        lineWords++;
                    }
                    else
                    {
                        if (maxWidth - (lineLen + 1 + pRowLen) > 0)
                        {
                            string[] tempWord = null;
                            string rowNew = string.Empty;
                            int mod = 0;
                            if (printDiff > 0)
                            {
                                tempPrint = "".PadLeft(pRowLen);
                                tempWord = tempString.Trim().Split(' ');
                            }
                            else
                            {
                                tempPrint = "".PadLeft(pRowLen);
                                tempWord = tempString.Trim().Split(' ');
                            }

                            // Leftover space is maxWidth minus the used width. With maxWidth 100,
                            // indent 49 and words "aa bb cc" (lineLen 9), mod is 41: one extra
                            // space goes after "aa" and after "bb", and the remaining 39 spaces
                            // push "cc" to the right edge.
                            mod = maxWidth - (lineLen + 1 + pRowLen);
                            foreach (string tempRow in tempWord)
                            {
                                tempPrint = tempPrint + tempRow + " ";
                                if (mod > 0 && printDiff == 0)
                                {
                                    tempPrint = tempPrint + " ";
                                    mod--;
                                }

                                printDiff = 0;
                                lineWords--;
                                // Once fewer than two words remain, all remaining padding goes
                                // before the last word so it ends at the right margin.
                                if (lineWords < 2 && mod > 0)
                                {
                                    tempPrint = tempPrint + "".PadLeft(mod);
                                    mod = 0;
                                }
                            }
                        }
                        else
                        {
                            tempPrint = tempString;
                        }

                        StringBuilder strline = pStringBuilder.AppendLine(tempPrint);

                        printDiff = 0;

                        // The word that did not fit starts the next line after the indent.
                        tempString = "".PadLeft(pRowLen) + word + " ";
                        tempPrint = tempString;
                        lineLen = word.Length + 1;
                        lineWords = 1;
                    }
                }
            }

            // Appends whatever is left on the last line, without justification.
            if (tempString.Trim().Length > 0)
            {
                StringBuilder resultLine = pStringBuilder.AppendLine(tempString);
            }
        }
    }
}
