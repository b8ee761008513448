/*
 * Manages the ISIN allocation grid and two service replies for an account-closing transfer screen.
 * Allocations are checked by summing InstructionISIN quantities and HoldingList balances that
 * share an ISIN code and holding type description. Leaving the quantity column fills in pending
 * quantity. Row validation rejects over-allocation and, when quantity is left unallocated, adds a
 * new row prefilled with the remainder. The save reply resets the screen's data, and the details
 * reply loads AccountData, HoldingList and InstructionISIN, sets what can be edited for the form
 * state, and formats the ledger balances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using DevExpress.Xpf.Grid;
using System.Windows.Media;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Editors;
using System.Collections.ObjectModel;
namespace BelmeRa.Masters.Client
{
    public partial class AccountClosingTrfOnetoManyAuto : BaseControl
    {
        private void DgvIsinView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs when focus leaves a column, and acts only when that column was NQUANTITY. It fills
        /// pending quantity on the focused row only if the row matches the holding selected in the
        /// holding grid, its pending value is still zero and its quantity is above zero.
        /// </summary>
        private void DgvIsinView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // OldColumn is null when no column held focus before, so there is nothing to check.
            if (dgvIsinView != null && e.OldColumn != null)
            {
                if ((e.OldColumn.FieldName == "NQUANTITY"))
                {
                    InstructionBOHoldingSC oInstructionBO = dgvHoldingList.CurrentItem as InstructionBOHoldingSC;
                    // These values are stored in the CISINCODE and CHOLDINGTYPEDESCRIPTION
                    // members, not in locals, so they stay set after the handler ends.
                    CISINCODE = dgvIsin.GetCellValue(dgvIsinView.FocusedRowHandle, "CISINCODE").ToString();
                    CHOLDINGTYPEDESCRIPTION = dgvIsin.GetCellValue(dgvIsinView.FocusedRowHandle, "CHOLDINGTYPEDESCRIPTION").ToString();
                    if (oInstructionBO.CISINCODE == CISINCODE)
                    {
                        if (oInstructionBO.CHOLDINGTYPEDESCRIPTION == CHOLDINGTYPEDESCRIPTION)
                        {
                            // A pending value that is already nonzero is left as it is.
                            if (Convert.ToDouble(dgvIsin.GetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY")) == 0)
                            {

                                if (Convert.ToDouble(dgvIsin.GetCellValue(dgvIsinView.FocusedRowHandle, "NQUANTITY")) > 0)
                                {

                                    // The sum takes in every allocation row with the same ISIN and
                                    // holding type, not only the focused row.
                                    var dblTransferQty = InstructionISIN.Where(i => i.CISINCODE == CISINCODE && i.CHOLDINGTYPEDESCRIPTION == CHOLDINGTYPEDESCRIPTION).Sum(q => q.NQUANTITY);
                                    var dblHoldingQty = HoldingList.Where(i => i.CISINCODE == CISINCODE && i.CHOLDINGTYPEDESCRIPTION == CHOLDINGTYPEDESCRIPTION).Sum(q => q.NBALANCE);
                                    // Pending equals the holding balance minus the total
                                    // allocated. For example, a balance of 100 with 60 allocated
                                    // gives 40.
                                    dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY", dblHoldingQty - dblTransferQty);
                                }
                            }


                        }
                    }
                }
            }
        }

        private void DgvIsinView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            // The handler detaches itself first, so later row validations do not reach it until it
            // is attached again, and the new row added below does not trigger it.
            dgvIsinView.ValidateRow -= DgvIsinView_ValidateRow;
            AcClsISINDetails oAcClsISINDetails = e.Row as AcClsISINDetails;
            InstructionBOHoldingSC oInstructionBO = dgvHoldingList.CurrentItem as InstructionBOHoldingSC;


            // A row for a different ISIN or holding type than the selected holding must be fully
            // allocated. For example, a balance of 50 with only 30 allocated is rejected here.
            if (oInstructionBO.CISINCODE != oAcClsISINDetails.CISINCODE || oInstructionBO.CHOLDINGTYPEDESCRIPTION != oAcClsISINDetails.CHOLDINGTYPEDESCRIPTION)
            {
                double dblTransferQty = InstructionISIN.Where(i => i.CISINCODE == oAcClsISINDetails.CISINCODE && i.CHOLDINGTYPEDESCRIPTION == oAcClsISINDetails.CHOLDINGTYPEDESCRIPTION).Sum(q => q.NQUANTITY);
                double dblHoldingQty = HoldingList.Where(i => i.CISINCODE == oAcClsISINDetails.CISINCODE && i.CHOLDINGTYPEDESCRIPTION == oAcClsISINDetails.CHOLDINGTYPEDESCRIPTION).Sum(q => q.NBALANCE);
                if (dblTransferQty != dblHoldingQty)
                {
                    // The message goes through ShowInformation, and the grid's error content is
                    // set to null.
                    ShowInformation("Balance Quantity for ISIN " + oAcClsISINDetails.CISINCODE + (" should be all allocated"));
                    e.IsValid = false;
                    e.ErrorContent = null;
                    return;
                }
            }
            // This only marks the row valid and does not return, so the quantity checks below can
            // still reject the row.
            if (SearchPanel.IsOpen)
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
            // The quantity checks run only while the NQUANTITY column is shown.
            if (dgvIsin.Columns["NQUANTITY"].Visible)
            {
                double dblTransferQty = InstructionISIN.Where(i => i.CISINCODE == oAcClsISINDetails.CISINCODE && i.CHOLDINGTYPEDESCRIPTION == oAcClsISINDetails.CHOLDINGTYPEDESCRIPTION).Sum(q => q.NQUANTITY);
                double dblHoldingQty = HoldingList.Where(i => i.CISINCODE == oAcClsISINDetails.CISINCODE && i.CHOLDINGTYPEDESCRIPTION == oAcClsISINDetails.CHOLDINGTYPEDESCRIPTION).Sum(q => q.NBALANCE);
                // Over-allocation shows a message and rejects the row.
                if (dblTransferQty > dblHoldingQty)
                {
                    ShowInformation("Quantity should be less than or equal to pending quantity value");
                    e.IsValid = false;
                    e.ErrorContent = null;
                    return;
                }
                // When less than the holding has been allocated and the validated row has a
                // nonzero quantity, a new row is created for the remainder.
                if (dblTransferQty < dblHoldingQty)
                {
                    if (oAcClsISINDetails.NQUANTITY != 0 && dblHoldingQty - dblTransferQty > 0)
                    {
                        // isAddingNewRow is true only while AddNewEmptyRow runs, which lets other
                        // handlers tell that the row is being inserted by code.
                        isAddingNewRow = true;
                        oAcClsISINDetails = new AcClsISINDetails();
                        dgvIsinView.AddNewEmptyRow(oAcClsISINDetails);
                        isAddingNewRow = false;
                        int iRowCount = dgvIsin.VisibleRowCount;
                        // ISIN, short name and holding type come from the selected holding, not
                        // from the row being validated.
                        oAcClsISINDetails.CISINCODE = oInstructionBO.CISINCODE;
                        oAcClsISINDetails.CISINSHORTNAME = oInstructionBO.CISINSHORTNAME;
                        oAcClsISINDetails.CHOLDINGTYPEDESCRIPTION = oInstructionBO.CHOLDINGTYPEDESCRIPTION;
                        // With a balance of 100 and 60 allocated, the new row gets 40, and
                        // NCLVALUE becomes 40 times the holding's closing rate.
                        oAcClsISINDetails.NQUANTITY = dblHoldingQty - dblTransferQty;
                        oAcClsISINDetails.NCLVALUE = (dblHoldingQty - dblTransferQty) * oInstructionBO.NCLOSINGRATE;
                        oAcClsISINDetails.NPENDQUANTITY = 0;
                        dgvIsinView.FocusedRowHandle = iRowCount;
                        dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY", 0);
                        // objISINDetails is set to whichever item the grid reports as current
                        // after the focus change.
                        objISINDetails = (AcClsISINDetails)dgvIsin.CurrentItem;
                        dgvIsin.RefreshData();
                        // The editor opens on the new row's ISIN code cell.
                        dgvIsinView.ShowEditor("CISINCODE");
                    }
                }
            }
        }

        /// <summary>
        /// Handles the reply to the one-to-one save. On error it shows the service error and
        /// returns without changing the screen's data. On success it clears the account, holdings
        /// and allocations, resets the label colours, and disables Save and the reason box.
        /// </summary>
        private void _MastersSrvClient_SaveAcClosingTrnsfOneToOneCompleted(object sender, BelmeRa.MastersRef.SaveAcClosingTrnsfOneToOneCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? notification = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            this.ShowSavedSuccessfully(e.Result);
            AccountData = new AccClsTransferOneToOneSC();
            HoldingList = new List<InstructionBOHoldingSC>();
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
            accountnos = null;
            // selectpol(false) is the counterpart of the selectpol(true) call made when details
            // are loaded.
            selectpol(false);
            lblisclosebanlance.Foreground = new SolidColorBrush(Colors.Black);
            lblisclosebankcdslbanbalance.Foreground = new SolidColorBrush(Colors.Black);
            operations.SetEnable(ButtonType.Save, false);
            txtAvailHoldingReason.IsEnabled = false;
        }

        /// <summary>
        /// Handles the reply to the details request. It unpacks a compressed ListContainer, sets
        /// enable states for the current form state, loads or clears allocations, and formats both
        /// ledger balances.
        /// </summary>
        private void _MastersSrvClient_GetAccountClosingTransferDetailsCompleted(object sender, BelmeRa.MastersRef.GetAccountClosingTransferDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // Each GetSourceOfType call with index 0 returns the container's first source of
                // the requested type.
                ListContainer o = Decompressor.DeSerialize<ListContainer>(e.Result);



                AccountData = o.GetSourceOfType<AccClsTransferOneToOneSC>(0);
                HoldingList = o.GetSourceOfType<List<InstructionBOHoldingSC>>(0);
                cboAccountType.ItemsSource = o.GetSourceOfType<ComboBoxSource>(0);
                // selectpol(true) runs in every case except when strPoaBo is "276" and the form
                // state is not "R".
                if (strPoaBo != "276" || (strPoaBo == "276" && operations.GetCurrentFormState() == "R"))
                {
                    selectpol(true);
                }

                bool isenable = false;
                isviewnullbo = false;
                if (AccountData == null)
                {
                    AccountData = new AccClsTransferOneToOneSC();
                }

                // A null or empty holding list disables both refresh links and the UDT ISIN link.
                if (HoldingList == null || HoldingList.Count == 0)
                {
                    isviewnullbo = true;
                    RefreshBO.IsEnabled = isenable;
                    RefreshLink.IsEnabled = isenable;
                    dwgLinkUDTISIN.IsEnabled = isenable;
                }
                else
                {
                    RefreshBO.IsEnabled = true;
                    RefreshLink.IsEnabled = true;
                    dwgLinkUDTISIN.IsEnabled = true;
                }

                // A null holding list or the "R" state disables add, edit and remove. Otherwise
                // NVALUE becomes the sum of the holdings' NCLVALUE and the pending text shows the
                // sum of their balances.
                if (HoldingList == null || operations.GetCurrentFormState() == "R")
                {
                    isenable = false;
                    btnAdd.IsEnabled = isenable;
                    btnEdit.IsEnabled = isenable;
                    btnRemove.IsEnabled = isenable;
                }
                else if (AccountData != null)
                {
                    isenable = true;
                    AccountData.NVALUE = HoldingList.Sum(cm => cm.NCLVALUE);
                    nSEHoldingCLValuetxt.Text = Convert.ToString(AccountData.NVALUE);
                    this.txtNSEISINPendingQty.Text = Convert.ToString(HoldingList.Sum(tt => tt.NBALANCE));
                    // In auto mode the grid buttons stay disabled and focus moves to the source
                    // DPID box, while the entry panel is still enabled.
                    if (CAutoYN == AutoYN.Yes)
                    {
                        btnAdd.IsEnabled = false;
                        btnEdit.IsEnabled = false;
                        btnRemove.IsEnabled = false;
                        txtSourceDpid.Focus();
                    }
                }
                pnlIsinEntry.IsEnabled = isenable;

                // In state "A" the allocation list starts empty and the instruction is marked as
                // initiated by the DP. In other states the saved allocations are loaded instead.
                if (operations.GetCurrentFormState() == "A")
                {
                    InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                    if (AccountData != null)
                    {
                        AccountData.NINITIATEDBYDP = 1;
                    }
                }
                else
                {
                    InstructionISIN = o.GetSourceOfType<List<AcClsISINDetails>>(0).ToObservableCollection();
                    if (InstructionISIN != null)
                    {
                        if (InstructionISIN.Count > 0)
                        {
                            if (AccountData != null)
                            {
                                // The first allocation row supplies the execution date and the
                                // counterparty details.
                                AccountData.DEXECUTIONDATE = InstructionISIN[0].DEXECUTIONDATE;
                                // Market type "A" takes the counter DPID and BOID. Other market
                                // types take the CDSL BO id, the transfer code and the CDSL BO
                                // name.
                                if (AccountData.CMARKETTYPE == "A")
                                {
                                    AccountData.CDPID = InstructionISIN[0].CCOUNTERDPID;
                                    AccountData.TRANSFERTOCLIENTID = InstructionISIN[0].CCOUNTERBOID;
                                }
                                else
                                {
                                    AccountData.TRANSFERTOCLIENTID = InstructionISIN[0].CCOUNTERCDSLBOID;
                                    AccountData.CTRANSFERCODE = InstructionISIN[0].CTRANSFERCODE;
                                    AccountData.TRANSFERTOCLIENTNAME = InstructionISIN[0].CCDSLBONAME;
                                }
                            }

                        }
                    }
                }

                // In View state, Save and Edit are enabled but the refresh links and the reason
                // box are turned off.
                if (operations.CurrFormState == FormStates.View)
                {
                    operations.SetEnable(ButtonType.Save, true);
                    operations.SetEnable(ButtonType.Edit, true);
                    RefreshBO.IsEnabled = false;
                    RefreshLink.IsEnabled = false;
                    dwgLinkUDTISIN.IsEnabled = false;
                    txtAvailHoldingReason.IsEnabled = false;
                }
                if (AccountData != null)
                {
                    // A status of "1" means the entry was verified. The loaded data is replaced
                    // with a fresh entry whose maker is the current user, and the signature
                    // control's BOID is cleared.
                    if (AccountData.CSTATUSFLAG == "1")
                    {
                        this.ShowInformation("Instruction has been verified and hence it cannot be edited. A new entry will be opened.");
                        AccountData = new AccClsTransferOneToOneSC { CMAKER = User.Current.LoginName };
                        HoldingList = new List<InstructionBOHoldingSC>();
                        InstructionISIN = new ObservableCollection<AcClsISINDetails>();

                        ucSignatures.BOID = null;
                    }
                }
                if (AccountData != null)
                {
                    // A status of "2" means the entry was rejected, and it is handled the same way
                    // as status "1".
                    if (AccountData.CSTATUSFLAG == "2")
                    {
                        this.ShowInformation("Instruction has been rejected and hence this entry must be send for verification. A new entry will be opened.");
                        AccountData = new AccClsTransferOneToOneSC { CMAKER = User.Current.LoginName };
                        HoldingList = new List<InstructionBOHoldingSC>();
                        InstructionISIN = new ObservableCollection<AcClsISINDetails>();

                        ucSignatures.BOID = null;
                    }
                }

                // The balance text gets a suffix and colour by sign. For example, -250 becomes
                // "-250 (DR)" in red, and 250 becomes "250 (CR)" in blue.
                if (AccountData.NLEDGERBALANCE < 0)
                {
                    AccountData.CLEDGERBALANCE = AccountData.NLEDGERBALANCE + " (DR)";
                    lblisclosebanlance.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (AccountData.NLEDGERBALANCE > 0)
                {
                    AccountData.CLEDGERBALANCE = AccountData.NLEDGERBALANCE + " (CR)";
                    lblisclosebanlance.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else if (AccountData.NLEDGERBALANCE == null || AccountData.NLEDGERBALANCE == 0)
                {
                    AccountData.CLEDGERBALANCE = "000";
                    lblisclosebanlance.Foreground = new SolidColorBrush(Colors.Red);
                }

                // The CDSL ledger balance follows the same sign rules and colours, using its own
                // label.
                if (AccountData.NCDSLLEDGERBAL < 0)
                {
                    AccountData.CCDSLLEDGERBAL = AccountData.NCDSLLEDGERBAL + " (DR)";
                    lblisclosebankcdslbanbalance.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (AccountData.NCDSLLEDGERBAL > 0)
                {
                    AccountData.CCDSLLEDGERBAL = AccountData.NCDSLLEDGERBAL + " (CR)";
                    lblisclosebankcdslbanbalance.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else if (AccountData.NCDSLLEDGERBAL == null || AccountData.NCDSLLEDGERBAL == 0)
                {
                    AccountData.CCDSLLEDGERBAL = "000";
                    lblisclosebankcdslbanbalance.Foreground = new SolidColorBrush(Colors.Red);
                }
            }
        }
    }
}
