/*
 * Splits a balance text into an amount and a two-character suffix while the report prints, and
 * adds those amounts into the summary text of the total cells. The amount handler writes the
 * trimmed balance into xrDebitAmount or xrCreditAmount, depending on which marker the balance
 * contains. The summary handler later reads those cells to add to the matching total. The suffix
 * handler fills xrBalanceSuffix, which the amount handler clears.
 */
namespace BelmeRa.Report.Rpt.MainReports {
    using System;
    using System.ComponentModel;
    using AppControls;
    using DevExpress.XtraReports.UI;
    public partial class RptClientFinancialSt : DevExpress.XtraReports.UI.XtraReport {
        private void OnAmountCellBeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            DevExpress.XtraReports.UI.XRTableCell cell = (XRTableCell)sender;
            if (cell != null) {
                // Clearing the sender cell and the suffix first keeps text from an earlier row out
                // of this one.
                cell.Text = this.xrBalanceSuffix.Text = string.Empty;
                if (xrBalance.Text.Contains(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(62703))) {
                    // Drops the last two characters so only the amount part remains; a
                    // seven-character balance yields its first five.
                    xrDebitAmount.Text = xrBalance.Text.Substring(0, xrBalance.Text.Length - 2);
                } else if (xrBalance.Text.Contains(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(62708))) {
                    xrCreditAmount.Text = xrBalance.Text.Substring(0, xrBalance.Text.Length - 2);
                }
            }
        }
        private void OnSuffixCellBeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if ((DevExpress.XtraReports.UI.XRTableCell)sender != null) {
                if (!string.IsNullOrWhiteSpace(xrBalance.Text)) {
                    // Uses the last two characters of the balance, so the balance needs at least
                    // two characters.
                    xrBalanceSuffix.Text = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(219281), xrBalance.Text.Substring(xrBalance.Text.Length - 2, 2));
                }
            }
        }
        private void OnTotalCellSummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e) {
            try {
                DevExpress.XtraReports.UI.XRTableCell cell = (XRTableCell)sender;
                if (cell != null) {
                    if (cell.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(219342)) {
                        // If the debit cell holds "150" and the summary text is "1000", the result
                        // is "1150"; a blank summary text counts as 0.
                        e.Text = !string.IsNullOrWhiteSpace(xrDebitAmount.Text) ? System.Convert.ToString(System.Convert.ToDouble(xrDebitAmount.Text) + (string.IsNullOrWhiteSpace(e.Text) ? 0 : System.Convert.ToDouble(e.Text))) : e.Text;
                    } else if (cell.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(219383)) {
                        e.Text = !string.IsNullOrWhiteSpace(xrCreditAmount.Text) ? System.Convert.ToString(System.Convert.ToDouble(xrCreditAmount.Text) + (string.IsNullOrWhiteSpace(e.Text) ? 0 : System.Convert.ToDouble(e.Text))) : e.Text;
                    }
                    // Every path is reformatted as a number, so non-numeric text throws and is
                    // handled below.
                    e.Text = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(70573), System.Convert.ToDouble(e.Text));
                }
            } catch (System.Exception) {
                // Any conversion or formatting failure blanks the total rather than stopping the
                // report.
                e.Text = string.Empty;
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Releases the designer's component container before the base report disposes.
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
