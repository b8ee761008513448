/*
 * Handles the asynchronous completion callbacks of the transaction and helper service calls made
 * by the cash/bank receipt and payment screen. Each callback moves its reply into the shared Data
 * object, the DgvCashBankList rows, and the grid and label controls. Every handler first clears
 * IsLoading and, on a service error, shows it and stops. Voucher-detail replies fill header fields
 * and totals from the returned rows, while account lookups either open a search panel for several
 * matches or check branch rules before adding the account to the detail grid. The save reply
 * resets the form and may offer printing, ledger-balance replies set a balance and its side, and
 * GetTitle picks the title for the screen type while showing or hiding controls to match.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using BelmeRa.HelpersRef;
using BelmeRa.TransactionsRef;
using DevExpress.Xpf.Editors;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions
{
	/// <summary>
	/// Interaction logic for CashBankReceiptPayment, whose view is built in CashBankReceiptPayment.InitializeComponentAndIBaseControl.cs
	/// </summary>
	public partial class CashBankReceiptPayment : BaseControl
	{
		#region Event Handlers for Service Responses
		/// <summary>
		/// Service Response for Getting Other Details Of a Particular Cash Bank Voucher 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void _TransactionsSrvClient_GetCashBankOtherDetailsCompleted(object sender, GetCashBankOtherDetailsCompletedEventArgs e)
		{
			// Cleared before the error check so the busy state ends on both failed and successful
			// replies; the other handlers follow the same order.
			IsLoading = false;
			if (e.Error != null)
			{
				var serviceError = MyMessageHelperEx.ShowServiceError(this,e.Error);
				return;
			}
			var retVal = e.Result;
			if (retVal != null)
			{
                // While adding a new voucher, any returned record stops the handler after a
                // message, so no existing details are copied into Data.
                if(crudControl.CurrFormState == FormStates.AddingNew)
                {
                    ShowInformation(A.cfe94212e3(70235));
                    return;
                }
                else if(crudControl.CurrFormState == FormStates.UpdatingPrevious)
                {
                    // A positive NBANKRECO on the first returned row blocks editing; the handler
                    // returns before Data is touched.
                    if(retVal[0].NBANKRECO > 0)
                    {
                        ShowInformation("This Cash Bank entry cannot be edited, as the same Account is reconciled.");
                        return;
                    }
                }

                // Header fields are all taken from the first returned row; the remaining rows only
                // contribute to the totals and the grid list.
                Data.CCHEQUENUMBER = retVal[0].CCHEQUE;	
				Data.CDEBITCREDIT = retVal[0].CDEBITCREDIT;
				Data.CCONTRAENTRY = retVal[0].CCONTRAENTRY;
                Data.CPREVIOUSYEAR = retVal[0].CPREVIOUSYEAR;	
				Data.NBANKRECO = retVal[0].NBANKRECO;
				Data.CCHEQUENUMBER = retVal[0].CCHEQUENUMBER;
				Data.CBRANCHNAME = retVal[0].CBRANCHNAME;
				Data.CBRANCHCODE = retVal[0].CBRANCHCODE;
				Data.CBANKCODE = retVal[0].CBANKCODE;
				Data.CBANKNAME = retVal[0].CBANKNAME;

                // Both the voucher date and the series date take the stored cash/bank date.
                Data.DVOUCHERDATE = retVal[0].DCASHBANKDATE;
                Data.DSERIESDATE = retVal[0].DCASHBANKDATE;

				Data.NAMOUNT = retVal[0].NAMOUNT;
				Data.CLASTMODIFIEDBY = retVal[0].CLASTMODIFIEDBY;

				// The stored NAMOUNT is added to the debit side for cash receipts and to the
				// credit side for bank receipts. For a cash receipt with NAMOUNT 500 and rows of
				// NDEBITVALUE 100 and 0, NDEBIT becomes 600, while NCREDIT is the plain sum of
				// NCREDITVALUE. Any other window type leaves NDEBIT and NCREDIT as they were.
				if (_windowType == WindowType.CashReceipt)
				{
					Data.NDEBIT = Data.NAMOUNT + retVal.Sum(c=>c.NDEBITVALUE);
					Data.NCREDIT = retVal.Sum(c => c.NCREDITVALUE);
				}
				else if (_windowType == WindowType.BankReceipt)
				{
                    Data.NCREDIT = Data.NAMOUNT + retVal.Sum(c => c.NCREDITVALUE);
					Data.NDEBIT = retVal.Sum(c => c.NDEBITVALUE);
				}



                // When editing, the document number is loaded and series and voucher number are
                // locked, while the date stays editable.
                if (crudControl.CurrFormState == FormStates.UpdatingPrevious)
                {
                    Data.CDOCNUMBER = retVal[0].CDOCNUMBER;
                    
                    cboSeries.IsEnabled = false;
                    txtVoucherNo.IsEnabled = false;

                    dtpVoucherDate.IsEnabled = true;
                    
                }

                // Both controls put their caret back at the start before the grid source is
                // replaced with a new collection of all returned rows.
                c988ad87e9481d73ffe39825d8f5bf247.SelectionStart = 0;
                c00b17bfd979c6358883ac5a0a863795b.SelectionStart = 0;
				DgvCashBankList = retVal.ToObservableCollection<CashBankReceiptPaymentAccDetailsSC>();

			}
			else
			{
                // With no record found, series and voucher number become editable again, and the
                // message only appears when updating or deleting with a voucher number entered.
                cboSeries.IsEnabled = true;
                txtVoucherNo.IsEnabled = true;

                if ((crudControl.CurrFormState == FormStates.UpdatingPrevious || crudControl.CurrFormState == FormStates.Deleting) && Data.NVOUCHERNO != null)
                {
                    ShowInformation(A.cfe94212e3(70363));
                }
                // Loaded details are cleared, but CLASTMODIFIEDBY is set to the current login
                // rather than cleared.
                Data.DCASHBANKDATE = null;
				Data.CCHEQUENUMBER = null;
				Data.CDEBITCREDIT = null;
				Data.CCONTRAENTRY = null;
				Data.CACCOUNTNAME = null;
                Data.CPREVIOUSYEAR = null;
				Data.NBANKRECO = null;
				Data.CLASTMODIFIEDBY = User.Current.LoginName;

			}
		}

		/// <summary>
		/// Service Response for Getting BOID of Client Chosen from Popup
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void _TransactionsSrvClient_GetCashBankBOIDCompleted(object sender, GetCashBankBOIDCompletedEventArgs e)
		{
			IsLoading = false;
            if (e.Error != null)
            {
                var serviceError = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
			var retVal = e.Result;
			// A null or empty result clears the account through SetAccountValues(null) before the
			// message is shown.
			if (retVal == null || retVal.Count == 0)
			{
                SetAccountValues(null);
                ShowInformation(A.cfe94212e3(70532));
            }
			else
			{
                // Several matches open the search panel with the list and stop here, so the rest
                // of the handler deals with exactly one match.
                if (retVal != null && retVal.Count > 1)
                {
                    InitializeSearchPanel(retVal, A.cfe94212e3(69087));
                    return;
                }

                // For a focused row past the first data row (handle above 0), outside branch
                // logins, an account with the tagged CDPACCOUNT value from a branch other than
                // Data.CBRANCHCODE is refused. This happens when the grid already holds a row in
                // state RowState.U with that same CDPACCOUNT value, and closing the message
                // cancels the grid edit.
                if (dgvCashBankView.FocusedRowHandle > 0)
                {
                    if (retVal[0].CDPACCOUNT == A.cfe94212e3(4407))
                    {
                        if (retVal[0].CBRANCHCODE != Data.CBRANCHCODE && !ModuleHelper.IsBranchLogin)
                        {
                            if (dgvCashBankView.GetRowStates<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC>().Where(m => m.Value == RowState.U).Select(m => m.Key).ToList().Any(m=>m.CDPACCOUNT == A.cfe94212e3(4407)))
                            {
                                ShowInformation($"A Bank Account was already entered under this Cashbank entry. All Bank Accounts or level 1 Accounts under should have the same Branch." , delegate
                                {
                                    dgvCashBankView.CancelEdit();
                                });
                                return;
                            }
                        }
                    }
                }

                // When the first row is being edited while other rows exist, an account from
                // another branch is refused. Closing the message commits the pending edit and
                // refreshes the grid inside one BeginDataUpdate/EndDataUpdate pair before
                // refocusing the view.
                if (dgvCashBank.VisibleRowCount > 1)
                {
                    if (dgvCashBankView.FocusedRowHandle == 0)
                    {
                        if (retVal[0].CBRANCHCODE != Data.CBRANCHCODE)
                        {
                            ShowInformation(A.cfe94212e3(69427), delegate
                            {
                                dgvCashBank.BeginDataUpdate();
                                dgvCashBankView.CommitEditing();
                                dgvCashBank.RefreshData();
                                dgvCashBank.UpdateLayout();
                                dgvCashBank.EndDataUpdate();
                                dgvCashBankView.Focus();
                            });
                            return;
                        }
                    }
                }

                // Branch logins skip the earlier check and instead refuse any tagged account from
                // a different branch, clearing the account values once the message closes.
                if (ModuleHelper.IsBranchLogin)
                {
                    if (retVal[0].CBRANCHCODE != Data.CBRANCHCODE)
                    {
                        if (retVal[0].CDPACCOUNT == A.cfe94212e3(4407))
                        {
                            ShowInformation(A.cfe94212e3(69427), delegate
                            {
                                SetAccountValues(null);
                            });
                            return;
                        }
                    }
                }


                // One row is added for the client BOID and another for its group code before the
                // account values are applied; the branch is only set for the tagged CDPACCOUNT
                // value.
                AddNewAccDetailsRow(retVal[0].CCLIENTBOID, A.cfe94212e3(69522));
                AddNewAccDetailsRow(retVal[0].CGROUPCODE);
                SetAccountValues(retVal[0]);
                if(retVal[0].CDPACCOUNT == A.cfe94212e3(4407))
                {
                    SetBranch(retVal[0].CBRANCHCODE, retVal[0].CBRANCHNAME);
                }
            }
		}

		/// <summary>
		/// Service Response for Saving the Cash Bank Voucher
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void _TransactionsSrvClient_SaveCashBankReceiptPaymentCompleted(object sender, SaveCashBankReceiptPaymentCompletedEventArgs e)
		{
			IsLoading = false;
			if (e.Error != null)
			{
				var serviceError = MyMessageHelperEx.ShowServiceError(this, e.Error);
				return;
			}

			// After a successful save the screen is reset with AddNew(false) and a fresh Data,
			// whose CSERIESTAG depends on whether this is a cash receipt and whose financial year
			// comes from the current company. The detail list is emptied, the grid edit is
			// cancelled, printing is disabled and the detail layout is detached from any row.
			ShowSavedSuccessfully(e.Result);   
			AddNew(false);
            Data = new CashBankReceiptPaymentSC
            {
                CSERIESTAG = _windowType == WindowType.CashReceipt ? A.cfe94212e3(36236) : A.cfe94212e3(68727),
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR
            };
            DgvCashBankList = new ObservableCollection<Model.Transactions.CashBankReceiptPaymentAccDetailsSC>();
            dgvCashBankView.CancelEdit();
            crudControl.SetEnable(ButtonType.Print, false);
            this.layDetail.DataContext = null;
            // Unless c5032b631685fb76b66c694d68b8464ad equals the compared value, the result is
            // shown and a print confirmation follows. The Closed handler is attached before
            // ShowConfirmation so that PrintCashBankReceiptPayment runs when the message helper
            // raises Closed.
            if (c5032b631685fb76b66c694d68b8464ad != A.cfe94212e3(8476))

            {
                ShowInformation(e.Result);
                _printPromptClosed = (o,arg) =>
                {
                    PrintCashBankReceiptPayment();
                    
                };
                MyMessageHelper.Closed += _printPromptClosed;
                MyMessageHelper.ShowConfirmation("Do you want to Print the Voucher?");
                
            }
            else
            {
                ShowInformation(e.Result);
            }
        }

		/// <summary>
		/// Service Response for Getting Client List
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void _HelpersSrvClient_GetClientListForCashBankCompleted(object sender, GetClientListForCashBankCompletedEventArgs e)
		{
            // The handler detaches itself first, so each request must subscribe again and one
            // reply runs it only once.
            _HelpersSrvClient.GetClientListForCashBankCompleted -= _HelpersSrvClient_GetClientListForCashBankCompleted;
			IsLoading = false;
			if (e.Error != null)
			{
				var serviceError = MyMessageHelperEx.ShowServiceError(this, e.Error);
				return;
			}
			// The reply arrives as compressed serialized data and is turned back into a list of
			// AccountListSC before use.
			var retVal = Decompressor.DeSerialize<List<AccountListSC>>(e.Result);
			// UserState tells the two request kinds apart: true stores the whole list in
			// CurrAccountList for browsing in the search panel, while false treats the list as a
			// lookup for one account.
			if (Convert.ToBoolean(e.UserState))
			{
				CurrAccountList = retVal;
				if (CurrAccountList == null || CurrAccountList.Count < 1)
				{
					ShowInformation(A.cfe94212e3(70505));
				}
				else
				{
					InitializeSearchPanel(CurrAccountList, A.cfe94212e3(69087));
				}
			}
			else
			{
				// The lookup path repeats the BOID reply's checks with a few differences. Its
				// check for later rows ignores IsBranchLogin and commits the edit instead of
				// cancelling it, there is no separate branch-login check, and only the client BOID
				// row is added.
				if (retVal == null || retVal.Count == 0)
				{
                    SetAccountValues(null);
                    ShowInformation(A.cfe94212e3(70532));
                }
				else
				{
                    if(retVal != null && retVal.Count > 1)
                    {
                        InitializeSearchPanel(retVal, A.cfe94212e3(69087));
                        return;
                    }
                    if (dgvCashBankView.FocusedRowHandle > 0)
                    {
                        if (retVal[0].CDPACCOUNT == A.cfe94212e3(4407))
                        {
                            if (retVal[0].CBRANCHCODE != Data.CBRANCHCODE)
                            {
                                if (dgvCashBankView.GetRowStates<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC>().Where(m => m.Value == RowState.U).Select(m => m.Key).ToList().Any(m => m.CDPACCOUNT == A.cfe94212e3(4407)))
                                {
                                    ShowInformation($"A Bank Account was already entered under this Cashbank entry. All Bank Accounts or level 1 Accounts under should have the same Branch.", delegate
                                    {
                                        // The commit and refresh only run while a row is still
                                        // focused; CloseEditor comes first so the open editor is
                                        // closed before committing.
                                        if (dgvCashBankView.FocusedRow != null)
                                        {                                      
                                            dgvCashBankView.CloseEditor();
                                            dgvCashBank.BeginDataUpdate();
                                            dgvCashBankView.CommitEditing();
                                            dgvCashBank.RefreshData();
                                            dgvCashBank.UpdateLayout();
                                            dgvCashBank.EndDataUpdate();
                                            dgvCashBankView.Focus();
                                        }
                                    });
                                    return;
                                }
                            }
                        }
                    }

                    if (dgvCashBank.VisibleRowCount > 1)
                    {
                        if (dgvCashBankView.FocusedRowHandle == 0)
                        {
                            if (retVal[0].CBRANCHCODE != Data.CBRANCHCODE)
                            {
                                ShowInformation(A.cfe94212e3(69427), delegate
                                {
                                    dgvCashBank.BeginDataUpdate();
                                    dgvCashBankView.CommitEditing();
                                    dgvCashBank.RefreshData();
                                    dgvCashBank.UpdateLayout();
                                    dgvCashBank.EndDataUpdate();
                                    dgvCashBankView.Focus();
                                });
                                return;
                            }
                        }
                    }

                    AddNewAccDetailsRow(retVal[0].CCLIENTBOID, A.cfe94212e3(69522));
                    SetAccountValues(retVal[0]);
                    if (retVal[0].CDPACCOUNT == A.cfe94212e3(4407))
                    {
                        SetBranch(retVal[0].CBRANCHCODE, retVal[0].CBRANCHNAME);
                    }
                }
			}
		}

		/// <summary>
		/// Service Response for Getting Ledger Balance
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void _TransactionsSrvClient_GetLedgerBalanceCompleted(object sender, GetLedgerBalanceCompletedEventArgs e)
		{
			IsLoading = false;
			if (e.Error != null)
			{
				var serviceError = MyMessageHelperEx.ShowServiceError(this, e.Error);
				return;
			}
			// A blank or whitespace result leaves everything unchanged.
			if (!string.IsNullOrWhiteSpace(e.Result))
			{
				// UserState chooses the target: one tag value sends the balance to the header
				// fields Data.NBALANCE and Data.CCRDR, and any other state or none sends it to the
				// detail row bound to layDetail.
				if (e.UserState != null && Convert.ToString(e.UserState) == A.cfe94212e3(69353))
				{
					var ledgerBalance = Convert.ToDouble(e.Result);
					Data.NBALANCE = Math.Abs(ledgerBalance);
					if (ledgerBalance > 0)
						Data.CCRDR = A.cfe94212e3(62708);
					else
						Data.CCRDR = A.cfe94212e3(62703);
				}
				else
				{
					// The detail row bound to layDetail gets the formatted absolute balance. A
					// positive balance is shown in red and zero or negative in blue, each with its
					// own side text.
					var ledgerBalance = Convert.ToDouble(e.Result);
					(this.layDetail.DataContext as CashBankReceiptPaymentAccDetailsSC).CBALANCEAMOUNT = string.Format(A.cfe94212e3(70573), Math.Abs(ledgerBalance));

					if (ledgerBalance > 0)
					{
						this.lblBalance.Foreground = new SolidColorBrush(Colors.Red);
                        this.lblCrDr.Text = A.cfe94212e3(62708);
                        // Both colour branches then open the editor of the same column, chosen
                        // only by window type.
                        if (_windowType == WindowType.CashReceipt)
                        {
                            dgvCashBankView.ShowEditor(A.cfe94212e3(31494));
                        }
                        else
                        {
                            dgvCashBankView.ShowEditor(A.cfe94212e3(34066));
                        }
					}
					else
					{
						this.lblBalance.Foreground = new SolidColorBrush(Colors.Blue);
                        this.lblCrDr.Text = A.cfe94212e3(62703);
                        if (_windowType == WindowType.CashReceipt)
                        {
                            dgvCashBankView.ShowEditor(A.cfe94212e3(31494));
                        }
                        else
                        {
                            dgvCashBankView.ShowEditor(A.cfe94212e3(34066));
                        }
                    }
				}
			}
		}

        /// <summary>
        /// Returns the title for the screen type and also sets control visibility: it collapses
        /// ceaef5debcdf7e9127ba5452616704599 for cash receipts, or shows it and hides
        /// c097737b462f5f784b5db8c14afa6ed88 for every other type.
        /// </summary>
        public string GetTitle()
        {
            if (_windowType == WindowType.CashReceipt)
            {
                ceaef5debcdf7e9127ba5452616704599.Visibility = Visibility.Collapsed;
                return A.cfe94212e3(70590);
            }
            else
            {
                ceaef5debcdf7e9127ba5452616704599.Visibility = Visibility.Visible;
                c097737b462f5f784b5db8c14afa6ed88.Visible = false;
                return A.cfe94212e3(70625);
            }
            
        }
        #endregion
    }
}
