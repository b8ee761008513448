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
            lNCounter = 0;
            double sum = 0d;
            lnPageLength = 66;
            c473dbb0e2a996e7bb1d292e68734ba23 = string.Empty;
            ceaa13c5d6ec52d4595474820c6258630 = string.Empty;

            // 70 is above the 66-line limit tested at 162 and outside the range tested at 191.
            if (c940085bd2eb632346fbeb6272527286a == -1L)
                lineCount = 70;

            cf269e44f5b73753c5698c0146f9b7130 = ((CompanySC)mobjcompany).CADDRESS1;
            c6bb01de1aa755f14bea88e0bacbc6554 = ((CompanySC)mobjcompany).CADDRESS2;
            c4d68e2550f238dca013c784a8c14559c = ((CompanySC)mobjcompany).CADDRESS3;
            c23e1d5a572010e1762512c82726a6f7c = string.Format(global::A.cfe94212e3(98211), ((CompanySC)mobjcompany).CCITY.Trim(), ((CompanySC)mobjcompany).CSTATE.Trim(), ((CompanySC)mobjcompany).CPIN.Trim());
            // Each part is added only when non-empty, with no separator between parts, e.g.
            // "Phone:1Fax:2". Trim() requires every field to be non-null.
            cd58b819de7d32e4d11d00d7e4c7b2846 = (((CompanySC)mobjcompany).CTELEPHONE.Trim() != "" ? "Phone:" + ((CompanySC)mobjcompany).CTELEPHONE.Trim() + "" : "") + (((CompanySC)mobjcompany).CFAX.Trim() != "" ? "Fax:" + ((CompanySC)mobjcompany).CFAX.Trim() + "" : "") + (((CompanySC)mobjcompany).CEMAIL.Trim() != "" ? "Email:" + ((CompanySC)mobjcompany).CEMAIL.Trim() + "" : "") + (((CompanySC)mobjcompany).CWEBSITE.Trim() != "" ? "Website:" + ((CompanySC)mobjcompany).CWEBSITE.Trim() + "" : "");
            c093cd346d8a5c073691a110fbbeb2d0f = ((CompanySC)mobjcompany).CITPANNUMBER.Trim() != "" ? "PAN:" + ((CompanySC)mobjcompany).CITPANNUMBER + "" : "";
            // A registration date that formats as 01/01/1900 is left out.
            cb18d6beac41b2851a49f2620af744372 = "TIN : " + ((CompanySC)mobjcompany).CSTREGNUMBER.Trim() + "" + (BelmeRa.Extensions.GetString(((CompanySC)mobjcompany).DSTREGDDATE.Date).Trim() != string.Empty && BelmeRa.Extensions.GetString(((CompanySC)mobjcompany).DSTREGDDATE.Date).Trim() != "01/01/1900" ? " (" + BelmeRa.Extensions.GetString(((CompanySC)mobjcompany).DSTREGDDATE.Date).Trim() : string.Empty) + (((CompanySC)mobjcompany).CCIN.Trim() != "" ? ") CIN" + ((CompanySC)mobjcompany).CCIN.Trim() : "");
            c12f65fbcd00ad5fe8070cc476a2918b0 = ((CompanySC)mobjcompany).bPreprinted;
            cbcca5abb8cb986c358b5fa6e2c11fe25 = ((CompanySC)mobjcompany).nReportTop;
            cf1e27a88c441d37702450d34ccc5f4ef = false;
            ca8b2992cfb8cf9a3f17a3054dc421d70 = Company.Parameters.CPrintBranchName;
            c2763363f0b124fdd9c831e033f1b0a0c = Company.Parameters.CPrintFamilyName;
            lbPageSkip = ((ReportBaseSC)mobjcompany).PAGESKIP;
            int j = 0;
            // With no client rows, only the final page fill at 191 can run.
            while (j < pdtClientAddr.Count())
            {
                var clientaddrsc = pdtClientAddr[j];
                ceaa13c5d6ec52d4595474820c6258630 = clientaddrsc.cClientBoId;
                // PadRight only widens, so an address line longer than 30 characters is kept
                // whole.
                c6dd280d96aae95446b327f80ae212958 = clientaddrsc.cClientAddress1.PadRight(30, ' ');
                cdd5265e54ca862eeb21f05fb8416da55 = clientaddrsc.cClientAddress2.PadRight(30, ' ');
                c4742bcefba181eeb38292f73b5de6fab = clientaddrsc.cClientAddress3.PadRight(30, ' ');
                cfc401417d2b60e00251858aa1c3095a1 = clientaddrsc.cClientCityPin.PadRight(30, ' ');
                c7311b9d88019e65a97b2d98fdbabc271 = clientaddrsc.cClientStateCountry.PadRight(30, ' ');
                // Cleared for every client so that a blank field doesn't show the previous
                // client's value. The checks below only overwrite when a value is present.
                c3d8fb8d8545499bea619697a4854ad01 = string.Empty;
                cf5042ccd483dda7c82a5d8f245a7cbd7 = string.Empty;
                c347036ff2e7fb15e0f9027d9cf86f02e = string.Empty;
                c7d43a34448eb0e7ed2ebfa28102144c0 = string.Empty;
                cd22b1a340ca1a2b206493acad56e9ec1 = string.Empty;
                c13fe56102bf4a41ee910c684368bed85 = string.Empty;
                c2e4b528ae8b04a37f99cafb8f48ae21e = string.Empty;
                c89a526792d8c312f48299404de5c0146 = string.Empty;
                c8430b7aa8e97a4c2d8919f2b47e9d3a7 = string.Empty;
                ca225c68eca02e588d90202d67d70d1a8 = string.Empty;
                cc5dee0ded25895e887e00e21d01e74d2 = string.Empty;

                c347036ff2e7fb15e0f9027d9cf86f02e = string.Empty;
                if (string.IsNullOrEmpty(clientaddrsc.cClientPhoneFaxno.Trim()) == false)
                {
                    c3d8fb8d8545499bea619697a4854ad01 = clientaddrsc.cClientPhoneFaxno;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cEmailAddress.Trim()) == false)
                {
                    cf5042ccd483dda7c82a5d8f245a7cbd7 = "Email:" + clientaddrsc.cEmailAddress;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname1.Trim()) == false)
                {
                    c347036ff2e7fb15e0f9027d9cf86f02e = clientaddrsc.cnmname1;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname2.Trim()) == false)
                {
                    c7d43a34448eb0e7ed2ebfa28102144c0 = clientaddrsc.cnmname2;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname3.Trim()) == false)
                {
                    cd22b1a340ca1a2b206493acad56e9ec1 = clientaddrsc.cnmname3;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname4.Trim()) == false)
                {
                    c13fe56102bf4a41ee910c684368bed85 = clientaddrsc.cnmname4;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname5.Trim()) == false)
                {
                    c2e4b528ae8b04a37f99cafb8f48ae21e = clientaddrsc.cnmname5;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname6.Trim()) == false)
                {
                    c89a526792d8c312f48299404de5c0146 = clientaddrsc.cnmname6;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname7.Trim()) == false)
                {
                    c8430b7aa8e97a4c2d8919f2b47e9d3a7 = clientaddrsc.cnmname7;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname1.Trim()) == false)
                {
                    c347036ff2e7fb15e0f9027d9cf86f02e = clientaddrsc.cnmname1;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname8.Trim()) == false)
                {
                    ca225c68eca02e588d90202d67d70d1a8 = clientaddrsc.cnmname8;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname9.Trim()) == false)
                {
                    cc5dee0ded25895e887e00e21d01e74d2 = clientaddrsc.cnmname9;
                }
                if (string.IsNullOrEmpty(clientaddrsc.cnmname10.Trim()) == false)
                {
                    c37ea845845f033116083fe69228e2d46 = clientaddrsc.cnmname10;
                }
                // Gives exactly 30 characters. A 28-character branch name plus "-" leaves room for
                // one character of the code.
                c5d29ed72025a913137e360ac33e414a8 = string.Format("{0}-{1}", clientaddrsc.cBranchName.PadRight(30, ' ').Trim(), clientaddrsc.cBranchCode.PadRight(10, ' ')).PadRight(30, ' ').Substring(0, 30);
                c718d8e10142ed8fb0fa03acba154f171 = clientaddrsc.cFamilyName.PadRight(30, ' ').Trim();
                c473dbb0e2a996e7bb1d292e68734ba23 = clientaddrsc.cClientName.PadRight(30, ' ');
                lbDigitalrecord = false;

                // Pad-then-cut fixes the widths at 20, 20 and 40. The joined text at 130 is always
                // 82 characters: 40+1+20+1+20.
                c78f90228936ea3bba4db51c75e144e4d = clientaddrsc.cCustomerStatus.PadRight(20, ' ').Substring(0, 20);
                cce1a1eedd80f1cce87b489211878f41f = clientaddrsc.cDpStatusDescription.PadRight(20, ' ').Substring(0, 20);
                c51438b7548d4199ab6cac642610d2da5 = clientaddrsc.cCustomerSubStatus.PadRight(40, ' ').Substring(0, 40);
                //Customer txt split
                ce48dea5d0bfc7d92214ea95ce6fe81ac = string.Format("{0} {1} {2}", c51438b7548d4199ab6cac642610d2da5, c78f90228936ea3bba4db51c75e144e4d, cce1a1eedd80f1cce87b489211878f41f);
                c07d93ae7c5d0ee89f6875c93701eb422 = clientaddrsc.cClientShName.Trim();
                cd990ef5e3e6bc896ae9f7d4c6281ca88 = clientaddrsc.cClientThName.Trim();
                c4ef0eae435276faf714db2939ede5b40 = clientaddrsc.cguardianname.Trim();
                // For example, "X", "Y" and guardian "Z" give "X/Y@Z". With the first name empty
                // this becomes "Y@Z", with no slash.
                c7c77581209e8bd8ffb7906c6517f5cca = c07d93ae7c5d0ee89f6875c93701eb422.Trim() + (c07d93ae7c5d0ee89f6875c93701eb422.Trim().Length > 0 ? "/" : string.Empty) + cd990ef5e3e6bc896ae9f7d4c6281ca88.Trim() + (c4ef0eae435276faf714db2939ede5b40.Trim().Length > 0 ? "@" + c4ef0eae435276faf714db2939ede5b40.Trim() : string.Empty);
                cdff5be3befbf0bb34360adc7f7577997 = clientaddrsc.ccustomercategory.Trim();
                cf3138c044ca8a87ef54752edd8d7289a = clientaddrsc.cIxreVanCode.Trim();
                if (!string.IsNullOrWhiteSpace(clientaddrsc.cClientItPan))
                    c183110167c50575687027f3f25fcd50f = clientaddrsc.cClientItPan.Trim();

                // NShowValue 1 selects title 98501. Any other value selects 98536.
                if (mobjcompany.NShowValue == 1)
                {
                    lcReportName = global::A.cfe94212e3(98501);
                }
                else
                {
                    lcReportName = global::A.cfe94212e3(98536);
                }
                // The match on message 95529 ignores case because both sides are upper-cased. Rows
                // are ordered by security type, short name, then ISIN. The order set after
                // AsParallel is kept by ToList.
                var lSecHolding = pdtHolding.AsParallel().Where(d => d.CSHORTNAME != null &&
                                                       d.CSHORTNAME.ToUpper().Contains(global::A.cfe94212e3(95529).ToUpper()) && d.NBAL > 0 && d.NBAL.ToString() != "" && d.nbal != 0).OrderBy(d => d.ISECTYPEID).ThenBy(s => s.CSHORTNAME).ThenBy(n => n.cNSDLISIN).ToList();
                // First() throws on an empty list. When the list is empty, the date field and sum
                // keep their values from the previous client, because sum is declared outside the
                // loop.
                if (pdtHolding.Count > 0)
                {
                    cb3bcec646065283dc3514341c807b003 = pdtHolding.First().dholdingdate.ToString();
                    // Read before the RemoveAll at 158, because removal would change which row is
                    // First(). A null NBAL gives 0, which skips the ledger block at 160.
                    sum = pdtHolding.First().NBAL == null ? 0d : pdtHolding.First().NBAL.Value;
                }
                // Running count of printed holding rows over all clients. It is reset at 24.
                lNCounter += lSecHolding.Count;
                PrintHoldingStatement(mobjcompany.NShowValue, lSecHolding, pdtreportnote, c07d93ae7c5d0ee89f6875c93701eb422, ce48dea5d0bfc7d92214ea95ce6fe81ac, string.Empty, string.Empty, false, global::A.cfe94212e3(98571));

                // The filter must stay identical to the one at 148, so that exactly the rows just
                // printed leave pdtHolding. This changes the caller's list, and later passes of
                // the loop see it without those rows.
                int Removecount = pdtHolding.RemoveAll(d => d.CSHORTNAME != null && d.CSHORTNAME.ToUpper().Contains(global::A.cfe94212e3(95529).ToUpper()) == true && d.NBAL > 0 && d.NBAL.ToString() != "" && d.nbal != 0);

                if (mobjcompany.NLedgerBalance == 1 && sum > 0)
                {
                    if (lineCount + 3 > 66)
                    {
                        PrintFooter(0, 0);
                        PrintPageHeader(c30b271f2567c37a5948eec52507125c8, cb3bcec646065283dc3514341c807b003, true, mobjcompany.NShowValue, false, global::A.cfe94212e3(98580));
                    }
                    lcDispbl = global::A.cfe94212e3(7757);
                    lReport.AppendLine(lcDosstr + lcDispbl);
                    // For DOS output the amount is wrapped in the printer control strings.
                    // Otherwise the line takes the lcDosstr prefix instead.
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

                    // Counts the three lines appended at 168, 178 and 180.
                    lineCount += 3;
                }

                var lReportNoteHold = pdtreportnote.Where(d => d.CSHORTNAME != null && d.CSHORTNAME.Trim() == global::A.cfe94212e3(98141)).ToList();
                PrintFieldNote(512, mobjcompany.NShowValue, ReportnoteHold, c07d93ae7c5d0ee89f6875c93701eb422, ce48dea5d0bfc7d92214ea95ce6fe81ac, true, pdtreportnote, cb3bcec646065283dc3514341c807b003);

                j++;
            }

            // Fills the last page only when lRecordCount is at most 2 and the
            // line counter is in 0..69. A counter left at 70 skips the fill.
            if (lRecordCount <= 2 && (lineCount >= 0 & lineCount < 70))
            {
                PrintFooter(0, 0);
            }
            return lReport.ToString();
        }
    }
}
