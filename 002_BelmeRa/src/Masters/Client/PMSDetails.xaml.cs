/*
 * Backs a client-entry form section that holds the PMS holder's personal, PAN, contact and
 * correspondence-address fields, validating its editors and filling derived values into the bound
 * PMSDetailsSC. It relies on a ClientBase parent, set through CurrParent, for form state, the
 * selected product, the joint-holder section and a shared search panel, so that parent must be set
 * before any handler runs. Country and pin code lists come from a helpers service: validators and
 * search buttons either use a cached list or fire an async call, and the matching Completed
 * handler either resolves the single typed value into Data or caches the full list and opens the
 * search panel. Rows picked in that panel come back through SearchPane_RowSearchedClicked, keyed
 * by the identity string given when the panel was initialized. Mobile and email lost-focus events
 * ask the masters service for duplicates and show any result in the same panel, and
 * ReleaseResources tears down both clients and the editor handlers.
 */
using BelmeRa.Model.Masters.Client;
using System;using System.Collections.Generic;
using System.Linq;using System.Windows;using System.Windows.Controls;
using BelmeRa.DataControls;
using BelmeRa.MastersRef;
using Newtonsoft.Json;

using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Model;
using BelmeRa.HelpersRef;
using BelmeRa.Model.HelpList;
using System.ServiceModel;
using System.ComponentModel;
using Ionic.Zip;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

using DevExpress.Xpf.Editors;
using AppControls;

namespace BelmeRa.Masters.Client
{
    public partial class PMSDetails : UserControl
    {
        /// <summary>
        /// Masters service client, created in the constructor and used here only for the duplicate
        /// mobile and email check; its completed handler stays attached for the control's lifetime.
        /// </summary>
        MastersSrvClient _serviceClass;
        HelpersSrvClient Helpers; //For Country & Pin Codes
        /// <summary>
        /// Set when a search button asks for a full list; the Completed handlers read them to
        /// choose between caching the whole list for the search panel and resolving a single typed
        /// value.
        /// </summary>
        bool IsCountryCall, IsPinCall;

        /// <summary>
        /// Cached full lists from the helpers service. Null means not yet loaded, and the
        /// validators then fall back to a service lookup instead of checking locally.
        /// </summary>
        List<CountrySC> _countryListData;
        List<PinCodeSC> _pinListData;
        public PMSDetails()

        {
            InitializeComponent();
            // Returning here keeps the designer from creating service clients or subscribing to
            // their events.
            if (DesignerProperties.GetIsInDesignMode(this)) return;

            _serviceClass = ServiceFactory.GetMastersSrvClient();
            Helpers = ServiceFactory.GetHelpersSrvClient();

            // Subscribed once here, unlike the country and pin handlers, which are attached per
            // request and detach themselves when the call completes.
            _serviceClass.CheckDuplicateMobileNoAndEmailIDCompleted += _MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted;
            TxtPANVerificationCode.Validate += new ValidateEventHandler(cbPANVerificationCode_Validate);
        }        

        /// <summary>
        /// Yields null when the DataContext is not a PMSDetailsSC, and the handlers below read Data
        /// assuming it is set.
        /// </summary>
        public PMSDetailsSC Data { get { return this.DataContext as PMSDetailsSC; } set { this.DataContext = value; } }
        public List<CountrySC> CountryListData { get { return _countryListData; } set { _countryListData = value; } }
        public List<PinCodeSC> PinListData { get { return _pinListData; } set { _pinListData = value; } }
        ClientBase _currParent;
        public ClientBase CurrParent 
        { 
            get { return _currParent; } 
            set 
            { 
                // The setter dereferences the new value, so assigning null throws; assigning twice
                // adds a second subscription and a picked row is then handled twice.
                _currParent = value;
                //UI_SearchEdits need to use SearchPanel's Handlers, so subscribes it here.
                _currParent.SearchPanel.RowSearchedClicked += SearchPane_RowSearchedClicked;
            }
        }

        /// <summary>
        /// Serves the country search button. With a cached list it opens the panel at once;
        /// otherwise it requests the full list with an empty name filter, and the completed
        /// handler, seeing IsCountryCall, caches the result and opens the panel.
        /// </summary>
        void GetCountryList()
        {
            if (_countryListData == null)
            {
                IsCountryCall = true;
                Helpers.GetCountryListCompleted += Helpers_GetCountryListCompleted;
                Helpers.GetCountryListAsync(_currParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                _currParent.SearchPanel.Initialize(CountryListData, "CountrySC");
                _currParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Same pattern as GetCountryList for pin codes, passing an empty pin filter to get the
        /// full list.
        /// </summary>
        void GetPinCodeList()
        {
            if (_pinListData == null)
            {
                IsPinCall = true;
                Helpers.GetPinCodelistCompleted += Helpers_GetPinCodelistCompleted;
                Helpers.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                _currParent.SearchPanel.Initialize(PinListData, "PinCodeSC");
                _currParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Checks the PAN against a pattern chosen by the selected product's code and only warns
        /// through ShowInformation; it never marks the editor invalid. With no product selected, or
        /// a code outside the listed ones, nothing is checked. ProductType 1 forces the first
        /// branch whatever the product, and codes compare case-sensitively, so "p" and "P" differ.
        /// </summary>
        public void CheckPanType(string vPanNo, int ProductType = 0)
        {
            var _panregex = (Regex)null;

            var vProduct = (ProductSC)_currParent.leProduct.SelectedItem;

            if (vProduct == null)
                return;

            if (vProduct.CCUSTOMERPRODUCTNO == "S" || ProductType == 1)// Third Party
            {
                // The longer pattern is tried first; if it finds no match it is replaced by the
                // shorter one, which the final check then applies. The patterns have no anchors,
                // so IsMatch succeeds when a matching run appears anywhere in the value.
                _panregex = new Regex("[A-Z]{5}[0-9]{4}[A-Z]{5}[A-Z]{3}");
                if (!_panregex.IsMatch(vPanNo))
                    _panregex = new Regex("[A-Z]{5}[0-9]{4}[A-Z]{3}");
            }
            else if (vProduct.CCUSTOMERPRODUCTNO == "L")// NRI DIRECT
            {
                // For example "ABCDE1234F" matches five letters, four digits and one letter, and
                // so does the same run with extra characters before or after it.
                _panregex = new Regex("[A-Z]{5}[0-9]{4}[A-Z]{1}");
            }
            else if (vProduct.CCUSTOMERPRODUCTNO == "U")// NRI SECONDARY
            {
                // Needs a digit after the first and the second trailing letter, so "ABCDE1234A1B2"
                // matches while "ABCDE1234F" does not.
                _panregex = new Regex("[A-Z]{5}[0-9]{4}[A-Z][0-9][A-Z][0-9]");
            }
            else if (vProduct.CCUSTOMERPRODUCTNO == "p")
            {
                _panregex = new Regex("[A-Z]{5}[0-9]{4}[A-Z]{1}");
            }

            // A null pattern means no product branch applied, and the PAN passes without a
            // warning.
            if (_panregex != null)
                if (!_panregex.IsMatch(vPanNo))
                    _currParent.ShowInformation("Pan is not Valid for Selected Product Type");
        }

        #region Events
        private void cTxtPhone_Validate(object sender, ValidationEventArgs e)
        {
        }
        /// <summary>
        /// The length rule applies only when the parent holds a BO ID and the form is in edit or
        /// new state. An empty value always passes.
        /// </summary>
        private void TxtUID_Validate(object sender, ValidationEventArgs e)
        {
            // Without a parent, a record or a BO ID nothing is checked, so the UID is
            // unconstrained until a BO ID exists.
            if ((_currParent == null) || (_currParent.Data == null) || (_currParent.Data.CCLIENTBOID == null))
            {
                return;
            }

            // A 16-character BO ID exempts the UID from the length rule.
            if (_currParent.Data.CCLIENTBOID.Length == 16)
                return;

            if (e.Value != null)
            {
                if (_currParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || _currParent.itemOperations.CurrFormState == FormStates.AddingNew)
                {
                    if (!(string.IsNullOrWhiteSpace(Convert.ToString(e.Value))))
                    {
                        // Only the length is tested, so "123456789012" passes and "12345" fails
                        // with the message below.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "UID Should be 12 digits";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Also wired to middle, last and father name. The parts are joined with single spaces, as
        /// FirstHolder builds the client name, so "A", "B", "C" gives "A B C" and an empty middle
        /// name gives a double space. The holder checks rerun because they compare against the
        /// client name.
        /// </summary>
        private void cTxtPMSFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (_currParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || _currParent.itemOperations.CurrFormState == FormStates.AddingNew)
            {
                // Outside edit and new states a name change leaves the client name and the holder
                // checks untouched.
                _currParent.Data.CCLIENTNAME = string.Format("{0} {1} {2}", this.Data.CPMSFIRSTNAME, this.Data.CPMSMIDDLENAME, this.Data.CPMSLASTNAME);
                _currParent.mdlCLFGSHSJOINT.ValidateSSameAsFirstHolder();
                _currParent.mdlCLFGSHSJOINT.ValidateTSameAsFirstHolder();
            }
        }

        private void cTxtPANId_Validate(object sender, ValidationEventArgs e)
        {
            // An empty PAN passes with no check at all, including the product pattern check at the
            // end.
            var panno = Convert.ToString(e.Value);

            if (string.IsNullOrEmpty(panno))
                return;

            var isPanInvalid = false;

            // Verification is demanded only in edit or new states and only when the parent has a
            // back-office section, whose Pan1Verified flag is read here.
            if (_currParent.itemOperations != null)
                if (_currParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || _currParent.itemOperations.CurrFormState == FormStates.AddingNew)
                    if (_currParent.ucBackOfficeII != null)
                        if (!(string.IsNullOrWhiteSpace(Convert.ToString(e.Value))))
                            if (!_currParent.ucBackOfficeII.Pan1Verified)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Use Verify Button to verify PAN Number";
                                isPanInvalid = true;
                            }

            // isPanInvalid lets the first failure win: an unverified PAN reports only the
            // verification message even if it also equals a joint holder's PAN.
            if (!isPanInvalid && _currParent.mdlCLFGSHSJOINT.Data != null)
                if (_currParent.mdlCLFGSHSJOINT.Data.CSHITPANNUMBER == panno)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Same Pan entered for Second Holder";
                    e.Handled = true;
                    isPanInvalid = true;
                }

            if (!isPanInvalid && _currParent.mdlCLFGSHSJOINT.Data != null)
                if (_currParent.mdlCLFGSHSJOINT.Data.CTHITPANNUMBER == panno)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Same Pan entered for Third Holder";
                    e.Handled = true;
                }

            // Runs even after a failure above, so a product-pattern warning can pop up alongside
            // the editor error.
            CheckPanType(panno);
        }

        private void cbPANVerificationCode_Validate(object sender, ValidationEventArgs e)
        {
            // Values that are null, blank or longer than three characters return before the
            // conversion below.
            if (e.Value== null)
                return;
            if (string.IsNullOrWhiteSpace(e.Value.ToString()) || e.Value.ToString().Length > 3)
                return;
            var CfirstHolderpanvercode = Convert.ToInt32(e.Value);
        }

        private void cTxtPANId_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        private void cTxtCorrCountry_Validate(object sender, ValidationEventArgs e)
        {
            // Only updates raised while the value is changing are checked, and blank values pass.
            if (!(string.IsNullOrWhiteSpace(Convert.ToString(e.Value))))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (_countryListData != null)
                    {
                        // Names match case-insensitively: the list side is trimmed and upper-cased
                        // and the typed side upper-cased, so a typed "india" matches a stored
                        // "India ".
                        if (!(_countryListData.Any(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper())))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Country is Invalid";
                            return;
                        }
                        e.IsValid = true;
                        e.ErrorContent = null;

                        // Outside India the ISD code is copied from the list for new records only,
                        // and state and city become editable and are cleared for manual entry. For
                        // India they are locked, because the pin validator fills them.
                        if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                        {
                            if (_currParent.itemOperations.CurrFormState == FormStates.AddingNew)
                                this.Data.CPMSISDCODE = _countryListData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()).FirstOrDefault().CISDCODE;
                            TxtCMSState.IsEnabled = true;
                            TxtCMSCity.IsEnabled = true;
                            this.Data.CPMSCITY = Helper.Constants.Empty;
                            this.Data.CPMSSTATE = Helper.Constants.Empty;
                        }
                        else
                        {
                            if (_currParent.itemOperations.CurrFormState == FormStates.AddingNew)
                                this.Data.CPMSISDCODE = _countryListData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()).FirstOrDefault().CISDCODE;
                            TxtCMSState.IsEnabled = false;
                            TxtCMSCity.IsEnabled = false;
                        }

                        // The pin is required only for India, matching the pin validator, which
                        // checks only Indian addresses.
                        if (Convert.ToString(e.Value).Trim().ToUpper() == "INDIA")
                        {
                            MyControlManager.SetIsRequired(cTxtCorrPin, true);
                        }
                        else MyControlManager.SetIsRequired(cTxtCorrPin, false);
                    }
                    else
                    {
                        // Call Service and Get List From It and fill it with CountryListData
                        Helpers.GetCountryListCompleted += Helpers_GetCountryListCompleted;
                        // With no cached list the typed name goes to the service and the value is
                        // accepted for now; Helpers_GetCountryListCompleted later keeps, replaces
                        // or clears CPMSCOUNTRY depending on how many countries come back.
                        Helpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);

                        e.IsValid = true;
                        e.ErrorContent = null;

                        return;
                    }
                }
            }
        }

       
        private void cTxtCorrPin_Validate(object sender, ValidationEventArgs e)
        {
            if (!(string.IsNullOrWhiteSpace(Convert.ToString(e.Value))))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    // Pin checks apply only when the country is India; a null country counts as
                    // not India.
                    if ((this.Data.CPMSCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (_pinListData != null)
                        {
                            // Matches the pin code by exact string, without trimming.
                            var lst = _pinListData.Where(c => c.CPINCODE == Convert.ToString(e.Value)).ToList();
                            if (lst == null)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Invalid Pin Code";
                                return;
                            }

                            if (lst.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Invalid Pin Code";
                                return;
                            }
                            // Several rows for one pin are accepted but not resolved; the user has
                            // to pick one from the search panel, which also fills the state code
                            // and sequence number.
                            if (lst.Count() > 1)
                            {
                                // Multiple Address is Possible for same Pin Code
                                // Now, Don't allow Multiple Entries, So pop it out. 
                                e.IsValid = true;
                                e.ErrorContent = null;
                                _currParent.ShowInformation("There are too many Pin Codes of this City\nPlease Select from Search");
                                return;
                            }
                            // A pin whose state has no back-office code is rejected, and the
                            // message names the unmapped state.
                            if (string.IsNullOrWhiteSpace(lst.FirstOrDefault().CSTATECODEINBO))
                            {
                                e.ErrorContent = "Please Map State Code for this State in System Config - State Code Map\r\n" + lst.FirstOrDefault().CSTATENAMEINBO?.Trim() + " is Not Mapped";
                                e.IsValid = false;
                                return;
                            }
                            // This path fills state and city only; CPMSSTATECODE and NPMSCSEQNO
                            // are set only by a search-panel pick.
                            this.Data.CPMSSTATE = lst.FirstOrDefault().CSTATENAMEINBO;
                            this.Data.CPMSCITY = lst.FirstOrDefault().CDISTRICTNAME;
                            e.IsValid = true;
                            e.ErrorContent = null;
                            return;
                        }
                        else
                        {
                            // A cache miss sends the typed pin to the service and accepts the
                            // value for now; the completed handler then fills state and city or
                            // clears the pin.
                            Helpers.GetPinCodelistCompleted += Helpers_GetPinCodelistCompleted;
                            Helpers.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                            return;
                        }
                    }
                }
            }
        }

        private void cTxtCorrCountry_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            GetCountryList();
        }

        private void cTxtCorrPin_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            // The pin search opens only for India; for other countries the button does nothing.
            if (this.Data.CPMSCOUNTRY.Trim().ToUpper() == "INDIA")
            {
                GetPinCodeList();
            }
        }

        void SearchPane_RowSearchedClicked(object sender, AppControls.RowSearchedArgs e)
        {
            // Picks are ignored unless the parent's CRUD control is in edit or new state.
            if (CurrParent.GetCRUDControl().CurrFormState == FormStates.UpdatingPrevious || CurrParent.GetCRUDControl().CurrFormState == FormStates.AddingNew)
            {
                // Identity is the string passed to SearchPanel.Initialize, so it must equal
                // "CountrySC" or "PinCodeSC" exactly; any other identity changes nothing.
                switch ((string)e.Identity)
                {
                    case "CountrySC":
                        {
                            var country = (CountrySC)e.GridSelectedItem;
                            this.Data.CPMSCOUNTRY = country.CCOUNTRYNAME;
                            this.Data.CPMSCOUNTRYCODE = country.CCOUNTRYCODE;
                            break;
                        }
                    case "PinCodeSC":
                        {
                            var pincode = (PinCodeSC)e.GridSelectedItem;
                            this.Data.CPMSPINCODE = pincode.CPINCODE;
                            this.Data.CPMSSTATE = pincode.CSTATENAMEINBO;
                            this.Data.CPMSSTATECODE = pincode.CSTATECODEINBO;
                            this.Data.CPMSCITY = pincode.CDISTRICTNAME;
                            this.Data.NPMSCSEQNO = (double)pincode.NDCSEQNOINPIN;
                            break;
                        }
                }
            }
        }

        private void ddpDob_Validate(object sender, ValidationEventArgs e)
        {
            if (_currParent != null)
            {
                if (_currParent.CurrCRUDControl != null && _currParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious || _currParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
                {
                    // Delegates the date rules to MyValidationHelper.IsValidDate, which sets the
                    // result on the same event args.
                    AppControls.MyValidationHelper.IsValidDate(e);
                }
            }
        }

        private void cTxtPhone_LostFocus(object sender, RoutedEventArgs e)
        {
            // An empty mobile skips the call. The check is keyed by firm number and the parent's
            // internal reference number, and any result is shown in the search panel by the
            // completed handler.
            if (!(string.IsNullOrEmpty(this.Data.CPMSMOBILENO)))
                _serviceClass.CheckDuplicateMobileNoAndEmailIDAsync(CurrParent.Data.NFIRMNUMBER, Helper.Constants.MOBILE, this.Data.CPMSMOBILENO, CurrParent.Data.CDPINTERNALREFERENCENO);
        }

        private void PMSFirstHolderDetails_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void cTxtEmail_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same duplicate check as the phone, using the email kind constant and the email
            // address.
            if (!(string.IsNullOrEmpty(this.Data.CPMSEMAILADDRESS)))
                _serviceClass.CheckDuplicateMobileNoAndEmailIDAsync(CurrParent.Data.NFIRMNUMBER, Helper.Constants.EMAIL, this.Data.CPMSEMAILADDRESS, CurrParent.Data.CDPINTERNALREFERENCENO);
        }
        #endregion

        #region Service Returns
        private void Helpers_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            // The cache is cleared on every completion, so a typed-name lookup leaves no list
            // cached and the next search button press fetches the full list again.
            if (_countryListData != null)
                _countryListData = null;


            // Unsubscribed before the error check, so each request's subscription is removed even
            // when the call fails.
            Helpers.GetCountryListCompleted -= Helpers_GetCountryListCompleted;
            if (e.Error != null)
            {
                var ex = MyMessageHelperEx.ShowServiceError(_currParent, e.Error);
                return;
            }

            // Typed-name lookup: a null result clears the country; more than one row warns and
            // clears; exactly one replaces the typed text with the stored name and applies the
            // same India rules as the validator. An empty list leaves the value as typed.
            if (!(string.IsNullOrWhiteSpace(this.Data.CPMSCOUNTRY)) && !IsCountryCall)
            {
                var CountryData = new List<CountrySC>();
                CountryData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (CountryData == null)
                {
                    _currParent.ShowInformation("Invalid Country");
                    this.Data.CPMSCOUNTRY = Helper.Constants.Empty;
                    return;
                }
                if (CountryData.Count() > 1)
                {
                    _currParent.ShowInformation("Country number is too high");
                    this.Data.CPMSCOUNTRY = Helper.Constants.Empty;
                }
                if (CountryData.Count() == 1)
                {
                    this.Data.CPMSCOUNTRY = CountryData.FirstOrDefault().CCOUNTRYNAME;
                    if (this.Data.CPMSCOUNTRY.Trim().ToUpper() != "INDIA")
                    {
                        if (_currParent.itemOperations.CurrFormState == FormStates.AddingNew)
                            this.Data.CPMSISDCODE = CountryData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CPMSCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        TxtCMSCity.IsEnabled = true;
                        TxtCMSState.IsEnabled = true;
                        this.Data.CPMSCITY = Helper.Constants.Empty;
                        this.Data.CPMSSTATE = Helper.Constants.Empty;
                    }
                    else
                    {
                        if (_currParent.itemOperations.CurrFormState == FormStates.AddingNew)
                            this.Data.CPMSISDCODE = CountryData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CPMSCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        TxtCMSCity.IsEnabled = false;
                        TxtCMSState.IsEnabled = false;
                    }
                }
            }
            else
            {
                // Full-list request: the list is cached for later validation and searches, then
                // shown in the search panel.
                _countryListData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (_countryListData == null)
                {
                    _currParent.ShowInformation("Country List is not Loaded");
                    return;
                }

                _currParent.SearchPanel.Initialize(CountryListData, "CountrySC");
                _currParent.SearchPanel.ShowSearchPanel();
            }
        }

        private void Helpers_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            Helpers.GetPinCodelistCompleted -= Helpers_GetPinCodelistCompleted;
            // The pin cache is cleared on every completion, just like the country cache.
            _pinListData = null;
            if (e.Error != null)
            {
                var ex = MyMessageHelperEx.ShowServiceError(_currParent, e.Error);
                return;
            }
            if ((!(string.IsNullOrWhiteSpace(this.Data.CPMSPINCODE))) && !IsPinCall)
            {
                var PinData = new List<PinCodeSC>();
                PinData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (PinData == null)
                {
                    _currParent.ShowInformation("Invalid Pincode");
                    this.Data.CPMSPINCODE = Helper.Constants.Empty;
                    return;
                }
                // With several rows the pin is kept only if some row's district equals the current
                // city; for example, a city already set to one of the returned districts keeps the
                // pin, and any other city clears it.
                if (PinData.Count() > 1)
                {
                    _currParent.ShowInformation("More than 1 City/Pincode has found.");
                    var lst = PinData.Where(c => c.CDISTRICTNAME == this.Data.CPMSCITY).ToList();
                    if (lst.Count == 0 || lst == null)
                        this.Data.CPMSPINCODE = Helper.Constants.Empty;
                }
                if (PinData.Count() == 1)
                {
                    // A single row whose state has no back-office code clears the pin instead of
                    // filling the address.
                    if (string.IsNullOrWhiteSpace(PinData.FirstOrDefault().CSTATECODEINBO))
                    {
                        _currParent.ShowInformation("Please Map State Code for this State in System Config - State Code Map\r\n" + PinData.FirstOrDefault().CSTATENAMEINBO?.Trim() + " is Not Mapped");
                        this.Data.CPMSPINCODE = Helper.Constants.Empty;
                        return;
                    }

                    // Exactly one row overwrites pin, state and city with the stored values.
                    this.Data.CPMSPINCODE = PinData.FirstOrDefault().CPINCODE;
                    this.Data.CPMSSTATE = PinData.FirstOrDefault().CSTATENAMEINBO;
                    this.Data.CPMSCITY = PinData.FirstOrDefault().CDISTRICTNAME;
                }
            }
            else
            {
                // Full-list request: the result is cached and opened in the search panel, as in
                // the country handler.
                _pinListData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (_pinListData == null)
                {
                    _currParent.ShowInformation("Pincode List is not Loaded");
                    return;
                }

                _currParent.SearchPanel.Initialize(PinListData, "PinCodeSC");
                _currParent.SearchPanel.ShowSearchPanel();
            }
        }

        private void _MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted(object sender, CheckDuplicateMobileNoAndEmailIDCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var ex = MyMessageHelperEx.ShowServiceError(_currParent, e.Error);
                return;
            }
            // Whenever the service returns a result it is deserialized and opened in the shared
            // search panel without an identity string.
            if (e.Result != null)
            {
                var _output = Decompressor.DeSerialize<List<DuplicationMobileAndEmailIDSC>>(e.Result);
                _currParent.SearchPanel.Initialize(_output);
                _currParent.SearchPanel.ShowSearchPanel();
            }
        }
        #endregion

        /// <summary>
        /// Aborts both service clients and detaches their handlers, then detaches the editor
        /// handlers before nulling the editor fields, since a handler can no longer be removed once
        /// its field is null. Handlers that reach the nulled clients or editors would then
        /// dereference null, so the control is not meant to be used after this.
        /// </summary>
        internal void ReleaseResources()
        {
            if (_serviceClass != null)
            {
                _serviceClass.Abort();
                _serviceClass.CheckDuplicateMobileNoAndEmailIDCompleted -= _MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted;
                _serviceClass = null;
            }
            if (Helpers != null)
            {
                Helpers.Abort();
                Helpers.GetCountryListCompleted -= Helpers_GetCountryListCompleted;
                Helpers.GetPinCodelistCompleted -= Helpers_GetPinCodelistCompleted;
                Helpers = null;
            }

            cTxtPhone.Validate -= cTxtPhone_Validate;
            TxtUID.Validate -= TxtUID_Validate;
            cTxtPMSMiddleName.EditValueChanged -= cTxtPMSFirstName_EditValueChanged;
            cTxtPANId.Validate -= cTxtPANId_Validate;
            TxtPANVerificationCode.Validate -= cbPANVerificationCode_Validate;
            cTxtPANId.EditValueChanged -= cTxtPANId_EditValueChanged;
            cTxtCorrCountry.Validate -= cTxtCorrCountry_Validate;
            cTxtCorrPin.Validate -= cTxtCorrPin_Validate;
            cTxtCorrPin.SearchClicked -= cTxtCorrPin_SearchClicked;
            ddpDob.Validate -= ddpDob_Validate;
            cTxtPhone.LostFocus -= cTxtPhone_LostFocus;
            // Four editors share the same empty lost-focus handler, so each needs its own removal.
            cTxtMothersName.LostFocus -= PMSFirstHolderDetails_LostFocus;
            cTxtGender.LostFocus -= PMSFirstHolderDetails_LostFocus;
            cTxtMaritalStatus.LostFocus -= PMSFirstHolderDetails_LostFocus;
            cTxtNomineeName.LostFocus -= PMSFirstHolderDetails_LostFocus;
            cTxtEmail.LostFocus -= cTxtEmail_LostFocus;

            // Dropping the editor references lets those elements be collected once nothing else
            // holds them.
            cPMSDetailsGrp = null;
            TxtPANVerificationCode = null;
            cbTitle = null;
            cTxtPANId = null;
            PanValComm = null;
            cTxtGender = null;
            cTxtMaritalStatus = null;
            cTxtNomineeName = null;
            TxtCMSState = null;
            cTxtCorrCountry = null;
            cTxtCorrPin = null;
            TxtCMSCity = null;
            cTxtEmail = null;
            TxtFax = null;
            cTxtMothersName = null;
            cTxtPMSMiddleName = null;
            cTxtFatherName = null;
            cTxtPMSLastName = null;
            cTxtPhone = null;
            cTxtPMSFirstName = null;
            TxtBankAccountNO = null;
            cNationalIDDetails = null;
            LblCommDetailGrp = null;
            ddpDob = null;
            ActualName = null;
            TxtOccupationCode = null;
            TxtOtherDetails = null;
            TxtCMSAdd1 = null;
            TxtUID = null;
        }
    }
}
