using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using System;
using System.ComponentModel;
using System.Linq;
namespace BelmeRa.Report.Rpt.MainReports.Letters {
    public partial class AcOpenCdsl : DevExpress.XtraReports.UI.XtraReport {
        #region Event Handling
        private void LetterHead_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // The letterhead text and logo change only when this parameter is 0 or 1 and the flag
            // below is false. Any other case leaves them as the previous band left them.
            if ((int)(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156581)].Value) == 0 || (int)(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156581)].Value) == 1) {
                if (!IsCdslLogo) {
                    if (c2fe900113de535a98bade1313916079a == cd4a0a0421429b09af68d1849ea5e2cf3.Text) {
                        c10240cc57504871d311293312879fb2d.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(101681);
                        // The logo path is built from the application's base directory, so the
                        // image file must sit under the folder the program runs from.
                        cb692c5055c35d2df2ec53c4082e2d9e8.ImageUrl = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290244), AppDomain.CurrentDomain.BaseDirectory);
                    } else {
                        c10240cc57504871d311293312879fb2d.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
                        // The logo is cleared here so the previous client's logo does not carry
                        // over to this letter.
                        cb692c5055c35d2df2ec53c4082e2d9e8.ImageUrl = null;
                    }
                }
            }
        }
        private void FirstTableRow_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // Widths are reset to 1 first because the same cells are reused for every row. Without
            // the reset, zero widths set for one blank row would stay on all later rows.
            c6efe2870f9661f702640d6fff23f3321.BorderWidth = 1F;
            cd8b1c11f244534f404325a533e607707.BorderWidth = 1F;
            c21f21b02356691f4d7173374c94b135c.BorderWidth = 1F;
            c5a2969f001fc5a7b2ab93134dfa1518c.BorderWidth = 1F;
            if (string.IsNullOrWhiteSpace(c6efe2870f9661f702640d6fff23f3321.Text)) {
                c6efe2870f9661f702640d6fff23f3321.BorderWidth = 0F;
                cd8b1c11f244534f404325a533e607707.BorderWidth = 0F;
                c21f21b02356691f4d7173374c94b135c.BorderWidth = 0F;
                c5a2969f001fc5a7b2ab93134dfa1518c.BorderWidth = 0F;
                // On a blank row the borders are hidden and this cell's text is replaced too.
                cd8b1c11f244534f404325a533e607707.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
            }
        }
        private void SecondTableRow_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // The widths are reset for the same reason as in the first row: the cells are reused
            // for every row.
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
            // The lookup key is the two texts joined, for example "12" and "34" give "1234". When
            // the texts are equal, the key is the single text, so "12" and "12" give "12", not
            // "1212".
            string key = cb635b02365bd6f34c2e74245745269e7.Text + cf8acf4bdc35cf63aeea3f8972010dc61.Text;
            // LetterHead_BeforePrint compares against this stored value, so the letterhead follows
            // the most recent row change.
            c2fe900113de535a98bade1313916079a = cf8acf4bdc35cf63aeea3f8972010dc61.Text;
            if (cb635b02365bd6f34c2e74245745269e7.Text == cf8acf4bdc35cf63aeea3f8972010dc61.Text) {
                key = cb635b02365bd6f34c2e74245745269e7.Text;
            }
            // Only the first entry whose joined number and client id match the key is used.
            RptAccountOpeningAndWelComeLetterSC row = lstReportData.Where(r => (r.NDPNUMBER + r.NCLIENTID) == key).FirstOrDefault();
            // The signatory section is shown only when this row has signatory data.
            if (row.ReportAthoriseSignSC == null) {
                c677f662e4b9c77f591b97c7865470914.Visible = false;
            } else {
                c677f662e4b9c77f591b97c7865470914.Visible = true;
            }
            if (row.ReportBoPoaSC == null) {
                c1148af011e69fe9410a272c3faef9d8c.Visible = true;
                c05a50c4ea2f99c79251cbe1d303a8314.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290595);
            } else {
                c1148af011e69fe9410a272c3faef9d8c.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM1CNOMINEENM)) {
                c59ae2b467892463c286663de22539193.Visible = true;
                c97f3d0b00d632a4e031de16bf508f5ea.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290608);
            } else {
                c59ae2b467892463c286663de22539193.Visible = true;
            }
            // Nominee sections 2 to 10 are hidden when the name is null, empty or whitespace only.
            if (string.IsNullOrWhiteSpace(row.NM2CNOMINEENM)) {
                caa7dcd4d34f07f252c246a120207b4b9.Visible = false;
            } else {
                caa7dcd4d34f07f252c246a120207b4b9.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM3CNOMINEENM)) {
                ca86a0dd3bf179bc0f3c1b9985a57b27b.Visible = false;
            } else {
                ca86a0dd3bf179bc0f3c1b9985a57b27b.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM4CNOMINEENM)) {
                ca62fdbb5b0c6d2afdd9c2df64791af68.Visible = false;
            } else {
                ca62fdbb5b0c6d2afdd9c2df64791af68.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM5CNOMINEENM)) {
                c7c8852f0bda879e4c5c84c7c1d74b142.Visible = false;
            } else {
                c7c8852f0bda879e4c5c84c7c1d74b142.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM6CNOMINEENM)) {
                c401ef2188e1c4886918edbd7e71b06ef.Visible = false;
            } else {
                c401ef2188e1c4886918edbd7e71b06ef.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM7CNOMINEENM)) {
                c04ed7ea030fd113da4ef70bc24c5ed15.Visible = false;
            } else {
                c04ed7ea030fd113da4ef70bc24c5ed15.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM8CNOMINEENM)) {
                c9d7f71bc5be32e109a4b9355bbec2396.Visible = false;
            } else {
                c9d7f71bc5be32e109a4b9355bbec2396.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM9CNOMINEENM)) {
                cbce220206c076b469b2baf7a84ada54f.Visible = false;
            } else {
                cbce220206c076b469b2baf7a84ada54f.Visible = true;
            }
            if (string.IsNullOrWhiteSpace(row.NM10CNOMINEENM)) {
                c3c1a6e317a8d723578a649bcba348814.Visible = false;
                return;
            }
            c3c1a6e317a8d723578a649bcba348814.Visible = true;
        }
        private void StatusText_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // The current row is kept in a field. The "as" cast yields null if the row is of
            // another type.
            cb48167a873c6cb57a0b05a4dcf121341 = GetCurrentRow() as RptAccountOpeningAndWelComeLetterSC;
            // The first set of wording applies to status 25, or to status 21 with one particular
            // sub-status. Every other status gets the second set. All three labels are always set
            // together.
            if (cb48167a873c6cb57a0b05a4dcf121341.NCUSTOMERSTATUSCODE == 25 || (cb48167a873c6cb57a0b05a4dcf121341.NCUSTOMERSTATUSCODE == 21 && cb48167a873c6cb57a0b05a4dcf121341.CCUSTOMERSUBSTATUSCODE == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41678))) {
                ce51581c896266aeaf7193c4f651fe60c.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290629);
                c3baf405a237e7067201c19aba4c56b29.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290668);
                c8acb45af155cab77677a519e0d101f74.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290689);
            } else {
                ce51581c896266aeaf7193c4f651fe60c.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290708);
                c3baf405a237e7067201c19aba4c56b29.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290735);
                c8acb45af155cab77677a519e0d101f74.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(290770);
            }
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (c63c51f49e41b880b4dc94e9bced58900 != null)) {
                c63c51f49e41b880b4dc94e9bced58900.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
