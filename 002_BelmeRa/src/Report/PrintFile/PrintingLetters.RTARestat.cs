/*
 * Builds the text of restatement letters into the shared m_objStringBuilder, one letter block per
 * group of rows. PrintingText resets the page counters and loads the company header fields from
 * the parameter object. It then walks the sorted list and takes each entry's group from the second
 * list, by client name or by dispatch date depending on lcReportName. It fills the addressee
 * fields and hands the group to PrintUnits. PrintUnits writes one fixed-width line per row, starts
 * pages through WriteClientLetter and PrintLetterHeader, then appends the closing notes and
 * signature. Both methods share m_intLinesOnPage, _pageState and the builder, so the header fields
 * must be set before PrintUnits runs.
 */
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model.Reports.Letters;
using BelmeRa.Model;

namespace BelmeRa.Report.PrintFile
{
	public partial class PrintingLetters
	{
		/// <summary>
		/// Returns the whole builder text, not only what this call added. lstRptRTARestatLettersSC
		/// is changed: rows are removed by NRTAID as each entry is handled, so rows already printed
		/// under an NRTAID are not printed again for later entries.
		/// </summary>
		private string PrintingText(List<RptRTARestatLettersSC> lstRptRTARestatLettersSCSORT, List<RptRTARestatLettersSC> lstRptRTARestatLettersSC, RptRTARestatLettersParamSC oRptRTARestatLettersParam)
		{
			// PrintUnits checks the 66-line limit before each row; the 70 set below is above that
			// limit and marks that no page has started yet.
			intLengthPerPage = 66;
			lNCounter = 0;
			addresseeName = string.Empty;
			addresseeId = string.Empty;
			if (_pageState == -1)
			{
				m_intLinesOnPage = 70;
			}
			compAddress1 = oRptRTARestatLettersParam.CADDRESS1;
			compAddress2 = oRptRTARestatLettersParam.CADDRESS2;
			compAddress3 = oRptRTARestatLettersParam.CADDRESS3;
			companyCityLine = string.Format("{0} {1}  {2}", oRptRTARestatLettersParam.CCITY.Trim(), oRptRTARestatLettersParam.CPIN.Trim(), oRptRTARestatLettersParam.CSTATE.Trim());
			// Each contact part is added only when its trimmed value is non-empty, with two
			// trailing spaces; e.g. phone "123" and website "w", with fax and email empty, give
			// "Phone : 123  Website : w  ".
			companyContactText = ((!(oRptRTARestatLettersParam.CTELEPHONE.Trim() != "")) ? "" : ("Phone : " + oRptRTARestatLettersParam.CTELEPHONE.Trim() + "  ")) + ((!(oRptRTARestatLettersParam.CFAX.Trim() != "")) ? "" : ("Fax : " + oRptRTARestatLettersParam.CFAX.Trim() + "  ")) + ((!(oRptRTARestatLettersParam.CEMAIL.Trim() != "")) ? "" : ("Email : " + oRptRTARestatLettersParam.CEMAIL.Trim() + "  ")) + ((!(oRptRTARestatLettersParam.CWEBSITE.Trim() != "")) ? "" : ("Website : " + oRptRTARestatLettersParam.CWEBSITE.Trim() + "  "));
			// Only the test trims the PAN value; the printed text uses it as stored.
			companyPanText = ((oRptRTARestatLettersParam.CITPANNUMBER.Trim() != "") ? ("IT PAN No : " + oRptRTARestatLettersParam.CITPANNUMBER + "  ") : "");
			companyRegText = ((oRptRTARestatLettersParam.CCIN.Trim() != "") ? ("CIN : " + oRptRTARestatLettersParam.CCIN.Trim() + "  ") : "");
			companyPreprinted = ((Company.Parameters.CPrePrinted == "Yes") ? true : false);
			reportTopLines = Company.Parameters.NReportTop;
			omitAddresseeBlock = false;
			lbPageSkip = oRptRTARestatLettersParam.PAGESKIP;
			List<RptRTARestatLettersSC> lstGroup = null;
			// Groups come from the unsorted list, not from lstRptRTARestatLettersSCSORT; when
			// lcReportName is neither NAME nor DATE, lstGroup stays null and no letter is written.
			foreach (RptRTARestatLettersSC objRPT in lstRptRTARestatLettersSCSORT)
			{
				if (lcReportName == "NAME")
				{
					// The filter already fixes CCLIENTNAME, so only NRTAID decides the order
					// within the group.
					lstGroup = lstRptRTARestatLettersSC.Where((RptRTARestatLettersSC x) => x.CCLIENTNAME == objRPT.CCLIENTNAME).OrderBy((RptRTARestatLettersSC y) => y.CCLIENTNAME).ThenBy((RptRTARestatLettersSC y) => y.NRTAID).ToList();
				}
				if (lcReportName == "DATE")
				{
					// The filter already fixes DDISPATCHDATE, so only CDRFNUMBER decides the
					// order.
					lstGroup = lstRptRTARestatLettersSC.Where((RptRTARestatLettersSC x) => x.DDISPATCHDATE == objRPT.DDISPATCHDATE).OrderBy((RptRTARestatLettersSC y) => y.DDISPATCHDATE).ThenBy((RptRTARestatLettersSC y) => y.CDRFNUMBER).ToList();
				}
				// This tests the group, so an entry with no rows left gets no letter.
				if (lstGroup != null && lstGroup.Count > 0)
				{
					addresseeId = objRPT.NRTAID.ToString();
					addresseeName = objRPT.CRTAFIRSTNAME.ToString();
					// Address lines are padded to at least 30 characters; longer values keep their
					// full length.
					addresseeAddress1 = objRPT.CRTAADDRESS1.PadRight(30, ' ');
					addresseeAddress2 = objRPT.CRTAADDRESS2.PadRight(30, ' ');
					addresseeAddress3 = objRPT.CRTAADDRESS3.PadRight(30, ' ');
					// The zip is joined with a hyphen only when present, e.g. city "X" and zip
					// "123" give "X-123" padded to 30.
					addresseeCityPin = (objRPT.CRTACITY.Trim() + (string.IsNullOrWhiteSpace(objRPT.CRTAZIP) ? "" : ("-" + objRPT.CRTAZIP.Trim()))).PadRight(30, ' ');
					addresseeStateCountry = (objRPT.CRTASTATE.Trim() + (string.IsNullOrWhiteSpace(objRPT.CRTACOUNTRY) ? "" : (" " + objRPT.CRTACOUNTRY.Trim()))).PadRight(30, ' ');
					addresseePhone = string.Empty;
					if (!string.IsNullOrEmpty(objRPT.CRTAPHONE1))
					{
						addresseePhone = objRPT.CRTAPHONE1.Trim() + "";
					}
					rtaFirstName = objRPT.CRTAFIRSTNAME;
					clientIdText = objRPT.CCLIENTBOID;
					requestFormNo = objRPT.CDRFNUMBER.PadRight(30, ' ');
					holderName = objRPT.CCLIENTNAME;
					holderShName = objRPT.CCLIENTSHNAME;
					holderThName = objRPT.CCLIENTTHNAME;
					dpIdText = oRptRTARestatLettersParam.NDPID.ToString();
					c9c4af798435ea7afdc33e29e976105e7 = false;
					// lNCounter totals the rows sent to PrintUnits across all groups in this call.
					lNCounter += lstGroup.Count;
					if (lcReportName == "NAME")
					{
						PrintUnits(lstGroup);
					}
					if (lcReportName == "DATE")
					{
						PrintUnits(lstGroup);
					}
				}
				// Removal also runs when the group was empty.
				lstRptRTARestatLettersSC.RemoveAll((RptRTARestatLettersSC x) => x.NRTAID == objRPT.NRTAID);
			}
			// A last WriteClientLetter runs only when lRecordCount is at most 2 and a page is in
			// progress, with a line count from 0 to 69.
			if (lRecordCount <= 2 && m_intLinesOnPage >= 0 && m_intLinesOnPage < 70)
			{
				WriteClientLetter(0, 0);
			}
			return m_objStringBuilder.ToString();
		}

		/// <summary>
		/// Each row adds one to m_intLinesOnPage. PREVORDNO, passed to PrintLetterHeader, is empty
		/// for a group's first page and holds the previous row's NRTAID on later pages.
		/// </summary>
		private void PrintUnits(List<RptRTARestatLettersSC> lstRptRTARestatLettersSC)
		{
			string PREVORDNO = string.Empty;
			string record2 = string.Empty;
			string LINE2 = string.Empty;
			int SRNO = 0;
			foreach (RptRTARestatLettersSC onelstRptRTARestatLettersSC in lstRptRTARestatLettersSC)
			{
				// Starts a page before the first row of each group (PREVORDNO still empty) and
				// whenever one more line would pass intLengthPerPage.
				if (m_intLinesOnPage + 1 > intLengthPerPage || PREVORDNO == string.Empty)
				{
					if (_pageState >= 0)
					{
						WriteClientLetter(0, 0);
					}
					// 70 is the value set at the start of PrintingText when
					// _pageState is -1, so the count restarts at 0 for the
					// first page.
					if (m_intLinesOnPage == 70 && _pageState == -1)
					{
						m_intLinesOnPage = 0;
					}
					PrintLetterHeader("99", PREVORDNO, "", "");
				}
				PREVORDNO = onelstRptRTARestatLettersSC.NRTAID.ToString();
				SRNO++;
				// A missing lock-in expiry date becomes 11 spaces, the length of the dd-MMM-yyyy
				// text, so the columns stay aligned.
				LINE2 = ((!onelstRptRTARestatLettersSC.DLOCKINEXPIRYDATE.HasValue) ? "".PadLeft(11, ' ') : onelstRptRTARestatLettersSC.DLOCKINEXPIRYDATE.Value.ToString("dd-MMM-yyyy"));
				// Columns are separated by five spaces: the transaction is padded or cut to 20,
				// DRN padded to 8, folio cut to 16, short name cut to 25, and quantity
				// right-aligned in 12. A zero quantity prints as blanks; otherwise the format
				// groups thousands, e.g. 12345 gives "12,345".
				record2 = string.Format("{0}", onelstRptRTARestatLettersSC.NSUBTRANSACTION).PadRight(20, ' ').Substring(0, 20) + "     " + string.Format("{0}", onelstRptRTARestatLettersSC.NDRNNUMBER).PadRight(8, ' ') + "     " + onelstRptRTARestatLettersSC.CFOLIONUMBER.PadRight(16, ' ').Substring(0, 16) + "     " + onelstRptRTARestatLettersSC.CISINCODE + "     " + onelstRptRTARestatLettersSC.CISINSHORTNAME.PadRight(25, ' ').Substring(0, 25) + "     " + ((onelstRptRTARestatLettersSC.NQUANTITY == 0.0) ? "".PadLeft(12) : string.Format("{0:0,0}", onelstRptRTARestatLettersSC.NQUANTITY)).PadLeft(12, ' ') + "     " + onelstRptRTARestatLettersSC.CLOCKINSTATUS + "     " + LINE2;
				m_objStringBuilder.AppendLine(record2);
				m_intLinesOnPage++;
			}
			// The closing block below adds twelve lines, so a new page header comes first when
			// those lines would pass intLengthPerPage.
			if (m_intLinesOnPage + 12 > intLengthPerPage)
			{
				if (_pageState > 0)
				{
					WriteClientLetter(0, 0);
				}
				PrintLetterHeader("99", PREVORDNO, "", "");
			}
			// The rule is intPageNoPosition plus 28 underscores long.
			record2 = string.Empty.PadLeft(intPageNoPosition + 13 + 15, '_');
			m_objStringBuilder.AppendLine(record2);
			m_intLinesOnPage++;
			record2 = "Salient feature of this statement:";
			m_objStringBuilder.AppendLine(record2);
			m_intLinesOnPage++;
			record2 = "1.  All alterations to your details should be made only through your DP.";
			m_objStringBuilder.AppendLine(record2);
			m_intLinesOnPage++;
			record2 = "2.  Friendly, Rough and OTC debits will be not be required if transactions are done through NSDL/CDSL system and marked as BOOK.";
			m_objStringBuilder.AppendLine(record2);
			m_intLinesOnPage++;
			record2 = string.Empty;
			m_objStringBuilder.AppendLine(record2);
			m_intLinesOnPage++;
			record2 = "NOTE.FREEZE/LOCK/MARK/LIEN:The securities watch shown above is indicative only.It doed not cover prior encumberances not reported to us";
			m_objStringBuilder.AppendLine(record2);
			m_intLinesOnPage++;
			record2 = string.Empty;
			m_objStringBuilder.AppendLine(record2);
			m_intLinesOnPage++;
			record2 = string.Empty;
			m_objStringBuilder.AppendLine(record2);
			m_intLinesOnPage++;
			// The company name sits between InitBold and InitBoldRelease, with InitM before it and
			// InitSmallPageHeader after it, whatever text those fields hold.
			record2 = "For " + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
			m_objStringBuilder.AppendLine(record2);
			m_intLinesOnPage++;
			// The two lines of five spaces leave room above the closing dashed rule.
			record2 = "     ";
			m_objStringBuilder.AppendLine(record2);
			m_intLinesOnPage++;
			record2 = "     ";
			m_objStringBuilder.AppendLine(record2);
			m_intLinesOnPage++;
			record2 = "--------------------------------------------------------------------------------------------------------";
			m_objStringBuilder.AppendLine(record2);
			m_intLinesOnPage++;
		}
	}
}
