/*
 * Opens a tool window over the main window that lists detail rows for the report criteria it is
 * given. The constructor binds the criteria as DataContext, turns on the grid's loading panel,
 * attaches the completion handler and starts an async service request with the criteria and
 * option. When the request completes, the handler hides the panel and detaches itself. It then
 * either shows the service error or unpacks the compressed result into the grid.
 */
using DevExpress.Xpf.Core;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Cheque_Book;
using System;
using System.Collections.Generic;
using System.Windows;

namespace BelmeRa.Report.Type.MasterReports.Cheque_Book
{
    /// <summary>
    /// Interaction logic for ZoomReportCheckBookMasters.xaml
    /// </summary>
    public partial class ZoomReportCheckBookMasters : DXWindow
    {
        MainReportRef.MainReportSrvClient _MainReportSrvClient;

        public ZoomReportCheckBookMasters(RptPoaIssueChqBookSC vRptPoaIssueChqBookSC, string vOption)
        {
            InitializeComponent();
            // Setting the main window as owner lets CenterOwner on the next line place this window
            // over it.
            this.Owner = Application.Current.MainWindow;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.ShowInTaskbar = false;
            this.WindowStyle = WindowStyle.ToolWindow;
            this.Title = vOption + "(ZOOM) - Report";

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();

            GridControl1.ShowLoadingPanel = true;
            this.DataContext = vRptPoaIssueChqBookSC;

            // The handler is attached before the request starts, so the completion event has a
            // listener.
            _MainReportSrvClient.GetPoaIssueZoomDataCompleted +=
                  new EventHandler<MainReportRef.GetPoaIssueZoomDataCompletedEventArgs>(_MainReportSrvClient_GetPoaIssueZoomDataCompleted);
            _MainReportSrvClient.GetPoaIssueZoomDataAsync(vRptPoaIssueChqBookSC, vOption, null);

        }

        #region "Method Definition"
        public List<ZoomRptPoaIssueChqBookSC> _ZoomRptPoaIssueChqBookSCList
        {
            // Gives null if the grid holds a source of another type.
            get { return GridControl1.ItemsSource as List<ZoomRptPoaIssueChqBookSC>; }
            set { GridControl1.ItemsSource = value; }
        }

        public RptPoaIssueChqBookSC _RptPoaIssueChqBookSCPARAM
        {
            get { return DataContext as RptPoaIssueChqBookSC; }
            set { this.DataContext = value; }
        }

        #endregion

        #region "Event"

        void _MainReportSrvClient_GetPoaIssueZoomDataCompleted(object sender, MainReportRef.GetPoaIssueZoomDataCompletedEventArgs e)
        {
            GridControl1.ShowLoadingPanel = false;

            // A new delegate for the same method and target matches the attached one, so this
            // removes it.
            _MainReportSrvClient.GetPoaIssueZoomDataCompleted -=
            new EventHandler<MainReportRef.GetPoaIssueZoomDataCompletedEventArgs>(_MainReportSrvClient_GetPoaIssueZoomDataCompleted);
            // On error the loading panel is already hidden and the grid keeps its previous source.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }

            var retlst = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Only the list at index 0 of the container is shown.
            _ZoomRptPoaIssueChqBookSCList = retlst.GetSourceOfType<List<ZoomRptPoaIssueChqBookSC>>(0);
            
        }
        #endregion

    }
}
