/*
 * Turns the rows of one ledger into fixed-width text lines appended to the shared lReport buffer,
 * in either a newer layout or an older DOS layout chosen by IsPrintOldDosFormat. The first row
 * triggers the ledger header. "D" rows print a summary line, and every other row prints a voucher
 * line with a running balance plus wrapped narration lines. Before each line the code compares
 * lineCount with lnPageLength and, when the page is full, calls PrintFooter and then
 * PrintPageHeader with ContinuPrint set to true. The shared cLedgerCode field carries the last
 * ledger printed into the next call, and after the rows a closing block prints the balance,
 * subtotals and either a signature block or a blank line.
 */
using Ionic.Zip;
using BelmeRa.Model.Reports;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Printing.Core;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {

        /// <summary>
        /// Prints one ledger's rows into lReport as fixed-width text and keeps lineCount in step with
        /// every line appended. Page breaks are decided here from lineCount and lnPageLength.
        /// With an empty lContext no header is printed, but the closing block still runs when
        /// Ledger_Code is non-empty.
        /// </summary>
        private void PrintSubLedgerNew(string company_code, string Group_Code, string Ledger_Code, string Ledger_Name, List<vwRptGlobBillLedgerSC> lContext, bool ContinuPrint = false, string EmployeCode = "", string BillAmount = "")
        {
            // Any exception raised while formatting, such as from a voucher number shorter than
            // two characters, ends the ledger and is rethrown by the catch block at the end.
            try
            {
                

                double cr = 0;
                double Dr = 0;
                double voucher_credit_Amt = 0;
                double voucher_debit_Amt = 0;
                // balance_credit_Amt and balance_debit_Amt are the ledger's cumulative totals;
                // they feed the running balance on voucher rows and the whole closing block after
                // the loop.
                double balance_credit_Amt = 0;
                double balance_debit_Amt = 0;
                double Previous_Balance = 0;
                string narration = string.Empty;
                string res_str = string.Empty;
                string voucher_number = string.Empty;
                double Difference_Amt = 0;
                double debit_amt = 0;
                double credit_amt = 0;
                string Diffrence_Indicator = string.Empty;
                double Close_Amt = 0;
                double default_str_Value = 0;
                string narration2;

                // IsPrinted is cleared here and set to true after each printed row and again after
                // the closing block.
                IsPrinted = false;
                string strTmp = string.Empty;
                string groupcode = string.Empty;
                // The caller's ContinuPrint is overwritten at once; from here on it only records
                // whether the next PrintPageHeader call follows a page break.
                ContinuPrint = false;
                foreach (vwRptGlobBillLedgerSC context in lContext)
                {
                    // BillFound is set for each row and is not cleared anywhere in this method.
                    BillFound = true;
                    // groupcode is empty only until the first row has printed the header, so this
                    // block runs once per call; if Group_Code itself is empty, groupcode stays
                    // empty and the block runs again for every row.
                    if (groupcode == string.Empty)
                    {

                        
                        IsPrinted = false;
                        narration = string.Empty;
                        Dr = 0;
                        cr = 0;
                        voucher_credit_Amt = 0;
                        voucher_debit_Amt = 0;
                        balance_debit_Amt = 0;
                        balance_credit_Amt = 0;
                        // With PageEject on and the same ledger continuing, the test reduces to
                        // lineCount + 18 > lnPageLength or IsForceEject. Example: lnPageLength 60
                        // and lineCount 45 give 63 > 60, so a footer closes the page.
                        if(PageEject)
                        { 
                        if ( (((lineCount + 13 + 5 > lnPageLength) && !IsForceEject) || IsForceEject) && Ledger_Code == cLedgerCode)
                        {
                            PrintFooter(0, 0);
                            ContinuPrint = true;
                        }
                        }
                                         // When empty ledgers are not printed, the header is
                                         // always requested with ContinuPrint true.
                                         if (!IsPrintEmptyLedger)
                        {
                            ContinuPrint = true;
                        }

                        // A new non-empty ledger code always closes the current page first. This
                        // test and the PageEject test above need opposite values of Ledger_Code ==
                        // cLedgerCode, so at most one footer is printed in this block.
                        if ( Ledger_Code != cLedgerCode   & Ledger_Code != string.Empty)
                        {
                            PrintFooter(0, 0);
                            ContinuPrint = true;
                        }
                        PrintPageHeader(Group_Code, Ledger_Code, Ledger_Name, ContinuPrint);
                        groupcode = Group_Code;
                        // cLedgerCode is updated only after the header, so the comparisons above
                        // see the ledger printed by the previous call.
                        cLedgerCode = Ledger_Code;
                    }
                    // The summary line takes its date, its voucher group and, in the old layout,
                    // its narration from the lstDate, lstVoucherGroup and lstNarration fields
                    // rather than from the row.
                    if (context.cDebitCredit == "D")
                    {
                        Difference_Amt = Convert.ToDouble(context.nLedgerDebitAmt);
                        narration = context.cLedgerNarration ?? string.Empty;

                        // A zero debit means the row is read as a credit. The other side is set
                        // to zero.
                        if (Difference_Amt == 0) { credit_amt = Convert.ToDouble(context.nLedgerCreditAmt); debit_amt = 0; }
                        else { debit_amt = Difference_Amt; credit_amt = 0; }

                        ContinuPrint = false;
                       
                            // Five lines are kept free before each row line; on overflow the
                            // footer closes the page and the header reopens it as a continuation.
                            if (lineCount + 5 > lnPageLength)
                            {
                                PrintFooter(0, 0);
                                ContinuPrint = true;
                                PrintPageHeader(Group_Code, Ledger_Code, Ledger_Name, ContinuPrint);
                            }
                            // A positive Close_Amt means a credit and gets the "Cr" suffix, while
                            // a debit or zero gets "Dr". Example: credit 250 gives "250.00Cr" and
                            // debit 250 gives "250.00Dr". Because Math.Abs is formatted, the
                            // bracketed negative section of the format never applies.
                            Close_Amt = credit_amt - debit_amt;
                            Diffrence_Indicator = "'" + string.Format("{0:#,0.00;(#,0.00)}", Math.Abs(Close_Amt)).Trim() + (Close_Amt > 0 ? "Cr" : "Dr") + "'.PadLeft(14, ' ')";
                            if (!IsPrintOldDosFormat)
                            {
                                // A zero debit or credit prints as blanks of the column's width
                                // instead of 0.00.
                                res_str = lcDosstr + "'" + "    " + lstDate.PadRight(12, ' ') + alltrim(lstVoucherGroup.PadRight(30, ' '), 0, 30) + "'" + "   " + "'" + narration.PadRight(4, ' ') + "'" + "   " + (debit_amt == 0 ? "'" + "".PadLeft(13, ' ') + "'" : "'" + string.Format("{0:#,0.00}", debit_amt) + "'.PadLeft(13, ' ')") + "   " + (credit_amt == 0 ? "'" + "".PadLeft(13, ' ') + "'" : "'" + string.Format("{0:#,0.00}", credit_amt) + "'.PadLeft(13, ' ')") + "   " + "'" + Diffrence_Indicator.PadLeft(14, ' ');
                            }
                            else
                            {
                                // The old layout has two pairs of debit and credit columns, one
                                // after the voucher group and one after the narration, which is
                                // cut to 20 characters.
                                res_str = lcDosstr + "'" + "    " + lstDate.PadRight(12, ' ') + alltrim(lstVoucherGroup.PadRight(30, ' '), 0, 30) + "'" + "'" + "".PadLeft(2, ' ') + "'" +"  " + (debit_amt == 0 ? "'" + "".PadLeft(10, ' ') + "'" : "'" + string.Format("{0:#,0.00}", debit_amt) + "'.PadLeft(10, ' ')") + (credit_amt == 0 ? "'" + "".PadLeft(10, ' ') + "'" : "'" + string.Format("{0:#,0.00}", credit_amt) + "'.PadLeft(10, ' ')");
                                narration = alltrim(lstNarration, 0, 20);
                                res_str = res_str + alltrim(narration.PadRight(20, ' '), 0, 20) + "".PadLeft(0, ' ') + (debit_amt == 0 ? "'" + "".PadLeft(9, ' ') + "'" : "'" + string.Format("{0:#,0.00}", debit_amt) + "'.PadLeft(9, ' ')") + (credit_amt == 0 ? "'" + "".PadLeft(10, ' ') + "'" : "'" + string.Format("{0:#,0.00}", credit_amt) + "'.PadLeft(10, ' ')");

                                }
                            lineCount++;
                            lReport.AppendLine(res_str);

                            // These two values only take nonzero amounts here; both are reset
                            // before use on voucher rows.
                            if (debit_amt > 0) { voucher_debit_Amt = debit_amt; }
                            if (credit_amt > 0) { voucher_credit_Amt = credit_amt; }
                            // The summary amount also counts toward the cumulative totals, so it
                            // opens the running balance for the voucher rows that follow.
                            balance_credit_Amt += credit_amt;
                            balance_debit_Amt += debit_amt;
                            IsPrinted = true;
                        
                    }
                    else
                    {
                        voucher_number = context.cLedgerVoucherNumber;
                        debit_amt = Convert.ToDouble(context.nLedgerDebitAmt);
                        credit_amt = Convert.ToDouble(context.nLedgerCreditAmt);

                        string voucher_series;
                        // The first two characters of the voucher number choose the series label:
                        // PV, RV, CV and JV have their own labels and anything else prints as
                        // "Bill No". A voucher number shorter than two characters makes Substring
                        // throw.
                        switch (voucher_number.Substring(0, 2))
                        {
                            case "PV":
                                voucher_series = "VP.No.";
                                break;
                            case "RV":
                                voucher_series = "VR.No.";
                                break;
                            case "CV":
                                voucher_series = "VC.No.";
                                break;
                            case "JV":
                                voucher_series = "VJ.No.";
                                break;
                            default:
                                voucher_series = "Bill No";
                                break;
                        }

                        narration2 = context.cLedgerNarration ?? string.Empty;
                        // Only a single leading "#" is stripped, and this happens before the
                        // length is measured, so L and the wrapping below work on the stripped
                        // text.
                        narration2 = Regex.Replace(narration2, @"^#", string.Empty);

                        int L = narration2.Length;
                        narration = narration2;

                        // The first line holds 20 narration characters in the old layout and 45 in
                        // the new one; the rest goes to continuation lines.
                        if (IsPrintOldDosFormat)
                        {
                            if (L > 20) { narration = narration2.Substring(0, 20); }
                        }
                        else
                        {
                            if (L > 45) { narration = narration2.Substring(0, 45); }
                        }

                        // Running balance example: after rows with credits 500 and debits 200 the
                        // cumulative difference is 300, so voucher_credit_Amt is 300 and
                        // voucher_debit_Amt is 0. A difference of zero or less goes into
                        // voucher_debit_Amt as its absolute value.
                        balance_credit_Amt += Convert.ToDouble(context.nLedgerCreditAmt);
                        balance_debit_Amt += Convert.ToDouble(context.nLedgerDebitAmt);
                        voucher_credit_Amt = 0;
                        voucher_debit_Amt = 0;
                        if (balance_credit_Amt - balance_debit_Amt > 0) { voucher_credit_Amt = balance_credit_Amt - balance_debit_Amt; }
                        else { voucher_debit_Amt = Math.Abs(balance_credit_Amt - balance_debit_Amt); }



                        ContinuPrint = false;
                        
                            if (lineCount + 5 > lnPageLength)
                            {
                                PrintFooter(0, 0);
                                ContinuPrint = true;
                                PrintPageHeader(Group_Code, Ledger_Code, Ledger_Name, ContinuPrint);
                            }
                            // The balance column stays blank when the running balance is exactly
                            // zero; otherwise a credit balance gets "Cr" and a debit balance gets
                            // "Dr", so -120 shows as "120.00Dr".
                            Diffrence_Indicator = "".PadLeft(14, ' ');
                            Close_Amt = voucher_credit_Amt - voucher_debit_Amt;
                            if (Close_Amt != 0)
                            {
                                Diffrence_Indicator = "'" + string.Format("{0:#,0.00;(#,0.00)}", Math.Abs(Close_Amt)).Trim() + (Close_Amt > 0 ? "Cr" : "Dr") + "'.PadLeft(14, ' ')";
                            }
                            if (!IsPrintOldDosFormat)
                            {
                                // The date column is the first 10 characters of cDLedgerDate, so a
                                // shorter date string throws, as does a null cBankChequeNo.
                                res_str = lcDosstr + "'" + context.cDLedgerDate.Substring(0, 10).PadRight(12, ' ') + voucher_series.PadRight(6, ' ') + voucher_number.PadRight(14, ' ') + context.cBankChequeNo.PadRight(10, ' ') + narration.PadRight(45, ' ').Substring(0, 45) + "" + "".PadLeft(2, ' ') + "'" + (debit_amt == 0 ? "'" + "".PadLeft(11, ' ') + "'" : "'" + string.Format("{0:#,0.00}", debit_amt) + "'.PadLeft(11, ' ')") + "   " + (credit_amt == 0 ? "'" + "".PadLeft(13, ' ') + "'" : "'" + string.Format("{0:#,0.00}", credit_amt) + "'.PadLeft(13, ' ')") + "   " + Diffrence_Indicator;
                            }
                            else
                            {
                                // The old layout shows the running balance as separate debit and
                                // credit columns instead of the Cr/Dr indicator, leaving blank any
                                // side that is zero or less.
                                res_str = lcDosstr + "'" + context.cDLedgerDate.Substring(0, 10).PadRight(12, ' ') + voucher_series.PadRight(6, ' ') + voucher_number.PadRight(14, ' ') + context.cBankChequeNo.PadRight(10, ' ') + narration.PadRight(20, ' ').Substring(0, 20) + "".PadLeft(2, ' ') + "'" + (debit_amt == 0 ? "'" + "".PadLeft(8, ' ') + "'" : "'" + string.Format("{0:#,0.00}", debit_amt) + "'.PadLeft(8, ' ')") + "  " + (credit_amt == 0 ? "'" + "".PadLeft(10, ' ') + "'" : "'" + string.Format("{0:#,0.00}", credit_amt) + "'.PadLeft(10, ' ')") + (voucher_debit_Amt <= 0 ? "'" + "".PadLeft(9, ' ') + "'" : "'" + string.Format("{0:#,0.00}", voucher_debit_Amt) + "'.PadLeft(9, ' ')") + (voucher_credit_Amt <= 0 ? "'" + "".PadLeft(10, ' ') + "'" : "'" + string.Format("{0:#,0.00}", voucher_credit_Amt) + "'.PadLeft(10, ' ')");
                            }
                            lineCount++;
                            lReport.AppendLine(res_str);
                        
                        if (!IsPrintOldDosFormat)
                        {
                            // Continuation begins after character 44, and each pass takes up to 45
                            // characters starting at ij + 1. Example with L = 100: the first line
                            // shows characters 0-44, then 45-89, then 90-99, and ij reaches 134,
                            // which ends the loop.
                            int ij = 44;
                            for (int J = ij; J < L; J = ij)
                            {
                                int N = L - ij;
                                narration = narration2.Substring(ij + 1, N > 45 ? 45 : N - 1);
                                // A slice of only spaces ends the wrapping; with L = 45 the first
                                // slice is empty, so no continuation line is printed.
                                if (narration.Trim() == string.Empty) { break; }
                               
                                    ContinuPrint = false;
                                    if (lineCount + 5 > lnPageLength)
                                    {
                                        PrintFooter(0, 0);
                                        ContinuPrint = true;
                                        PrintPageHeader(Group_Code, Ledger_Code, Ledger_Name, ContinuPrint);
                                    }

                                    // Continuation lines are indented 42 spaces and carry no
                                    // amounts.
                                    res_str = "".PadLeft(42, ' ') + narration.Trim();
                                    lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                                    lineCount++;
                                
                                ij += 45;
                            }
                        }
                        else
                        {
                            // The old layout uses the same loop with 20-character steps from ij =
                            // 20. Each slice starts at ij + 1, so for L = 50 the slices cover
                            // characters 21-40 and 41-49.
                            int ij = 20;
                            for (int J = ij; J < L; J = ij)
                            {
                                int N = L - ij;
                                narration = narration2.Substring(ij + 1, N > 20 ? 20 : N - 1);
                                if (narration.Trim() == string.Empty) { break; }
                              
                                    ContinuPrint = false;
                                    if (lineCount + 5 > lnPageLength)
                                    {
                                        PrintFooter(0, 0);
                                        ContinuPrint = true;
                                        PrintPageHeader(Group_Code, Ledger_Code, Ledger_Name, ContinuPrint);
                                    }

                                    res_str = "".PadLeft(42, ' ') + narration.Trim();
                                    lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                                    lineCount++;
                                
                                ij += 20;
                            }
                        }
                        
                    }
                }
                // The closing block runs for any non-empty Ledger_Code, even when lContext had no
                // rows, in which case both totals are zero.
                if (Ledger_Code != string.Empty)
                {
                        ContinuPrint = false;
                        if (lineCount + 5 > lnPageLength)
                        {
                            PrintFooter(0, 0);
                            ContinuPrint = true;
                            PrintPageHeader(Group_Code, Ledger_Code, Ledger_Name, ContinuPrint);
                        }

                    // The sign is the reverse of the row indicators: a net credit gives a negative
                    // value and a net debit a positive one. Example: credits 500 and debits 200
                    // give -300, while credits 100 and debits 400 give 300.
                    if (balance_credit_Amt - balance_debit_Amt > 0)
                    {
                        default_str_Value = -1 * (balance_credit_Amt - balance_debit_Amt);
                    }
                    else
                    {
                        default_str_Value = Math.Abs(balance_credit_Amt - balance_debit_Amt);
                    }
                    Close_Amt = default_str_Value;

                    // The balance lines appear only when IsPrintClosingBal is set and the net is
                    // nonzero.
                    if (IsPrintClosingBal)
                    {
                        if (!IsPrintOldDosFormat)
                        {
                            if (default_str_Value != 0)
                            {
                                // In the new layout lbIsDos chooses the label: "Difference" with a
                                // Cr or Dr suffix taken from the sign of Close_Amt, or "Balance
                                // Brought Forward" followed by BillAmount when one is passed.
                                res_str = InitM + "'" + "".PadLeft(30, ' ') + InitBold + "'";
                                if (lbIsDos)
                                {
                                    res_str += ("Difference " + (Close_Amt > 0 ? " Cr" : " Dr"));
                                }
                                else
                                {
                                    res_str += (BillAmount != "" ? "Balance Brought Forward" + BillAmount : "Balance Brought Forward");
                                }
                                res_str += ("'.PadLeft(15, ' ')" + (Close_Amt > 0 ? "'" + "".PadLeft(16, ' ') + "'" : "'" + "".PadLeft(18, ' ') + "'"));
                                res_str += ("   " + (Close_Amt > 0 ? string.Format("{0:#,0.00}", Math.Abs(Close_Amt)) : string.Format("{0:#,0.00}", Math.Abs(Close_Amt))).PadLeft(15, ' ') + "'" + InitBoldRelease);
                                if (lbIsDos)
                                {
                                    // The amount is repeated, after InitSmallPageHeader under
                                    // lbIsDos or otherwise after a gap of 16 spaces for a positive
                                    // value and 18 for a negative one.
                                    res_str += (InitSmallPageHeader + "'" + "".PadLeft(14, ' ') + "" + "".PadLeft(5, ' ') + (Close_Amt > 0 ? string.Format("{0:#,0.00}", Math.Abs(Close_Amt)) : string.Format("{0:#,0.00}", Math.Abs(Close_Amt))).PadLeft(15, ' ') + "'");
                                }
                                else
                                {
                                    res_str += ("'" + (Close_Amt > 0 ? "'" + "".PadLeft(16, ' ') + "'" : "'" + "".PadLeft(18, ' ') + "'") + "   " + (Close_Amt > 0 ? string.Format("{0:#,0.00}", Math.Abs(Close_Amt)) : string.Format("{0:#,0.00}", Math.Abs(Close_Amt))).PadLeft(15, ' ') + "'");
                                }
                                lReport.AppendLine(lcDosstr + res_str);
                                lineCount++;
                            }
                        }
                        else
                        {
                            if (default_str_Value != 0)
                            {
                                // The old layout writes three lines: "Balance C/F." with the
                                // absolute net, a totals line and a spacer line. For a negative
                                // net, InitBoldRelease is emitted before InitSmallPageHeader.
                                res_str = "'" + "Balance C/F." +
                                        (default_str_Value > 0 ? InitSmallPageHeader : InitBoldRelease + InitSmallPageHeader) + "'"
                                        + (default_str_Value > 0 ? "'" + "".PadLeft(16, ' ') + "'" : "'" + "".PadLeft(18, ' ') + "'") + "   " + (default_str_Value > 0 ? string.Format("{0:#,0.00}", Math.Abs(default_str_Value)) : string.Format("{0:#,0.00}", Math.Abs(default_str_Value))).PadLeft(43, ' ');
                                lReport.AppendLine(lcDosstr + res_str);
                                lineCount++;
                                // The totals line shows the credit total twice when the net is a
                                // credit (negative default_str_Value) and the debit total twice
                                // otherwise.
                                res_str = ((default_str_Value < 0) ? string.Format("{0:#,0.00}", balance_credit_Amt) : string.Format("{0:#,0.00}", balance_debit_Amt)).PadLeft(72, ' ') + "".PadLeft(10, ' ') + "" + ((default_str_Value < 0) ? string.Format("{0:#,0.00}", balance_credit_Amt) : string.Format("{0:#,0.00}", balance_debit_Amt)).PadLeft(10, ' ') + "";
                                lReport.AppendLine(lcDosstr + res_str);
                                lineCount++;
                                res_str = "'" + "".PadLeft(14, ' ') + "" + "".PadLeft(30, ' ') + InitSmallPageHeader + "'" + "".PadLeft(16, ' ') + "'" + "".PadLeft(14, ' ') + "" + "".PadLeft(15, ' ') + "" + "".PadLeft(10, ' ');
                                lReport.AppendLine(lcDosstr + res_str);
                                lineCount++;
                            }
                        }
                    }

                    // Whether or not a balance was printed, the old layout ends with four lines: a
                    // rule, the SubTotal line, a second rule and a blank line. None of them checks
                    // for free space on the page.
                    if (IsPrintOldDosFormat)
                    {
                        // The rule is lnPageWidth + 28 underscores wide, so it changes with lnPageWidth.
                        res_str = lcDosstr + "'" + "".PadLeft(lnPageWidth + 13 + 15, '_');
                        lReport.AppendLine(res_str);
                        lineCount++;
                        // SubTotal uses the same choice as the totals line, so a zero net shows
                        // the debit total.
                        res_str = lcDosstr + "'" + "SubTotal:'" + "".PadLeft(20, ' ') + (default_str_Value < 0 ? string.Format("{0:#,0.00}", balance_credit_Amt) : string.Format("{0:#,0.00}", balance_debit_Amt)).PadLeft(75, ' ') + "'" + "".PadLeft(12, ' ') + (default_str_Value < 0 ? string.Format("{0:#,0.00}", balance_credit_Amt) : string.Format("{0:#,0.00}", balance_debit_Amt)).PadLeft(12, ' ') + "";
                        lReport.AppendLine(res_str);
                        lineCount++;
                        res_str = lcDosstr + "'" + "".PadLeft(lnPageWidth + 13 + 15, '_');
                        lReport.AppendLine(res_str);
                        lineCount++;
                        res_str = lcDosstr + "'" + "".PadLeft(lnPageWidth + 13, ' ') + "'";
                        lReport.AppendLine(res_str);
                        lineCount++;
                    }


                    // Only this exact EmployeCode ends the ledger with Diff_Narration and a
                    // signature block; any other value gets a single blank line.
                    if (EmployeCode == "LITE_ACL_901")
                    {
                        ContinuPrint = false;
                        // Diff_Narration is printed only when it has non-blank text, in at most
                        // two lines of 120 characters, followed by a blank line. These lines check
                        // for only one free line, not five.
                        if (!string.IsNullOrWhiteSpace(Diff_Narration))
                        {
                            if (lineCount + 1 > lnPageLength)
                            {
                                PrintFooter(0, 0);
                                ContinuPrint = true;
                                PrintPageHeader(Group_Code, Ledger_Code, Ledger_Name, ContinuPrint);
                            }

                            res_str = Diff_Narration.Trim();
                            if (Diff_Narration.Trim().Length > 120)
                            {
                                // The bold codes are added only when the text is longer than 120
                                // characters and lbIsDos is set; a shorter narration prints plain.
                                res_str = (lbIsDos ? (InitM + InitBold) : "")
                                          + Diff_Narration.Trim().Substring(0, 120)
                                          + (!lbIsDos ? "" : (InitBoldRelease + InitSmallPageHeader));
                            }
                            lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                            lineCount++;
                            if (Diff_Narration.Trim().Length > 120)
                            {
                                if (lineCount + 1 > lnPageLength)
                                {
                                    PrintFooter(0, 0);
                                    ContinuPrint = true;
                                    PrintPageHeader(Group_Code, Ledger_Code, Ledger_Name, ContinuPrint);
                                }

                                // PadRight(250) gives Substring(120, 120) enough characters for
                                // any length over 120; text past the 240th character is not
                                // printed.
                                res_str = (lbIsDos ? (InitM + InitBold) : "")
                                          + Diff_Narration.Trim().PadRight(250, ' ').Substring(120, 120)
                                          + (!lbIsDos ? "" : (InitBoldRelease + InitSmallPageHeader));
                                lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                                lineCount++;
                            }
                            if (lineCount + 1 > lnPageLength)
                            {
                                PrintFooter(0, 0);
                                ContinuPrint = true;
                                PrintPageHeader(Group_Code, Ledger_Code, Ledger_Name, ContinuPrint);
                            }
                            res_str = string.Empty;
                            lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                            lineCount++;
                        }
                        // The signature block is kept whole by requiring 13 + 11 = 24 free lines.
                        // Example: lnPageLength 66 and lineCount 50 give 74 > 66, so the block
                        // starts on a new page. The block itself is seven lines.
                        if (lineCount + 13 + 11 > lnPageLength)
                        {
                            PrintFooter(0, 0);
                            ContinuPrint = true;
                            PrintPageHeader(Group_Code, Ledger_Code, Ledger_Name, ContinuPrint);
                        }
                        // The company name comes from Company.Current and is padded to 40
                        // characters, so a null CCOMPANYNAME throws here.
                        res_str = "'" + "".PadLeft(0, ' ') + "_______________________ ".PadLeft(30, ' ') + "" + " ______________________".PadLeft(25, ' ') + "________________________ ".PadLeft(30, ' ') + "                  For " + Company.Current.CCOMPANYNAME.PadRight(40, ' ');
                        lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                        lineCount++;
                        res_str = "'" + "".PadLeft(0, ' ') + "     Accountant     ".PadLeft(30, ' ') + "               " + "      Customer     ".PadLeft(25, ' ') + "      Authorised Signatory    ".PadLeft(30, ' ') + "".PadLeft(18, ' ');
                        lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                        lineCount++;
                        // The printed date is Company.Current.DSystemDate in dd-MMM-yyyy form.
                        res_str = "'" + "              " + "  ".PadRight(35, ' ') + "  " + "Happy to do businees with you at all times.".PadRight(8, ' ') + "              " + "                  ".PadRight(35, ' ') + "                            " + "Printed On " + string.Format("{0:dd-MMM-yyyy}", Company.Current.DSystemDate).PadRight(8, ' ');
                        lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                        lineCount++;
                        res_str = "'" + "".PadLeft(0, ' ') + "".PadRight(30, ' ') + "" + "".PadRight(25, ' ') + "Happy to do businees with you at all times.".PadRight(30, ' ') + "";
                        lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                        lineCount++;
                        res_str = "'" + "     Computer     ".PadLeft(30, ' ') + "               " + "                  ".PadLeft(25, ' ') + "      Computer     ".PadLeft(30, ' ') + "";
                        lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                        lineCount++;
                        res_str = "'" + "        Generated        ".PadLeft(30, ' ') + "               " + "                  ".PadLeft(25, ' ') + "      Generated    ".PadLeft(30, ' ') + "";
                        lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                        lineCount++;
                        res_str = "'" + "                       ".PadLeft(30, ' ') + "               " + "    * This is System Generated Report * ".PadRight(38, ' ') + "                            " + "";
                        lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                        lineCount++;
                    }
                    else
                    {
                        // Other employee codes get one blank line after a check for two free
                        // lines.
                        if (lineCount + 2 > lnPageLength)
                        {
                            PrintFooter(0, 0);
                            ContinuPrint = true;
                            PrintPageHeader(Group_Code, Ledger_Code, Ledger_Name, ContinuPrint);
                        }
                        res_str = "'" + "".PadLeft(0, ' ');
                        lReport.AppendLine(lcDosstr + "'" + res_str + "'");
                        lineCount++;
                    }
                    // IsPrinted is set after the closing block even when no balance line was
                    // written.
                    IsPrinted = true;
                }
            }
            catch (Exception ex)
            {
                // Only the message of the caught exception is carried into the new one, prefixed
                // with "PrintSubLedger" and a run of spaces.
                throw new Exception("PrintSubLedger                       " + ex.Message);
            }
        }
    }
}
