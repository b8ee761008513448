/*
 * Shows an owned tool window listing pledge detail rows for one pledgor over a date range. The
 * constructor copies the filter values into a ReportPledgeSC that becomes the DataContext, turns
 * on the grid's loading panel, subscribes to the proxy's completion event and starts the
 * asynchronous fetch. The completion handler reports an error in a message box or binds the
 * deserialized rows to the grid, then hides the loading panel.
 */
using System;
using System.Collections;
using System.Windows;
using DevExpress.Xpf.Core;
using BelmeRa.Model;
using AppControls;
using BelmeRa.Model.MISReports;

namespace BelmeRa.MISReports
{
    public partial class PledgeDetailsZoom : DXWindow
    {
        #region Class Level Variables

        //Variable holding the instance of the proxy client
        MISReportRef.MISReportSrvClient vMISReportSvrClient;

        #endregion

        #region Constructor

        public PledgeDetailsZoom(ReportPledgeParamSC vReportPledgeParamSC)
        {
            InitializeComponent();

            // Setting the owner lets CenterOwner below center the window over the main window.
            this.Owner = System.Windows.Application.Current.MainWindow;
            this.ShowInTaskbar = false;
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            this.WindowStyle = System.Windows.WindowStyle.ToolWindow;

            this.PledgeZoomData = new ReportPledgeSC();

            vMISReportSvrClient = ServiceFactory.GetMISReportSrvClient();

            //Set values in filter section
            PledgeZoomData.CCLIENTBOID = vReportPledgeParamSC.CPLEDGORBOID;
            // The pledgor id from the parameters is stored in the client id field.
            PledgeZoomData.CCLIENTNAME = vReportPledgeParamSC.CCLIENTNAME;
            PledgeZoomData.DFROMDATE = vReportPledgeParamSC.DFROMDATE;
            PledgeZoomData.DTODATE = vReportPledgeParamSC.DTODATE;
            // The dates show in the filter section in day-month-year form.
            this.txtDateFrom.Text = PledgeZoomData.DFROMDATE.ToString("dd-MMM-yyyy");
            this.txtDateTo.Text = PledgeZoomData.DTODATE.ToString("dd-MMM-yyyy");

            this.grdPledgeDetails.ShowLoadingPanel = true;

            //Register the event
            vMISReportSvrClient.GetDataForPledgeZoomCompleted += new EventHandler<MISReportRef.GetDataForPledgeZoomCompletedEventArgs>(MISReportSrvClient_GetDataForPledgeZoomCompleted);

            // The handler is subscribed before this call so the completion event is not missed; no
            // user state is passed.
            vMISReportSvrClient.GetDataForPledgeZoomAsync(vReportPledgeParamSC, null);

        }
        #endregion

        #region Property

        public ReportPledgeSC PledgeZoomData
        {
            // Returns null when the DataContext is not a ReportPledgeSC.
            get { return this.DataContext as ReportPledgeSC; }
            set { this.DataContext = value; }
        }

        public IList PledgeZoomDetailList
        {
            // Returns null when the grid's source is not an IList.
            get { return grdPledgeDetails.ItemsSource as IList; }
            set { grdPledgeDetails.ItemsSource = value; }
        }

        #endregion

        #region Events

        /// <summary>
        /// This event occurs after the data is retrieved for the Pledge Zoom screen.
        /// This function takes the result retrieved, and assigns it to the list which is shown in the UI.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MISReportSrvClient_GetDataForPledgeZoomCompleted(object sender, MISReportRef.GetDataForPledgeZoomCompletedEventArgs e)
        {
            //Unregister event.
            vMISReportSvrClient.GetDataForPledgeZoomCompleted -= MISReportSrvClient_GetDataForPledgeZoomCompleted;

            if (e.Error != null)
            {
                MessageBox.Show(Convert.ToString(e.Error));
            }
            else
            {
                // The result is decoded into a container whose first slot holds the pledge detail
                // rows.
                ListContainer vLstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                this.PledgeZoomDetailList = vLstContainer.GetSourceOfType<System.Collections.Generic.List<ReportPledgeSC>>(0);

            }
            // Runs after both the error and the success branch, so the loading panel is always
            // hidden.
            grdPledgeDetails.ShowLoadingPanel = false;
        }

        #endregion
    }
}
