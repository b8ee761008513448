/*
 * Builds the text of a holding report from client address rows, holding rows, notes and company
 * settings, and appends it to the shared lReport buffer. FillContent first copies company header
 * fields into class fields, then prints one section per client row through PrintHoldingStatement
 * and PrintFieldNote, which read those fields. Between clients it removes printed holding rows
 * from pdtHolding, so each pass sees only the rows still left. Paging depends on the shared
 * lineCount, PrintFooter and PrintPageHeader, and the method returns the whole buffer as text.
 */
namespace BelmeRa.Report
{
    using BelmeRa.BLL;
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows;

    public partial class PrintingHelper
    {
        /// <summary>
        /// Writes one section per row of pdtClientAddr into lReport and
        /// returns its text. Removes printed rows from pdtHolding.
        /// </summary>
        private string FillContent(List<vwRptClientAddrSC> pdtClientAddr, List<vwRptClHoldingReportSC> pdtHolding, List<vwRptReportNoteSC> pdtreportnote, List<vwRptBoHoldLedgerSC> pdtBoHoldLedger, List<vwRptGlobBillClientListSC> pdtGlobBillClientList, HoldingSC mobjcompany)
        {
            string lcDispbl = null;
            // Counts holding rows handed to PrintHoldingStatement across all clients, added to at
            // each pass.
            lNCounter = 0;
            double sum = 0d;
            lnPageLength = 66;
            clientNameText = string.Empty;
            clientBoId = string.Empty;

            // On the first page, lineCount starts at 70, which is past the 66-line limit tested in
            // the ledger block below.
            if (currentPageNo == -1L)
                lineCount = 70;

            compAddress1 = ((CompanySC)mobjcompany).CADDRESS1;
            compAddress2 = ((CompanySC)mobjcompany).CADDRESS2;
            compAddress3 = ((CompanySC)mobjcompany).CADDRESS3;
            // City, state and PIN are trimmed before they go into the formatted line.
            companyCityLine = string.Format(global::A.cfe94212e3(98211), ((CompanySC)mobjcompany).CCITY.Trim(), ((CompanySC)mobjcompany).CSTATE.Trim(), ((CompanySC)mobjcompany).CPIN.Trim());
            // Each of phone, fax, email and website is added only when non-blank after trimming,
            // with no separator between the parts.
            companyContactText = (((CompanySC)mobjcompany).CTELEPHONE.Trim() != "" ? "Phone:" + ((CompanySC)mobjcompany).CTELEPHONE.Trim() + "" : "") + (((CompanySC)mobjcompany).CFAX.Trim() != "" ? "Fax:" + ((CompanySC)mobjcompany).CFAX.Trim() + "" : "") + (((CompanySC)mobjcompany).CEMAIL.Trim() != "" ? "Email:" + ((CompanySC)mobjcompany).CEMAIL.Trim() + "" : "") + (((CompanySC)mobjcompany).CWEBSITE.Trim() != "" ? "Website:" + ((CompanySC)mobjcompany).CWEBSITE.Trim() + "" : "");
            companyPanText = ((CompanySC)mobjcompany).CITPANNUMBER.Trim() != "" ? "PAN:" + ((CompanySC)mobjcompany).CITPANNUMBER + "" : "";
            // The registration date is added in parentheses only when its text is neither empty
            // nor "01/01/1900". The CIN part is added only when the CIN is not blank.
            companyRegText = "TIN : " + ((CompanySC)mobjcompany).CSTREGNUMBER.Trim() + "" + (BelmeRa.Extensions.GetString(((CompanySC)mobjcompany).DSTREGDDATE.Date).Trim() != string.Empty && BelmeRa.Extensions.GetString(((CompanySC)mobjcompany).DSTREGDDATE.Date).Trim() != "01/01/1900" ? " (" + BelmeRa.Extensions.GetString(((CompanySC)mobjcompany).DSTREGDDATE.Date).Trim() : string.Empty) + (((CompanySC)mobjcompany).CCIN.Trim() != "" ? ") CIN" + ((CompanySC)mobjcompany).CCIN.Trim() : "");
            companyPreprinted = ((CompanySC)mobjcompany).bPreprinted;
            reportTopLines = ((CompanySC)mobjcompany).nReportTop;
            omitAddresseeBlock = false;
            printBranchOption = Company.Parameters.CPrintBranchName;
            printFamilyOption = Company.Parameters.CPrintFamilyName;
            lbPageSkip = ((ReportBaseSC)mobjcompany).PAGESKIP;
            int j = 0;
            // Rows are read by index, one report section per client address row.
            while (j < pdtClientAddr.Count())
            {
                var clientaddrsc = pdtClientAddr[j];
                clientBoId = clientaddrsc.cClientBoId;
                // Address lines are padded to at least 30 characters but not cut, so longer values
                // keep their full length.
                addresseeAddress1 = clientaddrsc.cClientAddress1.PadRight(30, ' ');
                addresseeAddress2 = clientaddrsc.cClientAddress2.PadRight(30, ' ');
                addresseeAddress3 = clientaddrsc.cClientAddress3.PadRight(30, ' ');
                addresseeCityPin = clientaddrsc.cClientCityPin.PadRight(30, ' ');
                addresseeStateCountry = clientaddrsc.cClientStateCountry.PadRight(30, ' ');
                // Phone, email and the name fields are cleared for each client so values from the
                // previous row are not printed again.
                addresseePhone = string.Empty;
                clientEmailText = string.Empty;
                nmName1 = string.Empty;
                nmName2 = string.Empty;
                nmName3 = string.Empty;
                nmName4 = string.Empty;
                nmName5 = string.Empty;
                nmName6 = string.Empty;
                nmName7 = string.Empty;
                nmName8 = string.Empty;
                nmName9 = string.Empty;

                nmName1 = string.Empty;
                if (string.IsNullOrEmpty(clientaddrsc.cClientPhoneFaxno.Trim()) == false)
                {
                    addresseePhone = clientaddrsc.cClientPhoneFaxno;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cEmailAddress.Trim()) == false)
                {
                    clientEmailText = "Email:" + clientaddrsc.cEmailAddress;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname1.Trim()) == false)
                {
                    nmName1 = clientaddrsc.cnmname1;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname2.Trim()) == false)
                {
                    nmName2 = clientaddrsc.cnmname2;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname3.Trim()) == false)
                {
                    nmName3 = clientaddrsc.cnmname3;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname4.Trim()) == false)
                {
                    nmName4 = clientaddrsc.cnmname4;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname5.Trim()) == false)
                {
                    nmName5 = clientaddrsc.cnmname5;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname6.Trim()) == false)
                {
                    nmName6 = clientaddrsc.cnmname6;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname7.Trim()) == false)
                {
                    nmName7 = clientaddrsc.cnmname7;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname1.Trim()) == false)
                {
                    nmName1 = clientaddrsc.cnmname1;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname8.Trim()) == false)
                {
                    nmName8 = clientaddrsc.cnmname8;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname9.Trim()) == false)
                {
                    nmName9 = clientaddrsc.cnmname9;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname10.Trim()) == false)
                {
                    nmName10 = clientaddrsc.cnmname10;
                }
                // The branch name is trimmed and the code padded to 10, then the result is padded
                // and cut to exactly 30 characters. For example, name "Main" and code "B01" give
                // "Main-B01" followed by spaces up to 30.
                branchNameCode = string.Format("{0}-{1}", clientaddrsc.cBranchName.PadRight(30, ' ').Trim(), clientaddrsc.cBranchCode.PadRight(10, ' ')).PadRight(30, ' ').Substring(0, 30);
                clientFamilyName = clientaddrsc.cFamilyName.PadRight(30, ' ').Trim();
                clientNameText = clientaddrsc.cClientName.PadRight(30, ' ');
                lbDigitalrecord = false;

                // Fixed widths of 20, 20 and 40 give a status line of 40+1+20+1+20 = 82 characters
                // in sub-status, status, DP status order.
                customerStatusText = clientaddrsc.cCustomerStatus.PadRight(20, ' ').Substring(0, 20);
                dpStatusText = clientaddrsc.cDpStatusDescription.PadRight(20, ' ').Substring(0, 20);
                customerSubStatusText = clientaddrsc.cCustomerSubStatus.PadRight(40, ' ').Substring(0, 40);
                //Customer txt split
                clientStatusLine = string.Format("{0} {1} {2}", customerSubStatusText, customerStatusText, dpStatusText);
                clientShName = clientaddrsc.cClientShName.Trim();
                clientThName = clientaddrsc.cClientThName.Trim();
                clientGuardianName = clientaddrsc.cguardianname.Trim();
                // Joins names as second/third@guardian. For example, X, Y and Z give "X/Y@Z", an
                // empty second name gives "Y@Z", and an empty guardian drops the "@" part.
                jointHolderNames = clientShName.Trim() + (clientShName.Trim().Length > 0 ? "/" : string.Empty) + clientThName.Trim() + (clientGuardianName.Trim().Length > 0 ? "@" + clientGuardianName.Trim() : string.Empty);
                customerCategory = clientaddrsc.ccustomercategory.Trim();
                ixreVanCode = clientaddrsc.cIxreVanCode.Trim();
                // When the PAN is blank, clientItPan is left with the value it already had.
                if (!string.IsNullOrWhiteSpace(clientaddrsc.cClientItPan))
                    clientItPan = clientaddrsc.cClientItPan.Trim();

                // The report title depends only on whether NShowValue is exactly 1.
                if (mobjcompany.NShowValue == 1)
                {
                    lcReportName = global::A.cfe94212e3(98501);
                }
                else
                {
                    lcReportName = global::A.cfe94212e3(98536);
                }
                // Selects rows whose short name contains a fixed marker, compared in upper case on
                // both sides, and whose balance is positive. A null NBAL fails the "> 0" test.
                // Rows are sorted by security type, then short name, then ISIN.
                var lSecHolding = pdtHolding.AsParallel().Where(d => d.CSHORTNAME != null &&
                                                       d.CSHORTNAME.ToUpper().Contains(global::A.cfe94212e3(95529).ToUpper()) && d.NBAL > 0 && d.NBAL.ToString() != "" && d.nbal != 0).OrderBy(d => d.ISECTYPEID).ThenBy(s => s.CSHORTNAME).ThenBy(n => n.cNSDLISIN).ToList();
                // The date and sum are read from the first remaining row before the removal below,
                // so they can come from a row printed in this pass. A null balance gives a sum of
                // 0.
                if (pdtHolding.Count > 0)
                {
                    holdingDateText = pdtHolding.First().dholdingdate.ToString();
                    sum = pdtHolding.First().NBAL == null ? 0d : pdtHolding.First().NBAL.Value;
                }
                lNCounter += lSecHolding.Count;
                PrintHoldingStatement(mobjcompany.NShowValue, lSecHolding, pdtreportnote, clientShName, clientStatusLine, string.Empty, string.Empty, false, global::A.cfe94212e3(98571));

                // Removes the same rows that were selected above, so a later client's pass does
                // not print them again.
                int Removecount = pdtHolding.RemoveAll(d => d.CSHORTNAME != null && d.CSHORTNAME.ToUpper().Contains(global::A.cfe94212e3(95529).ToUpper()) == true && d.NBAL > 0 && d.NBAL.ToString() != "" && d.nbal != 0);

                // The three-line ledger block is printed only when the company asks for ledger
                // balance and the sum is positive.
                if (mobjcompany.NLedgerBalance == 1 && sum > 0)
                {
                    // Starts a new page if the three lines would not fit in 66. For example,
                    // lineCount 64 gives 67 > 66, so a footer and a new header are printed first.
                    if (lineCount + 3 > 66)
                    {
                        PrintFooter(0, 0);
                        PrintPageHeader(pageTitle, holdingDateText, true, mobjcompany.NShowValue, false, global::A.cfe94212e3(98580));
                    }
                    lcDispbl = global::A.cfe94212e3(7757);
                    lReport.AppendLine(lcDosstr + lcDispbl);
                    // In DOS mode the amount is wrapped in printer control strings for bold text
                    // and for switching back to the small header style. Otherwise only lcDosstr is
                    // put in front.
                    if (lbIsDos == true)
                    {
                        lcDispbl = global::A.cfe94212e3(98589) + InitM + InitBold + String.Format(global::A.cfe94212e3(98710), sum).Trim() + InitBoldRelease + InitSmallPageHeader + global::A.cfe94212e3(98739);
                    }
                    else
                    {
                        lcDispbl = lcDosstr + global::A.cfe94212e3(98589) + String.Format(global::A.cfe94212e3(98710), sum).Trim() + global::A.cfe94212e3(98739);
                    }

                    lReport.AppendLine(lcDispbl);
                    lcDispbl = global::A.cfe94212e3(98794);
                    lReport.AppendLine(lcDosstr + lcDispbl);

                    // Counts the three appended lines so later page-break checks see them.
                    lineCount += 3;
                }

                // Selects notes whose trimmed short name equals one fixed value.
                var lReportNoteHold = pdtreportnote.Where(d => d.CSHORTNAME != null && d.CSHORTNAME.Trim() == global::A.cfe94212e3(98141)).ToList();
                PrintFieldNote(512, mobjcompany.NShowValue, ReportnoteHold, clientShName, clientStatusLine, true, pdtreportnote, holdingDateText);

                j++;
            }

            // Fills the last page only when lRecordCount is at most 2 and the
            // line counter is in 0..69. A counter left at 70 skips the fill.
            if (lRecordCount <= 2 && (lineCount >= 0 & lineCount < 70))
            {
                PrintFooter(0, 0);
            }
            // Returns everything in lReport, including any text appended to it before this call.
            return lReport.ToString();
        }
    }
}
