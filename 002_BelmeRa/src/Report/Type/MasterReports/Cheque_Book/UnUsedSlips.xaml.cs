/*
 * Shows a report of unused cheque slips: when Refresh runs, the parameter object held as
 * DataContext is sent to the main report service, and the completed callback decodes the reply
 * into the grid. The Operations toolbar reaches this code only through the Refresh and Clear
 * delegates that IntializeCRUD sets. After a load, IsActive(false) locks the date and DP inputs
 * until Clear unlocks them. Dispose aborts the client, detaches the callback and drops the control
 * references.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

//Added user defined namespace
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Type.MasterReports.Cheque_Book
{
    /// <summary>
    /// Interaction logic for UnUsedSlips.xaml
    /// </summary>
    public partial class UnUsedSlips : BaseControl, IBaseControl
    {
        MainReportRef.MainReportSrvClient MainReportSrvClientP;

        /// <summary>
        /// Backed by DataContext, so view bindings and the service request share one object; the
        /// getter gives null if DataContext holds another type.
        /// </summary>
        public ReportUnusedSlipParamSC mReportUnusedSlipParamSC
        {
            get { return DataContext as ReportUnusedSlipParamSC; }
            set { DataContext = value; }
        }

        public UnUsedSlips()
        {
            InitializeComponent();

            MainReportSrvClientP = ServiceFactory.GetMainReportSrvClient();
            // Attached once for the life of the control, so every refresh reuses this
            // subscription.
            MainReportSrvClientP.GetDataForUnusedSlipCompleted += new EventHandler<MainReportRef.GetDataForUnusedSlipCompletedEventArgs>(_MainReportSrvClient_GetDataForUnusedSlipCompleted);

            // Defaults the range to the current company's start and end dates and ties the request
            // to the current firm number.
            mReportUnusedSlipParamSC = new ReportUnusedSlipParamSC { NONE = true, NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE, DTODATE = Company.Current.DENDDATE };

        }

        public void IsActive(bool value)
        {
            this._dpDefaultDP.IsEnabled = value;
            this.txtDFromDate.IsEnabled = value;
            this.txtDToDate.IsEnabled = value;


        }

        private bool RefreshFunction() //Get ReportObject
        {
            IsLoading = true;
            
            // Returns before data arrives; IsLoading stays true until the completed handler clears
            // it, on success or error.
            MainReportSrvClientP.GetDataForUnusedSlipAsync(mReportUnusedSlipParamSC, null);
            return true;
        }

        private bool ClearFunction()
        {
            this.mydealerArea.radioSingleClient.IsChecked = true;
            this.mydealerArea.ClearAll();
            IsActive(true);

            // Only the dates are restored here; other parameter fields keep whatever values they
            // had.
            this.mReportUnusedSlipParamSC.DFROMDATE = Company.Current.DSTARTDATE;
            this.mReportUnusedSlipParamSC.DTODATE = Company.Current.DENDDATE;
            this.UnUsedSlipsGridControl.ItemsSource = null;
            return true;
        }




        void _MainReportSrvClient_GetDataForUnusedSlipCompleted(object sender, MainReportRef.GetDataForUnusedSlipCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The error branch above returns first, so a failed call leaves the grid and the
            // inputs as they were.
            List<ReportUnUsedSlipDetailsSC> mList = Decompressor.DeSerialize<List<ReportUnUsedSlipDetailsSC>>(e.Result);

            UnUsedSlipsGridControl.ItemsSource = mList;
            IsActive(false);
        }

        public string GetTitle()
        {
            return "UNUSED SLIPS";
        }

        public Operations GetCRUDControl()
        {
            return this.operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            operations.RefreshFunc = new Func<bool>(RefreshFunction);
            operations.ClearFunc = new Func<bool>(ClearFunction);
        }
        public Control DefaultFocusableControl
        {
            get
            {
                return this._dpDefaultDP;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            if (MainReportSrvClientP != null)
            {
                MainReportSrvClientP.Abort();
                MainReportSrvClientP.GetDataForUnusedSlipCompleted -= new EventHandler<MainReportRef.GetDataForUnusedSlipCompletedEventArgs>(_MainReportSrvClient_GetDataForUnusedSlipCompleted);
                MainReportSrvClientP = null;
            }

            this.layoutControl = null;
            this._dpDefaultDP = null;
            this.txtDFromDate = null;
            this.txtDToDate = null;
            this.mydealerArea = null;
            // ItemsSource is cleared while the grid reference still exists; nulling
            // UnUsedSlipsGridControl first would make this line throw.
            this.UnUsedSlipsGridControl.ItemsSource = null;
            this.myTableViewUnUsedSlipsRpt = null;
            this.operations = null;
            UnUsedSlipsGridControl = null;

            this.mReportUnusedSlipParamSC = null;
        }

    }
}
