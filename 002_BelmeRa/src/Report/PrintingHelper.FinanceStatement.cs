/*
 * Builds the text of a client ledger card style financial statement. ShowFinanceStSaveBox packs
 * the client addresses, global bill ledgers and filter criteria into a ParametersFinance object,
 * sets output flags that the rest of the partial class shares, and starts the background worker
 * with those parameters. It returns null at once, so any result comes through the worker's
 * handlers. FinanceStGetReportData appends the report to the shared lReport buffer: a heading on
 * the first page, company header fields, then for each client address its fields, transaction
 * rows, an optional ledger balance block and notes. Its output depends on shared state such as
 * lineCount, currentPageNo, lbIsDos and lcDosstr, which ShowFinanceStSaveBox partly sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Documents;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using BelmeRa.Model;
using DevExpress.XtraPrinting.DataNodes;
using System.Windows.Forms;
using BelmeRa.Model.Reports;
using System.ComponentModel;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        /// <summary>
        /// vResult must hold the client address list at index 0 and the global bill ledger list at
        /// index 1, because both are cast directly. The handlers are attached and the worker is
        /// started on every call, and the method returns before any work finishes.
        /// </summary>
        public string ShowFinanceStSaveBox(List<object> vResult, Stream vStream, string vFilename, BelmeRa.Model.Reports.FinancialSC vFinancialSC)
        {
            ParametersFinance parameters = new ParametersFinance();
            lcReportName = "Financial Statement";
            parameters.ClientAddresses = (List<vwRptClientAddrSC>) vResult[0];
            parameters.GlobalBillLedgers = (List<vwRptGlobBillLedgerSC>) vResult[1];
            parameters.Financial = vFinancialSC;
            lbPageSkip = vFinancialSC.PAGESKIP;
            // The report counts as finished only for the PDF, File and XLS output types.
            lbReportFinished = vFinancialSC.REPORTOUTPUTTYPE == ReportOutputType.PDF || vFinancialSC.REPORTOUTPUTTYPE == ReportOutputType.File || vFinancialSC.REPORTOUTPUTTYPE == ReportOutputType.XLS;
            IsPrintOldDosFormat = vFinancialSC.cprintolddosformat == "1" ? true : false;
            lbIsDos = vFinancialSC.IsDosPrint;
            // lcDosstr is empty for DOS output and "#" otherwise, and is prefixed to the ledger
            // balance lines written by FinanceStGetReportData.
            lcDosstr = lbIsDos == true ? "" : "#";
            lineCount = 0;
            parameters.Stream = vStream;
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            backgroundworker.DoWork += new DoWorkEventHandler(WritingBackground_DoWork);
            backgroundworker.ProgressChanged += new ProgressChangedEventHandler(WritingBackground_ProgressChanged);
            backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_this_RunWorkerCompleted);
            backgroundworker.RunWorkerAsync(parameters);
            return null;
        }

        /// <summary>
        /// Appends to lReport and returns its whole text. Nothing here clears lReport, so text from
        /// earlier calls stays in the result. lstTransactionAlls is changed in place, because each
        /// client's matched rows are removed from it.
        /// </summary>
        private string FinanceStGetReportData(List<vwRptClientAddrSC> lstClientAddresses, List<vwRptTranAllSC> lstTransactionAlls, List<vwRptReportNoteSC> lstReportNote, List<vwRptBoHoldLedgerSC> lstBOHoldLedgers, List<vwRptGlobBillClientListSC> lstGlobbillclient, TransactionSC transaction)
        {
            string lcBdate = null;
            string ReportFromDate = null;
            string ReportToDate = null;
            lNCounter = 0;
            // lnPageLength is set to 66, and the ledger balance block below checks its three lines
            // against the same 66-line limit.
            lnPageLength = 66;
            clientNameText = string.Empty;
            clientBoId = string.Empty;
            // currentPageNo equal to -1 marks the first page, so the opening lines are written
            // only once and the page number is then set to 0.
            if (currentPageNo == -1)
            {
                currentPageNo = 0;
                lineCount = 0;
                if (lbIsDos == true)
                {
                    lcBdate = InitPageNormal;
                    lReport.AppendLine(lcBdate);
                    lineCount = lineCount + 1;
                    lcBdate = InitM;
                    lReport.AppendLine(lcBdate);
                    lineCount = lineCount + 1;
                    lcBdate = System.Environment.NewLine;
                    // Appending NewLine through AppendLine gives two line breaks, but lineCount
                    // still counts it as one line.
                    lReport.AppendLine(lcBdate);
                    lineCount = lineCount + 1;
                }
                else
                {
                    // The format "{0,90}" (180 / 2) right-aligns the title in a 90-character
                    // field.
                    lcBdate = String.Format("{0," + ((180) / 2).ToString() + "}", "CLIENT LEDGER CARD");
                    lReport.AppendLine(lcBdate);
                    lineCount = lineCount + 1;
                }
            }

            // The transaction criteria object is used as the CompanySC that supplies the company
            // header fields.
            CompanySC objCompany = transaction;
            compAddress1 = objCompany.CADDRESS1;
            compAddress2 = objCompany.CADDRESS2;
            compAddress3 = objCompany.CADDRESS3;
            string lcCity = objCompany.CCITY;
            string lcState = objCompany.CSTATE;
            string lcPin = objCompany.CPIN;
            // Produces "City,State-Pin" from the trimmed parts, for example "A,B-1".
            companyCityLine = string.Format("{0},{1}-{2}", lcCity.Trim(), lcState.Trim(), lcPin.Trim());
            string contact1 = objCompany.CTELEPHONE.Trim() != "" ? "T:" + objCompany.CTELEPHONE.Trim() + ", " : "";
            string contact2 = objCompany.CFAX.Trim() != "" ? "F:" + objCompany.CFAX.Trim() + ", " : "";
            string contact3 = objCompany.CEMAIL.Trim() != "" ? "E:" + objCompany.CEMAIL.Trim() + ", " : "";
            string contact4 = objCompany.CWEBSITE.Trim() != "" ? "W:" + objCompany.CWEBSITE.Trim() + ", " : "";
            // Each non-empty contact keeps its trailing ", ", so a phone "123" and an e-mail "x"
            // give "T:123, E:x, ".
            companyContactText = contact1+ contact2+ contact3 + contact4;

            companyPanText = objCompany.CITPANNUMBER.Trim() != "" ? "PAN No. : " + objCompany.CITPANNUMBER + System.Environment.NewLine : "";
            companyRegText = "DP " + objCompany.CSTREGNUMBER.Trim() + System.Environment.NewLine;
            // The registration date is added after "Dt: " unless its text is empty or equals
            // "1/1/1900 12:00:00 AM". The CIN goes on its own line only when it is present.
            companyRegText = companyRegText + (Extensions.GetString(objCompany.DSTREGDDATE.Date).Trim() == string.Empty || Extensions.GetString(objCompany.DSTREGDDATE.Date).Trim() == "1/1/1900 12:00:00 AM" ? string.Empty : "Dt: " + Extensions.GetString(objCompany.DSTREGDDATE.Date).Trim()) + (objCompany.CCIN.Trim() != "" ? System.Environment.NewLine + "CIN : " + objCompany.CCIN.Trim() : "");
            companyPreprinted = objCompany.CPREPRINTED == "1" ? true : false;
            reportTopLines = objCompany.NREPORTTOP;
            omitAddresseeBlock = false;
            printBranchOption = Company.Parameters.CPrintBranchName;
            printFamilyOption = Company.Parameters.CPrintFamilyName;
            // This overwrites the page skip flag set from the financial criteria in
            // ShowFinanceStSaveBox.
            lbPageSkip = transaction.PAGESKIP;
            bool isGlob;
            double LedgerBalance;
            foreach (var clntaddress in lstClientAddresses)
            {
                clientBoId = clntaddress.cClientBoId;

                // Address lines are padded to at least 30 characters, but longer values are not
                // cut.
                addresseeAddress1 = clntaddress.cClientAddress1.PadRight(30, ' ');
                addresseeAddress2 = clntaddress.cClientAddress2.PadRight(30, ' ');
                addresseeAddress3 = clntaddress.cClientAddress3.PadRight(30, ' ');
                addresseeCityPin = clntaddress.cClientCityPin.PadRight(30, ' ');
                addresseeStateCountry = clntaddress.cClientStateCountry.PadRight(30, ' ');
                addresseePhone = string.Empty;
                clientEmailText = string.Empty;
                LedgerBalance = 0;

                if (!string.IsNullOrEmpty(clntaddress.cClientPhoneFaxno.Trim()))
                {
                    addresseePhone = clntaddress.cClientPhoneFaxno;
                }

                if (!string.IsNullOrEmpty(clntaddress.cEmailAddress.Trim()))
                {
                    clientEmailText = "E-mail: " + clntaddress.cEmailAddress;
                }

                // The branch name is trimmed, then " - " and the code padded to 10 are added, and
                // the result is fixed at exactly 30 characters. Branch "Main" with code "B1" gives
                // "Main - B1" followed by spaces up to 30, and longer text is truncated.
                branchNameCode = (clntaddress.cBranchName.PadRight(30, ' ').Trim() + " - " + clntaddress.cBranchCode.PadRight(10, ' ')).PadRight(30, ' ').Substring(0, 30);
                clientFamilyName = clntaddress.cFamilyName.PadRight(30, ' ').Trim();
                clientNameText = clntaddress.cClientName.PadRight(30, ' ');
                lbDigitalrecord = false;
                // Each status text is padded and then cut to exactly 20, 20 or 40 characters, so
                // the status line always has the same layout.
                customerStatusText = clntaddress.cCustomerStatus.PadRight(20, ' ').Substring(0, 20);
                dpStatusText = clntaddress.cDpStatusDescription.PadRight(20, ' ').Substring(0, 20);
                customerSubStatusText = clntaddress.cCustomerSubStatus.PadRight(40, ' ').Substring(0, 40);
                clientStatusLine = "Sub Ststus: " + customerSubStatusText + "Status: " + customerStatusText + "(" + dpStatusText;
                clientShName = clntaddress.cClientShName.Trim();
                clientThName = clntaddress.cClientThName.Trim();
                clientGuardianName = clntaddress.cguardianname.Trim();
                // Second holder "A", third "B" and guardian "G" give "A/B/c/o G". An empty second
                // holder adds no slash.
                jointHolderNames = clientShName.Trim() + (clientShName.Trim().Length > 0 ? "/" : string.Empty) + clientThName.Trim() + (clientGuardianName.Trim().Length > 0 ? "/c/o " + clientGuardianName.Trim() : string.Empty);
                customerCategory = clntaddress.ccustomercategory.Trim();
                ixreVanCode = clntaddress.cIxreVanCode.Trim();
                clientItPan = clntaddress.cClientItPan == null ? "NA" : clntaddress.cClientItPan.Trim();
                lcReportName = "CLIENT ADDRESS LABELS";
                pageTitle = string.Empty;
                isGlob = false;

                // Splits this client's rows of the transaction list. The first list holds rows
                // whose matured, con and hold quantities are all zero or below; the second holds
                // every other row.
                List<vwRptTranAllSC> TempTrxAll = lstTransactionAlls.Where(s => s.cClientBoId == clntaddress.cClientBoId && s.nmatBalQty <= 0 && s.nconBalQty <= 0 && s.nholdBalQty <= 0).ToList();
                List<vwRptTranAllSC> TempTrxAll1 = lstTransactionAlls.Where(s => s.cClientBoId == clntaddress.cClientBoId && !(s.nmatBalQty <= 0 && s.nconBalQty <= 0 && s.nholdBalQty <= 0)).ToList();

                // The balance comes from the first row of the zero-balance list if it has any
                // rows, otherwise from the first other row. A null NBAL counts as 0.
                if (TempTrxAll.Count > 0)
                {
                    LedgerBalance = TempTrxAll.First().NBAL == null ? 0 : TempTrxAll.First().NBAL.Value;
                }
                else if (TempTrxAll1.Count > 0)
                {
                    LedgerBalance = TempTrxAll1.First().NBAL == null ? 0 : TempTrxAll1.First().NBAL.Value;

                }

                // Only rows with some remaining quantity add to lNCounter.
                lNCounter += TempTrxAll1.Count;

                ReportFromDate = Extensions.GetString(transaction.DFROMDATE);
                ReportToDate = Extensions.GetString(transaction.DTODATE);

                bool foundtran = false;
                // Print_Details writes the client's rows and returns whether any transaction was
                // printed, which later decides whether notes are written.
                foundtran = Print_Details(pageTitle, ReportFromDate, ReportToDate, TempTrxAll, TempTrxAll1, false, clntaddress.cClientBoId);

                // The rows just printed are removed from the shared list by == comparison, so
                // later clients scan fewer rows and the caller's list shrinks.
                var RemoveRecordTrxAll = lstTransactionAlls.RemoveAll(delegate (vwRptTranAllSC s) { return TempTrxAll.Any(r => r == s); });

                if (transaction.NLedgerBalance == 1 && LedgerBalance > 0)
                {
                    if (lineCount + 3 > 66)
                    {
                        AddPageHeader(pageTitle, ReportFromDate, ReportToDate, isGlob, System.Environment.NewLine);
                    }

                    lcBdate = System.Environment.NewLine;
                    lReport.AppendLine(lcDosstr + lcBdate);
                    // For DOS output the amount is wrapped in the printer control strings for
                    // bold, which are released afterwards. A balance of 1500.5 prints as "Ledger
                    // Balance : 1500.5".
                    lcBdate = "Ledger Balance : " + (lbIsDos == true ? InitM + InitBold : "") + string.Format("{0}", LedgerBalance).Trim() + (lbIsDos == true ? InitBoldRelease + InitSmallPageHeader : "");
                    lReport.AppendLine(lcDosstr + lcBdate);
                    lcBdate = string.Empty;
                    lReport.AppendLine(lcDosstr + lcBdate);
                    lineCount = lineCount + 3;
                }

                // Notes are matched by BO id and written only when Print_Details found a
                // transaction.
                var ReportNote = lstReportNote.Where(x => x.cstmtbocode == clntaddress.cClientBoId).ToList();

                if (foundtran)
                {
                    // Notes are printed with the ReportnoteTran field and the "R" flag for this
                    // client's BO id.
                    PrintFieldNote(clntaddress.cClientBoId
                                 , ReportFromDate
                                 , ReportToDate
                                 , ReportnoteTran
                                 , ReportNote
                                 , "R");
                }

                // The remaining rows for this client are removed in the same way, so no row of a
                // processed client stays in lstTransactionAlls.
                var RemoveRecordTrxAll1 = lstTransactionAlls.RemoveAll(delegate (vwRptTranAllSC s) { return TempTrxAll1.Any(r => r == s); });
            }

            if (lRecordCount <= 1185)
            {
                c350c0516ab17c90edd56361471174c51 = string.Empty;
            }

            // The footer is printed here only when lRecordCount is at most 2 and lineCount is from
            // 0 to 69.
            if (lRecordCount <= 2 && lineCount >= 0 && lineCount < 70)
            {
                PrintFooter(0, 0);
            }

            return lReport.ToString();
        }
    }
}
