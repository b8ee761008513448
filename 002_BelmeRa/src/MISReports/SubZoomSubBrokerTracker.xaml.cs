/*
 * A modal tool window, owned by and centred on the application's main window, that requests
 * sub-zoom rows for the given filter as soon as it is constructed and shows them in its grid. The
 * loading panel stays visible until rows are bound, and the completion handler detaches itself
 * after its first call, so each window handles one result.
 */
using System.Collections.Generic;
using System.Windows;
using DevExpress.Xpf.Core;
using BelmeRa.Model;
using BelmeRa.Report;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.MISReports;
using BelmeRa.MISReportRef;


namespace BelmeRa.MISReports
{
    public partial class SubZoomSubBrokerTracker : DXWindow
    {
        /// <summary>
        /// Each window creates its own client in the constructor and uses it for that single
        /// request.
        /// </summary>
        readonly MISReportRef.MISReportSrvClient _MISReportSrvClient;
        public SubZoomSubBrokerTracker(ReportSubbrokertrackerParam vReportSubbrokertrackerParam)
        {
            InitializeComponent();
            // Parent Control Windows 
            Owner = System.Windows.Application.Current.MainWindow;
            // Hidden from the taskbar because it is owned by the main window.
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = System.Windows.WindowStyle.ToolWindow;
            DataContext = vReportSubbrokertrackerParam;

            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            dgvSubBrokerTackerSubZoomView.ShowLoadingPanel = true;
            // Subscribed before the call starts so its completion is not missed.
            _MISReportSrvClient.GetDataForSubbrokertrackerSubZoomCompleted += _MISReportSrvClient_GetDataForSubbrokertrackerSubZoomCompleted;
            _MISReportSrvClient.GetDataForSubbrokertrackerSubZoomAsync(vReportSubbrokertrackerParam, null);
        }

        public System.Collections.IList _SubZoomSubBrokerTrackerlist
        {
            get { return dgvSubBrokerTackerSubZoomView.ItemsSource as System.Collections.IList; }
            set { dgvSubBrokerTackerSubZoomView.ItemsSource = value; }
        }


        private void _MISReportSrvClient_GetDataForSubbrokertrackerSubZoomCompleted(object sender, MISReportRef.GetDataForSubbrokertrackerSubZoomCompletedEventArgs e)
        {
            // Only one request is made per window, so the handler detaches on its first run.
            _MISReportSrvClient.GetDataForSubbrokertrackerSubZoomCompleted -= _MISReportSrvClient_GetDataForSubbrokertrackerSubZoomCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            var vlist = Decompressor.DeSerialize<Model.ListContainer>(e.Result);
            _SubZoomSubBrokerTrackerlist = vlist.GetSourceOfType<List<ReportSubbrokertrackerSubZoomSC>>(0);
            // Hidden only after the rows are bound.
            dgvSubBrokerTackerSubZoomView.ShowLoadingPanel = false;
        }
    }
}
