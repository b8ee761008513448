// The designer part of DematRejFollowupLetter (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class DematRejFollowupLetter
    {
        private DevExpress.XtraReports.UI.XRLabel xrLabelInstructionNo;
        private void InitializeComponent()
        {
        }
    }
}
