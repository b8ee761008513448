/*
 * Writes a fixed-width text report of SMS and email send statuses to a stream on a background
 * worker. PrintDOSFile stores the report name, message type and date range in fields, then packs
 * the records, parameters and stream into a list and starts the worker. Worker_DoWork unpacks that
 * list by position and calls StartWriting. StartWriting cuts the records into chunks, has GetData
 * render each chunk into the shared builder sbl, writes it as UTF-8 bytes, clears sbl and reports
 * progress. The line counter intLineno drives page breaks at 66 lines, and mCurrSourceNumber makes
 * the report header print once per run.
 */
using AppControls;

using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using A = System.Data.SqlClient;
using B = System.Data;
using System.Windows;
using System.ComponentModel;
using System.Windows.Media.Media3D;
using System.IO;
using BelmeRa.Report;

namespace BelmeRa.MISReports.DOSFile
{
   public partial class SMSEmailStatusReportDOSFile : BaseDOSFile
    {
        /// <summary>
        /// Records not yet taken from the list; it drops by the page limit each chunk and can go
        /// negative on the last one, and GetData compares it with the page limit to spot the final
        /// chunk.
        /// </summary>
        private int mStartCount;
        /// <summary>
        /// Records still to write; it is reduced by each chunk's real size and passed as the
        /// progress value.
        /// </summary>
        private int mCountTotal;
        private int mCurrentPageCount;
        /// <summary>
        /// Holds only the byte length of the latest write, not a running total.
        /// </summary>
        private int mTotalWrittenBytes;
        private DateTime mFromDate;
        private DateTime mToDate;
        /// <summary>
        /// Text of the window type, which PrintSMSEmailHeader compares with "EMAIL SEND".
        /// </summary>
        String mMSGTYPE = string.Empty;        

        public SMSEmailStatusReportDOSFile(int vMaxProgressCount, BaseControl vCurrParrent)
            :base(vMaxProgressCount)
        {          
            vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            // Hooking DoWork here means the RunWorkerAsync call in PrintDOSFile runs
            // Worker_DoWork.
            bw.DoWork += Worker_DoWork;
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Positions are fixed by PrintDOSFile: 0 records, 1 parameters, 2 stream; if the order
            // changes, the as casts yield null.
            List<object> lstObjvalues = (List<object>)(e.Argument);
            int TotalCount = StartWriting(lstObjvalues[2] as Stream, lstObjvalues[0] as List<ReportSMSStatusSC>, lstObjvalues[1] as ReportSMSEmailStatusParamSC);
            // The written stream itself is handed back as the worker's result.
            e.Result = (lstObjvalues[2] as Stream);
        }

        public void PrintDOSFile(List<ReportSMSStatusSC> vReportSMSStatusSCList, Stream vStream, ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC)
        {            
            List<object> lstObjvalues = new List<object>();           
            
            lstObjvalues.Add(vReportSMSStatusSCList);
            lstObjvalues.Add(vReportSMSEmailStatusParamSC);
            lstObjvalues.Add(vStream);
            
            this.mReportName = "SMS EMAIL STATUS";

            // These fields are set before the worker starts because the header routines read them
            // while writing.
            this.mMSGTYPE = vReportSMSEmailStatusParamSC.CurrWindowType.ToString();

            this.mFromDate = vReportSMSEmailStatusParamSC.DFROMDATE;
            this.mToDate = vReportSMSEmailStatusParamSC.DTODATE;
            // Returns at once; StartWriting later empties the caller's list through RemoveRange.
            bw.RunWorkerAsync(lstObjvalues);

        }

        public int StartWriting(Stream vWriteStream, List<ReportSMSStatusSC> vReportSMSStatusSCList, ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC)
        {
            int TotalCount = 0;
            // -1 means nothing is printed yet, so GetData writes the report header before the
            // first record.
            this.mCurrSourceNumber = -1;
            this.mStartCount = vReportSMSStatusSCList.Count;
            this.mCountTotal = vReportSMSStatusSCList.Count;

            int PageLimit = 1000;
            // Below 1000 records the list splits into about two chunks: 10 records give 10/2+1 =
            // 6, so chunks of 6 and 4. Zero records give a limit of 1, and the loop never runs.
            if (this.mCountTotal < PageLimit)
                PageLimit = (this.mCountTotal / 2) + 1;

            // Added to divide the main transaction data in pages PageLimit transactions per pages.
            while (vReportSMSStatusSCList.Count > 0)
            {
                string vWriteString = GetData(vReportSMSStatusSCList.Take(PageLimit).ToList(), vReportSMSEmailStatusParamSC, PageLimit);
            
                // Create a Byte Array which will be added on the FileStream Instance,
                // "true": indicates UTF-8 will be used instead of default ANSI.
                Byte[] vByte = new UTF8Encoding(true).GetBytes(sbl.ToString());

                vWriteStream.Write(vByte, 0, vByte.Length);
                this.mTotalWrittenBytes = vByte.Length;                
                
                // Remove already processed 'PageLimit' records from the list.
                vReportSMSStatusSCList.RemoveRange(0, (mStartCount < PageLimit) ? mStartCount : PageLimit);
                // Tracing 10 records: mStartCount goes 10, 4, -2 and mCountTotal goes 10, 4, 0.
                this.mStartCount -= PageLimit;
                this.mCountTotal -= mCurrentPageCount;
                // Clearing the shared builder keeps the next chunk from rewriting this chunk's
                // text.
                sbl.Clear();
                // Added Code to Update Progress Bar.
                bw.ReportProgress(mCountTotal);
            }
                        
            // Flushes whatever sbl holds after the loop's last clear.
            Byte[] vByteFinal = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vByteFinal, 0, vByteFinal.Length);
            this.mTotalWrittenBytes = vByteFinal.Length;

            // TotalCount is never changed, so this returns 0.
            return TotalCount;
        }

        private string GetData(List<ReportSMSStatusSC> vReportSMSStatusSCList, ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC, int vPageLimit)
        {
            // Stored so StartWriting can subtract the chunk's real size from mCountTotal.
            this.mCurrentPageCount = vReportSMSStatusSCList.Count;
            // Runs once per chunk, before any record of that chunk.
            PrintHeader(vReportSMSEmailStatusParamSC);
            string vCompositeResultString = string.Empty;

            foreach (ReportSMSStatusSC vReportSMSStatusSC in vReportSMSStatusSCList)
            {
                if (mCurrSourceNumber == -1)
                {
                    PrintReportHeader(true);
                    PrintSMSEmailHeader();
                    mCurrSourceNumber = 0;
                }

                if ((this.intLineno + 4) > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false);
                    PrintSMSEmailHeader();
                }

                string vPrintString = string.Empty;
                // Each field is padded, then cut to a fixed width so the columns line up:
                // 16+23+10+12+10+9+12 = 92 characters. The dd/MM/yy date is 8 characters plus 2
                // spaces.
                vPrintString = string.Format("{0}{1}", vPrintString, Convert.ToString(vReportSMSStatusSC.CCLIENTBOID).PadRight(16).Substring(0, 16));
                vPrintString = string.Format("{0}{1}", vPrintString, Convert.ToString(vReportSMSStatusSC.CCLIENTNAME.PadRight(23).Substring(0, 23)));
                vPrintString = string.Format("{0}{1}", vPrintString, Convert.ToString(vReportSMSStatusSC.DSENDONDATE.ToString("dd/MM/yy").PadRight(10).Substring(0, 10)));
                vPrintString = string.Format("{0}{1}", vPrintString, Convert.ToString(vReportSMSStatusSC.CSMSSENDTONUMBER.PadRight(12).Substring(0, 12)));
                vPrintString = string.Format("{0}{1}", vPrintString, Convert.ToString(vReportSMSStatusSC.CINSTRUCTIONREFERENCENO.PadRight(10).Substring(0, 10)));
                vPrintString = string.Format("{0}{1}", vPrintString, Convert.ToString(vReportSMSStatusSC.CSENDBYUSER.PadRight(9).Substring(0, 9)));
                vPrintString = string.Format("{0}{1}", vPrintString, Convert.ToString(vReportSMSStatusSC.CSERIALNO).PadRight(12).Substring(0, 12));
                StringBuilder vPrintString23 = sbl.AppendLine(vPrintString);

                this.intLineno += 1;


                // The message is passed as a format argument, so braces in it print as written.
                vPrintString = string.Format("{0}", vReportSMSStatusSC.CMESSAGEDESCRIPTION);
                // The message is forced to exactly 135 characters, and longer text is cut off.
                vPrintString =vPrintString.PadRight(135).Substring(0, 135);
                StringBuilder vPrintString24 = sbl.AppendLine(vPrintString);
                this.intLineno += 1;


                vPrintString = string.Format("{0}", vReportSMSStatusSC.CRETURNMESSAGE);
                vPrintString =vPrintString.PadRight(135).Substring(0, 135);
                StringBuilder vPrintString25 = sbl.AppendLine(vPrintString);
                this.intLineno += 1;


                // The dash line closes the record's four-line block; intLineno rises once per
                // appended line to keep the page-break sums right.
                StringBuilder vPrintString26 = sbl.AppendLine(new string('-', 135));
                this.intLineno += 1;
            }

            // Only the final chunk passes this test: with 10 records and limit 6, mStartCount is
            // 10 on the first call and 4 on the second, so the page end prints once.
            if (mStartCount <= vPageLimit)
                PrintPageEndPara(0, 0);


            return sbl.ToString(); ;
        }

        private void PrintSMSEmailHeader()
        {          
            // Both branches write the same six lines; the test needs the exact text "EMAIL SEND".
            if (mMSGTYPE == "EMAIL SEND")
            {
                // The dates use DateTime's default formatting, so the culture's date and time both
                // appear.
                string vPrintString = string.Format("FOR THE PERIOD:{0} To {1}", mFromDate, mToDate);
                StringBuilder vPrintString1 = sbl.AppendLine(vPrintString);
                StringBuilder vPrintString2 = sbl.AppendLine(new string('-', 135));

                vPrintString = string.Format("{0}", "BOID".PadRight(16));

                vPrintString = string.Format("{0}" + "NAME".PadRight(20), vPrintString);
                vPrintString = string.Format("{0}" + "SENDON".PadLeft(10), vPrintString);
                vPrintString = string.Format("{0}" + "SENDTONO".PadLeft(12), vPrintString);
                vPrintString = string.Format("{0}" + "REFNO".PadLeft(10), vPrintString);
                vPrintString = string.Format("{0}" + "USER".PadLeft(6), vPrintString);
                vPrintString = string.Format("{0}" + "TRANSREF".PadLeft(12), vPrintString);
                sbl.AppendLine(vPrintString);

                vPrintString = new string('-', 135);
                sbl.AppendLine(vPrintString);
                vPrintString = new string('-', 135);
                StringBuilder vPrintString11 = sbl.AppendLine(vPrintString);
                sbl.AppendLine(new string('-', 135));
                // Counts the six lines above (period, dashes, column titles and three dash lines);
                // this count must match the appended lines or the page breaks drift.
                this.intLineno += 6;
            }
            else
            {
                // Same six-line header as the email branch.
                string vPrintString1 = string.Format("FOR THE PERIOD:{0} To {1}", mFromDate, mToDate);
                StringBuilder vPrintString3 = sbl.AppendLine(vPrintString1);
                sbl.AppendLine(new string('-', 135));


                string vPrintString = string.Format("{0}", "BOID".PadRight(16));
                vPrintString = string.Format("{0}" + "NAME".PadRight(20), vPrintString);
                vPrintString = string.Format("{0}" + "SENDON".PadLeft(10), vPrintString);
                vPrintString = string.Format("{0}" + "SENDTONO".PadLeft(12), vPrintString);
                vPrintString = string.Format("{0}" + "REFNO".PadLeft(10), vPrintString);
                vPrintString = string.Format("{0}" + "USER".PadLeft(6), vPrintString);
                vPrintString = string.Format("{0}" + "TRANSREF".PadLeft(12), vPrintString);
                sbl.AppendLine(vPrintString);

                vPrintString = new string('-', 135);
                sbl.AppendLine(vPrintString);
                vPrintString = new string('-', 135);
                StringBuilder vPrintString11 = sbl.AppendLine(vPrintString);
                StringBuilder vPrintString12 = sbl.AppendLine(new string('-', 135));
                this.intLineno += 6;
            }
        }



    }
}
