/*
 * Shows a tool window, owned by the main window, with the client open/close detail rows for the
 * parameter it is given. The constructor makes that parameter the DataContext, turns on the grid's
 * loading panel, subscribes to the service's completion event and starts the async request. The
 * completion handler then either reports the service error or puts the returned rows into the grid
 * and hides the loading panel.
 */
using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for ClientStatusZoom.xaml
    /// </summary>
    public partial class ClientStatusZoom
    {
        private MISReportRef.MISReportSrvClient _MISReportSrvClient;

        public ClientStatusZoom(ClientStatusOpenCloseParam vClientStatusOpenCloseParam)
        {
            this.InitializeComponent();

            // The owner must be set before the window is shown so that CenterOwner has a window to
            // center on.
            this.Owner = System.Windows.Application.Current.MainWindow;
            this.ShowInTaskbar = false;
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            this.WindowStyle = System.Windows.WindowStyle.ToolWindow;

            DataContext = vClientStatusOpenCloseParam;
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            gridClientStatus.ShowLoadingPanel = true;
            // The handler is attached before the async call is started so that the completion
            // event cannot be missed.
            _MISReportSrvClient.GetClientOpenCloseZoomCompleted +=
                _MISReportSrvClient_GetClientOpenCloseZoomCompleted;
            _MISReportSrvClient.GetClientOpenCloseZoomAsync(vClientStatusOpenCloseParam);
        }

        public List<ClientOpenCloseSC> _ClientOpenCloseSCList
        {
            // The getter returns null whenever the grid's source is not a List<ClientOpenCloseSC>.
            get { return gridClientStatus.ItemsSource as List<ClientOpenCloseSC>; }
            set { gridClientStatus.ItemsSource = value; }
        }

        void _MISReportSrvClient_GetClientOpenCloseZoomCompleted(object sender,
            MISReportRef.GetClientOpenCloseZoomCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }

            // The result is a serialized ListContainer, and its source at index 0 holds the rows.
            var cListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            _ClientOpenCloseSCList = cListContainer.GetSourceOfType<List<ClientOpenCloseSC>>(0);
            gridClientStatus.ShowLoadingPanel = false;
        }
    }
}
