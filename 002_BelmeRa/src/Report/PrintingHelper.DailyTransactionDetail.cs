/*
 * Renders one ISIN's daily transaction statement as fixed-width text, appending to the shared
 * lReport buffer and advancing the shared lineCount, but only while lbDosPrint is true. Rows from
 * ldata are printed first as a rate section with its own total. Then ldetails is grouped by ISIN,
 * client BO id, short name and transaction type, and each group is printed with wrapped
 * narrations, credit and debit columns and net totals. After the groups come a net receivable
 * line, up to five caller-supplied charge lines and a boxed grand total. Page breaks go through
 * PrintFooter and DOSHeaderWrite, and lcTmpGenIsin and blamountheaderprint carry state from one
 * call to the next.
 */
using DevExpress.Charts.Native;
using BelmeRa.BLL;
using BelmeRa.Model.Reports;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        /// <summary>
        /// Appends the statement text to lReport and advances lineCount for every line
        /// written. IsPrintOldDosFormat picks the narrower layout, and "HOLDLOT" adds a slip-number
        /// column. The method returns false only when ldetails is empty, and true otherwise, even
        /// if nothing was printed.
        /// </summary>
        private bool DailyTransactionDetailFormatPrintDos(string companyname, string companyAddr1, string branchname, List<vwRptGlobBillTranAllSC> ldata, List<vwRptGlobBillTranAllSC> ldetails, string TranTypeDescription, bool IsRepeatHeader = false, string isincode = "", double TDrDebit = 0, double TStt = 0, double TGst = 0, double TStampDuty = 0, double TOthers = 0, string TStt_caption = "", string TGst_caption = "", string TStampDuty_caption = "", string TOther_label = "", string TOther_caption = "")
        {
            // Becomes true once any row of ldata or ldetails is processed. The five extra charge
            // lines and the grand total are printed only when it is true.
            bool rtnvalue = false;
            double ldrDebit = 0;
            double TDebit = 0;
            double lquantity = 0;
            // Holds nFeescode as a whole number. Fee codes 32, 27 and 38 change how a detail row
            // is printed.
            double lfeescode = 0;
            double lamount = 0;
            string ltmp = string.Empty;
            string ldocDt = string.Empty;
            string ldet = string.Empty;
            double lDrDebitTotal = 0;
            double lDebitTotal = 0;
            double lAmountTotal = 0;
            // Running grand total over the ldata section and every group. It drives the NET
            // RECEIVABLE line and is the base of the final boxed sum.
            double lDrDebitTotalall = 0;
            double lrqty = 0;
            string ltrantype = string.Empty;
            string lisin_name = string.Empty;
            string ldescription = string.Empty;
            string lnarration = string.Empty;
            string lstr = string.Empty;
            string ltmpslipno = string.Empty;
            // One group per distinct ISIN, BO id, short name and transaction type. LINQ GroupBy
            // keeps the order in which each key first appears in ldetails, so groups print in
            // input order.
            var lrptSCList = (from x in ldetails
                              group x by new
                              {
                                  x.cIsincode,
                                  x.cClientBoId,
                                  x.cIsinShortname,
                                  x.cTransactiontype
                              } into g
                              select g).ToList();
            // An empty ldetails returns before any header, footer or state change. lcTmpGenIsin
            // keeps its old value and nothing from ldata is printed, even when ldata has rows.
            if (lrptSCList.Count == 0)
            {
                return false;
            }
            // Once an earlier call has printed its totals, a repeat call for the same ISIN starts
            // a new page if pages are broken per ISIN, or if fewer than 12 rows remain. Because &
            // binds tighter than ||, the test reads ((room short and not per-ISIN) or per-ISIN)
            // and same ISIN. With lnPageLength 66 and lineCount 55, 55 + 12 = 67 > 66, so the
            // footer is printed.
            if (blamountheaderprint && lbDosPrint)
            {
                if ((lineCount + 7 + 5 > lnPageLength & !lbNewPageEachIsin || lbNewPageEachIsin) & lcTmpGenIsin == isincode)
                {
                    PrintFooter(0, 0);
                    IsRepeatHeader = true;
                }
            }
            // On the first call of a run no amount block has been printed yet, so the header is
            // written in full rather than as a continuation.
            if (!blamountheaderprint)
            {
                IsRepeatHeader = true;
            }
            // A change of ISIN from the previous call closes the current page. An empty
            // lcTmpGenIsin means there was no previous call, so no footer is printed then.
            if (lbDosPrint)
            {
                if (lcTmpGenIsin != isincode & lcTmpGenIsin != string.Empty)
                {
                    PrintFooter(0, 0);
                    IsRepeatHeader = true;
                }
            }
            // Remembered for the next call, where the checks above compare the incoming isincode
            // against it.
            lcTmpGenIsin = isincode;
            if (lbDosPrint)
            {
                DOSHeaderWrite(companyname, companyAddr1, branchname, IsRepeatHeader, TranTypeDescription);
            }
            // From here on, every repeated header in this method receives isincode in the
            // company-name argument.
            companyname = isincode;
            // Here the flag marks whether any ldata row has been printed. It decides whether the
            // blank separator line and the section total are written.
            lbIssuePurchase = false;
            // First section: each ldata row prints one line showing its manual rate, or its
            // applied rate when the manual rate is zero.
            using (List<vwRptGlobBillTranAllSC>.Enumerator enumerator = ldata.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    vwRptGlobBillTranAllSC lrow = enumerator.Current;
                    lisin_name = lrow.cIsincode;
                    ldrDebit = 0;
                    TDebit = 0;
                    IsRepeatHeader = false;
                    lquantity = 0;
                    ltmp = lrow.cDrCr;
                    if (ltmp == "C")
                    {
                        ldrDebit = lquantity;
                    }
                    else
                    {
                        TDebit = lquantity;
                    }
                    // A single blank line is written before the first ldata row only. The flag
                    // then stays set for the rest of the loop.
                    if (!lbIssuePurchase)
                    {
                        if (lbDosPrint)
                        {
                            // Every write checks for a 5-row margin first. With lnPageLength 66 and
                            // lineCount 62, 62 + 5 > 66, so a new page and header come first.
                            if (lineCount + 5 > lnPageLength)
                            {
                                PrintFooter(0, 0);
                                IsRepeatHeader = true;
                                DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                            }
                            lstr = " ";
                            lReport.AppendLine(lcDosstr + lstr);
                            lineCount++;
                        }
                        lbIssuePurchase = true;
                    }
                    if (lbDosPrint)
                    {
                        if (lineCount + 5 > lnPageLength)
                        {
                            PrintFooter(0, 0);
                            IsRepeatHeader = true;
                            DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                        }
                    }
                    // From this point lquantity holds the manual rate. A non-zero manual rate
                    // takes precedence over nRateApplied in the printed value and in the total.
                    lquantity = Convert.ToDouble(lrow.nManualRate);
                    lamount = Convert.ToDouble(lrow.nRateApplied);
                    // The date shows as yyyy-MM-dd followed by the abbreviated day name in
                    // parentheses. The day name follows the current culture.
                    ldocDt = String.Format("{0:yyyy-MM-dd (ddd)}", lrow.cdTransactiondate);
                    ltmpslipno = "";
                    if (TranTypeDescription == "HOLDLOT")
                    {
                        ldet = lrow.cCdslDescription;
                    }
                    else
                    {
                        // A non-zero transaction number is appended as a 12-digit zero-padded
                        // reference, so 4567 becomes Trn.Ref.No.000000004567. For HOLDLOT this
                        // reference is left off.
                        ldet = lrow.cCdslDescription + (Convert.ToInt64(lrow.nCdslTransactionNo) == 0 ? "" : string.Format("Trn.Ref.No.{0:000000000000}", Convert.ToInt64(lrow.nCdslTransactionNo)));
                    }
                    if (lbDosPrint)
                    {
                        if (!IsPrintOldDosFormat)
                        {
                            // "{0,10:####.00}" right-aligns to 10 characters and drops a leading
                            // zero: 1234.5 gives "   1234.50" and 0.5 gives "       .50". When
                            // both rates are zero, blanks are printed instead.
                            lstr = ldocDt + "" + ldet.PadRight(73, ' ') + "".PadLeft(9, ' ') + (lquantity == 0 ? (lamount == 0 ? "".PadLeft(34, ' ') : string.Format("{0,10:####.00}", lamount)) : (lquantity == 0 ? "".PadLeft(34, ' ') : string.Format("{0,10:####.00}", lquantity)).PadLeft(34, ' '));
                        }
                        else if (TranTypeDescription == "HOLDLOT")
                        {
                            // In the old layout, HOLDLOT puts the reference number in its own
                            // 12-character column ahead of a 48-character description.
                            lstr = ldocDt + "" + (Convert.ToInt64(lrow.nCdslTransactionNo) == 0 ? "" : string.Format("Trn.Ref.No.{0:000000000000}", Convert.ToInt64(lrow.nCdslTransactionNo))).PadRight(12, ' ').Substring(0, 12) + "" + ldet.PadRight(48, ' ').Substring(0, 48) + "".PadLeft(10, ' ') + (lquantity == 0 ? (lamount == 0 ? "".PadLeft(34, ' ') : string.Format("{0,10:####.00}", lamount)) : (lquantity == 0 ? "".PadLeft(29, ' ') : string.Format("{0,10:####.00}", lquantity)).PadLeft(29, ' '));
                        }
                        else
                        {
                            lstr = ldocDt + "" + ldet.PadRight(61, ' ').Substring(0, 61) + "".PadLeft(10, ' ') + (lquantity == 0 ? (lamount == 0 ? "".PadLeft(34, ' ') : string.Format("{0,10:####.00}", lamount)) : (lquantity == 0 ? "".PadLeft(29, ' ') : string.Format("{0,10:####.00}", lquantity)).PadLeft(29, ' '));
                        }
                        lReport.AppendLine(lcDosstr + lstr);
                        lineCount++;
                    }
                    lDrDebitTotal = lDrDebitTotal + ldrDebit;
                    lDebitTotal = lDebitTotal + TDebit;
                    // The section total adds the same value that was printed on the row: the
                    // manual rate when it is non-zero, otherwise the applied rate.
                    lAmountTotal = lAmountTotal + (lquantity == 0 ? lamount : lquantity);
                    rtnvalue = true;
                }
            }
            IsRepeatHeader = false;
            // The rule, blank line and section total are written only when at least one ldata row
            // was printed. The page check reserves 4 rows for them on top of the 5-row margin.
            if (lbIssuePurchase)
            {
                if (lbDosPrint)
                {
                    if (lineCount + 4 + 5 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        IsRepeatHeader = true;
                        DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                    }
                    if (!IsPrintOldDosFormat)
                    {
                        // The rule is lnPageWidth + 28 characters in the new layout and 104 in
                        // the old one.
                        lstr = "_".PadLeft(lnPageWidth + 13 + 15, '_');
                    }
                    else
                    {
                        lstr = "-".PadLeft(104, '-');
                    }
                    lReport.AppendLine(lcDosstr + lstr);
                    lineCount++;
                    lstr = " ";
                    lReport.AppendLine(lcDosstr + lstr);
                    lineCount++;
                    if (!IsPrintOldDosFormat)
                    {
                        // The section total is right-aligned inside 68 characters after a 45-space
                        // indent, or inside 62 characters after a 28-space indent in the old
                        // layout.
                        lstr = "".PadLeft(45, ' ') + "Total for the Account / ISIN" + string.Format("{0,10:####.00}", lAmountTotal).PadLeft(68, ' ');
                    }
                    else
                    {
                        lstr = "".PadLeft(28, ' ') + "Total for the Account / ISIN" + string.Format("{0,10:####.00}", lAmountTotal).PadLeft(62, ' ');
                    }
                    lReport.AppendLine(lcDosstr + lstr);
                    lineCount++;
                }
                lDrDebitTotal = 0;
                lDebitTotal = 0;
                ldrDebit = 0;
                TDebit = 0;
                // The section total is folded into the grand total before lAmountTotal is cleared
                // for the first group.
                lDrDebitTotalall = lDrDebitTotalall + lAmountTotal;
                if (!IsPrintOldDosFormat)
                {
                    lstr = "_".PadLeft(lnPageWidth + 13 + 15, '_');
                }
                else
                {
                    lstr = "-".PadLeft(104, '-');
                }
                lReport.AppendLine(lcDosstr + lstr);
                lineCount++;
            }
            lAmountTotal = 0;
            // Second section: each group gets an ISIN heading, a transaction-type line, its detail
            // rows and a block of debit, credit and net totals.
            using (var enumerator1 = lrptSCList.GetEnumerator())
            {
                while (enumerator1.MoveNext())
                {
                    var lrptg = enumerator1.Current;
                    lisin_name = lrptg.Key.cIsincode;
                    ltmp = lrptg.Key.cIsinShortname;
                    lbIssuePurchase = false;
                    IsRepeatHeader = false;
                    ltrantype = lrptg.Key.cTransactiontype;
                    if (lbDosPrint)
                    {
                        if (lineCount + 5 > lnPageLength)
                        {
                            PrintFooter(0, 0);
                            IsRepeatHeader = true;
                            DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                        }
                        if (!IsPrintOldDosFormat)
                        {
                            // The heading line skips the lcDosstr prefix. When lbIsDos is set it
                            // is wrapped in the printer control strings that switch emphasis on
                            // and then restore the small header mode.
                            lstr = (lbIsDos ? InitM + InitBold : "") + "Isin: " + lisin_name + "  Symbol Name: " + ltmp + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                        }
                        else
                        {
                            lstr = (lbIsDos ? InitM + InitBold : "") + "Isin: " + lisin_name + " Symbol Name: " + ltmp + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                        }
                        lReport.AppendLine(lstr);
                        lineCount++;
                        if (lineCount + 5 > lnPageLength)
                        {
                            PrintFooter(0, 0);
                            IsRepeatHeader = true;
                            DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                        }
                        if (!IsPrintOldDosFormat)
                        {
                            // Without lbIsDos the transaction type is indented by 6 spaces. The
                            // old layout adds another 11 spaces.
                            lstr = (lbIsDos ? "" : "".PadRight(6, ' ')) + ltrantype;
                        }
                        else
                        {
                            lstr = (lbIsDos ? "" : "".PadRight(6, ' ')) + "".PadRight(11, ' ') + ltrantype;
                        }
                        lReport.AppendLine(lstr);
                        lineCount++;
                    }
                    ltrantype = lrptg.Key.cTransactiontype;
                    ldrDebit = 0;
                    TDebit = 0;
                    // Collects the rows of ldetails whose four key fields match this group, in
                    // their original order.
                    using (IEnumerator<vwRptGlobBillTranAllSC> enumerator2 = ldetails.Where((x) => x.cIsincode == lrptg.Key.cIsincode & x.cClientBoId == lrptg.Key.cClientBoId & x.cIsinShortname == lrptg.Key.cIsinShortname & x.cTransactiontype == lrptg.Key.cTransactiontype).GetEnumerator())
                    {
                        while (enumerator2.MoveNext())
                        {
                            vwRptGlobBillTranAllSC lrow = enumerator2.Current;
                            ldrDebit = 0;
                            TDebit = 0;
                            ltmp = lrow.cDrCr;
                            // nQuantity goes to the credit column for "C" rows and to the debit
                            // column for any other cDrCr value. lquantity is then reused for the
                            // manual rate.
                            lquantity = Convert.ToDouble(lrow.nQuantity);
                            if (ltmp == "C")
                            {
                                ldrDebit = lquantity;
                            }
                            else
                            {
                                TDebit = lquantity;
                            }
                            lfeescode = Convert.ToInt64(lrow.nFeescode);
                            lquantity = Convert.ToDouble(lrow.nManualRate);
                            lamount = Convert.ToDouble(lrow.nRateApplied);
                            ltmp = lrow.cDrCr;
                            if (TranTypeDescription == "HOLDLOT")
                            {
                                // A null transaction number becomes an empty string through
                                // Convert.ToString and prints as 8 blanks. Otherwise the
                                // 23-character reference is used as is, since PadRight(8) does not
                                // shorten it.
                                ltmpslipno = string.IsNullOrWhiteSpace(Convert.ToString(lrow.nCdslTransactionNo)) ? string.Empty.PadLeft(8) : string.Format("Trn.Ref.No.{0:000000000000}", Convert.ToInt64(lrow.nCdslTransactionNo)).PadRight(8, ' ');
                                if (ltmpslipno == "")
                                {
                                    ltmpslipno = "".PadRight(8, ' ');
                                }
                            }
                            if (lisin_name == lrow.cIsincode)
                            {
                                // A fee-code-32 row whose manual and applied rates sum to zero
                                // prints no line, and its credit and debit values are cleared.
                                if (lfeescode == 32 & lamount + lquantity == 0)
                                {
                                    ldrDebit = 0;
                                    TDebit = 0;
                                }
                                else
                                {
                                    if (TranTypeDescription == "HOLDLOT")
                                    {
                                        ldescription = lrow.cCdslDescription;
                                    }
                                    else
                                    {
                                        ldescription = lrow.cCdslDescription + "" + (Convert.ToInt64(lrow.nCdslTransactionNo) == 0 ? "" : string.Format("Trn.Ref.No.{0:000000000000}", Convert.ToInt64(lrow.nCdslTransactionNo)));
                                    }
                                    // For fee codes 38 and 27, the DRN number is appended directly
                                    // after the description.
                                    if (lfeescode == 38 || lfeescode == 27)
                                    {
                                        ldescription = ldescription + "" + Convert.ToInt64(lrow.nDrnNumber).ToString();
                                    }
                                    ldescription = ldescription.Trim();
                                    lnarration = ldescription;
                                    // The amount is formatted to two decimals and parsed back, so
                                    // 12.345 becomes 12.35. A zero amount formats as ".00" and
                                    // parses back to 0, which prints as blanks.
                                    lrqty = Convert.ToDouble((lquantity == 0 ? string.Format("{0,10:####.00}", lamount) : string.Format("{0,10:####.00}", lquantity)).PadLeft(8, ' '));
                                    ldocDt = string.Format("{0:yyyy-MM-dd (ddd)}", lrow.cdTransactiondate);
                                    IsRepeatHeader = false;
                                    if (lbDosPrint)
                                    {
                                        if (lineCount + 5 > lnPageLength)
                                        {
                                            PrintFooter(0, 0);
                                            IsRepeatHeader = true;
                                            DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                                        }
                                        if (TranTypeDescription == "HOLDLOT")
                                        {
                                            if (ltmpslipno == "BLANK")
                                            {
                                                ltmpslipno = "";
                                            }
                                            if (!IsPrintOldDosFormat)
                                            {
                                                // In the new HOLDLOT layout the columns are date, an
                                                // 8-character slip, 60 description characters, a
                                                // 16-wide credit column, a 16-wide debit column, 3
                                                // spaces and a 10-wide amount.
                                                lstr = ldocDt + "" + ltmpslipno.PadRight(8, ' ') + "" + ldescription.PadRight(61, ' ').Substring(0, 60) + " " + (ldrDebit == 0 ? "".PadLeft(16, ' ') : string.Format("{0,11:####.00}", ldrDebit).PadLeft(16, ' ')) + (TDebit == 0 ? "".PadLeft(16, ' ') : string.Format("{0,11:####.00}", TDebit).PadLeft(16, ' ')) + "".PadLeft(3, ' ') + (lrqty == 0 ? "".PadLeft(10, ' ') : string.Format("{0,10:####.00}", lrqty).PadLeft(10, ' '));
                                            }
                                            else
                                            {
                                                lstr = ldocDt + "" + ltmpslipno.PadRight(12, ' ').Substring(0, 12) + "" + ldescription.PadRight(45, ' ').Substring(0, 45) + "" + (ldrDebit == 0 ? "".PadLeft(11, ' ') : string.Format("{0,11:####.00}", ldrDebit).PadLeft(11, ' ')) + "" + (TDebit == 0 ? "".PadLeft(11, ' ') : string.Format("{0,11:####.00}", TDebit).PadLeft(11, ' ')) + "" + (lrqty == 0 ? "".PadLeft(10, ' ') : string.Format("{0,10:####.00}", lrqty).PadLeft(10, ' '));
                                            }
                                        }
                                        else if (!IsPrintOldDosFormat)
                                        {
                                            // Without HOLDLOT the new layout shows the first 69
                                            // description characters. The wrapping below continues
                                            // from index 69.
                                            lstr = ldocDt + "" + ldescription.PadRight(70, ' ').Substring(0, 69) + " " + (ldrDebit == 0 ? "".PadLeft(16, ' ') : string.Format("{0,11:####.00}", ldrDebit).PadLeft(16, ' ')) + (TDebit == 0 ? "".PadLeft(16, ' ') : string.Format("{0,11:####.00}", TDebit).PadLeft(16, ' ')) + "".PadLeft(3, ' ') + (lrqty == 0 ? "".PadLeft(10, ' ') : string.Format("{0,10:####.00}", lrqty).PadLeft(10, ' '));
                                        }
                                        else
                                        {
                                            lstr = ldocDt + "" + ldescription.PadRight(58, ' ').Substring(0, 58) + "" + (ldrDebit == 0 ? "".PadLeft(11, ' ') : string.Format("{0,11:####.00}", ldrDebit).PadLeft(11, ' ')) + "" + (TDebit == 0 ? "".PadLeft(11, ' ') : string.Format("{0,11:####.00}", TDebit).PadLeft(11, ' ')) + "" + (lrqty == 0 ? "".PadLeft(10, ' ') : string.Format("{0,10:####.00}", lrqty).PadLeft(10, ' '));
                                        }
                                        lReport.AppendLine(lcDosstr + lstr);
                                        lineCount++;
                                        lnarration = lnarration.Trim();
                                        int lnarrationlen = lnarration.Length;
                                        // The rest of the narration wraps onto indented lines. In
                                        // the new layout each chunk is 70 characters, or 61 for
                                        // HOLDLOT, and continuation starts right after the
                                        // characters already shown.
                                        if (!IsPrintOldDosFormat)
                                        {
                                            int lnii = 0;
                                            int lnn = 68;
                                            int lncharwid = 0;
                                            if (TranTypeDescription == "HOLDLOT")
                                            {
                                                lnn = 59;
                                                lncharwid = 9;
                                            }
                                            string ltmpnarration = string.Empty;
                                            // For a 150-character narration, with lnn starting at
                                            // 68: the first chunk is Substring(69, 70), covering
                                            // 69 to 138. lnn then becomes 138, the remainder 12 is
                                            // not over 70, so the next chunk is Substring(139,
                                            // 11). lnn becomes 208, which is past 150, so the loop
                                            // ends.
                                            for (lnii = lnn; lnii < lnarrationlen; lnii = lnn)
                                            {
                                                ltmpnarration = lnarration.Substring(lnn + 1, (lnarrationlen - lnn > 70 - lncharwid ? 70 - lncharwid : lnarrationlen - lnn - 1));
                                                // A chunk made only of spaces ends the wrapping, so
                                                // trailing blanks produce no empty lines.
                                                if (ltmpnarration.Trim() == string.Empty)
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    IsRepeatHeader = false;
                                                }
                                                if (lbDosPrint)
                                                {
                                                    if (lineCount + 5 > lnPageLength)
                                                    {
                                                        PrintFooter(0, 0);
                                                        IsRepeatHeader = true;
                                                        DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                                                    }
                                                    // Continuation lines are indented by 11 spaces, or
                                                    // by 20 for HOLDLOT, so they sit under the
                                                    // description column.
                                                    lstr = "".PadLeft(11 + lncharwid, ' ') + ltmpnarration.Trim();
                                                    lReport.AppendLine(lcDosstr + lstr);
                                                    lineCount++;
                                                }
                                                lnn = lnn + (70 - lncharwid);
                                            }
                                        }
                                        else
                                        {
                                            // The old layout shows the first 58 description
                                            // characters, or 45 for HOLDLOT, and continues in
                                            // chunks of the same width. For example, chunks start
                                            // at index 58 and then 116.
                                            int lnii = 0;
                                            int lnn = 57;
                                            int lncharwid = 0;
                                            if (TranTypeDescription == "HOLDLOT")
                                            {
                                                lnn = 44;
                                                lncharwid = 13;
                                            }
                                            string ltmpnarration = string.Empty;
                                            for (lnii = lnn; lnii < lnarrationlen; lnii = lnn)
                                            {
                                                ltmpnarration = lnarration.Substring(lnn + 1, (lnarrationlen - lnn > 58 - lncharwid ? 58 - lncharwid : lnarrationlen - lnn - 1));
                                                if (ltmpnarration.Trim() == string.Empty)
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    IsRepeatHeader = false;
                                                }
                                                if (lbDosPrint)
                                                {
                                                    if (lineCount + 5 > lnPageLength)
                                                    {
                                                        PrintFooter(0, 0);
                                                        IsRepeatHeader = true;
                                                        DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                                                    }
                                                    if (TranTypeDescription == "HOLDLOT")
                                                    {
                                                        // In the old HOLDLOT layout, continuation lines are
                                                        // indented 24 spaces to clear the date and slip
                                                        // columns.
                                                        lstr = "".PadLeft(24, ' ') + ltmpnarration.Trim();
                                                    }
                                                    else
                                                    {
                                                        lstr = "".PadLeft(11, ' ') + ltmpnarration.Trim();
                                                    }
                                                    lReport.AppendLine(lcDosstr + lstr);
                                                    lineCount++;
                                                }
                                                lnn = lnn + (58 - lncharwid);
                                            }
                                        }
                                    }
                                }
                            }
                            // Only rows with Mainflag 2 add to the group's credit and debit
                            // totals, credit from "C" rows and debit from "D" rows. Every
                            // processed row still adds its amount to lAmountTotal.
                            if (lrow.Mainflag == 2)
                            {
                                if (ltmp == "C") { lDrDebitTotal = lDrDebitTotal + ldrDebit; } else { ldrDebit = 0; }
                                if (ltmp == "D") { lDebitTotal = lDebitTotal + TDebit; } else { TDebit = 0; }
                            }
                            else
                            {
                                ldrDebit = 0;
                                TDebit = 0;
                            }
                            lAmountTotal = lAmountTotal + (lquantity == 0 ? lamount : lquantity);
                            lbIssuePurchase = true;
                            rtnvalue = true;
                        }
                    }
                    IsRepeatHeader = false;
                    double ldrdbAmt = 0;
                    double ldrcrAmt = 0;
                    // The group is netted as debit minus credit. Debit 100 and credit 40 give a
                    // debit balance of 60. Debit 30 and credit 50 give a payable of 20. When they
                    // are equal, both stay 0 and print as blanks.
                    if (lDebitTotal - lDrDebitTotal > 0)
                    {
                        ldrdbAmt = lDebitTotal - lDrDebitTotal;
                    }
                    else
                    {
                        ldrcrAmt = Math.Abs(lDebitTotal - lDrDebitTotal);
                    }
                    if (lbDosPrint)
                    {
                        // The totals block needs 4 rows plus the usual 5-row margin, so the page
                        // is broken before the block rather than inside it.
                        if (lineCount + 4 + 5 > lnPageLength)
                        {
                            PrintFooter(0, 0);
                            IsRepeatHeader = true;
                            DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                        }
                        if (!IsPrintOldDosFormat)
                        {
                            lstr = "_".PadLeft(lnPageWidth + 13 + 15, '_');
                            lReport.AppendLine(lcDosstr + lstr);
                            lineCount++;
                            lstr = "".PadLeft(43, ' ') + "Total of Debit and Credit:" + "".PadLeft(21, ' ') + (lDrDebitTotal == 0 ? "".PadLeft(29, ' ') : string.Format("{0,11:####.00}", lDrDebitTotal).PadLeft(29, ' ')) + (lDebitTotal == 0 ? "".PadLeft(16, ' ') : string.Format("{0,11:####.00}", lDebitTotal).PadLeft(16, ' '));
                            lReport.AppendLine(lcDosstr + lstr);
                            lineCount++;
                            // The net payable and the debit balance get separate columns, so only
                            // one of them shows a figure. The group's amount total follows in a
                            // 10-wide column.
                            lstr = "".PadLeft(43, ' ') + "Net Payable/Debit Balance:" + (ldrcrAmt == 0 ? "".PadLeft(27, ' ') : string.Format("{0,11:####.00}", ldrcrAmt).PadLeft(27, ' ')) + (ldrdbAmt == 0 ? "".PadLeft(14, ' ') : string.Format("{0,11:####.00}", ldrdbAmt).PadLeft(14, ' ')) + "".PadLeft(10, ' ') + (lAmountTotal == 0 ? "".PadLeft(10, ' ') : string.Format("{0,10:####.00}", lAmountTotal).PadLeft(10, ' '));
                            lReport.AppendLine(lcDosstr + lstr);
                            lineCount++;
                        }
                        else
                        {
                            lstr = "-".PadLeft(104, '-');
                            lReport.AppendLine(lcDosstr + lstr);
                            lineCount++;
                            lstr = "".PadLeft(28, ' ') + "Total of Debit and Credit:" + "".PadLeft(24, ' ') + (lDrDebitTotal == 0 ? "".PadLeft(24, ' ') : string.Format("{0,11:####.00}", lDrDebitTotal).PadLeft(24, ' ')) + (lDebitTotal == 0 ? "".PadLeft(12, ' ') : string.Format("{0,11:####.00}", lDebitTotal).PadLeft(12, ' '));
                            lReport.AppendLine(lcDosstr + lstr);
                            lineCount++;
                            lstr = "".PadLeft(28, ' ') + " Netpayable-CustomerdebitAcBalance:" + (ldrcrAmt == 0 ? "".PadLeft(24, ' ') : string.Format("{0,11:####.00}", ldrcrAmt).PadLeft(24, ' ')) + " " + (ldrdbAmt == 0 ? "".PadLeft(10, ' ') : string.Format("{0,11:####.00}", ldrdbAmt).PadLeft(10, ' ')) + "" + (lAmountTotal == 0 ? "".PadLeft(10, ' ') : string.Format("{0,10:####.00}", lAmountTotal).PadLeft(10, ' '));
                            lReport.AppendLine(lcDosstr + lstr);
                            lineCount++;
                        }
                    }

                    // update the consolidated data for all isin
                    lDrDebitTotalall = lDrDebitTotalall + lAmountTotal;
                    // Setting this makes the next call apply the same-ISIN page-break test at its
                    // start instead of forcing a full header.
                    blamountheaderprint = true;
                    lDrDebitTotal = 0;
                    lDebitTotal = 0;
                    ldrDebit = 0;
                    TDebit = 0;
                    lAmountTotal = 0;
                    ldrdbAmt = 0;
                    ldrcrAmt = 0;
                    if (lbDosPrint)
                    {
                        if (!IsPrintOldDosFormat)
                        {
                            lstr = "_".PadLeft(lnPageWidth + 13 + 15, '_');
                        }
                        else
                        {
                            lstr = "-".PadLeft(104, '-');
                        }
                        lReport.AppendLine(lcDosstr + lstr);
                        lineCount++;
                    }
                }
            }
            IsRepeatHeader = false;
            // NET RECEIVABLE is printed only when the combined amount of the ldata section and all
            // groups is positive.
            if (lDrDebitTotalall > 0 && lbDosPrint)
            {
                if (lineCount + 5 > lnPageLength)
                {
                    PrintFooter(0, 0);
                    IsRepeatHeader = true;
                    DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                }
                if (!IsPrintOldDosFormat)
                {
                    lstr = "".PadLeft(102, ' ') + "NET RECEIVABLE: " + (lDrDebitTotalall == 0 ? string.Empty : string.Format("{0,10:####.00}", lDrDebitTotalall).PadLeft(10, ' '));
                }
                else
                {
                    lstr = "".PadLeft(78, ' ') + "NET RECEIVABLE: " + (lDrDebitTotalall == 0 ? string.Empty : string.Format("{0,10:####.00}", lDrDebitTotalall).PadLeft(10, ' '));
                }
                lReport.AppendLine(lcDosstr + lstr);
                lineCount++;
            }
            // Each caller-supplied charge gets its own line only when it is positive and at least
            // one row was processed. Its caption is right-aligned in 53 characters, followed by
            // the amount in 12.
            if (TDrDebit > 0 & rtnvalue)
            {
                IsRepeatHeader = false;
                if (lbDosPrint)
                {
                    if (lineCount + 5 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        IsRepeatHeader = true;
                        DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                    }
                    if (!IsPrintOldDosFormat)
                    {
                        lstr = "".PadLeft(62, ' ') + TStt_caption.PadLeft(53, ' ') + (TDrDebit == 0 ? string.Empty : string.Format("{0,10:####.00}", TDrDebit).PadLeft(12, ' '));
                    }
                    else
                    {
                        // Only this line in the old layout cuts its caption to 53 characters. The
                        // other caption lines keep a longer caption at full length.
                        lstr = "".PadLeft(39, ' ') + TStt_caption.PadLeft(53, ' ').Substring(0, 53) + (TDrDebit == 0 ? string.Empty : string.Format("{0,10:####.00}", TDrDebit).PadLeft(12, ' '));
                    }
                    lReport.AppendLine(lcDosstr + lstr);
                    lineCount++;
                }
            }
            if (TStt > 0 & rtnvalue)
            {
                IsRepeatHeader = false;
                if (lbDosPrint)
                {
                    if (lineCount + 5 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        IsRepeatHeader = true;
                        DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                    }
                    if (!IsPrintOldDosFormat)
                    {
                        lstr = "".PadLeft(62, ' ') + TGst_caption.PadLeft(53, ' ') + (TStt == 0 ? string.Empty : string.Format("{0,10:####.00}", TStt).PadLeft(12, ' '));
                    }
                    else
                    {
                        lstr = "".PadLeft(39, ' ') + TGst_caption.PadLeft(53, ' ') + (TStt == 0 ? string.Empty : string.Format("{0,10:####.00}", TStt).PadLeft(12, ' '));
                    }
                    lReport.AppendLine(lcDosstr + lstr);
                    lineCount++;
                }
            }
            if (TGst > 0 & rtnvalue)
            {
                IsRepeatHeader = false;
                if (lbDosPrint)
                {
                    if (lineCount + 5 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        IsRepeatHeader = true;
                        DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                    }
                    if (!IsPrintOldDosFormat)
                    {
                        lstr = "".PadLeft(62, ' ') + TStampDuty_caption.PadLeft(53, ' ') + (TGst == 0 ? string.Empty : string.Format("{0,10:####.00}", TGst).PadLeft(12, ' '));
                    }
                    else
                    {
                        lstr = "".PadLeft(39, ' ') + TStampDuty_caption.PadLeft(53, ' ') + (TGst == 0 ? string.Empty : string.Format("{0,10:####.00}", TGst).PadLeft(12, ' '));
                    }
                    lReport.AppendLine(lcDosstr + lstr);
                    lineCount++;
                }
            }
            if (TStampDuty > 0 & rtnvalue)
            {
                IsRepeatHeader = false;
                if (lbDosPrint)
                {
                    if (lineCount + 5 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        IsRepeatHeader = true;
                        DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                    }
                    if (!IsPrintOldDosFormat)
                    {
                        lstr = "".PadLeft(62, ' ') + TOther_label.PadLeft(53, ' ') + (TStampDuty == 0 ? string.Empty : string.Format("{0,10:####.00}", TStampDuty).PadLeft(12, ' '));
                    }
                    else
                    {
                        lstr = "".PadLeft(39, ' ') + TOther_label.PadLeft(53, ' ') + (TStampDuty == 0 ? string.Empty : string.Format("{0,10:####.00}", TStampDuty).PadLeft(12, ' '));
                    }
                    lReport.AppendLine(lcDosstr + lstr);
                    lineCount++;
                }
            }
            if (TOthers > 0 & rtnvalue)
            {
                IsRepeatHeader = false;
                if (lbDosPrint)
                {
                    if (lineCount + 5 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        IsRepeatHeader = true;
                        DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                    }
                    if (!IsPrintOldDosFormat)
                    {
                        lstr = "".PadLeft(62, ' ') + TOther_caption.PadLeft(53, ' ') + (TOthers == 0 ? string.Empty : string.Format("{0,10:####.00}", TOthers).PadLeft(12, ' '));
                    }
                    else
                    {
                        lstr = "".PadLeft(39, ' ') + TOther_caption.PadLeft(53, ' ') + (TOthers == 0 ? string.Empty : string.Format("{0,10:####.00}", TOthers).PadLeft(12, ' '));
                    }
                    lReport.AppendLine(lcDosstr + lstr);
                    lineCount++;
                }
            }

            IsRepeatHeader = false;
            // The grand total adds the net receivable and the five charges. For 250 + 10 + 5 it
            // prints 265.00 right-aligned in 12 columns, framed above and below by 14-character
            // rules. The check reserves 3 rows plus the margin so all three lines stay on one
            // page.
            if ((lDrDebitTotalall + TDrDebit + TStt + TGst + TStampDuty + TOthers > 0) & rtnvalue && lbDosPrint)
            {
                if (lineCount + 3 + 5 > lnPageLength)
                {
                    PrintFooter(0, 0);
                    IsRepeatHeader = true;
                    DOSHeaderWrite(companyname, companyAddr1, branchname, true, TranTypeDescription);
                }
                if (!IsPrintOldDosFormat)
                {
                    lstr = "".PadLeft(113, ' ') + "_".PadLeft(14, '_');
                }
                else
                {
                    lstr = "".PadLeft(90, ' ') + "-".PadLeft(14, '-');
                }
                lReport.AppendLine(lcDosstr + lstr);
                lineCount++;
                if (!IsPrintOldDosFormat)
                {
                    lstr = "".PadLeft(115, ' ') + (lDrDebitTotalall + TDrDebit + TStt + TGst + TStampDuty + TOthers == 0 ? string.Empty : string.Format("{0,10:####.00}", lDrDebitTotalall + TDrDebit + TStt + TGst + TStampDuty + TOthers).PadLeft(12, ' '));
                }
                else
                {
                    lstr = "".PadLeft(92, ' ') + (lDrDebitTotalall + TDrDebit + TStt + TGst + TStampDuty + TOthers == 0 ? string.Empty : string.Format("{0,10:####.00}", lDrDebitTotalall + TDrDebit + TStt + TGst + TStampDuty + TOthers).PadLeft(12, ' '));
                }
                lReport.AppendLine(lcDosstr + lstr);
                lineCount++;
                if (!IsPrintOldDosFormat)
                {
                    lstr = "".PadLeft(113, ' ') + "_".PadLeft(14, '_');
                }
                else
                {
                    lstr = "".PadLeft(90, ' ') + "-".PadLeft(14, '-');
                }
                lReport.AppendLine(lcDosstr + lstr);
                lineCount++;
            }
            // Once ldetails is non-empty the result is true, even when lbDosPrint is false and
            // nothing was appended.
            return true;
        }
    }
}
