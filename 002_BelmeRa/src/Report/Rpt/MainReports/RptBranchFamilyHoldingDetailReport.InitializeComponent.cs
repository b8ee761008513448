// The designer part of RptBranchFamilyHoldingDetailReport (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptBranchFamilyHoldingDetailReport
    {
        private void InitializeComponent()
        {
        }
    }
}
