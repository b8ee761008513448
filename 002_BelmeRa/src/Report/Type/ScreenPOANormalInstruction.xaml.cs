/*
 * Drives a report screen that lists instructions for a chosen file type. Through an asynchronous
 * report service client it loads selectable dates, then slip numbers, then the report rows into
 * one grid. The screen works in two stages held in ScreenData.NREFRESHSTAGE: at 0 the file type,
 * depository and date range are editable; the refresh button moves it to 1, locks those choices,
 * opens the slip range and transaction filters and fetches the slip list; the toolbar refresh then
 * loads the report. Most service calls set IsLoading, and their completion handlers clear it after
 * deserializing the first list from the compressed result. The window type given at construction
 * decides the flag sent to the service, which columns show, and whether the grid holds report rows
 * or success responses.
 */
using AppControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelmeRa.Model.Masters;
using System.Collections.ObjectModel;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Model;
using BelmeRa.Report;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using DevExpress.XtraPrinting;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for ScreenPOANormalInstruction.xaml
    /// </summary>
    public partial class ScreenPOANormalInstruction : BaseControl, IBaseControl
    {
        /// <summary>
        /// Fixed at construction. ACDPOFR maps to "Y", ACDPOINW to "N" and any other type to "X" in
        /// the slip and report requests. ACDPOFR also hides the option checkboxes and changes the
        /// grid columns.
        /// </summary>
        WindowType _CurrWindowType;
        /// <summary>
        /// Last file type parsed from a checked type line's Tag; it is set in typeLine_CheckChanged
        /// and only read there.
        /// </summary>
        Instructions _Instructions;
        /// <summary>
        /// Date rows from the GetDates call. They fill the from/to search panel and stay null until
        /// a file type has been checked and that call has completed.
        /// </summary>
        public List<ReportPOAInstListDateSC> _ReportDates;
        /// <summary>
        /// Slip rows from the last slip-list call. When this is null or empty, the slip validators
        /// and the slip search button request the list again instead of checking against it.
        /// </summary>
        public List<ReportPOANormalSlipDetailSC> _SlipDetails;

        /// <summary>
        /// One client for the screen's lifetime. The report and slip-list handlers stay attached
        /// until Dispose; the dates handler is attached per request and removes itself.
        /// </summary>
        MainReportSrvClient _MainReportSrvClient;

        public ScreenPOANormalInstruction(RPOANormalInstListSC vReportData, WindowType vWindowType)
        {
            // Controls must exist before the handlers below and before ScreenData is used. The
            // ScreenData setter writes DataContext, and the status methods touch named controls.
            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetDataForPoaNormalReportCompleted += MainReportSrvClient_GetDataForPoaNormalReportCompleted;
            _MainReportSrvClient.GetListforSerialnoAndExchAndSettlementAndCmIdCompleted += MainReportSrvClient_GetListforSerialnoAndExchAndSettlementAndCmIdCompleted;
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            
            // ScreenData is assigned before SetValuesForInstruType and InitializeControlStatus
            // because both read or write its fields. InitializeControlStatus resets NREFRESHSTAGE
            // to 0.
            ScreenData = vReportData;
            _CurrWindowType = vWindowType;

            SetValuesForInstruType();
            InitializeControlStatus();

            // Starts with the all-transactions filter, matching radAllTrans being the default
            // choice that btnRefresh_Click checks.
            ScreenData.BALLTRAN = true;

            // Save stays disabled until btnRefresh_Click moves the screen to stage 1.
            CRUD.SetEnable(AppControls.ButtonType.Save, false);

            // Gives the grid an empty report collection, so CurrPOANormalInstructionList.Count can
            // be read before any report has loaded.
            CurrPOANormalInstructionList = new ObservableCollection<ReportPOANormalInstListSC>();

            // The ACDPOFR view hides the option group and two of the three list checkboxes.
            // vReportData is the same object as ScreenData, so this repeats the BALLTRAN default.
            if (_CurrWindowType == WindowType.ACDPOFR)
            {
                grpOption.Visibility = System.Windows.Visibility.Collapsed;
                chkPOAListOnly.Visibility = System.Windows.Visibility.Collapsed;
                chkValuationOnly.Visibility = System.Windows.Visibility.Collapsed;
                vReportData.BALLTRAN = true;
            }
        }

        /// <summary>
        /// The screen's bound criteria object, stored as the DataContext so XAML bindings and code
        /// share one instance. Replacing it, as ClearData does, rebinds every editor.
        /// </summary>
        public RPOANormalInstListSC ScreenData
        {
            get { return DataContext as RPOANormalInstListSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Reads and writes the same grid ItemsSource as CurrSuccessResponseList. Which of the two
        /// typed views is in use depends on which collection was last assigned.
        /// </summary>
        public ObservableCollection<ReportPOANormalInstListSC> CurrPOANormalInstructionList
        {
            get { return (ObservableCollection<ReportPOANormalInstListSC>)dgvPOANormalInstructionList.ItemsSource; }
            set { dgvPOANormalInstructionList.ItemsSource = value; }
        }
        /// <summary>
        /// The ACDPOFR report binds SuccessResponseSC rows through this property into the same grid
        /// that the other window types fill with instruction rows.
        /// </summary>
        public ObservableCollection<SuccessResponseSC> CurrSuccessResponseList
        {
            get { return (ObservableCollection<SuccessResponseSC>)dgvPOANormalInstructionList.ItemsSource; }
            set { dgvPOANormalInstructionList.ItemsSource = value; }
        }

        /// <summary>
        /// Toolbar refresh. The file-type radios are always locked, but a report request goes out
        /// only at stage 1, that is, after btnRefresh_Click has loaded slips. At stage 0 it only
        /// locks the options and returns true.
        /// </summary>
        bool RefreshData()
        {
            EnableOrDisableFileOptions();
            if(ScreenData.NREFRESHSTAGE == 1)
            {
                dgvPOANormalInstructionList.IsEnabled = true;
                IsLoading = true;
                // Sends the whole criteria object (file type, dates, slip range, transaction and
                // list flags) with the window-type flag: "Y", "N" or "X".
                _MainReportSrvClient.GetDataForPoaNormalReportAsync(ScreenData, _CurrWindowType == WindowType.ACDPOFR ? "Y" : _CurrWindowType == WindowType.ACDPOINW ? "N": "X");
            }
            return true;
        }

        bool ExportData()
        {
            return true;
        }

        /// <summary>
        /// Toolbar clear. It builds fresh criteria for the current firm, empties the grid, returns
        /// every control to its stage-0 state and clears the detail boxes.
        /// </summary>
        bool ClearData()
        {
            // The new object must be in place before InitializeControlStatus, which writes
            // NREFRESHSTAGE = 0 onto ScreenData.
            ScreenData = new RPOANormalInstListSC() { NFIRMNUMBER = Company.CurrentFirmNumber };

            CurrPOANormalInstructionList = new ObservableCollection<ReportPOANormalInstListSC>();

            InitializeControlStatus();

            chkPOAListOnly.IsChecked = false;
            chkValuationOnly.IsChecked = false;
            chkClosureOnly.IsChecked = false;

            radPhysicalStatement.IsSelected = true;
            CRUD.SetEnable(AppControls.ButtonType.Save, false);

            dtbExch.EditValue = null;
            dtbMarketType.EditValue = null;
            dtbSetlNo.EditValue = null;
            dtbInst.EditValue = null;
            dtbClient.EditValue = null;
            dtbClientBOID.EditValue = null;
            dtbIncNo.EditValue = null;

            // Matches the Physical statement radio selected above; 3 is the file type that
            // SetValuesForInstruType and typeLine_CheckChanged use for that option.
            ScreenData.NFILETYPE = 3;

            SetFocus(radPhysicalStatement.FocusableControl);
            return true;
        }

        /// <summary>
        /// Applies pStatus to the controls that MyControlManager finds under this screen for the
        /// "Button" category.
        /// </summary>
        void IsEnabled(bool pStatus)
        {
            MyControlManager.IsEnabled(this, "Button", pStatus);
        }

        /// <summary>
        /// Selects the radio for the file type already in the incoming criteria: 3 Physical, 5
        /// Demat, 4 Remat, 10 Remat new. Any other value leaves the selection as it is.
        /// </summary>
        void SetValuesForInstruType()
        {
            switch (ScreenData.NFILETYPE)
            {
                case 3:
                    radPhysicalStatement.IsSelected = true;
                    break;
                case 5:
                    radDematStatement.IsSelected = true;
                    break;
                case 4:
                    radRematStatement.IsSelected = true;
                    break;
                case 10:
                    radRematStatementNew.IsSelected = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Stage-1 layout. Whichever file-type radio is selected stays enabled, and the other three
        /// are disabled so the type can't change under loaded slips. If none is selected, all four
        /// keep their state.
        /// </summary>
        void EnableOrDisableFileOptions()
        {
            if (radPhysicalStatement.IsSelected)
            {
                radDematStatement.IsEnabled = false;
                radRematStatement.IsEnabled = false;
                radRematStatementNew.IsEnabled = false;
            }
            else if (radDematStatement.IsSelected)
            {
                radPhysicalStatement.IsEnabled = false;
                radRematStatement.IsEnabled = false;
                radRematStatementNew.IsEnabled = false;
            }
            else if (radRematStatement.IsSelected)
            {
                radPhysicalStatement.IsEnabled = false;
                radDematStatement.IsEnabled = false;
                radRematStatementNew.IsEnabled = false;
            }
            else if (radRematStatementNew.IsSelected)
            {
                radPhysicalStatement.IsEnabled = false;
                radDematStatement.IsEnabled = false;
                radRematStatement.IsEnabled = false;
            }

            // The depository and date range are locked, and the slip range, transaction filters
            // and list checkboxes are opened. This is the reverse of InitializeControlStatus.
            cmbDp.IsEnabled = false;
            dteFromDate.IsEnabled = false;
            dteToDate.IsEnabled = false;
            txtSlipFrom.IsEnabled = true;
            txtSlipTo.IsEnabled = true;
            radAllTrans.IsEnabled = true;
            radOnlyIntRef.IsEnabled = true;
            radWithoutIntRef.IsEnabled = true;
            chkPOAListOnly.IsEnabled = true;
            chkValuationOnly.IsEnabled = true;
            chkClosureOnly.IsEnabled = true;
        }

        /// <summary>
        /// Stage-0 layout: file type, depository and dates are editable, and the slip-range and
        /// filter controls and the grid are disabled. NREFRESHSTAGE goes back to 0, so the next
        /// toolbar refresh won't request a report until btnRefresh_Click runs again.
        /// </summary>
        void InitializeControlStatus()
        {
            radPhysicalStatement.IsEnabled = true;
            radDematStatement.IsEnabled = true;
            radRematStatement.IsEnabled = true;
            radRematStatementNew.IsEnabled = true;
            cmbDp.IsEnabled = true;
            dteFromDate.IsEnabled = true;
            dteToDate.IsEnabled = true;
            txtSlipFrom.IsEnabled = false;
            txtSlipTo.IsEnabled = false;
            radAllTrans.IsEnabled = false;
            radOnlyIntRef.IsEnabled = false;
            radWithoutIntRef.IsEnabled = false;
            chkPOAListOnly.IsEnabled = false;
            chkValuationOnly.IsEnabled = false;
            chkClosureOnly.IsEnabled = false;
            dgvPOANormalInstructionList.IsEnabled = false;
            ScreenData.NREFRESHSTAGE = 0;
        }

        /// <summary>
        /// Replaces the grid's rows with an empty collection, so rows from an earlier request don't
        /// stay visible after the options change.
        /// </summary>
        void ClearBeforePrint()
        {
            CurrPOANormalInstructionList = new ObservableCollection<ReportPOANormalInstListSC>();
        }

        /// <summary>
        /// Opens the date search panel over _ReportDates with "Date" and "T+" columns 80 and 100
        /// wide. The identity passed in is what ReportDates_RowSearchedClicked later uses to pick
        /// the from or to field. Identities other than "FromDate" or "ToDate" do nothing.
        /// </summary>
        void ReportDates_KeyUp(string pIdentity)
        {
            if (pIdentity == "FromDate" || pIdentity == "ToDate")
            {
                SearchPanel.Initialize(_ReportDates, pIdentity);
                SearchPanel.SetColumnNames("Date", "T+");
                SearchPanel.SetColumnWidth(80, 100);
                SearchPanel.RowSearchedClicked += this.ReportDates_RowSearchedClicked;
                SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Runs only when a type line becomes checked. Enum.Parse reads its Tag case-insensitively,
        /// so a Tag such as "physicalstatement" still maps to Instructions.PhysicalStatement, while
        /// a Tag with no matching name throws.
        /// </summary>
        private void typeLine_CheckChanged(MyLine currTypeLine, bool checkOrNot)
        {
            if (checkOrNot)
            {
                _Instructions = (Instructions)Enum.Parse(typeof(Instructions), currTypeLine.Tag.ToString(), true);
                switch (_Instructions)
                {
                    case Instructions.PhysicalStatement:
                        {
                            // Physical and Remat-new show slip, settlement and transaction code at
                            // visible positions 9, 10 and 11; Demat and Remat hide those three
                            // columns.
                            ScreenData.NFILETYPE = 3;
                            dgvPOANormalInstructionList.Columns["CSLIPNO"].Visible = true;
                            dgvPOANormalInstructionList.Columns["CSLIPNO"].VisibleIndex = 9;
                            dgvPOANormalInstructionList.Columns["CSETTLEMENTNO"].Visible = true;
                            dgvPOANormalInstructionList.Columns["CSETTLEMENTNO"].VisibleIndex = 10;
                            dgvPOANormalInstructionList.Columns["CTRANSCODE"].Visible = true;
                            dgvPOANormalInstructionList.Columns["CTRANSCODE"].VisibleIndex = 11;

                            // Runs after the generic column settings, so in the ACDPOFR view the
                            // POA number and DP name show and the slip, transaction code,
                            // settlement and CTRACSID columns are hidden for every file type.
                            if(_CurrWindowType == WindowType.ACDPOFR)
                            {
                                dgvPOANormalInstructionList.Columns["CPOANO"].Visible = true;
                                dgvPOANormalInstructionList.Columns["CDPNAME"].Visible = true;
                                dgvPOANormalInstructionList.Columns["CTRACSID"].Visible = false;
                                dgvPOANormalInstructionList.Columns["CSLIPNO"].Visible = false;
                                dgvPOANormalInstructionList.Columns["CTRANSCODE"].Visible = false;
                                dgvPOANormalInstructionList.Columns["CSETTLEMENTNO"].Visible = false;
                            }

                            IsLoading = true;
                            // The handler is attached just before each request, and
                            // MainReportSrvClient_GetDatesCompleted detaches itself when it runs.
                            // Each dates request is therefore answered by a handler attached for
                            // it. The last argument is "Y" only for ACDPOFR and empty otherwise.
                            _MainReportSrvClient.GetDatesCompleted += MainReportSrvClient_GetDatesCompleted;
                            _MainReportSrvClient.GetDatesAsync(ScreenData.NFIRMNUMBER, ScreenData.NFILETYPE, _CurrWindowType == WindowType.ACDPOFR ? "Y" : "");
                        }
                        break;
                    case Instructions.DematStatement:
                        {
                            ScreenData.NFILETYPE = 5;
                            dgvPOANormalInstructionList.Columns["CSLIPNO"].Visible = false;
                            dgvPOANormalInstructionList.Columns["CSETTLEMENTNO"].Visible = false;
                            dgvPOANormalInstructionList.Columns["CTRANSCODE"].Visible = false;

                            if (_CurrWindowType == WindowType.ACDPOFR)
                            {
                                dgvPOANormalInstructionList.Columns["CPOANO"].Visible = true;
                                dgvPOANormalInstructionList.Columns["CDPNAME"].Visible = true;
                                dgvPOANormalInstructionList.Columns["CTRACSID"].Visible = false;
                                dgvPOANormalInstructionList.Columns["CSLIPNO"].Visible = false;
                                dgvPOANormalInstructionList.Columns["CTRANSCODE"].Visible = false;
                                dgvPOANormalInstructionList.Columns["CSETTLEMENTNO"].Visible = false;
                            }

                            IsLoading = true;

                            _MainReportSrvClient.GetDatesCompleted += MainReportSrvClient_GetDatesCompleted;
                            _MainReportSrvClient.GetDatesAsync(ScreenData.NFIRMNUMBER, ScreenData.NFILETYPE, _CurrWindowType == WindowType.ACDPOFR ? "Y" : "");
                        }
                        break;
                    case Instructions.RematStatement:
                        {
                            ScreenData.NFILETYPE = 4;
                            dgvPOANormalInstructionList.Columns["CSLIPNO"].Visible = false;
                            dgvPOANormalInstructionList.Columns["CSETTLEMENTNO"].Visible = false;
                            dgvPOANormalInstructionList.Columns["CTRANSCODE"].Visible = false;

                            if (_CurrWindowType == WindowType.ACDPOFR)
                            {
                                dgvPOANormalInstructionList.Columns["CPOANO"].Visible = true;
                                dgvPOANormalInstructionList.Columns["CDPNAME"].Visible = true;
                                dgvPOANormalInstructionList.Columns["CTRACSID"].Visible = false;
                                dgvPOANormalInstructionList.Columns["CSLIPNO"].Visible = false;
                                dgvPOANormalInstructionList.Columns["CTRANSCODE"].Visible = false;
                                dgvPOANormalInstructionList.Columns["CSETTLEMENTNO"].Visible = false;
                            }

                            IsLoading = true;

                            _MainReportSrvClient.GetDatesCompleted += MainReportSrvClient_GetDatesCompleted;
                            _MainReportSrvClient.GetDatesAsync(ScreenData.NFIRMNUMBER, ScreenData.NFILETYPE, _CurrWindowType == WindowType.ACDPOFR ? "Y" : "");
                        }
                        break;
                    case Instructions.RematStatementNew:
                        {
                            ScreenData.NFILETYPE = 10;
                            dgvPOANormalInstructionList.Columns["CSLIPNO"].Visible = true;
                            dgvPOANormalInstructionList.Columns["CSLIPNO"].VisibleIndex = 9;
                            dgvPOANormalInstructionList.Columns["CSETTLEMENTNO"].Visible = true;
                            dgvPOANormalInstructionList.Columns["CSETTLEMENTNO"].VisibleIndex = 10;
                            dgvPOANormalInstructionList.Columns["CTRANSCODE"].Visible = true;
                            dgvPOANormalInstructionList.Columns["CTRANSCODE"].VisibleIndex = 11;

                            if (_CurrWindowType == WindowType.ACDPOFR)
                            {
                                dgvPOANormalInstructionList.Columns["CPOANO"].Visible = true;
                                dgvPOANormalInstructionList.Columns["CDPNAME"].Visible = true;
                                dgvPOANormalInstructionList.Columns["CTRACSID"].Visible = false;
                                dgvPOANormalInstructionList.Columns["CSLIPNO"].Visible = false;
                                dgvPOANormalInstructionList.Columns["CTRANSCODE"].Visible = false;
                                dgvPOANormalInstructionList.Columns["CSETTLEMENTNO"].Visible = false;
                            }
                            IsLoading = true;
                            _MainReportSrvClient.GetDatesCompleted += MainReportSrvClient_GetDatesCompleted;
                            _MainReportSrvClient.GetDatesAsync(ScreenData.NFIRMNUMBER, ScreenData.NFILETYPE, _CurrWindowType == WindowType.ACDPOFR ? "Y" : "");
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Shared by the three transaction-filter radios and keyed on their Tag text. Exactly one
        /// of BALLTRAN, BONLYINTREF and BWITHOUTINTREF ends up true, and the slip list is fetched
        /// again for the current firm, file type and dates, with an empty window flag.
        /// </summary>
        private void radAllTrans_Checked(object sender, RoutedEventArgs e)
        {
            switch (((RadioButton)sender).Tag.ToString())
            {
                case "radAllTrans":
                    ScreenData.BALLTRAN = true;
                    ScreenData.BONLYINTREF = false;
                    ScreenData.BWITHOUTINTREF = false;
                    IsLoading = true;
                    _MainReportSrvClient.GetListforSerialnoAndExchAndSettlementAndCmIdAsync(ScreenData.NFIRMNUMBER, ScreenData.NFILETYPE, ScreenData.DFROMDATE, ScreenData.DTODATE, "");
                    break;
                case "radOnlyIntRef":
                    ScreenData.BALLTRAN = false;
                    ScreenData.BONLYINTREF = true;
                    ScreenData.BWITHOUTINTREF = false;
                    IsLoading = true;
                    _MainReportSrvClient.GetListforSerialnoAndExchAndSettlementAndCmIdAsync(ScreenData.NFIRMNUMBER, ScreenData.NFILETYPE, ScreenData.DFROMDATE, ScreenData.DTODATE, "");
                    break;
                case "radWithoutIntRef":
                    ScreenData.BALLTRAN = false;
                    ScreenData.BONLYINTREF = false;
                    ScreenData.BWITHOUTINTREF = true;
                    IsLoading = true;
                    _MainReportSrvClient.GetListforSerialnoAndExchAndSettlementAndCmIdAsync(ScreenData.NFIRMNUMBER, ScreenData.NFILETYPE, ScreenData.DFROMDATE, ScreenData.DTODATE, "");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shared by the three list checkboxes and keyed on their displayed Content, so the labels
        /// must match these strings exactly. Any check shows the POA status column, sets the
        /// matching flag and empties the grid so the next refresh reloads it with that option.
        /// </summary>
        private void chkPOAListOnly_Checked(object sender, RoutedEventArgs e)
        {
            dgvPOANormalInstructionList.Columns["CPOASTATUS"].Visible = true;
            switch (((CheckEdit)sender).Content.ToString())
            {
                case "POA List Status":
                    ScreenData.BPOALIST = true;
                    ClearBeforePrint();
                    break;
                case "Valuation Settlement POA List":
                    ScreenData.BVALUATION = true;
                    ClearBeforePrint();
                    break;
                case "Closure POA Listing":
                    ScreenData.BCLOSURE = true;
                    ClearBeforePrint();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Mirror of the checked handler. Unchecking any one of the three hides the POA status
        /// column whatever the other two hold, clears the matching flag and empties the grid.
        /// </summary>
        private void chkPOAListOnly_Unchecked(object sender, RoutedEventArgs e)
        {
            dgvPOANormalInstructionList.Columns["CPOASTATUS"].Visible = false;
            switch (((CheckEdit)sender).Content.ToString())
            {
                case "POA List Status":
                    ScreenData.BPOALIST = false;
                    ClearBeforePrint();
                    break;
                case "Valuation Settlement POA List":
                    ScreenData.BVALUATION = false;
                    ClearBeforePrint();
                    break;
                case "Closure POA Listing":
                    ScreenData.BCLOSURE = false;
                    ClearBeforePrint();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles a pick in the date search panel. The panel identity routes the picked row's
        /// DDATE into the from or to date, and focus then moves to the to-date editor either way.
        /// </summary>
        private void ReportDates_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity.ToString() == "FromDate" || e.Identity.ToString() == "ToDate")
            {
                if (e.Identity.ToString() == "FromDate")
                {
                    ScreenData.DFROMDATE = ((BelmeRa.Model.Reports.ReportDateSC)e.GridSelectedItem).DDATE;
                }
                else
                {
                    ScreenData.DTODATE = ((BelmeRa.Model.Reports.ReportDateSC)e.GridSelectedItem).DDATE;
                }
                dteToDate.Focus();
            }
        }

        /// <summary>
        /// F2 on a date editor opens the date panel using the editor's Name as the identity. Only
        /// editors named "FromDate" or "ToDate" get a panel.
        /// </summary>
        private void ddp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                ReportDates_KeyUp(((System.Windows.FrameworkElement)(DevExpress.Xpf.Editors.DateEdit)sender).Name);
            }
        }

        private void FromDate_Click(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            ReportDates_KeyUp("FromDate");
        }

        /// <summary>
        /// Runs only on LostFocus or EditorLoaded. Only the day of the entered value is compared
        /// with the to-date: with a to-date of day 5, a from-date of day 10 is replaced by the
        /// current time and a message is shown, while day 5 itself passes.
        /// </summary>
        private void dteIssueFromDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditorLoaded)
            {
                DateTime tLastDate = ScreenData.DTODATE;
                if (((DateTime)e.Value).Date > ScreenData.DTODATE)
                {
                    ScreenData.DFROMDATE = DateTime.Now;
                    ShowInformation("From req date should be less than to requisition date.");
                }
            }
        }

        private void ToDate_Click(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            ReportDates_KeyUp("ToDate");
        }

        /// <summary>
        /// Runs only on LostFocus or EditorLoaded. If the stored from-date is later than the
        /// entered value, the to-date is replaced by the current time and a message is shown.
        /// </summary>
        private void dteIssueToDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditorLoaded)
            {
                if (ScreenData.DFROMDATE > (DateTime)e.Value)
                {
                    ScreenData.DTODATE = DateTime.Now;
                    ShowInformation("To req date should be greater than from requisition date.");
                }
            }
        }

        /// <summary>
        /// Copies the selected row's exchange, market type, client BOID, settlement type, client
        /// name and ISIN name into the read-only detail boxes. The row type differs by
        /// ScreenData.CurrWindowType: instruction rows (which also carry the maker) for ACDPOONW,
        /// success responses for ACDPOFR. Other window types fill nothing.
        /// </summary>
        private void DgvPOANormalInstructionList_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                if (ScreenData.CurrWindowType == WindowType.ACDPOONW)
                {
                    if (e.NewItem != null)
                    {
                        ReportPOANormalInstListSC dr = (ReportPOANormalInstListSC)dgvPOANormalInstructionList.CurrentItem;
                        dtbExch.EditValue = dr.CEXCHANGECODE;
                        dtbMarketType.EditValue = dr.CMARKETTYPE;
                        dtbInst.EditValue = dr.CMAKER;
                        dtbClientBOID.EditValue = dr.CCLIENTBOID;
                        dtbSetlNo.EditValue = dr.CSETTLEMENTTYPE;
                        dtbClient.EditValue = dr.CCLIENTNAME;
                        dtbIncNo.EditValue = dr.CISINNAME;
                    }
                }

                if (ScreenData.CurrWindowType == WindowType.ACDPOFR)
                {
                    if (e.NewItem != null)
                    {
                        SuccessResponseSC se = (SuccessResponseSC)dgvPOANormalInstructionList.CurrentItem;
                        dtbExch.EditValue = se.CEXCHANGECODE;
                        dtbMarketType.EditValue = se.CMARKETTYPE;
                        dtbClientBOID.EditValue = se.CCLIENTBOID;
                        dtbSetlNo.EditValue = se.CSETTLEMENTTYPE;
                        dtbClient.EditValue = se.CCLIENTNAME;
                        dtbIncNo.EditValue = se.CISINNAME;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the screen from stage 0 to stage 1. Save is enabled, the chosen file type and
        /// dates are locked, the filter returns to all transactions, and the slip list is requested
        /// with the window flag ("Y", "N" or "X"). A second click at stage 1 does nothing until
        /// ClearData resets the stage.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            if (ScreenData.NREFRESHSTAGE == 0)
            {
                CRUD.SetEnable(AppControls.ButtonType.Save, true);
                EnableOrDisableFileOptions();
                ScreenData.NREFRESHSTAGE = 1;
                radAllTrans.IsChecked = true;
                IsLoading = true;
                _MainReportSrvClient.GetListforSerialnoAndExchAndSettlementAndCmIdAsync(ScreenData.NFIRMNUMBER, ScreenData.NFILETYPE, ScreenData.DFROMDATE, ScreenData.DTODATE, _CurrWindowType == WindowType.ACDPOFR ? "Y" : _CurrWindowType == WindowType.ACDPOINW ? "N" : "X");
            }
        }

        /// <summary>
        /// Attached in the constructor, so it runs for every pick in the shared search panel. The
        /// "Slip No" identity writes the row's CSERIALNO into the slip-from value, and any other
        /// identity, such as "Slip No 2", writes it into the slip-to value.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity.ToString() == "Slip No")
            {
                ScreenData.CSLIPFROM = Convert.ToString(((dynamic)e.GridSelectedItem).CSERIALNO);
                return;
            }
            ScreenData.CSLIPTO = Convert.ToString(((dynamic)e.GridSelectedItem).CSERIALNO);
        }

        private void MainReportSrvClient_GetDatesCompleted(object sender, GetDatesCompletedEventArgs e)
        {
            // Detaching first keeps handlers from piling up, since typeLine_CheckChanged attaches
            // one per request.
            _MainReportSrvClient.GetDatesCompleted -= MainReportSrvClient_GetDatesCompleted;
            if (e.Error != null)
            {
                // On failure the service error is shown and _ReportDates keeps whatever it held
                // before. IsLoading is cleared on both paths.
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                var TheListContainer = Decompressor.DeSerialize(e.Result);

                // The date list is item 0 of the deserialized container.
                _ReportDates = TheListContainer.GetSourceOfType<List<ReportPOAInstListDateSC>>(0);
            }
            IsLoading = false;
        }

        /// <summary>
        /// Answers every slip-list request: refresh, filter change, validators and search button.
        /// _SlipDetails is replaced with item 0 of the result even when it is empty, so later
        /// validators and searches fetch again.
        /// </summary>
        private void MainReportSrvClient_GetListforSerialnoAndExchAndSettlementAndCmIdCompleted(object sender, GetListforSerialnoAndExchAndSettlementAndCmIdCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                var TheListContainer = Decompressor.DeSerialize(e.Result);

                _SlipDetails = TheListContainer.GetSourceOfType<List<ReportPOANormalSlipDetailSC>>(0);

                // An empty or null list shows a message. In every successful case the grid is
                // emptied afterwards, so old report rows don't sit beside a new slip list.
                if (_SlipDetails != null && _SlipDetails.Count > 0)
                {
                    if (ScreenData.BALLTRAN)
                    {
                        var DistinctSlipNos = _SlipDetails.Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                    }

                    else if (ScreenData.BONLYINTREF)
                    {
                        var DistinctSlipNos = _SlipDetails.Where(x => x.CINSTRUCTIONREFERENCENO != null && x.CSTATUSFLAG=="2" && string.IsNullOrWhiteSpace(x.CSERIALNO) == false).Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                    }
                    else if (ScreenData.BONLYINTREF)
                    {
                        var DistinctSlipNos = _SlipDetails.Where(x => x.CINSTRUCTIONREFERENCENO == null && x.CSTATUSFLAG == "2" && string.IsNullOrWhiteSpace(x.CSERIALNO) == false).Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                    }
                }
                else
                {
                    ShowInformation("No slips found for the given search criteria..!!");
                }

                ClearBeforePrint();
            }
            IsLoading = false;
        }

        /// <summary>
        /// Binds report results. For ACDPOONW the instruction rows go straight into the grid. Other
        /// window types use only the SuccessResponceList of the first returned row, and the grid is
        /// rebound to those success responses.
        /// </summary>
        private void MainReportSrvClient_GetDataForPoaNormalReportCompleted(object sender, GetDataForPoaNormalReportCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                var TheListContainer = Decompressor.DeSerialize(e.Result);

                List<ReportPOANormalInstListSC> _ReportPOALSList = new List<ReportPOANormalInstListSC>();
                if (CurrPOANormalInstructionList.Count > 0)
                {
                    // Drops the old binding before the new list is assigned.
                    CurrPOANormalInstructionList = null;
                }

                if (_CurrWindowType == WindowType.ACDPOONW)
                {
                    _ReportPOALSList = TheListContainer.GetSourceOfType<List<ReportPOANormalInstListSC>>(0);
                    CurrPOANormalInstructionList = _ReportPOALSList.ToObservableCollection();
                }
                else
                {
                    _ReportPOALSList = TheListContainer.GetSourceOfType<List<ReportPOANormalInstListSC>>(0);
                    // Keeps only each row's success-response list. FirstOrDefault then takes the
                    // first one, and with no rows the ?. makes the grid source null.
                    _ReportPOALSList = _ReportPOALSList.Select(x => (new ReportPOANormalInstListSC() { SuccessResponceList = x.SuccessResponceList })).ToList();
                    CurrSuccessResponseList = _ReportPOALSList.FirstOrDefault()?.SuccessResponceList.ToObservableCollection();
                }
            }
            IsLoading = false;
        }

        /// <summary>
        /// Aborts any pending call on the client, detaches the two handlers attached in the
        /// constructor and drops the toolbar, criteria and grid references.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
                _MainReportSrvClient.Abort();
            _MainReportSrvClient.GetDataForPoaNormalReportCompleted -= new EventHandler<GetDataForPoaNormalReportCompletedEventArgs>(MainReportSrvClient_GetDataForPoaNormalReportCompleted);
            _MainReportSrvClient.GetListforSerialnoAndExchAndSettlementAndCmIdCompleted -= MainReportSrvClient_GetListforSerialnoAndExchAndSettlementAndCmIdCompleted;
            CRUD = null;
            ScreenData = null;
            CurrPOANormalInstructionList = null;
        }

        public string GetTitle()
        {
            return "POA Normal Instruction";
        }

        public Operations GetCRUDControl()
        {
            return CRUD;
        }

        /// <summary>
        /// Connects the toolbar's refresh, Excel and clear buttons to RefreshData, ExportData and
        /// ClearData. The toolbar can't act on this screen until this has been called.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUD.RefreshFunc = RefreshData;
            CRUD.ExcelFunc = ExportData;
            CRUD.ClearFunc = ClearData;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Initial focus goes to the Physical statement option, the same control ClearData focuses.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                return radPhysicalStatement.FocusableControl;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Clearing keyboard focus first makes the focused editor lose focus, which is when the
        /// slip validators run. If no slips are loaded, this click only requests them and opens no
        /// panel.
        /// </summary>
        void txtSlipFromTo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            Keyboard.ClearFocus();

            if (_SlipDetails == null || _SlipDetails.Count == 0)
            {
                _MainReportSrvClient.GetListforSerialnoAndExchAndSettlementAndCmIdAsync(ScreenData.NFIRMNUMBER, ScreenData.NFILETYPE, ScreenData.DFROMDATE, ScreenData.DTODATE, _CurrWindowType == WindowType.ACDPOFR ? "Y" : _CurrWindowType == WindowType.ACDPOINW ? "N" : "X");
            }
            else
            {
                // The sender's Name picks the panel identity. "Slip No" routes the pick to the
                // slip-from value, and any other name opens it as "Slip No 2", which
                // SearchPanel_RowSearchedClicked stores as slip-to.
                string Name = ((MySimpleSearchEdit)sender).Name;
                if (ScreenData.BALLTRAN)
                {
                    // With all transactions, every slip row counts. Rows are reduced to distinct
                    // CSERIALNO and CSERIALNO2 pairs, so rows (A,1), (A,1), (B,2) give two
                    // entries.
                    var DistinctSlipNos = _SlipDetails.Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();

                    if (Name == "Slip No")
                    {
                        SearchPanel.Initialize(DistinctSlipNos, "Slip No");
                        SearchPanel.ShowSearchPanel();
                    }
                    else
                    {
                        SearchPanel.Initialize(DistinctSlipNos, "Slip No 2");
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else if (ScreenData.BONLYINTREF)
                {

                    // Only slips with an instruction reference, status flag "2" and a non-blank
                    // serial number are offered.
                    var DistinctSlipNos = _SlipDetails.Where(x => x.CINSTRUCTIONREFERENCENO != null && x.CSTATUSFLAG == "2" && string.IsNullOrWhiteSpace(x.CSERIALNO)==false).Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                    if (Name == "Slip No")
                    {
                        SearchPanel.Initialize(DistinctSlipNos, "Slip No");
                        SearchPanel.ShowSearchPanel();
                    }
                    else
                    {
                        SearchPanel.Initialize(DistinctSlipNos, "Slip No 2");
                        SearchPanel.ShowSearchPanel();
                    }
                }

                else if (ScreenData.BWITHOUTINTREF)
                {

                    // Only slips without an instruction reference, with status flag "2" and a
                    // non-blank serial number are offered. This is the opposite of the
                    // only-reference filter.
                    var DistinctSlipNos = _SlipDetails.Where(x => x.CINSTRUCTIONREFERENCENO == null && x.CSTATUSFLAG == "2" && string.IsNullOrWhiteSpace(x.CSERIALNO)==false).Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                    if (Name == "Slip No")
                    {
                        SearchPanel.Initialize(DistinctSlipNos, "Slip No");
                        SearchPanel.ShowSearchPanel();
                    }
                    else
                    {
                        SearchPanel.Initialize(DistinctSlipNos, "Slip No 2");
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }

        }

        /// <summary>
        /// Checks a typed slip-from on LostFocus or EditorLoaded against the slip numbers allowed
        /// by the current transaction filter. Without loaded slips it only requests them.
        /// </summary>
        void txtSlipFrom_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditorLoaded)
            {
                if (_SlipDetails != null && _SlipDetails.Count > 0)
                {
                    if (ScreenData.BALLTRAN)
                    {
                        var DistinctSlipNos = _SlipDetails.Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                        // Comparison trims both sides, but the stored value is the list's own
                        // CSERIALNO: typing "S12" against "S12 " stores "S12 ".
                        if (DistinctSlipNos.Any(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()))
                        {
                            e.IsValid = true;
                            e.ErrorContent = string.Empty;
                            ScreenData.CSLIPFROM = DistinctSlipNos.Where(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()).Select(x => x.CSERIALNO).FirstOrDefault();
                        }
                        else
                        {
                            // A non-matching value is marked invalid and the stored slip-from
                            // cleared only if one was stored. When it is already blank, the editor
                            // is left valid.
                            if (string.IsNullOrWhiteSpace(ScreenData.CSLIPFROM) == false)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Selected value is not in the list.";
                                ScreenData.CSLIPFROM = string.Empty;
                            }
                        }
                    }
                    else if (ScreenData.BONLYINTREF)
                    {
                        // Same rule as the slip search: a reference is present, status flag "2"
                        // and the serial number isn't blank.
                        var DistinctSlipNos = _SlipDetails.Where(x => x.CINSTRUCTIONREFERENCENO != null && x.CSTATUSFLAG == "2" && string.IsNullOrWhiteSpace(x.CSERIALNO)==false).Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                        if (DistinctSlipNos.Any(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()))
                        {
                            e.IsValid = true;
                            e.ErrorContent = string.Empty;
                            ScreenData.CSLIPFROM = DistinctSlipNos.Where(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()).Select(x => x.CSERIALNO).FirstOrDefault();
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(ScreenData.CSLIPFROM) == false)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Selected value is not in the list.";
                                ScreenData.CSLIPFROM = string.Empty;
                            }
                        }
                    }

                    else if (ScreenData.BWITHOUTINTREF)
                    {
                        // Same rule as the slip search: no reference, status flag "2" and the
                        // serial number isn't blank.
                        var DistinctSlipNos = _SlipDetails.Where(x => x.CINSTRUCTIONREFERENCENO == null && x.CSTATUSFLAG == "2" && string.IsNullOrWhiteSpace(x.CSERIALNO)==false).Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                        if (DistinctSlipNos.Any(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()))
                        {
                            e.IsValid = true;
                            e.ErrorContent = string.Empty;
                            ScreenData.CSLIPFROM = DistinctSlipNos.Where(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()).Select(x => x.CSERIALNO).FirstOrDefault();
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(ScreenData.CSLIPFROM) == false)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Selected value is not in the list.";
                                ScreenData.CSLIPFROM = string.Empty;
                            }
                        }
                    }
                }
                else
                {

                    // No slips loaded yet: the list is requested with the window flag. This
                    // validation passes without a check, and IsLoading is not set.
                    _MainReportSrvClient.GetListforSerialnoAndExchAndSettlementAndCmIdAsync(ScreenData.NFIRMNUMBER, ScreenData.NFILETYPE, ScreenData.DFROMDATE, ScreenData.DTODATE, _CurrWindowType == WindowType.ACDPOFR ? "Y" : _CurrWindowType == WindowType.ACDPOINW ? "N" : "X");
                }
            }
        }

        /// <summary>
        /// Same checks as txtSlipFrom_Validate, applied to the slip-to value and CSLIPTO.
        /// </summary>
        void txtSlipTo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditorLoaded)
            {
                if (_SlipDetails != null && _SlipDetails.Count > 0)
                {
                    
                    if (ScreenData.BALLTRAN)
                    {
                        var DistinctSlipNos = _SlipDetails.Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                        // Trimmed comparison, storing the list's own CSERIALNO untrimmed.
                        if (DistinctSlipNos.Any(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()))
                        {
                            e.IsValid = true;
                            e.ErrorContent = string.Empty;
                            ScreenData.CSLIPTO = DistinctSlipNos.Where(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()).Select(x => x.CSERIALNO).FirstOrDefault();
                        }
                        else
                        {
                            // Clears and rejects only when a slip-to was already stored. A blank
                            // value stays valid.
                            if (string.IsNullOrWhiteSpace(ScreenData.CSLIPTO) == false)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Selected value is not in the list.";
                                ScreenData.CSLIPTO = string.Empty;
                            }
                        }
                    }
                    else if (ScreenData.BONLYINTREF)
                    {
                        // Only rows with an instruction reference, status flag "2" and a non-blank
                        // serial number.
                        var DistinctSlipNos = _SlipDetails.Where(x => x.CINSTRUCTIONREFERENCENO != null && x.CSTATUSFLAG == "2" && string.IsNullOrWhiteSpace(x.CSERIALNO)==false).Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                        if (DistinctSlipNos.Any(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()))
                        {
                            e.IsValid = true;
                            e.ErrorContent = string.Empty;
                            ScreenData.CSLIPTO = DistinctSlipNos.Where(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()).Select(x => x.CSERIALNO).FirstOrDefault();
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(ScreenData.CSLIPTO) == false)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Selected value is not in the list.";
                                ScreenData.CSLIPTO = string.Empty;
                            }
                        }
                    }
                    else if (ScreenData.BWITHOUTINTREF)
                    {
                        // Only rows without an instruction reference, with status flag "2" and a
                        // non-blank serial number.
                        var DistinctSlipNos = _SlipDetails.Where(x => x.CINSTRUCTIONREFERENCENO == null && x.CSTATUSFLAG == "2" && string.IsNullOrWhiteSpace(x.CSERIALNO)==false).Select(x => new { x.CSERIALNO, x.CSERIALNO2 }).Distinct().ToList();
                        if (DistinctSlipNos.Any(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()))
                        {
                            e.IsValid = true;
                            e.ErrorContent = string.Empty;
                            ScreenData.CSLIPTO = DistinctSlipNos.Where(x => x.CSERIALNO.Trim() == Convert.ToString(e.Value).Trim()).Select(x => x.CSERIALNO).FirstOrDefault();
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(ScreenData.CSLIPTO) == false)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Selected value is not in the list.";
                                ScreenData.CSLIPTO = string.Empty;
                            }
                        }
                    }
                }
                else
                {

                    // No slips loaded yet: the list is requested, and the entered value is left
                    // unchecked for now.
                    _MainReportSrvClient.GetListforSerialnoAndExchAndSettlementAndCmIdAsync(ScreenData.NFIRMNUMBER, ScreenData.NFILETYPE, ScreenData.DFROMDATE, ScreenData.DTODATE, _CurrWindowType == WindowType.ACDPOFR ? "Y" : _CurrWindowType == WindowType.ACDPOINW ? "N" : "X");
                }
            }
        }

    }
}
