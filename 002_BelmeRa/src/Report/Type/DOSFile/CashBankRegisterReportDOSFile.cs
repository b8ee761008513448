/*
 * Writes a cash/bank register as fixed-width text to a caller-supplied stream on the base class's
 * background worker. PrintDOSFile packs the records, the parameters and the stream into a list and
 * starts the worker. The DoWork handler unpacks them by position and runs the batch loop. Each
 * batch is formatted by GetHeaderData into the shared builder sbl, which also holds the page
 * headers and footers. The builder is then written to the stream as UTF-8 and cleared. The
 * caller's record list is emptied as batches are removed from its front, and the base line counter
 * intLineno decides where pages break.
 */
using AppControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Printing;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
//For generating the CashBankRegister Report
namespace BelmeRa.Report.Type.DOSFile
{
    public class CashBankRegisterReportDOSFile : BaseDOSFile
    {
       
        /// <summary>
        /// Records not yet taken into a batch. It drops by a full batch size each pass, so it can
        /// end below zero; GetHeaderData reads it to detect the last batch.
        /// </summary>
        private int mReportDataCount;
        /// <summary>
        /// Starts each run at -1, so the first formatted record prints the report header; it is 0
        /// afterwards.
        /// </summary>
        private long mCurrentPageNo;
        /// <summary>
        /// Records still to process, reported as worker progress after each batch.
        /// </summary>
        private int mPrintingRecordCount;
        /// <summary>
        /// Size of the batch GetHeaderData last formatted.
        /// </summary>
        private int mTotalOutputCount;
        /// <summary>
        /// Byte length of the most recent write to the stream.
        /// </summary>
        private int mTotalCount;
        private double? mCrTotalAmount;
        private double? mDrTotalAmount;
        

        public CashBankRegisterReportDOSFile(int vMaxProgressCount, BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            // Adds a tab for the base loader to the parent control before the worker handler is
            // hooked up.
            DXTabItem currentTabItem = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += backgroundWorker_DoWork;
        }       

        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {           
            List<object> paramList = (List<object>)e.Argument;
            // Indexes 0, 1 and 2 must match the order in which PrintDOSFile adds the list items.
            ProcessCashBankRegisterReportDOSFile(paramList[2] as Stream, paramList[0] as List<CashBankRegisterReportSC>, paramList[1] as CashBankAndJVRegisterReportParam);
            // Hands the same stream back as the worker result for the completion side.
            e.Result = paramList[2] as Stream;
        }

        public void PrintDOSFile(List<CashBankRegisterReportSC> vCashBankRegisterReportSC, Stream vStream, CashBankAndJVRegisterReportParam vCashBankAndJVRegisterReportParam)
        {
            List<object> paramList = new List<object>();
            paramList.Add(vCashBankRegisterReportSC);
            paramList.Add(vCashBankAndJVRegisterReportParam);
            paramList.Add(vStream);
            bw.RunWorkerAsync(paramList);
        }



        private int ProcessCashBankRegisterReportDOSFile(Stream vStream, List<CashBankRegisterReportSC> vCashBankRegisterReportSC, CashBankAndJVRegisterReportParam vCashBankAndJVRegisterReportParam)
        {
            int vResult = 0;
            mCurrentPageNo = -1;
            mReportDataCount = vCashBankRegisterReportSC.Count;
            mPrintingRecordCount = vCashBankRegisterReportSC.Count;
            // Sets the batch size. Lists of 1000 records or more go in batches of 1000. Smaller
            // lists get a size of half plus one, so they take at most two batches. For example, 10
            // records give a size of 6, so the batches hold 6 and then 4; a single record gives
            // one batch of 1.
            int vReportRecordPerPage = 1000;
            if (mPrintingRecordCount < 1000)
            {
                vReportRecordPerPage = (mPrintingRecordCount / 2) + 1;
            }
            while (vCashBankRegisterReportSC.Count > 0)
            {
                var reportCashBankRegisterReportSC = (from item in vCashBankRegisterReportSC
                                                      select item).Take(vReportRecordPerPage);
                var reportVaribales = reportCashBankRegisterReportSC.ToList();
                string vHeaderData = GetHeaderData(reportVaribales, vCashBankAndJVRegisterReportParam, vReportRecordPerPage);
                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vStream.Write(vBytes, 0, vBytes.Length);
                mTotalCount = vBytes.Length;
                // Caps the removal at the remaining count so the last, shorter batch does not
                // exceed the list. With 10 records and a size of 6, this removes 6 and then min(4,
                // 6) = 4.
                vCashBankRegisterReportSC.RemoveRange(0, mReportDataCount < vReportRecordPerPage ? mReportDataCount : vReportRecordPerPage);
                mReportDataCount = mReportDataCount - vReportRecordPerPage;
                // Subtracts the size of the batch just formatted, so with 10 records the reported
                // progress goes 4 and then 0.
                mPrintingRecordCount = mPrintingRecordCount - mTotalOutputCount;
                sbl.Clear();
                bw.ReportProgress(mPrintingRecordCount);
            }
            // Writes out whatever sbl holds once the loop ends; for an empty input list that is
            // the only write.
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vStream.Write(vBytes, 0, vBytes.Length);
            mTotalCount = vBytes.Length;       
            return vResult;
        }
       
        private string GetHeaderData(List<CashBankRegisterReportSC> vCashBankRegisterReportSC, CashBankAndJVRegisterReportParam vCashBankAndJVRegisterReportParam, int vFetchCount)
        {
            mTotalOutputCount = vCashBankRegisterReportSC.Count;           
            // Casts the parameter object to CompanySC to read the company address, contact and tax
            // fields for the report header.
            vCaddress1 = ((CompanySC)vCashBankAndJVRegisterReportParam).CADDRESS1;
            vCaddress2 = ((CompanySC)vCashBankAndJVRegisterReportParam).CADDRESS2;
            vCaddress3 = ((CompanySC)vCashBankAndJVRegisterReportParam).CADDRESS3;
            vCaddress4 = string.Format("{0} {1}  {2}", ((CompanySC)vCashBankAndJVRegisterReportParam).CCITY.Trim(),
                                                 ((CompanySC)vCashBankAndJVRegisterReportParam).CPIN.Trim(),
                                                 ((CompanySC)vCashBankAndJVRegisterReportParam).CSTATE.Trim());
            vCaddress5 = "Phone No: " + ((CompanySC)vCashBankAndJVRegisterReportParam).CTELEPHONE + "   Fax No: " + ((CompanySC)vCashBankAndJVRegisterReportParam).CFAX + "  ";
            vC4 = "Email ID: ";
            // Appends the registration date only when its trimmed text is neither empty nor equal
            // to the literal it is compared with.
            vC5 = "Sales Tax/GST Reg No: " + ((CompanySC)vCashBankAndJVRegisterReportParam).CSTREGNUMBER.Trim() + (((CompanySC)vCashBankAndJVRegisterReportParam).DSTREGDDATE.Date.GetString().Trim() != "" && ((CompanySC)vCashBankAndJVRegisterReportParam).DSTREGDDATE.Date.GetString().Trim() != "01-01-1900 00:00:00" ? "  Dt: " + ((CompanySC)vCashBankAndJVRegisterReportParam).DSTREGDDATE.Date.GetString().Trim() : string.Empty);
            string vDateDetails = string.Empty;
            if (vCashBankAndJVRegisterReportParam.CurrWindowType == WindowType.CustomReportMasterView)
                vDateDetails = "CASH BOOK FROM: " + vCashBankAndJVRegisterReportParam.FinancialYear + "  FROM :" + vCashBankAndJVRegisterReportParam.DFROMDATE.GetString() + "  TO :" + vCashBankAndJVRegisterReportParam.DTODATE.GetString();
            else
                vDateDetails = "CASH BOOK FROM: " + vCashBankAndJVRegisterReportParam.FinancialYear + "  FROM :" + vCashBankAndJVRegisterReportParam.DFROMDATE.GetString() + "  TO :" + vCashBankAndJVRegisterReportParam.DTODATE.GetString();
            foreach (var item in vCashBankRegisterReportSC)
            {               
                if (mCurrentPageNo == -1)
                {
                    PrintReportHeader(true, vDateDetails, null);
                    PrintPageHeaderParaWithCompany();
                    mCurrentPageNo = 0;
                }
                // Before a row that would take the page past 66 lines, ends the page and reprints
                // the report and column headers.
                if (intLineno + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, vDateDetails, null);
                    PrintPageHeaderParaWithCompany();
                }
                string vOutString = string.Empty;
                // Builds one row from fixed-width columns: each text field is padded and then cut
                // to its width. The cheque number is padded to 10 but cut to 9 to line up with its
                // 9-wide header.
                vOutString = string.Format("{0}", Convert.ToString(item.NDPID).PadRight(6));
                vOutString = string.Format("{0}{1}", vOutString, item.DCASHBANKDATE.ToString("dd/MM/yyyy").PadRight(10).Substring(0, 10)); 
                vOutString = string.Format("{0}{1}", vOutString, item.CVOUCHERNUMBER.PadRight(14).Substring(0, 14));
                vOutString = string.Format("{0}{1}", vOutString, item.CACCOUNTCODE.PadRight(16).Substring(0, 16));
                vOutString = string.Format("{0}{1}", vOutString, item.CACCOUNTNAME.PadRight(14).Substring(0, 14));
                vOutString = string.Format("{0}{1}", vOutString, item.CCHEQUENUMBER.PadRight(10).Substring(0, 9));
                vOutString = string.Format("{0}{1}", vOutString, item.CENTRYDESCRIPTION.PadRight(12).Substring(0, 12));
                // A zero amount prints as 11 blanks. Other amounts use the current culture's
                // thousands separator and two decimals, right-aligned in at least 11 characters.
                vOutString = string.Format("{0}{1}", vOutString, Convert.ToString(item.NCREDITAMOUNT == 0 ? "".PadLeft(11, ' ') : string.Format("{0:n2}", item.NCREDITAMOUNT).PadLeft(11)));
                vOutString = string.Format("{0}{1}", vOutString, Convert.ToString(item.NDEBITAMOUNT == 0 ? "".PadLeft(11, ' ') : string.Format("{0:n2}", item.NDEBITAMOUNT).PadLeft(11)));
                // Voucher amount and balance always print, zero included, unlike the receipt and
                // payment columns.
                vOutString = string.Format("{0}{1}", vOutString, string.Format("{0:n2}", item.CVOUCHERAMOUNT).PadLeft(11));
                vOutString = string.Format("{0}{1}", vOutString, string.Format("{0:n2}", item.CBALANCE).PadLeft(11));                
                sbl.AppendLine(vOutString);
                intLineno++;
            }
            // mReportDataCount has not yet been reduced for this batch, so it is at most the batch
            // size only on the last batch, which closes the final page. With 10 records, that is 4
            // ≤ 6 on the second pass.
            if (mReportDataCount <= vFetchCount && intLineno >= 0 && intLineno < 70)
            {
                PrintPageEndPara(0, 0);
            }
            return sbl.ToString();
        }

        private void PrintPageHeaderParaWithCompany()
        {          
            // Prints three lines: a 135-dash rule, the column titles and another rule, hence the
            // counter rises by 3. Title widths 6, 10, 14, 16, 14, 9, 12 and four columns of 11
            // match the data row columns.
            sbl.AppendLine(new string('-', 135));
            var vOutString = string.Format("{0}", "VER.NO".PadRight(6));
            vOutString = string.Format("{0}{1}", vOutString, "DATE".PadRight(10));
            vOutString = string.Format("{0}{1}", vOutString, " VOUCHER NO.".PadRight(14));
            vOutString = string.Format("{0}{1}", vOutString, "    DEBIT A/c.".PadRight(16));
            vOutString = string.Format("{0}{1}", vOutString, "CREDIT A/c.S".PadRight(14));
            vOutString = string.Format("{0}{1}", vOutString, "  CHQNO.".PadRight(9));
            vOutString = string.Format("{0}{1}", vOutString, "  PAYEE".PadRight(12));
            vOutString = string.Format("{0}{1}", vOutString, "RECEIPTS".PadLeft(11));
            vOutString = string.Format("{0}{1}", vOutString, "PAYMENTS".PadLeft(11));
            vOutString = string.Format("{0}{1}", vOutString, "VOUCHER AMT.".PadLeft(11));
            vOutString = string.Format("{0}{1}", vOutString, "BALANCE".PadLeft(11));
            sbl.AppendLine(vOutString);
            sbl.AppendLine(new string('-', 135));
            intLineno += 3;                                                 
        }        
    }
}
