/*
 * Handles the replies of asynchronous service calls for the Demat form. Transaction-service
 * replies load, save and check a demat entry; helper-service replies check the receipt date and
 * look up clients, ISINs and lock-in periods. Most replies are decompressed with Decompressor,
 * then drive form fields, the certificate grid, the search panel and button states according to
 * operations.CurrFormState. Each helper handler unsubscribes itself on entry, so its event must be
 * subscribed again before the next call. The boolean or string UserState of a call separates
 * search-panel requests from direct lookups.
 */
using System;
using System.Windows.Input;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using AppControls;
using System.Linq;
using DevExpress.Xpf.Core;
using BelmeRa.HelpersRef;
using BelmeRa.TransactionsRef;
namespace BelmeRa.Transactions
{
	public partial class Demat : BaseControl, IBaseControl
	{
		private void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
		{
			// Unsubscribing first means this handler serves exactly one reply per subscription.
			clientHelper.GetValidDateCompleted -= _HelpersSrvClient_GetValidDateCompleted;
			if (e.Error != null)
			{
				AppControls.MyMessageHelper.ShowError(e.Error);
				return;
			}
			string validDateReply = e.Result;
			// Reads the 11 characters after the first colon as a date, for example "X:01-Jan-2020"
			// gives "01-Jan-2020"; with no colon IndexOf is -1, so reading starts at index 0, and
			// fewer than 11 remaining characters makes Substring throw.
			var validDate = Convert.ToDateTime(validDateReply.Substring(validDateReply.IndexOf(':') + 1, 11));
			// Only the date part of the receipt date is compared, so a time of day never affects
			// the check.
			if (DematData.DDATEOFRECEIPT.Date < validDate)
			{
				AppControls.MyMessageHelper.ShowAlertMessage("Date cannot be less than valid date.");
				// The message and flag record the failed check for other members of the control; a
				// passing check clears the flag below.
				_StrDate = "Date cannot be less than valid date.";
				_DateValidationFlag = true;
				return;
			}
			_DateValidationFlag = false;
		}
		private void Transaction_GetDematCompleted(object sender, GetDematCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			}
			else
			{
				var objContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
				if (operations.CurrFormState == FormStates.AddingNew)
				{
					SetTextVisibility(false);
					// In AddingNew, the first container element is a status marker: "CCV2" returns
					// at once, skipping the grid and button setup at the end.
					if (objContainer[0].ToString() == "CCV2")
					{
						return;
					}

					if (objContainer[0].ToString() == "NO")
					{
						ShowInformation("Demat Entry for this DRF is Already Exists...", txtDRFNo);
						txtDRFNo.Text = "";
						SetFocus(txtDRFNo);
						return;
					}
				}
				// UserState "1" marks a copy-search request, so the reply fills the search panel
				// instead of loading one entry.
				if (Convert.ToString(e.UserState) == "1")
				{
					DematSearchList = objContainer.GetSourceOfType<List<DematSCList>>() ?? new List<DematSCList>();
					SearchPanel.Initialize(DematSearchList, "CopySearch");
					SearchPanel.ShowSearchPanel();
				}
				else
				{
					DematSC objDetails = objContainer.GetSourceOfType<DematSC>();
					if (objDetails == null)
					{
						// Combo sources are loaded only while cmbType is still empty, and the
						// lock-in combo defaults to the item whose DisplayMember is "0".
						if (cmbType.ItemsSource == null) 
						{
							if (objContainer.GetSourceOfType<ComboBoxSource>() != null)
							{
								cmbType.ItemsSource = objContainer.GetSourceOfType<ComboBoxSource>();
								cmbLockInPeriod.ItemsSource = objContainer.GetSourceOfType<ComboBoxSource>(1);
								cmbLockInPeriod.SelectedItem = ((ComboBoxSource)cmbLockInPeriod.ItemsSource).Where(i => i.DisplayMember == "0").FirstOrDefault();
							}
						}
						if (operations.CurrFormState != FormStates.View)
						{
							if (operations.GetCurrentFormState() != "View")
							{
								ShowInformation("Please Enter Another Number To View...", txtDRFNo);
								txtDRFNo.Text = "";
								SetFocus(txtDRFNo);
							}

						}
						// This early return skips the shared tail, so grid editability and button
						// states keep their previous values.
						IsLoading = false;
						return;
					}
					else
					{
						// A full entry returned while adding means the DRF number is already used,
						// so the number is cleared and refocused.
						if (operations.CurrFormState == FormStates.AddingNew)
						{
							ShowInformation("Demat Entry for this DRF is Already Exists...", txtDRFNo);
							txtDRFNo.Text = "";
							SetFocus(txtDRFNo);
							return;
						}
						DematData = objDetails;
						_CertificateData = objContainer.GetSourceOfType<List<CertificateSC>>().ToObservableCollection();
						cmbType.ItemsSource = objContainer.GetSourceOfType<ComboBoxSource>();
						cmbLockInPeriod.ItemsSource = objContainer.GetSourceOfType<ComboBoxSource>(1);
						// Selects the lock-in item whose DisplayMember equals CLOCKINPERIOD as
						// text; no match leaves the selection null.
						cmbLockInPeriod.SelectedItem = ((ComboBoxSource)cmbLockInPeriod.ItemsSource).Where(i => i.DisplayMember == DematData.CLOCKINPERIOD.ToString()).FirstOrDefault();
						SetData();
						IsEnabled = true;
					}
				}
			}
			// The tail also runs after a service error and after the copy-search path.
			SetTextVisibility(false);
			operations.AllowDeleting = true;
			if (operations.GetCurrentFormState() == "View" || operations.GetCurrentFormState() == "Delete")
			{
				SetButtonStates(true);
				txtDRFNo.IsEnabled = false;
			}
			bool Check = dtpLockLiftingDate.DoValidate();
			dgvCertDetailsView.BeginEdit();
			// Checked chkRescFields makes every column editable except NSTOCK and CMARKETTYPE;
			// unchecked makes only NSTOCKINTRANSIT and NSTOCK editable; a null check state leaves
			// the columns unchanged.
			foreach (GridColumn col in gridEdit.Columns)
			{
				if (chkRescFields.IsChecked == true)
				{
					col.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
					if (col.FieldName == "NSTOCK" || col.FieldName == "CMARKETTYPE")
					{
						col.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
					}
				}
				else if (chkRescFields.IsChecked == false)
				{
					col.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
					if (col.FieldName == "NSTOCKINTRANSIT" || col.FieldName == "NSTOCK")
					{
						col.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
					}
				}
			}

			// Status "C" is reported as confirmed, and the buttons are switched with
			// SetButtonStates(false).
			if (DematData.cstatusflag == "C")
			{
				MyMessageBox msg = MyMessageHelper.ShowAlertMessage("This Entry Already has been Confirmed...");
				SetButtonStates(false);
			}
		}
		private void Transaction_SaveDematCompleted(object sender, SaveDematCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			}
			else
			{
				if (operations.CurrFormState == FormStates.AddingNew)
				{
					// Only inserted rows with NSTOCK above zero are stamped with the DRF number
					// and kept; rows with zero or negative stock are dropped.
					foreach (var i in dgvCertDetailsView.GetRowStates<CertificateSC>(RowState.I).Where(l => l.NSTOCK > 0).ToList())
					{
						i.CDRFNUMBER = DematData.CDRFNUMBER;
						_CertificateData.Add(i);
					}
					DematData.cstatusflag = "U";
				}
				if (operations.CurrFormState == FormStates.UpdatingPrevious)
				{
					// Updated rows are removed from both collections before the newly inserted
					// rows are added.
					foreach (var x in dgvCertDetailsView.GetRowStates<CertificateSC>(RowState.U))
					{
						_CertificateData.Remove(x);
						DgvCertDetailsData.Remove(x);
					}
					foreach (var i in dgvCertDetailsView.GetRowStates<CertificateSC>(RowState.I).Where(l => l.NSTOCK > 0).ToList())
					{
						i.CDRFNUMBER = DematData.CDRFNUMBER;
						_CertificateData.Add(i);
					}
				}
				else if (operations.CurrFormState == FormStates.Deleting)
				{
					// Rows marked D in the grid are removed from _CertificateData only.
					foreach (var d in dgvCertDetailsView.GetRowStates<CertificateSC>(true).Where(k => k.Value == RowState.D).ToDictionary(k => k.Key, k => k.Value))
					{
						_CertificateData.Remove(d.Key);
					}
				}
				if (operations.CurrFormState != FormStates.View)
				{
					SetButtonStates(true);
					SetButtonStates(false);
					ListContainer objContainer = null;
					objContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
					// The save confirmation text is the string carried in the reply container, and
					// closing it refocuses the DRF box.
					ShowSavedSuccessfully(objContainer.GetSourceOfType<string>(), () => SetFocus(txtDRFNo));
					SetButtonStates(false);
				}
			}
			// IsLoading is cleared on every path, errors included.
			IsLoading = false;
		}
		private void Transaction_CheckDRFNoCompleted(object sender, CheckDRFNoCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			}
			else
			{
				if (e.Result == true)
				{
					// A true reply runs the DRF box's validation so its state is shown on the
					// control.
					bool Check = txtDRFNo.DoValidate();
				}
			}
		}
		private void Transaction_CheckPanStatusCompleted(object sender, CheckPanStatusCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			}
			else
			{
				// "1" is the accepted reply; any other result is shown as message text.
				if (e.Result != "1")
				{
					ShowInformation(e.Result);
				}
			}
		}
		#region Helpers Events
		private void Helpers_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
		{
			clientHelper.GetClientListCompleted -= Helpers_GetClientListCompleted;
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			}
			else
			{
				// False UserState shows all clients in the search panel; true is a direct lookup,
				// where several matches open a search, one match is applied and none does nothing.
				if ((bool)e.UserState == false)
				{
					_Clients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
					// Only a null list gives the message; an empty list still opens the panel.
					if (_Clients == null)
					{
						ShowInformation("No Client Could Be Found...");
					}
					else
					{
						SearchPanel.Initialize(_Clients, "Clients");
						SearchPanel.ShowSearchPanel();
					}
				}
				else
				{
					var matchedClients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
					if (matchedClients != null && matchedClients.HasRows())
					{
						if (matchedClients.Count > 1)
						{
							ShowSearch(matchedClients, "Clients");
						}
						else
						{
							lblBoDetails_EditValueChanged(matchedClients[0]);
						}
					}
				}
			}
			IsLoading = false;
		}
		private void Helpers_GetAllISINDetailsCompleted(object sender, GetISINDetailsCompletedEventArgs e)
		{
			clientHelper.GetAllISINDetailsCompleted -= Helpers_GetAllISINDetailsCompleted;
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			}
			else
			{
				if ((bool)e.UserState == false)
				{
					_ISIN = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
					if (_ISIN == null)
					{
						// The group header goes back to its default label when no ISIN list
						// arrives.
						grpRescFields.Header = "[Available Balance Details]";
						ShowInformation("No ISIN Could Be Found...");
					}
					else
					{
						SearchPanel.Initialize(_ISIN, "ISIN");
						SearchPanel.ShowSearchPanel();
					}
				}
				else
				{
					var matchedIsins = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
					// A null or empty match list runs the ISIN box validation instead of applying
					// a selection.
					if (matchedIsins == null || !matchedIsins.HasRows())
					{
						bool Check = txtISINCode.DoValidate();
					}
					else
					{

						lueISIN_EditValueChanged(matchedIsins[0]);
						grpRescFields.Header = "[Isin Details - " + matchedIsins[0].CISINNAME;
						// Code "1" applies the ISIN, then clears the selection and text again.
						if (matchedIsins[0].CISBANNED == "1")
						{
							ShowInformation(matchedIsins[0].CISIN + " ISIN Has Been Banned! You Cannot Make Any Transactions On It");
							lueISIN_EditValueChanged(null);
							txtISINCode.Text = "";
						}
						if (matchedIsins[0].CISBANNED == "5")
						{
							// The handler is subscribed before the confirmation is shown, so
							// IsinSearchClosed runs when that dialog closes.
							MyMessageHelper.Closed += new EventHandler(IsinSearchClosed);
							MyMessageBox msg = MyMessageHelper.ShowConfirmation("Isin has Lock In Please Select Lock In Details");
						}
					}
				}
			}
			IsLoading = false;
		}
		private void Helpers_GetLockInDetailsCompleted(object sender, GetLockInDetailsCompletedEventArgs e)
		{
			clientHelper.GetLockInDetailsCompleted -= Helpers_GetLockInDetailsCompleted;
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			}
			else
			{
				// False UserState lists lock-in periods in the search panel; true checks a typed
				// code.
				if ((bool)e.UserState == false)
				{
					_LockIn = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
					if (_LockIn == null)
					{
						ShowInformation("No Lock In Could Be Found...");
					}
					else
					{
						SearchPanel.Initialize(_LockIn, "LockIn");
						SearchPanel.SetColumnNames("COMPANYLOCK_PERIOD", "NUMBER OF YEARS");
						SearchPanel.SetColumnWidth(200, 100);
						SearchPanel.ShowSearchPanel();
					}
				}
				else
				{
					var lockInEntries = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
					if (lockInEntries != null)
					{
						if (!lockInEntries.HasRows())
						{
							bool Check = txtLockinCode.DoValidate();
						}
						else
						{
							// Only an entry whose DisplayValue is "LEGAL" is accepted, and its
							// DisplayMember becomes the lock-in remarks; a null reply does
							// nothing.
							if (lockInEntries.Any(i => i.DisplayValue == "LEGAL"))
							{
								DematData.CLOCKINREMARKS = lockInEntries.Where(i => i.DisplayValue == "LEGAL").FirstOrDefault().DisplayMember;
							}
							else
							{
								bool Check = txtLockinCode.DoValidate();
							}
						}
					}
				}
			}
			IsLoading = false;
		}
		#endregion
	}
}
