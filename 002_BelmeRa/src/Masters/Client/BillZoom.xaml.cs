/*
 * Shows the bills of one client in a grid, using filters passed in a BillZoomSC that also becomes
 * the window's data context. The constructor settles the firm and the date range, falling back to
 * the current company's values, and starts an asynchronous service call. The completion handler
 * fills the grid from the result. Double-clicking a row opens BillZoomDetails for that bill with
 * the same firm, client and date range.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using MainReportSrvClient = BelmeRa.MainReportRef.MainReportSrvClient;

namespace BelmeRa.Masters.Client
{
    public partial class BillZoom : DXWindow
    {
        /// <summary>
        /// Service client created in the constructor and used for the one bill request this window
        /// makes.
        /// </summary>
        private MainReportSrvClient MainReport = null;

        private int intFirmNumber;

        private string strBoid;

        /// <summary>
        /// Kept as text because it is passed on unchanged to BillZoomDetails, so the detail window
        /// uses the same range as this one.
        /// </summary>
        private string strFromDate = string.Empty;

        private string strToDate = string.Empty;

        public BillZoom(BillZoomSC vBillZoomSC)
        {
            InitializeComponent();
            Owner = System.Windows.Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = System.Windows.WindowStyle.ToolWindow;
            Title = "BILPST";
            MainReport = ServiceFactory.GetMainReportSrvClient();
            // A missing from date falls back to the company start date. A supplied one is
            // formatted as two-digit day, abbreviated month and four-digit year.
            strFromDate = ((!vBillZoomSC.DFROMDATE.HasValue) ? (Extensions.GetString(Company.Current.DSTARTDATE)) : vBillZoomSC.DFROMDATE.Value.ToString("dd-MMM-yyyy"));
            strToDate = ((!vBillZoomSC.DTODATE.HasValue) ? (Extensions.GetString(Company.Current.DENDDATE)) : vBillZoomSC.DTODATE.Value.ToString("dd-MMM-yyyy"));
            // A firm number of 0 means none was chosen, so the current company's firm is used.
            intFirmNumber = ((vBillZoomSC.NFIRMNUMBER == 0) ? Company.Current.NFIRMNUMBER : vBillZoomSC.NFIRMNUMBER);
            Boid = vBillZoomSC.CCLIENTBOID;
            // Date fields the caller did not supply are hidden, even though the company defaults
            // are still used in the query.
            if (!vBillZoomSC.DFROMDATE.HasValue)
            {
                fromDateItem.Visibility = System.Windows.Visibility.Collapsed;
            }
            if (!vBillZoomSC.DTODATE.HasValue)
            {
                toDateItem.Visibility = System.Windows.Visibility.Collapsed;
            }
            dgvBillDetail.ShowLoadingPanel = true;
            // The handler is attached before the async call so the completion cannot be missed.
            MainReport.GetFinancialBillZoomCompleted += MainReport_GetFinancialBillZoomCompleted;
            MainReport.GetFinancialBillZoomAsync(intFirmNumber, vBillZoomSC.CBILLNO, vBillZoomSC.DBILLDATE.Value.ToString("dd-MMM-yyyy"), (!vBillZoomSC.DFROMDATE.HasValue) ? Extensions.GetString(Company.Current.DSTARTDATE) : vBillZoomSC.DFROMDATE.Value.ToString("dd-MMM-yyyy"), (!vBillZoomSC.DTODATE.HasValue) ? Extensions.GetString(Company.Current.DENDDATE) : vBillZoomSC.DTODATE.Value.ToString("dd-MMM-yyyy"), vBillZoomSC.CCLIENTBOID);
            base.DataContext = vBillZoomSC;
        }

        public string Boid { get => strBoid; set => strBoid = value; }
        private void DgvBillDetailView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // A double-click that does not land on a data row, such as one on blank grid space,
            // gives no row element and is ignored.
            FrameworkElement rowElement = dgvBillDetailView.GetRowElementByRowHandle(e.HitInfo.RowHandle);
            if (rowElement == null)
            {
                return;
            }
            if (LayoutHelper.FindElementByType(rowElement, typeof(GridRow), null) == null)
            {
                return;
            }
            // The row's data is read from the focused row, not from the hit handle.
            BillMainSC billMainSC = dgvBillDetailView.FocusedRowData.Row as BillMainSC;
            int nFEESCODE = billMainSC.NFEESCODE;
            // Only fee codes 0 to 899 and code 910 have a detail view. For example, 120 and 910
            // open it, while 900 or -1 show the message instead.
            if ((nFEESCODE >= 0 && nFEESCODE < 900) || nFEESCODE == 910)
            {
                BillZoomDetails BillZoomDetailsFm = new BillZoomDetails(intFirmNumber, Boid, billMainSC.NBILLNO, billMainSC.NFEESCODE, strFromDate, strToDate);
                BillZoomDetailsFm.ShowDialog();
            }
            else
            {
                MessageBox.Show("OK8C9");
            }
        }

        private void MainReport_GetFinancialBillZoomCompleted(object sender, MainReportRef.GetFinancialBillZoomCompletedEventArgs e)
        {
            // The handler detaches itself so that a later completion on the same client does not
            // run it again.
            MainReport.GetFinancialBillZoomCompleted -= MainReport_GetFinancialBillZoomCompleted;
            if (e.Error != null)
            {
                // On error only the loading panel is cleared, and the grid keeps no items.
                dgvBillDetail.ShowLoadingPanel = false;
            }
            else
            {
                dgvBillDetail.ShowLoadingPanel = false;
                List<BillMainSC> Bilmain = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<BillMainSC>>(0);
                if (Bilmain != null)
                {
                    // The first row's flag decides for the whole grid. An empty list gives null
                    // here and not "Y", so the column stays visible.
                    if (Bilmain.FirstOrDefault()?.CSHOWCDSLCHGSINBILL == "Y")
                    {
                        dgvBillDetail.Columns["DEP_CHARGE"].Visible = false;
                    }
                }
                // The grid's source is assigned even when the result is null.
                dgvBillDetail.ItemsSource = Bilmain;
            }
        }
    }
}
