// The designer part of RptClientFinancialSt (its initializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest initializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptClientFinancialSt
    {
        private void initializeComponent()
        {
        }
    }
}
