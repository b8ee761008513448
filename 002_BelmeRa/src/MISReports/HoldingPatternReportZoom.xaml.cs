/*
 * Shows a pop-up window with the detail rows behind one holding-pattern row. The constructor takes
 * that row and the report parameters, sets labels and bindings depending on the window type, and
 * copies key values from the row into the parameter object. It then sends that object in an
 * asynchronous service request. The completion handler unpacks the reply into the grid. Closing
 * the window aborts the service client and clears the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using Microsoft.Win32;
using System.IO;
using DevExpress.Xpf.Core;


namespace BelmeRa.MISReports
{
    public partial class HoldingPatternReportZoom : DXWindow
    {
        private MISReportRef.MISReportSrvClient _MISReportSrvClient;

        public HoldingPatternReportZoom(Model.MISReports.ReportHoldingPatternSC vReportHoldingPatternSC, Model.MISReports.ReportHoldingPatternParamSC vReportHoldingPatternParamSC)
        {
            InitializeComponent();

            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            WindowStyle = System.Windows.WindowStyle.ToolWindow;
            Closed += new EventHandler(HoldingPatternReportZoom_Closed);

            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();

            // Both branches bind the same fields and set the same grid columns. They differ in the
            // IdItem and IsinItem labels and in which row values are copied into the parameter
            // object before the request is sent.
            if (vReportHoldingPatternParamSC.CurrWindowType == BelmeRa.Model.WindowType.HoldingPatternWithHoldingtype)
            {
                this.IdItem.Label = "lcItem58";
                this.IdText.SetBinding(global::DevExpress.Xpf.Editors.TextEditBase.TextProperty, ((global::System.Windows.Data.Binding)(new global::System.Windows.Data.Binding("CBENID") { Source = vReportHoldingPatternSC })));
                this.IsinItem.Label = "lcItem66";
                this.IsinText.SetBinding(global::DevExpress.Xpf.Editors.TextEditBase.TextProperty, ((global::System.Windows.Data.Binding)(new global::System.Windows.Data.Binding("CISIN") { Source = vReportHoldingPatternSC })));
                // The date editor is bound to the parameter object rather than the row, so it
                // shows the date the request is made for.
                this.EffectiveDateEdit.SetBinding(global::DevExpress.Xpf.Editors.BaseEdit.EditValueProperty, ((global::System.Windows.Data.Binding)(new global::System.Windows.Data.Binding("DEFFECTIVEDATE") { Source = vReportHoldingPatternParamSC, Path=new PropertyPath("DEFFECTIVEDATE") })));
                this.IdColumn.Header = "lblDPCLID";
                this.IdColumn.FieldName = "CBENID";
                this.IsinColumn.Header = "lcItem66";
                this.IsinColumn.FieldName = "CISIN";

                // With no row nothing is copied, and the request at the end of the constructor is
                // skipped too, so the grid stays empty.
                if (vReportHoldingPatternSC != null)
                    vReportHoldingPatternParamSC.CISINID = vReportHoldingPatternSC.CISINCODE;
            }
            else
            { 
                // Holding type and client BO id are copied only here, so in the other window type
                // the request carries whatever values the parameter object already held.
                if (vReportHoldingPatternSC != null)
                {
                    vReportHoldingPatternParamSC.nHoldtypeforzoom = vReportHoldingPatternSC.NHOLDINGTYPE; 
                    vReportHoldingPatternParamSC.CFROMCLIENTID = vReportHoldingPatternSC.CCLIENTBOID;
                }
                this.IdItem.Label = "lblBenID";
                this.IdText.SetBinding(global::DevExpress.Xpf.Editors.TextEditBase.TextProperty, ((global::System.Windows.Data.Binding)(new global::System.Windows.Data.Binding("CBENID") { Source = vReportHoldingPatternSC })));
                this.IsinItem.Label = "ISIN";
                this.IsinText.SetBinding(global::DevExpress.Xpf.Editors.TextEditBase.TextProperty, ((global::System.Windows.Data.Binding)(new global::System.Windows.Data.Binding("CISIN") { Source = vReportHoldingPatternSC })));
                this.EffectiveDateEdit.SetBinding(global::DevExpress.Xpf.Editors.BaseEdit.EditValueProperty, ((global::System.Windows.Data.Binding)(new global::System.Windows.Data.Binding("DEFFECTIVEDATE") { Source = vReportHoldingPatternParamSC, Path = new PropertyPath("DEFFECTIVEDATE") })));

                
                this.IdColumn.Header = "lblDPCLID";
                this.IdColumn.FieldName = "CBENID";
                this.IsinColumn.Header = "lcItem66";
                this.IsinColumn.FieldName = "CISIN";
            }

            // The loading panel is shown only when a request is actually sent. The completion
            // handler hides it again.
            if (vReportHoldingPatternSC != null)
            {
                //*****Changed for Loading property
                DXGrid.ShowLoadingPanel = true;
                
                // The handler is attached just before each request and removes itself when it
                // runs, so one completion is handled per constructor call.
                _MISReportSrvClient.GetDataForHoldingPatternZoomReportCompleted += new EventHandler<MISReportRef.GetDataForHoldingPatternZoomReportCompletedEventArgs>(_MISReportSrvClient_GetDataForHoldingPatternZoomReportCompleted);
                // The parameter object sent here already carries the values copied above, so those
                // copies must come before this call.
                _MISReportSrvClient.GetDataForHoldingPatternZoomReportAsync(vReportHoldingPatternParamSC);
            }
        }

        /// <summary>
        /// Wraps the grid's ItemsSource. The getter gives null when the source is not a list of
        /// this row type.
        /// </summary>
        public List<Model.MISReports.ReportHoldingPatternSC> HoldingPatternList
        {
            get { return DXGrid.ItemsSource as List<Model.MISReports.ReportHoldingPatternSC>; }
            set { DXGrid.ItemsSource = value; }
        }

        void HoldingPatternReportZoom_Closed(object sender, EventArgs e)
        {
            if (_MISReportSrvClient != null)
            {
                // Abort drops the channel at once without waiting for a pending call to finish.
                _MISReportSrvClient.Abort();
            }
            HoldingPatternList = null;
        }

        void _MISReportSrvClient_GetDataForHoldingPatternZoomReportCompleted(object sender, MISReportRef.GetDataForHoldingPatternZoomReportCompletedEventArgs e)
        {
            //*****Changed for Loading property
            DXGrid.ShowLoadingPanel = false;
            _MISReportSrvClient.GetDataForHoldingPatternZoomReportCompleted -= _MISReportSrvClient_GetDataForHoldingPatternZoomReportCompleted;

            // On error the message is shown and the grid is left unfilled. The loading panel was
            // already hidden above.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }

            // The result arrives as a compressed, serialized ListContainer. The typed row list is
            // taken out of it and bound to the grid.
            var excContainer = Decompressor.DeSerialize<Model.ListContainer>(e.Result);
            HoldingPatternList = excContainer.GetSourceOfType<List<Model.MISReports.ReportHoldingPatternSC>>();
        }
    }
}
