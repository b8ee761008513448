// The designer part of DISReportA4QuanorioFinal (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.MasterReports.ChequeBook
{
    public partial class DISReportA4QuanorioFinal
    {
        private void InitializeComponent()
        {
        }
    }
}
