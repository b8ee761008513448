/*
 * Grid and service event handlers for the instruction verification screen, working over the
 * InstructionVerifySC rows held in CurrInstructionVerify. For each CurrWindowType, the handlers
 * decide whether the logged-in user may open an editor or tick a row. A Verify tick on one row is
 * copied to every eligible row with the same CSERIALNO, and the verify count, signature panel and
 * quantity total follow the focused row. In the iv window, F8 either resets a rejected instruction
 * or opens a reject dialog, and that dialog's Closed handler marks matching rows as rejected. Each
 * service completion handler detaches itself and reports any error; a successful save then reloads
 * the list.
 */
#region NameSpaces

using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.ServiceModel;
using Microsoft.Win32;
using System.Data;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.TransactionsRef;
using BelmeRa.Model.Transactions;
using BelmeRa.MastersRef;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;

#endregion NameSpaces

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for InstructionVerify.xaml
    /// </summary>
    public partial class InstructionVerify : BaseControl, IBaseControl
    {
        /// <summary>
        /// Blocks the cell editor for rows the current user may not touch, using rules that depend
        /// on CurrWindowType. Window types not listed in the switch leave editing allowed.
        /// </summary>
        private void DgvVerifyInstructionView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            // Stores the row in the shared InstructionVerifySC field, which the F8 key handler
            // reads later. A row that is not an InstructionVerifySC gives null here, and nothing
            // is blocked.
            InstructionVerifySC = e.Row as InstructionVerifySC;
            if (InstructionVerifySC == null)
            {
                return;
            }
            switch (CurrWindowType)
            {
                case WindowType.iv:
                    // Both sides are uppercased, so a maker stored as "abc" matches a login of
                    // "ABC". In iv, the maker of a row and any rejected row ("1") cannot be
                    // edited.
                    if (InstructionVerifySC.CMAKER.ToUpper() == User.Current.LoginName.ToUpper() || InstructionVerifySC.CREJECTED == "1")
                    {
                        // Setting both Cancel and Handled stops the editor from opening for this
                        // cell.
                        e.Cancel = true;
                        e.Handled = true;
                    }
                    break;
                // In ivr it works the other way round: editing is allowed only when the user is
                // the row's checker and the row is not rejected.
                case WindowType.ivr:
                    if (InstructionVerifySC.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper() || InstructionVerifySC.CREJECTED == "1")
                    {
                        e.Cancel = true;
                        e.Handled = true;
                    }
                    break;
                // iva and ivv use the same rule: neither the maker nor the checker of a row may
                // edit it.
                case WindowType.iva:
                    if (InstructionVerifySC.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper() || InstructionVerifySC.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        e.Cancel = true;
                        e.Handled = true;
                    }
                        break;
                case WindowType.ivv:
                    if (InstructionVerifySC.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper() || InstructionVerifySC.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        e.Cancel = true;
                        e.Handled = true;
                    }
                    break;
            }
        }       

        /// <summary>
        /// Runs while a cell value is still being edited, so the counts update before the edit is
        /// committed.
        /// </summary>
        private void DgvVerifyInstructionView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // PostEditor commits the remarks text to the row while the user is still typing, so
            // the row holds the current text.
            if (e.Column.FieldName == "CREMARKS")
            {
                (sender as DataViewBase).PostEditor();
            }
            // Both counters are recalculated on every change, whatever the column.
            CalculateSelectedCount();
            CalculateVerifyCount();
        }

        /// <summary>
        /// Keeps the signature control and the two text boxes in step with the focused row, then
        /// refreshes the summary.
        /// </summary>
        private void DgvVerifyInstruction_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            InstructionVerifySC = e.NewItem as InstructionVerifySC;
            if (InstructionVerifySC == null)
            {
                // With no valid row, the signature control and the text boxes are cleared, and the
                // summary is not refreshed.
                this.ucSignatures.BOID = null;
                txtTransaction.Text = null;
                txtTotal.Text = null;
                return;
            }
            
            // BOID and SlipNo are cleared before FirmNumber is set, so the control never holds the
            // new firm together with the previous row's BOID or slip.
            ucSignatures.BOID = null;
            ucSignatures.SlipNo = null;

            ucSignatures.FirmNumber = InstructionVerifySC.NFIRMNUMBER;
            ucSignatures.BOID = InstructionVerifySC.CCLIENTBOID;
            ucSignatures.SlipNo = InstructionVerifySC.CSERIALNO;

            txtTransaction.Text = string.Format("Transaction: {0} Subtransaction: {1}", InstructionVerifySC.NTRANSACTION, InstructionVerifySC.NSUBTRANSACTION);
            // The total is the NQTY sum over all loaded rows that share this row's CCLIENTBOID and
            // CSERIALNO. For example, two rows with the same BOID and serial and quantities 100
            // and 50 show "150".
            txtTotal.Text = Convert.ToString(CurrInstructionVerify.Where(m => m.CCLIENTBOID == InstructionVerifySC.CCLIENTBOID && m.CSERIALNO == InstructionVerifySC.CSERIALNO).Sum(m => m.NQTY));

            UpdateInstructionSummary();
        }        

        /// <summary>
        /// Counts the rows whose CVERIFYSTATUS is "1" and writes the number to txtVerifyCount. Rows
        /// whose CMAKER exactly equals the login name are left out.
        /// </summary>
        private void CalculateVerifyCount()
        {
            // Example: three rows with status "1", one of them made by the current user, give a
            // count of 2.
            decimal VerifyCount = 0;

            foreach (InstructionVerifySC sc in this.CurrInstructionVerify)
            {
                if (sc.CMAKER != User.Current.LoginName)
                {
                    if (sc.CVERIFYSTATUS == "1")
                        VerifyCount += 1;
                }
            }
            txtVerifyCount.Text = VerifyCount.ToString();
        }

        /// <summary>
        /// When Verify is ticked or unticked on one row, the tick is copied to every row of the
        /// same serial number that the current user is allowed to verify.
        /// </summary>
        private void DgvVerifyInstructionView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Returns before the handler is detached, so an empty list never leaves the handler
            // unhooked.
            if (CurrInstructionVerify == null) return;
            // The handler is detached while it changes other rows, so those changes do not call it
            // again. It is reattached at the end.
            dgvVerifyInstructionView.CellValueChanged -= new CellValueChangedEventHandler(DgvVerifyInstructionView_CellValueChanged);

            InstructionVerifySC TempInstructionVerifySC = e.Row as InstructionVerifySC;
            // Only the Verify column is copied to other rows. Changes in other columns just pass
            // through to the reattach step.
            if (e.Column.FieldName == "Verify")
            {
                switch (CurrWindowType)
                {
                    // iv: rows of the same serial that are not rejected and were not made by the
                    // user take the new value. Example: serial S1 has three subtransaction rows;
                    // ticking one ticks all three if each one qualifies.
                    case WindowType.iv:
                        foreach (InstructionVerifySC sc in CurrInstructionVerify)
                        {
                            if (sc.CSERIALNO == TempInstructionVerifySC.CSERIALNO)
                            {
                                if (sc.CREJECTED != "1")
                                {
                                    if (sc.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                                    {
                                        // e.Value is cast to bool. CVERIFYSTATUS stores it as "1"
                                        // or "0", and Metadata holds the same value as a bool, so
                                        // the two stay equal.
                                        sc.CVERIFYSTATUS = (bool)e.Value ? "1" : "0";
                                        sc.Metadata = (bool)e.Value;
                                    }
                                }
                            }
                        }
                        break;
                    // iva and ivv share one rule: a row changes only if the user is neither its
                    // maker nor its checker.
                    case WindowType.iva:
                    case WindowType.ivv:
                        foreach (InstructionVerifySC sc in CurrInstructionVerify)
                        {
                            if (sc.CSERIALNO == TempInstructionVerifySC.CSERIALNO)
                            {
                                if (sc.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                                {
                                    if (sc.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                                    {
                                        sc.CVERIFYSTATUS = (bool)e.Value ? "1" : "0";
                                        sc.Metadata = (bool)e.Value;
                                    }
                                }
                            }
                        }
                        break;
                    // ivr: a row changes only if the user is its checker and not its maker.
                    case WindowType.ivr:
                        foreach (InstructionVerifySC sc in CurrInstructionVerify)
                        {
                            if (sc.CSERIALNO == TempInstructionVerifySC.CSERIALNO)
                            {
                                if (sc.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                                {
                                    if (sc.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                                    {
                                        sc.CVERIFYSTATUS = (bool)e.Value ? "1" : "0";
                                        sc.Metadata = (bool)e.Value;
                                    }
                                }
                            }
                        }
                        break;
                    // ivrr follows the iv rule: the row is not rejected and the user is not its
                    // maker.
                    case WindowType.ivrr:
                        foreach (InstructionVerifySC sc in CurrInstructionVerify)
                        {
                            if (sc.CSERIALNO == TempInstructionVerifySC.CSERIALNO)
                            {
                                if (sc.CREJECTED != "1")
                                {
                                    if (sc.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                                    {
                                        sc.CVERIFYSTATUS = (bool)e.Value ? "1" : "0";
                                        sc.Metadata = (bool)e.Value;
                                    }
                                }
                            }
                        }
                        break;
                    // ivu follows the ivr rule: the user must be the checker and not the maker.
                    case WindowType.ivu:
                        foreach (InstructionVerifySC sc in CurrInstructionVerify)
                        {
                            if (sc.CSERIALNO == TempInstructionVerifySC.CSERIALNO)
                            {
                                if (sc.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                                {
                                    if (sc.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                                    {
                                        sc.CVERIFYSTATUS = (bool)e.Value ? "1" : "0";
                                        sc.Metadata = (bool)e.Value;
                                    }
                                }
                            }
                        }
                        break;
                }
                // The verify count is recalculated after the changes are copied, including for
                // window types that changed no rows.
                CalculateVerifyCount();
            }
            dgvVerifyInstructionView.CellValueChanged += new CellValueChangedEventHandler(DgvVerifyInstructionView_CellValueChanged);
        }

        /// <summary>
        /// Opens the entry form for the focused row's serial number, with the window type picked
        /// from CurrInstructionType.
        /// </summary>
        private void DgvVerifyInstructionView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // A double-click on the Verify column is ignored, so ticking a box does not open the
            // form.
            if (e.HitInfo.Column.FieldName == "Verify")
                return;
            InstructionVerifySC SelectedItem = dgvVerifyInstruction.CurrentItem as InstructionVerifySC;
            if (SelectedItem == null) return;
            Instructions BioEntry = null;      
            // Four instruction types map to their own window types: Pledge to iu, InvokePledge to
            // iuu, RevokePledge to iur and OffMarketTransfer to iua.
            switch (CurrInstructionType)
            {
                case Model.Masters.Instructions.Pledge:
                    BioEntry = new Instructions(WindowType.iu, SelectedItem.CSERIALNO);
                    break;
                case Model.Masters.Instructions.InvokePledge:
                    BioEntry = new Instructions(WindowType.iuu, SelectedItem.CSERIALNO);                 
                    break;
                case Model.Masters.Instructions.RevokePledge:
                    BioEntry = new Instructions(WindowType.iur, SelectedItem.CSERIALNO);
                    break;
                case Model.Masters.Instructions.OffMarketTransfer:
                    BioEntry = new Instructions(WindowType.iua, SelectedItem.CSERIALNO);
                    break;
            }
            ((MainMDI)this.MDI).MenuViewModel.GenerateForm(BioEntry, "");
            var loaded = BioEntry.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
            {
               
            }));
        }

        /// <summary>
        /// Applies the header select-all box to each visible row. Rows the user may not verify are
        /// forced to unticked ("0") instead of taking e.IsChecked.
        /// </summary>
        private void DgvVerifyInstructionView_GridSelectCheckBoxChanged(object sender, GridSelectCheckBoxArgs e)
        {
            // Rows are read by visible index through GetRow, so only rows shown in the grid are
            // changed.
            for (int i = 0; i < dgvVerifyInstruction.VisibleRowCount; i++)
            {
                InstructionVerifySC  instructionVerifySC = dgvVerifyInstruction.GetRow(i) as InstructionVerifySC;

                switch (CurrWindowType)
                {
                    case WindowType.iv:
                        // Here the stored names are compared with the uppercased login name, and
                        // the stored value itself is not uppercased.
                        if (instructionVerifySC.CMAKER == User.Current.LoginName.ToUpper() || instructionVerifySC.CREJECTED == "1")
                        {
                             instructionVerifySC.Metadata = false;
                            instructionVerifySC.CVERIFYSTATUS = "0";
                        }
                        else
                        {
                             instructionVerifySC.Metadata = e.IsChecked;
                            instructionVerifySC.CVERIFYSTATUS = e.IsChecked ? "1" : "0";
                        }
                        break;
                    case WindowType.iva:
                        if (instructionVerifySC.CMAKER == User.Current.LoginName.ToUpper() || instructionVerifySC.CCHECKER == User.Current.LoginName.ToUpper())
                        {
                             instructionVerifySC.Metadata = false;
                            instructionVerifySC.CVERIFYSTATUS = "0";
                        }
                        else
                        {
                             instructionVerifySC.Metadata = e.IsChecked;
                            instructionVerifySC.CVERIFYSTATUS = e.IsChecked ? "1" : "0";
                        }
                        break;
                    case WindowType.ivv:
                        // ivv also excludes the row's CRECHECKER, on top of the maker and the
                        // checker.
                        if (instructionVerifySC.CMAKER == User.Current.LoginName.ToUpper() || instructionVerifySC.CCHECKER == User.Current.LoginName.ToUpper() || instructionVerifySC.CRECHECKER == User.Current.LoginName.ToUpper())
                        {
                             instructionVerifySC.Metadata = false;
                            instructionVerifySC.CVERIFYSTATUS = "0";
                        }
                        else
                        {
                             instructionVerifySC.Metadata = e.IsChecked;
                            instructionVerifySC.CVERIFYSTATUS = e.IsChecked ? "1" : "0";
                        }
                        break;
                    case WindowType.ivr:
                        // ivr: only rows checked by the user follow the header box. Window types
                        // not listed leave every row unchanged.
                        if (instructionVerifySC.CCHECKER != User.Current.LoginName.ToUpper())
                        {
                             instructionVerifySC.Metadata = false;
                            instructionVerifySC.CVERIFYSTATUS = "0";
                        }
                        else
                        {
                             instructionVerifySC.Metadata = e.IsChecked;
                            instructionVerifySC.CVERIFYSTATUS = e.IsChecked ? "1" : "0";
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// F8 works only in the iv window, and only when rows are loaded and a row is focused.
        /// </summary>
        private void DgvVerifyInstructionView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (CurrWindowType == WindowType.iv)
            {
                if (CurrInstructionVerify != null)
                {
                    if (CurrInstructionVerify.Count > 0)
                    {
                        if (dgvVerifyInstructionView.FocusedRowHandle == GridControl.InvalidRowHandle)
                            return;

                        if (e.KeyEventArgs.Key == Key.F8)
                        {
                            // F8 acts only on an unticked row. A ticked row just shows an
                            // information message.
                            if (Convert.ToBoolean(dgvVerifyInstruction.GetCellValue(dgvVerifyInstructionView.FocusedRowHandle, "Verify")) == false)
                            {
                                // Uses the shared InstructionVerifySC field set by the
                                // current-item and editor handlers, which is expected to be the
                                // focused row.
                                if (InstructionVerifySC.CREJECTED == "1")
                                {
                                    // After OK, every row of the same serial number is reset:
                                    // CREJECTED becomes "0" and the remarks are cleared.
                                    if (MessageBox.Show("Do You Want to Reset This Instruction", "Rejected Instruction", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                                    {
                                        foreach (InstructionVerifySC sc in CurrInstructionVerify)
                                        {
                                            if (sc.CSERIALNO == InstructionVerifySC.CSERIALNO)
                                            {
                                                sc.CREJECTED = "0";
                                                sc.CREMARKS = null;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The dialog opens with the focused row's current remarks and
                                    // subtransaction number. Closed is attached before ShowDialog
                                    // so the result is read when the modal dialog closes.
                                    mInstructionVerifyRejectDialog = new InstructionVerifyRejectDialog(Convert.ToString(dgvVerifyInstruction.GetCellValue(dgvVerifyInstructionView.FocusedRowHandle, "CREMARKS")), Convert.ToInt32(dgvVerifyInstruction.GetCellValue(dgvVerifyInstructionView.FocusedRowHandle, "NSUBTRANSACTION")));
                                    mInstructionVerifyRejectDialog.Closed += new EventHandler(mInstructionVerifyRejectDialog_Closed);
                                    bool? DialogResult = mInstructionVerifyRejectDialog.ShowDialog();
                                }
                            }
                            else
                            {
                                ShowInformation("Unchecked Instruction Selected");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches itself first, so each dialog instance is handled only once.
        /// </summary>
        private void mInstructionVerifyRejectDialog_Closed(object sender, EventArgs e)
        {
            mInstructionVerifyRejectDialog.Closed -= new EventHandler(mInstructionVerifyRejectDialog_Closed);
            InstructionVerifySC InstrucionVerifyRejectData = mInstructionVerifyRejectDialog.InstructionVerifyRejectData;
            // Rows are changed only when BDXWindowStatus is true. Otherwise the dialog's data is
            // discarded.
            if (InstrucionVerifyRejectData.BDXWindowStatus)
            {
                foreach (InstructionVerifySC sc in CurrInstructionVerify)
                {
                    if (sc.CSERIALNO == InstrucionVerifyRejectData.CSERIALNO)
                    {
                        // Unlike the F8 reset, which clears a whole serial, a rejection applies
                        // only to the row with the same serial and subtransaction. Example:
                        // rejecting subtransaction 2 of S1 leaves subtransaction 1 untouched.
                        if (sc.NSUBTRANSACTION == InstrucionVerifyRejectData.NSUBTRANSACTION)
                        {
                            sc.CREJECTED = "1";
                            sc.CREMARKS = InstrucionVerifyRejectData.CREMARKS;
                        }
                    }
                }
            }
        }
        #region Services

        /// <summary>
        /// Detaches itself, so it runs once for each subscription made before a save call.
        /// </summary>
        private void Transaction_SaveInstructionVerifyCompleted(object sender, SaveInstructionVerifyCompletedEventArgs e)
        {
            mClient.SaveInstructionVerifyCompleted -= new EventHandler<SaveInstructionVerifyCompletedEventArgs>(Transaction_SaveInstructionVerifyCompleted);
            // On error, the service error is shown and the grid is not reloaded.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ShowSavedSuccessfully(e.Result);
            // IsLoading is set before the reload request is sent, and the list is fetched again
            // with the current InstructionVerifyParam().
            IsLoading = true;
            mClient.GetInstructionVerifyAsync(InstructionVerifyParam());
        }

        /// <summary>
        /// Uses the same self-detaching and error pattern as the save handler. On success, the
        /// result is deserialized into a ComboBoxSource with Decompressor.
        /// </summary>
        private void Transaction_GetInstructionCMIDDetailsCompleted(object sender, GetInstructionCMIDDetailsCompletedEventArgs e)
        {
            mClient.GetInstructionCMIDDetailsCompleted -= new EventHandler<GetInstructionCMIDDetailsCompletedEventArgs>(Transaction_GetInstructionCMIDDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ComboBoxSource mTempComboBoxSource = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
        }

        /// <summary>
        /// Uses the same pattern for settlement details: it detaches itself, reports any error, and
        /// otherwise deserializes the result into a ComboBoxSource.
        /// </summary>
        private void Transaction_GetSettlementDetailsCompleted(object sender, GetSettlementDetailsCompletedEventArgs e)
        {
            mClient.GetSettlementDetailsCompleted -= new EventHandler<GetSettlementDetailsCompletedEventArgs>(Transaction_GetSettlementDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ComboBoxSource mTempComboBoxSource = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
        }
        #endregion Services
    }
}
