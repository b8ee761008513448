/*
 * Builds a client holding report on a background thread and writes it to a stream.
 * ShowClHoldSaveBox unpacks a list of result lists into a ParametersHold argument, copies options
 * from HoldingSC into fields and starts the BackgroundWorker. StartWriting reads those fields, so
 * they must be set before it runs. It numbers and formats the non-empty report notes, then hands
 * client addresses to FillContent ten at a time. FillContent builds text in lReport; each batch is
 * written to the stream as UTF-8 when lbReportFinished is set, then cleared, and the remaining
 * holding-row count is reported as progress.
 */
#region Using Directives

using System;
using System.Windows;
using System.ServiceModel;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Threading;
using System.Windows.Threading;

using Ionic.Zip;
using Ionic.BZip2;

using BelmeRa.Model;
using BelmeRa.Model.Reports;

using DevExpress.Xpf.Printing;

#endregion

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        public double lnUsebillrec;
        bool lbReportFinished;
        bool lbDataFinished;
        bool lbPageSkip;
        bool lbSinglePage;
        int lDAmt;
        int lbRcvisstockldg;
        int lbGiveisstockldg;
        int lReportIndex;
        /// <summary>
        /// Bytes of the most recent stream write; lnForceWriteLen keeps their length.
        /// </summary>
        byte[] lbArrForceWrite;
        int lnForceWriteLen;
        /// <summary>
        /// Client addresses still to process; drops by ten per batch and goes negative after a
        /// final short batch.
        /// </summary>
        int lRecordCount;
        long llPreviousPosition;
        int lResultLoaded;
        bool lbIsDataProcessing;
        int lbReturnValue;
        bool lbIsInitPage;
        public bool lbDigitalrecord;
        bool lBTime;
        bool lbIsPrintsmstoday;
        int lNCounter;
        /// <summary>
        /// Holding rows still to process; starts at the holding list count and is the value passed
        /// to ReportProgress.
        /// </summary>
        int lRecordForceWrite;
        bool lbBillWriteFalse;
        private WritingProgressHandler WritingProgressEvent;
        bool lbFinished;
        int lineCount;
        long currentPageNo;
        public bool IsPrintOldDosFormat;
        public bool IsRichTextPlain;
        /// <summary>
        /// Control strings that begin with the escape character; they are public and settable, and
        /// their values are used as given.
        /// </summary>
        public string InitPage = "\x1b\x1e\x1d";
        public string InitPageNew = "\u001b\u001dD";
        public string InitPageNewNormal = "\u001b\u001d0";
        public string InitCondense = "\u001b\u001eC";
        public string InitNormal = "\u001b\u001eE";
        public string InitEject = "\x1b\x1eJ";
        public string InitNormalBold = "\u001b\u001eE";
        public string InitBold = "\u001b\u001eB";
        public string InitBoldRelease = "\u001b\u001eb";
        public string InitPageNormal = "\u001b\u001d1";
        public string InitM = "\x1b\x1dM";
        public string InitSmallPageHeader = "\u001b\u001d2";
        public bool lbrundate = true;

        public StringBuilder ReportnoteHold = new StringBuilder();
        public StringBuilder ReportnoteTran = new StringBuilder();
        public StringBuilder ReportnoteBill1 = new StringBuilder();
        public StringBuilder ReportnoteBill2 = new StringBuilder();
        public StringBuilder ReportnoteBill3 = new StringBuilder();
        public StringBuilder ReportnoteBill4 = new StringBuilder();
        /// <summary>
        /// Invariant culture, so text formatted with it does not depend on the machine's regional
        /// settings.
        /// </summary>
        private CultureInfo lCultureInfo = CultureInfo.InvariantCulture;
        private DateTime OpenDate = DateTime.Now;
        public BackgroundWorker backgroundworker = new BackgroundWorker();
        List<UploadList> UploadLists = new List<UploadList>();
        private StringBuilder lReport1 = new StringBuilder();
        /// <summary>
        /// Text of the batch being built; StartWriting writes it out and clears it after each batch
        /// of ten clients.
        /// </summary>
        private StringBuilder lReport = new StringBuilder();
        private StringBuilder ReportBillwise = new StringBuilder();
        string lTempReportFileName = string.Empty;
        string lReportFileName = string.Empty;
        string lBatchId = string.Empty;
        string lDesReportFileName = string.Empty;
        string lResult = string.Empty;
        string lBillSeriesList = string.Empty;
        string lBillSchemeList = string.Empty;
        string lClientIdList = string.Empty;
        string PrmShortName = string.Empty;
        string PrmSChemName = string.Empty;
        string PrmFolioNo = string.Empty;
        string PrmToDate = string.Empty;
        string PrmFromDate = string.Empty;
        string PrmDepository = string.Empty;
        string PrmCompany = string.Empty;
        string PrmHeaderDesc = string.Empty;
        string PrmUserboid = string.Empty;
        string PrmListOrder = string.Empty;
        string PrmCDSLPath = string.Empty;
        string PrmApplicationPath = string.Empty;
        string PrmCdslServicePath = string.Empty;
        string PrmCdslCSLServicePath = string.Empty;
        string PrmCdslXMLPath = string.Empty;
        string PrmCdslBenBO = string.Empty;
        string PrmUIN = string.Empty;
        string PrmMarketDate = string.Empty;
        string PrmTransactionListOrder = string.Empty;
        string PrmProcessSeriesListOrder = string.Empty;
        string PrmToSharetype = string.Empty;
        string PrmFromSharetype = string.Empty;
        string PrmToClientid = string.Empty;
        string PrmFromClientid = string.Empty;
        string lHoldFromDate = string.Empty;
        string lHoldMarketDate = string.Empty;
        string PrmTransactionTypeList = string.Empty;
        string PrmTransDetl2List = string.Empty;
        string PrmMarkReason = string.Empty;
        string PrmFromboid = string.Empty;
        string PrmToBoid = string.Empty;
        string PrmBoholdingType = string.Empty;
        string PrmSelectClients = string.Empty;
        string PrmClientList = string.Empty;
        string PrmClientRange = string.Empty;
        string PrmDPList = string.Empty;
        string PrmDPFrom = string.Empty;
        string PrmDPTo = string.Empty;
        /// <summary>
        /// Default page size, in characters per line and lines per page.
        /// </summary>
        int lnPageWidth = 104;
        int lnPageLength = 66;
        string PrmSchemeList = string.Empty;
        string PrmTrayid = string.Empty;
        string PrmShortList = string.Empty;
        string PrmExchangeType = string.Empty;
        string PrmSettFrom = string.Empty;

        string PrmSettTo = string.Empty;
        string PrmIsinFrom = string.Empty;
        string PrmIsinTo = string.Empty;
        string PrmClientName = string.Empty;

        string PrmContractNo = string.Empty;
        string PrmHolding = string.Empty;
        public string lcReportName = string.Empty;
        string PrmCOMPANY = string.Empty;
        string PrmCOMPANYSHORT = string.Empty;
        string PrmMarkDate = string.Empty;
        public bool lbIsDos = true;
        public string lcDosstr = string.Empty;
        public string lGsc = string.Empty;

        public PrintingHelper()
        { }
        #region Events
        /// <summary>
        /// Lock-free add and remove: each loop reads the current delegate, builds the combined or
        /// reduced one and swaps it in with CompareExchange. If another thread changed the field in
        /// between, the swap fails and the loop retries with the new value, so no subscription is
        /// lost.
        /// </summary>
        public event WritingProgressHandler WritingProgress
        {
            add
            {
                WritingProgressHandler writingProgressHandler = this.WritingProgressEvent;
                WritingProgressHandler writingProgressHandler2;
                do
                {
                    writingProgressHandler2 = writingProgressHandler;
                    WritingProgressHandler value2 = (WritingProgressHandler)Delegate.Combine(writingProgressHandler2, value);
                    writingProgressHandler = Interlocked.CompareExchange<WritingProgressHandler>(ref this.WritingProgressEvent, value2, writingProgressHandler2);
                }
                while (writingProgressHandler != writingProgressHandler2);
            }
            remove
            {
                WritingProgressHandler writingProgressHandler = this.WritingProgressEvent;
                WritingProgressHandler writingProgressHandler2;
                do
                {
                    writingProgressHandler2 = writingProgressHandler;
                    WritingProgressHandler value2 = (WritingProgressHandler)Delegate.Remove(writingProgressHandler2, value);
                    writingProgressHandler = Interlocked.CompareExchange<WritingProgressHandler>(ref this.WritingProgressEvent, value2, writingProgressHandler2);
                }
                while (writingProgressHandler != writingProgressHandler2);
            }
        }
        #endregion
        #region Method

        /// <summary>
        /// Expects vResult to hold exactly these five lists, at indices 0 to 4 and in this order; a
        /// wrong type throws InvalidCastException. Any exception, including RunWorkerAsync's
        /// InvalidOperationException when the worker is already busy, is caught and shown through
        /// MyMessageHelperEx.ShowServiceError. The method returns null whether or not the work
        /// started.
        /// </summary>
        public string ShowClHoldSaveBox(List<object> vResult, int vReportIndex, Stream vStream, string vFileName, HoldingSC vHoldingSC)
        {
            try
            {
                ParametersHold args = new ParametersHold();
                lcReportName = "Holding";
                args.ClientAddresses = (List<vwRptClientAddrSC>)vResult[0];
                args.HoldingReports = (List<vwRptClHoldingReportSC>)vResult[1];
                args.BoHoldLedgers = (List<vwRptBoHoldLedgerSC>)vResult[2];
                args.ReportNotes = (List<vwRptReportNoteSC>)vResult[3];
                args.Clients = (List<vwRptGlobBillClientListSC>)vResult[4];
                args.Holding = vHoldingSC;
                lHoldFromDate = vHoldingSC.DFROMDATE.Date.GetString();

                lHoldMarketDate = vHoldingSC.DMARKETDATE.Date.GetString();
                lbPageSkip = vHoldingSC.PAGESKIP;
                lDAmt = vHoldingSC.NLedgerBalance;
                lbRcvisstockldg = vHoldingSC.NShowValue;
                lbGiveisstockldg = vHoldingSC.NClientList;
                // This flag is true for CSV output, and for Print, the output the screen reaches this writer with. StartWriting writes to the stream and
                // formats report notes only when it is set.
                lbReportFinished = vHoldingSC.REPORTOUTPUTTYPE == ReportOutputType.CSV || vHoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Print;
                lReportIndex = vReportIndex;
                lResultLoaded = 0;
                args.Stream = vStream;
                lbIsDos = vHoldingSC.IsDosPrint;
                // True only for an exact, case-sensitive "Y"; any other value, null included,
                // gives false.
                IsPrintOldDosFormat = vHoldingSC.cprintolddosformat == "Y" ? true : false;
                // Empty for DOS printing; otherwise a fixed prefix string is kept for later
                // output.
                lcDosstr = lbIsDos == true ? string.Empty : "getypheout ";

                // ReportProgress in StartWriting throws InvalidOperationException unless
                // WorkerReportsProgress is true, so this must be set before the worker runs.
                backgroundworker.WorkerReportsProgress = true;
                backgroundworker.WorkerSupportsCancellation = true;
                backgroundworker.DoWork += new System.ComponentModel.DoWorkEventHandler(WritingBackground_DoWork);
                backgroundworker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(WritingBackground_ProgressChanged);
                backgroundworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_this_RunWorkerCompleted);
                backgroundworker.RunWorkerAsync(args);
            }
            catch (Exception ex)
            {
                MyMessageHelperEx.ShowServiceError(ex);
            }
            return null;
        }


        /// <summary>
        /// Needs the fields set by ShowClHoldSaveBox, above all lbReportFinished, lbIsDos and
        /// lbGiveisstockldg. It empties vListClientAddressSC as it goes. liResult is never changed,
        /// so the method returns 0.
        /// </summary>
        public int StartWriting(Stream vWriteStream, List<vwRptClientAddrSC> vListClientAddressSC,
            List<vwRptClHoldingReportSC> vListClientHoldingReportSC, List<vwRptBoHoldLedgerSC> vListBoHoldingLedgerSC,
            List<vwRptReportNoteSC> vListReportNoteSC, List<vwRptGlobBillClientListSC> vListClientListSC, HoldingSC vHoldingSC)
        {
            lbrundate = vHoldingSC.bRunDateRunTime;
            int liResult = 0;
            // Reset so each run starts with no remembered stream position.
            llPreviousPosition = -1;
            lRecordCount = vListClientAddressSC.Count;
            lRecordForceWrite = vListClientHoldingReportSC.Count;

            int lReportNote = 0;
            int i = 0;
            string lReportNoteStr = string.Empty;

            // Keeps only rows with at least one note that is non-blank after trimming; a null note
            // field would throw NullReferenceException here.
            List<vwRptReportNoteSC> rptReportNotelist = vListReportNoteSC.Where(vReportnote => vReportnote.cNotes1.Trim().Length > 0 || vReportnote.cNotes2.Trim().Length > 0 || vReportnote.cNotes3.Trim().Length > 0 || vReportnote.cNotes4.Trim().Length > 0 || vReportnote.cNotes5.Trim().Length > 0 || vReportnote.cNotes6.Trim().Length > 0).ToList();
            i = 1;

            // Note numbers run on across rows and count only non-blank notes. For example, if row
            // one has notes 1 and 3 and row two has note 2, they are numbered 1, 2 and 3.
            foreach (vwRptReportNoteSC lReportNoteSC in rptReportNotelist)
            {
                i = 1;
                do
                {
                    switch (i)
                    {
                        case 1:
                            lReportNoteStr = lReportNoteSC.cNotes1.Trim();
                            break;
                        case 2:
                            lReportNoteStr = lReportNoteSC.cNotes2.Trim();
                            break;
                        case 3:
                            lReportNoteStr = lReportNoteSC.cNotes3.Trim();
                            break;
                        case 4:
                            lReportNoteStr = lReportNoteSC.cNotes4.Trim();
                            break;
                        case 5:
                            lReportNoteStr = lReportNoteSC.cNotes5.Trim();
                            break;
                        case 6:
                            lReportNoteStr = lReportNoteSC.cNotes6.Trim();
                            break;
                    }
                    i += 1;
                    // The count grows even when lbReportFinished is false, but ReportnoteHold is
                    // filled only when it is true.
                    if (lReportNoteStr.Trim().Length > 0)
                    {
                        lReportNote += 1;
                        if (lbReportFinished)
                        {
                            FormateReportNote(lReportNote, lReportNoteStr, 130, 2, ReportnoteHold);
                        }
                    }
                } while (i <= 6);
            }


            // Batches of ten: for 23 addresses, the first two passes remove 10 each (lRecordCount
            // 13, then 3). The third pass removes the last 3 and leaves lRecordCount at -7, and
            // the loop ends because the list is empty. FillContent gets only the current ten
            // addresses but always the full holding, note, ledger and client lists.
            while (vListClientAddressSC.Count > 0)
            {
                List<vwRptClientAddrSC> vListClientAddressSC1 = vListClientAddressSC.Take(10).ToList();

                FillContent(vListClientAddressSC1, vListClientHoldingReportSC, vListReportNoteSC, vListBoHoldingLedgerSC, vListClientListSC, vHoldingSC);

                if (lbReportFinished)
                {
                    // GetBytes never emits the byte-order mark; the constructor flag affects only
                    // GetPreamble, so no mark is written at the start of any batch.
                    lbArrForceWrite = new UTF8Encoding(encoderShouldEmitUTF8Identifier: true).GetBytes(lReport.ToString());
                    vWriteStream.Write(lbArrForceWrite, 0, lbArrForceWrite.Length);
                    lnForceWriteLen = lbArrForceWrite.Length;
                }

                vListClientAddressSC.RemoveRange(0, lRecordCount < 10 ? lRecordCount : 10);
                lRecordCount -= 10;
                // Subtracts lNCounter as it stands after FillContent, so the reported progress is
                // a remaining count, not a percentage.
                lRecordForceWrite -= lNCounter;

                // Without this clear, the next batch would be appended to text that has already
                // been written and would be written again.
                lReport.Clear();

                backgroundworker.ReportProgress(lRecordForceWrite);
            }
            // Set from NClientList; when it is 1, the client list is added under a title holding
            // the start date as year, abbreviated month and day. The month name follows the
            // current culture, because no culture is passed.
            if (lbGiveisstockldg == 1)
            {
                PrintGlobalBillClientSC(vListClientListSC, "ClientList_" + vHoldingSC.DFROMDATE.ToString("yyyy MMM dd"));
            }
            // For output that is not DOS, a closing marker line goes after all client batches.
            if (!lbIsDos)
            {
                lReport.AppendLine("getypheout");
            }
            // Writes whatever was added after the loop, such as the client list and the closing
            // marker; lReport is not cleared afterwards.
            if (lbReportFinished)
            {
                lbArrForceWrite = new UTF8Encoding(encoderShouldEmitUTF8Identifier: true).GetBytes(lReport.ToString());
                vWriteStream.Write(lbArrForceWrite, 0, lbArrForceWrite.Length);
                lnForceWriteLen = lbArrForceWrite.Length;
            }
            return liResult;
        }
        #endregion

    }
}
