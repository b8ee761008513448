/*
 * Builds the text of dormant-account closing letters, one per client, into the shared string
 * builder and returns it. PrintingDormantCloseNote fills company and addressee fields that the
 * class shares, then hands each client's rows to the writer that lcReportName selects. PageExecute
 * is the "Y" writer: it prints the header, the balance as Dr or Cr with its amount in words, and
 * the signature lines. Every appended line adds one to m_intLinesOnPage, and that counter decides
 * when WriteClientLetter and PrintLetterHeader start a new page.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Returns the whole letter text accumulated in m_objStringBuilder. lstReport chooses the
        /// clients and their order, and lstReportFull supplies each client's rows. Param carries
        /// the company details and options.
        /// </summary>
        private string PrintingDormantCloseNote
            (List<RptDormantCommonDebitDISCloseNoteLetterSC> lstReport, List<RptDormantCommonDebitDISCloseNoteLetterSC> lstReportFull, RptDormantCommonDebitDISCloseNoteLetterParamSC Param)
        {
            #region BULK INIT

            // Resets the page length and counters for this run. A _pageState of -1 sets the line
            // count to 70, which PageExecute treats as the mark that nothing has been printed yet.
            intLengthPerPage = 66; lNCounter = 0; addresseeName = string.Empty; addresseeId = string.Empty;
            if (_pageState == -1)
                m_intLinesOnPage = 70;

            compAddress1 = Param.CADDRESS1;
            compAddress2 = Param.CADDRESS2;
            compAddress3 = Param.CADDRESS3;
            // Joins city, pin and state, so "Pune", "411001", "MH" gives "Pune-411001 MH".
            companyCityLine = string.Format("{0}-{1} {2}", Param.CCITY.Trim(), Param.CPIN.Trim(), Param.CSTATE.Trim());
            // Each non-blank contact item ends with a comma, and every item after telephone starts
            // on a new line. For example, telephone 2233 and fax 4455 give "Tel:2233,\nFax:4455,".
            companyContactText = (Param.CTELEPHONE.Trim() != "" ? "Tel:" + Param.CTELEPHONE.Trim() + "," : "") +
                              (Param.CFAX.Trim() != "" ? "\nFax:" + Param.CFAX.Trim() + "," : "") +
                              (Param.CEMAIL.Trim() != "" ? "\nEmail:" + Param.CEMAIL.Trim() + "," : "") +
                              (Param.CWEBSITE.Trim() != "" ? "\nWebsite:" + Param.CWEBSITE.Trim() + "," : "");
            // Holds the PAN line with a trailing newline, or an empty string when the PAN is
            // blank.
            companyPanText = Param.CITPANNUMBER.Trim() != "" ? "PAN:" + Param.CITPANNUMBER + "\n" : "";

            companyRegText = Param.CCIN.Trim() != "" ? "CIN:" + Param.CCIN.Trim() + "\n" : "";
            #endregion
            //Print
            companyPreprinted = Company.Parameters.CPrePrinted == "N" ? true : false;
            reportTopLines = Company.Parameters.NReportTop;
            omitAddresseeBlock = false;

            lbPageSkip = Param.PAGESKIP;
            List<RptDormantCommonDebitDISCloseNoteLetterSC> lstReference = null;
            foreach (var RptData in lstReport)
            {
                // Collects every row for this client from the full list. Rows removed at the end
                // of an earlier pass are gone, so a client repeated in lstReport finds no rows and
                // is skipped.
                lstReference = lstReportFull.Where(o => o.CCLIENTBOID == RptData.CCLIENTBOID).ToList();

                if (lstReference.Count > 0)
                {
                    addresseeId = RptData.CCLIENTBOID.ToString();
                    addresseeName = RptData.CCLIENTNAME.ToString();
                    // PadRight widens the address lines to at least 30 characters but does not cut
                    // longer text.
                    addresseeAddress1 = RptData.CCLIENTADDRESS1.PadRight(30, ' ');
                    addresseeAddress2 = RptData.CCLIENTADDRESS2.PadRight(30, ' ');
                    addresseeAddress3 = RptData.CCLIENTADDRESS3.PadRight(30, ' ');
                    addresseeCityPin = RptData.CCLIENTCITYPIN.PadRight(30, ' ');
                    addresseeStateCountry = "       ";
                    addresseePhone = string.Empty;
                    dpIdText = Param.NDPID.ToString();
                    // CLENT NAME DISPLAY
                    clientIdText = RptData.CCLIENTBOID;
                    // For a 16-character ID, only the last eight characters are shown. For
                    // example, "1234567800001234" shows as "00001234".
                    if (addresseeId.Trim().Length == 16)
                        clientIdText = RptData.CCLIENTBOID.Substring(8, 8);

                    // The phone part keeps trailing spaces, so a fax number added after it starts
                    // on its own line.
                    if (!string.IsNullOrWhiteSpace(RptData.CCLIENTTELEPHONENO))
                    {
                        addresseePhone = "Ph: " + RptData.CCLIENTTELEPHONENO.Trim() + "       ";
                    }
                    if (!string.IsNullOrEmpty(RptData.CCLIENTFAXNO))
                    {
                        addresseePhone = addresseePhone + "\nFax:" + RptData.CCLIENTFAXNO.Trim();
                    }
                    c9c4af798435ea7afdc33e29e976105e7 = false;

                    // The counter grows by the client's row count even when no writer below
                    // matches lcReportName.
                    lNCounter += lstReference.Count;
                    // lcReportName selects which letter layout writes this client's rows. A value
                    // other than Y, M, V or C writes nothing.
                    if (lcReportName == "Y")
                    {
                        PageExecute(lstReference, Param);
                    }
                    if (lcReportName == "M")
                    {
                        WriteRptDormantCommonDebitDISCloseNote(lstReference, Param);
                    }
                    if (lcReportName == "V")
                    {
                        WriteRptDormantCommonDebitDISCloseNoteOld(lstReference, Param);
                    }
                    if (lcReportName == "C")
                    {
                        LETTERS_CLOSEDIS(lstReference, Param);
                    }
                }

                // Removes the client's rows from the full list once handled, so later clients
                // search a smaller list and repeats are skipped.
                int iRemoved = lstReportFull.RemoveAll(i => i.CCLIENTBOID == RptData.CCLIENTBOID); //Remove
            }

            // After all clients, when lRecordCount is at most 2 and the page has 0 to 69 lines,
            // WriteClientLetter(0, 0) is called once more before the text is returned.
            if (lRecordCount <= 2 && m_intLinesOnPage >= 0 & m_intLinesOnPage < 70)
            {
                WriteClientLetter(0, 0);
            }
            return m_objStringBuilder.ToString();
        }

        /// <summary>
        /// Writes one closing letter from a client's rows. It adds its lines to m_objStringBuilder
        /// and raises m_intLinesOnPage for each one.
        /// </summary>
        private void PageExecute(List<RptDormantCommonDebitDISCloseNoteLetterSC> lstReport, RptDormantCommonDebitDISCloseNoteLetterParamSC Param)
        {
            string strFirstRecord = string.Empty;
            string strLineText2 = string.Empty;
            bool bBillPrinted = false;

            foreach (RptDormantCommonDebitDISCloseNoteLetterSC rptData in lstReport)
            {
                strFirstRecord = string.Empty;
                // strFirstRecord was just cleared, so a header is printed at the start of each
                // pass.
                if (m_intLinesOnPage + 1 > intLengthPerPage || strFirstRecord == string.Empty)
                {
                    // WriteClientLetter runs only when _pageState is zero or more. The -1 state of
                    // a first run skips it.
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }

                    // A count of 70 left by the caller's first-run setup is reset to 0, so the
                    // first header starts on a fresh count.
                    if (m_intLinesOnPage == 70 && _pageState == -1)
                    {
                        m_intLinesOnPage = 0;
                    }
                    if (Param.IncludeFinance)
                    {
                        PrintLetterHeader("BILL", strFirstRecord, "", "");
                    }
                    else
                    {
                        PrintLetterHeader("BILL", strFirstRecord, "", "");
                    }
                }
                strFirstRecord = rptData.CCLIENTBOID;
                if (Param.IncludeFinance)
                {
                    bBillPrinted = true;
                    PrintDormantCloseNoteLetter(rptData, lstReport, Param, strLineText2, strFirstRecord);
                }

                // Takes the draft amount of the last TOTAL row in the client's whole list, not of
                // the current row. With no TOTAL row the value is 0, which prints as "0 Cr".
                double totalAmount = lstReport.Where(x => x.CHOLDINGNATURE == "TOTAL").Select(x => x.DDRAFTAMOUNT).LastOrDefault();
                string creditDebit = string.Empty;
                // A positive total prints as debit, so 1500 gives "1500 Dr". Zero or negative
                // totals are made non-negative and print as credit, so -250 gives "250 Cr".
                if (totalAmount > 0)
                {
                    creditDebit = totalAmount.ToString() + " Dr";
                }
                else
                {
                    totalAmount = -1 * totalAmount;
                    creditDebit = totalAmount.ToString() + " Cr";
                }
                // Converts the amount to words after the sign has been removed. Math.Abs keeps the
                // value non-negative either way.
                string amountInWord = AppControls.MyNumberConverter.ConvertAmountToWord(Math.Abs(totalAmount));
                if (Param.IncludeFinance)
                {
                    strFirstRecord = string.Empty;
                    PrintLetterHeader("BILL", strFirstRecord, "", "");
                }
                // The balance is wrapped in the class's formatting strings. Each AppendLine below
                // is paired with a line-count increment so page breaks stay correct.
                strLineText2 = "Balance:" + InitM + InitBold + creditDebit + InitBoldRelease + InitSmallPageHeader;
                System.Text.StringBuilder sbpage = m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage += 1;
                strLineText2 = "       ";
                System.Text.StringBuilder sbpage1 = m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "Rupee(s) " + InitM + InitBold + amountInWord + InitBoldRelease + InitSmallPageHeader;
                System.Text.StringBuilder sbpage2 = m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "       ";
                System.Text.StringBuilder sbpage3 = m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "by Account No      : " + addresseeId;
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "       ";
                System.Text.StringBuilder sbpage4 = m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "        Shares   " + InitM + InitBold + "NIL" + InitBoldRelease + InitSmallPageHeader;
                System.Text.StringBuilder sbpage5 = m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "       ";
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = InitM + InitBold + string.Empty + InitBoldRelease + InitSmallPageHeader;
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "       ";
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = string.Empty;
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                // With IncludeFinance, extra blank lines and a right-shifted "For" company line
                // are written. The loop then stops before the signatory block.
                if (Param.IncludeFinance)
                {
                    strLineText2 = "       ";
                    m_objStringBuilder.AppendLine(strLineText2);
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                    strLineText2 = string.Empty;
                    m_objStringBuilder.AppendLine(strLineText2);
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                    strLineText2 = "       ";
                    m_objStringBuilder.AppendLine(strLineText2);
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                    strLineText2 = string.Empty;
                    m_objStringBuilder.AppendLine(strLineText2);
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                    strLineText2 = "       ";
                    m_objStringBuilder.AppendLine(strLineText2);
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                    // The long run of spaces pushes the company name toward the right edge of the
                    // wide line.
                    strLineText2 = "                                                                                                                                                                                                For " + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
                    System.Text.StringBuilder sbpage6 = m_objStringBuilder.AppendLine(strLineText2);
                    m_intLinesOnPage = m_intLinesOnPage + 1;

                }
                // Both this break and the one at the end of the loop exit after the first record.
                // Only one letter is written per call, whatever the list length.
                if (bBillPrinted) break;
                strLineText2 = "       ";
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                // Writes the signatory label, followed by the company name line and blank padding.
                strLineText2 = "                                                                                                                                                                               AUTHORISED SIGNATORY";
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "       ";
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "       ";
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "                                                                                                                                                                                                For " + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "       ";
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "       ";
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                strLineText2 = "       ";
                m_objStringBuilder.AppendLine(strLineText2);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                break;

            }
            // With a page length of 66, any count above 58 leaves fewer than 8 lines. The next
            // letter then starts on a new page with a new header, for example at 60 lines.
            if (m_intLinesOnPage + 8 > intLengthPerPage)
            {
                // This check uses _pageState greater than 0, unlike the check at the top of the
                // loop, so a state of 0 prints only the header here.
                if (_pageState > 0)
                    WriteClientLetter(0, 0);
                PrintLetterHeader("BILL", strFirstRecord, "", "");
            }
        }
    }
}
