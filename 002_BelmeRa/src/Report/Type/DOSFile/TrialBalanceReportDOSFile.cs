/*
 * Writes a trial balance as a fixed-width text report to a stream on a background worker.
 * PrintDOSFile packs the rows, the report parameters and the stream into a list. The DoWork
 * handler set up in the constructor unpacks that list and calls StartWriting. StartWriting splits
 * the rows into batches, and PrepareHeader formats each batch into the shared sbl buffer, adding
 * headings whenever LineNo crosses the page limit. Each batch is encoded as UTF-8 and written
 * before the buffer is cleared. The grand total lines are added only with the final batch.
 */
using DevExpress.Xpf.Spreadsheet;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Type.DOSFile;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

using AppControls;
using DevExpress.Xpf.Core;

namespace BelmeRa.Report.Type.DOSFile 
{
    public class TrialBalanceReportDOSFile : BaseDOSFile
    {
        #region Variables

        int TotalRows = 0;
        /// <summary>
        /// Starts at -1 so that PrepareHeader knows the first page header has not yet been printed.
        /// </summary>
        long LineNo = -1;
        int RowsCounter = 0;
        /// <summary>
        /// Holds the size of the last batch, so StartWriting can subtract it from RowsCounter.
        /// </summary>
        int LineRead = 0;
        int Offset = 0;

        double? DebitTotal = null;
        double? CreditTotal = null;
        double? OpeningDebitTotal = null;
        double? OpeningCreditTotal = null;
        double? NetDebitTotal = null;
        double? NetCreditTotal = null;
        #endregion

        public TrialBalanceReportDOSFile(int vMaxProgressCount, BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            // The tab is added while the object is being built, before any rows are written.
            var vNewTabItem = vCurrParrent.AddTabItem
                                (vLoader, vLoader.ReportTabHeader);

            // The argument must be a list ordered as rows, parameters, stream, which PrintDOSFile
            // builds. The same stream is returned as the result so the completion handler can
            // reach it.
            bw.DoWork += (vSender, vDoWorkEventArgs) =>
            {
                List<object> vList = (List<object>)vDoWorkEventArgs.Argument;

                StartWriting(vList[2] as Stream,
                            vList[0] as List<TrialBalanceReportSC>, vList[1] as
                            TrialBalanceReportParamSC);

                vDoWorkEventArgs.Result = (vList[2] as Stream);
            };
        }

        public void PrintDOSFile
                    (List<TrialBalanceReportSC> vTrialBalanceReportSC, Stream vStream,
                     TrialBalanceReportParamSC vTrialBalanceReportParamSC)
        {
            // The order of these three Add calls must match the indexes read in the DoWork
            // handler.
            List<object> vList = new List<object>();
            vList.Add(vTrialBalanceReportSC);
            vList.Add(vTrialBalanceReportParamSC);
            vList.Add(vStream);
            // The work runs on the worker's thread. A BackgroundWorker throws if RunWorkerAsync is
            // called while it is still busy.
            bw.RunWorkerAsync(vList);
        }

        /// <summary>
        /// This consumes the list it is given: rows are removed batch by batch, so the caller's
        /// list is empty afterwards.
        /// </summary>
        public int StartWriting(Stream vWriteStream, List<TrialBalanceReportSC> vTrialBalanceReportSC, TrialBalanceReportParamSC vTrialBalanceReportParamSC)
        {
            int DatasetNo = 0;
            LineNo = -1;
            TotalRows = 0;
            RowsCounter = 0;

            TotalRows = vTrialBalanceReportSC.Count;
            RowsCounter = vTrialBalanceReportSC.Count;

            // The totals are taken over every row before the loop starts removing rows, because
            // only the last batch prints them.
            DebitTotal = vTrialBalanceReportSC.Sum(s => s.NOPCREDIT);
            CreditTotal = vTrialBalanceReportSC.Sum(s => s.NOPDEBIT);
            OpeningDebitTotal = vTrialBalanceReportSC.Sum(s => s.NDRAMT);
            OpeningCreditTotal  = vTrialBalanceReportSC.Sum(s => s.NCRAMT);
            NetDebitTotal = vTrialBalanceReportSC.Sum(s => s.NNETDRAMT);
            NetCreditTotal = vTrialBalanceReportSC.Sum(s => s.NNETCRAMT);

            int vOffSet = 1000;
            // Batch size: large reports go in batches of 1000, smaller ones in batches of about
            // half. For example, 10 rows give a batch size of 10/2+1 = 6, so the rows are split
            // into batches of 6 and 4. With an empty list the loop never runs and no header is
            // written.
            if (RowsCounter < 1000)
            {
                vOffSet = +RowsCounter / 2 + 1;
            }

            while (vTrialBalanceReportSC.Count > 0)
            {
                string vPageData = PrepareHeader
                                (vTrialBalanceReportSC.Take(vOffSet).ToList(), vTrialBalanceReportParamSC, vOffSet);

                // GetBytes does not emit the byte order mark that this encoder could supply, so
                // the chunks join without extra marks between them.
                Byte[] info = new UTF8Encoding(true).GetBytes(vPageData.ToString());
                vWriteStream.Write(info, 0, info.Length);
                Offset = info.Length;

                // The count is capped so the last, shorter batch does not remove past the end of
                // the list.
                vTrialBalanceReportSC.RemoveRange
                    (0, vTrialBalanceReportSC.Count < vOffSet ? vTrialBalanceReportSC.Count : vOffSet);
                TotalRows -= vOffSet;
                // With 10 rows, RowsCounter falls from 10 to 4 after the first batch. That makes
                // the second call satisfy RowsCounter <= 6 in PrepareHeader, so only that call
                // adds the grand total.
                RowsCounter -= LineRead;
                sbl.Clear();
                // The value reported is the number of rows still to be written, so progress counts
                // down.
                bw.ReportProgress(RowsCounter);
            }

            // Writes whatever remains in sbl after the last batch.
            Byte[] pageWiseFooter = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(pageWiseFooter, 0, pageWiseFooter.Length);
            Offset = pageWiseFooter.Length;

            return DatasetNo;
        }

        /// <summary>
        /// Appends to the shared sbl buffer rather than a local one and returns its whole contents,
        /// so the caller must clear sbl between batches.
        /// </summary>
        private string PrepareHeader(List<TrialBalanceReportSC> vkdsDataSet, TrialBalanceReportParamSC vTrialBalanceReportParamSC, int vMaximumRecPerPage)
        {
            LineRead = vkdsDataSet.Count;
            string vCompanyAddress1 = vTrialBalanceReportParamSC.CADDRESS1;
            string vCompanyAddress2 = vTrialBalanceReportParamSC.CADDRESS2;
            string vCompanyAddress3 = vTrialBalanceReportParamSC.CADDRESS3;
            string vcompanyLocation = String.Format
                    ("{0}{1}{2}", vTrialBalanceReportParamSC.CCITY.Trim(), vTrialBalanceReportParamSC.CPIN.Trim(), vTrialBalanceReportParamSC.CSTATE.Trim());
           string vcompanyPhoneNo = vTrialBalanceReportParamSC.CTELEPHONE + "Mob - " + vTrialBalanceReportParamSC.CFAX + ")";
            string cminComp = "MIN-COM";

            string vSTREGNO = (vTrialBalanceReportParamSC.CSTREGNUMBER + vTrialBalanceReportParamSC.DSTREGDDATE.Date.ToString()).Trim() == string.Empty ? ""
                : "STREG NO :" + vTrialBalanceReportParamSC.DSTREGDDATE.Date.ToString().Trim();
            string vDate = string.Empty;

            // Only the label differs between the two window types. Both print the from and to
            // dates as dd/MM/yyyy.
            if (vTrialBalanceReportParamSC.CurrWindowType == WindowType.TRIALDOS)
            {
                vDate = "Date: " + vTrialBalanceReportParamSC.FinancialYear + "     FRM: " + vTrialBalanceReportParamSC.DFROMDATE.ToString("dd/MM/yyyy") +
                             "  TO: " + vTrialBalanceReportParamSC.DTODATE.ToString("dd/MM/yyyy");
            }
            else
            {
                vDate = "Financial Year Period: " + vTrialBalanceReportParamSC.FinancialYear + "     FRM: " + vTrialBalanceReportParamSC.DFROMDATE.ToString("dd/MM/yyyy") +
                             "  TO: " + vTrialBalanceReportParamSC.DTODATE.ToString("dd/MM/yyyy");
            }
            foreach (TrialBalanceReportSC vReportSC in vkdsDataSet)
            {
                TrialBalanceReportSC vRow = vReportSC;
                // The first row of the whole report triggers the opening header. Setting LineNo to
                // 0 stops this branch from running again.
                if (LineNo == -1)
                {
                    PrintReportHeader(true, vDate, null);
                    PrintReportTitle(vTrialBalanceReportParamSC.CurrWindowType);
                    LineNo = 0;
                }
                if (LineNo + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, vDate, null);
                    PrintReportTitle(vTrialBalanceReportParamSC.CurrWindowType);
                }

                string vTempData = string.Empty;

                // Each text column is padded, then cut to an exact width, so longer account codes
                // and names are truncated. Each amount takes 14 characters, and a zero amount is
                // left blank rather than printed as 0.00.
                vTempData = string.Format("{0}", (Convert.ToString(vRow.NDPID).PadRight(6)));
                vTempData = String.Format("{0}{1}", vTempData, (vRow.CACCOUNTCODE.PadRight(16)).Substring(0, 16));
                vTempData = String.Format("{0}{1}", vTempData, (vRow.CACCOUNTNAME.PadRight(22)).Substring(0, 22));
                // The format 0,0.00 adds thousands separators, so 1234.5 becomes 1,234.50,
                // right-aligned in 14 characters. The Substring keeps wider values from pushing
                // later columns out of place.
                vTempData = String.Format("{0}{1}", vTempData, Convert.ToString(vRow.NOPDEBIT == 0.00 ? "".PadLeft(14, ' ') : String.Format("{0:0,0.00}", vRow.NOPDEBIT).PadLeft(14)).Substring(0, 14));
                vTempData = String.Format("{0}{1}", vTempData, Convert.ToString(vRow.NOPCREDIT == 0.00 ? "".PadLeft(14, ' ') : String.Format("{0:0,0.00}", vRow.NOPCREDIT).PadLeft(14)).Substring(0, 14));
                vTempData = String.Format("{0}{1}", vTempData, Convert.ToString(vRow.NDRAMT == 0.00 ? "".PadLeft(14, ' ') : String.Format("{0:0,0.00}", vRow.NDRAMT).PadLeft(14)).Substring(0, 14));
                vTempData = String.Format("{0}{1}", vTempData, Convert.ToString(vRow.NCRAMT == 0.00 ? "".PadLeft(14, ' ') : String.Format("{0:0,0.00}", vRow.NCRAMT).PadLeft(14)).Substring(0, 14));
                vTempData = String.Format("{0}{1}", vTempData, Convert.ToString(vRow.NNETDRAMT == 0.00 ? "".PadLeft(14, ' ') : String.Format("{0:0,0.00}", vRow.NNETDRAMT).PadLeft(14)).Substring(0, 14));
                vTempData = String.Format("{0}{1}", vTempData, Convert.ToString(vRow.NNETCRAMT == 0.00 ? "".PadLeft(14, ' ') : String.Format("{0:0,0.00}", vRow.NNETCRAMT).PadLeft(14)).Substring(0, 14));

                sbl.AppendLine(vTempData);
                LineNo++;
            }
            // The totals are added only when the rows still counted fit within one batch, which is
            // true only for the final batch.
            if (RowsCounter <= vMaximumRecPerPage && LineNo >= 0 & LineNo < 70)
            {
                sbl.AppendLine(new string('-', 135));
                // The label takes 46 characters, followed by six 14-character totals.
                string voveralltotal = string.Format("{0}", (("Grand Total").PadRight(46)));
                voveralltotal = string.Format("{0}{1}", voveralltotal, string.Format("{0:0,0.00}", CreditTotal).PadLeft(14));
                voveralltotal = string.Format("{0}{1}", voveralltotal, string.Format("{0:0,0.00}", DebitTotal).PadLeft(14));
                voveralltotal = string.Format("{0}{1}", voveralltotal, string.Format("{0:0,0.00}", OpeningDebitTotal).PadLeft(14));
                voveralltotal = string.Format("{0}{1}", voveralltotal, string.Format("{0:0,0.00}", OpeningCreditTotal).PadLeft(14));
                voveralltotal = string.Format("{0}{1}", voveralltotal, string.Format("{0:0,0.00}", NetDebitTotal).PadLeft(14));
                voveralltotal = string.Format("{0}{1}", voveralltotal, string.Format("{0:0,0.00}", NetCreditTotal).PadLeft(14));

                sbl.AppendLine(voveralltotal);
                sbl.AppendLine(new string('-', 135));
                PrintPageEndPara(0, 0);
            }

            return sbl.ToString();
        }

       
        /// <summary>
        /// Adds a dashed rule, the column headings and a second rule. The heading for the second
        /// column depends on the window type.
        /// </summary>
        private void PrintReportTitle(WindowType vWindowType)
        {
            sbl.AppendLine(new string('-', 135));
            string vColumHeadings = string.Format("{0}", (("A/CCode").PadRight(6)));
            vColumHeadings = string.Format("{0}{1}", vColumHeadings, (vWindowType == WindowType.TRIALDOS ? ("Master A/C Name").PadRight(16) : ("Ledger Name").PadRight(16)));
            vColumHeadings = string.Format("{0}{1}", vColumHeadings, (vWindowType == WindowType.TRIALDOS ? ("Description").PadRight(22) : ("Description").PadRight(22)));
            
            vColumHeadings = string.Format("{0}{1}",vColumHeadings, ("Tot OP Debit").PadLeft(13));
            vColumHeadings = string.Format("{0}{1}", vColumHeadings, ("Tot OP Credit").PadLeft(14));
            vColumHeadings = string.Format("{0}{1}", vColumHeadings, ("Tot Oppen Debit").PadLeft(14));
            vColumHeadings = string.Format("{0}{1}", vColumHeadings, ("Tot Oppen Credit").PadLeft(14));
            vColumHeadings = string.Format("{0}{1}", vColumHeadings, ("Net Trial Debit").PadLeft(14));
            vColumHeadings = string.Format("{0}{1}", vColumHeadings, ("Net Trial Credit").PadLeft(14));
            sbl.AppendLine(vColumHeadings);
            sbl.AppendLine(new string('-', 135));
            // These three lines are counted into LineNo so the 66-line page check includes the
            // headings.
            LineNo += 3;
        }
    }
}
