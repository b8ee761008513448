/*
 * Gives the report a fixed set of named parameters so that callers can set its values by those
 * names through the Parameters collection. The constructor adds each name taken from the key
 * constants. Each parameter has only a name until a caller assigns a value.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>
    /// The financial summary that FinancialSummaryReport prints. Its designer (bands and controls) is not in the source: this
    /// holds the parameters the screen sets, under the names it sets them by.
    /// </summary>
    public class RptFinancialSummary : XtraReport
    {
        /// <summary>
        /// Every new instance builds its own parameters here. A name outside this list finds no
        /// parameter added by this constructor.
        /// </summary>
        public RptFinancialSummary()
        {
            // The names come from the shared key constants, so a caller using the same constants
            // matches them exactly. The list has nineteen entries.
            foreach (string name in new[]
            {
                BelmeRa.Report.Type.KeyConstants.AddressLine1,
                BelmeRa.Report.Type.KeyConstants.AddressLine2,
                BelmeRa.Report.Type.KeyConstants.AddressLine3,
                BelmeRa.Report.Type.KeyConstants.CityAndPin,
                BelmeRa.Report.Type.KeyConstants.CompanyAddress,
                BelmeRa.Report.Type.KeyConstants.CompanyName,
                BelmeRa.Report.Type.KeyConstants.CompanyNameAddressReports,
                BelmeRa.Report.Type.KeyConstants.CompanyRegd,
                BelmeRa.Report.Type.KeyConstants.FileName,
                BelmeRa.Report.Type.KeyConstants.FolderName,
                BelmeRa.Report.Type.KeyConstants.FromDate,
                BelmeRa.Report.Type.KeyConstants.ParamReport,
                BelmeRa.Report.Type.KeyConstants.PrePrinted,
                BelmeRa.Report.Type.KeyConstants.RegdDate,
                BelmeRa.Report.Type.KeyConstants.ReportOutType,
                BelmeRa.Report.Type.KeyConstants.ReportRunDate,
                BelmeRa.Report.Type.KeyConstants.ReportTop,
                BelmeRa.Report.Type.KeyConstants.SortType,
                BelmeRa.Report.Type.KeyConstants.ToDate,
            })
            {
                // Only Name is set. Type, Visible and Value keep the Parameter defaults until a
                // caller assigns them.
                Parameters.Add(new Parameter { Name = name });
            }
        }
    }
}
