/*
 * Edits the sixth holder's details inside a client modification screen. Its editors bind to a
 * SixthSeventhHolderSC held in DataContext, and reason code, country and pin code entries are
 * checked against lists fetched asynchronously from two service clients. Each lookup works the
 * same way: a search click, or a typed value with no cached list, starts a service call. The
 * completion handler then either resolves the typed value into Data or fills a cache and opens the
 * parent's shared search panel, whose row picks come back through SearchPanel_RowSearchedClicked
 * keyed by an identity string. A revert checkbox fetches stored holder details into Data.
 * CurrParent must be set before the control loads, because the Loaded handler and every lookup use
 * the parent's search panel and loading flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for SixthHolderDetails.xaml
    /// </summary>
    public partial class SixthHolderDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// The mService and hService handlers are attached in the constructor and removed in
        /// Dispose, so each reply runs its handler once.
        /// </summary>
        MastersRef.MastersSrvClient mService;
        HelpersRef.HelpersSrvClient hService;

        ComboBoxSource mComboSource;

        /// <summary>
        /// Cached reason codes, filled only by a successful GetReasonCode reply. While it is null,
        /// typed reason codes are sent to CheckReasonCode on the server instead of being matched
        /// locally.
        /// </summary>
        public List<HolderDetailSC> ReasonCodeData;
        /// <summary>
        /// Cached full country list. It is null until a search-button request succeeds, and every
        /// country reply resets it to null before anything else, so a reply that only resolves a
        /// typed name leaves it null.
        /// </summary>
        List<CountrySC> CountryData = null;
        /// <summary>
        /// Cached full pin code list, with the same lifecycle as CountryData: reset to null on
        /// every pin reply and refilled only on the full-list path.
        /// </summary>
        List<PinCodeSC> CorrPinCodeData = null;


        /// <summary>
        /// Set by the CheckReasonCode reply: false when the server returns no codes, true when it
        /// returns exactly one. When several codes come back, the flag keeps its previous value.
        /// </summary>
        public bool IsValidReasonCode;
        /// <summary>
        /// Marks that the pending country request came from the search button. The reply then opens
        /// the search panel instead of resolving the typed country. The reply clears the flag
        /// before it does anything else.
        /// </summary>
        bool IsCorrCountrySearchClicked;
        /// <summary>
        /// Same role as IsCorrCountrySearchClicked, for the pin code request.
        /// </summary>
        bool IsCorrPinSearchClicked;
        /// <summary>
        /// The owning screen, also reached through CurrParent. The search panel, the loading
        /// indicator and ShowInformation used by the lookups all belong to it, so it must be
        /// assigned before any lookup runs.
        /// </summary>
        ClModifyMain mMainHolder;
        /// <summary>
        /// Remembers which revert request is in flight, REVERT_MODE or VIEW_EDIT_MODE. The revert
        /// reply copies data only when it holds one of these two values, and it stays empty until
        /// the revert checkbox first changes.
        /// </summary>
        string FormState = string.Empty;
       

        /// <summary>
        /// Attaches the service completion handlers once per instance. The search-panel
        /// subscription is left to the Loaded handler because it needs CurrParent, which the
        /// constructor does not set.
        /// </summary>
        public SixthHolderDetails()
        {
            InitializeComponent();

            //Initialize Servcie----------
            mService = ServiceFactory.GetMastersSrvClient();
            hService = ServiceFactory.GetHelpersSrvClient();
            mService.GetReasonCodeCompleted += new EventHandler<BelmeRa.MastersRef.GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
            mService.CheckReasonCodeCompleted += new EventHandler<BelmeRa.MastersRef.CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
            mService.GetRevertDetailsCompleted += new EventHandler<BelmeRa.MastersRef.GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            hService.GetCountryListCompleted += new EventHandler<HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
            hService.GetPinCodelistCompleted += new EventHandler<HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            Loaded += new RoutedEventHandler(SixthHolderDetails_Loaded);
        }

        #region --Public--
        /// <summary>
        /// Typed view of DataContext. It returns null when the context holds any other type. The
        /// handlers below read Data without a null check, so a SixthSeventhHolderSC must be in
        /// place before any editor event fires.
        /// </summary>
        public SixthSeventhHolderSC Data
        {
            get
            {
                return DataContext as SixthSeventhHolderSC;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Reads and writes the same field as mMainHolder, so both names always refer to one
        /// parent.
        /// </summary>
        public ClModifyMain CurrParent
        {
            get { return mMainHolder; }
            set
            {
                mMainHolder = value;
            }
        }

        /// <summary>
        /// Swaps in a fresh model instead of clearing fields one by one. The cached lists, the
        /// FormState and the search flags are not touched.
        /// </summary>
        public void ClearData()
        {
            Data = new SixthSeventhHolderSC();
        }

        /// <summary>
        /// Loads the parent's shared search panel with a list and an identity tag, then shows it.
        /// The tag must match one of the strings tested in SearchPanel_RowSearchedClicked, or the
        /// picked row is ignored. Only REASON_CODE limits the visible columns, to code and
        /// description.
        /// </summary>
        void SearchPanel_Initialize(System.Collections.IList pDataSource, string pIndentity)
        {
            mMainHolder.SearchPanel.Initialize(pDataSource, pIndentity);
            if (pIndentity == "REASON_CODE")
                mMainHolder.SearchPanel.SetColumnNames(new string[] { "CREASONCODE", "CDESCRIPTION" });

            mMainHolder.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Writes only the code, not the description, and re-enables the five name editors. A null
        /// argument changes nothing. Callers pass the first cached entry that exactly matches the
        /// typed code.
        /// </summary>
        void FillReasonCodeDetails(HolderDetailSC pSelectedReasonCode)
        {
            if (pSelectedReasonCode != null)
            {
                Data.CSIXTHHOLDERREASONCODE = pSelectedReasonCode.CREASONCODE;

                cboVIStatusNew.IsEnabled = true;
                txtCorrTitleNew.IsEnabled = true;
                txtCorrFirstNameNew.IsEnabled = true;
                txtCorrMiddleNameNew.IsEnabled = true;
                txtCorrLastNameNew.IsEnabled = true;
            }
        }

        /// <summary>
        /// The callback travels as the async call's user state.
        /// MastersSrvClient_GetReasonCodeCompleted casts it back and runs it only after a
        /// successful reply. The handler clears the parent's loading flag on both success and
        /// error.
        /// </summary>
        public void GetReasonCode(Action vCallBack)
        {
            mMainHolder.IsLoading = true;
            mService.GetReasonCodeAsync(vCallBack);
        }

        /// <summary>
        /// Sends a criteria object holding only the code. MastersSrvClient_CheckReasonCodeCompleted
        /// decides what to do from how many codes come back.
        /// </summary>
        private void CheckReasonCode(string vReasonCode)
        {
            mMainHolder.IsLoading = true;
            HolderDetailSC reasonCodeSC = new HolderDetailSC();
            reasonCodeSC.CREASONCODE = vReasonCode;
            mService.CheckReasonCodeAsync(reasonCodeSC);
        }

        /// <summary>
        /// With no cache, the panel is opened inside the GetReasonCode callback, so it appears only
        /// after the list arrives. A failed fetch shows no panel and leaves the cache null, so the
        /// next click tries again. In both paths the panel focuses the code column and is seeded
        /// with the current code.
        /// </summary>
        void ShowReasonCodeSearchWindow(string vDescription)
        {
            if (ReasonCodeData == null)
            {
                GetReasonCode(new Action(delegate()
                {
                    mMainHolder.SearchPanel.FocussedFieldName = "CREASONCODE";
                    mMainHolder.SearchPanel.Initialize(ReasonCodeData, "REASON_CODE", Data.CSIXTHHOLDERREASONCODE);
                    mMainHolder.SearchPanel.ShowSearchPanel();
                }));
                return;
            }
            mMainHolder.SearchPanel.FocussedFieldName = "CREASONCODE";
            mMainHolder.SearchPanel.Initialize(ReasonCodeData, "REASON_CODE", Data.CSIXTHHOLDERREASONCODE);
            mMainHolder.SearchPanel.ShowSearchPanel();
        }

      

        /// <summary>
        /// Only the status "L" enables the reason code editor; any other status disables it. The
        /// value argument applies to the VI status combo and the four name editors. The VI status
        /// handler calls this with "REMOVE OLD HOLDER", so that path enables the names and disables
        /// the reason code.
        /// </summary>
        public void SetEnableStatus(bool value, string status)
        {
            if (status == "L")
            {
                txtReasonCodeNew.IsEnabled = true;
            }
            else
            {
                txtReasonCodeNew.IsEnabled = false;
            }
            cboVIStatusNew.IsEnabled = value;
            txtCorrTitleNew.IsEnabled = value;
            txtCorrFirstNameNew.IsEnabled = value;
            txtCorrMiddleNameNew.IsEnabled = value;
            txtCorrLastNameNew.IsEnabled = value;
        }

        /// <summary>
        /// The VI status combo and name editors are always disabled, whatever the value. The value
        /// controls only the father or husband name, address, state, country, pin, ward, UID,
        /// mobile, PAN and email editors. The city editor is not included here.
        /// </summary>
        public void SetEnable(bool value)
        {
            cboVIStatusNew.IsEnabled = false;
            txtCorrTitleNew.IsEnabled = false;
            txtCorrFirstNameNew.IsEnabled = false;
            txtCorrMiddleNameNew.IsEnabled = false;
            txtCorrLastNameNew.IsEnabled = false;
            txtCorrFatherHusbandNameNew.IsEnabled = value;
            txtCorrAddressNew1.IsEnabled = value;
            txtCorrAddressNew2.IsEnabled = value;
            txtCorrAddressNew3.IsEnabled = value;
            txtCorrStateNew.IsEnabled = value;
            txtCorrCountryNew.IsEnabled = value;
            txtCorrPinNew.IsEnabled = value;
            txtCorrItwardnoNew.IsEnabled = value;
            txtUIDNew1.IsEnabled = value;
            txtCorrMobileNew.IsEnabled = value;
            txtPanNoNew1.IsEnabled = value;
            txtCorrEmailNew.IsEnabled = value;
        }


        /// <summary>
        /// With no cached list, this marks the request as a search click and asks for every country
        /// with an empty filter. HelpersSrvClient_GetCountryListCompleted then caches the list and
        /// opens the panel. Otherwise the cached list is shown at once under the CORR_COUNTRY tag.
        /// </summary>
        void ShowCountryPinSearchWindow()
        {
            if (CountryData == null)
            {
                IsCorrCountrySearchClicked = true;
                hService.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
                return;
            }
            mMainHolder.SearchPanel.Initialize(CountryData, "CORR_COUNTRY");
            mMainHolder.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Same two paths as the country search: fetch the full list with an empty filter and let
        /// the reply open the panel, or show the cached list under CORR_PIN_NO.
        /// </summary>
        void ShowPinCodeSearchWindow()
        {
            if (CorrPinCodeData == null)
            {
                IsCorrPinSearchClicked = true;
                hService.GetPinCodelistAsync(string.Empty, true);
                return;
            }
            mMainHolder.SearchPanel.Initialize(CorrPinCodeData, "CORR_PIN_NO");
            mMainHolder.SearchPanel.ShowSearchPanel();
        }
        #endregion


        #region --Events--
        /// <summary>
        /// Runs once. The handler detaches itself first, so later Loaded events add no second
        /// subscription to the shared panel.
        /// </summary>
        void SixthHolderDetails_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= new RoutedEventHandler(SixthHolderDetails_Loaded);
            // The panel is shared with the parent, so this handler receives every row pick and
            // must filter by identity.
            CurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked); 
        }

        private void TxtReasonCodeNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowReasonCodeSearchWindow(e.Value);
        }

        /// <summary>
        /// Handles three update sources differently. While typing, an exact cached match fills the
        /// code. A non-matching value disables the name editors and warns only when no cached code
        /// starts with the text. On close and on data-controller changes the warning comes for any
        /// non-exact value. The handler never sets e.IsValid, so the editor itself is not marked
        /// invalid here.
        /// </summary>
        private void TxtReasonCodeNew_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                if (ReasonCodeData != null)
                {
                    if (e.Value != null)
                    {
                        // A null or blank value skips the local match and falls through to the
                        // server check below.
                        if (!string.IsNullOrWhiteSpace(e.Value.ToString()))
                        {
                            if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                            {
                                FillReasonCodeDetails(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                                return;
                            }
                            else
                            {
                                cboVIStatusNew.IsEnabled = false;
                                txtCorrTitleNew.IsEnabled = false;
                                txtCorrFirstNameNew.IsEnabled = false;
                                txtCorrMiddleNameNew.IsEnabled = false;
                                txtCorrLastNameNew.IsEnabled = false;
                                // Prefix test, so partial input stays silent. With cached codes 01
                                // and 02, typing 0 disables the name editors without a message,
                                // while typing 03 also shows Invalid Reason Code.
                                if (!ReasonCodeData.Any(vRc => Convert.ToString(vRc.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                                    ShowInformation("Invalid Reason Code");
                                return;
                            }
                        }
                    }
                }
                // Reached when no list is cached or the value is blank. The server check runs only
                // when the parent has a current CRUD control.
                if (CurrParent != null)
                {
                    if (CurrParent.CurrCRUDControl != null)
                    {
                        CheckReasonCode(Convert.ToString(e.Value));
                    }
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.EditorClosed)
            {
                // Unlike the typing branch, a null or blank value is matched here too, and any
                // value that is not an exact match gets the warning.
                if (ReasonCodeData != null)
                {
                    if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        FillReasonCodeDetails(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                    }
                    else
                    {
                        cboVIStatusNew.IsEnabled = false;
                        txtCorrTitleNew.IsEnabled = false;
                        txtCorrFirstNameNew.IsEnabled = false;
                        txtCorrMiddleNameNew.IsEnabled = false;
                        txtCorrLastNameNew.IsEnabled = false;
                        ShowInformation("Invalid Reason Code");
                    }
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.DataControllerChanged)
            {
                // Null values are ignored on data-controller changes, for example when Data is
                // replaced.
                if (e.Value != null)
                {
                    if (ReasonCodeData != null)
                    {
                        if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                        {
                            FillReasonCodeDetails(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        }
                        else
                        {
                            cboVIStatusNew.IsEnabled = false;
                            txtCorrTitleNew.IsEnabled = false;
                            txtCorrFirstNameNew.IsEnabled = false;
                            txtCorrMiddleNameNew.IsEnabled = false;
                            txtCorrLastNameNew.IsEnabled = false;
                            ShowInformation("Invalid Reason Code");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each identity block is tested on its own and casts the picked row to the list type
        /// loaded under that tag. A country pick writes only the name; the ISD code and the city
        /// and state editors are not updated here. A pin pick writes the state name and puts the
        /// district name into the city field.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "REASON_CODE")
            {
                if (e.GridSelectedItem != null)
                {
                    HolderDetailSC pickedReason = (HolderDetailSC)e.GridSelectedItem;
                    Data.CSIXTHHOLDERREASONCODE = pickedReason.CREASONCODE;
                    Data.CSIXTHHOLDERREASONDESCRIPTION = pickedReason.CDESCRIPTION;
                }
            }

            if (Convert.ToString(e.Identity) == "CORR_COUNTRY")
            {
                if (e.GridSelectedItem != null)
                {
                    CountrySC pickedCountry = (CountrySC)e.GridSelectedItem;
                    Data.CSIXTHHOLDERCOUNTRY = pickedCountry.CCOUNTRYNAME;

                }
            }

            if (Convert.ToString(e.Identity) == "CORR_PIN_NO")
            {
                if (e.GridSelectedItem != null)
                {
                    PinCodeSC pickedPin = (PinCodeSC)e.GridSelectedItem;
                    Data.CSIXTHHOLDERPIN = pickedPin.CPINCODE;
                    Data.CSIXTHHOLDERSTATE = pickedPin.CSTATENAMEINBO;
                    Data.CSIXTHHOLDERCITY = pickedPin.CDISTRICTNAME;
                }
            }
        }

        /// <summary>
        /// A non-blank value enables the name editors and null disables them. A blank but non-null
        /// value, such as an empty string, leaves them as they were. The validate handler for this
        /// editor may later disable them again.
        /// </summary>
        private void TxtReasonCodeNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
                {
                    cboVIStatusNew.IsEnabled = true;
                    txtCorrTitleNew.IsEnabled = true;
                    txtCorrFirstNameNew.IsEnabled = true;
                    txtCorrMiddleNameNew.IsEnabled = true;
                    txtCorrLastNameNew.IsEnabled = true;
                }
            }
            else
            {
                cboVIStatusNew.IsEnabled = false;
                txtCorrTitleNew.IsEnabled = false;
                txtCorrFirstNameNew.IsEnabled = false;
                txtCorrMiddleNameNew.IsEnabled = false;
                txtCorrLastNameNew.IsEnabled = false;
            }
        }

        private void txtCorrCountryNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowCountryPinSearchWindow();
        }

        /// <summary>
        /// Acts only on non-blank text while typing. Matching trims both sides and ignores case, so
        /// " india" matches a cached INDIA. With no cache, it sends a request filtered by the typed
        /// text and accepts the value for now; the reply confirms or replaces it.
        /// </summary>
        private void txtCorrCountryNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (CountryData != null)
                    {
                        // A typed country that is not in the cached list marks the editor invalid
                        // and leaves Data unchanged.
                        if (!CountryData.Any(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid country name";
                            return;
                        }
                        e.IsValid = true;
                        e.ErrorContent = null;
                        string typedCountry = Convert.ToString(e.Value).ToUpper().Trim();
                        // Outside India, state and city become editable and are reset to N.A. For
                        // India they are locked and keep their values, since a pin lookup fills
                        // them. FirstOrDefault cannot be null in either branch, because the Any
                        // test above used the same comparison.
                        if (typedCountry != "INDIA")
                        {
                            Data.CSIXTHHOLDERISDCODE = CountryData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == typedCountry).FirstOrDefault().CISDCODE;
                            txtCorrCityNew.IsEnabled = true;
                            txtCorrStateNew.IsEnabled = true;
                            Data.CSIXTHHOLDERCITY = "N.A.";
                            Data.CSIXTHHOLDERSTATE = "N.A.";
                        }
                        else
                        {
                            Data.CSIXTHHOLDERISDCODE = CountryData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == typedCountry).FirstOrDefault().CISDCODE;
                            txtCorrCityNew.IsEnabled = false;
                            txtCorrStateNew.IsEnabled = false;
                        }
                    }
                    else
                    {
                        // Sends the typed text as the filter without setting
                        // IsCorrCountrySearchClicked, so the reply resolves this value instead of
                        // opening the panel.
                        hService.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// Pin lookup is offered only when the stored country is India. For any other country the
        /// click does nothing.
        /// </summary>
        private void txtCorrPinNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if ((Data.CSIXTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
            {
                ShowPinCodeSearchWindow();
            }
        }

        /// <summary>
        /// Checks pins only for India and only while typing non-blank text. With a cached list,
        /// matching is exact and case-sensitive. No match is invalid. Several matches are accepted
        /// with a notice and fill nothing. A single match whose state code is blank is invalid.
        /// Only a clean single match fills state and city.
        /// </summary>
        private void txtCorrPinNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if ((Data.CSIXTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (CorrPinCodeData != null)
                        {
                            List<PinCodeSC> selectedPan = CorrPinCodeData.Where(c => c.CPINCODE == Convert.ToString(e.Value)).ToList();
                            if (selectedPan.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "No search results found for Pin Code";
                                return;
                            }
                            if (selectedPan.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;
                                CurrParent.ShowInformation("Multiple results found for Pin Code");
                                return;
                            }
                            if (string.IsNullOrWhiteSpace(selectedPan.FirstOrDefault().CSTATECODEINBO))
                            {
                                e.ErrorContent = "The pin code does not belong to any state in " + (selectedPan.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " in BO.";
                                e.IsValid = false;
                                return;
                            }
                            Data.CSIXTHHOLDERSTATE = selectedPan.FirstOrDefault().CSTATENAMEINBO;
                            Data.CSIXTHHOLDERCITY = selectedPan.FirstOrDefault().CDISTRICTNAME;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                        else
                        {
                            // With no cache, the typed pin is sent as a filter and accepted for
                            // now. The reply's single-pin path sets or resets CSIXTHHOLDERPIN.
                            hService.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only while typing or on text input, and only when the sending control's Name is
        /// exactly cboVIStatus; any other sender returns without change. The two REMOVE OLD HOLDER
        /// blocks split on whether the parent's CHD6NAME is blank. The first returns early, so the
        /// second runs only when a name is already present.
        /// </summary>
        private void cboVIStatusNew_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string SelectedVIStatus = Convert.ToString(e.Value);
                    if ((sender as Control).Name == "cboVIStatus")
                    {
                        if (SelectedVIStatus == "REMOVE OLD HOLDER")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD6NAME))
                            {
                                SetEnableStatus(true, SelectedVIStatus);
                                return;
                            }
                        }

                        // With a holder name already present, the outcome depends on whether any
                        // new-detail editor has text. If all are blank, the details are locked
                        // through SetEnable(false). If any has text, only a message is shown and
                        // the editors keep their state.
                        if (SelectedVIStatus == "REMOVE OLD HOLDER")
                        {
                            if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD6NAME))
                            {
                                bool isNewDetailsEmpty = string.IsNullOrWhiteSpace(txtCorrFirstNameNew.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrMiddleNameNew.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrLastNameNew.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrAddressNew1.Text) && string.IsNullOrWhiteSpace(txtCorrAddressNew2.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrAddressNew3.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrCountryNew.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrPinNew.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrStateNew.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrCityNew.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrItwardnoNew.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrEmailNew.Text)
                                    && string.IsNullOrWhiteSpace(txtPanNoNew1.Text);

                                if (isNewDetailsEmpty)
                                {
                                    ShowInformation("Details are disabled As JU holder already captured");
                                    SetEnable(false);
                                }
                                else
                                {
                                    ShowInformation("Existing JU Holder Revert is not allowed. Kindly release your application and proceed further.");
                                }
                            }
                        }

                        // Reached for every status except the REMOVE OLD HOLDER case with a blank
                        // CHD6NAME, which returned above. Only L opens the reason code editor.
                        if (SelectedVIStatus == "L")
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
        /// Checking the box locks the whole dock panel, sets this control's own loading flag and
        /// requests the stored details in revert mode. Unchecking unlocks and requests view or edit
        /// details, but only when the parent's CRUD control reports a non-blank form state. A null
        /// value does nothing. FormState tells the reply which mode it is answering.
        /// </summary>
        private void ChkSixthHolderRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null &&  (bool)e.NewValue == true) //change to Revert
            {
                FormState = ModelConstant.REVERT_MODE;
                MyControlManager.IsEnabled(this, "dckSixthHolderDetails", false);
                IsLoading = true;
                mService.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, ModelConstant.SIXTH_HOLDER_REVERT, ModelConstant.REVERT_MODE);
                return;
            }

            if (e.NewValue != null && (bool)e.NewValue == false)  //change to view/edit mode
            {
                if (!string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
                {
                    FormState = ModelConstant.VIEW_EDIT_MODE;
                    MyControlManager.IsEnabled(this, "dckSixthHolderDetails", true);
                    mService.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, ModelConstant.SIXTH_HOLDER_REVERT, ModelConstant.VIEW_EDIT_MODE);
                }
            }

        }
        #endregion


        #region --Service Events--

        /// <summary>
        /// Clears only this control's loading flag. On error, the message is shown and the status
        /// is reset only when Data's revert status equals REVERT_MODE; otherwise the error passes
        /// silently. The dock panel stays locked after a revert reply until the box is unchecked.
        /// </summary>
        void MastersSrvClient_GetRevertDetailsCompleted(object sender, BelmeRa.MastersRef.GetRevertDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                if (Data.CSIXTHHolderRevertStatus == ModelConstant.REVERT_MODE)
                {
                    ExceptionType? ret = MyMessageHelperEx.ShowServiceError(this, e.Error);
                    Data.CSIXTHHolderRevertStatus = ModelConstant.VIEW_EDIT_MODE;
                }
                return;
            }
            // The reply is decompressed and then converted to the holder type. A null result means
            // there are no stored details and is handled in the else branch below.
            SixthSeventhHolderSC revertData = Decompressor.DeSerialize(e.Result).GetSourceOfType<SixthSeventhHolderSC>();

            if (revertData != null)
            {
                // Both modes copy the same twenty fields. If FormState holds neither mode, a
                // non-null reply changes nothing.
                if (FormState == ModelConstant.REVERT_MODE)
                {
                    Data.CSIXTHHOLDERTITLE = revertData.CSIXTHHOLDERTITLE;
                    Data.CSIXTHHOLDERSUFFIX = revertData.CSIXTHHOLDERSUFFIX;
                    Data.CSIXTHHOLDERFIRSTNAME = revertData.CSIXTHHOLDERFIRSTNAME;
                    Data.CSIXTHHOLDERMIDDLENAME = revertData.CSIXTHHOLDERMIDDLENAME;
                    Data.CSIXTHHOLDERLASTNAME = revertData.CSIXTHHOLDERLASTNAME;
                    Data.CSIXTHHOLDERFATHERHUSBANDNAME = revertData.CSIXTHHOLDERFATHERHUSBANDNAME;
                    Data.CSIXTHHOLDERADD1 = revertData.CSIXTHHOLDERADD1;
                    Data.CSIXTHHOLDERADD2 = revertData.CSIXTHHOLDERADD2;
                    Data.CSIXTHHOLDERADD3 = revertData.CSIXTHHOLDERADD3;
                    Data.CSIXTHHOLDERCITY = revertData.CSIXTHHOLDERCITY;
                    Data.CSIXTHHOLDERSTATE = revertData.CSIXTHHOLDERSTATE;
                    Data.CSIXTHHOLDERCOUNTRY = revertData.CSIXTHHOLDERCOUNTRY;
                    Data.CSIXTHHOLDERPIN = revertData.CSIXTHHOLDERPIN;
                    Data.CSIXTHHOLDERITPANNUMBER = revertData.CSIXTHHOLDERITPANNUMBER;
                    Data.CSIXTHHOLDERITWARDDISTRICT = revertData.CSIXTHHOLDERITWARDDISTRICT;
                    Data.CSIXTHHOLDERUID = revertData.CSIXTHHOLDERUID;
                    Data.CSIXTHHOLDERUIDSTATUS = revertData.CSIXTHHOLDERUIDSTATUS;
                    Data.CSIXTHHOLDERMOBILE = revertData.CSIXTHHOLDERMOBILE;
                    Data.CSIXTHHOLDERISDCODE = revertData.CSIXTHHOLDERISDCODE;
                    Data.CSIXTHHOLDEREMAIL = revertData.CSIXTHHOLDEREMAIL;
                    return;
                }
                if (FormState == ModelConstant.VIEW_EDIT_MODE)
                {
                    Data.CSIXTHHOLDERTITLE = revertData.CSIXTHHOLDERTITLE;
                    Data.CSIXTHHOLDERSUFFIX = revertData.CSIXTHHOLDERSUFFIX;
                    Data.CSIXTHHOLDERFIRSTNAME = revertData.CSIXTHHOLDERFIRSTNAME;
                    Data.CSIXTHHOLDERMIDDLENAME = revertData.CSIXTHHOLDERMIDDLENAME;
                    Data.CSIXTHHOLDERLASTNAME = revertData.CSIXTHHOLDERLASTNAME;
                    Data.CSIXTHHOLDERFATHERHUSBANDNAME = revertData.CSIXTHHOLDERFATHERHUSBANDNAME;
                    Data.CSIXTHHOLDERADD1 = revertData.CSIXTHHOLDERADD1;
                    Data.CSIXTHHOLDERADD2 = revertData.CSIXTHHOLDERADD2;
                    Data.CSIXTHHOLDERADD3 = revertData.CSIXTHHOLDERADD3;
                    Data.CSIXTHHOLDERCITY = revertData.CSIXTHHOLDERCITY;
                    Data.CSIXTHHOLDERSTATE = revertData.CSIXTHHOLDERSTATE;
                    Data.CSIXTHHOLDERCOUNTRY = revertData.CSIXTHHOLDERCOUNTRY;
                    Data.CSIXTHHOLDERPIN = revertData.CSIXTHHOLDERPIN;
                    Data.CSIXTHHOLDERITPANNUMBER = revertData.CSIXTHHOLDERITPANNUMBER;
                    Data.CSIXTHHOLDERITWARDDISTRICT = revertData.CSIXTHHOLDERITWARDDISTRICT;
                    Data.CSIXTHHOLDERUID = revertData.CSIXTHHOLDERUID;
                    Data.CSIXTHHOLDERUIDSTATUS = revertData.CSIXTHHOLDERUIDSTATUS;
                    Data.CSIXTHHOLDERMOBILE = revertData.CSIXTHHOLDERMOBILE;
                    Data.CSIXTHHOLDERISDCODE = revertData.CSIXTHHOLDERISDCODE;
                    Data.CSIXTHHOLDEREMAIL = revertData.CSIXTHHOLDEREMAIL;
                    return;
                }

            }
            else
            {
                // No stored details: the status flag becomes L, the name, address and contact
                // fields are cleared, and UID status and ISD code are set to I. The reason code
                // fields are left untouched.
                Data.CSIXTHHOLDERSTATUSFLAG= "L";
                Data.CSIXTHHOLDERTITLE = null;
                Data.CSIXTHHOLDERSUFFIX =null;
                Data.CSIXTHHOLDERFIRSTNAME =null;
                Data.CSIXTHHOLDERMIDDLENAME = null;
                Data.CSIXTHHOLDERLASTNAME = null;
                Data.CSIXTHHOLDERFATHERHUSBANDNAME = null;
                Data.CSIXTHHOLDERADD1 = null;
                Data.CSIXTHHOLDERADD2 = null;
                Data.CSIXTHHOLDERADD3 = null;
                Data.CSIXTHHOLDERCITY = null;
                Data.CSIXTHHOLDERSTATE =null;
                Data.CSIXTHHOLDERCOUNTRY = null;
                Data.CSIXTHHOLDERPIN = null;
                Data.CSIXTHHOLDERITPANNUMBER = null;
                Data.CSIXTHHOLDERITWARDDISTRICT = null;
                Data.CSIXTHHOLDERUID = null;
                Data.CSIXTHHOLDERUIDSTATUS = "I";
                Data.CSIXTHHOLDERMOBILE = null;
                Data.CSIXTHHOLDERISDCODE = "I";
                Data.CSIXTHHOLDEREMAIL =null;
            }
        }

        /// <summary>
        /// The user state is always the Action passed by GetReasonCode. On error the cache keeps
        /// its previous value, null on a first fetch, and the callback is skipped, so no panel
        /// opens.
        /// </summary>
        void MastersSrvClient_GetReasonCodeCompleted(object sender, BelmeRa.MastersRef.GetReasonCodeCompletedEventArgs e)
        {
            Action callback = (Action)e.UserState;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                ReasonCodeData = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                callback();
            }
            CurrParent.IsLoading = false;
        }

        /// <summary>
        /// Only the parent's loading flag is shared with the other lookups. An error shows the
        /// service message and leaves the editors and IsValidReasonCode as they were.
        /// </summary>
        void MastersSrvClient_CheckReasonCodeCompleted(object sender, BelmeRa.MastersRef.CheckReasonCodeCompletedEventArgs e)
        {
            List<HolderDetailSC> lst = null;
            if (e.Error != null)
            {
                var ret = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                lst = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);

                // Zero codes disables the name fields. One code fills code and description and
                // enables them. Several codes leave the cached list as is and open the search panel so
                // the user can choose.
                if (lst == null || lst.Count == 0)
                {
                    IsValidReasonCode = false;
                    cboVIStatusNew.IsEnabled = false;
                    txtCorrTitleNew.IsEnabled = false;
                    txtCorrFirstNameNew.IsEnabled = false;
                    txtCorrMiddleNameNew.IsEnabled = false;
                    txtCorrLastNameNew.IsEnabled = false;
                    // Runs the editor's validation again so it reflects the empty result.
                    var valid = txtReasonCodeNew.DoValidate();
                }
                else if (lst.Count == 1)
                {
                    Data.CSIXTHHOLDERREASONCODE = lst[0].CREASONCODE;
                    Data.CSIXTHHOLDERREASONDESCRIPTION = lst[0].CDESCRIPTION;
                    IsValidReasonCode = true;

                    cboVIStatusNew.IsEnabled = true;
                    txtCorrTitleNew.IsEnabled = true;
                    txtCorrFirstNameNew.IsEnabled = true;
                    txtCorrMiddleNameNew.IsEnabled = true;
                    txtCorrLastNameNew.IsEnabled = true;

                    // Runs validation again with the code and description just written to Data.
                    var valid = txtReasonCodeNew.DoValidate();
                }
                else
                {
                    // The narrowed list is shown in the search panel only. The cached list is
                    // left as it is.
                    mMainHolder.SearchPanel.Initialize(lst, "REASON_CODE");
                    mMainHolder.SearchPanel.ShowSearchPanel();
                }
            }
            // Cleared on every path, error included, so the indicator set in CheckReasonCode never
            // stays on.
            CurrParent.IsLoading = false;
        }

        /// <summary>
        /// The search flag is read and cleared before the cache is reset. The resolve path needs a
        /// stored pin and no pending search click. Null, several or state-less results set the pin
        /// to N.A. with a notice, while an empty list falls through unchanged. In this path
        /// CorrPinCodeData stays null, so later typing still goes to the server.
        /// </summary>
        void HelpersSrvClient_GetPinCodelistCompleted(object sender, HelpersRef.GetPinCodelistCompletedEventArgs e)
        {
            bool pinFullListRequested = IsCorrPinSearchClicked;
            IsCorrPinSearchClicked = false;
            CorrPinCodeData = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                var ret = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                // If the stored pin is blank when a filtered reply arrives, the else branch below
                // caches that filtered list and opens the panel with it, as if a search had been
                // requested.
                if (!(string.IsNullOrWhiteSpace(Data.CSIXTHHOLDERPIN)) && !pinFullListRequested)
                {
                    List<PinCodeSC> selectedPan = null;
                    selectedPan = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    if (selectedPan == null)
                    {
                        CurrParent.ShowInformation("Invalid Pin code");
                        Data.CSIXTHHOLDERPIN = "N.A.";
                        return;
                    }
                    if (selectedPan.Count() > 1)
                    {
                        CurrParent.ShowInformation("Multiple results found for entered Pin code");
                        Data.CSIXTHHOLDERPIN = "N.A.";
                        return;
                    }
                    if (selectedPan.Count() == 1)
                    {
                        if (string.IsNullOrWhiteSpace(selectedPan.FirstOrDefault().CSTATECODEINBO))
                        {
                            CurrParent.ShowInformation("The pin code does not belong to any state in " + (selectedPan.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " in BO.");
                            Data.CSIXTHHOLDERPIN = "N.A.";
                            return;
                        }
                        Data.CSIXTHHOLDERPIN = selectedPan.FirstOrDefault().CPINCODE;
                        Data.CSIXTHHOLDERSTATE = selectedPan.FirstOrDefault().CSTATENAMEINBO;
                        Data.CSIXTHHOLDERCITY = selectedPan.FirstOrDefault().CDISTRICTNAME;
                        return;
                    }
                }
                else
                {
                    // The full-list path: the result becomes the cache and is shown under
                    // CORR_PIN_NO, which RowSearchedClicked handles.
                    CorrPinCodeData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    if (CorrPinCodeData == null)
                    {
                        CurrParent.ShowInformation("No search results found for Pin Code");
                        return;
                    }
                    mMainHolder.SearchPanel.Initialize(CorrPinCodeData, "CORR_PIN_NO");
                    mMainHolder.SearchPanel.ShowSearchPanel();
                }
            }
        }

        void HelpersSrvClient_GetCountryListCompleted(object sender, HelpersRef.GetCountryListCompletedEventArgs e)
        {
            // As in the pin handler, the cache is cleared first so a failed reply forces a new
            // fetch.
            bool countryFullListRequested = IsCorrCountrySearchClicked;
            // Read and cleared first, so each reply serves exactly one request mode.
            IsCorrCountrySearchClicked = false;
            CountryData = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                var ret = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                // Resolves a typed country only when one is stored and no search click is pending.
                // A null result sets the country to N.A. Several matches also set N.A. but do not
                // return; the single-match test that follows then fails, so nothing else happens.
                // An empty list changes nothing.
                if (!(string.IsNullOrWhiteSpace(Data.CSIXTHHOLDERCOUNTRY)) && !countryFullListRequested)
                {
                    List<CountrySC> selectedCountry = null;
                    selectedCountry = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                    if (selectedCountry == null)
                    {
                        CurrParent.ShowInformation("Invalid country name");
                        Data.CSIXTHHOLDERCOUNTRY = "N.A.";
                        return;
                    }
                    if (selectedCountry.Count() > 1)
                    {
                        CurrParent.ShowInformation("Multiple results found for addresses country name");
                        Data.CSIXTHHOLDERCOUNTRY = "N.A.";
                    }
                    if (selectedCountry.Count() == 1)
                    {
                        // The stored country is replaced by the server's spelling, so india typed
                        // in lower case becomes the name as listed. The ISD lookup that follows
                        // always finds this one entry, because it compares against the name just
                        // stored.
                        Data.CSIXTHHOLDERCOUNTRY = selectedCountry.FirstOrDefault().CCOUNTRYNAME;
                        if (Data.CSIXTHHOLDERCOUNTRY.Trim().ToUpper() != "INDIA")
                        {
                            Data.CSIXTHHOLDERISDCODE = selectedCountry.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Data.CSIXTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                            txtCorrStateNew.IsEnabled = true;
                            txtCorrCityNew.IsEnabled = true;
                            Data.CSIXTHHOLDERCITY = "N.A.";
                            Data.CSIXTHHOLDERSTATE = "N.A.";
                            return;
                        }
                        Data.CSIXTHHOLDERISDCODE = selectedCountry.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Data.CSIXTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        txtCorrStateNew.IsEnabled = false;
                        txtCorrCityNew.IsEnabled = false;
                        return;
                    }
                }
                else
                {
                    // Full-list path, taken on a search click or when no country is stored. The
                    // list becomes the cache and opens in the panel under CORR_COUNTRY.
                    CountryData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                    if (CountryData == null)
                    {
                        CurrParent.ShowInformation("No search results found for country name");
                        return;
                    }
                    mMainHolder.SearchPanel.Initialize(CountryData, "CORR_COUNTRY");
                    mMainHolder.SearchPanel.ShowSearchPanel();
                }
            }
        }

        #endregion

        #region Implementing IBaseControl Interface

        /// <summary>
        /// Detaches every completion handler.
        /// </summary>
        public void Dispose()
        {
            // Removing through new delegate instances works because delegates compare equal when
            // their target and method match. Loaded and the search panel's RowSearchedClicked
            // subscription are not detached here.
            mService.GetReasonCodeCompleted -= new EventHandler<BelmeRa.MastersRef.GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
            mService.CheckReasonCodeCompleted -= new EventHandler<BelmeRa.MastersRef.CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
            mService.GetRevertDetailsCompleted -= new EventHandler<BelmeRa.MastersRef.GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            hService.GetPinCodelistCompleted -= new EventHandler<BelmeRa.HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            hService.GetCountryListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
        }

        /// <summary>
        /// This control is hosted inside the parent screen, so it supplies no title of its own.
        /// </summary>
        public string GetTitle()
        {
            return "";
        }

        /// <summary>
        /// No CRUD toolbar of its own; the parent's CurrCRUDControl is used elsewhere in this
        /// class.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// Nothing to set up, because this control has no CRUD operations.
        /// </summary>
        public void IntializeCRUD() { }

        /// <summary>
        /// No backstage menu is exposed by this control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// No default focus target; focus is left to the host.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        /// <summary>
        /// No export parameters are supplied for this control.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

      
    }
}
