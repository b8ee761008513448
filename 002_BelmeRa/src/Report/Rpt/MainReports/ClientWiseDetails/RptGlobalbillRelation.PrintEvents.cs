/*
 * Handles print-time events of RptGlobalbillRelation: it fills the previous-balance cells, splits
 * a balance text that ends in a two-letter marker into a debit or credit amount, and decides for
 * each row whether certain elements are shown and where pages break. Detail2_BeforePrint stores
 * the current GlobalBillMainSC in the shared currentRow field, which xrTableCell1 and xrTableCell2
 * then read. xrTableCell6 and xrTableCell12 both work from xrBalance.Text and write into
 * xrBalanceSuffix, xrDebitAmount and xrCreditAmount, which xrTableCell10_TextFormatting reads
 * back. The remaining Detail handlers set page breaks from the IsPageBreakPerClient parameter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using BelmeRa.Model.Reports;

    public partial class RptGlobalbillRelation : XtraReport
    {
        private void xrTableCell1_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            // Starts at 0.00 so the cell shows zero when the row has no first-page records.
            cell.Text = "0.00";

            // Sums only positive NPREVBAL values, so records with 100, -40 and 25 give 125.00; the
            // negative ones are summed by xrTableCell2_BeforePrint instead.
            if (currentRow.ReportGlobalBillFirstPageSC != null)
                cell.Text = string.Format("{0:0.00}", currentRow.ReportGlobalBillFirstPageSC.Where(record => record.NPREVBAL > 0).Sum(record => record.NPREVBAL));
        }

        private void xrTableCell2_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            cell.Text = "0.00";

            if (currentRow.ReportGlobalBillFirstPageSC != null)
            {
                // Negative previous balances from the first-page records are added to the sum of
                // every NPREVBAL in ReportTranscationOnlySC, so -40 here and 10 there give -30.00.
                double preBalBF = currentRow.ReportGlobalBillFirstPageSC.Where(record => record.NPREVBAL < 0).Sum(record => record.NPREVBAL);
                double preBalTrans = currentRow.ReportTranscationOnlySC.Sum(record => record.NPREVBAL);

                cell.Text = string.Format("{0:0.00}", preBalBF + preBalTrans);
            }
        }

        private void xrTableCell6_BeforePrint(object sender, CancelEventArgs e)
        {
            if (((XRTableCell)sender) != null)
            {
                if (!string.IsNullOrWhiteSpace(xrBalance.Text))
                {
                    // Takes the last two characters of the balance text, so 1500.00Dr gives Dr;
                    // text shorter than two characters makes Substring throw.
                    xrBalanceSuffix.Text = string.Format("{0}", xrBalance.Text.Substring((xrBalance.Text.Length - 2), 2));
                }
            }
        }

        private void xrTableCell12_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            if (cell != null)
            {
                // Clears the suffix that xrTableCell6_BeforePrint sets, so whichever of the two
                // handlers runs later decides what xrBalanceSuffix shows.
                cell.Text = xrBalanceSuffix.Text = string.Empty;
                xrDebitAmount.Text = xrCreditAmount.Text = string.Empty;

                // Contains looks anywhere in the text, but both branches then drop the last two
                // characters, so 1500.00Dr puts 1500.00 into xrDebitAmount; text with neither
                // marker leaves both amounts empty.
                if (xrBalance.Text.Contains("Dr"))
                {
                    xrDebitAmount.Text = xrBalance.Text.Substring(0, xrBalance.Text.Length - 2);
                }
                else if (xrBalance.Text.Contains("Cr"))
                {
                    xrCreditAmount.Text = xrBalance.Text.Substring(0, xrBalance.Text.Length - 2);
                }
            }
        }

        private void xrTableCell10_TextFormatting(object sender, TextFormatEventArgs e)
        {
            try
            {
                XRTableCell cell = (XRTableCell)sender;
                if (cell != null)
                {
                    if (cell.Name == "CreditTextBox")
                    {
                        // The cell named "CreditTextBox" takes its extra amount from
                        // xrDebitAmount, which xrTableCell12_BeforePrint fills
                        // only for text containing "Dr".
                        e.Text = !string.IsNullOrWhiteSpace(xrDebitAmount.Text) ? Convert.ToString(Convert.ToDouble(xrDebitAmount.Text) + (string.IsNullOrWhiteSpace(e.Text) ? 0 : Convert.ToDouble(e.Text))) : e.Text;
                    }
                    else if (cell.Name == "DabitTextBox")
                    {
                        // The cell named "DabitTextBox" takes its extra amount from
                        // xrCreditAmount, which is filled only for text
                        // containing "Cr".
                        e.Text = !string.IsNullOrWhiteSpace(xrCreditAmount.Text) ? Convert.ToString(Convert.ToDouble(xrCreditAmount.Text) + (string.IsNullOrWhiteSpace(e.Text) ? 0 : Convert.ToDouble(e.Text))) : e.Text;
                    }

                    // Every cell passed to this handler is reformatted to two decimals; with
                    // e.Text 200 and xrDebitAmount 1500.00 the credit cell gets 1700, shown as
                    // 1700.00, while empty text fails conversion and ends in the catch.
                    e.Text = string.Format("{0:0.00}", Convert.ToDouble(e.Text));
                }
            }
            catch (Exception) { e.Text = string.Empty; }
        }

        private void Detail2_BeforePrint(object sender, CancelEventArgs e)
        {
            // The cast requires the handler to be attached to a DetailReportBand; the band is used
            // only to hide it in one branch below.
            DetailReportBand reportBand = (DetailReportBand)sender;

            // The as cast gives null when the current row is not a GlobalBillMainSC; the stored
            // row is what the previous-balance cells read.
            currentRow = GetCurrentRow() as GlobalBillMainSC;

            // The parameter value is cast straight to bool; BeforeBandExceptFirstEntry starts a
            // new page before each entry but the first, so every client after the first begins a
            // page.
            if ((bool)IsPageBreakPerClient.Value)
            {
                ccd0e2972972aa3ea444f51280afdcdd7.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                ccd0e2972972aa3ea444f51280afdcdd7.PageBreak = PageBreak.None;
            }

            // The non-short-circuit & evaluates all three operands; the element is hidden when the
            // row has neither a bill nor a hold ID and the third parameter is true.
            if (string.IsNullOrWhiteSpace(currentRow.CBILLCLBOID) & string.IsNullOrWhiteSpace(currentRow.CHOLDCLBOID) & (bool)cd184af9aef9fef88349f1ff626ce542b.Value)
            {
                ccd0e2972972aa3ea444f51280afdcdd7.Visible = false;
            }
            else
            {
                // Hides the element and stops when the c86cf3c8b4f782328b75f8b930738bffe parameter
                // is false or TOTAL is zero or negative.
                if (!(bool)c86cf3c8b4f782328b75f8b930738bffe.Value || currentRow.TOTAL <= 0)
                {
                    ccd0e2972972aa3ea444f51280afdcdd7.Visible = false; return;
                }

                // Without a bill ID the row reaches here only when CHOLDCLBOID is set or the
                // parameter tested first was false; the element shows only if a previous, payment
                // or other balance is non-zero.
                if (string.IsNullOrWhiteSpace(currentRow.CBILLCLBOID))
                {
                    if (currentRow.NPREVBAL == 0 & currentRow.NPAYBAL == 0 & currentRow.NOTHERBAL == 0)
                    {
                        ccd0e2972972aa3ea444f51280afdcdd7.Visible = false;
                    }
                    else
                    {
                        if (currentRow.TOTAL > 0)
                        {
                            ccd0e2972972aa3ea444f51280afdcdd7.Visible = true;
                        }
                        else
                        {
                            ccd0e2972972aa3ea444f51280afdcdd7.Visible = false;
                        }
                    }
                }
                else
                {
                    // When this parameter is false no branch below runs, so Visible keeps whatever
                    // value an earlier row left on the element.
                    if ((bool)cecd5cac9b42e8456637f839d461b1c41.Value)
                    {
                        if ((bool)c826dfc4fe9c35bb7603c508276895349.Value)
                        {
                            if (currentRow.CBILLCLBOID.Trim().Length > 0 & currentRow.TOTAL <= 0)
                            {
                                reportBand.Visible = false;
                            }
                            else if (currentRow.CBILLCLBOID.Trim().Length > 0 & !((bool)c722f09ca91038dc64666e6638c497369.Value) & currentRow.ReportGlobalBillFirstPageSC != null)
                            {
                                // Shown when the c722f09ca91038dc64666e6638c497369 parameter is
                                // false and the row has first-page records.
                                ccd0e2972972aa3ea444f51280afdcdd7.Visible = true;
                            }
                            else
                            {
                                ccd0e2972972aa3ea444f51280afdcdd7.Visible = false;
                            }
                        }
                        else
                        {
                            // Besides the same parameter and records, the first-page NTXNAMOUNT
                            // values must total exactly zero, so amounts 50 and -50 show the
                            // element and 50 alone hides it.
                            if (currentRow.CBILLCLBOID.Trim().Length > 0 & !((bool)c722f09ca91038dc64666e6638c497369.Value) && currentRow.ReportGlobalBillFirstPageSC != null && currentRow.ReportGlobalBillFirstPageSC.Sum(record => record.NTXNAMOUNT) == 0)
                            {
                                ccd0e2972972aa3ea444f51280afdcdd7.Visible = true;
                            }
                            else if (currentRow.CBILLCLBOID.Trim().Length == 0)
                            {
                                ccd0e2972972aa3ea444f51280afdcdd7.Visible = true;
                            }
                            else
                            {
                                ccd0e2972972aa3ea444f51280afdcdd7.Visible = false;
                            }
                        }
                    }
                }
            }
        }
        private void Detail3_BeforePrint(object sender, CancelEventArgs e)
        {
            // Visibility simply follows the parameter, evaluated again for each printing of this
            // band.
            if ((bool)ca253ee3cdd0c0584c8903c2fb4b805d2.Value)
            {
                cd773dc7bfab2d96e436e25fe64f60713.Visible = true;
            }
            else
            {
                cd773dc7bfab2d96e436e25fe64f60713.Visible = false;
            }
        }

        private void Detail5_BeforePrint(object sender, CancelEventArgs e)
        {
            // Same per-client page-break rule as in Detail2_BeforePrint, applied to a different
            // element; Detail6 through Detail12 repeat it for their own elements.
            if ((bool)IsPageBreakPerClient.Value)
            {
                c72f6bb8dcf29fdf8d928a04d67bd8b28.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                c72f6bb8dcf29fdf8d928a04d67bd8b28.PageBreak = PageBreak.None;
            }
        }

        private void Detail6_BeforePrint(object sender, CancelEventArgs e)
        {
            if ((bool)IsPageBreakPerClient.Value)
            {
                c791efe3d81991663e7d985cb86518d5f.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                c791efe3d81991663e7d985cb86518d5f.PageBreak = PageBreak.None;
            }
        }

        private void Detail7_BeforePrint(object sender, CancelEventArgs e)
        {
            if ((bool)IsPageBreakPerClient.Value)
            {
                cdef147e2418927e83ad3ef1d0027b559.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                cdef147e2418927e83ad3ef1d0027b559.PageBreak = PageBreak.None;
            }
        }

        private void Detail9_BeforePrint(object sender, CancelEventArgs e)
        {
            if ((bool)IsPageBreakPerClient.Value)
            {
                c10d21e182b2f6e4e59d3b1d8967fb063.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                c10d21e182b2f6e4e59d3b1d8967fb063.PageBreak = PageBreak.None;
            }
        }

        private void Detail8_BeforePrint(object sender, CancelEventArgs e)
        {
            if ((bool)IsPageBreakPerClient.Value)
            {
                c986bb2c648ebd0ed68337dc33d72d2c9.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                c986bb2c648ebd0ed68337dc33d72d2c9.PageBreak = PageBreak.None;
            }
        }

        private void Detail12_BeforePrint(object sender, CancelEventArgs e)
        {
            if ((bool)IsPageBreakPerClient.Value)
            {
                c26c329a3a6a7b6e90b4ff23715f72302.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                c26c329a3a6a7b6e90b4ff23715f72302.PageBreak = PageBreak.None;
            }
        }

        private void DetailReport3_BeforePrint(object sender, CancelEventArgs e)
        {
            // The rule is inverted here: with per-client breaks on this element gets none, and
            // otherwise it breaks before every entry, the first one included.
            if ((bool)IsPageBreakPerClient.Value)
            {
                c7c2e7e3776f12a485092fbf9f3647cce.PageBreak = PageBreak.None;
            }
            else
            {
                c7c2e7e3776f12a485092fbf9f3647cce.PageBreak = PageBreak.BeforeBand;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing is true, then lets XtraReport
            // release its own resources.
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
