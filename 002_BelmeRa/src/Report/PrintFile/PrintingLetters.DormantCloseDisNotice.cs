/*
 * Builds dormant-account closure notices as plain text in the shared m_objStringBuilder, one
 * letter per input row. Each letter opens with PrintLetterHeader, is followed by fixed paragraphs,
 * and ends with a signature block. Every appended line adds one to m_intLinesOnPage, which this
 * code compares with intLengthPerPage to decide when to close a page with WriteClientLetter and
 * open a new header.
 */
using System.Collections.Generic;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Writes one closure notice per row of impDP into m_objStringBuilder, keeping m_intLinesOnPage in step with
        /// every appended line so page breaks land against intLengthPerPage. An empty list writes
        /// nothing, not even a header.
        /// </summary>
        private void LETTERS_CLOSEDIS(List<RptDormantCommonDebitDISCloseNoteLetterSC> impDP, RptDormantCommonDebitDISCloseNoteLetterParamSC vCompanySC)
        {
            // Holds the current row's CCLIENTBOID once it is read, so the mid-letter header
            // further down can be given the holder's ID.
            var stringHolderName = string.Empty;
            foreach (var rowlocal in impDP)
            {
                // Because the name is cleared here, the empty-name test below is true for every
                // row, so each letter opens with a header whatever the line count is.
                stringHolderName = string.Empty;
                if (m_intLinesOnPage + 1 > intLengthPerPage || stringHolderName == string.Empty)
                {
                    // A footer is closed off only once pagination has started (_pageState
                    // not -1) before the next header opens.
                    if (_pageState >= 0) WriteClientLetter(0, 0);
                    // With the line count at exactly 70 and pagination not yet started, the count
                    // goes back to 0 before the first header is written. The single & evaluates
                    // both comparisons, which gives the same result here as &&.
                    if (m_intLinesOnPage == 70 & _pageState == -1) m_intLinesOnPage = 0;
                    // At this point stringHolderName is still empty, so this header gets an empty
                    // holder name and the row's ID is not yet shown.
                    PrintLetterHeader(@"AL-5179/Dormant HOlding CDBL/Close_Only/512/1/", stringHolderName, "", "");
                }

                // Read after the header so that it only reaches the continuation header printed
                // before the closing block.
                stringHolderName = rowlocal.CCLIENTBOID;

                // Each AppendLine counts as one line, even for a long paragraph that wraps when
                // printed. The body from here through the blank line after the BSEC closure
                // paragraph adds 17 to m_intLinesOnPage.
                var lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"Beneficial Owner, CDBL Account Number-";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"We have the honor to inform you that your CDBL (Central Depository Bangladesh Limited) Beneficial Owner Account No. was opened on ";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"However, no securities are lodged in your CDBL account. And there is no transaction in your investment account for the last 6 (six) years and there is no movement of securities or no transaction in your investment account.";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"In compliance with the instruction of BSEC (Bangladesh Securities and Exchange Commission) vide tripartite instruction circular no. BSEC/CMRRCD/2020-779/49, dated November 05, 2020 each of the sub-account and combined account (if any) holding only Demat security(ies) (i.e., no physical stock/securities) with no securities balance, no transaction and no movement of shares during the last 06 (six) years will be closed unless instruction to the contrary is received from you within 30 (Thirty) days from the date of this letter. ";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"Should you have no objection, to arrange further transaction in your Depository Account, we shall require bank solvency certificate in your name addressed to us, in this concern;";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                // The explicit cast needs vCompanySC to be a CompanySC at run time, or it throws
                // InvalidCastException. If the argument is null, reading CEMAIL throws
                // NullReferenceException.
                lettertext = @"In addition, as per BSEC (Bangladesh Securities and Exchange Commission) directive vide circular no. BSEC/CMRRCD/2020-779/49, dated September 30, 2020 we have already closed your BO Account maintained with" +
                             ((CompanySC)vCompanySC).CEMAIL;
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                // Eight lines are reserved because the closing block below appends exactly eight,
                // which keeps the sign-off on one page. For example, with intLengthPerPage at 60
                // and 55 lines used, 55 + 8 = 63 is more than 60, so a new header comes first.
                if (m_intLinesOnPage + 8 > intLengthPerPage)
                {
                    // Unlike the check at the top of the loop, this one writes the footer only
                    // when _pageState is above 0, so a state of 0 opens the new header without
                    // closing the page first.
                    if (_pageState > 0)WriteClientLetter(0, 0);
                    PrintLetterHeader(@"AL-5179/Dormant HOlding CDBL/Close_Only/512/1/", stringHolderName, "", "");
                }

                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"Best regards,";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                // The company name here comes from Company.Current and not from vCompanySC. It is
                // wrapped in the InitM, InitBold, InitBoldRelease and InitSmallPageHeader strings,
                // yet the whole line still counts as one.
                lettertext = @"For-" + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                lettertext = @"";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                // This is the eighth closing line reserved by the check above. After it, the next
                // row starts again with a header.
                lettertext = @"Authorised Signature";
                m_objStringBuilder.AppendLine(lettertext);
                m_intLinesOnPage = m_intLinesOnPage + 1;
            }
        }
    }
}
