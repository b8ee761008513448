/*
 * Builds a report screen that lists online and offline instructions from a remote MIS report
 * service and exports them to Excel. The toolbar's Refresh, Excel and Clear actions call delegates
 * that IntializeCRUD wires up. Refresh sends the bound criteria object, serialized, in an
 * asynchronous call. The completion handler rebuilds the grid, then hides columns according to the
 * criteria's file type. Setting ReportDataList locks or unlocks the criteria and toggles the
 * toolbar buttons, so results and editable criteria are never both active. Dispose aborts the
 * client, detaches handlers and drops the control references.
 */
using AppControls;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors.ExpressionEditor;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for ReportOnlineOfflineScreen.xaml
    /// </summary>
    public partial class ReportOnlineOfflineScreen : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor and used by the refresh request, the completion handler and
        /// Dispose.
        /// </summary>
        private MISReportSrvClient _MISReportSrvClient;

        /// <summary>
        /// The criteria object lives in DataContext, so the bindings and the serialized request
        /// share one instance; the getter yields null if DataContext holds any other type.
        /// </summary>
        private ReportOnLineOffLineParamSC ReportData
        {
            get { return DataContext as ReportOnLineOffLineParamSC; }
            set { DataContext = value; }
        }
        public IList ReportDataList
        {
            get { return grdOnlineOfflineInstructionDisplay.ItemsSource as IList; }
            // A non-empty list locks the criteria and enables Excel and Clear; null or an empty
            // list unlocks them and disables both. For example, a reply with 0 rows leaves the
            // criteria editable and Excel off. The empty path never re-enables Refresh, so
            // DoClearWork does that itself.
            set
            {
                grdOnlineOfflineInstructionDisplay.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        SetReportEnable(false);
                        CRUD.SetEnable(ButtonType.Excel, true);
                        CRUD.SetEnable(ButtonType.Clear, true);
                        CRUD.SetEnable(ButtonType.Refresh, false);
                        return;
                    }
                }
                SetReportEnable(true);
                CRUD.SetEnable(ButtonType.Excel, false);
                CRUD.SetEnable(ButtonType.Clear, false);
            }
        }

        public ReportOnlineOfflineScreen(ReportOnLineOffLineParamSC pReportOnLineOffLineParamSC)
        {
            InitializeComponent();
            SetComboboxSources();
            // The dates are written to the caller's object before it becomes DataContext, so the
            // inputs open on the company's start and end dates.
            pReportOnLineOffLineParamSC.DFROMDATE = Company.Current.DSTARTDATE;
            pReportOnLineOffLineParamSC.DTODATE = Company.Current.DENDDATE;
            ReportData = new ReportOnLineOffLineParamSC() { nFiletype = 1 };
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GetDataForOnLineOffLineCompleted += new EventHandler<GetDataForOnLineOffLineCompletedEventArgs>(_MISReportSrvClient_GetDataForOnLineOffLineCompleted);
            CRUD.SetEnable(ButtonType.Excel, false);
            CRUD.SetEnable(ButtonType.Clear, false);
            // The caller's object replaces the temporary one with nFiletype 1. From here on, the
            // file type is whatever the caller or the bindings set.
            ReportData = pReportOnLineOffLineParamSC;
            // Binds an empty typed list straight to the grid, bypassing the ReportDataList setter,
            // so the button states set above stay as they are.
            GetGridColumns();
        }

        private bool DoRefreshWork()
        {
            // A request is sent only when one of the three radio buttons is checked. Otherwise an
            // information message is shown and true is still returned; false comes back only when
            // validation fails.
            if (rbOnline.IsChecked.GetValueOrDefault() || rbOffline.IsChecked.GetValueOrDefault() || rbOnlinePendingApproval.IsChecked.GetValueOrDefault())
            {
                if (!MyValidationHelper.IsValid(this))
                {
                    ShowValidationError();
                    return false;
                }
                IsLoading = true;
                // The call returns at once, and the results arrive in the completion handler,
                // which also clears IsLoading.
                _MISReportSrvClient.GetDataForOnLineOffLineAsync(Decompressor.Serialize(ReportData));
            }
            else
            {
                ShowInformation(Message.YouHaveNotSelectedAnyFileInReport.GetDescription());
            }
            return true;
        }
        private bool DoClearWork()
        {
            // Going through the setter unlocks the criteria and disables Excel and Clear, so only
            // Refresh is enabled explicitly here.
            ReportDataList = null;
            CRUD.SetEnable(ButtonType.Excel, false);
            CRUD.SetEnable(ButtonType.Clear, false);
            CRUD.SetEnable(ButtonType.Refresh, true);
            if (Company.IsMultiDP)
            {
                SetFocus(ReportSelectionCriteria.TxtDepository);
            }
            else
            {
                SetFocus(ReportSelectionCriteria.TxtCompany);
            }
            BranchFamily.ClearAll();
            return true;
        }
        private bool DoExcelWork()
        {
            StringBuilder sbheader = new StringBuilder();
            // The header's first line holds the period, and Environment.NewLine puts the
            // depository on a second line.
            sbheader.Append(string.Format("Period : {0} - {1} {2}", ReportData.DFROMDATE.ToString(DateTimeConstants.DateFormat), ReportData.DTODATE.ToString(DateTimeConstants.DateFormat), Environment.NewLine));
            // The depository shown is the NDPID of the company whose NFIRMNUMBER matches the
            // criteria.
            sbheader.Append(string.Format("Depository : {0}", Data.Companies.Where(c => c.NFIRMNUMBER == ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));
            // The header must be assigned before the export so that it appears in the exported
            // workbook.
            tableView.CustomReportHeader = sbheader.ToString();
            tableView.ExportToExcel(true);
            return true;
        }
        private void SetReportEnable(bool pIsEnable)
        {
            // Toggles the controls that MyControlManager groups under the RF1 description, then
            // the branch, family and status selectors and the selection criteria panel.
            MyControlManager.IsEnabled(this, CommonLocalise.RF1.GetDescription(), pIsEnable);
            BranchFamily.seFamily.IsEnabled = pIsEnable;
            BranchFamily.seBranch.IsEnabled = pIsEnable;
            BranchFamily.ddlStatus.IsEnabled = pIsEnable;
            ReportSelectionCriteria.IsEnabled = pIsEnable;
        }
        private void SetComboboxSources()
        {
            // Maps each label to a transaction status constant, and that constant is the value
            // stored on selection.
            ComboBoxSource cmbReportTypeSource = new ComboBoxSource();
            cmbReportTypeSource.Add(new ComboBoxData() { DisplayMember = "Online", CValueMember = BelmeRa.Model.Constant.TxnStatus_Online });
            cmbReportTypeSource.Add(new ComboBoxData() { DisplayMember = "Offline", CValueMember = BelmeRa.Model.Constant.TxnStatus_Offline });
            cmbReportTypeSource.Add(new ComboBoxData() { DisplayMember = "CM approved", CValueMember = BelmeRa.Model.Constant.TxnStatus_ManualExecuted });
            cmbReportTypeSource.Add(new ComboBoxData() { DisplayMember = "CM disapproved", CValueMember = BelmeRa.Model.Constant.TxnStatus_ManualRejected });
            cmbReportTypeSource.Add(new ComboBoxData() { DisplayMember = "Online Pending Approval", CValueMember = BelmeRa.Model.Constant.TxnStatus_HOPendingApproval });
            cmbReportTypeList.ItemsSource = cmbReportTypeSource;
        }

        /// <summary>
        /// Only hides columns and never shows them. It relies on the completion handler clearing
        /// the columns first, so hidden flags from a previous report do not carry over. File types
        /// 1 and 5 share one list, and types 2, 3 and 4 each have their own. Any other value leaves
        /// every column visible. For example, type 3 hides COMMENTS and STAXID but keeps APPROVEDBY
        /// and REFERENCEBRANCHCODE.
        /// </summary>
        public void BestFitColumns()
        {
            foreach (var column in grdOnlineOfflineInstructionDisplay.Columns)
            {
                if (ReportData.nFiletype == 1 || ReportData.nFiletype == 5)
                {
                    if (column.FieldName == "REFERENCEBRANCHCODE" || column.FieldName == "REFBRANCHNAME" || column.FieldName == "APPROVEDBY" ||
                        column.FieldName == "REFEREEBRANCHCODE" || column.FieldName == "HOUSEMEMBER" || column.FieldName == "AEFDATE" ||
                        column.FieldName == "STAXCATEGORY")
                    {
                        column.Visible = false;
                    }
                }
                else if (ReportData.nFiletype == 2)
                {
                    if (column.FieldName == "COMMENTS" || column.FieldName == "REFERENCEBRANCHCODE" || column.FieldName == "APPROVEDBY" || column.FieldName == "REFEREEBRANCHCODE" ||
                        column.FieldName == "HOUSEMEMBER" || column.FieldName == "TMSTATUS" || column.FieldName == "AEFDATE" || column.FieldName == "STAXCATEGORY")
                    {
                        column.Visible = false;
                    }
                }
                else if (ReportData.nFiletype == 3)
                {
                    if (column.FieldName == "COMMENTS" || column.FieldName == "REFBRANCHNAME" || column.FieldName == "REFEREEBRANCHCODE" ||
                        column.FieldName == "HOUSEMEMBER" || column.FieldName == "TMSTATUS" || column.FieldName == "HOUSEMEMBER" ||
                        column.FieldName == "AEFDATE" || column.FieldName == "STAXCATEGORY" || column.FieldName == "STAXID")
                    {
                        column.Visible = false;
                    }
                }
                else if (ReportData.nFiletype == 4)
                {
                    if (column.FieldName == "REFERENCEBRANCHCODE" || column.FieldName == "REFBRANCHNAME" || column.FieldName == "APPROVEDBY" || column.FieldName == "HOUSEMEMBER" ||
                        column.FieldName == "TMSTATUS" || column.FieldName == "HOUSEMEMBER" || column.FieldName == "STAXCATEGORY" || column.FieldName == "STAXID")
                    {
                        column.Visible = false;
                    }
                }
            }
        }
        public void GetGridColumns()
        {
            List<OnLineOffLineSC> OnLineOfflineInstrHeaderColumns = new List<OnLineOffLineSC>();
            grdOnlineOfflineInstructionDisplay.ItemsSource = OnLineOfflineInstrHeaderColumns;
        }

        private void DgvOnlineOfflineInstruction_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            DevExpress.Xpf.Grid.GridColumn column = e.Column as DevExpress.Xpf.Grid.GridColumn;
            // Pins the identifying columns to the left so they stay in view while scrolling
            // horizontally.
            if (column != null && (column.FieldName == "ISINCODE" || column.FieldName == "DISTRIBUTORCODE" || column.FieldName == "SAPPLICANT1"))
            {
                column.Fixed = DevExpress.Xpf.Grid.FixedStyle.Left;
            }
            if (column != null && column.FieldName == "NPURCHASEUNIT")
            {
                DevExpress.Xpf.Editors.Settings.TextEditSettings MaskDate = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
                // Numeric mask with at least one integer digit and up to three fractional digits.
                // Because MaskUseAsDisplayFormat is set, it also governs how values are displayed,
                // not only how they are edited.
                MaskDate.Mask = "#############################0.###";
                MaskDate.MaskType = DevExpress.Xpf.Editors.MaskType.Numeric;
                MaskDate.MaskUseAsDisplayFormat = true;
                column.EditSettings = MaskDate;
                // Returning here stops the two-decimal mask below from overriding the
                // three-decimal one.
                return;
            }
            if ((column != null && column.FieldName == "DOCCUMENTID") || column.FieldName == "AMOUNT")
            {
                DevExpress.Xpf.Editors.Settings.TextEditSettings MaskDate = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
                // Same mask with two fractional digits, for the document id and amount columns.
                MaskDate.Mask = "#############################0.##";
                MaskDate.MaskType = DevExpress.Xpf.Editors.MaskType.Numeric;
                MaskDate.MaskUseAsDisplayFormat = true;
                column.EditSettings = MaskDate;
            }

        }

        private void _MISReportSrvClient_GetDataForOnLineOffLineCompleted(object sender, GetDataForOnLineOffLineCompletedEventArgs e)
        {
            // Cleared before the error check so the loading state ends on both paths.
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? result = this.ShowServiceError(e.Error);
                // On failure the setter unlocks the criteria so the user can adjust them and
                // refresh again.
                ReportDataList = null;
                return;
            }
            // The columns are dropped so the grid rebuilds them for the new rows before
            // BestFitColumns hides the ones the file type does not use.
            grdOnlineOfflineInstructionDisplay.Columns.Clear();
            ListContainer lstCon = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The rows are expected as a List<OnLineOffLineSC> at index 0 of the container.
            // Assigning through the setter updates the toolbar and the criteria lock.
            ReportDataList = lstCon.GetSourceOfType<List<OnLineOffLineSC>>(0);
            BestFitColumns();
        }
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
                _MISReportSrvClient.Abort();
            _MISReportSrvClient.GetDataForOnLineOffLineCompleted -= new EventHandler<GetDataForOnLineOffLineCompletedEventArgs>(_MISReportSrvClient_GetDataForOnLineOffLineCompleted);
            grdOnlineOfflineInstructionDisplay.AutoGeneratingColumn -= new DevExpress.Xpf.Grid.AutoGeneratingColumnEventHandler(DgvOnlineOfflineInstruction_AutoGeneratingColumn);
            // This must run before CRUD and the grid are nulled, because the setter still calls
            // into both of them.
            ReportDataList = null;
            grdOnlineOfflineInstructionDisplay.ItemsSource = null;
            tableView = null;
            grdOnlineOfflineInstructionDisplay = null;
            ReportData = null;
            CRUD = null;
        }

        public string GetTitle()
        {
            // Sets the tab header as a side effect and returns the same localized text.
            this.TabHeader = CommonLocalise.LblOnlineOfflineInstructionLocalise.GetDescription();
            return CommonLocalise.LblOnlineOfflineInstructionLocalise.GetDescription();
        }

        public Operations GetCRUDControl()
        {
            return CRUD;
        }

        public MyBackStage GetBackStageControl()
        {
            // This screen has no backstage control.
            return null;
        }

        public void IntializeCRUD()
        {
            // Without this wiring the toolbar buttons have no work to run.
            CRUD.RefreshFunc = new Func<bool>(DoRefreshWork);
            CRUD.ExcelFunc = new Func<bool>(DoExcelWork);
            CRUD.ClearFunc = new Func<bool>(DoClearWork);
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Uses the same choice DoClearWork makes, so focus lands on the depository field
                // for multi-DP companies and on the company field otherwise.
                if (Company.IsMultiDP)
                {
                    return ReportSelectionCriteria.TxtDepository;
                }
                else
                {
                    return ReportSelectionCriteria.TxtCompany;
                }
            }
        }

        public object GetExcelParameters()
        {
            // The export builds its own header in DoExcelWork, so no parameters are supplied.
            return null;
        }
    }
}
