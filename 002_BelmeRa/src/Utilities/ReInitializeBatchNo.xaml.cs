/*
 * Lets a user pick one re-initialization option, load matching batch numbers from a utilities
 * service, view one batch's rows in a grid, and send the batch back to be re-initialized. The
 * Status field drives the flow. Refresh sets Display and asks for batch numbers for the combo,
 * while picking a batch sets Edit and asks for its rows, and one completion handler branches on
 * Status. Save posts InitializeBatchData, which is the DataContext, and on success clears the grid
 * and runs Refresh again to reload the batch list. The host wires the Operations bar through
 * IntializeCRUD and releases the client and controls through Dispose.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.UtilitiesRef;

namespace BelmeRa.Utilities
{
	/// <summary>
	/// Interaction logic for ReInitializeBatchNo.xaml
	/// </summary>
	public partial class ReInitializeBatchNo : BaseControl, IBaseControl
	{
		/// <summary>
		/// Display means the next service reply is a batch number list, and Edit means it holds the
		/// rows of the chosen batch; it must be set before GetReInitializeBatchDetails runs, since
		/// the completion handler reads it.
		/// </summary>
		private FormStatus Status;
		/// <summary>
		/// Async calls on this client report back only through the two Completed handlers attached
		/// in the constructor and detached in Dispose.
		/// </summary>
		private UtilitiesSrvClient _ProductCare;

		private bool? _isDataChanged = null;

		public ReInitializeBatchNo()
		{
			InitializeComponent();
			_ProductCare = ServiceFactory.GetUtilitiesSrvClient();

			// The handlers are attached once here, so every reply for the life of the control
			// lands in them.
			_ProductCare.GetReInitializeBatchDetailsCompleted += Utilities_GetReInitializeBatchDetailsCompleted;
			_ProductCare.SaveReInitializeBActhDetailsCompleted += Utilities_SaveReInitializeBActhDetailsCompleted;
			// Assigning through the property sets the DataContext, so bindings start on empty
			// criteria.
			InitializeBatchData = new InitializeBatchNoSC();

			// The Operations bar stays off until an option line is chosen; both CheckChanged
			// handlers turn it on.
			OP.IsEnabled = false;

			// The batch combo is enabled only after a Display reply brings at least one batch
			// number.
			CmbBatchNo.IsEnabled = false;

			if (Company.Parameters.CUsingCcmSoftware == CcmSoftwares.Shoetech) //CCM
			{
				BuyerEmailOrders.Visibility = System.Windows.Visibility.Collapsed;
			}


		}

		/// <summary>
		/// Holds no field of its own and lives in the DataContext, so replacing it rebinds the
		/// whole form; get yields null if the DataContext holds another type.
		/// </summary>
		public InitializeBatchNoSC InitializeBatchData
		{
			get { return this.DataContext as InitializeBatchNoSC; }
			set { this.DataContext = value; }
		}

		public ComboBoxSource BatchNoList
		{
			get { return CmbBatchNo.ItemsSource as ComboBoxSource; }
			set { CmbBatchNo.ItemsSource = value; }
		}

		/// <summary>
		/// Only for "Daily Buyer Order Issue" with DB checked is the execution date forced to
		/// today: formatting with the short date pattern and parsing back drops the time, giving
		/// midnight. The save is only started here and true returns at once; IsLoading is cleared
		/// in the save completion handler.
		/// </summary>
		private bool OP_SaveFunc()
		{
			this.IsLoading = true;

			if (InitializeBatchData.ICOPTION == "Daily Buyer Order Issue")
			{
				if (DB.IsChecked.GetValueOrDefault())
				{
					InitializeBatchData.IDEXECUTIONDATE = Convert.ToDateTime(DateTime.Now.ToString("d"));
				}
			}

			_ProductCare.SaveReInitializeBActhDetailsAsync(InitializeBatchData, "ReInitializeBatchNo");
			return true;
		}
		/// <summary>
		/// In Display mode only the execution date is required; otherwise any grid ItemsSource
		/// passes, including the empty lists that the option handlers bind.
		/// </summary>
		private bool OP_ValidateFunc()
		{

			if (Status == FormStatus.Display)
			{
				if (!InitializeBatchData.IDEXECUTIONDATE.HasValue)
				{
					ShowInformation("Please Select Execution Date !");
					return false;

				}
				return true;
			}
			else if (GridDetails.ItemsSource == null)
			{
				ShowInformation("Please Select Batch No !");
				return false;
			}
			return true;
		}
		/// <summary>
		/// Switches to Display and clears the chosen batch number before asking for the batch list.
		/// For ICO an issue date is also required. Because validation then runs in Display mode,
		/// Refresh needs an execution date too, and no call is made when any check fails.
		/// </summary>
		private bool OP_RefreshFunc()
		{
			Status = FormStatus.Display;
			InitializeBatchData.INBATCHNO = 0;
			if (ICO.IsSelected)
			{
				if (!InitializeBatchData.IDDATEOFISSUE.HasValue)
				{
					this.ShowInformation("Please enter Issue Date .");
					return false;
				}
			}
			if (OP_ValidateFunc())
			{
				GetReInitializeBatchDetails();
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// The fresh InitializeBatchData rebinds every input to empty values. Each option line is
		/// re-enabled and made selectable again, and the issue date panel is hidden. The bar is
		/// disabled until a new option is picked.
		/// </summary>
		private bool OP_ClearFunc()
		{
			this.GridDetails.ItemsSource = null;
			InitializeBatchData = new InitializeBatchNoSC();
			this.CmbBatchNo.ItemsSource = null;
			CmbBatchNo.IsEnabled = false;
			ICO.AllowSelection = true;
			ICO.IsEnabled = true;
			BC.AllowSelection = true;
			BC.IsEnabled = true;
			SB.IsEnabled = true;
			SB.AllowSelection = true;
			BT.IsEnabled = true;
			BT.AllowSelection = true;
			SW.IsEnabled = true;
			SW.AllowSelection = true;
			CO.IsEnabled = true;
			CO.AllowSelection = true;
			ST.IsEnabled = true;
			ST.AllowSelection = true;
			LiSlId.IsEnabled = true;
			LiSlId.AllowSelection = true;
			BB.IsEnabled = true;
			BB.AllowSelection = true;
			DateOfIssueSelection.Visibility = System.Windows.Visibility.Collapsed;

			// BuyerEmailOrders is restored only for FBM, matching the constructor, which hides it
			// for Shoetech.
			if (Company.Parameters.CUsingCcmSoftware == CcmSoftwares.FBM)
			{
				BuyerEmailOrders.AllowSelection = true;
				BuyerEmailOrders.IsEnabled = true;
			}
			TxtRecord.Text = "";
			ICO.IsSelected = false;
			BC.IsSelected = false;
			CO.IsSelected = false;
			ST.IsSelected = false;
			SB.IsSelected = false;
			BPOH.AllowSelection = true;
			BPOH.IsEnabled = true;
			BPOH.IsSelected = false;
			OP.IsEnabled = false;
			SetFocus(ICO.FocusableControl);

			return true;

		}

		#region EventHandler

		/// <summary>
		/// Selecting ICO takes the option text from the line header, shows the issue date panel
		/// preset to DefaultValue.Date, and locks ICO so it cannot be deselected. An empty
		/// ReInitializeCommonSC list is bound so the grid check in OP_ValidateFunc passes.
		/// </summary>
		private void ICO_CheckChanged(MyLine RadioRef, bool value)
		{


			if (value)
			{
				InitializeBatchData.ICOPTION = RadioRef.HeaderText;
				InitializeBatchData.IDDATEOFISSUE = null;
				ICO.AllowSelection = false;
				BC.IsEnabled = false;
				BPOH.IsEnabled = false;
				CO.IsEnabled = false;
				SB.IsEnabled = false;
				ST.IsEnabled = false;
				LiSlId.IsEnabled = false;
				DateOfIssueSelection.Visibility = System.Windows.Visibility.Visible;
				InitializeBatchData.IDDATEOFISSUE = DefaultValue.Date;
				OP.IsEnabled = true;
				List<ReInitializeCommonSC> Bo_Upload = new List<ReInitializeCommonSC>();
				GridDetails.ItemsSource = Bo_Upload;
			}
		}
		/// <summary>
		/// Shared handler for the other option lines, dispatched on the control's Name string, so
		/// renaming a line in XAML makes it match no branch. The chosen line is locked against
		/// deselection and the rest are disabled until Clear.
		/// </summary>
		private void RdExecutionDate_CheckChanged(MyLine RadioRef, bool value)
		{

			if (value)
			{
				if (RadioRef.Name == "BC")
				{
					BC.AllowSelection = false;
					ICO.IsEnabled = false;
					CO.IsEnabled = false;
					SB.IsEnabled = false;
					ST.IsEnabled = false;
					LiSlId.IsEnabled = false;
					SW.IsEnabled = false;
					BuyerEmailOrders.IsEnabled = false;
					BB.IsEnabled = false;
					BPOH.IsEnabled = false;
				}

				if (RadioRef.Name == "CO")
				{
					BC.IsEnabled = false;
					ICO.IsEnabled = false;
					CO.AllowSelection = false;
					SB.IsEnabled = false;
					ST.IsEnabled = false;
					LiSlId.IsEnabled = false;
					SW.IsEnabled = false;
					BuyerEmailOrders.IsEnabled = false;
					BB.IsEnabled = false;
					BPOH.IsEnabled = false;
				}
				if (RadioRef.Name == "SB")
				{
					BC.IsEnabled = false;
					ICO.IsEnabled = false;
					CO.IsEnabled = false;
					SB.AllowSelection = false;
					ST.IsEnabled = false;
					LiSlId.IsEnabled = false;
					SW.IsEnabled = false;
					BuyerEmailOrders.IsEnabled = false;
					BB.IsEnabled = false;
					BPOH.IsEnabled = false;
				}
				if (RadioRef.Name == "ST")
				{
					BC.IsEnabled = false;
					ICO.IsEnabled = false;
					CO.IsEnabled = false;
					SB.IsEnabled = false;
					ST.AllowSelection = false;
					LiSlId.IsEnabled = false;
					SW.IsEnabled = false;
					BuyerEmailOrders.IsEnabled = false;
					BB.IsEnabled = false;
					BPOH.IsEnabled = false;
				}
				if (RadioRef.Name == "BT")
				{
					BC.IsEnabled = false;
					ICO.IsEnabled = false;
					CO.IsEnabled = false;
					SB.IsEnabled = false;
					ST.AllowSelection = false;
					LiSlId.IsEnabled = false;
					SW.IsEnabled = false;
					BuyerEmailOrders.IsEnabled = false;
					BB.IsEnabled = false;
					BPOH.IsEnabled = false;
				}
				if (RadioRef.Name == "SW")
				{
					BC.IsEnabled = false;
					ICO.IsEnabled = false;
					CO.IsEnabled = false;
					SB.IsEnabled = false;
					ST.AllowSelection = false;
					LiSlId.IsEnabled = false;
					BT.IsEnabled = false;
					BuyerEmailOrders.IsEnabled = false;
					BB.IsEnabled = false;
					BPOH.IsEnabled = false;
				}
				if (RadioRef.Name == "LiSlId")
				{
					BC.IsEnabled = false;
					ICO.IsEnabled = false;
					CO.IsEnabled = false;
					SB.IsEnabled = false;
					ST.IsEnabled = false;
					LiSlId.AllowSelection = false;
					SW.IsEnabled = false;
					BuyerEmailOrders.IsEnabled = false;
					BB.IsEnabled = false;
					BPOH.IsEnabled = false;
				}
				if (RadioRef.Name == "BuyerEmailOrders")
				{
					BuyerEmailOrders.AllowSelection = false;
					BC.IsEnabled = false;
					ICO.IsEnabled = false;
					CO.IsEnabled = false;
					SB.IsEnabled = false;
					ST.IsEnabled = false;
					LiSlId.IsEnabled = false;
					SW.IsEnabled = false;
					BB.IsEnabled = false;
					BPOH.IsEnabled = false;
				}
				// BB also binds an empty ReInitBuyerDetSC list, which is the row type that the
				// Edit reply uses for "Buyer Confirmation".
				if (RadioRef.Name=="BB")
					{
					BB.AllowSelection = false;
					BC.IsEnabled = false;
					ICO.IsEnabled = false;
					CO.IsEnabled = false;
					SB.IsEnabled = false;
					ST.IsEnabled = false;
					LiSlId.IsEnabled = false;
					SW.IsEnabled = false;
					BuyerEmailOrders.IsEnabled = false;
					BPOH.IsEnabled = false;
					List<ReInitBuyerDetSC> Bo_Upload = new List<ReInitBuyerDetSC>();
					GridDetails.ItemsSource = Bo_Upload;
				}
				if (RadioRef.Name == "BPOH")
				{
					BPOH.AllowSelection = false;
					BC.IsEnabled = false;
					ICO.IsEnabled = false;
					CO.IsEnabled = false;
					SB.IsEnabled = false;
					ST.IsEnabled = false;
					LiSlId.IsEnabled = false;
					SW.IsEnabled = false;
					BuyerEmailOrders.IsEnabled = false;
					BB.IsEnabled = false;
				}
				// The header text becomes ICOPTION, which Save and the completion handler compare
				// to literal strings, so headers must match those texts exactly.
				InitializeBatchData.ICOPTION = RadioRef.HeaderText;
				DateOfIssueSelection.Visibility = System.Windows.Visibility.Collapsed;



				OP.IsEnabled = true;
			}
		}

		/// <summary>
		/// Acts only on edits or typed input. The selected item's NValueMember becomes the batch
		/// number, and Status moves to Edit so the reply is read as grid rows.
		/// </summary>
		private void CmbBatchNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
		{
			if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditorChanged || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
			{
				ComboBoxData ComboBoxData = CmbBatchNo.SelectedItem as ComboBoxData;
				if (ComboBoxData != null)
				{
					InitializeBatchData.INBATCHNO = ComboBoxData.NValueMember;

					Status = FormStatus.Edit;
					GetReInitializeBatchDetails();
				}
			}


		}
		/// <summary>
		/// Clears the previous batch's rows and count while the new ones are pending.
		/// </summary>
		private void CmbBatchNo_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			this.GridDetails.ItemsSource = null;
			TxtRecord.Text = "";
		}
		#endregion


		/// <summary>
		/// Sends the whole criteria object together with Status; IsLoading stays set until the
		/// completion handler runs.
		/// </summary>
		private void GetReInitializeBatchDetails()
		{
			IsLoading = true;
			_ProductCare.GetReInitializeBatchDetailsAsync(InitializeBatchData, Status);
		}
		/// <summary>
		/// On error, shows the service error and empties the combo. Otherwise the result is
		/// deserialized into a ListContainer and read as a batch list or as rows, depending on
		/// Status.
		/// </summary>
		private void Utilities_GetReInitializeBatchDetailsCompleted(object sender, GetReInitializeBatchDetailsCompletedEventArgs e)
		{
			IsLoading = false;

			if (e.Error != null)
			{
				ExceptionType? ExceptionOccurred = MyMessageHelperEx.ShowServiceError(this, e.Error);
				BatchNoList = null;
				return;
			}

			ListContainer ListContainer = new ListContainer();
			ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
			if (Status == FormStatus.Display) //when display method calls only the cmbbox binded
			{
				ComboBoxSource ComboBoxlist = ListContainer.GetSourceOfType<ComboBoxSource>();

				if (ComboBoxlist != null)
				{
					// Batch numbers are sorted by CValueMember and copied into a new
					// ComboBoxSource before binding.
					List<ComboBoxData> tmpList = ComboBoxlist.OrderBy(o => o.CValueMember).ToList();
					ComboBoxSource list = new ComboBoxSource();
					list.AddRange(tmpList);
					this.BatchNoList = list;
					if (this.BatchNoList != null && this.BatchNoList.Count > 0)
					{
						OP.IsEnabled = true;
						CmbBatchNo.IsEnabled = true;
						// Preselects the first batch, and Refresh stays enabled only while there
						// are batches to pick.
						CmbBatchNo.SelectedIndex = 0;
						OP.SetEnable(ButtonType.Refresh, true);
					}
					else
					{
						BatchNoList = null;
						CmbBatchNo.IsEnabled = false;
						ShowInformation("No Options to Batch No  for the Selection !");
						OP.SetEnable(ButtonType.Refresh, false);
					}
				}
				else
				{
					// A reply with no ComboBoxSource at all is handled like an empty list, but
					// with a different message.
					BatchNoList = null;
					CmbBatchNo.IsEnabled = false;
					ShowInformation("Call To Administrator");
					OP.SetEnable(ButtonType.Refresh, false);
				}
			}
			else if (Status == FormStatus.Edit)
			{
				// Existing columns are cleared because the three row types below carry different
				// fields.
				GridDetails.Columns.Clear();

				// The row type is chosen by option text: ReInitializeCommonSC for daily buyer
				// orders, ReInitBuyerDetSC for buyer confirmation, and BoUploadSC for all others.
				if (InitializeBatchData.ICOPTION == "Daily Buyer Order Issue")
				{
					List<ReInitializeCommonSC> Bo_Upload = ListContainer.GetSourceOfType<List<ReInitializeCommonSC>>();
					GridDetails.ItemsSource = Bo_Upload;

				}
				else if (InitializeBatchData.ICOPTION == "Buyer Confirmation")
				{
					List<ReInitBuyerDetSC> Bo_Upload = ListContainer.GetSourceOfType<List<ReInitBuyerDetSC>>();
					GridDetails.ItemsSource = Bo_Upload;
				}
				else
				{
					List<BoUploadSC> Bo_Upload = ListContainer.GetSourceOfType<List<BoUploadSC>>();

					GridDetails.ItemsSource = Bo_Upload;
					// For "Stitching Assign" and "Cutting Assign", column 11 is titled "Seq No";
					// every other BoUploadSC option hides column 17.
					if (InitializeBatchData.ICOPTION == "Stitching Assign" || InitializeBatchData.ICOPTION == "Cutting Assign" || InitializeBatchData.ICOPTION == "Buyer Confirmation")
					{
						GridDetails.Columns["Grd_Column_11"].Header = "Seq No";
					}
					else
					{
						GridDetails.Columns["Grd_Column_17"].Visible = false;
					}

				}



				// The record count shows the grid's visible rows, not the list size, so it follows
				// any grid filtering.
				TxtRecord.Text = Convert.ToString(GridDetails.VisibleRowCount);
			}
		}


		/// <summary>
		/// On error the form is left as it is. On success, the grid and the batch number are
		/// cleared, and OP_RefreshFunc reloads the batch list for the same option and dates; its
		/// result is not used.
		/// </summary>
		private void Utilities_SaveReInitializeBActhDetailsCompleted(object sender, SaveReInitializeBActhDetailsCompletedEventArgs e)
		{
			IsLoading = false;

			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
				return;
			}

			ShowSavedSuccessfully(e.Result);
			this.GridDetails.ItemsSource = null;
			this.InitializeBatchData.INBATCHNO = null;
			TxtRecord.Text = "";
			bool value = OP_RefreshFunc();

		}

		#region IBaseControl
		/// <summary>
		/// Initial focus goes to the ICO line, the same control that Clear focuses.
		/// </summary>
		public System.Windows.Controls.Control DefaultFocusableControl
		{
			get { return ICO.FocusableControl; }
		}

		/// <summary>
		/// Returns no backstage panel.
		/// </summary>
		public MyBackStage GetBackStageControl()
		{
			return null;
		}

		/// <summary>
		/// Returns no Excel parameters.
		/// </summary>
		public object GetExcelParameters()
		{
			return null;
		}

		/// <summary>
		/// The client is aborted first, so no reply comes back into controls that are being nulled.
		/// The controls are then dropped, so nothing may touch this screen afterwards, and the
		/// handler removals and control nulling below are not guarded for a second call.
		/// </summary>
		public void Dispose()
		{
			if (_ProductCare != null)
			{
				_ProductCare.Abort();
				_ProductCare.GetReInitializeBatchDetailsCompleted -= Utilities_GetReInitializeBatchDetailsCompleted;
				_ProductCare.SaveReInitializeBActhDetailsCompleted -= Utilities_SaveReInitializeBActhDetailsCompleted;
				_ProductCare = null;
			}
			BC.CheckChanged -= RdExecutionDate_CheckChanged;
			ICO.CheckChanged -= ICO_CheckChanged;
			CmbBatchNo.Validate -= CmbBatchNo_Validate;
			CmbBatchNo.EditValueChanged -= CmbBatchNo_EditValueChanged;
			CmbClientBuyer.ItemsSource = null;
			CmbClientBuyer = null;
			BatchNoList = null;
		DB = null;
		CmbBatchNo = null;
		OP = null;
			GridDetails = null;
			grid = null;
			DateOfIssue = null;
			DateOfIssueForToDate = null;
			ExecutionDateGroup = null;
			InitializeBatchData = null;
			ICOSelection = null;
			BatchNoSelection = null;
			DateOfIssueSelection1 = null;
			DateOfIssueSelection = null;
			BC = null;
			CO = null;
			SB = null;
			BT = null;
			SW = null;
			ICO = null;
			ST = null;
			LiSlId = null;
			TxtRecord = null;
			BuyerEmailOrders = null;
			BB = null;

		}


		/// <summary>
		/// Title that the host shows for this screen.
		/// </summary>
		public string GetTitle()
		{
			return "ReInitialize Batch No";
		}

		public Operations GetCRUDControl()
		{
			return OP;
		}

		/// <summary>
		/// The host must call this before the bar's buttons do anything, since it wires Save,
		/// Validate, Clear and Refresh to the methods above.
		/// </summary>
		public void IntializeCRUD()
		{
			OP.SaveFunc = OP_SaveFunc;
			OP.ValidateFunc = OP_ValidateFunc;
			OP.ClearFunc = OP_ClearFunc;
			OP.RefreshFunc = OP_RefreshFunc;
		}
		#endregion


	}
}
