/*
 * Runs a WPF entry form that loads a pledge record by sequence number from a transactions service.
 * It shows that record's details and its existing rows in a grid, lets the user add or edit a row
 * whose quantity is limited by the available quantity, and saves the result back. The user first
 * checks one of two radio options, then types or searches a sequence number in txtseqno; its
 * validation sends GetMarginInvocationReqDetailsAsync, and one completion handler, steered by the
 * _MForCallBackMethod and _MForSearchType strings set before each call, fills the type lists, the
 * grid and the current details record. Add, Edit, grid selection and Save all read that record and
 * the shared MarginInvocationReqParamP, so a lookup has to complete before they can work. F2 on
 * several text boxes queries a helpers service and opens one shared SearchPanel, and each
 * asynchronous call attaches its completed handler just before the call, which the handler then
 * detaches when it runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using AppControls;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;

using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;

using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions
{
    using App = BelmeRa.Resources;

    public partial class MarginInvocationRequest : IBaseControl
    {
        #region variables

        /// <summary>
        /// Client for the help list, the detail lookup and the save. Completed handlers are
        /// attached just before each call and removed inside the handler, and Dispose aborts the
        /// client and sets it to null.
        /// </summary>
        TransactionsSrvClient _TransactionsSrvClient;
        /// <summary>
        /// Client for the F2 lookups (UCC lists, NSDL DP details, the other-client list) and for
        /// the receipt date check. Like the transactions client, its handlers are attached per
        /// call.
        /// </summary>
        BelmeRa.HelpersRef.HelpersSrvClient _HelpersSrvClient;

        /// <summary>
        /// Read only by CboType_SelectedIndexChanged, which defaults the sub-type while this is
        /// true. The field starts true and AddFunction sets it to true again.
        /// </summary>
        private bool _IsLoaded = true;

        /// <summary>
        /// Data and MarginInvocationReqSCP below both read and write DataContext, so assigning
        /// either one replaces the form's binding source. The getter returns null whenever
        /// DataContext holds any other type, for example right after _MarginInvocationReqDetailsSC
        /// is assigned.
        /// </summary>
        public MarginInvocationReqSC Data
        {
            get { return DataContext as MarginInvocationReqSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Type and sub-type lists taken from the sequence lookup reply. AddFunction and grid
        /// selection pick default entries from them, and the type combo's handler filters the
        /// sub-types by the chosen type code.
        /// </summary>
        public List<MarginInvocationReqTypeSC> MarginInvocationReqTypeSource = new List<MarginInvocationReqTypeSC>();
        public List<MarginInvocationReqSubTypeSC> MarginInvocationReqSubTypeSource = new List<MarginInvocationReqSubTypeSC>();

        /// <summary>
        /// A second name for Data: it reads and writes the same DataContext.
        /// </summary>
        public MarginInvocationReqSC MarginInvocationReqSCP
        {
            get { return DataContext as MarginInvocationReqSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Cached help rows. The search button calls the service only when this is null or empty
        /// and otherwise reopens the cached list. The lookup handler also checks it for the
        /// requested sequence number. A successful save replaces it with an empty list, so the next
        /// search fetches it again.
        /// </summary>
        public List<MarginInvocationReqHelpSC> mlistHelp;
        private List<ClientDetailsSC> mlistClientSC;

        /// <summary>
        /// Running counters for the grid handlers: mlngNMaxRows numbers sub-transactions in
        /// DgvInfoView_GridRowStateChanged, and mlngNCurrentRow numbers cells in
        /// DgvInfoView_CellValueChanged.
        /// </summary>
        private int mlngNMaxRows = 0, mlngNCurrentRow = 0;
        /// <summary>
        /// Rows from the last sequence lookup. Cancel in View state and a blank sequence number
        /// replace it with an empty list.
        /// </summary>
        private List<MarginInvocationReqSC> _MCurrentSC;
        private List<ConfiscateSC> _MCurrentP;
        private List<MarginInvocationReqSrHelpSC> _MCurrentSrHelp;
        public List<MarginInvocationReqSC> lstForGrid = new List<MarginInvocationReqSC>();

        /// <summary>
        /// The grid's ItemsSource, read as an ObservableCollection. The getter returns null when
        /// the source is null, as it is after a save, or when it is of any other type.
        /// </summary>
        public ObservableCollection<MarginInvocationReqSC> MarginInvocationData
        {
            get
            {
                return dgvMarginInvocation.ItemsSource as ObservableCollection<MarginInvocationReqSC>;
            }
            set { dgvMarginInvocation.ItemsSource = value; }
        }

        /// <summary>
        /// Set just before each GetMarginInvocationReqDetailsAsync call. The one completion handler
        /// compares both strings with message keys to tell a silent help fetch, a search-button
        /// fetch and a sequence lookup apart.
        /// </summary>
        private string _MForCallBackMethod = string.Empty;
        private string _MForSearchType = string.Empty;

        /// <summary>
        /// Old and new values of txtseqno from its last EditValueChanged. txtseqno_Validate sends a
        /// lookup only when they differ.
        /// </summary>
        private long _MChangeStart;
        private long _MChangeEnd;
        private EventHandler _MEventHandler;
        /// <summary>
        /// Available quantity of the loaded record, used as the upper limit in
        /// txtMRConfiQty_Validate. It is nullable, and with a null value the lifted comparisons
        /// there are false and the computed remainder is null.
        /// </summary>
        private Nullable<double> _MAvailableQty = 0;
        public List<ENTITYSC> listforCboENTITYSC = new List<ENTITYSC>();
        public List<CuspaTransferFlagSC> listforCuspaTransferFlagSC = new List<CuspaTransferFlagSC>();
        private MarginInvocationReqSC _MarginInvocationReqSCP = new MarginInvocationReqSC();
        /// <summary>
        /// All detail records from the last lookup. GetParams writes one output line for each of
        /// them.
        /// </summary>
        private List<MarginInvocationReqDetailsSC> _MCurrentMarginInvocationReqDetailsSC;
        /// <summary>
        /// The first detail record from the last lookup. It is null until a lookup returns records,
        /// and it becomes an empty object after a save or when the search panel opens. Edit, grid
        /// selection and the lookup handler read its fields without a null check.
        /// </summary>
        private MarginInvocationReqDetailsSC _MCurrentMarginInvocationReqDetailsSCSC;
        /// <summary>
        /// The parameter object shared across the form. Each sequence validation replaces it, the
        /// lookup handler copies the serial number into it, AddFunction reads the serial and
        /// sequence numbers from it, and GetParams returns this same instance as the save payload.
        /// </summary>
        public MarginInvocationReqParam MarginInvocationReqParamP = new MarginInvocationReqParam();
        /// <summary>
        /// Quantity the current row already held before editing. The quantity validator adds it
        /// back to the available quantity when the row is not new.
        /// </summary>
        private double _MConfQty;
        private double _NAvailableQty;
        private double _NConfQty;
        #region "Helpers"

        /// <summary>
        /// Each F2 handler calls the service only while this is null, and otherwise calls
        /// ShowParentSearch.
        /// </summary>
        private UCCSC mcurrModelForm { get; set; }
        private string _MHelpID { get; set; }
        /// <summary>
        /// Parameters of the latest UCC list request. GetUCCListCompleted reads COPTION from it to
        /// choose which list type to deserialize, so it has to be assigned before GetUCCListAsync
        /// and keep its value until the reply arrives.
        /// </summary>
        private UCCPARAMSC _MUCCPARAMSC;
        private List<UCCCMID> _MCurrentCCMIDSC;
        private List<UCCCEXCH> _MCurrentCCCEXCHSC;
        private List<UCCCONSENT> _MCurrentCCCONSENT;
        private List<UCCTMID> _MCurrentCCCTMID;
        private List<UCCSEGMENT> _MCurrentCCSEGMENT;
        private List<UCCCCCID> _MCurrentCCId;

        /// <summary>
        /// Lists from the early pay-in and NSDL lookups, kept so the search panel can show them.
        /// </summary>
        private List<EarlyPayInClientsSC> _EarlyPayInClientsSC;
        private List<NSDLDetailsSC> _NSDLDetailSC;
        private List<MarginInvocationReqHelpSC> _MHelpList;

        #endregion

        #endregion

        #region initialization
        /// <summary>
        /// Builds the form in a locked state. It sets an empty Data, a default parameter (the firm
        /// from the selector, serial 0, the default invocation option) and the help handler, then
        /// disables controls and Save/Print so that only the sequence number box is open for entry.
        /// </summary>
        public MarginInvocationRequest()
        {
            InitializeComponent();
            this.Data = new MarginInvocationReqSC();
            MarginInvocationReqParamP = new MarginInvocationReqParam()
            {
                NFirmNumber = dpcmbFirmNo.SelectedFirmNumber,                
                NSerialNo = 0,              
                CInvocationoption = App.Messages.GetMessageBykey(41249)

            };
            // This assignment goes through the _MarginInvocationReqDetailsSC property, which also
            // writes DataContext and so displaces the Data set above. The Data assignment two
            // lines down puts a MarginInvocationReqSC back, so bindings and Data reads see the
            // expected type.
            _MarginInvocationReqDetailsSC = new MarginInvocationReqDetailsSC();

            Data = new MarginInvocationReqSC();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            // Subscribed once here. The handler removes itself on its first run, so any further
            // help request would have to subscribe again.
            _TransactionsSrvClient.GetMarginInvocationReqHelpCompleted += new EventHandler<GetMarginInvocationReqHelpCompletedEventArgs>(_TransactionsSrvClient_GetMarginInvocationReqHelpCompleted);
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();

            _MCurrentSC = new List<MarginInvocationReqSC>();

            mlistHelp = new List<MarginInvocationReqHelpSC>();

            // The record is stamped with the firm of the current company and not with the
            // selector's firm used in the parameter above.
            Data.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
            // Every selection made in the shared SearchPanel, from any lookup, comes back through
            // this single handler.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            EnableControls(false);
            CRUD.SetEnable(ButtonType.Save, false);
            CRUD.SetEnable(ButtonType.Print, false);
            txtseqno.IsEnabled = true;
        }

        #endregion

        #region properties

        private List<ClientDetailsSC> _Clients
        {
            get
            {
                return mlistClientSC;
            }
            set
            {
                mlistClientSC = value;
            }
        }

        /// <summary>
        /// The UCC list properties below hold the last deserialized list for each kind of lookup.
        /// ShowParentSearch reopens the CMID list from mCurrentCCMIDSC without another service
        /// call.
        /// </summary>
        private List<UCCCMID> mCurrentCCMIDSC
        {
            get
            {
                return _MCurrentCCMIDSC;
            }
            set
            {
                _MCurrentCCMIDSC = value;
            }
        }

        private List<UCCCEXCH> mCurrentCCCEXCHSC
        {
            get
            {
                return _MCurrentCCCEXCHSC;
            }
            set
            {
                _MCurrentCCCEXCHSC = value;
            }
        }

        private List<UCCCONSENT> mCurrentCCCONSENT
        {
            get
            {
                return _MCurrentCCCONSENT;
            }
            set
            {
                _MCurrentCCCONSENT = value;
            }
        }

        private List<UCCTMID> mCurrentCCCTMID
        {
            get
            {
                return _MCurrentCCCTMID;
            }
            set
            {
                _MCurrentCCCTMID = value;
            }
        }

        private List<UCCSEGMENT> mCurrentCCSEGMENT
        {
            get
            {
                return _MCurrentCCSEGMENT;
            }
            set
            {
                _MCurrentCCSEGMENT = value;
            }
        }

        private List<UCCCCCID> mCurrentCcId
        {
            get
            {
                return _MCurrentCCId;
            }
            set
            {
                _MCurrentCCId = value;
            }
        }

        /// <summary>
        /// Shares DataContext with Data. Its getter returns null whenever a MarginInvocationReqSC
        /// is the context, which is the normal state after the constructor.
        /// </summary>
        public MarginInvocationReqDetailsSC _MarginInvocationReqDetailsSC
        {
            get { return DataContext as MarginInvocationReqDetailsSC; }
            set { DataContext = value; }
        }

        #endregion

        #region IBaseControl Members


        public string GetTitle()
        {
            return App.Messages.GetMessageBykey(63691);
        }

        public AppControls.Operations GetCRUDControl()
        {
            return CRUD;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Connects the CRUD toolbar's add, edit, save, cancel and validate slots to this form's
        /// functions. Until this runs, those buttons have nothing of this form to call.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUD.AddFunc = AddFunction;
            CRUD.EditFunc = EditFunction;
            CRUD.SaveFunc = SaveFunction;
            CRUD.CancelFunc = CancelFunction;
            CRUD.ValidateFunc = ValidateFunction;
        }

        /// <summary>
        /// The serial number box, which is read-only in practice because the lookup and AddFunction
        /// fill it.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                return txtSerialNo;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region CRUD

        /// <summary>
        /// Prepares a new row for the loaded pledge. With no detail record loaded it returns false
        /// and changes nothing. Otherwise it replaces Data with a fresh record: zero quantity and
        /// value, status set to the message for key 8473, and serial and sequence numbers from the
        /// parameter. It then fills the read-only boxes from the detail record and defaults the
        /// type and sub-type.
        /// </summary>
        private bool AddFunction()
        {
            if (_MCurrentMarginInvocationReqDetailsSCSC == null)
            {
                return false;
            }

            EnableControls(true);
            _IsLoaded = true;
            Data.BeginEdit();
            Data = new MarginInvocationReqSC();
            Data.NQUANTITY = 0;
            Data.NPLEDGEVALUE = 0;
            Data.CPLEDGESTATUS = App.Messages.GetMessageBykey(8473);
            Data.NSERIALNO = MarginInvocationReqParamP.NSerialNo;
            // Serial and sequence numbers come from MarginInvocationReqParamP, whose serial number
            // the lookup handler copied from the detail record, so the new row keeps the loaded
            // pledge's serial number.
            txtSerialNo.Text = MarginInvocationReqParamP.NSerialNo.ToString();
            Data.CINTERNALSLIPNO = null;
            Data.NPLEDGESEQUENCENO = MarginInvocationReqParamP.NPLEDGESEQUENCENO;
            // This needs a pledge loaded by the sequence-number lookup. Before any lookup,
            // _MCurrentMarginInvocationReqDetailsSCSC is null and Add returns false at the top.
            // After a save it is an empty object, so these fields come out empty.
            Data.CPLEDGORBOID = _MCurrentMarginInvocationReqDetailsSCSC.CPLEDGORBOID;
            _MAvailableQty = _MCurrentMarginInvocationReqDetailsSCSC.NAVAILABLEQTY;
            txtSCMAvailableQty.Text = _MAvailableQty.ToString();
            txtSCMConfiscatedQty.Text = _MCurrentMarginInvocationReqDetailsSCSC.nexistqty.ToString();
            MyTableView.FocusedRowHandle = 0;
            // A new row has no earlier quantity. Because the status was just set to the message
            // for key 8473, the quantity validator checks new entries against the available
            // quantity alone.
            _MConfQty = 0;
            // The expiry date is compared as text with the message for key 53378, and on a match
            // the picker shows the message for key 7757 instead of a date. The lookup handler and
            // grid selection repeat the same test.
            if (_MCurrentMarginInvocationReqDetailsSCSC.DPLEDGEEXPDATE.ToString() == App.Messages.GetMessageBykey(53378))
            {
                dtpPledgeExpdate.Text = App.Messages.GetMessageBykey(7757);
            }
            else
            {
                dtpPledgeExpdate.EditValue = _MCurrentMarginInvocationReqDetailsSCSC.DPLEDGEEXPDATE;
            }
            dtpDate.EditValue = _MCurrentMarginInvocationReqDetailsSCSC.DDATEOFPLEDGE;
            txtClientName.Text = _MCurrentMarginInvocationReqDetailsSCSC.CCLIENTNAME;
            txtISIN.Text = _MCurrentMarginInvocationReqDetailsSCSC.CISINCODE;
            txtISIN_short_Name.Text = _MCurrentMarginInvocationReqDetailsSCSC.CISINSHORTNAME;
            TxtCMBPID.Text = _MCurrentMarginInvocationReqDetailsSCSC.CPLEDGEEBOID;
            txtcmbp.Text = _MCurrentMarginInvocationReqDetailsSCSC.CPLEDGORBOID;
            // BeginInvoke queues the focus change. The synchronous SetFocus(txtAgreementNo) at the
            // end of the method runs first, and the queued call then moves focus to cboType.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                SetFocus(cboType);
            }));
            // The type defaults to the entry whose code equals the message for key 10600, or to
            // null if the list is null or has no such entry. If this changes the selection, the
            // type combo's SelectedIndexChanged handler narrows the sub-types and writes
            // CINVOCATIONCODE.
            cboType.SelectedItem = MarginInvocationReqTypeSource == null ? null : MarginInvocationReqTypeSource.Where(x1 => x1.CPLEDGECODE == App.Messages.GetMessageBykey(10600)).FirstOrDefault();
            cboSubType.SelectedItem = MarginInvocationReqSubTypeSource.Where(x => x.CPLEDGESUBCODE == App.Messages.GetMessageBykey(10603)).FirstOrDefault();

            // Gets the matching sub-type's code string, or null when no sub-type has the key 10603
            // code.
            Data.CCDSLPLEDGESUBCODE = MarginInvocationReqSubTypeSource.Where(a => a.CPLEDGESUBCODE == App.Messages.GetMessageBykey(10603)).Select(b => b.CPLEDGESUBCODE).FirstOrDefault();

            SetFocus(txtAgreementNo);

            return true;
        }

        /// <summary>
        /// Opens the loaded row for editing. It locks the firm selector, starts grid editing and
        /// remembers the row's current quantity in _MConfQty so the validator can add it back. It
        /// then refreshes the available and confiscated quantities from the detail record, which
        /// the lookup must already have loaded.
        /// </summary>
        private bool EditFunction()
        {
            EnableControls(true);
            dpcmbFirmNo.IsEnabled = false;
            MyTableView.BeginEditExtended();
            string lstrPledgorBoid = Data.CPLEDGORBOID;
            
            string lstrCISINCode = Data.CISINCODE;
            // Example: a row holding 40 with 60 available can be raised to at most 100, because
            // the status set below is not the key 8473 message.
            _MConfQty = Data.NQUANTITY;
            _MAvailableQty = _MCurrentMarginInvocationReqDetailsSCSC.NAVAILABLEQTY;
            txtSCMAvailableQty.Text = Convert.ToString(_MAvailableQty);
            gcr1.Visibility = System.Windows.Visibility.Visible;
            txtSCMConfiscatedQty.Visibility = System.Windows.Visibility.Visible;
            txtSCMConfiscatedQty.Text = Convert.ToString(_MCurrentMarginInvocationReqDetailsSCSC.nexistqty);
            // The quantity validator treats any status other than the message for key 8473 as an
            // edit of an existing row.
            Data.CPLEDGESTATUS = App.Messages.GetMessageBykey(10600);
            dtpConfiscateDate.IsEnabled = true;
            Dispatcher.BeginInvoke(new Action(() =>
                {
                    SetFocus(cboType);
                }));
            return true;
        }

        /// <summary>
        /// Sends the save and returns true at once, and the completed handler reports the outcome.
        /// Both branches call the same service method with the form state as a string. They differ
        /// only in the string passed to GetParams: the message for key 8473 while updating a
        /// previous row, and the message for key 9899 otherwise.
        /// </summary>
        private bool SaveFunction()
        {
            // Stays true until the save completed handler clears it.
            IsLoading = true;

            if (CRUD.CurrFormState == FormStates.UpdatingPrevious)
            {
                // Attached before every save call. The handler detaches itself, so repeated saves
                // do not pile up subscriptions.
                _TransactionsSrvClient.SaveMarginInvocationReqDetailsCompleted += new EventHandler<SaveMarginInvocationReqDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveMarginInvocationReqDetailsCompleted);
                _TransactionsSrvClient.SaveMarginInvocationReqDetailsAsync(GetParams(App.Messages.GetMessageBykey(8473)), Convert.ToString(CRUD.GetCurrentFormState()), null);           
            }
            else
            {
                _TransactionsSrvClient.SaveMarginInvocationReqDetailsCompleted += new EventHandler<SaveMarginInvocationReqDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveMarginInvocationReqDetailsCompleted);
                _TransactionsSrvClient.SaveMarginInvocationReqDetailsAsync (GetParams(App.Messages.GetMessageBykey(9899)), Convert.ToString(CRUD.GetCurrentFormState()), null);
            }
            return true;
        }

        /// <summary>
        /// Builds the save payload from Data, the loaded detail records and the form state, and
        /// writes it into the shared parameter object.
        /// </summary>
        private MarginInvocationReqParam GetParams(string changeType)
        {
            Data.NPLEDGEVALUE = Convert.ToDouble(txtPledgeValue.Text);


            // CFilename gets one line per detail record, joined with Environment.NewLine and
            // formatted with the message for key 52207. Each line repeats the same Data fields and
            // adds the record's pledgee BOID, ISIN and a security type: the key 37758 message when
            // CSECURITYTYPE equals the key 37749 message, otherwise the key 10594 message. For
            // example, two detail records give two lines that differ only in those fields. An
            // empty list gives an empty string, and a null list makes Select throw.
            MarginInvocationReqParamP.CFilename = string.Join(Environment.NewLine, _MCurrentMarginInvocationReqDetailsSC.Select(c => string.Format(App.Messages.GetMessageBykey(52207), CRUD.GetCurrentFormState(), Data.NSERIALNO, Data.NSUBTRANSACTION, Data.DCONFISCATESETUPDATE.ToString(), Data.CPLEDGORBOID, c.CPLEDGEEBOID, Data.CINVOCATIONCODE, Data.CINVOCATIONSUBCODE, c.CISINCODE, Data.NQUANTITY, Data.NPLEDGEVALUE, c.CSECURITYTYPE == App.Messages.GetMessageBykey(37749) ? App.Messages.GetMessageBykey(37758) : App.Messages.GetMessageBykey(10594), Data.CAGREEMENTNO, Data.DDATEOFRECEIPT.ToString(App.Messages.GetMessageBykey(37761)), Data.CINTERNALSLIPNO, Data.CREMARKS, Data.NPLEDGESEQUENCENO, MarginInvocationReqParamP.CInvocationoption, Data.CUCC, Data.CSEGMENTCODE, Data.CCMID, Data.CTMID, Data.CENTITY, Data.CEXCHANGEID, Data.CCCID, Data.CCUSPATRANFLAG, Data.COTHRDPSTRYFLG, Data.CEARLYPAYINACCOUNT,Data.CSETTLEMENTID,Data.CNSDLCMBPIDCDSLDPID)).ToArray());
            // Returns the shared instance, not a copy, so the next sequence lookup replaces what
            // was sent.
            return MarginInvocationReqParamP;
        }


        /// <summary>
        /// Locks the form and turns off Save and Print. Data, the grid and _MCurrentSC are cleared
        /// only when the toolbar reports View state at the time cancel runs, and the quantity boxes
        /// are cleared in every state.
        /// </summary>
        private bool CancelFunction()
        {
            EnableControls(false);
            CRUD.SetEnable(ButtonType.Save, false);
            CRUD.SetEnable(ButtonType.Print, false);
            if (CRUD.CurrFormState == FormStates.View)
            {
                Data = new MarginInvocationReqSC();
                MarginInvocationData = new ObservableCollection<MarginInvocationReqSC>();
                _MCurrentSC = new List<MarginInvocationReqSC>();
            }
            txtSCMAvailableQty.Text = "";
            txtSCMConfiscatedQty.Text = "";
            return true;
        }

        /// <summary>
        /// Checks the grid's rows first and then the whole form, and stops at the first failure.
        /// </summary>
        private bool ValidateFunction()
        {
            if (!MyValidationHelper.IsValid(MyTableView, this)) { return false; }

            if (!MyValidationHelper.IsValid(this)) { return false; }

            return true;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Aborts both service clients, detaches their completed handlers and the control handlers,
        /// and drops references to the data and controls. In C#, removing a handler that is not
        /// attached does nothing, so detaching handlers that already removed themselves raises no
        /// error. Anything that reaches CRUD or a nulled control after this call will throw.
        /// </summary>
        public void Dispose()
        {
                        
                if (_TransactionsSrvClient != null)
                {
                    

                    _TransactionsSrvClient.Abort();
                    _TransactionsSrvClient.SaveMarginInvocationReqDetailsCompleted -= new EventHandler<SaveMarginInvocationReqDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveMarginInvocationReqDetailsCompleted);
                    _TransactionsSrvClient.GetMarginInvocationReqDetailsCompleted -= new EventHandler<GetMarginInvocationReqDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMarginInvocationReqDetailsCompleted);
                   _TransactionsSrvClient.GetMarginInvocationReqHelpCompleted -= new EventHandler<GetMarginInvocationReqHelpCompletedEventArgs>(_TransactionsSrvClient_GetMarginInvocationReqHelpCompleted);


                    _TransactionsSrvClient = null;
                  
                }
                if(_HelpersSrvClient != null)
                {
                    _HelpersSrvClient.Abort();
                    _HelpersSrvClient.GetOtherClientListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetOtherClientListCompletedEventArgs>(_HelpersSrvClient_GetOtherClientListCompleted);
                    _HelpersSrvClient.GetNSDLDPDetailsCompleted -= new EventHandler<BelmeRa.HelpersRef.GetNSDLDPDetailsCompletedEventArgs>(Helpers_GetNSDLDPDetailsCompleted);
                    _HelpersSrvClient.GetUCCListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    _HelpersSrvClient.GetValidDateCompleted -= new EventHandler<BelmeRa.HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                    _HelpersSrvClient = null;
                }
                

                if (Data != null) { Data = null; }
           

            cboType.SelectedIndexChanged -= new RoutedEventHandler(CboType_SelectedIndexChanged);
            dtpConfiscateDate.Validate -= new ValidateEventHandler(DtpDate_Validate);
            txtorboNo.KeyDown -= new KeyEventHandler(TxtCMBPID_KeyDown);
            txtTMId.KeyDown -= new KeyEventHandler(TxtTMID_KeyDown);
            txtCMID.KeyDown -= new KeyEventHandler(TxtCMID_KeyDown);
            txtSegmentId.KeyDown -= new KeyEventHandler(TxtSegmentID_KeyDown);
            txtccId.KeyDown -= new KeyEventHandler(TxtCCID_KeyDown);
            txtEarlypayinaccount.KeyDown -= new KeyEventHandler(TxtEARLYPAYINACCOUNT_KeyDown);
            txtEXId.KeyDown -= new KeyEventHandler(TxtEXID_KeyDown);
            this.CRUD.FormStateChanged -= new EventHandler<FormStateChangedArgs>(CRUD_FormStateChanged);
            cboType.SelectedIndexChanged -= new RoutedEventHandler(CboType_SelectedIndexChanged);
            cboSubType.SelectedIndexChanged -= new RoutedEventHandler(CboSubType_SelectedIndexChanged);
            dtpConfiscateDate.Validate -= new ValidateEventHandler(DtpDate_Validate);
            txtConfiQty.Validate -= new ValidateEventHandler(txtMRConfiQty_Validate);
            radrp.Checked -= new RoutedEventHandler(radrp_Checked);
            txtseqno.EditValueChanged -= new EditValueChangedEventHandler(txtseqno_EditValueChanged);
            txtseqno.Validate -= new ValidateEventHandler(txtseqno_Validate);
            txtseqno.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtseqno_SearchClicked);
            dgvMarginInvocation.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvMarginInvocation_CurrentItemChanged);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            MarginInvocationReqParamP = null;            
            MarginInvocationReqSubTypeSource = null;
            MarginInvocationReqTypeSource = null;
            CRUD = null;
            cboSubType.ItemsSource = null;
            cboSubType = null;
            dpcmbFirmNo.ItemsSource = null;
            dpcmbFirmNo = null;
            cboType.ItemsSource = null;
            cboType = null;
            dtpConfiscateDate = null;
            txtcmbp = null;
            MyTableView = null;
            dgvMarginInvocation = null;
            lay = null;
            txtccId = null;
            txtorboNo = null;
            txtCMID = null;
            txtEarlypayinaccount = null;
            txtSettlementId = null;
            txtEXId = null;
            dtpPledgeExpdate = null;
            dtpDate = null;
            TxtCMBPID = null;
            txtcmbp = null;
            txtClientName = null;
            txtda = null;
            txtSegmentId = null;
            txtUCC = null;
            txtTMId = null;
            txtOthDepository = null;
            txtAgreementNo = null;
            txtInternalSlipNo = null;
            liFirm = null;
            liAgreement = null;
            liSlip = null;
            grpOption = null;
            radInv = null;
            radrp = null;
            balance = null;
            txtSCMAvailableQty = null;
            txtPledgeValue = null;
            txtConfiQty = null;
            txtexpdate = null;
            txtRemarks = null;
            txtSerialNo = null;
            txtISIN = null;
            txtISIN_short_Name = null;
            txtseqno = null;
            txtSCMConfiscatedQty = null;
        }

        #endregion

        #region UI Events

        /// <summary>
        /// Handles the early pay-in client list. The user state tells the two kinds of request
        /// apart: the F2 call passes false, which shows the full list in the search panel or a
        /// message when the reply deserializes to null. With true, the reply is a match for a typed
        /// value: no rows re-run the box's validation, several rows open the panel, and exactly one
        /// row is written straight into Data.
        /// </summary>
        void _HelpersSrvClient_GetOtherClientListCompleted(object sender, BelmeRa.HelpersRef.GetOtherClientListCompletedEventArgs e)
        {
            // Detached first so the handler runs once for each subscription made in the key
            // handler.
            _HelpersSrvClient.GetOtherClientListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetOtherClientListCompletedEventArgs>(_HelpersSrvClient_GetOtherClientListCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if ((bool)(e.UserState) == false)
            {

                _EarlyPayInClientsSC = Decompressor.DeSerialize<List<EarlyPayInClientsSC>>(e.Result);

                if (_EarlyPayInClientsSC == null)
                {
                    ShowInformation(App.Messages.GetMessageBykey(22779));
                }
                else
                {
                    SearchPanel.Initialize(_EarlyPayInClientsSC, App.Messages.GetMessageBykey(38182));
                    SearchPanel.ShowSearchPanel();
                }
            }
            else
            {
                // The (bool) cast above throws if the user state is null; the only call shown
                // passes false.
                var foundRows = Decompressor.DeSerialize<List<EarlyPayInClientsSC>>(e.Result);
                
                if (foundRows == null || !foundRows.HasRows())
                {
                         bool ans = txtEarlypayinaccount.DoValidate();
                    
                }
                else if (foundRows.Count > 1)
                {
                    showSearchPanel(foundRows, App.Messages.GetMessageBykey(38182));
                }
                else
                {
                    Data.CEARLYPAYINACCOUNT = foundRows[0].CEARLYPAYINBOID; 
                   
                }

            }
            IsLoading = false;
        }

        /// <summary>
        /// Shows the NSDL DP list in the search panel under the identity for key 38252. A pick then
        /// writes that row's CDPID into Data.CNSDLCMBPIDCDSLDPID.
        /// </summary>
        void Helpers_GetNSDLDPDetailsCompleted(object sender, BelmeRa.HelpersRef.GetNSDLDPDetailsCompletedEventArgs e)
        {
            _HelpersSrvClient.GetNSDLDPDetailsCompleted -= new EventHandler<BelmeRa.HelpersRef.GetNSDLDPDetailsCompletedEventArgs>(Helpers_GetNSDLDPDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            _NSDLDetailSC = Decompressor.DeSerialize<List<NSDLDetailsSC>>(e.Result);
            showSearchPanel(_NSDLDetailSC, App.Messages.GetMessageBykey(38252));
        }

        /// <summary>
        /// One handler for all UCC list replies. It picks the list type by comparing
        /// _MUCCPARAMSC.COPTION with a message key (CMID, exchange, CC ID, segment, TMID). For each
        /// type, a null result shows a message. When CCALLFROM equals the list's own identity, the
        /// first item is applied directly; otherwise the list opens in the search panel under an
        /// identity string that SearchPanel_RowSearchedClicked maps to one Data field. The F2
        /// handlers here leave CCALLFROM unset, so their replies go to the panel.
        /// </summary>
        private void _HelpersSrvClient_GetUCCListCompleted(object sender, BelmeRa.HelpersRef.GetUCCListCompletedEventArgs e)
        {
            _HelpersSrvClient.GetUCCListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // These are separate if blocks rather than else-if, so each COPTION test is evaluated
            // on every reply.
            if (_MUCCPARAMSC.COPTION == App.Messages.GetMessageBykey(38436))
            {
                mCurrentCCMIDSC = null;
                mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result);

                if (mCurrentCCMIDSC == null)
                {
                    ShowInformation(App.Messages.GetMessageBykey(38510));

                    PopulateCMIDObject(null);
                }
                else
                {
                    if (_MUCCPARAMSC.CCALLFROM == App.Messages.GetMessageBykey(37825))
                    {
                        if (mCurrentCCMIDSC.Count > 0)
                        {
                            var currModelForm = mCurrentCCMIDSC.FirstOrDefault();
                            PopulateCMIDObject(currModelForm);
                        }
                        else
                        {
                            ShowInformation(App.Messages.GetMessageBykey(38543));

                            PopulateCMIDObject(null);
                        }
                    }
                    else
                    {

                        SearchPanel.Initialize(mCurrentCCMIDSC, App.Messages.GetMessageBykey(37825));
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }
            if (_MUCCPARAMSC.COPTION == App.Messages.GetMessageBykey(38495))
            {

                mCurrentCCCEXCHSC = null;
                mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result);

                if (mCurrentCCCEXCHSC == null)
                {
                    ShowInformation(App.Messages.GetMessageBykey(38613));
                    PopulateCCCEXCHSCnotObject(null, _MUCCPARAMSC);
                }
                else
                {
                    if (_MUCCPARAMSC.CCALLFROM == App.Messages.GetMessageBykey(37836))
                    {
                        if (mCurrentCCCEXCHSC.Count > 0)
                        {
                            var currModelForm = mCurrentCCCEXCHSC.FirstOrDefault();
                            PopulateCCCEXCHSCnotObject(currModelForm, _MUCCPARAMSC);
                        }
                        else
                        {
                            ShowInformation(App.Messages.GetMessageBykey(38613));

                            PopulateCCCEXCHSCnotObject(null, _MUCCPARAMSC);
                        }
                    }
                    else
                    {
                        // The exchange list opens under the key 38159 identity, which is the one
                        // SearchPanel_RowSearchedClicked maps to CEXCHANGEID, although its
                        // direct-apply test above uses key 37836.
                        SearchPanel.Initialize(mCurrentCCCEXCHSC, App.Messages.GetMessageBykey(38159));
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }
            if (_MUCCPARAMSC.COPTION == App.Messages.GetMessageBykey(38472))
            {

                mCurrentCcId = null;
                mCurrentCcId = Decompressor.DeSerialize<List<UCCCCCID>>(e.Result);

                if (mCurrentCcId == null)
                {
                    ShowInformation(App.Messages.GetMessageBykey(38654));
                    PopulateCCCIDnotObject(null, _MUCCPARAMSC);
                }
                else
                {
                    if (_MUCCPARAMSC.CCALLFROM == App.Messages.GetMessageBykey(38205))
                    {
                        if (mCurrentCCCEXCHSC.Count > 0)
                        {

                            var currModelForm = mCurrentCcId.FirstOrDefault();
                            PopulateCCCIDnotObject(currModelForm, _MUCCPARAMSC);
                        }
                        else
                        {
                            ShowInformation(App.Messages.GetMessageBykey(38681));

                            PopulateCCCIDnotObject(null, _MUCCPARAMSC);
                        }
                    }
                    else
                    {
                        SearchPanel.Initialize(mCurrentCcId, App.Messages.GetMessageBykey(38205));
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }
            if (_MUCCPARAMSC.COPTION == App.Messages.GetMessageBykey(38451))
            {

                mCurrentCCSEGMENT = null;
                mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);

                if (mCurrentCCSEGMENT == null)
                {
                    ShowInformation(App.Messages.GetMessageBykey(38706));
                    PopulateSegmentObject(null);
                }
                else
                {
                    if (_MUCCPARAMSC.CCALLFROM == App.Messages.GetMessageBykey(38227))
                    {
                        if (mCurrentCCSEGMENT.Count > 0)
                        {
                            var currModelForm = mCurrentCCSEGMENT.FirstOrDefault();
                            PopulateSegmentObject(currModelForm);
                        }
                        else
                        {
                            ShowInformation(App.Messages.GetMessageBykey(38745));

                            PopulateSegmentObject(null);
                        }
                    }
                    else
                    {
                        SearchPanel.Initialize(mCurrentCCSEGMENT, App.Messages.GetMessageBykey(38227));
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }
            if (_MUCCPARAMSC.COPTION == App.Messages.GetMessageBykey(38421))
            {
                mCurrentCCCTMID = null;
                mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);

                if (mCurrentCCCTMID == null)
                {
                    ShowInformation(App.Messages.GetMessageBykey(38794));
                    PopulateTMIDObject(null);
                }
                else
                {

                    if (_MUCCPARAMSC.CCALLFROM == App.Messages.GetMessageBykey(38216))
                    {
                        if (mCurrentCCCTMID.Count > 0)
                        {
                            var currModelForm = mCurrentCCCTMID.FirstOrDefault();
                            PopulateTMIDObject(currModelForm);
                        }
                        else
                        {
                            ShowInformation(App.Messages.GetMessageBykey(38827));
                            PopulateTMIDObject(null);
                        }
                    }
                    else
                    {
                        SearchPanel.Initialize(mCurrentCCCTMID, App.Messages.GetMessageBykey(38216));
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }
        }

        /// <summary>
        /// On error, the form keeps its data and edit state so the save can be tried again. On
        /// success it shows the result, locks the form and clears Data, the grid and the help
        /// cache. The detail list and record are replaced with empty objects rather than null, and
        /// Save, Print and Delete are turned off until the next lookup.
        /// </summary>
        private void _TransactionsSrvClient_SaveMarginInvocationReqDetailsCompleted(object sender, SaveMarginInvocationReqDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.SaveMarginInvocationReqDetailsCompleted -= new EventHandler<SaveMarginInvocationReqDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveMarginInvocationReqDetailsCompleted);
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ShowSavedSuccessfully(e.Result);
            EnableControls(false);
            Data = new MarginInvocationReqSC();
            // After this, MarginInvocationData returns null until a lookup or ShowSearchPanel
            // assigns a new collection.
            MarginInvocationData = null;
            _MCurrentMarginInvocationReqDetailsSC = new List<MarginInvocationReqDetailsSC>();
            _MCurrentMarginInvocationReqDetailsSCSC = new MarginInvocationReqDetailsSC();
            mlistHelp = new List<MarginInvocationReqHelpSC>();

            txtSCMAvailableQty.Text = "";
            txtSCMConfiscatedQty.Text = "";
            CRUD.SetEnable(ButtonType.Save, false);
            CRUD.SetEnable(ButtonType.Print, false);
            CRUD.SetEnable(ButtonType.Delete, false);
        }

        /// <summary>
        /// Serves three kinds of request, told apart by the two strings set before each call. The
        /// pair 53573/37366 (GetMarginInvocationReqHelpDetails) only caches the help rows. The pair
        /// 53604/38072 (search button) caches them and opens the panel, or shows the key 22228
        /// message when there are none. 53573 with 38132 or 38862 (sequence validation) loads the
        /// full record. Any other pair is deserialized and then ignored.
        /// </summary>
        private void _TransactionsSrvClient_GetMarginInvocationReqDetailsCompleted(object sender, GetMarginInvocationReqDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetMarginInvocationReqDetailsCompleted -= new EventHandler<GetMarginInvocationReqDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMarginInvocationReqDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The reply is one container that carries several lists. Each kind of list below is
            // read from it by its element type.
            ListContainer objListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            if (_MForCallBackMethod == App.Messages.GetMessageBykey(53573))
            {
                if (_MForSearchType == App.Messages.GetMessageBykey(37366))
                {
                    IsLoading = false;
                    mlistHelp = objListContainer.GetSourceOfType<List<MarginInvocationReqHelpSC>>(0);
                    return;
                }
            }

            if (_MForCallBackMethod == App.Messages.GetMessageBykey(53604))
            {
                if (_MForSearchType == App.Messages.GetMessageBykey(38072))
                {
                    IsLoading = false;
                    mlistHelp = objListContainer.GetSourceOfType<List<MarginInvocationReqHelpSC>>(0);
                    if (mlistHelp != null)
                    {
                        if (mlistHelp.Count > 0)
                        {
                            ShowSearchPanel();
                            return;
                        }
                    }
                 
                    ShowInformation(App.Messages.GetMessageBykey(22228));
                    return;
                }
            }
            // && binds tighter than ||, so this reads as callback 53573 with search type 38132, or
            // callback 53573 with search type 38862.
            if ((_MForCallBackMethod == App.Messages.GetMessageBykey(53573)) && (_MForSearchType == App.Messages.GetMessageBykey(38132)) || (_MForCallBackMethod == App.Messages.GetMessageBykey(53573)) && (_MForSearchType == App.Messages.GetMessageBykey(38862)))
            {

                _MCurrentSC = objListContainer.GetSourceOfType<List<MarginInvocationReqSC>>(0);
                MarginInvocationReqTypeSource = objListContainer.GetSourceOfType<List<MarginInvocationReqTypeSC>>(0);
                MarginInvocationReqSubTypeSource = objListContainer.GetSourceOfType<List<MarginInvocationReqSubTypeSC>>(0);
                _MCurrentMarginInvocationReqDetailsSC = objListContainer.GetSourceOfType<List<MarginInvocationReqDetailsSC>>(0);
                listforCuspaTransferFlagSC = objListContainer.GetSourceOfType<List<CuspaTransferFlagSC>>(0);
                listforCboENTITYSC = objListContainer.GetSourceOfType<List<ENTITYSC>>(0);
                // The two combos are replaced and reset to their first entry only when their lists
                // have rows; otherwise they keep their previous items.
                if (listforCuspaTransferFlagSC != null)
                {
                    if (listforCuspaTransferFlagSC.Count > 0)
                    {
                        cboMarginInvocationType.ItemsSource = listforCuspaTransferFlagSC;
                        cboMarginInvocationType.SelectedIndex = 0;
                    }
                }
                if (listforCboENTITYSC != null && listforCboENTITYSC.Count > 0)
                {
                    cboMarginConfoType.ItemsSource = listforCboENTITYSC;
                    cboMarginConfoType.SelectedIndex = 0;
                }
                // Reset before reading, so a reply without detail records leaves this null and
                // AddFunction refuses to add.
                _MCurrentMarginInvocationReqDetailsSCSC = null;
                if (_MCurrentMarginInvocationReqDetailsSC != null)
                {
                    _MCurrentMarginInvocationReqDetailsSCSC = _MCurrentMarginInvocationReqDetailsSC.FirstOrDefault();
                }

                // The sequence number counts as found when some cached help row has Data's
                // sequence number, or when the first detail record's sequence number equals the
                // one the parameter asked for. Example: a request for 1205 that returns a detail
                // record with 1205 loads the form. If neither test matches, Data's sequence number
                // is set to 0 and the key 38883 message is shown.
                bool createnew1 = false;
               
                if (mlistHelp != null && mlistHelp.Any(a => a.NPLEDGESEQUENCENO == Data.NPLEDGESEQUENCENO))
                {
                    createnew1 = true;
                }

                if (!createnew1 && _MCurrentMarginInvocationReqDetailsSCSC != null)
                {
                    if (MarginInvocationReqParamP.NPLEDGESEQUENCENO == _MCurrentMarginInvocationReqDetailsSCSC.NPLEDGESEQUENCENO)
                    {
                        createnew1 = true;
                    }
                }


                if (createnew1)
                {
                    CRUD.SetEnable(ButtonType.Save, false);
                    CRUD.SetEnable(ButtonType.Print, false);
                    cboType.ItemsSource = MarginInvocationReqTypeSource;
                    cboSubType.ItemsSource = MarginInvocationReqSubTypeSource;
                    // Copied into the parameter so that AddFunction gives a new row the same
                    // serial number.
                    MarginInvocationReqParamP.NSerialNo = _MCurrentMarginInvocationReqDetailsSCSC.NSERIALNO;

                    MarginInvocationData = objListContainer.GetSourceOfType<List<MarginInvocationReqSC>>(0).ToObservableCollection();

                    // Save is enabled only when available quantity remains, and Print only when
                    // the grid has rows. Example: 0 available with 3 existing rows enables Print
                    // but not Save.
                    if (_MCurrentMarginInvocationReqDetailsSCSC.NAVAILABLEQTY > 0)
                    {
                        CRUD.SetEnable(ButtonType.Save, true);
                    }


                    // With existing rows, Data is kept and only stamped with the serial number.
                    // Without rows, Data becomes a fresh record that carries the loaded sequence
                    // and serial numbers.
                    if (MarginInvocationData.Count > 0)
                    {
                        CRUD.SetEnable(ButtonType.Print, true);
                        Data.NSERIALNO = _MCurrentMarginInvocationReqDetailsSCSC.NSERIALNO;
                    }
                    else
                    {
                        Data = new MarginInvocationReqSC();
                        Data.NPLEDGESEQUENCENO = _MCurrentMarginInvocationReqDetailsSCSC.NPLEDGESEQUENCENO;
                        Data.NSERIALNO = _MCurrentMarginInvocationReqDetailsSCSC.NSERIALNO;
                    }


                    _MAvailableQty = _MCurrentMarginInvocationReqDetailsSCSC.NAVAILABLEQTY;
                    txtSerialNo.Text = _MCurrentMarginInvocationReqDetailsSCSC.NSERIALNO.ToString();
                    MyTableView.FocusedRowHandle = 0;
                    txtSCMAvailableQty.Text = _MAvailableQty.ToString();
                    txtSCMConfiscatedQty.Text = _MCurrentMarginInvocationReqDetailsSCSC.nexistqty.ToString();

                    if (_MCurrentMarginInvocationReqDetailsSCSC.DPLEDGEEXPDATE.ToString() == App.Messages.GetMessageBykey(53378))
                    {
                        dtpPledgeExpdate.Text = App.Messages.GetMessageBykey(7757);
                    }
                    else
                    {
                        dtpPledgeExpdate.EditValue = _MCurrentMarginInvocationReqDetailsSCSC.DPLEDGEEXPDATE;
                    }
                    dtpDate.EditValue = _MCurrentMarginInvocationReqDetailsSCSC.DDATEOFPLEDGE;
                    txtClientName.Text = _MCurrentMarginInvocationReqDetailsSCSC.CCLIENTNAME;
                    txtISIN.Text = _MCurrentMarginInvocationReqDetailsSCSC.CISINCODE;
                    txtISIN_short_Name.Text = _MCurrentMarginInvocationReqDetailsSCSC.CISINSHORTNAME;
                    TxtCMBPID.Text = _MCurrentMarginInvocationReqDetailsSCSC.CPLEDGEEBOID;
                    txtcmbp.Text = _MCurrentMarginInvocationReqDetailsSCSC.CPLEDGORBOID;
                }
                else
                {
                    // Clears the requested number on Data so the unknown sequence number is not
                    // kept as if it had loaded.
                    Data.NPLEDGESEQUENCENO = 0;
                    ShowInformation(App.Messages.GetMessageBykey(38883));
                }

            }
        }

        /// <summary>
        /// Caches the help rows and opens them under the key 40086 identity. No branch in
        /// SearchPanel_RowSearchedClicked matches that identity, but its final block handles any
        /// selected MarginInvocationReqHelpSC.
        /// </summary>
        private void _TransactionsSrvClient_GetMarginInvocationReqHelpCompleted(object sender, GetMarginInvocationReqHelpCompletedEventArgs e)
        {
            IsLoading = false;
            _TransactionsSrvClient.GetMarginInvocationReqHelpCompleted -= new EventHandler<GetMarginInvocationReqHelpCompletedEventArgs>(_TransactionsSrvClient_GetMarginInvocationReqHelpCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer objListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            mlistHelp = objListContainer.GetSourceOfType<List<MarginInvocationReqHelpSC>>(0);
            

            if (mlistHelp == null)
            {
                ShowInformation(App.Messages.GetMessageBykey(63742));
                return;
            }

            SearchPanel.Initialize(mlistHelp, App.Messages.GetMessageBykey(40086));
            SearchPanel.ShowSearchPanel();
        }

        private void PopulateCMIDObject(UCCCMID model)
        {
            UCCSC scObject = new UCCSC();

            if (model != null)
            {
                scObject.CCMID = model.CCMID;
            }
            else
            {
                scObject.CCMID = null;
            }
        }
        private void PopulateTMIDObject(UCCTMID model)
        {
            UCCSC scObject = new UCCSC();

            if (scObject != null)
            {
                if (model != null)
                {
                    scObject.CTMID = model.CTMID;
                }
                else
                {
                    scObject.CTMID = string.Empty;
                }

            }
        }
        private void PopulateSegmentObject(UCCSEGMENT model)
        {
            UCCSC scObject = new UCCSC();

            if (scObject != null)
            {
                if (model != null)
                {
                    scObject.CSEGMENTCODE = model.CSEGMENTCODE;
                    scObject.CSEGMENTDESC = model.CSEGMENTDESC;

                }
                else
                {
                    scObject.CSEGMENTCODE = string.Empty;
                    scObject.CSEGMENTDESC = string.Empty;
                }
            }
        }
        private void PopulateCCCEXCHSCnotObject(UCCCEXCH model, UCCPARAMSC objparams)
        {
            UCCSC scObject = new UCCSC();

            if (scObject != null)
            {
                if (model != null)
                {
                    scObject.CEXCHANGEDID = model.CEXCHANGEID;

                    if (objparams.CCALLFROM == App.Messages.GetMessageBykey(37836))
                    {
                        if (objparams.COLDVALUE != objparams.CNEWVALUE)
                        {
                            scObject.CCMID = App.Messages.GetMessageBykey(7757);
                            scObject.CTMID = App.Messages.GetMessageBykey(7757);
                            scObject.CCCID = App.Messages.GetMessageBykey(7757);
                        }
                    }
                }
                else
                {
                    scObject.CEXCHANGEDID = App.Messages.GetMessageBykey(8237);
                }
            }
        }
        private void PopulateCCCIDnotObject(UCCCCCID model, UCCPARAMSC objparams)
        {
            UCCSC scObject = new UCCSC();

            if (scObject != null)
            {
                if (model != null)
                {
                    scObject.CCCID = model.CCHID;
                }
                else
                {
                    scObject.CCCID = App.Messages.GetMessageBykey(7757);
                }
            }
        }

        /// <summary>
        /// On F2, requests NSDL DP details for the firm in the selector, but only after an exchange
        /// has been chosen; without one it shows the key 38362 message. The reply opens in the
        /// search panel.
        /// </summary>
        private void TxtCMBPID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.F2)
            {
                if (mcurrModelForm == null)
                {
                    _HelpersSrvClient.GetNSDLDPDetailsCompleted += new EventHandler<BelmeRa.HelpersRef.GetNSDLDPDetailsCompletedEventArgs>(Helpers_GetNSDLDPDetailsCompleted);
                    if (Data.CEXCHANGEID != null)
                    {

                        _HelpersSrvClient.GetNSDLDPDetailsAsync(dpcmbFirmNo.SelectedFirmNumber, string.Empty, null);
                    }
                    else
                    {
                        ShowInformation(App.Messages.GetMessageBykey(38362));
                    }

                }
                else
                {
                    ShowParentSearch();
                }
            }
        }
        /// <summary>
        /// On F2, asks for the TMID list of the chosen exchange, using option key 38421. The reply
        /// handler picks the list type from that option, and a pick writes CTMID and moves focus to
        /// the CC ID box.
        /// </summary>
        private void TxtTMID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.F2)
            {
                if (mcurrModelForm == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    if (Data.CEXCHANGEID != null)
                    {
                        this._MUCCPARAMSC = new UCCPARAMSC
                                            {
                                                COPTION = App.Messages.GetMessageBykey(38421),
                                                CEXCHANGEDID = Data.CEXCHANGEID
                                            };

                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _MUCCPARAMSC, null);
                    }
                    else
                    {
                        ShowInformation(App.Messages.GetMessageBykey(38362));
                    }

                }
                else
                {
                    ShowParentSearch();
                }
            }
        }
        /// <summary>
        /// On F2, asks for the CMID list of the chosen exchange, using option key 38436. A pick
        /// writes CCMID and moves focus to the TMID box.
        /// </summary>
        private void TxtCMID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.F2)
            {
                if (mcurrModelForm == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    if (Data.CEXCHANGEID != null)
                    {
                        this._MUCCPARAMSC = new UCCPARAMSC
                                            {
                                                COPTION = App.Messages.GetMessageBykey(38436),
                                                CEXCHANGEDID = Data.CEXCHANGEID
                                            };

                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _MUCCPARAMSC, null);
                    }
                    else
                    {
                        ShowInformation(App.Messages.GetMessageBykey(38362));
                    }
                }
                else
                {
                    ShowParentSearch();
                }
            }
        }
        /// <summary>
        /// Unlike the other UCC lookups, the segment list needs no exchange: the parameter carries
        /// only option key 38451. A pick writes CSEGMENTCODE and moves focus to cboMarginConfoType.
        /// </summary>
        private void TxtSegmentID_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.Key == System.Windows.Input.Key.F2)
            {
                if (mcurrModelForm == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    this._MUCCPARAMSC = new UCCPARAMSC
                    {
                        COPTION = App.Messages.GetMessageBykey(38451),
                    };

                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _MUCCPARAMSC, null);
                }
                else
                {
                    ShowParentSearch();
                }
            }
        }
        /// <summary>
        /// On F2, asks for the CC ID list of the chosen exchange, using option key 38472. A pick
        /// writes CCCID and moves focus to the segment box.
        /// </summary>
        private void TxtCCID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.F2)
            {
                if (mcurrModelForm == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    if (Data.CEXCHANGEID != null)
                    {
                        this._MUCCPARAMSC = new UCCPARAMSC
                        {
                            COPTION = App.Messages.GetMessageBykey(38472),
                            CEXCHANGEDID = Data.CEXCHANGEID
                        };

                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _MUCCPARAMSC, null);
                    }
                    else
                    {
                        ShowInformation(App.Messages.GetMessageBykey(38362));
                    }
                }
                else
                {
                    ShowParentSearch();
                }
            }
        }
        /// <summary>
        /// Passes false as the user state, so the reply handler shows the full early pay-in list in
        /// the search panel instead of treating it as a single match.
        /// </summary>
        private void TxtEARLYPAYINACCOUNT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.F2)
            {
                if (mcurrModelForm == null)
                {
                    _HelpersSrvClient.GetOtherClientListCompleted += new EventHandler<BelmeRa.HelpersRef.GetOtherClientListCompletedEventArgs>(_HelpersSrvClient_GetOtherClientListCompleted);
                    if (Data.CEXCHANGEID != null)
                    {
                        _HelpersSrvClient.GetOtherClientListAsync(Company.Current.NFIRMNUMBER, null, Data.CEXCHANGEID, User.Current, SearchType.InternalAllotEarlypayindetails, false);
                    }
                    else
                    {
                        ShowInformation(App.Messages.GetMessageBykey(38362));
                    }
                }
                else
                {
                    ShowParentSearch();
                }
            }
        }
        /// <summary>
        /// The exchange lookup needs no earlier choice, because this is where CEXCHANGEID gets set.
        /// Its pick moves focus to the CMID box and opens the chain exchange, CMID, TMID, CC ID,
        /// segment.
        /// </summary>
        private void TxtEXID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.F2)
            {
                if (mcurrModelForm == null)
                {
                    // The parameter is built before the handler is attached and the call is made,
                    // because the reply handler reads its COPTION.
                    _MUCCPARAMSC = new UCCPARAMSC
                                   {
                                                    COPTION = App.Messages.GetMessageBykey(38495),
                                                    CEXCHANGEDID = App.Messages.GetMessageBykey(8237)
                                                };

                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _MUCCPARAMSC, null);
                }
                else
                {
                    ShowParentSearch();
                }
            }
        }
        /// <summary>
        /// Export is turned off each time the toolbar enters View state.
        /// </summary>
        private void CRUD_FormStateChanged(object sender, FormStateChangedArgs e)
        {
            if (e.CurrentFormState == FormStates.View)
            {
                CRUD.SetEnable(ButtonType.Export, false);
            }
        }
        /// <summary>
        /// Acts only when a type is selected outside View state. Browsing grid rows in View sets
        /// cboType too, and this check keeps that from writing codes into Data. It narrows the
        /// sub-type list to the chosen type's code and writes CINVOCATIONCODE, and because
        /// _IsLoaded is set it also defaults the sub-type and CINVOCATIONSUBCODE to the key 10603
        /// entry. GetParams later sends both codes.
        /// </summary>
        private void CboType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var selected = cboType.SelectedItem as MarginInvocationReqTypeSC;

            if (selected != null && CRUD.CurrFormState != FormStates.View)
            {
                // The filtered list is a new List on each change, so the combo's items follow the
                // current type.
                cboSubType.ItemsSource = MarginInvocationReqSubTypeSource.Where(c => c.CPLEDGECODE == selected.CPLEDGECODE).ToList();

                if (_IsLoaded == true)
                {
                    cboSubType.SelectedItem = MarginInvocationReqSubTypeSource.Where(x => x.CPLEDGESUBCODE == App.Messages.GetMessageBykey(10603)).FirstOrDefault();
                    Data.CINVOCATIONSUBCODE = MarginInvocationReqSubTypeSource.Where(a => a.CPLEDGESUBCODE == App.Messages.GetMessageBykey(10603)).Select(b => b.CPLEDGESUBCODE).FirstOrDefault();
                }
                Data.CINVOCATIONCODE = selected.CPLEDGECODE;

            }
        }

        private void CboSubType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var selectedsubType = cboSubType.SelectedItem as MarginInvocationReqSubTypeSC;
        }

        /// <summary>
        /// Runs only while adding or updating, and an empty value passes. CRUD is checked for null
        /// because Dispose sets it to null. Text that is not a date makes Convert.ToDateTime throw.
        /// </summary>
        private void DtpDate_Validate(object sender, ValidationEventArgs e)
        {
            if (CRUD != null)
            {
                if ((CRUD.CurrFormState == FormStates.AddingNew) || (CRUD.CurrFormState == FormStates.UpdatingPrevious))
                {
                    if (String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        return;
                    }

                    Convert.ToDateTime(e.Value);


                    if ((e.UpdateSource == UpdateEditorSource.ValueChanging) || (e.UpdateSource == UpdateEditorSource.LostFocus))
                    {
                        e.IsValid = true;
                    }
                    else
                    {
                        e.IsValid = true;
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the entered quantity within what the pledge allows. A new row, whose status is the
        /// key 8473 message, may take up to the available quantity; an edited row may take up to
        /// available plus its earlier quantity. Example: editing a row of 40 with 60 available,
        /// entering 90 leaves 60 + 40 − 90 = 10 available, while entering 120 is over 100, so it is
        /// refused and the quantity goes back to 40.
        /// </summary>
        private void txtMRConfiQty_Validate(object sender, ValidationEventArgs e)
        {
            // A cleared box skips every check.
            if (e.Value == null)
            {
                return;
            }

            Double enteredQty = Convert.ToDouble(e.Value);

            if ((e.UpdateSource == UpdateEditorSource.ValueChanging) || (e.UpdateSource == UpdateEditorSource.LostFocus))
            {
                if (((enteredQty > _MAvailableQty) && (Data.CPLEDGESTATUS == App.Messages.GetMessageBykey(8473))) || ((Data.CPLEDGESTATUS != App.Messages.GetMessageBykey(8473)) && (enteredQty > _MAvailableQty + _MConfQty)))
                {
                    // On refusal, the quantity returns to _MConfQty, which is 0 for a new row, and
                    // focus returns to the box.
                    ShowInformation(App.Messages.GetMessageBykey(53641));
                    Data.NQUANTITY = _MConfQty;
                    txtSCMAvailableQty.Text = Convert.ToString(_MAvailableQty);
                    SetFocus(txtConfiQty);
                }
                else
                {

                    // A new row has no earlier quantity to add back, so _MConfQty is forced to 0
                    // before the remainder is worked out.
                    _MConfQty = Data.CPLEDGESTATUS == App.Messages.GetMessageBykey(8473) ? 0 : _MConfQty;
                    Data.NAVAILABLEQTY = _MAvailableQty + _MConfQty - enteredQty;
                    txtSCMAvailableQty.Text = Convert.ToString(Data.NAVAILABLEQTY);
                }

                if (Data.CPLEDGESTATUS == App.Messages.GetMessageBykey(8473))
                {
                    Data.NPLEDGEVALUE = enteredQty * 0;
                }
            }
        }

        /// <summary>
        /// Sets the invocation option sent with later lookups and the group header from whichever
        /// radio is checked. Once either radio is checked, grpOption is disabled so the radios can
        /// no longer switch it. Sequence validation and the search button both refuse to run until
        /// one of them is checked.
        /// </summary>
        private void radrp_Checked(object sender, RoutedEventArgs e)
        {
            if (radInv.IsChecked.GetValueOrDefault())
            {
                MarginInvocationReqParamP.CInvocationoption = App.Messages.GetMessageBykey(53746);
                lay.Header = App.Messages.GetMessageBykey(53751);
            }
            else if (radrp.IsChecked.GetValueOrDefault())
            {
                MarginInvocationReqParamP.CInvocationoption = App.Messages.GetMessageBykey(53794);
                lay.Header = App.Messages.GetMessageBykey(53799);
            }

            if (radInv.IsChecked.GetValueOrDefault() || radrp.IsChecked.GetValueOrDefault())
            {
                grpOption.IsEnabled = false;
            }
        }

        /// <summary>
        /// Records the old and new values so that validation can tell whether the number really
        /// changed.
        /// </summary>
        private void txtseqno_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            _MChangeStart = Convert.ToInt64(e.OldValue);
            _MChangeEnd = Convert.ToInt64(e.NewValue);
        }

        /// <summary>
        /// A non-blank value, on change or loss of focus, sets the strings that route the reply to
        /// the full-record branch. It sends a lookup only when the recorded old and new values
        /// differ, for example 1100 to 1205. A blank value clears Data and, while the grid still
        /// exists, empties it.
        /// </summary>
        private void txtseqno_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if ((e.UpdateSource == UpdateEditorSource.ValueChanging) || (e.UpdateSource == UpdateEditorSource.LostFocus))
                {
                    if (radInv.IsChecked == false && radrp.IsChecked == false)
                    {
                        ShowInformation(App.Messages.GetMessageBykey(53848));
                        SetFocus(radInv);
                        return;
                    }

                    int seqNo = Convert.ToInt32(e.Value);
                    _MForSearchType = App.Messages.GetMessageBykey(38132);
                    _MForCallBackMethod = App.Messages.GetMessageBykey(53573);

                    if (_MChangeStart != _MChangeEnd)
                    {
                        IsLoading = true;
                        // A new parameter object replaces the shared one, with the sequence number
                        // from the box's text and serial 0. The reply handler then fills its
                        // serial number for AddFunction.
                        MarginInvocationReqParamP = new MarginInvocationReqParam()
                        {
                            NFirmNumber = dpcmbFirmNo.SelectedFirmNumber,
                            NPLEDGESEQUENCENO = Convert.ToInt64(txtseqno.Text),
                            CInvocationoption = radInv.IsChecked.GetValueOrDefault() ? App.Messages.GetMessageBykey(53746) : App.Messages.GetMessageBykey(53794),
                            NSerialNo = 0,
                            ICoption = App.Messages.GetMessageBykey(53573)
                        };

                        _TransactionsSrvClient.GetMarginInvocationReqDetailsCompleted += new EventHandler<GetMarginInvocationReqDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMarginInvocationReqDetailsCompleted);
                        _TransactionsSrvClient.GetMarginInvocationReqDetailsAsync(MarginInvocationReqParamP, null);
                    }
                }
            }
            else
            {
                Data = new MarginInvocationReqSC();
                if (dgvMarginInvocation != null)
                {
                    MarginInvocationData = new ObservableCollection<MarginInvocationReqSC>();
                    _MCurrentSC = new List<MarginInvocationReqSC>();
                }
            }
        }

        /// <summary>
        /// Builds a help request for the firm with sequence 0 and the invocation option from the
        /// radios. When no help rows are cached, it fetches them and lets the reply handler open
        /// the panel; otherwise it opens the cached rows at once.
        /// </summary>
        private void txtseqno_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (radInv.IsChecked == false && radrp.IsChecked == false)
            {
                ShowInformation(App.Messages.GetMessageBykey(53848));
                SetFocus(radInv);
                return;
            }

            MarginInvocationReqParam objMarginInvocationReqParam = new MarginInvocationReqParam()
            {
                NFirmNumber = dpcmbFirmNo.SelectedFirmNumber,
                NPLEDGESEQUENCENO = 0,
                ICoption = App.Messages.GetMessageBykey(53604)
            };
            objMarginInvocationReqParam.CInvocationoption = radInv.IsChecked.GetValueOrDefault() ? App.Messages.GetMessageBykey(53746) : App.Messages.GetMessageBykey(53794);

            // Clears keyboard focus before the panel opens.
            Keyboard.ClearFocus();

            if (mlistHelp == null || mlistHelp.Count == 0)
            {
                _MForCallBackMethod = objMarginInvocationReqParam.ICoption;
                _MForSearchType = App.Messages.GetMessageBykey(38072);
                IsLoading = true;
                _TransactionsSrvClient.GetMarginInvocationReqDetailsCompleted += new EventHandler<GetMarginInvocationReqDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMarginInvocationReqDetailsCompleted);
                _TransactionsSrvClient.GetMarginInvocationReqDetailsAsync(objMarginInvocationReqParam, null);
                return;
            }

            _MForCallBackMethod = objMarginInvocationReqParam.ICoption;
            ShowSearchPanel();
        }

        /// <summary>
        /// Shows the clicked grid row. In View state the row becomes Data and the read-only boxes
        /// are refilled from the single detail record, so they are the same for every row; the type
        /// and sub-type are set to the same defaults AddFunction uses. In AddingNew state the row
        /// itself becomes Data, so later edits change that row in place, and the combos follow the
        /// row's own codes. Other states do nothing.
        /// </summary>
        private void DgvMarginInvocation_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem == null)
            {
                return;
            }

            if (CRUD.CurrFormState == FormStates.View)
            {
                Data = e.NewItem as MarginInvocationReqSC;
                _MAvailableQty = _MCurrentMarginInvocationReqDetailsSCSC.NAVAILABLEQTY;
                txtSerialNo.Text = _MCurrentMarginInvocationReqDetailsSCSC.NSERIALNO.ToString();
                txtSCMAvailableQty.Text = _MAvailableQty.ToString();
                txtSCMConfiscatedQty.Text = _MCurrentMarginInvocationReqDetailsSCSC.nexistqty.ToString();
                // The row's quantity becomes the amount the quantity validator adds back.
                _MConfQty = Data.NQUANTITY;

                if (_MCurrentMarginInvocationReqDetailsSCSC.DPLEDGEEXPDATE.ToString() == App.Messages.GetMessageBykey(53378))
                {
                    dtpPledgeExpdate.Text = App.Messages.GetMessageBykey(7757);
                }
                else
                {
                    dtpPledgeExpdate.EditValue = _MCurrentMarginInvocationReqDetailsSCSC.DPLEDGEEXPDATE;
                }
                dtpDate.EditValue = _MCurrentMarginInvocationReqDetailsSCSC.DDATEOFPLEDGE;
                txtClientName.Text = _MCurrentMarginInvocationReqDetailsSCSC.CCLIENTNAME;
                txtISIN.Text = _MCurrentMarginInvocationReqDetailsSCSC.CISINCODE;
                txtISIN_short_Name.Text = _MCurrentMarginInvocationReqDetailsSCSC.CISINSHORTNAME;
                TxtCMBPID.Text = _MCurrentMarginInvocationReqDetailsSCSC.CPLEDGEEBOID;
                txtcmbp.Text = _MCurrentMarginInvocationReqDetailsSCSC.CPLEDGORBOID;

                cboType.SelectedItem = MarginInvocationReqTypeSource == null ? null : MarginInvocationReqTypeSource.Where(x1 => x1.CPLEDGECODE == App.Messages.GetMessageBykey(10600)).FirstOrDefault();
                cboSubType.SelectedItem = MarginInvocationReqSubTypeSource.Where(x => x.CPLEDGESUBCODE == App.Messages.GetMessageBykey(10603)).FirstOrDefault();
                Data.CCDSLPLEDGESUBCODE = MarginInvocationReqSubTypeSource.Where(a => a.CPLEDGESUBCODE == App.Messages.GetMessageBykey(10603)).Select(b => b.CPLEDGESUBCODE).FirstOrDefault();
                return;
            }

            if (CRUD.CurrFormState == FormStates.AddingNew)
            {
                var selectedRow = e.NewItem as MarginInvocationReqSC;
                _MConfQty = selectedRow.NQUANTITY;
                Data = selectedRow;
                // The detail record's available quantity is copied onto the selected row.
                Data.NAVAILABLEQTY = _MCurrentMarginInvocationReqDetailsSCSC.NAVAILABLEQTY;
                _MAvailableQty = _MCurrentMarginInvocationReqDetailsSCSC.NAVAILABLEQTY;
                txtSerialNo.Text = _MCurrentMarginInvocationReqDetailsSCSC.NSERIALNO.ToString();
                txtSCMAvailableQty.Text = _MAvailableQty.ToString();
                txtSCMConfiscatedQty.Text = _MCurrentMarginInvocationReqDetailsSCSC.nexistqty.ToString();

                if (_MCurrentMarginInvocationReqDetailsSCSC.DPLEDGEEXPDATE.ToString() == App.Messages.GetMessageBykey(53378))
                {
                    dtpPledgeExpdate.Text = App.Messages.GetMessageBykey(7757);
                }
                else
                {
                    dtpPledgeExpdate.EditValue = _MCurrentMarginInvocationReqDetailsSCSC.DPLEDGEEXPDATE;
                }
                dtpDate.EditValue = _MCurrentMarginInvocationReqDetailsSCSC.DDATEOFPLEDGE;
                txtClientName.Text = _MCurrentMarginInvocationReqDetailsSCSC.CCLIENTNAME;
                txtISIN.Text = _MCurrentMarginInvocationReqDetailsSCSC.CISINCODE;
                txtISIN_short_Name.Text = _MCurrentMarginInvocationReqDetailsSCSC.CISINSHORTNAME;
                TxtCMBPID.Text = _MCurrentMarginInvocationReqDetailsSCSC.CPLEDGEEBOID;
                txtcmbp.Text = _MCurrentMarginInvocationReqDetailsSCSC.CPLEDGORBOID;

                cboType.SelectedItem = MarginInvocationReqTypeSource == null ? null : MarginInvocationReqTypeSource.Where(x1 => x1.CPLEDGECODE == selectedRow.CINVOCATIONCODE).FirstOrDefault();
                cboSubType.SelectedItem = MarginInvocationReqSubTypeSource.Where(x => x.CPLEDGESUBCODE == selectedRow.CINVOCATIONSUBCODE).FirstOrDefault();
            }
        }

        /// <summary>
        /// Copies the pledgor BOID and client name from a help row into Data and focuses the
        /// pledgor box; a null row clears both fields.
        /// </summary>
        private void PopulateHelpObject(MarginInvocationReqHelpSC model)
        {
            if (Data != null)
            {
                if (model != null)
                {
                    Data.CPLEDGORBOID = model.CPLEDGORBOID;
                    Data.CCLIENTNAME = model.CCLIENTNAME;
                    SetFocus(txtcmbp);
                }
                else
                {
                    Data.CPLEDGORBOID = null;
                    Data.CCLIENTNAME = null;
                }
            }
        }

        private void DgvInfoView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// When the cell for the key 37861 column gets a non-blank value and its display text is
        /// not the key 8237 message, the row's key 53917 column gets the next running number.
        /// Example: with the counter at 0, the first such row gets 1 and the next gets 2.
        /// </summary>
        private void DgvInfoView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == App.Messages.GetMessageBykey(37861))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (dgvMarginInvocation.GetCellDisplayText(e.RowHandle, e.Column) != App.Messages.GetMessageBykey(8237))
                    {
                        dgvMarginInvocation.SetCellValue(e.RowHandle, dgvMarginInvocation.Columns[App.Messages.GetMessageBykey(53917)], mlngNCurrentRow + 1);
                        mlngNCurrentRow++;
                    }
                }
            }
        }

        private void DgvInfoView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            MarginInvocationReqSC currentRow = (MarginInvocationReqSC)e.NewItem;
            if (currentRow != null)
            {
                if ((e.RowState == RowState.I && (!e.HasErrors && CRUD.CurrFormState == FormStates.AddingNew)) || CRUD.CurrFormState == FormStates.UpdatingPrevious)
                {
                    mlngNMaxRows++;
                }
                currentRow.NSUBTRANSACTION = mlngNMaxRows;
            }
        }

        #endregion

        #region "Helpers"

        /// <summary>
        /// Turns the form's controls on or off as a group through MyControlManager, using the
        /// message for key 22440.
        /// </summary>
        private void EnableControls(bool isEnabled)
        {
            MyControlManager.IsEnabled(this, App.Messages.GetMessageBykey(22440), isEnabled);
        }

        /// <summary>
        /// Loads the shared panel with a list and an identity string and shows it. The identity
        /// comes back in the selection event and decides which Data field is set.
        /// </summary>
        private void showSearchPanel(object source, string identity)
        {
            SearchPanel.Initialize(source, identity);
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Reopens the last CMID list under the key 37825 identity, whether or not _MHelpID is set.
        /// </summary>
        private void ShowParentSearch()
        {
            if (!string.IsNullOrWhiteSpace(_MHelpID))
            {
                showSearchPanel(mCurrentCCMIDSC, App.Messages.GetMessageBykey(37825));
            }
            else
            {
                showSearchPanel(mCurrentCCMIDSC, App.Messages.GetMessageBykey(37825));
            }

        }

        /// <summary>
        /// Fetches help rows in the background. The parameter's ICoption is the key 53604 message,
        /// but the handler branches on the fields set here, and 53573 with 37366 makes it only
        /// cache the rows.
        /// </summary>
        private void GetMarginInvocationReqHelpDetails()
        {
            IsLoading = true;
            MarginInvocationReqParam objMarginInvocationReqParam = new MarginInvocationReqParam()
            {
                NFirmNumber =  dpcmbFirmNo.SelectedFirmNumber, 
                NPLEDGESEQUENCENO =  0,
                ICoption = App.Messages.GetMessageBykey(53604)
            };
            _MForCallBackMethod = App.Messages.GetMessageBykey(53573);
            _MForSearchType = App.Messages.GetMessageBykey(37366);

            _TransactionsSrvClient.GetMarginInvocationReqDetailsCompleted += new EventHandler<GetMarginInvocationReqDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMarginInvocationReqDetailsCompleted);
            _TransactionsSrvClient.GetMarginInvocationReqDetailsAsync(objMarginInvocationReqParam, null);
        }

        /// <summary>
        /// Before showing the help rows, clears everything from the previous record. Data, the
        /// grid, and the detail list and record are replaced with empty objects, and Save, Print
        /// and Delete are turned off. Because the record is empty rather than null, AddFunction's
        /// guard does not stop it until a new lookup loads a record. The panel gets no identity,
        /// and its pick is handled by the MarginInvocationReqHelpSC block at the end of the
        /// selection handler.
        /// </summary>
        private void ShowSearchPanel()
        {
            EnableControls(false);
            Data = new MarginInvocationReqSC();
            _MCurrentMarginInvocationReqDetailsSC = new List<MarginInvocationReqDetailsSC>();
            _MCurrentMarginInvocationReqDetailsSCSC = new MarginInvocationReqDetailsSC();
            MarginInvocationData = new ObservableCollection<MarginInvocationReqSC>();
            CRUD.SetEnable(ButtonType.Save, false);
            CRUD.SetEnable(ButtonType.Print, false);
            CRUD.SetEnable(ButtonType.Delete, false);
            SearchPanel.Initialize(mlistHelp);
            SearchPanel.grid.Width = 550;
            SearchPanel.FocussedFieldName = App.Messages.GetMessageBykey(37790);
            SearchPanel.ShowSearchPanel();
        }

        #endregion

        /// <summary>
        /// Routes a search panel pick by the panel's identity string: each branch writes one Data
        /// field from the picked row and, for the UCC lists, moves focus to the next lookup box.
        /// The casts assume the row type that goes with each identity.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            string currValue = (string)e.Identity;
            if (currValue == App.Messages.GetMessageBykey(37790))
            {
                UnPledgeHelpSC selectedSeqNo = e.GridSelectedItem as UnPledgeHelpSC;
                this.Data.NPLEDGESEQUENCENO = selectedSeqNo.NPLEDGESEQUENCENO;
                SetFocus(txtseqno);
            }
            else if (currValue == App.Messages.GetMessageBykey(38159))
            {
                var objRecExchangeSC = (UCCCEXCH)e.GridSelectedItem;
                this.Data.CEXCHANGEID = objRecExchangeSC.CEXCHANGEID;
                SetFocus(txtCMID);
            }
            else if (currValue == App.Messages.GetMessageBykey(38205))
            {
                var objRecCCId = (UCCCCCID)e.GridSelectedItem;
                this.Data.CCCID = objRecCCId.CCHID;
                SetFocus(txtSegmentId);
            }
            else if (currValue == App.Messages.GetMessageBykey(38227))
            {
                var objUCCSegmentSC = (UCCSEGMENT)e.GridSelectedItem;
                
                this.Data.CSEGMENTCODE = objUCCSegmentSC.CSEGMENTCODE;
                SetFocus(cboMarginConfoType);
            }
            else if (currValue == App.Messages.GetMessageBykey(37825))
            {
                var objRecCMIDSC = (UCCCMID)e.GridSelectedItem;
                this.Data.CCMID = objRecCMIDSC.CCMID;
                SetFocus(txtTMId);
            }
            else if (currValue == App.Messages.GetMessageBykey(38216))
            {
                var objRecTMIDSC = (UCCTMID)e.GridSelectedItem;
                this.Data.CTMID = objRecTMIDSC.CTMID;
                SetFocus(txtccId);
            }
            else if (currValue == App.Messages.GetMessageBykey(38182))
            {
                var objSelectedRecSC = (EarlyPayInClientsSC)e.GridSelectedItem;
                this.Data.CEARLYPAYINACCOUNT = objSelectedRecSC.CEARLYPAYINBOID;
            }
            else if (currValue == App.Messages.GetMessageBykey(38252))
            {
                var objRecNsdlDpSC = (NSDLDetailsSC)e.GridSelectedItem;
                this.Data.CNSDLCMBPIDCDSLDPID = objRecNsdlDpSC.CDPID;
            }

            // Runs for every pick, whatever the identity. A MarginInvocationReqHelpSC row sets the
            // sequence number on Data and on the shared parameter and focuses txtseqno. The record
            // itself loads when that box validates.
            if (e.GridSelectedItem != null)
            {
                MarginInvocationReqHelpSC objHelpSC = e.GridSelectedItem as MarginInvocationReqHelpSC;
                if (objHelpSC != null)
                {

                    Data.NPLEDGESEQUENCENO = objHelpSC.NPLEDGESEQUENCENO;
                    

                   MarginInvocationReqParamP.NPLEDGESEQUENCENO =objHelpSC.NPLEDGESEQUENCENO;
                    SetFocus(txtseqno);
                }
            }
        }

        /// <summary>
        /// On change or loss of focus, asks the helpers service for a valid date based on the
        /// confiscate setup date, the firm, 7, the key 38971 message and the current user.
        /// </summary>
        private void DtpReceipt_Validate(object sender, ValidationEventArgs e)
        {
            if ((e.UpdateSource == UpdateEditorSource.ValueChanging) || (e.UpdateSource == UpdateEditorSource.LostFocus))
            {
                IsLoading = true;
                _HelpersSrvClient.GetValidDateCompleted += new EventHandler<BelmeRa.HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                _HelpersSrvClient.GetValidDateAsync(dpcmbFirmNo.SelectedFirmNumber,Convert.ToDateTime(Data.DCONFISCATESETUPDATE), 7, App.Messages.GetMessageBykey(38971), User.Current, null);
            }
        }

        /// <summary>
        /// Takes 11 characters right after the first colon of the reply and parses them as a date.
        /// With no colon, IndexOf gives −1 and the slice starts at 0; fewer than 11 remaining
        /// characters make Substring throw. A receipt date earlier than the parsed date raises the
        /// key 38988 alert.
        /// </summary>
        void _HelpersSrvClient_GetValidDateCompleted(object sender, BelmeRa.HelpersRef.GetValidDateCompletedEventArgs e)
        {
            IsLoading = false;
            _HelpersSrvClient.GetValidDateCompleted -= new EventHandler<BelmeRa.HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
            if (e.Error != null)
            {
                MyMessageBox objMessage = MyMessageHelper.ShowError(e.Error);
                return;
            }
            string Result = e.Result;
            DateTime ResultDate = Convert.ToDateTime(Result.Substring(Result.IndexOf(':') + 1, 11));

            if (Data.DDATEOFRECEIPT.Date < ResultDate)
            {
                MyMessageHelper.ShowAlertMessage(App.Messages.GetMessageBykey(38988), null);
                return;
            }

        }

    }
}
