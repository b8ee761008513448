/*
 * Shows detail rows for one obligation bill report entry in a tool window over the main window.
 * The constructor fills two header text boxes from the entry, turns on the grid's loading panel
 * and starts an asynchronous service call with the entry and its parameters. The completion
 * handler turns the panel off, unsubscribes itself, and either shows a communication error or
 * deserializes the result and binds it to the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using DevExpress.XtraReports;

using AppControls;
using BelmeRa.Model;
using BelmeRa.MainReportRef;
using BelmeRa.Model.Reports.Main_Reports;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for ObligatoryBillReportZoom.xaml
    /// </summary>
    public partial class ObligatoryBillReportZoom : DevExpress.Xpf.Core.DXWindow
    {
        #region Fields

        /// <summary>
        /// Kept as a field so the completion handler can unsubscribe from the same client instance.
        /// </summary>
        MainReportSrvClient client;

        #endregion

        #region Constractor

        public ObligatoryBillReportZoom(ObligationBillReportSC vObligationBillReportSC, ObligationBillParamSC vObligationBillParamSC)
        {
            InitializeComponent();

            // Setting the owner is what lets CenterOwner position the window over the main window.
            this.Owner = System.Windows.Application.Current.MainWindow;
            this.ShowInTaskbar = false;
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            this.WindowStyle = System.Windows.WindowStyle.ToolWindow;
            

            client = ServiceFactory.GetMainReportSrvClient();
            txtInwardNo.Text = vObligationBillReportSC.CCLIENTBOID;
            txtNPORemarks.Text = vObligationBillReportSC.CCLIENTNAME;
            
            grdTrialBalance.ShowLoadingPanel = true;
            // Subscribed before the call starts so the completion event cannot be missed.
            client.GetObligationReportZoomDetailsCompleted += new EventHandler<GetObligationReportZoomDetailsCompletedEventArgs>(_MainReportSrvClient_GetObligationReportZoomDetailsCompleted);
            client.GetObligationReportZoomDetailsAsync(vObligationBillReportSC, vObligationBillParamSC);
        }

        #endregion

        #region EventHandler

        void _MainReportSrvClient_GetObligationReportZoomDetailsCompleted(object sender, GetObligationReportZoomDetailsCompletedEventArgs e)
        {
            grdTrialBalance.ShowLoadingPanel = false;
            // Removing a new delegate instance works because delegates compare equal by target and
            // method.
            client.GetObligationReportZoomDetailsCompleted -= new EventHandler<GetObligationReportZoomDetailsCompletedEventArgs>(_MainReportSrvClient_GetObligationReportZoomDetailsCompleted);

            // On failure the grid keeps no items source.
            if (e.Error != null)
            {
                MyMessageBox _MyMessageBox = MyMessageHelper.ShowMessage(BelmeRa.Resources.Reports.UIMessages.Opps_there_is_a_problem_while_COMMUNICATING_to_our_Server, null);
                return;
            }

            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Only the list at index 0 of the container is shown.
            grdTrialBalance.ItemsSource = _ListContainer.GetSourceOfType<List<ObligationBillReportZoomSC>>(0);

        }

        #endregion
    }
}
