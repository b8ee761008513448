/*
 * Shows the journal lines of one voucher in a popup DevExpress window. The constructor takes the
 * voucher type code from the first two characters of the screen voucher number and uses it to set
 * the title and which fields are visible. It then calls Refresh, which attaches the completion
 * handler and starts an asynchronous fetch from the report service. The completion handler
 * detaches itself, deserializes the result, binds the grid and fills the header and total boxes.
 * Receipts read one list, while other types read a detail list for the grid and a main list for
 * bank, cheque and voucher-amount fields. Focusing a grid row copies that row's voucher number
 * into a text box.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using MasterList = DevExpress.Xpf.Grid.GridControl;




namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for CBJVChild.xaml
    /// </summary>
    public partial class CBJVZoom : DevExpress.Xpf.Core.DXWindow
    {
        #region - PROPERTY -
        private BaseControl _ParentControl;

        /// <summary>
        /// Receipt rows from the last completed fetch; set only when the type code is the receipt
        /// code.
        /// </summary>
        List<JVREMainSC> _ReceiptMain;
        /// <summary>
        /// Voucher header rows for non-receipt types; the first element supplies the bank account,
        /// cheque, series and voucher amount.
        /// </summary>
        List<CBMainSC> cbmainSC;
        /// <summary>
        /// Journal detail rows for non-receipt types; they are bound to the grid and their debits
        /// and credits are summed.
        /// </summary>
        List<CBDetSC> cbDetSC;

        /// <summary>
        /// Zero makes Refresh use the current company's firm number instead.
        /// </summary>
        int _Firmnumber;
        string _cTranType = string.Empty;
        /// <summary>
        /// A blank or whitespace value, including the constructor's default single space, is
        /// replaced in Refresh by the current company's financial year.
        /// </summary>
        string _creportfinancialyear;
        MainReportRef.MainReportSrvClient _db;

        #endregion

        #region - INITIALIZE -

        /// <summary>
        /// ScreenVoucherno needs at least two characters for the Substring call. DFROMDATE is
        /// parsed with the current culture and shown as day, abbreviated month name and four-digit
        /// year.
        /// </summary>
        public CBJVZoom(int nFirmnumber, string ScreenVoucherno, string DFROMDATE, string creportfinancialyear=" ")
        {
            InitializeComponent();

            this.Owner = System.Windows.Application.Current.MainWindow;
            //for popup window when mainwindow hide then this form also not display in windows taskbar
            ShowInTaskbar = false;
            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            WindowStyle = System.Windows.WindowStyle.ToolWindow;

            _db = ServiceFactory.GetMainReportSrvClient();
            _creportfinancialyear = creportfinancialyear;
            txtScreenVoucherNo.Text = ScreenVoucherno;
            txtDate.Text = Convert.ToDateTime(string.Format("{0}", DFROMDATE)).ToString(@"dd-MMM-yyyy");
           
            // The type code decides the window title, the visible fields and which lists the
            // completion handler reads.
            _cTranType = ScreenVoucherno.Substring(0, 2);
            //// for another firm
            _Firmnumber = nFirmnumber;
           
            // The receipt branch of the completion handler fills no bank or balance fields, so
            // those fields are hidden here.
            if (string.Compare(_cTranType, Products.Receipt, StringComparison.Ordinal) == 0)
            {
                Title = "Advance Payment Details";
                lciBankAC.Visibility = System.Windows.Visibility.Collapsed;
                lciBankACName.Visibility = System.Windows.Visibility.Collapsed;
                txtBankAC.Visibility = System.Windows.Visibility.Collapsed;
                txtBankACName.Visibility = System.Windows.Visibility.Collapsed;
                txtBalAmt.Visibility = System.Windows.Visibility.Collapsed;
                lciRefBank.Visibility = System.Windows.Visibility.Collapsed;
                txtRefBank.Visibility = System.Windows.Visibility.Collapsed;

            }
            else
            {
                txtBankAC.Visibility = System.Windows.Visibility.Visible;
                txtBankACName.Visibility = System.Windows.Visibility.Visible;

                // Every other non-receipt code gets the receipt title, including the post-dated
                // cheque receipt code.
                if (string.Compare(_cTranType, Products.CashVoucherPayment, StringComparison.Ordinal) == 0)
                {
                    Title = "Cash Payment Details";
                }
                else
                {
                    Title = "Cash Receipt Details";
                }
            }

            // Runs last so that the type code, firm number and financial year are set before the
            // fetch starts.
            Refresh();
        }

        #endregion

        #region - FUNCTIONS -

        /// <summary>
        /// The handler attached here is removed by the handler itself, so each call is paired with
        /// one response.
        /// </summary>
        void Refresh()
        {
            dgvTranView.ShowLoadingPanel = true;
            _db.GetFinancialZoomCompleted += new EventHandler<MainReportRef.GetFinancialZoomCompletedEventArgs>(MainReport_GetFinancialZoomCompleted);
            // Stores the resolved year in the field, so later calls reuse it.
            _creportfinancialyear = string.IsNullOrWhiteSpace(_creportfinancialyear)? Company.Current.CFINANCIALYEAR : _creportfinancialyear;

            _db.GetFinancialZoomAsync(_Firmnumber == 0 ? Company.Current.NFIRMNUMBER : _Firmnumber, _cTranType, txtScreenVoucherNo.Text, _creportfinancialyear, null);
        }

        private void DgvTranView_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // Negative handles are not data rows, so no cell is read for them.
            int nRowHandle = e.RowData.RowHandle.Value;

            if (nRowHandle < 0)
            {
                return;
            }
            this.txtVoucherNo.Text = dgvTranView.GetCellValue(nRowHandle, "nvoucherno").ToString();
        }

        void MainReport_GetFinancialZoomCompleted(object sender, MainReportRef.GetFinancialZoomCompletedEventArgs e)
        {
            // Detaches before anything else, so a later Refresh attaches the handler again without
            // stacking it.
            _db.GetFinancialZoomCompleted -= new EventHandler<MainReportRef.GetFinancialZoomCompletedEventArgs>(MainReport_GetFinancialZoomCompleted);
            // On error only the loading panel is hidden and the error is shown; the grid and text
            // boxes keep their previous contents.
            if (e.Error != null)
            {
                dgvTranView.ShowLoadingPanel = false;
                MyMessageBox objMessageBox = MyMessageHelper.ShowError(e.Error);
                return;
            }

            dgvTranView.ItemsSource = null;
            // The container holds typed lists that are read by type and index; index 0 is used for
            // every type.
            ListContainer oListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            if (_cTranType == Products.Receipt)
            {
                dgvTranView.ItemsSource = oListContainer.GetSourceOfType<List<JVREMainSC>>(0);

                this._ReceiptMain = oListContainer.GetSourceOfType<List<JVREMainSC>>(0);
                // The series code and voucher number come from the first row; if the list is
                // empty, First throws.
                txtseriescode.Text = (from enjs in _ReceiptMain select enjs).First().cseriescode;
                txtNVoucherNo.Text = (from enjs in _ReceiptMain select enjs).First().nvoucherno.ToString();

                dgvTranView.ShowLoadingPanel = false;
                txtTotalAmt.Text = "";
                txtNVoucherAmt.Text = "";

                if (_ReceiptMain != null)
                {

                    // Credits go to the total box and debits to the voucher-amount box, each with
                    // three decimals; for example, credits of 100 and 25.5 show "125.500".
                    double queryCQty1 = Convert.ToDouble(((
                        from enjs in _ReceiptMain
                        select enjs).Sum(enjs => enjs.NJOURNALCREDIT)));
                    txtTotalAmt.Text = string.Format("{0:0.000}", queryCQty1);

                    double queryCQty2 = Convert.ToDouble(((
                        from enjs in _ReceiptMain
                        select enjs).Sum(enjs => enjs.NJOURNALDEBIT)));
                    txtNVoucherAmt.Text = string.Format("{0:0.000}", queryCQty2);

                    lciBalAmt.Label = "";

                    // Sum summaries are added for SCQty and BCQty, but both columns are hidden
                    // just below.
                    this.dgvTranView.TotalSummary.Clear();

                    GridSummaryItem gsiInnerTotalAmount = new GridSummaryItem() { FieldName = "SCQty", ShowInColumn = "SCQty", DisplayFormat = @"0.000", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                    this.dgvTranView.TotalSummary.Add(gsiInnerTotalAmount);

                    GridSummaryItem gsiInnerTotalAmount1 = new GridSummaryItem() { FieldName = "BCQty", ShowInColumn = "BCQty", DisplayFormat = @"0.000", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                    this.dgvTranView.TotalSummary.Add(gsiInnerTotalAmount1);

                    this.dgvTranView.Columns["Check1"].Visible = false;
                    this.dgvTranView.Columns["BCQty"].Visible = false;
                    this.dgvTranView.Columns["SCQty"].Visible = false;
                    return;
                }

                // Reached only when the receipt list is null; the summaries are cleared and the
                // same columns are hidden.
                this.dgvTranView.TotalSummary.Clear();

                this.dgvTranView.Columns["Check1"].Visible = false;
                this.dgvTranView.Columns["BCQty"].Visible = false;
                this.dgvTranView.Columns["SCQty"].Visible = false;
                return;
            }

            // The detail list feeds the grid, while the main list at the same index supplies the
            // header fields.
            dgvTranView.ItemsSource = oListContainer.GetSourceOfType<List<CBDetSC>>(0);
            this.cbDetSC = oListContainer.GetSourceOfType<List<CBDetSC>>(0);
            this.cbmainSC = oListContainer.GetSourceOfType<List<CBMainSC>>(0);

            dgvTranView.ShowLoadingPanel = false;
            this.txtBankAC.Text = (from enjs in cbmainSC select enjs).First().CRPACCOUNTCODE;
            this.txtBankACName.Text = (from enjs in cbmainSC select enjs).First().CRPACCOUNTNAME;

            this.txtRefBank.Text = (from enjs in cbmainSC select enjs).First().CCHEQUENUMBER;
            this.txtseriescode.Text = (from enjs in cbmainSC select enjs).First().cseriescode;
            this.txtNVoucherNo.Text = (from enjs in cbmainSC select enjs).First().nvoucherno.ToString();

            double dVouchamt = Convert.ToDouble(((
                from enjs in cbDetSC
                select enjs).Sum(enjs => enjs.NJOURNALCREDIT)));
            this.txtTotalAmt.Text = string.Format("{0:0.000}", dVouchamt);

            double dVouchdbamt = Convert.ToDouble(((
                from enjs in cbDetSC
                select enjs).Sum(enjs => enjs.NJOURNALDEBIT)));
            this.txtNVoucherAmt.Text = string.Format("{0:0.000}", dVouchdbamt);

            // One side is replaced by the header's voucher amount: for payments it replaces the
            // debit total, otherwise it replaces the credit total.
            if (_cTranType == Products.CashVoucherPayment)
            {
                dVouchdbamt = (from enjs in cbmainSC select enjs).First().NVOUCHERAMOUNT;
                this.txtNVoucherAmt.Text = string.Format("{0:0.000}", dVouchdbamt);
            }
            else
            {
                dVouchamt = (from enjs in cbmainSC select enjs).First().NVOUCHERAMOUNT;
                this.txtTotalAmt.Text = string.Format("{0:0.000}", dVouchamt);

            }
            this.txtBalAmt.Visibility = System.Windows.Visibility.Visible;
           

            // The balance is debit minus credit. For example, debit 500 and credit 450 give
            // "50.000 (Hold)" in blue, and debit 450 and credit 500 give "50.000 (Short)" in red.
            double dAmountDifference = Math.Abs(dVouchdbamt - dVouchamt);
            this.txtBalAmt.Text = dVouchdbamt - dVouchamt > 0 ? string.Format("{0:0.000}", dAmountDifference) + " (Hold)" : (dVouchdbamt - dVouchamt == 0) ? "0.00" : string.Format("{0:0.000}", dAmountDifference) + " (Short)";
                // Only a positive difference is blue, so a zero balance showing "0.00" is also
                // red.
                txtBalAmt.Foreground = Convert.ToDouble(dVouchdbamt - dVouchamt)>0 ? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue) : new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);

            this.dgvTranView.TotalSummary.Clear();

            GridSummaryItem gsiTotalAmount = new GridSummaryItem() { FieldName = "SCQty", ShowInColumn = "SCQty", DisplayFormat = @"0.000", SummaryType = DevExpress.Data.SummaryItemType.Sum };
            this.dgvTranView.TotalSummary.Add(gsiTotalAmount);


            GridSummaryItem gsiTotalAmount1 = new GridSummaryItem() { FieldName = "BCQty", ShowInColumn = "BCQty", DisplayFormat = @"0.000", SummaryType = DevExpress.Data.SummaryItemType.Sum };
            this.dgvTranView.TotalSummary.Add(gsiTotalAmount1);

            // For post-dated cheque receipts, these columns get zero width as well as being
            // hidden.
            if (_cTranType == Products.PDCReceipts)
            {
                this.dgvTranView.Columns["Check1"].Width = 0;
                this.dgvTranView.Columns["BCQty"].Width = 0;
                this.dgvTranView.Columns["SCQty"].Width = 0;
                this.dgvTranView.Columns["Check1"].Visible = false;
                this.dgvTranView.Columns["BCQty"].Visible = false;
                this.dgvTranView.Columns["SCQty"].Visible = false;
            }

            
        }

        

      

        #endregion


        /// <summary>
        /// The body is empty, so calling this releases nothing, including the service client held
        /// in _db.
        /// </summary>
        public void Dispose()
        {

        }
    }
}
