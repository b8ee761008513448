/*
 * Edits a client's correspondence address (the CP-prefixed fields of the bound BackOfficeThirdSC)
 * and a grid of authorised signatories. Typing or searching in the country and pin code boxes
 * calls the helper service asynchronously. A completion either fills the fields directly from a
 * single match or caches the list and opens the parent's shared search panel. A pick in that panel
 * comes back through RowSearchedClicked, routed by the identity string "People" or "GPPinCode".
 * Loaded creates the service client and wires these handlers; ViewUnLoaded aborts the client,
 * unhooks the handlers and releases the controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.HelpersRef;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.HelpList;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;

namespace BelmeRa.Masters.Client
{
    public partial class BackOfficeIII : UserControl
    {
        /// <summary>
        /// Snapshot of the address taken when the same-address box is ticked, so unticking can put
        /// back what was there before; it is cleared after a restore.
        /// </summary>
        public BackOfficeThirdSC TempPermanentAddrsData;
        private HelpersSrvClient _Helpers;
        /// <summary>
        /// When true, the country completion skips the direct-fill branch and opens the search
        /// panel instead; GetCountryList sets it before its request.
        /// </summary>
        bool _IsGetCountryListInitiatedbyValidate;
        bool _IsPinCodeListInitiatedbyValidate;
        bool _IsCountryNameEditableForPin;
        ClientBase _CurrParent;
        public BackOfficeIII()
        {
            InitializeComponent();
            dgvAuthSignView.IsEnabled = false;
            dgvViewSign.GridRowDeleted += DgvAuthSignView_GridRowDeleted;
            this.Loaded += BackOfficeIII_Loaded;
        }

        public BackOfficeThirdSC Data
        {
            get => DataContext as BackOfficeThirdSC;
            set => DataContext = value;
        }

        public ClientBase CurrParent
        {
            get => _CurrParent;
            set => _CurrParent = value;
        }

        /// <summary>
        /// Cached country list; null means not loaded yet, and the next search click or completion
        /// fetches it again.
        /// </summary>
        List<CountrySC> _CountryListData;
        public List<CountrySC> CountryListData
        {
            get { return _CountryListData; }
            set { _CountryListData = value; }
        }

        List<PinCodeSC> _PinList;
        public List<PinCodeSC> PinList
        {
            get { return _PinList; }
            set { _PinList = value; }
        }


        /// <summary>
        /// Reads and writes the grid's ItemsSource directly, so it is only usable while
        /// dgvAuthSignView is not null.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<BOAutorisedSignatorySC> BOAutorisedSignatory
        {
            get { return (System.Collections.ObjectModel.ObservableCollection<BOAutorisedSignatorySC>)dgvAuthSignView.ItemsSource; }
            set { dgvAuthSignView.ItemsSource = value; }
        }

        /// <summary>
        /// Does nothing outside the add and update form states or while the box is unticked, so a
        /// record being viewed is never overwritten.
        /// </summary>
        internal void SetCorrespondentAddress()
        {
            if (Data == null || CurrParent.Data == null)
                return;
            if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (chkSameCorrespondenceAddress.IsChecked == true)
                {
                    Data.CPCLIENTADDRESS1 = CurrParent.Data.CCLIENTADDRESS1;
                    Data.CPCLIENTADDRESS2 = CurrParent.Data.CCLIENTADDRESS2;
                    Data.CPCLIENTADDRESS3 = CurrParent.Data.CCLIENTADDRESS3;
                    Data.CPCLIENTCITY = CurrParent.Data.CCLIENTCITY;
                    Data.CPCLIENTSTATE = CurrParent.Data.CCLIENTSTATE;
                    Data.CPCLIENTPINCODE = CurrParent.Data.CCLIENTPINCODE;
                    Data.CPCLIENTCOUNTRY = CurrParent.Data.CCLIENTCOUNTRY;
                    Data.CPCLIENTFAXNO = CurrParent.Data.CCLIENTFAXNO;
                }
            }
        }

        /// <summary>
        /// Search-click path: with no cached list it requests one with an empty filter and lets the
        /// completion open the panel; with a cached list it opens the panel at once.
        /// </summary>
        private void GetCountryList()
        {
            if (CountryListData == null)
            {
                _IsGetCountryListInitiatedbyValidate = true;
                _Helpers.GetCountryListCompleted += Helpers_GetCountryListCompleted;
                _Helpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(CountryListData, "People");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Same pattern as GetCountryList, for pin codes under the "GPPinCode" identity.
        /// </summary>
        private void GetPinCodelist()
        {
            if (PinList == null)
            {
                _IsPinCodeListInitiatedbyValidate = true;
                _Helpers.GetPinCodelistCompleted += Helpers_GetPinCodelistCompleted;
                _Helpers.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(PinList, "GPPinCode");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Handlers are removed before their controls are set to null, because unsubscribing from a
        /// nulled control would throw.
        /// </summary>
        internal void ViewUnLoaded()
        {
            if (_Helpers != null)
            {
                _Helpers.Abort();
                _Helpers.GetCountryListCompleted -= Helpers_GetCountryListCompleted;
                _Helpers = null;
            }
            if (CurrParent != null && CurrParent.SearchPanel != null)
                CurrParent.SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            // Must run before dgvAuthSignView is nulled below, since this setter dereferences that
            // grid.
            BOAutorisedSignatory = null;
            Data = null;
            PinList = null;
            chkSameCorrespondenceAddress.Checked -= ChkSameCorrespondenceAddress_Checked;
            dgvViewSign.ValidateRow -= DgvAuthSignView_ValidateRow;
            dgvViewSign.GridRowStateChanged -= DgvAuthSignView_GridRowStateChanged;
            dgvViewSign.GridRowDeleted -= DgvAuthSignView_GridRowDeleted;
            this.Loaded -= BackOfficeIII_Loaded;
            txtPerCountry.SearchClicked -= txtPerCountry_SearchClicked;
            txtPerCountry.Validate -= txtPerCountry_Validate;
            txtPerPincode.Validate -= txtPerPincode_Validate;
            txtPerPincode.SearchClicked -= txtPerPincode_SearchClicked;
            chkSameCorrespondenceAddress = null;
            CountryListData = null;
            dgvAuthSignView = null;
            dgvViewSign = null;
            gcGVDelete = null;
            gcGVSignatory = null;
            lytGrpBOAddrs = null;
            lytGrpCorres = null;
            lytGrpDemat = null;
            lytHome = null;
            TempPermanentAddrsData = null;
            txtBOAcIDNumber = null;
            txtFilePath = null;
            txtIndentity = null;
            txtBOMobilenumber = null;
            txtBOMobNo1 = null;
            txtBOFax1 = null;
            txtBOAcIDPrefix = null;
            txtBOResBranch = null;
            txtBOActivityCode = null;
            txtPerAddress1 = null;
            txtPerAddress2 = null;
            txtPerAddress3 = null;
            txtPerCity = null;
            txtPerCountry = null;
            txtPerFax = null;
            txtPerPincode = null;
            txtPerState = null;
            txtBOSettlement = null;
        }

        /// <summary>
        /// Handles replies to both the search click and validation; which branch runs depends on
        /// whether a country is already typed and on the validate flag.
        /// </summary>
        private void Helpers_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            // A reply arriving after ViewUnLoaded finds _Helpers null and is dropped.
            if (_Helpers == null)
                return;
            // Unhooks itself so a later request does not run this handler once per past
            // subscription.
            _Helpers.GetCountryListCompleted -= Helpers_GetCountryListCompleted;
            CountryListData = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            // Direct-fill branch: a typed country with the flag false is resolved from the reply
            // without showing the panel.
            if (!string.IsNullOrWhiteSpace(Data.CPCLIENTCOUNTRY))
            {
                if (!_IsGetCountryListInitiatedbyValidate)
                {
                    List<CountrySC> _CountryList = null;
                    _CountryList = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                    if (_CountryList == null)
                    {
                        CurrParent.ShowInformation("Country List is not found.");
                        Data.CPCLIENTCOUNTRY = "";
                        return;
                    }
                    // With several matches the field is cleared and the count check below fails,
                    // so control falls to the return; for example two matches for "IN" leave the
                    // country empty.
                    if (_CountryList.Count() > 1)
                    {
                        CurrParent.ShowInformation("More than one country found, unable to decide, Kindly click search & refine.");
                        Data.CPCLIENTCOUNTRY = "";
                    }
                    if (_CountryList.Count() == 1)
                    {
                        Data.CPCLIENTCOUNTRY = _CountryList.FirstOrDefault().CCOUNTRYNAME;
                        // Exactly one match: for India, city and state become editable and are
                        // blanked so the pin code lookup can fill them; otherwise those boxes are
                        // disabled and keep their values.
                        if (Data.CPCLIENTCOUNTRY.Trim().ToUpper() == "INDIA")
                        {
                            txtPerCity.IsEnabled = true;
                            txtPerState.IsEnabled = true;
                            Data.CPCLIENTCITY = "";
                            Data.CPCLIENTSTATE = "";
                        }
                        else
                        {
                            txtPerCity.IsEnabled = false;
                            txtPerState.IsEnabled = false;
                        }
                    }
                    return;
                }
            }
            // Search branch: the reply becomes the cache and feeds the search panel under the
            // "People" identity.
            CountryListData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
            if (CountryListData == null)
            {
                CurrParent.ShowInformation("Country & Party ID mapping does not exists");
                return;
            }
            CurrParent.SearchPanel.Initialize(CountryListData, "People");
            CurrParent.SearchPanel.ShowSearchPanel();
            return;
        }
        /// <summary>
        /// Mirrors the country completion; a single match is accepted only if its state code in the
        /// back office master is present.
        /// </summary>
        private void Helpers_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            if (_Helpers == null)
                return;
            _Helpers.GetPinCodelistCompleted -= Helpers_GetPinCodelistCompleted;
            PinList = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            // Direct fill needs a typed pin code and the validate flag false; otherwise the reply
            // is cached and shown in the search panel.
            if (!string.IsNullOrWhiteSpace(Data.CPCLIENTPINCODE) && (!_IsPinCodeListInitiatedbyValidate))
            {
                List<PinCodeSC> _PinCodelist = null;
                _PinCodelist = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (_PinCodelist == null)
                {
                    CurrParent.ShowInformation("Pincode not found, Kindly use Search & Refine to make new entry.");
                    Data.CPCLIENTPINCODE = "";
                    return;
                }
                if (_PinCodelist.Count() > 1)
                {
                    CurrParent.ShowInformation("More than one city / town found, unable to decide here. Kindly click search & refine.");
                    Data.CPCLIENTPINCODE = "";
                }
                if (_PinCodelist.Count() == 1)
                {
                    // A match with no back-office state code is rejected and the pin code cleared,
                    // so the user must pick a state through the search panel.
                    if (string.IsNullOrWhiteSpace(_PinCodelist.FirstOrDefault().CSTATECODEINBO))
                    {
                        CurrParent.ShowInformation("State name not found in Backoffice master for State " + _PinCodelist.FirstOrDefault().CSTATENAMEINBO?.Trim() + ", kindly use 'Search & Refine' to fill state name.");
                        Data.CPCLIENTPINCODE = "";
                        return;
                    }
                    else
                    {
                        Data.CPCLIENTPINCODE = _PinCodelist.FirstOrDefault().CPINCODE;
                        Data.CPCLIENTSTATE = _PinCodelist.FirstOrDefault().CSTATENAMEINBO;
                        Data.CPCLIENTCITY = _PinCodelist.FirstOrDefault().CDISTRICTNAME;
                    }
                }
                return;
            }
            // Search branch: the reply replaces the cached pin list and opens the panel under
            // "GPPinCode".
            PinList = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
            if (PinList == null)
            {
                CurrParent.ShowInformation("Pincode & State mapping does not not exists.");
                return;
            }
            CurrParent.SearchPanel.Initialize(PinList, "GPPinCode");
            CurrParent.SearchPanel.ShowSearchPanel();
            return;
        }

        private void lytlft_CheckChanged(object sender, CheckChangedArgs e)
        {

        }


        /// <summary>
        /// Ticked: saves a copy, then copies the address from the parent's primary detail;
        /// unticked: restores the saved copy if there is one, or else sets every address field to
        /// null.
        /// </summary>
        private void ChkSameCorrespondenceAddress_Checked(object sender, RoutedEventArgs e)
        {
            if (sender == chkSameCorrespondenceAddress)
            {
                if (Data == null)
                    return;
                if (chkSameCorrespondenceAddress.IsChecked.Value)
                {
                    // The copy is taken before any field is overwritten; taking it afterwards
                    // would save the primary address instead.
                    TempPermanentAddrsData = Data.CreateCopy();
                    Data.CPCLIENTADDRESS1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
                    Data.CPCLIENTADDRESS2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
                    Data.CPCLIENTADDRESS3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
                    Data.CPCLIENTCOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
                    Data.CPCLIENTCITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
                    Data.CPCLIENTSTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
                    Data.CPCLIENTPINCODE = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
                    Data.CPCLIENTFAXNO = CurrParent.PrimaryDetail.Data.CCLIENTFAXNO;
                }
                else
                {

                    if (TempPermanentAddrsData != null)
                    {
                        Data.CPCLIENTADDRESS1 = TempPermanentAddrsData.CPCLIENTADDRESS1;
                        Data.CPCLIENTADDRESS2 = TempPermanentAddrsData.CPCLIENTADDRESS2;
                        Data.CPCLIENTADDRESS3 = TempPermanentAddrsData.CPCLIENTADDRESS3;
                        Data.CPCLIENTCOUNTRY = TempPermanentAddrsData.CPCLIENTCOUNTRY;
                        Data.CPCLIENTCITY = TempPermanentAddrsData.CPCLIENTCITY;
                        Data.CPCLIENTSTATE = TempPermanentAddrsData.CPCLIENTSTATE;
                        Data.CPCLIENTPINCODE = TempPermanentAddrsData.CPCLIENTPINCODE;
                        Data.CPCLIENTFAXNO = TempPermanentAddrsData.CPCLIENTFAXNO;
                        TempPermanentAddrsData = null;
                    }
                    else
                    {
                        Data.CPCLIENTADDRESS1 = null;
                        Data.CPCLIENTADDRESS2 = null;
                        Data.CPCLIENTADDRESS3 = null;
                        Data.CPCLIENTCOUNTRY = null;
                        Data.CPCLIENTCITY = null;
                        Data.CPCLIENTSTATE = null;
                        Data.CPCLIENTPINCODE = null;
                        Data.CPCLIENTFAXNO = null;
                    }
                }
            }
        }

        /// <summary>
        /// Numbers a new signatory as one past the current row count, or 1 when the grid has no
        /// collection.
        /// </summary>
        private void viewSign_GridAddClicked(object sender, GridRowStateChangedArgs e)
        {
            BOAutorisedSignatorySC bo = (BOAutorisedSignatorySC)e.NewItem;
            bo.NASNUMBER = BOAutorisedSignatory == null ? 1 : BOAutorisedSignatory.Count + 1;
        }

        private void DgvAuthSignView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {

        }

        /// <summary>
        /// Same numbering as the add handler; items that are not signatories or are missing leave
        /// bo null and are skipped.
        /// </summary>
        private void DgvAuthSignView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            BOAutorisedSignatorySC bo = (BOAutorisedSignatorySC)e.NewItem;
            if (bo != null)
                bo.NASNUMBER = BOAutorisedSignatory == null ? 1 : BOAutorisedSignatory.Count + 1;
        }

        /// <summary>
        /// Renumbers by position after a delete, so rows numbered 1, 2, 3 with the second removed
        /// become 1, 2.
        /// </summary>
        private void DgvAuthSignView_GridRowDeleted(object sender, GridRowDeletedArgs e)
        {
            if (BOAutorisedSignatory != null)
            {
                if (BOAutorisedSignatory.Count > 0)
                {
                    for (int i = 0; i < BOAutorisedSignatory.Count; i++)
                    {
                        BOAutorisedSignatory[i].NASNUMBER = i + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the service client on every load, so calls made before the control loads have no
        /// client.
        /// </summary>
        private void BackOfficeIII_Loaded(object sender, RoutedEventArgs e)
        {
            _Helpers = ServiceFactory.GetHelpersSrvClient();
            _Helpers.GetCountryListCompleted += Helpers_GetCountryListCompleted;
            _Helpers.GetPinCodelistCompleted += Helpers_GetPinCodelistCompleted;
            // Removing before adding keeps one subscription on the shared search panel when Loaded
            // fires more than once.
            CurrParent.SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            CurrParent.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
        }

        /// <summary>
        /// The parent's search panel is shared, so the identity string chosen when it was opened
        /// decides which fields the picked row fills.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "People")
            {
                if (e.GridSelectedItem != null)
                {
                    var r1 = (CountrySC)e.GridSelectedItem;
                    Data.CPCLIENTCOUNTRY = r1.CCOUNTRYNAME;
                }
            }
            if (Convert.ToString(e.Identity) == "GPPinCode")
            {
                if (e.GridSelectedItem != null)
                {
                    var r1 = (PinCodeSC)e.GridSelectedItem;
                    Data.CPCLIENTPINCODE = r1.CPINCODE;
                    Data.CPCLIENTSTATE = r1.CSTATENAMEINBO;
                    Data.CPCLIENTCITY = r1.CDISTRICTNAME;
                }
            }
        }

        private void txtPerCountry_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetCountryList();
        }

        /// <summary>
        /// Checks only while the value is changing and not blank; a blank or committed value passes
        /// without checks.
        /// </summary>
        private void txtPerCountry_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (CountryListData != null)
                    {
                        // Compares trimmed, upper-cased names with the upper-cased input, so
                        // "india" matches "India "; the input itself is not trimmed here.
                        if (!CountryListData.Any(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Country not found";
                            return;
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                        if (Convert.ToString(e.Value).Trim().ToUpper() == "INDIA")
                        {
                            txtPerCity.IsEnabled = true;
                            txtPerState.IsEnabled = true;
                            Data.CPCLIENTCITY = "";
                            Data.CPCLIENTSTATE = "";
                        }
                        else
                        {
                            txtPerCity.IsEnabled = false;
                            txtPerState.IsEnabled = false;
                        }
                        // Pin code is required only for India, matching the India-only pin lookup
                        // in the pin code handlers.
                        if (Convert.ToString(e.Value).Trim().ToUpper() == "INDIA")
                            MyControlManager.SetIsRequired(txtPerPincode, true);
                        else
                            MyControlManager.SetIsRequired(txtPerPincode, false);
                        return;
                    }
                    else
                    {
                        // With no cache the value is accepted for now and sent as the filter; the
                        // completion later fills or clears the country.
                        _Helpers.GetCountryListCompleted += Helpers_GetCountryListCompleted;
                        _Helpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                        return;

                    }
                }
            }

        }

        /// <summary>
        /// Pin code lookup applies only when the country is India, with a null country treated as
        /// empty; any other country blanks state and city instead.
        /// </summary>
        private void txtPerPincode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if ((this.Data.CPCLIENTCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (PinList != null)
                        {
                            List<PinCodeSC> PinList1;
                            // Matches the pin code exactly as typed, with no trimming or case
                            // change.
                            PinList1 = PinList.Where(c => c.CPINCODE == Convert.ToString(e.Value)).ToList();
                            if (PinList1 == null)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "PinCode not found";
                                return;
                            }
                            else if (PinList1.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "PinCode not found";
                                return;
                            }
                            else if (PinList1.Count() > 1)
                            {
                                // Several places share the pin code, so the value stays valid but
                                // state and city are not filled here.
                                e.IsValid = true;
                                CurrParent.ShowInformation("More than one city/ town found, unable to select here. Hit 'Search & Refine' button to do necessary action.");
                                return;
                            }
                            else
                            {
                                // One match: state and city are filled only if the back-office
                                // state code is present, otherwise the entry is marked invalid.
                                if (string.IsNullOrWhiteSpace(PinList1.FirstOrDefault().CSTATECODEINBO))
                                {
                                    e.ErrorContent = "State name not found in Backoffice master for State " + PinList1.FirstOrDefault().CSTATENAMEINBO?.Trim() + ", kindly use 'Search & Refine' to fill state name.";
                                    e.IsValid = false;
                                    return;
                                }
                                else
                                {
                                    this.Data.CPCLIENTSTATE = PinList1.FirstOrDefault().CSTATENAMEINBO;
                                    Data.CPCLIENTCITY = PinList1.FirstOrDefault().CDISTRICTNAME;
                                    e.IsValid = true;
                                    e.ErrorContent = null;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // No cached list: the typed pin code goes to the service as the filter
                            // and is accepted until the completion decides.
                            _Helpers.GetPinCodelistCompleted += Helpers_GetPinCodelistCompleted;
                            _Helpers.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                            return;
                        }
                    }
                    else
                    {
                        Data.CPCLIENTSTATE = "";
                        Data.CPCLIENTCITY = "";
                    }
                }
            }
        }

        /// <summary>
        /// The pin code search panel is offered only when the country is India, with a null country
        /// treated as empty.
        /// </summary>
        private void txtPerPincode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {

            if ((this.Data.CPCLIENTCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
            {
                GetPinCodelist();
            }
        }
    }
}
