/*
 * Loads an alert summary for a date range from the inspection-reports service, shows it in a grid,
 * and opens a modal detail window when a row is double-clicked. Refresh enables the grid and
 * starts an async call, and its completion handler deserializes a ListContainer and binds its
 * first list. A double-click stamps the date pickers' values onto the clicked row, keeps that
 * row's alert number and description in fields, and sends the row to the zoom service. The zoom
 * completion handler reads those fields to build ZoomAlertSummary. Each completion handler is
 * attached just before its async call and detached when it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using DevExpress.Xpf.Grid.LookUp;
using System.Windows.Media.Animation;
using AppControls;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.InspectionReports;
using BelmeRa.InspectionReportsRef;

namespace BelmeRa.InspectionReports
{
    public partial class ReportAlertSummary : BaseControl, IBaseControl
    {
        #region Variable

        /// <summary>
        /// Created in the constructor and aborted in Dispose; every service call in this control
        /// goes through this one client.
        /// </summary>
        InspectionReportsSrvClient _InspectionReportsSrvClient;
        ZoomAlertSummary mZoomAlertSummary;
        ComboBoxSource mDataSource;
        /// <summary>
        /// The alert number and description are set on double-click and read later by the zoom
        /// completion handler, which has no other access to the clicked row.
        /// </summary>
        Int32 mAlertNumber = 0;
        private EventHandler mDebouncedEventHandler;

        List<ReportAlertSummarySC> mReportAlertSummaryCollection = new List<ReportAlertSummarySC>();
        List<AlertDtlsSC> mAlertDetailsSCCollection = new List<AlertDtlsSC>();
        List<ZoomAlertDtlsSC> mZoomAlertDetailsSCCollection = new List<ZoomAlertDtlsSC>();

        String mAlertDesc = String.Empty;
        #endregion Variable

        #region Constructor
        public ReportAlertSummary()
        {
            InitializeComponent();
            // The grid stays disabled until the first Refresh enables it.
            dgvInstructionStatusView.IsEnabled = false;
            _InspectionReportsSrvClient = ServiceFactory.GetInspectionReportsSrvClient();
            // The criteria object is the DataContext, so the bound date pickers edit it directly;
            // both dates start at today.
            ReportAlertSummarySCP = new ReportAlertSummarySC();
            ReportAlertSummarySCP.DFROMDATE = DateTime.Today;
            ReportAlertSummarySCP.DTODATE = DateTime.Today;
            this.myMasterTableView.RowDoubleClick += DgvInstructionStatusView_RowDoubleClick;
        }


        #endregion Constructor


        #region Property

        /// <summary>
        /// The getter uses 'as', so it returns null if the DataContext has been replaced with
        /// another type.
        /// </summary>
        private ReportAlertSummarySC ReportAlertSummarySCP
        {
            get { return this.DataContext as ReportAlertSummarySC; }
            set { this.DataContext = value; }
        }
        #endregion Property


        #region Backstage Events

        #region Refresh
        /// <summary>
        /// Assigned to the command button's RefreshFunc in IntializeCRUD; it returns before the
        /// data arrives, because the service call is asynchronous.
        /// </summary>
        bool Refresh()
        {
            dgvInstructionStatusView.IsEnabled = true;
            GetReportAlertSummaryGridData();
            return true;
        }

        #endregion Refresh

        #region Clear
        bool Clear()
        {
            mReportAlertSummaryCollection = null;
            // Save and Delete are turned off because this report only reads data.
            _CommandButton.SetEnable(ButtonType.Save, false);
            _CommandButton.SetEnable(ButtonType.Delete, false);
            dtpFrom.Focus();
            return true;
        } 
        #endregion Clear

        #region Excel
        bool ExportToExcel()
        {
            this.myMasterTableView.ExportToExcel(true);
            return true;
        }
        #endregion Excel
        #endregion Backstage Events

        #region Methods

        /// <summary>
        /// Aborts rather than closes the client, so a pending call does not complete into this
        /// control; the grid and view are nulled, so the control can't be used after this.
        /// </summary>
        public void Dispose()
        {
            if (_InspectionReportsSrvClient != null)
            {
                _InspectionReportsSrvClient.Abort();
            }

            dgvInstructionStatusView.ItemsSource = null;
            myMasterTableView = null;
            dgvInstructionStatusView = null;
            _CommandButton = null;
        }

        public String GetTitle()
        {
            TabHeader = Values.TITLE_ALERT_SUMMARY_INSPECTION;
            return Values.TITLE_ALERT_SUMMARY_INSPECTION;
        }

        public Operations GetCRUDControl()
        {
            return _CommandButton;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// This must run before the command buttons are used, or Refresh, Excel and Clear have no
        /// handlers.
        /// </summary>
        public void IntializeCRUD()
        {
            this._CommandButton.RefreshFunc = this.Refresh;
            this._CommandButton.ExcelFunc = this.ExportToExcel;
            this._CommandButton.ClearFunc = this.Clear;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // With multiple DPs the firm combo gets focus first, since its selection is passed
                // to the zoom window.
                if (Company.IsMultiDP)
                {
                    return dpDpCombo;
                }
                else
                {
                    return this;
                }
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion Methods		

        #region Service Methods and Callbacks

        #region GetReportAlertSummaryGridData

        public void GetReportAlertSummaryGridData()
        {
            this.IsLoading = true;
            // The handler is added per call and removed in the completion, so it runs once for
            // each request.
            _InspectionReportsSrvClient.GetReportAlertSummaryCompleted += new EventHandler<GetReportAlertSummaryCompletedEventArgs>(_InspectionReportsSrvClient_GetReportAlertSummaryCompleted);
            _InspectionReportsSrvClient.GetReportAlertSummaryAsync(ReportAlertSummarySCP);
        }
               

        void _InspectionReportsSrvClient_GetReportAlertSummaryCompleted(object sender, GetReportAlertSummaryCompletedEventArgs e)
        {
            // A new delegate with the same target and method compares equal, so this removes the
            // handler added before the call.
            _InspectionReportsSrvClient.GetReportAlertSummaryCompleted -= new EventHandler<GetReportAlertSummaryCompletedEventArgs>(_InspectionReportsSrvClient_GetReportAlertSummaryCompleted);
            this.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? mErrorType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                ListContainer mList = Decompressor.DeSerialize<ListContainer>(e.Result);
                // 'as' gives null if the first entry is not this list type, and that case ends up
                // in the no-data message below.
                mReportAlertSummaryCollection = mList[0] as List<ReportAlertSummarySC>;
            }

            if (mReportAlertSummaryCollection != null && mReportAlertSummaryCollection.Count > 0)
            {
                dgvInstructionStatusView.ItemsSource = mReportAlertSummaryCollection;
                IsLoading = false;
            }
            else
            {
                // On an empty or null result the grid keeps whatever it showed before.
                ShowInformation(SysMessages.NO_DATA_FOR_THIS_DATE_RANGE);
            }

        }
        private void DgvInstructionStatusView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {           
            var mRowObject = this.dgvInstructionStatusView.CurrentItem as ReportAlertSummarySC;
            // If no row is current, or the item is another type, the double-click does nothing.
            if (mRowObject != null)
            {                
                IsLoading = true;
                // The request carries the pickers' current dates, which can differ from the range
                // that loaded the grid if they were changed since.
                mRowObject.DFROMDATE = dtpFrom.DateTime;
                mRowObject.DTODATE = dtpTo.DateTime;
                //Set 'CALERTDESC' in ZoomAlertSummary window
                mAlertNumber = mRowObject.NALERTNUMBER;
                mAlertDesc = mRowObject.CALERTDESC;
                _InspectionReportsSrvClient.GetZoomAlertSummaryCompleted += new EventHandler<GetZoomAlertSummaryCompletedEventArgs>(_InspectionReportsSrvClient_GetZoomAlertSummaryCompleted);
                _InspectionReportsSrvClient.GetZoomAlertSummaryAsync(mRowObject);
            }
        }

        void _InspectionReportsSrvClient_GetZoomAlertSummaryCompleted(object sender, GetZoomAlertSummaryCompletedEventArgs e)
        {
            _InspectionReportsSrvClient.GetZoomAlertSummaryCompleted -= new EventHandler<GetZoomAlertSummaryCompletedEventArgs>(_InspectionReportsSrvClient_GetZoomAlertSummaryCompleted);
            this.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? mErrorType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer mList = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Both lists are read with index 0, each lookup asking for a different list type.
            mAlertDetailsSCCollection = mList.GetSourceOfType<List<AlertDtlsSC>>(0);
            mZoomAlertDetailsSCCollection = mList.GetSourceOfType<List<ZoomAlertDtlsSC>>(0);



            // The window opens only when the zoom list is present; the alert detail list is passed
            // on even if it is null.
            if (mZoomAlertDetailsSCCollection != null)
            {
                mZoomAlertSummary = new ZoomAlertSummary(mAlertNumber, mAlertDesc, mAlertDetailsSCCollection, dpDpCombo.SelectedFirmNumber);
                mZoomAlertSummary.dgvZoomAlert.ItemsSource = mZoomAlertDetailsSCCollection;
                mZoomAlertSummary.Closed += mZoomAlertSummary_Closed;
                // ShowDialog blocks here until the user closes the window.
                mZoomAlertSummary.ShowDialog();
            }
        }

        void mZoomAlertSummary_Closed(object sender, EventArgs e)
        {
            // This only unsubscribes, and the field keeps the last window until the next
            // double-click replaces it.
            mZoomAlertSummary.Closed -= mZoomAlertSummary_Closed;
        }
        #endregion

        #endregion Service Methods and Callbacks
    }
}
