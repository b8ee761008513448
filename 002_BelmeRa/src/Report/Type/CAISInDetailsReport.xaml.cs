/*
 * Runs a date-ranged report from a service and shows the returned rows in a grid with Excel
 * export. Once IntializeCRUD has been called, the shared operations bar calls the refresh, clear
 * and export methods. Refresh checks the date range and starts an asynchronous service call. The
 * completion handler fills the grid and sets the report header text. The date editors stay locked
 * from a refresh until a clear.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.MainReportRef;
using A = BelmeRa.Resources.AppStrings;

namespace BelmeRa.Report.Type
{
    public partial class CAISInDetailsReport : BaseControl, IBaseControl
    {
        MainReportSrvClient _MainReportSrvClient = null;

        /// <summary>
        /// The client is created once per control, and its completion handler is attached here.
        /// Dispose removes both.
        /// </summary>
        public CAISInDetailsReport()
        {
            InitializeComponent();
            // Both properties read and write the same DataContext, so the second assignment
            // replaces the first. After construction, DataContext holds the parameter object.
            _CAISNDetailsReportSC = new CAISNDetailsReportSC();
            _CAISNDetailsReportParam = new CAISNDetailsReportParam();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetCaisinDetailsReportCompleted += new EventHandler<GetCaisinDetailsReporCompletedEventArgs>(MainReportSrvClient_GetCaisinDetailsReportCompleted);
            // Export and print stay off until a refresh has been requested, and go off again on
            // clear.
            BtnOperations.SetEnable(ButtonType.Excel, false);
            BtnOperations.SetEnable(ButtonType.Print, false);
        }

        public CAISNDetailsReportParam _CAISNDetailsReportParam
        {
            get { return DataContext as CAISNDetailsReportParam; }
            set { DataContext = value; }
        }

        public CAISNDetailsReportSC _CAISNDetailsReportSC
        {
            get { return DataContext as CAISNDetailsReportSC; }
            set { DataContext = value; }
        }

        bool BindData()
        {
            // If the to-date is earlier than the from-date, Compare returns a negative value. The
            // method then shows a message and returns false, and no call is made.
            if (DateTime.Compare(_CAISNDetailsReportParam.DTODATE, _CAISNDetailsReportParam.DFROMDATE) < 0)
            {
                base.ShowInformation("To date cannot be less than from date!");
                return false;
            }
            // IsLoading stays set until the completion handler clears it, on success or on error.
            IsLoading = true;
            _MainReportSrvClient.GetCaisinDetailsReportAsync(_CAISNDetailsReportParam);
            // These buttons are enabled as soon as the request is sent, before any rows arrive.
            BtnOperations.SetEnable(ButtonType.Excel, true);
            BtnOperations.SetEnable(ButtonType.Print, true);
            StartTransactionDateEditor.IsEnabled = false;
            EndTransactionDateEditor.IsEnabled = false;
            return true;
        }
        bool ClearAll()
        {
            SetEnable(true);
            dgvData.ItemsSource = null;
            BtnOperations.SetEnable(ButtonType.Add, true);
            BtnOperations.SetEnable(ButtonType.Excel, false);
            BtnOperations.SetEnable(ButtonType.Print, false);
            // Both dates are reset to the same moment, so the next refresh passes the range check.
            _CAISNDetailsReportParam.DFROMDATE = DateTime.Now;
            _CAISNDetailsReportParam.DTODATE = DateTime.Now;
            StartTransactionDateEditor.IsEnabled = true;
            EndTransactionDateEditor.IsEnabled = true;
            return true;
        }
        bool ExcelExport()
        {
            string _sHeader = string.Empty;
            _sHeader = "LD System For Depository";
            StringBuilder _Sb = new StringBuilder();
            // The header is the fixed title followed by both dates in dd-MM-yyyy form and a
            // newline. The completion handler builds the same text.
            _Sb.Append(string.Format("{0} (From {1} To {2}) {3}", _sHeader, _CAISNDetailsReportParam.DFROMDATE.ToString("dd-MM-yyyy"), _CAISNDetailsReportParam.DTODATE.ToString("dd-MM-yyyy"), Environment.NewLine));
            tableView.CustomReportHeader = _Sb.ToString();
            tableView.ExportToExcel(true);
            return true;
        }

        void SetEnable(bool isEnable)
        {
        }
        void MainReportSrvClient_GetCaisinDetailsReportCompleted(object sender, GetCaisinDetailsReporCompletedEventArgs e)
        {
            // The busy state is cleared before the error check, so a failed call does not leave
            // the control loading.
            IsLoading = false;
            if (e.Error != null)
            {
                // On error the grid keeps whatever rows it already had.
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The service result is a serialized container that is unpacked here. The grid source
            // is the list of report rows taken from it.
            ListContainer _Container = Decompressor.DeSerialize<ListContainer>(e.Result);
            dgvData.ItemsSource = _Container.GetSourceOfType<List<CAISNDetailsReportSC>>();

            string _sHeader = string.Empty;
            _sHeader = "LD System For Depository";
            StringBuilder _Sb = new StringBuilder();
            _Sb.Append(string.Format("{0} (From {1} To {2}) {3}", _sHeader, _CAISNDetailsReportParam.DFROMDATE.ToString("dd-MM-yyyy"), _CAISNDetailsReportParam.DTODATE.ToString("dd-MM-yyyy"), Environment.NewLine));
            tableView.CustomReportHeader = _Sb.ToString();
        }

        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                // Removing a new delegate instance works because delegates compare equal by target
                // and method.
                _MainReportSrvClient.GetCaisinDetailsReportCompleted -= new EventHandler<GetCaisinDetailsReporCompletedEventArgs>(MainReportSrvClient_GetCaisinDetailsReportCompleted);
                _MainReportSrvClient = null;
            }
            // The grid source is cleared before the control references are dropped, while dgvData
            // is still set.
            dgvData.ItemsSource = null;
            _CAISNDetailsReportParam = null;
            _CAISNDetailsReportSC = null;
            BtnOperations = null;
            dgvData = null;
            tableView = null;
            StartTransactionDateEditor = null;
            EndTransactionDateEditor = null;

        }

        public string GetTitle()
        {
            return "CAIS In Details Report";
        }

        #region Excel Function
        public Operations GetCRUDControl()
        {
            return BtnOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // The operations bar calls these delegates when its buttons are used, so they must be
            // wired before those buttons do anything.
            BtnOperations.RefreshFunc = new Func<bool>(BindData);
            BtnOperations.ExcelFunc = new Func<bool>(ExcelExport);
            BtnOperations.ClearFunc = new Func<bool>(ClearAll);
        }

        public Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
