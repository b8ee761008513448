/*
 * Writes the courier master report as fixed-width text pages into a stream supplied by the caller,
 * on the base class's background worker. PrintDOSFile packs the rows, the parameters and the
 * stream into a list, sets the save-file name and starts the worker. The DoWork handler unpacks
 * them in that order and calls StartWriting. StartWriting feeds the rows to PrintRecords in
 * chunks. Each chunk's text builds up in the shared sbl buffer, along with headers and page-end
 * lines from the base class, and is then encoded as UTF-8, written to the stream and cleared. The
 * row list passed in is emptied as it is consumed.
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
    public class CourierMasterDOSFile : BaseDOSFile
    {
        /// <summary>
        /// takes the progressbar coount
        /// </summary>
        /// <param name="vMaxProgressCount"></param>
        public CourierMasterDOSFile(int vMaxProgressCount, AppControls.BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            // Tab header contrent create
            DXTabItem lcDXTabItem = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            // Hooking DoWork here means every PrintDOSFile call on this instance runs
            // bwImportXML_DoWork on the worker thread.
            bw.DoWork += new DoWorkEventHandler(bwImportXML_DoWork);
        }

        void bwImportXML_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The argument order is fixed by PrintDOSFile: 0 is the rows, 1 the parameters and 2
            // the stream. The 'as' casts give null if another type arrives.
            List<object> lcArguments = (List<object>)e.Argument;

            StartWriting(lcArguments[2] as Stream, lcArguments[0] as List<ReportCourierMasterSC>, lcArguments[1] as ReportCourierMasterParamSC);

            // The stream, now holding the report text, is handed back as the worker result.
            e.Result = lcArguments[2] as Stream;
        }

        /// <summary>
        /// main method to print dos file in async way
        /// </summary>
        /// <param name="vReportCourierMasterSC"></param>
        /// <param name="vStream"></param>
        /// <param name="vReportCourierMasterParamSC"></param>
        public void PrintDOSFile(List<ReportCourierMasterSC> vReportCourierMasterSC, Stream vStream, ReportCourierMasterParamSC vReportCourierMasterParamSC)
        {
            // The order of these adds must match the indexes read in bwImportXML_DoWork.
            List<object> lcArguments = new List<object>();
            lcArguments.Add(vReportCourierMasterSC);
            lcArguments.Add(vReportCourierMasterParamSC);
            lcArguments.Add(vStream);

            strToSaveFile = "STModMaster.txt";

            // Returns at once; the writing happens on the worker thread.
            bw.RunWorkerAsync(lcArguments);
        }

        /// <summary>
        /// Row count of the chunk PrintRecords last received; StartWriting subtracts it to track
        /// the rows left.
        /// </summary>
        int cCountValueLen;
        /// <summary>
        /// -1 means no first-page header has been printed yet in this run; PrintRecords sets it to
        /// 0 after printing one.
        /// </summary>
        long cCurrPageNo = -1;
        /// <summary>
        /// Rows not yet consumed. It drops by the full chunk size on each pass, so it can go below
        /// zero after the last chunk. PrintRecords compares it with vTop to spot the final chunk.
        /// </summary>
        int cTotalRowsToBeProcessed;
        /// <summary>
        /// Holds the count of rows still to be written; this is the value sent to ReportProgress.
        /// </summary>
        int cRowsProcessedInLastRun;
        /// <summary>
        /// Byte count of the most recent write to the stream.
        /// </summary>
        int cWrittenByetes;

        /// <summary>
        /// START WRITING FILE
        /// </summary>
        /// <param name="vWriteStream"></param>
        /// <param name="vReportCourierMasterSC"></param>
        /// <param name="vReportCourierMasterParamSC"></param>
        private void StartWriting(Stream vWriteStream, List<ReportCourierMasterSC> vReportCourierMasterSC, ReportCourierMasterParamSC vReportCourierMasterParamSC)
        {
            // Reset so the first-page header prints again when the instance is reused.
            cCurrPageNo = -1;

            cTotalRowsToBeProcessed = vReportCourierMasterSC.Count;
            cRowsProcessedInLastRun = vReportCourierMasterSC.Count;

            int lcPerSizeSplit = 1000;

            // At 1000 rows or more, chunks hold 1000 rows. Below that the list splits in two: 10
            // rows gives 10 / 2 + 1 = 6, so chunks of 6 and 4. An empty list gives 1 and the loop
            // below never runs.
            if (cRowsProcessedInLastRun >= 1000)
            {
                lcPerSizeSplit = 1000;
            }
            else
            {
                lcPerSizeSplit = (cRowsProcessedInLastRun / 2) + 1;
            }

            // Each pass removes the printed rows from the front of the caller's list, so the loop
            // ends when the list is empty.
            while (vReportCourierMasterSC.Count > 0)
            {
                PrintRecords(vReportCourierMasterSC.Take(lcPerSizeSplit).ToList(), vReportCourierMasterParamSC, lcPerSizeSplit);

                // Encodes everything sbl holds, including headers and page-end lines added during
                // PrintRecords.
                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());

                vWriteStream.Write(vBytes, 0, vBytes.Length);

                cWrittenByetes = vBytes.Length;

                // Removes no more rows than remain: in the 10-row example the second pass removes
                // min(4, 6) = 4.
                vReportCourierMasterSC.RemoveRange(0, cTotalRowsToBeProcessed < lcPerSizeSplit ? cTotalRowsToBeProcessed : lcPerSizeSplit);

                cTotalRowsToBeProcessed -= lcPerSizeSplit;

                // Subtracts the rows actually printed, so for 10 rows it goes 10, 4, 0.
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
        }

        /// <summary>
        /// Print Records
        /// </summary>
        /// <param name="vTop"></param>
        /// <param name="reportCourierMasterParamSC"></param>
        /// <param name="vReportCourierMasterSC"></param>
        private string PrintRecords(List<ReportCourierMasterSC> vReportCourierMasterSC, ReportCourierMasterParamSC reportCourierMasterParamSC, int vTop)
        {
            //no of time progress bar shuld be called
            cCountValueLen = vReportCourierMasterSC.Count;

            string lcFormateString = base.GetNewString(reportCourierMasterParamSC);

            string lcLine = string.Empty;

            foreach (ReportCourierMasterSC lcReportCourierMasterSC in vReportCourierMasterSC)
            {
                // True only for the first row of a run, so the first-page header and column header
                // print once; later pages go through the branch below.
                if (cCurrPageNo == -1)
                {
                    PrintReportHeader(true, null, null);
                    PrintColumnHeader();
                    cCurrPageNo = 0;
                }

                // A row is added only while intLineno is 65 or less. Otherwise the page is closed
                // and the next page's headers are printed first.
                if (intLineno + 1 > 66)
                {
                    //Page end para
                    PrintPageEndPara(0, 0);

                    PrintReportHeader(false, null, null);
                    PrintColumnHeader();
                }

                string lcPrintLine = string.Empty;

                // Code is padded to 15 but not cut. Name 21, address 34, city/pin 33 and phone/fax
                // 30 are each padded and cut to width. With single spaces between them, a row with
                // a code of up to 15 characters is 137 characters long.
                lcPrintLine = Convert.ToString(lcReportCourierMasterSC.CCOURIERCODE).PadRight(15);
                lcPrintLine = string.Format("{0} {1}", lcPrintLine, Convert.ToString(lcReportCourierMasterSC.CCOURIERNAME).PadRight(21).Substring(0, 21));
                lcPrintLine = string.Format("{0} {1}", lcPrintLine, Convert.ToString(lcReportCourierMasterSC.CCOURIERADDRESS1).PadRight(34).Substring(0, 34));
                lcPrintLine = string.Format("{0} {1}", lcPrintLine, Convert.ToString(lcReportCourierMasterSC.CCOURIERCITYPIN).PadRight(33).Substring(0, 33));
                lcPrintLine = string.Format("{0} {1}", lcPrintLine, Convert.ToString(lcReportCourierMasterSC.CCOURIERPHONEFAX).PadRight(30).Substring(0, 30));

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
        /// Appends a rule of 135 dashes, the column titles and another rule to sbl, and adds 3 to
        /// intLineno for those lines.
        /// </summary>
        void PrintColumnHeader()
        {
            StringBuilder lcPrintLineSB = sbl.AppendLine(new string('-', 135));

            string lcPrintLine = string.Empty;

            lcPrintLine = string.Format("{0}", "CODE".PadRight(15));
            lcPrintLine = string.Format("{0} {1}", lcPrintLine, "NAME".PadRight(21));
            // Titles are padded but not cut, so the title line is 145 characters.
            lcPrintLine = string.Format("{0} {1}", lcPrintLine, "ADDRESS".PadRight(36));
            lcPrintLine = string.Format("{0} {1}", lcPrintLine, "CITY/PIN".PadRight(36));
            lcPrintLine = string.Format("{0} {1}", lcPrintLine, "PHONE/FAX".PadRight(33));

            lcPrintLineSB = sbl.AppendLine(lcPrintLine);

            lcPrintLineSB = sbl.AppendLine(new string('-', 135));

            intLineno += 3;
        }
    }
}
