/*
 * Drives the first-holder section of a client-modification screen: a WPF/DevExpress control whose
 * DataContext is a ClientBaseSC and whose lookups and duplicate checks go to two asynchronous
 * service clients. Editor validate, search and change events either match against lists cached in
 * fields (reason codes, countries, pin codes) or start an async call. That call's Completed
 * handler fills Data, enables or locks the name editors, or opens the parent's shared search
 * panel. Picks made in that panel come back through one row-click handler keyed by an identity
 * string. CurrParent must be assigned before the Loaded event, since loading and most handlers go
 * through it; Dispose detaches the service handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Validation;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using BelmeRa.Resources;


namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for FirstHolderDetails.xaml
    /// </summary>
    public partial class FirstHolderDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// Reason-code, revert-detail and duplicate-contact calls go through this client; its
        /// Completed handlers are attached once in the constructor and detached in Dispose.
        /// </summary>
        MastersSrvClient _MastersSrvClient;
        /// <summary>
        /// Replaced by a fresh client in the Loaded handler; country and pin-code handlers are
        /// attached to it per request and detach themselves when the response arrives.
        /// </summary>
        HelpersSrvClient _HelpersSrvClient;
        ComboBoxSource _CBSource;
        /// <summary>
        /// Reads and writes the control's DataContext, so the markup's bindings follow whatever
        /// ClientBaseSC is assigned; the getter yields null when DataContext holds another type.
        /// </summary>
        public ClientBaseSC Data { get { return DataContext as ClientBaseSC; } set { DataContext = value; } }
        /// <summary>
        /// Cached reason-code list used for local matching while validating; null until
        /// GetReasonCode completes, and set back to null when a server check returns more than one
        /// match.
        /// </summary>
        public List<HolderDetailSC> ReasonCodeData;
        /// <summary>
        /// Full country list for the help panel and local validation; filled only by a full-list
        /// response, and set to null at the start of every country response.
        /// </summary>
        private List<CountrySC> _CountryList = null;
        /// <summary>
        /// Full pin-code list for the help panel and local validation; filled only by a full-list
        /// response, and set to null at the start of every pin response.
        /// </summary>
        private List<PinCodeSC> _PinCodeData = null;
        /// <summary>
        /// Holds "Revert" or "Current", set just before a revert-details request; the response
        /// handler uses it to pick the branch that applies the returned values.
        /// </summary>
        private string _strRevertStatus = string.Empty;
        /// <summary>
        /// Set only by the server reason-code check: true for exactly one match, false for none.
        /// </summary>
        public bool IsValidReasonCode = false;
        /// <summary>
        /// True while a pending country request is for the full list (help button) rather than a
        /// lookup of a typed value; the response handler reads it and resets it.
        /// </summary>
        private bool _OnLoadCounntry = false;
        /// <summary>
        /// True while a pending pin request is for the full list rather than a lookup of a typed
        /// pin; the response handler reads it and resets it.
        /// </summary>
        private bool _OnLoadPinCode = false;
        /// <summary>
        /// Parent screen that supplies firm data, the shared search panel, the loading indicator
        /// and message display.
        /// </summary>
        ClModifyMain main = null;

        /// <summary>
        /// Masters-client handlers are attached here once per instance, so repeated requests never
        /// stack handlers; helper-client handlers are added per request instead.
        /// </summary>
        public FirstHolderDetails()
        {
            InitializeComponent();
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();

            this._MastersSrvClient.GetReasonCodeCompleted += MastersSrvClient_GetReasonCodeCompleted;
            this._MastersSrvClient.CheckReasonCodeCompleted += MastersSrvClient_CheckReasonCodeCompleted;
            this._MastersSrvClient.GetRevertDetailsCompleted += MastersSrvClient_GetRevertDetailsCompleted;
            this._MastersSrvClient.CheckDuplicateMobileNoAndEmailIDCompleted+= _MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted;
            // The search-panel hookup waits for Loaded because CurrParent is assigned after
            // construction.
            this.Loaded += new RoutedEventHandler(FirstHolderDetails_Loaded);
        }

        public void ClearData()
        {
            // Replacing DataContext rebinds every editor to an empty ClientBaseSC; cached lookup
            // lists and editor enabled states are left as they are.
            this.Data = new ClientBaseSC();
        }
                                                                                                       
        public ClModifyMain CurrParent
        {
            get { return main; }
            set { main = value; }
        }

        #region "Help Functions"

        /// <summary>
        /// Opens the parent's search panel over any list; for the "ReasonCode" type the two columns
        /// are given display names before the panel is shown.
        /// </summary>
        void ShowSearchPanel(System.Collections.IList HelpResults, string HelpType)
        {
            this.CurrParent.SearchPanel.Initialize(HelpResults, HelpType);
            if (HelpType == "ReasonCode")
            {
                this.CurrParent.SearchPanel.SetColumnNames("Code", "Description");
            }

            this.CurrParent.SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// The callback travels as the async call's user state and is run by
        /// MastersSrvClient_GetReasonCodeCompleted only after ReasonCodeData is filled; on a
        /// service error it is never run.
        /// </summary>
        public void GetReasonCode(Action vCallBack)
        {
            this.CurrParent.IsLoading = true;
            _MastersSrvClient.GetReasonCodeAsync( vCallBack);
        }
        /// <summary>
        /// Asks the server to check one code, wrapped in a HolderDetailSC;
        /// MastersSrvClient_CheckReasonCodeCompleted handles zero, one or several matches.
        /// </summary>
        private void CheckReasonCode(string vReasonCode)
        {
            this.CurrParent.IsLoading = true;
            HolderDetailSC sb = new HolderDetailSC();
            sb.CREASONCODE = vReasonCode;
            _MastersSrvClient.CheckReasonCodeAsync(sb);
        }
        #region Make txtReasonCode_EditValueChanged updatesource Independent Function

        /// <summary>
        /// Takes over a valid reason code and enables the editable holder fields.
        /// </summary>
        private void SetReasonCodeWhenCorrect(HolderDetailSC hds)
        {
            // Callers pass the first cached entry whose code equals the typed value; a null
            // argument leaves data and editors unchanged.
            if (hds != null)
            {
                this.Data.CREASONCODE = hds.CREASONCODE;
                this.Data.CREASONDESCRIPTION = hds.CDESCRIPTION;
                this.cmbTitleNew.IsEnabled = true;
                this.txtSuffixNew.IsEnabled = true;
                this.txtFirstNameNew.IsEnabled = true;
                this.txtMiddleNameNew.IsEnabled = true;
                this.txtLastNameNew.IsEnabled = true;
            }
        }
        /// <summary>
        /// Shows the reason-code panel with the current code focused, fetching the list first when
        /// none is cached, so the panel always opens on a filled list.
        /// </summary>
        void HelpSearchReasonCode()
        {
            if (ReasonCodeData == null)
            {
                
                    // The panel steps run inside the callback because ReasonCodeData is populated
                    // only when the async fetch returns.
                    GetReasonCode(() =>
                    {
                        this.CurrParent.SearchPanel.FocussedFieldName = "CREASONCODE";
                        this.CurrParent.SearchPanel.Initialize(ReasonCodeData, "ReasonCode", this.Data.CREASONCODE);
                        this.CurrParent.SearchPanel.ShowSearchPanel();

                    });
            }


                        else
            {
                this.CurrParent.SearchPanel.FocussedFieldName = "CREASONCODE";
                this.CurrParent.SearchPanel.Initialize(ReasonCodeData, "ReasonCode", this.Data.CREASONCODE);
                this.CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        #endregion

        /// <summary>
        /// The first click sets the full-list flag and fetches all countries (empty filter) for the
        /// parent's firm; later clicks reuse the cached list without a service call.
        /// </summary>
        private void CountryHelp()
        {
            if (_CountryList == null)
            {
                this._OnLoadCounntry = true;
                // Attached per request because the response handler removes itself when it runs.
                _HelpersSrvClient.GetCountryListCompleted += HelpersSrvClient_GetCountryListCompleted;
                this._HelpersSrvClient.GetCountryListAsync(this.CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                this.CurrParent.SearchPanel.Initialize(_CountryList, "Country");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Same pattern as CountryHelp for pin codes, with an empty filter and no firm number.
        /// </summary>
        private void PinCodeHelp()
        {
            if (_PinCodeData == null)
            {
                this._OnLoadPinCode = true;
                _HelpersSrvClient.GetPinCodelistCompleted += HelpersSrvClient_GetPinCodelistCompleted;
                this._HelpersSrvClient.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                this.CurrParent.SearchPanel.Initialize(_PinCodeData, "PinCode");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        #endregion

        #region "Event "

        /// <summary>
        /// Runs once: detaching itself first stops a later Loaded event from subscribing the
        /// row-click handler again, which would run it twice per pick.
        /// </summary>
        private void FirstHolderDetails_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= new RoutedEventHandler(FirstHolderDetails_Loaded);
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            // CurrParent must already be set here, or this line throws.
            CurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        }               

        private void TxtReasonCodeNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            HelpSearchReasonCode();
        }

        /// <summary>
        /// Each update source is handled differently. On LostFocus a non-blank value is matched
        /// against the cached list when there is one; with no cache, or a blank value, the code
        /// goes to the server check instead. FocusOut matches only locally, and ValueChanging is
        /// described below.
        /// </summary>
        private void TxtReasonCodeNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
            {
                if (this.ReasonCodeData != null)
                {
                    if (e.Value != null)
                    {
                        if (!string.IsNullOrWhiteSpace(e.Value.ToString()))
                        {
                            // Exact, case-sensitive match: with cached codes "01" and "02", "02"
                            // enables the name editors, while "03" locks first, middle and last
                            // names but leaves title and suffix open.
                            if (this.ReasonCodeData.Any(t1 => t1.CREASONCODE == Convert.ToString(e.Value)))
                            {
                                this.SetReasonCodeWhenCorrect(this.ReasonCodeData.Where(t1 => t1.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                                return;
                            }
                            else
                            {
                                this.cmbTitleNew.IsEnabled = true;
                                this.txtSuffixNew.IsEnabled = true;
                                this.txtFirstNameNew.IsEnabled = false;
                                this.txtMiddleNameNew.IsEnabled = false;
                                this.txtLastNameNew.IsEnabled = false;
                                
                                ShowInformation("Invalid Reason Code.");
                                return;
                            }
                        }
                    }
                }
                // The server check needs both the parent and its CRUD control; a blank value with
                // a cache also reaches this point, since the blank case skips the local checks
                // above.
                if (this.CurrParent!=null)
                {
                    if (this.CurrParent.CurrCRUDControl != null)
                    {
                        this.CheckReasonCode(Convert.ToString(e.Value));
                    }
                }
            }
            else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.FocusOut)
            {
                // A null value converts to an empty string here, which matches no non-empty code,
                // so clearing the field locks the names and shows the message.
                if (this.ReasonCodeData != null)
                {
                    if (this.ReasonCodeData.Any(t1 => t1.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        this.SetReasonCodeWhenCorrect(this.ReasonCodeData.Where(t1 => t1.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        return;
                    }
                    else
                    {
                        this.txtFirstNameNew.IsEnabled = false;
                        this.txtMiddleNameNew.IsEnabled = false;
                        this.txtLastNameNew.IsEnabled = false;
                        ShowInformation("Invalid Reason Code.");
                        return;
                    }
                }
            }
            else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                // While typing, matching runs only when a list is cached. A keystroke that does not
                // match locks the names; the message shows only when no code starts with it.
                if (e.Value!=null&& this.ReasonCodeData!=null)
                {
                    if (this.ReasonCodeData.Any(t1 => t1.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        this.SetReasonCodeWhenCorrect(this.ReasonCodeData.Where(t1 => t1.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        return;
                    }
                    else
                    {
                        this.txtFirstNameNew.IsEnabled = false;
                        this.txtMiddleNameNew.IsEnabled = false;
                        this.txtLastNameNew.IsEnabled = false;
                        // With codes "12" and "15", typing "1" locks the names without a message
                        // because both codes start with "1"; typing "19" also shows the message.
                        if (!ReasonCodeData.Any(vRc => Convert.ToString(vRc.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                            ShowInformation("Invalid Reason Code.");
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// One handler for every pick in the shared panel; the Identity string given at Initialize
        /// decides which fields of Data are overwritten, and a null selection changes nothing.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "ReasonCode")
            {
                if (e.GridSelectedItem != null)
                {
                    HolderDetailSC hds = (HolderDetailSC)e.GridSelectedItem;
                    this.Data.CREASONCODE = hds.CREASONCODE;
                    // A panel pick sets code and description directly, without unlocking the name
                    // editors; that happens through the edit-value change handler.
                    this.Data.CREASONDESCRIPTION = hds.CDESCRIPTION;
                }
            }
            if (Convert.ToString(e.Identity) == "Country")
            {
                if (e.GridSelectedItem != null)
                {
                    CountrySC css = (CountrySC)e.GridSelectedItem;
                    this.Data.CCLIENTCOUNTRY = css.CCOUNTRYNAME;
                }
            }
            if (Convert.ToString(e.Identity) == "PinCode")
            {
                if (e.GridSelectedItem != null)
                {
                    PinCodeSC css = (PinCodeSC)e.GridSelectedItem;
                    // State and city come from the same row as the pin, so the three stay
                    // consistent.
                    this.Data.CCLIENTPINCODE = css.CPINCODE;
                    this.Data.CCLIENTSTATE = css.CSTATENAMEINBO;
                    this.Data.CCLIENTCITY = css.CDISTRICTNAME;
                }
            }
        }

        #region FQD MI Modification Applicable 01-01-2019

        /// <summary>
        /// On LostFocus with a non-blank value, checks for duplicates using the parent's firm
        /// number and reference and the bound telephone number rather than e.Value; it never marks
        /// the value invalid, since the result only opens a panel.
        /// </summary>
        private void cTxtPhoneNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {


            if (e.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {

                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                    {
                        this._MastersSrvClient.CheckDuplicateMobileNoAndEmailIDAsync(this.CurrParent.Data.NFIRMNUMBER, "MOBILENO", this.Data.CCLIENTTELEPHONENO, this.CurrParent.Data.CDPINTERNALREFERENCENO);
                    }
                }
            }
        }
        /// <summary>
        /// Same as the phone check, with type "EMAILNO" and the bound e-mail address.
        /// </summary>
        private void cTxtEmailNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {


            if (e.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {

                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                    {
                        this._MastersSrvClient.CheckDuplicateMobileNoAndEmailIDAsync(this.CurrParent.Data.NFIRMNUMBER, "EMAILNO", this.Data.CEMAILADDRESS, this.CurrParent.Data.CDPINTERNALREFERENCENO);
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// A non-blank new value enables all five holder editors; null locks the three name editors
        /// but keeps title and suffix editable; a non-null blank string changes nothing.
        /// </summary>
        private void TxtReasonCodeNew_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (!string.IsNullOrWhiteSpace(System.Convert.ToString(e.NewValue)))
                {
                    this.cmbTitleNew.IsEnabled = true;
                    this.txtSuffixNew.IsEnabled = true;
                    this.txtFirstNameNew.IsEnabled = true;
                    this.txtMiddleNameNew.IsEnabled = true;
                    this.txtLastNameNew.IsEnabled = true;
                }
            }
            else
            {
                this.cmbTitleNew.IsEnabled = true;
                this.txtSuffixNew.IsEnabled = true;
                this.txtFirstNameNew.IsEnabled = false;
                this.txtMiddleNameNew.IsEnabled = false;
                this.txtLastNameNew.IsEnabled = false;

            }
        }

        private void cTxtCorrCountryNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            CountryHelp();
        }


        /// <summary>
        /// Only non-blank values are checked, and only on LostFocus. Matching ignores case and
        /// surrounding spaces, so " india " matches "INDIA".
        /// </summary>
        private void cTxtCorrCountryNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if (this._CountryList != null)
                    {

                        if (!this._CountryList.Any(t1 => t1.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()))
                        {

                            e.IsValid = false;
                            e.ErrorContent = "Invalid Country.";
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;

                            // Outside India the pin becomes optional, city, state and pin are set
                            // to "NA" and city and state open for free entry; for India the pin is
                            // required and city and state are locked, to be filled from the pin
                            // lookup.
                            if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                            {
                                AppControls.MyControlManager.SetIsRequired(this.txtCorrPinNew, false);
                                // FirstOrDefault finds an entry here because the Any check above
                                // already matched.
                                this.Data.CISDCODE = this._CountryList.Where(t1 => t1.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()).FirstOrDefault().CISDCODE;
                                this.Data.CCLIENTCITY = "NA";
                                this.Data.CCLIENTSTATE = "NA";
                                this.Data.CCLIENTPINCODE = "NA";
                                this.txtCorrCityNew.IsEnabled = true;
                                this.txtCorrStateNew.IsEnabled = true;
                            }
                            else
                            {
                                AppControls.MyControlManager.SetIsRequired(this.txtCorrPinNew, true);

                                this.Data.CISDCODE = this._CountryList.Where(t1 => t1.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()).FirstOrDefault().CISDCODE;
                                this.txtCorrCityNew.IsEnabled = false;
                                this.txtCorrStateNew.IsEnabled = false;
                            }
                        }
                    }
                    else
                    {
                        // No cached list: the typed name is looked up on the server and the value
                        // passes for now. The full-list flag stays false, so the response handler
                        // treats it as a lookup and sets the country and its fields, or "NA" when
                        // not found.
                        _HelpersSrvClient.GetCountryListCompleted += HelpersSrvClient_GetCountryListCompleted;
                        this._HelpersSrvClient.GetCountryListAsync(this.CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        private void cTxtCorrPinNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Pin help opens only for India; the country is trimmed and uppercased, with null
            // counted as empty.
            if ((this.Data.CCLIENTCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
            {

                this.PinCodeHelp();
            }
        }

        /// <summary>
        /// Pins are checked only on LostFocus, for a non-blank value, and only when the country is
        /// India.
        /// </summary>
        private void cTxtCorrPinNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if ((this.Data.CCLIENTCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (this._PinCodeData != null)
                        {
                            // Exact string match on the pin. No rows is invalid; several rows pass
                            // but ask the user to pick from the panel; one row passes only when
                            // its state code is present.
                            List<PinCodeSC> Pns = _PinCodeData.Where(t1 => t1.CPINCODE == Convert.ToString(e.Value)).ToList();
                            if (Pns == null)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Invalid Pinocode.";
                            }
                            else if (Pns.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Invalid Pinocode.";
                            }
                            else if (Pns.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;
                                this.CurrParent.ShowInformation("Please Double Click on pincode  to Select City State and Country.");
                            }
                            else
                            {
                                if (string.IsNullOrWhiteSpace(Pns.FirstOrDefault().CSTATECODEINBO))
                                {
                                    // The single match has no state code, so validation fails with
                                    // its trimmed state name in the message.
                                    e.ErrorContent = "State :" + (Pns.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " not present in Inbound File .";
                                    e.IsValid = false;
                                }
                                else
                                {
                                    // State and city are taken from the single matching row.
                                    this.Data.CCLIENTSTATE = Pns.FirstOrDefault().CSTATENAMEINBO;
                                    this.Data.CCLIENTCITY = Pns.FirstOrDefault().CDISTRICTNAME;
                                    e.IsValid = true;
                                    e.ErrorContent = null;
                                }
                            }
                        }
                        else
                        {
                            // No cached list: the typed pin is looked up on the server and the
                            // value passes for now; the response handler fills the fields or sets
                            // the pin to "NA".
                            _HelpersSrvClient.GetPinCodelistCompleted += HelpersSrvClient_GetPinCodelistCompleted;
                            this._HelpersSrvClient.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles both duplicate-check paths; a non-null deserialized list opens in the shared
        /// panel, and Data is not changed.
        /// </summary>
        void _MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted(object sender, CheckDuplicateMobileNoAndEmailIDCompletedEventArgs e)
        {
            this.CurrParent.IsLoading = false;

            if (e.Error != null)
            {
                this.CurrParent.ShowServiceError(e.Error);
                return;
            }

            if (e.Result != null)
            {
                List<DuplicationMobileAndEmailIDSC> DuplicateData = Decompressor.DeSerialize<List<DuplicationMobileAndEmailIDSC>>(e.Result);

                if (DuplicateData != null)
                {
                    this.CurrParent.SearchPanel.Initialize(DuplicateData);
                    this.CurrParent.SearchPanel.ShowSearchPanel();
                }
            }

        }
        /// <summary>
        /// Checking the box requests the earlier values and disables the FirstHolderRevertGroup
        /// editors. Unchecking requests the current values and re-enables them, but only when the
        /// CRUD control reports a non-blank form state. A null value does nothing.
        /// </summary>
        private void ChkFirstHolderRevertDetails_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    this._strRevertStatus = "Revert";
                    AppControls.MyControlManager.IsEnabled(this, "FirstHolderRevertGroup", false);
                    // This control's own loading flag is set here, not the parent's; the response
                    // handler clears it.
                    this.IsLoading = true;
                    this._MastersSrvClient.GetRevertDetailsAsync(this.Data.NFIRMNUMBER, this.Data.CCLIENTBOID, "FirstHolder", "Revert");
                    return;
                }
            }
            if (e.NewValue != null) 
            { 
            if ((bool)e.NewValue == false)
            {
                // CurrParent.CurrCRUDControl must be set here; a blank form state skips the
                // request and leaves the group as it is.
                if(!string.IsNullOrWhiteSpace(this.CurrParent.CurrCRUDControl.GetCurrentFormState())){

                        this._strRevertStatus = "Current";
                        AppControls.MyControlManager.IsEnabled(this, "FirstHolderRevertGroup", true);
                        this._MastersSrvClient.GetRevertDetailsAsync(this.Data.NFIRMNUMBER, this.Data.CCLIENTBOID, "FirstHolder", "Current");
                
                }
            }
            }
        }


        /// <summary>
        /// Applies revert or current values to Data. On an error, only a data status of "Revert"
        /// shows the error and sets that status to "Current"; any other error is dropped without a
        /// message.
        /// </summary>
        void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {

            this.IsLoading = false;
            if (e.Error != null)
            {
                if (this.Data.CFirstHolderRevertStatus == "Revert")
                {
                    this.ShowServiceError(e.Error);
                    this.Data.CFirstHolderRevertStatus = "Current";
                    return;
                }
            }
            else
            {
                // Takes the ClientBaseSC at index 0 of the deserialized result; when that is null,
                // the branch below clears every field the two copy branches would set.
                ClientBaseSC details = Decompressor.DeSerialize(e.Result).GetSourceOfType<ClientBaseSC>(0);
                if (details != null)
                {
                    #region "Revert"

                    // Both branches copy the same twenty fields; _strRevertStatus only selects
                    // between them, and any other value copies nothing.
                    if (this._strRevertStatus == "Revert")
                    {
                        this.Data.CTITLE = details.CTITLE;
                        this.Data.CSUFFIX = details.CSUFFIX;
                        this.Data.CMENTALLYDISABLE = details.CMENTALLYDISABLE;
                        this.Data.CCLIENTFIRSTNAME = details.CCLIENTFIRSTNAME;
                        this.Data.CCLIENTMIDDLENAME = details.CCLIENTMIDDLENAME;
                        this.Data.CCLIENTLASTNAME = details.CCLIENTLASTNAME;
                        this.Data.CFATHERHUSBANDNAME = details.CFATHERHUSBANDNAME;
                        this.Data.CCLIENTADDRESS1 = details.CCLIENTADDRESS1;
                        this.Data.CCLIENTADDRESS2 = details.CCLIENTADDRESS2;
                        this.Data.CCLIENTADDRESS3 = details.CCLIENTADDRESS3;
                        this.Data.CCLIENTCITY = details.CCLIENTCITY;
                        this.Data.CCLIENTSTATE = details.CCLIENTSTATE;
                        this.Data.CCLIENTCOUNTRY = details.CCLIENTCOUNTRY;
                        this.Data.CCLIENTPINCODE = details.CCLIENTPINCODE;
                        this.Data.CCLIENTTELEPHONENO = details.CCLIENTTELEPHONENO;
                        this.Data.CCLIENTFAXNO = details.CCLIENTFAXNO;
                        this.Data.CEMAILADDRESS = details.CEMAILADDRESS;
                        this.Data.CREASONCODE = details.CREASONCODE;
                        this.Data.CISDCODE = details.CISDCODE;
                        this.Data.CSMARTREGIND = details.CSMARTREGIND;
                        return;
                    }
                    #endregion

                    #region "Current"
                    if (this._strRevertStatus == "Current")
                    {
                        this.Data.CTITLE = details.CTITLE;
                        this.Data.CSUFFIX = details.CSUFFIX;
                        this.Data.CMENTALLYDISABLE = details.CMENTALLYDISABLE;
                        this.Data.CCLIENTFIRSTNAME = details.CCLIENTFIRSTNAME;
                        this.Data.CCLIENTMIDDLENAME = details.CCLIENTMIDDLENAME;
                        this.Data.CCLIENTLASTNAME = details.CCLIENTLASTNAME;
                        this.Data.CFATHERHUSBANDNAME = details.CFATHERHUSBANDNAME;
                        this.Data.CCLIENTADDRESS1 = details.CCLIENTADDRESS1;
                        this.Data.CCLIENTADDRESS2 = details.CCLIENTADDRESS2;
                        this.Data.CCLIENTADDRESS3 = details.CCLIENTADDRESS3;
                        this.Data.CCLIENTCITY = details.CCLIENTCITY;
                        this.Data.CCLIENTSTATE = details.CCLIENTSTATE;
                        this.Data.CCLIENTCOUNTRY = details.CCLIENTCOUNTRY;
                        this.Data.CCLIENTPINCODE = details.CCLIENTPINCODE;
                        this.Data.CCLIENTTELEPHONENO = details.CCLIENTTELEPHONENO;
                        this.Data.CCLIENTFAXNO = details.CCLIENTFAXNO;
                        this.Data.CEMAILADDRESS = details.CEMAILADDRESS;
                        this.Data.CREASONCODE = details.CREASONCODE;
                        this.Data.CISDCODE = details.CISDCODE;
                        this.Data.CSMARTREGIND = details.CSMARTREGIND;
                        return;
                    }
                    #endregion
                }
                else
                {
                    // No details returned: the same twenty fields are set to null.
                    this.Data.CTITLE = null;
                    this.Data.CSUFFIX = null;
                    this.Data.CMENTALLYDISABLE = null;
                    this.Data.CCLIENTFIRSTNAME = null;
                    this.Data.CCLIENTMIDDLENAME = null;
                    this.Data.CCLIENTLASTNAME = null;
                    this.Data.CFATHERHUSBANDNAME = null;
                    this.Data.CCLIENTADDRESS1 = null;
                    this.Data.CCLIENTADDRESS2 = null;
                    this.Data.CCLIENTADDRESS3 = null;
                    this.Data.CCLIENTCITY = null;
                    this.Data.CCLIENTSTATE = null;
                    this.Data.CCLIENTCOUNTRY = null;
                    this.Data.CCLIENTPINCODE = null;
                    this.Data.CCLIENTTELEPHONENO = null;
                    this.Data.CCLIENTFAXNO = null;
                    this.Data.CEMAILADDRESS = null;
                    this.Data.CREASONCODE = null;
                    this.Data.CISDCODE = null;
                    this.Data.CSMARTREGIND = null;
                }
            }
        }

        #region GridViewChanges
        /// <summary>
        /// Handles both kinds of pin request. It detaches itself, reads and resets the full-list
        /// flag, and drops the cached list before deciding. A lookup fills the fields from a single
        /// match or sets the pin to "NA"; otherwise the list is cached and shown in the panel.
        /// </summary>
        void HelpersSrvClient_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            // Removing a new delegate works because delegates for the same method and target
            // compare equal.
            this._HelpersSrvClient.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            // Read before the reset so the branch below knows which request this response answers.
            bool pinFullListRequested = this._OnLoadPinCode;
            this._OnLoadPinCode = false;
            this._PinCodeData = null;
            this.CurrParent.IsLoading = false;

            if (e.Error != null)
            {
                this.CurrParent.ShowServiceError(e.Error);
                return;
            }

            // When Data has no pin, even a lookup response takes the else branch and is cached and
            // shown.
            if (!string.IsNullOrWhiteSpace(this.Data.CCLIENTPINCODE) && pinFullListRequested == false)
            {
                // A local list, so a lookup never refills the _PinCodeData cache.
                List<PinCodeSC> Pns = null;

                Pns = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);

                if (Pns == null)
                {
                    this.CurrParent.ShowInformation(Messages.INFO_NO_PINCODE_PINCODE);
                    this.Data.CCLIENTPINCODE = "NA";
                    return;
                }

                // Several matches set the pin to "NA" and ask the user to pick; the single-match
                // block below is then skipped.
                if (Pns.Count() > 1)
                {
                    this.CurrParent.ShowInformation(Messages.INFO_MORE_PINCODE_PINCODE_SELECT);
                    this.Data.CCLIENTPINCODE = "NA";
                }

                if (Pns.Count() == 1)
                {
                    // A blank state code rejects the single match and resets the pin to "NA".
                    if (string.IsNullOrWhiteSpace(Pns.FirstOrDefault().CSTATECODEINBO))
                    {
                        this.CurrParent.ShowInformation("State :" + (Pns.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " not present in Inbound File .");
                        this.Data.CCLIENTPINCODE = "NA";
                        return;
                    }

                    this.Data.CCLIENTPINCODE = Pns.FirstOrDefault().CPINCODE;
                    this.Data.CCLIENTSTATE = Pns.FirstOrDefault().CSTATENAMEINBO;
                    this.Data.CCLIENTCITY = Pns.FirstOrDefault().CDISTRICTNAME;

                }
            }
            else
            {
                // Full-list response: the field is filled, so later help clicks and validations
                // use it without a service call.
                this._PinCodeData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (this._PinCodeData == null)
                {
                    this.CurrParent.ShowInformation(Messages.INFO_NO_PIN);
                    return;

                }
                this.CurrParent.SearchPanel.Initialize(this._PinCodeData, "PinCode");
                this.CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        /// <summary>
        /// Mirrors the pin handler for countries, deciding on the full-list flag and
        /// Data.CCLIENTCOUNTRY.
        /// </summary>
        void HelpersSrvClient_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            this._HelpersSrvClient.GetCountryListCompleted -= new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
            bool countryFullListRequested = this._OnLoadCounntry;
            this._OnLoadCounntry = false;
            this._CountryList = null;
            this.CurrParent.IsLoading = false;

            if (e.Error != null)
            {
                this.CurrParent.ShowServiceError(e.Error);
                return;
            }
            if (!string.IsNullOrWhiteSpace(this.Data.CCLIENTCOUNTRY) && countryFullListRequested == false)
            {
                // This local shadows the _CountryList field, so a lookup leaves the field null and
                // the next validation asks the server again.
                List<CountrySC> _CountryList = null;
                _CountryList = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (_CountryList == null)
                {

                    this.CurrParent.ShowInformation("Invalid Country.");
                    // Not found: the country becomes "NA".
                    this.Data.CCLIENTCOUNTRY = "NA";
                    return;
                }

                if (_CountryList.Count() > 1)
                {
                    this.CurrParent.ShowInformation("More than one record found.select country from search dialog.");
                    this.Data.CCLIENTCOUNTRY = "NA";
                }

                if (_CountryList.Count() == 1)
                {
                    // The server's spelling replaces what was typed, and the ISD code comes from
                    // that same single entry.
                    this.Data.CCLIENTCOUNTRY = _CountryList.FirstOrDefault().CCOUNTRYNAME;
                    // Outside India, city, state and pin become "NA" and city and state open for
                    // entry; for India they stay locked and are filled from the pin.
                    if (this.Data.CCLIENTCOUNTRY.Trim().ToUpper() != "INDIA")
                    {
                        this.Data.CISDCODE = _CountryList.Where(t1 => t1.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CCLIENTCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        this.txtCorrCityNew.IsEnabled = true;
                        this.txtCorrStateNew.IsEnabled = true;
                        this.Data.CCLIENTCITY = "NA";
                        this.Data.CCLIENTSTATE = "NA";
                        this.Data.CCLIENTPINCODE = "NA";
                        return;
                    }
                    this.Data.CISDCODE = _CountryList.Where(t1 => t1.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CCLIENTCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                    this.txtCorrCityNew.IsEnabled = false;
                    this.txtCorrStateNew.IsEnabled = false;

                }
            }
            else
            {
                // Assigns the field, filling the cache that CountryHelp and
                // cTxtCorrCountryNew_Validate read.
                _CountryList = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (_CountryList == null)
                {
                    this.CurrParent.ShowInformation("No records found in Country Table.");
                    return;
                }
                this.CurrParent.SearchPanel.Initialize(_CountryList, "Country");
                this.CurrParent.SearchPanel.ShowSearchPanel();
            }

        }
        #endregion
        #endregion

        #region "Service calls Completed"

        /// <summary>
        /// The callback is cast from the user state, so GetReasonCodeAsync must always be given an
        /// Action; the loading flag is cleared whatever the outcome.
        /// </summary>
        void MastersSrvClient_GetReasonCodeCompleted(object sender, GetReasonCodeCompletedEventArgs e)
        {
            Action vCallBack = (Action)e.UserState;
            if (e.Error != null)
            {
                this.CurrParent.ShowServiceError(e.Error);
            }
            else
            {
                // The cache is set before the callback runs, so the callback can read
                // ReasonCodeData.
                this.ReasonCodeData = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                vCallBack();
            }
            this.CurrParent.IsLoading = false;
        }

        /// <summary>
        /// Zero matches lock the name editors; one match stores code and description and unlocks
        /// all five holder editors; several matches go to the panel. The parent's loading flag is
        /// cleared in every case.
        /// </summary>
        void MastersSrvClient_CheckReasonCodeCompleted(object sender, CheckReasonCodeCompletedEventArgs e)
        {
            List<HolderDetailSC> Hds = null;
            if (e.Error != null)
            {
                this.CurrParent.ShowServiceError(e.Error);
            }
            else
            {
                Hds = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);

                if (Hds == null || Hds.Count() == 0)
                {
                    this.IsValidReasonCode = false;

                    this.txtFirstNameNew.IsEnabled = false;
                    this.txtMiddleNameNew.IsEnabled = false;
                    this.txtLastNameNew.IsEnabled = false;
                    // Runs the editor's validation again now that the server result is known.
                    bool val = this.txtReasonCodeNew.DoValidate();

                }
                else if (Hds.Count() == 1)
                {
                    // Stores the server's code and its description.
                    this.Data.CREASONCODE = Hds[0].CREASONCODE;
                    this.Data.CREASONDESCRIPTION = Hds[0].CDESCRIPTION;
                    this.IsValidReasonCode = true;
                    this.cmbTitleNew.IsEnabled = true;
                    this.txtSuffixNew.IsEnabled = true;
                    this.txtFirstNameNew.IsEnabled = true;
                    this.txtMiddleNameNew.IsEnabled = true;
                    this.txtLastNameNew.IsEnabled = true;

                    bool val = this.txtReasonCodeNew.DoValidate();
                }
                else
                {
                    // An ambiguous code clears the cached list, so the full list is fetched again
                    // when needed, and the user picks one of these matches from the panel.
                    this.ReasonCodeData = null;
                    this.CurrParent.SearchPanel.Initialize(Hds, "ReasonCode");
                    this.CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            this.CurrParent.IsLoading = false;
        }

        #endregion

        #region IBaseControl Members
        #region "Events Registrations"
        /// <summary>
        /// Detaches every service handler this control may hold; removing a helper handler that is
        /// not attached has no effect, so this works whether or not a lookup is pending.
        /// </summary>
        public void Dispose()
        {
            this._MastersSrvClient.GetReasonCodeCompleted -= new EventHandler<GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
            this._MastersSrvClient.CheckReasonCodeCompleted -= new EventHandler<CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
            this._MastersSrvClient.GetRevertDetailsCompleted -= new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);

            _HelpersSrvClient.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            _HelpersSrvClient.GetCountryListCompleted -= new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
            this._MastersSrvClient.CheckDuplicateMobileNoAndEmailIDCompleted -= new EventHandler<CheckDuplicateMobileNoAndEmailIDCompletedEventArgs>(_MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted);

        }
        #endregion

        /// <summary>
        /// IBaseControl members with no behaviour here: empty title, and no CRUD control, back
        /// stage, focus target or export parameters.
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

        #endregion

        /// <summary>
        /// Unlike cTxtPhoneNew_Validate, this takes firm and reference from this control's Data and
        /// turns on the loading indicator; an empty number skips the call.
        /// </summary>
        private void cTxtPhoneNew_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(Data.CCLIENTTELEPHONENO))
            {
                CurrParent.IsLoading = true;
                this._MastersSrvClient.CheckDuplicateMobileNoAndEmailIDAsync(this.Data.NFIRMNUMBER, "MOBILENO", this.Data.CCLIENTTELEPHONENO, this.Data.CDPINTERNALREFERENCENO);
            }
        }

        /// <summary>
        /// Same as the phone handler, sending type "EMAILID" with the bound e-mail address.
        /// </summary>
        private void cTxtEmailNew_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(Data.CEMAILADDRESS))
            {
                CurrParent.IsLoading = true;
                this._MastersSrvClient.CheckDuplicateMobileNoAndEmailIDAsync(this.Data.NFIRMNUMBER, "EMAILID", this.Data.CEMAILADDRESS, this.Data.CDPINTERNALREFERENCENO);
            }
        }
    }
}
