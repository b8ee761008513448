/*
 * A report screen that takes a date range, a branch and an instruction-type filter, sends them to
 * a report service asynchronously and shows the returned rows in a grid that can be exported to
 * Excel. The constructor binds the parameter object as DataContext, keeps a clone of it as the
 * reset point and subscribes to the service's completion event. IntializeCRUD hands the refresh,
 * clear and Excel actions to the operations bar. Refresh validates the form and sends the request,
 * the completion handler fills the grid, and clear restores the clone. The instruction line last
 * checked sets both the request's file type and the Excel header text.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Report.Controls;
using BelmeRa.MainReportRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Report.Type
{
    public partial class ScreenTransactionSubTransactionStatus : BaseControl, IBaseControl
    {
        /// <summary>
        /// Clone of the constructor's parameters. ClearFunc restores a fresh clone of it, so edits
        /// made on screen never reach this copy.
        /// </summary>
        StatusofTransactionsParam _StatusPrm_LastValid;
        /// <summary>
        /// Instruction parsed from the tag of the last checked line. It holds the enum's default
        /// until a line is checked.
        /// </summary>
        Instructions _PreviousInstruction;
        MainReportSrvClient _NewClient;
        /// <summary>
        /// Filter label written into the Excel header. It stays empty until a line is checked, and
        /// ClearFunc does not reset it.
        /// </summary>
        string _sJournalBook = string.Empty;

        public ScreenTransactionSubTransactionStatus(StatusofTransactionsParam vStatusofTransactionsParam)
        {
            InitializeComponent();

            branchFamily.myLayoutGroup.View = LayoutGroupView.Group;
            ScreenReportData = vStatusofTransactionsParam;
            // Taken before any binding can edit ScreenReportData, so ClearFunc gets the values the
            // screen was opened with.
            _StatusPrm_LastValid = vStatusofTransactionsParam.Clone() as StatusofTransactionsParam;
            _NewClient = ServiceFactory.GetMainReportSrvClient();
            // Subscribed once here and detached in Dispose.
            _NewClient.GetDataForStatusOfTransactionAndSubTransactionsCompleted += new System.EventHandler<BelmeRa.MainReportRef.GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs>(_MainReportSrvClient_GetDataForStatusOfTransactionAndSubTransactionsCompleted);
        }

        /// <summary>
        /// The parameters live in DataContext, so the bound editors and the service request share
        /// one object. Assigning a new object rebinds the form.
        /// </summary>
        StatusofTransactionsParam ScreenReportData
        {
            get { return this.DataContext as StatusofTransactionsParam; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Grid rows. The getter gives null if ItemsSource holds any other type.
        /// </summary>
        List<StatusTranSC> StatusofTransactionsSCList
        {
            get { return this.dgStatus.ItemsSource as List<StatusTranSC>; }
            set { this.dgStatus.ItemsSource = value; }
        }

        /// <summary>
        /// Checks only value changes and typed input. It rejects a from date earlier than the
        /// company's start date. A blank value leaves IsValid and ErrorContent untouched.
        /// </summary>
        private void DtpFromDate_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // A non-blank value is assumed to be a DateTime; any other type makes this
                    // cast throw.
                    DateTime FDate = (DateTime)e.Value;
                    e.IsValid = true;
                    e.ErrorContent = null;
                    if (FDate < Company.Current.DSTARTDATE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = Properties.Resources.DateLowerConst;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the from-date check, rejecting a to date later than the company's end date.
        /// </summary>
        private void DtpToDate_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    DateTime TDate = (DateTime)e.Value;
                    e.IsValid = true;
                    e.ErrorContent = null;
                    if (TDate > Company.Current.DENDDATE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = Properties.Resources.DateHigherConst;
                    }
                }
            }
        }

        private void Line_CheckChanged(MyLine vMyLine, bool vbNewValue)
        {
            cbOperations.SetEnable(ButtonType.Excel, true); ;
            // The line's tag is parsed case-insensitively. A tag that matches no Instructions name
            // makes Enum.Parse throw.
            _PreviousInstruction = (Instructions)Enum.Parse(typeof(Instructions), vMyLine.Tag.ToString(), true);

            // The chosen instruction's own line keeps its enabled state but can no longer be
            // selected, the other four lines are disabled, and the header label is set. For
            // example, BulkHolding locks lnBulkHolding and disables the rest. Processed and
            // Pending change neither the lines nor the label.
            switch (_PreviousInstruction)
            {
                case Instructions.All:
                    lnCdsFamilyWise.AllowSelection = false;
                    lnBOType.IsEnabled = false;
                    lnBulkHolding.IsEnabled = false;
                    ln3in1.IsEnabled = false;
                    lnP2POASBA.IsEnabled = false;
                    _sJournalBook = Properties.Resources.FilterOnAll;
                    break;
                case Instructions.Outstanding:
                    lnCdsFamilyWise.IsEnabled = false;
                    lnBOType.AllowSelection = false;
                    lnBulkHolding.IsEnabled = false;
                    ln3in1.IsEnabled = false;
                    lnP2POASBA.IsEnabled = false;
                    _sJournalBook = Properties.Resources.NBOType;
                    break;
                case Instructions.BulkHolding:
                    lnCdsFamilyWise.IsEnabled = false;
                    lnBOType.IsEnabled = false;
                    lnBulkHolding.AllowSelection = false;
                    ln3in1.IsEnabled = false;
                    lnP2POASBA.IsEnabled = false;
                    _sJournalBook = Properties.Resources.BulkHolding;
                    break;
                case Instructions.ASBA:
                    lnCdsFamilyWise.IsEnabled = false;
                    lnBOType.IsEnabled = false;
                    lnBulkHolding.IsEnabled = false;
                    ln3in1.AllowSelection = false;
                    lnP2POASBA.IsEnabled = false;
                    _sJournalBook = Properties.Resources.ThreeinOne;
                    break;
                case Instructions.Others:
                    lnCdsFamilyWise.IsEnabled = false;
                    lnBOType.IsEnabled = false;
                    lnBulkHolding.IsEnabled = false;
                    ln3in1.IsEnabled = false;
                    lnP2POASBA.AllowSelection = false;
                    _sJournalBook = Properties.Resources.NBOP2POASBA;
                    break;
                case Instructions.Processed:
                case Instructions.Pending:
                    break;
            }
        }

        void _MainReportSrvClient_GetDataForStatusOfTransactionAndSubTransactionsCompleted(object sender, GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs e)
        {
            // Cleared before the error check, so the busy state ends whether or not the call
            // failed.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The result arrives compressed and serialized as a ListContainer. It is unpacked
                // here and the row list is taken out of it.
                List<StatusTranSC> SourceStatusSCList = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<StatusTranSC>>();
                // Null or empty results show a message and still assign an empty list, so rows
                // from an earlier refresh do not stay on screen.
                if (SourceStatusSCList == null || SourceStatusSCList.Count == 0)
                {
                    this.ShowInformation(Properties.Resources.Msg_Combo_NoRecord);
                    StatusofTransactionsSCList = new List<StatusTranSC>();
                    return;
                }
                else
                {
                    StatusofTransactionsSCList = SourceStatusSCList;
                }
            }
        }

        /// <summary>
        /// Returns false and sends nothing if validation fails. Otherwise it returns true as soon
        /// as the async call starts, before any data arrives.
        /// </summary>
        bool cbOperations_RefreshFunc()
        {
            if (!MyValidationHelper.IsValid(this))
            {
                ShowValidationError();
                return false;
            }

            IsLoading = true;
            // With the family-wise line selected, the file type is 0. Otherwise it is the code
            // InstructionTypeSC gives for the stored instruction.
            ScreenReportData.NFILETYPE = (lnCdsFamilyWise.IsSelected
                                        ? 0
                                        : (InstructionTypeSC.GetInstructionCode(_PreviousInstruction)));
            _NewClient.GetDataForStatusOfTransactionAndSubTransactionsAsync(ScreenReportData);
            return true;
        }

        /// <summary>
        /// Returns all five lines to their open state, making each selectable, unselected and
        /// enabled. It then restores the parameters, empties the grid and turns Excel export off
        /// until a line is checked again.
        /// </summary>
        bool cbOperations_ClearFunc()
        {
            lnCdsFamilyWise.AllowSelection = true;
            lnBOType.AllowSelection = true;
            lnBulkHolding.AllowSelection = true;
            lnP2POASBA.AllowSelection = true;
            ln3in1.AllowSelection = true;

            lnCdsFamilyWise.IsSelected = false;
            lnBOType.IsSelected = false;
            lnBulkHolding.IsSelected = false;
            lnP2POASBA.IsSelected = false;
            ln3in1.IsSelected = false;

            lnCdsFamilyWise.IsEnabled = true;
            lnBOType.IsEnabled = true;
            lnBulkHolding.IsEnabled = true;
            lnP2POASBA.IsEnabled = true;
            ln3in1.IsEnabled = true;

            // Cloning again keeps _StatusPrm_LastValid untouched by edits made after this reset.
            ScreenReportData = _StatusPrm_LastValid.Clone() as StatusofTransactionsParam;
            StatusofTransactionsSCList = new List<StatusTranSC>();
            cbOperations.SetEnable(ButtonType.Excel, false); ;
            return true;
        }

        /// <summary>
        /// Builds a header for the exported sheet and exports dgExcel. The header has four parts:
        /// report code with date range, branch, row count with filter label, and the DP id of the
        /// company whose firm number matches the parameters.
        /// </summary>
        bool cbOperations_ExcelFunc()
        {
            StringBuilder sMessage = new StringBuilder();
            // TransactionStatus windows get the first code and every other window type the second.
            // Dates are written as day/month/four-digit year.
            sMessage.Append(String.Format("{0}:{1} - {2}{3}", (this.ScreenReportData.CURRWINDOWTYPE == WindowType.TransactionStatus ? "SEBSTR190" : "SEBSTR200"), ScreenReportData.DFROMDATE.ToString("dd/MM/yyyy"), ScreenReportData.DTODATE.ToString("dd/MM/yyyy"), Environment.NewLine));
            sMessage.Append(String.Format(Properties.Resources.Exl_Shared_CompanyBranchDetail, this.ScreenReportData.CBRANCHCODE, this.ScreenReportData.CBRANCHNAME, Environment.NewLine));
            // The count is taken from the rows currently bound to dgStatus.
            sMessage.Append(String.Format(Properties.Resources.Exl_Shared_TransCount_Txt, _sJournalBook, this.StatusofTransactionsSCList.Count, Environment.NewLine));
            sMessage.Append(String.Format(Properties.Resources.Exl_Shared_FilteredVia, Data.Companies.Where(c => c.NFIRMNUMBER == ScreenReportData.NFIRMNUMBER).FirstOrDefault().NDPID));
            dgExcel.CustomReportHeader = sMessage.ToString();
            dgExcel.ExportToExcel(true);
            return true;
        }

        public string GetTitle()
        {
            // Uses the same window-type split as the Excel report code.
            return (this.ScreenReportData.CURRWINDOWTYPE == WindowType.TransactionStatus ? Properties.Resources.TransactionSubTransactionStatus_Title : Properties.Resources.SubTransactionStatus_Title);
        }

        /// <summary>
        /// Aborts the service client first, then detaches the handlers and drops the references to
        /// the parameters, rows and controls.
        /// </summary>
        public void Dispose()
        {
            if (_NewClient != null) { _NewClient.Abort(); }
            _NewClient.GetDataForStatusOfTransactionAndSubTransactionsCompleted -= new System.EventHandler<BelmeRa.MainReportRef.GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs>(_MainReportSrvClient_GetDataForStatusOfTransactionAndSubTransactionsCompleted);
            dpFDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(DtpFromDate_Validate);
            dpTDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(DtpToDate_Validate);
            lnBOType.CheckChanged -= new Action<MyLine, bool>(Line_CheckChanged);
            lnBulkHolding.CheckChanged -= new Action<MyLine, bool>(Line_CheckChanged);
            ln3in1.CheckChanged -= new Action<MyLine, bool>(Line_CheckChanged);
            lnP2POASBA.CheckChanged -= new Action<MyLine, bool>(Line_CheckChanged);

            ScreenReportData = null;
            StatusofTransactionsSCList = null;
            _StatusPrm_LastValid = null;
            lnBOType = null;
            lnBulkHolding = null;
            ln3in1 = null;
            lnP2POASBA = null;
            cbOperations = null;
            cmbBranch = null;
            dpFDate = null;
            dpTDate = null;
            branchFamily = null;
            dgStatus = null;
        }

        public Operations GetCRUDControl()
        {
            return cbOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// The constructor does not assign these functions. Until this runs, the operations bar has
        /// no refresh, clear or Excel action from this screen.
        /// </summary>
        public void IntializeCRUD()
        {
            cbOperations.RefreshFunc = cbOperations_RefreshFunc;
            cbOperations.ClearFunc = cbOperations_ClearFunc;
            cbOperations.ExcelFunc = cbOperations_ExcelFunc;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // Initial focus goes to the family-wise line.
            get { return lnCdsFamilyWise.FocusableControl; }
        }

        /// <summary>
        /// No extra export parameters: the Excel header is built in cbOperations_ExcelFunc instead.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
    }
}
