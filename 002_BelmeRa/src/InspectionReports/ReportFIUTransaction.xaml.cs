/*
 * Runs the FIU transaction report: the user sets selection criteria on an RptFIUTransactionSC that
 * is the control's DataContext, Refresh sends it to the inspection reports service, and the
 * returned rows fill a grid that can be exported to Excel. The criteria object is created in the
 * constructor with the current firm number. Once a result arrives, the criteria are locked,
 * Refresh is disabled and Excel is enabled until Clear reverses this. The completion handler is
 * attached for each call and detached when it fires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.InspectionReports;
using BelmeRa.InspectionReportsRef;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Grid;
using Newtonsoft.Json;

namespace BelmeRa.InspectionReports
{
    /// <summary> 
    /// Interaction logic for ReportFIUTransaction.xaml
    /// </summary>
    public partial class ReportFIUTransaction : AppControls.BaseControl, AppControls.IBaseControl
    {
        #region Field Declaration
        private InspectionReportsSrvClient mInspectionReportsSrvClient;
        /// <summary>
        /// Holds the rows of the last result; it becomes null if the container's first entry is not
        /// a List&lt;RptFIUTransactionSC&gt;.
        /// </summary>
        public List<RptFIUTransactionSC> lstFIUdataForGrid = new List<RptFIUTransactionSC>();

        /// <summary>
        /// The criteria live in the control's own DataContext; the getter returns null when none is
        /// set or the context has another type.
        /// </summary>
        public RptFIUTransactionSC mRptFIUTransactionSCP
        {
            get
            {
                if (this.DataContext != null)
                    return this.DataContext as RptFIUTransactionSC;
                return null;
            }
            set { this.DataContext = value; }
        }

        #endregion

        public ReportFIUTransaction()
        {
            InitializeComponent();
            mRptFIUTransactionSCP = new RptFIUTransactionSC();
            mInspectionReportsSrvClient = ServiceFactory.GetInspectionReportsSrvClient();
            mRptFIUTransactionSCP.NFIRMNUMBER = Company.CurrentFirmNumber;
            SetControlsEnable(true);
            // Excel stays off until a query has returned.
            cOperations.SetEnable(ButtonType.Excel, false);
        }

        #region "Set Controls Enable"
        /// <summary>
        /// Locks or unlocks the criteria panel and the editability of the branch-family selector
        /// together.
        /// </summary>
        private void SetControlsEnable(Boolean pEnable)
        {
            reportSelectionCriteria.IsEnabled = pEnable;
            branchFamily.IsEditable = pEnable;
        }
        #endregion

        #region CRUD Operations

        /// <summary>
        /// Sends the current criteria object unchanged; the handler is attached before the call and
        /// detached in the handler.
        /// </summary>
        private bool mRefreshClick()
        {
            IsLoading = true;
            mInspectionReportsSrvClient.GetDataReportFIUTransactionCompleted+=new EventHandler<GetDataReportFIUTransactionCompletedEventArgs>(vInspectionReportsSrvClient_GetDataReportFIUTransactionCompleted);
            mInspectionReportsSrvClient.GetDataReportFIUTransactionAsync(mRptFIUTransactionSCP);
            return true;
        }

        #region Clear
        /// <summary>
        /// Resets the grid and buttons but keeps the entered criteria, since the criteria object is
        /// not replaced.
        /// </summary>
        private bool mClear()
        {
            SetControlsEnable(true);
            dgvGridView.ItemsSource = null;
            cOperations.SetEnable(ButtonType.Refresh, true);
            cOperations.SetEnable(ButtonType.Excel, false);
            return true;
        }
        #endregion


        #endregion

      #region Event

        /// <summary>
        /// Reads the rows from container index 0. A null or empty list clears the grid and shows
        /// "No Record Found".
        /// </summary>
        private void vInspectionReportsSrvClient_GetDataReportFIUTransactionCompleted(object sender, GetDataReportFIUTransactionCompletedEventArgs e)
        {
            mInspectionReportsSrvClient.GetDataReportFIUTransactionCompleted-=new EventHandler<GetDataReportFIUTransactionCompletedEventArgs>(vInspectionReportsSrvClient_GetDataReportFIUTransactionCompleted);
            if (e.Error == null)
            {
                ListContainer mlist = Decompressor.DeSerialize<ListContainer>(e.Result);
                lstFIUdataForGrid = mlist[0] as List<RptFIUTransactionSC>;              

                if (lstFIUdataForGrid != null && lstFIUdataForGrid.Count() > 0)
                    dgvGridView.ItemsSource = lstFIUdataForGrid;
                else
                {
                    dgvGridView.ItemsSource = null;
                    ShowInformation("No Record Found");
                }

                // This runs even when there are no rows, so Clear is needed before another query.
                cOperations.SetEnable(ButtonType.Refresh, false);
                cOperations.SetEnable(ButtonType.Excel, true);
                SetControlsEnable(false);
             
            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Runs after both success and error, ending the loading state started in
            // mRefreshClick.
            IsLoading = false;
        }
        #endregion

       #region IBaseControl Members
       /// <summary>
       /// Aborts the client and detaches its handler, then clears the grid source before the grid
       /// reference is dropped.
       /// </summary>
       public void Dispose()
        {
            if (mInspectionReportsSrvClient != null)
            {
                mInspectionReportsSrvClient.Abort();
                mInspectionReportsSrvClient.GetDataReportFIUTransactionCompleted -= new EventHandler<GetDataReportFIUTransactionCompletedEventArgs>(vInspectionReportsSrvClient_GetDataReportFIUTransactionCompleted);
                mInspectionReportsSrvClient = null;
            }
            reportSelectionCriteria = null;
            branchFamily = null;
            dgvGridView.ItemsSource = null;
            tvGridView = null;
            cOperations = null;
            dgvGridView = null;
            lstFIUdataForGrid = null;
            mRptFIUTransactionSCP = null;
        }

        #endregion

        public string GetTitle()
        {
            return "Inspection - Report FIU Transaction";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return cOperations;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        #region IBaseControl Members
        /// <summary>
        /// Excel export goes through the tree view, so the file matches the rows as shown.
        /// </summary>
        public void IntializeCRUD()
        {
            cOperations.RefreshFunc = mRefreshClick;

            cOperations.ClearFunc = mClear;
            cOperations.ExcelFunc = () => { tvGridView.ExportToExcel(true); return true; };
        }

        #endregion

        #region IBaseControl Members

        public Control DefaultFocusableControl
        {
            // The control itself receives the default focus.
            get { return this; }
        }

        #endregion

        #region IBaseControl Members


        /// <summary>
        /// No Excel parameters are supplied; the export uses the grid view directly.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
