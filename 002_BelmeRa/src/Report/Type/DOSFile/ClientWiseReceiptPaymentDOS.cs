/*
 * Formats voucher entries into a fixed-width text report of 135-character lines and writes it to a
 * caller's stream as UTF-8. PrintDOSFile packs the rows, parameters and stream into a list and
 * starts work whose DoWork handler runs CreateDosFile. CreateDosFile reduces the rows to one per
 * client, account code and voucher number, sorts them, and passes them in batches to
 * CreateSectionDataDosFile. For each voucher, that method prints a header (PrintHeaderData, which
 * calls CreditDebitHeader), then the entry lines, with splitString2 wrapping long descriptions,
 * and then the total and footer (PrintHeaderSection). All of them append to the shared buffer sbl
 * and advance intLineno, which is checked against 66 to decide page breaks.
 */
using AppControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Type.DOSFile
{
    public partial class ClientWiseReceiptPaymentDOS : BaseDOSFile
    {
        /// <summary>
        /// Groups not yet removed from the working list in CreateDosFile; it drops by the full
        /// batch size each pass, so 7 groups in batches of 4 go 7, 3, -1.
        /// </summary>
        int _iRowCount;
        /// <summary>
        /// Remaining group count sent as progress; it drops by each batch's real size, so it ends
        /// at 0.
        /// </summary>
        int _iMaxRowCount;
        int _iCurRowCount;
        int _iStreamLength;
        /// <summary>
        /// These header values, with _CurrBranchName, are saved when a voucher's header is first
        /// printed, so PrintHeaderSection can reprint them if its total block starts a new page.
        /// </summary>
        DateTime _dtHeaderDate;
        string _sHeaderAccountCode;
        string _sHeaderVoucherNo;
        string _sHeaderClientAdddress1;
        string _sHeaderClientAdddress2;
        string _sHeaderClientAdddress3;
        string _sHeaderClientCity;
        /// <summary>
        /// Vouchers placed on the current page: CreateSectionDataDosFile raises it per voucher,
        /// PrintHeaderSection ends the page when it reaches 2, and the caller then resets it to 0.
        /// </summary>
        int _NPageChange;
        /// <summary>
        /// True means the next entry must be preceded by the voucher header; PrintHeaderData sets
        /// it false, and page breaks and PrintHeaderSection set it true.
        /// </summary>
        bool FirstTimePrinting = true;
        string _CurrBranchName = string.Empty;
        /// <summary>
        /// Shows the loader in the parent's tabs and attaches the DoWork handler that PrintDOSFile
        /// depends on.
        /// </summary>
        public ClientWiseReceiptPaymentDOS(int vMaxProgressCount, BaseControl vCurrParrent) :base(vMaxProgressCount)
        {
            vCurrParrent.AddTabItem((FrameworkElement)vLoader, vLoader.ReportTabHeader);
            bw.DoWork += new DoWorkEventHandler(printPreviewBackgroundWorker_DoWork);

        }

        private void PrintHeaderSection(List<CBVoucharPrintSC> _CBVoucharPrintSC, string _sVoucherNo)
        {
            if (intLineno + 3 > 66)
            {
                PrintPageEndPara(0, 0);
                PrintReportHeader(false, null, null);
                CreditDebitHeader(_sVoucherNo);
                PrintHeaderData(_sVoucherNo, _dtHeaderDate, _sHeaderAccountCode, _sHeaderClientAdddress1, _sHeaderClientAdddress2, _sHeaderClientAdddress3,
                    _sHeaderClientCity, _CurrBranchName);
                
            }

            sbl.AppendLine(new String('-', 135));
            string _TotalAmt = string.Empty;
            // The voucher number must have at least two characters, or Substring throws; a "CR"
            // prefix totals credit amounts and any other prefix totals debit amounts, as the entry
            // lines do.
            if (_sHeaderVoucherNo.Substring(0, 2) == "CR")
            {
                _TotalAmt = string.Format("{0}", "Total On ".PadRight(124));
                // PadLeft(10) right-aligns the amount in ten characters; a longer amount such as
                // "12345678.90" is printed whole and widens the line.
                _TotalAmt = string.Format("{0}{1}", _TotalAmt, string.Format("{0:0.00}", _CBVoucharPrintSC.Sum(x => x.NCREDITAMOUNT)).PadLeft(10));
            }
            else
            {
                _TotalAmt = string.Format("{0}", "Total On ".PadRight(124));
                _TotalAmt = string.Format("{0}{1}", _TotalAmt, string.Format("{0:0.00}", _CBVoucharPrintSC.Sum(x => x.NDEBITAMOUNT)).PadLeft(10));
            }
            sbl.AppendLine(_TotalAmt);
            sbl.AppendLine(new String('-', 135));
            intLineno = intLineno + 3;
            // The footer holds a blank line, 120 spaces, the login name, the company line, a blank
            // line and the column labels, and appending the built string adds one more line break;
            // the counter is raised by 8 for it.
            StringBuilder _stbHeader = new StringBuilder();
            StringBuilder HeaderUser = _stbHeader.AppendLine();
            StringBuilder HeaderUser1 = _stbHeader.AppendLine(string.Format("{0}{1}{2}",string.Empty.PadRight(40).Substring(0, 40),
                                        string.Empty.PadRight(40).Substring(0, 40), string.Empty.PadRight(40).Substring(0, 40)));
            StringBuilder HeaderUser2 = _stbHeader.AppendLine(string.Format("{0}",User.Current.LoginName));
            StringBuilder HeaderUser3 = _stbHeader.AppendLine("Our Bank : " + Company.Current.CCOMPANYNAME);
            StringBuilder HeaderUser4 = _stbHeader.AppendLine();
            StringBuilder _Header2 = _stbHeader.AppendLine("ParticularsComin                           BR       Chq No.          Amount         Date");
            StringBuilder AppendLn = sbl.AppendLine(_stbHeader.ToString());
            intLineno = intLineno + 8;

            if (intLineno < 34)
            {
                for (int i = intLineno; i < 34; i++)
                {
                    string a = " ";
                    sbl.AppendLine(a);
                    intLineno += 1;
                }
            }
            else
            {
                _NPageChange = 2;
            }
            if (_NPageChange == 2)
            {
                PrintPageEndPara(0, 0);
                
            }
            // Makes the next voucher print its own header.
            FirstTimePrinting = true;

            
        }

        /// <summary>
        /// Address lines are cut to 40 characters, while voucher number, code and branch are padded
        /// to 20 but not cut. Only the date part of the date is printed. None of the strings may be
        /// null.
        /// </summary>
        private void PrintHeaderData(string _Current_sHeaderVoucherNo, DateTime _Current_dtHeaderDate, string _sCode, string _Current_sHeaderClientAdddress1,
        string _Current_sHeaderClientAdddress2, string _Current_sHeaderClientAdddress3, string _Current_sHeaderClientCity , string _Current_CurrBranchName)
        {
            // The five lines built here, the extra line break from appending them and the two
            // blank lines make the 8 lines counted below; CreditDebitHeader then adds 3 more.
            StringBuilder sb = new StringBuilder();
            StringBuilder Header1 = sb.AppendLine(string.Format("{0}    [{1}]", _Current_sHeaderClientAdddress1.PadRight(40).Substring(0, 40), _Current_sHeaderVoucherNo.PadRight(20)));
            StringBuilder Header2 = sb.AppendLine(string.Format("{0}{1}{2}", string.Empty.PadRight(7), _Current_sHeaderClientAdddress2.PadRight(40).Substring(0, 40), _Current_dtHeaderDate.ToShortDateString().PadRight(15)));
            StringBuilder Header3 = sb.AppendLine(string.Format("{0}{1}{2}", string.Empty.PadRight(7), _Current_sHeaderClientAdddress3.PadRight(40).Substring(0, 40), _sCode.PadRight(20)));
            StringBuilder Header4 = sb.AppendLine(string.Format("{0}{1}{2}", string.Empty.PadRight(7), _Current_sHeaderClientCity.PadRight(40).Substring(0, 40), _Current_CurrBranchName.PadRight(20)));
            StringBuilder Header5 = sb.AppendLine(string.Empty);
            
            StringBuilder AppendLn = sbl.AppendLine(sb.ToString());
            StringBuilder MyClearStrCash  = sbl.AppendLine();
            
            StringBuilder MyClearStrBank = sbl.AppendLine();
            
            intLineno = intLineno + 8;
            CreditDebitHeader(_Current_sHeaderVoucherNo);
            FirstTimePrinting = false;

            
        }

        private void printPreviewBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The list order must match PrintDOSFile's: rows at 0, parameters at 1, stream at 2; a
            // wrong type becomes null through the as casts.
            List<object> aList = (List<object>)e.Argument;
            CreateDosFile(aList[2] as System.IO.Stream, aList[0] as List<CBVoucharPrintSC>, aList[1] as CBJVVoucherPrintParamSC);
            // The result is the stream that was passed in, now written.
            e.Result = aList[2] as System.IO.Stream;
        }

        public void PrintDOSFile(List<CBVoucharPrintSC> vCBVoucharPrintSC, Stream vStream, CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC)
        {
            List<Object> objList = new List<object>();
            objList.Add(vCBVoucharPrintSC);
            objList.Add(vCBJVVoucherPrintParamSC);
            objList.Add(vStream);
            // The stream is written after this method returns, so it has to stay open until the
            // work finishes.
            _MessageDosFileNotation =  "Please Wait, using Background worker to CreatedosFile";
            bw.RunWorkerAsync(objList);
        }

        private void CreateDosFile(Stream PrintFileSteam, List<CBVoucharPrintSC> vCBVoucharPrintSC, CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC)
        {
            // -1 marks that no group has been printed yet; the first group sets it to 0.
            intPageo = -1;
            // Keeps the first row of each client, account code and voucher number group; all
            // entries of a group are looked up again from the full list when it prints.
            List<CBVoucharPrintSC> _CBVoucharPrintSC_ItemSource1 = vCBVoucharPrintSC.GroupBy(x => new { x.CCLIENTNAME, x.CACCOUNTCODE, x.CVOUCHERNUMBER })
                                                                        .Select(c => c.First()).ToList<CBVoucharPrintSC>();
            // Sort order 0 orders by client first; any other value orders by account code and
            // voucher number only.
            if (vCBJVVoucherPrintParamSC.NSORTORDER == 0)
                _CBVoucharPrintSC_ItemSource1 = _CBVoucharPrintSC_ItemSource1.OrderBy(a => a.CCLIENTNAME).ThenBy(a => a.CACCOUNTCODE).ThenBy(x => x.CVOUCHERNUMBER).ToList();
            else
                _CBVoucharPrintSC_ItemSource1 = _CBVoucharPrintSC_ItemSource1.OrderBy(a => a.CACCOUNTCODE).ThenBy(x => x.CVOUCHERNUMBER).ToList();
            _iRowCount = _CBVoucharPrintSC_ItemSource1.Count;
            _iMaxRowCount = _CBVoucharPrintSC_ItemSource1.Count;
            // Batches hold 1000 groups, or half the count plus one when there are fewer than 1000;
            // for example, 7 groups give batches of 4 and 3.
            int iFileReadCount = 1000;
            if (_iMaxRowCount < 1000)
                iFileReadCount = _iMaxRowCount / 2 + 1;
            while (_CBVoucharPrintSC_ItemSource1.Count > 0)
            {
                
                string OutString = CreateSectionDataDosFile(_CBVoucharPrintSC_ItemSource1.Take(iFileReadCount).ToList(), vCBVoucharPrintSC, vCBJVVoucherPrintParamSC, iFileReadCount);

                // UTF8Encoding(true) affects only GetPreamble; GetBytes writes no byte-order mark,
                // so each batch adds just its text.
                byte[] writeOutString = new UTF8Encoding(true).GetBytes(sbl.ToString());
                PrintFileSteam.Write(writeOutString, 0, writeOutString.Length);
                _iStreamLength = writeOutString.Length;
                // Removes the batch just printed; the minimum keeps the last, shorter batch within
                // the list's bounds.
                _CBVoucharPrintSC_ItemSource1.RemoveRange(0, _iRowCount < iFileReadCount ? _iRowCount : iFileReadCount);
                _iRowCount -= iFileReadCount;
                _iMaxRowCount -= _iCurRowCount;

                // Clearing after each write keeps each batch's text from being written twice.
                sbl.Clear();
                bw.ReportProgress(_iMaxRowCount);
            }
            //Write the Left Content of the string description into the Printing file

            if (sbl.Length > 0)
            {
                // The loop clears sbl each pass, so this writes text only when the loop did not
                // run.
                byte[] writeOutString = new UTF8Encoding(true).GetBytes(sbl.ToString());
                PrintFileSteam.Write(writeOutString, 0, writeOutString.Length);
                _iStreamLength = writeOutString.Length;
            }
        }

        private string CreateSectionDataDosFile(List<CBVoucharPrintSC> _CBVoucharPrintSC_ItemSource1, List<CBVoucharPrintSC> vCBVoucharPrintSC, CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC, int aFileReadCount)
        {

            // The batch size, used by CreateDosFile to lower the progress count.
            this._iCurRowCount = _CBVoucharPrintSC_ItemSource1.Count;
            ReportFormate(vCBJVVoucherPrintParamSC);
            List<CBVoucharPrintSC> selList = null;
            string Particular = string.Empty;
            string chkProcessedUCC = string.Empty;
            StringBuilder SB = new StringBuilder();
            foreach (CBVoucharPrintSC _CBVoucharPrintSC in _CBVoucharPrintSC_ItemSource1)
            {
                PrintReportHeader(true, Particular, null);
                
                if (intPageo == -1)
                {
                    intPageo = 0;
                }
                // Entries are matched on client, account code and voucher number, then ordered by
                // entry number within the voucher.
                selList = vCBVoucharPrintSC.Where(c => c.CVOUCHERNUMBER == _CBVoucharPrintSC.CVOUCHERNUMBER && c.CACCOUNTCODE == _CBVoucharPrintSC.CACCOUNTCODE && c.CCLIENTNAME == _CBVoucharPrintSC.CCLIENTNAME).ToList();
                selList = selList.OrderBy(a => a.CACCOUNTCODE).ThenBy(a => a.CVOUCHERNUMBER).ThenBy(x => x.NORDERENTRYNUMBER).ToList();

                foreach (CBVoucharPrintSC vCBVoucharPrintSC1 in selList)
                {
                    chkProcessedUCC = vCBVoucharPrintSC1.CVOUCHERNUMBER;
                    // A page break in the middle of a voucher sets FirstTimePrinting, so its
                    // header and column header are printed again on the new page.
                    if(intLineno + 1 > 66)
                    {
                        PrintPageEndPara(0, 0);
                        PrintReportHeader(false, Particular, null);
                        FirstTimePrinting = true;
                    }

                    if (FirstTimePrinting)
                    {


                        if (intLineno + 2 > 66)
                        {
                            PrintPageEndPara(0, 0);
                            PrintReportHeader(false, null, null);

                        }
                        PrintHeaderData(vCBVoucharPrintSC1.CVOUCHERNUMBER, vCBVoucharPrintSC1.DCASHBANKDATE, vCBVoucharPrintSC1.CACCOUNTCODE, vCBVoucharPrintSC1.CCLIENTADDRESS1
                            , vCBVoucharPrintSC1.CCLIENTADDRESS2, vCBVoucharPrintSC1.CCLIENTADDRESS3, vCBVoucharPrintSC1.CCLIENTCITY , vCBVoucharPrintSC1.CBRANCHNAME );

                        // Saved after PrintHeaderData, so the CR check below and
                        // PrintHeaderSection use this voucher's number.
                        _sHeaderVoucherNo = vCBVoucharPrintSC1.CVOUCHERNUMBER;
                        _dtHeaderDate = vCBVoucharPrintSC1.DCASHBANKDATE;
                        _sHeaderAccountCode = vCBVoucharPrintSC1.CACCOUNTCODE;
                        _CurrBranchName = vCBVoucharPrintSC1.CBRANCHNAME;
                        _sHeaderClientAdddress1 = vCBVoucharPrintSC1.CCLIENTADDRESS1;
                        _sHeaderClientAdddress2 = vCBVoucharPrintSC1.CCLIENTADDRESS2;
                        _sHeaderClientAdddress3 = vCBVoucharPrintSC1.CCLIENTADDRESS3;
                        _sHeaderClientCity = vCBVoucharPrintSC1.CCLIENTCITY;
                    }
                    string _Particulars = string.Empty;
                    // Entry line layout is a 90-character description plus a space, a 21-character
                    // cheque number, and a 21-character right-aligned amount: 133 characters. A
                    // description over 90 characters is left blank here and printed by the wrap below.
                    _Particulars = (vCBVoucharPrintSC1.CENTRYDESCRIPTION.Trim().Length > 90 ? string.Empty : vCBVoucharPrintSC1.CENTRYDESCRIPTION).PadRight(90).Substring(0, 90) + " ";

                    // Receipt vouchers ("CR") print the receipt cheque number and credit amount;
                    // others print the cheque number and debit amount.
                    if (_sHeaderVoucherNo.Substring(0, 2) == "CR")
                    {
                        _Particulars = string.Format("{0}{1}", _Particulars, vCBVoucharPrintSC1.CRECEIPTCHEQUENO.PadRight(21).Substring(0, 21));
                        _Particulars = string.Format("{0}{1}", _Particulars, string.Format("{0:0.00}", vCBVoucharPrintSC1.NCREDITAMOUNT).PadLeft(21).Substring(0, 21));
                    }
                    else
                    {
                        _Particulars = string.Format("{0}{1}", _Particulars, vCBVoucharPrintSC1.CCHEQUENUMBER.PadRight(21).Substring(0, 21));
                        _Particulars = string.Format("{0}{1}", _Particulars, string.Format("{0:0.00}", vCBVoucharPrintSC1.NDEBITAMOUNT).PadLeft(21).Substring(0, 21));
                    }

                    StringBuilder _sb4 = sbl.AppendLine(_Particulars);
                    intLineno += 1;

                    if (vCBVoucharPrintSC1.CENTRYDESCRIPTION.Trim().Length > 90)
                    {
                        SB = new StringBuilder();

                        splitString2(vCBVoucharPrintSC1.CENTRYDESCRIPTION.Trim(), 90, 1, SB);
                        // AppendLine ends lines with Environment.NewLine, so splitting on '\n'
                        // leaves a '\r' on Windows; Trim removes it, along with splitString2's
                        // indent, before one space is prefixed.
                        foreach (string s in SB.ToString().Split('\n'))
                        {
                            if (s.Trim().Length > 0)
                            {
                                if (intLineno + 1 > 66)
                                {
                                    PrintPageEndPara(0, 0);

                                    PrintReportHeader(false, null, null);
                                }
                                StringBuilder _sb8 = sbl.AppendLine((" ").PadLeft(1) + s.Trim());
                                intLineno += 1;
                            }
                        }
                    }
                }
                // Counts this voucher on the page before PrintHeaderSection checks for 2.
                _NPageChange++;
                PrintHeaderSection(selList, _sHeaderVoucherNo);
                // Resets after the second voucher, when PrintHeaderSection has ended the page.
                _NPageChange = _NPageChange == 2 ? 0 : _NPageChange;
                // Removes this client, account and voucher group's rows from the list passed to
                // PrintDOSFile, so the caller's list shrinks as vouchers print and later lookups scan fewer rows.
                int chkcnt = vCBVoucharPrintSC.RemoveAll(c => c.CVOUCHERNUMBER == _CBVoucharPrintSC.CVOUCHERNUMBER && c.CACCOUNTCODE == _CBVoucharPrintSC.CACCOUNTCODE && c.CCLIENTNAME == _CBVoucharPrintSC.CCLIENTNAME);
            }
            // CreateDosFile writes sbl itself rather than this returned copy.
            return sbl.ToString();
        }

        private void CreditDebitHeader(string _sVoucherNo)
        {
            StringBuilder _stb1 = sbl.AppendLine(new String('-', 135));
            // The header is 90 + 21 + 21 = 132 characters, one narrower than an entry line, which
            // has a space after the description.
            string _Header = string.Format("{0}", "Entry Description ".PadRight(90));
            if (_sVoucherNo.Substring(0, 2) == "CR")
            {
                _Header = string.Format("{0}{1}", _Header, ("Cheque no.").PadRight(21));
                _Header = string.Format("{0}{1}", _Header, ("Cr-Amount").PadLeft(21));
            }
            else
            {
                _Header = string.Format("{0}{1}", _Header, ("Cheque no.").PadRight(21));
                _Header = string.Format("{0}{1}", _Header, ("Dr-Amount").PadLeft(21));
            }
            StringBuilder _Header1 = sbl.AppendLine(_Header);
            StringBuilder _Header2 = sbl.AppendLine(new string('-', 135));

            intLineno = intLineno + 3;

        }

        /// <summary>
        /// Word-wraps text into aSB, one line per AppendLine, and justifies each full line by
        /// adding spaces between words. For example, with a limit of 20, an indent of 1 and the
        /// words alpha beta gamma delta, the first line " alpha beta gamma " is 18 characters with
        /// 1 spare, so it becomes " alpha  beta gamma " (19 characters), and delta starts the next
        /// line.
        /// </summary>
        private void splitString2(string a_sString, int iMaxLength, int iIndent, StringBuilder aSB)
        {
            string PartLen = String.Empty.PadLeft(iIndent);
            string s = String.Empty.PadLeft(iIndent);
            int Counter = 0;
            int i_LenPartLen = 0;
            int k = 0;
            foreach (string a in a_sString.Split(' '))
            {
                if (string.IsNullOrWhiteSpace(a))
                    continue;
                // The strict test keeps a line and its trailing space within iMaxLength.
                if (PartLen.Length + a.Length < iMaxLength)
                {
                    PartLen = PartLen + a + " ";
                    i_LenPartLen += a.Length + 1;
                    Counter++;
                }
                else
                {
                    // j is the number of spare characters left on the finished line; justified
                    // lines come out at iMaxLength - 1 characters, counting the trailing space.
                    if ((iMaxLength - ((i_LenPartLen + 1 + iIndent))) > 0)
                    {
                        string[] b = null;
                        int j = 0;
                        if (k > 0)
                        {
                            s = string.Empty.PadLeft(iIndent);
                            b = PartLen.Trim().Split(' ');
                        }
                        else
                        {
                            s = string.Empty.PadLeft(iIndent);
                            b = PartLen.Trim().Split(' ');
                        }
                        j = iMaxLength - ((i_LenPartLen + 1 + iIndent));
                        foreach (String b1 in b)
                        {
                            s = s + b1 + " ";
                            // Adds one extra space after each word from the left while spare
                            // characters remain.
                            if (j > 0 && k == 0)
                            {
                                s = s + " ";
                                j--;
                            }
                            k = 0; Counter--;
                            // Once only the last word is left, any spare characters still unused
                            // are put before it.
                            if (Counter < 2)
                            {
                                if (j > 0)
                                {
                                    s = s + string.Empty.PadLeft(j);
                                    j = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no spare room, the line is kept as built.
                        s = PartLen;
                    }
                    aSB.AppendLine(s);
                    k = 0;

                    // The word that did not fit starts the next line; a single word longer than
                    // the limit is never broken, so it forms a line over the limit.
                    PartLen = string.Empty.PadLeft(iIndent) + a + " ";
                    s = PartLen;
                    i_LenPartLen = a.Length + 1;
                    Counter = 1;

                }
            }
            // The last line is appended without justification.
            if (PartLen.Trim().Length > 0)
            {
                StringBuilder sbdtl = aSB.AppendLine(PartLen);
            }
        }
    }
}
