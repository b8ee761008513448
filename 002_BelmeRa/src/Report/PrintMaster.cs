/*
 * Builds fixed-width text reports on the background worker bw and writes them as UTF-8 bytes into
 * a stream the caller supplies. A public Show method records the report kind in reportType, packs
 * the records, settings and stream into a parameter object, and starts the worker. The DoWork
 * handler dispatches on reportType to a Start…Writing method. That method feeds the records to a
 * Construct method in batches, flushes the shared StringBuilder sb to the stream after each batch,
 * and reports the remaining count. Construct methods share page state in currslno and currlineno,
 * and call InitialWebPageAutoDISClient for page headers and PrintPageEndPara for page footers.
 */
using DevExpress.Xpf.Core;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace BelmeRa.Report
{
    /// <summary>
    /// Every report routine below reads and writes the same fields (sb, the counters, the company
    /// header strings). A run started while another is still writing on the same instance would
    /// therefore mix buffers and counters.
    /// </summary>
    public class PrintMaster : BaseDOSFile
    {
        #region Class Report Variables
        long isPrintWriting;
        /// <summary>
        /// Holds the records of the current run not yet handed to a Construct call. Each batch
        /// subtracts the batch size, so after the last batch it is zero or negative: 10 records in
        /// batches of 6 leave 4, then -2. Construct methods compare it with the batch size to
        /// recognise the last batch.
        /// </summary>
        int totrecno;
        /// <summary>
        /// Is -1 until the first page header of a run is written. Start methods set it to -1 and
        /// Construct methods set it to 0 right after that header. The AUTODIS layouts also raise it
        /// to 1 once the AUTODISIEMROOT marker is written, so the marker appears once per run.
        /// </summary>
        long currslno;
        /// <summary>
        /// Counts the lines on the current page; the paging checks compare it with pagecount.
        /// PrintPageEndPara sets it back to zero before writing its last two lines, so the next
        /// page starts counting at 2.
        /// </summary>
        int currlineno;
        /// <summary>
        /// Counts the records still to be written and is passed to ReportProgress after each batch.
        /// It drops by progresscount, so progress counts down to 0 rather than up.
        /// </summary>
        int remrecno;
        /// <summary>
        /// Set by each Construct method to the number of records in the batch it was given.
        /// </summary>
        int progresscount;
        /// <summary>
        /// Byte count of the most recent write to the output stream only, not a running total.
        /// </summary>
        int allLength;
        /// <summary>
        /// Holds the DP ID of the last Voucher Series group header. It keeps its value between
        /// batches and between runs, so a header is printed only when NDPID changes from it.
        /// </summary>
        long presetid;
        int reportIndex;
        /// <summary>
        /// Text buffer for the batch being built. Each Start method converts it to bytes, writes it
        /// and clears it after every batch, and once more after its loop.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        StringBuilder builder = new StringBuilder();
        string res = string.Empty;
        /// <summary>
        /// Lines per page. A page break comes when the next line or lines would take currlineno
        /// past 66, and PrintPageEndPara pads with blank lines up to this count.
        /// </summary>
        int pagecount = 66;
        // Used by the report routines below and declared nowhere else. The printer's control codes
        // (printerCom, pagePadders, the wp* markers) are not in the source; they stay empty.
        string reportType = string.Empty;
        string pagePadders = string.Empty;
        /// <summary>
        /// compName receives CADDRESS1, but the page header prints Company.Current.CCOMPANYNAME
        /// instead. compAdd1 to compAdd3 hold CADDRESS2, CADDRESS3 and the city-PIN-state line, in
        /// that order.
        /// </summary>
        string compName = string.Empty;
        string compAdd1 = string.Empty;
        string compAdd2 = string.Empty;
        string compAdd3 = string.Empty;
        string compPhoneFaxMail = string.Empty;
        string compPhoneFaxMail1 = string.Empty;
        string compPANSTREGNO = string.Empty;
        /// <summary>
        /// tpsdtl and tpsdtl2 hold the from and to dates, as dd-MM-yyyy, for the POA and Nominee
        /// headers. tpsdtl is also appended to wpsatr in the first line of every run that prints
        /// headers.
        /// </summary>
        string tpsdtl = string.Empty;
        string tpsdtl2 = string.Empty;
        string endPara = string.Empty;
        string wpsatr = string.Empty;
        string wppage = string.Empty;
        string wpend = string.Empty;
        string wpTTime = string.Empty;
        /// <summary>
        /// Chooses the reset string that ends each page in PrintPageEndPara: false, its default,
        /// gives Reset1 and true gives Reset2.
        /// </summary>
        bool isReportLandscape;
        /// <summary>
        /// Page number shown in each footer. It is incremented before printing, so the first footer
        /// reads 1. Nothing in this class resets it, so numbering continues across runs on one
        /// instance.
        /// </summary>
        int ipage;
        PrinterCommands printerCom = new PrinterCommands();
        /// <summary>
        /// Groups the printer strings that report lines embed. FontBold prefixes BO setup headings
        /// and group lines, and PrintPageEndPara writes Reset1 or Reset2 as the last line of each
        /// page.
        /// </summary>
        class PrinterCommands
        {
            public string FontBold = string.Empty;
            public string Reset1 = string.Empty;
            public string Reset2 = string.Empty;
        }
        #endregion

        /// <summary>
        /// Passes the maximum progress count to BaseDOSFile and adds a tab for this report's loader
        /// to the parent control. It then hooks the DoWork handler, so every Show method's
        /// RunWorkerAsync call ends up in bgWorkAutoDISPrint_DoWork.
        /// </summary>
        public PrintMaster(int vMaxProgressCount, AppControls.BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            DXTabItem ReportTabItem = vCurrParrent.AddTabItem(this.vLoader, this.vLoader.ReportTabHeader);
            this.bw.DoWork += bgWorkAutoDISPrint_DoWork;
        }
        /// <summary>
        /// Runs on the worker thread. reportType, set by the Show method just before
        /// RunWorkerAsync, selects one branch. The argument is cast with as, so an argument of the
        /// wrong type becomes null and that branch throws a NullReferenceException. Each branch
        /// writes its report into the parameter's stream and hands that stream back as e.Result.
        /// </summary>
        private void bgWorkAutoDISPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cancellation is checked only here, before any writing starts. A request made after
            // this point does not stop a report that is already being written.
            if ((sender as BackgroundWorker).CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            if (reportType == "AutoDISPList")
            {
                var AutoDISPrintParams = e.Argument as ParametersAutoDisPrint;
                int resreportresstr = StartAutoDisPrintWriting(AutoDISPrintParams.Stream,
                    AutoDISPrintParams.PrintAutoDISClientDetailsSC, AutoDISPrintParams.mPrintAutoDISClientParamSC);
                e.Result = AutoDISPrintParams.Stream;
            }
            if (reportType == "BranchMaster")
            {
                var BranchMasterParams = e.Argument as ParametersBranchMaster;
                int resreportresstr = StartBranchMasterWriting(BranchMasterParams.Stream, BranchMasterParams.ReportBranchMaster, BranchMasterParams.mBranchMasterSC);
                e.Result = BranchMasterParams.Stream;
            }
            if (reportType == "BoSetup")
            {
                var ParametersBoSetupMaster = e.Argument as ParametersBoSetupMaster;
                int resreportresstr = StartBoSetupMasterWriting(ParametersBoSetupMaster.Stream, ParametersBoSetupMaster.ReportBoSetupMaster, ParametersBoSetupMaster.mBoSetupMasterSC);
                e.Result = ParametersBoSetupMaster.Stream;
            }
            if (reportType == "VoucherSeries")
            {
                var ParametersVoucherSeries = e.Argument as ParametersVoucherSeries;
                // Sorting by NDPID keeps records with the same DP ID together, which the group
                // header logic in VoucherSeriesConstruct depends on. OrderBy is a stable sort, so
                // records keep their original order within one DP ID.
                StartVoucherSeriesWriting(ParametersVoucherSeries.Stream,
                    ParametersVoucherSeries.ReportVoucherSeries.OrderBy(x => x.NDPID).ToList(),
                    ParametersVoucherSeries.mVoucherSeriesSC);
                e.Result = ParametersVoucherSeries.Stream;
            }
            if (reportType == "POASetup")
            {
                // The POA and Nominee reports share one parameter type. The Show method filled
                // only the list matching the report name, so each branch reads its own list and
                // the other stays null.
                var ParametersPOAAndNomineeRegister = e.Argument as ParametersPOAAndNomineeRegister;
                PrintPOAAndNomineeWriting(ParametersPOAAndNomineeRegister.Stream,
                   ParametersPOAAndNomineeRegister.ReportPOARegSCList,
                   ParametersPOAAndNomineeRegister.PoaAndNomineeRegisterParamSCData);
                e.Result = ParametersPOAAndNomineeRegister.Stream;

            }
            if (reportType == "NomineeReg")
            {
                var ParametersPOAAndNomineeRegister = e.Argument as ParametersPOAAndNomineeRegister;
                PrintNomineeRegWriting(ParametersPOAAndNomineeRegister.Stream,
                   ParametersPOAAndNomineeRegister.ReportNomineeRegSCList,
                   ParametersPOAAndNomineeRegister.PoaAndNomineeRegisterParamSCData);
                e.Result = ParametersPOAAndNomineeRegister.Stream;
            }

            if (reportType == "FamilyMaster")
            {
                ParametersFamilyMaster ParametersFamilyMaster = e.Argument as ParametersFamilyMaster;
                int resreportresstr = StartFamilyMasterWriting(ParametersFamilyMaster.Stream, ParametersFamilyMaster.ReportFamilyMaster, ParametersFamilyMaster.mFamilyMasterSC);
                e.Result = ParametersFamilyMaster.Stream;
            }
            
            if (reportType == "ChargeMaster")
            {
                ParametersChargeMaster ParametersChargeMaster = e.Argument as ParametersChargeMaster;
                StartChargeMasterWriting(ParametersChargeMaster.Stream, ParametersChargeMaster.ReportChargeMaster, ParametersChargeMaster.mChargeMasterSC);
                e.Result = ParametersChargeMaster.Stream;
            }

        }
        #region AUTODIS
        /// <summary>
        /// Stores the AUTODIS records, options and target stream, sets reportType and starts the
        /// worker, then returns null at once. The report text reaches vStream while the worker
        /// runs, not before this method returns.
        /// </summary>
        public string ShowAutoDisPrintSaveBox(List<PrintAutoDISClientDetailsSC> vResult, Stream vStream, PrintAutoDISClientParamSC vPrintAutoDISClientParamSC)
        {
            ParametersAutoDisPrint vParametersAutoDisPrint = new ParametersAutoDisPrint();
            reportType = "AutoDISPList";
            vParametersAutoDisPrint.PrintAutoDISClientDetailsSC = vResult;
            vParametersAutoDisPrint.mPrintAutoDISClientParamSC = vPrintAutoDISClientParamSC;
            vParametersAutoDisPrint.Stream = vStream;
            bw.RunWorkerAsync(vParametersAutoDisPrint);
            return null;
        }
        /// <summary>
        /// Writes the AUTODIS report in batches of up to 1000 records, or about half the count
        /// below 1000. coption IVR or EMAIL selects the slip layout; any other value selects the
        /// request layout with address. RemoveRange empties the caller's list as batches are
        /// written. The method returns 0.
        /// </summary>
        public int StartAutoDisPrintWriting(Stream vWriteStream, List<PrintAutoDISClientDetailsSC> vListPrintAutoDISClientDetailsSC, PrintAutoDISClientParamSC vPrintAutoDISClientParamSC)
        {
            int result = 0;
            this.currslno = -1;
            this.totrecno = vListPrintAutoDISClientDetailsSC.Count;
            this.remrecno = vListPrintAutoDISClientDetailsSC.Count;
            int setrow = 1000;
            // Below 1000 records the batch size is count/2 + 1: 10 records give batches of 6 and
            // 4, and 1 record gives 1. With 0 records setrow is 1, but the loop below never runs.
            if (this.remrecno < 1000) setrow = (this.remrecno) / 2 + 1;
            while (vListPrintAutoDISClientDetailsSC.Count > 0)
            {
                if (vPrintAutoDISClientParamSC.coption == "IVR" || vPrintAutoDISClientParamSC.coption == "EMAIL")
                {
                    // The last argument is positive for every batch except the last, which is how
                    // the Construct method knows when to append endPara. With 10 records and
                    // setrow 6 it is 4, then -2.
                    PrintAutoDISClientConstruct(vListPrintAutoDISClientDetailsSC.Take(setrow).ToList(), vPrintAutoDISClientParamSC, setrow, this.totrecno - setrow);
                }
                else
                {
                    PrintAutoDISClientReqConstruct(vListPrintAutoDISClientDetailsSC.Take(setrow).ToList(), vPrintAutoDISClientParamSC, setrow, this.totrecno - setrow);
                }
                // Encoding.GetBytes does not emit a byte order mark; the true argument only
                // affects GetPreamble. So no BOM is written to the stream by these calls.
                vBytes = new UTF8Encoding(true).GetBytes(sb.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                allLength = vBytes.Length;
                // The remove count is capped by the records left, so a final short batch removes
                // only what remains: 4 left with setrow 6 removes 4.
                vListPrintAutoDISClientDetailsSC.RemoveRange(0, this.totrecno < setrow ? this.totrecno : setrow);
                this.totrecno = this.totrecno - setrow;
                remrecno = remrecno - progresscount;
                sb = sb.Clear();
                // The progress value is the number of records still to write; with batches of 6
                // and 4 it goes 10, 4, 0.
                this.bw.ReportProgress(remrecno);
            }
            // Writes whatever sb holds after the loop. sb was cleared after the last batch, so
            // this normally writes nothing.
            vBytes = new UTF8Encoding(true).GetBytes(sb.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            allLength = vBytes.Length;
            return result;
        }
        /// <summary>
        /// Slip layout: each slip number from NSTARTSLIPNO to NENDSLIPNO inclusive is printed
        /// twice, each time as a fixed 35-line block. Slips 101 to 103 give six blocks. No
        /// pagecount check is made; each block has the same height regardless of content.
        /// </summary>
        public void PrintAutoDISClientConstruct(List<PrintAutoDISClientDetailsSC> vListPrintAutoDISClientDetailsSC, PrintAutoDISClientParamSC vPrintAutoDISClientParamSC, int vProgressCount, int vTotreccount)
        {
            double starNo = 0;
            double endNo = 0;
            int i = 0;
            int j = 0;
            string clientid = string.Empty;
            string clientname = string.Empty;
            string clientshortname = string.Empty;
            string clientthirdname = string.Empty;
            string slipprminnisst = string.Empty;
            string printstr = null;
            this.progresscount = vListPrintAutoDISClientDetailsSC.Count();
            foreach (PrintAutoDISClientDetailsSC l in vListPrintAutoDISClientDetailsSC)
            {
                starNo = l.NSTARTSLIPNO;
                endNo = l.NENDSLIPNO;
                double Bookno = l.NBOOKNUMBER;
                clientid = l.CCLIENTBOID;
                clientname = l.CCLIENTNAME;
                clientshortname = l.cClientShName;
                clientthirdname = l.cClientThName;
                slipprminnisst = l.CSLIPNO;
                // On the first record of the run, InitialWebPageAutoDISClient prints no header for
                // AUTODISLIST; it only resets the line count. Setting currslno to 0 then arms the
                // one-time marker below.
                if (this.currslno == -1)
                {
                    InitialWebPageAutoDISClient(true, "AUTODISLIST");
                    this.currslno = 0;
                    this.currlineno = 0;
                }
                // j counts the two copies of each slip number. starNo advances only after the
                // second copy, when j passes 2.
                j = 1;
                while (starNo <= endNo)
                {
                    // Only the first block of the run gets the AUTODISIEMROOT marker.
                    // "\n".PadRight(59) is a newline followed by 58 spaces, so the marker stands
                    // on its own line and the slip number starts the next. currlineno still counts
                    // this as one line.
                    if (this.currslno == 0)
                    {
                        // The slip number is CSLIPNO followed by the number zero-padded to 12
                        // digits. CSLIPNO "AB" and 345 give AB000000000345.
                        printstr = "AUTODISIEMROOT" + "\n".PadRight(59) + slipprminnisst +
                        starNo.ToString().Trim().PadLeft(12, '0');
                        this.currslno = this.currslno + 1;
                    }
                    else
                    {
                        printstr = "".PadRight(59) + slipprminnisst +
                        starNo.ToString().Trim().PadLeft(12, '0');
                    }
                    sb.AppendLine(printstr);
                    this.currlineno = this.currlineno + 1;
                    //Print Slip No
                    printstr = "".PadRight(59);
                    sb.AppendLine(printstr);
                    this.currlineno = this.currlineno + 1;

                    printstr = "".PadRight(59);
                    sb.AppendLine(printstr);
                    printstr = "".PadRight(59);
                    sb.AppendLine(printstr);
                    printstr = "".PadRight(59);
                    sb.AppendLine(printstr);

                    printstr = "".PadRight(59);
                    sb.AppendLine(printstr);

                    // The client ID goes after 15 spaces, followed by 40 spaces and the client
                    // name.
                    printstr = "".PadRight(15) + clientid + "".PadRight(40) + clientname;
                    sb.AppendLine(printstr);

                    printstr = "".PadRight(59);
                    sb.AppendLine(printstr);
                    this.currlineno = this.currlineno + 6;


                    // i runs from 0 to 18, so this writes 19 blank lines whatever j is.
                    for (i = 0; i <= (j == 1 ? 18 : 18); i = i + 1)
                    {
                        printstr = "".PadRight(59);
                        sb.AppendLine(printstr);
                        this.currlineno = this.currlineno + 1;
                    }
                    // Name, short name and third name are printed on alternate lines, each after
                    // 110 spaces.
                    printstr = printstr = "".PadRight(110) + clientname;
                    sb.AppendLine(printstr);
                    this.currlineno = this.currlineno + 1;

                    printstr = "".PadRight(59);
                    sb.AppendLine(printstr);
                    this.currlineno = this.currlineno + 1;

                    printstr = printstr = "".PadRight(110) + clientshortname;
                    sb.AppendLine(printstr);
                    this.currlineno = this.currlineno + 1;

                    printstr = "".PadRight(59);
                    sb.AppendLine(printstr);
                    this.currlineno = this.currlineno + 1;
                    printstr = printstr = "".PadRight(110) + clientthirdname;
                    sb.AppendLine(printstr);
                    this.currlineno = this.currlineno + 1;
                    // Both branches write three blank lines, so the block is 35 lines for either
                    // copy.
                    if (j == 1)
                    {
                        printstr = "".PadRight(59);
                        sb.AppendLine(printstr);
                        this.currlineno = this.currlineno + 1;
                        printstr = "".PadRight(59);
                        sb.AppendLine(printstr);
                        this.currlineno = this.currlineno + 1;
                        printstr = "".PadRight(59);
                        sb.AppendLine(printstr);
                        this.currlineno = this.currlineno + 1;
                    }
                    else
                    {
                        printstr = "".PadRight(59);
                        sb.AppendLine(printstr);
                        this.currlineno = this.currlineno + 1;
                        printstr = "".PadRight(59);
                        sb.AppendLine(printstr);
                        this.currlineno = this.currlineno + 1;
                        printstr = "".PadRight(59);
                        sb.AppendLine(printstr);
                        this.currlineno = this.currlineno + 1;
                    }
                    //Print AutoDIS
                    j = j + 1;
                    if (j > 2)
                    {
                        starNo = starNo + 1;
                        j = 1;
                    }
                }
            }
            // Only the last batch (vTotreccount <= 0) closes the output with endPara.
            if (vTotreccount <= 0)
            {
                printstr = endPara;
                sb.AppendLine(printstr);
                this.currlineno = this.currlineno + 1;
            }
        }
        /// <summary>
        /// Request layout: one block per record with book number, slip range, client names, address
        /// and phone, and no paging checks. Going by the assignments, endNo holds NSTARTSLIPNO and
        /// starNo holds NENDSLIPNO, so the range line shows the start slip first.
        /// </summary>
        public void PrintAutoDISClientReqConstruct(List<PrintAutoDISClientDetailsSC> vListPrintAutoDISClientDetailsSC, PrintAutoDISClientParamSC vPrintAutoDISClientParamSC, int vProgressCount, int vTotreccount)
        {
            double starNo = 0;
            double endNo = 0;
            double Bookno = 0;
            int i = 0;
            int j = 0;
            string clientid = string.Empty;
            string clientname = string.Empty;
            string clientshortname = string.Empty;
            string clientthirdname = string.Empty;
            string address1 = string.Empty;
            string address2 = string.Empty;
            string address3 = string.Empty;
            string city = string.Empty;
            string pincode = string.Empty;
            string state = string.Empty;
            string country = string.Empty;
            string phoneno = string.Empty;
            string slipprminnisst = string.Empty;
            string printstr = null;
            this.progresscount = vListPrintAutoDISClientDetailsSC.Count();
            j = 1;
            foreach (PrintAutoDISClientDetailsSC l in vListPrintAutoDISClientDetailsSC)
            {
                endNo = l.NSTARTSLIPNO;
                starNo = l.NENDSLIPNO;
                Bookno = l.NBOOKNUMBER;
                clientid = l.CCLIENTBOID;
                clientname = l.CCLIENTNAME;
                clientshortname = l.cClientShName;
                clientthirdname = l.cClientThName;
                address1 = l.cclientaddress1;
                address2 = l.cclientaddress2;
                address3 = l.cclientaddress3;
                city = l.cclientcity;
                pincode = l.cclientpincode;
                state = l.cclientstate;
                country = l.cclientcountry;
                phoneno = l.CCLIENTTELEPHONENO;
                slipprminnisst = l.CSLIPNO;
                if (this.currslno == -1)
                {
                    InitialWebPageAutoDISClient(true, "AUTODISLIST");
                    this.currslno = 0;
                    this.currlineno = 0;
                }
                // The first record of the run carries the AUTODISIEMROOT marker on its own line,
                // as in the slip layout. Later records begin with the book number after 59 spaces.
                if (this.currslno == 0)
                {
                    printstr = "AUTODISIEMROOT" + "\n".PadRight(59) + Bookno.ToString();
                    this.currslno = this.currslno + 1;
                }
                else
                {
                    printstr = "".PadRight(59) + Bookno.ToString();
                }
                sb.AppendLine(printstr);
                this.currlineno = this.currlineno + 1;
                //Print Slip No
                printstr = "";
                sb.AppendLine(printstr);
                this.currlineno = this.currlineno + 1;
                printstr = "";
                sb.AppendLine(printstr);
                printstr = "";
                sb.AppendLine(printstr);
                printstr = "";
                sb.AppendLine(printstr);
                // Shows the start and end slips, each as CSLIPNO plus a 12-digit zero-padded
                // number, separated by 31 spaces. For example, "AB" with 1 and 50 gives
                // AB000000000001 and AB000000000050.
                printstr = "".PadRight(59) + slipprminnisst +
                    endNo.ToString().Trim().PadLeft(12, '0') + "".PadRight(31) +
                    slipprminnisst + starNo.ToString().Trim().PadLeft(12, '0');
                sb.AppendLine(printstr);
                printstr = "".PadRight(14);
                sb.AppendLine(printstr);
                printstr = "".PadRight(14);
                sb.AppendLine(printstr);
                printstr = "".PadRight(14);
                sb.AppendLine(printstr);
                // In this routine currlineno is only advanced, never compared with pagecount, so
                // these increments do not change the layout.
                this.currlineno = this.currlineno + 8;
                printstr = "".PadRight(14);
                sb.AppendLine(printstr);
                this.currlineno = this.currlineno + 8;
                printstr = "".PadRight(14) + clientid;
                sb.AppendLine(printstr);
                this.currlineno = this.currlineno + 1;
                printstr = "".PadRight(14) + clientname;
                sb.AppendLine(printstr);
                this.currlineno = this.currlineno + 1;
                printstr = "".PadRight(14) + clientshortname;
                sb.AppendLine(printstr);
                printstr = "".PadRight(14) + clientthirdname;
                sb.AppendLine(printstr);
                printstr = "".PadRight(14) + address1;
                sb.AppendLine(printstr);
                this.currlineno = this.currlineno + 1;
                printstr = "".PadRight(14) + address2;
                sb.AppendLine(printstr);
                this.currlineno = this.currlineno + 1;
                printstr = "".PadRight(14) + address3;
                sb.AppendLine(printstr);
                this.currlineno = this.currlineno + 1;
                // City, PIN, state and country share one line with fixed labels. State and country
                // are trimmed, so a null state or country throws here.
                printstr = "".PadRight(14) + city + " PIN:" + pincode + " STATE:" + state.Trim() + " COUNTRY:" + country.Trim();
                sb.AppendLine(printstr);
                this.currlineno = this.currlineno + 1;
                printstr = "".PadRight(14) + "PHONE NO:" + phoneno;
                sb.AppendLine(printstr);
                printstr = "".PadRight(14) + "";
                sb.AppendLine(printstr);
                this.currlineno = this.currlineno + 1;
                // i runs from 0 to 17, so 18 blank lines end each record's block. j alternates
                // between 1 and 2 but gives the same bound.
                for (i = 0; i <= (j == 1 ? 17 : 17); i = i + 1)
                {
                    printstr = "".PadRight(14);
                    sb.AppendLine(printstr);
                    this.currlineno = this.currlineno + 1;
                }
                j = j + 1;
                if (j > 2)
                {
                    j = 1;
                }
            }
            if (vTotreccount <= 0)
            {
                printstr = endPara;
                sb.AppendLine(printstr);
                this.currlineno = this.currlineno + 1;
            }
        }
        #endregion
        #region BO_Setup
        /// <summary>
        /// vResult[0] must be a List&lt;ReportBoSetupMasterSC&gt;: any other type becomes null
        /// through as, and an empty vResult throws on the index. The method returns null; the
        /// worker writes the output.
        /// </summary>
        public string ShowBoSetupSaveBox(List<object> vResult, Stream vStream, RBoSetupMasterSC vRBoSetupMasterSC)
        {
            ParametersBoSetupMaster vParametersBoSetupMaster = new ParametersBoSetupMaster();
            reportType = "BoSetup";
            vParametersBoSetupMaster.ReportBoSetupMaster = vResult[0] as List<ReportBoSetupMasterSC>;
            vParametersBoSetupMaster.mBoSetupMasterSC = vRBoSetupMasterSC;
            vParametersBoSetupMaster.Stream = vStream;
            bw.RunWorkerAsync(vParametersBoSetupMaster);
            return null;
        }
        /// <summary>
        /// Follows the shared Start pattern: company header fields are set only when records exist,
        /// batches are 1000 records or about half the count below 1000, and sb goes to the stream
        /// after each batch. Returns 0.
        /// </summary>
        public int StartBoSetupMasterWriting(Stream vWriteStream, List<ReportBoSetupMasterSC> vListReportBoSetupMasterSC, RBoSetupMasterSC vBoSetupMasterSC)
        {
            int result = 0;
            this.currslno = -1;
            this.totrecno = vListReportBoSetupMasterSC.Count;
            this.remrecno = vListReportBoSetupMasterSC.Count;
            if (vListReportBoSetupMasterSC.Count > 0)
            {
                compName = vBoSetupMasterSC.CADDRESS1;
                compAdd1 = vBoSetupMasterSC.CADDRESS2;
                compAdd2 = vBoSetupMasterSC.CADDRESS3;
                // compAdd3 joins city, PIN and state as city-PIN state: "X", "123" and "Y" give
                // "X-123 Y". Each part is trimmed, so none of them may be null.
                compAdd3 = string.Format("{0}-{1} {2}", vBoSetupMasterSC.CCITY.Trim(), vBoSetupMasterSC.CPIN.Trim(), vBoSetupMasterSC.CSTATE.Trim());
                compPhoneFaxMail = "PHONE NO:" + vBoSetupMasterSC.CTELEPHONE + " FAX NO:" + vBoSetupMasterSC.CFAX + " E-MAIL ID:";
                compPhoneFaxMail1 = "USER ID:";
                // The registration line is the label, the trimmed number and, when the
                // registration date's GetString text is not blank, a backslash and that text.
                compPANSTREGNO = "     ST.R.NO.\\DATE:" + vBoSetupMasterSC.CSTREGNUMBER.Trim() + (vBoSetupMasterSC.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                    ? "" : "\\" + vBoSetupMasterSC.DSTREGDDATE.Date.GetString().Trim());
            }
            int setrow = 1000;
            if (this.remrecno < 1000)
                setrow = (this.remrecno) / 2 + 1;
            while (vListReportBoSetupMasterSC.Count > 0)
            {
                BOSetupConstruct(vListReportBoSetupMasterSC.Take(setrow).ToList(), vBoSetupMasterSC, setrow);
                //Write to Binary
                this.vBytes = new UTF8Encoding(true).GetBytes(this.sb.ToString());
                vWriteStream.Write(this.vBytes, 0, this.vBytes.Length);
                this.allLength = this.vBytes.Length;
                vListReportBoSetupMasterSC.RemoveRange(0, this.totrecno < setrow ? this.totrecno : setrow);
                this.totrecno = this.totrecno - setrow;
                remrecno = remrecno - progresscount;
                this.sb = this.sb.Clear();
                this.bw.ReportProgress(remrecno);
            }
            this.vBytes = new UTF8Encoding(true).GetBytes(this.sb.ToString());
            vWriteStream.Write(this.vBytes, 0, this.vBytes.Length);
            this.allLength = this.vBytes.Length;
            return result;
        }
        /// <summary>
        /// Prints one line per BO record under group headers. The group key is the branch name for
        /// NSORTORDER 0 or 1 and the opening date otherwise, together with the DP status; a header
        /// starts when either part changes. The previous values are locals, so every batch begins
        /// with a header.
        /// </summary>
        public void BOSetupConstruct(List<ReportBoSetupMasterSC> vListReportBoSetupMasterSC, RBoSetupMasterSC vBoSetupMasterSC, int vProgressCount)
        {
            string stbranchname = string.Empty;
            string prevbranchname = string.Empty;
            string stdpstatus = string.Empty;
            string prevdpstatus = string.Empty;
            string tmpjoin = string.Empty;
            string printstr = null;
            this.progresscount = vListReportBoSetupMasterSC.Count;

            foreach (ReportBoSetupMasterSC m in vListReportBoSetupMasterSC)
            {
                if (vBoSetupMasterSC.NSORTORDER == 0 || vBoSetupMasterSC.NSORTORDER == 1)
                    stbranchname = m.CBRANCHNAME;
                else { stbranchname = m.DACCOUNTOPENINGDATE.ToString("dd-MM-yyyy"); }
                stdpstatus = m.CDPSTATUSDESCRIPTION;
                if (this.currslno == -1)
                {
                    InitialWebPageAutoDISClient(true, "BOSETUP");
                    this.currslno = 0;
                }
                // A single detail line needs one line of room. At currlineno 66, 66 + 1 exceeds
                // pagecount, so the footer and a new page header come first.
                if (currlineno + 1 > pagecount)
                {
                    PrintPageEndPara();
                    InitialWebPageAutoDISClient(false, "BOSETUP");
                }
                // A group header takes three lines (blank, title, rule), so it moves to a new page
                // when currlineno + 3 exceeds 66, for example from 64 on.
                if (stbranchname != prevbranchname || stdpstatus != prevdpstatus)
                {
                    if (currlineno + 3 > pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "BOSETUP");
                    }
                    prevbranchname = stbranchname;
                    prevdpstatus = stdpstatus;
                    printstr = ""; sb.AppendLine(printstr); currlineno++;
                    // The header line follows the group key: the branch name for NSORTORDER 0 or
                    // 1, otherwise the opening date under the same label.
                    if (vBoSetupMasterSC.NSORTORDER == 0 || vBoSetupMasterSC.NSORTORDER == 1)
                        printstr = "Branch Name     : " + m.CBRANCHNAME + "".PadRight(8) +
                       printerCom.FontBold + "Status : " + m.CDPSTATUSDESCRIPTION;
                    else
                        printstr = "Branch Name     : " + m.DACCOUNTOPENINGDATE.ToString("dd-MM-yyyy") + "".PadRight(8) +
                       printerCom.FontBold + "Status : " + m.CDPSTATUSDESCRIPTION;
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                    printstr = "".PadLeft(126, '-');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
                printstr = string.Empty;
                // Each column is padded and then cut with Substring to a fixed width: client code
                // 16, name 25, joint holder right-aligned in 6 and padded to 12. Every piece then
                // passes through string.Format with no arguments, so its text comes back unchanged
                // only when it holds no braces.
                string format = string.Concat(m.CCLIENTCODE.PadRight(16).Substring(0, 16), "".Padding(1));
                printstr = printstr + string.Format(format, Array.Empty<object>());
                string format4 = string.Concat(m.CCLIENTNAME.PadRight(25).Substring(0, 25), "".Padding(1));
                printstr = printstr + string.Format(format4, Array.Empty<object>());
                string format6 = string.Concat(m.CJOINTHOLDER.PadLeft(6).PadRight(12).Substring(0, 12), "".Padding(1));
                printstr = printstr + string.Format(format6, Array.Empty<object>());
                string format8 = string.Concat(m.DACCOUNTOPENINGDATE.ToString("dd-MM-yyyy").PadRight(10), ""
                    .Padding(1));
                printstr = printstr + string.Format(format8, Array.Empty<object>());
                // A missing birth date or majority date prints as 10 blanks, keeping later columns
                // aligned. The closing date is the last column and prints nothing when absent.
                string format2 = string.Concat(m.ddateofbirth.HasValue ? m.ddateofbirth.Value.ToString("dd-MM-yyyy").PadRight(10) : "".PadRight(10), ""
                    .Padding(1));
                printstr = printstr + string.Format(format2, Array.Empty<object>());
                string format3 = string.Concat(m.cmajordate == null ? "".PadRight(10) : m.cmajordate.PadRight(10), ""
                    .Padding(1));
                printstr = printstr + string.Format(format3, Array.Empty<object>());
                string format5 = string.Concat(m.DACCOUNTCLOSINGDATE.HasValue ? m.DACCOUNTCLOSINGDATE.Value.ToString("dd-MM-yyyy") : "", "");
                printstr = printstr + string.Format(format5, Array.Empty<object>());
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
                printstr = string.Empty;
            }
            // Writes the footer after the last batch only. totrecno still holds the count before
            // this batch, so it fits within vProgressCount only on the final one: 10 records in
            // batches of 6 give 10 > 6, then 4 <= 6. The & binds tighter than &&, so the
            // line-range test forms one operand.
            if (totrecno <= vProgressCount && currlineno >= 0 & currlineno < 70) PrintPageEndPara();
        }
        #endregion BO_Setup

        #region Branch Master
        /// <summary>
        /// Sets reportType to BranchMaster and starts the worker with the branch list from
        /// vResult[0] and the company settings. Returns null before any output is written.
        /// </summary>
        public string ShowBrSaveBox(List<object> vResult, Stream vStream, RBranchMasterSC vRBranchMasterSC)
        {
            ParametersBranchMaster vParametersBranchMaster = new ParametersBranchMaster();
            reportType = "BranchMaster";
            vParametersBranchMaster.ReportBranchMaster = vResult[0] as List<ReportBranchMasterSC>;
            vParametersBranchMaster.mBranchMasterSC = vRBranchMasterSC;
            vParametersBranchMaster.Stream = vStream;
            bw.RunWorkerAsync(vParametersBranchMaster);
            return null;
        }
        /// <summary>
        /// Uses the same batching as the other Start methods, but BranchMasterConstruct sets the
        /// company fields for every batch instead. res receives the batch text returned by the
        /// Construct call.
        /// </summary>
        public int StartBranchMasterWriting(Stream vWriteStream, List<ReportBranchMasterSC> vListReportBranchMasterSC, RBranchMasterSC vBranchMasterSC)
        {
            int result = 0;
            this.currslno = -1;
            this.totrecno = vListReportBranchMasterSC.Count;
            this.remrecno = vListReportBranchMasterSC.Count;
            int setrow = 1000;
            if (this.remrecno < 1000) setrow = (this.remrecno) / 2 + 1;
            while (vListReportBranchMasterSC.Count > 0)
            {
                res = BranchMasterConstruct(vListReportBranchMasterSC.Take(setrow).ToList(), vBranchMasterSC, setrow);
                //Write to Binary
                this.vBytes = new UTF8Encoding(true).GetBytes(this.sb.ToString());
                vWriteStream.Write(this.vBytes, 0, this.vBytes.Length);
                this.allLength = this.vBytes.Length;
                vListReportBranchMasterSC.RemoveRange(0, this.totrecno < setrow ? this.totrecno : setrow);
                this.totrecno = this.totrecno - setrow;
                remrecno = remrecno - progresscount;
                this.sb = this.sb.Clear();
                this.bw.ReportProgress(remrecno);
            }
            this.vBytes = new UTF8Encoding(true).GetBytes(this.sb.ToString());
            vWriteStream.Write(this.vBytes, 0, this.vBytes.Length);
            this.allLength = this.vBytes.Length;
            return result;
        }
        /// <summary>
        /// Writes each branch as a code-and-name line, then one line for each non-blank address,
        /// city-PIN, state-country and phone field, then a blank line. Every line has its own page
        /// check, so a branch's lines can split across two pages. Returns the text held in sb.
        /// </summary>
        private string BranchMasterConstruct(List<ReportBranchMasterSC> vListReportBranchMasterSC, RBranchMasterSC vBranchMasterSC, int vProgressCount)
        {
            this.progresscount = vListReportBranchMasterSC.Count;
            compName = vBranchMasterSC.CADDRESS1;
            compAdd1 = vBranchMasterSC.CADDRESS2;
            compAdd2 = vBranchMasterSC.CADDRESS3;
            compAdd3 = string.Format("{0}-{1} {2}", vBranchMasterSC.CCITY.Trim(), vBranchMasterSC.CPIN.Trim(), vBranchMasterSC.CSTATE.Trim());
            compPhoneFaxMail = "PHONE NO:" + vBranchMasterSC.CTELEPHONE + " FAX NO:" + vBranchMasterSC.CFAX + " E-MAIL ID:";
            compPhoneFaxMail1 = "USER ID:";
            compPANSTREGNO = "     ST.R.NO.\\DATE:" + vBranchMasterSC.CSTREGNUMBER.Trim() + (vBranchMasterSC.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                ? "" : "\\" + vBranchMasterSC.DSTREGDDATE.Date.GetString().Trim());

            string printstr = string.Empty;
            foreach (ReportBranchMasterSC m in vListReportBranchMasterSC)
            {
                if (this.currslno == -1)
                {
                    InitialWebPageAutoDISClient(true, "BRANCHMASTER");
                    this.currslno = 0;
                }
                if (this.currlineno + 1 > this.pagecount)
                {
                    PrintPageEndPara();
                    InitialWebPageAutoDISClient(false, "BRANCHMASTER");
                }
                // The code is padded to 10 and the name to 40; longer values are not cut, so they
                // push the line wider.
                printstr = m.CBRANCHCODE.PadRight(10, ' ') + "" +
                m.CBRANCHNAME.PadRight(40, ' ') + "";
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;

                // Blank or whitespace-only fields are skipped, so one branch takes between 2 and 8
                // lines.
                if (!string.IsNullOrWhiteSpace(m.CBRANCHADDRESS1))
                {
                    if (this.currlineno + 1 > this.pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "BRANCHMASTER");
                    }
                    printstr = "".PadRight(10, ' ') + "" +
                        m.CBRANCHADDRESS1.PadRight(60, ' ') + "";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
                if (!string.IsNullOrWhiteSpace(m.CBRANCHADDRESS2))
                {
                    if (this.currlineno + 1 > this.pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "BRANCHMASTER");
                    }
                    printstr = "".PadRight(10, ' ') + "" +
                        m.CBRANCHADDRESS2.PadRight(60, ' ') + "";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
                if (!string.IsNullOrWhiteSpace(m.CBRANCHADDRESS3))
                {
                    if (this.currlineno + 1 > this.pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "BRANCHMASTER");
                    }
                    printstr = "".PadRight(10, ' ') + "" +
                        m.CBRANCHADDRESS3.PadRight(60, ' ') + "";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
                if (!string.IsNullOrWhiteSpace(m.CBRANCHCITYPIN))
                {
                    if (this.currlineno + 1 > this.pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "BRANCHMASTER");
                    }
                    printstr = "".PadRight(10, ' ') + "" +
                        m.CBRANCHCITYPIN.PadRight(60, ' ') + "";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;

                }
                if (!string.IsNullOrWhiteSpace(m.CBRANCHSTATECOUNTRY))
                {
                    if (this.currlineno + 1 > this.pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "BRANCHMASTER");
                    }
                    printstr = "".PadRight(10, ' ') + "" +
                    m.CBRANCHSTATECOUNTRY.PadRight(60, ' ') + "";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
                if (!string.IsNullOrWhiteSpace(m.CBRANCHPHONEFAXMAIL))
                {
                    if (this.currlineno + 1 > this.pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "BRANCHMASTER");
                    }
                    printstr = "".PadRight(10, ' ') + "" +
                    m.CBRANCHPHONEFAXMAIL.PadRight(60, ' ') + "";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
                if (this.currlineno + 1 > this.pagecount)
                {
                    PrintPageEndPara();
                    InitialWebPageAutoDISClient(false, "BRANCHMASTER");
                }
                printstr = "";
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
            }
            // The footer rule is the same as in BOSetupConstruct: only the batch holding the last
            // records ends the report with a footer.
            if (totrecno <= vProgressCount && currlineno >= 0 & currlineno < 70) PrintPageEndPara();
            return sb.ToString();
        }
        #endregion Branch Master

        #region Voucher Series
        /// <summary>
        /// Sets reportType to VoucherSeries and keeps vReportIndex, then starts the worker with the
        /// series list from vResult[0].
        /// </summary>
        public void ShowVoucherSeriesSaveBox(List<object> vResult, int vReportIndex, Stream vStream, string vFileName, RVoucherSeriesSC vRVoucherSeriesSC)
        {
            ParametersVoucherSeries vParametersVoucherSeries = new ParametersVoucherSeries();
            reportType = "VoucherSeries";
            vParametersVoucherSeries.ReportVoucherSeries = vResult[0] as List<ReportVoucherSeriesSC>;
            vParametersVoucherSeries.mVoucherSeriesSC = vRVoucherSeriesSC;
            this.reportIndex = vReportIndex;
            vParametersVoucherSeries.Stream = vStream;
            bw.RunWorkerAsync(vParametersVoucherSeries);
        }

        /// <summary>
        /// Fills the company header fields when there are records, then writes the sorted series
        /// list in batches: 1000 records, or count/2 + 1 below 1000. sb is flushed to the stream
        /// and progress reported after each batch.
        /// </summary>
        public void StartVoucherSeriesWriting(Stream vWriteStream, List<ReportVoucherSeriesSC> vListReportVoucherSeriesSC, RVoucherSeriesSC vVoucherSeriesSC)
        {
            currslno = -1;
            this.totrecno = vListReportVoucherSeriesSC.Count;
            this.remrecno = vListReportVoucherSeriesSC.Count;
            if (vListReportVoucherSeriesSC.Count > 0)
            {
                compName = vVoucherSeriesSC.CADDRESS1;
                compAdd1 = vVoucherSeriesSC.CADDRESS2;
                compAdd2 = vVoucherSeriesSC.CADDRESS3;
                compAdd3 = string.Format("{0}-{1} {2}", vVoucherSeriesSC.CCITY.Trim(), vVoucherSeriesSC.CPIN.Trim(), vVoucherSeriesSC.CSTATE.Trim());
                compPhoneFaxMail = "PHONE NO:" + vVoucherSeriesSC.CTELEPHONE + " FAX NO:" + vVoucherSeriesSC.CFAX + " E-MAIL ID:";
                compPhoneFaxMail1 = "USER ID:";
                compPANSTREGNO = "     ST.R.NO.\\DATE:" + vVoucherSeriesSC.CSTREGNUMBER.Trim() + (vVoucherSeriesSC.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                    ? "" : "\\" + vVoucherSeriesSC.DSTREGDDATE.Date.GetString().Trim());
            }
            int setrow = 1000;
            if (this.remrecno < 1000) setrow = (this.remrecno) / 2 + 1;
            while (vListReportVoucherSeriesSC.Count > 0)
            {
                VoucherSeriesConstruct(vListReportVoucherSeriesSC.Take(setrow).ToList(), vVoucherSeriesSC, setrow);
                //Write to Binary
                vBytes = new UTF8Encoding(true).GetBytes(sb.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                allLength = vBytes.Length;
                vListReportVoucherSeriesSC.RemoveRange(0, this.totrecno < setrow ? this.totrecno : setrow);
                this.totrecno = this.totrecno - setrow;
                remrecno = remrecno - progresscount;
                sb = sb.Clear();
                this.bw.ReportProgress(remrecno);
            }
            vBytes = new UTF8Encoding(true).GetBytes(sb.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            allLength = vBytes.Length;
        }

        /// <summary>
        /// Prints one fixed-width line per series under a DP ID header. The header appears when
        /// NDPID differs from presetid, which keeps its value across batches, so input sorted by
        /// NDPID gives one header per DP ID even when a group spans two batches.
        /// </summary>
        private void VoucherSeriesConstruct(List<ReportVoucherSeriesSC> vListReportVoucherSeriesSC, RVoucherSeriesSC vRVoucherSeriesSC, int vProgressCount)
        {
            long currdpid = 0;
            string lastseriesdate = string.Empty;
            string lastseriesno = null;
            string printstr = string.Empty;
            this.progresscount = vListReportVoucherSeriesSC.Count;

            foreach (ReportVoucherSeriesSC m in vListReportVoucherSeriesSC)
            {
                currdpid = m.NDPID;
                if (currslno == -1)
                {
                    InitialWebPageAutoDISClient(true, "VOUCHERSERIES");
                    currslno = 0;
                }
                // Each record appends one line below; two lines are reserved.
                if (currlineno + 2 > pagecount)
                {
                    PrintPageEndPara();
                    InitialWebPageAutoDISClient(false, "VOUCHERSERIES");
                }
                // A DP ID header takes three lines (blank, DP ID, rule). At currlineno 64 it is
                // therefore moved to the next page.
                if (currdpid != presetid)
                {
                    if (currlineno + 3 > pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "VOUCHERSERIES");
                    }
                    presetid = currdpid;
                    printstr = "";
                    sb.AppendLine(printstr);
                    currlineno++;
                    printstr = "DP ID : " + m.NDPID.ToString();
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                    printstr = "".PadLeft(132, '-');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
                // Column widths are code 12, description 25, tag 4, type 12, month 13, last date
                // 12, last number 8, branch 16, correlate 10 and account 18, for 130 characters.
                // Only code, description and account name are cut; the others only pad, so a
                // longer value pushes later columns right.
                printstr = m.CSERIESCODE.PadRight(12).Substring(0, 12);
                printstr += m.CSERIESDESCRIPTION.PadRight(25).Substring(0, 25);
                printstr += m.CSERIESTAG.PadRight(4);
                printstr += m.CSERIESTYPE.PadRight(12);
                printstr += m.CSERIESMONTH.PadRight(13);
                lastseriesdate = m.DSERIESDATE.HasValue ? m.DSERIESDATE.Value.ToString("dd-MM-yyyy") : "";
                printstr += lastseriesdate.PadRight(12);
                // A null NLASTSERIESNO prints as eight blanks.
                lastseriesno = m.NLASTSERIESNO == null ? "" : m.NLASTSERIESNO.Value.ToString();
                printstr += lastseriesno.PadRight(8);
                printstr += m.CBRANCHNAME.PadRight(16);
                printstr += m.NCORRELATE.ToString().PadRight(10);
                printstr += m.CACCOUNTNAME.PadRight(18).Substring(0, 18);
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
            }
            // The last batch is recognised the same way as in the other reports: totrecno, still
            // holding the count before this batch, fits within vProgressCount.
            if (this.totrecno <= vProgressCount && this.currlineno >= 0 & this.currlineno < 70) PrintPageEndPara();
        }
        #endregion Voucher Series

        #region POA and Nominee
        /// <summary>
        /// mList is cast to both list types, and the one that does not match becomes null.
        /// vReportName goes into reportType, so only "POASetup" or "NomineeReg" lead DoWork to
        /// write anything, and that name also chooses which list is read. currlineno is reset
        /// before the worker starts.
        /// </summary>
        public void ShowPOAAndNomineeSaveBox(IList mList, int vReportIndex, Stream vStream, string vFileName, PoaAndNomineeRegisterParamSC vPoaAndNomineeRegisterParamSC, string vReportName)
        {
            ParametersPOAAndNomineeRegister vParametersPOAAndNomineeRegister = new ParametersPOAAndNomineeRegister();
            reportType = vReportName;
            vParametersPOAAndNomineeRegister.ReportNomineeRegSCList = mList as List<ReportNomineeRegSC>;
            vParametersPOAAndNomineeRegister.ReportPOARegSCList = mList as List<ReportPOARegSC>;
            vParametersPOAAndNomineeRegister.PoaAndNomineeRegisterParamSCData = vPoaAndNomineeRegisterParamSC;
            vParametersPOAAndNomineeRegister.Stream = vStream;
            this.reportIndex = vReportIndex;
            this.isPrintWriting = 1;
            this.currlineno = 0;
            bw.RunWorkerAsync(vParametersPOAAndNomineeRegister);
        }

        /// <summary>
        /// Batches here are always 1000 records, unlike the halving used by most other reports.
        /// Company fields and the from and to dates are filled only when records exist. RemoveRange
        /// empties the caller's list as batches are written.
        /// </summary>
        private void PrintPOAAndNomineeWriting(Stream vWriteStream, List<ReportPOARegSC> vReportDataCollection, PoaAndNomineeRegisterParamSC vPoaAndNomineeRegisterParamSCData)
        {
            this.currslno = -1;
            this.totrecno = vReportDataCollection.Count;
            this.remrecno = vReportDataCollection.Count;
            if (vReportDataCollection.Count > 0)
            {
                compName = vPoaAndNomineeRegisterParamSCData.CADDRESS1;
                compAdd1 = vPoaAndNomineeRegisterParamSCData.CADDRESS2;
                compAdd2 = vPoaAndNomineeRegisterParamSCData.CADDRESS3;
                compAdd3 = string.Format("{0}-{1} {2}", vPoaAndNomineeRegisterParamSCData.CCITY.Trim(), vPoaAndNomineeRegisterParamSCData.CPIN.Trim(), vPoaAndNomineeRegisterParamSCData.CSTATE.Trim());
                compPhoneFaxMail = "PHONE NO:" + vPoaAndNomineeRegisterParamSCData.CTELEPHONE + " FAX NO:" + vPoaAndNomineeRegisterParamSCData.CFAX + " E-MAIL ID:";
                compPhoneFaxMail1 = "USER ID:";
                compPANSTREGNO = "     ST.R.NO.\\DATE:" + vPoaAndNomineeRegisterParamSCData.CSTREGNUMBER.Trim() + (vPoaAndNomineeRegisterParamSCData.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                    ? "" : "\\" + vPoaAndNomineeRegisterParamSCData.DSTREGDDATE.Date.GetString().Trim());
                // Stores the report interval as dd-MM-yyyy strings for the Date Interval line of
                // the page header.
                tpsdtl = vPoaAndNomineeRegisterParamSCData.DFROMDATE.ToString("dd-MM-yyyy");
                tpsdtl2 = vPoaAndNomineeRegisterParamSCData.DTODATE.ToString("dd-MM-yyyy");
            }

            while (vReportDataCollection.Count > 0)
            {
                List<ReportPOARegSC> mylist = vReportDataCollection.Take(1000).ToList();
                PrintPOAAndNomineeConstruct(mylist, vPoaAndNomineeRegisterParamSCData);

                //Write to Binary
                vBytes = new UTF8Encoding(true).GetBytes(sb.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                allLength = vBytes.Length;
                // The remove count is capped at the records left, so 2300 records are removed as
                // 1000, 1000 and then 300.
                vReportDataCollection.RemoveRange(0, this.totrecno < 1000 ? this.totrecno : 1000);
                this.totrecno = this.totrecno - 1000;
                remrecno = remrecno - progresscount;
                sb = sb.Clear();
                this.bw.ReportProgress(remrecno);
            }
            vBytes = new UTF8Encoding(true).GetBytes(sb.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            allLength = vBytes.Length;
        }

        /// <summary>
        /// Follows the same flow as PrintPOAAndNomineeWriting, for nominee register records, with
        /// fixed batches of 1000.
        /// </summary>
        private void PrintNomineeRegWriting(Stream vWriteStream, List<ReportNomineeRegSC> vReportDataCollection, PoaAndNomineeRegisterParamSC vPoaAndNomineeRegisterParamSCData)
        {
            this.currslno = -1;
            this.totrecno = vReportDataCollection.Count;
            this.remrecno = vReportDataCollection.Count;
            if (vReportDataCollection.Count > 0)
            {
                compName = vPoaAndNomineeRegisterParamSCData.CADDRESS1;
                compAdd1 = vPoaAndNomineeRegisterParamSCData.CADDRESS2;
                compAdd2 = vPoaAndNomineeRegisterParamSCData.CADDRESS3;
                compAdd3 = string.Format("{0}-{1} {2}", vPoaAndNomineeRegisterParamSCData.CCITY.Trim(), vPoaAndNomineeRegisterParamSCData.CPIN.Trim(), vPoaAndNomineeRegisterParamSCData.CSTATE.Trim());
                compPhoneFaxMail = "PHONE NO:" + vPoaAndNomineeRegisterParamSCData.CTELEPHONE + " FAX NO:" + vPoaAndNomineeRegisterParamSCData.CFAX + " E-MAIL ID:";
                compPhoneFaxMail1 = "USER ID:";
                compPANSTREGNO = "     ST.R.NO.\\DATE:" + vPoaAndNomineeRegisterParamSCData.CSTREGNUMBER.Trim() + (vPoaAndNomineeRegisterParamSCData.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                    ? "" : "\\" + vPoaAndNomineeRegisterParamSCData.DSTREGDDATE.Date.GetString().Trim());
                tpsdtl = vPoaAndNomineeRegisterParamSCData.DFROMDATE.ToString("dd-MM-yyyy");
                tpsdtl2 = vPoaAndNomineeRegisterParamSCData.DTODATE.ToString("dd-MM-yyyy");
            }

            while (vReportDataCollection.Count > 0)
            {
                List<ReportNomineeRegSC> mylist = vReportDataCollection.Take(1000).ToList();
                PrintNomineeRegConstruct(mylist, vPoaAndNomineeRegisterParamSCData);

                //Write to Binary
                vBytes = new UTF8Encoding(true).GetBytes(sb.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                allLength = vBytes.Length;
                vReportDataCollection.RemoveRange(0, this.totrecno < 1000 ? this.totrecno : 1000);
                this.totrecno = this.totrecno - 1000;
                remrecno = remrecno - progresscount;
                sb = sb.Clear();
                this.bw.ReportProgress(remrecno);
            }
            vBytes = new UTF8Encoding(true).GetBytes(sb.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            allLength = vBytes.Length;

        }
        /// <summary>
        /// Each POA record takes three lines: a fixed-width summary, the POA address and an
        /// underscore rule. The page check therefore reserves three lines before each record.
        /// </summary>
        private void PrintPOAAndNomineeConstruct(List<ReportPOARegSC> vPrintMasterSCCollection, PoaAndNomineeRegisterParamSC vPoaAndNomineeRegisterParamSCData)
        {
            string printstr = null;
            this.progresscount = vPrintMasterSCCollection.Count;
            foreach (var lCharge in vPrintMasterSCCollection)
            {


                if (this.currslno == -1)
                {
                    InitialWebPageAutoDISClient(true, "POASETUP");
                    this.currslno = 0;

                }

                if (currlineno + 3 > pagecount)
                {
                    PrintPageEndPara();
                    InitialWebPageAutoDISClient(false, "POASETUP");
                }


                string tmpIssueDate = lCharge.DPOASETUPDATE.HasValue ? lCharge.DPOASETUPDATE.Value.ToString("dd-MM-yyyy") : "";
                // Widths are serial 7, BOID 16 plus Padding(1), first holder 25, setup date 11,
                // POA ID 10, account 40, operate flag right-aligned in 8 and padded to 16, and
                // GPA/BPA flag 3. The flag is PadLeft(3) and then cut to 3, so "G" gives two
                // spaces and G; PadRight(2) never lengthens it.
                printstr = Convert.ToString(lCharge.NSERIALNO).PadRight(7, ' ').Substring(0, 7) +
                    (lCharge.CCLIENTBOID.PadRight(16, ' ').Substring(0, 16)) + "".Padding(1) +
                    lCharge.CFIRSTHOLDER.PadRight(25, ' ').Substring(0, 25) +
                   tmpIssueDate.PadRight(11, ' ').Substring(0, 11) +
                   lCharge.CPOAID.PadRight(10, ' ').Substring(0, 10) +
                   lCharge.CACCOUNTNAME.PadRight(40, ' ').Substring(0, 40) +
                    lCharge.CPOATOOPERATEACCOUNT.PadLeft(8, ' ').PadRight(16, ' ').Substring(0, 16) +
                    lCharge.CGPABPAFLAG.PadLeft(3, ' ').PadRight(2, ' ').Substring(0, 3) +
                    "".Padding(1);
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
                // Address parts are joined with Padding(1) between them and are not padded to
                // widths, so this line's length varies with the data.
                printstr = "POA Address : " + lCharge.CPOAADDRESS1 + "".Padding(1) + lCharge.CPOAADDRESS2 + "".Padding(1)
                    + lCharge.CPOAADDRESS3 + "".Padding(1) + lCharge.CPOACITY + "".Padding(1)
                    + lCharge.CPOAPIN + "".Padding(1) + lCharge.CPOASTATE + "".Padding(1) + lCharge.CPOACOUNTRY + "".Padding(1);
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
                printstr = "".PadLeft(132, '_');
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
            }
            // Batches hold 1000 records, so totrecno <= 1000 marks the last batch that gets the
            // closing footer.
            if (this.totrecno <= 1000 && this.currlineno >= 0 & this.currlineno < 70) PrintPageEndPara();
        }
        /// <summary>
        /// Each nominee record takes six lines plus one for each non-blank second or third address
        /// line. The page check reserves seven lines before the record starts.
        /// </summary>
        private void PrintNomineeRegConstruct(List<ReportNomineeRegSC> vPrintMasterSCCollection, PoaAndNomineeRegisterParamSC vPoaAndNomineeRegisterParamSCData)
        {
            string printstr = null;
            this.progresscount = vPrintMasterSCCollection.Count;
            foreach (var lCharge in vPrintMasterSCCollection)
            {


                if (this.currslno == -1)
                {
                    InitialWebPageAutoDISClient(true, "NOMINEEREG");
                    this.currslno = 0;

                }

                if (currlineno + 7 > pagecount)
                {
                    PrintPageEndPara();
                    InitialWebPageAutoDISClient(false, "NOMINEEREG");
                }


                // A missing minor birth date leaves the first line shorter rather than padded;
                // otherwise the date is right-aligned in 14.
                string tmpIssueDate = lCharge.DMINORDATEOFBIRTH.HasValue ? lCharge.DMINORDATEOFBIRTH.Value.ToString("dd-MM-yyyy").PadLeft(14, ' ') : "";
                // Widths are serial 7, registration number 11, the word Minor in 15, BOID padded
                // to 45, and CMINOR right-aligned in 7 and padded to 14. The birth date follows
                // these columns.
                printstr = Convert.ToString(lCharge.NSERIALNO).PadRight(7, ' ').Substring(0, 7) +
                    Convert.ToString(lCharge.NREGNO).PadRight(11, ' ').Substring(0, 11) +
                    "Minor".PadRight(15) +
                    lCharge.CCLIENTBOID.PadRight(45, ' ') +
                    lCharge.CMINOR.PadLeft(7, ' ').PadRight(14, ' ') +
                   tmpIssueDate +
                    "".Padding(1);
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;

                // Labels are right-aligned to different columns but each padded to 33, so all
                // values start at column 34. "New Nominee " ends at 29, Address at 27 and Remarks
                // at 24.
                printstr = "New Nominee ".PadLeft(29, ' ').PadRight(33, ' ') + lCharge.CCLIENTNAME.PadRight(45, ' ');
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;

                printstr = "Address".PadLeft(27, ' ').PadRight(33, ' ') + lCharge.CNOMINEEADDRESS1.PadRight(45, ' ');
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;

                if (!string.IsNullOrWhiteSpace(lCharge.CNOMINEEADDRESS2))
                {
                    printstr = "".PadLeft(33, ' ') + lCharge.CNOMINEEADDRESS2.PadRight(45, ' ');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }

                if (!string.IsNullOrWhiteSpace(lCharge.CNOMINEEADDRESS3))
                {
                    printstr = "".PadLeft(33, ' ') + lCharge.CNOMINEEADDRESS3.PadRight(45, ' ');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }

                // City, PIN and state are not padded; only the country is right-aligned in 28 and
                // padded to 45.
                printstr = "".PadLeft(33, ' ') + lCharge.CNOMINEECITY + "".Padding(1) + lCharge.CNOMINEEPIN + "".Padding(1) +
                    lCharge.CNOMINEESTATE + "".Padding(1) + lCharge.CNOMINEECOUNTRY.PadLeft(28, ' ').PadRight(45, ' ');
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;

                printstr = "Remarks".PadLeft(24, ' ').PadRight(33, ' ') + lCharge.CREMARK;
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
                printstr = "".PadLeft(132, '_');
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;

            }
            if (this.totrecno <= 1000 && this.currlineno >= 0 & this.currlineno < 70) PrintPageEndPara();
        }

        #endregion POA and Nominee

        #region Family
        /// <summary>
        /// Sets reportType to FamilyMaster, resets currlineno and starts the worker with the family
        /// list from vResult[0], which must be a List&lt;ReportFamilyMasterSC&gt;. Returns null
        /// before any output is written.
        /// </summary>
        public string ShowFamilySaveBox(List<object> vResult, Stream vStream, RFamilyMasterSC vRFamilyMasterSC)
        {
            ParametersFamilyMaster vParametersFamilyMaster = new ParametersFamilyMaster();
            reportType = "FamilyMaster";
            vParametersFamilyMaster.ReportFamilyMaster = vResult[0] as List<ReportFamilyMasterSC>;
            vParametersFamilyMaster.mFamilyMasterSC = vRFamilyMasterSC;
            this.isPrintWriting = 1;
            this.currlineno = 0;
            vParametersFamilyMaster.Stream = vStream;
            bw.RunWorkerAsync(vParametersFamilyMaster);
            return null;
        }
        /// <summary>
        /// The batch size differs from the other reports. Between 2 and 999 records it is count/2 +
        /// 1 (10 gives 6); otherwise it is the whole count. So 1 record gives 1, 2500 records go in
        /// one batch, and 0 records give 0 and no batch at all.
        /// </summary>
        public int StartFamilyMasterWriting(Stream vWriteStream, List<ReportFamilyMasterSC> vListReportFamilyMasterSC, RFamilyMasterSC vFamilyMasterSC)
        {
            int result = 0;
            this.currslno = -1;
            this.totrecno = vListReportFamilyMasterSC.Count;

            this.remrecno = vListReportFamilyMasterSC.Count;
            int setrow = 1000;


            if (this.remrecno < 1000 && this.remrecno > 1)
            {
                setrow = (this.remrecno) / 2 + 1;
            }
            else
            {
                setrow = this.remrecno;
            }
            while (vListReportFamilyMasterSC.Count > 0)
            {
                res = FamilyMasterConstruct(vListReportFamilyMasterSC.Take(setrow).ToList(), vFamilyMasterSC, setrow);
                //Write to Binary
                this.vBytes = new UTF8Encoding(true).GetBytes(this.sb.ToString());
                vWriteStream.Write(this.vBytes, 0, this.vBytes.Length);
                this.allLength = this.vBytes.Length;
                vListReportFamilyMasterSC.RemoveRange(0, this.totrecno < setrow ? this.totrecno : setrow);
                // With exactly one record, the remaining count is reported twice, first unchanged
                // as 1 and then as 0. Otherwise it is reported once per batch.
                if (this.totrecno == 1)
                {
                    this.bw.ReportProgress(remrecno);
                    this.totrecno = this.totrecno - setrow;
                    this.remrecno = this.remrecno - progresscount;
                    this.sb.Clear();
                    this.bw.ReportProgress(remrecno);
                }
                else
                {
                    this.totrecno = this.totrecno - setrow;
                    this.remrecno = this.remrecno - progresscount;
                    this.sb.Clear();
                    this.bw.ReportProgress(remrecno);
                }
            }
            this.vBytes = new UTF8Encoding(true).GetBytes(this.sb.ToString());
            vWriteStream.Write(this.vBytes, 0, this.vBytes.Length);
            this.allLength = this.vBytes.Length;
            return result;
        }
        /// <summary>
        /// Uses the same layout and per-line page checks as BranchMasterConstruct, with an
        /// 11-character indent and the family fields. Company header fields are refreshed on every
        /// batch. Returns the text held in sb.
        /// </summary>
        private string FamilyMasterConstruct(List<ReportFamilyMasterSC> vListReportFamilyMasterSC, RFamilyMasterSC vFamilyMasterSC, int vProgressCount)
        {
            compName = vFamilyMasterSC.CADDRESS1;
            compAdd1 = vFamilyMasterSC.CADDRESS2;
            compAdd2 = vFamilyMasterSC.CADDRESS3;
            compAdd3 = string.Format("{0}-{1} {2}", vFamilyMasterSC.CCITY.Trim(), vFamilyMasterSC.CPIN.Trim(), vFamilyMasterSC.CSTATE.Trim());
            compPhoneFaxMail = "PHONE NO:" + vFamilyMasterSC.CTELEPHONE + " FAX NO:" + vFamilyMasterSC.CFAX + " E-MAIL ID:";
            compPhoneFaxMail1 = "USER ID:";
            compPANSTREGNO = "     ST.R.NO.\\DATE:" + vFamilyMasterSC.CSTREGNUMBER.Trim() + (vFamilyMasterSC.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                ? "" : "\\" + vFamilyMasterSC.DSTREGDDATE.Date.GetString().Trim());


            this.progresscount = vListReportFamilyMasterSC.Count;
            string printstr = string.Empty;
            foreach (ReportFamilyMasterSC m in vListReportFamilyMasterSC)
            {

                if (this.currslno == -1)
                {
                    InitialWebPageAutoDISClient(true, "FAMILYMASTER");
                    this.currslno = 0;
                }
                if (this.currlineno + 1 > this.pagecount)
                {
                    PrintPageEndPara();
                    InitialWebPageAutoDISClient(false, "FAMILYMASTER");
                }
                printstr = m.CFAMILYCODE.PadRight(11, ' ') + "" +
                m.CFAMILYNAME.PadRight(40, ' ') + "";
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;

                if (!string.IsNullOrWhiteSpace(m.CFAMILYADDRESS1))
                {
                    if (this.currlineno + 1 > this.pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "FAMILYMASTER");
                    }
                    printstr = "".PadRight(11, ' ') + "" +
                        m.CFAMILYADDRESS1.PadRight(60, ' ') + "";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
                if (!string.IsNullOrWhiteSpace(m.CFAMILYADDRESS2))
                {
                    if (this.currlineno + 1 > this.pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "FAMILYMASTER");
                    }
                    printstr = "".PadRight(11, ' ') + "" +
                        m.CFAMILYADDRESS2.PadRight(60, ' ') + "";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
                if (!string.IsNullOrWhiteSpace(m.CFAMILYADDRESS3))
                {
                    if (this.currlineno + 1 > this.pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "FAMILYMASTER");
                    }
                    printstr = "".PadRight(11, ' ') + "" +
                        m.CFAMILYADDRESS3.PadRight(60, ' ') + "";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
                if (!string.IsNullOrWhiteSpace(m.CFAMILYCITYPIN))
                {
                    if (this.currlineno + 1 > this.pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "FAMILYMASTER");
                    }
                    printstr = "".PadRight(11, ' ') + "" +
                        m.CFAMILYCITYPIN.PadRight(60, ' ') + "";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;

                }
                if (!string.IsNullOrWhiteSpace(m.CFAMILYSTATECOUNTRY))
                {
                    if (this.currlineno + 1 > this.pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "FAMILYMASTER");
                    }
                    printstr = "".PadRight(11, ' ') + "" +
                    m.CFAMILYSTATECOUNTRY.PadRight(60, ' ') + "";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
                if (!string.IsNullOrWhiteSpace(m.CFAMILYPHONEFAXMAIL))
                {
                    if (this.currlineno + 1 > this.pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "FAMILYMASTER");
                    }
                    printstr = "".PadRight(11, ' ') + "" +
                    m.CFAMILYPHONEFAXMAIL.PadRight(60, ' ') + "";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
                if (this.currlineno + 1 > this.pagecount)
                {
                    PrintPageEndPara();
                    InitialWebPageAutoDISClient(false, "FAMILYMASTER");
                }
                printstr = "";
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
            }
            // The closing footer goes only on the batch holding the last records, judged by
            // totrecno before subtraction.
            if (this.totrecno <= vProgressCount && this.currlineno >= 0 & this.currlineno < 70) PrintPageEndPara();
            return sb.ToString();
        }
        #endregion Family

        #region Charges
        /// <summary>
        /// Sets reportType to ChargeMaster, resets currlineno and starts the worker with the charge
        /// list from vResult[0] and the company settings.
        /// </summary>
        public void ShowChargeSaveBox(List<object> vResult, Stream vStream, RChargeMasterSC vRChargeMasterSC)
        {
            ParametersChargeMaster vParametersCharge = new ParametersChargeMaster();
            reportType = "ChargeMaster";
            vParametersCharge.ReportChargeMaster = vResult[0] as List<ReportChargeMasterSC>;
            vParametersCharge.mChargeMasterSC = vRChargeMasterSC;
            this.isPrintWriting = 1;
            this.currlineno = 0;
            vParametersCharge.Stream = vStream;
            bw.RunWorkerAsync(vParametersCharge);
        }
        /// <summary>
        /// Fills the company header fields when there are records, then writes batches of 1000
        /// records, or count/2 + 1 below 1000, flushing sb and reporting the remaining count after
        /// each batch.
        /// </summary>
        public void StartChargeMasterWriting(Stream vWriteStream, List<ReportChargeMasterSC> vListReportChargeMasterSC, RChargeMasterSC vChargeMasterSC)
        {
            this.currslno = -1;
            this.totrecno = vListReportChargeMasterSC.Count;
            this.remrecno = vListReportChargeMasterSC.Count;
            if (vListReportChargeMasterSC.Count > 0)
            {
                compName = vChargeMasterSC.CADDRESS1;
                compAdd1 = vChargeMasterSC.CADDRESS2;
                compAdd2 = vChargeMasterSC.CADDRESS3;
                compAdd3 = string.Format("{0}-{1} {2}", vChargeMasterSC.CCITY.Trim(), vChargeMasterSC.CPIN.Trim(), vChargeMasterSC.CSTATE.Trim());
                compPhoneFaxMail = "PHONE NO:" + vChargeMasterSC.CTELEPHONE + " FAX NO:" + vChargeMasterSC.CFAX + " E-MAIL ID:";
                compPhoneFaxMail1 = "USER ID:";
                compPANSTREGNO = "     ST.R.NO.\\DATE:" + vChargeMasterSC.CSTREGNUMBER.Trim() + (vChargeMasterSC.DSTREGDDATE.Date.GetString().Trim() == string.Empty
                    ? "" : "\\" + vChargeMasterSC.DSTREGDDATE.Date.GetString().Trim());
            }
            int setrow = 1000;
            if (this.remrecno < 1000) setrow = (this.remrecno) / 2 + 1;
            while (vListReportChargeMasterSC.Count > 0)
            {
                ChargeMasterConstruct(vListReportChargeMasterSC.Take(setrow).ToList(), vChargeMasterSC, setrow);

                //Write to Binary
                vBytes = new UTF8Encoding(true).GetBytes(sb.ToString());
                vWriteStream.Write(vBytes, 0, vBytes.Length);
                allLength = vBytes.Length;
                vListReportChargeMasterSC.RemoveRange(0, this.totrecno < setrow ? this.totrecno : setrow);
                this.totrecno = this.totrecno - setrow;
                remrecno = remrecno - progresscount;
                sb = sb.Clear();
                this.bw.ReportProgress(remrecno);
            }
            vBytes = new UTF8Encoding(true).GetBytes(sb.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            allLength = vBytes.Length;
        }
        /// <summary>
        /// Sorts each batch by main code, then charge name, then to date, and prints a group header
        /// whenever the main code changes. The sort covers one batch only, and prevlcalcdpcode is a
        /// local, so each batch starts with a header.
        /// </summary>
        private void ChargeMasterConstruct(List<ReportChargeMasterSC> vListReportChargeMasterSC, RChargeMasterSC vRChargeMasterSC, int vProgressCount)
        {
            string stcalcdpcode = string.Empty;
            string prevlcalcdpcode = string.Empty;
            string fixedch = string.Empty;
            string minch = string.Empty;
            string Maxch = string.Empty;
            string perch = string.Empty;
            string percertch = string.Empty;
            string fromdate = string.Empty;
            string todate = string.Empty;
            string printstr = null;
            this.progresscount = vListReportChargeMasterSC.Count;
            vListReportChargeMasterSC = vListReportChargeMasterSC.OrderBy(s => s.CFEESMAINCODE).ThenBy(s => s.CDPFEES).ThenBy(s => s.DTODATE).ToList();
            foreach (ReportChargeMasterSC l in vListReportChargeMasterSC)
            {
                stcalcdpcode = l.CFEESMAINCODE;
                if (this.currslno == -1)
                {
                    InitialWebPageAutoDISClient(true, "CHARGEMASTER");
                    this.currslno = 0;
                }

                // Two lines of room are required before each detail line, and three before a group
                // header (blank, title, rule).
                if (currlineno + 2 > pagecount)
                {
                    PrintPageEndPara();
                    InitialWebPageAutoDISClient(false, "CHARGEMASTER");
                }
                if (stcalcdpcode != prevlcalcdpcode)
                {
                    if (currlineno + 3 > pagecount)
                    {
                        PrintPageEndPara();
                        InitialWebPageAutoDISClient(false, "CHARGEMASTER");
                    }
                    prevlcalcdpcode = stcalcdpcode;
                    printstr = "";
                    sb.AppendLine(printstr);
                    currlineno++;
                    printstr = "CD-DP Charge Code:" + l.CFEESMAINCODE + "  ".PadRight(8) +
                    "Charge Description:" + l.CFEESDESCRIPTION;
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                    printstr = "".PadLeft(132, '-');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;

                }

                // The charge name is cut to 35 characters. Amounts are right-aligned and cut:
                // fixed 14, minimum 10, maximum 10, percentage 11, per certificate 15. Dates are
                // left-aligned in 11, and null values print as blanks. A fixed charge of 25.5
                // becomes ten spaces followed by 25.5, formatted in the current culture.
                printstr = l.CDPFEES.PadRight(35).Substring(0, 35) + "".Padding(1);
                fixedch = l.NCHARGEFIXED?.ToString() ?? "";
                printstr = printstr + fixedch.PadLeft(14).Substring(0, 14) + "".Padding(1);
                minch = l.NCHARGEMINIMUM?.ToString() ?? "";
                printstr = printstr + minch.PadLeft(10).Substring(0, 10) + "".Padding(1);
                Maxch = l.NCHARGEMAXIMUM?.ToString() ?? "";
                printstr = printstr + Maxch.PadLeft(10).Substring(0, 10) + "".Padding(1);
                perch = l.NCHARGEPERCENTAGE?.ToString() ?? "";
                printstr = printstr + perch.PadLeft(11).Substring(0, 11) + "".Padding(1);
                percertch = l.NCHARGEPERCERTIFICATE?.ToString() ?? "";
                printstr = printstr + percertch.PadLeft(15).Substring(0, 15) + "".Padding(1);
                fromdate = l.DFROMDATE?.ToString("dd-MM-yyyy") ?? "";
                printstr = printstr + fromdate.PadRight(11).Substring(0, 11) + "".Padding(1);
                todate = l.DTODATE?.ToString("dd-MM-yyyy") ?? "";
                printstr = printstr + todate.PadRight(11).Substring(0, 11) + "".Padding(1);
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
            }
            if (this.totrecno <= vProgressCount && this.currlineno >= 0 & this.currlineno < 70) PrintPageEndPara();
        }
        #endregion Charges

        #region Helper Methods

        /// <summary>
        /// Writes a page header for the report named by vReportKoi. AUTODISLIST gets none. A true
        /// isTopPara writes the company block plus the report title and column headings. A false
        /// isTopPara writes only the company name and blank lines, except for BOSETUP, whose
        /// headings repeat on every page.
        /// </summary>
        private void InitialWebPageAutoDISClient(bool isTopPara, string vReportKoi)
        {
            string printstr = string.Empty;
            // For AUTODISLIST this only resets the line count on the run's first call and writes
            // nothing to sb.
            if (vReportKoi == "AUTODISLIST")
            {
                if (this.currslno == -1)
                {
                    this.currlineno = 0;
                }
                return;
            }
            // Only the first call of a run sees -1, because every caller sets currslno to 0 right
            // after calling. So the wpsatr and tpsdtl line appears once, at the top of the output.
            if (this.currslno == -1)
            {
                this.currlineno = 0;
                printstr = wpsatr + "" + tpsdtl;
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
            }
            if (isTopPara)
            {
                printstr = "";
                printstr = pagePadders + Company.Current.CCOMPANYNAME;
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
                // compAdd2 is printed only when compAdd1 has non-blank text; otherwise both
                // address lines come out empty.
                printstr = !(compAdd1.Trim().Length > 0) ? string.Empty : compAdd1;
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
                printstr = !(compAdd1.Trim().Length > 0) ? string.Empty : compAdd2;
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
                printstr = compAdd3;
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
                printstr = compPhoneFaxMail;
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
                // Every report that prints headers sets compPhoneFaxMail1 to "USER ID:" first, so
                // this line is written for all of them.
                if (compPhoneFaxMail1.Trim() + compPANSTREGNO.Trim() != string.Empty)
                {
                    printstr = compPhoneFaxMail1.Trim() + compPANSTREGNO.Trim();
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                }
            }
            else
            {
                printstr = "";
                printstr = pagePadders + Company.Current.CCOMPANYNAME;
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
                printstr = "";
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
            }
            // Appends printstr once more. After a continuation header this is a further blank
            // line; after the top header it is a second copy of the last company line.
            sb.AppendLine(printstr);
            currlineno = currlineno + 1;
            // BO setup headings are not gated by isTopPara, so the title and column titles appear
            // on every page. FontBold prefixes the column titles.
            if (vReportKoi == "BOSETUP")
            {
                printstr = "BO Setup";
                sb.AppendLine(printstr);
                currlineno = currlineno + 1;
                sb.AppendLine(printstr);
                printstr = printerCom.FontBold +
                    "CLIENT CODE     ACCOUNT NAME  (Sh Name Excluded)   Join Hold.   OACD      Birth Date   A.Date     C.Date  ";
                sb.AppendLine(printstr);
                printstr = pagePadders + "-".PadLeft(126, '-');
                sb.AppendLine(printstr);
                currlineno = currlineno + 4;
            }

            // The remaining reports print their title, rule and column headings only when
            // isTopPara is true, which happens on the first page only.
            if (vReportKoi == "BRANCHMASTER")
            {
                if (isTopPara)
                {
                    printstr = pagePadders + "BRANCH MASTER";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                    printstr = pagePadders + "-".PadLeft(132, '-');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                    printstr = pagePadders + "CODE      BRANCH" + "".Padding(32);
                    sb.AppendLine(printstr);
                    printstr = pagePadders + "-".PadLeft(132, '-');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 3;
                }
            }
            if (vReportKoi == "VOUCHERSERIES")
            {
                if (isTopPara)
                {
                    printstr = pagePadders + "SERIES MASTER";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                    printstr = pagePadders + "-".PadLeft(132, '-');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                    printstr = pagePadders + "CODE        DESCRIPTION" + "".Padding(15) + "TAG"
                    + "".PadRight(1) + "TYPE       MONTH" +
                     "".Padding(4) + "LAST DATE" + "".Padding(2) + "LAST NO" +
                     "".Padding(4) + "BRANCH" + "".Padding(10) + "CORRELATE" +
                     "".Padding(6) + "ACCOUNT NAME";
                    sb.AppendLine(printstr);
                    printstr = pagePadders + "-".PadLeft(132, '-');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 3;
                }
            }

            if (vReportKoi == "FAMILYMASTER")
            {
                if (isTopPara)
                {
                    printstr = pagePadders + "FAMILY MASTER";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                    printstr = pagePadders + "-".PadLeft(132, '-');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                    printstr = pagePadders + "CODE      FAMILYNAME" + "".Padding(32);
                    sb.AppendLine(printstr);
                    printstr = pagePadders + "-".PadLeft(132, '-');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 3;
                }
            }
            if (vReportKoi == "CHARGEMASTER")
            {
                if (isTopPara)
                {
                    printstr = pagePadders + "CHARGE MASTER";
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 1;
                    printstr = pagePadders + "-".PadLeft(126, '-');
                    sb.AppendLine(printstr);
                    printstr = pagePadders + "CHARGE CODE" + "".Padding(20) + "FIXED" + "".Padding(6) + "MIN" + "".Padding(6) + "MAX" +
                    "".Padding(2) + "PER SLIP" + "".Padding(8) + "PER CERTIFICATE" +
                     "".Padding(4) + "FROM DATE" + "".Padding(3) + "TO DATE";
                    sb.AppendLine(printstr);
                    printstr = pagePadders + "-".PadLeft(126, '-');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 4;
                }
            }
            if (vReportKoi == "POASETUP")
            {
                if (isTopPara)
                {
                    printstr = pagePadders + "POA MASTER";
                    sb.AppendLine(printstr);
                    printstr = pagePadders + "-".PadLeft(132, '-');
                    sb.AppendLine(printstr);
                    // The date interval line shows the from and to dates stored earlier in tpsdtl
                    // and tpsdtl2.
                    printstr = "Date Interval : " + tpsdtl + "         " + tpsdtl2;
                    sb.AppendLine(printstr);
                    printstr = pagePadders + "-".PadLeft(132, '_');
                    sb.AppendLine(printstr);
                    printstr = "SerialNo" + "".Padding(1) + "Cli.BOID" + "".Padding(8) + "First Holder" + "".Padding(18) + "Issue Date" +
                    "".Padding(1) + "BPPO ID" + "".Padding(4) + "POA Account Name" +
                     "".Padding(24) + "Operated Account" + "".Padding(7) + "GPO/BPPO";
                    sb.AppendLine(printstr);
                    printstr = pagePadders + "-".PadLeft(132, '_');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 7;
                }
            }
            if (vReportKoi == "NOMINEEREG")
            {
                if (isTopPara)
                {
                    printstr = pagePadders + "NOMINEE REGISTER";
                    sb.AppendLine(printstr);
                    printstr = pagePadders + "-".PadLeft(132, '-');
                    sb.AppendLine(printstr);
                    printstr = "Date Interval : " + tpsdtl + "         " + tpsdtl2;
                    sb.AppendLine(printstr);
                    printstr = pagePadders + "-".PadLeft(132, '_');
                    sb.AppendLine(printstr);
                    currlineno = currlineno + 3;
                }
            }

        }
        //Write Endpara at the end of page
        public void PrintparaEnd()
        {
            string printstr = string.Empty;
            int i = 0;
            int cLine = 0;
            this.ipage = this.ipage + 1;
            //Print endpara
            cLine = this.currlineno;
            if (cLine < pagecount)
            {
                for (i = cLine; i <= pagecount; i++)
                {
                    printstr = "";
                    sb.AppendLine(printstr);
                    this.currlineno = this.currlineno + 1;
                }
            }

            printstr = "".Padding(5);
            sb.AppendLine(printstr);
            currlineno = currlineno + 1;
            this.currlineno = 0;
        }
        /// <summary>
        /// Write PageEnd at the end of page
        /// </summary>
        public override void PrintPageEndPara(int mStartInt = 0, int mlngLineno = 0)
        {
            string printstr = string.Empty;
            int i = 0;
            int cLine = 0;
            // The page number is incremented before the footer is built, so the first page's
            // footer reads 1.
            this.ipage = this.ipage + 1;
            // A positive mlngLineno replaces currlineno as the start of the padding. Every call in
            // this class passes no arguments, so currlineno is used.
            cLine = mlngLineno > 0 ? mlngLineno : this.currlineno;
            //Print endpara
            if (cLine < pagecount)
            {
                // Fills the page from cLine through pagecount inclusive: 60 gives 7 blank lines.
                // At 66 or more nothing is padded.
                for (i = cLine; i <= pagecount; i++)
                {
                    printstr = "";
                    sb.AppendLine(printstr);
                    this.currlineno = this.currlineno + 1;
                }
            }
            // The footer holds wpend, today's date from GetString, wpTTime, the time as HH:mm:ss,
            // wppage and the page number, separated by Padding(5).
            printstr = pagePadders + wpend + System.DateTime.Now.GetString() +
                "".Padding(5) + wpTTime + System.DateTime.Now.ToString("HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture)
                    + "".Padding(5) + wppage + System.Convert.ToString(ipage);
            sb.AppendLine(printstr);
            currlineno = currlineno + 1;
            currlineno = 0;

            printstr = pagePadders + "-".PadLeft(126, '-');
            sb.AppendLine(printstr);
            currlineno = currlineno + 1;

            if (!isReportLandscape)
            {
                printstr = printerCom.Reset1;
            }
            else
            {
                printstr = printerCom.Reset2;
            }
            sb.AppendLine(printstr);
            currlineno = currlineno + 1;
        }
        #endregion Helper Methods
    }
}
