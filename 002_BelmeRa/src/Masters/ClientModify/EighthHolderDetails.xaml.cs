/*
 * Edits the eighth holder's details of a client inside a ClModifyMain form. The form's data is
 * bound through an EighthNinethHolderSC set as the DataContext. Reason codes, countries and
 * pincodes are picked through the parent's shared search panel. Their lists come from two
 * asynchronous service clients, and each result is handled in this class's completed handlers.
 * Validation checks typed values against a cached list when one exists, and otherwise asks the
 * server, whose reply fills fields or opens the panel. A revert checkbox fetches stored holder
 * details and copies them into Data. CurrParent must be set before Loaded fires, and Dispose
 * detaches the service handlers.
 */
using AppControls;

using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for EighthHolderDetails.xaml
    /// </summary>
    public partial class EighthHolderDetails : BaseControl, IBaseControl
    {
        #region Declaration
        /// <summary>
        /// Service client for reason code lookups and revert details. Its three completed handlers
        /// are attached once, in the constructor.
        /// </summary>
        MastersRef.MastersSrvClient mMastersClient;       
        /// <summary>
        /// Service client for country and pincode lists. Its completed handlers are attached for
        /// each request and detached by the handler itself when the reply arrives.
        /// </summary>
        HelpersRef.HelpersSrvClient mHelpersClient;

        ComboBoxSource mComboboxSource;

        /// <summary>
        /// Cache of all reason codes, filled by MastersSrvClient_GetReasonCodeCompleted. While it
        /// is null, reason code validation falls back to a server check and the search button loads
        /// it first.
        /// </summary>
        public List<HolderDetailSC> ReasonCodeData;

        /// <summary>
        /// Cached full country list behind the search panel. Every country reply first resets it to
        /// null, and it is refilled only when the reply is shown as a full list.
        /// </summary>
        private List<CountrySC> findDataCountry = null;
        /// <summary>
        /// Cached full pincode list, reset and refilled under the same rule as the country cache.
        /// </summary>
        private List<PinCodeSC> findDatapinCode = null;

        /// <summary>
        /// Set by MastersSrvClient_CheckReasonCodeCompleted: true when the server returns exactly
        /// one match, false when it returns none. It keeps its old value when several codes match
        /// or the call fails.
        /// </summary>
        public bool IsValidReasonCode = false;

        /// <summary>
        /// Marks that the pending country request came from the search button and should be shown
        /// as a full list. The completion handler reads it and then clears it.
        /// </summary>
        private bool _iscountry = false;
        /// <summary>
        /// Marks that the pending pincode request came from the search button. It is read and
        /// cleared by HelpersSrvClient_GetPinCodelistCompleted.
        /// </summary>
        private bool _ispincode = false;
        #endregion

        #region Constructor
        /// <summary>
        /// The masters handlers live as long as the control and are removed in Dispose. Subscribing
        /// to the parent's search panel waits until Loaded, because CurrParent is assigned after
        /// construction.
        /// </summary>
        public EighthHolderDetails()
        {
            InitializeComponent();
            mMastersClient = ServiceFactory.GetMastersSrvClient();
            mHelpersClient = ServiceFactory.GetHelpersSrvClient();
            mMastersClient.GetReasonCodeCompleted += MastersSrvClient_GetReasonCodeCompleted;
            mMastersClient.CheckReasonCodeCompleted += MastersSrvClient_CheckReasonCodeCompleted;
            mMastersClient.GetRevertDetailsCompleted += MastersSrvClient_GetRevertDetailsCompleted;
            Loaded += EighthHolderDetails_Loaded;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Typed view of the DataContext. It returns null when the DataContext holds any other
        /// type, and setting it rebinds every editor to the new object.
        /// </summary>
        public EighthNinethHolderSC Data
        {
            get
            {
                return DataContext as EighthNinethHolderSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Either "HCurr" or "Curr", set by the revert checkbox before its request.
        /// MastersSrvClient_GetRevertDetailsCompleted reads it to decide whether to copy the
        /// returned details.
        /// </summary>
        string CurrentState = string.Empty;

        /// <summary>
        /// Owning form. It supplies the shared search panel, the loading flag, nominee details, the
        /// firm number and the client BO id, and must be set before Loaded or any search or
        /// validation runs.
        /// </summary>
        ClModifyMain currparent;
        public ClModifyMain CurrParent
        {
            get { return currparent; }
            set { currparent = value; }
        }
        #endregion

        #region Functionalities
        /// <summary>
        /// Replaces the bound object with a fresh instance, so every editor rebinds to empty
        /// values.
        /// </summary>
        public void ClearData()
        {
            Data = new EighthNinethHolderSC();
        }

        /// <summary>
        /// Loads a list into the shared search panel under an identity string. The same identity
        /// comes back in SearchPanel_RowSearchedClicked, which uses it to route the selection; for
        /// "ReasonDescription" only the code and description columns are shown.
        /// </summary>
        private void BackStageHolderDetailsCommand(IList _dataCollection, string _identity)
        {
            currparent.SearchPanel.Initialize(_dataCollection, _identity);
            if (_identity == "ReasonDescription")
            {
                currparent.SearchPanel.SetColumnNames(new string[] { "CREASONCODE", "CDESCRIPTION" });
            }
            currparent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Writes only the code into Data, not the description, and enables the five editors that
        /// depend on a reason code. A null item changes nothing.
        /// </summary>
        private void AssignHolderReasonCodeListData(HolderDetailSC selectedItem)
        {
            if (selectedItem != null)
            {
                Data.CEIGHTHHOLDERREASONCODE = selectedItem.CREASONCODE;
                cboEighthHolderdetailsReason.IsEnabled = true;
                txtEighthHolderdetailsAddr.IsEnabled = true;
                txtEighthHolderdetailsPinCode.IsEnabled = true;
                txtEighthHolderdetailsMobileNo.IsEnabled = true;
                txtEighthHolderdetailsEmail.IsEnabled = true;
            }
        }

        /// <summary>
        /// Turns on the parent's loading flag and passes vCallBack as the request's user state.
        /// MastersSrvClient_GetReasonCodeCompleted runs the callback after caching the list, and
        /// clears the flag.
        /// </summary>
        public void GetReasonCode(Action vCallBack)
        {
            currparent.IsLoading = true;
            mMastersClient.GetReasonCodeAsync(vCallBack);
        }
        /// <summary>
        /// Wraps the typed code in a HolderDetailSC and asks the server for matching reason codes.
        /// The reply is handled in MastersSrvClient_CheckReasonCodeCompleted, which also clears the
        /// loading flag.
        /// </summary>
        private void CheckReasonCode(string vReasonCode)
        {
            currparent.IsLoading = true;
            HolderDetailSC resetPwd = new HolderDetailSC();
            resetPwd.CREASONCODE = vReasonCode;
            mMastersClient.CheckReasonCodeAsync(resetPwd, null);
        }

        /// <summary>
        /// Opens the reason code search panel focused on the CREASONCODE column, with the current
        /// code preselected. On the first call the panel opens only after the list has been fetched
        /// and cached; later calls reuse the cache.
        /// </summary>
        private void GetReasonCode(string searchText)
        {
            if (ReasonCodeData == null)
            {
                this.GetReasonCode(() =>
                {
                    currparent.SearchPanel.FocussedFieldName = "CREASONCODE";
                    currparent.SearchPanel.Initialize(ReasonCodeData, "ReasonDescription", Data.CEIGHTHHOLDERREASONCODE);
                    currparent.SearchPanel.ShowSearchPanel();
                });
            }
            else
            {
                currparent.SearchPanel.FocussedFieldName = "CREASONCODE";
                currparent.SearchPanel.Initialize(ReasonCodeData, "ReasonDescription",Data.CEIGHTHHOLDERREASONCODE);
                currparent.SearchPanel.ShowSearchPanel();
            }

        }
        /// <summary>
        /// The city editor is enabled only for status "02"; every other status disables it. The
        /// reason, address, pincode, mobile and email editors all follow value.
        /// </summary>
        public void SetEnableStatus(bool value, string status)
        {
            if (status == "02")
            {
                txtEighthHolderdetailsCity.IsEnabled = true;
            }
            else
            {
                txtEighthHolderdetailsCity.IsEnabled = false;
            }
            cboEighthHolderdetailsReason.IsEnabled = value;
            txtEighthHolderdetailsAddr.IsEnabled = value;
            txtEighthHolderdetailsPinCode.IsEnabled = value;
            txtEighthHolderdetailsMobileNo.IsEnabled = value;
            txtEighthHolderdetailsEmail.IsEnabled = value;
        }
        /// <summary>
        /// The five reason-dependent editors are disabled whatever value is passed; only the name,
        /// identity and location editors follow value.
        /// </summary>
        public void SetEnable(bool value)
        {
            cboEighthHolderdetailsReason.IsEnabled = false;
            txtEighthHolderdetailsAddr.IsEnabled = false;
            txtEighthHolderdetailsPinCode.IsEnabled = false;
            txtEighthHolderdetailsMobileNo.IsEnabled = false;
            txtEighthHolderdetailsEmail.IsEnabled = false;
            txtEightHolderDetailsTitle.IsEnabled = value;
            txtEightholderdetailsSuffix.IsEnabled = value;
            txtEightholderdetailsIWD.IsEnabled = value;
            txtEightHolderDetailsLastName.IsEnabled = value;
            txtEighthHolderdetailsState.IsEnabled = value;
            txtEighthHolderdetailsCountry.IsEnabled = value;
            txtEighthHolderdetailsPin.IsEnabled = value;
            txtEightholderdetailsUid.IsEnabled = value;
            txtEightholderdetailsUidStatus.IsEnabled = value;
            txtEightHolderPAN.IsEnabled = value;
            txtEightHolderDetailsFirstName.IsEnabled = value;
            txtEightholderdetailsFatherName.IsEnabled = value;
        }
        /// <summary>
        /// A first call sets _iscountry, so the reply opens the full list, and requests all
        /// countries with an empty filter. Once the list is cached, the panel opens at once without
        /// a server call.
        /// </summary>
        private void GetCountryList()
        {
            if (findDataCountry == null)
            {
                _iscountry = true;
                mHelpersClient.GetCountryListCompleted += HelpersSrvClient_GetCountryListCompleted;
                mHelpersClient.GetCountryListAsync(currparent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                currparent.SearchPanel.Initialize(findDataCountry, "Country");
                currparent.SearchPanel.ShowSearchPanel();
            }

        }
        /// <summary>
        /// Works like GetCountryList, but for pincodes, which are requested with an empty filter.
        /// </summary>
        private void GetPinCodelist()
        {
            if (findDatapinCode == null)
            {
                _ispincode = true;
                mHelpersClient.GetPinCodelistCompleted += HelpersSrvClient_GetPinCodelistCompleted;
                mHelpersClient.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                currparent.SearchPanel.Initialize(findDatapinCode, "PinCode");
                currparent.SearchPanel.ShowSearchPanel();
            }
        }
        #endregion

        #region Events

        #region Control Events
        /// <summary>
        /// Runs on lost focus or value change for a non-blank status. Example: status "01" with no
        /// eighth holder name in the parent's nominee details calls SetEnableStatus(true, "01"),
        /// which enables the dependent editors and disables city, and returns early. Status "01"
        /// with a name shows one of two messages, depending on whether the listed editors are all
        /// empty.
        /// </summary>
        private void cboVIIIStatusNew_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValueChanged)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var holderst = Convert.ToString(e.Value);
                    if (holderst == "01")
                    {
                        if(string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD8NAME))
                        {
                            SetEnableStatus(true, holderst);
                            return;
                        }                      
                    }
                    if (holderst == "01" || holderst == "01")
                    {
                        if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD8NAME))
                        {
                            // True only when every listed editor is blank. In that case the user
                            // is asked to enter details, and the holder editors are disabled
                            // through SetEnable(false).
                            if (string.IsNullOrWhiteSpace(txtEighthHolderdetailsPinCode.Text) && string.IsNullOrWhiteSpace(txtEighthHolderdetailsMobileNo.Text) && string.IsNullOrWhiteSpace(txtEighthHolderdetailsEmail.Text) &&
                           string.IsNullOrWhiteSpace(txtEightholderdetailsSuffix.Text) && string.IsNullOrWhiteSpace(txtEightholderdetailsIWD.Text) && string.IsNullOrWhiteSpace(txtEightHolderDetailsLastName.Text) &&
                           string.IsNullOrWhiteSpace(txtEighthHolderdetailsCountry.Text) && string.IsNullOrWhiteSpace(txtEighthHolderdetailsPin.Text) && string.IsNullOrWhiteSpace(txtEighthHolderdetailsState.Text) && string.IsNullOrWhiteSpace(txtEighthHolderdetailsCity.Text) &&
                           string.IsNullOrWhiteSpace(txtEightHolderDetailsFirstName.Text) && string.IsNullOrWhiteSpace(txtEightholderdetailsFatherName.Text) && string.IsNullOrWhiteSpace(txtEightHolderPAN.Text))
                            {
                                ShowInformation("Please Enter Holder details");
                                SetEnable(false);
                            }
                            else
                            {
                                ShowInformation("Holder Account Status cannot be left blank. Please contact the Administrator to edit the status.");
                            }
                        }
                      
                    }
                    // Reached for any non-blank status that did not return early; only "02" leaves
                    // the city editable.
                    if (holderst == "02")
                    {
                        txtEighthHolderdetailsCity.IsEnabled = true;
                    }
                    else
                    {
                        txtEighthHolderdetailsCity.IsEnabled = false;
                    }
                }
            }
        }
        #endregion

        #region ControlSearchPanel
        /// <summary>
        /// Unsubscribes itself, so the search-panel subscription is made once even if the control
        /// is loaded again. The panel is shared, so the row handler filters rows by identity.
        /// </summary>
        private void EighthHolderDetails_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= EighthHolderDetails_Loaded;
            CurrParent.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
        }
        /// <summary>
        /// Opens the reason code search panel, fetching the list first if it is not cached.
        /// </summary>
        private void TxtReasonCodeNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetReasonCode(e.Value);
        }
        /// <summary>
        /// Handles three update sources. On lost focus, a non-blank value is matched exactly
        /// against the cache: a match assigns the code and enables the editors, while a miss
        /// disables them and shows a message. With no cache or a blank value, the server check is
        /// used instead. While typing, and on programmatic updates, only the cache is consulted.
        /// </summary>
        private void TxtReasonCodeNew_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
            {
                if (ReasonCodeData != null)
                {
                    if ((e.Value != null) && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {
                        if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                        {
                            AssignHolderReasonCodeListData(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                            return;
                        }
                        else
                        {
                            cboEighthHolderdetailsReason.IsEnabled = false;
                            txtEighthHolderdetailsAddr.IsEnabled = false;
                            txtEighthHolderdetailsPinCode.IsEnabled = false;
                            txtEighthHolderdetailsMobileNo.IsEnabled = false;
                            txtEighthHolderdetailsEmail.IsEnabled = false;
                            ShowInformation("Give proper Reason Code or Click the search button for reference");
                            return;
                        }
                    }
                }
                // Reached when the cache is not loaded or the value is blank. The server check
                // then runs, but only if the parent has a CRUD control.
                if ((CurrParent != null) && (CurrParent.CurrCRUDControl != null))
                {
                    CheckReasonCode(Convert.ToString(e.Value)); 
                }
            }
            else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                if (ReasonCodeData != null)
                {
                    // An exact match assigns the code as the user types.
                    if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        AssignHolderReasonCodeListData(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        return;
                    }
                    else
                    {
                        cboEighthHolderdetailsReason.IsEnabled = false;
                        txtEighthHolderdetailsAddr.IsEnabled = false;
                        txtEighthHolderdetailsPinCode.IsEnabled = false;
                        txtEighthHolderdetailsMobileNo.IsEnabled = false;
                        txtEighthHolderdetailsEmail.IsEnabled = false;
                        // Warns only when no cached code starts with the typed text. Example: with
                        // codes "12" and "34", typing "1" disables the editors silently because
                        // "12" still fits, while typing "5" also shows the message.
                        if (!ReasonCodeData.Any(vRc => Convert.ToString(vRc.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                            ShowInformation("Give proper Reason Code or Click the search button for reference");
                    }
                }
            }
            else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.Programmatically)
            {
                // Programmatic updates follow the lost-focus rules but never fall back to the
                // server, and a null value or missing cache does nothing.
                if ((e.Value != null) && (ReasonCodeData != null))
                {
                    if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        AssignHolderReasonCodeListData(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        return;
                    }
                    else
                    {
                        cboEighthHolderdetailsReason.IsEnabled = false;
                        txtEighthHolderdetailsAddr.IsEnabled = false;
                        txtEighthHolderdetailsPinCode.IsEnabled = false;
                        txtEighthHolderdetailsMobileNo.IsEnabled = false;
                        txtEighthHolderdetailsEmail.IsEnabled = false;
                        ShowInformation("Give proper Reason Code or Click the search button for reference");
                    }
                }

            }
        }
        /// <summary>
        /// Writes the selected panel row back into Data according to its identity. A reason code
        /// also sets its description, a country sets only its name, and a pincode also fills state
        /// and city from the row. Each cast relies on the list that was loaded under that identity.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "ReasonDescription")
            {
                if (e.GridSelectedItem != null)
                {
                    HolderDetailSC selectedItem = (HolderDetailSC)e.GridSelectedItem;
                    this.Data.CEIGHTHHOLDERREASONCODE = selectedItem.CREASONCODE;
                    this.Data.CEIGHTHHOLDERREASONDESCRIPTION = selectedItem.CDESCRIPTION;
                }
            }


            if (Convert.ToString(e.Identity) == "Country")
            {
                if (e.GridSelectedItem != null)
                {
                    CountrySC selectedCountry = (CountrySC)e.GridSelectedItem;
                    this.Data.CEIGHTHHOLDERCOUNTRY = selectedCountry.CCOUNTRYNAME;
                }
            }
            if (Convert.ToString(e.Identity) == "PinCode")
            {
                if (e.GridSelectedItem != null)
                {
                    PinCodeSC selectedPinCode = (PinCodeSC)e.GridSelectedItem;
                    this.Data.CEIGHTHHOLDERPIN = selectedPinCode.CPINCODE;
                    this.Data.CEIGHTHHOLDERSTATE = selectedPinCode.CSTATENAMEINBO;
                    this.Data.CEIGHTHHOLDERCITY = selectedPinCode.CDISTRICTNAME;
                }
            }
        }
        #endregion

        #region TextChange
        /// <summary>
        /// A non-blank value enables the five dependent editors, and a null value disables them. A
        /// blank but non-null value leaves them as they are.
        /// </summary>
        private void TxtReasonCodeNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (!(string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue))))
                {
                    cboEighthHolderdetailsReason.IsEnabled = true;
                    txtEighthHolderdetailsAddr.IsEnabled = true;
                    txtEighthHolderdetailsPinCode.IsEnabled = true;
                    txtEighthHolderdetailsMobileNo.IsEnabled = true;
                    txtEighthHolderdetailsEmail.IsEnabled = true;
                }
            }
            else
            {
                cboEighthHolderdetailsReason.IsEnabled = false;
                txtEighthHolderdetailsAddr.IsEnabled = false;
                txtEighthHolderdetailsPinCode.IsEnabled = false;
                txtEighthHolderdetailsMobileNo.IsEnabled = false;
                txtEighthHolderdetailsEmail.IsEnabled = false;
            }
        }
        #endregion

        #region Country
        /// <summary>
        /// Opens the country panel, fetching the full list on first use.
        /// </summary>
        private void cTxtCorrCountryNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            this.GetCountryList();
        }
        /// <summary>
        /// Acts only on lost focus with a non-blank value. With a cached list, the name is matched
        /// trimmed and case-insensitive; a miss marks the editor invalid. A hit copies the
        /// country's ISD code: outside INDIA, state and city become editable and are set to "NA",
        /// while for INDIA both are disabled.
        /// </summary>
        private void cTxtCorrCountryNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!(String.IsNullOrWhiteSpace(Convert.ToString(e.Value))))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if (findDataCountry != null)
                    {
                        if (!findDataCountry.Any(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid country";
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                            if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                            {
                                this.Data.CEIGHTHHOLDERISDCODE = findDataCountry.Where(cm => cm.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                txtEighthHolderdetailsState.IsEnabled = true;
                                txtEighthHolderdetailsCity.IsEnabled = true;
                                this.Data.CEIGHTHHOLDERCITY = "NA";
                                this.Data.CEIGHTHHOLDERSTATE = "NA";
                            }
                            else
                            {
                                this.Data.CEIGHTHHOLDERISDCODE = findDataCountry.Where(cm => cm.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                txtEighthHolderdetailsState.IsEnabled = false;
                                txtEighthHolderdetailsCity.IsEnabled = false;
                            }
                        }
                    }
                    else
                    {
                        // With no cache, the typed name is sent as a filter while _iscountry stays
                        // false, so the reply is treated as a lookup. The editor is reported valid
                        // until the reply decides.
                        mHelpersClient.GetCountryListCompleted += HelpersSrvClient_GetCountryListCompleted;
                        mHelpersClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;

                    }
                }
            }
        }
        #endregion

        #region PinCode
        /// <summary>
        /// The pincode panel opens only when the holder's country is INDIA (trimmed and
        /// case-insensitive, with null treated as empty). For any other country the button does
        /// nothing.
        /// </summary>
        private void cTxtCorrPinNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if ((this.Data.CEIGHTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
            {
                this.GetPinCodelist();
            }
        }
        /// <summary>
        /// Acts only on lost focus with a non-blank pin when the country is INDIA; pins for other
        /// countries are not checked. Matches against the cache are exact: no match is invalid, and
        /// more than one match is valid but warns without filling anything. A single match with a
        /// blank state code is invalid; any other single match fills state and city.
        /// </summary>
        private void cTxtCorrPinNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!(String.IsNullOrWhiteSpace(Convert.ToString(e.Value))))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if ((this.Data.CEIGHTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (findDatapinCode != null)
                        {
                            var pinCodeData = findDatapinCode.Where(c => c.CPINCODE == Convert.ToString(e.Value)).ToList<PinCodeSC>();
                            if (pinCodeData.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Given pincode is not found in our database";
                                return;
                            }
                            if (pinCodeData.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;
                                CurrParent.ShowInformation("Pincode and State names does not match! \n Kindly verify the Pincode");
                                return;
                            }
                            if (string.IsNullOrWhiteSpace(pinCodeData.FirstOrDefault().CSTATECODEINBO))
                            {
                                e.ErrorContent = "Please update state code for " + (pinCodeData.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " in state master";
                                e.IsValid = false;
                                return;
                            }
                            else
                            {
                                this.Data.CEIGHTHHOLDERSTATE = pinCodeData.FirstOrDefault().CSTATENAMEINBO;
                                this.Data.CEIGHTHHOLDERCITY = pinCodeData.FirstOrDefault().CDISTRICTNAME;
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }
                        }
                        else
                        {
                            // With no cache, the pin is sent as a filter, so the reply is handled
                            // as a lookup. The editor stays valid until then.
                            mHelpersClient.GetPinCodelistCompleted += HelpersSrvClient_GetPinCodelistCompleted;
                            mHelpersClient.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Checking the box sets "HCurr", disables every editor in the control, shows loading and
        /// requests stored details. Unchecking sets "Curr", re-enables the editors and requests
        /// again, but only when the parent form reports a non-empty state. A null value does
        /// nothing.
        /// </summary>
        private void ChkEighthHolderRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    CurrentState = "HCurr";
                    MyControlManager.IsEnabled(this, "", false);
                    base.IsLoading = true;
                    mMastersClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "EighthNinethHolderSC",CurrentState, null);
                    return;
                }
            }
            if (e.NewValue != null)
            {
                if (!(bool)e.NewValue)
                {
                    if (!String.IsNullOrWhiteSpace(Extensions.GetCurrentFormState(CurrParent.CurrCRUDControl)))
                    {
                        CurrentState = "Curr";
                        MyControlManager.IsEnabled(this, "", true);
                        mMastersClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "EighthNinethHolderSC", CurrentState,null);
                    }
                }
            }
        }
        /// <summary>
        /// Clears loading first. An error is shown only when Data's revert status is "HCurr", and
        /// that status is then reset to "Curr"; otherwise the error goes unreported. On success,
        /// the twenty holder fields are copied for either state, while the reason code fields are
        /// left unchanged.
        /// </summary>
        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, MastersRef.GetRevertDetailsCompletedEventArgs e)
        {
            base.IsLoading = false;
            if (e.Error != null)
            {
                if (this.Data.CEIGHTHHolderRevertStatus == "HCurr")
                {
                    ExceptionType? exception = MyMessageHelperEx.ShowServiceError(this, e.Error);
                    this.Data.CEIGHTHHolderRevertStatus = "Curr";
                }
            }
            else
            {
                // The reply is decompressed into a result set, from which the EighthNinethHolderSC
                // entry is taken.
                var result = Decompressor.DeSerialize(e.Result);
                EighthNinethHolderSC eightholderData = result.GetSourceOfType<EighthNinethHolderSC>();
                if (eightholderData != null)
                {
                    if (CurrentState == "HCurr")
                    {
                        this.Data.CEIGHTHHOLDERTITLE = eightholderData.CEIGHTHHOLDERTITLE;
                        this.Data.CEIGHTHHOLDERSUFFIX = eightholderData.CEIGHTHHOLDERSUFFIX;
                        this.Data.CEIGHTHHOLDERFIRSTNAME = eightholderData.CEIGHTHHOLDERFIRSTNAME;
                        this.Data.CEIGHTHHOLDERMIDDLENAME = eightholderData.CEIGHTHHOLDERMIDDLENAME;
                        this.Data.CEIGHTHHOLDERLASTNAME = eightholderData.CEIGHTHHOLDERLASTNAME;
                        this.Data.CEIGHTHHOLDERFATHERHUSBANDNAME = eightholderData.CEIGHTHHOLDERFATHERHUSBANDNAME;
                        this.Data.CEIGHTHHOLDERADD1 = eightholderData.CEIGHTHHOLDERADD1;
                        this.Data.CEIGHTHHOLDERADD2 = eightholderData.CEIGHTHHOLDERADD2;
                        this.Data.CEIGHTHHOLDERADD3 = eightholderData.CEIGHTHHOLDERADD3;
                        this.Data.CEIGHTHHOLDERCITY = eightholderData.CEIGHTHHOLDERCITY;
                        this.Data.CEIGHTHHOLDERSTATE = eightholderData.CEIGHTHHOLDERSTATE;
                        this.Data.CEIGHTHHOLDERCOUNTRY = eightholderData.CEIGHTHHOLDERCOUNTRY;
                        this.Data.CEIGHTHHOLDERPIN = eightholderData.CEIGHTHHOLDERPIN;
                        this.Data.CEIGHTHHOLDERITPANNUMBER = eightholderData.CEIGHTHHOLDERITPANNUMBER;
                        this.Data.CEIGHTHHOLDERITWARDDISTRICT = eightholderData.CEIGHTHHOLDERITWARDDISTRICT;
                        this.Data.CEIGHTHHOLDERUID = eightholderData.CEIGHTHHOLDERUID;
                        this.Data.CEIGHTHHOLDERUIDSTATUS = eightholderData.CEIGHTHHOLDERUIDSTATUS;
                        this.Data.CEIGHTHHOLDERMOBILE = eightholderData.CEIGHTHHOLDERMOBILE;
                        this.Data.CEIGHTHHOLDERISDCODE = eightholderData.CEIGHTHHOLDERISDCODE;
                        this.Data.CEIGHTHHOLDEREMAIL = eightholderData.CEIGHTHHOLDEREMAIL;
                    }
                    else if(CurrentState=="Curr")
                    {
                        this.Data.CEIGHTHHOLDERTITLE = eightholderData.CEIGHTHHOLDERTITLE;
                        this.Data.CEIGHTHHOLDERSUFFIX = eightholderData.CEIGHTHHOLDERSUFFIX;
                        this.Data.CEIGHTHHOLDERFIRSTNAME = eightholderData.CEIGHTHHOLDERFIRSTNAME;
                        this.Data.CEIGHTHHOLDERMIDDLENAME = eightholderData.CEIGHTHHOLDERMIDDLENAME;
                        this.Data.CEIGHTHHOLDERLASTNAME = eightholderData.CEIGHTHHOLDERLASTNAME;
                        this.Data.CEIGHTHHOLDERFATHERHUSBANDNAME = eightholderData.CEIGHTHHOLDERFATHERHUSBANDNAME;
                        this.Data.CEIGHTHHOLDERADD1 = eightholderData.CEIGHTHHOLDERADD1;
                        this.Data.CEIGHTHHOLDERADD2 = eightholderData.CEIGHTHHOLDERADD2;
                        this.Data.CEIGHTHHOLDERADD3 = eightholderData.CEIGHTHHOLDERADD3;
                        this.Data.CEIGHTHHOLDERCITY = eightholderData.CEIGHTHHOLDERCITY;
                        this.Data.CEIGHTHHOLDERSTATE = eightholderData.CEIGHTHHOLDERSTATE;
                        this.Data.CEIGHTHHOLDERCOUNTRY = eightholderData.CEIGHTHHOLDERCOUNTRY;
                        this.Data.CEIGHTHHOLDERPIN = eightholderData.CEIGHTHHOLDERPIN;
                        this.Data.CEIGHTHHOLDERITPANNUMBER = eightholderData.CEIGHTHHOLDERITPANNUMBER;
                        this.Data.CEIGHTHHOLDERITWARDDISTRICT = eightholderData.CEIGHTHHOLDERITWARDDISTRICT;
                        this.Data.CEIGHTHHOLDERUID = eightholderData.CEIGHTHHOLDERUID;
                        this.Data.CEIGHTHHOLDERUIDSTATUS = eightholderData.CEIGHTHHOLDERUIDSTATUS;
                        this.Data.CEIGHTHHOLDERMOBILE = eightholderData.CEIGHTHHOLDERMOBILE;
                        this.Data.CEIGHTHHOLDERISDCODE = eightholderData.CEIGHTHHOLDERISDCODE;
                        this.Data.CEIGHTHHOLDEREMAIL = eightholderData.CEIGHTHHOLDEREMAIL;
                    }
                }
                else
                {
                    // When no stored holder is returned, the status flag becomes "01", UID status
                    // becomes "Y", and every other copied field is cleared.
                    this.Data.CEIGHTHHOLDERSTATUSFLAG = "01";
                    Data.CEIGHTHHOLDERTITLE = null;
                    Data.CEIGHTHHOLDERSUFFIX = null;
                    Data.CEIGHTHHOLDERFIRSTNAME = null;
                    Data.CEIGHTHHOLDERMIDDLENAME = null;
                    Data.CEIGHTHHOLDERLASTNAME = null;
                    Data.CEIGHTHHOLDERFATHERHUSBANDNAME = null;
                    Data.CEIGHTHHOLDERADD1 = null;
                    Data.CEIGHTHHOLDERADD2 = null;
                    Data.CEIGHTHHOLDERADD3 = null;
                    Data.CEIGHTHHOLDERCITY = null;
                    Data.CEIGHTHHOLDERSTATE = null;
                    Data.CEIGHTHHOLDERCOUNTRY = null;
                    Data.CEIGHTHHOLDERPIN = null;
                    Data.CEIGHTHHOLDERITPANNUMBER = null;
                    Data.CEIGHTHHOLDERITWARDDISTRICT = null;
                    Data.CEIGHTHHOLDERUID = null;
                    Data.CEIGHTHHOLDERUIDSTATUS = "Y";
                    Data.CEIGHTHHOLDERMOBILE = null;
                    Data.CEIGHTHHOLDERISDCODE = null;
                    Data.CEIGHTHHOLDEREMAIL = null;
                }
            }
        }
        /// <summary>
        /// The callback arrives as the user state and runs only after a successful load has filled
        /// the cache. After an error the cache stays null, so the next search tries again. The
        /// loading flag is cleared either way.
        /// </summary>
        private void MastersSrvClient_GetReasonCodeCompleted(object sender, MastersRef.GetReasonCodeCompletedEventArgs e)
        {
            Action callBack = (Action)e.UserState;
            if (e.Error != null)
            {
                ExceptionType? exception = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                ReasonCodeData = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                callBack();
            }
            CurrParent.IsLoading = false;
            
        }
        /// <summary>
        /// Handles the reply to CheckReasonCode. No match disables the dependent editors and marks
        /// the code invalid. Exactly one match writes its code and description and enables the
        /// editors. Both cases re-run the reason editor's validation and discard the result.
        /// </summary>
        private void MastersSrvClient_CheckReasonCodeCompleted(object sender, MastersRef.CheckReasonCodeCompletedEventArgs e)
        {
            List<HolderDetailSC> lresetPwd = null;
            if (e.Error != null)
            {
                ExceptionType? exception = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                lresetPwd = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                if (lresetPwd == null || lresetPwd.Count == 0)
                {
                    IsValidReasonCode = false;
                    cboEighthHolderdetailsReason.IsEnabled = false;
                    txtEighthHolderdetailsAddr.IsEnabled = false;
                    txtEighthHolderdetailsPinCode.IsEnabled = false;
                    txtEighthHolderdetailsMobileNo.IsEnabled = false;
                    txtEighthHolderdetailsEmail.IsEnabled = false;
                    bool isValid = txtEighthHolderdetailsReasonNew.DoValidate();
                }
                else if (lresetPwd.Count == 1)
                {
                    this.Data.CEIGHTHHOLDERREASONCODE = lresetPwd[0].CREASONCODE;
                    this.Data.CEIGHTHHOLDERREASONDESCRIPTION = lresetPwd[0].CDESCRIPTION;
                    IsValidReasonCode = true;
                    cboEighthHolderdetailsReason.IsEnabled = true;
                    txtEighthHolderdetailsAddr.IsEnabled = true;
                    txtEighthHolderdetailsPinCode.IsEnabled = true;
                    txtEighthHolderdetailsMobileNo.IsEnabled = true;
                    txtEighthHolderdetailsEmail.IsEnabled = true;
                    bool isValid = txtEighthHolderdetailsReasonNew.DoValidate();
                }
                else
                {
                    // The narrowed list is shown in the search panel only. The cached list is
                    // left as it is.
                    currparent.SearchPanel.Initialize(lresetPwd, "ReasonDescription");
                    currparent.SearchPanel.ShowSearchPanel();
                }
            }
            CurrParent.IsLoading = false;
        }
        /// <summary>
        /// Detaches itself first, so each attachment handles exactly one reply. It then captures
        /// and clears the full-list flag, drops the cache and clears loading. A non-blank pin from
        /// a validation request is treated as a lookup: a null list, several matches or a blank
        /// state code each set the pin to "NA" with a message, and a single match fills pin, state
        /// and city. An empty list changes nothing.
        /// </summary>
        private void HelpersSrvClient_GetPinCodelistCompleted(object sender, HelpersRef.GetPinCodelistCompletedEventArgs e)
        {
            mHelpersClient.GetPinCodelistCompleted -= HelpersSrvClient_GetPinCodelistCompleted;
            bool pinFullListRequested = _ispincode;
            _ispincode = false;
            findDatapinCode = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exception = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            if (!string.IsNullOrWhiteSpace(this.Data.CEIGHTHHOLDERPIN) && !pinFullListRequested)
            {
                List<PinCodeSC> lstpincod = null;
                lstpincod = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (lstpincod == null)
                {
                    CurrParent.ShowInformation("No pincode records found with given details");
                    this.Data.CEIGHTHHOLDERPIN = "NA";
                    return;
                }

                if (lstpincod.Count() > 1)
                {
                    CurrParent.ShowInformation("Pincode and State names does not match! \n Kindly verify the Pincode");
                    this.Data.CEIGHTHHOLDERPIN = "NA";
                }
                if (lstpincod.Count() == 1)
                {
                    if (string.IsNullOrWhiteSpace(lstpincod.FirstOrDefault().CSTATECODEINBO))
                    {
                        CurrParent.ShowInformation("Please update state code for " + (lstpincod.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " in state master");
                        this.Data.CEIGHTHHOLDERPIN = "NA";
                        return;
                    }
                    this.Data.CEIGHTHHOLDERPIN = lstpincod.FirstOrDefault().CPINCODE;
                    this.Data.CEIGHTHHOLDERSTATE = lstpincod.FirstOrDefault().CSTATENAMEINBO;
                    this.Data.CEIGHTHHOLDERCITY = lstpincod.FirstOrDefault().CDISTRICTNAME;
                }
            }
            else
            {
                // Reached for search-button requests, and also for lookups when the pin is blank.
                // The reply becomes the new cache and opens the panel.
                findDatapinCode = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (findDatapinCode == null)
                {
                    CurrParent.ShowInformation("Pincode data is not found ");
                    return;
                }
                currparent.SearchPanel.Initialize(findDatapinCode, "PinCode");
                currparent.SearchPanel.ShowSearchPanel();
            }
        }
        /// <summary>
        /// Uses the same flow as the pincode handler. For a lookup, several matches set the country
        /// to "NA" and ask the user to pick from the panel. A single match takes its name and ISD
        /// code: outside INDIA state and city become "NA" and editable, while for INDIA both are
        /// disabled. An empty list changes nothing.
        /// </summary>
        private void HelpersSrvClient_GetCountryListCompleted(object sender, HelpersRef.GetCountryListCompletedEventArgs e)
        {
            mHelpersClient.GetCountryListCompleted -= HelpersSrvClient_GetCountryListCompleted;
            bool countryFullListRequested = _iscountry;
            _iscountry = false;

            findDataCountry = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exception = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            if (!string.IsNullOrWhiteSpace(this.Data.CEIGHTHHOLDERCOUNTRY) && !countryFullListRequested)
            {
                List<CountrySC> lstCountry = null;
                lstCountry = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (lstCountry == null)
                {
                    CurrParent.ShowInformation("Country data not found ");
                    this.Data.CEIGHTHHOLDERCOUNTRY = "NA";
                    return;
                }

                if (lstCountry.Count() > 1)
                {
                    CurrParent.ShowInformation("Please select country from display help");
                    this.Data.CEIGHTHHOLDERCOUNTRY = "NA";

                }
                if (lstCountry.Count() == 1)
                {
                    this.Data.CEIGHTHHOLDERCOUNTRY = lstCountry.FirstOrDefault().CCOUNTRYNAME;
                    if (Data.CEIGHTHHOLDERCOUNTRY.Trim().ToUpper() != "INDIA")
                    {
                        this.Data.CEIGHTHHOLDERISDCODE = lstCountry.Where(cm => cm.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CEIGHTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        txtEighthHolderdetailsState.IsEnabled = true;
                        txtEighthHolderdetailsCity.IsEnabled = true;
                        this.Data.CEIGHTHHOLDERCITY = "NA";
                        this.Data.CEIGHTHHOLDERSTATE = "NA";
                    }
                    else
                    {
                        this.Data.CEIGHTHHOLDERISDCODE = lstCountry.Where(cm => cm.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CEIGHTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        txtEighthHolderdetailsState.IsEnabled = false;
                        txtEighthHolderdetailsCity.IsEnabled = false;
                    }

                }
            }
            else
            {
                // A search-button request, or a lookup with a blank country, caches the reply and
                // shows it in the panel.
                findDataCountry = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (findDataCountry == null)
                {
                    CurrParent.ShowInformation("Given country data not found");
                    return;
                }
                currparent.SearchPanel.Initialize(findDataCountry, "Country");
                currparent.SearchPanel.ShowSearchPanel();
            }
        }
        #endregion

        /// <summary>
        /// Detaches all five service handlers. Removing a helpers handler that a reply has already
        /// detached has no effect.
        /// </summary>
        public void Dispose()
        {
            mMastersClient.GetReasonCodeCompleted -= MastersSrvClient_GetReasonCodeCompleted;
            mMastersClient.CheckReasonCodeCompleted -= MastersSrvClient_CheckReasonCodeCompleted;
            mMastersClient.GetRevertDetailsCompleted -= MastersSrvClient_GetRevertDetailsCompleted;
            mHelpersClient.GetPinCodelistCompleted -= HelpersSrvClient_GetPinCodelistCompleted;
            mHelpersClient.GetCountryListCompleted -= HelpersSrvClient_GetCountryListCompleted;
        }
        /// <summary>
        /// The IBaseControl members here return an empty title or null, and IntializeCRUD does
        /// nothing. The control supplies no CRUD control, backstage, default focus control or Excel
        /// parameters of its own.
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
