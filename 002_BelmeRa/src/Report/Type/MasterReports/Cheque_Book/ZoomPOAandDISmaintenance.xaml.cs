/*
 * Tool window that asks the main report service for zoom rows of an inventory maintenance report
 * as soon as it is built, then shows them in one grid. The flag passed in picks which row type is
 * read from the reply. The flag reaches the callback as the call's user state. The handler
 * detaches itself on the first reply, so each window serves one request.
 */
using System.Windows;
using System;
//Added User defined namespace
using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.Model.Reports.Cheque_Book;

namespace BelmeRa.Report.Type.MasterReports.Cheque_Book
{
    /// <summary>
    /// Interaction logic for ZoomPOAandDISmaintenance.xaml
    /// </summary>
    public partial class ZoomPOAandDISmaintenance
    {
        MainReportRef.MainReportSrvClient MainReportSrvClientP;

        public ZoomPOAandDISmaintenance(ReportDISInventoryMaintenanceSC vReportDISInventoryMaintenanceSC, int vInvFlag, string mTitle)
        {
            InitializeComponent();
            MainReportSrvClientP = ServiceFactory.GetMainReportSrvClient();

            // Owned by the main window and centred on it, with no taskbar entry of its own.
            this.Owner = Application.Current.MainWindow;
            this.ShowInTaskbar = false;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.WindowStyle = WindowStyle.ToolWindow;

            this.DataContext = vReportDISInventoryMaintenanceSC;
            this.ReportDISInventoryMaintenance_Rpt.ShowLoadingPanel = true;
            this.Title = mTitle;

            MainReportSrvClientP.GetRptAllInventMaintainDataZoomCompleted += new EventHandler<MainReportRef.GetRptAllInventMaintainDataZoomCompletedEventArgs>(_MainReportSrvClient_GetRptAllInventMaintainDataZoomCompleted);
            // The flag is sent both as a service argument and as the user state, which is how the
            // completed handler later learns which list type to read.
            MainReportSrvClientP.GetRptAllInventMaintainDataZoomAsync(vReportDISInventoryMaintenanceSC, vInvFlag,vInvFlag);
        }

        public object ZoomPOAandDISmaintenanceDatalist
        {
            get { return this.ReportDISInventoryMaintenance_Rpt.ItemsSource; }
            set { this.ReportDISInventoryMaintenance_Rpt.ItemsSource = value; }
        }
        public ReportDISInventoryMaintenanceSC _ReportDISInventoryMaintenanceParam
        {
            get { return this.DataContext as ReportDISInventoryMaintenanceSC; }
            set { this.DataContext = value; }
        }

        void _MainReportSrvClient_GetRptAllInventMaintainDataZoomCompleted(object sender, MainReportRef.GetRptAllInventMaintainDataZoomCompletedEventArgs e)
        {
            this.ReportDISInventoryMaintenance_Rpt.ShowLoadingPanel = false;
            // Delegate removal matches by target and method, so this new instance detaches the one
            // added in the constructor.
            MainReportSrvClientP.GetRptAllInventMaintainDataZoomCompleted -= new EventHandler<MainReportRef.GetRptAllInventMaintainDataZoomCompletedEventArgs>(_MainReportSrvClient_GetRptAllInventMaintainDataZoomCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }

            // For example, a window built with flag 3 gets back 3 here and binds
            // ZoomBranchOutwardSC rows.
            int vInvFlag = Convert.ToInt32(e.UserState);

            ListContainer oList = Decompressor.DeSerialize<ListContainer>(e.Result);

            // Flags 1 to 5 select ZoomInwardChqBookSC, ZoomClientOutwardSC, ZoomBranchOutwardSC,
            // ZoomPOAOutwardSC or ZoomDistroySC, each read from the container's first entry; any
            // other flag leaves the grid unchanged.
            if (vInvFlag == 1)
            {
                ZoomPOAandDISmaintenanceDatalist = oList.GetSourceOfType<List<ZoomInwardChqBookSC>>(0);
            }
            else if (vInvFlag == 2)
            { ZoomPOAandDISmaintenanceDatalist = oList.GetSourceOfType<List<ZoomClientOutwardSC>>(0); }
            else if (vInvFlag == 3)
            { ZoomPOAandDISmaintenanceDatalist = oList.GetSourceOfType<List<ZoomBranchOutwardSC>>(0); }

            else if (vInvFlag == 4)
            { ZoomPOAandDISmaintenanceDatalist = oList.GetSourceOfType<List<ZoomPOAOutwardSC>>(0); }
            else if (vInvFlag == 5)
            { ZoomPOAandDISmaintenanceDatalist = oList.GetSourceOfType<List<ZoomDistroySC>>(0); }
        }

        public void Dispose()
        {

            if (MainReportSrvClientP != null)
            {
                // Aborting ends a request that is still in flight, so its callback does not fill a
                // closed window.
                MainReportSrvClientP.Abort();
                MainReportSrvClientP = null;
            }
        }

    }
}
