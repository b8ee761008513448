/*
 * Pops up a tool window, owned by and centered on the main window, that drills into DP performance
 * figures. The constructor takes the parameter object, sets it as DataContext, picks the title
 * from its coption, shows the grid's loading panel and starts the asynchronous zoom call with
 * coption as the user state. The completion handler detaches itself and reads coption back from
 * the user state to choose which row type to unpack from the ListContainer. For the open/close
 * options it then hides columns that do not apply, and a column generation handler formats the
 * batch name column.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using BelmeRa.Model.MISReports;


using BelmeRa.DataControls;
using BelmeRa.Model;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for DpPerformanceReportZoom.xaml
    /// </summary>
    public partial class DpPerformanceReportZoom : DXWindow
    {
        #region Constructor

        BelmeRa.MISReportRef.MISReportSrvClient _MISReportSrvClient;

        public DpPerformanceReportZoom(ReportDpperformenceParamSC vReportDpperformenceParamSC)
        {
            InitializeComponent();
            this.Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = System.Windows.WindowStyle.ToolWindow;

            // M, O and C share the open/close title; any other value, including null, gets the
            // income title.
            if ((vReportDpperformenceParamSC.coption == "M") || (vReportDpperformenceParamSC.coption == "O") || (vReportDpperformenceParamSC.coption == "C"))
            {
                Title = "Dp Top 1000 Investor Open/Close Account Zoom";
            }
            else
            {
               Title = "Dp Top 1000 Investor Income Zoom";
            }
            
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            DataContext = vReportDpperformenceParamSC;
            dgv_DpPerformance.ShowLoadingPanel = true;
            // Attached before the call starts so the reply cannot be missed; the handler removes
            // it again.
            _MISReportSrvClient.GetDataForDpPerformanceZoomCompleted += new EventHandler<BelmeRa.MISReportRef.GetDataForDpPerformanceZoomCompletedEventArgs>(_MISReportSrvClient_GetDataForDpPerformanceZoomCompleted);
            // coption travels as the user state so the callback knows which row type to expect
            // without reading the DataContext.
            _MISReportSrvClient.GetDataForDpPerformanceZoomAsync(vReportDpperformenceParamSC, vReportDpperformenceParamSC.coption);

        }

        #endregion

        #region Properties

        /// <summary>
        /// Non-generic IList so that either zoom row list can be bound through the same property.
        /// </summary>
        public System.Collections.IList DpPerformanceDatalist
        {
            get { return dgv_DpPerformance.ItemsSource as System.Collections.IList; }
            set { dgv_DpPerformance.ItemsSource = value; }
        }

        public ReportDpperformenceParamSC _ReportDpperformenceParamSC
        {
            get
            {
                return DataContext as ReportDpperformenceParamSC;


            }
            set
            {
                DataContext = value;

            }
        }
        #endregion

        #region CallBacks

        /// <summary>
        /// Hides columns rather than sizing them: for O and C both income columns, for M only
        /// cdpmidno; any other option leaves every column visible.
        /// </summary>
        public void BestFitColumns()
        {
            foreach (GridColumn column in dgv_DpPerformance.Columns)
            {
                if ((_ReportDpperformenceParamSC.coption == "O") || (_ReportDpperformenceParamSC.coption == "C"))
                {
                    if ((column.FieldName == "nimmidiateInc") || (column.FieldName == "nrecurringInc"))
                        column.Visible = false;
                }
                else if (_ReportDpperformenceParamSC.coption == "M")
                {
                    if (column.FieldName == "cdpmidno")
                    {
                        column.Visible = false;                        
                    }
                }
             }
        }

        void _MISReportSrvClient_GetDataForDpPerformanceZoomCompleted(object sender, BelmeRa.MISReportRef.GetDataForDpPerformanceZoomCompletedEventArgs e)
        {
            dgv_DpPerformance.ShowLoadingPanel = false;
            _MISReportSrvClient.GetDataForDpPerformanceZoomCompleted -= new EventHandler<BelmeRa.MISReportRef.GetDataForDpPerformanceZoomCompletedEventArgs>(_MISReportSrvClient_GetDataForDpPerformanceZoomCompleted);

            // On error the grid is emptied as well as the fault being reported.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                DpPerformanceDatalist = null;
                return;
            }

            var listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Convert.ToString turns the object user state back into the option string the
            // constructor sent.
            string mOption = Convert.ToString(e.UserState);

            // Same three options as the title check, so the window title and the row type agree.
            if ((mOption == "M") || (mOption == "O") || (mOption == "C"))
            {
                DpPerformanceDatalist = listContainer.GetSourceOfType<List<ReportDpperformanceOPENCLOSEZoomSC>>();
                BestFitColumns();

            }
            else
            {
                // The income rows need no column hiding, so BestFitColumns is not called here.
                DpPerformanceDatalist = listContainer.GetSourceOfType<List<ReportDpperformanceALLZoomSC>>();
            }
        }

        #endregion

        /// <summary>
        /// Only the cBatchName column gets special settings; every other generated column keeps its
        /// defaults.
        /// </summary>
        private void dgvDpPerformanceZoom_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {
            GridColumn column = e.Column as GridColumn;

            if (column != null)
            {
                if (column.FieldName == "cBatchName")
                {
                    TextEditSettings edit = new TextEditSettings();
                    // The RegEx mask doubles as the display format: values show as the literal
                    // text Batch: followed by two digits, a hyphen and four digits.
                    edit.Mask = "Batch:\\d\\d-\\d\\d\\d\\d";
                    edit.MaskType = MaskType.RegEx;
                    edit.MaskUseAsDisplayFormat = true;
                    column.EditSettings = new TextEditSettings();
                    column.EditSettings = edit;
                    // The style comes from this window's resources; if the key is missing, the as
                    // cast yields null and no custom total style is applied.
                    column.TotalSummaryContentStyle = this.Resources["TotalsValueStyle"] as Style;
                }
            }
        }



    }
}
