using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using DevExpress.Xpf.Editors.Settings;
using BelmeRa.Model.MISReports;
using DevExpress.Xpf.Editors;

namespace BelmeRa.MISReports
{ 
    public partial class MakerCheckerReportSubZoom
    {
        #region Declaration
        /// <summary>
        /// Created in the constructor, which attaches the completion handler before it starts the
        /// asynchronous call so that the handler is in place when the result arrives.
        /// </summary>
        MISReportSrvClient _MISReportSrvClient;
       
        #endregion

        //-------------------------------------------------------------------------------------------------------------------

        #region Constructor
      
        public MakerCheckerReportSubZoom(ReportMakerCheckerParamSC vReportMakerCheckerParamSC)
        {
            InitializeComponent();

            // The window needs an owner so that CenterOwner has a window to center on.
            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;
            Title = "Detailed Report : " + vReportMakerCheckerParamSC.CFROMCLIENTID + " , Serial No. " + vReportMakerCheckerParamSC.CSRNO;

            // The same parameter object is also sent to the service, so the fields shown through
            // bindings match the request.
            DataContext = vReportMakerCheckerParamSC;
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // The loading panel stays visible until the completion handler hides it, on both the
            // error path and the success path.
            dgvMakerCheckerReportSubZoom.ShowLoadingPanel = true;
            _MISReportSrvClient.GetDataMakercheckerSubZoomCompleted += 
                new EventHandler<GetDataMakercheckerSubZoomCompletedEventArgs>(_MISReportSrvClient_GetDataMakercheckerSubZoomCompleted);
            
            _MISReportSrvClient.GetDataMakercheckerSubZoomAsync(vReportMakerCheckerParamSC);
            
        }
        #endregion

        //-------------------------------------------------------------------------------------------------------------------

        #region Properties
        public System.Collections.IList _MakerCheckerReportZoomlist
        {
            // Gives null when ItemsSource is unset or is not an IList.
            get { return ((GridControl)dgvMakerCheckerReportSubZoom).ItemsSource as System.Collections.IList; }
            set
            {
                ((GridControl)dgvMakerCheckerReportSubZoom).ItemsSource = value;
               
                
            }
        }
        #endregion

        //-------------------------------------------------------------------------------------------------------------------

        #region Event Handlers

        private void dgvMakerCheckerReportSubZoom_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {
            #region Initializing properties

            GridColumn col = (GridColumn)e.Column;

            #endregion

            #region Assigning defaults based on column name
            if (col != null)
            {
                switch (col.FieldName)
                {
                    case "TRATE":
                    case "TCHRGQTY":
                    case "TDEPRCHRGQTY":
                      
                        TextEditSettings Num = new TextEditSettings();
                        // The numeric mask allows up to four decimals and also formats the
                        // display, so 3.14159 shows as 3.1416 and 0.5 shows as 0.5, because the
                        // last 0 before the point keeps a leading zero.
                        Num.Mask = "##0.####";
                        Num.MaskType = MaskType.Numeric;
                        Num.MaskUseAsDisplayFormat = true;
                        col.EditSettings = new TextEditSettings();
                        col.EditSettings = Num;

                        // The style is looked up in this window's resources; the as cast gives
                        // null if that entry is not a Style.
                        col.TotalSummaryContentStyle = Resources["TotlSummStyle"] as Style;
                        
                       break;
                }
            }
            #endregion
        }

        #endregion

        #region WCF Callbacks

        void _MISReportSrvClient_GetDataMakercheckerSubZoomCompleted(object sender, GetDataMakercheckerSubZoomCompletedEventArgs e)
        {
            #region Error handling
            if (e.Error != null)
            {
                // Returns after hiding the panel without setting the grid source, so the grid
                // stays empty.
                MyMessageHelperEx.ShowServiceError(e.Error);
                dgvMakerCheckerReportSubZoom.ShowLoadingPanel = false;
                return;
            }
            #endregion

            #region Databinding

            // The result is a serialized payload that Decompressor turns back into a
            // ListContainer; slot 0 holds the row list for this grid.
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
          
            _MakerCheckerReportZoomlist = _ListContainer.GetSourceOfType<List<ReportMakerCheckerSubZoomSC>>(0);
            dgvMakerCheckerReportSubZoom.ShowLoadingPanel = false;
            #endregion


        }
        #endregion
    }
}
