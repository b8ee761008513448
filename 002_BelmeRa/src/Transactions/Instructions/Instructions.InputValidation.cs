/*
 * Validates and reacts to edits on the instructions entry screen. The detail grid's row validation
 * checks required fields and maximum lengths, but only for columns that are currently visible; the
 * payment-detail checks run only for certain pledge types and transfer reason codes. Editor
 * validators for settlement name and slip number start asynchronous checks or call ValidateSlipNo.
 * Choosing an exchange splits its tilde-separated value into exchange id, market type and market,
 * filters the market-type list, sets the settlement year and pushes values into the ISIN rows.
 * These handlers share the form's CurrInstructions, the InstructionISIN rows, the IsLoading flag
 * and the current form state.
 */
#region Using
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BelmeRa.Model.Enums;
using CS = BelmeRa.Model.CommonStrings;
using HelpersRef = BelmeRa.HelpersRef;
using EntHelper = AppControls.HelperFunctions;
using AppControls;
using BelmeRa.BLL;
using BelmeRa.HelpersRef;
using DevExpress.Xpf.Editors.Validation.Native;
#endregion

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for Instructions.xaml
    /// </summary>
    public partial class Instructions : BaseControl, IBaseControl
    {
        #region Initialization
        /// <summary>
        /// Runs when a row of the ISIN detail grid is validated. Most failures set IsValid to
        /// false, set ErrorContent and also show the message in a dialog, because
        /// DgvISINView_InvalidRowException turns off the grid's own error handling. Visibility of
        /// each column decides whether its field is required.
        /// </summary>
        private void DgvISINView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            InstructionISINSC row = e.Row as InstructionISINSC;
            // This cast runs before the null check on row, so it is reassigned on every call,
            // including calls that return early.
            mMarginPledgeISIN = e.Row as MarginPledgeISINSC;
            // If the row is not an InstructionISINSC, the method returns without setting IsValid
            // or ErrorContent.
            if (row == null) { return; }
            // While the search panel is open, the row is accepted without any checks.
            if (SearchPanel.IsOpen)
            {
                e.IsValid = true;
                e.ErrorContent = null;
                return;
            }
            if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.NQUANTITY)].Visible)
            {
                // Convert.ToString turns a null value into an empty string, so a missing quantity
                // counts as blank. In that case focus moves to the CCMIDBOID cell of the focused
                // row and the method returns without marking the row invalid.
                if (string.IsNullOrWhiteSpace(Convert.ToString(row.NQUANTITY)))
                {
                    this.dgvInstructionsDetailsView.SelectCell(this.dgvInstructionsDetailsView.FocusedRowHandle, dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CCMIDBOID)]);
                    return;
                }
            }
            // The CCMIDBOID and CNSDLDPID checks each return on failure, so at most one of these
            // two messages is shown for a row.
            if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CCMIDBOID)].Visible)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(row.CCMIDBOID)))
                {
                    e.IsValid = false;
                    e.ErrorContent = CS.SelectCOMIDBOID;
                    ShowInformation(e.ErrorContent.ToString());
                    return;
                }
            };
            if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CNSDLDPID)].Visible)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(row.CNSDLDPID)))
                {
                    e.IsValid = false;
                    e.ErrorContent = CS.SelectNSDLDPID;
                    ShowInformation(e.ErrorContent.ToString());
                    return;
                }
            };
            // Because && binds tighter than ||, this is three alternatives. First: PledgeForBorrow
            // with reason code 01, 15, 35 or 36. Second: reason code 38 with the company DP id
            // 25100 or 56600, whatever iCurrMace is. Third: PledgeForMargin with reason code 01,
            // 15 or 39. For example, reason 38 with DP id 25100 enters the block even when
            // iCurrMace is not a pledge type, while reason 35 under PledgeForMargin does not.
            if (iCurrMace == Model.Masters.Instructions.PledgeForBorrow
                && (CurrInstructions.CTRANSFERREASONCODE == "01"
                || CurrInstructions.CTRANSFERREASONCODE == "15"
                || CurrInstructions.CTRANSFERREASONCODE == "35"
                || CurrInstructions.CTRANSFERREASONCODE == "36")
                || (CurrInstructions.CTRANSFERREASONCODE == "38" && (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600))
                || (iCurrMace == Model.Masters.Instructions.PledgeForMargin
                && (CurrInstructions.CTRANSFERREASONCODE == "01" || (CurrInstructions.CTRANSFERREASONCODE == "15" || CurrInstructions.CTRANSFERREASONCODE == "39"))
            ))
            {
                // Inside this block none of the failed checks returns. Each failure overwrites
                // ErrorContent and shows its own dialog, so one row can produce several messages,
                // and the last failure decides the final ErrorContent. If every check passes,
                // IsValid is not set here.
                if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CINSTPAYMENTMODE)].Visible)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(row.CINSTPAYMENTMODE)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = CS.SelectPaymentMode;
                        ShowInformation(e.ErrorContent.ToString());
                    }
                };
                if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.DINSTPAYMENTDATE)].Visible)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(row.DINSTPAYMENTDATE)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = CS.SelectPaymentDate;
                        ShowInformation(e.ErrorContent.ToString());
                    }
                }
                // A payment mode of exactly "CASH" skips every bank, branch, payment-free and
                // cheque check below. The comparison is case-sensitive, so "cash" does not skip
                // them.
                if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CINSTPAYMENTMODE)].Visible && row.CINSTPAYMENTMODE != "CASH")
                {
                    if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CINSTPAYMENTBANKAC)].Visible)
                    {
                        if (string.IsNullOrWhiteSpace(Convert.ToString(row.CINSTPAYMENTBANKAC)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = CS.EnterPaymentAccountNumber;
                            ShowInformation(e.ErrorContent.ToString());
                        }
                    }
                    // Each length limit is checked on the trimmed text. For example, 35 characters
                    // followed by trailing spaces pass, while 36 non-space characters fail with
                    // the "Account number" length message.
                    if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CINSTPAYMENTBANKAC)].Visible)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(row.CINSTPAYMENTBANKAC)))
                        {
                            if (Convert.ToString(row.CINSTPAYMENTBANKAC).Trim().Length > 35)
                            {
                                e.IsValid = false;
                                e.ErrorContent = CS.GetInvalidLengthMessage( "Account number", 35);
                                ShowInformation(e.ErrorContent.ToString());
                            }
                        }
                    }
                    if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CINSTPAYMENTBANKNAME)].Visible)
                    {
                        if (string.IsNullOrWhiteSpace(Convert.ToString(row.CINSTPAYMENTBANKNAME)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = CS.EnterPaymentBankName;
                            ShowInformation(e.ErrorContent.ToString());
                        }
                    }
                    // Same pattern as the account number, with a limit of 100 characters for the
                    // bank name.
                    if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CINSTPAYMENTBANKNAME)].Visible)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(row.CINSTPAYMENTBANKNAME)))
                        {
                            if (Convert.ToString( row.CINSTPAYMENTBANKNAME).Trim().Length > 100)
                            {
                                e.IsValid = false;
                                e.ErrorContent = CS.GetInvalidLengthMessage("Bank name", 100);
                                ShowInformation(e.ErrorContent.ToString());
                            }
                        }
                    }
                    if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CINSTPAYMENTBANKBRANCH)].Visible)
                    {
                        if (string.IsNullOrWhiteSpace(Convert.ToString(row.CINSTPAYMENTBANKBRANCH)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = CS.EnterPaymentBranch;
                            ShowInformation(e.ErrorContent.ToString());
                        }
                    }
                    // The branch uses the same 100-character limit on the trimmed text.
                    if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CINSTPAYMENTBANKBRANCH)].Visible)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(row.CINSTPAYMENTBANKBRANCH)))
                        {
                            if (Convert.ToString(row.CINSTPAYMENTBANKBRANCH).Trim().Length > 100)
                            {
                                e.IsValid = false;
                                e.ErrorContent = CS.GetInvalidLengthMessage("Bank branch", 100);
                                ShowInformation(e.ErrorContent.ToString());
                            }
                        }
                    }
                    if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CINSTPAYMENTTRANSFREE)].Visible)
                    {
                        if (string.IsNullOrWhiteSpace(Convert.ToString(row.CINSTPAYMENTTRANSFREE)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = CS.SelectPaymentFree;
                            ShowInformation(e.ErrorContent.ToString());
                        }
                    }
                    // The payment-free text allows up to 150 trimmed characters, the largest limit
                    // in this block.
                    if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CINSTPAYMENTTRANSFREE)].Visible)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(row.CINSTPAYMENTTRANSFREE)))
                        {
                            if (Convert.ToString(row.CINSTPAYMENTTRANSFREE).Trim().Length > 150)
                            {
                                e.IsValid = false;
                                e.ErrorContent = CS.GetInvalidLengthMessage("Payment Free", 150);
                                ShowInformation(e.ErrorContent.ToString());
                            }
                        }
                    }
                    if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CINSTPAYMENTCHEQUENUMBER)].Visible)
                    {
                        if (string.IsNullOrWhiteSpace(Convert.ToString(row.CINSTPAYMENTCHEQUENUMBER)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = CS.EnterChequeNumber;
                            ShowInformation(e.ErrorContent.ToString());
                        }
                    }
                    // The cheque number allows up to 22 trimmed characters. The blank check and
                    // the length check are combined into one condition here, but the result is the
                    // same as in the blocks above.
                    if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CINSTPAYMENTCHEQUENUMBER)].Visible && !string.IsNullOrWhiteSpace(Convert.ToString(row.CINSTPAYMENTCHEQUENUMBER)))
                    {
                        if (Convert.ToString(row.CINSTPAYMENTCHEQUENUMBER).Trim().Length > 22)
                        {
                            e.IsValid = false;
                            e.ErrorContent = CS.GetInvalidLengthMessage("Cheque number", 22);
                            ShowInformation(e.ErrorContent.ToString());
                        }
                    }
                }
            }
            else
            {
                // Rows whose pledge type and reason code fall outside the condition above are
                // marked valid explicitly.
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        /// <summary>
        /// Setting NoAction stops the grid from reacting to an invalid row in its default way. The
        /// user still sees the message, because DgvISINView_ValidateRow shows it itself through
        /// ShowInformation.
        /// </summary>
        private void DgvISINView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Does nothing until the scvpName element exists. An empty value or the zero string hides
        /// that element and stops, so no settlement check is started.
        /// </summary>
        private void TxtSettlementName_Validate(object sender, ValidationEventArgs e)
        {
            if (scvpName == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(Convert.ToString(e.Value)) && Convert.ToString(e.Value) != CS.ZERO_STRING)
            {
                // The settlement number is copied only in add mode, when there is exactly one ISIN
                // row and its settlement column is visible. With two or more rows, no row is
                // updated.
                if (InstructionISIN != null && operations.CurrFormState == AppControls.FormStates.AddingNew && InstructionISIN.Count == 1 && dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.NSETTLEMENTNUMBER)].Visible)
                {
                    InstructionISIN[0].NSETTLEMENTNUMBER = Convert.ToString(e.Value);
                }

            }
            else
            {
                scvpName.Visibility = Visibility.Collapsed;
                return;
            }
            // IsLoading is set before the asynchronous settlement check starts. TxtSlipNo_Validate
            // reads that flag and skips slip validation while it is set.
            if (e.UpdateSource == UpdateEditorSource.ValueChanged || e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                IsLoading = true;
                Transac.CheckSettlementDetailsAsync(CheckSettlementDetailsArgs());
            }
        }

        /// <summary>
        /// Validates the slip number by combining the instruction's stored CSLIPNO with the
        /// editor's current value.
        /// </summary>
        private void TxtSlipNo_Validate(object sender, ValidationEventArgs e)
        {
            if (CurrInstructions == null)
            {
                return;
            }
            var currText = string.Join(CS.EMPTY_STRING, CurrInstructions.CSLIPNO, Convert.ToString(e.Value));
            // If the combined text equals _previousText, the method returns, so a value that has
            // not changed is not validated again.
            if (currText.Equals(_previousText))
            {
                return;
            }
            // A blank combined value calls ValidateSlipNo with false and returns, whatever the
            // loading state or update source.
            if (string.IsNullOrWhiteSpace(currText))
            {
                ValidateSlipNo(false);
                return;
            }
            // Non-blank values are validated only when no load is in progress and the change came
            // from ValueChanged or ValueChanging; a lost focus on its own does not trigger
            // validation here.
            if (!IsLoading)
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanged || e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    ValidateSlipNo();
                }
            }
        }
        #endregion
        #region Events

        /// <summary>
        /// GetValueOrDefault treats an indeterminate (null) check state as unchecked, so CCMIDBOID
        /// becomes read-only in that case too.
        /// </summary>
        private void ChkInterSettlement_Checked(object sender, RoutedEventArgs e)
        {
            if (chkInterSettlement.IsChecked.GetValueOrDefault())
            {
                dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CCMIDBOID)].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CCMIDBOID)].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            }
        }
        private void cboMode_LostFocus(object sender, RoutedEventArgs e)
        {
            // In ECN mode, leaving the mode combo moves focus straight to the alternate BOID
            // editor.
            if (IsECN)
            {
                SetFocus(txtAlternateBOID);
            }
        }
        #endregion

        private void cboExchange_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (ISINGeneration)
            {
                cboExchange_SelectedIndexChanged(null, null);
            }
            else
            {
                // Returns early if no item is selected or the market-type list has not been
                // loaded, so none of the fields below change.
                var selectedItem = cboExchange.SelectedItem as ComboBoxData;
                if (selectedItem == null || InstructionMarketType == null)
                {
                    return;
                }
                // CValueMember must have at least three tilde-separated parts, and the first two
                // must be integers. For example, "3~1~N" gives _exchangeId 3, _mktType 1 and
                // _market "N". A value with fewer parts, or with non-numeric parts, throws an
                // exception.
                var selectedValue = selectedItem.CValueMember.Split('~');
                _exchangeId = Convert.ToInt32(selectedValue[0]);
                _mktType = Convert.ToInt32(selectedValue[1]);
                _market = selectedValue[2];
                // The market-type combo lists only the entries that match both the exchange id and
                // the market type id. tempSettlement is then cleared.
                MarketTypeCodeCbo.ItemsSource = InstructionMarketType.Where(marketType => marketType.NEXCHANGEID == _exchangeId && marketType.NMARKETTYPEID == _mktType).ToList();
                tempSettlement = null;
                // In add or update mode, the market code is reset to "CA" and the CMID details for
                // the chosen exchange are requested asynchronously, with IsLoading raised first.
                if (operations.CurrFormState == FormStates.AddingNew || operations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    CurrInstructions.CMARKETCODE = "CA";
                    IsLoading = true;
                    Helper.GetCMIDDetailsAsync(_exchangeId, false);
                }
                if (selectedItem != null)
                {
                    // The settlement year becomes the display text up to its first space. If there
                    // is no space, the whole display text is used.
                    CurrInstructions.CSETTLEMENTYEAR = selectedItem.DisplayMember.Split(' ').FirstOrDefault();

                }
                if (operations.CurrFormState == FormStates.AddingNew || operations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    // Early pay-in and pay-out windows also request BOID and CMID data. This call
                    // passes the exchange id as its unparsed string part and the instruction's
                    // firm number.
                    if (CurrWindowType == WindowType.EarlyPayIn || CurrWindowType == WindowType.EarlyPayOut)
                    {
                        IsLoading = true;
                        Transac.GetEarlyPayInBOIDAndCMIDAsync(selectedValue[0], CurrInstructions.NFIRMNUMBER);

                    }
                }
                if (InstructionISIN != null)
                {
                    if (operations.CurrFormState == FormStates.AddingNew)
                    {
                        // The settlement year is copied into the grid only in add mode, when there
                        // is exactly one ISIN row and its year column is visible.
                        if (InstructionISIN.Count == 1)
                        {
                            if (dgvInstructionsDetailsView.Columns[nameof(InstructionISINSC.CSETTLEMENTYEAR)].Visible)
                            {
                                InstructionISIN[0].CSETTLEMENTYEAR = CurrInstructions.CSETTLEMENTYEAR;
                            }
                        }
                    }
                }
                // For margin pledge and margin pledge closure windows, every ISIN row gets the
                // full tilde-separated exchange value as its counter exchange id and the
                // instruction's market code as its counter market type.
                if (CurrWindowType == WindowType.MarginPledge || CurrWindowType == WindowType.MarginPledgeClosure)
                {
                    if (operations.CurrFormState == FormStates.UpdatingPrevious || operations.CurrFormState == FormStates.AddingNew)
                    {
                        if (InstructionISIN != null && InstructionISIN.Count != 0)
                        {
                            for (int i = 0; i < InstructionISIN.Count; i++)
                            {
                                InstructionISIN[i].CCOUNTEREXCHANGEID = selectedItem.CValueMember;
                                InstructionISIN[i].CCOUNTERMARKETTYPE = CurrInstructions.CMARKETCODE;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clicking the BOID search button loads the available DP details, passing CCOD as the last
        /// argument.
        /// </summary>
        private void TxtBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            LoadAvailableDPDetails(null, false, CCOD);
        }
    }
}
