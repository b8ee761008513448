/*
 * Shows the DPF7 report screen. The filter object passed to the constructor becomes the
 * DataContext. Refresh checks the date range and asks the MIS report service for data
 * asynchronously, and the completion handler unpacks the compressed result into the grid. The
 * grid-list property is the one place that turns Print and Excel on or off, so both are enabled
 * only while at least one row is shown. IntializeCRUD must run before the toolbar can call
 * refresh, export or clear, and Dispose aborts the service client and detaches its handler.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using System.Collections.Generic;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Reports;
using DevExpress.Xpf.Printing;
using Ionic.Zip;
using BelmeRa.Resources;

namespace BelmeRa.MISReports
{
    #region DPF7ReportScreen
    public partial class DPF7ReportScreen : BaseControl, IBaseControl
    {
        /// <summary>
        /// There is one service client per screen; its completion event is subscribed in the
        /// constructor and removed in Dispose.
        /// </summary>
        MISReportRef.MISReportSrvClient _MISReportSrvClient;
        public DPF7ReportScreen(ReportDPF7ParamSC mReportDPF7ParamSC)
            : base()
        {
            InitializeComponent();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GetDataDPF7ReportCompleted += new System.EventHandler<BelmeRa.MISReportRef.GetDataDPF7ReportCompletedEventArgs>(_MISReportSrvClient_GetDataDPF7ReportCompleted);
            // Assigning the filter sets the DataContext, so bound inputs edit this object
            // directly.
            _ReportData = mReportDPF7ParamSC;
            // Both buttons start disabled because nothing has been loaded yet.
            _Operations.SetEnable(ButtonType.Print, false);
            _Operations.SetEnable(ButtonType.Excel, false);
        }

        /// <summary>
        /// Returns null if the DataContext holds any other type.
        /// </summary>
        public ReportDPF7ParamSC _ReportData
        {
            get
            {
                return DataContext as ReportDPF7ParamSC;
            }

            set
            {
                DataContext = value;
            }
        }

        public IList _ReportDPF7tDataList
        {
            get { return _ReportDPF7DataGrid.ItemsSource as IList; }
            set
            {
                _ReportDPF7DataGrid.ItemsSource = value;
                // A null list and an empty list both disable printing and export.
                if (value != null && value.Count > 0)
                {
                    _Operations.SetEnable(ButtonType.Print, true);
                    _Operations.SetEnable(ButtonType.Excel, true);
                }
                else
                {
                    _Operations.SetEnable(ButtonType.Print, false);
                    _Operations.SetEnable(ButtonType.Excel, false);
                }
            }
        }

        private bool _RefreshData()
        {
            // Compare is negative when the end date is earlier than the start, for example from
            // 10/05 to 01/05; the request is then not sent and false is returned.
            if (System.DateTime.Compare(_ReportData.DTODATE, _ReportData.DFROMDATE) < 0)
            {
                ShowInformation(Messages.GetString(29471));
                return false;
            }
            // The loading indicator stays on until the completion handler clears it, on success or
            // on error.
            IsLoading = true;
            _MISReportSrvClient.GetDataDPF7ReportAsync(_ReportData);
            return true;
        }

        private bool _ExcelData()
        {
            #region Excute   
            StringBuilder status = new StringBuilder();
            // Builds the header placed above the exported sheet: the date range in day/month/year
            // form, a blank line, then the NDPID of the company whose firm number matches the
            // filter.
            status.Append(string.Format("Từ ngày: {0}, đến ngày: {1}{2}{2}", _ReportData.DFROMDATE.ToString("dd/MM/yyyy"), _ReportData.DTODATE.ToString("dd/MM/yyyy"), Environment.NewLine));
            status.Append(string.Format("Đơn vị: {0}", Data.Companies.Where(c => c.NFIRMNUMBER == _ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));
            _MyGridDataControl.CustomReportHeader = status.ToString();
            _MyGridDataControl.ExportToExcel(true);
            #endregion 
            return true;
        }
        private bool _ClearData()
        {
            _Operations.SetEnable(ButtonType.Print, false);
            _Operations.SetEnable(ButtonType.Excel, false);
            // Setting the list to null also disables both buttons through the property setter.
            _ReportDPF7tDataList = null;
            return true;
        }
        private void _MISReportSrvClient_GetDataDPF7ReportCompleted(object sender, BelmeRa.MISReportRef.GetDataDPF7ReportCompletedEventArgs e)
        {
            IsLoading = false;
            // On error the grid is emptied, so rows from an earlier run are not left printable.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                _ReportDPF7tDataList = null;
                return;
            }
            // The result is a compressed, serialized container, and the rows are the List of
            // ReportDPF7SC at index 0.
            var cont = Decompressor.DeSerialize<ListContainer>(e.Result);
            _ReportDPF7tDataList = cont.GetSourceOfType<List<ReportDPF7SC>>(0);
        }
        #region IBaseControl
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
            }
            _MISReportSrvClient.GetDataDPF7ReportCompleted -= _MISReportSrvClient_GetDataDPF7ReportCompleted;
            _Operations = null;
            _ReportData = null;
        }
        public string GetTitle() { return Messages.GetString(408672); }
        public Operations GetCRUDControl()
        {
            return _Operations;
        }
        public AppControls.MyBackStage GetBackStageControl() { return null; }
        public void IntializeCRUD()
        {
            _Operations.RefreshFunc = new Func<bool>(_RefreshData);
            _Operations.ExcelFunc = new Func<bool>(_ExcelData);
            _Operations.ClearFunc = new Func<bool>(_ClearData);
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // When several companies can be chosen, focus starts on the company box; otherwise
                // it starts on the start date.
                if (Company.IsMultiDP)
                {
                    return _CompanyCbo;
                }
                return _DFromDate;
            }
        }

        public System.Object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
    #endregion
}
