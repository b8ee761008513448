/*
 * Handles edits in the ISIN grid of an account-closing transfer screen and keeps each row's
 * entered, pending and rate values consistent with the client's holdings. Totals are matched on
 * ISIN code plus holding-type description, comparing the InstructionISIN entry list against
 * HoldingList. The handlers turn the grid's ValidateRow, CellValueChanged and FocusedColumnChanged
 * subscriptions off and on so that their own SetCellValue calls do not set off validation or
 * re-enter the handler. Destination BO and NSDL DP lookups are started asynchronously, with
 * IsLoading set first.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using AppControls;
using DevExpress.Xpf.Core;

namespace BelmeRa.Masters.Client
{
	/// <summary>
	/// Interaction logic for AccountClosingTrfOnetoMany.xaml
	/// </summary>
	public partial class AccountClosingTrfOnetoMany : BaseControl, IBaseControl
	{
		/// <summary>
		/// Acts only when WindowType is ClosingTransfer; the edited column's FieldName selects the
		/// branch.
		/// </summary>
		private void DgvIsinView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (WindowType == WindowType.ClosingTransfer)
			{
				if (e.Column.FieldName == "NENTRYQUANTITY")
				{
					// Validation is detached while the quantity cells are rewritten; the branches
					// that fall through reattach it after the next editor is opened.
					dgvIsinView.ValidateRow -= new GridRowValidationEventHandler(DgvIsinView_ValidateRow);
					var ctxISIN = dgvIsin.CurrentItem as InstructionBOHoldingSC;
					var reducedCount = (e.Row as AcClsISINDetails).NPENDQUANTITY;
					// If the grid's current item is not the edited row's ISIN and holding type,
					// the edit is undone and the saved pending quantity is restored.
					if (ctxISIN.CISINCODE != (e.Row as AcClsISINDetails).CISINCODE || ctxISIN.CHOLDINGTYPEDESCRIPTION != (e.Row as AcClsISINDetails).CHOLDINGTYPEDESCRIPTION)
					{
						// The handler unsubscribes itself so that the two SetCellValue calls below
						// do not run this method again.
						dgvIsinView.CellValueChanged -= new CellValueChangedEventHandler(DgvIsinView_CellValueChanged);
						ShowInformation("Quantity to be closed is different while updating ISIN " + (e.Row as AcClsISINDetails).CISINCODE + " . Kindly Update Quantity.");
						dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NENTRYQUANTITY", e.OldValue);
						dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY", reducedCount);
						dgvIsinView.CellValueChanged += new CellValueChangedEventHandler(DgvIsinView_CellValueChanged);
						return;
					}
					else if (Convert.ToDouble(e.Value) == 0)
					{
						// A zero entry sets pending to zero, with column-focus handling suspended
						// while the cell is written.
						dgvIsinView.FocusedColumnChanged -= DgvIsinView_FocusedColumnChanged;
						dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY", 0);
						dgvIsinView.FocusedColumnChanged += new FocusedColumnChangedEventHandler(DgvIsinView_FocusedColumnChanged);
					}
					else
					{
						// FirstOrDefault takes the closing rate of the first matching holding; the
						// sums below cover every matching entry and holding.
						double CurrentISINClosingRate = HoldingList.Where(val => val.CISINCODE == (e.Row as AcClsISINDetails).CISINCODE && val.CHOLDINGTYPEDESCRIPTION == (e.Row as AcClsISINDetails).CHOLDINGTYPEDESCRIPTION).FirstOrDefault().NCLOSINGRATE;
						double TotalPendingQty = Convert.ToDouble(e.Value);
						double TotalEntryQty = InstructionISIN.Where(val => val.CISINCODE == (e.Row as AcClsISINDetails).CISINCODE && val.CHOLDINGTYPEDESCRIPTION == (e.Row as AcClsISINDetails).CHOLDINGTYPEDESCRIPTION).Sum(val => val.NENTRYQUANTITY);
						double TotalHoldingQty = HoldingList.Where(value => value.CISINCODE == (e.Row as AcClsISINDetails).CISINCODE && value.CHOLDINGTYPEDESCRIPTION == (e.Row as AcClsISINDetails).CHOLDINGTYPEDESCRIPTION).Sum(value => value.NCLOSINGQTY);
						// For example, with holdings summing to 100 and entries summing to 120 the
						// edit is rejected. With entries summing to 60, pending becomes 40, and an
						// entered 60 at rate 2.5 gives NTRANSACTIONRATE 150.
						if (TotalEntryQty > TotalHoldingQty)
						{
							ShowInformation("Quantity to be closed is more than Holding. Kindly enter the correct quantity.");
							dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NENTRYQUANTITY", e.OldValue);
							dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NTRANSACTIONRATE", Convert.ToDouble(e.OldValue) * CurrentISINClosingRate);
							// The entry total is summed again after the revert so that pending
							// reflects the restored quantity.
							double TempSum = InstructionISIN.Where(val => val.CISINCODE == (e.Row as AcClsISINDetails).CISINCODE && val.CHOLDINGTYPEDESCRIPTION == (e.Row as AcClsISINDetails).CHOLDINGTYPEDESCRIPTION).Sum(val => val.NENTRYQUANTITY);
							dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY", TotalHoldingQty - TempSum);
							return;
						}
						dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NTRANSACTIONRATE", Convert.ToDouble(e.Value) * CurrentISINClosingRate);
						dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY", TotalHoldingQty - TotalEntryQty);
					}
					// Focus moves to the DP ID editor when chkPendAll is checked, otherwise to the
					// group BO editor.
					if (chkPendAll.IsChecked == true)
					{
						dgvIsinView.ShowEditor("CTOBONSDLDPID");
						dgvIsinView.ValidateRow += new GridRowValidationEventHandler(DgvIsinView_ValidateRow);
					}
					else
					{
						dgvIsinView.ShowEditor("CCHGROUPBOID");
						dgvIsinView.ValidateRow += new GridRowValidationEventHandler(DgvIsinView_ValidateRow);
					}
				}
				else if (e.Column.FieldName == "CCHGROUPBOID")
				{
					if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
					{
						// A destination equal to the account's own BO is refused and
						// TRANSFERTOCLIENTID is cleared.
						if (AccountData.CCLIENTBOID == Convert.ToString(e.Value))
						{
							ShowInformation("From BO and To BO are same Kindly Change To BO");
							AccountData.TRANSFERTOCLIENTID = null;
							return;
						}
						this.IsLoading = true;
						// The BO name comes back through the service's completion callback, keyed
						// by the selected DP firm number.
						_MastersSrvClient.GettransfertoBoNameAsync(cboDP.SelectedFirmNumber, Convert.ToString(e.Value));
					}
					else
					{
						double CurrentISINClosingRate = HoldingList.Where(val => val.CISINCODE == (e.Row as AcClsISINDetails).CISINCODE && val.CHOLDINGTYPEDESCRIPTION == (e.Row as AcClsISINDetails).CHOLDINGTYPEDESCRIPTION).FirstOrDefault().NCLOSINGRATE;
						double CurrentQty = string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) ? 0 : Convert.ToDouble(e.Value);
						double TotalEntryQty = InstructionISIN.Where(val => val.CISINCODE == (e.Row as AcClsISINDetails).CISINCODE && val.CHOLDINGTYPEDESCRIPTION == (e.Row as AcClsISINDetails).CHOLDINGTYPEDESCRIPTION).Sum(val => val.NENTRYQUANTITY);
						double TotalHoldingQty = HoldingList.Where(value => value.CISINCODE == (e.Row as AcClsISINDetails).CISINCODE && value.CHOLDINGTYPEDESCRIPTION == (e.Row as AcClsISINDetails).CHOLDINGTYPEDESCRIPTION).Sum(value => value.NCLOSINGQTY);
						// With a blank BO, validation is reattached only while some holding
						// quantity is still unallocated.
						if (TotalEntryQty < TotalHoldingQty)
						{
							dgvIsinView.ValidateRow += new GridRowValidationEventHandler(DgvIsinView_ValidateRow);
						}
					}
				}
				else if (e.Column.FieldName == "CTOBONSDLDPID")
				{
					if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
					{
						// Once _NSDLDetails is loaded, the DP ID is checked locally; an unknown ID
						// clears the cell and reopens its editor.
						if (_NSDLDetails != null)
						{
							if (!_NSDLDetails.Any(val => Convert.ToString(val.CDPID) == Convert.ToString(e.Value)))
							{
								ShowInformation("Invalid Branch ID.");
								dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "CTOBONSDLDPID", null);
								dgvIsinView.ShowEditor("CTOBONSDLDPID");
								return;
							}
						}
						else
						{
							this.IsLoading = true;
							// While _NSDLDetails is not loaded, validation is paused and the DP
							// name is requested from the transaction service.
							dgvIsinView.ValidateRow -= new GridRowValidationEventHandler(DgvIsinView_ValidateRow);
							_TransactionService.GetNSDLDPNameAsync(Convert.ToString(e.Value));
						}
					}
				}
				else if (e.Column.FieldName == "CTOBOID")
				{
					if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
					{
						if (AccountData.CCLIENTBOID == Convert.ToString(e.Value))
						{
							ShowInformation("From BO and To BO are same Kindly Change To BO");
							AccountData.TRANSFERTOCLIENTID = null;
							return;
						}
						// A distinct destination BO pauses row validation.
						dgvIsinView.ValidateRow -= new GridRowValidationEventHandler(DgvIsinView_ValidateRow);
					}
				}

			}
		}

		/// <summary>
		/// When a new row becomes current, unchecked entries are dropped from InstructionISIN
		/// unless IsChecked is set, and the row is remembered in lastSelectedItem.
		/// </summary>
		private void DgvIsin_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
		{
			if (e.NewItem != null)
			{
				if (!IsChecked)
				{
					InstructionISIN.RemoveAll(val => !val.CHECK);
				}
				lastSelectedItem = (BelmeRa.Model.Masters.Client.AcClsISINDetails)dgvIsin.CurrentItem;
			}
		}

		/// <summary>
		/// Runs while a cell is still being edited, before the change is committed.
		/// </summary>
		private void DgvIsinView_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column.FieldName == "CISINCODE")
			{
				var ctx = dgvIsin.CurrentItem as InstructionBOHoldingSC;
				var Value = e.Value;
				var Oldisin = ctx.CISINCODE;
			}

			if (e.Column.FieldName == "CCHGROUPBOID")
			{
				// Re-entering the same group BO does not raise CellValueChanged, so here the row
				// is recorded and validation is reattached.
				if (object.Equals(e.OldValue, e.Value))
				{
					lastSelectedItem = (BelmeRa.Model.Masters.Client.AcClsISINDetails)dgvIsin.CurrentItem;
					dgvIsinView.ValidateRow += new GridRowValidationEventHandler(DgvIsinView_ValidateRow);
				}
			}
		}
	}
}
