/*
 * Builds the text of RTA demat setup letters for one print request. Company address and contact
 * lines come from the print options, and recipient address lines come from the first row of each
 * matched group. Each group is passed to a letter writer chosen by the RTA-wise and ISIN-wise
 * flags. The method returns the accumulated builder text. Rows are removed from the second list
 * once written, so the caller's list is changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa;
using System.Windows;
using BelmeRa.Model;
using BelmeRa.BLL;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Ionic.Zip;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Returns the contents of m_objStringBuilder after the letter writers and the final
        /// WriteClientLetter call have run.
        /// </summary>
        private string SBPrintReportLetter(List<RptRTADematSetupLetSC> oRegCMSLetSCs, List<RptRTADematSetupLetSC> oList2, RRptRTADematLetterSC _objPrint)
        {


            intLengthPerPage = 66;
            lNCounter = 0;
            strFolioNo = string.Empty;
            strName = string.Empty;
            // A state of -1 sets the line count to 70, which fails the closing check below unless
            // a writer lowers it.
            if (_pageState == -1)
            {
                m_intLinesOnPage = 70;
            }

            cAdd1 = _objPrint.CADDRESS1;
            cAdd2 = _objPrint.CADDRESS2;
            cAdd3 = _objPrint.CADDRESS3;
            // For example, city " Town ", PIN "123456" and state "ST" give "Town, PIN : 123456,
            // State : ST".
            cCitystate = string.Format("{0}, PIN : {1}, State : {2}", _objPrint.CCITY.Trim(), _objPrint.CPIN.Trim(), _objPrint.CSTATE.Trim());
            // Each non-blank part ends with a space, and all-blank fields give "". Trim is called
            // on each field, so a null field throws.
            cPhones = (_objPrint.CTELEPHONE.Trim() != "" ? "Telephone No. " + _objPrint.CTELEPHONE.Trim() + " " : "") +
                      (_objPrint.CFAX.Trim() != "" ? "Fax No. " + _objPrint.CFAX.Trim() + " " : "") +
                      (_objPrint.CEMAIL.Trim() != "" ? "E-Mail : " + _objPrint.CEMAIL.Trim() + " " : "") +
                      (_objPrint.CWEBSITE.Trim() != "" ? "Website : " + _objPrint.CWEBSITE.Trim() + " " : "");
            // The blank test trims the value, but the PAN is appended untrimmed. Both lines end
            // with a newline when present.
            cPan = _objPrint.CITPANNUMBER.Trim() != "" ? "PAN : " + _objPrint.CITPANNUMBER + Environment.NewLine : "";
            ccontact = _objPrint.CCIN.Trim() != "" ? "CIN : " + _objPrint.CCIN.Trim() + Environment.NewLine : "";

            // Pre-printed mode is on only for an exact "Y".
            bPrePrint = Company.Parameters.CPrePrinted == "Y" ? true : false;
            nTop = Company.Parameters.NReportTop;
            IsAccounts = false;
            bFooterNextPage = _objPrint.PAGESKIP;
            foreach (var rptRnRInwardSC in oRegCMSLetSCs)
            {
                // Yields one row per distinct CRTAFAXNO among the rows for this RTA id.
                foreach (RptRTADematSetupLetSC oItem in (oList2.Where(x => x.NRTAID == rptRnRInwardSC.NRTAID)
                    .GroupBy(x => x.CRTAFAXNO)).Select(Q => Q.First()).ToList())
                {
                    // Matches on the outer record's id and fax number, ordered by request id. The
                    // address fields below come from its first row.
                    var lstbcode = oList2.Where(x => x.NRTAID == rptRnRInwardSC.NRTAID && x.CRTAFAXNO == rptRnRInwardSC.CRTAFAXNO).OrderBy(s => s.NRTAREQUESTID).ToList();
                    if (lstbcode.Count > 0)
                    {
                        strFolioNo = lstbcode.First().NRTAID.ToString();
                        strName = lstbcode.First().CRTAFIRSTNAME.ToString();
                        // PadRight only widens text to 30 characters and never cuts longer values.
                        strAdd1 = lstbcode.First().CRTAADDRESS1.PadRight(30, ' ');
                        strAdd2 = lstbcode.First().CRTAADDRESS2.PadRight(30, ' ');
                        strAdd3 = lstbcode.First().CRTAADDRESS3.PadRight(30, ' ');
                        // For example, city "X" with zip "12" gives "X-12", padded to 30
                        // characters.
                        strCity = (lstbcode.First().CRTACITY.Trim() + (string.IsNullOrWhiteSpace(lstbcode.First().CRTAZIP) ? "" : "-" + lstbcode.First().CRTAZIP.Trim())).PadRight(30, ' ');
                        strState = (lstbcode.First().CRTASTATE.Trim() + (string.IsNullOrWhiteSpace(lstbcode.First().CRTACOUNTRY) ? "" : ", " + lstbcode.First().CRTACOUNTRY.Trim())).PadRight(30, ' ');
                        strCoL = "";
                        if (!string.IsNullOrEmpty(lstbcode.First().CRTAPHONE1.Trim()))
                        {
                            strCoL = "Ph : " + lstbcode.First().CRTAPHONE1.Trim();
                        }
                        if (!string.IsNullOrEmpty(lstbcode.First().CRTAPHONE2.Trim()))
                        {
                            // Phone "1" and "2" give "Ph : 1, 2". If only the second phone is set,
                            // the result is "Ph : 2".
                            strCoL = strCoL + (!string.IsNullOrEmpty(lstbcode.First().CRTAPHONE1.Trim()) ? ", " : "Ph : ") + lstbcode.First().CRTAPHONE2.Trim();
                        }

                        AddLine = false;
                        // Keeps a running total of rows across all groups.
                        lNCounter = lNCounter + lstbcode.Count;
                        // When neither flag is set, WriteSpecial is used. Otherwise the RTA-wise
                        // flag decides the letter layout.
                        if (!_objPrint.IsRTAWISE && !_objPrint.IsISINWISE)
                        {
                            WriteSpecial(lstbcode, _objPrint.cPrintPhyshareTranno);
                        }
                        else
                        {
                            WriteRTALetter(lstbcode, _objPrint.IsRTAWISE);
                        }
                    }
                    // Removes the written rows so later iterations with the same key find an empty
                    // list and skip.
                    oList2.RemoveAll(x => x.NRTAID == rptRnRInwardSC.NRTAID && x.CRTAFAXNO == rptRnRInwardSC.CRTAFAXNO);

                }
            }
            // The closing page break is added only when lRecordCount is at most 2 and narea lies from 0
            // to 69.
            if (lRecordCount <= 2 && m_intLinesOnPage >= 0 && m_intLinesOnPage < 70)
            {
                // Called only when the condition above holds.
                WriteClientLetter(0, 0);
            }
            return m_objStringBuilder.ToString();
        }
    }
}
