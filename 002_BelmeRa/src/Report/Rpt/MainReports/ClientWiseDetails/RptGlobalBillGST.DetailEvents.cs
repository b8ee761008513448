/*
 * Event handlers for a DevExpress report that fill bill cells from the current GlobalBillMainSC
 * row and decide which bands print and where pages break. detailReport_BeforePrint and
 * xrTableCell13_PreviewClick load the shared global_bill field from the current row, and the click
 * handlers for the total cells read it. Detail_BeforePrint copies xrTableCell8's text into
 * xrTableCell29 or xrTableCell13, and xrTableCell28_TextFormatting adds those values to the right
 * or left column amount. The boolean report parameters pageBreak_cp, printBill_cp, noActivity,
 * billClient_cp and cbBillWithZero choose the page breaks and which bands are visible.
 */
using DevExpress.XtraReports.Parameters;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails {
    public partial class RptGlobalBillGST : DevExpress.XtraReports.UI.XtraReport {
        // The Common names this report reads; their values are not in the source, so each member holds its own name.
        internal static class Common
        {
            internal const string gss_strRupeesFormet = nameof(gss_strRupeesFormet);
            internal const string gss_strSell = nameof(gss_strSell);
            internal const string gss_strEarth = nameof(gss_strEarth);
            internal const string gss_strCol_Right = nameof(gss_strCol_Right);
            internal const string gss_strColLeft = nameof(gss_strColLeft);
            internal const string gss_strUserName = nameof(gss_strUserName);
        }

        /// <summary>
        /// Shows the BROKERAGE total: it sums AMOUNT over the first-page rows whose COLUMN_HEADED
        /// equals "BROKERAGE". With no matching rows the sum is 0, and with a null collection the
        /// cell stays empty.
        /// </summary>
        private void xrTableCell18_PreviewClick(object sender, CancelEventArgs e) {
			var cell = (DevExpress.XtraReports.UI.XRTableCell)sender;
			cell.Text = string.Empty;

			if(global_bill.ReportGlobalBillFirstPageSC!=null)
			cell.Text= string.Format(Common.gss_strRupeesFormet
				, global_bill.ReportGlobalBillFirstPageSC.Where(x=> x.COLUMN_HEADED== "BROKERAGE").
				Sum(x=> x.AMOUNT));
		}

        /// <summary>
        /// Same pattern as the brokerage cell, summing the rows headed "OTHERS".
        /// </summary>
        private void xrTableCell39_PreviewClick(object sender, CancelEventArgs e) {
			var cell = (DevExpress.XtraReports.UI.XRTableCell)sender;
			cell.Text = string.Empty;
			if (global_bill.ReportGlobalBillFirstPageSC != null)
			cell.Text = string.Format(Common.gss_strRupeesFormet, global_bill.ReportGlobalBillFirstPageSC.
				Where(x => x.COLUMN_HEADED == "OTHERS").
				Sum(x => x.AMOUNT));
		}

        /// <summary>
        /// Same pattern, summing the rows headed "PROCESS FEES".
        /// </summary>
        private void xrTableCell36_PreviewClick(object sender, CancelEventArgs e) {
			var cell = (DevExpress.XtraReports.UI.XRTableCell)sender;
			cell.Text = string.Empty;
			if (global_bill.ReportGlobalBillFirstPageSC != null)
				cell.Text = string.Format(Common.gss_strRupeesFormet, global_bill.ReportGlobalBillFirstPageSC.
				Where(x => x.COLUMN_HEADED == "PROCESS FEES").
				Sum(x => x.AMOUNT));
        }

        /// <summary>
        /// Same pattern, summing the rows headed "DP CHARGES".
        /// </summary>
        private void xrTableCell33_PreviewClick(object sender, CancelEventArgs e) {
			var cell = (DevExpress.XtraReports.UI.XRTableCell)sender;
			cell.Text = string.Empty;
			if (global_bill.ReportGlobalBillFirstPageSC != null)
				cell.Text = string.Format(Common.gss_strRupeesFormet, global_bill.ReportGlobalBillFirstPageSC.
				Where(x => x.COLUMN_HEADED == "DP CHARGES").
				Sum(x => x.AMOUNT));
		}

        /// <summary>
        /// The tax total adds the "Total Taxes" first-page amounts to every AMOUNT in
        /// ReportTranscationOnlySC. Only the first-page collection is checked for null. For
        /// example, 40 plus transaction amounts of 10 and 5 gives 55.
        /// </summary>
        private void xrTableCell29_PreviewClick(object sender, CancelEventArgs e) {
			var cell = (DevExpress.XtraReports.UI.XRTableCell)sender;
			cell.Text = string.Empty;
			if (global_bill.ReportGlobalBillFirstPageSC != null)
				cell.Text = string.Format(Common.gss_strRupeesFormet, global_bill.ReportGlobalBillFirstPageSC.
				Where(x => x.COLUMN_HEADED == "Total Taxes").
				Sum(x => x.AMOUNT) + global_bill.ReportTranscationOnlySC.Sum(x => x.AMOUNT));
		}

        /// <summary>
        /// Clears the two split cells, then writes the last two characters of xrTableCell8's text
        /// into xrTableCell15.
        /// </summary>
        private void xrTableCell15_PreviewClick(object sender, CancelEventArgs e) {
			var cell = (DevExpress.XtraReports.UI.XRTableCell)sender;
			xrTableCell13.Text = string.Empty;
			xrTableCell29.Text = string.Empty;

			if(cell != null)
            {
				if(!string.IsNullOrWhiteSpace(xrTableCell8.Text))
				xrTableCell15.Text = string.Format(Common.gss_strRupeesFormet, xrTableCell8.Text.Substring(xrTableCell8.Text.Length - 2,2));
			}
        }

        /// <summary>
        /// The sender is cast to a table cell, and both it and xrTableCell15 are cleared. The text
        /// of xrTableCell8, minus its last two characters, goes to xrTableCell29 when it contains
        /// the sell marker or to xrTableCell13 when it contains the earth marker. The cell that is
        /// not chosen is cleared. If neither marker is present, both keep their previous text.
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e) {
			var cell = (DevExpress.XtraReports.UI.XRTableCell)sender;
			if (cell != null)
			{
				cell.Text = xrTableCell15.Text = string.Empty;
				if (xrTableCell8.Text.Contains(Common.gss_strSell))
				{
					// For example, "ABC12" becomes "ABC".
					xrTableCell29.Text = xrTableCell8.Text.Substring(0, xrTableCell8.Text.Length - 2);
					xrTableCell13.Text = string.Empty;
				}
				else if (xrTableCell8.Text.Contains(Common.gss_strEarth))
				{
					xrTableCell13.Text = xrTableCell8.Text.Substring(0, xrTableCell8.Text.Length - 2);
					xrTableCell29.Text = string.Empty;
				}
			}
		}

        /// <summary>
        /// The cell's Name selects the column. The right column adds xrTableCell29's value and the
        /// left column adds xrTableCell13's value, and blank text counts as 0. For example, a split
        /// value of "100" and a cell value of "25" give 125 before formatting.
        /// </summary>
        private void xrTableCell28_TextFormatting(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e) {
			try
			{
				var row = (DevExpress.XtraReports.UI.XRTableCell)sender;
				if (row != null)
				{
					if(row.Name == Common.gss_strCol_Right)
					{
						e.Text = !string.IsNullOrWhiteSpace(xrTableCell29.Text) ? Convert.ToString(Convert.ToDouble(xrTableCell29.Text) + (string.IsNullOrWhiteSpace(e.Text)? 0: Convert.ToDouble(e.Text))) : e.Text;
					}
					else if (row.Name == Common.gss_strColLeft)
					{
						e.Text = !string.IsNullOrWhiteSpace(xrTableCell13.Text) ? Convert.ToString(Convert.ToDouble(xrTableCell13.Text) + (string.IsNullOrWhiteSpace(e.Text) ? 0 : Convert.ToDouble(e.Text))) : e.Text;
					}
					e.Text = string.Format(Common.gss_strRupeesFormet, Convert.ToDouble(e.Text));
				}
			}
			catch (Exception)
			{
				e.Text = string.Empty;
			}
		}

        /// <summary>
        /// Refreshes global_bill for the current row, then decides if billDetailBand prints. Each
        /// check that hides the band returns at once, so the order of the checks matters.
        /// </summary>
        private void detailReport_BeforePrint(object sender, CancelEventArgs e) {
			var lob_report =(DevExpress.XtraReports.UI.DetailReportBand)  sender;
			global_bill = GetCurrentRow() as GlobalBillMainSC;
			if((bool)pageBreak_cp.Value)
            {					
					billDetailBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
				}
				else { 
					billDetailBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.None; 
			}

			// All three operands are evaluated because the operator is & rather than &&. The band
			// is hidden for a row with neither client ID when noActivity is set.
			if (string.IsNullOrWhiteSpace(global_bill.CBILLCLBOID) & string.IsNullOrWhiteSpace(global_bill.CHOLDCLBOID) & (bool)noActivity.Value)
			{
				billDetailBand.Visible = false;
				return;
			}
			if(!(bool)printBill_cp.Value || global_bill.TOTAL <= 0)
            {
				billDetailBand.Visible = false;
				return;
			}
			// With no bill client ID, the band prints only if at least one of the three balances
			// is non-zero.
			if (string.IsNullOrWhiteSpace(global_bill.CBILLCLBOID))
			{
				if (global_bill.NPREVBAL == 0 & global_bill.NPAYBAL == 0 & global_bill.NOTHERBAL == 0)
				{						
						billDetailBand.Visible = false;						
						return;
				}
				else
	            {
					if (global_bill.TOTAL > 0)
					{
						billDetailBand.Visible = true;
					}
					else
					{
						billDetailBand.Visible = false;
					}
						return;
				}
			}
			// From here on, CBILLCLBOID is non-blank and TOTAL is positive, because the earlier
			// checks returned otherwise. When billClient_cp is false, the band's visibility is
			// left unchanged.
			if ((bool)billClient_cp.Value)
			{
				if ((bool)cbBillWithZero.Value)
				{
					if (global_bill.CBILLCLBOID.Trim().Length > 0 & global_bill.TOTAL <= 0)
                    {
						// This hides the sender band itself, not billDetailBand.
						lob_report.Visible = false;
						return;
					}
					if (global_bill.CBILLCLBOID.Trim().Length > 0 )
                    {
						// The detail band shows only when there is no first-page collection.
						if(global_bill.ReportGlobalBillFirstPageSC == null)
                        {
							billDetailBand.Visible = true;
						}
						else
                        {
							billDetailBand.Visible = false;
							return;
						}
					}
					else
                    {
						billDetailBand.Visible = false;
					}
				}
				else
				{					
					if (global_bill.CBILLCLBOID.Trim().Length > 0)
					{
						if (global_bill.ReportGlobalBillFirstPageSC == null)
						{
							billDetailBand.Visible = true;
						}
						else
						{
							billDetailBand.Visible = false;
							return;
						}
					}
					else if (global_bill.CBILLCLBOID.Trim().Length == 0)
					{
						billDetailBand.Visible = true;
					}
					else
					{
						billDetailBand.Visible = false;
					}
				}
			}
		}

        /// <summary>
        /// xrSubreport1 prints only when limitColumnPage_cp is true.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, CancelEventArgs e) {
			if((bool)limitColumnPage_cp.Value)
            {
				xrSubreport1.Visible = true;
            }
            else
            {
				xrSubreport1.Visible = false;
			}
		}

        /// <summary>
        /// The income-tax band ends its page only when pageBreak_cp is set. The handlers below
        /// apply the same rule to their own bands.
        /// </summary>
        private void xrcPageBreakIcomeTax_BeforePrint(object sender, CancelEventArgs e) {
			if ((bool)pageBreak_cp.Value)
			{
				xrcPageBreakIcomeTax.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
			}
			else
			{
				xrcPageBreakIcomeTax.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
			}
		}

        /// <summary>
        /// Shows the user-name label, but clears it and xrTableCell12 when that cell's text is
        /// exactly "0.00". Other ways of writing zero, such as "0", do not match.
        /// </summary>
        private void xrTableCell40_PreviewClick(object sender, CancelEventArgs e) {
			xrTableCell1.Text = Common.gss_strUserName;
			if (xrTableCell12.Text == "0.00")
			{
				xrTableCell1.Text = string.Empty;
				xrTableCell12.Text = string.Empty;
			}
		}

        /// <summary>
        /// This is the page-break rule applied to topMargin5.
        /// </summary>
        private void TopMarginBand3_PreviewClick(object sender, CancelEventArgs e) {
			if ((bool)pageBreak_cp.Value)
			{
				topMargin5.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
			}
			else
			{
				topMargin5.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
			}
		}

        /// <summary>
        /// This is the page-break rule applied to xrDetailReport3.
        /// </summary>
        private void xrDetailReport3_BeforePrint(object sender, CancelEventArgs e) {
			if ((bool)pageBreak_cp.Value)
			{
				xrDetailReport3.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
			}
			else
			{
				xrDetailReport3.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
			}
		}

        /// <summary>
        /// This is the page-break rule applied to xrDetailReport4.
        /// </summary>
        private void xrDetailReport4_BeforePrint(object sender, CancelEventArgs e) {
			if ((bool)pageBreak_cp.Value)
			{
				xrDetailReport4.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
			}
			else
			{
				xrDetailReport4.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
			}
		}

        /// <summary>
        /// This is the page-break rule applied to xrDetailReport5.
        /// </summary>
        private void xrDetailReport5_BeforePrint(object sender, CancelEventArgs e) {
			if ((bool)pageBreak_cp.Value)
			{
				xrDetailReport5.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
			}
			else
			{
				xrDetailReport5.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
			}
		}

        /// <summary>
        /// This is the page-break rule applied to xrDetailReport6.
        /// </summary>
        private void xrDetailReport6_BeforePrint(object sender, CancelEventArgs e) {
			if ((bool)pageBreak_cp.Value)
			{
				xrDetailReport6.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
			}
			else
			{
				xrDetailReport6.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
			}
		}

        /// <summary>
        /// Reloads global_bill, then shows xrDetailReport2 only when the stamp-duty list has
        /// entries. A null list and an empty list are both treated as having none.
        /// </summary>
        private void xrTableCell13_PreviewClick(object sender, CancelEventArgs e) {
			global_bill = GetCurrentRow() as GlobalBillMainSC;

			if (global_bill.ReportGlobalStampDutySC == null || global_bill.ReportGlobalStampDutySC.Count == 0)
            {
				xrDetailReport2.Visible = false;
			}
			else
            {
				// When stamp duty prints, the income-tax band is hidden.
				xrcPageBreakIcomeTax.Visible = false;
				xrDetailReport2.Visible = true;
			}
			if ((bool)pageBreak_cp.Value)
			{
				xrDetailReport2.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
			}
			else
			{
				xrDetailReport2.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
			}
		}
    }
}
