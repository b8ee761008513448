using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>
    /// The report data and the print handlers that CreateDocument wires and no file declares, written from
    /// what their labels and bands show.
    /// </summary>
    public partial class RptGlobalbillRelation
    {
        // The bill data CreateDocument takes from the DynamicReportData parameter; the print handlers read it.
        private GlobalBillSC objreport;

        /// <summary>The balance brought forward: the opening balances of the first-page rows that show a balance carried over.</summary>
        void lbldebitbalancebroughtforward_BeforePrint(object sender, CancelEventArgs e)
        {
            XRLabel label = (XRLabel)sender;
            label.Text = "0";
            if (objreport.ReportGlobalBillFirstPageSC != null)
            {
                label.Text = string.Format("{0:0.00}", objreport.ReportGlobalBillFirstPageSC.Where(t => t.SHOWBALANCECARRIEDOVER).Sum(c => c.BILLOPENBALANCE));
            }
        }

        // Nothing in the source says which sums the sub-total labels show, nor what the bill total's
        // summary and the sub-report bands do beyond the visibility CreateDocument sets.
        void lblSubTotal1_BeforePrint(object sender, CancelEventArgs e) { }
        void lblSubTotal2_BeforePrint(object sender, CancelEventArgs e) { }
        void lblSubTotal3_BeforePrint(object sender, CancelEventArgs e) { }
        void lblBillTotal_SummaryCalculated(object sender, TextFormatEventArgs e) { }
        void RptTesting_BeforePrint(object sender, CancelEventArgs e) { }
        void RptSubreportDetail_BeforePrint(object sender, CancelEventArgs e) { }
        void RptNextPage_BeforePrint(object sender, CancelEventArgs e) { }
        void RptCombo_BeforePrint(object sender, CancelEventArgs e) { }
        void RptMargin_BeforePrint(object sender, CancelEventArgs e) { }
        void RptDescriptionBill_BeforePrint(object sender, CancelEventArgs e) { }
        void RptFirstPage_BeforePrint(object sender, CancelEventArgs e) { }
        void Rpt100Percentage_BeforePrint(object sender, CancelEventArgs e) { }
        void RptSubreportFooter_BeforePrint(object sender, CancelEventArgs e) { }
    }
}
