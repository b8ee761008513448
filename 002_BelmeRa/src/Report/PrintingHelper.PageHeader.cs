/*
 * Builds the text page header of a printed document by appending fixed-width lines to the shared
 * lReport buffer and counting each one in lineCount. The flow runs in four stages: company block,
 * title/number/date block, customer and reference block, then column-header rules. Its choices
 * follow instance settings: isPreprintedForm, headerStyle, printTitleFirst, IsPrintOldDosFormat,
 * hideCustomerInfo and the print flags. When lbIsDos is set, printer control strings from the
 * Init* members are put into the text; lcDosstr prefixes most lines. Fields such as documentTitle,
 * documentNumber and the customer strings must be set before the call, because they are padded,
 * trimmed and cut without null checks.
 */
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.DocumentViewer;
using DevExpress.Xpf.Grid;
using DevExpress.XtraReports.UI;
using BelmeRa.BLL;
using BelmeRa.Model;
using System;
using System.Windows;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        /// <summary>
        /// Writes the page header into lReport. Every appended line is counted in lineCount,
        /// some blocks in one step (+= 3 or += 4), so lineCount keeps matching the lines written.
        /// </summary>
        private void PrintPageHeader(string pageHeaderText, string documentDate, bool printCompanyInfo, int layoutType, bool extraOption, string headerSize)
        {
            string d = string.Empty;

            // With company info off, the else-if chain further down writes only the title, number
            // and date lines, with no company or customer block.
            if (printCompanyInfo)
            {
                // A preprinted form already carries the company details, so this branch writes
                // them and the else branch only reserves blank space.
                if (!isPreprintedForm)
                {
                    d = string.Empty;

                    // The comparison is exact and case-sensitive. "Big" writes a separate control
                    // line and then the company name, two lines in all; any other value writes the
                    // name on one line.
                    if (headerSize == "Big")
                    {
                        if (headerStyle == 0)
                        {
                            // In DOS mode the first line only carries the small-header control
                            // string. Otherwise it carries the bold-release string, or nothing
                            // when IsRichTextPlain is set.
                            d = (lbIsDos ? InitSmallPageHeader : IsRichTextPlain ? "" : InitBoldRelease) + "";
                        }
                        else
                        {
                            d = (lbIsDos ? InitSmallPageHeader : lcDosstr) + "";
                        }

                        // This line is appended without the lcDosstr prefix that most other lines
                        // get.
                        lReport.AppendLine(d);
                        lineCount++;

                        // In DOS mode the name is wrapped in InitM + InitBold before it and
                        // InitBoldRelease + InitSmallPageHeader after it, so bold covers only the
                        // company name.
                        d = (lbIsDos ? InitM + InitBold : "") + Company.Current.CCOMPANYNAME + (!lbIsDos ? "" : InitBoldRelease + InitSmallPageHeader);
                        lReport.AppendLine(lcDosstr + d);
                        lineCount++;
                    }
                    else
                    {
                        if (headerStyle == 0)
                        {
                            // With headerStyle 0 the line has no lcDosstr prefix. Outside DOS
                            // mode, bold-release is put at the front unless the output is plain
                            // rich text.
                            d = (lbIsDos ? InitM + InitBold : IsRichTextPlain ? "" : InitBoldRelease) + Company.Current.CCOMPANYNAME + (!lbIsDos ? "" : InitBoldRelease + InitSmallPageHeader);
                            lReport.AppendLine(d);
                        }
                        else
                        {
                            d = (lbIsDos ? InitM + InitBold : "") + Company.Current.CCOMPANYNAME + (!lbIsDos ? "" : InitBoldRelease + InitSmallPageHeader);
                            lReport.AppendLine(lcDosstr + d);
                        }

                        lineCount++;
                    }

                    // Only the emptiness of pageHeaderText matters in this method; its content is
                    // never written. An empty value brings in the address lines here and the
                    // customer block below.
                    if (pageHeaderText == string.Empty)
                    {
                        // A space goes between address and detail only when the trimmed address is
                        // non-blank. A blank address leaves just the detail.
                        d = companyAddress + ((companyAddress.Trim().Length > 0 ? " " : string.Empty)) + companyAddressDetail;
                        lReport.AppendLine(lcDosstr + d);
                        lineCount++;
                        d = companyDistrict + ((companyDistrict.Trim().Length > 0 ? " " : string.Empty)) + companyCity;
                        lReport.AppendLine(lcDosstr + d);
                        lineCount++;
                        // The phone/fax line is skipped when both trimmed values are blank, so
                        // this block adds two, three or four lines.
                        if ((companyPhone.Trim() + companyFax.Trim()) != string.Empty)
                        {
                            d = companyPhone.Trim() + "" + companyFax.Trim();
                            lReport.AppendLine(lcDosstr + d);
                            lineCount++;
                        }

                        // The old DOS format leaves out the tax info line.
                        if (!IsPrintOldDosFormat)
                        {
                            d = companyTaxInfo;
                            lReport.AppendLine(lcDosstr + d);
                            lineCount++;
                        }
                    }

                }
                else
                {
                    // The loop starts at 1, so it writes headerBlankLines - 1 blank lines. A value
                    // of 5 gives 4, and a value of 0 or 1 gives none. The line after the loop adds
                    // one more.
                    for (int e = 1; e < headerBlankLines; e++)
                    {
                        d = string.Empty;
                        lReport.AppendLine(lcDosstr + d);
                        lineCount++;
                    }

                    d = (lbIsDos ? InitSmallPageHeader : "") + "";
                    lReport.AppendLine(lcDosstr + d);
                    lineCount++;
                }

                // A blank separator line sits between the company block and the title block.
                d = string.Empty;
                lReport.AppendLine(lcDosstr + d);
                lineCount++;

                // printTitleFirst picks the order. Either title with date comes first and number
                // second, or number with date comes first and title second. The else-if chain for
                // headers without company info repeats the same layout.
                if (printTitleFirst)
                {
                    if (!IsPrintOldDosFormat)
                    {
                        // The title is 50 wide, then 25 spaces, then the first 10 characters of
                        // documentDate, so the date starts at column 75. The title is padded but
                        // not cut, so a longer title pushes the date right. A documentDate shorter
                        // than 10 characters makes Substring throw.
                        d = "" + "" + documentTitle.PadRight(50, ' ') + "".PadRight(25, ' ') + "" + documentDate.Substring(0, 10) + "";
                        lReport.AppendLine(lcDosstr + d);
                        lineCount++;
                        // Unlike the title above, the number is cut to exactly 50 characters.
                        d = "" + documentNumber.PadRight(50, ' ').Substring(0, 50) + "".PadRight(25, ' ') + "";
                        lReport.AppendLine(lcDosstr + d);
                        lineCount++;
                    }
                    else if (layoutType != 1)
                    {
                        d = lbIsDos ? InitM + InitBold : "";
                        // The title is cut to 35 characters. Then come 18 spaces in DOS mode or 20
                        // otherwise, then the 10-character date. That gives 63 or 65 visible
                        // columns, plus control strings in DOS mode.
                        d += "" + documentTitle.PadRight(35, ' ').Substring(0, 35) + (lbIsDos ? "".PadRight(18, ' ') : "".PadRight(20, ' ')) + "" + documentDate.Substring(0, 10) + (lbIsDos ? InitM + InitSmallPageHeader : "");
                        lReport.AppendLine(d);
                        lineCount++;
                        // Both lines here carry their own control codes and are appended without
                        // lcDosstr.
                        d = (lbIsDos ? InitM + InitBold : "") + "" + documentNumber.PadRight(35, ' ') + (lbIsDos ? InitM + InitSmallPageHeader : "");
                        lReport.AppendLine(d);
                        lineCount++;
                    }
                    else
                    {
                        // Same widths as the old-format branch above, but without control strings
                        // and with the lcDosstr prefix.
                        d = "" + "" + documentTitle.PadRight(35, ' ').Substring(0, 35) + (lbIsDos ? "".PadRight(18, ' ') : "".PadRight(20, ' ')) + "" + documentDate.Substring(0, 10);
                        lReport.AppendLine(lcDosstr + d);
                        lineCount++;
                        d = "" + documentNumber.PadRight(35, ' ');
                        lReport.AppendLine(lcDosstr + d);
                        lineCount++;
                    }

                }
                else
                {
                    // With the number first, it is cut to 50 characters and the date follows at
                    // column 75. The title line after it is padded to 50 but not cut.
                    d = "" + "" + documentNumber.PadRight(50, ' ').Substring(0, 50) + "".PadRight(25, ' ') + "" + documentDate.Substring(0, 10) + "";
                    lReport.AppendLine(lcDosstr + d);
                    lineCount++;
                    d = "" + documentTitle.PadRight(50, ' ') + "".PadRight(25, ' ') + "";
                    lReport.AppendLine(lcDosstr + d);
                    lineCount++;
                }

                if (pageHeaderText == string.Empty)
                {
                    string g;
                    // hideCustomerInfo skips only the customer lines; the dispatch/order line and
                    // note below still print.
                    if (!hideCustomerInfo)
                    {
                        if (!IsPrintOldDosFormat)
                        {
                            // Each customer line is written only when one of its fields is
                            // non-blank, so blank lines never appear and lineCount rises once per
                            // written line.
                            if (customerName.Trim().Length > 0 || customerCode.Trim().Length > 0)
                            {
                                // PadRight(76) followed by Substring(0, 74) always gives exactly
                                // 74 columns, padding short names and cutting long ones. The
                                // right-hand value, padded to 30, is added only when non-blank.
                                d = "" + customerName.PadRight(76, ' ').Substring(0, 74) + "" + (customerCode.Trim().Length > 0 ? "" + customerCode.PadRight(30, ' ') : "");
                                lReport.AppendLine(lcDosstr + d);
                                lineCount++;
                            }

                            if (customerAddress1.Trim().Length > 0 || customerInfo2.Trim().Length > 0)
                            {
                                // Address lines are indented 10 spaces, so their right-hand column
                                // starts at offset 84 instead of 74 as on the name line.
                                d = "".PadRight(10, ' ') + customerAddress1.PadRight(76, ' ').Substring(0, 74) + "" + (customerInfo2.Trim().Length > 0 ? "" + customerInfo2.PadRight(30, ' ') : "");
                                lReport.AppendLine(lcDosstr + d);
                                lineCount++;
                            }

                            if (customerAddress2.Trim().Length > 0 || customerInfo3.Trim().Length > 0)
                            {
                                d = "".PadRight(10, ' ') + customerAddress2.PadRight(76, ' ').Substring(0, 74) + "" + (customerInfo3.Trim().Length > 0 ? "" + customerInfo3.PadRight(30, ' ') : "");
                                lReport.AppendLine(lcDosstr + d);
                                lineCount++;
                            }

                            if ((customerDistrict.Trim() + customerCity.Trim()).Length > 0 || customerInfo4.Trim().Length > 0)
                            {
                                // District and city are joined with a space only when the city is
                                // non-blank. For example, district "A" and city "B" give "A B",
                                // and a blank city gives just "A".
                                d = "".PadRight(10, ' ') + ((customerDistrict.Trim() + (customerCity.Trim().Length > 0 ? " " : string.Empty)) + customerCity.Trim()).PadRight(76, ' ').Substring(0, 74) + "" + (customerInfo4.Trim().Length > 0 ? "" + customerInfo4.PadRight(30, ' ') : "");
                                lReport.AppendLine(lcDosstr + d);
                                lineCount++;
                            }

                            if (customerTaxNumber.Trim() != string.Empty || customerIdNumber.Trim() != string.Empty || customerInfo5.Trim() != string.Empty)
                            {
                                // Tax number and ID number are joined with no separator and
                                // untrimmed, then fitted to 74 columns.
                                d = "".PadRight(10, ' ') + (customerTaxNumber + customerIdNumber).PadRight(76, ' ').Substring(0, 74) + "" + (customerInfo5.Trim().Length > 0 ? "" + customerInfo5.PadRight(30, ' ') : "");
                                lReport.AppendLine(lcDosstr + d);
                                lineCount++;
                            }

                        }
                        else
                        {
                            // The old DOS format keeps only the left 74-column part of each
                            // customer line, with no right-hand info column.
                            if (customerName.Trim().Length > 0)
                            {
                                d = "" + customerName.PadRight(76, ' ').Substring(0, 74);
                                lReport.AppendLine(lcDosstr + d);
                                lineCount++;
                            }

                            if (customerAddress1.Trim().Length > 0)
                            {
                                d = "".PadRight(10, ' ') + customerAddress1.PadRight(76, ' ').Substring(0, 74);
                                lReport.AppendLine(lcDosstr + d);
                                lineCount++;
                            }

                            if (customerAddress2.Trim().Length > 0)
                            {
                                d = "".PadRight(10, ' ') + customerAddress2.PadRight(76, ' ').Substring(0, 74);
                                lReport.AppendLine(lcDosstr + d);
                                lineCount++;
                            }

                            if ((customerDistrict.Trim() + customerCity.Trim()).Length > 0)
                            {
                                d = "".PadRight(10, ' ') + ((customerDistrict.Trim() + (customerCity.Trim().Length > 0 ? " " : string.Empty)) + customerCity.Trim()).PadRight(76, ' ').Substring(0, 74);
                                lReport.AppendLine(lcDosstr + d);
                                lineCount++;
                            }

                            if (customerTaxNumber.Trim() != string.Empty || customerIdNumber.Trim() != string.Empty)
                            {
                                // m is the label and o the value. If neither branch below sets
                                // them they stay empty, but the outer condition ensures at least
                                // one is set.
                                string m = string.Empty;
                                string o = string.Empty;
                                if (customerTaxNumber.Trim() != string.Empty)
                                {
                                    m = "CASA SCA-NO:";
                                    // The label is followed by the part of the trimmed tax number
                                    // from the ninth character on (empty when shorter), then the
                                    // untrimmed ID number.
                                    o = customerTaxNumber.Trim().PadRight(8, ' ').Substring(8);
                                    o += customerIdNumber;
                                }

                                if (customerTaxNumber.Trim() == string.Empty)
                                {
                                    if (customerIdNumber.Trim() != string.Empty)
                                    {
                                        m = "TARMIN NO:";
                                        // Drops the first 9 characters of the trimmed ID number
                                        // (empty when shorter). This label is used only when the
                                        // tax number is blank.
                                        o = customerIdNumber.Trim().PadRight(9, ' ').Substring(9);

                                    }
                                }

                                // The label is padded to 10. "CASA SCA-NO:" is already 12
                                // characters, so it is not cut and pushes the value two columns
                                // right; "TARMIN NO:" fits exactly.
                                d = "" + m.PadRight(10, ' ') + o.PadRight(76, ' ').Substring(0, 74);
                                lReport.AppendLine(lcDosstr + d);
                                lineCount++;
                            }
                        }

                    }

                    g = string.Empty;

                    // The dispatch and order flags are compared with the same one-character
                    // string. They combine into one shared line, or into no line when neither
                    // matches.
                    if (printDispatchNumber == "İ")
                    {
                        if (!IsPrintOldDosFormat)
                        {
                            g = "" + dispatchNumber.PadRight(39, ' ');

                            if (printOrderNumber == "İ")
                            {
                                // The dispatch number, padded to 39, is padded again to 76 and cut
                                // to 74. With 10 spaces after it, the order number starts at
                                // offset 84.
                                g = "" + g.PadRight(76, ' ').Substring(0, 74) + "" + "".PadRight(10, ' ') + "" + orderNumber.PadRight(16, ' ');
                            }
                        }
                        else
                        {
                            g = "" + dispatchNumber.PadRight(35, ' ');

                            if (printOrderNumber == "İ")
                            {
                                // In the old format the dispatch part is fitted to 45 columns and
                                // 30 spaces follow, so the order number starts at offset 75.
                                g = "" + g.PadRight(45, ' ').Substring(0, 45) + "" + "".PadRight(30, ' ') + "" + orderNumber.PadRight(16, ' ');
                            }
                        }
                    }
                    else if (printOrderNumber == "İ")
                    {
                        // With only the order flag matching, the order number appears alone,
                        // padded to 35.
                        g = "" + orderNumber.PadRight(35, ' ');
                    }

                    // g is still empty when neither flag matches. Then no line is written and
                    // lineCount is unchanged.
                    if (g != string.Empty)
                    {
                        d = g;
                        lReport.AppendLine(lcDosstr + d);
                        lineCount++;
                    }

                    // Only the newer format writes the document note, when present, and a trailing
                    // blank line.
                    if (!IsPrintOldDosFormat)
                    {
                        if (!string.IsNullOrEmpty(documentNote))
                        {
                            d = "" + documentNote;
                            lReport.AppendLine(lcDosstr + d);
                            lineCount++;
                        }

                        d = "";
                        lReport.AppendLine(lcDosstr + d);
                        lineCount++;
                    }
                }
            }
            else if (printTitleFirst)
            {
                if (!IsPrintOldDosFormat)
                {
                    d = "" + "" + documentTitle.PadRight(50, ' ') + "".PadRight(25, ' ') + "" + documentDate.Substring(0, 10) + "";
                    lReport.AppendLine(lcDosstr + d);
                    lineCount++;
                    d = "" + documentNumber.PadRight(50, ' ').Substring(0, 50) + "".PadRight(25, ' ') + "";
                    lReport.AppendLine(lcDosstr + d);
                    lineCount++;
                }
                else if (layoutType != 1)
                {
                    d = lbIsDos ? InitM + InitBold : "";
                    d += "" + documentTitle.PadRight(35, ' ').Substring(0, 35) + (lbIsDos ? "".PadRight(18, ' ') : "".PadRight(20, ' ')) + "" + documentDate.Substring(0, 10) + (lbIsDos ? InitM + InitSmallPageHeader : "");
                    lReport.AppendLine(d);
                    lineCount++;
                    d = (lbIsDos ? InitM + InitBold : "") + "" + documentNumber.PadRight(35, ' ') + (lbIsDos ? InitM + InitSmallPageHeader : "");
                    lReport.AppendLine(d);
                    lineCount++;
                }
                else
                {
                    d = "" + "" + documentTitle.PadRight(35, ' ').Substring(0, 35) + (lbIsDos ? "".PadRight(18, ' ') : "".PadRight(20, ' ')) + "" + documentDate.Substring(0, 10);
                    lReport.AppendLine(lcDosstr + d);
                    lineCount++;
                    d = "" + documentNumber.PadRight(35, ' ');
                    lReport.AppendLine(lcDosstr + d);
                    lineCount++;
                }

            }
            else
            {
                d = "" + "" + documentNumber.PadRight(50, ' ').Substring(0, 50) + "".PadRight(25, ' ') + "" + documentDate.Substring(0, 10) + "";
                lReport.AppendLine(lcDosstr + d);
                lineCount++;
                d = "" + documentTitle.PadRight(50, ' ') + "".PadRight(25, ' ') + "";
                lReport.AppendLine(lcDosstr + d);
                lineCount++;
            }

            // This line is written on every path and switches a DOS printer back to the small
            // header mode.
            d = "" + (lbIsDos ? InitSmallPageHeader : "") + "";
            lReport.AppendLine(lcDosstr + d);
            lineCount++;

            // The column-header block is written in one step, and lineCount is raised by its full
            // line count at the end rather than per line.
            if (!IsPrintOldDosFormat)
            {
                if (layoutType != 1)
                {
                    // The rule is lnPageWidth + 28 underscores wide; with a lnPageWidth
                    // of 40 it is 68.
                    d = "" + "".PadLeft(lnPageWidth + 13 + 15, '_') + "";
                    lReport.AppendLine(lcDosstr + d);
                    d = "";
                    // columnCaption is used twice, padded to 7 and then to 39, each after 10
                    // spaces.
                    d = d + "" + "".PadRight(10, ' ') + columnCaption.PadRight(7, ' ');
                    d = d + "" + "".PadRight(10, ' ') + columnCaption.PadRight(39, ' ');
                    d = d + "" + "".PadRight(18, ' ') + "";
                    d = d + "" + "".PadLeft(21, ' ') + "";
                    lReport.AppendLine(lcDosstr + d);
                    d = "" + "".PadLeft(lnPageWidth + 13 + 15, '_') + "";
                    lReport.AppendLine(lcDosstr + d);
                    // Three lines were appended: rule, caption line and rule.
                    lineCount += 3;
                }

                if (layoutType == 1)
                {
                    d = "" + "".PadLeft(lnPageWidth + 13 + 15, '_') + "";
                    lReport.AppendLine(lcDosstr + d);
                    d = "";
                    // The layout-1 caption line uses columnCaption once, padded to 5, followed by
                    // fixed space runs.
                    d = d + "" + "".PadRight(10, ' ') + columnCaption.PadRight(5, ' ');
                    d = d + "" + "".PadRight(26, ' ') + "";
                    d = d + "" + "".PadRight(18, ' ') + "";
                    d = d + "" + "".PadLeft(21, ' ') + "";
                    d = d + "" + "".PadLeft(17, ' ');
                    d = d + "" + "".PadLeft(16, ' ');
                    lReport.AppendLine(lcDosstr + d);
                    d = "" + "".PadLeft(lnPageWidth + 13 + 15, '_') + "";
                    lReport.AppendLine(lcDosstr + d);
                    lineCount += 3;
                    // The return ends the method right after the layout-1 header. The old-format
                    // blocks are in the else branch and would not run anyway.
                    return;
                }
            }
            else
            {
                // The old format draws no rules. Blank lines and space-filled lines take their
                // place, keeping the line count of each layout.
                if (layoutType != 1)
                {
                    d = "";
                    lReport.AppendLine(lcDosstr + d);
                    d = "";
                    // Each segment pads an empty string and cuts it to the same width, so this
                    // line is 12+18+15+13+16 = 74 spaces.
                    d = d + "".PadRight(12, ' ').Substring(0, 12) + "";
                    d = d + "".PadRight(18, ' ').Substring(0, 18) + "";
                    d = d + "".PadRight(15, ' ').Substring(0, 15) + "";
                    d = d + "".PadRight(13, ' ').Substring(0, 13) + "";
                    d = d + "".PadLeft(16, ' ').Substring(0, 16) + "";
                    lReport.AppendLine(lcDosstr + d);
                    d = "";
                    lReport.AppendLine(lcDosstr + d);
                    // Blank, spaced and blank lines make three, the same count as the ruled header
                    // in the newer format.
                    lineCount += 3;
                }

                if (layoutType == 1)
                {
                    d = "";
                    lReport.AppendLine(lcDosstr + d);
                    d = "";
                    // Layout 1 writes wider spacing here, 12+15+13+16+8+18 = 82 spaces.
                    d = d + "".PadRight(12, ' ').Substring(0, 12) + "";
                    d = d + "".PadRight(15, ' ').Substring(0, 15) + "";
                    d = d + "".PadRight(13, ' ').Substring(0, 13) + "";
                    d = d + "".PadLeft(16, ' ').Substring(0, 16) + "";
                    d = d + "".PadLeft(8, ' ').Substring(0, 8) + "";
                    d = d + "".PadLeft(18, ' ').Substring(0, 18) + "";
                    lReport.AppendLine(lcDosstr + d);
                    d = "";
                    // This second spacer line of 64 + 14 = 78 spaces is what makes this layout
                    // four lines instead of three.
                    d = d + "".PadRight(64, ' ');
                    d = d + "";
                    d = d + "".PadRight(14, ' ');
                    d = d + "";
                    lReport.AppendLine(lcDosstr + d);
                    d = "";
                    lReport.AppendLine(lcDosstr + d);
                    // Four lines were appended: blank, two spacer lines and a closing blank.
                    lineCount += 4;
                }
            }
        }
    }
}
