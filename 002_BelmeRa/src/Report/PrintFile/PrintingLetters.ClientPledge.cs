/*
 * Writes pledge or unpledge letters as UTF-8 text to a stream, two pledge records at a time, with
 * optional client-list output at the end. StartClientPledgeUnPledgerLetWriting reduces the input
 * rows to one row per CPLEDGORDPID, sorts them, and passes each pair to PrintingLetterHeader.
 * PrintingLetterHeader fills shared header and addressee fields, picks the detail rows for each
 * record and hands them to WriteReportList or WriteReportList2. Both methods share class state:
 * m_objStringBuilder as the text buffer, lRecordCount and lNCounter as counters, and _pageState
 * and m_intLinesOnPage for paging. PrintingLetterHeader also removes handled rows from the
 * caller's full row list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;


using System.Windows.Controls;
using System.Windows.Documents;


using System.Drawing.Printing;



using System.Windows.Forms;


using BelmeRa.Model.Reports;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// This method used to print the Pledge and un Pledger letters
        /// </summary>
        public int StartClientPledgeUnPledgerLetWriting(System.IO.Stream vWriteStream, List<RptPledgeSetupLetterSC> vListReportClientPledgeLettersSC, RptPledgeLettersParamSC vRptPledgeLettersParamSC)
        {
            int result = 0;
            // The value -1 makes PrintingLetterHeader set m_intLinesOnPage to 70.
            this._pageState = -1;
            // Keeps the first row for each CPLEDGORDPID, so each pledge id gets one letter header,
            // while the full list still supplies the detail rows.
            List<RptPledgeSetupLetterSC> lstDistinctRptPledgeSetupLetterSC = vListReportClientPledgeLettersSC.GroupBy(x => new { x.CPLEDGORDPID }).Select(y => y.First()).ToList();

            List<ReportClientListSC> vReportClientListSC = new List<ReportClientListSC>();
            if (vRptPledgeLettersParamSC.IsClientList)
            {

                // One entry per CACCOUNTID is kept here, so a client with several pledge ids
                // appears once in the client list.
                List<RptPledgeSetupLetterSC> lstClientRptPledgeSetupLetterSC = vListReportClientPledgeLettersSC.GroupBy(x => new { x.CACCOUNTID }).Select(y => y.First()).ToList();
                vReportClientListSC = lstClientRptPledgeSetupLetterSC.Cast<RptPledgeSetupLetterSC>().Select(vRptPledgeSetupLetterSC => new ReportClientListSC(vRptPledgeSetupLetterSC.CACCOUNTID, vRptPledgeSetupLetterSC.CCLIENT1, vRptPledgeSetupLetterSC.CCLIENTADDRESS1, vRptPledgeSetupLetterSC.CCLIENTADDRESS2, vRptPledgeSetupLetterSC.CCLIENTADDRESS3, vRptPledgeSetupLetterSC.CCLIENTCITYPIN, vRptPledgeSetupLetterSC.CCLIENTSTATE, vRptPledgeSetupLetterSC.CCLIENTTELEPHONENO, vRptPledgeSetupLetterSC.CCLIENTFAXNO)).ToList();

            }

            // lRecordCount counts the pledge headers still to print and must match tmplst.Count,
            // because the loop uses it to size RemoveRange.
            lRecordCount = lstDistinctRptPledgeSetupLetterSC.Count;
            // The progress value starts at the total detail-row count and falls by each pair's
            // detail rows.
            lRecordForceWrite = vListReportClientPledgeLettersSC.Count;

            // NSORTORDER 0 sorts by pledge id and then DP type; any other value sorts by account
            // id only.
            List<RptPledgeSetupLetterSC> tmplst = ((vRptPledgeLettersParamSC.NSORTORDER == 0) ? lstDistinctRptPledgeSetupLetterSC.OrderBy(x => x.CPLEDGORDPID).ThenBy(x => x.CDPTYPE).ToList() : lstDistinctRptPledgeSetupLetterSC.OrderBy(x => x.CACCOUNTID).ToList());            
           
            while (tmplst.Count > 0)
            {
                // Up to two records go to PrintingLetterHeader at once; with 5 headers the calls
                // get 2, 2 and 1.
                List<RptPledgeSetupLetterSC> vTemplstRptPledgeSetupLetterSC = tmplst.Take(2).ToList();
                string vResult = PrintingLetterHeader(vTemplstRptPledgeSetupLetterSC, vListReportClientPledgeLettersSC, vRptPledgeLettersParamSC);

                if (lbReportFinished)
                {
                    this.mbytToPrint = new System.Text.UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(this.mbytToPrint, 0, this.mbytToPrint.Length);
                };

                // The last batch can hold one record; with lRecordCount at 1 only one item is
                // removed, and RemoveRange would throw if asked for 2.
                tmplst.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);
                lRecordCount = lRecordCount - 2;
                // lNCounter holds the detail rows used by the pair just
                // printed, so the progress value counts down the remaining rows.
                lRecordForceWrite = lRecordForceWrite - this.lNCounter;
                // The buffer is cleared even when it was not written, so a pair's text reaches the
                // stream only while lbReportFinished is true.
                m_objStringBuilder.Clear();
                backgroundworker.ReportProgress(lRecordForceWrite);
            }

            // The client list is written only after all letters, so its text follows the last pair
            // in the buffer.
            if (vRptPledgeLettersParamSC.IsClientList)
            {
                WriteClientList(vReportClientListSC, CConstant.PlegdeList, "");
            };

            // This second write sends the client-list text, because the loop cleared the buffer
            // after every pair.
            if (lbReportFinished)
            {
                this.mbytToPrint = new System.Text.UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                vWriteStream.Write(this.mbytToPrint, 0, this.mbytToPrint.Length);
            }
            return result;
        }


        /// <summary>
        /// Builds the text for one batch of up to two pledge records into m_objStringBuilder and
        /// returns the buffer contents. Per-batch fields are reset first, so nothing from the
        /// previous batch carries over.
        /// </summary>
        private string PrintingLetterHeader(List<RptPledgeSetupLetterSC> vListPledgeSetupLetterSC, List<RptPledgeSetupLetterSC> vListReportClientPledgeLettersSC, RptPledgeLettersParamSC vRptPledgeLettersParamSC)
        {
            // Page length is reset to 66 lines for each batch, while m_intLinesOnPage is forced to
            // 70 only while _pageState is -1.
            intLengthPerPage = 66;

            this.lNCounter = 0;
            addresseeId = addresseeName = string.Empty;
            if (_pageState == -1)
            {
                m_intLinesOnPage = 70;
            }

            compAddress1 = vRptPledgeLettersParamSC.CADDRESS1;
            compAddress2 = vRptPledgeLettersParamSC.CADDRESS2;
            compAddress3 = vRptPledgeLettersParamSC.CADDRESS3;
            // Joins city, PIN and state with hyphens, e.g. "Pune", "411001" and "MH" give
            // "Pune-411001-MH".
            companyCityLine = string.Format("{0}-{1}-{2}", vRptPledgeLettersParamSC.CCITY.Trim(), vRptPledgeLettersParamSC.CPIN.Trim(), vRptPledgeLettersParamSC.CSTATE.Trim());
            // Each non-blank contact part adds a label and a trailing ",  ", so blank telephone,
            // fax, email or website values leave no empty label.
            companyContactText = (vRptPledgeLettersParamSC.CTELEPHONE.Trim() != "" ? "Tel:" + vRptPledgeLettersParamSC.CTELEPHONE.Trim() + ",  " : "") + (vRptPledgeLettersParamSC.CFAX.Trim() != "" ? "Fax:" + vRptPledgeLettersParamSC.CFAX.Trim() + ",  " : "") + (vRptPledgeLettersParamSC.CEMAIL.Trim() != "" ? " E-Mail:" + vRptPledgeLettersParamSC.CEMAIL.Trim() + ",  " : "") + (vRptPledgeLettersParamSC.CWEBSITE.Trim() != "" ? " Website:" + vRptPledgeLettersParamSC.CWEBSITE.Trim() + ",  " : "");
            companyPanText = (vRptPledgeLettersParamSC.CITPANNUMBER.Trim() != "") ? "Company PAN No.:" + vRptPledgeLettersParamSC.CITPANNUMBER + "     " : "";
            companyRegText = (vRptPledgeLettersParamSC.CCIN.Trim() != "") ? "Company CIN.:" + vRptPledgeLettersParamSC.CCIN.Trim() + "     " : "";
            companyPreprinted = (Company.Parameters.CPrePrinted == "Y") ? true : false;
            reportTopLines = Company.Parameters.NReportTop;

            omitAddresseeBlock = false;
            this.lbPageSkip = vRptPledgeLettersParamSC.PAGESKIP;
            List<RptPledgeSetupLetterSC> _ListPledgeSetupLetterSC = null;
            // Each record's detail rows come from the full row list rather than the deduplicated
            // one, since one pledge id can have many scrip rows.
            foreach (var vRptPledgeSetupLetterSC in vListPledgeSetupLetterSC)
            {
                if (lcReportName == "UNPLEDGER")
                {
                    // Unpledge letters take only "DP" rows that have an unpledge settlement date,
                    // ordered by DP scrip code.
                    _ListPledgeSetupLetterSC = vListReportClientPledgeLettersSC.Where(x => x.CPLEDGORDPID == vRptPledgeSetupLetterSC.CPLEDGORDPID && x.CPLEDGSETNO == vRptPledgeSetupLetterSC.CPLEDGSETNO && x.CDPTYPE == "DP" && x.CUNPLEDGESETTRANDATE != null).OrderBy(x => x.CDPSCRIPCODE).ToList();
                }
                if (lcReportName == "PLEDGER")
                {
                    // Pledge letters take only "LD" rows that have a settlement date, ordered by
                    // scrip code.
                    _ListPledgeSetupLetterSC = vListReportClientPledgeLettersSC.Where(x => x.CPLEDGORDPID == vRptPledgeSetupLetterSC.CPLEDGORDPID && x.CPLEDGSETNO == vRptPledgeSetupLetterSC.CPLEDGSETNO && x.CDPTYPE == "LD" && x.DSETTDATE != null).OrderBy(x => x.CSCRIPCODE).ToList();
                }

                // A record with no matching rows adds no letter and leaves lNCounter unchanged,
                // but its rows are still removed below.
                if (_ListPledgeSetupLetterSC.Count > 0)
                {

                    addresseeId = vRptPledgeSetupLetterSC.CPLEDGORDPID.ToString();
                    addresseeName = vRptPledgeSetupLetterSC.CCLIENTNAME.ToString();
                    // Address lines are padded to 30 characters to fill a fixed-width column.
                    addresseeAddress1 = vRptPledgeSetupLetterSC.CCLIENTADDRESS1.PadRight(30, ' ');
                    addresseeAddress2 = vRptPledgeSetupLetterSC.CCLIENTADDRESS2.PadRight(30, ' ');
                    addresseeAddress3 = vRptPledgeSetupLetterSC.CCLIENTADDRESS3.PadRight(30, ' ');
                    addresseeCityPin = vRptPledgeSetupLetterSC.CCLIENTCITYPIN.PadRight(30, ' ');
                    // The country is added only when present, e.g. "MH" and "India" give
                    // "MH-India" padded to 30.
                    addresseeStateCountry = ((vRptPledgeSetupLetterSC.CCLIENTSTATE.Trim() + ((String.IsNullOrWhiteSpace(vRptPledgeSetupLetterSC.CCLIENTCOUNTRY)) ? "" : "-" + vRptPledgeSetupLetterSC.CCLIENTCOUNTRY.Trim()))).PadRight(30, ' ');
                    addresseePhone = string.Empty;

                    if (string.IsNullOrEmpty(vRptPledgeSetupLetterSC.CCLIENTTELEPHONENO) == false)
                    {
                        addresseePhone = "Tel No. :" + vRptPledgeSetupLetterSC.CCLIENTTELEPHONENO.Trim() + "";
                    }
                    if (string.IsNullOrEmpty(vRptPledgeSetupLetterSC.CCLIENTFAXNO) == false)
                    {
                        addresseePhone += "Fax No. :" + vRptPledgeSetupLetterSC.CCLIENTFAXNO.Trim();
                    };

                    c9c4af798435ea7afdc33e29e976105e7 = false;
                    // lNCounter adds up the detail rows printed for this batch, and the caller
                    // subtracts it from the progress count.
                    this.lNCounter += _ListPledgeSetupLetterSC.Count;
                    switch (this.lcReportName)
                    {
                        case CConstant.Plegder:
                            this.WriteReportList(_ListPledgeSetupLetterSC);
                            break;
                        case CConstant.Unplegder:
                            this.WriteReportList2(_ListPledgeSetupLetterSC);
                            break;
                    }


                }
                // Removes this pledge id and set number from the caller's list, so later batches
                // search fewer rows; the caller's list is changed by this step.
                vListReportClientPledgeLettersSC.RemoveAll(x => x.CPLEDGORDPID == vRptPledgeSetupLetterSC.CPLEDGORDPID && x.CPLEDGSETNO == vRptPledgeSetupLetterSC.CPLEDGSETNO);
            }

            // lRecordCount still includes the current batch, so a value of 2 or less marks the
            // final batch; the closing call runs only when m_intLinesOnPage is between 0 and 69.
            if (this.lRecordCount <= 2 && m_intLinesOnPage >= 0 && m_intLinesOnPage < 70)
            {
                this.WriteClientLetter(0, 0);
            }
            return this.m_objStringBuilder.ToString();
        }
       
    }
}
