/*
 * Renders a fixed-width, paged text report of ISIN holdings, grouped by branch or family code, and
 * writes it to a stream on a background worker. PrintDOSFile packs the rows, parameters and target
 * stream into a list and starts the inherited worker. BgWorker_DoWork unpacks them and calls
 * PrintReport, which groups rows by CBRFAMISINCODE and has PrintAFIIsinHoldRow build each group's
 * text in the shared StringBuilder sbl; that text is then UTF-8 encoded, written and cleared. The
 * line counter intPageo is raised by each counted append, and a page break (PrintPageEndPara,
 * PrintReportHeader, PrintAFIIsinBranchHeader) is inserted before a line that would go past 66.
 * The window type set in PrintDOSFile chooses the tab caption and header formats, so it is stored
 * before the worker starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

using AppControls;
using DevExpress.Xpf.Core;

using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Type.DOSFile
{
    public partial class ISINBranchFamilyHoldingReportDOS : BaseDOSFile
    {
        /// <summary>
        /// Starts at the row count and drops by iChunkCount (one) after each branch group is
        /// written; compared with tmpTotal before a group's closing page end.
        /// </summary>
        private int parimtiveTotal;
        /// <summary>
        /// PrintReport sets this to -1; the first row of the run prints the full report and branch
        /// headers and sets it to 0, so those headers appear once per run.
        /// </summary>
        private long oixreVanBoid;
        /// <summary>
        /// Rows not yet written: starts at the row count, drops by each group's row count and is
        /// sent as the worker's progress value.
        /// </summary>
        private int tmpTotal;
        /// <summary>
        /// Row count of the branch group last built by PrintAFIIsinHoldRow, read by PrintReport to
        /// lower tmpTotal.
        /// </summary>
        private int tmpCounterBy;
        /// <summary>
        /// Byte length of the chunk last written to the stream.
        /// </summary>
        private int iSaveChars;
        private WindowType windowtype;
        private DateTime dateTime;
        /// <summary>
        /// dHoldingQty and dAmount are grand totals over every row given to PrintReport and are
        /// printed at the foot of each branch group.
        /// </summary>
        private double dHoldingQty;
        private double dAmount;
        private int companyID;
        /// <summary>
        /// tmpHoldingQty and tmpAmount are running subtotals for the current section; they are
        /// reset to zero when a new section starts and printed in its subtotal line.
        /// </summary>
        private double tmpHoldingQty;
        private double tmpAmount;

        // Printer highlight codes: the source does not hold them, so they are empty codes.
        private string strHighlightStart = string.Empty, strHighlightSpace = string.Empty, strHighlightEnd = string.Empty;
        /// <summary>
        /// Branch code of the group being printed, shown in the branch header line.
        /// </summary>
        private string strBrfCode = string.Empty;
        /// <summary>
        /// Name and address lines come from the first row of the branch group;
        /// PrintAFIIsinBranchHeader prints the non-blank address lines only on a first-page header.
        /// </summary>
        private string strBrfName = string.Empty;
        private string strBrfaddress1 = string.Empty;
        private string strBrfaddress2 = string.Empty;
        private string strBrfaddress3 = string.Empty;
        private string strBrfcitypincode = string.Empty;

        /// <summary>
        /// Adds the report loader as a tab in the parent control and hooks the inherited background
        /// worker, so the work started by PrintDOSFile runs off the UI thread.
        /// </summary>
        public ISINBranchFamilyHoldingReportDOS(int vMaxProgressCount, BaseControl vCurrParrent):base(vMaxProgressCount)
        {
            var vDXTabItem = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += BgWorker_DoWork;            
        }

        /// <summary>
        /// Runs on the worker thread. The argument order is fixed by PrintDOSFile: index 0 holds
        /// the rows, 2 the parameters and 3 the output stream. The stream is handed back as the
        /// worker's result.
        /// </summary>
        private void BgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var paramList = (List<object>)e.Argument;
            var iRes = this.PrintReport(paramList[3] as Stream, paramList[0] as List<BranchFAMISINHoldSC>, paramList[2] as IsinBranchFamilyHoldParamSC);
            e.Result = paramList[3] as Stream;
        }

        public void PrintDOSFile(ListContainer mlistContainer, Stream vStream, IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC, WindowType vWindowtype)
        {
            // Order matters: BgWorker_DoWork reads these entries by index.
            List<object> paramList = new List<object>();
            paramList.Add(mlistContainer.GetSourceOfKey(ReportConstPara.RP_BranchFAMISINHoldingJob));
            paramList.Add(mlistContainer.GetSourceOfKey(ReportConstPara.RP_ComapnyJob));
            paramList.Add(vIsinBranchFamilyHoldParamSC);
            paramList.Add(vStream);
            // Stored before the worker starts because PrintAFIIsinHoldRow and
            // PrintAFIIsinBranchHeader read it to pick their formats.
            windowtype = vWindowtype;

            // Only the show-report and send-file modes rename the tab; other modes keep the
            // caption already set.
            if (windowtype == WindowType.ISINBranchFAM_ShowReport)
                vLoader.ReportTabHeader.TabName = ReportAlis.C_ISINBranchFAMHoldReport;
            else if (windowtype == WindowType.ISINBranchFAM_SendDOSFile)
                vLoader.ReportTabHeader.TabName = ReportAlis.C_ISINBranchFAMHoldDOSFile;

            bw.RunWorkerAsync(paramList);
            companyID = vIsinBranchFamilyHoldParamSC.NFIRMNUMBER;
        }

        private int PrintReport(Stream vPrintStream, List<BranchFAMISINHoldSC> vBranchFAMISINHoldRep, IsinBranchFamilyHoldParamSC vUGIIsinBranchFamilyHoldPrm)
        {
            // Never changed, so PrintReport returns 0; the report itself goes to the stream.
            int iRes = 0;
            // Reset so that the first row of this run prints the report header.
            oixreVanBoid = -1;
            parimtiveTotal = vBranchFAMISINHoldRep.Count;
            tmpTotal = vBranchFAMISINHoldRep.Count;
            // Totals are taken over the whole input list before any group removes its rows from
            // it.
            dHoldingQty = vBranchFAMISINHoldRep.Sum(x => x.NHOLDINGQTY);
            dAmount = vBranchFAMISINHoldRep.Sum(x => x.NAMT);

            int iChunkCount = 1;
            // The groups are materialized with ToList before the loop, so PrintAFIIsinHoldRow
            // removing each branch's rows from the same list does not change which groups are
            // visited. The full list is passed in and filtered by code inside.
            foreach (var holdCodeItem in vBranchFAMISINHoldRep.GroupBy(x => new { x.CBRFAMISINCODE }).ToList())
            {
                PrintAFIIsinHoldRow(holdCodeItem.Key.CBRFAMISINCODE, vBranchFAMISINHoldRep, vUGIIsinBranchFamilyHoldPrm, iChunkCount);
                // UTF8Encoding.GetBytes returns only the encoded text, so no byte-order mark is
                // written with a chunk even though the encoder is built to emit one.
                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vPrintStream.Write(vBytes, 0, vBytes.Length);
                iSaveChars = vBytes.Length;
                // Example: 10 rows in groups of 4, 3 and 3 take tmpTotal through 10, 6, 3, 0 and
                // parimtiveTotal through 10, 9, 8, 7.
                parimtiveTotal -= iChunkCount;
                tmpTotal -= tmpCounterBy;
                // sbl is cleared after every write so that no group's text is written twice.
                sbl.Clear();
                bw.ReportProgress(tmpTotal);
            }
            // Writes whatever sbl still holds after the last group.
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vPrintStream.Write(vBytes, 0, vBytes.Length);
            iSaveChars = vBytes.Length;
            return iRes;
        }

        private string PrintAFIIsinHoldRow(string ac_BranchCode, List<BranchFAMISINHoldSC> vBranchFAMISINHoldRep, IsinBranchFamilyHoldParamSC vUGIIsinBranchFamilyHoldPrm, int chunkCount)
        {
            string sceHoldingType = "";
            string sciCode = "";
            string sciDesc = "";

            tmpCounterBy = vBranchFAMISINHoldRep.Count;
            // Sets the inherited company address and registration fields before any header below
            // is printed.
            vCaddress1 = vUGIIsinBranchFamilyHoldPrm.CADDRESS1;
            vCaddress2 = vUGIIsinBranchFamilyHoldPrm.CADDRESS2;
            vCaddress3 = vUGIIsinBranchFamilyHoldPrm.CADDRESS3;
            vCaddress4 = string.Format(ConstantMessages.C_ComapnyCityPinAndState, vUGIIsinBranchFamilyHoldPrm.CCITY.Trim(), vUGIIsinBranchFamilyHoldPrm.CPIN.Trim(), vUGIIsinBranchFamilyHoldPrm.CSTATE.Trim());
            vCaddress5 = string.Format(ConstantMessages.C_CompanyContactDetails, vUGIIsinBranchFamilyHoldPrm.CTELEPHONE, vUGIIsinBranchFamilyHoldPrm.CFAX);
            vC4 = ConstantMessages.C_regnonominal;
            var valueExpression = ConstantMessages.C_CompanyRegNo + vUGIIsinBranchFamilyHoldPrm.CSTREGNUMBER.Trim() + vUGIIsinBranchFamilyHoldPrm.DSTREGDDATE.Date.GetString().Trim();
            // vC5 is empty when the registration date renders as the literal tested here;
            // otherwise it holds C_CompanyRegister followed by that date.
            this.vC5 = (valueExpression == string.Empty || (vUGIIsinBranchFamilyHoldPrm.DSTREGDDATE.Date.GetString().Trim() == "01-01-1900")) ? string.Empty : ConstantMessages.C_CompanyRegister + vUGIIsinBranchFamilyHoldPrm.DSTREGDDATE.Date.GetString().Trim();

            string strfromDate = string.Empty;
            string strToDate = string.Empty;
            string strFilevalue = string.Empty;

            // Each mode builds the header's date line from its own format string and adds the
            // market date only when valuation is shown; for any other window type strfromDate and
            // strToDate stay empty.
            if (windowtype == WindowType.ISINBranchFAM_ShowReport)
            {
                strfromDate = string.Format(ConstantMessages.C_DatePrintList, vUGIIsinBranchFamilyHoldPrm.DFROMDATE, vUGIIsinBranchFamilyHoldPrm.SHOWVALUATION ? ConstantMessages.C_AsOnDate + vUGIIsinBranchFamilyHoldPrm.DMARKETDATE.ToString(ConstantMessages.C_DateSeperator) : ConstantMessages.C_BlankSpace, vUGIIsinBranchFamilyHoldPrm.NDPID);
                strToDate = vUGIIsinBranchFamilyHoldPrm.ReportTypeDesc;
            }
            else if (windowtype == WindowType.ISINBranchFAM_SendDOSFile)
            {
                strfromDate = string.Format(ConstantMessages.C_DatePrintListDOSFile, vUGIIsinBranchFamilyHoldPrm.DFROMDATE, vUGIIsinBranchFamilyHoldPrm.SHOWVALUATION ? ConstantMessages.C_AsOnDate + vUGIIsinBranchFamilyHoldPrm.DMARKETDATE.ToString(ConstantMessages.C_DateSeperator) : ConstantMessages.C_BlankSpace, vUGIIsinBranchFamilyHoldPrm.NDPID);
                strToDate = vUGIIsinBranchFamilyHoldPrm.ReportTypeDesc;
            }
            else if (windowtype == WindowType.ISINBranchFAM_ViewDOSFiles)
            {
                strfromDate = string.Format(ConstantMessages.C_DatePrintListViewDOSFile, vUGIIsinBranchFamilyHoldPrm.DFROMDATE, vUGIIsinBranchFamilyHoldPrm.SHOWVALUATION ? ConstantMessages.C_AsOnDate + vUGIIsinBranchFamilyHoldPrm.DMARKETDATE.ToString(ConstantMessages.C_DateSeperator) : ConstantMessages.C_BlankSpace, vUGIIsinBranchFamilyHoldPrm.NDPID);
                strToDate = vUGIIsinBranchFamilyHoldPrm.ReportTypeDesc;
            }

            // Only this branch's rows, kept in list order. Sections break whenever consecutive
            // rows differ, so if rows of one holding type are not adjacent, that type gets more
            // than one section.
            var vSortedHoldRep = vBranchFAMISINHoldRep.Where(x => x.CBRFAMISINCODE == ac_BranchCode).ToList();
            tmpCounterBy = vSortedHoldRep.Count;
            strBrfCode = ac_BranchCode;
            
            foreach (BranchFAMISINHoldSC valueItem in vSortedHoldRep)
            {
                // sceHoldingType stays blank until the first section starts, so the branch name
                // and address come from the branch's first row.
                if (string.IsNullOrWhiteSpace(sceHoldingType))
                {
                    strBrfName = valueItem.CBFAMISINNAME;
                    strBrfaddress1 = valueItem.CADDRESS1;
                    strBrfaddress2 = valueItem.CADDRESS2;
                    strBrfaddress3 = valueItem.CADDRESS3;                    
                }

                // Only the first row of the whole run sees -1, so the full report header with the
                // branch address lines is printed once.
                if (oixreVanBoid == -1)
                {
                    PrintReportHeader(true, strfromDate, strToDate);
                    PrintAFIIsinBranchHeader(windowtype, vUGIIsinBranchFamilyHoldPrm, true);
                    oixreVanBoid = 0;
                }

                if (oixreVanBoid != 0 && string.IsNullOrWhiteSpace(sceHoldingType))
                    PrintAFIIsinBranchHeader(windowtype, vUGIIsinBranchFamilyHoldPrm, true);

                // A new section starts when the holding type changes or, in detail mode, when the
                // ISIN code changes. Example: rows (Free, ISIN A) then (Free, ISIN B) form one
                // section in summary mode but two in detail mode.
                if (sceHoldingType != valueItem.CHOLDINGTYPEDESCRIPTION || (sciCode != valueItem.CISINCODE && vUGIIsinBranchFamilyHoldPrm.IsDetails))
                {
                    // The previous section's subtotal is printed only if such a section exists, so
                    // none appears before the branch's first section.
                    if (!string.IsNullOrWhiteSpace(sceHoldingType) || (!string.IsNullOrWhiteSpace(sciCode) && vUGIIsinBranchFamilyHoldPrm.IsDetails))
                    {
                        // The page holds 66 rows and the subtotal block takes three (dash, total,
                        // dash). At intPageo 64, 64 + 3 = 67, so a new page is started before the
                        // block.
                        if (intPageo + 3 > 66)
                        {
                            PrintPageEndPara(0, 0);
                            PrintReportHeader(false, strfromDate, strToDate);
                            PrintAFIIsinBranchHeader(windowtype, vUGIIsinBranchFamilyHoldPrm);
                        }

                        sbl.AppendLine(new string('-', 135));
                        intPageo++;
                        strFilevalue = string.Empty;
                        strFilevalue = string.Format(ConstantMessages.C_TotalMsg, ConstantMessages.C_TotalIsinMsg.PadRight(17));
                        // The subtotal label names the ISIN in detail mode and the holding type
                        // otherwise.
                        if (vUGIIsinBranchFamilyHoldPrm.IsDetails)
                            strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, string.Format(ConstantMessages.C_IsinCodeAndName, sciCode, sciDesc).PadRight(46).Substring(0, 46));
                        else
                        {
                            strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, sceHoldingType.PadRight(46).Substring(0, 46));
                        }
                        // Numbers are fixed-point with the culture's default decimals (two in most
                        // cultures), right-aligned in 14 characters, and zero prints as blanks.
                        // Example: 1234.5 becomes "1234.50" led by 7 spaces; a longer value keeps
                        // only its leftmost 14 characters.
                        strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, Convert.ToString((tmpHoldingQty == 0 ? "".PadLeft(14, ' ') : string.Format("{0:F}", tmpHoldingQty)).PadLeft(14).Substring(0, 14)));
                        if (vUGIIsinBranchFamilyHoldPrm.SHOWVALUATION)
                        {
                            // In valuation mode the rate column is left blank in subtotal lines,
                            // so the amount subtotal sits in the amount column.
                            strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, ConstantMessages.C_BlankSpace.PadLeft(14, ' '));
                            strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, Convert.ToString((tmpAmount == 0 ? "".PadLeft(14, ' ') : string.Format("{0:F}", tmpAmount)).PadLeft(14).Substring(0, 14)));
                        }
                        sbl.AppendLine(strFilevalue);
                        intPageo++;
                        sbl.AppendLine(new string('-', 135));
                        intPageo++;
                    }

                    // Detail mode prints an ISIN heading line before the holding-type heading, and
                    // each line is checked for room separately.
                    if (vUGIIsinBranchFamilyHoldPrm.IsDetails)
                    {
                        // intPageo + 1 > 66 breaks only once the page already holds 66 lines: at
                        // 65 the line still fits as the 66th.
                        if (intPageo + 1 > 66)
                        {
                            PrintPageEndPara(0, 0);
                            PrintReportHeader(false, strfromDate, strToDate);
                            PrintAFIIsinBranchHeader(windowtype, vUGIIsinBranchFamilyHoldPrm);
                        }
                        strFilevalue = string.Empty;
                        strFilevalue = string.Format(ConstantMessages.C_TotalMsg, ConstantMessages.C_BlankSpace.PadRight(17));
                        // The highlight codes are empty strings, so this heading is plain text
                        // padded and cut to 46 characters.
                        strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, strHighlightStart + strHighlightSpace + string.Format(ConstantMessages.C_IsinCodeAndName, valueItem.CISINCODE, valueItem.CISINSHORTNAME).PadRight(46).Substring(0, 46) + strHighlightEnd);
                        strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, ConstantMessages.C_BlankSpace.PadLeft(14, ' '));
                        strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, ConstantMessages.C_BlankSpace.PadLeft(14, ' '));
                        strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, ConstantMessages.C_BlankSpace.PadLeft(14, ' '));
                        sbl.AppendLine(strFilevalue);
                        intPageo++;
                    }

                    if (intPageo + 1 > 66)
                    {
                        PrintPageEndPara(0, 0);
                        PrintReportHeader(false, strfromDate, strToDate);
                        PrintAFIIsinBranchHeader(windowtype, vUGIIsinBranchFamilyHoldPrm);
                    }

                    strFilevalue = string.Empty;
                    strFilevalue = string.Format(ConstantMessages.C_TotalMsg, ConstantMessages.C_BlankSpace.PadRight(17));
                    strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, strHighlightStart + strHighlightSpace + valueItem.CHOLDINGTYPEDESCRIPTION.PadRight(46).Substring(0, 46) + strHighlightEnd);
                    strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, ConstantMessages.C_BlankSpace.PadLeft(14, ' '));
                    strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, ConstantMessages.C_BlankSpace.PadLeft(14, ' '));
                    strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, ConstantMessages.C_BlankSpace.PadLeft(14, ' '));
                    sbl.AppendLine(strFilevalue);
                    intPageo++;

                    // The section keys are kept for the next comparison, and the subtotals restart
                    // at zero.
                    sceHoldingType = valueItem.CHOLDINGTYPEDESCRIPTION;
                    sciCode = valueItem.CISINCODE;
                    sciDesc = valueItem.CISINSHORTNAME;
                    tmpHoldingQty = 0;
                    tmpAmount = 0;
                }

                if (intPageo + 1 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, strfromDate, strToDate);
                    PrintAFIIsinBranchHeader(windowtype, vUGIIsinBranchFamilyHoldPrm);
                }

                strFilevalue = string.Empty;
                if (vUGIIsinBranchFamilyHoldPrm.IsDetails)
                {
                    // Detail rows show the client BOID and name, and summary rows show the ISIN
                    // code and short name, matching the column headings from
                    // PrintAFIIsinBranchHeader.
                    strFilevalue = string.Format(ConstantMessages.C_TotalMsg, Convert.ToString(valueItem.CCLIENTBOID).PadRight(17));
                    strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, valueItem.CCLIENTNAME.PadRight(46).Substring(0, 46));
                }
                else
                {
                    strFilevalue = string.Format(ConstantMessages.C_TotalMsg, Convert.ToString(valueItem.CISINCODE).PadRight(17));
                    strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, valueItem.CISINSHORTNAME.PadRight(46).Substring(0, 46));
                }

                strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, Convert.ToString((valueItem.NHOLDINGQTY == 0 ? "".PadLeft(14, ' ') : string.Format("{0:F}", valueItem.NHOLDINGQTY)).PadLeft(14).Substring(0, 14)));
                if (vUGIIsinBranchFamilyHoldPrm.SHOWVALUATION)
                {
                    // Rate and amount appear only when valuation is shown, with the same
                    // 14-character rule as quantity.
                    strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, Convert.ToString((valueItem.NRATE == 0 ? "".PadLeft(14, ' ') : string.Format("{0:F}", valueItem.NRATE)).PadLeft(14).Substring(0, 14)));
                    strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, Convert.ToString((valueItem.NAMT == 0 ? "".PadLeft(14, ' ') : string.Format("{0:F}", valueItem.NAMT)).PadLeft(14).Substring(0, 14)));
                }
                sbl.AppendLine(strFilevalue);
                intPageo++;
                // The subtotals include the row just printed, so the next section change prints
                // them.
                tmpHoldingQty = tmpHoldingQty + valueItem.NHOLDINGQTY;
                tmpAmount = tmpAmount + valueItem.NAMT;
            }

            // Closes the branch's last section; skipped when the branch had no section.
            if (!string.IsNullOrWhiteSpace(sceHoldingType))
            {
                if (intPageo + 3 > 66)
                {
                    PrintPageEndPara(0, 0);
                    PrintReportHeader(false, strfromDate, strToDate);
                    PrintAFIIsinBranchHeader(windowtype, vUGIIsinBranchFamilyHoldPrm);
                }

                sbl.AppendLine(new string('-', 135));
                intPageo++;
                strFilevalue = string.Empty;
                strFilevalue = string.Format(ConstantMessages.C_TotalMsg, ConstantMessages.C_TotalIsinMsg.PadRight(17));
                if (vUGIIsinBranchFamilyHoldPrm.IsDetails)
                    strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, strHighlightStart + strHighlightSpace + string.Format(ConstantMessages.C_IsinCodeAndName, sciCode, sciDesc).PadRight(46).Substring(0, 46) + strHighlightEnd);
                else
                    strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, strHighlightStart + strHighlightSpace + sceHoldingType.PadRight(46).Substring(0, 46) + strHighlightEnd);
                strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, Convert.ToString((tmpHoldingQty == 0 ? "".PadLeft(14, ' ') : string.Format("{0:F}", tmpHoldingQty)).PadLeft(14).Substring(0, 14)));
                if (vUGIIsinBranchFamilyHoldPrm.SHOWVALUATION)
                {
                    strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, ConstantMessages.C_BlankSpace.PadLeft(14, ' '));
                    strFilevalue = string.Format(ConstantMessages.C_clientName, strFilevalue, Convert.ToString((tmpAmount == 0 ? "".PadLeft(14, ' ') : string.Format("{0:F}", tmpAmount)).PadLeft(14).Substring(0, 14)));
                }
                sbl.AppendLine(strFilevalue);
                intPageo++;
                sbl.AppendLine(new string('-', 135));
                intPageo++;
            }

            // Reserves three lines for the grand total block. Its figures are dHoldingQty and
            // dAmount from PrintReport, so each branch group ends with the total of all input
            // rows, not its own.
            if (intPageo + 3 > 66)
            {
                PrintPageEndPara(0, 0);
                PrintReportHeader(false, strfromDate, strToDate);
                PrintAFIIsinBranchHeader(windowtype, vUGIIsinBranchFamilyHoldPrm);
            }

            sbl.AppendLine(new string('-', 135));
            // The label is padded to 64 characters in place of the 17-wide code and 46-wide name
            // fields; the amount is padded to 29 to cover the rate and amount columns.
            var valueExpression4 = string.Format(ConstantMessages.C_TotalMsg, ConstantMessages.C_GrandTotalMsg.PadRight(64));
            valueExpression4 = string.Format(ConstantMessages.C_clientName, valueExpression4, string.Format("{0:F}", dHoldingQty).PadLeft(14));
            if (vUGIIsinBranchFamilyHoldPrm.SHOWVALUATION)
                valueExpression4 = string.Format(ConstantMessages.C_clientName, valueExpression4, string.Format("{0:F}", dAmount).PadLeft(29));
            sbl.AppendLine(valueExpression4);
            sbl.AppendLine(new string('-', 135));

            // Removes this branch's rows from the caller's list, which was already summed and
            // grouped, so later calls filter a shorter list.
            vBranchFAMISINHoldRep.RemoveAll(x => x.CBRFAMISINCODE == ac_BranchCode);
            // Both counters still hold their values from before this group, because PrintReport
            // lowers them after this returns; the page end is added only when the test holds and
            // intPageo is between 0 and 69.
            if (parimtiveTotal <= tmpTotal && (intPageo >= 0 && intPageo < 70))
                PrintPageEndPara(0, 0);

            // PrintReport ignores this string and encodes sbl directly.
            return sbl.ToString();
        }

        /// <summary>
        /// Appends the branch title, optional address lines and the column heading block to sbl,
        /// adding each line to intPageo. The title format comes from the windowtype field, and only
        /// the show-report and send-file modes append a title line.
        /// </summary>
        private void PrintAFIIsinBranchHeader(WindowType vWindowType, IsinBranchFamilyHoldParamSC vUGIIsinBranchFamilyHoldPrm, bool pIsFirstPageHdr = false)
        {
            string sTmpStr = string.Empty;
            if (windowtype == WindowType.ISINBranchFAM_ShowReport)
            {
                sTmpStr = string.Format(ConstantMessages.C_BranchFAMReportHeader, strBrfCode, ConstantMessages.C_BlankSpace.PadRight(5), strBrfName);
                sbl.AppendLine(sTmpStr);
            }
            else if (windowtype == WindowType.ISINBranchFAM_SendDOSFile)
            {
                sTmpStr = string.Format(ConstantMessages.C_BranchFAMDOSFileHeader, strBrfCode, ConstantMessages.C_BlankSpace.PadRight(5), strBrfName);
                sbl.AppendLine(sTmpStr);
            }
            intPageo++;

            // Address lines are printed only on the run's first-page header, and blank ones are
            // skipped.
            if (pIsFirstPageHdr)
            {
                if (!string.IsNullOrWhiteSpace(strBrfaddress1))
                {
                    sTmpStr = ConstantMessages.C_BlankSpace.PadRight(12) + strBrfaddress1;
                    sbl.AppendLine(sTmpStr);
                    intPageo++;
                }
                if (!string.IsNullOrWhiteSpace(strBrfaddress2))
                {
                    sTmpStr = ConstantMessages.C_BlankSpace.PadRight(12) + strBrfaddress2;
                    sbl.AppendLine(sTmpStr);
                    intPageo++;
                }
                if (!string.IsNullOrWhiteSpace(strBrfaddress3))
                {
                    sTmpStr = ConstantMessages.C_BlankSpace.PadRight(12) + strBrfaddress3;
                    sbl.AppendLine(sTmpStr);
                    intPageo++;
                }
            }

            sbl.AppendLine(new string('-', 135));
            // Column headings match the data rows: BOID and client name in detail mode, ISIN code
            // and short name otherwise, with rate and amount only when valuation is shown.
            if (vUGIIsinBranchFamilyHoldPrm.IsDetails)
            {
                sTmpStr = string.Format(ConstantMessages.C_TotalMsg, ConstantMessages.C_ClientBOID.PadRight(17));
                sTmpStr = string.Format(ConstantMessages.C_clientName, sTmpStr, ConstantMessages.C_CCLIENTNAME.PadRight(46));
            }
            else
            {
                sTmpStr = string.Format(ConstantMessages.C_TotalMsg, ConstantMessages.C_CISINcode.PadRight(17));
                sTmpStr = string.Format(ConstantMessages.C_clientName, sTmpStr, ConstantMessages.C_CISINSHORTNAME.PadRight(46));
            }
            sTmpStr = string.Format(ConstantMessages.C_clientName, sTmpStr, ConstantMessages.C_NHOLDINGQTY.PadLeft(14));
            if (vUGIIsinBranchFamilyHoldPrm.SHOWVALUATION)
            {
                sTmpStr = string.Format(ConstantMessages.C_clientName, sTmpStr, ConstantMessages.C_CRATE.PadLeft(14));
                sTmpStr = string.Format(ConstantMessages.C_clientName, sTmpStr, ConstantMessages.C_CAMT.PadLeft(14));
            }
            sbl.AppendLine(sTmpStr);
            sbl.AppendLine(new string('-', 135));
            // Counts the two dashed lines and the heading line together.
            intPageo += 3;
        }
    }
}
