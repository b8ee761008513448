/*
 * Account opening and welcome letters are built from report rows, and can be written to a stream
 * on a BackgroundWorker. ShowACOPENLettersSaveBox sets the shared state that StartACOpenLetWriting
 * later reads, such as boStreamWrite, and starts the worker with a parameter object.
 * StartACOpenLetWriting reduces the rows to one row per client, sorts them and passes them two at
 * a time to Print_AccountOpeningAndWelComeLetter. That method appends letter text to the shared
 * m_objStringBuilder. After each pair, StartACOpenLetWriting writes the builder's text to the
 * stream when file output is chosen, clears the builder and reports the rows still pending as
 * progress.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.IO;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System.Windows.Forms;
using Brush = System.Windows.Media.Brush;
using Brushes = System.Windows.Media.Brushes;
using SolidColorBrush = System.Windows.Media.SolidColorBrush;
using Colors = System.Windows.Media.Colors;
using System.Windows;
using System.ComponentModel;
using System.Text;
using Newtonsoft.Json;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Returns null on every path. Work is started only when vReportoption equals the
        /// frmAccOpenLet window name; any other option does nothing.
        /// </summary>
        public string ShowACOPENLettersSaveBox(object vResult, Stream vStream, string vFileName, RptAccountOpeningAndWelComeLetterParamSC vRptAccountOpeningAndWelComeLetterParamSC, string vReportoption)
        {
            if (vReportoption == WindowType.frmAccOpenLet.ToString())
            {
                ParametersACOpenLet parameters = new ParametersACOpenLet();
                strTitleText = "Account Opening Verification";

                // This cast throws InvalidCastException if vResult is not a List of
                // RptAccountOpeningAndWelComeLetterSC.
                parameters.ListReportAccountOpeningAndWelComeLetterSC = (List<RptAccountOpeningAndWelComeLetterSC>)vResult;

                parameters.PRptAccountOpeningAndWelComeLetterParamSC = vRptAccountOpeningAndWelComeLetterParamSC;
                // When this is true, StartACOpenLetWriting writes the text of each client pair to
                // the stream as UTF-8 bytes.
                boStreamWrite = vRptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.File;
                lbpgnorun = vRptAccountOpeningAndWelComeLetterParamSC.bRunDateRunTime;
                lnTranId = 1;
                m_intLinesOnPage = 0;
                parameters.Stream = vStream;
                // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
                // true, and StartACOpenLetWriting calls it after every pair.
                backgroundworker.WorkerReportsProgress = true;
                backgroundworker.WorkerSupportsCancellation = true;
                backgroundworker.DoWork += LetterWorker_DoWork;
                backgroundworker.ProgressChanged += LetterWorker_ProgressChanged;
                backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LetterWorker_RunWorkerCompleted);
                // The parameters object becomes DoWorkEventArgs.Argument in the DoWork handler.
                // RunWorkerAsync throws if the worker is already busy.
                backgroundworker.RunWorkerAsync(parameters);

            }



            return null;
        }

        /// <summary>
        /// Returns result, which stays 0.
        /// </summary>
        public int StartACOpenLetWriting(Stream vWriteStream, List<RptAccountOpeningAndWelComeLetterSC> vListReportAccountOpeningAndWelComeLetterSC, RptAccountOpeningAndWelComeLetterParamSC vRptAccountOpeningAndWelComeLetterParamSC)
        {
            int result = 0;
            // A value of -1 makes Print_AccountOpeningAndWelComeLetter set the line count to 70
            // each time it is called.
            _pageState = -1;
            // Keeps the first row of each client, keyed by CCLIENTID with spaces trimmed. Rows
            // whose IDs differ only in surrounding spaces count as one client.
            var lRetClientTable = vListReportAccountOpeningAndWelComeLetterSC.GroupBy(x => x.CCLIENTID.Trim()).Select(x => x.First()).ToList();
            //fill company table in the lst
            List<ReportClientListSC> lclientlist = null;
            // The client list is built from this separate, unsorted copy, so it keeps the order in
            // which clients first appear and is not affected by the sorting below.
            var lUniqueClients = vListReportAccountOpeningAndWelComeLetterSC.GroupBy(x => x.CCLIENTID.Trim()).Select(x => x.First()).ToList();
            if (vRptAccountOpeningAndWelComeLetterParamSC.IsClientList)
            {
                RptAccountOpeningAndWelComeLetter objclist = new RptAccountOpeningAndWelComeLetter();
                objclist.lGrouped = 1;
                lclientlist = lUniqueClients.Cast<RptAccountOpeningAndWelComeLetterSC>().Select(objclist.FillClientTableSC).ToList();
            }
            //for client list end.

            lRecordCount = lRetClientTable.Count;
            // Starts at the total number of input rows, not the number of clients, so progress
            // counts down over rows.
            lRecordForceWrite = vListReportAccountOpeningAndWelComeLetterSC.Count;

            // A sort order of 0 sorts by client ID and then BO ID. Any other value sorts by
            // account number.
            if (vRptAccountOpeningAndWelComeLetterParamSC.NSORTORDER == 0)
            {
                lRetClientTable = lRetClientTable.OrderBy(x => x.CCLIENTID).ThenBy(x => x.CCLIENTBOID).ToList();
            }
            else
            {
                lRetClientTable = lRetClientTable.OrderBy(x => x.CACCOUNTNO).ToList();
            }

            while (lRetClientTable.Count > 0)
            {
                // Up to two clients are printed in each pass. Print_AccountOpeningAndWelComeLetter
                // reads lRecordCount before the decrement below, so a value of 2 or less marks the
                // last pair.
                var lclprlist = lRetClientTable.Take(2).ToList();
                Print_AccountOpeningAndWelComeLetter(lclprlist, vListReportAccountOpeningAndWelComeLetterSC, vRptAccountOpeningAndWelComeLetterParamSC);
                if (boStreamWrite)
                {
                    mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                }
                // lRecordCount mirrors the number of unsorted clients left, so the last pass of an
                // odd count removes one. RemoveRange(0, 2) on a one-item list would throw.
                lRetClientTable.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);
                lRecordCount = lRecordCount - 2;
                // lNCounter is the number of input rows printed for this pair, so progress reports
                // the rows still pending. For example, 10 rows with 3 in the first pair reports 7.
                lRecordForceWrite = lRecordForceWrite - lNCounter;
                m_objStringBuilder.Clear();
                backgroundworker.ReportProgress(lRecordForceWrite);
            }
            if (vRptAccountOpeningAndWelComeLetterParamSC.IsClientList)
            {
                WriteClientList(lclientlist, "Demo Registry Desk/Telvidex", "Client List (" + vRptAccountOpeningAndWelComeLetterParamSC.DFROMDATE.ToString("dd-MM-yyyy") + " to " + vRptAccountOpeningAndWelComeLetterParamSC.DTODATE.ToString("dd-MM-yyyy") + ")");
            }
            // The loop clears m_objStringBuilder after every pair, so this writes only text appended after the
            // last pair.
            if (boStreamWrite)
            {
                mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
            }
            return result;
        }
        /// <summary>
        /// Sets the company header fields and then prints letters for each client in clclientdt.
        /// Rows for each client are removed from rptcursor, which is the caller's list, so later
        /// pairs search a smaller list. Returns the builder text, though StartACOpenLetWriting
        /// reads m_objStringBuilder directly.
        /// </summary>
        private string Print_AccountOpeningAndWelComeLetter(List<RptAccountOpeningAndWelComeLetterSC> clclientdt, List<RptAccountOpeningAndWelComeLetterSC> rptcursor, RptAccountOpeningAndWelComeLetterParamSC vRptAccountOpeningAndWelComeLetterParamSC)
        {
            intLengthPerPage = 66;
            lNCounter = 0;
            lcFirstHolderName = String.Empty;
            lcFirstHolderID = String.Empty;
            // The closing WriteClientLetter(0, 0) call below runs only when the line count is in
            // the range 0 to 69. The value 70 set here is above the 66-line page length set just
            // above.
            if (_pageState == -1)
                m_intLinesOnPage = 70;

            lcCompanyAdd1 = vRptAccountOpeningAndWelComeLetterParamSC.CADDRESS1;
            lcCompanyAdd2 = vRptAccountOpeningAndWelComeLetterParamSC.CADDRESS2;
            lcCompanyAdd3 = vRptAccountOpeningAndWelComeLetterParamSC.CADDRESS3;
            lcCompanyCityPinNo = String.Format("{0} {1} {2}", vRptAccountOpeningAndWelComeLetterParamSC.CCITY.Trim(), vRptAccountOpeningAndWelComeLetterParamSC.CPIN.Trim(), vRptAccountOpeningAndWelComeLetterParamSC.CSTATE.Trim());

            // Each non-blank part gets a label and two trailing spaces. For example, telephone
            // "111", fax "222" and blank email and website give "TEL:111  FAX:222  ".
            lccomptel_fax = ((vRptAccountOpeningAndWelComeLetterParamSC.CTELEPHONE.Trim() == "") ? "" : ("TEL:" + vRptAccountOpeningAndWelComeLetterParamSC.CTELEPHONE.Trim() + "  ")) +
                     ((vRptAccountOpeningAndWelComeLetterParamSC.CFAX.Trim() == "") ? "" : ("FAX:" + vRptAccountOpeningAndWelComeLetterParamSC.CFAX.Trim() + "  ")) +
                     ((vRptAccountOpeningAndWelComeLetterParamSC.CEMAIL.Trim() == "") ? "" : ("EMAIL:" + vRptAccountOpeningAndWelComeLetterParamSC.CEMAIL.Trim() + "  ")) +
                     ((vRptAccountOpeningAndWelComeLetterParamSC.CWEBSITE.Trim() == "") ? "" : ("WEBSITE:" + vRptAccountOpeningAndWelComeLetterParamSC.CWEBSITE.Trim() + "  "));

            lc55CompanyITPan = (vRptAccountOpeningAndWelComeLetterParamSC.CITPANNUMBER.Trim() != "") ? ("IT PAN : " + vRptAccountOpeningAndWelComeLetterParamSC.CITPANNUMBER + " ") : "";
            // When IsStReg is true, a trailing space is added after the CIN.
            lc55CompanyCIN = (vRptAccountOpeningAndWelComeLetterParamSC.CCIN.Trim() != "") ? ("CIN : " + vRptAccountOpeningAndWelComeLetterParamSC.CCIN.Trim() + (vRptAccountOpeningAndWelComeLetterParamSC.IsStReg ? " " : "")) : "";

            // True only when the company's CPrePrinted parameter is exactly "N".
            lbLetterPrintOnceDy = Company.Parameters.CPrePrinted == "N" ? true : false;
            lnCompanyheadsize = Company.Parameters.NReportTop;
            lbPrintedatBtm = false;

            boPagebreak = ((vRptAccountOpeningAndWelComeLetterParamSC.PAGESKIP));

            foreach (var rsclt in clclientdt)
            {
                // Rows are matched by CCLIENTBOID, while clients were grouped by CCLIENTID.
                var rsaoreport = rptcursor.Where(x => x.CCLIENTBOID == rsclt.CCLIENTBOID).ToList();

                if (rsaoreport.Count > 0)
                {
                    lcFirstHolderID = rsclt.CCLIENTBOID.ToString();
                    lcFirstHolderName = rsclt.CCLIENTNAME.ToString();
                    lccltadd1 = rsclt.CCLIENTADDRESS1.PadRight(30, ' ');
                    lccltadd2 = rsclt.CCLIENTADDRESS2.PadRight(30, ' ');
                    lccltadd3 = rsclt.CCLIENTADDRESS3.PadRight(30, ' ');
                    lccltcity = rsclt.CCLIENTCITYPIN.PadRight(30, ' ');
                    // Blank country gives the state plus a space. Otherwise the result is "state-
                    // country"; for example, state "X" and country "Y" give "X- Y". Either way the
                    // text is padded to 30 characters.
                    lccltstate = (rsclt.CCLIENTSTATE.Trim() + (string.IsNullOrWhiteSpace(rsclt.CCLIENTCOUNTRY) ? " " : ("- " + rsclt.CCLIENTCOUNTRY.Trim()))).PadRight(30, ' ');
                    lcFirstholderTeles = string.Empty;
                    lccltbenacno = vRptAccountOpeningAndWelComeLetterParamSC.NDPID.ToString();
                    lcclienttransMode = rsclt.CCLIENTBOID;

                    // For a first-holder ID of 16 characters after trimming, only the last eight
                    // characters of the BO ID are kept. For example, "1234567812345678" gives
                    // "12345678".
                    if (lcFirstHolderID.Trim().Length == 16)
                    {

                        lcclienttransMode = rsclt.CCLIENTBOID.Substring(8, 8);
                    }
                    if (!string.IsNullOrEmpty(rsclt.CCLIENTTELEPHONENO))
                        lcFirstholderTeles = "TEL : " + rsclt.CCLIENTTELEPHONENO.Trim() + " ";
                    if (!string.IsNullOrEmpty(rsclt.CCLIENTFAXNO))
                        lcFirstholderTeles = lcFirstholderTeles + " FAX : " + rsclt.CCLIENTFAXNO.Trim();

                    lb01 = false;
                    // Adds this client's row count, which StartACOpenLetWriting subtracts from the
                    // pending progress count.
                    lNCounter = lNCounter + rsaoreport.Count;

                    // A status of 0 prints both letters. A status of 1 prints only this one, and 2
                    // prints only the account opening letter below. Any other value prints
                    // neither, but the rows are still counted.
                    if (vRptAccountOpeningAndWelComeLetterParamSC.NAnnuturestatus == 0 || vRptAccountOpeningAndWelComeLetterParamSC.NAnnuturestatus == 1)
                    {
                        AccountOpeningAndWelcomeLetter(rsaoreport, vRptAccountOpeningAndWelComeLetterParamSC);
                    }
                    if (vRptAccountOpeningAndWelComeLetterParamSC.NAnnuturestatus == 0 || vRptAccountOpeningAndWelComeLetterParamSC.NAnnuturestatus == 2)
                    {
                        PrintAccountOpeningLetter(rsaoreport, vRptAccountOpeningAndWelComeLetterParamSC);
                    }
                }
                // This runs even when no rows matched, in which case nothing is removed.
                rptcursor.RemoveAll(x => x.CCLIENTBOID == rsclt.CCLIENTBOID);
            }

            // Runs only for the final pair, and only while the line count is at least 0 and below
            // 70.
            if ((lRecordCount <= 2) && ((m_intLinesOnPage >= 0) & (m_intLinesOnPage < 70))) WriteClientLetter(0, 0);

            return m_objStringBuilder.ToString();
        }
    }
}
