/*
 * Writes destat rejection letters to a stream as UTF-8 text. StartClientDestatSetupRejLetWriting
 * keeps one row per bill number, sorts those rows and passes them two at a time to
 * PrintForm5xLetter. That method gathers each client's rows, fills the shared company and
 * addressee fields, and has the text writers append the letter to m_objStringBuilder. Handled rows
 * are then removed from the full list, which both methods share. The caller flushes and clears the
 * builder after each batch and can add a client list at the end.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;

namespace BelmeRa.Report.PrintFile
{
	public partial class PrintingLetters
	{
        #region "Destat"
        public int StartClientDestatSetupRejLetWriting(Stream vWriteStream,
                     List<RptClientDestatLettersSC> vListReportClientDestatLettersSC, RptClientDestatLettersParamSC vRptClientDestatLettersParamSC)
        {
            int returnValue = 0;
            _pageState = -1;
            // Each bill number yields one letter entry; the first row seen for that bill
            // represents it.
            var listOfClientRejectReports = vListReportClientDestatLettersSC.GroupBy(x => x.DESTATFORMSBILLNO).
                Select(x => x.First()).ToList();
            List<ReportClientListSC> listOfClientList = null;

            // Keeps one row per RTA first name, so the optional client list has one line per RTA
            // rather than per bill.
            var vListOutwards = vListReportClientDestatLettersSC.GroupBy(x => x.CRTAFIRSTNAME).
                Select(x => x.First()).ToList();
            if (vRptClientDestatLettersParamSC.IsClientList)
            {
                // Serial numbers start at 1 and follow the order of vListOutwards, before any
                // sorting below.
                int MIndex = 1;
                listOfClientList = vListOutwards.Cast<RptClientDestatLettersSC>().
                Select(report => new ReportClientListSC
                {
                    SNO = (MIndex++).ToString(),
                    CMSG = "(" + report.CRTAFIRSTNAME.Trim() + ")",
                    CHOLDERNAME = report.CCLIENTNAME,
                    CFOLIO = report.CFOLIO,
                    CPA = report.CRTANUMBER
                }).ToList();
            }
            // lRecordCount counts distinct bills still to print, while lRecordForceWrite counts
            // all raw rows and drives the progress report.
            lRecordCount = listOfClientRejectReports.Count;
            lRecordForceWrite = vListReportClientDestatLettersSC.Count;
            // Sort order 0 groups the bills by RTA first name, then client name. Any other value
            // sorts by client name only.
            switch (vRptClientDestatLettersParamSC.NSORTORDER)
            {
                case 0: listOfClientRejectReports = listOfClientRejectReports.
                                OrderBy(report => report.CRTAFIRSTNAME).ThenBy(report => report.CCLIENTNAME).ToList(); break;
                default: listOfClientRejectReports = listOfClientRejectReports.
                                OrderBy(report => report.CCLIENTNAME).ToList(); break;
            }

            while (listOfClientRejectReports.Count > 0)
            {
                // A batch holds at most two bills. With 3 bills the loop runs twice, removing 2
                // and then 1, as lRecordCount drops from 3 to 1.
                var records = listOfClientRejectReports.Take(2).ToList();
                string printedLetter = PrintForm5xLetter(records, vListReportClientDestatLettersSC, vRptClientDestatLettersParamSC);

                if (lbReportFinished)
                {
                    mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                }

                listOfClientRejectReports.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);
                lRecordCount -= 2;
                // lNCounter is the number of raw rows the batch consumed, set by
                // PrintForm5xLetter, so progress falls by rows, not bills.
                lRecordForceWrite -= lNCounter;
                // The builder is cleared after each batch, so each write above holds only that
                // batch's text.
                m_objStringBuilder.Clear();
                backgroundworker.ReportProgress(lRecordForceWrite);
            }
            // The client list is written after all letters, into the same builder, and is flushed
            // by the final write below.
            if (vRptClientDestatLettersParamSC.IsClientList)
            {
                WriteClientList(listOfClientList, "CLIENT LIST", "");
            }

            if (lbReportFinished)
            {
                mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
            }

            return returnValue;
        }

        private string PrintForm5xLetter(List<RptClientDestatLettersSC> vListReportClientOutwardsList,
                                            List<RptClientDestatLettersSC> vListReportClientDestatLettersSC, RptClientDestatLettersParamSC vRptClientConfirmationParameterSC)
		{
			intLengthPerPage = 66;
			lNCounter = 0;
			addresseeName = string.Empty;

			addresseeId = string.Empty;
			// _pageState is set to -1 only by the caller at the start, so the line count starts at
			// 70 only on that first call.
			if (_pageState == -1)
			{
				m_intLinesOnPage = 70;
			}

			compAddress1 = vRptClientConfirmationParameterSC.CADDRESS1;
			compAddress2 = vRptClientConfirmationParameterSC.CADDRESS2;
			compAddress3 = vRptClientConfirmationParameterSC.CADDRESS3;
			companyCityLine = string.Format("{0} - {1} {2}", vRptClientConfirmationParameterSC.CCITY.Trim(),
				vRptClientConfirmationParameterSC.CPIN.Trim(), vRptClientConfirmationParameterSC.CSTATE.Trim());

			// Only non-blank parts appear, and each ends in "; ". For example, telephone "123"
			// with blank fax, e-mail and website gives "Tel : 123; ".
			companyContactText = (vRptClientConfirmationParameterSC.CTELEPHONE.Trim() != "" ? "Tel : " + vRptClientConfirmationParameterSC.CTELEPHONE.Trim() + "; " : "") +
				(vRptClientConfirmationParameterSC.CFAX.Trim() != "" ? "Fax : " + vRptClientConfirmationParameterSC.CFAX.Trim() + "; " : "") +
				(vRptClientConfirmationParameterSC.CEMAIL.Trim() != "" ? "E-mail: " + vRptClientConfirmationParameterSC.CEMAIL.Trim() + "; " : "") +
				(vRptClientConfirmationParameterSC.CWEBSITE.Trim() != "" ? "Website: " + vRptClientConfirmationParameterSC.CWEBSITE.Trim() + "; " : "");
			companyPanText = vRptClientConfirmationParameterSC.CITPANNUMBER.Trim() != "" ? "PAN : " + vRptClientConfirmationParameterSC.CITPANNUMBER + "   " : "";
			companyRegText = vRptClientConfirmationParameterSC.CCIN.Trim() != "" ? "CIN.NO : " + vRptClientConfirmationParameterSC.CCIN.Trim() + "   " : "";

			// Pre-printed stationery is assumed only when the company parameter is exactly "1".
			companyPreprinted = Company.Parameters.CPrePrinted == "1" ? true : false;
			reportTopLines = Company.Parameters.NReportTop;
			omitAddresseeBlock = false;
			lbPageSkip = vRptClientConfirmationParameterSC.PAGESKIP;
			List<RptClientDestatLettersSC> listdrf = null;
			foreach (var letterClientDestatSC in vListReportClientOutwardsList)
			{
				// lcReportName picks the grouping. "Folio_numeric" matches both BOID and RTA first
				// name. "Folio_Date" matches BOID only and orders by outward date. With any other
				// name listdrf stays null and no letter is written.
				if (lcReportName == "Folio_numeric")
				{
					listdrf = vListReportClientDestatLettersSC.Where(report => report.CCLIENTBOID == letterClientDestatSC.CCLIENTBOID
						&& report.CRTAFIRSTNAME == letterClientDestatSC.CRTAFIRSTNAME).
						OrderBy(report => report.CDPID).ThenBy(report => report.CCLIENTBOID).ThenBy(report => report.NFOLIONO).
						ToList();
				}
				if (lcReportName == "Folio_Date")
				{
					listdrf = vListReportClientDestatLettersSC.Where(report => report.CCLIENTBOID == letterClientDestatSC.CCLIENTBOID).
						OrderBy(report => report.NOUTWARDDATE).ThenBy(report => report.CRTAFIRSTNAME).
						ToList();
				}
				if (listdrf != null && listdrf.Count > 0)
				{
					addresseeId = letterClientDestatSC.CCLIENTBOID.ToString();
					addresseeName = letterClientDestatSC.CCLIENTNAME.ToString();
					addresseeAddress1 = letterClientDestatSC.CCLIENTADDRESS1.PadRight(30, ' ');
					addresseeAddress2 = letterClientDestatSC.CCLIENTADDRESS2.PadRight(30, ' ');
					addresseeAddress3 = letterClientDestatSC.CCLIENTADDRESS3.PadRight(30, ' ');
					addresseeCityPin = letterClientDestatSC.CCLIENTCITYPIN.PadRight(30, ' ');
					// A blank country ends the line with ";". State "KA" with country "India"
					// gives "KA,India". Either result is padded to 30 characters.
					addresseeStateCountry = (letterClientDestatSC.CCLIENTSTATE.Trim() +
						(string.IsNullOrWhiteSpace(letterClientDestatSC.CCLIENTCOUNTRY) ?
						";" :
						"," + letterClientDestatSC.CCLIENTCOUNTRY.Trim())).
						PadRight(30, ' ');
					addresseePhone = string.Empty;
					if (!string.IsNullOrEmpty(letterClientDestatSC.CCLIENTTELEPHONENO))
					{
						addresseePhone = letterClientDestatSC.CCLIENTTELEPHONENO.Trim() + ";";
					}
					if (!string.IsNullOrEmpty(letterClientDestatSC.CCLIENTFAXNO))
					{
						addresseePhone = addresseePhone + "  " + letterClientDestatSC.CCLIENTFAXNO.Trim();
					}
					requestFormNo = letterClientDestatSC.CDRFNUMBER;
					rtaFirstName = letterClientDestatSC.CRTAFIRSTNAME;
					c9c4af798435ea7afdc33e29e976105e7 = false;
					// Accumulates across both bills of the batch for the caller's progress count.
					lNCounter += listdrf.Count;

					if (lcReportName == "Folio_numeric")
					{

						StartDESTATSetupRejLetWritingTxt(listdrf);
					}

					if (lcReportName == "Folio_Date")
					{

						StartDESTATSetupRejLetWritingTxt1(listdrf);
					}

				}

				// Removing the handled rows from the shared list keeps later batches from matching
				// them again. The match uses BOID and RTA first name in both report modes.
				int removeClients = vListReportClientDestatLettersSC.RemoveAll(report => report.CCLIENTBOID == letterClientDestatSC.CCLIENTBOID
						&& report.CRTAFIRSTNAME == letterClientDestatSC.CRTAFIRSTNAME);

			}
			// if only 1 -2 records are there then 70 lines will be created for printing to occupy the paper to print signatory

			if (lRecordCount <= 2 && (m_intLinesOnPage >= 0 && m_intLinesOnPage < 70))
			{
				WriteClientLetter(0, 0);
			}
            #endregion
			// The caller writes from m_objStringBuilder directly and does not use this returned
			// copy.
			return m_objStringBuilder.ToString();
		}



	}
}
