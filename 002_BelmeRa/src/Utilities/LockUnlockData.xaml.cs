/*
 * Shows lock/unlock detail records in a grid and lets the user add or edit one record at a time
 * through a bound form, using the toolbar actions wired in IntializeCRUD. The record being edited
 * is the form layout's DataContext: grid focus changes set it to the focused row, and Add replaces
 * it with a new row. Loading and saving go through asynchronous service calls, and their
 * completion handlers clear the loading state. The DP selector and the "all DP" check box are
 * enabled and disabled as the form moves between viewing, adding and editing.
 */
namespace BelmeRa.Utilities
{
	using BelmeRa.Model.Utilities;
	using BelmeRa.Model;
	using Newtonsoft.Json;
	using BelmeRa.UtilitiesRef;
	using System.Collections.Generic;
	using System;
	using System.Collections.ObjectModel;
	using System.ServiceModel;
	using AppControls;
	using BelmeRa.DataControls;

	public partial class LockUnlockData : BaseControl, IBaseControl
	{
		/// <summary>
		/// Service client whose completion events are subscribed in the constructor and detached in
		/// Dispose.
		/// </summary>
		UtilitiesSrvClient vUtilitiesSrv;
		/// <summary>
		/// Collection bound to the grid once loading completes; Add and Cancel insert and remove
		/// rows here so the grid shows them.
		/// </summary>
		ObservableCollection<LockUnlockDetailsSC> vLockUnlockDetails;
		List<LockUnlockDetailsSC> vLocalLockUnlockDetails;
		/// <summary>
		/// Row created by Add and not yet saved; Cancel removes it from the grid, while Save clears
		/// it first so the row stays.
		/// </summary>
		LockUnlockDetailsSC vAddedLockUnlockDetailsSC;
		
		#region Constructor

		
		public LockUnlockData()
		{
			this.InitializeComponent();
			vUtilitiesSrv = ServiceFactory.GetUtilitiesSrvClient();	
			vLockUnlockDetailsSC = new LockUnlockDetailsSC();
			vLockUnlockDetails = new ObservableCollection<LockUnlockDetailsSC>();
			// The load request reads the selected DP number from currentDPNo, so it runs after
			// InitializeComponent has created that control.
			GetMaintenanceTableDetailsAsync();

			vUtilitiesSrv.GetLockUnlockDetailsCompleted += new EventHandler<GetLockUnlockDetailsCompletedEventArgs>(vUtilitiesSrv_GetLockUnlockDetailsCompleted);
			vUtilitiesSrv.SaveLockUnlockDetailsCompleted += new EventHandler<SaveLockUnlockDetailsCompletedEventArgs>(vUtilitiesSrv_SaveLockUnlockDetailsCompleted);
			
			ChangeCurrentFormObjectsAccessability(false);

			// Overrides the enabled states set during loading: view mode starts with "all DP" off
			// and the DP selector on.
			chkAllDP.IsEnabled = false;
			currentDPNo.IsEnabled = true;

			// The DP number column matters only when the company has several DPs.
			coldpNo.Visible = Company.IsMultiDP;
			
			dgvLockUnlockDetails.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvLockUnlockDetails_CurrentItemChanged);
		}

		#endregion Constructor

		#region Global Varaibles

		/// <summary>
		/// The current record is the layout's DataContext, so the form editors bind to whatever is
		/// assigned here; the getter returns null once Dispose has cleared layoutMain.
		/// </summary>
		LockUnlockDetailsSC vLockUnlockDetailsSC
		{
			get
			{
				return layoutMain != null ? (LockUnlockDetailsSC)layoutMain.DataContext : null;
			}
			set
			{ layoutMain.DataContext = value; }
		}
		
		#endregion Global Varaibles

		#region Local Methods
		/// <summary>
		/// To Handle the Add event
		/// </summary>
		/// <returns></returns>
		private bool Add()
		{
			ChangeCurrentFormObjectsAccessability(true);

			// The grid is locked while adding so a focus change cannot swap the form's record away
			// from the new row.
			dgvLockUnlockDetails.IsEnabled = false;

			vLockUnlockDetailsSC = new LockUnlockDetailsSC();

			// Adding to the bound collection makes the new row appear in the grid; it is
			// remembered so Cancel can take it out.
			vLockUnlockDetails.Add(vLockUnlockDetailsSC);
			vAddedLockUnlockDetailsSC = vLockUnlockDetailsSC;

			chkAllDP.IsEnabled = true;
			currentDPNo.IsEnabled = true;

            return true;
		}

		/// <summary>
		/// To Handle the Edit event
		/// </summary>
		/// <returns></returns>
		private bool Edit()
		{
			dgvLockUnlockDetails.IsEnabled = false;

			// BeginEdit lets Cancel roll the record back through CancelEdit.
			vLockUnlockDetailsSC?.BeginEdit();

			ChangeCurrentFormObjectsAccessability(true);

			chkAllDP.IsEnabled = false;
			// An existing record keeps its DP choice, so both DP controls stay disabled while
			// editing.
			currentDPNo.IsEnabled = false;

			return true;
		}

		/// <summary>
		/// To Handle the save event
		/// </summary>
		/// <returns></returns>
		private bool Save()
		{
			IsLoading = true;
			
			// The save is only started here; the outcome is reported in
			// vUtilitiesSrv_SaveLockUnlockDetailsCompleted, and this method returns true without
			// waiting for it.
			vUtilitiesSrv.SaveLockUnlockDetailsAsync(vLockUnlockDetailsSC, operationCRUD.GetCurrentFormState(), Company.Current.CFINANCIALYEAR);

			vLockUnlockDetailsSC?.EndEdit();
			// Cleared before Cancel runs, so Cancel does not remove the row that was just sent for
			// saving.
			vAddedLockUnlockDetailsSC = null;

			// Reuses Cancel to return the form to view mode and rebind it to the focused grid row.
			Cancel();

			return true;
		}

		/// <summary>
		/// To Handle the cancel event
		/// </summary>
		/// <returns></returns>
		private bool Cancel()
		{
			if (vAddedLockUnlockDetailsSC != null)
			{
				vLockUnlockDetails.Remove(vAddedLockUnlockDetailsSC);
				vAddedLockUnlockDetailsSC = null;
			}
			// Rolls back changes made since Edit called BeginEdit.
			vLockUnlockDetailsSC?.CancelEdit();

			ChangeCurrentFormObjectsAccessability(false);

			currentDPNo.IsEnabled = false;

			dgvLockUnlockDetails.IsEnabled = true;

			chkAllDP.IsEnabled = false;

			// Rebinds the form to the focused row, because Add had pointed it at a row that may
			// now be gone.
			dgvLockUnlockDetails_CurrentItemChanged();

			return true;
		}

		/// <summary>
		/// To handle the excel event
		/// </summary>
		/// <returns></returns>
		private bool Excel()
		{
			tvLockUnlockData.ExportToExcel(true);
			return true;
		}

		/// <summary>
		/// To Get the Details of Maintenance Table
		/// </summary>
		void GetMaintenanceTableDetailsAsync()
		{
			chkAllDP.IsEnabled = false;
			currentDPNo.IsEnabled = false;

			// The DP controls are enabled only when the company has more than one DP.
			if (Company.IsMultiDP)
			{
				chkAllDP.IsEnabled = true;
				currentDPNo.IsEnabled = true;
			}

			int currentDPNumber = currentDPNo.SelectedFirmNumber;

			IsLoading = true;
			vUtilitiesSrv.GetLockUnlockDetailsAsync(currentDPNumber);
		}
		
		/// <summary>
		/// To Change the Accessability of the Form
		/// </summary>
		/// <param name="isCurrentFormEnabled"></param>
		void ChangeCurrentFormObjectsAccessability(bool isCurrentFormEnabled)
		{
			MyControlManager.IsEnabled(this, "ControlsGroup", isCurrentFormEnabled);
		}

		/// <summary>
		/// To Handle Grid Row Selection Change
		/// </summary>
		void dgvLockUnlockDetails_CurrentItemChanged()
		{
			// A focused row that is not a LockUnlockDetailsSC gives null, leaving the form with no
			// record.
			vLockUnlockDetailsSC = tvLockUnlockData.FocusedRowData.Row as LockUnlockDetailsSC;
			currentDPNo.IsEnabled = false;
        }
		#endregion Local Methods

		#region Events

		/// <summary>
		/// To Handle the chkAllDP EditValueChanged Event
		/// </summary>

		private void chkAllDP_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			// A null currentDPNo (after Dispose) or a null new value leaves the selector as it is;
			// a checked box disables single-DP selection.
			if (currentDPNo != null)
			{
				if (e.NewValue != null)
				{
					if ((bool)e.NewValue == true)
					{
						currentDPNo.IsEnabled = false;
					}
					else
					{
						currentDPNo.IsEnabled = true;

                    }
				}
			}
		}

		/// <summary>
		/// To Handle the DgvLockUnlockDetails Selection Changed Event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DgvLockUnlockDetails_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
		{
			dgvLockUnlockDetails_CurrentItemChanged();
		}


		/// <summary>
		/// To handle the get operation of the service
		/// </summary>
		void vUtilitiesSrv_GetLockUnlockDetailsCompleted(object sender, GetLockUnlockDetailsCompletedEventArgs e)
		{
			IsLoading = false;

			// The handler detaches itself, so it handles only one load response.
			vUtilitiesSrv.GetLockUnlockDetailsCompleted -= new EventHandler<GetLockUnlockDetailsCompletedEventArgs>(vUtilitiesSrv_GetLockUnlockDetailsCompleted);

			if (e.Error == null)
			{
				ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
				// The records are read from the first source in the container.
				vLocalLockUnlockDetails = listContainer.GetSourceOfType<List<LockUnlockDetailsSC>>(0);
                // The same collection is assigned to the grid and to the field so that Add and
                // Cancel change what the grid shows.
                dgvLockUnlockDetails.ItemsSource = vLockUnlockDetails = vLocalLockUnlockDetails.ToObservableCollection();

            }
			else
			{
				var dt = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
			}
		}

		/// <summary>
		/// To do the save operation of service
		/// </summary>
		void vUtilitiesSrv_SaveLockUnlockDetailsCompleted(object sender, SaveLockUnlockDetailsCompletedEventArgs e)
		{
			IsLoading = false;

			if (e.Error == null)
			{
				// Passes the service's save result to the shared success message.
				ShowSavedSuccessfully(e.Result);
			}
			else
			{
				var dt = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
			}
		}
		#endregion Events

		#region Interface implementation

		public MyBackStage GetBackStageControl()
		{
			// This screen has no backstage control.
			return null;
		}

		public object GetExcelParameters()
		{
			// This screen supplies no Excel parameters; Excel exports the grid view directly.
			return null;
		}

		public void Dispose()
		{
			if (vUtilitiesSrv != null)
			{
				// Aborting drops any pending request before the handlers are detached.
				vUtilitiesSrv.Abort();
				vUtilitiesSrv.GetLockUnlockDetailsCompleted -= new EventHandler<GetLockUnlockDetailsCompletedEventArgs>(vUtilitiesSrv_GetLockUnlockDetailsCompleted);
				vUtilitiesSrv.SaveLockUnlockDetailsCompleted -= new EventHandler<SaveLockUnlockDetailsCompletedEventArgs>(vUtilitiesSrv_SaveLockUnlockDetailsCompleted);
				vUtilitiesSrv = null;
			}

			dgvLockUnlockDetails.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvLockUnlockDetails_CurrentItemChanged); 
			chkAllDP.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkAllDP_EditValueChanged);

			// This goes through the property setter, which writes layoutMain.DataContext, so it
			// must run before layoutMain is set to null below.
			vLockUnlockDetailsSC = null;
			vLockUnlockDetails = null;
			layoutMain = null;
			coldpNo = null;
			coldpName = null;
			coldpUCCIN = null;
			coldpUserID = null;
			collockType = null;
			collockFromDate = null;
			collockToDate = null;
			dtLockFromDate = null;
			dtLockToDate = null;
			dtDate3 = null;
			dtDate4 = null;
			dtDate5 = null;
			dtDate6 = null;
			dtDate7 = null;
			chkAllDP = null;
			currentDPNo = null;
			tvLockUnlockData = null;
			operationCRUD = null;
			// The items source is cleared while the grid reference still exists; reversing these
			// two lines would dereference null.
			dgvLockUnlockDetails.ItemsSource = null;
			dgvLockUnlockDetails = null;
			colBranchCode = null;
			vLocalLockUnlockDetails = null;
		}
		public string GetTitle()
		{
			return "LockUnlockDetails";
		}
		public Operations GetCRUDControl()
		{
			return operationCRUD;
		}

		public void IntializeCRUD()
		{
			// Connects the shared CRUD toolbar to this screen's handlers; Save, Edit and Cancel
			// all act on the record in vLockUnlockDetailsSC.
			operationCRUD.AddFunc = new Func<bool>(Add);
			operationCRUD.SaveFunc = new Func<bool>(Save);
			operationCRUD.EditFunc = new Func<bool>(Edit);
			operationCRUD.CancelFunc = new Func<bool>(Cancel);
			operationCRUD.ExcelFunc = new Func<bool>(Excel);
		}

		public System.Windows.Controls.Control DefaultFocusableControl
		{
			get
			{
				// Focus starts on the DP selector only when it is enabled and the company has
				// several DPs; otherwise it goes to the lock from-date field.
				if (currentDPNo.IsEnabled)
				{
					if (Company.IsMultiDP)
						return currentDPNo;
				}
				return dtLockFromDate;
			}
		}

		#endregion
	}
}
