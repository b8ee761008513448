/*
 * A report screen that fetches an LD financial statement for a firm and date range from the main
 * report service, shows it in a grid and can export it to Excel. The constructor fills the filter
 * object with the current firm and the company's start and end dates and sets the toolbar button
 * states. IntializeCRUD routes the toolbar's Refresh, Clear and Excel actions to this control.
 * Refresh stamps the financial year and summary flag onto the filter, attaches the completion
 * handler and starts the async call. The handler detaches itself, deserializes the first list and
 * binds it. Clear resets the grid and re-enables the filter panel, and Dispose aborts the client
 * and drops its control references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Reports;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using System.Text;

namespace BelmeRa.Report.Type
{
    public partial class LdDpFinancialStatementReport : AppControls.BaseControl, AppControls.IBaseControl
    {
        /// <summary>
        /// Rows bound to the grid. The list is replaced by each completed fetch and by Clear, and
        /// set to null on Dispose.
        /// </summary>
        public List<LdDpFinantialStSC> lstLDDPFinancialData = new List<LdDpFinantialStSC>();

        public LdDpFinancialStatementReport()
        {
            InitializeComponent();
            // Summary mode is selected by default.
            rdSummaryMode.IsChecked = true;

            // Default filter: the current firm number and the current company's start and end
            // dates. The panel bindings can change these values.
            vLdDpFinantialStSC = new LdDpFinantialStSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE
            };           
            this._MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // Save starts disabled; Refresh enables it and Clear disables it again.
            CRUD.SetEnable(ButtonType.Save, false);
            CRUD.SetEnable(ButtonType.Refresh, true);
            CRUD.SetEnable(ButtonType.Clear, true);

        }

        /// <summary>
        /// The filter object lives as the panel's DataContext. The setter first assigns null so the
        /// bindings re-evaluate even when the same instance is assigned again.
        /// </summary>
        public LdDpFinantialStSC vLdDpFinantialStSC
        {
            get { return pnlLDDPFinancialReport.DataContext as LdDpFinantialStSC; }
            set { 
                pnlLDDPFinancialReport.DataContext = null; 
                pnlLDDPFinancialReport.DataContext = value;
            }

        }

        /// <summary>
        /// Enables or disables the filter panel by its name. Clear passes true to re-enable it.
        /// </summary>
        void IF(bool vDetail)
        {
            MyControlManager.IsEnabled(this, "pnlLDDPFinancialReport", vDetail);
        }

        #region IBaseControl Members

        public string GetTitle()
        {
            return "LD Financial Statement";
        }
        BelmeRa.MainReportRef.MainReportSrvClient _MainReportSrvClient;
        #region IDisposable Members

        /// <summary>
        /// Abort stops any pending call before the handler is detached. Removing with a new
        /// delegate instance works because delegates compare by target and method. After this,
        /// every named control is null, so the control must not be used again.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetClientLDFinanceDataCompleted -= new EventHandler<BelmeRa.MainReportRef.GetClientLDFinanceDataCompletedEventArgs>(_MainReportSrvClient_GetClientLDFinanceDataCompleted);
                _MainReportSrvClient = null;
            }
            vLdDpFinantialStSC = null;
            dgvLDDPFinancialView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvOpeningBalanceView_RowDoubleClick);
            cmbCompany = null;
            grdMainGrid.ItemsSource = null;
            dgvLDDPFinancialView = null;
            CRUD = null;
            clmLddpCode = null;
            grdMainGrid = null;
            lytLDDPFinancialReport = null;
            LayoutItemOfGrid = null;
            pnlLDDPFinancialReport = null;
            clmDescription = null;
            rdSummaryMode = null;
            rdDetailedMode = null;
            lstLDDPFinancialData = null;
        }

        #endregion

        #endregion


        #region IBaseControl Members

        public AppControls.Operations GetCRUDControl()
        {
            return CRUD;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Save gets no handler here. Only Refresh, Clear and Excel are routed to this control.
            CRUD.RefreshFunc = Refresh;
            CRUD.ClearFunc = Clear;  
            CRUD.ExcelFunc = ExcelFunc;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // In multi-DP mode focus goes to the company combo; otherwise it goes to the
                // control itself.
                if (Company.IsMultiDP)
                    return cmbCompany;
                else
                    return this;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Returns true at once. The data arrives later in the completion handler, which also
        /// clears IsLoading.
        /// </summary>
        bool Refresh()
        {
            CRUD.SetEnable(ButtonType.Save, true);
            CRUD.SetEnable(ButtonType.Refresh, true);
            IsLoading = true;           

            // The financial year always comes from the current company, not from the panel.
            vLdDpFinantialStSC.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            if (rdDetailedMode.IsChecked == true)
            {
                clmDescription.Visible = false;
                vLdDpFinantialStSC.Summary = true;
            }
            else
            {
                clmDescription.Visible = true;
                vLdDpFinantialStSC.Summary = false;
            }
            _MainReportSrvClient.GetClientLDFinanceDataCompleted += new EventHandler<BelmeRa.MainReportRef.GetClientLDFinanceDataCompletedEventArgs>(_MainReportSrvClient_GetClientLDFinanceDataCompleted);
            // The second argument is "BRANCH" for a branch login and "HO" otherwise.
            _MainReportSrvClient.GetClientLDFinanceDataAsync(vLdDpFinantialStSC, ModuleHelper.IsBranchLogin ? "BRANCH" : "HO", null);

            return true;
        }

        void _MainReportSrvClient_GetClientLDFinanceDataCompleted(object sender, BelmeRa.MainReportRef.GetClientLDFinanceDataCompletedEventArgs e)
        {
            // IsLoading is cleared before the error check, so the indicator stops on failure as
            // well.
            IsLoading = false;
            _MainReportSrvClient.GetClientLDFinanceDataCompleted -= new EventHandler<BelmeRa.MainReportRef.GetClientLDFinanceDataCompletedEventArgs>(_MainReportSrvClient_GetClientLDFinanceDataCompleted);
            if (e.Error != null)
            {

                var eType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            var vListContainer = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);

            // Only the first list (index 0) in the container is used.
            lstLDDPFinancialData = vListContainer.GetSourceOfType<List<LdDpFinantialStSC>>(0);
            grdMainGrid.ItemsSource = lstLDDPFinancialData;
        }

        bool ExcelFunc()
        {
            var reportTitle = "LD Financial Statement";
            StringBuilder stringBuilder = new StringBuilder();
            // The first line is the title, the second is "Period : from to to" with both dates in
            // dd-MMM-yyyy format, and each line ends with a newline.
            stringBuilder.Append(string.Format("{0}{3}Period : {1} to {2}{3}", reportTitle, vLdDpFinantialStSC.DFROMDATE.ToString("dd-MMM-yyyy"), vLdDpFinantialStSC.DTODATE.ToString("dd-MMM-yyyy"), Environment.NewLine));
            // Shows the NDPID of the company whose firm number matches the filter.
            stringBuilder.Append(string.Format("Company : {0}", Data.Companies.Where(c => c.NFIRMNUMBER == vLdDpFinantialStSC.NFIRMNUMBER).FirstOrDefault().NDPID));
         
            dgvLDDPFinancialView.CustomReportHeader = stringBuilder.ToString();
            // The header must be set before exporting so that it appears in the sheet.
            dgvLDDPFinancialView.ExportToExcel(true);
            return true;
        }

        bool Clear()
        {
            // A new empty list is assigned rather than clearing the old one, so any earlier
            // reference to the previous list is left unchanged.
            lstLDDPFinancialData = new List<LdDpFinantialStSC>();
            grdMainGrid.ItemsSource = lstLDDPFinancialData;
            this.IF(true);
            this.CRUD.SetEnable(ButtonType.Save, false);
            this.CRUD.SetEnable(ButtonType.Refresh, true);
            this.CRUD.SetEnable(ButtonType.Clear, true);
            // Focus returns to the company combo or to the control, following
            // DefaultFocusableControl.
            SetFocus(this.DefaultFocusableControl);
            return true;
        }
        #endregion

        private void DgvOpeningBalanceView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {

        }
    }
}
