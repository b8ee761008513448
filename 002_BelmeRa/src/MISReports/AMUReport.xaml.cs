/*
 * Collects report criteria into an AMUReportSC held as the DataContext and sends it to the MIS
 * report service asynchronously. The rows from the reply are shown in a grid. Pressing OK runs
 * GetReport, which fills in the login context and attaches the completion handler just before the
 * call. The handler detaches itself, decompresses the reply and binds table T0 to the grid.
 * Service errors go to the shared message helper. Dispose detaches the handler and drops control
 * references.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for AMUReport.xaml
    /// </summary>
    public partial class AMUReport : BaseControl, IBaseControl, IComponentConnector
    {
        /// <summary>
        /// Created once in the constructor and reused by every request from this screen.
        /// </summary>
        BelmeRa.MISReportRef.MISReportSrvClient _MISReportSrvClient;
        /// <summary>
        /// Replaced by the rows of each successful reply, or by null when the reply has no T0
        /// table.
        /// </summary>
        List<AMUReportSC> lstAUMReport = new List<AMUReportSC>();

        public AMUReport()
        {
            InitializeComponent();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // Because this object is the DataContext, bound editors write into it; firm number and
            // both dates start at the current firm and today.
            AMUReportSCP = new AMUReportSC() { NFIRMNUMBER = Company.CurrentFirmNumber, dHoldingDate = DateTime.Today, dClosingDate = DateTime.Today };                   
            deFromDate.EditValue = DateTime.Now;
            deToDate.EditValue = DateTime.Now;
            IsActive(true);
        }

        /// <summary>
        /// Returns null when the DataContext holds any other type.
        /// </summary>
        public AMUReportSC AMUReportSCP
        {
            get { return DataContext as AMUReportSC; }
            set { DataContext = value; }
        }
        private void ButOk_Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            GetReport();
        }
        /// <summary>
        /// Turns the depository selector and both date editors on or off together.
        /// </summary>
        public void IsActive(bool mvalue)
        {
            dcbDp.IsEnabled = mvalue;
            deFromDate.IsEnabled = mvalue;
            deToDate.IsEnabled = mvalue;
        }
        private void GetReport()
        {
            // Stays true until the completed handler runs, on success or on error.
            IsLoading = true;
            AMUReportSCP.IsBranchLogin = ModuleHelper.IsBranchLogin;
            AMUReportSCP.UserName = User.Current.LoginName;
            AMUReportSCP.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            // Attached before the async call so the reply cannot arrive unhandled; the handler
            // removes it again, so each call sees one notification.
            _MISReportSrvClient.GetDataForAUMReportCompleted += _MISReportSrvClient_GetDataForAUMReportCompleted;
            _MISReportSrvClient.GetDataForAUMReportAsync(null, AMUReportSCP);
        }
        private void _MISReportSrvClient_GetDataForAUMReportCompleted(object sender, BelmeRa.MISReportRef.GetDataForAUMReportCompletedEventArgs e)
        {
            _MISReportSrvClient.GetDataForAUMReportCompleted -= _MISReportSrvClient_GetDataForAUMReportCompleted;
            IsLoading = false;
            if (e.Error == null)
            {
                // The reply is a compressed, serialized ListContainer; table T0 carries the report
                // rows.
                ListContainer lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                lstAUMReport = lstContainer.GetSourceOfType<List<AMUReportSC>>((int)enumAMUReportTable.T0);
                // A null or empty result clears the grid, so rows from an earlier
                // request are not shown as the current result.
                if (lstAUMReport != null && lstAUMReport.Count >0)
                {
                    grdAUMLedger.ItemsSource = lstAUMReport;
                }
                else
                {
                    grdAUMLedger.ItemsSource = null;
                }

            }
            else
            {
                // On error the grid keeps whatever rows it already showed.
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }
        #region IBaseControl Members

        public string GetTitle()
        {

            return Res.s400741;
        }
        #endregion

        #region IBaseControl Members


        public Operations GetCRUDControl()
        {
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }
        #endregion

        #region IBaseControl Members

        /// <summary>
        /// A firm with multiple depositories starts on the depository selector, otherwise on the
        /// From date.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return dcbDp;
                }
                else
                {
                    return deFromDate;
                }

            }
        }
        #endregion

        #region IBaseControl Members

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        public void Dispose()
        {
            // Covers a request still pending when the screen closes, since the handler only
            // detaches itself when a reply arrives.
            _MISReportSrvClient.GetDataForAUMReportCompleted -= _MISReportSrvClient_GetDataForAUMReportCompleted;
            btnOk.Click -= new System.Windows.Input.MouseButtonEventHandler(ButOk_Click);
            btnOk = null;
            deFromDate = null;
            deToDate = null;
            lcSearchPanel = null;
            deFromDate = null;
            deToDate = null;
            grdAUMLedger = null;
            grdAUMLedgerView = null;
        }
    }
}
