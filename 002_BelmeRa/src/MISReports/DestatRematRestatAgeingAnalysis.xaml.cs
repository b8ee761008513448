/*
 * Shows one of three ageing-analysis reports (Destat, Remat or Restat). The window type given to
 * the constructor picks the report and fixes the row type of the grid. The filter object lives in
 * DataContext, so bound controls edit the same instance that Refresh sends to the report service.
 * Refresh locks the filters and starts an async fetch. The completed handler fills the grid and
 * row count and leaves the filters locked, so Excel export is the only action until Clear unlocks
 * them. Dispose detaches the completion handler that the constructor attached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using AppControls;
using BelmeRa.DataControls;

namespace BelmeRa.MISReports
{
    public partial class DestatRematRestatAgeingAnalysis : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor; its completion event is the only route by which fetched rows
        /// reach the grid.
        /// </summary>
        MISReportRef.MISReportSrvClient _MISReportSrvClient;
        public DestatRematRestatAgeingAnalysis(WindowType vWindowType)
        {
            InitializeComponent();
            CurrWindowType = vWindowType;
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GetDataForAgeingAnalysisListCompleted += _MISReportSrvClient_GetDataForAgeingAnalysisListCompleted;
            // Filters start at the current firm and Pending status, which matches the first entry
            // later put in the status combo.
            _ReportData = new ReportAgeingAnalysisParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, cStatus = ReportAgeingAnalysisParamSC.AGEING_ANALYSIS_STATUS.Pending.ToString() };
            FillComboStatus();

            // Seeds the grid with an empty list of this report's row type before any fetch.
            if (CurrWindowType == WindowType.DestatAgeingAnalysis)
                grdData.ItemsSource = new List<ReportDestatAgeingSC>();
            else if (CurrWindowType == WindowType.RematAgeingAnalysis)
                grdData.ItemsSource = new List<ReportRematAgeingSC>();
            else
            {
                // Any window type other than Destat and Remat is treated as Restat, which hides
                // the item order and depository filters.
                grdData.ItemsSource = new List<ReportRestatAgeingSC>();
                layItemOrder.Visibility = System.Windows.Visibility.Collapsed;
                layItemDepository.Visibility = System.Windows.Visibility.Collapsed;
            }
            IsControlEnabled(true);
        }

        public WindowType CurrWindowType { get; set; }
        /// <summary>
        /// Row count from the last successful fetch, written by the completed handler and printed
        /// in the Excel header; Clear does not reset it.
        /// </summary>
        int _RowCount;

        /// <summary>
        /// Reads DataContext as the filter type, so it yields null if DataContext holds any other
        /// type.
        /// </summary>
        ReportAgeingAnalysisParamSC _ReportData
        {
            get { return DataContext as ReportAgeingAnalysisParamSC; }
            set { DataContext = value; }
        }

        bool RefreshCanExecute()
        {
            // A from-date later than now stops the refresh with a message and returns false,
            // leaving the controls unlocked; for example, a from-date of tomorrow sends no
            // request.
            if (DateTime.Now < _ReportData.DFROMDATE)
            {
                ShowInformation("Student Info is already included in Destat,Restat and Remat");
                return false;
            }
            // Returns true as soon as the request is sent; the data arrives later in the completed
            // handler.
            IsLoading = true;
            IsControlEnabled(false);
            _MISReportSrvClient.GetDataForAgeingAnalysisListAsync(_ReportData, CurrWindowType);
            return true;
        }


        bool ExcelCanExecute()
        {
            StringBuilder strb = new StringBuilder();
            // The header has four lines: report type with date range, status, row count, and the
            // company's NDPID looked up by firm number.
            strb.Append(string.Format("{0} From {1:dd/MM/yyyy} To {2:dd/MM/yyyy}{3}", CurrWindowType, _ReportData.DFROMDATE, _ReportData.DTODATE, Environment.NewLine));
            strb.Append(string.Format("Status = {1}{2}", CurrWindowType, _ReportData.cStatus, Environment.NewLine));
            strb.Append(string.Format("No. Of Records = {0}{1}", _RowCount, Environment.NewLine));
            strb.Append(string.Format("Company = {0}", Data.Companies.Where(d => d.NFIRMNUMBER == _ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));
            tblViewData.CustomReportHeader = strb.ToString();
            tblViewData.ExportToExcel(true);
            return true;
        }

        bool ClearCanExecute()
        {
            // Drops the grid source entirely rather than restoring an empty typed list, then
            // unlocks the filters for a new query.
            grdData.ItemsSource = null;
            IsControlEnabled(true);
            return true;
        }

        public void FillComboStatus()
        {
            // Each entry uses the enum name for both display and value, so the bound status gets
            // strings such as "Pending".
            ComboBoxSource cboSource = new ComboBoxSource() 
            {
                new ComboBoxData() { DisplayMember = ReportAgeingAnalysisParamSC.AGEING_ANALYSIS_STATUS.Pending.ToString(), CValueMember = ReportAgeingAnalysisParamSC.AGEING_ANALYSIS_STATUS.Pending.ToString() },
                new ComboBoxData() { DisplayMember = ReportAgeingAnalysisParamSC.AGEING_ANALYSIS_STATUS.Processed.ToString(), CValueMember = ReportAgeingAnalysisParamSC.AGEING_ANALYSIS_STATUS.Processed.ToString() },
                new ComboBoxData() { DisplayMember = ReportAgeingAnalysisParamSC.AGEING_ANALYSIS_STATUS.Cancelled.ToString(), CValueMember = ReportAgeingAnalysisParamSC.AGEING_ANALYSIS_STATUS.Cancelled.ToString() },
                new ComboBoxData() { DisplayMember = ReportAgeingAnalysisParamSC.AGEING_ANALYSIS_STATUS.All.ToString(), CValueMember = ReportAgeingAnalysisParamSC.AGEING_ANALYSIS_STATUS.All.ToString() },
            };
            cboStatus.ItemsSource = cboSource;
        }

        /// <summary>
        /// true unlocks the filters for a new query. false locks them while a fetch is pending and
        /// while results are shown. Refresh follows this state and Excel gets the opposite.
        /// </summary>
        void IsControlEnabled(bool value)
        {
            MyControlManager.IsEnabled(this, EnumMyControlState.IsLoadingdataOrSave.ToString(), value);
            cboStatus.IsEnabled = value;
            layItemDepository.IsEnabled = value;
            dateDFROMDATE.IsEnabled = value;
            _CRUDOperations.SetEnable(ButtonType.Refresh, value);
            _CRUDOperations.SetEnable(ButtonType.Excel, !value);
        }

        private void Cboreqtype_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Only Cancelled enables the reason box; any other status disables it and clears its
            // text.
            if (cboStatus.SelectedItem != null)
            {
                if (cboStatus.SelectedItem.ToString() == ReportAgeingAnalysisParamSC.AGEING_ANALYSIS_STATUS.Cancelled.ToString())
                {
                    textAddReason.IsEnabled = true;
                }
                else
                {
                    textAddReason.IsEnabled = false;
                    textAddReason.Text = null;
                }
            }
        }

        void _MISReportSrvClient_GetDataForAgeingAnalysisListCompleted(object sender, MISReportRef.GetDataForAgeingAnalysisListCompletedEventArgs e)
        {
            IsLoading = false;
            // On error the filters are unlocked so the query can be retried, and the grid keeps
            // its previous source.
            if (e.Error != null)
            {
                IsControlEnabled(true);
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // On success the filters stay locked, which enables Excel and disables Refresh until
            // Clear runs.
            IsControlEnabled(false);
            // The result is a compressed payload unpacked into a ListContainer; the list type read
            // from it must match the window type.
            ListContainer lstCon = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (CurrWindowType == WindowType.DestatAgeingAnalysis)
            {
                grdData.ItemsSource = lstCon.GetSourceOfType<List<ReportDestatAgeingSC>>();
                _RowCount = lstCon.GetSourceOfType<List<ReportDestatAgeingSC>>().Count;
            }
            else if (CurrWindowType == WindowType.RematAgeingAnalysis)
            {
                grdData.ItemsSource = lstCon.GetSourceOfType<List<ReportRematAgeingSC>>();
                _RowCount = lstCon.GetSourceOfType<List<ReportRematAgeingSC>>().Count;
            }
            else
            {
                grdData.ItemsSource = lstCon.GetSourceOfType<List<ReportRestatAgeingSC>>();
                _RowCount = lstCon.GetSourceOfType<List<ReportRestatAgeingSC>>().Count;
            }
        }

        public string GetTitle()
        {
            // Same three-way split as the constructor, so any type that is not Destat or Remat is
            // titled Restat.
            if (CurrWindowType == WindowType.DestatAgeingAnalysis)
                return "Destat Ageing Analysis";
            else if (CurrWindowType == WindowType.RematAgeingAnalysis)
                return "Remat Ageing Analysis";
            else
                return "Restat Ageing Analysis";
        }

        public Operations GetCRUDControl()
        {
            return _CRUDOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // The toolbar buttons reach this control only through these delegates; each returns
            // whether its action went ahead.
            _CRUDOperations.RefreshFunc = RefreshCanExecute;
            _CRUDOperations.ExcelFunc = ExcelCanExecute;
            _CRUDOperations.ClearFunc = ClearCanExecute;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // When the company has multiple DPs, cboDP takes first focus instead of the status
                // combo.
                if (Company.IsMultiDP) return cboDP;
                return cboStatus;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // Detaches the handler so a fetch that completes afterwards no longer updates this
            // control.
            _MISReportSrvClient.GetDataForAgeingAnalysisListCompleted -= _MISReportSrvClient_GetDataForAgeingAnalysisListCompleted;
        }
    }
}
