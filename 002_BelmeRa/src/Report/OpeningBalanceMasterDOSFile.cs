/*
 * Writes an opening-balance report as fixed-width text to a stream on a background worker.
 * PrintDOSFile packs the rows, the parameters and the stream into a list, and bgWorker_DoWork
 * unpacks it by position and passes the parts to StartWriting. StartWriting splits the rows into
 * chunks and has CreateStringFromList render each chunk into the shared sbl buffer. That rendering
 * adds page headers and page breaks, plus the totals on the last chunk. StartWriting then writes
 * the buffer as UTF-8 and clears it. Page and line state (intPageo, intLineno) lives in the base
 * class and carries across chunks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.IO;

using AppControls;
using DevExpress.Xpf.Core;
using BelmeRa.Model.Reports;
using Com = BelmeRa.Model;

namespace BelmeRa.Report
{
    public class OpeningBalanceMasterDOSFile : BaseDOSFile
    {
        // The program's string table is not in the source. Resources is the form in which this report
        // reads it (by member name): each member returns its own name as its key, never the text.
        private string strProgressStatusM = string.Empty;
        private static class Resources
        {
            public const string ACCOUNTCODE = nameof(ACCOUNTCODE);
            public const string ACCOUNTCODE_DESCRIPTION = nameof(ACCOUNTCODE_DESCRIPTION);
            public const string Branch_Code = nameof(Branch_Code);
            public const string Branch_Name = nameof(Branch_Name);
            public const string Credit = nameof(Credit);
            public const string Debit = nameof(Debit);
            public const string NumFormat = nameof(NumFormat);
            public const string PREPARING_REPORT = nameof(PREPARING_REPORT);
            public const string ReportLineStart = nameof(ReportLineStart);
            public const string ReportWidth = nameof(ReportWidth);
            public const string TotalTran = nameof(TotalTran);
        }
        /// <summary>
        /// Rows not yet passed to CreateStringFromList; it drops by the full page size after each
        /// chunk, so it can end below zero.
        /// </summary>
        private int iRecordsCount = 0;
        /// <summary>
        /// Rows still to write, reported as progress; it drops by each chunk's actual row count.
        /// </summary>
        private int iRecordsSum = 0;
        /// <summary>
        /// Row count of the chunk rendered last, set by CreateStringFromList and read back by
        /// StartWriting.
        /// </summary>
        private int iRecordsVoucherCount = 0;
        private int iCurrentPrintStatusByte = 0;
        /// <summary>
        /// Grand totals, summed once before the list is consumed and printed on the totals line.
        /// </summary>
        private Double dTotalCreditAmt = 0;
        private Double dTotalDebitAmt = 0;

        /// <summary>
        /// Adds the loader tab to the parent before any work starts, and hooks the worker so that
        /// RunWorkerAsync runs bgWorker_DoWork.
        /// </summary>
        public OpeningBalanceMasterDOSFile(int vMaxProgressCount, BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            vCurrParrent.AddTabItem(this.vLoader, this.vLoader.ReportTabHeader);
            bw.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument list is positional: index 0 holds the rows, 1 the parameters and 2 the
            // stream, in the order PrintDOSFile adds them.
            List<object> arg = (List<object>)e.Argument;
            int vRetVal = StartWriting(arg[2] as Stream,
                                                    arg[0] as List<ReportOpeningBalanceMasterSC>,
                                                    arg[1] as ReportOpeningBalanceMasterParamSC);
            // The stream, not StartWriting's return code, becomes the worker's result.
            e.Result = arg[2] as Stream;
        }

        public void PrintDOSFile(List<ReportOpeningBalanceMasterSC> vReportOpeningBalanceMasterSC, Stream vStream, ReportOpeningBalanceMasterParamSC vReportOpeningBalanceMasterParamSC)
        {
            List<object> objArr = new List<object>();
            objArr.Add(vReportOpeningBalanceMasterSC);
            objArr.Add(vReportOpeningBalanceMasterParamSC);
            objArr.Add(vStream);

            strProgressStatusM = Resources.PREPARING_REPORT;

            bw.RunWorkerAsync(objArr);
        }

        public int StartWriting(Stream vWriteStream,
                                                    List<ReportOpeningBalanceMasterSC> vListReportOpeningBalanceMasterSC,
                                                    ReportOpeningBalanceMasterParamSC vReportOpeningBalanceMasterParamSC)
        {
            Int32 iRetval = 0;
            // Resetting intPageo to -1 makes the first rendered row print the report and table
            // headers.
            intPageo = -1;

            iRecordsCount = vListReportOpeningBalanceMasterSC.Count;

            // Totals are taken before the loop, because RemoveRange below empties the caller's
            // list as chunks are written.
            dTotalCreditAmt = vListReportOpeningBalanceMasterSC.Sum(c => c.NCREDIT);
            dTotalDebitAmt = vListReportOpeningBalanceMasterSC.Sum(c => c.NDEBIT);


            iRecordsSum = vListReportOpeningBalanceMasterSC.Count;
            // Chunks hold 1000 rows, or half the rows plus one when there are fewer than 1000. For
            // 10 rows pageSize is 6, giving chunks of 6 and 4. An empty list gives pageSize 1 and
            // the loop never runs.
            Int32 pageSize = 1000;
            if (iRecordsSum < 1000)
            {
                pageSize = iRecordsSum / 2 + 1;
            }

            while (vListReportOpeningBalanceMasterSC.Count > 0)
            {
                string strResult = CreateStringFromList(vListReportOpeningBalanceMasterSC.Take(pageSize).ToList(), vReportOpeningBalanceMasterParamSC, pageSize);

                // CreateStringFromList appends into sbl, so the bytes come from that buffer.
                // GetBytes emits no byte order mark; the true flag only affects GetPreamble.
                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                this.iCurrentPrintStatusByte = vBytes.Length;

                // RemoveRange takes the smaller of the rows left and the page size, so the last,
                // shorter chunk does not overrun. iRecordsCount then drops by the full page size,
                // so in the 10-row case it goes 10, 4, -2.
                vListReportOpeningBalanceMasterSC.RemoveRange(0, this.iRecordsCount < pageSize ? this.iRecordsCount : pageSize);
                this.iRecordsCount -= pageSize;
                // iRecordsSum drops by the chunk's real size (6, then 4), so the progress reported
                // is the number of rows still to write.
                this.iRecordsSum -= iRecordsVoucherCount;

                // Clearing sbl after each write keeps a chunk's text from being written again with
                // the next one.
                sbl.Clear();

                bw.ReportProgress(this.iRecordsSum);

            }

            // Writes only what was appended to sbl after the last clear; with an empty list the
            // loop is skipped and this is the only write.
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            this.iCurrentPrintStatusByte = vBytes.Length;

            return iRetval;
        }

        private string CreateStringFromList(List<ReportOpeningBalanceMasterSC> vListReportOpeningBalanceMasterSC, ReportOpeningBalanceMasterParamSC vReportOpeningBalanceMasterParamSC, Int32 vLinesPerPage)
        {
            // Stores this chunk's size for StartWriting's progress count.
            iRecordsVoucherCount = vListReportOpeningBalanceMasterSC.Count;
            PrintHeader(vReportOpeningBalanceMasterParamSC);


            foreach (ReportOpeningBalanceMasterSC objReportOpeningBalanceMasterSC in vListReportOpeningBalanceMasterSC)
            {
                // intPageo is -1 only before the first row of the whole report, so the report and
                // table headers print here once.
                if (intPageo == -1)
                {
                    PrintReportHeader(true, null, null);
                    FillTableHeader();
                    intPageo = 0;
                }

                if ((intLineno + 1) > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, null, null);
                    FillTableHeader();
                }

                string strLine1 = string.Empty;
                // Each column is padded and then cut to an exact width: code 17, name 41, branch
                // code 11, branch name 25. PadRight is called on the name and branch fields
                // directly, so they must not be null.
                strLine1 = Convert.ToString(objReportOpeningBalanceMasterSC.CACCOUNTCODE).PadRight(17).Substring(0, 17);

                strLine1 = string.Format(Resources.ReportWidth, strLine1, objReportOpeningBalanceMasterSC.CACCOUNTNAME.PadRight(41).Substring(0, 41));
                strLine1 = string.Format(Resources.ReportWidth, strLine1, objReportOpeningBalanceMasterSC.CBRANCHCODE.PadRight(11).Substring(0, 11));
                strLine1 = string.Format(Resources.ReportWidth, strLine1, objReportOpeningBalanceMasterSC.CBRANCHNAME.PadRight(25).Substring(0, 25));
                // Debit and credit are right-aligned in 16 characters, and a zero amount prints as
                // blanks rather than a formatted 0.
                strLine1 = string.Format(Resources.ReportWidth, strLine1, Convert.ToString(objReportOpeningBalanceMasterSC.NDEBIT == 0 ? "".PadLeft(16, ' ') : string.Format(Resources.NumFormat, objReportOpeningBalanceMasterSC.NDEBIT)).PadLeft(16).Substring(0, 16));
                strLine1 = string.Format(Resources.ReportWidth, strLine1, Convert.ToString(objReportOpeningBalanceMasterSC.NCREDIT == 0 ? "".PadLeft(16, ' ') : string.Format(Resources.NumFormat, objReportOpeningBalanceMasterSC.NCREDIT)).PadLeft(16).Substring(0, 16));


                sbl.AppendLine(strLine1);


                intLineno++;
            }

            // iRecordsCount still counts this chunk's rows, so it is at most the page size only on
            // the last chunk. Only that chunk gets the totals line and closes its page.
            if (iRecordsCount <= vLinesPerPage)
            {
                if (intLineno >= 0 & intLineno < 70)
                    sbl.AppendLine(new string('-', 135));

                // The totals label is padded to 97 characters, and the debit and credit totals
                // follow it, each 16 wide.
                string strResult = string.Format(Resources.ReportLineStart,
                                                                  Resources.TotalTran.PadRight(97));

                strResult = string.Format(Resources.ReportWidth, strResult, string.Format(Resources.NumFormat, dTotalDebitAmt).PadLeft(16).Substring(0, 16));
                strResult = string.Format(Resources.ReportWidth, strResult, string.Format(Resources.NumFormat, dTotalCreditAmt).PadLeft(16).Substring(0, 16));


                sbl.AppendLine(strResult);
                sbl.AppendLine(new string('-', 135));

                PrintPageEndPara(0, 0);
            }

            return sbl.ToString();
        }

        private void FillTableHeader()
        {
            // The table header takes three lines (rule, labels, rule), which is why intLineno
            // grows by 3. Labels are padded to 17, 41, 11, 36, 15 and 11.
            sbl.AppendLine(new string('-', 135));

            string strResult = string.Format(Resources.ReportLineStart,
                                                              Convert.ToString(Resources.ACCOUNTCODE).PadRight(17));
            strResult = string.Format(Resources.ReportWidth, strResult, Convert.ToString(Resources.ACCOUNTCODE_DESCRIPTION).PadRight(41));
            strResult = string.Format(Resources.ReportWidth, strResult, Convert.ToString(Resources.Branch_Code).PadRight(11));
            strResult = string.Format(Resources.ReportWidth, strResult, Convert.ToString(Resources.Branch_Name).PadRight(36));
            strResult = string.Format(Resources.ReportWidth, strResult, Convert.ToString(Resources.Debit).PadRight(15));
            strResult = string.Format(Resources.ReportWidth, strResult, Convert.ToString(Resources.Credit).PadRight(11));
            sbl.AppendLine(strResult);
            sbl.AppendLine(new string('-', 135));
            intLineno += 3;
        }
    }
}
