/*
 * Runs a client-wise bill summary from a service, fills a summary grid and a yearly grid, and lets
 * a row open a bill detail dialog. The state of the criteria follows the data. Setting a non-empty
 * summary list locks the criteria, and an empty or null list unlocks them. SetEnable reads and
 * writes ReportData, so ReportData must be set before SetEnable runs and before the list property
 * is assigned. The constructor and Dispose keep that order. Changing the dates or the DP criterion
 * clears the client and branch selections.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.MainReportRef;
using BelmeRa.Masters.Client;
using BelmeRa.Report.Controls;
using BelmeRa.Resources;

namespace BelmeRa.Report.Type
{
    public partial class ReportBillSummary : BaseControl, IBaseControl
    {
        MainReportSrvClient _MainReportSrvClient = null;

        public ReportBillSummary()
        {
            InitializeComponent();

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetReportDataForClientWiseBillSummaryCompleted += new EventHandler<GetReportDataForClientWiseBillSummaryCompletedEventArgs>(_MainReportSrvClient_GetReportDataForClientWiseBillSummaryCompleted);

            // The firm number comes from the current company. ReportData is assigned before
            // SetEnable because SetEnable writes flags on it.
            ReportData = new ReportBillSummaryParamSC() { NFIRMNUMBER = Company.Current.NFIRMNUMBER };

            SetEnable(true);
        }

        public ReportBillSummaryParamSC ReportData
        {
            get { return DataContext as ReportBillSummaryParamSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// The getter yields null when the grid source is not a List of these rows.
        /// </summary>
        public List<ReportBillSummarySC> ReportBillSummarySCList
        {
            get { return DgvBillSummary.ItemsSource as List<ReportBillSummarySC>; }
            set 
            { 
                DgvBillSummary.ItemsSource = value; 
                // A list with at least one row disables the criteria and sets a tooltip. A null or
                // empty list clears the tooltip and re-enables them. For example, ClearAll's new
                // empty list takes the second path.
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        SetEnable(false);
                        ToolTipService.SetToolTip(DgvBillSummary, AppStrings.R(Messages._12306_));
                        return;
                    }
                }
                ToolTipService.SetToolTip(DgvBillSummary, string.Empty);
                SetEnable(true);
            }
        }

        public ComboBoxSource ReportYearlyList
        {
            get { return DgvYearlyReport.ItemsSource as ComboBoxSource; }
            set { DgvYearlyReport.ItemsSource = value; }
        }

        void SetEnable(bool isEnable)
        {
            // Enables or disables every control in the "criteria" group at once.
            MyControlManager.IsEnabled(this, "criteria", isEnable);
            BranchFamily.IsEditable = isEnable;
            
            // Exactly one of CODE or NONE is set to true for each call, depending on isEnable.
            if (isEnable)
                ReportData.CODE = true;
            else
                ReportData.NONE = true;

            ClientDetails.DisableFromClient(isEnable);
        }

        bool BindData()
        {
            IsLoading = true;
            // The criteria object is sent as it is. Locking happens only when the completion
            // handler assigns a non-empty list.
            _MainReportSrvClient.GetReportDataForClientWiseBillSummaryAsync(ReportData);
            return true;
        }

        bool ClearAll()
        {
            // This assignment already calls SetEnable(true) through the list setter, and the
            // explicit call below repeats it.
            ReportBillSummarySCList = new List<ReportBillSummarySC>();
            ReportYearlyList = new ComboBoxSource();
            SetEnable(true);
            return true;
        }

        bool ExcelExport()
        {
            DgvBillSummaryView.ExportToExcel(true);
            return true;
        }

        private void DgvBillSummaryView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Nothing happens if no row is focused or the focused row is not a summary row.
            ReportBillSummarySC _ReportBillSummarySC = DgvBillSummary.GetFocusedRow() as ReportBillSummarySC;
            if (_ReportBillSummarySC != null)
            {
                // The dialog criteria take the firm number from ReportData and the bill, client
                // and transaction range from the chosen row.
                BillZoomSC objBillSC = new BillZoomSC();

                objBillSC.NFIRMNUMBER = ReportData.NFIRMNUMBER;
                objBillSC.CBILLNO = _ReportBillSummarySC.CBILLNUMBER;
                objBillSC.DBILLDATE = _ReportBillSummarySC.DBILLDATE;
                objBillSC.CCLIENTBOID = _ReportBillSummarySC.CCLIENTBOID;
                objBillSC.DFROMDATE = _ReportBillSummarySC.DSTARTTRANSACTIONDATE;
                objBillSC.DTODATE = _ReportBillSummarySC.DENDTRANSACTIONDATE;
                objBillSC.CCLIENTNAME = _ReportBillSummarySC.CCLIENTBOID;
            
                BillZoom _Zoom = new BillZoom(objBillSC);
                // ShowDialog blocks until the bill dialog is closed.
                _Zoom.ShowDialog();
            }
        }

        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Only a change to the dates or the DP clears the client and branch selections. Other
            // criteria changes keep them.
            if(e.Property == PropertyName.Dates || e.Property == PropertyName.DP)
            {
                ClientDetails.ClearData();
                BranchFamily.ClearAll();
            }
        }

        void _MainReportSrvClient_GetReportDataForClientWiseBillSummaryCompleted(object sender, GetReportDataForClientWiseBillSummaryCompletedEventArgs e)
        {
            // The loading flag is cleared first, so an error still ends the busy state.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer Container = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Both grids are read from Table0 of the same container. Assigning the summary list
            // also sets the lock state of the criteria.
            ReportBillSummarySCList = Container.GetSourceOfType<List<ReportBillSummarySC>>(TableIndex.Table0);
            ReportYearlyList = Container.GetSourceOfType<ComboBoxSource>(TableIndex.Table0);
        }

        public string GetTitle()
        {
            return Messages._25045_.GetText();
        }

        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetReportDataForClientWiseBillSummaryCompleted -= new EventHandler<GetReportDataForClientWiseBillSummaryCompletedEventArgs>(_MainReportSrvClient_GetReportDataForClientWiseBillSummaryCompleted);
                _MainReportSrvClient = null;
            }

            // This runs before ReportData is nulled because the setter calls SetEnable, which
            // writes to ReportData.
            ReportBillSummarySCList = null;
            ReportYearlyList = null;

            // Handlers are detached before the control references are set to null, while those
            // references are still valid.
            DgvBillSummaryView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvBillSummaryView_RowDoubleClick);

            ReportCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);

            ReportData = null;
            ReportCriteria.BranchCriteria = null;
            DgvBillSummary.ItemsSource = null;

            DgvBillSummaryView = null;
            DgvBillSummary = null;
            BtnOperations = null;
            BranchFamily = null;
            ClientDetails = null;
            DgvYearlyReport = null;
            DgvYearReport = null;
            ReportCriteria = null;

        }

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
            // The operations bar invokes these delegates, so refresh, clear and export do nothing
            // until this has run.
            BtnOperations.RefreshFunc = new Func<bool>(BindData);
            BtnOperations.ClearFunc = new Func<bool>(ClearAll);
            BtnOperations.ExcelFunc = new Func<bool>(ExcelExport);
            
        }

        public Control DefaultFocusableControl
        {
            get 
            {
                // With multiple DPs, focus starts on the branch criterion. Otherwise it starts on
                // the DP criterion.
                if (Company.IsMultiDP)
                    return ReportCriteria.BranchCriteria;
                else
                    return ReportCriteria.DpCriteria;
            }
        }
        
        public object GetExcelParameters()
        {
            return null;
        }
    }
}
