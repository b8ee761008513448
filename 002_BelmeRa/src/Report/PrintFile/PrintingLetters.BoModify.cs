/*
 * Builds plain-text client letters from report rows and writes them to a stream, with the work
 * started on a background worker. ShowBoModifyLettersSaveBox picks the report name from the window
 * option, packs the rows, parameters and stream, and starts the worker. StartBoModifyLetWriting
 * keeps one row per letter number, sorts those, and handles two letters per pass through
 * GetBoLetter. GetBoLetter fills shared fields (company header, addressee block, counters) before
 * each call to WriteInternalRejectionAndClientModifyLetter. Text collects in m_objStringBuilder,
 * is written to the stream only for RTF output, and is cleared after each pass.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;


#endregion


namespace BelmeRa.Report.PrintFile
{
    #region --- Class Summary ---




    /// <summary>
    /// Summary description for PrintingLetters.
    /// </summary>
    public partial class PrintingLetters
    {
        public string ShowBoModifyLettersSaveBox(object vResult, System.IO.Stream vStream, string vFileName, RptInternalRejectionAndClientModifyLetterParamSC vRptInternalRejectionAndClientModifyLetterParamSC, string vReportoption)
        {
            ParametersIntRejectionLet parameters = new ParametersIntRejectionLet();

            // "Modified" is the default for any option other than the three checked below; the
            // options are distinct, so at most one override applies.
            lcReportName = "Modified";
            if (vReportoption == WindowType.Rpt_Rejection_Letter.ToString())
            {
                lcReportName = "Rejection";
            }
            if (vReportoption == WindowType.Rpt_BoConfirm_Regulated.ToString())
            {
                lcReportName = "BoConfirmRegulated";
            }
            if (vReportoption == WindowType.Rpt_BoConfirm_Nationalized.ToString())
            {
                lcReportName = "BoConfirmNationalized";
            }
            parameters.ListReportInternalRejectionAndClientModifyLetterSC = (List<RptInternalRejectionAndClientModifyLetterSC>)vResult;
            parameters.PRptInternalRejectionAndClientModifyLetterParamSC = vRptInternalRejectionAndClientModifyLetterParamSC;
            // Only RTF output sets lbReportFinished, and StartBoModifyLetWriting writes bytes to
            // the stream only when that flag is set.
            this.lbReportFinished = vRptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.RTF_File ? true : false;
            hideRunDateTime = vRptInternalRejectionAndClientModifyLetterParamSC.bRunDateRunTime;

            c5d366a32960eabaa3bb9190fbe37b3d2 = 1;
            this.m_intLinesOnPage = 0;
            parameters.Stream = vStream;
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            backgroundworker.DoWork += new DoWorkEventHandler(LetterWorker_DoWork);
            backgroundworker.ProgressChanged += new ProgressChangedEventHandler(LetterWorker_ProgressChanged);
            backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LetterWorker_RunWorkerCompleted);
            // The call returns right after the worker starts, so this method always gives null;
            // progress and completion arrive through the handlers attached above.
            backgroundworker.RunWorkerAsync(parameters);

            return null;
        }

        public int StartBoModifyLetWriting(Stream vWriteStream, List<RptInternalRejectionAndClientModifyLetterSC> vListReportInternalRejectionAndClientModifyLetterSC, RptInternalRejectionAndClientModifyLetterParamSC vRptInternalRejectionAndClientModifyLetterParamSC)
        {
            
            int vRetVal = 0;
            // GetBoLetter resets m_intLinesOnPage to 70 whenever _pageState is still -1.
            _pageState = -1;

            string strAddTo = "";
            string strCittyPin = "";
            // Keeps the first row of each letter number (NAUTONO), so every letter is written
            // once; its detail rows are looked up again in GetBoLetter.
            List<RptInternalRejectionAndClientModifyLetterSC> _ListboLetter = vListReportInternalRejectionAndClientModifyLetterSC.GroupBy(g => g.NAUTONO).Select(s => s.First()).ToList();

            List<ReportClientListSC> ListReportClientListSC = null;
            // One row per client BO id, used only for the optional client name list written after
            // all letters.
            var _ListReportClientListSC = vListReportInternalRejectionAndClientModifyLetterSC.GroupBy(g => g.CCLIENTBOID).Select(s => s.First()).ToList();

            if (vRptInternalRejectionAndClientModifyLetterParamSC.IsClientList)
            {
                int PageCount = 1;
                ListReportClientListSC = _ListReportClientListSC.Cast<RptInternalRejectionAndClientModifyLetterSC>().Select(s => new ReportClientListSC
                {
                    CCLIENTBOID = s.CCLIENTBOID,
                    CCLIENTNAME = s.CCLIENTNAME
                }).ToList();
            }

           // lRecordCount counts distinct letters and drives the pairing loop; lRecordForceWrite
           // counts all detail rows and is what progress reports.
           this.lRecordCount = _ListboLetter.Count;
           this.lRecordForceWrite = vListReportInternalRejectionAndClientModifyLetterSC.Count;

           // NSORTORDER 0 orders letters by client BO id, then destination DP id; any other value
           // orders them by letter number.
           if (vRptInternalRejectionAndClientModifyLetterParamSC.NSORTORDER == 0)
           {
               _ListboLetter = _ListboLetter.OrderBy(o => o.CCLIENTBOID).ThenBy(t => t.CDESTDPID).ToList();
           }
           else
           {
               _ListboLetter = _ListboLetter.OrderBy(o => o.NAUTONO).ToList();
           }


            while (_ListboLetter.Count > 0)
            {
                // Each pass takes up to two letters. For example, with 5 letters lRecordCount is
                // 5, 3 and then 1 on the three passes, and the last pass removes one row.
                List<RptInternalRejectionAndClientModifyLetterSC> objReportInternalRejectionAndClientModifyLetterSC = _ListboLetter.Take(2).ToList();


                strAddTo = GetBoLetter(objReportInternalRejectionAndClientModifyLetterSC, vListReportInternalRejectionAndClientModifyLetterSC, vRptInternalRejectionAndClientModifyLetterParamSC);//get message body

                if (lbReportFinished)
                {
                    mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                }
                _ListboLetter.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);
                lRecordCount = lRecordCount - 2;
                // lNCounter holds the detail rows GetBoLetter wrote for this pair, so progress
                // reports the rows still left.
                lRecordForceWrite = lRecordForceWrite - lNCounter;

                // Clearing after each pass keeps a pair's text from being written twice. The final
                // write below then carries only the client list, if any.
                m_objStringBuilder = m_objStringBuilder.Clear();
                this.backgroundworker.ReportProgress(lRecordForceWrite);
            }
            if (vRptInternalRejectionAndClientModifyLetterParamSC.IsClientList)
            {
                WriteClientList(ListReportClientListSC, "Client Name List", "");
            }
            if (lbReportFinished)
            {
                mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
            }

            return vRetVal;
        }

        private string GetBoLetter(List<RptInternalRejectionAndClientModifyLetterSC> letterPair, List<RptInternalRejectionAndClientModifyLetterSC> ListReportInternalRejectionAndClientModifyLetterSC, RptInternalRejectionAndClientModifyLetterParamSC vParamSC)
        {
            #region initialization

            lNCounter = 0;
            // A page is 66 lines; setting m_intLinesOnPage to 70, beyond that, happens only while
            // _pageState holds the -1 given at the start of writing.
            intLengthPerPage = 66;
            addresseeName = string.Empty;
            addresseeId = string.Empty;

            if (_pageState == -1)
            {
                m_intLinesOnPage = 70;
            }

            compAddress1 = vParamSC.CADDRESS1;
            compAddress2 = vParamSC.CADDRESS2;
            compAddress3 = vParamSC.CADDRESS3;
            // For example, city "City ", pin "123456" and state "ST" give "City - 123456, ST".
            companyCityLine = vParamSC.CCITY.Trim() + " - " + vParamSC.CPIN.Trim() + ", " + vParamSC.CSTATE.Trim();

            // Each non-empty item adds its label and a trailing ", ". Telephone "123" and email
            // "a@b" with the rest empty give "Tel: 123, email: a@b, ", and all empty gives "".
            companyContactText = ((vParamSC.CTELEPHONE.Trim() != "") ? "Tel: " + vParamSC.CTELEPHONE.Trim() + ", " : "") + ((vParamSC.CFAX.Trim() != "") ? "Fax:" + vParamSC.CFAX.Trim() + ", " : "")
                + ((vParamSC.CEMAIL.Trim() != "") ? "email: " + vParamSC.CEMAIL.Trim() + ", " : "") + ((vParamSC.CWEBSITE.Trim() != "") ? "website: " + vParamSC.CWEBSITE.Trim() + ", " : "");

            // The PAN and code texts end in nine spaces when present and are empty otherwise.
            companyPanText = (vParamSC.CITPANNUMBER.Trim() != "") ? "Company PAN No: " + vParamSC.CITPANNUMBER + "         " : "";
            companyRegText = (vParamSC.CCIN.Trim() != "") ? "Intermediary IN/CC Code: " + vParamSC.CCIN.Trim() + "         " : "";

            // The preprinted flag and top margin come from the company-wide parameters, not from
            // vParamSC.
            companyPreprinted = Company.Parameters.CPrePrinted == "Y" ? true : false;
            reportTopLines = Company.Parameters.NReportTop;
            omitAddresseeBlock = false;
            string strReason = string.Empty;
            lbPageSkip = vParamSC.PAGESKIP;

            #endregion

            foreach (RptInternalRejectionAndClientModifyLetterSC objRptInternalRejectionAndClientModifyLetterSC in letterPair)
            {
                List<RptInternalRejectionAndClientModifyLetterSC> objFilterReportInternalRejectionAndClientModifyLetterSC = null; //material details

                // Collects every row for this letter number and client from the full list, not just the pair.
                objFilterReportInternalRejectionAndClientModifyLetterSC = ListReportInternalRejectionAndClientModifyLetterSC.Where(w => w.CCLIENTBOID == objRptInternalRejectionAndClientModifyLetterSC.CCLIENTBOID && w.NAUTONO == objRptInternalRejectionAndClientModifyLetterSC.NAUTONO).ToList();

                if (objFilterReportInternalRejectionAndClientModifyLetterSC.Count > 0)
                {
                    addresseeId = objRptInternalRejectionAndClientModifyLetterSC.CCLIENTBOID.ToString();

                    addresseeName = objRptInternalRejectionAndClientModifyLetterSC.CCLIENTNAME.ToString();

                    // PadRight fills each line to at least 30 characters; longer values stay as
                    // they are.
                    addresseeAddress1 = objRptInternalRejectionAndClientModifyLetterSC.CCLIENTADDRESS1.PadRight(30, ' ');

                    addresseeAddress2 = objRptInternalRejectionAndClientModifyLetterSC.CCLIENTADDRESS2.PadRight(30, ' ');
                    addresseeAddress3 = objRptInternalRejectionAndClientModifyLetterSC.CCLIENTADDRESS3.PadRight(30, ' ');
                    addresseeCityPin = objRptInternalRejectionAndClientModifyLetterSC.CCLIENTCITYPIN.PadRight(30, ' ');
                    addresseeStateCountry = (objRptInternalRejectionAndClientModifyLetterSC.CCLIENTSTATE.Trim() + (string.IsNullOrWhiteSpace(objRptInternalRejectionAndClientModifyLetterSC.CCLIENTCOUNTRY) ? "" : ", " + objRptInternalRejectionAndClientModifyLetterSC.CCLIENTCOUNTRY.Trim())).PadRight(30, ' ');
                    addresseePhone = string.Empty;
                    dpIdText = vParamSC.NDPID.ToString();
                    clientIdText = objRptInternalRejectionAndClientModifyLetterSC.CCLIENTBOID;

                    // For a 16-character BO id only the last eight characters are shown, so
                    // "ABCDEFGH12345678" gives "12345678"; any other length shows the id
                    // unchanged.
                    if (addresseeId.Trim().Length == 16)
                    {
                        clientIdText = objRptInternalRejectionAndClientModifyLetterSC.CCLIENTBOID.Substring(8, 8);
                    }
                    // With telephone "123" and fax "456" the phone line becomes "123, Fax: 456";
                    // with only a fax it is "Fax: 456".
                    if (!string.IsNullOrEmpty(objRptInternalRejectionAndClientModifyLetterSC.CCLIENTTELEPHONENO))
                    {
                        addresseePhone = objRptInternalRejectionAndClientModifyLetterSC.CCLIENTTELEPHONENO.Trim() + ", ";
                    }
                    if (!string.IsNullOrEmpty(objRptInternalRejectionAndClientModifyLetterSC.CCLIENTFAXNO))
                    {
                        addresseePhone = addresseePhone + "Fax: " + objRptInternalRejectionAndClientModifyLetterSC.CCLIENTFAXNO.Trim();
                    }

                    c9c4af798435ea7afdc33e29e976105e7 = false;
                    // The count adds up over both letters of the pair, because it is reset only
                    // once at the start of this method.
                    lNCounter = lNCounter + objFilterReportInternalRejectionAndClientModifyLetterSC.Count;
                    WriteInternalRejectionAndClientModifyLetter(objFilterReportInternalRejectionAndClientModifyLetterSC);
                }
                // This removes rows from the caller's list, not a copy. Only the rows of this
                // letter number are removed, so later letters for the same BO id keep theirs.
                ListReportInternalRejectionAndClientModifyLetterSC.RemoveAll(r => r.CCLIENTBOID == objRptInternalRejectionAndClientModifyLetterSC.CCLIENTBOID && r.NAUTONO == objRptInternalRejectionAndClientModifyLetterSC.NAUTONO);
            }

            // The closing WriteClientLetter(0, 0) runs only on the last pair, when at most two
            // letters remain. It also needs m_intLinesOnPage between 0 and 69, so it is skipped
            // while that field still holds the 70 set above.
            if (this.lRecordCount <= 2 && m_intLinesOnPage >= 0 && m_intLinesOnPage < 70)
            {
                WriteClientLetter(0, 0);
            }
            // The pair's text stays in m_objStringBuilder; the caller writes that builder to the
            // stream and clears it.
            return m_objStringBuilder.ToString();
        }
    }
    #endregion
}
