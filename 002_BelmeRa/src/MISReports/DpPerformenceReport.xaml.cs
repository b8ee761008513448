/*
 * A report screen that fetches performance rows for a date range and firm number and shows them in
 * a grid, with Refresh, Clear and Excel actions. The parameters live in an object held as the
 * DataContext, so the bound inputs and the service call share one instance. The toolbar is wired
 * through IntializeCRUD. Refresh checks the dates and starts an async call, and the completed
 * handler deserializes the reply into the grid. The grid's list setter turns the Add and Excel
 * buttons on or off by row count. Selecting a row writes its CINSTTYPE into the parameters, so a
 * double-click opens a zoom dialog for that row. Dispose aborts the client and unhooks the
 * handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.MISReportRef;
using BelmeRa.Model.MISReports;
using AppControls;

using DevExpress.Xpf.Grid;
namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for DpPerformenceReport.xaml
    /// </summary>
    public partial class DpPerformenceReport : BaseControl, IBaseControl
    {

        #region Private Members

        /// <summary>
        /// Created once in the constructor and reused for every refresh. Its completed handler is
        /// attached once, and Dispose detaches it.
        /// </summary>
        private MISReportSrvClient _MISReportSrvClient;

        #endregion

        #region Constructor

        public DpPerformenceReport()
        {
            InitializeComponent();
            // Stored through _ReportData, which writes DataContext, so the XAML bindings edit the
            // same object that RefreshFunc sends.
            _ReportData = new ReportDpperformenceParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GetDataForDpperformenceCompleted += new EventHandler<GetDataForDpperformenceCompletedEventArgs>(_MISReportSrvClient_GetDataForDpperformenceCompleted);
            // Add and Excel stay off until a reply with at least one row arrives.
            CRUDControl.SetEnable(ButtonType.Add, false);
            CRUDControl.SetEnable(ButtonType.Excel, false);

            GetGridColumns();
            ControlsEnabled(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Backed by DataContext rather than a field, so it returns null once DataContext holds
        /// another type or after Dispose.
        /// </summary>
        public ReportDpperformenceParamSC _ReportData
        {
            get
            {
                return DataContext as ReportDpperformenceParamSC;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// The setter keeps the toolbar in step with the grid. Add, Excel and the tooltip are on
        /// only for a non-null list with at least one row; an empty list and null both turn them
        /// off.
        /// </summary>
        public IList _DpPerformanceReportDataList
        {
            get
            {
                return dgvDpPerformanceReport.ItemsSource as IList;
            }
            set
            {
                dgvDpPerformanceReport.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        ToolTipService.SetToolTip(dgvDpPerformanceReport, Properties.Resources.CSRToolTip);
                        CRUDControl.SetEnable(ButtonType.Add, true);
                        CRUDControl.SetEnable(ButtonType.Excel, true);
                    }
                    else
                    {
                        ToolTipService.SetToolTip(dgvDpPerformanceReport, string.Empty);
                        CRUDControl.SetEnable(ButtonType.Add, false);
                        CRUDControl.SetEnable(ButtonType.Excel, false);
                    }
                }
                else
                {
                    ToolTipService.SetToolTip(dgvDpPerformanceReport, string.Empty);
                    CRUDControl.SetEnable(ButtonType.Add, false);
                    CRUDControl.SetEnable(ButtonType.Excel, false);
                }
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// A range such as from the 10th to the 5th gives Compare &lt; 0, so a message is shown and
        /// the method returns false without calling the service. Otherwise it returns true at once,
        /// and the grid is filled later by the completed handler.
        /// </summary>
        private bool RefreshFunc()
        {
            if (DateTime.Compare(_ReportData.DTODATE, _ReportData.DFROMDATE) < 0)
            {
                ShowInformation(Properties.Resources.InvalidDateRange);
                return false;
            }
            this.IsLoading = true;
            _MISReportSrvClient.GetDataForDpperformenceAsync(_ReportData);
            return true;
        }

        /// <summary>
        /// Builds a three-line header: the title, both dates as dd-MMM-yyyy, and the NDPID of the
        /// first company in Data.Companies with a matching NFIRMNUMBER. The table view is then
        /// exported with that header.
        /// </summary>
        private bool ExcelFunc()
        {
            StringBuilder oStringBuilder = new StringBuilder();
            oStringBuilder.Append("CSR Report" +  Environment.NewLine);
            oStringBuilder.Append("Date Range: " + _ReportData.DFROMDATE.ToString("dd-MMM-yyyy") + " -  " + _ReportData.DTODATE.ToString("dd-MMM-yyyy") + Environment.NewLine);
            oStringBuilder.Append("DPID: " + Data.Companies.Where(p => p.NFIRMNUMBER == _ReportData.NFIRMNUMBER).FirstOrDefault().NDPID);
            tvDpPerformance.CustomReportHeader = oStringBuilder.ToString();
            tvDpPerformance.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// Assigning null through the property also clears the tooltip. Focus then goes to the same
        /// control that DefaultFocusableControl picks.
        /// </summary>
        private bool ClearFunc()
        {
            _DpPerformanceReportDataList = null;
            CRUDControl.SetEnable(ButtonType.Add,false);
            CRUDControl.SetEnable(ButtonType.Excel, false);
            if (Company.IsMultiDP)
                SetFocus(reportSelectionMIS.ChkenableDate);
            else
                SetFocus(reportSelectionMIS.dateFrom);
            return true;
        }

        private void ControlsEnabled(bool IsEnabled)
        {
            MyControlManager.IsEnabled(this, "ControlsGroup", IsEnabled);
        }

        /// <summary>
        /// Gives the grid an empty list typed as ReportDpperformenceSC before any query runs. It is
        /// assigned directly, so the button and tooltip logic in the list setter does not run.
        /// </summary>
        public void GetGridColumns()
        {
            List<ReportDpperformenceSC> oColumnsSC = new List<ReportDpperformenceSC>();
            dgvDpPerformanceReport.ItemsSource = oColumnsSC;
        }

        #endregion

        #region Events

        /// <summary>
        /// Opens the modal zoom dialog only when the current row is a ReportDpperformenceSC. It
        /// passes the shared parameter object, whose coption the CurrentItemChanged handler has
        /// already set from that row.
        /// </summary>
        private void dgvDpPerformanceReportView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (dgvDpPerformanceReport.CurrentItem is ReportDpperformenceSC)
            {
                DpPerformanceReportZoom oDpPerformanceReportZoom = new DpPerformanceReportZoom(_ReportData);
                oDpPerformanceReportZoom.ShowDialog();
            }
        }

        /// <summary>
        /// Keeps coption equal to the selected row's CINSTTYPE; a null new item leaves the previous
        /// value in place.
        /// </summary>
        private void dgvDpPerformanceReport_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                ReportDpperformenceSC oReportDpperformenceQueryCriteriaSC = e.NewItem as ReportDpperformenceSC;
                _ReportData.coption = oReportDpperformenceQueryCriteriaSC.CINSTTYPE;
            }
        }

        /// <summary>
        /// IsLoading is cleared first, so both the error and the success paths stop loading. On
        /// error, the list is set to null, which turns the buttons off.
        /// </summary>
        private void _MISReportSrvClient_GetDataForDpperformenceCompleted(object sender, GetDataForDpperformenceCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? oResult = MyMessageHelperEx.ShowServiceError(this, e.Error);
                _DpPerformanceReportDataList = null;
                return;
            }

            // Existing columns are removed before the new source is bound. The reply is
            // decompressed into a ListContainer, and its first source (index 0) holds the rows.
            dgvDpPerformanceReport.Columns.Clear();
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            _DpPerformanceReportDataList = container.GetSourceOfType<List<ReportDpperformenceSC>>(0);
        }
        #endregion
        /// <summary>
        /// The client is aborted and its handler detached before the grid handlers are removed and
        /// the named elements are set to null.
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
                _MISReportSrvClient.GetDataForDpperformenceCompleted -= new EventHandler<GetDataForDpperformenceCompletedEventArgs>(_MISReportSrvClient_GetDataForDpperformenceCompleted);
                _MISReportSrvClient = null;
            }

            dgvDpPerformanceReport.CurrentItemChanged -= new CurrentItemChangedEventHandler(dgvDpPerformanceReport_CurrentItemChanged);
            tvDpPerformance.RowDoubleClick -= new RowDoubleClickEventHandler(dgvDpPerformanceReportView_RowDoubleClick);
            CRUDControl = null;
            _ReportData = null;
            reportSelectionMIS = null;
            reportBranchFamily = null;
            dgvDpPerformanceReport = null;
            tvDpPerformance = null;
            ControlsGroup = null;
            mytblviewSummaryItemB = null;
            MyLayoutControl = null;
        }

        public string GetTitle()
        {
            return Properties.Resources.CSRPerformance;
        }

        /// <summary>
        /// Returns the toolbar that IntializeCRUD fills with this control's actions.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return CRUDControl;
        }

        /// <summary>
        /// This screen provides no back-stage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Connects the toolbar's Refresh, Clear and Excel actions to this control's methods. The
        /// constructor does not do this.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUDControl.RefreshFunc = RefreshFunc;
            CRUDControl.ClearFunc = ClearFunc;
            CRUDControl.ExcelFunc = ExcelFunc;
        }

        /// <summary>
        /// Multi-DP companies get focus on the date-enable checkbox and other companies on the
        /// from-date picker; ClearFunc makes the same choice.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return reportSelectionMIS.ChkenableDate;
                else
                    return reportSelectionMIS.dateFrom;
            }
        }

        /// <summary>
        /// Export needs no extra parameters, because ExcelFunc builds its own header.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
    }
}
