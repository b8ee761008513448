/*
 * Holds the Demat form's checks, setup and loading helpers. IsValidData checks the header, trims a
 * blank trailing grid row, runs the control validators and ends in ValidateCertificateTotals. The
 * Load* methods fill a cached list once through the helper client's completion events, then show
 * the cached list in a search. SetControlsEnabled sets which inputs and address lines can be used
 * for the current form state, and WriteLog appends text lines to a log file.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using Strings = A.cfe94212e3317aeb84adbe9426c0e78b8;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using BelmeRa.HelpersRef;

namespace BelmeRa.Transactions
{
	/// <summary>
	/// Interaction logic for Demat
	/// </summary>
	public partial class Demat : BaseControl, IBaseControl
	{
		private bool IsValidData()
		{
			dtpSetUpDate.DoValidate();
			// A null or empty grid fails before CommitEditing or Last() run, so Last() always has
			// a row to read.
			if (DgvCertDetailsData == null || DgvCertDetailsData.Count == 0)
			{
				ShowInformation(Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41119));
				return false;
			}

			// Commits any cell still being edited, so the last row's completeness check sees the
			// values the user typed.
			dgvCertDetailsView.CommitEditing();
			CertificateSC lastRow = DgvCertDetailsData.Last();
			bool isRowComplete;
			// IsChecked is a nullable bool, so an indeterminate checkbox takes the stricter else
			// branch.
			if (chkRescFields.IsChecked == false)
			{
				isRowComplete = lastRow.NNOOFCERTIFICATES.HasValue
					&& lastRow.NTOTAL.HasValue
					&& lastRow.NTOTAL.Value != 0d;
			}
			else
			{
				isRowComplete = !string.IsNullOrWhiteSpace(lastRow.CCERTIFICATENUMBER)
					&& !string.IsNullOrWhiteSpace(lastRow.CCERTIFICATENUMBERTO)
					&& lastRow.NNOOFCERTIFICATES.HasValue
					&& lastRow.NQUANTITY.HasValue
					&& lastRow.NQUANTITY.Value != 0d
					&& !string.IsNullOrWhiteSpace(lastRow.CFOLIONUMBER);
			}

			// An incomplete last row is treated as a blank new row and dropped. The method then
			// goes straight to the totals check, without running the control validators or the
			// date-range check.
			if (!isRowComplete)
			{
				dgvCertDetailsView.DeleteRow(DgvCertDetailsData.Count - 1);
				if (DgvCertDetailsData.Count == 0)
				{
					ShowInformation(Strings.c837270baa5ad10f2cf2d629f68f1d7ea(40998));
					return false;
				}
				return ValidateCertificateTotals();
			}

			// The non-short-circuit | runs both validators, so the errors from the layout and from
			// the grid both show at once.
			if (!MyValidationHelper.IsValid(layoutDemat) | !MyValidationHelper.IsValid(dgvCertDetailsView, this))
				return false;

			if (hasDateRangeError)
			{
				ShowInformation(dateRangeErrorMessage);
				return false;
			}
			return ValidateCertificateTotals();
		}

		private void WriteLog(string source, string fileName, string message)
		{
			// The date and time are each formatted through a string round trip, so the parsing
			// follows the current culture's default format.
			string line = source
				+ Strings.c837270baa5ad10f2cf2d629f68f1d7ea(7419)
				+ Convert.ToDateTime(DateTime.Today.ToString()).ToString(Strings.c837270baa5ad10f2cf2d629f68f1d7ea(7434))
				+ Strings.c837270baa5ad10f2cf2d629f68f1d7ea(7455)
				+ Convert.ToDateTime(DateTime.Now.ToString()).ToString(Strings.c837270baa5ad10f2cf2d629f68f1d7ea(7472))
				+ Strings.c837270baa5ad10f2cf2d629f68f1d7ea(7489)
				+ message;
			string path = AppDomain.CurrentDomain.BaseDirectory
				+ Strings.c837270baa5ad10f2cf2d629f68f1d7ea(7512)
				+ fileName
				+ Convert.ToDateTime(DateTime.Today.ToString()).ToString(Strings.c837270baa5ad10f2cf2d629f68f1d7ea(7551))
				+ Strings.c837270baa5ad10f2cf2d629f68f1d7ea(7568);
			// The file is opened for append with FileShare.ReadWrite, so another handle can hold
			// the same daily file open while this line is written.
			using (StreamWriter writer = new StreamWriter(System.IO.File.Open(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
			{
				writer.WriteLine(line);
				writer.Close();
			}
		}

		private string CreateUniqueName()
		{
			// Also stores the name in the importFileName field, so later code can use it without
			// calling this again.
			importFileName = string.Format(Strings.c837270baa5ad10f2cf2d629f68f1d7ea(9936), DateTime.Now, Guid.NewGuid().ToString() + Strings.c837270baa5ad10f2cf2d629f68f1d7ea(9997));
			return importFileName;
		}

		private void FillOptionCombo()
		{
			ComboBoxSource options = new ComboBoxSource();
			options.Add(new ComboBoxData() { DisplayMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41249), CValueMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41249) });
			options.Add(new ComboBoxData() { DisplayMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41254), CValueMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41287) });
			options.Add(new ComboBoxData() { DisplayMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41292), CValueMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41387) });
			options.Add(new ComboBoxData() { DisplayMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41392), CValueMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41499) });
			options.Add(new ComboBoxData() { DisplayMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41504), CValueMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41543) });
			options.Add(new ComboBoxData() { DisplayMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41548), CValueMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41625) });
			cmbTransType.ItemsSource = options;
			cmbTransType.SelectedIndex = 0;
		}

		private void FillStatusCombo()
		{
			// The list is kept in the cmbSource field rather than a local, and no status is
			// selected by default.
			cmbSource = new ComboBoxSource();
			cmbSource.Add(new ComboBoxData() { CValueMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(23172), DisplayMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41630) });
			cmbSource.Add(new ComboBoxData() { CValueMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(20568), DisplayMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41643) });
			cmbSource.Add(new ComboBoxData() { CValueMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41664), DisplayMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41667) });
			cmbSource.Add(new ComboBoxData() { CValueMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41678), DisplayMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41681) });
			cmbSource.Add(new ComboBoxData() { CValueMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41692), DisplayMember = Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41695) });
			cmbStatus.ItemsSource = cmbSource;
		}

		private bool ValidateCertificateTotals()
		{
			bool isValid = true;
			int certificateCount = 0;
			int rowCount = 0;
			double total = 0d;
			// Only rows with a positive NTOTAL count, and NTOTAL must have a value on every row
			// because .Value is read directly. certificateCount takes the last counted row's value
			// and does not sum. For example, totals 100 and 50 with counts 2 and 3 give total 150
			// and certificateCount 3.
			foreach (CertificateSC row in DgvCertDetailsData)
			{
				if (row.NTOTAL.Value > 0d)
				{
					total += row.NTOTAL.Value;
					certificateCount = row.NNOOFCERTIFICATES.Value;
					rowCount++;
				}
			}

			// Each failed check shows its own message, so one call can show up to three. No rows
			// counted also means total is 0, so at least two messages appear. If the form state
			// matches none of the three strings, no row message is shown, but the result is still
			// false.
			if (rowCount == 0)
			{
				string formState = Extensions.GetCurrentFormState(operations);
				if (formState == Strings.c837270baa5ad10f2cf2d629f68f1d7ea(8473))
					ShowInformation(Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41708));
				else if (Extensions.GetCurrentFormState(operations) == Strings.c837270baa5ad10f2cf2d629f68f1d7ea(9899))
					ShowInformation(Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41753));
				else if (Extensions.GetCurrentFormState(operations) == Strings.c837270baa5ad10f2cf2d629f68f1d7ea(8476))
					ShowInformation(Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41804));
				isValid = false;
			}
			if (total == 0d)
			{
				ShowInformation(Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41855));
				isValid = false;
			}
			if (certificateCount == 0)
			{
				ShowInformation(Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41924));
				isValid = false;
			}
			return isValid;
		}

		private void LoadDemat()
		{
			// The loading state stays on after this returns, because the result comes back through
			// the client's completion event.
			SetIsLoading(true);
			client.GetDematAsync(DematType.SelectedFirmNumber, txtDRFNo.Text.Trim(), Strings.c837270baa5ad10f2cf2d629f68f1d7ea(10297), null);
		}

		private void LoadLockInDetails()
		{
			IsLoading = true;
			// On first use this subscribes, starts the fetch and returns with IsLoading still
			// true, leaving the completion handler to take over. Later calls show the cached list
			// at once and clear IsLoading.
			if (_LockIn is null)
			{
				clientHelper.GetLockInDetailsCompleted += Helpers_GetLockInDetailsCompleted;
				clientHelper.GetLockInDetailsAsync(DematType.SelectedFirmNumber, false);
				return;
			}
			ShowSearch(_LockIn, Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41979));
			IsLoading = false;
		}

		private void LoadClients()
		{
			IsLoading = true;
			// Follows the same fetch-once pattern as LoadLockInDetails, using the _Clients cache.
			if (_Clients == null)
			{
				clientHelper.GetClientListCompleted += Helpers_GetClientListCompleted;
				clientHelper.GetClientListAsync(DematType.SelectedFirmNumber, null, true, false);
				return;
			}
			ShowSearch(_Clients, Strings.c837270baa5ad10f2cf2d629f68f1d7ea(40086));
			IsLoading = false;
		}

		private void LoadISINDetails()
		{
			IsLoading = true;
			// Follows the same fetch-once pattern, asking for every ISIN through SearchType.All.
			if (_ISIN == null)
			{
				clientHelper.GetAllISINDetailsCompleted += Helpers_GetAllISINDetailsCompleted;
				clientHelper.GetAllISINDetailsAsync(DematType.SelectedFirmNumber, null, SearchType.All, false);
				return;
			}
			ShowSearch(_ISIN, Strings.c837270baa5ad10f2cf2d629f68f1d7ea(41992));
			IsLoading = false;
		}

		private void LoadCourierDetails()
		{
			IsLoading = true;
			// Follows the same fetch-once pattern, using the _Courier cache.
			if (_Courier is null)
			{
				clientHelper.GetCourierDetailsCompleted += Helpers_GetCourierDetailsCompleted;
				clientHelper.GetCourierDetailsAsync(DematType.SelectedFirmNumber, null, false);
				return;
			}
			ShowSearch(_Courier, Strings.c837270baa5ad10f2cf2d629f68f1d7ea(42001));
			IsLoading = false;
		}

		private void SetControlsEnabled(bool enabled)
		{
			MyControlManager.IsEnabled(this, Strings.c837270baa5ad10f2cf2d629f68f1d7ea(22440), enabled);
			txtBenAccountNo.BOIDSearchEdit.IsEnabled = enabled;
			cc09b861215a633c5e29da36621167728.IsEnabled = enabled;
			c61f8ec524d9382202ecfecd4a606f958.IsEnabled = enabled;
			// These two controls are only ever turned off here. Enabling leaves them as they were,
			// so other code decides when they come back on.
			if (!enabled)
			{
				cb78445fd1ab11cb7dcef7d9c09377b5b.IsEnabled = false;
				txtLockinCode.IsEnabled = false;
			}

			// In the IsIdeal state both address lines are disabled, and their selection is left as
			// it was.
			if (operations.CurrFormState == FormStates.IsIdeal)
			{
				lineTargetAddress.IsEnabled = false;
				lineSourceAddress.IsEnabled = false;
				return;
			}

			lineTargetAddress.IsEnabled = true;
			lineSourceAddress.IsEnabled = true;
			// If DematData is null this check fails, so the source address is selected. Otherwise
			// a lock-in status equal to this constant selects the target address instead.
			if (!(DematData is null) && DematData.CLOCKINSTATUS == Strings.c837270baa5ad10f2cf2d629f68f1d7ea(4407))
			{
				lineSourceAddress.IsSelected = false;
				lineTargetAddress.IsSelected = true;
				return;
			}
			lineSourceAddress.IsSelected = true;
			lineTargetAddress.IsSelected = false;
		}
	}
}
