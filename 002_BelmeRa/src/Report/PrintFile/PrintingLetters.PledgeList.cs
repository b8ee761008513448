/*
 * Formats pledge letter lists as fixed text lines in the shared m_objStringBuilder and counts each
 * line in m_intLinesOnPage against intLengthPerPage. When a page is full, WriteClientLetter and
 * PrintLetterHeader start the next page. WriteReportList and WriteReportList2 share the same
 * paging and closing block but print different pledge fields. ShowDestatClientLettersSaveBox sets
 * the report name and output flags, resets the page counters, and hands the destat letter rows,
 * parameters and stream to a BackgroundWorker, so its work finishes after the method returns.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace BelmeRa.Report.PrintFile
{    
    public partial class PrintingLetters
    {     
        #region "MEMBER FUNCTIONS"

        /// <summary>
        /// Appends a 23-line block for each pledge to m_objStringBuilder, counting every line in
        /// m_intLinesOnPage, then a 10-line closing block. With an empty list no pledge lines are
        /// written, but the closing block still is.
        /// </summary>
        void WriteReportList(List<RptPledgeSetupLetterSC> pPledgeSetup)
        {
            // Holds the SPECIALINDEXFORSORT of the last pledge written, and this is the value
            // PrintLetterHeader receives on a break.
            string strspl = string.Empty;
            string strs = string.Empty;
            foreach (RptPledgeSetupLetterSC pledge in pPledgeSetup)
            {
                // A page break is taken when one more line would pass intLengthPerPage, or while
                // strspl is still empty. strspl is only set after this check, so the first pledge
                // always opens a page. A pledge whose SPECIALINDEXFORSORT is empty makes the next
                // pledge open one too.
                if (m_intLinesOnPage + 1 > intLengthPerPage || strspl == string.Empty)
                {
                    // When _pageState is zero or above, WriteClientLetter(0, 0) runs before the
                    // new header. When it is -1, only the header is written.
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    // The counter is reset only when it is exactly 70 and _pageState is -1; any
                    // other count is carried into the new page. The `&` evaluates both sides,
                    // which has no effect here because neither side changes state.
                    if ((m_intLinesOnPage == 70) & (_pageState == -1))
                        m_intLinesOnPage = 0;

                    // strspl is read before this pledge's value is stored. The header therefore
                    // shows the previous pledge's key, or the initial empty value on the first
                    // page.
                    PrintLetterHeader(A.cfe94212e3(369750), strspl, "", "");

                }
                // The break test only reserves one line, and the 23 lines below are written
                // without further checks. With intLengthPerPage at 60 and a count of 59, 59 + 1 >
                // 60 is false, the block is written and the count reaches 82. The next pledge then
                // sees 83 > 60 and breaks.
                strs = LineDrawString();
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                // Stored after the first rule line; the header for a later break picks up this
                // value.
                strspl = pledge.SPECIALINDEXFORSORT;
                strs = LineDrawString();
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                // Each field line joins a label from A.cfe94212e3 with the value by string
                // concatenation. A null string field leaves only the label, and numbers use their
                // default ToString.
                strs = A.cfe94212e3(369775) + pledge.NPLEDGESEQUENCENO;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(369834) + pledge.NSERIALNO;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(369893) + pledge.CCLIENTNAME;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(369952) + pledge.CCLIENTSHNAME;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370011) + pledge.CCLIENTTHNAME;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370070) + pledge.CISINCODE;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370129) + pledge.CISINSHORTNAME;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370188) + pledge.CSECURITYTYPE;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370247) + pledge.NQUANTITY;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370306) + pledge.NPLEDGEVALUE;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370365) + pledge.CDPINTERNALREFERENCENO;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370424) + pledge.CPLEDGEEDPID;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370483) + pledge.CPLEDGEECLIENTID;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370542) + pledge.CDPNAME;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;
                // ToString without a provider uses the current culture, so the month abbreviation
                // follows the thread's culture settings.
                strs = A.cfe94212e3(370601) + pledge.DPLEDGEEXPDATE.ToString("dd-MMM-yyyy");
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370660) + pledge.CAGREEMENTNO;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370719) + pledge.DDATEOFPLEDGE.ToString("dd-MMM-yyyy");
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = LineDrawString();
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = LineDrawString();
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                // These two fixed lines end each pledge block and are counted like the rest, so
                // the next pledge's break test sees the full 23 lines.
                strs = A.cfe94212e3(370778);
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(371000);
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;
            }

            // Reserves exactly the 10 lines of the closing block. With intLengthPerPage at 60, a
            // count of 51 gives 61 > 60 and starts a new page, while a count of 50 gives 60 and
            // the block fits.
            if (m_intLinesOnPage + 10 > intLengthPerPage)
            {
                // This needs _pageState above zero, while the in-loop break accepts zero too. On
                // the first page the closing block gets a footer without a header.
                if (_pageState > 0)
                    WriteClientLetter(0, 0);

                PrintLetterHeader(A.cfe94212e3(369750), strspl, "", "");
            }
            // This left-pads with underscores to intPageNoPosition + 28 characters. With
            // intPageNoPosition at 40, a 10-character message gets 58 leading underscores. A
            // message longer than the width is left unchanged.
            strs = A.cfe94212e3(99608).PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = LineDrawString();
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = LineDrawString();
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = A.cfe94212e3(321587);
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = LineDrawString();
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = LineDrawString();
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;

            // The company name from Company.Current is placed between InitBold and
            // InitBoldRelease, after InitM and before InitSmallPageHeader. The whole string is
            // counted as one line.
            strs = A.cfe94212e3(106198) + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            // The same text is appended twice, making two counted lines.
            strs = A.cfe94212e3(41249);
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = A.cfe94212e3(41249);
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = A.cfe94212e3(294174);
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
        }
        /// <summary>
        /// Uses the same paging rules as WriteReportList with a 20-line block. It omits the serial
        /// number, expiry date and pledge date, and prints DTRANSACTIONDATE instead. The quantity
        /// label and the final fixed line use different keys. The 10-line closing block is
        /// identical.
        /// </summary>
        void WriteReportList2(List<RptPledgeSetupLetterSC> pPledgeSetup)
        {
            string strspl = string.Empty;
            string strs = string.Empty;
            foreach (RptPledgeSetupLetterSC pledge in pPledgeSetup)
            {
                // A page break is taken under the same rule as in WriteReportList. Because strspl
                // starts empty, the first pledge opens a page, and an empty SPECIALINDEXFORSORT
                // forces the next pledge onto a new page.
                if (m_intLinesOnPage + 1 > intLengthPerPage || strspl == string.Empty)
                {
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    if ((m_intLinesOnPage == 70) & (_pageState == -1))
                        m_intLinesOnPage = 0;

                    PrintLetterHeader(A.cfe94212e3(369750), strspl, "", "");

                }

                // Set before any line of the block is written; the header still only reads it at
                // the next break.
                strspl = pledge.SPECIALINDEXFORSORT;
                strs = LineDrawString();
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(369775) + pledge.NPLEDGESEQUENCENO;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(369893) + pledge.CCLIENTNAME;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(369952) + pledge.CCLIENTSHNAME;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370011) + pledge.CCLIENTTHNAME;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370070) + pledge.CISINCODE;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370129) + pledge.CISINSHORTNAME;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370188) + pledge.CSECURITYTYPE;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                // This quantity label uses a different key from the one in WriteReportList.
                strs = A.cfe94212e3(371069) + pledge.NQUANTITY;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370306) + pledge.NPLEDGEVALUE;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370365) + pledge.CDPINTERNALREFERENCENO;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370424) + pledge.CPLEDGEEDPID;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370483) + pledge.CPLEDGEECLIENTID;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = A.cfe94212e3(370542) + pledge.CDPNAME;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;
                
                strs = A.cfe94212e3(370660) + pledge.CAGREEMENTNO;
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                // Prints the transaction date in the current culture's month format, where
                // WriteReportList prints the pledge date.
                strs = A.cfe94212e3(371128) + pledge.DTRANSACTIONDATE.ToString("dd-MMM-yyyy");
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = LineDrawString();
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = LineDrawString();
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                // One fixed text line and a rule close each block, giving four trailing lines
                // where WriteReportList has four of a different mix.
                strs = A.cfe94212e3(317691);
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

                strs = LineDrawString();
                m_objStringBuilder.AppendLine(strs);
                m_intLinesOnPage += 1;

            }

            // Same 10-line reserve as in WriteReportList. With _pageState at zero, the new header
            // is written without a preceding WriteClientLetter call.
            if (m_intLinesOnPage + 10 > intLengthPerPage)
            {
                if (_pageState > 0)
                    WriteClientLetter(0, 0);

                PrintLetterHeader(A.cfe94212e3(369750), strspl, "", "");
            }
            // Pads to intPageNoPosition + 28 characters with leading underscores, as in
            // WriteReportList.
            strs = A.cfe94212e3(99608).PadLeft(intPageNoPosition + 13 + 15, '_');
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = LineDrawString();
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = LineDrawString();
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = A.cfe94212e3(321587);
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = LineDrawString();
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = LineDrawString();
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;

            strs = A.cfe94212e3(106198) + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = A.cfe94212e3(41249);
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = A.cfe94212e3(41249);
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
            strs = A.cfe94212e3(294174);
            m_objStringBuilder.AppendLine(strs);
            m_intLinesOnPage += 1;
        }
        #region DESTAT START PLEDGESETUPREJECTALLETTERS

        /// <summary>
        /// Prepares a ParametersClientDestatSetupRejLet from the arguments and starts the
        /// background letter worker. The worker's handlers produce the output, not this method.
        /// </summary>
        public string ShowDestatClientLettersSaveBox(Object vResult, Stream vStream, string vFileName,
                        RptClientDestatLettersParamSC vRptClientDestatLettersParamSC, string vReportoption)
        {

            ParametersClientDestatSetupRejLet oData = new ParametersClientDestatSetupRejLet();
            // The comparison is an exact, case-sensitive match against the enum member names. If
            // vReportoption matches neither, strreportname keeps its earlier value.
            if (vReportoption == WindowType.PledgeRejectionLetter.ToString())
                strreportname = "DESTAT PLEDGE REJECTION LETTER";
            if (vReportoption == WindowType.PledgeSetUpLetter.ToString())
                strreportname = "DESTAT PLEDGE SETUP LETTER";
            // The explicit cast throws InvalidCastException unless vResult is a
            // List<RptClientDestatLettersSC>. A null vResult passes through as null.
            oData.ListReportClientDestatLettersSC = (List<RptClientDestatLettersSC>)vResult;
            oData.PRptClientDestatLettersParamSC = vRptClientDestatLettersParamSC;

            // bHtml is true only for Html output; every other output type sets it to false.
            bHtml = vRptClientDestatLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Html;



            // bPDFWrite is copied from bRunDateRunTime, so the parameter object controls both
            // flags.
            bPDFWrite = vRptClientDestatLettersParamSC.bRunDateRunTime;

            //Printing Part
            nPageTotal = 1;
            // The page counters are reset here, before the worker starts, so the line counts begin
            // at zero for this run.
            m_intLinesOnPage = 0;
            oData.Stream = vStream;
            //End Printing Part

            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            //Attach the methods to the events
            backgroundworker.DoWork += new DoWorkEventHandler(LetterWorker_DoWork);
            backgroundworker.ProgressChanged += new ProgressChangedEventHandler(LetterWorker_ProgressChanged);
            backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LetterWorker_RunWorkerCompleted);
            // RunWorkerAsync returns at once and passes oData to LetterWorker_DoWork as the event
            // argument on a thread-pool thread. It throws InvalidOperationException if the worker
            // is still busy.
            backgroundworker.RunWorkerAsync(oData);
            
            // The method always returns null; results reach the caller only through the worker's
            // completion handler.
            return null;

        }

        #endregion DESTAT END  PLEDGESETUPREJECTALLETTERS


        #endregion
    }
}
