/*
 * Edits a fifth holder's details inside a client-modification screen, using a FourthFifthHolderSC
 * bound as DataContext and a ClModifyMain host that supplies the search panel, loading flag and
 * firm and client ids. Reason codes, countries and pin codes come from two asynchronous service
 * clients. Full lists are cached in fields and shown in the host's search panel, and row clicks
 * come back tagged with an identity string and are copied into Data. Validation handlers check
 * typed values against a cache or the server and switch name and address fields on or off, and a
 * revert checkbox copies stored details from the server into Data. CurrParent must be set before
 * Loaded fires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using AppControls;
using System.ServiceModel;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using BelmeRa.Model.HelpList;
using BelmeRa.HelpersRef;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for FifthHolderDetails.xaml
    /// </summary>
    public partial class FifthHolderDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// Masters service client. Its three completion events are wired once in the constructor
        /// and unwired in Dispose, so every reply for reason codes, reason-code checks and revert
        /// details lands in this control's handlers.
        /// </summary>
        private MastersSrvClient svcMasters;
        /// <summary>
        /// Helpers service client for country and pin lists. Unlike the masters client, its
        /// completion handlers are attached just before each request and detached as the first step
        /// of each reply handler.
        /// </summary>
        HelpersSrvClient svcHelpers;

        #region Class-Level Declarations

        private ComboBoxSource mcbsFourthNomineeDetails;
        /// <summary>
        /// Full reason-code list, filled only by MastersSrvClient_GetReasonCodeCompleted. While it
        /// is null, the lost-focus validator falls back to a per-code server check, and the typing
        /// validators do nothing.
        /// </summary>
        public List<HolderDetailSC> ReasonCodeData;
        /// <summary>
        /// Cached full country list, set only when a full-list reply arrives. Every country reply
        /// first resets it to null, so a single-name lookup reply also drops the cache and the next
        /// search fetches the list again.
        /// </summary>
        List<CountrySC> mcountryFifthHolderDet = null;
        /// <summary>
        /// Cached full pin-code list. It follows the same rule as the country cache: it is reset to
        /// null at the start of every pin reply and refilled only when the reply is treated as a
        /// full list.
        /// </summary>
        List<PinCodeSC> mPinCodeFifthHolderDet = null;

        /// <summary>
        /// Set by the reason-code check reply: true only when the server returns exactly one
        /// matching code, and false when it returns none. A reply with several matches leaves it
        /// unchanged.
        /// </summary>
        public bool IsValidReasonCode = false;
        /// <summary>
        /// True only while a full country list request started from the search button is pending.
        /// The reply handler copies it, resets it, and uses the copy to tell a full-list reply
        /// apart from a lookup of the typed country.
        /// </summary>
        bool isCountryLoadedFifthHolder = false;
        /// <summary>
        /// Pin counterpart of isCountryLoadedFifthHolder. It is raised by the pin search button and
        /// read and cleared by the pin reply handler.
        /// </summary>
        bool isPinLoadedFifthHolder = false;

        /// <summary>
        /// Host screen behind CurrParent. It supplies SearchPanel, IsLoading, ShowInformation,
        /// ShowServiceError, the firm number and client BO id, the current CRUD control, and the
        /// nominee details read by the status validator.
        /// </summary>
        ClModifyMain mMyParent;
        /// <summary>
        /// Either "On" or "Off", written just before a revert request is sent. The revert reply
        /// handler reads it to choose which branch copies the returned details.
        /// </summary>
        private string mRevertState = string.Empty;
        #endregion

        #region Constructor

        /// <summary>
        /// Creates both service clients from ServiceFactory and wires the masters completion events
        /// once. Subscribing to the search panel waits for Loaded, because CurrParent is still null
        /// while the constructor runs.
        /// </summary>
        public FifthHolderDetails()
        {
            InitializeComponent();
            svcMasters = ServiceFactory.GetMastersSrvClient();
            svcHelpers = ServiceFactory.GetHelpersSrvClient();

            svcMasters.GetReasonCodeCompleted += new EventHandler<GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
            svcMasters.CheckReasonCodeCompleted += new EventHandler<CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
            svcMasters.GetRevertDetailsCompleted += new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);

            this.Loaded += new RoutedEventHandler(FifthHolderDetails_Loaded);

        }
        #endregion
        #region Properties
        /// <summary>
        /// The bound holder record. The getter returns null if DataContext holds any other type.
        /// All handlers below write results into this object instead of into the controls.
        /// </summary>
        public FourthFifthHolderSC Data
        {
            get { return DataContext as FourthFifthHolderSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Host screen accessor. It must be assigned before Loaded and before any handler runs,
        /// since nearly every method dereferences it without a null check.
        /// </summary>
        public ClModifyMain CurrParent
        {
            get { return mMyParent; }
            set { mMyParent = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Replaces DataContext with a new empty record, so every field of the previous holder is
        /// dropped at once instead of being cleared one by one.
        /// </summary>
        public void ClearData()
        {
            this.Data = new FourthFifthHolderSC();
        }

        /// <summary>
        /// Loads the host's search panel with a list and an identity key, then shows it. The key
        /// comes back in RowSearchedClicked, which routes the chosen row by it. For the reason-code
        /// key it also sets the panel's column names.
        /// </summary>
        void SetSearchPanel(System.Collections.IList items, string identity)
        {
            mMyParent.SearchPanel.Initialize(items, identity);

            if (identity == "fourthFifthnomineeStatusReasonCode")
            {
                mMyParent.SearchPanel.SetColumnNames(new string[] { "CPINCODE", "CSTATECODE" });

            }
            mMyParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Applies a chosen reason-code row: it copies the code into Data and enables the five name
        /// fields. A null row, such as a FirstOrDefault that found nothing, changes nothing.
        /// </summary>
        void SetData(HolderDetailSC selectedData)
        {
            if (selectedData != null)
            {
                this.Data.CFIFTHHOLDERREASONCODE = selectedData.CREASONCODE;

                cboTitleNew.IsEnabled = true;
                txtSuffixNew.IsEnabled = true;
                txtFirstNameNew.IsEnabled = true;
                txtMiddleNameNew.IsEnabled = true;
                txtLastNameNew.IsEnabled = true;
            }
        }


        /// <summary>
        /// Marks the host as loading and passes the callback as the async call's user state.
        /// MastersSrvClient_GetReasonCodeCompleted casts it back and runs it only after
        /// ReasonCodeData has been filled successfully.
        /// </summary>
        public void GetReasonCode(Action vCallBack)
        {
            CurrParent.IsLoading = true;
            svcMasters.GetReasonCodeAsync(vCallBack);
        }

        /// <summary>
        /// Sends only the typed code to the server inside a HolderDetailSC.
        /// MastersSrvClient_CheckReasonCodeCompleted then branches on whether none, one or several
        /// codes came back.
        /// </summary>
        private void CheckReasonCode(string vReasonCode)
        {
            CurrParent.IsLoading = true;
            HolderDetailSC mholderdetailSc = new HolderDetailSC();
            mholderdetailSc.CREASONCODE = vReasonCode;
            svcMasters.CheckReasonCodeAsync(mholderdetailSc);
        }

        /// <summary>
        /// Opens the reason-code search with the current code as the initial value. On first use it
        /// fetches the list and opens the panel from the callback, so the panel is never filled
        /// from a null list.
        /// </summary>
        void ShowReasonCodeSearch(string code)
        {
            if (ReasonCodeData == null)
            {
                // The lambda runs inside the completion handler after ReasonCodeData is assigned.
                // If the fetch fails, the callback is never run and the panel does not open.
                GetReasonCode((Action)(() =>
                {
                    CurrParent.SearchPanel.FocussedFieldName = "CREASONCODE";
                    CurrParent.SearchPanel.Initialize(ReasonCodeData, "fourthFifthnomineeStatusReasonCode", this.Data.CFIFTHHOLDERREASONCODE);
                    CurrParent.SearchPanel.ShowSearchPanel();
                }));
            }
            else
            {
                CurrParent.SearchPanel.FocussedFieldName = "CREASONCODE";
                CurrParent.SearchPanel.Initialize(ReasonCodeData, "fourthFifthnomineeStatusReasonCode", this.Data.CFIFTHHOLDERREASONCODE);
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// The reason-code field is editable only when status is "X". The value argument switches
        /// the five name fields independently. For example, (true, "Y") disables the reason code
        /// and enables the names.
        /// </summary>
        public void SetEnableStatus(bool value, string status)
        {
            if (status == "X")
            {
                txtReasonCodeNew.IsEnabled = true;
            }
            else
            {

                txtReasonCodeNew.IsEnabled = false;
            }
            cboTitleNew.IsEnabled = value;
            txtSuffixNew.IsEnabled = value;
            txtFirstNameNew.IsEnabled = value;
            txtMiddleNameNew.IsEnabled = value;
            txtLastNameNew.IsEnabled = value;
        }

        /// <summary>
        /// The five name fields are disabled whatever the value is. Only the father/husband name,
        /// address, state, country, pin, UID, IT ward, PAN, mobile and email controls follow value.
        /// </summary>
        public void SetEnable(bool value)
        {
            cboTitleNew.IsEnabled = false;
            txtSuffixNew.IsEnabled = false;
            txtFirstNameNew.IsEnabled = false;
            txtMiddleNameNew.IsEnabled = false;
            txtLastNameNew.IsEnabled = false;
            txtFatherHusbandNameNew.IsEnabled = value;
            txtCorrAdd1New.IsEnabled = value;
            txtCorrAdd2New.IsEnabled = value;
            txtCorrAdd3New.IsEnabled = value;
            txtCorrStateNew.IsEnabled = value;
            txtCorrCountryNew.IsEnabled = value;
            txtCorrPinNew.IsEnabled = value;
            cUIDControl.IsEnabled = value;
            txtITWardDistrictNew.IsEnabled = value;
            cPanCardTxt.IsEnabled = value;
            txtMobileNew.IsEnabled = value;
            txtEmailNew.IsEnabled = value;
        }
        #endregion

        #region Private Methods

        #region Help 
        /// <summary>
        /// Opens the country search. If nothing is cached, it flags a full-list request, attaches
        /// the reply handler and asks for every country with an empty filter, and the reply fills
        /// the cache and opens the panel. Otherwise it shows the cache directly.
        /// </summary>
        private void GetCountryListFifthHolderDet()
        {
            if (mcountryFifthHolderDet == null)
            {
                // The flag is raised before the call, so the reply is treated as a full list even
                // when the country field already holds text.
                isCountryLoadedFifthHolder = true;
                svcHelpers.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                svcHelpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(mcountryFifthHolderDet, "fourthFifthCountry");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }



        /// <summary>
        /// Opens the pin search. Without a cache it flags a full-list request and asks for all pins
        /// with an empty filter; the reply caches them and opens the panel. With a cache it shows
        /// the panel directly.
        /// </summary>
        private void GetPinCodeListFifthHolderDet()
        {
            if (mPinCodeFifthHolderDet == null)
            {
                isPinLoadedFifthHolder = true;
                svcHelpers.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                svcHelpers.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(mPinCodeFifthHolderDet, "fourthFifthPin");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        #endregion

        #region Validate

        /// <summary>
        /// Acts only on lost focus or an explicit DoValidate, only for non-blank values, and only
        /// when the sender is the control named cboVStatusNew.
        /// </summary>
        private void cboVStatusNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus ||
                e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
            {

                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string Status = Convert.ToString(e.Value);

                    if ((sender as Control).Name == "cboVStatusNew")
                    {
                        // Status "Y" with no stored fifth holder name (CHD5NAME blank in the
                        // host's nominee details) enables the name fields and returns early, so
                        // neither information message below is shown.
                        if (Status == "Y")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD5NAME))
                            {
                                SetEnableStatus(true, Status);
                                return;
                            }
                        }

                        if (Status == null || Status == "Y")
                        {
                            // When a stored name exists, the message depends on whether every
                            // listed new field is blank. If all are blank, FourthNomineeGName is
                            // shown and SetEnable(true) opens the address and contact fields. If
                            // any holds text, FourthNomineeGNameQQ is shown instead.
                            if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD5NAME))
                            {
                                if (string.IsNullOrWhiteSpace(txtFirstNameNew.Text)
                                    && string.IsNullOrWhiteSpace(txtMiddleNameNew.Text)
                                    && string.IsNullOrWhiteSpace(txtLastNameNew.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrAdd1New.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrAdd2New.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrAdd3New.Text)
                                 && string.IsNullOrWhiteSpace(txtCorrCountryNew.Text)
                                 && string.IsNullOrWhiteSpace(txtCorrPinNew.Text)
                                 && string.IsNullOrWhiteSpace(txtCorrStateNew.Text)
                                 && string.IsNullOrWhiteSpace(txtCorrCityNew.Text)
                                 && string.IsNullOrWhiteSpace(txtMobileNew.Text)
                                 && string.IsNullOrWhiteSpace(txtEmailNew.Text)
                                    && string.IsNullOrWhiteSpace(cPanCardTxt.Text)
                                    )
                                {
                                    base.ShowInformation(ConstantMessages.FourthNomineeGName);
                                    SetEnable(true);
                                }
                                else
                                {
                                    base.ShowInformation(ConstantMessages.FourthNomineeGNameQQ);
                                }
                            }
                        }
                        // Same rule as SetEnableStatus: the reason code can be edited only for
                        // status "X".
                        if (Status == "X")
                        {
                            txtReasonCodeNew.IsEnabled = true;
                        }
                        else
                        {
                            txtReasonCodeNew.IsEnabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes itself first so a later Loaded does not subscribe to the search panel
        /// again. Because the panel belongs to the host, the handler it registers filters rows by
        /// identity string.
        /// </summary>
        void FifthHolderDetails_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= new RoutedEventHandler(FifthHolderDetails_Loaded);
            CurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        }
        #endregion
        #region Events

        /// <summary>
        /// The search button defers to ShowReasonCodeSearch, which fetches the code list on first
        /// use.
        /// </summary>
        private void txtReasonCodeNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowReasonCodeSearch(e.Value);
        }

        /// <summary>
        /// Handles three update sources. On lost focus, a non-blank value with a cached list is
        /// matched exactly: a match calls SetData, and a miss disables the names and shows
        /// MLC1XV6HK3. A blank value, or any value while the list is not cached, falls through to a
        /// server check, but only when the host has a CRUD control.
        /// </summary>
        void txtReasonCodeNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
            {
                if (ReasonCodeData != null && e.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {
                        // only if defined
                        if (ReasonCodeData.Any(x => x.CREASONCODE == Convert.ToString(e.Value)))
                        {
                            SetData(ReasonCodeData.Where(x => x.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        }
                        else
                        {
                            cboTitleNew.IsEnabled = false;
                            txtSuffixNew.IsEnabled = false;
                            txtFirstNameNew.IsEnabled = false;
                            txtMiddleNameNew.IsEnabled = false;
                            txtLastNameNew.IsEnabled = false;
                            base.ShowInformation(ConstantMessages.MLC1XV6HK3);
                        }
                        return;
                    }
                }
                if (this.CurrParent != null)
                {
                    if (CurrParent.CurrCRUDControl != null)
                    {
                        CheckReasonCode(Convert.ToString(e.Value));
                    }

                }
            }

            else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
            {
                // While typing, an exact match enables the names, and any other text disables
                // them. The message appears only when no cached code starts with the text. For
                // codes {"01","02"}, typing "0" stays silent and typing "9" shows MLC1XV6HK3.
                if (ReasonCodeData != null)
                {
                    if (ReasonCodeData.Any(x => x.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        SetData(ReasonCodeData.Where(x => x.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                    }
                    else
                    {
                        cboTitleNew.IsEnabled = false;
                        txtSuffixNew.IsEnabled = false;
                        txtFirstNameNew.IsEnabled = false;
                        txtMiddleNameNew.IsEnabled = false;
                        txtLastNameNew.IsEnabled = false;
                        if (!ReasonCodeData.Any(vRc => Convert.ToString(vRc.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                            base.ShowInformation(ConstantMessages.MLC1XV6HK3);
                    }
                }
            }
            else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                // Same match-then-prefix logic as the typing branch, but it requires a non-null
                // value. Nothing happens until the list is cached.
                if (e.Value != null && ReasonCodeData != null)
                {
                    //Search match Value
                    if (ReasonCodeData.Any(x => x.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        //Found Then Replace
                        SetData(ReasonCodeData.Where(x => x.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                    }
                    else
                    {
                        //Not Found Disable and Prompt
                        cboTitleNew.IsEnabled = false;
                        txtSuffixNew.IsEnabled = false;
                        txtFirstNameNew.IsEnabled = false;
                        txtMiddleNameNew.IsEnabled = false;
                        txtLastNameNew.IsEnabled = false;
                        if (!ReasonCodeData.Any(vRc => Convert.ToString(vRc.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                            base.ShowInformation(ConstantMessages.MLC1XV6HK3);
                    }

                }


            }
        }

        /// <summary>
        /// Routes a clicked search row by its identity string and casts it to that list's row type.
        /// A reason code copies its code and description. A country copies only its name, so the
        /// ISD code is not updated here. A pin fills pin, state and district, with the district
        /// stored as the city.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "fourthFifthnomineeStatusReasonCode")
            {
                if (e.GridSelectedItem != null)
                {
                    HolderDetailSC code = (HolderDetailSC)e.GridSelectedItem;
                    this.Data.CFIFTHHOLDERREASONCODE = code.CREASONCODE;
                    this.Data.CFIFTHHOLDERREASONDESCRIPTION = code.CDESCRIPTION;
                }
            }
            else if (Convert.ToString(e.Identity) == "fourthFifthCountry")
            {
                if (e.GridSelectedItem != null)
                {
                    CountrySC Corr_countrySC = (CountrySC)e.GridSelectedItem;
                    this.Data.CFIFTHHOLDERCOUNTRY = Corr_countrySC.CCOUNTRYNAME;
                }
            }
            else if (Convert.ToString(e.Identity) == "fourthFifthPin")
            {
                if (e.GridSelectedItem != null)
                {
                    PinCodeSC PinCode = (PinCodeSC)e.GridSelectedItem;
                    this.Data.CFIFTHHOLDERPIN = PinCode.CPINCODE;
                    this.Data.CFIFTHHOLDERSTATE = PinCode.CSTATENAMEINBO;
                    this.Data.CFIFTHHOLDERCITY = PinCode.CDISTRICTNAME;
                }
            }
        }
        /// <summary>
        /// A non-blank new value enables the five name fields and a null value disables them. A
        /// blank non-null string leaves them as they are.
        /// </summary>
        private void txtReasonCodeNew_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
                {
                    cboTitleNew.IsEnabled = true;
                    txtSuffixNew.IsEnabled = true;
                    txtFirstNameNew.IsEnabled = true;
                    txtMiddleNameNew.IsEnabled = true;
                    txtLastNameNew.IsEnabled = true;
                }

            }
            else
            {
                cboTitleNew.IsEnabled = false;
                txtSuffixNew.IsEnabled = false;
                txtFirstNameNew.IsEnabled = false;
                txtMiddleNameNew.IsEnabled = false;
                txtLastNameNew.IsEnabled = false;
            }
        }

        /// <summary>
        /// The country search button opens the cached list or fetches the full list, as described
        /// for GetCountryListFifthHolderDet.
        /// </summary>
        private void txtCorrCountryNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetCountryListFifthHolderDet();
        }
        /// <summary>
        /// Runs only on lost focus with a non-blank value. With a cache, names are compared trimmed
        /// and upper-cased, and a miss marks the editor invalid with CountryValidation. Without a
        /// cache, the editor is marked valid for now and the server lookup reply decides.
        /// </summary>
        private void txtCorrCountryNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    //Check in Loaded Data
                    if (mcountryFifthHolderDet != null)
                    {
                        if (!mcountryFifthHolderDet.Any(x => x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()))
                        {
                            //If Country Not Exist Then Show Error
                            e.IsValid = false;
                            e.ErrorContent = ConstantMessages.CountryValidation;
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;//Clear Error

                            // A match always copies the row's ISD code. Any country other than
                            // "INDIAN" opens the state and city fields and sets them to "NA".
                            // "INDIAN" locks them, since the pin lookup fills them instead.
                            if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIAN")
                            {
                                this.Data.CFIFTHHOLDERISDCODE = mcountryFifthHolderDet.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                txtCorrStateNew.IsEnabled = true;
                                txtCorrCityNew.IsEnabled = true;
                                this.Data.CFIFTHHOLDERCITY = "NA";
                                this.Data.CFIFTHHOLDERSTATE = "NA";
                            }
                            else
                            {
                                this.Data.CFIFTHHOLDERISDCODE = mcountryFifthHolderDet.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                txtCorrStateNew.IsEnabled = false;
                                txtCorrCityNew.IsEnabled = false;
                            }
                        }
                    }
                    //Get From Server
                    else
                    {
                        // isCountryLoadedFifthHolder stays false here, so when the bound country
                        // is non-blank, the reply is handled as a lookup of this name rather than
                        // as a full list.
                        svcHelpers.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                        svcHelpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;//Clear Error

                    }
                }
            }
        }

        /// <summary>
        /// The pin search opens only for the country "INDIAN". The comparison is null-safe, trimmed
        /// and case-insensitive, so " indian" also qualifies.
        /// </summary>
        private void txtCorrPinNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if ((this.Data.CFIFTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIAN")
            {
                GetPinCodeListFifthHolderDet();
            }
        }
        /// <summary>
        /// Runs only on lost focus, for a non-blank pin, and only when the country is "INDIAN".
        /// Cached pins are matched exactly. No match marks the editor invalid with MLC1XV6JJ8.
        /// Several matches keep it valid but ask the user to pick one. One match still needs a
        /// state code (CSTATECODEINBO) before state and city are filled.
        /// </summary>
        private void txtCorrPinNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if ((this.Data.CFIFTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIAN")
                    {
                        if (mPinCodeFifthHolderDet != null)
                        {
                            List<PinCodeSC> pinCodeData = mPinCodeFifthHolderDet.Where(x => x.CPINCODE == Convert.ToString(e.Value)).ToList();

                            if (pinCodeData.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = ConstantMessages.MLC1XV6JJ8;
                            }

                            else if (pinCodeData.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;//Clear Error
                                CurrParent.ShowInformation("Multiple Records Found.Please Select Required Pincode.");
                            }
                            else
                            {
                                if (string.IsNullOrWhiteSpace(pinCodeData.FirstOrDefault().CSTATECODEINBO))
                                {
                                    // The error names the unmapped state. For example, state name
                                    // "  X " produces "Mapping of State : X Not Found.".
                                    e.ErrorContent = "Mapping of State : " + (pinCodeData.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " Not Found.";
                                    e.IsValid = false;
                                }
                                else
                                {
                                    //Populate
                                    this.Data.CFIFTHHOLDERSTATE = pinCodeData.FirstOrDefault().CSTATENAMEINBO;
                                    this.Data.CFIFTHHOLDERCITY = pinCodeData.FirstOrDefault().CDISTRICTNAME;
                                    e.IsValid = true;
                                    e.ErrorContent = null;//Clear Error
                                }

                            }
                        }
                        else
                        {
                            // Without a cache, it asks the server for this pin only. The reply
                            // either fills the pin, state and city or sets the pin to "NA", and
                            // the editor is marked valid until then.
                            svcHelpers.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                            svcHelpers.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;//Clear Error
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checking the box records "On" and calls MyControlManager.IsEnabled with
        /// "AmendmentFormState" and false. It then marks the control as loading, requests the
        /// stored "Fifth Holder" details and returns. Unchecking acts only when the host's CRUD
        /// control reports a non-blank form state: it records "Off", calls the same method with
        /// true and requests again. A null value does nothing.
        /// </summary>
        private void chkFifthHolderRevertDetails_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            //Revert Started
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    mRevertState = "On";
                    MyControlManager.IsEnabled(this, "AmendmentFormState", false);
                    IsLoading = true;
                    svcMasters.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "Fifth Holder", "On");
                    return;
                }
            }
            //Revert Ended
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    if (!string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
                    {
                        mRevertState = "Off";
                        MyControlManager.IsEnabled(this, "AmendmentFormState", true);
                        svcMasters.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "Fifth Holder", "Off");
                    }
                }
            }
        }

        /// <summary>
        /// Clears loading first. On error, it reports the error and resets the record's revert
        /// status to "Off", but only while that status is "On". On success, the first
        /// FourthFifthHolderSC in the decompressed result is either copied into Data or, when
        /// absent, used to clear the holder.
        /// </summary>
        void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                if (Data.CFIFTHHolderRevertStatus == "On")
                {
                    var error = this.ShowServiceError(e.Error);
                    Data.CFIFTHHolderRevertStatus = "Off";
                }
            }
            else
            {
                FourthFifthHolderSC revertData = Decompressor.DeSerialize(e.Result).GetSourceOfType<FourthFifthHolderSC>(0);
                if (revertData != null)
                {
                    // Both revert states copy the same name, address, tax id, UID, mobile, ISD
                    // code and email fields from the server record into Data.
                    if (mRevertState == "On")
                    {
                        this.Data.CFIFTHHOLDERTITLE = revertData.CFIFTHHOLDERTITLE;
                        this.Data.CFIFTHHOLDERSUFFIX = revertData.CFIFTHHOLDERSUFFIX;
                        this.Data.CFIFTHHOLDERFIRSTNAME = revertData.CFIFTHHOLDERFIRSTNAME;
                        this.Data.CFIFTHHOLDERMIDDLENAME = revertData.CFIFTHHOLDERMIDDLENAME;
                        this.Data.CFIFTHHOLDERLASTNAME = revertData.CFIFTHHOLDERLASTNAME;
                        this.Data.CFIFTHHOLDERFATHERHUSBANDNAME = revertData.CFIFTHHOLDERFATHERHUSBANDNAME;
                        this.Data.CFIFTHHOLDERADD1 = revertData.CFIFTHHOLDERADD1;
                        this.Data.CFIFTHHOLDERADD2 = revertData.CFIFTHHOLDERADD2;
                        this.Data.CFIFTHHOLDERADD3 = revertData.CFIFTHHOLDERADD3;
                        this.Data.CFIFTHHOLDERCITY = revertData.CFIFTHHOLDERCITY;
                        this.Data.CFIFTHHOLDERSTATE = revertData.CFIFTHHOLDERSTATE;
                        this.Data.CFIFTHHOLDERCOUNTRY = revertData.CFIFTHHOLDERCOUNTRY;
                        this.Data.CFIFTHHOLDERPIN = revertData.CFIFTHHOLDERPIN;
                        this.Data.CFIFTHHOLDERITPANNUMBER = revertData.CFIFTHHOLDERITPANNUMBER;
                        this.Data.CFIFTHHOLDERITWARDDISTRICT = revertData.CFIFTHHOLDERITWARDDISTRICT;
                        this.Data.CFIFTHHOLDERUID = revertData.CFIFTHHOLDERUID;
                        this.Data.CFIFTHHOLDERUIDSTATUS = revertData.CFIFTHHOLDERUIDSTATUS;
                        this.Data.CFIFTHHOLDERMOBILE = revertData.CFIFTHHOLDERMOBILE;
                        this.Data.CFIFTHHOLDERISDCODE = revertData.CFIFTHHOLDERISDCODE;
                        this.Data.CFIFTHHOLDEREMAIL = revertData.CFIFTHHOLDEREMAIL;
                        
                    }
                    else if (mRevertState == "Off")
                    {
                        this.Data.CFIFTHHOLDERTITLE = revertData.CFIFTHHOLDERTITLE;
                        this.Data.CFIFTHHOLDERSUFFIX = revertData.CFIFTHHOLDERSUFFIX;
                        this.Data.CFIFTHHOLDERFIRSTNAME = revertData.CFIFTHHOLDERFIRSTNAME;
                        this.Data.CFIFTHHOLDERMIDDLENAME = revertData.CFIFTHHOLDERMIDDLENAME;
                        this.Data.CFIFTHHOLDERLASTNAME = revertData.CFIFTHHOLDERLASTNAME;
                        this.Data.CFIFTHHOLDERFATHERHUSBANDNAME = revertData.CFIFTHHOLDERFATHERHUSBANDNAME;
                        this.Data.CFIFTHHOLDERADD1 = revertData.CFIFTHHOLDERADD1;
                        this.Data.CFIFTHHOLDERADD2 = revertData.CFIFTHHOLDERADD2;
                        this.Data.CFIFTHHOLDERADD3 = revertData.CFIFTHHOLDERADD3;
                        this.Data.CFIFTHHOLDERCITY = revertData.CFIFTHHOLDERCITY;
                        this.Data.CFIFTHHOLDERSTATE = revertData.CFIFTHHOLDERSTATE;
                        this.Data.CFIFTHHOLDERCOUNTRY = revertData.CFIFTHHOLDERCOUNTRY;
                        this.Data.CFIFTHHOLDERPIN = revertData.CFIFTHHOLDERPIN;
                        this.Data.CFIFTHHOLDERITPANNUMBER = revertData.CFIFTHHOLDERITPANNUMBER;
                        this.Data.CFIFTHHOLDERITWARDDISTRICT = revertData.CFIFTHHOLDERITWARDDISTRICT;
                        this.Data.CFIFTHHOLDERUID = revertData.CFIFTHHOLDERUID;
                        this.Data.CFIFTHHOLDERUIDSTATUS = revertData.CFIFTHHOLDERUIDSTATUS;
                        this.Data.CFIFTHHOLDERMOBILE = revertData.CFIFTHHOLDERMOBILE;
                        this.Data.CFIFTHHOLDERISDCODE = revertData.CFIFTHHOLDERISDCODE;
                        this.Data.CFIFTHHOLDEREMAIL = revertData.CFIFTHHOLDEREMAIL;

                        this.Data.CFIFTHHOLDEREMAIL = revertData.CFIFTHHOLDEREMAIL;
                        this.Data.CFIFTHHOLDEREMAIL = revertData.CFIFTHHOLDEREMAIL;
                        
                    }
                }
                else
                {
                    // When no stored record comes back, the status flag is set to "Y", every
                    // detail field is nulled, and UID status and ISD code are set to "No" instead
                    // of null.
                    this.Data.CFIFTHHOLDERSTATUSFLAG = "Y";
                    this.Data.CFIFTHHOLDERTITLE = null;
                    this.Data.CFIFTHHOLDERSUFFIX = null;
                    this.Data.CFIFTHHOLDERFIRSTNAME = null;
                    this.Data.CFIFTHHOLDERMIDDLENAME = null;
                    this.Data.CFIFTHHOLDERLASTNAME = null;
                    this.Data.CFIFTHHOLDERFATHERHUSBANDNAME = null;
                    this.Data.CFIFTHHOLDERADD1 = null;
                    this.Data.CFIFTHHOLDERADD2 = null;
                    this.Data.CFIFTHHOLDERADD3 = null;
                    this.Data.CFIFTHHOLDERCITY = null;
                    this.Data.CFIFTHHOLDERSTATE = null;
                    this.Data.CFIFTHHOLDERCOUNTRY = null;
                    this.Data.CFIFTHHOLDERPIN = null;
                    this.Data.CFIFTHHOLDERITPANNUMBER = null;
                    this.Data.CFIFTHHOLDERITWARDDISTRICT = null;
                    this.Data.CFIFTHHOLDERUID = null;
                    this.Data.CFIFTHHOLDERUIDSTATUS = "No";
                    this.Data.CFIFTHHOLDERMOBILE = null;
                    this.Data.CFIFTHHOLDERISDCODE = "No";
                    this.Data.CFIFTHHOLDEREMAIL = null;
                }
            }
        }

        /// <summary>
        /// Get ReasonCode From Server
        /// </summary>
        void MastersSrvClient_GetReasonCodeCompleted(object sender, GetReasonCodeCompletedEventArgs e)
        {
            // The callback comes back as the async user state. It runs only on success and after
            // ReasonCodeData is assigned, so it can read the list. The loading flag is cleared
            // whatever the outcome.
            Action vCallBack = (Action)e.UserState;

            if (e.Error != null)
            {
                CurrParent.ShowServiceError(e.Error);
            }
            else
            {

                ReasonCodeData = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                vCallBack();
            }
            CurrParent.IsLoading = false;
        }


        /// <summary>
        /// This result is held in a local list. The multiple-match branch shows it in the search
        /// panel; the ReasonCodeData field is left as it is.
        /// </summary>
        void MastersSrvClient_CheckReasonCodeCompleted(object sender, CheckReasonCodeCompletedEventArgs e)
        {
            List<HolderDetailSC> ReasonCodeData = null;

            if (e.Error != null)
            {
                CurrParent.ShowServiceError(e.Error);
            }
            else
            {
                ReasonCodeData = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);

                // No match (a null or empty list) marks the code invalid, locks the five name
                // fields and re-runs the reason-code editor's validation.
                if (ReasonCodeData == null || ReasonCodeData.Count == 0)
                {
                    IsValidReasonCode = false;
                    cboTitleNew.IsEnabled = false;
                    txtSuffixNew.IsEnabled = false;
                    txtFirstNameNew.IsEnabled = false;
                    txtMiddleNameNew.IsEnabled = false;
                    txtLastNameNew.IsEnabled = false;
                    bool valid = txtReasonCodeNew.DoValidate();
                }
                else if (ReasonCodeData.Count == 1)
                {
                    // Exactly one match fills both code and description from the server's row,
                    // marks the code valid, unlocks the names and re-runs validation.
                    this.Data.CFIFTHHOLDERREASONCODE = ReasonCodeData[0].CREASONCODE;
                    this.Data.CFIFTHHOLDERREASONDESCRIPTION = ReasonCodeData[0].CDESCRIPTION;
                    IsValidReasonCode = true;
                    cboTitleNew.IsEnabled = true;
                    txtSuffixNew.IsEnabled = true;
                    txtFirstNameNew.IsEnabled = true;
                    txtMiddleNameNew.IsEnabled = true;
                    txtLastNameNew.IsEnabled = true;
                    txtReasonCodeNew.DoValidate();
                }
                else
                {
                    //Multiple Records Return
                    // The narrowed list is shown in the search panel only. The cached list is
                    // left as it is.
                    CurrParent.SearchPanel.Initialize(ReasonCodeData, "fourthFifthnomineeStatusReasonCode");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            CurrParent.IsLoading = false;
        }

        void HelpersSrvClient_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            // Detaching first keeps handlers from piling up, since each request attaches the
            // handler again. The flag and cache are reset and loading is cleared before any
            // branch, so an error or an early return leaves none of them stale.
            svcHelpers.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            bool pinFullListRequested = isPinLoadedFifthHolder;
            isPinLoadedFifthHolder = false;
            mPinCodeFifthHolderDet = null;
            CurrParent.IsLoading = false;

            if (e.Error != null)
            {
                CurrParent.ShowServiceError(e.Error);
            }
            else
            {
                // A reply is handled as a lookup only when the bound pin is non-blank and no full
                // list was requested. Otherwise it is cached and shown as the full list.
                if (!string.IsNullOrWhiteSpace(this.Data.CFIFTHHOLDERPIN) && !pinFullListRequested)
                {
                    List<PinCodeSC> lst_pinCode = null;
                    lst_pinCode = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    // A null list sets the pin to "NA" and stops. Several rows also set "NA" but
                    // fall through to the single-row check, which then fails. An empty list
                    // changes nothing.
                    if (lst_pinCode == null)
                    {
                        CurrParent.ShowInformation("No Data Found.Add Owner Pincode Master In CDSL");
                        this.Data.CFIFTHHOLDERPIN = "NA";
                        return;
                    }
                    else if (lst_pinCode.Count() > 1)
                    {
                        CurrParent.ShowInformation("Multiple Records Found.Please Select Required Pincode.");
                        this.Data.CFIFTHHOLDERPIN = "NA";
                    }
                    if (lst_pinCode.Count() == 1)
                    {
                        // A single row without a state code (CSTATECODEINBO) is rejected with the
                        // state name. Otherwise it supplies pin, state name and district as the
                        // city.
                        if (string.IsNullOrWhiteSpace(lst_pinCode.FirstOrDefault().CSTATECODEINBO))
                        {
                            CurrParent.ShowInformation("Mapping of State : " + (lst_pinCode.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " Not Found.");
                            this.Data.CFIFTHHOLDERPIN = "NA";
                        }
                        else
                        {
                            this.Data.CFIFTHHOLDERPIN = lst_pinCode.FirstOrDefault().CPINCODE;
                            this.Data.CFIFTHHOLDERSTATE = lst_pinCode.FirstOrDefault().CSTATENAMEINBO;
                            this.Data.CFIFTHHOLDERCITY = lst_pinCode.FirstOrDefault().CDISTRICTNAME;
                        }

                    }
                }
                else
                {

                    // Full-list reply: the rows become the new cache and open in the search panel
                    // under "fourthFifthPin". A null list leaves the cache null, so the next
                    // search requests it again.
                    mPinCodeFifthHolderDet = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    if (mPinCodeFifthHolderDet == null)
                    {
                        CurrParent.ShowInformation("No Data Found.Add Nominee Pincode Master In CDSL");
                        return;
                    }
                    CurrParent.SearchPanel.Initialize(mPinCodeFifthHolderDet, "fourthFifthPin");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
        }

        void HelpersSrvClient_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            // Country counterpart of the pin reply handler. It detaches itself, captures and
            // clears the full-list flag, drops the cache and clears loading before branching.
            svcHelpers.GetCountryListCompleted -= new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
            bool countryFullListRequested = isCountryLoadedFifthHolder;
            isCountryLoadedFifthHolder = false;
            mcountryFifthHolderDet = null;
            CurrParent.IsLoading = false;

            if (e.Error != null)
            {
                CurrParent.ShowServiceError(e.Error);
            }
            else
            {
                // A lookup needs a non-blank bound country and no full-list request. For example,
                // looking up "indian" that returns one row named "INDIAN" copies that name and its
                // ISD code and locks state and city.
                if (!string.IsNullOrWhiteSpace(this.Data.CFIFTHHOLDERCOUNTRY) && !countryFullListRequested)
                {

                    List<CountrySC> lst_country = null;

                    lst_country = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                    if (lst_country == null)
                    {
                        CurrParent.ShowInformation("No Data Found.Add Nominee Country In CDSL");
                        this.Data.CFIFTHHOLDERCOUNTRY = "NA";
                        return;
                    }
                    else if (lst_country.Count() > 1)
                    {
                        CurrParent.ShowInformation("Multiple Records Found.Please Select Required Country.");
                        this.Data.CFIFTHHOLDERCOUNTRY = "NA";
                    }
                    if (lst_country.Count() == 1)
                    {
                        this.Data.CFIFTHHOLDERCOUNTRY = lst_country.FirstOrDefault().CCOUNTRYNAME;


                        // The ISD code is taken from the returned row whose trimmed, upper-cased
                        // name equals the stored name. Non-"INDIAN" countries get "NA" for city
                        // and state and have those fields unlocked.
                        if (this.Data.CFIFTHHOLDERCOUNTRY.Trim().ToUpper() != "INDIAN")
                        {
                            this.Data.CFIFTHHOLDERISDCODE = lst_country.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CFIFTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                            txtCorrStateNew.IsEnabled = true;
                            txtCorrCityNew.IsEnabled = true;
                            this.Data.CFIFTHHOLDERCITY = "NA";
                            this.Data.CFIFTHHOLDERSTATE = "NA";
                        }
                        else
                        {
                            this.Data.CFIFTHHOLDERISDCODE = lst_country.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CFIFTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                            txtCorrStateNew.IsEnabled = false;
                            txtCorrCityNew.IsEnabled = false;
                        }
                    }
                }
                else
                {


                    // Full-list reply: the rows become the cache and open under
                    // "fourthFifthCountry". A null list shows a message and leaves the cache
                    // empty.
                    mcountryFifthHolderDet = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                    if (mcountryFifthHolderDet == null)
                    {
                        CurrParent.ShowInformation("No Data Found.Add Nominee Country In CDSL");
                        return;
                    }
                    CurrParent.SearchPanel.Initialize(mcountryFifthHolderDet, "fourthFifthCountry");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
        }

        #endregion

        #endregion

        #region Dispose
        /// <summary>
        /// Aborts the masters client, removes its three handlers and drops the reference. For the
        /// helpers client it only removes the handlers; removing a handler that is not attached has
        /// no effect in C#.
        /// </summary>
        public void Dispose()
        {
            if (svcMasters != null)
            {
                svcMasters.Abort();
                svcMasters.GetReasonCodeCompleted -= new EventHandler<GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
                svcMasters.CheckReasonCodeCompleted -= new EventHandler<CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
                svcMasters.GetRevertDetailsCompleted -= new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
                svcMasters = null;
            }

            if (svcHelpers != null)
            {
                svcHelpers.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                svcHelpers.GetCountryListCompleted -= new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
            }
        }

        #endregion

        #region Interface

        /// <summary>
        /// IBaseControl members. This control returns an empty title and null for its CRUD control,
        /// back-stage control and default focus target, and IntializeCRUD does nothing.
        /// </summary>
        public string GetTitle()
        {
            return string.Empty;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return null;

            }
        }
        #endregion

        #region Excel Parameters For Back Stage Excel

        /// <summary>
        /// Supplies no Excel parameters for the back-stage export.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
