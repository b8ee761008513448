/*
 * Builds fixed-width text letters, one block per client, and returns them as one string.
 * PrintTheLetters resets the page state and caches company text from the parameter object. It then
 * walks the client list, picks and sorts that client's detail rows, and stores the addressee
 * fields on the instance before sending the rows to getDetails or LetterMainLoop. getDetails
 * appends rows and a footer to m_objStringBuilder and tracks m_intLinesOnPage against
 * intLengthPerPage. When a page fills, it calls WriteClientLetter and PrintLetterHeader. Both
 * methods share the builder, the line counter and _pageState, so the order in which they run
 * decides where page breaks fall.
 */
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Letters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// For each client in oRptCLRSI, picks that client's rows out of oRptCLRsql, sorts them by
        /// the current mode and prints them. It then removes those rows from oRptCLRsql, so the
        /// caller's list is changed. Returns the whole buffer built in
        /// m_objStringBuilder.
        /// </summary>
        private string PrintTheLetters(List<RptClientRestatLettersSC> oRptCLRSI, List<RptClientRestatLettersSC> oRptCLRsql, RptClientRestatLettersParamSC oRptCLRParamSC)
        {
            // 66 is the page limit that getDetails checks against. The addressee id and name are
            // cleared so that nothing set by an earlier call on this instance carries into this
            // run.
            this.intLengthPerPage = 66;
            this.lNCounter = 0;
            this.addresseeId = string.Empty;
            this.addresseeName = string.Empty;
            // When _pageState is -1, the counter starts at 70. The first
            // header pass in getDetails then resets it to 0, and the closing PrintLine after the
            // loop is skipped while it still reads 70.
            if (this._pageState == -1)
            {
                this.m_intLinesOnPage = 70;
            }
            // The company text is built once per call from the parameter object cast to CompanySC,
            // and every client's letter reuses it.
            this.compAddress1 = ((CompanySC)oRptCLRParamSC).CADDRESS1;
            this.compAddress2 = ((CompanySC)oRptCLRParamSC).CADDRESS2;
            this.compAddress3 = ((CompanySC)oRptCLRParamSC).CADDRESS3;
            this.companyCityLine = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(97385), ((CompanySC)oRptCLRParamSC).CCITY.Trim(), ((CompanySC)oRptCLRParamSC).CPIN.Trim(), ((CompanySC)oRptCLRParamSC).CSTATE.Trim());
            // Each contact part is added only when its trimmed value is non-empty, wrapped in its
            // own prefix and a shared suffix. If all four are blank, the result is an empty
            // string.
            this.companyContactText = (((CompanySC)oRptCLRParamSC).CTELEPHONE.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(97422) + ((CompanySC)oRptCLRParamSC).CTELEPHONE.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9902) : "") + (((CompanySC)oRptCLRParamSC).CFAX.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(98250) + ((CompanySC)oRptCLRParamSC).CFAX.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9902) : "") + (((CompanySC)oRptCLRParamSC).CEMAIL.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(98267) + ((CompanySC)oRptCLRParamSC).CEMAIL.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9902) : "") + (((CompanySC)oRptCLRParamSC).CWEBSITE.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(98288) + ((CompanySC)oRptCLRParamSC).CWEBSITE.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9902) : "");
            this.companyPanText = (((CompanySC)oRptCLRParamSC).CITPANNUMBER.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(97487) + ((CompanySC)oRptCLRParamSC).CITPANNUMBER + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119803) : "");
            this.companyRegText = (((CompanySC)oRptCLRParamSC).CCIN.Trim() != "" ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(366496) + ((CompanySC)oRptCLRParamSC).CCIN.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119803) : "");
            // True only when the company's preprinted setting equals one fixed code.
            this.companyPreprinted = (Company.Parameters.CPrePrinted == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407));
            this.reportTopLines = Company.Parameters.NReportTop;
            this.omitAddresseeBlock = false;
            // The page-skip flag comes from the same parameter object, this time read as
            // ReportBaseSC.
            this.lbPageSkip = ((ReportBaseSC)oRptCLRParamSC).PAGESKIP;
            List<RptClientRestatLettersSC> clientRestatRows = null;
            foreach (RptClientRestatLettersSC item in oRptCLRSI)
            {
                // Rows match on both CDPID and CCLIENTID. In this report mode they are ordered by
                // client name, then reason code, then DRN number.
                if (this.lcReportName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(373348))
                {
                    clientRestatRows = (from x in oRptCLRsql
                            where x.CDPID == item.CDPID && x.CCLIENTID == item.CCLIENTID
                            orderby x.CCLIENTNAME, x.NREASONCODE, x.NDRNNUMBER
                            select x).ToList();
                }
                // In the other report mode, the same client's rows are ordered by letter date
                // first, then by client name.
                if (this.lcReportName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(373389))
                {
                    clientRestatRows = (from x in oRptCLRsql
                            where x.CDPID == item.CDPID && x.CCLIENTID == item.CCLIENTID
                            orderby x.DLETTERDATE, x.CCLIENTNAME
                            select x).ToList();
                }
                // A client with no matching rows sets no addressee fields and prints nothing. Its
                // removal step below still runs.
                if (clientRestatRows.Count > 0)
                {
                    this.addresseeId = item.CCLIENTBOID.ToString();
                    this.addresseeName = item.CCLIENTNAME.ToString();
                    // PadRight only lengthens. An address over 30 characters is kept whole, so
                    // that column can run wide.
                    this.addresseeAddress1 = item.CCLIENTADDRESS1.PadRight(30, ' ');
                    this.addresseeAddress2 = item.CCLIENTADDRESS2.PadRight(30, ' ');
                    this.addresseeAddress3 = item.CCLIENTADDRESS3.PadRight(30, ' ');
                    this.addresseeCityPin = item.CCLIENTCITYPIN.PadRight(30, ' ');
                    // The state is followed either by one fixed text, when the country is blank,
                    // or by a separator and the trimmed country. The result is padded to 30
                    // characters.
                    this.addresseeStateCountry = (item.CCLIENTSTATE.Trim() + (string.IsNullOrWhiteSpace(item.CCLIENTCOUNTRY) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33130) + item.CCLIENTCOUNTRY.Trim())).PadRight(30, ' ');
                    this.addresseePhone = string.Empty;
                    // The phone number, when present, gets a fixed suffix. The fax number is added
                    // after a separator. With only a fax, the string starts with that separator.
                    if (!string.IsNullOrEmpty(item.CCLIENTTELEPHONENO))
                    {
                        this.addresseePhone = item.CCLIENTTELEPHONENO.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
                    }
                    if (!string.IsNullOrEmpty(item.CCLIENTFAXNO))
                    {
                        this.addresseePhone = this.addresseePhone + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(368657) + item.CCLIENTFAXNO.Trim();
                    }
                    this.requestFormNo = item.CDRFNUMBER;
                    this.rtaFirstName = item.CRTAFIRSTNAME;
                    this.c9c4af798435ea7afdc33e29e976105e7 = false;
                    // lNCounter adds up the detail rows across all clients. For example, clients
                    // with 3 rows and 2 rows leave it at 5.
                    this.lNCounter += clientRestatRows.Count;
                    if (this.lcReportName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(373348))
                    {
                        this.getDetails(clientRestatRows);
                    }
                    if (this.lcReportName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(373389))
                    {
                        this.LetterMainLoop(clientRestatRows);
                    }
                }
                // Removing the handled rows makes later queries scan a smaller list. If the same
                // client appears twice in oRptCLRSI, the second pass finds no rows and is skipped
                // by the Count check.
                oRptCLRsql.RemoveAll((RptClientRestatLettersSC x) => x.CDPID == item.CDPID && x.CCLIENTID == item.CCLIENTID);
            }
            // & binds tighter than &&, so this reads as: lRecordCount <= 2
            // and (counter >= 0 and counter < 70).
            if (this.lRecordCount <= 2 && this.m_intLinesOnPage >= 0 & this.m_intLinesOnPage < 70)
            {
                // One last WriteClientLetter call is made after all clients, under the condition
                // above.
                this.WriteClientLetter(0, 0);
            }
            // The builder is not cleared here, so any text appended to it before this call is
            // returned too.
            return this.m_objStringBuilder.ToString();
        }

        /// <summary>
        /// Writes one fixed-width row per holding, then a fixed ten-line signature footer. Every
        /// appended line adds one to m_intLinesOnPage.
        /// </summary>
        private void getDetails(List<RptClientRestatLettersSC> oRptCLRSQL)
        {
            // clientBoId serves as the first-row flag and as the header argument. It is assigned
            // only after the header, so the first header gets an empty string and later headers
            // get the previous row's id.
            string clientBoId = string.Empty;
            string value2 = string.Empty;
            string lockInExpiryText = string.Empty;
            foreach (RptClientRestatLettersSC item in oRptCLRSQL)
            {
                // clientBoId is empty before the first row, so a header always comes first. After that
                // a header is printed only on overflow. For example, with the limit at 66 and the
                // counter at 66, 67 > 66 starts a new page.
                if (this.m_intLinesOnPage + 1 > this.intLengthPerPage || clientBoId == string.Empty)
                {
                    // WriteClientLetter runs only when _pageState is 0 or more. At -1, the
                    // counter's starting value of 70 is reset to 0 instead.
                    if (this._pageState >= 0)
                    {
                        this.WriteClientLetter(0, 0);
                    }
                    if (this.m_intLinesOnPage == 70 & this._pageState == -1)
                    {
                        this.m_intLinesOnPage = 0;
                    }
                    this.PrintLetterHeader(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(373432), clientBoId, "", "");
                }
                clientBoId = item.CCLIENTBOID;
                // A missing lock-in date is replaced by a fixed text padded to 11 characters,
                // which keeps the expiry column aligned.
                lockInExpiryText = (item.DLOCKINEXPIRYDATE.HasValue ? item.DLOCKINEXPIRYDATE.Value.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(11, ' '));
                // Column widths: the sub-transaction is fixed at 20 characters, the DRN is padded
                // to 8 but never cut, and the folio is fixed at 16. The ISIN goes in as is. The
                // short name is padded to 25 and then cut to 24. The quantity is right-aligned in
                // 12, or replaced by a fixed text when it is zero. After that come a padded fixed
                // field, the lock-in status and the expiry text.
                value2 = string.Concat(string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9929), item.NSUBTRANSACTION).PadRight(20, ' ').Substring(0, 20), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249), string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9929), item.NDRNNUMBER).PadRight(8, ' '), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249), item.CFOLIONUMBER.PadRight(16, ' ').Substring(0, 16), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249), item.CISINCODE, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249), item.CISINSHORTNAME.PadRight(25, ' ').Substring(0, 24), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249), (item.NQUANTITY == 0.0) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(12) : string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(82884), item.NQUANTITY).PadLeft(12, ' '), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(10), item.CLOCKINSTATUS, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(61302), lockInExpiryText);
                this.m_objStringBuilder.AppendLine(value2);
                this.m_intLinesOnPage++;
            }
            // The footer below is exactly ten lines. If they would overflow, a new page starts
            // first. At a counter of 56, 66 is not above 66, so the footer fits; at 57 it breaks.
            // Here WriteClientLetter needs _pageState above 0, so at 0 only the header is printed.
            if (this.m_intLinesOnPage + 10 > this.intLengthPerPage)
            {
                if (this._pageState > 0)
                {
                    this.WriteClientLetter(0, 0);
                }
                this.PrintLetterHeader(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(373432), clientBoId, "", "");
            }
            // The rule width is intPageNoPosition + 28.
            value2 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99608).PadLeft(this.intPageNoPosition + 13 + 15, '_');
            // Each of the ten footer lines adds one to m_intLinesOnPage, which matches the +10
            // reserved in the check above.
            this.m_objStringBuilder.AppendLine(value2);
            this.m_intLinesOnPage++;
            value2 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
            this.m_objStringBuilder.AppendLine(value2);
            this.m_intLinesOnPage++;
            value2 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
            this.m_objStringBuilder.AppendLine(value2);
            this.m_intLinesOnPage++;
            value2 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321587);
            this.m_objStringBuilder.AppendLine(value2);
            this.m_intLinesOnPage++;
            value2 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
            this.m_objStringBuilder.AppendLine(value2);
            this.m_intLinesOnPage++;
            value2 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
            this.m_objStringBuilder.AppendLine(value2);
            this.m_intLinesOnPage++;
            // The company name sits between InitBold and InitBoldRelease. InitM comes before it
            // and InitSmallPageHeader after, on the same line.
            value2 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(106198) + this.InitM + this.InitBold + Company.Current.CCOMPANYNAME + this.InitBoldRelease + this.InitSmallPageHeader;
            this.m_objStringBuilder.AppendLine(value2);
            this.m_intLinesOnPage++;
            value2 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249);
            this.m_objStringBuilder.AppendLine(value2);
            this.m_intLinesOnPage++;
            value2 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249);
            this.m_objStringBuilder.AppendLine(value2);
            this.m_intLinesOnPage++;
            value2 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(294174);
            this.m_objStringBuilder.AppendLine(value2);
            this.m_intLinesOnPage++;
        }
    }
}
