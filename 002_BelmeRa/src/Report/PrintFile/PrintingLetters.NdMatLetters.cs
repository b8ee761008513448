/*
 * Builds fixed-width text letters for demat and pledge reports by appending lines to the shared
 * m_objStringBuilder and counting them in m_intLinesOnPage against intLengthPerPage. When a page
 * fills, WriteClientLetter flushes it if _pageState allows, and PrintLetterHeader starts the next
 * page. The two demat writers read RptClientDematLettersSC rows and end with a signature block of
 * rules and the company name. The pledge method writes no lines itself. It resets the page state,
 * packs its inputs into a parameter object and starts a background worker that produces the
 * letters.
 */
using DevExpress.Xpf.Ribbon;
using DevExpress.XtraPrinting;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Writes one three-line entry per record under a page header, then one signature block
        /// after the last record. Records are not grouped by client, so a new header appears only
        /// when a page fills.
        /// </summary>
        private void WriteBulkNdMatDuplicateLetters(List<RptClientDematLettersSC> ListReportClient)
        {
            string currentClientBoId = string.Empty;
            string value = string.Empty;
            string closeDateColumn = string.Empty;
            // serialNo counts across the whole list and is never reset on a new page, so the first
            // record is 1 and numbering continues over page breaks.
            int serialNo = 0;
            foreach (RptClientDematLettersSC dematRow in ListReportClient)
            {
                // Each record writes three counted lines, so the margin of 3 keeps a record and
                // its reason together. For example, a counter of 64 against a limit of 66 gives
                // 67, which starts a new page. An empty currentClientBoId forces the header before the first
                // record.
                if (m_intLinesOnPage + 3 > intLengthPerPage || currentClientBoId == string.Empty)
                {
                    // When _pageState is 0 or more, the page built so far is passed to
                    // WriteClientLetter before the next header. At -1 nothing is flushed and the
                    // header is added to the same text.
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    // Only when the counter is exactly 70 and _pageState is -1 is the count
                    // cleared before the header; any other count is left as it is.
                    if (m_intLinesOnPage == 70 && _pageState == -1)
                    {
                        m_intLinesOnPage = 0;
                    }
                    // currentClientBoId is assigned only after this call, so the header gets the previous
                    // record's CCLIENTBOID, or an empty string on the first pass.
                    PrintLetterHeader("Duplicate Statement of Holding Details", currentClientBoId, "", "");
                }
                currentClientBoId = dematRow.CCLIENTBOID;
                serialNo++;
                // A missing close date becomes 11 spaces. A present one is written as a
                // ten-character dd/MM/yyyy date.
                closeDateColumn = ((!dematRow.DCLOSEDATE.HasValue) ? "".PadLeft(11, ' ') : dematRow.DCLOSEDATE.Value.ToString("dd/MM/yyyy"));
                // Builds one fixed-width row. For serial 7, the first column is "7" padded to 4
                // characters. The short name is cut to 21 characters and the DRF number to 15;
                // these padded fields must not be null, or PadRight throws. A rejected quantity of
                // 1234567 is written as 1,234,567 right-aligned in 12 columns where the culture
                // groups with commas, and zero leaves the column blank.
                value = $"{string.Format("{0}", serialNo).PadRight(4, ' ')}{dematRow.CISINCODE}{" "}{dematRow.CISINSHORTNAME.PadRight(22, ' ').Substring(0, 21)}{dematRow.CDRFNUMBER.PadRight(16, ' ').Substring(0, 15)}{string.Format("{0}", dematRow.NDEMATREQUESTNUMBER).PadLeft(8, ' ')}{" "}{((dematRow.NDEMATREJECTEDQTY == 0.0) ? "".PadLeft(12) : string.Format("{0,12:#,###,##0}", dematRow.NDEMATREJECTEDQTY)).PadLeft(12, ' ')}{" "}{closeDateColumn}{" "}{string.Format("{0}", dematRow.NNOOFCERTIFICATES)}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = $"{"Reason: "}{dematRow.CREJECTIONREASON}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                // The rule's width follows intPageNoPosition rather than the fixed 83 used by the
                // closing rules, so it lines up with the header's page-number column.
                int num2 = 13;
                int num3 = 15;
                // If intPageNoPosition were 50, the rule would be 78 underscores.
                value = "".PadLeft(intPageNoPosition + num2 + num3, '_');
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
            }
            // The margin of 10 equals the lines counted in the closing block below. Unlike the
            // check in the loop, this one creates a page only when
            // _pageState is above 0. With an empty list the closing block
            // is still written.
            if (m_intLinesOnPage + 10 > intLengthPerPage)
            {
                if (_pageState > 0)
                {
                    WriteClientLetter(0, 0);
                }
                // This header is written whether or not the page was flushed above. It receives
                // the last record's CCLIENTBOID, or an empty string when the list is empty.
                PrintLetterHeader("Duplicate Client Account Opening Letters", currentClientBoId, "", "");
            }
            // The closing block is three blank lines, 83 dashes, two blank lines, the asterisk
            // rule with the company name, two single-space lines and a 10-character underscore
            // rule.
            value = "";
            m_objStringBuilder.AppendLine(value);
            m_intLinesOnPage++;
            value = "";
            m_objStringBuilder.AppendLine(value);
            m_intLinesOnPage++;
            value = "";
            m_objStringBuilder.AppendLine(value);
            m_intLinesOnPage++;
            value = "".PadLeft(83, '-');
            m_objStringBuilder.AppendLine(value);
            m_intLinesOnPage++;
            value = "";
            m_objStringBuilder.AppendLine(value);
            m_intLinesOnPage++;
            value = "";
            m_objStringBuilder.AppendLine(value);
            m_intLinesOnPage++;
            // The embedded \n splits this value into two printed lines, yet the counter rises by
            // one. InitBold and InitBoldRelease bracket the company name, and InitM and
            // InitSmallPageHeader sit around them.
            value = $"{"".PadLeft(83, '*')}\n{InitM}{InitBold}{Company.Current.CCOMPANYNAME}{InitBoldRelease}{InitSmallPageHeader}";
            m_objStringBuilder.AppendLine(value);
            m_intLinesOnPage++;
            value = " ";
            m_objStringBuilder.AppendLine(value);
            m_intLinesOnPage++;
            value = " ";
            m_objStringBuilder.AppendLine(value);
            m_intLinesOnPage++;
            value = "".PadLeft(10, '_');
            m_objStringBuilder.AppendLine(value);
            m_intLinesOnPage++;
        }

        /// <summary>
        /// Writes a full correction letter for each record: a header, labelled request and security
        /// fields, two instruction lines and the signature block. Nothing is written for an empty
        /// list.
        /// </summary>
        private void WriteNdMatDataCorrectionLetters(List<RptClientDematLettersSC> ListReportClient)
        {
            string currentClientBoId = string.Empty;
            string value = string.Empty;
            foreach (RptClientDematLettersSC dematRow in ListReportClient)
            {
                // Because currentClientBoId is reset to empty at the end of every record, this branch runs for
                // each record, so every correction letter starts with its own header.
                if (m_intLinesOnPage + 1 > intLengthPerPage || currentClientBoId == string.Empty)
                {
                    // Same flush rule as the bulk writer. Because a header runs for every record,
                    // each earlier letter is flushed before the next begins whenever _pageState is
                    // 0 or more.
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    if (m_intLinesOnPage == 70 && _pageState == -1)
                    {
                        m_intLinesOnPage = 0;
                    }
                    PrintLetterHeader("Ndmat Request Data Correction letter", currentClientBoId, "", "");
                }
                // The letter is keyed to this record's client from here on, and the mid-letter
                // header below uses this value.
                currentClientBoId = dematRow.CCLIENTBOID;
                value = "";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = $"{"     Request Number: "}{dematRow.NDEMATREQUESTNUMBER}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = $"{"     Request Folio:  "}{dematRow.CDRFNUMBER}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                // addresseeId must hold at least 16 characters, or
                // Substring(8, 8) throws ArgumentOutOfRangeException. It is the same value for
                // every record, not a field of dematRow.
                value = $"{"     Requested Qty(1):  "}{addresseeId.Substring(0, 8)}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = $"{"     Requested Qty(2):  "}{addresseeId.Substring(8, 8)}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                // Every field is written on its own labelled line at a five-space indent, so each
                // line adds exactly one to the counter.
                value = $"{"     Setup Date:        "}{dematRow.DDRNSETUPDATE.ToString("dd/MM/yyyy")}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = $"{"     ISIN:              "}{dematRow.CISINCODE}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = $"{"     ISIN Name:         "}{dematRow.CISINSHORTNAME}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = $"{"     ISIN Desc:         "}{dematRow.CSECURITYDESCRIPTION}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = $"{"     Quantity (word):   "}{dematRow.QUANTITYINWORD}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = $"{"     No of Certificates:"}{dematRow.NNOOFCERTIFICATES}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = $"{"     Demat Status:      "}{dematRow.CLOCKINSTATUS}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = "";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = "";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = "";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = "     Kindly carry out these changes before printing the certificates.";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = "     Kindly ensure that the scrip reaches next process before 2 mins.";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                // The margin of 9 equals the lines counted in the signature block below, so the
                // block is not split across pages. The header that follows runs even when
                // _pageState is 0 or less and no flush happens.
                if (m_intLinesOnPage + 9 > intLengthPerPage)
                {
                    if (_pageState > 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    PrintLetterHeader("Ndmat Request Data Correction letter", currentClientBoId, "", "");
                }
                value = "";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = "";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = "".PadLeft(83, '-');
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = "";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = "";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                // As in the bulk writer, the \n inside this string yields two printed lines for
                // one counted line.
                value = $"{"".PadLeft(83, '*')}\n{InitM}{InitBold}{Company.Current.CCOMPANYNAME}{InitBoldRelease}{InitSmallPageHeader}";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = " ";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = " ";
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                value = "".PadLeft(10, '_');
                m_objStringBuilder.AppendLine(value);
                m_intLinesOnPage++;
                // Clearing currentClientBoId makes the next record take the header branch at the top of the
                // loop.
                currentClientBoId = string.Empty;
            }
        }

        /// <summary>
        /// vResult must be a List&lt;RptPledgeSetupLetterSC&gt;, or the cast throws. If
        /// vReportoption matches neither window type, lcReportName keeps its
        /// earlier value. The method always returns null, because the letters are produced on the
        /// background worker.
        /// </summary>
        public string ShowPledgeClientLettersSaveBox(object vResult, Stream vStream, string vFileName, RptPledgeLettersParamSC vRptPledgeLettersParamSC, string vReportoption)
        {
            // Collects the records, the parameter set and the output stream so they travel to the
            // worker as one argument.
            ParametersClientPledgeUnPledgeSetupLet parametersClientPledgeUnPledgeSetupLet = new ParametersClientPledgeUnPledgeSetupLet();
            if (vReportoption == WindowType.PledgeSetupLetters.ToString())
            {
                lcReportName = "Pledge Package";
            }
            if (vReportoption == WindowType.UnPledgeSetupLetters.ToString())
            {
                lcReportName = "Unpledge Package";
            }
            // The same parameter object is kept alongside the records, so the worker reads both
            // the rows and the options from it.
            parametersClientPledgeUnPledgeSetupLet.ListReportClientPledgeLettersSC = (List<RptPledgeSetupLetterSC>)vResult;
            parametersClientPledgeUnPledgeSetupLet.PRptPledgeLettersParamSC = vRptPledgeLettersParamSC;
            // This is true for TextBook output, and for Print, the output the screen reaches this writer with.
            lbReportFinished = vRptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.TextBook || vRptPledgeLettersParamSC.REPORTOUTPUTTYPE == ReportOutputType.Print;
            // hideRunDateTime is copied from bRunDateRunTime before the worker starts, so the
            // letters read the value set for this run.
            hideRunDateTime = vRptPledgeLettersParamSC.bRunDateRunTime;
            c5d366a32960eabaa3bb9190fbe37b3d2 = 1L;
            // Clearing the line counter before the worker starts makes the first letter begin on
            // an empty page count rather than continue from an earlier report.
            m_intLinesOnPage = 0;
            parametersClientPledgeUnPledgeSetupLet.Stream = vStream;
            // Progress reporting and cancellation are enabled, and the three handlers are attached
            // before the run starts so that they receive its events.
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            backgroundworker.DoWork += LetterWorker_DoWork;
            backgroundworker.ProgressChanged += LetterWorker_ProgressChanged;
            backgroundworker.RunWorkerCompleted += LetterWorker_RunWorkerCompleted;
            // Passes the parameter object as the worker's argument and returns at once, without
            // waiting for the letters to be written.
            backgroundworker.RunWorkerAsync(parametersClientPledgeUnPledgeSetupLet);
            return null;
        }
    }
}
