/*
 * Builds a fixed-width text report of POA instruction lists and writes it as UTF-8 bytes to a
 * stream on the background worker bw. PrintDOSFile packs the rows, the criteria and the stream
 * into one list and starts the worker, and DoWork picks a StartWriting overload by window type.
 * StartWriting groups the rows by issue date and serial number and calls GetPOANormalDataRows for
 * each group. That method appends page headings, section lines, fixed-width detail rows and a
 * trailer to the shared builder sbl, counting lines in intLineno against a 66-line page.
 * StartWriting then writes sbl to the stream, clears it and reports progress. The row-building
 * methods remove each group's rows from the caller's list, so the input list is emptied as the
 * report is written.
 */
using BelmeRa.BLL;
using BelmeRa.Model.Reports.Main_Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelmeRa.Report.Type.DOSFile
{
    public partial class POANormalInstListDOSFile : BaseDOSFile
    {
        /// <summary>
        /// Groups still to write. It drops by one after each group, so it is 1 while the last group
        /// is being built, which is what GetPOANormalDataRows tests to close the final page.
        /// </summary>
        private int _CurrentRecordProCount;
        /// <summary>
        /// Rows still to write, sent as the progress value. For example, 10 rows with a first group
        /// of 4 report 6 after that group.
        /// </summary>
        private int _MaxRecordCount;
        /// <summary>
        /// Rows in the group just built, added in GetPOANormalDataRows and reset to 0 after each
        /// flush.
        /// </summary>
        private int _CurrentRecordCount;
        /// <summary>
        /// Byte count of the latest write to the stream.
        /// </summary>
        private int _PreviousQuantity;
        bool _BVALUATION;
        int _CFileType = 0;
        int _NTransNature = 0;
        string _CExchangeId = string.Empty;
        private bool _PrintNewLine;
        string _ReportHeader = string.Empty;
        /// <summary>
        /// These six fields keep the issue date, execution date, exchange display name, CM id,
        /// market type and settlement type of the last section line printed. They persist across
        /// groups, so a group with the same values gets no new section line.
        /// </summary>
        string _ScripCode = string.Empty;
        string _EDate = string.Empty;
        string _SecurityName = string.Empty;
        string _ISIN = string.Empty;
        string _CMARKETTYPE = string.Empty;
        string _CSETTLEMENTTYPE = string.Empty;
        /// <summary>
        /// Adds this report's loader tab to the parent control and wires the worker's DoWork
        /// handler, so each instance can run PrintDOSFile.
        /// </summary>
        public POANormalInstListDOSFile(int vMaxProgressCount, AppControls.BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            vCurrParrent.AddTabItem(this.vLoader, this.vLoader.ReportTabHeader);
            bw.DoWork += bwDOSFileWork_DoWork;
        }
        /// <summary>
        /// Starts the report without blocking the caller. The stream is written on the worker
        /// thread, so the caller must keep it open until the worker completes.
        /// </summary>
        public void PrintDOSFile(List<ReportPOANormalInstListSC> vReportPOANormalInstListSC, Stream vStream, RPOANormalInstListSC vRPOANormalInstListSC)
        {
            // The order is data, criteria, stream, because bwDOSFileWork_DoWork reads these
            // entries by index.
            List<object> passData = new List<object>();
            if (vRPOANormalInstListSC.CurrWindowType == BelmeRa.Model.WindowType.POANORMALINSTLIST)
            {
                passData.Add(vReportPOANormalInstListSC);
            }
            else
            {
                // Only the first entry's SuccessResponceList is written. An empty list writes no
                // rows.
                passData.Add(vReportPOANormalInstListSC.FirstOrDefault()?.SuccessResponceList ?? new List<SuccessResponseSC>());
            }
            passData.Add(vRPOANormalInstListSC);
            passData.Add(vStream);
            // Sets the report title from the same window-type test that chose the data list.
            _ReportTitle = (vRPOANormalInstListSC.CurrWindowType == BelmeRa.Model.WindowType.POANORMALINSTLIST ? "<report title 1>" : "<report title 2>");
            bw.RunWorkerAsync(passData);
        }

        /// <summary>
        /// POA Normal and POA Inst list both using in this method
        /// </summary>
        public int StartWriting(Stream vWriteStream, List<ReportPOANormalInstListSC> vReportPOANormalInstListSC, RPOANormalInstListSC vRPOANormalInstListSC)
        {
            // Always returns 0.
            int rValue = 0;

            // -1 marks that the report header and column headings are not printed yet. The first
            // row of the first group prints them and sets this to 0.
            intPageo = -1;
            _MaxRecordCount = vReportPOANormalInstListSC.Count;

            // GroupBy keeps groups in order of each key's first appearance, so the report follows
            // the input order of issue date and serial number.
            var GroupList = vReportPOANormalInstListSC
                .GroupBy(dt => new { Date = dt.DISSUEDATE, CSERIALNO = dt.CSERIALNO }).ToList();

            _CurrentRecordProCount = GroupList.Count;
            int loopCount = 1;
            _PrintNewLine = false;
            foreach (var group in GroupList)
            {
                string prnLine = GetPOANormalDataRows(group.Key.Date, group.Key.CSERIALNO, vReportPOANormalInstListSC, vRPOANormalInstListSC, loopCount);
                // This flag is set right before the test, so the block below runs once for each
                // group.
                _PrintNewLine = true;
                if (_PrintNewLine)
                {
                    // GetBytes emits no byte order mark, so each write adds only the text that sbl
                    // built for this group.
                    vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                    vWriteStream.Write(vBytes, 0, vBytes.Length);
                    _PreviousQuantity = vBytes.Length;

                    // loopCount is 1, so this counts down one group at a time.
                    _CurrentRecordProCount -= loopCount;
                    _MaxRecordCount -= _CurrentRecordCount;

                    sbl.Clear();
                    bw.ReportProgress(_MaxRecordCount);
                    _PrintNewLine = false;
                    _CurrentRecordCount = 0;
                }

            }
            // sbl was cleared after the last group, so this normally writes nothing. With an
            // empty list no group runs, and the file gets no header either.
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            _PreviousQuantity = vBytes.Length;
            return rValue;
        }

        /// <summary>
        /// Same flow as the public overload, for success-response rows. Its groups go to the
        /// GetPOANormalDataRows overload that prints the allowed-quantity and difference columns.
        /// </summary>
        int StartWriting(Stream vWriteStream, List<SuccessResponseSC> vSuccessResponseSC, RPOANormalInstListSC vRPOANormalInstListSC)
        {
            int rValue = 0;

            intPageo = -1;
            _MaxRecordCount = vSuccessResponseSC.Count;

            var GroupList = vSuccessResponseSC
                .GroupBy(dt => new { Date = dt.DISSUEDATE, CSERIALNO = dt.CSERIALNO }).ToList();

            _CurrentRecordProCount = GroupList.Count;
            int loopCount = 1;
            _PrintNewLine = false;

            foreach (var group in GroupList)
            {
                string prnLine = GetPOANormalDataRows(group.Key.Date, group.Key.CSERIALNO, vSuccessResponseSC, vRPOANormalInstListSC, loopCount);
                _PrintNewLine = true;
                if (_PrintNewLine)
                {
                    vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                    vWriteStream.Write(vBytes, 0, vBytes.Length);
                    _PreviousQuantity = vBytes.Length;

                    _CurrentRecordProCount -= loopCount;
                    _MaxRecordCount -= _CurrentRecordCount;

                    sbl.Clear();
                    bw.ReportProgress(_MaxRecordCount);
                    _PrintNewLine = false;
                    _CurrentRecordCount = 0;
                }

            }
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vWriteStream.Write(vBytes, 0, vBytes.Length);
            _PreviousQuantity = vBytes.Length;
            return rValue;
        }
        /// <summary>
        /// Builds one group's output into sbl: the column headings on the first row of the report,
        /// a page break when 66 lines are exceeded, a section line whenever the dates, exchange, CM
        /// id, market or settlement change, one row for each record and a three-line trailer. It
        /// then removes the group's records from the passed list and ends the page if this is the
        /// last group.
        /// </summary>
        string GetPOANormalDataRows(DateTime vFromDate, string vCSERIALNO, List<SuccessResponseSC> vSuccessResponseSC, RPOANormalInstListSC vRPOANormalInstListSC, int vDataRowsPageCopy)
        {
            _BVALUATION = vRPOANormalInstListSC.BVALUATION;
            _CFileType = vRPOANormalInstListSC.NFILETYPE;
            _NTransNature = vRPOANormalInstListSC.NTRANSNATURE;
            _ReportHeader = vRPOANormalInstListSC.CREPORTHEADER;
            // Rows whose issue date and serial number exactly match the group key. The same test
            // is used by RemoveAll below.
            List<SuccessResponseSC> filterData = vSuccessResponseSC.Where(x => x.DISSUEDATE == vFromDate && x.CSERIALNO == vCSERIALNO).ToList();

            _CurrentRecordCount += filterData.Count;
            PrintHeader(vRPOANormalInstListSC);

            string rsStmt = string.Empty;
            string sIsDate = string.Empty;
            string sdate = string.Empty;
            string sCExchangeId = string.Empty;
            string scmid = string.Empty;
            string scmtype = string.Empty;
            string sset = string.Empty;

            //Print Header
            foreach (SuccessResponseSC drHeader in filterData)
            {
                sIsDate = drHeader.DISSUEDATE.ToString("dd/MM/yyyy");
                sdate = drHeader.DEXECDATE.ToString("dd/MM/yyyy");
                // Only the exact value "NSE" gets the first name. Every other value, including
                // null, gets the second.
                sCExchangeId = drHeader.CEXCHANGEID == "NSE" ? "NATIONAL STOCK EXCHANGE OF INDIA LTD." : "BSE / C.S.E. / I.S.E. LTD.";
                scmid = drHeader.CCMID;
                scmtype = drHeader.CMARKETTYPE;
                sset = drHeader.CSETTLEMENTTYPE;

                // Only the first row of the whole report reaches this branch. Later pages get
                // their headings from the page-break step below.
                if (intPageo == -1)
                {
                    PrintReportHeader(true);
                    this.PrintChargeWith100Percent(_ReportHeader);
                    intPageo = 0;
                }

                if ((intLineno + 1) > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintPageHeader();
                    this.PrintChargeWith100Percent(_ReportHeader);
                }


                rsStmt = string.Empty;
                // On the first row the remembered fields are still empty and a formatted date is
                // never empty, so a section line is always printed there.
                if (sIsDate != _ScripCode || sdate != _EDate || sCExchangeId != _SecurityName
                    || scmid != _ISIN || scmtype != _CMARKETTYPE || sset != _CSETTLEMENTTYPE)
                {
                    // The section line and its blank line take two lines. They must fit on the
                    // page together or a new page is started.
                    if ((intLineno + 2) > 66)
                    {
                        PrintPageEndPara(0, 0);
                        PrintPageHeader();
                    }

                    _ScripCode = sIsDate;
                    _EDate = sdate;
                    _SecurityName = sCExchangeId;
                    _CExchangeId = sCExchangeId;
                    _CMARKETTYPE = scmtype;
                    _ISIN = scmid;
                    _CSETTLEMENTTYPE = sset;

                    rsStmt = "From : " + drHeader.DISSUEDATE.ToString("dd/MM/yyyy") + " To : " + drHeader.DEXECDATE.ToString("dd/MM/yyyy")
                       + " " + sCExchangeId + "                                     " + drHeader.CMARKETTYPE;

                    // File types 3 and 10 also show the CM id in parentheses before the settlement
                    // number.
                    if (vRPOANormalInstListSC.NFILETYPE == 3 || vRPOANormalInstListSC.NFILETYPE == 10)
                    {
                        rsStmt = rsStmt + " (" + drHeader.CCMID + ") Set No - " + drHeader.CSETTLEMENTTYPE;
                    }
                    else
                    {
                        rsStmt = rsStmt + " Set No - " + drHeader.CSETTLEMENTTYPE;
                    }

                    sbl.AppendLine(rsStmt);

                    sbl.AppendLine();
                    intLineno = intLineno + 2;
                }

                // Each field is padded and then cut to an exact width. For example, "AB" becomes
                // "AB" plus 14 spaces, and a 20-character serial keeps only its first 16. These
                // widths match the headings from PrintChargeWith100Percent and total 132
                // characters.
                rsStmt = string.Format("{0}", drHeader.CSERIALNO.PadRight(16).Substring(0, 16));
                rsStmt = string.Format("{0}{1}", rsStmt, drHeader.CCLIENTBOID.PadRight(16).Substring(0, 16));
                rsStmt = string.Format("{0}{1}", rsStmt, drHeader.CCLIENTNAME.PadRight(25).Substring(0, 25));
                rsStmt = string.Format("{0}{1}", rsStmt, drHeader.CISINCODE.PadRight(12).Substring(0, 12));
                rsStmt = string.Format("{0}{1}", rsStmt, drHeader.CISINNAME.PadRight(20).Substring(0, 20));
                // Numbers are right-aligned with PadLeft. A number longer than 11 digits keeps
                // only its leftmost 11 characters.
                rsStmt = string.Format("{0}{1}", rsStmt, string.Format("{0}", drHeader.NQUANTITY).PadLeft(11).Substring(0, 11));
                rsStmt = string.Format("{0}{1}", rsStmt, string.Format("{0}", drHeader.NQTYPASS).PadLeft(11).Substring(0, 11));
                rsStmt = string.Format("{0}{1}", rsStmt, string.Format("{0}", drHeader.NQTYDIFF).PadLeft(9).Substring(0, 9));
                rsStmt = string.Format("{0}{1}", rsStmt, drHeader.CINSTREFNO.PadRight(12).Substring(0, 12));
                sbl.AppendLine(rsStmt);
                intLineno++;

            }



            #region Print Trailer
            string prnLine = string.Empty;
            // The trailer takes three lines, a rule, the totals and a rule, so it moves to a new
            // page unless all three fit.
            if ((intLineno + 3) > 66)
            {
                PrintPageEndPara(0, 0);
                PrintPageHeader();
            }
            sbl.AppendLine(new string('-', 140));
            // The count text is padded to 57 characters, so the quantity total starts at column
            // 58. For example, 4 rows of 500 give the count text followed by "2000".
            prnLine = string.Format("Scrip Wise No Of Instructions : {0}", filterData.Count).PadRight(57);
            prnLine = string.Format("{0}{1}", prnLine, string.Format("{0}", filterData.Sum(x => x.NQUANTITY)));
            sbl.AppendLine(prnLine);
            sbl.AppendLine(new string('-', 140));
            intLineno += 3;
            #endregion

            // Only the page is closed here. No new page header is printed.
            if ((intLineno + 3) > 66)
            {
                PrintPageEndPara(0, 0);
                _PrintNewLine = true;
            }
            // Removes this group from the caller's list, so later groups filter a shorter list and
            // the list is empty after the last group.
            int iValue = vSuccessResponseSC.RemoveAll(x => x.DISSUEDATE == vFromDate && x.CSERIALNO == vCSERIALNO);

            // vDataRowsPageCopy is 1, so only the last group gets this final page end.
            if (_CurrentRecordProCount <= vDataRowsPageCopy)
            {
                _PrintNewLine = true;
                if (intLineno >= 0 && intLineno < 70)
                {
                    PrintPageEndPara(0, 0);
                }
            }
            // Returns everything in sbl so far. StartWriting writes sbl itself and clears it.
            return sbl.ToString();
        }


        /// <summary>
        /// Same page, section and trailer handling as the success-response overload. It prints
        /// headings through PrintPOANormalHeaderRow, shows the CM id column, and adds a value
        /// column and a value total when BVALUATION is set.
        /// </summary>
        string GetPOANormalDataRows(DateTime vFromDate, string vCSERIALNO, List<ReportPOANormalInstListSC> vSuccessResponseSC, RPOANormalInstListSC vRPOANormalInstListSC, int vDataRowsPageCopy)
        {
            string sValue = string.Empty;
            _BVALUATION = vRPOANormalInstListSC.BVALUATION;
            _CFileType = vRPOANormalInstListSC.NFILETYPE;
            _NTransNature = vRPOANormalInstListSC.NTRANSNATURE;
            List<ReportPOANormalInstListSC> filterData = vSuccessResponseSC.Where(x => x.DISSUEDATE == vFromDate && x.CSERIALNO == vCSERIALNO).ToList();
            _CurrentRecordCount += filterData.Count;
            PrintHeader(vRPOANormalInstListSC);

            string rsStmt = string.Empty;
            string sIsDate = string.Empty;
            string sdate = string.Empty;
            string sCExchangeId = string.Empty;
            string scmid = string.Empty;
            string scmtype = string.Empty;
            string sset = string.Empty;
            //Print Header
            foreach (ReportPOANormalInstListSC drHeader in filterData)
            {
                sIsDate = drHeader.DISSUEDATE.ToString("dd/MM/yyyy");
                sdate = drHeader.DEXECDATE.ToString("dd/MM/yyyy");
                sCExchangeId = drHeader.CEXCHANGEID == "NSE" ? "NATIONAL STOCK EXCHANGE OF INDIA LTD." : "BSE / C.S.E. / I.S.E. LTD.";
                scmid = drHeader.CCMID;
                scmtype = drHeader.CMARKETTYPE;
                sset = drHeader.CSETTLEMENTTYPE;

                if (intPageo == -1)
                {
                    PrintReportHeader(true);
                    // Uses criteria values already copied into the fields above, so the heading
                    // reflects this call's file type and transaction nature.
                    this.PrintPOANormalHeaderRow(_BVALUATION, _CFileType, _NTransNature);
                    intPageo = 0;
                }

                if ((intLineno + 1) > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintPageHeader();
                    this.PrintPOANormalHeaderRow(_BVALUATION, _CFileType, _NTransNature);
                }


                rsStmt = string.Empty;
                if (sIsDate != _ScripCode || sdate != _EDate || sCExchangeId != _SecurityName
                    || scmid != _ISIN || scmtype != _CMARKETTYPE || sset != _CSETTLEMENTTYPE)
                {
                    if ((intLineno + 2) > 66)
                    {
                        PrintPageEndPara(0, 0);
                        PrintPageHeader();
                    }

                    _ScripCode = sIsDate;
                    _EDate = sdate;
                    _SecurityName = sCExchangeId;
                    _CExchangeId = sCExchangeId;
                    _CMARKETTYPE = scmtype;
                    _ISIN = scmid;
                    _CSETTLEMENTTYPE = sset;
                    rsStmt = "From : " + drHeader.DISSUEDATE.ToString("dd/MM/yyyy") + " To : " + drHeader.DEXECDATE.ToString("dd/MM/yyyy")
                       + " " + sCExchangeId + "                                     " + drHeader.CMARKETTYPE;

                    if (vRPOANormalInstListSC.NFILETYPE == 3 || vRPOANormalInstListSC.NFILETYPE == 10)
                    {
                        rsStmt = rsStmt + " Set No - " + drHeader.CSETTLEMENTTYPE;
                    }
                    else
                    {
                        rsStmt = rsStmt + " Set No - " + drHeader.CSETTLEMENTTYPE;
                    }

                    sbl.AppendLine(rsStmt);
                    sbl.AppendLine();
                    intLineno = intLineno + 2;
                }


                // The columns are 16, 16, 25, 12, 20, 17, 12 and 12 characters wide, 130 in all,
                // matching PrintPOANormalHeaderRow. The optional value column adds 8 more.
                rsStmt = string.Format("{0}", drHeader.CSERIALNO.PadRight(16).Substring(0, 16));
                rsStmt = string.Format("{0}{1}", rsStmt, drHeader.CCLIENTBOID.PadRight(16).Substring(0, 16));
                rsStmt = string.Format("{0}{1}", rsStmt, drHeader.CCLIENTNAME.PadRight(25).Substring(0, 25));
                rsStmt = string.Format("{0}{1}", rsStmt, drHeader.CISINCODE.PadRight(12).Substring(0, 12));
                rsStmt = string.Format("{0}{1}", rsStmt, drHeader.CISINNAME.PadRight(20).Substring(0, 20));
                rsStmt = string.Format("{0}{1}", rsStmt, drHeader.CCMID.PadRight(17).Substring(0, 17));
                rsStmt = string.Format("{0}{1}", rsStmt, string.Format("{0}", drHeader.NQUANTITY).PadLeft(12).Substring(0, 12));
                rsStmt = string.Format("{0}{1}", rsStmt, drHeader.CINSTREFNO.PadRight(12).Substring(0, 12));
                
                if (vRPOANormalInstListSC.BVALUATION)
                {
                    // A missing value prints as 8 blanks, keeping later output aligned.
                    sValue = drHeader.NVALUE == null ? "" : drHeader.NVALUE.Value.ToString();
                    rsStmt = string.Format("{0}{1}", rsStmt, sValue.PadRight(8).Substring(0, 8));
                }

                sbl.AppendLine(rsStmt);
                intLineno++;
            }

            rsStmt = string.Empty;
            #region Print Trailer
            if ((intLineno + 3) > 66)
            {
                PrintPageEndPara(0, 0);
                PrintPageHeader();
            }

            sbl.AppendLine(new string('-', 140));
            rsStmt = string.Format("Scrip Wise No Of Instructions : {0}", filterData.Count).PadRight(57);
            // The totals line uses the same layout as the other overload, with the quantity total
            // starting at column 58.
            rsStmt = string.Format("{0}{1}", rsStmt, string.Format("{0}", filterData.Sum(x => x.NQUANTITY)));
            if (vRPOANormalInstListSC.BVALUATION)
            {
                // The value total is appended after the quantity total, separated by a space.
                rsStmt = string.Format("{0} {1}", rsStmt, filterData.Sum(x => x.NVALUE));
            }
            sbl.AppendLine(rsStmt);
            sbl.AppendLine(new string('-', 140));
            intLineno += 3;
            #endregion

            if ((intLineno + 3) > 66)
            {
                PrintPageEndPara(0, 0);
                _PrintNewLine = true;
            }
            // Removes the processed group from the caller's list, as in the other overload.
            vSuccessResponseSC.RemoveAll(x => x.DISSUEDATE == vFromDate && x.CSERIALNO == vCSERIALNO);

            if (_CurrentRecordProCount <= vDataRowsPageCopy)
            {
                _PrintNewLine = true;
                if (intLineno >= 0 && intLineno < 70)
                {
                    PrintPageEndPara(0, 0);
                }
            }
            return sbl.ToString();
        }

        /// <summary>
        /// Appends four lines: a title chosen by file type and transaction nature, a dashed rule,
        /// the column headings and an underscore rule. It adds 4 to intLineno to match.
        /// </summary>
        void PrintPOANormalHeaderRow(bool vBValuation, int vCFileType, int vNTransNature)
        {
            string rsStmt = string.Empty;
            // File types other than 1, 3, 4, 5 and 10 leave the title empty, so only a nature
            // suffix, if any, is printed.
            if (vCFileType == 1)
            {
                rsStmt = "====== POST VALUATION REQUEST FORM  ======";
            }
            else if (vCFileType == 3)
            {
                rsStmt = "====== EARLY PAY-IN REQUEST  ======";
            }
            else if (vCFileType == 5)
            {
                rsStmt = "====== FRESH POA(PHYSICAL SHARES) ======";
            }
            else if (vCFileType == 4)
            {
                rsStmt = "====== POA ======";
            }
            else if (vCFileType == 10)
            {
                rsStmt = "====== POA(Emala) ====";
            }

            // A nature of 1, 2 or 3 adds FRESH, MODIFICATION or CANCELLATION. Any other value adds
            // nothing.
            if(vNTransNature == 1)
            {
                rsStmt = rsStmt + " ( FRESH )";
            }
            else if (vNTransNature == 2)
            {
                rsStmt = rsStmt + " ( MODIFICATION )";
            }
            else if (vNTransNature == 3)
            {
                rsStmt = rsStmt + " ( CANCELLATION )";
            }

            sbl.AppendLine(rsStmt);
            sbl.AppendLine(new string('-', 140));
            rsStmt = string.Format("{0}", "INSTR S.No.".PadRight(16));
            //CSERIALNO
            rsStmt = string.Format("{0}{1}", rsStmt, "BNF A/c".PadRight(16));
            //CCLIENTBOID
            rsStmt = string.Format("{0}{1}", rsStmt, "Beneficiary Name".PadRight(25));
            //CCLIENTNAME
            rsStmt = string.Format("{0}{1}", rsStmt, "ISIN".PadRight(12));
            //CISINCODE
            rsStmt = string.Format("{0}{1}", rsStmt, "COMPANY".PadRight(20));
            //CISINNAME
            if (vCFileType == 3 || vCFileType == 10)
            {
                // Types 3 and 10 use a different heading for the 17-character CM id column. The
                // data rows are the same either way.
                rsStmt = string.Format("{0}{1}", rsStmt, "ISIN CM-ID".PadRight(17));
            }
            else
            {
                rsStmt = string.Format("{0}{1}", rsStmt, "Clearing CM ID".PadRight(17));
            }

            rsStmt = string.Format("{0}{1}", rsStmt, "Qty.".PadLeft(12));
            //NQUANTITY
            rsStmt = string.Format("{0}{1}", rsStmt, "Int Ref No.".PadRight(12));
            //CINSTREFNO
            if (vBValuation)
            {
                // This column appears only when valuation is on, matching the value column in the
                // data rows.
                rsStmt = string.Format("{0}{1}", rsStmt, "Value".PadRight(8)); //NVALUE
            }
            sbl.AppendLine(rsStmt);
            sbl.AppendLine(new string('_', 140));
            intLineno += 4;
        }
        /// <summary>
        /// Appends the heading block for success-response rows: the criteria's report header, a
        /// rule, headings matching those rows' widths and an underscore rule. These are four lines,
        /// so intLineno grows by 4.
        /// </summary>
        void PrintChargeWith100Percent(string vReportHeader)
        {
            sbl.AppendLine(vReportHeader);
            sbl.AppendLine(new string('-', 140));
            string rsStmt = string.Format("{0}", "INSTR S.No.".PadRight(16));
            //CSERIALNO
            rsStmt = string.Format("{0}{1}", rsStmt, "BNF A/c".PadRight(16));
            //CCLIENTBOID
            rsStmt = string.Format("{0}{1}", rsStmt, "Beneficiary Name".PadRight(25));
            //CCLIENTNAME
            rsStmt = string.Format("{0}{1}", rsStmt, "ISIN".PadRight(12));
            //CISINCODE
            rsStmt = string.Format("{0}{1}", rsStmt, "COMPANY".PadRight(20));
            //CISINNAME
            rsStmt = string.Format("{0}{1}", rsStmt, "Qty.".PadLeft(11));
            //NQUANTITY
            rsStmt = string.Format("{0}{1}", rsStmt, "Allowed Qty.".PadRight(11));
            //NQTYPASSED
            rsStmt = string.Format("{0}{1}", rsStmt, "Diff QTY".PadRight(9));
            //NQTYDIFF
            rsStmt = string.Format("{0}{1}", rsStmt, "Int Ref No.".PadRight(12));
            //INREFNO
            sbl.AppendLine(rsStmt);
            sbl.AppendLine(new string('_', 140));
            intLineno += 4;
        }

        /// <summary>
        /// Runs on the worker thread. It rebuilds the arguments from the positions set in
        /// PrintDOSFile and returns the stream as the result, so completion handling can reach it.
        /// </summary>
        void bwDOSFileWork_DoWork(object sender, DoWorkEventArgs e)
        {
            List<object> passData = (List<object>)e.Argument;
            // Uses the same window-type test as PrintDOSFile, so the cast matches the list that
            // was packed there.
            if ((passData[1] as RPOANormalInstListSC).CurrWindowType == BelmeRa.Model.WindowType.POANORMALINSTLIST)
            {
                StartWriting(passData[2] as Stream, passData[0] as List<ReportPOANormalInstListSC>, passData[1] as RPOANormalInstListSC);
            }
            else
            {
                StartWriting(passData[2] as Stream, passData[0] as List<SuccessResponseSC>, passData[1] as RPOANormalInstListSC);
            }
            e.Result = passData[2] as Stream;
        }

    }
}
