/*
 * Runs a WPF screen for entering, editing and deleting journal vouchers: a header held in Data and
 * a grid of debit and credit lines in DgvJournalVoucherList. The toolbar calls the CRUD methods
 * registered in IntializeCRUD. Every server call is asynchronous, and its Completed handler starts
 * the next one. Loading goes from details (series, narrations, block dates) to the series filter,
 * and choosing a series goes from voucher data to other details, which either loads an existing
 * voucher or opens the grid for a new one. The grid handlers keep the running totals NDEBIT and
 * NCREDIT, and ValidateCall requires them to match before the lines are sent as CSV text or as an
 * uploaded file.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Masters;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.VisualBasic.CompilerServices;

namespace BelmeRa.Transactions
{
    public partial class JournalVoucher : BaseControl, IBaseControl
    {
        /// <summary>
        /// Transactions service client. Its Completed handlers are attached once in the constructor
        /// and detached in Dispose, and all voucher reads and saves go through it.
        /// </summary>
        TransactionsSrvClient wcf;
        /// <summary>
        /// Helpers service client, used only to fetch the client list when F2 is pressed. Its
        /// Completed handler is attached before each request and removed inside the handler itself.
        /// </summary>
        HelpersSrvClient helperWcf;
        /// <summary>
        /// Series of every firm from the details reply. SetArrowCall filters it to the selected
        /// firm before binding the series combo.
        /// </summary>
        List<SeriesSC> AllSeriesList;
        /// <summary>
        /// Narrations from the details reply. F2 on the description column opens them in the search
        /// panel; while the list is null, a message is shown instead.
        /// </summary>
        List<NarrationMasterSC> AllNarrationList;
        /// <summary>
        /// Block-date rows from the details reply. DtpVoucherDate_Validate uses the first row for
        /// the selected firm to reject earlier dates in add mode.
        /// </summary>
        List<JVBlockDateSC> AllJVBlockDateList;
        /// <summary>
        /// Account cache, filled by the first F2 on the account column. While it is null, typed
        /// account codes are checked through GetCashBankBOIDAsync instead of locally. Changing the
        /// firm and cancelling reset it to null, so the next lookup fetches it again.
        /// </summary>
        List<AccountListSC> AllAccountsList;
        /// <summary>
        /// Series-filter rows from the last filter reply, also shown in DgvFilterSeries through
        /// CurrJVSeriesSearch.
        /// </summary>
        List<JVFilterSC> AllJVFilterSeriesData;

        /// <summary>
        /// Name of the JOURNALVOUCHERLOADTYPE member of the last toolbar action, such as "Add". The
        /// series combo handlers and the save handler compare it as a string. It stays empty until
        /// the first action.
        /// </summary>
        string action = string.Empty;
        /// <summary>
        /// Set when the series combo's lost-focus validation has asked for series data, so one
        /// selection causes one request. The data reply copies the server's next voucher number
        /// only while this is true.
        /// </summary>
        bool isComboRaised;
        /// <summary>
        /// Counts voucher dates rejected as outside the financial year. On the third rejection the
        /// date is filled in automatically. AddCall resets it.
        /// </summary>
        int ValidateCount = 0;

        /// <summary>
        /// Last request built by GetJournalVoucherParam. Upload completion rebuilds it and then
        /// replaces its FILENAME.
        /// </summary>
        JournalVoucherParam param;
        /// <summary>
        /// Name produced by GenerateUploadFileName. It is also returned to the caller.
        /// </summary>
        string generatedFileName = string.Empty;
        /// <summary>
        /// Name under which the grid CSV is uploaded. UploadControl_FileUploadCompleted sends it to
        /// the server.
        /// </summary>
        string uploadFileName = string.Empty;

        /// <summary>
        /// Builds an empty header and grid and subscribes to the service replies. It hides the
        /// approval controls for firms outside the two NDPID values, locks editing and starts the
        /// load chain. The grid stays disabled until an other-details reply finds no existing
        /// voucher.
        /// </summary>
        public JournalVoucher()
        {
            InitializeComponent();
            // GetJournalVoucherDetailsCall at the end clones this header, so the header must exist
            // before that call.
            DataContext = new JournalVoucherSC { CSERIESTAG = Conversions.ToString(EnumsN.VOUCHERTYPE.MannualEntry), CFINANCIALYEAR=Company.Current.CFINANCIALYEAR };
            DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();

            // Fills the debit/credit combo with the C and D constants that the grid handlers
            // compare against.
            SetCboJVSeriesType();
            //Assinging Events - Start
            wcf = ServiceFactory.GetTransactionsSrvClient();
            // Each reply handler is attached here once and removed in Dispose. Attaching it again
            // would run it twice per reply.
            wcf.GetJournalVoucherDetailsCompleted += new EventHandler<GetJournalVoucherDetailsCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherDetailsCompleted);
            wcf.GetJournalVoucherDataCompleted+= new EventHandler<GetJournalVoucherDataCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherDataCompleted);
            wcf.GetJournalVoucherOtherDetailsCompleted+= new EventHandler<GetJournalVoucherOtherDetailsCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherOtherDetailsCompleted);
            wcf.GetLedgerBalanceCompleted+= new EventHandler<GetLedgerBalanceCompletedEventArgs>(_TransactionsSrvClient_GetLedgerBalanceCompleted);
            wcf.SaveJournalVoucherDetailsCompleted += new EventHandler<SaveJournalVoucherDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveJournalVoucherDetailsCompleted);
            wcf.GetJVSeriesSearchFilterCompleted += new EventHandler<GetJVSeriesSearchFilterCompletedEventArgs>(TransactionsSrvClient_GetJVSeriesSearchFilterCompleted);            
            wcf.GetCashBankBOIDCompleted += new EventHandler<GetCashBankBOIDCompletedEventArgs>(_TransactionsSrvClient_GetCashBankBOIDCompleted);

            helperWcf = ServiceFactory.GetHelpersSrvClient();

            // The search panel serves both the account lookup and the narration lookup.
            // SearchPanel_RowSearchedClicked tells them apart by Identity.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            //Assinging Events - End

            if (!(Company.Current.NDPID == 33500 || Company.Current.NDPID == 34900))
            {
                chkApprove.Visibility = Visibility.Collapsed;   // This is Use To Approve Journal Voucher Entry - Direfctly
                layRefAccount.Visibility = Visibility.Collapsed;
            }

            // Starts in the idle, read-only state. Add and Edit switch editing on through
            // ControlEnable(true).
            ControlEnable(false);

            DgvJournalVoucher.IsEnabled = false;
            // First step of the load chain: details, then the series filter. The series combo
            // fills when the details reply arrives.
            GetJournalVoucherDetailsCall();
        }
        /// <summary>
        /// Header of the voucher being shown. It is null whenever DataContext is not a
        /// JournalVoucherSC, and most handlers dereference it without checking.
        /// </summary>
        public JournalVoucherSC Data
        {
            get
            {
                return DataContext as JournalVoucherSC;
            }
            set
            {
                DataContext = value;
            }
        }
        /// <summary>
        /// The grid's line collection. Setting it replaces the grid source, so the totals in Data
        /// must be set again by whichever code replaces it.
        /// </summary>
        public ObservableCollection<JournalVoucherDetailsSC> DgvJournalVoucherList
        {
            get
            {
                return DgvJournalVoucher.ItemsSource as ObservableCollection<JournalVoucherDetailsSC>;
            }
            set
            {
                DgvJournalVoucher.ItemsSource = value;
            }
        }
        /// <summary>
        /// Rows of the series-filter grid. They are replaced by each filter reply and emptied by
        /// Add and Cancel.
        /// </summary>
        public ObservableCollection<JVFilterSC> CurrJVSeriesSearch
        {
            get
            {
                return DgvFilterSeries.ItemsSource as ObservableCollection<JVFilterSC>;
            }
            set
            {
                DgvFilterSeries.ItemsSource = value;
            }
        }
        #region CRUD
        /// <summary>
        /// Toolbar Add: resets the header, lines and filter rows, clears the date-retry counter,
        /// opens grid editing and requests the series filter. It returns true so the toolbar moves
        /// into the adding state.
        /// </summary>
        private bool AddCall()
        {
            action = AppEnums.JOURNALVOUCHERLOADTYPE.Add.ToString();

            ControlEnable(true);

            // Server Updated Automatically
            DataContext = new JournalVoucherSC { CSERIESTAG = Conversions.ToString(EnumsN.VOUCHERTYPE.MannualEntry), CFINANCIALYEAR = Company.Current.CFINANCIALYEAR };

            DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();
            CurrJVSeriesSearch = new ObservableCollection<JVFilterSC>();
            
            ValidateCount = 0;            
            // Editing is opened while the grid is empty. DtpVoucherDate_Validate adds the first
            // blank line when a valid date loses focus.
            DgvJournalVoucherView.BeginEditExtended();    

            // Validate Date 
            bool isValidate = dtpVoucherDate.DoValidate();

            // Cbo SeriesJV - Populate
            GetJournalVoucherJVSeriesSearchFilter();
           
            //Default Current Date
            dgvcolJournalVoucherDate.DataContext = System.DateTime.Today;
            
            // When there are several data parts, focus stays with the firm combo, which is the
            // DefaultFocusableControl.
            if (!Company.IsMultiDP)
            {
                SetFocus(cboSeriesType);
            }

            return true;
        }
        /// <summary>
        /// Toolbar Edit: keeps the current header, enables Delete and turns editing on. The voucher
        /// to change is chosen through the series combo and the voucher number, which lead to
        /// GetJournalVoucherOtherDetailsCall.
        /// </summary>
        private bool EditCall()
        {
            action = AppEnums.JOURNALVOUCHERLOADTYPE.Edit.ToString();

            cmdCommand.SetEnable(ButtonType.Delete, true);

            // With several data parts the firm can change, so the lines are dropped. Otherwise the
            // lines loaded so far stay in the grid.
            if (Company.IsMultiDP)
                DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();

            // Guarantees that a collection exists, because later handlers call Sum and Count on
            // it.
            if (DgvJournalVoucherList == null)
            {
                DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();
            }

            ControlEnable(true);
            txtVoucherNo.IsEnabled = true;

            DgvJournalVoucherView.BeginEditExtended();

            txtVoucherNo.IsEnabled = true;

            if (!Company.IsMultiDP)
            {
                SetFocus(cboSeriesType);
            }

            return true;
        }
        /// <summary>
        /// Toolbar Delete: sets the action to Del and sends the save request. In the Deleting state
        /// GetJournalVoucherCsv marks every line as U.
        /// </summary>
        private bool DeleteCall()
        {
            action = AppEnums.JOURNALVOUCHERLOADTYPE.Del.ToString();

            SaveJournalVoucherCall();

            return true;
        }
        /// <summary>
        /// Toolbar Save only sends the request. The checks live in ValidateCall, which is
        /// registered separately as ValidateFunc.
        /// </summary>
        private bool SaveCall()
        {
            SaveJournalVoucherCall();

            return true;
        }
        /// <summary>
        /// Toolbar Cancel: locks editing and empties the header, lines and filter rows. It also
        /// drops the account and filter caches so they are fetched again, then restarts the load
        /// chain as the constructor does.
        /// </summary>
        private bool CancelCall()
        {
            action = AppEnums.JOURNALVOUCHERLOADTYPE.Can.ToString();

            ControlEnable(false);
            cmdCommand.SetEnable(ButtonType.Delete, false);
            DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();
            
            CurrJVSeriesSearch = new ObservableCollection<JVFilterSC>();
            AllAccountsList = null;
            AllJVFilterSeriesData = null;

            // Unbound here and rebound by SetArrowCall when the details reply arrives.
            cboSeriesType.ItemsSource = null;
            DgvJournalVoucherView.CancelEditExtended();

            ucDetails.DataContext = null;
            DataContext = new JournalVoucherSC { CSERIESTAG = Conversions.ToString(EnumsN.VOUCHERTYPE.MannualEntry), CFINANCIALYEAR = Company.Current.CFINANCIALYEAR };

            GetJournalVoucherDetailsCall();

            return true;
        }
        /// <summary>
        /// Toolbar validation, run in this order: form fields, then dropping a trailing blank line,
        /// at least one line, grid rows, balanced totals and the rule on entry code 6. Any false
        /// result stops the save.
        /// </summary>
        private bool ValidateCall()
        {
            if (!MyValidationHelper.IsValid(this, this))
            {
                return false;
            }

            // To Remove Row, But The Row Remove Validation Has to Be Proved
            if (DgvJournalVoucherList != null)
            {
                if (DgvJournalVoucherList.Count > 0)
                {
                    JournalVoucherDetailsSC currRow = DgvJournalVoucherList.Last();
                    // The last line counts as blank only when both its code and its name are
                    // empty. That is the empty row that AddNewEmptyRow leaves after the last
                    // entry.
                    if (string.IsNullOrWhiteSpace(currRow.CACCOUNTCODE))
                    {
                        if (string.IsNullOrWhiteSpace(currRow.CACCOUNTNAME))
                        {
                            DgvJournalVoucherList.Remove(currRow);

                            // The totals are recomputed from the remaining lines. A sum of zero is
                            // not written back.
                            if (DgvJournalVoucherList.Sum(s => s.NJOURNALCREDIT) > 0)
                            {
                                Data.NCREDIT = DgvJournalVoucherList.Sum(s => s.NJOURNALCREDIT);
                            }
                            if (DgvJournalVoucherList.Sum(s => s.NJOURNALDEBIT) > 0)
                            {
                                Data.NDEBIT = DgvJournalVoucherList.Sum(s => s.NJOURNALDEBIT);
                            }
                        }
                    }
                }
            }
            // An empty voucher is refused here, after the blank row has been taken out.
            if (DgvJournalVoucherList.Count == 0)
            {
                ShowInformation("Please Enter Details");               
                return false;
            }

            // Grid validation runs after the blank trailing row is removed, so that row is not
            // among the rows checked.
            if (!MyValidationHelper.IsValid(DgvJournalVoucher, this))
            {
                return false;
            }
            
            // Debit Credit Double 
            if (Math.Round((Data.NDEBIT.HasValue ? Data.NDEBIT.Value : 0), 2) != Math.Round((Data.NCREDIT.HasValue ? Data.NCREDIT.Value : 0) , 2))
            {
                ShowInformation("Please check Credit / Debit Amount difference.");
                return false;
            }

            // A line with NENTRYCODE 6 blocks the save for every NDPID except 34900. For 34900 the
            // message is only a notice, and validation continues to true.
            if (DgvJournalVoucherList.Any(a => a.NENTRYCODE == 6))
            {
                if (Company.Current.NDPID != 34900)
                {
                    ShowInformation("Cheque is already approved, So you cannot proceed with Unapprove !");
                    return false;
                }
                else
                {
                    ShowInformation("Cheque is Present In List. Changes will be effected on Cheque Print Status !");
                }
            }

            return true;
        }
        
        /// <summary>
        /// Fills the Dr/Cr combo with exactly the C and D constants. ShowingEditor and
        /// CellValueChanged compare the row's choice against the same values.
        /// </summary>
        private void SetCboJVSeriesType()
        {
            List<string> lstType = new List<string>();

            lstType.Add(AppConstants.CJOURNALVOUCHERDC_C_CONSTANT);
            lstType.Add(AppConstants.CJOURNALVOUCHERDC_D_CONSTANT);

            cboDebitCreditSettings.ItemsSource = lstType;
        }
        /// <summary>
        /// Toggles every control tagged FIRM through MyControlManager. In the idle state the
        /// voucher number follows the flag and the date stays locked.
        /// </summary>
        private void ControlEnable(bool IsEnabled)
        {
            MyControlManager.IsEnabled(this, AppFields.FIRM, IsEnabled);

            if (Data != null)
            {
                if (cmdCommand.CurrFormState == FormStates.IsIdeal)
                {
                    txtVoucherNo.IsEnabled = IsEnabled;
                    dtpVoucherDate.IsEnabled = false;
                }
            }

            if (Company.Current.NDPID == 33500 || Company.Current.NDPID == 34900) //CDSL and NSDL for BROKER..ONLY
            {
                // For these firms the approval checkbox follows the flag.
                chkApprove.IsEnabled = txtVoucherNo.IsEnabled = IsEnabled; // This is Use To Approve Journal Voucher Entry - Direfctly
                
                txtRefAccount.IsEnabled = txtVoucherNo.IsEnabled = false;
            }
        }
        /// <summary>
        /// Asks for the series, narration and block-date lists of the selected firm. The request is
        /// a clone of the header that carries the firm number from the data-part combo.
        /// </summary>
        private void GetJournalVoucherDetailsCall()
        {
            IsLoading = true;
            Data.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            JournalVoucherSC param = Data.Clone() as JournalVoucherSC;

            param.NFIRMNUMBER = cboCompanyDataPart.SelectedFirmNumber;

            wcf.GetJournalVoucherDetailsAsync(param);
        }
        /// <summary>
        /// Asks for the settings of the series in Data.CBCODE. The reply handler fills the series
        /// fields and then calls GetJournalVoucherOtherDetailsCall.
        /// </summary>
        private void GetJournalVoucherDataCall()
        {
            IsLoading = true;
            wcf.GetJournalVoucherDataAsync(Data);
        }
        /// <summary>
        /// The document number is built first, so the request carries it when a new voucher is
        /// being added.
        /// </summary>
        private void GetJournalVoucherOtherDetailsCall()
        {
            GenerateDocNumber();

            IsLoading = true;
            wcf.GetJournalVoucherOtherDetailsAsync(Data);
        }
        /// <summary>
        /// In the adding state only, builds CDOCNUMBER as the series tag, then the series code,
        /// then the zero-padded voucher number. A null CBCODE leaves the number unchanged. A code
        /// of up to 5 characters is padded to 5 and the number to 7: "AB" with 42 gives tag + "AB
        /// " + "0000042". A longer code is padded or cut to 8 and the number to 4: "ABCDEF" with 42
        /// gives tag + "ABCDEF  " + "0042". A null voucher number becomes all zeros.
        /// </summary>
        private void GenerateDocNumber()
        {
            // Automatic Document Number Generation
            if (Data.CBCODE != null)
            {
                if (cmdCommand.CurrFormState == FormStates.AddingNew)
                {
                    //Generate        
                    if (Data.CBCODE.Trim().Length <= 5)  //5 Series Code Length
                    {
                        Data.CDOCNUMBER = Data.CSERIESTAG + Data.CBCODE.Trim().PadRight(5, ' ').Substring(0, 5) + Convert.ToString(Data.NVOUCHERNO).Trim().PadLeft(7, '0').Substring(0, 7);
                    }
                    else
                    {
                        Data.CDOCNUMBER = Data.CSERIESTAG + Data.CBCODE.Trim().PadRight(8, ' ').Substring(0, 8) + Convert.ToString(Data.NVOUCHERNO).Trim().PadLeft(4, '0').Substring(0, 4);
                    }
                }
            }
        }
        /// <summary>
        /// A blank account code sends no request, so the balance panel keeps its last value.
        /// </summary>
        private void GetLedgerBalance(string strAccCD)
        {
            if (!string.IsNullOrWhiteSpace(strAccCD))
            {
                IsLoading = true;
                wcf.GetLedgerBalanceAsync(Data.NFIRMNUMBER, strAccCD, Company.Current.CFINANCIALYEAR);
            }
        }
        /// <summary>
        /// Sends the voucher to the server. For four NDPID values the CSV is uploaded as a file
        /// first, and the save request is sent from UploadControl_FileUploadCompleted. Other firms
        /// send the CSV text in FILENAME right away.
        /// </summary>
        private void SaveJournalVoucherCall()
        {
            IsLoading = true;

            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // Errors from writing the log file are swallowed so that the upload still goes
                // ahead.
                try
                {
                    WriteLog("JVU", "JVU", "Journal Voucher Upload");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");
                uploadControl.Visibility = Visibility.Visible;
                uploadFileName = string.Empty;
                uploadFileName = GenerateUploadFileName();
                // A fresh request is built here, and its FILENAME holds the CSV text of the lines.
                // That text goes to the upload item together with the generated file name.
                uploadControl.AddItem(GetJournalVoucherParam().FILENAME, uploadFileName, true);
                return;
            }

            // The current form state goes both inside the request as UACT and as a separate
            // argument.
            wcf.SaveJournalVoucherDetailsAsync(GetJournalVoucherParam(), Extensions.GetCurrentFormState(cmdCommand));
        }
        /// <summary>
        /// Appends one line of the form "module : date time : message" to
        /// Log_&lt;fileTag&gt;_&lt;yyyyMMdd&gt;.txt in the application folder. FileShare.ReadWrite
        /// lets other writers keep the file open at the same time.
        /// </summary>
        private void WriteLog(string module, string fileTag, string message)
        {
            string logLine = module + " : " + DateTime.Today.ToString(AppConstants.MMMDDYYYY_DATEFORMAT) + " " + DateTime.Now.ToString("HH:mm:ss") + " : " + message;
            string logPath = AppDomain.CurrentDomain.BaseDirectory + "Log_" + fileTag + "_" + DateTime.Today.ToString("yyyyMMdd") + ".txt";

            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(logPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(logLine);
            }
        }
        private string GenerateUploadFileName()
        {
            // Gives a 14-digit timestamp, an underscore, a new GUID and ".csv", so two uploads in
            // the same second still get different names.
            generatedFileName = string.Format("{0:yyyyMMddHHmmss}_{1}", DateTime.Now, Guid.NewGuid().ToString() + ".csv");
            return generatedFileName;
        }
        /// <summary>
        /// Runs when the upload finishes. It rebuilds the request, which builds the CSV again, then
        /// puts the uploaded file's name in FILENAME in place of the CSV text and sends the save.
        /// The upload control is then hidden.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            param = GetJournalVoucherParam();
            param.FILENAME = uploadFileName;
            wcf.SaveJournalVoucherDetailsAsync(param, Extensions.GetCurrentFormState(cmdCommand));
            uploadControl.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Builds the save request from the selected firm, the financial year, the voucher date and
        /// the form state. FILENAME carries the CSV of the lines, or "" when the form state is Del.
        /// The result is also stored in the param field.
        /// </summary>
        private JournalVoucherParam GetJournalVoucherParam()
        {
            JournalVoucherParam newParam = new JournalVoucherParam
            {
                NFIRMNUMBER = cboCompanyDataPart.SelectedFirmNumber,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                TYPE = Conversions.ToString(EnumsN.VOUCHERTYPE.MannualEntry),
                DLEDGERDATE = Data.DVOUCHERDATE,
                UACT = Extensions.GetCurrentFormState(cmdCommand)
            };

            newParam.FILENAME = Extensions.GetCurrentFormState(cmdCommand) == AppEnums.JOURNALVOUCHERLOADTYPE.Del.ToString() ? "" : GetJournalVoucherCsv();
            newParam.CJOURNALVOUCHER = Data.CDOCNUMBER;
            newParam.CBRANCHCODE = Data.CBRANCHCODE;
            newParam.cALLOWINVNo = Data.cALLOWINVNo;

            param = newParam;
            return param;
        }
        /// <summary>
        /// Turns the lines into CSV text, one line per row, joined by newlines. In the Deleting
        /// state every row is sent with state U. Otherwise the grid view's row states are used, and
        /// rows without an account code are left out. No rows gives an empty string.
        /// </summary>
        private string GetJournalVoucherCsv()
        {
            string csv = string.Empty;
            Dictionary<JournalVoucherDetailsSC, RowState> rowStates = null;

            if (cmdCommand.CurrFormState == FormStates.Deleting)
            {
                // The line objects themselves are the dictionary keys, so every row must be a
                // distinct instance.
                rowStates = DgvJournalVoucherList.ToDictionary(k => k, v => RowState.U);
            }
            else
            {
                rowStates = DgvJournalVoucherView.GetRowStates<JournalVoucherDetailsSC>(true);
                rowStates = rowStates.Where(w => !string.IsNullOrWhiteSpace(w.Key.CACCOUNTCODE)).ToDictionary(k => k.Key, v => v.Value);
            }

            if (rowStates.Count >= 0)
            {
                csv = string.Join(Environment.NewLine, rowStates.Select(ToCsvLine).ToArray());
            }

            return csv;
        }
        /// <summary>
        /// Produces one CSV line with 14 fields in a fixed order: row state, line order, financial
        /// year, voucher date, document number, branch, account, debit, credit, description, series
        /// code, upper-cased Dr/Cr, invoice date and invoice number. The header values are repeated
        /// on every line.
        /// </summary>
        private string ToCsvLine(KeyValuePair<JournalVoucherDetailsSC, RowState> row)
        {
            return MyMethods.GetCSV(new object[]
            {
                row.Value,
                row.Key.NJOURNALORDER,
                Company.Current.CFINANCIALYEAR,
                Data.DVOUCHERDATE.ToString(AppConstants.MMMDDYYYY_DATEFORMAT),
                Data.CDOCNUMBER,
                Data.CBRANCHCODE,
                row.Key.CACCOUNTCODE,
                row.Key.NJOURNALDEBIT,
                row.Key.NJOURNALCREDIT,
                row.Key.CJOURNALDESCRIPTION,
                Data.CBCODE,
                row.Key.CJOURNALDEBITCREDIT.ToUpper(),
                row.Key.DINVOICEDATE,
                row.Key.CINVOICENUMBER
            });
        }
        #endregion

        /// <summary>
        /// Opens the voucher series master inside the main MDI window with menu id 402.
        /// </summary>
        private void BtnVoucherSeries_Click(object sender, RoutedEventArgs e)
        {
            VoucherSeriesMaster ObjVoucherSeriesMaster = new VoucherSeriesMaster();
            ((MainMDI)MDI).MenuViewModel.GenerateForm(ObjVoucherSeriesMaster, 402);
        }
        /// <summary>
        /// Binds the series combo to the series of the selected firm, ordered by series code. It
        /// does nothing until the details reply has filled AllSeriesList.
        /// </summary>
        private void SetArrowCall()
        {
            if (AllSeriesList != null)
            {
                cboSeriesType.ItemsSource = AllSeriesList.ToList().Where(w => w.NFIRMNUMBER == cboCompanyDataPart.SelectedFirmNumber).ToList().OrderBy(o => o.CBCODE);
            }
        }
        /// <summary>
        /// Shows the search panel over the given list. The category string comes back as Identity
        /// in SearchPanel_RowSearchedClicked.
        /// </summary>
        private void LoadFilterSeriesData(object CategoryControl, string CategoryName)
        {
            SearchPanel.Initialize(CategoryControl, CategoryName);
            SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// Sets the header branch. Callers use it when a house account is chosen.
        /// </summary>
        private void SetBranchCodeCallMT(string BranchCode, string BranchName)
        {
            Data.CBRANCHCODE = BranchCode;
            Data.CBRANCHNAME = BranchName;
        }
        /// <summary>
        /// Writes the chosen account's code, name, DP account and branch into the focused row, or
        /// clears them when given null. CellValueChanged is detached during the writes so they do
        /// not run the account lookup again. The first row also sets the header branch.
        /// </summary>
        private void SetAccountCodeCallMT(AccountListSC currRow)
        {
            if (currRow != null)
            {
                DgvJournalVoucherView.CellValueChanged -= DgvJournalVoucherView_CellValueChanged;


                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CACCOUNTCODE", currRow.CCLIENTBOID);
                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, AppFields.CCLIENTNAME, currRow.CCLIENTNAME);
                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, AppFields.CDPACCOUNT, currRow.CDPACCOUNT);

                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, AppFields.CBRANCHCODE, currRow.CBRANCHCODE);

                // The first line decides the header branch. The branch checks elsewhere compare
                // later lines against it.
                if (DgvJournalVoucherView.FocusedRowHandle == 0)
                {
                    Data.CBRANCHCODE = currRow.CBRANCHCODE;
                    Data.CBRANCHNAME = currRow.CBRANCHNAME;
                }
                DgvJournalVoucherView.CellValueChanged += new CellValueChangedEventHandler(DgvJournalVoucherView_CellValueChanged);
            }
            else
            {
                DgvJournalVoucherView.CellValueChanged -= DgvJournalVoucherView_CellValueChanged;


                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CACCOUNTCODE", null);
                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, AppFields.CCLIENTNAME, null);
                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, AppFields.CDPACCOUNT, null);

                DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, AppFields.CBRANCHCODE, null);
                DgvJournalVoucherView.CellValueChanged += new CellValueChangedEventHandler(DgvJournalVoucherView_CellValueChanged);
            }
        }
        /// <summary>
        /// Opens the account code editor of the focused row and empties it. It is used as the
        /// follow-up action when a branch check fails.
        /// </summary>
        private void ClearAccountCodeCell()
        {
            DgvJournalVoucherView.ShowEditor("CACCOUNTCODE");
            DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CACCOUNTCODE", null);
        }
        /// <summary>
        /// In the adding state only, the voucher date must lie between DSTARTDATE and DENDDATE,
        /// both ends included, compared by date alone. A date one day after DENDDATE fails, and a
        /// date equal to either end passes. Other states always pass.
        /// </summary>
        private bool ValidateBlockDate(DateTime SetVoucherDate)
        {
            if (cmdCommand.CurrFormState == FormStates.AddingNew)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(SetVoucherDate)))
                {
                    int intCompare = DateTime.Compare(SetVoucherDate.Date, Company.Current.DENDDATE.Date);
                    int intCompare1 = DateTime.Compare(SetVoucherDate.Date, Company.Current.DSTARTDATE.Date);

                    if (intCompare > 0 || intCompare1 < 0)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Asks for the series-filter rows of the current header. The reply fills the filter grid
        /// and moves focus to the series combo.
        /// </summary>
        private void GetJournalVoucherJVSeriesSearchFilter()
        {
            IsLoading = true;
            wcf.GetJVSeriesSearchFilterAsync(Data);
        }

        /// <summary>
        /// Handles a pick in the search panel. Identity "CCLIENTBOID" is an account pick.
        /// "CBRANCHCODE" is the category given to the narration list, so for that Identity the
        /// chosen narration becomes the line description.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "CCLIENTBOID")
            {
                AccountListSC currRow = (AccountListSC)e.GridSelectedItem;

                if (currRow != null)
                {
                    // On any line after the first, a house account must belong to the header
                    // branch.
                    if (DgvJournalVoucherView.FocusedRowHandle > 0)
                    {
                        if (currRow.CDPACCOUNT == AppConstants.HOUSE_CDP_CONSTANT)
                        {
                            if (currRow.CBRANCHCODE != Data.CBRANCHCODE)
                            {
                                ShowInformation("Branch Code not Matching with Account Code. So You cannot Proceed !...", () => DgvJournalVoucherView.ShowEditor("CACCOUNTCODE"));
                                return;
                            }
                        }
                    }

                    // Once the voucher has more than one line, the first line's account must match
                    // the header branch whatever its type. That stops the first line from changing
                    // a branch the other lines depend on.
                    if (DgvJournalVoucher.VisibleRowCount > 1)
                    {
                        if (DgvJournalVoucherView.FocusedRowHandle == 0)
                        {
                            if (currRow.CBRANCHCODE != Data.CBRANCHCODE)
                            {
                                ShowInformation("Branch Code not Matching with Account Code. So You cannot Proceed !...", ClearAccountCodeCell);
                                return;
                            }
                        }
                    }

                    // A house account chosen on a line moves the header branch to that account's
                    // branch.
                    if (currRow.CDPACCOUNT == AppConstants.HOUSE_CDP_CONSTANT)
                    {
                        SetBranchCodeCallMT(currRow.CBRANCHCODE, currRow.CBRANCHNAME);
                    }

                    // Asks for the account's balance, writes the account into the row, then moves
                    // the cursor to the Dr/Cr cell.
                    GetLedgerBalance(currRow.CCLIENTBOID);
                    SetAccountCodeCallMT(currRow);
                    DgvJournalVoucherView.ShowEditor("CJOURNALDEBITCREDIT");
                }
            }
            else if (Convert.ToString(e.Identity) == "CBRANCHCODE")
            {
                NarrationMasterSC narrationRow = (NarrationMasterSC)e.GridSelectedItem;

                if (narrationRow != null)
                {
                    // The narration text goes into the description cell of the focused row.
                    DgvJournalVoucher.SetCellValue(DgvJournalVoucherView.FocusedRowHandle, "CJOURNALDESCRIPTION", narrationRow.CNADESC);
                }
            }
        }

        /// <summary>
        /// A firm change matters only while adding or updating. It drops the account and filter
        /// caches and reloads the series lists for the new firm.
        /// </summary>
        private void CboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (((DpComboEdit)sender).SelectedCompany != null)
            {
                if (cmdCommand.CurrFormState == FormStates.AddingNew | cmdCommand.CurrFormState == FormStates.UpdatingPrevious)
                {
                    Data.NFIRMNUMBER = ((DpComboEdit)sender).SelectedFirmNumber;

                    AllAccountsList = null;
                    AllJVFilterSeriesData = null;

                    GetJournalVoucherDetailsCall();
                }
            }
        }
        /// <summary>
        /// Outside Add, picking a series loads its data at once. In Add the load waits for the
        /// combo's lost-focus validation. isComboRaised is cleared here, so in this path the data
        /// reply does not copy the server's next voucher number.
        /// </summary>
        private void CboJVSeries_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            isComboRaised = false;
            if (action != AppEnums.JOURNALVOUCHERLOADTYPE.Add.ToString())
            {
                SeriesSC currRow = cboSeriesType.SelectedItem as SeriesSC;


                if (currRow != null)
                {
                    Data.CBCODE = currRow.CBCODE;

                    GetJournalVoucherDataCall();
                }
            }
        }
        /// <summary>
        /// In Add, loads the data of the selected series when the combo loses focus. isComboRaised
        /// makes one request per selection and tells the reply to copy the next voucher number.
        /// </summary>
        private void CboJVSeries_Validate(object sender, ValidationEventArgs e)
        {
            if (action == AppEnums.JOURNALVOUCHERLOADTYPE.Add.ToString())
            {                
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    if (!isComboRaised)
                    {
                        isComboRaised = true;

                        SeriesSC currRow = cboSeriesType.SelectedItem as SeriesSC;

                        if (currRow != null)
                        {
                            Data.CBCODE = currRow.CBCODE;
                            GetJournalVoucherDataCall();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// When a non-blank voucher number loses focus, a series must already be chosen. The number
        /// is then checked with GetJournalVoucherOtherDetailsCall, which builds the document number
        /// and loads the voucher if it exists.
        /// </summary>
        private void TxtVoucherNo_Validate(object sender, ValidationEventArgs e)
        {
            string strValue = string.Empty;
            if (e.Value != null)
            {
                strValue = Convert.ToString(e.Value);
            }

            if (!string.IsNullOrWhiteSpace(strValue))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    if (string.IsNullOrWhiteSpace(Data.CBCODE))
                    {
                        ShowInformation("Brach Code is Missing", () => SetFocus(cboSeriesType));
                    }
                    else
                    {
                        GetJournalVoucherOtherDetailsCall();
                    }
                }
            }
        }
        /// <summary>
        /// When another line gets focus, asks for its account's balance and binds the detail panel
        /// to it. The balance reply writes into whatever row the panel shows.
        /// </summary>
        private void DgvJournalVoucher_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                var CurrRow = e.NewItem as JournalVoucherDetailsSC;
                GetLedgerBalance(CurrRow.CACCOUNTCODE);

                ucDetails.DataContext = CurrRow;
            }
        }
        /// <summary>
        /// Keeps line order and totals in step with grid row changes. A new row gets NJOURNALORDER
        /// equal to the list count plus one and copies the last visible row's description: with
        /// three lines, the new row gets order 4. In adding mode this happens for every new row; in
        /// update mode only for an error-free row in the Undefined state.
        /// </summary>
        private void DgvJournalVoucherView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            if (Data != null)
            {
                if (e.NewItem != null)
                {
                    if ((e.RowState == RowState.Undefined && (!e.HasErrors && cmdCommand.CurrFormState == FormStates.UpdatingPrevious)) || cmdCommand.CurrFormState == FormStates.AddingNew)
                    {
                        var Row1 = DgvJournalVoucher.GetRow(DgvJournalVoucher.VisibleRowCount - 1) as JournalVoucherDetailsSC;
                        var Row11 = e.NewItem as JournalVoucherDetailsSC;
                        if (Row11 != null)
                        {
                            Row11.NJOURNALORDER = DgvJournalVoucherList.Count + 1;
                            if (Row1 != null)
                            {
                                Row11.CJOURNALDESCRIPTION = Row1.CJOURNALDESCRIPTION;
                            }
                        }
                    }

                    // For a row in state U, the totals become the sum of all lines minus that
                    // row's amounts. With debits 100 and 50 and the current row at 50, NDEBIT
                    // becomes 100.
                    if (e.RowState == RowState.U)
                    {
                        JournalVoucherDetailsSC Row2 = DgvJournalVoucher.CurrentItem as JournalVoucherDetailsSC;

                        if (DgvJournalVoucherList.Sum(s => s.NJOURNALDEBIT) > 0)
                        {
                            Data.NDEBIT = DgvJournalVoucherList.Sum(s => s.NJOURNALDEBIT) - Row2.NJOURNALDEBIT;
                        }


                        if (DgvJournalVoucherList.Sum(s => s.NJOURNALCREDIT) > 0)
                        {
                            Data.NCREDIT = DgvJournalVoucherList.Sum(s => s.NJOURNALCREDIT) - Row2.NJOURNALCREDIT;
                        }
                    }
                }
            }


            // When no new item is given and the state is U, the current row's amounts are
            // subtracted from the totals as they stand rather than from fresh sums.
            if (Data != null)
            {
                if (e.NewItem == null)
                {
                    if (e.RowState == RowState.U)
                    {
                        JournalVoucherDetailsSC Row2 = DgvJournalVoucher.CurrentItem as JournalVoucherDetailsSC;

                        if (DgvJournalVoucherList.Sum(s => s.NJOURNALDEBIT) > 0)
                        {
                            Data.NDEBIT = Data.NDEBIT - Row2.NJOURNALDEBIT;
                        }


                        if (DgvJournalVoucherList.Sum(s => s.NJOURNALCREDIT) > 0)
                        {
                            Data.NCREDIT = Data.NCREDIT - Row2.NJOURNALCREDIT;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// F2 opens a search. On the account column it fetches the client list the first time and
        /// uses the cache after that. On the description column it shows the narration list.
        /// </summary>
        private void DgvJournalVoucherView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (DgvJournalVoucher.CurrentColumn.FieldName == "CACCOUNTCODE")
                {
                    if (AllAccountsList == null)
                    {
                        IsLoading = true;
                        // Attached just before the request and removed in the reply handler, so
                        // each request gets one handler.
                        helperWcf.GetClientListForCashBankCompleted += new EventHandler<GetClientListForCashBankCompletedEventArgs>(_HelpersSrvClient_GetClientListForCashBankCompleted);
                        // The reply handler caches the list and opens the search panel when its
                        // UserState is true.
                        helperWcf.GetClientListForCashBankAsync(cboCompanyDataPart.SelectedFirmNumber, string.Empty,true);                        
                    }
                    else
                    {
                        LoadFilterSeriesData(AllAccountsList, "CCLIENTBOID");
                    }
                }

                if (DgvJournalVoucher.CurrentColumn.FieldName == "CJOURNALDESCRIPTION")
                {
                    if (AllNarrationList == null)
                    {
                        ShowInformation("Narration List Empty");
                        return;
                    }
                    else
                    {
                        LoadFilterSeriesData(AllNarrationList, "CBRANCHCODE");
                    }
                }
            }
        }
        /// <summary>
        /// Amount cells stay closed until the line has a Dr/Cr choice. After that, debit is closed
        /// when the choice is C and credit is closed when it is D, so each line can carry only one
        /// side.
        /// </summary>
        private void DgvJournalVoucherView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            var currRow = DgvJournalVoucher.CurrentItem as JournalVoucherDetailsSC;

            if (currRow != null)
            {
                if (string.IsNullOrWhiteSpace(currRow.CJOURNALDEBITCREDIT))
                {
                    if (e.Column.FieldName == "NJOURNALDEBIT" || e.Column.FieldName == "NJOURNALCREDIT")
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                if (e.Column.FieldName == "NJOURNALDEBIT")
                {
                    if (currRow.CJOURNALDEBITCREDIT == AppConstants.CJOURNALVOUCHERDC_C_CONSTANT)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
                else if (e.Column.FieldName == "NJOURNALCREDIT")
                {
                    if (currRow.CJOURNALDEBITCREDIT == AppConstants.CJOURNALVOUCHERDC_D_CONSTANT)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }
        /// <summary>
        /// Reacts to cell edits. An account code is resolved against the cached accounts, or by the
        /// server when there is no cache. A credit or debit edit recomputes that total. A Dr/Cr
        /// choice takes the other side's amount out of the totals and writes 0 into the amount
        /// cell.
        /// </summary>
        private void DgvJournalVoucherView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var Input = Convert.ToString(e.Value);
            var currRow = DgvJournalVoucher.CurrentItem as JournalVoucherDetailsSC;

            if (currRow != null)
            {
                if (e.Column.FieldName == "CACCOUNTCODE")
                {
                    // Clearing the code also clears the name, which lets ValidateCall treat the
                    // row as blank.
                    if (string.IsNullOrWhiteSpace(Input))
                    {
                        currRow.CACCOUNTNAME = null;
                    }
                    else
                    {
                        // The cell's display text is matched, not the raw edit value.
                        var Input1 = DgvJournalVoucher.GetCellDisplayText(e.RowHandle, e.Column);
                        
                        if (AllAccountsList != null)
                        {
                            var AllAcc = AllAccountsList.Where(w => w.CCLIENTBOID == Input1).FirstOrDefault();
                            if (AllAcc == null)
                                AllAcc = AllAccountsList.Where(w => w.CCLIENTBOID == AppHelpers.ConvertToBOID(Input1, Company.Current)).FirstOrDefault();

                            if (AllAcc != null)
                            {
                                // Same branch rules as the search-panel path: a later line's house
                                // account must match the header branch, and once there are several
                                // lines the first line must match it too.
                                if (DgvJournalVoucherView.FocusedRowHandle  > 0)
                                {
                                    if (AllAcc.CDPACCOUNT == AppConstants.HOUSE_CDP_CONSTANT)
                                    {
                                        if (AllAcc.CBRANCHCODE != Data.CBRANCHCODE)
                                        {
                                            ShowInformation("Branch Code not Matching with Account Code. So You cannot Proceed !...", ClearAccountCodeCell);
                                            return;
                                        }
                                    }
                                }


                                if (DgvJournalVoucher.VisibleRowCount > 1)
                                {
                                    if (DgvJournalVoucherView.FocusedRowHandle  == 0)
                                    {
                                        if (AllAcc.CBRANCHCODE != Data.CBRANCHCODE)
                                        {
                                            ShowInformation("Branch Code not Matching with Account Code. So You cannot Proceed !...", ClearAccountCodeCell);
                                            return;
                                        }
                                    }
                                }

                                
                                currRow.CACCOUNTCODE = AllAcc.CCLIENTBOID;
                                currRow.CACCOUNTNAME = AllAcc.CCLIENTNAME;
                                currRow.CDPACCOUNT = AllAcc.CDPACCOUNT;

                                // With a branch login, the row's branch is not taken from the
                                // account.
                                if (!ModuleHelper.IsBranchLogin)
                                {
                                    currRow.CBRANCHCODE = AllAcc.CBRANCHCODE;
                                }

                                if (AllAcc.CDPACCOUNT == AppConstants.HOUSE_CDP_CONSTANT)
                                {
                                    SetBranchCodeCallMT(currRow.CBRANCHCODE, currRow.CBRANCHNAME);
                                }

                                GetLedgerBalance(currRow.CACCOUNTCODE);
                                DgvJournalVoucherView.ShowEditor("CJOURNALDEBITCREDIT");
                            }
                            else
                            {
                                // An unknown code gets a message, then the row is cleared and its
                                // code editor reopened.
                                ShowInformation("Account Code not Found. Enter Proper Account Code !...", () =>
                                {
                                    SetAccountCodeCallMT(null);
                                    DgvJournalVoucherView.ShowEditor("CACCOUNTCODE");
                                });

                                return;
                            }
                        }
                        else
                        {
                            // No cached list: the server resolves the code, and
                            // _TransactionsSrvClient_GetCashBankBOIDCompleted finishes the same
                            // steps.
                            IsLoading = true;
                            wcf.GetCashBankBOIDAsync(cboCompanyDataPart.SelectedFirmNumber, Input1);
                        }
                    }
                }
                else if (e.Column.FieldName == "NJOURNALCREDIT")
                {
                    // NCREDIT becomes the sum of all credits minus the credits of rows in state U.
                    // Lines of 100, 40 and 60 with the 40 line in state U give 160. A credit
                    // edited to 0 leaves the total as it was.
                    Dictionary<JournalVoucherDetailsSC, RowState> rowStates = DgvJournalVoucherView.GetRowStates<JournalVoucherDetailsSC>();
                    if (rowStates != null)
                    {
                        if (currRow.NJOURNALCREDIT != 0)
                        {
                            Data.NCREDIT = DgvJournalVoucherList.Sum(s => s.NJOURNALCREDIT);
                            foreach (var modifiedRow in rowStates.Where(w => w.Value == RowState.U))
                            {
                                Data.NCREDIT = Data.NCREDIT - modifiedRow.Key.NJOURNALCREDIT;
                            }
                        }
                    }
                }
                else if (e.Column.FieldName == "NJOURNALDEBIT")
                {
                    // Same as credit: NDEBIT is the sum of all debits minus those of rows in state
                    // U, recomputed only when the current row's debit is not 0.
                    Dictionary<JournalVoucherDetailsSC, RowState> rowStates = DgvJournalVoucherView.GetRowStates<JournalVoucherDetailsSC>();
                    if (rowStates != null && currRow.NJOURNALDEBIT != 0)
                    {
                        Data.NDEBIT = DgvJournalVoucherList.Sum(s => s.NJOURNALDEBIT);
                        foreach (var modifiedRow in rowStates.Where(w => w.Value == RowState.U))
                        {
                            Data.NDEBIT = Data.NDEBIT - modifiedRow.Key.NJOURNALDEBIT;
                        }
                    }
                }
                else if (e.Column.FieldName == "CJOURNALDEBITCREDIT")
                {
                    // Choosing C takes the row's debit out of NDEBIT and zeroes the debit cell: a
                    // row with debit 250 and NDEBIT 1000 gives NDEBIT 750. Any other choice takes
                    // the row's credit out of NCREDIT. In both cases the credit cell is then
                    // written as 0.
                    if (!string.IsNullOrWhiteSpace(Input))
                    {
                        if (Input == AppConstants.CJOURNALVOUCHERDC_C_CONSTANT)
                        {
                            if ((Convert.ToDouble(DgvJournalVoucher.GetCellValue(e.RowHandle, "NJOURNALDEBIT"))) != 0)
                            {
                                Data.NDEBIT = Data.NDEBIT.Value - (Convert.ToDouble(DgvJournalVoucher.GetCellValue(e.RowHandle, "NJOURNALDEBIT")));
                            }
                            DgvJournalVoucher.SetCellValue(e.RowHandle, "NJOURNALDEBIT", 0);

                        }
                        else
                        {
                            if ((Convert.ToDouble(DgvJournalVoucher.GetCellValue(e.RowHandle, "NJOURNALCREDIT"))) != 0)
                            {
                                Data.NCREDIT = Data.NCREDIT.Value - (Convert.ToDouble(DgvJournalVoucher.GetCellValue(e.RowHandle, "NJOURNALCREDIT")));
                            }
                        }
                        DgvJournalVoucher.SetCellValue(e.RowHandle, "NJOURNALCREDIT", 0);
                    }
                }
            }
        }
        /// <summary>
        /// Checks the voucher date in any non-idle state: the financial-year range with a retry
        /// counter, the firm's block date, then the rules of the series type. If the date is still
        /// valid when it loses focus in add mode, the grid is opened at the account code cell.
        /// </summary>
        private void DtpVoucherDate_Validate(object sender, ValidationEventArgs e)
        {
            if (cmdCommand != null)
            {
                if (cmdCommand.CurrFormState != FormStates.IsIdeal)
                {
                    ///Block Date
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (e.UpdateSource == UpdateEditorSource.LostFocus)
                        {
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            {
                                if (!ValidateBlockDate(Convert.ToDateTime(e.Value)))
                                {
                                    ValidateCount = ValidateCount + 1;

                                    // The third rejection fills in DSTARTDATE and returns without
                                    // marking the date invalid, so the user cannot get stuck on
                                    // this field.
                                    if (ValidateCount > 2)
                                    {
                                        MyMessageBox message = MyMessageHelper.ShowMessage("Above 2 Attempts, Date Automatically Filled...", null);
                                        dtpVoucherDate.EditValue = Company.Current.DSTARTDATE.Date;
                                        SetFocus(dtpVoucherDate);
                                        return;
                                    }

                                    e.IsValid = false;
                                    e.ErrorContent = "Date Not Existing In Financial Year";

                                    if (e.UpdateSource == UpdateEditorSource.LostFocus)
                                    {
                                        ShowInformation("Date Not Existing In Financial Year", () => SetFocus(dtpVoucherDate));
                                    }
                                }
                            }
                        }
                    }

                    if (AllJVBlockDateList != null)
                    {
                        if (cmdCommand.CurrFormState == FormStates.AddingNew)
                        {
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            {
                                var SetVoucherDate = Convert.ToDateTime(e.Value);
                                JVBlockDateSC currRow = null;

                                // Only the first block-date row of the selected firm counts. Any
                                // date earlier than its DJVDATE is refused.
                                currRow = AllJVBlockDateList.Where(w => w.NFIRMNUMBER == cboCompanyDataPart.SelectedFirmNumber).FirstOrDefault();

                                if (currRow != null)
                                {
                                    if (currRow.DJVDATE != null)
                                    {
                                        if (SetVoucherDate.Date < currRow.DJVDATE.Value.Date)
                                        {
                                            e.IsValid = false;
                                            e.ErrorContent = "Entered Date Cannot be posted.Trade exist on this date. So You Can Proceed only with-effect-date " + currRow.DJVDATE.Value.Date.ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // CSERIESTYPE comes from the series data reply, and each type limits which
                    // dates fit the series.
                    switch (Data.CSERIESTYPE)
                    {
                        case AppConstants.RV_JOURNALVOUCHERTYPE:

                            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            {
                                // Takes the two characters at index 3 of the date formatted with
                                // MMMDDYYYY_DATEFORMAT, parses them as an integer and compares the
                                // result with CSERIESMONTH.
                                if (Convert.ToInt32(Convert.ToDateTime(e.Value).ToString(AppConstants.MMMDDYYYY_DATEFORMAT).Substring(3, 2)) != Convert.ToInt32(Data.CSERIESMONTH))
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = "You Are Entering Voucher into invalid month series. So You Cannot Proceed and Save !";

                                    if (e.UpdateSource == UpdateEditorSource.LostFocus)
                                    {
                                        ShowInformation(AppConstants.RV_JOURNALVOUCHERTYPE + " is not valid !");
                                    }
                                }
                            }
                            break;
                        case AppConstants.NARRATION_JOURNALVOUCHERTYPE:

                            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            {
                                // For this type the date, formatted the same way, must equal
                                // DSERIESDATE, which the data reply sets from the series voucher
                                // date.
                                if (Convert.ToDateTime(e.Value).ToString(AppConstants.MMMDDYYYY_DATEFORMAT) != Convert.ToDateTime(Data.DSERIESDATE).ToString(AppConstants.MMMDDYYYY_DATEFORMAT))
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = "You Are Entering Voucher into invalid Date series. So You Cannot Proceed / Save !";
                                    if (e.UpdateSource == UpdateEditorSource.LostFocus)
                                    {
                                        ShowInformation("You Are Entering Voucher into invalid Date series. So You Cannot Proceed / Save !");
                                    }
                                }
                            }
                            break;
                    }

                    if (e.IsValid)
                    {
                        if (e.UpdateSource == UpdateEditorSource.LostFocus)
                        {
                            if ((cmdCommand.CurrFormState == FormStates.AddingNew))  //Add
                            {
                                // With no lines yet, a fresh collection gets one empty row with
                                // the account editor open. Otherwise focus goes to the last line.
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
                    }   //Validate Condition
                }
            }
        }                                                                       

        #region Events



        /// <summary>
        /// Details reply: it unpacks the container, fills the series, narration and block-date
        /// lists, rebinds the series combo for the selected firm, then asks for the series filter.
        /// Errors are reported and end the chain.
        /// </summary>
        void _TransactionsSrvClient_GetJournalVoucherDetailsCompleted(object sender, GetJournalVoucherDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);

            cboSeriesType.ItemsSource = null;

            AllSeriesList = container.GetSourceOfType<List<SeriesSC>>(0);
            AllNarrationList = container.GetSourceOfType<List<NarrationMasterSC>>(0);
            AllJVBlockDateList = container.GetSourceOfType<List<JVBlockDateSC>>(0);


            //Bind Combo
            SetArrowCall();

            GetJournalVoucherJVSeriesSearchFilter();
        }

        void TransactionsSrvClient_GetJVSeriesSearchFilterCompleted(object sender, GetJVSeriesSearchFilterCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The reply arrives compressed and is unpacked into a list container.
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            AllJVFilterSeriesData = container.GetSourceOfType<List<JVFilterSC>>(0);
            // Replaces the filter grid's rows with the new list.
            CurrJVSeriesSearch = AppControls.MyExtendedMethods.ToObservableCollection(AllJVFilterSeriesData);

            if (!Company.IsMultiDP)
            {
                AppControls.BaseControl.SetFocus(cboSeriesType);
            }
        }

        /// <summary>
        /// Series data reply: it copies the series month, type, branch and date into the header. A
        /// date-type series also sets the voucher date. Whatever the result,
        /// GetJournalVoucherOtherDetailsCall follows.
        /// </summary>
        void _TransactionsSrvClient_GetJournalVoucherDataCompleted(object sender, GetJournalVoucherDataCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            if (e.Result != null)
            {
                Data.CSERIESMONTH = e.Result.CSERIESMONTH;
                Data.CSERIESTYPE = e.Result.CSERIESTYPE;
                Data.CBRANCHCODE = e.Result.CBRANCHCODE;
                Data.CBRANCHNAME = e.Result.CBRANCHNAME;
                Data.DSERIESDATE = e.Result.DSERIESDATE;

                if (Data.CSERIESTYPE == AppConstants.NARRATION_JOURNALVOUCHERTYPE)
                {
                    Data.DSERIESDATE = e.Result.DVOUCHERDATE;
                    Data.DVOUCHERDATE = e.Result.DVOUCHERDATE;
                }

                // In update mode the number is cleared so that the user types the voucher to open.
                // Otherwise the server's next number is taken only on the combo-validation path.
                if (cmdCommand.CurrFormState == FormStates.UpdatingPrevious)
                {
                    Data.NVOUCHERNO = null;
                }
                else
                {
                    if (isComboRaised)
                    {
                        Data.NVOUCHERNO = e.Result.NVOUCHERNO;
                    }
                }
            }
            else
            {
                // With no series data, the series fields and number are cleared so that old values
                // do not build a wrong document number.
                Data.CSERIESMONTH = null;
                Data.CSERIESTYPE = null;
                Data.NVOUCHERNO = null;
            }

            GetJournalVoucherOtherDetailsCall();
        }

        /// <summary>
        /// Other-details reply. Lines mean the voucher exists: adding then stops with a message and
        /// clears the number, while updating takes the document number and locks the series and
        /// number. The header and totals then come from the lines. No lines unlocks the fields,
        /// enables the grid and clears the totals.
        /// </summary>
        void _TransactionsSrvClient_GetJournalVoucherOtherDetailsCompleted(object sender, GetJournalVoucherOtherDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var exList = e.Result;
            if (exList != null)
            {
                if (cmdCommand.CurrFormState == FormStates.AddingNew)
                {

                    ShowInformation(AppConstants.SERIES_VOUCHERNO_CONSTANT);
                    Data.NVOUCHERNO = null;
                    return;
                }
                else if (cmdCommand.CurrFormState == FormStates.UpdatingPrevious)
                {
                    Data.CDOCNUMBER = exList[0].CDOCNUMBER;

                    cboSeriesType.IsEnabled = false;
                    txtVoucherNo.IsEnabled = false;
                }

                // The header fields are taken from the first line only.
                Data.cALLOWINVNo = exList[0].cALLOWINVNo;
                Data.NINVOICENUMBER = exList[0].NINVOICENUMBER;
                Data.CBRANCHCODE = exList[0].CBRANCHCODE;
                Data.DVOUCHERDATE = exList[0].DJOURNALDATE;
                Data.DSERIESDATE = exList[0].DJOURNALDATE;


                // Totals are the sums of the loaded lines. Two lines of debit 500 and credit 500
                // give NDEBIT 500 and NCREDIT 500, which pass the balance check.
                double NCREDIT = exList.Sum(s => s.NJOURNALCREDIT);
                Data.NCREDIT = NCREDIT;

                double NDEBIT = exList.Sum(s => s.NJOURNALDEBIT);
                Data.NDEBIT = NDEBIT;

                DgvJournalVoucherList = AppControls.MyExtendedMethods.ToObservableCollection(exList);
            }
            else
            {
                cboSeriesType.IsEnabled = true;
                txtVoucherNo.IsEnabled = true;

                // A number typed in update or delete mode that returns no lines gets the
                // SERIES_FOUND_CONSTANT message and is cleared.
                if (Data.NVOUCHERNO != null)
                {
                    if (cmdCommand.CurrFormState == FormStates.UpdatingPrevious || cmdCommand.CurrFormState == FormStates.Deleting)
                    {
                        ShowInformation(AppConstants.SERIES_FOUND_CONSTANT);
                        Data.NVOUCHERNO = null;
                    }
                }

                // File and View Binding - Start
                DgvJournalVoucher.IsEnabled = true;

                Data.NDEBIT = null;
                Data.NCREDIT = null;

                Data.CDEBITCREDIT = null;
                Data.CACCOUNTNAME = null;
                Data.NBANKRECO = null;

                // File and View Binding - End
            }
        }

        /// <summary>
        /// Balance reply: it shows the absolute value with grouping and two decimals on the row
        /// bound to the detail panel. A positive balance is red and marked D; zero or negative is
        /// blue and marked C. "-1234.5" shows as "1,234.50" with C. An empty reply clears both.
        /// </summary>
        void _TransactionsSrvClient_GetLedgerBalanceCompleted(object sender, GetLedgerBalanceCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var currRow = ucDetails.DataContext as JournalVoucherDetailsSC;
            if (currRow != null)
            {
                if (!string.IsNullOrWhiteSpace(e.Result))
                {
                    var Amt = Convert.ToDouble(e.Result);
                    currRow.CBALANCEAMOUNT = string.Format("{0:#,##0.00}", Math.Abs(Amt));

                    if (Amt > 0)
                    {
                        txtBalanceDrCr.Foreground = new SolidColorBrush(Colors.Red);
                        TxtBalanceDBCR.Text = AppConstants.CJOURNALVOUCHERDC_D_CONSTANT;
                    }
                    else
                    {
                        txtBalanceDrCr.Foreground = new SolidColorBrush(Colors.Blue);
                        TxtBalanceDBCR.Text = AppConstants.CJOURNALVOUCHERDC_C_CONSTANT;
                    }
                }
                else
                {
                    currRow.CBALANCEAMOUNT = null;
                    TxtBalanceDBCR.Text = null;
                }
            }
        }       
        /// <summary>
        /// Save reply: it shows the result and locks editing. After Add or Edit the voucher is
        /// loaded again through GetJournalVoucherOtherDetailsCall. After any other action the
        /// header, lines and detail panel are reset.
        /// </summary>
        void _TransactionsSrvClient_SaveJournalVoucherDetailsCompleted(object sender, SaveJournalVoucherDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ShowSavedSuccessfully(e.Result);
            ControlEnable(false);

            if (action != AppEnums.JOURNALVOUCHERLOADTYPE.Add.ToString())
            {
                if (action != AppEnums.JOURNALVOUCHERLOADTYPE.Edit.ToString())
                {
                    // Server Updated Automatically
                    DataContext = new JournalVoucherSC { CSERIESTAG = Conversions.ToString(EnumsN.VOUCHERTYPE.MannualEntry), CFINANCIALYEAR = Company.Current.CFINANCIALYEAR };

                    DgvJournalVoucherList = new ObservableCollection<JournalVoucherDetailsSC>();
                    DgvJournalVoucherView.CancelEditExtended();

                    ucDetails.DataContext = null;
                }
                else
                {
                    GetJournalVoucherOtherDetailsCall();
                }
            }
            else
            {
                GetJournalVoucherOtherDetailsCall();
            }
        }

        /// <summary>
        /// Client list reply. The handler is detached first so the next F2 can attach it again. A
        /// true UserState caches the list and shows it; otherwise no match, several matches and
        /// exactly one match are handled as in the cash/bank lookup.
        /// </summary>
        void _HelpersSrvClient_GetClientListForCashBankCompleted(object sender, GetClientListForCashBankCompletedEventArgs e)
        {
            IsLoading = false;
            helperWcf.GetClientListForCashBankCompleted -= _HelpersSrvClient_GetClientListForCashBankCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // Deserializing the reply may give null, which the true branch reports as empty client
            // data.
            List<AccountListSC> context = Decompressor.DeSerialize<List<AccountListSC>>(e.Result);
            if ((bool)e.UserState)
            {
                AllAccountsList = context;

                if (AllAccountsList == null)
                {
                    ShowInformation("Client Data is Empty !");
                    return;
                }

                LoadFilterSeriesData(AllAccountsList, "CCLIENTBOID");
            }
            else
            {
                if (context == null || context.Count == 0)
                {
                    ShowInformation("Account Code not Existing...");
                    SetAccountCodeCallMT(null);
                    return;
                }
                else if (context.Count > 1)
                {
                    LoadFilterSeriesData(context, "CCLIENTBOID");
                    return;
                }
                else
                {
                    // One match goes through the same branch rules as a typed code, then the
                    // balance is requested and the account written into the row.
                    if (DgvJournalVoucherView.FocusedRowHandle > 0)
                    {
                        if (context[0].CDPACCOUNT == AppConstants.HOUSE_CDP_CONSTANT)
                        {
                            if (context[0].CBRANCHCODE != Data.CBRANCHCODE)
                            {
                                ShowInformation("Branch Code not Matching with Account Code. So You cannot Proceed !...", ClearAccountCodeCell);
                                return;
                            }
                        }
                    }

                    if (DgvJournalVoucher.VisibleRowCount > 1)
                    {
                        if (DgvJournalVoucherView.FocusedRowHandle  == 0)
                        {
                            if (context[0].CBRANCHCODE != Data.CBRANCHCODE)
                            {
                                ShowInformation("Branch Code not Matching with Account Code. So You cannot Proceed !...", ClearAccountCodeCell);
                                return;
                            }
                        }
                    }

                    GetLedgerBalance(context[0].CCLIENTBOID);
                    SetAccountCodeCallMT(context[0]);
                }
            }
        }

        /// <summary>
        /// Server lookup for a typed account code. No match clears the row, several matches open
        /// the search panel, and one match goes through the branch rules before the balance request
        /// and the write to the row.
        /// </summary>
        void _TransactionsSrvClient_GetCashBankBOIDCompleted(object sender, GetCashBankBOIDCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var exList = e.Result;
            if (exList == null || exList.Count == 0)
            {
                SetAccountCodeCallMT(null);
                ShowInformation("Account Code not Existing...");
                return;
            }
            else if (exList != null && exList.Count > 1)
            {
                LoadFilterSeriesData(exList, "CCLIENTBOID");
                return;
            }
            else
            {
                if (DgvJournalVoucherView.FocusedRowHandle > 0)
                {
                    if (exList[0].CDPACCOUNT == AppConstants.HOUSE_CDP_CONSTANT)
                    {
                        if (exList[0].CBRANCHCODE != Data.CBRANCHCODE)
                        {
                            ShowInformation("Branch Code not Matching with Account Code. So You cannot Proceed !...", ClearAccountCodeCell);
                            return;
                        }
                    }
                }

                if (DgvJournalVoucher.VisibleRowCount > 1)
                {
                    if (DgvJournalVoucherView.FocusedRowHandle  == 0)
                    {
                        if (exList[0].CBRANCHCODE != Data.CBRANCHCODE)
                        {
                            ShowInformation("Branch Code not Matching with Account Code. So You cannot Proceed !...", ClearAccountCodeCell);
                            return;
                        }
                    }
                }
                GetLedgerBalance(exList[0].CCLIENTBOID);
                SetAccountCodeCallMT(exList[0]);
            }
        }

        #endregion




        #region Export
        /// <summary>
        /// Aborts both service clients and detaches every handler, so late replies cannot reach a
        /// disposed screen. The grid source is emptied before the controls, and then the lists and
        /// control references are dropped.
        /// </summary>
        public void Dispose()
        {
            if (helperWcf != null)
            {
                helperWcf.Abort();
                helperWcf = null;
            }

            if (wcf != null)
            {
                wcf.Abort();
                wcf.GetJournalVoucherDetailsCompleted -= new EventHandler<GetJournalVoucherDetailsCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherDetailsCompleted);
                wcf.GetJVSeriesSearchFilterCompleted -= TransactionsSrvClient_GetJVSeriesSearchFilterCompleted;
                wcf.GetJournalVoucherDataCompleted -= new EventHandler<GetJournalVoucherDataCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherDataCompleted);
                wcf.GetJournalVoucherOtherDetailsCompleted -= new EventHandler<GetJournalVoucherOtherDetailsCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherOtherDetailsCompleted);
                wcf.GetLedgerBalanceCompleted -= new EventHandler<GetLedgerBalanceCompletedEventArgs>(_TransactionsSrvClient_GetLedgerBalanceCompleted);
                wcf.SaveJournalVoucherDetailsCompleted -= new EventHandler<SaveJournalVoucherDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveJournalVoucherDetailsCompleted);
                wcf.GetCashBankBOIDCompleted -= new EventHandler<GetCashBankBOIDCompletedEventArgs>(_TransactionsSrvClient_GetCashBankBOIDCompleted);
                wcf = null;
            }

            AllAccountsList = null;

            // Editor, grid and combo handlers are detached as well.
            txtVoucherNo.Validate -= new ValidateEventHandler(TxtVoucherNo_Validate);
            cboSeriesType.SelectedIndexChanged -= CboJVSeries_SelectedIndexChanged;
            cboSeriesType.Validate -= CboJVSeries_Validate;

            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            
            DgvJournalVoucherView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvJournalVoucherView_PreviewKeyPressed);
            DgvJournalVoucherView.CellValueChanged -= DgvJournalVoucherView_CellValueChanged;
            DgvJournalVoucherView.GridRowStateChanged -= new AppControls.MyTableView.GridRowStateChangedHandler(DgvJournalVoucherView_GridRowStateChanged);

            dtpVoucherDate.Validate -= DtpVoucherDate_Validate;

            DgvJournalVoucher.CurrentItemChanged -= DgvJournalVoucher_CurrentItemChanged;
            cboCompanyDataPart.SelectedIndexChanged -= CboDP_SelectedIndexChanged;

            // For CurrentItem Null Error
            DgvJournalVoucher.ItemsSource = null;

            //Controls
            DgvJournalVoucherView = null;
            DgvJournalVoucher = null;

            AllSeriesList = null;
            AllNarrationList = null;
            AllJVFilterSeriesData = null;


            // UI
            btnVoucherSeries = null;
            cboCompanyDataPart = null;
            cboSeriesType = null;
            chkApprove = null;
            cboDebitCreditSettings = null;
            dgvcolCredit = null;
            dgvcolDebit = null;
            dgvcolJournalVoucherDate = null;

            cmdCommand = null;

            this.Data = null;
            DgvFilterSeries = null;
            DgvFilterSeriesView = null;
            dtpVoucherDate = null;

            dlManage = null;
            layGrpmain = null;
            ucDetails = null;
            layGrpDgvRight = null;
            layRefAccount = null;
            layGrpDgvLeft = null;
            txtDetailAccount = null;
            txtBalanceDrCr = null;
            TxtBalanceDBCR = null;
            txtDebit = null;
            txtCredit = null;
            txtDocNumber = null;
            txtHOBranchCode = null;
            txtHOBranchCodeName = null;
            txtRefAccount = null;
            txtDetailDescription = null;
            txtVoucherNo = null;

        }

        /// <summary>
        /// Title shown for this screen.
        /// </summary>
        public string GetTitle()
        {
            return "Journal Voucher";
        }
        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Gives the toolbar to the host so it can drive the CRUD callbacks.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return cmdCommand;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Binds the toolbar actions to the Call methods. Each returns true, except that
        /// ValidateCall can return false and stop the save.
        /// </summary>
        public void IntializeCRUD()
        {
            cmdCommand.AddFunc = AddCall;
            cmdCommand.EditFunc = EditCall;
            cmdCommand.DeleteFunc = DeleteCall;
            cmdCommand.SaveFunc = SaveCall;
            cmdCommand.CancelFunc = CancelCall;
            cmdCommand.ValidateFunc = ValidateCall;
        }

        /// <summary>
        /// With several data parts, focus starts on the firm combo, because the series list depends
        /// on the firm.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return Company.IsMultiDP ? cboCompanyDataPart : (Control)cboSeriesType; }
        }

        /// <summary>
        /// No Excel export parameters for this screen.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Checks a typed head-office branch code when it loses focus. The code must exist for the
        /// selected firm. If a house-account line already uses another branch, the header falls
        /// back to that line's branch and the input is refused. For example, with a house line
        /// under B1, typing B2 brings the header back to B1 and shows the message.
        /// </summary>
        private void TxtHOBranchCode_Validate(object sender, ValidationEventArgs e)
        {
            BranchMasterSC currRow = null;

            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    // A code that is not found is cleared from the box and marked invalid.
                    currRow = BelmeRa.Data.Branches.Where(w => w.CBRANCHCODE == Convert.ToString(e.Value) && w.NFIRMNUMBER == cboCompanyDataPart.SelectedFirmNumber).FirstOrDefault();

                    if (currRow == null)
                    {
                        txtHOBranchCode.Text = null;
                        e.IsValid = false;
                        ShowInformation("Branch Code Not Found", () => SetFocus(txtHOBranchCode));
                    }
                    else
                    {
                        // House account rows already entered under a different branch
                        ObservableCollection<JournalVoucherDetailsSC> lstC = AppControls.MyExtendedMethods.ToObservableCollection(DgvJournalVoucherList.Where(w => w.CBRANCHCODE != Convert.ToString(e.Value) && w.CDPACCOUNT == AppConstants.HOUSE_CDP_CONSTANT).ToList());

                        if (lstC.Count > 0)
                        {
                            currRow = BelmeRa.Data.Branches.Where(w => w.CBRANCHCODE == Convert.ToString(lstC[0].CBRANCHCODE) && w.NFIRMNUMBER == cboCompanyDataPart.SelectedFirmNumber).FirstOrDefault();
                            Data.CBRANCHCODE = currRow.CBRANCHCODE;
                            Data.CBRANCHNAME = currRow.CBRANCHNAME;
                            e.IsValid = false;
                            ShowInformation("Branch Code Not Found", () => SetFocus(txtHOBranchCode));
                        }
                    }
                    // Only an accepted code reaches the header.
                    if(e.IsValid)
                    {
                        Data.CBRANCHCODE = currRow.CBRANCHCODE;
                        Data.CBRANCHNAME = currRow.CBRANCHNAME;
                    }
                }
            }
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class AppFields
        {
            internal const string CBRANCHCODE = nameof(CBRANCHCODE);
            internal const string CCLIENTNAME = nameof(CCLIENTNAME);
            internal const string CDPACCOUNT = nameof(CDPACCOUNT);
            /// <summary>
            /// FIRM is the tag that ControlEnable passes to MyControlManager.IsEnabled.
            /// </summary>
            internal const string FIRM = nameof(FIRM);
        }
        internal static class EnumsN
        {
            internal static class VOUCHERTYPE
            {
                /// <summary>
                /// Used as the series tag in new headers and as TYPE in save requests. It is also
                /// the prefix of every generated document number.
                /// </summary>
                internal const string MannualEntry = nameof(MannualEntry);
            }
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class AppConstants
        {
            /// <summary>
            /// C and D are the two Dr/Cr choices. They decide which amount cell can be edited and
            /// which total a choice reduces.
            /// </summary>
            internal const string CJOURNALVOUCHERDC_C_CONSTANT = nameof(CJOURNALVOUCHERDC_C_CONSTANT);
            internal const string CJOURNALVOUCHERDC_D_CONSTANT = nameof(CJOURNALVOUCHERDC_D_CONSTANT);
            internal const string HOUSE_CDP_CONSTANT = nameof(HOUSE_CDP_CONSTANT);
            internal const string MMMDDYYYY_DATEFORMAT = nameof(MMMDDYYYY_DATEFORMAT);
            internal const string NARRATION_JOURNALVOUCHERTYPE = nameof(NARRATION_JOURNALVOUCHERTYPE);
            internal const string RV_JOURNALVOUCHERTYPE = nameof(RV_JOURNALVOUCHERTYPE);
            internal const string SERIES_FOUND_CONSTANT = nameof(SERIES_FOUND_CONSTANT);
            internal const string SERIES_VOUCHERNO_CONSTANT = nameof(SERIES_VOUCHERNO_CONSTANT);
        }

        // The action keys of the voucher screen (Add, Edit, Delete, Cancel).
        internal static class AppEnums
        {
            /// <summary>
            /// The members are compared through ToString(), so the action field holds strings such
            /// as "Add" and "Del".
            /// </summary>
            internal enum JOURNALVOUCHERLOADTYPE { Add, Edit, Del, Can }
        }
    }
}
