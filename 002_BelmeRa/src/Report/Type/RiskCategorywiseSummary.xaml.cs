/*
 * Hosts a risk category-wise summary report as a tab control. The constructor gets a report
 * service client, subscribes to its GetRiskCategorywiseSummaryCompleted event and sets a new
 * RiskCategorywiseSummarySC, stamped with the current firm number, as the DataContext that carries
 * the request parameters. IntializeCRUD wires the toolbar's refresh function to btnRefresh, which
 * goes through GetClientFreezeUnFreezeData to set IsLoading and send the DataContext object to
 * GetDataForClientRiskCategorywiseSummaryAsync. The completion handler clears IsLoading and
 * reports service errors. Otherwise it deserializes the result with Decompressor and binds its
 * first list to the grid. Dispose aborts the client, detaches the handler and nulls the grid,
 * layout and toolbar references.
 */
#region Using Directives

using AppControls;
using DevExpress.Utils;
using DevExpress.Xpf.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Type;
using BelmeRa.MainReportRef;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;

#endregion Using Directives

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for RiskCategorywiseSummary.xaml
    /// </summary>
    public partial class RiskCategorywiseSummary : AppControls.BaseControl, IBaseControl
    {
        private MainReportSrvClient _MainReportSrvClient;
        WindowType _WindowType;
        /// <summary>
        /// Holds the last list received; each completed reply replaces it rather than adding to it.
        /// </summary>
        List<RiskCategorywiseSummarySC> lstRCS = new List<RiskCategorywiseSummarySC>();

        public RiskCategorywiseSummary()
        {
            InitializeComponent();

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetRiskCategorywiseSummaryCompleted += _MainReportSrvClient_GetRiskCategorywiseSummaryCompleted;

            RiskCategorywiseSummarySCP = new RiskCategorywiseSummarySC();

            // The firm number is set after the object is assigned because the property getter
            // reads it back from the DataContext.
            RiskCategorywiseSummarySCP.NFIRMNUMBER = Company.CurrentFirmNumber;

        }

        /// <summary>
        /// Parameter object kept only as the DataContext; the getter returns null if the
        /// DataContext holds any other type.
        /// </summary>
        RiskCategorywiseSummarySC RiskCategorywiseSummarySCP
        {
            set { this.DataContext = value; }
            get { return this.DataContext as RiskCategorywiseSummarySC; }
        }
      
        /// <summary>
        /// Method to close the windows
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                // Abort ends the channel at once instead of waiting on a pending request; the
                // handler is then detached so no later reply reaches this disposed control.
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetRiskCategorywiseSummaryCompleted -= _MainReportSrvClient_GetRiskCategorywiseSummaryCompleted;
                _MainReportSrvClient = null;
            }

            // ItemsSource is cleared while the grid is still referenced, since the field is nulled
            // two lines below.
            dgvRiskCategorywiseSummary.ItemsSource = null;
            tvRiskCategorywiseSummary = null;
            dgvRiskCategorywiseSummary = null;

            crudRiskCategorywiseSummary = null;
            DpComboEdit = null;
            layoutMain = null;
            lgScreen = null;
            RiskCategorywiseSummarySCP = null;
        }

        #region "Base Override Functions"

        #region IBaseControl Members

        /// <summary>
        /// To set the title of the thread
        /// </summary>
        public string GetTitle()
        {
            // The same lookup result is stored as the tab header and returned, so the header and
            // the returned title match.
            this.TabHeader = A.cfe94212e3(134147);
            return A.cfe94212e3(134147);
        }

        /// <summary>
        /// To get the CRUD Control of the thread
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return crudRiskCategorywiseSummary;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// To Intialize the methods to the CRUD thread.
        /// </summary>
        public void IntializeCRUD()
        {
            // Only refresh and clear are wired here; no other toolbar function is assigned in this
            // class.
            crudRiskCategorywiseSummary.RefreshFunc = btnRefresh;
            crudRiskCategorywiseSummary.ClearFunc = btnClear;
        }

        /// <summary>
        /// To Get the Control which should get focused when the thread loaded initially and select tab clicked.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                // With multiple DPs the DP combo gets initial focus; otherwise the control itself
                // does.
                if (Company.IsMultiDP)
                {
                    return DpComboEdit;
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

        #endregion

        #endregion

        #region Service Call

        public void GetClientFreezeUnFreezeData()
        {

            // IsLoading is raised before the request and lowered only by the completion handler.
            IsLoading = true;
            _MainReportSrvClient.GetDataForClientRiskCategorywiseSummaryAsync(RiskCategorywiseSummarySCP);
        }

        #endregion

        #region Events

        #region Service Events

        private void _MainReportSrvClient_GetRiskCategorywiseSummaryCompleted(object sender, GetRiskCategorywiseSummaryCompletedEventArgs e)
        {
            // Cleared first so the loading state ends on both the error path and the success path.
            IsLoading = false;

            if (e.Error != null)
            {
                // The returned exception type is not used; the method returns with the grid left
                // as it was.
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            ListContainer ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The as cast yields null when the first item is not a
            // List<RiskCategorywiseSummarySC>, which the next check treats like an empty result.
            lstRCS = ListContainer[0] as List<RiskCategorywiseSummarySC>;
          
            if (lstRCS != null && lstRCS.Count > 0)
            {
                dgvRiskCategorywiseSummary.ItemsSource = lstRCS;
                IsLoading = false;
                // Close is enabled only when rows are actually shown.
                crudRiskCategorywiseSummary.SetEnable(ButtonType.Close, true);
            }
            else
            {
                // A null or empty result empties the grid, shows a notice and disables Close.
                dgvRiskCategorywiseSummary.ItemsSource = null;
                ShowInformation(A.cfe94212e3(22228));
                crudRiskCategorywiseSummary.SetEnable(ButtonType.Close, false);
            }
        }

        #endregion
        private bool btnRefresh()
        {
            GetClientFreezeUnFreezeData();
            // Always returns true, since the outcome of the request arrives later through the
            // completion handler.
            return true;
        }

        #region CRUD EVENTS
        private bool btnClear()
        {
            // Clearing only disables Print; the parameter object and the grid rows are left
            // unchanged.
            crudRiskCategorywiseSummary.SetEnable(ButtonType.Print, false);
            return true;
        }
        #endregion
        #endregion
    }
}
