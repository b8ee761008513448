/*
 * Shows a modal tool window that lists a zoom-level transaction breakup for the given parameter
 * object, fetched asynchronously from the MIS report service. The parameter object is the window's
 * DataContext and is shared with the child window. When results arrive, the handler switches the
 * tax columns according to ISGST, may hide the client name column, and then binds the rows.
 * Double-clicking a row writes that row's bill number and client fields into the same parameter
 * object, then opens TransactionBreakupSubZoom with it. The sub-zoom query therefore carries this
 * window's filters plus the chosen row's keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Reports;
using BelmeRa.MISReportRef;

namespace BelmeRa.MISReports
{
    public partial class TransactionBreakupZoom : DXWindow
    {
        MISReportSrvClient _MISReportSrvClient;
        public TransactionBreakupZoom(ReportTransactionBreakupParam vReportTransactionBreakupParam)
        {
            this.InitializeComponent();
            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;

            // This instance is mutated later by the row double-click handler, so it is not a
            // private copy.
            _ReportZoomData = vReportTransactionBreakupParam;
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            dgvTransactionBreakupZoom.ShowLoadingPanel = true;
            _MISReportSrvClient.GettransactionBreakupZoomListCompleted += new EventHandler<GettransactionBreakupZoomListCompletedEventArgs>(_MISReportSrvClient_GettransactionBreakupZoomListCompleted);
            // Sends the constructor argument, which is the same object now held in DataContext.
            _MISReportSrvClient.GettransactionBreakupZoomListAsync(vReportTransactionBreakupParam);
        }

        #region Properties

        public IList _TransactionBreakupZoomlist
        {
            get { return dgvTransactionBreakupZoom.ItemsSource as IList; }
            // The setter also manages the grid tooltip. A non-empty list shows the double-click
            // hint, and a null or empty list clears it.
            set
            {
                this.dgvTransactionBreakupZoom.ItemsSource = value;
                if (value != null && value.Count > 0)
                    ToolTipService.SetToolTip(dgvTransactionBreakupZoom, "Double Click Row to View Client's Transaction Details");
                else
                    ToolTipService.SetToolTip(dgvTransactionBreakupZoom, string.Empty);
            }
        }

        public ReportTransactionBreakupParam _ReportZoomData
        {
            get { return DataContext as ReportTransactionBreakupParam; }
            set { DataContext = value; }
        }

        #endregion

        /// <summary>
        /// Quantity columns get the quantity mask and return immediately. The ISIN column gets the
        /// ISIN mask. Every other column keeps its default editor.
        /// </summary>
        private void dgvTransactionBreakupZoom_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {
            GridColumn column = e.Column as GridColumn;
            if (column != null)
            {
                if (column.FieldName == "NCREDITQTY" || column.FieldName == "NDEBITQTY" || column.FieldName == "NBALANCE")
                {
                    DevExpress.Xpf.Editors.Settings.TextEditSettings dsf = new DevExpress.Xpf.Editors.Settings.TextEditSettings
                    {
                        Mask = BelmeRa.BLL.General.GlobalVariable.QuantityMask,
                        MaskType = DevExpress.Xpf.Editors.MaskType.Numeric,
                        MaskUseAsDisplayFormat = true
                    };
                    column.EditSettings = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
                    column.EditSettings = dsf;
                    column.TotalSummaryContentStyle = this.Resources["TotalsRightAlignStyle"] as Style;
                    return;
                }
            }
            if (column != null)
            {

                if (column.FieldName == "ISIN")
                {
                    DevExpress.Xpf.Editors.Settings.TextEditSettings dsf = new DevExpress.Xpf.Editors.Settings.TextEditSettings
                    {
                        Mask = BelmeRa.BLL.General.GlobalVariable.ISINMask,
                        MaskType = DevExpress.Xpf.Editors.MaskType.Numeric,
                        MaskUseAsDisplayFormat = true
                    };
                    column.EditSettings = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
                    column.EditSettings = dsf;
                    column.TotalSummaryContentStyle = this.Resources["TotalsRightAlignStyle"] as Style;

                }
            }
        }
        /// <summary>
        /// GetFocusedRow returns the row under focus. If it is null or not a
        /// ReportTransactionBreakupZoom, nothing opens.
        /// </summary>
        private void dgvTransactionBreakupView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            ReportTransactionBreakupZoom zoom = dgvTransactionBreakupZoom.GetFocusedRow() as ReportTransactionBreakupZoom;
            if (zoom != null)
            {
                // Overwrites fields on the shared parameter object, so they stay set after the
                // child closes until the next double-click replaces them. For example, bill number
                // 1234 becomes the string "1234".
                _ReportZoomData.CBillNo = Convert.ToString(zoom.NBILLNUMBER);
                _ReportZoomData.CFROMCLIENTID = zoom.CCLIENTBOID;
                _ReportZoomData.CFROMCLIENTNAME = zoom.CCLIENTNAME;
                TransactionBreakupSubZoom st = new TransactionBreakupSubZoom(_ReportZoomData);
                // ShowDialog blocks here until the sub-zoom window closes.
                st.ShowDialog();
            }
        }

        /// <summary>
        /// On a service error it shows the error and returns before any column changes or binding.
        /// </summary>
        private void _MISReportSrvClient_GettransactionBreakupZoomListCompleted(object sender, GettransactionBreakupZoomListCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
                
            // Columns are looked up by field name. When ISGST is true, the CGST columns are hidden
            // and the IGST and SGST columns are shown, and when it is false the reverse applies.
            dgvTransactionBreakupZoom.Columns["NCGSTRATE1"].Visible = !_ReportZoomData.ISGST;
            dgvTransactionBreakupZoom.Columns["NCGSTAMT1"].Visible = !_ReportZoomData.ISGST;
            dgvTransactionBreakupZoom.Columns["NCGSTRATE2"].Visible = !_ReportZoomData.ISGST;

            dgvTransactionBreakupZoom.Columns["NIGSTRATE1"].Visible = _ReportZoomData.ISGST;
            dgvTransactionBreakupZoom.Columns["NIGSTAMT1"].Visible = _ReportZoomData.ISGST;
            dgvTransactionBreakupZoom.Columns["NIGSTRATE2"].Visible = _ReportZoomData.ISGST;
            dgvTransactionBreakupZoom.Columns["NIGSTAMT2"].Visible = _ReportZoomData.ISGST;
            dgvTransactionBreakupZoom.Columns["NIGSTRATE3"].Visible = _ReportZoomData.ISGST;
            dgvTransactionBreakupZoom.Columns["NIGSTAMT3"].Visible = _ReportZoomData.ISGST;

            dgvTransactionBreakupZoom.Columns["NSGSTRATE1"].Visible = _ReportZoomData.ISGST;
            dgvTransactionBreakupZoom.Columns["NSGSTAMT1"].Visible = _ReportZoomData.ISGST;


            // Case-sensitive comparison with "Y". Any other value, including null, leaves the
            // client name column visible as generated.
            if (_ReportZoomData.CAPPLYTOALLHOLDERS == "Y")
                dgvTransactionBreakupZoom.Columns["CCLIENTNAME"].Visible = false;
            BelmeRa.Model.ListContainer listResult = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
            // Assigning through the property also updates the tooltip according to the row count.
            _TransactionBreakupZoomlist = listResult.GetSourceOfType<List<ReportTransactionBreakupZoom>>(0);
            dgvTransactionBreakupZoom.ShowLoadingPanel = false;
        }
    }
}
