using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using Newtonsoft.Json;
using DevExpress.XtraPrinting;
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>
    /// This part declares no members; the rest comes from the other part and XtraReport.
    /// </summary>
    public partial class RptExceptionHoldingReport : DevExpress.XtraReports.UI.XtraReport
    {
    }
}
