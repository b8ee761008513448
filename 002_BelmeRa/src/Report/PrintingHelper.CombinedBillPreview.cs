/*
 * Builds the plain-text combined credit/debit bill for each client row and appends it to the
 * shared lReport buffer. Company details from globals are first copied into shared fields, and
 * printer initialisation strings are written once. Each client's section has a header, first-slab
 * fee lines, in-period ledger entries with wrapped narration, a net ledger line and closing
 * balance. It ends with holding transactions grouped by ISIN, a charges total and firm notes.
 * PrintHead and PrintFooter take a section number (1, 2 or 3) and are called whenever the next
 * lines would pass lnPageLength.
 */
using DevExpress.XtraRichEdit;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        /// <summary>
        /// Combined Credit Debit Billing
        /// </summary>
        string getBillPrintingPreview(List<ReportCombBillMainClientSC> billMain, List<ReportCombBillFirstSC> firstSlab, List<ReportCombBillLedgerSC> ledger, List<ReportCombBillHoldTranSC> holdTrans, List<vwRptReportNoteSC> dtReportNotes, GlobalBillSC globals)
        {
            // Output is appended to the shared lReport, and the whole buffer is returned. lineCount
            // counts every appended line and is compared with lnPageLength to force page breaks.
            string sCid = string.Empty;
            // dblBalance starts at each client's opening amount and ends as opening plus slab
            // total plus ledger debits minus credits; the other totals are reset for every client
            // inside the loop.
            double dblBalance = 0;
            double dblDebitTotal = 0;
            double dblCreditTotal = 0;
            double dblSlabTotal = 0;
            double dblCharges = 0;
            string fromDate, tillDate;
            // The period dates are printed as day/month/year in headers and are also the inclusive
            // bounds used to filter ledger rows.
            DateTime ctog = globals.DLDSTARTDATE;
            fromDate = ctog.ToString("dd/MM/yyyy");
            ctog = globals.DLDENDDATE;
            tillDate = ctog.ToString("dd/MM/yyyy");
            string lcTemp = string.Empty;
            // Only the exact string "1" counts as preprinted; any other value, including empty,
            // gives false.
            isPreprinted = globals.CPREPRINTED == "1" ? true : false;
            nReportTop = globals.NREPORTTOP;
            cAddress1 = globals.CADDRESS1;
            cAddress2 = globals.CADDRESS2;
            cAddress3 = globals.CADDRESS3;
            // City, state and PIN are trimmed and joined with single spaces, so an empty part
            // leaves a doubled space, e.g. "Pune", "", "411001" gives "Pune  411001".
            cAddress4 = string.Format("{0} {1} {2}", globals.CCITY.Trim(), globals.CSTATE.Trim(), globals.CPIN.Trim());
            // Each contact item is added only when its trimmed value is non-empty, and each ends
            // with a line break, so cPhoneFax stays empty when all four are blank.
            cPhoneFax = globals.CTELEPHONE.Trim() != "" ? "Tel No : " + globals.CTELEPHONE.Trim() + Environment.NewLine : "";
            cPhoneFax += globals.CFAX.Trim() != "" ? "Fax No : " + globals.CFAX.Trim() + Environment.NewLine : "";
            cPhoneFax += globals.CEMAIL.Trim() != "" ? "Email : " + globals.CEMAIL.Trim() + Environment.NewLine : "";
            cPhoneFax += globals.CWEBSITE.Trim() != "" ? "Website : " + globals.CWEBSITE.Trim() + Environment.NewLine : "";
            cPan = globals.CITPANNUMBER.Trim() != "" ? "PAN : " + globals.CITPANNUMBER + Environment.NewLine : "";
            cSTRegno = "Service Tax No:" + globals.CSTREGNUMBER.Trim() + Environment.NewLine;
            // The registration date follows "On " only when its text is neither empty nor
            // "1/1/1800"; CIN is put on its own line when present.
            cSTRegno += (globals.DSTREGDDATE.Date.GetString().Trim() != string.Empty && globals.DSTREGDDATE.Date.GetString().Trim() != "1/1/1800" ? "On " + globals.DSTREGDDATE.Date.GetString().Trim() : string.Empty) + (globals.CCIN.Trim() != "" ? Environment.NewLine + "CIN : " + globals.CCIN.Trim() : "");
            btOmitClientAddress = globals.OmitClientAddress;
            lcBranch = globals.CPRINTBRANCHNAME;
            lcFamily = globals.CPRINTFAMILYNAME;
            lcDueDate = globals.PaymentDueDate.ToString("dd/MM/yyyy");
            nPageSkip = globals.PAGESKIP;
            // Printer initialisation strings go out only while currentPageNo is -1. Setting it to 0
            // stops a later call on the same buffer from sending them again.
            if (currentPageNo == -1)
            {
                currentPageNo = 0;
                lineCount = 0;

                // DOS output gets three lines (normal page init, InitM, a blank line); other
                // output gets the A4 init unless IsRichTextPlain is set, in which case nothing is
                // written. Each line bumps lineCount so page breaks allow for it.
                if (lbIsDos)
                {
                    lcTemp = InitPageNormal;
                    lReport.AppendLine(lcTemp);
                    lineCount++;

                    lcTemp = InitM;
                    lReport.AppendLine(lcTemp);
                    lineCount++;

                    lcTemp = string.Empty;
                    lReport.AppendLine(lcTemp);
                    lineCount++;
                }
                else if (!lbIsDos && IsRichTextPlain == false)
                {
                    lcTemp = InitPageA4;
                    lReport.AppendLine(lcTemp);
                    lineCount++;
                }
            }

            // Each client is printed in full before the next; sCid holds the client's BO id, and
            // prvDPId and lcClient are set from it for slab matching and headers.
            foreach (var row in billMain)
            {
                sCid = row.CCLIENTBOID;
                sBillLastDPId = row.CCLIENTBOID;
                sClientAcno = string.Empty;

                // With the omit flag all five address lines are blank; otherwise each is padded to
                // at least 30 characters, and longer values are kept whole.
                if (btOmitClientAddress)
                {
                    cClientAddress1 = string.Empty;
                    cClientAddress2 = string.Empty;
                    cClientAddress3 = string.Empty;
                    cClientAddress4 = string.Empty;
                    cClientAddress5 = string.Empty;
                }
                else
                {
                    cClientAddress1 = row.CCLIENTADDRESS1.PadRight(30, ' ');
                    cClientAddress2 = row.CCLIENTADDRESS2.PadRight(30, ' ');
                    cClientAddress3 = row.CCLIENTADDRESS3.PadRight(30, ' ');
                    cClientAddress4 = row.CCLIENTCITYPIN.PadRight(30, ' ');
                    cClientAddress5 = row.CCLIENTSTATECOUNTRY.PadRight(30, ' ');
                }

                cPhonNos = string.Empty;
                cEmail = string.Empty;

                // Non-blank phone text is used as is, except that in the old DOS format a value
                // containing "Phone No:" has its first eight characters dropped.
                if (!string.IsNullOrEmpty(row.CCLIENTPHONEFAXNO.Trim()))
                {
                    cPhonNos = row.CCLIENTPHONEFAXNO;

                    if (IsPrintOldDosFormat)
                    {
                        if (row.CCLIENTPHONEFAXNO.Contains("Phone No:"))
                        {
                            cPhonNos = row.CCLIENTPHONEFAXNO.Substring(8);
                        }
                    }
                }

                if (!string.IsNullOrEmpty(row.CEMAILADDRESS.Trim()))
                {
                    cEmail = "Email : " + row.CEMAILADDRESS;
                }

                // Padding and then trimming leaves branch and family names equal to their trimmed
                // values.
                sBranchName = row.CBRANCHNAME.PadRight(30, ' ').Trim();
                sFamilyName = row.CFAMILYNAME.PadRight(30, ' ').Trim();
                sClientNameLetter = row.CCLIENTNAME.PadRight(30, ' ');
                // Pad-then-Substring gives fixed widths: both status fields are exactly 20
                // characters and the sub-status exactly 40, cut or space-filled, e.g. "Active"
                // becomes "Active" plus 14 spaces.
                cCustomerStatus = (row.CCUSTOMERSTATUS).PadRight(20, ' ').Substring(0, 20);
                cDPStatus = (row.CDPSTATUSDESCRIPTION).PadRight(20, ' ').Substring(0, 20);
                cDPSubStatus = (row.CCUSTOMERSUBSTATUS).PadRight(40, ' ').Substring(0, 40);
                // PadLeft on Environment.NewLine puts spaces before the line break, so each
                // separator is spaces followed by the newline, 15 characters in all.
                cDPStatusInfo = "DP SubStatus : " + cDPSubStatus + Environment.NewLine.PadLeft(15, ' ') + "DP Status : " + cDPStatus + Environment.NewLine.PadLeft(15, ' ') + "Cust Status : " + cCustomerStatus;

                sSHName1 = row.CCLIENTSHNAME.Trim();
                sSHName2 = row.CCLIENTTHNAME.Trim();
                sJHName = string.Empty;

                // " & " is added only when the first name is non-empty: "A","B" gives "A & B",
                // "","B" gives "B", and "A","" gives "A & ".
                cSHName = sSHName1.Trim() + ((sSHName1.Trim().Length) > 0 ? " & " : string.Empty) + sSHName2.Trim();
                cCategory = row.CCUSTOMERCATEGORY.Trim();
                cAccCode = row.CIXREVANCODE.Trim();
                cPAN = row.CITPANNUMBER.Trim();

                // Per-client state is reset here so totals and names from the previous client
                // don't carry over into this client's output.
                dblBalance = 0;
                dblCreditTotal = 0;
                dblDebitTotal = 0;
                dblSlabTotal = 0;
                dblCharges = 0;
                lcClient = string.Empty;
                lbFirstClient = true;
                prvDPId = sCid;
                sBillLastDPId = row.CCLIENTBOID;
                lbIsPageHeader = true;

                // isFotter is set true whenever a detail line is printed, so once an earlier
                // client has printed one, a footer closes that output before this client's section
                // 1 header.
                if (isFotter) PrintFooter(0, 0);
                 // lcClient was cleared just above, so the section 1 header is printed for every
                 // client; lcClient then takes the client id used by every later header call.
                 if(lcClient == string.Empty) PrintHead(lcClient,fromDate,tillDate,1,true);
                lcClient = prvDPId;

                lcTemp = lbIsDos ? InitM + InitBold : "";
                // The text starts with "\r\n" in both modes, so each of these title appends puts
                // out two physical lines while lineCount rises by one.
                lcTemp = lcTemp + "\r\n" + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "") + LineTitle.PadLeft(30, ' ') + Constants.vbTab.PadRight(45, ' ') + row.COPAMT;
                lReport.AppendLine(lcDosstr + lcTemp);
                lineCount++;

                lcTemp = lbIsDos ? InitM + InitBold : "";
                // A null CTOTAMT prints "Clients Copy" in its place.
                var total = row.CTOTAMT == null ? "Clients Copy" : row.CTOTAMT;
                lcTemp = lcTemp + "\r\n" + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "") + LineTitle.PadLeft(30, ' ') + Constants.vbTab.PadRight(45, ' ') + total;
                lReport.AppendLine(lcDosstr + lcTemp);
                lineCount++;

                lcTemp = lbIsDos ? InitM + InitBold : "";
                lcTemp = lcTemp + "\r\n" + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                lReport.AppendLine(lcDosstr + lcTemp);
                lineCount++;

                dblBalance = row.NOPENING;
                // Only slab rows whose CBOID equals the current client id are printed; each amount
                // is added to dblSlabTotal for the closing balance.
                foreach (var firstRow in firstSlab.Where(a => a.CBOID == prvDPId))
                {
                    // The page break is taken before a line that would exceed lnPageLength, and the
                    // client header is repeated on the new page.
                    if (lineCount + 1 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        PrintHead(lcClient, fromDate, tillDate, 1, true);
                    }
                    prvDPId = sCid;
                    isFotter = true;
                    // LineTitle padded to 50 guarantees at least 50 characters, so the cut to 49
                    // can't run past the end; the amount is two-decimal, right-aligned in 15
                    // characters.
                    lcTemp = string.Format("{0}{1}{2}", (firstRow.CFEESDESCRIPTION.Trim() + LineTitle.PadLeft(50, ' ')).Substring(0, 49), Constants.vbTab.PadLeft(2, ' '), string.Format("{0:0.00}", firstRow.NBILLAMT).PadLeft(15, ' '));
                    lReport.AppendLine(lcDosstr + lcTemp);
                    lineCount++;
                    dblSlabTotal = dblSlabTotal + firstRow.NBILLAMT;
                }
                // The section 2 header needs room for about five lines; if they don't fit, a
                // footer closes the page first, otherwise the header goes on the current page with
                // its last argument false.
                if (lineCount + 5 > lnPageLength)
                {
                    PrintFooter(0, 0); PrintHead(lcClient, fromDate, tillDate, 2, true);
                }
                else
                {
                    PrintHead(lcClient, fromDate, tillDate, 2, false);
                }
                if (ledger != null)
                {
                    // Ledger rows are kept only when their date lies within the period, both ends
                    // inclusive; ToList materialises the filtered rows before printing.
                    foreach (var ledgerRow in ledger.Where(a => a.DLEDGERDATE >= globals.DLDSTARTDATE && a.DLEDGERDATE <= globals.DLDENDDATE).ToList())
                    {
                        if (lineCount + 1 > lnPageLength)
                        {
                            PrintFooter(0, 0);
                            PrintHead(lcClient, fromDate, tillDate, 2, true);
                        }
                        prvDPId = sCid;
                        isFotter = true;
                        string tranDesc = ledgerRow.CLEDGERNARRATION;
                        // Tabs, CR and LF are removed so the narration can be cut into fixed-width
                        // pieces without breaking the layout.
                        tranDesc = Regex.Replace(tranDesc, @"\t|\n|\r", string.Empty);
                        int narrationLength = tranDesc.Length;
                        string firstPart;
                        // The first line always shows exactly 54 narration characters: longer text
                        // is cut and shorter text space-filled.
                        if (narrationLength > 55)
                        {
                            firstPart = tranDesc.Substring(0, 54);
                        }
                        else
                        {
                            firstPart = tranDesc.PadRight(55, ' ').Substring(0, 54);
                        }
                        // A date of 01/01/1800 prints as 10 spaces; any other date uses
                        // DateTime.ToString() in the current culture. The credit amount follows
                        // "Cr : " and the debit amount follows "Dr : ".
                        lcTemp = firstPart.PadRight(55, ' ').Substring(0, 54) + Constants.vbTab + (ledgerRow.DLEDGERDATE == Convert.ToDateTime("01/01/1800") ? string.Empty.PadRight(10, ' ') : ledgerRow.DLEDGERDATE.ToString()) + "Cr : " + string.Format("{0:0.00}", ledgerRow.NLEDGERCREDITAMT).PadLeft(15, ' ') + "Dr : " + string.Format("{0:0.00}", ledgerRow.NLEDGERDEBITAMT).PadLeft(15, ' ');
                        lReport.AppendLine(lcDosstr + lcTemp);
                        lineCount++;
                        dblCreditTotal = dblCreditTotal + ledgerRow.NLEDGERCREDITAMT;
                        dblDebitTotal = dblDebitTotal + ledgerRow.NLEDGERDEBITAMT;
                        int nPos = 0;
                        int nNx = 54;
                        nPos = nNx;
                        // Continuation lines take up to 55 characters each, starting at index
                        // nNx. The loop ends at the end of the narration or at the first chunk
                        // that is entirely blank.
                        while (nPos < narrationLength)
                        {
                            // Example: a 120-character narration prints characters 0–53 on the
                            // first line, then 54–108, then 109–119, after which nNx is 164 and
                            // the loop ends.
                            firstPart = tranDesc.Substring(nNx, ((narrationLength - nNx) > 55 ? 55 : (narrationLength - nNx)));
                            if (firstPart.Trim() == string.Empty) break;
                            if (lineCount + 1 > lnPageLength)
                            {
                                PrintFooter(0, 0); PrintHead(lcClient, fromDate, tillDate, 2, true);
                            }
                            // Continuation text is trimmed and printed from the first column, with
                            // no date or amount columns.
                            lcTemp = firstPart.Trim();
                            lReport.AppendLine(lcDosstr + lcTemp);
                            lineCount++;
                            nNx = nNx + 55;
                            nPos = nNx;
                        }
                    }

                }
                // The net ledger line appears only when debits and credits differ; it shows "Cr"
                // when debits exceed credits and "Dr" otherwise, e.g. debits 500 and credits 200
                // give "300.00Cr".
                if (dblDebitTotal - dblCreditTotal != 0)
                {
                    // Three lines are reserved for the rule, net line and rule so the block isn't
                    // split across pages.
                    if (lineCount + 3 > lnPageLength)
                    {
                        PrintFooter(0, 0); PrintHead(lcClient, fromDate, tillDate, 2, true);
                    }
                    // The rule line is a tab followed by underscores, lnPageWidth + 28 characters
                    // in all.
                    lcTemp = Constants.vbTab.PadRight(lnPageWidth + 13 + 15, '_');
                    lReport.AppendLine(lcDosstr + lcTemp);
                    lineCount++;
                    string sgn = (dblDebitTotal - dblCreditTotal > 0 ? "Cr" : "Dr");
                    lcTemp = lbIsDos ? InitM + InitBold : "";
                    lcTemp = lcTemp + "\r\n" + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "") + LineTitle.PadLeft(41, ' ') + string.Format("{0:0.00}", Math.Abs(dblDebitTotal - dblCreditTotal)).PadLeft(30, ' ') + sgn;
                    lReport.AppendLine(lcDosstr + lcTemp);
                    lineCount++;
                    lcTemp = Constants.vbTab.PadRight(lnPageWidth + 13 + 15, '_');
                    lReport.AppendLine(lcDosstr + lcTemp);
                    lineCount++;
                }

                // Closing balance = opening + slab total + (debits − credits); e.g. 100 + 50 +
                // (500 − 200) = 450 prints "450.00Cr", while zero or a negative result prints the
                // absolute value with "Dr".
                dblBalance = dblBalance + dblSlabTotal + (dblDebitTotal - dblCreditTotal);
                if (lineCount + 3 > lnPageLength)
                {
                    PrintFooter(0, 0); PrintHead(lcClient, fromDate, tillDate, 2, true);
                }
                lcTemp = Constants.vbTab.PadRight(lnPageWidth + 13 + 15, '_');
                lReport.AppendLine(lcDosstr + lcTemp);
                lineCount++;
                var txtBalance_Sign = (dblBalance > 0 ? "Cr" : "Dr");
                lcTemp = lbIsDos ? InitM + InitBold : "";
                lcTemp = lcTemp + "\r\n" + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "") + LineTitle.PadLeft(52, ' ') + string.Format("{0:0.00}", Math.Abs(dblBalance)).PadLeft(30, ' ') + txtBalance_Sign;
                lReport.AppendLine(lcDosstr + lcTemp);
                lineCount++;
                lcTemp = Constants.vbTab.PadRight(lnPageWidth + 13 + 15, '_');
                lReport.AppendLine(lcDosstr + lcTemp);
                lineCount++;

                // Both branches print the section 3 header with its last argument true; they
                // differ only in whether a footer closes the page first.
                if (lineCount + 5 > lnPageLength)
                {
                    PrintFooter(0, 0); PrintHead(lcClient, fromDate, tillDate, 3, true);
                }
                else
                {
                    PrintHead(lcClient, fromDate, tillDate, 3, true);
                }

                if (holdTrans != null)
                {
                    string lcIsin = string.Empty;
                    // Only TRIP rows and CHRG rows with settlement type DR or TR are listed,
                    // sorted by ISIN, particulars and date so each ISIN's rows are contiguous for
                    // the grouping below.
                    foreach (var holdsRow in holdTrans.Where(a => a.CTRATYPE == "TRIP" || (a.CTRATYPE == "CHRG" && a.CSETTLTYPE == "DR") || (a.CTRATYPE == "CHRG" && a.CSETTLTYPE == "TR"))
                                                       .OrderBy(a => a.CISIN).ThenBy(a => a.CPARTICULARS).ThenBy(a => a.DTRANDATE).ToList())
                    {

                        prvDPId = sCid;
                        isFotter = true;
                        // When the ISIN changes after the first group, a heading is printed
                        // between two tab-only spacer lines; in DOS mode it is wrapped in bold
                        // control codes.
                        if (!string.IsNullOrWhiteSpace(lcIsin))
                        {
                            if (lcIsin != holdsRow.CISIN)
                            {

                                if (lineCount + 1 > lnPageLength)
                                {
                                    PrintFooter(0, 0); PrintHead(lcClient, fromDate, tillDate, 3, true);
                                }
                                lcTemp = Constants.vbTab;
                                lReport.AppendLine(lcDosstr + lcTemp);
                                lineCount++;

                                if (lineCount + 2 > lnPageLength)
                                {
                                    PrintFooter(0, 0); PrintHead(lcClient, fromDate, tillDate, 3, true);
                                }
                                lcTemp = lbIsDos ? InitM + InitBold : "";
                                lcTemp = lcTemp + holdsRow.CISIN + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                                lReport.AppendLine(lcDosstr + lcTemp);
                                lineCount++;

                                lcTemp = Constants.vbTab;
                                lReport.AppendLine(lcDosstr + lcTemp);
                                lineCount++;
                            }
                        }

                        // lcIsin is empty only before the first row for this client, so the first
                        // group's heading has a spacer line after it but none before.
                        if (string.IsNullOrWhiteSpace(lcIsin))
                        {
                            if (lineCount + 2 > lnPageLength)
                            {
                                PrintFooter(0, 0); PrintHead(lcClient, fromDate, tillDate, 3, true);
                            }
                            lcTemp = lbIsDos ? InitM + InitBold : "";
                            lcTemp = lcTemp + holdsRow.CISIN + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
                            lReport.AppendLine(lcDosstr + lcTemp);
                            lineCount++;

                            lcTemp = Constants.vbTab;
                            lReport.AppendLine(lcDosstr + lcTemp);
                            lineCount++;
                        }

                        lcIsin = holdsRow.CISIN;

                        if (lineCount + 1 > lnPageLength)
                        {
                            PrintFooter(0, 0); PrintHead(lcClient, fromDate, tillDate, 3, true);
                        }
                        // Particulars are fixed at 25 characters and the date is day/month/year;
                        // each quantity is right-aligned to its column width, and a zero prints a
                        // tab padded to the same width instead of "0", e.g. NFREE 1500 prints
                        // "1,500" in 11 characters.
                        lcTemp = (holdsRow.CPARTICULARS.PadRight(25, ' ').Substring(0, 25)) + Constants.vbTab;
                        lcTemp = lcTemp + holdsRow.DTRANDATE.ToString("dd/MM/yyyy") + Constants.vbTab;
                        lcTemp = lcTemp + (holdsRow.NFREE == 0 ? Constants.vbTab.PadLeft(11, ' ') : string.Format("{0:#,0}", holdsRow.NFREE).PadLeft(11, ' ')) + Constants.vbTab;
                        lcTemp = lcTemp + (holdsRow.NDEMAT == 0 ? Constants.vbTab.PadLeft(12, ' ') : string.Format("{0:#,0}", holdsRow.NDEMAT).PadLeft(12, ' ')) + Constants.vbTab;
                        lcTemp = lcTemp + (holdsRow.NREMAT == 0 ? Constants.vbTab.PadLeft(16, ' ') : string.Format("{0:#,0}", holdsRow.NREMAT).PadLeft(16, ' ')) + Constants.vbTab;
                        lcTemp = lcTemp + (holdsRow.NPLEDGE == 0 ? Constants.vbTab.PadLeft(15, ' ') : string.Format("{0:#,0}", holdsRow.NPLEDGE).PadLeft(15, ' ')) + Constants.vbTab;
                        // Rate and charges use two decimals with group separators, in 13 and 16
                        // characters.
                        lcTemp = lcTemp + (holdsRow.NCLRATE == 0 ? Constants.vbTab.PadLeft(13, ' ') : string.Format("{0:#,0.00}", holdsRow.NCLRATE).PadLeft(13, ' ')) + Constants.vbTab;
                        lcTemp = lcTemp + (holdsRow.NCHARGES == 0 ? Constants.vbTab.PadLeft(16, ' ') : string.Format("{0:#,0.00}", holdsRow.NCHARGES).PadLeft(16, ' ')) + Constants.vbTab;
                        lReport.AppendLine(lcDosstr + lcTemp);
                        lineCount++;

                        // dblCharges sums the charges of every listed row for the Total line.
                        dblCharges = dblCharges + (holdsRow.NCHARGES);
                    }
                }

                // Notes are chosen by the client row's firm number and passed to PrintFieldNoteEC
                // after the Total line.
                var dtNote = dtReportNotes.Where(a => a.NFIRMNUMBER == row.NFIRMNUMBER).ToList();

                if (lbIsPageHeader)
                {
                    if (lineCount + 2 > lnPageLength)
                    {
                        PrintFooter(0, 0); PrintHead(lcClient, fromDate, tillDate, 3, true);
                    }
                    lcTemp = Constants.vbTab.PadRight(lnPageWidth + 13 + 15, '_');
                    lReport.AppendLine(lcDosstr + lcTemp);
                    lineCount++;
                    // The Total line has "Total" in the 25-character particulars column, blank
                    // fillers for the middle columns and the charges sum in the last column; zero
                    // charges print blanks there.
                    lcTemp = string.Format("{0}{1}{2}{1}{3}{1}{4}{1}{5}{1}{6}{1}{7}{1}{8}{1}", "Total".PadRight(25, ' ').Substring(0, 25), Constants.vbTab, string.Empty.PadLeft(8, ' '), string.Empty.PadLeft(11, ' '), string.Empty.PadLeft(12, ' '), string.Empty.PadLeft(16, ' '), string.Empty.PadLeft(15, ' '), string.Empty.PadLeft(13, ' '), (dblCharges == 0 ? string.Empty.PadLeft(16, ' ') : string.Format("{0:#,0.00}", dblCharges).PadLeft(16, ' ')));
                    lReport.AppendLine(lcDosstr + lcTemp);
                    lineCount++;

                    PrintFieldNoteEC(lcClient, fromDate, tillDate, dtNote);
                }
            }

            // After all clients, a last footer is written only when nPageNo is at most 2 and both
            // isFotter and btIsFotter are set.
            if (nPageNo <= 2 && isFotter && btIsFotter) PrintFooter(0, 0);

            // The whole buffer is returned, including any text that was already in lReport before
            // this call.
            return lReport.ToString();
        }
    }
}
