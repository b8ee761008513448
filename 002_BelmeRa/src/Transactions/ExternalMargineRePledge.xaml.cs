/*
 * Records re-pledge entries against an existing external margin pledge in a WPF form that uses
 * DevExpress editors and grid. The user first picks a pledge sequence number and then a serial
 * number, and each choice starts an async GetExternalMargineRePledgeDetails call. The completion
 * handler reads the two shared strings queryoption and queryescape, which are set just before each
 * call, to decide how to unpack the result: into help lists, a details header or grid rows. The
 * toolbar in _mOperations calls AddExec, EditExec, SaveExec, CancelExec and ValidateExec, while
 * quantity and date validators keep the available and unpledged totals consistent. The UCC-related
 * text boxes query the helper service, and its completion either fills a field directly or opens
 * the shared search panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppControls;
using BelmeRa.Model;
using System.Windows;
using BelmeRa.Model.Transactions;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Grid;
using System.IO;
using System.Windows.Controls;
using System.Windows.Input;
using BelmeRa.HelpersRef;
using BelmeRa.Model.Masters.Client;
using DevExpress.Xpf.Editors;
using BelmeRa.Resources;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for ExternalMargineRePledge.xaml
    /// </summary>
    public partial class ExternalMargineRePledge : BaseControl, IBaseControl
    {
        #region Private Members

        /// <summary>
        /// Transactions service client. Several request sites add a completion handler before each
        /// call, and those handlers remove themselves when the call completes.
        /// </summary>
        private TransactionsRef.TransactionsSrvClient _transSrvClient;
        /// <summary>
        /// Backing field for CurrWindowType. It is read when building every search and save
        /// parameter.
        /// </summary>
        private WindowType _currWindowType;
        /// <summary>
        /// Rows of the current pledge as returned by the service. They are copied into the grid's
        /// ObservableCollection.
        /// </summary>
        private List<ExternalMargineRePledgeSC> _ExternalMargineRePledgeList = new List<ExternalMargineRePledgeSC>();
        /// <summary>
        /// Sequence-number help rows. They fill the sequence search panel and are also used to
        /// confirm that a chosen sequence exists before its rows are loaded.
        /// </summary>
        private List<ExternalMargineRePledgeHelpSC> _ExternalMargineRePledgeHelpList = new List<ExternalMargineRePledgeHelpSC>();
        /// <summary>
        /// Serial-number help rows for the chosen sequence. IntializeHelp sets this to null so that
        /// the next serial search fetches again for the new sequence.
        /// </summary>
        private List<ExternalMarginePledgeSRNOHelpSC> _ExternalMarginePledgeSRNOListHelp = new List<ExternalMarginePledgeSRNOHelpSC>();
        /// <summary>
        /// Pledge type and subtype lists delivered with lookup results. AddExec and the grid
        /// handler search them for codes "L" and "R" to set defaults.
        /// </summary>
        private List<ExternalMarginePledgeTypeSC> _licencePledgeType;
        private List<ExternalMarginePledgeSubTypeSC> _licencePledgeSubType;
        /// <summary>
        /// Set only by txtSequenceNo_EditValueChanged. txtSequenceNo_Validate queries the server
        /// only when these two values differ.
        /// </summary>
        private Int64 _currentSequenceNo = 0;
        private Int64 _prevSequenceNo = 0;
        /// <summary>
        /// Kept in a field so that the anonymous Closed handler can detach itself after the
        /// confirmation box closes once.
        /// </summary>
        private EventHandler _timerTickHandler;
        /// <summary>
        /// Request tags. Each search sets this pair before its async call, and the completion
        /// handler compares both values to choose a branch, so a request made with stale tags is
        /// routed to the wrong branch.
        /// </summary>
        private string queryoption = string.Empty;
        private string queryescape = string.Empty;
        /// <summary>
        /// Message and flag set by the receipt-date check in
        /// _HelpersSrvClient_GetValidDateCompleted. ValidateExec refuses to save while the flag is
        /// true.
        /// </summary>
        private string _Validatemessage = string.Empty;
        private string _generatedFileName = string.Empty;
        private string _uploadFileName = string.Empty;
        private Boolean _isValidateBool = false;
        /// <summary>
        /// Quantity the edited row held when editing began, taken in EditExec. The quantity
        /// validator sets it to 0 for inserted ("I") rows, so an update may reuse the row's own
        /// earlier quantity.
        /// </summary>
        private double _lQtyTOTCNFRMQty = 0.0;
        /// <summary>
        /// Total unpledged quantity from the details header. It is the base from which
        /// NTOTUNPLEDGEQUANTITY is recomputed.
        /// </summary>
        private double _nLQtyTotConfirmQty = 0.0;
        /// <summary>
        /// Available quantity from the details header. It is the upper limit for a new quantity,
        /// and for an updated row it is raised by _lQtyTOTCNFRMQty.
        /// </summary>
        private double? _lExistTranQty = 0.0;
        private HelpersRef.HelpersSrvClient _HelperSrv = null;
        /// <summary>
        /// Parameters of the most recent UCC lookup. _HelpersSrvClient_GetUCCListCompleted reads
        /// COPTION and CCALLFROM from this field when the call completes, so it always reflects the
        /// latest request.
        /// </summary>
        private UCCPARAMSC _newUCC = null;
        /// <summary>
        /// Results of the five UCC lookups, each overwritten by the completion handler before it is
        /// used in a search panel.
        /// </summary>
        private List<UCCCMID> _ucccmidlist = null;
        private List<UCCCEXCH> _ucccexchlist = null;
        private List<UCCCCCID> _ucccclcld = null;
        private List<UCCTMID> _ucctmidlist = null;
        private List<UCCSEGMENT> _uccsegmentlist = null;
        /// <summary>
        /// Numeric copy of the current exchange id. ClearingHouseId_Search compares a newly
        /// validated value with it to decide whether CCMID and CTMID must be cleared.
        /// </summary>
        private double _excghgid = 0.0;
        /// <summary>
        /// When true, changing the pledge type also resets the subtype to "R". The grid handler
        /// sets it to false for rows that already carry codes, which keeps their saved subtype.
        /// </summary>
        private Boolean _otherValidate = true;
        private ExternalMargineRePledgeSC _ExternalMargineRePledgeSC = new ExternalMargineRePledgeSC();

        /// <summary>
        /// Last parameter object built by CreateParam. The upload completion rebuilds it and
        /// overwrites CFilename before saving.
        /// </summary>
        private ExternalMargineRePledgeParam _param;
        /// <summary>
        /// Focus starts on the DP combo only when several DPs exist. InitializeComponent must run
        /// first because every later step touches named controls. _currWindowType is assigned
        /// before IntializeReLedgerData because that method reads CurrWindowType into its search
        /// parameters. The form then opens read-only, with Add and Delete off until a serial lookup
        /// enables one of them.
        /// </summary>
        public ExternalMargineRePledge(WindowType vWindowType)
        {
            #region COMPONENT INITIALIZATION

            InitializeComponent();            
            if (Company.IsMultiDP)
                SetFocus(cboDpName);
            else
                SetFocus(txtSequenceNo);
            // Gives the details group a non-null header object so that its bindings and AddExec's
            // field copies have something to read before the first lookup returns.
            _ExternalMargineRePledgeDetailsSC = new ExternalMargineRePledgeDetailsSC();
            #region HELPER SERVICE
            _HelperSrv = ServiceFactory.GetHelpersSrvClient();
            // Helper completion handler. It removes one subscription each time it runs, and the
            // lookup methods add it again before each request.
            _HelperSrv.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
            #endregion

            #region TRANSACTION SERVICE
            _transSrvClient = ServiceFactory.GetTransactionsSrvClient();
            _transSrvClient.SaveExternalMargineRePledgeDetailsCompleted += new EventHandler<TransactionsRef.SaveExternalMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveExternalMargineRePledgeDetailsCompleted);
            // Save and load completion handlers. The load handler removes itself on completion,
            // while the save handler stays attached until Dispose.
            _transSrvClient.GetExternalMargineRePledgeDetailsCompleted += new EventHandler<TransactionsRef.GetExternalMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExternalMargineRePledgeDetailsCompleted);
            #endregion

            #region LIST INITIALIZE
            _ExternalMargineRePledgeList = new List<ExternalMargineRePledgeSC>();
            _ExternalMargineRePledgeHelpList = new List<ExternalMargineRePledgeHelpSC>();
            _currWindowType = vWindowType;
            // Starts the initial load, which delivers the sequence help list and the type lists
            // and then opens the sequence search panel.
            IntializeReLedgerData();
            #endregion

            #region SEARCH MODULE SUPPORT
            // One search panel serves sequence, serial and UCC lookups.
            // SearchPanel_RowSearchedClicked tells them apart by the identity given to Initialize,
            // or by the query tags when no identity is given.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            #endregion

            // Goes through the property setter so that the ExternalMarginePledgeSetting window
            // type seeds Data with the company's firm number.
            CurrWindowType = vWindowType;

            SetDataControlState(false);
            _mOperations.SetEnable(ButtonType.Add, false);
            _mOperations.SetEnable(ButtonType.Delete, false);
            #endregion
        }

        #region CODE FOR EDIT SUPPORT
        /// <summary>
        /// These five properties only wrap the UCC lookup fields. The GetUCCList completion handler
        /// writes them and passes them to the search panel.
        /// </summary>
        private List<UCCCMID> mCurrentCCMIDSC
        {
            get
            {
                return _ucccmidlist;
            }
            set
            {
                _ucccmidlist = value;

            }

        }

        private List<UCCCEXCH> mCurrentCCCEXCHSC
        {
            get
            {
                return _ucccexchlist;
            }
            set
            {
                _ucccexchlist = value;

            }

        }

        private List<UCCCCCID> mCurrentCcId
        {

            get
            {
                return _ucccclcld;
            }
            set
            {
                _ucccclcld = value;

            }

        }

        private List<UCCTMID> mCurrentCCCTMID
        {
            get
            {
                return _ucctmidlist;
            }
            set
            {
                _ucctmidlist = value;

            }

        }

        private List<UCCSEGMENT> mCurrentCCSEGMENT

        {
            get
            {
                return _uccsegmentlist;
            }
            set
            {
                _uccsegmentlist = value;

            }

        }
        #endregion

        #endregion

        #region PUBLIC PROPERTY
        /// <summary>
        /// For the ExternalMarginePledgeSetting window type, the setter also replaces the
        /// DataContext with a fresh record that carries the current firm number.
        /// </summary>
        public WindowType CurrWindowType
        {
            get
            {
                return _currWindowType;
            }
            set
            {
                _currWindowType = value;
                if (_currWindowType == WindowType.ExternalMarginePledgeSetting)
                    Data = new ExternalMargineRePledgeSC { NFIRMNUMBER = Company.Current.NFIRMNUMBER };


            }
        }

        /// <summary>
        /// Reads back the grid's ItemsSource with an 'as' cast, so the getter returns null when no
        /// ObservableCollection is bound. Setting null empties the grid.
        /// </summary>
        public ObservableCollection<ExternalMargineRePledgeSC> ExternalMargineRpledgeData
        {
            get { return DgvMargineRePledge.ItemsSource as ObservableCollection<ExternalMargineRePledgeSC>; }
            set { DgvMargineRePledge.ItemsSource = value; }
        }

        /// <summary>
        /// The record being edited is the form's DataContext, so replacing Data rebinds every field
        /// on the form at once.
        /// </summary>
        public ExternalMargineRePledgeSC Data
        {
            get { return DataContext as ExternalMargineRePledgeSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Header of the pledge being re-pledged, bound to grpMarginRePledge. It is reset before
        /// each lookup and replaced by the server's record when the lookup completes.
        /// </summary>
        public ExternalMargineRePledgeDetailsSC _ExternalMargineRePledgeDetailsSC
        {
            get { return grpMarginRePledge.DataContext as ExternalMargineRePledgeDetailsSC; }
            set { grpMarginRePledge.DataContext = value; }
        }
        #endregion

        #region OPERATIONS

        /// <summary>
        /// Refuses to add when txtRePlegeQty, the box to which the quantity validator writes the
        /// remaining available quantity, shows 0 or less; for example, 0 shows a message and
        /// returns false. Otherwise it builds a fresh record that copies pledge identity, UCC codes
        /// and dates from the details header. It marks the record "I" and enters grid edit mode.
        /// </summary>
        private Boolean AddExec()
        {
            if (Convert.ToDouble(txtRePlegeQty.Text) <= 0)
            {
                ShowInformation(Messages.cMarginPledgeSetting0002);
                return false;
            }
            SetDataControlState(true);
            _otherValidate = true;
            Data.BeginEdit();
            // A new record replaces the DataContext, so every field assigned below starts from the
            // record's defaults before being overwritten.
            this.Data = new ExternalMargineRePledgeSC();
            Data.DTRANSACTIONDATE = BelmeRa.Model.DefaultValue.Date;
            Data.NUNPLEDGEQUANTITY = 0;
            Data.NUNPLEDGEVALUE = 0;
            Data.CINTERNALSLIPNO = null;
            Data.CREMARKS = null;
            Data.NUNPLEDGERATE = 0;
            Data.NPLEDGESUBTRAN = _ExternalMargineRePledgeDetailsSC.NPLEDGESUBTRAN;
            Data.NMPSEQUENCENO = _ExternalMargineRePledgeDetailsSC.NPLEDGESEQUENCENO;
            Data.NSERIALNO = _ExternalMargineRePledgeDetailsSC.NSERIALNO;
            Data.CAGREEMENTNO = _ExternalMargineRePledgeDetailsSC.CAGREEMENTNO;
            Data.CSECURITYTYPE = _ExternalMargineRePledgeDetailsSC.CSECURITYTYPE;
            Data.DPLEDGEEXPDATE = _ExternalMargineRePledgeDetailsSC.DPLEDGEEXPDATE;
            Data.NTOTUNPLEDGEQUANTITY = _ExternalMargineRePledgeDetailsSC.NTOTUNPLEDGEQTY;
            Data.NTOTCONFISCATEQUANTITY = _ExternalMargineRePledgeDetailsSC.NTOTCONFISCATEQUANTITY;
            Data.CUCC = _ExternalMargineRePledgeDetailsSC.CUCC;
            this.Data.NCCID = _ExternalMargineRePledgeDetailsSC.NCCID;
            this.Data.CEXCHNGEID = _ExternalMargineRePledgeDetailsSC.CEXCHNGEID;
            // Sets the exchange-id baseline that ClearingHouseId_Search uses to decide whether
            // dependent CCMID and CTMID values must be cleared.
            _excghgid = Convert.ToDouble(_ExternalMargineRePledgeDetailsSC.CEXCHNGEID);
            this.Data.CSEGMENTCODE = _ExternalMargineRePledgeDetailsSC.CSEGMENTCODE;
            this.Data.CCMID = _ExternalMargineRePledgeDetailsSC.CCMID;
            this.Data.CTMID = _ExternalMargineRePledgeDetailsSC.CTMID;
            this.Data.DPLEDGEEXECDATE = _ExternalMargineRePledgeDetailsSC.DPLEDGEEXECDATE;
            this.Data.DPLEDGEEXPDATE = _ExternalMargineRePledgeDetailsSC.DPLEDGEEXPDATE;    
            // "I" marks an insert. CreateParam then numbers the subtransaction from the row count,
            // and the quantity validator ignores any earlier quantity.
            this.Data.CPLEDGESTATUS = "I";
            

            tvMargineRePledge.BeginEditExtended();
            #region SET CONTROLS FOCUS ABILITIES
            SetDataControlState(true);
            // Focus is queued on the dispatcher so that it runs after the current call returns and
            // the controls enabled above can take focus.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                SetFocus(cboType);
            }));
            #endregion

            // Defaults the type to code "L" and the subtype to "R". FirstOrDefault leaves the
            // selection null when a list lacks that code.
            cboType.SelectedItem = _licencePledgeType == null ? null : _licencePledgeType.Where(type => type.CPLEDGECODE == "L").FirstOrDefault();
            cboSubType.SelectedItem = _licencePledgeSubType.Where(subtype => subtype.CPLEDGESUBCODE == "R").FirstOrDefault();
            // Data's subcode is set here directly because CboType_SelectedIndexChanged skips
            // subtype handling while a record is being added.
            this.Data.CPLEDGESUBCODE = _licencePledgeSubType.Where(subtype => subtype.CPLEDGESUBCODE == "R").Select(subtype => subtype.CPLEDGESUBCODE).FirstOrDefault();
            return true;
        }

        /// <summary>
        /// Only records whose CSTATUSFLAG equals cPledgeSTAStatus can be edited; any other record
        /// shows a message and returns focus to the sequence box. The row's current quantity is
        /// saved so the validator allows up to available plus that amount, and the status becomes
        /// "U".
        /// </summary>
        private Boolean EditExec()
        {
            if (Data.CSTATUSFLAG != Messages.cPledgeSTAStatus)
            {
                ShowInformation(Messages.cMarginPledgeSetting0010);
                SetFocus(txtSequenceNo);
                return false;
            }

            SetDataControlState(true);
            // The DP stays fixed while editing, since the loaded rows belong to the firm chosen
            // there.
            cboDpName.IsEnabled = false;
            tvMargineRePledge.BeginEditExtended();
            _lQtyTOTCNFRMQty = Data.NUNPLEDGEQUANTITY;
            this.Data.CPLEDGESTATUS = "U";
            dtpDate.IsEnabled = true;
            #region SET CONTROLS FOCUS ABILITIES
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                SetFocus(cboType);
            }));
            #endregion

            return true;
        }

        /// <summary>
        /// Raises IsLoading, which the save or upload completion lowers. For the four DP ids
        /// listed, it writes a log line and uploads a generated file, and the save request is sent
        /// only from UploadControl_FileUploadCompleted. For any other DP, the save request goes out
        /// immediately with the form state as text.
        /// </summary>
        private Boolean SaveExec()
        {
            this.IsLoading = true;
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // Failures to write the local log are ignored, so a locked or inaccessible log
                // file does not stop the upload.
                try
                {
                    SetUploadModule(Messages.cMarginPledgeSettingConfirmation, Messages.cMarginPledgeSettingLogName, Messages.cMarginPledgeSettingLogTag);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(Messages.cMarginPledgeSettingUploadCategory);
                uploadControl.Visibility = System.Windows.Visibility.Visible;
                _uploadFileName = string.Empty;
                // A new unique name is generated for every save, and the upload completion reuses
                // it as the saved CFilename.
                _uploadFileName = GetFileName();
                // Passes the formatted record string built by CreateParam and the generated file
                // name to the upload control.
                uploadControl.AddItem(CreateParam().CFilename, _uploadFileName, true);
            }
            else
            {
                if (_mOperations.CurrFormState == FormStates.UpdatingPrevious)
                    _transSrvClient.SaveExternalMargineRePledgeDetailsAsync(CreateParam(), _mOperations.GetCurrentFormState().ToString(), null);
                else
                    _transSrvClient.SaveExternalMargineRePledgeDetailsAsync(CreateParam(), _mOperations.GetCurrentFormState().ToString(), null);
            }
           
            return true;
        }

        /// <summary>
        /// Cancelling a new entry discards the unsaved record and empties the grid. Cancelling an
        /// edit only locks the controls and leaves the loaded rows in place.
        /// </summary>
        private Boolean CancelExec()
        {
            SetDataControlState(false);
            if (_mOperations.CurrFormState == FormStates.AddingNew)
            {
                this.Data = new ExternalMargineRePledgeSC();
                ExternalMargineRpledgeData = new ObservableCollection<ExternalMargineRePledgeSC>();
                _ExternalMargineRePledgeList = new List<ExternalMargineRePledgeSC>();
            }
            return true;
        }

        /// <summary>
        /// Checks run in this order: a negative available quantity, a missing serial number (0),
        /// the grid rules, the form rules, and finally the flag from the receipt-date check. The
        /// first failure shows its message and stops the save.
        /// </summary>
        private Boolean ValidateExec()
        {
            if (_ExternalMargineRePledgeDetailsSC.NAVAILABLEQTY < 0)
            {
                ShowInformation(Messages.cMarginPledgeSetting0011);
                return false;
            }
            if (Data.NSERIALNO == 0)
            {
                ShowInformation(Messages.cMarginPledgeSetting0005);
                SetFocus(txtSerialNo);
                return false;
            }

            if (!MyValidationHelper.IsValid(tvMargineRePledge, this))
                return false;
            if (!MyValidationHelper.IsValid(this))
                return false;
            if (_isValidateBool)
            {
                ShowInformation(_Validatemessage);
                return false;
            }

            return true;
        }
        #endregion

        #region METHODS

        #region UPLOAD SETTINGS

        /// <summary>
        /// After the file reaches the server, the parameters are rebuilt and CFilename is replaced
        /// with the uploaded file's name, so the save request refers to that file and not to the
        /// formatted record string. The upload control is then hidden.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            _param = CreateParam();
            _param.CFilename = _uploadFileName;
            _transSrvClient.SaveExternalMargineRePledgeDetailsAsync(_param, _mOperations.GetCurrentFormState().ToString(), null);
            uploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Appends one line of the form "option;date;HH:mm;tag" to a daily text file under the
        /// application folder, named from the log folder, queryPath and the ddMMMyyyy form of
        /// today's date. FileMode.Append creates the file when it is absent, and
        /// FileShare.ReadWrite lets other writers keep it open. The parameter named firmno receives
        /// the log tag.
        /// </summary>
        private void SetUploadModule(string queryOption, string queryPath, string firmno)
        {
            // The date and time are each converted to a string and parsed back before formatting.
            // The result is today's date in cCommonDateFormat and the current time in 24-hour
            // HH:mm, for example 14:05.
            var _TransData = queryOption + ";" + Convert.ToDateTime(DateTime.Today.ToString()).ToString(Messages.cCommonDateFormat) + ";" + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm") + ";" + firmno;

            using (StreamWriter s = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + Messages.cMarginPledgeSettingLogFolder + queryPath + Convert.ToDateTime(DateTime.Today.ToString()).ToString("ddMMMyyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                s.WriteLine(_TransData);
                s.Close();
            }
        }

        /// <summary>
        /// Combines the current time with a new GUID and the TXT suffix through
        /// cMarginPledgeFileName, so every call yields a different name. The name is also kept in
        /// _generatedFileName.
        /// </summary>
        private string GetFileName()
        {
            _generatedFileName = string.Format(Messages.cMarginPledgeFileName, DateTime.Now, Guid.NewGuid().ToString() + Messages.cMarginPledgeTXT);
            return _generatedFileName;
        }
        #endregion

        /// <summary>
        /// Asks for sequence 0 with the SEQNO option, while the tags are set to the 0018/Init pair.
        /// The completion handler therefore loads the sequence help and type lists, fills both
        /// combos and opens the sequence panel, or reports that there is no data.
        /// </summary>
        private void IntializeReLedgerData()
        {
            IsLoading = true;
            var _SearchParam
                = new ExternalMargineRePledgeParam()
                {
                    NFirmNumber = cboDpName.SelectedFirmNumber,
                    NSequenceNo = 0,
                    ICoption = Messages.cMarginPledgeSettingSEQNO,
                    WindowType = CurrWindowType.ToString(),
                };
            // The tags must be set before the async call, because the completion handler reads
            // them when the result arrives.
            queryoption = Messages.cMarginPledgeSetting0018;
            queryescape = Messages.cMarginPledgeSettingInit;
            _transSrvClient.GetExternalMargineRePledgeDetailsCompleted += new EventHandler<TransactionsRef.GetExternalMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExternalMargineRePledgeDetailsCompleted);
            _transSrvClient.GetExternalMargineRePledgeDetailsAsync(_SearchParam, null);
        }

        /// <summary>
        /// Clearing the serial help here forces the next serial search to fetch the serials of the
        /// newly chosen sequence rather than reuse the old list.
        /// </summary>
        private void IntializeHelp()
        {

            _ExternalMarginePledgeSRNOListHelp = null;
            SearchPanel.Initialize(_ExternalMargineRePledgeHelpList);

            SearchPanel.grid.Width = 500;
            SearchPanel.FocussedFieldName = Messages.cMarginPledgeSettingSeqField;
            SearchPanel.ShowSearchPanel();
        }
        private void IntializeSerialno()
        {

            SearchPanel.Initialize(_ExternalMarginePledgeSRNOListHelp);

            SearchPanel.grid.Width = 500;
            SearchPanel.FocussedFieldName = Messages.cMarginPledgeSetting0051;
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Builds the save parameters. NSequenceNo is parsed from the sequence box, so that box
        /// must hold a number. CFilename is the whole record flattened by
        /// cMarginPledgeSettingfilename, and the arguments are positional, so their order must
        /// match that format string. Security type "F" becomes "FILE" and any other value becomes
        /// the paper text. An insert numbers its subtransaction as the grid count plus one, for
        /// example 3 rows give 4, while an update keeps its own NUNPLEDGESUBTRANSACTION.
        /// </summary>
        private ExternalMargineRePledgeParam CreateParam()
        {
            _param = new ExternalMargineRePledgeParam
            {
                NFirmNumber = cboDpName.SelectedFirmNumber,
                WindowType = CurrWindowType.ToString(),
            };
            _param.NSequenceNo = Convert.ToInt64(txtSequenceNo.Text);

            _param.CFilename = string.Format(Messages.cMarginPledgeSettingfilename,
                                Extensions.GetCurrentFormState(_mOperations),
                                cboDpName.SelectedFirmNumber, Data.NSERIALNO,
                                Data.NMPSEQUENCENO,
                                Data.NPLEDGESUBTRAN,
                                Data.DTRANSACTIONDATE.ToString(Messages.cCommonDateFormat),
                                Data.CPLEDGECODE,
                                Data.CPLEDGESUBCODE,
                                _ExternalMargineRePledgeDetailsSC.CPLEDGEEBOID,
                                Data.CPLEDGEEBOID,
                                _ExternalMargineRePledgeDetailsSC.CISINCODE,
                                Data.NUNPLEDGEQUANTITY,
                                Data.CSECURITYTYPE == "F" ? "FILE" : Messages.cCommonPaper,
                                Data.CAGREEMENTNO,
                                User.Current.LoginName,
                                Messages.cCommonValidNo,
                                Messages.cPledgeSTAStatus,
                                0,
                                Data.NUNPLEDGEVALUE,
                                Data.DDATEOFRECEIPT.ToString(Messages.cPledgeSubDate),
                                Data.CPLEDGESTATUS == "I" ? (ExternalMargineRpledgeData.Count + 1) : Data.NUNPLEDGESUBTRANSACTION,
                                Data.NCCID,
                                Data.CUCC,
                                Data.CCMID,
                                Data.CTMID,
                                Data.CEXCHNGEID,
                                Data.CSEGMENTCODE,
                                _ExternalMargineRePledgeDetailsSC.CENTITY,
                                Data.DPLEDGEEXECDATE,
                                Data.DPLEDGEEXPDATE);
            return _param;
        }
        /// <summary>
        /// When vState is true the form is editing: the sequence box is locked and the grid fields
        /// and UCC boxes are open. When false, the reverse holds. txtRePlegeQty stays disabled in
        /// both cases because it only displays the computed available quantity.
        /// </summary>
        private void SetDataControlState(Boolean vState)
        {
            txtSequenceNo.IsEnabled = !vState;
            MyControlManager.IsEnabled(this, Messages.cReadOnlyGridName, vState);

            txtRePlegeQty.IsEnabled = false;

            txtbrancheName.IsEnabled = vState;
            txtbrancheSegmentCode.IsEnabled = vState;
            txtNCCID.IsEnabled = vState;
            txtCCMID.IsEnabled = vState;
            txtTMID.IsEnabled = vState;
        }
        #endregion

        #region EVENTS

        /// <summary>
        /// Makes the newly focused grid row the edited record and copies its available quantity
        /// into NAVLQTYVAL. Outside adding, the controls open when an "I" row is being updated or a
        /// "U" row is being deleted, and lock when a "U" row is being updated or an "I" row is
        /// being deleted. In any other state they are left as they were.
        /// </summary>
        private void DgvMargineRePledge_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                if (_mOperations.CurrFormState == FormStates.AddingNew)
                {
                    this.Data = e.NewItem as ExternalMargineRePledgeSC;
                    this.Data.NAVLQTYVAL = this.Data.NAVAILABLEQTY;
                }
                else
                {

                    var oData = e.NewItem as ExternalMargineRePledgeSC;
                    this.Data = oData;


                    this.Data.NAVLQTYVAL = this.Data.NAVAILABLEQTY;

                    if ((_mOperations.CurrFormState == FormStates.UpdatingPrevious && (oData).CPLEDGESTATUS == "I")
                        || (_mOperations.CurrFormState == FormStates.Deleting && oData.CPLEDGESTATUS == "U"))
                    {
                        SetDataControlState(true);
                    }
                    else if ((_mOperations.CurrFormState == FormStates.UpdatingPrevious && (oData).CPLEDGESTATUS == "U")
                        || (_mOperations.CurrFormState == FormStates.Deleting && (oData).CPLEDGESTATUS == "I"))
                    {
                        SetDataControlState(false);
                    }

                    // A row with neither code gets the defaults "L" and "R" and turns on subtype
                    // resetting. A row with codes keeps them, and _otherValidate is turned off so
                    // a later type change does not overwrite its subtype.
                    if (string.IsNullOrWhiteSpace(Data.CPLEDGECODE) && string.IsNullOrWhiteSpace(Data.CPLEDGESUBCODE))
                    {
                        _otherValidate = true;
                        Data.CPLEDGECODE = _licencePledgeType == null ? null : _licencePledgeType.Where(type => type.CPLEDGECODE == "L").FirstOrDefault().CPLEDGECODE;
                        Data.CPLEDGESUBCODE = _licencePledgeSubType.Where(subtype => subtype.CPLEDGESUBCODE == "R").FirstOrDefault().CPLEDGESUBCODE;
                    }
                    else
                        _otherValidate = false;
                }
            }
        }

        /// <summary>
        /// On a value change, the BO id is accepted at once and the pledgee name is fetched
        /// asynchronously. The completion handler fills cpledgeename or shows an alert and
        /// refocuses this box. The handler is added before each call and removed when the call
        /// completes.
        /// </summary>
        private void TxtPledgeeBOID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    _transSrvClient.GetBONameCompleted += new EventHandler<BelmeRa.TransactionsRef.GetBONameCompletedEventArgs>(_Transaction_GetBONameCompleted);
                    _transSrvClient.GetBONameAsync(cboDpName.SelectedFirmNumber, Convert.ToString(e.Value), null);
                }
            }
        }

        /// <summary>
        /// Outside adding, the subtype list is narrowed to the subtypes of the chosen type. When
        /// _otherValidate allows it, the subtype is reset to "R", and the type code is copied into
        /// Data. While adding, AddExec has already set both codes, so this handler does nothing.
        /// </summary>
        private void CboType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var oType = (cboType.SelectedItem as ExternalMarginePledgeTypeSC);
            if (oType != null)
            {
                if (this._mOperations.CurrFormState != FormStates.AddingNew)
                {
                    cboSubType.ItemsSource = _licencePledgeSubType
                  .Where(subtype => subtype.CPLEDGECODE == oType.CPLEDGECODE).ToList();

                    if (_otherValidate)
                    {
                        cboSubType.SelectedItem = _licencePledgeSubType.Where(subtype => subtype.CPLEDGESUBCODE == "R").FirstOrDefault();
                        Data.CPLEDGESUBCODE = _licencePledgeSubType.Where(subtype => subtype.CPLEDGESUBCODE == "R")
                                                    .Select(subtype => subtype.CPLEDGESUBCODE).FirstOrDefault();
                    }
                    Data.CPLEDGECODE = oType.CPLEDGECODE;

                }
            }
        }

        /// <summary>
        /// Applies only while updating or deleting, and an empty date is accepted. A date earlier
        /// than the pledge date is marked invalid; for example, a pledge dated the 10th rejects the
        /// 9th. On a value change or lost focus, a transaction date later than the pledge expiry
        /// asks for confirmation, and confirming moves focus to the receipt date.
        /// </summary>
        private void DtpDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (_mOperations != null)
                if (_mOperations.CurrFormState == FormStates.Deleting || _mOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        return;
                    }
                    else if (Convert.ToDateTime(e.Value).Date < _ExternalMargineRePledgeDetailsSC.DDATEOFPLEDGE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = Messages.cMarginPledgeSetting0027;
                    }
                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                    {
                        if (Data.DTRANSACTIONDATE.Date > _ExternalMargineRePledgeDetailsSC.DPLEDGEEXPDATE.Date)
                        {
                            // The handler detaches itself and clears its field when the message
                            // box closes, so each confirmation reacts to exactly one close.
                            _timerTickHandler = delegate(object src, EventArgs obj)
                            {
                                MyMessageHelper.Closed -= _timerTickHandler;
                                _timerTickHandler = null;
                                if (MyMessageHelper.DialogResult.GetValueOrDefault() == true)
                                    SetFocus(dtpReceipt);
                            };

                            MyMessageHelper.Closed += _timerTickHandler;

                            MyMessageBox ck = MyMessageHelper.ShowMessage(Messages.cMarginPledgeSetting0012, LdMessageType.IsConfirmation);
                        }
                    }
                    else if (Convert.ToDateTime(e.Value).Date >= _ExternalMargineRePledgeDetailsSC.DDATEOFPLEDGE)
                    {
                        e.IsValid = true;
                    }
                }
        }

        private void CboSubType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var oSubType = (cboSubType.SelectedItem as ExternalMarginePledgeSubTypeSC);
        }

        /// <summary>
        /// A non-empty number starts a header lookup tagged SerialNo/0018, but only when the last
        /// EditValueChanged recorded different old and new numbers. The completion handler then
        /// stores the details header or, when there is none, opens the sequence help or reports
        /// that there is no data. Emptying the box clears the record and the grid.
        /// </summary>
        private void txtSequenceNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {

                    var sequenceNo = Convert.ToInt64(e.Value);
                    queryescape = Messages.cMarginPledgeSettingSerialNo;
                    queryoption = Messages.cMarginPledgeSetting0018;
                    if (_currentSequenceNo != _prevSequenceNo)
                    {
                        IsLoading = true;
                        _transSrvClient.GetExternalMargineRePledgeDetailsCompleted += new EventHandler<TransactionsRef.GetExternalMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExternalMargineRePledgeDetailsCompleted);
                        var _SearchParam = new ExternalMargineRePledgeParam
                        {
                            NFirmNumber = cboDpName.SelectedFirmNumber,
                            NSequenceNo = sequenceNo,
                            Nserialno = 0,
                            ICoption = Messages.cMarginPledgeSetting0018,
                            WindowType = CurrWindowType.ToString(),
                        };

                        _transSrvClient.GetExternalMargineRePledgeDetailsAsync(_SearchParam, null);
                        // The header is cleared until the completion handler stores the server's
                        // record for the new sequence.
                        _ExternalMargineRePledgeDetailsSC = new ExternalMargineRePledgeDetailsSC();
                    }
                }
            }

            else
            {
                this.Data = new ExternalMargineRePledgeSC();
                if (DgvMargineRePledge != null)
                {
                    ExternalMargineRpledgeData = new ObservableCollection<ExternalMargineRePledgeSC>();
                    _ExternalMargineRePledgeList = new List<ExternalMargineRePledgeSC>();
                }
            }
        }

        /// <summary>
        /// Loads the rows for the typed serial within the sequence last recorded by
        /// txtSequenceNo_EditValueChanged. The sequenceNo/0018 tags route the result to the main
        /// row-loading branch of the completion handler. Emptying the box clears the record and the
        /// grid.
        /// </summary>
        private void txtSerialNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    var serialNo = Convert.ToInt32(e.Value);
                    queryescape = Messages.cMarginPledgeSettingsequenceNo;
                    queryoption = Messages.cMarginPledgeSetting0018;

                    IsLoading = true;
                    _transSrvClient.GetExternalMargineRePledgeDetailsCompleted += new EventHandler<TransactionsRef.GetExternalMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExternalMargineRePledgeDetailsCompleted);
                    var _SearchParam = new ExternalMargineRePledgeParam
                    {
                        NFirmNumber = cboDpName.SelectedFirmNumber,
                        NSequenceNo = _currentSequenceNo,
                        Nserialno = Convert.ToInt64(e.Value),
                        ICoption = Messages.cMarginPledgeSetting0018,
                        WindowType = CurrWindowType.ToString(),
                    };
                    _transSrvClient.GetExternalMargineRePledgeDetailsAsync(_SearchParam, null);

                    // The header is cleared until the completion handler supplies the one for this
                    // serial, so AddExec cannot copy fields from the previous serial in the
                    // meantime.
                    _ExternalMargineRePledgeDetailsSC = new ExternalMargineRePledgeDetailsSC();
                }
            }
            else
            {
                this.Data = new ExternalMargineRePledgeSC();
                if (DgvMargineRePledge != null)
                {
                    ExternalMargineRpledgeData = new ObservableCollection<ExternalMargineRePledgeSC>();
                    _ExternalMargineRePledgeList = new List<ExternalMargineRePledgeSC>();
                }
            }
        }
        /// <summary>
        /// Reuses the cached sequence help list when it has rows. Otherwise it fetches the list
        /// with the SEQNO/0042 tags, and the completion handler stores the list and the type combos
        /// and then opens the panel.
        /// </summary>
        private void txtSequenceNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            var _SearchParam = new ExternalMargineRePledgeParam
                    {
                        NFirmNumber = cboDpName.SelectedFirmNumber,
                        NSequenceNo = 0,
                        ICoption = Messages.cMarginPledgeSettingSEQNO,
                        WindowType = CurrWindowType.ToString(),

                    };
            Keyboard.ClearFocus();
            if (_ExternalMargineRePledgeHelpList == null || _ExternalMargineRePledgeHelpList.Count == 0)
            {


                queryoption = _SearchParam.ICoption;
                queryescape = Messages.cMarginPledgeSetting0042;
                IsLoading = true;
                _transSrvClient.GetExternalMargineRePledgeDetailsCompleted += new EventHandler<TransactionsRef.GetExternalMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExternalMargineRePledgeDetailsCompleted);
                _transSrvClient.GetExternalMargineRePledgeDetailsAsync(_SearchParam, null);
            }
            else
            {
                queryoption = _SearchParam.ICoption;
                IntializeHelp();
            }

        }

        /// <summary>
        /// The sequence number is parsed from the sequence box. The cached serial list is reused
        /// unless it is null or empty, and IntializeHelp empties it whenever a sequence search is
        /// shown.
        /// </summary>
        private void txtSerialNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            var _SearchParam = new ExternalMargineRePledgeParam
            {
                NFirmNumber = cboDpName.SelectedFirmNumber,
                NSequenceNo = Convert.ToInt64(txtSequenceNo.Text),
                ICoption = Messages.cMarginPledgeSettingSRNO,
                WindowType = CurrWindowType.ToString(),

            };
            Keyboard.ClearFocus();
            if (_ExternalMarginePledgeSRNOListHelp == null || _ExternalMarginePledgeSRNOListHelp.Count == 0)
            {


                queryoption = _SearchParam.ICoption;
                queryescape = Messages.cMarginPledgeSetting0043;
                IsLoading = true;
                _transSrvClient.GetExternalMargineRePledgeDetailsCompleted += new EventHandler<TransactionsRef.GetExternalMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExternalMargineRePledgeDetailsCompleted);
                _transSrvClient.GetExternalMargineRePledgeDetailsAsync(_SearchParam, null);
            }
            else
            {
                queryoption = _SearchParam.ICoption;
                queryescape = Messages.cMarginPledgeSetting0043;
                IntializeSerialno();
            }

        }
        /// <summary>
        /// The panel identity set by each Initialize call tells the five UCC lists apart, and each
        /// selection is copied into Data and its text box. Panels opened without an identity are
        /// the sequence and serial help lists, and the query tags decide which of the two was
        /// shown. A chosen serial is written to its box, while a chosen sequence only sets
        /// NMPSEQUENCENO before focus returns to the sequence box.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == Messages.cMarginPledgeSetting0028)
            {
                if (e.GridSelectedItem != null)
                {
                    var SearchField = (UCCSEGMENT)e.GridSelectedItem;
                    Data.CSEGMENTCODE = SearchField.CSEGMENTCODE;
                    txtbrancheSegmentCode.Text = Data.CSEGMENTCODE;
                }
            }
            else if (Convert.ToString(e.Identity) == Messages.cMarginPledgeSetting0020)
            {

                if (e.GridSelectedItem != null)
                {
                    var SearchCcTmid = (UCCCEXCH)e.GridSelectedItem;

                    this.Data.CEXCHNGEID = SearchCcTmid.CEXCHANGEID;
                    // The exchange selection is stored in both exchange-id properties of the
                    // record.
                    this.Data.CEXCHANGEDID = SearchCcTmid.CEXCHANGEID;

                }
            }
            else if (Convert.ToString(e.Identity) == Messages.cMarginPledgeSetting0044)
            {
                if (e.GridSelectedItem != null)
                {
                    var SearchField = (UCCCCCID)e.GridSelectedItem;
                    Data.NCCID = SearchField.nclearinghouseid;
                    txtNCCID.Text = Data.NCCID.ToString();
                }
            }
            else if (Convert.ToString(e.Identity) == Messages.cMarginPledgeSetting0026)
            {
                if (e.GridSelectedItem != null)
                {
                    var SearchField = (UCCCMID)e.GridSelectedItem;
                    Data.CCMID = SearchField.CCMID;
                    txtCCMID.Text = Data.CCMID;
                }
            }
            else if (Convert.ToString(e.Identity) == Messages.cMarginPledgeSetting0029)
            {
                if (e.GridSelectedItem != null)
                {
                    var SearchField = (UCCTMID)e.GridSelectedItem;
                    Data.CTMID = SearchField.CTMID;
                    txtTMID.Text = Data.CTMID;
                }
            }

            else if (e.GridSelectedItem != null)
            {
                if (queryoption == Messages.cMarginPledgeSettingSRNO && queryescape == Messages.cMarginPledgeSetting0043)
                {
                    var _sadata = e.GridSelectedItem as ExternalMarginePledgeSRNOHelpSC;
                    this.Data.NSERIALNO = _sadata.NSERIALNO;
                    txtSerialNo.Text = this.Data.NSERIALNO.ToString();
                    SetFocus(txtSerialNo);
                }
                else
                {

                    var _sadata = e.GridSelectedItem as ExternalMargineRePledgeHelpSC;
                    this.Data.NMPSEQUENCENO = _sadata.NPLEDGESEQUENCENO;
                    SetFocus(txtSequenceNo);
                }
            }
        }

        /// <summary>
        /// The limit is the available quantity for an insert, or available plus the row's earlier
        /// quantity for an update. With available 100, total unpledged 50 and an insert of 30:
        /// available becomes 100+0-30=70 and the total becomes 50-0+30=80. When updating a row that
        /// held 20, entering 50 gives 100+20-50=70 and 50-20+50=80. A value over the limit shows a
        /// message, resets the quantity to _lQtyTOTCNFRMQty and shows the limit in the box.
        /// </summary>
        private void txtMRePledgeQty_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        { 
            if (e.Value != null)
            {
                var dValue = Convert.ToDouble(e.Value);

                if ((e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus))
                {
                    if ((dValue > _lExistTranQty && Data.CPLEDGESTATUS == "I")
                        || (dValue > _lExistTranQty + _lQtyTOTCNFRMQty && Data.CPLEDGESTATUS == "U"))
                    {

                        ShowInformation(Messages.cMarginPledgeSetting0013);
                        Data.NUNPLEDGEQUANTITY = _lQtyTOTCNFRMQty;
                        txtRePlegeQty.Text = Convert.ToString(_lExistTranQty);

                    }
                    else
                    {
                        // Inserts never carry an earlier quantity, so the baseline is forced to 0
                        // before both totals are computed.
                        _lQtyTOTCNFRMQty = Data.CPLEDGESTATUS == "I" ?0: _lQtyTOTCNFRMQty;
                        this.Data.NAVAILABLEQTY = _lExistTranQty + _lQtyTOTCNFRMQty - dValue;
                        this.Data.NTOTUNPLEDGEQUANTITY = _nLQtyTotConfirmQty - _lQtyTOTCNFRMQty + dValue;
                        txtRePlegeQty.Text = Convert.ToString(this.Data.NAVAILABLEQTY);

                    }

                    // Both branches price the quantity at the header's closing rate; for example,
                    // 30 × 12.5 gives 375.
                    if (this.Data.CPLEDGESTATUS == "I")
                    {
                        this.Data.NUNPLEDGEVALUE = dValue * _ExternalMargineRePledgeDetailsSC.nclosingrate;
                    }
                    else
                    {

                        this.Data.NUNPLEDGEVALUE = dValue * _ExternalMargineRePledgeDetailsSC.nclosingrate;

                    }
                }
            }
        }

        /// <summary>
        /// Records the old and new numbers that txtSequenceNo_Validate compares before deciding to
        /// query the server.
        /// </summary>
        private void txtSequenceNo_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {

            _prevSequenceNo = Convert.ToInt64(e.OldValue);
            _currentSequenceNo = Convert.ToInt64(e.NewValue);
        }

        /// <summary>
        /// Shared validator for the five UCC boxes, which are told apart by comparing the sender's
        /// Name with message constants. On a value change it sends a GetUCCList request that
        /// carries each field's own CCALLFROM tag, and the completion handler matches that tag to
        /// fill the field instead of opening the search panel. Requests after the first branch also
        /// send the record's current exchange id.
        /// </summary>
        private void OtherData_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
           
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
                {
                    Control con = sender as Control;
                    if ((sender as Control).Name == Messages.cMarginPledgeSettingUcc)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            _newUCC = new UCCPARAMSC { COPTION = Messages.cUccParamSegmentfilename, CCHKDATA = e.Value.ToString(), CCALLFROM = Messages.cMarginPledgeSetting0028 };
                            _HelperSrv.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                            _HelperSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, _newUCC, null);
                        }
                    }
                    if (con.Name == Messages.cMarginPledgeSettingsegment)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            string chekdata = Convert.ToString(e.Value);
                            // This request also carries the entered value as COLDVALUE and
                            // CNEWVALUE, which ClearingHouseId_Search compares with _excghgid to
                            // detect a change of exchange.
                            _newUCC = new UCCPARAMSC { COPTION = Messages.cUccParamClientfilename, CCHKDATA = chekdata, CCALLFROM = Messages.cMarginPledgeSettingends, COLDVALUE = e.Value.ToString(), CNEWVALUE = e.Value.ToString() };
                            _HelperSrv.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                            _HelperSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, _newUCC, null);
                        }
                    }

                    if (con.Name == Messages.cMarginPledgeSettingcea)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            _newUCC = new UCCPARAMSC
                            {
                                COPTION = Messages.cUccParamclearinghouseidfilename,
                                CCHKDATA = e.Value.ToString(),
                                CCALLFROM = Messages.cMarginPledgeSetting0044,
                                CEXCHANGEDID = Convert.ToString(this.Data.CEXCHNGEID)
                            };

                            _HelperSrv.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                            _HelperSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, _newUCC, null);
                        }
                    }

                    if (con.Name == Messages.cMarginPledgeSettingCU)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            var exchgid = Convert.ToString(this.Data.CEXCHNGEID);
                            _newUCC = new UCCPARAMSC
                            {
                                COPTION = Messages.cUccParamcurrencyminorfilename,
                                CCHKDATA = e.Value.ToString(),
                                CCALLFROM = Messages.cMarginPledgeSetting0026,
                                CEXCHANGEDID = exchgid
                            };

                            _HelperSrv.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                            _HelperSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, _newUCC, null);
                            
                        }
                    }



                    if (con.Name == Messages.cMarginPledgeSettingE)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            var exchgid = Convert.ToString(this.Data.CEXCHNGEID);
                            _newUCC = new UCCPARAMSC
                            {
                                COPTION = Messages.cUccParamensitynoEfilename,
                                CCHKDATA = e.Value.ToString(),
                                CCALLFROM = Messages.cMarginPledgeSetting0029,
                                CEXCHANGEDID = exchgid
                            };

                            _HelperSrv.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                            _HelperSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, _newUCC, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the same five lookups as OtherData_Validate, but even with an empty value and with
        /// CCALLFROM set to cCommonValidNo. The completion handler opens its search panel whenever
        /// the tag differs from the field's own tag.
        /// </summary>
        private void OtherData_SearchClicked(object sender, SimpleSearchEditArgs e)
        {

            var con = sender as Control;
            if ((sender as Control).Name == Messages.cMarginPledgeSettingUcc)
            {                
                _newUCC = new UCCPARAMSC { COPTION = Messages.cUccParamSegmentfilename, CCHKDATA = Convert.ToString(e.Value), CCALLFROM = Messages.cCommonValidNo, CNEWVALUE = null };
                _HelperSrv.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                _HelperSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, _newUCC, null);
            }

            if (con.Name == Messages.cMarginPledgeSettingsegment)
            {

                string segment = Convert.ToString(e.Value);
                _newUCC = new UCCPARAMSC { COPTION = Messages.cUccParamClientfilename, CCHKDATA = segment, CCALLFROM = Messages.cCommonValidNo, COLDVALUE = Messages.cCommonValidNo, CNEWVALUE = null };
                _HelperSrv.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                _HelperSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, _newUCC, null);
            }
            if (con.Name == Messages.cMarginPledgeSettingcea)
            {
                _newUCC = new UCCPARAMSC
                {
                    COPTION = Messages.cUccParamclearinghouseidfilename,
                    CCHKDATA = Convert.ToString(e.Value),
                    CCALLFROM = Messages.cCommonValidNo,
                    CNEWVALUE = null,
                    CEXCHANGEDID = this.Data.CEXCHNGEID
                };
                _HelperSrv.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                _HelperSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, _newUCC, null);

            }
            if (con.Name == Messages.cMarginPledgeSettingCU)
            {

                var exchgid = this.Data.CEXCHNGEID;
                _newUCC = new UCCPARAMSC
                {
                    COPTION = Messages.cUccParamcurrencyminorfilename,
                    CCHKDATA = Convert.ToString(e.Value),
                    CCALLFROM = Messages.cCommonValidNo,
                    CNEWVALUE = null,
                    CEXCHANGEDID = exchgid
                };
                _HelperSrv.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                _HelperSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, _newUCC, null);
            }
            if (con.Name == Messages.cMarginPledgeSettingE)
            {
                var exchgid = this.Data.CEXCHNGEID;
                _newUCC = new UCCPARAMSC
                {
                    COPTION = Messages.cUccParamensitynoEfilename,
                    CCHKDATA = Convert.ToString(e.Value),
                    CCALLFROM = Messages.cCommonValidNo,
                    CEXCHANGEDID = exchgid
                };
                _HelperSrv.GetUCCListCompleted += new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                _HelperSrv.GetUCCListAsync(Company.Current.NFIRMNUMBER, _newUCC, null);
            }
        }

        /// <summary>
        /// Runs only when the record already holds a segment code, so a null code stays null. A
        /// match copies the found code, and no match sets the code to an empty string.
        /// </summary>
        private void segmentsearch(UCCSEGMENT e)
        {
            if (this.Data.CSEGMENTCODE != null)
            {
                if (e != null)
                {
                    this.Data.CSEGMENTCODE = e.CSEGMENTCODE;
                }
                else
                    this.Data.CSEGMENTCODE = "";
            }
        }

        /// <summary>
        /// Runs only when an exchange id is present. A match stores it, and for a lookup tagged
        /// cMarginPledgeSettingends a numeric change clears CCMID and CTMID; for example, a
        /// baseline of 1 and a new value of 2 clears them and moves the baseline to 2, while 2
        /// followed by 2 keeps them. No match resets the exchange id, clearing house, CMID, TMID
        /// and baseline.
        /// </summary>
        private void ClearingHouseId_Search(UCCCEXCH e, UCCPARAMSC UC)
        {
            if (this.Data.CEXCHNGEID != null)
            {
                if (e != null)
                {
                    this.Data.CEXCHNGEID = e.CEXCHANGEID;
                    if (UC.CCALLFROM == Messages.cMarginPledgeSettingends)
                    {
                        if (_excghgid != Convert.ToDouble(UC.CNEWVALUE))
                        {
                            this.Data.CCMID = Messages.cCommonValidNo;
                            this.Data.CTMID = Messages.cCommonValidNo;
                            _excghgid = Convert.ToDouble(UC.CNEWVALUE);
                        }
                    }

                }
                else
                {
                    this.Data.CEXCHNGEID = Messages.cMarginPledgeSetting0049;
                    this.Data.NCCID = 0;
                    this.Data.CCMID = Messages.cCommonValidNo;
                    this.Data.CTMID = Messages.cCommonValidNo;
                    _excghgid = 0;

                }

            }
        }

        /// <summary>
        /// Stores the found clearing house id, or 0 when the lookup found nothing.
        /// </summary>
        private void n_clearinghouseid(UCCCCCID e, UCCPARAMSC UC)
        {
            if (e != null)
            {
                this.Data.NCCID = e.nclearinghouseid;
            }


            else
            {
                this.Data.NCCID = 0;
            }
        }

        /// <summary>
        /// Runs only when a CCMID is already present. It becomes the found value or null.
        /// </summary>
        private void currencyminorcode_Search(UCCCMID e)
        {
            if (this.Data.CCMID != null)
            {
                if (e != null)
                {
                    this.Data.CCMID = e.CCMID;
                }
                else
                    this.Data.CCMID = null;
            }
        }

        /// <summary>
        /// Runs only when a CTMID is already present. It becomes the found value or an empty
        /// string.
        /// </summary>
        private void tmid_Search(UCCTMID e)
        {
            if (this.Data.CTMID != null)
            {
                if (e != null)
                {
                    this.Data.CTMID = e.CTMID;
                }
                else
                    this.Data.CTMID = "";
            }
        }
        #endregion

        #region SERVICE METHODS
        /// <summary>
        /// Removes one subscription of itself, which balances the subscription added before each
        /// request. It then unpacks the compressed ListContainer and branches on the tag pair. The
        /// SerialNo/0018 block does not return, so its result is also tested against the later
        /// branches. The Init, 0042 and 0043 blocks fill help lists or combos and return.
        /// </summary>
        void _TransactionsSrvClient_GetExternalMargineRePledgeDetailsCompleted(object sender, TransactionsRef.GetExternalMargineRePledgeDetailsCompletedEventArgs e)
        {
            _transSrvClient.GetExternalMargineRePledgeDetailsCompleted -= new EventHandler<TransactionsRef.GetExternalMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExternalMargineRePledgeDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            else
            {
                var _oContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (queryescape == Messages.cMarginPledgeSettingSerialNo && queryoption == Messages.cMarginPledgeSetting0018)
                {
                    IsLoading = false;
                    _ExternalMargineRePledgeDetailsSC = _oContainer.GetSourceOfType<ExternalMargineRePledgeDetailsSC>(0);
                    // An empty header means the sequence did not match anything. The help panel is
                    // offered if a list is cached; otherwise a no-data message is shown.
                    if (_ExternalMargineRePledgeDetailsSC == null)
                    {
                        if (_ExternalMargineRePledgeHelpList != null && _ExternalMargineRePledgeHelpList.Count > 0)
                            IntializeHelp();
                        else
                            ShowInformation(Messages.cCommonMessage0001);
                    }
                }
                if (queryoption == Messages.cMarginPledgeSetting0018)
                {
                    if (queryescape == Messages.cMarginPledgeSettingInit)
                    {
                        IsLoading = false;
                        _ExternalMargineRePledgeHelpList = _oContainer.GetSourceOfType<List<ExternalMargineRePledgeHelpSC>>(0);
                        _licencePledgeSubType = _oContainer.GetSourceOfType<List<ExternalMarginePledgeSubTypeSC>>(0);
                        _licencePledgeType = _oContainer.GetSourceOfType<List<ExternalMarginePledgeTypeSC>>(0);
                        cboType.ItemsSource = _licencePledgeType;
                        cboSubType.ItemsSource = _licencePledgeSubType;
                        if (_ExternalMargineRePledgeHelpList!=null &&_ExternalMargineRePledgeHelpList.Count>0)
                            IntializeHelp();
                        else
                            ShowInformation(Messages.cCommonMessage0001);
                        return;
                    }
                }

                if (queryoption == Messages.cMarginPledgeSettingSEQNO)
                {
                    if (queryescape == Messages.cMarginPledgeSetting0042)
                    {
                        IsLoading = false;
                        _ExternalMargineRePledgeHelpList = _oContainer.GetSourceOfType<List<ExternalMargineRePledgeHelpSC>>(0);
                        _licencePledgeSubType = _oContainer.GetSourceOfType<List<ExternalMarginePledgeSubTypeSC>>(0);
                        _licencePledgeType = _oContainer.GetSourceOfType<List<ExternalMarginePledgeTypeSC>>(0);
                        cboType.ItemsSource = _licencePledgeType;
                        cboSubType.ItemsSource = _licencePledgeSubType;
                        if (_ExternalMargineRePledgeHelpList != null && _ExternalMargineRePledgeHelpList.Count > 0)
                            IntializeHelp();
                        else
                            ShowInformation(Messages.cCommonMessage0001);
                        return;
                    }
                }

                if (queryoption == Messages.cMarginPledgeSettingSRNO)
                {
                    if (queryescape == Messages.cMarginPledgeSetting0043)
                    {
                        IsLoading = false;
                        _ExternalMarginePledgeSRNOListHelp = _oContainer.GetSourceOfType<List<ExternalMarginePledgeSRNOHelpSC>>(0);
                        if (_ExternalMarginePledgeSRNOListHelp != null && _ExternalMarginePledgeSRNOListHelp.Count > 0)
                            IntializeSerialno();
                        else
                            ShowInformation(Messages.cCommonMessage0001);
                        return;
                    }
                }
                // Main row-loading branch. The rows are used only if the record's NMPSEQUENCENO
                // appears in the returned help list; otherwise the sequence is reset to 0 with a
                // message. When rows exist but the first row belongs to a different sequence than
                // the header, the grid is cleared and the serial is reset. The method then returns
                // before any quantity baselines are set.
                if (queryoption == Messages.cMarginPledgeSetting0018 && queryescape == Messages.cMarginPledgeSettingsequenceNo || queryoption == Messages.cMarginPledgeSetting0018 && queryescape == Messages.cMarginPledgeSettingGetData)
                {
                    _ExternalMargineRePledgeList = _oContainer.GetSourceOfType<List<ExternalMargineRePledgeSC>>(0);
                    _ExternalMargineRePledgeHelpList = _oContainer.GetSourceOfType<List<ExternalMargineRePledgeHelpSC>>(0);
                    var validate = false;
                    if (_ExternalMargineRePledgeHelpList != null)
                    {
                        // Checks the sequence held by Data against the returned help list, so Data
                        // must already carry the sequence chosen in the search panel.
                        validate = _ExternalMargineRePledgeHelpList.Any(data => data.NPLEDGESEQUENCENO == this.Data.NMPSEQUENCENO);
                    }
                    if (validate == true)
                    {

                        _ExternalMargineRePledgeDetailsSC = _oContainer.GetSourceOfType<ExternalMargineRePledgeDetailsSC>(0);
                        _licencePledgeSubType = _oContainer.GetSourceOfType<List<ExternalMarginePledgeSubTypeSC>>(0);
                        _licencePledgeType = _oContainer.GetSourceOfType<List<ExternalMarginePledgeTypeSC>>(0);
                        cboType.ItemsSource = _licencePledgeType;
                        cboSubType.ItemsSource = _licencePledgeSubType;
                        ExternalMargineRpledgeData = _ExternalMargineRePledgeList.ToObservableCollection();
                        _mOperations.SetEnable(ButtonType.Add, false);
                        _mOperations.SetEnable(ButtonType.Delete, false);
                        if (ExternalMargineRpledgeData.Count > 0)
                        {
                            
                            if (ExternalMargineRpledgeData.FirstOrDefault().NMPSEQUENCENO !=
                            _ExternalMargineRePledgeDetailsSC.NPLEDGESEQUENCENO)
                            {

                                ShowInformation(Messages.cMarginPledgeSetting0019);
                                ExternalMargineRpledgeData = null;
                                txtSerialNo.Text = Messages.cCommonValidNo;
                                this.Data = new ExternalMargineRePledgeSC();
                                this.Data.NMPSEQUENCENO
                          = _ExternalMargineRePledgeDetailsSC.NPLEDGESEQUENCENO;
                                SetFocus(txtSerialNo);




                                return;
                            }

                            // Existing rows allow Delete, and the serial typed by the user is
                            // copied into the header for later use by AddExec.
                            _mOperations.SetEnable(ButtonType.Delete, true);

                            _ExternalMargineRePledgeDetailsSC.NSERIALNO = Convert.ToInt64(txtSerialNo.Text);
                        }
                        else
                        {
                            // No rows yet: Add is enabled, and a fresh record is seeded with the
                            // header's sequence and serial so that a new entry can start from it.
                            _ExternalMargineRePledgeDetailsSC.NSERIALNO = Convert.ToInt64(txtSerialNo.Text);
                            _mOperations.SetEnable(ButtonType.Add, true);
                            this.Data = new ExternalMargineRePledgeSC();
                            this.Data.NMPSEQUENCENO = _ExternalMargineRePledgeDetailsSC.NPLEDGESEQUENCENO;
                            this.Data.NSERIALNO = _ExternalMargineRePledgeDetailsSC.NSERIALNO;
                        }
                        // Baselines read by txtMRePledgeQty_Validate for the limit and the new
                        // totals of later quantity edits.
                        _lExistTranQty = _ExternalMargineRePledgeDetailsSC.NAVAILABLEQTY;
                        _nLQtyTotConfirmQty = _ExternalMargineRePledgeDetailsSC.NTOTUNPLEDGEQTY;
                        tvMargineRePledge.FocusedRowHandle = 0;
                    }
                    else
                    {
                        this.Data.NMPSEQUENCENO = 0;
                        ShowInformation(Messages.cMarginPledgeSetting0024);
                    }
                }
            }
        }

        /// <summary>
        /// On success the form returns to its idle state: the record, grid and header are emptied,
        /// Add, Delete and Edit are disabled, and focus goes back to the sequence box. On error
        /// only the service message is shown and the entered data stays.
        /// </summary>
        void _TransactionsSrvClient_SaveExternalMargineRePledgeDetailsCompleted(object sender, TransactionsRef.SaveExternalMargineRePledgeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ShowSavedSuccessfully(e.Result);
            SetDataControlState(false);
            queryescape = Messages.cMarginPledgeSettingsequenceNo;
            this.Data = new ExternalMargineRePledgeSC();
            ExternalMargineRpledgeData = new ObservableCollection<ExternalMargineRePledgeSC>();
            _ExternalMargineRePledgeDetailsSC = new ExternalMargineRePledgeDetailsSC();
            _mOperations.SetEnable(ButtonType.Delete, false);
            _mOperations.SetEnable(ButtonType.Add, false);
            _mOperations.SetEnable(ButtonType.Edit, false);
            SetFocus(txtSequenceNo);
        }

        /// <summary>
        /// Removes itself and fills the pledgee name. An empty result shows an alert and sends
        /// focus back to the BO id box.
        /// </summary>
        void _Transaction_GetBONameCompleted(object sender, BelmeRa.TransactionsRef.GetBONameCompletedEventArgs e)
        {
            IsLoading = false;
            _transSrvClient.GetBONameCompleted -= new EventHandler<BelmeRa.TransactionsRef.GetBONameCompletedEventArgs>(_Transaction_GetBONameCompleted);
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            else
            {
                if (!string.IsNullOrWhiteSpace(e.Result))
                {
                    this.Data.cpledgeename = e.Result;
                }
                else
                {
                    MyMessageBox msg = MyMessageHelper.ShowAlertMessage(Messages.cMarginPledgeSetting0037, null);

                    SetFocus(txtPledgeeBOID);
                }

            }
        }
        /// <summary>
        /// Branches on COPTION of _newUCC, the parameters of the latest request. A null list shows
        /// a message, clears the field and refocuses its box. When CCALLFROM equals the field's own
        /// tag, the first item fills the field, or an empty list shows a message. Any other tag
        /// opens the search panel with that field's identity, which SearchPanel_RowSearchedClicked
        /// later matches.
        /// </summary>
        void _HelpersSrvClient_GetUCCListCompleted(object sender, BelmeRa.HelpersRef.GetUCCListCompletedEventArgs e)
        {
            _HelperSrv.GetUCCListCompleted -= new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
            IsLoading = false;

            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            else
            {
                if (_newUCC.COPTION == Messages.cUccParamSegmentfilename)
                {
                    mCurrentCCSEGMENT = null;
                    mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);
                    if (mCurrentCCSEGMENT == null)
                    {
                        ShowInformation(Messages.cUccParamMessage0011);
                        segmentsearch(null);
                        SetFocus(txtbrancheSegmentCode);
                    }
                    else
                    {
                        if (_newUCC.CCALLFROM == Messages.cMarginPledgeSetting0028)
                        {
                            if (mCurrentCCSEGMENT.Count > 0)
                            {
                                var _objseg = mCurrentCCSEGMENT.FirstOrDefault();
                                segmentsearch(_objseg);
                            }
                            else
                            {
                                ShowInformation(Messages.cUccParamMessage0012);
                                segmentsearch(null);
                                SetFocus(txtbrancheSegmentCode);
                            }

                        }
                        else
                        {
                            SearchPanel.Initialize(mCurrentCCSEGMENT, Messages.cMarginPledgeSetting0028);
                            SearchPanel.grid.Width = 500;
                            SearchPanel.FocussedFieldName = Messages.cMarginPledgeSetting0028;
                            SearchPanel.ShowSearchPanel();
                        }

                    }
                }

                if (_newUCC.COPTION == Messages.cUccParamClientfilename)
                {
                    mCurrentCCCEXCHSC = null;
                    mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result);
                    if (mCurrentCCCEXCHSC == null)
                    {
                        ShowInformation(Messages.cUccParamMessage0013);
                        ClearingHouseId_Search(null, _newUCC);
                        SetFocus(txtbrancheName);
                    }
                    else
                    {
                        // Fills the field only for the cMarginPledgeSettingExchange tag; any other
                        // tag, including the one sent by OtherData_Validate, opens the panel.
                        if (_newUCC.CCALLFROM == Messages.cMarginPledgeSettingExchange)
                        {
                            if (mCurrentCCCEXCHSC.Count > 0)
                            {
                                var _objseg = mCurrentCCCEXCHSC.FirstOrDefault();
                                ClearingHouseId_Search(_objseg, _newUCC);
                            }
                            else
                            {
                                ShowInformation(Messages.cUccParamMessage0013);
                                ClearingHouseId_Search(null, _newUCC);
                                SetFocus(txtbrancheName);
                            }

                        }
                        else
                        {
                            SearchPanel.Initialize(mCurrentCCCEXCHSC, Messages.cMarginPledgeSetting0020);
                            SearchPanel.grid.Width = 500;
                            SearchPanel.FocussedFieldName = Messages.cMarginPledgeSetting0020;
                            SearchPanel.ShowSearchPanel();
                        }

                    }
                }

                if (_newUCC.COPTION == Messages.cUccParamclearinghouseidfilename)
                {
                    mCurrentCcId = null;
                    mCurrentCcId = Decompressor.DeSerialize<List<UCCCCCID>>(e.Result);
                    if (mCurrentCcId == null)
                    {
                        ShowInformation(Messages.cUccParamMessage0015);
                        n_clearinghouseid(null, _newUCC);
                        SetFocus(txtNCCID);
                    }
                    else
                    {
                        if (_newUCC.CCALLFROM == Messages.cMarginPledgeSetting0044)
                        {
                            if (mCurrentCcId.Count > 0)
                            {
                                var _objseg = mCurrentCcId.FirstOrDefault();
                                n_clearinghouseid(_objseg, _newUCC);
                            }
                            else
                            {
                                ShowInformation(Messages.cUccParamMessage0016);
                                n_clearinghouseid(null, _newUCC);
                                SetFocus(txtNCCID);
                            }

                        }
                        else
                        {
                            SearchPanel.Initialize(mCurrentCcId, Messages.cMarginPledgeSetting0044);
                            SearchPanel.grid.Width = 500;
                            SearchPanel.FocussedFieldName = Messages.cMarginPledgeSetting0044;
                            SearchPanel.ShowSearchPanel();
                        }

                    }
                }

                if (_newUCC.COPTION == Messages.cUccParamcurrencyminorfilename)
                {
                    mCurrentCCMIDSC = null;
                    mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result);
                    if (mCurrentCCMIDSC == null)
                    {
                        ShowInformation(Messages.cUccParamMessage0017);
                        currencyminorcode_Search(null);
                        SetFocus(txtCCMID);
                    }
                    else
                    {
                        if (_newUCC.CCALLFROM == Messages.cMarginPledgeSetting0026)
                        {
                            if (mCurrentCCMIDSC.Count > 0)
                            {
                                var _objseg = mCurrentCCMIDSC.FirstOrDefault();
                                currencyminorcode_Search(_objseg);
                            }
                            else
                            {
                                ShowInformation(Messages.cUccParamMessage0018);
                                currencyminorcode_Search(null);
                                SetFocus(txtCCMID);
                            }

                        }
                        else
                        {
                            SearchPanel.Initialize(mCurrentCCMIDSC, Messages.cMarginPledgeSetting0026);
                            SearchPanel.grid.Width = 500;
                            SearchPanel.FocussedFieldName = Messages.cMarginPledgeSetting0026;
                            SearchPanel.ShowSearchPanel();
                        }

                    }


                }

                if (_newUCC.COPTION == Messages.cUccParamensitynoEfilename)
                {
                    mCurrentCCCTMID = null;
                    mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);
                    if (mCurrentCCCTMID == null)
                    {
                        ShowInformation(Messages.cUccParamMessage0020);
                        tmid_Search(null);
                        SetFocus(txtTMID);
                        return;
                    }
                    else
                    {
                        if (_newUCC.CCALLFROM == Messages.cMarginPledgeSetting0029)
                        {
                            if (mCurrentCCCTMID.Count > 0)
                            {
                                var _objseg = mCurrentCCCTMID.FirstOrDefault();
                                tmid_Search(_objseg);
                            }
                            else
                            {
                                ShowInformation(Messages.cUccParamMessage0021);
                                tmid_Search(null);
                                SetFocus(txtTMID);
                                return;
                            }

                        }
                        else
                        {
                            SearchPanel.Initialize(mCurrentCCCTMID, Messages.cMarginPledgeSetting0029);
                            SearchPanel.grid.Width = 500;
                            SearchPanel.FocussedFieldName = Messages.cMarginPledgeSetting0029;
                            SearchPanel.ShowSearchPanel();
                        }

                    }
                }
            }
        }
        #endregion

        #region BASE CONTROL

        /// <summary>
        /// Members the host shell calls through IBaseControl: the window title, the toolbar, and
        /// null where the form offers no backstage or Excel export.
        /// </summary>
        public string GetTitle()
        {
            return Messages.cMarginPledgeSetting0017;
        }
        public Operations GetCRUDControl()
        {
            return _mOperations;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Connects the toolbar's Add, Edit, Save, Cancel and Validate actions to this form's
        /// methods, each of which returns false where one of its checks stops the action.
        /// </summary>
        public void IntializeCRUD()
        {
            _mOperations.AddFunc = AddExec;
            _mOperations.EditFunc = EditExec;
            _mOperations.SaveFunc = SaveExec;
            _mOperations.CancelFunc = CancelExec;
            _mOperations.ValidateFunc = ValidateExec;

        }
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return cboDpName; }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Aborts both service clients, detaches their completion handlers and the control events,
        /// and then drops data and control references. Removing a handler that is not attached has
        /// no effect, so the handlers that remove themselves after each call are safe to remove
        /// here as well.
        /// </summary>
        public void Dispose()
        {
            if (_transSrvClient != null)
            {
                _transSrvClient.Abort();
                _transSrvClient.SaveExternalMargineRePledgeDetailsCompleted -= new EventHandler<TransactionsRef.SaveExternalMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveExternalMargineRePledgeDetailsCompleted);
                _transSrvClient.GetExternalMargineRePledgeDetailsCompleted -= new EventHandler<TransactionsRef.GetExternalMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExternalMargineRePledgeDetailsCompleted);
                _transSrvClient.GetBONameCompleted -= new EventHandler<BelmeRa.TransactionsRef.GetBONameCompletedEventArgs>(_Transaction_GetBONameCompleted);
                _transSrvClient = null;
            }

            if (_HelperSrv != null)
            {
                _HelperSrv.Abort();
                _HelperSrv.GetUCCListCompleted -= new EventHandler<HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                _HelperSrv.GetValidDateCompleted -= new EventHandler<HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                _HelperSrv = null;
            }

            DgvMargineRePledge.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvMargineRePledge_CurrentItemChanged);
            cboType.SelectedIndexChanged -= new RoutedEventHandler(CboType_SelectedIndexChanged);
            dtpDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(DtpDate_Validate);
            this.Data = null;
            _licencePledgeSubType = null;
            _licencePledgeType = null;
            ExternalMargineRpledgeData = null;
            _ExternalMargineRePledgeHelpList = null;
            _ExternalMarginePledgeSRNOListHelp = null;
            _ExternalMargineRePledgeSC = null;
            _mOperations = null;
            this.cboSubType.ItemsSource = null;
            cboSubType = null;
            this.cboDpName.ItemsSource = null;
            cboDpName = null;
            this.cboType.ItemsSource = null;
            cboType = null;
            dtpDate = null;
            txtAggreementNo = null;
            txtPledgeeBOID = null;
            dtpPledgeDate = null;
            dtpPledgeExpDate = null;
            txtConfirmationSlipNo = null;
            tvMargineRePledge = null;
            DgvMargineRePledge = null;
        }

        /// <summary>
        /// On a value change, asks the helper service for the earliest valid date, passing the
        /// firm, the record's transaction date, the number 7, the setting constant and the current
        /// user. The completion handler compares the receipt date with that result.
        /// </summary>
        private void DtpReceipt_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
                {
                    IsLoading = true;
                    _HelperSrv.GetValidDateCompleted += new EventHandler<HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                    _HelperSrv.GetValidDateAsync(cboDpName.SelectedFirmNumber, Data.DTRANSACTIONDATE, 7, Messages.cMarginPledgeSetting, User.Current, null);
                }
            }
        }

        /// <summary>
        /// Parses a date from the 11 characters that follow the first colon of the result. A
        /// receipt date earlier than that date shows an alert and sets the flag that makes
        /// ValidateExec block the save. Any later or equal receipt date clears the flag.
        /// </summary>
        void _HelpersSrvClient_GetValidDateCompleted(object sender, BelmeRa.HelpersRef.GetValidDateCompletedEventArgs e)
        {
            IsLoading = false;
            _HelperSrv.GetValidDateCompleted -= new EventHandler<HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
                return;
            }
            else
            {                
                string dts = e.Result;
                var validDate = Convert.ToDateTime(dts.Substring(dts.IndexOf(':') + 1, 11));
                if (Data.DDATEOFRECEIPT.Date < validDate)
                {
                    MyMessageBox msg = MyMessageHelper.ShowAlertMessage(Messages.cMarginPledgeSetting0052, null);
                    _Validatemessage = Messages.cMarginPledgeSetting0052;
                    _isValidateBool = true;
                    return;
                }
                else
                {
                    _isValidateBool = false;
                }


            }
        }
    }
}
