// The designer part of RptClientPledgeSetupLetter (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientPledgeSetupLetter
    {
        private DevExpress.XtraReports.UI.XRLabel cPledgorName1;
        private DevExpress.XtraReports.UI.XRLabel cPledgorName2;
        private DevExpress.XtraReports.UI.XRLabel cPledgorNameRow1;
        private DevExpress.XtraReports.UI.XRLabel cPledgorNameRow2;
        private DevExpress.XtraReports.UI.XRLabel cPledgorNameTable1;
        private DevExpress.XtraReports.UI.XRLabel cPledgorNameTable2;
        private DevExpress.XtraReports.UI.XRLabel cPledgorNameTableThird;
        private DevExpress.XtraReports.UI.XRLabel fatherNameTable2;
        private System.Collections.Generic.List<BelmeRa.Model.Reports.RptPledgeSetupLetterSC> pledgeSetupLetterInfo;
        private void InitializeComponent()
        {
        }
    }
}
