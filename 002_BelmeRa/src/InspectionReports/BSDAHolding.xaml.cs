/*
 * Displays a holding report in a grid, fetched from an inspection-reports service using selection
 * criteria bound as the DataContext. The constructor seeds the criteria with the current firm
 * number and gets a service client. IntializeCRUD hands RetrieveReport and ClearReport to the
 * shared CRUD toolbar as its refresh and clear actions. A refresh starts an asynchronous call, and
 * its completion handler shows either a service error or the deserialized rows. Dispose aborts the
 * client and releases the controls.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using AppControls;
using BelmeRa.InspectionReportsRef;
using BelmeRa.Model;
using BelmeRa.Model.InspectionReports;
using DevExpress.Xpf.Grid;

namespace BelmeRa.InspectionReports
{
    public partial class BSDAHolding : BaseControl, IBaseControl
    {
        InspectionReportsSrvClient vInspectionReportsSrvClient;
        public BSDAHolding()
        {
            InitializeComponent();
            this.mBSDAHoldingSC = new BSDAHoldingSC { NFIRMNUMBER = Company.CurrentFirmNumber };
            vInspectionReportsSrvClient = ServiceFactory.GetInspectionReportsSrvClient();
            SetSelectionCriteriaEnable(true);
        }

        public BSDAHoldingSC mBSDAHoldingSC
        {
            get
            {
                // Returns null when the DataContext holds anything other than a BSDAHoldingSC.
                return DataContext == null ? null : DataContext as BSDAHoldingSC;
            }

            set { DataContext = value; }
        }

        /// <summary>
        /// Returns true as soon as the request is sent; the grid is filled later by the completion
        /// handler.
        /// </summary>
        private bool RetrieveReport()
        {
            IsLoading = true;
            // The handler is attached for each request and detaches itself on completion, so each
            // request's result is handled once.
            this.vInspectionReportsSrvClient.GetDataForBSDAHoldingCompleted += new EventHandler<GetDataForBSDAHoldingCompletedEventArgs>(vInspectionReportsSrvClient_GetDataForBSDAHoldingCompleted);
            this.vInspectionReportsSrvClient.GetDataForBSDAHoldingAsync(mBSDAHoldingSC);
            return true;
        }


        private bool ClearReport()
        {
            SetSelectionCriteriaEnable(true);
            this.grd.ItemsSource = null;
            // Clearing turns off Excel export and turns Add back on.
            oCRUDOperations.SetEnable(ButtonType.Excel, false);
            oCRUDOperations.SetEnable(ButtonType.Add, true);
            branchFamily.ClearAll();
            return true;
        }

        private void SetSelectionCriteriaEnable(bool pIsEditable)
        {
            this.selectionCriteria.IsEnabled = pIsEditable;
            this.branchFamily.IsEditable = pIsEditable;
        }

        private void vInspectionReportsSrvClient_GetDataForBSDAHoldingCompleted(object sender, GetDataForBSDAHoldingCompletedEventArgs e)
        {
            IsLoading = false;
            // Detach before the error check so the handler is removed on both the error and the
            // success path.
            this.vInspectionReportsSrvClient.GetDataForBSDAHoldingCompleted -= new EventHandler<GetDataForBSDAHoldingCompletedEventArgs>(vInspectionReportsSrvClient_GetDataForBSDAHoldingCompleted);
            if (e.Error != null)
            {
                var exceptiontype = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The reply is a compressed ListContainer; the report rows are the source at index 0,
            // read as a list of BSDAHoldingSC.
            ListContainer vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            grd.ItemsSource = vListContainer.GetSourceOfType<List<BSDAHoldingSC>>(0);
        }

        public string GetTitle()
        {
            return "BSDA Holding";
        }

        public Operations GetCRUDControl()
        {
            return oCRUDOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            oCRUDOperations.RefreshFunc = RetrieveReport;
            oCRUDOperations.ClearFunc = ClearReport;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return selectionCriteria; }
        }


        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // Aborting first stops a pending request; detaching the handler keeps a late
            // completion from reaching this disposed control.
            if (vInspectionReportsSrvClient != null)
            {
                this.vInspectionReportsSrvClient.Abort();
                this.vInspectionReportsSrvClient.GetDataForBSDAHoldingCompleted -= new EventHandler<GetDataForBSDAHoldingCompletedEventArgs>(vInspectionReportsSrvClient_GetDataForBSDAHoldingCompleted);
                vInspectionReportsSrvClient = null;
            }

            selectionCriteria = null;
            branchFamily = null;
            // The grid source is cleared while grd is still set; once grd is null it can no longer
            // be reached.
            grd.ItemsSource = null;
            tv1 = null;
            grd = null;
            // Setting the property to null also clears the DataContext.
            mBSDAHoldingSC = null;
            oCRUDOperations = null;
        }
    }

 

}
