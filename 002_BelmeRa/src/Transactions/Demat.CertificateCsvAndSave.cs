/*
 * Turns a certificate row plus the shared demat header data into one CSV line, checks ISIN and
 * combo selections during validation, and handles the save result. After a save, the transaction
 * numbers the server returns are written back onto the grid rows by position, and then a modal
 * result window opens. While that work runs, the beneficiary account field is locked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using AppControls;

namespace BelmeRa.Transactions
{
    public partial class Demat : BaseControl, IBaseControl
    {
        #region Certificates

        /// <summary>
        /// Fills 35 positional columns from the certificate's key and the header DematData, then
        /// joins them with MyMethods.GetCSV. Column order is the record layout, so moving an index
        /// changes the meaning of that field.
        /// </summary>
        private string GetCertificateCsvLine(KeyValuePair<CertificateSC, RowState> certificate, string mode,
            Dictionary<CertificateSC, RowState> certificates, ref int subTransactionSeed)
        {
            var values = new object[35];
            // When mode is empty, the row-state column here and the transaction column below are
            // left blank instead of carrying the row's values.
            values[0] = mode == "" ? "" : certificate.Value.ToString();
            values[1] = txtBenAccountNo.SelectedFirmNumber;
            values[2] = mode == "" ? "" : certificate.Key.NTRANSACTION.ToString();
            // A sub-transaction of 0 marks a row that has no number yet. Its number is built from
            // the highest sub-transaction in the whole dictionary and the caller's seed. The seed
            // is passed by reference, so any change made to it carries over to later rows built
            // from the same seed.
            values[3] = certificate.Key.NSUBTRANSACTION == 0
                ? GetNextSubTransaction(certificates.Max(x => x.Key.NSUBTRANSACTION), ref subTransactionSeed)
                : certificate.Key.NSUBTRANSACTION;
            values[4] = DematData.DENTRYDATE.ToShortDateString();
            values[5] = "";
            values[6] = DematData.CDRFNUMBER;
            values[7] = DematData.CSECURITYTYPE;
            values[8] = DematData.CCLIENTBOID;
            values[9] = DematData.CISINCODE;
            values[10] = certificate.Key.NTOTAL;
            values[11] = certificate.Key.CSTARTDISTINCTIVENO ?? "";
            values[12] = certificate.Key.CENDDISTINCTIVENO ?? "";
            values[13] = certificate.Key.CFOLIONUMBER ?? "";
            values[14] = certificate.Key.CCERTIFICATENUMBER ?? "";
            values[15] = DematData.CLOCKINSTATUS;
            values[16] = DematData.CLOCKINCODE;
            values[17] = DematData.CLOCKINREMARKS;
            // Optional dates become empty text when unset, so the column count stays at 35.
            values[18] = DematData.DLOCKINEXPIRYDATE.HasValue ? DematData.DLOCKINEXPIRYDATE.Value.ToShortDateString() : "";
            values[19] = DematData.CCOURIERCODE;
            values[20] = string.IsNullOrWhiteSpace(DematData.CINTERNALDOCUMENTID) ? "" : DematData.CINTERNALDOCUMENTID.Trim();
            values[21] = DematData.DDISPATCHDATE.HasValue ? DematData.DDISPATCHDATE.Value.ToShortDateString() : "";
            values[22] = DematData.cstatusflag;
            values[23] = DematData.CMAKER;
            values[24] = "";
            values[25] = certificate.Key.CCERTIFICATENUMBERTO;
            values[26] = certificate.Key.NNOOFCERTIFICATES;
            values[27] = DematData.DCOURIERDATE.HasValue ? DematData.DCOURIERDATE.Value.ToShortDateString() : "";
            values[28] = DematData.CCONSIGNEENUMBER;
            values[29] = DematData.CREMARKS;
            values[30] = "";
            values[31] = DematData.DDATEOFRECEIPT.ToString("");
            values[32] = DematData.CDOCUMENTTYPE;
            values[33] = string.IsNullOrWhiteSpace(DematData.CDISPATCHNAME) ? "" : DematData.CDISPATCHNAME.Trim();
            values[34] = Convert.ToDateTime(DematData.CENTRYTIME).ToString("");
            return MyMethods.GetCSV(values);
        }

        #endregion

        #region Validation

        private static bool IsSelectedIsin(ISINDetailsSC isin, ValidationEventArgs e)
        {
            return isin.CISIN == Convert.ToString(e.Value);
        }

        private static bool IsSelectedValue(ComboBoxData item, object value)
        {
            return item.CValueMember == Convert.ToString(value);
        }

        private void OnIsinConfirmClosed(ValidationEventArgs e)
        {
            // A missing dialog result counts as a declined confirmation.
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                e.IsValid = true;
                e.ErrorContent = null;
                return;
            }
            // On decline, the entered ISIN is rejected and the lookup and code box are cleared,
            // with focus returned to the code so the user can enter another.
            e.IsValid = false;
            e.ErrorContent = "";
            lueISIN_EditValueChanged(null);
            txtISINCode.Text = "";
            SetFocus(txtISINCode);
        }

        #endregion

        #region Save

        private void SetForSaveCompleted(ListContainer container, SaveDematCompletedEventArgs e)
        {
            // The account field stays read-only until the result dialog closes, because ShowDialog
            // blocks until then.
            txtBenAccountNo.IsReadOnly = true;
            grpRescFields.Header = "Result";

            var lstCommonResult = container.GetSourceOfType<List<CommonResultSC>>(0);
            if (lstCommonResult != null)
            {
                // Result entries are matched to grid rows by index, so the server must return them
                // in grid order.
                for (var i = 0; i < DgvCertDetailsData.Count; i++)
                {
                    // CTRANSACTIONNO has the form "transaction/sub"; for example "12/3" stores
                    // transaction 12 and sub-transaction 3 on that row.
                    var davi = lstCommonResult[i].CTRANSACTIONNO.Split('/');
                    DgvCertDetailsData[i].NTRANSACTION = Convert.ToInt32(davi[0]);
                    DgvCertDetailsData[i].NSUBTRANSACTION = Convert.ToInt32(davi[1]);
                }
                win = new CommonResultWindow(CommonResultWindowType.Transaction)
                {
                    DataContext = e.UserState as DematSC,
                    DgvDetails = { ItemsSource = lstCommonResult }
                };
                win.Focus();
                win.ShowDialog();
            }
            txtBenAccountNo.IsReadOnly = false;
        }

        #endregion
    }
}
