/*
 * Builds the STPI quarterly report. On creation it fills the criteria with the current firm number
 * and financial-year dates, then loads the list of quarters into LkpQuarter asynchronously.
 * Refresh validates the bound criteria and requests the quarterly rows, which the completion
 * handler deserializes and binds to DgViewSTPIReport as an observable collection. Double-clicking
 * in the compliance-fee or total-import column requests detail rows for the same criteria and
 * shows them in a modal zoom grid. The quarter-list and quarterly-data handlers attach before each
 * request and detach on completion, while the two zoom handlers stay attached from the constructor
 * on.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.InspectionReportsRef;
using BelmeRa.Model;
using BelmeRa.Model.InspectionReports;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Editors;
using BelmeRa.BLL;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;

namespace BelmeRa.InspectionReports
{
    public partial class STPIQuarterlyReport : BaseControl, IBaseControl
    {
        #region Field Decleration

        /// <summary>
        /// Proxy shared by all four service calls; Dispose aborts it and sets it to null.
        /// </summary>
        private InspectionReportsSrvClient _InspectionReportsSrvClient;

        /// <summary>
        /// Detail rows from the most recent zoom request, replaced by each zoom completion.
        /// </summary>
        private List<STPIQuarterlyReportSC> _STPIQuarterlyReportSCZoomList = new List<STPIQuarterlyReportSC>();

        /// <summary>
        /// Quarters offered in LkpQuarter; empty until the quarter-list reply replaces it.
        /// </summary>
        private List<STPIQuarterListSC> _STPIQuarterListSCList;

        /// <summary>
        /// zoom form object
        /// </summary>
        private ZoomTotalTransAndChargesGrid _ZoomTotalTransAndChargesGrid;

        #endregion

        public STPIQuarterlyReport()
        {
            InitializeComponent();
            _InspectionReportsSrvClient = ServiceFactory.GetInspectionReportsSrvClient();
            // The new criteria object becomes the DataContext, so the values set next are visible
            // to the bindings and are sent with every request.
            _STPIQuarterlyReportSC = new STPIQuarterlyReportSC();
            ((ReportBaseSC)_STPIQuarterlyReportSC).NFIRMNUMBER = Company.Current.NFIRMNUMBER;
            _STPIQuarterlyReportSC.CFINSTARTDATE = Company.Current.DSTARTDATE.ToString();
            _STPIQuarterlyReportSC.CFINENDDATE = Company.Current.DENDDATE.ToString();
            // The zoom handlers are attached once here for the control's lifetime, unlike the
            // quarter-list and quarterly-data handlers.
            _InspectionReportsSrvClient.GetChargesZoomDetailsCompleted += new EventHandler<GetChargesZoomDetailsCompletedEventArgs>(_InspectionReportsSrvClient_GetChargesZoomDetailsCompleted);
            _InspectionReportsSrvClient.GetotalTransZoomDetailsCompleted += new EventHandler<GetotalTransZoomDetailsCompletedEventArgs>(_InspectionReportsSrvClient_GetotalTransZoomDetailsCompleted);
            _STPIQuarterListSCList = new List<STPIQuarterListSC>();
            // Excel stays off until a Refresh request is sent.
            CRUD.SetEnable(ButtonType.Excel, false);
            // The quarter lookup stays empty until this asynchronous request completes.
            GetQuarterList();
            EnableControls(true);
                    
        }

        /// <summary>
        /// Gets or sets the search criteria held as data context.
        /// </summary>
        private STPIQuarterlyReportSC _STPIQuarterlyReportSC
        {
            get
            {
                // Gives null if the DataContext holds another type or was cleared by Dispose.
                return this.DataContext as STPIQuarterlyReportSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        private ObservableCollection<STPIQuarterlyReportSC> _STPIQuarterlyReportSCList
        {
            get
            {
                // Gives null when nothing is bound or the source isn't an ObservableCollection,
                // for example after Clear.
                return this.DgViewSTPIReport.ItemsSource as ObservableCollection<STPIQuarterlyReportSC>;
            }
            set
            {
                this.DgViewSTPIReport.ItemsSource = value;
            }
        }

        #region Eventhandling

        void _InspectionReportsSrvClient_GetotalTransZoomDetailsCompleted(object sender, GetotalTransZoomDetailsCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                this.IsLoading = false;
                _ZoomTotalTransAndChargesGrid = new ZoomTotalTransAndChargesGrid();
                // Each zoom reply is a compressed ListContainer whose entry 0 holds the detail
                // rows.
                ListContainer TotaltransQuarter = Decompressor.DeSerialize<ListContainer>(e.Result);
                _STPIQuarterlyReportSCZoomList = TotaltransQuarter.GetSourceOfType<List<STPIQuarterlyReportSC>>(0);
                // A null or empty detail list opens no window and shows no message, though the
                // loading flag is already cleared.
                if (_STPIQuarterlyReportSCZoomList != null)
                {
                    if (_STPIQuarterlyReportSCZoomList.Count > 0)
                    {
                        _ZoomTotalTransAndChargesGrid.grd.ItemsSource = _STPIQuarterlyReportSCZoomList;
                        _ZoomTotalTransAndChargesGrid.Closed += new System.EventHandler(ZoomTotalTransAndChargesGrid_Closed);
                        // ShowDialog blocks until the user closes the zoom window.
                        _ZoomTotalTransAndChargesGrid.ShowDialog();
                    }
                }
            }
            else
            {
                this.IsLoading = false;
                // Errors only clear the loading flag and show the service error; no window opens.
                ExceptionType? exp = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }

        void _InspectionReportsSrvClient_GetChargesZoomDetailsCompleted(object sender, GetChargesZoomDetailsCompletedEventArgs e)
        {
            // Same flow as the total-transactions zoom, except that the window lives only in a
            // local variable.
            if (e.Error == null)
            {
                this.IsLoading = false;
                ZoomTotalTransAndChargesGrid ZoomTotalTransandCharges = new ZoomTotalTransAndChargesGrid();
                ListContainer CompayChargesDetails = Decompressor.DeSerialize<ListContainer>(e.Result);
                _STPIQuarterlyReportSCZoomList = CompayChargesDetails.GetSourceOfType<List<STPIQuarterlyReportSC>>(0);
                if (_STPIQuarterlyReportSCZoomList != null)
                {
                    if (_STPIQuarterlyReportSCZoomList.Count > 0)
                    {
                        ZoomTotalTransandCharges.grd.ItemsSource = _STPIQuarterlyReportSCZoomList;
                        ZoomTotalTransandCharges.Closed += new System.EventHandler(ZoomTotalTransAndChargesGrid_Closed);
                        bool? b = ZoomTotalTransandCharges.ShowDialog();
                    }
                }
            }
            else
            {
                this.IsLoading = false;
                ExceptionType? exp = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }

        void ZoomTotalTransAndChargesGrid_Closed(object sender, EventArgs e)
        {

        }


        #endregion

        #region Control operations

        private void GetQuarterList()
        {
            IsLoading = true;
            // Attached just before the call and removed in the completion handler, so each request
            // leaves no lasting subscription.
            _InspectionReportsSrvClient.GetQuarterListCompleted += new EventHandler<GetQuarterListCompletedEventArgs>(_InspectionReportsSrvClient_GetQuarterListCompleted);
            _InspectionReportsSrvClient.GetQuarterListAsync(this._STPIQuarterlyReportSC);
        }

        private void EnableControls(bool isEnabled)
        {
            // UpdateMySourceTarget uses the same layout path, so both must change together if the
            // layout tree changes.
            MyControlManager.IsEnabled(this, "Root.Rows.Row1.Root.Columns.Column3.Root.Rows.Row1.Root", isEnabled);
        }

        private void UpdateMySourceTarget()
        {
            MyControlManager.UpdateMySource(this, "Root.Rows.Row1.Root.Columns.Column3.Root.Rows.Row1.Root");
        }

        /// <summary>
        /// Refresh the Content
        /// </summary>
        private bool Refresh()
        {
            // A validation failure shows the errors and returns false without calling the service.
            if (!MyValidationHelper.IsValid(this))
            {
                ShowValidationError();
                return false;
            }
            else
            {
                this.IsLoading = true;
                _InspectionReportsSrvClient.GetQuarterlyDataCompleted += new EventHandler<GetQuarterlyDataCompletedEventArgs>(_InspectionReportsSrvClient_GetQuarterlyDataCompleted);
                _InspectionReportsSrvClient.GetQuarterlyDataAsync(this._STPIQuarterlyReportSC);
                // Excel is enabled as soon as the request is sent, before rows arrive and even if
                // the call later fails.
                CRUD.SetEnable(ButtonType.Excel, true);
                return true;
            }
        }

        private bool Clear()
        {
            // Clear only unbinds the grid; the criteria and the quarter list stay as they are.
            DgViewSTPIReport.ItemsSource = null;
            CRUD.SetEnable(ButtonType.Excel, false);
            EnableControls(true);
            return true;
        }



        private void _InspectionReportsSrvClient_GetQuarterListCompleted(object sender, GetQuarterListCompletedEventArgs e)
        {
            this.IsLoading = false;
            // Detaching here means the next GetQuarterList call again leaves exactly one handler
            // attached.
            _InspectionReportsSrvClient.GetQuarterListCompleted -= _InspectionReportsSrvClient_GetQuarterListCompleted;
            if (e.Error != null)
            {
                ExceptionType? exp = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer QuarterList = Decompressor.DeSerialize<ListContainer>(e.Result);
            _STPIQuarterListSCList = QuarterList.GetSourceOfType<List<STPIQuarterListSC>>(0);
            // Any report rows already shown are unbound when a new quarter list arrives.
            DgViewSTPIReport.ItemsSource = null;
            LkpQuarter.ItemsSource = _STPIQuarterListSCList;

        }

        private void _InspectionReportsSrvClient_GetQuarterlyDataCompleted(object sender, GetQuarterlyDataCompletedEventArgs e)
        {
            this.IsLoading = false;
            _InspectionReportsSrvClient.GetQuarterlyDataCompleted -= _InspectionReportsSrvClient_GetQuarterlyDataCompleted;
            if (e.Error != null)
            {
                ExceptionType? exp = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer InvoiceData = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Wrapping the rows in an ObservableCollection matches the type the
            // _STPIQuarterlyReportSCList getter reads back; a plain list there would make that
            // getter return null.
            _STPIQuarterlyReportSCList = InvoiceData.GetSourceOfType<List<STPIQuarterlyReportSC>>(0).ToObservableCollection<STPIQuarterlyReportSC>();
          
        }

        #endregion

        #region BaseControl Methods

        public string GetTitle()
        {
            return "STPI Quarterly Report";
        }

        public Operations GetCRUDControl()
        {
            return CRUD;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        void IBaseControl.IntializeCRUD()
        {
            // Only Refresh and Clear are handed to the toolbar here.
            CRUD.RefreshFunc = Refresh;
            CRUD.ClearFunc = Clear;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Both branches return LkpDP, so it takes first focus whatever IsMultiDP says.
                if (Company.IsMultiDP)
                    return LkpDP;
                return LkpDP;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion


        public void Dispose()
        {

            if (_InspectionReportsSrvClient != null)
            {
                // Abort tears down the client channel before the per-request handlers are detached
                // and the reference is dropped.
                _InspectionReportsSrvClient.Abort();
                _InspectionReportsSrvClient.GetQuarterListCompleted -= _InspectionReportsSrvClient_GetQuarterListCompleted;
                _InspectionReportsSrvClient.GetQuarterlyDataCompleted -= _InspectionReportsSrvClient_GetQuarterlyDataCompleted;
                _InspectionReportsSrvClient = null;
            }
            _STPIQuarterlyReportSC = null;
            _STPIQuarterlyReportSCList = null;
            LkpDP = null;
            // The lookup's ItemsSource is cleared before its reference is dropped, which releases
            // the quarter list from the control.
            LkpQuarter.ItemsSource = null;
            LkpQuarter = null;
            DgViewSTPIReport = null;
            TblViewSTPIReport = null;
            CRUD = null;
            _STPIQuarterListSCList = null;
            layoutControl = null; 
        }

        #region Eventhandlers

        private void DgViewSTPIReport_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // The column under the cursor picks the detail query, and any other column does
            // nothing. Both requests send the whole report criteria, not values from the clicked
            // row.
            if (this.DgViewSTPIReport.CurrentColumn.FieldName == "NCOMPLIANSEFEE")
            {
                this.IsLoading = true;
                _InspectionReportsSrvClient.GetChargesZoomDetailsAsync(this._STPIQuarterlyReportSC);
            }
            if (this.DgViewSTPIReport.CurrentColumn.FieldName == "NTOTALIMPORT")
            {
                this.IsLoading = true;
                _InspectionReportsSrvClient.GetotalTransZoomDetailsAsync(this._STPIQuarterlyReportSC);
            }
        }

        #endregion
    }
}
