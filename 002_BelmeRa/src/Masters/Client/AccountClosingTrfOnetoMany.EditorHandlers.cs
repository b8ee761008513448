/*
 * Event handlers for a client account-closing transfer screen that serves two window types: a
 * single-target transfer (AccountClosingTransfer) and a one-to-many transfer
 * (AccountClosingTransferOneToMany). The validation and search handlers check a typed DP or client
 * ID against lists already held in _NSDLDetails or _ClientDet. When no list is held, they set
 * IsLoading and start an asynchronous service call instead. The market-type radio handlers and the
 * transaction-type combo enable, show or filter other controls and reset InstructionISIN, so
 * instruction rows built earlier are dropped. Tile_Click fills the ISIN grid from HoldingList and
 * marks rows by comparing holding values with chargeamt.
 */
using AppControls;
using DevExpress.Xpf.Docking;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Editors = DevExpress.Xpf.Editors;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for AccountClosingTrfOnetoMany.xaml
    /// </summary>
    public partial class AccountClosingTrfOnetoMany : BaseControl
    {
        private void TxtDPID_Validate(object sender, Editors.ValidationEventArgs e)
        {
            // Empty or whitespace input is skipped without touching the validation result or
            // AccountData, so clearing the box leaves CDPID and CDPNAME as they were.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {                
                // Only edits the user is typing are checked; validation raised by any other update
                // source does nothing here.
                if (e.UpdateSource == Editors.Validation.Native.UpdateEditorSource.EditValueChanging)
                {
                    // When the NSDL list is already cached, the code is resolved locally;
                    // otherwise it falls through to the service lookup below.
                    if (_NSDLDetails != null)
                    {
                        if (_NSDLDetails.Any(a => a.DECODE == Convert.ToString(e.Value)))
                        {
                            // SingleOrDefault throws if more than one cached entry shares the same
                            // DECODE, so the list must hold each code once; the Any check above
                            // ensures a match exists and Data is not null.
                            var Data = _NSDLDetails.Where(w => w.DECODE == Convert.ToString(e.Value)).SingleOrDefault();
                            AccountData.CDPID = Data.CDPID;
                            AccountData.CDPNAME = Data.CDPNAME;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                        else
                        {
                            // An unknown code fails validation, clears both DP fields so no stale
                            // DP stays on the record, and puts focus back on the input.
                            e.IsValid = false;
                            e.ErrorContent = Languages.FunctionResourceMessage.Message("463582");
                            AccountData.CDPID = null;
                            AccountData.CDPNAME = null;
                            SetFocus(cdff317e68fd049d29695db7286208377);
                        }
                    }
                    else
                    {
                        // With no cached list, the edit is accepted for now and the lookup runs
                        // asynchronously, with IsLoading set while it is pending.
                        IsLoading = true;
                        _TransactionService.GetNSDLDPNameAsync(Convert.ToString(e.Value));
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the SearchClicked event of the TxtTransferTo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SimpleSearchEditArgs"/> instance containing the event data.</param>
        private void TxtTransferTo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            TransferToPopUp(Languages.FunctionResourceMessage.Message("40086"));
        }

        /// <summary>
        /// Handles the Validate event of the TxtTransferTo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Editors.ValidationEventArgs"/> instance containing the event data.</param>
        private void TxtTransferTo_Validate(object sender, Editors.ValidationEventArgs e)
        {
            // Transfer-to validation only runs when the cdff-style checkbox
            // c51ad02796433b6a66c7cb815dec6516e is checked and the screen is the single-target
            // type; in every other case the typed value is ignored.
            if (c51ad02796433b6a66c7cb815dec6516e.IsChecked == true)
            {
                if (WindowType == WindowType.AccountClosingTransfer)
                {
                    // transferToClientName is updated for every value that reaches this point,
                    // including empty values and values from update sources other than typing.
                    transferToClientName = Convert.ToString(e.Value);
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == Editors.Validation.Native.UpdateEditorSource.EditValueChanging)
                    {
                        // The target cannot be the closing client itself. In that case an
                        // information message is shown and TRANSFERTOCLIENTID is cleared, but
                        // e.IsValid is left unchanged, so the editor does not show an error.
                        if (AccountData.CCLIENTBOID == Convert.ToString(e.Value))
                        {
                            ShowInformation(Languages.FunctionResourceMessage.Message("463617"));
                            AccountData.TRANSFERTOCLIENTID = null;
                        }
                        else
                        {
                            IsLoading = true;
                            // The name lookup is scoped to the firm currently selected in cboDP,
                            // so that selection must be set before a target ID is typed.
                            _MastersSrvClient.GettransfertoBoNameAsync(cboDP.SelectedFirmNumber, Convert.ToString(e.Value));
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Checked event of the OptIntDp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void OptIntDp_Checked(object sender, RoutedEventArgs e)
        {
            // Intra-DP mode enables the closure approval date and the two controls named here, and
            // clears CTRANSFERCODE so a code chosen under the other mode is not kept.
            cd840799df8e20d149a7a1705a221cfef.IsEnabled = true;
            c8dd26621649454dbf7b328f5926c86bc.IsEnabled = true;
            AccountData.CTRANSFERCODE = null;
            dtClosureApprovalDate.IsEnabled = true;
            EnableControl();
            if (WindowType == WindowType.AccountClosingTransferOneToMany)
            {
                // On the one-to-many screen, intra-DP shows cb53… and c89ab… and hides c5e86…;
                // OptOffMrkt_Checked applies the opposite visibility.
                c5e86187050be93e1ca25c198cfd9cf66.Visible = false;
                cb53932661a11069d5239317d7e71df5e.Visible = true;
                c89ab20fda9df9d602898a8a18db02e69.Visible = true;
            }
            else if (WindowType == WindowType.AccountClosingTransfer)
            {
                cmbReason.IsEnabled = true;
                cd840799df8e20d149a7a1705a221cfef.IsEnabled = true;
                ce4084df20b3b1b25f7de82521110b5e9.IsEnabled = true;
            }
            AccountData.CTRANSFERCODE = null;
            // Changing market type discards any ISIN instruction rows already built, so Tile_Click
            // must be run again after switching.
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
        }

        /// <summary>
        /// Handles the Checked event of the OptOffMrkt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void OptOffMrkt_Checked(object sender, RoutedEventArgs e)
        {
            // Off-market mode disables the closure approval date, drops its required flag, and
            // clears its value, so no date entered earlier is kept.
            dtClosureApprovalDate.IsEnabled = false;
            c8dd26621649454dbf7b328f5926c86bc.IsEnabled = true;
            MyControlManager.SetIsRequired(dtClosureApprovalDate, false);
            AccountData.CCLOSUREAPPROVALDATE = null;
            cd840799df8e20d149a7a1705a221cfef.IsEnabled = false;
            EnableControl();
            if (WindowType == WindowType.AccountClosingTransferOneToMany)
            {
                c5e86187050be93e1ca25c198cfd9cf66.Visible = true;
                cb53932661a11069d5239317d7e71df5e.Visible = false;
                c89ab20fda9df9d602898a8a18db02e69.Visible = false;
            }
            else if (WindowType == WindowType.AccountClosingTransfer)
            {
                cmbReason.IsEnabled = true;
                cd840799df8e20d149a7a1705a221cfef.IsEnabled = false;
                ce4084df20b3b1b25f7de82521110b5e9.IsEnabled = true;
            }
            // The ISIN instruction rows are reset here for the same reason as in OptIntDp_Checked.
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
        }

        /// <summary>
        /// Handles the EditValueChanged event of the CboTransactionType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Editors.EditValueChangedEventArgs"/> instance containing the event data.</param>
        private void CboTransactionType_EditValueChanged(object sender, Editors.EditValueChangedEventArgs e)
        {
            // Any change of transaction type clears the closure balance before the batch and
            // product-type sources are refiltered.
            AccountData.CCLOSUREBALANCE = null;
            // For example, choosing "Gift" limits tempbatch to AccountClosingTransfer batches with
            // transfer code 32 and offers only product code 32. "Sale" and "Buy" do the same with
            // code 33. "Transmission" keeps every batch and product. Any other value keeps every
            // batch but removes codes 32 and 33 from the products.
            if (Convert.ToString(e.NewValue) == "Transmission")
            {
                tempbatch = batchgrid;
                cmbProductType.ItemsSource = _ComboBoxSource;
            }
            else if (Convert.ToString(e.NewValue) == "Sale" || Convert.ToString(e.NewValue) == "Buy")
            {
                tempbatch = (batchgrid.Where(W => W.CSCREENMASTERSHORT == "AccountClosingTransfer" && W.CTRANSFERCODE == "33").ToList());
                cmbProductType.ItemsSource = _ComboBoxSource.Where(a => a.Code == "33").ToList();
            }
            else if (Convert.ToString(e.NewValue) == "Gift")
            {
                tempbatch = (batchgrid.Where(W => W.CSCREENMASTERSHORT == "AccountClosingTransfer" && W.CTRANSFERCODE == "32").ToList());
                cmbProductType.ItemsSource = _ComboBoxSource.Where(a => a.Code == "32").ToList();
            }
            else
            {
                tempbatch = batchgrid;
                cmbProductType.ItemsSource = _ComboBoxSource.Where(a => a.Code != "32" && a.Code != "33").ToList();
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the TxtBoid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void TxtBoid_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 runs the client lookup with an empty ID filter, only on the single-target screen.
            // The message passed differs between Insert and Update. Busy is shown only when a
            // lookup starts, since only its reply clears it.
            if (e.Key == Key.F2)
            {
                if (WindowType == WindowType.AccountClosingTransfer)
                {
                    if (operations.CurrFormState == FormStates.AddingNew)
                    {
                        IsLoading = true;
                        _MastersSrvClient.GetBoDetailsAsync(cboDP.SelectedFirmNumber, "", Languages.FunctionResourceMessage.Message("463921"));
                    }
                    else if (operations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        IsLoading = true;
                        _MastersSrvClient.GetBoDetailsAsync(cboDP.SelectedFirmNumber, "", Languages.FunctionResourceMessage.Message("463451"));
                    }
                }
            }
        }

        /// <summary>
        /// Handles the SearchClicked event of the TxtBoid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SimpleSearchEditArgs"/> instance containing the event data.</param>
        private void TxtBoid_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Both window types use the client search; on any other window type the button does
            // nothing.
            if (WindowType == WindowType.AccountClosingTransfer || WindowType == WindowType.AccountClosingTransferOneToMany)
            {
                // A cached, non-empty client list is shown directly in the popup, which avoids a
                // service round trip.
                if (_ClientDet != null && _ClientDet.Count > 0)
                {
                    PopUp(_ClientDet, Languages.FunctionResourceMessage.Message("408547"));
                }
                else
                {
                    // Otherwise the full client list for the selected firm is fetched with an
                    // empty ID filter. The message argument depends on whether the form is adding
                    // a new record or updating an existing one.
                    IsLoading = true;
                    if (operations.CurrFormState == FormStates.AddingNew)
                    {
                        _MastersSrvClient.GetBoDetailsAsync(cboDP.SelectedFirmNumber, "", Languages.FunctionResourceMessage.Message("463921"));
                    }
                    else if (operations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        _MastersSrvClient.GetBoDetailsAsync(cboDP.SelectedFirmNumber, "", Languages.FunctionResourceMessage.Message("463451"));
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Validate event of the TxtBoid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Editors.ValidationEventArgs"/> instance containing the event data.</param>
        private void TxtBoid_Validate(object sender, Editors.ValidationEventArgs e)
        {
            // As with the DP code, only a non-blank value typed by the user is validated.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == Editors.Validation.Native.UpdateEditorSource.EditValueChanging)
                {
                    string clientid = Convert.ToString(e.Value);
                    // IsValidClient decides between the two branches: an unrecognised ID is either
                    // fetched from the service or rejected, and a recognised ID moves on to the
                    // balance lookup.
                    if (!IsValidClient(clientid))
                    {
                        // An unrecognised ID is sent to the service only when no client list is
                        // cached. In that case e.IsValid is not changed here, and the result
                        // depends on the asynchronous reply.
                        if (_ClientDet == null || _ClientDet.Count == 0)
                        {
                            IsLoading = true;
                            // IDs shorter than 16 characters are passed through ConvertToBOID
                            // before the lookup. IDs of 16 or more characters are sent exactly as
                            // typed.
                            if (clientid.Length < 16)
                            {
                                clientid = clientid.ConvertToBOID(null);
                            }
                            if (operations.CurrFormState == FormStates.AddingNew)
                            {
                                _MastersSrvClient.GetBoDetailsAsync(cboDP.SelectedFirmNumber, clientid, Languages.FunctionResourceMessage.Message("463921"));
                            }
                            else if (operations.CurrFormState == FormStates.UpdatingPrevious)
                            {
                                _MastersSrvClient.GetBoDetailsAsync(cboDP.SelectedFirmNumber, clientid, Languages.FunctionResourceMessage.Message("463451"));
                            }
                        }
                        else
                        {
                            // When a client list is cached and the ID is not in it, validation
                            // fails, CCLIENTBOID is cleared, and focus moves to
                            // c30d9abacb8a30c983526bbb0c798f202.
                            e.IsValid = false;
                            e.ErrorContent = Languages.FunctionResourceMessage.Message("464930");
                            AccountData.CCLIENTBOID = null;
                            SetFocus(c30d9abacb8a30c983526bbb0c798f202);
                        }
                    }
                    else
                    {
                        // The same 16-character rule applies before matching against CBOIDS in the
                        // cached list.
                        if (clientid.Length < 16)
                        {
                            clientid = clientid.ConvertToBOID(null);
                        }
                        var BoIdList = _ClientDet.Where(w => w.CBOIDS == clientid).ToList();
                        // If several cached entries share this BO ID and it is not already the
                        // selected client, the user picks one from a popup and the method returns
                        // without requesting the balance.
                        if (BoIdList.Count > 1)
                        {
                            if (AccountData.CCLIENTBOID != clientid)
                            {
                                PopUp(BoIdList, Languages.FunctionResourceMessage.Message("408547"));
                                e.IsValid = true;
                                e.ErrorContent = null;
                                return;
                            }
                        }
                        // The freeze and ledger balance request uses the firm and BO ID currently
                        // on AccountData, together with the company's current financial year and
                        // the form state, rather than the typed clientid.
                        IsLoading = true;
                        _MastersSrvClient.GetBOFreezeLederBalAsync(AccountData.NFIRMNUMBER, AccountData.CCLIENTBOID, Company.Current.CFINANCIALYEAR, operations.GetCurrentFormState());

                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the Tile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Tile_Click(object sender, EventArgs e)
        {
            // Nothing happens if HoldingList is null; an empty list still clears the grid source
            // and sets NVALUE to 0.
            if (HoldingList != null)
            {
                InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                // NVALUE is the sum of all holding values. If that total is at least chargeamt,
                // message 4407 becomes the note for the whole account; otherwise the note is
                // message 7757.
                AccountData.NVALUE = HoldingList.Sum(a => a.NVALUE);
                var NoteIsv = AccountData.NVALUE >= chargeamt ? Languages.FunctionResourceMessage.Message("4407") : Languages.FunctionResourceMessage.Message("7757");
                var VerifyRemark = Languages.FunctionResourceMessage.Message("10297");
                // Row numbers restart at 1 each time the tile is clicked, in step with
                // InstructionISIN being replaced above.
                rowNo = 0;
                // The CP market type and the other market types fill grid rows in the same way,
                // one new row per holding.
                if (AccountData.CMARKETTYPE == "CP")
                {
                    foreach (var item in HoldingList)
                    {
                        var IsAdd = dgvIsinView.GetRowStates<AcClsISINDetails>(RowState.D);
                        AcClsISINDetails row = null;
                        if (row == null)
                        {
                            // addingNewRow is true only while AddNewEmptyRow runs, so other
                            // handlers can tell a row added by code apart from one added by the
                            // user.
                            addingNewRow = true;
                            row = new AcClsISINDetails();
                            dgvIsinView.AddNewEmptyRow(row);
                            addingNewRow = false;
                        }
                        rowNo++;
                        row.ROWNO = rowNo;
                        row.CISINCODE = item.CISINCODE;
                        row.CISINSHORTNAME = item.CISINSHORTNAME;
                        row.NQUANTITY = item.NHOLDINGQTY;
                        row.NCLVALUE = item.NVALUE;
                        // A row gets 4407 if the account total reached chargeamt or if its own
                        // value does; otherwise it gets 10297. For example, with chargeamt 100 and
                        // holdings of 60 and 30, the total is 90, so both rows get 10297. With
                        // holdings of 120 and 30, the total is 150, so both rows get 4407.
                        row.CREVERIFY = NoteIsv == Languages.FunctionResourceMessage.Message("4407") ? Languages.FunctionResourceMessage.Message("4407") : item.NVALUE >= chargeamt ? Languages.FunctionResourceMessage.Message("4407") : Languages.FunctionResourceMessage.Message("10297");
                        row.CHOLDINGTYPE = item.CHOLDTYPECODE;
                        row.CHOLDINGTYPEDESCRIPTION = item.CHOLDINGTYPEDESCRIPTION;
                        // VerifyRemark becomes 4407 as soon as any row qualifies, and is never set
                        // back to 10297 by a later row.
                        if (NoteIsv == Languages.FunctionResourceMessage.Message("4407") || item.NVALUE >= chargeamt)
                        {
                            VerifyRemark = Languages.FunctionResourceMessage.Message("4407");
                        }
                    }
                }
                else
                {
                    foreach (var item in HoldingList)
                    {
                        var IsAdd = dgvIsinView.GetRowStates<AcClsISINDetails>(RowState.D);
                        AcClsISINDetails row = null;
                        if (row == null)
                        {
                            addingNewRow = true;
                            row = new AcClsISINDetails();
                            dgvIsinView.AddNewEmptyRow(row);
                            addingNewRow = false;
                        }
                        rowNo++;
                        row.ROWNO = rowNo;
                        row.CISINCODE = item.CISINCODE;
                        row.CISINSHORTNAME = item.CISINSHORTNAME;
                        row.NQUANTITY = item.NHOLDINGQTY;
                        row.NCLVALUE = item.NVALUE;
                        // Same per-row rule as the CP branch: 4407 when the account total or this
                        // holding's value reaches chargeamt, otherwise 10297.
                        row.CREVERIFY = NoteIsv == Languages.FunctionResourceMessage.Message("4407") ? Languages.FunctionResourceMessage.Message("4407") : item.NVALUE >= chargeamt ? Languages.FunctionResourceMessage.Message("4407") : Languages.FunctionResourceMessage.Message("10297");
                        row.CHOLDINGTYPE = item.CHOLDTYPECODE;
                        row.CHOLDINGTYPEDESCRIPTION = item.CHOLDINGTYPEDESCRIPTION;
                        if (NoteIsv == Languages.FunctionResourceMessage.Message("4407") || item.NVALUE >= chargeamt)
                        {
                            VerifyRemark = Languages.FunctionResourceMessage.Message("4407");
                        }
                    }
                }
                // The holding value is turned red when any row reached the chargeamt threshold.
                // Nothing here resets the colour, so it stays red on later clicks that do not
                // qualify.
                if (VerifyRemark == Languages.FunctionResourceMessage.Message("4407"))
                {
                    txtHoldingValue.Foreground = new SolidColorBrush(Colors.Red);
                }
            }
        }
    }
}
