/*
 * Builds the plain-text body of client letters about remat setup and rejection, one letter per
 * client and RRF number, into the shared m_objStringBuilder. PrintClientRematSetupAndRejectionSC
 * fills shared fields with company and client details, selects each client's CDSL detail rows and
 * hands them to the cash body printer or to CreateDematPageData, depending on
 * strRematSetupOrSlipReject. The body printer appends fixed-width detail lines and a closing
 * block, counting lines in m_intLinesOnPage so that page breaks (WriteClientLetter and
 * PrintLetterHeader) happen at intLengthPerPage. The finished text is returned as one string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using System.Data;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows;
using System.Data.SqlClient;
using System.Security.AccessControl;
using System.Runtime.InteropServices;
namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Letter to client regarding remat setup and rejection sequence wise
        /// </summary>
        private string PrintClientRematSetupAndRejectionSC(List<RptClientRematSetupAndRejectionSC> obCollRptClientRematSetupAndRejectionParam1, List<RptClientRematSetupAndRejectionSC> obCollRptClientRematSetupAndRejectionParam2, RptClientRematSetupAndRejectionParamSC objRptClientRematSetupAndRejectionParamSC)
        {
            // Page length of 66 lines, used by the body printer to decide when a detail line or
            // the closing block must move to a new page.
            intLengthPerPage = 66;

            lNCounter = 0;
            strClientName = string.Empty;
            strClientBOId = string.Empty;
            // When _pageState is -1, the line count is set to 70, above the 66-line page. The
            // first detail row therefore always triggers a page header, and the body printer
            // resets 70 back to 0 without writing a previous page.
            if (_pageState == -1)
            {
                m_intLinesOnPage = 70;
            }
            strAddr1 = ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CADDRESS1;
            strAddr2 = ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CADDRESS2;
            strAddr3 = ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CADDRESS3;
            // City, PIN and state are trimmed and placed into the CITYPINSTATE format string. This
            // code throws if any of them is null.
            strAddr4 = string.Format(enResources.Messages.CITYPINSTATE, ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CCITY.Trim(), ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CPIN.Trim(), ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CSTATE.Trim());
            // Only non-blank telephone, fax, email and website values are added, each after its
            // own label. A blank value adds nothing, so if all four are blank the line is empty.
            strAddr5 = (((CompanySC)objRptClientRematSetupAndRejectionParamSC).CTELEPHONE.Trim() != "" ? enResources.Messages.TEL + ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CTELEPHONE.Trim() + enResources.Messages.EmptyString : "") +
                       (((CompanySC)objRptClientRematSetupAndRejectionParamSC).CFAX.Trim() != "" ? enResources.Messages.FAX + ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CFAX.Trim() + enResources.Messages.EmptyString : "") +
                       (((CompanySC)objRptClientRematSetupAndRejectionParamSC).CEMAIL.Trim() != "" ? enResources.Messages.EMAILLBL + ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CEMAIL.Trim() + enResources.Messages.EmptyString : "") +
                       (((CompanySC)objRptClientRematSetupAndRejectionParamSC).CWEBSITE.Trim() != "" ? enResources.Messages.Website + ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CWEBSITE.Trim() + enResources.Messages.EmptyString : "");
            strAddr6 = ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CITPANNUMBER.Trim() != "" ? enResources.Messages.PANNo + ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CITPANNUMBER + enResources.Messages.LINEBREAK : "";
            strAddr7 = ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CCIN.Trim() != "" ? enResources.Messages.CIN_ + ((CompanySC)objRptClientRematSetupAndRejectionParamSC).CCIN.Trim() + enResources.Messages.LINEBREAK : "";
            // Set to true when the company's CPrePrinted parameter equals the NO message, and
            // false otherwise.
            blnPrePrinted = Company.Parameters.CPrePrinted == enResources.Messages.NO ? true : false;
            intReportTopMargin = Company.Parameters.NReportTop;
            bgReleaseDateExists = false;
            _intPageSide = ((ReportBaseSC)objRptClientRematSetupAndRejectionParamSC).PAGESKIP;
            // Stays null if strRematSetupOrSlipReject is neither RZCASH nor RZSEMI. In that case
            // no letter is printed, but rows are still removed from the second list.
            List<RptClientRematSetupAndRejectionSC> obCollSortedRematSetupAndRejection = null;
            // Each header row produces at most one letter. After each pass, every row in the
            // caller's second list with the same BOID and RRF number is removed, whatever its
            // depository type. A repeated header row for the same pair therefore finds no rows
            // left and prints nothing.
            foreach (RptClientRematSetupAndRejectionSC objRptClientRematSetupAndRejectionParamSC1 in obCollRptClientRematSetupAndRejectionParam1)
            {
                if (strRematSetupOrSlipReject == enResources.Messages.RZCASH)
                {
                    // Cash mode keeps only CDSL rows for this client and RRF number, ordered by
                    // client name and then by transaction number.
                    obCollSortedRematSetupAndRejection = obCollRptClientRematSetupAndRejectionParam2.Where(x => x.CDEPOSITORYTYPE == enResources.Messages.CDSL && x.CCLIENTBOID == objRptClientRematSetupAndRejectionParamSC1.CCLIENTBOID && x.CRRFNUMBER == objRptClientRematSetupAndRejectionParamSC1.CRRFNUMBER).OrderBy(x => x.CCLIENTNAME).ThenBy(x => x.NTRANNO).ToList();
                }

                if (strRematSetupOrSlipReject == enResources.Messages.RZSEMI)
                {
                    // Semi mode uses the same filter but orders by operation date first and then
                    // by client name.
                    obCollSortedRematSetupAndRejection = obCollRptClientRematSetupAndRejectionParam2.Where(x => x.CDEPOSITORYTYPE == enResources.Messages.CDSL && x.CCLIENTBOID == objRptClientRematSetupAndRejectionParamSC1.CCLIENTBOID && x.CRRFNUMBER == objRptClientRematSetupAndRejectionParamSC1.CRRFNUMBER).OrderBy(x => x.DOPERATIONDATE).ThenBy(x => x.CCLIENTNAME).ToList();
                }

                // This tests this client's own rows, so a letter with no rows left for its client
                // and RRF number is not printed.
                if (obCollSortedRematSetupAndRejection != null && obCollSortedRematSetupAndRejection.Count > 0)
                {
                    strClientBOId = objRptClientRematSetupAndRejectionParamSC1.CCLIENTBOID.ToString();
                    strClientName = objRptClientRematSetupAndRejectionParamSC1.CCLIENTNAME.ToString();
                    // PadRight makes each address line at least 30 characters wide. Longer values
                    // are not cut.
                    strClientAddress1 = objRptClientRematSetupAndRejectionParamSC1.CCLIENTADDRESS1.PadRight(30, ' ');
                    strClientAddress2 = objRptClientRematSetupAndRejectionParamSC1.CCLIENTADDRESS2.PadRight(30, ' ');
                    strClientAddress3 = objRptClientRematSetupAndRejectionParamSC1.CCLIENTADDRESS3.PadRight(30, ' ');
                    strClientAddress4 = objRptClientRematSetupAndRejectionParamSC1.CCLIENTCITYPIN.PadRight(30, ' ');

                    // The country label and the trimmed country are added after the state only
                    // when the country is not blank.
                    strClientAddress5 = (objRptClientRematSetupAndRejectionParamSC1.CCLIENTSTATE.Trim() + (string.IsNullOrWhiteSpace(objRptClientRematSetupAndRejectionParamSC1.CCLIENTCOUNTRY) ? enResources.Messages.EmptyString : (enResources.Messages.LBLCOUNTRY + objRptClientRematSetupAndRejectionParamSC1.CCLIENTCOUNTRY.Trim()))).PadRight(30, ' ');
                    strPhoneFax = string.Empty;
                    // Telephone and fax are each added only when present. If there is no
                    // telephone, strPhoneFax begins with the FAX label.
                    if (!string.IsNullOrEmpty(objRptClientRematSetupAndRejectionParamSC1.CCLIENTTELEPHONENO))
                    {
                        strPhoneFax = objRptClientRematSetupAndRejectionParamSC1.CCLIENTTELEPHONENO.Trim() + enResources.Messages.EmptyString;
                    }
                    if (!string.IsNullOrEmpty(objRptClientRematSetupAndRejectionParamSC1.CCLIENTFAXNO))
                    {
                        strPhoneFax += enResources.Messages.FAX + objRptClientRematSetupAndRejectionParamSC1.CCLIENTFAXNO.Trim();
                    }
                    strRRFNumber = objRptClientRematSetupAndRejectionParamSC1.CRRFNUMBER;
                    strTransaferorTo = objRptClientRematSetupAndRejectionParamSC1.CRTAFIRSTNAME;
                    strCmBeneficiaryID = objRptClientRematSetupAndRejectionParamSC1.CCLIENTBOID;
                    // The depository participant ID comes from the company parameters, not from
                    // the client row.
                    strDepParticipantID = ((CompanySC)objRptClientRematSetupAndRejectionParamSC).NDPID.ToString();
                    blnBackSideFirstLine = false;
                    // lNCounter is reset at the start of the method, then grows by the number of
                    // rows printed for every letter in this run.
                    lNCounter += obCollSortedRematSetupAndRejection.Count;

                    if (strRematSetupOrSlipReject == enResources.Messages.RZCASH)
                    {
                        PrintClientRematSetupAndRejectionSCPrintBodySegregatedCash(obCollSortedRematSetupAndRejection);

                    }
                    if (strRematSetupOrSlipReject == enResources.Messages.RZSEMI)
                    {
                        CreateDematPageData(obCollSortedRematSetupAndRejection);

                    }

                }
                //---------------Remove the ClientBOId and RRFNumber combination and then send for segregation
                obCollRptClientRematSetupAndRejectionParam2.RemoveAll(x => x.CCLIENTBOID == objRptClientRematSetupAndRejectionParamSC1.CCLIENTBOID && x.CRRFNUMBER == objRptClientRematSetupAndRejectionParamSC1.CRRFNUMBER);
            }

            // After all clients, the last page is written only when lRecordCount is at most 2 and
            // the line count lies between 0 and 69. The value 70 is the untouched starting state,
            // so that case is excluded.
            if (lRecordCount <= 2 && m_intLinesOnPage >= 0 && m_intLinesOnPage < 70)
            {
                WriteClientLetter(0, 0);
            }

            //--------Returning the final Compiled string-----
            return m_objStringBuilder.ToString();
        }

        /// <summary>
        /// Body of the remat rejection letter, segregated by cash
        /// </summary>
        private void PrintClientRematSetupAndRejectionSCPrintBodySegregatedCash(List<RptClientRematSetupAndRejectionSC> obCollRptClientRematSetupAndRejectionParam1)
        {
            string strTempString = String.Empty;
            string strFinalString = string.Empty;
            string _aryAccDarts = string.Empty;
            string strBodyHeaderLine = string.Empty;
            int intcounters = 0;
            foreach (RptClientRematSetupAndRejectionSC obRptDPSlipSettlementMappingFromSC in obCollRptClientRematSetupAndRejectionParam1)
            {
                if (m_intLinesOnPage + 1 > intLengthPerPage || strTempString == string.Empty)
                {
                    // A previous page is written only when _pageState is zero or above. At -1
                    // there is no page yet to write.
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    if (m_intLinesOnPage == 70 && _pageState == -1)
                    {
                        m_intLinesOnPage = 0;
                    }
                    // strTempString is empty for the first header and holds the previous row's
                    // BOID on later continuation headers.
                    PrintLetterHeader(enResources.Messages.CONTNEXTPAGE, strTempString, string.Empty, string.Empty);
                }
                // Records this row's BOID, which is used for the next continuation header and for
                // the closing block's page-break header.
                strTempString = obRptDPSlipSettlementMappingFromSC.CCLIENTBOID;
                //--Start Of Body
                strFinalString = obRptDPSlipSettlementMappingFromSC.CCLIENTBOID;
                intcounters = intcounters + 1;
                // The lock-in release date is formatted when present. Otherwise 11 spaces keep the
                // column width.
                strBodyHeaderLine = (obRptDPSlipSettlementMappingFromSC.DLOCKINRELEASEDATE.HasValue ? string.Format(enResources.Messages.StingFormatDate, obRptDPSlipSettlementMappingFromSC.DLOCKINRELEASEDATE) : enResources.Messages.EmptyString.PadLeft(11, ' '));
                // Rows with NSRNO of zero or less print only the client BOID in place of a detail
                // line.
                if (obRptDPSlipSettlementMappingFromSC.NSRNO > 0)
                {
                    // Serial number and RRN are padded to 15 characters. Lot type is padded to 16
                    // and then cut to 15, and the ISIN short name is padded to 25 and cut to 25. A
                    // zero quantity becomes 12 blanks; any other quantity is formatted and
                    // right-aligned in 12. Eleven spaces are placed before the release-date
                    // column.
                    strFinalString = (obRptDPSlipSettlementMappingFromSC.NSRNO.ToString() + enResources.Messages.FormatSingleSpace + obRptDPSlipSettlementMappingFromSC.NRRNNUMBER).PadRight(15, ' ') + enResources.Messages.LetterSpace
                        + obRptDPSlipSettlementMappingFromSC.CLOTTYPE.PadRight(16, ' ').Substring(0, 15) + enResources.Messages.DescriptionSpace
                        + obRptDPSlipSettlementMappingFromSC.CISINCODE + enResources.Messages.LetterSpace
                        + obRptDPSlipSettlementMappingFromSC.CISINSHORTNAME.PadRight(25, ' ').Substring(0, 25) + enResources.Messages.LetterSpace

                        + (obRptDPSlipSettlementMappingFromSC.NQUANTITY == 0 ? enResources.Messages.EmptyString.PadLeft(12) : string.Format(enResources.Messages.INTFormat, obRptDPSlipSettlementMappingFromSC.NQUANTITY)).PadLeft(12, ' ') + enResources.Messages.LetterSpace
                        + obRptDPSlipSettlementMappingFromSC.CLOCKINSTATUS + enResources.Messages.LetterSpace
                        + enResources.Messages.EmptyString.PadRight(11, ' ') + strBodyHeaderLine;
                }
                _aryAccDarts = m_objStringBuilder.AppendLine(strFinalString).ToString();

                // Every appended line must add one to m_intLinesOnPage, or the page-break checks
                // drift out of step with the text.
                m_intLinesOnPage = m_intLinesOnPage + 1;
            }
            if (m_intLinesOnPage + 11 > intLengthPerPage)
            {
                if (_pageState > 0)
                {
                    WriteClientLetter(0, 0);
                }
                PrintLetterHeader(enResources.Messages.CONTNEXTPAGE, strTempString, string.Empty, string.Empty);
            }
            // PadLeft fills the rule out to intPageNoPosition + 28 characters with
            // underscores.
            strFinalString = enResources.Messages.LINE_.PadLeft((intPageNoPosition + 13 + 15), '_');
            // If LINE_ is already at least that long, PadLeft adds nothing.
            _aryAccDarts = m_objStringBuilder.AppendLine(strFinalString).ToString();
            m_intLinesOnPage = m_intLinesOnPage + 1;
            strFinalString = enResources.Messages.DeletedRematRejectionLetter;
            _aryAccDarts = m_objStringBuilder.AppendLine(strFinalString).ToString();
            m_intLinesOnPage = m_intLinesOnPage + 1;
            // Names the RRF number of the current letter, taken from the shared strRRFNumber set
            // by the caller.
            strFinalString = enResources.Messages.ReletedRRFNo + strRRFNumber + enResources.Messages.DeletedFromYourAccount;
            _aryAccDarts = m_objStringBuilder.AppendLine(strFinalString).ToString();
            m_intLinesOnPage = m_intLinesOnPage + 1;
            strFinalString = enResources.Messages.Request;
            _aryAccDarts = m_objStringBuilder.AppendLine(strFinalString).ToString();
            m_intLinesOnPage = m_intLinesOnPage + 1;
            strFinalString = enResources.Messages.INITDATE;
            _aryAccDarts = m_objStringBuilder.AppendLine(strFinalString).ToString();
            m_intLinesOnPage = m_intLinesOnPage + 1;
            strFinalString = enResources.Messages.EmptyString;
            _aryAccDarts = m_objStringBuilder.AppendLine(strFinalString).ToString();
            m_intLinesOnPage = m_intLinesOnPage + 1;
            // The company name is placed between the InitBold and InitBoldRelease codes, after the
            // COLWIDTH and InitM prefixes, and is followed by InitSmallPageHeader.
            strFinalString = enResources.Messages.COLWIDTH + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
            _aryAccDarts = m_objStringBuilder.AppendLine(strFinalString).ToString();
            m_intLinesOnPage = m_intLinesOnPage + 1;
            strFinalString = enResources.Messages.EmptyString;
            _aryAccDarts = m_objStringBuilder.AppendLine(strFinalString).ToString();
            m_intLinesOnPage = m_intLinesOnPage + 1;
            strFinalString = enResources.Messages.EmptyString;
            _aryAccDarts = m_objStringBuilder.AppendLine(strFinalString).ToString();
            m_intLinesOnPage = m_intLinesOnPage + 1;
            // This is the last of the closing block's 10 lines. The line count now includes the
            // whole block for the next page-break check.
            strFinalString = enResources.Messages.SLIPSETTLEMENTLETTERTYPE;
            _aryAccDarts = m_objStringBuilder.AppendLine(strFinalString).ToString();
            m_intLinesOnPage = m_intLinesOnPage + 1;

        }
    }
}
