/*
 * Shows the DP income report for the current firm in a grid. The filter object is the DataContext
 * and is seeded with the current firm number. OperationRefresh validates it, attaches the
 * completion handler and starts the asynchronous service call. The handler detaches itself, then
 * unpacks a ListContainer into an ObservableCollection for the grid. Refresh and Clear reach the
 * host toolbar through IntializeCRUD; Clear is enabled by each accepted refresh and disabled again
 * by OperationClear.
 */
using BelmeRa.DataControls;
using BelmeRa.Model.MISReports;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for DpIncomeReport.xaml
    /// </summary>
    public partial class DpIncomeReport : BaseControl, IBaseControl
    {
        #region Service Client

        BelmeRa.MISReportRef.MISReportSrvClient _MISReportSrvClient;

        #endregion


        #region Variables

        private List<DpIncomeReportSC> _DpIncomeReportListSC = new List<DpIncomeReportSC>();        

        #endregion

        #region Properties

        public DpIncomeReportSC mDpIncomeReportSC
        {
            get
            {
                return DataContext as DpIncomeReportSC;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Typed view of the grid's ItemsSource; the getter yields null when the source is null or
        /// is not an ObservableCollection of this type.
        /// </summary>
        ObservableCollection<DpIncomeReportSC> _DpIncomeReportCList
        {
            get { return dgvDpincomeReport.ItemsSource as ObservableCollection<DpIncomeReportSC>; }
            set { dgvDpincomeReport.ItemsSource = value; }
        }

        #endregion

        #region Constructor

        public DpIncomeReport()
        {
            InitializeComponent();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            mDpIncomeReportSC = new DpIncomeReportSC { NFIRMNUMBER=Company.CurrentFirmNumber};
        }

        #endregion


        #region Button Refresh

        private bool OperationRefresh()
        {
            // Returning false tells the host the refresh did not run; no service call or loading
            // state is started.
            if (!this.IsValid())
            {
                ShowValidationError();
                return false;
            }
            
            IsLoading = true;
            
            // Attached per request and removed in the callback, so one handler is attached while a
            // request is in flight.
            _MISReportSrvClient.GetDataForDpIncomeReportCompleted += new EventHandler<BelmeRa.MISReportRef.GetDataForDpIncomeReportCompletedEventArgs>(_MISReportSrvClient_GetDataForDpIncomeReportCompleted);
            _MISReportSrvClient.GetDataForDpIncomeReportAsync(mDpIncomeReportSC, null);
            // Enabled as soon as the request is sent, before any result arrives.
            Navigate.SetEnable(ButtonType.Clear, true);
            return true;
        }
        #endregion

        void _MISReportSrvClient_GetDataForDpIncomeReportCompleted(object sender, BelmeRa.MISReportRef.GetDataForDpIncomeReportCompletedEventArgs e)
        {
            IsLoading = false;
            // Removing a freshly built delegate works because delegate equality compares target
            // and method, so this detaches the one added in OperationRefresh.
            _MISReportSrvClient.GetDataForDpIncomeReportCompleted -= new EventHandler<BelmeRa.MISReportRef.GetDataForDpIncomeReportCompletedEventArgs>(_MISReportSrvClient_GetDataForDpIncomeReportCompleted);
            // On error the grid keeps whatever rows it already had.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            var listContSC = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Replaces the grid source wholesale with a new collection built from the unpacked
            // list.
            _DpIncomeReportCList = listContSC.GetSourceOfType<List<DpIncomeReportSC>>().ToObservableCollection<DpIncomeReportSC>();
        }

        #region Button Clear

        private bool OperationClear()
        {
             // Only the grid is emptied; the filter values are kept for the next refresh.
             dgvDpincomeReport.ItemsSource = null;
           
            Navigate.SetEnable(ButtonType.Clear, false);
            return true;
        }

        #endregion        

        #region IBaseControl Members

        public string GetTitle()
        {
            return "Dp Income Report";
        }

        public Operations GetCRUDControl()
        {
            return Navigate;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        void IBaseControl.IntializeCRUD()
        {
            Navigate.RefreshFunc = OperationRefresh;
            Navigate.ClearFunc = OperationClear;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get 
            {
                if (Company.IsMultiDP)
                    return cmbDpm;
                else
                    return cmbDpm;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
        
        public void Dispose()
        {
            // Detaches the handler so a reply that arrives after disposal does not touch this
            // control.
            _MISReportSrvClient.GetDataForDpIncomeReportCompleted -= new EventHandler<BelmeRa.MISReportRef.GetDataForDpIncomeReportCompletedEventArgs>(_MISReportSrvClient_GetDataForDpIncomeReportCompleted);
            Navigate = null;
        }
    }
}
