/*
 * Writes two fixed-width, printer-ready text reports to a stream on a background worker: a
 * per-client exceptional holdings report, and a per-client report that pairs a transaction
 * statement with holdings. PrintDOSFile packs the data sources, parameters and stream into an
 * ordered argument list and starts bw. _Worker_DoWork unpacks that list by position and, by
 * _windowType, calls one of the two report drivers. Each driver groups rows by client BOID, loads
 * one client into the fields, renders that client's pages into the shared buffer sbl, then encodes
 * sbl as UTF-8, writes it to the stream and clears it. Paging rests on _currCount, which the
 * writers raise as they append lines and check against MaxRowCount before each block, ending a
 * page with PrintPageEndPara and opening the next with InitSmallPage. An optional client list is
 * appended after the last client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.BLL;
using AppControls;

namespace BelmeRa.Report.Type.DOSFile
{
    public partial class ExceptionalTransHoldingReportDOS : BaseDOSFile
    {
        /// <summary>
        /// Rows per printed page. Before writing n lines, the code breaks the page when _currCount
        /// + n would exceed this.
        /// </summary>
        private const int MaxRowCount = 66;

        /// <summary>
        /// Clients still to print. A report sets it to the row count at the start and lowers it by
        /// one after each client.
        /// </summary>
        private int _remainingcount;
        /// <summary>
        /// Page marker. -1 means no page has started in this run, so the next InitSmallPage writes
        /// the opening form-feed line and resets _currCount; InitSmallPage then sets it to 0.
        /// </summary>
        private long _CURRENTPAGE;
        /// <summary>
        /// Lines written on the current page, compared with MaxRowCount before each block. The
        /// drivers also seed it with the row count and pass it to ReportProgress after each client,
        /// so it serves as both line counter and progress value.
        /// </summary>
        private int _currCount;
        /// <summary>
        /// Amount a driver subtracts from _currCount after a client: that client's row count in the
        /// holdings report, 1 in the transaction report.
        /// </summary>
        private int _currForeachclient;
        /// <summary>
        /// Byte length of the last chunk written to the stream, not a running total.
        /// </summary>
        private int _generatedBytes;
        /// <summary>
        /// Chooses the report. _Worker_DoWork reads it to pick the driver and the matching argument
        /// layout, and the section printers read it to decide on the ledger and period lines.
        /// PrintDOSFile sets it before it starts the worker.
        /// </summary>
        private WindowType _windowType;
        /// <summary>
        /// Quantity and value grand totals for one holdings section; PrintExceptionHold and
        /// HoldingValueCalculation reset both to 0 on entry.
        /// </summary>
        private double _totalql;
        private double _totalval;
        private int _nfirmnumber;
        /// <summary>
        /// True only when CPREPRINTED is exactly "Y". Page tops then get blank margin lines for
        /// pre-printed stationery instead of company lines.
        /// </summary>
        private bool _ispreprintedform = false;
        /// <summary>
        /// Top margin for pre-printed forms, from NREPORTTOP. InitSmallPage writes one blank line
        /// fewer than this value, and PrintClientListPageHeader writes one more.
        /// </summary>
        private int _nprinttop;
        /// <summary>
        /// Client ledger balance, copied from NBAL of the client's row and printed unformatted
        /// after the holdings total when IsLedger is set.
        /// </summary>
        private double? _ledgerBalance;

        /// <summary>
        /// Current client's details. InitClientHeaderAdvance or InitClientHeaderAdvanceTran
        /// overwrites them for each client, and InitSmallPage reads them to print the client block
        /// on every page of that client.
        /// </summary>
        private string _clientBoid = string.Empty;
        private string _clientName = string.Empty;
        private string _clientAddress1 = string.Empty;
        private string _clientAddress2 = string.Empty;
        private string _clientAddress3 = string.Empty;
        private string _clientCityPin = string.Empty;
        private string _clientStateCountry = string.Empty;
        private string _clientPhoneFax = string.Empty;
        private string _clientEmail = string.Empty;

        /// <summary>
        /// Parameter dates as yyyy/MM/dd text, set once per report; the '/' follows the current
        /// culture's date separator. _CommonBenfGroup holds the hold date and is printed after
        /// "Balance as on".
        /// </summary>
        private string _Fromdate = string.Empty;
        private string _Todate = string.Empty;
        private string _CommonBenfGroup = string.Empty;
        private string _tradingdate = string.Empty;

        /// <summary>
        /// When true, the next InitSmallPage prints the full company header with address lines. A
        /// section sets it false after its first page, so later page breaks for the same client
        /// carry only the company name.
        /// </summary>
        private bool _clearWork = true;

        /// <summary>
        /// Client status texts, fixed to 20 or 40 characters and printed in the right-hand column
        /// of the client block.
        /// </summary>
        private string _customerStatus = string.Empty;
        private string _dpStatusDescription = string.Empty;
        private string _customerSubStatus = string.Empty;
        private string _customerCategory = string.Empty;
        private string _ixreVanCode = string.Empty;
        private string _secondHolderName = string.Empty;
        private string _thirdHolderName = string.Empty;
        private string _guardianName = string.Empty;
        private string _jointHolderNames = string.Empty;
        private string _branchName = string.Empty;
        private string _familyName = string.Empty;
        private string _statusLine = string.Empty;
        /// <summary>
        /// Compared with ReportConstValue.Y in InitSmallPage to decide whether a branch and family
        /// line is printed.
        /// </summary>
        string _Categoryhold = string.Empty;
        string _Categorydetail = string.Empty;
        /// <summary>
        /// Scratch string that each printer reuses to build one output line at a time.
        /// </summary>
        private string _BalAsOnDate = string.Empty;

        /// <summary>
        /// Formatted note text. ReportnoteHold holds the hold note and ReportnoteTran the exception
        /// note; ReportnoteHoldTran is the working builder that each of them is taken from.
        /// </summary>
        public StringBuilder ReportnoteHoldTran = new StringBuilder();
        public StringBuilder ReportnoteHold = new StringBuilder();
        public StringBuilder ReportnoteTran = new StringBuilder();
        public string ReportnoteException = string.Empty;

        #region Constructor
        /// <summary>
        /// Adds the loader's report tab to the parent control and hooks the worker's DoWork, so
        /// PrintDOSFile can start a run once the instance exists.
        /// </summary>
        public ExceptionalTransHoldingReportDOS(int vMaxProgressCount, BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            DXTabItem tbi = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
            bw.DoWork += _Worker_DoWork;
        }
        #endregion

        #region background worker events
        private void _Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // PrintDOSFile sets the layout. For TransactionHold it is [rows, note, params,
            // stream]; otherwise [0] is read as the row list, [1] as the exception text, [2] as
            // the note text, then params and stream. An as cast gives null for an entry of another
            // type.
            var argument = (List<object>)e.Argument;
            // The TransactionHold window runs the holdings-only report; every other window type
            // runs the combined transaction and holdings report.
            if (_windowType == WindowType.TransactionHold)
            {
                PrintExceptionalHoldReportDOS(argument[3] as Stream, argument[0] as List<ExceptionHoldTransSC>, argument[1] as string, argument[2] as TransactionHoldExcHoldParamSC);
                // The stream that was written is handed back as the worker's result.
                e.Result = argument[3] as Stream;
                return;
            }

            PrintExceptionalTransactionHoldReportDOS(argument[4] as Stream, argument[0] as List<TranMainSC>, argument[1] as string, argument[2] as string, argument[3] as TransactionHoldExcHoldParamSC);
            e.Result = argument[4] as Stream;
        }
        #endregion background worker events

        #region Print Methods

        /// <summary>
        /// Collects the inputs for one run and starts bw, so the report is written on the worker
        /// thread. The order of the Add calls fixes the indices that _Worker_DoWork reads, so the
        /// two methods must change together.
        /// </summary>
        public void PrintDOSFile(ListContainer vListContainer, Stream vStream, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC, WindowType vWindowtype)
        {
            var argument = new List<object>();
            // Set before RunWorkerAsync because DoWork reads it to decode the argument list.
            _windowType = vWindowtype;
            if (_windowType == WindowType.TransactionHold)
            {
                argument.Add(vListContainer.GetSourceOfKey(KeyValue.ReportDataSourceKey));
                argument.Add(vListContainer.GetSourceOfKey(KeyValue.ReportNoteKey));
            }
            else
            {
                argument.Add(vListContainer.GetSourceOfKey(KeyValue.ExceptionHoldRPTDataSource));
                argument.Add(vListContainer.GetSourceOfKey(KeyValue.TransactionRPTDataSource));
                argument.Add(vListContainer.GetSourceOfKey(KeyValue.ExceptionRPTDataSource));
            }

            // Parameters and then stream always go last, at indices 2 and 3 for TransactionHold or
            // at 3 and 4 otherwise.
            argument.Add(vTransactionHoldExcHoldParamSC);
            argument.Add(vStream);

            // RunWorkerAsync throws InvalidOperationException if the worker is still busy with an
            // earlier run.
            bw.RunWorkerAsync(argument);
            _nfirmnumber = vTransactionHoldExcHoldParamSC.NFIRMNUMBER;
        }

        /// <summary>
        /// Formats one note line into vReportNote through PrintingHelper at the given width and
        /// indent. The position passed on is always 0, whatever vPrintTop holds.
        /// </summary>
        private void FormateReportNote(int vPrintTop, string vNote, int vWidth, int vIndent, StringBuilder vReportNote)
        {
            PrintingHelper helper = new PrintingHelper();
            helper.FormateReportNote(0, vNote, vWidth, vIndent, vReportNote);
        }

        #region Exceptional Report Hold
        private int PrintExceptionalHoldReportDOS(Stream vStream, List<ExceptionHoldTransSC> vlstReportBase, string vRportNote, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC)
        {
            List<ReportClientListSC> lstClienttList = null;
            int result = 0;
            // -1 makes the first InitSmallPage write the opening form feed and reset _currCount to
            // 0.
            _CURRENTPAGE = -1;
            // Both counters start at the row count. _currCount is reset to 0 by the first page and
            // later lowered by each client's row count before it is reported as progress.
            _remainingcount = vlstReportBase.Count;
            _currCount = vlstReportBase.Count;

            int nprintTop = 0;
            ReportnoteHoldTran = new StringBuilder();

            // Each line of the note is formatted on its own at width 130 with indent 2. vRportNote
            // must not be null, since Split is called on it.
            foreach (string item in vRportNote.Split('\n'))
            {
                FormateReportNote(nprintTop, item, 130, 2, ReportnoteHoldTran);
            }

            // ReportnoteHold refers to the same builder, which PrintHoldNote prints after each
            // client.
            ReportnoteHold = ReportnoteHoldTran;

            // One row per BOID, the first in list order. GroupBy keeps the order in which each
            // BOID first appears, so clients print in that order.
            var rptList = vlstReportBase.GroupBy(x => x.CCLIENTBOID).Select(y => y.First()).ToList();

            if (vTransactionHoldExcHoldParamSC.IsClientList == true)
            {
                int i = 1;
                // ToList runs the Select at once, so SrNo numbers the clients 1, 2, 3 in rptList
                // order. PRINTADDRESS4 joins the trimmed city/pin, two spaces, the state/country
                // and " - ".
                lstClienttList = rptList.Cast<ExceptionHoldTransSC>().Select(c => new ReportClientListSC
                {
                    SrNo = i++,
                    BOID = c.CCLIENTBOID,
                    CLIENTNAME = c.CCLIENTNAME,
                    BRANCHCODE = c.CBRANCHCODE,
                    PRINTADDRESS1 = c.CCLIENTADDRESS1,
                    PRINTADDRESS2 = c.CCLIENTADDRESS2,
                    PRINTADDRESS3 = c.CCLIENTADDRESS3,
                    PRINTADDRESS4 = c.CCLIENTCITYPIN.Trim() + "  " + c.CCLIENTSTATECOUNTRY + " - ",
                    PRINTADDRESS5 = c.CCLIENTPHONEFAXNO.Trim()
                }).ToList();
            }

            int ncounnt = 1;
            // Dates become yyyy/MM/dd text for the page headers; a '/' in a custom date format is
            // replaced by the current culture's date separator.
            _Fromdate = vTransactionHoldExcHoldParamSC.DFROMDATE.ToString("yyyy/MM/dd");
            _Todate = vTransactionHoldExcHoldParamSC.DTODATE.ToString("yyyy/MM/dd");
            _CommonBenfGroup = vTransactionHoldExcHoldParamSC.dHoldDate.ToString("yyyy/MM/dd");
            _tradingdate = vTransactionHoldExcHoldParamSC.DMARKETDATE.ToString("yyyy/MM/dd");
            // Only the exact text "Y" selects the pre-printed layout; any other value, including
            // lower case, does not.
            _ispreprintedform = vTransactionHoldExcHoldParamSC.CPREPRINTED == "Y" ? true : false;
            _nprinttop = vTransactionHoldExcHoldParamSC.NREPORTTOP;

            // The loop runs over rptList, not vlstReportBase, so InitClientHeaderAdvance can
            // remove the client's rows without disturbing the iteration.
            foreach (ExceptionHoldTransSC eHoldSC in rptList)
            {
                // Renders the whole client into sbl: holding pages, the hold note and the page
                // end.
                string inituppername = InitClientHeaderAdvance(eHoldSC.CCLIENTBOID, vlstReportBase, vTransactionHoldExcHoldParamSC, ncounnt);

                // GetBytes emits no byte-order mark even though the encoding is built with one, so
                // each chunk is plain UTF-8 that follows the previous chunk directly.
                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vStream.Write(vBytes, 0, vBytes.Length);
                _generatedBytes = vBytes.Length;
                // ncounnt is 1, so one client comes off the remaining count.
                _remainingcount -= ncounnt;
                // _currCount, which now holds the line position on the page, is lowered by the
                // client's row count and then sent as progress.
                _currCount -= _currForeachclient;
                // Clearing after each write keeps sbl to one client's text at a time.
                sbl.Clear();

                bw.ReportProgress(_currCount);
            }

            // The client list goes to the end of the same stream, after every client.
            if (vTransactionHoldExcHoldParamSC.IsClientList == true)
            {
                ClientListPrint(lstClienttList, "Exceptional Report Hold", "");
            }
            // Flushes whatever is left in sbl, which is the client list or nothing at all.
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vStream.Write(vBytes, 0, vBytes.Length);
            _generatedBytes = vBytes.Length;
            // result is never changed, so the method returns 0.
            return result;
        }

        /// <summary>
        /// Loads company and client fields from the first row of vClientBoid, prints that client's
        /// holdings and note, then removes the client's rows from vlstReportBase. Output goes to
        /// sbl; the return value is always null.
        /// </summary>
        private string InitClientHeaderAdvance(string vClientBoid, List<ExceptionHoldTransSC> vlstReportBase, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC, int vCount)
        {
            // Company address lines used by InitSmallPage. They come from the parameters but are
            // set again for every client.
            vCaddress1 = vTransactionHoldExcHoldParamSC.CADDRESS1;
            vCaddress2 = vTransactionHoldExcHoldParamSC.CADDRESS2;
            vCaddress3 = vTransactionHoldExcHoldParamSC.CADDRESS3;
            // For city "A", pin "1" and state "B" this gives "A  1 - B".
            vCaddress4 = string.Format("{0}  {1} - {2}", vTransactionHoldExcHoldParamSC.CCITY.Trim(), vTransactionHoldExcHoldParamSC.CPIN.Trim(), vTransactionHoldExcHoldParamSC.CSTATE.Trim());
            vCaddress5 = "Tel No.: " + vTransactionHoldExcHoldParamSC.CTELEPHONE + " , Fax No.: " + vTransactionHoldExcHoldParamSC.CFAX + ", ";
            vC4 = "PAN No: " + vTransactionHoldExcHoldParamSC.CITPANNUMBER;
            // The + binds before !=, so the test is on the registration number and the date text
            // joined. When that join is non-empty, vC5 is "Regn No:  " followed by the date text
            // alone.
            vC5 = vTransactionHoldExcHoldParamSC.CSTREGNUMBER.Trim() + vTransactionHoldExcHoldParamSC.DSTREGDDATE.Date.GetString().Trim() != string.Empty ? "Regn No:  " + vTransactionHoldExcHoldParamSC.DSTREGDDATE.Date.GetString().Trim() : string.Empty;

            // The client's first page gets the full company header.
            _clearWork = true;
            // A row is always found: the BOID came from this list, and its rows are removed only
            // after this client is printed.
            ExceptionHoldTransSC eHoldSC = vlstReportBase
                                                        .Where(c => c.CCLIENTBOID == vClientBoid)
                                                        .FirstOrDefault();

            _clientBoid = eHoldSC.CCLIENTBOID;
            // PadRight pads to at least 30 characters and never cuts longer values.
            _clientAddress1 = eHoldSC.CCLIENTADDRESS1.PadRight(30, ' ');
            _clientAddress2 = eHoldSC.CCLIENTADDRESS2.PadRight(30, ' ');
            _clientAddress3 = eHoldSC.CCLIENTADDRESS3.PadRight(30, ' ');
            _clientCityPin = eHoldSC.CCLIENTCITYPIN.PadRight(30, ' ');
            _clientStateCountry = eHoldSC.CCLIENTSTATECOUNTRY.PadRight(30, ' ');

            // Cleared first, so a client without a phone number or email does not keep the
            // previous client's values.
            _clientPhoneFax = string.Empty;
            _clientEmail = string.Empty;

            // Trim is called before the emptiness test, so these fields must not be null.
            if (!string.IsNullOrEmpty(eHoldSC.CCLIENTPHONEFAXNO.Trim()))
            {
                _clientPhoneFax = eHoldSC.CCLIENTPHONEFAXNO;
            }
            if (!string.IsNullOrEmpty(eHoldSC.CEMAILADDRESS.Trim()))
            {
                _clientEmail = "Email : " + eHoldSC.CEMAILADDRESS;
            }

            _ledgerBalance = eHoldSC.NBAL;

            // Trim removes the padding again, which leaves just the trimmed name.
            _branchName = eHoldSC.CBRANCHNAME.PadRight(30, ' ').Trim();
            _familyName = eHoldSC.CFAMILYNAME.PadRight(30, ' ').Trim();
            _clientName = eHoldSC.CCLIENTNAME.PadRight(30, ' ');
            // PadRight followed by Substring fixes each status to exactly 20 or 40 characters and
            // cuts longer text.
            _customerStatus = eHoldSC.CCUSTOMERSTATUS.PadRight(20, ' ').Substring(0, 20);
            _dpStatusDescription = eHoldSC.CDPSTATUSDESCRIPTION.PadRight(20, ' ').Substring(0, 20);
            _customerSubStatus = eHoldSC.CCUSTOMERSUBSTATUS.PadRight(40, ' ').Substring(0, 40);

            _statusLine = "      " + _customerSubStatus + " ".PadLeft(15, ' ') + "     " + _customerStatus + " ".PadLeft(15, ' ') + " " + _dpStatusDescription;
            _secondHolderName = eHoldSC.CCLIENTSHNAME.Trim();
            _thirdHolderName = eHoldSC.CCLIENTTHNAME.Trim();
            _guardianName = eHoldSC.CGUARDIANNAME.Trim();
            // Second holder, a space if there is one, the third holder, then "  Guardian : " and
            // the guardian when present. With second "A", no third and guardian "G" the text is "A
            // Guardian : G".
            _jointHolderNames = _secondHolderName.Trim() + (_secondHolderName.Trim().Length > 0 ? " " : string.Empty) + _thirdHolderName.Trim() + (_guardianName.Trim().Length > 0 ? "  Guardian : " + _guardianName.Trim() : string.Empty);

            _customerCategory = eHoldSC.CCUSTOMERCATEGORY.Trim();
            _ixreVanCode = eHoldSC.CIXREVANCODE.Trim();

            // The client's rows in list order, which PrintExceptionHold groups by holding type.
            var lst = vlstReportBase.Where(c => c.CCLIENTBOID == vClientBoid).ToList();
            PrintExceptionHold(lst, vTransactionHoldExcHoldParamSC);
            PrintHoldNote(ReportnoteHold, vTransactionHoldExcHoldParamSC);
            // Closes the client's last page, so the next client starts on a new one.
            PrintPageEndPara();
            // The caller subtracts this count from _currCount after it writes the client.
            _currForeachclient = lst.Count;
            // Removing the printed rows shortens later scans. Once every client is done, the list
            // that was passed in is empty.
            int i = vlstReportBase.RemoveAll(c => c.CCLIENTBOID == _clientBoid);
            return null;
        }

        /// <summary>
        /// Prints one client's holdings under the OpeningBalance heading. Each run of rows with the
        /// same holding type gets a heading line, one line per ISIN, and a subtotal when the type
        /// changes or the rows end; a grand total and the optional ledger and period lines follow.
        /// Rows form a group only when adjacent, so they must arrive sorted by holding type. Before
        /// each block it checks the room left against MaxRowCount and starts a new page when the
        /// block would not fit.
        /// </summary>
        private string PrintExceptionHold(List<ExceptionHoldTransSC> vListExceptionHoldTransSC, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC)
        {
            // Current holding type. It stays empty until the first row, so that row opens the
            // page.
            string _BenfGroup = string.Empty;
            double _Qty = 0;
            // Value subtotal of the group; null until the first group sets it to 0.
            double? _Val = null;

            _totalql = 0;
            _totalval = 0;

            foreach (ExceptionHoldTransSC eHoldSC in vListExceptionHoldTransSC)
            {
                // True only for the first row, before any group has started; it opens the client's
                // first page.
                if (String.IsNullOrWhiteSpace(_BenfGroup))
                {
                    InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
                    // Later page breaks for this client print only the company name.
                    _clearWork = false;
                }

                // A new holding type: close the previous group, then print the heading for the new
                // one.
                if (_BenfGroup != eHoldSC.CHOLDINGTYPEDESCRIPTION)
                {
                    if (!String.IsNullOrWhiteSpace(_BenfGroup))
                    {
                        // Room is needed for the subtotal's rule, its line and the closing rule.
                        if (_currCount + 3 > MaxRowCount)
                        {
                            PrintPageEndPara();
                            InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
                        }

                        sbl.AppendLine(new string('_', 135));
                        _currCount++;

                        // Subtotal line: Space25, 17 blank columns under the ISIN, the type name
                        // cut or padded to 46, then the quantity right-aligned in 14, left blank
                        // when it is zero.
                        _BalAsOnDate = string.Empty; _BalAsOnDate = String.Format(string.Concat(ReportConstValue.Space25, "{0}"), " ".PadRight(17));
                        _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, _BenfGroup.PadRight(46).Substring(0, 46));
                        _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(_Qty == 0 ? "".PadLeft(14, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, _Qty)).PadLeft(14).Substring(0, 14)));

                        // With valuation, 14 blank columns sit under the rate and the value
                        // subtotal follows in 14.
                        if (vTransactionHoldExcHoldParamSC.SHOWVALUATION)
                        {
                            _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, " ".PadLeft(14, ' '));
                            _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(_Val == 0 ? "".PadLeft(14, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, _Val)).PadLeft(14).Substring(0, 14)));
                        }
                        sbl.AppendLine(_BalAsOnDate);
                        _currCount++;
                        sbl.AppendLine(new string('_', 135));
                        _currCount++;
                    }

                    if (_currCount + 1 > MaxRowCount)
                    {
                        PrintPageEndPara();
                        InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
                    }
                    _BalAsOnDate = string.Empty; _BalAsOnDate = String.Format(string.Concat(ReportConstValue.Space25, "{0}"), " ".PadRight(17));
                    // The group heading is the type name in bold condensed print, followed by
                    // three empty 14-wide fields.
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Constants.BOLD + Constants.CONDENSEDON + eHoldSC.CHOLDINGTYPEDESCRIPTION.PadRight(46).Substring(0, 46) + Constants.CONDENSEDOFF);
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, "".PadLeft(14, ' '));
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, "".PadLeft(14, ' '));
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, "".PadLeft(14, ' '));
                    sbl.AppendLine(_BalAsOnDate);
                    _currCount++;

                    _BenfGroup = eHoldSC.CHOLDINGTYPEDESCRIPTION;
                    // Both subtotals restart for the new group; this is where _Val stops being
                    // null.
                    _Qty = 0;
                    _Val = 0;
                }

                if (_currCount + 1 > MaxRowCount)
                {
                    PrintPageEndPara();
                    InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
                }
                _BalAsOnDate = string.Empty;
                // Row line: Space25, the ISIN padded to 17 (a single space when it is null), the
                // short name fixed to 46, the quantity right-aligned in 21 and, with valuation,
                // the rate and amount in 20 each. Zero numbers print as blanks.
                _BalAsOnDate = String.Format(string.Concat(ReportConstValue.Space25, "{0}"), Convert.ToString(eHoldSC.CISINCODE == null ? ' '.ToString() : eHoldSC.CISINCODE).PadRight(17));
                _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, eHoldSC.CISINSHORTNAME.PadRight(46).Substring(0, 46));
                // PadLeft(21) followed by Substring(0, 21) keeps the number to 21 characters and
                // cuts its right end when it is longer.
                _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(eHoldSC.NHOLDINGQTY == 0 ? "".PadLeft(21, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, eHoldSC.NHOLDINGQTY)).PadLeft(21).Substring(0, 21)));

                if (vTransactionHoldExcHoldParamSC.SHOWVALUATION)
                {
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(eHoldSC.NRATE == 0.0 ? "".PadLeft(20, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, eHoldSC.NRATE)).PadLeft(20).Substring(0, 20)));
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(eHoldSC.NAMT == 0.0 ? "".PadLeft(20, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, eHoldSC.NAMT)).PadLeft(20).Substring(0, 20)));
                }
                // Grand totals run over all the client's rows, while _Qty and _Val hold only the
                // current group.
                _totalql = _totalql + eHoldSC.NHOLDINGQTY;
                _totalval = _totalval + Convert.ToDouble(eHoldSC.NAMT);

                sbl.AppendLine(_BalAsOnDate);
                _currCount++;

                _Qty = _Qty + eHoldSC.NHOLDINGQTY;
                _Val = _Val + eHoldSC.NAMT;
            }
            // After the loop the last group still needs its subtotal, printed here in bold
            // condensed print. It is skipped only when no row has set a group.
            if (!String.IsNullOrWhiteSpace(_BenfGroup))
            {
                if (_currCount + 3 > MaxRowCount)
                {
                    PrintPageEndPara();
                    InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
                }

                sbl.AppendLine(new string('_', 135));
                _currCount++;

                _BalAsOnDate = string.Empty; _BalAsOnDate = String.Format(string.Concat(ReportConstValue.Space25, "{0}"), " ".PadRight(17));
                _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Constants.BOLD + Constants.CONDENSEDON + _BenfGroup.PadRight(46).Substring(0, 46) + Constants.CONDENSEDOFF);
                _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(_Qty == 0 ? "".PadLeft(14, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, _Qty)).PadLeft(14).Substring(0, 14)));

                if (vTransactionHoldExcHoldParamSC.SHOWVALUATION)
                {
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, " ".PadLeft(14, ' '));
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(_Val == 0 ? "".PadLeft(14, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, _Val)).PadLeft(14).Substring(0, 14)));
                }
                sbl.AppendLine(_BalAsOnDate);
                _currCount++;
                sbl.AppendLine(new string('_', 135));
                _currCount++;
            }

            // Grand total: a rule, "Total" padded to 64, the quantity in 14 and, with valuation,
            // the value in 29, then another rule. The three lines are counted together.
            if (_currCount + 3 > MaxRowCount)
            {
                PrintPageEndPara();
                InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
            }

            sbl.AppendLine(new string('_', 135));
            string totalLine = String.Format("{0}", "Total".PadRight(64));
            totalLine = String.Format("{0}" + "{1}", totalLine, (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, _totalql)).PadLeft(14));
            if (vTransactionHoldExcHoldParamSC.SHOWVALUATION)
            {
                totalLine = String.Format("{0}" + "{1}", totalLine, (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, _totalval)).PadLeft(29));
            }

            sbl.AppendLine(totalLine);
            sbl.AppendLine(new string('_', 135));
            _currCount += 3;

            // The ledger balance prints after the total only outside HOLDINGBALANCE; for
            // HOLDINGBALANCE, TrnsactionDetails prints it at the end of the statement instead.
            if (_windowType != WindowType.HOLDINGBALANCE)
            {
                if (vTransactionHoldExcHoldParamSC.IsLedger)
                {
                    // Convert.ToString of a null balance gives an empty string, so a missing
                    // balance prints nothing.
                    if (!String.IsNullOrWhiteSpace(Convert.ToString(_ledgerBalance)))
                    {
                        StringBuilder sb = new StringBuilder();
                        // The balance uses the current culture's default number format and is
                        // followed by a rule of 136 underscores.
                        sb = sb.Append(String.Format("{0}", _ledgerBalance));
                        totalLine = sb.ToString();
                        sbl.AppendLine(totalLine);
                        totalLine = "_".PadRight(136, '_');
                        sbl.AppendLine(totalLine);
                        _currCount += 2;
                    }
                }
            }

            // For the unconfirmed or untraded exceptional options, a line with the
            // TransactionPeriod text, the from date, " to " and the to date is added.
            if (_windowType == WindowType.TransactionHold)
            {
                if (vTransactionHoldExcHoldParamSC.cOption == ReportConstValue.UnConfirmedExceptional || vTransactionHoldExcHoldParamSC.cOption == ReportConstValue.UnTradedExceptional)
                {
                    string period = String.Format(ReportConstValue.TransactionPeriod + vTransactionHoldExcHoldParamSC.DTRANSFROMDATE.ToString("yyyy/MM/dd") + " to " + vTransactionHoldExcHoldParamSC.DTRANSTODATE.ToString("yyyy/MM/dd"));
                    sbl.AppendLine(period);
                    _currCount++;
                }
            }

            // Returns all of sbl, including text written before this method.
            return sbl.ToString();
        }
        #endregion

        #region Transaction reports
        /// <summary>
        /// Driver for the combined report. It sets up the two notes and the page state as the
        /// holdings driver does, then prints each client's transaction statement and holdings
        /// through InitClientHeaderAdvanceTran and writes sbl to the stream after every client.
        /// </summary>
        private int PrintExceptionalTransactionHoldReportDOS(Stream vStream, List<TranMainSC> vlstReportBase, string vRportException, string vRportNote, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC)
        {
            List<ReportClientListSC> lstClienttList = null;
            int result = 0;
            _CURRENTPAGE = -1;
            _remainingcount = vlstReportBase.Count;
            _currCount = vlstReportBase.Count;

            int nprintTop = 0;
            ReportnoteHoldTran = new StringBuilder();

            foreach (string item in vRportNote.Split('\n'))
            {
                FormateReportNote(nprintTop, item, 130, 2, ReportnoteHoldTran);
            }

            // ReportnoteHold keeps the builder that holds the hold note.
            ReportnoteHold = ReportnoteHoldTran;

            // A new builder keeps the exception note from running on into ReportnoteHold, which
            // still refers to the previous builder.
            ReportnoteHoldTran = new StringBuilder();
            foreach (string item in vRportException.Split('\n'))
            {
                FormateReportNote(nprintTop, item, 130, 2, ReportnoteHoldTran);
            }

            // ReportnoteTran holds the exception note, which is printed after each client's
            // transactions.
            ReportnoteTran = ReportnoteHoldTran;

            // Grouping on an anonymous type compares keys by value, giving one group per BOID in
            // order of first appearance.
            var rptList = vlstReportBase.GroupBy(x => new { x.CCLIENTBOID }).ToList();

            if (vTransactionHoldExcHoldParamSC.IsClientList == true)
            {
                int i = 1;
                // Built from every row, not from the groups. Because InitClientHeaderAdvanceTran
                // requires one row per BOID, this still gives one entry per client, numbered 1, 2,
                // 3.
                lstClienttList = vlstReportBase.Cast<TranMainSC>().Select(c => new ReportClientListSC
                {
                    SrNo = i++,
                    BOID = c.CCLIENTBOID,
                    CLIENTNAME = c.CCLIENTNAME,
                    BRANCHCODE = c.CBRANCHCODE,
                    PRINTADDRESS1 = c.CCLIENTADDRESS1,
                    PRINTADDRESS2 = c.CCLIENTADDRESS2,
                    PRINTADDRESS3 = c.CCLIENTADDRESS3,
                    PRINTADDRESS4 = c.CCLIENTCITYPIN.Trim() + "  " + c.CCLIENTSTATECOUNTRY + " - ",
                    PRINTADDRESS5 = c.CCLIENTPHONEFAXNO.Trim()

                }).ToList();

            }

            int ncounnt = 1;
            _Fromdate = vTransactionHoldExcHoldParamSC.DFROMDATE.ToString("yyyy/MM/dd");
            _Todate = vTransactionHoldExcHoldParamSC.DTODATE.ToString("yyyy/MM/dd");
            _CommonBenfGroup = vTransactionHoldExcHoldParamSC.dHoldDate.ToString("yyyy/MM/dd");
            _tradingdate = vTransactionHoldExcHoldParamSC.DMARKETDATE.ToString("yyyy/MM/dd");
            _ispreprintedform = vTransactionHoldExcHoldParamSC.CPREPRINTED == "Y" ? true : false;
            _nprinttop = vTransactionHoldExcHoldParamSC.NREPORTTOP;

            foreach (var eTranMainSC in rptList)
            {
                // The group key supplies the BOID, and the client's row is looked up again inside
                // the call.
                string inituppername = InitClientHeaderAdvanceTran(eTranMainSC.Key.CCLIENTBOID, vlstReportBase, vTransactionHoldExcHoldParamSC, ncounnt);

                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                vStream.Write(vBytes, 0, vBytes.Length);
                _generatedBytes = vBytes.Length;
                _remainingcount -= ncounnt;
                // _currForeachclient is 1 here, so _currCount drops by one before it is reported
                // as progress.
                _currCount -= _currForeachclient;
                sbl.Clear();

                bw.ReportProgress(_currCount);
            }

            if (vTransactionHoldExcHoldParamSC.IsClientList == true)
            {
                ClientListPrint(lstClienttList, "Exceptional Report Of Uncleared Transaction", "");
            }

            // Flushes the client list, or an empty buffer when no list was asked for.
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            vStream.Write(vBytes, 0, vBytes.Length);
            _generatedBytes = vBytes.Length;

            return result;
        }

        /// <summary>
        /// Loads the single TranMainSC row for vClientBoid into the client fields. It then prints
        /// that client's transaction statement with the exception note and its holdings with the
        /// hold note, each followed by a page end, and removes the row from vlstReportBase. Output
        /// goes to sbl, and the method returns null.
        /// </summary>
        private string InitClientHeaderAdvanceTran(string vClientBoid, List<TranMainSC> vlstReportBase, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC, int vCount)
        {
            _currForeachclient = vlstReportBase.Count;
            vCaddress1 = vTransactionHoldExcHoldParamSC.CADDRESS1;
            vCaddress2 = vTransactionHoldExcHoldParamSC.CADDRESS2;
            vCaddress3 = vTransactionHoldExcHoldParamSC.CADDRESS3;
            vCaddress4 = string.Format("{0}  {1} - {2}", vTransactionHoldExcHoldParamSC.CCITY.Trim(), vTransactionHoldExcHoldParamSC.CPIN.Trim(), vTransactionHoldExcHoldParamSC.CSTATE.Trim());
            vCaddress5 = "Tel No.: " + vTransactionHoldExcHoldParamSC.CTELEPHONE + " , Fax No.: " + vTransactionHoldExcHoldParamSC.CFAX + ", ";
            vC4 = "PAN No: " + vTransactionHoldExcHoldParamSC.CITPANNUMBER;
            vC5 = vTransactionHoldExcHoldParamSC.CSTREGNUMBER.Trim() + vTransactionHoldExcHoldParamSC.DSTREGDDATE.Date.GetString().Trim() != string.Empty ? "Regn No:  " + vTransactionHoldExcHoldParamSC.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
            // The client's first page, whichever section prints it, gets the full company header.
            _clearWork = true;
            // SingleOrDefault throws InvalidOperationException if two rows share this BOID, so the
            // list must hold one row per client.
            TranMainSC eTran = vlstReportBase
                                                  .Where(c => c.CCLIENTBOID == vClientBoid).SingleOrDefault();
            // The caller subtracts this value, 1, from _currCount after the client.
            _currForeachclient = 1;
            _clientBoid = eTran.CCLIENTBOID;
            _clientAddress1 = eTran.CCLIENTADDRESS1.PadRight(30, ' ');
            _clientAddress2 = eTran.CCLIENTADDRESS2.PadRight(30, ' ');
            _clientAddress3 = eTran.CCLIENTADDRESS3.PadRight(30, ' ');
            _clientCityPin = eTran.CCLIENTCITYPIN.PadRight(30, ' ');
            _clientStateCountry = eTran.CCLIENTSTATECOUNTRY.PadRight(30, ' ');

            _clientPhoneFax = string.Empty;
            _clientEmail = string.Empty;

            if (!string.IsNullOrEmpty(eTran.CCLIENTPHONEFAXNO.Trim()))
            {
                _clientPhoneFax = eTran.CCLIENTPHONEFAXNO;
            }
            if (!string.IsNullOrEmpty(eTran.CEMAILADDRESS.Trim()))
            {
                _clientEmail = "Email : " + eTran.CEMAILADDRESS;
            }

            _ledgerBalance = eTran.NBAL;

            _branchName = eTran.CBRANCHNAME.PadRight(30, ' ').Trim();
            _familyName = eTran.CFAMILYNAME.PadRight(30, ' ').Trim();
            _clientName = eTran.CCLIENTNAME.PadRight(30, ' ');
            _customerStatus = eTran.CCUSTOMERSTATUS.PadRight(20, ' ').Substring(0, 20);

            _dpStatusDescription = eTran.CDPSTATUSDESCRIPTION.PadRight(20, ' ').Substring(0, 20);

            _customerSubStatus = eTran.CCUSTOMERSUBSTATUS.PadRight(40, ' ').Substring(0, 40);

            _statusLine = "      " + _customerSubStatus + " ".PadLeft(15, ' ') + "     " + _customerStatus + " ".PadLeft(15, ' ') + " " + _dpStatusDescription;

            _secondHolderName = eTran.CCLIENTSHNAME.Trim();
            _thirdHolderName = eTran.CCLIENTTHNAME.Trim();
            _guardianName = eTran.CGUARDIANNAME.Trim();
            _jointHolderNames = _secondHolderName.Trim() + (_secondHolderName.Trim().Length > 0 ? " " : string.Empty) + _thirdHolderName.Trim() + (_guardianName.Trim().Length > 0 ? "  Guardian : " + _guardianName.Trim() : string.Empty);
            _customerCategory = eTran.CCUSTOMERCATEGORY.Trim();
            _ixreVanCode = eTran.CIXREVANCODE.Trim();

            // Each section is printed only when its list is not null. An empty transaction list
            // prints no page header, yet the exception note and the page end still follow.
            if (eTran.TblTransList != null)
            {
                var trndtLn = TrnsactionDetails(eTran.TblTransList, vTransactionHoldExcHoldParamSC);
                PrintTransactionDetailNote(ReportnoteTran, vTransactionHoldExcHoldParamSC);
                PrintPageEndPara();
            }
            // Holdings reuse _clearWork. It is false when the transaction section opened a page,
            // so the holdings page gets only the company name, and true when no transaction page
            // was opened.
            if (eTran.TblHoldingList != null)
            {
                HoldingValueCalculation(eTran.TblHoldingList, vTransactionHoldExcHoldParamSC);
                PrintHoldNote(ReportnoteHold, vTransactionHoldExcHoldParamSC);
                PrintPageEndPara();
            }

            // The row is removed after printing. The caller iterates over its own grouping, so the
            // removal does not affect that loop.
            int i = vlstReportBase.RemoveAll(c => c.CCLIENTBOID == _clientBoid);

            return null;
        }

        /// <summary>
        /// Prints the ISIN-wise transaction statement for one client. Rows are grouped by ISIN,
        /// BOID, short name, free-order flag and transaction type. Each group gets ISIN and type
        /// headings, one line per transaction with debit, credit and running net balance, a total
        /// block and the group's last balance statement. Returns all of sbl, or an empty string
        /// with nothing written when the list is empty.
        /// </summary>
        private string TrnsactionDetails(List<TranSC> vlistTransaction, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC)
        {
            double dbldebit = 0;

            double dblcredit = 0.0;
            double Qty = 0.0;
            string Drcr = string.Empty;
            string transdt = string.Empty;
            string _Casslectdesc = string.Empty;
            double totaldr = 0.0;
            double totalcr = 0.0;
            double NTotBal = 0.0;
            string Counterset = string.Empty;
            string DPref = string.Empty;
            string InCode = string.Empty;

            string transtype = string.Empty;

            String _desc = string.Empty;
            String ClientLedStatement = string.Empty;

            // Set before the empty check, so an empty list leaves it true for the holdings
            // section.
            _clearWork = true;

            var monthGroupCnt = vlistTransaction.GroupBy(mt => new { mt.CISINCODE, mt.CCLIENTBOID, mt.CISINSHORTNAME, mt.CFREEORDER, mt.CTRANSACTIONTYPE })
                .ToList();

            // No groups means no transactions, and nothing is written, not even a page header.
            if (monthGroupCnt.Count == 0)
            {
                return "";
            }

            // One page header opens the statement; later headers come only from page breaks.
            InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.ISINWiseStatementofAccounts);
            _clearWork = false;

            foreach (var gl in monthGroupCnt)
            {
                // Key values for the headings. InCode is also compared with each row below.
                InCode = gl.Key.CISINCODE;
                string InName = gl.Key.CISINSHORTNAME;
                transtype = gl.Key.CTRANSACTIONTYPE;

                // Each step here asks for room for five lines, not just for its own line.
                if (_currCount + 5 > MaxRowCount)
                {
                    PrintPageEndPara();
                    InitSmallPage(_clearWork, false, vTransactionHoldExcHoldParamSC, ReportConstValue.ISINWiseStatementofAccounts);
                }

                // ISIN heading in bold condensed print, followed by InitSmallPageHeader.
                _BalAsOnDate = string.Concat(Constants.BOLD, Constants.CONDENSEDON, "ISIN Code:", InCode, " ", InName, Constants.CONDENSEDOFF, InitSmallPageHeader);
                sbl.AppendLine(_BalAsOnDate);

                _currCount++;

                if (_currCount + 5 > MaxRowCount)
                {
                    PrintPageEndPara();
                    InitSmallPage(_clearWork, false, vTransactionHoldExcHoldParamSC, ReportConstValue.ISINWiseStatementofAccounts);
                }

                // Transaction type heading for the group, in the same bold condensed style.
                _BalAsOnDate = string.Concat(Constants.BOLD, Constants.CONDENSEDON, transtype, Constants.CONDENSEDOFF, InitSmallPageHeader);
                sbl.AppendLine(_BalAsOnDate);
                _currCount++;

                dbldebit = 0;

                dblcredit = 0;
                // Deferred query, run again over the full list for each group and matched on ISIN,
                // transaction type and free-order flag.
                IEnumerable<TranSC> _tranSC = vlistTransaction.Where(x => x.CISINCODE == gl.Key.CISINCODE && x.CTRANSACTIONTYPE == gl.Key.CTRANSACTIONTYPE && x.CFREEORDER == gl.Key.CFREEORDER);
                foreach (TranSC ts in _tranSC)
                {
                    // Per-row debit and credit; only one of the two is set for any row.
                    dbldebit = 0;

                    dblcredit = 0;

                    // Each row overwrites this, so the group's last row wins; it is printed after
                    // the group total.
                    ClientLedStatement = ts.CISINGRBAL;
                    Drcr = ts.CDRCR;

                    Qty = Convert.ToDouble(ts.NQUANTITY);

                    // Only ReportConstValue.D counts as a debit. Any other CDRCR value, including
                    // null, is treated as a credit.
                    if (Drcr == ReportConstValue.D)
                    {
                        dbldebit = Qty;

                        totaldr = totaldr + dbldebit;
                    }
                    else
                    {
                        dblcredit = Qty;

                        totalcr = totalcr + dblcredit;
                    }

                    // Running net is credits minus debits within the group: a credit of 100 then a
                    // debit of 30 prints 100 on the first line and 70 on the second.
                    NTotBal = totalcr - totaldr;

                    if (InCode == ts.CISINCODE)
                    {
                        _desc = ts.CCDSLDESCRIPTION.Trim();
                        // The first line shows at most 49 characters of the description; the rest
                        // is wrapped below.
                        _Casslectdesc = ts.CCDSLDESCRIPTION.Trim().PadRight(50, ' ').Substring(0, 49);

                        // Early pay-in slips get a space and the DRN number appended before the
                        // text is fixed to 49 again, so a long description loses its end on this
                        // line.
                        if (transtype == ReportConstValue.EarlyPayinSLIP)
                        {
                            _Casslectdesc = _Casslectdesc.Trim() + ' ' + Convert.ToInt64(ts.NDRNNUMBER);
                        }
                        _Casslectdesc = _Casslectdesc.PadRight(50, ' ').Substring(0, 49);

                        transdt = string.Format("{0:yyyy/MM/dd}", ts.DTRANSACTIONDATE);
                        Counterset = ts.CCOUNTERSETTLEMENTID.PadRight(13, ' ');
                        // When the transaction number's text is blank, 8 spaces are used;
                        // otherwise it is zero-padded to 8 digits, so 1234 becomes 00001234.
                        DPref = string.IsNullOrWhiteSpace(ts.NCDSLTRANSACTIONNO.ToString()) ? string.Empty.PadLeft(8) : string.Format("{0:00000000}", Convert.ToInt64(ts.NCDSLTRANSACTIONNO)).PadRight(8, ' ');

                        if (_currCount + 5 > MaxRowCount)
                        {
                            PrintPageEndPara();
                            InitSmallPage(_clearWork, false, vTransactionHoldExcHoldParamSC, ReportConstValue.ISINWiseStatementofAccounts);
                        }

                        // Row layout: Space2, date 10, DP reference 10, counter settlement 13,
                        // description 50, then debit, credit and net balance right-aligned in 15
                        // each.
                        string _upslectname6 = string.Format(string.Concat(ReportConstValue.Space2, "{0}"), transdt.PadRight(10));
                        _upslectname6 = String.Format("{0}" + "{1}", _upslectname6, DPref.PadRight(10));
                        _upslectname6 = String.Format("{0}" + "{1}", _upslectname6, Counterset.PadRight(13));
                        _upslectname6 = String.Format("{0}" + "{1}", _upslectname6, _Casslectdesc.PadRight(50));

                        // A zero amount prints as blanks when CPRINTZERO is "Y" and as a
                        // right-aligned "-" otherwise; the same rule holds for credit and net
                        // balance.
                        _upslectname6 = String.Format("{0}" + "{1}", _upslectname6, dbldebit == 0 ? (vTransactionHoldExcHoldParamSC.CPRINTZERO == "Y" ? "".PadLeft(15) : ("-").PadLeft(15)) : (string.Format(ReportConstValue.NumberFormatWithDecPlaces2, dbldebit)).PadLeft(15));

                        _upslectname6 = String.Format("{0}" + "{1}", _upslectname6, dblcredit == 0 ? (vTransactionHoldExcHoldParamSC.CPRINTZERO == "Y" ? "".PadLeft(15) : ("-").PadLeft(15)) : (string.Format(ReportConstValue.NumberFormatWithDecPlaces2, dblcredit)).PadLeft(15));

                        _upslectname6 = String.Format("{0}" + "{1}", _upslectname6, NTotBal == 0.0 ? (vTransactionHoldExcHoldParamSC.CPRINTZERO == "Y" ? "".PadLeft(15) : ("-").PadLeft(15)) : (string.Format(ReportConstValue.NumberFormatWithDecPlaces2, NTotBal)).PadLeft(15));

                        sbl.AppendLine(_upslectname6);

                        _currCount++;
                        // Wraps the rest of the full trimmed description: chunks of up to 50
                        // characters from index 49 onward, each on its own line indented 36
                        // spaces.
                        _desc = _desc.Trim();
                        int r1 = _desc.Length;
                        int p = 0;
                        int i = 48;
                        string subs = string.Empty;
                        p = i;
                        // Example at length 120: the first chunk is Substring(49, 50), covering 49
                        // to 98; the next is Substring(99, 21), covering 99 to 119; then i is 148
                        // and the loop ends. At length 49 the first chunk is empty and the loop
                        // stops.
                        while (p < r1)
                        {
                            subs = _desc.Substring(i + 1, r1 - i > 50 ? 50 : r1 - i - 1);
                            // A chunk that is empty or all spaces ends the wrapping.
                            if (!(subs.Trim() != string.Empty))
                            {
                                break;
                            }

                            if (_currCount + 5 > MaxRowCount)
                            {
                                PrintPageEndPara();
                                InitSmallPage(_clearWork, false, vTransactionHoldExcHoldParamSC, ReportConstValue.ISINWiseStatementofAccounts);
                            }
                            _BalAsOnDate = String.Concat(" ".PadLeft(36, ' '), subs.Trim());
                            sbl.AppendLine(_BalAsOnDate);
                            _currCount++;

                            i = i + 50;
                            p = i;
                        }
                    }

                }
                // Total After Each ISIN Code

                if (_currCount + 4 + 5 > MaxRowCount)
                {
                    PrintPageEndPara();
                    InitSmallPage(_clearWork, false, vTransactionHoldExcHoldParamSC, ReportConstValue.ISINWiseStatementofAccounts);
                }

                // Group total block: a rule, the total line and a rule. The check above asks for
                // four lines plus the usual five.
                sbl.AppendLine(new string('_', 135));
                _currCount++;

                // 35 spaces, then "Total" padded to 51, then the debit and credit totals in 15
                // each, blank when zero.
                string totalLine = String.Format("{0}", string.Empty.PadRight(35));
                totalLine = String.Format("{0}" + "{1}", totalLine, "Total".PadRight(51));
                totalLine = String.Format("{0}" + "{1}", totalLine, totaldr == 0 ? "".PadLeft(15) : (string.Format(ReportConstValue.NumberFormatWithDecPlaces2, totaldr)).PadLeft(15));
                totalLine = String.Format("{0}" + "{1}", totalLine, totalcr == 0 ? "".PadLeft(15) : (string.Format(ReportConstValue.NumberFormatWithDecPlaces2, totalcr)).PadLeft(15));

                // The net balance appears on the total line only when CPRINTZERO is Y, and a zero
                // balance then shows as "-".
                if (vTransactionHoldExcHoldParamSC.CPRINTZERO == ReportConstValue.Y)
                {

                    totalLine = String.Format("{0}" + "{1}", totalLine, NTotBal == 0 ? ("-").PadLeft(15) : (string.Format(ReportConstValue.NumberFormatWithDecPlaces2, NTotBal)).PadLeft(15));
                }
                sbl.AppendLine(totalLine);
                _currCount++;

                // The totals reset, so the next group's running balance starts from zero.
                totaldr = 0;

                totalcr = 0;

                dbldebit = 0;

                dblcredit = 0;

                sbl.AppendLine(new string('_', 135));
                _currCount++;

                // When the group's last CISINGRBAL is not blank, it is printed in bold condensed
                // print with a blank line after it.
                if (!String.IsNullOrWhiteSpace(ClientLedStatement))
                {
                    if (_currCount + 2 > MaxRowCount)
                    {
                        PrintPageEndPara();
                        InitSmallPage(_clearWork, false, vTransactionHoldExcHoldParamSC, ReportConstValue.ISINWiseStatementofAccounts);
                    }

                    _BalAsOnDate = String.Concat(Constants.BOLD, Constants.CONDENSEDON, ClientLedStatement, Constants.CONDENSEDOFF, InitSmallPageHeader);

                    sbl.AppendLine(_BalAsOnDate);
                    _currCount++;

                    sbl.AppendLine(string.Empty);
                    _currCount++;
                }
            }
            // For HOLDINGBALANCE the ledger balance closes the statement; a null balance prints an
            // empty line.
            if (_windowType == WindowType.HOLDINGBALANCE && vTransactionHoldExcHoldParamSC.IsLedger)
            {
                StringBuilder sb = new StringBuilder();
                sb = sb.Append(String.Format("{0}", _ledgerBalance));
                string formattedText = sb.ToString();
                sbl.AppendLine(formattedText);
                formattedText = "_".PadRight(136, '_');
                sbl.AppendLine(formattedText);
                _currCount += 2;
            }
            return sbl.ToString();
        }

        /// <summary>
        /// Same layout as PrintExceptionHold, applied to a client's HoldSC rows, with quantity,
        /// rate and amount each right-aligned in 14 columns. Adjacent rows with the same holding
        /// type form a group, and the subtotals, grand total, ledger line and transaction period
        /// follow the same rules. With an empty list no page header or group is printed, but the
        /// grand total block still is.
        /// </summary>
        private string HoldingValueCalculation(List<HoldSC> vListHoldSC, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC)
        {
            string _BenfGroup = string.Empty;
            double _Qty = 0;
            double? _Val = null;
            _totalql = 0.0;
            _totalval = 0.0;

            foreach (HoldSC eHoldSC in vListHoldSC)
            {
                // First row only: opens the holdings page with whatever _clearWork value the
                // transaction section left.
                if (String.IsNullOrWhiteSpace(_BenfGroup))
                {
                    InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
                    _clearWork = false;

                }

                if (_BenfGroup != eHoldSC.CHOLDINGTYPEDESCRIPTION)
                {
                    if (!String.IsNullOrWhiteSpace(_BenfGroup))
                    {
                        if (_currCount + 3 > MaxRowCount)
                        {
                            PrintPageEndPara();
                            InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
                        }

                        sbl.AppendLine(new string('_', 135));
                        _currCount++;

                        _BalAsOnDate = string.Empty; _BalAsOnDate = String.Format(string.Concat(ReportConstValue.Space25, "{0}"), " ".PadRight(17));
                        _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, _BenfGroup.PadRight(46).Substring(0, 46));
                        // Subtotal line: Space25, 17 blank columns, the type name fixed to 46 and
                        // the quantity in 14, left blank when zero.
                        _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(_Qty == 0.0 ? "".PadLeft(14, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, _Qty)).PadLeft(14).Substring(0, 14)));

                        if (vTransactionHoldExcHoldParamSC.SHOWVALUATION)
                        {
                            _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, " ".PadLeft(14, ' '));
                            _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(_Val == 0 ? "".PadLeft(14, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, _Val)).PadLeft(14).Substring(0, 14)));
                        }
                        sbl.AppendLine(_BalAsOnDate);
                        _currCount++;
                        sbl.AppendLine(new string('_', 135));
                        _currCount++;

                    }

                    if (_currCount + 1 > MaxRowCount)
                    {
                        PrintPageEndPara();
                        InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
                    }
                    _BalAsOnDate = string.Empty; _BalAsOnDate = String.Format(string.Concat(ReportConstValue.Space25, "{0}"), " ".PadRight(17));
                    // Group heading: the type name in bold condensed print followed by three
                    // 14-wide blank fields.
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Constants.BOLD + Constants.CONDENSEDON + eHoldSC.CHOLDINGTYPEDESCRIPTION.PadRight(46).Substring(0, 46) + Constants.CONDENSEDOFF);
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, " ".PadLeft(14, ' '));
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, " ".PadLeft(14, ' '));
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, " ".PadLeft(14, ' '));
                    sbl.AppendLine(_BalAsOnDate);
                    _currCount++;

                    _BenfGroup = eHoldSC.CHOLDINGTYPEDESCRIPTION;
                    _Qty = 0;
                    _Val = 0;
                }

                if (_currCount + 1 > MaxRowCount)
                {
                    PrintPageEndPara();
                    InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
                }
                // Convert.ToString turns a null ISIN into an empty string before padding.
                _BalAsOnDate = string.Empty; _BalAsOnDate = String.Format(string.Concat(ReportConstValue.Space25, "{0}"), Convert.ToString(eHoldSC.CISINCODE).PadRight(17));
                _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, eHoldSC.CISINSHORTNAME.PadRight(46).Substring(0, 46));
                // Quantity, and with valuation the rate and amount, are right-aligned and cut to
                // 14 characters; zeros print as blanks.
                _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(eHoldSC.NHOLDINGQTY == 0.0 ? "".PadLeft(14, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, eHoldSC.NHOLDINGQTY)).PadLeft(14).Substring(0, 14)));

                if (vTransactionHoldExcHoldParamSC.SHOWVALUATION)
                {
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(eHoldSC.NRATE == 0 ? "".PadLeft(14, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, eHoldSC.NRATE)).PadLeft(14).Substring(0, 14)));
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(eHoldSC.NAMT == 0 ? "".PadLeft(14, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, eHoldSC.NAMT)).PadLeft(14).Substring(0, 14)));
                }
                _totalql = _totalql + eHoldSC.NHOLDINGQTY;
                // When NAMT is null it is kept out of _totalval. _Val uses lifted addition, so a
                // null amount makes _Val null for the rest of the group, and that subtotal prints
                // blank.
                double? yv = eHoldSC.NAMT;

                if (yv != null)
                {
                    _totalval = _totalval + Convert.ToDouble(eHoldSC.NAMT);
                }

                sbl.AppendLine(_BalAsOnDate);
                _currCount++;

                _Qty = _Qty + eHoldSC.NHOLDINGQTY;
                _Val = _Val + eHoldSC.NAMT;
            }
            // Prints the last group's subtotal in bold condensed print, skipped when no group was
            // started.
            if (!String.IsNullOrWhiteSpace(_BenfGroup))
            {
                if (_currCount + 3 > MaxRowCount)
                {
                    PrintPageEndPara();
                    InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
                }

                sbl.AppendLine(new string('_', 135));
                _currCount++;

                _BalAsOnDate = string.Empty; _BalAsOnDate = String.Format(string.Concat(ReportConstValue.Space25, "{0}"), " ".PadRight(17));
                _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Constants.BOLD + Constants.CONDENSEDON + _BenfGroup.PadRight(46).Substring(0, 46) + Constants.CONDENSEDOFF);
                _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(_Qty == 0.0 ? "".PadLeft(14, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, _Qty)).PadLeft(14).Substring(0, 14)));

                if (vTransactionHoldExcHoldParamSC.SHOWVALUATION)
                {
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, " ".PadLeft(14, ' '));
                    _BalAsOnDate = String.Format("{0}" + "{1}", _BalAsOnDate, Convert.ToString(_Val == 0 ? "".PadLeft(14, ' ') : (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, _Val)).PadLeft(14).Substring(0, 14)));
                }
                sbl.AppendLine(_BalAsOnDate);
                _currCount++;
                sbl.AppendLine(new string('_', 135));
                _currCount++;
            }

            // Grand total block as in PrintExceptionHold: rule, "Total" padded to 64, quantity in
            // 14, value in 29 with valuation, then a rule.
            if (_currCount + 3 > MaxRowCount)
            {
                PrintPageEndPara();
                InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
            }

            sbl.AppendLine(new string('_', 135));
            string totalLine = String.Format("{0}", "Total".PadRight(64));
            totalLine = String.Format("{0}" + "{1}", totalLine, (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, _totalql)).PadLeft(14));
            if (vTransactionHoldExcHoldParamSC.SHOWVALUATION)
            {
                totalLine = String.Format("{0}" + "{1}", totalLine, (string.Format(ReportConstValue.NumberFormatWithDecPlaces5, _totalval)).PadLeft(29));
            }

            sbl.AppendLine(totalLine);
            sbl.AppendLine(new string('_', 135));
            _currCount += 3;

            // Outside HOLDINGBALANCE, with IsLedger set and a non-null balance, the balance and a
            // rule of 136 underscores follow the total.
            if (_windowType != WindowType.HOLDINGBALANCE)
            {
                if (vTransactionHoldExcHoldParamSC.IsLedger)
                {
                    if (!String.IsNullOrWhiteSpace(Convert.ToString(_ledgerBalance)))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb = sb.Append(String.Format("{0}", _ledgerBalance));
                        string formattedText = sb.ToString();
                        sbl.AppendLine(formattedText);
                        formattedText = "_".PadRight(136, '_');
                        sbl.AppendLine(formattedText);
                        _currCount += 2;
                    }
                }
            }

            // For the unconfirmed or untraded exceptional options, the transaction period line is
            // added after the holdings.
            if (_windowType == WindowType.TransactionHold)
            {

                if (vTransactionHoldExcHoldParamSC.cOption == ReportConstValue.UnConfirmedExceptional || vTransactionHoldExcHoldParamSC.cOption == ReportConstValue.UnTradedExceptional)
                {
                    string hold = String.Format(ReportConstValue.TransactionPeriod + vTransactionHoldExcHoldParamSC.DTRANSFROMDATE.ToString("yyyy/MM/dd") + " to " + vTransactionHoldExcHoldParamSC.DTRANSTODATE.ToString("yyyy/MM/dd"));
                    sbl.AppendLine(hold);
                    _currCount++;
                }

            }
            return sbl.ToString();
        }
        #endregion Transaction reports


        /// <summary>
        /// Starts a page: first-page form feed, then top margin or company header, the client name
        /// line, the optional client detail block and the column heading chosen by vTitle. Every
        /// line written raises _currCount, which callers compare with MaxRowCount.
        /// </summary>
        internal void InitSmallPage(bool vPrintCompanyHeader, bool vPrintClientDetail, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC, string vTitle)
        {
            string printLine = string.Empty;
            // Only the first call of a run sees -1: the counter restarts at 0 and the form-feed
            // line opens the output.
            if (_CURRENTPAGE == -1)
            {
                _currCount = 0;
                printLine = ReportConstValue.PreprintedFormFeed + Constants.BOLD;

                sbl.AppendLine(printLine);
                _currCount++;
                _CURRENTPAGE = 0;
            }

            if (_ispreprintedform)
            {
                // Writes _nprinttop - 1 blank lines, for example 4 for a top of 5 and none for 1
                // or less; no company lines are printed in this case.
                for (int i = 1; i < _nprinttop; i++) // for pre printedstationaries Top margin can be varied.
                {
                    printLine = string.Empty;
                    sbl.AppendLine(printLine);
                    _currCount++;
                }
            }
            else if (vPrintCompanyHeader)
            {
                // Full header: the company name, two joined address lines and vCaddress5, counted
                // as four lines, plus a PAN and registration line.
                printLine = String.Concat(Constants.BOLD, Constants.CONDENSEDON, Company.Current.CCOMPANYNAME, Constants.CONDENSEDOFF, InitSmallPageHeader);
                sbl.AppendLine(printLine);
                // The joining space is added only when the first part has text.
                printLine = vCaddress1 + (vCaddress1.Trim().Length > 0 ? " " : string.Empty) + vCaddress2;
                sbl.AppendLine(printLine);
                printLine = vCaddress3 + (vCaddress3.Trim().Length > 0 ? " " : string.Empty) + vCaddress4;
                sbl.AppendLine(printLine);
                printLine = vCaddress5;
                sbl.AppendLine(printLine);
                _currCount += 4;

                // In both client setups vC4 starts with "PAN No: ", so this line prints there.
                // Here PAN and registration text are joined with no separator.
                if ((vC4.Trim() + vC5.Trim()) != string.Empty)
                {
                    printLine = vC4.Trim() + vC5.Trim();
                    sbl.AppendLine(printLine);
                    _currCount++;
                }
            }
            else
            {
                printLine = string.Empty;
                // Short header for later pages: the company name and one spacer line.
                printLine = String.Concat(Constants.BOLD, Constants.CONDENSEDON, Company.Current.CCOMPANYNAME, Constants.CONDENSEDOFF, InitSmallPageHeader);
                sbl.AppendLine(printLine);
                _currCount++;
                printLine = ReportConstValue.Space2;
                sbl.AppendLine(printLine);
                _currCount++;
            }

            printLine = ReportConstValue.Space2;
            sbl.AppendLine(printLine);
            _currCount++;

            // Client name padded to 50, then the BO ID padded to 16, in bold condensed print.
            printLine = String.Concat(Constants.BOLD, Constants.CONDENSEDON, "Client Name : ", _clientName.PadRight(50, ' '), "Client BO ID :", _clientBoid.PadRight(16, ' '), Constants.CONDENSEDOFF, InitSmallPageHeader);
            sbl.AppendLine(printLine);
            _currCount++;

            if (vPrintClientDetail)
            {
                if (_clientAddress1.Trim().Length > 0 || _customerStatus.Trim().Length > 0)
                {
                    // Each detail line puts an address part cut to 74 characters on the left and a
                    // labelled value on the right; a line is printed when either side has text.
                    printLine = Constants.BOLD + _clientAddress1.PadRight(76, ' ').Substring(0, 74) + "   " + (_customerStatus.Trim().Length > 0 ? " Account No :" + _customerStatus.PadRight(30, ' ') : ReportConstValue.Space2);
                    sbl.AppendLine(printLine);
                    _currCount++;
                }

                if (_clientAddress2.Trim().Length > 0 || _customerSubStatus.Trim().Length > 0)
                {
                    printLine = ReportConstValue.Space2.PadRight(14, ' ') + _clientAddress2.PadRight(76, ' ').Substring(0, 74) + "   " + (_customerSubStatus.Trim().Length > 0 ? " Account No :" + _customerSubStatus.PadRight(30, ' ') : ReportConstValue.Space2);
                    sbl.AppendLine(printLine);
                    _currCount++;
                }

                if (_clientAddress3.Trim().Length > 0 || _dpStatusDescription.Trim().Length > 0)
                {
                    printLine = ReportConstValue.Space2.PadRight(14, ' ') + _clientAddress3.PadRight(76, ' ').Substring(0, 74) + "   " + (_dpStatusDescription.Trim().Length > 0 ? " Relation: " + _dpStatusDescription.PadRight(30, ' ') : ReportConstValue.Space2);
                    sbl.AppendLine(printLine);
                    _currCount++;
                }

                if ((_clientCityPin.Trim() + _clientStateCountry.Trim()).Length > 0 || _dpStatusDescription.Trim().Length > 0)
                {
                    // City/pin and state/country are joined with ", " only when the state part has
                    // text.
                    printLine = ReportConstValue.Space2.PadRight(14, ' ') + (_clientCityPin.Trim() + (_clientStateCountry.Trim().Length > 0 ? ", " : string.Empty) + _clientStateCountry.Trim()).PadRight(76, ' ').Substring(0, 74) + "   " + (_customerCategory.Trim().Length > 0 ? " Category: " + _customerCategory.PadRight(30, ' ') : ReportConstValue.Space2);
                }

                sbl.AppendLine(printLine);
                _currCount++;

                // Phone and email share the left side, and the right side shows CIXREVANCODE under
                // the label "LD Client Code :".
                if (_clientPhoneFax.Trim() != string.Empty || _clientEmail.Trim() != string.Empty || _ixreVanCode.Trim() != string.Empty)
                {
                    printLine = ReportConstValue.Space2.PadRight(14, ' ') + (_clientPhoneFax + _clientEmail).PadRight(76, ' ').Substring(0, 74) + "   " + (_ixreVanCode.Trim().Length > 0 ? "LD Client Code :" + _ixreVanCode.PadRight(30, ' ') : ReportConstValue.Space2);
                    sbl.AppendLine(printLine);
                    _currCount++;
                }

                string divcli = string.Empty;

                // With _Categoryhold Y, the line starts with ReportConstValue.In and the branch,
                // and _Categorydetail Y adds "- Of " and the family name. With only
                // _Categorydetail Y, the line is the family part alone.
                if (_Categoryhold == ReportConstValue.Y)
                {
                    divcli = ReportConstValue.In + _branchName.PadRight(39, ' ');
                    if (_Categorydetail == ReportConstValue.Y)
                    {

                        divcli = divcli.PadRight(76, ' ').Substring(0, 74) + ReportConstValue.Space2.PadRight(14, ' ') + "- Of ".PadRight(10) + _familyName.PadRight(16, ' ');
                    }
                }
                else if (_Categorydetail == ReportConstValue.Y)
                {
                    divcli = "- Of ".PadRight(10) + _familyName.PadRight(35, ' ');
                }

                if (divcli != string.Empty)
                {
                    printLine = divcli;
                    sbl.AppendLine(printLine);
                    _currCount++;
                }

                // Joint holder and guardian names, built per client, are printed only when
                // present.
                if (!string.IsNullOrEmpty(_jointHolderNames))
                {
                    printLine = "Name of Client: " + _jointHolderNames;
                    sbl.AppendLine(printLine);
                    _currCount++;
                }

                printLine = ReportConstValue.Space2;
                sbl.AppendLine(printLine);
                _currCount++;
            }
            // The section's column headings follow the client block.
            InitSmallPageEx(vTransactionHoldExcHoldParamSC, vTitle);
        }

        /// <summary>
        /// Writes the section heading chosen by vTitle. For OpeningBalance it writes the "Balance
        /// as on" line and one of two column-heading sets chosen by SHOWVALUATION; for
        /// ISINWiseStatementofAccounts it writes the transaction period and the statement columns.
        /// Any other title adds nothing. The OpeningBalance path adds four lines to _currCount, the
        /// statement path five.
        /// </summary>
        void InitSmallPageEx(TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC, string vTitle)
        {
            string printLine = string.Empty;
            if (vTitle == ReportConstValue.OpeningBalance)
            {
                // No space is inserted between the label and the hold date text.
                printLine = InitSmallPageHeader + "Balance as on" + _CommonBenfGroup;
                sbl.AppendLine(printLine);
                _currCount++;

                // Exactly one of these two blocks runs, since SHOWVALUATION is a bool.
                if (!vTransactionHoldExcHoldParamSC.SHOWVALUATION)
                {
                    sbl.AppendLine(new string('_', 135));
                    _currCount++;
                    printLine = string.Empty;

                    printLine = String.Format("{0}" + "{1}", printLine, string.Concat("ISIN".PadRight(10, ' '), ReportConstValue.Space2.PadRight(7, ' ')));

                    printLine = String.Format("{0}" + "{1}", printLine, string.Concat("Code".PadRight(10, ' '), ReportConstValue.Space2.PadRight(43, ' ')));

                    printLine = String.Format("{0}" + "{1}", printLine, string.Concat("Quantity".PadRight(18, ' '), ReportConstValue.Quantity));

                    printLine = String.Format("{0}" + "{1}", printLine, string.Concat("".PadLeft(21, ' '), ReportConstValue.Space2));
                    sbl.AppendLine(printLine);
                    _currCount++;
                    sbl.AppendLine(new string('_', 135));
                    _currCount++;
                }

                if (vTransactionHoldExcHoldParamSC.SHOWVALUATION)
                {
                    sbl.AppendLine(new string('_', 135));
                    _currCount++;
                    printLine = string.Empty;

                    printLine = String.Format("{0}" + "{1}", printLine, string.Concat("ISIN".PadRight(10, ' '), ReportConstValue.Space2.PadRight(6, ' ')));

                    printLine = String.Format("{0}" + "{1}", printLine, string.Concat("Code".PadRight(25, ' '), ReportConstValue.Space2));

                    printLine = String.Format("{0}" + "{1}", printLine, string.Concat("Quantity".PadRight(18, ' '), ReportConstValue.Space2));

                    printLine = String.Format("{0}" + "{1}", printLine, string.Concat("Rate".PadLeft(21, ' '), ReportConstValue.Space2));

                    printLine = String.Format("{0}" + "{1}", printLine, string.Concat("  ", "MKT Value".PadLeft(17, ' ')));

                    printLine = String.Format("{0}" + "{1}", printLine, string.Concat(ReportConstValue.Space2, "Total Value".PadLeft(16, ' ')));
                    sbl.AppendLine(printLine);
                    _currCount++;
                    sbl.AppendLine(new string('_', 135));
                    _currCount++;
                }
            }

            if (vTitle == ReportConstValue.ISINWiseStatementofAccounts)
            {
                printLine = ReportConstValue.Space2;
                sbl.AppendLine(printLine);
                _currCount++;
                // Transaction period from the report's from and to dates, in bold condensed print.
                printLine = String.Concat(Constants.BOLD, Constants.CONDENSEDON, "Transactions From :", _Fromdate, " To :", _Todate, Constants.CONDENSEDOFF, InitSmallPageHeader);
                sbl.AppendLine(printLine);
                _currCount++;
                sbl.AppendLine(new string('_', 135));
                _currCount++;

                // Heading widths 10, 10, 13, 50 and three times 15 match the field widths of the
                // transaction rows, which also start with Space2.
                printLine = String.Format("{0}", "Trans".PadRight(10));
                printLine = String.Format("{0}" + "{1}", printLine, "Counter".PadRight(10));
                printLine = String.Format("{0}" + "{1}", printLine, "Dp Ref".PadRight(13));
                printLine = String.Format("{0}" + "{1}", printLine, "Transcation Details".PadRight(50));
                printLine = String.Format("{0}" + "{1}", printLine, "Debit".PadLeft(15));
                printLine = String.Format("{0}" + "{1}", printLine, "Credit".PadLeft(15));
                printLine = String.Format("{0}" + "{1}", printLine, "Net Balance".PadLeft(15));
                sbl.AppendLine(printLine);
                _currCount++;
                sbl.AppendLine(new string('_', 135));
                _currCount++;
            }
        }

        /// <summary>
        /// Prints the exception note after a client's transactions: a spacer line, then each
        /// non-blank note line. A page break inside the note repeats the statement heading through
        /// the ISINWiseStatementofAccounts title.
        /// </summary>
        void PrintTransactionDetailNote(StringBuilder _RepNote, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC)
        {
            string printLine = string.Empty;

            // Room for three lines is required before the spacer and again before every note line.
            if (_currCount + 3 > MaxRowCount)
            {
                PrintPageEndPara();
                InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.ISINWiseStatementofAccounts);
            }
            printLine = ReportConstValue.Space2;
            sbl.AppendLine(printLine);
            _currCount++;

            // Lines that are empty or blank after trimming are skipped.
            foreach (string c in _RepNote.ToString().Split('\n'))
            {
                if (c.Trim().Length > 0)
                {
                    if (_currCount + 3 > MaxRowCount)
                    {
                        PrintPageEndPara();
                        InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.ISINWiseStatementofAccounts);
                    }
                    printLine = c;
                    sbl.AppendLine(printLine);
                    _currCount++;
                }
            }
        }

        /// <summary>
        /// Prints the hold note after a holdings section: a spacer, a "Tr : " line with the market
        /// date text, another spacer, then each non-blank note line. Page breaks here use the
        /// OpeningBalance heading.
        /// </summary>
        void PrintHoldNote(StringBuilder _RepNote, TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC)
        {
            string printLine = string.Empty;

            if (_currCount + 3 > MaxRowCount)
            {
                PrintPageEndPara();
                InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
            }
            printLine = ReportConstValue.Space2;
            sbl.AppendLine(printLine);
            _currCount++;

            // Space22, then "Tr : " and the market date text set by the driver.
            printLine = ReportConstValue.Space22 + "Tr : " + _tradingdate + ReportConstValue.Space2;
            sbl.AppendLine(printLine);
            _currCount++;

            printLine = ReportConstValue.Space2;
            sbl.AppendLine(printLine);
            _currCount++;

            foreach (string c in _RepNote.ToString().Split('\n'))
            {
                if (c.Trim().Length > 0)
                {
                    if (_currCount + 3 > MaxRowCount)
                    {
                        PrintPageEndPara();
                        InitSmallPage(_clearWork, true, vTransactionHoldExcHoldParamSC, ReportConstValue.OpeningBalance);
                    }
                    printLine = c;
                    sbl.AppendLine(printLine);
                    _currCount++;
                }
            }
        }

        /// <summary>
        /// Appends the client list on its own page: a PageBreakHeader line and a spacer, the list
        /// header, then for each client a numbered main line and up to four address lines, ending
        /// with a dashed rule.
        /// </summary>
        void ClientListPrint(List<ReportClientListSC> vClientList, string vTitle = "Client", string vAsOnDate = "")
        {
            long clcount = 0;
            string _clientname = string.Empty;
            string ClientList = string.Empty;

            ClientList = string.Empty;
            _currCount = 69;
            ClientList = PageBreakHeader;
            sbl.AppendLine(ClientList);
            _currCount++;
            sbl.AppendLine(ReportConstValue.Space2);
            // The counter restarts at 0 for the list's first page, and the header then adds its
            // own lines.
            _currCount = 0;

            ClientListPrintHeader(vTitle, vAsOnDate);

            foreach (ReportClientListSC c in vClientList)
            {
                // Seven lines cover the main line, up to four address lines and two spare.
                if (_currCount + 7 > MaxRowCount)
                {
                    PrintPageEndPara();
                    ClientList = PageBreakHeader;
                    sbl.AppendLine(ClientList);
                    sbl.AppendLine(ReportConstValue.Space2);
                    _currCount = 0;

                    ClientListPrintHeader(vTitle, string.Empty);
                }

                // Names longer than 26 characters after trimming carry their text from index 25
                // onward to the first address line below, and shorter names leave a blank filler.
                // A 30-character name shows characters 0 to 24 on the main line and 25 to 29
                // below.
                _clientname = c.CLIENTNAME.Trim().Length > 26 ? c.CLIENTNAME.PadLeft(c.CLIENTNAME.Trim().Length).Substring(25) : ReportConstValue.Space2.PadLeft(26, ' ');
                // Serial number printed at the start of the main line, counting from 1.
                clcount += 1;

                // Main line: Space2, the serial padded to 8, the BOID right-aligned in 16, the
                // name cut to 25, the branch cut to 9, two spaces and the first address line.
                ClientList = ReportConstValue.Space2 + Convert.ToString(clcount).PadRight(8, ' ') + c.BOID.PadLeft(16, ' ') + ReportConstValue.Space2 + c.CLIENTNAME.PadRight(26, ' ').Substring(0, 25) + ReportConstValue.Space2 + c.BRANCHCODE.PadRight(10, ' ').Substring(0, 9) + "  " + c.PRINTADDRESS1;
                sbl.AppendLine(ClientList);
                _currCount++;

                if (!string.IsNullOrEmpty(c.PRINTADDRESS2.Trim()))
                {
                    // Address continuation: a blank indent, the name carry-over cut to 37
                    // characters, then the address part padded to 40.
                    ClientList = ReportConstValue.Space2.PadRight(26, ' ') + _clientname.PadRight(49, ' ').Substring(0, 37) + c.PRINTADDRESS2.PadRight(40, ' ');
                    sbl.AppendLine(ClientList);
                    _currCount++;
                    // Blanked so the name carry-over appears only once.
                    _clientname = ReportConstValue.Space2.PadLeft(25, ' ');
                }

                if (!string.IsNullOrEmpty(c.PRINTADDRESS3.Trim()))
                {
                    ClientList = ReportConstValue.Space2.PadRight(26, ' ') + _clientname.PadRight(49, ' ').Substring(0, 37) + c.PRINTADDRESS3.PadRight(40, ' ');
                    sbl.AppendLine(ClientList);
                    _currCount++;
                    _clientname = ReportConstValue.Space2.PadLeft(25, ' ');
                }

                if (!string.IsNullOrEmpty(c.PRINTADDRESS4.Trim()))
                {
                    ClientList = ReportConstValue.Space2.PadRight(26, ' ') + _clientname.PadRight(49, ' ').Substring(0, 37) + c.PRINTADDRESS4.PadRight(40, ' ');
                    sbl.AppendLine(ClientList);
                    _currCount++;
                    _clientname = ReportConstValue.Space2.PadLeft(25, ' ');
                }

                if (!string.IsNullOrEmpty(c.PRINTADDRESS5.Trim()))
                {
                    ClientList = ReportConstValue.Space2.PadRight(26, ' ') + _clientname.PadRight(49, ' ').Substring(0, 37) + c.PRINTADDRESS5.PadRight(40, ' ');
                    sbl.AppendLine(ClientList);
                    _currCount++;
                    _clientname = ReportConstValue.Space2.PadLeft(25, ' ');
                }
            }

            // The closing rule needs one line; if none is left, the list header repeats on a new
            // page.
            if (_currCount + 1 > MaxRowCount)
            {
                ClientList = PageBreakHeader;
                sbl.AppendLine(ClientList);
                sbl.AppendLine(ReportConstValue.Space2);
                _currCount = 0;

                ClientListPrintHeader(vTitle, string.Empty);
            }

            // PadRight with '-' extends Space2 with dashes to 140 characters.
            ClientList = ReportConstValue.Space2.PadRight(140, '-');
            sbl.AppendLine(ClientList);
            _currCount++;
        }

        /// <summary>
        /// Writes the list page header: the company line or the pre-printed top margin, " List as
        /// on :", a dashed rule, the column captions and a second rule. The option " " matches no
        /// title option, so no title line is written.
        /// </summary>
        void ClientListPrintHeader(string vTitle, string vAsOnDate = "")
        {
            string ClientList = string.Empty;
            string companyDetail = string.Empty;

            PrintClientListPageHeader(companyDetail, " ", false, true);

            ClientList = " List as on :";
            sbl.AppendLine(ClientList);
            ClientList = ReportConstValue.Space2.PadRight(140, '-');
            sbl.AppendLine(ClientList);
            ClientList = "    Sr No" + ReportConstValue.Space2.PadRight(2, ' ') + "BOID" + ReportConstValue.Space2.PadRight(8, ' ') + "Client Name" + ReportConstValue.Space2.PadRight(15, ' ') + "Branch code" + ReportConstValue.Space2.PadRight(5, ' ') + "Client Address";
            sbl.AppendLine(ClientList);
            ClientList = ReportConstValue.Space2.PadRight(140, '-');
            sbl.AppendLine(ClientList);
            // Counts the four lines written here; PrintClientListPageHeader counts its own lines.
            _currCount += 4;
        }

        /// <summary>
        /// Top of a client-list page: a blank margin or the company name, an optional title or
        /// subtitle line chosen by vOption, and company address lines when vPrintAddress is set,
        /// the form is not pre-printed and vCompanyDetail has text.
        /// </summary>
        private void PrintClientListPageHeader(string vCompanyDetail, string vOption = "YY", bool vPrintAddress = false, bool vPrintTitle = true)
        {
            string printLine = null;

            if (_ispreprintedform)
            {
                // Writes _nprinttop + 1 blank lines, for example 6 for a top of 5.
                for (int i = 0; i <= _nprinttop; i++)
                {
                    printLine = " ";
                    sbl.AppendLine(printLine);
                    _currCount++;
                }
            }
            else
            {
                printLine = Constants.BOLD + Constants.CONDENSEDON + Company.Current.CCOMPANYNAME + Constants.CONDENSEDOFF + InitSmallPageHeader;
                sbl.AppendLine(printLine);
                _currCount++;
            }

            // YY and NY give the title line and YN and NN the subtitle; any other value prints
            // neither.
            if (vOption == "YY" || vOption == "NY")
            {
                printLine = " ";
                sbl.AppendLine(printLine);
                printLine = ReportTitleLine;
                sbl.AppendLine(printLine);
                _currCount += 2;
            }
            else if (vOption == "YN" || vOption == "NN")
            {
                printLine = " ";
                sbl.AppendLine(printLine);
                printLine = ReportSubTitleLine;
                sbl.AppendLine(printLine);
                _currCount += 2;
            }

            if (vPrintAddress && !_ispreprintedform)
            {
                if (!string.IsNullOrEmpty(vCompanyDetail))
                {
                    printLine = vCaddress1 + (vCaddress1.Trim().Length > 0 ? " " : string.Empty) + vCaddress2;
                    sbl.AppendLine(printLine);
                    _currCount++;
                    printLine = vCaddress3 + (vCaddress3.Trim().Length > 0 ? " " : string.Empty) + vCaddress4;
                    sbl.AppendLine(printLine);
                    _currCount++;
                    if (vC4.Trim() + vC5.Trim() != string.Empty)
                    {
                        // Here PAN and registration text are joined by two spaces.
                        printLine = vC4.Trim() + "  " + vC5.Trim();
                        sbl.AppendLine(printLine);
                        _currCount++;
                    }
                    printLine = vCaddress5;
                    sbl.AppendLine(printLine);
                    _currCount++;
                }
            }
        }
        #endregion
    }

}
