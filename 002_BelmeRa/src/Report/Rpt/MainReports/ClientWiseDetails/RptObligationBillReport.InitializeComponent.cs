// The designer part of RptObligationBillReport (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptObligationBillReport
    {
        private DevExpress.XtraReports.UI.XRTableCell c46b549bb7a8050b6051ba2ad39b28931;
        private DevExpress.XtraReports.UI.XRTableCell c9d215511856253ed1a4bb7072cd27ae0;
        private DevExpress.XtraReports.UI.XRTableCell c8490d0d0eb59dad3880ef10d40aa1d39;

        private void InitializeComponent()
        {
        }
    }
}
