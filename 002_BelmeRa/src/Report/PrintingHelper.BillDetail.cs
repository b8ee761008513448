/*
 * Renders the charge section of a bill report as fixed-width text lines appended to lReport.
 * rBillDetail_SC groups the rows by security code and client and builds one line per row. Each
 * line's amount columns are filled in only when the next row shows whether the fee code continues.
 * It then adds brokerage, scheme, interest and petty-cash lines and a boxed net total. Page
 * overflow is handled by comparing lineCount with lnPageLength and calling PrintFooter and then
 * rFooter before writing further. It reads and updates lineCount and lcChgCodeGlob, so each call
 * continues from where the previous call left the page.
 */
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        /// <summary>
        /// Writes the per-security charge lines, then the brokerage, scheme, interest and
        /// petty-cash lines and a net total, into lReport. Nothing is appended unless FirstPage
        /// is true, but the totals are still computed. The caller's lcNextPage is always
        /// overwritten. Inside this call it only tells rFooter whether the current block has just
        /// started a new page.
        /// </summary>
        private void rBillDetail_SC(string cCmbCode, string cIntermCode, string cBranchCode, List<vwRptGlobBillTranOnlySC> lstData, bool lcNextPage, string lcChgCode, double lcSchmefix = 0, double lcSchmevar = 0, double lcMtfinterest = 0, double lcMtfPettycash = 0, double lcMtfInterestForTransaction = 0, string lcSchemeNameMTF = "", string lcSchemeNameMTF2 = "", string lcSchemeNameSlab = "", string lcSchemeNameCriteria = "", string lcSchemeNameCriteria2 = "")
        {

            // Guards the "CHARGES :" heading so it is written at most once per call; it becomes
            // true on any row with code 103902 and is never reset.
            bool lcShow = false;
            string lcLineStr = string.Empty;
            double lcManulRate = 0;
            double lcApplRate = 0;
            // Holds the amount of the row whose line is still pending; the next iteration, or the
            // code after the loop, reads it to fill that earlier line's amount columns.
            double lcAmount = 0;
            string lcFeesStr = string.Empty;
            string lcChgIsin = string.Empty;
            string lcDrCr = string.Empty;
            string lcDateStr = string.Empty;
            string lcQ1 = string.Empty;
            string lcQ2 = string.Empty;
            string lcIsin = string.Empty;
            string lcBrokeragestr = string.Empty;
            string lcAmcStr1 = string.Empty;
            string lcFeesStr1 = string.Empty;
            // lcAmtPP counts the rows in the current run of one fee code and lcAmtTot sums their
            // amounts; lcTotAppRate sums every row's amount across all groups and becomes the
            // brokerage line.
            double lcQty = 0;
            double lcAmtPP = 0;
            double lcAmtTot = 0;
            double lcTotAppRate = 0;


            // The incoming value is discarded; from here on it is true only right after a page
            // break inside the current block.
            lcNextPage = false;


            // The query is deferred, so the grouping runs again when the foreach below enumerates
            // it.
            var tmpFees1 = from data in lstData
                          group data by new {data.cIsincode, data.cClientBoId } into g
                          select g;

            // With an empty list there is no break check and no rFooter call, but the trailing
            // lines can still print if the passed-in amounts are positive.
            if (tmpFees1.ToList().Count > 0)
            {
                //**************************For Header************************************
                if (IsPageBreakOnChange == true && FirstPage == true)
                    if (((lineCount + 7 + 5 > lnPageLength & iAddFooter == false) || iAddFooter == true) & lcChgCodeGlob == lcChgCode)
                    {
                        // A break happens only when breaking on change is enabled, the charge code
                        // equals the one from the previous call, and either fewer than 12 lines
                        // remain or iAddFooter is set. Example: lnPageLength 60 and lineCount 49
                        // give 61 > 60 and a break.
                        PrintFooter(0, 0);
                        lcNextPage = true;
                    }

                // Stored so the next call can compare its charge code in the check above.
                lcChgCodeGlob = lcChgCode;
                if (FirstPage == true)
                {
                    // Runs whenever rows exist on the first page and passes whether a break just
                    // happened.
                    rFooter(cCmbCode, cIntermCode, cBranchCode, lcNextPage);
                }

            }

            foreach (var objTrans in tmpFees1)
            {
                lcChgIsin = objTrans.Key.cIsincode;
                string lcCmdCode = objTrans.Key.cClientBoId;
                // The run counters and the pending line start empty for each group, so the first
                // row of a group never flushes a line from the previous group.
                lcAmtPP = 0;
                lcAmtTot = 0;

                lcLineStr = "";

                // With 0 as the starting value, the group's first row counts as a fee-code change
                // and resets the run counters, unless its nFeescode is itself 0.
                long lcFeescodeLast = 0;

                var tmpFees = (from data in lstData
                              where data.cIsincode == lcChgIsin && data.cClientBoId == lcCmdCode
                              select data).ToList();

                foreach (var objTrans1 in tmpFees)
                {
                    // Every later rFooter call in this method, including those for the trailing
                    // lines, receives lcChgCode instead of the cCmbCode passed in.
                    cCmbCode = lcChgCode;
                    IsTranFeesFirst = false;
                    lcChgIsin = objTrans1.cIsincode;
                    // Rows with code 103902 trigger the one-time heading, and the pending line
                    // before them gets only a single amount column.
                    if (lcChgIsin == "103902")
                    {
                        if (lcShow == false && FirstPage == true)
                        {
                            // The heading needs 5 free lines; otherwise the page is closed and a
                            // new one started first.
                            if (lineCount + 5 > lnPageLength)
                            {
                                PrintFooter(0, 0);
                                lcNextPage = true;
                                IsTranFeesFirst = false;
                                rFooter(cCmbCode, cIntermCode, cBranchCode, lcNextPage);

                            }

                            lcLineStr = "CHARGES :";
                            lReport.AppendLine(lcDosstr + lcLineStr);
                            lineCount = lineCount + 1;
                            lcLineStr = "";
                        }
                        lcShow = true;
                        if (lcLineStr != "")
                        {
                            // The previous row's line is completed with 35 blanks and its amount
                            // in a 17-wide column, blank when 0. lcAmtPP is cleared here but
                            // lcAmtTot is not.
                            lcLineStr = lcLineStr + "" + "".PadLeft(35, ' ') + (lcAmount == 0 ? "" : string.Format("{0}", lcAmount)).PadLeft(17, ' ');
                            lcAmtPP = 0;
                            if (FirstPage == true) { lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1; }
                        }
                    }
                    else
                    {
                        if (lcLineStr != "")
                        {
                            // On a fee-code change the previous row ended a run. A run of one gets
                            // blanks and then its amount in the second column; a longer run gets
                            // its amount and then the run total. If the code continues, the amount
                            // goes in the first column and the second stays blank. Example: fee
                            // code A with amounts 10 and 5 prints "10" on the first line, then "5"
                            // and "15" on the second.
                            if (lcFeescodeLast != objTrans1.nFeescode)
                                lcLineStr = lcLineStr + "" + (lcAmtPP > 1 ? string.Format("{0}", lcAmount).PadLeft(17, ' ') : "".PadLeft(17, ' ')) + (lcAmtPP > 1 ? lcAmtTot == 0 ? "" : string.Format("{0}", lcAmtTot).PadLeft(17, ' ') : lcAmount == 0 ? "" : string.Format("{0}", lcAmount)).PadLeft(17, ' ');
                            else
                                lcLineStr = lcLineStr + "" + string.Format("{0}", lcAmount).PadLeft(17, ' ') + "".PadLeft(17, ' ');

                            // A new page starts when fewer than 5 lines are left. Example:
                            // lnPageLength 60 and lineCount 56 give a break. The header is always
                            // written before the footer.
                            if (lineCount + 5 > lnPageLength & FirstPage == true)
                            {
                                PrintFooter(0, 0);
                                lcNextPage = true;
                                IsTranFeesFirst = false;
                                rFooter(cCmbCode, cIntermCode, cBranchCode, lcNextPage);

                            }

                            // Lines are written only on the first page, and lineCount is advanced
                            // with each one so the page checks stay accurate.
                            if (FirstPage == true) { lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1; }
                        }
                        // A new fee code starts a fresh run count and run total.
                        if (lcFeescodeLast != objTrans1.nFeescode)
                        {
                            lcAmtTot = 0;
                            lcAmtPP = 0;
                            lcFeescodeLast = objTrans1.nFeescode;
                        }
                    }


                    lcManulRate = objTrans1.nManualRate;
                    lcApplRate = objTrans1.nRateApplied;
                    // The 9-character "dd-MMM-yy" date opens the line; the month abbreviation
                    // comes from the current culture.
                    lcDateStr = objTrans1.dTransactiondate.ToString("dd-MMM-yy");
                    lcIsin = objTrans1.cIsincode;
                    // The description and short name are forced to exactly 33 and 15 characters:
                    // padded when short and cut when long.
                    lcQ1 = objTrans1.cFeesDescription.PadRight(33, ' ').Substring(0, 33);
                    lcQ2 = objTrans1.cIsinShortname.PadRight(15, ' ').Substring(0, 15);
                    lcDrCr = objTrans1.cDrCr;
                    // A manual rate replaces the applied rate unless it is 0, so a manual rate of
                    // 0 cannot force a zero amount.
                    lcAmount = lcManulRate == 0 ? lcApplRate : lcManulRate;

                    // For 103902 rows the name column shows the first 15 characters of the
                    // description and the code column is 12 blanks; other rows show the short name
                    // and the security code.
                    lcAmcStr1 = lcIsin == "103902" ? lcQ1.Substring(0, 15) : lcQ2.Substring(0, 15);
                    lcFeesStr = lcIsin == "103902" ? "".PadLeft(12, ' ') : lcIsin;
                    lcFeesStr1 = lcQ1;
                    // The sign before the quantity is "-" for DEBIT and a blank otherwise.
                    lcBrokeragestr = lcDrCr == "DEBIT" ? "-" : " ";
                    lcQty = objTrans1.nQuantity;

                    lcAmcStr1 = lcAmcStr1.PadRight(15, ' ');
                    lcFeesStr1 = lcFeesStr1.PadRight(33, ' ').Substring(0, 33);

                    // The amount counts toward both the current run and the overall brokerage sum.
                    lcAmtTot = lcAmtTot + lcAmount;
                    lcTotAppRate += lcAmount;
                    lcAmtPP = lcAmtPP + 1;


                    // The row's text is built without its amount columns, which are added once the
                    // next row or the end of the group decides them. The old DOS format cuts the
                    // description to 15 characters instead of 33. A line whose code column is 12
                    // blanks gets no sign and an empty 11-wide quantity column.
                    if (IsPrintOldDosFormat == false)
                        lcLineStr = lcDateStr + "" + lcAmcStr1 + "" + lcFeesStr + "" + lcFeesStr1.PadRight(33, ' ').Substring(0, 33) + "" + (lcFeesStr == "".PadLeft(12, ' ') ? "" : lcBrokeragestr) + (lcFeesStr == "".PadLeft(12, ' ') ? "".PadLeft(11, ' ') : string.Format("{0}", lcQty).PadLeft(11, ' '));
                    else
                        lcLineStr = lcDateStr + "" + lcAmcStr1 + "" + lcFeesStr + "" + lcFeesStr1.PadRight(15, ' ').Substring(0, 15) + "" + (lcFeesStr == "".PadLeft(12, ' ') ? "" : lcBrokeragestr) + (lcFeesStr == "".PadLeft(12, ' ') ? "".PadLeft(11, ' ') : string.Format("{0}", lcQty).PadLeft(11, ' '));

                    // Recording the code after each row lets the next row's flush detect a
                    // fee-code change.
                    lcFeescodeLast = objTrans1.nFeescode;
                }

                // Both branches build the same text. The group's last row is rebuilt from its
                // stored fields with the amount columns appended, using the same run rules as the
                // flush above.
                if (lcAmtPP == 1)
                
                {
                    if (IsPrintOldDosFormat == false)
                        lcLineStr = lcDateStr + "" + lcAmcStr1 + "" + lcFeesStr + "" + lcFeesStr1.PadRight(33, ' ').Substring(0, 33) + "" + (lcFeesStr == "".PadLeft(12, ' ') ? "" : lcBrokeragestr) + (lcFeesStr == "".PadLeft(12, ' ') ? "".PadLeft(11, ' ') : string.Format("{0}", lcQty).PadLeft(11, ' ')) + (lcAmtPP > 1 ? string.Format("{0}", lcAmount).PadLeft(17, ' ') : "".PadLeft(17, ' ')) + "" + (lcAmtPP > 1 ? lcAmtTot == 0 ? "" : string.Format("{0}", lcAmtTot).PadLeft(17, ' ') : lcAmount == 0 ? "" : string.Format("{0}", lcAmount)).PadLeft(17, ' ');
                    else
                        lcLineStr = lcDateStr + "" + lcAmcStr1 + "" + lcFeesStr + "" + lcFeesStr1.PadRight(15, ' ').Substring(0, 15) + "" + (lcFeesStr == "".PadLeft(12, ' ') ? "" : lcBrokeragestr) + (lcFeesStr == "".PadLeft(12, ' ') ? "".PadLeft(11, ' ') : string.Format("{0}", lcQty).PadLeft(11, ' ')) + (lcAmtPP > 1 ? string.Format("{0}", lcAmount).PadLeft(17, ' ') : "".PadLeft(17, ' ')) + "" + (lcAmtPP > 1 ? lcAmtTot == 0 ? "" : string.Format("{0}", lcAmtTot).PadLeft(17, ' ') : lcAmount == 0 ? "" : string.Format("{0}", lcAmount)).PadLeft(17, ' ');
                     
                }
                else
                {
                    if (IsPrintOldDosFormat == false)
                        lcLineStr = lcDateStr + "" + lcAmcStr1 + "" + lcFeesStr + "" + lcFeesStr1.PadRight(33, ' ').Substring(0, 33) + "" + (lcFeesStr == "".PadLeft(12, ' ') ? "" : lcBrokeragestr) + (lcFeesStr == "".PadLeft(12, ' ') ? "".PadLeft(11, ' ') : string.Format("{0}", lcQty).PadLeft(11, ' ')) + (lcAmtPP > 1 ? string.Format("{0}", lcAmount).PadLeft(17, ' ') : "".PadLeft(17, ' ')) + "" + (lcAmtPP > 1 ? lcAmtTot == 0 ? "" : string.Format("{0}", lcAmtTot).PadLeft(17, ' ') : lcAmount == 0 ? "" : string.Format("{0}", lcAmount)).PadLeft(17, ' ');
                    else
                        lcLineStr = lcDateStr + "" + lcAmcStr1 + "" + lcFeesStr + "" + lcFeesStr1.PadRight(15, ' ').Substring(0, 15) + "" + (lcFeesStr == "".PadLeft(12, ' ') ? "" : lcBrokeragestr) + (lcFeesStr == "".PadLeft(12, ' ') ? "".PadLeft(11, ' ') : string.Format("{0}", lcQty).PadLeft(11, ' ')) + (lcAmtPP > 1 ? string.Format("{0}", lcAmount).PadLeft(17, ' ') : "".PadLeft(17, ' ')) + "" + (lcAmtPP > 1 ? lcAmtTot == 0 ? "" : string.Format("{0}", lcAmtTot).PadLeft(17, ' ') : lcAmount == 0 ? "" : string.Format("{0}", lcAmount)).PadLeft(17, ' ');
                    
                }
                // Checks for 5 free lines before the group's final line.
                if (lineCount + 5 > lnPageLength & FirstPage == true)
                {
                    PrintFooter(0, 0);
                    lcNextPage = true;
                    IsTranFeesFirst = false;
                    rFooter(cCmbCode, cIntermCode, cBranchCode, lcNextPage);
                }

                if (FirstPage == true) { lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1; }
            }
            // Reset so that the trailing lines report only the breaks they cause themselves.
            lcNextPage = false;

            // The brokerage line sums every row's amount and is skipped when that sum is 0 or
            // negative.
            if (lcTotAppRate > 0)
            {
                if (FirstPage == true)
                {
                    if (lineCount + 5 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        lcNextPage = true;
                        rFooter(cCmbCode, cIntermCode, cBranchCode, lcNextPage,"");
                    }
                    // In the new format the label follows 98 columns and the amount sits in a
                    // 10-wide field. In the old format a fixed label is right-aligned in 50
                    // columns after 41 blanks, with the amount in 13 columns, ending at column
                    // 104.
                    if (IsPrintOldDosFormat == false)
                        lcLineStr = "".PadLeft(97, ' ') + " " + "BROKERAGE" + (lcTotAppRate == 0 ? string.Empty : string.Format("{0}", lcTotAppRate).PadLeft(10, ' '));
                    else
                        lcLineStr = "".PadLeft(41, ' ') + "" + "SCHEME BROKERAGE  AMOUNT (Rs.)".PadLeft(50, ' ') + (lcTotAppRate == 0 ? string.Empty : string.Format("{0}", lcTotAppRate).PadLeft(13, ' '));
                    lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1;
                }
            }

            // Each of the five extra amounts prints a single line only when positive, labelled
            // with its scheme name. Each block clears lcNextPage and checks for 5 free lines
            // first.
            if (lcSchmefix > 0)
            {
                lcNextPage = false;
                if (FirstPage == true)
                {
                    if (lineCount + 5 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        lcNextPage = true;
                        rFooter(cCmbCode, cIntermCode, cBranchCode, lcNextPage, "");
                    }
                    // In the new format the label is right-aligned to column 110 and the amount
                    // fills 12 more, ending at column 122 as the net total and its rules do. In
                    // the old format it ends at column 104.
                    if (IsPrintOldDosFormat == false)
                        lcLineStr = "".PadLeft(57, ' ') + lcSchemeNameMTF.PadLeft(53, ' ') + (lcSchmefix == 0 ? string.Empty : string.Format("{0}", lcSchmefix).PadLeft(12, ' '));
                    else
                        lcLineStr = "".PadLeft(41, ' ') + "" + lcSchemeNameMTF.PadLeft(50, ' ') + (lcSchmefix == 0 ? string.Empty : string.Format("{0}", lcSchmefix).PadLeft(13, ' '));

                    lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1;
                }
            }

            if (lcSchmevar > 0)
            {
                lcNextPage = false;
                if (FirstPage == true)
                {
                    if (lineCount + 5 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        lcNextPage = true;
                        rFooter(cCmbCode, cIntermCode, cBranchCode, lcNextPage, "");
                    }
                    if (IsPrintOldDosFormat == false)
                        lcLineStr = "".PadLeft(57, ' ') + lcSchemeNameMTF2.PadLeft(53, ' ') + (lcSchmevar == 0 ? string.Empty : string.Format("{0}", lcSchmevar).PadLeft(12, ' '));
                    else
                        lcLineStr = "".PadLeft(41, ' ') + "" + lcSchemeNameMTF2.PadLeft(50, ' ') + (lcSchmevar == 0 ? string.Empty : string.Format("{0}", lcSchmevar).PadLeft(13, ' '));

                    lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1;
                }
            }

            if (lcMtfinterest > 0)
            {
                lcNextPage = false;
                if (FirstPage == true)
                {
                    if (lineCount + 5 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        lcNextPage = true;
                        rFooter(cCmbCode, cIntermCode, cBranchCode, lcNextPage, "");
                    }
                    if (IsPrintOldDosFormat == false)
                        lcLineStr = "".PadLeft(57, ' ') + lcSchemeNameSlab.PadLeft(53, ' ') + (lcMtfinterest == 0 ? string.Empty : string.Format("{0}", lcMtfinterest).PadLeft(12, ' '));
                    else
                        lcLineStr = "".PadLeft(41, ' ') + "" + lcSchemeNameSlab.PadLeft(50, ' ') + (lcMtfinterest == 0 ? string.Empty : string.Format("{0}", lcMtfinterest).PadLeft(13, ' '));

                    lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1;
                }
            }

            if (lcMtfPettycash > 0)
            {
                lcNextPage = false;
                if (FirstPage == true)
                {
                    if (lineCount + 5 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        lcNextPage = true;
                        rFooter(cCmbCode, cIntermCode, cBranchCode, lcNextPage, "");
                    }
                    if (IsPrintOldDosFormat == false)
                        lcLineStr = "".PadLeft(57, ' ') + lcSchemeNameCriteria.PadLeft(53, ' ') + (lcMtfPettycash == 0 ? string.Empty : string.Format("{0}", lcMtfPettycash).PadLeft(12, ' '));
                    else
                        lcLineStr = "".PadLeft(41, ' ') + "" + lcSchemeNameCriteria.PadLeft(50, ' ') + (lcMtfPettycash == 0 ? string.Empty : string.Format("{0}", lcMtfPettycash).PadLeft(13, ' '));

                    lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1;
                }
            }

            if (lcMtfInterestForTransaction > 0)
            {
                lcNextPage = false;
                if (FirstPage == true)
                {
                    if (lineCount + 5 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        lcNextPage = true;
                        rFooter(cCmbCode, cIntermCode, cBranchCode, lcNextPage, "");
                    }

                    if (IsPrintOldDosFormat == false)
                        lcLineStr = "".PadLeft(57, ' ') + lcSchemeNameCriteria2.PadLeft(53, ' ') + (lcMtfInterestForTransaction == 0 ? string.Empty : string.Format("{0}", lcMtfInterestForTransaction).PadLeft(12, ' '));
                    else
                        lcLineStr = "".PadLeft(41, ' ') + "" + lcSchemeNameCriteria2.PadLeft(50, ' ') + (lcMtfInterestForTransaction == 0 ? string.Empty : string.Format("{0}", lcMtfInterestForTransaction).PadLeft(13, ' '));

                    lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1;
                }
            }

            lcNextPage = false;

            // The sum includes amounts that were not printed because they were 0 or negative.
            // Example: brokerage 100, scheme fixed 20 and interest 5 give 125.
            double lcNetTotal = lcTotAppRate + lcSchmefix + lcSchmevar + lcMtfinterest + lcMtfPettycash + lcMtfInterestForTransaction;
            if (lcNetTotal > 0 && FirstPage == true)
            {
                // The three box lines plus 5 spare lines must fit. With lnPageLength 60, lineCount
                // 52 fits because 60 is not > 60, while 53 forces a break.
                if (lineCount + 3 + 5 > lnPageLength)
                {
                    PrintFooter(0, 0);
                    lcNextPage = true;
                    rFooter(cCmbCode, cIntermCode, cBranchCode, lcNextPage, "");
                }
                if (IsPrintOldDosFormat == false)
                {
                    // The 14 underscores start at column 108 and the amount field starts at column
                    // 110 with width 12, so both end at column 122 and the total sits between the
                    // two rules.
                    lcLineStr = "".PadLeft(108, ' ') + "".PadLeft(14, '_');
                    lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1;

                    lcLineStr = "".PadLeft(110, ' ') + (lcNetTotal == 0 ? string.Empty : string.Format("{0}", lcNetTotal).PadLeft(12, ' '));
                    lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1;

                    lcLineStr = "".PadLeft(108, ' ') + "".PadLeft(14, '_');
                    lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1;
                }
                else
                {
                    // The old format uses dashes for the rules and puts a right-aligned "TOTAL "
                    // label before the amount.
                    lcLineStr = "".PadLeft(95, ' ') + "".PadLeft(10, '-');
                    lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1;

                    lcLineStr = "".PadLeft(79, ' ') + "TOTAL ".PadLeft(13, ' ') + (lcNetTotal == 0 ? string.Empty : string.Format("{0}", lcNetTotal).PadLeft(12, ' '));
                    lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1;

                    lcLineStr = "".PadLeft(95, ' ') + "".PadLeft(10, '-');
                    lReport.AppendLine(lcDosstr + lcLineStr); lineCount = lineCount + 1;
                }
            }
        }

    }
}
