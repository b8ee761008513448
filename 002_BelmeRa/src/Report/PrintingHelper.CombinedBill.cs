/*
 * Writes a combined bill report to the given stream by rendering the main client records two at a
 * time with getBillPrintingPreview, after formatting the bill-type report notes. Each pair's
 * output collects in the shared lReport builder. In the old DOS format, each pair is encoded as
 * UTF-8, written to the stream, and the builder is cleared. Otherwise the accumulated
 * StrblFileContent is queued in InsertList as a .txt upload. Progress is reported after each pair,
 * and an optional client list and the exchange letter note come last.
 */
#pragma warning disable S1125 // Boolean literals should not be redundant
#pragma warning disable IDE0060 // Remove unused parameter

using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        /// <summary>
        /// Consumes vReportCombBillMainClientSC in place, so the caller's list is empty on return.
        /// VReturnValue is never changed, so the method returns 0.
        /// </summary>
        public int StartWritingCombinedBill(Stream vWriteStream, List<ReportCombBillMainClientSC> vReportCombBillMainClientSC,
           List<ReportCombBillFirstSC> vReportCombBillFirstSC, List<ReportCombBillLedgerSC> vReportCombBillLedgerSC,
           List<ReportCombBillHoldTranSC> vReportCombBillHoldTranSC, List<vwRptReportNoteSC> vListRptReportNoteSC,
           List<vwRptGlobBillClientListSC> vListClientSC, GlobalBillSC vGlobalBillSC)
        {
            int VReturnValue = 0;

            this.lbrundate = vGlobalBillSC.bRunDateRunTime;

            lRecordCount = vReportCombBillMainClientSC.Count;
            currentPageNo = -1;
            lintCurrentBlockSize = vReportCombBillMainClientSC.Count;

            // The flag is true only for the exact string "1". Any other value, including null,
            // gives false.
            IsPrintOldDosFormat = vGlobalBillSC.cprintolddosformat == "1" ? true : false;
            IsRichTextPlain = vGlobalBillSC.IsRichTextPlain;

            String lstrNote1 = string.Empty;
            Int32 lNote = 0;
            Int32 lLp = 1;

            // Only bill notes are formatted here; getBillPrintingPreview still gets the full note list.
            List<vwRptReportNoteSC> distinctvListRptReportNoteSC = vListRptReportNoteSC.Where(vListRptReportNoteSC => vListRptReportNoteSC.bIsPrUser == CommonDisplay.IS_REPORTNOTE_BILL).ToList();

            lstrNote1 = String.Empty;
            lNote = 0;
            lLp = 1;
            // Each bill note record has its six note fields checked in order. lLp is reset so
            // every record starts at cNotes1. Blank fields do not advance lNote, so lNote numbers
            // only non-empty notes across all records. Example: if only cNotes1 and cNotes3 are
            // filled, they get numbers 1 and 2.
            foreach (vwRptReportNoteSC vRetRptReportNoteSC in distinctvListRptReportNoteSC)
            {
                lLp = 1;
                do
                {
                    switch (lLp)
                    {
                        case 1:
                            {
                                lstrNote1 = vRetRptReportNoteSC.cNotes1.Trim();
                                break;
                            }
                        case 2:
                            {
                                lstrNote1 = vRetRptReportNoteSC.cNotes2.Trim();
                                break;
                            }
                        case 3:
                            {
                                lstrNote1 = vRetRptReportNoteSC.cNotes3.Trim();
                                break;
                            }
                        case 4:
                            {
                                lstrNote1 = vRetRptReportNoteSC.cNotes4.Trim();
                                break;
                            }
                        case 5:
                            {
                                lstrNote1 = vRetRptReportNoteSC.cNotes5.Trim();
                                break;
                            }
                        case 6:
                            {
                                lstrNote1 = vRetRptReportNoteSC.cNotes6.Trim();
                                break;
                            }
                    }
                    if (!string.IsNullOrWhiteSpace(lstrNote1))
                    {
                        lNote++;
                        // Note formatting happens only when lbOldDosFormat is set. Otherwise
                        // non-empty notes are still counted but not formatted.
                        if (lbOldDosFormat)
                        {
                            // Field 1 goes to ReportnoteBill1, field 2 to ReportnoteBill2, field 3
                            // to ReportnoteBill3, and fields 4 to 6 all go to ReportnoteBill4. For
                            // fields 2 and 3 only, a value equal to Reports.PAGEBREAK is skipped.
                            if (lLp == 1)
                                FormateReportNote(lNote, lstrNote1, 130, 2, ReportnoteBill1);

                            if (lLp == 2)
                            {
                                if (lstrNote1 != Reports.PAGEBREAK)
                                {
                                    FormateReportNote(lNote, lstrNote1, 130, 2, ReportnoteBill2);
                                }
                            }
                            if (lLp == 3)
                            {
                                if (lstrNote1 != Reports.PAGEBREAK)
                                {
                                    FormateReportNote(lNote, lstrNote1, 130, 2, ReportnoteBill3);
                                }
                            }
                            if (lLp > 3)
                                FormateReportNote(lNote, lstrNote1, 130, 2, ReportnoteBill4);
                        }
                    }
                    lLp++;
                }
                while (lLp <= 6);

            }
            // lRecordCount starts at the client count and tracks how many are left. Example: 5
            // clients are written as 2, 2 and 1, and progress reports 3, 1 and 0.
            while (vReportCombBillMainClientSC.Count > 0)
            {
                // Take(2) yields one record when only one is left. The full note list is passed
                // on, not just the filtered bill notes.
                List<ReportCombBillMainClientSC> lTempReportCombBillMainClientSC = vReportCombBillMainClientSC.Take(2).ToList();
                string lStrBillText = getBillPrintingPreview(lTempReportCombBillMainClientSC, vReportCombBillFirstSC,
               vReportCombBillLedgerSC, vReportCombBillHoldTranSC, vListRptReportNoteSC, vGlobalBillSC);

                if (lbOldDosFormat)
                {

                    // lReport now holds the text rendered for this pair. It is written here before
                    // being cleared below.
                    lbArrForceWrite = new UTF8Encoding(true).GetBytes(lReport.ToString());
                    // Add file content to the output stream.
                    vWriteStream.Write(lbArrForceWrite, 0, lbArrForceWrite.Length);
                    lnForceWriteLen = lbArrForceWrite.Length;
                }

                // Removes at most two records, never more than lRecordCount. This keeps
                // RemoveRange within the list when a single record remains.
                vReportCombBillMainClientSC.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);
                lintCurrentBlockSize -= lRecordCount < 2 ? lRecordCount : 2;
                if (lRecordCount < 2)
                    lRecordCount = 0;
                else
                    lRecordCount -= 2;

                // The builder is cleared in both formats, so each pair starts from empty text.
                _ = lReport.Clear();

                // The value reported is the count of records still left, not a percentage.
                backgroundworker.ReportProgress(lRecordCount);

            }

            if (!lbOldDosFormat)
            {
                string lStrDateTime = ((DateTime.Now).GetString());
                // The name joins LocalOutputFolder directly with "GLOB" and characters 0–1, 3–4
                // and 8–9 of the current date-time string. The folder value therefore needs its
                // own trailing separator.
                string lFileName = (vGlobalBillSC.LocalOutputFolder + "GLOB" + lStrDateTime.Substring(0, 2) + lStrDateTime.Substring(3, 2) +
              lStrDateTime.Substring(8, 2) + @".txt");
                InsertList.Add(new UploadList { FileName = lFileName, FileContent = StrblFileContent.ToString() });
            }

            if (vGlobalBillSC.IsClientList)
            {
                // The client list title runs from DFROMDATE to DTODATE, both formatted with
                // CommonDisplay.DATE_FORMAT.
                PrintGlobalBillClientSC(vListClientSC, "GLOB" + vGlobalBillSC.DFROMDATE.ToString(CommonDisplay.DATE_FORMAT) + " TO " +
                    vGlobalBillSC.DTODATE.ToString(CommonDisplay.DATE_FORMAT));
            }



            // The exchange letter note is appended only when lbIsDos is false and the output is
            // not plain rich text.
            if (!lbIsDos)
            {
                if (!IsRichTextPlain)
                {
                    _ = lReport.AppendLine(CommonDisplay.EXCHANGE_LETTER_NOTE);

                }

            }

            if (lbOldDosFormat)
            {

                // This flush writes whatever lReport has gathered since the last clear inside the
                // loop, such as the exchange letter note.
                lbArrForceWrite = new UTF8Encoding(true).GetBytes(lReport.ToString());

                // Add file content to the output stream.
                vWriteStream.Write(lbArrForceWrite, 0, lbArrForceWrite.Length);

                lnForceWriteLen = lbArrForceWrite.Length;

            }

            return VReturnValue;
        }//End  StartWritingCombinedBill
    }
}
