/*
 * Builds fixed-width text letters for client remat setup and rejection reports inside the partial
 * PrintingLetters class. ShowRematClientLettersSaveBox stores the results, parameters and output
 * stream in a parameters object, sets the flags the writer reads, and starts the background
 * worker. StartClientRematSetupRejLetWriting removes duplicate entries, sorts them, and prints
 * them two at a time into the shared m_objStringBuilder. It writes each batch to the stream and
 * clears the builder between batches. ReportHeader appends a paginated listing of two lines per
 * entry plus a ten-line footer, tracking how full the page is in m_intLinesOnPage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using Ionic.Zip;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.PrintFile
{
    #region PrintingLetters
    public partial class PrintingLetters
    {
        /// <summary>
        /// Appends one listing for the given entries to m_objStringBuilder, starting pages through
        /// PrintLetterHeader and ending with a footer block. It reads and updates the shared
        /// m_intLinesOnPage and checks _pageState to decide whether WriteClientLetter is called
        /// before a new page.
        /// </summary>
        private void ReportHeader(List<RptRTARematSetupAndRejectionLetterSC> objRptRTARematLettersSC)
        {
            string LastAPPLICATIONID = string.Empty;
            string stringOutput = string.Empty;
            string DATE = string.Empty;

            int totalrecords = 0;
            foreach (RptRTARematSetupAndRejectionLetterSC item in objRptRTARematLettersSC)
            {
                // Each entry writes two lines, so a new page starts when two more would pass
                // intLengthPerPage. LastAPPLICATIONID is empty only on the first
                // entry, so the output always opens with a form feed.
                if (m_intLinesOnPage + 2 > intLengthPerPage || LastAPPLICATIONID == string.Empty)
                {
                    // StartClientRematSetupRejLetWriting sets _pageState to -1 at the start of a
                    // run, and WriteClientLetter is called here only once it is zero or more.
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    // While _pageState is still -1, a line count of exactly 70 is reset to zero
                    // before the next header is printed.
                    if (m_intLinesOnPage == 70 && _pageState == -1)
                    {
                        m_intLinesOnPage = 0;
                    }
                    PrintLetterHeader("\f", LastAPPLICATIONID, "", "");
                }

                // The header printed above receives the ID of the entry before the current one,
                // and an empty string on the first page.
                LastAPPLICATIONID = Convert.ToString(item.NRTAID);

                totalrecords++;
                DateTime dtDATE = item.DCLOSEDATE;
                DATE = dtDATE.ToString("dd-MMM-yyyy");
                // First line: serial number padded to 6, RRN number padded to 16, the close date
                // in 11 characters (dd-MMM-yyyy), the ISIN code, 12 spaces, the rejected quantity
                // right-aligned in 12, and the client BO ID. A quantity of 500 prints as nine
                // spaces then 500, and a quantity of 0 prints as 12 spaces.
                stringOutput = string.Format("{0}", item.NSRNO).PadRight(6, ' ') + " " +      //6-6
                     string.Format("{0}", item.NRRNNUMBER).PadRight(16, ' ') + " " +         //A16L
                     DATE + " " +        //D8/
                     item.CISINCODE +             //A12
                     "".PadRight(12, ' ') +
                     (item.NDEMATREJECTEDQTY == 0
                     ? "".PadLeft(12)
                     : string.Format("{0}", item.NDEMATREJECTEDQTY))
                     .PadLeft(12, ' ') + " " +      //t0000000000
                     item.CCLIENTBOID;          //A17

                m_objStringBuilder.AppendLine(stringOutput);
                m_intLinesOnPage++;
                // The second line sits under the first, with the RRF number under the RRN number.
                // The ISIN short name and client name are each fixed at 24 characters:
                // PadRight(25) then Substring(0, 24) turns "ABC" into ABC plus 21 spaces and cuts
                // a 30-character name to its first 24.
                stringOutput = "".PadRight(6, ' ') + " " +
                              string.Format("{0}", item.CRRFNUMBER).PadRight(16, ' ') + " " +
                                 "".PadRight(10, ' ') + " " +
                                 item.CISINSHORTNAME.PadRight(25, ' ').Substring(0, 24) + " " +
                                 "".PadRight(12, ' ') + item.CCLIENTNAME.PadRight(25, ' ').Substring(0, 24);
                m_objStringBuilder.AppendLine(stringOutput);
                m_intLinesOnPage++;
            }
            // The footer below takes ten lines (the total label, eight blank lines and the company
            // line), so a new page starts when they would not fit.
            if (m_intLinesOnPage + 10 > intLengthPerPage)
            {
                if (_pageState > 0)
                {
                    WriteClientLetter(0, 0);
                }
                PrintLetterHeader("\f", LastAPPLICATIONID, "", "");
            }
            // The text is left-padded with underscores to a width of
            // intPageNoPosition + 28. The label is 17 characters, so if that field
            // is 10 there are 21 underscores.
            string BlankLine = "TOTALNOOFRECORDS:".PadLeft(intPageNoPosition + 13 + 15, '_');
            StringBuilder sb = m_objStringBuilder.AppendLine(BlankLine);
            m_intLinesOnPage++;
            BlankLine = "";
            StringBuilder sb1 = m_objStringBuilder.AppendLine(BlankLine);
            m_intLinesOnPage++;
            BlankLine = "";
            StringBuilder sb2 = m_objStringBuilder.AppendLine(BlankLine);
            m_intLinesOnPage++;
            BlankLine = "";
            StringBuilder sb3 = m_objStringBuilder.AppendLine(BlankLine);
            m_intLinesOnPage++;
            BlankLine = "";
            StringBuilder sb7 = m_objStringBuilder.AppendLine(BlankLine);
            m_intLinesOnPage++;
            BlankLine = "";
            StringBuilder sb8 = m_objStringBuilder.AppendLine(BlankLine);
            m_intLinesOnPage++;
            // Company name from Company.Current, wrapped in the InitBold and InitBoldRelease
            // sequences, with InitM before it and InitSmallPageHeader after it.
            BlankLine = InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
            StringBuilder sb4 = m_objStringBuilder.AppendLine(BlankLine);
            m_intLinesOnPage++;
            BlankLine = "";
            StringBuilder sb5 = m_objStringBuilder.AppendLine(BlankLine);
            m_intLinesOnPage++;
            StringBuilder sb6 = m_objStringBuilder.AppendLine(BlankLine);
            m_intLinesOnPage++;
            BlankLine = "";
            StringBuilder sb9 = m_objStringBuilder.AppendLine(BlankLine);
            m_intLinesOnPage++;
        }

        /// <summary>
        /// Starts letter generation on the background worker and returns null at once, so any
        /// output comes from the worker's handlers and not from the return value.
        /// </summary>
        public string ShowRematClientLettersSaveBox(object vResult, Stream vStream, string vFileName,
            RptClientRematSetupAndRejectionParamSC vRptClientRematSetupAndRejectionParamSC, String vReportoption)
        {
            ParametersClientRematSetupRejectLet objParametersRptRTARematSetupandRejectionLettersSC = new ParametersClientRematSetupRejectLet();
            // If the option matches neither window type, lcReportName keeps
            // its earlier value.
            if (vReportoption == WindowType.ReportClientRematList.ToString())
            {
                lcReportName = "REPORTRTASETUPRECCLIENTREMATLETTERS";
            }
            else if (vReportoption == WindowType.ReportClientRejectionList.ToString())
            {
                lcReportName = "REPORTRTASETUPRECCLIENTREJLETTERS";
            }
            // vResult must be a List<RptClientRematSetupAndRejectionSC>, because the cast throws
            // InvalidCastException for any other type.
            objParametersRptRTARematSetupandRejectionLettersSC.ListReportClientRematSetupAndRejectionSC = (List<RptClientRematSetupAndRejectionSC>)vResult;
            objParametersRptRTARematSetupandRejectionLettersSC.PRptClientRematSetupAndRejectionParamSC = vRptClientRematSetupAndRejectionParamSC;
            // StartClientRematSetupRejLetWriting checks this flag after every batch and at the
            // end, so text reaches the stream only for the HTML or O output types.
            lbReportFinished = vRptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE == ReportOutputType.HTML || vRptClientRematSetupAndRejectionParamSC.REPORTOUTPUTTYPE == ReportOutputType.O;
            hideRunDateTime = vRptClientRematSetupAndRejectionParamSC.bRunDateRunTime;
            c5d366a32960eabaa3bb9190fbe37b3d2 = 1;
            m_intLinesOnPage = 0;
            objParametersRptRTARematSetupandRejectionLettersSC.Stream = vStream;
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.WorkerSupportsCancellation = true;
            backgroundworker.DoWork += new DoWorkEventHandler(LetterWorker_DoWork);
            backgroundworker.ProgressChanged += new ProgressChangedEventHandler(LetterWorker_ProgressChanged);
            backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LetterWorker_RunWorkerCompleted);
            // RunWorkerAsync passes the parameters object to LetterWorker_DoWork as its argument.
            backgroundworker.RunWorkerAsync(objParametersRptRTARematSetupandRejectionLettersSC);
            return null;
        }

        /// <summary>
        /// Writes all letters for the given entries and returns 0. It calls
        /// backgroundworker.ReportProgress, which needs WorkerReportsProgress to be true, as
        /// ShowRematClientLettersSaveBox sets it.
        /// </summary>
        public int StartClientRematSetupRejLetWriting(Stream vWriteStream, List<RptClientRematSetupAndRejectionSC> vListReportClientRematLettersSC,
           RptClientRematSetupAndRejectionParamSC vRptClientRematSetupAndRejectionParamSC)
        {
            int retVal = 0;
            _pageState = -1;
            // Keeps only the first entry for each client BO ID and RRF number, the pair each
            // letter prints and removes, so each client and RRF number produces one letter.
            var objRTADematMasterDataSC = vListReportClientRematLettersSC.GroupBy(item => new { item.CCLIENTBOID, item.CRRFNUMBER }).Select(g => g.FirstOrDefault()).ToList();

            List<ReportClientListSC> objReportClientList = null;
            // One entry per client BO ID, used only to build the client list.
            var objRTADematContractDataSC = vListReportClientRematLettersSC.GroupBy(item => item.CCLIENTBOID).Select(g => g.FirstOrDefault()).ToList();
            if (vRptClientRematSetupAndRejectionParamSC.IsClientList)
            {
                int PositionOfAppNo = 1;
                objReportClientList = objRTADematContractDataSC.Cast<RptClientRematSetupAndRejectionSC>()
                    .Select(ObjClientRematSetupAndRejectionSC => new ReportClientListSC()
                    {
                        CCLIENTBOID = ObjClientRematSetupAndRejectionSC.CCLIENTBOID,
                        CCLIENTNAME = ObjClientRematSetupAndRejectionSC.CCLIENTNAME
                    }
                    ).ToList();
            }
            // lRecordCount counts the unique letters left to print, and lRecordForceWrite counts
            // the entries of the full list, which is the value reported as progress.
            lRecordCount = objRTADematMasterDataSC.Count;
            lRecordForceWrite = vListReportClientRematLettersSC.Count;
            // Sort order 0 orders letters by ISIN short name and then client BO ID, and any other
            // value sorts by client BO ID only.
            if (vRptClientRematSetupAndRejectionParamSC.NSORTORDER == 0)
            {
                objRTADematMasterDataSC = (from item in objRTADematMasterDataSC
                                           orderby item.CISINSHORTNAME, item.CCLIENTBOID
                                           select item).ToList();
            }
            else
            {
                objRTADematMasterDataSC = (from item in objRTADematMasterDataSC
                                           orderby item.CCLIENTBOID
                                           select item).ToList();
            }


            while (objRTADematMasterDataSC.Count > 0)
            {
                // Each pass prints the first two letters still in the sorted list, and the last
                // pass may hold only one.
                List<RptClientRematSetupAndRejectionSC> objRptRTADematLetterDataSC = (objRTADematMasterDataSC.Take(2)).ToList();

                String  ClientNo =
                    PrintClientRematSetupAndRejectionSC(objRptRTADematLetterDataSC, vListReportClientRematLettersSC,
                        vRptClientRematSetupAndRejectionParamSC);

                if (lbReportFinished)
                {
                    mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                }

                // Removes the batch just printed. With 5 letters, lRecordCount goes 5, 3, 1, so
                // the passes remove 2, 2 and then 1, and the loop ends when the list is empty.
                objRTADematMasterDataSC.RemoveRange(0, lRecordCount < 2 ? lRecordCount : 2);
                lRecordCount = lRecordCount - 2;
                // Progress is lowered by lNCounter as it stands after the print call.
                lRecordForceWrite = lRecordForceWrite - lNCounter;
                // Clearing after each pass keeps a batch from being written twice. When
                // lbReportFinished is false, the batch text is cleared without being written to
                // vWriteStream.
                StringBuilder sbCleared = m_objStringBuilder.Clear();

                backgroundworker.ReportProgress(lRecordForceWrite);

            }


                // After the loop, the builder holds only text added since the last Clear, and the
                // write below outputs that text.
                if (vRptClientRematSetupAndRejectionParamSC.IsClientList)
                {
                    WriteClientList(objReportClientList,"CLIENT LIST", "");

                }
                if (lbReportFinished)
                {
                    mbytToPrint = new UTF8Encoding(true).GetBytes(m_objStringBuilder.ToString());
                    vWriteStream.Write(mbytToPrint, 0, mbytToPrint.Length);
                }

                return retVal;
            
        }
    }
    #endregion      
}
