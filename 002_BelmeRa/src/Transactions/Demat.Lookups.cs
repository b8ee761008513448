/*
 * Supplies match predicates and small UI helpers for the Demat control. The predicates compare a
 * certificate's DRF number with the DRF text box, or combo entries with the current DematData's
 * document description or lockin code. Other helpers open the certificate grid's editor or focus
 * the lockin box.
 */
using System;

using DevExpress.Xpf.Editors;

using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions
{
    public partial class Demat : BaseControl, IBaseControl
    {
        /// <summary>
        /// String == compares ordinally and is case-sensitive, so differing case or padding means
        /// no match.
        /// </summary>
        private bool IsDematExist(CertificateSC r)
        {
            return r.CDRFNUMBER == txtDRFNo.Text;
        }

        private void FillCertificateDetails()
        {
            dgvCertDetailsView.ShowEditor(A.cfe94212e3(43127));
        }

        /// <summary>
        /// Opens the same editor as FillCertificateDetails.
        /// </summary>
        private void ShowCertificateEditor()
        {
            dgvCertDetailsView.ShowEditor(A.cfe94212e3(43127));
        }

        private void FocusLockinCode()
        {
            txtLockinCode.Focus();
        }

        /// <summary>
        /// Document entries match on display text, while lockin entries match on value member.
        /// </summary>
        private bool IsDocumentDescription(ComboBoxData r)
        {
            return r.DisplayMember == DematData.CDOCUMENTDESC;
        }

        private bool IsSelectedDocumentDescription(ComboBoxData r)
        {
            return r.DisplayMember == DematData.CDOCUMENTDESC;
        }

        private void IsinSearchClosed(object sender, EventArgs e)
        {
            // A null result counts as false, so only an explicit true leaves the ISIN state
            // untouched.
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                return;
            }

            lueISIN_EditValueChanged(null);
            txtISINCode.Text = string.Empty;
        }

        private bool IsLockinCode(ComboBoxData r)
        {
            return r.CValueMember == DematData.CLOCKINCODE;
        }

        private bool IsSelectedLockinCode(ComboBoxData r)
        {
            return r.CValueMember == DematData.CLOCKINCODE;
        }
    }
}
