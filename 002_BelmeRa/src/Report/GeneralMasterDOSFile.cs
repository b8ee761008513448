/*
 * Writes a report of account rows (code, name, group, group type, branch) as fixed-width text
 * pages into a stream supplied by the caller, on the base class's background worker. PrintDOSFile
 * packs the rows, the parameters and the stream into a list, sets the save-file name and starts
 * the worker. The DoWork handler unpacks them and calls StartWriting. StartWriting passes the rows
 * to PrintRecords in chunks and writes each chunk's text from the shared sbl buffer to the stream
 * as UTF-8. Before printing rows, headers and page-end lines, PrintRecords fills base fields with
 * company address and tax lines taken from the parameters. The row list passed in is emptied as it
 * is written.
 */
using System;
using System.Collections.Generic;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System.Linq;
using System.Data;
using System.IO;
using System.ComponentModel;
using System.Windows;
using Ionic.Zip;
using System.Text;
using Newtonsoft.Json;
using AppControls;
using DevExpress.Xpf.Core;

namespace BelmeRa.Report
{
    public class GeneralMasterDOSFile : BaseDOSFile
    {
        /// <summary>
        /// takes the progressbar coount
        /// </summary>
        /// <param name="vMaxProgressCount"></param>
        public GeneralMasterDOSFile(int vMaxProgressCount, AppControls.BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            // Tab header contrent create
            vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            // Hooks this class's handler to the base worker, so each PrintDOSFile call runs it on
            // the worker thread.
            bw.DoWork += new DoWorkEventHandler(bwImportXML_DoWork);
        }

        void bwImportXML_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The indexes follow PrintDOSFile: 0 is the rows, 1 the parameters and 2 the stream;
            // the 'as' casts give null for any other type.
            List<object> lcArguments = (List<object>)e.Argument;

            // The value returned is always 0 and is not used further.
            int lcRetVal = StartWriting(lcArguments[2] as Stream, lcArguments[0] as List<ReportGeneralMasterSC>, lcArguments[1] as ReportGeneralMasterParamSC);

            // The written stream is passed back as the worker result.
            e.Result = lcArguments[2] as Stream;
        }

        /// <summary>
        /// main method to print dos file in async way
        /// </summary>
        /// <param name="vReportGeneralMasterSC"></param>
        /// <param name="vStream"></param>
        /// <param name="vReportGeneralMasterParamSC"></param>
        public void PrintDOSFile(List<ReportGeneralMasterSC> vReportGeneralMasterSC, Stream vStream, ReportGeneralMasterParamSC vReportGeneralMasterParamSC)
        {
            List<object> lcArguments = new List<object>();

            // The order of these adds must match the indexes read in bwImportXML_DoWork.
            lcArguments.Add(vReportGeneralMasterSC);
            lcArguments.Add(vReportGeneralMasterParamSC);
            lcArguments.Add(vStream);

            // This report's save-file name, stored in the base field before the worker starts.
            strToSaveFile = "STModGeneral.txt";

            // Returns at once; writing continues on the worker thread.
            bw.RunWorkerAsync(lcArguments);
        }

        /// <summary>
        /// Row count of the chunk PrintRecords last received, subtracted in StartWriting to track
        /// the rows left.
        /// </summary>
        int cCountValueLen;
        /// <summary>
        /// -1 means the first-page header has not been printed in this run yet.
        /// </summary>
        long cCurrPageNo = -1;
        /// <summary>
        /// Rows not yet consumed. It drops by the full chunk size on each pass, and PrintRecords
        /// compares it with vTop to find the final chunk.
        /// </summary>
        int cTotalRowsToBeProcessed;
        /// <summary>
        /// Rows still to be written, reported to the worker after each chunk.
        /// </summary>
        int cRowsProcessedInLastRun;
        /// <summary>
        /// Byte count of the last write to the stream.
        /// </summary>
        int cWrittenByetes;

        /// <summary>
        /// START WRITING FILE
        /// </summary>
        /// <param name="vWriteStream"></param>
        /// <param name="vReportGeneralMasterSC"></param>
        /// <param name="vReportGeneralMasterParamSC"></param>
        /// <returns></returns>
        public int StartWriting(Stream vWriteStream, List<ReportGeneralMasterSC> vReportGeneralMasterSC, ReportGeneralMasterParamSC vReportGeneralMasterParamSC)
        {
            // Nothing in the method changes this, so callers always get 0.
            int lcRetVal = 0;

            // Reset so the first-page header prints again when the instance is reused.
            cCurrPageNo = -1;

            cTotalRowsToBeProcessed = vReportGeneralMasterSC.Count;
            cRowsProcessedInLastRun = vReportGeneralMasterSC.Count;

            int lcPerSizeSplit = 1000;

            // At 1000 rows or more, chunks hold 1000 rows: 2500 rows become chunks of 1000, 1000
            // and 500. Below 1000 the list splits in two: 7 rows gives 7 / 2 + 1 = 4, so chunks of
            // 4 and 3.
            if (cRowsProcessedInLastRun >= 1000)
            {
                lcPerSizeSplit = 1000;
            }
            else
            {
                lcPerSizeSplit = (cRowsProcessedInLastRun / 2) + 1;
            }

            // Each pass removes the printed rows from the front of the caller's list, so the loop
            // stops when it is empty.
            while (vReportGeneralMasterSC.Count > 0)
            {
                PrintRecords(vReportGeneralMasterSC.Take(lcPerSizeSplit).ToList(), vReportGeneralMasterParamSC, lcPerSizeSplit);

                // Encodes everything in sbl, including header and page-end lines written during
                // PrintRecords.
                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());

                vWriteStream.Write(vBytes, 0, vBytes.Length);

                cWrittenByetes = vBytes.Length;

                // Takes off at most the rows that remain: with 2500 rows the third pass removes
                // min(500, 1000) = 500.
                vReportGeneralMasterSC.RemoveRange(0, cTotalRowsToBeProcessed < lcPerSizeSplit ? cTotalRowsToBeProcessed : lcPerSizeSplit);

                // Drops by the full chunk size, so for 2500 rows it goes 1500, 500, -500.
                cTotalRowsToBeProcessed -= lcPerSizeSplit;

                // Drops by the rows actually printed, so for 2500 rows it goes 1500, 500, 0; this
                // value is passed to ReportProgress.
                cRowsProcessedInLastRun -= cCountValueLen;

                // Clearing stops the next pass from writing this chunk's text again.
                sbl.Clear();

                //Report change done to reset the value of progressbar
                bw.ReportProgress(cRowsProcessedInLastRun);
            }

            // Writes whatever sbl still holds; each loop pass ends by clearing it.
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());

            vWriteStream.Write(vBytes, 0, vBytes.Length);

            cWrittenByetes = vBytes.Length;

            return lcRetVal;
        }

        /// <summary>
        /// Print Records
        /// </summary>
        /// <param name="vTop"></param>
        /// <param name="reportGeneralMasterParamSC"></param>
        /// <param name="vReportGeneralMasterSC"></param>
        private string PrintRecords(List<ReportGeneralMasterSC> vReportGeneralMasterSC, ReportGeneralMasterParamSC reportGeneralMasterParamSC, int vTop)
        {
            //no of time progress bar shuld be called
            cCountValueLen = vReportGeneralMasterSC.Count;

            // The parameters must be a CompanySC, otherwise these casts throw
            // InvalidCastException. The values go into base fields and are set for every chunk
            // before any header in it prints.
            vCaddress1 = ((CompanySC)reportGeneralMasterParamSC).CADDRESS1;
            vCaddress2 = ((CompanySC)reportGeneralMasterParamSC).CADDRESS2;
            vCaddress3 = ((CompanySC)reportGeneralMasterParamSC).CADDRESS3;
            // Joins the trimmed city, pin and state as "city PIN- pin,state".
            vCaddress4 = string.Format("{0} PIN- {1},{2}", ((CompanySC)reportGeneralMasterParamSC).CCITY.Trim(), ((CompanySC)reportGeneralMasterParamSC).CPIN.Trim(), ((CompanySC)reportGeneralMasterParamSC).CSTATE.Trim());
            vCaddress5 = "TEL- " + ((CompanySC)reportGeneralMasterParamSC).CTELEPHONE + " FAX- " + ((CompanySC)reportGeneralMasterParamSC).CFAX + " E-Mail-";
            vC4 = "ACCOUNT PAYEE is Mask on All Cheques Marked for Our Payment Only - E .& O.E.";
            // Empty when the trimmed registration number and the date text are both empty.
            // Otherwise it is "SALES TAX REG. NO.- " plus the number, followed by " DTD- " and the
            // date text only when that text is not empty.
            vC5 = ((((CompanySC)reportGeneralMasterParamSC).CSTREGNUMBER.Trim() + ((CompanySC)reportGeneralMasterParamSC).DSTREGDDATE.Date.GetString().Trim()) == string.Empty) ? string.Empty : "SALES TAX REG. NO.- " + ((CompanySC)reportGeneralMasterParamSC).CSTREGNUMBER.Trim() + (((CompanySC)reportGeneralMasterParamSC).DSTREGDDATE.Date.GetString().Trim() == string.Empty ? string.Empty : " DTD- " + ((CompanySC)reportGeneralMasterParamSC).DSTREGDDATE.Date.GetString().Trim());

            string lcLine = string.Empty;

            foreach (ReportGeneralMasterSC lcReportGeneralMasterSC in vReportGeneralMasterSC)
            {
                // True only for the first row of a run, so the first-page header and column header
                // print once.
                if (cCurrPageNo == -1)
                {
                    PrintReportHeader(true, null, null);

                    PrintColumnHeader();

                    cCurrPageNo = 0;
                }

                // A row is added only while intLineno is 65 or less. Otherwise the page is closed
                // and the next page's headers come first.
                if (intLineno + 1 > 66)
                {
                    //Page end para
                    PrintPageEndPara(0, 0);

                    PrintReportHeader(false, null, null);

                    PrintColumnHeader();
                }

                string lcPrintLine = string.Empty;

                // Every column is padded and cut to its width: code 16, name 40, group code 19,
                // group type 29 and branch 29. Joined by single spaces, they make a 137-character
                // line.
                lcPrintLine = Convert.ToString(lcReportGeneralMasterSC.CACCOUNTCODE).PadRight(16).Substring(0, 16);
                lcPrintLine = string.Format("{0} {1}", lcPrintLine, Convert.ToString(lcReportGeneralMasterSC.CACCOUNTNAME).PadRight(40).Substring(0, 40));
                lcPrintLine = string.Format("{0} {1}", lcPrintLine, Convert.ToString(lcReportGeneralMasterSC.CGROUPCODE).PadRight(19).Substring(0, 19));
                lcPrintLine = string.Format("{0} {1}", lcPrintLine, Convert.ToString(lcReportGeneralMasterSC.CGROUPTYPE).PadRight(29).Substring(0, 29));
                lcPrintLine = string.Format("{0} {1}", lcPrintLine, Convert.ToString(lcReportGeneralMasterSC.CBRANCHNAME).PadRight(29).Substring(0, 29));

                StringBuilder lcPrintLineSB = sbl.AppendLine(lcPrintLine);

                // Each row counts as one line toward the page limit.
                intLineno += 1;
            }

            // The page-end lines follow the last chunk only. cTotalRowsToBeProcessed is at or
            // under vTop only when this chunk takes the rest of the list.
            if ((cTotalRowsToBeProcessed <= vTop) && (intLineno >= 0 && intLineno < 70))
            {
                //Page end para
                PrintPageEndPara(0, 0);
            }

            // StartWriting ignores this return value and reads sbl directly.
            return sbl.ToString();
        }

        /// <summary>
        /// Column header prints
        /// </summary>
        void PrintColumnHeader()
        {
            // Appends a 135-dash rule, the title line and another rule, and adds 3 to intLineno
            // for them.
            StringBuilder lcPrintLineSB = sbl.AppendLine(new string('-', 135));

            string lcPrintLine = string.Empty;

            // Titles are padded to 16, 30, 29, 29 and 29, so the title line is 137 characters, the
            // same total width as a data row.
            lcPrintLine = string.Format("{0}", "Code Description".PadRight(16));
            lcPrintLine = string.Format("{0} {1}", lcPrintLine, "General".PadRight(30));
            lcPrintLine = string.Format("{0} {1}", lcPrintLine, "Group".PadRight(29));
            lcPrintLine = string.Format("{0} {1}", lcPrintLine, "Group Type".PadRight(29));
            lcPrintLine = string.Format("{0} {1}", lcPrintLine, "Branch".PadRight(29));

            lcPrintLineSB = sbl.AppendLine(lcPrintLine);

            lcPrintLineSB = sbl.AppendLine(new string('-', 135));

            intLineno += 3;
        }
    }
}
