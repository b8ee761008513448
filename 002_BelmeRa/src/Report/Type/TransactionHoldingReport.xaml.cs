/*
 * Sets up and runs five related holding reports: transaction holding, exceptional holding, closing
 * letter, all-exceptional and all-transaction. The window type passed to the constructor picks one
 * branch in InitializeReport, which builds the shared parameter object `_ReportData` (the
 * DataContext), hides controls and asks the service for client statuses and letter messages. The
 * first client search loads the client list from the service and caches it; later searches filter
 * that cache. Print, Preview and Digital validate the form, call FnSetDefaultValues and send the
 * serialized parameters to the service. The completion handler then either writes a DOS text file
 * after a confirmation and save dialog, or splits the rows into responses that GenerateReports
 * renders one by one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Core;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.ReportConfiguration;
using BelmeRa.Report.Rpt.MainReports.ClientWiseDetails;
using ReportModel = BelmeRa.Report.Controls.ReportModel;
using System.Collections.ObjectModel;
using System.ServiceModel;
using AppControls;
using BelmeRa.Report.Type.DOSFile;
using DevExpress.Xpf.Editors;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors.Validation;
using Microsoft.Win32;
using DevExpress.Xpf.Ribbon;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for TransactionHoldingReport.xaml
    /// </summary>
    public partial class TransactionHoldingReport : BaseControl, IBaseControl
    {
        #region Declarations
        /// <summary>
        /// Ledger-period text passed to the exceptional report. RptExcepthhold clears it on every
        /// call, so a value from an earlier run never leaks into the next report.
        /// </summary>
        private string formula = string.Empty;
        /// <summary>
        /// Second signature-format string, read from the data reply for non-exceptional windows and
        /// passed to the transaction and closing-letter reports.
        /// </summary>
        private string HMIFormat1 = string.Empty;
        /// <summary>
        /// Signature-format string from the data reply. The exceptional path reads it from a
        /// different container key than the other windows.
        /// </summary>
        private string HMIFormat = string.Empty;
        /// <summary>
        /// Service client created in the constructor. Its three completion events drive this
        /// control. Dispose aborts it and sets it to null, so no request may be issued after
        /// Dispose.
        /// </summary>
        MainReportSrvClient proxyGetData;
        /// <summary>
        /// Slider checkbox, captured from the sender of its Loaded and change events. It stays null
        /// until the checkbox has loaded, and ChkNormalAdvancedSliderChanged does nothing while it
        /// is null.
        /// </summary>
        CheckEdit chkSlider;
        /// <summary>
        /// Company row for the current firm number, resolved in FnSetDefaultValues. Every report
        /// builder reads header fields from it, so FnSetDefaultValues must run before any data is
        /// requested.
        /// </summary>
        CompanySC SelectedCompany;
        ReportParameters param;
        /// <summary>
        /// Per-report responses built from the last data reply. GenerateReports loops over them,
        /// and each ReportModel also receives the whole list.
        /// </summary>
        List<ReportServiceResponse> responce;
        /// <summary>
        /// Running counter for printed tabs. Each print appends the incremented value to the tab
        /// title, so the first print gets suffix 1 and the second gets suffix 2.
        /// </summary>
        int count = 0;
        /// <summary>
        /// Window type fixed at construction. Every switch in this control branches on it, and it
        /// is sent with each data request.
        /// </summary>
        WindowType CurrWindowType;
        /// <summary>
        /// Letter subject chosen per window type in InitializeReport and passed to the client-list
        /// report in GenerateReports.
        /// </summary>
        string currentSubject;
        /// <summary>
        /// Signatory details for the closing letter. It starts as an empty object and is replaced
        /// from the data reply only for CLOSING_LETTER.
        /// </summary>
        ReportAuthoriseSignNameSC reportAutority; 
        /// <summary>
        /// Letter message rows from the client-status reply. Entries are looked up by firm number
        /// and code.
        /// </summary>
        List<LetterReportMessageSC> msgCollection;
        LetterReportMessageSC selectedMsg;
        /// <summary>
        /// The one handler currently attached to MyMessageHelper.Closed. Keeping it in a field lets
        /// the handler detach itself when the dialog closes, so one answer never reaches a later
        /// dialog's callback. Only one confirmation can be tracked at a time.
        /// </summary>
        EventHandler messageClosedHandler;

        /// <summary>
        /// Candidate clients handed to the UDS control. The slider asks for confirmation before
        /// switching while this list is non-empty, and row deletion clears flags on its entries.
        /// </summary>
        List<SelectedClientSC> SelectedClients;
        #endregion

        #region Constructors

        /// <summary>
        /// The order of steps matters. InitializeComponent creates the named controls. The service
        /// callbacks are attached before InitializeReport because InitializeReport starts the
        /// client-status request whose reply they handle.
        /// </summary>
        public TransactionHoldingReport(WindowType vCurrWindowType)
            : base()
        {
            InitializeComponent();
            CurrWindowType = vCurrWindowType;
            proxyGetData = ServiceFactory.GetMainReportSrvClient();
            this.proxyGetData.GetClientstatusDataCompleted += new EventHandler<GetClientstatusDataCompletedEventArgs>(MainReport_GetClientstatusDataCompleted);
            this.proxyGetData.GetListForTranHoldReportCompleted += new EventHandler<GetListForTranHoldReportCompletedEventArgs>(_MainReportSrvClient_GetListForTranHoldReportCompleted);
            this.proxyGetData.GetDataForClientTranStReportCompleted += new EventHandler<GetDataForClientTranStReportCompletedEventArgs>(_MainReportSrvClient_GetDataForClientTranStReportCompleted);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            // Shows the UDS checkbox. Its change handler is attached later, in InitializeUDS.
            UDSClientSelection.chkUDS.Visibility = Visibility.Visible;
            // InitializeReport must run before the combo fill-ins, because it creates
            // `_ReportData`, which the selection handlers write to.
            InitializeReport();
            CmbClientSourceItems();
            CmbValuation();

            // The import/export panel calls back into these three methods. Each returns whether
            // the request was started.
            ImportExportControl.Preview = ImportExportControl_Preview;
            ImportExportControl.Print = ImportExportControl_Print;
            ImportExportControl.Digital = ImportExportControl_Digital;
            InitializeUDS();
            // Starts with an empty signatory, so the closing-letter builder has an object to read
            // even if the reply carried none.
            reportAutority = new ReportAuthoriseSignNameSC();
        }


        #endregion

        #region Properties

        /// <summary>
        /// Backed by DataContext, so assigning a new parameter object rebinds every XAML binding at
        /// once. The getter returns null when DataContext holds another type.
        /// </summary>
        new public TransactionHoldExcHoldParamSC _ReportData
        {
            get { return DataContext as TransactionHoldExcHoldParamSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Result of the last non-UDS client filter. It hides the base member of the same name.
        /// </summary>
        public new List<SelectedClientSC> FilteredClients
        {get;
            set; } = null;
        public List<SelectedClientSC> _ClientList
        {get;
            set; } = null;
        public List<SelectedClientSC> _FilteredClientList
        {get;
            set; } = null;

        /// <summary>
        /// Typed view over the UDS grid's ItemsSource. The getter returns null when the source is
        /// not an ObservableCollection of clients.
        /// </summary>
        ObservableCollection<SelectedClientSC> UDSCollection
        {
            get
            {
                return UDSClientSelection.dgUDSSearchView.ItemsSource as ObservableCollection<SelectedClientSC>;
            }
            set
            {
                UDSClientSelection.dgUDSSearchView.ItemsSource = value;
            }
        }

        public CompanySC _CompanySC { get; set; }
        #endregion

        #region Events

        /// <summary>
        /// Returns true only after form validation and IsValidSelection both pass and the data
        /// request has been sent. The report itself arrives later through the completion callback.
        /// An invalid form shows the validation errors and returns false.
        /// </summary>
        bool ImportExportControl_Print()
        {
            if (MyValidationHelper.IsValid(this))
            {
                if (IsValidSelection())
                {
                    FnSetDefaultValues();
                    ProceedToGetData();
                    return true;
                }
                else
                    return false;
            }
            ShowValidationError();
            return false;
        }

        /// <summary>
        /// Same flow as Print, but raises the loading indicator before filling defaults. It returns
        /// the validity result once the request is sent, and false when the form or the client
        /// selection is rejected.
        /// </summary>
        bool ImportExportControl_Preview()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;
            bool error = MyValidationHelper.IsValid(this);
            if (error)
            {
                if (IsValidSelection())
                {
                    // Shows the loading state at once; the completion handler clears it.
                    IsLoading = true;
                    FnSetDefaultValues();
                    ProceedToGetData();
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError(); 
                return false;
            }

            return error;
        }

        /// <summary>
        /// Same flow as Preview. The digital output type is already set on `_ReportData` by the
        /// shared selection controls, so the completion handler branches on it.
        /// </summary>
        bool ImportExportControl_Digital()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;
            bool error = MyValidationHelper.IsValid(this);
            if (error)
            {
                if (IsValidSelection())
                {
                    IsLoading = true;
                    FnSetDefaultValues();
                    ProceedToGetData();
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }

            return error;
        }

        /// <summary>
        /// Keeps only the cached clients whose firm number matches the report's firm, stores them
        /// on `_ReportData.FilteredClients` and returns them. Callers reach it only after
        /// ActualClients has been loaded.
        /// </summary>
        private List<SelectedClientSC> GetUDSFromDate()
        {
            _ReportData.FilteredClients = ClientDetails.ActualClients.Where(x => x.nFirmnumber == _ReportData.NFIRMNUMBER).ToList<SelectedClientSC>();
            return _ReportData.FilteredClients;
        }

        /// <summary>
        /// Loads the client list lazily. The first search sends the request with the search key as
        /// user state, and the reply handler calls ClientSearchFiltering with that key. Later
        /// searches filter the cached list without another request.
        /// </summary>
        private void ClientDetails_FromSearchClicked(string key)
        {
            if (ClientDetails.ActualClients == null)
            {
                IsLoading = true;
                // For the closing letter, the close-date range is refreshed from the current
                // from/to dates before the request, so the server filters on what the user
                // entered.
                if (CurrWindowType == WindowType.CLOSING_LETTER)
                {
                    _ReportData.dAcCloseFromDate = _ReportData.DFROMDATE;
                    _ReportData.dAcCloseToDate = _ReportData.DTODATE;
                }
                proxyGetData.GetListForTranHoldReportAsync(_ReportData, key);
            }
            else
            {
                ClientSearchFiltering(key);
            }
        }

        /// <summary>
        /// Maps the chosen option to `cOption` and to the header of the date group. Nothing changes
        /// when no item is selected or its text matches no case.
        /// </summary>
        private void CboSelectionOption_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {

            ComboBoxData option = cboSelectionOption.SelectedItem as ComboBoxData;
            if (option == null) return;
            switch (option.DisplayMember)
            {
                // The second option uses trade dates. It copies the current from/to dates into the
                // open-date range at selection time.
                case AppMessages.CMB_CLIENT_OPTION_TWO:
                    grpDateCriteria.Header = AppConstants.TRADEDATE_DROPDOWN;
                    _ReportData.dAcOpenFromDate = _ReportData.DFROMDATE;
                    _ReportData.dAcOpenToDate = _ReportData.DTODATE;
                    _ReportData.cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_TWO;
                    break;

                case AppMessages.CMB_CLIENT_OPTION_ONE:
                    grpDateCriteria.Header = AppConstants.OPENDATE_DROPDOWN;
                    _ReportData.cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_ONE;
                    break;

                case AppMessages.CMB_CLIENT_OPTION_THREE:
                    grpDateCriteria.Header = AppConstants.OPENDATE_DROPDOWN;
                    _ReportData.cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_THREE;
                    break;

                // ISIN-wise and PAN entries exist only in the combo of the plain transaction
                // holding window. They switch IsPanHold and flip which date pickers are enabled.
                case AppConstants.TRANSACTIONTYPE_ISIN_WISE:
                    _ReportData.IsPanHold = true;
                    dproTradeFromDt.IsEnabled = false;
                    dprOpenToDate.IsEnabled = false;
                    dprOpenFromDate.IsEnabled = true;
                    break;

                case AppConstants.TRANSACTIONTYPE_PANCARD:
                    _ReportData.IsPanHold = false;
                    dprOpenFromDate.IsEnabled = false;
                    dproTradeFromDt.IsEnabled = true;
                    dprOpenToDate.IsEnabled = true;
                    break;
            }
        }

        /// <summary>
        /// Sorts the cached clients, then either feeds the UDS control or shows the firm's clients
        /// in the client details panel. OrderBy replaces the order rather than refining it, so with
        /// ALPHA and CODE both set the cache ends sorted by BoId.
        /// </summary>
        void ClientSearchFiltering(string key)
        {
            if (_ReportData.ALPHA == true)
            {
                ClientDetails.ActualClients = ClientDetails.ActualClients.OrderBy(x => x.cClientName).ToList();
            }
            if (_ReportData.CODE == true)
            {
                ClientDetails.ActualClients = ClientDetails.ActualClients.OrderBy(x => x.cClientBoId).ToList();
            }
            // A UDS search hands the firm-filtered candidates, kept in their cached order, to the
            // UDS control and stops. The list is also kept in SelectedClients for later checks.
            if (_ReportData.UDS == true)
            {
                if (key == AppMessages.SEARCHING_UDS_DATA)
                {
                    SelectedClients = GetUDSFromDate();
                    UDSClientSelection.SetUDSClientCollection(SelectedClients, key);
                    return;
                }
            }

            // Outside the UDS path, the list is re-sorted by BoId below, so an ALPHA sort of the
            // cache does not reach the displayed list.
            FilteredClients = GetUDSFromDate();


            if (FilteredClients != null)
            {
                // An empty match for the firm shows a message and stops before the client panel is
                // touched.
                if (FilteredClients.Count == 0)
                {
                    ShowInformation(AppMessages.VALIDATION_CLIENT_LIST_EMPTY);
                    return;
                }
            }

            // Resets Metadata on each client before display. ToList forces the lambda to run for
            // every element.
            FilteredClients = FilteredClients.Select(Y => { Y.Metadata = false; return Y; }).ToList();
            FilteredClients = FilteredClients.OrderBy(x => x.cClientBoId).ToList();
            ClientDetails.SearchAndShowedClient(FilteredClients, key);
        }

        /// <summary>
        /// Wires the UDS grid events and sets up three columns. The BOID column is editable so a
        /// value can be typed and searched with F2.
        /// </summary>
        private void InitializeUDS()
        {
            UDSClientSelection.chkUDS.EditValueChanged += new EditValueChangedEventHandler(chkUDS_EditValueChanged);
            UDSClientSelection.dgvUDSSearchView.PreviewKeyPressed += new EventHandler<PreviewKeyPressedArgs>(DgvUDSSearchView_PreviewKeyPressed);
            UDSClientSelection.OnRowDelete += UDSControl_OnRowDelete;
            UDSClientSelection.SetFieldNames(MyFieldConstant.BOID, MyFieldConstant.NAME, MyFieldConstant.BALANCE);
            UDSClientSelection.SetColumnHeaders("BOID", "NAME", "BALANCE");
            UDSClientSelection.colClientBoid.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
        }
        /// <summary>
        /// Each window type builds a fresh parameter object with the firm number, NSE exchange,
        /// pledgee flag, client status and option, then hides the controls that window does not
        /// use. CurrWindowType must be one of the five handled values, because the common fields
        /// after the switch are written to `_ReportData`.
        /// </summary>
        public void InitializeReport()
        {
            switch (CurrWindowType)
            {
                case WindowType.TRANSACTION_HOLDING_REPORT:
                    reportSelectionCriteria.ReportType = ReportNames.TRANSACTION_HOLDING_REPORT;
                    reportSelectionCriteria.DefaultFileName = AppControls.AppMessages.FILENAME_TRANSACTION_HOLDING_REPORT;
                    ClientDetails.ReportType = ReportNames.TRANSACTION_HOLDING_REPORT;
                    currentSubject = AppControls.AppMessages.HOLDING_LETTER_INTRODUCTORY_LETTER_SUBJECT;
                    branchFamily.Visibility = Visibility.Collapsed;
                    ClientDetails.Visibility = Visibility.Collapsed;
                    grpClientSelection.Visibility = Visibility.Collapsed;
                    reportSelectionCriteria.IsFromDateVisible = Visibility.Collapsed;
                    reportSelectionCriteria.dateTo.Visibility = Visibility.Collapsed;
                    chkNoHoldingClientRequired.Visibility = Visibility.Collapsed;
                    grpOptions.Visibility = Visibility.Collapsed;
                    grpClientStatus.Visibility = Visibility.Collapsed;
                    cboClientStatus.Visibility = Visibility.Collapsed;
                    grpClosingLetter.Visibility = Visibility.Collapsed;
                    grpLetterMessages.Visibility = Visibility.Collapsed;
                    grpLedger.Visibility = Visibility.Collapsed;
                    chkLedger.Visibility = Visibility.Collapsed;
                    lyiLedgerDate.Visibility = Visibility.Collapsed;
                    // The literal option "O" equals the value of the ISIN-wise entry that
                    // GetCmbClientStatusItemSource puts first. The initial option therefore
                    // matches the first selected combo item.
                    _ReportData = new TransactionHoldExcHoldParamSC
                    {
                        NFIRMNUMBER = Company.CurrentFirmNumber,
                        CEXCHANGEID = AppConstants.Default_Value_NSE,
                        cOption = "O",
                        FinancialYear = Company.Current.CFINANCIALYEAR,
                        IsShowPledgee = Company.Parameters.CShowPledgeeHolding == AppConstants.Default_Value_True ? true : false,
                        CCLIENTSTATUS = "D"


                    };
                    // Fills the selection-option combo and selects its first entry. This can fire
                    // the selection handler and overwrite `cOption` with that entry's mapping.
                    GetCmbClientStatusItemSource();
                    break;

                // Exceptional holding starts with option ONE and status "A". It keeps the
                // three-entry option combo and hides the PAN controls.
                case WindowType.EXCEPTIONAL_TRANSACTION_HOLDING_REPORT:
                    _ReportData = new TransactionHoldExcHoldParamSC
                    {
                        NFIRMNUMBER = Company.CurrentFirmNumber,
                        CEXCHANGEID = AppConstants.Default_Value_NSE,
                        cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_ONE,
                        FinancialYear = Company.Current.CFINANCIALYEAR,
                        IsShowPledgee = Company.Parameters.CShowPledgeeHolding == AppConstants.Default_Value_True ? true : false,
                        CCLIENTSTATUS = "A"

                    };
                    reportSelectionCriteria.ReportType = ReportNames.EXCEPTIONAL_TRANSACTION_HOLDING_REPORT;
                    reportSelectionCriteria.DefaultFileName = AppControls.AppMessages.FILENAME_EXCEPTIONAL_TRANSACTION_HOLDING_REPORT;
                    ClientDetails.ReportType = ReportNames.EXCEPTIONAL_TRANSACTION_HOLDING_REPORT;
                    currentSubject = AppControls.AppMessages.LETTER_MSG_BRANCH_HOLD_SUBJECT;
                    ClientTypeLayout.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    chkNoHoldingClientRequired.Visibility = Visibility.Collapsed;
                    chkPhysical.Visibility = Visibility.Collapsed;
                    chkOnlyISIN.Visibility = Visibility.Collapsed;
                    chkNoHoldingClientRequired.Visibility = Visibility.Collapsed;
                    chkShowFreeDematClient.Visibility = Visibility.Collapsed;
                    grpClosingLetter.Visibility = Visibility.Collapsed;
                    grpLetterMessages.Visibility = Visibility.Collapsed;
                    reportSelectionCriteria.dateTo.Visibility = Visibility.Collapsed;
                    reportSelectionCriteria.dateFrom.Visibility = Visibility.Collapsed;
                    grpPanOption.Visibility = Visibility.Collapsed;
                    UCPanNoControl.Visibility = Visibility.Collapsed;
                    GetCmbClientStatusItemSource();
                    break;

                // Closing letter starts with status "C" and the no-hold option. FinancialYear is
                // set at the end of this branch instead of in the initializer.
                case WindowType.CLOSING_LETTER:
                    _ReportData = new TransactionHoldExcHoldParamSC
                    {
                        NFIRMNUMBER = Company.CurrentFirmNumber,
                        CEXCHANGEID = AppConstants.Default_Value_NSE,
                        IsShowPledgee = Company.Parameters.CShowPledgeeHolding == AppConstants.Default_Value_True ? true : false,
                        CCLIENTSTATUS = "C",
                        cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_NO_HOLD
                    };
                    reportSelectionCriteria.ReportType = ReportNames.CLOSING_LETTER;
                    reportSelectionCriteria.DefaultFileName = AppControls.AppMessages.FILENAME_CLOSING_LETTER;
                    ClientDetails.ReportType = ReportNames.CLOSING_LETTER;
                    currentSubject = AppControls.AppMessages.LETTER_MSG_CLOSING_LETTER;
                    ClientTypeLayout.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    reportSelectionCriteria.dateFrom.Label = "TRADE DATE";
                    reportSelectionCriteria.dateTo.Label = "TRADE DATE(TO)";
                    grpClosingLetter.Visibility = Visibility.Visible;
                    grpLetterMessages.Visibility = Visibility.Visible;
                    chkShowDpMessages.Visibility = Visibility.Collapsed;
                    chkIsisn.Visibility = Visibility.Collapsed;
                    chkShowSeperateClient.Visibility = Visibility.Collapsed;
                    chkCloseDate.Visibility = Visibility.Collapsed;
                    chkShowFreeDematClient.Visibility = Visibility.Collapsed;
                    chkPhysical.Visibility = Visibility.Collapsed;
                    chkOnlyISIN.Visibility = Visibility.Collapsed;
                    // At this point the copied dates are those of the fresh object.
                    // FnSetDefaultValues and the search path copy them again, so the user's later
                    // edits are picked up.
                    _ReportData.dAcCloseFromDate = _ReportData.DFROMDATE;
                    _ReportData.dAcCloseToDate = _ReportData.DTODATE;
                    _ReportData.cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_NO_HOLD;
                    _ReportData.IsClosingLetter = true;
                    grpSelectionOption.Visibility = Visibility.Collapsed;
                    cboSelectionOption.Visibility = Visibility.Collapsed;
                    grpPanOption.Visibility = Visibility.Collapsed;
                    UCPanNoControl.Visibility = Visibility.Collapsed;
                    grpLedger.Visibility = Visibility.Collapsed;
                    // The ledger checkbox stays visible while its group is collapsed.
                    chkLedger.Visibility = Visibility.Visible;
                    lyiLedgerDate.Visibility = Visibility.Collapsed;
                    _ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
                    break;

                // All-exceptional hides the option combo and date-criteria pickers. The report
                // then uses the from/to dates, which FnSetDefaultValues copies into the
                // transaction dates.
                case WindowType.ALL_EXCEPTIONAL_TRANSACTION_HOLDING:
                    _ReportData = new TransactionHoldExcHoldParamSC
                    {
                        NFIRMNUMBER = Company.CurrentFirmNumber,
                        CEXCHANGEID = AppConstants.Default_Value_NSE,
                        FinancialYear = Company.Current.CFINANCIALYEAR,
                        IsShowPledgee = Company.Parameters.CShowPledgeeHolding == AppConstants.Default_Value_True ? true : false,
                        CCLIENTSTATUS = "A",
                        cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_ALL_EXCEPTIONAL
                    };
                    reportSelectionCriteria.ReportType = ReportNames.ALL_EXCEPTIONAL_TRANSACTION_HOLDING;
                    reportSelectionCriteria.DefaultFileName = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_ALL_EXCEPTIONAL;
                    currentSubject = AppControls.AppMessages.LETTER_MSG_CORPORATE_HOLD_SUBJECT;
                    ClientDetails.ReportType = ReportNames.ALL_EXCEPTIONAL_TRANSACTION_HOLDING;
                    ClientTypeLayout.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    chkIsisn.Visibility = Visibility.Collapsed;
                    chkCloseDate.Visibility = Visibility.Collapsed;
                    chkNoHoldingClientRequired.Visibility = Visibility.Collapsed;
                    _ReportData.cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_ALL_EXCEPTIONAL;
                    grpSelectionOption.Visibility = Visibility.Collapsed;
                    cboSelectionOption.Visibility = Visibility.Collapsed;
                    grpDateCriteria.Visibility = Visibility.Collapsed;
                    dproTradeFromDt.Visibility = Visibility.Collapsed;
                    dprOpenToDate.Visibility = Visibility.Collapsed;
                    grpClosingLetter.Visibility = Visibility.Collapsed;
                    grpLetterMessages.Visibility = Visibility.Collapsed;
                    grpPanOption.Visibility = Visibility.Collapsed;
                    UCPanNoControl.Visibility = Visibility.Collapsed;
                    // Stretches the ledger group and centres its checkbox, label and date picker
                    // in this layout.
                    grpLedger.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    chkLedger.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                    lyiLedgerDate.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                    ddpLedgerDate.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                    reportSelectionCriteria.dateFrom.Label = AppMessages.LABEL_TRANS_FROM_DATE;
                    break;

                // All-transaction mirrors all-exceptional except for its option, title and file
                // name. It also hides the ISIN-only checkbox.
                case WindowType.ALL_TRANSACTION_HOLDING_REPORT:
                    _ReportData = new TransactionHoldExcHoldParamSC
                    {
                        NFIRMNUMBER = Company.CurrentFirmNumber,
                        CEXCHANGEID = AppConstants.Default_Value_NSE,
                        FinancialYear = Company.Current.CFINANCIALYEAR,
                        IsShowPledgee = Company.Parameters.CShowPledgeeHolding == AppConstants.Default_Value_True ? true : false,
                        CCLIENTSTATUS = "A",
                        cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_ALL_TRANSACTION
                    };
                    reportSelectionCriteria.ReportType = ReportNames.ALL_TRANSACTION_HOLDING_REPORT;
                    reportSelectionCriteria.DefaultFileName = AppControls.AppMessages.FILENAME_ALL_TRANSACTION_HOLDING_REPORT;
                    ClientDetails.ReportType = ReportNames.ALL_TRANSACTION_HOLDING_REPORT;
                    currentSubject = AppControls.AppMessages.LETTER_MSG_ALL_TRANS_HOLD_SUBJECT;
                    ClientTypeLayout.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    chkCloseDate.Visibility = Visibility.Collapsed;
                    chkNoHoldingClientRequired.Visibility = Visibility.Collapsed;
                    chkCloseDate.Visibility = Visibility.Collapsed;
                    chkIsisn.Visibility = Visibility.Collapsed;
                    chkOnlyISIN.Visibility = Visibility.Collapsed;
                    _ReportData.cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_ALL_TRANSACTION;
                    grpSelectionOption.Visibility = Visibility.Collapsed;
                    cboSelectionOption.Visibility = Visibility.Collapsed;
                    grpDateCriteria.Visibility = Visibility.Collapsed;
                    dproTradeFromDt.Visibility = Visibility.Collapsed;
                    dprOpenToDate.Visibility = Visibility.Collapsed;
                    grpClosingLetter.Visibility = Visibility.Collapsed;
                    grpLetterMessages.Visibility = Visibility.Collapsed;
                    grpPanOption.Visibility = Visibility.Collapsed;
                    UCPanNoControl.Visibility = Visibility.Collapsed;
                    reportSelectionCriteria.dateFrom.Label = AppMessages.LABEL_TRANS_FROM_DATE;
                    break;

            }
            // Fields common to every window. They are set after the switch because each branch
            // replaces `_ReportData`.
            _ReportData.IsBranchLogin = ModuleHelper.IsBranchLogin;
            _ReportData.UserName = User.Current.LoginName;
            _ReportData.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            // Requests client statuses and letter messages. The reply handler detaches itself, so
            // this request completes into this control once.
            proxyGetData.GetClientstatusDataAsync(0, null);
        }

        /// <summary>
        /// Fills the selection-option combo (cboSelectionOption), not the client-status combo. It
        /// is called only for the plain and exceptional windows; the other windows hide that combo
        /// and leave it empty.
        /// </summary>
        private void GetCmbClientStatusItemSource()
        {
            ComboBoxSource cSource = new ComboBoxSource();
            if (cSource != null)
            {
                if (CurrWindowType == WindowType.TRANSACTION_HOLDING_REPORT)
                {
                    // The plain window offers two entries, ISIN-wise with value "O" and PAN. The
                    // exceptional window offers the three numbered client options.
                    cSource.Add(new ComboBoxData { DisplayMember = AppConstants.TRANSACTIONTYPE_ISIN_WISE, CValueMember = "O" });
                    cSource.Add(new ComboBoxData { DisplayMember = AppConstants.TRANSACTIONTYPE_PANCARD, CValueMember = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_PAN });
                }
                else
                {
                    cSource.Add(new ComboBoxData { DisplayMember = AppMessages.CMB_CLIENT_OPTION_ONE, CValueMember = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_ONE });
                    cSource.Add(new ComboBoxData { DisplayMember = AppMessages.CMB_CLIENT_OPTION_TWO, CValueMember = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_TWO });
                    cSource.Add(new ComboBoxData { DisplayMember = AppMessages.CMB_CLIENT_OPTION_THREE, CValueMember = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_THREE });

                }

                cboSelectionOption.ItemsSource = cSource;
                cboSelectionOption.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Client-type combo with two entries valued NSE and NSDL. No item is preselected here.
        /// </summary>
        void CmbClientSourceItems()
        {
            ComboBoxSource cSource = new ComboBoxSource();
            if (cSource != null)
            {
                cSource.Add(new ComboBoxData { CValueMember = AppConstants.Default_Value_NSE, DisplayMember = AppMessages.CMB_CLIENT_NORMAL });
                cSource.Add(new ComboBoxData { CValueMember = AppConstants.Default_Value_NSDL, DisplayMember = AppMessages.CMB_CLIENT_ADVANCED });
                cboClientTypes.ItemsSource = cSource;
            }
        }

        /// <summary>
        /// Valuation price combo with last-trade, high and closing entries. The first entry is
        /// selected.
        /// </summary>
        private void CmbValuation()
        {
            ComboBoxSource cSource = new ComboBoxSource();
            cSource.Add(new ComboBoxData { DisplayMember = AppMessages.CMB_VALUATION_LAST_TRADE_PRICE, CValueMember = AppConstants.Default_Value_V });
            cSource.Add(new ComboBoxData { DisplayMember = AppMessages.CMB_VALUATION_HIGH_PRICE, CValueMember = AppConstants.Default_Value_H });
            cSource.Add(new ComboBoxData { DisplayMember = AppMessages.CMB_VALUATION_CLOSING_PRICE, CValueMember = AppConstants.Default_Value_C });
            cboValuationType.ItemsSource = cSource;
            cboValuationType.SelectedIndex = 0;
        }

        /// <summary>
        /// Checks the client selection and copies the valuation checkbox into `_ReportData` before
        /// the request. It returns false after showing a message when the selection is incomplete.
        /// </summary>
        bool IsValidSelection()
        {
            if (_ReportData.UDS)
            {
                // With UDS on, at least one client is required. The count call also builds the
                // UDSClients string as a side effect.
                if (GetAllSelectedClinets() <= 0)
                {
                    ShowInformation(AppMessages.VALIDATION_CLIENT_F2_HELP);
                    return false;
                }
            }
            else
            {
                // With UDS off, any earlier pipe-joined client list is cleared so it is not sent
                // with this request.
                _ReportData.UDSClients = string.Empty;
            }
            // The client range must be filled at both ends or at neither. From "A1" with an empty
            // to-value is rejected, and so is the reverse.
            if (!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) ||
                !string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID))
            {
                ShowInformation(AppControls.AppMessages.VALIDATION_RANGE_INVALID);
                return false;
            }

            // A null checkbox state counts as unchecked, so SHOWVALUATION becomes false.
            if (chkValuation.IsChecked == true)
            {
                _ReportData.SHOWVALUATION = true;
            }
            else
            {
                _ReportData.SHOWVALUATION = false;
            }
            return true;
        }

        /// <summary>
        /// Builds one exceptional-holding report for one response's rows and hands it to
        /// ReportModel for output. It needs SelectedCompany and the exceptional option combo to be
        /// set.
        /// </summary>
        void RptExcepthhold(List<ExceptionHoldTransSC> RptLists, string savePath, string FileNameOfTheReport)
        {
            RptExceptionHoldingReport xtraReport = new RptExceptionHoldingReport();
            xtraReport.Parameters["parForSetting"].Value = _ReportData;
            xtraReport.Parameters[AppConstants.ReportParam_NDPID].Value = Company.Current.NDPID;
            xtraReport.Parameters[AppConstants.ReportParam_NDUALPRINTING].Value = _ReportData.NDualPrinting;
            // The from-client and to-client name parameters carry the file name and the save path
            // into the report.
            xtraReport.Parameters[AppConstants.PARAM_CFROMCLIENTNAME].Value = FileNameOfTheReport;
            xtraReport.Parameters[AppConstants.PARAM_CTOCLIENTNAME].Value = savePath;
            xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS1].Value = SelectedCompany.CADDRESS1;
            xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS2].Value = SelectedCompany.CADDRESS2;
            xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS3].Value = SelectedCompany.CADDRESS3;
            xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS4].Value = SelectedCompany.CCOMPANYCITYSTATEPIN;
            xtraReport.Parameters[AppConstants.PARAM_COMPANYNAME].Value = SelectedCompany.CCOMPANYNAME.ToUpper();

            // Joins only the non-blank contact parts, each formatted with its own template. For
            // example, phone and email set with fax and website blank gives the formatted phone
            // followed by the formatted email. Trim requires each field to be non-null.
            xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS5].Value =
                (SelectedCompany.CTELEPHONE.Trim() != "" ? string.Format(AppConstants.STR_TEL, SelectedCompany.CTELEPHONE.Trim()) : "")
                + (string.IsNullOrWhiteSpace(SelectedCompany.CFAX.Trim()) != true ? string.Format(AppConstants.STR_FAX, SelectedCompany.CFAX.Trim()) : "")
                + (string.IsNullOrWhiteSpace(SelectedCompany.CEMAIL.Trim()) != true ? string.Format(AppConstants.STR_EMAIL, SelectedCompany.CEMAIL.Trim()) : "")
                + (string.IsNullOrWhiteSpace(SelectedCompany.CWEBSITE.Trim()) != true ? AppConstants.STR_WEB + SelectedCompany.CWEBSITE.Trim() : "");

            // Reads the current option item. The exceptional window always has the combo filled,
            // and the first item is selected at setup.
            ComboBoxData selectedBoLedger = cboSelectionOption.SelectedItem as ComboBoxData;
            formula = string.Empty;
            // Only options ONE and THREE print a transaction period, built from the transaction
            // from/to dates. Option TWO leaves the text empty.
            if (selectedBoLedger.CValueMember == AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_ONE
                || selectedBoLedger.CValueMember == AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_THREE)
            {
                formula = string.Format(AppConstants.STR_TRANSACTION_HOLD, _ReportData.DTRANSFROMDATE, _ReportData.DTRANSTODATE);
            }

            xtraReport.Parameters[AppConstants.PARAM_CLEDGERPERIODFROM].Value = formula;
            xtraReport.Parameters[AppConstants.PARAM_COMPANYPREPRINT].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? AppConstants.STRING_EMPTY : Company.Parameters.CPrePrinted;
            // The registration date is printed only when its text is non-blank and differs from
            // STR_EMPTY_DATETIME; it then appears after the STR_DST_REGOFFICE prefix. Otherwise
            // the parameter is empty.
            xtraReport.Parameters[AppConstants.PARAM_REGISTERED_OFFICE].Value = (string.IsNullOrEmpty(SelectedCompany.DSTREGDDATE.Date.GetString().Trim()) || SelectedCompany.DSTREGDDATE.Date.GetString().Trim() == AppConstants.STR_EMPTY_DATETIME) ? string.Empty : AppConstants.STR_DST_REGOFFICE + SelectedCompany.DSTREGDDATE.Date.GetString().Trim();

            xtraReport.Parameters[AppConstants.PARAM_REGISTERED_OFFICE2].Value = (string.Format(((SelectedCompany.CITPANNUMBER.Trim() != "") ? string.Format(AppConstants.STR_ITPAN, SelectedCompany.CITPANNUMBER.Trim()) : "")

                                                        + ((SelectedCompany.CCIN.Trim() != "") ? string.Format(AppConstants.STR_CIN, SelectedCompany.CCIN.Trim()) : "")));
            xtraReport.Parameters[AppConstants.PARAM_HOLDINGDATE].Value = _ReportData.dHoldDate.GetString();
            xtraReport.Parameters[AppConstants.PARAM_ASONDATE].Value = _ReportData.DMARKETDATE.GetString();
            // Boolean flags are passed as 1 or 0.
            xtraReport.Parameters[AppConstants.PARAM_NWITHLEDGER].Value = _ReportData.IsLedger ? 1 : 0;
            xtraReport.Parameters["parLoadAimage"].Value = Company.Parameters.NReportTop;
            xtraReport.Parameters[AppConstants.PARAM_SHOWVALUATION].Value = _ReportData.SHOWVALUATION ? 1 : 0;
            xtraReport.Parameters[AppConstants.PARAM_SORTORDER].Value = _ReportData.NSORTORDER;
            xtraReport.Parameters[AppConstants.PARAM_BRANCH_NAME].Value = Company.Parameters.CPrintBranchName == null ? AppConstants.STRING_EMPTY : Company.Parameters.CPrintBranchName;
            xtraReport.Parameters[AppConstants.PARAM_FAMILY_NAME].Value = Company.Parameters.CPrintFamilyName == null ? AppConstants.STRING_EMPTY : Company.Parameters.CPrintFamilyName;
            xtraReport.Parameters[AppConstants.PARAM_NHTMLPASSWORD].Value = Company.Parameters.NHTMLPASSWORD;
            xtraReport.Parameters[AppConstants.PARAM_CDIGITASIGNMSG].Value = Company.Parameters.CDIGITALSIGNMSG;
            xtraReport.Parameters[AppConstants.PARAM_EXC_HMISIGNATURE].Value = HMIFormat;

            // Digital output also passes the multiple-digital flag, as the Default_Value_True or
            // Default_Value_False string.
            ReportModel rpt = null;
            if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.DIGITAL)
            {
                rpt = new ReportModel(xtraReport, _ReportData.REPORTOUTPUTTYPE, RptLists, this, responce, null, _ReportData.IsMultipleDigital ? AppConstants.Default_Value_True : AppConstants.Default_Value_False);
            }
            else
            {
                rpt = new ReportModel(xtraReport, _ReportData.REPORTOUTPUTTYPE, RptLists, this, responce);
            }

            // Only PRINT output is opened as a tab here, titled with the report name plus the next
            // counter value. The loading state is cleared only in this branch.
            if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PRINT)
            {
                var content = rpt;
                AddTabItem(content, ReportNames.TRANSACTION_HOLDING_REPORT.GetStringValue() + ++count);
                IsLoading = false;
            }
            RptLists = null;
            xtraReport = null;
        }

        /// <summary>
        /// The closing letter uses an account-closed letter layout with messages and signatory.
        /// Every other window uses the all-transactions holding layout. Both take company header
        /// fields from SelectedCompany.
        /// </summary>
        void RptTransanctionHold(List<TranMainSC> RptLists, string savePath, string FileNameOfTheReport)
        {
            if (CurrWindowType == WindowType.CLOSING_LETTER)
            {
                // Re-copies the close-date range from the current from/to dates, so a letter built
                // later still reflects the dates on screen.
                _ReportData.dAcCloseFromDate = _ReportData.DFROMDATE;
                _ReportData.dAcCloseToDate = _ReportData.DTODATE;
                RptTransactionHoldAccountClosed xtraReport = new RptTransactionHoldAccountClosed();
                xtraReport.Parameters["ReportParam"].Value = _ReportData;
                xtraReport.Parameters[AppConstants.ReportParam_NDPID].Value = Company.Current.NDPID;
                xtraReport.Parameters[AppConstants.PARAM_CFROMCLIENTNAME].Value = FileNameOfTheReport;
                xtraReport.Parameters[AppConstants.PARAM_CTOCLIENTNAME].Value = savePath;
                xtraReport.Parameters[AppConstants.PARAM_IS_WITH_NO_HOLDING].Value = _ReportData.IsNoHolding;
                xtraReport.Parameters[AppConstants.PARAM_IS_WITH_NO_TRANS].Value = _ReportData.IsNoHoldTran;
                xtraReport.Parameters[AppConstants.PARAM_COMPANYPREPRINT].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? AppConstants.STRING_EMPTY : Company.Parameters.CPrePrinted;
                xtraReport.Parameters[AppConstants.PARAM_PRINTBRANCH_NAME].Value = Company.Parameters.CPrintBranchName == null ? AppConstants.STRING_EMPTY : Company.Parameters.CPrintBranchName;
                xtraReport.Parameters[AppConstants.PARAM_PRINTFAMILY_NAME].Value = Company.Parameters.CPrintFamilyName == null ? AppConstants.STRING_EMPTY : Company.Parameters.CPrintFamilyName;
                // Dates are passed as eight-digit yyyyMMdd strings: year, then month, then day.
                xtraReport.Parameters[AppConstants.PARAM_FDATE].Value = _ReportData.DTRANSTODATE.ToString(AppConstants.DATEFORMAT_yyyyMMdd);
                xtraReport.Parameters[AppConstants.PARAM_TDATE].Value = _ReportData.DTRANSFROMDATE.ToString(AppConstants.DATEFORMAT_yyyyMMdd);
                xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS1].Value = SelectedCompany.CADDRESS1;
                xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS2].Value = SelectedCompany.CADDRESS2;
                xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS3].Value = SelectedCompany.CADDRESS3;
                xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS4].Value = SelectedCompany.CCOMPANYCITYSTATEPIN;
                xtraReport.Parameters[AppConstants.PARAM_COMPANYNAME].Value = SelectedCompany.CCOMPANYNAME.ToUpper();

                xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS5].Value =
                  (SelectedCompany.CTELEPHONE.Trim() != "" ? string.Format(AppConstants.STR_TEL, SelectedCompany.CTELEPHONE.Trim()) : "")
                                    + (string.IsNullOrWhiteSpace(SelectedCompany.CFAX.Trim()) != true ? string.Format(AppConstants.STR_FAX, SelectedCompany.CFAX.Trim()) : "")
                                    + (string.IsNullOrWhiteSpace(SelectedCompany.CEMAIL.Trim()) != true ? string.Format(AppConstants.STR_EMAIL, SelectedCompany.CEMAIL.Trim()) : "")
                                    + (string.IsNullOrWhiteSpace(SelectedCompany.CWEBSITE.Trim()) != true ? AppConstants.STR_WEB + SelectedCompany.CWEBSITE.Trim() : "");

                xtraReport.Parameters[AppConstants.PARAM_REGISTERED_OFFICE].Value = (string.IsNullOrEmpty(SelectedCompany.DSTREGDDATE.Date.GetString().Trim()) || SelectedCompany.DSTREGDDATE.Date.GetString().Trim() == AppConstants.STR_EMPTY_DATETIME) ? string.Empty : AppConstants.STR_DST_REGOFFICE + SelectedCompany.DSTREGDDATE.Date.GetString().Trim();

                xtraReport.Parameters[AppConstants.PARAM_REGISTERED_OFFICE2].Value = (string.Format(((SelectedCompany.CITPANNUMBER.Trim() != "") ? string.Format(AppConstants.STR_ITPAN, SelectedCompany.CITPANNUMBER.Trim()) : "")

                                                                                    + ((SelectedCompany.CCIN.Trim() != "") ? string.Format(AppConstants.STR_CIN, SelectedCompany.CCIN.Trim()) : "")));

                // In this branch the window is always CLOSING_LETTER, so the all-exceptional test
                // is false. The N-variant equals IsLedger as 1 or 0, and the other ledger
                // parameter is 0.
                xtraReport.Parameters[AppConstants.PARAM_NWITHLEDGERS].Value = (CurrWindowType != WindowType.ALL_EXCEPTIONAL_TRANSACTION_HOLDING && _ReportData.IsLedger) ? 1 : 0;
                xtraReport.Parameters[AppConstants.PARAM_WITHLEDGERS].Value = (CurrWindowType == WindowType.ALL_EXCEPTIONAL_TRANSACTION_HOLDING && _ReportData.IsLedger) ? 1 : 0;
                xtraReport.Parameters["ReportFormatImageLogo"].Value = Company.Parameters.NReportTop;
                xtraReport.Parameters[AppConstants.PARAM_NHTMLPASSWORD].Value = Company.Parameters.NHTMLPASSWORD;
                xtraReport.Parameters[AppConstants.PARAM_HMISIGNATURE].Value = HMIFormat;
                xtraReport.Parameters[AppConstants.PARAM_HMISIGNATURE1].Value = HMIFormat1;
                // Letter texts filled by the client-status reply, or edited on screen, are passed
                // through unchanged.
                xtraReport.Parameters[AppConstants.PARAM_SECIALMSG].Value = _ReportData.cSecialMsg;
                xtraReport.Parameters[AppConstants.PARAM_COVERMSG].Value = _ReportData.CCoverMsg;
                xtraReport.Parameters[AppConstants.PARAM_CONSECIALMSG].Value = _ReportData.cConSecialMsg;
                xtraReport.Parameters[AppConstants.PARAM_ANNEXURESUBJECT].Value = _ReportData.CAnnexSubject;
                xtraReport.Parameters[AppConstants.PARAM_ANNEXUREMSG].Value = _ReportData.CAnnextureMsg;
                xtraReport.Parameters[AppConstants.PARAM_CDIGITASIGNMSG].Value = Company.Parameters.CDIGITALSIGNMSG;
                // The company name in upper case is printed as the signing authority.
                xtraReport.Parameters[AppConstants.PARAM_AUTORITYSIGN].Value = SelectedCompany.CCOMPANYNAME.ToUpper();
                // The signatory object can be replaced by a missing entry from the reply. When it
                // is null, the two signatory parameters are not set.
                if (reportAutority!=null)
                {
                    xtraReport.Parameters[AppConstants.PARAM_AUTHORISEDSIGNATORY].Value = reportAutority.CAUTHORISEDSIGNATORY;
                    xtraReport.Parameters[AppConstants.PARAM_PRINTSIGNATURE].Value = reportAutority.CPRINTSIGNATURE;
                }
                ReportModel rpt = null;
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.DIGITAL)
                    rpt = new ReportModel(xtraReport, _ReportData.REPORTOUTPUTTYPE, RptLists, this, responce, null, _ReportData.IsMultipleDigital ? AppConstants.Default_Value_True : AppConstants.Default_Value_False);
                else
                    rpt = new ReportModel(xtraReport, _ReportData.REPORTOUTPUTTYPE, RptLists, this, responce);

                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PRINT)
                {
                    var content = rpt;
                    AddTabItem(content, ReportNames.TRANSACTION_HOLDING_REPORT.GetStringValue() + ++count);
                    IsLoading = false;
                }
                RptLists = null;
                xtraReport = null;

            }
            else
            {
                // The all-window types print the from/to range as their transaction period. They
                // copy it here as well as in FnSetDefaultValues.
                if (CurrWindowType == WindowType.ALL_TRANSACTION_HOLDING_REPORT || CurrWindowType == WindowType.ALL_EXCEPTIONAL_TRANSACTION_HOLDING)
                {
                    _ReportData.DTRANSFROMDATE = _ReportData.DFROMDATE;
                    _ReportData.DTRANSTODATE = _ReportData.DTODATE;
                }

                RptAllTransHoldingReport xtraReport = new RptAllTransHoldingReport();
                xtraReport.Parameters[RptAllTransHoldingReport.PARAMS.DYNAMICOBJECT].Value = _ReportData;
                xtraReport.Parameters[AppConstants.ReportParam_NDPID].Value = Company.Current.NDPID;
                xtraReport.Parameters[AppConstants.PARAM_CFROMCLIENTNAME].Value = FileNameOfTheReport;
                xtraReport.Parameters[AppConstants.PARAM_CTOCLIENTNAME].Value = savePath;
                xtraReport.Parameters[AppConstants.PARAM_IS_WITH_NO_HOLDING].Value = _ReportData.IsNoHolding;
                xtraReport.Parameters[AppConstants.PARAM_IS_WITH_NO_TRANS].Value = _ReportData.IsNoHoldTran;
                xtraReport.Parameters[AppConstants.PARAM_PRINTBRANCH_NAME].Value = Company.Parameters.CPrintBranchName == null ? AppConstants.STRING_EMPTY : Company.Parameters.CPrintBranchName;
                xtraReport.Parameters[AppConstants.PARAM_PRINTFAMILY_NAME].Value = Company.Parameters.CPrintFamilyName == null ? AppConstants.STRING_EMPTY : Company.Parameters.CPrintFamilyName;
                xtraReport.Parameters[AppConstants.PARAM_FDATE].Value = _ReportData.DTRANSTODATE.ToString(AppConstants.DATEFORMAT_yyyyMMdd);
                xtraReport.Parameters[AppConstants.PARAM_TDATE].Value = _ReportData.DTRANSFROMDATE.ToString(AppConstants.DATEFORMAT_yyyyMMdd);
                xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS1].Value = SelectedCompany.CADDRESS1;
                xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS2].Value = SelectedCompany.CADDRESS2;
                xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS3].Value = SelectedCompany.CADDRESS3;
                xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS4].Value = SelectedCompany.CCOMPANYCITYSTATEPIN;
                xtraReport.Parameters[AppConstants.PARAM_COMPANYNAME].Value = SelectedCompany.CCOMPANYNAME.ToUpper();

                xtraReport.Parameters[AppConstants.PARAM_COMPANYADDRESS5].Value =
                  (SelectedCompany.CTELEPHONE.Trim() != "" ? string.Format(AppConstants.STR_TEL, SelectedCompany.CTELEPHONE.Trim()) : "")
                                    + (string.IsNullOrWhiteSpace(SelectedCompany.CFAX.Trim()) != true ? string.Format(AppConstants.STR_FAX, SelectedCompany.CFAX.Trim()) : "")
                                    + (string.IsNullOrWhiteSpace(SelectedCompany.CEMAIL.Trim()) != true ? string.Format(AppConstants.STR_EMAIL, SelectedCompany.CEMAIL.Trim()) : "")
                                    + (string.IsNullOrWhiteSpace(SelectedCompany.CWEBSITE.Trim()) != true ? AppConstants.STR_WEB + SelectedCompany.CWEBSITE.Trim() : "");

                xtraReport.Parameters[AppConstants.PARAM_COMPANYPREPRINT].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? AppConstants.STRING_EMPTY : Company.Parameters.CPrePrinted;
                xtraReport.Parameters[AppConstants.PARAM_REGISTERED_OFFICE].Value = (string.IsNullOrEmpty(SelectedCompany.DSTREGDDATE.Date.GetString().Trim()) || SelectedCompany.DSTREGDDATE.Date.GetString().Trim() == AppConstants.STR_EMPTY_DATETIME) ? string.Empty : AppConstants.STR_DST_REGOFFICE + SelectedCompany.DSTREGDDATE.Date.GetString().Trim();

                xtraReport.Parameters[AppConstants.PARAM_REGISTERED_OFFICE2].Value = (string.Format(((SelectedCompany.CITPANNUMBER.Trim() != "") ? string.Format(AppConstants.STR_ITPAN, SelectedCompany.CITPANNUMBER.Trim()) : "")

                                                        + ((SelectedCompany.CCIN.Trim() != "") ? string.Format(AppConstants.STR_CIN, SelectedCompany.CCIN.Trim()) : "")));

                // At most one of the two ledger flags is 1. All-exceptional with ledger sets the
                // first, any other window with ledger sets the second, and without ledger both are
                // 0.
                xtraReport.Parameters[AppConstants.PARAM_WITHLEDGERS].Value = (CurrWindowType == WindowType.ALL_EXCEPTIONAL_TRANSACTION_HOLDING && _ReportData.IsLedger) ? 1 : 0;
                xtraReport.Parameters[AppConstants.PARAM_NWITHLEDGERS].Value = (CurrWindowType != WindowType.ALL_EXCEPTIONAL_TRANSACTION_HOLDING && _ReportData.IsLedger) ? 1 : 0;
                // The logo-height parameter takes the company's top-of-report setting.
                xtraReport.Parameters[RptAllTransHoldingReport.PARAMS.PDF_LOGO_HEIGHT].Value = Company.Parameters.NReportTop;
                xtraReport.Parameters[AppConstants.PARAM_NHTMLPASSWORD].Value = Company.Parameters.NHTMLPASSWORD;
                xtraReport.Parameters[AppConstants.PARAM_CDIGITASIGNMSG].Value = Company.Parameters.CDIGITALSIGNMSG;
                xtraReport.Parameters[AppConstants.PARAM_HMISIGNATURE].Value = HMIFormat;
                xtraReport.Parameters[AppConstants.PARAM_HMISIGNATURE1].Value = HMIFormat1;
                ReportModel rpt = null;
                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.DIGITAL)
                    rpt = new ReportModel(xtraReport, _ReportData.REPORTOUTPUTTYPE, RptLists, this, responce, null, _ReportData.IsMultipleDigital ? AppConstants.Default_Value_True : AppConstants.Default_Value_False);
                else
                    rpt = new ReportModel(xtraReport, _ReportData.REPORTOUTPUTTYPE, RptLists, this, responce);

                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.PRINT)
                {
                    var content = rpt;
                    AddTabItem(content, ReportNames.TRANSACTION_HOLDING_REPORT.GetStringValue() + ++count);
                    IsLoading = false;
                }
                RptLists = null;
                xtraReport = null;
            }
        }

        /// <summary>
        /// Fills the run-time fields the service and builders need. It must run before
        /// ProceedToGetData. Single throws unless exactly one company has the report's firm number.
        /// </summary>
        public void FnSetDefaultValues()
        {

            SelectedCompany = Data.Companies.Single(C => C.NFIRMNUMBER == _ReportData.NFIRMNUMBER);
            _ReportData.SetCompany(SelectedCompany);
            _ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // Run date and time are printed only when the company parameter equals
            // Default_Value_True.
            _ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == AppConstants.Default_Value_True ? true : false;

            // Re-applies the per-window date copies and option at run time, so edits made after
            // setup reach the request.
            switch (CurrWindowType)
            {
                case WindowType.CLOSING_LETTER:
                    _ReportData.dAcCloseFromDate = _ReportData.DFROMDATE;
                    _ReportData.dAcCloseToDate = _ReportData.DTODATE;
                    _ReportData.cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_NO_HOLD;
                    break;
                case WindowType.ALL_EXCEPTIONAL_TRANSACTION_HOLDING:
                    _ReportData.DTRANSFROMDATE = _ReportData.DFROMDATE;
                    _ReportData.DTRANSTODATE = _ReportData.DTODATE;
                    _ReportData.cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_ALL_EXCEPTIONAL;
                    break;
                case WindowType.ALL_TRANSACTION_HOLDING_REPORT:
                    _ReportData.DTRANSFROMDATE = _ReportData.DFROMDATE;
                    _ReportData.DTRANSTODATE = _ReportData.DTODATE;
                    _ReportData.cOption = AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_ALL_TRANSACTION;
                    break;
                case WindowType.EXCEPTIONAL_TRANSACTION_HOLDING_REPORT:
                    // For exceptional option TWO, the open-date range takes the transaction dates
                    // at run time. The selection handler's earlier copy of the from/to dates is
                    // overwritten.
                    if (_ReportData.cOption == AppConstants.TRANSACTION_HOLDING_REPORT_C_OPTION_TWO)
                    {
                        _ReportData.dAcOpenFromDate = _ReportData.DTRANSFROMDATE;
                        _ReportData.dAcOpenToDate = _ReportData.DTRANSTODATE;
                    }
                    break;
            }

        }

        /// <summary>
        /// Returns how many clients the UDS selection holds, and builds the pipe-joined UDSClients
        /// string. Imported clients only report 1 or 0, depending on whether that string is
        /// non-blank. Neither mode returns 0.
        /// </summary>
        private int GetAllSelectedClinets()
        {
            if (_ReportData.IsImportedClient)
            {
                if (!string.IsNullOrWhiteSpace(_ReportData.UDSClients))
                {
                    return 1;
                }
                return 0;
            }
            if (_ReportData.UDS)
            {
                // Three selected clients produce one UDS_CLIENTS-formatted string holding the
                // three BoIds joined by PIPE, and the method returns 3. An empty collection
                // returns 0 and leaves UDSClients as it was.
                if (UDSClientSelection.UDSClientCollection.Count > 0)
                {
                    _ReportData.UDSClients = string.Format(AppConstants.UDS_CLIENTS, string.Join(AppConstants.PIPE, (from s in UDSClientSelection.UDSClientCollection
                                                                                                                     select s.cClientBoId).ToArray()));
                }
                return UDSClientSelection.UDSClientCollection.Count;
            }
            return 0;


        }


        /// <summary>
        /// Sends the serialized parameters and the window type, with no user state. In the DOS
        /// branch the stream therefore starts as null and is later taken from the save dialog.
        /// </summary>
        void ProceedToGetData()
        {
            IsLoading = true;
            proxyGetData.GetDataForClientTranStReportAsync(Decompressor.Serialize(_ReportData), CurrWindowType, null);
        }

        /// <summary>
        /// Enables the valuation date and client-type combo only while valuation is checked. A null
        /// value leaves both as they are.
        /// </summary>
        private void chkValuation_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    ddpValuationDate.IsEnabled = (bool)e.NewValue;
                    cboClientTypes.IsEnabled = (bool)e.NewValue;
                    return;
                }
            }
            if (e.NewValue != null && (bool)e.NewValue == false)
            {
                ddpValuationDate.IsEnabled = (bool)e.NewValue;
                cboClientTypes.IsEnabled = (bool)e.NewValue;
            }
        }

        /// <summary>
        /// Captures the slider and attaches its change handler, then detaches itself so a later
        /// Loaded event cannot attach the handler a second time.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            chkSlider = (CheckEdit)sender;
            chkSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            chkSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        /// <summary>
        /// Asks for confirmation before a switch would discard entered data. A filled client-range
        /// field goes to the right-side dialog; a non-empty UDS candidate list goes to the
        /// left-side dialog. With neither, the switch applies at once; otherwise it waits for the
        /// dialog's answer.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                return;
            }
            chkSlider = (CheckEdit)sender;
            if (!string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) || !string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) ||
                !string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTNAME))
            {
                messageClosedHandler = new EventHandler(CheckRightSideClinetsForm_Closed);
                MyMessageHelper.Closed += messageClosedHandler;
                MyMessageHelper.ShowConfirmation(AppMessages.VALIDATION_CLIENT);
                return;
            }
            if (SelectedClients != null)
            {
                if (SelectedClients.Count > 0)
                {
                    messageClosedHandler = new EventHandler(CheckLeftSideClinetsForm_Closed);
                    MyMessageHelper.Closed += messageClosedHandler;
                    MyMessageHelper.ShowConfirmation(AppMessages.INFOMSG_REMOVE_UDSCLIENT);
                    return;
                }
            }
            ChkNormalAdvancedSliderChanged();
        }


        /// <summary>
        /// Detaches first so this handler runs for this dialog only. Yes applies the switch and
        /// clears and deactivates the client details. No resets the slider to unchecked with its
        /// handler detached, so the reset does not ask again.
        /// </summary>
        private void CheckRightSideClinetsForm_Closed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= messageClosedHandler;
            messageClosedHandler = null;

            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                ChkNormalAdvancedSliderChanged();
                ClientDetails.ClearAll();
                ClientDetails.IsActive(false);
            }
            else
            {
                chkSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                chkSlider.IsChecked = false;
                chkSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            }
        }

        /// <summary>
        /// Yes clears the pipe-joined UDS list and applies the switch. No sets the slider back to
        /// checked with its handler detached, so the reset does not open the dialog again.
        /// </summary>
        private void CheckLeftSideClinetsForm_Closed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= messageClosedHandler;
            messageClosedHandler = null;

            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                _ReportData.UDSClients = string.Empty;
                ChkNormalAdvancedSliderChanged();
            }
            else
            {
                chkSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                chkSlider.IsChecked = true;
                chkSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            }
        }
        /// <summary>
        /// Only a search row whose identity is the UDS search key starts a client search. Other
        /// identities are ignored.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == AppMessages.SEARCHING_UDS_DATA)
            {
                ClientDetails_FromSearchClicked(AppMessages.SEARCHING_UDS_DATA);
            }
        }

        /// <summary>
        /// Clears Metadata on every candidate whose BoId matches the deleted row.
        /// </summary>
        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                var row = e.Row as SelectedClientSC;
                if (SelectedClients != null)
                    SelectedClients.Where(x => x.cClientBoId == row.cClientBoId).ToList().ForEach(x => x.Metadata = false);
            }
        }

        /// <summary>
        /// The search control's name becomes the search key passed through the lazy-load path.
        /// </summary>
        private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ClientDetails_FromSearchClicked(((MySimpleSearchEdit)sender).Name);
        }

        private void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
        {
            ClientDetails_FromSearchClicked(AppMessages.SEARCHING_UDS_DATA);
        }

        /// <summary>
        /// Turning UDS on loads the clients or filters the cache with the UDS key. Turning it off
        /// checks the client panel's select-all box. A null value does nothing.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    if (ClientDetails.ActualClients == null)
                    {
                        ClientDetails_FromSearchClicked(AppMessages.SEARCHING_UDS_DATA);
                    }
                    else
                    {
                        ClientSearchFiltering(AppMessages.SEARCHING_UDS_DATA);
                    }

                }
                else
                {
                    ClientDetails.chkAll.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// F2 in the BOID column starts a UDS client search. Negative row handles, such as no
        /// focused row, are ignored.
        /// </summary>
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (UDSClientSelection.dgvUDSSearchView.FocusedRowHandle < 0) return;
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (UDSClientSelection.dgUDSSearchView.CurrentColumn.FieldName == MyFieldConstant.BOID)
                {
                    ClientDetails_FromSearchClicked(AppMessages.SEARCHING_UDS_DATA);
                }
            }
        }

        /// <summary>
        /// Applies the slider state to the sorting flags and the UDS panel. Both states set NONE
        /// and clear CODE and ALPHA, so ClientSearchFiltering does not sort afterwards.
        /// </summary>
        private void ChkNormalAdvancedSliderChanged()
        {
            if (chkSlider == null)
            {
                return;
            }
            // Unchecked turns UDS off, cancels grid editing and plays the hide animation.
            if (!chkSlider.IsChecked.Value)
            {
                _ReportData.UDS = false;
                _ReportData.NONE = true;
                _ReportData.CODE = false;
                _ReportData.ALPHA = false;
                UDSClientSelection.dgvUDSSearchView.CancelEditExtended();
                (Resources["HideUDS"] as Storyboard).Begin();
                return;
            }
            _ReportData.UDS = true;
            _ReportData.NONE = true;
            _ReportData.CODE = false;
            _ReportData.ALPHA = false;
            // Checked starts from an empty UDS collection, puts the grid into edit mode and plays
            // the show animation.
            UDSClientSelection.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
            UDSClientSelection.dgvUDSSearchView.BeginEditExtended();
            (Resources["ShowUDS"] as Storyboard).Begin();
        }

        /// <summary>
        /// The ledger date picker is enabled exactly while the ledger checkbox is checked. A null
        /// value changes nothing.
        /// </summary>
        private void chkLedger_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    ddpLedgerDate.IsEnabled = (bool)e.NewValue;
                    return;
                }
            }
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    ddpLedgerDate.IsEnabled = (bool)e.NewValue;
                }
            }

        }

        /// <summary>
        /// Only a true value enables the letter-messages group and the valuation-type combo. False
        /// or null disables both.
        /// </summary>
        private void CloseLetter_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    grpLetterMessages.IsEnabled = true;
                    cboValuationType.IsEnabled = true;
                    return;
                }
            }

            grpLetterMessages.IsEnabled = false;
            cboValuationType.IsEnabled = false;

        }

        /// <summary>
        /// The ledger date must fall within the company's start and end dates, both inclusive. An
        /// empty value returns without setting the validation result.
        /// </summary>
        private void ddpLedgerDate_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.Value)))
            {
                if ((DateTime)e.Value < Company.Current.DSTARTDATE || (DateTime)e.Value > Company.Current.DENDDATE)
                {
                    e.IsValid = false;
                    e.ErrorContent = AppMessages.VALIDATION_FROMTO_YEAR_PERIOD_INVALID;
                    return;
                }
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        #endregion


        #region IBaseControl

        /// <summary>
        /// Returns the title for the window type and also sets TabHeader, which GenerateReports
        /// uses in the client-list title. An unhandled window type returns an empty string.
        /// </summary>
        public string GetTitle()
        {
            string strTitle = string.Empty;
            switch (CurrWindowType)
            {
                case WindowType.TRANSACTION_HOLDING_REPORT:
                    strTitle = AppTitle.TRANSACTION_HOLDING_REPORT;
                    this.TabHeader = AppTitle.TRANSACTION_HOLDING_REPORT;
                    break;
                case WindowType.EXCEPTIONAL_TRANSACTION_HOLDING_REPORT:
                    strTitle = AppTitle.EXCEPTIONAL_TRANSACTION_HOLDING_REPORT;
                    this.TabHeader = AppTitle.EXCEPTIONAL_TRANSACTION_HOLDING_REPORT;
                    break;
                case WindowType.ALL_TRANSACTION_HOLDING_REPORT:
                    strTitle = AppTitle.ALL_TRANSACTION_HOLDING_REPORT;
                    this.TabHeader = AppTitle.ALL_TRANSACTION_HOLDING_REPORT;
                    break;
                case WindowType.ALL_EXCEPTIONAL_TRANSACTION_HOLDING:
                    strTitle = AppTitle.ALL_EXCEPTIONAL_TRANSACTION_HOLDING;
                    this.TabHeader = AppTitle.ALL_EXCEPTIONAL_TRANSACTION_HOLDING;
                    break;
                case WindowType.CLOSING_LETTER:
                    strTitle = AppTitle.CLOSING_LETTER;
                    this.TabHeader = AppTitle.CLOSING_LETTER;
                    break;
            }
            return strTitle;
        }

        /// <summary>
        /// This control supplies no CRUD operations control.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// No backstage control is supplied either.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        /// <summary>
        /// Multi-DP companies start focus on the destination combo; other companies start on the
        /// all-clients option.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return reportSelectionCriteria.cmbDestination;
                else
                    return reportSelectionCriteria.rbAll;
            }
        }

        /// <summary>
        /// No Excel export parameters are supplied.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion


        #region Service Callbacks
        /// <summary>
        /// Handles the single client-status reply. It fills the status combo, picks the first
        /// status as the default and, for the closing letter, preloads the four letter texts for
        /// that status. On error it clears the loading state and shows the service error.
        /// </summary>
        private void MainReport_GetClientstatusDataCompleted(object sender, GetClientstatusDataCompletedEventArgs e)
        {
            // Detaches itself, so this handler runs for one reply only.
            proxyGetData.GetClientstatusDataCompleted -= new EventHandler<GetClientstatusDataCompletedEventArgs>(MainReport_GetClientstatusDataCompleted);
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            ComboBoxSource cSource = container.GetSourceOfType<ComboBoxSource>(0);


            if (CurrWindowType == WindowType.CLOSING_LETTER)
            {
                // The closing letter keeps only the "closed" and "all" status entries.
                cSource.RemoveAll(x => x.CValueMember != AppMessages.CLOSED_CLIENT_CVALUE_MEMBER && x.CValueMember != AppMessages.ALL_CLIENT_CVALUE_MEMBER);
                cboClientStatus.ItemsSource = cSource;
            }
            else
            {
                cboClientStatus.ItemsSource = cSource;
            }
            if (cSource != null)
            {
                if (cSource.Count > 0)
                {
                    // The first remaining entry's value becomes the report's client status. It
                    // also chooses which letter texts load below.
                    _ReportData.CCLIENTSTATUS = cSource.Select(x => x.CValueMember).FirstOrDefault();
                }
            }

            cboClientStatus.SelectedIndex = 0;
            // Takes the first list of letter messages in the container.
            msgCollection = container.GetSourceOfType<List<LetterReportMessageSC>>(0);

            LetterReportMessageSC selectedMsg = null;

            if (CurrWindowType == WindowType.CLOSING_LETTER)
            {
                string clientStatus = _ReportData.CCLIENTSTATUS;

                // Each status maps four message codes for the report's firm to the annexure
                // message, cover message, annexure subject and continuation special message: 4, 5,
                // 6 and 26 for "all", and 7, 8, 9 and 27 for "closed". A missing code leaves that
                // text null.
                switch (clientStatus)
                {
                    case AppMessages.ALL_CLIENT_CVALUE_MEMBER:
                        selectedMsg = msgCollection.Where(x => x.NFIRMNUMBER == _ReportData.NFIRMNUMBER && x.NCODE == 4).FirstOrDefault();
                        _ReportData.CAnnextureMsg = selectedMsg?.CCODEDATA;

                        selectedMsg = msgCollection.Where(x => x.NFIRMNUMBER == _ReportData.NFIRMNUMBER && x.NCODE == 5).FirstOrDefault();
                        _ReportData.CCoverMsg = selectedMsg?.CCODEDATA;

                        selectedMsg = msgCollection.Where(x => x.NFIRMNUMBER == _ReportData.NFIRMNUMBER && x.NCODE == 6).FirstOrDefault();
                        _ReportData.CAnnexSubject = selectedMsg?.CCODEDATA;

                        selectedMsg = msgCollection.Where(x => x.NFIRMNUMBER == _ReportData.NFIRMNUMBER && x.NCODE == 26).FirstOrDefault();
                        _ReportData.cConSecialMsg = selectedMsg?.CCODEDATA;
                        break;

                    case AppMessages.CLOSED_CLIENT_CVALUE_MEMBER:
                        selectedMsg = msgCollection.Where(x => x.NFIRMNUMBER == _ReportData.NFIRMNUMBER && x.NCODE == 7).FirstOrDefault();
                        _ReportData.CAnnextureMsg = selectedMsg?.CCODEDATA;

                        selectedMsg = msgCollection.Where(x => x.NFIRMNUMBER == _ReportData.NFIRMNUMBER && x.NCODE == 8).FirstOrDefault();
                        _ReportData.CCoverMsg = selectedMsg?.CCODEDATA;

                        selectedMsg = msgCollection.Where(x => x.NFIRMNUMBER == _ReportData.NFIRMNUMBER && x.NCODE == 9).FirstOrDefault();
                        _ReportData.CAnnexSubject = selectedMsg?.CCODEDATA;

                        selectedMsg = msgCollection.Where(x => x.NFIRMNUMBER == _ReportData.NFIRMNUMBER && x.NCODE == 27).FirstOrDefault();
                        _ReportData.cConSecialMsg = selectedMsg?.CCODEDATA;
                        break;
                }



            }
            IsLoading = false;
            cboClientStatus.SelectedIndex = 0;
        }



        /// <summary>
        /// Receives the client list requested by the first search. The search key comes back as
        /// user state, so the original search continues once the list is cached. A null list shows
        /// DATA_NOT_FOUND and leaves the cache empty, so the next search asks again.
        /// </summary>
        private void _MainReportSrvClient_GetListForTranHoldReportCompleted(object sender, GetListForTranHoldReportCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            string key = e.UserState as string;
            ClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            if (ClientDetails.ActualClients != null)
            {
                ClientSearchFiltering(key);
            }
            else
            {
                ShowInformation(AppMessages.DATA_NOT_FOUND);
            }
        }

        /// <summary>
        /// Handles the report data reply. DOS output writes a text file; every other output type
        /// builds responses and renders them. A null container does nothing further.
        /// </summary>
        private void _MainReportSrvClient_GetDataForClientTranStReportCompleted(object sender, GetDataForClientTranStReportCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (container != null)
                {
                    Stream stream = null;
                    // For DOS output the user confirms, then picks a file. Rows are written only
                    // when the window's list is non-empty. Cancelling the dialog clears the stream
                    // and the loading state, and answering No does nothing more.
                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.DOS)
                    {
                        stream = (Stream)e.UserState;
                        messageClosedHandler = (obj, arg) =>
                        {
                            MyMessageHelper.Closed -= messageClosedHandler;
                            messageClosedHandler = null;
                            if (MyMessageHelper.DialogResult.GetValueOrDefault())
                            {
                                SaveFileDialog dialog = new SaveFileDialog { FileName = _ReportData.CFILENAME };
                                dialog.Filter = AppConstants.FILTER_DIALOG;
                                bool? isSelected = dialog.ShowDialog();
                                if (isSelected != null)
                                {
                                    if (isSelected.Value)
                                    {
                                        dialog.DefaultExt = AppConstants.DOT_TXT;
                                        stream = dialog.OpenFile();
                                        // The exceptional window reads its exception list; other
                                        // windows read the transaction list. Both use the same DOS
                                        // writer, which receives the whole container and the
                                        // window type.
                                        if (CurrWindowType == WindowType.EXCEPTIONAL_TRANSACTION_HOLDING_REPORT)
                                        {
                                            List<ExceptionHoldTransSC> RptLists = container.GetSourceOfKey(AppConstants.KEY_EXCEPTION_HOLD_LIST) as List<ExceptionHoldTransSC>;
                                            if (RptLists != null)
                                            {
                                                if (RptLists.Count > 0)
                                                {
                                                    ExceptionalTransHoldingReportDOS dos = new ExceptionalTransHoldingReportDOS(RptLists.Count, this);
                                                    dos.PrintDOSFile(container, stream, _ReportData, CurrWindowType);
                                                }

                                            }
                                        }

                                        else
                                        {

                                            List<TranMainSC> RptLists = container.GetSourceOfKey(AppConstants.KEY_TRAN_MAIN_LIST) as List<TranMainSC>;
                                            if (RptLists != null)
                                            {
                                                if (RptLists.Count > 0)
                                                {
                                                    ExceptionalTransHoldingReportDOS dos = new ExceptionalTransHoldingReportDOS(RptLists.Count, this);
                                                    dos.PrintDOSFile(container, stream, _ReportData, CurrWindowType);
                                                }

                                            }
                                        }
                                        return;
                                    }
                                }
                                stream = null;
                                IsLoading = false;
                            }
                        };
                        MyMessageHelper.Closed += messageClosedHandler;
                        MyMessageHelper.ShowConfirmation(AppMessages.TOCONFIRM_FILETOOPEN);
                    }
                    else
                    {
                        // The window's config class splits the rows into per-report responses. The
                        // signature formats are read here, and the closing-letter signatory is
                        // replaced from the reply.
                        string savepath;
                        if (CurrWindowType == WindowType.EXCEPTIONAL_TRANSACTION_HOLDING_REPORT)
                        {
                            List<ExceptionHoldTransSC> exceptionList = container.GetSourceOfKey(AppConstants.KEY_EXCEPTION_HOLD_LIST) as List<ExceptionHoldTransSC>;
                            ExceptionHoldingReportConfig config = new ExceptionHoldingReportConfig();
                            responce = config.ExceptionHoldingReportConfiguration(exceptionList, _ReportData);
                            HMIFormat = container.GetSourceOfKey(AppConstants.KEY_EXCEPTION_HMI_FORMAT) as string;
                        }
                        else
                        {
                            TransactionHoldExcHoldConfig config = new TransactionHoldExcHoldConfig();
                            List<TranMainSC> tranList = container.GetSourceOfKey(AppConstants.KEY_TRAN_MAIN_LIST) as List<TranMainSC>;
                            responce = config.TransactionHoldExcHoldReportConfiguration(tranList, _ReportData);
                            HMIFormat1 = container.GetSourceOfKey(AppConstants.KEY_HMI_FORMAT1) as string;
                            HMIFormat = container.GetSourceOfKey(AppConstants.KEY_HMI_FORMAT) as string;
                            if (CurrWindowType == WindowType.CLOSING_LETTER)
                            {
                                reportAutority = container.GetSourceOfType<ReportAuthoriseSignNameSC>(0);
                            }
                        }
                        IsLoading = false;
                        savepath = string.Empty;
                        // Digital and HTML output need a target folder. The name picked in the
                        // save dialog becomes a new folder if nothing exists under it, an existing
                        // file's parent folder is used, and an existing folder is used as it is.
                        // Cancelling generates nothing.
                        if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.DIGITAL || _ReportData.REPORTOUTPUTTYPE == ReportOutputType.HTML)
                        {
                            // The proposed name combines CFILENAME with the current time through
                            // FILENAME_WITH_DATETIME.
                            string strfileName = string.Format(AppConstants.FILENAME_WITH_DATETIME, _ReportData.CFILENAME, DateTime.Now);
                            SaveFileDialog browserd = new SaveFileDialog { FileName = strfileName };
                            if (browserd.ShowDialog().GetValueOrDefault())
                            {
                                if (!Directory.Exists(browserd.FileName) && !System.IO.File.Exists(browserd.FileName))
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(browserd.FileName);
                                    savepath = browserd.FileName;
                                }
                                else
                                {
                                    savepath = System.IO.File.Exists(browserd.FileName) ? Path.GetDirectoryName(browserd.FileName) : browserd.FileName;
                                }

                                GenerateReports(savepath);
                            }
                        }
                        else
                        {
                            // Print and other output types need no folder and render with a null
                            // path.
                            GenerateReports(null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renders each response. A MAINTABLE response becomes a client-list report for non-digital
        /// output and is skipped for digital. Every other response goes to the window's builder.
        /// </summary>
        private void GenerateReports(string savePath = null)
        {
            int i = 1;
            foreach (ReportServiceResponse serviceResponse in responce)
            {
                if (serviceResponse.Identity == ReportIdentity.MAINTABLE)
                {
                    if (_ReportData.REPORTOUTPUTTYPE != ReportOutputType.DIGITAL)
                    {
                        ReportModel rpt = new ReportModel();
                        // The client-list title joins the tab header with the transaction from/to
                        // dates in yyyyMMdd form.
                        rpt.CallXtraReportClientlist(serviceResponse.DataList as List<ReportClientListSC>, savePath, serviceResponse.FileName, _ReportData, SelectedCompany, this, responce, currentSubject, AppConstants.STR_CLIENTLIST_TITLE + TabHeader.Trim() + AppConstants.STR_CLIENTLIST_FROM + _ReportData.DTRANSFROMDATE.ToString(AppConstants.DATEFORMAT_yyyyMMdd) + AppConstants.STR_CLIENTLIST_TO + _ReportData.DTRANSTODATE.ToString(AppConstants.DATEFORMAT_yyyyMMdd));
                    }
                    continue;
                }

                if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.DIGITAL)
                {
                    // Multiple-digital output puts each non-main response in its own numbered
                    // subfolder. For responses MAINTABLE, A and B, A goes to folder 1 and B to
                    // folder 2, because only those responses advance the counter.
                    if (_ReportData.IsMultipleDigital)
                    {
                        if (!Directory.Exists(savePath + AppConstants.BACK_SLASH + i))
                        {
                            DirectoryInfo di = Directory.CreateDirectory(savePath + AppConstants.BACK_SLASH + i);
                        }
                        if (CurrWindowType == WindowType.EXCEPTIONAL_TRANSACTION_HOLDING_REPORT)
                        {

                            RptExcepthhold(serviceResponse.DataList as List<ExceptionHoldTransSC>, savePath + AppConstants.BACK_SLASH + i.ToString().Trim(), serviceResponse.FileName);
                        }
                        else
                        {

                            RptTransanctionHold(serviceResponse.DataList as List<TranMainSC>, savePath + AppConstants.BACK_SLASH + i.ToString().Trim(), serviceResponse.FileName);
                        }
                        i++;
                        continue;
                    }


                }
                // Single-folder digital output and all other types pass the same path, or null, to
                // the builder.
                if (CurrWindowType == WindowType.EXCEPTIONAL_TRANSACTION_HOLDING_REPORT)
                {

                    RptExcepthhold(serviceResponse.DataList as List<ExceptionHoldTransSC>, savePath, serviceResponse.FileName);
                }
                else
                {
                    RptTransanctionHold(serviceResponse.DataList as List<TranMainSC>, savePath, serviceResponse.FileName);

                }

            }

        }
        #endregion




        /// <summary>
        /// Aborts the service client, detaches the handlers this control attached and drops its
        /// references to controls and data. The control cannot be used after this runs.
        /// </summary>
        public void Dispose()
        {

            if (proxyGetData != null)
            {
                proxyGetData.Abort();
                proxyGetData.GetListForTranHoldReportCompleted -= new EventHandler<GetListForTranHoldReportCompletedEventArgs>(_MainReportSrvClient_GetListForTranHoldReportCompleted);
                proxyGetData.GetDataForClientTranStReportCompleted -= new EventHandler<GetDataForClientTranStReportCompletedEventArgs>(_MainReportSrvClient_GetDataForClientTranStReportCompleted);
                this.proxyGetData = null;
            }
            UDSClientSelection.chkUDS.EditValueChanged -= new EditValueChangedEventHandler(chkUDS_EditValueChanged);
            UDSClientSelection.OnRowDelete -= UDSControl_OnRowDelete;
            UDSClientSelection.dgvUDSSearchView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvUDSSearchView_PreviewKeyPressed);
            ClientDetails.SearchClicked -= new NewClientDetails.SearchClickHandler(ClientDetails_SearchClicked);
            UDSClientSelection.ClientSearchClicked -= new UDSControl.SearchClickedHandler(UDSControl_ClientSearchClicked);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            ddpLedgerDate.Validate -= new ValidateEventHandler(ddpLedgerDate_Validate);
            chkLedger.EditValueChanged -= new EditValueChangedEventHandler(chkLedger_EditValueChanged);
            cboSelectionOption.SelectedIndexChanged -= new RoutedEventHandler(CboSelectionOption_SelectedIndexChanged);
            // The cleared fields include the parameter object, the company row and the response
            // list, so a late callback would find no state to work on.
            FilteredClients = null;
            SelectedCompany = null;
            SelectedClients = null;
            chkSlider = null;
            param = null;
            responce = null;
            reportSelectionCriteria = null;
            ImportExportControl = null;
            chkTransferWise = null;
            ClientDetails = null;
            UDSClientSelection = null;
            _ReportData = null;
            branchFamily = null;
            cboClientStatus = null;
            cboClientTypes = null;
            cboSelectionOption = null;
            chkTransferWise = null;
            chkShowDpMessages = null;
            chkShowFreeDematClient = null;
            chkIsisn = null;
            chkShowSeperateClient = null;
            chkCloseDate = null;
            chkPhysical = null;
            chkOnlyISIN = null;
            chkCloseLetter = null;
            chkLedger = null;
            chkNoHoldingClientRequired = null;
            chkValuation = null;
            ClientDetails = null;
            cboValuationType = null;
            UCPanNoControl = null;
            ddpLedgerDate = null;
            ddpValuationDate = null;
            dproTradeFromDt = null;
            dprOpenToDate = null;
            dprOpenFromDate = null;
            grpLetterMessages = null;
            grpOptions = null;
            grpUDS = null;
            grpClientDetails = null;
            lyiAnnexSubject = null;
            lyiCoverMsg = null;
            lyiSpecialMsg = null;
            lyiLedgerDate = null;
            lyiPanNo = null;
            lyiSelectionOption = null;
            lyiAnnexureMsg = null;
            lyiConSpecialMsg = null;
            lyiTradeDate = null;
            grpClientSelection = null;
            grpClientStatus = null;
            grpClosingLetter = null;
            grpDateSettings = null;
            grpLedger = null;
            ClientTypeLayout = null;
            grpPanOption = null;
            grpSelectionOption = null;
            grpDateCriteria = null;
            grpLeftPanel = null;
            grpRightPanel = null;
            grpClientOptions = null;
            reportAutority = null;
            ImportExportControl = null;
            reportSelectionCriteria = null;
            txtConSpecialMsg = null;
            txtAnnexSubject = null;
            txtCoverMsg = null;
            txtSpecialMsg = null;
            txtAnnexureMsg = null;
            UDSClientSelection = null;
            msgCollection = null;
        }
    

        // Tab titles; the texts are not in the source, each constant is its own name as a key.
        internal static class AppTitle
        {
            internal const string ALL_EXCEPTIONAL_TRANSACTION_HOLDING = nameof(ALL_EXCEPTIONAL_TRANSACTION_HOLDING);
            internal const string ALL_TRANSACTION_HOLDING_REPORT = nameof(ALL_TRANSACTION_HOLDING_REPORT);
            internal const string CLOSING_LETTER = nameof(CLOSING_LETTER);
            internal const string EXCEPTIONAL_TRANSACTION_HOLDING_REPORT = nameof(EXCEPTIONAL_TRANSACTION_HOLDING_REPORT);
            internal const string TRANSACTION_HOLDING_REPORT = nameof(TRANSACTION_HOLDING_REPORT);
        }

        // The table behind these names is not in the source: each constant is its own name as a key,
        // except where the name states the value (STRING_EMPTY, BACK_SLASH, DATEFORMAT_yyyyMMdd, Default_Value_NSE).
        internal static class AppConstants
        {
            /// <summary>
            /// Separator used to build the numbered subfolder paths in GenerateReports.
            /// </summary>
            internal const string BACK_SLASH = "\\";
            /// <summary>
            /// Eight-digit date format used for report date parameters and the client-list title.
            /// </summary>
            internal const string DATEFORMAT_yyyyMMdd = "yyyyMMdd";
            internal const string DOT_TXT = nameof(DOT_TXT);
            internal const string Default_Value_C = nameof(Default_Value_C);
            internal const string Default_Value_False = nameof(Default_Value_False);
            internal const string Default_Value_H = nameof(Default_Value_H);
            internal const string Default_Value_NSDL = nameof(Default_Value_NSDL);
            /// <summary>
            /// Initial exchange id for every window type, and the value of the normal client-type
            /// entry.
            /// </summary>
            internal const string Default_Value_NSE = "NSE";
            internal const string Default_Value_True = nameof(Default_Value_True);
            internal const string Default_Value_V = nameof(Default_Value_V);
            internal const string FILENAME_WITH_DATETIME = nameof(FILENAME_WITH_DATETIME);
            internal const string FILTER_DIALOG = nameof(FILTER_DIALOG);
            internal const string KEY_EXCEPTION_HMI_FORMAT = nameof(KEY_EXCEPTION_HMI_FORMAT);
            internal const string KEY_EXCEPTION_HOLD_LIST = nameof(KEY_EXCEPTION_HOLD_LIST);
            internal const string KEY_HMI_FORMAT = nameof(KEY_HMI_FORMAT);
            internal const string KEY_HMI_FORMAT1 = nameof(KEY_HMI_FORMAT1);
            internal const string KEY_TRAN_MAIN_LIST = nameof(KEY_TRAN_MAIN_LIST);
            internal const string OPENDATE_DROPDOWN = nameof(OPENDATE_DROPDOWN);
            internal const string PARAM_ANNEXUREMSG = nameof(PARAM_ANNEXUREMSG);
            internal const string PARAM_ANNEXURESUBJECT = nameof(PARAM_ANNEXURESUBJECT);
            internal const string PARAM_ASONDATE = nameof(PARAM_ASONDATE);
            internal const string PARAM_AUTHORISEDSIGNATORY = nameof(PARAM_AUTHORISEDSIGNATORY);
            internal const string PARAM_AUTORITYSIGN = nameof(PARAM_AUTORITYSIGN);
            internal const string PARAM_BRANCH_NAME = nameof(PARAM_BRANCH_NAME);
            internal const string PARAM_CDIGITASIGNMSG = nameof(PARAM_CDIGITASIGNMSG);
            internal const string PARAM_CFROMCLIENTNAME = nameof(PARAM_CFROMCLIENTNAME);
            internal const string PARAM_CLEDGERPERIODFROM = nameof(PARAM_CLEDGERPERIODFROM);
            internal const string PARAM_COMPANYADDRESS1 = nameof(PARAM_COMPANYADDRESS1);
            internal const string PARAM_COMPANYADDRESS2 = nameof(PARAM_COMPANYADDRESS2);
            internal const string PARAM_COMPANYADDRESS3 = nameof(PARAM_COMPANYADDRESS3);
            internal const string PARAM_COMPANYADDRESS4 = nameof(PARAM_COMPANYADDRESS4);
            internal const string PARAM_COMPANYADDRESS5 = nameof(PARAM_COMPANYADDRESS5);
            internal const string PARAM_COMPANYNAME = nameof(PARAM_COMPANYNAME);
            internal const string PARAM_COMPANYPREPRINT = nameof(PARAM_COMPANYPREPRINT);
            internal const string PARAM_CONSECIALMSG = nameof(PARAM_CONSECIALMSG);
            internal const string PARAM_COVERMSG = nameof(PARAM_COVERMSG);
            internal const string PARAM_CTOCLIENTNAME = nameof(PARAM_CTOCLIENTNAME);
            internal const string PARAM_EXC_HMISIGNATURE = nameof(PARAM_EXC_HMISIGNATURE);
            internal const string PARAM_FAMILY_NAME = nameof(PARAM_FAMILY_NAME);
            internal const string PARAM_FDATE = nameof(PARAM_FDATE);
            internal const string PARAM_HMISIGNATURE = nameof(PARAM_HMISIGNATURE);
            internal const string PARAM_HMISIGNATURE1 = nameof(PARAM_HMISIGNATURE1);
            internal const string PARAM_HOLDINGDATE = nameof(PARAM_HOLDINGDATE);
            internal const string PARAM_IS_WITH_NO_HOLDING = nameof(PARAM_IS_WITH_NO_HOLDING);
            internal const string PARAM_IS_WITH_NO_TRANS = nameof(PARAM_IS_WITH_NO_TRANS);
            internal const string PARAM_NHTMLPASSWORD = nameof(PARAM_NHTMLPASSWORD);
            internal const string PARAM_NPAGE_TOP = nameof(PARAM_NPAGE_TOP);
            internal const string PARAM_NWITHLEDGER = nameof(PARAM_NWITHLEDGER);
            internal const string PARAM_NWITHLEDGERS = nameof(PARAM_NWITHLEDGERS);
            internal const string PARAM_PRINTBRANCH_NAME = nameof(PARAM_PRINTBRANCH_NAME);
            internal const string PARAM_PRINTFAMILY_NAME = nameof(PARAM_PRINTFAMILY_NAME);
            internal const string PARAM_PRINTSIGNATURE = nameof(PARAM_PRINTSIGNATURE);
            internal const string PARAM_REGISTERED_OFFICE = nameof(PARAM_REGISTERED_OFFICE);
            internal const string PARAM_REGISTERED_OFFICE2 = nameof(PARAM_REGISTERED_OFFICE2);
            internal const string PARAM_SECIALMSG = nameof(PARAM_SECIALMSG);
            internal const string PARAM_SHOWVALUATION = nameof(PARAM_SHOWVALUATION);
            internal const string PARAM_SORTORDER = nameof(PARAM_SORTORDER);
            internal const string PARAM_TDATE = nameof(PARAM_TDATE);
            internal const string PARAM_WITHLEDGERS = nameof(PARAM_WITHLEDGERS);
            /// <summary>
            /// Separator that GetAllSelectedClinets uses to join selected BoIds.
            /// </summary>
            internal const string PIPE = nameof(PIPE);
            internal const string ReportParam_LdcReportParam = nameof(ReportParam_LdcReportParam);
            internal const string ReportParam_NDPID = nameof(ReportParam_NDPID);
            internal const string ReportParam_NDUALPRINTING = nameof(ReportParam_NDUALPRINTING);
            /// <summary>
            /// Used in place of a null branch or family name, and when no pre-printed setting
            /// exists.
            /// </summary>
            internal const string STRING_EMPTY = "";
            internal const string STR_CIN = nameof(STR_CIN);
            internal const string STR_CLIENTLIST_FROM = nameof(STR_CLIENTLIST_FROM);
            internal const string STR_CLIENTLIST_TITLE = nameof(STR_CLIENTLIST_TITLE);
            internal const string STR_CLIENTLIST_TO = nameof(STR_CLIENTLIST_TO);
            internal const string STR_DST_REGOFFICE = nameof(STR_DST_REGOFFICE);
            internal const string STR_EMAIL = nameof(STR_EMAIL);
            internal const string STR_EMPTY_DATETIME = nameof(STR_EMPTY_DATETIME);
            internal const string STR_FAX = nameof(STR_FAX);
            internal const string STR_ITPAN = nameof(STR_ITPAN);
            internal const string STR_TEL = nameof(STR_TEL);
            internal const string STR_TRANSACTION_HOLD = nameof(STR_TRANSACTION_HOLD);
            internal const string STR_WEB = nameof(STR_WEB);
            internal const string TRADEDATE_DROPDOWN = nameof(TRADEDATE_DROPDOWN);
            internal const string TRANSACTIONTYPE_ISIN_WISE = nameof(TRANSACTIONTYPE_ISIN_WISE);
            internal const string TRANSACTIONTYPE_PANCARD = nameof(TRANSACTIONTYPE_PANCARD);
            internal const string TRANSACTION_HOLDING_REPORT_C_OPTION_ALL_EXCEPTIONAL = nameof(TRANSACTION_HOLDING_REPORT_C_OPTION_ALL_EXCEPTIONAL);
            internal const string TRANSACTION_HOLDING_REPORT_C_OPTION_ALL_TRANSACTION = nameof(TRANSACTION_HOLDING_REPORT_C_OPTION_ALL_TRANSACTION);
            internal const string TRANSACTION_HOLDING_REPORT_C_OPTION_NO_HOLD = nameof(TRANSACTION_HOLDING_REPORT_C_OPTION_NO_HOLD);
            internal const string TRANSACTION_HOLDING_REPORT_C_OPTION_ONE = nameof(TRANSACTION_HOLDING_REPORT_C_OPTION_ONE);
            internal const string TRANSACTION_HOLDING_REPORT_C_OPTION_PAN = nameof(TRANSACTION_HOLDING_REPORT_C_OPTION_PAN);
            internal const string TRANSACTION_HOLDING_REPORT_C_OPTION_THREE = nameof(TRANSACTION_HOLDING_REPORT_C_OPTION_THREE);
            internal const string TRANSACTION_HOLDING_REPORT_C_OPTION_TWO = nameof(TRANSACTION_HOLDING_REPORT_C_OPTION_TWO);
            internal const string UDS_CLIENTS = nameof(UDS_CLIENTS);
        }
    }
}
