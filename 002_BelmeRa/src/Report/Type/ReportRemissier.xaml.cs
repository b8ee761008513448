/*
 * Runs the remissier report screen in one of two modes, fixed at construction by WindowType:
 * break-up or refund. The constructor subscribes to the report service's completion event and
 * makes a ReportRemissierParamSC the DataContext. IntializeCRUD then binds the Refresh, Clear and
 * Excel buttons to Search, Clear and ExportToExcel. Search starts an asynchronous call with
 * ReportData, and the completion handler deserializes the reply into the list type for the mode
 * and assigns it through ReportRemissierSCList. That setter enables or disables Excel and the
 * search button. Dispose detaches the service and the criteria handler and releases the controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using BelmeRa.MainReportRef;

namespace BelmeRa.Report.Type
{
    public partial class ReportRemissier : BaseControl, IBaseControl
    {
        #region Attributes
        /// <summary>
        /// Set once in the constructor; it selects the row type, the title, the Excel header label,
        /// whether BranchFamilyGrid is shown and whether double-click opens the zoom window.
        /// </summary>
        private WindowType _CurrWindowType;
        /// <summary>
        /// One client per instance; its completion handler is attached in the constructor and
        /// removed in Dispose, so every Search on this screen reuses that single subscription.
        /// </summary>
        private MainReportSrvClient _MainReportSrvClient;

        #endregion

        #region Constructor
        public ReportRemissier(WindowType vWindowType)
        {
            InitializeComponent();
            _CurrWindowType = vWindowType;
            // Excel stays disabled until the list setter receives rows.
            CRUD.SetEnable(ButtonType.Refresh, true);
            CRUD.SetEnable(ButtonType.Excel, false);
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetDataforRemissierBreakupReportCompleted += new EventHandler<GetDataforRemissierBreakupReportCompletedEventArgs>(_MainReportSrvClient_GetDataforRemissierBreakupReportCompleted);
            // The firm number taken here is later used by ExportToExcel to look up the company's
            // NDPID, so Data.Companies must contain a matching entry.
            ReportData = new ReportRemissierParamSC() { NFIRMNUMBER = Company.Current.NFIRMNUMBER, _WindowType = vWindowType };
            ReportType(true);
            Intialization();
            GetGridColumns(_CurrWindowType);
        }
        #endregion

        #region Windows Event handler
        /// <summary>
        /// Because the getter uses an "as" cast, it returns null when DataContext holds any other
        /// type or has been cleared, as Dispose does.
        /// </summary>
        public ReportRemissierParamSC ReportData
        {
            get { return DataContext as ReportRemissierParamSC; }
            set { DataContext = value; }
        }

        public IList ReportRemissierSCList
        {
            get
            {
                // The typed List<T> assigned in GetGridColumns or by the completion handler
                // satisfies this cast; any other source type reads as null.
                return DgvRemissier.ItemsSource as IList;
            }

            set
            {
                DgvRemissier.ItemsSource = value;

                // Null and an empty list are handled the same way: the tooltip is cleared and
                // Excel is disabled.
                if (value != null && value.Count > 0)
                {
                    // With rows present, false goes to ReportType and from there to the IsEnabled
                    // call for BtnSearch; the empty branch passes true instead.
                    ReportType(false);
                    ToolTipService.SetToolTip(this.DgvRemissier, BusinessLogic.GetMessageValue("114994"));
                    CRUD.SetEnable(ButtonType.Refresh, true);
                    CRUD.SetEnable(ButtonType.Excel, true);
                }
                else
                {
                    ToolTipService.SetToolTip(this.DgvRemissier, string.Empty);
                    ReportType(true);
                    CRUD.SetEnable(ButtonType.Refresh, true);
                    CRUD.SetEnable(ButtonType.Excel, false);
                }
            }
        }

        void ReportType(bool disabled)
        {
            // The control is found by the string "BtnSearch", so renaming that control in the
            // markup breaks this lookup without a compile error.
            MyControlManager.IsEnabled(this, "BtnSearch", disabled);
        }

        private bool Search()
        {
            base.IsLoading = true;
            // The call returns at once, so Search reports true before any data exists; the rows
            // and the reset of IsLoading come later in the completion handler.
            _MainReportSrvClient.GetDataforRemissierBreakupReportAsync(ReportData, null);
            return true;
        }

        private bool Clear()
        {
            // Assigning null runs the setter, which clears the tooltip, disables Excel and calls
            // ReportType(true) before the list controls are cleared below.
            ReportRemissierSCList = null;
            BranchFamilyGrid.ClearAll();
            OtherListControl.ClearFromData();
            ReportType(true);

            // The focus target follows the same multi-DP rule as DefaultFocusableControl.
            if (Company.IsMultiDP)
            {
                SetFocus(ReportCriteria.DPBranchFamily);
            }
            else
            {
                SetFocus(ReportCriteria.cbItem);
            }

            return true;
        }

        private bool ExportToExcel()
        {
            StringBuilder sbExcelHeader = new StringBuilder();
            // The header is built from four localized format strings; the first one receives the
            // mode label, both dates formatted as dd/MM/yyyy, and a line break.
            sbExcelHeader.Append(string.Format(LanguageManager.GetMessage("120462"), _CurrWindowType == WindowType.ReportRemissierBreakUp ? LanguageManager.GetMessage("133333") : LanguageManager.GetMessage("133300"), ReportData.DFROMDATE.ToString("dd/MM/yyyy"), ReportData.DTODATE.ToString("dd/MM/yyyy"), Environment.NewLine));
            // The Excel button is enabled only after the setter received a non-empty list, so the
            // count here comes from loaded rows when export is started from that button.
            sbExcelHeader.Append(string.Format(LanguageManager.GetMessage("133370"), ReportRemissierSCList.Count, Environment.NewLine));
            // A code or description that is null or empty appears as blank text in the header.
            sbExcelHeader.Append(string.Format(LanguageManager.GetMessage("133423"),!string.IsNullOrEmpty(ReportData.CFROMCODE) ? ReportData.CFROMCODE : null, !string.IsNullOrEmpty(ReportData.CFROMDESC) ? ReportData.CFROMDESC : null, Environment.NewLine));
            // FirstOrDefault returns null when no company has this firm number, and reading NDPID
            // from it then throws.
            sbExcelHeader.Append(string.Format(LanguageManager.GetMessage("115462"), Data.Companies.Where(x => x.NFIRMNUMBER == ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));
            // The header has to be assigned before ExportToExcel so that it appears in the
            // exported file.
            DgvRemissierView.CustomReportHeader = sbExcelHeader.ToString();
            DgvRemissierView.ExportToExcel(true);
            return true;
        }

        void Intialization()
        {
            // The display headers and the field names below are parallel arrays matched by index:
            // Remissier_Code goes with CREMISSIERCODE and Remissier_Name with CREMISSIERNAME.
            string[] excelColumns = new string[] { "Remissier_Code", "Remissier_Name"};
            OtherListControl.GetDisplayHeaderValue(excelColumns);

            OtherListControl.GridColumnFieldNames = new string[] { "CREMISSIERCODE", "CREMISSIERNAME" };

            if(_CurrWindowType == WindowType.ReportRemissierRefund)
            {
                BranchFamilyGrid.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The parameter hides the field of the same name; the constructor passes the field's
        /// value. An empty list of the mode's row type gives the grid a typed source before any
        /// data arrives.
        /// </summary>
        public void GetGridColumns(WindowType _CurrWindowType)
        {
            if (_CurrWindowType == WindowType.ReportRemissierBreakUp)
            {              
                List<ReportRemissierBreakUpSC> _ReportRemissierSCList = new List<ReportRemissierBreakUpSC>();
                DgvRemissier.ItemsSource = _ReportRemissierSCList;
              
            }
            else if (_CurrWindowType == WindowType.ReportRemissierRefund)
            {
                List<ReportRemissierRefundSC> _ReportRemissierSCList = new List<ReportRemissierRefundSC>();
                DgvRemissier.ItemsSource = _ReportRemissierSCList;
            }
        }

        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // A change of dates or DP invalidates earlier selections, so both list controls are
            // cleared and OtherListControl is enabled again.
            if (e.Property == PropertyName.Dates || e.Property == PropertyName.DP)
            {
                OtherListControl.ClearAll();
                BranchFamilyGrid.ClearAll();
                OtherListControl.EnableDisableAllControl(true);
            }
        }

        /// <summary>
        /// Runs for each generated column. Listed date fields get a yyyy/MM/dd mask, and NAMT gets
        /// an f3 numeric mask, so 1234.5 displays as 1234.500. Client name and BOID columns stay
        /// fixed on the left.
        /// </summary>
        private void DgvRemissier_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {
            GridColumn column = (GridColumn)e.Column;
            if (column != null)
            {
                if (column.FieldName == "DBILLDATE" ||
                 column.FieldName == "DSTARTDATE" ||
                 column.FieldName == "DVALIDDATE" ||
                 column.FieldName == "DFROMDATE" ||
                 column.FieldName == "DTODATE" ||
                 column.FieldName == "DEALINGASILIN" || column.FieldName == "DEALINGSHR" ||
                 column.FieldName == "DEALINGASL" || column.FieldName == "RELEASEFREQASIL")
                {

                    TextEditSettings textEditSettings = new TextEditSettings();
                    textEditSettings.Mask = @"yyyy/MM/dd";
                    textEditSettings.MaskType = MaskType.DateTimeOffset;
                    textEditSettings.MaskUseAsDisplayFormat = true;
                    column.EditSettings = new TextEditSettings();
                    column.EditSettings = textEditSettings;
                    column.TotalSummaryContentStyle = Resources["numericStyle"] as Style;
                }
            }

            if (column != null)
            {
                if (column.FieldName == "NAMT")
                {
                    TextEditSettings textEditSettings = new TextEditSettings();
                    textEditSettings.Mask = @"f3";
                    textEditSettings.MaskType = MaskType.Numeric;
                    textEditSettings.MaskUseAsDisplayFormat = true;
                    column.EditSettings = new TextEditSettings();
                    column.EditSettings = textEditSettings;
                    column.TotalSummaryContentStyle = Resources["numericStyle"] as Style;
                }
            }

            if (column != null)
            {
                if (column.FieldName == "CCLIENTNAME" || column.FieldName == "CCLIENTBOID")
                {
                    column.Fixed = FixedStyle.Left;
                }
            }
        }

        private void DgvRemissierView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Only the refund mode opens a zoom window; double-clicks in break-up mode do nothing.
            if(_CurrWindowType == WindowType.ReportRemissierRefund)
            {
                // The local variable hides the grid field's name. A null cast result, meaning no
                // current refund row, skips the zoom.
                var DgvRemissier = this.DgvRemissier.CurrentItem as ReportRemissierRefundSC;

                if (DgvRemissier != null)
                { 
                    // These values are written into the shared ReportData itself, so they remain
                    // there after the dialog closes and go out with the next Search.
                    ReportData.CFROMCLIENTID = DgvRemissier.CCLIENTBOID;
                    ReportData.CFROMCLIENTNAME = DgvRemissier.CCLIENTNAME;
                    ReportData.CFROMCODE = DgvRemissier.CREMISSIERCODE;
                    ReportRemissierZoom _ReportRemissierZoom = new ReportRemissierZoom(ReportData);
                    _ReportRemissierZoom.ShowDialog();
                }
            }
        }  
        #endregion

        void _MainReportSrvClient_GetDataforRemissierBreakupReportCompleted(object sender, GetDataforRemissierBreakupReportCompletedEventArgs e)
        {
            // Loading is cleared before the error check so that a failed call also ends the busy
            // state; on error the existing grid contents are left as they were.
            base.IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            // For Clearing all the previous columns
            DgvRemissier.Columns.Clear();

            // The reply is a compressed ListContainer; the typed list is taken out of it according
            // to the mode and assigned through the setter, which updates the buttons.
            var _ReportRemissierSCList = Decompressor.DeSerialize<ListContainer>(e.Result);
            
            if(_CurrWindowType == WindowType.ReportRemissierBreakUp)
            {
                ReportRemissierSCList = _ReportRemissierSCList.GetSourceOfType<List<ReportRemissierBreakUpSC>>();
            }
            else 
            {
                ReportRemissierSCList = _ReportRemissierSCList.GetSourceOfType<List<ReportRemissierRefundSC>>();
            }
        }



        public string GetTitle()
        {
            if (_CurrWindowType == WindowType.ReportRemissierBreakUp)
            {
                return LanguageManager.GetMessage("133839");
            }
            else
            {
                return LanguageManager.GetMessage("133890");
            }
        }

        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                // The pending call is aborted before the handler is removed; removing with a new
                // delegate works because delegates to the same method on the same instance compare
                // equal.
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetDataforRemissierBreakupReportCompleted -= new EventHandler<GetDataforRemissierBreakupReportCompletedEventArgs>(_MainReportSrvClient_GetDataforRemissierBreakupReportCompleted);
                _MainReportSrvClient = null;
            }

            // This runs the setter, which touches the grid and CRUD, so it has to come before
            // those references are set to null below.
            ReportRemissierSCList = null;
            ReportCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            ReportData = null;
            ReportCriteria.DPBranchFamily = null;
            this.DgvRemissier.ItemsSource = null;
            this.DgvRemissierView = null;
            this.DgvRemissier = null;
            this.BranchFamilyGrid = null;
            this.OtherListControl = null;
            this.ReportCriteria = null;
            CRUD = null;
        }

        public Operations GetCRUDControl()
        {
            return CRUD;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Each button calls the matching method, and each of those methods returns true; until
            // this runs the buttons have no handlers.
            CRUD.RefreshFunc = new Func<bool>(this.Search);
            CRUD.ClearFunc = new Func<bool>(this.Clear);
            CRUD.ExcelFunc = new Func<bool>(this.ExportToExcel);
        }

        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return this.ReportCriteria.DPBranchFamily;
                }
                else
                {
                    return this.ReportCriteria.cbItem;
                }
            }
        }

  

        public object GetExcelParameters()
        {
            return null;
        }
    }
}
