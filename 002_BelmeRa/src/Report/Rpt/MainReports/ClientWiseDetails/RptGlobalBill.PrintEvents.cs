/*
 * Drives a DevExpress bill report whose bands are bound to child lists of GlobalBillMainSC rows.
 * One routine points each detail band at its data member, then splits the bound rows by
 * CBILLCLBOOTHERDP and writes one PDF per group into the folder held by a report parameter. The
 * BeforePrint handlers read boolean report parameters: chkIsDpShowSeperate sets page breaks, and
 * other flags hide or show the net-total and GSTIN footers. The serial-number handlers share three
 * cells and clear one another's text. DisplaySummary then adds the value held in one of those
 * cells to a summary total before formatting it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using System.Windows.Forms;
using BelmeRa.Model;
using DevExpress.XtraRichEdit.Services;
using DevExpress.Data.Browsing;
using DevExpress.XtraPrinting;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptGlobalBill : DevExpress.XtraReports.UI.XtraReport
    {
        // The report formats a bill cell can name; only the value's name is used.
        internal static class RptGlobalBill_IND
        {
            internal enum ReportFormatSc
            {
                /// <summary>
                /// DisplaySummary compares a cell's Name with this member's name, so a cell named
                /// "ViewGlobalBill" gets the serial-number adjustment.
                /// </summary>
                ViewGlobalBill
            }
        }
        // The AppSetting names this report reads; their values are not in the source, so each member holds its own name.
        internal static class AppSetting
        {
            /// <summary>
            /// Used as the key into Parameters to read the folder that the per-group PDFs are
            /// written to.
            /// </summary>
            internal const string ParaGlobalBillPath = nameof(ParaGlobalBillPath);
        }
        // The GroupHeaderLevelSCS values this report reads; their values are not in the source, so each member holds its own name.
        internal enum GroupHeaderLevelSCS
        {
            /// <summary>
            /// Each name is turned into a string with ToString and assigned as a band's DataMember,
            /// so it must match a property on the bound row type.
            /// </summary>
            RptCompanyDetails,
            GSTINFooterDetails,
            GSTINGroupingDetails,
            GetClientDetails,
            NoRecordSCData,
            CompanyChargesFirstPage,
            BillDetailTranscation,
        }
        private DevExpress.XtraReports.UI.DetailReportBand ClientDetail;
        private DevExpress.XtraReports.UI.DetailReportBand ClientHeader;
        private DevExpress.XtraReports.UI.DetailReportBand CompanyFooter;
        private DevExpress.XtraReports.UI.XRLabel GSTINFooter;
        private DevExpress.XtraReports.UI.DetailReportBand GSTINHeader2;
        private DevExpress.XtraReports.Parameters.Parameter IsBlankBOId;
        private DevExpress.XtraReports.Parameters.Parameter IsShowFirstPage;
        private DevExpress.XtraReports.Parameters.Parameter IsShowFirstPageValue;
        private DevExpress.XtraReports.UI.DetailReportBand NoData;
        /// <summary>
        /// Set from the current row in the net-total handler and read only there, so it reflects
        /// the row being printed at that moment.
        /// </summary>
        private GlobalBillMainSC _objItem;
        private DevExpress.XtraReports.UI.XRTableCell cellContinuousNumber;
        private DevExpress.XtraReports.UI.XRTableCell cellSrno;
        private DevExpress.XtraReports.UI.XRTableCell cellSrnoTransaction;
        private DevExpress.XtraReports.UI.XRTableCell cellSrnoTransactionGroupHeader;
        /// <summary>
        /// Read by every page-break handler: when true, most bands break before each entry except
        /// the first, while ClientHeader does the reverse.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter chkIsDpShowSeperate;
        private DevExpress.XtraReports.Parameters.Parameter chkIsGstinFooter;
        private DevExpress.XtraReports.Parameters.Parameter chkIsOnlyviceGchargesShow;
        private DevExpress.XtraReports.UI.DetailReportBand firstPage;
        private DevExpress.XtraReports.Parameters.Parameter isBillFormatShowInrAmt;
        private DevExpress.XtraReports.UI.DetailReportBand reportFooterBand1;
        private DevExpress.XtraReports.UI.DetailReportBand xrSubheaderGroupHeaderLevel3;
        #region Function
        /// <summary>
        /// Bands must be bound to their data members before the export loop, because each export
        /// renders the report with these bindings.
        /// </summary>
        private void RptSummaryNOTICallMail_BeforePrint()
        {
            #region GROUPHEADERLEVEL
            this.xrSubheaderGroupHeaderLevel3.DataMember = GroupHeaderLevelSCS.RptCompanyDetails.ToString();
            this.CompanyFooter.DataMember = GroupHeaderLevelSCS.GSTINFooterDetails.ToString();
            this.GSTINHeader2.DataMember = GroupHeaderLevelSCS.GSTINGroupingDetails.ToString();
            this.ClientDetail.DataMember = GroupHeaderLevelSCS.GetClientDetails.ToString();
            this.NoData.DataMember = GroupHeaderLevelSCS.NoRecordSCData.ToString();
            this.firstPage.DataMember = GroupHeaderLevelSCS.CompanyChargesFirstPage.ToString();
            this.reportFooterBand1.DataMember = GroupHeaderLevelSCS.BillDetailTranscation.ToString();
            #endregion

            // Captured before the loop because DataSource is replaced on every pass; the grouping
            // keeps working on this full list.
            List<GlobalBillMainSC> _objResult = this.DataSource as List<GlobalBillMainSC>;

            // A trailing backslash is appended, so the parameter should hold a folder path without
            // one.
            var globalBill = Convert.ToString(this.Parameters[AppSetting.ParaGlobalBillPath].Value) + "\\";
            // Taking the first row of each CBILLCLBOOTHERDP group after ordering by CTMID gives
            // one representative per group, and that row's CCLIENTBOID names the file. For
            // example, rows (CTMID 1, key A, client X), (2, B, Y), (3, A, Z) yield A→X and B→Y.
            foreach (var item in _objResult.OrderBy(i => i.CTMID).GroupBy(g => g.CBILLCLBOOTHERDP).Select(p => p.First()).ToList())
            {
                // Collects every row with the representative's key, in the original list order, as
                // the data for that group's PDF.
                var groupResult = _objResult.Where(i => i.CBILLCLBOOTHERDP == item.CBILLCLBOOTHERDP).ToList();
                if (groupResult != null && groupResult.Count > 0)
                {
                    this.DataSource = groupResult;
                    // Produces a name such as "<folder>\Bill-X.PDF". Two groups whose first rows
                    // share a CCLIENTBOID write to the same path, and the later file replaces the
                    // earlier one.
                    string path = String.Format("{0}Bill-{1}.PDF", globalBill, item.CCLIENTBOID);
                    this.ExportToPdf(path);
                    // Clears the rendered pages so the next group's export starts from an empty
                    // document.
                    this.Pages.Clear();
                }
            }
        }
        #endregion

        #region Function
        /// <summary>
        /// Decides whether reportFooterBand1 shows for the current row, checking in order: blank BO
        /// ids, the charges flag and total, a blank bill BO id, then the first-page rules. When
        /// IsShowFirstPage is false, none of the final branches run, and Visible keeps the value
        /// set for an earlier row.
        /// </summary>
        private void cellClientBillNetTotal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DetailReportBand band = (DetailReportBand)sender;
            this._objItem = this.GetCurrentRow() as GlobalBillMainSC;
            if ((bool)chkIsDpShowSeperate.Value)
            {
                this.reportFooterBand1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            }
            else { this.reportFooterBand1.PageBreak = DevExpress.XtraReports.UI.PageBreak.None; };

            // With both BO ids blank or whitespace and IsBlankBOId on, the footer is hidden and no
            // later rule is checked.
            if ((string.IsNullOrWhiteSpace(this._objItem.CBILLCLBOID) & string.IsNullOrWhiteSpace(this._objItem.CHOLDCLBOID)) & (bool)this.IsBlankBOId.Value)
            { this.reportFooterBand1.Visible = false; return; }

            // Past this point TOTAL is known to be greater than zero and chkIsOnlyviceGchargesShow
            // is true.
            if (!(bool)this.chkIsOnlyviceGchargesShow.Value || this._objItem.TOTAL <= 0)
            {
                this.reportFooterBand1.Visible = false;
                return;
            }
            // A row with no bill BO id is shown only if at least one of the previous, pay or other
            // balances is non-zero.
            if (string.IsNullOrWhiteSpace(this._objItem.CBILLCLBOID))
            {
                if ((this._objItem.NPREVBAL == 0 & this._objItem.NPAYBAL == 0) & this._objItem.NOTHERBAL == 0)
                { this.reportFooterBand1.Visible = false; }
                else
                {
                    if (this._objItem.TOTAL > 0)
                    { this.reportFooterBand1.Visible = true; }
                    else { this.reportFooterBand1.Visible = false; };
                }
                return;
            }
            if ((bool)this.IsShowFirstPage.Value)
            {
                if ((bool)this.isBillFormatShowInrAmt.Value)
                {
                    if (this._objItem.CBILLCLBOID.Trim().Length > 0 && this._objItem.TOTAL <= 0)
                    {
                        // This hides the band that raised the event (the sender), not
                        // reportFooterBand1.
                        band.Visible = false;
                    }
                    else if (this._objItem.CBILLCLBOID.Trim().Length > 0 && !(bool)this.IsShowFirstPageValue.Value && this._objItem.ReportGlobalBillFirstPageSC != null)
                    { this.reportFooterBand1.Visible = true; }
                    else
                    {
                        this.reportFooterBand1.Visible = false;
                    }
                }
                else
                {
                    // Requires the summed NOTHERCHRGS of the first-page list to be exactly zero.
                    // Charges of 0 and 0, or 50 and -50, show the footer; a single 30 hides it.
                    if (this._objItem.CBILLCLBOID.Trim().Length > 0 && !(bool)this.IsShowFirstPageValue.Value && this._objItem.ReportGlobalBillFirstPageSC != null && this._objItem.ReportGlobalBillFirstPageSC.Sum(i => i.NOTHERCHRGS) == 0)
                    { this.reportFooterBand1.Visible = true; }
                    else if (this._objItem.CBILLCLBOID.Trim().Length == 0)
                    { this.reportFooterBand1.Visible = true; }
                    else
                    {
                        this.reportFooterBand1.Visible = false;
                    }
                }
            }
        }
        #endregion

        #region Function
        private void cellGstinTotal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shows or hides the GSTIN footer label to match the chkIsGstinFooter parameter on
            // every print of the cell.
            if ((bool)this.chkIsGstinFooter.Value)
            {
                this.GSTINFooter.Visible = true;
            }
            else
            {
                this.GSTINFooter.Visible = false;
            }
        }
        #endregion

        #region Function
        private void GSTINHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((bool)this.chkIsDpShowSeperate.Value)
            {
                // With separate DP pages, every company header after the first starts on a new
                // page.
                this.xrSubheaderGroupHeaderLevel3.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                this.xrSubheaderGroupHeaderLevel3.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
        }

        private void GSTINHeader2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((bool)this.chkIsDpShowSeperate.Value)
            {
                this.GSTINHeader2.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            }
            else { this.GSTINHeader2.PageBreak = DevExpress.XtraReports.UI.PageBreak.None; }
        }

        #endregion

        #region Function
        private void ClientDetail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((bool)this.chkIsDpShowSeperate.Value)
            {
                this.ClientDetail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            }
            else { this.ClientDetail.PageBreak = DevExpress.XtraReports.UI.PageBreak.None; };
        }
        #endregion

        #region Function
        private void NoData_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((bool)this.chkIsDpShowSeperate.Value)
            {
                this.NoData.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                this.NoData.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
        }
        #endregion

        #region Function
        private void firstPage_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((bool)this.chkIsDpShowSeperate.Value)
            {
                this.firstPage.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                this.firstPage.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
        }
        #endregion

        #region Function
        private void CompanyFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((bool)this.chkIsDpShowSeperate.Value)
            {
                this.CompanyFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                this.CompanyFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
        }
        #endregion

        #region Function
        /// <summary>
        /// Inverted relative to the other bands: the client header breaks before every entry,
        /// including the first, only when DPs are not shown separately.
        /// </summary>
        private void ClientHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((bool)this.chkIsDpShowSeperate.Value)
            {
                this.ClientHeader.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
            else
            {
                this.ClientHeader.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            }
        }
        #endregion

        /// <summary>
        /// Moves the serial text into one of two display cells, depending on its marker. The last
        /// two characters are dropped, so "AB12.x" gives "AB12". A "." sends the text to the
        /// group-header cell, and an "@" sends it to cellSrno.
        /// </summary>
        private void cellSrno_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XRTableCell xrCell = (XRTableCell)sender;
            if (xrCell != null)
            {
                // Clears the continuous-number cell so that only one numbering style shows for
                // this row.
                xrCell.Text = this.cellContinuousNumber.Text = string.Empty;
                // The "." test is done first, so text containing both markers is treated as a
                // group header.
                if (this.cellSrnoTransaction.Text.Contains("."))
                {
                    this.cellSrnoTransactionGroupHeader.Text = this.cellSrnoTransaction.Text.Substring(0, this.cellSrnoTransaction.Text.Length - 2);
                    this.cellSrno.Text = string.Empty;

                }
                else if (this.cellSrnoTransaction.Text.Contains("@"))
                {
                    this.cellSrno.Text = this.cellSrnoTransaction.Text.Substring(0, this.cellSrnoTransaction.Text.Length - 2);
                    this.cellSrnoTransactionGroupHeader.Text = string.Empty;
                }
            }

        }

        #region Function
        /// <summary>
        /// Shows only the last two characters of the transaction serial, so "0107" displays "07".
        /// It first clears the cells that cellSrno_BeforePrint fills, so they carry no stale
        /// values.
        /// </summary>
        private void CONTINUOUSNumber_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XRTableCell xrCell = (XRTableCell)sender;
            this.cellSrno.Text = this.cellSrnoTransactionGroupHeader.Text = string.Empty;
            if (xrCell != null)
            {
                if (!string.IsNullOrWhiteSpace(this.cellSrnoTransaction.Text))
                {
                    // Substring needs the text to be at least two characters long; the whitespace
                    // check above guards only against empty text.
                    this.cellContinuousNumber.Text = string.Format("{0}", this.cellSrnoTransaction.Text.Substring(this.cellSrnoTransaction.Text.Length - 2, 2));
                }
            }
        }
        #endregion

        #region
        /// <summary>
        /// Adjusts a summary's displayed text by adding the number held in a serial cell. For
        /// example, group-header text "10.5" and a summary of "4.25" display "14.75". A blank
        /// summary counts as zero, and a blank serial cell leaves the summary unchanged.
        /// </summary>
        private void DisplaySummary(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            try
            {
                XRTableCell xrCell = (XRTableCell)sender;
                if (xrCell != null)
                {
                    // The GSTIN total takes its extra amount from the group-header cell; the
                    // ViewGlobalBill cell takes it from cellSrno.
                    if (xrCell.Name == "GSTINTotal")
                    {
                        e.Text = !string.IsNullOrWhiteSpace(this.cellSrnoTransactionGroupHeader.Text) ? Convert
                             .ToString(Convert.ToDouble(this
                             .cellSrnoTransactionGroupHeader.Text) + (string.IsNullOrWhiteSpace(e.Text) ? default(double)
                             : Convert.ToDouble(e.Text))) : e.Text;
                    }
                    else if (xrCell.Name == RptGlobalBill_IND.ReportFormatSc.ViewGlobalBill.ToString())
                    {
                        e.Text = !string.IsNullOrWhiteSpace(this.cellSrno.Text) ? Convert
                         .ToString(Convert.ToDouble(this
                         .cellSrno.Text) + (string.IsNullOrWhiteSpace(e.Text) ? default(double)
                         : Convert.ToDouble(e.Text))) : e.Text;
                    }
                    // Applied to every cell that uses this handler, so a non-numeric or empty
                    // result throws and is caught below.
                    e.Text = string.Format("{0:0.00}", Convert.ToDouble(e.Text));
                }
            }
            catch (Exception)
            {
                // Any parse failure, or a sender that is not a table cell, blanks the text instead
                // of stopping the print.
                e.Text = string.Empty;
            }
        }
        #endregion
    }
}
