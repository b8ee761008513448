/*
 * A report screen that computes an income statement for the current company by calling a report
 * service asynchronously. The report parameters live in the DataContext and start at the firm
 * number, financial year and full date range of the current company. FetchData validates the
 * parameters and starts the service call, and the completion handler fills the income and expense
 * grids. It then shows a net total tile, coloured by its sign, and locks the filters.
 * Double-clicking a grid row opens the financial screen for that account in a new tab.
 * IntializeCRUD must run so that the toolbar's refresh and clear reach FetchData and ResetData.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelmeRa.MainReportRef;
using AppControls;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for ProfitAndLossAccounts.xaml
    /// </summary>
    public partial class ProfitAndLossAccounts : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor, which also subscribes the completion handler to it, and
        /// aborted and cleared in Dispose.
        /// </summary>
        MainReportSrvClient _MainReportSrvClient;

        /// <summary>
        /// Stored as the DataContext so XAML bindings edit the parameters directly; the getter
        /// returns null if the DataContext holds any other type.
        /// </summary>
        private ProfitAndLossAccountsParam ProfitAndLossAccountsParamData
        {
            get { return DataContext as ProfitAndLossAccountsParam; }
            set { DataContext = value; }
        }


        /// <summary>
        /// Backed by the income grid's ItemsSource; reads null when that source is not a List of
        /// this type.
        /// </summary>
        private List<ProfitAndLossAccountsSC> CreditList
        {
            get { return dgvIncome.ItemsSource as List<ProfitAndLossAccountsSC>; }
            set { dgvIncome.ItemsSource = value; }
        }

        /// <summary>
        /// Backed by the expense grid's ItemsSource, with the same null-on-other-type rule as
        /// CreditList.
        /// </summary>
        private List<ProfitAndLossAccountsSC> DebitList
        {
            get { return dgvExp.ItemsSource as List<ProfitAndLossAccountsSC>; }
            set { dgvExp.ItemsSource = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProfitAndLossAccounts()
            : base()
        {
            InitializeComponent();

            // The default range covers the whole current financial year; ResetData rebuilds the
            // same defaults.
            ProfitAndLossAccountsParamData = new ProfitAndLossAccountsParam
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE
            };

            branchFamily.grpMainFilter.View = LayoutGroupView.Group;

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // Subscribed only here; Dispose removes it with an equal delegate, because delegates
            // on the same method and target compare equal.
            _MainReportSrvClient.GetProfitAndLossDataCompleted += new EventHandler<GetProfitAndLossDataCompletedEventArgs>(_MainReportSrvClient_GetProfitAndLossDataCompleted);

        }

        /// <summary>
        /// Toggles every control tagged "FilterGroup" and the branch selector together: locked
        /// after results arrive, unlocked when there is no data or on reset.
        /// </summary>
        private void ChangeFilterGroupStatus(bool isEnabled)
        {
            MyControlManager.IsEnabled(this, "FilterGroup", isEnabled);
            branchFamily.IsEditable = isEnabled;
        }

        private void DgvExpView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // The as-cast yields null when no row is focused, so a double-click outside a data row
            // does nothing.
            var a = dgvExp.GetFocusedRow() as ProfitAndLossAccountsSC;

            if (a != null)
            {
                // The drill-down uses the same date range, firm and branch as the report, so it
                // covers the same period the row summarises.
                var w = new Financial.ScreenFinancial(Company.Current.NDPID, ProfitAndLossAccountsParamData.DFROMDATE, ProfitAndLossAccountsParamData.DTODATE, ProfitAndLossAccountsParamData.NFIRMNUMBER
                    , a.CACCOUNTCODE, a.CACCOUNTNAME, ProfitAndLossAccountsParamData.CBRANCHCODE, "", true);
                var t = this.AddTabItem(w);
            }
        }


        private void DgvIncomeView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Same as the expense handler, but reads the focused row of the income grid.
            var a = dgvIncome.GetFocusedRow() as ProfitAndLossAccountsSC;

            if (a != null)
            {
                var w = new Financial.ScreenFinancial(Company.Current.NDPID, ProfitAndLossAccountsParamData.DFROMDATE, ProfitAndLossAccountsParamData.DTODATE, ProfitAndLossAccountsParamData.NFIRMNUMBER
                    , a.CACCOUNTCODE, a.CACCOUNTNAME, ProfitAndLossAccountsParamData.CBRANCHCODE, "", true);
                var t = this.AddTabItem(w);
            }
        }

        private void DtpFromDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Checks run only for these two update sources; for any other source the event
            // arguments are left unchanged.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.GotFocus ||
                e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
            {
                // Convert.ToString(null) gives an empty string, so a cleared editor skips the
                // range check.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    DateTime dResult = (DateTime)e.Value;
                    e.IsValid = true;
                    e.ErrorContent = null;
                    // Dates before the financial year start are rejected; a date equal to the
                    // start passes.
                    if (dResult < Company.Current.DSTARTDATE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "تاريخ البداية المدخل أصغر من تاريخ بداية السنة المالية";
                    }
                }
            }
        }

        private void DtpToDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.GotFocus ||
                e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    DateTime dResult = (DateTime)e.Value;
                    e.IsValid = true;
                    e.ErrorContent = null;
                    // Dates after the financial year end are rejected; a date equal to the end
                    // passes.
                    if (dResult > Company.Current.DENDDATE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "تاريخ النهاية المدخل أكبر من تاريخ نهاية السنة المالية";
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the call started by FetchData finishes, whether it succeeded or failed.
        /// </summary>
        private void _MainReportSrvClient_GetProfitAndLossDataCompleted(object sender, GetProfitAndLossDataCompletedEventArgs e)
        {
            //Hide Progress bar
            IsLoading = false;

            //checking for errors
            if (e.Error != null)
            {
                // On a service error the grids and filters keep their previous state.
                ExceptionType? eSR = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }


            // The result is a compressed, serialized container: slot 0 holds income rows and slot
            // 1 holds expense rows. A slot of any other type becomes null.
            ListContainer data = Decompressor.DeSerialize<ListContainer>(e.Result);
            CreditList = data[0] as List<ProfitAndLossAccountsSC>;
            DebitList = data[1] as List<ProfitAndLossAccountsSC>;

            // Only when both lists are empty is the report treated as having no data; with one
            // list empty, the total is still shown.
            if ((CreditList == null || CreditList.Count == 0) && (DebitList == null || DebitList.Count == 0))
            {
                ShowInformation("لا يوجد حركات في قائمة الدخل");
                ChangeFilterGroupStatus(true);

                this.tileTotal.Content = string.Empty;
                this.tileTotal.Visibility = Visibility.Hidden;
                return;
            }

            ChangeFilterGroupStatus(false);

            this.tileTotal.Visibility = Visibility.Visible;

            // The net amount is the second total summary of the income grid minus that of the
            // expense grid, read after both ItemsSource values are set. Example: income 12,500
            // minus expenses 15,000 gives -2,500, shown as "-2,500.00" on a red tile. A zero total
            // counts as profit (green).
            var total = Convert.ToDouble(this.dgvIncome.GetTotalSummaryValue(this.dgvIncome.TotalSummary[1]))
                - Convert.ToDouble(this.dgvExp.GetTotalSummaryValue(this.dgvExp.TotalSummary[1]));

            if (total < 0)
            {
                this.tileTotal.Content = string.Format("صافي الخسارة قبل الضريبة: {0:#,##0.00}", total);
                this.tileTotal.Background = new SolidColorBrush(Colors.Red);
            }
            else
            {
                this.tileTotal.Content = string.Format("صافي الربح قبل الضريبة: {0:#,##0.00}", total);
                this.tileTotal.Background = new SolidColorBrush(Colors.Green);
            }
        }



        /// <summary>
        /// Fetching ProfitAndLoss Data
        /// </summary>
        /// <returns></returns>
        private bool FetchData()
        {
            //basic validation
            if (!this.IsValid())
            {
                // Returning false reports to the caller that no request was started.
                ShowValidationError();
                return false;
            }
            IsLoading = true;
            // The grids stay unchanged until the completion handler runs.
            _MainReportSrvClient.GetProfitAndLossDataAsync(ProfitAndLossAccountsParamData);
            return true;
        }

        /// <summary>
        /// Restores the constructor defaults and clears the total tile and both grids. It unlocks
        /// the filters and moves focus to the first filter.
        /// </summary>
        private bool ResetData()
        {
            //reset data context
            ProfitAndLossAccountsParamData = new ProfitAndLossAccountsParam
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE
            };

            this.tileTotal.Content = string.Empty;
            this.tileTotal.Visibility = Visibility.Hidden;

            // Assigning empty lists rather than null leaves the grids bound but showing no rows.
            CreditList = new List<ProfitAndLossAccountsSC> { };
            DebitList = new List<ProfitAndLossAccountsSC> { };

            ChangeFilterGroupStatus(true);
            // Chooses the same control as DefaultFocusableControl: the data package list when
            // there are several packages, otherwise the start date.
            if (Company.IsMultiDP)
                SetFocus(cmbDataPackageList);
            else
                SetFocus(dtpFromDate);
            return true;
        }
        public string GetTitle()
        {
            return "قائمة الدخل";
        }

        #region IDisposable impelementation

        #region Methods
        /// <summary>
        /// Aborts the client, which drops any call still pending, and unhooks every handler. It
        /// then nulls the references, so the control cannot fetch again afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetProfitAndLossDataCompleted -= new EventHandler<GetProfitAndLossDataCompletedEventArgs>(_MainReportSrvClient_GetProfitAndLossDataCompleted);
                _MainReportSrvClient = null;
            }

            dgvExpView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvExpView_RowDoubleClick);
            dgvIncomeView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvIncomeView_RowDoubleClick);

            dtpFromDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(DtpFromDate_Validate);
            dtpToDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(DtpToDate_Validate);

            this.tsExpense = null;
            this.tsIncome = null;
            this.tileTotal = null;

            CreditList = null;
            DebitList = null;
            ProfitAndLossAccountsParamData = null;

            this.cntrl = null;
            this.cmbDataPackageList = null;
            this.dtpFromDate = null;
            this.dtpToDate = null;
            this.branchFamily = null;
            this.dgvExp = null;
            this.dgvIncome = null;
            this.dgvExpView = null;
            this.dgvIncomeView = null;
        }
        #endregion
        #endregion

        #region IBaseControl Members

        public AppControls.Operations GetCRUDControl()
        {
            return cntrl;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Until this runs, the refresh and clear actions of cntrl are not connected to this
        /// screen.
        /// </summary>
        public void IntializeCRUD()
        {
            cntrl.RefreshFunc = FetchData;
            cntrl.ClearFunc = ResetData;
        }

        /// <summary>
        /// Matches the focus choice in ResetData.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cmbDataPackageList;
                else
                    return dtpFromDate;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
