/*
 * Handles grid events for an instruction verification screen: it tracks the current row, opens a
 * detail form on double-click, and rejects a row through a dialog. Selecting a row passes its firm
 * number, BOID and slip number to the signature control and fills the transaction and total boxes.
 * Pressing F8 in the demat verification window checks the focused row against maker/checker rules
 * and, if the rules allow it, opens a reject dialog. When that dialog closes, its Closed handler
 * repeats the rules, marks the row rejected with the dialog's remarks, moves the row to the end of
 * the list as a copy and refreshes the verified/rejected counts. After a save completes, the list
 * is requested again and the grid is reset.
 */
namespace BelmeRa.Transactions.Instructions
{
    using AppControls;
    using DevExpress.Xpf.Grid;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model.Transactions;
    using BelmeRa.Model;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Threading;
    using System.Windows.Input;
    using BelmeRa.TransactionsRef;

    public partial class InstructionVerifyGalvetro : BaseControl
    {
        /// <summary>
        /// Runs when the grid's current row changes, and keeps the new row in InstructionVerifySC
        /// for the signature control and the two text boxes.
        /// </summary>
        private void DgvVerifyInstruction_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // The as cast gives null for an empty selection or for an item of another type, which
            // takes the clearing branch below.
            this.InstructionVerifySC = e.NewItem as InstructionVerifySC;
            // With no row, this clears the signature BOID and both boxes and stops. The slip
            // number and firm number are left as they were.
            if (this.InstructionVerifySC == null)
            {
                this.ucSignatures.BOID = null;
                this.txtTransaction.Text = null;
                this.txtTotal.Text = null;
                return;
            }
            // BOID and slip number are cleared first, so the firm number is assigned while neither
            // is set. Both are then assigned from the new row.
            this.ucSignatures.BOID = null;
            this.ucSignatures.SlipNo = null;
            this.ucSignatures.FirmNumber = this.InstructionVerifySC.NFIRMNUMBER;
            this.ucSignatures.BOID = this.InstructionVerifySC.CCLIENTBOID;
            this.ucSignatures.SlipNo = this.InstructionVerifySC.CSERIALNO;

            // Shows the transaction and subtransaction joined by a dot; for example, 12 and 3 give
            // "12.3".
            this.txtTransaction.Text = string.Format("{0}.{1}", this.InstructionVerifySC.NTRANSACTION, this.InstructionVerifySC.NSUBTRANSACTION);
            // The total adds NVALUE over every row in the list with the same NTRANSACTION, not
            // just the selected row. Rows 12.1 at 100 and 12.2 at 250 both show 350.
            this.txtTotal.Text = Convert.ToString(CurrInstructionVerify.Where(x => x.NTRANSACTION == this.InstructionVerifySC.NTRANSACTION).Sum(x => x.NVALUE));
        }

        /// <summary>
        /// Fills the verified and rejected counters from the CREJECTED flag of every row. A row
        /// whose flag is neither "0" nor "1" counts in neither, and a null list shows 0 and 0.
        /// </summary>
        private void CalculateTextTotal()
        {
            if (currInstructionVerify != null)
            {
                this.txtVerifyCount.Text = currInstructionVerify.Where(x => x.CREJECTED == "0").Count().ToString();
                this.txtRejectCount.Text = currInstructionVerify.Where(x => x.CREJECTED == "1").Count().ToString();
            }
            else
            {
                this.txtVerifyCount.Text = "0";
                this.txtRejectCount.Text = "0";
            }
        }

        private void DgvVerifyInstructionView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the full instruction form for the current row, in a verification mode picked from
        /// the instruction type and keyed by the row's slip serial number.
        /// </summary>
        private void DgvVerifyInstructionView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // A double-click on the CSELECT column returns here, so ticking the selection box
            // opens no form.
            if (e.HitInfo.Column.FieldName == "CSELECT")
            {
                return;
            }
            // Reads the grid's current item rather than the row under the pointer. If the current
            // item is not a row, nothing opens.
            var itm = this.dgvVerifyInstruction.CurrentItem as InstructionVerifySC;
            if (itm == null)
            {
                return;
            }

            Instructions instList = null;
            // Demat, Remat and Pledge map to their own verification window types. OffMarket maps
            // to the debit static cheque variant of off-market verification.
            switch (this.CurrInstructionType)
            {
                case BelmeRa.Model.Masters.Instructions.Demat:
                    instList = new Instructions(WindowType.DematVerification, itm.CSERIALNO);
                    break;
                case BelmeRa.Model.Masters.Instructions.Remat:
                    instList = new Instructions(WindowType.RematVerification, itm.CSERIALNO);
                    break;
                case BelmeRa.Model.Masters.Instructions.Pledge:
                    instList = new Instructions(WindowType.PledgeVerification, itm.CSERIALNO);
                    break;
                case BelmeRa.Model.Masters.Instructions.OffMarket:
                    instList = new Instructions(WindowType.OffMarketVerification_DebitStaticCheque, itm.CSERIALNO);
                    break;
            }
            ((MainMDI)(this.MDI)).MenuViewModel.GenerateForm(instList, "");
            // The form is shown through the main MDI window's menu view model first. The binding
            // below is queued at Loaded priority on the form's dispatcher, so it runs after the
            // form has loaded rather than inside this handler.
            instList.Dispatcher.BeginInvoke(DispatcherPriority.Loaded,
               new Action(() =>
               {
                   // Only off-market forms get their fields bound to the grid row. Setting each
                   // control's DataContext to itm makes that control's bindings read from the
                   // selected row object.
                   if (this.CurrInstructionType == BelmeRa.Model.Masters.Instructions.OffMarket)
                   {
                       instList.txtFromParty.DataContext = itm;
                       instList.txtToParty.DataContext = itm;
                       instList.txtAmount.DataContext = itm;
                       instList.txtValue.DataContext = itm;
                       instList.cmbNonMarketType.DataContext = itm;
                       instList.cmbSettlementType.DataContext = itm;
                       instList.cmbType.DataContext = itm;
                       instList.txtSlipNo.DataContext = itm;
                       instList.txtTransactionType.DataContext = itm;
                       instList.txtDestinationTransactionType.DataContext = itm;
                       instList.cmbDestinationTransactionType.DataContext = itm;
                       instList.txtProcessingAllowed.DataContext = itm;
                       instList.txtProcessingAllowedInterestOverdue.DataContext = itm;
                       instList.txtProcessingAllowedInterestDemat.DataContext = itm;
                       instList.txtISIN.DataContext = itm;
                       instList.txtPOAID.DataContext = itm;
                       instList.txtValue.DataContext = itm;
                       instList.txtQty.DataContext = itm;
                       instList.txtAmt.DataContext = itm;
                       instList.txtInterestMonth.DataContext = itm;
                       instList.cmbMonth.DataContext = itm;
                       instList.txtInterestDue.DataContext = itm;
                       instList.txtISINDESC.DataContext = itm;
                       instList.chkTransferFlag.DataContext = itm;
                   }
               }));
        }

        /// <summary>
        /// Applies a confirmed rejection once the reject dialog closes. It is attached by the F8
        /// handler just before the dialog is shown.
        /// </summary>
        private void mInstructionVerifyRejectDialog_Closed(object sender, EventArgs e)
        {
            // Unsubscribes first, so this handler runs only once for this dialog instance.
            this.rejectDialog.Closed -= this.mInstructionVerifyRejectDialog_Closed;
            // The dialog's data carries the serial number, subtransaction, remarks and the
            // BDXWindowStatus flag that decides whether anything is done.
            InstructionVerifySC CurRow = this.rejectDialog.InstructionVerifyRejectData;
            InstructionVerifySC slRow = new InstructionVerifySC();
            // Single throws unless exactly one row in the list has this serial number. All the
            // rule checks below read this row.
            slRow = CurrInstructionVerify.Where(x => x.CSERIALNO == CurRow.CSERIALNO).Single();
            bool reject = false;
            // Nothing happens unless the dialog's BDXWindowStatus is true.
            if (CurRow.BDXWindowStatus == true)
            {
                // Looks for the row matching both serial and subtransaction. Since Single above
                // proved the serial is unique in the list, any match is the same object as slRow.
                foreach (InstructionVerifySC rw in CurrInstructionVerify)
                {
                    if (rw.CSERIALNO == CurRow.CSERIALNO)
                    {
                        if (rw.NSUBTRANSACTION == CurRow.NSUBTRANSACTION)
                        {
                            // Each window type blocks the reject in its own maker/checker cases,
                            // comparing names case-insensitively with the login name. Any window
                            // type not listed has no rule and goes straight to the reject.
                            switch (this.CurrWindowType)
                            {
                                case WindowType.DematVerification:
                                    // Demat verification blocks the maker of the slip and any row
                                    // already rejected.
                                    if (slRow.CMAKER.ToUpper() == User.Current.LoginName.ToUpper() || slRow.CREJECTED == "1")
                                    {
                                        ShowInformation("Alreadyy Rejected or Slip is inserted by you, you are not allowed to Verify for this transaction");
                                        reject = true;
                                    }
                                    break;
                                case WindowType.DematApproval:
                                    // Demat approval blocks anyone other than the checker, and any
                                    // row already rejected.
                                    if (slRow.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper() || slRow.CREJECTED == "1")
                                    {
                                        ShowInformation("Alreadyy Rejected or Slip has been verified by other user, you are not allowed to Approve for this transaction");
                                        reject = true;
                                    }
                                    break;
                                case WindowType.RematVerification:
                                    // Remat verification and remat allotment both block the
                                    // current user when that user is either the maker or the
                                    // checker.
                                    if (slRow.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper() || slRow.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                                    {
                                        ShowInformation("Remat verify of instructions uploaded by you and NOT allowed to be deleted. Acknowledgement/certificate has been received");
                                        reject = true;
                                    }
                                    break;
                                case WindowType.RematAllotment:
                                    if (slRow.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper() || slRow.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                                    {
                                        ShowInformation("Remat verify of instructions uploaded by you and NOT allowed to be deleted. Acknowledgement/certificate has been received");
                                        reject = true;
                                    }
                                    break;
                                case WindowType.PledgeVerification:
                                    // Pledge verification blocks every row not already rejected
                                    // whose maker is not the current user. The message depends
                                    // only on whether CCHECKER equals the upper-cased login, and
                                    // that comparison is case-sensitive.
                                    if (slRow.CREJECTED != "1")
                                    {
                                        if (slRow.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                                        {
                                            if (slRow.CCHECKER != User.Current.LoginName.ToUpper())
                                            {
                                                ShowInformation("Slip reject NOT possible as tagging verification. Approval/removal of tag valid slip already done.");
                                                reject = true;
                                            }
                                            else
                                            {
                                                ShowInformation("You are not allowed to Reject this instruction because the instruction is inserted by the current login user.");
                                                reject = true;
                                            }
                                        }
                                    }
                                    break;
                                case WindowType.PledgeApproval:
                                    // Pledge approval blocks the checker, unless the checker is
                                    // also the maker.
                                    if (slRow.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                                    {
                                        if (slRow.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                                        {
                                            ShowInformation("Approval/removal of tag valid slip already done, slip cannot be rejected by approver.");
                                            reject = true;
                                        }
                                    }
                                    break;
                            }


                            // A blocked reject breaks out of the loop, which leaves the method
                            // with the list untouched.
                            if (reject == true)
                            {
                                break;
                            }

                            // Marks the row rejected with the dialog's remarks. Because rw and
                            // slRow are the same object, the copy built next carries the new flag
                            // and remarks.
                            rw.CREJECTED = "1";
                            rw.CREMARKS = CurRow.CREMARKS;
                            CurRow = slRow;

                            // A field-by-field copy of the row is appended to the end of the list,
                            // and the original is removed below. The rejected row therefore moves
                            // to the bottom as a new object.
                            currInstructionVerify.Add(new InstructionVerifySC()
                            {
                                CSERIALNO = CurRow.CSERIALNO,
                                DEXECUTIONDATE = CurRow.DEXECUTIONDATE,
                                CCLIENTBOID = CurRow.CCLIENTBOID,
                                CISINCODE = CurRow.CISINCODE,
                                CISINSHORTNAME = CurRow.CISINSHORTNAME,
                                NQUANTITY = CurRow.NQUANTITY,
                                CEXCHANGECODE = CurRow.CEXCHANGECODE,
                                CMARKETTYPEDESC = CurRow.CMARKETTYPEDESC,
                                CSETTLEMENTTYPE = CurRow.CSETTLEMENTTYPE,
                                CCMID = CurRow.CCMID,
                                NCLOSINGRATE = CurRow.NCLOSINGRATE,
                                NVALUE = CurRow.NVALUE,
                                CSTATUSFLAG = CurRow.CSTATUSFLAG,
                                CREVERIFY = CurRow.CREVERIFY,
                                CCLIENTNAME = CurRow.CCLIENTNAME,
                                NTRANSACTION = CurRow.NTRANSACTION,
                                NSUBTRANSACTION = CurRow.NSUBTRANSACTION,
                                CMAKER = CurRow.CMAKER,
                                CCHECKER = CurRow.CCHECKER,
                                NENTRYMETHOD = CurRow.NENTRYMETHOD,
                                NFIRMNUMBER = CurRow.NFIRMNUMBER,
                                NIMPBATCHNO = CurRow.NIMPBATCHNO,
                                CPOAINSTRUCTION = CurRow.CPOAINSTRUCTION,
                                CREJECTED = CurRow.CREJECTED,
                                CREMARKS = CurRow.CREMARKS,
                                CDORMANTVERIFY = CurRow.CDORMANTVERIFY,
                                CDORMANTCHECKER = CurRow.CDORMANTCHECKER,
                                COUNTERCLIENTNAME = CurRow.COUNTERCLIENTNAME,
                                COUNTERNSDLDPID = CurRow.COUNTERNSDLDPID,
                                COUNTERNSDLCLID = CurRow.COUNTERNSDLCLID,
                                NTRANSFERREASONCODE = CurRow.NTRANSFERREASONCODE,
                                CTRANSFERREASONDESCRIPTION = CurRow.CTRANSFERREASONDESCRIPTION,
                                CCOUNTERCDSLBOID = CurRow.CCOUNTERCDSLBOID,
                                CEARLYPAYINBOID = CurRow.CEARLYPAYINBOID,
                                CFAMILYNAME = CurRow.CFAMILYNAME,
                                CVERIFYSTATUS = CurRow.CVERIFYSTATUS,
                                BDXWindowStatus = CurRow.BDXWindowStatus,
                                CRECHECKER = CurRow.CRECHECKER,
                                CTRANSFEROPTION = CurRow.CTRANSFEROPTION,
                                NSERIALNO = CurRow.NSERIALNO,
                                CSERIALNOCHAR = CurRow.CSERIALNOCHAR,
                                NDPID = CurRow.NDPID,
                                CCNTREXCHCODE = CurRow.CCNTREXCHCODE,
                                CCNTRMARKETTYPEDESC = CurRow.CCNTRMARKETTYPEDESC,
                                CCOUNTERSETTLEMENT = CurRow.CCOUNTERSETTLEMENT,
                                DINSTPAYMENTDATE = CurRow.DINSTPAYMENTDATE,
                                CINSTPAYMENTMODE = CurRow.CINSTPAYMENTMODE,
                                CINSTPAYMENTBANKAC = CurRow.CINSTPAYMENTBANKAC,
                                CINSTPAYMENTBANKNAME = CurRow.CINSTPAYMENTBANKNAME,
                                CINSTPAYMENTBANKBRANCH = CurRow.CINSTPAYMENTBANKBRANCH,
                                CINSTPAYMENTTRANSFREE = CurRow.CINSTPAYMENTTRANSFREE,
                                CINSTPAYMENTCHEQUENUMBER = CurRow.CINSTPAYMENTCHEQUENUMBER,
                                CINSTPAYMENTDESC = CurRow.CINSTPAYMENTDESC,
                                NCONAMT = CurRow.NCONAMT,
                                CBRANCHNAME = CurRow.CBRANCHNAME,
                                NUCCEXCHID = CurRow.NUCCEXCHID,
                                CUCC = CurRow.CUCC,
                                CUCCSEGMENT = CurRow.CUCCSEGMENT,
                                CUCCCMID = CurRow.CUCCCMID,
                                CUCCTMCPID = CurRow.CUCCTMCPID,
                                CEPFLAG = CurRow.CEPFLAG,

                                CMASTERPOAID = CurRow.CMASTERPOAID,
                                CCUSPAFLAG = CurRow.CCUSPAFLAG,
                                CCUSPADPID = CurRow.CCUSPADPID,
                                CCUSPABOID = CurRow.CCUSPABOID
                            });

                            // Stores the row's position before removal in currRowIndex, then
                            // removes the original object and refreshes the counters.
                            currRowIndex = CurrInstructionVerify.IndexOf(CurRow);
                            bool res = CurrInstructionVerify.Remove(CurRow);
                            CalculateTextTotal();
                            // Returning at once means the foreach never advances after the list
                            // changed. Standard collections would throw if the enumeration went
                            // on.
                            return;
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Handles the end of a save call: it reports either the service error or the saved result,
        /// and then reloads.
        /// </summary>
        private void Transaction_SaveInstructionVerifyCompleted(object sender, SaveInstructionVerifyCompletedEventArgs e)
        {
            // Unsubscribes, so this handler runs once for each time it is attached.
            Transaction.SaveInstructionVerifyCompleted -= this.Transaction_SaveInstructionVerifyCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ShowSavedSuccessfully(e.Result);

            // Marks the control as loading and requests the list again from the service with the
            // current parameters. It then resets the grid and recounts the verified and rejected
            // rows.
            base.IsLoading = true;
            this.Transaction.GetInstructionVerifyAsync(GetInstructionVerifyParam());
            this.InitiliazeGrid();
            this.CalculateTextTotal();
        }

        private void DgvVerifyInstructionView_GridSelectCheckBoxChanged(object sender, GridSelectCheckBoxArgs e)
        {

        }

        /// <summary>
        /// F8 in the demat verification window starts a reject of the focused row. Any other window
        /// type, a null or empty list, or any other key does nothing.
        /// </summary>
        private void DgvVerifyInstructionView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {

            if (this.CurrWindowType == WindowType.DematVerification)
            {
                if (this.CurrInstructionVerify != null)
                {
                    if (this.CurrInstructionVerify.Count > 0)
                    {
                        // Returns for any key other than F8, and when the focused row handle
                        // equals -2147483645.
                        if (DgvVerifyInstructionView.FocusedRowHandle == -2147483645 || e.KeyEventArgs.Key != Key.F8)
                        {
                            return;
                        }
                        // The reject path runs only when the focused row's CSELECT cell converts
                        // to false; Convert.ToBoolean also gives false for a null cell. Otherwise
                        // an information message is shown instead.
                        if (Convert.ToBoolean(dgvVerifyInstruction.GetCellValue(this.DgvVerifyInstructionView.FocusedRowHandle, "CSELECT")) == false)
                        {
                            // This first dialog is built only to read its
                            // InstructionVerifyRejectData for the rule check. It is never shown
                            // and never subscribed.
                            this.rejectDialog = new InstructionVerifyRejectDialog(Convert.ToString(dgvVerifyInstruction.GetCellValue(this.DgvVerifyInstructionView.FocusedRowHandle, "CSERIALNO")), Convert.ToInt32(dgvVerifyInstruction.GetCellValue(this.DgvVerifyInstructionView.FocusedRowHandle, "NTRANSACTION")));
                            InstructionVerifySC CurRow = this.rejectDialog.InstructionVerifyRejectData;
                            bool reject = false;
                            InstructionVerifySC slRow = new InstructionVerifySC();
                            // The same Single lookup by serial number as in the Closed handler,
                            // with the same exception when the serial is not unique in the list.
                            slRow = CurrInstructionVerify.Where(x => x.CSERIALNO == CurRow.CSERIALNO).Single();
                            // Repeats the Closed handler's rules. Because of the outer check, only
                            // the DematVerification case can match here, so makers and already
                            // rejected rows are stopped before any dialog opens.
                            switch (this.CurrWindowType)
                            {
                                case WindowType.DematVerification:
                                    if (slRow.CMAKER.ToUpper() == User.Current.LoginName.ToUpper() || slRow.CREJECTED == "1")
                                    {
                                        ShowInformation("Alreadyy Rejected or Slip is inserted by you, you are not allowed to Verify for this transaction");
                                        reject = true;
                                    }
                                    break;
                                case WindowType.DematApproval:
                                    if (slRow.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper() || slRow.CREJECTED == "1")
                                    {
                                        ShowInformation("Alreadyy Rejected or Slip has been verified by other user, you are not allowed to Approve for this transaction");
                                        reject = true;
                                    }
                                    break;
                                case WindowType.RematVerification:
                                    if (slRow.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper() || slRow.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                                    {
                                        ShowInformation("Remat verify of instructions uploaded by you and NOT allowed to be deleted. Acknowledgement/certificate has been received");
                                        reject = true;
                                    }
                                    break;
                                case WindowType.RematAllotment:
                                    if (slRow.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper() || slRow.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                                    {
                                        ShowInformation("Remat verify of instructions uploaded by you and NOT allowed to be deleted. Acknowledgement/certificate has been received");
                                        reject = true;
                                    }
                                    break;
                                case WindowType.PledgeVerification:
                                    if (slRow.CREJECTED != "1")
                                    {
                                        if (slRow.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                                        {
                                            if (slRow.CCHECKER != User.Current.LoginName.ToUpper())
                                            {
                                                ShowInformation("Slip reject NOT possible as tagging verification. Approval/removal of tag valid slip already done.");
                                                reject = true;
                                            }
                                            else
                                            {
                                                ShowInformation("You are not allowed to Reject this instruction because the instruction is inserted by the current login user.");
                                                reject = true;
                                            }
                                        }
                                    }
                                    break;
                                case WindowType.PledgeApproval:
                                    if (slRow.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                                    {
                                        if (slRow.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                                        {
                                            ShowInformation("Approval/removal of tag valid slip already done, slip cannot be rejected by approver.");
                                            reject = true;
                                        }
                                    }
                                    break;
                            }
                            if (reject == true)
                            {
                                return;
                            }
                            else
                            {
                                // A fresh dialog for the same serial and transaction is created,
                                // and its Closed handler is attached before ShowDialog. The rule
                                // check and the list update in
                                // mInstructionVerifyRejectDialog_Closed then run when it closes.
                                this.rejectDialog = new InstructionVerifyRejectDialog(Convert.ToString(dgvVerifyInstruction.GetCellValue(this.DgvVerifyInstructionView.FocusedRowHandle, "CSERIALNO")), Convert.ToInt32(dgvVerifyInstruction.GetCellValue(this.DgvVerifyInstructionView.FocusedRowHandle, "NTRANSACTION")));
                                this.rejectDialog.Closed += this.mInstructionVerifyRejectDialog_Closed;
                                // The returned result is not read; whether the reject goes ahead
                                // depends only on BDXWindowStatus inside the Closed handler.
                                bool? result = this.rejectDialog.ShowDialog();
                            }

                        }
                        else
                        {
                            ShowInformation("Please Select A Record to Reject");
                            return;
                        }
                    }
                }
            }
        }
    }
}
