/*
 * Shows a bank reconciliation report in a DevExpress backstage screen. The inputs bind to a
 * parameter object held in the DataContext. Refresh checks that object, copies the chosen DP into
 * it and sends it to the report service. The completion handler unpacks the result and passes it
 * to the tab handler. The selected backstage tab (payment, receipt, credit or debit) picks which
 * of the first result row's four lists fills the grid and which columns show, and that row also
 * drives the balance tiles. IntializeCRUD must run before the backstage Refresh, Excel and Clear
 * buttons can reach this screen's methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.Printing;
using DevExpress.Xpf.RichEdit;
using DevExpress.Xpf.Spreadsheet;
using BelmeRa.Model.Reports;
using DevExpress.Xpf.Printing;
using AppControls;
using BelmeRa.BLL;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Report.Controls;

namespace BelmeRa.Report.Type
{
    public partial class BankReconcilationReportScreen : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor, which attaches the data-completed handler; Dispose
        /// aborts it and detaches that handler.
        /// </summary>
        MainReportSrvClient oMainReportSrvClient;
        /// <summary>
        /// Holds the last deserialized result; only its element 0 is read, and it stays null until
        /// the first successful load, so tab changes before then do nothing.
        /// </summary>
        List<BankReconcilationReportSC> oBankReconcilationReportSCList;

        public BankReconcilationReportScreen(BankReconcilationReportParamSC pBankReconcilationReportParamSC)
        {
            InitializeComponent();
            ReportData = pBankReconcilationReportParamSC;
            // The DataContext that the inputs bind to ends up as a new parameter object seeded
            // from the current company: firm number, financial year, and an as-on date at the
            // financial year start.
            ReportData = new BankReconcilationReportParamSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DRECONCILATIONASON = Company.Current.DSTARTDATE,
                FinancialYear = Company.Current.CFINANCIALYEAR
            };
            oMainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            oMainReportSrvClient.GetDataForBankReconcilationReportCompleted += _MainReportSrvClient_GetDataForBankReconcilationReportCompleted;

            // Sets up the location control's filter captions and grid field names once, at
            // construction.
            SetGridColumnFieldNames();
        }

        /// <summary>
        /// The parameter object lives in the DataContext so the XAML bindings edit it directly; the
        /// getter yields null if the DataContext holds any other type.
        /// </summary>
        private BankReconcilationReportParamSC ReportData
        {
            set { DataContext = value; }
            get { return this.DataContext as BankReconcilationReportParamSC; }
        }

        public List<BankReconcilationSC> BankReconcilationSCList
        {
            get { return gridDataControl.ItemsSource as List<BankReconcilationSC>; }
            // A non-empty list locks the filter inputs and enables Refresh. An empty or null list
            // unlocks them and keeps Refresh on. Excel stays enabled in every case.
            set
            {
                gridDataControl.ItemsSource = value;

                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        SetEnable(false);
                        // Takes the required flag off the location text box and disables it while
                        // a non-empty result is shown.
                        MyControlManager.SetIsRequired(mcLocationControl.txtIndependentLocation, false);
                        MyControlManager.SetIsRequired(mcLocationControl.txtIndependentLocation, false);
                        mcLocationControl.txtIndependentLocation.IsEnabled = false;
                        mcLocationControl.txtIndependentLocation.IsEnabled = false;

                        oBackStage.SetEnable(ButtonType.Excel, true);
                        oBackStage.SetEnable(ButtonType.Refresh, true);
                    }
                    else
                    {
                        SetEnable(true);

                        mcLocationControl.IsIndependentIsActive(true);
                        oBackStage.SetEnable(ButtonType.Excel, true);
                        oBackStage.SetEnable(ButtonType.Refresh, true);
                    }
                }
                else
                {
                    SetEnable(true);

                    mcLocationControl.IsIndependentIsActive(true);
                    oBackStage.SetEnable(ButtonType.Excel, true);
                    oBackStage.SetEnable(ButtonType.Refresh, true);
                }
            }
        }

        private string ExcelFileName
        {
            get
            {
                // GetTitle also sets the tab header as a side effect, so reading this name
                // rewrites TabHeader.
                return String.Format("{0}", GetTitle());
            }
        }

        private new bool Refresh()
        {
            // A blank location text stops the request and shows the as-on message, yet the method
            // still returns true.
            if (!string.IsNullOrWhiteSpace(mcLocationControl.txtIndependentLocation.Text))
            {
                // Compare is negative only when the To Date is earlier, e.g. a To Date one day
                // before the From Date; equal dates pass.
                if (DateTime.Compare(ReportData.DTODATE, ReportData.DFROMDATE) < 0)
                {
                    base.ShowInformation("To Date must be greater than From Date!");
                    return false;
                }

                // IsLoading is cleared in the data-completed handler, on both the error and
                // success paths.
                IsLoading = true;
                ReportData.NSELECTEDDP = cmbCompanyDP.SelectedDPID;
                oMainReportSrvClient.GetDataForBankReconcilationReportAsync(ReportData);
            }
            else
            {
                base.ShowInformation("As On date is required!");
            }
            return true;
        }

        private new bool Clear()
        {
            // Passing null through the list setter re-enables the inputs and turns Excel on, so
            // the Excel disable below must come after this line to take effect.
            this.BankReconcilationSCList = null;
            oBackStage.SetEnable(ButtonType.Excel, false);
            oBackStage.SetEnable(ButtonType.Refresh, true);
            mcLocationControl.ClearFromData();
            lblClosingBalance.Content = string.Empty;
            lblOpeningBalance.Content = string.Empty;
            return true;
        }

        private new bool Excel()
        {
            // The handler is attached per export and detaches itself on completion, so each export
            // gets one callback.
            oMainReportSrvClient.ExportToExcelBankRecoReportCompleted += _MainReportSrvClient_ExportToExcelBankRecoReportCompleted;
            // The export uses the DP picked in the combo, as Refresh does.
            ReportData.NSELECTEDDP = cmbCompanyDP.SelectedDPID;
            oMainReportSrvClient.ExportToExcelBankRecoReportAsync(ReportData, ExcelFileName);
            return true;
        }

        /// <summary>
        /// On error the service message is shown and the method returns before IsLoading is reset;
        /// on success the file named by ExcelFileName is downloaded.
        /// </summary>
        void _MainReportSrvClient_ExportToExcelBankRecoReportCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            oMainReportSrvClient.ExportToExcelBankRecoReportCompleted -= _MainReportSrvClient_ExportToExcelBankRecoReportCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
                AppHelpers.DownloadExcelFiles(ExcelFileName);

            IsLoading = false;
        }

        /// <summary>
        /// Shows or hides voucher date, payment type and transaction number together, and returns
        /// the flag it was given.
        /// </summary>
        private bool SetColumnsVisibility3Column(bool isVisible)
        {
            mcVoucherDateDisplayClm.Visible = isVisible;
            mcPaymentTypeClm.Visible = isVisible;
            mcTransactionNoClm.Visible = isVisible;
            return isVisible;
        }

        private void SetEnable(bool pEnable)
        {
            MyControlManager.IsEnabled(this, "All", pEnable);
        }

        private void MyBackStage_SelectedTabChanged(object sender, DevExpress.Xpf.Ribbon.RibbonPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // The cast assumes every non-null tab value is a BackstageTabItem.
                DevExpress.Xpf.Ribbon.BackstageTabItem backstageTabItem = (DevExpress.Xpf.Ribbon.BackstageTabItem)e.NewValue;
                OnBackstageTabItemChanged(backstageTabItem);
            }
        }

        private void OnBackstageTabItemChanged(DevExpress.Xpf.Ribbon.BackstageTabItem pBackstageTabItem)
        {
            if (oBankReconcilationReportSCList != null)
            {
                // Payment and receipt show the three voucher columns and hide the account column;
                // credit and debit do the reverse and also show the account type column. A tab
                // matching none of the four leaves the grid as it was but still refreshes the
                // balances.
                if (object.Equals(pBackstageTabItem, MYTAB_PAYMENT))
                {
                    // Assigning through the property, not the grid, also runs the setter's enable
                    // logic for the new list.
                    BankReconcilationSCList = oBankReconcilationReportSCList[0].BankRecoPaymentList;
                    SetColumnsVisibility3Column(true);
                    colMSTAccount.Visible = false;
                }
                if (object.Equals(pBackstageTabItem, MYTAB_RECEIPT))
                {
                    BankReconcilationSCList = oBankReconcilationReportSCList[0].BankRecoReceiptList;
                    SetColumnsVisibility3Column(true);
                    colMSTAccount.Visible = false;
                }
                if (object.Equals(pBackstageTabItem, MYTAB_CREDIT))
                {
                    BankReconcilationSCList = oBankReconcilationReportSCList[0].BankRecoCreditList;
                    SetColumnsVisibility3Column(false);
                    colMSTAccount.Visible = true;
                    colAGAccountType.Visible = true;
                }
                if (object.Equals(pBackstageTabItem, MYTAB_DEBIT))
                {
                    BankReconcilationSCList = oBankReconcilationReportSCList[0].BankRecoDebitList;
                    SetColumnsVisibility3Column(false);
                    colMSTAccount.Visible = true;
                    colAGAccountType.Visible = true;
                }

                grdDetailBalances.DataContext = oBankReconcilationReportSCList[0];

                // A balance is blue only when it is non-empty and has no "(-)" marker; "1,250.00"
                // is blue, "1,250.00 (-)" and an empty string are red.
                if ((!string.IsNullOrEmpty(oBankReconcilationReportSCList[0].CCLOSINGBALANCE)) &&
                    (!oBankReconcilationReportSCList[0].CCLOSINGBALANCE.Contains("(-)")))
                {
                    lblClosingBalance.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue);
                }
                else
                {
                    lblClosingBalance.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
                }

                if ((!string.IsNullOrEmpty(oBankReconcilationReportSCList[0].COPENINGBALANCE)) &&
                    (!oBankReconcilationReportSCList[0].COPENINGBALANCE.Contains("(-)")))
                {
                    lblOpeningBalance.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue);
                }
                else
                {
                    lblOpeningBalance.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
                }
            }
        }

        void SetGridColumnFieldNames()
        {
            // Gives the location control two menu captions and, below, two grid field names used
            // by its lookup.
            string[] menu = new string[] { "Bank Account", "Payment_Receipt", };
            mcLocationControl.FirstCondition(menu);
            mcLocationControl.GridColumnFieldNames = new string[] { "MSTACCOUNT", "AGACTYPENAME" };
        }

        private void DtpFromDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Checks only when the user presses Enter or leaves the editor, not on every
            // keystroke.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
            {
                // Only the date parts are compared, so any time on the financial year's first or
                // last day is accepted; both ends are inclusive.
                if (((DateTime)e.Value).Date < Company.Current.DSTARTDATE.Date || ((DateTime)e.Value).Date > Company.Current.DENDDATE.Date)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Date should be within Financial Year";
                }
            }
        }

        void _MainReportSrvClient_GetDataForBankReconcilationReportCompleted(object sender, GetDataForBankReconcilationReportCompletedEventArgs e)
        {
            // Cleared first so the loading state ends whether the call failed or succeeded.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The result comes compressed and serialized as a ListContainer; source 0 is the
            // report list.
            var list = Decompressor.DeSerialize<ListContainer>(e.Result);
            oBankReconcilationReportSCList = list.GetSourceOfType<List<BankReconcilationReportSC>>(0);

            // Re-runs the tab logic for the tab already open, so new data appears without a tab
            // change.
            OnBackstageTabItemChanged(oMyBackStage.SelectedTab);

            grdDetailBalances.DataContext = oBankReconcilationReportSCList[0];
        }

        /// <summary>
        /// Aborts any pending service call and detaches the data-completed handler, then drops
        /// references to the named controls.
        /// </summary>
        public void Dispose()
        {
            if (oMainReportSrvClient != null)
            {
                oMainReportSrvClient.Abort();
                oMainReportSrvClient.GetDataForBankReconcilationReportCompleted -= _MainReportSrvClient_GetDataForBankReconcilationReportCompleted;
                oMainReportSrvClient = null;
            }
            cmbCompanyDP = null;
            mcVoucherDateDisplayClm = null;
            mcPaymentTypeClm = null;
            mcTransactionNoClm = null;
            colMSTAccount = null;
            colAGAccountType = null;
            grdDetailBalances = null;
            mcLocationControl = null;
            MYTAB_CREDIT = null;
            MYTAB_DEBIT = null;
            MYTAB_PAYMENT = null;
            MYTAB_RECEIPT = null;
            lblClosingBalance = null;
            lblOpeningBalance = null;
            tileClosingBalance = null;
            tileOpeningBalance = null;
            grdPaymentRecieptControl = null;
            // The grid's ItemsSource is cleared before the grid reference is nulled, since it
            // cannot be reached afterwards.
            gridDataControl.ItemsSource = null;
            MyGridView2 = null;
            gridDataControl = null;
            ReportData = null;
            oBackStage = null;
        }

        /// <summary>
        /// Sets the tab header as well as returning the title, which ExcelFileName also uses as the
        /// export file name.
        /// </summary>
        public string GetTitle()
        {
            base.TabHeader = "Bank Reconcilation Report";
            return "Bank Reconcilation Report";
        }

        public Operations GetCRUDControl()
        {
            return oBackStage;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Routes the backstage Refresh, Excel and Clear buttons to this screen's private methods;
        /// until this runs they are not connected.
        /// </summary>
        public void IntializeCRUD()
        {
            oBackStage.RefreshFunc = this.Refresh;
            oBackStage.ExcelFunc = this.Excel;
            oBackStage.ClearFunc = this.Clear;
        }

        /// <summary>
        /// Multi-DP companies focus the DP combo first; all others focus the location text box.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return this.cmbCompanyDP;
                }
                return mcLocationControl.txtIndependentLocation;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
    }
}
