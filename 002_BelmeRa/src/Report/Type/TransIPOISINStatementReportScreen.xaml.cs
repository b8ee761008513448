/*
 * Shows a WPF report screen that fetches IPO/ISIN transaction rows for a single code from the main
 * report service and displays them in a DevExpress grid with custom group and grand totals. The
 * constructor subscribes to the service's completion event, sets IsIPO from the window type and
 * configures the code selector. A lookup starts when the code box loses focus with a value, or
 * when Tab/Return is pressed in the selector. Both paths copy the code into the from and to
 * fields, set the hold flag and call the async service. The completion handler deserializes the
 * rows and assigns them through the list property, which locks the inputs, enables export and
 * builds the header that Excel export uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Report.Controls;
using AppControls;
using DevExpress.Data;
using BelmeRa.Model.Reports;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using MainReportRef = BelmeRa.MainReportRef;

namespace BelmeRa.Report.Type
{
    public partial class TransIPOISINStatementReportScreen : BaseControl, IBaseControl
    {
        /// <summary>
        /// Grand total of TRANSACTIONAMOUNT, summed only from level-0 group Calculate steps and
        /// reset to 0 once the footer finalizes.
        /// </summary>
        double totalPrice = 0;
        /// <summary>
        /// Running TRANSACTIONAMOUNT sum for the group being summarized, reset at each group's
        /// Start step.
        /// </summary>
        double subtotalPrice = 0;
        /// <summary>
        /// Last row value converted to double during a Calculate step.
        /// </summary>
        double tempPrice = 0;

        /// <summary>
        /// Brokerage counterparts of the price fields, kept by the same Start/Calculate/Finalize
        /// rules.
        /// </summary>
        double subtotalBrokarge = 0;
        double totalBrokarge = 0;
        double tempBrokarge = 0;

        /// <summary>
        /// NSHARES value read at a group's Finalize step, or 0 when that group has no field value.
        /// </summary>
        double tempAmount;
        /// <summary>
        /// Sum of level-0 group NSHARES values, shown in the footer and then reset.
        /// </summary>
        double footerAmount;

        /// <summary>
        /// Export header text, built in the completion handler and null until the first successful
        /// load.
        /// </summary>
        StringBuilder strHeader;

        MainReportRef.MainReportSrvClient _MainReportSrvClient;
        WindowType _CurrWindowType;

        public TransIPOISINStatementReportScreen(TransIPOISINStatementReportSCParam vTransIPOISINStatementReportSCParam, WindowType vCurrWindowType)
        {
            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // The handler is attached here so every later async request reports back to this
            // screen.
            _MainReportSrvClient.GetDataForIsinTransactionCompleted += new EventHandler<MainReportRef.GetDataForIsinTransactionCompletedEventArgs>(_MainReportSrvClient_GetDataForIsinTransactionCompleted);

            _CurrWindowType = vCurrWindowType;

            _ReportDataScreen = vTransIPOISINStatementReportSCParam;

            // The Main window type sends IsIPO = false, and every other window type sends true.
            if (_CurrWindowType == WindowType.MainIPOISINStatement)
            {
                _ReportDataScreen.IsIPO = false;
            }
            else
            {
                _ReportDataScreen.IsIPO = true;
            }


            LoadOtherUIParam();
            // Excel and call-letter buttons stay disabled until the list setter receives at least
            // one row.
            _CRUD.SetEnable(ButtonType.Excel, false);
            _CRUD.SetEnable(ButtonType.ProductionCallLetter, false);
            // Marking the code box required makes MyValidationHelper.IsValid fail on an empty
            // code, which blocks the Tab/Return lookup.
            MyControlManager.SetIsRequired(_ReportType.TxtFromCODE, true);
            _ReportType.TxtFromCODE.Validate += new ValidateEventHandler(TxtFromCODE_Validate);
        }

        /// <summary>
        /// Wraps the grid's ItemsSource, and the setter sets the screen mode. One or more rows lock
        /// the inputs, add the double-click tooltip and enable export. An empty list or null
        /// unlocks the inputs and disables export. For example, Clear assigns null, which
        /// re-enables the filters.
        /// </summary>
        public IList _TransIPOISINStatementDataList
        {
            get { return dgvTransIPOISINStatement.ItemsSource as IList; }
            set
            {
                dgvTransIPOISINStatement.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        SetEnableControl(false);
                        dgvTransIPOISINStatement.SetValue(System.Windows.Controls.ToolTipService.ToolTipProperty, "DoubleClickGridView");
                        _CRUD.SetEnable(ButtonType.Excel, true);
                        _CRUD.SetEnable(ButtonType.ProductionCallLetter, true);
                    }
                    else
                    {
                        SetEnableControl(true);
                        dgvTransIPOISINStatement.SetValue(System.Windows.Controls.ToolTipService.ToolTipProperty, string.Empty);
                        _CRUD.SetEnable(ButtonType.Excel, false);
                        _CRUD.SetEnable(ButtonType.ProductionCallLetter, false);
                    }
                }
                else
                {
                    SetEnableControl(true);
                    dgvTransIPOISINStatement.SetValue(System.Windows.Controls.ToolTipService.ToolTipProperty, string.Empty);
                    _CRUD.SetEnable(ButtonType.Excel, false);
                    _CRUD.SetEnable(ButtonType.ProductionCallLetter, false);
                }
            }
        }

        /// <summary>
        /// The parameter object is the DataContext, so the service request carries whatever the
        /// bound controls currently hold.
        /// </summary>
        public TransIPOISINStatementReportSCParam _ReportDataScreen
        {
            get { return DataContext as TransIPOISINStatementReportSCParam; }
            set { DataContext = value; }
        }


        #region Private Method

        /// <summary>
        /// Only locks the input controls and returns true; it sends no new request.
        /// </summary>
        private bool Refresh()
        {
            SetEnableControl(false);
            return true;
        }

        private bool Excel()
        {
            // Reapplies the header from the last completion before exporting, so the file shows
            // the latest load's criteria.
            tblvTransIPOISINStatement.CustomReportHeader = strHeader.ToString();
            tblvTransIPOISINStatement.ExportToExcel(true);
            return true;
        }

        private bool Clear()
        {
            _CRUD.SetEnable(ButtonType.Excel, false);
            _CRUD.SetEnable(ButtonType.ProductionCallLetter, false);
            // Assigning null also re-enables the inputs through the list setter.
            _TransIPOISINStatementDataList = null;
            _BranchFamily.ClearBranch();
            _BranchFamily.ClearFromFamily();
            _BranchFamily.ClearToFamily();
            _ReportType.ClearFromData();

            // Focus goes to the depository box when the company has several of them, and to the
            // to-date otherwise; DefaultFocusableControl follows the same rule.
            if (Company.IsMultiDP)
                BaseControl.SetFocus(cboDpid);
            else
                BaseControl.SetFocus(dpDtoDate);

            return true;
        }

        private void SetEnableControl(bool vIsEnable)
        {
            // Passes the flag to MyControlManager together with this screen and the
            // "LoadWhenTabSelected" string, then sets the branch family, depository and date
            // controls directly.
            MyControlManager.IsEnabled(this, "LoadWhenTabSelected", vIsEnable);
            _BranchFamily.IsEditable = vIsEnable;
            cboDpid.IsEnabled = vIsEnable;
            dpDtoDate.IsEnabled = vIsEnable;
            dpToIssueDate.IsEnabled = vIsEnable;
        }

        private void LoadOtherUIParam()
        {
            // Only the two known window types get labels and a list type; any other type gets only
            // the grid field names set at the end.
            if (_CurrWindowType == WindowType.MainIPOISINStatement)
            {
                string[] displayTexts = { "Fund Symbol Name", "Symbol" };
                _ReportType.SetDisplayTextList(displayTexts);
                _ReportType.ControlReportType = ReportListType.Symbol;
                _ReportType.FromLabel = "Fund Symbol Name";
                this.grpOtherList.Header = "ISIN List";
            }
            else if (_CurrWindowType == WindowType.MutualFundIPOISINStatement)
            {
                string[] displayTexts = { "Scheme Name", "Scheme Code" };
                _ReportType.SetDisplayTextList(displayTexts);
                _ReportType.ControlReportType = ReportListType.Scheme;
                _ReportType.FromLabel = "Scheme Name";
                this.grpOtherList.Header = "Symbol List";
                // The mutual-fund screen hides chkControl; the Main screen leaves it as declared.
                chkControl.Visibility = Visibility.Collapsed;
            }

            //Set Field
            _ReportType.GridColumnFieldNames = new string[] { "CFROMCODE", "CSYMBOLNAME" };
        }

        private void OtherListControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Tab and Return start a lookup; other keys pass through.
            if (e.Key == Key.Tab || e.Key == Key.Return)
            {
                // An invalid screen shows its errors and clears the grid, so rows from the
                // previous code are not left visible.
                if (!MyValidationHelper.IsValid(this))
                {
                    ShowValidationError();
                    _TransIPOISINStatementDataList = null;
                    return;
                }

                // Reads the bound from-code and writes it to both from and to, so the range covers
                // exactly one code.
                string strFrom = ((ReportBaseSC)_ReportDataScreen).CFROMCODE;

                ((ReportBaseSC)_ReportDataScreen).CODE = true;
                ((ReportBaseSC)_ReportDataScreen).ALPHA = false;
                ((ReportBaseSC)_ReportDataScreen).NONE = false;

                //Set as From and To are same
                ((ReportBaseSC)_ReportDataScreen).CFROMCODE = strFrom;
                ((ReportBaseSC)_ReportDataScreen).CTOCODE = strFrom;

                if (chkAllHold.IsChecked == true)
                {
                    _ReportDataScreen.IsAllHold = true;
                }
                else
                {
                    _ReportDataScreen.IsAllHold = false;
                }

                // IsLoading and the loading panel are cleared again in the completion handler,
                // both on success and on error.
                IsLoading = true;
                dgvTransIPOISINStatement.ShowLoadingPanel = true;
                _MainReportSrvClient.GetDataForIsinTransactionAsync(_ReportDataScreen);
            }
        }

        private void DgvTransIPOISINStatementView_ShowGridMenu(object sender, GridMenuEventArgs e)
        {

            // Disables the "Autofit" menu item. Actions that are not BarItems throw on the cast,
            // and that exception is caught so the loop goes on to the rest.
            foreach (IBarManagerControllerAction action in e.Customizations)
            {
                try
                {

                    if (((BarItem)action).Content == (object)"Autofit")
                    {
                        ((BarItem)action).IsEnabled = false;
                    }
                }
                catch (Exception ex)
                { }
            }
        }

        /// <summary>
        /// Grand totals are not computed from the rows here. Level-0 group summaries add into
        /// totalPrice, totalBrokarge and footerAmount, and the total-summary Finalize reads those
        /// fields and then clears them. If the grid is not grouped, no group events fire and the footer shows "0".
        /// </summary>
        private void DgvTransIPOISINStatement_CustomSummary(object sender, CustomSummaryEventArgs e)
        {
            // All other summary fields keep the grid's standard processing.
            if (((GridSummaryItem)e.Item).FieldName != "NSHARES" && ((GridSummaryItem)e.Item).FieldName != "TRANSACTIONAMOUNT" && ((GridSummaryItem)e.Item).FieldName != "BROKERAGESTAXESLEVIES")
            {
                return;
            }

            #region Total Calculation
            if (e.IsTotalSummary)
            {
                if (((GridSummaryItem)e.Item).FieldName == "TRANSACTIONAMOUNT")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        // "0" is set first so the footer shows 0 when the accumulated total is
                        // zero; a nonzero total replaces it with the double.
                        e.TotalValue = "0";
                        //Calculation for Footer (Grand Total)
                        if (totalPrice != 0) { e.TotalValue = totalPrice; }
                        // Resetting here keeps the next summary pass from adding onto this pass's
                        // total.
                        totalPrice = 0;
                    }
                }

                if (((GridSummaryItem)e.Item).FieldName == "BROKERAGESTAXESLEVIES" && e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = "0";
                    //Calculation for Footer (Grand Total)
                    if (totalBrokarge != 0) { e.TotalValue = totalBrokarge; }
                    totalBrokarge = 0;
                }

                if (((GridSummaryItem)e.Item).FieldName == "NSHARES" && e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = null;
                    e.TotalValue = "0";
                    //Calculation for Footer (Grand Total)
                    if (footerAmount != 0) { e.TotalValue = footerAmount; }
                    footerAmount = 0;
                }
            }
            #endregion

            #region Group Calcualtion
            if (e.IsGroupSummary)
            {

                if (((GridSummaryItem)e.Item).FieldName == "TRANSACTIONAMOUNT")
                {
                    // Start clears the shared subtotal, so each group's sum begins at 0.
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        tempPrice = 0;
                        subtotalPrice = 0;
                    }

                    if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        // Null cells are skipped and add nothing to the subtotal or the grand
                        // total.
                        if (e.FieldValue != null)
                        {
                            tempPrice = Convert.ToDouble(e.FieldValue);

                            //Calculation for sub-total
                            subtotalPrice = subtotalPrice + tempPrice;

                            // Only level-0 groups feed the grand total, so nested groups don't
                            // double-count. For example, a row of 40 in group A and subgroup A1
                            // adds 40 to both subtotals but only once to totalPrice.
                            if (e.GroupLevel == 0)
                            {
                                totalPrice = totalPrice + tempPrice;
                            }
                        }
                    }
                    // The group footer gets the subtotal built by this group's Calculate steps, or
                    // "0" when that sum is zero.
                    if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        e.TotalValue = "0";
                        //Calculation for Sub-totals
                        if (subtotalPrice != 0) { e.TotalValue = subtotalPrice; }
                    }
                }

                if (((GridSummaryItem)e.Item).FieldName == "BROKERAGESTAXESLEVIES")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        tempBrokarge = 0;
                        subtotalBrokarge = 0;
                    }

                    if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        if (e.FieldValue != null)
                        {
                            tempBrokarge = Convert.ToDouble(e.FieldValue);

                            //Calculation for sub-total
                            subtotalBrokarge = subtotalBrokarge + tempBrokarge;

                            if (e.GroupLevel == 0)
                            {
                                totalBrokarge = totalBrokarge + tempBrokarge;
                            }
                        }
                    }
                    if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        e.TotalValue = null;
                        e.TotalValue = "0";
                        //Calculation for Sub-totals
                        if (subtotalBrokarge != 0) { e.TotalValue = subtotalBrokarge; }
                    }
                }

                // Unlike the other two fields, NSHARES has no Start or Calculate handling. Its
                // group value is read from e.FieldValue at Finalize.
                if (((GridSummaryItem)e.Item).FieldName == "NSHARES")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        // Resetting first means a group with a null field value contributes 0 to
                        // footerAmount.
                        tempAmount = 0;
                        e.TotalValue = "0";
                        if (e.FieldValue != null)
                        {
                            tempAmount = (double)e.FieldValue;
                        }
                        //Group Total
                        if (tempAmount != 0)
                        {
                            e.TotalValue = tempAmount;
                        }

                        // Only level-0 groups add to the footer amount, by the same rule as the
                        // price and brokerage totals.
                        if (e.GroupLevel == 0)
                        {
                            footerAmount = footerAmount + tempAmount;
                        }
                    }
                }
            }
            #endregion
        }

        private void TxtFromCODE_Validate(object sender, ValidationEventArgs e)
        {
            // Acts only when the code box loses focus and the editor already considers the value
            // valid.
            if (e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                if (e.IsValid)
                {
                    // A blank code clears the grid, and it shows errors only if the screen as a
                    // whole fails validation.
                    if (e.Value == null || (string.IsNullOrWhiteSpace(e.Value.ToString())))
                    {
                        if (!MyValidationHelper.IsValid(this))
                            ShowValidationError();
                        _TransIPOISINStatementDataList = null;
                        return;
                    }

                    // Uses the typed editor value rather than the bound CFROMCODE, then builds the
                    // same single-code request as the key handler.
                    string strAccount = e.Value.ToString();

                    ((ReportBaseSC)_ReportDataScreen).CODE = true;
                    ((ReportBaseSC)_ReportDataScreen).ALPHA = false;
                    ((ReportBaseSC)_ReportDataScreen).NONE = false;

                    ((ReportBaseSC)_ReportDataScreen).CFROMCODE = strAccount;
                    ((ReportBaseSC)_ReportDataScreen).CTOCODE = strAccount;

                    if (chkAllHold.IsChecked == true)
                    {
                        _ReportDataScreen.IsAllHold = true;
                    }
                    else
                    {
                        _ReportDataScreen.IsAllHold = false;
                    }

                    IsLoading = true;
                    dgvTransIPOISINStatement.ShowLoadingPanel = true;
                    _MainReportSrvClient.GetDataForIsinTransactionAsync(_ReportDataScreen);
                }
            }
        }

        private void DgvTransIPOISINStatementView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Returns without action when the clicked handle has no row element or no GridRow
            // inside it, for example when a group row is clicked.
            FrameworkElement vTargetElement = tblvTransIPOISINStatement.GetRowElementByRowHandle(e.HitInfo.RowHandle);

            if (vTargetElement == null) { return; }

            var gridRow = LayoutHelper.FindElementByType(vTargetElement, typeof(GridRow));

            if (gridRow == null) { return; }

            // Details come from the focused row's data cast to TransIPOISINStatementReportSC, and
            // the report's to-date is added.
            var vCurrRow = tblvTransIPOISINStatement.FocusedRowData.Row as TransIPOISINStatementReportSC;
            TransationZooming vTransactionZoom = new TransationZooming
                                                    (
                                                        vCurrRow.NFIRMNUMBER,
                                                        vCurrRow.CISINCODE,
                                                        vCurrRow.CISINSHORTNAME,
                                                        vCurrRow.CCLIENTBOID,
                                                        vCurrRow.CCLIENTNAME,
                                                        ((ReportBaseSC)(_ReportDataScreen)).DTODATE
                                                    );
            // Opens the detail window modally, so this screen waits until it closes.
            vTransactionZoom.ShowDialog();
        }

        private void _MainReportSrvClient_GetDataForIsinTransactionCompleted(object sender, MainReportRef.GetDataForIsinTransactionCompletedEventArgs e)
        {
            // The loading state is cleared before the error check so a failed call does not leave
            // the panel showing.
            IsLoading = false;
            dgvTransIPOISINStatement.ShowLoadingPanel = false;
            if (e.Error != null)
            {
                // The service error is shown and the grid cleared, which unlocks the inputs for
                // another attempt.
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                _TransIPOISINStatementDataList = null;
                return;
            }

            // The result is decompressed into a ListContainer, and source index 0 holds the row
            // list.
            var vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            // Assigning through the property applies the row-count rules for the inputs and export
            // buttons.
            _TransIPOISINStatementDataList = vListContainer.GetSourceOfType<List<TransIPOISINStatementReportSC>>(0);

            strHeader = new StringBuilder();
            string strReportName;
            // The header has three lines: the report name with the date range as dd/MM/yyyy, the
            // from-description and from-code, and "Company" followed by the NDPID of the first
            // company matching the firm number.
            strReportName = _CurrWindowType == WindowType.MainIPOISINStatement ? "Main " :  "Mutual Fund";
            strHeader.Append(string.Format("{0} IPO/SIN Statement From {1} To {2}{3}", strReportName, ((ReportBaseSC)_ReportDataScreen).DFROMDATE.ToString("dd/MM/yyyy"), ((ReportBaseSC)_ReportDataScreen).DTODATE.ToString("dd/MM/yyyy"), Environment.NewLine));

            strHeader.Append(string.Format("Symbole Code Family From {0} To {1}{2}", ((ReportBaseSC)_ReportDataScreen).CFROMDESC, ((ReportBaseSC)_ReportDataScreen).CFROMCODE, Environment.NewLine));

            strHeader.Append(string.Format("Company {0}", Data.Companies.Where(fs => fs.NFIRMNUMBER == ((ReportBaseSC)_ReportDataScreen).NFIRMNUMBER).FirstOrDefault().NDPID));
            // The header is set on the view now and reapplied by Excel before export.
            tblvTransIPOISINStatement.CustomReportHeader = strHeader.ToString();
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Aborts the service client, detaches the handlers and nulls the controls and DataContext.
        /// After this the screen can't run another request.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                // Removing a newly created delegate works because delegates compare equal by
                // target and method.
                _MainReportSrvClient.GetDataForIsinTransactionCompleted -= new EventHandler<MainReportRef.GetDataForIsinTransactionCompletedEventArgs>(_MainReportSrvClient_GetDataForIsinTransactionCompleted);
                _MainReportSrvClient = null;
            }
            _ReportType.TxtFromCODE.Validate -= new ValidateEventHandler(TxtFromCODE_Validate);
            _ReportType.KeyDown -= new KeyEventHandler(OtherListControl_KeyDown);
            dgvTransIPOISINStatement.CustomSummary -= new CustomSummaryEventHandler(DgvTransIPOISINStatement_CustomSummary);
            tblvTransIPOISINStatement.ShowGridMenu -= new GridMenuEventHandler(DgvTransIPOISINStatementView_ShowGridMenu);
            tblvTransIPOISINStatement.RowDoubleClick -= DgvTransIPOISINStatementView_RowDoubleClick;
            _BranchFamily = null;
            cboDpid = null;
            chkAllHold = null;
            _CRUD = null;
            dgvTransIPOISINStatement = null;
            tblvTransIPOISINStatement = null;
            dpDtoDate = null;
            dpToIssueDate = null;
            grpOtherList = null;
            chkControl = null;
            lytMaster = null;
            _ReportType = null;
            _ReportDataScreen = null;
        }

        /// <summary>
        /// Also sets TabHeader as a side effect, so calling it updates the tab caption.
        /// </summary>
        public string GetTitle()
        {
            if (_CurrWindowType == WindowType.MainIPOISINStatement)
            {
                TabHeader = "Main IPO/SIN Statement";
                return "Main IPO/SIN Statement";
            }
            else
            {
                TabHeader = "Mutual Fund IPO/SIN Statement";
                return "Mutual Fund IPO/SIN Statement";
            }
        }

        public Operations GetCRUDControl()
        {
            return _CRUD;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Refresh, Clear and Excel reach the toolbar only through these delegates.
        /// </summary>
        public void IntializeCRUD()
        {
            _CRUD.RefreshFunc = new Func<bool>(Refresh);
            _CRUD.ClearFunc = new Func<bool>(Clear);
            _CRUD.ExcelFunc = new Func<bool>(Excel);
        }

        /// <summary>
        /// Returns the same control that Clear focuses.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cboDpid;
                else
                    return dpDtoDate;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
