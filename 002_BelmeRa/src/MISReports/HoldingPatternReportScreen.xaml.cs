/*
 * Shows a holding pattern report: it sends criteria to an MIS report service and displays the rows
 * it returns in a main grid, a family grid and a third grid of totals per client. The constructor
 * sets up the screen in one of two ways, chosen by window type. The DPM layout relabels and hides
 * columns. The other layout groups by branch and loads holding types into a combo box from a
 * second service. Refresh turns the criteria into fields on the shared parameter object and starts
 * an async request. Its completion handler fills the grids through HoldingPatternList, which also
 * locks or unlocks the criteria controls. Print builds a header and exports to Excel, and Dispose
 * aborts both clients and releases references.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using DevExpress.Xpf.Editors;
using BelmeRa.MainReportRef;
using BelmeRa.MISReportRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Text;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for HoldingPatternReportScreen.xaml
    /// </summary>
    public partial class HoldingPatternReportScreen : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service client for the report data. Its completion handler is attached once in the
        /// constructor and detached in Dispose.
        /// </summary>
        private MISReportSrvClient reportServiceClient;
        /// <summary>
        /// Used only to load the holding type list. Dispose aborts it.
        /// </summary>
        private MainReportSrvClient mainReportEClient;
        /// <summary>
        /// Totals shown in gridContrl1, rebuilt on every result and set to null by ClearData.
        /// </summary>
        List<ReportHoldingPatternSC> compressedSource = new List<ReportHoldingPatternSC>();
        #region Constructors

        public HoldingPatternReportScreen(ReportHoldingPatternParamSC reportHoldingPatternParamSC)
        {
            InitializeComponent();
            mainReportEClient = ServiceFactory.GetMainReportSrvClient();
            // The DPM layout shows the DPM code and family name in the relabelled columns, and
            // hides the tabs and the client, branch and family columns. FillCmb is not called
            // here, so no holding type list is requested.
            if (reportHoldingPatternParamSC.CurrWindowType == MISReportMetaData.BenpositionRPTWindowType.DPM)
            {
                dpummidcolumn.Header = "DPM ID";
                dpummidcolumn.FieldName = "CDPMCODE";
                famList.Header = "DPT Name";
                famList.FieldName = "CFAMILYNAME";
                ReportData = reportHoldingPatternParamSC;
                ReportData.IsNewClosingRate = true;
                ReportData.IsNewClosingRate = reportHoldingPatternParamSC.IsNewClosingRate;

                tabGridViewColumn.Visibility = Visibility.Collapsed;
                tabTreeList.Visibility = Visibility.Collapsed;
                gridContrl.Columns["DISPLAY_CCLIENTBOID"].Visible = false;
                gridContrl.Columns["DISPLAY_CCLIENTNAME"].Visible = false;
                gridContrl.Columns["CBRANCHCODE"].Visible = false;
                gridContrl.Columns["CFAMILYCODE"].Visible = false;
                gridContrl.Columns["CBRANCHNAME"].Visible = false;
            }
            else
            {
                // Outside DPM the branch column moves to position 2 and becomes the first group
                // level. FillCmb then starts the async holding type load.
                brCol.VisibleIndex = 2;
                brCol.GroupIndex = 0;
                FillCmb();
            }
            ReportData = reportHoldingPatternParamSC;        
            ReportData.DFROMDATE = reportHoldingPatternParamSC.DFROMDATE;
            // ReportData reads DataContext, which now holds this same object, so setting DTODATE
            // to the company end date here is also seen through ReportData.
            reportHoldingPatternParamSC.DTODATE = Company.Current.DENDDATE;
            ReportData.IsNewClosingRate = true;

            ReportData.IsNewClosingRate = reportHoldingPatternParamSC.IsNewClosingRate;
            reportServiceClient = ServiceFactory.GetMISReportSrvClient();
            // Every report result comes back through this handler, which clears IsLoading and
            // fills the grids.
            reportServiceClient.GetDataHoldingPatternReportCompleted += new EventHandler<GetDataHoldingPatternReportCompletedEventArgs>(_MISReportSrvClient_GetDataHoldingPatternReportCompleted);

            // Print stays off until a non-empty result arrives through HoldingPatternList.
            crudCtrl.SetEnable(ButtonType.Refresh, true);
            crudCtrl.SetEnable(ButtonType.Print, false);
            // The handler removes itself on first run, so the layout change happens only once.
            Loaded += new RoutedEventHandler(HoldingPatternReportScreen_Loaded);
        }
        #endregion

        #region Properties

        /// <summary>
        /// The criteria object is kept in DataContext so that XAML bindings and this code share one
        /// instance. The getter returns null if DataContext holds any other type.
        /// </summary>
        private ReportHoldingPatternParamSC ReportData
        {
            get
            {
                return DataContext as ReportHoldingPatternParamSC;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// The same list feeds both the main grid and the family grid. A non-empty list locks the
        /// criteria controls and enables Refresh and Print. A null or empty list unlocks the
        /// criteria, enables Refresh and disables Print.
        /// </summary>
        public List<ReportHoldingPatternSC> HoldingPatternList
        {
            get
            {
                // Returns null if the grid's ItemsSource is not a List<ReportHoldingPatternSC>.
                return gridContrl.ItemsSource as List<ReportHoldingPatternSC>;
            }
            set
            {
                gridContrl.ItemsSource = value;
                famGridCtrl.ItemsSource = value;
                if (value != null && value.Count > 0)
                {
                    SetEnableAndDisableControl(false);
                    ToolTipService.SetToolTip(gridContrl, "Double click a row to view its details");
                    crudCtrl.SetEnable(ButtonType.Refresh, true);
                    crudCtrl.SetEnable(ButtonType.Print, true);
                }
                else
                {
                    SetEnableAndDisableControl(true);
                    ToolTipService.SetToolTip(gridContrl, string.Empty);
                    crudCtrl.SetEnable(ButtonType.Refresh, true);
                    crudCtrl.SetEnable(ButtonType.Print, false);
                }
            }
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// MISReportSrvClient_GetDataHoldingPatternReportCompleted method is used for to get the result after calling service - GetDataHoldingPatternReportCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _MISReportSrvClient_GetDataHoldingPatternReportCompleted(object sender, GetDataHoldingPatternReportCompletedEventArgs e)
        {
            // The loading state is cleared before the error check, so it also ends when the call
            // fails.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The payload is a compressed ListContainer, and the row list sits at index 0.
            var result = Decompressor.DeSerialize<ListContainer>(e.Result);

            HoldingPatternList = result.GetSourceOfType<List<ReportHoldingPatternSC>>(0);
            // Keeps only rows with NVAL above zero and merges rows that share client, branch,
            // family and CIXREVANCODE, summing NFREEBAL, NVAL and NPER. Example: two matching rows
            // with NVAL 100 and 50, NFREEBAL 10 and 5, and NPER 2 and 1 become one row with 150,
            // 15 and 3. Fields outside the key and the sums, such as CDPMCODE, keep their defaults
            // in the merged row.
            compressedSource = HoldingPatternList.Where(ts => ts.NVAL > 0.0).GroupBy(item => new { item.CCLIENTBOID, item.CCLIENTNAME, item.CBRANCHCODE, item.CBRANCHNAME, item.CFAMILYCODE, item.CFAMILYNAME, item.CIXREVANCODE }).Select(
                     group => new ReportHoldingPatternSC { CCLIENTBOID = group.Key.CCLIENTBOID, CCLIENTNAME = group.Key.CCLIENTNAME, CBRANCHCODE = group.Key.CBRANCHCODE, CBRANCHNAME = group.Key.CBRANCHNAME, CFAMILYCODE = group.Key.CFAMILYCODE, CFAMILYNAME = group.Key.CFAMILYNAME, NFREEBAL = group.Sum(c => c.NFREEBAL), NVAL = group.Sum(t => t.NVAL), NPER = group.Sum(t => t.NPER), CIXREVANCODE = group.Key.CIXREVANCODE }).ToList(); //compress HoldingPatternList into compressedSource
            gridContrl1.ItemsSource = compressedSource;
            // Grouping is set after the data arrives: the DPM layout groups the main grid by DPM
            // code, and the other layout groups the family grid by branch code.
            if (ReportData.CurrWindowType == MISReportMetaData.BenpositionRPTWindowType.DPM)
                gridContrl.Columns["CDPMCODE"].GroupIndex = 0;
            else
                famGridCtrl.Columns["CBRANCHCODE"].GroupIndex = 0;
        }

        private void _MainReportSrvClient_GetHoldingTypeDetailsCompleted(object sender, GetHoldingTypeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            // FillCmb attaches this handler on each call, so it is detached on every completion,
            // error or not, to stop repeated firing on a later load.
            mainReportEClient.GetHoldingTypeDetailsCompleted -= new EventHandler<GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var result = Decompressor.DeSerialize<ListContainer>(e.Result);
            cmbHoldingType.ItemsSource = result.GetSourceOfType<ComboBoxSource>(0);
            // The first holding type is selected by default.
            cmbHoldingType.SelectedIndex = 0;
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            if (reportServiceClient != null)
            {
                reportServiceClient.Abort();
                // The client is aborted first, so no further completion reaches the handler before
                // it is detached.
                reportServiceClient.GetDataHoldingPatternReportCompleted -= new EventHandler<GetDataHoldingPatternReportCompletedEventArgs>(_MISReportSrvClient_GetDataHoldingPatternReportCompleted);
                reportServiceClient = null;
            }
            if (mainReportEClient != null)
            {
                mainReportEClient.Abort();
                mainReportEClient = null;
            }

            // Detaches the row double-click and order checkbox handlers before the controls are
            // released.
            dgvHoldingPatternView.RowDoubleClick -= new DevExpress.Xpf.Grid.RowDoubleClickEventHandler(DgvHoldingPatternView_RowDoubleClick);
            chkOrderBy.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(ChkOrder_EditValueChanged);
            // Runs the HoldingPatternList setter, which uses reportCtrl and crudCtrl. It must
            // therefore come before those fields are set to null below.
            HoldingPatternList = null;
            gridContrl.ItemsSource = null;
            dgvHoldingPatternView = null;
            gridContrl = null;

            ReportData = null;

            crudCtrl = null;

            chkNewClosingRate = null;

            chkOrderBy = null;
            cmbHoldingType = null;

            _clmnClientBoId = null;
            fgridColumn4 = null;
            gridColumn4 = null;
            _clmnClientName = null;
            fgridColumn5 = null;
            gridColumn5 = null;
            brCol = null;
            fgridColumnBr = null;
            gridColumn1 = null;
            _grdcolFreeBal = null;
            fgridColumn6 = null;
            gridColumn6 = null;
            _grdcolMarketValue = null;
            fgridColumn7 = null;
            gridColumn7 = null;
            dpummidcolumn = null;
            fgridColumn2 = null;
            gridColumn2 = null;
            famList = null;
            fgridColumn3 = null;
            gridColumn3 = null;
            famGridCtrl = null;
            gridContrl1 = null;
            ftvHoldingPatternView = null;
            _tvHoldingPatternView = null;
            dtFromDate = null;
            layoutControl = null;
            holdingTypeItem = null;
            reportCtrl = null;
        }
        #endregion

        #region Windows events
        /// <summary>
        /// HoldingPatternReportScreen_Loaded method is used for initialise after the window loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HoldingPatternReportScreen_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= new RoutedEventHandler(HoldingPatternReportScreen_Loaded);
            reportCtrl.borderReport.Orientation = System.Windows.Controls.Orientation.Vertical;
        }

        /// <summary>
        /// DgvHoldingPatternView_RowDoubleClick method is used for showing the holding detail of the selected row.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvHoldingPatternView_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            // All three grid views share this handler, so the row is read from the current item
            // of the grid that owns the clicked view.
            DataViewBase view = sender as DataViewBase;
            // Falls back to the main grid's current item when the sender is not a view with a data
            // control.
            ReportHoldingPatternSC rowItem = (view != null && view.DataControl != null ? view.DataControl.CurrentItem : gridContrl.CurrentItem) as ReportHoldingPatternSC;
            if (rowItem != null)
            {
                HoldingPatternReportZoom zoomWindow = new HoldingPatternReportZoom(rowItem, ReportData);
                // The detail window is modal and receives the clicked row together with the shared
                // criteria object.
                zoomWindow.ShowDialog();
            }
        }

        #endregion

        #region IBaseControl Members

        public string GetTitle()
        {

            // Also sets the tab header as a side effect.
            TabHeader = "Holding Pattern Report";
            return "Holding Pattern Report";
        }

        public Operations GetCRUDControl()
        {
            return crudCtrl;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Links the toolbar buttons to this screen: Refresh sends the request, Excel exports
            // and Clear resets. The buttons have no action until this runs.
            crudCtrl.RefreshFunc = GetReportDetails;
            crudCtrl.ExcelFunc = PrintReport;
            crudCtrl.ClearFunc = ClearData;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Focus goes to the back office selector when the company has several DPs, and
                // otherwise to the client radio button.
                if (Company.IsMultiDP)
                {
                    return reportCtrl.cmbBackOffice;
                }
                else
                {
                    return reportCtrl.radBtnClient;
                }
            }
        }

        private bool GetReportDetails()
        {
            // If validation fails, no request is sent and Refresh reports failure.
            if (!MyValidationHelper.IsValid(this))
            {
                ShowValidationError();
                return false;
            }
            IsLoading = true;

            ReportData.Type = null;
            ReportData.Type = null;
            // Builds Type as a comma-separated list of the trimmed NValueMember of each selected
            // item. Example: selections with values 1 and 3 give "1" on the first pass, while Type
            // is still null, and "1,3" on the second pass.
            foreach (ComboBoxData item in ((LookUpEditBase)cmbHoldingType).SelectedItems)
            {
                ReportData.Type += ((ReportData.Type == null) ? "" : ",") + item.NValueMember.ToString().Trim();
            }

            // The sort order is read again from the checkbox at request time. An unchecked or null
            // value gives ascending order.
            ReportData.CORDER = chkOrderBy.IsChecked.GetValueOrDefault() ? "ShowOrderByDESC" : "ShowOrderByASC";

            // The call returns at once. The result and the end of the loading state arrive in the
            // completion handler.
            reportServiceClient.GetDataHoldingPatternReportAsync(ReportData);
            return true;
        }
        private bool ClearData()
        {
            // Setting the list to null unlocks the criteria and disables Print through the
            // property setter.
            HoldingPatternList = null;
            compressedSource = null;
            gridContrl1.ItemsSource = null;
            crudCtrl.SetEnable(ButtonType.Refresh, true);
            crudCtrl.SetEnable(ButtonType.Print, false);
            // Focus returns to the same control that DefaultFocusableControl picks.
            if (Company.IsMultiDP)
                SetFocus(reportCtrl.cmbBackOffice);
            else
                SetFocus(reportCtrl.radBtnClient);
            return true;
        }
        private bool PrintReport()
        {
            SetHeader();
            // The export takes its header from SetHeader, which must run first.
            dgvHoldingPatternView.ExportToExcel(true);
            return true;
        }
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// SetEnableAndDisableControl method is used for Enable and Disable control on condition.
        /// </summary>
        /// <param name="flag"></param>
        private void SetEnableAndDisableControl(bool flag)
        {
            // True enables the grdForms controls and the report criteria control. False locks them
            // while results are shown.
            MyControlManager.IsEnabled(this, "grdForms", flag);
            reportCtrl.IsEnabled = flag;
        }
        private void FillCmb()
        {
            IsLoading = true;
            mainReportEClient.GetHoldingTypeDetailsCompleted += new EventHandler<GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);
            // Sends the holding type request with a null argument. The completion handler fills
            // and selects the combo box.
            mainReportEClient.GetHoldingTypeDetailsAsync(null);
        }
        private void ChkOrder_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {

            // A null value leaves CORDER as it was. GetReportDetails sets it again from the
            // checkbox anyway.
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    ReportData.CORDER = "ShowOrderByDESC";
                }
                else
                {
                    ReportData.CORDER = "ShowOrderByASC";

                }
            }
        }
        #endregion

        private void SetHeader()
        {
            StringBuilder header = new StringBuilder();
            // The first header line is the title plus the from date in day/month/year form. The
            // Family window type gets the plain title, and any other type gets the DPM-wise title.
            header.Append(string.Format("{0} {1:dd/MM/yyyy}{2}", (ReportData.CurrWindowType == MISReportMetaData.BenpositionRPTWindowType.Family ? "Holding Pattern Report" : "DPM Wise Holding Pattern"), ReportData.DFROMDATE, Environment.NewLine));
            header.Append(string.Format("{0:dd/MM/yyyy}{1}", ReportData.DMARKETDATE, Environment.NewLine));
            // The third line is the NDPID of the first company whose NFIRMNUMBER matches the
            // criteria.
            header.Append(string.Format("{0}", Data.Companies.Where(ts => ts.NFIRMNUMBER == ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));
            this.dgvHoldingPatternView.CustomReportHeader = header.ToString();
        }
    }
}
