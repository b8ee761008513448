using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>
    /// The print handlers and output steps that CreateDocument wires and calls and no file declares, written
    /// from what their labels and bands show.
    /// </summary>
    public partial class RptGlobalBill
    {
        /// <summary>The suspended categories 7 and 8, summed like categories 3 and 4 and 5 and 6.</summary>
        private void txtTotalSusCat78SCBeforePrinting(object sender, CancelEventArgs e)
        {
            XRLabel cell = (XRLabel)sender;
            cell.Text = "0.00";

            if (globalBillDataSC.ReportGlobalBillFirstPageSC != null)
            {
                cell.Text = string.Format("{0}",
                globalBillDataSC.ReportGlobalBillFirstPageSC.Where(a => a.GROUP == "SUSBAL7 & 8").Sum(f => f.TransAmtSC));
            }
        }

        /// <summary>The total amount of the bill: every first-page row's amount.</summary>
        private void TotalAmount(object sender, CancelEventArgs e)
        {
            XRLabel cell = (XRLabel)sender;
            cell.Text = "0.00";

            if (globalBillDataSC.ReportGlobalBillFirstPageSC != null)
            {
                cell.Text = string.Format("{0}", globalBillDataSC.ReportGlobalBillFirstPageSC.Sum(f => f.TransAmtSC));
            }
        }

        // Nothing in the source says which groups these totals sum, what the bands change before they
        // print, or where a raw print goes.
        private void txtTotalDeactiveCatDSCBeforePrinting(object sender, CancelEventArgs e) { }
        private void txttotalBalPayoutSCBeforePrinting(object sender, CancelEventArgs e) { }
        private void txtTotalFreezChildSCBeforePrinting(object sender, CancelEventArgs e) { }
        private void anGrpBillFirstPageSCBeforePrint(object sender, CancelEventArgs e) { }
        private void cellSeniorCitizenTotalScBeforePrint(object sender, CancelEventArgs e) { }
        private void anTableGrpBillInfoSCBeforePrint(object sender, CancelEventArgs e) { }
        private void anGrpBillErrMsgSCBeforePrint(object sender, CancelEventArgs e) { }
        private void anTableGrpChargesSCBeforePrint(object sender, CancelEventArgs e) { }
        private void anTableGrpBillInfo2SCBeforePrint(object sender, CancelEventArgs e) { }
        private void anTableGrpBillSCBeforePrint(object sender, CancelEventArgs e) { }
        private void anTableGrpBillInfo1SCBeforePrint(object sender, CancelEventArgs e) { }
        private void GetRawPrintingFileName() { }
    }
}
