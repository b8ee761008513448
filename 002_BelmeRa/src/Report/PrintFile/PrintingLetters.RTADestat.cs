/*
 * Builds the text of registrar letters for two report variants as one string. The entry method
 * loads company header fields from the parameter object into shared fields. It then walks the
 * registrar list, picks each registrar's rows from the detail list, and fills the addressee
 * fields. Each row set goes to the lock-in detail writer or to the divider routine. Both share the
 * class's string builder and line counter, so pagination carries across registrars. Detail rows
 * already handled are removed from the caller's list as the loop goes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Data.SqlClient;
using BelmeRa.Model.Reports;
using BelmeRa.Model;

namespace BelmeRa.Report.PrintFile
{
	public partial class PrintingLetters
	{
		private string GetRtaDestatLetters(List<RptRTADestatLettersSC> rtaList, List<RptRTADestatLettersSC> letterRows, RptRTADestatLettersParamSC param)
		{
			// Each call resets the page length to 66 printable lines and clears the addressee and
			// row counter, so one letter run does not inherit the previous run's values.
			intLengthPerPage = 66;
			lNCounter = 0;
			addresseeName = string.Empty;
			addresseeId = string.Empty;
			// When no page has been started, 70 acts as a marker: it exceeds the 66-line limit and
			// is reset to 0 before the first header.
			if (_pageState == -1)
			{
				m_intLinesOnPage = 70;
			}
			// The parameter must be a CompanySC at run time, or these casts throw
			// InvalidCastException.
			compAddress1 = ((CompanySC)param).CADDRESS1;
			compAddress2 = ((CompanySC)param).CADDRESS2;
			compAddress3 = ((CompanySC)param).CADDRESS3;
			companyCityLine = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(97385), ((CompanySC)param).CCITY.Trim(), ((CompanySC)param).CPIN.Trim(), ((CompanySC)param).CSTATE.Trim());
			// Each of telephone, fax, email and website is added with its own prefix and suffix
			// only when non-blank after trimming. Blank ones leave no gap, so a company with only
			// a fax gets one segment.
			companyContactText = ((((CompanySC)param).CTELEPHONE.Trim() != "") ? (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(97422) + ((CompanySC)param).CTELEPHONE.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9902)) : "") + ((((CompanySC)param).CFAX.Trim() != "") ? (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(98250) + ((CompanySC)param).CFAX.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9902)) : "") + ((((CompanySC)param).CEMAIL.Trim() != "") ? (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(98267) + ((CompanySC)param).CEMAIL.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9902)) : "") + ((((CompanySC)param).CWEBSITE.Trim() != "") ? (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(98288) + ((CompanySC)param).CWEBSITE.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9902)) : "");
			// Blankness is tested on the trimmed PAN, but the untrimmed value is printed. The CIN
			// on the next line is printed trimmed.
			companyPanText = ((((CompanySC)param).CITPANNUMBER.Trim() != "") ? (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(97487) + ((CompanySC)param).CITPANNUMBER + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119803)) : "");
			companyRegText = ((((CompanySC)param).CCIN.Trim() != "") ? (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(366496) + ((CompanySC)param).CCIN.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119803)) : "");
			// Sets the preprinted-stationery flag only when the company parameter equals one fixed
			// code.
			companyPreprinted = ((Company.Parameters.CPrePrinted == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407)) ? true : false);
			reportTopLines = Company.Parameters.NReportTop;
			omitAddresseeBlock = false;
			lbPageSkip = ((ReportBaseSC)param).PAGESKIP;
			List<RptRTADestatLettersSC> rtaLetterRows = null;
			foreach (RptRTADestatLettersSC current in rtaList)
			{
				// The two report variants sort a registrar's rows differently: one by beneficiary
				// type then option account code, the other by lock-in expiry then folio.
				if (lcReportName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(371343))
				{
					rtaLetterRows = letterRows.Where((RptRTADestatLettersSC o) => o.CRTAID == current.CRTAID).OrderBy((RptRTADestatLettersSC o) => o.CBENTYPE).ThenBy((RptRTADestatLettersSC o) => o.COPTIONACCCODE).ToList();
				}
				if (lcReportName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(371378))
				{
					rtaLetterRows = letterRows.Where((RptRTADestatLettersSC o) => o.CRTAID == current.CRTAID).OrderBy((RptRTADestatLettersSC o) => o.DLOCKINEXPIRYDATE).ThenBy((RptRTADestatLettersSC o) => o.CFOLIONUMBER).ToList();
				}
				// This tests this registrar's own list, so a registrar with no rows gets no
				// letter.
				if (rtaLetterRows != null && rtaLetterRows.Count > 0)
				{
					addresseeId = current.NRTAID.ToString();
					addresseeName = current.CRTAFIRSTNAME.ToString();
					// PadRight only widens short values to 30 characters. Longer address lines are
					// printed at full length.
					addresseeAddress1 = current.CRTAADDRESS1.PadRight(30, ' ');
					addresseeAddress2 = current.CRTAADDRESS2.PadRight(30, ' ');
					addresseeAddress3 = current.CRTAADDRESS3.PadRight(30, ' ');
					// The ZIP is appended with a separator only when present. A blank ZIP gets a
					// different fixed text instead.
					addresseeCityPin = (current.CRTACITY.Trim() + (string.IsNullOrWhiteSpace(current.CRTAZIP) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757) : (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(101947) + current.CRTAZIP.Trim()))).PadRight(30, ' ');
					addresseeStateCountry = (current.CRTASTATE.Trim() + (string.IsNullOrWhiteSpace(current.CRTACOUNTRY) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757) : (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33130) + current.CRTACOUNTRY.Trim()))).PadRight(30, ' ');
					addresseePhone = string.Empty;
					if (!string.IsNullOrEmpty(current.CRTAPHONE1))
					{
						addresseePhone = current.CRTAPHONE1.Trim() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
					}
					rtaFirstName = current.CRTAFIRSTNAME;
					clientIdText = current.CCLIENTBOID;
					requestFormNo = current.CDRFNUMBER.PadRight(30, ' ');
					holderName = current.CCLIENTNAME;
					holderShName = current.CCLIENTSHNAME;
					holderThName = current.CCLIENTTHNAME;
					dpIdText = ((CompanySC)param).NDPID.ToString();
					c9c4af798435ea7afdc33e29e976105e7 = false;
					// Accumulates the detail row count across all registrars, for example 3 rows
					// then 5 rows gives 8.
					lNCounter += rtaLetterRows.Count;
					if (lcReportName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(371343))
					{
						AppendLockInDetails(rtaLetterRows);
					}
					if (lcReportName == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(371378))
					{
						ReportDividerOnTopofPage(rtaLetterRows);
					}
				}
				// Drops this registrar's rows from the caller's list, so later Where scans see
				// fewer rows. The list is changed for the caller too.
				letterRows.RemoveAll((RptRTADestatLettersSC o) => o.CRTAID == current.CRTAID);
			}
			// The two range tests use the non-short-circuit &, but && binds looser. The final
			// flush therefore needs at most two records and a line count from 0 up to 69.
			if (lRecordCount <= 2 && m_intLinesOnPage >= 0L & m_intLinesOnPage < 70)
			{
				WriteClientLetter(0, 0);
			}
			// Returns everything in the shared builder. It is not cleared here, so earlier content
			// from the same instance is included.
			return m_objStringBuilder.ToString();
		}

		/// <summary>
		/// Prints one registrar's lock-in rows as fixed-width lines and breaks pages at
		/// intLengthPerPage. It then appends a 12-line closing block that ends with the company
		/// name.
		/// </summary>
		private void AppendLockInDetails(List<RptRTADestatLettersSC> letterRows)
		{
			string previousRtaId = string.Empty;
			string text = string.Empty;
			string lockInExpiry = string.Empty;
			foreach (RptRTADestatLettersSC row in letterRows)
			{
				// A header is printed before the first row, when previousRtaId is still empty, and
				// whenever one more line would pass the limit. For example, with 66 lines used, 67
				// > 66 starts a new page. On the first row the header receives an empty registrar
				// id.
				if (m_intLinesOnPage + 1 > intLengthPerPage || previousRtaId == string.Empty)
				{
					// An earlier letter is flushed only once page state is non-negative. On the
					// very first page nothing is written before the header.
					if (_pageState >= 0L)
					{
						WriteClientLetter(0, 0);
					}
					if (m_intLinesOnPage == 70 & _pageState == -1)
					{
						m_intLinesOnPage = 0;
					}
					PrintLetterHeader(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(371415), previousRtaId, "", "");
				}
				previousRtaId = row.NRTAID.ToString();
				// A missing expiry date prints a fixed text padded to 11 characters, keeping the
				// last column aligned.
				lockInExpiry = ((!row.DLOCKINEXPIRYDATE.HasValue) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(11, ' ') : row.DLOCKINEXPIRYDATE.Value.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)));
				// Column widths: subtransaction 20 (padded and cut), DRN at least 8, folio 16
				// (padded and cut), ISIN as is, short name 25 (padded and cut), quantity
				// right-aligned in 12. A zero quantity prints a fixed text instead of a number.
				text = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9929), row.NSUBTRANSACTION).PadRight(20, ' ').Substring(0, 20) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249) + string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9929), row.NDRNNUMBER).PadRight(8, ' ') + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249) + row.CFOLIONUMBER.PadRight(16, ' ').Substring(0, 16) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249) + row.CISINCODE + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249) + row.CISINSHORTNAME.PadRight(25, ' ').Substring(0, 25) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249) + ((row.NQUANTITY == 0.0) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(12) : string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(82884), row.NQUANTITY)).PadLeft(12, ' ') + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249) + row.CLOCKINSTATUS + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249) + lockInExpiry;
				m_objStringBuilder.AppendLine(text);
				m_intLinesOnPage++;
			}
			// The closing block is exactly 12 lines. At 55 lines used, 55 + 12 = 67 > 66, so it
			// moves to a fresh page rather than splitting.
			if (m_intLinesOnPage + 12 > intLengthPerPage)
			{
				// This flush needs a strictly positive page state, unlike the non-negative test
				// before row headers.
				if (_pageState > 0)
				{
					WriteClientLetter(0, 0);
				}
				PrintLetterHeader(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(371415), previousRtaId, "", "");
			}
			// The padding width depends on intPageNoPosition, so the rule lines up with the
			// page-number column.
			text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99608).PadLeft(intPageNoPosition + 13 + 15, '_');
			m_objStringBuilder.AppendLine(text);
			m_intLinesOnPage++;
			text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(371444);
			m_objStringBuilder.AppendLine(text);
			m_intLinesOnPage++;
			text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(372018);
			m_objStringBuilder.AppendLine(text);
			m_intLinesOnPage++;
			text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(372246);
			m_objStringBuilder.AppendLine(text);
			m_intLinesOnPage++;
			text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
			m_objStringBuilder.AppendLine(text);
			m_intLinesOnPage++;
			text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321587);
			m_objStringBuilder.AppendLine(text);
			m_intLinesOnPage++;
			text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
			m_objStringBuilder.AppendLine(text);
			m_intLinesOnPage++;
			text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
			m_objStringBuilder.AppendLine(text);
			m_intLinesOnPage++;
			// The company name is printed bold. Bold is released and the small-header setting
			// restored on the same line.
			text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(106198) + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
			m_objStringBuilder.AppendLine(text);
			m_intLinesOnPage++;
			text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249);
			m_objStringBuilder.AppendLine(text);
			m_intLinesOnPage++;
			text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41249);
			m_objStringBuilder.AppendLine(text);
			m_intLinesOnPage++;
			text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(294174);
			m_objStringBuilder.AppendLine(text);
			m_intLinesOnPage++;
		}
	}
}
