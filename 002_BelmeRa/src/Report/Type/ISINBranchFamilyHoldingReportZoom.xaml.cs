/*
 * Shows a tool window with the branch-level or family-level holdings of one ISIN, which it loads
 * asynchronously from the main report service. The constructor sets the parameter object as the
 * DataContext, attaches the completion handler and starts the request. The handler detaches
 * itself, deserializes the result into the grid and builds a printed report header from the same
 * parameters. Double-clicking a row opens a modal transaction view for that row's firm and client,
 * together with the ISIN and start date from the parameters. The window type given at construction
 * decides both the header text and whether double-click does anything.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using BelmeRa.Model.Reports;
using DevExpress.Xpf.Grid;
using System.Text;
using BelmeRa.Model;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for ISINBranchFamilyHoldingReportZoom.xaml
    /// </summary>
    public partial class ISINBranchFamilyHoldingReportZoom : DevExpress.Xpf.Core.DXWindow
    {
        /// <summary>
        /// Holds the grid rows. The setter shows a double-click hint tooltip only when the list has
        /// at least one row, and clears the tooltip for a null or empty list.
        /// </summary>
        public List<BranchHoldZoomSC> _BranchHoldZoomZoomlist
        {
            get { return dgvBranchHoldZoomlist.ItemsSource as List<BranchHoldZoomSC>; }
            set
            {
                dgvBranchHoldZoomlist.ItemsSource = value;
                if (value != null && value.Count > 0)
                    System.Windows.Controls.ToolTipService.SetToolTip(this.dgvBranchHoldZoomlist, "Double Click Cell to View Transactions of Branch / Family");
                else
                    System.Windows.Controls.ToolTipService.SetToolTip(this.dgvBranchHoldZoomlist, string.Empty);
            }
        }
        /// <summary>
        /// Created once per window. Its completion event is attached in the constructor and
        /// detached in the handler after a single call.
        /// </summary>
        private BelmeRa.MainReportRef.MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// The parameters are kept as the window's DataContext, so XAML bindings and this code read
        /// the same object.
        /// </summary>
        private IsinBranchFamilyHoldParamSC ReportDataZoom
        {
            get { return this.DataContext as IsinBranchFamilyHoldParamSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Only the branch-wise and family-wise holding types have an effect here, choosing the
        /// header layout and turning on row drill-down.
        /// </summary>
        private WindowType mWindowType;

        public ISINBranchFamilyHoldingReportZoom(IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC, WindowType vWindowType)
        {
            InitializeComponent();

            // Window WindowOwner Section
            this.Owner = System.Windows.Application.Current.MainWindow;
            this.ShowInTaskbar = false;
            // Centring works because the owner has just been set to the main window.
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.WindowStyle = WindowStyle.ToolWindow;

            // data intialization
            ReportDataZoom = vIsinBranchFamilyHoldParamSC;
            mWindowType = vWindowType;

            // services intailizaton 
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();

            // event asign
            dgvBranchHoldZoomlist.ShowLoadingPanel = true;

            // The handler is attached before the async call starts, so the completion cannot be
            // missed.
            _MainReportSrvClient.GetBranchHoldingZoomCompleted += new EventHandler<BelmeRa.MainReportRef.GetBranchHoldingZoomCompletedEventArgs>(_MainReportSrvClient_GetBranchHoldingZoomCompleted);

            // The loading panel switched on above stays visible until the completion handler hides
            // it.
            _MainReportSrvClient.GetBranchHoldingZoomAsync(vIsinBranchFamilyHoldParamSC, mWindowType, null);
        }

        private void DgvBranchHoldingReportZoomView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Nothing happens when no row is focused.
            if (dgvBranchHoldingReportZoomView.FocusedRowData.Row != null)
            {
                if ((mWindowType == WindowType.ReportISINBranchWiseHolding) || (mWindowType == WindowType.ReportISINFamilyWiseHolding))
                {
                    var vBranchHoldZoomSC = dgvBranchHoldingReportZoomView.FocusedRowData.Row as BranchHoldZoomSC;
                    // The row supplies the firm number and client BO id and name, and the window
                    // parameters supply the ISIN code, short name and start date.
                    var mTransationZooming = new Controls.TransationZooming(vBranchHoldZoomSC.NFIRMNUMBER, ReportDataZoom.CISINCODE, ReportDataZoom.CISINSHORTNAME, vBranchHoldZoomSC.CCLIENTBOID, vBranchHoldZoomSC.CCLIENTNAME, ReportDataZoom.DFROMDATE);
                    mTransationZooming.ShowDialog();
                }
            }
        }
        void _MainReportSrvClient_GetBranchHoldingZoomCompleted(object sender, BelmeRa.MainReportRef.GetBranchHoldingZoomCompletedEventArgs e)
        {
            // Detaching here means a later call on this client would not re-enter this handler.
            _MainReportSrvClient.GetBranchHoldingZoomCompleted -= new EventHandler<BelmeRa.MainReportRef.GetBranchHoldingZoomCompletedEventArgs>(_MainReportSrvClient_GetBranchHoldingZoomCompleted);

            // On error a message is shown and the loading panel is hidden. The grid keeps whatever
            // it had before.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                dgvBranchHoldZoomlist.ShowLoadingPanel = false;
                return;
            }

            var vListContainer = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);

            // Only the first list (index 0) in the container is used. Assigning through the
            // property also updates the tooltip.
            _BranchHoldZoomZoomlist = vListContainer.GetSourceOfType<List<BranchHoldZoomSC>>(0);

            // The loading panel is hidden only inside these two branches, so for any other window
            // type it stays visible.
            if (mWindowType == WindowType.ReportISINBranchWiseHolding)
            {
                var vStringBuilder = new StringBuilder();

                // Each line is "label: code-name", for example "Branch: 01-Main", followed by the
                // ISIN line and the date line.
                vStringBuilder.AppendLine(string.Format("Branch: {0}-{1}", ReportDataZoom.CBRANCHCODE, ReportDataZoom.CBRANCHNAME));
                vStringBuilder.AppendLine(string.Format("ISIN : {0}-{1}", ReportDataZoom.CISINCODE, ReportDataZoom.CISINSHORTNAME));
                vStringBuilder.AppendLine(string.Format("Date :{0}", ReportDataZoom.DFROMDATE));

                dgvBranchHoldingReportZoomView.CustomReportHeader = vStringBuilder.ToString();
                dgvBranchHoldZoomlist.ShowLoadingPanel = false;
            }
            else if (mWindowType == WindowType.ReportISINFamilyWiseHolding)
            {
                var vStringBuilder = new StringBuilder();

                vStringBuilder.AppendLine(string.Format("Family: {0}-{1}", ReportDataZoom.CFAMILYCODE, ReportDataZoom.CFAMILYNAME));
                vStringBuilder.AppendLine(string.Format("ISIN : {0}-{1}", ReportDataZoom.CISINCODE, ReportDataZoom.CISINSHORTNAME));
                vStringBuilder.AppendLine(string.Format("Date :{0}", ReportDataZoom.DFROMDATE));

                dgvBranchHoldingReportZoomView.CustomReportHeader = vStringBuilder.ToString();
                dgvBranchHoldZoomlist.ShowLoadingPanel = false;
            }
        }

        public void Dispose()
        {

        }
    }
}
