/*
 * Collects trial balance or profit-and-loss parameters, sends them to the main report service
 * asynchronously, and shows the returned rows in a grid. Double-clicking a row either opens a
 * ledger profile tab or drills into sub-levels, which open as zoom tabs. IntializeCRUD wires the
 * toolbar's refresh, Excel and clear buttons to SearchClick, ExcelClick and AddClick. SearchClick
 * and level-one double-clicks call the same service method, so the single completion handler uses
 * selectedTrialBalanceReport to decide whether to fill the grid or open a zoom tab. ReportData,
 * the control's DataContext, is the parameter object shared and changed by bindings, checkboxes,
 * double-clicks and the handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Text;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.MainReportRef;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Type.Financial;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors.Settings;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for TrialBalanceReportScreen.xaml
    /// </summary>
    public partial class TrialBalanceReportScreen : BaseControl
    {
        #region variable
        #region ServiceProvider

        /// <summary>
        /// Created in the constructor. Its one completion event serves both the main search and the
        /// level-one drill-down, so the handler has to tell the two apart.
        /// </summary>
        MainReportRef.MainReportSrvClient mainReportservice;

        #endregion

        #region Private

        /// <summary>
        /// Set from the constructor argument and read only there to pick the P&amp;L layout; later
        /// checks use ReportData.CurrWindowType instead.
        /// </summary>
        private WindowType currWintype;
        /// <summary>
        /// Filled by ExcelClick when a specific firm number is selected.
        /// </summary>
        CompanySC firmCompanySC;
        int cntrowdblclick = 0;
        /// <summary>
        /// Row last double-clicked. It is null until the first double-click, which sends
        /// completions down the plain grid-refresh path. It is not cleared afterwards, so later
        /// completions take the drill-down path unless the window type is LedgerProfile.
        /// </summary>
        TrialBalanceReportSC selectedTrialBalanceReport;

        #endregion
        /// <summary>
        /// Rows from the latest drill-down response. They persist between calls and are tested
        /// after either completion path.
        /// </summary>
        private List<TrialBalanceReportSC> listAllDP;
        #endregion variable

        #region Constructors

        public TrialBalanceReportScreen(TrialBalanceReportParamSC vTrialBalanceReportParamSC, WindowType vCurrWindowType)
        {
            InitializeComponent();
            currWintype = vCurrWindowType;
            // Start and end hold the current company's financial year bounds, and the from/to
            // range defaults to that whole year.
            vTrialBalanceReportParamSC.DSTARTDATE = Company.Current.DSTARTDATE;
            vTrialBalanceReportParamSC.DENDDATE = Company.Current.DENDDATE;
            vTrialBalanceReportParamSC.DFROMDATE = Company.Current.DSTARTDATE;
            vTrialBalanceReportParamSC.DTODATE = Company.Current.DENDDATE;
            this.ReportData = vTrialBalanceReportParamSC;
            this.mainReportservice = ServiceFactory.GetMainReportSrvClient();
            // Subscribed once here. Dispose removes it, and the level-one drill-down path removes
            // and re-adds it around opening a zoom tab.
            this.mainReportservice.GetDataForTrialBalanceReportCompleted += new System.EventHandler<BelmeRa.MainReportRef.GetDataForTrialBalanceReportCompletedEventArgs>(_MainReportSrvClient_GetDataForTrialBalanceReportCompleted);
            this.TabHeader = MySession.DisplayText(ResourceKeys.TrialBalance);
            // The P&L layout relabels debit and credit, hides the new date, headquarter and retail
            // branch columns, and keeps the branch columns out of the column chooser so they
            // cannot be shown again.
            if (currWintype == WindowType.PandL)
            {
                this.olDebit.Header = MySession.DisplayText(ResourceKeys.DDebitAmount); ;
                this.olCredit.Header = MySession.DisplayText(ResourceKeys.DCreditAmount); ;
                this.TabHeader = MySession.DisplayText(ResourceKeys.PandL);
                this.dgvTrialBalanceView.Columns[CBrimelinReportColumnNames.DNEWDATE].Visible = false;
                this.dgvTrialBalanceView.Columns[CBrimelinReportColumnNames.CHEADQUARTER].Visible = false;
                this.dgvTrialBalanceView.Columns[CBrimelinReportColumnNames.CRETAILBRANCH].Visible = false;
                olBranch.ShowInColumnChooser = false;
                olBranchTypeName.ShowInColumnChooser = false;
                olFamilyName.ShowInColumnChooser = false;
            }
            // Client summary starts as "F" and branch entries start included; the two CheckEdit
            // handlers change these values later.
            this.ReportData.CCLIENTSUMMARY = "F";
            this.ReportData.INCLUDEBRANCHENTRY = true;
        }

        #endregion

        #region Public

        /// <summary>
        /// Binding the report parameters.
        /// </summary>
        public TrialBalanceReportParamSC ReportData
        {
            // Backed by DataContext, so XAML bindings and this code share one object. The getter
            // returns null if the DataContext is not a TrialBalanceReportParamSC, for example
            // after Dispose.
            get
            {
                return this.DataContext as TrialBalanceReportParamSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Always returns null, so no extra Excel parameters are supplied from here.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Set list to the Grid
        /// </summary>
        public List<TrialBalanceReportSC> TrialBalanceReportList
        {
            get
            {

                // Returns null when the grid is cleared or its source is not a List of
                // TrialBalanceReportSC.
                return this.dgvTrialBalanceView.ItemsSource as List<TrialBalanceReportSC>;
            }
            set
            {
                this.dgvTrialBalanceView.ItemsSource = value;
                // A null list and an empty list are both treated as empty. Setting the list also
                // toggles Excel, Print, the grid tooltip and the parameter controls through
                // IsGridEmpty.
                if (value != null && value.Count > 0)
                {
                    IsGridEmpty(false);
                    this.OperationControl.SetEnable(ButtonType.Excel, true);
                    this.OperationControl.SetEnable(ButtonType.Print, true);
                    ToolTipService.SetToolTip(this.dgvTrialBalanceView, MySession.DisplayText(ResourceKeys.ExcelClickToToggle));

                }
                else
                {
                    IsGridEmpty(true);
                    this.OperationControl.SetEnable(ButtonType.Excel, false);
                    this.OperationControl.SetEnable(ButtonType.Print, false);
                    ToolTipService.SetToolTip(this.dgvTrialBalanceView, string.Empty);
                }
            }
        }
        #endregion Public

        #region CommandFunctions


        /// <summary>
        /// Called when Refreshing the Control.
        /// </summary>
        /// <returns></returns>
        private bool SearchClick()
        {
            // Rejects a range whose to date is before its from date, and returning false reports
            // the failed refresh to the operation control. For example, from the 10th and to the
            // 1st gives a negative Compare, so a message is shown and no call is made. Equal dates
            // pass.
            if (DateTime.Compare(ReportData.DTODATE, ReportData.DFROMDATE) < 0)
            {
                ShowInformation(MySession.DisplayText(ResourceKeys.InvalidDate, MySession.DisplayText(ResourceKeys.FromDate)));
                return false;
            }
            // IsLoading is cleared in the completion handler, on success and on error.
            this.IsLoading = true;
           
            // Level 0 requests top-level rows; the double-click route sends the clicked row's
            // level instead.
            ReportData.nlevel = 0;
            mainReportservice.GetDataForTrialBalanceReportAsync(ReportData);
            return true;
        }
        
        /// <summary>
        /// Called when clearing the Control
        /// </summary>
        /// <returns></returns>
        private bool AddClick()
        {
            // Assigning null through the property already disables Excel and Print, and the two
            // calls below repeat that.
            TrialBalanceReportList = null;
            this.OperationControl.SetEnable(ButtonType.Print, false);
            this.OperationControl.SetEnable(ButtonType.Excel, false);
            // Focus goes to the same control that DefaultFocusableControl returns.
            if (Company.IsMultiDP)
            {
                SetFocus(this.cbpAccountEntry);
            }
            else
            {
                SetFocus(this.dtpFromDate);
            }
            return true;
        }

        /// <summary>
        /// Called when exporting the list to Excel.
        /// </summary>
        /// <returns></returns>
        private bool ExcelClick()
        {
            // Firm number 0 is what chkAllDP_EditValueChanged sets when all DPs are chosen, and it
            // falls back to the current company. Otherwise Single throws unless exactly one
            // company has that firm number.
            if (ReportData.NFIRMNUMBER == 0)
            {
                ReportData.SetCompany(Company.Current);
            }
            else
            {
                firmCompanySC = Data.Companies.Single(
                    delegate (CompanySC compsc) { return (compsc.NFIRMNUMBER == ReportData.NFIRMNUMBER); });

                ReportData.SetCompany(firmCompanySC);
            }
            // Company name and financial year always come from the current company, even when a
            // different firm was set above.
            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;


            // The header lists the from and to dates in dd-MMM-yyyy form, whether nil balances are
            // included or excluded, and the branch code. A blank or whitespace branch code shows
            // as All. Each localized format receives Environment.NewLine as its last argument.
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format(MySession.DisplayText(ResourceKeys.FromToDate),
                                    ReportData.DFROMDATE.ToString("dd-MMM-yyyy"),
                                    ReportData.DTODATE.ToString("dd-MMM-yyyy"),
                                    Environment.NewLine));
            sb.Append(string.Format(MySession.DisplayText(ResourceKeys.NILBalance), ((!ReportData.EXCLUDENILBALANCE) ? MySession.DisplayText(ResourceKeys.Include) : MySession.DisplayText(ResourceKeys.Exclude)), Environment.NewLine));
            sb.Append(string.Format(MySession.DisplayText(ResourceKeys.Branch), (!String.IsNullOrWhiteSpace(ReportData.CBRANCHCODE) ? ReportData.CBRANCHCODE : MySession.DisplayText(ResourceKeys.All)), Environment.NewLine));
            // The header is assigned before ExportToExcel is called, so the export is built with
            // it.
            this.trialBalanceReportView.CustomReportHeader = sb.ToString();
            this.trialBalanceReportView.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// A value of true means the grid is empty. The client control's enabled state and the
        /// branch combo's editability follow that value, so the branch is editable only while no
        /// results are shown.
        /// </summary>
        private void IsGridEmpty(bool value)
        {
            MyControlManager.IsEnabled(this, ResourceKeys.dgvClient, value);
            cmbBranches.IsEditable = value;

        }
        #endregion

        #region Local

        /// <summary>
        /// A double-click follows one of three routes. A LedgerProfile window opens a
        /// ScreenFinancial tab for the row. A level-one row queries the service again and lets the
        /// completion handler decide. Any other level opens a zoom tab directly from cloned
        /// parameters.
        /// </summary>
        private void DgvTrialBalanceView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            selectedTrialBalanceReport = dgvTrialBalanceView.GetFocusedRow() as TrialBalanceReportSC;
            if (selectedTrialBalanceReport != null)
            {
                // The branch passed is the screen's branch filter when set, otherwise the row's
                // own branch. The last argument tells whether the filter was set explicitly.
                if (ReportData.CurrWindowType == WindowType.LedgerProfile)
                {
                    ScreenFinancial tlp = new ScreenFinancial
                        (selectedTrialBalanceReport.NDPID, ReportData.DFROMDATE, ReportData.DTODATE, 
                           selectedTrialBalanceReport.NFIRMNUMBER, selectedTrialBalanceReport.CACCOUNTCODE, 
                            selectedTrialBalanceReport.CACCOUNTNAME, 
                            ((ReportData.CBRANCHCODE == null) ? selectedTrialBalanceReport.CBRANCHCODE : ReportData.CBRANCHCODE), 
                             selectedTrialBalanceReport.CFAMILYCODE, true, (ReportData.CBRANCHCODE != null));
                    DXTabItem brimelinTabItem = this.FindParent<BaseControl>("BrimeLinTradePrima").AddTabItem(tlp, MySession.DisplayText(ResourceKeys.LedgerProfileOf));
                }
                else //showing the Amount of subledger
                {
                    // Level-one rows go back to the service first, so the completion handler can
                    // check whether the account has sub-accounts before opening a tab.
                    if (selectedTrialBalanceReport.nlevelno ==1 )
                    {
                        this.IsLoading = true;
                        ReportData.CACCOUNTCODE = selectedTrialBalanceReport.CACCOUNTCODE;
                        ReportData.CACCOUNTNAME = selectedTrialBalanceReport.CACCOUNTNAME;
                        ReportData.nlevel = selectedTrialBalanceReport.nlevelno;
                        mainReportservice.GetDataForTrialBalanceReportAsync(ReportData);
                    }
                    else
                    {
                        ReportData.CACCOUNTCODE = selectedTrialBalanceReport.CACCOUNTCODE;
                        ReportData.CACCOUNTNAME = selectedTrialBalanceReport.CACCOUNTNAME;
                        // Cloning gives the zoom tab its own parameter copy. The account code and
                        // name were written into this screen's ReportData first, so they also stay
                        // here.
                        var tlp = this.ReportData.Clone();
                        (tlp as TrialBalanceReportParamSC).NFIRMNUMBER = int.Parse(selectedTrialBalanceReport.NFIRMNUMBER.ToString());
                        (tlp as TrialBalanceReportParamSC).NDPID = selectedTrialBalanceReport.NDPID;
                        (tlp as TrialBalanceReportParamSC).CBRANCHCODE = ReportData.CBRANCHCODE;
                        (tlp as TrialBalanceReportParamSC).nlevel = int.Parse(selectedTrialBalanceReport.nlevelno.ToString());
                        // Title-only constructor: the zoom tab receives parameters without
                        // preloaded rows.
                        TrialBalanceReportScreenZoom tlp1 = new TrialBalanceReportScreenZoom(tlp as TrialBalanceReportParamSC, MySession.DisplayText(ResourceKeys.TrialBalance));
                        DXTabItem brimelinTabItem = this.FindParent<BaseControl>("BrimeLinTradePrima").AddTabItem(tlp1, MySession.DisplayText(ResourceKeys.TrialBalance) + " for "  + selectedTrialBalanceReport.CACCOUNTCODE);

                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the value is committed with Enter or on losing focus. If the stored from
        /// date is later than the entered value, the to date is reset to now and a message is
        /// shown.
        /// </summary>
        private void DtpFromDate_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.EnterKeyPressed || e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                if (this.ReportData.DFROMDATE > ((DateTime)e.Value).Date)
                {
                    this.ReportData.DTODATE = DateTime.Now;
                    ShowInformation(MySession.DisplayText(ResourceKeys.FromDateToGreateer));
                }
                // Compares dates only, so the time of day is ignored. A date outside the current
                // company's financial year marks the editor invalid and shows the warning text.
                if (((DateTime)e.Value).Date < Company.Current.DSTARTDATE.Date || ((DateTime)e.Value).Date > Company.Current.DENDDATE.Date)
                {
                    e.IsValid = false;
                    e.ErrorContent = MySession.DisplayText(ResourceKeys.WRNG_008);
                }
            }
        }
        #endregion

        #region Service Methods

        private void _MainReportSrvClient_GetDataForTrialBalanceReportCompleted(object sender, BelmeRa.MainReportRef.GetDataForTrialBalanceReportCompletedEventArgs e)
        {
            // Loading is cleared before the error check, so the busy state also ends on failure.
            this.IsLoading = false;
            if (e.Error != null)
            {
                // The error is shown and nothing else changes; the grid keeps its previous rows.
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // This is the plain refresh path, taken for a LedgerProfile window or when no row has
            // been double-clicked yet. The compressed, serialized ListContainer is unpacked into
            // the grid, and the header is built with the from and to dates.
            if (ReportData.CurrWindowType == WindowType.LedgerProfile || selectedTrialBalanceReport == null)
            {
                var bizresultResult = Decompressor.DeSerialize<ListContainer>(e.Result);
                TrialBalanceReportList = bizresultResult.GetSourceOfType<List<TrialBalanceReportSC>>();
                StringBuilder sbb = new StringBuilder();
                sbb.AppendLine(string.Format(MySession.DisplayText(ResourceKeys.TrialBalReportFromTo), ReportData.DFROMDATE, ReportData.DTODATE));
                this.trialBalanceReportView.CustomReportHeader = sbb.ToString();
            }
            else
            {
                // Drill-down path: the response goes into listAllDP and the grid is left
                // unchanged.
                listAllDP = new List<TrialBalanceReportSC>();
                var bizresultResult = Decompressor.DeSerialize<ListContainer>(e.Result);
                listAllDP = bizresultResult.GetSourceOfType<List<TrialBalanceReportSC>>();
            }
            // Runs after either path. On the refresh path, listAllDP still holds whatever an
            // earlier drill-down left, which may be null.
            if (listAllDP != null)
            {
                // Groups the response by account code to see whether sub-accounts exist. For
                // example, codes A, A, B make 2 groups, so the zoom receives the fetched rows. A
                // single group with a blank code counts as no sub-accounts.
                if (selectedTrialBalanceReport.nlevelno == 1)
                {
                    var CNTNO = listAllDP.GroupBy(o => new
                    {
                        o.CACCOUNTCODE
                    }).ToList();
                    string accountCode = string.Empty;
                    if (CNTNO.Count == 1)
                    {
                        foreach (var rowCnt in CNTNO)
                        {
                            accountCode = rowCnt.Key.CACCOUNTCODE;
                        }
                    }
                    if (CNTNO.Count > 1 || (CNTNO.Count == 1 && !String.IsNullOrWhiteSpace(accountCode)))
                    {
                        // The handler stays detached while the zoom tab is created and added, and
                        // it is re-attached on the same line right after AddTabItem.
                        mainReportservice.GetDataForTrialBalanceReportCompleted -= new System.EventHandler<BelmeRa.MainReportRef.GetDataForTrialBalanceReportCompletedEventArgs>(_MainReportSrvClient_GetDataForTrialBalanceReportCompleted);
                        // The sub-account fields carry the clicked row, and the zoom tab is given
                        // the rows already fetched in listAllDP.
                        ReportData.CSUBACCOUNTCODE = selectedTrialBalanceReport.CACCOUNTCODE;
                        ReportData.CSUBACCOUNTNAME = selectedTrialBalanceReport.CACCOUNTNAME;
                        var tlp = this.ReportData.Clone();
                        (tlp as TrialBalanceReportParamSC).NFIRMNUMBER = int.Parse(selectedTrialBalanceReport.NFIRMNUMBER.ToString());
                        (tlp as TrialBalanceReportParamSC).NDPID = selectedTrialBalanceReport.NDPID;
                        (tlp as TrialBalanceReportParamSC).CBRANCHCODE = ReportData.CBRANCHCODE;
                        TrialBalanceReportScreenZoom tlp1 = new TrialBalanceReportScreenZoom(tlp as TrialBalanceReportParamSC, listAllDP);
                        DXTabItem brimelinTabItem = this.FindParent<BaseControl>("BrimeLinTradePrima").AddTabItem(tlp1, MySession.DisplayText(ResourceKeys.TrialBalance) + " for " + selectedTrialBalanceReport.CACCOUNTCODE); mainReportservice.GetDataForTrialBalanceReportCompleted += new System.EventHandler<BelmeRa.MainReportRef.GetDataForTrialBalanceReportCompletedEventArgs>(_MainReportSrvClient_GetDataForTrialBalanceReportCompleted);
                    }
                    else
                    {
                        // With no sub-accounts, the zoom receives only parameters and a title, the
                        // same as the direct double-click route.
                        ReportData.CACCOUNTCODE = selectedTrialBalanceReport.CACCOUNTCODE;
                        ReportData.CACCOUNTNAME = selectedTrialBalanceReport.CACCOUNTNAME;
                        var tlp = this.ReportData.Clone();
                        (tlp as TrialBalanceReportParamSC).NFIRMNUMBER = int.Parse(selectedTrialBalanceReport.NFIRMNUMBER.ToString());
                        (tlp as TrialBalanceReportParamSC).NDPID = selectedTrialBalanceReport.NDPID;
                        (tlp as TrialBalanceReportParamSC).CBRANCHCODE = ReportData.CBRANCHCODE;
                        TrialBalanceReportScreenZoom tlp1 = new TrialBalanceReportScreenZoom(tlp as TrialBalanceReportParamSC, MySession.DisplayText(ResourceKeys.TrialBalance));
                        DXTabItem brimelinTabItem = this.FindParent<BaseControl>("BrimeLinTradePrima").AddTabItem(tlp1, MySession.DisplayText(ResourceKeys.TrialBalance) + " for " + selectedTrialBalanceReport.CACCOUNTCODE);

                    }
                }
                else
                {
                    // For rows not at level one, this builds the same parameters-only zoom tab as
                    // the double-click handler.
                    ReportData.CACCOUNTCODE = selectedTrialBalanceReport.CACCOUNTCODE;
                    ReportData.CACCOUNTNAME = selectedTrialBalanceReport.CACCOUNTNAME;
                    var tlp = this.ReportData.Clone();
                    (tlp as TrialBalanceReportParamSC).NFIRMNUMBER = int.Parse(selectedTrialBalanceReport.NFIRMNUMBER.ToString());
                    (tlp as TrialBalanceReportParamSC).NDPID = selectedTrialBalanceReport.NDPID;
                    (tlp as TrialBalanceReportParamSC).CBRANCHCODE = ReportData.CBRANCHCODE;
                    TrialBalanceReportScreenZoom tlp1 = new TrialBalanceReportScreenZoom(tlp as TrialBalanceReportParamSC, MySession.DisplayText(ResourceKeys.TrialBalance));
                    DXTabItem brimelinTabItem = this.FindParent<BaseControl>("BrimeLinTradePrima").AddTabItem(tlp1, MySession.DisplayText(ResourceKeys.TrialBalance) + " for "  + selectedTrialBalanceReport.CACCOUNTCODE);

                }
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Checking the box disables the account picker. The firm number becomes 0 when chkAllDp is
        /// 1, which ExcelClick reads as the current company; otherwise it takes the picker's firm.
        /// </summary>
        private void chkAllDP_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Guards against the picker field being null, as it is after Dispose.
            if (this.cbpAccountEntry != null)
            {
                if (e.NewValue != null)
                {
                    if ((bool)e.NewValue)
                    {
                        cbpAccountEntry.IsEnabled = false;
                    }
                    else
                        cbpAccountEntry.IsEnabled = true;
                }
            }
            if (this.ReportData != null)
                ReportData.NFIRMNUMBER = ((ReportData.chkAllDp == 1) ? 0 : cbpAccountEntry.SelectedFirmNumber);
        }

        /// <summary>
        /// Aborts any pending service call and unsubscribes before nulling fields. The view
        /// handlers are removed before their controls are nulled, and the screen cannot be used
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            if (this.mainReportservice != null)
            {
                this.mainReportservice.Abort();
                this.mainReportservice.GetDataForTrialBalanceReportCompleted -= new System.EventHandler<BelmeRa.MainReportRef.GetDataForTrialBalanceReportCompletedEventArgs>(_MainReportSrvClient_GetDataForTrialBalanceReportCompleted);
                this.mainReportservice = null;
            }
            this.trialBalanceReportView.RowDoubleClick-= new RowDoubleClickEventHandler(DgvTrialBalanceView_RowDoubleClick);
            this.dtpFromDate.Validate-= new ValidateEventHandler(DtpFromDate_Validate);
           
            this.cmbBranches = null;
            this.cbpAccountEntry = null;
            this.chkAllDP = null;
            this.olDebit = null;
            this.olBranchTypeName = null;
            this.olCredit = null;
            this.olBranch = null;
            this.olAccountName = null;
            this.olFamilyName = null;
            this.dtpFromDate = null;
            this.dtpToDate = null;
            this.lgParameters = null;
            this.ucTrialBalance = null;
            this.dgvTrialBalanceView.ItemsSource = null;
            this.trialBalanceReportView = null;
            this.dgvTrialBalanceView = null;
            this.ReportData = null;
            this.OperationControl = null;
        }
        #endregion

        /// <summary>
        /// Any window type other than LedgerProfile gets the P&amp;L title. As a side effect, the
        /// tab header is updated to match.
        /// </summary>
        public string GetTitle()
        {
            if (ReportData.CurrWindowType == WindowType.LedgerProfile)
            {
                this.TabHeader = MySession.DisplayText(ResourceKeys.TrialBalance);
                return MySession.DisplayText(ResourceKeys.TrialBalance);
            }
            else
            {
                this.TabHeader = MySession.DisplayText(ResourceKeys.PandL);
                return MySession.DisplayText(ResourceKeys.PandL);
            }
        }

        public Operations GetCRUDControl()
        {
            return this.OperationControl;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Must run before the toolbar buttons do anything, since it binds refresh, Excel and clear
        /// to this screen's methods.
        /// </summary>
        public void IntializeCRUD()
        {
            this.OperationControl.RefreshFunc = this.SearchClick;
            this.OperationControl.ExcelFunc = this.ExcelClick;
            this.OperationControl.ClearFunc = this.AddClick;
        }

        /// <summary>
        /// Multi-DP companies start at the account picker; all others start at the from date.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return this.cbpAccountEntry;
                }
                return this.dtpFromDate;
            }
        }

        /// <summary>
        /// Maps the checkbox to the "T"/"F" flag read by the service.
        /// </summary>
        private void CheckEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if ((bool)e.NewValue == true)
            {
                ReportData.CCLIENTSUMMARY = "T";
            }
            if ((bool)e.NewValue == false)
            {
                ReportData.CCLIENTSUMMARY = "F";
            }
        }
        /// <summary>
        /// Copies the checkbox state straight into INCLUDEBRANCHENTRY for the next search.
        /// </summary>
        private void CheckEdit_EditBrValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if ((bool)e.NewValue == true)
            {
                ReportData.INCLUDEBRANCHENTRY = true;
            }
            if ((bool)e.NewValue == false)
            {
                ReportData.INCLUDEBRANCHENTRY = false;
            }
        }
    }
}
