/*
 * Report screen that loads annual income transaction rows from a service and shows them in a grid.
 * The DataContext holds the search criteria, which the constructor sets to the selected firm and
 * the company's date range. Refresh sends these criteria to the service asynchronously. The
 * completion handler fills the grid and locks the filter controls until Clear resets the criteria
 * and unlocks them. IntializeCRUD wires Refresh, Clear and the Excel export to the toolbar, and
 * Dispose aborts the service client and removes its handler.
 */
using System;
using AppControls;
using DevExpress.XtraReports.UI;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using BelmeRa.Model.Reports.Main_Reports;


namespace BelmeRa.Report.Type
{
    public partial class AnnulIncomeTranValue : BaseControl, IBaseControl
    {
        BelmeRa.MainReportRef.MainReportSrvClient MainReportSrvClient;

        public List<AnnulIncomeTranValueSC> lstAnnulIncomeTran = new List<AnnulIncomeTranValueSC>();

        public AnnulIncomeTranValue()
        {
            InitializeComponent();
            this.MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            this.AnnulIncomeTranValueSCP = new AnnulIncomeTranValueSC()
            {
                NFIRMNUMBER = dcFirmNumber.SelectedFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE,
            };
        }

        /// <summary>
        /// The criteria object is the control's DataContext; the getter returns null if the
        /// DataContext holds another type.
        /// </summary>
        public AnnulIncomeTranValueSC AnnulIncomeTranValueSCP
        {
            get { return base.DataContext as AnnulIncomeTranValueSC; }
            set { base.DataContext = value; }
        }

        #region CRUD

        private bool Refresh()
        {
            base.IsLoading = true;
            // The handler is added on each call and removed when that call completes, so repeated
            // refreshes do not stack handlers.
            MainReportSrvClient.GetAnnualIncomeTranValueDataCompleted += new EventHandler<BelmeRa.MainReportRef.GetAnnualIncomeTranValueDataCompletedEventArgs>(_MainReportSrvClient_GetAnnualIncomeTranValueDataCompleted);
            MainReportSrvClient.GetAnnualIncomeTranValueDataAsync(AnnulIncomeTranValueSCP);
            return true;
        }

        private void _MainReportSrvClient_GetAnnualIncomeTranValueDataCompleted(object sender, BelmeRa.MainReportRef.GetAnnualIncomeTranValueDataCompletedEventArgs e)
        {
            base.IsLoading = false;
            // Removing the handler first keeps one handler per request, matching the add in
            // Refresh.
            MainReportSrvClient.GetAnnualIncomeTranValueDataCompleted -= new EventHandler<BelmeRa.MainReportRef.GetAnnualIncomeTranValueDataCompletedEventArgs>(_MainReportSrvClient_GetAnnualIncomeTranValueDataCompleted);

            // On a service error a message is shown and the filters stay enabled, so the criteria
            // can be changed and the refresh run again.
            if (e.Error != null)
            {
                var exp = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // Filters are locked once data arrives, and only Clear enables them again.
            ControlsEnabled(false);
            var container = Decompressor.DeSerialize<Model.ListContainer>(e.Result);
            // The rows are the first source in the deserialized container. The grid is set only
            // for a non-empty list, so a null or empty result leaves the previous grid contents in
            // place.
            lstAnnulIncomeTran = container.GetSourceOfType<List<AnnulIncomeTranValueSC>>(0);
            if (lstAnnulIncomeTran != null)
            {
                if (lstAnnulIncomeTran.Count > 0)
                {
                    gridControl.ItemsSource = lstAnnulIncomeTran;
                }
            }
        }

        private bool ExcelGridData()
        {
            this.tableView.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// Restores the constructor's date range, clears the client, branch filter and grid, then
        /// unlocks the filters.
        /// </summary>
        private bool Clear()
        {
            AnnulIncomeTranValueSCP.DFROMDATE = Company.Current.DSTARTDATE;
            AnnulIncomeTranValueSCP.DTODATE = Company.Current.DENDDATE;
            AnnulIncomeTranValueSCP.CCLIENTBOID = null;
            AnnulIncomeTranValueSCP.CCLIENTNAME = null;

            branchFamily1.ClearAll();
            gridControl.ItemsSource = null;
            ControlsEnabled(true);
            return true;
        }

        #endregion

        #region IBase Members

        public string GetTitle()
        {
            return Properties.Resources.AnnulIncomeTranValueRegisterTitle;
        }

        public Operations GetCRUDControl()
        {
            return operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            operations.RefreshFunc = Refresh;
            operations.ClearFunc = Clear;
            operations.ExcelFunc = ExcelGridData;
        }

        #endregion

        #region IBase Members

        /// <summary>
        /// Focus starts on the firm selector when Company.IsMultiDP is set, otherwise on the start
        /// date editor.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl { get { return Company.IsMultiDP ? dcFirmNumber : (System.Windows.Controls.Control)startDateEdit; } }

        #endregion

        #region IBase Members

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region Dispose-IDisposable Members
        public void Dispose()
        {
            // The client is aborted before its handler is removed, so any call still running is
            // dropped. The fields are then nulled to release the controls.
            if (this.MainReportSrvClient != null)
            {
                this.MainReportSrvClient.Abort();
                this.MainReportSrvClient.GetAnnualIncomeTranValueDataCompleted -= new EventHandler<BelmeRa.MainReportRef.GetAnnualIncomeTranValueDataCompletedEventArgs>(_MainReportSrvClient_GetAnnualIncomeTranValueDataCompleted);
                this.MainReportSrvClient = null;
            }
            this.AnnulIncomeTranValueSCP = null;
            this.branchFamily1 = null;
            this.dcFirmNumber = null;
            this.operations = null;
            this.gridControl = null;
            this.tableView = null;
            this.startDateEdit = null;
            this.toDateEdit = null;
            this.layoutControl1 = null;
            this.filterGroup = null;
            this.lstAnnulIncomeTran = null;
        }
        #endregion

        #region Private methods


        /// <summary>
        /// Toggles the toolbar through MyControlManager and the three branch-filter controls
        /// directly; false locks them and true unlocks them.
        /// </summary>
        private void ControlsEnabled(bool status)
        {
            MyControlManager.IsEnabled(this, "operations", status);
            branchFamily1.cboProject.IsEnabled = status;
            branchFamily1.cboBranch_V2.IsEnabled = status;
            branchFamily1.txtClient.IsEnabled = status;
        }

        #endregion

    }
}
