/*
 * Report screen that gathers a date range, a depository and an optional client, asks the main
 * report service for stamp duty data asynchronously, and binds the rows to a grid. The window type
 * given to the constructor chooses the layout, which row type the completion handler reads, the
 * title and the Excel header. The toolbar's refresh, Excel and print buttons reach this class only
 * after IntializeCRUD hands them its delegates. Client choice runs through a BOID box and a search
 * panel, backed by a client list that the helpers service fetches once and caches. Every path
 * reads and writes the one parameter object held in DataContext.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.BLL;
using BelmeRa.HelpersRef;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Report.Type
{
	public partial class ScreenStampDutyRegister : BaseControl, IBaseControl
	{
		/// <summary>
		/// Set once in the constructor; compared against RPT_StampDutyRegister and
		/// RPT_ClientWiseBillFeesChg throughout.
		/// </summary>
		private WindowType w;

		private MainReportSrvClient mSC;

		/// <summary>
		/// Null until the first bulk search returns; once set, BOID validation and later search
		/// clicks use it instead of calling the service.
		/// </summary>
		private List<ClientDetailsSC> clientDetailsSCListSearch;

		private HelpersSrvClient hSC;

		/// <summary>
		/// Holds the last BOID converted in validation; the lookup lambdas compare client rows
		/// against it.
		/// </summary>
		private string BOID = string.Empty;

		/// <summary>
		/// Backed by DataContext, so editor bindings and the service request share one instance;
		/// returns null if DataContext holds another type.
		/// </summary>
		public ReportStampDutyRegisterSCParamSC ReportStampDutyRegisterSCParamSCP
		{
			get
			{
				return base.DataContext as ReportStampDutyRegisterSCParamSC;
			}
			set
			{
				base.DataContext = value;
			}
		}

		/// <summary>
		/// The setter does nothing while gridControl3 is null, for example after Dispose has
		/// cleared it.
		/// </summary>
		public object _PoaAndNomineeRegisterDataList
		{
			get
			{
				return this.gridControl3.ItemsSource;
			}
			set
			{
				if (this.gridControl3 != null)
				{
					this.gridControl3.ItemsSource = value;
				}
			}
		}

		public ScreenStampDutyRegister(WindowType vWindowType)
		{
			this.InitializeComponent();
			this.w = vWindowType;
			// Both dates start at today, so a refresh with no edits asks for a single day.
			this.ReportStampDutyRegisterSCParamSCP = new ReportStampDutyRegisterSCParamSC
			{
				NFIRMNUMBER = Company.CurrentFirmNumber,
				DFROMDATE = DateTime.Today,
				DTODATE = DateTime.Today,
				UserName = User.Current.LoginName,
				IsBranchLogin = ModuleHelper.IsBranchLogin,
				CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
				NDPID = Company.Current.NDPID
			};
			this.hSC = ServiceFactory.GetHelpersSrvClient();
			this.mSC = ServiceFactory.GetMainReportSrvClient();
			// These subscriptions last for the control's lifetime and are removed in Dispose.
			base.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(this.SearchPanel_RowSearchedClicked);
			this.mSC.GetDataForStampDutyRegCompleted += this._MainReportSrvClient_GetDataForStampDutyRegCompleted;
			List<ReportStampDutyRegisterSC> list = new List<ReportStampDutyRegisterSC>();
			List<ReportClientBillFeesChgDataSC> feeChargeRows = new List<ReportClientBillFeesChgDataSC>();
			new List<ReportBonanzaClientBillFeesChgDataSC>();
			new List<ReportBonanzaClientBillFeesDetSC>();
			// The register layout binds an empty register list and hides the summary tabs; the
			// other layout binds an empty fee list and hides a different editor and check box.
			if (this.w == WindowType.RPT_StampDutyRegister)
			{
				this.gridControl3.ItemsSource = list;
				this.layoutItem7.Visibility = Visibility.Collapsed;
				this.layoutGroup9.Visibility = Visibility.Collapsed;
				this.tbShowSummaryReport.Visibility = Visibility.Collapsed;
				this.tbShowDetailedSummaryReport.Visibility = Visibility.Collapsed;
				return;
			}
			this.gridControl3.ItemsSource = feeChargeRows;
			this.layoutItem2.Visibility = Visibility.Collapsed;
			this.checkEdit1.Visibility = Visibility.Collapsed;
			// The two summary tabs stay visible only when the company's DPID is 33500; the
			// completion handler fills their grids under the same test.
			if (this.ReportStampDutyRegisterSCParamSCP.NDPID == 33500L)
			{
				this.tbShowSummaryReport.Visibility = Visibility.Visible;
				this.tbShowDetailedSummaryReport.Visibility = Visibility.Visible;
				return;
			}
			this.tbShowSummaryReport.Visibility = Visibility.Collapsed;
			this.tbShowDetailedSummaryReport.Visibility = Visibility.Collapsed;
		}

		/// <summary>
		/// Copies firm and DPID from the depository combo, sets the tab header and column
		/// visibility from the summary and detail flags, then starts the request. It returns true
		/// at once, before data arrives; the completion handler clears IsLoading.
		/// </summary>
		private bool btnRefreshClick()
		{
			base.IsLoading = true;
			this.ReportStampDutyRegisterSCParamSCP.NFIRMNUMBER = this.cb_Dp.SelectedFirmNumber;
			this.ReportStampDutyRegisterSCParamSCP.NDPID = this.cb_Dp.SelectedDPID;
			// Summary mode hides the client and import columns, and for any selected DPID other
			// than 91000 also hides sale date, current date, status and remarks. The detail branch
			// below shows only the first three again.
			if (this.ReportStampDutyRegisterSCParamSCP.CHKSUMMARY)
			{
				this.tbInfoPOA.Header = "Summary Report";
				this.gridControl3.Columns["CCLIENTBOID"].Visible = false;
				this.gridControl3.Columns["CCLIENTNAME"].Visible = false;
				this.gridControl3.Columns["DTIMPORT"].Visible = false;
				if (this.cb_Dp.SelectedDPID != 91000L)
				{
					this.gridControl3.Columns["DTOFSALE"].Visible = false;
					this.gridControl3.Columns["DTDATECURRENT"].Visible = false;
					this.gridControl3.Columns["CSTATUS"].Visible = false;
					this.gridControl3.Columns["CREMAKS"].Visible = false;
				}
			}
			// If both flags are set this branch runs second, so the header ends as "Detailed
			// Report".
			if (this.ReportStampDutyRegisterSCParamSCP.CHKDETAIL)
			{
				this.tbInfoPOA.Header = "Detailed Report";
				if (this.w != WindowType.RPT_StampDutyRegister)
				{
					this.gridControl3.Columns["CCLIENTBOID"].Visible = true;
					this.gridControl3.Columns["CCLIENTNAME"].Visible = true;
					this.gridControl3.Columns["DTIMPORT"].Visible = true;
				}
			}
			this.mSC.GetDataForStampDutyRegAsync(this.ReportStampDutyRegisterSCParamSCP, this.w, null);
			return true;
		}

		private void _MainReportSrvClient_GetDataForStampDutyRegCompleted(object sender, GetDataForStampDutyRegCompletedEventArgs e)
		{
			// Cleared before the error check so a failed call still ends the loading state.
			base.IsLoading = false;
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error, null);
				return;
			}
			// The result arrives compressed and serialized; each window reads its rows from index
			// 0 of the container.
			ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
			List<ReportStampDutyRegisterSC> list = new List<ReportStampDutyRegisterSC>();
			List<ReportClientBillFeesChgDataSC> feeChargeRows = new List<ReportClientBillFeesChgDataSC>();
			if (this.w == WindowType.RPT_StampDutyRegister)
			{
				list = listContainer.GetSourceOfType<List<ReportStampDutyRegisterSC>>(0);
				this.gridControl3.ItemsSource = list;
				return;
			}
			if (this.w == WindowType.RPT_ClientWiseBillFeesChg)
			{
				feeChargeRows = listContainer.GetSourceOfType<List<ReportClientBillFeesChgDataSC>>(0);
				this.gridControl3.ItemsSource = feeChargeRows;
				// Tests the DPID that refresh copied from the combo, not the company default from
				// the constructor.
				if (this.ReportStampDutyRegisterSCParamSCP.NDPID == 33500L)
				{
					List<ReportBonanzaClientBillFeesChgDataSC> bonanzaFeeChargeRows = new List<ReportBonanzaClientBillFeesChgDataSC>();
					bonanzaFeeChargeRows = listContainer.GetSourceOfType<List<ReportBonanzaClientBillFeesChgDataSC>>(0);
					this.gridControl5.ItemsSource = bonanzaFeeChargeRows;
					List<ReportBonanzaClientBillFeesDetSC> bonanzaFeeDetailRows = new List<ReportBonanzaClientBillFeesDetSC>();
					bonanzaFeeDetailRows = listContainer.GetSourceOfType<List<ReportBonanzaClientBillFeesDetSC>>(0);
					this.gridControl7.ItemsSource = bonanzaFeeDetailRows;
				}
			}
		}

		private void _HelpersSrvClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
		{
			// Detaches itself because SearchClient attaches the handler again on every call,
			// keeping one subscription per pending request.
			this.hSC.GetClientListCompleted -= this._HelpersSrvClient_GetClientListCompleted;
			base.IsLoading = false;
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error, null);
			}
			else
			{
				// UserState is the string passed to SearchClient: "BulkSearch" for the whole list,
				// "NormalSearch" for one BOID.
				if (e.UserState.ToString() == "BulkSearch")
				{
					this.clientDetailsSCListSearch = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
					this.RaiseSearchPanel(this.clientDetailsSCListSearch);
				}
				else
				{
					List<ClientDetailsSC> list = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
					// A null result means no client matched; both fields are cleared so the form
					// does not keep the unmatched BOID.
					if (list == null)
					{
						base.ShowInformation("Sorry! No BOID Found for the BOID you Entered.!");
						this.ReportStampDutyRegisterSCParamSCP.CCLIENTBOID = string.Empty;
						this.ReportStampDutyRegisterSCParamSCP.CCLIENTNAME = string.Empty;
					}
					else
					{
						// Takes the name of the first returned client; an empty list gives a null
						// name.
						this.ReportStampDutyRegisterSCParamSCP.CCLIENTNAME = list.Select((ClientDetailsSC x) => x.CCLIENTNAME).FirstOrDefault<string>();
					}
				}
				base.IsLoading = false;
				return;
			}
		}

		/// <summary>
		/// Both branches export myTableView3; they differ only in the header text, which shows the
		/// parameter dates in dd-MMM-yyyy form.
		/// </summary>
		private bool btnExcelClick()
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (this.w == WindowType.RPT_StampDutyRegister)
			{
				base.IsLoading = true;
				stringBuilder.Append(string.Format("From {0} To {1}", this.ReportStampDutyRegisterSCParamSCP.DFROMDATE.ToString("dd-MMM-yyyy"), this.ReportStampDutyRegisterSCParamSCP.DTODATE.ToString("dd-MMM-yyyy")));
				this.myTableView3.CustomReportHeader = stringBuilder.ToString();
				this.myTableView3.ExportToExcel(true);
			}
			else
			{
				base.IsLoading = true;
				stringBuilder.Append(string.Format("Client wise Stamp Duty Charges From {0} To {1}", this.ReportStampDutyRegisterSCParamSCP.DFROMDATE.ToString("dd-MMM-yyyy"), this.ReportStampDutyRegisterSCParamSCP.DTODATE.ToString("dd-MMM-yyyy")));
				this.myTableView3.CustomReportHeader = stringBuilder.ToString();
				this.myTableView3.ExportToExcel(true);
			}
			base.IsLoading = false;
			return true;
		}

		private bool btnPrintClick()
		{
			// Printing is a no-op that reports success to the toolbar.
			return true;
		}

		/// <summary>
		/// bs_Bulk is the search text sent to the service: "BulkSearch" for the whole list or a
		/// converted BOID. userState comes back to the handler to pick its branch.
		/// </summary>
		private void SearchClient(string userState, string bs_Bulk)
		{
			base.IsLoading = true;
			this.hSC.GetClientListCompleted += this._HelpersSrvClient_GetClientListCompleted;
			this.hSC.GetClientListAsync(this.cb_Dp.SelectedFirmNumber, bs_Bulk, true, userState);
		}

		private void RaiseSearchPanel(IList __ClientDetailsSourceObject)
		{
			// The "BulkSearch" identity comes back in RowSearchedArgs and is what
			// SearchPanel_RowSearchedClicked checks before using a selection.
			base.SearchPanel.Initialize(__ClientDetailsSourceObject, "BulkSearch");
			base.SearchPanel.SetColumnNames(new string[] { "", "Client Name", "Client Id" });
			base.SearchPanel.SetColumnVisiblity(new string[] { "CCLIENTBOID", "CCLIENTNAME" });
			base.SearchPanel.SetColumnWidth(new int[] { 10, 130, 300 });
			base.SearchPanel.ShowSearchPanel();
		}

		public string GetTitle()
		{
			string title = string.Empty;
			// Any window type other than client-wise fees gets the register title.
			if (this.w == WindowType.RPT_ClientWiseBillFeesChg)
			{
				title = "Stamp Duty Charges";
			}
			else
			{
				title = "Stamp Duty Register";
			}
			return title;
		}

		/// <summary>
		/// Aborts the report client and unhooks all three handlers before nulling the controls and
		/// the parameter object.
		/// </summary>
		public void Dispose()
		{
			if (this.mSC != null)
			{
				this.mSC.Abort();
				this.mSC.GetDataForStampDutyRegCompleted -= this._MainReportSrvClient_GetDataForStampDutyRegCompleted;
				this.mSC = null;
			}
			this.cb_Dp = null;
			this.rb_AllClient = null;
			this.rb_SpecificClient = null;
			this.dt_FromDate = null;
			this.dt_ToDate = null;
			this.ucCRUD = null;
			base.SearchPanel.RowSearchedClicked -= this.SearchPanel_RowSearchedClicked;
			this.hSC.GetClientListCompleted -= this._HelpersSrvClient_GetClientListCompleted;
			this.gridControl3 = null;
			this.myTableView3 = null;
			this.gridControl5 = null;
			this.myTableView6 = null;
			this.layoutGroup4 = null;
			this.layoutControl1 = null;
			this.contentControl1 = null;
			this.layoutGroup2 = null;
			this.ReportStampDutyRegisterSCParamSCP = null;
		}

		public Operations GetCRUDControl()
		{
			return this.ucCRUD;
		}

		public MyBackStage GetBackStageControl()
		{
			return null;
		}

		/// <summary>
		/// Until this runs, the toolbar buttons have no delegates to call here.
		/// </summary>
		public void IntializeCRUD()
		{
			this.ucCRUD.RefreshFunc = new Func<bool>(this.btnRefreshClick);
			this.ucCRUD.ExcelFunc = new Func<bool>(this.btnExcelClick);
			this.ucCRUD.PrintFunc = new Func<bool>(this.btnPrintClick);
		}

		public Control DefaultFocusableControl
		{
			get
			{
				// Multi-DP companies start on the depository combo; others start on the
				// all-clients option.
				if (Company.IsMultiDP)
				{
					return this.cb_Dp;
				}
				return this.rb_AllClient;
			}
		}

		public object GetExcelParameters()
		{
			return null;
		}

		/// <summary>
		/// With no cached list, the first click fetches the whole list and the panel opens from the
		/// completion handler; later clicks reopen it from the cache without a service call.
		/// </summary>
		private void txtClientBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
		{
			if (this.clientDetailsSCListSearch == null || this.clientDetailsSCListSearch.Count == 0)
			{
				this.BOID = string.Empty;
				this.SearchClient("BulkSearch", "BulkSearch");
				return;
			}
			this.RaiseSearchPanel(this.clientDetailsSCListSearch);
		}

		private void txtClientBOID_Validate(object sender, ValidationEventArgs e)
		{
			// Acts only on lost focus; converts the typed text to BOID form before any lookup.
			if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == UpdateEditorSource.LostFocus)
			{
				this.BOID = AppHelpers.ConvertToBOID(Convert.ToString(e.Value), null);
				this.ReportStampDutyRegisterSCParamSCP.CCLIENTBOID = this.BOID;
				// With no cache, the name is filled later by the service lookup and the editor is
				// not marked invalid here.
				if (this.clientDetailsSCListSearch == null)
				{
					this.SearchClient("NormalSearch", this.BOID);
					return;
				}
				// With a cache, a BOID missing from it fails validation and shows the message on
				// the editor.
				if (!this.clientDetailsSCListSearch.Any((ClientDetailsSC x) => x.CCLIENTBOID == this.BOID))
				{
					e.IsValid = false;
					e.ErrorContent = "The entered BOID is not in the client list.";
					return;
				}
				ClientDetailsSC clientDetailsSC = this.clientDetailsSCListSearch.Where((ClientDetailsSC x) => x.CCLIENTBOID == this.BOID).FirstOrDefault<ClientDetailsSC>();
				this.ReportStampDutyRegisterSCParamSCP.CCLIENTBOID = clientDetailsSC.CCLIENTBOID;
				this.ReportStampDutyRegisterSCParamSCP.CCLIENTNAME = clientDetailsSC.CCLIENTNAME;
				return;
			}
			// Emptying the box on lost focus clears both fields, so no earlier client stays in the
			// request.
			if (this.ReportStampDutyRegisterSCParamSCP != null && string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == UpdateEditorSource.LostFocus)
			{
				this.ReportStampDutyRegisterSCParamSCP.CCLIENTBOID = string.Empty;
				this.ReportStampDutyRegisterSCParamSCP.CCLIENTNAME = string.Empty;
			}
		}

		private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
		{
			// Ignores selections raised by panels opened under any other identity.
			if (e.GridSelectedItem != null && e.Identity.ToString() == "BulkSearch")
			{
				ClientDetailsSC clientDetailsSC = (ClientDetailsSC)e.GridSelectedItem;
				this.ReportStampDutyRegisterSCParamSCP.CCLIENTBOID = clientDetailsSC.CCLIENTBOID;
				this.ReportStampDutyRegisterSCParamSCP.CCLIENTNAME = clientDetailsSC.CCLIENTNAME;
			}
		}
	}
}
