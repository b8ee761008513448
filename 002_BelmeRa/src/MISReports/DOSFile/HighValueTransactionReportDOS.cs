/*
 * Writes a high value transaction report as fixed-width, pipe-separated text to a stream on the
 * base class's background worker. PrintDOSFile packs the rows, parameters and stream into a list
 * and starts the worker, whose DoWork handler passes them to StartWriting. StartWriting cuts the
 * rows into chunks, has MakeDOSStr format each chunk into the shared sbl buffer, writes the buffer
 * as UTF-8 and clears it. Page breaks depend on the shared intLineno counter, checked against 66
 * lines and raised by every row and header block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using BelmeRa.Report;
using AppControls;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;


namespace BelmeRa.MISReports.DOSFile
{
    public partial class HighValueTransactionReportDOS : BaseDOSFile
    {
        /// <summary>
        /// Rows not yet written; reduced by the full chunk size each pass, so it can go below zero
        /// (10 rows in chunks of 6: 10, 4, -2).
        /// </summary>
        private int m_TotalRows;
        /// <summary>
        /// Rows left to write, reduced by the real row count of each chunk and reported as
        /// progress.
        /// </summary>
        private int m_Ssid194ChunkCount;
        /// <summary>
        /// Row count of the chunk being formatted, set by MakeDOSStr and read back by StartWriting.
        /// </summary>
        private int m_ChunkSize;
        /// <summary>
        /// Byte length of the most recent write to the stream.
        /// </summary>
        private int m_SegTotal;
        private DateTime m_FromDate;
        private DateTime m_ToDate;

        public HighValueTransactionReportDOS(int vMaxProgressCount, BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            // RunWorkerAsync in PrintDOSFile then runs StartWriting through this handler on the
            // worker thread.
            bw.DoWork += m_bwWorker_DoWork;
            m_blnExcSeg3Starts = true;
        }

        void m_bwWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Indexes must match the order PrintDOSFile adds items: 0 rows, 1 parameters, 2
            // stream.
            List<object> lstObj = (List<object>)e.Argument;
            int TotSegs = StartWriting(lstObj[2] as Stream, lstObj[0] as List<ReportHighValueSC>, lstObj[1] as ReportHighValueParamSC);
            // Hands the same stream back so the completion side can use the written output.
            e.Result = lstObj[2] as Stream;
        }

        public void PrintDOSFile(List<ReportHighValueSC> vReportHighValueSC, Stream vStream, ReportHighValueParamSC vReportHighValueParamSC)
        {
            List<object> lstObj = new List<object>();
            lstObj.Add(vReportHighValueSC);
            lstObj.Add(vReportHighValueParamSC);
            lstObj.Add(vStream);
            m_strReportName = string.Empty;
            // Kept in fields because PrintPageHeaderPara puts them in every page title.
            m_FromDate = vReportHighValueParamSC.DFROMDATE;
            m_ToDate = vReportHighValueParamSC.DTODATE;
            bw.RunWorkerAsync(lstObj);
        }

        public int StartWriting(Stream vWriteStream, List<ReportHighValueSC> vReportHighValueSC, ReportHighValueParamSC vReportHighValueParamSC)
        {
            int ret = 0;

            // -1 makes MakeDOSStr print the opening report header only for the first row of the
            // whole run, not once per chunk.
            m_BlockStartFlag = -1;
            m_TotalRows = vReportHighValueSC.Count;
            m_Ssid194ChunkCount = vReportHighValueSC.Count;
            int lChunkSize = 1000;
            // Small lists are split into about two chunks: 10 rows gives a chunk size of 6, so
            // passes of 6 and then 4.
            if (m_Ssid194ChunkCount < 1000) lChunkSize = (m_Ssid194ChunkCount / 2) + 1;
            while (vReportHighValueSC.Count > 0)
            {
                string lHoldingDetStr = MakeDOSStr(vReportHighValueSC.Take(lChunkSize).ToList(), vReportHighValueParamSC, lChunkSize);
                // Writes the sbl buffer, which holds the same text MakeDOSStr returned.
                byte[] byt = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vWriteStream.Write(byt, 0, byt.Length);
                m_SegTotal = byt.Length;
                // Removes no more rows than remain, since the last chunk can be shorter than
                // lChunkSize.
                vReportHighValueSC.RemoveRange(0, (m_TotalRows >= lChunkSize ? lChunkSize : m_TotalRows));
                m_TotalRows = m_TotalRows - lChunkSize;
                m_Ssid194ChunkCount = m_Ssid194ChunkCount - m_ChunkSize;
                // Clearing is needed so the next pass doesn't write this chunk's text again.
                sbl.Clear();
                bw.ReportProgress(m_Ssid194ChunkCount);
            }
            // Each pass clears sbl, so this writes text only when the list was empty and the loop
            // never ran.
            byte[] by = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(by, 0, by.Length);
            m_SegTotal = by.Length;
            return ret;
        }                   

        private string MakeDOSStr(List<ReportHighValueSC> vBoxData, ReportHighValueParamSC vReportParamSC, int vMaxLength)
        {
            m_ChunkSize = vBoxData.Count;
            PrintHeader(vReportParamSC);
            string lHolderStr = string.Empty;
            foreach (ReportHighValueSC lvDataHVR in vBoxData)
            {
                if (m_BlockStartFlag == -1)
                {
                    PrintReportHeader(true);
                    PrintPageHeaderPara();
                    m_BlockStartFlag = 0;
                }
                // Adding a row would pass 66 lines, so the page is closed and a new page header
                // printed first.
                if ((intLineno + 1) > 66)
                {
                    PrintPageEndPara();
                    PrintReportHeader(false);
                    PrintPageHeaderPara();
                }

                lHolderStr = string.Empty;
                // Each field but the value is padded and then cut to its exact width, so every row lines up
                // under the heading and Substring never runs short; the value is only padded so no digit is lost.
                lHolderStr = string.Format("{0}", lvDataHVR.CSERIALNO.PadRight(17).Substring(0, 17));
                lHolderStr = string.Format("{0}|{1}", lHolderStr, lvDataHVR.CCLIENTBOID.PadRight(16).Substring(0, 16));
                lHolderStr = string.Format("{0}|{1}", lHolderStr, lvDataHVR.CCLIENTNAME.PadRight(22).Substring(0, 22));
                lHolderStr = string.Format("{0}|{1}", lHolderStr, Convert.ToString(lvDataHVR.DEXECUTIONDATE.ToString("dd/MM/yyyy")).PadRight(10).Substring(0, 10));
                lHolderStr = string.Format("{0}|{1}", lHolderStr, lvDataHVR.CISINCODE.PadRight(11).Substring(0, 11));
                lHolderStr = string.Format("{0}|{1}", lHolderStr, lvDataHVR.CCOMPANYNAME.PadRight(24).Substring(0, 24));
                // Quantity and value are padded on the left so numbers line up on the right.
                lHolderStr = string.Format("{0}|{1}", lHolderStr, string.Format("{0}", lvDataHVR.NQUANTITY).PadLeft(11).Substring(0, 11));
                lHolderStr = string.Format("{0}|{1}", lHolderStr, string.Format("{0:0.00}", lvDataHVR.NVALUE).PadLeft(11));
                lHolderStr = string.Format("{0}|{1}", lHolderStr, lvDataHVR.CMAKER.PadRight(5).Substring(0, 5));
                lHolderStr = string.Format("{0}|{1}", lHolderStr, lvDataHVR.CCHECKER.PadRight(9).Substring(0, 9));
                lHolderStr = string.Format("{0}|{1}", lHolderStr, lvDataHVR.CRECHECKER.PadRight(9).Substring(0, 9));
                lHolderStr = string.Format("{0}|{1}", lHolderStr, lvDataHVR.CFILETYPE.PadRight(15).Substring(0, 15));
                // A null text field would throw on its PadRight call before this line is reached.
                sbl.AppendLine(lHolderStr);
                intLineno++;
            }
            // True only for the last chunk, where the rows left fit in the chunk size (4 <= 6 in
            // the example above), so the final page is closed once.
            if (m_TotalRows <= vMaxLength) PrintPageEndPara();
            return sbl.ToString();
        }

        private void PrintPageHeaderPara()
        {
            // The dates use DateTime's default formatting, so the time of day shows as well.
            PrintReportTitleFooterPara(string.Format("H I G H   V A L U E   T R A N S A C T I O N S {0} - {1}", m_FromDate, m_ToDate));

            sbl.AppendLine(m_strHeading);
            sbl.AppendLine(new string('-', 164));            

            string lNewHeading = string.Format("{0}", "SERIAL NO.".PadRight(17));
            lNewHeading = string.Format("{0}|{1}", lNewHeading, "BOID".PadRight(16));
            lNewHeading = string.Format("{0}|{1}", lNewHeading, "NAME".PadRight(22));
            lNewHeading = string.Format("{0}|{1}", lNewHeading, "DATE".PadRight(10));
            lNewHeading = string.Format("{0}|{1}", lNewHeading, "SCRIP CODE".PadRight(11));
            lNewHeading = string.Format("{0}|{1}", lNewHeading, "COMPANY NAME".PadRight(24));
            lNewHeading = string.Format("{0}|{1}", lNewHeading, "QUANTITY".PadLeft(11));
            lNewHeading = string.Format("{0}|{1}", lNewHeading, "VALUE".PadLeft(11));
            lNewHeading = string.Format("{0}|{1}", lNewHeading, "MAKER".PadRight(5));
            lNewHeading = string.Format("{0}|{1}", lNewHeading, "CHECKER".PadRight(9));
            lNewHeading = string.Format("{0}|{1}", lNewHeading, "RECHECKER".PadRight(9));
            lNewHeading = string.Format("{0}|{1}", lNewHeading, "FILE TYPE".PadRight(15));
            sbl.AppendLine(lNewHeading);
            sbl.AppendLine(new string('-', 164));
            // Counts this header block as five lines toward the 66-line limit checked in
            // MakeDOSStr.
            intLineno += 5;

        }

    }
}
