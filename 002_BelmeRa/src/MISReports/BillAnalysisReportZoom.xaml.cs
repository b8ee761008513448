/*
 * Shows the bill-level drill-down for one row of the bill analysis report in a modal-style tool
 * window. The constructor copies the selected row's limits into the request, starts an
 * asynchronous fetch and makes the request the DataContext. The completion handler fills the grid.
 * Double-clicking a grid row opens a BillZoom dialog for that bill over the same date range.
 * Closing the window aborts the client, detaches the handler and drops the grid references.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Masters.Client;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Masters;
using AppControls;
using DevExpress.Xpf.Controls;
using DevExpress.Xpf.Core;
using System.Windows.Threading;
using BelmeRa.Model.Reports;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for BillAnalysisReportZoom.xaml
    /// </summary>
    public partial class BillAnalysisReportZoom : DXWindow
    {
        #region Service Member
        MISReportSrvClient MISReportService;
        #endregion

        #region PROPERTIES

        /// <summary>
        /// The request object also supplies the from and to dates that are passed on to BillZoom on
        /// double-click.
        /// </summary>
        public ReportBillAnalysisReportParamSC _ReportZoomData
        {
            get { return this.DataContext as ReportBillAnalysisReportParamSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// The copy tooltip appears only when the grid has rows, and a null or empty list clears
        /// it.
        /// </summary>
        public List<BillAnalysisZoomSC> BillAnalysisList
        {
            get { return this.dgvBillAnalysisView.ItemsSource as List<BillAnalysisZoomSC>; }
            set
            {
                this.dgvBillAnalysisView.ItemsSource = value;
                if (value != null && value.Count > 0)
                {
                    ToolTipService.SetToolTip(dgvBillAnalysisView, MessageResources.MessageCopyTip);
                }
                else
                {
                    ToolTipService.SetToolTip(dgvBillAnalysisView, string.Empty);
                }
            }
        }

        #endregion

        public BillAnalysisReportZoom(ReportBillAnalysisReportParamSC vReportBillAnalysisReportParamSC, ReportBillAnalysisReportSC vReportBillAnalysisReportSC)
        {
            InitializeComponent();

            // The window is owned by and centred on the main window, and it stays out of the
            // taskbar.
            this.Owner = Application.Current.MainWindow;
            this.ShowInTaskbar = false;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.WindowStyle = System.Windows.WindowStyle.ToolWindow;

            // The loading panel stays up until the completion handler hides it.
            this.dgvBillAnalysisView.ShowLoadingPanel = true;

            MISReportService = ServiceFactory.GetMISReportSrvClient();
            // The summary row's CMAXLIMIT and CMINLIMIT are written into the request before it is
            // sent, so the query carries that row's limits.
            vReportBillAnalysisReportParamSC.cmaxlimit = vReportBillAnalysisReportSC.CMAXLIMIT;
            vReportBillAnalysisReportParamSC.cminlimit = vReportBillAnalysisReportSC.CMINLIMIT;
            // Subscribing before the async call starts ensures the completion cannot be raised
            // without a listener.
            this.MISReportService.GetDataForBillAnalysisReportZoomCompleted += new EventHandler<GetDataForBillAnalysisReportZoomCompletedEventArgs>(_MISReportSrvClient_GetDataForBillAnalysisReportZoomCompleted);
            this.MISReportService.GetDataForBillAnalysisReportZoomAsync(vReportBillAnalysisReportParamSC);
            this._ReportZoomData = vReportBillAnalysisReportParamSC;
            // All cleanup hangs on Closed, so it runs only once the window has actually closed.
            this.Closed += BillAnalysisReportZoom_Closed;
        }

        #region EVENTS

        private void BillAnalysisReportZoom_Closed(object sender, EventArgs e)
        {
            if (MISReportService != null)
            {
                MISReportService.Abort();
            }

            // Detaching the handler after the abort means a late completion no longer reaches this
            // window.
            this.MISReportService.GetDataForBillAnalysisReportZoomCompleted -= new EventHandler<GetDataForBillAnalysisReportZoomCompletedEventArgs>(_MISReportSrvClient_GetDataForBillAnalysisReportZoomCompleted);
            this.BillAnalysisList = null;
            dgvBillAnalysisView.ItemsSource = null;
            // The grid references are nulled only after ItemsSource is cleared, so the rows are
            // released first.
            tblBillAnalysisView = null;
            dgvBillAnalysisView = null;
        }

        private void _MISReportSrvClient_GetDataForBillAnalysisReportZoomCompleted(object sender, GetDataForBillAnalysisReportZoomCompletedEventArgs e)
        {
            // The panel is hidden before the error check, so it goes away on both paths.
            dgvBillAnalysisView.ShowLoadingPanel = false;
            if (e.Error != null)
            {
                // On error the grid is left without rows and only the message is shown.
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }

            ListContainer mDataList = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The first source in the container (index 0) holds the drill-down rows.
            BillAnalysisList = mDataList.GetSourceOfType<List<BillAnalysisZoomSC>>(0);

        }

        private void DgvBillAnalysisView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // If the focused row is not a BillAnalysisZoomSC, nothing opens.
            BillAnalysisZoomSC s= dgvBillAnalysisView.GetFocusedRow() as BillAnalysisZoomSC;
            if(s!=null)
            {
                // The bill number is converted to a string, bill and client details come from the
                // row, and the date range comes from this window's request.
                BillZoom _BillZoom = new BillZoom(new BillZoomSC() {  CBILLNO= Convert.ToString(s.CBILLNUMBER),DBILLDATE=s.DBILLDATE,CCLIENTBOID=s.CCLIENTBOID,DFROMDATE= _ReportZoomData.DFROMDATE,DTODATE=_ReportZoomData.DTODATE,CCLIENTNAME= s.CCLIENTNAME});
                // The dialog blocks until closed, and its result is not used.
                bool? ndialog = _BillZoom.ShowDialog();
            }
        }

        #endregion
    }
}
