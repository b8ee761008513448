/*
 * A WPF tool window that shows one client's transactions for one ISIN over a date range ending at
 * the date passed in. The constructor fills the read-only text boxes and the shared query object
 * _vwTransactionInternal, then calls GetTransacetion. That method finishes the criteria,
 * subscribes to the service's completion event and starts the asynchronous request. The completion
 * handler unsubscribes, shows an error or binds the returned rows to the grid, and builds the
 * report header from the same query object. The grid's custom summary handler fills the
 * BEGINBALANCE total.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Data;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Controls
{
    /// <summary>
    /// Interaction logic for TransationZooming.xaml
    /// </summary>
    public partial class TransationZooming
    {
        #region Constructor

        /// <summary>
        /// Service proxy from ServiceFactory; its completion event is subscribed for each request
        /// and removed in the handler.
        /// </summary>
        private MainReportSrvClient MainReport;
        /// <summary>
        /// Query criteria shared by the constructor, GetTransacetion and the completion handler,
        /// which reads FromIsin, ToIsin and DTODATE for the header.
        /// </summary>
        private TransactionSC _vwTransactionInternal = new TransactionSC();

        double totalMovement = 0;
        double totalCredit = 0;
        double totalDebit = 0;
        /// <summary>
        /// totalBalance is written only by the custom summary handler; the other three totals are
        /// only reset to zero here.
        /// </summary>
        double totalBalance = 0;


        public TransationZooming(int nFirmnumber, string cIsincode, string cIsinshortname, string ScreenClientID, string ScreenClientName, DateTime DFROMDATE)
        {
            InitializeComponent();
            MainReport = ServiceFactory.GetMainReportSrvClient();

            // Owning the window to the main window is what lets CenterOwner center it there.
            this.Owner = System.Windows.Application.Current.MainWindow;
            this.ShowInTaskbar = false;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.WindowStyle = WindowStyle.ToolWindow;

            txtDFROMDATE.Text = DFROMDATE.GetString();
            txtScreenClientID.Text = ScreenClientID;
            txtScreenClientName.Text = ScreenClientName;
            txtIsincode.Text = cIsincode;
            txtIsinshortname.Text = cIsinshortname;

            // From and To are the same ISIN, so the range covers a single security;
            // GetTransacetion later sets both again from txtIsincode, which holds the same value.
            _vwTransactionInternal.FromIsin = cIsincode;
            _vwTransactionInternal.ToIsin = cIsincode;
            // The query runs from 30 days before the date passed in up to that date,
            // which is the date shown in txtDFROMDATE.
            _vwTransactionInternal.DFROMDATE = DFROMDATE.AddDays(-30);
            _vwTransactionInternal.NFIRMNUMBER = nFirmnumber;
            _vwTransactionInternal.DTODATE = DFROMDATE;
            _vwTransactionInternal.ScreenClientID = ScreenClientID;

            GetTransacetion();
        }


        #endregion

        #region Methods


        private void GetTransacetion()
        {
            // The client range is narrowed to the single client shown on screen.
            _vwTransactionInternal.CFROMCLIENTID = _vwTransactionInternal.ScreenClientID;
            _vwTransactionInternal.CTOCLIENTID = _vwTransactionInternal.ScreenClientID;
            _vwTransactionInternal.CODE = true;
            _vwTransactionInternal.EntireIsin = false;
            _vwTransactionInternal.FromIsin = txtIsincode.Text;
            _vwTransactionInternal.ToIsin = txtIsincode.Text;
            totalMovement = 0;
            totalDebit = 0;
            totalCredit = 0;
            // A null, empty or whitespace client id returns before the loading panel appears or
            // the service is called, so the grid stays empty.
            if (string.IsNullOrWhiteSpace(_vwTransactionInternal.ScreenClientID)) return;
            dgvTransaction.ShowLoadingPanel = true;
            // Subscribing right before the call and unsubscribing in the handler keeps exactly one
            // handler attached per request.
            MainReport.GetTranStReportZoomCompleted += MainReport_GetTranStReportZoomCompleted;
            MainReport.GetTranStReportZoomAsync(_vwTransactionInternal.Serialize());
        }

        void MainReport_GetTranStReportZoomCompleted(object sender, GetTranStReportZoomCompletedEventArgs e)
        {
            // Removing the handler first means a later request does not run it twice.
            MainReport.GetTranStReportZoomCompleted -= MainReport_GetTranStReportZoomCompleted;
            if (e.Error != null)
            {
                MyMessageBox box = MyMessageHelper.ShowMessage("Lỗi hệ thống vui lòng liên hệ quản trị viên", null);
            }
            // On error the handler hides the loading panel and returns without reading e.Result.
            if (e.Error != null)
            {
                dgvTransaction.ShowLoadingPanel = false;
                return;
            }
            totalMovement = 0;
            totalDebit = 0;
            totalCredit = 0;
            // Element 0 of the deserialized ListContainer is taken as the list of vwRptTranAllSC
            // rows.
            var result = e.Result.DeSerialize<ListContainer>();
            dgvTransaction.ItemsSource = result.GetSourceOfType<System.Collections.Generic.List<vwRptTranAllSC>>(0);
            var headerTITLE = new System.Text.StringBuilder();
            headerTITLE.AppendLine(string.Format("Từ chứng khoán : {0} đến chứng khoán : {1}", _vwTransactionInternal.FromIsin, _vwTransactionInternal.ToIsin));
            // The second header line shows DTODATE, the end of the range.
            headerTITLE.AppendLine(string.Format("Thời gian tra cứu tổng hợp : {0}", _vwTransactionInternal.DTODATE));

            tbUnitInfo.CustomReportHeader = headerTITLE.ToString();
            dgvTransaction.ShowLoadingPanel = false;
        }

        private void DgvTransaction_CustomSummary(object sender, CustomSummaryEventArgs e)
        {
            // Only the BEGINBALANCE custom summary is computed here; other custom summaries are
            // left untouched.
            if (((DevExpress.Xpf.Grid.GridSummaryItem)e.Item).FieldName != "BEGINBALANCE") return;
            if (((DevExpress.Xpf.Grid.GridSummaryItem)e.Item).FieldName == "BEGINBALANCE")
            {
                if (e.IsTotalSummary)
                {
                    // Only the Finalize step is handled, so the total is taken from e.FieldValue
                    // at that step rather than accumulated.
                    if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        totalBalance = 0;
                        // With FieldValue null or 0 the footer stays blank; with 1250.5 it shows
                        // 1250.5. The cast needs the value to be a boxed double.
                        e.TotalValue = string.Empty;

                        if (e.FieldValue != null)
                        {
                            totalBalance = (double)e.FieldValue;
                        }
                        if (totalBalance != 0)
                        {
                            e.TotalValue = totalBalance;
                        }
                    }
                }
            }

        }
        #endregion
    }
}
