/*
 * Keeps the detail rows of the dgvCashBank grid and the voucher totals in Data (NDEBIT, NCREDIT)
 * in step while the user edits a cash/bank receipt or payment. Cell edits drive most of it: an
 * account code is resolved against CurrAccountList (or sent to the service when no list is
 * loaded), branch rules are checked, and the row is filled from the matched account. Amount edits
 * recompute the matching total, and switching the debit/credit flag zeroes the other side and
 * takes it out of its total. Row-state changes give new rows their defaults and subtract removed
 * rows from the totals. _windowType picks which side adds Data.NAMOUNT and which amount cell gets
 * focus next.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for CashBankReceiptPayment, whose view is built in CashBankReceiptPayment.InitializeComponentAndIBaseControl.cs
    /// </summary>
    public partial class CashBankReceiptPayment : BaseControl
    {
        /// <summary>
        /// Branches on e.Column.FieldName; only one of the field blocks below can match per event,
        /// and all of them need a current row of type CashBankReceiptPaymentAccDetailsSC.
        /// </summary>
        private void DgvCashBankView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Convert.ToString turns a null cell value into an empty string, so the blank checks
            // below also cover a cleared cell.
            string value = Convert.ToString(e.Value);

            CashBankReceiptPaymentAccDetailsSC rowItem = dgvCashBank.CurrentItem as CashBankReceiptPaymentAccDetailsSC;

            if (rowItem != null)
            {
                if (e.Column.FieldName == "CACCOUNTCODE")
                {
                    // Matching uses the cell's display text, not e.Value, because the user may
                    // type a DP account or a beneficiary code rather than the stored code.
                    string rawInput = dgvCashBank.GetCellDisplayText(e.RowHandle, e.Column);
                    if (string.IsNullOrWhiteSpace(value)) rowItem.CACCOUNTNAME = null;
                    else
                    {
                        if (CurrAccountList != null)
                        {
                            // && binds tighter than ||, so a row matches either by exact
                            // CDPACCOUNT while NCLOSE is 0, or by CBENEFCODE whatever its NCLOSE
                            // value.
                            var selectedouter = CurrAccountList.Where(c => c.CDPACCOUNT.Equals(rawInput) && c.NCLOSE == 0 || c.CBENEFCODE.Equals(rawInput)).FirstOrDefault(); //input can be boid/bicode/benefcode 
                            // Fallback pass: limits the DP-account match to the custodian selected
                            // in cboDP and ignores case, but the CBENEFCODE alternative still
                            // needs no custodian match.
                            if (selectedouter == null)
                                selectedouter = CurrAccountList.Where(c => c.CCUSTODIANCODE == cboDP.SelectedCustodian && c.CDPACCOUNT.ToUpper().Equals(rawInput.ToUpper()) && c.NCLOSE == 0 || c.CBENEFCODE == rawInput).FirstOrDefault(); //input can be boid/bicode/benefcode 

                            if (selectedouter != null)
                            {
                                // Applies only to rows after the first and only to accounts whose
                                // CDPACCOUNT is "13"; such a row is refused when its branch
                                // differs from the voucher's and some row still tracked as not
                                // deleted also has a different branch.
                                if (dgvCashBankView.FocusedRowHandle > 0 && selectedouter.CDPACCOUNT == "13")
                                {
                                    if (selectedouter.CBRANCHCODE != this.Data.CBRANCHCODE)
                                    {
                                        // GetRowStates keys are the row items, so rows marked
                                        // RowState.D are excluded before the branch check.
                                        if (dgvCashBankView.GetRowStates<CashBankReceiptPaymentAccDetailsSC>().Where(x => x.Value != RowState.D).Select(x => x.Key).ToList().Any(x => x.CBRANCHCODE != this.Data.CBRANCHCODE))
                                        {
                                            ShowInformation("You can't enter Accounts from Different Branch in same. Record", () =>
                                            {
                                                dgvCashBankView.HideEditor();
                                            });
                                            return;
                                        }
                                    }
                                }

                                // With more than one visible row, the first row must belong to the
                                // voucher's own branch; the return leaves the row's existing
                                // fields unchanged.
                                if (dgvCashBank.VisibleRowCount > 1)
                                {
                                    if (dgvCashBankView.FocusedRowHandle == 0)
                                    {
                                        if (selectedouter.CBRANCHCODE != this.Data.CBRANCHCODE)
                                        {
                                            ShowInformation("You can't enter Accounts from Different Branch in same. Record", () =>
                                            {
                                                dgvCashBankView.HideEditor();
                                            });
                                            return;
                                        }
                                    }
                                }



                                // The stored code becomes CCLIENTBOID even when the match came
                                // from a DP account or beneficiary code.
                                rowItem.CACCOUNTCODE = selectedouter.CCLIENTBOID;
                                rowItem.CACCOUNTNAME = selectedouter.CCLIENTNAME;

                                rowItem.CBRANCHCODE = selectedouter.CBRANCHCODE;
                                rowItem.CBRANCHNAME = selectedouter.CBRANCHNAME;

                                if (selectedouter.CDPACCOUNT == "13")
                                {
                                    SetBranch(rowItem.CBRANCHCODE, rowItem.CBRANCHNAME);
                                }

                                // Queries the balance for the resolved code after the row holds
                                // it; SetNtgGroup and SetAccountValues then use the same matched
                                // account.
                                GetCashBankBalance(rowItem.CACCOUNTCODE, "C");

                                SetNtgGroup(selectedouter.CGROUPCODE);
                                SetAccountValues(selectedouter);

                                // Moves the editor to the amount side the voucher type uses:
                                // credit for receipts, debit for payments.
                                if (_windowType == WindowType.CashBankReceipt) //Shifting Cell in Receipt case
                                {
                                    dgvCashBankView.ShowEditor("NCREDITAMOUNT");
                                }
                                else
                                {
                                    dgvCashBankView.ShowEditor("NDEBITAMOUNT");
                                }
                            }
                            else
                            {
                                ShowInformation("Invalid A/C Code!", () =>
                                {
                                    dgvCashBankView.HideEditor();
                                });
                            }
                        }
                        else
                        {
                            // No cached account list: marks the control as loading and starts an
                            // asynchronous BOID lookup with the firm and raw input; this handler
                            // does not fill the row itself in that case.
                            IsLoading = true;
                            _TransactionsSrvClient.GetCashBankBOIDAsync(cboDP.SelectedFirmNumber, rawInput, null);
                        }
                    }
                }

                if (e.Column.FieldName == "NCREDITAMOUNT")
                {
                    Dictionary<CashBankReceiptPaymentAccDetailsSC, RowState> allRecords = null;
                    allRecords = dgvCashBankView.GetRowStates<CashBankReceiptPaymentAccDetailsSC>();

                    if (allRecords != null)
                    {
                        if (rowItem.NCREDITAMOUNT != 0)
                        {
                            if (_windowType == WindowType.CashBankPayment)
                            {
                                // Payments add Data.NAMOUNT to the summed credit amounts; a zero
                                // credit on the edited row leaves NCREDIT unchanged.
                                Data.NCREDIT = DgvCashBankList.Sum(p => p.NCREDITAMOUNT) + Data.NAMOUNT;
                            }
                            else
                            {
                                Data.NCREDIT = DgvCashBankList.Sum(p => p.NCREDITAMOUNT);
                            }


                            // Subtracts every row tracked as not deleted. Example: list credits
                            // 100 and 50, only the 50 row tracked as inserted, payment NAMOUNT
                            // 200: 350 - 50 = 300.
                            foreach (var record in allRecords.Where(p => p.Value != RowState.D))
                            {
                                this.Data.NCREDIT = (this.Data.NCREDIT - record.Key.NCREDITAMOUNT);
                            }
                        }
                    }
                }

                // Mirror of the credit block: receipts add Data.NAMOUNT to the debit sum, then
                // debits of rows tracked as not deleted are subtracted.
                if (e.Column.FieldName == "NDEBITAMOUNT")
                {
                    Dictionary<CashBankReceiptPaymentAccDetailsSC, RowState> allRecords = null;
                    allRecords = dgvCashBankView.GetRowStates<CashBankReceiptPaymentAccDetailsSC>();

                    if (allRecords != null)
                    {
                        if (rowItem.NDEBITAMOUNT != 0)
                        {
                            if (_windowType == WindowType.CashBankReceipt)
                            {
                                Data.NDEBIT = DgvCashBankList.Sum(p => p.NDEBITAMOUNT) + Data.NAMOUNT;
                            }
                            else
                            {
                                Data.NDEBIT = DgvCashBankList.Sum(p => p.NDEBITAMOUNT);
                            }


                            foreach (var record in allRecords.Where(p => p.Value != RowState.D))
                            {
                                this.Data.NDEBIT = (this.Data.NDEBIT - record.Key.NDEBITAMOUNT);
                            }
                        }
                    }
                }



                if (e.Column.FieldName == "CDEBITCREDIT")
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        if (value == "C")
                        {
                            if (Convert.ToDouble(dgvCashBank.GetCellValue(e.RowHandle, "NDEBITAMOUNT")) != 0)
                            {
                                Data.NDEBIT = Data.NDEBIT - Convert.ToDouble(dgvCashBank.GetCellValue(e.RowHandle, "NDEBITAMOUNT"));
                            }
                            dgvCashBank.SetCellValue(e.RowHandle, "NDEBITAMOUNT", 0);
                        }
                        else
                        {
                            // Any other non-blank flag is treated as debit: the row's credit
                            // leaves Data.NCREDIT and the credit cell is set to 0.
                            if (Convert.ToDouble(dgvCashBank.GetCellValue(e.RowHandle, "NCREDITAMOUNT")) != 0)
                            {
                                Data.NCREDIT = Data.NCREDIT - Convert.ToDouble(dgvCashBank.GetCellValue(e.RowHandle, "NCREDITAMOUNT"));
                            }
                            dgvCashBank.SetCellValue(e.RowHandle, "NCREDITAMOUNT", 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles grid row events in two passes: one when the event carries a new item, one when
        /// it carries none.
        /// </summary>
        private void DgvCashBankView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            if (this.Data != null)
            {
                if (e.NewItem != null)
                {
                    // Defaults apply to an error-free inserted row while the form is Saved, or to
                    // any row event while the form is AddingNew.
                    if ((e.RowState == RowState.I && !e.HasErrors && crudControl.CurrFormState == FormStates.Saved) || crudControl.CurrFormState == FormStates.AddingNew)
                    {
                        var newRow = e.NewItem as CashBankReceiptPaymentAccDetailsSC;
                        // Numbers from the list size. Example: three rows in DgvCashBankList gives
                        // NROWNUMBER 4.
                        if (newRow != null)
                            newRow.NROWNUMBER = DgvCashBankList.Count + 1;
                        if (_windowType == WindowType.CashBankPayment)
                            (e.NewItem as CashBankReceiptPaymentAccDetailsSC).CDEBITCREDIT = "D";
                        else
                            (e.NewItem as CashBankReceiptPaymentAccDetailsSC).CDEBITCREDIT = "C";

                        // New rows inherit the first row's narration so a voucher keeps one
                        // narration unless edited.
                        if (dgvCashBank.VisibleRowCount > 0)
                        {
                            var tt = (CashBankReceiptPaymentAccDetailsSC)dgvCashBank.GetRow(0);
                            (e.NewItem as CashBankReceiptPaymentAccDetailsSC).CNARRATION = tt.CNARRATION;
                        }
                    }

                    // A deletion event with an item recomputes each total from the list sum minus
                    // the grid's current row. Example: debits 100 and 40 with the 40 row current
                    // give NDEBIT 100. A total is left alone when its list sum is 0.
                    if (e.RowState == RowState.D)
                    {
                        var rowItem = dgvCashBank.CurrentItem as CashBankReceiptPaymentAccDetailsSC;
                        if (DgvCashBankList.Sum(z => z.NDEBITAMOUNT) > 0)
                        {
                            this.Data.NDEBIT = (DgvCashBankList.Sum(z => z.NDEBITAMOUNT) - rowItem.NDEBITAMOUNT);
                        }
                        if (DgvCashBankList.Sum(z => z.NCREDITAMOUNT) > 0)
                        {
                            this.Data.NCREDIT = (DgvCashBankList.Sum(z => z.NCREDITAMOUNT) - rowItem.NCREDITAMOUNT);
                        }
                    }

                }
            }

            if (this.Data != null)
            {
                // A deletion without an item subtracts the current row from the existing totals
                // instead of recomputing from the list sums.
                if (e.NewItem == null)
                {
                    if (e.RowState == RowState.D)
                    {
                        var rowItem = dgvCashBank.CurrentItem as CashBankReceiptPaymentAccDetailsSC;

                        if (DgvCashBankList.Sum(z => z.NDEBITAMOUNT) > 0)
                        {
                            this.Data.NDEBIT = (this.Data.NDEBIT - rowItem.NDEBITAMOUNT);
                        }
                        if (DgvCashBankList.Sum(z => z.NCREDITAMOUNT) > 0)
                        {
                            this.Data.NCREDIT = (this.Data.NCREDIT - rowItem.NCREDITAMOUNT);
                        }
                    }
                }
            }
        }

    }
}
