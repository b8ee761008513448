/*
 * Writes a fixed-width text report of AMC refund rows into a caller-supplied stream on a
 * background worker. PrintDOSFile stores the date range and hands the rows, parameters and stream
 * to the worker, whose handler calls the public StartWriting. That method cuts the list into
 * chunks and calls the private StartWriting on each chunk. The private overload appends each
 * chunk's lines to the shared sbl buffer, and the public one writes the buffer out as UTF-8 and
 * clears it. Totals are computed once over the whole list before any rows are removed, and they
 * are appended after the last chunk.
 */
using AppControls;
using DevExpress.XtraRichEdit.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using Ionic.Zip;
using Ionic.Crc;
using Ionic.Zlib;
using System.IO;
using System.Data;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Windows.Documents;
using DevExpress.XtraRichEdit.Model.History;
using System.ServiceModel;
using BelmeRa.Report;

namespace BelmeRa.MISReports.DOSFile
{
    public partial class ReportAmcRefundDOS : BaseDOSFile
    {
        #region Variables
        /// <summary>
        /// ListCount counts the rows not yet written and decides when the totals block is due;
        /// TotAmt and TotRefund hold totals over the full list.
        /// </summary>
        int ListCount = 0; double? TotAmt; double TotRefund;
        /// <summary>
        /// tmpProgCount holds the size of the last chunk; FileSize starts as the row count and
        /// drops by each chunk, so it is the number reported as progress.
        /// </summary>
        int VersionNo; int tmpProgCount; int FileSize;
        /// <summary>
        /// The period printed in every page header, set before the worker starts.
        /// </summary>
        DateTime FdateParam; DateTime TdateParam;
        #endregion Variables
        #region Constructor
        public ReportAmcRefundDOS(int vMaxProgressCount, BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            // Registers the loader tab on the parent before the worker can report progress.
            vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += bwPageEvent_DoWork;
        }
        private void bwPageEvent_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument list order (rows, parameters, stream) is fixed by PrintDOSFile.
            var lstParam = e.Argument as List<object>;
            int TotalRecords = StartWriting(lstParam[2] as Stream, lstParam[0] as List<ReportAmcRefundSC>,
                                                                lstParam[1] as ReportAmcRefundParamSC);
            // The result is the same stream, now holding the report text.
            e.Result = lstParam[2] as Stream;
        }
        #endregion Constructor

        public void PrintDOSFile(List<ReportAmcRefundSC> vReportAmcRefundSC, Stream vStream, ReportAmcRefundParamSC vReportAmcRefundParamSC)
        {
            List<object> lstParam = new List<object>();
            lstParam.Add(vReportAmcRefundSC);
            lstParam.Add(vReportAmcRefundParamSC);
            lstParam.Add(vStream);
            // FileName and both dates must be set here, before RunWorkerAsync, because the worker
            // thread reads them.
            FileName = A.Str.R(428199);
            FdateParam = vReportAmcRefundParamSC.DFROMDATE;
            TdateParam = vReportAmcRefundParamSC.DTODATE;
            bw.RunWorkerAsync(lstParam);
        }
        public int StartWriting(Stream vWriteStream, List<ReportAmcRefundSC> vListReportAmcRefundSC, ReportAmcRefundParamSC vReportAmcRefundParamSC)
        {
            int NoOfRecords = 0;
            // -1 tells the row loop to emit the opening report header.
            intPageo = -1;
            ListCount = vListReportAmcRefundSC.Count;
            // Sum over a nullable selector skips null values.
            TotAmt = vListReportAmcRefundSC.Sum(x => x.NAMCAMT);
            TotRefund = Convert.ToDouble(vListReportAmcRefundSC.Sum(x => x.NAMCREFUND));
            FileSize = vListReportAmcRefundSC.Count;
            // Chunks are 1000 rows, or just over half the list when it is smaller; 10 rows give a
            // maxCount of 6, so there are two passes of 6 and 4.
            int maxCount = 1000;
            if (FileSize < maxCount)
                maxCount = FileSize / 2 + 1;

            // The list is consumed in place, so the caller's list is empty afterwards; with an
            // empty list this loop never runs and no header or totals are written.
            while (vListReportAmcRefundSC.Count > 0)
            {

                string test = StartWriting(vListReportAmcRefundSC.Take(maxCount).ToList(), vReportAmcRefundParamSC,
                    maxCount);
                // GetBytes emits no byte-order mark, even though the encoder is built with one
                // enabled.
                byte[] txt = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vWriteStream.Write(txt, 0, txt.Length);
                VersionNo = txt.Length;
                // Taking the smaller count keeps RemoveRange in range when the last chunk is
                // shorter than maxCount.
                vListReportAmcRefundSC.RemoveRange(0, ListCount < maxCount ? ListCount : maxCount);
                // For 10 rows, ListCount goes from 10 to 4, so the second pass sees 4 <= 6 and
                // appends the totals.
                ListCount = ListCount - maxCount;
                FileSize = FileSize - tmpProgCount;
                sbl.Clear();
                bw.ReportProgress(FileSize);
            }

            // The buffer was cleared at the end of the loop, so only text left in it since then is
            // written here.
            byte[] txt1 = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(txt1, 0, txt1.Length);
            VersionNo = txt1.Length;
            return NoOfRecords;
        }
        private string StartWriting(List<ReportAmcRefundSC> cDataList, ReportAmcRefundParamSC cReportParameterLST, int minLimit)
        {
            // Records the chunk size for the caller's progress update.
            tmpProgCount = cDataList.Count;
            PrintHeader(cReportParameterLST);
            string lLineString = string.Empty;
            foreach (var lReportAmcRefundSC in cDataList)
            {
                // A intPageo of -1 marks the first row of the whole report, so the opening page
                // setup runs only once.
                if (intPageo == -1)
                {
                    PrintReportHeader(true);
                    PrintHeader();
                    intPageo = 0;
                }
                // A page holds at most 66 counted lines; the next row starts a new page with its
                // own headers.
                if (intLineno + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false);
                    PrintHeader();
                }

                string LineString = string.Empty;
                // Every field is padded and then cut to a fixed width, so the columns line up
                // whatever the data length.
                LineString = Convert.ToString(lReportAmcRefundSC.CCLIENTBOID).PadRight(17).Substring(0, 17);
                LineString = string.Format(A.Str.R(112819), LineString, lReportAmcRefundSC.CCLIENTNAME.PadRight(23).Substring(0, 23));
                LineString = string.Format(A.Str.R(112819), LineString, Convert.ToString(lReportAmcRefundSC.CSTATUS.PadRight(7).Substring(0, 7)));
                LineString = string.Format(A.Str.R(112819), LineString, Convert.ToString(lReportAmcRefundSC.DACCOUNTCLOSINGDATE.ToString("dd/MM/yyyy")).PadRight(12).Substring(0, 12));
                LineString = string.Format(A.Str.R(112819), LineString, Convert.ToString(lReportAmcRefundSC.DTRANSACTIONDATE.ToString("dd/MM/yyyy")).PadRight(12).Substring(0, 12));
                // A zero number prints as blanks; other values use "{0:0}" and round to a whole
                // number, so 1234.6 prints as 1235.
                LineString = string.Format(A.Str.R(112819), LineString, Convert.ToString(lReportAmcRefundSC.NFEESCODE == 0 ? "".PadRight(12) : string.Format("{0:0}", lReportAmcRefundSC.NFEESCODE).PadRight(12).Substring(0, 12)));
                LineString = string.Format(A.Str.R(112819), LineString, Convert.ToString(lReportAmcRefundSC.NBILLNUMBER == 0 ? "".PadRight(10) : string.Format("{0:0}", lReportAmcRefundSC.NBILLNUMBER).PadRight(10).Substring(0, 10)));
                LineString = string.Format(A.Str.R(112819), LineString, Convert.ToString(lReportAmcRefundSC.NAMCAMT == 0 ? "".PadRight(12) : string.Format("{0:0}", lReportAmcRefundSC.NAMCAMT).PadRight(12).Substring(0, 12)));
                LineString = string.Format(A.Str.R(112819), LineString, Convert.ToString(lReportAmcRefundSC.NAMCPERIOD == 0 ? "".PadRight(12) : string.Format("{0:0}", lReportAmcRefundSC.NAMCPERIOD).PadRight(12).Substring(0, 12)));
                LineString = string.Format(A.Str.R(112819), LineString, Convert.ToString(lReportAmcRefundSC.NAMCREFUND == 0 ? "".PadRight(12) : string.Format("{0:0}", lReportAmcRefundSC.NAMCREFUND).PadRight(12).Substring(0, 12)));
                sbl.AppendLine(LineString);
                
                #region PageUp
                intLineno++;
                #endregion PageUp
            }
            // The totals are appended only on the last chunk, when the remaining rows fit within
            // minLimit.
            if (ListCount <= minLimit)
            {
                if (intLineno >= 0 & intLineno < 70)
                { sbl.AppendLine(new string('-', 135)); }

                string TotDetailsString;
                // The label is padded to 95 characters so that the two totals, 27 and 12 wide,
                // line up under the amount and refund columns.
                TotDetailsString = string.Format("{0:0}", A.Str.R(103646).PadRight(95));
                TotDetailsString = string.Format(A.Str.R(33152), TotDetailsString, string.Format(A.Str.R(98710), TotAmt).PadRight(27).Substring(0, 27));
                TotDetailsString = string.Format(A.Str.R(33152), TotDetailsString, string.Format(A.Str.R(98710), TotRefund).PadRight(12).Substring(0, 12));
                sbl.AppendLine(TotDetailsString);
                sbl.AppendLine(new string('-', 135));

                PrintPageEndPara(0, 0);
            }
           // The caller reads sbl directly, so the returned copy is not used for writing.
           return sbl.ToString();
        }
        private void PrintHeader()
        {
            // Each page header shows the date range taken from the report parameters.
            PrintPageHeader1(String.Format(A.Str.R(428230), FdateParam, TdateParam));
            sbl.AppendLine(new string('-', 135));
            string FooterText = "";
            // The column titles use the same widths as the data fields in each row: 17, 23, 7, 12,
            // 12, 12, 10, 12, 12 and 12.
            FooterText = string.Format(A.Str.R(9929), A.Str.R(50973).PadRight(17));
            FooterText = string.Format(A.Str.R(112819), FooterText, A.Str.R(28320).PadRight(23));
            FooterText = string.Format(A.Str.R(112819), FooterText, A.Str.R(184696).PadRight(7));
            FooterText = string.Format(A.Str.R(112819), FooterText, A.Str.R(428364).PadRight(12));
            FooterText = string.Format(A.Str.R(112819), FooterText, A.Str.R(427142).PadRight(12));
            FooterText = string.Format(A.Str.R(112819), FooterText, A.Str.R(428385).PadRight(12));
            FooterText = string.Format(A.Str.R(112819), FooterText, A.Str.R(428408).PadRight(10));
            FooterText = string.Format(A.Str.R(112819), FooterText, A.Str.R(428423).PadRight(12));
            FooterText = string.Format(A.Str.R(112819), FooterText, A.Str.R(428438).PadRight(12));
            FooterText = string.Format(A.Str.R(112819), FooterText, A.Str.R(428463).PadRight(12));
            sbl.AppendLine(FooterText);
            sbl.AppendLine(new string('-', 135));

            // Counts the two rules and the title line appended here toward the 66-line page limit.
            intLineno += 3;
        }
    }
}
