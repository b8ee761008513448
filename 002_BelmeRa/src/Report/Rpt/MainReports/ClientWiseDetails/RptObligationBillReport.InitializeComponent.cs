// The designer part of RptObligationBillReport (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptObligationBillReport
    {
        private DevExpress.XtraReports.UI.XRLabel c78ca47b91eae405e76987d466fec61b7;
        private DevExpress.XtraReports.UI.XRLabel c85ad24ffed6f2c0f28a64b29d32fa6a0;
        private DevExpress.XtraReports.UI.XRLabel c9c1975338f9e6b6e521f2d9e6adf5a1e;
        private DevExpress.XtraReports.UI.XRLabel ce8dd11f6a9564a09360f52070e46ed03;
        private DevExpress.XtraReports.UI.XRLabel cf41bf3f7dde770bc016e38b76d55bcf4;
        private DevExpress.XtraReports.UI.XRTableCell c46b549bb7a8050b6051ba2ad39b28931;
        private DevExpress.XtraReports.UI.XRTableCell c9d215511856253ed1a4bb7072cd27ae0;
        private DevExpress.XtraReports.UI.XRTableCell c8490d0d0eb59dad3880ef10d40aa1d39;

        private void InitializeComponent()
        {
        }
    }
}
