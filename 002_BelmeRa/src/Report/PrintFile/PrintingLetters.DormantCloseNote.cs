/*
 * Builds a fixed-width ledger printout for a closing note letter in the shared m_objStringBuilder.
 * It writes a header, then one line per ledger row with a running CR/DR balance, wrapped narration
 * continuation lines, a closing balance line, totals and a footer. Both methods append lines and
 * add one to m_intLinesOnPage for each. The main method calls WriteClientLetter(0, 0) and writes a
 * fresh header whenever a page would overflow. An "OP" row seeds the opening balance, and every
 * later row adds to the totals from which its balance is derived.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Writes the ledger into m_objStringBuilder. Every appended line adds one
        /// to m_intLinesOnPage. When that counter plus a margin exceeds
        /// intLengthPerPage, WriteClientLetter(0, 0) is called and
        /// a header is written again.
        /// </summary>
        private void PrintDormantCloseNoteLetter(RptDormantCommonDebitDISCloseNoteLetterSC letterRow, List<RptDormantCommonDebitDISCloseNoteLetterSC> ledgerRows, RptDormantCommonDebitDISCloseNoteLetterParamSC letterParam, string line, string subTitle)
        {
            
            // debitBalance and creditBalance hold one side of the balance each. For the opening
            // row they come from the row's own amounts; for later rows both are reset and only the
            // nonzero side of the cumulative totals is set.
            double debitBalance = 0;
            double totalDebit = 0;
            double totalCredit = 0;
            double creditBalance = 0;
            double openingDebit = 0;
            double openingCredit = 0;
            string openingLabel = string.Empty;
            string transactionType = string.Empty;

            // Formatted as yyyy/MM/dd for the page headers written after breaks. toDate also
            // starts the closing balance line.
            string fromDate = letterParam.DFROMDATE.ToString("yyyy/MM/dd");
            string toDate = letterParam.DTODATE.ToString("yyyy/MM/dd");
            double debitAmount = 0;
            double creditAmount = 0;
            string voucherNumber = string.Empty;
            double closingBalance = 0;
            string balanceText = string.Empty;
            string narrationPart = string.Empty;
            double displayBalance = 0;
            double runningBalance = 0;
            bool balancePrinted = false;

            // The header is written first so the first ledger line falls under the column titles.
            PrintDormantCloseNoteLetterHeader(line, letterParam);

            foreach (RptDormantCommonDebitDISCloseNoteLetterSC row in ledgerRows)
            {
                // An "OP" row is the opening entry. It is printed with the label REC, its amounts
                // are added to the totals, and continue skips the handling used for regular rows.
                if (row.CDEBITCREDIT == "OP")
                {
                    debitAmount = Convert.ToDouble(row.NLEDGERDEBITAMT);
                    // Only one side is taken. If the debit is zero, the credit amount becomes
                    // creditBalance; otherwise the debit becomes debitBalance. Example: debit 0
                    // and credit 500 give a runningBalance of 500, shown as "500(CR)".
                    if (debitAmount == 0)
                        creditBalance = Convert.ToDouble(row.NLEDGERCREDITAMT);
                    else
                        debitBalance = debitAmount;
                    // Breaks the page when three more lines would pass intLengthPerPage. Here the
                    // dedicated header is repeated, while breaks on later rows call
                    // PrintLetterHeader instead.
                    if ((m_intLinesOnPage + 3) > intLengthPerPage)
                    {
                        WriteClientLetter(0, 0);
                        PrintDormantCloseNoteLetterHeader(line, letterParam);
                    }
                    // A positive value is a credit surplus and gets "(CR)"; zero or negative gets
                    // "(DR)". Example: -200 becomes "200(DR)", left-padded to 14 characters. On
                    // this row a zero balance still prints "0(DR)".
                    runningBalance = creditBalance - debitBalance;
                    balanceText = (string.Format("{0}", Math.Abs(runningBalance)).Trim() +
                        (runningBalance > 0 ? "(CR)" : "(DR)"))
                        .PadLeft(14, ' ');
                        
                    openingLabel = "REC";
                    voucherNumber = row.CLEDGERVOUCHERNUMBER;
                    // Column widths are: date 12 (the first 10 characters, so CDLEDGERDATE needs
                    // at least 10), label 6, voucher 14, cheque 10, narration 45, gap 2, debit 11,
                    // credit 13, balance 14. The opening narration is not trimmed or wrapped, so
                    // text longer than 45 characters widens the line.
                    line =
                        row.CDLEDGERDATE.Substring(0, 10).PadRight(12, ' ') +
                        openingLabel.PadRight(6, ' ') +
                        voucherNumber.PadRight(14, ' ') +
                        row.CBANKCHEQUENO.PadRight(10, ' ') +
                        row.CLEDGERNARRATION.PadRight(45, ' ') +
                        string.Empty.PadLeft(2, ' ') +
                        (debitAmount == 0 ? string.Empty.PadLeft(11, ' ') : string.Format("{0}", debitAmount).PadLeft(11, ' ')) +
                        (creditBalance == 0 ? string.Empty.PadLeft(13, ' ') : string.Format("{0}", creditBalance).PadLeft(13, ' ')) +
                        balanceText;
                    m_objStringBuilder.AppendLine(line);
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                    if (debitAmount > 0)
                        openingDebit = debitAmount;
                    if (creditBalance > 0)
                        openingCredit = creditBalance;
                    // The opening amounts go into the totals, so every later running balance
                    // includes them.
                    totalCredit = totalCredit + creditBalance;
                    totalDebit = totalDebit + debitAmount;
                    cb6be4ce5f7b9299d3418449203773c10 = true;
                    continue;
                }
                voucherNumber = row.CLEDGERVOUCHERNUMBER;
                debitAmount = Convert.ToDouble(row.NLEDGERDEBITAMT);
                creditAmount = Convert.ToDouble(row.NLEDGERCREDITAMT);
                // The first two characters of the voucher number choose the label: PV and CP give
                // PAY, RV and CR give REC, and anything else gives JNL. Substring(0, 2) needs a
                // voucher number of at least two characters.
                string voucherPrefix = voucherNumber.Substring(0, 2);
                switch (voucherPrefix)
                {
                    case "PV":
                        transactionType = "PAY";
                        break;
                    case "RV":
                        transactionType = "REC";
                        break;
                    case "CP":
                        transactionType = "PAY";
                        break;
                    case "CR":
                        transactionType = "REC";
                        break;
                    default:
                        transactionType = "JNL";
                        break;
                }
                
                string narration = row.CLEDGERNARRATION;
                // Removes every carriage return, newline and space. The narration is then measured
                // and split without them, and its first 45 characters go on the main line.
                narration = Regex.Replace(narration, "[\r\n ]+", string.Empty);
                int narrationLength = narration.Length;
                narrationPart = narration;
                if (narrationLength > 45)
                    narrationPart = narration.Substring(0, 45);
                // The row's amounts are added before the balance is derived, so the balance shown
                // is cumulative through this row. Example: totals of credit 500 and debit 0, then
                // a row with debit 200, give creditBalance 300, shown as "300(CR)".
                totalCredit += Convert.ToDouble(row.NLEDGERCREDITAMT);
                totalDebit += Convert.ToDouble(row.NLEDGERDEBITAMT);
                creditBalance = 0;
                debitBalance = 0;
                if ((totalCredit - totalDebit) > 0)
                    creditBalance = totalCredit - totalDebit;
                else
                    debitBalance = Math.Abs(totalCredit - totalDebit);
                // Row lines are printed only when lbReportFinished is true. The totals above are
                // accumulated either way.
                if (lbReportFinished)
                {

                    if ((m_intLinesOnPage + 3) > intLengthPerPage)
                    {
                        WriteClientLetter(0, 0);
                        PrintLetterHeader("Closed A/c Indivitual", subTitle, fromDate, toDate);
                    }
                    balanceText = string.Empty;
                    runningBalance = creditBalance - debitBalance;
                    // Unlike the opening row, a zero balance leaves the balance column blank.
                    if (runningBalance != 0)
                        balanceText = (string.Format("{0}", Math.Abs(runningBalance)).Trim()
                            +
                            (runningBalance > 0 ? "(CR)" : "(DR)")).PadLeft(14, ' ');
                    line =
                        row.CDLEDGERDATE.Substring(0, 10).PadRight(12, ' ') +
                        transactionType.PadRight(6, ' ') +
                        voucherNumber.PadRight(14, ' ') +
                        row.CBANKCHEQUENO.PadRight(10, ' ') +
                        narrationPart.PadRight(45, ' ') +
                         string.Empty.PadLeft(2, ' ') +
                         (debitAmount == 0 ? string.Empty.PadLeft(11, ' ') : string.Format("{0}", debitAmount).PadLeft(11, ' ')) +
                         (creditAmount == 0 ? string.Empty.PadLeft(13, ' ') : string.Format("{0}", creditAmount).PadLeft(13, ' ')) +
                              balanceText;
                    m_objStringBuilder.AppendLine(line);

                    m_intLinesOnPage = m_intLinesOnPage + 1;
                }
                // Each continuation piece starts at index + 1, which is 45, 90 and so on. Example
                // for a 100-character narration: at index 44 the loop takes Substring(45, 45); at
                // index 89 only 11 characters remain, so it takes Substring(90, 10); at index 134
                // the loop stops.
                for (int index = 44; index < narrationLength; index = index + 45)
                {
                    narrationPart = narration.Substring((index + 1), (narrationLength - index) > 45 ? 45 : (narrationLength - index) - 1);
                    // A piece that is blank after Trim ends the continuation lines for this row.
                    if (narrationPart.Trim() != string.Empty)
                    {
                        if (lbReportFinished)
                        {
                            // A continuation line needs a margin of only two. It is printed
                            // indented by 42 spaces.
                            if ((m_intLinesOnPage + 2) > intLengthPerPage)
                            {
                                WriteClientLetter(0, 0);
                                PrintLetterHeader("Closed A/c Indivitual", subTitle, fromDate, toDate);
                            }
                            line =
                                string.Empty.PadLeft(42, ' ') +
                                narrationPart.Trim();
                            m_objStringBuilder.AppendLine(line);

                            m_intLinesOnPage = m_intLinesOnPage + 1;
                        }
                    }
                    else
                        break;
                }
            }
            // Checks for room for the closing block before it is written.
            if (lbReportFinished)
                if ((m_intLinesOnPage + 3) > intLengthPerPage)
                {
                    WriteClientLetter(0, 0);
                    PrintLetterHeader("Closed A/c Indivitual", subTitle, fromDate, toDate);
                }
            // Total Balance Amount
            if ((totalDebit - totalCredit) > 0)
                closingBalance = -1 * (totalDebit - totalCredit);
            else
                closingBalance = Math.Abs(totalDebit - totalCredit);
            displayBalance = closingBalance;
            if (lbReportFinished)
            {
                // A zero closing balance prints nothing here and leaves balancePrinted false,
                // which enables the page check further down.
                if (closingBalance != 0)
                {
                    // InitM, InitBold, InitBoldRelease and InitSmallPageHeader are embedded
                    // between the text pieces. A credit amount gets 14 spaces plus a 15-wide
                    // field, and a debit gets 5 plus a 13-wide field, so the two sit at different
                    // positions.
                    line = toDate +
                                               string.Empty.PadLeft(30, ' ') +
                                               InitM + InitBold +
                                               "Balance In Account As On :                 " +
                                               (displayBalance > 0 ? "     (Cr)" : " (Dr)")
                                               + "                                                                    " +
                                               InitBoldRelease + InitSmallPageHeader +
                                               (displayBalance > 0 ? string.Empty.PadLeft(14, ' ') : string.Empty.PadLeft(5, ' ')) +
                                               (displayBalance > 0 ? string.Format("{0}", Math.Abs(displayBalance)).PadLeft(15, ' ') : string.Format("{0}", Math.Abs(displayBalance)).PadLeft(13, ' '));
                    m_objStringBuilder.AppendLine(line);

                    m_intLinesOnPage = m_intLinesOnPage + 1;
                    balancePrinted = true;
                }
            }
                

            // Line Seperator
            line = "_".PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(line);

            m_intLinesOnPage = m_intLinesOnPage + 1;

            // Totals By Opening, Grand Total
            line =
                        "                         " +
                        string.Empty.PadLeft(20, ' ') +
                        (runningBalance < 0 ? string.Format("{0}", totalDebit).PadLeft(75, ' ') : string.Format("{0}", totalCredit).PadLeft(75, ' ')) +
                        (runningBalance < 0 ? string.Format("{0}", totalDebit).PadLeft(12, ' ') : string.Format("{0}", totalCredit).PadLeft(12, ' '));
            m_objStringBuilder.AppendLine(line);

            m_intLinesOnPage = m_intLinesOnPage + 1;

            line = "_".PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage = m_intLinesOnPage + 1;

            line = string.Empty;
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            // The page check before the footer runs only when no closing balance line was printed.
            if (balancePrinted == false)
            {
                if ((m_intLinesOnPage + 3) > intLengthPerPage)
                {
                    WriteClientLetter(0, 0);
                    PrintLetterHeader("Closed A/c Indivitual", subTitle, fromDate, toDate);
                }
            }
            
            line = "______________________________________________________________________________________________________________________________________________________________________________________________________________________________________________";
            m_objStringBuilder.AppendLine(line);

            m_intLinesOnPage = m_intLinesOnPage + 1;
            line = "		âText-BookâCashâTransferâRemittanceâ";
            m_objStringBuilder.AppendLine(line);

            m_intLinesOnPage = m_intLinesOnPage + 1;
            // The last WriteClientLetter(0, 0) hands over the final page, whatever room is left on
            // it.
            WriteClientLetter(0, 0);
        }

        /// <summary>
        /// Appends six lines: a blank line, the title, a blank line, two column-title lines and a
        /// separator, adding six to m_intLinesOnPage. The line argument is overwritten at once.
        /// Because strings are passed by value, the caller's variable is left unchanged. The title
        /// uses each date's default ToString(), not the yyyy/MM/dd format.
        /// </summary>
        private void PrintDormantCloseNoteLetterHeader(string line, RptDormantCommonDebitDISCloseNoteLetterParamSC letterParam)
        {
            line = string.Empty;
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            line =
                string.Empty.PadLeft(10) + InitM + InitBold +
                "DP CLOSING NOTE LETTER BASED ON BOID WISE TRANSACTION FROM " + letterParam.DFROMDATE.ToString() + " AND " +
                letterParam.DTODATE.ToString() + InitBoldRelease + InitSmallPageHeader;
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            line = string.Empty;
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            // PadLeft(10) does not change this literal, because it is already longer than 10
            // characters. The bold "Voucher" text follows the column titles.
            line =
           "Tran.           Voucher    Cheque                                                              ".PadLeft(10) + InitM + InitBold +
           "Voucher" + InitBoldRelease + InitSmallPageHeader;
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            line =
                "Date             No.        No.          Narration                                   Sys  DEBIT   CREDIT         Balance";
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage = m_intLinesOnPage + 1;
            // The separator width is intPageNoPosition plus 28 underscores. The
            // same width is used under the totals.
            line =
                                    "_".PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(line);
            m_intLinesOnPage = m_intLinesOnPage + 1;
        }
    }
}
