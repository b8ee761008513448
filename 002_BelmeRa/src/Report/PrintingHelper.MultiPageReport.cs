/*
 * Builds the text header for each page of a multi-page invoice report into the shared lReport
 * builder, for either a DOS printer that takes control sequences (lbIsDos) or non-DOS output. With
 * lbHeader set, it writes the full header and returns early. The full header holds a company block
 * or skipped lines, a date line with the invoice name, customer and tax lines, an item caption, a
 * title line and a column-heading block between underscore rules. Without lbHeader, it writes only
 * the title line and the ruled column-heading block. Each AppendLine adds one to the shared
 * lineCount field. Column widths and captions depend on IsPrintOldDosFormat, Finvtype, lnDecSize
 * and the customer fields in draftCustInfo.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.XtraPrinting;
using System;
using System.CodeDom;
using System.Security.Policy;
using System.Text;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
       
        /// <summary>
        /// Writes one page header into lReport and returns nothing. Finvtype picks the
        /// column-heading layout: "Sales Return", "0", or anything else, which includes the default
        /// " ". companyName being empty switches both the company block and the customer block.
        /// Lines already in lReport are kept, because the method only appends.
        /// </summary>
        void printCleanfileForMultiPageReport2(string companyName, string phone2 = "", string fax2 = "", bool lbHeader = false, string Finvtype = " ")
        {

            string lcDos = string.Empty;
            // lbHeader selects the full header, which ends with its own return. When it is false,
            // control falls through to the shorter title and column block that starts after that
            // return.
            if (lbHeader)
            {
                // In the newer layout the header starts with a printed company block. In the old
                // DOS layout, blank lines stand in for a pre-printed area instead.
                if (!IsPrintOldDosFormat)
                {
                    lcDos = string.Empty;

                    // Picks the pitch for the non-DOS case only. A zero lnTextCharsCnt gives
                    // CHAR12, and any other value gives CHAR10. On DOS, both branches emit the
                    // same InitSmallPageHeader.
                    if (lnTextCharsCnt == 0)
                    {
                        lcDos = ""
                        + (lbIsDos ? InitSmallPageHeader : PLU.Current.CHAR12); //  embolden + 12cpi 
                    }
                    else
                    {
                        lcDos = ""
                        + (lbIsDos ? InitSmallPageHeader : PLU.Current.CHAR10);//  embolden + 10cpi 
                    }
                    StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDos);
                    // lineCount grows by exactly one per AppendLine, whatever newlines the
                    // appended text itself holds. Keep this pairing when adding or removing lines.
                    this.lineCount++;
                    // There are three company layouts. With no companyName, the full name and
                    // address block comes from Company.Current. For a retail B2C print, only a
                    // bold "Date:" line is written. Otherwise, the name is followed by a separate
                    // "Date:" line.
                    if (companyName == string.Empty)
                    {
                        lcDos = (lbIsDos ? InitM + InitBold : "")
                            + Company.Current.CCOMPANYNAME
                            + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                        lcDosStrAppendLine = lReport.AppendLine(lcDos);
                        this.lineCount++;
                        // ADD1 and ADD2 share one AppendLine, with a newline between them only
                        // when ADD1 is not blank. Two physical lines can therefore be written
                        // while lineCount rises by one. A blank ADD1 leaves just ADD2.
                        lcDos = Company.Current.CCOMPANYADD1 + (Company.Current.CCOMPANYADD1.Trim().Length > 0 ? Environment.NewLine : string.Empty) + Company.Current.CCOMPANYADD2;
                        lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                        this.lineCount++;
                        lcDos = Company.Current.CCOMPANYADD3 + (Company.Current.CCOMPANYADD3.Trim().Length > 0 ? Environment.NewLine : string.Empty) + Company.Current.CCOMPANYADD4;
                        lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                        this.lineCount++;
                        // The phone and TAN line is skipped only when both values are blank. If
                        // just one is set, the ", " separator is still printed. For example, an
                        // empty phone with TAN "X" prints ", X".
                        if ((Company.Current.CPHONE.Trim() + Company.Current.CTANNO.Trim()) != string.Empty)
                        {
                            lcDos = Company.Current.CPHONE.Trim() +  ", " + Company.Current.CTANNO.Trim();
                            lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                            this.lineCount++;
                        }
                        // This test sits inside the branch entered on !IsPrintOldDosFormat, so
                        // here it is always true and ADD5 is always written.
                        if (!IsPrintOldDosFormat)
                        {
                            lcDos = Company.Current.CCOMPANYADD5;
                            lReport.AppendLine(lcDosstr + lcDos);
                            this.lineCount++;
                        }
                        lcDos = "Date:";
                        lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                        this.lineCount++;
                    }
                    else if (isRetailB2CPrint)
                    {
                        lcDos = (lbIsDos ? InitM + InitBold : "") + "Date:" + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                        lcDosStrAppendLine = lReport.AppendLine(lcDos);
                        this.lineCount++;
                    }
                    else
                    {

                        lcDos = (lbIsDos ? InitM + InitBold : "") + Company.Current.CCOMPANYNAME + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                        lcDosStrAppendLine = lReport.AppendLine(lcDos);
                        this.lineCount++;
                        lcDos = "Date:";
                        lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                        this.lineCount++;
                    }
                }
                else
                {
                    // The loop starts at 1, so it writes lnLinesToSkipinPage − 1 blank lines. For
                    // example, a value of 4 gives 3 lines, and a value of 0 or 1 gives none.
                    for (int i = 1; i < lnLinesToSkipinPage; i++)
                    {
                        lcDos = string.Empty;
                        StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                        this.lineCount++;
                    }

                    // After the skipped lines, one more line carries only the DOS small-page
                    // control, or nothing on non-DOS output.
                    lcDos = (lbIsDos ? InitSmallPageHeader : "" //  embolden + 12cpi 
                        );
                    StringBuilder lcDosStrAppendLine1 = lReport.AppendLine(lcDosstr + lcDos);
                    this.lineCount++;
                }

                // Retail B2C prints leave two filler lines instead of the date and bank lines.
                // string.Format with "{0,360}" and an empty argument right-aligns nothing, so it
                // yields 360 spaces, or 350 in the old layout. A newline is added only on DOS.
                if (isRetailB2CPrint)
                {
                    if (!IsPrintOldDosFormat)
                    {
                        lcDos = ""
                                   + string.Format("{0,360}", "")
                                   + (lbIsDos ? Environment.NewLine : string.Empty);
                        StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDos);
                        this.lineCount++;
                        lcDos = ""
                                   + string.Format("{0,360}", "")
                                   + (lbIsDos ? Environment.NewLine : string.Empty);
                        lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                        this.lineCount++;
                    }
                    else
                    {
                        lcDos = ""
                                   + string.Format("{0,350}", "")
                                   + (lbIsDos ? Environment.NewLine : string.Empty);
                        StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDos);
                        this.lineCount++;
                        lcDos = ""
                                   + string.Format("{0,350}", "")
                                   + (lbIsDos ? Environment.NewLine : string.Empty);
                        lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                        this.lineCount++;
                    }
                }
                else
                {
                    if (!IsPrintOldDosFormat)
                    {
                        // Cdate is right-aligned in a 360-character field and followed by the
                        // invoice name, forced to exactly 50 characters by padding and then
                        // cutting. NewLine.PadRight(25) is a newline followed by enough spaces to
                        // make the string 25 long, which indents the physical line that follows.
                        lcDos = ""
                                   + string.Format("{0,360}", Cdate)
                                   + (lbIsDos ? InitSmallPageHeader : "") //  embolden + 12cpi 
                                   + finvoice.Name.PadRight(50, ' ').Substring(0, 50)
                                   + Environment.NewLine.PadRight(25, ' ');
                        StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDos);
                        this.lineCount++;
                        // This second line uses the same 360-space lead-in, followed by
                        // bankShortName. In this layout bankShortName is not cut to a fixed width.
                        lcDos = ""
                                   + string.Format("{0,360}", "")
                                   + (lbIsDos ? InitSmallPageHeader : "") //  embolden + 12cpi 
                                   + bankShortName
                                   + Environment.NewLine.PadRight(25, ' ');
                        lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                        this.lineCount++;
                    }
                    else
                    {
                        // The old layout narrows the fields. The lead-in is 350 wide, the invoice
                        // name is cut to 35 characters, and the trailing indent pads to 15.
                        lcDos = ""
                                   + string.Format("{0,350}", Cdate)
                                   + (lbIsDos ? InitSmallPageHeader : "") //  embolden + 12cpi 
                                   + finvoice.Name.PadRight(35, ' ').Substring(0, 35)
                                   + Environment.NewLine.PadRight(15, ' ');
                        StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDos);
                        this.lineCount++;
                        lcDos = ""
                                   + string.Format("{0,350}", "")
                                   + (lbIsDos ? InitSmallPageHeader : "") //  embolden + 12cpi 
                                   + bankShortName.PadRight(35, ' ').Substring(0, 35)
                                   + Environment.NewLine.PadRight(15, ' ');
                        lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                        this.lineCount++;
                    }
                }
                // Customer, caption and currency lines are written only when no companyName is
                // passed.
                if (companyName == string.Empty)
                {
                    // When cInvCategory is set, the per-field customer lines below are skipped.
                    // The category-specific GSTin and T/N lines are written later in the
                    // old-format block.
                    if (!cInvCategory)
                    {
                        if (!IsPrintOldDosFormat)
                        {
                            // Each customer line in this layout is written only when at least one
                            // of its two fields is not blank.
                            if (draftCustInfo.Cinvbuyname.Trim().Length > 0 || draftCustInfo.Cinvbuyname2.Trim().Length > 0)
                            {
                                lcDos = ""
                                     + (lbIsDos ? InitM + InitBold : "") //  embolden + 10cpi 
                                     + "Cust. :"
                                     + draftCustInfo.Cinvbuyname.PadRight(76, ' ').Substring(0, 74)
                                     + "Inv No: "
                                     + (draftCustInfo.Cinvbuyname2.Trim().Length > 0 ? "P. Amt : " + draftCustInfo.Cinvbuyname2.PadRight(30, ' ') : "");

                                StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDos);
                                this.lineCount++;
                            }
                            if (draftCustInfo.Cinvbuyname3.Trim().Length > 0 || draftCustInfo.Cinvbuyadd.Trim().Length > 0)
                            {
                                lcDos = ""
                                     + "".PadRight(10, ' ')
                                     + draftCustInfo.Cinvbuyname3.PadRight(76, ' ').Substring(0, 74)
                                     + "Inv Date: "
                                     + (draftCustInfo.Cinvbuyadd.Trim().Length > 0 ? "Inv Dt: " + draftCustInfo.Cinvbuyadd.PadRight(30, ' ') : "");
                                StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                                this.lineCount++;
                            }
                            if (draftCustInfo.Cinvbuyadd2.Trim().Length > 0 || draftCustInfo.Cinvbuyadd3.Trim().Length > 0)
                            {
                                lcDos = ""
                                 + "".PadRight(10, ' ')
                                 + draftCustInfo.Cinvbuyadd2.PadRight(76, ' ').Substring(0, 74)
                                 + "Supply Dt: "
                                 + (draftCustInfo.Cinvbuyadd3.Trim().Length > 0 ? "Supply Date : " + draftCustInfo.Cinvbuyadd3.PadRight(30, ' ') : "");
                                StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                                this.lineCount++;
                            }

                            // This test concatenates the untrimmed Cinvbuyadd4 and Cinvbuyadd5. A
                            // value made only of spaces still counts as present here, even though
                            // the parts inside test the trimmed value.
                            if ((draftCustInfo.Cinvbuyadd4 + draftCustInfo.Cinvbuyadd5).Length > 0 || draftCustInfo.Cinvbuyadd3.Trim().Length > 0)
                            {
                                // The customer code comes first. The GSTIN moves to its own
                                // physical line only when Cinvbuyadd4 is set, and lineCount still
                                // rises by one.
                                lcDos = ""
                                          + "".PadRight(10, ' ')
                                          + (draftCustInfo.Cinvbuyadd5.Trim().Length > 0 ? "Cust Code : " + draftCustInfo.Cinvbuyadd5.Trim() : "")
                                          + (draftCustInfo.Cinvbuyadd4.Trim().Length > 0 ? Environment.NewLine : string.Empty)
                                          + (draftCustInfo.Cinvbuyadd4.Trim().Length > 0 ? "Gstin : " + draftCustInfo.Cinvbuyadd4.Trim() : "")
                                          + "".PadRight(10, ' ')
                                          + "T/N : "
                                          + (draftCustInfo.Cinvbuyadd3.Trim().Length > 0 ? "Trans No : " + draftCustInfo.Cinvbuyadd3.PadRight(30, ' ') : "");
                                StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                                this.lineCount++;
                            }
                        }
                        else
                        {
                            // The old layout prints one field per line, each cut to 30 characters.
                            // The two-column captions of the newer layout are not used here.
                            if (draftCustInfo.Cinvbuyname.Trim().Length > 0)
                            {
                                lcDos = (lbIsDos ? InitM + InitBold : "") //  embolden + 10cpi 
                                    + "Name  : "
                                    + draftCustInfo.Cinvbuyname.PadRight(30, ' ').Substring(0, 30);
                                StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDos);
                                this.lineCount++;

                            }
                            if (draftCustInfo.Cinvbuyname3.Trim().Length > 0)
                            {
                                lcDos = "".PadRight(10, ' ')
                                     + draftCustInfo.Cinvbuyname3.PadRight(30, ' ').Substring(0, 30);
                                StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                                this.lineCount++;

                            }

                            if (draftCustInfo.Cinvbuyadd2.Trim().Length > 0)
                            {
                                lcDos = "".PadRight(10, ' ')
                                 + draftCustInfo.Cinvbuyadd2.PadRight(30, ' ').Substring(0, 30);
                                lReport.AppendLine(lcDosstr + lcDos);
                                this.lineCount++;
                            }
                            if ((draftCustInfo.Cinvbuyadd4 + draftCustInfo.Cinvbuyadd5).Length > 0)
                            {
                                // Cinvbuyadd4 and Cinvbuyadd5 are joined with a newline only when
                                // Cinvbuyadd5 is not blank. The cut to 74 then applies to the
                                // joined text, newline included.
                                lcDos = "".PadRight(10, ' ')
                                         + (draftCustInfo.Cinvbuyadd4 + (draftCustInfo.Cinvbuyadd5.Trim().Length > 0 ? Environment.NewLine : string.Empty)
                                         + draftCustInfo.Cinvbuyadd5).PadRight(76, ' ').Substring(0, 74);
                                lReport.AppendLine(lcDosstr + lcDos);
                                this.lineCount++;
                            }
                            // Only one GSTin or Inv Dt line is written, and only when at least one
                            // of Cinvbuyadd3 and Cinvbuyadd is not blank.
                            if (draftCustInfo.Cinvbuyadd3.Trim() != string.Empty || draftCustInfo.Cinvbuyadd.Trim() != string.Empty)
                            {
                                string sCaption = string.Empty;
                                string sValue = string.Empty;
                                // Cinvbuyadd3 takes precedence over Cinvbuyadd. Only the part of
                                // the trimmed Cinvbuyadd3 after its first 8 characters is kept.
                                if (draftCustInfo.Cinvbuyadd3.Trim() != string.Empty)
                                {
                                    sCaption = "GSTin : ";
                                    // Padding to 8 first keeps Substring(8) from throwing. A
                                    // trimmed value of 8 characters or fewer yields an empty
                                    // string. For example, a 12-character value keeps its last 4
                                    // characters.
                                    sValue = draftCustInfo.Cinvbuyadd3.Trim().PadRight(8, ' ').Substring(8);
                                }
                                // This branch is reached only when Cinvbuyadd3 is blank. Only the
                                // trimmed Cinvbuyadd after its first 9 characters is kept.
                                if (draftCustInfo.Cinvbuyadd3.Trim() == string.Empty && draftCustInfo.Cinvbuyadd.Trim() != string.Empty)
                                {
                                    sCaption = "Inv Dt: ";
                                    // As above, the padding to 9 means a trimmed Cinvbuyadd of 9
                                    // characters or fewer leaves sValue empty.
                                    sValue = draftCustInfo.Cinvbuyadd.Trim().PadRight(9, ' ').Substring(9);
                                }
                                else
                                {
                                    // This else runs exactly when Cinvbuyadd3 is not blank. The
                                    // raw Cinvbuyadd is then appended after the sliced
                                    // Cinvbuyadd3.
                                    sValue += draftCustInfo.Cinvbuyadd;
                                }
                                // The caption is padded to 10 characters, and the value is fixed
                                // at 74 using the same pad-then-cut as the customer lines.
                                lcDos = sCaption.PadRight(10, ' ') + sValue.PadRight(76, ' ').Substring(0, 74);
                                lReport.AppendLine(lcDosstr + lcDos);
                                this.lineCount++;
                            }


                        }
                    }
                    // lcDosStr is a local caption for the item and batch columns. It is distinct
                    // from the lcDosstr prefix that is added in front of most appended lines.
                    string lcDosStr = string.Empty;
                    if (comboOfData == "0")
                    {
                        // With comboOfData "0", the caption starts with "ITEM : " followed by a
                        // newline padded so the string is 35 long.
                        lcDosStr = "ITEM : " +
                                   Environment.NewLine.PadRight(35, ' ');
                        if (checkboxOfData == "0")
                        {
                            if (!IsPrintOldDosFormat)
                            {
                                // "VEN BAT NO : " is 13 characters long, so PadRight(10) here and
                                // PadRight(13) below leave it unchanged. PadRight(20) in the
                                // category branch adds 7 spaces. The item part is fixed at 74 in
                                // the newer layout and 45 in the old one.
                                lcDosStr = lcDosStr.PadRight(76, ' ').Substring(0, 74)
                                    + "VEN BAT NO : ".PadRight(10, ' ')
                                    + Environment.NewLine.PadRight(16, ' ');
                            }
                            else if (cInvCategory)
                            {
                                lcDosStr = lcDosStr.PadRight(45, ' ').Substring(0, 45)
                                    + "VEN BAT NO : ".PadRight(20, ' ')
                                    + Environment.NewLine.PadRight(16, ' ');
                            }
                            else
                            {
                                lcDosStr = lcDosStr.PadRight(45, ' ').Substring(0, 45)
                                    + "VEN BAT NO : ".PadRight(13, ' ')
                                    + Environment.NewLine.PadRight(16, ' ');

                            }
                        }
                    }
                    else if (checkboxOfData == "0")
                    {
                        lcDosStr = "VEN BAT NO :"
                            + Environment.NewLine.PadRight(35, ' ');
                    }
                    // An empty caption adds no line, so lineCount is left unchanged in that
                    // case.
                    if (lcDosStr != string.Empty)
                    {
                        lcDos = lcDosStr;
                        StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                        this.lineCount++;
                    }
                    // The old layout writes GSTin and T/N, then Supply Date, then a spacer line.
                    // Cinvbuyname3 is used as the GSTin value, and Cinvbuyadd3 fills both the T/N
                    // and the Supply Date fields.
                    if (IsPrintOldDosFormat)
                    {
                        if (cInvCategory)
                        {
                            lcDos =
                                (draftCustInfo.Cinvbuyname3.Trim().Length > 0 ? "GSTin :" + draftCustInfo.Cinvbuyname3.PadRight(45, ' ').Substring(0, 45) : "".PadRight(45, ' '))
                                + "".PadRight(10, ' ')
                                + "T/N : "
                                + draftCustInfo.Cinvbuyadd3.PadRight(35, ' ');
                            StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                            this.lineCount++;

                            lcDos =
                                (draftCustInfo.Cinvbuyadd3.Trim().Length > 0 ? "Supply Date : " + draftCustInfo.Cinvbuyadd3.PadRight(45, ' ').Substring(0, 45) : "".PadRight(45, ' '))
                                + "".PadRight(10, ' ');
                            StringBuilder lcDosStrAppendLine1 = lReport.AppendLine(lcDosstr + lcDos);
                            this.lineCount++;
                        }
                        else
                        {
                            // Without cInvCategory, the gap before "T/N" is 3 spaces instead of
                            // 10. The Supply Date line is also printed even when Cinvbuyadd3 is
                            // blank.
                            lcDos =
                                (draftCustInfo.Cinvbuyname3.Trim().Length > 0 ? "GSTin : " + draftCustInfo.Cinvbuyname3.PadRight(45, ' ').Substring(0, 45) : "".PadRight(45, ' '))
                                + "".PadRight(3, ' ')
                                + "T/N : "
                                + draftCustInfo.Cinvbuyadd3.PadRight(35, ' ');

                            StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                            this.lineCount++;

                            lcDos =
                            "Supply Date: "
                            + draftCustInfo.Cinvbuyadd3.PadRight(45, ' ').Substring(0, 45)
                            + "".PadRight(3, ' ');
                            StringBuilder lcDosStrAppendLine1 = lReport.AppendLine(lcDosstr + lcDos);
                            this.lineCount++;
                        }
                        // Appending NewLine through AppendLine leaves a visually blank line after
                        // the prefix, and lineCount still rises by only one.
                        lcDos = Environment.NewLine;
                        lReport.AppendLine(lcDosstr + lcDos);
                        this.lineCount++;
                    }
                    if (!IsPrintOldDosFormat)
                    {
                        // The currency rate line appears only in the newer layout, and only when
                        // Fcurrency has text. The spacer line after it is always written.
                        if (!string.IsNullOrEmpty(Fcurrency))
                        {
                            lcDos = "Currency Rate : " + Fcurrency;
                            StringBuilder lcDosStrAppendLine1 = lReport.AppendLine(lcDosstr + lcDos);
                            this.lineCount++;
                        }
                        lcDos = Environment.NewLine;
                        StringBuilder lcDosStrAppendLine = lReport.AppendLine(lcDosstr + lcDos);
                        this.lineCount++;
                    }
                }

                // Retail title line. With no companyName, it shows draftCustInfo.Sid. Otherwise,
                // it shows companyName and the document number from gridcommon[xFinvoice].
                // PLU.Current.CHAR12 is added on both DOS and non-DOS output, while CHAR10 and the
                // bold release are added on DOS only.
                if (isRetailB2CPrint) // can be considered as Retail
                {
                    if (companyName == string.Empty)
                    {
                        lcDos = (lbIsDos ? InitM + InitBold : "") //  embolden + 10cpi 
                            + PLU.Current.CHAR12  // Index 12 cpi
                            + draftCustInfo.Sid + Environment.NewLine
                            + (lbIsDos ? PLU.Current.CHAR10 : "")              // Printer control for 10 cpi
                            + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                    }
                    else
                    {
                        lcDos = (lbIsDos ? InitM + InitBold : "") //  embolden + 10cpi 
                            + companyName
                            + PLU.Current.CHAR12  // Index 12 cpi
                            + gridcommon[xFinvoice].s_nviddocno + Environment.NewLine
                            + (lbIsDos ? PLU.Current.CHAR10 : "")              // Printer control for 10 cpi
                            + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                    }
                }
                else
                {
                    // For non-retail prints, the title line carries only pitch and bold codes and
                    // no text.
                    lcDos = (lbIsDos ? InitM + InitBold : "") //  embolden + 10cpi 
                        + PLU.Current.CHAR12  // Index 12 cpi
                        + (lbIsDos ? PLU.Current.CHAR10 : "")              // Printer control for 10 cpi
                        + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                }
                StringBuilder lcDosStrAppendLine12 = lReport.AppendLine(lcDos);
                this.lineCount++;

                // Non-DOS output switches back to 10 cpi here. DOS output already reset its pitch
                // at the end of the title line.
                lcDos = (lbIsDos ? "" : Index10Cpi)
                    + Environment.NewLine;
                StringBuilder lcDosStrAppendLine13 = lReport.AppendLine(lcDos);
                this.lineCount++;

                if (!IsPrintOldDosFormat)
                {
                    // The rule width is 158 + lnDecSize + 13 + 15, which is 186 + lnDecSize. For
                    // example, lnDecSize 2 gives 188 underscores.
                    lcDos = new string('_', 158 + lnDecSize + 13 + 15);
                }
                else
                {
                    // The old rule is 97 characters wide. It grows only when lcPrintStmtPrefix is
                    // empty and Fcurrency is not. For example, "USD" adds 3 + 3 to make 103.
                    lcDos = new string('_', 97 + (lcPrintStmtPrefix.Length == 0 ? (Fcurrency.Length == 0 ? 0 : Fcurrency.Length + 3) : 0));
                }
                lReport.AppendLine(lcDosstr + lcDos);
                this.lineCount++;

                // "Sales Return" is checked first, so it wins in both layouts. In the newer
                // layout, Finvtype "0" gets a Tax column. In the old layout, "0" has no Tax column
                // and every other value does.
                if (Finvtype == "Sales Return")
                {
                    lcDos = (lbIsDos ? Index10Cpi : RepNameN) 
                        + new string(' ', 7) + "Qty" 
                        + (lbIsDos ? Environment.NewLine : "\t")
                        + new string(' ', 7) + "Description" 
                        + new string(' ', 56)
                        + new string(' ', 6)  + "Rate"  
                        + new string(' ', 6) + "Unit" 
                        + new string(' ', 5) + "Amount" ;
                }

                else if (!IsPrintOldDosFormat)
                {
                    if (Finvtype == "0")
                    {
                        lcDos = (lbIsDos ? Index10Cpi : RepNameN)
                             + new string(' ', 7) + "Qty"
                            + (lbIsDos ? Environment.NewLine : "\t")
                            + new string(' ', 7) + "Description"
                            + new string(' ', 42)
                            + new string(' ', 7) + "Rate"
                            + new string(' ', 6) + "Unit"
                            + new string(' ', 4) + "Tax"
                            + new string(' ', 6) + "Amount";
                    }
                    else
                    {
                        // This branch always puts a newline after Qty, and adds a second one on
                        // DOS. It also ends with a trailing newline, so the heading occupies more
                        // physical lines than lineCount records.
                        lcDos = (lbIsDos ? Index10Cpi : RepNameN)
                             + new string(' ', 7) + "Qty"
                            + Environment.NewLine
                            + (lbIsDos ? Environment.NewLine : "\t")
                            + new string(' ', 7) + "Description"
                            + new string(' ', 56)
                            + new string(' ', 6) + "Rate"
                            + new string(' ', 6) + "Unit"
                            + new string(' ', 5) + "Amount"
                            + Environment.NewLine;
                    }
                }
                else if (Finvtype == "0")
                {
                    lcDos = (lbIsDos ? Index10Cpi : RepNameN)
                        + new string(' ', 7) + "Qty" 
                        + (lbIsDos ? Environment.NewLine : "\t")
                        + new string(' ', 7) + "Description"
                        + new string(' ', 41)
                        + new string(' ', 7)  + "Rate" 
                        + new string(' ', 3) + "Unit" 
                        + new string(' ', 6) + "Amount";
                }
                else
                {
                    lcDos = (lbIsDos ? Index10Cpi : RepNameN)
                        + new string(' ', 7) + "Qty" 
                        + (lbIsDos ? Environment.NewLine : "\t")
                        + new string(' ', 7) + "Description"
                        + new string(' ', 54)
                        + new string(' ', 6) + "Rate" 
                        + new string(' ', 3) + "Unit"   
                        + new string(' ', 4) + "Tax"
                        + new string(' ', 6) + "Amount";
                }
                // The heading line and the closing rule below use the same width formula as the
                // opening rule, so the rules frame the headings.
                StringBuilder lcDosStrAppendLine14 = lReport.AppendLine(lcDosstr + lcDos);
                this.lineCount++;
                if (!IsPrintOldDosFormat)
                {
                    lcDos = new string('_', 158 + lnDecSize + 13 + 15);
                }
                else
                {
                    lcDos = new string('_', 97 + (lcPrintStmtPrefix.Length == 0 ? (Fcurrency.Length == 0 ? 0 : Fcurrency.Length + 3) : 0));
                }
                StringBuilder lcDosStrAppendLine15 = lReport.AppendLine(lcDosstr + lcDos);
                this.lineCount++;
                // Returning here keeps the short-header code below from running after a full
                // header.
                return;
            }
            // Short header path: a spacer line, the title line, a pitch reset, and then the ruled
            // column headings. None of the company, date or customer lines are written.
            lcDos = Environment.NewLine;
            StringBuilder lcDosStrAppendLine151 = lReport.AppendLine(lcDosstr + lcDos);
            this.lineCount++;
            // This repeats the title-line logic of the full header, so any change to one should be
            // matched in the other.
            if (isRetailB2CPrint) // can be considered as Retail
            {
                if (companyName == string.Empty)
                {
                    lcDos = (lbIsDos ? InitM + InitBold : "") //  embolden + 10cpi 
                        + PLU.Current.CHAR12  // Index 12 cpi
                        + draftCustInfo.Sid + Environment.NewLine
                        + (lbIsDos ? PLU.Current.CHAR10 : "")              // Printer control for 10 cpi
                        + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                }
                else
                {
                    lcDos = (lbIsDos ? InitM + InitBold : "") //  embolden + 10cpi 
                        + companyName
                        + PLU.Current.CHAR12  // Index 12 cpi
                        + gridcommon[xFinvoice].s_nviddocno + Environment.NewLine
                        + (lbIsDos ? PLU.Current.CHAR10 : "")              // Printer control for 10 cpi
                        + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                }
            }
            else
            {
                lcDos = (lbIsDos ? InitM + InitBold : "") //  embolden + 10cpi 
                    + PLU.Current.CHAR12  // Index 12 cpi
                    + (lbIsDos ? PLU.Current.CHAR10 : "")              // Printer control for 10 cpi
                    + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
            }
            StringBuilder lcDosStrAppendLine16 = lReport.AppendLine(lcDos);
            this.lineCount++;

            lcDos = (lbIsDos ? "" : Index10Cpi)
                + Environment.NewLine;
            StringBuilder lcDosStrAppendLine17 = lReport.AppendLine(lcDos);
            this.lineCount++;

            if (!IsPrintOldDosFormat)
            {
                lcDos = new string('_', 158 + lnDecSize + 13 + 15);
            }
            else
            {
                lcDos = new string('_', 97 + (lcPrintStmtPrefix.Length == 0 ? (Fcurrency.Length == 0 ? 0 : Fcurrency.Length + 3) : 0));
            }
            StringBuilder lcDosStrAppendLine18 = lReport.AppendLine(lcDosstr + lcDos);
            this.lineCount++;
            // The Sales Return heading here uses 42/7/6/5 spacing. That is narrower than the
            // 56/6/6/5 used by the full header.
            if (Finvtype == "Sales Return")
            {
                lcDos = (lbIsDos ? Index10Cpi : RepNameN) + new string(' ', 7) + "Qty" 
                    + (lbIsDos ? Environment.NewLine : "\t")
                    + new string(' ', 7) + "Description" 
                    + new string(' ', 42)
                    + new string(' ', 7) + "Rate" 
                    + new string(' ', 6) + "Unit" 
                    + new string(' ', 5) + "Amount";
            }
            else if (!IsPrintOldDosFormat)
            {
                // As in the full header, Finvtype "0" adds the Tax column in the newer layout.
                // Other values leave it out and end with a newline.
                if (Finvtype == "0")
                {
                    lcDos = (lbIsDos ? Index10Cpi : RepNameN) 
                        + new string(' ', 7) + "Qty"
                        + (lbIsDos ? Environment.NewLine : "\t")
                        + new string(' ', 7) + "Description"
                        + new string(' ', 41)
                        + new string(' ', 7) + "Rate"
                        + new string(' ', 3) + "Unit"
                        + new string(' ', 4) + "Tax"
                        + new string(' ', 6) + "Amount";
                }
                else
                {
                    lcDos = (lbIsDos ? Index10Cpi : RepNameN)
                        + new string(' ', 7) + "Qty"
                        + (lbIsDos ? Environment.NewLine : "\t")
                        + new string(' ', 7) + "Description"
                        + new string(' ', 54)
                        + new string(' ', 6) + "Rate"
                        + new string(' ', 3) + "Unit"
                        + new string(' ', 5) + "Amount"
                        + Environment.NewLine;
                }
            }
            else
            {
                // Old layout: "0" has no Tax column, while other values do.
                if (Finvtype == "0")
                {
                    lcDos = (lbIsDos ? Index10Cpi : RepNameN)
                        + new string(' ', 7) + "Qty" 
                        + (lbIsDos ? Environment.NewLine : "\t")
                        + new string(' ', 7) + "Description"
                        + new string(' ', 41)
                        + new string(' ', 7) + "Rate"
                        + new string(' ', 3) + "Unit" 
                        + new string(' ', 6) + "Amount";
                }
                else
                {
                    // This heading uses a plain newline after Qty on both DOS and non-DOS output.
                    // It does not switch to a tab.
                    lcDos = (lbIsDos ? Index10Cpi : RepNameN) 
                        + new string(' ', 7) + "Qty" 
                        + Environment.NewLine
                        + new string(' ', 7) + "Description"
                        + new string(' ', 54)
                        + new string(' ', 6) + "Rate" + new string(' ', 3) + "Unit"
                        + new string(' ', 4) + "Tax"
                        + new string(' ', 6) + "Amount";
                }

            }
            // Same framing as the full header: heading line, then a closing rule of the same width
            // as the opening one.
            StringBuilder lcDosStrAppendLine19 = lReport.AppendLine(lcDosstr + lcDos);
            this.lineCount++;
            if (!IsPrintOldDosFormat)
            {
                lcDos = new string('_', 158 + lnDecSize + 13 + 15);
            }
            else
            {
                lcDos = new string('_', 97 + (lcPrintStmtPrefix.Length == 0 ? (Fcurrency.Length == 0 ? 0 : Fcurrency.Length + 3) : 0));
            }
            StringBuilder lcDosStrAppendLine10 = lReport.AppendLine(lcDosstr + lcDos);
            this.lineCount++;
            return;
        }
    }
}
