/*
 * Runs a form for entering and editing margin invocation requests against a pledge sequence
 * number. The user first picks option A or B. The user then types or searches a sequence number,
 * and txtseqno_Validate or txtseqno_SearchClicked calls
 * GetExternalMarginInvocationReqDetailsAsync. One shared completion handler reads the _ActionType
 * and _INV pair, set before each call, to decide what the reply means. A matching lookup fills
 * _Detailssc, the type lists and the grid, and enables the CRUD buttons that route to Add, Edit,
 * Save, Cancel and Validate. Save either sends a star-delimited record string straight to
 * SaveExternalMarginInvocationReqDetailsAsync or, for some NDPID values, uploads it as a file
 * first. Every async call subscribes its completion handler just before the call, and each handler
 * unsubscribes itself when it runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for ExternalMarginInvocationRequest.xaml
    /// </summary>
    public partial class ExternalMarginInvocationRequest : BaseControl, IBaseControl
    {
        #region initialization
        /// <summary>
        /// Update sources compared against e.UpdateSource in the Validate handlers. Only updates
        /// from one of these two sources run the quantity check, the sequence lookup or the
        /// receipt-date service call.
        /// </summary>
        private const UpdateEditorSource EDITOR_TEXT = (UpdateEditorSource)4;
        private const UpdateEditorSource EDITOR_VALUE = (UpdateEditorSource)5;

        /// <summary>
        /// Service proxy shared by every lookup and save in this form. Dispose aborts it and
        /// detaches its handlers.
        /// </summary>
        private TransactionsSrvClient _TransactionsSrvClient;
        private HelpersSrvClient HelpersSrvClient;
        /// <summary>
        /// Help rows for the sequence-number search panel. txtseqno_SearchClicked fetches them only
        /// while this is null or empty; otherwise it reuses the cached list.
        /// </summary>
        public List<MarginInvocationReqHelpSC> mlistHelp;
        private List<ClientDetailsSC> _clientList;
        private List<MarginInvocationReqSC> lstMarginInvocationPerformaInvoice;
        private List<ConfiscateSC> lstConfiscate;
        private List<MarginInvocationReqSrHelpSC> lstMarginInvocationsr;
        /// <summary>
        /// Detail rows from the last I27 lookup. ExternalMarginnReqSRP writes one record line per
        /// entry, and the save reset empties the list.
        /// </summary>
        private List<MarginInvocationReqDetailsSC> lstMarginInvocationPerformaInvoiceQty;
        /// <summary>
        /// First detail row of the last I27 lookup, or null when none came back. It supplies the
        /// available quantity, the serial number and the read-only pledge fields that several
        /// handlers copy onto the screen.
        /// </summary>
        private MarginInvocationReqDetailsSC _Detailssc;
        /// <summary>
        /// Running counter written into each row's NSUBTRANSACTION by
        /// DgvInfoView_GridRowStateChanged.
        /// </summary>
        private int TRow = 0;
        private int trrow = 0;
        /// <summary>
        /// Old and new values captured by txtseqno_EditValueChanged. txtseqno_Validate sends a
        /// lookup only when they differ, so re-validating an unchanged number makes no service
        /// call.
        /// </summary>
        private long beforevalue = 0;
        private long aftervalue = 0;
        /// <summary>
        /// Quantity the current row held before editing. When the status is not "F",
        /// txtMRConfiQty_Validate adds it back to the available quantity.
        /// </summary>
        private double beforeQty = 0;
        private double MRConfiscateQty = 0;
        private double ConfiscatedQty = 0;
        /// <summary>
        /// Set by the receipt-date service check. While true, Validate shows alrtText and returns
        /// false, which blocks the save.
        /// </summary>
        private bool DatClearDawn = false;
        private EventHandler Clist;
        private List<MarginInvocationReqHelpSC> mlistSearchHelp;
        public List<MarginInvocationReqTypeSC> ExternalMarginInvocationReqTypeSource = new List<MarginInvocationReqTypeSC>();
        public List<MarginInvocationReqSubTypeSC> ExternalMarginInvocationReqSubTypeSource = new List<MarginInvocationReqSubTypeSC>();
        public List<MarginInvocationReqSC> lstForGrid = new List<MarginInvocationReqSC>();
        private MarginInvocationReqSC objMarginInvocationReqSC = new MarginInvocationReqSC();
        /// <summary>
        /// When true, changing the type preselects sub type "10603". Add sets it to true.
        /// </summary>
        private bool bday = true;
        /// <summary>
        /// Pair set before each details request so the shared completion handler knows which
        /// request is being answered: I27/I46B caches help rows, I46B/H46B opens the search panel,
        /// and I27/I27 is a sequence lookup.
        /// </summary>
        private string _ActionType = string.Empty;
        private string _INV = string.Empty;
        /// <summary>
        /// Available quantity taken from _Detailssc. txtMRConfiQty_Validate uses it as the upper
        /// bound for the entered quantity.
        /// </summary>
        private double? QtyWithexisted = 0;
        private string alrtText = string.Empty;
        private string FIleUploadPath = string.Empty;
        /// <summary>
        /// Generated upload file name. Save sets it, and UploadControl_FileUploadCompleted sends it
        /// as CFilename in place of the record text.
        /// </summary>
        private string InputFile = string.Empty;
        /// <summary>
        /// Request parameters shared between lookup and save. txtseqno_Validate replaces the object
        /// for each lookup, the completion handler stores NSerialNo on it, and
        /// ExternalMarginnReqSRP fills CFilename before each save.
        /// </summary>
        public MarginInvocationReqParam ExternalMarginInvocationReqParamP = new MarginInvocationReqParam();

        public ExternalMarginInvocationRequest()
        {
            InitializeComponent();
            Data = new MarginInvocationReqSC();
            ExternalMarginInvocationReqParamP = new MarginInvocationReqParam
            {
                NFirmNumber = cboFirm.SelectedFirmNumber,
                NSerialNo = 0,
                CInvocationoption = "A"
            };
            // This property writes DataContext just like Data, so the next line replaces this
            // object; the form ends up bound to a MarginInvocationReqSC.
            _ExternalMarginInvocationReqDetailsSC = new MarginInvocationReqDetailsSC();
            Data = new MarginInvocationReqSC();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            lstMarginInvocationPerformaInvoice = new List<MarginInvocationReqSC>();
            mlistHelp = new List<MarginInvocationReqHelpSC>();
            // Set after the last Data replacement, so the firm number stays on the object that is
            // actually bound.
            Data.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            // The form opens with inputs disabled and Edit and Delete off; they are enabled only
            // after a successful sequence lookup.
            Showevent(false);
            CRUD.SetEnable(ButtonType.Edit, false);
            CRUD.SetEnable(ButtonType.Delete, false);
            txtseqno.IsEnabled = true;

        }
        #endregion

        #region Common Properties
        private List<ClientDetailsSC> _Clients
        {
            get { return _clientList; }
            set { _clientList = value; }
        }

        /// <summary>
        /// Data, ExternalMarginInvocationReqSCP and _ExternalMarginInvocationReqDetailsSC all read
        /// and write the same DataContext. Each getter returns null while DataContext holds another
        /// type.
        /// </summary>
        public MarginInvocationReqSC Data
        {
            get { return DataContext as MarginInvocationReqSC; }
            set { DataContext = value; }
        }

        public MarginInvocationReqSC ExternalMarginInvocationReqSCP
        {
            get { return DataContext as MarginInvocationReqSC; }
            set { DataContext = value; }
        }

        public ObservableCollection<MarginInvocationReqSC> ExternalMarginInvocationData
        {
            // Returns null when the grid's ItemsSource is not an ObservableCollection, for example
            // right after the save reset sets it to null.
            get { return dgvMarginInvocation.ItemsSource as ObservableCollection<MarginInvocationReqSC>; }
            set { dgvMarginInvocation.ItemsSource = value; }
        }

        public MarginInvocationReqDetailsSC _ExternalMarginInvocationReqDetailsSC
        {
            get { return DataContext as MarginInvocationReqDetailsSC; }
            set { DataContext = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// _Detailssc must already hold a row from a sequence-number lookup. It is null until the
        /// first lookup, and Add then returns false.
        /// </summary>
        private bool Add()
        {
            if (_Detailssc == null)
            {
                return false;
            }
            Showevent(true);
            bday = true;
            // BeginEdit is called on the record being replaced; the next line binds a fresh one.
            Data.BeginEdit();
            Data = new MarginInvocationReqSC();
            Data.NQUANTITY = 0;
            Data.NPLEDGEVALUE = 0;
            // Status "F" makes txtMRConfiQty_Validate cap the quantity at QtyWithexisted alone,
            // without adding beforeQty back.
            Data.CPLEDGESTATUS = "F";
            // The serial number comes from the last lookup, where the completion handler copied
            // _Detailssc.NSERIALNO onto the shared parameters.
            Data.NSERIALNO = ExternalMarginInvocationReqParamP.NSerialNo;
            txtIntSlipNo.Text = ExternalMarginInvocationReqParamP.NSerialNo.ToString();
            Data.CINTERNALSLIPNO = null;
            Data.NPLEDGESEQUENCENO = ExternalMarginInvocationReqParamP.NPLEDGESEQUENCENO;
            Data.CPLEDGORBOID = _Detailssc.CPLEDGORBOID;
            QtyWithexisted = _Detailssc.NAVAILABLEQTY;
            txtMRConfiQty.Text = QtyWithexisted.ToString();
            txtexistsqty.Text = _Detailssc.nexistqty.ToString();
            dgvInfoView.FocusedRowHandle = 0;
            // Reset so that a new request adds no earlier quantity back to the available amount.
            beforeQty = 0;
            // A date whose current-culture text equals this literal is shown as "N/A". Under a
            // culture with a different date format the strings never match, and the date is shown
            // as it is.
            if (_Detailssc.DPLEDGEEXPDATE.ToString() == "01/01/1900 00:00:00")
            {
                dtpdate.Text = "N/A";
            }
            else dtpdate.EditValue = _Detailssc.DPLEDGEEXPDATE;
            dtpreceiptdate.EditValue = _Detailssc.DDATEOFPLEDGE;
            txtclientnme.Text = _Detailssc.CCLIENTNAME;
            txtisincode.Text = _Detailssc.CISINCODE;
            txtisinname.Text = _Detailssc.CISINSHORTNAME;
            txteboid.Text = _Detailssc.CPLEDGEEBOID;
            txtbo_id.Text = _Detailssc.CPLEDGORBOID;

            // Queued on the dispatcher, so it runs after this method returns and after the
            // synchronous SetFocus(txtEboid) below; cboType therefore ends up focused.
            System.Windows.Threading.DispatcherOperation TP = Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                SetFocus(cboType);
            }));
            // Preselects type "A" and sub type "10603". FirstOrDefault leaves the selection null
            // when the list has no such code.
            cboType.SelectedItem = ExternalMarginInvocationReqTypeSource == null ? null : ExternalMarginInvocationReqTypeSource.Where(c => c.CPLEDGECODE == "A").FirstOrDefault();
            cboSubType.SelectedItem = ExternalMarginInvocationReqSubTypeSource.Where(c => c.CPLEDGESUBCODE == "10603").FirstOrDefault();
            Data.CCDSLPLEDGESUBCODE = ExternalMarginInvocationReqSubTypeSource.Where(c => c.CPLEDGESUBCODE == "10603").Select(c => c.CPLEDGESUBCODE).FirstOrDefault();
            SetFocus(txtEboid);
            return true;
        }

        private bool Edit()
        {
            Showevent(true);
            cboFirm.IsEnabled = false;
            // Edit is enabled only by the lookup handler once _Detailssc is set, and this method
            // reads _Detailssc without a null check.
            dgvInfoView.BeginEditExtended();
            string Februarycount = Data.CPLEDGORBOID;
            string sesisincode = Data.CISINCODE;
            // The row's current quantity is recorded here, but the status is forced to "F" below,
            // so the next quantity validation resets beforeQty to 0 and caps the quantity at
            // QtyWithexisted.
            beforeQty = Data.NQUANTITY;
            QtyWithexisted = _Detailssc.NAVAILABLEQTY;
            txtMRConfiQty.Text = Convert.ToString(QtyWithexisted);
            exixtstxt.Visibility = Visibility.Visible;
            txtexistsqty.Visibility = Visibility.Visible;
            txtexistsqty.Text = Convert.ToString(_Detailssc.nexistqty);
            Data.CPLEDGESTATUS = "F";
            dpdate.IsEnabled = true;
            System.Windows.Threading.DispatcherOperation TH = Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                SetFocus(cboType);
            }));
            return true;
        }

        private bool Save()
        {
            // Cleared by the save completion handler, including when the save fails.
            IsLoading = true;
            // For these NDPID values the record text is uploaded as a file and saved after the
            // upload. For all other values the save request is sent directly below.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                try
                {
                    // The log write can throw if the Log folder is missing
                    // (DirectoryNotFoundException is an IOException) or access is denied. Both are
                    // swallowed so the upload still goes ahead.
                    LogSave("Internal information", "Internal Save Tracking", "UploadContrls_Margininvocation");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                _uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("MarginUpload.ashx");
                _uploadControl.Visibility = Visibility.Visible;
                InputFile = string.Empty;
                // A fresh, GUID-based name for each save, kept in InputFile until the upload
                // finishes.
                InputFile = U_MarginFIleUploadPathCreationWeb();
                if (CRUD.CurrFormState == FormStates.AddingNew)
                {
                    // This branch sends no save request itself; UploadControl_FileUploadCompleted
                    // sends it with InputFile as CFilename.
                    _uploadControl.AddItem(ExternalMarginnReqSRP("A").CFilename, InputFile, true);
                }
                else _uploadControl.AddItem(ExternalMarginnReqSRP("E").CFilename, InputFile, true);
            }
            else if (CRUD.CurrFormState == FormStates.AddingNew)
            {
                // Subscribed before the call and removed again inside the handler, so each save
                // gets exactly one callback.
                _TransactionsSrvClient.SaveExternalMarginInvocationReqDetailsCompleted += _TransactionsSrvClient_SaveExternalMarginInvocationReqDetailsCompleted;
                // The current form state is also sent as a string argument.
                _TransactionsSrvClient.SaveExternalMarginInvocationReqDetailsAsync(ExternalMarginnReqSRP("A"), Convert.ToString(CRUD.GetCurrentFormState()));
            }
            else
            {
                _TransactionsSrvClient.SaveExternalMarginInvocationReqDetailsCompleted += _TransactionsSrvClient_SaveExternalMarginInvocationReqDetailsCompleted;
                _TransactionsSrvClient.SaveExternalMarginInvocationReqDetailsAsync(ExternalMarginnReqSRP("E"), Convert.ToString(CRUD.GetCurrentFormState()));
            }
            return true;
        }
        /// <summary>
        /// Appends one line to a per-day text file in the Log folder under the application base
        /// directory. The date follows LogCompair with no separator, and FileShare.ReadWrite lets
        /// other writers keep the file open.
        /// </summary>
        private void LogSave(string logT, string LogCompair, string methodName)
        {
            string logdata = logT + @""" TimeStamp=""" + DateTime.Now.Date.ToString("dd/MMM/yyyy") + @"""  currenttime =""" + DateTime.Now.ToString("HH:mm:ss") + @"""  MethodName=""" + methodName;
            string path = AppDomain.CurrentDomain.BaseDirectory + "Log\\"
                 + "LoggingText-" + LogCompair +
                   DateTime.Today.Date.ToString("dd-MM-yyyy") + ".txt";
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(logdata);
                writer.Close();
            }
        }

        private string U_MarginFIleUploadPathCreationWeb()
        {
            // The file name is the current time in the given custom format, then "_", a new GUID
            // and "_SELL.txt". The GUID keeps names unique even when two saves share a timestamp.
            FIleUploadPath = string.Format(@"{0:ddmmyyyyss}_{1}", DateTime.Now, Guid.NewGuid().ToString() + "_SELL.txt");
            return FIleUploadPath;
        }

        private MarginInvocationReqParam ExternalMarginnReqSRP(string CaseE)
        {
            Data.NPLEDGEVALUE = Convert.ToDouble(txtbayamt.Text);
            // Builds one line per detail row, joined by newlines. Each line has 18 "*"-separated
            // fields: form state, serial, sub transaction, setup date, pledgor BO id, row EBO id,
            // invocation code, sub code, row ISIN, quantity, value, "1" for security type "E" or
            // "2" otherwise, agreement, receipt date as yyyyMMdd, internal slip, remarks, sequence
            // number and option. Only three fields vary per row. An empty list gives an empty
            // string; a null list throws.
            ExternalMarginInvocationReqParamP.CFilename = string.Join(Environment.NewLine, lstMarginInvocationPerformaInvoiceQty.Select(c => CRUD.GetCurrentFormState() + "*" + Data.NSERIALNO + "*" + Data.NSUBTRANSACTION + "*" + Data.DCONFISCATESETUPDATE.ToString() + "*" + Data.CPLEDGORBOID + "*" + c.CPLEDGEEBOID + "*" + Data.CINVOCATIONCODE + "*" + Data.CINVOCATIONSUBCODE + "*" + c.CISINCODE + "*" + Data.NQUANTITY + "*" + Data.NPLEDGEVALUE + "*" + (c.CSECURITYTYPE == "E" ? "1" : "2") + "*" + Data.CAGREEMENTNO + "*" + Data.DDATEOFRECEIPT.ToString("yyyyMMdd") + "*" + Data.CINTERNALSLIPNO + "*" + Data.CREMARKS + "*" + Data.NPLEDGESEQUENCENO + "*" + ExternalMarginInvocationReqParamP.CInvocationoption).ToArray());
            return ExternalMarginInvocationReqParamP;
        }

        private bool Cancel()
        {
            Showevent(false);
            CRUD.SetEnable(ButtonType.Edit, false);
            CRUD.SetEnable(ButtonType.Delete, false);
            // Only View state drops the bound record and the grid rows; in the editing states the
            // record stays bound.
            if (CRUD.CurrFormState == FormStates.View)
            {
                Data = new MarginInvocationReqSC();
                ExternalMarginInvocationData = new ObservableCollection<MarginInvocationReqSC>();
                lstMarginInvocationPerformaInvoice = new List<MarginInvocationReqSC>();
            }
            txtMRConfiQty.Text = "";
            txtexistsqty.Text = "";
            return true;
        }

        private bool Validate()
        {
            // Checks the grid rows first, then the form's own editors, then the receipt-date flag.
            // The first failure stops the save.
            if (!MyValidationHelper.IsValid(dgvInfoView, this))
            {
                return false;
            }
            if (!MyValidationHelper.IsValid(this))
            {
                return false;
            }
            if (DatClearDawn)
            {
                ShowInformation(alrtText);
                return false;
            }
            return true;
        }
        #endregion

        #region IBaseControl 成员

        public string GetTitle()
        {
            return "ExternalMarginInvocationRequest";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return CRUD;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // These delegates are how the CRUD toolbar reaches the private Add, Edit, Save, Cancel
            // and Validate methods.
            CRUD.AddFunc = () => { return Add(); };
            CRUD.EditFunc = () => { return Edit(); };
            CRUD.SaveFunc = () => { return Save(); };
            CRUD.CancelFunc = () => { return Cancel(); };
            CRUD.ValidateFunc = () => { return Validate(); };
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return txtIntSlipNo;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
        #region Cleaning Up Object
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                // Aborts any call still in flight and detaches both completion handlers, so a late
                // reply cannot touch the disposed form.
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.SaveExternalMarginInvocationReqDetailsCompleted -= _TransactionsSrvClient_SaveExternalMarginInvocationReqDetailsCompleted;
                _TransactionsSrvClient.GetExternalMarginInvocationReqDetailsCompleted -= _TransactionsSrvClient_GetExternalMarginInvocationReqDetailsCompleted;
                _TransactionsSrvClient = null;
            }

            if (_TransactionsSrvClient != null)
            {
                HelpersSrvClient.Abort();
                HelpersSrvClient.GetValidDateCompleted -= _HelpersSrvClient_GetValidDateCompleted;
                HelpersSrvClient = null;
            }
            // Detaches the control event handlers before the controls are released below.
            cboType.SelectedIndexChanged -= CboType_SelectedIndexChanged;
            dpdate.Validate -= DtpDate_Validate;
            Data = null;

            ExternalMarginInvocationReqParamP = null;
            ExternalMarginInvocationReqSubTypeSource = null;
            ExternalMarginInvocationReqTypeSource = null;
            CRUD = null;
            cboSubType.ItemsSource = null;
            cboSubType = null;
            cboFirm.ItemsSource = null;
            cboFirm = null;
            cboType.ItemsSource = null;
            cboType = null;
            dpdate = null;
            txtbo_id = null;
            dgvInfoView = null;
            dgvMarginInvocation = null;
        }

        #endregion

        #region Event Handlers
        private void _TransactionsSrvClient_SaveExternalMarginInvocationReqDetailsCompleted(object sender, SaveExternalMarginInvocationReqDetailsCompletedEventArgs e)
        {
            // Removes itself first so the subscription made by the next Save is the only one.
            _TransactionsSrvClient.SaveExternalMarginInvocationReqDetailsCompleted -= _TransactionsSrvClient_SaveExternalMarginInvocationReqDetailsCompleted;
            IsLoading = false;
            if (e.Error != null)
            {
                // On error the form stays in its editing state with the entered data, so the user
                // can retry.
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ShowSavedSuccessfully(e.Result);
            Showevent(false);
            // On success the whole form resets: new record, no grid rows, empty detail and help
            // lists, and a placeholder _Detailssc. The user must look up a sequence number again
            // before Edit, Delete or Inquiry return.
            Data = new MarginInvocationReqSC();
            ExternalMarginInvocationData = null;
            lstMarginInvocationPerformaInvoiceQty = new List<MarginInvocationReqDetailsSC>();
            _Detailssc = new MarginInvocationReqDetailsSC();
            mlistHelp = new List<MarginInvocationReqHelpSC>();
            txtMRConfiQty.Text = "";
            txtexistsqty.Text = "";
            CRUD.SetEnable(ButtonType.Edit, false);
            CRUD.SetEnable(ButtonType.Delete, false);
            CRUD.SetEnable(ButtonType.Inquiry, false);
        }

        private void _TransactionsSrvClient_GetExternalMarginInvocationReqDetailsCompleted(object sender, GetExternalMarginInvocationReqDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetExternalMarginInvocationReqDetailsCompleted -= _TransactionsSrvClient_GetExternalMarginInvocationReqDetailsCompleted;
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The reply is a compressed ListContainer; each list below is taken as the first
            // source of its element type.
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);

            // Reply to LoadHelp: only caches the help rows, without showing anything.
            if (_ActionType == "I27")
            {
                if (_INV == "I46B")
                {
                    IsLoading = false;
                    mlistHelp = container.GetSourceOfType<List<MarginInvocationReqHelpSC>>(0);

                    return;
                }
            }
            // Reply to the first search click: opens the search panel when rows came back,
            // otherwise shows a message.
            if (_ActionType == "I46B")
            {
                if (_INV == "H46B")
                {
                    IsLoading = false;
                    mlistHelp = container.GetSourceOfType<List<MarginInvocationReqHelpSC>>(0);
                    if (mlistHelp != null && mlistHelp.Count > 0)
                    {
                        ShowGrid();
                        return;
                    }
                    ShowInformation("No Record Found !");
                    return;
                }
            }

            // Reply to a sequence-number lookup from txtseqno_Validate, or an I27 reply while _INV
            // still has its initial empty value.
            if (_ActionType == "I27" && _INV == "I27" || _ActionType == "I27" && _INV == "")
            {
                lstMarginInvocationPerformaInvoice = container.GetSourceOfType<List<MarginInvocationReqSC>>(0);
                ExternalMarginInvocationReqTypeSource = container.GetSourceOfType<List<MarginInvocationReqTypeSC>>(0);
                ExternalMarginInvocationReqSubTypeSource = container.GetSourceOfType<List<MarginInvocationReqSubTypeSC>>(0);
                lstMarginInvocationPerformaInvoiceQty = container.GetSourceOfType<List<MarginInvocationReqDetailsSC>>(0);
                // Cleared first, so a reply with no detail rows leaves it null and Add returns
                // false until a later lookup succeeds.
                _Detailssc = null;
                if (lstMarginInvocationPerformaInvoiceQty != null)
                {
                    _Detailssc = lstMarginInvocationPerformaInvoiceQty.FirstOrDefault();
                }

                // The lookup counts as found when the help list has the bound sequence number, or
                // when the first detail row carries the requested one. Example: requested 1234,
                // empty help list, first detail row 1234, so Aty is true.
                Boolean Aty = false;
                if (mlistHelp != null)
                {
                    Aty = mlistHelp.Any((c => c.NPLEDGESEQUENCENO == Data.NPLEDGESEQUENCENO));
                }
                if (!Aty && _Detailssc != null)
                {
                    if (ExternalMarginInvocationReqParamP.NPLEDGESEQUENCENO == _Detailssc.NPLEDGESEQUENCENO)
                    {
                        Aty = true;
                    }
                }
                if (Aty)
                {
                    CRUD.SetEnable(ButtonType.Edit, false);
                    CRUD.SetEnable(ButtonType.Delete, false);
                    cboType.ItemsSource = ExternalMarginInvocationReqTypeSource;
                    cboSubType.ItemsSource = (ExternalMarginInvocationReqSubTypeSource);
                    ExternalMarginInvocationReqParamP.NSerialNo = _Detailssc.NSERIALNO;
                    // The grid gets the same list as lstMarginInvocationPerformaInvoice, taken
                    // from the container a second time.
                    ExternalMarginInvocationData = container.GetSourceOfType<List<MarginInvocationReqSC>>(0).ToObservableCollection();

                    // Edit is enabled only while quantity is still available; Delete only when the
                    // sequence already has request rows.
                    if (_Detailssc.NAVAILABLEQTY > 0)
                    { CRUD.SetEnable(ButtonType.Edit, true); }
                    if (ExternalMarginInvocationData.Count > 0)
                    {
                        CRUD.SetEnable(ButtonType.Delete, true);
                        Data.NSERIALNO = _Detailssc.NSERIALNO;
                    }
                    else
                    {
                        // No request rows yet: a fresh record keeps the sequence and serial
                        // numbers so Add can start from them.
                        Data = new MarginInvocationReqSC();
                        Data.NPLEDGESEQUENCENO = _Detailssc.NPLEDGESEQUENCENO;
                        Data.NSERIALNO = _Detailssc.NSERIALNO;
                    }
                    QtyWithexisted = _Detailssc.NAVAILABLEQTY;
                    txtIntSlipNo.Text = _Detailssc.NSERIALNO.ToString();
                    dgvInfoView.FocusedRowHandle = 0;
                    txtMRConfiQty.Text = QtyWithexisted.ToString();
                    txtexistsqty.Text = _Detailssc.nexistqty.ToString();
                    if (_Detailssc.DPLEDGEEXPDATE.ToString() == "01/01/1900 00:00:00")
                    {
                        dtpdate.Text = "N/A";
                    }
                    else dtpdate.EditValue = _Detailssc.DPLEDGEEXPDATE;
                    dtpreceiptdate.EditValue = _Detailssc.DDATEOFPLEDGE;
                    txtclientnme.Text = _Detailssc.CCLIENTNAME;
                    txtisincode.Text = _Detailssc.CISINCODE;
                    txtisinname.Text = _Detailssc.CISINSHORTNAME;
                    txteboid.Text = _Detailssc.CPLEDGEEBOID;
                    txtbo_id.Text = _Detailssc.CPLEDGORBOID;
                }
                else
                {
                    // Zeroed so the failed number does not match the help list on the next reply.
                    Data.NPLEDGESEQUENCENO = 0;
                    ShowInformation("Invalid Seqno, Try Again !");
                }
            }
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            if (CRUD.CurrFormState == FormStates.AddingNew)
            {
                // ExternalMarginnReqSRP sets CFilename to the record text; the next line
                // overwrites it with the uploaded file's name, so the service receives the file
                // name instead.
                ExternalMarginInvocationReqParamP = ExternalMarginnReqSRP("A");
                ExternalMarginInvocationReqParamP.CFilename = InputFile;
                _TransactionsSrvClient.SaveExternalMarginInvocationReqDetailsCompleted += _TransactionsSrvClient_SaveExternalMarginInvocationReqDetailsCompleted;
                _TransactionsSrvClient.SaveExternalMarginInvocationReqDetailsAsync(ExternalMarginInvocationReqParamP, Convert.ToString(CRUD.GetCurrentFormState()));
            }
            else
            {
                ExternalMarginInvocationReqParamP = ExternalMarginnReqSRP("E");
                ExternalMarginInvocationReqParamP.CFilename = InputFile;
                _TransactionsSrvClient.SaveExternalMarginInvocationReqDetailsCompleted += _TransactionsSrvClient_SaveExternalMarginInvocationReqDetailsCompleted;
                _TransactionsSrvClient.SaveExternalMarginInvocationReqDetailsAsync(ExternalMarginInvocationReqParamP, Convert.ToString(CRUD.GetCurrentFormState()));
            }

            // Hidden again after each upload; Save shows it the next time.
            _uploadControl.Visibility = Visibility.Collapsed;
        }


        #region 调取数据
        /// <summary>
        /// 加载left候选界面
        /// </summary>
        private void LoadHelp()
        {
            IsLoading = true;
            var search = new MarginInvocationReqParam()
            {
                NFirmNumber = cboFirm.SelectedFirmNumber,
                NPLEDGESEQUENCENO = 0,
                ICoption = "I46B"
            };
            // I27 with I46B routes the reply to the branch that only stores mlistHelp.
            _INV = "I46B";
            _ActionType = "I27";
            _TransactionsSrvClient.GetExternalMarginInvocationReqDetailsCompleted += _TransactionsSrvClient_GetExternalMarginInvocationReqDetailsCompleted;
            _TransactionsSrvClient.GetExternalMarginInvocationReqDetailsAsync(search);
        }

        private void Showevent(bool enable)
        {
            // Enables or disables every input on this form through MyControlManager.
            MyControlManager.IsEnabled(this, "", enable);
        }

        /// <summary>
        /// 数据绑定到查询页面
        /// </summary>
        private void ShowGrid()
        {
            // Clears the form and lookup state before opening the search panel over the cached
            // help rows. Picking a row comes back through SearchPanel_RowSearchedClicked.
            Showevent(false);
            Data = new MarginInvocationReqSC();
            lstMarginInvocationPerformaInvoiceQty = new List<MarginInvocationReqDetailsSC>();
            _Detailssc = new MarginInvocationReqDetailsSC();
            ExternalMarginInvocationData = new ObservableCollection<MarginInvocationReqSC>();
            CRUD.SetEnable(ButtonType.Edit, false);
            CRUD.SetEnable(ButtonType.Delete, false);
            CRUD.SetEnable(ButtonType.Inquiry, false);
            SearchPanel.Initialize(mlistHelp);
            SearchPanel.grid.Width = 550;
            SearchPanel.FocussedFieldName = "NSERIALNO";
            SearchPanel.ShowSearchPanel();
        }
        #endregion

        #region click Event
        //Form State Change
        void CRUD_FormStateChanged(object sender, FormStateChangedArgs e)// state change
        {
            // In View state nothing is being edited, so Cancel is turned off.
            if (e.CurrentFormState == FormStates.View)
                CRUD.SetEnable(ButtonType.Cancel, false);
        }

        private void CboType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var pickedType = cboType.SelectedItem as MarginInvocationReqTypeSC;

            if (pickedType != null)
            {
                // Sub types are filtered to the picked type's code only while adding or editing;
                // in View the list is left alone.
                if (CRUD.CurrFormState != FormStates.View)
                {
                    cboSubType.ItemsSource = ExternalMarginInvocationReqSubTypeSource.Where(c => c.CPLEDGECODE == pickedType.CPLEDGECODE).ToList();
                    if (bday == true)
                    {
                        cboSubType.SelectedItem = ExternalMarginInvocationReqSubTypeSource.Where(c => c.CPLEDGESUBCODE == "10603").FirstOrDefault();
                        // This sets CINVOCATIONSUBCODE, while Add and the View row handler set
                        // CCDSLPLEDGESUBCODE to the same code.
                        Data.CINVOCATIONSUBCODE = ExternalMarginInvocationReqSubTypeSource.Where(c => c.CPLEDGESUBCODE == "10603").Select(c => c.CPLEDGESUBCODE).FirstOrDefault();
                    }
                    Data.CINVOCATIONCODE = pickedType.CPLEDGECODE;
                }
            }
        }

        private void CboSubType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var pickedSubType = cboSubType.SelectedItem as MarginInvocationReqSubTypeSC;
        }

        /// <summary>
        /// Acts only while adding or editing. An empty value returns unchanged, and every other
        /// path marks the value valid. Convert.ToDateTime throws if the value is not a date.
        /// </summary>
        private void DtpDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (CRUD != null)
            {
                if (CRUD.CurrFormState == FormStates.UpdatingPrevious || CRUD.CurrFormState == FormStates.AddingNew)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;
                    DateTime date = Convert.ToDateTime(e.Value);
                    if (e.UpdateSource == EDITOR_VALUE || e.UpdateSource == EDITOR_TEXT)
                    {
                        e.IsValid = true;
                        return;
                    }

                    e.IsValid = true;
                }
            }
        }

        private void txtMRConfiQty_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                double QtyEnter = Convert.ToDouble(e.Value);
                if (e.UpdateSource == EDITOR_VALUE || e.UpdateSource == EDITOR_TEXT)
                {
                    // && binds tighter than ||, so there are two limits: status "F" allows up to
                    // QtyWithexisted, and any other status allows up to QtyWithexisted +
                    // beforeQty. Example: status "E", available 50 and beforeQty 20 accept 60 but
                    // reject 80.
                    if (QtyEnter > QtyWithexisted && Data.CPLEDGESTATUS == "F" || Data.CPLEDGESTATUS != "F" && QtyEnter > QtyWithexisted + beforeQty)
                    {
                        ShowInformation("数量不能超过【持仓数量+已经赎回数量的数量】");
                        // A rejected entry restores the earlier quantity and the full available
                        // figure before focus moves to txtQuantity.
                        Data.NQUANTITY = beforeQty;
                        txtMRConfiQty.Text = Convert.ToString(QtyWithexisted);
                        AppControls.BaseControl.SetFocus(txtQuantity);
                    }
                    else
                    {
                        beforeQty = Data.CPLEDGESTATUS == "F" ? 0 : beforeQty;
                        // Remaining quantity shown to the user. Example under "F" with available
                        // 100 and QtyEnter 30: beforeQty becomes 0, so 100 + 0 - 30 = 70.
                        Data.NAVAILABLEQTY = (QtyWithexisted + beforeQty) - QtyEnter;
                        txtMRConfiQty.Text = Convert.ToString(Data.NAVAILABLEQTY);
                    }

                    if (Data.CPLEDGESTATUS == "F")
                    {
                        // Under status "F" the pledge value becomes zero whatever quantity was
                        // entered. ExternalMarginnReqSRP later overwrites it from txtbayamt.
                        Data.NPLEDGEVALUE = QtyEnter * 0;
                    }

                }
            }
        }

        private void radrp_Checked(object sender, RoutedEventArgs e)
        {
            // The option is stored on the shared parameters. txtseqno_Validate builds its own
            // parameters and reads the option from the radio buttons again.
            if (rdbp.IsChecked == true)
            {
                ExternalMarginInvocationReqParamP.CInvocationoption = "A";
                grdinforview.Header = "导出参数";
            }
            else if (rdbal.IsChecked == true)
            {
                ExternalMarginInvocationReqParamP.CInvocationoption = "B";
                grdinforview.Header = "所有客户";
            }

            if (rdbp.IsChecked == true || rdbal.IsChecked == true)
            {
                // Once either option is chosen, grdpw stays disabled.
                grdpw.IsEnabled = false;
            }


        }

        private void txtseqno_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Convert.ToInt64 turns a null value into 0, so clearing the box records 0.
            beforevalue = Convert.ToInt64(e.OldValue);
            aftervalue = Convert.ToInt64(e.NewValue);
        }

        #endregion
        private void txtseqno_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {

                if (e.UpdateSource == EDITOR_VALUE || e.UpdateSource == EDITOR_TEXT)
                {
                    // A lookup needs an option, so none is sent until a radio button is checked.
                    if (rdbp.IsChecked == false && rdbal.IsChecked == false)
                    {
                        ShowInformation("Please Select Radio Button First !");
                        AppControls.BaseControl.SetFocus(rdbp);
                        return;
                    }
                    Int32 To = Convert.ToInt32(e.Value);
                    _INV = "I27";
                    _ActionType = "I27";
                    // A lookup is sent only when the number actually changed, so re-validating the
                    // same number makes no service call.
                    if (beforevalue != aftervalue)
                    {
                        IsLoading = true;
                        ExternalMarginInvocationReqParamP = new MarginInvocationReqParam
                        {
                            NFirmNumber = cboFirm.SelectedFirmNumber,
                            NPLEDGESEQUENCENO = Convert.ToInt64(txtseqno.Text),
                            CInvocationoption = rdbp.IsChecked == true ? "A" : "B",
                            NSerialNo = 0,
                            ICoption = "I27"
                        };

                        _TransactionsSrvClient.GetExternalMarginInvocationReqDetailsCompleted += _TransactionsSrvClient_GetExternalMarginInvocationReqDetailsCompleted;
                        _TransactionsSrvClient.GetExternalMarginInvocationReqDetailsAsync(ExternalMarginInvocationReqParamP);

                    }

                }
            }
            else
            {
                // An empty sequence number clears the bound record and, when the grid exists, its
                // rows.
                Data = new MarginInvocationReqSC();
                if (dgvMarginInvocation != null)
                {
                    ExternalMarginInvocationData = new ObservableCollection<MarginInvocationReqSC>();
                    lstMarginInvocationPerformaInvoice = new List<MarginInvocationReqSC>();
                }
            }
        }

        private void txtseqno_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (rdbp.IsChecked == false && rdbal.IsChecked == false)
            {
                ShowInformation("Please Select Radio Button First !");
                AppControls.BaseControl.SetFocus(rdbp);
                return;
            }
            var _ExternalMarginInvocationReqParamP = new MarginInvocationReqParam
            {
                NFirmNumber = cboFirm.SelectedFirmNumber,
                NPLEDGESEQUENCENO = 0,
                ICoption = "I46B",
                CInvocationoption = rdbp.IsChecked == true ? "A" : "B",
            };

            // Focus is cleared before the search panel opens.
            System.Windows.Input.Keyboard.ClearFocus();
            // The first click fetches the help rows; I46B with H46B routes the reply to ShowGrid.
            // Later clicks reuse the cached list without a service call.
            if (mlistHelp == null || mlistHelp.Count == 0)
            {
                _ActionType = _ExternalMarginInvocationReqParamP.ICoption;
                _INV = "H46B";
                IsLoading = true;
                _TransactionsSrvClient.GetExternalMarginInvocationReqDetailsCompleted += _TransactionsSrvClient_GetExternalMarginInvocationReqDetailsCompleted;
                _TransactionsSrvClient.GetExternalMarginInvocationReqDetailsAsync(_ExternalMarginInvocationReqParamP);
            }
            else
            {
                _ActionType = _ExternalMarginInvocationReqParamP.ICoption;
                ShowGrid();
            }
        }
        private void DgvMarginInvocation_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                // In View the selected row is bound, and the pledge fields come from _Detailssc,
                // the lookup's first detail row, not from the row itself. This reads _Detailssc
                // without a null check.
                if (CRUD.CurrFormState == FormStates.View)
                {
                    Data = e.NewItem as MarginInvocationReqSC;
                    QtyWithexisted = _Detailssc.NAVAILABLEQTY;
                    txtIntSlipNo.Text = _Detailssc.NSERIALNO.ToString();
                    txtMRConfiQty.Text = QtyWithexisted.ToString();
                    txtexistsqty.Text = _Detailssc.nexistqty.ToString();
                    beforeQty = Data.NQUANTITY;
                    if (_Detailssc.DPLEDGEEXPDATE.ToString() == "01/01/1900 00:00:00")
                    {
                        dtpdate.Text = "N/A";
                    }
                    else dtpdate.EditValue = _Detailssc.DPLEDGEEXPDATE;
                    dtpreceiptdate.EditValue = _Detailssc.DDATEOFPLEDGE;
                    txtclientnme.Text = _Detailssc.CCLIENTNAME;
                    txtisincode.Text = _Detailssc.CISINCODE;
                    txtisinname.Text = _Detailssc.CISINSHORTNAME;
                    txteboid.Text = _Detailssc.CPLEDGEEBOID;
                    txtbo_id.Text = _Detailssc.CPLEDGORBOID;
                    cboType.SelectedItem = ExternalMarginInvocationReqTypeSource == null ? null : ExternalMarginInvocationReqTypeSource.Where(c => c.CPLEDGECODE == "A").FirstOrDefault();
                    cboSubType.SelectedItem = ExternalMarginInvocationReqSubTypeSource.Where(c => c.CPLEDGESUBCODE == "10603").FirstOrDefault();
                    Data.CCDSLPLEDGESUBCODE = ExternalMarginInvocationReqSubTypeSource.Where(c => c.CPLEDGESUBCODE == "10603").Select(c => c.CPLEDGESUBCODE).FirstOrDefault();
                }
                else if (CRUD.CurrFormState == FormStates.UpdatingPrevious)
                {
                    var currentRow = e.NewItem as MarginInvocationReqSC;
                    var oldItem = e.OldItem;
                    // While editing, the row's quantity becomes beforeQty, and the type and sub
                    // type follow the row's own codes instead of the defaults.
                    beforeQty = currentRow.NQUANTITY;
                    Data = currentRow;
                    Data.NAVAILABLEQTY = _Detailssc.NAVAILABLEQTY;
                    QtyWithexisted = _Detailssc.NAVAILABLEQTY;
                    txtIntSlipNo.Text = _Detailssc.NSERIALNO.ToString();
                    txtMRConfiQty.Text = QtyWithexisted.ToString();
                    txtexistsqty.Text = _Detailssc.nexistqty.ToString();
                    if (_Detailssc.DPLEDGEEXPDATE.ToString() == "01/01/1900 00:00:00")
                    {
                        dtpdate.Text = "N/A";
                    }
                    else dtpdate.EditValue = _Detailssc.DPLEDGEEXPDATE;
                    dtpreceiptdate.EditValue = _Detailssc.DDATEOFPLEDGE;
                    txtclientnme.Text = _Detailssc.CCLIENTNAME;
                    txtisincode.Text = _Detailssc.CISINCODE;
                    txtisinname.Text = _Detailssc.CISINSHORTNAME;
                    txteboid.Text = _Detailssc.CPLEDGEEBOID;
                    txtbo_id.Text = _Detailssc.CPLEDGORBOID;
                    cboType.SelectedItem = ExternalMarginInvocationReqTypeSource == null ? null : ExternalMarginInvocationReqTypeSource.Where(c => c.CPLEDGECODE == currentRow.CINVOCATIONCODE).FirstOrDefault();
                    cboSubType.SelectedItem = ExternalMarginInvocationReqSubTypeSource.Where(c => c.CPLEDGESUBCODE == currentRow.CINVOCATIONSUBCODE).FirstOrDefault();
                }
            }
        }




        private void ShowSeachGridRow(MarginInvocationReqHelpSC Ao)
        {

            // Copies the pledgor BO id and client name from a help row; a null row clears both
            // fields.
            if (Data != null)
            {
                if (Ao != null)
                {
                    Data.CPLEDGORBOID = Ao.CPLEDGORBOID;
                    Data.CCLIENTNAME = Ao.CCLIENTNAME;
                    AppControls.BaseControl.SetFocus(txtbo_id);
                    return;
                }
                Data.CPLEDGORBOID = null;
                Data.CCLIENTNAME = null;
            }
        }

        private void DgvInfoView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (dgvMarginInvocation.GetCellDisplayText(e.RowHandle, e.Column) != "")
                    {
                        // Writes the running number trrow + 1 into the row and advances trrow, so
                        // successive qualifying edits get 1, 2, 3.
                        dgvMarginInvocation.SetCellValue(e.RowHandle, dgvMarginInvocation.Columns[""], trrow + 1);
                        trrow++;
                    }
                }
            }
        }

        private void DgvInfoView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            var item = (MarginInvocationReqSC)e.NewItem;
            if (item != null)
            {
                // Each qualifying change advances TRow. Every non-null item then gets the current
                // TRow as NSUBTRANSACTION, which becomes the third field of each record line.
                if (e.RowState == RowState.I && !e.HasErrors && CRUD.CurrFormState == FormStates.UpdatingPrevious || CRUD.CurrFormState == FormStates.AddingNew)
                {
                    TRow++;
                }
                item.NSUBTRANSACTION = TRow;
            }
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                var Sr = e.GridSelectedItem as MarginInvocationReqHelpSC;
                // The picked sequence number is copied to both the bound record and the shared
                // parameters. The lookup itself runs when txtseqno validates after focus returns
                // to it.
                Data.NPLEDGESEQUENCENO = Sr.NPLEDGESEQUENCENO;
                ExternalMarginInvocationReqParamP.NPLEDGESEQUENCENO = Sr.NPLEDGESEQUENCENO;
                AppControls.BaseControl.SetFocus(txtseqno);
            }
        }

        private void DtpReceipt_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == EDITOR_VALUE || e.UpdateSource == EDITOR_TEXT)
            {
                IsLoading = true;
                HelpersSrvClient.GetValidDateCompleted += _HelpersSrvClient_GetValidDateCompleted;
                // Asks the helper service for the earliest allowed date for the firm. The check
                // itself runs in _HelpersSrvClient_GetValidDateCompleted.
                HelpersSrvClient.GetValidDateAsync(cboFirm.SelectedFirmNumber, Convert.ToDateTime(Data.DCONFISCATESETUPDATE), 7, "Back", User.Current);
            }
        }

        private void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            IsLoading = false;
            HelpersSrvClient.GetValidDateCompleted -= _HelpersSrvClient_GetValidDateCompleted;
            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
                return;
            }
            string Datavalue = e.Result;
            // The 11 characters right after the first ':' of the result are parsed as the date.
            // Substring throws if fewer than 11 characters follow the colon.
            DateTime SetupDateChecking = Convert.ToDateTime(Datavalue.Substring(Datavalue.IndexOf(':') + 1, 11));
            // A receipt date before that limit sets DatClearDawn, so Validate blocks the save
            // until a later check finds the date acceptable and clears it.
            if (Data.DDATEOFRECEIPT.Date < SetupDateChecking)
            {
                MyMessageBox TextMessg = MyMessageHelper.ShowAlertMessage("Set Up Date Should be Greater or Equalent To BackDate Period ..", null);
                alrtText = "Set Up Date Should be Greater or Equalent To BackDate Period ..";
                DatClearDawn = true;
            }
            else
            {
                DatClearDawn = false;
            }
        }

        #endregion
    }
}
