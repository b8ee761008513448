/*
 * Runs an unpledge request screen. The user picks an option with radrp or radbp, then types or
 * searches a pledge sequence number, and GetMargineUnPledgeDetailsAsync returns that pledge's
 * details, existing requests and type lists. The strings old and current record which request is
 * in flight, and one completion handler branches on them. The first returned detail row, held in
 * objbuynopledgable, fills the read-only fields and gives the pending quantity that caps each
 * entered quantity. The CRUD bar myBtnSave drives Add, Edit, Save, Cancel and Validate through
 * delegates set in IntializeCRUD, and Save uploads one '~'-separated line per detail row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System.Windows.Input;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for MarginUnPledgeRequest.xaml
    /// </summary>
    public partial class MarginUnPledgeRequest : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxies created once in the constructor. Their completion handlers carry every
        /// reply back to this form, and Dispose aborts both proxies and detaches those handlers.
        /// </summary>
        TransactionsSrvClient _TransactionsSrvClient;
        HelpersSrvClient _HelpersSrvClient;
        WindowType mCurrentWindowType;
        List<MargineUnPledgeSC> lstMargineUnPledgeSC;
        List<UnPledgeSC> lstUnPledgeSC;
        /// <summary>
        /// Cached sequence help rows. txtseqno_SearchClicked fetches them from the server only when
        /// this list is null or empty, and a successful save replaces it with an empty list so the
        /// next search fetches again.
        /// </summary>
        List<MargineUnPledgeHelpSC> lstMargineUnPledgeHelpSC;
        List<MargineUnPledgeSrHelpSC> lstMargineUnPledgeSrHelpSC;
        /// <summary>
        /// Last old and new numeric values of txtseqno, written by txtseqno_EditValueChanged.
        /// txtseqno_Validate sends a lookup only when they differ, and both start at 0, so
        /// validating before any edit sends nothing.
        /// </summary>
        long oldvalue = 0;
        long newvalue = 0;
        EventHandler mCompleted;
        List<MarginePledgeDetailsSC> lstMarginePledgeDetailsSC;
        /// <summary>
        /// First row of the last pledge-details lookup. Add, Edit, the grid row handler and the
        /// details handler all read its quantities and display fields from it, so each of them
        /// needs a lookup to have run first. A successful save replaces it with an empty object.
        /// </summary>
        MarginePledgeDetailsSC objbuynopledgable;
        double MarginReportedQty = 0;
        /// <summary>
        /// Quantity already held by the grid row being edited. When the status isn't "P", the
        /// quantity check adds it back to the pending quantity, so an edited row can keep or
        /// redistribute its own share. Add resets it to 0.
        /// </summary>
        double oldQty = 0;
        double mexistQty = 0;
        UCCSC mUCCSC = null;
        string mDeptName = string.Empty;
        /// <summary>
        /// Request of the latest UCC list call. Its COPTION tells
        /// _HelpersSrvClient_GetUCCListCompleted which list the reply holds, and only the most
        /// recent request is kept.
        /// </summary>
        UCCPARAMSC mUCCPARAMSC = null;
        List<UCCCMID> lstUCCCMID;
        List<UCCCEXCH> lstUCCCEXCH;
        List<UCCCONSENT> lstUCCCONSENT;
        List<UCCTMID> lstUCCTMID;
        List<UCCSEGMENT> lstUCCSEGMENT;
        List<UCCCCCID> lstUCCCCCID;
        /// <summary>
        /// Last early pay-in client list and NSDL DP list, kept so the search panel can show them
        /// and a picked row can be copied into Data.
        /// </summary>
        List<EarlyPayInClientsSC> mCurrentEarlyPay;
        List<NSDLDetailsSC> mCurrentCMBPID;
        List<MargineUnPledgeHelpSC> lstMargineUnPledgeHelpSc;
        List<MargineUnPledgeTypeSC> lstMargineUnPledgeTypeSC;
        List<MargineUnPledgeSubTypeSC> lstMargineUnPledgeSubTypeSC;
        /// <summary>
        /// Consent flag and entity lists from the last pledge lookup. The details handler binds
        /// them to cboConsent and cboEntity when they have rows.
        /// </summary>
        public List<ENTITYSC> listforCboENTITYSC = new List<ENTITYSC>();
        public List<CuspaTransferFlagSC> listforCuspaTransferFlagSC = new List<CuspaTransferFlagSC>();
        /// <summary>
        /// Request parameter shared by the sequence lookup and Save. txtseqno_Validate replaces it
        /// with a new object for each lookup, and the details handler stores the serial number in
        /// it. BindMargineUnPledgeParam adds CFilename, so Save sends the option and sequence of
        /// the last lookup together with the upload lines.
        /// </summary>
        MargineUnPledgeParam mMargineUnPledgeParam = new MargineUnPledgeParam();
        /// <summary>
        /// Quantity still open on the loaded pledge, copied from objbuynopledgable.NAVAILABLEQTY.
        /// It is nullable: when it is null, the comparisons in txtMRePledgeQty_Validate are false
        /// and the computed remainder is null.
        /// </summary>
        double? UnPledgePendingQty = 0;
        MargineUnPledgeSC currentData = new MargineUnPledgeSC();
        /// <summary>
        /// While true, choosing a type in cboType also sets the subtype to NRIBR. AddFuncExec sets
        /// it back to true for each new entry.
        /// </summary>
        bool isFirstTime = true;
        /// <summary>
        /// Pair of tags set before each GetMargineUnPledgeDetailsAsync call. The completion handler
        /// uses them to tell a help-list load (PP/SingleRow or P/L) from a pledge lookup (PP/N or
        /// PP/AllRows).
        /// </summary>
        string current = string.Empty;
        string old = string.Empty;

        /// <summary>
        /// Creates the service clients and attaches the save and details completion handlers. The
        /// save handler stays attached for the control's lifetime. The details handler removes
        /// itself when it runs, so every later details request attaches it again first. Data is
        /// assigned after _MarginePledgeDetailsSC, and both write DataContext, so the form starts
        /// bound to an empty MargineUnPledgeSC. Assigning CurrWindowType further down may replace
        /// Data again.
        /// </summary>
        public MarginUnPledgeRequest(WindowType vWindowType)
        {
            InitializeComponent();

            // Default parameter with serial number 0 and option "BO". txtseqno_Validate replaces
            // it on the first lookup.
            mMargineUnPledgeParam = new MargineUnPledgeParam { NFirmNumber = cboFirmNumber.SelectedFirmNumber, NSerialNo = 0, CUnpledgeoption = "BO", WindowType = CurrWindowType.ToString() };
            _MarginePledgeDetailsSC = new MarginePledgeDetailsSC();
            Data = new MargineUnPledgeSC();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _TransactionsSrvClient.SaveMargineUnPledgeCompleted += new EventHandler<SaveMargineUnPledgeCompletedEventArgs>(_TransactionsSrvClient_SaveMargineUnPledgeCompleted);
            _TransactionsSrvClient.GetMargineUnPledgeDetailsCompleted += new EventHandler<GetMargineUnPledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMargineUnPledgeDetailsCompleted);
            lstMargineUnPledgeSC = new List<MargineUnPledgeSC>();
            lstMargineUnPledgeHelpSC = new List<MargineUnPledgeHelpSC>();
            Data.NFIRMNUMBER = Company.Current.NFIRMNUMBER;

            // Search panel picks and grid row changes reach this form through these two handlers.
            // Dispose detaches the grid handler.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            this.dgvMargineUNPledge.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvMargineUNPledge_CurrentItemChanged);
            CurrWindowType = vWindowType;
            // Starts in search mode: txtseqno stays enabled for input, and Save and Delete stay
            // off until a lookup finds a pledge.
            EnableFormForEditing(false);
            myBtnSave.SetEnable(ButtonType.Save, false);
            myBtnSave.SetEnable(ButtonType.Delete, false);
            txtseqno.IsEnabled = true;
        }

        #region Properties

        List<UCCCMID> mCurrentCCMIDSC
        {
            get
            {
                return lstUCCCMID;
            }
            set
            {
                lstUCCCMID = value;
            }
        }

        List<UCCCEXCH> mCurrentCCCEXCHSC
        {
            get
            {
                return lstUCCCEXCH;
            }
            set
            {
                lstUCCCEXCH = value;
            }
        }

        List<UCCCONSENT> mCurrentCCCONSENT
        {
            get
            {
                return lstUCCCONSENT;
            }
            set
            {
                lstUCCCONSENT = value;
            }
        }

        List<UCCTMID> mCurrentCCCTMID
        {
            get
            {
                return lstUCCTMID;
            }
            set
            {
                lstUCCTMID = value;
            }
        }

        List<UCCSEGMENT> mCurrentCCSEGMENT
        {
            get
            {
                return lstUCCSEGMENT;
            }
            set
            {
                lstUCCSEGMENT = value;
            }
        }

        List<UCCCCCID> mCurrentCcId
        {
            get
            {
                return lstUCCCCCID;
            }
            set
            {
                lstUCCCCCID = value;
            }
        }

        /// <summary>
        /// Setting eAddEditMFR also gives the form a fresh record that carries the current
        /// company's firm number. Other window types keep the current Data.
        /// </summary>
        public WindowType CurrWindowType
        {
            get { return mCurrentWindowType; }
            set
            {
                mCurrentWindowType = value;
                if (mCurrentWindowType == WindowType.eAddEditMFR)
                {
                    Data = new MargineUnPledgeSC { NFIRMNUMBER = Company.Current.NFIRMNUMBER };
                }
            }
        }

        /// <summary>
        /// Grid rows for the loaded pledge. The getter returns null both when the grid has no
        /// source and when its source is a collection of another type.
        /// </summary>
        public ObservableCollection<MargineUnPledgeSC> MargineUnPledgeData
        {
            get { return (dgvMargineUNPledge.ItemsSource == null) ? null : dgvMargineUNPledge.ItemsSource as ObservableCollection<MargineUnPledgeSC>; }
            set { dgvMargineUNPledge.ItemsSource = value; }
        }
        /// <summary>
        /// current datacontext of the form.
        /// </summary>
        public MargineUnPledgeSC Data
        {
            get
            {
                return DataContext as MargineUnPledgeSC;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Shares DataContext with Data, so assigning either one replaces the other. Each getter
        /// returns null while the context holds the other type.
        /// </summary>
        public MarginePledgeDetailsSC _MarginePledgeDetailsSC
        {
            get
            {
                return DataContext as MarginePledgeDetailsSC;
            }
            set
            {
                DataContext = value;
            }
        }

        #endregion

        #region CRUD Operations

        /// <summary>
        /// Starts a new unpledge entry on the loaded pledge. Status "P" makes
        /// txtMRePledgeQty_Validate cap the quantity at the pending quantity alone, and oldQty is
        /// 0, so nothing is given back. The type list is guarded against null, but the subtype list
        /// must already have been loaded by a lookup, since Where on a null list throws
        /// ArgumentNullException.
        /// </summary>
        private bool AddFuncExec()
        {
            if (objbuynopledgable == null)
            {
                return false;
            }
            EnableFormForEditing(true);
            // Resetting the flag makes the type handler set the subtype to NRIBR for this entry.
            isFirstTime = true;
            Data.BeginEdit();
            this.Data = new MargineUnPledgeSC();
            this.Data.NQUANTITY = 0;
            this.Data.NPLEDGEVALUE = 0;
            this.Data.CPLEDGESTATUS = "P";
            Data.NSERIALNO = mMargineUnPledgeParam.NSerialNo;
            txtISIN.Text = mMargineUnPledgeParam.NSerialNo.ToString();
            Data.CINTERNALSLIPNO = null;
            Data.NPLEDGESEQUENCENO = mMargineUnPledgeParam.NPLEDGESEQUENCENO;
            Data.NSERIALNO = mMargineUnPledgeParam.NSerialNo;
            // Requires a pledge loaded by a sequence lookup; without one Add returns false at the
            // top.
            Data.CPLEDGORBOID = objbuynopledgable.CPLEDGORBOID;
            // The display fields are filled from the loaded pledge row. The same block appears in
            // the details handler and in the grid row handler, so a change to the shown fields has
            // to be made in all three places.
            UnPledgePendingQty = objbuynopledgable.NAVAILABLEQTY;
            txtISIN.Text = objbuynopledgable.NSERIALNO.ToString();
            tblMARE.FocusedRowHandle = 0;
            txtExistingQty.Text = UnPledgePendingQty.ToString();
            txtTotalQTY.Text = objbuynopledgable.nexistqty.ToString();
            oldQty = 0;
            // An expiry date whose default text is "01-Jan-1900" is shown as empty. The text comes
            // from DateTime.ToString() in the current culture, so whether it matches depends on
            // that culture's default format.
            if (objbuynopledgable.DPLEDGEEXPDATE.ToString() == "01-Jan-1900")
            {
                dtpPledgeExpDate.Text = "";
            }
            else
            {
                dtpPledgeExpDate.EditValue = objbuynopledgable.DPLEDGEEXPDATE;
            }
            dtpPledgeDate.EditValue = objbuynopledgable.DDATEOFPLEDGE;
            txtClientName.Text = objbuynopledgable.CCLIENTNAME;
            txtISINCode.Text = objbuynopledgable.CISINCODE;
            txtISINName.Text = objbuynopledgable.CISINSHORTNAME;
            txtPLEDGEEACCOUNT.Text = objbuynopledgable.CPLEDGEEBOID;
            txtPLEDGORACCOUNT.Text = objbuynopledgable.CPLEDGORBOID;
            // BeginInvoke queues the focus change on the dispatcher, so it runs after this method
            // returns, which is after the SetFocus(txtQuantity) call below.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => { SetFocus(cboType); }));
            cboType.SelectedItem = lstMargineUnPledgeTypeSC == null ? null : lstMargineUnPledgeTypeSC.Where(x => x.CPLEDGECODE == "BO").FirstOrDefault();
            cboSubType.SelectedItem = lstMargineUnPledgeSubTypeSC.Where(x => x.CPLEDGESUBCODE == "NRIBR").FirstOrDefault();
            // Here the default subtype code goes into CCDSLPLEDGESUBCODE. The type handler writes
            // CUNPLEDGESUBCODE, and that is the field the upload line sends.
            this.Data.CCDSLPLEDGESUBCODE = lstMargineUnPledgeSubTypeSC.Where(x => x.CPLEDGESUBCODE == "NRIBR").Select(x => x.CPLEDGESUBCODE).FirstOrDefault();
            SetFocus(txtQuantity);
            return true;
        }

        /// <summary>
        /// Reopens the selected grid row for editing. oldQty takes the row's current quantity and
        /// the status becomes "BO", so the quantity check lets the new quantity reach the pending
        /// quantity plus what the row already holds. Like Add, it reads objbuynopledgable, so it
        /// needs a prior lookup.
        /// </summary>
        private bool EditFuncExec()
        {
            EnableFormForEditing(true);
            cboFirmNumber.IsEnabled = false;
            tblMARE.BeginEditExtended();
            string CPLEDGORBOID = Data.CPLEDGORBOID;
            string CISINCODE = Data.CISINCODE;
            oldQty = Data.NQUANTITY;
            UnPledgePendingQty = objbuynopledgable.NAVAILABLEQTY;
            txtExistingQty.Text = Convert.ToString(UnPledgePendingQty);

            elcTotalQTY.Visibility = Visibility.Visible;
            txtTotalQTY.Visibility = Visibility.Visible;
            txtTotalQTY.Text = Convert.ToString(objbuynopledgable.nexistqty);

            Data.CPLEDGESTATUS = "BO";
            dtpDate.IsEnabled = true;
            System.Windows.Threading.DispatcherOperation oDis = Application.Current.Dispatcher.BeginInvoke(new Action(() => { SetFocus(cboType); }));

            return true;
        }

        /// <summary>
        /// Sends the whole request asynchronously, with the form state passed as text. IsLoading
        /// stays on until _TransactionsSrvClient_SaveMargineUnPledgeCompleted clears it, and the
        /// outcome is known only in that handler, so returning true here only means the request was
        /// sent.
        /// </summary>
        private bool SaveFuncExec()
        {
            IsLoading = true;
            if (myBtnSave.CurrFormState == FormStates.UpdatingPrevious)
            {
                _TransactionsSrvClient.SaveMargineUnPledgeAsync(BindMargineUnPledgeParam(), Convert.ToString(myBtnSave.GetCurrentFormState()));
            }
            else
            {
                _TransactionsSrvClient.SaveMargineUnPledgeAsync(BindMargineUnPledgeParam(), Convert.ToString(myBtnSave.GetCurrentFormState()));
            }
            return true;
        }

        /// <summary>
        /// Leaves edit mode and turns off Save and Delete. Only when the bar is in the Searching
        /// state does it also drop the record, the grid rows and the cached request list. In other
        /// states the loaded data stays on screen.
        /// </summary>
        private bool CancelExec()
        {
            EnableFormForEditing(false);
            myBtnSave.SetEnable(ButtonType.Save, false);
            myBtnSave.SetEnable(ButtonType.Delete, false);
            if (myBtnSave.CurrFormState == FormStates.Searching)
            {
                this.Data = new MargineUnPledgeSC();
                MargineUnPledgeData = new ObservableCollection<MargineUnPledgeSC>();
                lstMargineUnPledgeSC = new List<MargineUnPledgeSC>();
            }
            return true;
        }

        /// <summary>
        /// Checks the grid view's editors first and then the whole control. Either failure stops
        /// the operation, and the control-wide check runs only when the grid passes.
        /// </summary>
        private bool ValidateFuncExec()
        {
            if (!MyValidationHelper.IsValid(tblMARE, this))
            {
                return false;
            }
            if (!MyValidationHelper.IsValid(this))
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Private Base Method
        private void SetData(UCCCMID itemCCMIDSC)
        {
            UCCSC TempUCCSC = new UCCSC();
            if (itemCCMIDSC != null)
            {
                TempUCCSC.CCMID = itemCCMIDSC.CCMID;
            }
            else
            {
                TempUCCSC.CCMID = null;
            }
        }

        private void SetData(UCCTMID ItemCCTMIDSC)
        {
            UCCSC TempUCCSC = new UCCSC();
            if (TempUCCSC != null)
            {
                if (ItemCCTMIDSC != null)
                {
                    TempUCCSC.CTMID = ItemCCTMIDSC.CTMID;
                }
                else
                {
                    TempUCCSC.CTMID = String.Empty;
                }
            }
        }

        private void SetData(UCCSEGMENT ItemCCSEGMENTSC)
        {
            UCCSC TempUCCSC = new UCCSC();
            if (TempUCCSC != null)
            {
                if (ItemCCSEGMENTSC != null)
                {
                    TempUCCSC.CSEGMENTCODE = ItemCCSEGMENTSC.CSEGMENTCODE;
                    TempUCCSC.CSEGMENTDESC = ItemCCSEGMENTSC.CSEGMENTDESC;
                }
                else
                {
                    TempUCCSC.CSEGMENTCODE = String.Empty;
                    TempUCCSC.CSEGMENTDESC = String.Empty;
                }
            }
        }

        private void SetData(UCCCEXCH ItemCCCEXCHSC, UCCPARAMSC mUCCPARAMSC)
        {
            UCCSC TempUCCSC = new UCCSC();
            if (TempUCCSC != null)
            {
                if (ItemCCCEXCHSC != null)
                {
                    TempUCCSC.CEXCHANGEDID = ItemCCCEXCHSC.CEXCHANGEID;
                    if (mUCCPARAMSC.CCALLFROM == "E")
                    {
                        if (mUCCPARAMSC.COLDVALUE != mUCCPARAMSC.CNEWVALUE)
                        {
                            TempUCCSC.CCMID = "";
                            TempUCCSC.CTMID = "";
                            TempUCCSC.CCCID = "";
                        }
                    }

                }
                else
                {
                    TempUCCSC.CEXCHANGEDID = "NA";
                }
            }
        }

        private void SetData(UCCCCCID ItemCCCCCIDSC, UCCPARAMSC mUCCPARAMSC)
        {
            UCCSC TempUCCSC = new UCCSC();
            if (TempUCCSC != null)
            {
                if (ItemCCCCCIDSC != null)
                {
                    TempUCCSC.CCCID = ItemCCCCCIDSC.CCHID;
                }
                else
                {
                    TempUCCSC.CCCID = "";
                }
            }
        }
        /// <summary>
        /// Loads a list into the shared search panel with a focus field name and shows it.
        /// SearchPanel_RowSearchedClicked switches on the same strings ("CMID", "EXCH", "CCID" and
        /// the rest) to decide which field a picked row fills.
        /// </summary>
        private void SearchPanel_Initialize(object value, string strFocusedFieldName)
        {
            SearchPanel.Initialize(value, strFocusedFieldName);
            SearchPanel.ShowSearchPanel();
        }


        private void CallForHelpSearchClick()
        {
            if (!string.IsNullOrWhiteSpace(mDeptName))
            {
                SearchPanel_Initialize(mCurrentCCMIDSC, "CMID");
            }
            else
            {
                SearchPanel_Initialize(mCurrentCCMIDSC, "CMID");
            }
        }

        /// <summary>
        /// Preloads the sequence help list. The tags PP/SingleRow make the details handler only
        /// cache lstMargineUnPledgeHelpSC. This method attaches no handler itself, so it relies on
        /// the details completion handler still being attached.
        /// </summary>
        private void BindDefaultBackStage()
        {
            IsLoading = true;
            MargineUnPledgeParam mMargineUnPledgeParam = new MargineUnPledgeParam { NFirmNumber = cboFirmNumber.SelectedFirmNumber, NPLEDGESEQUENCENO = 0, ICoption = "P", WindowType = CurrWindowType.ToString() };
            old = "PP";
            current = "SingleRow";
            _TransactionsSrvClient.GetMargineUnPledgeDetailsAsync(mMargineUnPledgeParam);
        }

        /// <summary>
        /// Puts one upload line per pledge-detail row into CFilename, joined with
        /// Environment.NewLine. Two rows give two lines with one separator, and an empty list gives
        /// an empty string. The list must not be null, because Select on null throws
        /// ArgumentNullException.
        /// </summary>
        private MargineUnPledgeParam BindMargineUnPledgeParam()
        {
            mMargineUnPledgeParam.CFilename = String.Join(Environment.NewLine, lstMarginePledgeDetailsSC.Select(x => BuildUploadLine(x)).ToArray());
            return mMargineUnPledgeParam;
        }

        /// <summary>
        /// Builds one line of 28 values separated by '~', in placeholder order: form state, serial
        /// and sub-transaction numbers, setup date, pledgor account, this row's pledgee account,
        /// the unpledge code and subcode, this row's ISIN, the quantity, a security-type flag, then
        /// the remaining Data fields. Only the three row-specific values differ between lines;
        /// everything else comes from the single current Data record.
        /// </summary>
        private string BuildUploadLine(MarginePledgeDetailsSC objDetail)
        {
            // The flag is "Y" only when the row's CSECURITYTYPE is exactly "MF", otherwise "N".
            // DDATEOFRECEIPT is written as dd-MMM-yyyy, while DUNPLEDGESETUPDATE uses its plain
            // ToString(). Values are not escaped, so a '~' inside a value such as CREMARKS adds an
            // extra field to the line.
            return string.Format("{0}~{1}~{2}~{3}~{4}~{5}~{6}~{7}~{8}~{9}~{10}~{11}~{12}~{13}~{14}~{15}~{16}~{17}~{18}~{19}~{20}~{21}~{22}~{23}~{24}~{25}~{26}~{27}",
                myBtnSave.GetCurrentFormState(),
                this.Data.NSERIALNO,
                this.Data.NSUBTRANSACTION,
                this.Data.DUNPLEDGESETUPDATE.ToString(),
                this.Data.CPLEDGORBOID,
                objDetail.CPLEDGEEBOID,
                this.Data.CUNPLEDGECODE,
                this.Data.CUNPLEDGESUBCODE,
                objDetail.CISINCODE,
                this.Data.NQUANTITY,
                objDetail.CSECURITYTYPE == "MF" ? "Y" : "N",
                this.Data.CAGREEMENTNO,
                this.Data.DDATEOFRECEIPT.ToString("dd-MMM-yyyy"),
                this.Data.CINTERNALSLIPNO,
                this.Data.CREMARKS,
                this.Data.NPLEDGESEQUENCENO,
                this.Data.CUCC,
                this.Data.CSEGMENTCODE,
                this.Data.CCMID,
                this.Data.CTMID,
                this.Data.CENTITY,
                this.Data.CEXCHANGEID,
                this.Data.CCCID,
                this.Data.CCUSPATRANFLAG,
                this.Data.COTHRDPSTRYFLG,
                this.Data.CEARLYPAYINACCOUNT,
                this.Data.CSETTLEMENTID,
                this.Data.CNSDLCMBPIDCDSLDPID);
        }

        /// <summary>
        /// Search mode and edit mode are exclusive on txtseqno: the sequence box is enabled only
        /// while editing is off. The same flag is passed to MyControlManager.IsEnabled for this
        /// control together with "cmdRepledge".
        /// </summary>
        private void EnableFormForEditing(bool bEnable)
        {
            txtseqno.IsEnabled = !bEnable;
            MyControlManager.IsEnabled(this, "cmdRepledge", bEnable);
        }

        /// <summary>
        /// F2 requests the NSDL DP list from the helpers service, but only once an exchange ID has
        /// been chosen. The completion handler detaches itself, so it is attached again before each
        /// request. The exchange ID gates the request even though it is not passed to it.
        /// </summary>
        private void TxtCMBPID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (mUCCSC == null)
                {
                    _HelpersSrvClient.GetNSDLDPDetailsCompleted += new EventHandler<GetNSDLDPDetailsCompletedEventArgs>(Helpers_GetNSDLDPDetailsCompleted);
                    if (Data.CEXCHANGEID != null)
                    {
                        _HelpersSrvClient.GetNSDLDPDetailsAsync(cboFirmNumber.SelectedFirmNumber, string.Empty, null);
                    }
                    else
                    {
                        ShowInformation("Please select Exchange ID");
                    }
                }
                else
                {
                    CallForHelpSearchClick();
                }
            }
        }

        /// <summary>
        /// The F2 handlers for CMID, TMID, segment, CCID and exchange ID share one pattern: attach
        /// _HelpersSrvClient_GetUCCListCompleted, store the request in mUCCPARAMSC with a COPTION
        /// code, and call GetUCCListAsync. The completion handler reads COPTION from mUCCPARAMSC,
        /// which holds only the latest request.
        /// </summary>
        private void TxtCMID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (mUCCSC == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(this._HelpersSrvClient_GetUCCListCompleted);
                    // CMID lookups need an exchange ID, which is sent as CEXCHANGEDID.
                    if (Data.CEXCHANGEID != null)
                    {
                        mUCCPARAMSC = new UCCPARAMSC { COPTION = "GETCMID", CEXCHANGEDID = Data.CEXCHANGEID };
                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCPARAMSC);
                    }
                    else
                    {
                        ShowInformation("Please select Exchange ID");
                    }
                }
                else
                {
                    CallForHelpSearchClick();
                }
            }
        }

        private void TxtTMID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (mUCCSC == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(this._HelpersSrvClient_GetUCCListCompleted);
                    if (Data.CEXCHANGEID != null)
                    {
                        mUCCPARAMSC = new UCCPARAMSC { COPTION = "GETTMID", CEXCHANGEDID = Data.CEXCHANGEID };
                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCPARAMSC);
                    }
                    else
                    {
                        ShowInformation("Please select Exchange ID");
                    }
                }
                else
                {
                    CallForHelpSearchClick();
                }
            }
        }

        /// <summary>
        /// The segment list is the only UCC list requested without checking for an exchange ID.
        /// </summary>
        private void TxtSegmentID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (mUCCSC == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(this._HelpersSrvClient_GetUCCListCompleted);

                    mUCCPARAMSC = new UCCPARAMSC { COPTION = "GETSEGMENT" };
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCPARAMSC);
                }
                else
                {
                    CallForHelpSearchClick();
                }
            }
        }

        private void TxtCCID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (mUCCSC == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(this._HelpersSrvClient_GetUCCListCompleted);
                    if (Data.CEXCHANGEID != null)

                    {
                        mUCCPARAMSC = new UCCPARAMSC { COPTION = "GETCCID", CEXCHANGEDID = Data.CEXCHANGEID };
                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCPARAMSC);

                    }
                    else
                    {
                        ShowInformation("Please select Exchange ID");
                    }
                }
                else
                {
                    CallForHelpSearchClick();
                }
            }
        }

        /// <summary>
        /// Early pay-in client search. It requires an exchange ID and passes that ID with the
        /// current user and SearchType.EarlyPayInClients;
        /// _HelpersSrvClient_GetOtherClientListCompleted shows the result.
        /// </summary>
        private void TxtEARLYPAYINACCOUNT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (mUCCSC == null)
                {
                    _HelpersSrvClient.GetOtherClientListCompleted += new EventHandler<GetOtherClientListCompletedEventArgs>(_HelpersSrvClient_GetOtherClientListCompleted);
                    if (Data.CEXCHANGEID != null)
                    {
                        _HelpersSrvClient.GetOtherClientListAsync(Company.Current.NFIRMNUMBER, null, Data.CEXCHANGEID, User.Current, SearchType.EarlyPayInClients, false);
                    }
                    else
                    {
                        ShowInformation("Please select Exchange ID");
                    }
                }
                else
                {
                    CallForHelpSearchClick();
                }
            }
        }

        /// <summary>
        /// The exchange list is requested with CEXCHANGEDID set to "NA" and needs no exchange
        /// chosen beforehand.
        /// </summary>
        private void TxtEXID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (mUCCSC == null)
                {
                    mUCCPARAMSC = new UCCPARAMSC { COPTION = "GETEXID", CEXCHANGEDID = "NA" };
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(this._HelpersSrvClient_GetUCCListCompleted);
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCPARAMSC);
                }
                else
                {
                    CallForHelpSearchClick();
                }
            }
        }

        /// <summary>
        /// Handles every UCC list reply. It detaches itself first, because each F2 handler attaches
        /// it again before its request. The reply is deserialized into the list named by
        /// mUCCPARAMSC.COPTION. When CCALLFROM does not match that list's tag, the list opens in
        /// the search panel under the tag, and a picked row then fills Data through
        /// SearchPanel_RowSearchedClicked.
        /// </summary>
        void _HelpersSrvClient_GetUCCListCompleted(object sender, GetUCCListCompletedEventArgs e)
        {
            _HelpersSrvClient.GetUCCListCompleted -= new EventHandler<GetUCCListCompletedEventArgs>(this._HelpersSrvClient_GetUCCListCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                var eType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // A null result, meaning nothing could be deserialized, shows a message instead of
            // opening the panel.
            if (mUCCPARAMSC.COPTION == "GETCMID")
            {
                mCurrentCCMIDSC = null;
                mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result);
                if (mCurrentCCMIDSC == null)
                {
                    ShowInformation("Sorry..No Records Found for CMID");
                    SetData(default(UCCCMID));
                }
                else
                {
                    if (mUCCPARAMSC.CCALLFROM == "CMID")
                    {
                        if (mCurrentCCMIDSC.Count > 0)
                        {
                            UCCCMID uccCmId = mCurrentCCMIDSC.FirstOrDefault();
                            SetData(uccCmId);
                        }
                        else
                        {
                            ShowInformation("Record Not Found In Our Database");
                            SetData(default(UCCCMID));
                        }

                    }
                    else
                    {
                        SearchPanel_Initialize(mCurrentCCMIDSC, "CMID");
                    }
                }
            }
            // Exchange lists open under "EXCH". Picking one stores CEXCHANGEID and moves focus to
            // txtCMID, whose lookup needs that ID.
            if (mUCCPARAMSC.COPTION == "GETEXID")
            {
                mCurrentCCCEXCHSC = null;
                mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result);

                if (mCurrentCCCEXCHSC == null)
                {
                    ShowInformation("Sorry..No Records Found for EX ID");
                    SetData(default(UCCCEXCH), mUCCPARAMSC);
                }
                else
                {
                    if (mUCCPARAMSC.CCALLFROM == "E")
                    {
                        if (mCurrentCCCEXCHSC.Count > 0)
                        {
                            UCCCEXCH uccExchange = mCurrentCCCEXCHSC.FirstOrDefault();
                            SetData(uccExchange, mUCCPARAMSC);
                        }
                        else
                        {
                            ShowInformation("Sorry..No Records Found for EX ID");
                            SetData(default(UCCCEXCH), mUCCPARAMSC);
                        }
                    }
                    else
                    {
                        SearchPanel_Initialize(mCurrentCCCEXCHSC, "EXCH");
                    }
                }
            }

            if (mUCCPARAMSC.COPTION == "GETCCID")
            {
                mCurrentCcId = null;
                mCurrentCcId = Decompressor.DeSerialize<List<UCCCCCID>>(e.Result);
                if (mCurrentCcId == null)
                {
                    ShowInformation("Sorry..No Records Found for CC ID");
                    SetData(default(UCCCCCID), mUCCPARAMSC);
                }
                else
                {
                    if (mUCCPARAMSC.CCALLFROM == "CCID")
                    {
                        if (mCurrentCCCEXCHSC.Count > 0)
                        {
                            UCCCCCID uccClearingHouse = mCurrentCcId.FirstOrDefault();
                            SetData(uccClearingHouse, mUCCPARAMSC);
                        }
                        else
                        {
                            ShowInformation("Record Not Found In Our Database");
                            SetData(default(UCCCCCID), mUCCPARAMSC);
                        }
                    }
                    else
                    {
                        SearchPanel_Initialize(mCurrentCcId, "CCID");
                    }
                }
            }

            if (mUCCPARAMSC.COPTION == "GETSEGMENT")
            {
                mCurrentCCSEGMENT = null;
                mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);
                if (mCurrentCCSEGMENT == null)
                {
                    ShowInformation("Sorry..No Records For Segment");
                    SetData(default(UCCSEGMENT));
                }
                else
                {
                    if (mUCCPARAMSC.CCALLFROM == "SEGMENT")
                    {
                        if (mCurrentCCSEGMENT.Count > 0)
                        {
                            UCCSEGMENT uccSegment = mCurrentCCSEGMENT.FirstOrDefault();
                            SetData(uccSegment);
                        }
                        else
                        {
                            ShowInformation("Record Not Found In Our Database");
                            SetData(default(UCCSEGMENT));
                        }
                    }
                    else
                    {
                        SearchPanel_Initialize(mCurrentCCSEGMENT, "SEGMENT");
                    }
                }
            }

            if (mUCCPARAMSC.COPTION == "GETTMID")
            {
                mCurrentCCCTMID = null;
                mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);
                if (mCurrentCCCTMID == null)
                {
                    ShowInformation("Sorry..No Records Found for TM ID");
                    SetData(default(UCCTMID));
                }
                else
                {
                    if (mUCCPARAMSC.CCALLFROM == "TMID")
                    {
                        if (mCurrentCCCTMID.Count > 0)
                        {
                            UCCTMID uccTmId = mCurrentCCCTMID.FirstOrDefault();
                            SetData(uccTmId);
                        }
                        else
                        {
                            ShowInformation("Record Not Found In Our Database");
                            SetData(default(UCCTMID));
                        }
                    }
                    else
                    {
                        SearchPanel_Initialize(mCurrentCCCTMID, "TMID");
                    }
                }
            }
        }

        #endregion

        #region HelpSearch Server's Methods

        /// <summary>
        /// Runs when the save reply arrives. On error the form keeps its data. On success it shows
        /// the server's message and clears the record, the detail rows, the selected pledge and the
        /// help cache, so the next entry has to start from a new sequence lookup.
        /// </summary>
        void _TransactionsSrvClient_SaveMargineUnPledgeCompleted(object sender, SaveMargineUnPledgeCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var eType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ShowSavedSuccessfully(e.Result);
            EnableFormForEditing(false);
            this.Data = new MargineUnPledgeSC();
            lstMarginePledgeDetailsSC = new List<MarginePledgeDetailsSC>();
            objbuynopledgable = new MarginePledgeDetailsSC();
            // Clearing the help cache makes the next sequence search fetch it from the server
            // again.
            lstMargineUnPledgeHelpSC = new List<MargineUnPledgeHelpSC>();
            myBtnSave.SetEnable(ButtonType.Save, false);
            myBtnSave.SetEnable(ButtonType.Delete, false);
            myBtnSave.SetEnable(ButtonType.Validate, false);
        }

        /// <summary>
        /// Single handler for every GetMargineUnPledgeDetailsAsync reply. It detaches itself at
        /// once, so each caller attaches it before its request. The branch that runs is chosen by
        /// the old/current tags the caller set, not by the contents of the reply.
        /// </summary>
        void _TransactionsSrvClient_GetMargineUnPledgeDetailsCompleted(object sender, GetMargineUnPledgeDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetMargineUnPledgeDetailsCompleted -= new EventHandler<GetMargineUnPledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMargineUnPledgeDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                var eType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The reply is a compressed ListContainer. Each list is pulled out by type at index 0,
            // so each branch takes only the lists it needs.
            ListContainer Result = Decompressor.DeSerialize<ListContainer>(e.Result);
            // PP/SingleRow, set by BindDefaultBackStage, only refreshes the help-list cache.
            if (old == "PP" && current == "SingleRow")
            {
                IsLoading = false;
                lstMargineUnPledgeHelpSC = Result.GetSourceOfType<List<MargineUnPledgeHelpSC>>(0);
            }

            // P/L comes from txtseqno_SearchClicked when the cache was empty. The fetched list is
            // cached and, if it has rows, the sequence search opens straight away.
            if (old == "P" && current == "L")
            {
                IsLoading = false;
                this.lstMargineUnPledgeHelpSC = Result.GetSourceOfType<List<MargineUnPledgeHelpSC>>(0);
                if (lstMargineUnPledgeHelpSC != null && lstMargineUnPledgeHelpSC.Count > 0)
                {
                    OpenSeqNoSearch();
                }
                else
                {
                    ShowInformation("Sorry..No Records for Pledge Quantity!");
                }
            }

            // PP/N comes from txtseqno_Validate for a typed sequence number and loads the pledge
            // itself: existing requests, type and subtype lists, pledge details, consent flags and
            // entities.
            if ((old == "PP" && current == "N") || (old == "PP" && current == "AllRows"))
            {
                lstMargineUnPledgeSC = Result.GetSourceOfType<List<MargineUnPledgeSC>>(0);
                lstMargineUnPledgeTypeSC = Result.GetSourceOfType<List<MargineUnPledgeTypeSC>>(0);
                lstMargineUnPledgeSubTypeSC = Result.GetSourceOfType<List<MargineUnPledgeSubTypeSC>>(0);
                lstMarginePledgeDetailsSC = Result.GetSourceOfType<List<MarginePledgeDetailsSC>>(0);
                listforCuspaTransferFlagSC = Result.GetSourceOfType<List<CuspaTransferFlagSC>>(0);
                listforCboENTITYSC = Result.GetSourceOfType<List<ENTITYSC>>(0);
                // The consent and entity combos are filled only when their lists have rows, and
                // they default to the first item. An empty or missing list leaves the combo's
                // previous items in place.
                if (listforCuspaTransferFlagSC != null)
                {
                    if (listforCuspaTransferFlagSC.Count > 0)
                    {
                        cboConsent.ItemsSource = listforCuspaTransferFlagSC;
                        cboConsent.SelectedIndex = 0;
                    }
                }

                if (listforCboENTITYSC != null)
                {
                    if (listforCboENTITYSC.Count > 0)
                    {
                        cboEntity.ItemsSource = listforCboENTITYSC;
                        cboEntity.SelectedIndex = 0;
                    }
                }

                // Only the first pledge-detail row drives the display and the quantity limits. The
                // full list is kept for the upload lines built at save time.
                objbuynopledgable = null;
                if (lstMarginePledgeDetailsSC != null)
                {
                    objbuynopledgable = lstMarginePledgeDetailsSC.FirstOrDefault();
                }

                // The pledge counts as found when the cached help list holds Data's current
                // sequence number, or else when the sequence number sent in the request equals the
                // returned row's. Example: with the help cache null and a request for 15, a detail
                // row with sequence 15 gives IsFND true, while a row with 16 gives false and the
                // blocked-pledge message.
                bool IsFND = lstMargineUnPledgeHelpSC != null && lstMargineUnPledgeHelpSC.Any(x => x.NPLEDGESEQUENCENO == this.Data.NPLEDGESEQUENCENO);
                if (!IsFND && objbuynopledgable != null)
                {
                    if (mMargineUnPledgeParam.NPLEDGESEQUENCENO == objbuynopledgable.NPLEDGESEQUENCENO)
                    {
                        IsFND = true;
                    }
                }
                if (IsFND)
                {
                    myBtnSave.SetEnable(ButtonType.Save, false);
                    myBtnSave.SetEnable(ButtonType.Delete, false);
                    cboType.ItemsSource = lstMargineUnPledgeTypeSC;
                    cboSubType.ItemsSource = lstMargineUnPledgeSubTypeSC;
                    mMargineUnPledgeParam.NSerialNo = objbuynopledgable.NSERIALNO;
                    MargineUnPledgeData = (Result.GetSourceOfType<List<MargineUnPledgeSC>>(0)).ToObservableCollection<MargineUnPledgeSC>();
                    // Save is enabled only while the pledge has quantity left, so NAVAILABLEQTY 0
                    // leaves it off. Delete is enabled only when existing request rows came back.
                    if (objbuynopledgable.NAVAILABLEQTY > 0)
                    {
                        myBtnSave.SetEnable(ButtonType.Save, true);
                    }
                    myBtnSave.SetEnable(ButtonType.Delete, false);

                    // With existing rows, Data keeps its record and only takes the serial number.
                    // With none, a fresh record is seeded with this pledge's sequence and serial
                    // numbers for Add to start from.
                    if (MargineUnPledgeData.Count > 0)
                    {
                        myBtnSave.SetEnable(ButtonType.Delete, true);
                        this.Data.NSERIALNO = objbuynopledgable.NSERIALNO;
                    }
                    else
                    {
                        this.Data = new MargineUnPledgeSC();
                        this.Data.NPLEDGESEQUENCENO = objbuynopledgable.NPLEDGESEQUENCENO;
                        this.Data.NSERIALNO = objbuynopledgable.NSERIALNO;
                    }

                    UnPledgePendingQty = objbuynopledgable.NAVAILABLEQTY;
                    txtISIN.Text = objbuynopledgable.NSERIALNO.ToString();
                    tblMARE.FocusedRowHandle = 0;
                    txtExistingQty.Text = UnPledgePendingQty.ToString();
                    txtTotalQTY.Text = objbuynopledgable.nexistqty.ToString();
                    if (objbuynopledgable.DPLEDGEEXPDATE.ToString() == "01-Jan-1900")
                    {
                        dtpPledgeExpDate.Text = "";
                    }
                    else
                    {
                        dtpPledgeExpDate.EditValue = objbuynopledgable.DPLEDGEEXPDATE;
                    }
                    dtpPledgeDate.EditValue = objbuynopledgable.DDATEOFPLEDGE;
                    txtClientName.Text = objbuynopledgable.CCLIENTNAME;
                    txtISINCode.Text = objbuynopledgable.CISINCODE;
                    txtISINName.Text = objbuynopledgable.CISINSHORTNAME;
                    txtPLEDGEEACCOUNT.Text = objbuynopledgable.CPLEDGEEBOID;
                    txtPLEDGORACCOUNT.Text = objbuynopledgable.CPLEDGORBOID;
                }
                else
                {
                    // When the pledge is not found, the sequence number is reset to 0 and Save and
                    // Delete keep their previous state.
                    Data.NPLEDGESEQUENCENO = 0;
                    ShowInformation("Sorry..You Can't Edit/Delete..In this Pledge Blocked! ");
                }
            }
        }

        public string GetTitle()
        {
            return "Unpledge Request";

        }

        #endregion

        /// <summary>
        /// Exposes the CRUD bar so callers can drive this form through the delegates set in
        /// IntializeCRUD.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return myBtnSave;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Hands the form's operations to the CRUD bar. Until this runs, the bar has no Add, Edit,
        /// Save, Cancel or Validate delegates from this form.
        /// </summary>
        public void IntializeCRUD()
        {
            myBtnSave.AddFunc = AddFuncExec;
            myBtnSave.EditFunc = EditFuncExec;
            myBtnSave.SaveFunc = SaveFuncExec;
            myBtnSave.CancelFunc = CancelExec;
            myBtnSave.ValidateFunc = ValidateFuncExec;
        }
        /// <summary>
        /// When Company.IsMultiDP is true, focus starts on cboFirmNumber; otherwise it starts on
        /// txtISIN.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cboFirmNumber;
                }
                return txtISIN;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts both service proxies and detaches the completion handlers attached in this code.
        /// Removing a delegate that isn't attached has no effect, which covers handlers that
        /// already detached themselves after their reply. Control and list references are then
        /// cleared, so no member of this form should be used after Dispose.
        /// </summary>
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.SaveMargineUnPledgeCompleted -= new EventHandler<SaveMargineUnPledgeCompletedEventArgs>(_TransactionsSrvClient_SaveMargineUnPledgeCompleted);
                _TransactionsSrvClient.GetMargineUnPledgeDetailsCompleted -= new EventHandler<GetMargineUnPledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMargineUnPledgeDetailsCompleted);
                _TransactionsSrvClient = null;
            }

            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetOtherClientListCompleted -= new EventHandler<GetOtherClientListCompletedEventArgs>(_HelpersSrvClient_GetOtherClientListCompleted);
                _HelpersSrvClient.GetUCCListCompleted -= new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                _HelpersSrvClient = null;
            }

            dgvMargineUNPledge.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvMargineUNPledge_CurrentItemChanged);
            cboType.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(CboType_SelectedIndexChanged);
            dtpDate.Validate -= DtpDate_Validate;

            this.Data = null;
            lstMargineUnPledgeSubTypeSC = null;
            lstMargineUnPledgeTypeSC = null;
            MargineUnPledgeData = null;
            myBtnSave = null;
            cboSubType.ItemsSource = null;
            cboSubType = null;
            cboFirmNumber.ItemsSource = null;
            cboFirmNumber = null;
            cboType.ItemsSource = null;
            cboType = null;
            dtpDate = null;
            txtMRePledgeQty = null;
            txtQuantity = null;
            dgvMargineUNPledge = null;
            tblMARE = null;
            lstMarginePledgeDetailsSC = null;
            radrp = null;
            radbp = null;
        }


        /// <summary>
        /// Only on a value change or typed input, asks the helpers service for the earliest allowed
        /// date, passing DUNPLEDGESETUPDATE, 7 and "GETREPLEDGEDATE". The answer is checked in
        /// _HelpersSrvClient_GetValidDateCompleted. The editor's validation result is left
        /// unchanged, because the reply arrives after this method returns.
        /// </summary>
        private void DtpReceipt_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)
            {
                IsLoading = true;
                _HelpersSrvClient.GetValidDateCompleted += new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                _HelpersSrvClient.GetValidDateAsync(cboFirmNumber.SelectedFirmNumber, Convert.ToDateTime(this.Data.DUNPLEDGESETUPDATE), 7, "GETREPLEDGEDATE", User.Current);
            }
        }

        /// <summary>
        /// Attached for one request at a time: it detaches itself before looking at the reply.
        /// </summary>
        void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            IsLoading = false;
            _HelpersSrvClient.GetValidDateCompleted -= new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
            if (e.Error != null)
            {
                AppControls.MyMessageBox _MessageBox = MyMessageHelper.ShowError(e.Error);
                return;
            }

            string msg = e.Result;
            // Reads the 11 characters after the first ':' of the reply as a date. If the reply has
            // no ':', IndexOf returns -1 and reading starts at index 0. Fewer than 11 characters
            // from that point make Substring throw ArgumentOutOfRangeException.
            DateTime MinReplegeDt = Convert.ToDateTime(msg.Substring((msg.IndexOf(':') + 1), 11));

            // Only the date part of the receipt date is compared. The alert is a warning only: it
            // does not reject the entered value.
            if (this.Data.DDATEOFRECEIPT.Date < MinReplegeDt)
            {
                MyMessageHelper.ShowAlertMessage("Internal Slip no is allowed after valid repledge date", null);
                return;
            }
        }

        private void DtpDate_Validate(object sender, ValidationEventArgs e)
        {
            if (this.myBtnSave != null)
            {
                if (this.myBtnSave.CurrFormState == FormStates.AddingNew || this.myBtnSave.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        return;
                    Convert.ToDateTime(e.Value);
                    if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)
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
        /// In any state except Searching, narrows the subtype combo to subtypes whose CPLEDGECODE
        /// equals the chosen type's and stores the type code in Data.CUNPLEDGECODE. For example,
        /// choosing type BO lists only subtypes with CPLEDGECODE "BO". It needs the subtype list
        /// from a lookup, since Where on null throws.
        /// </summary>
        private void CboType_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            MargineUnPledgeTypeSC selectedList = cboType.SelectedItem as MargineUnPledgeTypeSC;
            if (selectedList != null)
            {
                if (myBtnSave.CurrFormState != FormStates.Searching)
                {
                    cboSubType.ItemsSource = lstMargineUnPledgeSubTypeSC.Where(x => x.CPLEDGECODE == selectedList.CPLEDGECODE).ToList();
                    // While isFirstTime is true, each type change sets the subtype to NRIBR and
                    // writes that code into CUNPLEDGESUBCODE.
                    if (isFirstTime)
                    {
                        cboSubType.SelectedItem = lstMargineUnPledgeSubTypeSC.Where(x => x.CPLEDGESUBCODE == "NRIBR").FirstOrDefault();
                        this.Data.CUNPLEDGESUBCODE = lstMargineUnPledgeSubTypeSC.Where(x => x.CPLEDGESUBCODE == "NRIBR").Select(x => x.CPLEDGESUBCODE).FirstOrDefault();
                    }
                    this.Data.CUNPLEDGECODE = selectedList.CPLEDGECODE;
                }
            }
        }

        /// <summary>
        /// Sets the option sent with later lookups and the group header: radrp gives "RR" and radbp
        /// gives "BP". radrp is checked first, then radbp. Once either button is checked, elcDetail
        /// is disabled.
        /// </summary>
        private void radrp_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (radrp.IsChecked.GetValueOrDefault())
            {
                mMargineUnPledgeParam.CUnpledgeoption = "RR";
                grpBODetails.Header = "Repledge Details";
            }
            else if (radbp.IsChecked.GetValueOrDefault())
            {
                mMargineUnPledgeParam.CUnpledgeoption = "BP";
                grpBODetails.Header = "BP Details";
            }
            if (radrp.IsChecked.GetValueOrDefault() || radbp.IsChecked.GetValueOrDefault())
            {
                elcDetail.IsEnabled = false;
            }
        }

        private void CboSubType_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            object selectedList = cboSubType.SelectedItem;
        }

        /// <summary>
        /// Records the numeric old and new values. Convert.ToInt64 turns null into 0, so clearing
        /// the box records 0.
        /// </summary>
        private void txtseqno_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            oldvalue = Convert.ToInt64(e.OldValue);
            newvalue = Convert.ToInt64(e.NewValue);
        }

        /// <summary>
        /// An empty value clears the record and the grid. A typed value is looked up only after an
        /// option has been chosen, because the option becomes CUnpledgeoption. The lookup is tagged
        /// PP/N and builds a fresh mMargineUnPledgeParam. Example: editing from 0 to 15 sends
        /// NPLEDGESEQUENCENO 15 with ICoption "PP".
        /// </summary>
        private void txtseqno_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (radrp.IsChecked == false && radbp.IsChecked == false)
                    {
                        ShowInformation("Please select Option type");
                        SetFocus(radrp);
                        return;
                    }
                    else
                    {
                        int SeqNo = Convert.ToInt32(e.Value);
                        old = "PP";
                        current = "N";
                        if (oldvalue != newvalue)
                        {
                            IsLoading = true;
                            // The sequence number is taken from txtseqno.Text rather than e.Value.
                            // Convert.ToInt64 throws FormatException on non-numeric text.
                            mMargineUnPledgeParam = new MargineUnPledgeParam { NFirmNumber = cboFirmNumber.SelectedFirmNumber, NPLEDGESEQUENCENO = Convert.ToInt64(txtseqno.Text), CUnpledgeoption = radrp.IsChecked.GetValueOrDefault() ? "RR" : "BP", NSerialNo = 0, ICoption = "PP", WindowType = CurrWindowType.ToString() };
                            _TransactionsSrvClient.GetMargineUnPledgeDetailsCompleted += new EventHandler<GetMargineUnPledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMargineUnPledgeDetailsCompleted);
                            _TransactionsSrvClient.GetMargineUnPledgeDetailsAsync(mMargineUnPledgeParam);
                        }
                    }
                }
            }
            else
            {
                this.Data = new MargineUnPledgeSC();
                if (this.dgvMargineUNPledge != null)
                {
                    MargineUnPledgeData = new ObservableCollection<MargineUnPledgeSC>();
                    lstMargineUnPledgeSC = new List<MargineUnPledgeSC>();
                }
            }
        }

        /// <summary>
        /// Clears the loaded pledge, the grid and the buttons before showing the cached help list,
        /// so the data on screen is dropped even if the panel is closed without a pick.
        /// </summary>
        private void OpenSeqNoSearch()
        {
            EnableFormForEditing(false);
            this.Data = new MargineUnPledgeSC();
            lstMarginePledgeDetailsSC = new List<MarginePledgeDetailsSC>();
            objbuynopledgable = new MarginePledgeDetailsSC();
            MargineUnPledgeData = new ObservableCollection<MargineUnPledgeSC>();
            myBtnSave.SetEnable(ButtonType.Save, false);
            myBtnSave.SetEnable(ButtonType.Delete, false);
            myBtnSave.SetEnable(ButtonType.Validate, false);
            SearchPanel.Initialize(lstMargineUnPledgeHelpSC);
            this.SearchPanel.grid.Width = 550;
            SearchPanel.FocussedFieldName = "SEQ";
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Opens the sequence search. The parameter here is a local that hides the field, so a
        /// search leaves mMargineUnPledgeParam untouched. With an empty cache it fetches the help
        /// list tagged P/L, and the reply opens the panel; otherwise the cached list opens at once.
        /// Keyboard.ClearFocus first takes keyboard focus away from txtseqno.
        /// </summary>
        private void txtseqno_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (radrp.IsChecked == false && radbp.IsChecked == false)
            {
                ShowInformation("Please select Option type");
                SetFocus(radrp);
                return;
            }
            MargineUnPledgeParam mMargineUnPledgeParam = new MargineUnPledgeParam { NFirmNumber = cboFirmNumber.SelectedFirmNumber, NPLEDGESEQUENCENO = 0, ICoption = "P", CUnpledgeoption = radrp.IsChecked.GetValueOrDefault() ? "RR" : "BP", WindowType = CurrWindowType.ToString() };
            Keyboard.ClearFocus();
            if (lstMargineUnPledgeHelpSC == null || lstMargineUnPledgeHelpSC.Count == 0)
            {
                old = mMargineUnPledgeParam.ICoption;
                current = "L";
                IsLoading = true;
                _TransactionsSrvClient.GetMargineUnPledgeDetailsCompleted += new EventHandler<GetMargineUnPledgeDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMargineUnPledgeDetailsCompleted);
                _TransactionsSrvClient.GetMargineUnPledgeDetailsAsync(mMargineUnPledgeParam);
                return;
            }
            old = mMargineUnPledgeParam.ICoption;
            OpenSeqNoSearch();
        }

        /// <summary>
        /// Copies a picked row into Data according to e.Identity and moves focus to the next field
        /// in the entry order: exchange, CMID, TMID, CCID, segment, entity. Nothing happens when no
        /// row was picked.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                switch ((string)e.Identity)
                {
                    case ("SEQ"):
                        {
                            UnPledgeHelpSC selectedRow = e.GridSelectedItem as UnPledgeHelpSC;
                            this.Data.NPLEDGESEQUENCENO = selectedRow.NPLEDGESEQUENCENO;
                            SetFocus(txtseqno);

                            break;
                        }
                    case ("EXCH"):
                        {
                            UCCCEXCH selectedRow = (UCCCEXCH)e.GridSelectedItem;
                            this.Data.CEXCHANGEID = selectedRow.CEXCHANGEID;
                            SetFocus(txtCMID);

                            break;
                        }
                    case ("CCID"):
                        {
                            UCCCCCID selectedRow = (UCCCCCID)e.GridSelectedItem;
                            this.Data.CCCID = selectedRow.CCHID;
                            SetFocus(txtSegmentID);
                            break;
                        }
                    case ("SEGMENT"):
                        {
                            UCCSEGMENT selectedRow = (UCCSEGMENT)e.GridSelectedItem;
                            this.Data.CSEGMENTCODE = selectedRow.CSEGMENTCODE;
                            SetFocus(cboEntity);
                            break;
                        }
                    case ("CMID"):
                        {
                            UCCCMID selectedRow = (UCCCMID)e.GridSelectedItem;
                            this.Data.CCMID = selectedRow.CCMID;
                            SetFocus(txtTMID);
                            break;
                        }
                    case ("TMID"):
                        {
                            UCCTMID selectedRow = (UCCTMID)e.GridSelectedItem;
                            this.Data.CTMID = selectedRow.CTMID;
                            SetFocus(txtCCID);
                            break;
                        }
                    case ("SEARCH"):
                        {
                            EarlyPayInClientsSC selectedRow = (EarlyPayInClientsSC)e.GridSelectedItem;
                            this.Data.CEARLYPAYINACCOUNT = selectedRow.CEARLYPAYINBOID;
                            break;
                        }
                    case ("MARGINSEARCH"):
                        {
                            NSDLDetailsSC selectedRow = (NSDLDetailsSC)e.GridSelectedItem;
                            this.Data.CNSDLCMBPIDCDSLDPID = selectedRow.CDPID;
                            break;
                        }
                }

                // Regardless of the identity, a picked MargineUnPledgeHelpSC row sets the sequence
                // number on both Data and mMargineUnPledgeParam and returns focus to txtseqno.
                if (e.GridSelectedItem != null)
                {
                    MargineUnPledgeHelpSC selectedRow = e.GridSelectedItem as MargineUnPledgeHelpSC;
                    if (selectedRow != null)
                    {
                        this.Data.NPLEDGESEQUENCENO = selectedRow.NPLEDGESEQUENCENO;
                        mMargineUnPledgeParam.NPLEDGESEQUENCENO = selectedRow.NPLEDGESEQUENCENO;
                        SetFocus(txtseqno);
                    }
                }
            }
        }

        /// <summary>
        /// Caps the entered quantity and recomputes what stays available. &amp;&amp; binds tighter
        /// than ||, so a new entry (status "P") may take at most UnPledgePendingQty, and an edited
        /// row at most UnPledgePendingQty plus oldQty. Example: with 100 pending and an edited row
        /// holding 30, entering 120 leaves 100 + 30 - 120 = 10 available, while 140 is rejected and
        /// the quantity goes back to 30.
        /// </summary>
        private void txtMRePledgeQty_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                double enterQty = Convert.ToDouble(e.Value);
                if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if ((enterQty > UnPledgePendingQty) && this.Data.CPLEDGESTATUS == "P" || (this.Data.CPLEDGESTATUS != "P") && (enterQty > (UnPledgePendingQty + oldQty)))
                    {
                        ShowInformation("Quantity Can't be Increased...!");
                        this.Data.NQUANTITY = oldQty;
                        txtExistingQty.Text = Convert.ToString(UnPledgePendingQty);
                        SetFocus(txtMRePledgeValue);
                    }
                    else
                    {
                        // A new entry gives nothing back, so oldQty is forced to 0 before the
                        // remainder is computed: 100 pending and an entry of 40 leave 60.
                        oldQty = this.Data.CPLEDGESTATUS == "P"? 0 : oldQty;
                        this.Data.NAVAILABLEQTY = UnPledgePendingQty + oldQty - enterQty;
                        txtExistingQty.Text = Convert.ToString(this.Data.NAVAILABLEQTY);
                        if (this.Data.CPLEDGESTATUS == "P")
                        {
                            this.Data.NPLEDGEVALUE = enterQty * 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the form in step with the grid's current row. In the Searching state the row is
        /// shown and its quantity is stored in oldQty, ready for an edit. While adding, the picked
        /// row becomes Data and takes the pledge's available quantity. Both paths read
        /// objbuynopledgable, so rows are expected only after a lookup.
        /// </summary>
        private void DgvMargineUNPledge_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                if (myBtnSave.CurrFormState == FormStates.Searching)
                {
                    this.Data = e.NewItem as MargineUnPledgeSC;

                    UnPledgePendingQty = objbuynopledgable.NAVAILABLEQTY;

                    txtISIN.Text = objbuynopledgable.NSERIALNO.ToString();
                    txtExistingQty.Text = UnPledgePendingQty.ToString();
                    txtTotalQTY.Text = objbuynopledgable.nexistqty.ToString();
                    oldQty = this.Data.NQUANTITY;
                    if (objbuynopledgable.DPLEDGEEXPDATE.ToString() == "01-Jan-1900")
                    {
                        dtpPledgeExpDate.Text = "";
                    }
                    else
                    {
                        dtpPledgeExpDate.EditValue = objbuynopledgable.DPLEDGEEXPDATE;
                    }
                    dtpPledgeDate.EditValue = objbuynopledgable.DDATEOFPLEDGE;
                    txtClientName.Text = objbuynopledgable.CCLIENTNAME;
                    txtISINCode.Text = objbuynopledgable.CISINCODE;
                    txtISINName.Text = objbuynopledgable.CISINSHORTNAME;
                    txtPLEDGEEACCOUNT.Text = objbuynopledgable.CPLEDGEEBOID;
                    txtPLEDGORACCOUNT.Text = objbuynopledgable.CPLEDGORBOID;
                    // The type and subtype combos are matched by the row's codes. A code missing
                    // from the lists gives FirstOrDefault null, which leaves the combo with no
                    // selection.
                    cboType.SelectedItem = lstMargineUnPledgeTypeSC == null ? null : lstMargineUnPledgeTypeSC.Where(x => x.CPLEDGECODE == this.Data.CUNPLEDGECODE).FirstOrDefault();
                    cboSubType.SelectedItem = lstMargineUnPledgeSubTypeSC.Where(x => x.CPLEDGESUBCODE == this.Data.CUNPLEDGESUBCODE).FirstOrDefault();
                }
                else if (myBtnSave.CurrFormState == FormStates.AddingNew)
                {
                    var selectedRow = e.NewItem as MargineUnPledgeSC;
                    oldQty = selectedRow.NQUANTITY;
                    {
                        this.Data = selectedRow;
                        this.Data.NAVAILABLEQTY = new double?(objbuynopledgable.NAVAILABLEQTY);
                        UnPledgePendingQty = objbuynopledgable.NAVAILABLEQTY;
                        txtISIN.Text = objbuynopledgable.NSERIALNO.ToString();
                        txtExistingQty.Text = UnPledgePendingQty.ToString();
                        txtTotalQTY.Text = objbuynopledgable.nexistqty.ToString();
                        if (objbuynopledgable.DPLEDGEEXPDATE.ToString() == "01-Jan-1900")
                        {
                            dtpPledgeExpDate.Text = "";
                        }
                        else
                        {
                            dtpPledgeExpDate.EditValue = objbuynopledgable.DPLEDGEEXPDATE;
                        }

                        dtpPledgeDate.EditValue = objbuynopledgable.DDATEOFPLEDGE;
                        txtClientName.Text = objbuynopledgable.CCLIENTNAME;
                        txtISINCode.Text = objbuynopledgable.CISINCODE;
                        txtISINName.Text = objbuynopledgable.CISINSHORTNAME;
                        txtPLEDGEEACCOUNT.Text = objbuynopledgable.CPLEDGEEBOID;
                        txtPLEDGORACCOUNT.Text = objbuynopledgable.CPLEDGORBOID;
                        cboType.SelectedItem = lstMargineUnPledgeTypeSC == null ? null : lstMargineUnPledgeTypeSC.Where(x => x.CPLEDGECODE == this.Data.CUNPLEDGECODE).FirstOrDefault();
                        cboSubType.SelectedItem = lstMargineUnPledgeSubTypeSC.Where(x => x.CPLEDGESUBCODE == this.Data.CUNPLEDGESUBCODE).FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// Detaches itself, then branches on e.UserState cast to bool, and that cast throws if the
        /// state is null. False: the whole list opens in the search panel under "SEARCH". True: no
        /// rows makes txtEARLYPAYINACCOUNT validate, several rows open the panel, and exactly one
        /// row is copied straight into Data.CEARLYPAYINACCOUNT. IsLoading is cleared on every path,
        /// including errors.
        /// </summary>
        private void _HelpersSrvClient_GetOtherClientListCompleted(object sender, GetOtherClientListCompletedEventArgs e)
        {
            _HelpersSrvClient.GetOtherClientListCompleted -= new EventHandler<GetOtherClientListCompletedEventArgs>(_HelpersSrvClient_GetOtherClientListCompleted);
            if (e.Error != null)
            {
                var eType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if (!(bool)e.UserState)
            {
                mCurrentEarlyPay = Decompressor.DeSerialize<List<EarlyPayInClientsSC>>(e.Result);
                if (mCurrentEarlyPay == null)
                {
                    this.ShowInformation("Sorry..No Records Found!");
                }
                else
                {
                    SearchPanel.Initialize(mCurrentEarlyPay,"SEARCH");
                    SearchPanel.ShowSearchPanel();
                }
            }
            else
            {
                List<EarlyPayInClientsSC> caretakerclient = Decompressor.DeSerialize<List<EarlyPayInClientsSC>>(e.Result);
                if (caretakerclient == null || caretakerclient.HasRows() == false)
                {
                    this.txtEARLYPAYINACCOUNT.DoValidate();
                }
                else if (caretakerclient.Count > 1)
                {
                    SearchPanel_Initialize(caretakerclient, "SEARCH");
                }
                else
                {
                    this.Data.CEARLYPAYINACCOUNT = caretakerclient[0].CEARLYPAYINBOID;
                }
            }
            IsLoading = false;
        }

        /// <summary>
        /// Detaches itself, then shows the NSDL DP list under "MARGINSEARCH". Picking a row there
        /// stores its CDPID in Data.CNSDLCMBPIDCDSLDPID.
        /// </summary>
        void Helpers_GetNSDLDPDetailsCompleted(object sender, GetNSDLDPDetailsCompletedEventArgs e)
        {
            _HelpersSrvClient.GetNSDLDPDetailsCompleted -= new EventHandler<GetNSDLDPDetailsCompletedEventArgs>(Helpers_GetNSDLDPDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                var eType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            this.mCurrentCMBPID = Decompressor.DeSerialize<List<NSDLDetailsSC>>(e.Result);
            SearchPanel_Initialize(mCurrentCMBPID, "MARGINSEARCH");
        }
    }
}
