/*
 * Fills the summary part of an obligation bill report as it prints. A table cell's BeforePrint
 * handler reads balance rows from lstObligationBillRptDetails, picked by NSRNO (0, 1, 2 and 9999),
 * and writes the balance, bill, round-off and total labels. Each signed value is shown as its
 * absolute amount followed by a suffix chosen by its sign, or as a fixed text when it is zero.
 * Dispose releases the designer components before the base report.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports.Main_Reports;
using System;
using System.ComponentModel;
using System.Linq;
using static A.cfe94212e3317aeb84adbe9426c0e78b8;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptObligationBillReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Does its work only when the printing cell has non-blank text; otherwise every label
        /// keeps whatever it already held.
        /// </summary>
        private void xrTableCell_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            string cellText = cell.Text;
            if (!string.IsNullOrWhiteSpace(cellText))
            {
                // Each balance comes from the first row with its NSRNO, while the bill amount and
                // round-off both come from the NSRNO 9999 row.
                double? prevBalance = lstObligationBillRptDetails.Where(g => g.NSRNO == 0).ElementAtOrDefault(0).NPREVBAL;
                double? payBalance = lstObligationBillRptDetails.Where(g => g.NSRNO == 1).ElementAtOrDefault(0).NPAYBAL;
                double? otherBalance = lstObligationBillRptDetails.Where(g => g.NSRNO == 2).ElementAtOrDefault(0).NOTHERBAL;
                double billAmount = lstObligationBillRptDetails.Where(row => row.NSRNO == 9999).FirstOrDefault().nbillamt;
                double roundOff = lstObligationBillRptDetails.Where(g => g.NSRNO == 9999).FirstOrDefault().nroundoff;
                // The round-off cells are cleared first, so a zero round-off prints nothing
                // instead of a value left from an earlier print.
                cellRoundOff.Text = "";
                cellRoundOffCaption.Text = "";

                if (roundOff != 0)
                {
                    cellRoundOff.Text = string.Format(c837270baa5ad10f2cf2d629f68f1d7ea(70573), Convert.ToDouble(roundOff));
                    cellRoundOffCaption.Text = c837270baa5ad10f2cf2d629f68f1d7ea(349637);
                }
                double netAmount = billAmount;
                // The bill amount cell always shows the magnitude; its sign matters only in the
                // net and grand-total labels below.
                cellBillAmount.Text = string.Format(c837270baa5ad10f2cf2d629f68f1d7ea(70573), Math.Abs(Convert.ToDouble(billAmount)));

                lblPrevBalance.Text = prevBalance < 0 ? string.Format(c837270baa5ad10f2cf2d629f68f1d7ea(70573), Convert.ToString(Math.Abs(Convert.ToDouble(prevBalance)))) + c837270baa5ad10f2cf2d629f68f1d7ea(62703) : Math.Abs(Convert.ToDouble(prevBalance)) == 0 ? c837270baa5ad10f2cf2d629f68f1d7ea(313293) : string.Format(c837270baa5ad10f2cf2d629f68f1d7ea(70573), Convert.ToString(Math.Abs(Convert.ToDouble(prevBalance)))) + c837270baa5ad10f2cf2d629f68f1d7ea(62708);
                lblPayBalance.Text = payBalance < 0 ? string.Format(c837270baa5ad10f2cf2d629f68f1d7ea(70573), Convert.ToString(Math.Abs(Convert.ToDouble(payBalance)))) + c837270baa5ad10f2cf2d629f68f1d7ea(62703) : Math.Abs(Convert.ToDouble(payBalance)) == 0 ? c837270baa5ad10f2cf2d629f68f1d7ea(313293) : string.Format(c837270baa5ad10f2cf2d629f68f1d7ea(70573), Convert.ToString(Math.Abs(Convert.ToDouble(payBalance)))) + c837270baa5ad10f2cf2d629f68f1d7ea(62708);
                // Other balance, grand total and net amount use a different suffix pair (82958 for
                // negative, 82986 for positive) from the previous and pay balances.
                lblOtherBalance.Text = otherBalance < 0 ? string.Format(c837270baa5ad10f2cf2d629f68f1d7ea(70573), Convert.ToString(Math.Abs(Convert.ToDouble(otherBalance)))) + c837270baa5ad10f2cf2d629f68f1d7ea(82958) : Math.Abs(Convert.ToDouble(otherBalance)) == 0 ? c837270baa5ad10f2cf2d629f68f1d7ea(313293) : string.Format(c837270baa5ad10f2cf2d629f68f1d7ea(70573), Convert.ToString(Math.Abs(Convert.ToDouble(otherBalance)))) + c837270baa5ad10f2cf2d629f68f1d7ea(82986);
                double? balanceTotal = prevBalance + otherBalance;
                // The grand total adds the previous balance, the other balance and the bill
                // amount; the pay balance is shown but not summed. For example, -100 + 50 + 200
                // gives 150, printed with the positive suffix. If either balance is null, the sum
                // is null and shows the zero text.
                double? grandTotal = balanceTotal + netAmount;
                lblGrandTotal.Text = grandTotal < 0 ? string.Format(c837270baa5ad10f2cf2d629f68f1d7ea(70573), Convert.ToString(Math.Abs(Convert.ToDouble(grandTotal)))) + c837270baa5ad10f2cf2d629f68f1d7ea(82958) : Math.Abs(Convert.ToDouble(grandTotal)) == 0 ? c837270baa5ad10f2cf2d629f68f1d7ea(313293) : string.Format(c837270baa5ad10f2cf2d629f68f1d7ea(70573), Convert.ToString(Math.Abs(Convert.ToDouble(grandTotal)))) + c837270baa5ad10f2cf2d629f68f1d7ea(82986);
                lblNetAmount.Text = netAmount < 0 ? string.Format(c837270baa5ad10f2cf2d629f68f1d7ea(70573), Convert.ToString(Math.Abs(Convert.ToDouble(netAmount)))) + c837270baa5ad10f2cf2d629f68f1d7ea(82958) : Math.Abs(Convert.ToDouble(netAmount)) == 0 ? c837270baa5ad10f2cf2d629f68f1d7ea(313293) : string.Format(c837270baa5ad10f2cf2d629f68f1d7ea(70573), Convert.ToString(Math.Abs(Convert.ToDouble(netAmount)))) + c837270baa5ad10f2cf2d629f68f1d7ea(82986);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The components are disposed only on an explicit Dispose call, not from a finalizer,
            // and the base report then disposes itself.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
