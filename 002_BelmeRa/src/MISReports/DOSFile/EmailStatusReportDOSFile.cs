/*
 * Writes client, branch or family email-status reports as fixed-width text pages to a
 * caller-supplied stream on a background worker. A public PrintDOS*File call packs the rows, the
 * parameters and the stream into a list, sets the report kind and date range, and starts the
 * worker. The DoWork handler then picks the matching StartWriting* method by cSourceType. Each
 * StartWriting* method cuts the rows into slots and has its Print*Form append formatted lines to
 * the shared sbl builder, breaking pages once 66 lines are counted. After each slot it writes sbl
 * to the stream as UTF-8, clears it and reports how many rows remain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.Report;

namespace BelmeRa.MISReports.DOSFile
{
    public partial class EmailStatusReportDOSFile : BaseDOSFile
    {
        #region Variables
        /// <summary>
        /// Rows not yet removed from the input list; it drops by a full slot length each pass, so
        /// it can go below zero after the last slot, and Print*Form compares it with the slot
        /// length to spot the final slot.
        /// </summary>
        private int ctotrecord = 0;
        /// <summary>
        /// Rows not yet written; it drops by the real slot size held in nrCount and is sent as the
        /// progress value, so it counts down to zero.
        /// </summary>
        private int nrecordcount = 0;
        /// <summary>
        /// Size of the slot last formatted; each Print*Form sets it before its rows are appended.
        /// </summary>
        private int nrCount = 0;
        /// <summary>
        /// Byte count of the latest write only; each write overwrites it rather than adding to it.
        /// </summary>
        private int totalstreamcount = 0;
        /// <summary>
        /// Report date range used in the page heading text; filled by each PrintDOS*File before the
        /// worker starts.
        /// </summary>
        private DateTime dFromDate;
        private DateTime dToDate;
        /// <summary>
        /// Chooses which writer DoWork runs; each PrintDOS*File sets it before starting the worker,
        /// and it starts out as the client report.
        /// </summary>
        private string cSourceType = "CLIENTEMAIL";
        #endregion

        /// <summary>
        /// Passes the maximum progress count to the base, adds the base's loader tab to the parent
        /// control so progress is shown there, and hooks the worker's DoWork to this class's
        /// writer.
        /// </summary>
        public EmailStatusReportDOSFile(int vMaxProgressCount, BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            //bw is received inside BaseDOSFile
            this.bw.DoWork += Bg_PrintReport_DoWork;
        }

        #region Background Process
        /// <summary>
        /// Runs on the worker thread. The argument list order is fixed by PrintDOS*File: index 0
        /// holds the rows, 1 the parameters, 2 the stream. An "as" cast yields null if an item has
        /// another type.
        /// </summary>
        private void Bg_PrintReport_DoWork(object sender, DoWorkEventArgs e)
        {
            List<object> vParams = (List<object>)e.Argument;
            // These are separate ifs, but only one can match, as cSourceType holds one value for
            // the run; the stream is put in e.Result so the completion handler receives it.
            if (cSourceType == "CLIENTEMAIL")
            {
                int nCounter = StartWritingClient(vParams[2] as Stream, vParams[0] as List<ReportClientEmailStatusSC>, vParams[1] as ReportSMSEmailStatusParamSC);
                e.Result = vParams[2] as Stream;
            }
            if (cSourceType == "BRANCHEMAIL")
            {
                StartWritingBranch(vParams[2] as Stream, vParams[0] as List<ReportBranchEmailStatusSC>, vParams[1] as ReportSMSEmailStatusParamSC);
                e.Result = vParams[2] as Stream;
            }
            if (cSourceType == "FAMILYEMAIL")
            {
                StartWritingFamily(vParams[2] as Stream, vParams[0] as List<ReportFamilyEmailStatusSC>, vParams[1] as ReportSMSEmailStatusParamSC);
                e.Result = vParams[2] as Stream;
            }
        }
        #endregion

        #region DOS File for Email Status
        /// <summary>
        /// Entry point for the client report: the rows, the parameters and the stream are packed in
        /// the order DoWork reads them, and the worker is started.
        /// </summary>
        public void PrintDOSCFile(List<ReportClientEmailStatusSC> vReportClientEmailStatusSC, Stream vStream, ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC)
        {
            List<object> oPrintParam = new List<object>();
            oPrintParam.Add(vReportClientEmailStatusSC);
            oPrintParam.Add(vReportSMSEmailStatusParamSC);
            oPrintParam.Add(vStream);
            cProcessType = "EMAILSTATUS";
            cSourceType = "CLIENTEMAIL";
            // The dates are set before the worker starts, as the page headings read them on the
            // worker thread. RunWorkerAsync throws InvalidOperationException if the worker is
            // still busy, so a second report cannot start until the first completes.
            dFromDate = vReportSMSEmailStatusParamSC.DFROMDATE;
            dToDate = vReportSMSEmailStatusParamSC.DTODATE;
            bw.RunWorkerAsync(oPrintParam);
        }

        /// <summary>
        /// Same pattern as PrintDOSCFile, but selects the branch writer.
        /// </summary>
        public void PrintDOSBFile(List<ReportBranchEmailStatusSC> vReportBranchEmailStatusSC, Stream vStream, ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC)
        {
            List<object> oPrintParam = new List<object>();
            oPrintParam.Add(vReportBranchEmailStatusSC);
            oPrintParam.Add(vReportSMSEmailStatusParamSC);
            oPrintParam.Add(vStream);
            cProcessType = "EMAILSTATUS";
            cSourceType = "BRANCHEMAIL";
            dFromDate = vReportSMSEmailStatusParamSC.DFROMDATE;
            dToDate = vReportSMSEmailStatusParamSC.DTODATE;
            bw.RunWorkerAsync(oPrintParam);
        }

        /// <summary>
        /// Same pattern as PrintDOSCFile, but selects the family writer.
        /// </summary>
        public void PrintDOSFFile(List<ReportFamilyEmailStatusSC> vReportFamilyEmailStatusSC, Stream vStream, ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC)
        {
            List<object> oPrintParam = new List<object>();
            oPrintParam.Add(vReportFamilyEmailStatusSC);
            oPrintParam.Add(vReportSMSEmailStatusParamSC);
            oPrintParam.Add(vStream);
            cProcessType = "EMAILSTATUS";
            cSourceType = "FAMILYEMAIL";
            dFromDate = vReportSMSEmailStatusParamSC.DFROMDATE;
            dToDate = vReportSMSEmailStatusParamSC.DTODATE;
            bw.RunWorkerAsync(oPrintParam);
        }
        #endregion

        #region Client Report
        /// <summary>
        /// Consumes the caller's list: each slot is removed after it is written, so the list is
        /// empty on return. The return value stays 0.
        /// </summary>
        public int StartWritingClient(Stream vWriteStream, List<ReportClientEmailStatusSC> vReportClientEmailStatusSC, ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC)
        {
            int nReturn = 0;
            intPageo = -1;
            ctotrecord = vReportClientEmailStatusSC.Count();
            nrecordcount = vReportClientEmailStatusSC.Count();
            // Slot size is 1000 rows, or about half the rows for smaller runs. Example: 5 rows
            // give 5/2+1 = 3, so two slots of 3 and 2. Empty input gives 1, and the loop never
            // runs.
            int nSlotLength = 1000;
            if (nrecordcount < 1000)
                nSlotLength = (nrecordcount / 2) + 1;
            while (vReportClientEmailStatusSC.Count > 0)
            {
                // Print*Form appends into sbl; the bytes below are taken from sbl itself, not from
                // the returned string.
                string sSlotData = PrintClientForm(vReportClientEmailStatusSC.Take(nSlotLength).ToList(), vReportSMSEmailStatusParamSC, nSlotLength);

                // The true flag of UTF8Encoding only affects GetPreamble; GetBytes returns the
                // text bytes without a byte order mark.
                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                totalstreamcount = vBytes.Length;
                // Removes the smaller of the rows left and the slot size. Example with 5 rows and
                // slot 3: first pass removes 3 (ctotrecord 5 → 2), second removes 2 (ctotrecord 2
                // → -1), and the list is empty.
                vReportClientEmailStatusSC.RemoveRange(0, ctotrecord < nSlotLength ? ctotrecord : nSlotLength);
                ctotrecord = ctotrecord - nSlotLength;
                nrecordcount = nrecordcount - nrCount;
                // Clearing here keeps the next slot from writing this slot's text to the stream
                // again.
                this.sbl.Clear();
                bw.ReportProgress(nrecordcount);
            }
            // Writes any text still left in sbl after the last slot.
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            totalstreamcount = vBytes.Length;

            return nReturn;
        }

        #region DOS Client String
        /// <summary>
        /// Appends one slot of client rows to sbl, printing the report header before the first row
        /// of a run and a page break whenever the line counter passes 66.
        /// </summary>
        private string PrintClientForm(List<ReportClientEmailStatusSC> vReportClientEmailStatusSC, ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC, int clientCount)
        {
            // Recorded so StartWritingClient can subtract the real number of rows in this slot,
            // which is smaller than the slot size on the last pass.
            nrCount = vReportClientEmailStatusSC.Count;
            #region Constants
            PrintHeader(vReportSMSEmailStatusParamSC);
            #endregion

            #region Client Detail Print
            string cClientReport = string.Empty;

            foreach (ReportClientEmailStatusSC oEmail in vReportClientEmailStatusSC)
            {
                // IF DOSCONTROL.TXT IS NOT PRESENT
                if (intPageo == -1)
                {
                    // The first row of a run prints the report header with its first-page flag and
                    // the page heading; setting intPageo to 0 keeps this to once per run.
                    PrintReportHeader(true, null, null);
                    PrintPageHeader1("ClientReport");
                    intPageo = 0;
                }
                // IF 66 LINES ARE ALREADY PRINTED
                if (intLineno + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    // IF DOSCONTROL.TXT IS NOT PRESENT
                    PrintReportHeader(false, null, null);
                    PrintPageHeader1("ClientReport");
                }

                string cTemp = string.Empty;

                // PadRight followed by Substring makes each field exactly its width: shorter text
                // is padded, longer text is cut. Widths 16+20+10+10+6+11+11+10+33 = 127, plus 8
                // single spaces, give 135, the heading ruler length.
                cTemp = string.Format("{0}", oEmail.CCLIENTBOID).PadRight(16).Substring(0, 16);
                // The string fields are called with PadRight directly, so a null value throws
                // NullReferenceException; only the first column goes through string.Format, which
                // turns null into blank.
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CCLIENTNAME.PadRight(20).Substring(0, 20));
                // The day comes first; in a custom format, "/" is replaced by the current
                // culture's date separator.
                cTemp = string.Format("{0} {1}", cTemp, Convert.ToString(oEmail.DMAILERDATE.ToString("dd/MM/yyyy")).PadRight(10).Substring(0, 10));
                cTemp = string.Format("{0} {1}", cTemp, Convert.ToString(oEmail.DTRANSACTIONDATE.ToString("dd/MM/yyyy")).PadRight(10).Substring(0, 10));
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CSENDER.PadRight(6).Substring(0, 6));
                cTemp = string.Format("{0} {1}", cTemp, Convert.ToString(oEmail.NREPORTCODE).PadRight(11).Substring(0, 11));
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CREPORTNAME.PadRight(11).Substring(0, 11));
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CFILENAME.PadRight(10).Substring(0, 10));
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CENTRYID.PadRight(33).Substring(0, 33));

                // Each row adds one to intLineno, which drives the 66-line page break above.
                sbl.AppendLine(cTemp);
                intLineno++;
            }
            #endregion
            #region Print Page End
            // ctotrecord still counts this slot's rows here, so the test holds only on the last
            // slot, and the end-of-page block closes the report once. Example: 5 rows, slot 3: 5
            // <= 3 fails, then 2 <= 3 holds.
            if (ctotrecord <= clientCount)
            {
                PrintPageEndPara(0, 0);
            }
            #endregion
            // Returns the whole builder, including anything appended by the headers for this slot.
            return sbl.ToString();
        }
        #endregion
        #endregion

        #region Branch Report
        /// <summary>
        /// Works like StartWritingClient, but for branch rows and PrintBranchForm; the caller's
        /// list is emptied in the same way.
        /// </summary>
        public int StartWritingBranch(Stream vWriteStream, List<ReportBranchEmailStatusSC> vReportBranchtEmailStatusSC, ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC)
        {
            int nReturn = 0;
            intPageo = -1;
            ctotrecord = vReportBranchtEmailStatusSC.Count();
            nrecordcount = vReportBranchtEmailStatusSC.Count();
            int nSlotLength = 1000;
            if (nrecordcount < 1000)
                nSlotLength = (nrecordcount / 2) + 1;
            while (vReportBranchtEmailStatusSC.Count > 0)
            {
                string sSlotData = PrintBranchForm(vReportBranchtEmailStatusSC.Take(nSlotLength).ToList(), vReportSMSEmailStatusParamSC, nSlotLength);

                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                totalstreamcount = vBytes.Length;
                // Removes the smaller of the rows left and the slot size, so the last short slot
                // empties the list.
                vReportBranchtEmailStatusSC.RemoveRange(0, ctotrecord < nSlotLength ? ctotrecord : nSlotLength);
                ctotrecord = ctotrecord - nSlotLength;
                nrecordcount = nrecordcount - nrCount;
                this.sbl.Clear();
                bw.ReportProgress(nrecordcount);
            }
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            totalstreamcount = vBytes.Length;

            return nReturn;
        }

        #region DOS Branch String
        /// <summary>
        /// Appends one slot of branch rows to sbl, with the same header and 66-line page-break
        /// rules as the client form.
        /// </summary>
        private string PrintBranchForm(List<ReportBranchEmailStatusSC> vReportBranchEmailStatusSC, ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC, int branchCount)
        {
            nrCount = vReportBranchEmailStatusSC.Count;
            #region Constants
            PrintHeader(vReportSMSEmailStatusParamSC);
            #endregion

            #region Branch Detail Print
            string cClientReport = string.Empty;

            foreach (ReportBranchEmailStatusSC oEmail in vReportBranchEmailStatusSC)
            {
                // IF DOSCONTROL.TXT IS NOT PRESENT
                if (intPageo == -1)
                {
                    PrintReportHeader(true, null, null);
                    PrintPageHeader1("BranchReport");
                    intPageo = 0;
                }
                // IF 66 LINES ARE ALREADY PRINTED
                if (intLineno + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    // IF DOSCONTROL.TXT IS NOT PRESENT
                    PrintReportHeader(false, null, null);
                    PrintPageHeader1("BranchReport");
                }

                string cTemp = string.Empty;

                // Same fixed widths as the client row without the report code column: 116
                // characters plus 7 spaces give a 123-character row under the 135-character ruler.
                cTemp = string.Format("{0}", oEmail.CBRANCHCODE).PadRight(16).Substring(0, 16);
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CBRANCHNAME.PadRight(20).Substring(0, 20));
                cTemp = string.Format("{0} {1}", cTemp, Convert.ToString(oEmail.DMAILERDATE.ToString("dd/MM/yyyy")).PadRight(10).Substring(0, 10));
                cTemp = string.Format("{0} {1}", cTemp, Convert.ToString(oEmail.DTRANSACTIONDATE.ToString("dd/MM/yyyy")).PadRight(10).Substring(0, 10));
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CSENDER.PadRight(6).Substring(0, 6));
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CREPORTNAME.PadRight(11).Substring(0, 11));
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CFILENAME.PadRight(10).Substring(0, 10));
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CENTRYID.PadRight(33).Substring(0, 33));

                sbl.AppendLine(cTemp);
                intLineno++;
            }
            #endregion

            #region  Print Page End
            // Holds only on the last slot, as ctotrecord still includes this slot's rows, so the
            // end-of-page block is printed once at the end.
            if (ctotrecord <= branchCount)
            {
                PrintPageEndPara(0, 0);
            }
            #endregion
            return sbl.ToString();
        }
        #endregion
        #endregion

        #region Family Report
        /// <summary>
        /// Works like StartWritingClient, but for family rows and PrintFamilyForm; the caller's
        /// list is emptied in the same way.
        /// </summary>
        public int StartWritingFamily(Stream vWriteStream, List<ReportFamilyEmailStatusSC> vReportFamilytEmailStatusSC, ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC)
        {
            int nReturn = 0;
            intPageo = -1;
            ctotrecord = vReportFamilytEmailStatusSC.Count();
            nrecordcount = vReportFamilytEmailStatusSC.Count();
            int nSlotLength = 1000;
            if (nrecordcount < 1000)
                nSlotLength = (nrecordcount / 2) + 1;
            while (vReportFamilytEmailStatusSC.Count > 0)
            {
                string sSlotData = PrintFamilyForm(vReportFamilytEmailStatusSC.Take(nSlotLength).ToList(), vReportSMSEmailStatusParamSC, nSlotLength);

                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                totalstreamcount = vBytes.Length;
                // Removes the smaller of the rows left and the slot size, so the last short slot
                // empties the list.
                vReportFamilytEmailStatusSC.RemoveRange(0, ctotrecord < nSlotLength ? ctotrecord : nSlotLength);
                ctotrecord = ctotrecord - nSlotLength;
                nrecordcount = nrecordcount - nrCount;
                this.sbl.Clear();
                bw.ReportProgress(nrecordcount);
            }
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            totalstreamcount = vBytes.Length;

            return nReturn;
        }

        #region DOS Family String
        /// <summary>
        /// Appends one slot of family rows to sbl, with the same header and 66-line page-break
        /// rules as the client form.
        /// </summary>
        private string PrintFamilyForm(List<ReportFamilyEmailStatusSC> vReportFamilyEmailStatusSC, ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC, int familyCount)
        {
            nrCount = vReportFamilyEmailStatusSC.Count;
            #region Constants
            PrintHeader(vReportSMSEmailStatusParamSC);
            #endregion

            #region Family Detail Print
            string cClientReport = string.Empty;

            foreach (ReportFamilyEmailStatusSC oEmail in vReportFamilyEmailStatusSC)
            {
                // IF DOSCONTROL.TXT IS NOT PRESENT
                if (intPageo == -1)
                {
                    PrintReportHeader(true, null, null);
                    PrintPageHeader1("FamilyReport");
                    intPageo = 0;
                }
                // IF 66 LINES ARE ALREADY PRINTED
                if (intLineno + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    // IF DOSCONTROL.TXT IS NOT PRESENT
                    PrintReportHeader(false, null, null);
                    PrintPageHeader1("FamilyReport");
                }

                string cTemp = string.Empty;

                // The field widths match the branch row: code, name, two dates, user, report name,
                // file name and entry ID.
                cTemp = string.Format("{0}", oEmail.CFAMILYCODE).PadRight(16).Substring(0, 16);
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CFAMILYNAME.PadRight(20).Substring(0, 20));
                cTemp = string.Format("{0} {1}", cTemp, Convert.ToString(oEmail.DMAILERDATE.ToString("dd/MM/yyyy")).PadRight(10).Substring(0, 10));
                cTemp = string.Format("{0} {1}", cTemp, Convert.ToString(oEmail.DTRANSACTIONDATE.ToString("dd/MM/yyyy")).PadRight(10).Substring(0, 10));
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CSENDER.PadRight(6).Substring(0, 6));
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CREPORTNAME.PadRight(11).Substring(0, 11));
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CFILENAME.PadRight(10).Substring(0, 10));
                cTemp = string.Format("{0} {1}", cTemp, oEmail.CENTRYID.PadRight(33).Substring(0, 33));

                sbl.AppendLine(cTemp);
                intLineno++;
            }
            #endregion

            #region Print Page End
            // Holds only on the last slot, so the end-of-page block is printed once at the end of
            // the family report.
            if (ctotrecord <= familyCount)
            {
                PrintPageEndPara(0, 0);
            }
            #endregion
            return sbl.ToString();
        }
        #endregion
        #endregion

        #region Page Header
        //Header for all the reports
        private void PrintPageHeader(string vhType)
        {
            // Each heading is a title with the date range, a ruler, the column titles and another
            // ruler. The titles are padded to the same widths as the row fields in the matching
            // Print*Form, so a width change must be made in both places.
            if (vhType == "ClientReport")
            {
                string cTemp = string.Format("Client Email Details From {0} to {1} ",  dFromDate, dToDate);

                sbl.AppendLine(cTemp);
                sbl.AppendLine(new String('-', 135));
                string cTitles = string.Format("{0}", "Client Code".PadRight(16));
                cTitles = string.Format("{0} {1}", cTitles, "Client Name".PadRight(20));
                cTitles = string.Format("{0} {1}", cTitles, "Email Send".PadRight(10));
                cTitles = string.Format("{0} {1}", cTitles, "Executed".PadRight(10));
                cTitles = string.Format("{0} {1}", cTitles, "User".PadRight(6));
                cTitles = string.Format("{0} {1}", cTitles, "Report Code".PadRight(11));
                cTitles = string.Format("{0} {1}", cTitles, "Report Name".PadRight(11));
                cTitles = string.Format("{0} {1}", cTitles, "File Name".PadRight(10));
                cTitles = string.Format("{0} {1}", cTitles, "Entry ID".PadRight(33));
                sbl.AppendLine(cTitles);
                sbl.AppendLine(new String('-', 135));
                intLineno = intLineno + 3;
            }
            // The branch heading has no Report Code title, matching the columns PrintBranchForm
            // writes.
            if (vhType == "BranchReport")
            {
                string cTemp = string.Format("Branch Email Details From {0} to {1} ",  dFromDate, dToDate);
                sbl.AppendLine(cTemp);
                sbl.AppendLine(new String('-', 135));
                string cTitles = string.Format("{0}", "Branch Code".PadRight(16));
                cTitles = string.Format("{0} {1}", cTitles, "Branch Name".PadRight(20));
                cTitles = string.Format("{0} {1}", cTitles, "Email Send".PadRight(10));
                cTitles = string.Format("{0} {1}", cTitles, "Executed".PadRight(10));
                cTitles = string.Format("{0} {1}", cTitles, "User".PadRight(6));
                cTitles = string.Format("{0} {1}", cTitles, "Report Name".PadRight(11));
                cTitles = string.Format("{0} {1}", cTitles, "File Name".PadRight(10));
                cTitles = string.Format("{0} {1}", cTitles, "Entry ID".PadRight(33));
                sbl.AppendLine(cTitles);
                sbl.AppendLine(new String('-', 135));
                intLineno = intLineno + 3;
            }
            // The family heading uses the same column set as the branch heading, with family
            // titles.
            if (vhType == "FamilyReport")
            {
                string cTemp = string.Format("Family Email Details From {0} to {1} ", dFromDate, dToDate);
                sbl.AppendLine(cTemp);
                sbl.AppendLine(new String('-', 135));
                string cTitles = string.Format("{0}", "Family Code".PadRight(16));
                cTitles = string.Format("{0} {1}", cTitles, "Family Name".PadRight(20));
                cTitles = string.Format("{0} {1}", cTitles, "Email Send".PadRight(10));
                cTitles = string.Format("{0} {1}", cTitles, "Executed".PadRight(10));
                cTitles = string.Format("{0} {1}", cTitles, "User".PadRight(6));
                cTitles = string.Format("{0} {1}", cTitles, "Report Name".PadRight(11));
                cTitles = string.Format("{0} {1}", cTitles, "File Name".PadRight(10));
                cTitles = string.Format("{0} {1}", cTitles, "Entry ID".PadRight(33));
                sbl.AppendLine(cTitles);
                sbl.AppendLine(new String('-', 135));
                intLineno = intLineno + 3;
            }
        }
        #endregion
    }
}
