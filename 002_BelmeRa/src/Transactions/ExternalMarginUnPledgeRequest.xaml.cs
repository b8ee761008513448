/*
 * Drives a WPF form for external margin unpledge requests. The user picks Increase or Decrease,
 * then finds a pledge sequence number, either through a search panel or by typing it. The form
 * then loads that pledge's details, its existing unpledge rows, and the type and subtype lists
 * from the transactions service. Every lookup and save is asynchronous: ReqTypeSelected and
 * RequestSearchFieldName are set before each detail request so one shared completion handler can
 * tell which result it holds. The Operations toolbar calls the Add, Edit, Save, Cancel and
 * Validate callbacks, which use the pledge details cached by the last lookup. Saving either calls
 * the service directly or, for four listed NDPID values, first uploads a generated file and saves
 * when the upload completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System.Collections.ObjectModel;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using BelmeRa.DataControls;
using DevExpress.Xpf.Editors.Validation.Native;
using System.IO;
using BelmeRa.HelpersRef;

namespace BelmeRa.Transactions
{
    public partial class ExternalMarginUnPledgeRequest : BaseControl, IBaseControl
    {
        TransactionsSrvClient _TransactionsSrvClient;
        HelpersSrvClient _HelpersSrvClient;
        WindowType _CurrWindowType;
        /// <summary>
        /// Unpledge rows returned by the last detail lookup; the grid itself is bound through the
        /// MargineUnPledgeData property.
        /// </summary>
        List<MargineUnPledgeSC> _MargineUnPledgeData;
        /// <summary>
        /// Cached search-panel list; when it is non-empty the search button shows the panel from it
        /// without a new request, and a successful save replaces it with an empty list.
        /// </summary>
        List<MargineUnPledgeHelpSC> _MargineUnPledgeHelp;
        /// <summary>
        /// Pledge details from the last lookup; its first entry fills the read-only fields and
        /// quantity limits, and GetExtConfirmParameter emits one text line per entry.
        /// </summary>
        List<MarginePledgeDetailsSC> _MarginePledgeDetailsList;
        /// <summary>
        /// First entry of the details list, or null after a lookup that returned none; AddFunc
        /// returns false while it is null.
        /// </summary>
        MarginePledgeDetailsSC _MarginePledgeDetails;
        List<MargineUnPledgeTypeSC> _MargineUnPledgeType;
        List<MargineUnPledgeSubTypeSC> _MargineUnPledgeSubType;
        /// <summary>
        /// Previous and current sequence-box values, recorded on every edit so the sequence
        /// validation only queries the service when the number changed.
        /// </summary>
        long nTotalValueOld;
        long nTotalValueNew;
        /// <summary>
        /// Quantity already held by the record being edited: zero for a new entry, the row's
        /// NQUANTITY when editing, so that amount is added back to the allowed maximum.
        /// </summary>
        double nQtyValueDiff;
        /// <summary>
        /// Available quantity copied from the current pledge details and used as the upper bound
        /// when validating the unpledge quantity.
        /// </summary>
        double? objbgfCPAvailQty = 0;
        /// <summary>
        /// While true, choosing a type also selects the REGULAR_TYPE subtype.
        /// </summary>
        bool _IsNew = true;
        /// <summary>
        /// Request-kind pair set just before each detail request; the completion handler branches
        /// on both to decide whether the result is a help list or pledge details.
        /// </summary>
        string ReqTypeSelected = string.Empty;
        string RequestSearchFieldName = string.Empty;
        #region Construction
        public ExternalMarginUnPledgeRequest(WindowType vWindowType)
        {
            InitializeComponent();
            // CurrWindowType is not assigned until later in this constructor, so WindowType here
            // holds the string of the enum's default value. This object replaces the one from the
            // cb field initializer, which runs before the constructor body.
            cb = new MargineUnPledgeParam() { NFirmNumber = cboDPId.SelectedFirmNumber, NSerialNo = 0,CUnpledgeoption=Stats.I,WindowType=CurrWindowType.ToString() };
            // Both Data and _MarginePledgeDetailsSC write DataContext, so the details object set
            // here is replaced by the unpledge record on the next line, and
            // _MarginePledgeDetailsSC reads null from then on.
            _MarginePledgeDetailsSC = new MarginePledgeDetailsSC();
            this.Data = new MargineUnPledgeSC();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _TransactionsSrvClient.SaveExtMargineUnPledgeCompleted += new EventHandler<SaveExtMargineUnPledgeCompletedEventArgs>(_TransactionsSrvClient_SaveExtMargineUnPledgeCompleted);
            // The details handler is subscribed here and again before each request; each time the
            // completion handler runs, it removes one registration.
            _TransactionsSrvClient.GetExtMargineUnPledgeDetailsCompleted += new EventHandler<GetExtMargineUnPledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExtMargineUnPledgeDetailsCompleted);
            _MargineUnPledgeData = new List<MargineUnPledgeSC>();
            _MargineUnPledgeHelp = new List<MargineUnPledgeHelpSC>();
            Data.NFIRMNUMBER = Company.Current.NFIRMNUMBER;

            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            DgvMargineUNPledge.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvMargineUNPledge_CurrentItemChanged);

            // Assigned after Data is set up because the setter replaces Data with a fresh record
            // for MainWindow, keeping only the company firm number.
            CurrWindowType = vWindowType;
            // Starts in lookup mode: entry fields are locked, the sequence box stays open, and
            // Edit and Delete are off until a lookup enables them.
            SetControlsState(false);
            ops.SetEnable(ButtonType.Edit, false);
            ops.SetEnable(ButtonType.Delete, false);
            txtseqno.IsEnabled = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Setting MainWindow always discards the current record and starts a fresh one for the
        /// current company's firm.
        /// </summary>
        public WindowType CurrWindowType
        {
            get { return _CurrWindowType; }
            set
            {
                _CurrWindowType = value;
                if (_CurrWindowType == WindowType.MainWindow)
                {
                    Data = new MargineUnPledgeSC() { NFIRMNUMBER = Company.Current.NFIRMNUMBER };
                }               
            }
        }
        /// <summary>
        /// Returns the grid's ItemsSource only when it is an ObservableCollection; any other source
        /// reads as null.
        /// </summary>
        public ObservableCollection<MargineUnPledgeSC> MargineUnPledgeData
        {
            get
            {
                return this.DgvMargineUNPledge.ItemsSource as ObservableCollection<MargineUnPledgeSC>;
            }
            set
            {
                this.DgvMargineUNPledge.ItemsSource = value;
            }
        }

        public MargineUnPledgeSC Data
        {
            get { return base.DataContext as MargineUnPledgeSC; }
            set { base.DataContext = value; }
        }
        /// <summary>
        /// Shares DataContext with Data, so at most one of the two returns non-null at any time.
        /// </summary>
        public MarginePledgeDetailsSC _MarginePledgeDetailsSC
        {
            get { return base.DataContext as MarginePledgeDetailsSC; }
            set { base.DataContext = value; }
        }
        #endregion

        #region CRUD Functions

        /// <summary>
        /// Starts a new unpledge entry for the pledge loaded by the last lookup. It fills a fresh
        /// record with serial and sequence numbers from cb, sets status OPEN and quantity 0, and
        /// copies the pledge details into the read-only fields. Because status is OPEN and
        /// nQtyValueDiff is 0, the quantity validator then allows at most the available quantity.
        /// </summary>
        bool AddFunc()
        {
            if (_MarginePledgeDetails == null)
            {
                return false;
            }
            SetControlsState(true);
            _IsNew = true;
            this.Data.BeginEdit();
            this.Data = new MargineUnPledgeSC();
            this.Data.NQUANTITY = 0;
            this.Data.NPLEDGEVALUE = 0;
            this.Data.CPLEDGESTATUS = AbsConstants.PLEDGE_STATUS_OPEN;
            // cb.NSerialNo and cb.NPLEDGESEQUENCENO come from the last successful lookup, which
            // sets the serial from the pledge details.
            this.Data.NSERIALNO = cb.NSerialNo;
            txtSerialNo.Text = cb.NSerialNo.ToString();
            this.Data.CINTERNALSLIPNO = null;
            this.Data.NPLEDGESEQUENCENO = cb.NPLEDGESEQUENCENO;
            this.Data.NSERIALNO = cb.NSerialNo;
            // Requires a completed sequence-number lookup; without one Add returns false at the
            // top. _MargineUnPledgeSubType is dereferenced without a null check.
            this.Data.CPLEDGORBOID = _MarginePledgeDetails.CPLEDGORBOID;
            // Captured here so txtMRePledgeQty_Validate compares against the same figure shown in
            // the available-quantity box.
            objbgfCPAvailQty = _MarginePledgeDetails.NAVAILABLEQTY;

            txtSerialNo.Text = _MarginePledgeDetails.NSERIALNO.ToString();
            tvMargineUNPledge.FocusedRowHandle = 0;
            txtAvailableqty.Text = objbgfCPAvailQty.ToString();
            txtExistingqty.Text = _MarginePledgeDetails.nexistqty.ToString();
            // A new entry holds no quantity yet, so nothing is added back to the available limit.
            nQtyValueDiff = 0;
            // A date whose text matches DateTime's default value is shown as the no-expiry text
            // instead of a date.
            if (_MarginePledgeDetails.DPLEDGEEXPDATE.ToString() == "01-01-0001 00:00:00") dtpExDate.Text = AbsConstants.NO_EXP_DATE;
            else dtpExDate.EditValue = _MarginePledgeDetails.DPLEDGEEXPDATE;
            dtpAllocation.EditValue = _MarginePledgeDetails.DDATEOFPLEDGE;
            txtBenf.Text = _MarginePledgeDetails.CCLIENTNAME;
            txtISINCode.Text = _MarginePledgeDetails.CISINCODE;
            txtISINName.Text = _MarginePledgeDetails.CISINSHORTNAME;
            txtPledgerEDPId.Text = _MarginePledgeDetails.CPLEDGEEBOID;
            txtPledgerOCBid.Text = _MarginePledgeDetails.CPLEDGORBOID;
            
            // The queued call runs only after this method returns, so focus ends on the type box
            // even though the quantity box is focused directly further down.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => SetFocus(CboType)));
            CboType.SelectedItem = _MargineUnPledgeType?.Where(r => r.CPLEDGECODE == AbsConstants.PLEDGE_STATUS_EDIT).FirstOrDefault();
            CboSubType.SelectedItem = _MargineUnPledgeSubType.Where(r => r.CPLEDGESUBCODE == AbsConstants.REGULAR_TYPE).FirstOrDefault();
            Data.CCDSLPLEDGESUBCODE = _MargineUnPledgeSubType.Where(w => w.CPLEDGESUBCODE == AbsConstants.REGULAR_TYPE).Select(s => s.CPLEDGESUBCODE).FirstOrDefault();
            SetFocus(txtMRePledgeQty);
            return true;
        }
        /// <summary>
        /// Edits the current Data in place. It records the row's quantity in nQtyValueDiff and sets
        /// status EDIT, so the validator allows available plus held quantity: with 100 available
        /// and a row quantity of 30, up to 130 is accepted. The firm combo is locked so the pledge
        /// cannot switch firms mid-edit.
        /// </summary>
        bool EditFunc()
        {
            SetControlsState(true);
            cboDPId.IsEnabled =false;
            tvMargineUNPledge.BeginEditExtended();
            nQtyValueDiff = this.Data.NQUANTITY;
            objbgfCPAvailQty = _MarginePledgeDetails.NAVAILABLEQTY;
            txtAvailableqty.Text = Convert.ToString(objbgfCPAvailQty);
            lyiExistQty.Visibility = Visibility.Visible;
            txtExistingqty.Visibility = Visibility.Visible;
            txtExistingqty.Text = Convert.ToString(_MarginePledgeDetails.nexistqty);
            this.Data.CPLEDGESTATUS = AbsConstants.PLEDGE_STATUS_EDIT;
            dtpDate.IsEnabled = true;

            Application.Current.Dispatcher.BeginInvoke(new Action(() => SetFocus(CboType)));
            return true;
        }
        /// <summary>
        /// Returns true right after starting the save; success or failure is reported later by the
        /// save-completed handler, which also clears the form.
        /// </summary>
        bool SaveFunc()
        {
            this.IsLoading = true;
            // These four firm DP ids go through the file-upload path; all others save directly.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                try
                {
                    // Log write failures of these two kinds are ignored so the save still
                    // proceeds.
                    WriteInLogFile("ExtMargineUnPledgeRequest_Save(ExternalPledge)", "ExternalPledge", "ExtMargineUnPledgeRequest");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                // The service call is deferred to UploadControl_FileUploadCompleted, which sends
                // cb with the generated file name once the upload finishes.
                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(AbsConstants.EXTERNALPLEDGEREQUEST);
                UploadControl.Visibility = Visibility.Visible;
                ofileNameWithGuid = string.Empty;
                // Kept in a field because the upload-completed handler needs the same name for
                // cb.CFilename.
                ofileNameWithGuid = GetFileNameWithGuid();
                // The multi-line text built by GetExtConfirmParameter is handed to the upload
                // control together with the generated name.
                this.UploadControl.AddItem(GetExtConfirmParameter().CFilename, ofileNameWithGuid, true);
            }
            else
            {
                // Sends the current form state as text with the parameter; both branches make the
                // same call.
                if (ops.CurrFormState == FormStates.AddingNew)
                    _TransactionsSrvClient.SaveExtMargineUnPledgeAsync(GetExtConfirmParameter(), Extensions.GetCurrentFormState(ops).ToString(), null);
                else
                    _TransactionsSrvClient.SaveExtMargineUnPledgeAsync(GetExtConfirmParameter(), Extensions.GetCurrentFormState(ops).ToString(), null);
            }
            return true;

        }
        /// <summary>
        /// Returns to lookup mode; in View state it also empties the grid and the row list so no
        /// previous pledge stays on screen.
        /// </summary>
        bool CancelFunc()
        {
            SetControlsState(false);
            ops.SetEnable(ButtonType.Edit, false);
            ops.SetEnable(ButtonType.Delete, false);
            if (ops.CurrFormState == FormStates.View)
            {
                this.Data = new MargineUnPledgeSC();
                MargineUnPledgeData = new ObservableCollection<MargineUnPledgeSC>();
                _MargineUnPledgeData = new List<MargineUnPledgeSC>();
            }
            return true;
        }
        /// <summary>
        /// Checks the grid view's rows first, then the rest of the control; either failure stops
        /// the save.
        /// </summary>
        bool ValidateFunc()
        {
            bool vIsEntryValid = MyValidationHelper.IsValid(tvMargineUNPledge, this);
            if (!vIsEntryValid)
                return false;
            if (!MyValidationHelper.IsValid(this))
                return false;
            return true;
        }
        #endregion
        #region Date Validation Methods
        /// <summary>
        /// Only applies while adding or updating; empty values are skipped, and every other date is
        /// marked valid whatever the update source.
        /// </summary>
        void DtpDate_Validate(object sender, ValidationEventArgs e)
        {
            if (ops != null)
            {
                if (ops.CurrFormState == FormStates.UpdatingPrevious || ops.CurrFormState == FormStates.AddingNew)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        return;
                    }
                    DateTime dval = Convert.ToDateTime(e.Value);
                    if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
                        e.IsValid = true;
                    else
                        e.IsValid = true;
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Appends one line per call to a per-day file in the application base directory, named
        /// Log_, then vFileName, an underscore, the ddMMyyyy date and .txt.
        /// </summary>
        private void WriteInLogFile(string vMethodName, string vFileName, string vData)
        {
            string vLine = vMethodName + "SaveDate" + ":" + DateTime.Today.ToString(AbsConstants.DATEFORMAT) + "CreateDate" + ":" + DateTime.Now.ToString(AbsConstants.TIMEFORMAT) + "String Data = " + vData;
            string vPath = AppDomain.CurrentDomain.BaseDirectory + "Log_" + vFileName + "_" + DateTime.Today.ToString("ddMMyyyy") + ".txt";
            // FileMode.Append creates the file when absent, and FileShare.ReadWrite lets other
            // writers keep it open at the same time.
            using (StreamWriter vWriter = new StreamWriter(System.IO.File.Open(vPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                vWriter.WriteLine(vLine);
            }
        }
        /// <summary>
        /// fileNameWithGuid keeps the last generated name; ofileNameWithGuid is the one used for
        /// the upload and the later save.
        /// </summary>
        string fileNameWithGuid = string.Empty;
        string ofileNameWithGuid = string.Empty;
        /// <summary>
        /// Builds a unique PDF name from the current time (ddMMyyyyHHmmss) and a new GUID, joined
        /// by an underscore, so repeated saves within one second still differ.
        /// </summary>
        private string GetFileNameWithGuid()
        {
            fileNameWithGuid = string.Format("{0:ddMMyyyyHHmmss}_{1}", DateTime.Now, Guid.NewGuid().ToString() + ".pdf");
            return fileNameWithGuid;
        }
        /// <summary>
        /// Performs the actual save for the upload path, overwriting cb.CFilename (which held the
        /// request text) with the uploaded file's name before sending cb.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            cb.CFilename = ofileNameWithGuid;
            if (ops.CurrFormState == FormStates.AddingNew)
                _TransactionsSrvClient.SaveExtMargineUnPledgeAsync(cb, Extensions.GetCurrentFormState(ops).ToString(), null);
            else
                _TransactionsSrvClient.SaveExtMargineUnPledgeAsync(cb, Extensions.GetCurrentFormState(ops).ToString(), null);
            UploadControl.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Writes one STRINGHASHF-formatted line per pledge details entry into cb.CFilename, joined
        /// with newlines, and returns the shared cb instance itself. Each line mixes fields of the
        /// current Data with that entry's BO id, ISIN and security type. It needs the details list
        /// from a completed lookup.
        /// </summary>
        private MargineUnPledgeParam GetExtConfirmParameter()
        {
            // EQUITY securities map to IN, every other security type to OUT.
            cb.CFilename = string.Join(Environment.NewLine, _MarginePledgeDetailsList.Select(x => string.Format(AbsConstants.STRINGHASHF,
                                                                Extensions.GetCurrentFormState(ops), this.Data.NSERIALNO,
                                                                this.Data.NSUBTRANSACTION, this.Data.DUNPLEDGESETUPDATE.ToString(),
                                                                this.Data.CPLEDGORBOID, x.CPLEDGEEBOID,this.Data.CUNPLEDGECODE,this.Data.CUNPLEDGESUBCODE,
                                                                x.CISINCODE, this.Data.NQUANTITY,
                                                                x.CSECURITYTYPE == AbsConstants.EQUITY ? AbsConstants.IN : AbsConstants.OUT,
                                                                this.Data.CAGREEMENTNO, this.Data.DDATEOFRECEIPT.ToString(AbsConstants.DATEFORMAT), this.Data.CINTERNALSLIPNO, this.Data.CREMARKS,
                                                                this.Data.NPLEDGESEQUENCENO)).ToArray());
            return cb;
        }
        #endregion
        /// <summary>
        /// Narrows the subtype list to the chosen type's code and stores that code in Data; nothing
        /// changes while the form is in View state.
        /// </summary>
        private void CboType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var _Type = CboType.SelectedItem as MargineUnPledgeTypeSC;
            if (_Type != null)
            {
                if (ops.CurrFormState != FormStates.View)
                {
                    // Filtering _MargineUnPledgeSubType needs the lists from a detail lookup to be
                    // loaded.
                    CboSubType.ItemsSource = _MargineUnPledgeSubType.Where(r=>r.CPLEDGECODE == _Type.CPLEDGECODE).ToList();
                    if (_IsNew)
                    {
                        CboSubType.SelectedItem = _MargineUnPledgeSubType.Where(r => r.CPLEDGESUBCODE == AbsConstants.REGULAR_TYPE).FirstOrDefault();
                        Data.CUNPLEDGESUBCODE = _MargineUnPledgeSubType.Where(w => w.CPLEDGESUBCODE == AbsConstants.REGULAR_TYPE).Select(s => s.CPLEDGESUBCODE).FirstOrDefault();
                    }
                    // Set after the subtype so Data holds both codes of the chosen pair.
                    Data.CUNPLEDGECODE = _Type.CPLEDGECODE;
                }
            }
        }

        /// <summary>
        /// Shared by both radio buttons; the chosen direction goes into cb and the group header.
        /// Once either is checked, the batch group is disabled.
        /// </summary>
        private void radrp_Checked(object sender, RoutedEventArgs e)
        {
            if (radrpstart.IsChecked == true)
            {
                cb.CUnpledgeoption= UnPledge.I;
                grpNewPledge.Header = "Increase";
            }
            else if (radrpstop.IsChecked == true)
            {
                cb.CUnpledgeoption = UnPledge.D;
                grpNewPledge.Header = "Decrease";
            }

            if (radrpstart.IsChecked == true || radrpstop.IsChecked == true)
                grpBacthPledge.IsEnabled = false;
        }

        /// <summary>
        /// Asks the helpers service for the earliest valid date based on the setup date; the
        /// receipt date is checked when the answer arrives.
        /// </summary>
        private void DtpReceipt_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
            {
                IsLoading = true;
                // Subscribed per request and removed in the completion handler, so each answer is
                // handled once.
                _HelpersSrvClient.GetValidDateCompleted += new EventHandler<BelmeRa.HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                _HelpersSrvClient.GetValidDateAsync(cboDPId.SelectedFirmNumber, Convert.ToDateTime(this.Data.DUNPLEDGESETUPDATE), 7, AbsConstants.HELPER_VALID_UPTO, User.Current, null);
            }
        }

        /// <summary>
        /// Reads the date from the 11 characters after the first colon of the result and warns when
        /// the receipt date is earlier. The warning does not reject the entered value.
        /// </summary>
        void _HelpersSrvClient_GetValidDateCompleted(object sender, BelmeRa.HelpersRef.GetValidDateCompletedEventArgs e)
        {
            _HelpersSrvClient.GetValidDateCompleted -= new EventHandler<BelmeRa.HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
                return;
            }
            string vValidDate = e.Result;
            DateTime vGetValidDate = Convert.ToDateTime(vValidDate.Substring(vValidDate.IndexOf(':') + 1, 11));
            if (this.Data.DDATEOFRECEIPT.Date < vGetValidDate)
            {
                MyMessageHelper.ShowAlertMessage(MessageCatalog.Transactions.Pledge.INVALID_TRANSACTION_DATE, null);
                return;
            }
        }

        #region Properties
        /// <summary>
        /// Multi-DP companies start on the firm combo, others on the serial number box.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cboDPId;
                return txtSerialNo;
            }
        }
        #endregion

        /// <summary>
        /// The sequence box is always in the opposite state to the entry controls tagged needEntry,
        /// so a new lookup cannot start while an entry is being edited.
        /// </summary>
        private void SetControlsState(bool isEnabled)
        {
            txtseqno.IsEnabled = !isEnabled;
            MyControlManager.IsEnabled(this, "needEntry", isEnabled);
        }
        /// <summary>
        /// Request parameter shared by lookup, add and save; a sequence-number lookup replaces it
        /// with a new instance.
        /// </summary>
        MargineUnPledgeParam cb = new MargineUnPledgeParam();

        #region GetTitle

        public string GetTitle()
        {
            return "External MarginUnPledge Request";
        }

        #endregion
        #region GetCRUDControl

        public Operations GetCRUDControl()
        {
            return ops;
        }
        #endregion
        #region GetBackStageControl

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        #endregion
        #region IntializeCRUD

        /// <summary>
        /// Hands the CRUD callbacks to the Operations toolbar, which calls them for its buttons.
        /// </summary>
        public void IntializeCRUD()
        {
            ops.AddFunc = AddFunc;
            ops.EditFunc = EditFunc;
            ops.SaveFunc = SaveFunc;
            ops.CancelFunc = CancelFunc;
            ops.ValidateFunc = ValidateFunc;             
        }
        #endregion
        #region GetExcelParameters

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Aborts both service clients before unhooking their handlers, then drops references to
        /// data, lists and controls.
        /// </summary>
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.SaveExtMargineUnPledgeCompleted -= new EventHandler<SaveExtMargineUnPledgeCompletedEventArgs>(_TransactionsSrvClient_SaveExtMargineUnPledgeCompleted);
                _TransactionsSrvClient.GetExtMargineUnPledgeDetailsCompleted -= new EventHandler<GetExtMargineUnPledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExtMargineUnPledgeDetailsCompleted);
                _TransactionsSrvClient = null;
            }
            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetValidDateCompleted -= new EventHandler<BelmeRa.HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                _HelpersSrvClient = null;
            }
            #region Memory ClearUp - Free UP
            #region Events
            // Only these three UI handlers are unhooked; handlers wired from XAML remain attached.
            DgvMargineUNPledge.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvMargineUNPledge_CurrentItemChanged);
            CboType.SelectedIndexChanged -= new RoutedEventHandler(CboType_SelectedIndexChanged);
            dtpDate.Validate -= new ValidateEventHandler(DtpDate_Validate);
            #endregion
            #region Clear all all object data
            this.Data = null;
            _MargineUnPledgeSubType = null;
            _MargineUnPledgeType = null;
            #endregion
            #region Clearing ItemSource
            MargineUnPledgeData = null;
            #endregion
            #region ClearUp - Free Up Objects
            ops = null;
            #endregion
            #region Clearing Collection
            CboSubType.ItemsSource = null;
            CboSubType = null;
            cboDPId.ItemsSource = null;
            cboDPId = null;
            CboType.ItemsSource = null;
            CboType = null;
            dtpDate = null;
            txtMRePledgeQty = null;
            txtoldqty = null;
            DgvMargineUNPledge = null;
            tvMargineUNPledge = null;
            _MarginePledgeDetailsList = null;
            radrpstart = null;
            radrpstop = null;
            #endregion  
            #endregion  
        }

        #endregion

        /// <summary>
        /// Reads the selection but stores nothing; subtype codes reach Data through the type
        /// handler and AddFunc.
        /// </summary>
        private void CboSubType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var _SubType = CboSubType.SelectedItem;
        }
        /// <summary>
        /// Convert.ToInt64 turns a null value into 0, so clearing the box records 0. Typing 15 over
        /// 12 records old 12 and new 15, and the next validation queries.
        /// </summary>
        private void txtseqno_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            nTotalValueOld = Convert.ToInt64(e.OldValue);
            nTotalValueNew = Convert.ToInt64(e.NewValue);
        }

        /// <summary>
        /// Empty input clears the record and grid. Otherwise, on lost focus or Enter, it requires a
        /// direction and, when the number changed, starts a detail lookup with both request-kind
        /// fields set to I.
        /// </summary>
        private void txtseqno_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
                {
                    // The lookup sends the direction, so it cannot start before one is chosen.
                    if (radrpstart.IsChecked == false && radrpstop.IsChecked == false)
                    {
                        ShowInformation(MessageCatalog.Transactions.Pledge.INCREASE_OR_DECREASE);
                        SetFocus(radrpstart);
                        return;
                    }

                    int vNo = Convert.ToInt32(e.Value);
                    RequestSearchFieldName = Stats.I;
                    ReqTypeSelected = Stats.I;
                    // Skips repeated lookups when focus leaves an unchanged number.
                    if (nTotalValueOld != nTotalValueNew)
                    {
                        IsLoading = true;
                        // A fresh parameter discards the serial number and file text of any
                        // earlier lookup; the serial is filled again from the returned details.
                        cb = new MargineUnPledgeParam() { NFirmNumber = cboDPId.SelectedFirmNumber };
                        cb.NPLEDGESEQUENCENO = Convert.ToInt64(txtseqno.Text);
                        cb.CUnpledgeoption = radrpstart.IsChecked == true ? UnPledge.I : UnPledge.D;
                        cb.NSerialNo = 0;
                        cb.ICoption = Stats.I;
                        cb.WindowType = CurrWindowType.ToString();
                        _TransactionsSrvClient.GetExtMargineUnPledgeDetailsCompleted += new EventHandler<GetExtMargineUnPledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExtMargineUnPledgeDetailsCompleted);
                        _TransactionsSrvClient.GetExtMargineUnPledgeDetailsAsync(cb, null);
                    }
                }
            }
            else
            {
                // Clearing the box drops the current record; the grid is only reset while it still
                // exists.
                this.Data = new MargineUnPledgeSC();
                if (DgvMargineUNPledge != null)
                {
                    MargineUnPledgeData = new ObservableCollection<MargineUnPledgeSC>();
                    _MargineUnPledgeData = new List<MargineUnPledgeSC>();
                }
            }
        }
        /// <summary>
        /// Resets the form and opens the search panel on the cached help list, focused on the
        /// Pledger_CPL_Acnt column. Add, Edit and Delete stay off until a row is picked and looked
        /// up.
        /// </summary>
        private void SetDiscardData()
        {
            SetControlsState(false);
            this.Data = new MargineUnPledgeSC();
            _MarginePledgeDetailsList = new List<MarginePledgeDetailsSC>();
            _MarginePledgeDetails = new MarginePledgeDetailsSC();
            MargineUnPledgeData = new ObservableCollection<MargineUnPledgeSC>();
            ops.SetEnable(ButtonType.Edit, false);
            ops.SetEnable(ButtonType.Delete, false);
            ops.SetEnable(ButtonType.Add, false);
            SearchPanel.Initialize(_MargineUnPledgeHelp);
            SearchPanel.grid.Width = 550;
            SearchPanel.FocussedFieldName = "Pledger_CPL_Acnt";
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Opens the sequence search: it uses the cached help list when present, otherwise it
        /// requests it with ICoption P and RequestSearchFieldName HELPER_SEARCH_ALL.
        /// </summary>
        private void txtseqno_SearchClicked(object sender, SimpleSearchEditArgs e)
        {          
            if (radrpstart.IsChecked == false && radrpstop.IsChecked == false)
            {
                ShowInformation(MessageCatalog.Transactions.Pledge.INCREASE_OR_DECREASE);
                SetFocus(radrpstart);
                return;
            }
            MargineUnPledgeParam vPledgeParameters = new MargineUnPledgeParam
            {
                NFirmNumber = cboDPId.SelectedFirmNumber,
                NPLEDGESEQUENCENO = 0,
                ICoption = Stats.P,
                CUnpledgeoption = radrpstart.IsChecked == true ? UnPledge.I : UnPledge.D,
                WindowType = CurrWindowType.ToString()
            };
            Keyboard.ClearFocus();
            // An empty or missing cache triggers a service call; the panel then opens from the
            // completion handler.
            if (_MargineUnPledgeHelp == null || _MargineUnPledgeHelp.Count == 0)
            {
                ReqTypeSelected = vPledgeParameters.ICoption;
                RequestSearchFieldName = AbsConstants.HELPER_SEARCH_ALL;
                IsLoading = true;         
                _TransactionsSrvClient.GetExtMargineUnPledgeDetailsCompleted += new EventHandler<GetExtMargineUnPledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExtMargineUnPledgeDetailsCompleted);
                _TransactionsSrvClient.GetExtMargineUnPledgeDetailsAsync(vPledgeParameters, null);
            }
            else
            {
                ReqTypeSelected = vPledgeParameters.ICoption;
                SetDiscardData();
            }          
        }
        #region AutoSearch Request Events
        /// <summary>
        /// Copies the picked sequence number into Data and cb and returns focus to the sequence
        /// box, whose validation performs the detail lookup.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                MargineUnPledgeHelpSC _PledgeHelp = e.GridSelectedItem as MargineUnPledgeHelpSC;
                this.Data.NPLEDGESEQUENCENO = _PledgeHelp.NPLEDGESEQUENCENO;    
                cb.NPLEDGESEQUENCENO= _PledgeHelp.NPLEDGESEQUENCENO;
                SetFocus(txtseqno);
            }
        }
        #endregion
        /// <summary>
        /// Checks the entered quantity on lost focus or Enter and recalculates the available
        /// quantity. OPEN entries allow up to the captured available quantity; other statuses also
        /// allow the quantity already held (nQtyValueDiff).
        /// </summary>
        private void txtMRePledgeQty_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                double vPledgeReqValue;
                vPledgeReqValue = Convert.ToDouble(e.Value);
                if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
                {
                    // Available 100: an OPEN entry of 120 is rejected, while an EDIT of a row
                    // holding 30 accepts up to 130.
                    if ((vPledgeReqValue > objbgfCPAvailQty && this.Data.CPLEDGESTATUS == AbsConstants.PLEDGE_STATUS_OPEN) || (this.Data.CPLEDGESTATUS != AbsConstants.PLEDGE_STATUS_OPEN && vPledgeReqValue > (objbgfCPAvailQty + nQtyValueDiff)))
                    {
                        ShowInformation(MessageCatalog.Transactions.Pledge.INVALID_PLEDGE_QTY);
                        // On rejection the quantity goes back to the held amount (0 for new
                        // entries) and the available box to its captured value.
                        Data.NQUANTITY = nQtyValueDiff;
                        txtAvailableqty.Text = Convert.ToString(objbgfCPAvailQty);
                        SetFocus(txtPledgeQty);
                        return;
                    }
                    // OPEN entries hold nothing yet, so the add-back is forced to 0 before the
                    // subtraction.
                    nQtyValueDiff = this.Data.CPLEDGESTATUS == AbsConstants.PLEDGE_STATUS_OPEN ? 0 : nQtyValueDiff;
                    // Available 100, held 30, entered 50 gives 100 + 30 - 50 = 80; an OPEN entry
                    // of 40 gives 60.
                    this.Data.NAVAILABLEQTY = objbgfCPAvailQty + nQtyValueDiff - vPledgeReqValue;
                    txtAvailableqty.Text = Convert.ToString(this.Data.NAVAILABLEQTY);

                    if (this.Data.CPLEDGESTATUS == AbsConstants.PLEDGE_STATUS_OPEN)
                    {
                        // Multiplying by zero sets an OPEN entry's pledge value to 0.
                        this.Data.NPLEDGEVALUE = vPledgeReqValue * 0;
                    }
                }
            }
        }
        #region Grid Events

        /// <summary>
        /// Loads the selected row into the form in View and UpdatingPrevious states only. Both
        /// paths refresh the read-only fields from the cached pledge details and match the type and
        /// subtype combos to the row's codes.
        /// </summary>
        void DgvMargineUNPledge_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                if (ops.CurrFormState == FormStates.View)
                {
                    // In View state the row's quantity becomes nQtyValueDiff, so a later Edit adds
                    // it back to the limit.
                    this.Data = e.NewItem as MargineUnPledgeSC;
                    objbgfCPAvailQty = _MarginePledgeDetails.NAVAILABLEQTY;
                    txtSerialNo.Text = _MarginePledgeDetails.NSERIALNO.ToString();
                    txtAvailableqty.Text = objbgfCPAvailQty.ToString();
                    txtExistingqty.Text = _MarginePledgeDetails.nexistqty.ToString();
                    nQtyValueDiff = this.Data.NQUANTITY;
                    if (_MarginePledgeDetails.DPLEDGEEXPDATE.ToString() == "01-01-0001 00:00:00")
                        dtpExDate.Text = AbsConstants.NO_EXP_DATE;
                    else
                        dtpExDate.EditValue = _MarginePledgeDetails.DPLEDGEEXPDATE;
                    dtpAllocation.EditValue = _MarginePledgeDetails.DDATEOFPLEDGE;
                    txtBenf.Text = _MarginePledgeDetails.CCLIENTNAME;
                    txtISINCode.Text = _MarginePledgeDetails.CISINCODE;
                    txtISINName.Text = _MarginePledgeDetails.CISINSHORTNAME;
                    txtPledgerEDPId.Text = _MarginePledgeDetails.CPLEDGEEBOID;
                    txtPledgerOCBid.Text = _MarginePledgeDetails.CPLEDGORBOID;
                    CboType.SelectedItem = _MargineUnPledgeType?.Where(w => w.CPLEDGECODE == Data.CUNPLEDGECODE).FirstOrDefault();
                    CboSubType.SelectedItem = _MargineUnPledgeSubType.Where(w => w.CPLEDGESUBCODE == Data.CUNPLEDGESUBCODE).FirstOrDefault();
                }
                else if (ops.CurrFormState == FormStates.UpdatingPrevious)
                {
                    // While updating, the row's available quantity is reset to the pledge's figure
                    // before the new quantity is validated against it.
                    MargineUnPledgeSC vPledgeData = e.NewItem as MargineUnPledgeSC;
                    nQtyValueDiff = vPledgeData.NQUANTITY;
                    this.Data = vPledgeData;
                    this.Data.NAVAILABLEQTY = _MarginePledgeDetails.NAVAILABLEQTY;
                    objbgfCPAvailQty = _MarginePledgeDetails.NAVAILABLEQTY;
                    txtSerialNo.Text = _MarginePledgeDetails.NSERIALNO.ToString();
                    txtAvailableqty.Text = objbgfCPAvailQty.ToString();
                    txtExistingqty.Text = _MarginePledgeDetails.nexistqty.ToString();
                    if (_MarginePledgeDetails.DPLEDGEEXPDATE.ToString() == "01-01-0001 00:00:00")
                        dtpExDate.Text = AbsConstants.NO_EXP_DATE;
                    else
                        dtpExDate.EditValue = _MarginePledgeDetails.DPLEDGEEXPDATE;
                    dtpAllocation.EditValue = _MarginePledgeDetails.DDATEOFPLEDGE;
                    txtBenf.Text = _MarginePledgeDetails.CCLIENTNAME;
                    txtISINCode.Text = _MarginePledgeDetails.CISINCODE;
                    txtISINName.Text = _MarginePledgeDetails.CISINSHORTNAME;
                    txtPledgerEDPId.Text = _MarginePledgeDetails.CPLEDGEEBOID;
                    txtPledgerOCBid.Text = _MarginePledgeDetails.CPLEDGORBOID;
                    CboType.SelectedItem = _MargineUnPledgeType?.Where(w => w.CPLEDGECODE == Data.CUNPLEDGECODE).FirstOrDefault();
                    CboSubType.SelectedItem = _MargineUnPledgeSubType.Where(w => w.CPLEDGESUBCODE == Data.CUNPLEDGESUBCODE).FirstOrDefault();
                }
            }
        }
        #endregion
        #region Service Events
        /// <summary>
        /// On success, it clears the record, details and help cache so the next search queries the
        /// service again. Add, Edit and Delete stay off until another lookup.
        /// </summary>
        void _TransactionsSrvClient_SaveExtMargineUnPledgeCompleted(object sender, SaveExtMargineUnPledgeCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ShowSavedSuccessfully(e.Result);
            SetControlsState(false);
            this.Data = new MargineUnPledgeSC();
            _MarginePledgeDetailsList = new List<MarginePledgeDetailsSC>();
            _MarginePledgeDetails = new MarginePledgeDetailsSC();
            _MargineUnPledgeHelp = new List<MargineUnPledgeHelpSC>();
            ops.SetEnable(ButtonType.Edit, false);
            ops.SetEnable(ButtonType.Delete, false);
            ops.SetEnable(ButtonType.Add, false);
        }
        /// <summary>
        /// Single handler for all detail requests. It unhooks one registration, unpacks the
        /// compressed ListContainer and branches on ReqTypeSelected and RequestSearchFieldName: a
        /// help list for the search panel, or full pledge details for the entered sequence number.
        /// </summary>
        void _TransactionsSrvClient_GetExtMargineUnPledgeDetailsCompleted(object sender, GetExtMargineUnPledgeDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetExtMargineUnPledgeDetailsCompleted -= new EventHandler<GetExtMargineUnPledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExtMargineUnPledgeDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // Each list below is read from the container by its element type.
            ListContainer vListContainer = (ListContainer)Decompressor.DeSerialize<ListContainer>(e.Result);
            #region ExtConfirmHelpData
            if (ReqTypeSelected == Stats.I)
            {
                if (RequestSearchFieldName == Stats.P)
                {
                    IsLoading = false;
                    _MargineUnPledgeHelp = vListContainer.GetSourceOfType<List<MargineUnPledgeHelpSC>>(0);
                    return;
                }
            }
            #endregion
            #region ExtConfirmData
            // Help-list request from the search button: a non-empty list opens the search panel,
            // an empty or missing one shows the no-records message.
            if (ReqTypeSelected == Stats.P)
            {
                if (RequestSearchFieldName == AbsConstants.HELPER_SEARCH_ALL)
                {
                    IsLoading = false;
                    _MargineUnPledgeHelp = vListContainer.GetSourceOfType<List<MargineUnPledgeHelpSC>>(0);
                    if (_MargineUnPledgeHelp != null)
                    {
                        if (_MargineUnPledgeHelp.Count > 0)
                        {
                            SetDiscardData();
                            return;
                        }
                    }
                    ShowInformation(MessageCatalog.Transactions.Pledge.NO_RECORDS_AVAILABLE);
                    return;
                }
            }
            #endregion

            #region ExtMarginRequestData
            if (ReqTypeSelected == Stats.I && RequestSearchFieldName == Stats.I || ReqTypeSelected == Stats.I && RequestSearchFieldName == Stats.D)
            {
                _MargineUnPledgeData = vListContainer.GetSourceOfType<List<MargineUnPledgeSC>>(0);
                _MargineUnPledgeType = vListContainer.GetSourceOfType<List<MargineUnPledgeTypeSC>>(0);
                _MargineUnPledgeSubType = vListContainer.GetSourceOfType<List<MargineUnPledgeSubTypeSC>>(0);
                _MarginePledgeDetailsList = vListContainer.GetSourceOfType<List<MarginePledgeDetailsSC>>(0);
                // Reset first so a lookup without details leaves it null and fails the check
                // below.
                _MarginePledgeDetails = null;
                if (_MarginePledgeDetailsList != null)
                    _MarginePledgeDetails = _MarginePledgeDetailsList.FirstOrDefault();
                // The sequence is accepted when the cached help list contains it or when the
                // returned details carry the number requested in cb.
                bool IsHelpExists = false;
                if (_MargineUnPledgeHelp != null)
                    IsHelpExists = _MargineUnPledgeHelp.Any(x => x.NPLEDGESEQUENCENO == this.Data.NPLEDGESEQUENCENO);
                if (!IsHelpExists && _MarginePledgeDetails != null)
                {
                    if (cb.NPLEDGESEQUENCENO == _MarginePledgeDetails.NPLEDGESEQUENCENO)
                        IsHelpExists = true;
                }
                // Edit is only enabled while the pledge has available quantity above 0, and Delete
                // only when unpledge rows exist.
                if (IsHelpExists)
                {
                    ops.SetEnable(ButtonType.Edit, false);
                    ops.SetEnable(ButtonType.Delete, false);
                    CboType.ItemsSource = this._MargineUnPledgeType;
                    CboSubType.ItemsSource = this._MargineUnPledgeSubType;
                    // Stores the pledge's serial in cb, where AddFunc picks it up.
                    cb.NSerialNo = _MarginePledgeDetails.NSERIALNO;
                    MargineUnPledgeData = vListContainer.GetSourceOfType<List<MargineUnPledgeSC>>(0).ToObservableCollection();
                    if (_MarginePledgeDetails.NAVAILABLEQTY > 0)
                        ops.SetEnable(ButtonType.Edit, true);
                    ops.SetEnable(ButtonType.Delete, false);
                    if (MargineUnPledgeData.Count > 0)
                    {
                        ops.SetEnable(ButtonType.Delete, true);
                        this.Data.NSERIALNO = _MarginePledgeDetails.NSERIALNO;
                    }
                    else
                    {
                        // With no existing rows, a fresh record is seeded with the pledge's
                        // sequence and serial numbers, ready for Add.
                        this.Data = new MargineUnPledgeSC();
                        this.Data.NPLEDGESEQUENCENO = _MarginePledgeDetails.NPLEDGESEQUENCENO;
                        this.Data.NSERIALNO = _MarginePledgeDetails.NSERIALNO;
                    }
                    objbgfCPAvailQty = _MarginePledgeDetails.NAVAILABLEQTY;
                    txtSerialNo.Text = _MarginePledgeDetails.NSERIALNO.ToString();
                    tvMargineUNPledge.FocusedRowHandle = 0;
                    txtAvailableqty.Text = objbgfCPAvailQty.ToString();
                    txtExistingqty.Text = _MarginePledgeDetails.nexistqty.ToString();
                    if (_MarginePledgeDetails.DPLEDGEEXPDATE.ToString() == "01-01-0001 00:00:00")
                        dtpExDate.Text = AbsConstants.NO_EXP_DATE;
                    else
                        dtpExDate.EditValue = _MarginePledgeDetails.DPLEDGEEXPDATE;
                    dtpAllocation.EditValue = _MarginePledgeDetails.DDATEOFPLEDGE;
                    txtBenf.Text = _MarginePledgeDetails.CCLIENTNAME;
                    txtISINCode.Text = _MarginePledgeDetails.CISINCODE;
                    txtISINName.Text = _MarginePledgeDetails.CISINSHORTNAME;
                    txtPledgerEDPId.Text = _MarginePledgeDetails.CPLEDGEEBOID;
                    txtPledgerOCBid.Text = _MarginePledgeDetails.CPLEDGORBOID;
                }

                else
                {
                    // Clears the sequence number on the record before reporting that unpledge is
                    // not allowed for it.
                    this.Data.NPLEDGESEQUENCENO = 0;
                    ShowInformation(MessageCatalog.Transactions.Pledge.UNPLEDGE_NOT_ALLOWED);

                }


            }
            #endregion
        }              
        #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class AbsConstants
        {
            internal const string DATEFORMAT = nameof(DATEFORMAT);
            internal const string EQUITY = nameof(EQUITY);
            internal const string EXTERNALPLEDGEREQUEST = nameof(EXTERNALPLEDGEREQUEST);
            internal const string HELPER_SEARCH_ALL = nameof(HELPER_SEARCH_ALL);
            internal const string HELPER_VALID_UPTO = nameof(HELPER_VALID_UPTO);
            internal const string IN = nameof(IN);
            internal const string NO_EXP_DATE = nameof(NO_EXP_DATE);
            internal const string OUT = nameof(OUT);
            internal const string PLEDGE_STATUS_EDIT = nameof(PLEDGE_STATUS_EDIT);
            internal const string PLEDGE_STATUS_OPEN = nameof(PLEDGE_STATUS_OPEN);
            internal const string REGULAR_TYPE = nameof(REGULAR_TYPE);
            internal const string STRINGHASHF = nameof(STRINGHASHF);
            internal const string TIMEFORMAT = nameof(TIMEFORMAT);
        }
        internal static class Stats
        {
            internal const string D = nameof(D);
            internal const string I = nameof(I);
            internal const string P = nameof(P);
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class UnPledge
        {
            internal const string D = nameof(D);
            internal const string I = nameof(I);
        }
    }
}
