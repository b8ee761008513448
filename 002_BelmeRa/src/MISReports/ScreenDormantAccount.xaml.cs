/*
 * A screen that lets the user set filter options for the Dorment client list, request that list
 * from the MIS report service asynchronously, and show the rows in a grid. The filter object is
 * the DataContext, so the XAML bindings and the refresh handler both edit the same instance. A
 * clone taken at construction is the baseline that Clear restores. IntializeCRUD must wire the
 * Refresh and Clear handlers to the operations control before those buttons do anything.
 */
using System.Collections.Generic;
using System;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using AppControls;

namespace BelmeRa.MISReports
{
	public partial class ScreenDormantAccount : BaseControl, IBaseControl
	{
		ClientDormantAccountParam _ParamClone;
		MISReportSrvClient _MISReportSrvClient;

		public ScreenDormantAccount(ClientDormantAccountParam vClientDormantAccountParam)
		{
			InitializeComponent();

			_MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
			_MISReportSrvClient.GetDormentClientListCompleted += _MISReportSrvClient_GetDormentClientListCompleted;

			_ClientDormantAccountParam = vClientDormantAccountParam;
			// Kept as an untouched snapshot because the bound parameter object is changed by the
			// bindings and by BtnRefClick.
			_ParamClone = vClientDormantAccountParam.Clone() as ClientDormantAccountParam;

			bfBranchFamily.PART_BranchContainer.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
			bfBranchFamily.PART_BranchContainer.Orientation = Orientation.Vertical;
		}

		ClientDormantAccountParam _ClientDormantAccountParam
		{
			get
			{
				return this.DataContext as ClientDormantAccountParam;
			}
			set
			{
				this.DataContext = value;
			}
		}

		List<ClientDormantAccountSC> DormantClientList
		{
			get
			{
				return gridDormantClient.ItemsSource as List<ClientDormantAccountSC>;
			}
			set
			{
				gridDormantClient.ItemsSource = value;
			}
		}

		void _MISReportSrvClient_GetDormentClientListCompleted(object sender, GetDormentClientListCompletedEventArgs e)
		{
			// Cleared before the error check so the loading state ends on failure as well as
			// success.
			IsLoading = false;
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
				return;
			}
			// The result is a compressed, serialized container, and the grid rows are its source
			// at index 0.
			ListContainer lst = Decompressor.DeSerialize<ListContainer>(e.Result);

			DormantClientList = lst.GetSourceOfType<List<ClientDormantAccountSC>>(0);
		}

		private bool BtnRefClick()
		{
			IsLoading = true;
			// Gives 0 only when the code option is checked; false or null IsChecked gives 1.
			_ClientDormantAccountParam.NSORTORDER = rbCode.IsChecked == true ? (byte)0 :(byte)1;
            // Maps the combo index to a 1-based option, so the first item sends 1 and no selection
            // (-1) sends 0.
            _ClientDormantAccountParam.NOPTION = cmbOption.SelectedIndex + 1;
            _ClientDormantAccountParam.BISACTIVE = chkActive.IsChecked == true ? true : false;

            _MISReportSrvClient.GetDormentClientListAsync(_ClientDormantAccountParam);
			return true;
		}

		private bool BtnClearClick()
		{
			// Clones the snapshot again so later clears still start from the original values; a
			// null snapshot leaves the DataContext null.
			this._ClientDormantAccountParam = _ParamClone?.Clone() as ClientDormantAccountParam;
			DormantClientList = new List<ClientDormantAccountSC>();
			return true;
		}

		#region IDisposable implement
		public void Dispose()
		{
			if (_MISReportSrvClient != null)
			{
				// Aborts any pending call and detaches the handler so a late completion cannot
				// touch this disposed screen.
				_MISReportSrvClient.Abort();
				_MISReportSrvClient.GetDormentClientListCompleted -= _MISReportSrvClient_GetDormentClientListCompleted;
				_MISReportSrvClient = null;
			}
			_ParamClone		= null;
			_ClientDormantAccountParam	= null;
			DormantClientList	= null;
			dpComboEdit1	= null;
			dtpFromDate		= null;
			dtpToDate		= null;
            cmbOption       = null;
            chkActive       = null;
            rbCode          = null;
            rbName          = null;
            bfBranchFamily  = null;
            gridDormantClient=null;
            tableView		= null;
            col_NNOMINEEID	= null;
			containerControl= null;
			ctlOperation	= null;
		}
		#endregion

		#region IBaseControl implement
		public string GetTitle()
		{
			return "Inactive Client Detail";
		}

		public Operations GetCRUDControl()
		{
			return this.ctlOperation;
		}

		public MyBackStage GetBackStageControl()
		{
			return null;
		}

		public void IntializeCRUD()
		{
			this.ctlOperation.RefreshFunc = BtnRefClick;
			this.ctlOperation.ClearFunc = BtnClearClick;
		}

		public System.Windows.Controls.Control DefaultFocusableControl
		{
			get
			{
				// The initial focus target depends on the company's multi-DP setting.
				if (Company.IsMultiDP)
				{
					return this.dpComboEdit1;
				}
				else
				{
					//O/w, set focus in FromDate textbox
					return this.dtpFromDate;
				}
			}
		}

		public object GetExcelParameters() { return null; }
		#endregion
	}
}
