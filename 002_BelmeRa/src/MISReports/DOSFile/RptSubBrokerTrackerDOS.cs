/*
 * Writes the sub-broker tracker report as fixed-width text to a caller-supplied stream on a
 * background worker. PrintDOSFile stores the report period and starts bw with the records,
 * parameters and stream. The DoWork handler passes them to StartWriting. StartWriting feeds the
 * records to WriteBody in batches, and after each batch it encodes the shared sbl buffer, writes
 * it out, clears it and reports progress.
 */
using System;
using System.Collections.Generic;
using BelmeRa.Model.MISReports;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using DevExpress.Xpf.Core;
using AppControls;

namespace BelmeRa.MISReports.DOSFile
{
    public partial class RptSubBrokerTrackerDOS : BelmeRa.Report.BaseDOSFile
    {
        /// <summary>
        /// Adds vLoader as a tab under the given parent and hooks the worker, so that
        /// RunWorkerAsync in PrintDOSFile runs the writer.
        /// </summary>
        public RptSubBrokerTrackerDOS(int vMaxProgressCount, BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {

            DXTabItem CurrTabItem = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);

            bw.DoWork += bgWorkerReport_DoWork;

        }

        private void bgWorkerReport_DoWork(object sender, DoWorkEventArgs e)
        {
            // The list is read by position (0 records, 1 parameters, 2 stream), which must match
            // the order PrintDOSFile adds them in. The same stream is returned as the worker
            // result.
            List<object> lstData = (List<object>)e.Argument;
            int lines = StartWriting(lstData[2] as Stream, lstData[0] as List<ReportSubbrokertrackerSC>, lstData[1] as ReportSubbrokertrackerParam);
            e.Result = lstData[2] as Stream;
        }

        public void PrintDOSFile(List<ReportSubbrokertrackerSC> vReportSubbrokertrackerSC, Stream vStream, ReportSubbrokertrackerParam vReportSubbrokertrackerParam)
        {
            List<object> lstData = new List<object>();
            lstData.Add(vReportSubbrokertrackerSC);
            lstData.Add(vReportSubbrokertrackerParam);
            lstData.Add(vStream);

            _strReportName = "Sub Broker Tracker";
            // The dates are stored before the worker starts because PrintReportHeader reads them
            // while writing.
            DFROMDATE = vReportSubbrokertrackerParam.DFROMDATE;
            DTODATE = vReportSubbrokertrackerParam.DTODATE;
            bw.RunWorkerAsync(lstData);
        }

        /// <summary>
        /// Batch state shared by StartWriting and WriteBody: _vCountRecord counts records not yet
        /// written, and _ProgressRowCount is the size of the latest batch.
        /// </summary>
        private int _vCountRecord;
        private double? _vBillAmount;
        private double? _vBillQty;
        private int _vrangesize;
        private int _RemainingRecords;
        private int _vBytesWritten;
        private DateTime DFROMDATE;
        private DateTime DTODATE;
        private int _ProgressRowCount;
        public int StartWriting(Stream vWriteStream, List<ReportSubbrokertrackerSC> vReportSubbrokertrackerSC, ReportSubbrokertrackerParam mReportSubbrokertrackerParam)
        {
            int intRet = 0;
            // -1 makes WriteBody print the opening report header before the first row.
            intPageo = -1;
            _vCountRecord = vReportSubbrokertrackerSC.Count;

            // Totals are summed over the full list up front, since the list is emptied batch by
            // batch before WriteBody prints them.
            _vBillAmount = vReportSubbrokertrackerSC.Sum(x => x.NTOTCRECS);
            _vBillQty = vReportSubbrokertrackerSC.Sum(x => x.NTOTDRECS);

            _RemainingRecords = vReportSubbrokertrackerSC.Count;
            // Smaller lists split into about two halves, e.g. 10 records give 10/2+1 = 6, so
            // batches of 6 and 4; an empty list gives 1 but the loop never runs.
            _vrangesize = 1000;
            if (_RemainingRecords < 1000)
            {
                _vrangesize = (_RemainingRecords / 2) + 1;
            }

            // The caller's list is consumed: each pass removes the rows it just wrote.
            while (vReportSubbrokertrackerSC.Count > 0)
            {
                string strData = WriteBody(vReportSubbrokertrackerSC.Take(_vrangesize).ToList(), mReportSubbrokertrackerParam, _vrangesize);
                // The bytes come from the sbl buffer that WriteBody filled, not from its return
                // value.
                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                _vBytesWritten = vBytes.Length;
                vReportSubbrokertrackerSC.RemoveRange(0, _vCountRecord < _vrangesize ? _vCountRecord : _vrangesize);

                // With 10 records and size 6, this goes 10, 4, -2, so WriteBody's totals test
                // passes on the second batch.
                _vCountRecord = _vCountRecord - _vrangesize;
                _RemainingRecords = _RemainingRecords - _ProgressRowCount;
                sbl.Clear();
                bw.ReportProgress(_RemainingRecords);
            }


            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            _vBytesWritten = vBytes.Length;

            return intRet;
        }
        private string WriteBody(List<ReportSubbrokertrackerSC> vReportSubbrokertrackerSC, ReportSubbrokertrackerParam mReportSubbrokertrackerParam, int vrangesize)
        {
            // Stored so StartWriting can subtract the real batch size, which is smaller than
            // vrangesize on the last batch.
            _ProgressRowCount = vReportSubbrokertrackerSC.Count;
            PrintHeader(mReportSubbrokertrackerParam);
            string strData = string.Empty;
            foreach (ReportSubbrokertrackerSC objExp in vReportSubbrokertrackerSC)
            {
                if (intPageo == -1)
                {
                    PrintReportHeader(true, null, null);
                    PrintReportHeader();
                    intPageo = 0;
                };

                if (intLineno + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, null, null);
                    PrintReportHeader();
                }


                strData = string.Empty;

                // Columns are 10, 20, 30, 10 and 10 characters wide; padding then Substring both
                // fills and truncates, so a 35-character name keeps its first 30.
                strData = string.Format("{0}{1}", strData, Convert.ToString(objExp.SRNO).PadRight(10).Substring(0, 10));
                strData = string.Format("{0}{1}", strData, Convert.ToString(objExp.CCLIENTBOID).PadRight(20).Substring(0, 20));
                strData = string.Format("{0}{1}", strData, Convert.ToString(objExp.CCLIENTNAME).PadRight(30).Substring(0, 30));
                // Zero counts print as blanks; other counts are right-aligned.
                strData = string.Format("{0}{1}", strData, Convert.ToString(objExp.NTOTDRECS == 0 ? "".PadLeft(10, ' ') : string.Format("{0}", objExp.NTOTDRECS)).PadLeft(10).Substring(0, 10));
                strData = string.Format("{0}{1}", strData, Convert.ToString(objExp.NTOTCRECS == 0 ? "".PadLeft(10, ' ') : string.Format("{0}", objExp.NTOTCRECS)).PadLeft(10).Substring(0, 10));
                sbl.AppendLine(strData);

                intLineno = intLineno + 1;
            }

            // True only when the records left before this batch fit in it, so totals are written
            // once, after the last rows.
            if (_vCountRecord <= vrangesize)
            {
                if ((intLineno >= 0) && (intLineno < 70))
                {
                    sbl.AppendLine(new string('-', 135));
                }
                strData = string.Format("{0}", "Total(in Cr):".PadRight(65));
                // The debit total comes first, then the credit total, matching the column order of
                // the rows.
                strData = string.Format("{0}{1}", strData, string.Format("{0}", _vBillQty).PadLeft(10).Substring(0, 10));
                strData = string.Format("{0}{1}", strData, string.Format("{0}", _vBillAmount).PadLeft(10).Substring(0, 10));

                sbl.AppendLine(strData);
                sbl.AppendLine(new string('-', 135));
                PrintPageEndPara(0, 0);
            }
            return sbl.ToString();
        }
        private void PrintReportHeader()
        {

            string strData = string.Format("Report Period Date : {0}  to  {1}", DFROMDATE, DTODATE);
            _ = sbl.AppendLine(strData);

            sbl.AppendLine(new string('-', 135));
            strData = string.Format("{0}", "Serial No".PadRight(10));
            strData = string.Format("{0}{1}", strData, "Client BOID".PadRight(20));
            strData = string.Format("{0}{1}", strData, "Client Name".PadRight(30));
            strData = string.Format("{0}{1}", strData, "No of Debited".PadLeft(10));
            strData = string.Format("{0}{1}", strData, "No of Credit".PadLeft(10));
            _ = sbl.AppendLine(strData);
            _ = sbl.AppendLine(new string('-', 135));

            intLineno = intLineno + 3;
        }

    }
}
