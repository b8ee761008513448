/*
 * Declares the journal voucher report as an XtraReport with no bands of its own. Its constructor
 * registers one parameter for each of nineteen resource constants, so the printing screen can set
 * values on those parameters by name. RptcashBankReceiptPayment registers the same nineteen names,
 * so the two reports share their voucher parameter names.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports.VoucherPrint
{
    /// <summary>
    /// The journal voucher print that CBJvVoucharPrintingReport produces. Its designer (bands and controls) is not in the source: this
    /// holds the parameters the screen sets, under the names it sets them by.
    /// </summary>
    public class RptJournalVoucherReport : XtraReport
    {
        /// <summary>
        /// Adds the parameters when the report is built, so they exist before any caller looks one
        /// up by name.
        /// </summary>
        public RptJournalVoucherReport()
        {
            // The names come from CBJvVoucharPrintingReport_Resources members rather than
            // literals. Changing one of those constants renames the parameter here and in
            // RptcashBankReceiptPayment at once.
            foreach (string name in new[]
            {
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.ISRUNDATETIME,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.LoginId,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.ReportType,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._nOrderBy,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._txtType,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrcAddress,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrcAddress11,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrcAddress12,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrcAddress13,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrcCompanyName,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrcContactDetail,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrlAllBranch,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrlFromDate,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrlToDate,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrlprePrinted,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.cCLIENTLIST,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.xrcCINandPAN,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.xrcCompanyName,
                BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.xrptVoucherFile,
            })
            {
                // Each parameter gets only a Name. No Type is set, so it keeps the library's
                // default type. Visible is not set either, unlike the hidden parameters that the
                // designer-part reports create.
                Parameters.Add(new Parameter { Name = name });
            }
        }
    }
}
