/*
 * Handles the toolbar actions of a POA instruction entry control: saving, deleting, cancelling,
 * refreshing and disposal. IntializeCRUD hands the toolbar its New, Edit, Save, Delete, Cancel,
 * SaveValidation and Refresh callbacks, and the toolbar calls SaveValidation through ValidateFunc.
 * The ISIN grid rows live in POAInstructionISIN, and ValidateISINDetails and Cancel read or
 * replace that collection. Delete sends its request through _TransactionsSrvClient without waiting
 * for the reply. Dispose aborts that client and _HelpersSrvClient and detaches the handlers used
 * in this code.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions.Instructions
{
	public partial class POAInstructions : BaseControl, IBaseControl
	{
		/// <summary>
		/// Builds one line from the user ID, today's date text, the current time text and the
		/// request, joined by fixed separator strings, and appends it to a file. The path is the
		/// application base directory plus a fixed prefix, FileName, today's date text and a fixed
		/// suffix. FileMode.Append creates the file if it is missing and writes at its end.
		/// FileShare.ReadWrite lets other open handles keep reading and writing it. Disposing the
		/// writer flushes the line and closes the stream.
		/// </summary>
		private void AppendRequestLog(string DPUserID, string FileName, string Request)
		{
			string text = DPUserID + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7419) + DateTime.Today.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7455) + DateTime.Now.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7472)) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7489) + Request;
			using (StreamWriter streamWriter = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7512) + FileName + DateTime.Today.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7551)) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7568), FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
			{
				streamWriter.WriteLine(text);
			}
		}
		/// <summary>
		/// Runs its checks in a fixed order and stops at the first failure, so at most one message
		/// is shown. It returns true only when the control validates, the grid has valid rows, the
		/// grid data string is not blank, every ISIN row passes and no date range error is flagged.
		/// </summary>
		private bool SaveValidation()
		{
			if (!MyValidationHelper.IsValid(this))
			{
				return false;
			}
			// The message depends on the state the form was in before the save. When OldFormState
			// is neither AddingNew nor UpdatingPrevious, the method returns false without showing
			// anything.
			if (!MyValidationHelper.HasValidRows(dgvISINView))
			{
				if (toolBar.OldFormState == FormStates.AddingNew)
				{
					ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(79722));
				}
				else if (toolBar.OldFormState == FormStates.UpdatingPrevious)
				{
					ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(79791));
				}
				return false;
			}
			// Rows can pass the check above and still produce blank text here. That case gets the
			// same messages as having no valid rows.
			if (string.IsNullOrWhiteSpace(GetGridViewDataString()))
			{
				if (toolBar.OldFormState == FormStates.AddingNew)
				{
					ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(79722));
				}
				else if (toolBar.OldFormState == FormStates.UpdatingPrevious)
				{
					ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(79791));
				}
				return false;
			}
			if (!ValidateISINDetails())
			{
				return false;
			}
			// The method does not set hasDateRangeError itself. The stored message is shown
			// exactly as it is.
			if (hasDateRangeError)
			{
				ShowInformation(dateRangeErrorMessage);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Walks POAInstructionISIN and returns false at the first row that fails a check, after
		/// showing that check's message. An empty collection passes.
		/// </summary>
		private bool ValidateISINDetails()
		{
			using (IEnumerator<POAInstructionISINSC> enumerator = POAInstructionISIN.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					POAInstructionISINSC current = enumerator.Current;
					// Only the POA_Others window type requires CCMIDBOID. The message ends with
					// the row's CISINSHORTNAME so the user can find the row.
					switch (CurrWindowType)
					{
					case Model.WindowType.POA_Others:
						if (string.IsNullOrWhiteSpace(current.CCMIDBOID))
						{
							ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(79953) + current.CISINSHORTNAME);
							return false;
						}
						break;
					}
					// Each column check applies only while that column is visible. A null value
					// converts to an empty string and so fails.
					if (Details.Columns[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31573)].Visible && string.IsNullOrWhiteSpace(Convert.ToString(current.NQUANTITY)))
					{
						ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(64002));
						return false;
					}
					if (Details.Columns[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31621)].Visible && string.IsNullOrWhiteSpace(Convert.ToString(current.NQUANTITY)))
					{
						ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(55103));
						return false;
					}
					if (Details.Columns[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(52806)].Visible && string.IsNullOrWhiteSpace(Convert.ToString(current.NCCID)))
					{
						ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(64163));
						return false;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Writes an audit entry through InsertCrud. Its last argument is 1 when IsBranchLogin
		/// equals a fixed string and 0 otherwise. Convert.ToInt16 throws if UID is outside the
		/// short range.
		/// </summary>
		private bool Delete()
		{
			AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, toolBar.CurrButtonState.ToString(), User.Current.IsBranchLogin == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? 1 : 0);
			// IsLoading is set before the request goes out. The call below returns at once and the
			// reply is delivered to the SaveInstructionCompleted handler, so this method returns
			// true before the server has done anything.
			IsLoading = true;
			InstructionsParam @object = new InstructionsParam
			{
				iclooseslip = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22188),
				WindowType = CurrWindowType
			};
			_TransactionsSrvClient.SaveInstructionAsync(@object, toolBar.GetCurrentFormState(), SerializationHelper.Serialize(GetGridViewDataString()), null);
			mSlipKey = string.Empty;
			return true;
		}
		/// <summary>
		/// Puts the form back to its blank state. Insert and Delete are disabled, the instruction
		/// and market type are dropped, and the ISIN rows are replaced with a new empty collection.
		/// </summary>
		private bool Cancel()
		{
			AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, toolBar.CurrButtonState.ToString(), User.Current.IsBranchLogin == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? 1 : 0);
			toolBar.SetEnable(ButtonType.Insert, false);
			toolBar.SetEnable(ButtonType.Delete, false);
			mSlipKey = string.Empty;
			SwitchExchangeCMIDDetails(false);
			SwitchISINEntry(false);
			CurrPOAInstruction = null;
			POAInstructionMarketType = null;
			// Cancelling the grid edit first discards any half-typed cell value before the
			// collection behind the grid is swapped out.
			dgvISINView.CancelEdit();
			POAInstructionISIN = new ObservableCollection<POAInstructionISINSC>();
			cboIssueType.SelectedIndex = -1;
			cboDP.IsReadOnly = false;
			txtValueInINR.Text = null;
			txtTotalAmount.Text = null;
			return true;
		}
		/// <summary>
		/// Disables the whole toolbar and makes all four radio buttons selectable, unselected and
		/// enabled again. Focus goes to rbtnOne, so the user starts by choosing an option.
		/// </summary>
		private bool Refresh()
		{
			AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, toolBar.CurrButtonState.ToString(), User.Current.IsBranchLogin == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? 1 : 0);
			SwitchISINEntry(false);
			SwitchExchangeCMIDDetails(false);
			toolBar.IsEnabled = false;
			rbtnOne.AllowSelection = true;
			rbtnTwo.AllowSelection = true;
			rbtnThree.AllowSelection = true;
			rbtnConfirmation.AllowSelection = true;
			rbtnOne.IsSelected = false;
			rbtnTwo.IsSelected = false;
			rbtnThree.IsSelected = false;
			rbtnConfirmation.IsSelected = false;
			rbtnOne.IsEnabled = true;
			rbtnTwo.IsEnabled = true;
			rbtnThree.IsEnabled = true;
			rbtnConfirmation.IsEnabled = true;
			BaseControl.SetFocus(rbtnOne.FocusableControl);
			return true;
		}
		/// <summary>
		/// This control supplies no backstage content, so it returns null.
		/// </summary>
		public MyBackStage GetBackStageControl()
		{
			return null;
		}
		/// <summary>
		/// This control supplies no Excel parameters, so it returns null.
		/// </summary>
		public object GetExcelParameters()
		{
			return null;
		}
		/// <summary>
		/// Each service client is aborted, its completion handlers are removed and its field is set
		/// to null. The null checks mean a second call skips those blocks. After that the UI event
		/// handlers are detached and the data fields are cleared.
		/// </summary>
		public void Dispose()
		{
			if (_TransactionsSrvClient != null)
			{
				_TransactionsSrvClient.Abort();
				_TransactionsSrvClient.CheckInstructionEntryDateCompleted -= Transaction_CheckInstructionEntryDateCompleted;
				_TransactionsSrvClient.CheckISINDetailsCompleted -= Transaction_CheckISINDetailsCompleted;
				_TransactionsSrvClient.CheckCMIDDetailsCompleted -= Transaction_CheckCMIDDetailsCompleted;
				_TransactionsSrvClient.SaveInstructionCompleted -= Transaction_SaveInstructionCompleted;
				_TransactionsSrvClient.GetPOAInstructionDetailsCompleted -= Transaction_GetPOAInstructionDetailsCompleted;
				_TransactionsSrvClient.GetNSDLDPNameCompleted -= Transaction_GetNSDLDPNameCompleted;
				_TransactionsSrvClient.CheckSettlementDetailsCompleted -= Transaction_CheckSettlementDetailsCompleted;
				_TransactionsSrvClient.GetEarlyPayInBOIDAndCMIDCompleted -= Transaction_GetEarlyPayInBOIDCompleted;
				_TransactionsSrvClient.GetCMIDNameCompleted -= Transaction_GetCMIDNameCompleted;
				_TransactionsSrvClient.GetImportPOAInstCSVCompleted -= _TransactionsSrvClient_GetImportPOAInstCSVCompleted;
				_TransactionsSrvClient = null;
			}
			if (_HelpersSrvClient != null)
			{
				_HelpersSrvClient.Abort();
				_HelpersSrvClient.GetClientListCompleted -= Helpers_GetClientListCompleted;
				_HelpersSrvClient.GetISINDetailsCompleted -= Helpers_GetISINDetailsCompleted;
				_HelpersSrvClient.GetNSDLDPDetailsCompleted -= Helpers_GetNSDLDPDetailsCompleted;
				_HelpersSrvClient.GetCMIDDetailsCompleted -= Helpers_GetCMIDDetailsCompleted;
				_HelpersSrvClient.GetSettlementDetailsCompleted -= Helpers_GetSettlementDetailsCompleted;
				_HelpersSrvClient.GetOtherClientListCompleted -= _HelpersSrvClient_GetOtherClientListCompleted;
				_HelpersSrvClient = null;
			}
			cboMode.LostFocus -= cboMode_LostFocus;
			TxtCCMIDBOID.Validate -= TxtCCMID_Validate;
			cboExchange.SelectedIndexChanged -= cboExchange_SelectedIndexChanged;
			toolBar.FormStateChanged -= CRUD_FormStateChanged;
			TxtCCMIDBOID.SearchClicked -= TxtCCMIDBOID_SearchClicked;
			TxtSettlementName.Validate -= TxtSettlementName_Validate;
			TxtSettlementName.SearchClicked -= TxtSettlementName_SearchClicked;
			dgvISINView.CellValueChanged -= DgvISINView_CellValueChanged;
			dgvISINView.CellValueChanging -= DgvISINView_CellValueChanging;
			dgvISINView.GridRowStateChanged -= DgvISINView_GridRowStateChanged;
			dgvISINView.HiddenEditor -= DgvISINView_HiddenEditor;
			dgvISINView.InvalidRowException -= DgvISINView_InvalidRowException;
			dgvISINView.PreviewKeyPressed -= DgvISINView_PreviewKeyPressed;
			dgvISINView.ShownEditor -= DgvISINView_ShownEditor;
			dgvISINView.ValidateRow -= DgvISINView_ValidateRow;
			Details.CustomUnboundColumnData -= DgvISIN_CustomUnboundColumnData;
			dtpHoldingDate.Validate -= DtpHoldingDate_Validate;
			SearchPanel.SearchPanelOpened -= SearchPanel_SearchPanelOpened;
			SearchPanel.SearchPanelClosed -= SearchPanel_SearchPanelClosed;
			SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
			cb42fe9aea446843bbe239939d1d19ddf.SelectedIndexChanged -= MarketType_SelectedIndexChanged;
			cboExchange.SelectedIndexChanged -= cboExchange_SelectedIndexChanged;
			cboIssueType.SelectedIndexChanged -= cboTransferMode_SelectedIndexChanged;
			dgvISINView.GridRowDeleted -= DgvISINView_GridRowDeleted;
			CurrPOAInstruction = null;
			POAInstructionISIN = null;
			mEarlyPayInClients = null;
			ca682957ad612b2fbb50416127817ba9e = null;
			c28d7f3ee79ebc23c2c9580b4b44ade06 = null;
			ce99f9c77a1e283ca5768691a9c2b5484 = null;
			CurrClientDetails = null;
			_InstructionScan = null;
		}
		/// <summary>
		/// Besides returning the title text, this disables the toolbar. For POA_Market it also
		/// hides three detail columns, which changes what the user sees in the grid.
		/// </summary>
		public string GetTitle()
		{
			toolBar.IsEnabled = false;
			if (CurrWindowType == Model.WindowType.POA_Market)
			{
				Details.Columns[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(83051)].Visible = false;
				Details.Columns[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(60968)].Visible = false;
				Details.Columns[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(82774)].Visible = false;
			}
			return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(90060);
		}
		public Operations GetCRUDControl()
		{
			return toolBar;
		}
		/// <summary>
		/// The toolbar calls these delegates when its buttons are used. This method must run before
		/// any button is pressed.
		/// </summary>
		public void IntializeCRUD()
		{
			toolBar.AddFunc = New;
			toolBar.EditFunc = Edit;
			toolBar.SaveFunc = Save;
			toolBar.DeleteFunc = Delete;
			toolBar.CancelFunc = Cancel;
			toolBar.ValidateFunc = SaveValidation;
			toolBar.RefreshFunc = Refresh;
		}
		/// <summary>
		/// Picks the control to focus in order of priority. In the IsIdeal state it returns
		/// rbtnOne. Otherwise it returns cboDP when it is enabled and the company has multiple DPs,
		/// then cboIssueType when it is enabled, and c75e0fcee4329834e7796de0f678f1221 in every
		/// other case.
		/// </summary>
		public Control DefaultFocusableControl
		{
			get
			{
				if (toolBar.CurrFormState == FormStates.IsIdeal)
				{
					return rbtnOne.FocusableControl;
				}
				if (cboDP.IsEnabled && Company.IsMultiDP)
				{
					return cboDP;
				}
				if (cboIssueType.IsEnabled)
				{
					return cboIssueType;
				}
				return c75e0fcee4329834e7796de0f678f1221;
			}
		}
	}
}
