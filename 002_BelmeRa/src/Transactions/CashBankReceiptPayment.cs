/*
 * Event handlers for a cash and bank voucher screen built on a grid of account detail rows. When a
 * voucher number is validated after the data context changes, the screen's data is reinitialised,
 * provided a firm code is set. Pressing F2 in the account or narration columns opens a shared
 * search panel with the account list or the narration masters. The chosen result comes back
 * through SearchPanel_RowSearchedClicked, which checks branches, sets the contra entry flag and
 * the account values, then moves editing on. The handlers share the screen's Data, the grid and
 * its view, the cached lists and the last edited row and contra account.
 */
#pragma warning disable 1591

using System;
using System.Linq;

namespace BelmeRa.Transactions {
    
    
    /// <summary>
    /// CashBankReceiptPayment
    /// </summary>
    public partial class CashBankReceiptPayment : AppControls.BaseControl, AppControls.IBaseControl {
        
        /// <summary>
        /// TxtVoucherNo_Validate
        /// </summary>
        private void TxtVoucherNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e) {
            string _value = string.Empty;
            if ((e.Value != null)) {
                _value = System.Convert.ToString(e.Value);
            }
            // The handler is unsubscribed while it works so that the message box or InitializeData
            // cannot raise Validate again and re-enter it. It is always re-subscribed at the end.
            this.txtVoucherNo.Validate -= this.TxtVoucherNo_Validate;
            if ((string.IsNullOrWhiteSpace(_value) == false)) {
                // Only a data context change counts; typed edits to the voucher number pass
                // through with no action.
                if ((e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DataContextChanged)) {
                    // With no firm code the data cannot be loaded, so the user is told to pick a
                    // firm and focus returns to the firm selector.
                    if ((string.IsNullOrWhiteSpace(this.Data.CBCODE) == true)) {
                        this.txtVoucherNo.Validate -= this.TxtVoucherNo_Validate;
                        this.ShowInformation("Please Select FirmName", new Action(this.FocusFirm));
                        this.txtVoucherNo.Validate += this.TxtVoucherNo_Validate;
                    }
                    else {
                        this.InitializeData();
                    }
                }
            }
            this.txtVoucherNo.Validate += this.TxtVoucherNo_Validate;
        }
        
        /// <summary>
        /// SearchPanel_RowSearchedClicked
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, AppControls.RowSearchedArgs e) {
            // The Identity string set in InitializeSearchPanel tells which search produced the
            // selected item.
            if ((System.Convert.ToString(e.Identity) == "ACCOUNTSEARCH")) {
                BelmeRa.Model.Transactions.AccountListSC o = ((BelmeRa.Model.Transactions.AccountListSC)(e.GridSelectedItem));
                if ((o != null)) {
                    // For rows after the first, a non-DP account ("N") from a branch other than
                    // the form's is refused if any inserted, updated or unchanged row has a contra
                    // branch that differs from it. Deleted rows are ignored. Returning early
                    // leaves the focused cell reset and open for editing.
                    if ((this.dgvCashBankView.FocusedRowHandle > 0)) {
                        if ((o.CDPACCOUNT == "N")) {
                            if ((o.CBRANCHCODE != this.Data.CBRANCHCODE)) {
                                if (this.dgvCashBankView.GetRowStates<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC>().Where(((System.Func<System.Collections.Generic.KeyValuePair<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC, AppControls.RowState>, bool>)((x => (x.Value == AppControls.RowState.I || x.Value == AppControls.RowState.U || x.Value == AppControls.RowState.None))))).Select(((System.Func<System.Collections.Generic.KeyValuePair<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC, AppControls.RowState>, BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC>)((x => x.Key)))).ToList().Any(((System.Func<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC, bool>)((x => (o.CBRANCHCODE != x.CCONTRABRANCH)))))) {
                                    this.ShowInformation("Since this is first row, your branch and selected Contra Account branch must be same", new Action(this.ResetAndEditFocusedCell));
                                    return;
                                }
                            }
                        }
                    }
                    // When the grid has more than one visible row and the first row is focused,
                    // the account's branch must equal the form's branch.
                    if ((this.dgvCashBank.VisibleRowCount > 1)) {
                        if ((this.dgvCashBankView.FocusedRowHandle == 0)) {
                            if ((o.CBRANCHCODE != this.Data.CBRANCHCODE)) {
                                this.ShowInformation("Since this is first row, your branch and selected Contra Account branch must be same", new Action(this.ReopenFocusedCellEditor));
                                return;
                            }
                        }
                    }
                    // Accounts in groups "B06" or "B01" set the contra entry flag to "N", and all
                    // others set it to "Y". The flag is written both to the form data and to the
                    // focused grid row so that the two stay in step.
                    if ((o.CGROUPCODE == "B06") || (o.CGROUPCODE == "B01")) {
                        this.Data.CCONTRAENTRY = "N";
                        this.dgvCashBank.SetCellValue(this.dgvCashBankView.FocusedRowHandle, "CCONTRAENTRY", "N");
                        AppControls.MyMessageHelper.ShowMessage("Contra entry not possible since contra account type is Bank", AppControls.LdMessageType.IsAlert);
                    }
                    else {
                        this.Data.CCONTRAENTRY = "Y";
                        this.dgvCashBank.SetCellValue(this.dgvCashBankView.FocusedRowHandle, "CCONTRAENTRY", "Y");
                    }
                    // Only non-DP accounts change the branch shown on the form.
                    if ((o.CDPACCOUNT == "N")) {
                        this.SetBranch(o.CBRANCHCODE, o.CBRANCHNAME);
                    }
                    this.GetContraClientBasedOnClient(o.CCLIENTBOID, "TxtBOID");
                    this.SetAccountValues(o);
                    // In the journal sales window the account group is kept and editing jumps to
                    // the credit column. Other windows go on to the party narration column.
                    if ((this._windowType == BelmeRa.Model.WindowType.CashBankJournalSales)) {
                        this.borowGroup = o.CGROUPCODE;
                        this.dgvCashBankView.ShowEditor("ColCREDIT");
                        return;
                    }
                    this.dgvCashBankView.ShowEditor("COLPARTYNARR");
                    return;
                }
            }
            else {
                if ((System.Convert.ToString(e.Identity) == "NARRATIONSEARCH")) {
                    BelmeRa.Model.Masters.NarrationMasterSC o = ((BelmeRa.Model.Masters.NarrationMasterSC)(e.GridSelectedItem));
                    if ((o != null)) {
                        // The chosen narration text is written into the focused row's contra
                        // narration cell.
                        this.dgvCashBank.SetCellValue(this.dgvCashBankView.FocusedRowHandle, "CCONTRANARRATION", o.CNADESC);
                    }
                }
            }
        }
        
        /// <summary>
        /// DgvCashBankView_PreviewKeyPressed
        /// </summary>
        private void DgvCashBankView_PreviewKeyPressed(object sender, AppControls.PreviewKeyPressedArgs e) {
            if ((e.KeyEventArgs.Key == System.Windows.Input.Key.F2)) {
                if ((this.dgvCashBank.CurrentColumn.FieldName == "CCONTRAACCOUNT")) {
                    // The account list is fetched from the service only once. The completion
                    // handler is attached before the async call so that the result is not missed,
                    // and IsLoading marks the wait. Later F2 presses reuse the cached list.
                    if ((this.CurrAccountList == null)) {
                        this.IsLoading = true;
                        this._HelpersSrvClient.GetClientListForCashBankCompleted += new System.EventHandler<BelmeRa.HelpersRef.GetClientListForCashBankCompletedEventArgs>(this._HelpersSrvClient_GetClientListForCashBankCompleted);
                        this._HelpersSrvClient.GetClientListForCashBankAsync(this.cboDP.SelectedFirmNumber, string.Empty, ((object)(true)));
                    }
                    else {
                        this.InitializeSearchPanel(this.CurrAccountList, "ACCOUNTSEARCH");
                    }
                }
                // Both narration columns search the same narration master list, which must already
                // be loaded.
                if (((this.dgvCashBank.CurrentColumn.FieldName == "COLPARTYNARR") 
                            || (this.dgvCashBank.CurrentColumn.FieldName == "CCONTRANARRATION"))) {
                    if ((this.narrationMaster == null)) {
                        this.ShowInformation("Please select Narration Masters");
                    }
                    else {
                        this.InitializeSearchPanel(this.narrationMaster, "NARRATIONSEARCH");
                    }
                }
            }
        }
        
        /// <summary>
        /// DgvCashBankView_CellValueChanging
        /// </summary>
        private void DgvCashBankView_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e) {
            // The last changed row handle is recorded for every column. The contra account text is
            // kept only for the contra account column, and a null value clears it.
            this.mChangedRowHandle = e.RowHandle;
            if ((e.Column.FieldName == "CCONTRAACCOUNT")) {
                if ((e.Value != null)) {
                    this.mContraAccount = System.Convert.ToString(e.Value);
                }
                else {
                    this.mContraAccount = null;
                }
            }
        }
    }
}

#pragma warning restore 1591
