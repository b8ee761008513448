/*
 * A WPF user control for viewing and editing the ninth holder's name, address and contact details
 * on the client-modify screen, bound to an EighthNinethHolderSC held in its DataContext. Reason
 * code, country and pin code lookups either read a cached list or call the masters or helpers
 * service. Each async reply lands in a completion handler that fills Data or opens the parent's
 * shared search panel, and a row picked there comes back through SearchPanel_RowSearchedClicked.
 * Validate and value-changed events lock or unlock the name and address editors by reason code and
 * status, and a revert checkbox loads stored details into Data. CurrParent must be set before the
 * control loads, because Loaded subscribes to its search panel and most paths go through it.
 */
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using System;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NinethHolderDetails.xaml
    /// </summary>
    public partial class NinethHolderDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// Masters service client used for the reason code list, single reason code checks and
        /// revert details; its three completion events are wired in the constructor.
        /// </summary>
        MastersSrvClient _MastersClient;
        /// <summary>
        /// Helpers service client used for the country and pin code lists, both for full lists and
        /// for checks of a single typed value.
        /// </summary>
        HelpersSrvClient _HelperClient;
        ComboBoxSource CRUDS;
        // The constants below are not in the source; each stands as its own name.
        const string TITLE_REASONCODE = nameof(TITLE_REASONCODE);
        const string TITLE_COUNTRY = nameof(TITLE_COUNTRY);
        const string TITLE_PIN = nameof(TITLE_PIN);
        const string ACTIVE = nameof(ACTIVE);
        const string ACTIVE1 = nameof(ACTIVE1);
        const string INDIA = nameof(INDIA);
        const string NA = nameof(NA);
        const string NULL = null;
        const string CONTAINER_BASECONTROL = nameof(CONTAINER_BASECONTROL);
        /// <summary>
        /// Cache of reason codes, null until the first GetReasonCode reply stores it. While it is
        /// null, reason code validation falls back to a server check instead of a local match.
        /// </summary>
        public List<HolderDetailSC> ReasonCodeData = null;
        /// <summary>
        /// Country cache, filled only by a full-list reply. Every country reply first sets it back
        /// to null, so a lookup reply or an error leaves it empty and the next search asks again.
        /// </summary>
        List<CountrySC> _CountryList = null;
        /// <summary>
        /// Pin code cache, with the same lifetime rules as _CountryList: filled only by a full-list
        /// reply and reset at the start of every pin reply.
        /// </summary>
        List<PinCodeSC> _PinCodeList = null;
        /// <summary>
        /// Set only by the CheckReasonCode reply: true for exactly one match, false for none. A
        /// reply with several matches leaves the previous value.
        /// </summary>
        public bool IsValidReasonCode = false;
        /// <summary>
        /// Holds REVERT_MODE or VIEW_EDIT_MODE from the revert checkbox and picks the copy branch
        /// in MastersSrvClient_GetRevertDetailsCompleted. It is empty until the checkbox first
        /// changes, and in that state a revert reply copies nothing.
        /// </summary>
        string _CurrentFormState = string.Empty;

        /// <summary>
        /// Marks the pending country request as the full-list request from the search button. The
        /// reply handler reads it and clears it to choose between opening the panel and checking
        /// one typed country.
        /// </summary>
        bool _ChkRevertCountry = false;
        /// <summary>
        /// Marks the pending pin code request as the full-list request. It works the same way as
        /// _ChkRevertCountry for the pin code reply handler.
        /// </summary>
        bool _ChkRevertPincode = false;
        private ClModifyMain _CurrParent;
        /// <summary>
        /// Attaches every service completion handler once per instance, so Dispose has to run to
        /// detach them. The Loaded hook waits for the parent's search panel.
        /// </summary>
        public NinethHolderDetails()
        {
            InitializeComponent();
            _MastersClient = ServiceFactory.GetMastersSrvClient();
            _HelperClient = ServiceFactory.GetHelpersSrvClient();
            _MastersClient.GetReasonCodeCompleted += new EventHandler<BelmeRa.MastersRef.GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
            _MastersClient.CheckReasonCodeCompleted += new EventHandler<CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
            _MastersClient.GetRevertDetailsCompleted += new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            // The helper handlers stay attached, like the masters ones, so each list reply runs
            // its handler once; Dispose removes them.
            _HelperClient.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
            _HelperClient.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            // Loaded runs after CurrParent has been set by the host, which the search panel
            // subscription in NinethHolderDetails_Loaded needs.
            this.Loaded += new RoutedEventHandler(NinethHolderDetails_Loaded);
        }

        /// <summary>
        /// Typed view of DataContext. It returns null when DataContext is unset or holds another
        /// type, and every handler that writes Data.* needs a bound EighthNinethHolderSC first.
        /// </summary>
        public EighthNinethHolderSC Data
        {
            get { return DataContext as EighthNinethHolderSC; }
            set { DataContext = value; }
        }
        public ClModifyMain CurrParent
        {
            get { return _CurrParent; }
            set { _CurrParent = value; }
        }
        #region Clear the Data
        /// <summary>
        /// Replaces the bound object with a fresh empty one. Bindings then show blank fields, while
        /// cached lists and enable states stay as they were.
        /// </summary>
        public void ClearData()
        {
            Data = new EighthNinethHolderSC();
        }
        #endregion

        /// <summary>
        /// Fills the parent's search panel with any list and shows it. Only the reason code title
        /// sets explicit column names; other titles keep the panel's own columns.
        /// </summary>
        private void ShowHelpList(System.Collections.IList pObject, string pTitle)
        {
            CurrParent.SearchPanel.Initialize(pObject, pTitle);
            if (pTitle == TITLE_REASONCODE)
            {
                CurrParent.SearchPanel.SetColumnNames(new string[] { "CREASONCODE", "CDESCRIPTION" });
            }
            CurrParent.SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// Applies the selected reason code and enables the holder fields
        /// </summary>
        private void GetReasonCodeDetails(BelmeRa.Model.Masters.HolderDetailSC pHolderDetail)
        {
            if (pHolderDetail != null)
            {
                Data.CNINETHHOLDERREASONCODE = pHolderDetail.CREASONCODE;
                cboTitleNew.IsEnabled = true;
                txtSuffixNew.IsEnabled = true;
                txtFirstNameNew.IsEnabled = true;
                txtMiddleNameNew.IsEnabled = true;
                txtLastNameNew.IsEnabled = true;
            }
        }
        /// <summary>
        ///  To get Reason code
        /// </summary>
        public void GetReasonCode(Action vCallBack)
        {
            CurrParent.IsLoading = true;
            _MastersClient.GetReasonCodeAsync(vCallBack);
        }

        /// <summary>
        /// Checks whether the reason code is valid
        /// </summary>
        private void CheckReasonCode(string pReasonCode)
        {
            CurrParent.IsLoading = true;
            BelmeRa.Model.Masters.HolderDetailSC rHolderDetail = new BelmeRa.Model.Masters.HolderDetailSC();
            rHolderDetail.CREASONCODE = pReasonCode;
            _MastersClient.CheckReasonCodeAsync(rHolderDetail);
        }

        /// <summary>
        /// On the first call the list is loaded and the panel opens inside the callback. Later
        /// calls reuse the cache. In both cases the panel's initial selection comes from
        /// Data.CNINETHHOLDERREASONCODE.
        /// </summary>
        private void ShowReasonCodeList(string pReasonCode)
        {
            if (ReasonCodeData == null)
            {
                // The callback runs after ReasonCodeData has been assigned, so it hands the
                // freshly loaded list to the panel.
                GetReasonCode(delegate
                {
                    CurrParent.SearchPanel.FocussedFieldName = Fields.FLD_CREASONCODE;
                    CurrParent.SearchPanel.Initialize(ReasonCodeData, TITLE_REASONCODE, Data.CNINETHHOLDERREASONCODE);
                    CurrParent.SearchPanel.ShowSearchPanel();
                });
                return;
            }
            CurrParent.SearchPanel.FocussedFieldName = Fields.FLD_CREASONCODE;
            CurrParent.SearchPanel.Initialize(ReasonCodeData, TITLE_REASONCODE, Data.CNINETHHOLDERREASONCODE);
            CurrParent.SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// The parent's search panel is shared, so this fires for every pick. Identity carries the
        /// title given to Initialize, and it decides which Data fields to fill. A null selection is
        /// ignored. Each cast expects the panel to have been filled with the list type that belongs
        /// to that title.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == TITLE_REASONCODE)
            {
                if (e.GridSelectedItem != null)
                {
                    BelmeRa.Model.Masters.HolderDetailSC rHolderDetail = (BelmeRa.Model.Masters.HolderDetailSC)e.GridSelectedItem;
                    Data.CNINETHHOLDERREASONCODE = rHolderDetail.CREASONCODE;
                    Data.CNINETHHOLDERREASONDESCRIPTION = rHolderDetail.CDESCRIPTION;
                }
            }
            // A country pick only sets the country name. The ISD code and the city and state
            // editor states are set on the validation and lookup paths.
            if (Convert.ToString(e.Identity) == TITLE_COUNTRY)
            {
                if (e.GridSelectedItem != null)
                {
                    BelmeRa.Model.HelpList.CountrySC rCountry = (BelmeRa.Model.HelpList.CountrySC)e.GridSelectedItem;
                    Data.CNINETHHOLDERCOUNTRY = rCountry.CCOUNTRYNAME;
                }
            }
            // A pin pick also fills state and city from the same row, matching what a successful
            // single-pin validation writes.
            if (Convert.ToString(e.Identity) == TITLE_PIN)
            {
                if (e.GridSelectedItem != null)
                {
                    BelmeRa.Model.HelpList.PinCodeSC rPinCode = (BelmeRa.Model.HelpList.PinCodeSC)e.GridSelectedItem;
                    Data.CNINETHHOLDERPIN = rPinCode.CPINCODE;
                    Data.CNINETHHOLDERSTATE = rPinCode.CSTATENAMEINBO;
                    Data.CNINETHHOLDERCITY = rPinCode.CDISTRICTNAME;
                }
            }
        }

        #region Manual set Enable status
        /// <summary>
        /// The reason code editor is enabled only when status equals ACTIVE. The value argument
        /// enables or disables the five name editors on its own.
        /// </summary>
        public void SetEnableStatus(bool value, string status)
        {
            if (status == ACTIVE)
            {
                cTxtReasonCodeNew.IsEnabled = true;
            }
            else
            {
                cTxtReasonCodeNew.IsEnabled = false;
            }

            cboTitleNew.IsEnabled = value;
            txtSuffixNew.IsEnabled = value;
            txtFirstNameNew.IsEnabled = value;
            txtMiddleNameNew.IsEnabled = value;
            txtLastNameNew.IsEnabled = value;
        }
        #endregion

        #region Manual set Enable status
        /// <summary>
        /// The five name editors are always locked here whatever the value. Value drives the father
        /// or husband name, address, country, pin, contact, UID, PAN and ward editors. The state
        /// editor is not touched.
        /// </summary>
        public void SetEnable(bool value)
        {
            cboTitleNew.IsEnabled = false;
            txtSuffixNew.IsEnabled = false;
            txtFirstNameNew.IsEnabled = false;
            txtMiddleNameNew.IsEnabled = false;
            txtLastNameNew.IsEnabled = false;
            txtFatherHusbandNameNew.IsEnabled = value;
            ctxtCorrAdd1New.IsEnabled = value;
            ctxtCorrAdd2New.IsEnabled = value;
            ctxtCorrAdd3New.IsEnabled = value;
            cTxtCorrCityNew.IsEnabled = value;
            cTxtCorrCountryNew.IsEnabled = value;
            cTxtCorrPinNew.IsEnabled = value;

            txtCorrMobileNew.IsEnabled = value;
            txtCorrEmailIdNew.IsEnabled = value;
            txtCorrUIDNo.IsEnabled = value;
            txtCorrPANNo.IsEnabled = value;
            txtCorrWardNo.IsEnabled = value;
        }
        #endregion

        /// <summary>
        /// Without a cache, the method sets the full-list flag and requests countries with an empty
        /// filter text, unlike the validate path, which sends the typed name. The reply handler
        /// then opens the panel. With a cache the panel opens at once.
        /// </summary>
        private void GetCountrylist()
        {
            if (_CountryList == null)
            {
                _ChkRevertCountry = true;
                _HelperClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, String.Empty, true);
                return;
            }
            CurrParent.SearchPanel.Initialize(_CountryList, TITLE_COUNTRY);
            CurrParent.SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// Same pattern as GetCountrylist: either a full-list request with an empty filter and the
        /// flag set, or an immediate panel from the cache.
        /// </summary>
        private void GetPinCodelist()
        {
            if (_PinCodeList == null)
            {
                _ChkRevertPincode = true;
                _HelperClient.GetPinCodelistAsync(string.Empty, true);
                return;
            }
            CurrParent.SearchPanel.Initialize(_PinCodeList, TITLE_PIN);
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        #region Validate Event Method
        /// <summary>
        /// Acts only on ValueChanging and DoValidate, and ignores a blank status. ACTIVE1 with no
        /// ninth-holder name in the parent's nominee details unlocks the name editors through
        /// SetEnableStatus and returns early.
        /// </summary>
        private void cboIXStatusNew_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.DoValidate)
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var rStatusFlag = Convert.ToString(e.Value);
                    if (rStatusFlag == ACTIVE1)
                    {
                        if (String.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD9NAME))
                        {
                            SetEnableStatus(true, rStatusFlag);
                            return;
                        }
                    }
                    // When the nominee details already hold a ninth-holder name, the thirteen
                    // name, address and contact editors are checked. If all are blank the user is
                    // told an address is mandatory and SetEnable(false) locks the editors;
                    // otherwise a different message is shown.
                    if (rStatusFlag == ACTIVE1 || rStatusFlag == null)
                    {
                        if (!String.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD9NAME))
                        {
                            if (string.IsNullOrWhiteSpace(txtFirstNameNew.Text) && string.IsNullOrWhiteSpace(txtMiddleNameNew.Text) && string.IsNullOrWhiteSpace(txtLastNameNew.Text) && string.IsNullOrWhiteSpace(ctxtCorrAdd1New.Text) && string.IsNullOrWhiteSpace(ctxtCorrAdd2New.Text) && string.IsNullOrWhiteSpace(ctxtCorrAdd3New.Text) && string.IsNullOrWhiteSpace(cTxtCorrCityNew.Text) && string.IsNullOrWhiteSpace(cTxtCorrStateNew.Text) && string.IsNullOrWhiteSpace(cTxtCorrCountryNew.Text) && string.IsNullOrWhiteSpace(cTxtCorrPinNew.Text) && string.IsNullOrWhiteSpace(txtCorrMobileNew.Text) && string.IsNullOrWhiteSpace(txtCorrEmailIdNew.Text) && string.IsNullOrWhiteSpace(txtCorrPANNo.Text))
                            {
                                ShowInformation("Mandatory if holder is Active. Please enter Correspondence Address.");
                                SetEnable(false);
                            }
                            else
                            {
                                ShowInformation("Address Info should blank if Status is Blank");
                            }
                        }
                    }
                    // Reached on every non-returning path. It leaves the reason code editor
                    // enabled only for ACTIVE.
                    if (rStatusFlag == ACTIVE)
                    {
                        cTxtReasonCodeNew.IsEnabled = true;
                    }
                    else
                    {
                        cTxtReasonCodeNew.IsEnabled = false;
                    }
                }
            }

        }

        /// <summary>
        /// The search button ignores the typed text for filtering and opens the full reason code
        /// list.
        /// </summary>
        private void TxtReasonCodeNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowReasonCodeList(e.Value);
        }
        /// <summary>
        /// Handles three update sources differently. ValueChanging checks the cache and can fall
        /// back to the server. TextInput checks only the cache. LostFocus accepts only an exact
        /// match.
        /// </summary>
        private void TxtReasonCodeNew_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                if (ReasonCodeData != null)
                {
                    if (e.Value != null)
                    {
                        if (!String.IsNullOrWhiteSpace(e.Value.ToString()))
                        {
                            // An exact, case-sensitive code match applies that row through
                            // GetReasonCodeDetails and stops here.
                            if (ReasonCodeData.Any(d => d.CREASONCODE == Convert.ToString(e.Value)))
                            {
                                GetReasonCodeDetails(ReasonCodeData.Where(d => d.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                                return;
                            }
                            else
                            {
                                cboTitleNew.IsEnabled = false;
                                txtSuffixNew.IsEnabled = false;
                                txtFirstNameNew.IsEnabled = false;
                                txtMiddleNameNew.IsEnabled = false;
                                txtLastNameNew.IsEnabled = false;
                                // The message stays quiet while the text is still a prefix of some
                                // code. For example, typing A while only AB exists locks the name
                                // editors without a message, and typing Z shows it.
                                if (!ReasonCodeData.Any(vRc => Convert.ToString(vRc.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                                    ShowInformation("Reason code does not exist");
                                return;
                            }
                        }
                    }
                }
                // Reached when there is no cache or the value is null or blank. The server check
                // runs only when the parent and its CRUD control exist.
                if (CurrParent != null && CurrParent.CurrCRUDControl != null)
                {
                    CheckReasonCode(Convert.ToString(e.Value));
                    return;
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.TextInput)
            {
                // Same cache check as ValueChanging, but without a null or blank guard and without
                // a server fallback, so nothing happens here while the cache is null.
                if (ReasonCodeData != null)
                {
                    if (ReasonCodeData.Any(d => d.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        GetReasonCodeDetails(ReasonCodeData.Where(d => d.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        return;
                    }
                    else
                    {
                        cboTitleNew.IsEnabled = false;
                        txtSuffixNew.IsEnabled = false;
                        txtFirstNameNew.IsEnabled = false;
                        txtMiddleNameNew.IsEnabled = false;
                        txtLastNameNew.IsEnabled = false;
                        if (!ReasonCodeData.Any(vRc => Convert.ToString(vRc.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                            ShowInformation("Reason code does not exist");
                        return;
                    }
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                // On leaving the editor a prefix no longer counts, so any value without an exact
                // match shows the message. A null value or a missing cache skips the check.
                if (e.Value != null && ReasonCodeData != null)
                {
                    if (ReasonCodeData.Any(d => d.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        GetReasonCodeDetails(ReasonCodeData.Where(d => d.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        return;
                    }
                    else
                    {
                        cboTitleNew.IsEnabled = false;
                        txtSuffixNew.IsEnabled = false;
                        txtFirstNameNew.IsEnabled = false;
                        txtMiddleNameNew.IsEnabled = false;
                        txtLastNameNew.IsEnabled = false;
                        ShowInformation("Reason code does not exist");
                        return;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Unsubscribing first makes the panel subscription happen once, even if the control is
        /// loaded again.
        /// </summary>
        private void NinethHolderDetails_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= new RoutedEventHandler(NinethHolderDetails_Loaded);
            CurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        }
        /// <summary>
        /// A non-blank new value unlocks the name editors and null locks them. A blank but non-null
        /// string leaves them as they were.
        /// </summary>
        private void TxtReasonCodeNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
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
        private void cTxtCorrCountryNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetCountrylist();
        }
        /// <summary>
        /// Acts only on ValueChanging with non-blank text. With a cache, the name is compared
        /// trimmed and upper-cased on both sides, so " india " matches a row named India.
        /// </summary>
        private void cTxtCorrCountryNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (_CountryList != null)
                    {
                        if (!_CountryList.Any(d => d.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please enter validcountry";
                            return;
                        }
                        e.IsValid = true; e.ErrorContent = null;

                        // The normalized name is compared with INDIA to pick the branch. Both
                        // branches take the ISD code from the first row with that normalized name.
                        string rCountryName = Convert.ToString(e.Value).Trim().ToUpper();
                        // Outside INDIA, city and state become free-text editors and are cleared.
                        // For INDIA they are locked, because the pin code lookup fills them.
                        if (rCountryName != INDIA)
                        {
                            Data.CNINETHHOLDERISDCODE = _CountryList.Where(ct => ct.CCOUNTRYNAME.Trim().ToUpper() == rCountryName).FirstOrDefault().CISDCODE;
                            cTxtCorrCityNew.IsEnabled = true;
                            cTxtCorrStateNew.IsEnabled = true;
                            Data.CNINETHHOLDERCITY = NULL;
                            Data.CNINETHHOLDERSTATE = NULL;
                        }
                        else
                        {
                            Data.CNINETHHOLDERISDCODE = _CountryList.Where(ct => ct.CCOUNTRYNAME.Trim().ToUpper() == rCountryName).FirstOrDefault().CISDCODE;
                            cTxtCorrCityNew.IsEnabled = false;
                            cTxtCorrStateNew.IsEnabled = false;
                        }

                        return;
                    }
                    else
                    {
                        // Without a cache the typed text goes to the server as a single lookup,
                        // because _ChkRevertCountry stays false. The value is accepted for now,
                        // and HelpersSrvClient_GetCountryListCompleted checks it and may clear
                        // Data.CNINETHHOLDERCOUNTRY.
                        _HelperClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);

                        e.IsValid = true; e.ErrorContent = null;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Pin codes can only be searched when the country, trimmed and upper-cased, equals INDIA.
        /// For any other country the button does nothing.
        /// </summary>
        private void cTxtCorrPinNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.Data.CNINETHHOLDERCOUNTRY) && this.Data.CNINETHHOLDERCOUNTRY.Trim().ToUpper() == INDIA)
            {
                GetPinCodelist();
            }
        }

        /// <summary>
        /// Checks a pin only on ValueChanging, with non-blank text and the country at INDIA. Rows
        /// are matched on the exact pin string.
        /// </summary>
        private void cTxtCorrPinNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (!string.IsNullOrWhiteSpace(this.Data.CNINETHHOLDERCOUNTRY) && this.Data.CNINETHHOLDERCOUNTRY.Trim().ToUpper() == INDIA)
                    {
                        if (_PinCodeList != null)
                        {
                            List<PinCodeSC> rPinCode = _PinCodeList.Where(p => p.CPINCODE == Convert.ToString(e.Value)).ToList();
                            // Zero rows fails validation. Two or more rows are accepted with a
                            // message and leave state and city unchanged.
                            if (rPinCode.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Please enter valid city";
                                return;
                            }

                            if (rPinCode.Count() > 1)
                            {
                                e.IsValid = true; e.ErrorContent = null;
                                CurrParent.ShowInformation("You have entered an invalid postal code for the selected city");

                                return;
                            }
                            // One row with a blank state code fails validation with a message that
                            // includes the row's state name. Otherwise its state and district fill
                            // Data.
                            if (string.IsNullOrWhiteSpace(rPinCode.FirstOrDefault().CSTATECODEINBO))
                            {
                                e.ErrorContent = "You have entered an invalid postal code for the selected city" + (rPinCode.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + ".Please select pincode";
                                e.IsValid = false; return;

                            }

                            Data.CNINETHHOLDERSTATE = rPinCode.FirstOrDefault().CSTATENAMEINBO;
                            Data.CNINETHHOLDERCITY = rPinCode.FirstOrDefault().CDISTRICTNAME;
                            e.IsValid = true; e.ErrorContent = null;
                            return;
                        }
                        else
                        {
                            // Without a cache the pin goes to the server as a single lookup and is
                            // accepted for now. The reply handler validates it and may clear
                            // Data.CNINETHHOLDERPIN.
                            _HelperClient.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true; e.ErrorContent = null;
                            return;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Checked switches to revert mode, disables the whole container and asks for the stored
        /// details. Unchecked reloads in view-edit mode, but only when the parent's CRUD control
        /// reports a non-blank form state. A null value does nothing.
        /// </summary>
        private void ChkNinethHolderRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    _CurrentFormState = ModelConstant.REVERT_MODE;
                    MyControlManager.IsEnabled(this, CONTAINER_BASECONTROL, false);
                    // This sets the control's own loading flag, which
                    // MastersSrvClient_GetRevertDetailsCompleted clears. The reason code and list
                    // calls use CurrParent.IsLoading instead.
                    IsLoading = true;
                    this._MastersClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, BaseFormType.CLIENTMODIFY, ModelConstant.REVERT_MODE);
                    return;
                }
            }
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    if (!string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
                    {
                        _CurrentFormState = ModelConstant.VIEW_EDIT_MODE;
                        MyControlManager.IsEnabled(this, CONTAINER_BASECONTROL, true);
                        this._MastersClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, BaseFormType.CLIENTMODIFY, ModelConstant.VIEW_EDIT_MODE);
                    }
                }
            }
        }
        /// <summary>
        /// A service error is shown only when Data's revert status is REVERT_MODE, and that status
        /// is then set back to VIEW_EDIT_MODE. In any other state the error is dropped without a
        /// message.
        /// </summary>
        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                if (this.Data.CNINETHHolderRevertStatus == ModelConstant.REVERT_MODE)
                {
                    MyMessageHelperEx.ShowServiceError(this, e.Error);
                    this.Data.CNINETHHolderRevertStatus = ModelConstant.VIEW_EDIT_MODE;
                }
            }
            else
            {
                EighthNinethHolderSC rEighthNinthHolder = Decompressor.DeSerialize(e.Result).GetSourceOfType<EighthNinethHolderSC>();
                if (rEighthNinthHolder != null)
                {
                    // Both mode branches copy the same twenty name, address, ID and contact
                    // fields. Reason code and status flag are never copied, and any other
                    // _CurrentFormState value copies nothing.
                    if (_CurrentFormState == ModelConstant.REVERT_MODE)
                    {
                        this.Data.CNINETHHOLDERTITLE = rEighthNinthHolder.CNINETHHOLDERTITLE;
                        this.Data.CNINETHHOLDERSUFFIX = rEighthNinthHolder.CNINETHHOLDERSUFFIX;
                        this.Data.CNINETHHOLDERFIRSTNAME = rEighthNinthHolder.CNINETHHOLDERFIRSTNAME;
                        this.Data.CNINETHHOLDERMIDDLENAME = rEighthNinthHolder.CNINETHHOLDERMIDDLENAME;
                        this.Data.CNINETHHOLDERLASTNAME = rEighthNinthHolder.CNINETHHOLDERLASTNAME;
                        this.Data.CNINETHHOLDERFATHERHUSBANDNAME = rEighthNinthHolder.CNINETHHOLDERFATHERHUSBANDNAME;
                        this.Data.CNINETHHOLDERADD1 = rEighthNinthHolder.CNINETHHOLDERADD1;
                        this.Data.CNINETHHOLDERADD2 = rEighthNinthHolder.CNINETHHOLDERADD2;
                        this.Data.CNINETHHOLDERADD3 = rEighthNinthHolder.CNINETHHOLDERADD3;
                        this.Data.CNINETHHOLDERCITY = rEighthNinthHolder.CNINETHHOLDERCITY;
                        this.Data.CNINETHHOLDERSTATE = rEighthNinthHolder.CNINETHHOLDERSTATE;
                        this.Data.CNINETHHOLDERCOUNTRY = rEighthNinthHolder.CNINETHHOLDERCOUNTRY;
                        this.Data.CNINETHHOLDERPIN = rEighthNinthHolder.CNINETHHOLDERPIN;
                        this.Data.CNINETHHOLDERITPANNUMBER = rEighthNinthHolder.CNINETHHOLDERITPANNUMBER;
                        this.Data.CNINETHHOLDERITWARDDISTRICT = rEighthNinthHolder.CNINETHHOLDERITWARDDISTRICT;
                        this.Data.CNINETHHOLDERUID = rEighthNinthHolder.CNINETHHOLDERUID;
                        this.Data.CNINETHHOLDERUIDSTATUS = rEighthNinthHolder.CNINETHHOLDERUIDSTATUS;
                        this.Data.CNINETHHOLDERMOBILE = rEighthNinthHolder.CNINETHHOLDERMOBILE;
                        this.Data.CNINETHHOLDERISDCODE = rEighthNinthHolder.CNINETHHOLDERISDCODE;
                        this.Data.CNINETHHOLDEREMAIL = rEighthNinthHolder.CNINETHHOLDEREMAIL;
                    }
                    else if (_CurrentFormState == ModelConstant.VIEW_EDIT_MODE)
                    {
                        this.Data.CNINETHHOLDERTITLE = rEighthNinthHolder.CNINETHHOLDERTITLE;
                        this.Data.CNINETHHOLDERSUFFIX = rEighthNinthHolder.CNINETHHOLDERSUFFIX;
                        this.Data.CNINETHHOLDERFIRSTNAME = rEighthNinthHolder.CNINETHHOLDERFIRSTNAME;
                        this.Data.CNINETHHOLDERMIDDLENAME = rEighthNinthHolder.CNINETHHOLDERMIDDLENAME;
                        this.Data.CNINETHHOLDERLASTNAME = rEighthNinthHolder.CNINETHHOLDERLASTNAME;
                        this.Data.CNINETHHOLDERFATHERHUSBANDNAME = rEighthNinthHolder.CNINETHHOLDERFATHERHUSBANDNAME;
                        this.Data.CNINETHHOLDERADD1 = rEighthNinthHolder.CNINETHHOLDERADD1;
                        this.Data.CNINETHHOLDERADD2 = rEighthNinthHolder.CNINETHHOLDERADD2;
                        this.Data.CNINETHHOLDERADD3 = rEighthNinthHolder.CNINETHHOLDERADD3;
                        this.Data.CNINETHHOLDERCITY = rEighthNinthHolder.CNINETHHOLDERCITY;
                        this.Data.CNINETHHOLDERSTATE = rEighthNinthHolder.CNINETHHOLDERSTATE;
                        this.Data.CNINETHHOLDERCOUNTRY = rEighthNinthHolder.CNINETHHOLDERCOUNTRY;
                        this.Data.CNINETHHOLDERPIN = rEighthNinthHolder.CNINETHHOLDERPIN;
                        this.Data.CNINETHHOLDERITPANNUMBER = rEighthNinthHolder.CNINETHHOLDERITPANNUMBER;
                        this.Data.CNINETHHOLDERITWARDDISTRICT = rEighthNinthHolder.CNINETHHOLDERITWARDDISTRICT;
                        this.Data.CNINETHHOLDERUID = rEighthNinthHolder.CNINETHHOLDERUID;
                        this.Data.CNINETHHOLDERUIDSTATUS = rEighthNinthHolder.CNINETHHOLDERUIDSTATUS;
                        this.Data.CNINETHHOLDERMOBILE = rEighthNinthHolder.CNINETHHOLDERMOBILE;
                        this.Data.CNINETHHOLDERISDCODE = rEighthNinthHolder.CNINETHHOLDERISDCODE;
                        this.Data.CNINETHHOLDEREMAIL = rEighthNinthHolder.CNINETHHOLDEREMAIL;
                    }
                }
                else
                {
                    // An empty reply resets the holder: status becomes ACTIVE1, all twenty fields
                    // are cleared, and UID status and ISD code are set to NA instead of null.
                    this.Data.CNINETHHOLDERSTATUSFLAG = ACTIVE1;
                    this.Data.CNINETHHOLDERTITLE = null;
                    this.Data.CNINETHHOLDERSUFFIX = null;
                    this.Data.CNINETHHOLDERFIRSTNAME = null;
                    this.Data.CNINETHHOLDERMIDDLENAME = null;
                    this.Data.CNINETHHOLDERLASTNAME = null;
                    this.Data.CNINETHHOLDERFATHERHUSBANDNAME = null;
                    this.Data.CNINETHHOLDERADD1 = null;
                    this.Data.CNINETHHOLDERADD2 = null;
                    this.Data.CNINETHHOLDERADD3 = null;
                    this.Data.CNINETHHOLDERCITY = null;
                    this.Data.CNINETHHOLDERSTATE = null;
                    this.Data.CNINETHHOLDERCOUNTRY = null;
                    this.Data.CNINETHHOLDERPIN = null;
                    this.Data.CNINETHHOLDERITPANNUMBER = null;
                    this.Data.CNINETHHOLDERITWARDDISTRICT = null;
                    this.Data.CNINETHHOLDERUID = null;
                    this.Data.CNINETHHOLDERUIDSTATUS = NA;
                    this.Data.CNINETHHOLDERMOBILE = null;
                    this.Data.CNINETHHOLDERISDCODE = NA;
                    this.Data.CNINETHHOLDEREMAIL = null;
                }
            }
        }
        #region Service Events
        /// <summary>
        /// The user state is cast back to the callback passed by GetReasonCode. On success the list
        /// is stored before the callback runs, so the callback sees it. The parent's loading flag
        /// is cleared on both outcomes.
        /// </summary>
        private void MastersSrvClient_GetReasonCodeCompleted(object sender, BelmeRa.MastersRef.GetReasonCodeCompletedEventArgs e)
        {
            var callBack = (Action)e.UserState;
            if (e.Error != null)
            {
                BelmeRa.Model.ExceptionType? reff = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                ReasonCodeData = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                callBack();
            }
            CurrParent.IsLoading = false;
        }
        /// <summary>
        /// An empty result locks the name fields. A single match is taken as the code with its
        /// description and unlocks them. Several matches open the panel, leaving ReasonCodeData as it is,
        /// so the user can pick one.
        /// </summary>
        private void MastersSrvClient_CheckReasonCodeCompleted(object sender, CheckReasonCodeCompletedEventArgs e)
        {
            // Clears the parent's loading flag on every path, including a service error, which
            // only shows a message and changes nothing else.
            List<HolderDetailSC> holderDetail = null;
            if (e.Error != null)
            {
                BelmeRa.Model.ExceptionType? reff = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                holderDetail = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                if (holderDetail == null || holderDetail.Count == 0)
                {
                    IsValidReasonCode = false;
                    cboTitleNew.IsEnabled = false;
                    txtSuffixNew.IsEnabled = false;
                    txtFirstNameNew.IsEnabled = false;
                    txtMiddleNameNew.IsEnabled = false;
                    txtLastNameNew.IsEnabled = false;
                    // DoValidate re-runs the editor's validation once the server answer has set
                    // the enable state.
                    cTxtReasonCodeNew.DoValidate();
                }
                else if (holderDetail.Count == 1)
                {
                    this.Data.CNINETHHOLDERREASONCODE = holderDetail[0].CREASONCODE;
                    this.Data.CNINETHHOLDERREASONDESCRIPTION = holderDetail[0].CDESCRIPTION;
                    IsValidReasonCode = true;
                    cboTitleNew.IsEnabled = true;
                    txtSuffixNew.IsEnabled = true;
                    txtFirstNameNew.IsEnabled = true;
                    txtMiddleNameNew.IsEnabled = true;
                    txtLastNameNew.IsEnabled = true;
                    cTxtReasonCodeNew.DoValidate();
                }
                else
                {
                    // The narrowed list is shown in the search panel only. The cached list is
                    // left as it is.
                    CurrParent.SearchPanel.Initialize(holderDetail, TITLE_REASONCODE);
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            CurrParent.IsLoading = false;
        }
        #endregion

        /// <summary>
        /// The full-list flag is read and cleared, the cache dropped and loading cleared before the
        /// error check. This way every reply, even a failed one, starts from a clean state.
        /// </summary>
        private void HelpersSrvClient_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            bool pinFullListRequested = _ChkRevertPincode;
            _ChkRevertPincode = false;
            _PinCodeList = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                BelmeRa.Model.ExceptionType? reff = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            // The lookup branch runs only when Data already holds a pin and the request was not a
            // full list. If the pin was cleared before a lookup reply arrives, the reply is
            // treated as a full list and opens the panel.
            if (!string.IsNullOrWhiteSpace(this.Data.CNINETHHOLDERPIN) && pinFullListRequested == false)
            {
                List<PinCodeSC> rPinCodesc = null;
                rPinCodesc = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);

                if (rPinCodesc == null)
                {
                    CurrParent.ShowInformation("Invalid Postal Code");
                    this.Data.CNINETHHOLDERPIN = NULL;
                    return;
                }
                // More than one row clears the pin and then falls past the single-row test. An
                // empty list changes nothing and keeps the typed pin.
                if (rPinCodesc.Count() > 1)
                {
                    CurrParent.ShowInformation("You have entered an invalid postal code for the selected city");
                    this.Data.CNINETHHOLDERPIN = NULL;
                }
                if (rPinCodesc.Count() == 1)
                {
                    if (string.IsNullOrWhiteSpace(rPinCodesc.FirstOrDefault().CSTATECODEINBO))
                    {
                        CurrParent.ShowInformation("You have entered an invalid postal code for the selected city" + (rPinCodesc.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + ".Please select pincode");
                        this.Data.CNINETHHOLDERPIN = NULL;
                        return;
                    }
                    // A single row with a state code fills pin, state and city in the same way as
                    // a pick from the search panel.
                    this.Data.CNINETHHOLDERPIN = rPinCodesc.FirstOrDefault().CPINCODE;
                    this.Data.CNINETHHOLDERSTATE = rPinCodesc.FirstOrDefault().CSTATENAMEINBO;
                    this.Data.CNINETHHOLDERCITY = rPinCodesc.FirstOrDefault().CDISTRICTNAME;
                    return;
                }
            }
            else
            {
                // A full list is cached only here, and later searches and validations reuse it
                // until the next pin reply resets it.
                _PinCodeList = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);

                if (_PinCodeList == null)
                {
                    CurrParent.ShowInformation("There is no postal code defined in the list of values,please define postal code in the list of value to proceed further");
                    return;
                }
                CurrParent.SearchPanel.Initialize(_PinCodeList, TITLE_PIN);
                CurrParent.SearchPanel.ShowSearchPanel();

            }
        }
        /// <summary>
        /// Follows the same pattern as HelpersSrvClient_GetPinCodelistCompleted: read and clear the
        /// flag, drop the cache, clear loading, then choose the lookup branch or the full-list
        /// branch.
        /// </summary>
        private void HelpersSrvClient_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            bool countryFullListRequested = _ChkRevertCountry;
            _ChkRevertCountry = false;
            _CountryList = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                BelmeRa.Model.ExceptionType? reff = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }

            // A lookup reply is judged against Data.CNINETHHOLDERCOUNTRY. A null reply clears the
            // country, two or more rows clear it after a message, and an empty list keeps it.
            if (!string.IsNullOrWhiteSpace(this.Data.CNINETHHOLDERCOUNTRY) && countryFullListRequested == false)
            {
                List<CountrySC> rCountrysc = null;
                rCountrysc = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (rCountrysc == null)
                {
                    CurrParent.ShowInformation("Invalid country");
                    this.Data.CNINETHHOLDERCOUNTRY = NULL;
                    return;
                }
                if (rCountrysc.Count() > 1)
                {
                    CurrParent.ShowInformation("You have entered an invalid country");
                    this.Data.CNINETHHOLDERCOUNTRY = NULL;
                }

                if (rCountrysc.Count() == 1)
                {
                    // The server's spelling of the name replaces the typed text before the INDIA
                    // test, which then sets the ISD code and city and state editing like the
                    // validate path.
                    this.Data.CNINETHHOLDERCOUNTRY = rCountrysc.FirstOrDefault().CCOUNTRYNAME;
                    if (this.Data.CNINETHHOLDERCOUNTRY.Trim().ToUpper() != INDIA)
                    {
                        this.Data.CNINETHHOLDERISDCODE = rCountrysc.Where(ct => ct.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CNINETHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        cTxtCorrCityNew.IsEnabled = true;
                        cTxtCorrStateNew.IsEnabled = true;
                        Data.CNINETHHOLDERCITY = NULL;
                        Data.CNINETHHOLDERSTATE = NULL;
                    }
                    else
                    {
                        this.Data.CNINETHHOLDERISDCODE = rCountrysc.Where(ct => ct.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CNINETHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        cTxtCorrCityNew.IsEnabled = false;
                        cTxtCorrStateNew.IsEnabled = false;
                    }
                    return;
                }
            }
            else
            {
                // A full list is cached and shown. A null list shows a message and leaves the
                // cache null, so the next search asks again.
                _CountryList = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (_CountryList == null)
                {
                    CurrParent.ShowInformation("There is no country defined in the list of values,please define country in the list of value to proceed further");
                    return;
                }

                CurrParent.SearchPanel.Initialize(_CountryList, TITLE_COUNTRY);
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        #region Dispose method
        /// <summary>
        /// Detaches every completion handler.
        /// </summary>
        public void Dispose()
        {
            // Removing a new delegate works because delegates compare equal when they have the
            // same target and method, so this undoes the constructor's subscription.
            _MastersClient.GetReasonCodeCompleted -= new EventHandler<BelmeRa.MastersRef.GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
            _MastersClient.CheckReasonCodeCompleted -= new EventHandler<CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
            _MastersClient.GetRevertDetailsCompleted -= new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            _HelperClient.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            _HelperClient.GetCountryListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
        }
        /// <summary>
        /// The IBaseControl members from here down return empty or null values. This control
        /// supplies no title, CRUD control, backstage, default focus target or Excel parameters,
        /// and it has no CRUD setup.
        /// </summary>
        public string GetTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns null, so callers get no CRUD operations object from this control.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// Left empty because this control does no CRUD setup of its own.
        /// </summary>
        public void IntializeCRUD()
        {
        }
        /// <summary>
        /// No backstage control is offered, so null is returned.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Null means the control names no editor to focus by default.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return null; }
        }

        /// <summary>
        /// Returns null, so no Excel export parameters come from this control.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
