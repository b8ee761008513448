/*
 * Reacts to edits in the ISIN allocation grid while the screen is in View mode. When an ISIN row
 * changes, the code compares it with the focused holding and recalculates value and pending
 * quantity from the HoldingList and InstructionISIN totals for that ISIN. It then opens the next
 * beneficiary editor, choosing the column by the txBdp checkbox. Beneficiary IDs are checked for
 * length, compared with the account's own BO ID and resolved through asynchronous service lookups
 * while IsLoading is set. The handlers share _SelectedRow and detach and reattach the ValidateRow
 * subscription at different points, so any change to one handler's ordering affects when row
 * validation runs.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Markup;
namespace BelmeRa.Masters.Client
{
    public partial class AccountClosingTrfOnetoManyAuto : BaseControl, IBaseControl
    {
        /// <summary>
        /// Acts only when _CurrentWindow is View. Each column branch checks one field and may roll
        /// back the edit, look up a name asynchronously, or move focus to the next beneficiary
        /// column.
        /// </summary>
        private void DgvIsinView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Edits made in any other window type pass through with no checks from this handler.
            if (_CurrentWindow == Model.WindowType.View)
            {
                if (e.Column.FieldName == "CISINCODE")
                {
                    // Row validation is detached while the ISIN edit is processed and is
                    // reattached only after the beneficiary editor opens at the end of this
                    // branch, so the early returns below leave it detached.
                    dgvIsinView.ValidateRow -= DgvIsinView_ValidateRow;

                    var cClsISINDetails = dgvIsin.CurrentItem as InstructionBOHoldingSC;

                    // The pending quantity is read before any rollback so the same number can be
                    // written back if the change is refused.
                    var privalue = (e.Row as Model.Masters.Client.AcClsISINDetails).NPENDQUANTITY;

                    // A row whose ISIN or holding-type description differs from the focused
                    // holding is treated as a forbidden change and restored.
                    if (cClsISINDetails.CISINCODE != (e.Row as Model.Masters.Client.AcClsISINDetails).CISINCODE
                || cClsISINDetails.CHOLDINGTYPEDESCRIPTION != (e.Row as Model.Masters.Client.AcClsISINDetails).CHOLDINGTYPEDESCRIPTION)
                    {
                        // Unsubscribing keeps the two SetCellValue writes below from re-entering
                        // this handler, and the handler is resubscribed before returning.
                        dgvIsinView.CellValueChanged -= DgvIsinView_CellValueChanged;

                        ShowInformation("ISIN Value can't Change Correct ISIN - " + (e.Row as Model.Masters.Client.AcClsISINDetails).CISINCODE + " Value.");

                        dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "CISINCODE", e.OldValue);

                        dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY", privalue);

                        dgvIsinView.CellValueChanged += DgvIsinView_CellValueChanged;

                        return;
                    }

                    // A zero entry sets pending quantity to zero with no rate lookup, and
                    // FocusedColumnChanged is detached around that write so its handler does not
                    // react to it.
                    if (Convert.ToDouble(e.Value) == 0)
                    {
                        dgvIsinView.FocusedColumnChanged -= DgvIsinView_FocusedColumnChanged;

                        dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY", 0);

                        dgvIsinView.FocusedColumnChanged += DgvIsinView_FocusedColumnChanged;
                    }
                    else
                    {
                        // FirstOrDefault gives null when no holding has this ISIN, so reading the
                        // closing rate here assumes a matching holding exists.
                        var closingrate = HoldingList.Where(a => a.CISINCODE == cClsISINDetails.CISINCODE).FirstOrDefault().NCLOSINGRATE;

                        var enteredvalue = Convert.ToDouble(e.Value);

                        // Both totals cover every instruction row and every holding line for the
                        // same ISIN, so several beneficiary rows draw on one shared balance.
                        var sumISINqty = InstructionISIN.Where(a => a.CISINCODE == cClsISINDetails.CISINCODE).Sum(a => a.NPENDQUANTITY);

                        var sumHoldingqty = HoldingList.Where(a => a.CISINCODE == cClsISINDetails.CISINCODE).Sum(a => a.NCLOSINGQUANTITY);

                        // Example: a holding of 100 with instruction rows totalling 120 takes this
                        // refusal branch, while a total of 90 falls through to the recalculation.
                        if (sumISINqty > sumHoldingqty)
                        {
                            ShowInformation("Qty should be less than Available Balance.");

                            dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "CISINCODE", e.OldValue);

                            dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NVALUE", Convert.ToDouble(e.OldValue) * closingrate);

                            var sumcurISINqty = InstructionISIN.Where(a => a.CISINCODE == cClsISINDetails.CISINCODE).Sum(a => a.NPENDQUANTITY);

                            dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY", sumHoldingqty - sumcurISINqty);

                            return;
                        }
                        else
                        {
                            // Value is the entered quantity times the closing rate, so 10 units at
                            // 25.5 give 255, and pending becomes the holding total minus the
                            // instruction total.
                            dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NVALUE", Convert.ToDouble(e.Value) * closingrate);

                            dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY", sumHoldingqty - sumISINqty);
                        }
                    }

                    // When txBdp is checked, focus moves to the DP ID column, otherwise to the
                    // client ID column, and row validation is reattached in both cases.
                    if (txBdp.IsChecked.GetValueOrDefault())
                    {
                        dgvIsinView.ShowEditor("CBENEFICIARYCMBPID");

                        dgvIsinView.ValidateRow += DgvIsinView_ValidateRow;
                    }
                    else
                    {
                        dgvIsinView.ShowEditor("CBENEFICIARYCLIENTID");

                        dgvIsinView.ValidateRow += DgvIsinView_ValidateRow;
                    }
                }
                else if (e.Column.FieldName == "CBENEFICIARYCLIENTID")
                {
                    // A blank ID skips the lookup and instead re-checks the remaining balance for
                    // the row's ISIN.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // Transfer to the account's own BO ID is refused, the transfer target on
                        // AccountData is cleared and no lookup is started.
                        if (AccountData.CCLIENTBOID == Convert.ToString(e.Value))
                        {
                            ShowInformation("Client BO ID and Transferred Client BO ID are same.");

                            AccountData.TRANSFERTOCLIENTID = null;

                            return;
                        }

                        // IsLoading is set before the asynchronous name lookup for the entered ID
                        // under the selected firm starts.
                        IsLoading = true;

                        _MastersSrvClient.GettransfertoBoNameAsync(cmbFirm.SelectedFirmNumber, Convert.ToString(e.Value));
                    }
                    else
                    {
                        var closingrate = HoldingList.Where(a => a.CISINCODE == (e.Row as Model.Masters.Client.AcClsISINDetails).CISINCODE).FirstOrDefault().NCLOSINGRATE;

                        // Because this branch runs only for a blank value, enteredvalue is zero
                        // here.
                        var enteredvalue = string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) ? 0 : Convert.ToDouble(e.Value);

                        var sumISINqty = InstructionISIN.Where(a => a.CISINCODE == (e.Row as Model.Masters.Client.AcClsISINDetails).CISINCODE).Sum(a => a.NPENDQUANTITY);

                        var sumHoldingqty = HoldingList.Where(a => a.CISINCODE == (e.Row as Model.Masters.Client.AcClsISINDetails).CISINCODE).Sum(a => a.NCLOSINGQUANTITY);

                        // Row validation is reattached only while part of the holding for this
                        // ISIN is still unallocated, and otherwise it stays as it was.
                        if (sumISINqty < sumHoldingqty)
                        {
                            dgvIsinView.ValidateRow += DgvIsinView_ValidateRow;
                            return;
                        }
                    }
                }
                else if (e.Column.FieldName == "CBENEFICIARYCMBPID")
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // When _NSDLDetailsCollection is loaded, the DP ID is checked against it locally.
                        // Otherwise it is resolved through the service, with ValidateRow detached.
                        if (_NSDLDetailsCollection != null)
                        {
                            // Both sides are compared as strings, so the type of CDPID in the
                            // collection does not affect the match.
                            if (!_NSDLDetailsCollection.Any(a => Convert.ToString(a.CDPID) == Convert.ToString(e.Value)))
                            {
                                ShowInformation("Enter Valid DP ID !");

                                // An unknown DP ID is cleared and the editor is reopened on the
                                // same column, so the user must enter it again before moving on.
                                dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "CBENEFICIARYCMBPID", null);

                                dgvIsinView.ShowEditor("CBENEFICIARYCMBPID");

                                return;
                            }
                        }
                        else
                        {
                            IsLoading = true;
                            dgvIsinView.ValidateRow -= DgvIsinView_ValidateRow;
                            _TransactionSrvClient.GetNSDLDPNameAsync(Convert.ToString(e.Value));
                        }
                    }
                }
                else if (e.Column.FieldName == "CTRANSFERTOCLIENTID")
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // The same own-account check as for the beneficiary client ID applies to
                        // the transfer-to column.
                        if (AccountData.CCLIENTBOID == Convert.ToString(e.Value))
                        {
                            ShowInformation("Client BO ID and Transferred Client BO ID are same.");

                            AccountData.TRANSFERTOCLIENTID = null;

                            return;
                        }
                        // When the ID differs, row validation is detached, and nothing in this
                        // branch reattaches it.
                        dgvIsinView.ValidateRow -= DgvIsinView_ValidateRow;
                    }
                }
            }
        }

        private void DgvIsin_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
        }

        private void DgvIsinView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CISINCODE")
            {
                var cClsISINDetails = dgvIsin.CurrentItem as InstructionBOHoldingSC;
                var isincode = e.Value;
            }
            // For a beneficiary client ID edit whose value is unchanged, the focused row is stored
            // in _SelectedRow and row validation is attached, so a re-entered identical ID still
            // leads to row checks.
            if (e.Column.FieldName == "CBENEFICIARYCLIENTID")
            {
                if (object.Equals(e.OldValue, e.Value))
                {
                    _SelectedRow = dgvIsin.CurrentItem as AcClsISINDetails;

                    dgvIsinView.ValidateRow += DgvIsinView_ValidateRow;


                }
            }
        }

        /// <summary>
        /// Checks trimmed ID lengths: a beneficiary client ID must have 16 characters, and a DP ID
        /// or transfer-to ID must have 8. A blank value is accepted and clears any earlier error.
        /// For an ISIN cell, a zero pending quantity is filled in from the balance still free.
        /// </summary>
        private void DgvIsinView_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            if (e.Column.FieldName == "CISINCODE")
            {
                _SelectedRow = dgvIsin.CurrentItem as AcClsISINDetails;
                var cairCClsISINDetails = dgvIsin.CurrentItem as AcClsISINDetails;
                var cClsISINDetails = dgvIsin.CurrentItem as InstructionBOHoldingSC;

                // Pending is filled in only when both the ISIN and the holding-type description
                // match the focused item.
                if (cClsISINDetails.CISINCODE == (e.Row as Model.Masters.Client.AcClsISINDetails).CISINCODE)
                {
                    if (cClsISINDetails.CHOLDINGTYPEDESCRIPTION == (e.Row as Model.Masters.Client.AcClsISINDetails).CHOLDINGTYPEDESCRIPTION)
                    {
                        var sumISINqty = InstructionISIN.Where(a => a.CISINCODE == cClsISINDetails.CISINCODE).Sum(a => a.NPENDQUANTITY);
                        var sumHoldingqty = HoldingList.Where(a => a.CISINCODE == cClsISINDetails.CISINCODE).Sum(a => a.NCLOSINGQUANTITY);

                        // Only a zero pending quantity is replaced, so a quantity the user already
                        // entered is kept.
                        if (cairCClsISINDetails.NPENDQUANTITY == 0)
                        {
                            // Pending is holding minus the allocated total. Example: holding 100,
                            // allocated 40 gives 60.
                            cairCClsISINDetails.NPENDQUANTITY = sumHoldingqty - sumISINqty;
                        }
                    }
                }
            }
            else if (e.Column.FieldName == "CBENEFICIARYCLIENTID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // Example: " 1234567890123456 " trims to 16 characters and passes, while a
                    // 15-character ID fails with the column's field name in the message.
                    if (Convert.ToString(e.Value).Trim().Length != 16)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Enter Valid " + e.Column.FieldName;
                    }
                }
                else
                {
                    // A blank beneficiary ID is marked valid explicitly, which removes an error
                    // left by a previous wrong-length entry.
                    e.IsValid = true;
                    e.ErrorContent = "";
                }
            }
            else if (e.Column.FieldName == "CBENEFICIARYCMBPID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // DP IDs follow the same trimmed-length rule with 8 characters, so "IN301234"
                    // passes and "IN30123" fails.
                    if (Convert.ToString(e.Value).Trim().Length != 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Enter Valid " + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "";
                }
            }
            else if (e.Column.FieldName == "CTRANSFERTOCLIENTID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The transfer-to ID uses the 8-character rule, unlike the 16-character
                    // beneficiary client ID.
                    if (Convert.ToString(e.Value).Trim().Length != 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Enter Valid " + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "";
                }
            }
            // This check is a separate if rather than another else-if, so it runs after the chain
            // above, and for NAMOUNT it records the focused row in _SelectedRow.
            if (e.Column.FieldName == "NAMOUNT")
            {
                _SelectedRow = dgvIsin.CurrentItem as AcClsISINDetails;
                var dsdf = dgvIsin.CurrentItem;
            }
        }
    }
}
