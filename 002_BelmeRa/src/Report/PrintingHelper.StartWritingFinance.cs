/*
 * Builds a fixed-width finance report for a list of clients and their ledger rows, and writes it
 * to a stream as UTF-8 bytes. The public StartWritingFinance hands clients to the private overload
 * two at a time. That overload writes the start-of-report preamble once, loads company and client
 * header values into shared fields, and passes each client's ledger rows to PrintSubLedgerNew. All
 * text builds up in the shared lReport buffer, which the public method writes out and clears after
 * each batch. It can then add a paged client address list, and bw_this_RunWorkerCompleted reports
 * how the background run ended.
 */
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        public int StartWritingFinance(
          Stream vWriteStream,
          List<vwRptClientAddrSC> vListClientAddrSC,
          List<vwRptGlobBillLedgerSC> vListRptGlobBillLedgerSC,
          FinancialSC vFinancialSC)
        {
            // Nothing below changes errorCode, so the method returns 0 whenever it returns
            // normally.
            int errorCode = 0;
            lbrundate = vFinancialSC.bRunDateRunTime;
            currentPageNo = -1L;
            // lRecordCount holds the number of clients not yet printed; the private overload reads
            // it to spot the final batch.
            lRecordCount = vListClientAddrSC.Count;
            // The loop empties vListClientAddrSC, which is also the caller's list, so this copy is
            // what the address list after the loop iterates.
            List<vwRptClientAddrSC> vwRptClientAddrSCList = vListClientAddrSC.ToList<vwRptClientAddrSC>();
            // lRecordForceWrite starts at the total number of ledger rows and loses each batch's
            // row count, so progress reports the rows still left. With 500 rows and a first batch
            // of 120, progress reports 380.
            lRecordForceWrite = vListRptGlobBillLedgerSC.Count;
            while (vListClientAddrSC.Count > 0)
            {
                // The returned text is not used. Each batch's output builds up in lReport and
                // is written below.
                string clientText = StartWritingFinance(vListClientAddrSC.Take<vwRptClientAddrSC>(2).ToList<vwRptClientAddrSC>(), vListRptGlobBillLedgerSC, vFinancialSC);
                if (lbReportFinished)
                {
                    // GetBytes returns only the encoded text; the byte-order mark is not part of
                    // the array.
                    lbArrForceWrite = new UTF8Encoding(true).GetBytes(lReport.ToString());
                    vWriteStream.Write(lbArrForceWrite, 0, lbArrForceWrite.Length);
                    lnForceWriteLen = lbArrForceWrite.Length;
                }

                // Removes at most the two clients just printed. With an odd count the last batch
                // holds one client, and lRecordCount can drop to -1, which ends the loop
                // because the list is empty.
                vListClientAddrSC.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);
                lRecordCount -= 2;

                lRecordForceWrite -= lNCounter;

                if (lRecordForceWrite == Convert.ToInt32("44913"))
                {
                    lReport.Clear();
                }

                // Clearing after every batch keeps one batch in memory at a time; when
                // lbReportFinished is false, the batch text is dropped here without being written.
                lReport.Clear();
                // The progress value counts ledger rows still left, not a percentage.
                backgroundworker.ReportProgress(lRecordForceWrite);
            }

            long holdingBalanceCounter = 0;
            string holdingBalanceName = string.Empty;
            string holdingBalanceData = string.Empty;
            // The address list is added only when IsClientList is set. The footer first closes the
            // last ledger page, and the heading is then printed with its flag set to true.
            if (vFinancialSC.IsClientList)
            {
                holdingBalanceData = string.Empty;
                PrintFooter(0, 0);
                createLineFinanceCenteredText(ownStyleLineSize, Convert.ToString("BO CLIENT ADDRESS DETAILS  ") + vFinancialSC.DFROMDATE.ToString("dd/MM/yyyy") + " to " + vFinancialSC.DTODATE.ToString("dd/MM/yyyy"), true);

                foreach (vwRptClientAddrSC item in vwRptClientAddrSCList)
                {
                    // 66 matches the page length the private overload sets. Each client takes one
                    // to five lines, so with lineCount at 60 the test gives 67 > 66, and a footer
                    // plus a repeated heading (flag false) start a new page first.
                    if (lineCount + 7 > 66)
                    {
                        PrintFooter(0, 0);
                        createLineFinanceCenteredText(ownStyleLineSize, Convert.ToString("BO CLIENT ADDRESS DETAILS  ") + vFinancialSC.DFROMDATE.ToString("dd/MM/yyyy") + " to " + vFinancialSC.DTODATE.ToString("dd/MM/yyyy"), false);
                    }

                    holdingBalanceCounter++;

                    // PadLeft to the trimmed length leaves the name unchanged, so a name longer
                    // than 26 trimmed characters keeps everything from its 26th character on as
                    // overflow. A 30-character name gives 5 overflow characters; shorter names
                    // give 26 blanks.
                    holdingBalanceName = item.cClientName.Trim().Length > 26 ? item.cClientName.PadLeft(item.cClientName.Trim().Length, ' ').Substring(25) : "".PadLeft(26, ' ');
                    holdingBalanceData = " " + Convert.ToString(holdingBalanceCounter).PadRight(8, ' ')
                        + item.cClientBoId.PadLeft(16, ' ')
                        + " " + item.cClientName.PadRight(26, ' ').Substring(0, 25)
                        + " " + item.cBranchCode.PadRight(10, ' ').Substring(0, 9)
                        + "   " + item.cClientAddress1.PadRight(15, ' ');
                    lReport.AppendLine(lcDosstr + holdingBalanceData);
                    ++lineCount;
                    // Address, city and state lines that are empty or whitespace only are skipped
                    // and use no line on the page.
                    if (!string.IsNullOrEmpty(item.cClientAddress2.Trim()))
                    {

                        // Continuation lines indent to at least 26 characters, then hold a
                        // 37-character column for the name overflow, then the address value padded
                        // to 40.
                        holdingBalanceData = lcIndent.PadRight(26, ' ')
                            + holdingBalanceName.PadRight(49, ' ').Substring(0, 37)
                            + item.cClientAddress2.PadRight(40, ' ');
                        lReport.AppendLine(lcDosstr + holdingBalanceData);
                        ++lineCount;
                    }

                    if (!string.IsNullOrEmpty(item.cClientAddress3.Trim()))
                    {

                        holdingBalanceData = lcIndent.PadRight(26, ' ')
                            + holdingBalanceName.PadRight(49, ' ').Substring(0, 37)
                            + item.cClientAddress3.PadRight(40, ' ');
                        lReport.AppendLine(lcDosstr + holdingBalanceData);
                        ++lineCount;
                        // After this line the overflow column prints blank for the client's
                        // remaining lines.
                        holdingBalanceName = "".PadLeft(25, ' ');
                    }

                    if (!string.IsNullOrEmpty(item.cClientCityPin.Trim()))
                    {

                        holdingBalanceData = lcIndent.PadRight(26, ' ')
                            + holdingBalanceName.PadRight(49, ' ').Substring(0, 37)
                            + item.cClientCityPin.PadRight(40, ' ');
                        lReport.AppendLine(lcDosstr + holdingBalanceData);
                        ++lineCount;
                        holdingBalanceName = "".PadLeft(25, ' ');
                    }

                    if (!string.IsNullOrEmpty(item.cClientStateCountry.Trim()))
                    {

                        holdingBalanceData = lcIndent.PadRight(26, ' ')
                            + holdingBalanceName.PadRight(49, ' ').Substring(0, 37)
                            + item.cClientStateCountry.PadRight(40, ' ');
                        lReport.AppendLine(lcDosstr + holdingBalanceData);
                        ++lineCount;
                        holdingBalanceName = "".PadLeft(25, ' ');
                    }
                }
            }

            // The break marker is written only in non-DOS mode, the mode whose preamble is
            // "[Report Start][Landscape]".
            if (!lbIsDos)
            {
                lReport.AppendLine("/* [Report Break] */ ");
            }

            // By now the loop has written and cleared the ledger batches, so this write carries
            // only the address list and the marker. With no clients the loop never runs, so no
            // preamble is written.
            if (lbReportFinished)
            {
                lbArrForceWrite = new UTF8Encoding(true).GetBytes(lReport.ToString());
                vWriteStream.Write(lbArrForceWrite, 0, lbArrForceWrite.Length);
                lnForceWriteLen = lbArrForceWrite.Length;
            }

            return errorCode;
        }

        /// <summary>
        /// Appends the report text for one batch of clients to lReport and returns the whole
        /// buffer. It depends on shared fields that the public overload sets first: currentPageNo,
        /// lineCount and lRecordCount.
        /// </summary>
        private string StartWritingFinance(
      List<vwRptClientAddrSC> vListClientAddrSC,
      List<vwRptGlobBillLedgerSC> vListRptGlobBillLedgerSC,
      FinancialSC vFinancialSC)
        {
            string line = null;
            string minStr = null;
            string maxStr = null;
            // lNCounter restarts at zero for each batch so the caller subtracts only this batch's
            // ledger rows.
            lNCounter = 0;
            lnPageLength = 66;
            lcFinClientName = string.Empty;
            lcCcode = string.Empty;
            // The caller sets currentPageNo to -1, so the start-of-report preamble is written only
            // in the first batch of a run.
            if (currentPageNo == -1L)
            {
                currentPageNo = 0L;
                lineCount = 0;
                // DOS mode writes three preamble lines (two printer settings and 136 spaces), and
                // the other mode writes one tag line. Each line counts toward lineCount.
                if (lbIsDos)
                {
                    line = InitPageNormal;
                    lReport.AppendLine(line);
                    ++lineCount;
                    line = InitM;
                    lReport.AppendLine(line);
                    ++lineCount;
                    line = "".PadLeft(136, ' ');
                    lReport.AppendLine(line);
                    ++lineCount;
                }
                else
                {
                    line = "[Report Start][Landscape]";
                    lReport.AppendLine(line);
                    ++lineCount;
                }
            }

            lcCompAddress1 = vFinancialSC.CADDRESS1;
            lcCompAddress2 = vFinancialSC.CADDRESS2;
            lcCompAddress3 = vFinancialSC.CADDRESS3;
            // A city of " Alpha ", a state of "Beta" and a pin of "123" give "Alpha, Beta - 123".
            lcCompCityStatePin = string.Format("{0}, {1} - {2}", vFinancialSC.CCITY.Trim(), vFinancialSC.CSTATE.Trim(), vFinancialSC.CPIN.Trim());
            PrintingHelper printingHelper1 = this;
            string telephonePart;
            // Telephone, fax, e-mail and website each appear only when non-blank after trimming,
            // and each ends in two spaces. A telephone of "1" and a fax of "2" give " Tel:1
            // Fax:2  ".
            if (!(vFinancialSC.CTELEPHONE.Trim() != ""))
                telephonePart = "";
            else
                telephonePart = " Tel:" + vFinancialSC.CTELEPHONE.Trim() + "  ";
            string faxPart;
            if (!(vFinancialSC.CFAX.Trim() != ""))
            {
                faxPart = "";
            }
            else
                faxPart = " Fax:" + vFinancialSC.CFAX.Trim() + "  ";
            string emailPart;
            if (!(vFinancialSC.CEMAIL.Trim() != ""))
            {
                emailPart = "";
            }
            else
                emailPart = " E-mail:" + vFinancialSC.CEMAIL.Trim() + "  ";
            string communicationLine = telephonePart + faxPart + emailPart + (vFinancialSC.CWEBSITE.Trim() != "" ? " Website:" + vFinancialSC.CWEBSITE.Trim() + "  " : "");
            printingHelper1.lcFinCommunication = communicationLine;
            // The check trims the PAN, but the stored value is inserted untrimmed and followed by
            // a comma.
            lcCompPan = vFinancialSC.CITPANNUMBER.Trim() != "" ? " PAN:" + vFinancialSC.CITPANNUMBER + "," : "";
            PrintingHelper printingHelper2 = this;
            // The TIN part is always present, so a blank registration number still gives " TIN:,".
            string tinPart = " TIN:" + vFinancialSC.CSTREGNUMBER.Trim() + ",";
            // The date is added only when its text is neither empty nor "00-00-0000".
            string tinDatePart = !(vFinancialSC.DSTREGDDATE.Date.GetString().Trim() == string.Empty) && !(vFinancialSC.DSTREGDDATE.Date.GetString().Trim() == "00-00-0000") ? "   DT: " + vFinancialSC.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
            printingHelper2.lcFinTinValue = tinPart + tinDatePart + (vFinancialSC.CCIN.Trim() != "" ? "    CIN:" + vFinancialSC.CCIN.Trim() : "");
            // The comparison is exact and case-sensitive, so only "YES" sets the pre-stamped mode.
            lbPreStamped = vFinancialSC.CPREPRINTED == "YES";
            peekLineSizeMax = vFinancialSC.NREPORTTOP;
            lbIsDigiSign = false;
            // These two flags come from the global Company.Parameters, not from the vFinancialSC
            // argument.
            lbIsClientBranch = Company.Parameters.CPrintBranchName;
            lbPrintFamilyName = Company.Parameters.CPrintFamilyName;
            lcPagePerHolder = vFinancialSC.PAGESKIP;
            bool clientFlag;
            using (List<vwRptClientAddrSC>.Enumerator enumerator1 = vListClientAddrSC.GetEnumerator())
            {
                while (enumerator1.MoveNext())
                {
                    // Each client gets its own filter, and its Client value drives both
                    // IsClientLedger and IsProcessedLedger below.
                    PrintingHelper.ClientLedgerFilter clientFilter = new PrintingHelper.ClientLedgerFilter();
                    clientFilter.Client = enumerator1.Current;

                    lcCcode = clientFilter.Client.cClientBoId;
                    lcFinCad1 = clientFilter.Client.cClientAddress1.PadRight(30, ' ');
                    lcFinCad2 = clientFilter.Client.cClientAddress2.PadRight(30, ' ');
                    lcFinCad3 = clientFilter.Client.cClientAddress3.PadRight(30, ' ');
                    lcFinCCity = clientFilter.Client.cClientCityPin.PadRight(30, ' ');
                    lcFinCState = clientFilter.Client.cClientStateCountry.PadRight(30, ' ');
                    lcFinPhone = string.Empty;
                    lcFinEmail = string.Empty;
                    if (!string.IsNullOrEmpty(clientFilter.Client.cClientPhoneFaxno.Trim()))
                        lcFinPhone = clientFilter.Client.cClientPhoneFaxno;
                    if (!string.IsNullOrEmpty(clientFilter.Client.cEmailAddress.Trim()))
                        lcFinEmail = " E-mail :" + clientFilter.Client.cEmailAddress;
                    // A branch name of "North" with code "N1" gives 5 + 14 + 10 = 29 characters,
                    // padded to 30. Longer names are cut at 30, which can drop part or all of the
                    // code.
                    lcFinBranch = (clientFilter.Client.cBranchName.PadRight(30, ' ').Trim() + "   Branch Id :" + clientFilter.Client.cBranchCode.PadRight(10, ' ')).PadRight(30, ' ').Substring(0, 30);
                    lcFinFamily = clientFilter.Client.cFamilyName.PadRight(30, ' ').Trim();
                    lcFinClientName = clientFilter.Client.cClientName.PadRight(30, ' ');
                    lcFinPan = clientFilter.Client.cClientItPan.PadRight(30, ' ');
                    lbDigitalrecord = false;
                    // Fixed widths of 20, 20 and 40 keep the columns of lcHoldDesc aligned from
                    // one client to the next.
                    lcStatus = clientFilter.Client.cCustomerStatus.PadRight(20, ' ').Substring(0, 20);
                    lcDp1status = clientFilter.Client.cDpStatusDescription.PadRight(20, ' ').Substring(0, 20);
                    lcsubStatus = clientFilter.Client.cCustomerSubStatus.PadRight(40, ' ').Substring(0, 40);
                    lcHoldDesc = " Status : " + lcsubStatus + "  Demat Type :" + lcStatus + "  Account Type :" + lcDp1status;
                    lcClientNameShTh = clientFilter.Client.cClientShName.Trim();
                    lctoNameTh = clientFilter.Client.cClientThName.Trim();
                    lcguardianNameTh = clientFilter.Client.cguardianname.Trim();
                    // Parts "A", "B" and "C" give "A B C". The space after the first part is added
                    // only when that part is non-blank.
                    lcFinNamealltogether = lcClientNameShTh.Trim() + (lcClientNameShTh.Trim().Length > 0 ? " " : string.Empty) + lctoNameTh.Trim() + (lcguardianNameTh.Trim().Length > 0 ? " " + lcguardianNameTh.Trim() : string.Empty);
                    lcccategorytype = clientFilter.Client.ccustomercategory.Trim();
                    lcIxreVanCode = clientFilter.Client.cIxreVanCode.Trim();
                    // This replaces the padded PAN set above, so later code sees the trimmed
                    // value.
                    lcFinPan = clientFilter.Client.cClientItPan.Trim();
                    lcReportName = string.Empty;
                    lcClientRemark = string.Empty;
                    clientFlag = false;
                    List<vwRptGlobBillLedgerSC> clientLedgerRows = vListRptGlobBillLedgerSC.Where<vwRptGlobBillLedgerSC>(new Func<vwRptGlobBillLedgerSC, bool>(clientFilter.IsClientLedger)).ToList<vwRptGlobBillLedgerSC>();
                    minStr = vFinancialSC.DFROMDATE.GetString();
                    maxStr = vFinancialSC.DTODATE.GetString();
                    // lNCounter counts ledger rows, not clients. The caller subtracts it from
                    // lRecordForceWrite, which also counts ledger rows.
                    lNCounter += clientLedgerRows.Count;
                    PrintSubLedgerNew(lcClientRemark, !string.IsNullOrWhiteSpace(vFinancialSC.CSpecialNote) ? vFinancialSC.CSpecialNote.Trim() : string.Empty, minStr, maxStr, clientLedgerRows, clientFlag, clientFilter.Client.cClientBoId, "y");
                    // This is the caller's own list, so removed rows are gone for later batches
                    // and each search scans fewer rows.
                    vListRptGlobBillLedgerSC.RemoveAll(new Predicate<vwRptGlobBillLedgerSC>(clientFilter.IsProcessedLedger));
                }
            }

            if (lRecordCount <= 1185)
                lbIsClosingBalance = string.Empty;

            // lRecordCount has not been reduced yet, so a value of 2 or less means this is
            // the final batch.
            if (lRecordCount <= 2 && lineCount >= 0 && lineCount < Convert.ToInt32("70"))
            {
                PrintFooter(0, 0);
            }

            // The caller ignores this return value and uses lReport directly.
            return lReport.ToString();
        }


        /// <summary>
        /// Cancelled is tested before Error, and e.Result is read only when neither is set;
        /// BackgroundWorker's Result property throws on a cancelled or failed run.
        /// </summary>
        private void bw_this_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageBox.Show(Convert.ToString("Operation cancelled!"));
            }
            else if (e.Error != null)
            {
                MessageBox.Show(Convert.ToString("Error - Operation cacelled!") + e.Error.Message);
            }

            // The worker's result is a Stream only when lbReportFinished is set. It is disposed here
            // when the work completed; a cancelled or failed run has no result to read.
            else if (lbReportFinished)
            {
                ((Stream)e.Result).Dispose();
            }
            else
            {
                List<UploadList> result = (List<UploadList>)e.Result;
            }
        }
    }
}
