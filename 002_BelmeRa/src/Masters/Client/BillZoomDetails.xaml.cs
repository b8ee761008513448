/*
 * Shows the detail lines of one bill and fee code, loaded asynchronously from the report service.
 * It adds column totals once the data arrives.
 */
using DevExpress.Data;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using System.Collections.Generic;
using System.Linq;
using MainReportSrvClient = BelmeRa.MainReportRef.MainReportSrvClient;

namespace BelmeRa.Masters.Client
{
    public partial class BillZoomDetails : DXWindow
    {
        private MainReportSrvClient MainReport = null;

        public BillZoomDetails(int vfirmnumber,string vBoid,long vBillNo,int vFeesCode, string vFromDate ,string VTodate)
        {
            InitializeComponent();
            Owner = System.Windows.Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            WindowStyle = System.Windows.WindowStyle.ToolWindow;
            MainReport = ServiceFactory.GetMainReportSrvClient();
            // The loading panel stays visible until the completion handler runs, whether the call
            // succeeds or fails.
            dgvBillDetail.ShowLoadingPanel = true;
            // Fee code 910 reuses the DEP_CHARGE column, relabelled as total charges.
            if (vFeesCode == 910)
            {
                dgvBillDetail.Columns["DEP_CHARGE"].Header = "Total Charges";
            }
            MainReport.GetBillDetZoomCompleted += MainReport_GetBillDetZoomCompleted;
            MainReport.GetBillDetZoomAsync(vfirmnumber, vBoid, vBillNo, vFeesCode, vFromDate,VTodate);
        }

        private void MainReport_GetBillDetZoomCompleted(object sender, MainReportRef.GetBillDetZoomCompletedEventArgs e)
        {
            // The handler detaches itself so it runs once for the single request this window
            // makes.
            MainReport.GetBillDetZoomCompleted -= MainReport_GetBillDetZoomCompleted;
            if (e.Error != null)
            {
                dgvBillDetail.ShowLoadingPanel = false;
            }
            else
            {
                dgvBillDetail.ShowLoadingPanel = false;
                List<BelmeRa.Model.Reports.BillDetSC> Bilmain = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<BelmeRa.Model.Reports.BillDetSC>>(0);
                if (Bilmain != null)
                {
                    // As in the bill list, the first row's flag hides DEP_CHARGE. With an empty
                    // list it stays visible.
                    if (Bilmain.FirstOrDefault()?.CSHOWCDSLCHGSINBILL == "Y")
                    {
                        dgvBillDetail.Columns["DEP_CHARGE"].Visible = false;
                    }
                }
                dgvBillDetail.ItemsSource = Bilmain;
                // Both totals are sums shown with two decimals, for example 12.5 plus 3 displays
                // as 15.50. They are added only after a successful load.
                GridSummaryItem gridSummaryItem = new GridSummaryItem() { FieldName = "CSAUDCOMMENT", ShowInColumn = "CSAUDCOMMENT", DisplayFormat = "{0:0.00}", SummaryType = SummaryItemType.Sum };
                GridSummaryItem gridSummaryItem1 = new GridSummaryItem() { FieldName = "DEP_CHARGE", ShowInColumn = "DEP_CHARGE", DisplayFormat = "{0:0.00}", SummaryType = SummaryItemType.Sum };
                dgvBillDetail.TotalSummary.Add(gridSummaryItem);
                dgvBillDetail.TotalSummary.Add(gridSummaryItem1);
            }
        }
    }
}
