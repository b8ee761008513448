/*
 * Validates and auto-fills the certificate grid of the Demat form, and checks the client and
 * setup-date inputs. When a cell changes, the grid handler derives certificate counts, totals and
 * end distinctive numbers from the edited row. It also rejects distinctive ranges that clash with
 * another live row, detaching itself while it writes cells and reattaching on each exit. Row
 * validation then enforces required fields, with a stricter set when the row-verified box is
 * checked. A separate handler copies client details into DematData after a BO ID lookup, or clears
 * them when the account status or a freeze blocks it, and the date validator limits new entries to
 * a short window from the default date.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.DataControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using System.Windows.Forms;
using System.Windows.Threading;
using AppControls;
using System.Security.Cryptography;
using System.Windows.Documents.Serialization;
using Ionic.Zip;
using System.ServiceModel;
using System.Net.Mail;
using BelmeRa.Model.Transactions;
using DevExpress.Spreadsheet;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for Demat.xaml
    /// </summary>
    public partial class Demat : AppControls.BaseControl, AppControls.IBaseControl
    {
        /// <summary>
        /// Recomputes dependent cells of the edited row. With the verified box checked, a from/to
        /// certificate edit sets the certificate count and a count or quantity edit sets the total.
        /// With any box state, a start distinctive number or quantity edit checks for clashes and
        /// sets the end distinctive number. The labels and gotos only skip the rest of one branch.
        /// </summary>
        private void DgvCertDetailsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Detached because the handler writes cells of the same grid, and each SetCellValue
            // could otherwise re-enter it. Every exit path below reattaches it.
            dgvCertDetailsView.CellValueChanged -= DgvCertDetailsView_CellValueChanged;
            try
            {
                long lCertFrom = 0;
                long dgvCertFrom = 0;
                long dgvCertTo = 0;
                ///To get the Details from column in the Row.
                CertificateSC certificateDetailsSC = e.Row as CertificateSC;

                // The row above the focused one. It is used only when the focused handle is above
                // 0, to detect a row that repeats its predecessor's certificate number.
                CertificateSC certificateDetailsSCRow = gridEdit.GetRow(dgvCertDetailsView.FocusedRowHandle - 1) as CertificateSC;
                if (chkIsRowVerified.IsChecked == true)
                {
                    #region CFROMNO
                    if (e.Column.FieldName == ModelCommanConstants.ModelTransaction_CFROMNO)
                    {
                        if (long.TryParse(Convert.ToString(e.Value), out dgvCertFrom))
                        {
                            e.Handled = true;
                            // The to-number is reset to the from-number, so a fresh from edit
                            // starts as a single-certificate range.
                            gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_CTONO], e.Value);
                            if (dgvCertDetailsView.FocusedRowHandle > 0)
                            {
                                // A row whose from and to are equal and match the previous row's
                                // from number repeats that certificate. Its count is set to 0, and
                                // the previous row's positive count is kept in
                                // _nRemainingCertNoninDGV.
                                if (certificateDetailsSC.CCERTIFICATENUMBER == certificateDetailsSC.CCERTIFICATENUMBERTO && certificateDetailsSC.CCERTIFICATENUMBER == certificateDetailsSCRow.CCERTIFICATENUMBER)
                                {
                                    if (certificateDetailsSCRow.NNOOFCERTIFICATES > 0)
                                        _nRemainingCertNoninDGV = (int)certificateDetailsSCRow.NNOOFCERTIFICATES;
                                    gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_NNOOFCERTIFICATES], 0);
                                    goto CertNoChanged;
                                }
                            }
                            // The count is the inclusive span of the range, e.g. from 101 to 105
                            // gives |105 - 101| + 1 = 5. Math.Abs lets a reversed range give the
                            // same count.
                            long lDifference = Math.Abs(Convert.ToInt64(certificateDetailsSC.CCERTIFICATENUMBERTO) - Convert.ToInt64(certificateDetailsSC.CCERTIFICATENUMBER));
                            gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_NNOOFCERTIFICATES], lDifference + 1);
                        }
                    }
                CertNoChanged:
                    #endregion
                    #region CTONO
                    if (e.Column.FieldName == ModelCommanConstants.ModelTransaction_CTONO)
                    {
                        // Reads the to-number back from the cell rather than from e.Value, then
                        // applies the same repeat-certificate rule and inclusive count as the from
                        // branch.
                        if (long.TryParse(Convert.ToString(gridEdit.GetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_CTONO])), out dgvCertFrom))
                        {
                            e.Handled = true;
                            if (dgvCertDetailsView.FocusedRowHandle > 0)
                            {
                                if (certificateDetailsSC.CCERTIFICATENUMBER == certificateDetailsSC.CCERTIFICATENUMBERTO && certificateDetailsSC.CCERTIFICATENUMBER == certificateDetailsSCRow.CCERTIFICATENUMBER)
                                {
                                    if (certificateDetailsSCRow.NNOOFCERTIFICATES > 0)
                                        _nRemainingCertNoninDGV = (int)certificateDetailsSCRow.NNOOFCERTIFICATES;
                                    gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_NNOOFCERTIFICATES], 0);
                                    goto CertToNoChanged;
                                }
                            }
                            long lDifference = Math.Abs(Convert.ToInt64(certificateDetailsSC.CCERTIFICATENUMBERTO) - Convert.ToInt64(certificateDetailsSC.CCERTIFICATENUMBER));

                            gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_NNOOFCERTIFICATES], lDifference + 1);
                        }
                    }
                CertToNoChanged:
                    #endregion
                    if ((e.Column.FieldName == ModelCommanConstants.ModelTransaction_NNOOFCERTIFICATES) || (e.Column.FieldName == ModelCommanConstants.ModelTransaction_NQUANTITY))
                    {
                        // The repeat-certificate shortcut: such a row's total is its quantity
                        // alone, since its count was set to 0.
                        if (certificateDetailsSC.NQUANTITY != null && certificateDetailsSC.NNOOFCERTIFICATES != null)
                        {
                            if (dgvCertDetailsView.FocusedRowHandle > 0)
                            {
                                if (certificateDetailsSC.CCERTIFICATENUMBER == certificateDetailsSC.CCERTIFICATENUMBERTO && certificateDetailsSC.CCERTIFICATENUMBER == certificateDetailsSCRow.CCERTIFICATENUMBER)
                                {
                                    gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_NTOTAL], certificateDetailsSC.NQUANTITY);
                                    goto NoOfCertChanged;
                                }
                            }
                        }
                        if (certificateDetailsSC.NQUANTITY != null && certificateDetailsSC.NNOOFCERTIFICATES != null)
                        {
                            // A zero count also takes the quantity as the total. Otherwise total =
                            // count × quantity, e.g. 5 certificates of 100 give 500.
                            if (certificateDetailsSC.NNOOFCERTIFICATES == 0)
                                gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_NTOTAL], certificateDetailsSC.NQUANTITY);
                            else
                                gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_NTOTAL],
                                   (double?)certificateDetailsSC.NNOOFCERTIFICATES * certificateDetailsSC.NQUANTITY);

                        }
                    }
                }
            // Runs whether or not the verified box is checked.
            NoOfCertChanged:
                if (e.Column.FieldName == ModelCommanConstants.ModelTransaction_CSTARTDISTINCTIVENO || e.Column.FieldName == ModelCommanConstants.ModelTransaction_NQUANTITY)
                {
                    string strCertificateNo = certificateDetailsSC.CSTARTDISTINCTIVENO;
                    int intzeroprefix = 0;
                    if (strCertificateNo != null)
                    {
                        // Counts the leading zeros of the typed start number, e.g. "00150" gives
                        // 2. This lets the computed end number keep the same padding after
                        // Convert.ToInt64 drops it.
                        for (int offset = 0; offset < strCertificateNo.Length; offset++)
                        {
                            if (strCertificateNo[offset] != '0')
                            {
                                break;
                            }
                            intzeroprefix++;
                        }
                    }

                    if (e.Column.FieldName == ModelCommanConstants.ModelTransaction_CSTARTDISTINCTIVENO)
                    {
                        // lCertFrom holds the last number of the new range, start + total - 1. It
                        // stays 0 when the start is not positive.
                        lCertFrom = 0;
                        if (!string.IsNullOrWhiteSpace(certificateDetailsSC.CSTARTDISTINCTIVENO))
                        {
                            if (Convert.ToInt64(certificateDetailsSC.CSTARTDISTINCTIVENO) > 0)
                            {
                                lCertFrom = Convert.ToInt64(certificateDetailsSC.CSTARTDISTINCTIVENO) + Convert.ToInt64(certificateDetailsSC.NTOTAL) - 1;
                            }
                            // Compares the edited row with every other visible row whose row state
                            // is not "D". On the first clash it clears the edited start (and, for
                            // an overlap, the end), reattaches the handler, shows a message and
                            // returns without setting the end number.
                            for (int i = 0; i < gridEdit.VisibleRowCount; i++)
                            {
                                dgvCertFrom = Convert.ToInt64(gridEdit.GetCellValue(i, ModelCommanConstants.ModelTransaction_CSTARTDISTINCTIVENO));
                                if (!string.IsNullOrWhiteSpace(gridEdit.GetCellValue(i, ModelCommanConstants.ModelTransaction_CENDDISTINCTIVENO).ToString()))
                                {
                                    dgvCertTo = Convert.ToInt64(gridEdit.GetCellValue(i, ModelCommanConstants.ModelTransaction_CENDDISTINCTIVENO));
                                }
                                string crowstate = Convert.ToString(gridEdit.GetCellValue(i, ModelCommanConstants.ModelTransaction_CROWSTATE));
                                if (i != e.RowHandle && crowstate != "D")
                                {
                                    // An equal start number is reported on its own. Otherwise the
                                    // else branch flags a clash when the new start or new end lies
                                    // inside another row's start-to-end span, e.g. new 150–199
                                    // overlaps an existing 180–220 through its end.
                                    if (dgvCertFrom == Convert.ToInt64(certificateDetailsSC.CSTARTDISTINCTIVENO))
                                    {
                                        if (crowstate != "D")
                                        {
                                            gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_CSTARTDISTINCTIVENO], null);
                                            // The handler must be reattached here because this
                                            // return skips the reattach at the end of the try.
                                            dgvCertDetailsView.CellValueChanged += DgvCertDetailsView_CellValueChanged;
                                            ShowInformation("Starting Distinctive No Already Exists Within Range in the Grid", ShowCertificateEditor);
                                            return;
                                        }
                                    }
                                    else if (((Convert.ToInt64(certificateDetailsSC.CSTARTDISTINCTIVENO) >= dgvCertFrom) && (Convert.ToInt64(certificateDetailsSC.CSTARTDISTINCTIVENO) <= dgvCertTo)) || (lCertFrom >= dgvCertFrom && lCertFrom <= dgvCertTo))
                                    {
                                        if (crowstate != "D")
                                        {
                                            gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_CSTARTDISTINCTIVENO], null);
                                            gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_CENDDISTINCTIVENO], null);
                                            dgvCertDetailsView.CellValueChanged += DgvCertDetailsView_CellValueChanged;
                                            ShowInformation("Certificate Number Already Exists Within Range in the Grid", ShowCertificateEditor);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Rebuilds the zero prefix from the count taken above.
                    string strprefix = string.Empty;
                    if (intzeroprefix > 0)
                    {
                        for (int i = 0; i < intzeroprefix; i++)
                        {
                            strprefix = strprefix + "0";
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(certificateDetailsSC.CSTARTDISTINCTIVENO))
                    {
                        if (Convert.ToInt64(certificateDetailsSC.CSTARTDISTINCTIVENO) > 0)
                        {
                            // End number = prefix + (start + total - 1), e.g. start "00150" with
                            // total 50 gives "00" + 199 = "00199". A start of 0 leaves the end
                            // cell unchanged.
                            gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_CENDDISTINCTIVENO], strprefix +
                                    (Convert.ToInt64(certificateDetailsSC.CSTARTDISTINCTIVENO) + certificateDetailsSC.NTOTAL - 1));
                        }
                    }
                    else
                    {
                        // A blank start clears the end number.
                        gridEdit.SetCellValue(e.RowHandle, gridEdit.Columns[ModelCommanConstants.ModelTransaction_CENDDISTINCTIVENO], "");
                    }

                }
                dgvCertDetailsView.CellValueChanged += DgvCertDetailsView_CellValueChanged;
            }
            catch (Exception e1)
            {
                // Reattaches before rethrowing, so a failure in one edit does not leave the grid
                // without this handler for later edits.
                dgvCertDetailsView.CellValueChanged += DgvCertDetailsView_CellValueChanged;
                throw e1;
            }
        }

        /// <summary>
        /// Reacts to a BO ID lookup by copying the client's BO ID, name, holders, fees code and
        /// operation mode into DematData, or by clearing them.
        /// </summary>
        private void BOEditControl_CustomEventOnGettingCorrectBOID(object sender, CustomEventOnGettingCorrectBOIDArgs e)
        {
            ///To Get Corresponding Details if Correct BO ID are Entered.
            if (e.ClientDetailsSC != null)
            {
                // An account that is neither closed nor suspended shows its status and clears the
                // BO ID, name and holder fields, leaving fees code and operation mode as they
                // were. A suspended account shows a message and continues, and a closed account
                // continues without one.
                if (e.ClientDetailsSC.CDPSTATUSDESCRIPTION.ToUpper() != "CLOSED")
                {
                    if (e.ClientDetailsSC.CDPSTATUSDESCRIPTION.ToUpper() != "SUSPENDED")
                    {
                        ShowInformation("Client Account Status is \"" + e.ClientDetailsSC.CDPSTATUSDESCRIPTION);
                        DematData.CCLIENTBOID = null;
                        txtBenAccountNo.BOID = null;
                        DematData.CCLIENTNAME = null;
                        DematData.CSHFULLNAME = null;
                        DematData.CTHFULLNAME = null;
                        return;
                    }
                    else
                        ShowInformation("Client Account Status is not \"" + e.ClientDetailsSC.CDPSTATUSDESCRIPTION);
                }

                // A back-office freeze flag of "Y" (in any case) clears all six client fields and
                // stops before copying.
                if (e.ClientDetailsSC.CBACKOFFICEFREEZ != null)
                {
                    if (e.ClientDetailsSC.CBACKOFFICEFREEZ.ToUpper() == "Y")
                    {
                        ShowInformation("Client is under DP Freeze" +
                            " by Reason " + e.ClientDetailsSC.CBACKOFFREEZREASON);
                        DematData.CCLIENTBOID = null;
                        txtBenAccountNo.BOID = null;
                        DematData.CCLIENTNAME = null;
                        DematData.CSHFULLNAME = null;
                        DematData.CTHFULLNAME = null;
                        DematData.CFEESCODE = null;
                        DematData.COPERATIONMODE = null;
                        return;
                    }
                }
                // Reached only when the status and freeze checks let the lookup through.
                DematData.CCLIENTBOID = e.ClientDetailsSC.CCLIENTBOID;
                DematData.CCLIENTNAME = e.ClientDetailsSC.CCLIENTNAME;
                DematData.CSHFULLNAME = e.ClientDetailsSC.CSECONDHOLDER;
                DematData.CTHFULLNAME = e.ClientDetailsSC.CTHIRDHOLDER;
                DematData.CFEESCODE = e.ClientDetailsSC.CFEESCODE;
                DematData.COPERATIONMODE = e.ClientDetailsSC.COPERATIONMODE;
            }
            else
            {
                // A lookup with no client details clears the same six fields, but only when
                // DematData exists.
                if (DematData != null)
                {
                    DematData.CCLIENTBOID = null;
                    DematData.CCLIENTNAME = null;
                    DematData.CSHFULLNAME = null;
                    DematData.CTHFULLNAME = null;
                    DematData.CFEESCODE = null;
                    DematData.COPERATIONMODE = null;
                }
            }
        }

        /// <summary>
        /// Applies two rule sets. With the verified box checked, a row not marked deleted must have
        /// from and to certificate numbers, folio, count and quantity. Otherwise, including deleted
        /// rows under a checked box, only count and total are required. The first missing field
        /// sets the error and stops.
        /// </summary>
        private void DgvCertDetailsView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            CertificateSC rowItem = e.Row as CertificateSC;
            if (chkIsRowVerified.IsChecked == true)
            {
                if (rowItem != null)
                {

                    if (rowItem.CROWSTATE != ModelCommanConstants.ModelTransaction_CROWSTATE_Delete)
                    {
                        if (string.IsNullOrWhiteSpace(rowItem.CCERTIFICATENUMBER))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please Enter From Certificate No";
                            return;
                        }
                        if (string.IsNullOrWhiteSpace(rowItem.CCERTIFICATENUMBERTO))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please Enter To Certificate No";
                            return;
                        }
                        // Folio is required only when neither certificate number is "0" and
                        // quantity is not 0, so a zero placeholder row may omit it.
                        if (string.IsNullOrWhiteSpace(rowItem.CFOLIONUMBER) &&
                                 rowItem.CCERTIFICATENUMBER != "0" && rowItem.CCERTIFICATENUMBERTO != "0" && rowItem.NQUANTITY != 0)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please Enter Folio number";
                            return;
                        }
                        // Convert.ToString turns a null count into an empty string, so this
                        // catches an unset nullable value.
                        if (string.IsNullOrWhiteSpace(Convert.ToString(rowItem.NNOOFCERTIFICATES)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please Enter no of certificates";
                            return;
                        }
                        if (string.IsNullOrWhiteSpace(Convert.ToString(rowItem.NQUANTITY)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please Enter Quantity";
                            return;
                        }
                        // Returns here so a passing verified row skips the weaker check below.
                        e.IsValid = true;
                        e.ErrorContent = null;
                        return;
                    }
                }
            }
            if (rowItem != null)
            {
                // The row is marked valid first, then overridden if the count or total is empty.
                e.IsValid = true;
                e.ErrorContent = null;

                if (string.IsNullOrWhiteSpace(Convert.ToString(rowItem.NNOOFCERTIFICATES)))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Please Enter no of certificates";
                    return;
                }
                if (string.IsNullOrWhiteSpace(Convert.ToString(rowItem.NTOTAL)))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Please Enter Total Units";
                    return;
                }
            }
        }

        /// <summary>
        /// Only new entries are range-checked. In other form states, and for an empty value, the
        /// date passes untouched.
        /// </summary>
        private void DtpSetUpDate_Validate(object sender, ValidationEventArgs e)
        {
            ///To Validate the Date Range  or Back Date in UI
            if (e.Value != null)
            {
                if (Convert.ToString(e.Value) != "")
                {
                    if (operations.CurrFormState == FormStates.AddingNew)
                    {
                        // Accepts dates from midnight of the default date up to midnight three
                        // days later, e.g. a base day D allows D through D+3.
                        if ((DateTime)e.Value < DefaultValue.Date.Date)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please Enter Valid Date.Backdate Is Restricted";
                        }
                        else if ((DateTime)e.Value > DefaultValue.Date.Date.AddDays(3))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please enter Valid Date. Future Date Is Restricted. Last Working Day = " + DefaultValue.Date.Date.AddDays(3).ToShortDateString();
                        }
                    }
                }
            }
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class ModelCommanConstants
        {
            /// <summary>
            /// Each value equals its own name. The cell handler compares these strings with the
            /// column FieldName and uses them as column keys, so a column's field name must match
            /// the string exactly for its branch to run.
            /// </summary>
            internal const string ModelTransaction_CENDDISTINCTIVENO = nameof(ModelTransaction_CENDDISTINCTIVENO);
            internal const string ModelTransaction_CFROMNO = nameof(ModelTransaction_CFROMNO);
            internal const string ModelTransaction_CROWSTATE = nameof(ModelTransaction_CROWSTATE);
            internal const string ModelTransaction_CROWSTATE_Delete = nameof(ModelTransaction_CROWSTATE_Delete);
            internal const string ModelTransaction_CSTARTDISTINCTIVENO = nameof(ModelTransaction_CSTARTDISTINCTIVENO);
            internal const string ModelTransaction_CTONO = nameof(ModelTransaction_CTONO);
            internal const string ModelTransaction_NNOOFCERTIFICATES = nameof(ModelTransaction_NNOOFCERTIFICATES);
            internal const string ModelTransaction_NQUANTITY = nameof(ModelTransaction_NQUANTITY);
            internal const string ModelTransaction_NTOTAL = nameof(ModelTransaction_NTOTAL);
        }
    }
}
