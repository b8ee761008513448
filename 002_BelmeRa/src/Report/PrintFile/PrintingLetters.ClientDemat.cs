/*
 * Builds demat setup or rejection letters for clients as text and writes them to a stream.
 * ShowDematClientLettersSaveBox picks the report from the option, packs the inputs into a
 * parameter object, hooks the letter handlers to the background worker and starts it.
 * StartClientDematSetupRejLetWriting reduces the rows to one per client, sorts them and hands them
 * to Main two clients at a time. Main fills the company and addressee fields that the letter
 * writers read, then removes each handled client from the full row list. The report name, record
 * counters, line counter and m_objStringBuilder are state shared across these methods and the
 * writers.
 */
#region

using DevExpress.Xpf.Core;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.PrintFile;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

#endregion

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        public string ShowDematClientLettersSaveBox(object vResult, Stream vStream, string vFileName,
            RptClientDematLetterParamSC vRptClientDematLetterParamSC, string vReportoption)
        {
            var parameters = new ParametersClientDematSetupRejectionLet();
            // If the option matches neither letter type, lcReportName keeps whatever value it
            // already had.
            if (vReportoption == WindowType.ClientDematSetUpLetter.ToString())
            {
                lcReportName = trn.Trnrcm;
            }

            if (vReportoption == WindowType.ClientRejectionLetter.ToString())
            {
                lcReportName = trn.Trnrcr;
            }

            // The cast throws InvalidCastException unless vResult really is a
            // List<RptClientDematLettersSC>.
            parameters.ListReportClientDematLettersSC = (List<RptClientDematLettersSC>)vResult;
            parameters.PRptClientDematLetterParamSC = vRptClientDematLetterParamSC;
            // Only PDF and Print output set this flag, and only then is the built text copied into
            // the stream during writing.
            lbReportFinished = vRptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF || vRptClientDematLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print;
            hideRunDateTime = vRptClientDematLetterParamSC.bRunDateRunTime;
            c5d366a32960eabaa3bb9190fbe37b3d2 = 1;
            m_intLinesOnPage = 0;
            parameters.Stream = vStream;

            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            // The handlers are attached before RunWorkerAsync so the worker's progress and
            // completion events reach them.
            backgroundworker.DoWork += LetterWorker_DoWork;
            backgroundworker.ProgressChanged += LetterWorker_ProgressChanged;
            backgroundworker.RunWorkerCompleted += LetterWorker_RunWorkerCompleted;
            backgroundworker.RunWorkerAsync(parameters);
            // Always returns null; the letters are produced later on the worker thread.
            return null;
        }

        public int StartClientDematSetupRejLetWriting(Stream vWriteStream,
            List<RptClientDematLettersSC> vListReportClientDematLettersSC,
            RptClientDematLetterParamSC vRptClientDematLetterParamSC)
        {
            var IRetVal = 0;
            // While _pageState is -1, Main resets m_intLinesOnPage to 70 at the start of each
            // batch.
            _pageState = -1;
            var result = string.Empty;


            List<ReportClientListSC> rcllist = null;

            // GroupBy keeps groups in first-occurrence order, so this keeps the first row of each
            // BO id in input order.
            var data = vListReportClientDematLettersSC.GroupBy(i => i.CCLIENTBOID).Select(g => g.First()).ToList();

            if (vRptClientDematLetterParamSC.IsClientList)
            {
                var ClientCount = 1;
                // Serial numbers follow first-occurrence order, not the sort applied below.
                // Address parts are joined with no separator, and Convert.ToInt64 throws if a BO
                // id is not numeric.
                rcllist = data.Cast<RptClientDematLettersSC>().Select(item => new ReportClientListSC
                {
                    SiNo = ClientCount++,
                    NCLIENTID = Convert.ToInt64(item.CCLIENTBOID),
                    CCLIENTNAME = item.CCLIENTNAME,
                    CCLIENTADDRESS = item.CCLIENTADDRESS1 + item.CCLIENTADDRESS2 + item.CCLIENTADDRESS3,
                    CCLIENTCITYPIN = item.CCLIENTCITYPIN,
                    CCLIENTSTATE = item.CCLIENTSTATE,
                    CCLIENTCOUNTRY = item.CCLIENTCOUNTRY,
                    CMOBILENO = item.CCLIENTTELEPHONENO,
                    CEMAILID = item.CCLIENTEMAIL
                }).ToList();
            }

            // lRecordCount counts distinct clients, while lRecordForceWrite counts all detail rows
            // and is reported as progress while it goes down.
            lRecordCount = data.Count;
            lRecordForceWrite = vListReportClientDematLettersSC.Count;
            if (vRptClientDematLetterParamSC.NSORTORDER == 0)
            {
                data = data.OrderBy(s => s.BenSLIPDATETIME).ThenBy(a => a.CCLIENTBOID).ToList();
            }
            else
            {
                data = data.OrderBy(s => s.REL).ToList();
            }

            while (data.Count > 0)
            {
                // Each batch holds at most two clients; Main writes both into the shared builder.
                var pagelet = data.Take(2).ToList();
                result = Main(pagelet, vListReportClientDematLettersSC, vRptClientDematLetterParamSC);

                if (lbReportFinished)
                {
                    mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                }

                // With 5 clients this removes 2, then 2, then 1, because lRecordCount is 1 by the
                // third pass; it then ends at -1.
                data.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);
                lRecordCount -= 2;
                // lNCounter is the number of detail rows Main handled for this batch.
                lRecordForceWrite -= lNCounter;
                // Clearing after the write keeps a batch from being written twice; when
                // lbReportFinished is false the batch text is just dropped.
                var clear = m_objStringBuilder.Clear();
                backgroundworker.ReportProgress(lRecordForceWrite);
            }

            if (vRptClientDematLetterParamSC.IsClientList)
            {
                // The client list goes into the builder after every letter, so the final write
                // below carries it.
                WriteClientList(rcllist, trn.Trnrca, "");
            }

            if (lbReportFinished)
            {
                mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
            }

            return IRetVal;
        }

        private string Main(List<RptClientDematLettersSC> pagelet,
            List<RptClientDematLettersSC> vListReportClientDematLettersSC,
            RptClientDematLetterParamSC vRptBODematStatementParamSC)
        {
            // Page length is reset for every batch.
            intLengthPerPage = 66;
            lNCounter = 0;
            addresseeName = string.Empty;
            addresseeId = string.Empty;
            if (_pageState == -1)
            {
                m_intLinesOnPage = 70;
            }

            compAddress1 = vRptBODematStatementParamSC.CADDRESS1;
            compAddress2 = vRptBODematStatementParamSC.CADDRESS2;
            compAddress3 = vRptBODematStatementParamSC.CADDRESS3;
            companyCityLine =
                string.Format("{0} {1} {2}", vRptBODematStatementParamSC.CCITY.Trim(),
                    vRptBODematStatementParamSC.CPIN.Trim(),
                    vRptBODematStatementParamSC.CSTATE.Trim());
            // Each contact part is empty when its field is blank. With telephone 123 and fax 456
            // this yields "Tel:123; ; Fax:456; ".
            var sCompTel = vRptBODematStatementParamSC.CTELEPHONE.Trim() == ""
                ? ""
                : "Tel:" + vRptBODematStatementParamSC.CTELEPHONE.Trim() + "; ";
            var faxno = vRptBODematStatementParamSC.CFAX.Trim() == ""
                ? ""
                : "; Fax:" + vRptBODematStatementParamSC.CFAX.Trim() + "; ";
            var email = vRptBODematStatementParamSC.CEMAIL.Trim() == ""
                ? ""
                : "; Email:" + vRptBODematStatementParamSC.CEMAIL.Trim() + "; ";
            var website = vRptBODematStatementParamSC.CWEBSITE.Trim() == ""
                ? ""
                : "Web:" + vRptBODematStatementParamSC.CWEBSITE.Trim() + "; ";
            companyContactText = sCompTel + faxno + email + website;
            companyPanText = vRptBODematStatementParamSC.CITPANNUMBER.Trim() != ""
                ? "PAN : " + vRptBODematStatementParamSC.CITPANNUMBER + ". "
                : "";
            companyRegText = vRptBODematStatementParamSC.CCIN.Trim() != ""
                ? "DP CM Id : " + vRptBODematStatementParamSC.CCIN.Trim() + ". "
                : "";

            // The company counts as preprinted only when the parameter is exactly "P".
            companyPreprinted = Company.Parameters.CPrePrinted == "P";

            reportTopLines = Company.Parameters.NReportTop;
            omitAddresseeBlock = false;
            lbPageSkip = vRptBODematStatementParamSC.PAGESKIP;

            List<RptClientDematLettersSC> SingleclientletterDatas = null;

            foreach (var item in pagelet)
            {
                // Setup letters use only rows that have a slip date, ordered by date, request
                // number and starting serial.
                if (lcReportName == trn.Trnrcm)
                {
                    SingleclientletterDatas = vListReportClientDematLettersSC.Where(a =>
                            a.BenSLIPDATETIME != null && a.CCLIENTBOID == item.CCLIENTBOID)
                        .OrderBy(song => song.BenSLIPDATETIME).ThenBy(song => song.REQUESTNO)
                        .ThenBy(song => song.SERIALNOFROM)
                        .ToList();
                }

                // Rejection letters use all of the client's rows, ordered by slip number.
                if (lcReportName == trn.Trnrcr)
                {
                    SingleclientletterDatas = vListReportClientDematLettersSC
                        .Where(a => a.CCLIENTBOID == item.CCLIENTBOID)
                        .OrderBy(song => song.SLIPNO).ToList();
                }

                // A client with no matching rows, such as a setup client with no dated slips, gets
                // no letter but is still removed below.
                if (SingleclientletterDatas != null && SingleclientletterDatas.Count > 0)
                {
                    addresseeId = item.CCLIENTBOID.ToString();
                    addresseeName = item.CCLIENTNAME.ToString();
                    // PadRight pads short values to 30 characters and leaves longer ones at full
                    // length.
                    addresseeAddress1 = item.CCLIENTADDRESS1.PadRight(30, ' ');
                    addresseeAddress2 = item.CCLIENTADDRESS2.PadRight(30, ' ');
                    addresseeAddress3 = item.CCLIENTADDRESS3.PadRight(30, ' ');
                    addresseeCityPin = item.CCLIENTCITYPIN.PadRight(30, ' ');
                    // Gives "STATE, COUNTRY", or just the state when the country is blank.
                    addresseeStateCountry = (item.CCLIENTSTATE.Trim() + (string.IsNullOrWhiteSpace(item.CCLIENTCOUNTRY)
                            ? ""
                            : ", " + item.CCLIENTCOUNTRY.Trim()))
                        .PadRight(30, ' ');
                    addresseePhone = string.Empty;
                    if (!string.IsNullOrEmpty(item.CCLIENTTELEPHONENO.Trim()))
                    {
                        addresseePhone = "Tel:" + item.CCLIENTTELEPHONENO.Trim() + "; ";
                    }

                    if (!string.IsNullOrEmpty(item.CCLIENTFAXNO.Trim()))
                    {
                        // With no telephone this phone text starts with "; Fax:".
                        addresseePhone = addresseePhone + "; Fax:" + item.CCLIENTFAXNO.Trim();
                    }

                    c9c4af798435ea7afdc33e29e976105e7 = false;
                    // Adds up the rows across both clients of the batch for the progress count.
                    lNCounter = lNCounter + SingleclientletterDatas.Count;
                    if (lcReportName == trn.Trnrcm)
                    {
                        WriteBulkNdMatDuplicateLetters(SingleclientletterDatas);
                    }

                    if (lcReportName == trn.Trnrcr)
                    {
                        WriteNdMatDataCorrectionLetters(SingleclientletterDatas);
                    }
                }

                // This changes the caller's list. Later batches then search fewer rows.
                var iCount =
                    vListReportClientDematLettersSC.RemoveAll(a => a.CCLIENTBOID == item.CCLIENTBOID);
            }

            // Since & binds tighter than &&, this reads lRecordCount <= 2 && (lines in 0..69). It
            // holds only on the last batch, with a line count still under 70.
            if (lRecordCount <= 2 && m_intLinesOnPage >= 0 & m_intLinesOnPage < 70)
            {
                WriteClientLetter(0, 0);
            }

            // Returns the builder's contents; the builder itself is left for the caller to write
            // and clear.
            return m_objStringBuilder.ToString();
        }
    }
}
