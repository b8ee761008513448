/*
 * Builds the text of a global bill run, one client at a time, from per-client rows in the supplied
 * lists, each matched to the client by BO id. For each main row it writes the bill lines and GST
 * or plain totals from the first-page rows, then optional blocks: account balance, acknowledgement
 * slip, bill summary, charged transactions, ledger, all-transaction detail and holdings. All text
 * goes into the shared lReport builder through AppendBillLine, which also counts lineCount.
 * CheckBillPageBreak uses that count to print a footer and reprint the bill header from the shared
 * T and CBillNumber. In direct print the whole run is returned; otherwise each client's text
 * becomes one upload file and one mail-list line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.BLL;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {

        /// <summary>
        /// Builds the bill text for every client in dsGlobalBillMain. In direct print the whole run
        /// stays in lReport and is returned. Otherwise each client's text goes to
        /// UploadFiles with one MailListBuilder entry, and the builder is cleared. oGlobalBillSC is
        /// cast to CompanySC and ReportBaseSC, so it must be both, or the cast throws
        /// InvalidCastException. Rows are removed from dsGlobalBillFirstPage and
        /// dsGlobalBillTranAll as clients are handled.
        /// </summary>
        private string GlobalBillMainData(List<GlobalBillMainSC> dsGlobalBillMain, List<vwRptGlobBillFirstPageSC> dsGlobalBillFirstPage,
         List<vwRptGlobBillTranAllSC> dsGlobalBillTranAll,
         List<vwRptGlobBillTranOnlySC> dsGlobalBillTranOn,
         List<vwRptClHoldingReportSC> dsHolding, List<vwRptGlobBillLedgerSC> dsGlobalBillLedger,
                                         List<vwRptGlobBillSummarySC> dsGlobalBillSummary, List<vwRptReportNoteSC> dsReportnote, List<vwRptGlobBillClientListSC> dsGlobalBillClientList, GlobalBillSC oGlobalBillSC)
        {
            // Per-client money accumulators. Each is zeroed at the start of every client, so
            // nothing carries from one client's bill into the next one's totals.
            Double nDpCharges = 0;
            Double nStampduty = 0;
            Double nServicetax = 0;
            Double nMcTcCharges = 0;
            Double nother = 0;
            Double nCSGTTot = 0;
            Double nCGSTGrandTot = 0;
            Double nSGSTTot = 0;
            Double nSGSTGrandTot = 0;
            Double nServiceTaxTot = 0;
            Double nStampDutyTotal = 0;
            Double nIGSTTot = 0;
            Double nIGSTGrandTot = 0;
            Double nUGSTTot = 0;
            Double nUGSTGrandTot = 0;
            Double nTaxableGrandTot = 0;
            Double nBillTotal = 0;
            Double nBilledTranTot = 0;
            Double nBillGrandTotal = 0;
            Double nBilledTranTot1 = 0;
            Double nDiffChgAmount = 0;
            Double nPrevBal = 0;
            Double nPayBal = 0;
            Double nOtherBal = 0;
            Double nPrevDiffChg = 0;
            // Working strings for period dates and captions, also refreshed per client;
            // StartTransDate and EndTransDate are reused with different formats by each optional
            // block.
            string StartTransDate = string.Empty;
            string EndTransDate = string.Empty;
            string DLDStartDateStr = string.Empty;
            string DLDEndDateStr = string.Empty;
            string StartTransDt = string.Empty;
            string EndTransDt = string.Empty;
            string ClientBoid = string.Empty;
            string lctemp = string.Empty;
            string FeesDescription = string.Empty;
            Double BillValue = 0;
            string FeesDesDp = string.Empty;
            string FeesDesStampDuty = string.Empty;
            string FeesDesServiceTax = string.Empty;
            string FeesDesMcTc = string.Empty;
            string FeesDesOther = string.Empty;
            string ServiceTaxCaption = string.Empty;
            string StampDutyCaption = string.Empty;
            Double nTaxableTot = 0;
            // BillComp becomes true once the first bill row of a client is handled; the account
            // info, acknowledgement and note blocks only run while it is set.
            BillComp = false;
            int lnfirmnumber = 0;
            // Declared outside the client loop, so it keeps the last bill number whose heading was
            // written, across clients as well as across bills.
            string tmpbillnumber = string.Empty;
            string CROUNDOFFBILLAMOUNT = ((CompanySC)oGlobalBillSC).CROUNDOFFBILLAMOUNT;
            // IsPreprinted is true only when the company's CPREPRINTED equals LorsaRa.
            IsPreprinted = ((CompanySC)oGlobalBillSC).CPREPRINTED == CompanySC.PreprintCompany.LorsaRa;
            ReportTop = ((CompanySC)oGlobalBillSC).NREPORTTOP;
            CompanyAddress1 = ((CompanySC)oGlobalBillSC).CADDRESS1;
            CompanyAddress2 = ((CompanySC)oGlobalBillSC).CADDRESS2;
            CompanyAddress3 = ((CompanySC)oGlobalBillSC).CADDRESS3;
            // City, state and PIN are trimmed before being placed into the table format string;
            // Trim needs all three to be non-null or a NullReferenceException is thrown.
            CompanyAddress4 = string.Format(StringTable.Get(99132), ((CompanySC)oGlobalBillSC).CCITY.Trim(), ((CompanySC)oGlobalBillSC).CSTATE.Trim(), ((CompanySC)oGlobalBillSC).CPIN.Trim());
            // Each of telephone, fax, email and website adds caption, value and a separator only
            // when it is not blank. For example, with only telephone and email filled the line has
            // exactly two segments.
            CompanyContactLine = (((CompanySC)oGlobalBillSC).CTELEPHONE.Trim() != "" ? StringTable.Get(97422) + ((CompanySC)oGlobalBillSC).CTELEPHONE.Trim() + StringTable.Get(9902) : "")
                + (((CompanySC)oGlobalBillSC).CFAX.Trim() != "" ? StringTable.Get(98250) + ((CompanySC)oGlobalBillSC).CFAX.Trim() + StringTable.Get(9902) : "")
                + (((CompanySC)oGlobalBillSC).CEMAIL.Trim() != "" ? StringTable.Get(98267) + ((CompanySC)oGlobalBillSC).CEMAIL.Trim() + StringTable.Get(9902) : "")
                + (((CompanySC)oGlobalBillSC).CWEBSITE.Trim() != "" ? StringTable.Get(98288) + ((CompanySC)oGlobalBillSC).CWEBSITE.Trim() + StringTable.Get(9902) : "");
            // The PAN caption and number appear only when the trimmed PAN is non-empty; otherwise
            // the line is empty.
            CompanyPanLine = ((CompanySC)oGlobalBillSC).CITPANNUMBER.Trim() != "" ? StringTable.Get(98315) + ((CompanySC)oGlobalBillSC).CITPANNUMBER : "";
            // Without IsStReg the registration-number part is empty, and the registration date
            // below is also skipped.
            CompanyStRegLine = !oGlobalBillSC.IsStReg ? String.Empty : StringTable.Get(97524) + ((CompanySC)oGlobalBillSC).CSTREGNUMBER.Trim();
            string lcStRegDate = String.Empty;
            if (oGlobalBillSC.IsStReg)
            {
                // The date part of DSTREGDDATE is turned to text; it is added only when that text
                // is non-empty and differs from the table string it is compared with.
                string lcRegDate = Extensions.GetString(((CompanySC)oGlobalBillSC).DSTREGDDATE.Date).Trim();
                if (lcRegDate != string.Empty && lcRegDate != StringTable.Get(97553))
                {
                    lcStRegDate = StringTable.Get(97562) + lcRegDate + StringTable.Get(33130);
                }
            }
            // The CIN part is appended independently of IsStReg, so a company without a
            // registration number can still get a line holding only its CIN.
            CompanyStRegLine = CompanyStRegLine + lcStRegDate + (((CompanySC)oGlobalBillSC).CCIN.Trim() != "" ? StringTable.Get(99173) + ((CompanySC)oGlobalBillSC).CCIN.Trim() : "");
            lbOmitClientAddress = oGlobalBillSC.OmitClientAddress;
            PrintBranchName = ((CompanySC)oGlobalBillSC).CPRINTBRANCHNAME;
            PrintFamilyName = ((CompanySC)oGlobalBillSC).CPRINTFAMILYNAME;
            // The due date uses the dd/MMM/yyyy pattern, so the month abbreviation follows the
            // current culture.
            PayDueDate = oGlobalBillSC.PaymentDueDate.ToString("dd/MMM/yyyy");
            // PageSkip later forces a footer before the bill summary and keeps T empty for the
            // ledger and transaction sections.
            PageSkip = ((ReportBaseSC)oGlobalBillSC).PAGESKIP;
            // HoldBillCalculate selects the bill path for the current client and is recomputed at
            // the top of each iteration.
            bool HoldBillCalculate = false;
            // PageHf tells the header and section printers whether a new page has just been
            // started; each section resets it before deciding.
            bool PageHf = false;

            #region    // code for Header 
            // A page counter of -1 marks the first call. The counters reset and the start-up lines are
            // written once. lineCount counts lines on the current page, so each line written
            // here also bumps it.
            if (currentPageNo == -1)
            {
                currentPageNo = 0;
                lineCount = 0;
                if (lbIsDos)
                {
                    // DOS mode writes three start-up lines, InitPageNormal, InitM and a blank
                    // line, each counted in lineCount.
                    lctemp = InitPageNormal;
                    lReport.AppendLine(lctemp);
                    lineCount = lineCount + 1;

                    lctemp = InitM;
                    lReport.AppendLine(lctemp);
                    lineCount = lineCount + 1;

                    lctemp = string.Empty;
                    lReport.AppendLine(lctemp);
                    lineCount = lineCount + 1;
                }
                else
                {
                    // Non-DOS output gets a single fixed control line instead of the DOS start-up
                    // sequence.
                    lctemp = "^FS^PQ1";
                    lReport.AppendLine(lctemp);
                    lineCount = lineCount + 1;
                }
            }
            #endregion

            // Clients are handled in list order; each pass resets the per-client fields and totals
            // before printing any of that client's sections.
            foreach (var item in dsGlobalBillMain)
            {
                lnfirmnumber = item.NFIRMNUMBER;
                ClientBoid = item.CCLIENTBOID;
                string cclientname = item.CCLIENTNAME;
                nclientboid1 = item.CCLIENTBOID;
                // Reset per client because the suffix is appended to the upload file name for this
                // client.
                lcFileSuffix = string.Empty;
                lbDigitalrecord = false;
                BillComp = false;
                // A client takes the bill path only when CBILLCLBOID is not blank and at least one
                // first-page row matches its BO id. For example, a non-blank CBILLCLBOID with zero
                // matching rows clears the flag again.
                HoldBillCalculate = item.CBILLCLBOID.Trim().Length > 0;
                // Matching is exact string equality on the BO id, so a difference in case or
                // padding finds no rows.
                var Dtsgcount = dsGlobalBillFirstPage.Where(x => x.cClientBoId == item.CCLIENTBOID).ToList();
                if (HoldBillCalculate)
                {
                    if (Dtsgcount.Count <= 0)
                    {
                        HoldBillCalculate = false;
                    }
                }
                if (lbOmitClientAddress)
                {
                    ClientAddress1 = string.Empty;
                    ClientAddress2 = string.Empty;
                    ClientAddress3 = string.Empty;
                    ClientCityPin = string.Empty;
                    ClientStateCountry = string.Empty;
                }
                else
                {
                    // Each address line is padded to 30 characters; longer values are kept whole,
                    // not cut.
                    ClientAddress1 = item.CCLIENTADDRESS1.PadRight(30);
                    ClientAddress2 = item.CCLIENTADDRESS2.PadRight(30);
                    ClientAddress3 = item.CCLIENTADDRESS3.PadRight(30);
                    ClientCityPin = item.CCLIENTCITYPIN.PadRight(30);
                    ClientStateCountry = item.CCLIENTSTATECOUNTRY.PadRight(30);
                }

                ClientState = string.Empty;
                ClientGstNo = string.Empty;
                ClientServiceState = string.Empty;
                GstServiceStateNumber = string.Empty;

                ClientPhoneFax = string.Empty;
                ClientEmail = string.Empty;
                // Trim is applied only to test for content; the stored phone or fax keeps its
                // original spacing. A whitespace-only value counts as empty.
                if (!string.IsNullOrEmpty(item.CCLIENTPHONEFAXNO.Trim()))
                {
                    ClientPhoneFax = item.CCLIENTPHONEFAXNO;
                }
                if (!string.IsNullOrEmpty(item.CEMAILADDRESS.Trim()))
                {
                    ClientEmail = "Email : " + item.CEMAILADDRESS;
                }

                // Padding to 30 and then trimming leaves just the trimmed name, so the printed
                // width is not fixed here.
                BranchName = item.CBRANCHNAME.PadRight(30).Trim();
                FamilyName = item.CFAMILYNAME.PadRight(30).Trim();
                ClientName = item.CCLIENTNAME.PadRight(30);
                // PadRight followed by Substring fixes the field at exactly 20 characters:
                // "ACTIVE" becomes "ACTIVE" plus 14 spaces, and a 25-character status loses its
                // last 5.
                CustomerStatus = item.CCUSTOMERSTATUS.PadRight(20).Substring(0, 20);
                DpStatusDescription = item.CDPSTATUSDESCRIPTION.PadRight(20).Substring(0, 20);
                CustomerSubStatus = item.CCUSTOMERSUBSTATUS.PadRight(40).Substring(0, 40);
                // StatusLine keeps fixed positions: "TO", a 40-character sub-status, 15 spaces,
                // the status caption and 20-character status, 15 spaces, then the type.
                StatusLine = "TO" + CustomerSubStatus + String.Empty.PadLeft(15, ' ') +
                  " Status: " + CustomerStatus + String.Empty.PadLeft(15, ' ') +
                  " Type: " + DpStatusDescription;
                SecondHolderName = item.CCLIENTSHNAME.Trim();
                ThirdHolderName = item.CCLIENTTHNAME.Trim();
                GuardianName = item.CGUARDIANNAME.Trim();
                // The separator after the second holder is added only when a second holder exists;
                // the guardian caption and name follow only when a guardian exists. For example,
                // second holder "A" with no third holder or guardian gives "A" followed by the
                // separator.
                JointHolderLine = SecondHolderName.Trim() + (SecondHolderName.Trim().Length > 0 ? StringTable.Get(33130) : string.Empty) +
                  ThirdHolderName.Trim() + (GuardianName.Trim().Length > 0 ? StringTable.Get(98478) + GuardianName.Trim() : string.Empty);

                CClientCategory = item.CCUSTOMERCATEGORY.Trim();
                CClientCode = item.CIXREVANCODE.Trim();
                CClientPanNo = item.CITPANNUMBER.Trim();

                // The billing period comes from the criteria object and is the same for every
                // client; the all-transactions block sets it again before use.
                DLDStartDateStr = ((ReportBaseSC)oGlobalBillSC).DLDSTARTDATE.ToString("dd/MMM/yyyy");
                DLDEndDateStr = ((ReportBaseSC)oGlobalBillSC).DLDENDDATE.ToString("dd/MMM/yyyy");
                FeesDesDp = string.Empty;
                FeesDesStampDuty = string.Empty;
                FeesDesServiceTax = string.Empty;
                FeesDesMcTc = string.Empty;
                FeesDesOther = string.Empty;
                ServiceTaxCaption = string.Empty;
                StampDutyCaption = string.Empty;
                nDpCharges = 0;
                nStampduty = 0;
                nServicetax = 0;
                nMcTcCharges = 0;
                nother = 0;
                nBillTotal = 0;
                nBillGrandTotal = 0;
                nBilledTranTot = 0;
                nBilledTranTot1 = 0;
                nCSGTTot = 0;
                nCGSTGrandTot = 0;
                nSGSTTot = 0;
                nSGSTGrandTot = 0;
                nIGSTTot = 0;
                nIGSTGrandTot = 0;
                nUGSTTot = 0;
                nUGSTGrandTot = 0;
                nServiceTaxTot = 0;
                nStampDutyTotal = 0;
                nDiffChgAmount = 0;
                nPrevBal = 0;
                nPayBal = 0;
                nOtherBal = 0;
                T = string.Empty;
                nTaxableGrandTot = 0;
                // Bill path: prints the bill rows, totals and the blocks that depend on them, then
                // the optional summary and charged-transaction sections.
                if (HoldBillCalculate)
                {
                    nDpCharges = 0;
                    nStampduty = 0;
                    nServicetax = 0;
                    nMcTcCharges = 0;
                    nother = 0;
                    nBillTotal = 0;
                    nBillGrandTotal = 0;
                    nBilledTranTot = 0;
                    nBilledTranTot1 = 0;
                    nCSGTTot = 0;
                    nCGSTGrandTot = 0;
                    nSGSTTot = 0;
                    nSGSTGrandTot = 0;
                    nIGSTTot = 0;
                    nIGSTGrandTot = 0;
                    nUGSTTot = 0;
                    nUGSTGrandTot = 0;
                    nServiceTaxTot = 0;
                    nStampDutyTotal = 0;
                    nDiffChgAmount = 0;
                    nPrevBal = 0;
                    nPayBal = 0;
                    nOtherBal = 0;
                    nTaxableGrandTot = 0;
                    T = string.Empty;
                    // AutoSMSMail is set true only on this bill path.
                    AutoSMSMail = true;

                    #region    //holding bill calulation

                    // nholdBoid is set to the current client here so the summary block's page
                    // checks compare against this client.
                    nholdBoid = item.CCLIENTBOID;
                    nclientboid1 = item.CCLIENTBOID;
                    BillComp = false;

                    // All rows share the same BO id, so GroupBy yields at most one group and the
                    // inner loop walks the client's rows in their list order.
                    var _listBillFirsPageClient = dsGlobalBillFirstPage.Where(x => x.cClientBoId == item.CCLIENTBOID).ToList();
                    List<vwRptReportNoteSC> lstReportNote;
                    foreach (var val in _listBillFirsPageClient.GroupBy(x => x.cClientBoId).ToList())
                    {
                        foreach (var billRow in _listBillFirsPageClient.Where(x => x.cClientBoId == val.Key))
                        {
                            // On the first row of a client, any earlier output still open is
                            // closed with a footer in direct print, and the bill is marked as
                            // started.
                            if (BillComp == false)
                            {
                                T = string.Empty;
                                if (tempprint1 & IsDirectPrint)
                                {
                                    PrintFooter(0, 0);
                                }
                                BillComp = true;
                                nTaxableTot = 0;
                            }
                            // On each change of bill number, that bill's nDiffChg is added once to
                            // nDiffChgAmount and the bill's taxable subtotal restarts. For
                            // example, bills with difference charges 2.5 and -1 give
                            // nDiffChgAmount 1.5, and nPrevDiffChg is left at -1.
                            if (CBillNumber != billRow.cBillnumber)
                            {
                                nPrevDiffChg = billRow.nDiffChg;
                                nDiffChgAmount = nDiffChgAmount + nPrevDiffChg;
                                nTaxableTot = 0;
                            }
                            // CBillNumber is a shared field that CheckBillPageBreak reads, so it
                            // must be set before any page-break check for this row.
                            CBillNumber = billRow.cBillnumber;
                            StartTransDate = billRow.cDStartTransactionDate;
                            EndTransDate = billRow.cDEndTransactionDate;
                            StartTransDt = StartTransDate;
                            EndTransDt = EndTransDate;

                            // State, GST number and service-state fields are filled only for
                            // LorsaRa, each cut or padded to a fixed width of 40, 15 and 30
                            // characters.
                            if (lGsc == CompanySC.PreprintCompany.LorsaRa)
                            {
                                if (!string.IsNullOrWhiteSpace(billRow.cClientBoId))
                                {
                                    ClientState = billRow.coblcclientstate.PadRight(40).Substring(0, 40);
                                    ClientGstNo = billRow.CCLIENTGSTNO.PadRight(15).Substring(0, 15);
                                    GstServiceStateNumber = billRow.cgstservicestatenumber.PadRight(30).Substring(0, 30);
                                    ClientServiceState = billRow.CCLIENTSERVICESTATE;
                                }
                                SacCode = Convert.ToString(item.nserviceaccode);
                                SacDescription = Convert.ToString(item.CSACDESC);
                            }

                            // The bill header is printed once per client in direct print, because
                            // T is still empty only before the first row sets it.
                            if (T == string.Empty && IsDirectPrint)
                            {
                                PrintBillHeader(T, DLDStartDateStr, DLDEndDateStr, 1, CBillNumber, true);
                            }
                            T = ClientBoid;
                            nholdBoid = ClientBoid;
                            // A heading line and a rule are printed only when the bill number
                            // differs from the last one headed, with room for 7 lines checked
                            // first.
                            if (tmpbillnumber != billRow.cBillnumber)
                            {
                                CheckBillPageBreak(7, DLDStartDateStr, DLDEndDateStr);

                                // Short bills leave out the heading and the rule; tmpbillnumber is
                                // still updated below.
                                if (!IsShortBill)
                                {
                                    lctemp = string.Empty;

                                    if (lGsc == StringTable.Get(10297))
                                    {
                                        // When IsPRIDERA is false the line starts with the bold
                                        // account label and bill number; otherwise it holds only
                                        // the period dates, since lctemp starts empty.
                                        if (!oGlobalBillSC.IsPRIDERA)
                                        {
                                            lctemp = (lbIsDos ? InitM + InitBold : "") +
                                                                      "PRIDERA Demat A/C No : " +
                                                                     CBillNumber.PadRight(15) +
                                                                      (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "") +
                                                                      lcBlank.PadLeft(2, ' ') +
                                                                      StringTable.Get(99446) +
                                                                      StartTransDt.PadRight(15) + StringTable.Get(99471) +
                                                                      EndTransDt.PadRight(15);
                                        }
                                        else
                                        {
                                            lctemp = lctemp + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "") +
                                                             lcBlank.PadLeft(2, ' ') +
                                                             StringTable.Get(99446) +
                                                             StartTransDt.PadRight(15) +
                                                             StringTable.Get(99471) + EndTransDt.PadRight(15) +
                                                             (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                                        }
                                    }
                                    else
                                    {
                                        // The bill-number text is present only when nbillnumber is
                                        // non-zero; the column separator from the table follows
                                        // either way. For example, nbillnumber 0 gives just the
                                        // invoice number and the dates.
                                        lctemp = (lbIsDos ? InitM + InitBold : "") +
                                                             "Invoice " +
                                                             billRow.cinvoicenumber.PadRight(15) +
                                                              (billRow.nbillnumber == 0 ? String.Empty : ("(Bill No. " + string.Format("{0}", billRow.nbillnumber))) +
                                                              StringTable.Get(41249) +
                                                               (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "") +
                                                               lcBlank.PadLeft(2, ' ') +
                                                               StringTable.Get(99558) +
                                                               StartTransDt.PadRight(15) + StringTable.Get(99583) +
                                                               EndTransDt.PadRight(15);
                                    }
                                    AppendBillLine(lctemp);
                                    // "Bill".PadLeft(n, '_') gives n − 4 underscores followed by
                                    // "Bill". Example: lnPageWidth 16 gives n = 44, so 40
                                    // underscores.
                                    lctemp = "Bill".PadLeft(lnPageWidth + 13 + 15, '_');
                                    AppendBillLine(lctemp);
                                }
                                tmpbillnumber = CBillNumber;
                            }
                            // tempprint1 records that something has been printed, which makes
                            // later sections close the page with a footer before starting their
                            // own.
                            tempprint1 = true;
                            // Row filter: fee code 998 is never printed; codes 901, 902 and 903
                            // print only with a positive value; every other code, 904 included,
                            // always prints. For example, a 901 row of 0 is skipped, while a 900
                            // row of 0 prints with a blank amount.
                            if ((billRow.nFeescode != 998 && billRow.nFeescode != 901 && billRow.nFeescode != 902 && billRow.nFeescode != 903)
                                || (billRow.nFeescode == 901 && billRow.nBillvalue > 0)
                                || (billRow.nFeescode == 902 && billRow.nBillvalue > 0)
                                || (billRow.nFeescode == 903 && billRow.nBillvalue > 0)
                                || (billRow.nFeescode == 904 && billRow.nBillvalue > 0))
                            {
                                if (IsDirectPrint)
                                {
                                    CheckBillPageBreak(5, DLDStartDateStr, DLDEndDateStr);
                                }
                                // FeesDescription is set only inside this branch, so a row that
                                // fails the filter reuses the last printed row's description in
                                // the FeesDes assignments below.
                                FeesDescription = billRow.cFeesDescription;
                                BillValue = billRow.nBillvalue;

                                // Printing and the running sums happen only in direct print; in
                                // file mode nBillTotal, nBillGrandTotal and the GST totals stay 0
                                // from this loop.
                                if (IsDirectPrint)
                                {
                                    if (lGsc == StringTable.Get(10297))
                                    {
                                        // The plain layout is a 55-character description followed
                                        // by a 10-wide amount, and only nBillTotal accumulates.
                                        lctemp = FeesDescription.PadRight(55, ' ') + FormatBillAmount(BillValue, 10);
                                        nBillTotal = nBillTotal + BillValue;
                                    }
                                    else
                                    {
                                        string lcColSep = StringTable.Get(41249);
                                        // The GST layout is a 40-character description, the
                                        // 10-wide value, then percent (5 wide) and tax (8 wide)
                                        // pairs for CGST, SGST, IGST and UGST, each followed by
                                        // the separator.
                                        lctemp = FeesDescription.PadRight(40).Substring(0, 40) + FormatBillAmount(BillValue, 10) + lcColSep;
                                        lctemp = lctemp + FormatBillAmount(billRow.NCGSTPERCENT, 5) + lcColSep;
                                        lctemp = lctemp + FormatBillAmount(billRow.NCGSTSTAX, 8) + lcColSep;
                                        lctemp = lctemp + FormatBillAmount(billRow.NSGSTPERCENT, 5) + lcColSep;
                                        lctemp = lctemp + FormatBillAmount(billRow.NSGSTSTAX, 8) + lcColSep;
                                        lctemp = lctemp + FormatBillAmount(billRow.NIGSTPERCENT, 5) + lcColSep;
                                        lctemp = lctemp + FormatBillAmount(billRow.NIGSTSTAX, 8) + lcColSep;
                                        lctemp = lctemp + FormatBillAmount(billRow.NUGSTPERCENT, 5) + lcColSep;
                                        lctemp = lctemp + FormatBillAmount(billRow.NUGSTSTAX, 8) + lcColSep;

                                        // nBillTotal and nBilledTranTot1 include Kerala service
                                        // tax and stamp duty, while nBilledTranTot does not. For
                                        // example, value 100, CGST 9, SGST 9 and stamp 0.5 add
                                        // 118.5, 118 and 118.5.
                                        nBillTotal = nBillTotal + BillValue + billRow.NCGSTSTAX + billRow.NSGSTSTAX + billRow.NIGSTSTAX + billRow.NUGSTSTAX + billRow.NSERVICETAXKERALA + billRow.NSTAMPDUTY;
                                        nBilledTranTot = nBilledTranTot + BillValue + billRow.NCGSTSTAX + billRow.NSGSTSTAX + billRow.NIGSTSTAX + billRow.NUGSTSTAX;
                                        nBilledTranTot1 = nBilledTranTot1 + BillValue + billRow.NCGSTSTAX + billRow.NSGSTSTAX + billRow.NIGSTSTAX + billRow.NUGSTSTAX + billRow.NSERVICETAXKERALA + billRow.NSTAMPDUTY;
                                        // The per-bill tax sums are cleared after each group,
                                        // while the GrandTot sums keep growing for the whole
                                        // client.
                                        nCSGTTot = nCSGTTot + billRow.NCGSTSTAX;
                                        nCGSTGrandTot = nCGSTGrandTot + billRow.NCGSTSTAX;
                                        nSGSTTot = nSGSTTot + billRow.NSGSTSTAX;
                                        nSGSTGrandTot = nSGSTGrandTot + billRow.NSGSTSTAX;
                                        nIGSTTot = nIGSTTot + billRow.NIGSTSTAX;
                                        nIGSTGrandTot = nIGSTGrandTot + billRow.NIGSTSTAX;
                                        nUGSTTot = nUGSTTot + billRow.NUGSTSTAX;
                                        nUGSTGrandTot = nUGSTGrandTot + billRow.NUGSTSTAX;
                                        nServiceTaxTot = nServiceTaxTot + billRow.NSERVICETAXKERALA;
                                        nStampDutyTotal = nStampDutyTotal + billRow.NSTAMPDUTY;
                                        // nTaxableTot restarts with each bill number;
                                        // nTaxableGrandTot does not.
                                        nTaxableTot = nTaxableTot + BillValue;
                                        nTaxableGrandTot = nTaxableGrandTot + BillValue;
                                        ServiceTaxCaption = StringTable.Get(99611);
                                        StampDutyCaption = StringTable.Get(99644);
                                    }
                                    AppendBillLine(lctemp);
                                }
                            }
                            // BillValue is re-read for every row, printed or not, so the fee-code
                            // buckets below count all rows.
                            BillValue = billRow.nBillvalue;
                            // Codes 900 to 904 each have their own bucket and description; the
                            // buckets are later passed to the charged-transaction and
                            // all-transaction printers.
                            double lnFeesCode = billRow.nFeescode;

                            if (lnFeesCode == 900)
                            {
                                nDpCharges += BillValue;
                                FeesDesDp = FeesDescription;
                            }
                            if (lnFeesCode == 901)
                            {
                                nStampduty += BillValue;
                                FeesDesStampDuty = FeesDescription;
                            }
                            if (lnFeesCode == 902)
                            {
                                nServicetax += BillValue;
                                FeesDesServiceTax = FeesDescription;
                            }
                            if (lnFeesCode == 903)
                            {
                                nMcTcCharges += BillValue;
                                FeesDesMcTc = FeesDescription;
                            }
                            if (lnFeesCode == 904)
                            {
                                nother += BillValue;
                                FeesDesOther = FeesDescription;
                            }
                            // In the plain layout the taxable subtotal grows here for every row
                            // except code 998, including rows that were not printed.
                            if (lnFeesCode != 998)
                            {
                                if (lGsc == StringTable.Get(10297))
                                {
                                    nTaxableTot = nTaxableTot + BillValue;
                                }
                            }
                        }

                        // After the rows, room for 8 lines is checked before the subtotal block.
                        if (IsDirectPrint)
                        {
                            CheckBillPageBreak(3 + 5, DLDStartDateStr, DLDEndDateStr);
                            AppendBillSeparator();
                            if (lGsc == StringTable.Get(10297))
                            {
                                // The plain subtotal is the caption, 45 spaces and the taxable
                                // total in a 10-wide field.
                                lctemp = StringTable.Get(99677) + lcBlank.PadLeft(45, ' ') + FormatBillAmount(nTaxableTot, 10);
                            }
                            else
                            {
                                // This first GST subtotal uses nBilledTranTot, so it leaves out
                                // Kerala service tax and stamp duty.
                                lctemp = GetBillGstTotalLine(StringTable.Get(99698), nBilledTranTot, nTaxableTot, nCSGTTot, nSGSTTot, nIGSTTot, nUGSTTot);
                            }
                            AppendBillLine(lctemp);
                            AppendBillSeparator(true);

                            // The LorsaRa grand total adds nBilledTranTot1, so it includes the
                            // Kerala service tax and stamp duty.
                            if (lGsc == CompanySC.PreprintCompany.LorsaRa)
                            {
                                nBillGrandTotal = nBillGrandTotal + nBilledTranTot1;
                            }
                            // The Kerala service tax and stamp duty lines appear only when their
                            // totals are positive.
                            if (nServiceTaxTot > 0 && IsDirectPrint)
                            {
                                CheckBillPageBreak(2, DLDStartDateStr, DLDEndDateStr);
                                lctemp = ServiceTaxCaption + String.Format(@"{0:0.00}", nServiceTaxTot).PadLeft(10, ' ');
                                AppendBillLine(lctemp);
                                AppendBillSeparator();
                            }
                            if (nStampDutyTotal > 0 && IsDirectPrint)
                            {
                                CheckBillPageBreak(2, DLDStartDateStr, DLDEndDateStr);
                                lctemp = StampDutyCaption + String.Format(@"{0:0.00}", nStampDutyTotal).PadLeft(10, ' ');
                                AppendBillLine(lctemp);
                                AppendBillSeparator();
                            }
                            // With no difference charge, a second total line follows only when
                            // Kerala tax or stamp duty exist, this time built from nBilledTranTot1
                            // so it includes them.
                            if (nPrevDiffChg == 0)
                            {
                                if (nServiceTaxTot > 0 || nStampDutyTotal > 0)
                                {
                                    if (lGsc == StringTable.Get(10297))
                                    {
                                        lctemp = StringTable.Get(99677) + FormatBillAmount(nTaxableTot, 55);
                                    }
                                    else
                                    {
                                        lctemp = GetBillGstTotalLine(StringTable.Get(99698), nBilledTranTot1, nTaxableTot, nCSGTTot, nSGSTTot, nIGSTTot, nUGSTTot);
                                    }
                                    AppendBillLine(lctemp);
                                    AppendBillSeparator();
                                }
                            }
                            // With a difference charge, the transaction total becomes
                            // nBilledTranTot1 plus that charge; in the plain layout the charge
                            // also joins the taxable subtotal.
                            if (nPrevDiffChg != 0)
                            {
                                nBilledTranTot = nBilledTranTot1 + nPrevDiffChg;
                                if (lGsc == StringTable.Get(10297))
                                {
                                    nTaxableTot = nTaxableTot + nPrevDiffChg;
                                }
                                if (IsDirectPrint)
                                {
                                    CheckBillPageBreak(3 + 5, DLDStartDateStr, DLDEndDateStr);
                                    if (lGsc == StringTable.Get(10297))
                                    {
                                        // The number after the caption is the digit count of the
                                        // rounded-up absolute charge: -3.4 rounds up to -3, its
                                        // absolute value is 3, giving " 1".
                                        lctemp = StringTable.Get(99731) +
                                            Convert.ToString(Convert.ToString(Math.Abs(Math.Ceiling(nPrevDiffChg))).Trim().Length).PadLeft(2, ' ') +
                                            String.Empty.PadLeft(41, ' ') +
                                            String.Format(@"{0:0.00}", nPrevDiffChg).PadLeft(10, ' ');
                                    }
                                    else
                                    {
                                        lctemp = StringTable.Get(99756) + String.Format(@"{0:0.00}", nPrevDiffChg).PadLeft(10, ' ');
                                    }
                                    AppendBillLine(lctemp);
                                    AppendBillSeparator();
                                    if (lGsc == StringTable.Get(10297))
                                    {
                                        lctemp = StringTable.Get(99677) + FormatBillAmount(nTaxableTot, 55);
                                    }
                                    else
                                    {
                                        lctemp = GetBillGstTotalLine(StringTable.Get(99698), nBilledTranTot, nTaxableTot, nCSGTTot, nSGSTTot, nIGSTTot, nUGSTTot);
                                    }
                                    AppendBillLine(lctemp);
                                    AppendBillSeparator();
                                }
                            }
                        }
                        else if (nPrevDiffChg != 0)
                        {
                            // Outside direct print the same totals are adjusted, but nothing is
                            // written.
                            nBilledTranTot = nBilledTranTot1 + nPrevDiffChg;
                            if (lGsc == StringTable.Get(10297))
                            {
                                nTaxableTot = nTaxableTot + nPrevDiffChg;
                            }
                        }
                        // Per-bill figures are cleared so the next group starts from zero;
                        // nBillTotal, nBillGrandTotal and nDiffChgAmount are kept.
                        nCSGTTot = 0;
                        nSGSTTot = 0;
                        nIGSTTot = 0;
                        nUGSTTot = 0;
                        nBilledTranTot = 0;
                        nBilledTranTot1 = 0;
                        nServiceTaxTot = 0;
                        nStampDutyTotal = 0;
                    }
                    // Closing lines of the client's bill are written only when at least one row
                    // started it.
                    if (BillComp)
                    {
                        if (IsDirectPrint && !IsShortBill)
                        {
                            CheckBillPageBreak(3 + 5, DLDStartDateStr, DLDEndDateStr);
                            AppendBillSeparator();
                            if (lGsc == StringTable.Get(10297))
                            {
                                // The amount field is blank whenever nBillTotal is 0, even if
                                // nDiffChgAmount is not. For example, 0 and 5 print a blank field.
                                lctemp = "Total payable of current period " + lcBlank.PadLeft(45, ' ') +
                                         (nBillTotal == 0 ? lcBlank.PadLeft(10, ' ') : String.Format(@"{0:0.00}", (nBillTotal + nDiffChgAmount)).PadLeft(10, ' '));
                            }
                            else
                            {
                                // The printed grand total adds the difference charges of all
                                // bills, while nBillGrandTotal itself stays without them. For
                                // LorsaRa that value later becomes nBillTotal, which feeds the
                                // account balance and the slip.
                                nBilledTranTot = nBilledTranTot + nPrevDiffChg;
                                lctemp = GetBillGstTotalLine(StringTable.Get(99810), nBillGrandTotal + nDiffChgAmount, nTaxableGrandTot, nCGSTGrandTot, nSGSTGrandTot, nIGSTGrandTot, nUGSTGrandTot);
                            }
                            AppendBillLine(lctemp);
                            AppendBillSeparator();
                        }
                        if (lGsc == CompanySC.PreprintCompany.LorsaRa)
                        {
                            // In non-DOS mode a table string takes the place of the bold control
                            // codes before the SAC text.
                            CheckBillPageBreak(1, DLDStartDateStr, DLDEndDateStr);
                            // The SAC code line is printed only for LorsaRa, and in bold in DOS
                            // mode.
                            lctemp = (lbIsDos ? InitM + InitBold : StringTable.Get(99843)) + StringTable.Get(99860) + SacCode.Trim() +
                                     StringTable.Get(41249) + SacDescription.Trim() + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                            AppendBillLine(lctemp);
                            lctemp = String.Empty;
                            AppendBillLine(lctemp);
                        }
                        // A short bill ends with ShortBillText between two table strings, then a
                        // blank line.
                        if (IsDirectPrint && IsShortBill)
                        {
                            CheckBillPageBreak(2, DLDStartDateStr, DLDEndDateStr);
                            lctemp = StringTable.Get(99919) + ShortBillText + StringTable.Get(100024);
                            AppendBillLine(lctemp);
                            lctemp = String.Empty;
                            AppendBillLine(lctemp);
                        }
                    }
                    // The client's first-page rows are removed from the caller's list, so the list
                    // the caller holds shrinks as clients are handled.
                    dsGlobalBillFirstPage.RemoveAll(x => x.cClientBoId == item.CCLIENTBOID);
                    // The client's report notes are fetched here but printed only when a bill was
                    // started.
                    lstReportNote = dsReportnote.Where(x => x.cClientBoId == item.CCLIENTBOID).ToList();
                    if (BillComp)
                    {
                        PrintFieldNoteEC(T, DLDStartDateStr, DLDEndDateStr, lstReportNote);
                    }
                    if (lGsc == CompanySC.PreprintCompany.LorsaRa)
                    {
                        // For LorsaRa the balance, slip and summary lines below use the grand
                        // total, not the running nBillTotal.
                        nBillTotal = nBillGrandTotal;
                    }
                    // nOtherBal is the stored balance less this bill and its difference charges.
                    // For example, NOTHERBAL 500, nBillTotal 118.5 and nDiffChgAmount 1.5 give
                    // 380.
                    if (oGlobalBillSC.AccountInfo & BillComp)
                    {
                        nPrevBal = item.NPREVBAL;
                        nPayBal = item.NPAYBAL;
                        nOtherBal = item.NOTHERBAL - (nBillTotal + nDiffChgAmount);
                        // BillComp is always true inside this branch, so the first of the two
                        // table strings is the one passed.
                        ps_print(T, nPrevBal, nPayBal, nOtherBal, nBillTotal, nDiffChgAmount, DLDStartDateStr, DLDEndDateStr, BillComp ? StringTable.Get(23438) : StringTable.Get(10297));
                    }
                    if (oGlobalBillSC.AccountAck & BillComp)
                    {
                        if (IsDirectPrint)
                        {
                            // The slip needs up to 17 lines, so the page is broken first when they
                            // would not fit.
                            CheckBillPageBreak(12 + 5, DLDStartDateStr, DLDEndDateStr);
                            lctemp = String.Empty;
                            AppendBillLine(lctemp);
                            // The wording above the slip depends on IsPrintOldDosFormat.
                            lctemp = !IsPrintOldDosFormat ? StringTable.Get(100085) : StringTable.Get(100353);
                            AppendBillLine(lctemp);
                            lctemp = String.Empty;
                            AppendBillLine(lctemp);
                            lctemp = lbIsDos ? InitM + InitBold : "";
                            lctemp = lctemp + String.Empty.PadLeft(35, ' ') + StringTable.Get(100561) + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                            AppendBillLine(lctemp);
                            AppendBillSeparator(false, true);
                            lctemp = StringTable.Get(100592);
                            AppendBillLine(lctemp);
                            lctemp = Company.Current.CCOMPANYNAME;
                            AppendBillLine(lctemp);
                            AppendBillSeparator(false, true);
                            lctemp = StringTable.Get(100601);
                            AppendBillLine(lctemp);
                            AppendBillSeparator(false, true);
                            // The slip row holds the period dates, the client BO id and a 15-wide
                            // amount. The field is blank only when nBillTotal plus nDiffChgAmount
                            // is 0; otherwise nBillTotal alone is printed. For example, nBillTotal
                            // 0 and difference 2 print 0.00.
                            lctemp = Extensions.GetString(((ReportBaseSC)oGlobalBillSC).DLDSTARTDATE) + String.Empty.PadLeft(6, ' ') +
                                     Extensions.GetString(((ReportBaseSC)oGlobalBillSC).DLDENDDATE) + String.Empty.PadLeft(6, ' ') +
                                     nclientboid1 + String.Empty.PadLeft(29, ' ') +
                                     (nBillTotal + nDiffChgAmount == 0 ? String.Empty.PadLeft(15, ' ') : String.Format(@"{0:0.00}", nBillTotal).PadLeft(15, ' '));
                            AppendBillLine(lctemp);
                            AppendBillSeparator(false, true);
                        }
                        tempprint1 = true;
                    }
                    // The summary needs at least one summary row for the client, because Min and
                    // Max on an empty DateTime sequence throw InvalidOperationException.
                    if (oGlobalBillSC.IsBillSummary)
                    {
                        T = String.Empty;
                        PageHf = false;
                        var lstBillSummary = dsGlobalBillSummary.Where(x => x.cClientBoId == item.CCLIENTBOID).ToList();
                        StartTransDate = lstBillSummary.Min(x => x.dBillDate).ToString("dd/MMM/yyyy");
                        EndTransDate = lstBillSummary.Max(x => x.dBillDate).ToString("dd/MMM/yyyy");
                        foreach (var val in lstBillSummary)
                        {
                            if (T == String.Empty)
                            {
                                if (IsDirectPrint)
                                {
                                    PageHf = false;
                                    // Before the first summary line, a footer is printed when 15
                                    // more lines would not fit or PageSkip is set, but only if
                                    // nholdBoid is this client.
                                    if (((lineCount + 10 + 5 > lnPageLength & !PageSkip) || PageSkip) & nholdBoid == ClientBoid)
                                    {
                                        PrintFooter(0, 0);
                                        PageHf = true;
                                    }
                                    // If nothing has been printed yet, the header is printed as a
                                    // fresh page without a footer.
                                    if (!tempprint1)
                                    {
                                        PageHf = true;
                                    }
                                    // If the last printed section belonged to another client, that
                                    // page is closed first.
                                    if (nholdBoid != ClientBoid & nholdBoid != string.Empty & IsDirectPrint)
                                    {
                                        PrintFooter(0, 0);
                                        PageHf = true;
                                    }
                                }
                                T = ClientBoid;
                                PrintBillHeader(T, DLDStartDateStr, DLDEndDateStr, 2, CBillNumber, PageHf);
                                nholdBoid = ClientBoid;
                            }
                            // Each summary line checks for room for 5 more lines and repeats the
                            // summary header on a new page.
                            if (lineCount + 5 > lnPageLength)
                            {
                                PrintFooter(0, 0);
                                PageHf = true;
                                PrintBillHeader(T, DLDStartDateStr, DLDEndDateStr, 2, CBillNumber, PageHf);
                            }
                            // A zero amount prints as 15 spaces; any other is two decimals
                            // right-aligned in 15.
                            string lcSummaryAmount = Convert.ToDouble(val.nBillAmount) == 0 ? String.Empty.PadLeft(15, ' ') : String.Format(@"{0:0.00}", Convert.ToDouble(val.nBillAmount)).PadLeft(15, ' ');
                            // The newer layout spreads the same columns wider (gaps 4, 8, 20 and
                            // 16) than the old DOS layout (gaps 2, 6, 14 and 6).
                            if (!IsPrintOldDosFormat)
                            {
                                lctemp = val.cBillNumber.PadRight(16, ' ') + String.Empty.PadLeft(4, ' ') +
                                         Extensions.GetString(val.dBillDate).PadRight(10, ' ').Substring(0, 10) + String.Empty.PadLeft(8, ' ') +
                                         val.cDStartTransactionDate.PadRight(10, ' ') + String.Empty.PadLeft(20, ' ') +
                                         val.cDEndTransactionDate.PadRight(10, ' ') + String.Empty.PadLeft(16, ' ') + lcSummaryAmount;
                            }
                            else
                            {
                                lctemp = val.cBillNumber.PadRight(16, ' ') + String.Empty.PadLeft(2, ' ') +
                                         Extensions.GetString(val.dBillDate).PadRight(10, ' ').Substring(0, 10) + String.Empty.PadLeft(6, ' ') +
                                         val.cDStartTransactionDate.PadRight(10, ' ') + String.Empty.PadLeft(14, ' ') +
                                         val.cDEndTransactionDate.PadRight(10, ' ') + String.Empty.PadLeft(6, ' ') + lcSummaryAmount;
                            }
                            AppendBillLine(lctemp);
                        }
                        // The total line appears only when at least one summary row set T.
                        if (T.Trim().Length > 0)
                        {
                            if (lineCount + 2 + 5 > lnPageLength)
                            {
                                PrintFooter(0, 0);
                                PageHf = true;
                                PrintBillHeader(T, DLDStartDateStr, DLDEndDateStr, 2, CBillNumber, PageHf);
                            }
                            AppendBillSeparator();
                            // The total shows nBillTotal, which for LorsaRa was replaced by the
                            // grand total above.
                            lctemp = String.Empty.PadLeft(IsPrintOldDosFormat ? 54 : 74, ' ') + "Total CDSL Charges" +
                                     String.Empty.PadLeft(12, ' ') + (nBillTotal == 0 ? String.Empty.PadLeft(15, ' ') :
                                     String.Format(@"{0:0.00}", (nBillTotal)).PadLeft(15, ' '));
                            AppendBillLine(lctemp);
                        }
                    }
                    if (oGlobalBillSC.OnlyTrastCharged)
                    {
                        T = string.Empty;
                        PageHf = false;
                        var lstTranOnly = dsGlobalBillTranOn.Where(x => x.cClientBoId == item.CCLIENTBOID).ToList();
                        StartTransDate = lstTranOnly.Min(x => x.cTransactionDate);
                        EndTransDate = lstTranOnly.Max(x => x.cTransactionDate);
                        // The fee-code buckets and descriptions built from the bill rows are
                        // handed on for the charged-transaction section.
                        rBillDetail_SC(T, DLDStartDateStr, DLDEndDateStr, lstTranOnly, PageHf, ClientBoid,
                            nDpCharges, nStampduty, nServicetax, nMcTcCharges, nother,
                            FeesDesDp, FeesDesStampDuty, FeesDesServiceTax, FeesDesMcTc, FeesDesOther);
                    }
                    #endregion
                }
                else if (oGlobalBillSC.IsDebitBal & oGlobalBillSC.AccountInfo)
                {
                    // Skipped only when both the holding and bill BO ids are blank and
                    // IsFinanceTranStatement is set. On this path nBillTotal and nDiffChgAmount
                    // are still 0 from the reset.
                    if (!(item.CHOLDCLBOID.Trim().Length == 0 & (item.CBILLCLBOID.Trim().Length == 0 & oGlobalBillSC.IsFinanceTranStatement)))
                    {
                        T = string.Empty;
                        // Unlike the other blocks, the period dates here use the default DateTime
                        // text format.
                        StartTransDate = ((ReportBaseSC)oGlobalBillSC).DLDSTARTDATE.ToString();
                        EndTransDate = ((ReportBaseSC)oGlobalBillSC).DLDENDDATE.ToString();
                        nPrevBal = item.NPREVBAL;
                        nPayBal = item.NPAYBAL;
                        nOtherBal = item.NOTHERBAL;
                        ps_print(T, nPrevBal, nPayBal, nOtherBal, nBillTotal, nDiffChgAmount, StartTransDate, EndTransDate, StringTable.Get(10594));
                    }
                }
                // The ledger gets the client BO id as T only when a bill was started and PageSkip
                // is off; otherwise T is empty.
                T = string.Empty;
                if (BillComp & !PageSkip)
                {
                    T = item.CCLIENTBOID;
                }
                if (oGlobalBillSC.IsFinanceStatement)
                {
                    // Same exclusion as the debit-balance block: blank holding and bill BO ids
                    // together with IsFinanceTranStatement.
                    if (!(item.CHOLDCLBOID.Trim().Length == 0 & item.CBILLCLBOID.Trim().Length == 0 & oGlobalBillSC.IsFinanceTranStatement))
                    {
                        var lstLedger = dsGlobalBillLedger.Where(x => x.cClientBoId == item.CCLIENTBOID).ToList();
                        // The ledger starts at dFromFinDate, not at the bill period start.
                        StartTransDate = Extensions.GetString(oGlobalBillSC.dFromFinDate);
                        EndTransDate = Extensions.GetString(((ReportBaseSC)oGlobalBillSC).DLDENDDATE);
                        PrintSubLedgerNew(T, String.Empty, StartTransDate, EndTransDate, lstLedger, PageHf, ClientBoid, "");
                    }
                }
                // The all-transaction detail runs only when AllTranst is set and the client has a
                // bill BO id.
                if (oGlobalBillSC.AllTranst & item.CBILLCLBOID.Trim().Length > 0)
                {
                    T = string.Empty;
                    PageHf = false;
                    if (BillComp & !PageSkip)
                    {
                        T = item.CCLIENTBOID;
                    }
                    DLDStartDateStr = ((ReportBaseSC)oGlobalBillSC).DLDSTARTDATE.ToString("dd/MMM/yyyy");
                    DLDEndDateStr = ((ReportBaseSC)oGlobalBillSC).DLDENDDATE.ToString("dd/MMM/yyyy");
                    var lstTranAll = dsGlobalBillTranAll.Where(x => x.cClientBoId == item.CCLIENTBOID).ToList();
                    var lstTranAllClient = dsGlobalBillTranAll.Where(x => x.cClientBoId == item.CCLIENTBOID).ToList();
                    StartTransDate = Extensions.GetString(((ReportBaseSC)oGlobalBillSC).DLDSTARTDATE);
                    EndTransDate = Extensions.GetString(((ReportBaseSC)oGlobalBillSC).DLDENDDATE);
                    // BillComp is set true after T has been chosen, so it does not affect T for
                    // this call.
                    BillComp = true;
                    bool lbTranPrinted = DailyTransactionDetailFormatPrintDos(T, DLDStartDateStr, DLDEndDateStr, lstTranAll, lstTranAllClient, oGlobalBillSC.CPRINTTRNNOINBILL, PageHf, ClientBoid,
                        nDpCharges, nStampduty, nServicetax, nMcTcCharges, nother,
                        FeesDesDp, FeesDesStampDuty, FeesDesServiceTax, FeesDesMcTc, FeesDesOther);
                    // Handled transaction rows are removed from the caller's list, like the
                    // first-page rows.
                    dsGlobalBillTranAll.RemoveAll(x => x.cClientBoId == item.CCLIENTBOID);
                    var lstTranNote = dsReportnote.Where(x => x.cClientBoId == item.CCLIENTBOID).ToList();
                    // Transaction notes follow only when DailyTransactionDetailFormatPrintDos reports that
                    // something was printed.
                    if (lbTranPrinted)
                    {
                        PrintFieldNote(item.CCLIENTBOID, StartTransDate, EndTransDate, ReportnoteTran, lstTranNote, StringTable.Get(23388));
                    }
                }
                // Holdings print when either holding option is set and the client has a holding BO
                // id; rows are sorted by nOrder, then ISIN, then scrip name.
                if ((oGlobalBillSC.HoldingWithValue || oGlobalBillSC.HoldingWithoutValue) & item.CHOLDCLBOID.Trim().Length > 0)
                {
                    var lstHolding = dsHolding.Where(x => x.cClientBoId == item.CCLIENTBOID)
                        .OrderBy(x => x.nOrder).ThenBy(x => x.cIsin).ThenBy(x => x.cScripName).ToList();
                    var lstHoldNote = dsReportnote.Where(x => x.cClientBoId == item.CCLIENTBOID).ToList();
                    if (lstHolding.Count > 0)
                    {
                        PageHf = false;
                        // Mode 1 is passed for holdings with value and 0 for holdings without.
                        PrintHoldingStatement(oGlobalBillSC.HoldingWithValue ? 1 : 0, lstHolding, lstHoldNote, string.Empty, string.Empty, nholdBoid, ClientBoid, PageHf, StringTable.Get(95644));
                        PrintFieldNote(0, oGlobalBillSC.HoldingWithValue ? 1 : 0, ReportnoteHold, String.Empty, String.Empty, true, lstHoldNote, HoldingNoteFlag);
                        // Recording this client lets a later section tell whether the last output
                        // on the page was its own.
                        nholdBoid = ClientBoid;
                        tempprint1 = true;
                    }
                }
                // In file mode each client's text is saved on its own and the builder is cleared
                // for the next client.
                if (!IsDirectPrint)
                {
                    // A client that produced no text gets neither an upload file nor a mail-list
                    // line.
                    if (lReport.ToString() != string.Empty)
                    {
                        UploadFiles.Add(new UploadList()
                        {
                            FileName = ((ReportBaseSC)oGlobalBillSC).CFILENAME + lcFileSuffix,
                            FileContent = lReport.ToString()
                        });
                        // Mail-list fields are firm number, financial year, BO id, client name,
                        // current time, output path with file name, CC, BCC and email, joined by
                        // table separators; null CC or BCC become empty.
                        lctemp = Convert.ToString(lnfirmnumber).Trim() + StringTable.Get(84382) + ((ReportBaseSC)oGlobalBillSC).FinancialYear + StringTable.Get(84382) + ClientBoid + StringTable.Get(84382);
                        lctemp = lctemp + item.CCLIENTNAME.Trim() + StringTable.Get(100820) + Extensions.GetString(DateTime.Now) + StringTable.Get(100839);
                        lctemp = lctemp + ((ReportBaseSC)oGlobalBillSC).LocalOutputFolder + ((ReportBaseSC)oGlobalBillSC).CFILENAME + lcFileSuffix + StringTable.Get(100854) + (item.CEMAILADDRESSCC ?? string.Empty).Trim() + StringTable.Get(84382);
                        lctemp = lctemp + (item.CEMAILADDRESSBCC ?? string.Empty).Trim() + StringTable.Get(84382) + Convert.ToString(item.CEMAILADDRESS).Trim() + StringTable.Get(100865);
                        MailListBuilder.AppendLine(lctemp);
                    }
                    // Clearing here means the start-up lines written before the loop end up only
                    // in the first client's file.
                    lReport.Clear();
                }
            }
            // The last page is closed only for PrintMode up to 2, in direct print, and when
            // something was printed.
            if (PrintMode <= 2 && tempprint1 & IsDirectPrint)
            {
                PrintFooter(0, 0);
            }

            // In file mode this returns an empty string once any client was handled, because the
            // builder is cleared after each one; with no clients it returns just the start-up
            // lines.
            return lReport.ToString();
        }

        /// <summary>
        /// Every bill line must pass through here, or bump lineCount by hand, for the page-break
        /// checks to stay right. Each line is prefixed with lcDosstr.
        /// </summary>
        private void AppendBillLine(string text)
        {
            // lcDosstr goes in front of every bill line, so each one carries it ahead of its own
            // text.
            lReport.AppendLine(lcDosstr + text);
            lineCount = lineCount + 1;
        }

        /// <summary>
        /// In the newer format the separator is lnPageWidth + 28 wide, with "Bill" at the
        /// right when padLeft is set and at the left otherwise. The old DOS format is a fixed 104
        /// wide, drawn with underscores only when underscoreInOldFormat is set and with dashes
        /// otherwise.
        /// </summary>
        private void AppendBillSeparator(bool padLeft = false, bool underscoreInOldFormat = false)
        {
            string lctemp;
            if (!IsPrintOldDosFormat)
            {
                // The newer separator is "Bill" padded with underscores to lnPageWidth + 28. For
                // example, width 16 gives "Bill" followed by 40 underscores.
                lctemp = padLeft ? "Bill".PadLeft(lnPageWidth + 13 + 15, '_') : "Bill".PadRight(lnPageWidth + 13 + 15, '_');
            }
            else if (underscoreInOldFormat)
            {
                // The old-format underscore rule is "Bill" followed by 100 underscores.
                lctemp = "Bill".PadRight(104, '_');
            }
            else
            {
                // Padding a single dash with dashes gives 104 dashes whichever side is padded.
                lctemp = padLeft ? "-".PadLeft(104, '-') : "-".PadRight(104, '-');
            }
            AppendBillLine(lctemp);
        }

        /// <summary>
        /// A break happens when the next lines would go past lnPageLength. The bill header is then
        /// reprinted from the current T and CBillNumber.
        /// </summary>
        private void CheckBillPageBreak(int lines, string fromDate, string toDate)
        {
            if (lineCount + lines > lnPageLength)
            {
                PrintFooter(0, 0);
                PrintBillHeader(T, fromDate, toDate, 1, CBillNumber, true);
            }
        }

        /// <summary>
        /// Zero becomes a blank field of the given width; any other value is written with two
        /// decimals and right-aligned. Values wider than the field are not cut, so 12345.67 in an
        /// 8-wide field stays 8 characters and 123456.78 overflows to 9.
        /// </summary>
        private string FormatBillAmount(double value, int width)
        {
            return value == 0 ? lcBlank.PadLeft(width, ' ') : String.Format(@"{0:0.00}", value).PadLeft(width, ' ');
        }

        /// <summary>
        /// Builds a total row that lines up with the GST row layout: the percent columns are left
        /// blank and only the amounts are filled.
        /// </summary>
        private string GetBillGstTotalLine(string caption, double total, double taxable, double cgst, double sgst, double igst, double ugst)
        {
            string lcColSep = StringTable.Get(41249);
            // Caption and total together are forced to exactly 40 characters, so a caption longer
            // than 30 characters cuts into the total's digits.
            string lctemp = (caption + FormatBillAmount(total, 10)).PadRight(40, ' ').Substring(0, 40);
            lctemp = lctemp + FormatBillAmount(taxable, 10) + lcColSep;
            lctemp = lctemp + lcBlank.PadLeft(5, ' ') + lcColSep;
            lctemp = lctemp + FormatBillAmount(cgst, 8) + lcColSep;
            lctemp = lctemp + lcBlank.PadLeft(5, ' ') + lcColSep;
            lctemp = lctemp + FormatBillAmount(sgst, 8) + lcColSep;
            lctemp = lctemp + lcBlank.PadLeft(5, ' ') + lcColSep;
            lctemp = lctemp + FormatBillAmount(igst, 8) + lcColSep;
            lctemp = lctemp + lcBlank.PadLeft(5, ' ') + lcColSep;
            lctemp = lctemp + FormatBillAmount(ugst, 8) + lcColSep;
            return lctemp;
        }
    }
}
