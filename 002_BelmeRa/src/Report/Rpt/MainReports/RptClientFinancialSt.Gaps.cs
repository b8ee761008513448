using System.ComponentModel;

namespace BelmeRa.Report.Rpt.MainReports
{
    /// <summary>The top margin's print handler that CreateDocument wires and no file declares.</summary>
    public partial class RptClientFinancialSt
    {
        // Nothing in the source says what the top margin changes before it prints.
        private void TopMargin_BeforePrint(object sender, CancelEventArgs e) { }
    }
}
