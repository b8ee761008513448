/*
 * Edits a PMS manager's name, address and contact details held in a PMSDetailsSC bound as
 * DataContext. Country and PIN values are checked against help lists from the helpers service. A
 * search click requests the full list and shows it in the parent's search panel, and the row
 * picked there is written back into Data. Lost-focus validation uses the cached list or, without
 * one, asks the service for the typed value. Both reply handlers use a flag, set only for
 * full-list requests, to choose their branch, and a checkbox loads current or previous PMS details
 * from the masters service into Data.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.ClientModify
{
    public partial class PMSManagerDetails : BaseControl
    {

        /// <summary>
        /// Holds which revert request was sent last, "PMSDetails" or "PrevPMSDetails"; the revert
        /// completion copies fields only when it holds one of these two values.
        /// </summary>
        private string ms_Logmessage = string.Empty;
        private HelpersRef.HelpersSrvClient moSrvcHelperClient;
        private MastersRef.MastersSrvClient moSrvcMasterClient;
        /// <summary>
        /// Cached full country list; it stays null until a full-list reply arrives and is reset to
        /// null at the start of every country reply, so a later single-value lookup empties it
        /// again.
        /// </summary>
        private List<CountrySC> mList_CountryHelpList;
        /// <summary>
        /// Cached full PIN list, with the same lifecycle as the country cache: it is filled only by
        /// a full-list reply and reset to null on every PIN reply.
        /// </summary>
        private List<PinCodeSC> mList_PinCodeHelpList;
        public Boolean IsValidReasonCode;

        #region Properties
        /// <summary>
        /// Typed view of DataContext: it reads null when the context is unset or of another type,
        /// and setting it replaces the binding source for the bound editors.
        /// </summary>
        public PMSDetailsSC Data
        {
            get { return this.DataContext as PMSDetailsSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Set only by LoadCountryList and LoadPinCodeList just before a full-list request; the
        /// matching completion handler reads it and clears it to pick its branch.
        /// </summary>
        private Boolean mbool_LoadCountryList = false;
        private Boolean mbool_LoadPinCodeList = false;

        /// <summary>
        /// Owning screen that supplies the search panel, firm number, client BO id, loading
        /// indicator and messages; it must be set before the control loads, since the Loaded
        /// handler dereferences it.
        /// </summary>
        public ClModifyMain CurrParent { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// The revert completion handler is attached once here for the control's lifetime, while
        /// work that needs CurrParent waits for Loaded.
        /// </summary>
        public PMSManagerDetails()
        {
            this.InitializeComponent();
            this.moSrvcMasterClient = ServiceFactory.GetMastersSrvClient();
            this.moSrvcHelperClient = ServiceFactory.GetHelpersSrvClient();
            this.moSrvcMasterClient.GetRevertDetailsCompleted += new EventHandler<MastersRef.GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            this.Loaded += new RoutedEventHandler(PMSManagerDetails_Loaded);
        }

        /// <summary>
        /// Runs once, because it detaches itself first, so reloading the control does not attach
        /// the search-panel handler twice and handle each picked row twice.
        /// </summary>
        private void PMSManagerDetails_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= new RoutedEventHandler(PMSManagerDetails_Loaded);
            // Replaces the helper client created in the constructor, so all later requests and
            // completion subscriptions use this instance.
            this.moSrvcHelperClient = ServiceFactory.GetHelpersSrvClient();
            // Every row picked in the parent's search panel reaches
            // SearchPanel_RowSearchedClicked, which tells lists apart by the identity string
            // passed to Initialize.
            this.CurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            FillComboBox();
        }
        #endregion

        #region Implementing the IBaseControl Interface
        /// <summary>
        /// These interface members have empty bodies or return null or an empty string: this
        /// control supplies no title, CRUD or backstage control, default focus target or Excel
        /// parameters.
        /// </summary>
        public void Dispose()
        {
        }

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
        /// Both status combos share one three-item source.
        /// </summary>
        private void FillComboBox()
        {

            //Added 05/04/2022
            var otempList = new ComboBoxSource()
            {
                new ComboBoxData{CValueMember = "I", DisplayMember = "INDIVIDUAL"},
                new ComboBoxData{CValueMember = "O", DisplayMember = "OTHERS"},
                new ComboBoxData{CValueMember = "P", DisplayMember = "PMS"},
            };

            cboCorrStatus.ItemsSource = otempList;
            cboPerStatus.ItemsSource = otempList;
            // Only the correspondence combo gets a default; index 0 is the "I" / INDIVIDUAL item,
            // and the other combo starts with nothing selected.
            cboCorrStatus.SelectedIndex = 0;//Added 02/05/2022
        }

        /// <summary>
        /// Swaps in an empty PMSDetailsSC, which also replaces the binding source for every bound
        /// editor.
        /// </summary>
        public void ClearData()
        {
            this.Data = new PMSDetailsSC();
        }

        /// <summary>
        /// Shows PIN codes in the parent's search panel, straight from the cache when present.
        /// Otherwise it requests the whole list with an empty filter, and the completion handler
        /// opens the panel once the reply arrives.
        /// </summary>
        private void LoadPinCodeList()
        {
            if (mList_PinCodeHelpList == null)
            {
                // The flag sends the next PIN completion to the help-list branch; that
                // completion clears it.
                this.mbool_LoadPinCodeList = true;
                // Each request attaches the completion handler once and the handler detaches
                // itself once, keeping the subscriptions paired per call.
                this.moSrvcHelperClient.GetPinCodelistCompleted += new EventHandler<HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                this.moSrvcHelperClient.GetPinCodelistAsync("", true);
            }
            else
            {
                // The tag "searchCorrAddr" is how SearchPanel_RowSearchedClicked recognises a PIN
                // row.
                this.CurrParent.SearchPanel.Initialize(this.mList_PinCodeHelpList, "searchCorrAddr");
                this.CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Same pattern as LoadPinCodeList for countries; the request is scoped by the parent's
        /// firm number and uses an empty filter to get the full list.
        /// </summary>
        private void LoadCountryList()
        {
            if (mList_CountryHelpList == null)
            {
                // The flag sends the next country completion to the help-list branch; that
                // completion clears it.
                this.mbool_LoadCountryList = true;
                this.moSrvcHelperClient.GetCountryListCompleted += new EventHandler<HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                this.moSrvcHelperClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, "", true);
            }
            else
            {
                // The tag "searchCorrCountry" marks the rows as countries for
                // SearchPanel_RowSearchedClicked.
                this.CurrParent.SearchPanel.Initialize(this.mList_CountryHelpList, "searchCorrCountry");
                this.CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Writes the picked row into Data according to the tag it was shown with; a null selection
        /// changes nothing. A country pick sets only the country name and leaves the ISD and
        /// address parts as they were, while a PIN pick sets PIN, state and city.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "searchCorrCountry")
            {
                if (e.GridSelectedItem != null)
                {
                    // The casts rely on each tag being paired with its own list type in the
                    // Initialize calls of this control.
                    CountrySC oSelectedCountry = (CountrySC)e.GridSelectedItem;
                    this.Data.CPMSCOUNTRY = oSelectedCountry.CCOUNTRYNAME;
                }
            }
            if (Convert.ToString(e.Identity) == "searchCorrAddr")
            {
                if (e.GridSelectedItem != null)
                {
                    PinCodeSC oSelectedPIN = (PinCodeSC)e.GridSelectedItem;
                    this.Data.CPMSPINCODE = oSelectedPIN.CPINCODE;
                    this.Data.CPMSSTATE = oSelectedPIN.CSTATENAMEINBO;
                    this.Data.CPMSCITY = oSelectedPIN.CDISTRICTNAME;
                }
            }
        }

        #region Events in Corr Address

        #region txtCorrCountry
        private void cTxtCorrCountry_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            LoadCountryList();
        }

        /// <summary>
        /// Acts only for a non-blank value when the editor loses focus; any other trigger leaves
        /// the validation result untouched.
        /// </summary>
        private void cTxtCorrCountry_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    if (this.mList_CountryHelpList != null)
                    {
                        // The match ignores case and surrounding spaces, so a typed "  france"
                        // matches a row named "FRANCE ".
                        if (!this.mList_CountryHelpList.Any(oRow => oRow.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Please enter a valid country.";
                            return;
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                        // For a country other than India, ISD is not required and comes from the
                        // matched row, city, state and PIN become "NA", and the PIN and state
                        // editors are enabled. For India, ISD is required and those two editors
                        // are disabled.
                        if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                        {
                            MyControlManager.SetIsRequired(this.cTxtCorrISD, false);
                            // The Any check above has already found a matching row, so
                            // FirstOrDefault returns a row here.
                            this.Data.CPMSISDCODE = this.mList_CountryHelpList.Where(oRow => oRow.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()).FirstOrDefault().CISDCODE;
                            this.Data.CPMSCITY = "NA";
                            this.Data.CPMSSTATE = "NA";
                            this.Data.CPMSPINCODE = "NA";
                            this.cTxtCorrPin.IsEnabled = true;
                            this.cTxtCorrState.IsEnabled = true;
                        }
                        else
                        {
                            MyControlManager.SetIsRequired(this.cTxtCorrISD, true);
                            this.Data.CPMSISDCODE = this.mList_CountryHelpList.Where(oRow => oRow.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()).FirstOrDefault().CISDCODE;
                            this.cTxtCorrPin.IsEnabled = false;
                            this.cTxtCorrState.IsEnabled = false;
                        }
                    }
                    else
                    {
                        // Without a cached list, the typed text is sent as the filter and accepted
                        // for now. The reply takes the single-value branch when Data already holds
                        // a country; with Data's country blank, it fills the cache and opens the
                        // search panel instead.
                        this.moSrvcHelperClient.GetCountryListCompleted += new EventHandler<HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                        this.moSrvcHelperClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;

                    }
                }
            }
        }


        private void cTxtCorrCountry_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        #endregion

        #region txtCorrPin
        /// <summary>
        /// The PIN list opens only when the country is India, compared without regard to case and
        /// with null treated as empty.
        /// </summary>
        private void cTxtCorrPin_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if ((this.Data.CPMSCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
            {
                LoadPinCodeList();
            }
        }

        /// <summary>
        /// Checks the PIN only on lost focus, only for a non-blank value and only when the country
        /// is India; in every other case the value passes unchecked.
        /// </summary>
        private void cTxtCorrPin_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    if ((this.Data.CPMSCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (this.mList_PinCodeHelpList != null)
                        {
                            // This is an exact, untrimmed match on the PIN string, and one PIN may
                            // map to several rows.
                            List<PinCodeSC> oPinCodeSC = this.mList_PinCodeHelpList.Where(oRow => oRow.CPINCODE == Convert.ToString(e.Value)).ToList();
                            if (oPinCodeSC == null)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Please enter a valid PinCode Code.";
                                return;
                            }

                            if (oPinCodeSC.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Please enter a valid PinCode Code.";
                                return;
                            }

                            // With several matching rows the PIN is accepted with a notice, and
                            // state and city keep their current values.
                            if (oPinCodeSC.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;
                                CurrParent.ShowInformation("Found more than one State for given PinCode.");
                                return;
                            }

                            // A single match whose state code is blank is rejected, and the
                            // message names that row's state.
                            if (string.IsNullOrWhiteSpace(oPinCodeSC.FirstOrDefault().CSTATECODEINBO))
                            {
                                e.ErrorContent = "State not mapped to " + (oPinCodeSC.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " . Please contact administrator to map to the state.";
                                e.IsValid = false;
                                return;
                            }
                            // A single mapped match fills state and city from the row.
                            this.Data.CPMSSTATE = oPinCodeSC.FirstOrDefault().CSTATENAMEINBO;
                            this.Data.CPMSCITY = oPinCodeSC.FirstOrDefault().CDISTRICTNAME;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                        else
                        {
                            // With no cached PIN list, the request carries the typed PIN and the
                            // value is accepted until the completion handler checks it.
                            this.moSrvcHelperClient.GetPinCodelistCompleted += new EventHandler<HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                            this.moSrvcHelperClient.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
            }
        }


        #endregion
        /// <summary>
        /// Handles both kinds of country reply. Before it looks at the result, it detaches itself,
        /// captures and clears the full-list flag, empties the cache and clears the parent's
        /// loading state, so these resets happen even when the call failed.
        /// </summary>
        private void HelpersSrvClient_GetCountryListCompleted(object sender, HelpersRef.GetCountryListCompletedEventArgs e)
        {
            this.moSrvcHelperClient.GetCountryListCompleted -= new EventHandler<HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
            bool countryFullListRequested = this.mbool_LoadCountryList;
            this.mbool_LoadCountryList = false;
            this.mList_CountryHelpList = null;
            this.CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                var oMsgResult = MyMessageHelperEx.ShowServiceError(this.CurrParent, e.Error);
                return;
            }
            // This is the single-value branch, taken only when Data already has a country and no
            // full-list request was flagged.
            if (!string.IsNullOrWhiteSpace(this.Data.CPMSCOUNTRY) && !countryFullListRequested)
            {
                List<CountrySC> oList_LocalCountryHelpList = null;
                oList_LocalCountryHelpList = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (oList_LocalCountryHelpList == null)
                {
                    CurrParent.ShowInformation("Unable to Get Country");
                    this.Data.CPMSCOUNTRY = "";
                    return;
                }
                // More than one match clears the country; the count-of-one block below then does
                // not run, so the ISD and address fields keep their values.
                if (oList_LocalCountryHelpList.Count() > 1)
                {
                    CurrParent.ShowInformation("Multiple Countrys found for given Code");
                    this.Data.CPMSCOUNTRY = "";
                }
                if (oList_LocalCountryHelpList.Count() == 1)
                {
                    // Replaces the typed text with the service's spelling of the name, then
                    // applies the same India and non-India rules as validation.
                    this.Data.CPMSCOUNTRY = oList_LocalCountryHelpList.FirstOrDefault().CCOUNTRYNAME;
                    if (this.Data.CPMSCOUNTRY.Trim().ToUpper() != "INDIA")
                    {
                        this.Data.CPMSISDCODE = oList_LocalCountryHelpList.Where(oRow => oRow.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CPMSCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        this.Data.CPMSCITY = "NA";
                        this.Data.CPMSSTATE = "NA";
                        this.Data.CPMSPINCODE = "NA";
                        this.cTxtCorrPin.IsEnabled = true;
                        this.cTxtCorrState.IsEnabled = true;
                    }
                    else
                    {
                        this.Data.CPMSISDCODE = oList_LocalCountryHelpList.Where(oRow => oRow.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CPMSCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        this.cTxtCorrPin.IsEnabled = false;
                        this.cTxtCorrState.IsEnabled = false;
                    }
                }
            }
            else
            {
                // Full-list branch: the list is cached for later validation and search clicks,
                // then shown tagged "searchCorrCountry". A null result leaves the cache empty, so
                // the next search requests the list again.
                this.mList_CountryHelpList = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (this.mList_CountryHelpList == null)
                {
                    CurrParent.ShowInformation("Not able to get Country Help list");
                    return;
                }

                this.CurrParent.SearchPanel.Initialize(this.mList_CountryHelpList, "searchCorrCountry");
                this.CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        private void cTxtEmail_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void cTxtFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        private void FirstHolderDetails_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void cTxtPhone_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        private void cTxtPhone_Validate(object sender, ValidationEventArgs e)
        {
        }

        #endregion

        #region CKYC Update
        /// <summary>
        /// Checking the box disables the inner grid and requests the "PMSDetails" record.
        /// Unchecking it re-enables the grid and requests "PrevPMSDetails", but only when the
        /// parent's CRUD form state is non-blank. ms_Logmessage is set before each call so the
        /// shared completion knows which one was asked for; a null value does nothing.
        /// </summary>
        private void ChkPMSRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    ms_Logmessage = "PMSDetails";
                    MyControlManager.IsEnabled(this, "InnerGridControl", false);
                    // This control's own loading state is set here and cleared in
                    // MastersSrvClient_GetRevertDetailsCompleted; the helper replies clear the
                    // parent's state instead.
                    this.IsLoading = true;
                    moSrvcMasterClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "", "PMSDetails", null);
                }
            }
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    if (!string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
                    {
                        ms_Logmessage = "PrevPMSDetails";
                        MyControlManager.IsEnabled(this, "InnerGridControl", true);
                        this.IsLoading = true;
                        moSrvcMasterClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "", "PrevPMSDetails", null);
                    }
                }
            }
        }

        /// <summary>
        /// Handles both kinds of PIN reply with the same steps as the country handler: it detaches
        /// itself, captures and clears the flag, empties the cache and clears the parent's loading
        /// state before checking for an error.
        /// </summary>
        private void HelpersSrvClient_GetPinCodelistCompleted(object sender, HelpersRef.GetPinCodelistCompletedEventArgs e)
        {
            this.moSrvcHelperClient.GetPinCodelistCompleted -= new EventHandler<HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            bool pinFullListRequested = this.mbool_LoadPinCodeList;
            this.mbool_LoadPinCodeList = false;
            this.mList_PinCodeHelpList = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                var oMsgResult = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            // Single-value branch, taken only when Data already has a PIN and no full-list request
            // was flagged; every other case caches the list and opens the search panel.
            if (!string.IsNullOrWhiteSpace(this.Data.CPMSPINCODE) && !pinFullListRequested)
            {
                List<PinCodeSC> oLocalPinCodeList = null;
                oLocalPinCodeList = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (oLocalPinCodeList == null)
                {
                    CurrParent.ShowInformation("Unable to Get PinCode");
                    this.Data.CPMSPINCODE = "";
                    return;
                }
                // Several matches clear the PIN; the count-of-one block then does not run, so
                // state and city are left as they were.
                if (oLocalPinCodeList.Count() > 1)
                {
                    CurrParent.ShowInformation("Multiple PinCodes found for given Code");
                    this.Data.CPMSPINCODE = "";
                }
                if (oLocalPinCodeList.Count() == 1)
                {
                    // A single match without a state code clears the PIN and shows a notice that
                    // names the row's state.
                    if (string.IsNullOrWhiteSpace(oLocalPinCodeList.FirstOrDefault().CSTATECODEINBO))
                    {
                        CurrParent.ShowInformation("State not mapped to " + (oLocalPinCodeList.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim()
                            + " . Please contact administrator to map to the state.");
                        this.Data.CPMSPINCODE = "";
                        return;
                    }
                    // A mapped single match sets PIN, state and city from the returned row,
                    // replacing the typed PIN with the service's value.
                    this.Data.CPMSPINCODE = oLocalPinCodeList.FirstOrDefault().CPINCODE;
                    this.Data.CPMSSTATE = oLocalPinCodeList.FirstOrDefault().CSTATENAMEINBO;
                    this.Data.CPMSCITY = oLocalPinCodeList.FirstOrDefault().CDISTRICTNAME;
                }
            }
            else
            {
                // The cache is filled for later validation and search clicks; a null result leaves
                // it empty and shows a notice instead of the panel.
                this.mList_PinCodeHelpList = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (this.mList_PinCodeHelpList == null)
                {
                    CurrParent.ShowInformation("Not able to get PinCode Help list");
                    return;
                }
                this.CurrParent.SearchPanel.Initialize(this.mList_PinCodeHelpList, "searchCorrAddr");
                this.CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Shared completion for both revert requests. On an error, a message is shown only when
        /// Data's revert status reads "PMSDetails", and that status is then set to
        /// "PrevPMSDetails"; this path does not consult ms_Logmessage.
        /// </summary>
        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, MastersRef.GetRevertDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                if (this.Data.CPMSDetailsRevertStatus == "PMSDetails")
                {
                    var omsg = MyMessageHelperEx.ShowServiceError(this, e.Error);
                    this.Data.CPMSDetailsRevertStatus = "PrevPMSDetails";
                }
            }
            else
            {
                // The result is deserialized and its PMSDetailsSC source taken from it; a null
                // source leaves Data unchanged.
                PMSDetailsSC oPMSRevertDetails = Decompressor.DeSerialize(e.Result).GetSourceOfType<PMSDetailsSC>();
                if (oPMSRevertDetails != null)
                {
                    // Both branches copy the same set of fields onto the existing Data object
                    // rather than replacing it, so the binding source stays the same. A
                    // ms_Logmessage value other than the two request kinds copies nothing.
                    if (ms_Logmessage == "PMSDetails")
                    {
                        this.Data.CPMSFIRSTNAME = oPMSRevertDetails.CPMSFIRSTNAME;
                        this.Data.CPMSMIDDLENAME = oPMSRevertDetails.CPMSMIDDLENAME;
                        this.Data.CPMSLASTNAME = oPMSRevertDetails.CPMSLASTNAME;
                        this.Data.CPMSTITLE = oPMSRevertDetails.CPMSTITLE;
                        this.Data.CPMSSUFFIX = oPMSRevertDetails.CPMSSUFFIX;
                        this.Data.CPMSFATHERHUSBANDNAME = oPMSRevertDetails.CPMSFATHERHUSBANDNAME;
                        this.Data.CPMSADDRESS1 = oPMSRevertDetails.CPMSADDRESS1;
                        this.Data.CPMSADDRESS2 = oPMSRevertDetails.CPMSADDRESS2;
                        this.Data.CPMSADDRESS3 = oPMSRevertDetails.CPMSADDRESS3;
                        this.Data.CPMSCOUNTRYCODE = oPMSRevertDetails.CPMSCOUNTRYCODE;
                        this.Data.CPMSCOUNTRY = oPMSRevertDetails.CPMSCOUNTRY;
                        this.Data.CPMSPINCODE = oPMSRevertDetails.CPMSPINCODE;
                        this.Data.CPMSSTATECODE = oPMSRevertDetails.CPMSSTATECODE;
                        this.Data.CPMSSTATE = oPMSRevertDetails.CPMSSTATE;
                        this.Data.CPMSCITY = oPMSRevertDetails.CPMSCITY;
                        this.Data.NPMSCSEQNO = oPMSRevertDetails.NPMSCSEQNO;
                        this.Data.DPMSDATEOFBIRTH = oPMSRevertDetails.DPMSDATEOFBIRTH;
                        this.Data.CPMSISDCODE = oPMSRevertDetails.CPMSISDCODE;
                        this.Data.CPMSMOBILENO = oPMSRevertDetails.CPMSMOBILENO;
                        this.Data.CPMSFAXNO = oPMSRevertDetails.CPMSFAXNO;
                        this.Data.CPMSITPAN = oPMSRevertDetails.CPMSITPAN;
                        this.Data.CAADHARNUMBER = oPMSRevertDetails.CAADHARNUMBER;
                        this.Data.CPMSUIDVERIFYFLAG = oPMSRevertDetails.CPMSUIDVERIFYFLAG;
                        this.Data.CPMSITCIRCLE = oPMSRevertDetails.CPMSITCIRCLE;
                        this.Data.CPMSEMAILADDRESS = oPMSRevertDetails.CPMSEMAILADDRESS;
                        this.Data.CPMSUSERDEFINED1 = oPMSRevertDetails.CPMSUSERDEFINED1;
                        this.Data.CPMSUSERDEFINED2 = oPMSRevertDetails.CPMSUSERDEFINED2;
                        this.Data.NPMSUSERDEFINED3 = oPMSRevertDetails.NPMSUSERDEFINED3;
                        this.Data.CPMSUSERDEFINED4 = oPMSRevertDetails.CPMSUSERDEFINED4;
                        this.Data.NPMSUSERDEFINED5 = oPMSRevertDetails.NPMSUSERDEFINED5;
                    }
                    else if (ms_Logmessage == "PrevPMSDetails")
                    {
                        this.Data.CPMSFIRSTNAME = oPMSRevertDetails.CPMSFIRSTNAME;
                        this.Data.CPMSMIDDLENAME = oPMSRevertDetails.CPMSMIDDLENAME;
                        this.Data.CPMSLASTNAME = oPMSRevertDetails.CPMSLASTNAME;
                        this.Data.CPMSTITLE = oPMSRevertDetails.CPMSTITLE;
                        this.Data.CPMSSUFFIX = oPMSRevertDetails.CPMSSUFFIX;
                        this.Data.CPMSFATHERHUSBANDNAME = oPMSRevertDetails.CPMSFATHERHUSBANDNAME;
                        this.Data.CPMSADDRESS1 = oPMSRevertDetails.CPMSADDRESS1;
                        this.Data.CPMSADDRESS2 = oPMSRevertDetails.CPMSADDRESS2;
                        this.Data.CPMSADDRESS3 = oPMSRevertDetails.CPMSADDRESS3;
                        this.Data.CPMSCOUNTRYCODE = oPMSRevertDetails.CPMSCOUNTRYCODE;
                        this.Data.CPMSCOUNTRY = oPMSRevertDetails.CPMSCOUNTRY;
                        this.Data.CPMSPINCODE = oPMSRevertDetails.CPMSPINCODE;
                        this.Data.CPMSSTATECODE = oPMSRevertDetails.CPMSSTATECODE;
                        this.Data.CPMSSTATE = oPMSRevertDetails.CPMSSTATE;
                        this.Data.CPMSCITY = oPMSRevertDetails.CPMSCITY;
                        this.Data.NPMSCSEQNO = oPMSRevertDetails.NPMSCSEQNO;
                        this.Data.DPMSDATEOFBIRTH = oPMSRevertDetails.DPMSDATEOFBIRTH;
                        this.Data.CPMSISDCODE = oPMSRevertDetails.CPMSISDCODE;
                        this.Data.CPMSMOBILENO = oPMSRevertDetails.CPMSMOBILENO;
                        this.Data.CPMSFAXNO = oPMSRevertDetails.CPMSFAXNO;
                        this.Data.CPMSITPAN = oPMSRevertDetails.CPMSITPAN;
                        this.Data.CAADHARNUMBER = oPMSRevertDetails.CAADHARNUMBER;
                        this.Data.CPMSUIDVERIFYFLAG = oPMSRevertDetails.CPMSUIDVERIFYFLAG;
                        this.Data.CPMSITCIRCLE = oPMSRevertDetails.CPMSITCIRCLE;
                        this.Data.CPMSEMAILADDRESS = oPMSRevertDetails.CPMSEMAILADDRESS;
                        this.Data.CPMSUSERDEFINED1 = oPMSRevertDetails.CPMSUSERDEFINED1;
                        this.Data.CPMSUSERDEFINED2 = oPMSRevertDetails.CPMSUSERDEFINED2;
                        this.Data.NPMSUSERDEFINED3 = oPMSRevertDetails.NPMSUSERDEFINED3;
                        this.Data.CPMSUSERDEFINED4 = oPMSRevertDetails.CPMSUSERDEFINED4;
                        this.Data.NPMSUSERDEFINED5 = oPMSRevertDetails.NPMSUSERDEFINED5;
                    }
                }

            }
        }
        #endregion
    }
}
