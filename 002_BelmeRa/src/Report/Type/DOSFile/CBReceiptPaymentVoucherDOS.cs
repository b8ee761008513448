/*
 * Turns cash and bank receipt and payment voucher lines into fixed-width text pages and writes
 * them to a stream on a background worker. PrintDOSFile packs the lines, print parameters and
 * stream into one argument list; worker_DoWork unpacks it and hands it to the three-argument
 * PrintData. That method feeds vouchers two at a time to PrintSeries, which prints each voucher's
 * headings, column captions, entry rows and wrapped descriptions, then calls the one-argument
 * PrintData for totals and signatures. The shared row counter intPageo drives page breaks at 66
 * rows, and the CLast fields let a page break repeat the current voucher's headings.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using VC = System.Environment;

namespace BelmeRa.Report.Type.DOSFile
{
    public partial class CBReceiptPaymentVoucherDOS : BaseDOSFile
    {
        #region variable
        /// <summary>
        /// Number of vouchers in the batch PrintSeries is handling, used to reduce CurrentCount
        /// after each batch.
        /// </summary>
        private int Progressstatus = 0;
        /// <summary>
        /// Vouchers not yet removed from the work list; it drops by the batch size each pass and
        /// can go below zero on the last pass.
        /// </summary>
        private int ProgressMax = 0;
        /// <summary>
        /// Vouchers still to print, sent to ReportProgress after each batch.
        /// </summary>
        private int CurrentCount = 0;
        /// <summary>
        /// Counts vouchers printed; the one-argument PrintData also sets it to 2 to force the page
        /// to close.
        /// </summary>
        private int vPrintedSRNo = 0;
        /// <summary>
        /// Byte length of the chunk most recently written to the stream.
        /// </summary>
        private int offset;

        /// <summary>
        /// The date and the CLast fields below keep the heading values of the voucher being
        /// printed, so the totals block can repeat them after a page break.
        /// </summary>
        private DateTime CashbankDate;
        private string CLastCBCode;
        private string CLastVoucharHead;
        private string CLastVoucherNumber;
        private string BankBranch = string.Empty;
        private string CLastReceiptPaymentDateHead;
        private string CLastaccountname;
        /// <summary>
        /// While true, the next entry row is preceded by the voucher headings and column captions.
        /// </summary>
        private bool Ispageheader = true;
        #endregion variable

        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public CBReceiptPaymentVoucherDOS(int vMaxProgressCount, BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            // Shows the loader as a tab on the parent control.
            vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);

            // Attaches the work method, so RunWorkerAsync in PrintDOSFile runs the printing on the
            // worker's thread.
            bw.DoWork += worker_DoWork;
        }

        #endregion constructor

        #region Function

        #region="Print Data For voucher"

        /// <summary>
        /// Prints a voucher's closing block: a totals row, the amount in words and a signature
        /// block, followed by blank-line padding or a page end.
        /// </summary>
        private void PrintData(List<CBVoucharPrintSC> varArrItem)
        {

            // The closing block's first rows need room. For example, intPageo 64 gives 67 > 66, so
            // the page is ended and the saved headings and captions are printed again.
            if (intPageo + 3 > 66)
            {
                PrintPageEndPara();
                PrintPageStartPara();
                PrintSeriesStartPara();
                PrintHeadings(CLastVoucharHead, CLastVoucherNumber, CashbankDate, CLastReceiptPaymentDateHead, CLastCBCode, CLastaccountname, BankBranch);
            }

            sbl.AppendLine(new string('-', 135));
            string vMessageCommon = string.Format("{0}", Constant.Total.PadRight(105));
            // The credit total comes before the debit total. PadLeft right-aligns each in at
            // least 10 characters; a wider amount is printed whole.
            vMessageCommon = string.Format("{0}{1}", vMessageCommon, String.Format("{0:#,0.00}", varArrItem.Sum(i => i.NCREDITAMOUNT)).PadLeft(10) + Constant.Credit);
            vMessageCommon = string.Format("{0}{1}", vMessageCommon, String.Format("{0:#,0.00}", varArrItem.Sum(i => i.NDEBITAMOUNT)).PadLeft(10));

            sbl.AppendLine(vMessageCommon);


            // The amount and its words come from the voucher's first line only. An empty list
            // gives the default amount and a null word string.
            sbl.AppendLine(string.Format(Constant.AmtInWord, String.Format("{0:#,0.00}", varArrItem.Select(i => i.NVOUCHERAMOUNT).FirstOrDefault()).PadLeft(10)) + " " + "  Rupees " +
                                                                          Constant.Words + varArrItem.Select(i => i.BalnanceInWord).FirstOrDefault());

            sbl.AppendLine(new string('-', 135));
            // Four rows: two rules, the totals row and the amount-in-words row.
            intPageo = intPageo + 4;
            var vDosLines = string.Empty;
            StringBuilder vNames = new StringBuilder();
            vNames.AppendLine();
            // Three copies of the same 40-space string, giving a line of 120 spaces.
            vNames.AppendLine(string.Format("{0}{0}{0}", string.Empty.PadRight(40).Substring(0, 40)));
            vNames.AppendLine(string.Format(Constant.Prepared, User.Current.LoginName));
            vNames.AppendLine(Constant.Company + Company.Current.CCOMPANYNAME);
            vNames.AppendLine();
            vNames.AppendLine(Constant.Signatory);
            sbl.AppendLine(vNames.ToString());

            // The signature block is 7 rows: the six lines in vNames plus the extra line break
            // that sbl.AppendLine adds after them.
            intPageo = intPageo + 7;
            // Pads with blank lines until the counter reaches 34. For example, a counter of 20
            // adds 14 lines. A voucher that already reaches row 34 or beyond sets vPrintedSRNo to
            // 2 instead.
            if (intPageo < 34)
            {
                for (var j = intPageo; j < 34; j++)
                {
                    vDosLines = VC.NewLine;
                    var vEx1 = sbl.AppendLine(vDosLines);
                    intPageo++;
                }
            }
            else
            {
                vPrintedSRNo = 2;
            }
            // The page closes when vPrintedSRNo is 2, either because this is the second voucher
            // counted by PrintSeries or because the voucher reached row 34.
            if (vPrintedSRNo == 2)
            {
                PrintPageEndPara();
            }
            // The next voucher's first entry row will print fresh headings.
            Ispageheader = true;
        }

        /// <summary>
        /// Prints the voucher heading block: type and number, date caption with the date and
        /// branch, then the cash or bank code with the account name. A null argument throws when it
        /// is padded.
        /// </summary>
        private void PrintHeadings(string ReceiptPaymentVoucherHead, string CVOUCHERNUMBER, DateTime DCASHBANKDATE, string vRECEIPTPAYMENTDATE, string CCBCODE, string CBANKACCOUNTNAME, string CBRANCHNAME)
        {
            StringBuilder vStrPrint = new StringBuilder();

            sbl.AppendLine();
            // The heading caption is cut to 15 characters. The voucher number is padded but not
            // cut.
            vStrPrint.AppendLine(string.Format("{0}{1}", ReceiptPaymentVoucherHead.PadRight(15).Substring(0, 15), CVOUCHERNUMBER.PadRight(40)));
            vStrPrint.AppendLine(string.Format("{0}{1}{2}", vRECEIPTPAYMENTDATE.PadRight(14).Substring(0, 14), DCASHBANKDATE.ToString("dd-MMM-yyyy").PadRight(40).Substring(0, 40), CBRANCHNAME.PadRight(40).Substring(0, 40)));
            // The account name is padded to 20 characters but not cut, so a longer name prints
            // whole.
            vStrPrint.AppendLine(string.Format("{0}{1}", CCBCODE.PadRight(40).Substring(0, 40), CBANKACCOUNTNAME.PadRight(20)));
            sbl.AppendLine(vStrPrint.ToString());
            // Five rows: the leading empty line, the three heading lines and the line break
            // sbl.AppendLine adds after the block.
            intPageo = intPageo + 5;
            Ispageheader = false;
        }

        #endregion="Print Data For voucher"

        /// <summary>
        /// The list positions must match PrintDOSFile: lines at 0, parameters at 1, stream at 2. A
        /// wrong type becomes null through the as casts.
        /// </summary>
        void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<object> varList = (List<object>)e.Argument;
            PrintData(varList[0] as List<CBVoucharPrintSC>, varList[1] as CBJVVoucherPrintParamSC, varList[2] as Stream);

            // Passes the same stream back as the worker's result.
            e.Result = varList[2] as Stream;
        }

        /// <summary>
        /// Starts asynchronous printing and returns at once. The stream is written on the worker
        /// thread, and the list passed in is emptied of each voucher's lines as it is printed.
        /// </summary>
        public void PrintDOSFile(List<CBVoucharPrintSC> vCBVoucharPrintSC, Stream vStream, CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC)
        {
            List<object> varList = new List<object>();
            varList.Add(vCBVoucharPrintSC);
            varList.Add(vCBJVVoucherPrintParamSC);
            varList.Add(vStream);
            MSG = "Report Printing Started. Please Wait ";
            bw.RunWorkerAsync(varList);
        }

        /// <summary>
        /// Prints all vouchers in batches of two and writes each batch's text to the stream before
        /// clearing the buffer.
        /// </summary>
        private void PrintData(List<CBVoucharPrintSC> partList, CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC, Stream stream)
        {

            // -1 marks that no voucher has been printed yet. PrintSeries turns it into 0 at the
            // first voucher.
            this.intPageo = -1;



            // Keeps one line per voucher number in first-appearance order. The result is the list
            // of vouchers still to print.
            var vCBVoucharPrintSC = partList.GroupBy(p => p.CVOUCHERNUMBER).Select(i => i.First()).ToList();
            ProgressMax = vCBVoucharPrintSC.Count;
            CurrentCount = vCBVoucharPrintSC.Count;
            int vTake = 2;

            while (vCBVoucharPrintSC.Count > 0)
            {
                // The text comes back through sbl; the returned string is not used here.
                var vData = PrintSeries(vCBVoucharPrintSC.Take(vTake).ToList(), partList, vCBJVVoucherPrintParamSC, vTake);
                // GetBytes returns only the encoded text; this call writes no byte-order mark.
                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                stream.Write(vBytes, 0, vBytes.Length);
                offset = vBytes.Length;

                // Removes the printed batch. With 5 vouchers, ProgressMax goes 5, 3, 1, and the
                // last pass removes 1 rather than 2.
                vCBVoucharPrintSC.RemoveRange(0, ProgressMax < vTake ? ProgressMax : vTake);
                ProgressMax = ProgressMax - vTake;
                // Reports the count still to print. With 5 vouchers this gives 3, 1, 0.
                CurrentCount = CurrentCount - Progressstatus;

                sbl.Clear();
                bw.ReportProgress(CurrentCount);
            }

            // Writes whatever sbl holds after the last batch was cleared.
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            stream.Write(vBytes, 0, vBytes.Length);
            offset = vBytes.Length;

        }
        /// <summary>
        /// Prints each voucher in the batch by pulling its lines from the full line list. Each
        /// voucher's lines are ordered by entry number, then its closing block is printed.
        /// </summary>
        private string PrintSeries(List<CBVoucharPrintSC> vCBVoucharPrintSC, List<CBVoucharPrintSC> vCBVoucharPrintSCPart, CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC, int vTake)
        {
            Progressstatus = vCBVoucharPrintSC.Count;
            PrintHeader(vCBJVVoucherPrintParamSC);

            List<CBVoucharPrintSC> vCBVoucharPrintSCPartPrint = null;
            string vData = string.Empty;

            StringBuilder sbString = new StringBuilder();

            foreach (var vItem in vCBVoucharPrintSC)
            {
                Ispageheader = true;
                PrintPageStartPara(true, vData);

                // Only the very first voucher of the run finds -1 here.
                if (this.intPageo == -1)
                {
                    this.intPageo = 0;
                }

                // Filters the full list for this voucher's lines. Lines of printed vouchers are
                // removed below, so later scans are shorter.
                vCBVoucharPrintSCPartPrint = vCBVoucharPrintSCPart.Where(i => i.CVOUCHERNUMBER == vItem.CVOUCHERNUMBER).ToList();
                vCBVoucharPrintSCPartPrint = vCBVoucharPrintSCPartPrint.OrderBy(i => i.CVOUCHERNUMBER).ThenBy(i => i.NORDERENTRYNUMBER).ToList();
                vCBVoucharPrintSCPartPrint.ForEach(vItem1 =>
                {
                    // Ends the page before an entry row that would go past row 66.
                    if (intPageo + 1 > 66)
                    {
                        PrintPageEndPara();
                        PrintPageStartPara(false, vData);
                        PrintSeriesStartPara();
                    }
                    if (Ispageheader == true)
                    {
                        // The page-start block is added again only when rows are already on the
                        // page.
                        if (this.intPageo > 0)
                        {
                            PrintPageStartPara(true);
                        }

                        // The headings use the voucher's first line in entry order.
                        PrintHeadings(vItem1.CRECEIPTPAYMENTVOUCHERHEAD, vItem1.CVOUCHERNUMBER, vItem1.DCASHBANKDATE, vItem1.CRECEIPTPAYMENTDATEHEAD, vItem1.CCBCODE, vItem1.CACCOUNTNAME, vItem1.CBRANCHNAME);

                        //Variable
                        CLastVoucharHead = vItem1.CRECEIPTPAYMENTVOUCHERHEAD;
                        CLastVoucherNumber = vItem1.CVOUCHERNUMBER;
                        CashbankDate = vItem1.DCASHBANKDATE;
                        CLastReceiptPaymentDateHead = vItem1.CRECEIPTPAYMENTDATEHEAD;
                        CLastCBCode = vItem1.CCBCODE;
                        CLastaccountname = vItem1.CACCOUNTNAME;
                        BankBranch = vItem1.CBRANCHNAME;

                        PrintSeriesStartPara();

                        Ispageheader = false;
                    }

                    var vDosLines = string.Empty;
                    // Columns are: serial 5, account code 16, client name 64, cheque 10, debit 15,
                    // credit 15. Code and name are cut to fit.
                    vDosLines += VC.NewLine + Convert.ToString(vItem1.NSRNO).PadRight(5) + VC.NewLine;
                    vDosLines = string.Format("{0}{1}", vDosLines, vItem1.CACCOUNTCODE.PadRight(16).Substring(0, 16));
                    vDosLines = string.Format("{0}{1}", vDosLines, vItem1.CCLIENTNAME.PadRight(64).Substring(0, 64));
                    // Vouchers whose number starts with Constant.CV show the receipt cheque
                    // number; the rest show the cheque number. An empty voucher number throws
                    // here.
                    if (CLastVoucherNumber.Substring(0, 1) == Constant.CV)
                    {
                        vDosLines = string.Format("{0}{1}", vDosLines, vItem1.CRECEIPTCHEQUENO.PadRight(10).Substring(0, 10));
                    }
                    else
                    {
                        vDosLines = string.Format("{0}{1}", vDosLines, vItem1.CCHEQUENUMBER.PadRight(10).Substring(0, 10));
                    }
                    // Amounts are right-aligned in 15 characters. A wider formatted amount keeps
                    // only its first 15 characters.
                    vDosLines = string.Format("{0}{1}", vDosLines, String.Format("{0:#,0.00}", vItem1.NDEBITAMOUNT).PadLeft(15).Substring(0, 15));
                    vDosLines = string.Format("{0}{1}", vDosLines, String.Format("{0:#,0.00}", vItem1.NCREDITAMOUNT).PadLeft(15).Substring(0, 15));

                    var vEx2 = sbl.AppendLine(vDosLines);
                    intPageo = intPageo + 1;
                    if (vItem1.CENTRYDESCRIPTION.Trim().Length > 0)
                    {

                        sbString = new StringBuilder();
                        PrintMultiLines(vItem1.CENTRYDESCRIPTION.Trim(), 88, 24, sbString);

                        // Each non-blank piece of the wrapped description is printed as its own
                        // row, with its own page-break check.
                        var vSplitVal = sbString.ToString().Split('\n');

                        foreach (string vVal in vSplitVal)
                        {
                            if (vVal.Trim().Length > 0)
                            {
                                if (intPageo + 1 > 66)
                                {
                                    PrintPageEndPara();
                                    PrintPageStartPara();
                                    PrintSeriesStartPara();
                                }
                                sbl.AppendLine(VC.NewLine.PadLeft(24) + vVal.Trim());
                                intPageo = intPageo + 1;
                            }
                        }
                    }
                });
                // Counted before the closing block, so PrintData sees 1 for the first voucher and
                // 2 for the second.
                vPrintedSRNo += 1;
                PrintData(vCBVoucharPrintSCPartPrint);
                // Removes this voucher's lines from the list shared with the caller.
                var vCount = vCBVoucharPrintSCPart.RemoveAll(x => x.CVOUCHERNUMBER == vItem.CVOUCHERNUMBER);
            }
            return sbl.ToString();
        }

        /// <summary>
        /// Wraps text into lines shorter than MaxLength, where the length counts the leading padded
        /// prefix. When the next word does not fit, the line is rebuilt with extra separators
        /// before it is appended.
        /// </summary>
        private void PrintMultiLines(string vVal, int MaxLength, int SpacesLength, StringBuilder sbString)
        {
            var vLineLength = MaxLength;

            // The prefix is the platform line break left-padded to SpacesLength characters. It
            // counts toward each line's length.
            string vLine = VC.NewLine.PadLeft(SpacesLength);
            string vLine1 = VC.NewLine.PadLeft(SpacesLength);
            int WordCounts = 0;
            int vTotLength = 0;
            int vByWords = 0;

            foreach (var vItem in vVal.Split(' '))
            {
                // Runs of spaces produce empty items, which are skipped.
                if (string.IsNullOrWhiteSpace(vItem))
                {
                    continue;
                }
                //adding word till exceeds the length
                if (vLine.Length + vItem.Length < vLineLength)
                {
                    // vTotLength counts each word plus one separator, and WordCounts counts the
                    // words on the line.
                    vLine = vLine + vItem + VC.NewLine;
                    vTotLength = vTotLength + vItem.Length + 1;
                    WordCounts = WordCounts + 1;
                }
                else
                {
                    if ((vLineLength - (vTotLength + 1 + SpacesLength)) > 0)
                    {
                        //spliting sentance by using spaces and adding
                        string[] spt = null;
                        string vTemp1 = string.Empty;
                        int extraspaces = 0;
                        if (vByWords > 0)
                        {
                            vLine1 = VC.NewLine.PadLeft(SpacesLength);
                            spt = vLine.Trim().Split(' ');
                        }
                        else
                        {
                            vLine1 = VC.NewLine.PadLeft(SpacesLength);
                            spt = vLine.Trim().Split(' ');
                        }
                        // Free room on the line. For example, with MaxLength 88, indent 24 and
                        // vTotLength 50, 88 - (50 + 1 + 24) gives 13.
                        extraspaces = vLineLength - (vTotLength + 1 + SpacesLength);

                        foreach (string sptstr in spt)
                        {
                            vLine1 = vLine1 + sptstr + VC.NewLine;
                            if (extraspaces > 0 && vByWords == 0)
                            {
                                vLine1 = vLine1 + VC.NewLine;
                                extraspaces--;
                            }

                            vByWords = 0;
                            WordCounts--;

                            //for single line aligning spaces
                            if ((WordCounts < 2) && extraspaces > 0)
                            {
                                vLine1 = vLine1 + VC.NewLine.PadLeft(extraspaces);
                                extraspaces = 0;
                            }

                        }

                    }
                    else
                    {
                        // With no free room, the line is kept as built.
                        vLine1 = vLine;
                    }
                    sbString.AppendLine(vLine1);

                    vByWords = 0;
                    // The word that did not fit starts the next line.
                    vLine = VC.NewLine.PadLeft(SpacesLength) + vItem + VC.NewLine;
                    vLine1 = vLine;
                    vTotLength = vItem.Length + 1;
                    WordCounts = 1;
                }
            }

            // Appends the last partial line. An empty or blank input appends nothing.
            if (vLine.Trim().Length > 0)
            {
                sbString.AppendLine(vLine);
            }
        }

        /// <summary>
        /// Prints the column captions between two 135-character rules. The caption widths are 6,
        /// 16, 64, 10, 15 and 15.
        /// </summary>
        private void PrintSeriesStartPara()
        {
            sbl.AppendLine(new string('-', 135));
            string vMessageCommon = string.Format("{0}", Constant.Code.PadRight(6));
            vMessageCommon = string.Format("{0}{1}", vMessageCommon, Constant.AccountCode.PadRight(16));
            vMessageCommon = string.Format("{0}{1}", vMessageCommon, Constant.AccountName.PadRight(64));
            vMessageCommon = string.Format("{0}{1}", vMessageCommon, Constant.ChequeNo.PadRight(10));
            vMessageCommon = string.Format("{0}{1}", vMessageCommon, Constant.Debit.PadLeft(15));
            vMessageCommon = string.Format("{0}{1}", vMessageCommon, Constant.Credit.PadLeft(15));

            sbl.AppendLine(vMessageCommon);
            sbl.AppendLine(new string('-', 135));
            // Three rows: two rules and the caption line.
            intPageo = intPageo + 3;

        }
        #endregion Function
    }
}
