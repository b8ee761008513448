/*
 * Provides a data-entry form for recording re-pledge rows against an existing margin pledge, which
 * is found by a pledge sequence number and then a serial number. The constructor calls Initial,
 * which asks the transactions service for the sequence help list and the type and subtype lists.
 * Each GetMargineRePledgeDetails request sets the _whichCall and _MessageType pair first, because
 * the one shared completion handler reads that pair to decide what the reply holds and where it
 * goes. The sequence and serial validators load the pledge header into _MargineRePledgeDetailsSC
 * and its rows into the grid, and the CRUD delegates wired in IntializeCRUD then add, edit,
 * validate and save a row. The UCC lookup boxes query the helpers service, and its handler either
 * writes the first match into Data or opens the search panel, whose row pick is routed back by an
 * identity string.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelmeRa.Resources;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for MargineRePledge.xaml
    /// </summary>
    /// 
    public partial class MargineRePledge : BaseControl, IBaseControl
    {
        /// <summary>
        /// Client for the transactions service. The save-completed handler is attached once, in the
        /// constructor, while the get-details handler is attached before each request and detached
        /// again inside that handler.
        /// </summary>
        private TransactionsSrvClient _Transactions;
        /// <summary>
        /// Backing field for CurrWindowType. The constructor sets it directly before Initial runs,
        /// because Initial copies it into the request's WindowType.
        /// </summary>
        private WindowType _CurrWindowType;
        /// <summary>
        /// Rows of the selected pledge serial, as deserialized from the SrNoReq reply. They are
        /// then copied into the grid's ObservableCollection.
        /// </summary>
        List<MargineRePledgeSC> MargineRPledgeDetails = new List<MargineRePledgeSC>();
        /// <summary>
        /// Sequence help rows filled by the Initial and YesToCASE1 replies. The SrNoReq reply also
        /// uses this list to confirm that Data.NMPSEQUENCENO exists before it accepts any serial
        /// details.
        /// </summary>
        private List<MargineRePledgeHelpSC> SRNOHelpList = new List<MargineRePledgeHelpSC>();
        /// <summary>
        /// Serial-number help rows for the current sequence. LoadHelp sets this to null, so the
        /// serial search fetches the list again after a new sequence is chosen.
        /// </summary>
        private List<MarginePledgeSRNOHelpSC> m_lstSRHelp = new List<MarginePledgeSRNOHelpSC>();
        /// <summary>
        /// Old value from the last txtSequenceNo change. txtSequenceNo_Validate only requests
        /// details when this differs from _newSequence.
        /// </summary>
        private long _Sequence;
        /// <summary>
        /// New value from the last txtSequenceNo change. The serial lookup sends this as the
        /// sequence number, not the box text.
        /// </summary>
        private long _newSequence;
        /// <summary>
        /// The exact delegate attached to MyMessageHelper.Closed, kept so OkClicked can detach that
        /// same delegate afterwards.
        /// </summary>
        private EventHandler _okClickedHandler;
        /// <summary>
        /// Quantity the row had before editing. For a ReversePledge row it is added back to the
        /// available quantity, so a revision may reuse what the row already held.
        /// </summary>
        double oldValue;
        /// <summary>
        /// Total unpledged quantity taken from the pledge header. It is the base from which
        /// NTOTUNPLEDGEQUANTITY is recomputed on each quantity change.
        /// </summary>
        double _UnplQty;
        HelpersSrvClient _Helpers;
        /// <summary>
        /// The last UCC lookup request sent. The lookup completion handler reads COPTION and
        /// CCALLFROM from this field when the reply arrives, so it reflects whichever request was
        /// issued most recently.
        /// </summary>
        private UCCPARAMSC _UCCParam;
        /// <summary>
        /// Results of the last clearing-member lookup, keyed by the CCMID identity.
        /// </summary>
        private List<UCCCMID> _lstCMID;
        /// <summary>
        /// Results of the last exchange lookup, keyed by the CEXCHANGEDID identity.
        /// </summary>
        private List<UCCCEXCH> _lstExchange;
        /// <summary>
        /// Results of the last clearing-house lookup, keyed by the NCLEARINGHOUSEID identity.
        /// </summary>
        private List<UCCCCCID> _lstCcId;
        /// <summary>
        /// Results of the last trading-member lookup, keyed by the CTMID identity.
        /// </summary>
        private List<UCCTMID> _lstTMID;
        /// <summary>
        /// Results of the last segment lookup, keyed by the CSEGMENT identity.
        /// </summary>
        private List<UCCSEGMENT> _lstSegment;
        /// <summary>
        /// Request object shared by Initial and GenerateParams. After an upload,
        /// UploadControl_FileUploadCompleted sends this same object with CFilename replaced by the
        /// uploaded file's name.
        /// </summary>
        private MargineRePledgeParam _HelpInput;
        /// <summary>
        /// Pledge types from the service. They are used to pick the default type code.
        /// </summary>
        private List<MarginePledgeTypeSC> cboTypeList;
        /// <summary>
        /// Every pledge subtype from the service. CboType_SelectedIndexChanged filters this list
        /// down to the subtypes of the chosen type.
        /// </summary>
        private List<MarginePledgeSubTypeSC> cboSubTypeList;
        /// <summary>
        /// When true, a change of pledge type also applies the fixed default subcode. It is set
        /// true for new rows and false when the current row already has codes.
        /// </summary>
        bool IsFromDecRemeter = true;
        /// <summary>
        /// Second half of the pair that routes service replies. It holds FormLoad, HelpLoad or
        /// SerialReq, which mirrors the request's ICoption.
        /// </summary>
        string _MessageType = string.Empty;
        /// <summary>
        /// First half of the routing pair. It names which request is waiting on the shared
        /// get-details handler.
        /// </summary>
        string _whichCall = string.Empty;
        /// <summary>
        /// Available quantity from the pledge header. It is the upper limit for a new Pledged row's
        /// quantity.
        /// </summary>
        double? dblNewQty = 0;
        MargineRePledgeSC _MargineRepled = new MargineRePledgeSC();
        /// <summary>
        /// Exchange ID taken when a row is added. An exchange lookup that returns a different typed
        /// value clears the CM and TM IDs and updates this field.
        /// </summary>
        string oldSegment = string.Empty;
        /// <summary>
        /// Last file name built by GetFileName.
        /// </summary>
        string _suid = string.Empty;
        /// <summary>
        /// Name given to the upload item. It is copied into _HelpInput.CFilename when the upload
        /// completes.
        /// </summary>
        string _filenaming = string.Empty;

        /// <summary>
        /// Builds the form. The service clients must exist before Initial runs, because Initial
        /// immediately starts a request. Editing stays disabled, and Add and Delete stay off, until
        /// a valid serial has been loaded.
        /// </summary>
        public MargineRePledge(WindowType vWindowType)
        {
            InitializeComponent();
            // With several depository IDs, the user must pick the DP first. Otherwise the sequence
            // number is the first input.
            if (Company.IsMultiDP)
                SetFocus(cboDPID);
            else
                SetFocus(txtSequenceNo);

            // Setting this gives the header layout a non-null context before anything binds to it
            // or reads from it.
            _MargineRePledgeDetailsSC = new MargineRePledgeDetailsSC();
            _Helpers = ServiceFactory.GetHelpersSrvClient();

            _Transactions = ServiceFactory.GetTransactionsSrvClient();
            // Attached once here, unlike the get handlers that are attached per request. Dispose
            // detaches it again.
            _Transactions.SaveMargineRePledgeDetailsCompleted += new EventHandler<SaveMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveMargineRePledgeDetailsCompleted);

            MargineRPledgeDetails = new List<MargineRePledgeSC>();
            SRNOHelpList = new List<MargineRePledgeHelpSC>();
            _CurrWindowType = vWindowType;
            // Must follow the assignments of _Transactions and _CurrWindowType, since Initial uses
            // both.
            Initial();
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            // Assigned again through the property so the MFStrdInstruction window type gets a
            // fresh Data carrying the firm number.
            CurrWindowType = vWindowType;
            // Start read-only. The sequence box stays enabled because ControlsEnability inverts
            // the flag for it.
            ControlsEnability(false);
            crudTransaction.SetEnable(ButtonType.Add, false);
            crudTransaction.SetEnable(ButtonType.Delete, false);
        }

        #region Variables
        /// <summary>
        /// This property and the four after it are plain wrappers over the lookup result lists,
        /// with no extra logic.
        /// </summary>
        private List<UCCSEGMENT> mCurrentCCSEGMENT
        {
            get { return _lstSegment; }
            set { _lstSegment = value; }
        }

        private List<UCCCEXCH> mCurrentCCCEXCHSC
        {
            get { return _lstExchange; }
            set { _lstExchange = value; }
        }

        private List<UCCCMID> mCurrentCCMIDSC
        {
            get { return _lstCMID; }
            set { _lstCMID = value; }
        }

        private List<UCCTMID> mCurrentCCCTMID
        {
            get { return _lstTMID; }
            set { _lstTMID = value; }
        }

        private List<UCCCCCID> mCurrentCcId
        {
            get { return _lstCcId; }
            set { _lstCcId = value; }
        }

        /// <summary>
        /// Setting the window type to MFStrdInstruction also replaces Data with a new row stamped
        /// with the current firm number.
        /// </summary>
        public WindowType CurrWindowType
        {
            get { return _CurrWindowType; }
            set
            {
                _CurrWindowType = value;
                if (_CurrWindowType == WindowType.MFStrdInstruction)
                    Data = new MargineRePledgeSC { NFIRMNUMBER = Company.Current.NFIRMNUMBER };

            }
        }
        /// <summary>
        /// The grid's ItemsSource. The getter returns null whenever the source is not an
        /// ObservableCollection of rows, for example after it has been set to null.
        /// </summary>
        public ObservableCollection<MargineRePledgeSC> MargineRpledgeData
        {
            get { return dgvMargineRePledge.ItemsSource as ObservableCollection<MargineRePledgeSC>; }
            set { dgvMargineRePledge.ItemsSource = value; }
        }

        /// <summary>
        /// The control's DataContext. It is the row currently being viewed or edited, and bound
        /// fields read and write through it.
        /// </summary>
        public MargineRePledgeSC Data
        {
            get { return DataContext as MargineRePledgeSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// The pledge header lives on layoutPledge's own DataContext, so header fields stay bound
        /// independently while Data switches between grid rows.
        /// </summary>
        public MargineRePledgeDetailsSC _MargineRePledgeDetailsSC
        {
            get { return this.layoutPledge.DataContext as MargineRePledgeDetailsSC; }
            set { this.layoutPledge.DataContext = value; }
        }
        #endregion

        #region CRUD

        /// <summary>
        /// Starts a new Pledged row. It refuses when the quantity box, which
        /// txtMRePledgeQty_Validate fills with the remaining available quantity, shows zero or
        /// less.
        /// </summary>
        private bool OnAdd()
        {
            if (Convert.ToDouble(txtMRePledgeQty.Text) <= 0)
            {
                ShowInformation(Messages.INFO_MARGINEREPLEDGE);
                return false;
            }

            ControlsEnability(true);
            // Lets the type-combo change below apply the default subcode.
            IsFromDecRemeter = true;
            Data.BeginEdit(); //PUT OBJECT IN EDIT MODE

            // The new row copies the pledge identity, agreement, UCC and date fields from the
            // header, so it can be saved without further lookups.
            this.Data = new MargineRePledgeSC();
            this.Data.DTRANSACTIONDATE = DefaultValue.Date;
            this.Data.NUNPLEDGEQUANTITY = 0;
            this.Data.NUNPLEDGEVALUE = 0;
            this.Data.CINTERNALSLIPNO = null;
            this.Data.CREMARKS = null;
            this.Data.NUNPLEDGERATE = 0;
            this.Data.NPLEDGESUBTRAN = _MargineRePledgeDetailsSC.NPLEDGESUBTRAN;
            this.Data.NMPSEQUENCENO = _MargineRePledgeDetailsSC.NPLEDGESEQUENCENO;
            this.Data.NSERIALNO = _MargineRePledgeDetailsSC.NSERIALNO;
            this.Data.CAGREEMENTNO = _MargineRePledgeDetailsSC.CAGREEMENTNO;
            this.Data.CSECURITYTYPE = _MargineRePledgeDetailsSC.CSECURITYTYPE;
            this.Data.DPLEDGEEXPDATE = _MargineRePledgeDetailsSC.DPLEDGEEXPDATE;
            this.Data.NTOTUNPLEDGEQUANTITY = _MargineRePledgeDetailsSC.NTOTUNPLEDGEQTY;
            this.Data.NTOTCONFISCATEQUANTITY = _MargineRePledgeDetailsSC.NTOTCONFISCATEQUANTITY;
            this.Data.CUCC = _MargineRePledgeDetailsSC.CUCC;
            this.Data.NCCID = _MargineRePledgeDetailsSC.NCCID;
            this.Data.CEXCHNGEID = _MargineRePledgeDetailsSC.CEXCHNGEID;
            // Remembered trimmed. txtNexchange_NEW compares it with the next typed exchange to
            // decide whether the CM and TM IDs must be cleared.
            this.oldSegment = _MargineRePledgeDetailsSC.CEXCHNGEID.Trim();
            this.Data.CSEGMENTCODE = _MargineRePledgeDetailsSC.CSEGMENTCODE;
            this.Data.CCMID = _MargineRePledgeDetailsSC.CCMID;
            this.Data.CTMID = _MargineRePledgeDetailsSC.CTMID;
            this.Data.DPLEDGEEXECDATE = _MargineRePledgeDetailsSC.DPLEDGEEXECDATE;
            this.Data.DPLEDGEEXPDATE = _MargineRePledgeDetailsSC.DPLEDGEEXPDATE;
            // A Pledged status makes GenerateParams number this row as grid count + 1, and makes
            // the quantity limit dblNewQty alone.
            this.Data.CPLEDGESTATUS = Status.Pledged;

            tvMargineRePledge.BeginEditExtended();
            ControlsEnability(true);
            // Focus is queued on the dispatcher so it runs after the grid has entered edit mode
            // and the controls have been enabled.
            Application.Current.Dispatcher.BeginInvoke(new Action(
                delegate
                {
                    SetFocus(cboType);
                }));

            // Selecting the default type raises CboType_SelectedIndexChanged, which filters the
            // subtypes; the subtype and subcode are then set explicitly as well.
            cboType.SelectedItem = cboTypeList == null ? null : cboTypeList.Where(list => list.CPLEDGECODE == Converters.PoaTrasctionPledge).FirstOrDefault();
            cboSubType.SelectedItem = cboSubTypeList.Where(list => list.CPLEDGESUBCODE == "229").FirstOrDefault();
            this.Data.CPLEDGESUBCODE = cboSubTypeList.Where(list => list.CPLEDGESUBCODE == "229").Select(list => list.CPLEDGESUBCODE).FirstOrDefault();



            return true;
        }

        /// <summary>
        /// Revises an existing row. Only a row whose CSTATUSFLAG equals poaReversal may be edited;
        /// any other row shows a message and returns focus to the sequence box.
        /// </summary>
        private bool OnEdit()
        {
            if (this.Data.CSTATUSFLAG != Converters.poaReversal)
            {
                ShowInformation(Messages.RecordPoaTransaction);
                SetFocus(txtSequenceNo);
                return false;

            }

            ControlsEnability(true);
            // The DP cannot change while a row is being revised.
            cboDPID.IsEnabled = false;
            tvMargineRePledge.BeginEditExtended();
            // Keeps the quantity before editing so the limit becomes available + old. For example,
            // with 40 available and 10 already on the row, up to 50 may be entered.
            oldValue = this.Data.NUNPLEDGEQUANTITY;
            oldValue = this.Data.NUNPLEDGEQUANTITY;
            // ReversePledge switches quantity validation to the reversal limit, and makes
            // GenerateParams reuse the row's own NUNPLEDGESUBTRANSACTION.
            this.Data.CPLEDGESTATUS = Status.ReversePledge;
            // ControlsEnability does not touch the date picker, so it is enabled here.
            dtpDate.IsEnabled = true;

            Application.Current.Dispatcher.BeginInvoke(new Action(
                        delegate
                        {
                            SetFocus(cboType);
                        }));
            return true;

        }

        /// <summary>
        /// Runs once the file upload finishes. It sends the save request with CFilename set to the
        /// uploaded file's name instead of the pipe string; the form state string tells the service
        /// whether this is an add or an update.
        /// </summary>
        void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            _HelpInput.CFilename = _filenaming;
            if (crudTransaction.CurrFormState == FormStates.AddingNew)
                _Transactions.SaveMargineRePledgeDetailsAsync(_HelpInput, Convert.ToString(Extensions.GetCurrentFormState(crudTransaction)), null);
            else
                _Transactions.SaveMargineRePledgeDetailsAsync(_HelpInput, Convert.ToString(Extensions.GetCurrentFormState(crudTransaction)), null);
            // The uploader is hidden again after each completed upload.
            uploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Saves the current row. For four specific DP IDs, the pipe-delimited parameter string is
        /// uploaded as a file first and the save is sent from the upload-completed handler; for
        /// every other DP it is sent directly. It returns true at once, and the outcome is reported
        /// in the save-completed handler.
        /// </summary>
        private bool OnSave()
        {
            IsLoading = true;

            if ((Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300))
            {
                try
                {
                    // Log write failures from IO or file permissions are caught and ignored, so
                    // logging cannot stop the save.
                    WriteLogger("false has in backOffice", "BOLOG_", "MargineRePledge");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("BelmeRa_Web_MF/WebUploadHandler.ashx");
                uploadControl.Visibility = Visibility.Visible;
                _filenaming = string.Empty;
                // A fresh unique name is generated for each save.
                _filenaming = GetFileName();
                // GenerateParams also refreshes _HelpInput here, and that is the object the
                // upload-completed handler later sends.
                uploadControl.AddItem(GenerateParams().CFilename, _filenaming, true);
            }
            else
            {
                // Both form states make the same call; the state string passed in carries the
                // difference.
                if (crudTransaction.CurrFormState == FormStates.AddingNew)
                    _Transactions.SaveMargineRePledgeDetailsAsync(GenerateParams(), Convert.ToString(Extensions.GetCurrentFormState(crudTransaction)), null);
                else
                    _Transactions.SaveMargineRePledgeDetailsAsync(GenerateParams(), Convert.ToString(Extensions.GetCurrentFormState(crudTransaction)), null);
            }
            return true;
        }
        /// <summary>
        /// Leaves edit mode. When the CRUD control reports View state, Data, the grid and the row
        /// list are all cleared.
        /// </summary>
        private bool OnCancel()
        {
            ControlsEnability(false);
            if (crudTransaction.CurrFormState == FormStates.View)
            {
                this.Data = new MargineRePledgeSC();
                MargineRpledgeData = new ObservableCollection<MargineRePledgeSC>();
                MargineRPledgeDetails = new List<MargineRePledgeSC>();
            }
            return true;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: a negative header available quantity,
        /// then a missing serial, then the grid view's rules, then the control's own rules.
        /// </summary>
        private bool OnValidate()
        {
            if (_MargineRePledgeDetailsSC.NAVAILABLEQTY < 0)
            {
                ShowInformation(Messages.Qf_Avl_Qty);
                return false;
            }

            // A serial number of 0 means no serial has been loaded into the row.
            if (this.Data.NSERIALNO == 0)
            {
                ShowInformation(Messages.INFO_GENERAL_SERVERINFO);
                SetFocus(txtSerialNo);
                return false;
            }

            if (!MyValidationHelper.IsValid(tvMargineRePledge, this))
                return false;

            if (!MyValidationHelper.IsValid(this))
                return false;

            return true;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Appends one line to a daily file in the application base directory, named logName +
        /// dd-MM-yyyy + .txt (for example BOLOG_ followed by the day's date). FileShare.ReadWrite
        /// lets other writers keep the same file open.
        /// </summary>
        private void WriteLogger(string msg, string logName, string detail)
        {
            // The detail argument is written after the "suid" label, after the date and time.
            string MsgToWrite = msg + "     Date : " + DateTime.Today.ToString("yyyy-MM-dd") + "     Time : " + DateTime.Now.ToString("HH:mm:ss") + "     suid : " + detail;
            using (var swLog = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"\" + logName + DateTime.Today.ToString("dd-MM-yyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                swLog.WriteLine(MsgToWrite);
                swLog.Close();
            }
        }
        /// <summary>
        /// Builds the upload file name as yyyyMMddHHmmss, an underscore, a GUID and ".xml". It
        /// stores the name in _suid and returns it.
        /// </summary>
        private string GetFileName()
        {
            // The GUID keeps every name distinct.
            _suid = String.Format("{0}_{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".xml");
            return _suid;
        }

        /// <summary>
        /// First load. It asks for help data with sequence 0 and the HelpLoad option, tagged
        /// Initial/FormLoad, so the reply fills the combo lists and the sequence help list and then
        /// opens the help.
        /// </summary>
        private void Initial()
        {
            IsLoading = true;
            // Attached just before the request; the handler detaches itself when the reply
            // arrives.
            _Transactions.GetMargineRePledgeDetailsCompleted += new EventHandler<GetMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMargineRePledgeDetailsCompleted);
            _HelpInput = new MargineRePledgeParam { NFirmNumber = cboDPID.SelectedFirmNumber, NSequenceNo = 0, ICoption = Converters.HelpLoad, WindowType = CurrWindowType.ToString() };

            _MessageType = Converters.FormLoad;
            _whichCall = Converters.Initial;
            _Transactions.GetMargineRePledgeDetailsAsync(_HelpInput, null);
        }

        /// <summary>
        /// Opens the sequence help. Clearing m_lstSRHelp forces the serial help to be fetched again
        /// for whichever sequence is picked next.
        /// </summary>
        private void LoadHelp()
        {
            m_lstSRHelp = null;
            SearchPanel.Initialize(SRNOHelpList);
            SearchPanel.grid.Width = 500;
            SearchPanel.FocussedFieldName = "NMPSEQUENCENO";
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Opens the serial help. The routing pair must be SerialReq/NosToCase2 so that
        /// SearchPanel_RowSearchedClicked treats the picked row as a serial.
        /// </summary>
        private void LoadSRNOHelp()
        {
            SearchPanel.Initialize(m_lstSRHelp);
            SearchPanel.grid.Width = 500;
            SearchPanel.FocussedFieldName = "NSERIALNO";
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Rebuilds _HelpInput for a save. NSequenceNo is parsed from the sequence box text, and
        /// CFilename carries 32 pipe-prefixed fields whose meaning depends only on their position.
        /// </summary>
        private MargineRePledgeParam GenerateParams()
        {
            _HelpInput = new MargineRePledgeParam { NFirmNumber = cboDPID.SelectedFirmNumber };
            _HelpInput.WindowType = CurrWindowType.ToString();
            _HelpInput.NSequenceNo = Convert.ToInt64(txtSequenceNo.Text);

            // Inserting or moving any argument shifts every later field. Field 20 is the
            // subtransaction number: a Pledged row with 3 grid rows sends 4, while a ReversePledge
            // row sends its own NUNPLEDGESUBTRANSACTION. Security type BEQ maps to CSH6 and
            // anything else to sSecurity. Fields 5 and 19 are yyyy-MM-dd, while fields 28 and 29
            // use the default DateTime text of the current culture.
            _HelpInput.CFilename = string.Format("|{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}|{14}|{15}|{16}|{17}|{18}|{19}|{20}|{21}|{22}|{23}|{24}|{25}|{26}|{27}|{28}|{29}|{30}|{31}"
                , Extensions.GetCurrentFormState(crudTransaction), cboDPID.SelectedFirmNumber
                , this.Data.NSERIALNO, this.Data.NMPSEQUENCENO, this.Data.NPLEDGESUBTRAN
                , this.Data.DTRANSACTIONDATE.ToString("yyyy-MM-dd"), this.Data.CPLEDGECODE, this.Data.CPLEDGESUBCODE
                , _MargineRePledgeDetailsSC.CPLEDGEEBOID, this.Data.CPLEDGEEBOID, _MargineRePledgeDetailsSC.CISINCODE
                , this.Data.NUNPLEDGEQUANTITY, this.Data.CSECURITYTYPE == "BEQ" ? "CSH6" : "sSecurity"
                , this.Data.CAGREEMENTNO, User.Current.LoginName, Converters.txtCUserCode, Converters.poaReversal, 0, this.Data.NUNPLEDGEVALUE
                , this.Data.DDATEOFRECEIPT.ToString("yyyy-MM-dd")
                , (this.Data.CPLEDGESTATUS == Status.Pledged ? (MargineRpledgeData.Count + 1) : this.Data.NUNPLEDGESUBTRANSACTION)
                , this.Data.NCCID, this.Data.CUCC, this.Data.CCMID, this.Data.CTMID, this.Data.CEXCHNGEID, this.Data.CSEGMENTCODE
                , _MargineRePledgeDetailsSC.CENTITY
                , this.Data.DPLEDGEEXECDATE, this.Data.DPLEDGEEXPDATE, _MargineRePledgeDetailsSC.CREASONCODE, "");

            return _HelpInput;

        }

        /// <summary>
        /// Toggles edit mode. The sequence box gets the opposite of the flag, every MySearch
        /// control and the UCC lookup boxes follow the flag, and the quantity box is set disabled
        /// in both cases.
        /// </summary>
        private void ControlsEnability(bool blnEnable)
        {
            txtSequenceNo.IsEnabled = !blnEnable;
            MyControlManager.IsEnabled(this, "MySearch", blnEnable);
            txtMRePledgeQty.IsEnabled = false;
            txtNexchange.IsEnabled = blnEnable;
            txtNCCID.IsEnabled = blnEnable;
            txtNUCC.IsEnabled = blnEnable;
            txtNCMID.IsEnabled = blnEnable;
            txtTMID.IsEnabled = blnEnable;
        }

        /// <summary>
        /// The identity is used both as the panel's identity and as its focused field;
        /// SearchPanel_RowSearchedClicked switches on that identity when a row is picked.
        /// </summary>
        private void ShowUCCHelp(object list, string identity)
        {
            SearchPanel.Initialize(list, identity);
            SearchPanel.grid.Width = 500;
            SearchPanel.FocussedFieldName = identity;
            SearchPanel.ShowSearchPanel();
        }
        #endregion
        #region Class Data

        /// <summary>
        /// Binds Data to the grid row that becomes current. In View state it stops after that.
        /// Otherwise editing is enabled only for a Pledged row while adding or a ReversePledge row
        /// while updating, and disabled for the crossed cases.
        /// </summary>
        private void DgvMargineRePledge_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                if (crudTransaction.CurrFormState == FormStates.View)
                {
                    this.Data = e.NewItem as MargineRePledgeSC;
                    // NAVLQTYVAL holds a copy of the row's available quantity.
                    this.Data.NAVLQTYVAL = this.Data.NAVAILABLEQTY;
                    return;
                }
                else
                {
                    MargineRePledgeSC current = e.NewItem as MargineRePledgeSC;
                    this.Data = current;
                    this.Data.NAVLQTYVAL = this.Data.NAVAILABLEQTY;

                    if ((crudTransaction.CurrFormState == FormStates.AddingNew && current.CPLEDGESTATUS == Status.Pledged) || (crudTransaction.CurrFormState == FormStates.UpdatingPrevious && current.CPLEDGESTATUS == Status.ReversePledge))
                        ControlsEnability(true);
                    else if ((crudTransaction.CurrFormState == FormStates.AddingNew && current.CPLEDGESTATUS == Status.ReversePledge) || (crudTransaction.CurrFormState == FormStates.UpdatingPrevious && current.CPLEDGESTATUS == Status.Pledged))
                        ControlsEnability(false);

                }
                // A row with neither code set receives the default type and subcode, and
                // IsFromDecRemeter is set true. A row that already has codes sets it false, so a
                // later type change keeps its subcode.
                if (string.IsNullOrWhiteSpace(this.Data.CPLEDGECODE) && string.IsNullOrWhiteSpace(this.Data.CPLEDGESUBCODE))
                {
                    IsFromDecRemeter = true;
                    this.Data.CPLEDGECODE = cboTypeList == null ? null : cboTypeList.Where(list => list.CPLEDGECODE == Converters.PoaTrasctionPledge).FirstOrDefault().CPLEDGECODE;
                    this.Data.CPLEDGESUBCODE = cboSubTypeList.Where(list => list.CPLEDGESUBCODE == "229").FirstOrDefault().CPLEDGESUBCODE;
                }
                else
                {
                    IsFromDecRemeter = false;
                }

            }
        }

        /// <summary>
        /// When the pledgee BO ID box loses focus with a value in it, the field is marked valid and
        /// the BO name is requested. The reply either fills cpledgeename or shows an alert and
        /// refocuses the box.
        /// </summary>
        private void TxtPledgeeBOID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    // Attached per call and detached in _Transaction_GetBONameCompleted.
                    _Transactions.GetBONameCompleted += new EventHandler<GetBONameCompletedEventArgs>(_Transaction_GetBONameCompleted);
                    _Transactions.GetBONameAsync(cboDPID.SelectedFirmNumber, Convert.ToString(e.Value), null);
                }
            }

        }

        /// <summary>
        /// Ignored in View state. Otherwise the subtype combo is narrowed to subtypes whose
        /// CPLEDGECODE matches the chosen type, and the type code is written into Data.
        /// </summary>
        private void CboType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboType.SelectedItem is MarginePledgeTypeSC)
                if (crudTransaction.CurrFormState != FormStates.View)
                {
                    var marginePledgeType = cboType.SelectedItem as MarginePledgeTypeSC;
                    cboSubType.ItemsSource = cboSubTypeList.Where(list => list.CPLEDGECODE == marginePledgeType.CPLEDGECODE).ToList();
                    // Only for new or code-less rows does the default subcode replace whatever was
                    // selected before.
                    if (IsFromDecRemeter) //ADD THIS BOOLEAN FOR PROPER DEFAULT APPLYING
                    {
                        cboSubType.SelectedItem = cboSubTypeList.Where(list => list.CPLEDGESUBCODE == "229").FirstOrDefault();
                        this.Data.CPLEDGESUBCODE = cboSubTypeList.Where(list => list.CPLEDGESUBCODE == "229").Select(list => list.CPLEDGESUBCODE).FirstOrDefault();
                    }
                    this.Data.CPLEDGECODE = marginePledgeType.CPLEDGECODE;
                }
        }

        /// <summary>
        /// Active only while adding or updating, and an empty value is skipped. A date before the
        /// pledge date is invalid. On lost focus or value change, a bound transaction date after
        /// the expiry date raises a message whose close is handled by OkClicked.
        /// </summary>
        private void DtpDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (crudTransaction != null)
            {
                if (crudTransaction.CurrFormState == FormStates.UpdatingPrevious || crudTransaction.CurrFormState == FormStates.AddingNew)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value))) { return; }
                    // Example: with the pledge made on day 10, a transaction dated day 9 fails
                    // here and day 10 passes.
                    if (Convert.ToDateTime(e.Value).Date < _MargineRePledgeDetailsSC.DDATEOFPLEDGE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Date should be greater than pledge date";
                    }
                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                    {
                        if (this.Data.DTRANSACTIONDATE.Date > _MargineRePledgeDetailsSC.DPLEDGEEXPDATE.Date)
                        {
                            _okClickedHandler = new EventHandler(OkClicked);
                            MyMessageHelper.Closed += _okClickedHandler;
                            MyMessageBox msgBox = MyMessageHelper.ShowMessage("Date should be lesser than or equal to date of expiry", LdMessageType.IsInformation);
                        }
                    }
                    else if (Convert.ToDateTime(e.Value).Date >= _MargineRePledgeDetailsSC.DDATEOFPLEDGE)
                    { e.IsValid = true; }
                }
            }
        }

        /// <summary>
        /// The handler is detached first so it runs only once, for the message box that attached
        /// it. Focus moves to the receipt date only when the dialog result is true.
        /// </summary>
        private void OkClicked(object sender, EventArgs e)
        {
            MyMessageHelper.Closed -= _okClickedHandler;
            _okClickedHandler = null;
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
                SetFocus(dtpReceipt);
        }

        /// <summary>
        /// On lost focus with a value, asks the helpers service for the earliest allowed receipt
        /// date, based on the transaction date with 7 as the day count and the POA module code.
        /// </summary>
        private void DtpReceipt_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    IsLoading = true;
                    _Helpers.GetValidDateCompleted += new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                    _Helpers.GetValidDateAsync(cboDPID.SelectedFirmNumber, Data.DTRANSACTIONDATE,
                    7, "POA", User.Current, null);
                }
            }

        }

        /// <summary>
        /// Detaches itself, then takes the 11 characters after the first colon of the result as the
        /// cutoff date. A receipt date earlier than the cutoff shows an alert but is not marked
        /// invalid.
        /// </summary>
        void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            IsLoading = false;
            _Helpers.GetValidDateCompleted -= new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
            }
            else
            {
                string ssss = e.Result;
                DateTime dtLastMonthDate = Convert.ToDateTime(ssss.Substring(ssss.IndexOf(':') + 1, 11));

                if (this.Data.DDATEOFRECEIPT.Date < dtLastMonthDate)
                {
                    MyMessageBox msgBox = MyMessageHelper.ShowAlertMessage("Date of receipt back is restricted for : 7 Days", null);
                }

            }

        }

        private void CboSubType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var marginePledgeSubType = cboSubType.SelectedItem as MarginePledgeSubTypeSC;
        }

        /// <summary>
        /// With a value present, on lost focus or value change, this tags the request
        /// SeqReq/FormLoad and fetches the pledge header for the typed sequence. An empty value
        /// clears Data and the grid.
        /// </summary>
        private void txtSequenceNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                {
                    Int64 sequenceNo = Convert.ToInt64(e.Value);
                    _whichCall = Converters.SeqReq;
                    _MessageType = Converters.FormLoad;
                    // The request goes out only when the last edit recorded different old and new
                    // values. Before any edit both are 0, so no request is made.
                    if (_Sequence != _newSequence)
                    {
                        IsLoading = true;
                        _Transactions.GetMargineRePledgeDetailsCompleted += new EventHandler<GetMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMargineRePledgeDetailsCompleted);
                        MargineRePledgeParam param = new MargineRePledgeParam { NFirmNumber = cboDPID.SelectedFirmNumber, NSequenceNo = sequenceNo,
                            Nserialno = 0, ICoption = Converters.FormLoad, WindowType = CurrWindowType.ToString() };
                        _Transactions.GetMargineRePledgeDetailsAsync(param, null);
                        // The header is reset straight after the asynchronous call. The reply
                        // arrives later and replaces it, so the header stays empty until then.
                        _MargineRePledgeDetailsSC = new MargineRePledgeDetailsSC();
                    }
                }
            }
            else
            {
                this.Data = new MargineRePledgeSC();
                if (dgvMargineRePledge != null)
                {
                    MargineRpledgeData = new ObservableCollection<MargineRePledgeSC>();
                    MargineRPledgeDetails = new List<MargineRePledgeSC>();
                }
            }
        }

        /// <summary>
        /// Fetches the rows for the typed serial under the sequence held in _newSequence, tagged
        /// SrNoReq/FormLoad. Unlike the sequence validator, it does not check whether the value
        /// changed. An empty value clears Data and the grid.
        /// </summary>
        private void txtSerialNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                {
                    Int32 serialNo = Convert.ToInt32(e.Value);
                    _whichCall = Converters.SrNoReq;
                    _MessageType = Converters.FormLoad;
                    IsLoading = true;
                    _Transactions.GetMargineRePledgeDetailsCompleted += new EventHandler<GetMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMargineRePledgeDetailsCompleted);
                    MargineRePledgeParam param = new MargineRePledgeParam { NFirmNumber = cboDPID.SelectedFirmNumber, NSequenceNo = _newSequence, Nserialno = Convert.ToInt64(e.Value), ICoption = Converters.FormLoad, WindowType = CurrWindowType.ToString() };
                    _Transactions.GetMargineRePledgeDetailsAsync(param, null);
                    _MargineRePledgeDetailsSC = new MargineRePledgeDetailsSC();
                }
            }
            else
            {
                this.Data = new MargineRePledgeSC();
                if (dgvMargineRePledge != null)
                {
                    MargineRpledgeData = new ObservableCollection<MargineRePledgeSC>();
                    MargineRPledgeDetails = new List<MargineRePledgeSC>();
                }
            }
        }

        /// <summary>
        /// Opens the sequence help, reusing SRNOHelpList when it already has rows. Otherwise it
        /// fetches the list tagged YesToCASE1/HelpLoad, and the reply opens the help.
        /// </summary>
        private void txtSequenceNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            MargineRePledgeParam temp = new MargineRePledgeParam { NFirmNumber = cboDPID.SelectedFirmNumber, NSequenceNo = 0, ICoption = Converters.HelpLoad, WindowType = CurrWindowType.ToString() };

            // Clearing keyboard focus here keeps the box's lost-focus validation from running
            // while the help is shown.
            Keyboard.ClearFocus();

            if (SRNOHelpList == null || SRNOHelpList.Count == 0)
            {

                _MessageType = temp.ICoption;
                _whichCall = Converters.YesToCASE1;
                IsLoading = true;
                _Transactions.GetMargineRePledgeDetailsCompleted += new EventHandler<GetMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMargineRePledgeDetailsCompleted);
                _Transactions.GetMargineRePledgeDetailsAsync(temp, null);
            }
            else
            {
                // HelpLoad makes a row picked in the panel count as a sequence choice.
                _MessageType = temp.ICoption;
                LoadHelp();
            }
        }

        /// <summary>
        /// Opens the serial help for the sequence number in the box, reusing m_lstSRHelp when it
        /// has rows. LoadHelp clears that list, so any cached list belongs to the sequence picked
        /// last.
        /// </summary>
        private void txtSerialNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The sequence number is parsed from the box text for this request.
            MargineRePledgeParam temp = new MargineRePledgeParam { NFirmNumber = cboDPID.SelectedFirmNumber, NSequenceNo = Convert.ToInt64(txtSequenceNo.Text), ICoption = Converters.SerialReq, WindowType = CurrWindowType.ToString() };

            Keyboard.ClearFocus();

            if (m_lstSRHelp == null || m_lstSRHelp.Count == 0)
            {
                _MessageType = temp.ICoption;
                _whichCall = Converters.NosToCase2;
                IsLoading = true;
                _Transactions.GetMargineRePledgeDetailsCompleted += new EventHandler<GetMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMargineRePledgeDetailsCompleted);
                _Transactions.GetMargineRePledgeDetailsAsync(temp, null);
            }
            else
            {
                _MessageType = temp.ICoption;
                _whichCall = Converters.NosToCase2;
                LoadSRNOHelp();
            }
        }

        /// <summary>
        /// Routes a search-panel pick by identity. The five UCC identities write the chosen value
        /// into Data and the matching box, then return. Any other pick is a sequence or serial help
        /// row, told apart by the routing pair.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "CSEGMENT")
            {
                if (e.GridSelectedItem != null)
                {
                    UCCSEGMENT item = (UCCSEGMENT)e.GridSelectedItem;
                    this.Data.CSEGMENTCODE = item.CSEGMENTCODE;
                    // The segment code is shown in txtNUCC, the box that performs segment lookups.
                    txtNUCC.Text = this.Data.CSEGMENTCODE;

                }
              
                return;
            }

            if (Convert.ToString(e.Identity) == "CEXCHANGEDID")
            {
                if (e.GridSelectedItem != null)
                {
                    UCCCEXCH item = (UCCCEXCH)e.GridSelectedItem;
                    // Both exchange properties are set; CEXCHNGEID is the one that GenerateParams
                    // and the clearing-house, CM and TM lookups read. This path does not clear the
                    // CM and TM IDs the way txtNexchange_NEW does.
                    this.Data.CEXCHANGEDID = item.CEXCHANGEID;
                    this.Data.CEXCHNGEID = item.CEXCHANGEID;
                }

                return;
            }

            if (Convert.ToString(e.Identity) == "NCLEARINGHOUSEID")
            {
                if (e.GridSelectedItem != null)
                {
                    UCCCCCID item = (UCCCCCID)e.GridSelectedItem;
                    this.Data.NCCID = item.nclearinghouseid;
                    txtNCCID.Text = this.Data.NCCID.ToString();
                }

                return;
            }

            if (Convert.ToString(e.Identity) == "CCMID")
            {
                if (e.GridSelectedItem != null)
                {
                    UCCCMID item = (UCCCMID)e.GridSelectedItem;
                    this.Data.CCMID = item.CCMID;
                    txtNCMID.Text = this.Data.CCMID;
                }


                return;
            }

            if (Convert.ToString(e.Identity) == "CTMID")
            {
                if (e.GridSelectedItem != null)
                {
                    UCCTMID item = (UCCTMID)e.GridSelectedItem;
                    this.Data.CTMID = item.CTMID;
                    txtTMID.Text = this.Data.CTMID;
                }

                return;
            }


                if (e.GridSelectedItem != null)
            {
                // A serial pick sets the serial and refocuses its box, so leaving the box runs
                // txtSerialNo_Validate and loads that serial's rows.
                if (_MessageType == Converters.SerialReq && _whichCall == Converters.NosToCase2)
                {
                    MarginePledgeSRNOHelpSC vT = e.GridSelectedItem as MarginePledgeSRNOHelpSC;
                    this.Data.NSERIALNO = vT.NSERIALNO;
                    txtSerialNo.Text = this.Data.NSERIALNO.ToString();
                    SetFocus(txtSerialNo);
                }
                else
                {
                    // A sequence pick stores NMPSEQUENCENO, which the SrNoReq reply later checks
                    // against SRNOHelpList.
                    MargineRePledgeHelpSC plg = e.GridSelectedItem as MargineRePledgeHelpSC;
                    if (plg != null)
                    {
                        this.Data.NMPSEQUENCENO = plg.NPLEDGESEQUENCENO;
                    }

                    SetFocus(txtSequenceNo);
                }
            }
        }

        /// <summary>
        /// Checks the entered quantity against the limit for the row's status, then recomputes the
        /// available quantity, the total unpledged quantity and the value. A rejected entry
        /// restores the old quantity and shows dblNewQty in the box.
        /// </summary>
        private void txtMRePledgeQty_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                Double enteredQty = Convert.ToDouble(e.Value);
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                {
                    // && binds tighter than ||, so this reads as (Pledged and over dblNewQty) or
                    // (ReversePledge and over dblNewQty + oldValue). With dblNewQty null, the
                    // lifted comparisons are false.
                    if ((enteredQty > dblNewQty) && (this.Data.CPLEDGESTATUS == Status.Pledged) || (enteredQty > (dblNewQty + oldValue)) && (this.Data.CPLEDGESTATUS == Status.ReversePledge))
                    {
                        ShowInformation(Messages.CannotPledge);
                        this.Data.NUNPLEDGEQUANTITY = oldValue;
                        txtMRePledgeQty.Text = Convert.ToString(dblNewQty);
                    }
                    else
                    {

                        // Example: with 100 available and 30 unpledged, a new Pledged row entering
                        // 40 gives available 60 and total 70. A ReversePledge row with old 10
                        // entering 25 gives available 85 and total 45.
                        oldValue = this.Data.CPLEDGESTATUS == Status.Pledged ? 0 : oldValue;
                        this.Data.NAVAILABLEQTY = (dblNewQty + oldValue) - enteredQty;

                        this.Data.NTOTUNPLEDGEQUANTITY = _UnplQty - oldValue + enteredQty;
                        txtMRePledgeQty.Text = Convert.ToString(this.Data.NAVAILABLEQTY);

                    }

                    // Both branches compute the value the same way: the entered quantity times the
                    // header's closing rate.
                    if (this.Data.CPLEDGESTATUS == Status.Pledged)
                        this.Data.NUNPLEDGEVALUE = enteredQty * _MargineRePledgeDetailsSC.nclosingrate;
                    else
                        this.Data.NUNPLEDGEVALUE = enteredQty * _MargineRePledgeDetailsSC.nclosingrate;
                }
            }
        }

        /// <summary>
        /// Records the old and new sequence values for txtSequenceNo_Validate. Convert.ToInt64
        /// turns a null value into 0.
        /// </summary>
        private void txtSequenceNo_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            _Sequence = Convert.ToInt64(e.OldValue);
            _newSequence = Convert.ToInt64(e.NewValue);
        }

        #region Other Data
        /// <summary>
        /// Shared lost-focus validator for the five UCC boxes. Each box sends its own COPTION with
        /// CCALLFROM set to its identity, so the reply applies the first match directly instead of
        /// opening help. The clearing-house, CM and TM lookups also pass the current exchange ID.
        /// </summary>
        private void OtherData_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    Control lookupBox = (Control)sender;
                    if ((sender as Control).Name == "txtNUCC")
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            _UCCParam = new UCCPARAMSC { COPTION = "UCC", CCHKDATA = e.Value.ToString(), CCALLFROM = "CSEGMENT" };
                            _Helpers.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                            _Helpers.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCParam, null);
                        }
                    }
                    if (lookupBox.Name == "txtNexchange")
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            String editvalue_excg = Convert.ToString(e.Value);
                            // The typed exchange goes into both COLDVALUE and CNEWVALUE;
                            // txtNexchange_NEW compares CNEWVALUE with oldSegment.
                            _UCCParam = new UCCPARAMSC { COPTION = "EXCH", CCHKDATA = editvalue_excg, CCALLFROM = "CEXCHANGEDID", COLDVALUE = e.Value.ToString(), CNEWVALUE = e.Value.ToString() };
                            _Helpers.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                            _Helpers.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCParam, null);
                        }
                    }
                    if (lookupBox.Name == "txtNCCID")
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            _UCCParam = new UCCPARAMSC { COPTION = "CLC", CCHKDATA = e.Value.ToString(), CCALLFROM = "NCLEARINGHOUSEID", CEXCHANGEDID = this.Data.CEXCHNGEID };
                            _Helpers.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                            _Helpers.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCParam, null);
                        }
                    }
                    if (lookupBox.Name == "txtNCMID")
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            string excg = this.Data.CEXCHNGEID;
                            _UCCParam = new UCCPARAMSC { COPTION = "CMD", CCHKDATA = e.Value.ToString(), CCALLFROM = "CCMID", CEXCHANGEDID = excg };
                            _Helpers.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                            _Helpers.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCParam, null);
                        }
                    }
                    if (lookupBox.Name == "txtTMID")
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            String excd = this.Data.CEXCHNGEID;
                            _UCCParam = new UCCPARAMSC { COPTION = "TM", CCHKDATA = e.Value.ToString(), CCALLFROM = "CTMID", CEXCHANGEDID = excd.Trim() };
                            _Helpers.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                            _Helpers.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCParam, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Search-button variant of the UCC lookups. CCALLFROM is NEW, so the reply opens the
        /// search panel instead of applying a match. Segment and exchange searches run even with an
        /// empty box, while the other three need a value.
        /// </summary>
        private void OtherData_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            Control lookupBox = (Control)sender;

            if ((sender as Control).Name == "txtNUCC")
            {

                _UCCParam = new UCCPARAMSC { COPTION = "UCC", CCHKDATA = Convert.ToString(e.Value), CCALLFROM = "NEW", CNEWVALUE = null };
                _Helpers.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                _Helpers.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCParam, null);
            }
            if (lookupBox.Name == "txtNexchange")
            {

                _Helpers.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                String editvalue_excg = Convert.ToString(e.Value);
                _UCCParam = new UCCPARAMSC { COPTION = "EXCH", CCHKDATA = editvalue_excg, CCALLFROM = "NEW", COLDVALUE = "NEW", CNEWVALUE = null };
                _Helpers.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCParam, null);
            }
            if (lookupBox.Name == "txtNCCID")
            {

                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    _Helpers.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    _UCCParam = new UCCPARAMSC { COPTION = "CLC", CCHKDATA = e.Value.ToString(), CCALLFROM = "NEW", CNEWVALUE = null, CEXCHANGEDID = this.Data.CEXCHNGEID };
                    _Helpers.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCParam, null);
                }
            }
            if (lookupBox.Name == "txtNCMID")
            {

                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string excg = this.Data.CEXCHNGEID;
                    _UCCParam = new UCCPARAMSC { COPTION = "CMD", CCHKDATA = e.Value.ToString(), CCALLFROM = "NEW", CNEWVALUE = null, CEXCHANGEDID = excg.Trim() };
                    _Helpers.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    _Helpers.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCParam, null);
                }
            }
            if (lookupBox.Name == "txtTMID")
            {

                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {

                    string excd = this.Data.CEXCHNGEID;
                    _UCCParam = new UCCPARAMSC { COPTION = "TM", CCHKDATA = e.Value.ToString(), CCALLFROM = "NEW", CEXCHANGEDID = excd.Trim() };
                    _Helpers.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    _Helpers.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCParam, null);
                }

            }
        }
        /// <summary>
        /// Applies a segment match, or an empty code when there is none. The outer null check
        /// governs the whole if/else, so nothing changes while CSEGMENTCODE is null.
        /// </summary>
        private void txtNUCC_NEW(UCCSEGMENT item)
        {
            if (this.Data.CSEGMENTCODE != null)
                if (item != null)
                {
                    this.Data.CSEGMENTCODE = item.CSEGMENTCODE;
                }
                else
                {
                    this.Data.CSEGMENTCODE = "";
                }
        }
        /// <summary>
        /// Runs only while CEXCHNGEID is not null. A match sets the exchange, and for a typed
        /// lookup a value different from oldSegment clears the CM and TM IDs. No match sets the
        /// exchange to NEW, the clearing house to 0, and blanks CM and TM.
        /// </summary>
        private void txtNexchange_NEW(UCCCEXCH uccExchange, UCCPARAMSC plc)
        {

            if (this.Data.CEXCHNGEID != null)
            {
                if (uccExchange != null)
                {

                    this.Data.CEXCHNGEID = uccExchange.CEXCHANGEID;
                    if (plc.CCALLFROM == "CEXCHANGEDID")
                    {
                        // Example: oldSegment holds A and B is typed and found, so CM and TM are
                        // cleared and oldSegment becomes B. Validating B again leaves them alone.
                        if (this.oldSegment != plc.CNEWVALUE)
                        {
                            this.Data.CCMID = "";
                            this.Data.CTMID = "";
                            this.oldSegment = plc.CNEWVALUE;
                        }
                    }
                }
                else
                {
                    this.Data.CEXCHNGEID = "NEW";
                    this.Data.NCCID = 0;
                    this.Data.CCMID = "";
                    this.Data.CTMID = "";
                    oldSegment = "NEW";
                }

            }
        }


        /// <summary>
        /// Sets the clearing-house ID from the match, or 0 when there is none. Unlike the other
        /// apply methods it has no null guard on the current value.
        /// </summary>
        private void txtNCCID_NEW(UCCCCCID uccClearingHouse, UCCPARAMSC plc)
        {
            if (uccClearingHouse != null)
            {
                this.Data.NCCID = uccClearingHouse.nclearinghouseid;
            }
            else
            {
                this.Data.NCCID = 0;
            }

        }
        /// <summary>
        /// Sets the CM ID from the match, or null when there is none. Nothing changes while CCMID
        /// is already null.
        /// </summary>
        private void txtNCMID_NEW(UCCCMID item)
        {
            if (this.Data.CCMID != null)
                if (item != null)
                {
                    this.Data.CCMID = item.CCMID;
                }
                else
                {
                    string est = null;
                    this.Data.CCMID = est;
                }
        }
        /// <summary>
        /// Sets the TM ID from the match, or an empty string when there is none. Nothing changes
        /// while CTMID is null.
        /// </summary>
        private void txtTMID_NEW(UCCTMID item)
        {
            if (this.Data.CTMID != null)
                if (item != null)
                {
                    this.Data.CTMID = item.CTMID;
                }
                else
                {
                    this.Data.CTMID = "";
                }

        }
        #endregion

        /// <summary>
        /// Shared reply handler for every details request. It detaches itself first, since each
        /// request attaches it again. Each block below is a separate if keyed on the routing pair,
        /// so only the block matching the request that set the pair does its work.
        /// </summary>
        private void _TransactionsSrvClient_GetMargineRePledgeDetailsCompleted(object sender, GetMargineRePledgeDetailsCompletedEventArgs e)
        {
            _Transactions.GetMargineRePledgeDetailsCompleted -= new EventHandler<GetMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMargineRePledgeDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            else
            {
                // Every reply comes as a compressed ListContainer, and each block pulls from it
                // the types it needs.
                ListContainer lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if ((_whichCall == Converters.SeqReq && _MessageType == Converters.FormLoad))
                {
                    IsLoading = false;
                    // SeqReq returns only the pledge header. No header means the sequence was not
                    // found, and the cached sequence help is offered instead when there is one.
                    _MargineRePledgeDetailsSC = lstContainer.GetSourceOfType<MargineRePledgeDetailsSC>(0);
                    if (_MargineRePledgeDetailsSC == null)
                    {
                        if (SRNOHelpList != null && SRNOHelpList.Count > 0)
                            LoadHelp();
                        else
                            ShowInformation(Messages.NoData);
                    }
                }
                if (_whichCall == Converters.Initial && _MessageType == Converters.FormLoad)
                {
                    IsLoading = false;
                    // The initial load fills the sequence help list and the combo lists, then
                    // opens the sequence help straight away.
                    SRNOHelpList = lstContainer.GetSourceOfType<List<MargineRePledgeHelpSC>>(0);
                    cboSubTypeList = lstContainer.GetSourceOfType<List<MarginePledgeSubTypeSC>>(0);
                    cboTypeList = lstContainer.GetSourceOfType<List<MarginePledgeTypeSC>>(0);
                    cboType.ItemsSource = cboTypeList;
                    cboSubType.ItemsSource = cboSubTypeList;

                    if (SRNOHelpList != null && SRNOHelpList.Count > 0)
                        LoadHelp();
                    else
                        ShowInformation(Messages.NoData);
                }
                if (_whichCall == Converters.YesToCASE1 && _MessageType == Converters.HelpLoad)
                {
                    IsLoading = false;
                    // Same as the initial load, but started by the sequence search button.
                    SRNOHelpList = lstContainer.GetSourceOfType<List<MargineRePledgeHelpSC>>(0);
                    cboSubTypeList = lstContainer.GetSourceOfType<List<MarginePledgeSubTypeSC>>(0);
                    cboTypeList = lstContainer.GetSourceOfType<List<MarginePledgeTypeSC>>(0);
                    cboType.ItemsSource = cboTypeList;
                    cboSubType.ItemsSource = cboSubTypeList;

                    if (SRNOHelpList != null && SRNOHelpList.Count > 0)
                        LoadHelp();
                    else
                        ShowInformation(Messages.NoData);
                }
                if (_whichCall == Converters.NosToCase2 && _MessageType == Converters.SerialReq)
                {
                    IsLoading = false;
                    // Serial help for the current sequence; it is opened only when rows came back.
                    m_lstSRHelp = lstContainer.GetSourceOfType<List<MarginePledgeSRNOHelpSC>>(0);
                    if (m_lstSRHelp != null && m_lstSRHelp.Count > 0)
                        LoadSRNOHelp();
                    else
                        ShowInformation(Messages.NoData);
                }
                if (_whichCall == Converters.SrNoReq && _MessageType == Converters.FormLoad)
                {
                    // SrNoReq returns the serial's rows. It continues only when the sequence in
                    // Data appears in SRNOHelpList, and otherwise zeroes that sequence and reports
                    // a wrong sequence number.
                    MargineRPledgeDetails = lstContainer.GetSourceOfType<List<MargineRePledgeSC>>(0);

                    //CHECK NMPSEQUENCENO FOR REQUESTED SR.NO.
                    bool blnContinue1 = false;
                    if (SRNOHelpList != null)
                        blnContinue1 = SRNOHelpList.Any(list => list.NPLEDGESEQUENCENO == this.Data.NMPSEQUENCENO);

                    if (blnContinue1)
                    {
                        _MargineRePledgeDetailsSC = lstContainer.GetSourceOfType<MargineRePledgeDetailsSC>(0);
                        cboSubTypeList = lstContainer.GetSourceOfType<List<MarginePledgeSubTypeSC>>(0);
                        cboTypeList = lstContainer.GetSourceOfType<List<MarginePledgeTypeSC>>(0);
                        cboType.ItemsSource = cboTypeList;
                        cboSubType.ItemsSource = cboSubTypeList;
                        // The rows go into the grid with Add and Delete off until the checks below
                        // decide which one applies.
                        MargineRpledgeData = MargineRPledgeDetails.ToObservableCollection<MargineRePledgeSC>();
                        crudTransaction.SetEnable(ButtonType.Add, false);
                        crudTransaction.SetEnable(ButtonType.Delete, false);
                        if (MargineRpledgeData.Count > 0)
                        {
                            // Existing rows from another sequence are rejected. The grid and the
                            // serial box are cleared, and Data keeps only the header's sequence so
                            // another serial can be tried.
                            if (MargineRpledgeData.FirstOrDefault().NMPSEQUENCENO != _MargineRePledgeDetailsSC.NPLEDGESEQUENCENO)
                            {
                                ShowInformation("Please request for new requisition");
                                MargineRpledgeData = null;
                                txtSerialNo.Text = "";
                                this.Data = new MargineRePledgeSC();
                                this.Data.NMPSEQUENCENO = _MargineRePledgeDetailsSC.NPLEDGESEQUENCENO;
                                SetFocus(txtSerialNo);
                                return;
                            }
                            else
                            {
                                // Existing rows of this sequence may be deleted, while Add stays
                                // off. The header takes its serial from the box text.
                                crudTransaction.SetEnable(ButtonType.Delete, true);
                                _MargineRePledgeDetailsSC.NSERIALNO = Convert.ToInt64(txtSerialNo.Text);
                            }
                        }
                        else
                        {
                            // With no rows yet, Add is enabled and Data becomes a fresh row
                            // carrying the header's sequence and serial.
                            _MargineRePledgeDetailsSC.NSERIALNO = Convert.ToInt64(txtSerialNo.Text);
                            crudTransaction.SetEnable(ButtonType.Add, true);
                            this.Data = new MargineRePledgeSC();
                            this.Data.NMPSEQUENCENO = _MargineRePledgeDetailsSC.NPLEDGESEQUENCENO;
                            this.Data.NSERIALNO = _MargineRePledgeDetailsSC.NSERIALNO;
                        }
                        // These cached limits feed txtMRePledgeQty_Validate for the rest of the
                        // session on this serial.
                        dblNewQty = _MargineRePledgeDetailsSC.NAVAILABLEQTY;
                        _UnplQty = _MargineRePledgeDetailsSC.NTOTUNPLEDGEQTY;
                        // Focusing row 0 makes the first grid row the current one.
                        tvMargineRePledge.FocusedRowHandle = 0;
                    }
                    else
                    {
                        this.Data.NMPSEQUENCENO = 0;
                        ShowInformation(Messages.WrongSeqNo);
                    }
                }
            }
        }

        /// <summary>
        /// COMMON CALLBACK EVENT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _TransactionsSrvClient_SaveMargineRePledgeDetailsCompleted(object sender, SaveMargineRePledgeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            else
            {
                ShowSavedSuccessfully(e.Result);

                ControlsEnability(false);
                // The routing tag is set to SrNoReq along with the reset.
                _whichCall = Converters.SrNoReq;
                this.Data = new MargineRePledgeSC();
                MargineRpledgeData = new ObservableCollection<MargineRePledgeSC>();
                _MargineRePledgeDetailsSC = new MargineRePledgeDetailsSC();
                crudTransaction.SetEnable(ButtonType.Delete, false);
                crudTransaction.SetEnable(ButtonType.Add, false);
                crudTransaction.SetEnable(ButtonType.Print, false);
                SetFocus(txtSequenceNo);
            }
        }

        /// <summary>
        /// Detaches itself. A non-empty result becomes the pledgee name; an empty one shows an
        /// alert and refocuses the BO ID box.
        /// </summary>
        void _Transaction_GetBONameCompleted(object sender, GetBONameCompletedEventArgs e)
        {
            IsLoading = false;
            _Transactions.GetBONameCompleted -= new EventHandler<GetBONameCompletedEventArgs>(_Transaction_GetBONameCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            if (!string.IsNullOrWhiteSpace(e.Result))
            {
                this.Data.cpledgeename = e.Result;
                return;
            }
            MyMessageHelper.ShowAlertMessage("Invalid Pledgee BO ID", null);
            SetFocus(txtPledgeeBOID);
        }

        /// <summary>
        /// Shared reply handler for every UCC lookup, branching on COPTION of the last request. In
        /// each branch a null list reports not found and clears the field; a typed lookup applies
        /// the first match or reports it invalid; a search opens the panel keyed by the branch's
        /// identity.
        /// </summary>
        void _HelpersSrvClient_GetUCCListCompleted(object sender, BelmeRa.HelpersRef.GetUCCListCompletedEventArgs e)
        {
            _Helpers.GetUCCListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            if (_UCCParam.COPTION == "UCC")
            {
                mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);
                if (mCurrentCCSEGMENT == null)
                {
                    ShowInformation("No segment found");
                    txtNUCC_NEW(null);
                    SetFocus(txtNUCC);
                }
                else if (_UCCParam.CCALLFROM == "CSEGMENT")
                {
                    if (mCurrentCCSEGMENT.Count > 0)
                        txtNUCC_NEW(mCurrentCCSEGMENT.FirstOrDefault());
                    else
                    {
                        ShowInformation("Invalid segment");
                        txtNUCC_NEW(null);
                        SetFocus(txtNUCC);
                    }
                }
                else
                    ShowUCCHelp(mCurrentCCSEGMENT, "CSEGMENT");
            }

            // When no exchange is found, txtNexchange_NEW also resets the clearing house, CM and
            // TM, because they depend on the exchange.
            if (_UCCParam.COPTION == "EXCH")
            {
                mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result);
                if (mCurrentCCCEXCHSC == null)
                {
                    ShowInformation("Invalid exchange");
                    txtNexchange_NEW(null, _UCCParam);
                    SetFocus(txtNexchange);
                }
                else if (_UCCParam.CCALLFROM == "CEXCHANGEDID")
                {
                    if (mCurrentCCCEXCHSC.Count > 0)
                        txtNexchange_NEW(mCurrentCCCEXCHSC.FirstOrDefault(), _UCCParam);
                    else
                    {
                        ShowInformation("Invalid exchange");
                        txtNexchange_NEW(null, _UCCParam);
                        SetFocus(txtNexchange);
                    }
                }
                else
                    ShowUCCHelp(mCurrentCCCEXCHSC, "CEXCHANGEDID");
            }

            // When no clearing house is found, the clearing-house ID becomes 0.
            if (_UCCParam.COPTION == "CLC")
            {
                mCurrentCcId = Decompressor.DeSerialize<List<UCCCCCID>>(e.Result);
                if (mCurrentCcId == null)
                {
                    ShowInformation("No clearing house found");
                    txtNCCID_NEW(null, _UCCParam);
                    SetFocus(txtNCCID);
                }
                else if (_UCCParam.CCALLFROM == "NCLEARINGHOUSEID")
                {
                    if (mCurrentCcId.Count > 0)
                        txtNCCID_NEW(mCurrentCcId.FirstOrDefault(), _UCCParam);
                    else
                    {
                        ShowInformation("Invalid clearing house");
                        txtNCCID_NEW(null, _UCCParam);
                        SetFocus(txtNCCID);
                    }
                }
                else
                    ShowUCCHelp(mCurrentCcId, "NCLEARINGHOUSEID");
            }

            // When no CM ID is found, txtNCMID_NEW sets it to null.
            if (_UCCParam.COPTION == "CMD")
            {
                mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result);
                if (mCurrentCCMIDSC == null)
                {
                    ShowInformation("No CM ID found");
                    txtNCMID_NEW(null);
                    SetFocus(txtNCMID);
                }
                else if (_UCCParam.CCALLFROM == "CCMID")
                {
                    if (mCurrentCCMIDSC.Count > 0)
                        txtNCMID_NEW(mCurrentCCMIDSC.FirstOrDefault());
                    else
                    {
                        ShowInformation("Invalid CM ID");
                        txtNCMID_NEW(null);
                        SetFocus(txtNCMID);
                    }
                }
                else
                    ShowUCCHelp(mCurrentCCMIDSC, "CCMID");
            }

            // When no TM ID is found, txtTMID_NEW sets it to an empty string.
            if (_UCCParam.COPTION == "TM")
            {
                mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);
                if (mCurrentCCCTMID == null)
                {
                    ShowInformation("No TM ID found");
                    txtTMID_NEW(null);
                    SetFocus(txtTMID);
                }
                else if (_UCCParam.CCALLFROM == "CTMID")
                {
                    if (mCurrentCCCTMID.Count > 0)
                        txtTMID_NEW(mCurrentCCCTMID.FirstOrDefault());
                    else
                    {
                        ShowInformation("Invalid TM ID");
                        txtTMID_NEW(null);
                        SetFocus(txtTMID);
                    }
                }
                else
                    ShowUCCHelp(mCurrentCCCTMID, "CTMID");
            }
        }

        /// <summary>
        /// Title shown for this form.
        /// </summary>
        public string GetTitle()
        {
            return "DEC. OF REMAINING POA";
        }

        /// <summary>
        /// Hands the host the CRUD control that drives add, edit, save and cancel.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return crudTransaction;
        }

        /// <summary>
        /// This form has no backstage.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Wires the form's CRUD callbacks into the CRUD control. Until this runs, the control
        /// holds no add, edit, save, cancel or validate delegates from this form.
        /// </summary>
        public void IntializeCRUD()
        {
            crudTransaction.AddFunc = new Func<bool>(OnAdd);
            crudTransaction.EditFunc = new Func<bool>(OnEdit);
            crudTransaction.SaveFunc = new Func<bool>(OnSave);
            crudTransaction.CancelFunc = new Func<bool>(OnCancel);
            crudTransaction.ValidateFunc = new Func<bool>(OnValidate);
        }

        /// <summary>
        /// The DP combo is the control that receives default focus.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return cboDPID; }
        }
        #endregion
        /// <summary>
        /// This form supplies no Excel export parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }


        /// <summary>
        /// Aborts the service client and detaches both of its handlers first, so no late reply
        /// reaches a torn-down form. It then detaches the grid, type and date handlers and drops
        /// the data, list and control references.
        /// </summary>
        public void Dispose()
        {
            if (_Transactions != null)
            {
                _Transactions.Abort();
                _Transactions.SaveMargineRePledgeDetailsCompleted -= new EventHandler<SaveMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveMargineRePledgeDetailsCompleted);
                _Transactions.GetMargineRePledgeDetailsCompleted -= new EventHandler<GetMargineRePledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMargineRePledgeDetailsCompleted);
                _Transactions = null;
            }
            this.dgvMargineRePledge.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(this.DgvMargineRePledge_CurrentItemChanged);
            this.cboType.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(this.CboType_SelectedIndexChanged);
            this.dtpDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtpDate_Validate);
            Data = null;  //POST STATEMENT OF EVENTS UNASSIGNMENT
            this.cboSubTypeList = null;
            this.cboTypeList = null;
            MargineRpledgeData = null;
            SRNOHelpList = null;
            m_lstSRHelp = null;
            _MargineRepled = null;
            crudTransaction = null;
            cboSubType.ItemsSource = null;
            this.cboSubType = null;
            cboDPID.ItemsSource = null;
            this.cboDPID = null;
            cboType.ItemsSource = null;
            this.cboType = null;
            this.dtpDate = null;
            this.txtNumberOfPldges = null;
            this.txtPledgeeBOID = null;
            this.dtpPledgeDate = null;
            this.dtpPledgeExpDate = null;
            this.txtIsinCode = null;
            this.tvMargineRePledge = null;
            this.dgvMargineRePledge = null;
        }


        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class Converters
        {
            internal const string FormLoad = nameof(FormLoad);
            internal const string HelpLoad = nameof(HelpLoad);
            internal const string Initial = nameof(Initial);
            internal const string NosToCase2 = nameof(NosToCase2);
            internal const string PoaTrasctionPledge = nameof(PoaTrasctionPledge);
            internal const string SeqReq = nameof(SeqReq);
            internal const string SerialReq = nameof(SerialReq);
            internal const string SrNoReq = nameof(SrNoReq);
            internal const string YesToCASE1 = nameof(YesToCASE1);
            internal const string poaReversal = nameof(poaReversal);
            internal const string txtCUserCode = nameof(txtCUserCode);
        }
        /// <summary>
        /// Row status values. Pledged marks a row being added and ReversePledge a row revised
        /// through OnEdit; together they steer the quantity limits, the enabling of editing and the
        /// subtransaction numbering.
        /// </summary>
        internal static class Status
        {
            internal const string Pledged = nameof(Pledged);
            internal const string ReversePledge = nameof(ReversePledge);
        }
    }
}
