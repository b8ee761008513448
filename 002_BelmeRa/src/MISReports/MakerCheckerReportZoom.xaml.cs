/*
 * Shows a tool window listing maker-checker detail rows for the passed parameters, and opens a
 * further detail window when a row is double-clicked. The constructor stores the parameters as
 * DataContext through _ReportDataZoom and starts the asynchronous GetDataMakerchecker call. The
 * completion handler fills the grid through _MakerCheckerReportZoomlist, whose setter also shows a
 * double-click hint when rows exist. A double-click copies the chosen row's client id, ISIN and
 * serial number into that same parameter object and hands it to MakerCheckerReportSubZoom. Because
 * the object is changed in place, this window's own parameters carry the last row that was opened.
 */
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
    /// <summary>
    /// Interaction logic for MakerCheckerReportZoom.xaml
    /// </summary>
    public partial class MakerCheckerReportZoom
    {
        #region Declaration
        /// <summary>
        /// One service client per window; its completion event is wired in the constructor before
        /// the request is sent.
        /// </summary>
        MISReportSrvClient _MISReportSrvClient;
        #endregion

        //-------------------------------------------------------------------------------------------------------------------

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public MakerCheckerReportZoom(ReportMakerCheckerParamSC vReportMakerCheckerParamSC, string vTitle)
        {
            InitializeComponent();

            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;
            // The caller supplies the title here, whereas the sub-zoom window builds its title
            // from the parameters.
            Title = vTitle;

            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // Assigning through the property sets DataContext, so the bindings and the later
            // double-click both use this object.
            _ReportDataZoom = vReportMakerCheckerParamSC;


            // Hidden again by the completion handler, whether the call fails or succeeds.
            dgvMakerCheckerReportZoom.ShowLoadingPanel = true;
            _MISReportSrvClient.GetDataMakercheckerCompleted +=
                new EventHandler<GetDataMakercheckerCompletedEventArgs>(_MISReportSrvClient_GetDataMakercheckerCompleted);

            _MISReportSrvClient.GetDataMakercheckerAsync(vReportMakerCheckerParamSC);
          
        }
        #endregion

        //-------------------------------------------------------------------------------------------------------------------

        #region Properties
        public System.Collections.IList _MakerCheckerReportZoomlist
        {
            get { return ((GridControl)dgvMakerCheckerReportZoom).ItemsSource as System.Collections.IList; }
            set
            {
                ((GridControl)dgvMakerCheckerReportZoom).ItemsSource = value;
                // The hint shows only when there is at least one row. For example, five rows show
                // the hint, while zero rows or a null list clear the tooltip to an empty string.
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        ToolTipService.SetToolTip(dgvMakerCheckerReportZoom, "Double Click on the row to get the Detail report");
                    }
                    else
                    {
                        ToolTipService.SetToolTip(dgvMakerCheckerReportZoom, string.Empty);
                    }
                }
                else
                {
                    ToolTipService.SetToolTip(dgvMakerCheckerReportZoom, string.Empty);
                }
                
            }
        }

        #region _ReportDataZoom
        /// <summary>
        /// Returns Report Parameters
        /// </summary>
        public ReportMakerCheckerParamSC _ReportDataZoom
        {
            get
            {
                // Gives null if DataContext holds anything other than a ReportMakerCheckerParamSC.
                return DataContext as ReportMakerCheckerParamSC;
            }
            set { DataContext = value; }
        }
        #endregion
        #endregion
      
 

        //-------------------------------------------------------------------------------------------------------------------

        #region Event Handlers
        private void dgvMakerCheckerReportZoom_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {
            #region Initializing properties

            GridColumn col = (GridColumn)e.Column;

            #endregion

            #region Assigning defaults based on column name
            if (col != null)
            {
                // Only TRATE is formatted here; the sub-zoom window also formats its two quantity
                // columns.
                switch (col.FieldName)
                {
                    
                    case "TRATE":



                        TextEditSettings Num = new TextEditSettings();
                        // The mask shows up to four decimals with at least one integer digit, so
                        // 12.34567 displays as 12.3457.
                        Num.Mask = "##0.####";
                        Num.MaskType = MaskType.Numeric;
                        Num.MaskUseAsDisplayFormat = true;
                        col.EditSettings = new TextEditSettings();
                        col.EditSettings = Num;

                        col.TotalSummaryContentStyle = Resources["TotlSummStyle"] as Style;
                        
                    break;
                      
                }
            }
            #endregion
        }
        private void dgvMakerCheckerReportZoomView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            String FieldName = e.HitInfo.Column != null ? e.HitInfo.Column.FieldName : null;
  
            // CurrentItem is the focused row, cast to the same row type the completion handler
            // loads into the grid.
            ReportDetailMakerCheckerSC Selectedrow = dgvMakerCheckerReportZoom.CurrentItem as ReportDetailMakerCheckerSC;
            // These assignments change the shared parameter object in place, and the sub window
            // receives that same reference as its request and DataContext.
            _ReportDataZoom.CFROMCLIENTID = Selectedrow.CCLIENTBOID;
            _ReportDataZoom.CISIN =  Selectedrow.CISINCODE;
            
            _ReportDataZoom.CSRNO = Selectedrow.CSERIALNO;
                
           // zoom here
            MakerCheckerReportSubZoom _MyZoom = new MakerCheckerReportSubZoom(_ReportDataZoom);
           
            // ShowDialog blocks until the sub window closes, so only one detail window is open
            // from this grid at a time.
            _MyZoom.ShowDialog();

        }


        #endregion

        #region WCF Callbacks

        void _MISReportSrvClient_GetDataMakercheckerCompleted(object sender, GetDataMakercheckerCompletedEventArgs e)
        {
            #region Error handling
            if (e.Error != null)
            {
                // Shows the service error and hides the panel, leaving the grid source as it was.
                MyMessageHelperEx.ShowServiceError(e.Error);
                dgvMakerCheckerReportZoom.ShowLoadingPanel = false;
                return;
            }
            #endregion

            #region Databinding

            // Slot 0 of the deserialized container holds the row list bound to the grid.
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
          
            _MakerCheckerReportZoomlist = _ListContainer.GetSourceOfType<List<ReportDetailMakerCheckerSC>>(0);
            dgvMakerCheckerReportZoom.ShowLoadingPanel = false;
            #endregion


        }
        #endregion
    }
}
