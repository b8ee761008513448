/*
 * Records unpledge entries against an existing pledge. The user picks a pledge sequence number,
 * the service returns the pledge header and its unpledge rows, and rows are added or edited in a
 * grid before being saved. One call, GetUnPledgeDetailsAsync, serves three kinds of request, and
 * the shared prevExec/prevTran flags, set before each call, tell the single completion handler
 * which reply it is reading. A CRUD toolbar drives add, edit, save, cancel and validate through
 * the delegates set in IntializeCRUD. Saving either calls SaveUnPledgeDetailsAsync at once or, for
 * four NDPID values, first uploads a file and saves once the upload completes. F2 keys on the
 * clearing fields fetch helper lists, and the chosen item comes back through the shared search
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model.Masters.Client;
using DevExpress.Xpf.Editors;


namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for UnPledge.xaml
    /// </summary>
    public partial class UnPledge : BaseControl, IBaseControl
    {

        #region Variables

        /// <summary>
        /// Parameters of the latest F2 helper request. _HelpersSrvClient_GetUCCListCompleted reads
        /// its COPTION when the reply arrives, so a newer F2 press made before that reply changes
        /// how the reply is handled.
        /// </summary>
        private UCCPARAMSC CurrCcparamsc;
        private List<UCCCMID> _mCurrentCCMIDSC;
        private List<UCCCEXCH> _mCurrentCCCEXCHSC;
        private List<UCCCONSENT> _mCurrentCCCONSENT;
        private List<UCCTMID> _mCurrentCCCTMID;
        private List<UCCSEGMENT> _mCurrentCCSEGMENT;
        private List<UCCCCCID> _mCurrentCcId;

        /// <summary>
        /// While true, choosing a pledge type resets the subtype to "ADSEC".
        /// DgvUnPledge_CurrentItemChanged sets it false for rows that already carry codes, so those
        /// rows keep their subtype.
        /// </summary>
        private bool ismultipleentryallowed = true;
        /// <summary>
        /// prevExec and prevTran are set just before each GetUnPledgeDetailsAsync call, and
        /// Transaction_GetUnPledgeDetailsCompleted reads them to pick its branch. INIT/TRAN is the
        /// startup help list, ISPL/EXEC is the help list for the search panel, and INIT/NONE is the
        /// load of one pledge. A reply is judged by their values when it arrives, not when it was
        /// sent.
        /// </summary>
        private string prevExec = string.Empty;
        private string prevTran = string.Empty;

        /// <summary>
        /// Old and new values of txtSequenceNo, recorded on each edit. txtSequenceNo_Validate
        /// reloads only when they differ.
        /// </summary>
        private long prevSeqNo;
        private long newSeqNo;
        UnPledgeSC currentItem = new UnPledgeSC();

        /// <summary>
        /// Available quantity of the loaded pledge, taken from the header's NAVAILABLEQTY when it
        /// loads. Each quantity entry is checked against it, and the row's new available quantity
        /// is derived from it. It is nullable: a null makes the comparison false and the derived
        /// available quantity null.
        /// </summary>
        private double? _minvalue = 0;
        /// <summary>
        /// Quantity the row held before editing, taken in IsValidEdit. For "NEW" rows it is treated
        /// as 0, so the quantity check backs out nothing.
        /// </summary>
        private double _oldQty;
        /// <summary>
        /// Total unpledged quantity read from the first loaded row. The running total for an
        /// entered quantity starts from it.
        /// </summary>
        private double _totUnpledgeQty;
        private double _totConfiscateQty;


        Int32 _exchangeId;
        UCCSC objUCCSC;
        string EpapAcc;
        string sCCMID;

        /// <summary>
        /// _effectDate keeps the last name made by GetFileName. _fileName holds that same name and
        /// is sent as CFilename once the upload completes.
        /// </summary>
        string _effectDate = string.Empty;
        string _fileName = string.Empty;

        List<EarlyPayInClientsSC> listEarlyPay;
        List<NSDLDetailsSC> listNSDLDetailsSC;
        /// <summary>
        /// Type and subtype lists from the service, used for the combos and for the "GSCD"/"ADSEC"
        /// defaults. They stay null until an ISPL/EXEC or INIT/NONE reply loads them.
        /// </summary>
        List<PledgeTypeSC> cboHelpType;
        List<PledgeSubTypeSC> cboSubTypeSC;

        #endregion

        #region Declarations

        /// <summary>
        /// Lists for the entity and transfer-flag combos, filled by a pledge load. Each combo
        /// selects its first item when its list has rows.
        /// </summary>
        public List<ENTITYSC> listforCboENTITYSC = new List<ENTITYSC>();
        public List<CuspaTransferFlagSC> listforCuspaTransferFlagSC = new List<CuspaTransferFlagSC>();

        HelpersSrvClient _HelpersSrvClient;
        TransactionsSrvClient _TransactionsSrvClient;
        WindowType _CurrWindowType;
        /// <summary>
        /// Last parameter object built by GetActualData; every call rebuilds it.
        /// </summary>
        UnPledgeParam CurrUnpledgeparam = new UnPledgeParam();


        /// <summary>
        /// Unpledge List
        /// </summary>
        List<UnPledgeSC> UnPledgeSC_List;

        /// <summary>
        /// Cmb Item Source
        /// </summary>
        List<UnPledgeHelpSC> ComboList;

        #endregion

        #region Initialization

        /// <summary>
        /// Initialize sends its startup request with the window type already set in
        /// _CurrWindowType. Save and Copy stay disabled until a pledge is loaded.
        /// </summary>
        public UnPledge(WindowType vWindowType)
        {
            InitializeComponent();

            // With more than one DP the DP picker gets first focus; otherwise the sequence number
            // box does.
            if (Company.IsMultiDP) SetFocus(cboDPSC);
            else SetFocus(txtSequenceNo);

            // Setting this property sets layout_Group's DataContext, so the pledge details panel
            // is bound to an empty object from the start.
            _UnPledgeDetailsSC = new UnPledgeDetailsSC();

            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            // The handlers are attached before Initialize sends its first request, so that
            // request's reply is handled. Dispose detaches them.
            _TransactionsSrvClient.SaveUnPledgeDetailsCompleted += new EventHandler<SaveUnPledgeDetailsCompletedEventArgs>(Transaction_SaveUnPledgeDetailsCompleted);
            _TransactionsSrvClient.GetUnPledgeDetailsCompleted += new EventHandler<GetUnPledgeDetailsCompletedEventArgs>(Transaction_GetUnPledgeDetailsCompleted);
            UnPledgeSC_List = new List<UnPledgeSC>();
            ComboList = new List<UnPledgeHelpSC>();

            _CurrWindowType = vWindowType;
            Initialize();
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;

            // Setting the property again runs its setter, which for WindowType.CDSLUnpledge
            // replaces Data with an empty row carrying the firm number.
            CurrWindowType = vWindowType;
            // The screen starts in look-up mode: sequence number enabled, top panel disabled.
            DoHandle(false);
            GetCRUDControl().SetEnable(ButtonType.Save, false);
            GetCRUDControl().SetEnable(ButtonType.Copy, false);
        }

        #endregion

        #region Properties

        private List<UCCCMID> mCurrentCCMIDSC // Declares the property for CCMID configuration 
        {
            get { return this._mCurrentCCMIDSC; } // Return the value of the variable _mCurrentCCMIDSC
            set { this._mCurrentCCMIDSC = value; } //Set the value of the variable _mCurrentCCMIDSC
        }
        private List<UCCCEXCH> mCurrentCCCEXCHSC // Declares the property for CCEXCHSC configuration (stock exchanges or market segments)
        {
            get { return this._mCurrentCCCEXCHSC; }
            set { this._mCurrentCCCEXCHSC = value; }
        }
        private List<UCCCONSENT> mCurrentCCCONSENT // Declares the property for CCONSENT configuration
        {
            get { return this._mCurrentCCCONSENT; }
            set { this._mCurrentCCCONSENT = value; }
        }
        private List<UCCTMID> mCurrentCCCTMID // Declares the property for CCTMID configuration 
        {
            get { return this._mCurrentCCCTMID; }
            set { this._mCurrentCCCTMID = value; }
        }
        private List<UCCSEGMENT> mCurrentCCSEGMENT // Declares the property for CCSEGMENT configuration
        {
            get { return this._mCurrentCCSEGMENT; }
            set { this._mCurrentCCSEGMENT = value; }
        }
        private List<UCCCCCID> mCurrentCcId // Declares the property for CCCCID configuration
        {
            get { return this._mCurrentCcId; }
            set { this._mCurrentCcId = value; }
        }    
        /// <summary>
        /// Setting WindowType.CDSLUnpledge also resets Data to a new row with the current firm
        /// number; any other value only stores the type.
        /// </summary>
        public WindowType CurrWindowType
        {
            get
            {
                return _CurrWindowType;
            }
            set
            {
                _CurrWindowType = value;
                if (_CurrWindowType == WindowType.CDSLUnpledge)
                {
                    Data = new UnPledgeSC() { NFIRMNUMBER = Company.Current.NFIRMNUMBER };
                }
            }
        }

        /// <summary>
        /// Grid rows as an ObservableCollection. Reads null when the grid's ItemsSource is some
        /// other type.
        /// </summary>
        public ObservableCollection<UnPledgeSC> UnpledgeData
        {
            get
            {
                return gridControlEx1.ItemsSource as ObservableCollection<UnPledgeSC>;
            }
            set
            {
                gridControlEx1.ItemsSource = value;
            }
        }

         /// <summary>
         /// The row being edited is the control's own DataContext, so replacing Data rebinds every
         /// row field at once. Reads null when the DataContext is not an UnPledgeSC.
         /// </summary>
         public UnPledgeSC Data
        {
            get
            {
                return this.DataContext as UnPledgeSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Pledge header shown in layout_Group, bound separately from the row held in Data.
        /// </summary>
        public UnPledgeDetailsSC _UnPledgeDetailsSC
        {
            get
            {
                return this.layout_Group.DataContext as UnPledgeDetailsSC;
            }
            set
            {
                this.layout_Group.DataContext = value;
            }
        }
        #endregion

        #region Control Functions
        /// <summary>
        /// Add delegate for the CRUD toolbar. It refuses with a message unless the available
        /// quantity box reads above 0. Otherwise it starts a new row with status "NEW", copies the
        /// pledge-level fields from _UnPledgeDetailsSC, unlocks the top panel, and defaults the
        /// type to "GSCD" and the subtype to "ADSEC".
        /// </summary>
        private Boolean IsValidAdd()
        {
            if (Convert.ToDouble(txtAvalQty.Text) <= 0)
            {
                this.ShowInformation(A.cfe94212e3(74707));
                return false;
            }
            DoHandle(true);

            ismultipleentryallowed = true;
            
            Data.BeginEdit();

            Data = new UnPledgeSC();

            Data.DUnPledgeDate = DefaultValue.Date;
            Data.NUNPLEDGEQUANTITY = 0;
            Data.NUNPLEDGEVALUE = 0;
            Data.CINTERNALSLIPNO = null;
            Data.CREMARKS = null;
            Data.NUNPLEDGERATE = 0;
            Data.NPLEDGESUBTRAN = _UnPledgeDetailsSC.NPLEDGESUBTRAN;
            Data.NPLEDGESEQUENCENO = _UnPledgeDetailsSC.NSEQUENCENO;
            Data.NSERIALNO = _UnPledgeDetailsSC.NSERIALNO;
            Data.CAGREEMENTNO = _UnPledgeDetailsSC.CAGREEMENTNO;
            Data.CSECURITYTYPE = _UnPledgeDetailsSC.CSECURITYTYPE;
            Data.DPLEDGEEXPDATE = _UnPledgeDetailsSC.DPLEDGEEXPDATE;
            Data.NTOTUNPLEDGEQUANTITY = _UnPledgeDetailsSC.NTOTUNPLEDGEQTY;
            Data.NTOTCONFISCATEQUANTITY = _UnPledgeDetailsSC.NTOTCONFISCATEQUANTITY;
            // "NEW" makes GetActualData number the row as UnpledgeData.Count + 1 and send zero old
            // quantity and old value. It also makes quantity validation ignore _oldQty.
            Data.CPLEDGESTATUS = "NEW";
            dgvUnPledge.BeginEditExtended();

            DoHandle(true);

            // Focus is queued on the dispatcher, so it is set after the current edit and binding
            // work has run.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => SetFocus(this.cboType)));

             //Auto Populating Sercurity Type and SubType
            cboType.SelectedItem = cboHelpType != null ? cboHelpType.Where(LINQ => LINQ.CPLEDGECODE == "GSCD").FirstOrDefault() : null;
            cboSubType.SelectedItem = cboSubTypeSC.Where(LINQ => LINQ.CPLEDGESUBCODE == "ADSEC").FirstOrDefault();
            Data.CPLEDGESUBCODE = cboSubTypeSC.Where(LINQ => LINQ.CPLEDGESUBCODE == "ADSEC").Select(x => x.CPLEDGESUBCODE).FirstOrDefault();

            return true;
        }

        /// <summary>
        /// Edit delegate. It unlocks the top panel but keeps the DP picker locked, so the row stays
        /// tied to the loaded firm, and it marks the row "EDIT".
        /// </summary>
        private Boolean IsValidEdit()
        {
            DoHandle(true);
            //Added the condition to not to edit 
            cboDPSC.IsEnabled = false;
            dgvUnPledge.BeginEditExtended();

            // Kept so txtUnPledgeQty_Validate can add the row's previous quantity back. With 100
            // available, an old 20 and a new 35, available becomes 100 + 20 - 35 = 85.
            _oldQty = Data.NUNPLEDGEQUANTITY;
            
            
            Data.CPLEDGESTATUS = "EDIT";
            this.dtpDate.IsEnabled = true;
            this.txtInternalSlipNo.IsEnabled = true;
            this.txtRemarks.IsEnabled = true;

            Application.Current.Dispatcher.BeginInvoke(new Action(() => SetFocus(this.cboType)));

            return true;
        }

        /// <summary>
        /// Save delegate. For the four listed NDPID values it writes a log line, shows the upload
        /// control and queues a file under a fresh name; the save call then runs from
        /// UploadControl_FileUploadCompleted. Other firms call SaveUnPledgeDetailsAsync at once.
        /// Both paths return true, and the outcome arrives in
        /// Transaction_SaveUnPledgeDetailsCompleted, which clears IsLoading.
        /// </summary>
        private Boolean IsValidSave()
        {
            IsLoading = true;
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // Log failures are swallowed, so a missing folder or denied access cannot stop the
                // save. DirectoryNotFoundException derives from IOException, so it is caught here
                // too.
                try
                {
                    WriteAsyncLog("UnPledge", "logForDelete_", "UnPledge Save");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                // The upload handler address comes from ServiceFactory; the upload control is
                // shown only on this path.
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");
                uploadControl.Visibility = Visibility.Visible;
                // The name is stored in _fileName so the upload-completed handler can send it as
                // CFilename.
                _fileName = GetFileName();
                uploadControl.AddItem(GetActualData().CFilename, _fileName, true);
            }
            else
            {
                // The current form state goes to the service as text alongside the parameters.
                _TransactionsSrvClient.SaveUnPledgeDetailsAsync(GetActualData(), Convert.ToString(Extensions.GetCurrentFormState(GetCRUDControl())));
            }
            return true;
        }

        /// <summary>
        /// Cancel delegate. It relocks the top panel, and when the CRUD control reports the Read
        /// state it also clears the row, the grid and the row list.
        /// </summary>
        private Boolean IsValidCancel()
        {
            DoHandle(false);
            if (GetCRUDControl().CurrFormState == FormStates.Read)
            {
                Data = new UnPledgeSC();
                UnpledgeData = new ObservableCollection<UnPledgeSC>();
                UnPledgeSC_List = new List<UnPledgeSC>();
            }
            return true;
        }

        /// <summary>
        /// Validate delegate. The checks run in order and the first failure stops: a negative
        /// available quantity on the header is refused with a message, then the row editors in
        /// dgvUnPledge must pass, then every editor on the control.
        /// </summary>
        private Boolean IsValidate()
        {
            if (_UnPledgeDetailsSC.NAVAILABLEQTY < 0)
            {
                base.ShowInformation(A.cfe94212e3(52022));
                return false;
            }

            if (!MyValidationHelper.IsValid(dgvUnPledge, this))
            {   
                return false;
            }
            if (!MyValidationHelper.IsValid(this))
            {   
                return false;
            }

            return true;

        }

        /// <summary>
        /// Appends one line to a daily file: message, date, time and details joined by commas. The
        /// file is named fileName plus ddMMyyyy plus .txt and sits in the LogForDelete folder under
        /// the application base directory. FileMode.Append creates the file if needed but not the
        /// folder. FileShare.ReadWrite lets other readers and writers keep the file open. The write
        /// is synchronous, and the using block closes the file.
        /// </summary>
        private void WriteAsyncLog(string message, string fileName, string details)
        {
                string messag = message + "," + DateTime.Today.ToString(S.DateFormat) + "," + DateTime.Now.ToShortTimeString() + "," + details;
                using (StreamWriter log = new StreamWriter(System.IO.File.Open(System.AppDomain.CurrentDomain.BaseDirectory + "LogForDelete\\" + fileName + DateTime.Today.ToString("ddMMyyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    log.WriteLine(messag);
                }
        }

        /// <summary>
        /// The name joins the current time as yyyyMMddHHmmss, a new GUID and the
        /// firm's CCMID, so each call yields a distinct name. The same value is also kept in
        /// _effectDate.
        /// </summary>
        private string GetFileName()
        {
            _effectDate = string.Format("{0}_{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + Company.Current.CCMID);
            return _effectDate;
        }


        /// <summary>
        /// Sends the startup request: sequence number 0 with ICoption "ISPL", flagged INIT/TRAN.
        /// The reply only fills ComboList, which later sequence-number checks and the search panel
        /// use.
        /// </summary>
        private void Initialize()
        {
            IsLoading = true;
            UnPledgeParam param = new UnPledgeParam() { NFirmNumber = cboDPSC.SelectedFirmNumber, NSequenceNo = 0, ICoption = "ISPL", WindowType = CurrWindowType.ToString() };

            prevTran = "TRAN";
            prevExec = "INIT";
            _TransactionsSrvClient.GetUnPledgeDetailsAsync(param);

        }


        /// <summary>
        /// Shows ComboList in the search panel under the identity "CISINCODE". The chosen row's
        /// NPLEDGESEQUENCENO comes back through SearchPanel_RowSearchedClicked.
        /// </summary>
        private void Load_SearchPanel()
        {
            
            SearchPanel.Initialize(this.ComboList, "CISINCODE");
            SearchPanel.grid.Width = 500;
            SearchPanel.FocussedFieldName = "CISINCODE";
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Builds the save parameters. txtSequenceNo must hold numeric text, since Convert.ToInt64
        /// reads it. CFilename packs 38 values, each in single quotes and joined by commas, in a
        /// fixed order. Placeholders 0 to 37 match the arguments one for one, so a new field needs
        /// a new placeholder and a new argument at the same position.
        /// </summary>
        private UnPledgeParam GetActualData()
        {
            CurrUnpledgeparam = new UnPledgeParam() { NFirmNumber = cboDPSC.SelectedFirmNumber };
            CurrUnpledgeparam.NSequenceNo = Convert.ToInt64(txtSequenceNo.Text);
            CurrUnpledgeparam.WindowType = CurrWindowType.ToString();

            // Worked cases: a "GENERAL" security type is sent as "CDSLG" and any other as "CDSLD".
            // A "NEW" row with three rows in the grid gets sub-transaction 4 and zero old quantity
            // and old value, while an edited row sends its stored NUNPLEDGESUBTRANSACTION,
            // NOLDQUANTITY and NUNPLEDGEVALUEOLD. A blank internal slip number is sent as an empty
            // string.
            CurrUnpledgeparam.CFilename = string.Format(
                 "'{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}','{24}','{25}','{26}','{27}','{28}','{29}','{30}','{31}','{32}','{33}','{34}','{35}','{36}','{37}'",
                 Extensions.GetCurrentFormState(GetCRUDControl()),
                 cboDPSC.SelectedFirmNumber,
                 Data.NSERIALNO,
                 Data.NPLEDGESEQUENCENO,
                 Data.NPLEDGESUBTRAN,
                 Data.DUnPledgeDate.ToString(S.DateFormat),
                 Data.CPLEDGECODE, //CPLEDGECODE
                 Data.CPLEDGESUBCODE, //CPLEDGESUBCODE
                 _UnPledgeDetailsSC.CPLEDGORBOID,
                 _UnPledgeDetailsSC.CPLEDGEEBOID,
                 _UnPledgeDetailsSC.CISINCODE,
                 Data.NUNPLEDGEQUANTITY,
                 Data.CSECURITYTYPE == "GENERAL" ? "CDSLG" : "CDSLD",
                 Data.CAGREEMENTNO,
                 User.Current.LoginName,
                 string.Empty,
                 "GSCD",
                 0,
                 Data.NUNPLEDGEVALUE,
                 string.IsNullOrWhiteSpace(Data.CINTERNALSLIPNO) ? string.Empty : Data.CINTERNALSLIPNO,
                 string.Empty,
                 Data.CREMARKS,
                 Data.DDATEOFRECEIPT.ToString(S.DateFormat),
                Data.CPLEDGESTATUS == "NEW" ? UnpledgeData.Count + 1 : Data.NUNPLEDGESUBTRANSACTION,
                Data.CPLEDGESTATUS == "NEW" ? 0 : Data.NOLDQUANTITY,
                Data.CPLEDGESTATUS == "NEW" ? 0 : Data.NUNPLEDGEVALUEOLD,
                this.Data.CUCC,
                this.Data.CSEGMENTCODE,
                this.Data.CCMID,
                this.Data.CTMID,
                this.Data.CENTITY,
                this.Data.CEXCHANGEID,
                this.Data.CCCID,
                Data.CCUSPATRANFLAG,
                this.Data.COTHRDPSTRYFLG,
                this.Data.CEARLYPAYINACCOUNT, 
                this.Data.CSETTLEMENTID,
                this.Data.CNSDLCMBPIDCDSLDPID);

            return CurrUnpledgeparam;
        }

        /// <summary>
        /// true enters editing: the sequence number is locked and the panel_Top controls are
        /// enabled. false returns to look-up. The available quantity box is disabled last in both
        /// cases, so the panel-wide call cannot leave it enabled.
        /// </summary>
        private void DoHandle(bool isHandle)
        {
            txtSequenceNo.IsEnabled = !isHandle;
             
             MyControlManager.IsEnabled(this, "panel_Top", isHandle);
             txtAvalQty.IsEnabled = false;
        }

        /// <summary>
        /// Makes the focused grid row the edited row and copies NAVAILABLEQTY into NAVLQTYVAL.
        /// Outside the Read state it also sets the panel lock from the form state and the row
        /// status, and fills in default codes for rows that have none.
        /// </summary>
        private void DgvUnPledge_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                if (GetCRUDControl().CurrFormState == FormStates.Read)
                {
                    Data = e.NewItem as UnPledgeSC;
                    Data.NAVLQTYVAL = Data.NAVAILABLEQTY;
                }
                else
                {
                    UnPledgeSC whotrans = e.NewItem as UnPledgeSC;
                    Data = whotrans;
                    Data.NAVLQTYVAL = Data.NAVAILABLEQTY;
                    // UpdatingPrevious with a "NEW" row, or Save with an "EDIT" row, unlocks the
                    // panel. The two opposite pairs lock it, and any other pair leaves it as it
                    // was.
                    if ((GetCRUDControl().CurrFormState == FormStates.UpdatingPrevious && whotrans.CPLEDGESTATUS == "NEW") ||
                        (GetCRUDControl().CurrFormState == FormStates.Save && whotrans.CPLEDGESTATUS == "EDIT"))
                    {
                        DoHandle(true);
                    }
                    else if ((GetCRUDControl().CurrFormState == FormStates.UpdatingPrevious && whotrans.CPLEDGESTATUS == "EDIT") || (GetCRUDControl().CurrFormState == FormStates.Save && whotrans.CPLEDGESTATUS == "NEW"))
                    {
                        DoHandle(false);
                    }

                    // Only rows with both codes blank get the "GSCD"/"ADSEC" defaults and let
                    // CboType_SelectedIndexChanged reset the subtype; rows that have a code keep
                    // it.
                    if (string.IsNullOrWhiteSpace(Data.CPLEDGECODE) && string.IsNullOrWhiteSpace(Data.CPLEDGESUBCODE))
                    {
                        ismultipleentryallowed = true;
                        Data.CPLEDGECODE = cboHelpType == null ? null : cboHelpType.Where(LINQ => LINQ.CPLEDGECODE == "GSCD").FirstOrDefault().CPLEDGECODE;
                        Data.CPLEDGESUBCODE = cboSubTypeSC.Where(LINQ => LINQ.CPLEDGESUBCODE == "ADSEC").Select(x => x.CPLEDGESUBCODE).FirstOrDefault();
                    }
                    else
                    {
                        ismultipleentryallowed = false;
                    }
                }
            }
        }

        /// <summary>
        /// Outside Read, this narrows the subtype combo to the subtypes of the chosen type's
        /// CPLEDGECODE and writes that code into Data. The subtype is reset to "ADSEC" only while
        /// ismultipleentryallowed is true.
        /// </summary>
        private void CboType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            PledgeTypeSC objType = cboType.SelectedItem as PledgeTypeSC;

            if (objType != null)
            {
                if (GetCRUDControl().CurrFormState != FormStates.Read)
                {
                    cboSubType.ItemsSource = cboSubTypeSC.Where(LINQ => LINQ.CPLEDGECODE == objType.CPLEDGECODE).ToList();
                    if (ismultipleentryallowed)
                    {
                        cboSubType.SelectedItem = cboSubTypeSC.Where(LINQ => LINQ.CPLEDGESUBCODE == "ADSEC").FirstOrDefault();
                        Data.CPLEDGESUBCODE = cboSubTypeSC.Where(LINQ => LINQ.CPLEDGESUBCODE == "ADSEC").Select(x => x.CPLEDGESUBCODE).FirstOrDefault();
                    }
                    Data.CPLEDGECODE = objType.CPLEDGECODE;
                }
            }
        }

        /// <summary>
        /// Runs only in the Save or UpdatingPrevious states. A date before DDATEOFPLEDGE is marked
        /// invalid. For typed or edited values, an unpledge date past DPLEDGEEXPDATE asks for
        /// confirmation instead of failing, and OnMessageBoxClosed acts once the dialog closes.
        /// </summary>
        private void DtpDate_Validate(object sender, ValidationEventArgs e)
        {
            if (this.GetCRUDControl() != null && (this.GetCRUDControl().CurrFormState == FormStates.Save || this.GetCRUDControl().CurrFormState == FormStates.UpdatingPrevious))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    DateTime EnteredDate = Convert.ToDateTime(e.Value);
                    if (EnteredDate.Date < Data.DDATEOFPLEDGE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = A.cfe94212e3(75205);
                    }
                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValue)
                    {
                        if (Data.DUnPledgeDate.Date > Data.DPLEDGEEXPDATE.Value.Date)
                        {
                            // Subscribed just before the message is shown. OnMessageBoxClosed
                            // removes itself, so each confirmation is handled once.
                            AppControls.MyMessageHelper.Closed += OnMessageBoxClosed;
                            MyMessageBox MyMsg = AppControls.MyMessageHelper.ShowMessage(A.cfe94212e3(59499), LdMessageType.IsConfirmation);
                        }
                        else if (EnteredDate.Date >= Data.DDATEOFPLEDGE)
                        {
                            e.IsValid = true;
                        }
                    }
                }
            }
        }

        private void CboSubType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            PledgeSubTypeSC objSubType = cboSubType.SelectedItem as PledgeSubTypeSC;
        }

        /// <summary>
        /// A cleared value empties the row, the grid and the list. A typed or edited value sets the
        /// flags to INIT/NONE. It requests that pledge only when txtSequenceNo_EditValueChanged saw
        /// the value change, so validating the same number twice does not reload.
        /// </summary>
        private void txtSequenceNo_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValue)
                {
                    int SerialNo = Convert.ToInt32(e.Value);
                    prevTran = "NONE";
                    prevExec = "INIT";
                    if (prevSeqNo != newSeqNo)
                    {
                        IsLoading = true;
                        UnPledgeParam param = new UnPledgeParam() { NFirmNumber = cboDPSC.SelectedFirmNumber, NSequenceNo = SerialNo, ICoption = "INIT", WindowType = CurrWindowType.ToString() };
                        _TransactionsSrvClient.GetUnPledgeDetailsAsync(param);
                        // The header is blanked at once, so the details panel stays empty until
                        // the reply refills it.
                        _UnPledgeDetailsSC = new UnPledgeDetailsSC();
                    }
                }
            }
            else
            {
                Data = new UnPledgeSC();
                if (this.gridControlEx1 != null)
                {
                    UnpledgeData = new ObservableCollection<UnPledgeSC>();
                    UnPledgeSC_List = new List<UnPledgeSC>();

                }
            }
        }

        // this SerialSearch Click event is for SequenceNumber . from Earlier if the user clicks DPID the user would be showned the SequenceNo in the Search grid 
        private void txtSequenceNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Reuses ComboList when it already holds rows. Otherwise it fetches the list as
            // ISPL/EXEC; that reply also loads the type and subtype combos before opening the
            // panel.
            UnPledgeParam param = new UnPledgeParam() { NFirmNumber = cboDPSC.SelectedFirmNumber, NSequenceNo = 0, ICoption = "ISPL", WindowType = CurrWindowType.ToString() };

            Keyboard.ClearFocus();

            // Below the conditoion that Combo list value should be passed in case it empty of Zero
            if (ComboList == null || ComboList.Count == 0)
            {
                prevExec = param.ICoption;
                prevTran = "EXEC";
                IsLoading = true;
                _TransactionsSrvClient.GetUnPledgeDetailsAsync(param);
            }
            else
            {
                prevExec = param.ICoption;
                Load_SearchPanel();
            }


        }


        /// <summary>
        /// Receives the row picked in the shared search panel. e.Identity is the identity given
        /// when the panel was filled, so it tells which list the row came from. Each case copies
        /// one value into Data and moves focus to the next field in the chain: exchange, CMID,
        /// TMID, CCID, segment, entity.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                string identity = e.Identity as string;
                switch (identity)
                {
                    case "CISINCODE":
                        UnPledgeHelpSC _sc = e.GridSelectedItem as UnPledgeHelpSC;
                        this.Data.NPLEDGESEQUENCENO = _sc.NPLEDGESEQUENCENO;
                        SetFocus(txtSequenceNo);
                        break;

                    case "ICEX":
                        UCCCEXCH _exchange = (UCCCEXCH)e.GridSelectedItem;
                        this.Data.CEXCHANGEID = _exchange.CEXCHANGEID;
                        SetFocus(txtCMID);
                        break;

                    case "IDIS":
                        UCCCCCID _ccId = (UCCCCCID)e.GridSelectedItem;
                        this.Data.CCCID = _ccId.CCHID;
                        SetFocus(txtSegmentID);
                        break;

                    case "PSEG":
                        UCCSEGMENT _segment = (UCCSEGMENT)e.GridSelectedItem;
                        this.Data.CSEGMENTCODE = _segment.CSEGMENTCODE;
                        SetFocus(cboENTITY);
                        break;

                    case "PSCM":
                        UCCCMID _cmId = (UCCCMID)e.GridSelectedItem;
                        this.Data.CCMID = _cmId.CCMID;
                        SetFocus(txtTMID);
                        break;

                    case "PTMD":
                        UCCTMID _tmId = (UCCTMID)e.GridSelectedItem;
                        this.Data.CTMID = _tmId.CTMID;
                        SetFocus(txtCCID);
                        break;

                    default:
                        // These two identities are strings returned by A.cfe94212e3 at run time.
                        // Case labels must be constants, so they are compared here, in default.
                        if (identity == A.cfe94212e3(51915))
                        {
                            EarlyPayInClientsSC _earlyPay = (EarlyPayInClientsSC)e.GridSelectedItem;
                            this.Data.CEARLYPAYINACCOUNT = _earlyPay.CEARLYPAYINBOID;
                        }
                        else if (identity == A.cfe94212e3(52147))
                        {
                            NSDLDetailsSC _nsdl = (NSDLDetailsSC)e.GridSelectedItem;
                            this.Data.CNSDLCMBPIDCDSLDPID = _nsdl.CDPID;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// For typed or edited values, checks the quantity against _minvalue and derives the row's
        /// available quantity, running total and value. Example with _minvalue 100, _totUnpledgeQty
        /// 50 and a new row of 30: available is 100 + 0 - 30 = 70 and the total is 50 - 0 + 30 =
        /// 80.
        /// </summary>
        private void txtUnPledgeQty_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                double Qty = Convert.ToDouble(e.Value);
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValue)
                {
                    // A quantity above _minvalue, such as 120 against 100, shows a message,
                    // restores the previous quantity and shows _minvalue again as available. The
                    // limit is _minvalue itself, whatever the row held before.
                    if (Qty > _minvalue)
                    {
                        base.ShowInformation("UnPledge Quantity Must be less than or equal to Available Balance!");
                        Data.NUNPLEDGEQUANTITY = _oldQty;
                        txtAvalQty.Text = Convert.ToString(_minvalue);
                    }
                    else
                    {
                        _oldQty = Data.CPLEDGESTATUS == "NEW" ? 0 : _oldQty;
                        Data.NAVAILABLEQTY = _minvalue + _oldQty - Qty;

                        Data.NTOTUNPLEDGEQUANTITY = _totUnpledgeQty - _oldQty + Qty;
                        txtAvalQty.Text = Convert.ToString(Data.NAVAILABLEQTY);                     //Converts NAVAILABLE Qty to String and Displays in Available Qty Textbox
                    }

                    if (Data.CPLEDGESTATUS == "NEW")
                    {
                        // A "NEW" row's value is 0. An edited row's value is quantity times
                        // NUNPLEDGERATE, so 35 at a rate of 12.5 gives 437.5.
                        Data.NUNPLEDGEVALUE = Qty * 0;
                    }
                    else
                    {
                        Data.NUNPLEDGEVALUE = Qty * Data.NUNPLEDGERATE;
                    }

                }
            }
        }

        #endregion

        #region General Events
        /// <summary>
        /// Single handler for all GetUnPledgeDetailsAsync replies. The reply is a compressed
        /// ListContainer, and lists are read from it by type. prevExec and prevTran choose the
        /// branch; the first two branches return, so at most one branch runs per reply.
        /// </summary>
        private void Transaction_GetUnPledgeDetailsCompleted(object sender, GetUnPledgeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer lists = Decompressor.DeSerialize<ListContainer>(e.Result);

                // INIT/TRAN is the startup reply; only ComboList is kept.
                if (prevExec == "INIT")
                {
                    if (prevTran == "TRAN")
                    {
                        IsLoading = false;

                        ComboList = lists.GetSourceOfType<List<UnPledgeHelpSC>>(0);

                        return;
                    }
                }

                // ISPL/EXEC is the reply to a search click made while ComboList was empty. Besides
                // the help list it loads the type and subtype combos, then opens the panel or
                // reports an empty list.
                if (prevExec == "ISPL")
                {
                    if (prevTran == "EXEC")
                    {
                        IsLoading = false;

                        ComboList = lists.GetSourceOfType<List<UnPledgeHelpSC>>(0);
                        cboSubTypeSC = lists.GetSourceOfType<List<PledgeSubTypeSC>>(0);
                        cboHelpType = lists.GetSourceOfType<List<PledgeTypeSC>>(0);

                        cboType.ItemsSource = cboHelpType;
                        cboSubType.ItemsSource = cboSubTypeSC;

                        if (ComboList != null && ComboList.Count > 0)
                        {
                            Load_SearchPanel();
                        }
                        else
                        {
                            base.ShowInformation(A.cfe94212e3(22228));
                        }
                        return;
                    }
                }

                // INIT/NONE is the load of one pledge after its sequence number is validated.
                if (prevExec == "INIT" && prevTran == "NONE")
                {
                    UnPledgeSC_List = lists.GetSourceOfType<List<UnPledgeSC>>(0);
                    // The sequence number in Data must appear in ComboList, the help list loaded
                    // earlier. Otherwise it is reset to 0 with a message and nothing loads. A null
                    // or empty ComboList rejects every number.
                    if (ComboList != null && ComboList.Any(x => x.NPLEDGESEQUENCENO == Data.NPLEDGESEQUENCENO))
                    {
                        _UnPledgeDetailsSC = lists.GetSourceOfType<UnPledgeDetailsSC>(0);
                        cboSubTypeSC = lists.GetSourceOfType<List<PledgeSubTypeSC>>(0);
                        cboHelpType = lists.GetSourceOfType<List<PledgeTypeSC>>(0);
                        listforCuspaTransferFlagSC = lists.GetSourceOfType<List<CuspaTransferFlagSC>>(0);
                        listforCboENTITYSC = lists.GetSourceOfType<List<ENTITYSC>>(0);


                        if (listforCuspaTransferFlagSC != null)
                        {
                            if (listforCuspaTransferFlagSC.Count > 0)
                            {
                                cboCuspaTranFlag.ItemsSource = listforCuspaTransferFlagSC;
                                cboCuspaTranFlag.SelectedIndex = 0;
                            }
                        }

                        if (listforCboENTITYSC != null)
                        {
                            if (listforCboENTITYSC.Count > 0)
                            {
                                cboENTITY.ItemsSource = listforCboENTITYSC;
                                cboENTITY.SelectedIndex = 0;
                            }
                        }
                        cboType.ItemsSource = cboHelpType;
                        cboSubType.ItemsSource = cboSubTypeSC;

                        UnpledgeData = UnPledgeSC_List.ToObservableCollection();
                     
                        // Save is enabled once a pledge loads; Copy is enabled only when the
                        // pledge already has unpledge rows.
                        GetCRUDControl().SetEnable(ButtonType.Save, true);
                        GetCRUDControl().SetEnable(ButtonType.Copy, false);

                        if (UnpledgeData.Count > 0)
                        {
                            // The totals come from the first row and are also written into the
                            // header, so later quantity entries add to them.
                            _totUnpledgeQty = _UnPledgeDetailsSC.NTOTUNPLEDGEQTY = UnpledgeData.Select(x => x.NTOTUNPLEDGEQUANTITY).ElementAtOrDefault(0);
                            _totConfiscateQty = _UnPledgeDetailsSC.NTOTCONFISCATEQUANTITY = UnpledgeData.Select(x => x.NTOTCONFISCATEQUANTITY).ElementAtOrDefault(0);

                            GetCRUDControl().SetEnable(ButtonType.Copy, true);
                        }
                        else
                        {
                            // A pledge with no rows still gets an empty row carrying its sequence
                            // and serial numbers, ready for Add.
                            this.Data = new UnPledgeSC();
                            this.Data.NPLEDGESEQUENCENO = _UnPledgeDetailsSC.NSEQUENCENO;
                            this.Data.NSERIALNO = _UnPledgeDetailsSC.NSERIALNO;
                        }
                        // The header's available quantity becomes the limit for quantity entries.
                        _minvalue = _UnPledgeDetailsSC.NAVAILABLEQTY;
                        dgvUnPledge.FocusedRowHandle = 0;
                    }
                    else
                    {
                        this.Data.NPLEDGESEQUENCENO = 0;
                        base.ShowInformation(A.cfe94212e3(74808));
                    }
                }
            }
        }

        /// <summary>
        /// On success, shows the server's message, returns to look-up, and empties the row, the
        /// grid and the header. prevTran is reset to NONE, Copy and Delete are disabled, and focus
        /// returns to the sequence number for the next pledge.
        /// </summary>
        private void Transaction_SaveUnPledgeDetailsCompleted(object sender, SaveUnPledgeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                base.ShowSavedSuccessfully(e.Result);
                DoHandle(false);
                prevTran = "NONE";
                this.Data = new UnPledgeSC();
                UnpledgeData = new ObservableCollection<UnPledgeSC>();
                _UnPledgeDetailsSC = new UnPledgeDetailsSC();
                GetCRUDControl().SetEnable(ButtonType.Copy, false);
                GetCRUDControl().SetEnable(ButtonType.Delete, false);
                SetFocus(txtSequenceNo);
            }
        }
        #endregion

        #region IBaseControl Implementation
        public string GetTitle()
        {
            return A.cfe94212e3(75286);
        }

        /// <summary>
        /// CRUD toolbar behind every Save, Copy and Delete enable call and every form-state check
        /// on this screen.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return CRUDCONTROL;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Hands the validation methods to the CRUD toolbar, which calls them for Add, Edit, Save,
        /// Cancel and Validate.
        /// </summary>
        public void IntializeCRUD()
        {
            GetCRUDControl().AddFunc = IsValidAdd;
            GetCRUDControl().EditFunc = IsValidEdit;
            GetCRUDControl().SaveFunc = IsValidSave;
            GetCRUDControl().CancelFunc = IsValidCancel;
            GetCRUDControl().ValidateFunc = IsValidate;
         }

        /// <summary>
        /// Focus target offered to the host: the DP picker.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return cboDPSC; }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        #region MemberFunctions

        /// <summary>
        /// Aborts the transactions client and detaches its two completion handlers. It then
        /// detaches control events and drops references to data, lists and controls. Removing a
        /// handler with a new delegate instance works because delegates compare equal by target and
        /// method.
        /// </summary>
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.GetUnPledgeDetailsCompleted -= new EventHandler<GetUnPledgeDetailsCompletedEventArgs>(Transaction_GetUnPledgeDetailsCompleted);
                _TransactionsSrvClient.SaveUnPledgeDetailsCompleted -= new EventHandler<SaveUnPledgeDetailsCompletedEventArgs>(Transaction_SaveUnPledgeDetailsCompleted);

                _TransactionsSrvClient = null;
            }

            this.gridControlEx1.CurrentItemChanged -= DgvUnPledge_CurrentItemChanged;
            this.cboType.SelectedIndexChanged -= CboType_SelectedIndexChanged;
            this.dtpDate.Validate -= DtpDate_Validate;
            this.colRemarks = null;
            this.colReceiptDate = null;
            this.colSubType = null;

            this.Data = null;
            this.cboSubTypeSC = null;
            this.cboHelpType = null;
            this.UnpledgeData = null;
            CRUDCONTROL = null;
            this.cboSubType.ItemsSource = null;
            this.cboSubType = null;
            this.cboDPSC.ItemsSource = null;
            this.cboDPSC = null;
            this.cboType.ItemsSource = null;
            this.cboType = null;
            this.dtpDate = null;
            this.txtInternalSlipNo = null;
            this.txtRemarks = null;
            this.txtPledgorBOID = null;
            this.txtDtlAgreementNo = null;
            this.dtpPledgeDate = null;
            this.dtpPledgeExpDate = null;
            this.txtISIN = null;
            this.dgvUnPledge = null;
            this.gridControlEx1 = null;
        }
        #endregion

        /// <summary>
        /// Records the old and new sequence numbers that txtSequenceNo_Validate compares.
        /// Convert.ToInt64 turns a null value into 0.
        /// </summary>
        private void txtSequenceNo_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            prevSeqNo = Convert.ToInt64(e.OldValue);
            newSeqNo = Convert.ToInt64(e.NewValue);
        }

        /// <summary>
        /// With a helper object already held, F2 reopens the search panel. Otherwise, with an
        /// exchange chosen, it requests the DP list for the firm, and
        /// Helpers_GetNSDLDPDetailsCompleted shows it. Without an exchange a message is shown.
        /// </summary>
        private void TxtCMBPID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (objUCCSC == null)
                {
                    // Each F2 request subscribes its completion handler just before the call, and
                    // the handler unsubscribes itself on reply, so one subscription serves one
                    // reply.
                    _HelpersSrvClient.GetNSDLDPDetailsCompleted += Helpers_GetNSDLDPDetailsCompleted;
                    if (this.Data.CEXCHANGEID != null)
                    {
                        _HelpersSrvClient.GetNSDLDPDetailsAsync(cboDPSC.SelectedFirmNumber, string.Empty);
                    }
                    else
                    {
                        base.ShowInformation(A.cfe94212e3(20190));
                        return;
                    }
                }
                else
                {
                    ShowPopUp();
                }
            }
        }

        /// <summary>
        /// The exchange list needs no earlier choice. The request uses option "ICEX" with a fixed
        /// exchange code, and the reply fills the search panel under "ICEX".
        /// </summary>
        private void TxtEXID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (objUCCSC == null)
                {
                    CurrCcparamsc = new UCCPARAMSC() { COPTION = "ICEX", CEXCHANGEDID = "MSEI" };
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, CurrCcparamsc);
                }
                else
                {
                    ShowPopUp();
                }
            }
        }

        // if Click F2 for the pop up in TMID for populating the Trading Member ID
        private void TxtTMID_KeyDown(object sender, KeyEventArgs e)
        {
            
            // Requests the TMID list for the chosen exchange with option "ICTM"; the panel shows
            // it under "PTMD".
            if (e.Key == Key.F2)
            {
                if (objUCCSC == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    if (this.Data.CEXCHANGEID != null)
                    {
                        CurrCcparamsc = new UCCPARAMSC() { COPTION = "ICTM", CEXCHANGEDID = this.Data.CEXCHANGEID };
                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, CurrCcparamsc);
                    }
                    else
                    {
                        base.ShowInformation(A.cfe94212e3(20190));
                        return;
                    }
                }
                else
                {
                    ShowPopUp();
                }
            }
        }

        // Here if the user clicks to pop up in the condition of CMID , if the exchange id is not populated it would show an error 

        private void TxtCMID_KeyDown(object sender, KeyEventArgs e)
        {
            // Requests the CMID list for the chosen exchange with option "ICCM"; the panel shows
            // it under "PSCM".
            if (e.Key == Key.F2)
            {
                if (objUCCSC == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    if (this.Data.CEXCHANGEID != null)
                    {
                        CurrCcparamsc = new UCCPARAMSC() { COPTION = "ICCM", CEXCHANGEDID = this.Data.CEXCHANGEID };
                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, CurrCcparamsc);
                    }
                    else
                    {
                        base.ShowInformation(A.cfe94212e3(20190));
                        return;
                    }
                }
                else
                {
                    ShowPopUp();
                }
            }
        }

        // if F2 is clicked form SegmentID
        private void TxtSegmentID_KeyDown(object sender, KeyEventArgs e)
        {
            // The segment list, option "ISEG", needs no exchange and is shown under "PSEG".
            if (e.Key == Key.F2)
            {
                if (objUCCSC == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    CurrCcparamsc = new UCCPARAMSC() { COPTION = "ISEG" };
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, CurrCcparamsc);
                }
                else
                {
                    ShowPopUp();
                }
            }
        }

        // To  Populated the CC ID for the Popup
        private void TxtCCID_KeyDown(object sender, KeyEventArgs e)
        {
            // Requests the CCID list for the chosen exchange with option "IDIS"; the panel shows
            // it under "IDIS".
            if (e.Key == Key.F2)
            {
                if (objUCCSC == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    if (this.Data.CEXCHANGEID != null)
                    {
                        CurrCcparamsc = new UCCPARAMSC() { COPTION = "IDIS", CEXCHANGEDID = this.Data.CEXCHANGEID };
                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, CurrCcparamsc);
                    }
                    else
                    {
                        base.ShowInformation(A.cfe94212e3(20190));
                        return;
                    }
                }
                else
                {
                    ShowPopUp();
                }
            }
        }

        /// <summary>
        /// Requests the early pay-in account list for the chosen exchange; the reply goes to
        /// _HelpersSrvClient_GetOtherClientListCompleted.
        /// </summary>
        private void TxtEARLYPAYINACCOUNT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (objUCCSC == null)
                {
                    _HelpersSrvClient.GetOtherClientListCompleted += _HelpersSrvClient_GetOtherClientListCompleted;
                    if (this.Data.CEXCHANGEID != null) // exChange id should not be NULL
                    {
                        _HelpersSrvClient.GetOtherClientListAsync(Company.Current.NFIRMNUMBER, null, this.Data.CEXCHANGEID, User.Current, SearchType.CoBOWiseAccount, false);
                    }
                    else
                    {
                        base.ShowInformation(A.cfe94212e3(20190));
                        return;
                    }
                }
                else
                {
                    ShowPopUp();
                }
            }
        }

        /// <summary>
        /// This method is executed after successful return from NSDL  Details.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Helpers_GetNSDLDPDetailsCompleted(object sender, GetNSDLDPDetailsCompletedEventArgs e)
        {
            // Unsubscribes first, so it runs once per request even on error. A good reply is shown
            // in the search panel under the identity from A.cfe94212e3(52147), which
            // SearchPanel_RowSearchedClicked matches to fill CNSDLCMBPIDCDSLDPID.
            _HelpersSrvClient.GetNSDLDPDetailsCompleted -= Helpers_GetNSDLDPDetailsCompleted;

            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            listNSDLDetailsSC = Decompressor.DeSerialize<List<NSDLDetailsSC>>(e.Result);
            PopUpBind(listNSDLDetailsSC, A.cfe94212e3(52147));
        }

        /// <summary>
        /// Getting the row Searched for the Help Popup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _HelpersSrvClient_GetUCCListCompleted(object sender, GetUCCListCompletedEventArgs e)
        {
            // CurrCcparamsc.COPTION decides which list the reply holds. For each option a null
            // list shows a message, and a set CCALLFROM value (PSCM, PECH, IDIS, PSEG or PTMD)
            // takes the first item. Otherwise the list opens in the search panel under the
            // identity that SearchPanel_RowSearchedClicked switches on.
            _HelpersSrvClient.GetUCCListCompleted -= _HelpersSrvClient_GetUCCListCompleted;
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            if (CurrCcparamsc.COPTION == "ICCM")
            {
                mCurrentCCMIDSC = null; // initialize / clear the variable with null value

                mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result); // de - serializing and storing the value from services
                if (mCurrentCCMIDSC == null)
                {
                    base.ShowInformation(A.cfe94212e3(20154));
                    SetCCMID(null);// calling the method if exit then null value 

                }
                else if (CurrCcparamsc.CCALLFROM == "PSCM")
                {
                    if (mCurrentCCMIDSC.Count > 0)
                    {

                        UCCCMID objUCCCMID = mCurrentCCMIDSC.FirstOrDefault();
                        SetCCMID(objUCCCMID);

                    }
                    else
                    {
                        base.ShowInformation(A.cfe94212e3(20207));
                        SetCCMID(null);                    
                    }
                }
                else
                {
                    SearchPanel.Initialize(mCurrentCCMIDSC, "PSCM");
                    SearchPanel.ShowSearchPanel();
                }
            }

            if (CurrCcparamsc.COPTION == "ICEX")  // checks the CC param if it is ICEX return the exchange id
            {
                mCurrentCCCEXCHSC = null; // also the varible is initialized with null value
                mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result); // Deserializing the value and storing in ccl ist in Mcurrent CCCEXCH
                if (mCurrentCCCEXCHSC == null)
                {
                    base.ShowInformation(A.cfe94212e3(20225));
                    SetExchange(null, CurrCcparamsc);

                }
                else if (CurrCcparamsc.CCALLFROM == "PECH")
                {
                    if (mCurrentCCCEXCHSC.Count > 0)
                    {
                        UCCCEXCH _objUCCCEXCH = mCurrentCCCEXCHSC.FirstOrDefault();
                        SetExchange(_objUCCCEXCH, CurrCcparamsc);
                    }
                    else
                    {
                        base.ShowInformation(A.cfe94212e3(20225));
                        SetExchange(null, CurrCcparamsc);
                    }
                }
                else
                {
                    SearchPanel.Initialize(mCurrentCCCEXCHSC, "ICEX"); // Search panel for the  popup Values
                    SearchPanel.ShowSearchPanel();
                }
            }

            if (CurrCcparamsc.COPTION == "IDIS") // For the CC Id Service
            {
                mCurrentCcId = null;
                mCurrentCcId = Decompressor.DeSerialize<List<UCCCCCID>>(e.Result);
                if (mCurrentCcId == null)
                {
                    base.ShowInformation(A.cfe94212e3(15015));
                    SetCCID(null, CurrCcparamsc);
                }
                else if (CurrCcparamsc.CCALLFROM == "IDIS")
                {
                    if (mCurrentCcId.Count > 0)
                    {
                        UCCCCCID _objUCCCCCID = mCurrentCcId.FirstOrDefault();
                        SetCCID(_objUCCCCCID, CurrCcparamsc);
                    }
                    else
                    {
                        base.ShowInformation(A.cfe94212e3(15045));
                        SetCCID(null, CurrCcparamsc);
                    }
                }
                else
                {
                    SearchPanel.Initialize(mCurrentCcId, "IDIS");
                    SearchPanel.ShowSearchPanel();
                }
            }

            if (CurrCcparamsc.COPTION == "ISEG") // For the Segment Id Service
            {
                mCurrentCCSEGMENT = null;
                mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);
                if (mCurrentCCSEGMENT == null)
                {
                    base.ShowInformation(A.cfe94212e3(15072));
                    SetSEGMENT(null);
                }
                else if (CurrCcparamsc.CCALLFROM == "PSEG")
                {
                    if (mCurrentCCSEGMENT.Count > 0)
                    {
                        UCCSEGMENT _objUCCSEGMENT = mCurrentCCSEGMENT.FirstOrDefault();
                        SetSEGMENT(_objUCCSEGMENT);
                    }
                    else
                    {
                        base.ShowInformation(A.cfe94212e3(15045));
                        SetSEGMENT(null);
                    }
                }
                else
                {
                    SearchPanel.Initialize(mCurrentCCSEGMENT, "PSEG");
                    SearchPanel.ShowSearchPanel();
                }
            }

            if (CurrCcparamsc.COPTION == "ICTM") // For the Trading Member Service 
            {
                mCurrentCCCTMID = null;
                mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);
                if (mCurrentCCCTMID == null)
                {
                    base.ShowInformation(A.cfe94212e3(15094));
                    SetCTMID(null);
                }
                else
                {
                    if (CurrCcparamsc.CCALLFROM == "PTMD")
                    {
                        if (mCurrentCCCTMID.Count > 0)
                        {
                            UCCTMID _objUCCTMID = mCurrentCCCTMID.FirstOrDefault();
                            SetCTMID(_objUCCTMID);
                        }
                        else
                        {
                            base.ShowInformation(A.cfe94212e3(15123));
                            SetCTMID(null);
                        }
                    }
                    else
                    {
                        SearchPanel.Initialize(mCurrentCCCTMID, "PTMD");
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }
        }

        /// <summary>
        /// Get Search results
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _HelpersSrvClient_GetOtherClientListCompleted(object sender, GetOtherClientListCompletedEventArgs e)
        {
            // A UserState that converts to false, null included, opens the whole list in the
            // search panel. Otherwise, no rows re-validate the account editor, several rows open
            // the panel, and exactly one row is copied straight into CEARLYPAYINACCOUNT. IsLoading
            // is cleared at the end on every path.
            _HelpersSrvClient.GetOtherClientListCompleted -= _HelpersSrvClient_GetOtherClientListCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                
            }
            else
            {
                if (!Convert.ToBoolean(e.UserState))
                {
                    listEarlyPay = Decompressor.DeSerialize<List<EarlyPayInClientsSC>>(e.Result);
                    if (listEarlyPay == null)
                    {
                        base.ShowInformation(A.cfe94212e3(57870));
                    }
                    else
                    {
                        SearchPanel.Initialize(this.listEarlyPay, A.cfe94212e3(51915));
                        SearchPanel.ShowSearchPanel(); // Search Panel Intialization
                    }
                }
                else
                {
                    List<EarlyPayInClientsSC> listEarly = Decompressor.DeSerialize<List<EarlyPayInClientsSC>>(e.Result);
                    if (listEarly == null || !listEarly.HasRows())
                    {
                        txtEARLYPAYINACCOUNT.DoValidate();
                    }
                    else if (listEarly.Count > 1)
                    {
                        PopUpBind(listEarly, A.cfe94212e3(51915)); // Search Panel - Initialize and Show Search Panel
                    }
                    else
                    {
                        this.Data.CEARLYPAYINACCOUNT = listEarly[0].CEARLYPAYINBOID; // The Data for Early Pay is populated 
                    }
                  }
            }
            IsLoading = false;
        }
        private void ShowPopUp()
        {
            if (!string.IsNullOrWhiteSpace(sCCMID))
            {
                PopUpBind(this.mCurrentCCMIDSC, "PSCM");
            }
            else
            {
                PopUpBind(mCurrentCCMIDSC, "PSCM");
            }
        }

        /// <summary>
        /// Fills and shows the shared search panel; identity comes back as e.Identity to
        /// SearchPanel_RowSearchedClicked.
        /// </summary>
        private void PopUpBind(object currentConfigSC, string identity)
        {
            SearchPanel.Initialize(currentConfigSC, identity); // Search Panel - Initialize 
            SearchPanel.ShowSearchPanel();// Show Search Panel
        }

        private void SetCCMID(UCCCMID _objUCCCMID)
        {
            UCCSC uccSC = new UCCSC();
            if (_objUCCCMID != null)
            {
                uccSC.CCMID = _objUCCCMID.CCMID;
            }
            else
            {
                uccSC.CCMID = null;
            }
        }

        private void SetCTMID(UCCTMID _objUCCTMID)
        {
            UCCSC uccSC = new UCCSC();
            if (uccSC != null)
            {
                if (_objUCCTMID != null)
                {
                    uccSC.CTMID = _objUCCTMID.CTMID;// Returns the TM Id 
                }
                else
                {
                    uccSC.CTMID = string.Empty;
                }
            }
        }

        private void SetSEGMENT(UCCSEGMENT _objUCCSEGMENT)
        {
            UCCSC uccSC = new UCCSC();
            if (uccSC != null)
            {
                if (_objUCCSEGMENT != null)
                {
                    uccSC.CSEGMENTCODE = _objUCCSEGMENT.CSEGMENTCODE;
                    uccSC.CSEGMENTDESC = _objUCCSEGMENT.CSEGMENTDESC;
                }
                else
                {
                    uccSC.CSEGMENTCODE = string.Empty;
                    uccSC.CSEGMENTDESC = string.Empty;
                }
            }
        }

        private void SetExchange(UCCCEXCH _objUCCCEXCH, UCCPARAMSC CurrCcparamsc)
        {
            UCCSC uccSC = new UCCSC();
            if (uccSC != null)
            {
                if (_objUCCCEXCH != null)
                {
                    uccSC.CEXCHANGEDID = _objUCCCEXCH.CEXCHANGEID;
                    if (CurrCcparamsc.CCALLFROM == "PECH")
                    {
                        if (CurrCcparamsc.COLDVALUE != CurrCcparamsc.CNEWVALUE)
                        {
                            uccSC.CCMID = "";
                            uccSC.CTMID = "";
                            uccSC.CCCID = "";
                        }
                    }
                }
                else
                {
                    uccSC.CEXCHANGEDID = "MSEI";
                }
            }
        }

        private void SetCCID(UCCCCCID _objUCCSC, UCCPARAMSC ccparamsc)
        {
            UCCSC uccSC = new UCCSC();
            if (uccSC != null)
            {
                if (_objUCCSC != null)
                {
                    uccSC.CCCID = _objUCCSC.CCHID;
                }
                else
                {
                    uccSC.CCCID = "";
                }
            }
        }

        /// <summary>
        /// Runs after the upload queued in IsValidSave. The parameters are rebuilt from the current
        /// row, and CFilename is replaced by the uploaded file's name before the save call.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            CurrUnpledgeparam = GetActualData();
            CurrUnpledgeparam.CFilename = _fileName;

            if (GetCRUDControl().CurrFormState == FormStates.UpdatingPrevious)
            {
                _TransactionsSrvClient.SaveUnPledgeDetailsAsync(CurrUnpledgeparam, Convert.ToString(Extensions.GetCurrentFormState(this.GetCRUDControl())));
            }
            else
            {
                _TransactionsSrvClient.SaveUnPledgeDetailsAsync(CurrUnpledgeparam, Convert.ToString(Extensions.GetCurrentFormState(this.GetCRUDControl())));
            }

        }

        /// <summary>
        /// For typed or edited values, asks the helper service to check DUnPledgeDate for the firm;
        /// _HelpersSrvClient_GetValidDateCompleted compares the answer with the receipt date.
        /// </summary>
        private void DtpReceipt_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValue)
            {
                IsLoading = true;
                _HelpersSrvClient.GetValidDateCompleted += _HelpersSrvClient_GetValidDateCompleted;
                _HelpersSrvClient.GetValidDateAsync(cboDPSC.SelectedFirmNumber, this.Data.DUnPledgeDate, 7, "UnPledge Receipt Date Validation", User.Current);
             
            }
        }

        void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            IsLoading = false;
            _HelpersSrvClient.GetValidDateCompleted -= _HelpersSrvClient_GetValidDateCompleted;

            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
            }
            else
            {
                string strTemp = e.Result;
                // Reads 11 characters after the first colon of the reply as a date. With no colon
                // IndexOf gives -1, so reading starts at the first character, and a reply too
                // short for 11 characters makes Substring throw. A receipt date earlier than that
                // date shows an alert but is not changed.
                DateTime result = Convert.ToDateTime(strTemp.Substring(strTemp.IndexOf(':') + 1, 11));
                if (this.Data.DDATEOFRECEIPT.Date < result)
                {
                    MyMessageBox showAlertMessage = MyMessageHelper.ShowAlertMessage(A.cfe94212e3(75827));
                }
            }
        }

        /// <summary>
        /// Unsubscribes before anything else. A true DialogResult, the confirmed case, moves focus
        /// to the receipt date; false or null leaves focus where it is.
        /// </summary>
        private void OnMessageBoxClosed(object src, EventArgs obj)
        {
            AppControls.MyMessageHelper.Closed -= OnMessageBoxClosed;
            if (MyMessageHelper.DialogResult != null && (bool)MyMessageHelper.DialogResult)
            {
                SetFocus(dtpReceipt);
            }
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class S
        {
            /// <summary>
            /// Used as the format string for each date this screen logs or sends in CFilename.
            /// </summary>
            internal const string DateFormat = nameof(DateFormat);
        }
    }
}
