/*
 * Shows one client's ledger entries in a DevExpress grid, totals the debits and credits into a
 * closing balance, opens a voucher or bill window when a row is double-clicked, and prints the
 * ledger into a new tab. FillData must run before printing, because BtnPrint_Click reads the firm
 * number, client id, dates and financial year that FillData stores. FillData also reads the
 * company and client names from CurrentParent, so that property must be set before it is called.
 * CurrBaseControl is looked up once, on the first Loaded event, and printing uses it to show the
 * busy state and to add the report tab.
 */
using DevExpress.Data;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Type.Financial;
using AppControls;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace BelmeRa.Masters.Client
{

    /// <summary>
    /// Interaction logic for FinancialSt.xaml
    /// </summary>
    public partial class FinancialSt : UserControl
    {
        /// <summary>
        /// Rows from the last non-empty FillData call. They also serve as the grid's item source.
        /// </summary>
        private List<vwRptGlobBillLedgerSC> _RptLedgers;
        private BaseControl _BaseControl;
        /// <summary>
        /// Only _BOID gets the initial "T". The other four strings stay null until FillData assigns
        /// them. Printing passes _BOID as both the from and the to client id.
        /// </summary>
        private string _CDATE, _STARTDATE, _ENDDATE, _CFINANCIALYEAR, _BOID = "T";

        public string _CLIENTNAME;
        /// <summary>
        /// Filled only by MainReport_GetBillDetZoomCompleted. The cast fails if the "BillDetails"
        /// resource is not a CollectionViewSource.
        /// </summary>
        private CollectionViewSource BillDetails
        {
            get { return (CollectionViewSource)this.Resources["BillDetails"]; }
        }
        /// <summary>
        /// FillData sets the firm number from the first row, and each row double-click overwrites
        /// it. A later print therefore uses the firm of the last row double-clicked.
        /// </summary>
        private int _NFIRMNUMBER; private long _NSLNO;

        private BaseControl _CurrBaseControl;
        public BaseControl CurrBaseControl
        {
            get { return _CurrBaseControl; }
            set { _CurrBaseControl = value; }
        }

        private ClientInformation _CurrentParent;
        public ClientInformation CurrentParent
        {
            get { return _CurrentParent; }
            set { _CurrentParent = value; }
        }
        private void FinancialSt_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control is re-added to the visual tree, so the
            // handler removes itself and the lookup runs only once.
            Loaded -= FinancialSt_Loaded;
            CurrBaseControl = this.GetBaseControl();
        }
        public FinancialSt()
        {
            this.InitializeComponent();
            this.Loaded += FinancialSt_Loaded;
        }
        public void FillData(List<vwRptGlobBillLedgerSC> pRptLedgers, string pboid, string pFinancialyear, String pStartdate, String pEnddate)
        {
            // Summaries are cleared first so that repeated FillData calls do not stack duplicate
            // footer totals.
            grConFinancialSt.TotalSummary.Clear();
            _RptLedgers = pRptLedgers;

            // An empty list returns here, after the summaries were cleared. The grid keeps its
            // previous rows, and the stored firm, dates and year keep their old values.
            if (_RptLedgers.Count == 0)
                return;

            grConFinancialSt.ItemsSource = _RptLedgers;

            if (_RptLedgers == null) return;

            this._BOID = pboid;
            this._NFIRMNUMBER = _RptLedgers.FirstOrDefault().nFirmnumber;
            this._STARTDATE = pStartdate;
            this._ENDDATE = pEnddate;
            this._CFINANCIALYEAR = pFinancialyear;

            // The latest ledger date is turned into text and parsed back to set the end-date
            // editor, using the current culture both ways. The print header then shows that
            // editor's value.
            _CDATE = _RptLedgers.Max(p => p.cDLedgerDate).ToString();
            dtEndDate.EditValue = Convert.ToDateTime(_CDATE);


            // Example: debits of 1500 and credits of 1000 give a balance of 500, labelled "DEBIT"
            // in blue. Credits of 1500 and debits of 1000 also give 500, but labelled "CREDIT" in
            // red. Equal totals give 0 and "=", also in red, because only a positive difference is
            // blue.
            Double lcreditamt = Convert.ToDouble(_RptLedgers.Sum(p => p.nLedgerCreditAmt));
            txtCcredit.Text = string.Format("{0:c}", lcreditamt);
            Double ldebitamt = Convert.ToDouble(_RptLedgers.Sum(p => p.nLedgerDebitAmt));
            txtCDebit.Text = string.Format("{0:c}", ldebitamt);
            Double closingbal = Math.Abs(ldebitamt - lcreditamt);

            txtCBalance.Text = string.Format("{0:c}", closingbal);

            txtClosingBalance.Text = ((ldebitamt - lcreditamt) > 0) ? "DEBIT" : ((ldebitamt - lcreditamt) == 0) ? "=" : "CREDIT";

            txtCBalance.Foreground = (Convert.ToDouble(ldebitamt - lcreditamt) > 0) ? new SolidColorBrush(Colors.Blue) : new SolidColorBrush(Colors.Red);
            txtClosingBalance.Foreground = (Convert.ToDouble(ldebitamt - lcreditamt) > 0) ? new SolidColorBrush(Colors.Blue) : new SolidColorBrush(Colors.Red);



            // These footer sums are computed by the grid from its own rows, separately from the
            // text-box totals above.
            GridSummaryItem gridSummaryItem1 = new GridSummaryItem { FieldName = "nLedgerDebitAmt", ShowInColumn = "nLedgerDebitAmt", DisplayFormat = "{0:c}", SummaryType = SummaryItemType.Sum };

            grConFinancialSt.TotalSummary.Add(gridSummaryItem1);
            GridSummaryItem gridSummaryItem2 = new GridSummaryItem { FieldName = "nLedgerCreditAmt", ShowInColumn = "nLedgerCreditAmt", DisplayFormat = "{0:c}", SummaryType = SummaryItemType.Sum };

            grConFinancialSt.TotalSummary.Add(gridSummaryItem2);
			
			// The print header is built after the text boxes are filled so it carries the
			// formatted totals. The balance and its label are joined with no space between them,
			// so the currency text is followed directly by DEBIT, CREDIT or =.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(Environment.NewLine);
            sb.Append(string.Format("{0}   {1}", CurrentParent.txtCompanyName.Text, Environment.NewLine));
            sb.Append(string.Format("{0}{1}", CurrentParent.CurrClientInformation.CCLIENTNAME, Environment.NewLine));
            sb.Append(string.Format("LEDGER REPORT AS ON        :  {0}{1}", dtEndDate.DateTime, Environment.NewLine));
            sb.Append(string.Format("TOTAL DEBIT            :  {0}{1}",  txtCDebit.Text, Environment.NewLine));
            sb.Append(string.Format("TOTAL CREDIT          :  {0}{1}", txtCcredit.Text, Environment.NewLine));
            sb.Append(string.Format("TOTAL BALANCE      :  {0}{1}",txtCBalance.Text+ txtClosingBalance.Text, Environment.NewLine));
            dgvFinancialStView.CustomReportHeader = sb.ToString();
        }
        private void grConFinancialSt_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
         
        }
        /// <summary>
        /// Walks the grid's visual tree and returns the first DataPresenter as an IScrollInfo, or
        /// null if the walk finds none.
        /// </summary>
        private System.Windows.Controls.Primitives.IScrollInfo GetScrollInfoElement(GridControl gridControl)
        {
            VisualTreeEnumerator visualTreeEnumerator = new VisualTreeEnumerator(gridControl);
            while (visualTreeEnumerator.MoveNext())
            {
                if (visualTreeEnumerator.Current is DataPresenter)
                    return visualTreeEnumerator.Current as System.Windows.Controls.Primitives.IScrollInfo;
            }

            return null;
        }


     
        private void DgvFinancialStView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Returns when the row handle has no row element on screen or no GridRow is found in
            // it.
            var gridDataRow = dgvFinancialStView.GetRowElementByRowHandle(e.HitInfo.RowHandle);

            if (gridDataRow == null) return;

            var Gr = LayoutHelper.FindElementByType(gridDataRow, typeof(GridRow), null);
            if (Gr == null) return;

            // The row data comes from the focused row, not from the hit-test row handle.
            var lBilldet = dgvFinancialStView.FocusedRowData.Row as vwRptGlobBillLedgerSC;

            _NFIRMNUMBER = lBilldet.nFirmnumber;

            // A voucher number that is one character long after trimming opens the bill window.
            // Longer ones are routed by their first two characters.
            if (lBilldet.cLedgerVoucherNumber.Trim().Length == 1)
            {
                BillZoom wd = new BillZoom(new BillZoomSC
                {
                    CBILLNO = Convert.ToString(lBilldet.cLedgerVoucherNumber),
                    DBILLDATE = Convert.ToDateTime(lBilldet.cdledgerdatestr),
                    CCLIENTBOID = lBilldet.cClientBoId,
                    NFIRMNUMBER = lBilldet.nFirmnumber,
                    CCLIENTNAME = _CLIENTNAME
                });
                wd.ShowDialog(); return;
            }
            else
            {
                var lSubstring = lBilldet.cLedgerVoucherNumber.Substring(0, 2);

                // Example: "JV0012" opens the cash, bank or journal window. A number starting with
                // "SD" opens nothing. Any other prefix falls through to the bill window.
                if (lSubstring == "RC" || lSubstring == "PT" || lSubstring == "JV")
                {
                    CBJVZoom wd = new CBJVZoom(lBilldet.nFirmnumber, lBilldet.cLedgerVoucherNumber, lBilldet.cdledgerdatestr, "T");
                    wd.ShowDialog(); return;

                }
                else if (lSubstring == "SD")
                {
                    return;
                }
                else
                {
                    BillZoom jj = new BillZoom(new BillZoomSC
                    {
                        NFIRMNUMBER = lBilldet.nFirmnumber,
                        CBILLNO = Convert.ToString(lBilldet.cLedgerVoucherNumber),
                        DBILLDATE = Convert.ToDateTime(lBilldet.cdledgerdatestr),
                        CCLIENTBOID = lBilldet.cClientBoId,
                        CCLIENTNAME = _CLIENTNAME

                    });
                    jj.ShowDialog();
                }
            }
        }
     

        /// <summary>
        /// The busy flag is cleared on both error and success. On error the BillDetails source is
        /// left unchanged.
        /// </summary>
        private void MainReport_GetBillDetZoomCompleted(object sender, GetBillDetZoomCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                _BaseControl.IsLoading = false; return;
            }

            _BaseControl.IsLoading = false;

            // The source is cleared before deserializing, so it stays empty if deserialization
            // throws.
            BillDetails.Source = null;

            ListContainer ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            BillDetails.Source = ListContainer.GetSourceOfType<List<BillDetSC>>();

        }

        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The busy flag stays on until the report calls the delegate set below.
            CurrBaseControl.IsLoading = true;

            MainFinancial lreport = new MainFinancial();
            lreport.FinancialSC.NFIRMNUMBER = this._NFIRMNUMBER;
            // Giving the same id as both the from and the to client limits the report to the one
            // client shown.
            lreport.FinancialSC.CFROMCLIENTID = this._BOID;
            lreport.FinancialSC.CTOCLIENTID = this._BOID;
            // FillData's caller formats both dates as dd/MM/yyyy, so they are read back with that
            // format rather than the culture's own date order.
            lreport.FinancialSC.DFROMDATE = DateTime.ParseExact(this._STARTDATE, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture);
            lreport.FinancialSC.DTODATE = DateTime.ParseExact(this._ENDDATE, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture);
            lreport.FinancialSC.CFINANCIALYEAR = this._CFINANCIALYEAR;
            lreport.FinancialSC.ExcludeDigital = false;
            lreport.FinancialSC.IncludeDigital = false;
            lreport.FinancialSC.CODE = true;
            lreport.IsClientInformation = true;
            lreport.FinancialSC.REPORTOUTPUTTYPE = ReportOutputType.WPF;
            // The criteria are filled before Assign, and the completion delegate is attached
            // before PrintReport, so both are in place when the report runs.
            lreport.Assign();
            lreport._ActionForClientInformation = delegate
            {
              // The finished report model is opened as a new "Ledger Report" tab on the base
              // control, and then the busy flag is cleared.
              var lTabItem =  CurrBaseControl.AddTabItem(lreport.mReportModel, "Ledger Report");
                CurrBaseControl.IsLoading = false;
            };
            lreport.PrintReport();

        }

    }
}
