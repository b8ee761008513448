/*
 * Starts generating one of three RTA demat letter or list reports in the background. The public
 * method compares a report-option string with window type names, puts the matching result list and
 * settings into a parameter object, and sets page-state fields that the worker handlers share with
 * it. It then passes the object to a BackgroundWorker whose DoWork, ProgressChanged and
 * RunWorkerCompleted handlers are the LetterWorker_ methods. Subscribers to WritingProgress are
 * added and removed through lock-free accessors.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ionic.Zip;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System.ComponentModel;



namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        #region Variables 

        private byte[] mbytToPrint;
        private long mlngLinesListed;
        private bool bClosedEnd;
        private bool bOnPage;
        private int m_intLinesOnPage;
        private bool BRDDlessThanYY;
        private bool bCorpAdd;
        private int mintCorpAddPage;
        private int mintCorpAddPrinted;
        private long mlngAddressesSent;
        private int mintAddressPage;
        private bool bHolderSummaryFromDate;
        private bool bInVault;
        private int mintWarrantPage;
        private int mintWarrantPrinted;
        private int mintRdeflPageWrite;
        private bool bLongForm;
        private bool bRDDLetter;
        private bool bRDDlessThanDD;
        private long _pageState;
        private int lRecordCount;
        private int lRecordForceWrite;
        private int lNCounter;
        private bool lbReportFinished;
        private int lnForceWriteLen;
        private bool lbPageSkip;
        public string lcReportName = string.Empty;
        List<UploadList> UploadLists = new List<UploadList>();

        private WritingProgressHandler WritingProgressEvent;

        #endregion

        /// <summary>
        /// Each accessor reads the current delegate, builds a combined or reduced copy, and stores
        /// it only if the field still holds the snapshot it read. If another thread changed the
        /// field in between, the loop retries with the newer value, so no concurrent subscription
        /// is lost.
        /// </summary>
        public event WritingProgressHandler WritingProgress
        {
            add
            {
                WritingProgressHandler vHandler = this.WritingProgressEvent;
                WritingProgressHandler vWritingProgressEvent;
                do
                {
                    vWritingProgressEvent = vHandler;
                    // Example: thread A reads handler H1, and thread B then stores H1+H2.
                    // CompareExchange returns H1+H2, which differs from A's snapshot H1. A loops
                    // again and combines its handler with H1+H2 instead of overwriting it.
                    vHandler = System.Threading.Interlocked.CompareExchange(ref WritingProgressEvent, (WritingProgressHandler)System.Delegate.Combine(vWritingProgressEvent, value), vWritingProgressEvent);
                }
                while (vHandler != vWritingProgressEvent);
            }
            remove
            {
                WritingProgressHandler vHandler = this.WritingProgressEvent;
                WritingProgressHandler vWritingProgressEvent;
                do
                {
                    vWritingProgressEvent = vHandler;
                    vHandler = System.Threading.Interlocked.CompareExchange(ref WritingProgressEvent, (WritingProgressHandler)System.Delegate.Remove(vWritingProgressEvent, value), vWritingProgressEvent);
                }
                while (vHandler != vWritingProgressEvent);
            }
        }

        /// <summary>
        /// Invariant culture makes formatted numbers and dates the same on every machine.
        /// </summary>
        private CultureInfo m_NhCulture = CultureInfo.InvariantCulture;
        /// <summary>
        /// Each control string here is the escape character followed by the character whose code is
        /// the integer value of the named enum member.
        /// </summary>
        public string InitPage = "\u001B" + ((char)((int)CdslEnum2.P));
        public string InitCondense = "\u000F";
        public string InitNormal = "\u001B" + ((char)((int)CdslEnum9.P));
        /// <summary>
        /// A form-feed character followed by the letter B.
        /// </summary>
        public string InitEject = "\fB";
        public string InitNormalBold = "\u001B" + ((char)((int)CdslEnum9.P));
        public string InitBold = "\u001B" + ((char)((int)CdslEnum8.G));
        public string InitBoldRelease = "\u001B" + ((char)((int)CdslEnum9.P));
        public string InitPageNormal = "\u001B" + ((char)((int)CdslEnum2.P));
        public string InitM = ((char)((int)CdslEnum4.M)).ToString();
        public string InitSmallPageHeader = ((char)((int)CdslEnum1.CCLHeader)).ToString();
        public string Pitch = ((char)((int)CdslEnum3.B)).ToString();

        /// <summary>
        /// Captured once, when the instance is constructed, not when the report runs.
        /// </summary>
        private DateTime m_ReportDate = DateTime.Now;

        private StringBuilder m_objStringBuilder = new StringBuilder();

        private string sPANHolderName = String.Empty;
        private string sFilterCompany = String.Empty;
        private string sFilterBranch = String.Empty;
        private string sFilterSBTag = String.Empty;
        private string sFilterSchemeName = String.Empty;
        private string sFilterHolderCategory = String.Empty;
        private string sFilterHolderStatus = String.Empty;
        private string sFilterDRFType = String.Empty;
        private string sFilterDRFFromDate = String.Empty;
        private string sFilterDRFToDate = String.Empty;
        private string sFilterGFType = String.Empty;
        private string sFilterGFFromDate = String.Empty;
        private string sFilterGFToDate = String.Empty;
        private string sFilterEFType = String.Empty;
        private string sFilterEFFromDate = String.Empty;
        private string sFilterEFToDate = String.Empty;
        private string sFilterZeroBalance = String.Empty;
        private string sFilterHoldingType = String.Empty;
        private string sFilterReportType = String.Empty;
        private string sFilterCOAType = String.Empty;
        private string sFilterCOAFrom = String.Empty;
        private string sFilterCOATo = String.Empty;
        private string sFilterHoldIDFromDate = String.Empty;
        private string sFilterHoldIDToDate = String.Empty;

        private string sFilterAppTypeCode = string.Empty;
        private string sFilterReceiptForm = string.Empty;
        private string sFilterReceivedFrom = string.Empty;
        private string sFilterReceivedTo = string.Empty;
        private string sFilterApplicationRecd = string.Empty;
        private string sFilterApplicationAccepted = string.Empty;
        private string sFilterApplicationRejected = string.Empty;
        private string sFilterApplicationPending = string.Empty;
        private int intPageNoPosition = 104;
        private int intLengthPerPage = 66;
        public BackgroundWorker backgroundworker = new BackgroundWorker();
        private string cstrBroadcastUserName = string.Empty;
        /// <summary>
        /// Always returns null, because the report is produced on the worker thread. The three
        /// option checks are independent, and each branch casts vResult[0] to its own list type. A
        /// wrong element type throws InvalidCastException, and an empty vResult throws
        /// ArgumentOutOfRangeException. If no option matches, Reportname and every list stay unset,
        /// yet the worker is still started.
        /// </summary>
        public string ShowRTADematPendRejSetupLetSaveBox(List<object> vResult, Stream vStream, string vFileName, RRptRTADematLetterSC vRRptRTADematLetterSC, string vReportoption)
        {

            ParametersRtaDematPendRejSetupLet vParametersSendRecdLetter = new ParametersRtaDematPendRejSetupLet();
            vParametersSendRecdLetter.PRRptRTADematLetterSC = vRRptRTADematLetterSC;
            // Options are matched against enum member names as strings, for example
            // "FrmrptRTAPendingList".
            if(vReportoption== WindowType.FrmrptRTAPendingList.ToString())
            {
                cstrBroadcastUserName = CommonConstants.cstrConfirmationOFDocList;
                vParametersSendRecdLetter.ListReportRTAPendingSC = (List<ReportRTAPendingSC>)vResult[0];
                vParametersSendRecdLetter.Reportname = WindowType.FrmrptRTAPendingList.ToString();
            }
            if (vReportoption == WindowType.FrmrptRTADematRejLet.ToString())
            {
                cstrBroadcastUserName = CommonConstants.cstrPostDematRejLetterList;
                vParametersSendRecdLetter.ListReportRTADematRejLetSC = (List<RptRTADematRejLetSC>)vResult[0];
                vParametersSendRecdLetter.Reportname = WindowType.FrmrptRTADematRejLet.ToString();
                // The company filter is filled, from NDPID, only for rejection letters.
                sFilterCompany = vRRptRTADematLetterSC.NDPID.ToString();
            }
            if (vReportoption == WindowType.FrmrptRTADematSetupLet.ToString())
            {
                cstrBroadcastUserName = CommonConstants.cstrRTALetterSetupList;
                vParametersSendRecdLetter.ListReportRTADematSetupLetSC = (List<RptRTADematSetupLetSC>)vResult[0];
                vParametersSendRecdLetter.Reportname = WindowType.FrmrptRTADematSetupLet.ToString();
            }

            // True only when the output type is File.
            bOnPage = vRRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.File;
            bCorpAdd = vRRptRTADematLetterSC.bRunDateRunTime;
            // The line counter starts at 1, and the corporate-address printed count starts at 0,
            // before the worker runs.
            mlngLinesListed = 1;
            mintCorpAddPrinted = 0;
            // The stream goes to the worker with the parameters. RunWorkerAsync returns at once,
            // so this method ends before the worker is done with the stream.
            vParametersSendRecdLetter.Stream = vStream;

            #region "BackGroundWorker Code"
            // These flags must be set before RunWorkerAsync. Otherwise ReportProgress and
            // CancelAsync throw InvalidOperationException.
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;

            backgroundworker.DoWork += new DoWorkEventHandler(LetterWorker_DoWork);
            backgroundworker.ProgressChanged += new ProgressChangedEventHandler(LetterWorker_ProgressChanged);
            backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LetterWorker_RunWorkerCompleted);
            // The parameter object arrives in DoWork as DoWorkEventArgs.Argument. Calling this
            // while the worker is still busy throws InvalidOperationException.
            backgroundworker.RunWorkerAsync(vParametersSendRecdLetter);
            #endregion
            return null;
        }
    }
}
