/*
 * A tool window that, as soon as it is built, requests suspended-ISIN holding rows for one client
 * BO ID and from-date, and shows a loading panel until the reply arrives. The completion handler
 * first detaches itself, so this window handles a single reply. It then deserializes the rows into
 * the grid and fills the client BO ID and name boxes from the first row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for ExceptionalReporting.xaml
    /// </summary>
    public partial class ExcepRptForSuspendedISINHolding : DevExpress.Xpf.Core.DXWindow
    {
        #region Private Members

        private MISReportSrvClient _MISReportSrvClient;

        #endregion

        #region Constructor

        /// <summary>
        /// The window is owned by the main window, centred on it and kept off the taskbar. The row
        /// object becomes the DataContext; the parameter object supplies only DFROMDATE.
        /// </summary>
        public ExcepRptForSuspendedISINHolding(ExceptionalReportParamSC vExceptionalReportParamSC, ExceptionalReportSC vExceptionalReportSC)
        {
            InitializeComponent();
            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;
            DataContext = vExceptionalReportSC;
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            dgvSuspendedISINHoldingRpt.ShowLoadingPanel = true;
            _MISReportSrvClient.GetDataForExpRptSuspendedISINHoldingCompleted += new EventHandler<GetDataForExpRptSuspendedISINHoldingCompletedEventArgs>(_MISReportSrvClient_GetDataForExpRptSuspendedISINHoldingCompleted);
            // CCLIENTBOID is converted to a long here, so non-numeric text throws a
            // FormatException before any request is sent.
            _MISReportSrvClient.GetDataForExpRptSuspendedISINHoldingAsync(Convert.ToInt64(vExceptionalReportSC.CCLIENTBOID), vExceptionalReportParamSC.DFROMDATE, User.Current.LoginName, null);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns null whenever the grid's ItemsSource is not a List of
        /// ExpRptForSuspendedISINHoldingSC.
        /// </summary>
        public List<ExpRptForSuspendedISINHoldingSC> _ExcepRptForSuspendedISINHolding
        {
            get
            {
                return dgvSuspendedISINHoldingRpt.ItemsSource as List<ExpRptForSuspendedISINHoldingSC>;
            }
            set
            {
                dgvSuspendedISINHoldingRpt.ItemsSource = value;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The handler unsubscribes first, so a later completion on this client is not handled
        /// here. The loading panel is hidden on both the error and the success paths.
        /// </summary>
        private void _MISReportSrvClient_GetDataForExpRptSuspendedISINHoldingCompleted(object sender, GetDataForExpRptSuspendedISINHoldingCompletedEventArgs e)
        {
            _MISReportSrvClient.GetDataForExpRptSuspendedISINHoldingCompleted -= new EventHandler<GetDataForExpRptSuspendedISINHoldingCompletedEventArgs>(_MISReportSrvClient_GetDataForExpRptSuspendedISINHoldingCompleted);
            dgvSuspendedISINHoldingRpt.ShowLoadingPanel = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            _ExcepRptForSuspendedISINHolding = container.GetSourceOfType<List<ExpRptForSuspendedISINHoldingSC>>(0);
            // For an empty list, FirstOrDefault gives null, which leaves both text boxes empty.
            txtclientBOID.Text = _ExcepRptForSuspendedISINHolding.Select(p => p.CCLIENTBOID).FirstOrDefault();
            txtclientName.Text = _ExcepRptForSuspendedISINHolding.Select(p => p.CCLIENTNAME).FirstOrDefault();
        } 

        #endregion
    }
}
