/*
 * Drives the bank auto-reconciliation screen. It fills the search parameters from the current
 * company and asks the transaction service for data, and it turns the rows the user ticked into
 * two text blocks for saving. Those blocks are either queued on the upload control or sent
 * straight to the save service, depending on the company's NDPID. It also checks an entered amount
 * against the current bank statement row, and it puts the grids, filters and controls back to
 * their starting state. Service results arrive later through the Completed handlers that these
 * methods subscribe.
 */
using AppControls;
using BelmeRa;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Transactions
{
	public partial class BankAutoReconciliation : BaseControl, IBaseControl
	{
		/// <summary>
		/// Looks only at cash/bank rows for which HasRecoStatus is true. With zero or one such row
		/// nothing changes. With two or more rows, the shared _cashBankDetails record stops
		/// carrying a single entry number.
		/// </summary>
		private void ResetEntryNumberOnMultipleSelection()
		{
			ObservableCollection<CashBankDetailsParamSC> observableCollection = mObserCollCash.Where((CashBankDetailsParamSC a) => HasRecoStatus(a)).ToList().ToObservableCollection();
			if (observableCollection != null && observableCollection.Count > 1)
			{
				((ModelBase<CashBankDetailsParamSC>)_cashBankDetails).Metadata = false;
				// Several matched rows cannot share one entry number, so the number is cleared
				// instead of keeping whichever row was picked last.
				_cashBankDetails.NENTRYNUMBER = null;
			}
		}

		/// <summary>
		/// Returns true on both branches. The caller therefore gets no signal that the request was
		/// skipped and only the message was shown.
		/// </summary>
		private bool LoadReconciliationData()
		{
			base.IsLoading = true;
			((ColumnCollectionBase<GridColumn>)(object)dgCashBankReco.Columns)[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(32711)].AllowEditing = DefaultBoolean.True;
			// The firm, period and financial year always come from Company.Current, overwriting
			// any earlier values. The starting code is copied from ACCTCODE.
			mBankRecoParamSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
			mBankRecoParamSC.DSTARTDATE = Company.Current.DSTARTDATE;
			mBankRecoParamSC.DENDDATE = Company.Current.DENDDATE;
			mBankRecoParamSC.CFROMCODE = mBankRecoParamSC.ACCTCODE;
			mBankRecoParamSC.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
			mBankRecoParamSC.RECOSTATUS = ((TextEditBase)(object)cboFilter).Text;
			// In effect, the request runs when either view checkbox is ticked. If both are clear,
			// the user sees an information message and no call is made.
			if (chkView_CurrentMonth.IsChecked.GetValueOrDefault() || (chkView_AmountMatch.IsChecked.GetValueOrDefault() || (chkView_CurrentMonth.IsChecked.GetValueOrDefault() && chkView_AmountMatch.IsChecked.GetValueOrDefault())))
			{
				_transactionSrvClient.GetDataForAutoBankRecoCompleted += vTransactionsSrvClient_GetDataForAutoBankRecoCompleted;
				_transactionSrvClient.GetDataForAutoBankRecoAsync(mBankRecoParamSC, null);
				// Show is disabled while the async request is in flight. ResetForm turns it back
				// on.
				oPerations.SetEnable(ButtonType.Show, false);
			}
			else
			{
				ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33486));
			}
			return true;
		}

		/// <summary>
		/// Only rows whose CSELECT equals the selection marker are saved. Each selected row becomes
		/// one text line, and its DDATE is read as a DateTime tick count.
		/// </summary>
		private bool SaveReconciliation()
		{
			base.IsLoading = true;
			// The bank statement rows come from _lstCompany, while the cash/bank rows further down
			// come from the separate _lstCompny list.
			List<BankStatementDetailsParamSC> selectedStatementLines = (from g in _lstCompany
				where g.CSELECT == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(A.cfe94212e3317aeb84adbe9426c0e78b8.c7e3ceb52a75fe01006adc15ae0e99d5d ? 1326270579 : 857884727)
				select g).ToList();
			bankStatementDetail = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33565), string.Join(Environment.NewLine, (from i in selectedStatementLines
				select A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33565) + i.NSRNO + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33546) + new DateTime(i.DDATE).ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33575)) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33570) + i.NCHEQUENO + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33541) + i.NRECOSTATUS + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(29546)).ToArray()), Environment.NewLine);
			List<CashBankDetailsParamSC> selectedCashBankEntries = (from g in _lstCompny
				where g.CSELECT == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(A.cfe94212e3317aeb84adbe9426c0e78b8.c7e3ceb52a75fe01006adc15ae0e99d5d ? 1326270579 : 857884727)
				select g).ToList();
			// The cash/bank lines also start with NENTRYNUMBER, so the receiver can tie each line
			// back to its voucher.
			cashBankDetail = selectedCashBankEntries.CSV((CashBankDetailsParamSC a) => a.NENTRYNUMBER + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33595) + a.NSRNO + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33546) + new DateTime(a.DDATE).ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33575)) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33570) + a.NCHEQUENO + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33541) + a.NRECOSTATUS + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(29546));
			// Both counters restart at zero on every save. In the upload branch, queuedFileCount
			// ends at 2, one per text block.
			uploadedFileCount = 0;
			queuedFileCount = 0;
			if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
			{
				uploadFileName = string.Empty;
				uploadFileName = Extensions.GenerateUploadFileName();
				upLoadControl.AddItem(bankStatementDetail, uploadFileName, true);
				// From here on, bankStatementDetail and cashBankDetail hold generated upload file
				// names rather than the row text. No save call is issued in this branch.
				bankStatementDetail = uploadFileName;
				queuedFileCount++;
				uploadFileName = string.Empty;
				uploadFileName = Extensions.GenerateUploadFileName();
				upLoadControl.AddItem(cashBankDetail, uploadFileName, true);
				cashBankDetail = uploadFileName;
				queuedFileCount++;
			}
			else
			{
				_transactionSrvClient.SaveBankAutoRecoCompleted += vTransactionsSrvClient_SaveBankAutoRecoCompleted;
				// For the other companies, both text blocks go inline in a single
				// SaveBankAutoRecoAsync call, together with the current form state and financial
				// year.
				_transactionSrvClient.SaveBankAutoRecoAsync(Company.CurrentFirmNumber, oPerations.GetCurrentFormState(), bankStatementDetail, cashBankDetail, "", Company.Current.CFINANCIALYEAR, null);
			}
			return true;
		}

		private bool ValidateAmount()
		{
			// A zero _amount always passes. Otherwise, when the account combo shows the checked
			// value, an amount below either bank column fails. For example, an amount of 500
			// against a credit of 800 fails, even if the debit is 0.
			if (((TextEditBase)(object)cboAccounts).Text == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33371) && (_amount < mBankStatementSC.NBANKCREDITAMT || _amount < mBankStatementSC.NBANKDEBITAMT) && _amount != 0.0)
			{
				ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33582));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Unlocks editing of the same named column in both grids, which LoadReconciliationData
		/// also unlocks for the cash grid.
		/// </summary>
		private bool ResetForm()
		{
			((ColumnCollectionBase<GridColumn>)(object)dgCashBankReco.Columns)[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(32711)].AllowEditing = DefaultBoolean.True;
			((ColumnCollectionBase<GridColumn>)(object)dgBankStatementReco.Columns)[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(32711)].AllowEditing = DefaultBoolean.True;
			oPerations.SetEnable(ButtonType.Show, true);
			cboBankName.IsEnabled = true;
			((UIElement)(object)cboFilter).IsEnabled = true;
			chkView_CurrentMonth.IsEnabled = true;
			chkView_AmountMatch.IsEnabled = true;
			dgBankStatementReco.ItemsSource = null;
			dgCashBankReco.ItemsSource = null;
			((BaseEdit)(object)dpCmb_Branch).EditValue = Company.Current.NDPID;
			((LookUpEditBase)(object)cboFilter).SelectedIndex = 1;
			((LookUpEditBase)(object)cboAccounts).SelectedIndex = 0;
			((TextBlock)(object)txtCbdebitAmt).Text = null;
			((TextBlock)(object)txtCbcreditAmt).Text = null;
			((TextBlock)(object)txtCbBalanceAmt).Text = null;
			chkView_CurrentMonth.IsChecked = false;
			chkView_AmountMatch.IsChecked = false;
			((UIElement)(object)cboAccounts).IsEnabled = false;
			btnRefresh.IsEnabled = false;
			chkView_AmountMatch.IsChecked = true;
			// Clearing the selected transaction, statement row and cash details means later
			// validation or saving cannot act on rows from the previous load.
			dynSelectedTrans = null;
			mBankStatementSC = null;
			_cashBankDetails = null;
			// Column filters are cleared one column at a time in each grid, so no stale filter
			// hides rows after the next load.
			foreach (GridColumn item in (Collection<GridColumn>)(object)dgBankStatementReco.Columns)
			{
				dgBankStatementReco.ClearColumnFilter(item);
			}
			foreach (GridColumn cashBankColumn in (Collection<GridColumn>)(object)dgCashBankReco.Columns)
			{
				dgCashBankReco.ClearColumnFilter(cashBankColumn);
			}
			return true;
		}
	}
}
