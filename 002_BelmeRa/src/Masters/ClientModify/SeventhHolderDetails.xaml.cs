/*
 * Edits the seventh holder's block of a client modification screen: reason code, name, address,
 * country, pin and contact fields bound to a SixthSeventhHolderSC. The editors are switched on and
 * off as the status and reason code change. Reason codes, countries and pin codes come from
 * asynchronous service calls, and their completion handlers either cache a full list for the
 * parent's shared search panel or resolve one typed value. Selections from that panel come back
 * through one handler that routes on an identity string. A revert checkbox reloads stored holder
 * details into the bound object. CurrParent must be set before the control loads, and Dispose
 * detaches the service handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for SeventhHolderDetails.xaml
    /// </summary>
    public partial class SeventhHolderDetails : BaseControl, IBaseControl
    {
        #region Copy Property
        /// <summary>
        /// Typed view of the DataContext; the as-cast yields null if the DataContext holds any
        /// other type, so every member that writes to Data assumes a SixthSeventhHolderSC was bound
        /// first.
        /// </summary>
        public SixthSeventhHolderSC Data
        {
            get { return this.DataContext as SixthSeventhHolderSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Owning screen; it supplies the shared search panel, the loading flag, the firm number
        /// and client BOID for service calls, and the parent's nominee details, so it must be
        /// assigned before the Loaded event and before any lookup runs.
        /// </summary>
        public ClModifyMain CurrParent { get; set; }

        /// <summary>
        /// Creates both service clients and attaches the three master-service completion handlers
        /// once for the control's lifetime; the helper-service handlers for country and pin are
        /// instead attached per request and detach themselves when they run.
        /// </summary>
        public SeventhHolderDetails()
        {
            InitializeComponent();

            ProxyServRef = ServiceFactory.GetMastersSrvClient();
            ProxyCommonRef = ServiceFactory.GetHelpersSrvClient();

            this.ProxyServRef.GetReasonCodeCompleted += new EventHandler<GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
            this.ProxyServRef.CheckReasonCodeCompleted += new EventHandler<CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
            this.ProxyServRef.GetRevertDetailsCompleted += new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);

            // Subscribing to the search panel is deferred to Loaded because CurrParent is not yet
            // assigned while the constructor runs.
            this.Loaded += SeventhHolderDetails_Loaded;
        }

        /// <summary>
        /// Replaces the bound object with a fresh, empty SixthSeventhHolderSC, so every field bound
        /// through the DataContext resets at once.
        /// </summary>
        public void ClearData()
        {
            this.Data = new SixthSeventhHolderSC();
        }

        /// <summary>
        /// Loads a list into the parent's search panel under the given identity; only the
        /// "ReasonCode" identity gets explicit column headers, and any other identity keeps the
        /// panel's own column names.
        /// </summary>
        private void ChangeSearchPanel(IList GridDataSource, string SearchIdentity)
        {
            CurrParent.SearchPanel.Initialize(GridDataSource, SearchIdentity);
            if (SearchIdentity == "ReasonCode")
            {
                CurrParent.SearchPanel.SetColumnNames("Reason Code", "Description");
            }
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Applies a reason-code row picked from the cached list: a null row changes nothing, and
        /// otherwise only the code is copied (not the description) and the five name editors are
        /// re-enabled.
        /// </summary>
        private void SetThirdAdvData(HolderDetailSC vData)
        {
            if (vData != null)
            {
                this.Data.CSEVENTHHOLDERREASONCODE = vData.CREASONCODE;
                cboSeventhHolderTitle.IsEnabled = true;
                txtSeventhHolderSuffix.IsEnabled = true;
                txtSeventhHolderFirstName.IsEnabled = true;
                txtSeventhHolderMiddleName.IsEnabled = true;
                txtSeventhHolderLastName.IsEnabled = true;
            }
        }

        #region VII Tab

        #region Validations

        #region Properties
        MastersSrvClient ProxyServRef;

        HelpersSrvClient ProxyCommonRef;

        /// <summary>
        /// Cache of every reason code, filled by MastersSrvClient_GetReasonCodeCompleted; null
        /// means not loaded yet, which makes ShowReasonCode fetch it and makes the validators fall
        /// back to a server check.
        /// </summary>
        public List<HolderDetailSC> ReasonCodeData = null;

        /// <summary>
        /// Country Data
        /// </summary>
        List<CountrySC> vCountryData = null;

        /// <summary>
        /// Save State Pin Data
        /// </summary>
        List<PinCodeSC> vPinData = null;

        /// <summary>
        /// Set only by MastersSrvClient_CheckReasonCodeCompleted: true when the server returns
        /// exactly one matching code, false when it returns none; a result with several matches
        /// leaves it unchanged.
        /// </summary>
        public bool IsValidReasonCode = false;

        /// <summary>
        /// Marks that the pending country request asks for the full list for the search panel; the
        /// completion handler reads and clears it to tell a full-list response from a single-value
        /// lookup.
        /// </summary>
        private bool IsTxtSeventhHolderCountryClicked = false;


        /// <summary>
        /// Same role as the country flag, for pin code requests: true means the pending response
        /// should be cached and shown in the search panel rather than treated as a lookup of the
        /// typed pin.
        /// </summary>
        private bool IsTxtSeventhHolderPinClicked = false;
        #endregion

        /// <summary>
        /// Starts loading all reason codes; the callback travels as the async user state and is
        /// invoked by the completion handler only when the call succeeds, after ReasonCodeData has
        /// been filled.
        /// </summary>
        public void GetReasonCode(Action vCallBack)
        {
            CurrParent.IsLoading = true;
            ProxyServRef.GetReasonCodeAsync(vCallBack);
        }

        /// <summary>
        /// Asks the server to resolve one typed reason code; no callback is passed, so
        /// MastersSrvClient_CheckReasonCodeCompleted decides alone what to do with zero, one or
        /// several matches.
        /// </summary>
        private void CheckReasonCode(string vReasonCode)
        {
            CurrParent.IsLoading = true;
            Model.Masters.HolderDetailSC Data1 = new Model.Masters.HolderDetailSC();
            Data1.CREASONCODE = vReasonCode;
            ProxyServRef.CheckReasonCodeAsync(Data1, null);
        }

        /// <summary>
        /// Opens the reason-code picker with the description column focused and the current code
        /// passed along; the typed text is not used for filtering.
        /// </summary>
        private void ShowReasonCode(string vText)
        {

            // On first use the list is fetched and the panel is opened inside the callback, so it
            // shows only after the data arrives; later calls reuse the cache without another
            // service call.
            if (ReasonCodeData == null)
            {
                GetReasonCode(() =>
                {

                    CurrParent.SearchPanel.FocussedFieldName = "CDESCRIPTION";
                    CurrParent.SearchPanel.Initialize(ReasonCodeData, "ReasonCode", Data.CSEVENTHHOLDERREASONCODE);
                    CurrParent.SearchPanel.ShowSearchPanel();
                });
            }
            else
            {
                CurrParent.SearchPanel.FocussedFieldName = "CDESCRIPTION";
                CurrParent.SearchPanel.Initialize(ReasonCodeData, "ReasonCode", this.Data.CSEVENTHHOLDERREASONCODE);
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Applies a holder status: the reason-code editor is editable only for status "S", while
        /// the title, suffix and three name editors follow the value flag.
        /// </summary>
        public void SetEnableStatus(bool value, string status)
        {

            if (status == "S")
            {
                txtReasonCodeNew.IsEnabled = true;
            }
            else
            {
                txtReasonCodeNew.IsEnabled = false;

            }
            cboSeventhHolderTitle.IsEnabled = value;
            txtSeventhHolderSuffix.IsEnabled = value;

            txtSeventhHolderFirstName.IsEnabled = value;
            txtSeventhHolderMiddleName.IsEnabled = value;
            txtSeventhHolderLastName.IsEnabled = value;
        }

        /// <summary>
        /// Used when the holder's fields are being deleted: the title, suffix and name editors are
        /// always disabled whatever the flag, and only the father/husband name, address, state,
        /// country, pin, UID, ward, PAN, mobile and email editors follow it.
        /// </summary>
        public void SetEnable(bool value)
        {
            cboSeventhHolderTitle.IsEnabled = false;
            txtSeventhHolderSuffix.IsEnabled = false;

            txtSeventhHolderFirstName.IsEnabled = false;
            txtSeventhHolderMiddleName.IsEnabled = false;
            txtSeventhHolderLastName.IsEnabled = false;


            txtSeventhHolderFatherNameOrHusbandName.IsEnabled = value;
            txtSeventhHolderAddress1.IsEnabled = value;

            txtSeventhHolderAddress2.IsEnabled = value;
            txtSeventhHolderAddress3.IsEnabled = value;

            txtSeventhHolderState.IsEnabled = value;
            TxtSeventhHolderCountry.IsEnabled = value;
            TxtSeventhHolderPin.IsEnabled = value;

            txtSeventhHolderUidNumber.IsEnabled = value;
            txtSeventhHolderWardCircle.IsEnabled = value;

            txtSeventhHolderPanNumberNew.IsEnabled = value;

            txtSeventhHolderMobileNo.IsEnabled = value;
            txtSeventhHolderEmail.IsEnabled = value;
        }

        /// <summary>
        /// Opens the country picker; the first call sets the full-list flag and requests every
        /// country for the firm with an empty filter, and later calls show the cached list
        /// directly.
        /// </summary>
        private void LoadCountryHelpList()
        {
            if (vCountryData == null)
            {
                IsTxtSeventhHolderCountryClicked = true;

                // The completion handler is attached here and removes itself when it runs, so each
                // request gets exactly one callback.
                this.ProxyCommonRef.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                this.ProxyCommonRef.GetCountryListAsync(this.CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(vCountryData, "txtSeventhHolderCountry");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Opens the pin picker; the first call sets the full-list flag and requests all pin codes
        /// with an empty filter, and later calls reuse vPinData.
        /// </summary>
        private void LoadPinCodeHelpList()
        {
            if (vPinData == null)
            {
                IsTxtSeventhHolderPinClicked = true;

                this.ProxyCommonRef.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                this.ProxyCommonRef.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(vPinData, "txtSeventhHolderPin");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Status Validate
        /// </summary>
        private void cboVIIStatusNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Acts only on leaving the editor or pressing Enter, and only for a non-blank status
            // coming from the editor named cboSeventhHolderStatusNew.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string Status = Convert.ToString(e.Value);

                    if ((sender as System.Windows.Controls.Control).Name == "cboSeventhHolderStatusNew")
                    {
                        // Deleting a seventh holder the parent has no stored name for: the name
                        // editors are enabled and the reason code is disabled (status is not "S"),
                        // and the method returns before the emptiness check below.
                        if (Status == "D")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD7NAME))
                            {
                                SetEnableStatus(true, Status);
                                return;
                            }

                        }

                        // Deleting an existing holder is accepted only once the listed name,
                        // address, location, contact and PAN editors are all blank; then the
                        // contact editors are locked through SetEnable(false), and otherwise the
                        // user is told to check the fields.
                        if (Status == null || Status == "D")
                        {
                            if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD7NAME))
                            {
                                if (string.IsNullOrWhiteSpace(txtSeventhHolderFirstName.Text) && string.IsNullOrWhiteSpace(txtSeventhHolderMiddleName.Text)
                                    && string.IsNullOrWhiteSpace(txtSeventhHolderLastName.Text) && string.IsNullOrWhiteSpace(txtSeventhHolderAddress1.Text)
                                    && string.IsNullOrWhiteSpace(txtSeventhHolderAddress2.Text) && string.IsNullOrWhiteSpace(txtSeventhHolderAddress3.Text)
                                    && string.IsNullOrWhiteSpace(TxtSeventhHolderCountry.Text) && string.IsNullOrWhiteSpace(TxtSeventhHolderPin.Text)
                                    && string.IsNullOrWhiteSpace(txtSeventhHolderState.Text) && string.IsNullOrWhiteSpace(txtSeventhHolderCity.Text)
                                    && string.IsNullOrWhiteSpace(txtSeventhHolderMobileNo.Text) && string.IsNullOrWhiteSpace(txtSeventhHolderEmail.Text)
                                    && string.IsNullOrWhiteSpace(txtSeventhHolderPanNumberNew.Text)
                                    )
                                {
                                    ShowInformation("Delete Fields.");
                                    SetEnable(false);
                                }
                                else
                                {
                                    ShowInformation("Please Check the fields.");
                                }
                            }
                        }

                        // Runs for every status that reaches this point, so the reason-code editor
                        // always ends up editable for "S" and locked for any other value.
                        if (Status == "S")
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


        private void SeventhHolderDetails_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The handler removes itself so that the search panel subscription below is added only
            // once, even if the control is loaded again.
            this.Loaded -= SeventhHolderDetails_Loaded;

            // The parent's search panel is shared, so this handler receives every selection and
            // filters by identity in SearchPanel_RowSearchedClicked.
            CurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        }

        private void TxtReasonCodeNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowReasonCode(e.Value);
        }

        /// <summary>
        /// Validate for Reason Code
        /// </summary>

        private void TxtReasonCodeNew_Validate(object sender, ValidationEventArgs e)
        {
            // On losing focus with a cached list and a non-blank value, the code is checked
            // locally and the method returns; a blank value or a missing cache falls through to a
            // server check instead.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
            {
                if (ReasonCodeData != null && e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                {
                    // An exact match applies the row and unlocks the name editors; no match locks
                    // them and reports the code as invalid.
                    if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        SetThirdAdvData(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                    }
                    else
                    {
                        cboSeventhHolderTitle.IsEnabled = false;
                        txtSeventhHolderSuffix.IsEnabled = false;
                        txtSeventhHolderFirstName.IsEnabled = false;
                        txtSeventhHolderMiddleName.IsEnabled = false;
                        txtSeventhHolderLastName.IsEnabled = false;

                        ShowInformation("Invalid Reason Code");
                    }
                    return;
                }

                // The server check runs only when the parent and its CRUD control exist; its
                // result arrives in MastersSrvClient_CheckReasonCodeCompleted.
                if (CurrParent != null && CurrParent.CurrCRUDControl != null)
                {
                    CheckReasonCode(Convert.ToString(e.Value));
                }
            }

            else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DontValidate)
            {
                // Programmatic value changes are checked against the cache only; with no cache
                // nothing happens and no service call is made.
                if (ReasonCodeData != null)
                {
                    if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        SetThirdAdvData(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                    }
                    else
                    {
                        cboSeventhHolderTitle.IsEnabled = false;
                        txtSeventhHolderSuffix.IsEnabled = false;
                        txtSeventhHolderFirstName.IsEnabled = false;
                        txtSeventhHolderMiddleName.IsEnabled = false;
                        txtSeventhHolderLastName.IsEnabled = false;

                        ShowInformation("Invalid Reason Code");
                    }
                }
            }
            else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
            {
                // While typing, the name editors stay locked until the text equals a cached code
                // exactly.
                if (e.Value != null)
                {
                    if (ReasonCodeData != null)
                    {
                        if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                        {
                            SetThirdAdvData(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        }
                        else
                        {
                            cboSeventhHolderTitle.IsEnabled = false;
                            txtSeventhHolderSuffix.IsEnabled = false;
                            txtSeventhHolderFirstName.IsEnabled = false;
                            txtSeventhHolderMiddleName.IsEnabled = false;
                            txtSeventhHolderLastName.IsEnabled = false;

                            // A partial entry is not reported: if the user has typed "1" and a
                            // code "12" exists, no message appears, but text that no code starts
                            // with shows "Invalid Reason Code" at once.
                            if (!ReasonCodeData.Any(vRc => Convert.ToString(vRc.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                                ShowInformation("Invalid Reason Code");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Routes a picked row by the identity the panel was initialized with, casting it to the
        /// row type that identity loads; a null selection leaves the data untouched.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            #region VII Tab

            // A picked reason code writes both the code and its description into the bound object.
            if (Convert.ToString(e.Identity) == "ReasonCode")
            {
                if (e.GridSelectedItem != null)
                {
                    HolderDetailSC vData = (HolderDetailSC)e.GridSelectedItem;
                    this.Data.CSEVENTHHOLDERREASONCODE = vData.CREASONCODE;
                    this.Data.CSEVENTHHOLDERREASONDESCRIPTION = vData.CDESCRIPTION;
                }
            }

            if (Convert.ToString(e.Identity) == "txtSeventhHolderCountry")
            {
                if (e.GridSelectedItem != null)
                {
                    CountrySC vData = (CountrySC)e.GridSelectedItem;
                    this.Data.CSEVENTHHOLDERCOUNTRY = vData.CCOUNTRYNAME;
                }
            }

            // A picked pin also fills state and city from the same row, keeping the three
            // consistent.
            if (Convert.ToString(e.Identity) == "txtSeventhHolderPin")
            {
                if (e.GridSelectedItem != null)
                {
                    PinCodeSC vData = (PinCodeSC)e.GridSelectedItem;
                    this.Data.CSEVENTHHOLDERPIN = vData.CPINCODE;
                    this.Data.CSEVENTHHOLDERSTATE = vData.CSTATENAMEINBO;
                    this.Data.CSEVENTHHOLDERCITY = vData.CDISTRICTNAME;
                }
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// A non-blank new value unlocks the title, suffix and name editors and a null value locks
        /// them; an empty or whitespace string leaves their state as it was.
        /// </summary>
        private void TxtReasonCodeNew_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
                {
                    cboSeventhHolderTitle.IsEnabled = true;
                    txtSeventhHolderSuffix.IsEnabled = true;
                    txtSeventhHolderFirstName.IsEnabled = true;
                    txtSeventhHolderMiddleName.IsEnabled = true;
                    txtSeventhHolderLastName.IsEnabled = true;
                }
            }
            else
            {
                cboSeventhHolderTitle.IsEnabled = false;
                txtSeventhHolderSuffix.IsEnabled = false;
                txtSeventhHolderFirstName.IsEnabled = false;
                txtSeventhHolderMiddleName.IsEnabled = false;
                txtSeventhHolderLastName.IsEnabled = false;
            }
        }

        private void TxtSeventhHolderCountry_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            LoadCountryHelpList();
        }

        /// <summary>
        /// Validate for Country along with City and State Header
        /// </summary>
        private void TxtSeventhHolderCountry_Validate(object sender, ValidationEventArgs e)
        {
            // Checks a non-blank country only on losing focus; with the full list cached the check
            // is local, and otherwise a single-value server lookup is started.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if (vCountryData != null)
                    {
                        // The match trims and upper-cases both sides, so " india" and "India" are
                        // the same country.
                        if (!vCountryData.Any(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Country in Seventh Row."; return;
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                            // Outside India, state and city are opened for free entry and both
                            // preset to "NA"; for India they are locked because they come from the
                            // pin lookup, and in both cases the ISD code is taken from the matched
                            // country.
                            if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                            {
                                this.Data.CSEVENTHHOLDERISDCODE = vCountryData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                txtSeventhHolderState.IsEnabled = true;
                                txtSeventhHolderCity.IsEnabled = true;
                                this.Data.CSEVENTHHOLDERCITY = this.Data.CSEVENTHHOLDERSTATE = "NA";
                            }
                            else
                            {
                                this.Data.CSEVENTHHOLDERISDCODE = vCountryData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                txtSeventhHolderState.IsEnabled = false;
                                txtSeventhHolderCity.IsEnabled = false;
                            }
                        }
                    }
                    else
                    {
                        // Without a cache the typed value is accepted for now; the full-list flag
                        // stays false, so the completion handler treats the response as a lookup
                        // of this value and may overwrite the country with "NA".
                        this.ProxyCommonRef.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                        this.ProxyCommonRef.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// The pin picker opens only when the bound country is India, compared after trimming and
        /// upper-casing, with a null country treated as empty.
        /// </summary>
        private void TxtSeventhHolderPin_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if ((this.Data.CSEVENTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
            {
                LoadPinCodeHelpList();
            }
        }

        private void TxtSeventhHolderPin_Validate(object sender, ValidationEventArgs e)
        {
            // Pin checks run only on losing focus, for a non-blank pin and an Indian address;
            // other countries accept any pin without a check.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if ((this.Data.CSEVENTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (vPinData != null)
                        {
                            // Exact matches are gathered first because one pin can map to several
                            // states, and the match count decides the outcome below.
                            List<PinCodeSC> PinData = vPinData.Where(c => c.CPINCODE == Convert.ToString(e.Value)).ToList();

                            if (PinData.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Invalid Pin";
                            }

                            // Several matches still pass validation, but the user is told to pick
                            // the state through the search option instead.
                            if (PinData.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;

                                CurrParent.ShowInformation("Pincode has many mapped states. Please choose from the search option.");
                            }

                            if (PinData.Count() == 1)
                            {
                                // A single match is accepted only if its state has a state code;
                                // otherwise the pin is rejected with the state's name in the
                                // message and state and city are not changed.
                                if (string.IsNullOrWhiteSpace(PinData.FirstOrDefault().CSTATECODEINBO))
                                {
                                    e.ErrorContent = "Your Selected State :'" + (PinData.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + "' is not linked with Boid Requisition Kit. Please Contact System Admin.";
                                    e.IsValid = false;
                                    return;
                                }
                                else
                                {
                                    this.Data.CSEVENTHHOLDERSTATE = PinData.FirstOrDefault().CSTATENAMEINBO;
                                    this.Data.CSEVENTHHOLDERCITY = PinData.FirstOrDefault().CDISTRICTNAME;
                                    e.IsValid = true;
                                    e.ErrorContent = null;
                                }
                            }
                        }
                        else
                        {
                            // With no cached list the pin is accepted for now and resolved by the
                            // server; HelpersSrvClient_GetPinCodelistCompleted then fills the
                            // address or sets the pin to "NA".
                            this.ProxyCommonRef.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                            this.ProxyCommonRef.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
            }
        }

        #region RevertChange
        /// <summary>
        /// Checking the box requests the stored "M" details and disables FrmRevertPanel; unchecking
        /// requests the "C" details and re-enables it, but only while the current form state is
        /// non-empty.
        /// </summary>
        private void ChkSeventhHolderRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    // vRevertStatus is set before the request because the completion handler reads
                    // it to decide what to copy.
                    vRevertStatus = "M";

                    MyControlManager.IsEnabled(this, "FrmRevertPanel", false);

                    // This sets the control's own IsLoading flag, not the parent's, and the revert
                    // completion handler clears the same flag.
                    IsLoading = true;
                    ProxyServRef.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "HOLDER", "M", null);
                }
            }


            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    if (!string.IsNullOrWhiteSpace(Extensions.GetCurrentFormState(CurrParent.CurrCRUDControl)))
                    {
                        vRevertStatus = "C";

                        MyControlManager.IsEnabled(this, "FrmRevertPanel", true);
                        ProxyServRef.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "HOLDER", "C", null);
                    }
                }
            }
        }

        /// <summary>
        /// Applies revert details into the bound object; the "M" and "C" branches copy the same
        /// title, name, address, location, PAN, UID, contact and ISD fields.
        /// </summary>
        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                // On failure the error is shown, and the bound revert status is reset to "C", only
                // when that status is "M"; other failures pass silently.
                if (this.Data.CSEVENTHHolderRevertStatus == "M")
                {
                    MyMessageHelperEx.ShowServiceError(this, e.Error);
                    this.Data.CSEVENTHHolderRevertStatus = "C";
                }
            }
            else
            {
                // The response is deserialized and its first SixthSeventhHolderSC source is taken;
                // null means there are no stored details for this holder.
                SixthSeventhHolderSC Data = Decompressor.DeSerialize(e.Result).GetSourceOfType<SixthSeventhHolderSC>(0);
                if (Data != null)
                {
                    if (vRevertStatus == "M")
                    {
                        this.Data.CSEVENTHHOLDERTITLE = Data.CSEVENTHHOLDERTITLE;
                        this.Data.CSEVENTHHOLDERSUFFIX = Data.CSEVENTHHOLDERSUFFIX;
                        this.Data.CSEVENTHHOLDERFIRSTNAME = Data.CSEVENTHHOLDERFIRSTNAME;
                        this.Data.CSEVENTHHOLDERMIDDLENAME = Data.CSEVENTHHOLDERMIDDLENAME;
                        this.Data.CSEVENTHHOLDERLASTNAME = Data.CSEVENTHHOLDERLASTNAME;
                        this.Data.CSEVENTHHOLDERFATHERHUSBANDNAME = Data.CSEVENTHHOLDERFATHERHUSBANDNAME;
                        this.Data.CSEVENTHHOLDERADD1 = Data.CSEVENTHHOLDERADD1;
                        this.Data.CSEVENTHHOLDERADD2 = Data.CSEVENTHHOLDERADD2;
                        this.Data.CSEVENTHHOLDERADD3 = Data.CSEVENTHHOLDERADD3;
                        this.Data.CSEVENTHHOLDERCITY = Data.CSEVENTHHOLDERCITY;
                        this.Data.CSEVENTHHOLDERSTATE = Data.CSEVENTHHOLDERSTATE;
                        this.Data.CSEVENTHHOLDERCOUNTRY = Data.CSEVENTHHOLDERCOUNTRY;
                        this.Data.CSEVENTHHOLDERPIN = Data.CSEVENTHHOLDERPIN;
                        this.Data.CSEVENTHHOLDERITPANNUMBER = Data.CSEVENTHHOLDERITPANNUMBER;
                        this.Data.CSEVENTHHOLDERITWARDDISTRICT = Data.CSEVENTHHOLDERITWARDDISTRICT;
                        this.Data.CSEVENTHHOLDERUID = Data.CSEVENTHHOLDERUID;
                        this.Data.CSEVENTHHOLDERUIDSTATUS = Data.CSEVENTHHOLDERUIDSTATUS;
                        this.Data.CSEVENTHHOLDERMOBILE = Data.CSEVENTHHOLDERMOBILE;
                        this.Data.CSEVENTHHOLDERISDCODE = Data.CSEVENTHHOLDERISDCODE;
                        this.Data.CSEVENTHHOLDEREMAIL = Data.CSEVENTHHOLDEREMAIL;
                    }
                    else if (vRevertStatus == "C")
                    {
                        this.Data.CSEVENTHHOLDERTITLE = Data.CSEVENTHHOLDERTITLE;
                        this.Data.CSEVENTHHOLDERSUFFIX = Data.CSEVENTHHOLDERSUFFIX;
                        this.Data.CSEVENTHHOLDERFIRSTNAME = Data.CSEVENTHHOLDERFIRSTNAME;
                        this.Data.CSEVENTHHOLDERMIDDLENAME = Data.CSEVENTHHOLDERMIDDLENAME;
                        this.Data.CSEVENTHHOLDERLASTNAME = Data.CSEVENTHHOLDERLASTNAME;
                        this.Data.CSEVENTHHOLDERFATHERHUSBANDNAME = Data.CSEVENTHHOLDERFATHERHUSBANDNAME;
                        this.Data.CSEVENTHHOLDERADD1 = Data.CSEVENTHHOLDERADD1;
                        this.Data.CSEVENTHHOLDERADD2 = Data.CSEVENTHHOLDERADD2;
                        this.Data.CSEVENTHHOLDERADD3 = Data.CSEVENTHHOLDERADD3;
                        this.Data.CSEVENTHHOLDERCITY = Data.CSEVENTHHOLDERCITY;
                        this.Data.CSEVENTHHOLDERSTATE = Data.CSEVENTHHOLDERSTATE;
                        this.Data.CSEVENTHHOLDERCOUNTRY = Data.CSEVENTHHOLDERCOUNTRY;
                        this.Data.CSEVENTHHOLDERPIN = Data.CSEVENTHHOLDERPIN;
                        this.Data.CSEVENTHHOLDERITPANNUMBER = Data.CSEVENTHHOLDERITPANNUMBER;
                        this.Data.CSEVENTHHOLDERITWARDDISTRICT = Data.CSEVENTHHOLDERITWARDDISTRICT;
                        this.Data.CSEVENTHHOLDERUID = Data.CSEVENTHHOLDERUID;
                        this.Data.CSEVENTHHOLDERUIDSTATUS = Data.CSEVENTHHOLDERUIDSTATUS;
                        this.Data.CSEVENTHHOLDERMOBILE = Data.CSEVENTHHOLDERMOBILE;
                        this.Data.CSEVENTHHOLDERISDCODE = Data.CSEVENTHHOLDERISDCODE;
                        this.Data.CSEVENTHHOLDEREMAIL = Data.CSEVENTHHOLDEREMAIL;

                    }
                }
                else
                {
                    // With no stored details the holder is marked "D" and every field is cleared,
                    // except the UID status, which becomes "N" rather than null.
                    this.Data.CSEVENTHHOLDERSTATUSFLAG = "D";
                    this.Data.CSEVENTHHOLDERTITLE = null;
                    this.Data.CSEVENTHHOLDERSUFFIX = null;
                    this.Data.CSEVENTHHOLDERFIRSTNAME = null;
                    this.Data.CSEVENTHHOLDERMIDDLENAME = null;
                    this.Data.CSEVENTHHOLDERLASTNAME = null;
                    this.Data.CSEVENTHHOLDERFATHERHUSBANDNAME = null;
                    this.Data.CSEVENTHHOLDERADD1 = null;
                    this.Data.CSEVENTHHOLDERADD2 = null;
                    this.Data.CSEVENTHHOLDERADD3 = null;
                    this.Data.CSEVENTHHOLDERCITY = null;
                    this.Data.CSEVENTHHOLDERSTATE = null;
                    this.Data.CSEVENTHHOLDERCOUNTRY = null;
                    this.Data.CSEVENTHHOLDERPIN = null;
                    this.Data.CSEVENTHHOLDERITPANNUMBER = null;
                    this.Data.CSEVENTHHOLDERITWARDDISTRICT = null;
                    this.Data.CSEVENTHHOLDERUID = null;
                    this.Data.CSEVENTHHOLDERUIDSTATUS = "N";
                    this.Data.CSEVENTHHOLDERMOBILE = null;
                    this.Data.CSEVENTHHOLDERISDCODE = null;
                    this.Data.CSEVENTHHOLDEREMAIL = null;
                }
            }
        }
        #endregion
        /// <summary>
        /// Completes GetReasonCode: the callback comes back from the user state, the list is
        /// cached, and the callback runs only on success, so a failed call shows the service error
        /// without opening the picker.
        /// </summary>
        private void MastersSrvClient_GetReasonCodeCompleted(object sender, GetReasonCodeCompletedEventArgs e)
        {
            Action completed = (Action)e.UserState;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                ReasonCodeData = Decompressor.DeSerialize<List<Model.Masters.HolderDetailSC>>(e.Result);
                completed();
            }

            // The parent's loading flag is cleared on both the success and the error path.
            CurrParent.IsLoading = false;
        }

        /// <summary>
        /// Which revert request is pending: "M" or "C", set in
        /// ChkSeventhHolderRevertDetails_EditValueChanged and read in
        /// MastersSrvClient_GetRevertDetailsCompleted.
        /// </summary>
        string vRevertStatus = string.Empty;



        /// <summary>
        /// Handles the server check of a typed reason code; the result list is not cached, and the
        /// editor's validation is run again after a clear zero or one match.
        /// </summary>
        private void MastersSrvClient_CheckReasonCodeCompleted(object sender, CheckReasonCodeCompletedEventArgs e)
        {
            List<HolderDetailSC> ReasonCodeLst = null;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                ReasonCodeLst = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                // No match locks the title, suffix and name editors and marks the code invalid.
                if (ReasonCodeLst == null || ReasonCodeLst.Count == 0)
                {
                    IsValidReasonCode = false;
                    cboSeventhHolderTitle.IsEnabled = false;
                    txtSeventhHolderSuffix.IsEnabled = false;

                    txtSeventhHolderFirstName.IsEnabled = false;
                    txtSeventhHolderMiddleName.IsEnabled = false;
                    txtSeventhHolderLastName.IsEnabled = false;
                    bool hasError = txtReasonCodeNew.DoValidate();
                }
                else if (ReasonCodeLst.Count == 1)
                {
                    // Exactly one match replaces the typed text with the server's code and
                    // description and unlocks the name editors.
                    this.Data.CSEVENTHHOLDERREASONCODE = ReasonCodeLst[0].CREASONCODE;
                    this.Data.CSEVENTHHOLDERREASONDESCRIPTION = ReasonCodeLst[0].CDESCRIPTION;
                    IsValidReasonCode = true;
                    cboSeventhHolderTitle.IsEnabled = true;
                    txtSeventhHolderSuffix.IsEnabled = true;

                    txtSeventhHolderFirstName.IsEnabled = true;
                    txtSeventhHolderMiddleName.IsEnabled = true;
                    txtSeventhHolderLastName.IsEnabled = true;
                    bool hasError = txtReasonCodeNew.DoValidate();
                }
                else
                {
                    // The narrowed list is shown in the search panel only. The cached list is
                    // left as it is.
                    CurrParent.SearchPanel.Initialize(ReasonCodeLst, "ReasonCode");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }

            // Cleared after every outcome, including the error path.
            CurrParent.IsLoading = false;
        }
        #region Events Related to Pin Code
        private void HelpersSrvClient_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            // The handler detaches itself first, so the next pin request must attach it again.
            this.ProxyCommonRef.GetPinCodelistCompleted -= HelpersSrvClient_GetPinCodelistCompleted;
            // The full-list flag is copied and cleared before anything else so that the next
            // request starts as a single-value lookup unless LoadPinCodeHelpList sets it again.
            bool pinFullListRequested = IsTxtSeventhHolderPinClicked;
            IsTxtSeventhHolderPinClicked = false;

            // The cache is dropped on every response, so after a single-value lookup it stays null
            // and the next validation asks the server again.
            vPinData = null;
            CurrParent.IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? res = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                // A non-blank bound pin with no full-list request means the response holds the
                // matches for that one pin.
                if (!string.IsNullOrWhiteSpace(this.Data.CSEVENTHHOLDERPIN) && pinFullListRequested == false)
                {
                    List<PinCodeSC> vData = null;

                    vData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    // No match sets the pin to "NA" and stops; several matches also set "NA" and
                    // leave state and city as they were.
                    if (vData == null || vData.Count() == 0)
                    {
                        CurrParent.ShowInformation("Invalid Pincode");
                        this.Data.CSEVENTHHOLDERPIN = "NA";
                        return;
                    }

                    if (vData.Count() > 1)
                    {
                        CurrParent.ShowInformation("Pincode has many mapped states. Please choose from the search option.");
                        this.Data.CSEVENTHHOLDERPIN = "NA";
                    }

                    // One match fills pin, state and city only when its state has a state code; a
                    // match without one turns the pin into "NA" after showing the state's name.
                    if (vData.Count() == 1)
                    {
                        if (string.IsNullOrWhiteSpace(vData.FirstOrDefault().CSTATECODEINBO))
                        {
                            CurrParent.ShowInformation("Your Selected State :'" + (vData.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + "' is not linked with Boid Requisition Kit. Please Contact System Admin.");
                            this.Data.CSEVENTHHOLDERPIN = "NA";
                        }
                        else
                        {
                            this.Data.CSEVENTHHOLDERPIN = vData.FirstOrDefault().CPINCODE;
                            this.Data.CSEVENTHHOLDERSTATE = vData.FirstOrDefault().CSTATENAMEINBO;
                            this.Data.CSEVENTHHOLDERCITY = vData.FirstOrDefault().CDISTRICTNAME;
                        }
                    }
                }
                else
                {
                    // A full-list response (or a blank pin) is cached and opened in the picker; a
                    // null result shows a message and leaves the cache null, so the next search
                    // asks again.
                    vPinData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    if (vPinData == null)
                    {
                        CurrParent.ShowInformation("Empty pin code helplist.");
                        return;
                    }

                    CurrParent.SearchPanel.Initialize(vPinData, "txtSeventhHolderPin");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
        }
        #endregion

        #region Events related to country
        private void HelpersSrvClient_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            // Detaches itself, copies and clears the full-list flag, and drops the cache, matching
            // the steps of the pin handler above.
            this.ProxyCommonRef.GetCountryListCompleted -= HelpersSrvClient_GetCountryListCompleted;
            bool countryFullListRequested = IsTxtSeventhHolderCountryClicked;
            IsTxtSeventhHolderCountryClicked = false;

            vCountryData = null;
            CurrParent.IsLoading = false;


            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                // A non-blank bound country without a full-list request is resolved from the
                // single-value response.
                if (!string.IsNullOrWhiteSpace(this.Data.CSEVENTHHOLDERCOUNTRY) && countryFullListRequested == false)
                {
                    List<CountrySC> vData = null;

                    vData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                    if (vData == null || vData.Count() == 0)
                    {
                        CurrParent.ShowInformation("Invalid Country in Seventh Row.");
                        this.Data.CSEVENTHHOLDERCOUNTRY = "NA";
                        return;
                    }

                    // No match, or more than one, replaces the country with "NA"; only a single
                    // match is written back, in the server's spelling.
                    if (vData.Count() > 1)
                    {
                        CurrParent.ShowInformation("Duplicate Countries Mapped");
                        this.Data.CSEVENTHHOLDERCOUNTRY = "NA";
                    }

                    if (vData.Count() == 1)
                    {
                        this.Data.CSEVENTHHOLDERCOUNTRY = vData.FirstOrDefault().CCOUNTRYNAME;

                        // Same rule as the local check: outside India state and city are opened
                        // and set to "NA", for India they are locked, and the ISD code comes from
                        // the matched row either way.
                        if (this.Data.CSEVENTHHOLDERCOUNTRY.Trim().ToUpper() != "INDIA")
                        {
                            this.Data.CSEVENTHHOLDERISDCODE = vData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CSEVENTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                            txtSeventhHolderState.IsEnabled = true;
                            txtSeventhHolderCity.IsEnabled = true;
                            this.Data.CSEVENTHHOLDERCITY = this.Data.CSEVENTHHOLDERSTATE = "NA";
                        }
                        else
                        {
                            this.Data.CSEVENTHHOLDERISDCODE = vData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CSEVENTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                            txtSeventhHolderState.IsEnabled = false;
                            txtSeventhHolderCity.IsEnabled = false;
                        }
                    }
                }
                else
                {
                    // A full-list response is cached for later local checks and shown in the
                    // picker; a null result shows a message and leaves the cache null.
                    vCountryData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                    if (vCountryData == null)
                    {
                        CurrParent.ShowInformation("Empty Contry List.");
                        return;
                    }

                    CurrParent.SearchPanel.Initialize(vCountryData, "txtSeventhHolderCountry");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
        }
        #endregion
        #endregion

        #region ComponentSpecific

        /// <summary>
        /// Detaches all five completion handlers; the pin and country handlers may already have
        /// removed themselves, and removing a delegate that is not attached changes nothing.
        /// </summary>
        public void Dispose()
        {
            this.ProxyServRef.GetReasonCodeCompleted -= MastersSrvClient_GetReasonCodeCompleted;
            this.ProxyServRef.CheckReasonCodeCompleted -= MastersSrvClient_CheckReasonCodeCompleted;
            this.ProxyServRef.GetRevertDetailsCompleted -= MastersSrvClient_GetRevertDetailsCompleted;


            this.ProxyCommonRef.GetPinCodelistCompleted -= HelpersSrvClient_GetPinCodelistCompleted;
            this.ProxyCommonRef.GetCountryListCompleted -= HelpersSrvClient_GetCountryListCompleted;
        }

        /// <summary>
        /// This control supplies no title, CRUD toolbar, backstage, default focus control or Excel
        /// parameters of its own; these members return an empty string or null, and IntializeCRUD
        /// does nothing.
        /// </summary>
        public string GetTitle()
        {
            return "";
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
        #endregion
    }
}
