/*
 * Shows import/export zoom rows in a tool window over the main window and lets the user export
 * them to Excel or save them through the inspection reports service. The constructor wires the
 * CRUD save, validate and Excel delegates and subscribes to the save completion event. It then
 * assigns the rows, and the rows decide whether Save and Excel are enabled. Save sends a
 * serialized payload with the demand id asynchronously.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using BelmeRa.InspectionReportsRef;
using BelmeRa.Model.MISReports;
using System.Collections.Generic;
using System.Windows;

namespace BelmeRa.MISReports
{
    using A = AllStrings.D;
    public partial class ReportImpExpZoom : DXWindow
    {
        #region ReportImpExpZoom variables --------------------------------------------------------
        InspectionReportsSrvClient _InspectionReportsSrvClient;
        int nImpExpDmdId = 0;
        int nImpExpAlrtId = 0;
        string nImpExpAlrtDesc = string.Empty;
        #endregion

        #region ReportImpExpZoom Constructor ----------------<*>
        public ReportImpExpZoom(List<ReportImpExpZoomSC> lstReportImpExpZoom)
        {
            InitializeComponent();
            // Setting the main window as Owner lets CenterOwner place this window over it, and
            // ShowInTaskbar false keeps it off the taskbar.
            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;

            CRUD.InitializeComponent();
            CRUD.SaveFunc = Save;
            CRUD.ValidateFunc = Validate;
            CRUD.ExcelFunc = ExcelData;

            _InspectionReportsSrvClient = ServiceFactory.GetInspectionReportsSrvClient();
            _InspectionReportsSrvClient.SaveZoomAlertSummaryCompleted += _InspectionReportsSrvClient_SaveZoomAlertSummaryCompleted;

            CRUD.SetEnable(ButtonType.Save, false);
            CRUD.SetEnable(ButtonType.Excel, false);
            // Assigned last because the setter calls CRUD.SetEnable, which needs the CRUD control
            // to be initialized first.
            _DgvReportImpExpZoom = lstReportImpExpZoom;
        }
        #endregion

        #region ReportImpExpZoom Properties ----------------<*>
        /// <summary>
        /// A null or empty list disables both Save and Excel; any rows enable both.
        /// </summary>
        public List<ReportImpExpZoomSC> _DgvReportImpExpZoom
        {
            get
            {
                return dgvReportImpExpZoom.ItemsSource as List<ReportImpExpZoomSC>;
            }
            set
            {
                dgvReportImpExpZoom.ItemsSource = value;
                if (value != null && value.Count > 0)
                {
                    CRUD.SetEnable(ButtonType.Save, true);
                    CRUD.SetEnable(ButtonType.Excel, true);
                }
                else
                {
                    CRUD.SetEnable(ButtonType.Save, false);
                    CRUD.SetEnable(ButtonType.Excel, false);
                }
            }
        }
        #endregion

        #region ReportImpExpZoom Functions ----------------<*>
        private bool ClearData()
        {
            _DgvReportImpExpZoom = null;
            return true;
        }

        private bool ExcelData()
        {
            mReportAmcRefundScreen.ExportToExcel(true);
            return true;
        }

        private bool Validate()
        {
            // Always passes, so validation never blocks a save.
            return true;
        }

        /// <summary>
        /// Returns false without sending anything when the grid has no source. True only means the
        /// request was sent, not that the save succeeded.
        /// </summary>
        private bool Save()
        {
            if (dgvReportImpExpZoom.ItemsSource == null)
                return false;
            _InspectionReportsSrvClient.SaveZoomAlertSummaryAsync(GetDataToSave(), nImpExpDmdId);
            return true;
        }

        private byte[] GetDataToSave()
        {
            IList<ReportImpExpZoomSC> SelectedReports = mReportAmcRefundScreen.GetSelectedRows<ReportImpExpZoomSC>();
            return Decompressor.Serialize(nImpExpAlrtDesc);
        }
        #endregion

        #region ReportImpExpZoom Button Events ----------------<*>
        void _InspectionReportsSrvClient_SaveZoomAlertSummaryCompleted(object sender, SaveZoomAlertSummaryCompletedEventArgs e)
        {
            var error = e.Error;
        }
        #endregion

        #region Generated ReportImpExpZoom Class Functions ---------------------------------------->
        public string GetTitle()
        {
            // The title comes from the localized string table.
            return A.X(AllStrings.ImportExportZoomView);
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
