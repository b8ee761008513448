/*
 * Edits the first holder's part of a client record in a WPF control, bound to a ClientBaseSC
 * through DataContext. The host ClientBase, held in CurrParent, must be assigned before the
 * handlers run. It supplies the shared search panel, the form state, the product selector and the
 * sibling joint-holder, back-office and POA controls. Bank, group code, country and pin code
 * lookups go through two async service clients: a request subscribes its Completed handler, and
 * the reply unsubscribes it, deserializes the result and either fills Data or shows a list in the
 * search panel. Picks from that panel come back through SearchPane_RowSearchedClicked, keyed by
 * field name, and one-shot flags carry server results into a rerun of an editor's validation.
 * ClearResources aborts the clients, detaches handlers and drops references.
 */
using BelmeRa.Masters.Client;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Xpf.Editors;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using BelmeRa.Model.HelpList;
using System.ComponentModel;
using AppControls;
using System.ServiceModel;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using System.Windows.Input;
using BelmeRa.HelpersRef;
using GetBankDetailsCompletedEventArgs = BelmeRa.MastersRef.GetBankDetailsCompletedEventArgs;
using BelmeRa.DataControls;
using DevExpress.Xpf.LayoutControl;
namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for FirstHolder.xaml
    /// </summary>
    public partial class FirstHolder : UserControl
    {
        #region Declarations

        /// <summary>
        /// Service proxies created in the constructor. ClearResources aborts them and sets them to
        /// null, so it must be the last call made on this control.
        /// </summary>
        MastersSrvClient _MastersSrvClient;
        HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// Set to true when a bank row is picked in the search panel, which fills the bank fields
        /// itself. The next ValueChanging validation of TxtBankMICR then skips FillBankDetails once
        /// and sets this back to false.
        /// </summary>
        bool _Validate_TxtBankMICR;
        /// <summary>
        /// True when GetCountryList asks for the full list for the search panel, and false when one
        /// typed country is being checked. Helpers_GetCountryListCompleted reads it to decide which
        /// of the two kinds of reply it is handling.
        /// </summary>
        bool CountryListGet;
        /// <summary>
        /// Same role as CountryListGet, for the pin code replies read by
        /// Helpers_GetPinCodelistCompleted.
        /// </summary>
        bool PinListGet;
        /// <summary>
        /// Set by Helpers_GetBoGroupListCompleted when a single-code check returns no rows.
        /// cTxtGroupCode_Validate uses it once to report the code as invalid and then clears it.
        /// </summary>
        bool GroupCodeNotFound;
        /// <summary>
        /// Set in cTxtPANId_Validate when the typed PAN equals both the second and the third
        /// holder's PAN. While it is true, the two "same as other holder" errors are skipped. This
        /// code only ever assigns true to it.
        /// </summary>
        bool IsPanEditable_IHPanNoSAndT;

        #endregion

        #region Constructor

        public FirstHolder()
        {
            // InitializeComponent runs before the design-mode check so that the designer still
            // renders the layout. In design mode the method returns before any service client is
            // created, so the designer makes no service calls.
            InitializeComponent();
            if (DesignerProperties.GetIsInDesignMode(this)) return;

            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();

            // Unlike the lookup handlers, which subscribe per request, the duplicate mobile and
            // email reply handler is attached once for the control's lifetime. The phone and email
            // LostFocus handlers both use it, and ClearResources removes it.
            _MastersSrvClient.CheckDuplicateMobileNoAndEmailIDCompleted += new EventHandler<CheckDuplicateMobileNoAndEmailIDCompletedEventArgs>(_MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted);
            chkPoa.Checked += new System.Windows.RoutedEventHandler(chkPoa_Checked);
            chkPoa.Unchecked += new System.Windows.RoutedEventHandler(chkPoa_Unchecked);
            // The verification code typed into cTxtPANId1 is passed to the back-office control by
            // cbPANVerificationCode_Validate.
            cTxtPANId1.Validate += new ValidateEventHandler(cbPANVerificationCode_Validate);
            CbBankRecCrInst.GotFocus += CbBankRecCrInst_GotFocus;
            ChkConfWaived.GotFocus += ChkConfWaived_GotFocus;
            // The flag starts true so that the first TxtBankMICR validation is not failed.
            // Master_CheckBankDetailsCompleted sets it to false when the server finds no bank for
            // the MICR code.
            IsValidBank = true;
        }



        /// <summary>
        /// The tooltip is set from the current Data each time the checkbox gets focus, so it shows
        /// the value at that moment rather than the value at load. When Data is null, such as
        /// before binding or after ClearResources, the tooltip is left unchanged.
        /// </summary>
        private void ChkConfWaived_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (Data != null)
            {
                ToolTipService.SetToolTip(ChkConfWaived, Data.CPURCHASEWAIVER);
            }
        }
        /// <summary>
        /// Same focus-time tooltip refresh as ChkConfWaived_GotFocus, here taken from Data.CECS.
        /// </summary>
        private void CbBankRecCrInst_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (Data != null)
            {
                ToolTipService.SetToolTip(CbBankRecCrInst, Data.CECS);
            }
        }
        #endregion

        #region Public Variables

        private bool _IsValidBank;
        /// <summary>
        /// One-shot flag read by TxtBankMICR_Validate. When it is false, that validation fails once
        /// and sets the flag back to true, so later validations run normally.
        /// </summary>
        public bool IsValidBank
        {
            get
            {
                return _IsValidBank;
            }
            set
            {
                _IsValidBank = value;
            }
        }
        /// <summary>
        /// Works through DataContext. The getter returns null whenever DataContext is not a
        /// ClientBaseSC, and setting null clears the binding source for every editor bound through
        /// it.
        /// </summary>
        public ClientBaseSC Data
        {
            get
            {
                return DataContext as ClientBaseSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        private List<BankMasterSC> _BankMasterData;
        /// <summary>
        /// Full bank list cached by the reply to GetBankMaster, and null until the first load. The
        /// MICR and IFSC validations check typed values against it; while it is null, MICR
        /// validation asks the server through CheckBankMaster instead.
        /// </summary>
        public List<BankMasterSC> BankMasterData
        {
            get
            {
                return _BankMasterData;
            }
            set
            {
                _BankMasterData = value;
            }
        }

        private List<GroupCodeSC> _GroupCode;

        /// <summary>
        /// Cached only from full-list group replies. While it is null, GetGroupCode and the group
        /// code validation go to the server.
        /// </summary>
        public List<GroupCodeSC> CurrGroupCode
        {
            get { return _GroupCode; }
            set { _GroupCode = value; }
        }
        private List<CountrySC> _CountryList;

        /// <summary>
        /// Helpers_GetCountryListCompleted sets this to null on every reply and refills it only for
        /// full-list replies, so a single-country lookup also drops a cached list.
        /// </summary>
        public List<CountrySC> CountryListData
        {
            get { return _CountryList; }
            set { _CountryList = value; }
        }
        private List<PinCodeSC> _PinList;

        /// <summary>
        /// Handled the same way as CountryListData: every pin code reply first sets it to null, and
        /// only full-list replies fill it again.
        /// </summary>
        public List<PinCodeSC> PinListData
        {
            get { return _PinList; }
            set { _PinList = value; }
        }
        private ClientBase _Parent;

        /// <summary>
        /// Each assignment adds one more RowSearchedClicked subscription on the parent's search
        /// panel, so the property is meant to be set once. The setter dereferences the new value,
        /// so it cannot take null; ClearResources clears the field _Parent directly instead.
        /// </summary>
        public ClientBase CurrParent
        {
            get { return _Parent; }
            set
            {
                _Parent = value;
                _Parent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Shows the whole cached bank list in the search panel, keyed on CDPBANKMICRCODE. When the
        /// list is not cached yet, it loads it first through GetBankMaster and opens the panel in
        /// the callback. The IFSC search button calls this.
        /// </summary>
        private void GetFamilyMasterByName(string vBankName)
        {
            if (BankMasterData == null)
            {
                GetBankMaster(() =>
                {
                    CurrParent.SearchPanel.Initialize(BankMasterData, "CDPBANKMICRCODE");
                    CurrParent.SearchPanel.ShowSearchPanel();
                });
            }
            else
            {
                CurrParent.SearchPanel.Initialize(BankMasterData, "CDPBANKMICRCODE");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        /// <summary>
        /// Opens the bank search panel focused on the MICR field. When Data holds a bank name, it
        /// passes that name to Initialize as a third argument. The two branches do the same work;
        /// the first runs it in the GetBankMaster callback once the list has arrived.
        /// </summary>
        private void GetBankMasterByChequeNo(string vChequeNo)
        {
            if (BankMasterData == null)
            {
                GetBankMaster(() =>
                {
                    CurrParent.SearchPanel.FocussedFieldName = "CDPBANKMICRCODE";
                    if (!string.IsNullOrWhiteSpace(Data.CDIVBANKNAME))
                    {
                        CurrParent.SearchPanel.Initialize(BankMasterData, "CDPBANKMICRCODE", Data.CDIVBANKNAME);
                    }
                    else
                    {
                        CurrParent.SearchPanel.Initialize(BankMasterData, "CDPBANKMICRCODE");
                    }
                    CurrParent.SearchPanel.ShowSearchPanel();
                });
            }
            else
            {
                CurrParent.SearchPanel.FocussedFieldName = "CDPBANKMICRCODE";
                if (!string.IsNullOrWhiteSpace(Data.CDIVBANKNAME))
                {
                    CurrParent.SearchPanel.Initialize(BankMasterData, "CDPBANKMICRCODE", Data.CDIVBANKNAME);
                }
                else
                {
                    CurrParent.SearchPanel.Initialize(BankMasterData, "CDPBANKMICRCODE");
                }
                CurrParent.SearchPanel.ShowSearchPanel();

            }
        }
        /// <summary>
        /// The callback travels as the async user state. Master_GetBankDetailsCompleted casts it
        /// back and runs it only after BankMasterData has been filled, and not when the call
        /// failed. IsLoading is set true here and cleared in that handler on every path.
        /// </summary>
        public void GetBankMaster(Action vCallBack)
        {
            CurrParent.IsLoading = true;
            _MastersSrvClient.GetBankDetailsCompleted += new EventHandler<GetBankDetailsCompletedEventArgs>(Master_GetBankDetailsCompleted);
            _MastersSrvClient.GetBankDetailsAsync(vCallBack);
        }
        /// <summary>
        /// Sends only the current Data.CDIVIDENDBANKCODE, wrapped in an otherwise empty
        /// BankMasterSC. Master_CheckBankDetailsCompleted handles the reply: no match fails MICR
        /// validation once, one match fills the bank fields, and several matches open the search
        /// panel for a choice.
        /// </summary>
        public void CheckBankMaster()
        {
            CurrParent.IsLoading = true;
            _MastersSrvClient.CheckBankDetailsCompleted += new EventHandler<CheckBankDetailsCompletedEventArgs>(Master_CheckBankDetailsCompleted);
            BankMasterSC cBankMasterSC = new BankMasterSC();
            cBankMasterSC.CDPBANKMICRCODE = Data.CDIVIDENDBANKCODE;
            _MastersSrvClient.CheckBankDetailsAsync(cBankMasterSC, null);
        }
        /// <summary>
        /// A cache hit opens the panel at once. Otherwise it requests every group code for the
        /// parent's firm (empty filter) and passes true, which comes back as the UserState that
        /// tells the reply to cache the list and show it.
        /// </summary>
        private void GetGroupCode()
        {
            if (CurrGroupCode == null)
            {
                _HelpersSrvClient.GetBoGroupListCompleted += new EventHandler<GetBoGroupListCompletedEventArgs>(Helpers_GetBoGroupListCompleted);
                _HelpersSrvClient.GetBoGroupListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(CurrGroupCode, "CGROUPCODE");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        /// <summary>
        /// Works like GetGroupCode, but for countries: a cached list opens at once, and otherwise
        /// the full list for the parent's firm is requested.
        /// </summary>
        private void GetCountryList()
        {
            if (CountryListData == null)
            {
                // This flag makes Helpers_GetCountryListCompleted treat the reply as the full list
                // for the search panel. A lookup started by validation clears it again.
                CountryListGet = true;
                _HelpersSrvClient.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
                _HelpersSrvClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(CountryListData, "CCOUNTRYNAME");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Works like GetCountryList, except the pin code request takes no firm number: an empty
        /// filter asks for every pin code.
        /// </summary>
        private void GetPinCode()
        {
            if (PinListData == null)
            {
                // As with countries, a lookup started by validation clears this flag again.
                PinListGet = true;
                _HelpersSrvClient.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                _HelpersSrvClient.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(PinListData, "CPINCODE");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Chooses a PAN pattern from the selected product's CCUSTOMERPRODUCTNO, or the product-"1"
        /// pattern when ProductType is 1. Every pattern is ten characters: a letter block, four
        /// digits, one letter. Products "0", "8" and "4" fix the fourth character, and "8" and "4"
        /// also need the first three letters in upper case; any other product gets no check.
        /// Example: "ABCDE1234F" passes for product "1" but fails for "0", whose fourth character
        /// must be C or c. With no product selected nothing happens.
        /// </summary>
        public void CheckPanType(string vPanNo, int ProductType = 0)
        {
            Regex vRegexForIndOrHUFPAN = null;
            ProductSC product = (ProductSC)CurrParent.leProduct.SelectedItem;
            if (product == null) return;
            if (product.CCUSTOMERPRODUCTNO == "1" || ProductType == 1)
            {
                vRegexForIndOrHUFPAN = new Regex(@"^[a-zA-Z]{5}[0-9]{4}[a-zA-Z]$");
                if (!vRegexForIndOrHUFPAN.IsMatch(vPanNo))
                    vRegexForIndOrHUFPAN = new Regex(@"^[a-zA-Z]{5}[0-9]{4}[a-zA-Z]$");
            }
            else if (product.CCUSTOMERPRODUCTNO == "0")
                vRegexForIndOrHUFPAN = new Regex(@"^[a-zA-Z]{3}[Cc]{1}[a-zA-Z]{1}[0-9]{4}[a-zA-Z]$");
            else if (product.CCUSTOMERPRODUCTNO == "8")
                vRegexForIndOrHUFPAN = new Regex(@"^[A-Z]{3}[Aa]{1}[a-zA-Z]{1}[0-9]{4}[a-zA-Z]$");
            else if (product.CCUSTOMERPRODUCTNO == "4")
                vRegexForIndOrHUFPAN = new Regex(@"^[A-Z]{3}[PpFfHhAaTtJjBbGgLlCc]{1}[a-zA-Z]{1}[0-9]{4}[a-zA-Z]$");
            // A mismatch only shows an information message and does not fail the editor's
            // validation. cTxtPANId_Validate calls this after its own checks.
            if (vRegexForIndOrHUFPAN != null)
            {
                if (!vRegexForIndOrHUFPAN.IsMatch(vPanNo))
                {
                    CurrParent.ShowInformation("PAN Number is not valid according to input BO Account Type");
                }
            }
        }
        /// <summary>
        /// Copies the bank's MICR code, branch, id and name into the dividend bank fields of Data.
        /// A null bank clears code, branch and name but leaves NDIVIDENDBANKID as it was.
        /// </summary>
        private void FillBankDetails(BankMasterSC vBankSC)
        {
            if (vBankSC != null)
            {
                Data.CDIVIDENDBANKCODE = vBankSC.CDPBANKMICRCODE;
                Data.CDIVIDENDBANKBRANCH = vBankSC.CDPBRANCH;
                Data.NDIVIDENDBANKID = vBankSC.NDPBANKID;
                Data.CDIVBANKNAME = vBankSC.CDPBANKNAME;
            }
            else
            {
                if (Data != null)
                {
                    Data.CDIVIDENDBANKCODE = null;
                    Data.CDIVIDENDBANKBRANCH = null;
                    Data.CDIVBANKNAME = null;
                }
            }
        }

        /// <summary>
        /// Tears the control down for good. The service clients are aborted first so no further
        /// replies reach its handlers, then the event handlers are detached. After that the cached
        /// lists are emptied, combo sources are detached, and the element fields, CurrParent and
        /// Data are set to null. No handler here can run safely afterwards.
        /// </summary>
        internal void ClearResources()
        {
            if (_MastersSrvClient != null)
            {
                // Abort closes the proxy immediately instead of waiting for pending calls to
                // finish.
                _MastersSrvClient.Abort();
                _MastersSrvClient.CheckDuplicateMobileNoAndEmailIDCompleted -= new EventHandler<CheckDuplicateMobileNoAndEmailIDCompletedEventArgs>(_MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted);
                _MastersSrvClient = null;
            }
            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetCountryListCompleted -= new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
                _HelpersSrvClient.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                _HelpersSrvClient = null;
            }
            ddpReceiptDate.Validate -= new ValidateEventHandler(ddpReceiptDate_Validate);
            chkMinor.EditValueChanged -= new EditValueChangedEventHandler(chkMinor_EditValueChanged);
            cTxtFirstName.EditValueChanged -= new EditValueChangedEventHandler(cTxtFirstName_EditValueChanged);
            cTxtPANId.PanVerifing -= new EventHandler(cTxtPANId_PanVerifing);
            cTxtPANId.Validate -= new ValidateEventHandler(cTxtPANId_Validate);
            cTxtPANId.EditValueChanged -= new EditValueChangedEventHandler(cTxtPANId_EditValueChanged);
            TxtBranchCode.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(cTxtBranchName_DefaultButtonClick);
            TxtBranchCode.Validate -= new ValidateEventHandler(TxtBranchName_Validate);
            TxtBranchCode.EditValueChanged -= new EditValueChangedEventHandler(TxtBranchCode_EditValueChanged);
            TxtFamilyName.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtFamilyName_DefaultButtonClick);
            TxtFamilyName.Validate -= new ValidateEventHandler(TxtFamilyName_Validate);
            TxtBankMICR.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(BankMICR_Click);
            TxtBankMICR.Validate -= new ValidateEventHandler(TxtBankMICR_Validate);
            TxtBankIFSC.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(BankIFSC_Click);
            TxtBankIFSC.Validate -= new ValidateEventHandler(TxtBankIFSC_Validate);
            cTxtGroupCode.KeyDown -= new KeyEventHandler(cTxtGroupCode_KeyDown);
            cTxtGroupCode.Validate -= new ValidateEventHandler(cTxtGroupCode_Validate);
            cTxtCorrCountry.Validate -= new ValidateEventHandler(cTxtCorrCountry_Validate);
            cTxtCorrPin.Validate -= new ValidateEventHandler(cTxtCorrPin_Validate);
            ddpDob.Validate -= new ValidateEventHandler(ddpDob_Validate);
            ddpMinorDob.Validate -= new ValidateEventHandler(ddpMinorDob_Validate);
            chkPoa.Checked -= new RoutedEventHandler(chkPoa_Checked);
            chkPoa.Unchecked -= new RoutedEventHandler(chkPoa_Unchecked);
            cTxtPhone.LostFocus -= new RoutedEventHandler(cTxtPhone_LostFocus);
            cTxtCorrAddress1.LostFocus -= new RoutedEventHandler(FirstHolderDetails_LostFocus);
            cTxtCorrAddress2.LostFocus -= new RoutedEventHandler(FirstHolderDetails_LostFocus);
            cTxtCorrAddress3.LostFocus -= new RoutedEventHandler(FirstHolderDetails_LostFocus);
            cTxtCorrAddress4.LostFocus -= new RoutedEventHandler(FirstHolderDetails_LostFocus);
            cTxtCorrState.LostFocus -= new RoutedEventHandler(FirstHolderDetails_LostFocus);
            cTxtCorrDistrict.LostFocus -= new RoutedEventHandler(FirstHolderDetails_LostFocus);
            cTxtCorrCountry.LostFocus -= new RoutedEventHandler(FirstHolderDetails_LostFocus);
            cTxtCorrPin.LostFocus -= new RoutedEventHandler(FirstHolderDetails_LostFocus);
            cTxtCorrCity.LostFocus -= new RoutedEventHandler(FirstHolderDetails_LostFocus);
            cTxtEmail.LostFocus -= new RoutedEventHandler(cTxtEmail_LostFocus);
            CbBankRecCrInst.GotFocus -= new RoutedEventHandler(CbBankRecCrInst_GotFocus);
            ChkConfWaived.GotFocus -= new RoutedEventHandler(ChkConfWaived_GotFocus);
            // Clear empties the list object itself, not only this reference, so any other holder
            // of the same instance sees an empty list.
            if (BankMasterData != null)
            {
                BankMasterData.Clear();
                BankMasterData = null;
            }
            if (CurrGroupCode != null)
            {
                CurrGroupCode.Clear();
                CurrGroupCode = null;
            }
            // ItemsSource is set to null before each field is dropped, so the control lets go of
            // its item list.
            if (cDlgPhone != null)
            {
                cDlgPhone.ItemsSource = null;
                cDlgPhone = null;
            }
            if (cCmbMobileDeclaration != null)
            {
                cCmbMobileDeclaration.ItemsSource = null;
                cCmbMobileDeclaration = null;
            }
            if (cCmbTitle != null)
            {
                cCmbTitle.ItemsSource = null;
                cCmbTitle = null;
            }
            if (cCmbEducation != null)
            {
                cCmbEducation.ItemsSource = null;
                cCmbEducation = null;
            }
            if (cCmbBankAccountType != null)
            {
                cCmbBankAccountType.ItemsSource = null;
                cCmbBankAccountType = null;
            }
            if (cCmbBankCurrency != null)
            {
                cCmbBankCurrency.ItemsSource = null;
                cCmbBankCurrency = null;
            }
            if (cCmbAnnualIncome != null)
            {
                cCmbAnnualIncome.ItemsSource = null;
                cCmbAnnualIncome = null;
            }
            if (cCmbOccupation != null)
            {
                cCmbOccupation.ItemsSource = null;
                cCmbOccupation = null;
            }
            if (cCmbGender != null)
            {
                cCmbGender.ItemsSource = null;
                cCmbGender = null;
            }
            if (cCmbLanguage != null)
            {
                cCmbLanguage.ItemsSource = null;
                cCmbLanguage = null;
            }
            if (cCmbSource != null)
            {
                cCmbSource.ItemsSource = null;
                cCmbSource = null;
            }
            if (cCmbNationality != null)
            {
                cCmbNationality.ItemsSource = null;
                cCmbNationality = null;
            }
            if (cCmbResidentialStatus != null)
            {
                cCmbResidentialStatus.ItemsSource = null;
                cCmbResidentialStatus = null;
            }
            if (cTxtPANId1 != null)
            {
                cTxtPANId1.ItemsSource = null;
                cTxtPANId1 = null;
            }
            if (cCmbSubStatus != null)
            {
                cCmbSubStatus.ItemsSource = null;
                cCmbSubStatus = null;
            }
            if (cCmbFatca != null)
            {
                cCmbFatca.ItemsSource = null;
                cCmbFatca = null;
            }
            if (cCmbStatus != null)
            {
                cCmbStatus.ItemsSource = null;
                cCmbStatus = null;
            }
            // Named elements are set to null after their handlers are detached above; a handler
            // still attached to one of them would now throw.
            chkSms = null;
            ddpReceiptDate = null;
            _Parent = null;
            lgFirstHolder = null;
            cBtnGroupCode = null;
            cTxtBankName = null;
            chkStandingInstruction = null;
            CbBankRecCrInst = null;
            ChkConfWaived = null;
            chkEmailStatement = null;
            chkMinor = null;
            chkPoa = null;
            chkSmsFacility = null;
            cTxtPanName = null;
            cTxtCorrAddress2 = null;
            cTxtCorrAddress3 = null;
            cTxtCorrAddress4 = null;
            cTxtCorrState = null;
            cTxtCorrCountry = null;
            cTxtCorrPin = null;
            cTxtCorrDistrict = null;
            cTxtEmail = null;
            cTxtEmail2 = null;
            cTxtPhone2 = null;
            cTxtCorrAddress1 = null;
            cTxtFirstName = null;
            cTxtGroupCode = null;
            cTxtClientId = null;
            cTxtMiddleName = null;
            cTxtBankAccountNo = null;
            cTxtPANId = null;
            cTxtPhone = null;
            cTxtMobile = null;
            cTxtPanRemarks = null;
            cTxtShortName = null;
            cTxtBankAddress = null;
            // Setting Data to null sets DataContext to null, which clears the bindings of every
            // editor still attached.
            this.Data = null;
            ddpActivationDate = null;
            ddpAccountOpenDate = null;
            ddpDob = null;
            ddpMinorDob = null;
            lgFatca = null;
            lgOthers = null;
            lgAnnualIncome = null;
            lgMinor = null;
            lgIdentity = null;
            cTxtBankBranch = null;
            TxtBankIFSC = null;
            TxtBankMICR = null;
            TxtBranchCode = null;
            lblFamilyName = null;
            TxtFamilyName = null;
            lblBranchName = null;
            cTxtCorrCity = null;
            cTxtFax = null;
            cTxtDpId = null;
            cTxtUID = null;
            cTxtLastName = null;
        }

        #endregion

        #region Validation
        #region Minor Check
        /// <summary>
        /// Product "4" with status "1" and sub-status "0" is never treated as a minor, and the
        /// method returns false without changing anything. Otherwise the decision comes from
        /// Data.DDATEOFBIRTH plus 18 years, while the vDateTime argument is what gets stored as the
        /// minor birth date on CurrParent.Data. With no birth date, the minor birth date is cleared
        /// and false is returned.
        /// </summary>
        public bool CheckIfClientCanBeMinor(DateTime? vDateTime)
        {
            bool isMinor = false;
            if (this.Data.CCUSTOMERPRODUCTNO == "4" && this.Data.CCUSTOMERSTATUSCODE == "1" && this.Data.CCUSTOMERSUBSTATUSCODE == "0")
                return isMinor;
            if (this.Data != null && this.Data.DDATEOFBIRTH.HasValue)
            {
                DateTime dateTime = this.Data.DDATEOFBIRTH.Value.AddYears(18);
                // Example: for a client born 17 years ago, adding 18 years gives a date in the
                // future, so the client is a minor. On the 18th birthday itself the two dates are
                // equal, the comparison is false, and the client is not a minor.
                if (DateTime.Now.Date < dateTime)
                {
                    isMinor = true;
                    this.chkMinor.IsChecked = new bool?(true);
                    this.CurrParent.Data.CMINORSTATUS = "Y";
                    this.CurrParent.Data.DMINORDATEOFBIRTH = vDateTime;
                }
                else
                {
                    this.chkMinor.IsChecked = new bool?(false);
                    this.CurrParent.Data.CMINORSTATUS = "N";
                    this.CurrParent.Data.DMINORDATEOFBIRTH = new DateTime?();
                }
                // The minor date-of-birth rule depends on CMINORSTATUS, which was just changed, so
                // that editor is validated again.
                this.ddpMinorDob.DoValidate();
            }
            else
                this.CurrParent.Data.DMINORDATEOFBIRTH = new DateTime?();
            return isMinor;
        }
        #endregion
        #endregion

        #region Form Events

        bool Validation(object sender, int vValidationType)
        {
            return true;
        }

        /// <summary>
        /// Ticking the checkbox makes the minor birth date required and unticking makes it
        /// optional; a null value converts to false. Either way the date is cleared and validated
        /// again. The product "4", status "1", sub-status "0" case is exempt, as in
        /// CheckIfClientCanBeMinor.
        /// </summary>
        private void chkMinor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (Data.CCUSTOMERPRODUCTNO == "4" && Data.CCUSTOMERSTATUSCODE == "1" && Data.CCUSTOMERSUBSTATUSCODE == "0")
                return;
            MyControlManager.SetIsRequired(ddpMinorDob, Convert.ToBoolean(e.NewValue));
            ddpMinorDob.EditValue = null;
            ddpMinorDob.DoValidate();
        }

        /// <summary>
        /// Rebuilds the full client name only while adding or updating, joining first, middle and
        /// last names with single spaces. A missing middle name leaves two spaces: "A", null, "B"
        /// gives "A  B". The joint-holder checks against the first holder run again because they
        /// depend on this name.
        /// </summary>
        private void cTxtFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
            {
                CurrParent.Data.CCLIENTNAME = string.Format("{0} {1} {2}", this.Data.CCLIENTFIRSTNAME, this.Data.CCLIENTMIDDLENAME, this.Data.CCLIENTLASTNAME);
                CurrParent.mdlCLFGSHSJOINT.ValidateSSameAsFirstHolder();
                CurrParent.mdlCLFGSHSJOINT.ValidateTSameAsFirstHolder();
            }
        }

        /// <summary>
        /// Marks the first PAN as verified on the back-office control. cTxtPANId_Validate reports
        /// an error while that flag is false.
        /// </summary>
        private void cTxtPANId_PanVerifing(object sender, EventArgs e)
        {
            CurrParent.ucBackOfficeII.Pan1Verified = true;
        }

        /// <summary>
        /// An empty PAN skips every check, including CheckPanType. The steps run in order: mark the
        /// PAN verified for typed input, detect a PAN shared by all three holders, require
        /// verification, then reject a clash with the second and then the third holder. vHasError
        /// keeps only the first error.
        /// </summary>
        private void cTxtPANId_Validate(object sender, ValidationEventArgs e)
        {
            string _PanNo = Convert.ToString(e.Value);
            if (string.IsNullOrEmpty(_PanNo))
                return;
            bool vHasError = false;
            if (CurrParent.CurrCRUDControl != null)
            {
                // Typed input while adding or updating sets Pan1Verified to true here. The
                // verification check below therefore passes for typed values, and for any later
                // validation once the flag is set.
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                        if (CurrParent.ucBackOfficeII != null)
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                CurrParent.ucBackOfficeII.Pan1Verified = true;
            }
            // Example: when the second and third holders both carry "ABCDE1234F" and the same
            // value is typed here, the flag is set and no clash error is shown. If only the second
            // holder has it, the clash error below appears.
            if (CurrParent.mdlCLFGSHSJOINT.Data != null)
            {
                if (CurrParent.mdlCLFGSHSJOINT.Data.CSHITPANNUMBER == _PanNo)
                {
                    if (CurrParent.mdlCLFGSHSJOINT.Data.CTHITPANNUMBER == _PanNo)
                        IsPanEditable_IHPanNoSAndT = true;
                }
            }
            if (CurrParent.CurrCRUDControl != null)
            {
                if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.ucBackOfficeII != null)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            if (!CurrParent.ucBackOfficeII.Pan1Verified)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Please verify the Pan to ensure its Valid.";
                                vHasError = true;
                            }
                        }
                    }
                }
            }
            // vHasError stops this check from replacing an unverified-PAN error set above.
            if (!vHasError && CurrParent.mdlCLFGSHSJOINT.Data != null)
            {
                if (CurrParent.mdlCLFGSHSJOINT.Data.CSHITPANNUMBER == _PanNo && !IsPanEditable_IHPanNoSAndT)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Holder panNo should not be same as SecondHolder PanNo";
                    e.Handled = true;
                    vHasError = true;
                }
            }
            if (!vHasError && CurrParent.mdlCLFGSHSJOINT.Data != null)
            {
                if (CurrParent.mdlCLFGSHSJOINT.Data.CTHITPANNUMBER == _PanNo && !IsPanEditable_IHPanNoSAndT)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Holder panNo should not be same as ThirdHolder PanNo";
                    e.Handled = true;
                }
            }

            // Runs even when an error was set above. It only shows an information message and
            // never changes e.
            CheckPanType(_PanNo);
        }

        /// <summary>
        /// Never fails validation. While adding or updating, a non-blank value from typing or value
        /// change is copied to the back-office control's PanVerifyCode1.
        /// </summary>
        private void cbPANVerificationCode_Validate(object sender, ValidationEventArgs e)
        {
            #region Validationpart

            if (e.Value == null)
                return;

            if (string.IsNullOrWhiteSpace(e.Value.ToString()))
                return;

            string vValue = e.Value.ToString();

            if (CurrParent.CurrCRUDControl != null)
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput || e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.ucBackOfficeII != null)
                        {
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            {
                                CurrParent.ucBackOfficeII.PanVerifyCode1 = vValue;
                            }
                        }
                    }
                }
            }
            #endregion
        }
        private void cTxtPANId_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Lists only the branches of the firm selected in the parent's firm combo, under the
        /// identity "CDPBRANCH", which SearchPane_RowSearchedClicked uses to fill the branch and
        /// family fields.
        /// </summary>
        private void cTxtBranchName_DefaultButtonClick(object sender, AppControls.SimpleSearchEditArgs e)
        {
            CurrParent.SearchPanel.Initialize(BelmeRa.Data.Branches.Where(x => x.NFIRMNUMBER == CurrParent.cmbFirm.SelectedFirmNumber).ToList<BranchMasterSC>(), "CDPBRANCH");
            CurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Runs only for typed or changing values, and only when Data is set. The code must match a
        /// branch of the selected firm. A match copies the branch name; a miss marks the field
        /// invalid and blanks the branch name, family name and family code.
        /// </summary>
        private void TxtBranchName_Validate(object sender, ValidationEventArgs e)
        {
            if (this.Data != null)
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput || e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    BranchMasterSC BranchSC = BelmeRa.Data.Branches.FirstOrDefault(x => x.CBRANCHCODE == Convert.ToString(e.Value) && x.NFIRMNUMBER == CurrParent.cmbFirm.SelectedFirmNumber);
                    if (BranchSC != null)
                    {
                        e.IsValid = true;
                        e.ErrorContent = null;
                        Data.CBRANCHNAME = BranchSC.CBRANCHNAME;
                    }
                    else
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid Branch Code";
                        if (this.Data != null)
                        {
                            Data.CBRANCHNAME = string.Empty;
                            Data.CFAMILYNAME = string.Empty;
                            Data.CFAMILYCODE = string.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only while adding a new record: the first family whose branch code equals the new value
        /// and whose firm matches the parent's firm fills the family name and code. With no such
        /// family both are blanked.
        /// </summary>
        private void TxtBranchCode_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (CurrParent.CurrCRUDControl != null)
            {
                if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
                {
                    if (CurrParent.Data != null)
                    {
                        FamilyMasterSC FamilySC = BelmeRa.Data.Families.FirstOrDefault(x => x.CBRANCHCODE == Convert.ToString(e.NewValue) && x.NFIRMNUMBER == CurrParent.Data.NFIRMNUMBER);
                        if (FamilySC != null)
                        {
                            Data.CFAMILYNAME = FamilySC.CFAMILYNAME;
                            Data.CFAMILYCODE = FamilySC.CFAMILYCODE;
                        }
                        else
                        {
                            Data.CFAMILYNAME = string.Empty;
                            Data.CFAMILYCODE = string.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Lists the families of the current branch code in the selected firm, under the identity
        /// "CFAMILYNAME".
        /// </summary>
        private void TxtFamilyName_DefaultButtonClick(object sender, AppControls.SimpleSearchEditArgs e)
        {
            CurrParent.SearchPanel.Initialize(BelmeRa.Data.Families.Where(x => x.CBRANCHCODE == this.Data.CBRANCHCODE && x.NFIRMNUMBER == CurrParent.cmbFirm.SelectedFirmNumber).ToList<FamilyMasterSC>(), "CFAMILYNAME");
            CurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Runs for every update source. The typed value is compared with CFAMILYCODE within the
        /// parent's firm. A match copies the family name and a miss blanks it and fails.
        /// </summary>
        private void TxtFamilyName_Validate(object sender, ValidationEventArgs e)
        {
            if (CurrParent != null)
            {
                if (CurrParent.Data != null)
                {
                    FamilyMasterSC FamilySC = BelmeRa.Data.Families.FirstOrDefault(x => x.CFAMILYCODE == Convert.ToString(e.Value) && x.NFIRMNUMBER == CurrParent.Data.NFIRMNUMBER);
                    if (FamilySC != null)
                    {
                        Data.CFAMILYNAME = FamilySC.CFAMILYNAME;
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                    else
                    {
                        if (this.Data != null)
                        {
                            Data.CFAMILYNAME = string.Empty;
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Family Name";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the same MICR-keyed bank list as the MICR search button.
        /// </summary>
        private void BankIFSC_Click(object sender, SimpleSearchEditArgs e)
        {
            GetFamilyMasterByName(TxtBankMICR.DisplayText);
        }
        /// <summary>
        /// Opens the MICR bank search, pre-filtered by the current bank name when there is one.
        /// </summary>
        private void BankMICR_Click(object sender, SimpleSearchEditArgs e)
        {
            GetBankMasterByChequeNo(e.Value);

        }
        /// <summary>
        /// A failure recorded by a server check is reported first. For ValueChanging, the value is
        /// checked against the cached list when there is one; otherwise, while adding or updating,
        /// the server is asked and the value is accepted until Master_CheckBankDetailsCompleted
        /// validates again. For typed text only the cached list is used; with no list, this method
        /// makes no decision for that input.
        /// </summary>
        private void TxtBankMICR_Validate(object sender, ValidationEventArgs e)
        {
            // Set by Master_CheckBankDetailsCompleted when the server found no bank. It fails this
            // one validation and resets the flag, so the next validation behaves normally.
            if (!this.IsValidBank)
            {
                e.IsValid = false;
                this.IsValidBank = true;
                return;
            }
            if (e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                if (BankMasterData != null)
                {
                    e.IsValid = BankMasterData.Any(x => x.CDPBANKMICRCODE == Convert.ToString(e.Value));
                    if (e.IsValid)
                    {
                        if (!_Validate_TxtBankMICR)
                        {
                            // When several banks share the MICR code, the first one in the list
                            // fills the fields.
                            FillBankDetails(BankMasterData.Where(x => x.CDPBANKMICRCODE == Convert.ToString(e.Value)).FirstOrDefault());
                            e.ErrorContent = null;
                        }
                        _Validate_TxtBankMICR = false;
                    }
                }
                else
                {
                    if (CurrParent != null)
                    {
                        if (CurrParent.CurrCRUDControl != null)
                        {
                            if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                            {
                                CheckBankMaster();
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }
                        }
                    }
                }
            }

            if (e.UpdateSource == UpdateEditorSource.TextInput)
            {
                if (BankMasterData != null)
                {
                    e.IsValid = BankMasterData.Any(x => x.CDPBANKMICRCODE == Convert.ToString(e.Value));
                    if (e.IsValid)
                    {
                        FillBankDetails(BankMasterData.Where(x => x.CDPBANKMICRCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        e.ErrorContent = null;
                    }
                }
            }

        }

        /// <summary>
        /// The ValueChanging check runs only when the value differs from the stored branch code, so
        /// a value just filled from a bank pick is not checked again. With no cached list it loads
        /// one and returns without a verdict; the callback then validates again against the loaded
        /// list. Typed text is always checked against the cache when it exists.
        /// </summary>
        private void TxtBankIFSC_Validate(object sender, ValidationEventArgs e)
        {
            if (this.Data != null)
            {
                if (this.Data.CDIVIDENDBANKBRANCH != Convert.ToString(e.Value))
                {
                    if (AppControls.MyValidationHelper.IsValidString(e, "") && e.UpdateSource == UpdateEditorSource.ValueChanging)
                    {
                        if (BankMasterData == null)
                        {
                            GetBankMaster(() =>
                            {
                                TxtBankIFSC.DoValidate();
                            }
                            );
                            return;
                        }
                        e.IsValid = BankMasterData.Any(x => x.CDPBRANCH == Convert.ToString(e.Value));
                        if (e.IsValid)
                        {
                            e.ErrorContent = null;
                        }
                        else
                        {
                            e.ErrorContent = BelmeRaResource.Message_BankIFSCNotFound;
                        }
                    }
                }
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (BankMasterData != null)
                    {
                        e.IsValid = BankMasterData.Any(x => x.CDPBRANCH == Convert.ToString(e.Value));
                        if (e.IsValid)
                        {
                            e.ErrorContent = null;
                        }
                        else
                        {
                            e.ErrorContent = BelmeRaResource.Message_BankIFSCNotFound;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A server miss recorded in GroupCodeNotFound is reported once. A non-blank ValueChanging
        /// value is checked against the cache, or sent to the server and accepted until the reply.
        /// TextInput updates are always reported invalid, so only ValueChanging updates can pass.
        /// </summary>
        private void cTxtGroupCode_Validate(object sender, ValidationEventArgs e)
        {
            if (GroupCodeNotFound)
            {
                GroupCodeNotFound = false;
                e.IsValid = false;
                e.ErrorContent = BelmeRaResource.Message_InvalidGroupCode;
                return;
            }
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (CurrGroupCode != null)
                    {
                        if (!CurrGroupCode.Any(x => x.CGROUPCODE == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = BelmeRaResource.Message_InvalidGroupCode;
                            return;
                        }
                        e.IsValid = true;
                        e.ErrorContent = null;
                        return;
                    }
                    // Passing false makes the reply a single-code check: rows mean the code is
                    // valid, and an empty reply sets GroupCodeNotFound and validates again.
                    _HelpersSrvClient.GetBoGroupListCompleted += new EventHandler<GetBoGroupListCompletedEventArgs>(Helpers_GetBoGroupListCompleted);
                    _HelpersSrvClient.GetBoGroupListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), false);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }

            if (e.UpdateSource == UpdateEditorSource.TextInput)
            {
                e.IsValid = false;
                e.ErrorContent = BelmeRaResource.Message_InvalidGroupCode;
            }
        }

        /// <summary>
        /// Opens the group code search, as F2 does in cTxtGroupCode_KeyDown.
        /// </summary>
        private void ButtonInfo_Click(object sender, RoutedEventArgs e)
        {
            GetGroupCode();
        }
        /// <summary>
        /// Acts only on non-blank ValueChanging values. With a cached list it checks the name,
        /// fills the ISD codes when adding, locks or unlocks state and district, and makes the pin
        /// code required only for India. With no list it sends the name to the server and accepts
        /// it until the reply.
        /// </summary>
        private void cTxtCorrCountry_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (CountryListData != null)
                    {
                        // Case-insensitive match that trims the list names but not the typed
                        // value. Example: "india" matches "India ", but " India" does not match
                        // and fails.
                        if (!CountryListData.Any(x => x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = BelmeRaResource.Message_InvalidCorrespondenceCountry;
                            return;
                        }
                        e.IsValid = true;
                        e.ErrorContent = null;
                        // The INDIA branch tests the value being validated. Outside India, state and
                        // district become editable and city and state are blanked. For India they
                        // are locked, because the pin code lookup fills them.
                        if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                        {
                            if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
                            {
                                // ISD codes are filled only when adding, so an edited record keeps
                                // its stored codes. The lookup cannot return null: Any has just
                                // matched a trimmed name to the untrimmed value, so that value has
                                // no outer spaces.
                                this.Data.CISDCODE = CountryListData.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()).FirstOrDefault().CISDCODE;
                                this.Data.CISDCODEIIND = CountryListData.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()).FirstOrDefault().CISDCODE;

                            }
                            cTxtCorrState.IsEnabled = true;
                            cTxtCorrDistrict.IsEnabled = true;
                            this.Data.CCLIENTCITY = "";
                            this.Data.CCLIENTSTATE = "";
                        }
                        else
                        {
                            if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
                            {
                                this.Data.CISDCODE = CountryListData.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()).FirstOrDefault().CISDCODE;
                                this.Data.CISDCODEIIND = CountryListData.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()).FirstOrDefault().CISDCODE;

                            }
                            cTxtCorrState.IsEnabled = false;
                            cTxtCorrDistrict.IsEnabled = false;
                        }
                        // Pin code becomes mandatory only when the country is India.
                        if (Convert.ToString(e.Value).Trim().ToUpper() == "INDIA")
                        {
                            MyControlManager.SetIsRequired(cTxtCorrPin, true);
                        }
                        else
                        {
                            MyControlManager.SetIsRequired(cTxtCorrPin, false);
                        }
                        return;
                    }
                    // CountryListGet is set to false so the reply is handled as a check of this
                    // one country, not as the full list for the search panel.
                    _HelpersSrvClient.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
                    CountryListGet = false;
                    _HelpersSrvClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }
        /// <summary>
        /// Acts only on non-blank ValueChanging values while the stored country is India; for any
        /// other country nothing is checked. With a cached list it needs exactly one matching row
        /// with a state code, then fills state and city. The else branch falls back to the server.
        /// </summary>
        private void cTxtCorrPin_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                    if ((this.Data.CCLIENTCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                        if (PinListData != null)
                        {
                            List<PinCodeSC> pin = PinListData.Where(x => x.CPINCODE == Convert.ToString(e.Value)).ToList();
                            if (pin == null)
                            {
                                e.IsValid = false;
                                e.ErrorContent = BelmeRaResource.Message_InvalidCorrespondencePin;
                                return;
                            }
                            // No row with this pin code means the pin is invalid.
                            if (pin.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = BelmeRaResource.Message_InvalidCorrespondencePin;
                                return;
                            }
                            // Several rows share the pin code: it is accepted with a notice, but
                            // state and city are not filled because no single row can be chosen.
                            if (pin.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;
                                CurrParent.ShowInformation("Pin Codes is not Unique");
                                return;
                            }
                            // A row without a state code fails and names that row's state in the
                            // message.
                            if (string.IsNullOrWhiteSpace(pin.FirstOrDefault().CSTATECODEINBO))
                            {
                                e.ErrorContent = "State : " + pin.FirstOrDefault().CSTATENAMEINBO?.Trim() + " is not mapped with CDSL DP state code";
                                e.IsValid = false;
                                return;
                            }
                            // Example: a typed pin with one row carrying a state code sets the
                            // client state to that row's state name and the client city to its
                            // district name.
                            this.Data.CCLIENTSTATE = pin.FirstOrDefault().CSTATENAMEINBO;
                            this.Data.CCLIENTCITY = pin.FirstOrDefault().CDISTRICTNAME;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                        else
                        {
                            // With no pin code list cached, the typed pin code is sent to the
                            // server and accepted for now. Helpers_GetPinCodelistCompleted then
                            // fills state and city or clears the pin code.
                            _HelpersSrvClient.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                            PinListGet = false;
                            _HelpersSrvClient.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }

            }
        }



        /// <summary>
        /// Opens the country search, from the cache or after a full-list request.
        /// </summary>
        private void cTxtCorrCountry_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetCountryList();
        }
        /// <summary>
        /// The pin code search opens only when the stored country is India.
        /// </summary>
        private void cTxtCorrPin_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (this.Data.CCLIENTCOUNTRY.Trim().ToUpper() == "INDIA")
            {
                GetPinCode();
            }
        }
        /// <summary>
        /// Picks are applied only while adding or updating. The panel's identity, the field name
        /// given to Initialize, chooses which Data fields the picked row fills.
        /// </summary>
        private void SearchPane_RowSearchedClicked(object sender, AppControls.RowSearchedArgs e)
        {
            if (CurrParent.GetCRUDControl().CurrFormState == FormStates.UpdatingPrevious || CurrParent.GetCRUDControl().CurrFormState == FormStates.AddingNew)
            {
                switch (e.Identity as string)
                {
                    case "CDPBRANCH":
                        {
                            Data.CBRANCHNAME = ((BranchMasterSC)e.GridSelectedItem).CBRANCHNAME;
                            Data.CBRANCHCODE = ((BranchMasterSC)e.GridSelectedItem).CBRANCHCODE;

                            // The first family whose branch code matches the picked branch fills
                            // the family fields; with none, they are blanked.
                            FamilyMasterSC vFamilyMasterSC = BelmeRa.Data.Families.FirstOrDefault(x => x.CBRANCHCODE == Data.CBRANCHCODE);
                            if (vFamilyMasterSC != null)
                            {
                                Data.CFAMILYNAME = vFamilyMasterSC.CFAMILYNAME;
                                Data.CFAMILYCODE = vFamilyMasterSC.CFAMILYCODE;
                            }
                            else
                            {
                                Data.CFAMILYNAME = string.Empty;
                                Data.CFAMILYCODE = string.Empty;
                            }
                        }; break;
                    case "CDPBANKMICRCODE":
                        {
                            // The bank fields are filled right here, so the flag tells the next
                            // ValueChanging validation of TxtBankMICR to skip FillBankDetails
                            // once.
                            _Validate_TxtBankMICR = true;
                            BankMasterSC vBankMasterSC = ((BankMasterSC)e.GridSelectedItem);
                            Data.CDIVIDENDBANKCODE = vBankMasterSC.CDPBANKMICRCODE;
                            Data.CDIVIDENDBANKBRANCH = vBankMasterSC.CDPBRANCH;
                            Data.NDIVIDENDBANKID = vBankMasterSC.NDPBANKID;
                            Data.CDIVBANKNAME = vBankMasterSC.CDPBANKNAME;
                        }; break;

                    case "CFAMILYNAME":
                        {
                            Data.CFAMILYNAME = ((FamilyMasterSC)e.GridSelectedItem).CFAMILYNAME;
                            Data.CFAMILYCODE = ((FamilyMasterSC)e.GridSelectedItem).CFAMILYCODE;
                        }; break;
                    case "CGROUPCODE":
                        {
                            Data.CGROUPCODE = ((GroupCodeSC)e.GridSelectedItem).CGROUPCODE;
                        }; break;
                    case "CCOUNTRYNAME":
                        {
                            CountrySC vCountrySC = (CountrySC)e.GridSelectedItem;
                            // Only the country name is copied. ISD codes and the enabling of state
                            // and district are set by cTxtCorrCountry_Validate and
                            // Helpers_GetCountryListCompleted.
                            Data.CCLIENTCOUNTRY = vCountrySC.CCOUNTRYNAME;                            
                        }; break;
                    case "CPINCODE":
                        {
                            // A picked pin code fills state and city directly, without the
                            // state-code check that cTxtCorrPin_Validate makes on typed pins.
                            PinCodeSC vPinCodeSC = (PinCodeSC)e.GridSelectedItem;
                            Data.CCLIENTPINCODE = vPinCodeSC.CPINCODE;
                            Data.CCLIENTSTATE = vPinCodeSC.CSTATENAMEINBO;
                            Data.CCLIENTCITY = vPinCodeSC.CDISTRICTNAME;
                        }; break;
                }
            }
        }

        /// <summary>
        /// An empty date unticks the minor checkbox and stops. A date is judged only while adding
        /// or updating and after IsValidDate accepts it. For product "4" the holder must be at
        /// least 18, and the minor fields are left alone. For other products the date decides the
        /// minor status, the minor birth date and whether guardian details are enabled.
        /// </summary>
        private void ddpDob_Validate(object sender, ValidationEventArgs e)
        {
            DateTime? value = e.Value as DateTime?;
            if (!value.HasValue)
            {
                if (this.chkMinor != null)
                {
                    this.chkMinor.IsChecked = new bool?(false);
                    return;
                }
            }
            if (this.CurrParent == null || this.CurrParent.CurrCRUDControl == null || (this.CurrParent.CurrCRUDControl.CurrFormState != FormStates.AddingNew && this.CurrParent.CurrCRUDControl.CurrFormState != FormStates.UpdatingPrevious) || !AppControls.MyValidationHelper.IsValidDate(e))
                return;
            ProductSC selectedItem = (ProductSC)this.CurrParent.leProduct.SelectedItem;
            if (selectedItem != null && selectedItem.CCUSTOMERPRODUCTNO == "4")
            {
                // Example: born 17 years ago, the date plus 18 years is still in the future, so
                // product "4" rejects it. Born exactly 18 years ago today, the dates are equal and
                // the date is accepted.
                if (DateTime.Now.Date < value.Value.AddYears(18))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Please select valid Date Of Birth as it should not be less than 18 Year.";
                }
            }
            else if (this.Data != null)
            {
                if (DateTime.Now.Date < value.Value.AddYears(18))
                {
                    this.chkMinor.IsChecked = new bool?(true);
                    this.CurrParent.Data.CMINORSTATUS = "Y";
                    this.CurrParent.Data.DMINORDATEOFBIRTH = new DateTime?(value.Value);
                    this.CurrParent.ucBackOfficeII.SetGuardianDetailsEnableDisable(true);
                }
                else
                {
                    this.chkMinor.IsChecked = new bool?(false);
                    this.CurrParent.Data.CMINORSTATUS = "N";
                    this.CurrParent.Data.DMINORDATEOFBIRTH = new DateTime?();
                    this.CurrParent.ucBackOfficeII.SetGuardianDetailsEnableDisable(false);
                }
                this.ddpMinorDob.DoValidate();
            }
            else
                this.CurrParent.Data.DMINORDATEOFBIRTH = new DateTime?();
            // The minor birth date is validated again at the end; for non-"4" products this is its
            // second run in the same call.
            this.ddpMinorDob.DoValidate();
        }

        /// <summary>
        /// Checks only while CMINORSTATUS is "Y"; otherwise it forces the editor valid. It compares
        /// calendar years only. Example: in a year 19 after the birth year it fails, while a
        /// difference of 18 passes even when the birthday has already gone by.
        /// </summary>
        private void ddpMinorDob_Validate(object sender, ValidationEventArgs e)
        {
            DateTime? vMinorDob = e.Value as DateTime?;
            if (this.Data == null)
                return;
            if (this.Data.CMINORSTATUS != "Y")
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
            else
            {
                // While adding or updating, a date rejected by IsValidDate keeps the helper's
                // verdict and the age rule is skipped.
                if (this.CurrParent != null && this.CurrParent.CurrCRUDControl != null && (this.CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious || this.CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew) && !AppControls.MyValidationHelper.IsValidDate(e))
                    return;
                if (vMinorDob.HasValue)
                {
                    if (DateTime.Now.Year - int.Parse(vMinorDob.Value.Year.ToString()) > 18)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Minor should not greater than 18 Years.";
                    }
                    else
                    {
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// While adding, ticking adds one empty POA row. In any state with a parent and CRUD
        /// control, it enables adding POA rows.
        /// </summary>
        private void chkPoa_Checked(object sender, RoutedEventArgs e)
        {
            if (this.CurrParent == null || this.CurrParent.CurrCRUDControl == null)
                return;
            if (this.CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
                this.CurrParent.ucPOADetails.cTgPOA.AddNewEmptyRow((object)null);
            this.CurrParent.ucPOADetails.cTgPOA.AllowAddButton = true;
            this.CurrParent.ucPOADetails.cBtnAddPOA.IsEnabled = true;
        }

        /// <summary>
        /// Does nothing when there are no POA holders. While adding, it asks for confirmation and
        /// disables adding. While updating, a BO id longer than 15 characters refuses the untick
        /// with a message and sets CPOAID to "0"; otherwise it asks for confirmation.
        /// </summary>
        private void chkPoa_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.CurrParent.Data == null || this.CurrParent.ucPOADetails.BOPOAHolders == null || this.CurrParent.ucPOADetails.BOPOAHolders.Count == 0)
                return;
            if (this.CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
            {
                if (this.CurrParent.ucPOADetails.BOPOAHolders != null && this.CurrParent.ucPOADetails.BOPOAHolders.Count == 0)
                {
                    this.CurrParent.ucPOADetails.cTgPOA.AllowAddButton = false;
                    this.CurrParent.ucPOADetails.cBtnAddPOA.IsEnabled = false;
                    return;
                }
            }
            if (this.CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
            {
                // Message_Closed subscribes for this one confirmation and removes itself when it
                // runs.
                MyMessageHelper.Closed += new EventHandler(Message_Closed);
                MyMessageBox myMessageBox = MyMessageHelper.ShowConfirmation("POA will be deleted from grid while save. Are you sure want to delete?");
                this.CurrParent.ucPOADetails.cBtnAddPOA.IsEnabled = false;
                this.CurrParent.ucPOADetails.cTgPOA.AllowAddButton = false;
            }
            else if (this.CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (this.CurrParent.Data.CCLIENTBOID.Length > 15)
                {
                    // The handler is detached while CPOAID changes, so any Unchecked event raised
                    // meanwhile does not run this method again.
                    chkPoa.Unchecked -= new RoutedEventHandler(chkPoa_Unchecked);
                    this.CurrParent.ShowInformation("This BO already has active POA attached to it. Please close the POA first and then proceed.");
                    this.CurrParent.Data.CPOAID = "0";
                    chkPoa.Unchecked += new RoutedEventHandler(chkPoa_Unchecked);
                    return;
                }
                MyMessageHelper.Closed += new EventHandler(Message_Closed);
                MyMessageBox myMessageBox = MyMessageHelper.ShowConfirmation("POA will be deleted from grid while save. Are you sure want to delete?");
            }
        }

        /// <summary>
        /// A false or missing dialog result ticks the box again. That raises chkPoa_Checked, which
        /// adds another empty POA row while adding a new record.
        /// </summary>
        private void Message_Closed(object sender, EventArgs e)
        {
            MyMessageHelper.Closed -= new EventHandler(Message_Closed);
            if (!MyMessageHelper.DialogResult.GetValueOrDefault())
                chkPoa.IsChecked = new bool?(true);
            AppControls.BaseControl.SetFocus((Control)chkPoa);
        }

        /// <summary>
        /// A non-empty phone number is checked for duplicates under the "MobNo" key, with the
        /// parent's internal reference number passed along. The reply comes to
        /// _MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted. The joint-holder address
        /// step runs, and SMS facility is ticked every time, even when the phone is empty.
        /// </summary>
        private void cTxtPhone_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.Data.CCLIENTTELEPHONENO))
            {
                this._MastersSrvClient.CheckDuplicateMobileNoAndEmailIDAsync(this.CurrParent.Data.NFIRMNUMBER, "MobNo", this.Data.CCLIENTTELEPHONENO, this.CurrParent.Data.CDPINTERNALREFERENCENO, null);
            }
            CurrParent.mdlCLFGSHSJOINT.SetFirst_SecondHolderAddress();
            this.chkSmsFacility.IsChecked = new bool?(true);
        }

        /// <summary>
        /// Same duplicate check as the phone, under the "EmailID" key; an empty email makes no
        /// call.
        /// </summary>
        private void cTxtEmail_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.Data.CEMAILADDRESS))
                return;
            this._MastersSrvClient.CheckDuplicateMobileNoAndEmailIDAsync(this.CurrParent.Data.NFIRMNUMBER, "EmailID", this.Data.CEMAILADDRESS, this.CurrParent.Data.CDPINTERNALREFERENCENO, null);
        }

        /// <summary>
        /// Service errors are shown through MyMessageHelperEx. A null result shows nothing;
        /// otherwise the deserialized matching records are listed in the search panel.
        /// </summary>
        private void _MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted(object sender, CheckDuplicateMobileNoAndEmailIDCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError((BaseControl)this.CurrParent, e.Error, (Control)null);
            }
            else
            {
                if (e.Result == null)
                    return;
                List<DuplicationMobileAndEmailIDSC> duplicationMobileAndEmailIdSc = Decompressor.DeSerialize<List<DuplicationMobileAndEmailIDSC>>(e.Result);
                this.CurrParent.SearchPanel.Initialize((object)duplicationMobileAndEmailIdSc);
                this.CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        /// <summary>
        /// F2 opens the group code search.
        /// </summary>
        private void cTxtGroupCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                GetGroupCode();
            }
        }
        /// <summary>
        /// Runs when any address field loses focus. With a phone number, the phone editor's length
        /// is set to "10" and cDlgPhone is enabled while adding or updating. Without one, the
        /// length is "16", cDlgPhone returns to its first item in those states, and
        /// CurrParent.Data's telephone number is set to null.
        /// </summary>
        private void FirstHolderDetails_LostFocus(object sender, RoutedEventArgs e)
        {
            CurrParent.mdlCLFGSHSJOINT.SetFirst_SecondHolderAddress();
            if (!string.IsNullOrWhiteSpace(this.Data.CCLIENTTELEPHONENO))
            {
                MyControlManager.SetStringLength(cTxtPhone, "10");
                if (this.CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || this.CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    this.cDlgPhone.IsEnabled = true;
            }
            else
            {
                MyControlManager.SetStringLength(cTxtPhone, "16");
                if (this.CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || this.CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    this.cDlgPhone.SelectedIndex = 0;
                this.CurrParent.Data.CCLIENTTELEPHONENO = (string)null;
            }
        }

        /// <summary>
        /// Checks the receipt date only while adding or updating. The helper's return value is
        /// ignored; its verdict reaches the editor through e.
        /// </summary>
        private void ddpReceiptDate_Validate(object sender, ValidationEventArgs e)
        {
            if (CurrParent != null)
            {
                if (CurrParent.CurrCRUDControl != null && (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious || CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew))
                {
                    AppControls.MyValidationHelper.IsValidDate(e);
                }
            }
        }

        /// <summary>
        /// Unsubscribes first so each request is handled once. No bank sets IsValidBank to false
        /// and validates again, so TxtBankMICR fails once. One bank fills the fields and validates
        /// again with the flag true. Several banks open the search panel for a choice. IsLoading is
        /// cleared on every path, error included.
        /// </summary>
        private void Master_CheckBankDetailsCompleted(object sender, CheckBankDetailsCompletedEventArgs e)
        {
            List<BankMasterSC> vBankList = null;
            _MastersSrvClient.CheckBankDetailsCompleted -= new EventHandler<CheckBankDetailsCompletedEventArgs>(Master_CheckBankDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError((BaseControl)this.CurrParent, e.Error, (Control)null);
            }
            else
            {
                vBankList = Decompressor.DeSerialize<List<BankMasterSC>>(e.Result);
                if (vBankList == null || vBankList.Count == 0)
                {
                    IsValidBank = false;
                    TxtBankMICR.DoValidate();
                }
                else if (vBankList.Count == 1)
                {
                    Data.CDIVIDENDBANKCODE = vBankList[0].CDPBANKMICRCODE;
                    Data.CDIVIDENDBANKBRANCH = vBankList[0].CDPBRANCH;
                    Data.NDIVIDENDBANKID = vBankList[0].NDPBANKID;
                    Data.CDIVBANKNAME = vBankList[0].CDPBANKNAME;
                    IsValidBank = true;
                    TxtBankMICR.DoValidate();
                }
                else
                {
                    CurrParent.SearchPanel.Initialize(vBankList, "CDPBANKMICRCODE");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            CurrParent.IsLoading = false;
        }

        /// <summary>
        /// The callback is read from UserState and runs only on success, after BankMasterData is
        /// filled. A failed call leaves the cache null, so the next lookup requests the list again.
        /// IsLoading is cleared on every path.
        /// </summary>
        private void Master_GetBankDetailsCompleted(object sender, GetBankDetailsCompletedEventArgs e)
        {
            Action vCallBack = (Action)e.UserState;
            _MastersSrvClient.GetBankDetailsCompleted -= new EventHandler<GetBankDetailsCompletedEventArgs>(Master_GetBankDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError((BaseControl)this.CurrParent, e.Error, (Control)null);
            }
            else
            {
                BankMasterData = Decompressor.DeSerialize<List<BankMasterSC>>(e.Result);
                vCallBack();
            }
            CurrParent.IsLoading = false;
        }

        private void Helpers_GetBoGroupListCompleted(object sender, GetBoGroupListCompletedEventArgs e)
        {
            _HelpersSrvClient.GetBoGroupListCompleted -= new EventHandler<GetBoGroupListCompletedEventArgs>(Helpers_GetBoGroupListCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError((BaseControl)this.CurrParent, e.Error, (Control)null);
                return;
            }
            // The user state is the bool passed to GetBoGroupListAsync. True means the full list
            // for the search panel, which is also cached in CurrGroupCode. False means a check of
            // one typed code, whose reply is not cached; an empty reply marks the code invalid
            // and re-runs validation.
            if ((bool)e.UserState)
            {
                // A null reply shows a message and leaves the cache null, so the next request goes
                // to the server again.
                CurrGroupCode = Decompressor.DeSerialize<List<GroupCodeSC>>(e.Result);
                if (CurrGroupCode == null)
                {
                    CurrParent.ShowInformation("Group Code list is not available.");
                    return;
                }
                CurrParent.SearchPanel.Initialize(CurrGroupCode, "CGROUPCODE");
                CurrParent.SearchPanel.ShowSearchPanel();
                return;
            }
            // Any row confirms the typed code and the reply changes nothing; only an empty or null
            // reply marks the code invalid.
            if (!MyExtendedMethods.HasRows(Decompressor.DeSerialize<List<GroupCodeSC>>(e.Result)))
            {
                GroupCodeNotFound = true;
                cTxtGroupCode.DoValidate();
            }
        }

        /// <summary>
        /// The cached list is dropped before the reply is read. A single-country check runs when
        /// the country field is filled and CountryListGet is false. It accepts exactly one match,
        /// copies the list's spelling of the name, and then sets ISD codes and state/district
        /// access as validation does. Otherwise the reply is cached as the full list and shown in
        /// the search panel.
        /// </summary>
        private void Helpers_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            CountryListData = null;
            _HelpersSrvClient.GetCountryListCompleted -= new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError((BaseControl)this.CurrParent, e.Error, (Control)null);
                return;
            }
            if (!string.IsNullOrWhiteSpace(this.Data.CCLIENTCOUNTRY) && !CountryListGet)
            {
                List<CountrySC> vCountryList = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (vCountryList == null)
                {
                    CurrParent.ShowInformation("Country not found.");
                    this.Data.CCLIENTCOUNTRY = "";
                    return;
                }
                // With several matches the country is blanked. The single-match block below then
                // does not run, and an empty non-null list changes nothing at all.
                if (vCountryList.Count() > 1)
                {
                    CurrParent.ShowInformation("More than one Country found.");
                    this.Data.CCLIENTCOUNTRY = "";
                }
                if (vCountryList.Count() == 1)
                {
                    this.Data.CCLIENTCOUNTRY = vCountryList.FirstOrDefault().CCOUNTRYNAME;
                    if (this.Data.CCLIENTCOUNTRY.Trim().ToUpper() != "INDIA")
                    {
                        if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
                        {
                            this.Data.CISDCODE = vCountryList.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CCLIENTCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                            this.Data.CISDCODEIIND = vCountryList.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CCLIENTCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        }
                        cTxtCorrState.IsEnabled = true;
                        cTxtCorrDistrict.IsEnabled = true;
                        this.Data.CCLIENTCITY = "";
                        this.Data.CCLIENTSTATE = "";
                        return;
                    }
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
                    {
                        this.Data.CISDCODE = vCountryList.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CCLIENTCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        this.Data.CISDCODEIIND = vCountryList.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CCLIENTCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                    }
                    cTxtCorrState.IsEnabled = false;
                    cTxtCorrDistrict.IsEnabled = false;
                }
            }
            else
            {
                CountryListData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (CountryListData == null)
                {
                    CurrParent.ShowInformation("Country list is not available.");
                    return;
                }
                CurrParent.SearchPanel.Initialize(CountryListData, "CCOUNTRYNAME");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// The cached list is dropped before the reply is read. A single-pin check runs when the
        /// pin field is filled and PinListGet is false. One row with a state code fills the pin,
        /// state and city. A row without a state code, or no result, clears the pin. Otherwise the
        /// reply is cached and shown in the search panel.
        /// </summary>
        private void Helpers_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            _HelpersSrvClient.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
            PinListData = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError((BaseControl)this.CurrParent, e.Error, (Control)null);
                return;
            }
            if (!string.IsNullOrWhiteSpace(this.Data.CCLIENTPINCODE) && !PinListGet)
            {
                List<PinCodeSC> vPinList = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (vPinList == null)
                {
                    CurrParent.ShowInformation("Pin Code not found.");
                    this.Data.CCLIENTPINCODE = "";
                    return;
                }
                // With several rows the pin is kept only if one of them has the current city as
                // its district. State and city stay as they were, because the single-row step
                // below does not run.
                if (vPinList.Count() > 1)
                {
                    CurrParent.ShowInformation("More than one Pin Code found.");
                    List<PinCodeSC> vDistrictPinList = vPinList.Where(x => x.CDISTRICTNAME == this.Data.CCLIENTCITY).ToList();
                    if (vDistrictPinList.Count == 0)
                    {
                        this.Data.CCLIENTPINCODE = "";
                    }
                }
                if (vPinList.Count() == 1)
                {
                    if (string.IsNullOrWhiteSpace(vPinList.FirstOrDefault().CSTATECODEINBO))
                    {
                        CurrParent.ShowInformation("State : " + vPinList.FirstOrDefault().CSTATENAMEINBO?.Trim() + " is not mapped with CDSL DP state code");
                        this.Data.CCLIENTPINCODE = "";
                        return;
                    }
                    this.Data.CCLIENTPINCODE = vPinList.FirstOrDefault().CPINCODE;
                    this.Data.CCLIENTSTATE = vPinList.FirstOrDefault().CSTATENAMEINBO;
                    this.Data.CCLIENTCITY = vPinList.FirstOrDefault().CDISTRICTNAME;
                }
            }
            else
            {
                PinListData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (PinListData == null)
                {
                    CurrParent.ShowInformation("Pin Code list is not available.");
                    return;
                }
                CurrParent.SearchPanel.Initialize(PinListData, "CPINCODE");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        private void cTxtPhone_Validate(object sender, ValidationEventArgs e)
        {
        }

        private void LayoutItem_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// While adding or updating, and only when the parent's BO id is set and is not 16
        /// characters long, a non-blank UID must be exactly 12 characters. Example: an 11-character
        /// UID fails, and an empty one passes.
        /// </summary>
        private void TxtUID_Validate(object sender, ValidationEventArgs e)
        {
            if (CurrParent != null && CurrParent.Data != null && CurrParent.Data.CCLIENTBOID != null)
            {
                if (CurrParent.Data.CCLIENTBOID.Length != 16)
                {
                    if (e.Value != null)
                    {
                        if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                        {
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            {
                                if (Convert.ToString(e.Value).Length != 12)
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = "Client UID Length is not Valid.";
                                }
                            }
                        }

                    }
                }
            }
        }
        #endregion       
    }
}
