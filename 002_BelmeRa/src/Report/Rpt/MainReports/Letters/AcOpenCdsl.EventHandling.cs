/*
 * Drives the per-row look of an account-opening letter report built on DevExpress XtraReports, in
 * before-print and row-changed handlers. ClientRow_Changed records the current client id in
 * lastClientId and uses it to find that client's record in lstReportData, then shows or hides the
 * signatory, power-of-attorney and nominee sections. LetterHead_BeforePrint later compares
 * lastClientId with a cell's text to pick the page label and logo, so it relies on the row handler
 * having run for the current client. The two table-row handlers hide the borders of empty rows,
 * and StatusText_BeforePrint picks captions from the row's status codes.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using System;
using System.ComponentModel;
using System.Linq;
namespace BelmeRa.Report.Rpt.MainReports.Letters {
    public partial class AcOpenCdsl : DevExpress.XtraReports.UI.XtraReport {
        #region Event Handling
        private void LetterHead_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // The header logic runs only when this parameter's value, cast to int, is 0 or 1; any
            // other value leaves the label and logo as they were.
            if ((int)(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156581)].Value) == 0 || (int)(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156581)].Value) == 1) {
                if (!IsCdslLogo) {
                    // Matching the client id saved by ClientRow_Changed selects one page label and
                    // a logo path built from the application's base directory; otherwise a
                    // different label is used and the logo is cleared.
                    if (lastClientId == cd4a0a0421429b09af68d1849ea5e2cf3.Text) {
                        lblPageNo.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(101681);
                        picBrandLogo.ImageUrl = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290244), AppDomain.CurrentDomain.BaseDirectory);
                    } else {
                        lblPageNo.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
                        picBrandLogo.ImageUrl = null;
                    }
                }
            }
        }
        private void FirstTableRow_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // Borders are reset to 1 on every print because the same cell controls are reused for
            // each data row, so a 0 set for an earlier empty row would otherwise carry over.
            c6efe2870f9661f702640d6fff23f3321.BorderWidth = 1F;
            cd8b1c11f244534f404325a533e607707.BorderWidth = 1F;
            c21f21b02356691f4d7173374c94b135c.BorderWidth = 1F;
            c5a2969f001fc5a7b2ab93134dfa1518c.BorderWidth = 1F;
            // A blank or whitespace first cell marks the row as empty: all four cells lose their
            // borders and the second cell gets a replacement text.
            if (string.IsNullOrWhiteSpace(c6efe2870f9661f702640d6fff23f3321.Text)) {
                c6efe2870f9661f702640d6fff23f3321.BorderWidth = 0F;
                cd8b1c11f244534f404325a533e607707.BorderWidth = 0F;
                c21f21b02356691f4d7173374c94b135c.BorderWidth = 0F;
                c5a2969f001fc5a7b2ab93134dfa1518c.BorderWidth = 0F;
                cd8b1c11f244534f404325a533e607707.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
            }
        }
        private void SecondTableRow_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // Same reset-then-hide pattern as the first row, applied to this row's four cells.
            c5084e0411011a3ba17f8401c395f1560.BorderWidth = 1F;
            cc8f8b88f9299f6a9795125c7a8835225.BorderWidth = 1F;
            ccc7f5147cfecbdbbf2ec5680b456aeac.BorderWidth = 1F;
            c927aa7d2323509d96c5552b98948d43e.BorderWidth = 1F;
            if (string.IsNullOrWhiteSpace(c5084e0411011a3ba17f8401c395f1560.Text)) {
                c5084e0411011a3ba17f8401c395f1560.BorderWidth = 0F;
                cc8f8b88f9299f6a9795125c7a8835225.BorderWidth = 0F;
                ccc7f5147cfecbdbbf2ec5680b456aeac.BorderWidth = 0F;
                c927aa7d2323509d96c5552b98948d43e.BorderWidth = 0F;
                cc8f8b88f9299f6a9795125c7a8835225.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
            }
        }
        private void ClientRow_Changed(object sender, EventArgs e) {
            // Builds the lookup key by concatenating the DP number and client id, e.g. "12" and
            // "34" give "1234"; when the two texts are equal, the key is just the DP number.
            string key = cellDpNumber.Text + cellClientId.Text;
            // Saved here so LetterHead_BeforePrint can compare the header cell against the most
            // recent client.
            lastClientId = cellClientId.Text;
            if (cellDpNumber.Text == cellClientId.Text) {
                key = cellDpNumber.Text;
            }
            RptAccountOpeningAndWelComeLetterSC row = lstReportData.Where(r => (r.NDPNUMBER + r.NCLIENTID) == key).FirstOrDefault();
            // The signatory section is shown only when the record carries signatory data.
            if (row.ReportAthoriseSignSC == null) {
                authoriseSignSection.Visible = false;
            } else {
                authoriseSignSection.Visible = true;
            }
            // When there is no power-of-attorney data, the section stays visible and a caption
            // cell gets a replacement text instead.
            if (row.ReportBoPoaSC == null) {
                boPoaSection.Visible = true;
                c05a50c4ea2f99c79251cbe1d303a8314.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290595);
            } else {
                boPoaSection.Visible = true;
            }
            // An empty first nominee name keeps its section visible but fills a cell with a
            // replacement text.
            if (string.IsNullOrWhiteSpace(row.NM1CNOMINEENM)) {
                nomineeSection1.Visible = true;
                c97f3d0b00d632a4e031de16bf508f5ea.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290608);
            } else {
                nomineeSection1.Visible = true;
            }
            // Nominees 2 to 10 each get a section that is shown only when the matching name field
            // has non-whitespace text.
            if (string.IsNullOrWhiteSpace(row.NM2CNOMINEENM)) {
                nomineeSection2.Visible = false;
            } else {
                nomineeSection2.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM3CNOMINEENM)) {
                nomineeSection3.Visible = false;
            } else {
                nomineeSection3.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM4CNOMINEENM)) {
                nomineeSection4.Visible = false;
            } else {
                nomineeSection4.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM5CNOMINEENM)) {
                nomineeSection5.Visible = false;
            } else {
                nomineeSection5.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM6CNOMINEENM)) {
                nomineeSection6.Visible = false;
            } else {
                nomineeSection6.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM7CNOMINEENM)) {
                nomineeSection7.Visible = false;
            } else {
                nomineeSection7.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM8CNOMINEENM)) {
                nomineeSection8.Visible = false;
            } else {
                nomineeSection8.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM9CNOMINEENM)) {
                nomineeSection9.Visible = false;
            } else {
                nomineeSection9.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM10CNOMINEENM)) {
                nomineeSection10.Visible = false;
                // Returning early here skips the line below, which would otherwise show the tenth
                // nominee section.
                return;
            }
            nomineeSection10.Visible = true;
        }
        private void StatusText_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // The current data row is cast with as and stored in the currentRow field for the
            // checks below.
            currentRow = GetCurrentRow() as RptAccountOpeningAndWelComeLetterSC;
            // Status code 25, or status 21 together with one specific sub-status string, selects
            // the first set of captions; every other combination falls through to the second set.
            if (currentRow.NCUSTOMERSTATUSCODE == 25 || (currentRow.NCUSTOMERSTATUSCODE == 21 && currentRow.CCUSTOMERSUBSTATUSCODE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41678))) {
                cellMemberIdCaption.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290629);
                cellMemberId.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290668);
                cellMemberCodeCaption.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290689);
            } else {
                cellMemberIdCaption.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290708);
                cellMemberId.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290735);
                cellMemberCodeCaption.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290770);
            }
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is only disposed when Dispose is called with disposing set to true and
            // the container exists.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
