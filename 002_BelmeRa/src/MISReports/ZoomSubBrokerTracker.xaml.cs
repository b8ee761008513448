/*
 * Loads a sub-broker tracker zoom report from the MIS report service and shows its debit and
 * credit rows in two grids of a modal tool window. The constructor keeps the parameter object as
 * the window's DataContext, shows loading panels on both grids and starts an asynchronous service
 * call. The completion handler unsubscribes itself, deserializes the result into a list container
 * and fills both grids. Double-clicking a row in either grid copies that row's counterparty fields
 * and a side flag into the same parameter object, then opens a further drill-down dialog with it.
 */
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using BelmeRa.MISReportRef;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows.Threading;
using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.Parameters;
using AppControls;
using System.Windows;
using System.ServiceModel;


namespace BelmeRa.MISReports
{
    public partial class ZoomSubBrokerTracker : DXWindow
    {
        #region private Variables

        /// <summary>
        /// Created in the constructor; its completed event is attached there and detached in the
        /// completion handler.
        /// </summary>
        private MISReportSrvClient _MisCOmmSrvClient = null;

        #endregion

        /// <summary>
        /// The setter binds the list to the credit grid and sets the report-found tooltip only when
        /// the list has at least one item; an empty or null list clears the tooltip. The getter
        /// returns null if the grid source is not an IList.
        /// </summary>
        public IList _SubBrokerTrackerZoomlistCredit
        {
            get
            {
                return dgvCreditView.ItemsSource as IList;
            }
            set
            {
                dgvCreditView.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        ToolTipService.SetToolTip(dgvCreditView, Constants.StatusMessage.ReportFound);
                    }
                    else
                    {
                        ToolTipService.SetToolTip(dgvCreditView, string.Empty);
                    }
                }
                else
                {
                    ToolTipService.SetToolTip(dgvCreditView, string.Empty);
                }
            }
        }
        /// <summary>
        /// Same binding and tooltip rule as the credit list, applied to the debit grid.
        /// </summary>
        public IList _SubBrokerTrackerZoomlistDedit
        {
            get
            {
                return dgvDebitView.ItemsSource as IList;
            }
            set
            {
                dgvDebitView.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        ToolTipService.SetToolTip(dgvDebitView, Constants.StatusMessage.ReportFound);
                    }
                    else
                    {
                        ToolTipService.SetToolTip(dgvDebitView, string.Empty);
                    }
                }
                else
                {
                    ToolTipService.SetToolTip(dgvDebitView, string.Empty);
                }
            }
        }

        /// <summary>
        /// Stored as the DataContext so the window's bindings see it; the getter returns null if
        /// the DataContext holds another type.
        /// </summary>
        public ReportSubbrokertrackerParam ZoomData
        {
            get { return DataContext as ReportSubbrokertrackerParam; }
            set { DataContext = value; }
        }

        #region Constructor Methods
        public ZoomSubBrokerTracker(ReportSubbrokertrackerParam vReportSubbrokertrackerParam)
        {
            InitializeComponent();
            Owner = System.Windows.Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = System.Windows.WindowStyle.ToolWindow;
            _MisCOmmSrvClient = ServiceFactory.GetMISReportSrvClient();
            ZoomData = vReportSubbrokertrackerParam;
            dgvCreditView.ShowLoadingPanel = true;
            dgvDebitView.ShowLoadingPanel = true;
            // Attached before the asynchronous call starts so the completion is delivered to this
            // window.
            _MisCOmmSrvClient.GetDataForSubbrokertrackerZoomCompleted += new EventHandler<GetDataForSubbrokertrackerZoomCompletedEventArgs>(_MISReportSrvClient_GetDataForSubbrokertrackerZoomCompleted);
            _MisCOmmSrvClient.GetDataForSubbrokertrackerZoomAsync(ZoomData, null);
        }
        #endregion

        private void DgvCreditView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Nothing opens when no row is focused or the focused row is of another type.
            ReportSubbrokertrackerZoomSC vReportSubbrokertrackerZoomSC = dgvCreditView.GetFocusedRow() as ReportSubbrokertrackerZoomSC;
            if (vReportSubbrokertrackerZoomSC != null)
            {
                // The shared parameter object is changed in place, so the caller's object and any
                // earlier drill-down values are overwritten on every double-click.
                ZoomData.CDEBITCREDIT = "C";
                ZoomData.cdrcr = "DP";
                ZoomData.ccounterdp = vReportSubbrokertrackerZoomSC.CCOUNTERDP;
                ZoomData.ccounterbenid = vReportSubbrokertrackerZoomSC.CCOUNTERBENID;
                ZoomData.CCOUNTDP = vReportSubbrokertrackerZoomSC.CCOUNTDP;
                SubZoomSubBrokerTracker vSubZoomSubBrokerTracker = new SubZoomSubBrokerTracker(ZoomData);
                vSubZoomSubBrokerTracker.ShowDialog();
            }
        }

        private void DgvDebitView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            ReportSubbrokertrackerZoomSC vReportSubbrokertrackerZoomSC = dgvDebitView.GetFocusedRow() as ReportSubbrokertrackerZoomSC;
            if (vReportSubbrokertrackerZoomSC != null)
            {
                // Debit rows send "D" and "BO", where credit rows send "C" and "DP".
                ZoomData.CDEBITCREDIT = "D";
                ZoomData.cdrcr = "BO";
                ZoomData.ccounterdp = vReportSubbrokertrackerZoomSC.CCOUNTERDP;
                ZoomData.ccounterbenid = vReportSubbrokertrackerZoomSC.CCOUNTERBENID;
                ZoomData.CCOUNTDP = vReportSubbrokertrackerZoomSC.CCOUNTDP;
                SubZoomSubBrokerTracker vSubZoomSubBrokerTracker = new SubZoomSubBrokerTracker(ZoomData);
                bool? vDialogResult = vSubZoomSubBrokerTracker.ShowDialog();
            }
        }

        #region Completed Events

        private void _MISReportSrvClient_GetDataForSubbrokertrackerZoomCompleted(object sender, GetDataForSubbrokertrackerZoomCompletedEventArgs e)
        {
            // A new delegate instance still removes the handler, because delegates compare equal
            // by target and method.
            _MisCOmmSrvClient.GetDataForSubbrokertrackerZoomCompleted -= new EventHandler<GetDataForSubbrokertrackerZoomCompletedEventArgs>(_MISReportSrvClient_GetDataForSubbrokertrackerZoomCompleted);
            if (e.Error != null)
            {
                // The method returns here, before the grids are filled.
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            ListContainer vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Entry 0 of the container holds the debit rows and entry 1 the credit rows. An entry
            // of another type casts to null, which leaves that grid empty with no tooltip.
            _SubBrokerTrackerZoomlistDedit = vListContainer[0] as List<ReportSubbrokertrackerZoomSC>;
            _SubBrokerTrackerZoomlistCredit = vListContainer[1] as List<ReportSubbrokertrackerZoomSC>;
            // The loading panels are cleared only after both grids have received their lists.
            dgvCreditView.ShowLoadingPanel = false;
            dgvDebitView.ShowLoadingPanel = false;
        }
        #endregion
    }

}
