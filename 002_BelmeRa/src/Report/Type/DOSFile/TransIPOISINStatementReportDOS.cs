/*
 * Builds a fixed-width plain-text statement of holding movements, one section per ISIN, and writes
 * it as UTF-8 to a stream on the base class's background worker. PrintDOSFile packs the rows,
 * parameters and stream into a list. XBgWorkerPrintDoWork unpacks that list by position and hands
 * it to PrintFile, which groups rows by group index and ISIN and calls IsinWiseData for each
 * group. IsinWiseData fills the shared builder sbl with the header, per-client blocks of
 * transaction lines with running balances, and totals, and uses intLineno to break pages.
 * PrintFile then writes and clears sbl and reports progress. The header helpers read the current
 * ISIN and client from fields that IsinWiseData sets, so they only print correct values after
 * those fields are filled.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports.Main_Reports;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BelmeRa.Report.Type.DOSFile
{
    /// <summary>
    /// Relies on members of BaseDOSFile: the builder sbl, the line counter intLineno, the worker
    /// bw, the byte buffer vBytes and the company address fields that IsinWiseData assigns.
    /// </summary>
    public class TransIPOISINStatementReportDOS : BaseDOSFile
    {
        #region declaration
        // Printer control codes: the source does not hold them, so they are empty codes.
        string InitDPOpenMode = string.Empty, InitDPCloseMode = string.Empty, WPinter = string.Empty, WOff = string.Empty;
        /// <summary>
        /// NoOfIdSec starts at the total row count and drops by each ISIN's row count to drive
        /// progress. TotalRecords holds the row count of the ISIN printed last. TotalLength holds
        /// the byte count of the last write.
        /// </summary>
        int NoRecHolder, NoOfIdSec, TotalRecords, TotalLength;
        DateTime dPrevIsin;
        /// <summary>
        /// Per-row debit (dnRQty) and credit (drRQty) quantities, plus per-block running debit,
        /// credit and balance totals, all reset inside IsinWiseData.
        /// </summary>
        double dnRQty = 0, drRQty = 0, dRQty = 0, dTotnRQty = 0, dTotrRQty = 0, dTotRQty = 0;
        /// <summary>
        /// Sums of NCRQTY and NDRQTY over all rows, taken in PrintFile before any grouping.
        /// </summary>
        double? TotalNegativeOpeningBalance, TotalPositiveCLBalance;
        /// <summary>
        /// When set, the page header prints lngDPBalance_Report_ntb - 1 blank lines in place of the
        /// company block.
        /// </summary>
        bool DPMastReportFlag;
        int lngDPBalance_Report_ntb;
        string sPrevBranch = string.Empty;
        /// <summary>
        /// Current ISIN code and short name, and current client BOID and name. The header methods
        /// read these, and an empty sCCLIENTBOID suppresses the repeated client line.
        /// </summary>
        string sCCSLDESCRIPTION = string.Empty, sCCLIENTBOID = string.Empty, sCCLIENTNAME = string.Empty, sCISINCODE = string.Empty, sCISINSHORTNAME = string.Empty, sADDRESS = string.Empty;
        /// <summary>
        /// scCLIENTBOID is scratch text for the client line and the transaction-type line.
        /// </summary>
        string scCSLDESCRIPTION = string.Empty, scCLIENTBOID = string.Empty, scCLIENTNAME = string.Empty, scISINCODE = string.Empty, scISINSHORTNAME = string.Empty, sAddress = string.Empty;
        string sAddress2 = string.Empty, sAddress3 = string.Empty, sAddress4 = string.Empty, sTelephone = string.Empty, sTPIN = string.Empty, sPIN = string.Empty, sRegNo = string.Empty;
        bool bIsFirstRecord = true;
        string sCOMPANYNAME = string.Empty, sCSGLACCNO = string.Empty, strInsertDate = string.Empty, strPrevISINCODE = string.Empty, sTitle = string.Empty;
        string strTELEPHONE = string.Empty, strFAX = string.Empty, strINCOMETAX = string.Empty, strREGN = string.Empty, strEmail = string.Empty, strCategory = string.Empty, strUserDescription = string.Empty;
        string strTransactionType = string.Empty, strPageNumber = string.Empty, strFromCDSLTransactionNo = string.Empty, strName = string.Empty, strToCDSLTransactionNo = string.Empty, strTransactionNumber = string.Empty;
        string strRegnDate = string.Empty, strISINCODE = string.Empty, strISINSHORTNAME = string.Empty, strMainFlag1 = string.Empty, strMainFlag2 = string.Empty, strMainFlag3 = string.Empty;
        string RPT_CALLBYID = string.Empty, RPT_CALLFROM = string.Empty, strFrOrder = String.Empty;
        string strLastPageNo = string.Empty, strCCSLDESCRIPTION = string.Empty;
        #endregion
        /// <summary>
        /// create file page wise
        /// </summary>
        /// <param name="vMaxProgressCount"></param>
        /// <param name="vCurrParrent"></param>
        public TransIPOISINStatementReportDOS(int vMaxProgressCount, BaseControl vCurrParrent) : base(vMaxProgressCount)
        {
            // creating new tab
            var tabItem = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            // The work runs on the base worker; PrintDOSFile starts it, and the stream is handed
            // back as the worker result.
            bw.DoWork += XBgWorkerPrintDoWork;

        }

        private void XBgWorkerPrintDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Positions match the order used in PrintDOSFile: 0 rows, 1 parameters, 2 stream.
            var argument = (List<object>)e.Argument;
            PrintFile(argument[2] as Stream, argument[0] as List<TransIPOISINStatementReportSC>, argument[1] as TransIPOISINStatementReportSCParam);
            e.Result = argument[2] as Stream;
        }
        public void PrintDOSFile(List<TransIPOISINStatementReportSC> vTransIPOISINStatementReportSC, Stream vStream, TransIPOISINStatementReportSCParam vTransIPOISINStatementReportSCParam)
        {
            List<object> xlObjList = new List<object>();
            xlObjList.Add(vTransIPOISINStatementReportSC);
            xlObjList.Add(vTransIPOISINStatementReportSCParam);
            xlObjList.Add(vStream);

            // Returns at once; the stream is written on the worker thread after this call.
            bw.RunWorkerAsync(xlObjList);
        }
        /// <summary>
        /// creat file
        /// </summary>
        /// <param name="wStream"></param>
        /// <param name="vTransIPOISINStatementReportSC"></param>
        /// <param name="vTransIPOISINStatementReportSCParam"></param>
        /// <returns></returns>
        int PrintFile(Stream wStream, List<TransIPOISINStatementReportSC> vTransIPOISINStatementReportSC, TransIPOISINStatementReportSCParam vTransIPOISINStatementReportSCParam)
        {
            int Return = 0;
            // -1 makes the first page header emit the printer setup line before line counting
            // starts.
            intLineno = -1;
            NoOfIdSec = vTransIPOISINStatementReportSC.Count;
            TotalPositiveCLBalance = vTransIPOISINStatementReportSC.Sum(x => x.NCRQTY);
            TotalNegativeOpeningBalance = vTransIPOISINStatementReportSC.Sum(x => x.NDRQTY);
            // OrderBy plus ToList makes a new list, so the RemoveAll in IsinWiseData trims this
            // copy and not the caller's list.
            vTransIPOISINStatementReportSC = vTransIPOISINStatementReportSC.OrderBy(x => x.CGrIndex).ToList();
            // The groups are materialised, so rows removed from the list later do not change this
            // loop. If one ISIN falls under two group indexes, the first call prints all of its
            // rows and the second finds none and prints nothing.
            var IdSecWiseGroupByList = vTransIPOISINStatementReportSC.GroupBy(x => new { x.CGrIndex, x.CISINCODE }).ToList();
            NoRecHolder = IdSecWiseGroupByList.Count;
            int i = 1;
            foreach (var xItem in IdSecWiseGroupByList)
            {
                string grIndex = IsinWiseData(xItem.Key.CISINCODE, vTransIPOISINStatementReportSC, vTransIPOISINStatementReportSCParam, i);
                // Only sbl's text is encoded; GetBytes adds no byte order mark even though the
                // encoder is built with one.
                vBytes = new System.Text.UTF8Encoding(true).GetBytes(sbl.ToString());
                wStream.Write(vBytes, 0, vBytes.Length);
                TotalLength = vBytes.Length;

                NoRecHolder = NoRecHolder - i;
                // Example: 500 rows with 120 under this ISIN leave 380, which is the value
                // reported as progress.
                NoOfIdSec = NoOfIdSec - TotalRecords;
                sbl.Clear();
                bw.ReportProgress(NoOfIdSec);
            }
            // sbl was cleared at the end of every group, so this write only carries text when no
            // group ran.
            vBytes = new System.Text.UTF8Encoding(true).GetBytes(sbl.ToString());
            wStream.Write(vBytes, 0, vBytes.Length);
            TotalLength = vBytes.Length;
            return Return;
        }


        /// <summary>
        /// Writes a page header and counts its lines in intLineno. On an ISIN's first page it
        /// prints the company block; on later pages it prints a short company line. It then prints
        /// the ISIN line and the column heads. The parameter bIsFirstRecord hides the field of the
        /// same name.
        /// </summary>
        void PrintDPHeaderhere(bool bIsFirstRecord, bool IsDoublePageHeader, TransIPOISINStatementReportSCParam vTransIPOISINStatementReportSCParam, string strISIC)
        {

            string strLine = string.Empty;
            // The printer setup line is written once per file. The counter is set back to 0 so
            // this line is not counted as a page line.
            if (intLineno == -1)
            {
                intLineno = 0;
                strLine = InitDPOpenMode + InitDPCloseMode;
                sbl.AppendLine(strLine);
                intLineno++;
                intLineno = 0;
            }
            if (DPMastReportFlag == true)
            {
                // The loop starts at 1, so a value of 3 gives 2 blank lines, and 0 or 1 gives
                // none.
                for (int i = 1; i < lngDPBalance_Report_ntb; i++)
                {
                    strLine = string.Empty;
                    sbl.AppendLine(strLine);
                    intLineno++;
                }
            }
            else if (bIsFirstRecord == true)
            {
                strLine = InitDPCloseMode + WPinter + Company.Current.CCOMPANYNAME + WOff + InitSmallPageHeader;
                sbl.AppendLine(strLine);
                // The comma is added only when the first part is not blank: "A" and "B" give "A,
                // B", while a blank first part gives just "B".
                strLine = vCaddress1 + ((vCaddress1.Trim().Length > 0) ? ", " : string.Empty) + vCaddress2;
                sbl.AppendLine(strLine);
                strLine = vCaddress3 + ((vCaddress3.Trim().Length > 0) ? ", " : string.Empty) + vCaddress4;
                sbl.AppendLine(strLine);
                strLine = vCaddress5;
                sbl.AppendLine(strLine);
                // Counts the company line and the three address lines.
                intLineno += 4;
                // When called from IsinWiseData, vC4 always begins with "PAN NUMBER : ", so this
                // line is printed there.
                if (vC4.Trim() + vC5.Trim() != string.Empty)
                {
                    strLine = vC4.Trim() + vC5.Trim();
                    sbl.AppendLine(strLine);
                    intLineno++;
                }
            }
            else
            {
                strLine = string.Empty;
                strLine = InitDPCloseMode + WPinter + Company.Current.CCOMPANYNAME + WOff + InitSmallPageHeader;
                sbl.AppendLine(strLine);
                intLineno++;
                strLine = string.Empty;
                sbl.AppendLine(strLine);
                intLineno++;
            }
            strLine = string.Empty;
            sbl.AppendLine(strLine);
            intLineno++;
            // Uses the fields sCISINSHORTNAME and sCISINCODE, not strISIC. The name is padded to
            // 50 and the code to 16, so the line has a fixed width.
            strLine = InitDPCloseMode + WPinter + "ISIN Name : " + sCISINSHORTNAME.PadRight(50, ' ') + " ISIN : " + sCISINCODE.PadRight(16, ' ') + WOff + InitSmallPageHeader;
            sbl.AppendLine(strLine);
            intLineno++;
            PrintColumnHeader();
        }
        /// <summary>
        /// Prints every row of one ISIN in blocks per client and transaction type, each with dated
        /// lines, a running balance and a totals line. It then removes that ISIN's rows from the
        /// list and returns sbl's text. When the ISIN has no rows left, it returns an empty string
        /// without writing.
        /// </summary>
        string IsinWiseData(string strIsinCode, List<TransIPOISINStatementReportSC> vTransIPOISINStatementReportSC, TransIPOISINStatementReportSCParam vTransIPOISINStatementReportSCParam, int pA)
        {
            vCaddress1 = vTransIPOISINStatementReportSCParam.CADDRESS1;
            vCaddress2 = vTransIPOISINStatementReportSCParam.CADDRESS2;
            vCaddress3 = vTransIPOISINStatementReportSCParam.CADDRESS3;
            // City, PIN and state are trimmed and joined with commas into one line.
            vCaddress4 = string.Format("{0},{1},{2}", vTransIPOISINStatementReportSCParam.CCITY.Trim(), vTransIPOISINStatementReportSCParam.CPIN.Trim(), vTransIPOISINStatementReportSCParam.CSTATE.Trim());
            vCaddress5 = "Tel : " + vTransIPOISINStatementReportSCParam.CTELEPHONE
                      + "  Fax  : " + vTransIPOISINStatementReportSCParam.CFAX +
                      "      ";
            vC4 = "PAN NUMBER : " + vTransIPOISINStatementReportSCParam.CITPANNUMBER;
            // The ternary binds after ||, and the joined text always starts with "REGISTRATION NO
            // : ", so only the date test decides. vC5 is empty when the date text is "01/01/1900";
            // otherwise it is "REGISTRATION DATE : " followed by the date.
            vC5 = (string.Concat("REGISTRATION NO : ",
                    vTransIPOISINStatementReportSCParam.CSTREGNUMBER.Trim(), vTransIPOISINStatementReportSCParam.DSTREGDDATE.Date.GetString().Trim
                    ()) == string.Empty) ||
                    (vTransIPOISINStatementReportSCParam.DSTREGDDATE.Date.GetString().Trim() == "01/01/1900") ? string.Empty : "REGISTRATION DATE : " + vTransIPOISINStatementReportSCParam
                    .DSTREGDDATE.Date.GetString
                    ().Trim();
            dnRQty = 0;
            drRQty = 0;
            dRQty = 0;

            string strClosingflag = String.Empty;
            bIsFirstRecord = true;
            // The sort sets the print order within the ISIN: client name, BOID, main flag, free
            // order, type, date, flag, then debit/credit.
            var lstLMentries = vTransIPOISINStatementReportSC.Where(x => x.CISINCODE == strIsinCode).OrderBy(x => x.CISINCODE).ThenBy(x => x.CISINSHORTNAME).ThenBy(x => x.CCLIENTNAME).ThenBy(x => x.CCLIENTBOID).ThenBy(x => x.NMAINFLAG).ThenBy(x => x.CFREEORDER).ThenBy(x => x.CTRANSACTIONTYPE).ThenBy(x => x.DTRANSACTIONDATE).ThenBy(x => x.NFLAG).ThenBy(x => x.CDRCR).ToList();
            TotalRecords = lstLMentries.Count;
            // GroupBy keeps first-appearance order, so blocks follow the sort above; each distinct
            // free order or type gives a separate block.
            var lstBoId = lstLMentries.GroupBy(x => new { x.CISINCODE, x.CISINSHORTNAME, x.CFREEORDER, x.CTRANSACTIONTYPE, x.CCLIENTNAME, x.CCLIENTBOID }).ToList();
            if (lstBoId.Count == 0)
                return "";
            bIsFirstRecord = true;
            foreach (var item in lstBoId)
            {
                dTotnRQty = 0;
                dTotrRQty = 0;
                dTotRQty = 0;
                sCISINCODE = item.Key.CISINCODE;
                sCISINSHORTNAME = item.Key.CISINSHORTNAME;
                sCCLIENTBOID = string.Empty;
                sCCLIENTNAME = string.Empty;
                strTransactionType = item.Key.CTRANSACTIONTYPE;
                // The full company header appears only before the first block; later blocks share
                // the page.
                if (bIsFirstRecord == true)
                {
                    PrintDPHeaderhere(bIsFirstRecord, true, vTransIPOISINStatementReportSCParam, sCISINSHORTNAME);
                }
                bIsFirstRecord = false;
                // Pages hold 66 lines with five kept free, so a new page starts once intLineno
                // passes 61.
                if (intLineno + 5 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintDPHeaderhere(bIsFirstRecord, false, vTransIPOISINStatementReportSCParam, sCISINSHORTNAME);
                }
                scCLIENTBOID = InitDPCloseMode + WPinter + "BOID/Client Code : " + item.Key.CCLIENTBOID + " Name : " + item.Key.CCLIENTNAME + WOff + InitSmallPageHeader;
                sbl.AppendLine(scCLIENTBOID);
                intLineno++;
                // Checked again after the client line so the transaction-type line does not fall
                // past the page limit.
                if (intLineno + 5 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintDPHeaderhere(bIsFirstRecord, false, vTransIPOISINStatementReportSCParam, sCISINSHORTNAME);
                }
                sCCLIENTBOID = item.Key.CCLIENTBOID;
                sCCLIENTNAME = item.Key.CCLIENTNAME;
                scCLIENTBOID = InitDPCloseMode + WPinter + strTransactionType + WOff + InitSmallPageHeader;
                sbl.AppendLine(scCLIENTBOID);
                intLineno++;
                strTransactionType = item.Key.CTRANSACTIONTYPE;
                dnRQty = 0;
                drRQty = 0;

                // Rows are matched on ISIN, transaction type and BOID; free order and client name
                // from the key are not part of this match.
                foreach (var itemOp in lstLMentries.Where(x => x.CISINCODE == item.Key.CISINCODE && x.CTRANSACTIONTYPE == item.Key.CTRANSACTIONTYPE && x.CCLIENTBOID == item.Key.CCLIENTBOID))
                {
                    dnRQty = 0;
                    drRQty = 0;
                    string pStrICType = itemOp.CDRCR;
                    dRQty = Convert.ToDouble(itemOp.NQUANTITY);

                    // Any value other than "D", blank included, counts as a credit.
                    if (pStrICType == "D")
                    {
                        dnRQty = dRQty;
                        dTotnRQty = dTotnRQty + dnRQty;
                    }
                    else
                    {
                        drRQty = dRQty;
                        dTotrRQty = dTotrRQty + drRQty;
                    }
                    // The balance is credits minus debits so far in the block: a credit of 100
                    // then a debit of 30 gives 100, then 70.
                    dTotRQty = dTotrRQty - dTotnRQty;
                    if (sCISINCODE == itemOp.CISINCODE)
                    {
                        strName = itemOp.CCDSLDESCRIPTION.Trim();
                        // The description column holds the first 49 characters; the rest is
                        // wrapped onto the lines below.
                        sCCSLDESCRIPTION = itemOp.CCDSLDESCRIPTION.Trim().PadRight(50, ' ').Substring(0, 49);
                        sCCSLDESCRIPTION = sCCSLDESCRIPTION.PadRight(50, ' ').Substring(0, 49);
                        strRegnDate = string.Format("{0:dd/MM/yyyy}", itemOp.DTRANSACTIONDATE);
                        strClosingflag = itemOp.CCOUNTERSETTLEMENTID.PadRight(13, ' ');
                        // Gives an eight-digit zero-padded number, e.g. 1234 gives 00001234, and
                        // eight blanks when its text form is blank.
                        strTransactionNumber = (string.IsNullOrWhiteSpace
                            (itemOp.NCDSLTRANSACTIONNO.ToString())) ? string.Empty.PadLeft(8) : String.Format("{0:00000000}", Convert.ToInt64(itemOp.NCDSLTRANSACTIONNO)).PadRight(8, ' ');
                        if (intLineno + 5 > 66)
                        {
                            PrintPageEndPara(0, 0);
                            PrintDPHeaderhere(bIsFirstRecord, false, vTransIPOISINStatementReportSCParam, sCISINCODE);
                        }
                        string strLine = String.Format("{0}", strRegnDate.PadRight(10));
                        strLine = string.Format("{0}{1}", strLine, strTransactionNumber.PadRight(10));
                        strLine = string.Format("{0}{1}", strLine, strClosingflag.PadRight(13));
                        strLine = string.Format("{0}{1}", strLine, sCCSLDESCRIPTION.PadRight(50));
                        // Columns are date 10, number 10, settlement id 13 and description 50.
                        // Each quantity is right-aligned in 15 characters with thousand
                        // separators, e.g. 1234567 gives 1,234,567. A zero is blank when
                        // CPRINTZERO is "N" and "0" for any other value.
                        strLine = string.Format("{0}{1}", strLine, (dnRQty == 0) ? ((vTransIPOISINStatementReportSCParam.CPRINTZERO == "N") ? "".PadLeft(15) : "0".PadLeft(15)) : String.
                            Format("{0:###,###,###}", dnRQty).PadLeft(15)); strLine = string.Format("{0}{1}", strLine, (drRQty == 0) ? ((vTransIPOISINStatementReportSCParam.CPRINTZERO == "N") ? "".PadLeft(15) : "0".PadLeft(15)) : String.Format("{0:###,###,###}", drRQty).PadLeft(15));
                        strLine = string.Format("{0}{1}", strLine, (dTotRQty == 0) ? ((vTransIPOISINStatementReportSCParam.CPRINTZERO == "N") ? "".PadLeft(15) : "0".PadLeft(15)) : String.Format("{0:###,###,###}", dTotRQty).PadLeft(15));
                        sbl.AppendLine(strLine);
                        intLineno++;
                        strName = strName.Trim();
                        var nameLength = strName.Length;
                        var startIndex = 0;
                        // ni is the index just before the next chunk, so chunks start at 49, 99,
                        // 149 and so on. Example: a 120-character name prints characters 49-98,
                        // then 99-119, each on a line indented 36 spaces.
                        var ni = 48;
                        string strName1 = string.Empty;
                        startIndex = ni;
                        while (startIndex < nameLength)
                        {
                            // The length is 50 when more than 50 characters remain past ni;
                            // otherwise it is the count left after index ni.
                            strName1 = strName.Substring(ni + 1, ((nameLength - ni) > 50) ? 50 : ((nameLength - ni) - 1));
                            // A blank chunk ends the wrapping early.
                            if (strName1.Trim() == string.Empty)
                                break;
                            if (intLineno + 5 > 66)
                            {
                                PrintPageEndPara(0, 0);
                                PrintDPHeaderhere(bIsFirstRecord, false, vTransIPOISINStatementReportSCParam, sCISINCODE);
                            }
                            strLine = string.Concat(string.Empty.PadLeft(36, ' '), strName1.Trim());
                            sbl.AppendLine(strLine);
                            intLineno++;
                            ni = ni + 50;
                            startIndex = ni;
                        }
                    }
                }
                // Needs room for the two rules and the totals line, plus the margin, before it
                // breaks the page.
                if (intLineno + 4 + 5 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintDPHeaderhere(bIsFirstRecord, false, vTransIPOISINStatementReportSCParam, sCISINCODE);
                }
                sbl.AppendLine("".PadRight(135, '-'));
                intLineno++;
                string strTotals = String.Format("{0}", string.Empty.PadRight(35));
                strTotals = string.Format("{0}{1}", strTotals, "TOTALS :".PadRight(51));
                strTotals = string.Format("{0}{1}", strTotals, (dTotnRQty == 0) ? "".PadLeft(15) : string.Format("{0:###,###,###}", dTotnRQty).PadLeft(15));
                strTotals = string.Format("{0}{1}", strTotals, (dTotrRQty == 0) ? "".PadLeft(15) : string.Format("{0:###,###,###}", dTotrRQty).PadLeft(15));
                // The balance total is printed only when CPRINTZERO is "Y", and then as "0" when
                // it is zero. The debit and credit totals are blank when zero.
                if (vTransIPOISINStatementReportSCParam.CPRINTZERO == "Y")
                    strTotals = string.Format("{0}{1}", strTotals, (dTotRQty == 0) ? "0".PadLeft(15) : string.Format("{0:###,###,###}", dTotRQty).PadLeft(15));
                sbl.AppendLine(strTotals);
                intLineno++;
                dTotnRQty = 0;
                dTotrRQty = 0;
                dnRQty = 0;
                drRQty = 0;
                sbl.AppendLine("".PadRight(135, '-'));
                intLineno++;
            }
            // Closes the last page of this ISIN.
            PrintPageEndPara(0, 0);
            int ctr = 0;
            // Removing the ISIN's rows makes any later group with the same ISIN find nothing.
            ctr = vTransIPOISINStatementReportSC.RemoveAll(x => x.CISINCODE == strIsinCode);
            return sbl.ToString();
        }
        /// <summary>
        /// Writes the three-line column heading. On continuation pages it also repeats the current
        /// client line, so the page shows whose rows follow.
        /// </summary>
        void PrintColumnHeader()
        {
            sbl.AppendLine(new string('-', 135));
            string strTotals = String.Format("{0}", "Total...".PadRight(10));
            strTotals = string.Format("{0}{1}", strTotals, "OPENING".PadRight(14));
            strTotals = string.Format("{0}{1}", strTotals, "".PadRight(60));
            strTotals = string.Format("{0}{1}", strTotals, "DEBIT".PadLeft(15));
            strTotals = string.Format("{0}{1}", strTotals, "CREDIT".PadLeft(15));
            strTotals = string.Format("{0}{1}", strTotals, "BALANCE".PadLeft(15));
            sbl.AppendLine(strTotals);
            sbl.AppendLine(new string('-', 135));
            intLineno += 3;
            // sCCLIENTBOID is cleared at the start of each block and set after that block's client
            // line, so page breaks before that point do not repeat the line.
            if (sCCLIENTBOID != string.Empty)
            {
                scCLIENTBOID = InitDPCloseMode + WPinter + "BOID/Client Code : " + sCCLIENTBOID + " Name : " + sCCLIENTNAME + WOff + InitSmallPageHeader;
                sbl.AppendLine(scCLIENTBOID);
                intLineno++;
            }
        }

    }
}
