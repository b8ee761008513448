/*
 * A report screen serving two window types, a cash/bank register and a journal register, with
 * _currWindowType choosing the branch in nearly every method. The constructor subscribes to the
 * report service's completion event, shows or hides the controls for the chosen type, fills the
 * journal filter list and gives the grid an empty typed list. IntializeCRUD hands LoadData,
 * ClearData and Export to the Operations bar as its refresh, clear and Excel actions. LoadData
 * checks the inputs and starts an asynchronous request. The completion handler deserializes the
 * rows, passes them through the CashBankAndJVRegisterReportDatalist setter, which locks inputs and
 * toggles buttons, and fills the balance tiles. ReportDataParam lives in DataContext and is shared
 * by the bound inputs, the filter handlers and the request.
 */
using AppControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Core.Native;
using System.Windows;
using BelmeRa.Masters.Client;
using System.Windows.Media;
using System.Windows.Controls;

namespace BelmeRa.Report.Type
{
    public partial class ScreenCashBankAndJVRegisterReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// Chooses the cash/bank or journal behaviour; set once in the constructor and read by
        /// loading, display, export, double-click and title logic.
        /// </summary>
        WindowType _currWindowType;
        /// <summary>
        /// Report service client whose completion event is subscribed in the constructor and
        /// removed in Dispose.
        /// </summary>
        MainReportSrvClient _proxy;

        /// <summary>
        /// The handler is attached before any request can start. Print and Preview stay disabled
        /// until a result arrives.
        /// </summary>
        public ScreenCashBankAndJVRegisterReport(WindowType vCurrWindowType, CashBankAndJVRegisterReportParam reportData)
        {
            InitializeComponent();
            _proxy = ServiceFactory.GetMainReportSrvClient();
            _proxy.GetDataForCashBankAndJVRegisterReportCompleted += _MainReportSrvClient_GetDataForCashBankAndJVRegisterReportCompleted;
            this.ReportDataParam = reportData;
            this._currWindowType = vCurrWindowType;
            DisplayAndHideControl();
            DpControlVisible();
            this.Operations.SetEnable(ButtonType.Print, false);
            this.Operations.SetEnable(ButtonType.Preview, false);
            LoadJVFilterList();
            GetGridColumns(this._currWindowType);
        }

        /// <summary>
        /// Reads and writes the grid's ItemsSource. The setter also switches the input controls and
        /// toolbar buttons depending on whether any rows arrived.
        /// </summary>
        public IList CashBankAndJVRegisterReportDatalist
        {
            get { return this.dgvScreenCashBankAndJVRegisterReport.ItemsSource as IList; }

            set
            {
                this.dgvScreenCashBankAndJVRegisterReport.ItemsSource = value;
                if (value != null)
                {
                    // With rows present, inputs are locked and totals are added. Print and Preview
                    // are disabled here, but the completion handler enables them again after this
                    // setter returns.
                    if (value.Count > 0)
                    {
                        IsControlEnable(false);
                        SetGridSummary();
                        ToolTipService.SetToolTip(dgvScreenCashBankAndJVRegisterReport, "Right click for Voucher");
                        this.Operations.SetEnable(ButtonType.Print, false);
                        this.Operations.SetEnable(ButtonType.Preview, false);
                        return;
                    }
                }
                // Reached for null or an empty list. Inputs are unlocked, Print and Preview are
                // enabled and Default is disabled. ClearData then overrides these button states
                // right after it assigns null.
                IsControlEnable(true);
                System.Windows.Controls.ToolTipService.SetToolTip(dgvScreenCashBankAndJVRegisterReport, string.Empty);
                this.Operations.SetEnable(ButtonType.Print, true);
                this.Operations.SetEnable(ButtonType.Preview, true);
                this.Operations.SetEnable(ButtonType.Default, false);
            }
        }

        /// <summary>
        /// Applies only to the cash/bank register. It formats the NOPBAL and NCLBAL columns with
        /// two decimals and adds a Sum total under each. ClearData empties TotalSummary again.
        /// </summary>
        private void SetGridSummary()
        {
            var tetNum = new TextEditSettings()
            {
                Mask = "n2",
                MaskType = DevExpress.Xpf.Editors.MaskType.Numeric,
            };

            if (_currWindowType == WindowType.ScreenCashBankRegisterReport)
            {
                dgvScreenCashBankAndJVRegisterReport.Columns["NOPBAL"].EditSettings = tetNum;
                dgvScreenCashBankAndJVRegisterReport.Columns["NCLBAL"].EditSettings = tetNum;

                var sumItemDebit = new GridSummaryItem()
                {
                    FieldName = "NOPBAL",
                    ShowInColumn = "NOPBAL",
                    DisplayFormat = "n2",
                    SummaryType = DevExpress.Data.SummaryItemType.Sum,
                };
                var sumItemCredit = new GridSummaryItem()
                {
                    FieldName = "NCLBAL",
                    ShowInColumn = "NCLBAL",
                    DisplayFormat = "n2",
                    SummaryType = DevExpress.Data.SummaryItemType.Sum,
                };
                dgvScreenCashBankAndJVRegisterReport.TotalSummary.Add(sumItemDebit);
                dgvScreenCashBankAndJVRegisterReport.TotalSummary.Add(sumItemCredit);
            }
        }

        /// <summary>
        /// The parameter object is the control's DataContext, so the bound inputs write straight
        /// into it. Dispose clears it by setting null.
        /// </summary>
        private BelmeRa.Model.Reports.CashBankAndJVRegisterReportParam ReportDataParam
        {
            get { return this.DataContext as BelmeRa.Model.Reports.CashBankAndJVRegisterReportParam; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Returns false without calling the service when validation fails. Otherwise it sets
        /// IsLoading and starts the async call, and the result arrives in the completion handler.
        /// The cash/bank register also needs a From account code.
        /// </summary>
        private bool LoadData()
        {
            if (this._currWindowType == WindowType.ScreenCashBankRegisterReport)
            {
                if (!string.IsNullOrWhiteSpace(this.ReportDataParam.CFROMCODE))
                {
                    // Rejects a To date earlier than the From date; equal dates pass because
                    // Compare returns 0.
                    if (DateTime.Compare(this.ReportDataParam.DTODATE, this.ReportDataParam.DFROMDATE) < 0)
                    {
                        base.ShowInformation("Please enter valid Date !");
                        return false;
                    }
                    // The "all" flag value 1 sends firm number 0. Any other value sends the firm
                    // picked in cboDp.
                    this.ReportDataParam.NFIRMNUMBER = ReportDataParam.chkAllDp == 1 ? 0 : this.cboDp.SelectedFirmNumber;
                    base.IsLoading = true;
                    _proxy.GetDataForCashBankAndJVRegisterReportAsync(this.ReportDataParam);
                    return true;
                }
                else
                {
                    base.ShowInformation("Please add At least One From Account !");
                    return false;
                }
            }
            else
            {
                // The journal register checks only the date range. It keeps whatever NFIRMNUMBER
                // the check box handler last set.
                if (DateTime.Compare(this.ReportDataParam.DTODATE, this.ReportDataParam.DFROMDATE) < 0)
                {
                    base.ShowInformation("Please enter valid Date !");
                    return false;
                }
                base.IsLoading = true;
                _proxy.GetDataForCashBankAndJVRegisterReportAsync(this.ReportDataParam);
                return true;
            }
        }

        /// <summary>
        /// Assigning null first runs the setter's empty branch. The button states that follow
        /// override what that branch set, leaving only Default enabled. It also clears the branch,
        /// the From account, both balance tiles and the grid totals.
        /// </summary>
        private bool ClearData()
        {
            this.CashBankAndJVRegisterReportDatalist = null;
            this.Operations.SetEnable(ButtonType.Print, false);
            this.Operations.SetEnable(ButtonType.Preview, false);
            this.Operations.SetEnable(ButtonType.Default, true);
            this.branchFamily.ClearBranch();
            IsControlEnable(true);
            this.orlFrom.ClearFromData();
            this.tileOPBalance.Content = string.Empty;
            this.tileCVBALANCE.Content = string.Empty;
            this.dgvScreenCashBankAndJVRegisterReport.TotalSummary.Clear();
            return true;
        }

        /// <summary>
        /// Builds a multi-line header and exports the grid view to Excel. Example: a cash/bank
        /// export with no branch gives "Cashbank Register", a "Date From: ... Date To: ..." line in
        /// dd-MMM-yyyy, "Branch: All Branch", the From line, the balance line and the Company line.
        /// </summary>
        private bool Export()
        {
            var colHead = new StringBuilder();
            colHead.AppendFormat("{0}{3}Date From: {1} Date To: {2}{3}",
                    (this._currWindowType == WindowType.ScreenCashBankRegisterReport ? "Cashbank Register" : "Journal Register"),
                    this.ReportDataParam.DFROMDATE.ToString("dd-MMM-yyyy"), this.ReportDataParam.DTODATE.ToString("dd-MMM-yyyy"), Environment.NewLine);
            colHead.Append(string.Format("Branch: {0}{1}", (!string.IsNullOrEmpty(this.ReportDataParam.CBRANCHNAME) ? this.ReportDataParam.CBRANCHNAME : "All Branch"), Environment.NewLine));
            if (this._currWindowType == WindowType.ScreenCashBankRegisterReport)
            {
                colHead.Append(string.Format("From : {0} {1} {2}", (!string.IsNullOrEmpty(this.ReportDataParam.CFROMCODE) ? this.ReportDataParam.CFROMCODE : string.Empty),
                    (!string.IsNullOrEmpty(this.ReportDataParam.CFROMDESC) ? this.ReportDataParam.CFROMDESC : string.Empty), Environment.NewLine));
                // Copies the tiles' current text, so the export shows whatever the last load or
                // clear left there.
                colHead.Append(string.Format("Op Bal: {0}    Closing Bal: {1}{2}", this.tileOPBalance.Content, this.tileCVBALANCE.Content, Environment.NewLine));
            }
            // Looks up the company by the firm number last stored in the parameters. When no
            // company has that number, the Company line ends empty.
            var company = Data.Companies.Where(c => c.NFIRMNUMBER == this.ReportDataParam.NFIRMNUMBER).FirstOrDefault();
            colHead.Append(string.Format("Company: {0}", company != null ? (object)company.NDPID : string.Empty));
            this.dgvScreenCashBankAndJVRegisterReportView.CustomReportHeader = colHead.ToString();
            this.dgvScreenCashBankAndJVRegisterReportView.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// The cash/bank register hides the journal number fields and the JV filter. The journal
        /// register hides the From account picker and every balance tile.
        /// </summary>
        private void DisplayAndHideControl()
        {
            if (this._currWindowType == WindowType.ScreenCashBankRegisterReport)
            {
                this.lblJV.Visibility = Visibility.Hidden;
                this.txtJV.Visibility = Visibility.Hidden;
                this.lblJ.Visibility = Visibility.Hidden;
                this.txtJ.Visibility = Visibility.Hidden;
                this.lblJVFilter.Visibility = Visibility.Hidden;
                this.cboJVFilter.Visibility = Visibility.Hidden;
                this.chkAllDP.IsEnabled = false;
                this.cboDp.IsEnabled = false;
                this.chkAllDP.IsEnabled = true;
                this.cboDp.IsEnabled = true;
            }
            else
            {
                this.lblHCC.Visibility = Visibility.Hidden;
                this.orlFrom.Visibility = Visibility.Hidden;
                this.tileOPBalance.Visibility = Visibility.Hidden;
                this.tileCVBALANCE.Visibility = Visibility.Hidden;
                this.tileCBAL.Visibility = Visibility.Hidden;
                this.tileOP.Visibility = Visibility.Hidden;
                this.tileCV.Visibility = Visibility.Hidden;
                this.tileGroup.Visibility = Visibility.Hidden;
                this.tileCB.Visibility = Visibility.Hidden;
                this.tilReceipt.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Locks or unlocks the filter inputs: controls tagged "DIVISION" through MyControlManager,
        /// the branch selector, the bank grid and both dates.
        /// </summary>
        private void IsControlEnable(bool isEnabled)
        {
            MyControlManager.IsEnabled(this, "DIVISION", isEnabled);
            this.branchFamily.IsEditable = isEnabled;
            this.orlFrom.grdBank.IsEnabled = isEnabled;
            this.dtpDateFrom.IsEnabled = isEnabled;
            this.dtpDateTo.IsEnabled = isEnabled;
        }

        /// <summary>
        /// Gives the From account picker its grid column captions and the matching field names,
        /// paired in the same order.
        /// </summary>
        private void DpControlVisible()
        {
            var col = new string[] { "Jv No", "Journal No", "Receipt No" };
            this.orlFrom.SetColumnAlias(col);
            this.orlFrom.GridColumnFieldNames = new string[] { "NJVREFNO", "NJVOUCHERNO", "NRECEIPTNO" };
        }

        /// <summary>
        /// Builds the JV filter choices as parameter objects holding only a code from 0 to 4 and
        /// its caption. Index 0 is selected, so code 0 is the starting filter.
        /// </summary>
        private void LoadJVFilterList()
        {
            var data = new List<CashBankAndJVRegisterReportParam>();
            data.Add(new CashBankAndJVRegisterReportParam
            {
                NJVFILTERCODE = 0,
                CJVFILTERDETAILS = "0 - All Journal Voucher with Receipt(4-10-20)"
            });
            data.Add(new CashBankAndJVRegisterReportParam
            {
                NJVFILTERCODE = 1,
                CJVFILTERDETAILS = "1 - Only Journal Voucher with No Vnjv in Receipt(CB-18-20)"
            });
            data.Add(new CashBankAndJVRegisterReportParam
            {
                NJVFILTERCODE = 2,
                CJVFILTERDETAILS = "2 - Only Journals that is used as Vnjv in Receipt(4-10-16)"
            });
            data.Add(new CashBankAndJVRegisterReportParam
            {
                NJVFILTERCODE = 3,
                CJVFILTERDETAILS = "3 - Both Journal Vouchers Which are not used as Vnjv & Journal with Vnjv(CB18-20)"
            });
            data.Add(new CashBankAndJVRegisterReportParam
            {
                NJVFILTERCODE = 4,
                CJVFILTERDETAILS = "4 - Only Receipt where JV Is Deleted (PNR1_GG-4)"
            });
            this.cboJVFilter.ItemsSource = data;
            this.cboJVFilter.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets an empty list of the row type for the current report, so the grid's ItemsSource
        /// carries the right element type before any data is loaded.
        /// </summary>
        public void GetGridColumns(WindowType CurrWindowType)
        {
            if (CurrWindowType == WindowType.ScreenCashBankRegisterReport)
            {
                List<CashBankRegisterReportSC> viewList = new List<CashBankRegisterReportSC>();
                this.dgvScreenCashBankAndJVRegisterReport.ItemsSource = viewList;
            }
            else
            {
                List<JournalRegisterReportSC> viewList = new List<JournalRegisterReportSC>();
                this.dgvScreenCashBankAndJVRegisterReport.ItemsSource = viewList;
            }
        }

        /// <summary>
        /// Checking "all" disables the firm picker and unchecking enables it. A null NewValue
        /// leaves the picker unchanged. NFIRMNUMBER is then recomputed with the same rule LoadData
        /// uses.
        /// </summary>
        private void chkAllDP_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (this.cboDp != null)
            {
                if (e.NewValue != null)
                {
                    if ((bool)e.NewValue)
                    {
                        this.cboDp.IsEnabled = false;
                    }
                    else
                    {
                        this.cboDp.IsEnabled = true;
                    }
                }
            }
            this.ReportDataParam.NFIRMNUMBER = ReportDataParam.chkAllDp == 1 ? 0 : this.cboDp.SelectedFirmNumber;
        }

        /// <summary>
        /// Opens the voucher behind a double-clicked row in CBJVZoom as a modal dialog. Clicks that
        /// do not resolve to a GridRow element are ignored.
        /// </summary>
        private void dgvScreenCashBankAndJVRegisterReportView_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            FrameworkElement currentElement = this.dgvScreenCashBankAndJVRegisterReportView.GetRowElementByRowHandle(e.HitInfo.RowHandle);
            if (currentElement == null) return;

            if (LayoutHelper.FindElementByType(currentElement, typeof(DevExpress.Xpf.Grid.GridRow), null) == null) return;

            if (this._currWindowType == WindowType.ScreenCashBankRegisterReport)
            {
                var CBReceiptAndPayment = this.dgvScreenCashBankAndJVRegisterReportView.FocusedRowData.Row as CashBankRegisterReportSC;
                if (CBReceiptAndPayment != null)
                {
                    if (!string.IsNullOrWhiteSpace(CBReceiptAndPayment.CVOUCHERNUMBER))
                    {
                        // The prefix test reads the first two characters of the voucher number.
                        // "OP" rows open nothing, and only "CB" and "BR" vouchers open the zoom.
                        if (Convert.ToString(CBReceiptAndPayment.CVOUCHERNUMBER).Substring(0, 2) == "OP") return;

                        if (Convert.ToString(CBReceiptAndPayment.CVOUCHERNUMBER).Substring(0, 2) == "CB" || Convert.ToString(CBReceiptAndPayment.CVOUCHERNUMBER).Substring(0, 2) == "BR")
                        {
                            var mug = new CBJVZoom(this.cboDp.SelectedFirmNumber, CBReceiptAndPayment.CVOUCHERNUMBER, CBReceiptAndPayment.DCASHBANKDATE.ToString(), "CB");
                            var result = mug.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                var JournalAdjustMent = this.dgvScreenCashBankAndJVRegisterReportView.FocusedRowData.Row as JournalRegisterReportSC;
                if (JournalAdjustMent != null)
                {
                    if (!string.IsNullOrWhiteSpace(JournalAdjustMent.CJOURNALVOUCHER))
                    {
                        // Only journal vouchers starting with "JK" open the zoom, and the "CB"
                        // mode argument is passed here as well.
                        if (Convert.ToString(JournalAdjustMent.CJOURNALVOUCHER).Substring(0, 2) == "JK")
                        {
                            var mug3 = new CBJVZoom(this.cboDp.SelectedFirmNumber, JournalAdjustMent.CJOURNALVOUCHER, JournalAdjustMent.DJOURNALDATE.ToString(), "CB");
                            mug3.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs for each column the grid generates. It gives NDEBIT and NCREDIT a numeric
        /// two-decimal mask used as the display format, plus the TotalSummaryStyle resource for
        /// their totals.
        /// </summary>
        private void dgvScreenCashBankAndJVRegisterReport_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            var column = e.Column;
            if (column != null)
            {
                if (column.FieldName == "NDEBIT" || column.FieldName == "NCREDIT")
                {
                    var tetNum = new TextEditSettings()
                    {
                        Mask = "n2",
                        MaskType = DevExpress.Xpf.Editors.MaskType.Numeric,
                        MaskUseAsDisplayFormat = true,
                    };
                    column.EditSettings = new TextEditSettings();
                    column.EditSettings = tetNum;
                    column.TotalSummaryContentStyle = this.Resources["TotalSummaryStyle"] as Style;
                }
            }
        }

        /// <summary>
        /// Copies the chosen filter's code and caption into the request parameters. A non-parameter
        /// or null selection leaves them unchanged.
        /// </summary>
        private void cboJVFilter_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var selectedItem = this.cboJVFilter.SelectedItem as CashBankAndJVRegisterReportParam;
            if (selectedItem != null)
            {
                this.ReportDataParam.NJVFILTERCODE = selectedItem.NJVFILTERCODE;
                this.ReportDataParam.CJVFILTERDETAILS = selectedItem.CJVFILTERDETAILS;
            }
        }

        /// <summary>
        /// Clears IsLoading first, so the busy state ends whether the call failed or succeeded.
        /// </summary>
        private void _MainReportSrvClient_GetDataForCashBankAndJVRegisterReportCompleted(Object sender, GetDataForCashBankAndJVRegisterReportCompletedEventArgs e)
        {
            this.IsLoading = false;
            // On a service error the message is shown, the grid and branch are cleared, and the
            // buttons return to their pre-load state.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                this.CashBankAndJVRegisterReportDatalist = null;
                this.branchFamily.ClearBranch();
                this.Operations.SetEnable(ButtonType.Print, false);
                this.Operations.SetEnable(ButtonType.Preview, false);
                this.Operations.SetEnable(ButtonType.Default, true);
                return;
            }
            // Removes the previous result's columns before new rows are assigned. The
            // AutoGeneratingColumn handler formats the debit and credit columns again as they are
            // generated.
            this.dgvScreenCashBankAndJVRegisterReport.Columns.Clear();
            ListContainer viewData = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (_currWindowType == WindowType.ScreenCashBankRegisterReport)
            {
                // The rows are read from the first source in the deserialized container, index 0.
                // Its element type depends on the report type.
                List<CashBankRegisterReportSC> viewData2 = viewData.GetSourceOfType<List<CashBankRegisterReportSC>>(0);
                CashBankAndJVRegisterReportDatalist = viewData2;
                // An empty result blanks both tiles and returns early, so the final button changes
                // below are skipped for this case.
                if (viewData2.Count == 0)
                {
                    this.tileOPBalance.Content = string.Empty;
                    this.tileCVBALANCE.Content = string.Empty;
                    return;
                }
                // The closing balance comes from the last row's CBALANCE text. It turns red when
                // that text contains "CR" and blue otherwise.
                this.tileCVBALANCE.Content = viewData2[viewData2.Count - 1].CBALANCE;

                if (viewData2[viewData2.Count - 1].CBALANCE.Contains("CR"))
                {
                    this.tileCVBALANCE.Foreground = new SolidColorBrush(Colors.Red);
                }
                else
                {
                    this.tileCVBALANCE.Foreground = new SolidColorBrush(Colors.Blue);
                }

                // With a single firm, the opening balance is the first row's COPBAL text, coloured
                // the same way as the closing balance.
                if (ReportDataParam.chkAllDp == 0)
                {
                    this.tileOPBalance.Content = viewData2[0].COPBAL;

                    if (viewData2[0].COPBAL.Contains("CR"))
                    {
                        this.tileOPBalance.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else
                    {
                        this.tileOPBalance.Foreground = new SolidColorBrush(Colors.Blue);
                    }
                }
                else
                {
                    // With all firms, the opening balance is the sum of NOPBAL over rows described
                    // as "Opening Balance". Example: 1500.50 and -2000.00 sum to -499.50, shown as
                    // "-499.50 CR" in red. A zero sum shows "0.00" in blue.
                    var groupSum111 = Convert.ToDouble(viewData2.Where(p => p.CENTRYDESCRIPTION == "Opening Balance").Select(ax2 => ax2.NOPBAL).Sum());
                    if (groupSum111 > 0)
                    {
                        this.tileOPBalance.Content = string.Format("{0:n2}", groupSum111) + " DR";
                    }
                    if (groupSum111 < 0)
                    {
                        this.tileOPBalance.Content = string.Format("{0:n2}", groupSum111) + " CR";
                    }
                    if (groupSum111 == 0)
                    {
                        this.tileOPBalance.Content = "0.00";
                    }

                    if (groupSum111 < 0)
                    {
                        this.tileOPBalance.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else
                    {
                        this.tileOPBalance.Foreground = new SolidColorBrush(Colors.Blue);
                    }
                }
            }
            else
            {
                this.CashBankAndJVRegisterReportDatalist = viewData.GetSourceOfType<List<JournalRegisterReportSC>>(0);
            }
            // Reached after any non-empty cash/bank result or any journal result. It enables
            // Preview and Print and disables Default, overriding what the setter left.
            this.Operations.SetEnable(ButtonType.Preview, true);
            this.Operations.SetEnable(ButtonType.Print, true);
            this.Operations.SetEnable(ButtonType.Default, false);
        }

        /// <summary>
        /// Sets TabHeader as a side effect and returns the title. The cash/bank tab header is
        /// shorter than the title returned.
        /// </summary>
        public string GetTitle()
        {
            if (this._currWindowType == WindowType.ScreenCashBankRegisterReport)
            {
                TabHeader = "Cashbank Register";
                return "Cashbank Register Report";
            }
            else
            {
                TabHeader = "Journal Register";
                return TabHeader;
            }
        }

        /// <summary>
        /// Aborts the client, then unsubscribes. A new delegate for the same method and instance
        /// removes the handler added in the constructor. After that, the parameters, the named
        /// controls and Operations are released by setting them to null.
        /// </summary>
        public void Dispose()
        {
            if (this._proxy != null)
            {
                this._proxy.Abort();
                this._proxy.GetDataForCashBankAndJVRegisterReportCompleted -= new EventHandler<GetDataForCashBankAndJVRegisterReportCompletedEventArgs>(_MainReportSrvClient_GetDataForCashBankAndJVRegisterReportCompleted);
                this._proxy = null;
            }
            this.ReportDataParam = null;
            this.cboDp = null;
            this.cboJVFilter = null;
            this.chkAllDP = null;
            this.dgvScreenCashBankAndJVRegisterReport = null;
            this.dgvScreenCashBankAndJVRegisterReportView = null;
            this.dtpDateFrom = null;
            this.dtpDateTo = null;
            this.lblJ = null;
            this.lblJVFilter = null;
            this.lblJV = null;
            this.lblHCC = null;
            this.layJV = null;
            this.orlFrom = null;
            this.tileCV = null;
            this.tileGroup = null;
            this.tileCVBALANCE = null;
            this.tileCBAL = null;
            this.tileOP = null;
            this.tileOPBalance = null;
            this.tileBank = null;
            this.tileCB = null;
            this.tilReceipt = null;
            this.txtJ = null;
            this.txtJV = null;
            this.Operations = null;
            this.branchFamily = null;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return Operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Binds the toolbar's refresh, clear and Excel actions to LoadData, ClearData and Export.
        /// Until this runs, those toolbar actions have no handlers set here.
        /// </summary>
        public void IntializeCRUD()
        {
            Operations.RefreshFunc = LoadData;
            Operations.ClearFunc = ClearData;
            Operations.ExcelFunc = Export;
        }

        /// <summary>
        /// Multi-firm companies get focus on the firm picker, others on the From date.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return Company.IsMultiDP ? cboDp : dtpDateFrom;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
    }
}
