/*
 * Shows a modal tool window, owned by the main window, that fetches a transaction sub-zoom list
 * from the MIS report service for the parameter object it is given and displays it in a grid. The
 * parameter object is kept as the window's DataContext. The constructor wires the completion
 * handler and then starts the asynchronous request. When the service returns, the handler either
 * reports the error or deserializes the compressed result and binds its first list to the grid.
 * Columns get display masks while the grid auto-generates them.
 */
using System;
using System.Collections;
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Reports;
using BelmeRa.MISReportRef;
using System.Windows.Controls;

namespace BelmeRa.MISReports
{
    public partial class TransactionBreakupSubZoom : DXWindow
    {
        /// <summary>
        /// A service client is created for each window, and its completion event is what fills the
        /// grid.
        /// </summary>
        MISReportSrvClient _MISReportSrvClient;
        public TransactionBreakupSubZoom(ReportTransactionBreakupParam vReportTransactionBreakupParam)
        {
            this.InitializeComponent();
            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;
            // Setting the DataContext first means bindings see the parameters and the request
            // below sends the same object.
            _ReportSubZoomData = vReportTransactionBreakupParam;
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // The loading panel stays visible until the completion handler clears it.
            dgvTransactionBreakupSubZoom.ShowLoadingPanel = true;
            // The handler is subscribed before the async call starts, so the completion cannot
            // fire unobserved.
            _MISReportSrvClient.GettransactionBreakupSubZoomListCompleted += new EventHandler<GettransactionBreakupSubZoomListCompletedEventArgs>(_MISReportSrvClient_GettransactionBreakupSubZoomListCompleted);
            _MISReportSrvClient.GettransactionBreakupSubZoomListAsync(_ReportSubZoomData);
        }

        #region Properties

        /// <summary>
        /// Reads and writes the grid's ItemsSource directly, and the getter yields null if the
        /// source is not an IList.
        /// </summary>
        public IList _TransactionBreakupSubZoomlist
        {
            get
            {
                return dgvTransactionBreakupSubZoom.ItemsSource as IList;
            }
            set
            {
                dgvTransactionBreakupSubZoom.ItemsSource = value;
            }
        }

        /// <summary>
        /// Backed by DataContext, so the getter returns null whenever DataContext holds any other
        /// type.
        /// </summary>
        public ReportTransactionBreakupParam _ReportSubZoomData
        {
            get { return DataContext as ReportTransactionBreakupParam; }
            set { DataContext = value; }
        }

        #endregion

        /// <summary>
        /// Runs once per generated column. The execution date column and the three DDP quantity
        /// columns get a masked display and a right-aligned total style, and all other columns keep
        /// their defaults.
        /// </summary>
        private void dgvTransactionBreakupSubZoom_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {
            GridColumn column = e.Column as GridColumn;
            if (column != null)
            {
                if (column.FieldName == "CEXECUTIONDATE")
                {
                    // With MaskUseAsDisplayFormat the mask also formats values in read-only cells,
                    // not only during editing.
                    DevExpress.Xpf.Editors.Settings.TextEditSettings dfgv = new DevExpress.Xpf.Editors.Settings.TextEditSettings
                    {
                        Mask = BelmeRa.BLL.General.GlobalVariable.DateMask,
                        MaskType = DevExpress.Xpf.Editors.MaskType.Numeric,
                        MaskUseAsDisplayFormat = true
                    };
                    column.EditSettings = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
                    column.EditSettings = dfgv;
                    column.TotalSummaryContentStyle = this.Resources["TotalsRightAlignStyle"] as Style;
                }
                else if (column != null && column.FieldName == "NDDPBALANCE" || column.FieldName == "NDDPPLEDGED" || column.FieldName == "NDDPFREEBALANCE")
                {
                    DevExpress.Xpf.Editors.Settings.TextEditSettings dfgv = new DevExpress.Xpf.Editors.Settings.TextEditSettings
                    {
                        Mask = BelmeRa.BLL.General.GlobalVariable.QuantityMask,
                        MaskType = DevExpress.Xpf.Editors.MaskType.Numeric,
                        MaskUseAsDisplayFormat = true
                    };
                    column.EditSettings = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
                    column.EditSettings = dfgv;
                    column.TotalSummaryContentStyle = this.Resources["TotalsRightAlignStyle"] as Style;

                }
            }
        }

        /// <summary>
        /// On error it shows the service error and returns, leaving the grid's items as they were.
        /// </summary>
        private void _MISReportSrvClient_GettransactionBreakupSubZoomListCompleted(object sender, GettransactionBreakupSubZoomListCompletedEventArgs e)
        {
            dgvTransactionBreakupSubZoom.ShowLoadingPanel = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            // The result is a compressed, serialized ListContainer, and source index 0 holds the
            // sub-zoom rows.
            BelmeRa.Model.ListContainer listResult = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
            _TransactionBreakupSubZoomlist = listResult.GetSourceOfType<System.Collections.Generic.List<ReportTransactionBreakupSubZoomSC>>(0);
            dgvTransactionBreakupSubZoom.ShowLoadingPanel = false;
        }
    }
}
