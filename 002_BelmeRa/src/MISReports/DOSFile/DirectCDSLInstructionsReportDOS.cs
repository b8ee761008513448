/*
 * Writes a paged, fixed-width text report of transaction records to a stream on a background
 * worker, grouped by flag and subflag with a subtotal per group and a grand total at the end.
 * PrintDOSFile packs the records, parameters and stream into a list and starts bw; the DoWork
 * handler unpacks them by position and calls StartWriting. StartWriting sorts the records and
 * splits them into chunks. For each chunk, GetPrintBuilder appends lines to the shared sbl, and
 * StartWriting then encodes that text as UTF-8, writes it to the stream and clears sbl. The group
 * key, the totals and the page line count intPageo are fields, so they carry from one chunk to the
 * next.
 */
using AppControls;
using DevExpress.Xpf.Core;
using BelmeRa.Model.MISReports;
using BelmeRa.Report;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;

namespace BelmeRa.MISReports.DOSFile
{
    public partial class DirectCDSLInstructionsReportDOS : BaseDOSFile
    {
        /// <summary>
        /// Running quantity for the current group; it is printed in the subtotal line and reset to
        /// zero when the group changes.
        /// </summary>
        double? dtotalQunty = 0;
        /// <summary>
        /// Grand total of NVALUE over every record written; it is never reset, and it feeds the
        /// final total line.
        /// </summary>
        double? dTotalbillAMt = 0;
        /// <summary>
        /// dTotalAMT is the per-group value subtotal, reset with dtotalQunty; dTotalQty is the
        /// grand quantity total, kept for the whole run.
        /// </summary>
        double? dTotalAMT = 0, dTotalQty = 0;
        /// <summary>
        /// Count of detail lines in the current group, shown after CDSLNTOT in the subtotal line.
        /// </summary>
        Int64 totalEntry = 0;
        /// <summary>
        /// iTotalRecordsToPop counts records not yet written and tells GetPrintBuilder when it has
        /// the last chunk; iTotalRecordToProcess is the figure sent to ReportProgress.
        /// </summary>
        int iTotalRecordToProcess = 0, iTotalRecordsToPop = 0, iTotalrecordsProcessed = 0, iTotalAmountprinted = 0;
        DateTime dtFromDate, dtToDate;
        /// <summary>
        /// Key of the group being printed, made of CFLAG followed by CSUBFLAG; it stays empty until
        /// the first record is handled.
        /// </summary>
        string sClientBoid = string.Empty;

        /// <summary>
        /// Adds the loader's tab to the parent control and hooks the worker, so PrintDOSFile can
        /// start bw afterwards.
        /// </summary>
        public DirectCDSLInstructionsReportDOS(int vMaxProgressCount, BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            DXTabItem clsDXctrlview = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);

            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bgWorkOnPrintReports_DoWork);

        }

        private void bgWorkOnPrintReports_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The list positions must match the order PrintDOSFile adds them in: records at 0,
            // parameters at 1, stream at 2.
            List<object> ObjList = e.Argument as List<object>;
            int iResult = StartWriting(ObjList[2] as Stream, ObjList[0] as List<DirectCDSLReportSC>, ObjList[1] as DIRECTCDSLParamSC);
            e.Result = ObjList[2] as Stream;
        }

        public void PrintDOSFile(List<DirectCDSLReportSC> vDirectCDSLReportSC, Stream vStream, DIRECTCDSLParamSC vDIRECTCDSLParamSC)
        {
            List<object> argList = new List<object> { };
            argList.Add(vDirectCDSLReportSC);
            argList.Add(vDIRECTCDSLParamSC);
            argList.Add(vStream);
            // Both dates are kept in fields because WriteHeaderTransDetails prints them in every
            // page header, and it runs on the worker thread.
            ReportTitle = stringRepository.CDSL0001T;

            dtFromDate = vDIRECTCDSLParamSC.DFROMDATE;
            dtToDate = vDIRECTCDSLParamSC.DTODATE;

            bw.RunWorkerAsync(argList);
        }

        public int StartWriting(Stream vWriteStream, List<DirectCDSLReportSC> vDirectCDSLReportSC, DIRECTCDSLParamSC mDIRECTCDSLParamSC)
        {
            int iresult = 0;
            // -1 tells GetPrintBuilder that the opening report header has not been written yet.
            FILECOUNTER = -1;
            iTotalRecordsToPop = vDirectCDSLReportSC.Count;
            iTotalRecordToProcess = vDirectCDSLReportSC.Count;
            // The grouping in GetPrintBuilder only compares each record with the one before it, so
            // this sort must put records with the same CFLAG and CSUBFLAG next to each other.
            vDirectCDSLReportSC = vDirectCDSLReportSC.OrderBy(pk => pk.CFLAG).ThenBy(c => c.CSUBFLAG).ThenBy(cSeriano => cSeriano.CSERIALNO).ThenBy(cSortOrder => cSortOrder.CSORTORDR).ThenBy(cSortby => cSortby.NSORTORDR).ToList();
            // Chunk size: 1000 records, or half the count plus one for smaller lists. For 10
            // records, 10 / 2 + 1 gives 6, so the chunks hold 6 and then 4. An empty list never
            // enters the loop, so GetPrintBuilder is never called.
            int records = 1000;

            if (iTotalRecordToProcess < 1000)
                records = (iTotalRecordToProcess / 2) + 1;

            while (vDirectCDSLReportSC.Count > 0)
            {
                // GetPrintBuilder returns everything in sbl, so sbl must be cleared after each
                // write, or the earlier chunks would be written again.
                string strBuilderDOS = GetPrintBuilder(vDirectCDSLReportSC.Take(records).ToList(), mDIRECTCDSLParamSC, records);
                vBytes = new UTF8Encoding(true).GetBytes(strBuilderDOS.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                iTotalAmountprinted = vBytes.Length;

                // The count removed is capped by the records left, because the last chunk may be
                // shorter than records.
                vDirectCDSLReportSC.RemoveRange(0, iTotalRecordsToPop < records ? iTotalRecordsToPop : records);
                // This can go negative after the last chunk (4 - 6 gives -2 in the example), which
                // is harmless because the loop ends once the list is empty.
                iTotalRecordsToPop -= records;
                // Subtracts the size of the chunk GetPrintBuilder just handled, so progress goes
                // 10, 4, 0 in the example.
                iTotalRecordToProcess -= iTotalrecordsProcessed;
                sbl.Clear();
                bw.ReportProgress(iTotalRecordToProcess);
            }
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            iTotalAmountprinted = vBytes.Length;

            return iresult;
        }

        /// <summary>
        /// Appends to the shared sbl and returns its text. The group key, subtotals, grand
        /// totals and intPageo carry over between chunks, so a group that spans two chunks
        /// continues without a repeated heading.
        /// </summary>
        private string GetPrintBuilder(List<DirectCDSLReportSC> vDirectCDSLReportSC, DIRECTCDSLParamSC vDIRECTCDSLParamSC, int vRecords)
        {
            // Size of this chunk, read back by StartWriting to lower the progress count.
            iTotalrecordsProcessed = vDirectCDSLReportSC.Count;
            PrintHeader(vDIRECTCDSLParamSC);
            string rptStr = string.Empty;
            foreach (DirectCDSLReportSC vDetails in vDirectCDSLReportSC)
            {
                if (FILECOUNTER == -1)
                {
                    PrintReportHeader(true);
                    WriteHeaderTransDetails();
                    FILECOUNTER = 0;
                }

                // A new group starts when the key changes, or on the very first record, when
                // sClientBoid is still empty.
                if (sClientBoid != vDetails.CFLAG + vDetails.CSUBFLAG || string.IsNullOrEmpty(sClientBoid))
                {
                    // Skipped for the first group, since no rows have been added yet to print a
                    // subtotal for.
                    if (!string.IsNullOrEmpty(sClientBoid))
                    {

                        // A page holds 66 lines. The three-line subtotal block moves to a new page
                        // if it would not fit. For example, intPageo 64 plus 3 gives 67, which
                        // is more than 66.
                        if (intPageo + 3 > 66)
                        {
                            PrintPageEndPara();
                            PrintReportHeader(false);
                            WriteHeaderTransDetails();
                        }

                        sbl.AppendLine(new string('-', 135));
                        intPageo++;

                        rptStr = string.Empty;
                        // Subtotal columns are padded to the same widths as the detail row below,
                        // so the totals line up under the quantity and value columns.
                        rptStr = string.Format("{0}", stringRepository.CDSL0004T.PadRight(12).Substring(0, 12));
                        rptStr = string.Format("{0}{1}", rptStr, "".PadRight(11));
                        rptStr = string.Format("{0}{1}", rptStr, "".PadRight(16));
                        rptStr = string.Format("{0}{1}", rptStr, "".PadRight(25));
                        rptStr = string.Format("{0}{1}", rptStr, "".PadRight(12));
                        rptStr = string.Format("{0}{1}", rptStr, stringRepository.CDSLNTOT + string.Format("{0}", totalEntry).PadRight(18));
                        rptStr = string.Format("{0}{1}", rptStr, "".PadRight(12));
                        rptStr = string.Format("{0}{1}", rptStr, string.Format("{0:0.0000,,}", dtotalQunty).PadLeft(11).Substring(0, 11));
                        rptStr = string.Format("{0}{1}", rptStr, string.Format("{0:0.00,,,}", dTotalAMT).PadLeft(11).Substring(0, 11));
                        sbl.AppendLine(rptStr);
                        intPageo++;

                        sbl.AppendLine(new string('-', 135));
                        intPageo++;

                        dtotalQunty = 0;
                        dTotalAMT = 0;
                        totalEntry = 0;
                    }
                    // The group heading needs one line; at 66 lines used, it moves to a new page.
                    if (intPageo + 1 > 66)
                    {
                        PrintPageEndPara();
                        PrintReportHeader(false);
                        WriteHeaderTransDetails();
                    }
                    rptStr = vDetails.CFLAGDESC + stringRepository.CDSLNDESCSPLITTER + vDetails.CSUBFLAGNAME;

                    sbl.AppendLine(rptStr);
                    intPageo++;

                    sClientBoid = vDetails.CFLAG + vDetails.CSUBFLAG;

                }

                if (intPageo + 1 > 66)
                {
                    PrintPageEndPara();
                    PrintReportHeader(false);
                    WriteHeaderTransDetails();
                }

                // The group subtotals and the grand totals both grow here; only the group pair is
                // reset when the group changes.
                dtotalQunty = dtotalQunty + vDetails.NQUANTITY;
                dTotalAMT = dTotalAMT + vDetails.NVALUE;
                dTotalQty = dTotalQty + vDetails.NQUANTITY;
                dTotalbillAMt = dTotalbillAMt + vDetails.NVALUE;
                totalEntry++;
                rptStr = string.Empty;
                rptStr = string.Format("{0}", Convert.ToString(vDetails.DTRANSACTIONDATE.ToString("dd-MMM-yyyy")).PadRight(12).Substring(0, 12));
                rptStr = string.Format("{0}{1}", rptStr, Convert.ToString(vDetails.NCDSLTRANSACTIONNO).PadRight(11).Substring(0, 11));
                // CISINCODE, CISINSHORTNAME, CCLIENTBOID and CCLIENTNAME have PadRight called on
                // them directly, so they must not be null.
                rptStr = string.Format("{0}{1}", rptStr, vDetails.CISINCODE.PadRight(16).Substring(0, 16));
                rptStr = string.Format("{0}{1}", rptStr, vDetails.CISINSHORTNAME.PadRight(25).Substring(0, 25));
                rptStr = string.Format("{0}{1}", rptStr, vDetails.CCLIENTBOID.PadRight(12).Substring(0, 12));
                // The name is padded to 20 but cut to 18, so the row matches the 18-character
                // column in the header.
                rptStr = string.Format("{0}{1}", rptStr, vDetails.CCLIENTNAME.PadRight(20).Substring(0, 18));
                rptStr = string.Format("{0}{1}", rptStr, Convert.ToString(vDetails.CTRANSFERTO).PadRight(12).Substring(0, 12));
                // PadLeft then Substring keeps the first 11 characters, so formatted text longer
                // than the column loses its rightmost characters.
                rptStr = string.Format("{0}{1}", rptStr, string.Format("{0:0.0000,,}", vDetails.NQUANTITY).PadLeft(11).Substring(0, 11));
                rptStr = string.Format("{0}{1}", rptStr, string.Format("{0:0.00,,,}", vDetails.NVALUE).PadLeft(11).Substring(0, 11));
                sbl.AppendLine(rptStr);
                intPageo++;
            }

            // iTotalRecordsToPop has not yet been lowered for this chunk, so it still counts this
            // chunk's records. In the example, 10 <= 6 is false on the first chunk and 4 <= 6 is
            // true on the second, so only the last chunk writes the closing totals.
            if (iTotalRecordsToPop <= vRecords)
            {
                // Totals are printed only if at least one group heading was written.
                if ((intPageo >= 0 && intPageo < 70) && !string.IsNullOrEmpty(sClientBoid))
                {
                    // Closes the last group, which never sees a key change to trigger its
                    // subtotal.
                    if (intPageo + 3 > 66)
                    {
                        PrintPageEndPara();
                        PrintReportHeader(false);
                        WriteHeaderTransDetails();
                    }
                    sbl.AppendLine(new string('-', 135));
                    intPageo++;

                    rptStr = string.Empty;
                    rptStr = string.Format("{0}", stringRepository.CDSL0004T.PadRight(12).Substring(0, 12));
                    rptStr = string.Format("{0}{1}", rptStr, "".PadRight(11));
                    rptStr = string.Format("{0}{1}", rptStr, "".PadRight(16));
                    rptStr = string.Format("{0}{1}", rptStr, "".PadRight(25));
                    rptStr = string.Format("{0}{1}", rptStr, "".PadRight(12));
                    rptStr = string.Format("{0}{1}", rptStr, stringRepository.CDSLNTOT + string.Format("{0}", totalEntry).PadRight(18));
                    rptStr = string.Format("{0}{1}", rptStr, "".PadRight(12));
                    rptStr = string.Format("{0}{1}", rptStr, string.Format("{0:0.0000,,}", dtotalQunty).PadLeft(11).Substring(0, 11));
                    rptStr = string.Format("{0}{1}", rptStr, string.Format("{0:0.00,,,}", dTotalAMT).PadLeft(11).Substring(0, 11));
                    sbl.AppendLine(rptStr);
                    intPageo++;

                    sbl.AppendLine(new string('-', 135));
                    intPageo++;

                    // The grand total block is checked separately, so it can move to a new page on
                    // its own, after the last subtotal.
                    if (intPageo + 3 > 66)
                    {
                        PrintPageEndPara();
                        PrintReportHeader(false);
                        WriteHeaderTransDetails();
                    }

                    sbl.AppendLine(new string('-', 135));
                    intPageo++;

                    rptStr = string.Empty;
                    rptStr = string.Format("{0}", stringRepository.CDSL0004T.PadRight(12).Substring(0, 12));
                    rptStr = string.Format("{0}{1}", rptStr, "".PadRight(11));
                    rptStr = string.Format("{0}{1}", rptStr, "".PadRight(16));
                    rptStr = string.Format("{0}{1}", rptStr, "".PadRight(25));
                    rptStr = string.Format("{0}{1}", rptStr, "".PadRight(12));
                    rptStr = string.Format("{0}{1}", rptStr, "".PadRight(18));
                    rptStr = string.Format("{0}{1}", rptStr, "".PadRight(12));
                    // Grand totals across every chunk; the label and count columns are left blank
                    // here.
                    rptStr = string.Format("{0}{1}", rptStr, string.Format("{0:0.0000,,}", dTotalQty).PadLeft(11).Substring(0, 11));
                    rptStr = string.Format("{0}{1}", rptStr, string.Format("{0:0.00,,,}", dTotalbillAMt).PadLeft(11).Substring(0, 11));
                    sbl.AppendLine(rptStr);
                    intPageo++;

                    sbl.AppendLine(new string('-', 135));
                    intPageo++;
                }

                // Ends the last page, whether or not any totals were printed.
                PrintPageEndPara();
            }

            return sbl.ToString();
        }

        private void WriteHeaderTransDetails()
        {
            // The dates use DateTime's default format for the current culture, so the time part is
            // printed too.
            string rptStr = string.Format("PERIOD:{0} TO {1}", dtFromDate, dtToDate);
            sbl.AppendLine(rptStr);
            sbl.AppendLine(new string('-', 135));

            // Column titles use the same widths as the detail rows in GetPrintBuilder; both must
            // change together.
            rptStr = string.Format("{0}", stringRepository.CDSL0004T.PadRight(12));
            rptStr = string.Format("{0}{1}", rptStr, stringRepository.CDSL0033T.PadRight(11));
            rptStr = string.Format("{0}{1}", rptStr, stringRepository.CDSL0034T.PadRight(16));
            rptStr = string.Format("{0}{1}", rptStr, "INRx0VALUE".PadRight(25));
            rptStr = string.Format("{0}{1}", rptStr, "BOIDx0Client".PadRight(12));
            rptStr = string.Format("{0}{1}", rptStr, "".PadRight(18));
            rptStr = string.Format("{0}{1}", rptStr, "BOIDx0RECEIVER".PadRight(12));
            rptStr = string.Format("{0}{1}", rptStr, "DEBIT".PadLeft(11));
            rptStr = string.Format("{0}{1}", rptStr, "BILL AMOUNT".PadLeft(11));
            sbl.AppendLine(rptStr);
            sbl.AppendLine(new string('-', 135));
            intPageo += 3;
        }
    }
}
