/*
 * Builds the header block of an entry voucher as text rows appended to the shared lReport buffer,
 * and raises lineCount once for each row so the caller can track how full the page is. It reads
 * many fields kept by the rest of the partial class (lbIsDos, IsPrintOldDosFormat, lGsc, lGcNn23,
 * IsAddPage and the description, maker and code fields), and it assigns no fields other than
 * lReport and lineCount. Rows come out in printed order. First the title and company rows, or
 * blank rows on a continuation page. Next the month and account rows, then the description and
 * code rows for a general voucher, then the extra rows for the print type, and last the rule and
 * signature block. Every field read here must be filled before the call, because the method only
 * formats what it finds.
 */
using System;
using System.Windows;
using Ionic.Zip;
using System.IO.Compression;

using BelmeRa.Model;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        /// <summary>
        /// Appends the voucher header, description and signature lines to lReport and advances
        /// lineCount once per appended line, so lineCount always equals the rows this method added.
        /// An empty accountMasterTypeString prints the general voucher body. lnPrintType 1 adds the
        /// maker and signature block, 2 adds the monthly title, and 3 prints only the month and
        /// book lines with no rule or signature rows. When doPrint is false, only the type-2 title
        /// and the closing rule block are written.
        /// </summary>
        private void 入帳憑証列印(string accountMasterTypeString = "", string pcCustName = "", string pcCustName2 = "", int lnPrintType = 0, string pcFileName = " ", bool doPrint = true)
        {
            // One scratch string is reused for every row. Each branch overwrites it before
            // appending, so no text carries over from one row to the next.
            string tempStr = string.Empty;

            // When doPrint is false, all of this block is skipped. The closing rule and signature
            // block further down still runs unless lnPrintType is 3.
            if (doPrint)
            {
                //不是續頁
                if (!IsAddPage)
                {
                    tempStr = string.Empty;

                    // A DTV56V12 of zero picks the first title text and any other value picks the
                    // second. In DOS mode the title text is replaced by the InitM and InitBold
                    // control strings. The "[B]" tag and the tab are appended in both modes.
                    if (DTV56V12 == 0)
                    {
                        tempStr = (lbIsDos ? tempStr + InitM + InitBold : "入帳  傳  票") + "[B]\t" +
                                  (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                    }
                    else
                    {
                        tempStr = (lbIsDos ? tempStr + InitM + InitBold : "記帳  傳  票") + "[B]\t" +
                                  (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                    }

                    // The title and company rows are appended without the lcDosstr prefix that the
                    // later rows carry.
                    lReport.AppendLine(tempStr);
                    lineCount++;

                    // Outside DOS mode the company name follows a fixed label. In DOS mode the row
                    // holds only the company name.
                    tempStr = (lbIsDos ? "" : "傳令起號: ") + Company.Current.CCOMPANYNAME;

                    lReport.AppendLine(tempStr);
                    lineCount++;

                    if (accountMasterTypeString == string.Empty) //印一般傳票
                    {
                        // The separator "．" goes in only when moneyOut has visible characters. For
                        // example, moneyOut "100" and moneyIn "200" give "100．200". A blank
                        // moneyOut is kept as it is and is followed straight by moneyIn.
                        tempStr = moneyOut + (moneyOut.Trim().Length > 0 ? "．" : "") + moneyIn;
                        lReport.AppendLine(lcDosstr + tempStr);
                        lineCount++;

                        tempStr = DTV56Q12 + (DTV56Q12.Trim().Length > 0 ? "．" : "") + DTV56Q22;
                        lReport.AppendLine(lcDosstr + tempStr);
                        lineCount++;

                        // The row is written only when CPVNO or CPVNO2 has visible characters
                        // after trimming. With CPVNO "A1" and a blank CPVNO2, it prints "A1─".
                        if (CPVNO.Trim() + CPVNO2.Trim() != string.Empty)
                        {
                            tempStr = CPVNO.Trim() + @"─" + CPVNO2.Trim();
                            lReport.AppendLine(lcDosstr + tempStr);
                            lineCount++;
                        }

                        // The new format adds a DTV56K06 row followed by another DTV56Q12/DTV56Q22
                        // row. The old format writes neither row.
                        if (!IsPrintOldDosFormat)
                        {
                            tempStr = DTV56K06;
                            lReport.AppendLine(lcDosstr + tempStr);
                            lineCount++;

                            tempStr = DTV56Q12 + (DTV56Q12.Trim().Length > 0 ? "．" : "") + DTV56Q22;
                            lReport.AppendLine(lcDosstr + tempStr);
                            lineCount++;
                        }

                        if (lGsc == Strings.STATUS_ON)
                        {
                            // When lGsc is on and either name is non-blank, three rows are added:
                            // the two names padded to 30 and 50 columns, a blank row, and an
                            // indented title.
                            if (!string.IsNullOrWhiteSpace(CNAMECD) || !string.IsNullOrWhiteSpace(CNAMECD2))
                            {
                                tempStr = "客戶：" + CNAMECD.PadRight(30, ' ') + "銷貨：" + CNAMECD2.PadRight(50, ' ');
                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;

                                tempStr = "";
                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;

                                // PadLeft(30) on the three-character title puts 27 spaces in front
                                // of it.
                                tempStr = (lbIsDos ? InitSmallPageHeader : "") + "傳　票".PadLeft(30) + "[B]" + "\t\t" +
                                          "月報...[B]";

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }
                        }
                    }

                    // A blank row closes the first-page header.
                    tempStr = string.Empty;

                    lReport.AppendLine(lcDosstr + tempStr);
                    lineCount++;
                }
                else
                {
                    // The loop starts at 1, so it writes initialBlankRow − 1 blank rows. A value
                    // of 3 gives two rows, and 0 or 1 gives none. After the blank rows comes a
                    // short title row in place of the full first-page header.
                    for (int i = 1; i < initialBlankRow; i++)
                    {
                        tempStr = string.Empty;

                        lReport.AppendLine(lcDosstr + tempStr);
                        lineCount++;
                    }

                    tempStr = string.Empty;
                    tempStr = tempStr + (lbIsDos ? InitSmallPageHeader : "") + "傳　票" + "[B]";
                    lReport.AppendLine(lcDosstr + tempStr);
                    lineCount++;
                }

                // For print types other than 3, the month and account rows depend on lGcNn23 and
                // on the format flag. The DOS branch and the non-DOS branch build the same text,
                // so a layout change has to be made in both.
                if (lnPrintType != 3)
                {
                    if (lbIsDos)
                    {
                        // With lGcNn23 set, the account row comes first and ends in pcFileName,
                        // and the month row follows with the voucher number and pcCustName.
                        // Without it, the order is swapped and the second row ends in pcCustName2.
                        if (lGcNn23)  //顯示客戶
                        {
                            tempStr = "";

                            if (!IsPrintOldDosFormat) //新格式
                            {
                                // In the new format, lcAccountM is padded to at least 50 columns
                                // but never cut, so a longer value pushes the following text to
                                // the right. The old format pads to 66 and then keeps exactly 65
                                // characters.
                                tempStr = "帳簿別 " + lcAccountM.PadRight(50, ' ') + " ".PadRight(25, ' ') + "廠商별 "
                                          + pcFileName;
                            }
                            else //舊格式
                            {
                                tempStr = "帳簿別 " + lcAccountM.PadRight(66, ' ').Substring(0, 65) + "廠商별 " + pcFileName;
                            }

                            lReport.AppendLine(lcDosstr + tempStr);
                            lineCount++;

                            tempStr = "";

                            if (!IsPrintOldDosFormat) //新格式
                            {
                                // Padding lcY9 to 50 and then keeping the first 50 characters
                                // makes the field exactly 50 wide. Four spaces follow, then the
                                // voucher number c6as_cvoucherno and pcCustName.
                                tempStr += "月　報 " + lcY9.PadRight(50, ' ').Substring(0, 50) + " ".PadRight(4, ' ') +
                                         (!IsPrintOldDosFormat ? "傳票編號" + c6as_cvoucherno : " ".PadRight(21, ' ')) +
                                         "立　號" + pcCustName;
                            }
                            else //舊格式
                            {
                                // The old-format month row has no voucher number. It puts
                                // pcCustName straight after the label, with lcY9 held to exactly
                                // 65 columns.
                                tempStr += "月　報 " + lcY9.PadRight(66, ' ').Substring(0, 65) + "傳票編號" + pcCustName;
                            }

                            lReport.AppendLine(lcDosstr + tempStr);
                            lineCount++;
                        }
                        else
                        {
                            if (!IsPrintOldDosFormat) //新格式
                            {
                                tempStr = "";
                                tempStr += "月　報 " + lcY9.PadRight(50, ' ').Substring(0, 50) + " ".PadRight(25, ' ')
                                            + "立　號" + pcCustName;
                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;

                                tempStr = "";
                                tempStr =
                                    "帳簿別 " + lcAccountM.PadRight(50, ' ') + " ".PadRight(4, ' ') +
                                    (!IsPrintOldDosFormat ? "傳票編號" + c6as_cvoucherno : " ".PadRight(21, ' ')) +
                                    "立　號" + pcCustName2;
                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }
                            else
                            {
                                tempStr = "";
                                tempStr +=
                                        "月　報 " + lcY9.PadRight(35, ' ').Substring(0, 35) + " ".PadRight(30, ' ') + "傳立 號"
                                        + pcCustName;

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;

                                tempStr = "";
                                tempStr +=
                                        "帳簿別 " + lcAccountM.PadRight(16, ' ') + " ".PadRight(49, ' ') + "傳票編號" +
                                        pcCustName2;

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }
                        }
                    }
                    else
                    {
                        if (lGcNn23) //顯示客戶
                        {
                            tempStr = "";
                            if (!IsPrintOldDosFormat)
                            {
                                tempStr = "帳簿別 " + lcAccountM.PadRight(50, ' ') + " ".PadRight(25, ' ') + "廠商별 "
                                          + pcFileName;
                            }
                            else
                            {
                                tempStr = "帳簿別 " + lcAccountM.PadRight(66, ' ').Substring(0, 65) + "廠商별 " + pcFileName;
                            }

                            lReport.AppendLine(lcDosstr + tempStr);
                            lineCount++;

                            tempStr = "";
                            if (!IsPrintOldDosFormat)
                            {
                                tempStr += "月　報 " + lcY9.PadRight(50, ' ').Substring(0, 50) + " ".PadRight(4, ' ') +
                                            (!IsPrintOldDosFormat
                                                ? "傳票編號" + c6as_cvoucherno
                                                : " ".PadRight(21, ' ')) + "立　號" + pcCustName;
                            }
                            else
                            {
                                tempStr += "月　報 " + lcY9.PadRight(66, ' ').Substring(0, 65) + "傳票編號" + pcCustName;
                            }

                            lReport.AppendLine(lcDosstr + tempStr);
                            lineCount++;
                        }
                        else
                        {
                            if (!IsPrintOldDosFormat)
                            {
                                tempStr = "";
                                tempStr += "月　報 " + lcY9.PadRight(50, ' ').Substring(0, 50) + " ".PadRight(25, ' ') +
                                            "立　號" + pcCustName;
                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;

                                tempStr = "";
                                tempStr += "帳簿別 " + lcAccountM.PadRight(50, ' ') + " ".PadRight(4, ' ') +
                                            (!IsPrintOldDosFormat
                                                ? "傳票編號" + c6as_cvoucherno
                                                : " ".PadRight(21, ' ')) + "立　號" + pcCustName2;

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }
                            else
                            {
                                tempStr = "";
                                tempStr +=
                                        "月　報 " + lcY9.PadRight(35, ' ').Substring(0, 35) + " ".PadRight(30, ' ') + "傳立 號"
                                        + pcCustName;

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;

                                tempStr = "";
                                tempStr +=
                                        "帳簿別 " + lcAccountM.PadRight(16, ' ') + " ".PadRight(49, ' ') + "傳票編號" +
                                        pcCustName2;

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }
                        }
                    }
                }
                else
                {
                    // Type 3 prints only the month and account rows, each followed by 25 spaces,
                    // with no customer name, voucher number or file name.
                    tempStr = string.Empty;
                    tempStr += "月　報 " + lcY9.PadRight(50, ' ').Substring(0, 50) + " ".PadRight(25, ' ');
                    lReport.AppendLine(lcDosstr + tempStr);
                    lineCount++;

                    tempStr = "帳簿別 " + lcAccountM.PadRight(50, ' ') + " ".PadRight(25, ' ');
                    lReport.AppendLine(lcDosstr + tempStr);
                    lineCount++;
                }

                // The description and code rows are printed only for a general voucher, which is
                // one with an empty accountMasterTypeString.
                if (accountMasterTypeString == string.Empty)
                {
                    string Comma1;
                    // When remarkFlag is set, the description, maker and memo rows are skipped.
                    // The customer or vendor code row below is still printed.
                    if (!remarkFlag)
                    {
                        if (!IsPrintOldDosFormat)
                        {
                            if (CDESC1.Trim().Length > 0 || CDESC12.Trim().Length > 0)
                            {
                                // Padding to 76 and then taking the first 74 characters always
                                // gives exactly 74, so short text is filled out and long text is
                                // cut. The right-hand text gets a leading ideographic space only
                                // when it is non-blank; otherwise a single space is written.
                                tempStr = "[" + CDESC1.PadRight(76, ' ').Substring(0, 74) + " ]　　摘　要 " +
                                         (CDESC12.Trim().Length > 0 ? "　" + CDESC12.PadRight(30, ' ') : " ");

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }

                            if (CDESC21.Trim().Length > 0 || CDESC22.Trim().Length > 0)
                            {
                                // The second to fourth description rows start with ten spaces in
                                // place of the opening bracket, so their text sits a little to the
                                // right of the first row's text.
                                tempStr = " ".PadRight(10, ' ') + CDESC21.PadRight(76, ' ').Substring(0, 74) + " ]　　　　　　　 " +
                                         (CDESC22.Trim().Length > 0 ? "　" + CDESC22.PadRight(30, ' ') : " ");

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }

                            if (CDESC31.Trim().Length > 0 || CDESC32.Trim().Length > 0)
                            {
                                tempStr = " ".PadRight(10, ' ') + CDESC31.PadRight(76, ' ').Substring(0, 74) + " ]　　　　　　　 " +
                                         (CDESC32.Trim().Length > 0 ? "　" + CDESC32.PadRight(30, ' ') : " ");

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }

                            if (("" + CUNICD1.Trim() + CUNICD2.Trim()).Length > 0 || CDESC42.Trim().Length > 0)
                            {
                                string tmpComma1 = ("" + CUNICD1.Trim() +
                                                    (CUNICD2.Trim().Length > 0 ? "　" : "") + CUNICD2.Trim());

                                tempStr = " ".PadRight(10, ' ') + tmpComma1.PadRight(76, ' ').Substring(0, 74) + " ]　　　　　　　 " +
                                         (CDESC42.Trim().Length > 0 ? "　" + CDESC42.PadRight(30, ' ') : " ");

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }

                            if ((CMAKERGREAT.Trim() != string.Empty) || (CMAKERMIDDLE.Trim() != string.Empty) || (CMAKERLITTLE.Trim() != string.Empty))
                            {
                                // CMAKERGREAT and CMAKERMIDDLE share the 74-column left field, and
                                // CMAKERLITTLE goes in the right column.
                                tempStr = " ".PadRight(10, ' ') + (CMAKERGREAT + CMAKERMIDDLE).PadRight(76, ' ').Substring(0, 74) + " ]　　　　　　　 " +
                                         (CMAKERLITTLE.Trim().Length > 0 ? "　" + CMAKERLITTLE.PadRight(30, ' ') : " ");
                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }
                        }
                        else
                        {
                            // The old format prints only the left-hand description fields.
                            // CDESC12, CDESC22 and CDESC32 are not used in this part.
                            if (CDESC1.Trim().Length > 0)
                            {
                                tempStr = "" + CDESC1.PadRight(76, ' ').Substring(0, 74);

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }

                            if (CDESC21.Trim().Length > 0)
                            {
                                tempStr = " ".PadRight(10, ' ') + CDESC21.PadRight(76, ' ').Substring(0, 74);

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }

                            if (CDESC31.Trim().Length > 0)
                            {
                                tempStr = " ".PadRight(10, ' ') + CDESC31.PadRight(76, ' ').Substring(0, 74);

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }

                            if (("" + CUNICD1.Trim() + CUNICD2.Trim()).Length > 0)
                            {
                                // The code text is cut to 65 columns instead of 74. When lGcNn23
                                // is set, this leaves room for the label and voucher number added
                                // after it.
                                tempStr = " ".PadRight(10, ' ') + ("" + CUNICD1.Trim() + (CUNICD2.Trim().Length > 0 ? "　" : "") + CUNICD2.Trim()).PadRight(76, ' ')
                                                             .Substring(0, 65);

                                if (lGcNn23)
                                {
                                    tempStr += "彙　號" + c6as_cvoucherno;
                                }

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }

                            if (CMAKERGREAT.Trim() != string.Empty || CMAKERMIDDLE.Trim() != string.Empty)
                            {
                                string T1 = string.Empty, T2 = string.Empty;
                                // A non-blank CMAKERGREAT takes the first label, and CMAKERMIDDLE
                                // is added after it. The second label is used only when
                                // CMAKERGREAT is blank and CMAKERMIDDLE is not.
                                if (CMAKERGREAT.Trim() != string.Empty)
                                {
                                    T1 = "製單 "; //10
                                    T2 = CMAKERGREAT.Trim().PadRight(8, ' ').Substring(8);
                                }

                                if (CMAKERGREAT.Trim() == string.Empty)
                                {
                                    if (CMAKERMIDDLE.Trim() != string.Empty)
                                    {
                                        T1 = "會計　"; //10
                                        T2 = CMAKERMIDDLE.Trim().PadRight(9, ' ').Substring(9);
                                    }
                                }
                                else
                                {
                                    T2 += CMAKERMIDDLE;
                                }

                                // The label is padded to 10 columns and the name text is fitted to
                                // exactly 74.
                                tempStr = T1.PadRight(10, ' ') + T2.PadRight(76, ' ').Substring(0, 74);

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }

                            // In the old format the memo row appears here only when lGcNn23 is set
                            // and CMEMO has visible characters.
                            if (lGcNn23)
                            {
                                if (!String.IsNullOrWhiteSpace(CMEMO))
                                {
                                    tempStr = "備　註 " + CMEMO;
                                    lReport.AppendLine(lcDosstr + tempStr);
                                    lineCount++;
                                }
                            }
                        }
                    }

                    Comma1 = string.Empty;
                    // With ccusttype on, the customer code row is built. If cCCurrType is "N",
                    // nsalmoney is appended after a 74-column field in the new format, or after a
                    // 75-column field in the old format. The vendor row is used only when
                    // ccusttype is off and cCCurrType is on.
                    if (ccusttype == Strings.STATUS_ON)
                    {
                        Comma1 = "客戶代號 " + CustId.PadRight(35, ' ');
                        if (cCCurrType == "N")
                        {
                            if (!IsPrintOldDosFormat) //新格式
                            {
                                Comma1 = Comma1.PadRight(76, ' ').Substring(0, 74) + " ".PadRight(10, ' ') + "碼　別 " + nsalmoney.PadRight(16, ' ');
                            }
                            else
                            {
                                Comma1 = Comma1.PadRight(76, ' ').Substring(0, 75) + "碼　別 " + nsalmoney.PadRight(16, ' ')
                                         .Substring(0, 16);
                            }
                        }
                    }
                    else if (cCCurrType == Strings.STATUS_ON)
                    {
                        Comma1 = "廠商代號 " + nsalmoney.PadRight(35, ' ');
                    }

                    // If neither condition matched, Comma1 stays empty and no code row is written.
                    if (Comma1 != string.Empty)
                    {
                        tempStr = Comma1;
                        lReport.AppendLine(lcDosstr + tempStr);
                        lineCount++;
                    }
                }

                if (lnPrintType == 1)
                {
                    if (!IsPrintOldDosFormat)
                    {
                        // This check uses IsNullOrEmpty, so a memo made only of whitespace still
                        // prints a row here. The old-format memo row above is skipped in that
                        // case.
                        if (!String.IsNullOrEmpty(CMEMO))
                        {
                            tempStr = "備　註 " + CMEMO;
                            lReport.AppendLine(lcDosstr + tempStr);
                            lineCount++;
                        }

                        if (lGsc == Strings.STATUS_ON)
                        {
                            if (!string.IsNullOrWhiteSpace(CMAKER) ||
                                !string.IsNullOrWhiteSpace(CMAKER2))
                            {
                                tempStr = string.Empty;
                                // CMAKER is held to exactly 15 columns, and 55 spaces separate it
                                // from the CMAKER2 label.
                                tempStr = "製單 " + CMAKER.PadRight(15, ' ').Substring(0, 15) +
                                         "" + "".PadRight(55, ' ') + "經辦　" + CMAKER2;

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }
                        }
                    }
                    else
                    {
                        if (lGsc == Strings.STATUS_ON)
                        {
                            if (!string.IsNullOrWhiteSpace(CMAKER) ||
                                !string.IsNullOrWhiteSpace(CMAKER2))
                            {
                                tempStr = string.Empty;
                                tempStr = "製單 " + CMAKER.PadRight(15, ' ').Substring(0, 15) +
                                         "" + "".PadRight(55, ' ') + "經辦　" + CMAKER2;

                                lReport.AppendLine(lcDosstr + tempStr);
                                lineCount++;
                            }
                        }

                        if (lGcNn23)
                        {
                            // This row and the one written when lGcNn23 is false are appended
                            // without the lcDosstr prefix.
                            tempStr = (lbIsDos ? InitSmallPageHeader : "") + "　兌收證明條號";
                            lReport.AppendLine(tempStr);
                            lineCount++;
                        }

                        if (!lGcNn23)
                        {
                            // When lGcNn23 is false, the old-format type-1 block prints CDESC12
                            // (held to 19 columns), CDESC22 (held to 24) and the voucher number,
                            // then a memo row taken from CDESC32.
                            tempStr = "製單 " + CDESC12.PadRight(19, ' ').Substring(0, 19) + "兌現人 " +
                                     CDESC22.PadRight(24, ' ').Substring(0, 24) + "傳票編號" + c6as_cvoucherno;

                            lReport.AppendLine(lcDosstr + tempStr);
                            lineCount++;

                            tempStr = "備　註 " + CDESC32;
                            lReport.AppendLine(lcDosstr + tempStr);
                            lineCount++;

                            tempStr = (lbIsDos ? InitSmallPageHeader : "") + "　兌收證明條號 ";
                            lReport.AppendLine(tempStr);
                            lineCount++;
                        }
                    }
                }
                else if (lnPrintType == 2)
                {
                    // Type 2 adds the monthly title, using the DOS control strings in place of the
                    // text in DOS mode.
                    tempStr = (lbIsDos ? InitM + InitBold : "月報傳票") + "[B]";
                    tempStr += lbIsDos ? InitBoldRelease + InitSmallPageHeader : "";

                    lReport.AppendLine(tempStr);
                    lineCount++;
                }
            }
            else
            {
                // With doPrint false, the type-2 title is the only header row. The rule block
                // below still follows.
                if (lnPrintType == 2)
                {
                    tempStr = (lbIsDos ? InitM + InitBold : "月報傳票") + "[B]";
                    tempStr += lbIsDos ? InitBoldRelease + InitSmallPageHeader : "";

                    lReport.AppendLine(tempStr);
                    lineCount++;
                }
            }

            if (lnPrintType != 3)
            {
                if (!IsPrintOldDosFormat)
                {
                    // The rule width is lnPageWidth + 28. For example, a lnPageWidth of 100 gives
                    // 128 underscores. The old format uses a fixed 104 dashes.
                    tempStr = "_".PadRight(lnPageWidth + 13 + 15, '_');
                }
                else
                {
                    tempStr = "-".PadRight(104, '-');
                }

                // Outside DOS mode the first rule gets a text prefix, and it is never given the
                // lcDosstr prefix that the second rule gets.
                lReport.AppendLine((lbIsDos ? "" : "傳令起號: ") + tempStr);
                lineCount++;

                tempStr = string.Empty;

                // For type 1, the signature row puts the heading text at column 58 when lGsc is
                // on. When lGsc is off it uses column 41 and the "[U]"/"[UE]" tags. Other types
                // print a column-heading row, with wider gaps in the new format than in the old.
                if (lnPrintType == 1)
                {
                    if (lGsc == Strings.STATUS_ON)
                    {
                        tempStr = "傳票號碼".PadRight(58, ' ') + "經辦　　　會計　　　　主管＿＿＿＿＿＿＿＿＿＿＿＿＿";
                    }
                    else
                    {
                        tempStr = "傳票號碼".PadRight(41, ' ') + "[U]會計　　　　經辦　　[UE]　主管＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿";
                    }
                }
                else
                {
                    if (!IsPrintOldDosFormat)
                    {
                        tempStr = "傳票號碼" + " ".PadRight(4, ' ') + "登錄代號" + " ".PadRight(8, ' ') + "出納" +
                                  " ".PadRight(8, ' ') + "會計" + " ".PadRight(10, ' ') + "主　　　管";
                    }
                    else
                    {
                        tempStr = "傳票號碼" + " ".PadRight(2, ' ') + "登錄代號" + " ".PadRight(2, ' ') + "出納" +
                                  " ".PadRight(2, ' ') + "會計" + " ".PadRight(4, ' ') + "主　　　管";
                    }
                }

                lReport.AppendLine(lcDosstr + tempStr);
                lineCount++;

                // The closing rule repeats the width chosen for the first rule, so the signature
                // row sits between two lines of the same length.
                if (!IsPrintOldDosFormat)
                {
                    tempStr = "_".PadRight(lnPageWidth + 13 + 15, '_');
                }
                else
                {
                    tempStr = "-".PadRight(104, '-');
                }

                lReport.AppendLine(lcDosstr + tempStr);
                lineCount++;
            }
        }
    }
}
