/*
 * Shows auto-batch report rows from the main report service in a grid. Rows are fetched once on a
 * button click, or repeatedly on a timer while auto-refresh is checked. ReportData is the
 * control's DataContext, so the bound form fields fill the request object sent to the service.
 * Each request subscribes the completion handler just before the async call, and the handler
 * removes one subscription when the reply arrives. The handler then deserializes the reply and
 * binds its first list to the grid. Dispose aborts the client and clears the named control
 * references.
 */
using AppControls;
using DevExpress.Xpf.Editors.Settings;
using BelmeRa.Model;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.MainReportRef;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;

namespace BelmeRa.Report.Type
{
	/// <summary>
	/// Interaction logic for AutoExporInstructionSummaryReport.xaml
	/// </summary>
	public partial class AutoExporInstructionSummaryReport : BaseControl, IBaseControl
	{
		#region Private Variables

		private MainReportSrvClient _service;
		/// <summary>
		/// Keeps the rows from the most recent successful reply.
		/// </summary>
		private List<ReportAutoBatchSc> sm_autoBatchData;

		#endregion

		#region Constructors

		public AutoExporInstructionSummaryReport()
		{
			InitializeComponent();
			_service = ServiceFactory.GetMainReportSrvClient();
			_service.GetDataForAutobatchReportCompleted += new EventHandler<GetDataForAutobatchReportCompletedEventArgs>(_MainReportSrvClient_GetDataForAutobatchReportCompleted);
			// Starts with the current firm number, which is also passed as a separate argument on
			// each request.
			ReportData = new ReportAutoBatchSc { NFIRMNUMBER = Company.CurrentFirmNumber };
		}

		public ReportAutoBatchSc ReportData
		{
			// Reads back through DataContext, so it yields null once DataContext is cleared or
			// holds another type.
			get { return DataContext as ReportAutoBatchSc; }
			set { DataContext = value; }
		}

		#endregion

		private void btnGenerate_Click(object sender, MouseButtonEventArgs e)
		{				
			// While auto-refresh is on, the timer drives requests, so a manual click does nothing.
			if (chkAutoRefresh.IsChecked == false)
			{
				_service.GetDataForAutobatchReportCompleted += new EventHandler<GetDataForAutobatchReportCompletedEventArgs>(_MainReportSrvClient_GetDataForAutobatchReportCompleted);
				_service.GetDataForAutobatchReportAsync(ReportData, ReportData.NFIRMNUMBER);
			}
		}

		private void DoGenerate()
		{
			_service.GetDataForAutobatchReportCompleted += new EventHandler<GetDataForAutobatchReportCompletedEventArgs>(_MainReportSrvClient_GetDataForAutobatchReportCompleted);
			_service.GetDataForAutobatchReportAsync(ReportData, ReportData.NFIRMNUMBER);		
		}

		private void chkAutoRefresh_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (e.NewValue != null && (bool)e.NewValue)
			{
				// nDatePeriod is taken as seconds, so 30 means a tick every 30 seconds; zero or
				// negative starts no timer.
				if (ReportData.nDatePeriod > 0)
				{
					// IsEnabled = true starts the timer at once, so the first request comes after
					// one full interval, not immediately.
					var timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(ReportData.nDatePeriod), IsEnabled = true };
					timer.Tick += new EventHandler(timer_Elapsed);
				}
			}
			else
				dgrdVwReport.ItemsSource = null;
		}

		private void timer_Elapsed(object sender, EventArgs e)
		{
			// The null check covers ticks that arrive after Dispose has cleared the control
			// references.
			if (chkAutoRefresh != null && chkAutoRefresh.IsChecked == true)
			{
				lblLastUpdated.Content = DateTime.Now.ToShortTimeString();
				DoGenerate();
			}
			else
			{
				// Unchecking takes effect here on the next tick, which stops this timer and
				// empties the grid.
				var timer = sender as DispatcherTimer;
				if (timer != null)
					timer.Stop();
				if (dgrdVwReport != null)
					dgrdVwReport.ItemsSource = null;
			}
		}

		private void _MainReportSrvClient_GetDataForAutobatchReportCompleted(object sender, GetDataForAutobatchReportCompletedEventArgs e)
		{
			// Removes one subscription per reply, matching the one added before each request.
			_service.GetDataForAutobatchReportCompleted -= new EventHandler<GetDataForAutobatchReportCompletedEventArgs>(_MainReportSrvClient_GetDataForAutobatchReportCompleted);
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
				return;
			}
			// The result is a compressed, serialized ListContainer whose slot 0 holds the report
			// rows.
			ListContainer _container = Decompressor.DeSerialize<ListContainer>(e.Result);
			sm_autoBatchData = _container.GetSourceOfType<List<ReportAutoBatchSc>>(0);
			dgrdVwReport.ItemsSource = (_container.GetSourceOfType<List<ReportAutoBatchSc>>(0)).ToObservableCollection();
		}

		#region IBaseControl

		public void Dispose()
		{
			if (_service != null)
			{
				this._service.Abort();
				_service.GetDataForAutobatchReportCompleted -= new EventHandler<GetDataForAutobatchReportCompletedEventArgs>(_MainReportSrvClient_GetDataForAutobatchReportCompleted);
				_service = null;
			}
			btnGenerate = null;
			chkAutoRefresh = null;
			dgrdVwReport = null;
			tblVwReport = null;
			dtpckFirstDate = null;
			dtpckSecondDate = null;
			InventoryStorageLayoutGroup = null;
			lblLastUpdated = null;
			LayoutControl = null;
			spnDatePeriod = null;
			this.DataContext = null;
		}

		public string GetTitle()
		{
			// Fixed title text for this report.
			return "گزارش خلاصه دستور مرجوعی خودکار"; 
		}

		public Operations GetCRUDControl()
		{
			return null;
		}

		public MyBackStage GetBackStageControl()
		{
			return null;
		}

		public void IntializeCRUD()
		{
		}

		public Control DefaultFocusableControl
		{
			get { return this.tblVwReport; }
		}

		public object GetExcelParameters()
		{
			return null;
		}

        #endregion

    }
}
