/*
 * Edits a client's incapacitation marking inside a parent client-modify screen. When the revert
 * toggle changes, the control asks the masters service for revert details asynchronously. When the
 * reply arrives, it copies the indicator, dates and limits into the bound model, or clears them.
 * The service client and its completion handler are set up in the constructor and released in
 * Dispose. CurrParent must be assigned before the toggle changes, because its Data supplies the
 * firm number and client ID for each request.
 */
using System.Windows;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using AppControls;

namespace BelmeRa.Masters.ClientModify
{
	/// <summary>
	/// Interaction logic for MarkForIncapacitationModify.xaml
	/// </summary>
	public partial class MarkForIncapModify : BaseControl, IBaseControl
	{
		#region Fields

		MastersSrvClient oMastersSrvClient;
        /// <summary>
        /// Holds the mode, Insert or Modify, of the latest revert-details request.
        /// </summary>
        string _RevertDetailsParam = string.Empty;

        #endregion

        #region Constructors

        public MarkForIncapModify()
		{
			InitializeComponent();
			oMastersSrvClient = ServiceFactory.GetMastersSrvClient();

			// Subscribed once per instance; Dispose removes the same handler so the service client
			// stops calling back into a discarded control.
			oMastersSrvClient.GetRevertDetailsCompleted += MastersSrvClient_GetRevertDetailsCompleted;
			this.Loaded += MarkForIncapacitation_Loaded;
		}

		#endregion

		#region Properties

		public MarkForIncapacitationSC Data
		{
			set { DataContext = value; }
			// Yields null if the DataContext holds another type; the completion handler
			// dereferences Data, so a model must be bound before replies arrive.
			get { return DataContext as MarkForIncapacitationSC; }
		}

		ClModifyMain _CurrParent;

		public ClModifyMain CurrParent
		{
			get { return _CurrParent; }
			set { _CurrParent = value; }
		}

		#endregion

		#region Event Handlers
		private void MarkForIncapacitation_Loaded(object sender, RoutedEventArgs e)
		{
		}
        #endregion

        #region Methods
		public void ClearData()
		{
			// Replacing the DataContext rebinds every field on the form to a fresh, empty model.
			Data = new MarkForIncapacitationSC();
		}

		public void Dispose()
		{
			oMastersSrvClient.GetRevertDetailsCompleted -= MastersSrvClient_GetRevertDetailsCompleted;
		}

		public string GetTitle()
		{
			return "";
		}
		public Operations GetCRUDControl()
		{
			return null;
		}

		public void IntializeCRUD()
		{
		}

		public MyBackStage GetBackStageControl()
		{
			return null;
		}

		public System.Windows.Controls.Control DefaultFocusableControl
		{
			get { return null; }
		}

		public object GetExcelParameters()
		{
			return null;
		}

		#endregion

		/// <summary>
		/// Get the last modified inco det from the server.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MarkForInCapRevert_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{

			// Checking the toggle disables the revert control and requests details in Insert mode.
			// Unchecking re-enables it and requests them in Modify mode, but only when the
			// parent's CRUD control reports a non-blank form state. A null new value triggers no
			// request.
			if (e.NewValue != null && (bool)e.NewValue == true)
			{
				_RevertDetailsParam = Consts.Insert;
				MyControlManager.IsEnabled(this, "MarkForIncapacitationRevert",false);

                // Stays true until the completion handler resets it as its first step, whether or
                // not the call failed.
                IsLoading = true;
				oMastersSrvClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "MarkForIncapacitation", Consts.Insert);
			}
			else if (e.NewValue != null && (bool)e.NewValue == false && !string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
			{
				_RevertDetailsParam = Consts.Modify;
				MyControlManager.IsEnabled(this, "MarkForIncapacitationRevert",true);
                IsLoading = true;
				oMastersSrvClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "MarkForIncapacitation", Consts.Modify);
			}
		}

		/// <summary>
		/// Method called after the last modified details got fetched from the server.
		/// sets the field values to the form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
		{
            IsLoading = false;
			// On failure the error is shown only when the revert status is Insert, and that status
			// is then moved to Modify; failures in any other status are not displayed.
			if (e.Error != null)
			{
				if (Data.CMarkForIncapacitationRevertStatus == Consts.Insert)
				{
					MyMessageHelperEx.ShowServiceError(this, e.Error);
					Data.CMarkForIncapacitationRevertStatus = Consts.Modify;
				}
			}
			else
			{
				// The compressed result is deserialized into a model; a null model means the
				// server returned no saved record.
				MarkForIncapacitationSC _oMarkForIncapacitationSC = Decompressor.DeSerialize(e.Result).GetSourceOfType<MarkForIncapacitationSC>();
				if (_oMarkForIncapacitationSC != null)
				{
					Data.CFHINCAPINDICATOR = _oMarkForIncapacitationSC.CFHINCAPINDICATOR;
					Data.DINCAPDATEFROM = _oMarkForIncapacitationSC.DINCAPDATEFROM;
					Data.DINCAPDATETO = _oMarkForIncapacitationSC.DINCAPDATETO;
					Data.NABSLIMITFORINCAP = _oMarkForIncapacitationSC.NABSLIMITFORINCAP;
					Data.NBALABSLIMITFORINCAP = _oMarkForIncapacitationSC.NBALABSLIMITFORINCAP;
					Data.NINCAPNNOMINEENO = _oMarkForIncapacitationSC.NINCAPNNOMINEENO;
					Data.NPCTLIMITFORINCAP = _oMarkForIncapacitationSC.NPCTLIMITFORINCAP;
					Data.NUTILABSLIMITFORINCAP = _oMarkForIncapacitationSC.NUTILABSLIMITFORINCAP;
				}
				else
				{
					// With no saved record the indicator, limits and both dates are cleared.
					Data.CFHINCAPINDICATOR = null;
					Data.DINCAPDATEFROM = null;
					Data.DINCAPDATETO = null;
					Data.NABSLIMITFORINCAP = 0.0d;
					Data.NBALABSLIMITFORINCAP = 0.0d;
					Data.NINCAPNNOMINEENO = 0.0d;
					Data.NPCTLIMITFORINCAP = 0.0d;
					Data.NUTILABSLIMITFORINCAP = 0.0d;
				}
			}
		}


	}
}
