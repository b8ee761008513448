/*
 * Writes import/export log records as a fixed-width text report to a stream on a background
 * worker. PrintDOSFile packs the records, the parameters and the stream into a list and starts the
 * worker. The DoWork handler unpacks them by position and calls StartWriting. StartWriting cuts
 * the records into chunks, has FormatDOSFile render each chunk into the shared sbl buffer, writes
 * the buffer as UTF-8 and clears it. Page breaks depend on the line counter intPageo and on the
 * first-page flag NSeqNo, which StartWriting resets to -1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Core;
using BelmeRa.Model.MISReports;
using BelmeRa.Report;
using BelmeRa.Model;
using System.Text;

namespace BelmeRa.MISReports.DOSFile
{
    public partial class RptImportExportFilesDOS : BaseDOSFile
    {
        
        #region properties
        /// <summary>
        /// Records not yet removed from the input list; once it is no larger than the current chunk
        /// size, FormatDOSFile treats that chunk as the last one.
        /// </summary>
        private int NTOTALCOUNT;
        private double? NsrNo = null;
        private double? NTotalTRNValue = null;
        private double? NTotalTRNPaise = null;
        private double? NTrnValue = null;
        private double? NTrnPaise = null;
        /// <summary>
        /// Records still to be written, lowered by each chunk's actual size and sent as the
        /// progress value.
        /// </summary>
        private int NTotNoRecords;
        private int NoOfRecords;
        /// <summary>
        /// Holds only the byte length of the most recent write, not a running total.
        /// </summary>
        private int NTempTotalStreamPosition;
        private DateTime DFromDate;
        private DateTime DToDate;
        private int NNoRecords;
        #endregion

        public RptImportExportFilesDOS(int vMaxProgressCount, BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            DXTabItem currObjTab = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bgwWorkerDOS_DoWork);
        }
        private void bgwWorkerDOS_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The indexes follow the order in which PrintDOSFile adds the items: 0 records, 1
            // parameters, 2 stream.
            var A = (List<object>)e.Argument;
            int result = StartWriting(A[2] as Stream, A[0] as List<ReportImportExportSC>, A[1] as ReportImpExpParam);  // retun value not used anywhere
            // The same stream is handed back as the worker result.
            e.Result = A[2] as Stream;            
        }
        public void PrintDOSFile(List<ReportImportExportSC> vReportImportExportSC, System.IO.Stream vStream, ReportImpExpParam vReportImpExpParam)
        {
            List<object> A = new List<object>();
            A.Add(vReportImportExportSC);
            A.Add(vReportImpExpParam);
            A.Add(vStream);
            FileName = "IMPORTEXPORT MIS REPORT.txt";
            // The dates are kept in fields so that ReportPropertyBinding can print them in every
            // page heading.
            DFromDate = vReportImpExpParam.DFROMDATE;
            DToDate = vReportImpExpParam.DTODATE;
            bw.RunWorkerAsync(A);            
        }
        public int StartWriting(Stream vWriteStream, List<ReportImportExportSC> vReportImportExportSC, ReportImpExpParam mReportImpExpParam) 
        {
            
            int result=0;
            // -1 makes FormatDOSFile print the report and column headings before the first row.
            NSeqNo = -1;
            NTOTALCOUNT = vReportImportExportSC.Count;
            NTotNoRecords = vReportImportExportSC.Count;
            // A chunk holds 1000 records, or half the count plus one below that: 10 records give
            // chunks of 6 and 4, and an empty list gives size 1, so the loop never runs.
            int NNoOfRecordsPerpage = 1000;
            if (NTotNoRecords < 1000)
            {
                NNoOfRecordsPerpage = (int)((NTotNoRecords) / 2) + 1;
            }
           
            while (vReportImportExportSC.Count > 0)
            {
                FormatDOSFile(vReportImportExportSC.Take(NNoOfRecordsPerpage).ToList<ReportImportExportSC>(), mReportImpExpParam, NNoOfRecordsPerpage);// sbl is used AS a buffer to take print strings               
                
                vBytes = new System.Text.UTF8Encoding(true).GetBytes(sbl.ToString());// Byte array stands for vBytes
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                NTempTotalStreamPosition = vBytes.Length;
                // This empties the caller's list. The removal is capped at the remaining count:
                // with 10 records, the second pass removes 4, not 6, leaving Count at 0 and
                // NTOTALCOUNT at -2.
                vReportImportExportSC.RemoveRange(0, NNoOfRecordsPerpage <= NTOTALCOUNT ? NNoOfRecordsPerpage : NTOTALCOUNT);
                NTOTALCOUNT = NTOTALCOUNT - NNoOfRecordsPerpage;
                // NoOfRecords is the size that FormatDOSFile just processed, so progress falls by
                // the real chunk size.
                NTotNoRecords = NTotNoRecords - NoOfRecords;
                sbl.Clear();
                bw.ReportProgress(NTotNoRecords);
               
            }
            // Writes whatever the buffer still holds after the loop.
            vBytes = new System.Text.UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            NTempTotalStreamPosition = vBytes.Length;
            return result;
        }
        private string FormatDOSFile(List<ReportImportExportSC> vReportImportExportSC, ReportImpExpParam vReportImpExpParam, int currRecordCount)
        {
            NoOfRecords = vReportImportExportSC.Count;
            // PrintHeader runs once per chunk, before that chunk's rows.
            PrintHeader(vReportImpExpParam);

            foreach (var curItem in vReportImportExportSC)
            {
                if (NSeqNo == -1 )
                {
                    PrintReportHeader(true, null, null);
                    ReportPropertyBinding();
                    NSeqNo = 0;
                }
                // intPageo counts lines on the current page; past 66 the page is closed and a new
                // heading printed.
                if (intPageo + 1 > 66 )
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, null, null);
                    ReportPropertyBinding();
                }

                //Transaction detail
                string rowText = string.Empty;

                // Each field is padded and then cut to an exact width (20, 20, 7, 12, 12, 13, 14,
                // 15, 15, totalling 128 characters), so overlong values are truncated; the record
                // count is right-aligned.
                rowText = string.Format("{0}", (curItem.COPTION + " " + curItem.CTYPE).PadRight(20).Substring(0, 20));

                rowText = string.Format("{0}{1}", rowText, Convert.ToString(curItem.CFILENAME).PadRight(20).Substring(0, 20));

                rowText = string.Format("{0}{1}", rowText, Convert.ToString(curItem.CUSERNAME).PadRight(7).Substring(0, 7));

                
                // A missing date prints as blanks of the column width.
                rowText = string.Format("{0}{1}", rowText, Convert.ToString(curItem.DFILEFROM?.ToString("dd/MM/yyyy") ?? string.Empty).PadRight(12).Substring(0, 12));

               
                rowText = string.Format("{0}{1}", rowText, Convert.ToString(curItem.DFILEDATE?.ToString("dd/MM/yyyy") ?? string.Empty).PadRight(12).Substring(0, 12));

                rowText = string.Format("{0}{1}", rowText, Convert.ToString(curItem.DIMPEXPDATE.ToString("dd/MM/yyyy")).PadRight(13).Substring(0, 13));

                rowText = string.Format("{0}{1}", rowText, Convert.ToString(curItem.CIMPEXPTIME).PadRight(14).Substring(0, 14));

                rowText = string.Format("{0}{1}", rowText, Convert.ToString(curItem.NNOOFRECORDS).PadLeft(15).Substring(0, 15));

                rowText = string.Format("{0}{1}", rowText, Convert.ToString(curItem.CSTATUS).PadRight(15).Substring(0, 15));

                sbl.AppendLine(rowText);

                intPageo++;
            }
            // True only on the last chunk, where the remaining count fits in it, so the closing
            // rule and the page end are written once.
            if (NTOTALCOUNT <= currRecordCount)
            {
                if(intPageo >= 0 & intPageo < 70)
                sbl.AppendLine(new string('-', 135)); 
                
                PrintPageEndPara(0, 0);
            }

            return sbl.ToString();
        }

        private void ReportPropertyBinding()
        {
            string headerText;
            // The dates use the default DateTime formatting here, unlike the dd/MM/yyyy format
            // used in the rows.
            headerText = string.Format("Report From Date: {0} To Date: {1}", DFromDate, DToDate);
            sbl.AppendLine(headerText);
            sbl.AppendLine(new string('-', 135));

            // The label widths match the row columns so the headings line up; PadRight never
            // shortens, so a longer label shifts every column after it.
            headerText = string.Format("{0}", BK_Option.PadRight(20));
            headerText = string.Format("{0}{1}", headerText, BK_FileName.PadRight(20));
            headerText = string.Format("{0}{1}", headerText, BK_UserName.PadRight(7));
            headerText = string.Format("{0}{1}", headerText, BK_FileFrom.PadRight(12));
            headerText = string.Format("{0}{1}", headerText, BK_FileDate.PadRight(12));
            headerText = string.Format("{0}{1}", headerText, BK_ImportExportDate.PadRight(13));
            headerText = string.Format("{0}{1}", headerText, BK_ImportExportTime.PadRight(14));
            headerText = string.Format("{0}{1}", headerText, BK_NoofRecords.PadLeft(15));
            headerText = string.Format("{0}{1}", headerText, BK_Status.PadRight(15));
            sbl.AppendLine(headerText);
            sbl.AppendLine(new string('-', 135));
            // Counts the heading lines toward the 66-line page limit checked in FormatDOSFile.
            intPageo = intPageo + 3;
        }
    }    
}
