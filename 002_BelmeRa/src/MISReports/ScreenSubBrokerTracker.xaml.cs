/*
 * Shows a sub-broker tracker report: the filter object in DataContext is sent to the MIS report
 * service on Refresh, and the decompressed rows are bound to the grid. Save-to-file and Print are
 * enabled only when the grid holds at least one row, which the list property's setter enforces on
 * every assignment. IntializeCRUD has to run before the toolbar's Refresh, Excel and Clear reach
 * their handlers here. Double-clicking a row writes that client into the same filter object and
 * opens a modal zoom window with it. Dispose aborts the service client and detaches its completion
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using System.Text;
using BelmeRa.Model.MISReports;
using AppControls;
using BelmeRa.DataControls;

namespace BelmeRa.MISReports
{
    public partial class ScreenSubBrokerTracker : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor; its completion event is the only path by which report rows
        /// reach the grid.
        /// </summary>
        MISReportRef.MISReportSrvClient _MISReportSrvClient;
        public ScreenSubBrokerTracker(ReportSubbrokertrackerParam vReportSubbrokertrackerParam)
        {
            InitializeComponent();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _ReportSubbrokertrackerParam = vReportSubbrokertrackerParam;
            // Subscribed before any Refresh can start a call, so no completion is missed.
            _MISReportSrvClient.GetDataForSubbrokertrackerCompleted += _MISReportSrvClient_GetDataForSubbrokertrackerCompleted;
            // The grid starts empty, so export and print stay off until rows arrive.
            tbiCrud.SetEnable(ButtonType.AdBtnSaveToFile, false);
            tbiCrud.SetEnable(ButtonType.Print, false);
        }

        /// <summary>
        /// Backed directly by the grid's ItemsSource, so every assignment, including null,
        /// re-evaluates the tooltip and button state.
        /// </summary>
        public System.Collections.IList _ReportSubbrokertrackerDatalist
        {
            get { return dgvScreenSubBrokerTackerView.ItemsSource as System.Collections.IList; }
            set
            {
                dgvScreenSubBrokerTackerView.ItemsSource = value;
                if (value != null)
                {
                    // An empty list from the service falls through to the same disabled state as
                    // null.
                    if (value.Count > 0)
                    {
                        ToolTipService.SetToolTip(dgvScreenSubBrokerTackerView, "Double Click for detailed account statement of client");
                        tbiCrud.SetEnable(ButtonType.AdBtnSaveToFile, true);
                        tbiCrud.SetEnable(ButtonType.Print, true);
                        return;
                    } 

                }
                ToolTipService.SetToolTip(dgvScreenSubBrokerTackerView, string.Empty);
                tbiCrud.SetEnable(ButtonType.AdBtnSaveToFile, false);
                tbiCrud.SetEnable(ButtonType.Print, false);
            }
        }
        /// <summary>
        /// Held in DataContext, so the bound filter controls edit the very object that OnRefresh
        /// sends to the service.
        /// </summary>
        public ReportSubbrokertrackerParam _ReportSubbrokertrackerParam
        {
            get { return DataContext as ReportSubbrokertrackerParam; }
            set { DataContext = value; }
        }

        private bool OnRefresh()
        {
            // A negative result means the to date is earlier; equal dates pass, so a single-day
            // range such as 01/04 to 01/04 is accepted.
            if (DateTime.Compare(_ReportSubbrokertrackerParam.DTODATE, _ReportSubbrokertrackerParam.DFROMDATE) < 0)
            {
                ShowInformation("To date shuld be greater than From date!!");
                return false;
            }

            // Cleared again in the completion handler, on both the error and the success path.
            IsLoading = true;
            // Returns at once; the rows are bound later in the completion handler.
            _MISReportSrvClient.GetDataForSubbrokertrackerAsync(_ReportSubbrokertrackerParam, null);
            return true;
        }

        private bool OnExcel()
        {
            var printHeader = new StringBuilder();

            // Each header line ends with Environment.NewLine, and the dates print as
            // day/month/year.
            printHeader.Append(string.Format("Data From {0} To {1} {2}", _ReportSubbrokertrackerParam.DFROMDATE.ToString("dd/MM/yyyy"), _ReportSubbrokertrackerParam.DTODATE.ToString("dd/MM/yyyy"), Environment.NewLine));

            // Branch and family lines appear only when those filters are set.
            if (_ReportSubbrokertrackerParam.CBRANCHNAME != null)
            {
                printHeader.Append(String.Format("Branch      : {0}{1}", _ReportSubbrokertrackerParam.CBRANCHNAME, Environment.NewLine));
            }

            if (_ReportSubbrokertrackerParam.CFROMFAMILYNAME != null)
            {
                printHeader.Append(String.Format("From Family :{0}{1}", _ReportSubbrokertrackerParam.CFROMFAMILYNAME, Environment.NewLine));
            }

            if (_ReportSubbrokertrackerParam.CTOFAMILYNAME != null)
            {
                printHeader.Append(String.Format("To Family   :{0}{1}", _ReportSubbrokertrackerParam.CTOFAMILYNAME, Environment.NewLine));
            }


            // Printed last with no trailing newline; the firm number in the filter selects the
            // company whose NDPID is shown.
            printHeader.Append(String.Format("Firm Number :{0}", Data.Companies.Where(u => u.NFIRMNUMBER == _ReportSubbrokertrackerParam.NFIRMNUMBER).FirstOrDefault().NDPID));

            // The header must be set before ExportToExcel for it to appear in the export.
            mvDataGrid.CustomReportHeader = printHeader.ToString();
            mvDataGrid.ExportToExcel(true);
            return true;
        }

        private bool OnClear()
        {
            // Going through the property also clears the grid tooltip.
            _ReportSubbrokertrackerDatalist = null;
            tbiCrud.SetEnable(ButtonType.AdBtnSaveToFile, false);
            tbiCrud.SetEnable(ButtonType.Print, false);
            FamilyCombo.ClearBranch();
            FamilyCombo.ClearFromFamily();
            FamilyCombo.ClearToFamily();

            // Focus returns to the DP selector only when the company has several DPs, matching
            // DefaultFocusableControl.
            if (Company.IsMultiDP)
            {
                SetFocus(cDP);
            }
            else
            {
                SetFocus(dtDate);
            }
            return true;
        }

        private void dgvScreenSubBrokerTackerView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Rows that are not ReportSubbrokertrackerSC are ignored.
            var focusedRow = dgvScreenSubBrokerTackerView.GetFocusedRow() as ReportSubbrokertrackerSC;
            if (focusedRow != null)
            {
                // The zoom window receives the screen's own filter object, so these client values
                // stay in DataContext after the dialog closes.
                _ReportSubbrokertrackerParam.CCLIENTNAME = focusedRow.CCLIENTNAME;
                _ReportSubbrokertrackerParam.CFROMCLIENTID = focusedRow.CCLIENTBOID;
                ZoomSubBrokerTracker objZoomSubBrokerTrackerView = new ZoomSubBrokerTracker(_ReportSubbrokertrackerParam);
                // Blocks until the zoom window is closed.
                objZoomSubBrokerTrackerView.ShowDialog();
            }
        }

        private void _MISReportSrvClient_GetDataForSubbrokertrackerCompleted(object sender, MISReportRef.GetDataForSubbrokertrackerCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                // Clearing the list on error also disables export and print.
                _ReportSubbrokertrackerDatalist = null;
                return;
            }
            // The result is a serialized ListContainer; source index 0 holds the tracker rows.
            var vlist = Decompressor.DeSerialize<Model.ListContainer>(e.Result);
            _ReportSubbrokertrackerDatalist = vlist.GetSourceOfType<List<ReportSubbrokertrackerSC>>(0);
        }

        /// <summary>
        /// Aborting cancels a call still in flight, and unsubscribing keeps a late completion from
        /// reaching the released controls.
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
                _MISReportSrvClient.GetDataForSubbrokertrackerCompleted -= _MISReportSrvClient_GetDataForSubbrokertrackerCompleted;
                _MISReportSrvClient = null;
            }
            mvDataGrid.RowDoubleClick -= dgvScreenSubBrokerTackerView_RowDoubleClick;
            FamilyCombo = null;
            cDP = null;
            cfCLIENTNAME = null;
            cfCLIENTBOID = null;
            tbiCrud = null;
            dgvScreenSubBrokerTackerView = null;
            mvDataGrid = null;
            dtDate = null;
            dtFromDate = null;
            cfTRANSACTIONCHARGES = null;
            cfBILLCHARGED = null;
        }

        #region IBaseControl Members
        public string GetTitle()
        {
            // Also sets the tab header as a side effect.
            base.TabHeader = "Sub Broker Tracker";
            return "Sub Broker Tracker";
        }

        public Operations GetCRUDControl()
        {
            return tbiCrud;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // These delegates are how the toolbar's Refresh, Excel and Clear actions reach this
            // screen.
            tbiCrud.RefreshFunc = OnRefresh;
            tbiCrud.ExcelFunc = OnExcel;
            tbiCrud.ClearFunc = OnClear;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP == true)
                    return cDP;
                else
                    return dtDate;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion


    }
}
