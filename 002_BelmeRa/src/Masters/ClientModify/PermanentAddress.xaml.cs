/*
 * Edits the permanent address fields (the CP-prefixed properties) of a BackOfficeThirdSC bound as
 * this control's DataContext, inside a ClModifyMain parent. Country and, for India only, pin code
 * entries are checked against lists that come back asynchronously from the helper service. A
 * search button fetches or reuses the full list and shows it in the parent's search panel, and a
 * typed value is matched against the cached list or looked up by value. A checkbox copies the
 * first holder's address in and puts the earlier values back when cleared. A revert toggle asks
 * the masters service for revert details and copies the returned address over the current one.
 * CurrParent must be assigned before any search, validation or revert runs, because those paths
 * dereference it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Printing;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.ClientModify
{
    public partial class PermanentAddress : BaseControl, IBaseControl
    {
        /// <summary>
        /// Masters service proxy; its revert-details completion is subscribed once in the
        /// constructor and removed in Dispose.
        /// </summary>
        private MastersRef.MastersSrvClient _MastersProxy = null;
        /// <summary>
        /// Helper service proxy. Its country and pin completion handlers are attached per request
        /// and detach themselves when the response arrives.
        /// </summary>
        private HelpersRef.HelpersSrvClient _helperProxy = null;

        public PermanentAddress()
        {
            InitializeComponent();

            //********** Service Proxy **************************//
            _MastersProxy = ServiceFactory.GetMastersSrvClient();
            _helperProxy = ServiceFactory.GetHelpersSrvClient();
            // One handler serves both revert modes; it tells them apart by This_Form_State, which
            // must be set before each request.
            _MastersProxy.GetRevertDetailsCompleted += new EventHandler<MastersRef.GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
        }

        /// <summary>
        /// Typed view of DataContext; it yields null when the DataContext is not a
        /// BackOfficeThirdSC, which the checkbox handler guards against.
        /// </summary>
        public BackOfficeThirdSC Data
        {
            get { return DataContext as BackOfficeThirdSC; }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Cached full country list. Null means not loaded: each country response first resets it,
        /// and only the full-list branch fills it again.
        /// </summary>
        public List<CountrySC> CountryListData;
        /// <summary>
        /// Cached full pin code list, with the same reset and refill rule as the country cache.
        /// </summary>
        public List<PinCodeSC> pinListData;
        /// <summary>
        /// Set when a search button asked for the full list. The completion handler then takes the
        /// full-list branch instead of the typed-value lookup branch. The completion handlers clear
        /// these flags again.
        /// </summary>
        private bool m_CountryRequestedAlready = false;
        private bool m_PinRequestedAlready = false;
        /// <summary>
        /// Snapshot taken when the same-address box is checked. It is used once to restore the
        /// fields on uncheck, then dropped.
        /// </summary>
        private BackOfficeThirdSC PreviousData = null;
        /// <summary>
        /// "MANUAL" or "SYSTEM", set just before a revert request. While it is still empty, the
        /// revert handler leaves the address alone.
        /// </summary>
        private string This_Form_State = string.Empty;

        private ClModifyMain m_CurrParent;
        public ClModifyMain CurrParent
        {
            get { return m_CurrParent; }
            // Each assignment adds a subscription to the new parent's search panel, so selections
            // from that panel are routed into this control.
            set
            {
                m_CurrParent = value;
                this.m_CurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            }
        }

        /// <summary>
        /// Replaces the bound model with an empty one; the cached lists and the address snapshot
        /// are kept.
        /// </summary>
        public void ClearData()
        {
            Data = new BackOfficeThirdSC();
        }

        /// <summary>
        /// With no cache, sets the full-list flag and requests every country (empty filter); the
        /// completion handler then opens the panel. With a cache, opens the panel at once. The
        /// "GetCountryList" identity routes the chosen row back through
        /// SearchPanel_RowSearchedClicked.
        /// </summary>
        private void CallCountryList()
        {
            if (CountryListData == null)
            {
                m_CountryRequestedAlready = true;
                _helperProxy.GetCountryListCompleted += new EventHandler<HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                _helperProxy.GetCountryListAsync(this.CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(CountryListData, "GetCountryList");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Same pattern as CallCountryList, using the pin cache and the "PinCodeList" identity.
        /// </summary>
        private void CallPinCodeList()
        {
            if (pinListData == null)
            {
                m_PinRequestedAlready = true;
                _helperProxy.GetPinCodelistCompleted += new EventHandler<HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                _helperProxy.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(pinListData, "PinCodeList");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        private void ChkSameCorrespondenceAddress_Checked(object sender, RoutedEventArgs e)
        {
            if (sender == ChkSameCorrespondenceAddress)
            {
                // Nothing to copy into or restore when no model is bound.
                if (this.Data == null)
                    return;
                if (ChkSameCorrespondenceAddress.IsChecked.Value == true)
                {
                    // The snapshot must come before the overwrite so that unchecking can bring
                    // back what the user had typed.
                    PreviousData = this.Data.CreateCopy();

                    // Copies seven address fields from the first holder's model; the fax number is
                    // not part of the copy.
                    this.Data.CPCLIENTADDRESS1 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS1;
                    this.Data.CPCLIENTADDRESS2 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS2;
                    this.Data.CPCLIENTADDRESS3 = CurrParent.ucHolderOne.Data.CCLIENTADDRESS3;
                    this.Data.CPCLIENTCOUNTRY = CurrParent.ucHolderOne.Data.CCLIENTCOUNTRY;
                    this.Data.CPCLIENTCITY = CurrParent.ucHolderOne.Data.CCLIENTCITY;
                    this.Data.CPCLIENTSTATE = CurrParent.ucHolderOne.Data.CCLIENTSTATE;
                    this.Data.CPCLIENTPINCODE = CurrParent.ucHolderOne.Data.CCLIENTPINCODE;
                }
                else
                {
                    // Restores only when a snapshot exists, then clears it, so a second uncheck
                    // without a new check changes nothing.
                    if (PreviousData != null)
                    {
                        this.Data.CPCLIENTADDRESS1 = PreviousData.CPCLIENTADDRESS1;
                        this.Data.CPCLIENTADDRESS2 = PreviousData.CPCLIENTADDRESS2;
                        this.Data.CPCLIENTADDRESS3 = PreviousData.CPCLIENTADDRESS3;
                        this.Data.CPCLIENTCOUNTRY = PreviousData.CPCLIENTCOUNTRY;
                        this.Data.CPCLIENTCITY = PreviousData.CPCLIENTCITY;
                        this.Data.CPCLIENTSTATE = PreviousData.CPCLIENTSTATE;
                        this.Data.CPCLIENTPINCODE = PreviousData.CPCLIENTPINCODE;

                        PreviousData = null;
                    }
                }
            }
        }

        /// <summary>
        /// Checking the toggle sets MANUAL, disables the "TabControl_Details" area, shows loading
        /// and requests MANUAL revert details. Unchecking re-enables the area and requests SYSTEM
        /// details only when the parent CRUD form reports a non-blank state. A null value does
        /// nothing.
        /// </summary>
        private void ChkPermenantAddressRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    This_Form_State = "MANUAL";
                    MyControlManager.IsEnabled(this, "TabControl_Details", false);

                    IsLoading = true;
                    _MastersProxy.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "Permanent_Address",
                        "MANUAL", null);
                    return;
                }
            }

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {

                    // With a blank form state, unchecking neither re-enables the details area nor
                    // sends a request.
                    if (!string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
                    {
                        This_Form_State = "SYSTEM";
                        MyControlManager.IsEnabled(this, "TabControl_Details", true);
                        _MastersProxy.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "Permanent_Address",
                            "SYSTEM", null);
                    }
                }
            }
        }

        private void cTxtCorrCountryNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            CallCountryList();
        }

        /// <summary>
        /// Runs only for a non-blank value changed by editing. With a cached list, the value must
        /// match a country name after trimming and upper-casing. A match applies the India rule:
        /// India makes the pin required and locks state and city, while any other country unlocks
        /// them and blanks them. Without a cache, a lookup by the typed value is sent and the value
        /// is accepted until the response arrives.
        /// </summary>
        private void cTxtCorrCountryNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
                {
                    if (CountryListData != null)
                    {
                        if (!CountryListData.Any(C => C.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Country name doesn't exists.";
                            return;
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;


                            // For example, " india " becomes "INDIA" and takes the second branch,
                            // so the pin is required and state and city are locked.
                            if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                            {
                                MyControlManager.SetIsRequired(cTxtCorrPinNew, false);
                                cTxtCorrStateNew.IsEnabled = true;
                                cTxtCorrCityNew.IsEnabled = true;
                                // State and city are blanked on every validated non-India country,
                                // even when it is the same country as before.
                                Data.CPCLIENTCITY = "";
                                Data.CPCLIENTSTATE = "";
                            }
                            else if (Convert.ToString(e.Value).Trim().ToUpper() == "INDIA")
                            {
                                MyControlManager.SetIsRequired(cTxtCorrPinNew, true);
                                cTxtCorrStateNew.IsEnabled = false;
                                cTxtCorrCityNew.IsEnabled = false;
                            }
                        }
                    }
                    else
                    {
                        // The full-list flag stays false here, so the completion handler takes the
                        // lookup branch and reads Data.CPCLIENTCOUNTRY rather than the typed text.
                        _helperProxy.GetCountryListCompleted +=
                        new EventHandler<HelpersRef.GetCountryListCompletedEventArgs>(
                            HelpersSrvClient_GetCountryListCompleted);
                        _helperProxy.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        private void cTxtCorrPinNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Pin search is offered only when the bound country is India; for any other country,
            // the click does nothing.
            if ((Data.CPCLIENTCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
            {
                CallPinCodeList();
            }
        }

        /// <summary>
        /// Checks pins only when the country is India. With a cached list, the match is an exact
        /// string comparison, so "560001 " with a trailing space finds nothing. No row is invalid.
        /// Several rows are accepted with a prompt to choose from search, and state and city stay
        /// unfilled. One row with a blank state code is rejected. Otherwise state and city are
        /// filled from the row.
        /// </summary>
        private void cTxtCorrPinNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
                {
                    if ((Data.CPCLIENTCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (pinListData != null)
                        {
                            var lstResult = pinListData.Where(P => P.CPINCODE == Convert.ToString(e.Value)).ToList();

                            if (lstResult == null)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Pin code doesn't exists.";
                                return;
                            }
                            else
                            {
                                if (lstResult.Count() == 0)
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = "Pin code doesn't exists.";
                                    return;
                                }

                                if (lstResult.Count() > 1)
                                {
                                    e.IsValid = true;
                                    e.ErrorContent = null;
                                    CurrParent.ShowInformation("More than one pincode row exists. Kindly select value from search");
                                    return;
                                }

                                // A row without a state code counts as a pin code closed in its
                                // state; the state name is shown in the message.
                                if (string.IsNullOrWhiteSpace(lstResult.FirstOrDefault().CSTATECODEINBO))
                                {
                                    e.ErrorContent = "Selected pincode has closed in state : " + (lstResult.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + ". Kindly update valid pincode.";
                                    e.IsValid = false;
                                    return;
                                }

                                // The district name goes into the city field.
                                Data.CPCLIENTSTATE = lstResult.FirstOrDefault().CSTATENAMEINBO;
                                Data.CPCLIENTCITY = lstResult.FirstOrDefault().CDISTRICTNAME;
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }
                        }
                        else
                        {
                            // No cache yet: the lookup is by the typed pin, and the value is
                            // accepted until the completion handler resolves it.
                            _helperProxy.GetPinCodelistCompleted +=
                        new EventHandler<HelpersRef.GetPinCodelistCompletedEventArgs>(
                            HelpersSrvClient_GetPinCodelistCompleted);
                            _helperProxy.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Routes a search-panel selection by the identity string given to Initialize. A country
        /// row sets only the country name; a pin row sets pin, state name and district as city.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "GetCountryList")
            {
                if (e.GridSelectedItem != null)
                {
                    var selectedValue = (CountrySC)e.GridSelectedItem;
                    this.Data.CPCLIENTCOUNTRY = selectedValue.CCOUNTRYNAME;
                }
            }
            if (Convert.ToString(e.Identity) == "PinCodeList")
            {
                if (e.GridSelectedItem != null)
                {
                    var selectedValue = (PinCodeSC)e.GridSelectedItem;
                    this.Data.CPCLIENTPINCODE = selectedValue.CPINCODE;
                    this.Data.CPCLIENTSTATE = selectedValue.CSTATENAMEINBO;
                    this.Data.CPCLIENTCITY = selectedValue.CDISTRICTNAME;
                }
            }
        }

        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, MastersRef.GetRevertDetailsCompletedEventArgs e)
        {
            // Clears the loading flag set by the MANUAL request, whether or not the call failed.
            IsLoading = false;

            if (e.Error != null)
            {
                // Errors are shown only when the model's revert status is MANUAL, and that status
                // is then set back to SYSTEM. Other errors return silently.
                if (this.Data.CPerAddressDetailsRevertStatus == "MANUAL")
                {
                    ExceptionType? OriginalErrorType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                    this.Data.CPerAddressDetailsRevertStatus = "SYSTEM";
                }
                return;
            }

            // The result is decompressed and deserialized; a null source leaves the model
            // unchanged.
            BackOfficeThirdSC sourceDataContext = Decompressor.DeSerialize(e.Result).GetSourceOfType<BackOfficeThirdSC>();

            if (sourceDataContext != null)
            {
                // Either state copies the same eight fields, fax included. The details area's
                // enabled state is not changed here.
                if (This_Form_State == "MANUAL")
                {
                    this.Data.CPCLIENTADDRESS1 = sourceDataContext.CPCLIENTADDRESS1;
                    this.Data.CPCLIENTADDRESS2 = sourceDataContext.CPCLIENTADDRESS2;
                    this.Data.CPCLIENTADDRESS3 = sourceDataContext.CPCLIENTADDRESS3;
                    this.Data.CPCLIENTCITY = sourceDataContext.CPCLIENTCITY;
                    this.Data.CPCLIENTSTATE = sourceDataContext.CPCLIENTSTATE;
                    this.Data.CPCLIENTCOUNTRY = sourceDataContext.CPCLIENTCOUNTRY;
                    this.Data.CPCLIENTPINCODE = sourceDataContext.CPCLIENTPINCODE;
                    this.Data.CPCLIENTFAXNO = sourceDataContext.CPCLIENTFAXNO;
                }
                else if (This_Form_State == "SYSTEM")
                {
                    this.Data.CPCLIENTADDRESS1 = sourceDataContext.CPCLIENTADDRESS1;
                    this.Data.CPCLIENTADDRESS2 = sourceDataContext.CPCLIENTADDRESS2;
                    this.Data.CPCLIENTADDRESS3 = sourceDataContext.CPCLIENTADDRESS3;
                    this.Data.CPCLIENTCITY = sourceDataContext.CPCLIENTCITY;
                    this.Data.CPCLIENTSTATE = sourceDataContext.CPCLIENTSTATE;
                    this.Data.CPCLIENTCOUNTRY = sourceDataContext.CPCLIENTCOUNTRY;
                    this.Data.CPCLIENTPINCODE = sourceDataContext.CPCLIENTPINCODE;
                    this.Data.CPCLIENTFAXNO = sourceDataContext.CPCLIENTFAXNO;
                }
            }
        }

        private void HelpersSrvClient_GetPinCodelistCompleted(object sender, HelpersRef.GetPinCodelistCompletedEventArgs e)
        {
            // Detaching first means each subscription receives a single response.
            _helperProxy.GetPinCodelistCompleted -= HelpersSrvClient_GetPinCodelistCompleted;
            // The flag is read, then cleared, before any early return, so a failed full-list
            // request does not leave the next response on the full-list path.
            bool pinFullListRequested = m_PinRequestedAlready;
            m_PinRequestedAlready = false;
            // The cache is dropped on every response, including lookup replies, so after a lookup
            // the next validation goes to the service again.
            pinListData = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? OriginalErrorType = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error, null);
                return;
            }
            // A non-blank pin with the flag false takes the lookup branch: for example, a typed
            // "560001" is resolved to a single row. A search-button request takes the full-list
            // branch even when a pin is already set.
            if (!string.IsNullOrWhiteSpace(this.Data.CPCLIENTPINCODE) && pinFullListRequested == false)
            {
                List<PinCodeSC> ForeachPincode = null;
                ForeachPincode = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);

                if (ForeachPincode == null)
                {
                    CurrParent.ShowInformation("No pincode exists in database.");
                    this.Data.CPCLIENTPINCODE = "";
                    return;
                }
                else
                {
                    // Several matches blank the pin. An empty list matches neither count check, so
                    // the typed pin stays as it is and no message is shown.
                    if (ForeachPincode.Count() > 1)
                    {
                        CurrParent.ShowInformation("More than one pincode row exists. Kindly select value from search");
                        this.Data.CPCLIENTPINCODE = "";
                    }

                    if (ForeachPincode.Count() == 1)
                    {
                        if (string.IsNullOrWhiteSpace(ForeachPincode.FirstOrDefault().CSTATECODEINBO))
                        {
                            CurrParent.ShowInformation("Selected pincode has closed in state : " + (ForeachPincode.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + ". Kindly update valid pincode.");
                            this.Data.CPCLIENTPINCODE = "";
                            return;
                        }

                        // One open row replaces the pin with the stored value and fills state and
                        // city from it.
                        this.Data.CPCLIENTPINCODE = ForeachPincode.FirstOrDefault().CPINCODE;
                        this.Data.CPCLIENTSTATE = ForeachPincode.FirstOrDefault().CSTATENAMEINBO;
                        this.Data.CPCLIENTCITY = ForeachPincode.FirstOrDefault().CDISTRICTNAME;
                    }
                }
            }
            else
            {
                // The full list is cached for later validation and search, then shown in the
                // panel.
                pinListData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);

                if (pinListData == null)
                {
                    CurrParent.ShowInformation("No pincode exists in database.");
                    return;
                }
                CurrParent.SearchPanel.Initialize(pinListData, "PinCodeList");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        private void HelpersSrvClient_GetCountryListCompleted(object sender, HelpersRef.GetCountryListCompletedEventArgs e)
        {
            // Same self-detaching pattern as the pin handler, with the country flag and cache.
            _helperProxy.GetCountryListCompleted -= HelpersSrvClient_GetCountryListCompleted;
            bool countryFullListRequested = m_CountryRequestedAlready;
            m_CountryRequestedAlready = false;
            CountryListData = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? OriginalErrorType = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error, null);
                return;
            }
            if (!string.IsNullOrWhiteSpace(this.Data.CPCLIENTCOUNTRY) && countryFullListRequested == false)
            {
                List<CountrySC> ForeachCountry = null;
                ForeachCountry = Decompressor.DeSerialize<List<CountrySC>>(e.Result);

                if (ForeachCountry == null)
                {
                    CurrParent.ShowInformation("No Country name exists with entered value in database.");
                    this.Data.CPCLIENTCOUNTRY = "";
                    return;
                }
                else
                {
                    // Several matches blank the country. An empty list leaves the typed value
                    // unchanged without a message.
                    if (ForeachCountry.Count() > 1)
                    {
                        CurrParent.ShowInformation("More than one country name exists. Kindly select value from search");
                        this.Data.CPCLIENTCOUNTRY = "";
                    }

                    if (ForeachCountry.Count() == 1)
                    {
                        // The single match replaces the typed text with the stored spelling before
                        // the India rule is applied.
                        this.Data.CPCLIENTCOUNTRY = ForeachCountry.FirstOrDefault().CCOUNTRYNAME;

                        // Locks or unlocks state and city as validation does, but does not change
                        // whether the pin is required.
                        if (this.Data.CPCLIENTCOUNTRY.Trim().ToUpper() != "INDIA")
                        {
                            cTxtCorrStateNew.IsEnabled = true;
                            cTxtCorrCityNew.IsEnabled = true;
                            Data.CPCLIENTCITY = "";
                            Data.CPCLIENTSTATE = "";
                        }
                        else if (this.Data.CPCLIENTCOUNTRY.Trim().ToUpper() == "INDIA")
                        {
                            cTxtCorrStateNew.IsEnabled = false;
                            cTxtCorrCityNew.IsEnabled = false;
                        }
                    }
                }
            }
            else
            {
                // The full list is cached for later validation and search, then shown in the
                // panel.
                CountryListData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);

                if (CountryListData == null)
                {
                    CurrParent.ShowInformation("No Country exists in database.");
                    return;
                }

                CurrParent.SearchPanel.Initialize(CountryListData, "GetCountryList");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        public void Dispose()
        {
            // Removing a newly built delegate works because delegates for the same method on the
            // same instance compare equal. Removing a helper handler that is not attached has no
            // effect.
            _MastersProxy.GetRevertDetailsCompleted -= new EventHandler<MastersRef.GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            _helperProxy.GetPinCodelistCompleted -= HelpersSrvClient_GetPinCodelistCompleted;
            _helperProxy.GetCountryListCompleted -= HelpersSrvClient_GetCountryListCompleted;
        }

        /// <summary>
        /// These IBaseControl members supply no title, CRUD control, backstage or Excel parameters
        /// for this control.
        /// </summary>
        public string GetTitle()
        {
            return "";
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// Intentionally empty; the control has no CRUD setup of its own.
        /// </summary>
        public void IntializeCRUD()
        {
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// No default focus target; the parent decides focus.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters()
        {
            return null;
        }
    }
}
