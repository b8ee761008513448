/*
 * Runs a WPF report screen that asks an MIS report service for a transaction breakup over a date
 * range and shows the rows in a grid, with extra GST detail tabs. The constructor makes the
 * parameter object the DataContext, sets its NDPID to the current company's, and subscribes to the
 * service's completion event; IntializeCRUD then hands the toolbar's refresh, Excel and clear
 * actions to private callbacks. Refresh checks the dates and starts the async call, and the
 * completion handler deserializes a ListContainer, fills the main grid and, when ISGST is set, the
 * detail grids. Double-clicking a row opens a zoom dialog on the same parameter object, and
 * Dispose aborts the client and unhooks the handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.MISReportRef;
using AppControls;
using BelmeRa.Model.Reports;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Data;

namespace BelmeRa.MISReports
{
    public partial class ScreenTransactionBreakup : BaseControl, IBaseControl
    {

        /// <summary>
        /// InitializeComponent must run first, because the named controls and the
        /// DataContext-backed parameter property are used right after it. Excel and Preview start
        /// disabled and are enabled only once a non-empty list arrives.
        /// </summary>
        public ScreenTransactionBreakup(ReportTransactionBreakupParam vReportTransactionBreakupParam)
        {
            InitializeComponent();
            _ReportTransactionBreakupParam = vReportTransactionBreakupParam;
            // This overwrites any NDPID the caller set, on the caller's own object, since the
            // property stores the same reference as the DataContext.
            _ReportTransactionBreakupParam.NDPID = Company.Current.NDPID;

            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // This subscription is matched by the removal in Dispose.
            _MISReportSrvClient.GettransactionBreakupListCompleted += new EventHandler<GettransactionBreakupListCompletedEventArgs>(_MISReportSrvClient_GettransactionBreakupListCompleted);
            _Operations.SetEnable(ButtonType.Excel, false);
            _Operations.SetEnable(ButtonType.Preview, false);

            // For ISGST the details tab and the date and identifier elements are shown at once;
            // otherwise only date and identifier are collapsed, and the details tab keeps its XAML
            // visibility.
            if (vReportTransactionBreakupParam.ISGST)
            {
                tiScreenDetails.Visibility = Visibility.Visible;
                lDate.Visibility = Visibility.Visible;
                lIdentifier.Visibility = Visibility.Visible;
            }
            else
            {
                lIdentifier.Visibility = Visibility.Collapsed;
                lDate.Visibility = Visibility.Collapsed;
            }
        }

        private MISReportSrvClient _MISReportSrvClient = null;

        /// <summary>
        /// Backed by the main grid's ItemsSource, so the getter returns null if the source is not a
        /// List&lt;ReportTransactionBreakupSC&gt;. In the setter, a non-empty list sets the
        /// shortcut tooltip and enables Excel and Preview, while null or an empty list clears the
        /// tooltip and disables both.
        /// </summary>
        public List<ReportTransactionBreakupSC> _TransactionBreakuplist
        {
            get { return dgvScreenTransactionBreakupView.ItemsSource as List<ReportTransactionBreakupSC>; }
            set
            {
                dgvScreenTransactionBreakupView.ItemsSource = value;
                if (value != null)
                    if (value.Count > 0)
                    {
                        ToolTipService.SetToolTip(dgvScreenTransactionBreakupView, Consts.Messages.MSG_INFO_CONTROL_SHORTUCUT);
                        _Operations.SetEnable(ButtonType.Excel, true);
                        _Operations.SetEnable(ButtonType.Preview, true);
                    }
                    else
                    {
                        ToolTipService.SetToolTip(dgvScreenTransactionBreakupView, string.Empty);
                        _Operations.SetEnable(ButtonType.Excel, false);
                        _Operations.SetEnable(ButtonType.Preview, false);

                    }
                else
                {
                    ToolTipService.SetToolTip(dgvScreenTransactionBreakupView, string.Empty);
                    _Operations.SetEnable(ButtonType.Excel, false);
                    _Operations.SetEnable(ButtonType.Preview, false);
                }
            }
        }

        #region Properties

        /// <summary>
        /// Stored as the DataContext, so XAML bindings and code read and write one object; the
        /// getter yields null if the DataContext holds another type.
        /// </summary>
        public ReportTransactionBreakupParam _ReportTransactionBreakupParam
        {
            get { return this.DataContext as ReportTransactionBreakupParam; }
            set { this.DataContext = value; }
        }
        #endregion
        #region Methods

        #region Interface implementation methods

        /// <summary>
        /// DateTime.Compare is negative only when ToDate is earlier than FromDate, so equal dates
        /// pass. Returning false reports the refusal to the toolbar. IsLoading is set before the
        /// async call and cleared in the completion handler.
        /// </summary>
        private bool IntializeCRUD_RefreshCallback()
        {

            if (DateTime.Compare(_ReportTransactionBreakupParam.DTODATE, _ReportTransactionBreakupParam.DFROMDATE) < 0)
            {
                base.ShowInformation("FromDate can not be set greater than ToDate");
                return false;
            }
            IsLoading = true;
            _MISReportSrvClient.GettransactionBreakupListAsync(_ReportTransactionBreakupParam);
            return true;
        }

        /// <summary>
        /// Builds a two-line Excel header: the period, with dates in the "dd- MMM - yyyy" pattern
        /// (spaces kept around the hyphens), then the NDPID of the first company whose NFIRMNUMBER
        /// matches the parameter.
        /// </summary>
        private bool IntializeCRUD_ExcelCallback()
        {

            StringBuilder sb = new StringBuilder();
            sb.Append("Transaction Breakup - For the Period " + this._ReportTransactionBreakupParam.DFROMDATE.ToString("dd- MMM - yyyy") + " to " + this._ReportTransactionBreakupParam.DTODATE.ToString("dd- MMM - yyyy") + Environment.NewLine);
            sb.Append("Company Name: " + Data.Companies.Where(c => c.NFIRMNUMBER == _ReportTransactionBreakupParam.NFIRMNUMBER).FirstOrDefault().NDPID + "");
            tvScreenTransactionBreakupView.CustomReportHeader = sb.ToString();
            tvScreenTransactionBreakupView.ExportToExcel(true);

            return true;
        }

        /// <summary>
        /// Setting the list to null already disables Excel and Preview through the property setter.
        /// Focus goes to the DP list for multi-DP companies and to the from-date otherwise, the
        /// same choice DefaultFocusableControl makes.
        /// </summary>
        private bool ClearIntializeCRUD_ExcelCallback()
        {
            _TransactionBreakuplist = null;
            _Operations.SetEnable(ButtonType.Excel, false);
            _Operations.SetEnable(ButtonType.Preview, false);
            oBranchFamily.ClearBranch();
            if (Company.IsMultiDP)
                SetFocus(oDPList);
            else
                SetFocus(deFromDate);
            return true;
        }

        #endregion

        #region DataGrid events
        /// <summary>
        /// Reads the grid's CurrentItem rather than the event arguments. The fees code and
        /// description are written into the shared parameter object before the modal zoom opens, so
        /// they stay on it after the dialog closes.
        /// </summary>
        private void dgvScreenTransactionBreakupView_RowDoubleClick_1(object sender, RowDoubleClickEventArgs e)
        {
            ReportTransactionBreakupSC oResult = dgvScreenTransactionBreakupView.CurrentItem as ReportTransactionBreakupSC;
            if (oResult != null)
            {
                _ReportTransactionBreakupParam.NFEESCODE = oResult.NFEESCODE;
                _ReportTransactionBreakupParam.CFEESDESCRIPTION = oResult.CFEESDESCRIPTION;

                TransactionBreakupZoom oTransactionBreakupZoom = new TransactionBreakupZoom(_ReportTransactionBreakupParam);
                oTransactionBreakupZoom.ShowDialog();
            }
        }
        #endregion
        #region CheckedEdit
        /// <summary>
        /// When checked, the date and identifier elements are shown, but the details tab is still
        /// collapsed. When unchecked, the first tab is selected before the details tab is hidden.
        /// The details tab is made visible again only by a refresh with ISGST set.
        /// </summary>
        private void CheckEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                lDate.Visibility = Visibility.Visible;
                lIdentifier.Visibility = Visibility.Visible;
                tiScreenDetails.Visibility = Visibility.Collapsed;
            }
            else
            {
                lIdentifier.Visibility = Visibility.Collapsed;
                lDate.Visibility = Visibility.Collapsed;
                tcDetails.SelectedIndex = 0;
                tiScreenDetails.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        /// <summary>
        /// Best-fits each column of the detail grid, sizing widths from the visible rows only.
        /// </summary>
        private void FitColumnsToWidth()
        {
            foreach (GridColumn col in dgvCLDetView.Columns)
            {
                col.BestFitMode = BestFitMode.VisibleRows;
                tvCLDetView.BestFitColumn(col);
            }
        }

        /// <summary>
        /// Once columns are generated, a Sum total is added to each column except the listed code,
        /// rate and name columns. With the format string, a column summing to 1234567.5 shows
        /// "Total = Rs. 1,234,567.50".
        /// </summary>
        private void DgvCLDetView_ColumnsPopulated(object sender, RoutedEventArgs e)
        {
            FitColumnsToWidth();
            foreach (var oGridColumn in dgvCLDetView.Columns)
            {
                if (oGridColumn.FieldName != "CSERVICECODE" && oGridColumn.FieldName != "CEXEMPTIONTYPE" && oGridColumn.FieldName != "NRATENO" && oGridColumn.FieldName != "CRATENAME" && oGridColumn.FieldName != "CGSTRATECODE" && oGridColumn.FieldName != "CSGSTRATECODE")
                {
                    GridSummaryItem gsName = new GridSummaryItem();
                    gsName.FieldName = oGridColumn.FieldName;
                    gsName.ShowInColumn = oGridColumn.FieldName;
                    gsName.DisplayFormat = "Total = {0:Rs. ###,###,##0.00}";
                    gsName.SummaryType = SummaryItemType.Sum;
                    dgvCLDetView.TotalSummary.Add(gsName);
                }
            }
        }


        /// <summary>
        /// IsLoading is cleared before the error check, so the screen leaves its loading state on
        /// failure too. On error the list is set to null, which disables Excel and Preview.
        /// </summary>
        private void _MISReportSrvClient_GettransactionBreakupListCompleted(object sender, GettransactionBreakupListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                _TransactionBreakuplist = null;
                return;
            }
            // The result is deserialized into a container, and each grid reads the list of its own
            // type at index 0.
            ListContainer oContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            _TransactionBreakuplist = oContainer.GetSourceOfType<List<ReportTransactionBreakupSC>>(0);


            // Rate, round code and service-tax columns are visible only when ISGST is set, and
            // taxable, round-adjustment and exempt amounts only when it is not. Other columns keep
            // their current visibility.
            foreach (GridColumn oGridColumn in dgvScreenTransactionBreakupView.Columns)
            {
                if (oGridColumn.FieldName == "NRATENO" || oGridColumn.FieldName == "CRATENAME"|| oGridColumn.FieldName == "CROUNDCODE" ||
                    oGridColumn.FieldName == "CGSTRATECODE" || oGridColumn.FieldName == "CSGSTRATECODE" || oGridColumn.FieldName == "CIGSTRATECODE"
                    || oGridColumn.FieldName == "NSERVTAXRATE" || oGridColumn.FieldName== "NSERVTAXAMT"
                    || oGridColumn.FieldName == "NSERVTAXEDUCATIONCESSAMT" || oGridColumn.FieldName == "NHIGHEREDUCATIONCESSAMT"
                    || oGridColumn.FieldName == "NSWACHHTAX" || oGridColumn.FieldName == "NSBFTAX")
                {
                    oGridColumn.Visible = _ReportTransactionBreakupParam.ISGST;
                }
                if(oGridColumn.FieldName=="NTAXABLEAMT" || oGridColumn.FieldName=="NROUNDADJAMT" || oGridColumn.FieldName == "NEXEMPTAMT")
                {
                    oGridColumn.Visible =!_ReportTransactionBreakupParam.ISGST;
                }
            }
            // The detail tab is made visible here only when ISGST is set; nothing in this handler
            // hides it otherwise. The extra tab and its grid are filled only when the current
            // company's NDPID equals 20000.
            if (_ReportTransactionBreakupParam.ISGST)
            {
                tiScreenDetails.Visibility = Visibility.Visible;
                dgvCLDetView.ItemsSource = oContainer.GetSourceOfType<List<ReportTransactionBreakupDetSC>>(0);

                if (Company.Current.NDPID == 20000L)
                {
                    tiDaltetecDetails.Visibility = Visibility.Visible;
                    dgvCLDetailsView.ItemsSource = oContainer.GetSourceOfType<List<ReportTransactionBreakupDetDaltetecSC>>(0);
                }
            }
            
        }
        #endregion
        #region Disposition

        /// <summary>
        /// Aborts any pending call and removes the completion handler before dropping the client,
        /// then nulls the control references held by this screen.
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
                _MISReportSrvClient.GettransactionBreakupListCompleted -= new EventHandler<GettransactionBreakupListCompletedEventArgs>(_MISReportSrvClient_GettransactionBreakupListCompleted);
                _MISReportSrvClient = null;
            }
            _Operations = null;
            _ReportTransactionBreakupParam = null;
            oBranchFamily = null;
            oDPList = null;
            spDet = null;
            spDaltetecDet = null;
            tvCLDetView = null;
            tvScreenDetailsView = null;
            dgvCLDetailsView = null;
            dgvCLDetView = null;
            dgvScreenTransactionBreakupView = null;
            tvScreenTransactionBreakupView = null;
            deFromDate = null;
            deToDate = null;
            lDate = null;
            tcDetails = null;
            tiScreenDetails = null;
            tiDaltetecDetails = null;
            lIdentifier = null;

        }

        #endregion
        #region IBaseControl Members

        /// <summary>
        /// Besides returning the title, this hides four main-grid columns; the completion handler
        /// can show them again when ISGST is set.
        /// </summary>
        public string GetTitle()
        {
            foreach (GridColumn oGridColumn in dgvScreenTransactionBreakupView.Columns)
            {
                if (oGridColumn.FieldName == "NRATENO" || oGridColumn.FieldName == "CRATENAME" || oGridColumn.FieldName == "CROUNDCODE" || oGridColumn.FieldName == "CGSTRATECODE")
                    oGridColumn.Visible = false;
            }

            return "TransactionBreakup";
        }

        public Operations GetCRUDControl()
        {
            return _Operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// The toolbar's refresh, Excel and clear actions do nothing on this screen until this
        /// wiring runs.
        /// </summary>
        public void IntializeCRUD()
        {
            _Operations.RefreshFunc = IntializeCRUD_RefreshCallback;
            _Operations.ExcelFunc = IntializeCRUD_ExcelCallback;
            _Operations.ClearFunc = ClearIntializeCRUD_ExcelCallback;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return oDPList;
                else
                    return deFromDate;
            }
        }

        /// <summary>
        /// Returns null: this screen supplies no Excel parameters and builds its own header in the
        /// Excel callback instead.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
