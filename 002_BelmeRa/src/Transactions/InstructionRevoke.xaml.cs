/*
 * Lets a user load rejected instruction slips for a firm and a file type, mark each one as
 * verified or rejected in a grid, and send the selected rows to the transactions service. The
 * mtOperations toolbar drives the work: refresh runs the inquiry, save posts the selected rows,
 * and cancel and each service reply resync the radio buttons and the save permission. Each
 * asynchronous call subscribes its completion handler just before the request, and that handler
 * unsubscribes itself and clears IsLoading. The focused grid row is made the DataContext, so
 * controls bound to it see that row object.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using AppControls;
using System.Linq;
using BelmeRa.TransactionsRef;
using BelmeRa.DataControls;
using System.ServiceModel;
using System.Collections.Generic;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Transactions
{
	public partial class InstructionRevoke : BaseControl, IBaseControl
	{
		#region Private Fields

		/// <summary>
		/// Service proxy shared by every request in this control; Dispose aborts it.
		/// </summary>
		TransactionsSrvClient _mClient;
		/// <summary>
		/// File type code captured when the inquiry is sent. Save, the totals request and
		/// CheckRadioButton read it, so it reflects the last inquiry rather than the current radio
		/// selection.
		/// </summary>
		int _mFileType;
		/// <summary>
		/// Slip number whose totals were last requested, so that refocusing the same slip does not
		/// send the request again; it starts at 0.
		/// </summary>
		long _mExistingSlipNo;

		#endregion

		#region Constructor

		public InstructionRevoke()
		{
			InitializeComponent();
			_mClient = ServiceFactory.GetTransactionsSrvClient();
			// Subscribed once here rather than per call; the handler removes itself after its
			// first completion.
			_mClient.ValidateSlipNoCompleted += new EventHandler<ValidateSlipNoCompletedEventArgs>(TransactionsSrvClient_ValidateSlipNoCompleted);
			InstructionRevokeData = new InstructionRevokeSC();
			// _mFileType is still 0, so no radio button is set; this only computes AllowSaving
			// from the empty grid.
			CheckRadioButton();
			grFrame.IsEnabled = false;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// The DataContext cast to the slip record. It starts as a fresh record, becomes the
		/// focused grid row after focus changes, and becomes the service's record after a totals
		/// reply.
		/// </summary>
		public InstructionRevokeSC InstructionRevokeData
		{
			get
			{
				return (InstructionRevokeSC)DataContext;
			}
			set
			{
				DataContext = value;
			}
		}

		/// <summary>
		/// Rows bound to the grid; the cast expects ItemsSource to have been set through this
		/// property or to be null.
		/// </summary>
		public ObservableCollection<InstructionRevokeSC> CurrInstructionRevokeSC
		{
			get 
			{
				return (ObservableCollection<InstructionRevokeSC>)dgvInstSlipDetails.ItemsSource; 
			}
			set 
			{
				dgvInstSlipDetails.ItemsSource = value;
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Refresh action: after the same radio check as Validate, it requests slip details for the
		/// selected firm and the DataContext's file type. It returns true once the request is sent,
		/// before any result arrives.
		/// </summary>
		private bool CurrencySlipNoInquiry()
		{
			// Any one of RadioButton need to select
			if (rbtnCorporateActions.IsChecked == false && rbtnOffLoadMarketSales.IsChecked == false && 
			    rbtnOnMarketSales.IsChecked == false && rbtnOpenMarketSales.IsChecked == false)
			{
				ShowInformation("Please select a type");
				return false;
			}

			// Captured now so that later steps use the file type that produced the loaded rows.
			_mFileType = InstructionRevokeData.NFILETYPE;
			IsLoading = true;
			// Added per request; the completion handler removes it, which keeps one subscription
			// at a time.
			_mClient.GetInstructionRevokeDetailsCompleted += new EventHandler<GetInstructionRevokeDetailsCompletedEventArgs>(TransactionsSrvClient_GetInstructionRevokeDetailsCompleted);
			_mClient.GetInstructionRevokeDetailsAsync(cmbFirmNumberLov.SelectedFirmNumber, InstructionRevokeData.NFILETYPE);
			return true;
		}

		/// <summary>
		/// Posts the selected grid rows as one parameter object, with FileName carrying the rows
		/// themselves as CSV text.
		/// </summary>
		private bool Save()
		{
			IsLoading = true;

			InstructionRevokeParamSC instructionRevokeParamSC = new InstructionRevokeParamSC();

			// Only selected rows are sent, each as one CSV record. Field order is positional, so
			// inserting or moving a field shifts every later one. Null dates format as the default
			// DateTime (year 0001) and null numbers as 0.
			IList<InstructionRevokeSC> lstInstructionRevokeSC = dgvInstSlipDetailsView.GetSelectedRows<InstructionRevokeSC>();

			// File Name
			instructionRevokeParamSC.FileName = lstInstructionRevokeSC.CSV(x => MyMethods.GetCSV(new object[]
			{
				x.NSLIPNO.GetValueOrDefault(),
				x.DEXECUTIONDATE.GetValueOrDefault().ToString("dd-MMM-yyyy"),
				x.CISINCODE,
				x.NQUANTITY.GetValueOrDefault(),
				x.NREASONCODE.GetValueOrDefault(),
				x.CREMARKS,
				x.CREJECTEDBY,
				x.DREJECTDATE.GetValueOrDefault().ToString("dd-MMM-yyyy"),
				x.CVERIFY,
				"",
				"",
				"",
				"",
				"FLAG",
				x.CREJECTEDUSING,
				x.NTRANSACTION,
				x.NSUBTRANSACTION,
				x.CSLIPNO,
				x.CCNGSLIPNOSTATUS,
				x.CNEWSLIPNO,
				x.NNEWSLIPNO.GetValueOrDefault()
			}));

			instructionRevokeParamSC.FirmNumber = cmbFirmNumberLov.SelectedFirmNumber;
			// ICUACT carries the toolbar's current form state.
			instructionRevokeParamSC.ICUACT = mtOperations.GetCurrentFormState();
			instructionRevokeParamSC.FileType = _mFileType;
			// Default execution date; both branches below overwrite it.
			instructionRevokeParamSC.ExecutionDate = DefaultValue.Date.ToString("dd-MMM-yyyy");

			// The first selected row alone decides NewSlipNo and ExecutionDate for the whole
			// batch. If it was rejected USING, its new slip number and execution date are sent;
			// otherwise 0 and the default date are sent.
			if (lstInstructionRevokeSC.FirstOrDefault() != null && lstInstructionRevokeSC.FirstOrDefault().CREJECTEDUSING == "USING")
			{
			// A null NNEWSLIPNO gives an empty string from ToString, so it falls to 0; a value of
			// 12345 is sent as 12345.
			if (!string.IsNullOrWhiteSpace(lstInstructionRevokeSC.FirstOrDefault().NNEWSLIPNO.ToString()))
				instructionRevokeParamSC.NewSlipNo = (long)lstInstructionRevokeSC.FirstOrDefault().NNEWSLIPNO;
			else
					instructionRevokeParamSC.NewSlipNo = 0;
				instructionRevokeParamSC.ExecutionDate = lstInstructionRevokeSC.FirstOrDefault().DEXECUTIONDATE.GetValueOrDefault().ToString("dd-MMM-yyyy");
			}
			else
			{
				instructionRevokeParamSC.NewSlipNo = 0;
				instructionRevokeParamSC.ExecutionDate = DefaultValue.Date.ToString("dd-MMM-yyyy");
			}

			_mClient.SaveInstructionRevokeCompleted += new EventHandler<SaveInstructionRevokeCompletedEventArgs>(TransactionsSrvClient_SaveInstructionRevokeCompleted);
			_mClient.SaveInstructionRevokeAsync(instructionRevokeParamSC);
			return true;
		}

		/// <summary>
		/// Cancel only restores the radio button for the loaded file type and recomputes
		/// AllowSaving; it does not touch the grid rows here.
		/// </summary>
		private bool Cancel()
		{
			CheckRadioButton();
			return true;
		}

		/// <summary>
		/// Selects every grid row before returning true to the Excel action.
		/// </summary>
		private bool ToExcel()
		{
			dgvInstSlipDetailsView.SelectAllRows();
			return true;
		}

		/// <summary>
		/// Returns false after showing a message when no type radio button is checked.
		/// </summary>
		private bool Validate()
		{
			// Any one of RadioButton need to select
			if (rbtnCorporateActions.IsChecked == false && rbtnOffLoadMarketSales.IsChecked == false &&
					rbtnOnMarketSales.IsChecked == false && rbtnOpenMarketSales.IsChecked == false)
			{
				ShowInformation("Please select a type");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reselects the radio button for the last inquired file type (3, 5, 4 or 10), but only
		/// while the form is idle; any other code leaves the radios as they are. Saving is then
		/// allowed exactly when the grid shows at least one row.
		/// </summary>
		private void CheckRadioButton()
		{
			if (mtOperations.CurrFormState == FormStates.IsIdeal)
			{
				// Corporate Actions
				if (_mFileType == 3)
					rbtnCorporateActions.IsChecked = true;

				if (_mFileType == 5)
					// OFF-LOAD Market Sale
					rbtnOffLoadMarketSales.IsChecked = true;

				if (_mFileType == 4)
					// On-Market Sale
					rbtnOnMarketSales.IsChecked = true;

				if (_mFileType == 10)
					// Open Market
					rbtnOpenMarketSales.IsChecked = true;
			}

			bool IsRowFound = dgvInstSlipDetails.VisibleRowCount > 0;
			if (IsRowFound)
				mtOperations.AllowSaving = true;
			else
				mtOperations.AllowSaving = false;
		}

		#endregion

		#region Events Handling

		/// <summary>
		/// For a row rejected USING by another user, totals are fetched once per slip while NTOTAL
		/// is null. The detail frame is then enabled only if the row's Metadata holds true, which
		/// CellValueChanged sets on verification. Every other row disables the frame.
		/// </summary>
		private void DgvInstSlipDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
		{
			if (e.NewItem != null)
			{
				InstructionRevokeData = (InstructionRevokeSC)e.NewItem;
				if (InstructionRevokeData.CREJECTEDUSING == "USING")
				{
					if (InstructionRevokeData.CREJECTEDBY.ToUpper() != User.Current.LoginName.ToUpper())
					{
						// Skipped when totals are already filled or this slip was the last one
						// requested; for example, refocusing slip 100 after its request sends
						// nothing.
						if (InstructionRevokeData.NTOTAL == null && _mExistingSlipNo != InstructionRevokeData.NSLIPNO)
						{
							// Recorded before the reply arrives, so rapid refocusing on the same
							// slip sends only one request.
							_mExistingSlipNo = Convert.ToInt64(InstructionRevokeData.NSLIPNO);
							IsLoading = true;
							_mClient.GetTotalSlipDetailsCompleted += new EventHandler<GetTotalSlipDetailsCompletedEventArgs>(TransactionsSrvClient_GetTotalSlipDetailsCompleted);
							// Uses the file type from the last inquiry, not the current radio
							// selection.
							_mClient.GetTotalSlipDetailsAsync(cmbFirmNumberLov.SelectedFirmNumber, _mExistingSlipNo, InstructionRevokeData.CSLIPNO, _mFileType);
						}
					}
					else
						grFrame.IsEnabled = false;
				}
				else
					grFrame.IsEnabled = false;
				// Runs after the first block, so it decides the frame for rows that others
				// rejected USING; a null or false Metadata disables it.
				if (InstructionRevokeData.CREJECTEDUSING == "USING")
				{
					if (InstructionRevokeData.CREJECTEDBY.ToUpper() != User.Current.LoginName.ToUpper())
					{
						grFrame.IsEnabled = (InstructionRevokeData.Metadata as bool?) == true;
					}
				}
			}
		}

		/// <summary>
		/// Handles the verification checkbox column ONE. A row the current user rejected is forced
		/// back to unchecked. The new value is then copied to every row with the same CSLIPNO,
		/// NSLIPNO, DREJECTDATE and NTRANSACTION that another user rejected: true gives VERIFIED,
		/// false gives REJECTED, and Metadata keeps the boolean.
		/// </summary>
		private void DgvInstSlipDetailsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			InstructionRevokeSC instructionRevokeSC = (InstructionRevokeSC)e.Row;
			if (e.Column.FieldName == "ONE")
			{
				// User names are compared case-insensitively by upper-casing both sides.
				if (instructionRevokeSC.CREJECTEDBY.ToUpper() == User.Current.LoginName.ToUpper())
				{
					if ((bool)dgvInstSlipDetails.GetCellValue(e.RowHandle, "ONE"))
					{
						dgvInstSlipDetails.SetCellValue(e.RowHandle, "ONE", false);
						dgvInstSlipDetails.RefreshData();
					}
				}

				// The edited row itself matches too, unless the current user rejected it.
				foreach (InstructionRevokeSC itemInstructionRevokeSC in CurrInstructionRevokeSC)
				{
					if (instructionRevokeSC.CSLIPNO == itemInstructionRevokeSC.CSLIPNO)
						if (instructionRevokeSC.NSLIPNO == itemInstructionRevokeSC.NSLIPNO)
							if (instructionRevokeSC.DREJECTDATE == itemInstructionRevokeSC.DREJECTDATE)
								if (itemInstructionRevokeSC.CREJECTEDBY.ToUpper() != User.Current.LoginName.ToUpper())
                                    if (instructionRevokeSC.NTRANSACTION == itemInstructionRevokeSC.NTRANSACTION)
                                    {
                                        itemInstructionRevokeSC.CVERIFY = (bool)e.Value ? "VERIFIED" : "REJECTED";
                                        itemInstructionRevokeSC.Metadata = (bool)e.Value;
                                        // When the matched row is not a USING rejection, or is now
                                        // unverified, the new slip number cells of the focused row
                                        // are cleared.
                                        if (itemInstructionRevokeSC.CREJECTEDUSING != "USING" || (bool)itemInstructionRevokeSC.Metadata == false)
                                        {
                                            dgvInstSlipDetails.SetCellValue(dgvInstSlipDetailsView.FocusedRowHandle, "COL25", null);
                                            dgvInstSlipDetails.SetCellValue(dgvInstSlipDetailsView.FocusedRowHandle, "NEW_SLIP_NO", null);
                                        }
                                    }

				}
			}
		}

		/// <summary>
		/// Blocks opening any editor on rows the current user rejected, so a user cannot change the
		/// verification of their own rejection.
		/// </summary>
		private void DgvInstSlipDetailsView_ShowingEditor(object sender, ShowingEditorEventArgs e)
		{
			var row = e.Row as InstructionRevokeSC;
			if (row == null)
				return;
			if (row.CREJECTEDBY.ToUpper() == User.Current.LoginName.ToUpper())
			{
				e.Cancel = true;
				e.Handled = true;
			};
		}

		private void txtNewSlipNo_Validate(object sender, ValidationEventArgs e)
		{
		}

		private void chkChangeSlip_Checked(object sender, RoutedEventArgs e)
		{

		}

		#endregion

		#region WCF Client Events Handler

		/// <summary>
		/// The first list in the decompressed container becomes the grid source. Each row is
		/// stamped with the DataContext's CINSTRUCTYPE and a change-slip status of REJECTED.
		/// IsLoading is cleared on success and on error alike.
		/// </summary>
		void TransactionsSrvClient_GetInstructionRevokeDetailsCompleted(object sender, GetInstructionRevokeDetailsCompletedEventArgs e)
		{
			_mClient.GetInstructionRevokeDetailsCompleted -= new EventHandler<GetInstructionRevokeDetailsCompletedEventArgs>(TransactionsSrvClient_GetInstructionRevokeDetailsCompleted);
			if (e.Error != null)
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			else
			{
				ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
				var collection = container.GetSourceOfType<List<InstructionRevokeSC>>(0);
				if(collection.Count > 0)
				{
					foreach (var item in collection)
					{
						// If a row was focused since the last load, the DataContext is that row,
						// so its CINSTRUCTYPE is the one copied.
						item.CINSTRUCTYPE = InstructionRevokeData.CINSTRUCTYPE;
						item.CCNGSLIPNOSTATUS = "REJECTED";
					}
				}
				CurrInstructionRevokeSC = collection.ToObservableCollection();
				// Rebinding changes the visible row count, so AllowSaving is recomputed.
				CheckRadioButton();
			}
			IsLoading = false;
		}

		/// <summary>
		/// Replaces the DataContext with the first returned record and turns null totals into 0. It
		/// then writes the totals and old slip numbers into the row focused when the reply arrives.
		/// </summary>
		void TransactionsSrvClient_GetTotalSlipDetailsCompleted(object sender, GetTotalSlipDetailsCompletedEventArgs e)
		{
			_mClient.GetTotalSlipDetailsCompleted -= new EventHandler<GetTotalSlipDetailsCompletedEventArgs>(TransactionsSrvClient_GetTotalSlipDetailsCompleted);
			if (e.Error != null)
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			else
			{
				ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
				var collection = container.GetSourceOfType<List<InstructionRevokeSC>>(0);
				// From here the DataContext is the service record, not the grid row.
				InstructionRevokeData = collection.FirstOrDefault();
				if (InstructionRevokeData.NTOTAL == null)
				{
					InstructionRevokeData.NTOTAL = 0;
				}
				if (InstructionRevokeData.NVERIFIED == null)
				{
					InstructionRevokeData.NVERIFIED = 0;
				}
				if (InstructionRevokeData.NREJECTED == null)
				{
					InstructionRevokeData.NREJECTED = 0;
				}
				dgvInstSlipDetails.SetCellValue(dgvInstSlipDetailsView.FocusedRowHandle, "COL9", InstructionRevokeData.NTOTAL);
				dgvInstSlipDetails.SetCellValue(dgvInstSlipDetailsView.FocusedRowHandle, "SIP_VR", InstructionRevokeData.NVERIFIED);
				dgvInstSlipDetails.SetCellValue(dgvInstSlipDetailsView.FocusedRowHandle, "SLIP_REJ_NO", InstructionRevokeData.NREJECTED);
				dgvInstSlipDetails.SetCellValue(dgvInstSlipDetailsView.FocusedRowHandle, "OLD_SLIP_NO", InstructionRevokeData.NOLDSLIPNO);
				dgvInstSlipDetails.SetCellValue(dgvInstSlipDetailsView.FocusedRowHandle, "COL7", InstructionRevokeData.COLDSLIPNO);
				// The new slip number cells start out as the old slip numbers.
				dgvInstSlipDetails.SetCellValue(dgvInstSlipDetailsView.FocusedRowHandle, "NEW_SLIP_NO", InstructionRevokeData.NOLDSLIPNO);
				dgvInstSlipDetails.SetCellValue(dgvInstSlipDetailsView.FocusedRowHandle, "COL25", InstructionRevokeData.COLDSLIPNO);
				CheckRadioButton();
			}
			IsLoading = false;
		}
		/// <summary>
		/// A nonzero result clears the new slip numbers on the DataContext; zero copies them into
		/// the focused row's cells.
		/// </summary>
		void TransactionsSrvClient_ValidateSlipNoCompleted(object sender, ValidateSlipNoCompletedEventArgs e)
		{
			_mClient.ValidateSlipNoCompleted -= new EventHandler<ValidateSlipNoCompletedEventArgs>(TransactionsSrvClient_ValidateSlipNoCompleted);
			if (e.Error != null)
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			else if (e.Result != 0)
			{
				InstructionRevokeData.NNEWSLIPNO = null;
				InstructionRevokeData.CNEWSLIPNO = null;
			}
			else
			{
				dgvInstSlipDetails.SetCellValue(dgvInstSlipDetailsView.FocusedRowHandle, "NEW_SLIP_NO", InstructionRevokeData.NNEWSLIPNO);
				dgvInstSlipDetails.SetCellValue(dgvInstSlipDetailsView.FocusedRowHandle, "COL25", InstructionRevokeData.CNEWSLIPNO);
			}
			IsLoading = false;
		}

		void TransactionsSrvClient_SaveInstructionRevokeCompleted(object sender, SaveInstructionRevokeCompletedEventArgs e)
		{
			_mClient.SaveInstructionRevokeCompleted -= new EventHandler<SaveInstructionRevokeCompletedEventArgs>(TransactionsSrvClient_SaveInstructionRevokeCompleted);
			if (e.Error != null)
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			else
			{
				ShowSavedSuccessfully(e.Result);
				// The saved rows are exactly the selected ones, so they are removed; an emptied
				// grid then turns AllowSaving off.
				dgvInstSlipDetailsView.RemoveSelectedRows<InstructionRevokeSC>();
				dgvInstSlipDetails.RefreshData();
				CheckRadioButton();
			}
			IsLoading = false;
		}
		#endregion

		#region Implementation of IBaseControl

		/// <summary>
		/// Aborts any pending call and detaches the grid handlers before clearing the DataContext
		/// and the grid source.
		/// </summary>
		public void Dispose()
		{
			if (_mClient != null)
				_mClient.Abort();
			dgvInstSlipDetails.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvInstSlipDetails_CurrentItemChanged);
			dgvInstSlipDetailsView.CellValueChanged -= new CellValueChangedEventHandler(DgvInstSlipDetailsView_CellValueChanged);
			dgvInstSlipDetailsView.ShowingEditor -= new DevExpress.Xpf.Grid.ShowingEditorEventHandler(DgvInstSlipDetailsView_ShowingEditor);
			InstructionRevokeData = null;
			CurrInstructionRevokeSC = null;
		}

		public string GetTitle()
		{
			return "INSTRUCTION_SLIP_REVOKE";
		}

		public Operations GetCRUDControl()
		{
			return mtOperations;
		}

		/// <summary>
		/// Connects the toolbar actions to this control's methods; each delegate's return value is
		/// the result the toolbar receives.
		/// </summary>
		public void IntializeCRUD()
		{
			mtOperations.RefreshFunc = new Func<bool>(CurrencySlipNoInquiry);
			mtOperations.SaveFunc = new Func<bool>(Save);
			mtOperations.CancelFunc = new Func<bool>(Cancel);
			mtOperations.ExcelFunc = new Func<bool>(ToExcel);
			mtOperations.ValidateFunc = new Func<bool>(Validate);
		}

		public MyBackStage GetBackStageControl()
		{
			return null;
		}

		public System.Windows.Controls.Control DefaultFocusableControl
		{
			get { return cmbFirmNumberLov; }
		}

		public object GetExcelParameters()
		{
			// The firm number comes from whichever record is the DataContext at export time.
			return new ExcelOptionSC(WindowType.UnstructuredRejectionOfSlips, InstructionRevokeData.NFIRMNUMBER);
		}

		#endregion
	}
}
