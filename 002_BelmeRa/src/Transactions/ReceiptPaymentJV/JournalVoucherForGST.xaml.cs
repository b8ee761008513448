/*
 * Runs a WPF screen that creates, edits and deletes GST journal vouchers through asynchronous
 * service calls, where each completion handler moves the flow on to the next step. IntializeCRUD
 * wires the toolbar to the add, edit, save, delete and cancel functions. Picking a series loads
 * its settings, builds the document number and looks for existing lines. In the grid, row 0 takes
 * a DP account whose GST rates go onto Data. A row 1 amount is written with tax onto row 0, and
 * later rows are prefilled as tax lines. Saving sends the lines as CSV text, either directly or
 * after a file upload.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.Masters;
using HelpersRef = BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions.ReceiptPaymentJV 
{
    /// <summary>
    /// Interaction logic for JournalVoucherForGST.xaml
    /// </summary>
    public partial class JournalVoucherForGST : BaseControl, IBaseControl
    {
        /// <summary>
        /// The constructor subscribes this client's six completion events, one per voucher request,
        /// and Dispose aborts the client and detaches them. Every request sets IsLoading, and each
        /// handler clears it before doing anything else.
        /// </summary>
        TransactionsSrvClient _TransactionsSrvClient;
        /// <summary>
        /// Client-list lookups go through this client. Unlike the transactions client, its
        /// completion handler is attached right before each request and detaches itself when the
        /// reply arrives, so one subscription serves one call.
        /// </summary>
        HelpersRef.HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// Series rows from the initial details load. BindComboSeries filters them by the selected
        /// firm to fill the series combo, and they stay null until that reply arrives.
        /// </summary>
        private List<SeriesSC> _lstSeries;
        /// <summary>
        /// Narrations from the initial details load, offered by F2 on the description column. While
        /// it is null, F2 shows a message instead of the search panel.
        /// </summary>
        private List<NarrationMasterSC> _lstNarrations;
        /// <summary>
        /// Per-firm block dates from the initial load. In add mode, date validation rejects a
        /// voucher date earlier than the matching firm's DJVDATE.
        /// </summary>
        private List<JVBlockDateSC> _lstJVBLOCKDATE;
        /// <summary>
        /// Accounts cached from an F2 search. A typed account code is looked up here first, and
        /// when the cache is null the service is queried with the typed text. After a pick the
        /// cache is dropped, unless accountSearchFlag is "Y".
        /// </summary>
        private List<AccountListSC> _lstAccounts;
        /// <summary>
        /// Rows from the series search filter call. They are shown in combolistGridControl through
        /// CurrJVSeriesSearch.
        /// </summary>
        private List<JVFilterSC> _lstJVSeriesSearch;

        /// <summary>
        /// Set to "A" by add, "E" by edit, "D" by delete and "C" by cancel. It decides whether a
        /// series pick loads at once or on validation, whether the edit reload trims lines, and
        /// whether a successful save resets the form or reloads it.
        /// </summary>
        string _OperationCode;
        /// <summary>
        /// sForAutoGenerate lets the first series validation in add mode load once and take the
        /// server's voucher number, and every series selection change clears it. isClientCurrent is
        /// set by EditFunction so the next client-list reply only refreshes GST rates.
        /// </summary>
        bool sForAutoGenerate, isClientCurrent;
        /// <summary>
        /// Base amount and computed taxes for the GST lines. debitAmount and creditAmount hold the
        /// base line's amount, and the four tax fields hold the percentages applied to it.
        /// AddFunction and EditFunction zero them, but they otherwise keep their values from one
        /// cell edit to the next.
        /// </summary>
        double debitAmount, creditAmount, cgstAmount, sgstAmount, igstAmount, ugstAmount;
        /// <summary>
        /// The last parameter object built by PrepareJvObjectToSave. The upload path overwrites its
        /// FILENAME before sending it.
        /// </summary>
        JournalVoucherParam fnSaveJournalVoucherParam;
        /// <summary>
        /// Becomes "Y" the first time F2 requests the full account list, which keeps _lstAccounts
        /// cached after each pick. Nothing in this class sets it back.
        /// </summary>
        private string accountSearchFlag = string.Empty;
        private string uploadFileName = string.Empty;
        /// <summary>
        /// Name generated for the CSV upload. After the upload finishes it is sent in place of the
        /// CSV text as the save's FILENAME.
        /// </summary>
        private string csvFileNameAndPath = string.Empty;


        /// <summary>
        /// Data must exist before LoadSeriesType, which clones it. The completion handlers are
        /// attached before any request so that the first reply, from LoadSeriesType, is not missed.
        /// </summary>
        public JournalVoucherForGST()
        {
            InitializeComponent();

            Data = new JournalVoucherSC() { CSERIESTAG = "JV", CFINANCIALYEAR = Company.Current.CFINANCIALYEAR };
            DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();
            InitializeData();

            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            _TransactionsSrvClient.GetJournalVoucherDetailsCompleted += new EventHandler<GetJournalVoucherDetailsCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherDetailsCompleted);
            _TransactionsSrvClient.GetJournalVoucherDataCompleted += new EventHandler<GetJournalVoucherDataCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherDataCompleted);
            _TransactionsSrvClient.GetJournalVoucherOtherDetailsCompleted += new EventHandler<GetJournalVoucherOtherDetailsCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherOtherDetailsCompleted);
            _TransactionsSrvClient.GetLedgerBalanceCompleted += new EventHandler<GetLedgerBalanceCompletedEventArgs>(_TransactionsSrvClient_GetLedgerBalanceCompleted);
            _TransactionsSrvClient.SaveJournalVoucherDetailsForGSTNIncomeCompleted += new EventHandler<SaveJournalVoucherDetailsForGSTNIncomeCompletedEventArgs>(_TransactionsSrvClient_SaveJournalVoucherDetailsForGSTNIncomeCompleted);
            _TransactionsSrvClient.GetJVSeriesSearchFilterCompleted += new EventHandler<GetJVSeriesSearchFilterCompletedEventArgs>(TransactionsSrvClient_GetJVSeriesSearchFilterCompleted);

            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();

            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            // The auto-JV checkbox and its layout group stay visible only for this one NDPID
            // value, and EnableControls singles out the same value.
            if (Company.Current.NDPID != 33500)
            {
                chkAutoJV.Visibility = Visibility.Collapsed;
                layoutGroupAutoJV.Visibility = Visibility.Collapsed;
            }

            // The form starts idle, with the details and the grid disabled. The grid is enabled
            // only after a voucher lookup finds no existing lines.
            EnableControls(false);

            DgvJournalVoucher.IsEnabled = false;

            LoadSeriesType();
        }

        #region Properties
        /// <summary>
        /// Data is the control's DataContext, so assigning a new JournalVoucherSC rebinds every
        /// header field at once. The getter returns null when the context holds anything else, for
        /// example after Dispose sets it to null.
        /// </summary>
        public JournalVoucherSC Data
        {
            get { return DataContext as JournalVoucherSC; }
            set 
            {
                DataContext = value;
            }
        }
        #endregion

        #region GridProperties
        /// <summary>
        /// Reads and replaces the grid's ItemsSource directly. Assigning a new collection discards
        /// all rows and their row states, which is how add, cancel, delete and reload clear the
        /// grid.
        /// </summary>
        public ObservableCollection<JournalVoucherDetailsSC> DgvJournalVoucherList
        {
            get { return DgvJournalVoucher.ItemsSource as ObservableCollection<JournalVoucherDetailsSC>; }
            set { DgvJournalVoucher.ItemsSource = value; }
        }

        /// <summary>
        /// Same pattern for the series search grid. A new empty collection clears the
        /// finalised-range list until LoadFinalisedRange's reply refills it.
        /// </summary>
        public ObservableCollection<JVFilterSC> CurrJVSeriesSearch
        {
            get { return combolistGridControl.ItemsSource as ObservableCollection<JVFilterSC>; }
            set { combolistGridControl.ItemsSource = value; }
        }
        #endregion

        #region IBaseControl

        /// <summary>
        /// Starts a new voucher from a clean state. It zeroes the tax carry fields, replaces Data
        /// with a blank JV header for the current financial year, and empties both grids. It then
        /// validates the date so its rules show at once, and requests the finalised range. The flow
        /// continues when a series is chosen.
        /// </summary>
        bool AddFunction()
        {
            isClientCurrent = false;

            debitAmount = 0;
            creditAmount = 0;
            cgstAmount = 0;
            sgstAmount = 0;
            igstAmount = 0;
            ugstAmount = 0;

            _OperationCode = "A";

            EnableControls(true);
            this.Data = new JournalVoucherSC() { CSERIESTAG = "JV", CFINANCIALYEAR = Company.Current.CFINANCIALYEAR };

            DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();
            CurrJVSeriesSearch = new ObservableCollection<JVFilterSC>();

            DgvJournalVoucherView.BeginEditExtended();
            dtpVoucherDate.DoValidate();
            LoadFinalisedRange();

            if (!Company.IsMultiDP)
                SetFocus(cboJVSeries);
            return true;
        }

        /// <summary>
        /// Enters edit mode. isClientCurrent is set first, so the client lookup that the reload
        /// triggers only refreshes Data's GST rates. A null or zero NVOUCHERNO skips the reload,
        /// because a null nullable never compares greater than 0.
        /// </summary>
        bool EditFunction()
        {
            isClientCurrent = true;

            debitAmount = 0;
            creditAmount = 0;
            cgstAmount = 0;
            sgstAmount = 0;
            igstAmount = 0;
            ugstAmount = 0;

            _OperationCode = "E";

            btnFormOperation.SetEnable(ButtonType.Clear, true);

            // When the grid has no collection yet, an empty one is created and no reload is
            // requested, even if Data holds a voucher number.
            if (DgvJournalVoucherList == null)
                DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();
            else if (Data != null)
            {
                if (Data.NVOUCHERNO > 0)
                {
                    _TransactionsSrvClient.GetJournalVoucherOtherDetailsAsync(Data);
                }
            }

            DgvJournalVoucherView.BeginEditExtended();
            EnableControls(true);
            LoadFinalisedRange();

            if (!Company.IsMultiDP)
                SetFocus(cboJVSeries);

            return true;
        }

        /// <summary>
        /// Marks the operation "D" and saves at once. The grid is cleared before the save reply
        /// arrives, and because the code is neither "A" nor "E", that reply resets the whole form.
        /// </summary>
        bool DeleteFunction()
        {
            _OperationCode = "D";
            SaveJournalVoucher();
            DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();
            return true;
        }
        bool SaveFunction()
        {
            SaveJournalVoucher();
            return true;
        }
        /// <summary>
        /// Disables editing, clears both grids, cancels the grid's extended edit and unbinds the
        /// narration panel. It then installs a blank JV header.
        /// </summary>
        bool CancelFunction()
        {
            _OperationCode = "C";

            EnableControls(false);
            btnFormOperation.SetEnable(ButtonType.Clear, false);

            DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();
            CurrJVSeriesSearch = new ObservableCollection<JVFilterSC>();

            DgvJournalVoucherView.CancelEditExtended();

            lvNarrationDetails.DataContext = null;

            DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();
            Data = new JournalVoucherSC() { CSERIESTAG = "JV", CFINANCIALYEAR = Company.Current.CFINANCIALYEAR };

            return true;
        }

        /// <summary>
        /// Checks run in this order: control validation, removal of a trailing blank row, at least
        /// one row, grid validation, balanced totals, then no row with NENTRYCODE 6. The first
        /// failure shows its message and stops the save.
        /// </summary>
        bool ValidateControls()
        {
            if (!MyValidationHelper.IsValid(this, this)) return false;
            if (DgvJournalVoucherList != null && DgvJournalVoucherList.Count > 0)
            {
                // A last row with neither account code nor name is treated as the empty entry row
                // and dropped. The totals are recomputed from the rows that remain, but only when
                // their sum is positive, so a zero sum leaves the previous total on Data.
                var LastGridItem = DgvJournalVoucherList.Last();
                if (string.IsNullOrWhiteSpace(LastGridItem.CACCOUNTCODE) && string.IsNullOrWhiteSpace(LastGridItem.CACCOUNTNAME))
                {
                    DgvJournalVoucherList.Remove(LastGridItem);
                    if (DgvJournalVoucherList.Sum(_data => _data.NJOURNALCREDIT) > 0)
                        Data.NCREDIT = DgvJournalVoucherList.Sum(_data => _data.NJOURNALCREDIT);
                    if (DgvJournalVoucherList.Sum(_data => _data.NJOURNALDEBIT) > 0)
                        Data.NDEBIT = DgvJournalVoucherList.Sum(_data => _data.NJOURNALDEBIT);
                }
            }
            if (DgvJournalVoucherList.Count <= 0)
            {
                ShowInformation("Please enter minimum one client detail.");
                return false;
            }
            if (!MyValidationHelper.IsValid(DgvJournalVoucher, this)) return false;

            // Null totals count as zero, and both sides are rounded to two decimals before
            // comparing. For example, a debit of 1180.004 and a credit of 1180.001 both round to
            // 1180.00 and pass, while 1180.00 against 1179.99 fails.
            if (Math.Round(Data.NDEBIT == null ? 0 : Data.NDEBIT.Value, 2) != Math.Round(Data.NCREDIT == null ? 0 : Data.NCREDIT.Value, 2))
            {
                ShowInformation("Please check Debit & Credit amount! it shold be same, please correct.");
                return false;
            }

            //Is their any amount zero cases.
            if (DgvJournalVoucherList.Any(_data => _data.NENTRYCODE == 6))
            {
                ShowInformation("Debit or Credit having 0 amount found. please check or delete it.");
                return false;
            }
            return true;
        }

        public string GetTitle()
        {
            return "Receipts And Payments JV For GST";
        }

        public Operations GetCRUDControl()
        {
            return btnFormOperation;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Hands the Operations control the delegates it calls for each toolbar action and for
        /// validation. The order and timing of those calls belong to that control.
        /// </summary>
        public void IntializeCRUD()
        {
            btnFormOperation.AddFunc = AddFunction;
            btnFormOperation.EditFunc = EditFunction;
            btnFormOperation.DeleteFunc = DeleteFunction;
            btnFormOperation.SaveFunc = SaveFunction;
            btnFormOperation.CancelFunc = CancelFunction;
            btnFormOperation.ValidateFunc = ValidateControls;
        }

        /// <summary>
        /// In multi-DP mode focus starts on the DP combo, because the series list is filtered by
        /// the selected firm.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP) return cboDP;
                return cboJVSeries;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion  

        #region Methods
        /// <summary>
        /// Fills the type dropdown with the two entry sides, "CR" and "DR", which are the same
        /// values the grid's CJOURNALDEBITCREDIT column uses.
        /// </summary>
        void InitializeData()
        {
            List<string> lstVBINCOME = new List<string>();
            lstVBINCOME.Add("CR"); lstVBINCOME.Add("DR");
            cddlType.ItemsSource = lstVBINCOME;
        }

        /// <summary>
        /// Turns every control in StackPanel_Details on or off. While the form is idle and Data
        /// exists, the voucher number follows IsEnable and the date is always disabled. For NDPID
        /// 33500 the auto-JV box follows IsEnable, and the branch code and voucher number are then
        /// both disabled.
        /// </summary>
        void EnableControls(bool IsEnable)
        {
            MyControlManager.IsEnabled(this, "StackPanel_Details", IsEnable);
            if (Data != null)
            {
                if (btnFormOperation.CurrFormState == FormStates.IsIdeal)
                {
                    txtVoucherNo.IsEnabled = IsEnable;
                    dtpVoucherDate.IsEnabled = false;
                }
            }

            if (Company.Current.NDPID == 33500)
            {
                // Chained assignment: txtVoucherNo takes IsEnable first and chkAutoJV copies it.
                // The next line then forces txtVoucherNo off again.
                chkAutoJV.IsEnabled = txtVoucherNo.IsEnabled = IsEnable;
                txtBranchCode.IsEnabled = txtVoucherNo.IsEnabled = false;
            }
        }

        /// <summary>
        /// Requests series, narrations and block dates for a clone of Data, so the firm number set
        /// here never reaches the bound header. When CMultipleDp is not "Y" the clone carries the
        /// selected firm, otherwise 0. The reply fills the three lists and binds the series combo.
        /// </summary>
        void LoadSeriesType()
        {
            IsLoading = true;
            this.Data.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            var jv = this.Data.Clone() as JournalVoucherSC;
            if (Company.Parameters.CMultipleDp != "Y") jv.NFIRMNUMBER = cboDP.SelectedFirmNumber;
            else jv.NFIRMNUMBER = 0;
            _TransactionsSrvClient.GetJournalVoucherDetailsAsync(jv);
        }

        /// <summary>
        /// Fetches settings for the series in Data.CBCODE. The reply sets the series month, type,
        /// branch and date, possibly a voucher number, and then calls LoadLedgerDetails.
        /// </summary>
        void LoadFromServer()
        {
            IsLoading = true;
            _TransactionsSrvClient.GetJournalVoucherDataAsync(this.Data);
        }

        /// <summary>
        /// Builds the document number on Data before Data is sent, then asks for any lines already
        /// saved under it. The reply either loads those lines or enables the grid for a new entry.
        /// </summary>
        void LoadLedgerDetails()
        {
            CreateTransactionNumber();

            IsLoading = true;
            _TransactionsSrvClient.GetJournalVoucherOtherDetailsAsync(this.Data);
        }

        /// <summary>
        /// Runs only while adding and when CBCODE is set. Short codes get a 5-character branch part
        /// and a 7-digit number; longer codes get an 8-character part and 4 digits. For example,
        /// tag "JV", code "AB" and voucher 42 give "JVAB   0000042", while code "ABCDEF" gives
        /// "JVABCDEF  0042". A null voucher number converts to "" and pads to all zeros, and extra
        /// digits are cut from the right.
        /// </summary>
        private void CreateTransactionNumber()
        {
            if (Data.CBCODE != null)
            {
                if (btnFormOperation.CurrFormState == FormStates.AddingNew)
                {
                    if (Data.CBCODE.Trim().Length <= 5)
                        Data.CDOCNUMBER = Data.CSERIESTAG + Data.CBCODE.Trim().PadRight(5, ' ').Substring(0, 5) + Convert.ToString(Data.NVOUCHERNO).Trim().PadLeft(7, '0').Substring(0, 7);
                    else
                        Data.CDOCNUMBER = Data.CSERIESTAG + Data.CBCODE.Trim().PadRight(8, ' ').Substring(0, 8) + Convert.ToString(Data.NVOUCHERNO).Trim().PadLeft(4, '0').Substring(0, 4);
                }
            }
        }

        /// <summary>
        /// Shows only the series of the firm selected in cboDP, sorted by CBCODE. Nothing happens
        /// until the initial details reply has filled _lstSeries.
        /// </summary>
        void BindComboSeries()
        {
            if (_lstSeries != null)
            {
                //Filter based on DP format.
                cboJVSeries.ItemsSource = _lstSeries.Where(_data => _data.NFIRMNUMBER == cboDP.SelectedFirmNumber).ToList().OrderBy(_data => _data.CBCODE);

            }
        }

        /// <summary>
        /// The list passed as sender becomes the panel's data. The searchContent strings
        /// "CACCOUNTCODE" and "CJOURNALCODE" are the values SearchPanel_RowSearchedClicked tests in
        /// e.Identity.
        /// </summary>
        private void GotoSearchPanel(object sender, string searchContent)
        {
            SearchPanel.Initialize(sender, searchContent);
            SearchPanel.ShowSearchPanel();
        }

        private void SetBranch(string _CBRANCHCODE, string _CBRANCHDESCRIPTION)
        {
            Data.CBRANCHCODE = _CBRANCHCODE;
            Data.CBRANCHNAME = _CBRANCHDESCRIPTION;
        }

        /// <summary>
        /// Writes the chosen account into the focused row. The cell-changed handler is detached
        /// around the writes so they do not trigger another account lookup, and it is reattached
        /// afterwards. A null account clears the same four cells.
        /// </summary>
        private void SetClients(AccountListSC selectedItem)
        {

            if (selectedItem != null)
            {
                DgvJournalVoucherView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvJournalVoucherView_CellValueChanged);
                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CACCOUNTCODE", selectedItem.CCLIENTBOID);
                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CACCOUNTNAME", selectedItem.CCLIENTNAME);
                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CDPACCOUNT", selectedItem.CDPACCOUNT);
                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CSPBRANCHCODE", selectedItem.CBRANCHCODE);

                // For the first row, the entry side is forced to DR, and the header branch is
                // taken from this account.
                if (DgvJournalVoucherView.FocusedRowHandle == 0)
                {
                    DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CJOURNALDEBITCREDIT", "DR");
                    Data.CBRANCHCODE = selectedItem.CBRANCHCODE;
                    Data.CBRANCHNAME = selectedItem.CBRANCHNAME;                    
                }
                DgvJournalVoucherView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvJournalVoucherView_CellValueChanged);
            }
            else
            {
                DgvJournalVoucherView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvJournalVoucherView_CellValueChanged);
                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CACCOUNTCODE", null);
                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CACCOUNTNAME", null);
                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CDPACCOUNT", null);
                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CSPBRANCHCODE", null);
                DgvJournalVoucherView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvJournalVoucherView_CellValueChanged);
            }
        }

        /// <summary>
        /// Only checked while adding; other states accept any date. The bounds are inclusive and
        /// time of day is ignored, so DSTARTDATE and DENDDATE themselves pass, while one day past
        /// DENDDATE fails.
        /// </summary>
        private bool IsValidVoucherDate(DateTime voucherdate)
        {
            if (btnFormOperation.CurrFormState == FormStates.AddingNew)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(voucherdate)))
                {
                    if (DateTime.Compare(voucherdate.Date, Company.Current.DENDDATE.Date) > 0 || DateTime.Compare(voucherdate.Date, Company.Current.DSTARTDATE.Date) < 0)
                    {
                        return false;
                    }
                }
                return true;
            }
            return true;

        }

        /// <summary>
        /// Blank codes make no request. The balance reply is written to whichever line
        /// lvNarrationDetails shows when it arrives.
        /// </summary>
        private void LoadBalance(string accountCode)
        {
            if (!string.IsNullOrWhiteSpace(accountCode))
            {
                IsLoading = true;
                _TransactionsSrvClient.GetLedgerBalanceAsync(Data.NFIRMNUMBER, accountCode, Company.Current.CFINANCIALYEAR);
            }
        }

        /// <summary>
        /// For four NDPID values the lines go through a file upload. The CSV text is passed to the
        /// upload control with a freshly generated name, and the save request itself waits for
        /// UploadControl_FileUploadCompleted. Every other firm sends the CSV text straight away in
        /// FILENAME.
        /// </summary>
        void SaveJournalVoucher()
        {
            IsLoading = true;
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                try
                {
                    // A log write that fails with an I/O or access error is ignored, so the upload
                    // still goes ahead. A missing Logs folder raises DirectoryNotFoundException,
                    // which is an IOException.
                    WriteLog("JVGST", "JVGST_", "Journal voucher upload started.");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler.ashx");
                UploadControl.Visibility = Visibility.Visible;
                csvFileNameAndPath = string.Empty;
                csvFileNameAndPath = GenerateUploadFileName();
                UploadControl.AddItem(PrepareJvObjectToSave().FILENAME, csvFileNameAndPath, true);
                return;
            }
            _TransactionsSrvClient.SaveJournalVoucherDetailsForGSTNIncomeAsync(PrepareJvObjectToSave(), btnFormOperation.GetCurrentFormState());
        }

        /// <summary>
        /// Rebuilds the save parameters from the current grid and swaps the CSV text in FILENAME
        /// for the uploaded file's name. It then sends the save and hides the upload control.
        /// </summary>
        void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            fnSaveJournalVoucherParam = PrepareJvObjectToSave();
            fnSaveJournalVoucherParam.FILENAME = csvFileNameAndPath;
            _TransactionsSrvClient.SaveJournalVoucherDetailsForGSTNIncomeAsync(fnSaveJournalVoucherParam, btnFormOperation.GetCurrentFormState());
            UploadControl.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Collects the header values for the save: the firm from cboDP, the current financial
        /// year, the voucher date, the document number, the branch and cALLOWINVNo. The form state
        /// string goes into UACT. FILENAME carries the CSV lines, except in state "D", where it is
        /// empty. The result is also kept in fnSaveJournalVoucherParam.
        /// </summary>
        private JournalVoucherParam PrepareJvObjectToSave()
        {
            var _NDPID = cboDP.SelectedFirmNumber;
            var jvSave = new JournalVoucherParam()
            {
                NFIRMNUMBER = _NDPID,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                TYPE = "JV",
                DLEDGERDATE = this.Data.DVOUCHERDATE,
                UACT = this.btnFormOperation.GetCurrentFormState(),
                FILENAME = btnFormOperation.GetCurrentFormState() == "D" ? "" : GetCSVProcessed(),
                CJOURNALVOUCHER = this.Data.CDOCNUMBER,
                CBRANCHCODE = this.Data.CBRANCHCODE,
                cALLOWINVNo = this.Data.cALLOWINVNo,
            };
            fnSaveJournalVoucherParam = jvSave;
            return fnSaveJournalVoucherParam;

        }

        /// <summary>
        /// Builds one CSV line per row, joined with newlines. The fields are: row state, order,
        /// financial year, voucher date as dd/MM/yyyy, document number, header branch, account
        /// code, debit, credit, description, series code and the upper-cased side. In Deleting
        /// state every row is marked D. Otherwise the grid's row states are used, keeping only rows
        /// that have an account code. No rows give an empty string.
        /// </summary>
        string GetCSVProcessed()
        {
            string _processData = string.Empty;

            Dictionary<JournalVoucherDetailsSC, RowState> details = null;
            if (btnFormOperation.CurrFormState == FormStates.Deleting)
            {
                details = DgvJournalVoucherList.ToDictionary(_data => _data, _data => RowState.D);
            }
            else
            {
                details = DgvJournalVoucherView.GetRowStates<JournalVoucherDetailsSC>(true);
                details = details.Where(_data => !string.IsNullOrWhiteSpace(_data.Key.CACCOUNTCODE)).ToDictionary(_data => _data.Key, _data => _data.Value);
            }
            if (details.Count >= 0)
            {
                _processData = string.Join(Environment.NewLine, details.Select(
                _data => MyMethods.GetCSV(
                    new object[]{
                        _data.Value,
                        _data.Key.NJOURNALORDER, Company.Current.CFINANCIALYEAR,this.Data.DVOUCHERDATE.ToString("dd/MM/yyyy"),
                        this.Data.CDOCNUMBER,this.Data.CBRANCHCODE,_data.Key.CACCOUNTCODE,_data.Key.NJOURNALDEBIT,
                        _data.Key.NJOURNALCREDIT,_data.Key.CJOURNALDESCRIPTION,this.Data.CBCODE,
                        _data.Key.CJOURNALDEBITCREDIT.ToUpper()
                }
                    )).ToArray());
            }
            return _processData;
        }

        /// <summary>
        /// Asks for the series search rows matching Data. The reply fills CurrJVSeriesSearch and,
        /// outside multi-DP mode, moves focus to the series combo.
        /// </summary>
        void LoadFinalisedRange()
        {
            IsLoading = true;
            _TransactionsSrvClient.GetJVSeriesSearchFilterAsync(this.Data);
        }

        /// <summary>
        /// Appends one line of the form "type : dd/MM/yyyy HH:mm:ss : message" to Logs\ under the
        /// application's base folder. The file name is the prefix plus the day as ddMMyyyy, so each
        /// day gets its own file. FileShare.ReadWrite lets other writers keep the file open at the
        /// same time.
        /// </summary>
        private void WriteLog(string logType, string filePrefix, string message)
        {
            string logLine = logType + " : " + DateTime.Today.ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("HH:mm:ss") + " : " + message;
            string logPath = AppDomain.CurrentDomain.BaseDirectory + "Logs\\" + filePrefix + DateTime.Today.ToString("ddMMyyyy") + ".log";
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(logPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(logLine);
                writer.Close();
            }
        }

        /// <summary>
        /// Produces the current time as yyyyMMddHHmmss, an underscore, a new GUID and ".csv". The
        /// GUID keeps names unique even for two saves in the same second.
        /// </summary>
        private string GenerateUploadFileName()
        {
            uploadFileName = string.Format("{0:yyyyMMddHHmmss}_{1}", DateTime.Now, Guid.NewGuid().ToString() + ".csv");
            return uploadFileName;
        }

        #endregion

        #region ControlEvents

        /// <summary>
        /// Opens the series master inside the main MDI window, so new series can be set up without
        /// leaving this screen.
        /// </summary>
        void BtnVoucherSeries_Click(object sender, RoutedEventArgs e)
        {
            VoucherSeriesMaster frm = new VoucherSeriesMaster();
            ((MainMDI)MDI).MenuViewModel.GenerateForm(frm, 402);
        }

        /// <summary>
        /// Acts only on typed input. The code must exist in the branch list for the selected firm;
        /// if not, the box is cleared and rejected. A valid code is still rejected when any grid
        /// row flagged as a DP account has a different branch. In that case the header branch is
        /// put back to the first such row's branch. Otherwise the typed branch is copied to Data.
        /// </summary>
        private void TxtHOBranchCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    string entity = string.Empty;
                    if (e.Value != null)
                    {
                        entity = Convert.ToString(e.Value);
                    }
                    BranchMasterSC selectedItem = BelmeRa.Data.Branches.FirstOrDefault(data => data.CBRANCHCODE == Convert.ToString(e.Value) && data.NFIRMNUMBER == cboDP.SelectedFirmNumber);

                    if (selectedItem == null)
                    {
                        txtHOBranchCode.Text = null;
                        e.IsValid = false;
                        ShowInformation("Please enter valid DP branch code.", () => { SetFocus(txtHOBranchCode); });
                    }
                    else
                    {
                        // Rows with CDPACCOUNT "Y" and a branch other than the typed one. Any such
                        // row means the header branch must keep following the DP account already
                        // entered.
                        var dataGrid = MyExtendedMethods.ToObservableCollection(DgvJournalVoucherList.Where(data => (data.CBRANCHCODE != Convert.ToString(e.Value) && data.CDPACCOUNT == "Y")).ToList());
                        if (dataGrid.Count > 0)
                        {

                            selectedItem = BelmeRa.Data.Branches.FirstOrDefault(data => data.CBRANCHCODE == Convert.ToString(dataGrid[0].CBRANCHCODE) && data.NFIRMNUMBER == cboDP.SelectedFirmNumber);
                            Data.CBRANCHCODE = selectedItem.CBRANCHCODE;
                            Data.CBRANCHNAME = selectedItem.CBRANCHNAME;
                            e.IsValid = false;
                            ShowInformation("Please enter valid DP branch code.", () => { SetFocus(txtHOBranchCode); });
                        }
                    }
                    if (e.IsValid)
                    {
                        Data.CBRANCHCODE = selectedItem.CBRANCHCODE;
                        Data.CBRANCHNAME = selectedItem.CBRANCHNAME;
                    }
                }
            }
        }



        /// <summary>
        /// Handles a pick from the search panel. For accounts, a DP account first copies its
        /// service and GST rate fields onto Data. The client status must be A, E, S or C. In rows
        /// after the first, a DP account must match the header branch. The account is then written
        /// into the row, its balance is requested and the side editor is opened. For narrations,
        /// the picked text fills the description cell.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "CACCOUNTCODE")
            {
                var selectedItem = (AccountListSC)e.GridSelectedItem;
                if (selectedItem.CDPACCOUNT == "Y")
                {
                    this.Data.CSERVICESTI = selectedItem.CSERVICESTI;
                    this.Data.CSERVICESTII = selectedItem.CSERVICESTII;
                    this.Data.NCGSTPERCENT = selectedItem.NCGSTPERCENT;
                    this.Data.NSGSTPERCENT = selectedItem.NSGSTPERCENT;
                    this.Data.NIGSTPERCENT = selectedItem.NIGSTPERCENT;
                    this.Data.NUGSTPERCENT = selectedItem.NUGSTPERCENT;
                }
                if (selectedItem != null)
                {
                    if (DgvJournalVoucherView.FocusedRowHandle >= 0)
                    {
                        // Any other status clears the account cell after the message, and the row
                        // is left without an account.
                        if (selectedItem.CLIENTSTATUS != "A" && selectedItem.CLIENTSTATUS != "E" && selectedItem.CLIENTSTATUS != "S" && selectedItem.CLIENTSTATUS != "C") 
                        {
                            ShowInformation("Client currently unregistered ,Please select only registered type Client.", () => { DgvJournalVoucherView.ShowEditor("CACCOUNTCODE"); DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CACCOUNTCODE", null); });
                            return;
                        }
                    }
                    // Rows after the first may only hold a DP account from the header's branch,
                    // which was set by the first row.
                    if (DgvJournalVoucherView.FocusedRowHandle > 0)
                    {
                        if (selectedItem.CDPACCOUNT == "Y")
                        {
                            if (selectedItem.CBRANCHCODE != this.Data.CBRANCHCODE)
                            {
                                ShowInformation("DP branch code mismatch, Please enter correct code.", () => { DgvJournalVoucherView.ShowEditor("CACCOUNTCODE"); });
                                return;
                            }
                        }
                    }

                    // A DP account sets the header branch and forces its row to DR.
                    if (selectedItem.CDPACCOUNT == "Y")
                    {
                        SetBranch(selectedItem.CBRANCHCODE, selectedItem.CBRANCHNAME);
                        DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CJOURNALDEBITCREDIT", "DR");
                    }
                    LoadBalance(selectedItem.CCLIENTBOID);
                    SetClients(selectedItem);
                    DgvJournalVoucherView.ShowEditor("CJOURNALDEBITCREDIT");
                    // Without the "Y" flag the cached list is dropped, so the next typed code
                    // queries the service again.
                    if (accountSearchFlag != "Y")
                        _lstAccounts = null;
                }
            }
            else if (Convert.ToString(e.Identity) == "CJOURNALCODE")
            {
                var selectedItem = (NarrationMasterSC)e.GridSelectedItem;
                if (selectedItem != null)
                {
                    DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CJOURNALDESCRIPTION", selectedItem.CNADESC);
                }
            }
        }

        /// <summary>
        /// Only while adding or updating: the firm picked in the DP combo becomes Data's firm
        /// number and the finalised range is reloaded for it.
        /// </summary>
        private void CboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (((DpComboEdit)sender).SelectedCompany != null)
            {
                if ((btnFormOperation.CurrFormState == FormStates.AddingNew) || (btnFormOperation.CurrFormState == FormStates.UpdatingPrevious))
                {
                    Data.NFIRMNUMBER = ((DpComboEdit)sender).SelectedFirmNumber;
                    LoadFinalisedRange();
                }
            }
        }

        /// <summary>
        /// Every selection change re-arms series validation. Outside add mode the chosen series is
        /// loaded at once. In add mode loading waits for CboJVSeries_Validate, which runs it only
        /// once per selection.
        /// </summary>
        private void CboJVSeries_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            sForAutoGenerate = false;
            if (_OperationCode != "A")
            {
                var cmbSelectp = cboJVSeries.SelectedItem as SeriesSC;
                if (cmbSelectp != null)
                {
                    this.Data.CBCODE = cmbSelectp.CBCODE;
                    LoadFromServer();
                }
            }
        }

        /// <summary>
        /// Runs on typed input in add mode and only while sForAutoGenerate is false. Setting the
        /// flag both blocks repeat loads and tells the data reply to accept the server's voucher
        /// number.
        /// </summary>
        private void CboJVSeries_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (_OperationCode == "A" && e.UpdateSource == UpdateEditorSource.TextInput)
            {

                if (!sForAutoGenerate)
                {
                    sForAutoGenerate = true;
                    var cmbSelectp = cboJVSeries.SelectedItem as SeriesSC;
                    if (cmbSelectp != null)
                    {
                        this.Data.CBCODE = cmbSelectp.CBCODE;
                        LoadFromServer();
                    }
                }
            }
        }


        /// <summary>
        /// A typed, non-blank voucher number loads any lines saved under it, but only once a series
        /// is chosen. Without a series, focus goes back to the series combo.
        /// </summary>
        void TxtVoucherNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            string entity = string.Empty;
            if (e.Value != null) entity = Convert.ToString(e.Value);
            if (!string.IsNullOrWhiteSpace(entity))
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (string.IsNullOrWhiteSpace(this.Data.CBCODE))
                    {
                        ShowInformation("Voucher Type not found.", () => { SetFocus(cboJVSeries); });
                    }
                    else
                    {
                        LoadLedgerDetails();
                    }
                }
            }
        }

        /// <summary>
        /// Moving to another line shows its balance and binds it to the narration panel. When
        /// exactly three lines exist and the CGST rate is positive, an empty fourth line is added,
        /// which GridRowStateChanged then fills as a tax line.
        /// </summary>
        private void DgvJournalVoucher_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                JournalVoucherDetailsSC selectDetailsItem = e.NewItem as JournalVoucherDetailsSC;
                LoadBalance(selectDetailsItem.CACCOUNTCODE);
                this.lvNarrationDetails.DataContext = selectDetailsItem;

                if (DgvJournalVoucherList.Count == 3)
                {
                    if (Data.NCGSTPERCENT > 0)
                    {
                        DgvJournalVoucherView.AddNewEmptyRow(null);
                    }
                }
            }

        }

        /// <summary>
        /// Prefills a newly added row. This runs for any new row while adding, and only for
        /// unchanged, error-free rows while updating. The row is numbered after the current count
        /// and takes the last visible row's description with side CR. Then, depending on the row
        /// count, it is turned into a tax line.
        /// </summary>
        private void DgvJournalVoucherView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            if (Data != null)
            {
                if (e.NewItem != null)
                {
                    if ((e.RowState == RowState.Unchanged && !e.HasErrors && btnFormOperation.CurrFormState == FormStates.UpdatingPrevious)
                        || btnFormOperation.CurrFormState == FormStates.AddingNew)
                    {
                        // LastItem is the grid's last visible row. The tax lines below copy its
                        // side and take their base amount from it.
                        var LastItem = DgvJournalVoucher.GetRow(DgvJournalVoucher.VisibleRowCount - 1) as JournalVoucherDetailsSC;
                        JournalVoucherDetailsSC detailItem = e.NewItem as JournalVoucherDetailsSC;
                        if(detailItem != null)
                        {
                            // With two existing rows the new row gets order 3, so orders follow
                            // the count at the time each row is added.
                            detailItem.NJOURNALORDER = DgvJournalVoucherList.Count() + 1;
                            if (LastItem != null)
                            {
                                detailItem.CJOURNALDESCRIPTION = LastItem.CJOURNALDESCRIPTION;
                                detailItem.CJOURNALDEBITCREDIT = "CR";
                            }

                            // Third row: the base amount comes from LastItem, whose positive debit
                            // or credit is stored in the carry fields. Each rate above zero sets a
                            // fixed tax account code and computes an amount on LastItem's side.
                            // For example, CR 1000 at 18% IGST gives a credit of 180. When several
                            // rates are positive, later blocks overwrite the account set by
                            // earlier ones.
                            if (DgvJournalVoucherList.Count() == 2)
                            {
                                string DrCr = LastItem.CJOURNALDEBITCREDIT;
                                if (LastItem.NJOURNALCREDIT > 0)
                                {
                                    creditAmount = LastItem.NJOURNALCREDIT;
                                }
                                if(LastItem.NJOURNALDEBIT > 0)
                                {
                                    debitAmount = LastItem.NJOURNALDEBIT;
                                }

                                if (Data.NCGSTPERCENT > 0)
                                {
                                    detailItem.CACCOUNTCODE = "B13880500";
                                    detailItem.CACCOUNTNAME = "NORTHWIND BROKING CO";
                                    detailItem.CJOURNALDEBITCREDIT = LastItem.CJOURNALDEBITCREDIT;
                                    if(DrCr == "DR" && debitAmount > 0)
                                    {
                                        double dCgstDr = debitAmount * Data.NCGSTPERCENT / 100;
                                        detailItem.NJOURNALDEBIT = dCgstDr;
                                        cgstAmount = dCgstDr;
                                    }
                                    if(DrCr == "CR" && creditAmount > 0)
                                    {
                                        double dCgstCr = creditAmount * Data.NCGSTPERCENT / 100;
                                        detailItem.NJOURNALCREDIT = dCgstCr;
                                        cgstAmount = dCgstCr;
                                    }
                                    detailItem.CJOURNALDESCRIPTION = LastItem.CJOURNALDESCRIPTION;
                                }
                                if (Data.NIGSTPERCENT > 0)
                                {
                                    detailItem.CACCOUNTCODE = "B13875600";
                                    detailItem.CACCOUNTNAME = "NORTHWIND BROKING CO";
                                    detailItem.CJOURNALDEBITCREDIT = LastItem.CJOURNALDEBITCREDIT;
                                    if (DrCr == "DR" && debitAmount > 0)
                                    {
                                        double dIgstDr = debitAmount * Data.NIGSTPERCENT / 100;
                                        detailItem.NJOURNALDEBIT = dIgstDr;
                                        igstAmount = dIgstDr;
                                    }
                                    if (DrCr == "CR" && creditAmount > 0)
                                    {
                                        double dIgstCr = creditAmount * Data.NIGSTPERCENT / 100;
                                        detailItem.NJOURNALCREDIT = dIgstCr;
                                        igstAmount = dIgstCr;
                                    }
                                    detailItem.CJOURNALDESCRIPTION = LastItem.CJOURNALDESCRIPTION;
                                }
                                if (Data.NUGSTPERCENT > 0)
                                {
                                    detailItem.CACCOUNTCODE = "B13875700";
                                    detailItem.CACCOUNTNAME = "NORTHWIND BROKING CO";
                                    detailItem.CJOURNALDEBITCREDIT = LastItem.CJOURNALDEBITCREDIT;
                                    if (DrCr == "DR" && debitAmount > 0)
                                    {
                                        double dUgstDr = debitAmount * Data.NUGSTPERCENT / 100;
                                        detailItem.NJOURNALDEBIT = dUgstDr;
                                        sgstAmount = dUgstDr;
                                    }
                                    if (DrCr == "CR" && creditAmount > 0)
                                    {
                                        double dUgstCr = creditAmount * Data.NUGSTPERCENT / 100;
                                        detailItem.NJOURNALCREDIT = dUgstCr;
                                        ugstAmount = dUgstCr;
                                    }
                                    detailItem.CJOURNALDESCRIPTION = LastItem.CJOURNALDESCRIPTION;
                                }
                            }
                            // Fourth row: a positive SGST rate turns it into the SGST line. It
                            // uses the stored base amounts, applying the rate to the debit and the
                            // credit wherever each is positive, regardless of side.
                            if (DgvJournalVoucherList.Count() == 3)
                            {
                                if (Data.NSGSTPERCENT > 0)
                                {
                                    detailItem.CACCOUNTCODE = "B13880900";
                                    detailItem.CACCOUNTNAME = "NORTHWIND BROKING CO";
                                    detailItem.CJOURNALDEBITCREDIT = LastItem.CJOURNALDEBITCREDIT;
                                    if (debitAmount > 0)
                                    {
                                        double dSgstDr = debitAmount * Data.NSGSTPERCENT / 100;
                                        detailItem.NJOURNALDEBIT = dSgstDr;
                                        sgstAmount = dSgstDr;
                                    }

                                    if (creditAmount > 0)
                                    {
                                        double dSgstCr = creditAmount * Data.NSGSTPERCENT / 100;
                                        detailItem.NJOURNALCREDIT = dSgstCr;
                                        sgstAmount = dSgstCr;
                                    }
                                    detailItem.CJOURNALDESCRIPTION = LastItem.CJOURNALDESCRIPTION;
                                }
                            }
                        }
                    }


                    // When the row is marked deleted, the totals are recomputed as the sum of all
                    // rows minus the current row. For example, debits of 1000 and 90 with the 90
                    // row deleted leave NDEBIT at 1000. A zero sum leaves the total unchanged.
                    if (e.RowState == RowState.D)
                    {
                        JournalVoucherDetailsSC selectDetailsItem = DgvJournalVoucher.CurrentItem as JournalVoucherDetailsSC;

                        if (DgvJournalVoucherList.Sum(_data => _data.NJOURNALDEBIT) > 0)
                            Data.NDEBIT = DgvJournalVoucherList.Sum(_data => _data.NJOURNALDEBIT) - (selectDetailsItem.NJOURNALDEBIT);

                        if (DgvJournalVoucherList.Sum(_data => _data.NJOURNALCREDIT) > 0)
                            Data.NCREDIT = DgvJournalVoucherList.Sum(_data => _data.NJOURNALCREDIT) - (selectDetailsItem.NJOURNALCREDIT);
                    }
                }
            }
            // Deletion reported without a new item: the current row's amounts are subtracted from
            // the existing totals instead of being recomputed from the sum.
            if (Data != null && e.NewItem == null && e.RowState == RowState.D)
            {
                JournalVoucherDetailsSC selectDetailsItem = DgvJournalVoucher.CurrentItem as JournalVoucherDetailsSC;
                if (DgvJournalVoucherList.Sum(_data => _data.NJOURNALDEBIT) > 0)
                    Data.NDEBIT = Data.NDEBIT - (selectDetailsItem.NJOURNALDEBIT);

                if (DgvJournalVoucherList.Sum(_data => _data.NJOURNALCREDIT) > 0)
                    Data.NCREDIT = Data.NCREDIT - (selectDetailsItem.NJOURNALCREDIT);
            }
        }

        /// <summary>
        /// F2 opens a search. On the account column, an uncached list is fetched with an empty
        /// filter and accountSearchFlag becomes "Y", so the list stays cached. Otherwise the cached
        /// list opens directly. On the description column it opens the narration list.
        /// </summary>
        private void DgvJournalVoucherView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == System.Windows.Input.Key.F2)
            {
                if (DgvJournalVoucher.CurrentColumn.FieldName == "CACCOUNTCODE")
                {
                    if (_lstAccounts == null)
                    {
                        accountSearchFlag = "Y";
                        IsLoading = true;
                        _HelpersSrvClient.GetClientListForJVINCOMECompleted += new EventHandler<HelpersRef.GetClientListForJVINCOMECompletedEventArgs>(_HelpersSrvClient_GetClientListForJVINCOMECompleted);
                        _HelpersSrvClient.GetClientListForJVIncomeAsync(cboDP.SelectedFirmNumber, string.Empty, (true));
                    }
                    else
                    {
                        GotoSearchPanel(_lstAccounts, "CACCOUNTCODE");
                    }
                }
                if (DgvJournalVoucher.CurrentColumn.FieldName == "CJOURNALDESCRIPTION")
                {
                    if (_lstNarrations == null)
                    {
                        ShowInformation("Narrations not initialized.");
                        return;
                    }
                    GotoSearchPanel(_lstNarrations, "CJOURNALCODE");
                }
            }
        }

        /// <summary>
        /// Locks the amount columns to match the row's side: a blank side locks both, CR locks
        /// debit and DR locks credit. Every other column stays editable.
        /// </summary>
        private void DgvJournalVoucherView_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            JournalVoucherDetailsSC selectedDetailItem = DgvJournalVoucher.CurrentItem as JournalVoucherDetailsSC;
            if (selectedDetailItem != null)
            {
                if (string.IsNullOrWhiteSpace(selectedDetailItem.CJOURNALDEBITCREDIT))
                {
                    if (e.Column.FieldName == "NJOURNALDEBIT" || e.Column.FieldName == "NJOURNALCREDIT")
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (e.Column.FieldName == "NJOURNALDEBIT")
                {
                    if (selectedDetailItem.CJOURNALDEBITCREDIT == "CR")
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        e.Cancel = false;
                        return;
                    }
                }
                else if (e.Column.FieldName == "NJOURNALCREDIT")
                {                    
                    if (selectedDetailItem.CJOURNALDEBITCREDIT == "DR")
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        e.Cancel = false;
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// Reacts to edits in one of four columns. An account code is checked and filled in. An
        /// amount updates the totals, and on row 1 it also sets row 0 to that amount plus taxes. A
        /// change of side moves the totals and zeroes amount cells.
        /// </summary>
        private void DgvJournalVoucherView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            string entity = Convert.ToString(e.Value);
            var selectedDetailItem = DgvJournalVoucher.CurrentItem as JournalVoucherDetailsSC;
            if (selectedDetailItem != null)
            {
                if (e.Column.FieldName == "CACCOUNTCODE")
                {
                    if (string.IsNullOrWhiteSpace(entity))
                    {
                        selectedDetailItem.CACCOUNTNAME = null;
                    }
                    else
                    {
                        // The lookup uses the cell's display text. If that does not match a cached
                        // account, it is converted to the BOID format and tried again.
                        var cellvalue = DgvJournalVoucher.GetCellDisplayText(e.RowHandle, e.Column);
                        if (_lstAccounts != null)
                        {
                            var selectedAccountDetail = _lstAccounts.Where(data => data.CCLIENTBOID == cellvalue).FirstOrDefault();
                            if (selectedAccountDetail == null)
                                selectedAccountDetail = _lstAccounts.Where(data => data.CCLIENTBOID == AppHelpers.ConvertToBOID(cellvalue, Company.Current)).FirstOrDefault();
                            if (selectedAccountDetail != null)
                            {
                                // The first row must hold a DP account and the second row must
                                // not. A breach clears the cell and reopens its editor.
                                if (DgvJournalVoucherView.FocusedRowHandle == 0)
                                {
                                    if (selectedAccountDetail.CDPACCOUNT != "Y")
                                    {
                                        ShowInformation("Can't allow Client Account, first row is of Client.", () => { DgvJournalVoucherView.ShowEditor("CACCOUNTCODE"); DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CACCOUNTCODE", null); });
                                        return;
                                    }
                                }
                                if (DgvJournalVoucherView.FocusedRowHandle == 1)
                                {
                                    if (selectedAccountDetail.CDPACCOUNT == "Y")
                                    {

                                        ShowInformation("Can't allow client account, second row is of Brokerage account.", () => { DgvJournalVoucherView.ShowEditor("CACCOUNTCODE"); DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CACCOUNTCODE", null); });
                                        return;

                                    }
                                }

                                selectedDetailItem.CACCOUNTCODE = selectedAccountDetail.CCLIENTBOID;
                                selectedDetailItem.CACCOUNTNAME = selectedAccountDetail.CCLIENTNAME;
                                selectedDetailItem.CDPACCOUNT = selectedAccountDetail.CDPACCOUNT;

                                // When the first row's account is entered this way, its side is
                                // set to CR.
                                if (DgvJournalVoucherView.FocusedRowHandle == 0)
                                {
                                    DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CJOURNALDEBITCREDIT", "CR");
                                }

                                // The row takes the account's branch unless the user is logged in
                                // at branch level.
                                if (!ModuleHelper.IsBranchLogin)
                                    selectedDetailItem.CBRANCHCODE = selectedAccountDetail.CBRANCHCODE;

                                // A DP account carries the header branch and all GST rates, which
                                // the tax line prefill and the row 1 calculation read from Data.
                                if (selectedAccountDetail.CDPACCOUNT == "Y")
                                {
                                    SetBranch(selectedDetailItem.CBRANCHCODE, selectedDetailItem.CBRANCHNAME);

                                    this.Data.CSERVICESTI = selectedAccountDetail.CSERVICESTI;
                                    this.Data.CSERVICESTII = selectedAccountDetail.CSERVICESTII;
                                    this.Data.NCGSTPERCENT = selectedAccountDetail.NCGSTPERCENT;
                                    this.Data.NSGSTPERCENT = selectedAccountDetail.NSGSTPERCENT;
                                    this.Data.NIGSTPERCENT = selectedAccountDetail.NIGSTPERCENT;
                                    this.Data.NUGSTPERCENT = selectedAccountDetail.NUGSTPERCENT;

                                }
                                LoadBalance(selectedDetailItem.CACCOUNTCODE);
                                this.DgvJournalVoucherView.ShowEditor("CJOURNALDEBITCREDIT");
                                if (accountSearchFlag != "Y")
                                    _lstAccounts = null;
                            }
                            else
                            {
                                ShowInformation("Please enter Client code.", () => { SetClients(null); _lstAccounts = null; DgvJournalVoucherView.ShowEditor("CACCOUNTCODE"); });
                                return;
                            }
                        }
                        else
                        {
                            // No cached list: the service is queried with the typed text. The
                            // reply rejects empty results, opens the search panel for several
                            // matches and fills the row for exactly one.
                            IsLoading = true;
                            _HelpersSrvClient.GetClientListForJVINCOMECompleted += new EventHandler<HelpersRef.GetClientListForJVINCOMECompletedEventArgs>(_HelpersSrvClient_GetClientListForJVINCOMECompleted);
                            _HelpersSrvClient.GetClientListForJVIncomeAsync(cboDP.SelectedFirmNumber, cellvalue, (true));
                        }
                    }
                }
                else if (e.Column.FieldName == "NJOURNALCREDIT")
                {
                    // The credit total is recomputed over all rows, then each row the grid marks
                    // as deleted is subtracted back out. This is skipped when the edited credit is
                    // zero.
                    var tempValue = DgvJournalVoucherView.GetRowStates<JournalVoucherDetailsSC>();
                    if (tempValue != null)
                    {
                        if (selectedDetailItem.NJOURNALCREDIT != 0)
                        {
                            Data.NCREDIT = DgvJournalVoucherList.Sum(_data => _data.NJOURNALCREDIT);
                            foreach (var removeDetailItem in tempValue.Where(data => data.Value == RowState.D))
                            {
                                Data.NCREDIT = Data.NCREDIT - removeDetailItem.Key.NJOURNALCREDIT;
                            }
                        }
                        // A credit on row 1 becomes the base amount. Row 0's debit is set to the
                        // base plus the taxes that apply. For example, a credit of 1000 with only
                        // IGST at 18% and freshly zeroed fields gives row 0 a debit of 1180. The
                        // handler is detached while writing, so that write does not recurse, and
                        // both totals are then recomputed.
                        if (e.RowHandle == 1)
                        {
                            creditAmount = selectedDetailItem.NJOURNALCREDIT;

                            if (Data.NCGSTPERCENT > 0)
                            {
                                cgstAmount = creditAmount * Data.NCGSTPERCENT / 100;
                            }
                            if (Data.NCGSTPERCENT > 0)
                            {
                                sgstAmount = creditAmount * Data.NCGSTPERCENT / 100;
                            }
                            if (Data.NIGSTPERCENT > 0)
                            {
                                igstAmount = creditAmount * Data.NIGSTPERCENT / 100;
                            }
                            if (Data.NUGSTPERCENT > 0)
                            {
                                ugstAmount = creditAmount * Data.NUGSTPERCENT / 100;
                            }
                            DgvJournalVoucherView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvJournalVoucherView_CellValueChanged);
                            DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle - 1, "NJOURNALDEBIT", creditAmount + cgstAmount + sgstAmount + igstAmount + ugstAmount);
                            Data.NCREDIT = DgvJournalVoucherList.Sum(_data => _data.NJOURNALCREDIT);
                            Data.NDEBIT = DgvJournalVoucherList.Sum(_data => _data.NJOURNALDEBIT);
                            DgvJournalVoucherView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvJournalVoucherView_CellValueChanged);
                        }
                    }
                }
                else if (e.Column.FieldName == "NJOURNALDEBIT")
                {
                    Dictionary<JournalVoucherDetailsSC, RowState> tempValue = null;
                    tempValue = DgvJournalVoucherView.GetRowStates<JournalVoucherDetailsSC>();
                    if (tempValue != null)
                    {
                        // Same recomputation for debits: the sum of all rows, minus rows marked
                        // deleted. It is skipped when the edited debit is zero.
                        if (selectedDetailItem.NJOURNALDEBIT != 0)
                        {
                            Data.NDEBIT = DgvJournalVoucherList.Sum(_data => _data.NJOURNALDEBIT);
                            foreach (var removeDetailItem in tempValue.Where(data => data.Value == RowState.D))
                            {
                                Data.NDEBIT = Data.NDEBIT - removeDetailItem.Key.NJOURNALDEBIT;
                            }
                        }
                        // Mirror case: a debit on row 1 sets row 0's credit to the debit plus
                        // taxes. It relies on focus being on row 1, because it writes to the
                        // focused row minus one.
                        if (e.RowHandle == 1)
                        {
                            debitAmount = selectedDetailItem.NJOURNALDEBIT;

                            if (Data.NCGSTPERCENT > 0)
                            {
                                cgstAmount = debitAmount * Data.NCGSTPERCENT / 100;
                            }
                            if (Data.NCGSTPERCENT > 0)
                            {
                                sgstAmount = debitAmount * Data.NCGSTPERCENT / 100;
                            }
                            if (Data.NIGSTPERCENT > 0)
                            {
                                igstAmount = debitAmount * Data.NIGSTPERCENT / 100;
                            }
                            if (Data.NUGSTPERCENT > 0)
                            {
                                ugstAmount = debitAmount * Data.NUGSTPERCENT / 100;
                            }
                            DgvJournalVoucherView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvJournalVoucherView_CellValueChanged);
                            DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle - 1, "NJOURNALCREDIT", debitAmount + cgstAmount + sgstAmount + igstAmount + ugstAmount);
                            Data.NCREDIT = DgvJournalVoucherList.Sum(_data => _data.NJOURNALCREDIT);
                            Data.NDEBIT = DgvJournalVoucherList.Sum(_data => _data.NJOURNALDEBIT);
                            DgvJournalVoucherView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvJournalVoucherView_CellValueChanged);
                        }
                    }
                }
                else if (e.Column.FieldName == "CJOURNALDEBITCREDIT")
                {
                    // Choosing CR takes the row's debit out of NDEBIT and zeroes the debit cell.
                    // Choosing anything else takes a non-zero credit out of NCREDIT. Either way
                    // the credit cell is then set to zero.
                    if (!string.IsNullOrWhiteSpace(entity))
                    {
                        if (entity == "CR")
                        {
                            if (Convert.ToDouble(DgvJournalVoucher.GetCellValue(e.RowHandle, "NJOURNALDEBIT")) != 0)
                            {
                                Data.NDEBIT = Data.NDEBIT.Value - Convert.ToDouble(DgvJournalVoucher.GetCellValue(e.RowHandle, "NJOURNALDEBIT"));
                            }
                            DgvJournalVoucher.SetCellValue(e.RowHandle, "NJOURNALDEBIT", 0);
                        }
                        else if (Convert.ToDouble(DgvJournalVoucher.GetCellValue(e.RowHandle, "NJOURNALCREDIT")) != 0)
                        {
                            Data.NCREDIT = Data.NCREDIT.Value - Convert.ToDouble(DgvJournalVoucher.GetCellValue(e.RowHandle, "NJOURNALCREDIT"));
                        }
                        DgvJournalVoucher.SetCellValue(e.RowHandle, "NJOURNALCREDIT", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Skipped while idle. The checks are, in order: the financial year range, the firm's block
        /// date, and the series rule. A JV series needs the series month; a STAX series needs
        /// exactly the series date. A typed date that passes them all while adding opens the grid
        /// for the first or next row.
        /// </summary>
        private void DtpVoucherDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (btnFormOperation != null)
            {
                if (btnFormOperation.CurrFormState != FormStates.IsIdeal)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (!IsValidVoucherDate(Convert.ToDateTime(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please enter valid voucher date.";
                            if (e.UpdateSource == UpdateEditorSource.TextInput)
                            {
                                ShowInformation("Please enter valid voucher date.", () => { dtpVoucherDate.EditValue = Company.Current.DENDDATE.Date; SetFocus(dtpVoucherDate); });
                            }
                        }
                    }

                    // Only while adding, and only when block dates have loaded: the date must not
                    // fall before DJVDATE for the firm selected in cboDP.
                    if (_lstJVBLOCKDATE != null)
                    {
                        if (btnFormOperation.CurrFormState == FormStates.AddingNew)
                        {
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            {
                                DateTime currentDate = Convert.ToDateTime(e.Value);

                                var BlockDetail = _lstJVBLOCKDATE.Where(data => data.NFIRMNUMBER == cboDP.SelectedFirmNumber).FirstOrDefault();

                                if (BlockDetail != null)
                                {
                                    if (BlockDetail.DJVDATE != null)
                                    {
                                        if (currentDate.Date < BlockDetail.DJVDATE.Value.Date)
                                        {
                                            e.IsValid = false;
                                            e.ErrorContent = "Please enter voucher date greated than " + BlockDetail.DJVDATE.Value.Date;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (this.Data.CSERIESTYPE == "JV")
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            DateTime currentDate = Convert.ToDateTime(e.Value);
                            // Characters 3 and 4 of the dd/MM/yyyy text are the month. For
                            // example, a date formatted as "15/08/…" yields 8, which must equal
                            // CSERIESMONTH as an integer, so "8" and "08" both match.
                            if (Convert.ToInt32(currentDate.ToString("dd/MM/yyyy").Substring(3, 2)) != Convert.ToInt32(this.Data.CSERIESMONTH))
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Please enter voucher date as series month.";
                                if (e.UpdateSource == UpdateEditorSource.TextInput)
                                {
                                    ShowInformation("Please enter voucher date as series month.");
                                }
                            }
                        }
                    }
                    else if (this.Data.CSERIESTYPE == "STAX")
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            DateTime currentDate = Convert.ToDateTime(e.Value);
                            if (currentDate.ToString("dd/MM/yyyy") != Data.DSERIESDATE.ToString("dd/MM/yyyy"))
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Please enter valid voucher date.";
                                if (e.UpdateSource == UpdateEditorSource.TextInput)
                                {
                                    ShowInformation("Please enter valid voucher date.");
                                }
                            }
                        }
                    }

                    // An empty grid gets a fresh collection and a first empty row with the account
                    // editor open. Otherwise focus moves to the last row's account cell.
                    if (e.IsValid && e.UpdateSource == UpdateEditorSource.TextInput && btnFormOperation.CurrFormState == FormStates.AddingNew)
                    {
                        if (DgvJournalVoucherList.Count == 0)
                        {
                            DgvJournalVoucherView.BeginEditExtended();
                            DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();
                            DgvJournalVoucherView.AddNewEmptyRow(null);
                            DgvJournalVoucherView.ShowEditor("CACCOUNTCODE");
                        }
                        else
                        {
                            DgvJournalVoucherView.FocusedRowHandle = DgvJournalVoucherList.Count - 1;
                            DgvJournalVoucherView.ShowEditor("CACCOUNTCODE");
                        }
                    }
                }
            }
        }


        #endregion

        #region CallBackEvents
        /// <summary>
        /// Reply to LoadSeriesType: fills the series, narration and block date lists from the
        /// decompressed container, then binds the series combo. A service error shows a message and
        /// leaves the lists as they were.
        /// </summary>
        private void _TransactionsSrvClient_GetJournalVoucherDetailsCompleted(object sender, GetJournalVoucherDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var state = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer result = Decompressor.DeSerialize<ListContainer>(e.Result);
            _lstSeries = result.GetSourceOfType<List<SeriesSC>>(0);
            _lstNarrations = result.GetSourceOfType<List<NarrationMasterSC>>(0);
            _lstJVBLOCKDATE = result.GetSourceOfType<List<JVBlockDateSC>>(0);
            BindComboSeries();
        }

        /// <summary>
        /// Replaces the finalised-range list with the reply, then focuses the series combo outside
        /// multi-DP mode.
        /// </summary>
        private void TransactionsSrvClient_GetJVSeriesSearchFilterCompleted(object sender, GetJVSeriesSearchFilterCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var state = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer result = Decompressor.DeSerialize<ListContainer>(e.Result);
            _lstJVSeriesSearch = result.GetSourceOfType<List<JVFilterSC>>(0);
            CurrJVSeriesSearch = MyExtendedMethods.ToObservableCollection(_lstJVSeriesSearch);
            if (!Company.IsMultiDP) SetFocus(cboJVSeries);
        }

        /// <summary>
        /// Copies the series settings into Data. A STAX series takes the returned voucher date as
        /// both its series and voucher date. Updating clears the voucher number, and a first
        /// add-mode validation takes the server's number. A null reply clears the month, type and
        /// number. Either way LoadLedgerDetails then runs, so the document number is rebuilt.
        /// </summary>
        private void _TransactionsSrvClient_GetJournalVoucherDataCompleted(object sender, GetJournalVoucherDataCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var state = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            var result = e.Result;

            if (result != null)
            {
                this.Data.CSERIESMONTH = result.CSERIESMONTH;
                this.Data.CSERIESTYPE = result.CSERIESTYPE;
                this.Data.CBRANCHCODE = result.CBRANCHCODE;
                this.Data.CBRANCHNAME = result.CBRANCHNAME;
                this.Data.DSERIESDATE = result.DSERIESDATE;


                if (this.Data.CSERIESTYPE == "STAX")
                {
                    this.Data.DSERIESDATE = result.DVOUCHERDATE;
                    this.Data.DVOUCHERDATE = result.DVOUCHERDATE;
                }

                if (btnFormOperation.CurrFormState == FormStates.UpdatingPrevious)
                {
                    Data.NVOUCHERNO = null;
                }
                else if (sForAutoGenerate)
                {
                    this.Data.NVOUCHERNO = result.NVOUCHERNO;
                }
            }
            else
            {
                this.Data.CSERIESMONTH = null;
                this.Data.CSERIESTYPE = null;
                this.Data.NVOUCHERNO = null;
            }
            LoadLedgerDetails();
        }

        /// <summary>
        /// Reply listing any lines saved under the document number. Lines found while adding mean
        /// the number is taken, so it is cleared. When updating, the lines become the grid and the
        /// series and number are locked. No lines unlock the series and number, enable the grid and
        /// clear the header totals.
        /// </summary>
        private void _TransactionsSrvClient_GetJournalVoucherOtherDetailsCompleted(object sender, GetJournalVoucherOtherDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var state = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            List<JournalVoucherDetailsSC> olJournalVoucher = e.Result;
            if (olJournalVoucher != null)
            {
                if (btnFormOperation.CurrFormState == FormStates.AddingNew)
                {
                    ShowInformation("Voucher No Found, New Voucher (+) No Added Automatically.");
                    this.Data.NVOUCHERNO = null;
                    return;
                }
                if (btnFormOperation.CurrFormState == FormStates.UpdatingPrevious)
                {
                    this.Data.CDOCNUMBER = olJournalVoucher[0].CDOCNUMBER;
                    cboJVSeries.IsEnabled = false;
                    txtVoucherNo.IsEnabled = false;
                }
                // Header fields come from the first line, which assumes the reply list is not
                // empty. The totals are summed over all lines before any trimming below.
                this.Data.cALLOWINVNo = olJournalVoucher[0].cALLOWINVNo;
                this.Data.NINVOICENUMBER = olJournalVoucher[0].NINVOICENUMBER;
                this.Data.CBRANCHCODE = olJournalVoucher[0].CBRANCHCODE;
                this.Data.DVOUCHERDATE = olJournalVoucher[0].DJOURNALDATE;
                this.Data.DSERIESDATE = olJournalVoucher[0].DJOURNALDATE;

                var TotalCredit = olJournalVoucher.Sum(_data => _data.NJOURNALCREDIT);
                this.Data.NCREDIT = TotalCredit;
                var TotalDebit = olJournalVoucher.Sum(_data => _data.NJOURNALDEBIT);
                this.Data.NDEBIT = TotalDebit;
                olJournalVoucher = olJournalVoucher.OrderBy(_data => _data.NJOURNALORDER).ToList();
                if (_OperationCode == "E")
                {
                    if (btnFormOperation.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        DgvJournalVoucher.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvJournalVoucher_CurrentItemChanged);
                        // Reloading for edit sorts the lines by order and drops the tax lines. The
                        // third line, if any, is removed, and the next one too if three lines still
                        // remain, leaving the client line and the second line.
                        if (olJournalVoucher.Count > 2)
                            olJournalVoucher.RemoveAt(2);
                        if (olJournalVoucher.Count == 3)
                        {
                            olJournalVoucher.RemoveAt(2);
                        }

                        olJournalVoucher = olJournalVoucher.OrderBy(_data => _data.NJOURNALORDER).ToList();

                        // After trimming, the second line's amounts are zeroed, so they are
                        // entered again and drive row 0 through the row 1 calculation. This
                        // expects at least two lines to remain.
                        olJournalVoucher.ElementAt(1).NJOURNALCREDIT = 0;
                        olJournalVoucher.ElementAt(1).NJOURNALDEBIT = 0;
                        DgvJournalVoucher.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvJournalVoucher_CurrentItemChanged);
                    }
                }
                // The current-item handler is detached while the grid is rebound, so the new
                // collection does not fire a balance request or add rows.
                DgvJournalVoucher.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvJournalVoucher_CurrentItemChanged);
                DgvJournalVoucherList = MyExtendedMethods.ToObservableCollection(olJournalVoucher);
                DgvJournalVoucher.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvJournalVoucher_CurrentItemChanged);

                // While editing, the first line's account is fetched again. Because
                // isClientCurrent is set, its reply only refreshes Data's GST rates.
                if (_OperationCode == "E" && btnFormOperation.CurrFormState == FormStates.UpdatingPrevious)
                {
                    _HelpersSrvClient.GetClientListForJVINCOMECompleted += new EventHandler<HelpersRef.GetClientListForJVINCOMECompletedEventArgs>(_HelpersSrvClient_GetClientListForJVINCOMECompleted);
                    _HelpersSrvClient.GetClientListForJVIncomeAsync(cboDP.SelectedFirmNumber, olJournalVoucher.ElementAt(0).CACCOUNTCODE, (true));
                }
            }
            else
            {
                cboJVSeries.IsEnabled = true;
                txtVoucherNo.IsEnabled = true;
                if (this.Data.NVOUCHERNO != null)
                {
                    // A missing voucher while updating or deleting is reported, and the number is
                    // cleared.
                    if (btnFormOperation.CurrFormState == FormStates.UpdatingPrevious || btnFormOperation.CurrFormState == FormStates.Deleting)
                    {
                        ShowInformation("Voucher No Not Found, New Voucher (+) No Added Automatically.");
                        this.Data.NVOUCHERNO = null;
                    }
                }
                DgvJournalVoucher.IsEnabled = true;
                this.Data.NDEBIT = null;
                this.Data.NCREDIT = null;
                this.Data.CDEBITCREDIT = null;
                this.Data.CACCOUNTNAME = null;
                this.Data.NBANKRECO = null;
            }
        }

        /// <summary>
        /// Shows the balance on the line bound to the narration panel. Positive values show as DR
        /// in red, and zero or negative values show as CR in blue, with the sign dropped. For
        /// example, -250 shows "250" CR. An empty reply clears both.
        /// </summary>
        private void _TransactionsSrvClient_GetLedgerBalanceCompleted(object sender, GetLedgerBalanceCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var state = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            var currentLineItem = lvNarrationDetails.DataContext as JournalVoucherDetailsSC;
            if (currentLineItem != null)
            {
                if (!string.IsNullOrWhiteSpace(e.Result))
                {
                    double dBalAmount = Convert.ToDouble(e.Result);
                    currentLineItem.CBALANCEAMOUNT = string.Format("{0}", Math.Abs(dBalAmount));
                    if (dBalAmount > 0)
                    {
                        lblBalanceAmount.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
                        txtDrCr.Text = "DR";
                    }
                    else
                    {
                        lblBalanceAmount.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue);
                        txtDrCr.Text = "CR";
                    }
                }
                else
                {
                    currentLineItem.CBALANCEAMOUNT = null;
                    txtDrCr.Text = null;
                }
            }
        }

        /// <summary>
        /// After a successful save the editors are disabled. For add and edit the lines are
        /// reloaded from the server. For delete or any other code the form is reset to a blank
        /// header and an empty grid.
        /// </summary>
        private void _TransactionsSrvClient_SaveJournalVoucherDetailsForGSTNIncomeCompleted(object sender, SaveJournalVoucherDetailsForGSTNIncomeCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            ShowSavedSuccessfully(e.Result);

            EnableControls(false);
            if (_OperationCode != "A" && _OperationCode != "E")
            {
                this.Data = new JournalVoucherSC() { CSERIESTAG = "JV", CFINANCIALYEAR = Company.Current.CFINANCIALYEAR };
                DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();
                DgvJournalVoucherView.CancelEditExtended();
                lvNarrationDetails.DataContext = null;
            }
            else
            {
                LoadLedgerDetails();
            }
        }

        /// <summary>
        /// Detaches itself first, matching the per-call subscription. In edit reload mode it
        /// expects exactly one client, copies that client's rates and returns. Otherwise, a true
        /// user state with several results caches and opens them. Empty results clear the row,
        /// other multiple results open the search panel, and a single result is checked against the
        /// header branch and written into the row.
        /// </summary>
        void _HelpersSrvClient_GetClientListForJVINCOMECompleted(object sender, HelpersRef.GetClientListForJVINCOMECompletedEventArgs e)
        {
            IsLoading = false;
            _HelpersSrvClient.GetClientListForJVINCOMECompleted -= new EventHandler<HelpersRef.GetClientListForJVINCOMECompletedEventArgs>(_HelpersSrvClient_GetClientListForJVINCOMECompleted);
            if (e.Error != null)
            {
                var state = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            var result = Decompressor.DeSerialize<List<AccountListSC>>(e.Result);
            if (isClientCurrent)
            {
                var singleClient = result.Single();
                this.Data.CSERVICESTI = singleClient.CSERVICESTI;
                this.Data.CSERVICESTII = singleClient.CSERVICESTII;
                this.Data.NCGSTPERCENT = singleClient.NCGSTPERCENT;
                this.Data.NSGSTPERCENT = singleClient.NSGSTPERCENT;
                this.Data.NIGSTPERCENT = singleClient.NIGSTPERCENT;
                this.Data.NUGSTPERCENT = singleClient.NUGSTPERCENT;
                isClientCurrent = false;
                return;
            }


            if ((bool)e.UserState)
            {
                if (result.Count > 1)
                 {
                     _lstAccounts = result;
                     if (_lstAccounts == null)
                     {
                         ShowInformation("Accounts not found.");
                         return;
                     }
                     GotoSearchPanel(_lstAccounts, "CACCOUNTCODE");
                     return;
                 }
            }
            if (result == null || result.Count == 0)
            {
                ShowInformation("Please Enter Accounts. Accounts not found.");
                SetClients(null);
                return;
            }
            if (result.Count > 1)
            {
                GotoSearchPanel(result, "CACCOUNTCODE");
                return;
            }

            // Rows after the first may only take a DP account from the header branch.
            if (DgvJournalVoucherView.FocusedRowHandle > 0)
            {
                if (result[0].CDPACCOUNT == "Y")
                {
                    if (result[0].CBRANCHCODE != this.Data.CBRANCHCODE)
                    {
                        ShowInformation("DP branch code mismatch, Please enter correct code.", () => { DgvJournalVoucherView.ShowEditor("CACCOUNTCODE"); DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CACCOUNTCODE", null); });
                        return;
                    }
                }
            }
            // When other rows exist, the first row's account must share the header branch, whether
            // or not it is a DP account.
            if (DgvJournalVoucher.VisibleRowCount > 1 && DgvJournalVoucherView.FocusedRowHandle == 0)
            {
                if (result[0].CBRANCHCODE != this.Data.CBRANCHCODE)
                {
                    ShowInformation("DP branch code mismatch, Please enter correct code.", () => { DgvJournalVoucherView.ShowEditor("CACCOUNTCODE"); DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CACCOUNTCODE", null); });
                    return;
                }
            }
            LoadBalance(result[0].CCLIENTBOID);
            SetClients(result[0]);

            // A DP account also sets the GST rates that the tax line prefill and the row 1
            // calculation use.
            if (result[0].CDPACCOUNT == "Y")
            {
                this.Data.CSERVICESTI = result[0].CSERVICESTI;
                this.Data.CSERVICESTII = result[0].CSERVICESTII;
                this.Data.NCGSTPERCENT = result[0].NCGSTPERCENT;
                this.Data.NSGSTPERCENT = result[0].NSGSTPERCENT;
                this.Data.NIGSTPERCENT = result[0].NIGSTPERCENT;
                this.Data.NUGSTPERCENT = result[0].NUGSTPERCENT;

            }
        }
        #endregion

        /// <summary>
        /// Aborts both service clients and detaches their completion events. It then unhooks the
        /// control event handlers and nulls the grids, controls, lists and Data, so no late reply
        /// can reach this form.
        /// </summary>
        public void Dispose()
        {
            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetClientListForJVINCOMECompleted -= new EventHandler<HelpersRef.GetClientListForJVINCOMECompletedEventArgs>(_HelpersSrvClient_GetClientListForJVINCOMECompleted);
                _HelpersSrvClient = null;
            }
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.GetJournalVoucherDetailsCompleted -= new EventHandler<GetJournalVoucherDetailsCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherDetailsCompleted);
                _TransactionsSrvClient.GetJVSeriesSearchFilterCompleted -= new EventHandler<GetJVSeriesSearchFilterCompletedEventArgs>(TransactionsSrvClient_GetJVSeriesSearchFilterCompleted);
                _TransactionsSrvClient.GetJournalVoucherDataCompleted -= new EventHandler<GetJournalVoucherDataCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherDataCompleted);
                _TransactionsSrvClient.GetJournalVoucherOtherDetailsCompleted -= new EventHandler<GetJournalVoucherOtherDetailsCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherOtherDetailsCompleted);
                _TransactionsSrvClient.GetLedgerBalanceCompleted -= new EventHandler<GetLedgerBalanceCompletedEventArgs>(_TransactionsSrvClient_GetLedgerBalanceCompleted);
                _TransactionsSrvClient.SaveJournalVoucherDetailsForGSTNIncomeCompleted -= new EventHandler<SaveJournalVoucherDetailsForGSTNIncomeCompletedEventArgs>(_TransactionsSrvClient_SaveJournalVoucherDetailsForGSTNIncomeCompleted);
                _TransactionsSrvClient = null;
            }
            txtVoucherNo.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtVoucherNo_Validate);
            cboJVSeries.SelectedIndexChanged -= new RoutedEventHandler(CboJVSeries_SelectedIndexChanged);
            cboJVSeries.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(CboJVSeries_Validate);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            DgvJournalVoucherView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvJournalVoucherView_PreviewKeyPressed);
            DgvJournalVoucherView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvJournalVoucherView_CellValueChanged);
            DgvJournalVoucherView.GridRowStateChanged -= DgvJournalVoucherView_GridRowStateChanged;
            dtpVoucherDate.Validate -= DtpVoucherDate_Validate;
            DgvJournalVoucher.CurrentItemChanged -= DgvJournalVoucher_CurrentItemChanged;
            DgvJournalVoucher.ItemsSource = null;
            DgvJournalVoucherView = null;
            DgvJournalVoucher = null; 
            _lstSeries = null;
            _lstNarrations = null;
            _lstJVSeriesSearch = null;
            combolistGridControl = null;
            combolistGridView = null;
            dtpVoucherDate = null;
            dockLayoutManager = null;
            LayoutGroup = null;
            lvNarrationDetails = null;
            layoutGroupOperations = null;
            layoutGroupAutoJV = null;
            layoutGroupSearch = null;
            txtAccountName = null;
            lblBalanceAmount = null;
            txtDrCr = null;
            txtDocNumber = null;
            txtDebitAmount = null;
            txtCreditAmount = null;
            txtInvoiceNumber = null;
            txtSeriesType = null;
            txtHOBranchCode = null;
            txtHOBranchName = null;
            txtBranchCode = null;
            txtNarration = null;
            txtCgstPercent = null;
            txtIgstPercent = null;
            txtSgstPercent = null;
            txtUgstPercent = null;
            txtVoucherNo = null;
            btnVoucherSeries = null;
            cboDP = null;
            cboJVSeries = null;
            chkAutoJV = null;
            cddlType = null;
            colJournalCredit = null;
            colJournalDebit = null;
            btnFormOperation = null;
            Data = null;
        }

    }
}
