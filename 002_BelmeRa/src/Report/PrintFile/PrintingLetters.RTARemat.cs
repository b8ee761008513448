/*
 * Builds the text of the remat setup and rejection letters, one letter block per RTA, by appending
 * lines to the shared m_objStringBuilder and returning its contents. PrintBankBranch first loads
 * company and page settings into shared fields. It then walks the RTA list and takes that RTA's
 * rows out of the detail list. For each RTA it fills the addressee fields and hands the rows to
 * CreateRTARematSetupAndRejectionLetter ("Letter") or ReportHeader ("Mail"). The row writer
 * advances m_intLinesOnPage against the 66-line page held in intLengthPerPage, starting a new page
 * through WriteClientLetter and PrintLetterHeader.
 */
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model.Reports;
using System;
using BelmeRa.Model;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Returns everything in m_objStringBuilder, so it includes any text already there before
        /// the call. The detail collection is emptied of each RTA's rows as the loop goes, so the
        /// caller's list is changed.
        /// </summary>
        private string PrintBankBranch(List<RptRTARematSetupAndRejectionLetterSC> objBankBranchRTAOtherBankBranchCollection, List<RptRTARematSetupAndRejectionLetterSC> objBankBranchSingleCollection, RptRTARematSetupAndRejectionLetterParamSC objBankBranchParam)
        {
            intLengthPerPage = 66;
            lNCounter = 0;
            addresseeName = string.Empty;
            addresseeId = string.Empty;
            // A _pageState of -1 sets the line count to 70. CreateRTARematSetupAndRejectionLetter
            // checks for that value, resets it to 0 and writes the header without a page break
            // first.
            if (_pageState == -1)
            {
                m_intLinesOnPage = 70;
            }
            compAddress1 = ((CompanySC)objBankBranchParam).CADDRESS1;
            compAddress2 = ((CompanySC)objBankBranchParam).CADDRESS2;
            compAddress3 = ((CompanySC)objBankBranchParam).CADDRESS3;
            companyCityLine = String.Format("{0} - {1} {2}", ((CompanySC)objBankBranchParam).CCITY.Trim(),
                                    ((CompanySC)objBankBranchParam).CPIN.Trim(), ((CompanySC)objBankBranchParam).CSTATE.Trim());
            // Each non-empty contact item keeps five trailing spaces as a separator. For example,
            // only a phone and an email give "  Tel No: <tel>     Email: <email>     ". Blank
            // items add nothing.
            companyContactText = (((CompanySC)objBankBranchParam).CTELEPHONE.Trim() != "" ? "  Tel No: " + ((CompanySC)objBankBranchParam).CTELEPHONE.Trim() + "     " : "")
                        + (((CompanySC)objBankBranchParam).CFAX.Trim() != "" ? "Fax: " + ((CompanySC)objBankBranchParam).CFAX.Trim() + "     " : "")
                        + (((CompanySC)objBankBranchParam).CEMAIL.Trim() != "" ? "Email: " + ((CompanySC)objBankBranchParam).CEMAIL.Trim() + "     " : "")
                        + (((CompanySC)objBankBranchParam).CWEBSITE.Trim() != "" ? "Website: " + ((CompanySC)objBankBranchParam).CWEBSITE.Trim() + "     " : "");

            // The PAN text uses the untrimmed PAN value and ends with " )".
            companyPanText = ((CompanySC)objBankBranchParam).CITPANNUMBER.Trim() != "" ? "PAN No: " + ((CompanySC)objBankBranchParam).CITPANNUMBER + " )" : "";
            companyRegText = ((CompanySC)objBankBranchParam).CCIN.Trim() != "" ? " ( CIN: " + ((CompanySC)objBankBranchParam).CCIN.Trim() + " )" : "";
            // The flag is true only for an exact "Y".
            companyPreprinted = Company.Parameters.CPrePrinted == "Y" ? true : false;
            reportTopLines = Company.Parameters.NReportTop;
            omitAddresseeBlock = false;
            lbPageSkip = objBankBranchParam.PAGESKIP;
            List<RptRTARematSetupAndRejectionLetterSC> objBankBranchRTACollection = null;
            // The outer list supplies one addressee per entry. Its rows are matched to the detail
            // list by NRTAID.
            foreach (RptRTARematSetupAndRejectionLetterSC RTAAddressCollection in objBankBranchRTAOtherBankBranchCollection)
            {
                // The two report kinds order the same rows differently. "Letter" sorts by short
                // name, then bank id, and "Mail" sorts by bank id, then short name.
                if (lcReportName == "Letter")
                {
                    objBankBranchRTACollection = objBankBranchSingleCollection.Where(z => z.NRTAID == RTAAddressCollection.NRTAID)
                                          .OrderBy(q => q.CSHORTNAME).ThenBy(r => r.NBANKID).ToList();
                }
                if (lcReportName == "Mail")
                {
                    objBankBranchRTACollection = objBankBranchSingleCollection.Where(z => z.NRTAID == RTAAddressCollection.NRTAID)
                                      .OrderBy(q => q.NBANKID).ThenBy(r => r.CSHORTNAME).ToList();
                }
                // This tests every detail row still left, not only this RTA's rows. So it becomes
                // false only once earlier RTAs have taken all the rows.
                if (objBankBranchSingleCollection.Count > 0)
                {
                    addresseeId = RTAAddressCollection.NRTAID.ToString();
                    addresseeName = RTAAddressCollection.CRTAFIRSTNAME.ToString();
                    // The address lines are padded to a fixed 30-character column. Longer values
                    // are not cut.
                    addresseeAddress1 = RTAAddressCollection.CRTAADDRESS1.PadRight(30, ' ');
                    addresseeAddress2 = RTAAddressCollection.CRTAADDRESS2.PadRight(30, ' ');
                    addresseeAddress3 = RTAAddressCollection.CRTAADDRESS3.PadRight(30, ' ');
                    // The ZIP gets a " - " separator only when it has content, so "CITY" plus
                    // "400001" gives "CITY - 400001" padded to 30.
                    addresseeCityPin = (RTAAddressCollection.CRTACITY.Trim() + (string.IsNullOrWhiteSpace(RTAAddressCollection.CRTAZIP) ? string.Empty : " - " + RTAAddressCollection.CRTAZIP.Trim())).PadRight(30, ' ');
                    addresseeStateCountry = (RTAAddressCollection.CRTASTATE.Trim() + (string.IsNullOrWhiteSpace(RTAAddressCollection.CRTACOUNTRY) ? string.Empty : " " + RTAAddressCollection.CRTACOUNTRY.Trim())).PadRight(30, ' ');
                    addresseePhone = string.Empty;
                    // The phone field starts with phone 1 when present. Phone 2 is appended after
                    // a space, so with only phone 2 the field begins with a space.
                    if (!string.IsNullOrEmpty(RTAAddressCollection.CRTAPHONE1))
                    {
                        addresseePhone = RTAAddressCollection.CRTAPHONE1.Trim() + string.Empty;
                    }
                    if (!string.IsNullOrEmpty(RTAAddressCollection.CRTAPHONE2))
                    {
                        addresseePhone = addresseePhone + " " + RTAAddressCollection.CRTAPHONE2.Trim();
                    }
                    rtaFirstName = RTAAddressCollection.CRTAFIRSTNAME;
                    requestFormNo = RTAAddressCollection.CRRFNUMBER.ToString().PadRight(30, ' ');
                    holderName = RTAAddressCollection.CCLIENTNAME;
                    holderShName = RTAAddressCollection.CCLIENTSHNAME;
                    holderThName = RTAAddressCollection.CCLIENTTHNAME;
                    dpIdText = ((CompanySC)objBankBranchParam).NDPID.ToString();
                    clientIdText = RTAAddressCollection.CCLIENTBOID;
                    c9c4af798435ea7afdc33e29e976105e7 = false;

                    // lNCounter adds up the rows handed to the letter writers across all RTAs in
                    // this call.
                    lNCounter += objBankBranchRTACollection.Count;

                    if (lcReportName == "Letter")
                    {
                        CreateRTARematSetupAndRejectionLetter(objBankBranchRTACollection);
                    }
                    if (lcReportName == "Mail")
                    {
                        ReportHeader(objBankBranchRTACollection);
                    }
                }
                // Removing this RTA's rows shrinks the pool for the next RTA. If the same NRTAID
                // comes up again, its filter finds no rows.
                int iRow = objBankBranchSingleCollection.RemoveAll(x => x.NRTAID == RTAAddressCollection.NRTAID);
            }
            // When there are two records or fewer and the page is partly filled (0 to 69 lines),
            // the pending letter is written out here.
            if (lRecordCount <= 2 && m_intLinesOnPage >= 0 && (m_intLinesOnPage < 70))
            {
                WriteClientLetter(0, 0);
            }
            return m_objStringBuilder.ToString();
        }
        /// <summary>
        /// Writes one table row per entry, then a fixed 15-line closing block. m_intLinesOnPage is
        /// incremented for every appended line so that page breaks stay correct.
        /// </summary>
        private void CreateRTARematSetupAndRejectionLetter(List<RptRTARematSetupAndRejectionLetterSC> objBankBranchCollection)
        {
            string LetterId = string.Empty;
            string Letter = string.Empty;
            string ConfirmationDate = string.Empty;

            foreach (RptRTARematSetupAndRejectionLetterSC objBankBranch in objBankBranchCollection)
            {
                // LetterId is empty before the first row, so the first row always starts with a
                // header. Later rows start one only when the next line would pass
                // intLengthPerPage.
                if ((m_intLinesOnPage + 1 > intLengthPerPage) || LetterId == string.Empty)
                {
                    if (_pageState >= 0)
                        WriteClientLetter(0, 0);
                    if (m_intLinesOnPage == 70 && _pageState == -1)
                    {
                        m_intLinesOnPage = 0;
                    }
                    // The header receives LetterId as it stands before this row is read. For the
                    // first header that is still empty.
                    PrintLetterHeader("Remat Setup And Rejection Letter", LetterId, "", "");
                }

                LetterId = string.Format("{0}", objBankBranch.NRTAID);
                // Missing dates and DateTime.MinValue both print as 11 blanks, the width of a
                // dd-MMM-yyyy date, so the columns stay aligned.
                if (objBankBranch.DLOCKINRELEASEDATE != null && objBankBranch.DLOCKINRELEASEDATE != DateTime.MinValue)
                    ConfirmationDate = objBankBranch.DLOCKINRELEASEDATE.Value.ToString("dd-MMM-yyyy");
                else
                    ConfirmationDate = string.Empty.PadLeft(11, ' ');

                // The columns have fixed widths. Serial no. is 5, request no. is 8, ISIN is
                // unpadded, and the name is padded to 25 then cut to 24 so it is always 24
                // characters. Quantity is right-aligned in 12. For example, NSRNO 3 and NRRNNUMBER
                // 15 start the line "3    | 15      | ".
                Letter = string.Format("{0}", objBankBranch.NSRNO).PadRight(5, ' ') + "| "
                                      + string.Format("{0}", objBankBranch.NRRNNUMBER).PadRight(8, ' ') + "| "
                                      + objBankBranch.CISINCODE + "| " + objBankBranch.CISINSHORTNAME.PadRight(25, ' ').Substring(0, 24) + " |"
                                      + (objBankBranch.NQUANTITY == 0 ? string.Empty.PadLeft(12) : string.Format("{0:############}", objBankBranch.NQUANTITY)).PadLeft(12, ' ') + "| "
                                      + objBankBranch.CLOCKINSTATUS + string.Empty.PadRight(14, ' ') + ConfirmationDate;
                m_objStringBuilder.AppendLine(Letter);

                m_intLinesOnPage++;
            }
            // The closing block below appends exactly 15 lines. Once the page holds more than 51
            // of its 66 lines, the block moves to a fresh page after a header.
            if (m_intLinesOnPage + 15 > intLengthPerPage)
            {
                if (_pageState > 0)
                    WriteClientLetter(0, 0);
                PrintLetterHeader("Remat Setup And Rejection Letter", LetterId, "", "");
            }
            // The line is padded to intPageNoPosition + 28 characters, with
            // underscores ahead of the final "--". For example, 60 gives 84 underscores and then
            // "--", 86 characters in all.
            Letter = "--".PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            // "\r" followed by AppendLine's newline gives a line holding only a carriage return.
            // These lines and the empty ones all count toward the page.
            Letter = "\r";
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            Letter = "\rOther Charges :";
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            Letter = "\r";
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            Letter = "\r";
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            Letter = "\r";
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            Letter = string.Empty;
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            Letter = string.Empty;
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            Letter = "\r";
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            Letter = string.Empty;
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            Letter = string.Empty;
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;

            // The company name is wrapped in the printer control strings InitM and InitBold, then
            // InitBoldRelease and InitSmallPageHeader.
            Letter = "\r" + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            Letter = "| ";
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            Letter = "| ";
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
            // The closing block ends with the column-heading line for the table layout built
            // above.
            Letter = " S.No |Req No |ISIN       |Name.....................|     Qty Req|Status|Confirmation Date";
            m_objStringBuilder.AppendLine(Letter);
            m_intLinesOnPage++;
        }
    }
}
