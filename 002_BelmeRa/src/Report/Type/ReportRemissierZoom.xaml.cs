/*
 * Shows a zoom grid of remissier refund rows for the parameter object passed in. The constructor
 * makes that object the data context, shows the grid's loading panel and starts an asynchronous
 * service request with it. When the request completes, the handler hides the panel and detaches
 * itself. On error it reports the error and clears the grid; otherwise it deserializes the result
 * into a ListContainer and binds its first list to the grid. As the grid generates columns, the
 * NCHECKDDNO, NAMOUNT, NSERVICETAX and NTAXAMOUNT columns get numeric masks used as display
 * formats, plus a summary style from the window resources.
 */
#region Using Directives

using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.MainReportRef;
using System;
using System.Collections;
using System.Windows;

#endregion Using Directives

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for ReportRemissierZoom.xaml
    /// </summary>
    public partial class ReportRemissierZoom : DevExpress.Xpf.Core.DXWindow
    {
        /// <summary>
        /// Client from ServiceFactory; its completion handler is attached before the request starts
        /// and removes itself when it runs.
        /// </summary>
        private MainReportSrvClient _MainReportSrvClient;

        public ReportRemissierZoom(ReportRemissierParamSC vReportRemissierParamSC)
        {
            InitializeComponent();
            this.DataContext = vReportRemissierParamSC;
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            this.dgvReportRemissierZoom.ShowLoadingPanel = true;
            // Subscribing before the async call puts the handler in place before the completed
            // event can be raised.
            _MainReportSrvClient.GetDataforRemissierRefundZoomReportCompleted += new EventHandler<GetDataforRemissierRefundZoomReportCompletedEventArgs>(_MainReportSrvClient_GetDataforRemissierRefundZoomReportCompleted);
            _MainReportSrvClient.GetDataforRemissierRefundZoomReportAsync(vReportRemissierParamSC);
        }

        #region "properties"

        /// <summary>
        /// Thin wrapper over the grid's ItemsSource; the getter yields null when the source is not
        /// an IList.
        /// </summary>
        public IList ReportRemissierZoomDataList
        {
            set { this.dgvReportRemissierZoom.ItemsSource = value; }
            get { return this.dgvReportRemissierZoom.ItemsSource as IList; }
        }


        #endregion


        #region "Events"
        

        private void DgvReportRemissierZoom_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            GridColumn col = (GridColumn)e.Column;
            if (col != null )
            {
                if (col.FieldName == "NCHECKDDNO")
                {                    
                    TextEditSettings edit = new TextEditSettings();
                    // Eight zero placeholders pad to eight digits, so a value of 1234 is shown as
                    // 00001234.
                    edit.Mask = "00000000";
                    edit.MaskType = DevExpress.Xpf.Editors.MaskType.Numeric;
                    edit.MaskUseAsDisplayFormat = true;
                    col.EditSettings = new TextEditSettings();
                    col.EditSettings = edit;

                    // Returning ends handling here, so NCHECKDDNO never falls through to the
                    // amount settings below.
                    col.TotalSummaryContentStyle = this.Resources["bookValueSummaryStyle"] as Style;
                    return;
                }
            }
          
            if ((col != null && col.FieldName == "NAMOUNT") || (col.FieldName == "NSERVICETAX" || col.FieldName == "NTAXAMOUNT"))
            {
                TextEditSettings edit = new TextEditSettings();
                // N18 is the standard numeric format with group separators and 18 decimals, so
                // 1234.5 shows as 1,234.500000000000000000 in a culture using comma groups and
                // point decimals.
                edit.Mask = "N18";
                edit.MaskType = DevExpress.Xpf.Editors.MaskType.Numeric;
                edit.MaskUseAsDisplayFormat = true;
                col.EditSettings = new TextEditSettings();
                col.EditSettings = edit;
                col.TotalSummaryContentStyle = this.Resources["bookValueSummaryStyle"] as Style;
            }
        }
       
        #endregion

        #region "service events"
        void _MainReportSrvClient_GetDataforRemissierRefundZoomReportCompleted(object sender, GetDataforRemissierRefundZoomReportCompletedEventArgs e)
        {
            this.dgvReportRemissierZoom.ShowLoadingPanel = false;
            // Detaching here keeps a later reply on the same client from rerunning this handler.
            _MainReportSrvClient.GetDataforRemissierRefundZoomReportCompleted -= new EventHandler<GetDataforRemissierRefundZoomReportCompletedEventArgs>(_MainReportSrvClient_GetDataforRemissierRefundZoomReportCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                // Setting null through the property empties the grid after the error is shown.
                this.ReportRemissierZoomDataList = null;
                return;
            }
            ListContainer ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The first source in the container, read as a list of ReportRemissierRefundZoomSC,
            // becomes the grid's rows through the property setter.
            this.ReportRemissierZoomDataList = ListContainer.GetSourceOfType<System.Collections.Generic.List<ReportRemissierRefundZoomSC>>(0);
        }
        #endregion
    }
}
