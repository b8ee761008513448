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
    /// Declares no members, so all its behavior comes from XtraReport.
    /// </summary>
    public class RptExceptionHoldingReport : DevExpress.XtraReports.UI.XtraReport
    {
    }
}
