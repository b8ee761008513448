/*
 * Builds a global or combined client bill report as text on a background worker and either streams
 * it to an output stream or queues it as a file for upload. ShowGlobBillSaveBox unpacks a
 * positional list of result sets into a parameter object, sets shared fields such as the print
 * mode, line counter and market date, and starts the worker with that object. StartWritingBill
 * reads those shared fields, sorts report notes into hold, transaction and bill note buffers, then
 * renders the main bill records two at a time into the shared lReport buffer. After each batch it
 * optionally flushes lReport to the stream, clears it and reports how many records remain.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        /// <summary>
        /// Starts the bill output for one run, picking the combined-bill or global-bill layout from
        /// pFormCalled. The shape of mResult must match that layout, because each slot is cast by
        /// position to a specific list type.
        /// </summary>
        public string ShowGlobBillSaveBox(List<object> mResult, System.IO.Stream pfs, string pcfilename, GlobalBillSC vGlobalBillSC, string pFormCalled)
        {
            // Default report name, replaced below only for the two combined-bill callers.
            lcReportName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(98996);

            // Both caller keys 99013 and 99038 get the report name of key 99013, so they share one
            // report name.
            if (pFormCalled == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99013) || pFormCalled == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99038))
            {
                lcReportName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99013);

            }
            ParametersCombinedBill parameter;
            if (pFormCalled == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99013) || pFormCalled == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99038))
            {
                parameter = new ParametersCombinedBill();
                // Combined layout needs six lists in fixed slots 0 to 5: main client, first page,
                // ledger, hold transactions, notes and client list. A wrong element type throws
                // InvalidCastException, and fewer than six elements throws
                // ArgumentOutOfRangeException.
                parameter.CombBillMainClientSC = (List<ReportCombBillMainClientSC>)mResult[0];
                parameter.CombBillFirstSC = (List<ReportCombBillFirstSC>)mResult[1];
                parameter.CombBillLedgerSC = (List<ReportCombBillLedgerSC>)mResult[2];
                parameter.CombBillHoldTranSC = (List<ReportCombBillHoldTranSC>)mResult[3];
                parameter.ReportNotes = (List<vwRptReportNoteSC>)mResult[4];
                parameter.GlobalBillClients = (List<vwRptGlobBillClientListSC>)mResult[5];
                parameter.GlobalBill = vGlobalBillSC;
                parameter.Stream = pfs;
                // When the output type matches key 99069, the bill is written straight to the
                // stream by StartWritingBill. Otherwise it goes into the upload list as a file.
                lbReportFinished = vGlobalBillSC.REPORTOUTPUTTYPE.ToString() == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99069) ? true : false;
                lbIsDos = vGlobalBillSC.IsDosPrint;
                // DOS printing uses no extra string; every other mode starts from the string for
                // key 98160.
                lcDosstr = lbIsDos == true ? string.Empty : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(98160);
                if (lbIsDos == false)
                {
                    // In this combined branch only, plain rich-text output also drops that string,
                    // so it ends up matching DOS mode.
                    if (vGlobalBillSC.IsRichTextPlain == true)
                    {
                        lcDosstr = string.Empty;
                    }
                }


                // Shared state is reset here because the same PrintingHelper fields carry line and
                // date context into the worker's rendering code.
                lineCount = 0;
                lHoldMarketDate =Extensions.GetString(vGlobalBillSC.DMARKETDATE.Date);

                // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
                // true, so these flags must be set before the worker runs.
                backgroundworker.WorkerReportsProgress = true;
                backgroundworker.WorkerSupportsCancellation = true;
                backgroundworker.DoWork += new DoWorkEventHandler(WritingBackground_DoWork);
                backgroundworker.ProgressChanged += new ProgressChangedEventHandler(WritingBackground_ProgressChanged);
                backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_this_RunWorkerCompleted);

                // The parameter object reaches WritingBackground_DoWork as
                // DoWorkEventArgs.Argument. RunWorkerAsync throws InvalidOperationException if
                // this worker is already busy.
                backgroundworker.RunWorkerAsync(parameter);
            }
            else
            {
                // Global-bill layout needs nine lists in slots 0 to 8, with notes at index 7 and
                // the client list at 8, unlike the combined layout.
                ParametersBill vParameters = new ParametersBill();
                vParameters.GlobalBills = (List<GlobalBillMainSC>)mResult[0];
                vParameters.GlobalBillFirstPage = (List<vwRptGlobBillFirstPageSC>)mResult[1];
                vParameters.GlobalBillTranAll = (List<vwRptGlobBillTranAllSC>)mResult[2];
                vParameters.GlobalBillTranOnly = (List<vwRptGlobBillTranOnlySC>)mResult[3];
                vParameters.HoldingReport = (List<vwRptClHoldingReportSC>)mResult[4];
                vParameters.GlobalBillLedger = (List<vwRptGlobBillLedgerSC>)mResult[5];
                vParameters.GlobalBillSummary = (List<vwRptGlobBillSummarySC>)mResult[6];
                vParameters.ReportNotes = (List<vwRptReportNoteSC>)mResult[7];
                vParameters.GlobalBillClients = (List<vwRptGlobBillClientListSC>)mResult[8];
                vParameters.GlobalBill = vGlobalBillSC;
                vParameters.Stream = pfs;
                lbReportFinished = vGlobalBillSC.REPORTOUTPUTTYPE.ToString() == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99069) ? true : false;
                lbIsDos = vGlobalBillSC.IsDosPrint;
                lcDosstr = lbIsDos == true ? string.Empty : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(98160);
                // lGsc is the string for key 10297 by default and switches to the one for key 4407
                // when the bill is GST.
                lGsc = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297);
                if (vGlobalBillSC.IsGst == true)
                {
                    lGsc = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407);
                }

                lineCount = 0;
                lHoldMarketDate =Extensions.GetString(vGlobalBillSC.DMARKETDATE.Date);

                backgroundworker.WorkerReportsProgress = true;
                backgroundworker.WorkerSupportsCancellation = true;
                backgroundworker.DoWork += new DoWorkEventHandler(WritingBackground_DoWork);
                backgroundworker.ProgressChanged += new ProgressChangedEventHandler(WritingBackground_ProgressChanged);
                backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_this_RunWorkerCompleted);
                backgroundworker.RunWorkerAsync(vParameters);
            }
            // Returns null in both branches; the report itself is produced later on the worker
            // thread.
            return null;
        }

        /// <summary>
        /// Writes the global bill into vWriteStream, or queues it for upload, using the shared
        /// fields set in ShowGlobBillSaveBox. vListRptGlobBillMainSC is consumed in place: records
        /// are removed as they are printed, so the caller's list is empty afterwards.
        /// </summary>
        public int StartWritingBill(System.IO.Stream vWriteStream, List<GlobalBillMainSC> vListRptGlobBillMainSC, List<vwRptGlobBillFirstPageSC> vListRptGlobBillFirstPageSC, List<vwRptGlobBillTranAllSC> vListRptGlobBillTranAllSC, List<vwRptGlobBillTranOnlySC> vListRptGlobBillTranOnlySC, List<vwRptClHoldingReportSC> vListRptClHoldingReportSC, List<vwRptGlobBillLedgerSC> vListRptGlobBillLedgerSC, List<vwRptGlobBillSummarySC> vListRptGlobBillSummarySC, List<vwRptReportNoteSC> vListRptReportNoteSC, List<vwRptGlobBillClientListSC> vListRptGlobBillClientListSC, GlobalBillSC vGlobalBillSC)
        {
           
            // These fields are read by the unshown rendering methods, so they must be set before
            // GlobalBillMainData is first called.
            lbrundate = vGlobalBillSC.bRunDateRunTime;
            int reporttype = 0;
            lRecordCount = vListRptGlobBillMainSC.Count;
            // -1 marks that no page has been started yet.
            currentPageNo = -1;
            // Starts at the client-list size and goes down by each batch size in the paging loop
            // below.
            lRecordForceWrite = vListRptGlobBillClientListSC.Count;
            isMonthlyBill = vGlobalBillSC.IsMonthlyBill;
            // The old DOS format flag is true when cprintolddosformat equals the same key 4407
            // string that marks GST in ShowGlobBillSaveBox.
            IsPrintOldDosFormat = vGlobalBillSC.cprintolddosformat == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
            int lcount = 0;

            #region add report note to ReportnoteHold

            // Notes are split by ctype into three groups: hold notes (key 99119), client
            // transaction notes (99136) and bill notes (99145).
            List<vwRptReportNoteSC> reportnotes = vListRptReportNoteSC.Where(x => x.ctype == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99119)).ToList();
            var reportnotestring = string.Empty;
            string note = string.Empty;
            int count = 1;


            #region reportnote  ReportnoteHold
            count = 1;
            foreach (var reportnote in reportnotes)
            {
                // count selects cNotes1 to cNotes6 in turn, and count is raised before the blank
                // check, so it does not affect where the note goes. lcount numbers only the
                // non-blank notes.
                do
                {

                    switch (count)
                    {

                        case 1:
                            {
                                note = reportnote.cNotes1.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 2:
                            {
                                note = reportnote.cNotes2.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 3:
                            {
                                note = reportnote.cNotes3.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 4:
                            {
                                note = reportnote.cNotes4.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 5:
                            {
                                note = reportnote.cNotes5.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 6:
                            {
                                note = reportnote.cNotes6.Trim();
                                var lle = note.Length;
                                break;
                            }
                    }


                    count = count + 1;

                    // Blank or whitespace-only notes are skipped and do not advance lcount.
                    if (!string.IsNullOrWhiteSpace(note))
                    {
                        lcount = lcount + 1;

                        // Hold notes are formatted only for streamed output in the new format; in
                        // old DOS format they are left out.
                        if (lbReportFinished && !IsPrintOldDosFormat)
                        {
                            FormateReportNote(lcount, note, 130, 2, ReportnoteHold);
                        }

                    }
                } while (count <= 6);
            }

            // lcount and count are reset so that client notes are numbered from 1, separately from
            // the hold notes.
            var cleintreportnotes = vListRptReportNoteSC.Where(x => x.ctype == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99136)).ToList();

            reportnotestring = string.Empty;
            note = string.Empty;
            lcount = 0;
            count = 1;

            #endregion reportnote  ReportnoteHold

            #region reportnote  ReportnoteTran
            foreach (var reportnote in cleintreportnotes)
            {
                do
                {

                    switch (count)
                    {

                        case 1:
                            {
                                note = reportnote.cNotes1.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 2:
                            {
                                note = reportnote.cNotes2.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 3:
                            {
                                note = reportnote.cNotes3.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 4:
                            {
                                note = reportnote.cNotes4.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 5:
                            {
                                note = reportnote.cNotes5.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 6:
                            {
                                note = reportnote.cNotes6.Trim();
                                var lle = note.Length;
                                break;
                            }
                    }


                    count = count + 1;

                    if (!string.IsNullOrWhiteSpace(note))
                    {
                        lcount = lcount + 1;

                        // Transaction notes are kept in both formats: 130 is passed for the new
                        // format and 103 for old DOS format.
                        if (lbReportFinished)
                        {
                            if (!IsPrintOldDosFormat)
                            {
                                FormateReportNote(lcount, note, 130, 2, ReportnoteTran);
                            }
                            else
                            {
                                FormateReportNote(lcount, note, 103, 2, ReportnoteTran);
                            }
                        }

                    }
                } while (count <= 6);
            }

            #endregion reportnote  ReportnoteTran

            #region reportnote  ReportnoteBill

            // Bill notes go to one of four buffers by their slot number, so here count is raised
            // only after the note has been placed.
            var Billreportnotes = vListRptReportNoteSC.Where(x => x.ctype == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99145)).ToList();


            reportnotestring = string.Empty;
            note = string.Empty;
            lcount = 0;
            count = 1;

            foreach (var reportnote in Billreportnotes)
            {
                do
                {

                    switch (count)
                    {

                        case 1:
                            {
                                note = reportnote.cNotes1.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 2:
                            {
                                note = reportnote.cNotes2.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 3:
                            {
                                note = reportnote.cNotes3.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 4:
                            {
                                note = reportnote.cNotes4.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 5:
                            {
                                note = reportnote.cNotes5.Trim();
                                var lle = note.Length;
                                break;
                            }
                        case 6:
                            {
                                note = reportnote.cNotes6.Trim();
                                var lle = note.Length;
                                break;
                            }


                    }


                    // At this point count is still the slot of the note just read. For example,
                    // cNotes1 goes to ReportnoteBill1, cNotes3 to ReportnoteBill3, and cNotes4 to
                    // cNotes6 all go to ReportnoteBill4.
                    if (!string.IsNullOrWhiteSpace(note))
                    {
                        lcount = lcount + 1;

                        if (lbReportFinished)
                        {
                            if (!IsPrintOldDosFormat)
                            {
                                if (count == 1)
                                {
                                    FormateReportNote(lcount, note, 130, 2, ReportnoteBill1);
                                }
                                if (count == 2)
                                {
                                    // Slots 2 and 3 are skipped when the note equals the string
                                    // for key 85932, but lcount has already counted them.
                                    if (note != A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(85932))
                                    {
                                        FormateReportNote(lcount, note, 130, 2, ReportnoteBill2);
                                    }
                                }
                                if (count == 3)
                                {
                                    if (note != A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(85932))
                                    {
                                        FormateReportNote(lcount, note, 130, 2, ReportnoteBill3);
                                    }
                                }
                                if (count > 3)
                                {
                                    FormateReportNote(lcount, note, 130, 2, ReportnoteBill4);
                                }
                            }
                            else
                            {
                                if (count == 1)
                                {
                                    FormateReportNote(lcount, note, 103, 2, ReportnoteBill1);
                                }
                                if (count == 2)
                                {
                                    if (note != (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(85932)))
                                    {
                                        FormateReportNote(lcount, note, 103, 2, ReportnoteBill2);
                                    }
                                }
                                if (count == 3)
                                {
                                    if (note != A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(85932))
                                    {
                                        FormateReportNote(lcount, note, 103, 2, ReportnoteBill3);
                                    }
                                }
                                if (count > 3)
                                {
                                    FormateReportNote(lcount, note, 103, 2, ReportnoteBill4);
                                }
                            }

                        }

                    }
                    // This increment comes after the slot checks, so the checks above see count 1
                    // to 6 rather than 2 to 7.
                    count = count + 1;
                } while (count <= 6);
            }
            #endregion reportnote  ReportnoteBill

            #endregion add report note

            #region for pagewise printing

            // Renders the main records in batches of up to two. Each GlobalBillMainData call fills
            // lReport for that batch, and lReport is cleared at the end of every pass.
            while (vListRptGlobBillMainSC.Count > 0)
            {
                var range = vListRptGlobBillMainSC.Take(2).ToList<GlobalBillMainSC>();
                var test = GlobalBillMainData(range, vListRptGlobBillFirstPageSC, vListRptGlobBillTranAllSC, vListRptGlobBillTranOnlySC, vListRptClHoldingReportSC, vListRptGlobBillLedgerSC, vListRptGlobBillSummarySC, vListRptReportNoteSC, vListRptGlobBillClientListSC, vGlobalBillSC);
                if (lbReportFinished)
                {
                    // GetBytes does not emit a byte-order mark even though the encoding is built
                    // with one enabled, so each batch is written as bare UTF-8 bytes.
                    lbArrForceWrite = new System.Text.UTF8Encoding(true).GetBytes(lReport.ToString());
                    vWriteStream.Write(lbArrForceWrite, 0, lbArrForceWrite.Length);
                    lnForceWriteLen = lbArrForceWrite.Length;

                }
                // lRecordCount mirrors the list count. For example, with 5 records, the batches
                // remove 2, 2 and 1, and lRecordCount goes 5, 3, 1, 0, which ends the loop.
                vListRptGlobBillMainSC.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);
                lRecordForceWrite = lRecordForceWrite - (lRecordCount < 2 ? lRecordCount : 2);
                if (lRecordCount < 2)
                {
                    lRecordCount = 0;
                }
                else
                {
                    lRecordCount -= 2;
                }
                var clear1 = lReport.Clear();
                // The progress value is the number of records still left, not a percentage, so it
                // falls toward 0 as the bill prints.
                backgroundworker.ReportProgress(lRecordCount);
            }

            #endregion for pagewise printing

            #region genrate content if print not called
            // When output is not streamed, one upload entry is added whose name is built from the
            // local output folder and the current time.
            if (!lbReportFinished)
            {
                string vrandomfilename = Extensions.GetString(DateTime.Now);
                // Takes the two-character slices at offsets 0, 3 and 8 of the time string, which
                // needs at least 10 characters or Substring throws ArgumentOutOfRangeException.
                var filename = vGlobalBillSC.LocalOutputFolder + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99080) + vrandomfilename.Substring(0, 2) + vrandomfilename.Substring(3, 2) + vrandomfilename.Substring(8, 2) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99085);
                // The queued content comes from queuedFileContent, not from the
                // per-batch buffer that was cleared above.
                UploadLists.Add(new UploadList() { FileName = filename, FileContent = queuedFileContent.ToString() });
            }

            #endregion genrate conten if print not called

            #region attach client list here
            // The client list is printed after all bill batches, with a title made of the key
            // 99094 string, the from date, the key 99117 string and the to date, both dates
            // formatted with the key 7434 pattern.
            if (vGlobalBillSC.IsClientList)
            {
                var rptClientList = vListRptGlobBillClientListSC;
                PrintGlobalBillClientSC(rptClientList, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99094) + vGlobalBillSC.DFROMDATE.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99117) + vGlobalBillSC.DTODATE.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)));
            }
            #endregion attach client list here

            // Non-DOS output gets the key 98198 string appended to lReport after the last batch,
            // so it lands in the final write below.
            if (!lbIsDos)
            {
                lReport.AppendLine(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(98198));
            }
            // Final flush: lReport holds only what was added after the last batch was cleared,
            // such as that closing string.
            if (lbReportFinished)
            {
                lbArrForceWrite = new System.Text.UTF8Encoding(true).GetBytes(lReport.ToString());
                vWriteStream.Write(lbArrForceWrite, 0, lbArrForceWrite.Length);
                lnForceWriteLen = lbArrForceWrite.Length;
            }

            // reporttype is never changed after it is set, so this always returns 0.
            return reporttype;
        }
    }
}
