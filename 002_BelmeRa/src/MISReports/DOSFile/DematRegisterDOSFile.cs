/*
 * Produces a fixed-width text listing of demat register rows, one section per client, and writes
 * it to a caller-supplied stream on a background worker. PrintDOSFile stores the report options in
 * fields, packs the rows, parameters and stream into one list and starts the worker. The DoWork
 * handler unpacks that list and runs the batch loop. The loop renders clients in batches into the
 * shared builder sbl, writes each batch to the stream and reports progress. Page layout state is
 * shared by all the print methods: intPageo counts the lines on the current page, a page holds 66
 * lines, and headings are repeated whenever a page is closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using AppControls;
using DevExpress.XtraPrinting;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.Report;

namespace BelmeRa.MISReports.DOSFile
{
    public class DematRegisterDOSFile : BaseDOSFile
    {

        /// <summary>
        /// Output type from the parameters (TXT, PRN, DOS or WIN); it chooses the title indent, the
        /// column set and the total columns, and is upper-cased before every comparison.
        /// </summary>
        string lCWinType = null;
        /// <summary>
        /// Clients still to be rendered, counted down by the batch size after each batch; it can go
        /// negative on the last pass.
        /// </summary>
        private int lProgressMaxCount;
        /// <summary>
        /// Used only as a flag: -1 means the first report and column headers have not been printed
        /// yet, and 0 means they have.
        /// </summary>
        private long TotalPageCount;
        /// <summary>
        /// Progress value that counts down from the number of distinct clients to zero as batches
        /// finish.
        /// </summary>
        private int TtProgressValue;
        /// <summary>
        /// Size of the batch most recently rendered, recorded so the loop can reduce the progress
        /// value by it.
        /// </summary>
        private int lProgressStepCount;
        private int currentLength;
        private bool lIsSetupDate;
        private DateTime lDFromDate;
        private DateTime lDTodate;
        /// <summary>
        /// When true, the next detail line must be preceded by the client heading. It is set at the
        /// start of each client and after every page break.
        /// </summary>
        private bool lIsTitleType = true;
        /// <summary>
        /// Last client whose heading was printed, kept so PrintClientTotal can repeat that heading
        /// if the total spills onto a new page.
        /// </summary>
        private string lCClientBoid = string.Empty;
        private string lCClientname = string.Empty;
       

        #region "DOS File"

        /// <summary>
        /// Shows the shared loader as a tab in the parent control and routes the worker's DoWork to
        /// the text generator.
        /// </summary>
        public DematRegisterDOSFile(int vMaxProgressCount, BaseControl vCurrParrent) : base(vMaxProgressCount)
        {

            vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += XGenerateTextFile_DoWork;
           


        }

        public void PrintDOSFile(List<ReportDematRegisterSC> vReportDematRegisterSC, ReportDematRegParamSC vReportDematRegParamSC, Stream vStream)
        {
            // Set before the worker starts because the heading and total methods read them on the
            // worker thread.
            lCWinType = vReportDematRegParamSC.CWINTYPE;
            lIsSetupDate = vReportDematRegParamSC.IsSetupDate;
            lDFromDate = vReportDematRegParamSC.DFROMDATE;
            lDTodate = vReportDematRegParamSC.DTODATE;
            // The order rows, parameters, stream must match the indexes read back in the DoWork
            // handler.
            List<object> l = new List<object>();
            l.Add(vReportDematRegisterSC);
            l.Add(vReportDematRegParamSC);
            l.Add(vStream);
            vLoader.ProgressMaximum = vReportDematRegisterSC.Count;
            bw.RunWorkerAsync(l);

           

        }
        #endregion

        #region "Text File Generate Events"
        private void XGenerateTextFile_DoWork(List<ReportDematRegisterSC> vReportDematRegisterSC, ReportDematRegParamSC vReportDematRegParamSC, Stream vStreamWrite)
        {

            // Arms the first-header flag so the title and column headings are printed once at the
            // very start, not once per batch.
            TotalPageCount = -1;

            var l1 = vReportDematRegisterSC;
            // Sorting by name then BO ID and keeping the first row per BO ID leaves one entry per
            // client, in client-name order; it drives batching and client order only, since detail
            // rows are fetched from the full list later.
            var l2 = l1.OrderBy(c => c.CCLIENTNAME ).ThenBy(c => c.CCLIENTBOID).ToList();
            l2 = l2.GroupBy(c => c.CCLIENTBOID).Select(c => c.First()).ToList();

            lProgressMaxCount = l2.Count();
            TtProgressValue = l2.Count();

            // Batches hold 1000 clients, or half the clients plus one when there are fewer. For
            // example, 10 clients give batches of 6 and then 4, and 2500 clients give 1000, 1000
            // and 500. With no rows the step is 1 and the loop does not run.
            Int32 StepCount = 1000;
            if (TtProgressValue < 1000)
            {
                StepCount = (TtProgressValue / 2) + 1;
            }
            while (l2.Count > 0)
            {
                var lTR = RecPrint_AllTR(l2.Take(StepCount).ToList(), vReportDematRegisterSC, vReportDematRegParamSC, StepCount);
                // The text rendered for this batch is encoded as UTF-8 and appended to the stream,
                // then sbl is cleared, so only one batch of text is ever held in memory.
                vBytes = new System.Text.UTF8Encoding(true).GetBytes(sbl.ToString());
                vStreamWrite.Write(vBytes, 0, vBytes.Length);
                currentLength = vBytes.Length;
                // Removes the batch just rendered; the smaller of the remaining count and the step
                // is used so the last short batch does not remove past the end.
                l2.RemoveRange(0, (lProgressMaxCount < StepCount) ? lProgressMaxCount : StepCount);
                lProgressMaxCount = lProgressMaxCount - StepCount;

                // Progress counts down by the batch size. With 10 clients it reports 4 after the
                // first batch and 0 after the second.
                TtProgressValue = TtProgressValue - lProgressStepCount;
                sbl.Clear();
                bw.ReportProgress(TtProgressValue);
            }

            // Flushes anything still in sbl after the batch loop has finished.
            vBytes = new System.Text.UTF8Encoding(true).GetBytes(sbl.ToString());
            vStreamWrite.Write(vBytes, 0, vBytes.Length);
            currentLength = vBytes.Length;
        }

        /// <summary>
        /// Renders one batch of clients into sbl, using vAllDataList to collect every detail row of
        /// each client. The return value is also the builder's text, but the caller reads sbl
        /// directly.
        /// </summary>
        private string RecPrint_AllTR(List<ReportDematRegisterSC> vReportDematRegisterSC,  List<ReportDematRegisterSC> vAllDataList, ReportDematRegParamSC vReportDematRegParamSC, Int32 vSetPagelimit)
        {

            // Stored for the caller, which reduces the progress value by this amount after the
            // batch.
            lProgressStepCount = vReportDematRegisterSC.Count;

           
            //Print Header at the Top
            PrintHeader(vReportDematRegParamSC);
            List<ReportDematRegisterSC> xReportDematRegisterSC = null;
            foreach (ReportDematRegisterSC clientRow in vReportDematRegisterSC)
            {

                // Runs only for the first client of the whole report because TotalPageCount is
                // then set to 0.
                if (TotalPageCount == -1)
                {
                    PrintReportHeader(true, null, null);
                    PrintColumnHeader();
                    TotalPageCount = 0;
                }

                // Detail rows come from the full list, not the batch, so each client's section is
                // complete; they are ordered by ISIN short name, then by setup date.
                xReportDematRegisterSC = vAllDataList.Where(c => c.CCLIENTBOID == clientRow.CCLIENTBOID).ToList<ReportDematRegisterSC>();
                xReportDematRegisterSC = xReportDematRegisterSC.OrderBy(c => c.CISINSHORTNAME).ThenBy(c => c.DDRNSETUPDATE).ToList();
                xReportDematRegisterSC.ForEach(y =>
                {
                    // A page holds 66 lines, and intPageo counts the lines already on
                    // it. When the next detail line will not fit, the page is closed and the
                    // headings are repeated. lIsTitleType is set so the client heading is also
                    // repeated on the new page.
                    if (intPageo + 1 > 66)
                    {
                        PrintPageEndPara(0, 0);

                        PrintReportHeader(false, null, null);
                        PrintColumnHeader();
                        lIsTitleType = true;
                    }

                    if (lIsTitleType)
                    {
                        // The client heading needs 2 lines and at least one detail line must
                        // follow it, so fewer than 3 free lines starts a new page first.
                        if (intPageo + 3 > 66)
                        {
                            PrintPageEndPara(0, 0);
                            PrintReportHeader(false, null, null);
                            PrintColumnHeader();
                        }

                        Print_ClientGroupingheader(y.CCLIENTBOID, y.CCLIENTNAME);
                        // Remembered so PrintClientTotal can reprint this heading after a page
                        // break.
                        lCClientBoid = y.CCLIENTBOID;
                        lCClientname = y.CCLIENTNAME;
                    }

                    // Missing dates and quantities become empty strings, and the column is then
                    // filled with blanks.
                    string sDDRNSETUPDATE = (y.DDRNSETUPDATE != null) ? y.DDRNSETUPDATE.Value.ToString("dd/MM/yyyy") : "";
                    string sNDEMATREQQTY = (y.NDEMATREQQTY == null) ? "" : y.NDEMATREQQTY.Value.ToString();
                    string sNDEMATACCEPTEDQTY = (y.NDEMATACCEPTEDQTY == null) ? "" : y.NDEMATACCEPTEDQTY.Value.ToString();
                    string sNPENDQTY = (y.NPENDQTY == null) ? "" : y.NPENDQTY.Value.ToString();
                    string sCALLQTYFLAG = y.CALLQTYFLAG;
                    string sNDEMATREJECTEDQTY = (y.NDEMATREJECTEDQTY == null) ? "" : y.NDEMATREJECTEDQTY.Value.ToString();
                    string sDCLOSEDATE = (y.DCLOSEDATE != null) ? y.DCLOSEDATE.Value.ToString("dd/MM/yyyy") : "";


                    string lHLine1 = string.Empty;
                    // Every layout except WIN is 146 characters wide, built from columns of 8, 10,
                    // 10, 12, 20, 12, 12, 12, 10, 10 and 30 characters. PadRight or PadLeft
                    // followed by Substring forces each value to exactly its width, padding short
                    // text and cutting long text.
                    if (vReportDematRegParamSC.CWINTYPE.ToUpper() != "WIN")
                    {
                        lHLine1 = string.Format("{0}", y.CDRFNUMBER.PadRight(8).Substring(0, 8));
                        lHLine1 = string.Format("{0}{1}", lHLine1, Convert.ToString(y.NDEMATREQUESTNUMBER).PadRight(10).Substring(0, 10));
                        lHLine1 = string.Format("{0}{1}", lHLine1, sDDRNSETUPDATE.PadRight(10).Substring(0, 10));
                        lHLine1 = string.Format("{0}{1}", lHLine1, y.CISINCODE.PadRight(12).Substring(0, 12));
                        lHLine1 = string.Format("{0}{1}", lHLine1, y.CISINSHORTNAME.PadRight(20).Substring(0, 20));
                        // Quantities are parsed back to double and printed with format "0", which
                        // rounds to a whole number and right-aligns it: 1234.6 prints as 1235 in a
                        // 12-character column.
                        lHLine1 = string.Format("{0}{1}", lHLine1, (!string.IsNullOrWhiteSpace(sNDEMATREQQTY) ? string.Format("{0:0}", Convert.ToDouble(sNDEMATREQQTY)).PadLeft(12).Substring(0, 12) : "".PadLeft(12)));
                        lHLine1 = string.Format("{0}{1}", lHLine1, (!string.IsNullOrWhiteSpace(sNDEMATACCEPTEDQTY) ? string.Format("{0:0}", Convert.ToDouble(sNDEMATACCEPTEDQTY)).PadLeft(12).Substring(0, 12) : "".PadLeft(12)));
                        lHLine1 = string.Format("{0}{1}", lHLine1, (!string.IsNullOrWhiteSpace(sNPENDQTY) ? string.Format("{0:0}", Convert.ToDouble(sNPENDQTY)).PadLeft(12).Substring(0, 12) : "".PadLeft(12)));
                        lHLine1 = string.Format("{0}{1}", lHLine1, (!string.IsNullOrWhiteSpace(sNDEMATREJECTEDQTY) ? string.Format("{0:0}", Convert.ToDouble(sNDEMATREJECTEDQTY)).PadLeft(10).Substring(0, 10) : "".PadLeft(10)));
                        lHLine1 = string.Format("{0}{1}", lHLine1, sDCLOSEDATE.PadRight(10).Substring(0, 10));
                        lHLine1 = string.Format("{0}{1}", lHLine1, y.CREJECTIONREASON.PadRight(30).Substring(0, 30));

                    }
                    else
                    {
                        // The WIN layout replaces the accepted, pending, rejected and close-date
                        // columns with the CALLQTYFLAG text and widens the rejection reason to 50
                        // characters.
                        lHLine1 = string.Format("{0}", y.CDRFNUMBER.PadRight(8).Substring(0, 8));
                        lHLine1 = string.Format("{0}{1}", lHLine1, Convert.ToString(y.NDEMATREQUESTNUMBER).PadRight(10).Substring(0, 10));
                        lHLine1 = string.Format("{0}{1}", lHLine1, sDDRNSETUPDATE.PadRight(10).Substring(0, 10));
                        lHLine1 = string.Format("{0}{1}", lHLine1, y.CISINCODE.PadRight(12).Substring(0, 12));
                        lHLine1 = string.Format("{0}{1}", lHLine1, y.CISINSHORTNAME.PadRight(20).Substring(0, 20));
                        lHLine1 = string.Format("{0}{1}", lHLine1, (!string.IsNullOrWhiteSpace(sNDEMATREQQTY) ? string.Format("{0:0}", Convert.ToDouble(sNDEMATREQQTY)).PadLeft(12).Substring(0, 12) : "".PadLeft(12)));
                        lHLine1 = string.Format("{0}{1}", lHLine1, (String.IsNullOrWhiteSpace(sCALLQTYFLAG) ? "".PadLeft(12) : sCALLQTYFLAG.PadLeft(12).Substring(0, 12)));
                        lHLine1 = string.Format("{0}{1}", lHLine1, y.CREJECTIONREASON.PadRight(50).Substring(0, 50));



                    }

                    sbl.AppendLine(lHLine1);

                    // Each detail line counts as one line toward the 66-line page limit.
                    intPageo = intPageo + 1;

                });

                // The client total follows the client's last detail line and sets lIsTitleType
                // again for the next client.
                PrintClientTotal(xReportDematRegisterSC);
            }

            // lProgressMaxCount is only reduced after this method returns, so remaining ≤ batch
            // size means this is the final batch and the last page is closed. With 10 clients and
            // a step of 6, the first call sees 10 and skips this, and the second call sees 4 and
            // closes the page.
            if (lProgressMaxCount <= vSetPagelimit & intPageo >= 0 & intPageo < 70)
            {
                PrintPageEndPara(0, 0);
            }

            return sbl.ToString();
        }

        /// <summary>
        /// Appends the five heading lines (title, date range, rule, column names, rule) and adds 5
        /// to the page line count.
        /// </summary>
        private void PrintColumnHeader()
        {
            //Print Header at the Top


            string lHLine1 = string.Empty;
            // In both branches the title depends only on the output type: TXT and PRN use one
            // indent, and DOS and WIN use a wider one. Any other type leaves the line empty.
            if (lIsSetupDate)
            {
                switch (lCWinType.ToUpper())
                {
                    case "TXT":
                        lHLine1 = "                                                             Demat Register Report            ";
                        break;
                    case "PRN":
                        lHLine1 = "                                                             Demat Register Report            ";
                        break;
                    case "DOS":
                        lHLine1 = "                                                                                 Demat Register Report                          ";
                        break;
                    case "WIN":
                        lHLine1 = "                                                                                 Demat Register Report                          ";
                        break;
                }
            }
            else
            {
                switch (lCWinType.ToUpper())
                {
                    case "TXT":
                        lHLine1 = "                                                             Demat Register Report            ";
                        break;
                    case "PRN":
                        lHLine1 = "                                                             Demat Register Report            ";
                        break;
                    case "DOS":
                        lHLine1 = "                                                                                 Demat Register Report                          ";
                        break;
                    case "WIN":
                        lHLine1 = "                                                                                 Demat Register Report                          ";
                        break;
                }
            }

            sbl.AppendLine(lHLine1);
            // The dates use the default DateTime formatting of the current culture, so this line
            // includes a time part.
            string lHLine2 = string.Format("     Date  {0} - {1}                  ", lDFromDate, lDTodate);

            sbl.AppendLine(lHLine2);

            sbl.AppendLine(new string('-', 158));
           

            lHLine2 = "";
          

            // The column names use the same widths as the detail lines for the same type, so the
            // headings line up with the data.
            switch (lCWinType.ToUpper())
            {
                case "TXT":
                    lHLine2 = string.Format("{0}", "Req No".PadRight(8));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Request No ".PadRight(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Request Date ".PadRight(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "ISIN Code ".PadRight(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "ISIN Name".PadRight(20));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Requested".PadLeft(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Del/Con  ".PadLeft(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Pending".PadLeft(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Rejected".PadLeft(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Final Date".PadRight(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Reason".PadRight(30));
                    break;
                case "PRN":
                    lHLine2 = string.Format("{0}", "Req No".PadRight(8));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Request No ".PadRight(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Request Date ".PadRight(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "ISIN Code ".PadRight(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "ISIN Name".PadRight(20));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Requested".PadLeft(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Del/Con  ".PadLeft(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Pending".PadLeft(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Rejected".PadLeft(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Final Date".PadRight(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Reason".PadRight(30));
                    break;
                case "DOS":
                    lHLine2 = string.Format("{0}", "Req No".PadRight(8));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Request No ".PadRight(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Request Date ".PadRight(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "ISIN Code ".PadRight(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "ISIN Name".PadRight(20));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Requested".PadLeft(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Del/Con  ".PadLeft(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Pending".PadLeft(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Rejected".PadLeft(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Final Date".PadRight(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Reason".PadRight(30));
                    break;
                case "WIN":
                    lHLine2 = string.Format("{0}", "Req No".PadRight(8));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Request No ".PadRight(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Request Date ".PadRight(10));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "ISIN Code ".PadRight(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "ISIN Name".PadRight(20));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Requested".PadLeft(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Reason Type  ".PadLeft(12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, "Reason".PadRight(50));

                    break;

            }

            sbl.AppendLine(lHLine2);


            sbl.AppendLine(new string('-', 158));
            // One line for each line appended above: title, date, rule, column names and rule.
            intPageo = intPageo + 5;



        }
        private void Print_ClientGroupingheader(string vCClientboid, string vCClientname)
        {
            // The heading is the 14-character label and the BO ID cut to 52 characters, then the
            // 14-character label and the name cut to 54, followed by a blank line.
            string lHLine2 = string.Format("{0}", "BO ID : ".PadRight(14));
            lHLine2 = string.Format("{0}{1}", lHLine2, vCClientboid.PadRight(52).Substring(0, 52));
            lHLine2 = string.Format("{0}{1}", lHLine2, "Client Name : ".PadRight(14));
            lHLine2 = string.Format("{0}{1}", lHLine2, vCClientname.PadRight(54).Substring(0, 54));
            sbl.AppendLine(lHLine2);
            sbl.AppendLine();

            intPageo = intPageo + 2;

            // Clearing the flag means the heading is printed once per client per page.
            lIsTitleType = false;
        }
        private void PrintClientTotal(List<ReportDematRegisterSC> vClientDataList)
        {
            // The total needs 3 lines. For example, with intPageo at 64, 64 + 3 > 66, so a new
            // page is started and the remembered client heading is repeated above the total.
            if (intPageo + 3 > 66)
            {
                PrintPageEndPara(0, 0);
                PrintReportHeader(false, null, null);
                PrintColumnHeader();
                Print_ClientGroupingheader(lCClientBoid, lCClientname);
            }

            sbl.AppendLine(new string('-', 158));

            string lHLine2 = "";
            switch (lCWinType.ToUpper())
            {
                case "TXT":
                case "PRN":
                case "DOS":
                    lHLine2 = string.Format("{0}", "".PadRight(65));
                    // Sums over nullable quantities skip null values, and the "{0,12:0}" format
                    // right-aligns the total in 12 characters, rounded to a whole number. The
                    // 65-space prefix puts the totals under the quantity columns.
                    lHLine2 = string.Format("{0}{1}", lHLine2, string.Format("{0,12:0}", vClientDataList.Sum<ReportDematRegisterSC>(c => c.NDEMATREQQTY)).ToString().PadLeft(12).Substring(0, 12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, string.Format("{0,12:0}", vClientDataList.Sum<ReportDematRegisterSC>(c => c.NDEMATACCEPTEDQTY)).ToString().PadLeft(12).Substring(0, 12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, string.Format("{0,12:0}", vClientDataList.Sum<ReportDematRegisterSC>(c => c.NPENDQTY).ToString()).ToString().PadLeft(12).Substring(0, 12));
                    lHLine2 = string.Format("{0}{1}", lHLine2, string.Format("{0,10:0}", vClientDataList.Sum<ReportDematRegisterSC>(c => c.NDEMATREJECTEDQTY)).ToString().PadLeft(10).Substring(0, 10));
                    break;
                // The WIN layout has only the requested quantity among its columns, so only that
                // total is printed.
                case "WIN":
                    lHLine2 = string.Format("{0}", "".PadRight(65));
                    lHLine2 = string.Format("{0}{1}", lHLine2, string.Format("{0,12:0}", vClientDataList.Sum<ReportDematRegisterSC>(c => c.NDEMATREQQTY)).ToString().PadLeft(12).Substring(0, 12));
                    break;

            }
           



            sbl.AppendLine(lHLine2);
            sbl.AppendLine(new string('-', 158));

            // Counts the two rules and the total line.
            intPageo = intPageo + 3;
            lIsTitleType = true;

        }

        #endregion

        /// <summary>
        /// BackgroundWorker entry point. It unpacks the list built by PrintDOSFile in the same
        /// order and returns the stream as the worker's result for the RunWorkerCompleted stage.
        /// </summary>
        private void XGenerateTextFile_DoWork(object sender, DoWorkEventArgs e)
        {
            List<object> l = (List<object>)e.Argument;
            XGenerateTextFile_DoWork(l[0] as List<ReportDematRegisterSC>, l[1] as ReportDematRegParamSC, l[2] as Stream);
            e.Result = l[2] as Stream;
        }


    }


}
