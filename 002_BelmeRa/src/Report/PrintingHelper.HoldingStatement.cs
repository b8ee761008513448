/*
 * Turns a list of holdings into fixed-width text lines in the shared lReport buffer, grouping
 * consecutive items by holding type description and closing with group subtotals and a grand
 * total. Paging runs through the shared lineCount and lnPageLength: before each block the code
 * checks that its lines fit, and if they don't it calls PrintFooter and then PrintPageHeader. The
 * first item of a call goes through a header block whose branch depends on is_First_Page,
 * IsDOVEStatement, currentPageNo and whether the client id changed. So does any item that follows
 * one with an empty client id. IsPrintOldDosFormat picks narrower, truncated columns with
 * blank-line separators, and lbIsDos adds the Init strings around some lines.
 */
using System;
using DevExpress.Xpf.Core;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using System.Collections.Generic;
using System.Windows;
using BelmeRa.Model.Reports;
using System.Windows.Documents;
using DevExpress.XtraReports.UI;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting.BarCode;
using Ionic.Zip;
using DevExpress.XtraPrinting.Preview;
using DevExpress.Utils;
using DevExpress.XtraReports.UI.Crosstab;



namespace BelmeRa.Report
{
    #region "Printing"
    public partial class PrintingHelper
    {
        /// <summary>
        /// Appends the holdings section to lReport, one row per item in list order, and keeps
        /// lineCount equal to the lines on the current page. Each block checks that its lines fit
        /// within lnPageLength, and otherwise feeds a page and reprints the header. nValuationType 1
        /// adds rate and value columns and 0 prints quantity only; any other value prints quantity
        /// rows but no subtotals.
        /// </summary>
        private void PrintHoldingStatement(int nValuationType, List<vwRptClHoldingReportSC> holdingList, List<vwRptReportNoteSC> noteList, string reportCaption, string holdingTypeDescription, string currentClientId = "", string previousClientId = "", bool isHeaderPrinted = false, string printMode = "")
        {
            // d and e hold the current item's quantity and value. g and m are the running quantity
            // and value of the current holding-type group, reset when a new group starts. o and x
            // are the totals for the whole statement, used for the closing grand-total line.
            double d = 0;
            double e = 0;
            double g = 0;
            double m = 0;
            double o = 0;
            double x = 0;
            // y is the line buffer, rebuilt for each output line.
            string y = null;
            string holdingTypeText = null;
            string isinCode = null;
            string isinShortName = null;
            string rateText = null;
            string settlementId = null;

            rateText = string.Empty;
            isinCode = string.Empty;
            // strholdingtype holds the current group's name. Because it starts empty, the first
            // item with a nonzero holding type always opens a group, and since g is still 0 no
            // subtotal is printed before it.
            string strholdingtype = string.Empty;
            int n = 0;
            d = 0;
            e = 0;
            g = 0;
            m = 0;
            o = 0;
            x = 0;
            holdingTypeDescription = string.Empty;
            strholdingtype = string.Empty;
            d = 0;
            e = 0;
            // Clearing the shared cLastClientBoId sends the first item of every call through the
            // header block below.
            cLastClientBoId = string.Empty;
            cHoldingDate = string.Empty;

            // lcOldDosFlag starts as "2" and is cleared once it has been written in non-DOS mode,
            // so that marker line appears at most once per call. In DOS mode it stays "2", so
            // InitCondense can be written each time a header is printed.
            string lcOldDosFlag = "2";
            // The anonymous delegate captures isHeaderPrinted, the other parameters and the
            // locals, so flags and running totals carry from one item to the next. isHeaderPrinted
            // is a value parameter, so its changes stay inside this call. With an empty list the
            // body never runs and g and o stay 0, so no totals are printed.
            holdingList.ForEach(delegate (vwRptClHoldingReportSC item)
            {
                if (item.cClientBoId == "")
                {
                    cHoldingDate = Convert.ToString(item.dholdingdate);
                }
                // cHoldingDate is refreshed from every item, so a header printed for a page break
                // shows the date of the item that caused the break.
                cHoldingDate = item.dholdingdate.ToString("dd-MMM-yyyy");
                isHoldingPrinted = true;
                // This block is reached only for the first item, or for an item after one whose
                // cClientBoId was empty, because cLastClientBoId is set from the item at the end
                // of the block.
                if (cLastClientBoId == string.Empty)
                {
                    if (is_First_Page == true)
                    {
                        // && binds tighter than ||, so this reads: ((fewer than 15 lines left and
                        // not DOVE) or DOVE) and the client unchanged. DOVE statements therefore
                        // always enter when the client is the same. Example: lnPageLength 60 and
                        // lineCount 50 gives 65 > 60, so a non-DOVE page is fed.
                        if ((lineCount + 15 > lnPageLength && IsDOVEStatement == false || IsDOVEStatement == true) && currentClientId == previousClientId)
                        {
                            // Any page with currentPageNo above -1 is closed with PrintFooter.
                            // With currentPageNo -1 and lineCount exactly 70, the counters are
                            // reset and opening lines are written with no footer. In any other
                            // case nothing is closed before the header.
                            if (currentPageNo > -1 || (IsDOVEStatement && lineCount != 70 && currentPageNo == 0))
                            {
                                PrintFooter(0, 0);
                            }
                            // Print Header Information in that page.
                            else if (lineCount == 70 && currentPageNo == -1)
                            {
                                // Leaving currentPageNo at 0 makes the next pass through this block take
                                // the page-feed branch above instead of this one.
                                currentPageNo = 0;
                                lineCount = 0;
                                // Every appended line is counted in lineCount, three in DOS mode
                                // and one otherwise, so the overflow checks stay accurate.
                                if (lbIsDos)
                                {
                                    y = InitPageNormal;
                                    lReport.AppendLine(y);
                                    lineCount++;
                                    y = InitM;
                                    lReport.AppendLine(y);
                                    lineCount++;
                                    y = "";
                                    lReport.AppendLine(y);
                                    lineCount++;
                                }
                                else
                                {
                                    y = "";
                                    lReport.AppendLine(y);
                                    lineCount++;
                                }
                            }
                            // Set before the header is printed, so the client blocks that follow
                            // skip their own header for this item.
                            isHeaderPrinted = true;
                            // In old DOS format with valuation 1, a marker line comes before the
                            // header. Non-DOS output gets lcDosstr plus "2", once per call; DOS
                            // output gets lcDosstr plus InitCondense.
                            if (IsPrintOldDosFormat)
                            {
                                if (lcOldDosFlag == "2" && nValuationType == 1)
                                {
                                    if (!lbIsDos)
                                    {
                                        lcOldDosFlag = "2";
                                        lReport.AppendLine(lcDosstr + lcOldDosFlag);
                                        lcOldDosFlag = "";
                                        lineCount++;
                                    }
                                    else
                                    {
                                        lReport.AppendLine(lcDosstr + InitCondense);
                                        lineCount++;
                                    }
                                }
                            }
                            // Call the header info routine here...
                            PrintPageHeader(cLastClientBoId, cHoldingDate, isHeaderPrinted, nValuationType, false, printMode);
                        }

                        // Header Info if Not Printed due to Client change.
                        if (isHeaderPrinted == false && currentClientId == previousClientId)
                        {
                            // SingleRegular passes false as PrintPageHeader's fifth argument. It
                            // can add the same once-per-call old-DOS marker as the page-feed
                            // branch above.
                            if (printMode == "SingleRegular")
                            {
                                if (IsPrintOldDosFormat)
                                {
                                    if (lcOldDosFlag == "2" && nValuationType == 1)
                                    {
                                        if (!lbIsDos)
                                        {
                                            lcOldDosFlag = "2";
                                            lReport.AppendLine(lcDosstr + lcOldDosFlag);
                                            lcOldDosFlag = "";
                                            lineCount++;
                                        }
                                        else
                                        {
                                            lReport.AppendLine(lcDosstr + InitCondense);
                                            lineCount++;
                                        }
                                    }
                                }
                                // Call the header info routine here...
                                PrintPageHeader(cLastClientBoId, cHoldingDate, isHeaderPrinted, nValuationType, false, printMode);
                            }
                            else if (lineCount + 15 < lnPageLength && IsDOVEStatement == false)
                            {
                                // This branch only runs when printMode is not SingleRegular, so
                                // the conditional always passes true here. It needs more than 15
                                // free lines and a non-DOVE statement.
                                PrintPageHeader(cLastClientBoId, cHoldingDate, false, nValuationType, printMode == "SingleRegular" ? false : true, printMode);
                                isHeaderPrinted = true;
                            }
                            else
                            {
                                // isHeaderPrinted is set first, so this branch passes true to
                                // PrintPageHeader where the branch above passes false.
                                isHeaderPrinted = true;
                                PrintPageHeader(cLastClientBoId, cHoldingDate, isHeaderPrinted, nValuationType, false, printMode);
                            }
                            // After this block the header counts as printed, whichever branch ran.
                            isHeaderPrinted = true;
                        }

                        // Page max line initialized due to  Client wise changed in the first page option
                        if (currentClientId != previousClientId && currentClientId != string.Empty && isHeaderPrinted == false)
                        {
                            // A change to a non-empty client id closes the page and starts the new
                            // client on a fresh one. Both client-change blocks can run only when
                            // the two blocks above did not, since those require an unchanged
                            // client.
                            PrintFooter(0, 0);
                            isHeaderPrinted = true;

                            // Call the header info routine here...
                            PrintPageHeader(cLastClientBoId, cHoldingDate, isHeaderPrinted, nValuationType, false, printMode);
                        }

                        if (currentClientId != previousClientId && currentClientId == string.Empty && isHeaderPrinted == false)
                        {
                            //Print New DP
                            if (lineCount > 3)
                            {
                                // A change to an empty client id feeds a page only if more than 3
                                // lines are already on it, so a page holding 3 or fewer lines is
                                // reused.
                                PrintFooter(0, 0);
                            }
                            isHeaderPrinted = true;
                            if (IsPrintOldDosFormat)
                            {
                                if (lcOldDosFlag == "2" && nValuationType == 1)
                                {
                                    if (!lbIsDos)
                                    {
                                        lcOldDosFlag = "2";
                                        lReport.AppendLine(lcDosstr + lcOldDosFlag);
                                        lcOldDosFlag = "";
                                        lineCount++;
                                    }
                                    else
                                    {
                                        lReport.AppendLine(lcDosstr + InitCondense);
                                        lineCount++;
                                    }
                                }
                            }
                            PrintPageHeader(cLastClientBoId, cHoldingDate, isHeaderPrinted, nValuationType, false, printMode);
                        }

                    }
                    // Options other than client wise changed
                    if (isClientWisePage == false)
                    {
                        // When pages are not split per client, the header is marked printed even
                        // if no branch above ran, including when is_First_Page is false.
                        isHeaderPrinted = true;
                    }
                    // From here on, later items skip the header block unless this client id is
                    // empty.
                    cLastClientBoId = item.cClientBoId;

                }

                // A group starts when the item's description differs from the trimmed stored name.
                // Items of holding type 0 never open or close a group, so they leave g, m and
                // strholdingtype as they are.
                if (strholdingtype.Trim() != item.cHoldingtypeDescription)
                {
                    if (item.nHoldingtype != 0)
                    {
                        // Reserves room for the 3-line subtotal of the group being closed.
                        // Example: lineCount 58 with lnPageLength 60 gives 61 > 60, so a footer
                        // and header come first.
                        if (lineCount + 3 > lnPageLength)
                        {
                            PrintFooter(0, 0);
                            isHeaderPrinted = true;
                            // Call the header info routine here...
                            PrintPageHeader(cLastClientBoId, cHoldingDate, isHeaderPrinted, nValuationType, false, printMode);
                        }


                        // A closing subtotal prints only when the group's quantity g is above 0.
                        // The non-short-circuit & gives the same result as && here. Example: g
                        // 1250.5 and m 3000 print as 1250.500 and 3000.00.
                        if (nValuationType == 1 & g > 0)
                        {
                            if (!IsPrintOldDosFormat)
                            {
                                // Non-old format frames the subtotal with two underscore rules,
                                // each lnPageWidth + 28 characters long.
                                y = lcDosstr + "".PadLeft(lnPageWidth + 13 + 15, '_');
                                lReport.AppendLine(y);
                                y = lcDosstr + "".PadLeft(22, ' ') + strholdingtype.PadRight(57, ' ') + (g == 0 ? "".PadLeft(15, ' ') : string.Format("{0:f3}", g).PadLeft(15)) + "".PadLeft(25, ' ') + (m == 0 ? "".PadLeft(16, ' ') : string.Format("{0:f2}", m).PadLeft(16));
                                lReport.AppendLine(y);
                                y = lcDosstr + "".PadLeft(lnPageWidth + 13 + 15, '_');
                                lReport.AppendLine(y);
                                lineCount = lineCount + 3;
                            }
                            else
                            {
                                // Old DOS format uses blank lines instead of rules and cuts the
                                // name to 30 characters. Both styles add exactly 3 lines.
                                y = "";
                                lReport.AppendLine(lcDosstr + y);
                                y = lcDosstr + "".PadLeft(13, ' ') + strholdingtype.PadRight(30, ' ').Substring(0, 30) + "".PadLeft(7, ' ') + (g == 0 ? "".PadLeft(16, ' ') : string.Format("{0:f3}", g).PadLeft(16)) + "".PadLeft(26, ' ') + (m == 0 ? "".PadLeft(25, ' ') : string.Format("{0:f2}", m).PadLeft(25));
                                lReport.AppendLine(y);
                                y = "";
                                lReport.AppendLine(lcDosstr + y);
                                lineCount = lineCount + 3;
                            }
                        }
                        else if (nValuationType == 0 & g > 0)
                        {
                            if (!IsPrintOldDosFormat)
                            {

                                // The quantity-only subtotal uses the same framing, with an
                                // 82-character name field and no value column.
                                y = lcDosstr + "".PadLeft(lnPageWidth + 13 + 15, '_');
                                lReport.AppendLine(y);
                                y = lcDosstr + "".PadLeft(22, ' ') + strholdingtype.PadRight(82, ' ') + (g == 0 ? "".PadLeft(20, ' ') : string.Format("{0:f3}", g).PadLeft(16));
                                lReport.AppendLine(y);
                                y = lcDosstr + "".PadLeft(lnPageWidth + 13 + 15, '_');
                                lReport.AppendLine(y);
                                lineCount = lineCount + 3;
                            }
                            else
                            {
                                y = "";
                                lReport.AppendLine(lcDosstr + y);
                                y = "".PadLeft(13, ' ') + strholdingtype.PadRight(30, ' ').Substring(0, 30) + "".PadLeft(26, ' ') + (g == 0 ? "".PadLeft(16, ' ') : string.Format("{0:f3}", g).PadLeft(16));

                                lReport.AppendLine(lcDosstr + y);
                                y = "";
                                lReport.AppendLine(lcDosstr + y);
                                lineCount = lineCount + 3;
                            }
                        }

                        // Checked again because the subtotal may have filled the page, and the
                        // group title needs one line.
                        if (lineCount + 1 > lnPageLength)
                        {
                            PrintFooter(0, 0);
                            isHeaderPrinted = true;
                            // Call the header info routine here...
                            PrintPageHeader(cLastClientBoId, cHoldingDate, isHeaderPrinted, nValuationType, false, printMode);
                        }


                        if (!IsPrintOldDosFormat)
                        {
                            // In non-old format the title always prints, padded to 15 characters.
                            // With lbIsDos it is wrapped in InitM and InitBold, then
                            // InitBoldRelease and InitSmallPageHeader.
                            y = (lbIsDos ? "" + InitM + InitBold : "") + item.cHoldingtypeDescription.PadRight(15, ' ') + (lbIsDos ? "" + InitBoldRelease + InitSmallPageHeader : "");

                            lReport.AppendLine(lcDosstr + y);
                            lineCount++;
                        }
                        else if (nValuationType == 1 && g == 0)
                        {
                            // In old DOS format this separate title appears only for valuation 1.
                            // g has not been reset yet, so the test reads the previous group's
                            // quantity, which is 0 for the first group.
                            y = "";
                            y = y + "".PadLeft(13, ' ') + item.cHoldingtypeDescription;
                            lReport.AppendLine(lcDosstr + y);
                            lineCount++;
                        }

                        // Group totals reset for the new group. strholdingtype keeps at most 49
                        // characters, and that stored name, trimmed, is what the group test above
                        // compares.
                        g = 0;
                        m = 0;
                        strholdingtype = item.cHoldingtypeDescription.PadRight(50, ' ').Substring(0, 49);
                        // holdingTypeText is the 15-character label used in old-format rows and
                        // reprinted after a page break.
                        holdingTypeText = item.cHoldingtypeDescription.PadRight(15, ' ');
                    }
                }
                isinShortName = item.cIsinshortname;
                isinCode = item.cIsincode;
                settlementId = item.cSettlementId;
                n = item.nHoldingtype;

                rateText = Convert.ToString(item.nRate);
                if (string.IsNullOrWhiteSpace(rateText))
                {
                    rateText = "None";
                }
                d = item.nHoldingQty;
                e = 0;

                // m and x grow for every item with a rate, type 0 included, while g and o take
                // quantities only for nonzero types. Example: quantity 100 at rate 12.5 gives e =
                // 1250, printed as 1250.00.
                if (item.nRate != null)
                {
                    e = item.nHoldingQty * Convert.ToDouble(item.nRate);
                    m = m + item.nHoldingQty * Convert.ToDouble(item.nRate);
                    x = x + item.nHoldingQty * Convert.ToDouble(item.nRate);
                }


                // Holding type 0 prints no holding row. Once 3 lines fit, it writes three lcDosstr
                // lines, the first followed by 100 spaces.
                if (n == 0)
                {
                    if (lineCount + 3 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        isHeaderPrinted = true;
                        // Call the header info routine here...
                        PrintPageHeader(cLastClientBoId, cHoldingDate, isHeaderPrinted, nValuationType, false, printMode);
                    }

                    y = string.Empty;
                    y = lcDosstr + "".PadLeft(15, ' ') + "".PadLeft(70 + 15, ' ');
                    lReport.AppendLine(y);
                    y = lcDosstr + "";
                    lReport.AppendLine(y);
                    lReport.AppendLine(y);
                    lineCount = lineCount + 3;
                }
                else
                {
                    if (lineCount + 1 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        isHeaderPrinted = true;
                        // Call the header info routine here...
                        PrintPageHeader(cLastClientBoId, cHoldingDate, isHeaderPrinted, nValuationType, false, printMode);
                        // A page break inside a group repeats the group label, 15 characters plus
                        // one space, under the new header and counts it.
                        holdingTypeText = item.cHoldingtypeDescription.PadRight(15, ' ') + "".PadLeft(1, ' ');
                        lReport.AppendLine(lcDosstr + holdingTypeText);
                        lineCount++;
                    }

                    // n was just set to item.nHoldingtype, so the second test always holds and
                    // only nValuationType picks the layout. Any value other than 1 gets the
                    // quantity-only row.
                    if (!(nValuationType == 1) && n == item.nHoldingtype)
                    {
                        if (!IsPrintOldDosFormat)
                        {
                            // ISIN takes 12+5 characters, short name 46+3, settlement id 13+13,
                            // then the quantity with three decimals right-aligned in 16. A zero
                            // quantity leaves that column blank.
                            y = string.Empty;
                            y = lcDosstr + y + isinCode.PadRight(12, ' ') + "".PadLeft(5, ' ');
                            y = y + isinShortName.PadRight(46, ' ') + "".PadLeft(3, ' ');
                            y = y + settlementId.PadRight(13, ' ') + "".PadLeft(13, ' ');
                            y = y + (d == 0 ? "" : string.Format("{0:f3}", d)).PadLeft(16, ' ') + "".PadLeft(1, ' ');
                        }
                        else if (g == 0)
                        {
                            // Old DOS rows cut text columns to fixed widths with Substring. The
                            // first row of a group (g still 0) carries the group label; later rows
                            // put spaces in that column.
                            y = string.Empty;
                            y = lcDosstr + y + isinCode.PadRight(12, ' ') + "";
                            y = y + isinShortName.PadRight(18, ' ').Substring(0, 18) + "";
                            y = y + holdingTypeText.PadRight(15, ' ').Substring(0, 15) + "";
                            y = y + settlementId.PadRight(13, ' ').Substring(0, 13) + "";
                            y = y + (d == 0 ? "" : string.Format("{0:f3}", d)).PadLeft(16, ' ');
                        }
                        else
                        {
                            y = string.Empty;
                            y = lcDosstr + y + isinCode.PadRight(12, ' ') + "";
                            y = y + isinShortName.PadRight(18, ' ').Substring(0, 18) + "";
                            y = y + "".PadRight(16, ' ');
                            y = y + settlementId.PadRight(13, ' ').Substring(0, 13) + "";
                            y = y + (d == 0 ? "" : string.Format("{0:f3}", d)).PadLeft(16, ' ');
                        }
                    }
                    if (nValuationType == 1 & n == item.nHoldingtype)
                    {
                        if (!IsPrintOldDosFormat)
                        {
                            // The valuation row adds the rate and the value e, each with two
                            // decimals. A "None" rate or a zero value leaves its padded column
                            // blank.
                            y = string.Empty;
                            y = lcDosstr + y + isinCode.PadRight(12, ' ') + "".PadLeft(5, ' ');
                            y = y + isinShortName.PadRight(26, ' ') + "";
                            y = y + settlementId.PadRight(13, ' ') + "" + "".PadRight(5, ' ');
                            y = y + (d == 0 ? "".PadLeft(16, ' ') : string.Format("{0:f3}", d).PadLeft(21, ' ')) + "";
                            y = y + (rateText == "None" ? "" : string.Format("{0:f2}", Convert.ToDouble(rateText))).PadLeft(19, ' ') + "";
                            y = y + (e == 0 ? "" : string.Format("{0:f2}", e)).PadLeft(20, ' ') + "";
                        }
                        else
                        {
                            // Old DOS valuation row: the name is cut to 15 characters, and the
                            // quantity and rate fields to 16 and 8.
                            y = string.Empty;
                            y = lcDosstr + y + isinCode.PadRight(12, ' ') + "";
                            y = y + isinShortName.PadRight(15, ' ').Substring(0, 15) + "";
                            y = y + settlementId.PadRight(13, ' ') + "";
                            y = y + ((d == 0 ? "" : string.Format("{0:f3}", d)).PadLeft(16, ' ')).Substring(0, 16) + "";
                            y = y + ((rateText == "None" ? "" : string.Format("{0:f2}", Convert.ToDouble(rateText))).PadLeft(8, ' ')).Substring(0, 8) + "";
                            y = y + (e == 0 ? "" : string.Format("{0:f2}", e)).PadLeft(18, ' ') + "";
                        }
                    }
                    // Each nonzero-type item adds one row here, the line the overflow check above
                    // reserved.
                    lReport.AppendLine(y);
                    lineCount++;
                    y = string.Empty;
                    // Quantities count toward the group and grand totals only after the row is
                    // printed, so g is still 0 while a group's first row is built.
                    g = g + item.nHoldingQty;
                    o = o + item.nHoldingQty;
                }
            });

            // The last group's subtotal is printed here because no later group change triggers it.
            // Both it and the grand total are written only when is_First_Page is true.
            if (is_First_Page)
            {
                // Page Feed due to number of lines overflow in the same page. due to Record Count...
                if (lineCount + 3 > lnPageLength)
                {
                    PrintFooter(0, 0);
                    isHeaderPrinted = true;
                    PrintPageHeader(cLastClientBoId, cHoldingDate, isHeaderPrinted, nValuationType, false, printMode);
                }

                // Same layouts as the subtotal inside the loop, using g and m of the final group.
                if (nValuationType == 1 & g > 0)
                {
                    if (!IsPrintOldDosFormat)
                    {
                        y = lcDosstr + "".PadLeft(lnPageWidth + 13 + 15, '_');
                        lReport.AppendLine(y);
                        y = lcDosstr + "".PadLeft(22, ' ') + strholdingtype.PadRight(57, ' ') + (g == 0 ? "".PadLeft(15, ' ') : string.Format("{0:f3}", g).PadLeft(15)) + "".PadLeft(25, ' ') + (m == 0 ? "".PadLeft(16, ' ') : string.Format("{0:f2}", m).PadLeft(16));
                        lReport.AppendLine(y);
                        y = lcDosstr + "".PadLeft(lnPageWidth + 13 + 15, '_');
                        lReport.AppendLine(y);
                        lineCount = lineCount + 3;
                    }
                    else
                    {
                        y = "";
                        lReport.AppendLine(lcDosstr + y);
                        y = "".PadLeft(13, ' ') + strholdingtype.PadRight(30, ' ').Substring(0, 30) + "".PadLeft(7, ' ') + (g == 0 ? "".PadLeft(16, ' ') : string.Format("{0:f3}", g).PadLeft(16)) + "".PadLeft(26, ' ') + (m == 0 ? "".PadLeft(25, ' ') : string.Format("{0:f2}", m).PadLeft(25));
                        lReport.AppendLine(lcDosstr + y);
                        y = "";
                        lReport.AppendLine(lcDosstr + y);
                        lineCount = lineCount + 3;
                    }
                }
                else if (nValuationType == 0 & g > 0)
                {
                    if (!IsPrintOldDosFormat)
                    {
                        y = lcDosstr + "".PadLeft(lnPageWidth + 13 + 15, '_');
                        lReport.AppendLine(y);
                        y = lcDosstr + "".PadLeft(22, ' ') + strholdingtype.PadRight(82, ' ') + (g == 0 ? "".PadLeft(16, ' ') : string.Format("{0:f3}", g).PadLeft(16));
                        lReport.AppendLine(y);
                        y = lcDosstr + "".PadLeft(lnPageWidth + 13 + 15, '_');
                        lReport.AppendLine(y);
                        lineCount = lineCount + 3;
                    }
                    else
                    {
                        y = "";
                        lReport.AppendLine(lcDosstr + y);
                        y = "".PadLeft(13, ' ') + strholdingtype.PadRight(30, ' ').Substring(0, 30) + "".PadLeft(26, ' ') + (g == 0 ? "".PadLeft(16, ' ') : string.Format("{0:f3}", g).PadLeft(16));
                        lReport.AppendLine(lcDosstr + y);
                        y = "";
                        lReport.AppendLine(lcDosstr + y);
                        lineCount = lineCount + 3;
                    }
                }
            }

            // Print On New Page for Statement
            g = 0;
            // Group totals are cleared; only o and x feed the grand total.
            m = 0;
            // A grand total needs a positive total quantity o, so a list of only type-0 items
            // prints none even when x is above 0. The check reserves 3 lines, though 2 are
            // written.
            if (o > 0 && is_First_Page)
            {
                if (lineCount + 3 > lnPageLength)
                {
                    PrintFooter(0, 0);
                    isHeaderPrinted = true;
                    PrintPageHeader(cLastClientBoId, cHoldingDate, isHeaderPrinted, nValuationType, false, printMode);
                }

                // Valuation 1 shows o with three decimals and x with two. Every other valuation
                // type shows only o.
                if (nValuationType == 1)
                {
                    if (!IsPrintOldDosFormat)
                    {
                        y = lcDosstr + "".PadLeft(90, ' ') + "".PadLeft(44, ' ') + (o == 0 ? "".PadLeft(16, ' ') : string.Format("{0:f3}", o).PadLeft(16)) + "".PadLeft(25, ' ') + (x == 0 ? "".PadLeft(16, ' ') : string.Format("{0:f2}", x).PadLeft(16));
                        lReport.AppendLine(y);
                        y = lcDosstr + "".PadLeft(lnPageWidth + 13 + 15, '_');
                        lReport.AppendLine(y);
                        lineCount = lineCount + 2;
                    }
                    else
                    {
                        // Old DOS format follows the total with a blank line instead of an
                        // underscore rule.
                        y = "          ".PadLeft(10, ' ') + "                             ".PadLeft(34, ' ') + (o == 0 ? "".PadLeft(12, ' ') : string.Format("{0:f3}", o).PadLeft(12)) + "".PadLeft(13, ' ') + (x == 0 ? "".PadLeft(25, ' ') : string.Format("{0:f2}", x).PadLeft(25));
                        lReport.AppendLine(lcDosstr + y);
                        y = "";
                        lReport.AppendLine(lcDosstr + y);
                        lineCount = lineCount + 2;
                    }
                }
                else
                {
                    if (!IsPrintOldDosFormat)
                    {
                        // Quantity-only grand total: o right-aligned in 12 characters after 170
                        // spaces, then a rule.
                        y = lcDosstr + "".PadLeft(97, ' ') + "".PadLeft(73, ' ') + (o == 0 ? "".PadLeft(12, ' ') : string.Format("{0:f3}", o).PadLeft(12));
                        lReport.AppendLine(y);
                        y = lcDosstr + "".PadLeft(lnPageWidth + 13 + 15, '_');
                        lReport.AppendLine(y);
                        lineCount = lineCount + 2;
                    }
                    else
                    {
                        y = "          ".PadLeft(10, ' ') + "       ".PadLeft(53, ' ') + (o == 0 ? "".PadLeft(12, ' ') : string.Format("{0:f3}", o).PadLeft(12));
                        lReport.AppendLine(lcDosstr + y);
                        y = "";
                        lReport.AppendLine(lcDosstr + y);
                        lineCount = lineCount + 2;
                    }
                }
            }
        }
    }
    #endregion "Printing"
}
