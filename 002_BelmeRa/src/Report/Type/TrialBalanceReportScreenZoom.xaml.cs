/*
 * Shows a drill-down grid of trial balance rows for one set of report parameters, which are stored
 * as the control's DataContext. Rows arrive either as a ready list passed to the constructor or
 * from an asynchronous zoom call to the report service. Each service request subscribes the
 * completion handler just before the call, and the handler unsubscribes on its first line, so one
 * subscription serves exactly one response. Double-clicking a level-2 row copies that row's firm,
 * department and sub-account into the shared parameters and requests again. Any other row opens a
 * financial ledger tab instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Type.Financial;
using System.Text;

namespace BelmeRa.Report.Type
{

    public partial class TrialBalanceReportScreenZoom : BaseControl, IBaseControl
    {
        private MainReportRef.MainReportSrvClient _MainReportSrvClient;
        private List<TrialBalanceReportSC> _TrialBalanceReportDataList;
        private List<TrialBalanceReportSC> _TrialBalanceReportDataListEx;
        private TrialBalanceReportScreenZoom _TrialBalanceReportScreenZoom;




        /// <summary>
        /// Stays empty unless the constructor received one of the three recognised options; the
        /// completion handler reads it to choose between refilling this grid and opening a new tab.
        /// </summary>
        string coptions = "";
        /// <summary>
        /// Only "Opening", "Closing" or "Transactions" start a load; any other value, including
        /// null, leaves the grid empty.
        /// </summary>
        public TrialBalanceReportScreenZoom(TrialBalanceReportParamSC vTrialBalanceReportParamSC, string coption = null)
        {
            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            ReportZoomData = vTrialBalanceReportParamSC;

            if (coption == "Opening" || coption == "Closing" || coption == "Transactions")
            {
                coptions = coption;
                IsLoading = true;
                _MainReportSrvClient.GetDataForTrialBalanceReportZoomCompleted += _MainReportSrvClient_GetDataForTrialBalanceReportZoomCompleted;
                _MainReportSrvClient.GetDataForTrialBalanceReportZoomAsync(ReportZoomData, null);
            }

        }


        /// <summary>
        /// Binds an already fetched list, so no service request is made and no handler is
        /// subscribed.
        /// </summary>
        public TrialBalanceReportScreenZoom(TrialBalanceReportParamSC vTrialBalanceReportParamSC, List<TrialBalanceReportSC> vlist)
        {
            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            ReportZoomData = vTrialBalanceReportParamSC;
            dgvTrialBalanceReportZoom.ItemsSource = vlist;
        }

        public TrialBalanceReportParamSC ReportZoomData
        {
            get { return DataContext as TrialBalanceReportParamSC; }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Level-2 rows drill further through the service; rows at other levels open the ledger;
        /// with no focused row nothing happens.
        /// </summary>
        private void DgvTrialBalanceReportZoomView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            TrialBalanceReportSC focusedRow = dgvTrialBalanceReportZoom.GetFocusedRow() as TrialBalanceReportSC;

            if (focusedRow != null && focusedRow.nlevelno == 2)
            {
                // These assignments change the same parameter object that is bound as DataContext
                // and that any new zoom tab is later given.
                ReportZoomData.NFIRMNUMBER = focusedRow.NFIRMNUMBER;
                ReportZoomData.NDPID = focusedRow.NDPID;
                ReportZoomData.nlevel = focusedRow.nlevelno;
                ReportZoomData.CSUBACCOUNTCODE = focusedRow.CACCOUNTCODE;
                ReportZoomData.CSUBACCOUNTNAME = focusedRow.CACCOUNTNAME;
                IsLoading = true;
                _MainReportSrvClient.GetDataForTrialBalanceReportZoomCompleted += _MainReportSrvClient_GetDataForTrialBalanceReportZoomCompleted;
                _MainReportSrvClient.GetDataForTrialBalanceReportZoomAsync(ReportZoomData, null);
            }
            else
            {
                if (focusedRow != null)
                {
                    // A department id of 0 falls back to the current company's. The branch comes
                    // from the parameters unless it is null, in which case the row's branch is
                    // used, and the last argument is true only when the parameters carry a branch.
                    ScreenFinancial vScreenFinancial = new ScreenFinancial(ReportZoomData.NDPID == 0 ? Company.Current.NDPID : ReportZoomData.NDPID, ReportZoomData.DFROMDATE, ReportZoomData.DTODATE, ReportZoomData.NFIRMNUMBER, focusedRow.CACCOUNTCODE, focusedRow.CACCOUNTNAME, ReportZoomData.CBRANCHCODE == null ? focusedRow.CBRANCHCODE : ReportZoomData.CBRANCHCODE, focusedRow.CFAMILYCODE, true, ReportZoomData.CBRANCHCODE != null);
                    var tabitem = this.FindParent<BaseControl>("WindowParent").AddTabItem(vScreenFinancial, "Financial Ledger 1");
                }
            }
        }

        private void _MainReportSrvClient_GetDataForTrialBalanceReportZoomCompleted(object sender, GetDataForTrialBalanceReportZoomCompletedEventArgs e)
        {
            IsLoading = false;
            _MainReportSrvClient.GetDataForTrialBalanceReportZoomCompleted -= _MainReportSrvClient_GetDataForTrialBalanceReportZoomCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }

            // The result is a serialized container; the trial balance list is its source at index
            // 0.
            ListContainer vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            _TrialBalanceReportDataList = vListContainer.GetSourceOfType<List<TrialBalanceReportSC>>(0);

            if (_TrialBalanceReportDataList != null)
            {
                // An instance created with one of the options refreshes its own grid in place.
                // Otherwise the rows go to a new zoom tab.
                if (coptions == "Opening" || coptions == "Closing" || coptions == "Transactions")
                {
                    dgvTrialBalanceReportZoom.ItemsSource= _TrialBalanceReportDataList;
                }
                else
                {
                    // Passing null as the option means the new screen makes no request of its own;
                    // its grid is filled on the next line.
                    TrialBalanceReportScreenZoom vTrialBalanceReportScreenZoom = new TrialBalanceReportScreenZoom(ReportZoomData, (string)null);
                    this.FindParent<BaseControl>("WindowParent").AddTabItem(vTrialBalanceReportScreenZoom, "Monthly Report for A/c " + ReportZoomData.CACCOUNTCODE + " - " + ReportZoomData.CSUBACCOUNTCODE + " ");
                    vTrialBalanceReportScreenZoom.dgvTrialBalanceReportZoom.ItemsSource = _TrialBalanceReportDataList; 
                    StringBuilder stringBuilder = new StringBuilder();
                    // Dates are formatted as two-digit day, abbreviated month name and four-digit
                    // year, followed by a line break.
                    stringBuilder.Append(string.Format("Financial Ledger : {0} From {1} To {2}{3}", ReportZoomData.CACCOUNTCODE + " - " + ReportZoomData.CACCOUNTNAME, ReportZoomData.DFROMDATE.ToString("dd-MMM-yyyy"), ReportZoomData.DTODATE.ToString("dd-MMM-yyyy"), System.Environment.NewLine));
                    // Takes the first company whose firm number matches the parameters and shows
                    // its department id in bold blue.
                    stringBuilder.Append(string.Format("<color=Blue><b>{0}</b></color>", Data.Companies.Where(c => c.NFIRMNUMBER == ReportZoomData.NFIRMNUMBER).FirstOrDefault().NDPID));

                    dgvTrialBalanceReportZoomView.CustomReportHeader = stringBuilder.ToString();
                }
            }
        }


        /// <summary>
        /// Sets the tab header as a side effect as well as returning the title.
        /// </summary>
        public string GetTitle()
        {
            TabHeader = "Screen Zoom";
            return "Screen Zoom";
        }

        public void Dispose()
        {
            // Removes a subscription left by a request whose response has not arrived yet.
            _MainReportSrvClient.GetDataForTrialBalanceReportZoomCompleted -= this._MainReportSrvClient_GetDataForTrialBalanceReportZoomCompleted;
        }

        /// <summary>
        /// The remaining interface members supply no CRUD bar, backstage, focus target or Excel
        /// parameters.
        /// </summary>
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

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

    }
}
