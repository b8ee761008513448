/*
 * Formats demat-rejection letters as plain text in m_objStringBuilder and returns the result.
 * GenFormatted_RTADematRejLet fills the company header fields once. For each registrar row it
 * selects that registrar's transaction rows by NRTAID and sets the registrar address and date
 * fields. Print_RTADematRejLetSC then writes a header through PrintLetterHeader, two lines per
 * transaction and an eleven-line footer. Both methods share m_intLinesOnPage, _pageState and
 * intLengthPerPage to decide when WriteClientLetter and a new header are needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Read only at the end of GenFormatted_RTADematRejLet, where the closing WriteClientLetter
        /// call runs only while this value is at most 2.
        /// </summary>
        private int m_intCopiesPrinted;

        /// <summary>
        /// Removes each registrar's rows from rtaDematRejTransListSC as it goes, so the caller's
        /// list is changed by the call.
        /// </summary>
        private string GenFormatted_RTADematRejLet(List<RptRTADematRejLetSC> rtaDematRejListSC, List<RptRTADematRejLetSC> rtaDematRejTransListSC, RRptRTADematLetterSC rRRptRTADematLetterSC)
        {
            // Resets shared counters and sets a 66-line page before any letter is written.
            lNCounter = 0; intLengthPerPage = 66; m_strERNo = string.Empty; m_str1stHldrName = string.Empty;
            // With _pageState -1, the value 70 marks that no page has started yet.
            // Print_RTADematRejLetSC sets it to 0 when it prints the first header, and the closing
            // check skips WriteClientLetter if it is still 70.
            if (_pageState == -1) m_intLinesOnPage = 70;

            m_strCompanyAddress1 = ((CompanySC)rRRptRTADematLetterSC).CADDRESS1;
            m_strCompanyAddress2 = ((CompanySC)rRRptRTADematLetterSC).CADDRESS2;
            m_strCompanyAddress3 = ((CompanySC)rRRptRTADematLetterSC).CADDRESS3;
            // The fourth company address line is built from city, PIN and state through the
            // "CityPinState" format resource.
            m_strCompanyAddress4 = String.Format(DPUruNet.LocaleHelper.GetString("CityPinState"),
                                                ((CompanySC)rRRptRTADematLetterSC).CCITY.Trim(),
                                                ((CompanySC)rRRptRTADematLetterSC).CPIN.Trim(),
                                                ((CompanySC)rRRptRTADematLetterSC).CSTATE.Trim());
            // Phone, fax, email and website are each added, with their label and a "dot" suffix,
            // only when the trimmed value is non-empty. If all four are blank the result is "".
            m_strContactInfo = (((CompanySC)rRRptRTADematLetterSC).CTELEPHONE.Trim() != String.Empty ?
                                        DPUruNet.LocaleHelper.GetString("Tel1") + ((CompanySC)rRRptRTADematLetterSC).CTELEPHONE.Trim() + DPUruNet.LocaleHelper.GetString("dot") : "") +
                                        (((CompanySC)rRRptRTADematLetterSC).CFAX.Trim() != String.Empty ?
                                        DPUruNet.LocaleHelper.GetString("Fax1") + ((CompanySC)rRRptRTADematLetterSC).CFAX.Trim() + DPUruNet.LocaleHelper.GetString("dot") : "") +
                                        (((CompanySC)rRRptRTADematLetterSC).CEMAIL.Trim() != String.Empty ?
                                        DPUruNet.LocaleHelper.GetString("Email1") + ((CompanySC)rRRptRTADematLetterSC).CEMAIL.Trim() + DPUruNet.LocaleHelper.GetString("dot") : "") +
                                        (((CompanySC)rRRptRTADematLetterSC).CWEBSITE.Trim() != String.Empty ?
                                        DPUruNet.LocaleHelper.GetString("Site1") + ((CompanySC)rRRptRTADematLetterSC).CWEBSITE.Trim() + DPUruNet.LocaleHelper.GetString("dot") : "");

            m_strPanNo = (((CompanySC)rRRptRTADematLetterSC).CITPANNUMBER.Trim() != String.Empty ? DPUruNet.LocaleHelper.GetString("Pan1") + ((CompanySC)rRRptRTADematLetterSC).CITPANNUMBER + DPUruNet.LocaleHelper.GetString("space") : "");
            // The TIN line is taken from CCIN, with the same empty-value rule as PAN.
            m_strTinNo = (((CompanySC)rRRptRTADematLetterSC).CCIN.Trim() != String.Empty ? DPUruNet.LocaleHelper.GetString("Tin1") + ((CompanySC)rRRptRTADematLetterSC).CCIN.Trim() + DPUruNet.LocaleHelper.GetString("space") : "");

            // Preprinted mode is on only when the parameter equals the localized "Y" string.
            m_blnPreprintedForm = Company.Parameters.CPrePrinted == DPUruNet.LocaleHelper.GetString("Y") ? true : false;
            m_intShiftUpRows = Company.Parameters.NReportTop;
            m_blnMaxLineReached = false;
            // PAGESKIP from the request is kept for the final page.
            m_blnFinalPageSkip = ((ReportBaseSC)rRRptRTADematLetterSC).PAGESKIP;

            // Each registrar row produces at most one letter block, and its transactions are
            // matched through NRTAID.
            foreach (RptRTADematRejLetSC rtaDematRejSC1 in rtaDematRejListSC)
            {
                //.Get each rejected Demat list row
                RptRTADematRejLetSC rtaDematRejSC = rtaDematRejSC1;

                //.Filter DRFTransSC list for the same ERNo         -,,-
                List<RptRTADematRejLetSC> rtaTransRecordsBufList = rtaDematRejTransListSC
                                    .Where(m => m.NRTAID == rtaDematRejSC.NRTAID)
                                    .OrderBy(m => m.NEXTERNALREFNUMBER)
                                    .ThenBy(m => m.CEXTERNALREFTYPE)
                                    .ThenBy(m => m.NDEMATREQUESTNUMBER)
                                    .ThenBy(m => m.CISINCODE)
                                    .ThenBy(m => m.CCLIENTNAME)
                                    .ToList();

                // A registrar with no remaining transactions prints nothing and leaves the address
                // fields from the previous registrar in place.
                if (rtaTransRecordsBufList.Count > 0)
                {
                    //.Print 1st Holder name
                    m_strERNo = rtaDematRejSC.NRTAID.ToString();
                    m_str1stHldrName = rtaDematRejSC.CRTAFIRSTNAME;
                    // Address lines are padded to 30 characters so later text lines up in a
                    // fixed-width layout.
                    m_strRTAAddress1 = rtaDematRejSC.CRTAADDRESS1.PadRight(30, ' ');
                    m_strRTAAddress2 = rtaDematRejSC.CRTAADDRESS2.PadRight(30, ' ');
                    m_strRTAAddress3 = rtaDematRejSC.CRTAADDRESS3.PadRight(30, ' ');
                    m_strRTAAddress4 = rtaDematRejSC.CRTACITY.Trim() + (string.IsNullOrWhiteSpace(rtaDematRejSC.CRTAZIP) ? DPUruNet.LocaleHelper.GetString("space") : DPUruNet.LocaleHelper.GetString("comma") + rtaDematRejSC.CRTAZIP.Trim()).PadRight(30, ' ');
                    m_strRTAAddress5 = (rtaDematRejSC.CRTASTATE.Trim() + (string.IsNullOrWhiteSpace(rtaDematRejSC.CRTACOUNTRY) ? DPUruNet.LocaleHelper.GetString("space") : DPUruNet.LocaleHelper.GetString("comma") + rtaDematRejSC.CRTACOUNTRY.Trim())).PadRight(30, ' ');
                    m_strRTAAddress6 = string.Empty;
                    // From and to dates come from the report request, so every letter in the run
                    // shows the same period.
                    m_strFromDate = ((ReportBaseSC)rRRptRTADematLetterSC).DFROMDATE.ToString(DPUruNet.LocaleHelper.GetString("DateFormat"));
                    m_strToDate = ((ReportBaseSC)rRRptRTADematLetterSC).DTODATE.ToString(DPUruNet.LocaleHelper.GetString("DateFormat"));

                    if (!string.IsNullOrEmpty(rtaDematRejSC.CRTAPHONE1.Trim()))
                    {
                        // Example: phone1 "111" and phone2 "222" give the Phone label followed by
                        // "111,222". With phone1 blank, phone2 gets the label itself.
                        m_strRTAAddress6 = DPUruNet.LocaleHelper.GetString("Phone") + rtaDematRejSC.CRTAPHONE1.Trim();
                    }
                    if (!string.IsNullOrEmpty(rtaDematRejSC.CRTAPHONE2.Trim()))
                    {
                        m_strRTAAddress6 = m_strRTAAddress6 + ((!string.IsNullOrEmpty(rtaDematRejSC.CRTAPHONE1.Trim())) ? "," : DPUruNet.LocaleHelper.GetString("Phone")) + rtaDematRejSC.CRTAPHONE2.Trim();
                    }
                    m_blnPrintedLine = false;

                    // lNCounter accumulates the total number of transaction rows printed across
                    // all registrars.
                    lNCounter = lNCounter + rtaTransRecordsBufList.Count;

                    //.Send each da row data to GenTxt for printing
                    Print_RTADematRejLetSC(rtaTransRecordsBufList);
                }
                // Dropping the handled rows shrinks later Where scans. A repeated NRTAID in
                // rtaDematRejListSC then finds no rows and is skipped.
                int x = rtaDematRejTransListSC.RemoveAll(T => T.NRTAID == rtaDematRejSC.NRTAID);
            }

            // A closing WriteClientLetter runs only when a page has been started and is below the
            // 70 marker.
            if (m_intCopiesPrinted <= 2)
            {
                //.Skip Lines
                if (m_intLinesOnPage >= 0 & m_intLinesOnPage < 70)
                {
                    WriteClientLetter(0, 0);
                }
            }
            // Returns everything accumulated in the shared builder, including any text already in
            // it before this call.
            return m_objStringBuilder.ToString();
        }

        //..--=> Private Methods <=--..
        private void Print_RTADematRejLetSC(List<RptRTADematRejLetSC> rtaDematRejTransListSC)
        {
            // Writes one registrar's block. strDRFNo starts empty, which forces a header before
            // the first transaction.
            int nSlNo = 0;
            string strDRFNo = string.Empty;
            string strLine = string.Empty;
            string strDate = string.Empty;
            string strISIN = string.Empty;
            string strISINDesc = string.Empty;
            double nTrQty = 0;
            foreach (RptRTADematRejLetSC rtaDematRejTransSC in rtaDematRejTransListSC)
            {
                // Each transaction takes two lines, so a header is needed when two more lines
                // would exceed the page. Example: at 65 lines, 65 + 2 = 67 > 66. The header is
                // also needed before the first row.
                if (m_intLinesOnPage + 2 > intLengthPerPage || strDRFNo == string.Empty)
                {
                    if (_pageState >= 0)
                    {
                        // With _pageState 0 or higher, WriteClientLetter is called before each new
                        // header.
                        WriteClientLetter(0, 0);
                    }
                    if (m_intLinesOnPage == 70 & _pageState == -1)
                    {
                        // Clears the 70 "not started" marker so line counting begins at zero.
                        m_intLinesOnPage = 0;
                    }
                    if (strDRFNo == string.Empty)
                    {
                        // Both branches make the same header call; the first one passes an empty
                        // strDRFNo.
                        PrintLetterHeader(DPUruNet.LocaleHelper.GetString("_RequestforDematHead"), strDRFNo, "", ""); //.ER Slip Header
                    }
                    else
                    {
                        PrintLetterHeader(DPUruNet.LocaleHelper.GetString("_RequestforDematHead"), strDRFNo, "", "");
                    }
                }

                // After the first row strDRFNo holds the BOID. A row with an empty BOID therefore
                // triggers another header on the next row.
                strDRFNo = rtaDematRejTransSC.CCLIENTBOID;
                // A DateTime.MinValue close date prints as blanks padded to 11 characters instead
                // of a date.
                strDate = (rtaDematRejTransSC.DCLOSEDATE != DateTime.MinValue) ? rtaDematRejTransSC.DCLOSEDATE.ToString(DPUruNet.LocaleHelper.GetString("DateFormat")) : DPUruNet.LocaleHelper.GetString("space").PadLeft(11, ' ');
                nTrQty = rtaDematRejTransSC.NDEMATREJECTEDQTY;
                strISIN = rtaDematRejTransSC.CISINCODE;
                strISINDesc = rtaDematRejTransSC.CISINSHORTNAME;

                //..--Line 1--..
                nSlNo++;
                // The request number is padded to 20 characters and then cut to 16. Example:
                // "12345" becomes "12345" followed by 11 spaces, and longer values are truncated
                // to 16.
                strLine = string.Format(DPUruNet.LocaleHelper.GetString("d"), nSlNo).PadRight(5, ' ') + DPUruNet.LocaleHelper.GetString("space") +
                                string.Format(DPUruNet.LocaleHelper.GetString("d"), rtaDematRejTransSC.NDEMATREQUESTNUMBER).PadRight(20, ' ').Substring(0, 16) + DPUruNet.LocaleHelper.GetString("space") +
                                strDate.PadRight(15, ' ') + DPUruNet.LocaleHelper.GetString("spaceSpace") +
                                strISIN.PadRight(22, ' ') + DPUruNet.LocaleHelper.GetString("space") + rtaDematRejTransSC.CCLIENTBOID;
                m_objStringBuilder.AppendLine(strLine);
                m_intLinesOnPage++;

                //..--Line 2--..
                strLine = DPUruNet.LocaleHelper.GetString("space").PadRight(5, ' ') + DPUruNet.LocaleHelper.GetString("space") +
                          rtaDematRejTransSC.CDRFNUMBER.PadRight(20, ' ').Substring(0, 16) + DPUruNet.LocaleHelper.GetString("space") +
                          ((nTrQty == 0 ? DPUruNet.LocaleHelper.GetString("space").PadLeft(15) : nTrQty.ToString("#,##0")).PadLeft(15, ' ')) +
                          DPUruNet.LocaleHelper.GetString("spaceSpace") + strISINDesc.PadRight(22, ' ') + DPUruNet.LocaleHelper.GetString("space") + rtaDematRejTransSC.CCLIENTNAME;
                m_objStringBuilder.AppendLine(strLine);
                m_intLinesOnPage++;
            }

            //.Check for Page full
            if (m_intLinesOnPage + 11 > intLengthPerPage)
            {
                // The footer below is exactly 11 lines, so it moves to a new header when it would
                // not fit. Example: at 56 lines, 56 + 11 = 67 > 66.
                if (_pageState >= 0)
                {
                    WriteClientLetter(0, 0);
                }
                PrintLetterHeader(DPUruNet.LocaleHelper.GetString("_RequestforDematHead"), strDRFNo, "", "");
            }

            //.Print the footer - 1
            strLine = DPUruNet.LocaleHelper.GetString("underscore").PadLeft(intPageNoPosition + 13 + 15, '_');
            // The rule is the "underscore" text left-padded with underscores to intPageNoPosition
            // + 28 characters.
            m_objStringBuilder.AppendLine(strLine);
            m_intLinesOnPage++;
            strLine = DPUruNet.LocaleHelper.GetString("space");
            m_objStringBuilder.AppendLine(strLine);
            m_intLinesOnPage++;
            strLine = DPUruNet.LocaleHelper.GetString("space");
            m_objStringBuilder.AppendLine(strLine);
            m_intLinesOnPage++;
            strLine = DPUruNet.LocaleHelper.GetString("space");
            m_objStringBuilder.AppendLine(strLine);
            m_intLinesOnPage++;

            // The signature line sits after three blank lines, leaving room for a signature above
            // it.
            strLine = DPUruNet.LocaleHelper.GetString("authSign");
            m_objStringBuilder.AppendLine(strLine);
            m_intLinesOnPage++;

            strLine = DPUruNet.LocaleHelper.GetString("space");
            m_objStringBuilder.AppendLine(strLine);
            m_intLinesOnPage++;
            strLine = DPUruNet.LocaleHelper.GetString("space");
            m_objStringBuilder.AppendLine(strLine);
            m_intLinesOnPage++;

            //.Print the footer - 2
            strLine = DPUruNet.LocaleHelper.GetString("beNEFoBenCaBe") + Company.Current.CCOMPANYNAME;
            // The second footer part starts with the company name from Company.Current, not from
            // the request object.
            m_objStringBuilder.AppendLine(strLine);
            m_intLinesOnPage++;
            strLine = DPUruNet.LocaleHelper.GetString("space1s1stHld");
            m_objStringBuilder.AppendLine(strLine);
            m_intLinesOnPage++;
            strLine = DPUruNet.LocaleHelper.GetString("space1s1stHld");
            m_objStringBuilder.AppendLine(strLine);
            m_intLinesOnPage++;
            strLine = DPUruNet.LocaleHelper.GetString("space1s0advice");
            m_objStringBuilder.AppendLine(strLine);
            // Each footer line adds one to m_intLinesOnPage, keeping the count correct for the
            // next registrar's page check.
            m_intLinesOnPage++;
        }

    }
}
