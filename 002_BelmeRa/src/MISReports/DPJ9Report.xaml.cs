/*
 * Shows the DP J9 MIS report in a grid for one firm and a date range. The constructor subscribes
 * once to the service's completion event and seeds the bound filter with the current firm number
 * and today as both dates. IntializeCRUD hands OperationRefresh and OperationClear to the host
 * toolbar. Refresh sends the bound filter asynchronously; the callback fills the grid and locks
 * the filter controls until Clear empties the grid and unlocks them.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model.MISReports;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for DPJ9Report.xaml
    /// </summary>
    public partial class DPJ9Report : BaseControl, IBaseControl
    {
        #region Variables

        /// <summary>
        /// Holds the last deserialized result and is replaced on each successful reply.
        /// </summary>
        List<ReportDPJ9SC> _ReportDPJ9SCList = new List<ReportDPJ9SC>();
        BelmeRa.MISReportRef.MISReportSrvClient _MISReportSrvClient;

        #endregion

        #region Constructor

        public DPJ9Report()
        {
            InitializeComponent();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GetDataForDPJ9Completed += new EventHandler<BelmeRa.MISReportRef.GetDataForDPJ9CompletedEventArgs>(_MISReportSrvClient_GetDataForDPJ9Completed);
            ReportDPJ9SCP = new ReportDPJ9SC { NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = DateTime.Today, DTODATE = DateTime.Today };
            IsActive(true);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The filter object is the DataContext itself, so the filter controls' bindings edit this
        /// instance directly and Refresh sends whatever they currently hold.
        /// </summary>
        public ReportDPJ9SC ReportDPJ9SCP
        {
            get
            {
                return DataContext as ReportDPJ9SC;
            }
            set
            {
                DataContext = value;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Toggles all three filter controls together; they are off while a result is shown, so the
        /// filter cannot be changed under a displayed result.
        /// </summary>
        public void IsActive(bool mvalue)
        {
            cmbDpm.IsEnabled = mvalue;
            dtFrom.IsEnabled = mvalue;
            dtTo.IsEnabled = mvalue;
        }

        #endregion

        #region Service Callback

        private void _MISReportSrvClient_GetDataForDPJ9Completed(object sender, BelmeRa.MISReportRef.GetDataForDPJ9CompletedEventArgs e)
        {
            IsLoading = false;
            // On error the filters stay enabled so the user can adjust them and retry.
            if (e.Error == null)
            {
                _ReportDPJ9SCList = Decompressor.DeSerialize<List<ReportDPJ9SC>>(e.Result);
                if(_ReportDPJ9SCList!=null)
                {
                    // A null or empty result leaves the grid's existing ItemsSource in place
                    // rather than clearing it.
                    if (_ReportDPJ9SCList.Count > 0)
                    {
                        dgc_DPJ9Report.ItemsSource = _ReportDPJ9SCList;
                    }
                }
                // Runs on any successful reply, even an empty one, so Clear is needed before the
                // filter can be edited again.
                IsActive(false);
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }

        }

        #endregion

        #region Opeartion
        private bool OperationRefresh()
        {
            IsLoading = true;
            // No validation is done here; the callback resets IsLoading when the reply arrives.
            _MISReportSrvClient.GetDataForDPJ9Async(ReportDPJ9SCP, null);
            return true;
        }

        private bool OperationClear()
        {
            dgc_DPJ9Report.ItemsSource = null;
            IsActive(true);
            return true;
        }

        #endregion

        #region Dispose
        public void Dispose()
        {
            // Abort tears down the service channel without waiting for any pending call.
            if (_MISReportSrvClient != null)
                _MISReportSrvClient.Abort();
            Navigate = null;
        }
        #endregion

        #region Iclosable members

        public string GetTitle()
        {
            return "DP J9 Report";
        }

        public Operations GetCRUDControl()
        {
            return Navigate;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            Navigate.RefreshFunc = OperationRefresh;
            Navigate.ClearFunc = OperationClear;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // With several DPs the selector gets focus first, otherwise the start date.
                if (Company.IsMultiDP)
                    return cmbDpm;
                else
                    return dtFrom;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }


        #endregion

    }
}
