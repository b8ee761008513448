/*
 * Edits one cash receipt or cash payment voucher, with the window type fixed at construction
 * choosing the series tag, header and which total the grid feeds. The constructor wires completion
 * handlers on the transactions service client, and later replies arrive through them. Toolbar
 * handlers record the pressed button in currentButton and switch the form between view and action
 * modes. OnSaveClick only validates; Save either sends the voucher directly or, for some
 * companies, first uploads a file and sends the save from the upload-completed handler. Data is
 * the control's DataContext and DgvCashBankList is the grid's ItemsSource, so replacing either
 * rebinds the view.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.TransactionsRef;
using System.ServiceModel;
using Ionic.Zip;
using BelmeRa.HelpersRef;
using System.IO;
using System.ServiceModel.Channels;


namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for CashBankReceiptPayment, whose view is built in CashBankReceiptPayment.InitializeComponentAndIBaseControl.cs
    /// </summary>
    public partial class CashBankReceiptPayment : BaseControl, IBaseControl
    {
        /// <summary>
        /// Fixed by the constructor; CashReceiptVoucher means receipts, and any other value is
        /// treated as payment throughout.
        /// </summary>
        private WindowType _windowType;
        private TransactionsSrvClient _TransactionsSrvClient;
        private HelpersSrvClient _HelpersSrvClient;
        private List<SeriesSC> currentSeries;
        private List<CashBankSC> currentCashBank;
        private List<NarrationMasterSC> narrationMaster;
        private List<AccountListSC> CurrAccountList;
        private string _strCompanyCode;
        private int _nTransId;
        private List<BlockDateSC> IsMasterDateBlocked;
        private List<CashBankReceiptPaymentFilterSC> cashBankSeriesSearch;
        /// <summary>
        /// Holds the last toolbar action ("New", "Edit", "Undo", "Cancel"); Refresh leaves it
        /// unchanged.
        /// </summary>
        private string currentButton;
        private bool _isFromEdit;
        private string strCSVFileName, strDownloadZipFileLocation, _docnumber;
        private EventHandler DocGetCompleted;
        /// <summary>
        /// strFileLocation carries the generated upload path from Save to
        /// UploadControl_FileUploadCompleted, so it must not change between the two.
        /// </summary>
        private string strPdfFile, strFileLocation;
        private CashBankReceiptParam ufileparam;
        public CashBankReceiptPayment(WindowType vWindowType)
        {
            strCSVFileName = string.Empty;
            strDownloadZipFileLocation = string.Empty;
            strPdfFile = string.Empty;
            strFileLocation = string.Empty;
            // InitializeComponent must run first, because Data writes DataContext and
            // DgvCashBankList writes dgvCashBank.ItemsSource.
            InitializeComponent();
            // The series tag is "CR" for CashReceiptVoucher and "CP" for every other window type;
            // the financial year comes from the current company.
            Data = new CashBankReceiptPaymentSC() { CSERIESTAG = vWindowType == WindowType.CashReceiptVoucher ? "CR" : "CP", CFINANCIALYEAR = Company.Current.CFINANCIALYEAR }; DgvCashBankList = new ObservableCollection<CashBankReceiptPaymentAccDetailsSC>();
            CreateDgvTypeList();

            // Handlers are attached once per control instance, so each async call's result comes
            // back through these methods.
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            _TransactionsSrvClient.SaveCashBankReceiptPaymentCompleted += new EventHandler<SaveCashBankReceiptPaymentCompletedEventArgs>(_TransactionsSrvClient_SaveCashBankReceiptPaymentCompleted);
            _TransactionsSrvClient.GetCashBankDataCompleted += new EventHandler<GetCashBankDataCompletedEventArgs>(_TransactionsSrvClient_GetCashBankDataCompleted);
            _TransactionsSrvClient.GetLedgerBalanceCompleted += new EventHandler<GetLedgerBalanceCompletedEventArgs>(_TransactionsSrvClient_GetLedgerBalanceCompleted);
            _TransactionsSrvClient.GetCashBankDetailsCompleted += new EventHandler<GetCashBankDetailsCompletedEventArgs>(_TransactionsSrvClient_GetCashBankDetailsCompleted);
            _TransactionsSrvClient.GetCashBankOtherDetailsCompleted += new EventHandler<GetCashBankOtherDetailsCompletedEventArgs>(_TransactionsSrvClient_GetCashBankOtherDetailsCompleted);
            _TransactionsSrvClient.GetCBSeriesSearchFilterCompleted += new EventHandler<GetCBSeriesSearchFilterCompletedEventArgs>(_TransactionsSrvClient_GetCBSeriesSearchFilterCompleted);
            _TransactionsSrvClient.GetCashBankBOIDCompleted += new EventHandler<GetCashBankBOIDCompletedEventArgs>(_TransactionsSrvClient_GetCashBankBOIDCompleted);

            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            this._windowType = vWindowType;
            TabHeader = _windowType == WindowType.CashReceiptVoucher ? "Cash Receipt" : "Cash Payment";
            GetOthers();
            // The control starts in view mode with no action, a disabled grid and Export off; Edit
            // is what turns Export on.
            this.HaveAction(false);
            ((UIElement)dgvCashBank).IsEnabled = false;
            crudControl.SetEnable(ButtonType.Export, false);
        }
        #region Properties

        /// <summary>
        /// Class Properties
        /// </summary>
        public CashBankReceiptPaymentSC Data
        {
            get
            {
                // Returns null whenever the DataContext holds something other than a
                // CashBankReceiptPaymentSC.
                return DataContext as CashBankReceiptPaymentSC;
            }
            set
            {
                DataContext = value;
            }
        }
        public ObservableCollection<CashBankReceiptPaymentAccDetailsSC> DgvCashBankList
        {
            // The grid is the single store of detail rows; the cast yields null if ItemsSource was
            // set to another collection type.
            get { return dgvCashBank.ItemsSource as ObservableCollection<CashBankReceiptPaymentAccDetailsSC>; }
            set { dgvCashBank.ItemsSource = value; }
        }
        public ObservableCollection<CashBankReceiptPaymentFilterSC> CurrCBSeiresSearch
        {
            get { return gridVoucherList.ItemsSource as ObservableCollection<CashBankReceiptPaymentFilterSC>; }
            set { gridVoucherList.ItemsSource = value; }
        }
        #endregion
        /// <summary>
        /// Operation button handlers
        /// </summary>
        #region Operation functions
        private bool OnNewClick()
        {
            // New and Edit differ only in the recorded button and in Edit enabling Export; both
            // open grid editing, reinitialise data and focus the series combo unless the company
            // is multi-DP.
            currentButton = "New";
            HaveAction(true);
            dgvCashBankView.BeginEdit();
            InitializeData();
            if (Company.IsMultiDP == false)
            {
                SetFocus(cboSeries);
            }
            return true;
        }

        private bool OnEditClick()
        {
            currentButton = "Edit";
            HaveAction(true);
            crudControl.SetEnable(ButtonType.Export, true);
            dgvCashBankView.BeginEdit();
            InitializeData();
            if (Company.IsMultiDP == false)
            {
                SetFocus(cboSeries);
            }
            return true;
        }

        private bool OnUndoClick()
        {
            // Undo goes through the same Save path as a real save, with currentButton set to
            // "Undo".
            currentButton = "Undo";
            Save();
            return true;
        }
        private bool OnRefreshClick()
        {
            // Refresh calls Save without touching currentButton, so the previous button value
            // travels with it.
            Save();
            return true;
        }

        private bool OnCancelClick()
        {
            // Restores the constructor's empty state, also clearing the voucher search list and
            // the detail layout's DataContext.
            currentButton = "Cancel";
            HaveAction(false);
            crudControl.SetEnable(ButtonType.Export, false);

            Data = new CashBankReceiptPaymentSC() { CSERIESTAG = _windowType == WindowType.CashReceiptVoucher ? "CR" : "CP", CFINANCIALYEAR = Company.Current.CFINANCIALYEAR };
            DgvCashBankList = new ObservableCollection<CashBankReceiptPaymentAccDetailsSC>();
            CurrCBSeiresSearch = new ObservableCollection<CashBankReceiptPaymentFilterSC>();
            dgvCashBankView.CancelEdit();
            ((FrameworkElement)layDetail).DataContext = null;
            return true;
        }
        private bool OnSaveClick()
        {
            // Checks run in order and the first failure returns false; true means only that every
            // check passed, as this method does not call Save.
            if (MyValidationHelper.IsValid(this, this))
            {
                #region

                // Drops a trailing blank row: last row with no account code, no account name, and
                // a zero debit or empty credit text. Totals are then re-summed, e.g. credits 100
                // and 50 plus a blank row give NCREDIT 150 on a receipt.
                if (DgvCashBankList != null)
                {
                    if (DgvCashBankList.Count > 0)
                    {
                        CashBankReceiptPaymentAccDetailsSC searchcashBank = DgvCashBankList.Last();
                        if (string.IsNullOrWhiteSpace(searchcashBank.CACCOUNTCODE))
                        {
                            if (string.IsNullOrWhiteSpace(searchcashBank.CACCOUNTNAME))
                            {
                                if (searchcashBank.NDEBITAMOUNT == 0 || string.IsNullOrWhiteSpace(Convert.ToString(searchcashBank.NCREDITAMOUNT)))
                                {
                                    bool IsRemove = DgvCashBankList.Remove(searchcashBank);
                                    if (_windowType == WindowType.CashReceiptVoucher)
                                    {
                                        // A total is overwritten only when the new sum is
                                        // positive, so an all-zero grid keeps the old total.
                                        if (DgvCashBankList.Sum(p => p.NCREDITAMOUNT) > 0)
                                        {
                                            Data.NCREDIT = DgvCashBankList.Sum(p => p.NCREDITAMOUNT);
                                        }
                                    }
                                    else
                                    {
                                        if (DgvCashBankList.Sum(p => p.NDEBITAMOUNT) > 0)
                                        {
                                            Data.NDEBIT = DgvCashBankList.Sum(p => p.NDEBITAMOUNT);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // After trimming, a grid with no rows stops the save with a message.
                if (DgvCashBankList.Count == 0)
                {
                    this.ShowInformation(Const.MANDATORY_CASHBANK_ACCLIST);
                    return false;
                }
                if (!MyValidationHelper.IsValid(dgvCashBankView, this))
                {
                    return false;
                }

                // Totals are compared at two decimals, so 100.004 against 100.001 passes while
                // 100.00 against 100.01 fails; both totals must hold values for .Value to succeed.
                if (Math.Round(Data.NDEBIT.Value, 2) != Math.Round(Data.NCREDIT.Value, 2))
                {
                    this.ShowInformation(Const.DEBITCREDITMISMATCH);
                    return false;
                }
                if (string.IsNullOrWhiteSpace(Data.CBANKCODE))
                {
                    // The message is shown with CashBankAccountDetails as its follow-up action.
                    this.ShowInformation(Const.CASHBANK_CHEKCBANK, new Action(CashBankAccountDetails));
                    return false;
                }
                Dictionary<CashBankReceiptPaymentAccDetailsSC, RowState> rowstateSc = null;
                // Row states cover rows the grid view tracked as changed during this edit.
                rowstateSc = dgvCashBankView.GetRowStates<CashBankReceiptPaymentAccDetailsSC>();
                foreach (var item in rowstateSc)
                {
                    // Contra checks apply only when more than one detail row remains.
                    if (DgvCashBankList.Count > 1)
                    {
                        if (item.Key.CCOLCONTRAENTRY == "N")
                        {
                            if (item.Value.ToString() == Const.ROWSTATE_DELETE)
                            {
                                // Reaching a deleted "N" row ends the whole scan: the save passes
                                // if any tracked row is not marked "D", otherwise it fails with a
                                // message.
                                if (rowstateSc.Any(p => p.Key.CCOLCONTRAENTRY != "D"))
                                {
                                    break;
                                }
                                else
                                {
                                    this.ShowInformation(Const.MANDATORY_CONTAENTRY);
                                    return false;
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            else
            {
                return false;
            }
            return true;
        }
        #endregion
        #region IComboEvents
        /// <summary>
        /// Fills the grid's Type combo with exactly two choices, CDRType then CHDType.
        /// </summary>
        private void CreateDgvTypeList()
        {
            List<string> _Type = new List<string>();
            _Type.Add(CDRType);
            _Type.Add(CHDType);
            this.TypeComboSettings.ItemsSource = _Type;
        }

        #endregion
        /// <summary>
        /// Button Events
        /// </summary>
        #region ButtonEvent

        /// <summary>

        /// To Save New and Modified Values in Data Base Server
        /// </summary>

        private void Save()
        {
            // The document number is captured before either branch, so it reflects the voucher as
            // it stood when saving began.
            _docnumber = Data.CDOCNUMBER;
            // These four NDPID values take the upload route; every other company saves straight
            // away.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                try
                {
                    // IO and access errors from logging are swallowed, so a missing Log folder
                    // does not block the upload.
                    WriteSaveLog(Const.CashReceiptPayment, Const.Csv, "CASHBANK");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UPLOAD_HANDLER_PATH");
                uploadControl.Visibility = Visibility.Visible;
                strFileLocation = string.Empty;
                // A fresh relative path is generated on each save and kept in strFileLocation for
                // the completion handler.
                strFileLocation = GetAttachementFileLocation();
                // Queues the file named by the save parameters' FILENAME together with the
                // generated path; the save call waits for this upload to finish.
                uploadControl.AddItem(SetParamCashBank().FILENAME, strFileLocation, true);
            }
            else
            {
                // Sends the voucher with the current form state, and the reply comes back in the
                // SaveCashBankReceiptPaymentCompleted handler.
                _TransactionsSrvClient.SaveCashBankReceiptPaymentAsync(SetParamCashBank(), crudControl.GetCurrentFormState());
            }
        }
        /// <summary>
        /// Runs after the upload and rebuilds the save parameters, swapping FILENAME for the
        /// generated path so the stored voucher points at the uploaded file, then hides the upload
        /// control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            ufileparam = SetParamCashBank();
            ufileparam.FILENAME = strFileLocation;
            _TransactionsSrvClient.SaveCashBankReceiptPaymentAsync(ufileparam, crudControl.GetCurrentFormState());
            uploadControl.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Appends "PageCode | dd-MMM-yyyy | HH:mm:ss | reporttype" to a per-day file, e.g.
        /// "CashReceiptPayment | dd-MMM-yyyy | HH:mm:ss | CASHBANK" in Log\Csv followed by the
        /// yyyyMMdd stamp and .txt.
        /// </summary>
        private void WriteSaveLog(string PageCode, string ExcelorPdf, string reporttype)
        {
            string logLine = string.Concat(new string[]
            {
                PageCode,
                " | ",
                Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MMM-yyyy"),
                " | ",
                Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss"),
                " | ",
                reporttype
            });
            string logFile = string.Concat(new string[]
            {
                AppDomain.CurrentDomain.BaseDirectory,
                @"Log\",
                ExcelorPdf,
                Convert.ToDateTime(DateTime.Today.ToString()).ToString("yyyyMMdd"),
                ".txt"
            });
            // Append mode adds to the day's file or creates it, and ReadWrite sharing lets other
            // writers keep the file open at the same time.
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(logFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(logLine);
                writer.Close();
            }
        }
        #endregion

        /// <summary>
        /// common code for get attachement file location
        /// </summary>
        /// <returns></returns>
        private string GetAttachementFileLocation()
        {
            // The path is relative, "yyyyMMdd\CASHBANK\<guid>.pdf"; a new GUID per call keeps each
            // save's file name distinct, and the value is also kept in strPdfFile.
            strPdfFile = string.Format(@"{0:yyyyMMdd}\CASHBANK\{1}", DateTime.Now, Guid.NewGuid().ToString() + ".pdf");
            return strPdfFile;
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class Const
        {
            internal const string CASHBANK_CHEKCBANK = nameof(CASHBANK_CHEKCBANK);
            internal const string CashReceiptPayment = nameof(CashReceiptPayment);
            internal const string Csv = nameof(Csv);
            internal const string DEBITCREDITMISMATCH = nameof(DEBITCREDITMISMATCH);
            internal const string MANDATORY_CASHBANK_ACCLIST = nameof(MANDATORY_CASHBANK_ACCLIST);
            internal const string MANDATORY_CONTAENTRY = nameof(MANDATORY_CONTAENTRY);
            /// <summary>
            /// OnSaveClick compares a row state's ToString() text against this value.
            /// </summary>
            internal const string ROWSTATE_DELETE = nameof(ROWSTATE_DELETE);
        }
    }
}
