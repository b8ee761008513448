/*
 * Builds the text of printed reports on a background worker and relays its progress through
 * WritingProgressEvent. The DoWork handler picks a writer by the runtime type of the parameters
 * object it receives, then returns either the stream that object carries or UploadLists. The
 * page-layout methods share the lReport buffer with the lineCount and currentPageNo counters.
 * PrintHeader appends the company heading and a print-mode line, and PrintFooter pads the page to
 * a fixed length, writes the page-number line and resets lineCount. PrintGlobalBillClientSC writes
 * a client address list between them, following each PrintFooter with a PrintHeader so every new
 * page starts with a heading.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Documents;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System.Data.SqlClient;
using System.IO;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        /// <summary>
        /// Write inter-face for reports
        /// </summary>
        private void WritingBackground_DoWork(object sender, DoWorkEventArgs e)
        {
            // A cancel requested before work starts is reported through e.Cancel, so the completed
            // handler sees a cancelled run and no writer is started.
            if ((sender as BackgroundWorker).CancellationPending == true)
            {
                e.Cancel = true;
                return;
            }

            if (e.Argument is ParametersHold)
            {
                // Each Show* method passes its own parameters class, which picks the writer here;
                // lcReportName stays the printed title. Any other argument leaves e.Result null.
                var Holder = (ParametersHold)e.Argument;
                // The writer fills the stream held by the parameters object. Whether the report
                // finished is read afterwards from the shared lbReportFinished field, not from the
                // returned status.
                var status = StartWriting(Holder.Stream, Holder.ClientAddresses, Holder.HoldingReports, Holder.BoHoldLedgers, Holder.ReportNotes, Holder.Clients, Holder.Holding);
                // A finished report hands the filled stream back as the result; otherwise
                // UploadLists is returned so the caller can tell the two outcomes apart by the
                // result's type.
                if (lbReportFinished)
                {
                    e.Result = Holder.Stream;
                }
                else
                    e.Result = UploadLists;

            }
            else if(e.Argument is ParametersBill)
            {
                var Holder = (ParametersBill)e.Argument;
                // Bill reports get their bill, ledger, summary and client lists from
                // ParametersBill and follow the same finished/unfinished result rule as holdings.
                var status = StartWritingBill(Holder.Stream, Holder.GlobalBills, Holder.GlobalBillFirstPage,Holder.GlobalBillTranAll,Holder.GlobalBillTranOnly,Holder.HoldingReport, Holder.GlobalBillLedger,Holder.GlobalBillSummary,Holder.ReportNotes,Holder.GlobalBillClients,Holder.GlobalBill);
                if (lbReportFinished)
                {
                    e.Result = Holder.Stream;
                }
                else
                    e.Result = UploadLists;
            }
            else if(e.Argument is ParametersTran)
            {
                var Holder = (ParametersTran)e.Argument;
                // Transaction reports read the client list from the Cliens property as it is named
                // on ParametersTran.
                var status = StartWritingTran(Holder.Stream, Holder.ClientAddresses, Holder.TranReports, Holder.BoHoldLedgers, Holder.ReportNotes, Holder.Cliens, Holder.Transaction);
                if (lbReportFinished)
                {
                    e.Result = Holder.Stream;
                }
                else
                    e.Result = UploadLists;
            }
            else if(e.Argument is ParametersFinance)
            {
                var Holder = (ParametersFinance)e.Argument;
                // Finance reports take only the stream, addresses, bill ledgers and the Financial
                // data, with no report notes or client list.
                var status = StartWritingFinance(Holder.Stream,Holder.ClientAddresses, Holder.GlobalBillLedgers,Holder.Financial);
                if (lbReportFinished)
                {
                    e.Result = Holder.Stream;
                }
                else
                    e.Result = UploadLists;
            }
            else if(e.Argument is ParametersCombinedBill)
            {
                var Holder = (ParametersCombinedBill)e.Argument;
                // Combined bills pass their separate main-client, first-page, ledger and
                // holding-transaction sets to one writer.
                var status = StartWritingCombinedBill(Holder.Stream,Holder.CombBillMainClientSC,Holder.CombBillFirstSC,Holder.CombBillLedgerSC,Holder.CombBillHoldTranSC,Holder.ReportNotes,Holder.GlobalBillClients,Holder.GlobalBill);
                if (lbReportFinished)
                {
                    e.Result = Holder.Stream;
                }
                else
                    e.Result = UploadLists;
                
            }
        }
        /// <summary>
        /// implemented for progresss bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WritingBackground_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The worker's percentage is forwarded with a fixed first value of 0. Nothing is
            // raised when no handler is attached.
            if (WritingProgressEvent != null)
                WritingProgressEvent(sender, new StatusArgs(0, e.ProgressPercentage));
        }


        /// <summary>
        /// write header lines in DOS format Backgrond for Reports
        /// </summary>
        /// <param name="PageNo"></param>
        private void PrintHeader(string PageNo, string isCondens = "YY", bool IsNEW = false, bool ReportNameEnable = true)
        {
            // Every branch below adds 1 to lineCount for each AppendLine, so the footer's padding
            // can work out how full the page is.
            string str = null;
            // On preprinted stationery the company heading is already on the paper, so only blank
            // lines are emitted. The loop runs reportTopLines + 1 times, so a value of 3 gives 4
            // blank lines.
            if (companyPreprinted)
            {
                for (int J = 0; J <= reportTopLines; J++)
                {
                    str = " ";
                    lReport.AppendLine(lcDosstr + str);
                    lineCount = lineCount + 1;
                }
            }
            else
            {
                // Monthly bills put a blank spacer line above the company name, and other reports
                // start directly with the name.
                if (isMonthlyBill)
                {
                    // In DOS mode the printer control strings set the page and bold before the
                    // spacer and release bold after it.
                    if (lbIsDos)
                    {
                        str = InitM + InitBold + "                                                    " + InitBoldRelease + InitSmallPageHeader;
                    }
                    else
                    {
                        // In text mode a form feed starts every page except the first
                        // (currentPageNo 0), so the report does not open with an empty page.
                        str = (currentPageNo == 0 ? "" : "\f") + "                                                    ";
                    }
                    lReport.AppendLine(str);
                    lineCount++;
                    // Text mode indents the company name by 52 spaces. DOS mode relies on the
                    // control codes already sent.
                    str = (!lbIsDos ? new string(' ', 52) : "") + Company.Current.CCOMPANYNAME;
                    lReport.AppendLine(str);
                    lineCount++;
                }
                else
                {
                    if (lbIsDos)
                    {
                        str = InitM + InitBold + Company.Current.CCOMPANYNAME +
                              InitBoldRelease + InitSmallPageHeader;
                    }
                    else
                    {
                        // The first page gets the bare company name; later pages prefix it with
                        // lcDosstr.
                        str = (currentPageNo == 0 ? "" : lcDosstr) + Company.Current.CCOMPANYNAME;
                    }
                    lReport.AppendLine(str);
                    lineCount++;
                }
            }

            // The code picks the print mode for the page. "CY" and "CC" switch a DOS printer to
            // condensed, and "YC" and "YY" switch it to normal. In text mode the second line is
            // just lcDosstr. Any other code adds neither line nor count.
            switch (isCondens)
            {
                case "CY":
                    {
                        str = lcDosstr + "                                                    ";
                        lReport.AppendLine(str);
                        str = lbIsDos ? InitCondense : lcDosstr;
                        lReport.AppendLine(str);

                        lineCount = lineCount + 2;

                        break;
                    }
                case "YC":
                    {
                        // Unlike the other cases, this spacer line ends in a tab character.
                        str = lcDosstr + "                              " + "\t";
                        lReport.AppendLine(str);
                        str = lbIsDos ? InitNormal : lcDosstr;
                        lReport.AppendLine(str);

                        lineCount = lineCount + 2;

                        break;
                    }
                case "CC":
                    {
                        str = lcDosstr + "                                                   ";
                        lReport.AppendLine(str);
                        str = lbIsDos ? InitCondense : lcDosstr;
                        lReport.AppendLine(str);

                        lineCount = lineCount + 2;
                        break;
                    }
                case "YY":
                    {
                        str = lcDosstr + "                                                 ";
                        lReport.AppendLine(str);
                        str = lbIsDos ? InitNormal : lcDosstr;
                        lReport.AppendLine(str);

                        lineCount = lineCount + 2;

                        break;

                    }
            }

            // The address block is printed only when the caller asks for a new-style heading
            // (IsNEW) and cc64281204fe8c8f3a0be22b17d0e5c3e is not empty.
            if (IsNEW && cc64281204fe8c8f3a0be22b17d0e5c3e != string.Empty)
            {   
                
                    // The " -  " separator is added only when the first part has visible text, so
                    // a blank compAddress1 leaves compAddress2 without a leading dash.
                    str = compAddress1 + (compAddress1.Trim().Length > 0 ? " -  " : string.Empty) + compAddress2;
                    lReport.AppendLine(lcDosstr + str);
                    lineCount++;

                    str = compAddress3 + (compAddress3.Trim().Length > 0 ? " -  " : string.Empty) + companyCityLine;
                    lReport.AppendLine(lcDosstr + str);
                    lineCount++;

                    // The line is skipped only when both the PAN and registration texts are blank
                    // after trimming.
                    if (companyPanText.Trim() + companyRegText.Trim() != string.Empty)
                    {
                        // Both texts go out in one AppendLine, joined by Environment.NewLine, and
                        // lineCount is raised by one.
                        str = companyPanText.Trim() + Environment.NewLine + companyRegText.Trim();
                        lReport.AppendLine(lcDosstr + str);
                        lineCount++;
                    }

                    // The contact line is left out of the old DOS layout.
                    if (!IsPrintOldDosFormat)
                    {
                        str = companyContactText;
                        lReport.AppendLine(lcDosstr + str);
                        lineCount++;
                        str = "";
                    }
                
            } 
        }
        #region Set Formfeed
        /// <summary>
        /// Adds Form Feed.
        /// </summary>
        private void PrintFooter(int lnPageNo = 0, int lnPageLine = 0)
        {
            string str = string.Empty;
            int lnLineCount = 0;
            int lnL = 0;

            // The page number goes up before the footer line is built, so the first footer shows
            // "Page No.  1".
            currentPageNo = currentPageNo + 1;
            // A positive lnPageLine overrides the running lineCount as the starting point for
            // padding.
            lnLineCount = lnPageLine > 0 ? lnPageLine : lineCount;

            // The page is padded with blank lines up to row 67 inclusive. A count of 60 gives 8
            // lines (60 to 67), and a count above 67 adds none.
            if (lnLineCount <= 67)
            {
                lnL = lnLineCount;
                for (lnL = lnLineCount; lnL <= 67; lnL++)
                {
                    str = " ";
                    lReport.AppendLine(lcDosstr + str);
                    lineCount = lineCount + 1;
                }
            }

            // The global bill summary gets no page-number line, only lcDosstr.
            if (lcReportName == "aiGlobalBillSummary")
            {
                str = lcDosstr;
            }
            else if (lbrundate)
                str = (lbIsDos ? "" : "\f") + "SYS: " + Extensions.GetString(DateTime.Now) +
                    blankText.PadLeft(5, ' ') + "" + OpenDate.ToString("dd/MM/yyyy", lCultureInfo) +
                    blankText.PadLeft(5, ' ') + "Page No.  " + Convert.ToString(currentPageNo);
            else
                str = (lbIsDos ? "" : "\f") + blankText.PadLeft(50, ' ') + "Page No.  " + Convert.ToString(currentPageNo);
            lReport.AppendLine(str);
            lineCount = lineCount + 1;

            // lineCount is reset to 0 here and counts the lines that open the next page. It ends
            // at 3 in DOS mode and 2 in text mode, and the next page's row numbers start from
            // those values.
            if (lbIsDos)
            {
                lineCount = 0;
                // A DOS printer gets the page-eject code and the InitM setup again, then a blank
                // line.
                str = InitPage;
                lReport.AppendLine(str);
                lineCount = lineCount + 1;

                str = InitM;
                lReport.AppendLine(str);
                lineCount = lineCount + 1;

                str = " ";
                lReport.AppendLine(str);
                lineCount = lineCount + 1;
            }
            else
            {
                lineCount = 0;
                str = "\f";
                if (lcReportName == "aiGlobalBillSummary" && IsPrintOldDosFormat && IsRichTextPlain)
                {
                    str = "\f";
                }
                lReport.AppendLine(str);
                lineCount = lineCount + 1;

                str = "\f";
                // For the global bill summary, printed in old DOS format as plain rich text, the
                // second form feed is replaced with lcDosstr.
                if (lcReportName == "aiGlobalBillSummary" && IsPrintOldDosFormat && IsRichTextPlain)
                {
                    str = lcDosstr;
                }
                lReport.AppendLine(str);
                lineCount = lineCount + 1;
            }
        }
        #endregion

        #region Set String
        private void PrintGlobalBillClientSC(List<vwRptGlobBillClientListSC> row, string lcmodule)
        {
            long i = 0;
            string lcclientname = string.Empty;
            string Gap = string.Empty;
            Gap = string.Empty;

            // The opening check starts a new page unless at most 3 lines are already used (3 + 7 =
            // 10). The first header is then printed with the company address block (IsNEW true).
            if (lineCount + 7 > 10) PrintFooter();
            PrintHeader(currentPageNo.ToString(), lcmodule, true);
            foreach (vwRptGlobBillClientListSC ld in row)
            {
                // Seven lines are reserved for each client before it is written. When they would
                // pass row 66 the page is closed and a new heading is printed, this time without
                // the address block.
                if (lineCount + 7 > 66)
                {
                    PrintFooter();
                    PrintHeader(currentPageNo.ToString(), lcmodule);
                }

                if (!IsPrintOldDosFormat)
                {
                    // The part of the client name after its first 25 characters is kept for the
                    // continuation lines. With a 30-character name, characters 25 to 29 carry
                    // over. A trimmed name of 26 characters or fewer carries over only blanks.
                    lcclientname = ld.cClientName.Trim().Length > 26 ?
                         ld.cClientName.PadLeft(ld.cClientName.Trim().Length, ' ').Substring(25)
                         : " ".PadLeft(26, ' ');
                    // i is a running serial number for the clients in this list, starting at 1.
                    i++;
                    // The main row holds serial, BO id, the name cut to 25 characters, the branch
                    // cut to 9 and the first address line. Each field is padded before Substring,
                    // so short values never throw.
                    Gap = lcDosstr + " " +
                          Convert.ToString(i).PadRight(8, ' ') + ld.cClientBoId.PadLeft(16, ' ') +
                          " " + ld.cClientName.PadRight(26, ' ').Substring(0, 25) + " " +
                          ld.cBranchCode.PadRight(10, ' ').Substring(0, 9) + "  " +
                          ld.cClientAddress1.PadRight(15, ' ');
                    lReport.AppendLine(Gap);
                    lineCount++;

                    if (!string.IsNullOrEmpty(ld.cClientAddress2.Trim()))
                    {
                        // Continuation lines start at column 26. The overflow of the name sits in
                        // a 37-character column before the address text.
                        Gap = lcDosstr + blankText.PadRight(26, ' ') +
                              lcclientname.PadRight(49, ' ').Substring(0, 37) +
                              ld.cClientAddress2.PadRight(40, ' ');
                        lReport.AppendLine(Gap);
                        lineCount++;
                        // After the first continuation line the overflow is replaced with blanks,
                        // so the rest of the name appears only once.
                        lcclientname = " ".PadLeft(25, ' ');
                    }
                    if (!string.IsNullOrEmpty(ld.cClientAddress3.Trim()))
                    {
                        Gap = lcDosstr + blankText.PadRight(26, ' ') +
                              lcclientname.PadRight(49, ' ').Substring(0, 37) +
                              ld.cClientAddress3.PadRight(40, ' ');
                        lReport.AppendLine(Gap);
                        lineCount++;

                        lcclientname = " ".PadLeft(25, ' ');
                    }
                    // The separator after the city is always present, so the trimmed text is never
                    // empty and this line is always written. Empty state or country contributes a
                    // single space.
                    var cCityStateCountryPincode = ld.cClientCity.Trim() + " -  " +
                        (ld.cClientState.Trim() == string.Empty
                             ? " "
                             : ld.cClientState.Trim() + " -  ") +
                        (ld.cClientCountry.Trim() == string.Empty
                             ? " "
                             : ld.cClientCountry.Trim() + " -  ") +
                        (ld.cClientPinCode.Trim() != string.Empty
                             ? " PIN:" + ld.cClientPinCode.Trim()
                             : string.Empty);
                    if (!string.IsNullOrEmpty(cCityStateCountryPincode.Trim()))
                    {
                        Gap = lcDosstr + blankText.PadRight(26, ' ') +
                              lcclientname.PadRight(49, ' ').Substring(0, 37) +
                              cCityStateCountryPincode.PadRight(40, ' ');
                        lReport.AppendLine(Gap);
                        lineCount++;

                        lcclientname = " ".PadLeft(25, ' ');
                    }
                }
                else
                {
                    // In the old layout the overflow name is worked out but never printed on the
                    // address lines below.
                    lcclientname = ld.cClientName.Trim().Length > 25 ?
                         ld.cClientName.PadLeft(ld.cClientName.Trim().Length, ' ').Substring(25)
                         : " ".PadLeft(25, ' ');
                    i++;
                    // The old layout pads the serial to 9, keeps 10 branch characters and gives
                    // the first address 40 columns.
                    Gap = lcDosstr + Convert.ToString(i).PadRight(9, ' ') +
                          ld.cClientBoId.PadLeft(16, ' ') + " " +
                           ld.cClientName.PadRight(25, ' ').Substring(0, 25) + " " +
                          ld.cBranchCode.PadRight(10, ' ').Substring(0, 10) + "  " +
                          ld.cClientAddress1.PadRight(40, ' ');
                    lReport.AppendLine(Gap);
                    lineCount++;

                    if (!string.IsNullOrEmpty(ld.cClientAddress2.Trim()))
                    {
                        // Extra address lines are indented 64 columns to sit under the first
                        // address line.
                        Gap = lcDosstr + blankText.PadRight(64, ' ') +
                              ld.cClientAddress2.PadRight(40, ' ');
                        lReport.AppendLine(Gap);
                        lineCount++;
                    }

                    if (!string.IsNullOrEmpty(ld.cClientAddress3.Trim()))
                    {
                        Gap = lcDosstr + blankText.PadRight(64, ' ') +
                              ld.cClientAddress3.PadRight(40, ' ');
                        lReport.AppendLine(Gap);
                        lineCount++;
                    }

                    // The "/" after the city means this line is always written. The state is
                    // padded to 15 and followed by " -  " only when present.
                    var cCityStatePincode = ld.cClientCity.Trim().PadRight(15) + "/" +
                                  (ld.cClientState.Trim() == string.Empty
                                       ? " "
                                       : ld.cClientState.Trim().PadRight(15) + " -  ");
                    if (!string.IsNullOrEmpty(cCityStatePincode.Trim()))
                    {
                        Gap = lcDosstr + blankText.PadRight(64, ' ') + cCityStatePincode.PadRight(40, ' ');
                        lReport.AppendLine(Gap);
                        lineCount++;
                    }

                    // Country and PIN share a line that is skipped only when both are blank.
                    var cCountryPincode = (ld.cClientCountry.Trim() == string.Empty ? " " : ld.cClientCountry.Trim().PadRight(15) + "/") +
                                  (ld.cClientPinCode.Trim() != string.Empty ? "PIN:" + ld.cClientPinCode.Trim().PadRight(15) : string.Empty);
                    if (!string.IsNullOrEmpty(cCountryPincode.Trim()))
                    {
                        Gap = lcDosstr + blankText.PadRight(64, ' ') + cCountryPincode.PadRight(40, ' ');
                        lReport.AppendLine(Gap);
                        lineCount++;
                    }
                }
            }
           
            // One line is needed for the closing rule, so a new page is started if that line would
            // pass row 66.
            if (lineCount + 1 > 66)
            {
                PrintFooter();
                PrintHeader(currentPageNo.ToString(), lcmodule);
            }

            // The closing rule is blankText padded with dashes to at least 104 characters.
            Gap = lcDosstr + blankText.PadRight(104, '-');
            lReport.AppendLine(Gap);
            lineCount++;

            // The list always ends by closing its page, so whatever is written next starts on a
            // fresh page.
            PrintFooter();
        }
        #endregion
    }
}
