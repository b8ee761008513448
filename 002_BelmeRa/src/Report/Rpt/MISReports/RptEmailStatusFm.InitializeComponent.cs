// The designer part of RptEmailStatusFm (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MISReports
{
    public partial class RptEmailStatusFm
    {
        private void InitializeComponent()
        {
        }
    }
}
