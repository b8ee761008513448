/*
 * Runs one of several cheque book, POA and DIS reports in a single DevExpress grid screen. The
 * report is chosen by the WindowType given to the constructor. The search criteria object sits in
 * DataContext, so the XAML editors fill it. Refresh checks the dates and starts an asynchronous
 * service call, and the completion handler deserializes the rows into the list type for that
 * report. It assigns them through _ReportCheckBookMasterDatalist, whose setter enables or disables
 * the toolbar buttons. The toolbar reaches Refresh, ExportToExcel and ClearOption only through the
 * delegates set in IntializeCRUD, and Dispose aborts the client and unhooks the events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using AppControls;
using DevExpress.Printing.Core;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Spreadsheet;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Cheque_Book;
using BelmeRa.Report.Type.MasterReports.Cheque_Book;

namespace BelmeRa.Report.Type.MasterReports
{
    public partial class ScreenReportCheckBookMaster : BaseControl, IBaseControl
    {
        #region Variables
        /// <summary>
        /// Chooses the report: its row type, title, grid columns, double-click behaviour and
        /// totals. It is set once in the constructor and read by almost every method.
        /// </summary>
        WindowType CurrWindowType;
        /// <summary>
        /// Report service client whose completed event is hooked in both constructors and unhooked
        /// in Dispose. It is null after Dispose.
        /// </summary>
        MainReportSrvClient msMainService;
        #endregion 

        #region Constructors
    	    /// <summary>
    	    /// Builds the screen from criteria supplied by the caller. Unlike the other
    	    /// constructor, it leaves CINCLUDEDISTROY as given and keeps Tile2 hidden even for the
    	    /// destroy report. Zoom and Print stay disabled until rows arrive.
    	    /// </summary>
    	    public ScreenReportCheckBookMaster(WindowType vCurrWindowType, RCheqbookIssueInfoSC RCheqbookIssueInfoSC)
    	    {
    		    InitializeComponent();
    
    		    btCrud.SetEnable(ButtonType.Zoom, false);
    		    btCrud.SetEnable(ButtonType.Print, false);
    
    		    msMainService = ServiceFactory.GetMainReportSrvClient();
    		    // The handler is attached before any Refresh can run, so every completed call
    		    // reaches it.
    		    msMainService.GetReportCheckBookMasterCompleted += new EventHandler<GetReportCheckBookMasterCompletedEventArgs>(_MainReportSrvClient_GetReportCheckBookMasterCompleted);
    		    CurrWindowType = vCurrWindowType;
    		    // The property stores this in DataContext, so the criteria editors bound in XAML
    		    // edit this object directly.
    		    _ReportCheckBookMasterParam = RCheqbookIssueInfoSC;
    
    
    		    // Runs before the tiles are reset. For the destroy report it also calls
    		    // BestFitColumns, which reads CINCLUDEDISTROY from the criteria just assigned.
    		    GetGridColumns(CurrWindowType);
    
    		    Tile2.Visibility = System.Windows.Visibility.Hidden;
    		    Tile8.Content = null;
    		    Tile1.Content = null;
    		    Tile9.Content = null;
    		    lctDisplays.Visibility = System.Windows.Visibility.Hidden;
    	    }
        /// <summary>
        /// Builds default criteria for the current firm number. For the destroy report, destroyed
        /// items are included and Tile2 is shown.
        /// </summary>
        public ScreenReportCheckBookMaster(WindowType vCurrWindowType)
        {
            InitializeComponent();

            msMainService = ServiceFactory.GetMainReportSrvClient();
            msMainService.GetReportCheckBookMasterCompleted += new EventHandler<GetReportCheckBookMasterCompletedEventArgs>(_MainReportSrvClient_GetReportCheckBookMasterCompleted);
            // The criteria are created before the window type check because the destroy branch
            // below writes CINCLUDEDISTROY into them.
            _ReportCheckBookMasterParam = new RCheqbookIssueInfoSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            CurrWindowType = vCurrWindowType;

            btCrud.SetEnable(ButtonType.Zoom, false);
            btCrud.SetEnable(ButtonType.Print, false);
            Tile2.Visibility = System.Windows.Visibility.Hidden;
            Tile8.Content = null;
            Tile1.Content = null;
            Tile9.Content = null;
            lctDisplays.Visibility = System.Windows.Visibility.Hidden;

            if (vCurrWindowType == WindowType.CheckBookMasterDestroyReports)
            {
                _ReportCheckBookMasterParam.CINCLUDEDISTROY = MyConst.YES;
                Tile2.Visibility = System.Windows.Visibility.Visible;
            }
            // Runs last, so BestFitColumns sees CINCLUDEDISTROY already set to YES and keeps
            // NTOTDISTROY visible.
            GetGridColumns(CurrWindowType);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Has no backing field. It returns null when DataContext holds anything other than
        /// RCheqbookIssueInfoSC. Refresh, ExportToExcel and the double-click handler read the dates
        /// and firm number from it.
        /// </summary>
        public RCheqbookIssueInfoSC _ReportCheckBookMasterParam
        {
            get { return DataContext as RCheqbookIssueInfoSC; }
            set { DataContext = value; }
        }
        /// <summary>
        /// The getter returns the grid's current ItemsSource. The setter assigns it and syncs the
        /// toolbar. With rows, Zoom and Print are on, Refresh is off and column visibility is
        /// applied. An empty or null list reverses those three buttons. The tooltip is changed only
        /// for the three reports that open a zoom dialog on double-click.
        /// </summary>
        public IList _ReportCheckBookMasterDatalist
        {
            get
            {
                return dgvScreenReportCheckBookMaster.ItemsSource as IList;
            }
            set
            {
                dgvScreenReportCheckBookMaster.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        if (CurrWindowType == WindowType.POAIssueRegisterReport || CurrWindowType == WindowType.CheckBookMasterDestroyReports || CurrWindowType == WindowType.DISmaintenanceReport)
                        {
                            ToolTipService.SetToolTip(dgvScreenReportCheckBookMaster, "Double click to view the Account master");
                        }
                        btCrud.SetEnable(ButtonType.Zoom, true);
                        btCrud.SetEnable(ButtonType.Print, true);
                        // Refresh stays disabled while results are shown. ClearOption re-enables
                        // it, so the user clears before running the report again.
                        btCrud.SetEnable(ButtonType.Refresh, false);
                        BestFitColumns();
                    }
                    else
                    {
                        if ((CurrWindowType == WindowType.POAIssueRegisterReport || CurrWindowType == WindowType.CheckBookMasterDestroyReports || CurrWindowType == WindowType.DISmaintenanceReport))
                        {
                            ToolTipService.SetToolTip(dgvScreenReportCheckBookMaster, string.Empty);
                        }
                        btCrud.SetEnable(ButtonType.Zoom, false);
                        btCrud.SetEnable(ButtonType.Print, false);
                        btCrud.SetEnable(ButtonType.Refresh, true);
                    }
                }
                else
                {
                    if ((CurrWindowType == WindowType.POAIssueRegisterReport || CurrWindowType == WindowType.CheckBookMasterDestroyReports || CurrWindowType == WindowType.DISmaintenanceReport))
                    {
                        ToolTipService.SetToolTip(dgvScreenReportCheckBookMaster, string.Empty);
                    }
                    btCrud.SetEnable(ButtonType.Zoom, false);
                    btCrud.SetEnable(ButtonType.Print, false);
                    btCrud.SetEnable(ButtonType.Refresh, true);
                }
            }
        }

        /// <summary>
        /// Rejects a To date earlier than the From date. For example, From 10 Mar and To 9 Mar
        /// makes Compare negative, so a message is shown and false is returned. Otherwise it sets
        /// IsLoading, starts the asynchronous call and returns true at once. The rows arrive later
        /// in the completed handler.
        /// </summary>
        private bool Refresh()
        {
            if (DateTime.Compare(_ReportCheckBookMasterParam.DTODATE, _ReportCheckBookMasterParam.DFROMDATE) < 0)
            {
                ShowInformation("Date is incorrect, please re-check");
                return false;
            }
            IsLoading = true;

            // The destroy checkbox is locked while a run for its current setting is pending or
            // shown. ClearOption unlocks it.
            if (CurrWindowType == WindowType.CheckBookMasterDestroyReports)
            { this.chkDestroy.IsEnabled = false; }

            msMainService.GetReportCheckBookMasterAsync(_ReportCheckBookMasterParam, CurrWindowType, null);
            return true;
        }
        /// <summary>
        /// Assigning null through the data setter already disables Zoom and Print and enables
        /// Refresh; the explicit calls repeat those states. Focus goes to the DP combo on multi-DP
        /// setups and otherwise to the From date, the same choice DefaultFocusableControl makes.
        /// </summary>
        private bool ClearOption()
        {
            _ReportCheckBookMasterDatalist = null;
            btCrud.SetEnable(ButtonType.Zoom, false);
            btCrud.SetEnable(ButtonType.Print, false);
            btCrud.SetEnable(ButtonType.Refresh, true);
            if (CurrWindowType == WindowType.CheckBookMasterDestroyReports)
            { this.chkDestroy.IsEnabled = true; }
            if (Company.IsMultiDP)
            {
                SetFocus(cmbDpId);
            }
            else
            {
                SetFocus(dteFromDate);
            }
            return true;
        }
        private bool ExportToExcel()
        {
            string Title = string.Empty;
            // Uses the same window type to title mapping as GetTitle. An unlisted type leaves the
            // title empty.
            switch (CurrWindowType)
            {
                case WindowType.POAIssueRegisterReport:
                    Title = "POA Issue Register Report";
                    break;
                case WindowType.ChequeStopRegisterReport:
                    Title = "Cheque Book Stop Register Report";
                    break;
                case WindowType.DISmaintenanceReport:
                    Title = "DIS Maintenance Report";
                    break;
                case WindowType.ReportChequeSlipDetails:
                    Title = "Cheque Slip Details Not Alloted Report";
                    break;
                case WindowType.CheckStopPoaRegisterReport:
                    Title = "Cheque Book Stop [POA] Register Report";
                    break;
                case WindowType.ChqInwardDetailedReport:
                    Title = "Cheque Inward Detailed Report";
                    break;
                case WindowType.CheckBookMasterNotAllotReports:
                    Title = "Cheque Not Alloted Report";
                    break;
                case WindowType.CheckBookMasterDestroyReports:
                    Title = "Cheque Book Destroy Report";
                    break;
                default:
                    break;
            }

            StringBuilder ExcelFileNAme = new StringBuilder();
            // The first header line reads, for example, "REPORT :  Cheque Book Destroy Report
            // BETWEEN <from> AND <to>", with both dates in MyConst.DATE_FORMAT_STD, followed by a
            // line break.
            ExcelFileNAme.Append(string.Format("REPORT :  {0} BETWEEN {1} AND {2}{3}", Title, _ReportCheckBookMasterParam.DFROMDATE.ToString(MyConst.DATE_FORMAT_STD), _ReportCheckBookMasterParam.DTODATE.ToString(MyConst.DATE_FORMAT_STD), Environment.NewLine));
            // The second header line shows the DPID of the company in Data.Companies whose
            // NFIRMNUMBER matches the criteria.
            ExcelFileNAme.Append(string.Format("DPID :  {0}", Data.Companies.Where(c => c.NFIRMNUMBER == _ReportCheckBookMasterParam.NFIRMNUMBER).FirstOrDefault().NDPID));

            // The header is attached to the view before the export, so it appears above the
            // exported rows.
            dgvScreenReportCheckBookMasterView.CustomReportHeader = ExcelFileNAme.ToString();
            dgvScreenReportCheckBookMasterView.ExportToExcel(true);
            return true;
        }
        /// <summary>
        /// Adjusts only column visibility, not widths. For the destroy report, SDPID is always
        /// hidden and NTOTDISTROY is hidden unless CINCLUDEDISTROY is YES. For DIS maintenance,
        /// SDPID is made visible. Other reports are left unchanged.
        /// </summary>
        public void BestFitColumns()
        {
            foreach (var t in dgvScreenReportCheckBookMaster.Columns)
            {
                if (CurrWindowType == WindowType.CheckBookMasterDestroyReports)
                {
                    if (t.FieldName == "SDPID")
                    {
                        t.Visible = false;
                    }
                    if (_ReportCheckBookMasterParam.CINCLUDEDISTROY != MyConst.YES)
                    {
                        if (t.FieldName == "NTOTDISTROY")
                        {
                            t.Visible = false;
                        }
                    }
                }
                else
                {
                    if (CurrWindowType == WindowType.DISmaintenanceReport)
                    {
                        if (t.FieldName == "SDPID")
                        {
                            t.Visible = true;
                        }
                    }
                }
            }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Gives the grid an empty list of the row type this report will later receive from the
        /// service. It assigns ItemsSource directly rather than through the data setter, so the
        /// toolbar is untouched. The parameter hides the field of the same name, but both
        /// constructors pass the field's value. A type with no branch leaves ItemsSource as it was.
        /// </summary>
        public void GetGridColumns(WindowType CurrWindowType)
        {
            if (CurrWindowType == WindowType.CheckBookMasterDestroyReports)
            {
                // The destroy report and DIS maintenance share ReportDISInventoryMaintenanceSC as
                // their row type.
                List<ReportDISInventoryMaintenanceSC> _ReportCheckBookMasterDataSource = new List<ReportDISInventoryMaintenanceSC>();
                dgvScreenReportCheckBookMaster.ItemsSource = _ReportCheckBookMasterDataSource;
                // Only the destroy branch applies visibility here, so SDPID and NTOTDISTROY are
                // hidden before any data is loaded.
                BestFitColumns();
            }
            if (CurrWindowType == WindowType.CheckBookMasterNotAllotReports)
            {
                List<ReportChqNotAllotedSC> _ReportCheckBookMasterDataSource = new List<ReportChqNotAllotedSC>();
                dgvScreenReportCheckBookMaster.ItemsSource = _ReportCheckBookMasterDataSource;
            }
            if (CurrWindowType == WindowType.ChqInwardDetailedReport)
            {
                List<ReportChqInwardDetSC> _ReportCheckBookMasterDataSource = new List<ReportChqInwardDetSC>();
                dgvScreenReportCheckBookMaster.ItemsSource = _ReportCheckBookMasterDataSource;
            }
            if (CurrWindowType == WindowType.ReportChequeSlipDetails)
            {
                List<ReportChqSlipDetNotAllotSC> _ReportCheckBookMasterDataSource = new List<ReportChqSlipDetNotAllotSC>();
                dgvScreenReportCheckBookMaster.ItemsSource = _ReportCheckBookMasterDataSource;
            }
            if (CurrWindowType == WindowType.ChequeStopRegisterReport)
            {
                List<RptChqStopRegSC> _ReportCheckBookMasterDataSource = new List<RptChqStopRegSC>();
                dgvScreenReportCheckBookMaster.ItemsSource = _ReportCheckBookMasterDataSource;
            }
            if (CurrWindowType == WindowType.DISmaintenanceReport)
            {
                List<ReportDISInventoryMaintenanceSC> _ReportCheckBookMasterDataSource = new List<ReportDISInventoryMaintenanceSC>();
                dgvScreenReportCheckBookMaster.ItemsSource = _ReportCheckBookMasterDataSource;
            }
            if (CurrWindowType == WindowType.CheckStopPoaRegisterReport)
            {
                List<RptChqStopPoaRegSC> _ReportCheckBookMasterDataSource = new List<RptChqStopPoaRegSC>();
                dgvScreenReportCheckBookMaster.ItemsSource = _ReportCheckBookMasterDataSource;
            }
            if (CurrWindowType == WindowType.POAIssueRegisterReport)
            {
                List<RptPoaIssueChqBookSC> _ReportCheckBookMasterDataSource = new List<RptPoaIssueChqBookSC>();
                dgvScreenReportCheckBookMaster.ItemsSource = _ReportCheckBookMasterDataSource;
            }
        }
        #endregion

        #region Events
        private void dgvScreenReportCheckBookMaster_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                object selectedObject = e.NewItem;
            }
        }
        /// <summary>
        /// A null value is ignored. Checking hides lctDisplays and unchecking shows it. Both paths
        /// clear the three tile values, so totals from the previous run are not left beside a
        /// changed setting.
        /// </summary>
        private void chkDestroy_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                return;
            }
            if ((bool)e.NewValue)
            {
                lctDisplays.Visibility = System.Windows.Visibility.Hidden;
                Tile8.Content = null;
                Tile1.Content = null;
                Tile9.Content = null;
            }
            else
            {
                lctDisplays.Visibility = System.Windows.Visibility.Visible;
                Tile8.Content = null;
                Tile1.Content = null;
                Tile9.Content = null;
            }
        }

        /// <summary>
        /// Only reacts to clicks on a column. Clicks elsewhere have no HitInfo column and return
        /// early. The POA report opens image columns in ZoomReportCheckBookMasters. The destroy and
        /// DIS maintenance reports open count columns in ZoomPOAandDISmaintenance. Other reports do
        /// nothing.
        /// </summary>
        private void dgvScreenReportCheckBookMasterView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (CurrWindowType == WindowType.POAIssueRegisterReport)
            {
                if (e.HitInfo.Column == null) { return; }
                string sField = e.HitInfo.Column.FieldName;
                if (sField == "DI_IMAGE_CompanyPan" || sField == "DI_IMAGE_CompanyBankPass" || sField == "DI_IMAGE_CompanySign" || sField == "DI_IMAGE_Sponser" || sField == "DI_IMAGE_SELFATTEST")
                {

                    // The focused cell value is converted to an integer, and 0 means there is
                    // nothing to show. Convert.ToInt32 also returns 0 for null, so an empty cell
                    // returns here too.
                    if (Convert.ToInt32(dgvScreenReportCheckBookMaster.GetFocusedValue()) == 0) { return; }
                    string sTitle = string.Empty;

                    // Any field not named in a case, including DI_IMAGE_SELFATTEST, gets the title
                    // "Unknown".
                    switch (sField)
                    {
                        case "DI_IMAGE_CompanyPan":
                            sTitle = "Company PAN";
                            break;
                        case "DI_IMAGE_CompanyBankPass":
                            sTitle = "Bank Passbook";
                            break;
                        case "DI_IMAGE_CompanySign":
                            sTitle = "Company Signed Reso";
                            break;
                        case "DI_IMAGE_Sponser":
                            sTitle = "Sponsor Signed Reso";
                            break;
                        default:
                            sTitle = "Unknown";
                            break;
                    }

                    RptPoaIssueChqBookSC oRptPoaIssueChqBookSC = dgvScreenReportCheckBookMaster.GetFocusedRow() as RptPoaIssueChqBookSC;
                    if (oRptPoaIssueChqBookSC != null)
                    {
                        // The firm number from the current criteria is written onto the row object
                        // before the dialog receives that row.
                        oRptPoaIssueChqBookSC.NFIRMNUMBER = _ReportCheckBookMasterParam.NFIRMNUMBER;
                        ZoomReportCheckBookMasters oZoomReportCheckBookMasters = new ZoomReportCheckBookMasters(oRptPoaIssueChqBookSC, sTitle);
                        bool? bResult = oZoomReportCheckBookMasters.ShowDialog();
                    }
                }
            }
            else if (CurrWindowType == WindowType.CheckBookMasterDestroyReports || CurrWindowType == WindowType.DISmaintenanceReport)
            {
                if (e.HitInfo.Column == null) { return; }
                string sField = e.HitInfo.Column.FieldName;
                // The DP and allowance columns, and the destroy flag, have no zoom.
                if (sField == "SDPID" || sField == "SDPALLOWEDCHQ" || sField == "CDISTROY")
                {
                    return;
                }
                // Maps the clicked count column to a type code for the dialog. For example, a
                // double-click on NLOSTREQ gives type 2 with the text "Lost Request". Any other
                // column keeps type 0 and empty text.
                int nDisType = 0;
                string sDisInventory = string.Empty;
                switch (sField)
                {

                    case "NBAL":
                        nDisType = 1;
                        sDisInventory = "";
                        break;
                    case "NLOSTREQ":
                        nDisType = 2;
                        sDisInventory = "Lost Request";
                        break;
                    case "NALOTED":
                        nDisType = 3;
                        sDisInventory = "";
                        break;
                    case "NDISTROYED":
                        nDisType = 4;
                        sDisInventory = "";
                        break;
                    case "NTOTDISTROY":
                        nDisType = 5;
                        sDisInventory = "";
                        break;
                    default:
                        break;
                }
                // The focused row is cast to two types. The dialog opens if either cast succeeds,
                // but only the ReportDISInventoryMaintenanceSC cast is passed to it.
                ReportDISInventoryMaintenanceSC oZoom = dgvScreenReportCheckBookMaster.GetFocusedRow() as ReportDISInventoryMaintenanceSC; RptChqLotMaintainSC oZoomReport = dgvScreenReportCheckBookMaster.GetFocusedRow() as RptChqLotMaintainSC;
                if (oZoom != null || oZoomReport != null)
                {
                    ZoomPOAandDISmaintenance oZoomReportCheckBookMasters = new ZoomPOAandDISmaintenance(oZoom, nDisType, sDisInventory);
                    oZoomReportCheckBookMasters.ShowDialog();
                }
            }
        }
        #endregion

        /// <summary>
        /// IsLoading is cleared first, so the error path also ends the loading state. On error the
        /// message is shown and the list is set to null, which resets the buttons. Otherwise the
        /// columns are cleared and the result is unpacked as item 0 of a ListContainer, typed per
        /// report.
        /// </summary>
        void _MainReportSrvClient_GetReportCheckBookMasterCompleted(object sender, GetReportCheckBookMasterCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                _ = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                _ReportCheckBookMasterDatalist = null;
                return;
            }
            dgvScreenReportCheckBookMaster.Columns.Clear();
            if (CurrWindowType == WindowType.DISmaintenanceReport)
            {
                // Both summary collections are emptied here because the DIS branch below adds five
                // new summary items on every run. Without clearing, each refresh would add another
                // copy.
                dgvScreenReportCheckBookMaster.TotalSummary.Clear();
                dgvScreenReportCheckBookMaster.GroupSummary.Clear();
            }
            var _ReportCheckBookMasterlist = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (CurrWindowType == WindowType.DISmaintenanceReport)
            {

                _ReportCheckBookMasterDatalist = _ReportCheckBookMasterlist.GetSourceOfType<List<ReportDISInventoryMaintenanceSC>>(0);
                // Groups by SDPID with all groups expanded, and sums the five count columns in
                // both the group and total footers. Each GridSummaryItem instance is added to both
                // collections.
                dgvScreenReportCheckBookMaster.GroupCount = 1;
                dgvScreenReportCheckBookMaster.AutoExpandAllGroups = true;
                dgvScreenReportCheckBookMaster.Columns["SDPID"].GroupIndex = 0;
                var summaryItem3 = new GridSummaryItem() { FieldName = "NBAL", ShowInColumn = "NBAL", DisplayFormat = "Ans : {0:n0}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                dgvScreenReportCheckBookMaster.GroupSummary.Add(summaryItem3);
                dgvScreenReportCheckBookMaster.TotalSummary.Add(summaryItem3);
                var summaryItem4 = new GridSummaryItem() { FieldName = "NLOSTREQ", ShowInColumn = "NLOSTREQ", DisplayFormat = "{0:c2}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                dgvScreenReportCheckBookMaster.GroupSummary.Add(summaryItem4);
                dgvScreenReportCheckBookMaster.TotalSummary.Add(summaryItem4);
                var summaryItem5 = new GridSummaryItem() { FieldName = "NALOTED", ShowInColumn = "NALOTED", DisplayFormat = "{0:c2}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                dgvScreenReportCheckBookMaster.GroupSummary.Add(summaryItem5);
                dgvScreenReportCheckBookMaster.TotalSummary.Add(summaryItem5);
                var summaryItem6 = new GridSummaryItem() { FieldName = "NDISTROYED", ShowInColumn = "NDISTROYED", DisplayFormat = "{0:c2}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                dgvScreenReportCheckBookMaster.GroupSummary.Add(summaryItem6);
                dgvScreenReportCheckBookMaster.TotalSummary.Add(summaryItem6);
                var summaryItem7 = new GridSummaryItem() { FieldName = "NTOTDISTROY", ShowInColumn = "NTOTDISTROY", DisplayFormat = "{0:c2}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                dgvScreenReportCheckBookMaster.GroupSummary.Add(summaryItem7);
                dgvScreenReportCheckBookMaster.TotalSummary.Add(summaryItem7);

            }
            else if (CurrWindowType == WindowType.CheckStopPoaRegisterReport)
            {
                _ReportCheckBookMasterDatalist = _ReportCheckBookMasterlist.GetSourceOfType<List<RptChqStopPoaRegSC>>(0);
            }
            else if (CurrWindowType == WindowType.ChqInwardDetailedReport)
            {
                _ReportCheckBookMasterDatalist = _ReportCheckBookMasterlist.GetSourceOfType<List<ReportChqInwardDetSC>>(0);
            }
            else if (CurrWindowType == WindowType.ChequeStopRegisterReport)
            {
                _ReportCheckBookMasterDatalist = _ReportCheckBookMasterlist.GetSourceOfType<List<RptChqStopRegSC>>(0);
            }
            else if (CurrWindowType == WindowType.POAIssueRegisterReport)
            {

                _ReportCheckBookMasterDatalist = _ReportCheckBookMasterlist.GetSourceOfType<List<RptPoaIssueChqBookSC>>(0);
            }
            else if (CurrWindowType == WindowType.ReportChequeSlipDetails)
            {
                _ReportCheckBookMasterDatalist = _ReportCheckBookMasterlist.GetSourceOfType<List<ReportChqSlipDetNotAllotSC>>(0);
            }
            else if (CurrWindowType == WindowType.CheckBookMasterNotAllotReports)
            {
                _ReportCheckBookMasterDatalist = _ReportCheckBookMasterlist.GetSourceOfType<List<ReportChqNotAllotedSC>>(0);
            }
            else if (CurrWindowType == WindowType.CheckBookMasterDestroyReports)
            {
                _ReportCheckBookMasterDatalist = _ReportCheckBookMasterlist.GetSourceOfType<List<ReportDISInventoryMaintenanceSC>>(0);

                var oResult = _ReportCheckBookMasterlist.GetSourceOfType<List<ReportDISInventoryMaintenanceSC>>(0);
                double dtotalLotBalance = Convert.ToDouble(oResult.Sum(c => c.NTOTDISTROY));
                double dclosingbalance = Convert.ToDouble(oResult.LastOrDefault()?.NBALANCE);
                Tile8.Content = dtotalLotBalance;
                Tile1.Content = dclosingbalance;
                Tile9.Content = dclosingbalance - dtotalLotBalance;
            }
            // Set after the data is assigned, on every successful run.
            dgvScreenReportCheckBookMasterView.BestFitOnSourceChange = true;
        }
        #region IBaseControl Members

        /// <summary>
        /// Aborts the client and removes the completed handler. Removing it with a new delegate
        /// works because delegates compare equal when they have the same target and method. It then
        /// unhooks the grid events and drops references to the controls.
        /// </summary>
        public void Dispose()
        {
            if (msMainService != null)
            {
                msMainService.Abort();
                msMainService.GetReportCheckBookMasterCompleted -= new EventHandler<GetReportCheckBookMasterCompletedEventArgs>(_MainReportSrvClient_GetReportCheckBookMasterCompleted);
                msMainService = null;
            }

            dgvScreenReportCheckBookMaster.CurrentItemChanged -= new CurrentItemChangedEventHandler(dgvScreenReportCheckBookMaster_CurrentItemChanged);
            dgvScreenReportCheckBookMasterView.RowDoubleClick -= new RowDoubleClickEventHandler(dgvScreenReportCheckBookMasterView_RowDoubleClick);
            // Both assignments go through properties. The data setter touches btCrud and the grid,
            // so it must run before those fields are set to null below.
            _ReportCheckBookMasterDatalist = null;
            _ReportCheckBookMasterParam = null;
            cmbDpId = null;
            chkDestroy = null;
            btCrud = null;
            dgvScreenReportCheckBookMaster = null;
            dgvScreenReportCheckBookMasterView = null;
            dteFromDate = null;
            dteTodaDate = null;
            lctDisplays = null;
            Tile1 = null;
            Tile9 = null;
            Tile2 = null;
            Tile8 = null;
        
        }

        /// <summary>
        /// Returns the same titles ExportToExcel uses for its header. An unlisted window type
        /// returns an empty string.
        /// </summary>
        public string GetTitle()
        {
            string Title = string.Empty;
            switch (CurrWindowType)
            {
                case WindowType.POAIssueRegisterReport:
                    Title = "POA Issue Register Report";
                    break;
                case WindowType.ChequeStopRegisterReport:
                    Title = "Cheque Book Stop Register Report";
                    break;
                case WindowType.DISmaintenanceReport:
                    Title = "DIS Maintenance Report";
                    break;
                case WindowType.ReportChequeSlipDetails:
                    Title = "Cheque Slip Details Not Alloted Report";
                    break;
                case WindowType.CheckStopPoaRegisterReport:
                    Title = "Cheque Book Stop [POA] Register Report";
                    break;
                case WindowType.ChqInwardDetailedReport:
                    Title = "Cheque Inward Detailed Report";
                    break;
                case WindowType.CheckBookMasterNotAllotReports:
                    Title = "Cheque Not Alloted Report";
                    break;
                case WindowType.CheckBookMasterDestroyReports:
                    Title = "Cheque Book Destroy Report";
                    break;
                default:
                    break;
            }
            return Title;
        }

        public Operations GetCRUDControl()
        {
            return btCrud;
        }

        /// <summary>
        /// Returns null; the screen has no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// The toolbar buttons call Refresh, ExportToExcel and ClearOption only through these
        /// delegates, so they do nothing for this screen until this method has run.
        /// </summary>
        public void IntializeCRUD()
        {
            btCrud.RefreshFunc = () => this.Refresh();
            btCrud.ExcelFunc = () => this.ExportToExcel();
            btCrud.ClearFunc = () => this.ClearOption();
        }

        public Control DefaultFocusableControl
        {
            // Matches the focus choice in ClearOption: the DP combo on multi-DP setups, otherwise
            // the From date.
            get { return Company.IsMultiDP ? cmbDpId : dteFromDate as Control; }
        }

        /// <summary>
        /// Returns null; ExportToExcel builds its own header from the criteria.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
