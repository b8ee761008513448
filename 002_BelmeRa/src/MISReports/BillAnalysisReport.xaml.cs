/*
 * Screen for the bill analysis report. ReportBillAnalysisReportParamSC, held as the DataContext,
 * carries the firm and date range. The shared Operations bar drives GetData, ExportToExcel and
 * ClearData through the delegates set in IntializeCRUD. GetData validates the range and starts an
 * async service call. Its completion handler, attached once in the constructor, decompresses the
 * reply into BillAnalysisList. That setter locks or unlocks the criteria and the Preview and Print
 * buttons depending on whether rows arrived. Double-clicking a row opens a modal zoom window for
 * it.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for BillAnalysisReport.xaml
    /// </summary>
    public partial class BillAnalysisReport : BaseControl, IBaseControl, IComponentConnector
    {
        /// <summary>
        /// One client for the screen's lifetime; its completion handler is attached here once and
        /// removed only in Dispose.
        /// </summary>
        BelmeRa.MISReportRef.MISReportSrvClient _MISReportSrvClient;
        public BillAnalysisReport()
        {
            InitializeComponent();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GetDataForBillAnalysisReportCompleted += new EventHandler<BelmeRa.MISReportRef.GetDataForBillAnalysisReportCompletedEventArgs>(_MISReportSrvClient_GetDataForBillAnalysisReportCompleted);
            // Preview and Print stay disabled until a non-empty result is loaded.
            btnOperation.SetEnable(ButtonType.Preview, false);
            btnOperation.SetEnable(ButtonType.Print, false);

            // The default range spans the company's DSTARTDATE to DENDDATE.
            ReportData = new ReportBillAnalysisReportParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE, DTODATE = Company.Current.DENDDATE };
        }

        #region Property
        public List<ReportBillAnalysisReportSC> BillAnalysisList
        {
            get
            {
                // Returns null when the grid is empty or bound to another type.
                return grdBillAnalysis.ItemsSource as List<ReportBillAnalysisReportSC>;
            }
            set
            {
                grdBillAnalysis.ItemsSource = value;
                // A list with rows disables the controls via MakeEnable(false), sets the tooltip,
                // enables Preview and Print, and returns early. Null or zero rows fall through to
                // re-enable the controls, clear the tooltip and disable both buttons.
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        MakeEnable(false);
                        ToolTipService.SetToolTip(grdBillAnalysis, Res.s114994);
                        btnOperation.SetEnable(ButtonType.Preview, true);
                        btnOperation.SetEnable(ButtonType.Print, true);
                        return;
                    }
                }
                MakeEnable(true);
                ToolTipService.SetToolTip(grdBillAnalysis, string.Empty);
                btnOperation.SetEnable(ButtonType.Preview, false);
                btnOperation.SetEnable(ButtonType.Print, false);
            }
        }

        public ReportBillAnalysisReportParamSC ReportData
        {
            get { return DataContext as ReportBillAnalysisReportParamSC; }
            set { DataContext = value; }
        }
        #endregion

        #region Function
        /// <summary>
        /// Returns false without calling the service when DTODATE is before DFROMDATE, e.g. from
        /// the 10th to the 5th. Equal dates pass because Compare returns 0. True only means the
        /// request was sent.
        /// </summary>
        private bool GetData()
        {
            if (DateTime.Compare(ReportData.DTODATE, ReportData.DFROMDATE) < 0)
            {
                ShowInformation(Res.s29471);
                return false;
            }
            IsLoading = true;
            _MISReportSrvClient.GetDataForBillAnalysisReportAsync(ReportData);
            return true;
        }

        private bool ExportToExcel()
        {
            StringBuilder stbHeading = new StringBuilder();
            // The heading's first part is the date range formatted with a resource date pattern;
            // the second names the NDPID of the company whose NFIRMNUMBER matches the criteria.
            stbHeading.Append(string.Format(Res.s400849, ReportData.DFROMDATE.ToString(Res.s7434), ReportData.DTODATE.ToString(Res.s7434), Environment.NewLine));
            stbHeading.Append(string.Format(Res.s115462, Data.Companies.Where(obj => obj.NFIRMNUMBER == ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));
            // The header must be set on the view before ExportToExcel so it appears in the
            // exported sheet.
            dgvBillAnalysisView.CustomReportHeader = stbHeading.ToString();
            dgvBillAnalysisView.ExportToExcel(true);
            return true;
        }

        private bool ClearData()
        {
            // Going through the setter also re-enables the controls and clears the tooltip, not
            // just the grid.
            BillAnalysisList = null;
            btnOperation.SetEnable(ButtonType.Preview, false);
            btnOperation.SetEnable(ButtonType.Print, false);
            // Focus goes to the same control DefaultFocusableControl picks.
            if (Company.IsMultiDP)
            {
                BaseControl.SetFocus(dcbDp);
            }
            else
            {
                BaseControl.SetFocus(deFromDate);
            }
            return true;
        }

        /// <summary>
        /// The list setter passes false while rows are shown and true otherwise.
        /// </summary>
        private void MakeEnable(bool blnValue)
        {
            MyControlManager.IsEnabled(this, Res.s22440, blnValue);
        }

        private void DgvBillAnalysisView_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            // Uses the grid's current item rather than the event arguments; without one, nothing
            // opens.
            ReportBillAnalysisReportSC obj = grdBillAnalysis.CurrentItem as ReportBillAnalysisReportSC;
            if (obj != null)
            {
                BillAnalysisReportZoom displayZoomWindow = new BillAnalysisReportZoom(ReportData, obj);
                // ShowDialog blocks this screen until the zoom window closes.
                displayZoomWindow.ShowDialog();
            }
        }
        #endregion


        private void _MISReportSrvClient_GetDataForBillAnalysisReportCompleted(object sender, BelmeRa.MISReportRef.GetDataForBillAnalysisReportCompletedEventArgs e)
        {
            // Cleared before the error check so the busy state ends on both paths.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                // Clearing the list after an error disables Preview and Print and re-enables the
                // controls.
                BillAnalysisList = null;
                return;
            }
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            // A null or empty T0 table is handled by the setter exactly like clearing.
            BillAnalysisList = container.GetSourceOfType<List<ReportBillAnalysisReportSC>>((int)enumBillAnalysisReportTable.T0);
        }


        public void Dispose()
        {
            // The null check lets a second Dispose skip the client teardown; Abort drops any
            // pending call before the handler is detached.
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
                _MISReportSrvClient.GetDataForBillAnalysisReportCompleted -= new EventHandler<BelmeRa.MISReportRef.GetDataForBillAnalysisReportCompletedEventArgs>(_MISReportSrvClient_GetDataForBillAnalysisReportCompleted);
                _MISReportSrvClient = null;
            }
            ReportData = null;
            // Must run before the grid and button bar are nulled below, because the setter uses
            // both.
            BillAnalysisList = null;
            grdBillAnalysis.ItemsSource = null;
            dgvBillAnalysisView = null;
            grdBillAnalysis = null;
            dcbDp = null;
            btnOperation = null;
            deFromDate = null;
            deToDate = null;
        }

        #region IBaseControl Members

        public string GetTitle()
        {
            // Also updates the tab header, so calling it has a side effect.
            TabHeader = Res.s400930;
            return Res.s400930;
        }
        #endregion

        #region IBaseControl Members

        public Operations GetCRUDControl()
        {
            return btnOperation;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Each delegate returns bool; GetData reports false when the date range is rejected.
            btnOperation.RefreshFunc = GetData;
            btnOperation.ExcelFunc = ExportToExcel;
            btnOperation.ClearFunc = ClearData;
        }
        #endregion

        #region IBaseControl Members

        public Control DefaultFocusableControl
        {
            get {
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
    }
}
