/*
 * Edits the tenth holder's details for a client being modified. The data is bound to a
 * TenthHolderSC through DataContext, and the control is hosted by a ClModifyMain parent whose
 * search panel and loading flag it shares. Reason codes, countries and pin codes are checked in
 * one of two ways: against a cached list when one is loaded, or by an asynchronous service call
 * whose completion handler fills the bound fields or opens the search panel for a choice. Rows
 * picked in the shared panel come back through one RowSearchedClicked handler that routes on the
 * panel's identity string. The status combo, the reason code editor and the name editors lock and
 * unlock one another, and a revert check box reloads the holder's fields from the masters service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppControls;
using System.Windows.Controls;
using System.Windows;
using DevExpress.Xpf.Editors;
using BelmeRa.HelpersRef;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for TenthHolderDetails.xaml
    /// </summary>
    public partial class TenthHolderDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// Masters service client for reason codes and revert details. Its three completion
        /// handlers are attached in the constructor and removed in Dispose.
        /// </summary>
        MastersSrvClient mClient;
        /// <summary>
        /// Helpers service client for country and pin lists. Its completion handlers are attached
        /// before each request and detach themselves when they run.
        /// </summary>
        HelpersSrvClient mHelperClient;
        ComboBoxSource mComboSrc;
        /// <summary>
        /// Cached reason code list, null until GetReasonCode completes without error. While it is
        /// null, lost-focus validation falls back to the server check instead of a local match.
        /// </summary>
        public List<HolderDetailSC> ReasonCodeData;
        /// <summary>
        /// Country list from the last full-list request. It is set to null at the start of every
        /// country completion, so a later filtered lookup leaves it empty again.
        /// </summary>
        List<CountrySC> mCountryData = null;
        /// <summary>
        /// Pin list from the last full-list request, reset to null at the start of every pin
        /// completion in the same way as the country cache.
        /// </summary>
        List<PinCodeSC> mPinData = null;
        /// <summary>
        /// Set by the server reason code check: false when the check returns no rows, true when it
        /// returns exactly one. Several rows leave it unchanged.
        /// </summary>
        public bool IsValidReasonCode = false;
        /// <summary>
        /// True while a full country list request made from the search button is pending. The
        /// completion handler reads and clears it to choose between caching the list and applying a
        /// single lookup.
        /// </summary>
        bool IsCountryValidate = false;
        /// <summary>
        /// Pin counterpart of IsCountryValidate, set by ShowPinSearchPanel and cleared by the pin
        /// completion handler.
        /// </summary>
        bool IsPinValidate = false;
        ClModifyMain mParent;

        /// <summary>
        /// Gets both service clients and attaches the masters completion handlers once. Helpers
        /// handlers are attached per request elsewhere.
        /// </summary>
        public TenthHolderDetails()
        {
            InitializeComponent();

            mClient = ServiceFactory.GetMastersSrvClient();
            mHelperClient = ServiceFactory.GetHelpersSrvClient();
            mClient.GetReasonCodeCompleted += new EventHandler<GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
            mClient.CheckReasonCodeCompleted += new EventHandler<CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
            mClient.GetRevertDetailsCompleted += new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            // The search panel subscription waits for Loaded because CurrParent cannot be set yet
            // while the constructor runs.
            this.Loaded += TenthHolderDetails_Loaded;
        }

        /// <summary>
        /// Mode of the last revert request: "R" when the revert box was checked, "U" when it was
        /// unchecked. The revert completion handler reads it to decide whether to copy fields.
        /// </summary>
        string mReFreshStatus = string.Empty;
       

        /// <summary>
        /// Bound tenth holder record. It returns null when the DataContext holds anything other
        /// than a TenthHolderSC, and the handlers below expect it to be set.
        /// </summary>
        public TenthHolderSC Data
        {
            get { return DataContext as TenthHolderSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Owning modify screen. It supplies the search panel, the loading flag, the firm number,
        /// the client id and the existing nominee details, and it must be set before Loaded fires.
        /// </summary>
        public ClModifyMain CurrParent
        {
            get { return mParent; }
            set { mParent = value; }
        }

        #region private / Internal

        /// <summary>
        /// Replaces the bound record with a new TenthHolderSC, so every bound editor shows the
        /// defaults of a fresh instance.
        /// </summary>
        public void ClearData()
        {
            this.Data = new TenthHolderSC();
        }

        /// <summary>
        /// Loads a list into the parent's search panel and shows it. Column names are set only for
        /// the "REASONCODE" title; other titles keep the panel's own columns.
        /// </summary>
        void ShowSearchPanel(System.Collections.IList data, string title)
        {
            CurrParent.SearchPanel.Initialize(data, title);
            if (title == "REASONCODE")
                CurrParent.SearchPanel.SetColumnNames(new string[] { "CREASONCODE", "CDESCRIPTION" });
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Applies a locally matched reason code. Only the code is copied, not the description, and
        /// the status, title and name editors are unlocked. A null match changes nothing.
        /// </summary>
        private void AssignReasonCodeDetails(HolderDetailSC searchedData)
        {
            if (searchedData != null)
            {
                Data.CTENTHHOLDERREASONCODE = searchedData.CREASONCODE;
                cboXStatusNew.IsEnabled = true;
                txtXCorrTitleNew.IsEnabled = true;
                cTxtXFirstNameNew.IsEnabled = true;
                cTxtXMiddleNameNew.IsEnabled = true;
                cTxtXLastNameNew.IsEnabled = true;
            }
        }

        #endregion

        #region Public

        /// <summary>
        /// Starts loading the reason code list and passes vCallBack as the call's user state.
        /// MastersSrvClient_GetReasonCodeCompleted caches the list and runs the callback only when
        /// the call succeeds.
        /// </summary>
        public void GetReasonCode(Action vCallBack)
        {
            CurrParent.IsLoading = true;
            mClient.GetReasonCodeAsync(vCallBack);
        }

        /// <summary>
        /// Asks the server to check a typed reason code by sending a HolderDetailSC whose only set
        /// field is the code. MastersSrvClient_CheckReasonCodeCompleted applies the result and
        /// clears the parent's loading flag.
        /// </summary>
        private void CheckReasonCode(string vReasonCode)
        {
            CurrParent.IsLoading = true;
            HolderDetailSC lNomineeData = new HolderDetailSC();
            lNomineeData.CREASONCODE = vReasonCode;
            mClient.CheckReasonCodeAsync(lNomineeData, null);
        }

        /// <summary>
        /// Opens the reason code panel with the current code passed in and the CREASONCODE field
        /// focused. If the list is not cached it is loaded first and the same three panel calls run
        /// from the callback, so the panel opens only after a successful load.
        /// </summary>
        private void ShowReasonCodeSearchPanel(string value)
        {

            if (ReasonCodeData == null )
            {
                GetReasonCode(() => 
                {
                    CurrParent.SearchPanel.FocussedFieldName = "CREASONCODE";
                    CurrParent.SearchPanel.Initialize(ReasonCodeData, "REASONCODE", this.Data.CTENTHHOLDERREASONCODE);
                    CurrParent.SearchPanel.ShowSearchPanel();
                });
                return;
            }

            CurrParent.SearchPanel.FocussedFieldName = "CREASONCODE";
            CurrParent.SearchPanel.Initialize(ReasonCodeData, "REASONCODE", this.Data.CTENTHHOLDERREASONCODE);
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// The reason code editor is enabled only for status "A"; the first, middle and last name
        /// editors follow value. Example: SetEnableStatus(true, "D") disables the reason code and
        /// unlocks the names.
        /// </summary>
        public void SetEnableStatus(bool value, string status)
        {
            if (status == "A") { TxtReasonCodeNew.IsEnabled = true; }
            else { TxtReasonCodeNew.IsEnabled = false; }

            this.cTxtXFirstNameNew.IsEnabled = value;
            this.cTxtXMiddleNameNew.IsEnabled = value;
            this.cTxtXLastNameNew.IsEnabled = value;
        }

        /// <summary>
        /// Always locks the status, title and name editors, whatever value is. Value only drives
        /// the reason code, suffix, father, address, state, country, pin, PAN, UID, mobile, income
        /// and power of attorney editors.
        /// </summary>
        public void SetEnable(bool value) 
        {
            cboXStatusNew.IsEnabled =  false;
            txtXCorrTitleNew.IsEnabled = false;
            cTxtXFirstNameNew.IsEnabled = false;
            cTxtXMiddleNameNew.IsEnabled = false;
            cTxtXLastNameNew.IsEnabled=false;      
            TxtReasonCodeNew.IsEnabled =  value;
            cTxtXSuffixNew.IsEnabled = value;
            cTxtXFatherNew.IsEnabled = value;
            cTxtCorrAdd1New.IsEnabled = value;
            cTxtCorrAdd2New.IsEnabled = value;
            cTxtCorrStateNew.IsEnabled = value;
            cTxtCorrCountryNew.IsEnabled = value;
            cTxtCorrPinNew.IsEnabled = value;
            cTxtXPanNew.IsEnabled = value;
            UIDEditNew.IsEnabled = value;
            cTxtCorrMobileNew.IsEnabled = value;
            TxtXAnnualIncomeNew.IsEnabled = value;
            TxtXPowerOfAttorneyNew.IsEnabled = value;
        }

        /// <summary>
        /// Opens the country panel from the cache. With no cache, it flags a full-list request and
        /// asks for every country of the parent's firm with an empty filter;
        /// HelpersSrvClient_GetCountryListCompleted then caches the list and opens the panel.
        /// </summary>
        private void ShowCountrySearchPanel()
        {
            if (mCountryData == null)
            {
                IsCountryValidate = true;
                // Attached per request; the completion handler detaches it as its first step.
                mHelperClient.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                mHelperClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
                return;
            }
            CurrParent.SearchPanel.Initialize(mCountryData, "Country");
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Same pattern as the country panel, for pin codes, with no firm number in the request.
        /// </summary>
        private void ShowPinSearchPanel()
        {
            if (mPinData == null)
            {
                IsPinValidate = true;
                mHelperClient.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                mHelperClient.GetPinCodelistAsync(string.Empty, true);
                return;
            }
            CurrParent.SearchPanel.Initialize(mPinData, "Pin");
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        #endregion

        #region Events
        
        /// <summary>
        /// Runs once: it detaches itself before subscribing, so a second Loaded does not add
        /// another RowSearchedClicked handler to the shared panel.
        /// </summary>
        private void TenthHolderDetails_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= TenthHolderDetails_Loaded;
            CurrParent.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
        }

        private void TxtReasonCodeNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowReasonCodeSearchPanel(e.Value);
        }

        /// <summary>
        /// Checks the reason code in three phases. On lost focus, a non-blank value is matched
        /// against the cache; with no cache, or with a null or blank value, the code goes to the
        /// server check, provided the parent has a CRUD control. While typing, a mismatch locks the
        /// name editors but warns only when no cached code starts with the text typed so far. On
        /// revalidation only the cache is used, never the server.
        /// </summary>
        private void TxtReasonCodeNew_Validate(object sender, ValidationEventArgs e)
        {

            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
            {
                if (ReasonCodeData != null && e.Value != null)
                {

                    if (!string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {

                        // Exact, case-sensitive match on the code text.
                        if (ReasonCodeData.Any(x => (x.CREASONCODE == Convert.ToString(e.Value))))
                        {
                            AssignReasonCodeDetails(ReasonCodeData.Where(x => (x.CREASONCODE == Convert.ToString(e.Value))).FirstOrDefault());
                            return;

                        }


                        // An unknown code locks the status, title and name editors, so no holder
                        // name can be entered without a matching reason.
                        cTxtXFirstNameNew.IsEnabled = false;
                        cTxtXMiddleNameNew.IsEnabled = false;
                        cTxtXLastNameNew.IsEnabled = false;
                        cboXStatusNew.IsEnabled = false;
                        txtXCorrTitleNew.IsEnabled = false;
                        ShowInformation("Please enter the Valid Reason Code !");
                        return;

                    }

                }

                // Reached when there is no cache or the value is null or blank. A null value is
                // sent as an empty string, since Convert.ToString of a null object returns empty.
                if (CurrParent != null)
                {
                    if (CurrParent.CurrCRUDControl != null) {  CheckReasonCode(Convert.ToString(e.Value)); }
                }

            }

            else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {

                if (ReasonCodeData != null)
                {
                    if (ReasonCodeData.Any(x => (x.CREASONCODE == Convert.ToString(e.Value))))
                    {
                        AssignReasonCodeDetails(ReasonCodeData.Where(x => (x.CREASONCODE == Convert.ToString(e.Value))).FirstOrDefault());
                        return;

                    }


                    cTxtXFirstNameNew.IsEnabled = false;
                    cTxtXMiddleNameNew.IsEnabled = false;
                    cTxtXLastNameNew.IsEnabled = false;
                    cboXStatusNew.IsEnabled = false;
                    txtXCorrTitleNew.IsEnabled = false;
                    // The prefix test keeps partial input quiet. With cached codes "R01" and
                    // "R02", typing "R" locks the editors without a message, while typing "X" also
                    // shows the warning.
                    if (!ReasonCodeData.Any(x => Convert.ToString(x.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                        ShowInformation("Please enter the Valid Reason Code !");

                }

            }

            else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.Revalidation)
            {

                if (e.Value != null)
                {
                    if (ReasonCodeData != null)
                    {
                        if (ReasonCodeData.Any(x => (x.CREASONCODE == Convert.ToString(e.Value))))
                        {
                            AssignReasonCodeDetails(ReasonCodeData.Where(x => (x.CREASONCODE == Convert.ToString(e.Value))).FirstOrDefault());
                            return;

                        }

                        cTxtXFirstNameNew.IsEnabled = false;
                        cTxtXMiddleNameNew.IsEnabled = false;
                        cTxtXLastNameNew.IsEnabled = false;
                        cboXStatusNew.IsEnabled = false;
                        txtXCorrTitleNew.IsEnabled = false;
                        ShowInformation("Please enter the Valid Reason Code !");

                    }

                }
            }

        }

        /// <summary>
        /// Routes a row picked in the shared search panel by its identity string and casts the row
        /// to the type loaded under that identity. A null row is ignored, as are identities other
        /// than the three handled here.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "REASONCODE")
            {
                if (e.GridSelectedItem != null)
                {
                    var dataResult = (HolderDetailSC)e.GridSelectedItem;
                    // A picked reason code brings its description too, unlike the local match in
                    // AssignReasonCodeDetails.
                    Data.CTENTHHOLDERREASONCODE = dataResult.CREASONCODE;
                    Data.CTENTHHOLDERREASONDESCRIPTION = dataResult.CDESCRIPTION;
                }
            }

            if (Convert.ToString(e.Identity) == "Country")
            {
                if (e.GridSelectedItem != null)
                {
                    var dataResult = (CountrySC)e.GridSelectedItem;
                    // Only the country name is copied here. The ISD code and the state and city
                    // locking are set by the country validation paths.
                    Data.CTENTHHOLDERCOUNTRY = dataResult.CCOUNTRYNAME;
                }
            }

            if (Convert.ToString(e.Identity) == "Pin")
            {
                if (e.GridSelectedItem != null)
                {
                    var dataResult = (PinCodeSC)e.GridSelectedItem;
                    // A picked pin also fills the state and district, which settles a pin shared
                    // by several districts.
                    Data.CTENTHHOLDERPIN = dataResult.CPINCODE;
                    Data.CTENTHHOLDERSTATE = dataResult.CSTATENAMEINBO;
                    Data.CTENTHHOLDERCITY = dataResult.CDISTRICTNAME;
                }
            }

        }

        /// <summary>
        /// Unlocks the status, title and name editors for any non-blank code and locks them when
        /// the value becomes null. A blank but non-null value, such as an empty string, leaves them
        /// as they are.
        /// </summary>
        private void TxtReasonCodeNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
                {
                    cboXStatusNew.IsEnabled = true;
                    txtXCorrTitleNew.IsEnabled = true;
                    cTxtXFirstNameNew.IsEnabled = true;
                    cTxtXMiddleNameNew.IsEnabled = true;
                    cTxtXLastNameNew.IsEnabled = true;
                }
            }
            else
            {
                cboXStatusNew.IsEnabled = false;
                txtXCorrTitleNew.IsEnabled = false;
                cTxtXFirstNameNew.IsEnabled = false;
                cTxtXMiddleNameNew.IsEnabled = false;
                cTxtXLastNameNew.IsEnabled = false;
            }

        }
        
        private void cTxtCorrCountryNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowCountrySearchPanel();
        }

        /// <summary>
        /// Runs only on lost focus with a non-blank value. With a cached list, the name is matched
        /// trimmed and case-insensitively. Without one, the typed name is sent to the service, the
        /// editor is marked valid for now, and the completion handler applies or rejects it.
        /// </summary>
        private void cTxtCorrCountryNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if (mCountryData != null)
                    {
                        if (!mCountryData.Any(x => x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Country";
                            return;
                        }
                        e.IsValid = true;
                        e.ErrorContent = null;
                        // Outside India, state and city become editable and are reset to "NA". For
                        // India they are locked, because the pin lookup fills them. Example: "
                        // india " trims and upper-cases to "INDIA" and takes the locked branch.
                        if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                        {
                            Data.CTENTHHOLDERISDCODE = mCountryData.Where(x => (x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper())).FirstOrDefault().CISDCODE;
                            cTxtCorrStateNew.IsEnabled = true;
                            cTxtCorrCityNew.IsEnabled = true;
                            Data.CTENTHHOLDERCITY = "NA";
                            Data.CTENTHHOLDERSTATE = "NA";
                            return;
                        }
                        Data.CTENTHHOLDERISDCODE = mCountryData.Where(x => (x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper())).FirstOrDefault().CISDCODE;
                        cTxtCorrStateNew.IsEnabled = false;
                        cTxtCorrCityNew.IsEnabled = false;
                        return;
                    }
                    mHelperClient.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                    mHelperClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        /// <summary>
        /// Pin search opens only when the bound country is India, with null treated as empty; for
        /// any other country the button does nothing.
        /// </summary>
        private void cTxtCorrPinNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if ((Data.CTENTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
            {
                ShowPinSearchPanel();
            }
        }

        /// <summary>
        /// Validates a pin on lost focus, only for India and a non-blank value. The cache is
        /// matched by exact code: no row is an error; several rows are accepted with a prompt to
        /// pick the district; one row fills state and city unless its state code is blank, which is
        /// an error naming the state.
        /// </summary>
        private void cTxtCorrPinNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if ((Data.CTENTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (mPinData != null)
                        {
                            var filterdata = mPinData.Where(x => x.CPINCODE == Convert.ToString(e.Value)).ToList();
                            if (filterdata.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Pin Code is Invalid!. Please Check the Pin Code.";
                                return;
                            }
                            // Duplicate pins stay valid here; the district is then picked from the
                            // search panel, whose row selection fills state and city.
                            if (filterdata.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;
                                CurrParent.ShowInformation(@"Pin Code Is Duplicate With District.\n Close the Dialog to choose the appropriate District Name");
                                return;
                            }
                            else
                            {
                                // A blank state code means the pin's state has no mapped code, so
                                // the value is rejected and the user is asked to fill the state
                                // in.
                                if (string.IsNullOrWhiteSpace(filterdata.FirstOrDefault().CSTATECODEINBO))
                                {
                                    e.ErrorContent = "We could not able to find '" + (filterdata.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + "'! please fill it manually.";
                                    e.IsValid = false;
                                    return;
                                }
                                Data.CTENTHHOLDERSTATE = filterdata.FirstOrDefault().CSTATENAMEINBO;
                                Data.CTENTHHOLDERCITY = filterdata.FirstOrDefault().CDISTRICTNAME;
                                e.IsValid = true;
                                e.ErrorContent = null;
                                return;
                            }
                        }
                        // Without a cache, the typed pin goes to the service and the editor is
                        // accepted for now. HelpersSrvClient_GetPinCodelistCompleted applies the
                        // answer to the bound record.
                        mHelperClient.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                        mHelperClient.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }

            }
        }

        /// <summary>
        /// Runs on lost focus or Enter with a non-blank status. "D" with no existing tenth holder
        /// name unlocks the name editors and returns early. "D" with an existing name shows the
        /// revert message and calls SetEnable(true) when every checked new field is blank, or shows
        /// the other message when any is filled. Whenever the end is reached, the reason code
        /// editor is enabled only for "A".
        /// </summary>
        private void cboXStatusNew_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed)
            {
                  if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                  {
                        var lDesc = Convert.ToString(e.Value);

                        if (lDesc == "D")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD10NAME))
                            {
                                SetEnableStatus(true, lDesc);
                                return;
                            }
                        }

                        if (lDesc == "D")
                        {
                            if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD10NAME))
                            {
                                // True only when every listed new-value editor is blank; the
                                // suffix, mobile and UID editors are not part of this test.
                                bool lIsNewDataEmpty = string.IsNullOrWhiteSpace(cTxtXFirstNameNew.Text) && string.IsNullOrWhiteSpace(cTxtXMiddleNameNew.Text)
                                    && string.IsNullOrWhiteSpace(cTxtXLastNameNew.Text)
                                    && string.IsNullOrWhiteSpace(cTxtXFatherNew.Text)
                                    && string.IsNullOrWhiteSpace(cTxtCorrAdd1New.Text)
                                    && string.IsNullOrWhiteSpace(cTxtCorrAdd2New.Text) && string.IsNullOrWhiteSpace(cTxtCorrCountryNew.Text) && string.IsNullOrWhiteSpace(cTxtCorrPinNew.Text)
                                    && string.IsNullOrWhiteSpace(cTxtCorrStateNew.Text)
                                    && string.IsNullOrWhiteSpace(cTxtCorrCityNew.Text)
                                    && string.IsNullOrWhiteSpace(TxtXAnnualIncomeNew.Text)
                                    && string.IsNullOrWhiteSpace(TxtXPowerOfAttorneyNew.Text)
                                    && string.IsNullOrWhiteSpace(cTxtXPanNew.Text);

                                if (lIsNewDataEmpty)
                                {
                                    ShowInformation(ResourceControls.ResRevertMsg);
                                    // SetEnable(true) locks status, title and names and enables
                                    // the rest, including the reason code. The status test at the
                                    // end then disables the reason code again, because the status
                                    // is "D".
                                    SetEnable(true);
                                }
                                else
                                {
                                    ShowInformation(ResourceControls.ResMasterRevertRevert);
                                }
                            }
                        }

                        if (lDesc=="A") { TxtReasonCodeNew.IsEnabled = true; }
                        else { TxtReasonCodeNew.IsEnabled = false; }
                    }
            }
        }


        /// <summary>
        /// Acts only when raised by the first name editor. A first name that differs from the old
        /// value makes the reason code required unless the record's status flag is "D". An equal
        /// value clears the requirement, and a changed name under "D" leaves the requirement as it
        /// was.
        /// </summary>
        private void cTxtXFirstNameNew_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed)
            {
                if ((sender as Control).Name =="cTxtXFirstNameNew")
                {
                    if (cTxtXFirstName.Text != cTxtXFirstNameNew.Text)
                    {
                        if (this.Data.CTENTHHOLDERSTATUSFLAG != "D")
                        {
                            MyControlManager.SetIsRequired(TxtReasonCodeNew, true);
                        }
                    }
                    else
                    {
                        MyControlManager.SetIsRequired(TxtReasonCodeNew, false);
                    }
                }
            }
        }
        #endregion
        #region NewReqmnt MF090

        /// <summary>
        /// Checking the box sets the control's "ReadOnly" setting to false through
        /// MyControlManager, raises the control's own loading flag and requests the "R" data.
        /// Unchecking sets it to true and requests the "U" data, but only while the parent's CRUD
        /// control reports a non-blank form state. A null value does nothing.
        /// </summary>
        private void ChkTenthHolderRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null && (bool)e.NewValue == true)
            {
                mReFreshStatus = "R";
                MyControlManager.IsEnabled(this, "ReadOnly", false);
                IsLoading = true;
                mClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, MasterType.Ten,"R",null);
            }
            else
            if (e.NewValue != null && (bool)e.NewValue == false)
            {
                if (!string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
                {
                    mReFreshStatus = "U";
                    MyControlManager.IsEnabled(this, "ReadOnly", true);
                    mClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, MasterType.Ten, "U", null);
                }
            }
        }

        /// <summary>
        /// Handles both revert modes. An error is shown only when the record's revert status is
        /// "R", which is then set to "U"; other errors are dropped. On success, the TenthHolderSC
        /// taken from the result is copied field by field into the bound record, and both modes
        /// copy the same fields. When none comes back, the holder is flagged "D" and cleared.
        /// </summary>
        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {
            // Clears the control's own loading flag, which only the "R" request sets.
            IsLoading = false;
            if (e.Error != null)
            {
                if (this.Data.CTENTHHolderRevertStatus == "R")
                {
                    this.ShowServiceError(e.Error);
                    this.Data.CTENTHHolderRevertStatus = "U";
                

                }

            }
            else
            {
                // A null here means the service returned no tenth holder, which leads to the
                // clearing branch below.
                var mTenthHolderSC = Decompressor.DeSerialize(e.Result).GetSourceOfType<TenthHolderSC>(0);
                if (mTenthHolderSC != null)
                {
                    if (mReFreshStatus == "R")
                    {
                        this.Data.CTENTHHOLDERTITLE = mTenthHolderSC.CTENTHHOLDERTITLE;
                        this.Data.CTENTHHOLDERSUFFIX = mTenthHolderSC.CTENTHHOLDERSUFFIX;
                        this.Data.CTENTHHOLDERFIRSTNAME = mTenthHolderSC.CTENTHHOLDERFIRSTNAME;
                        this.Data.CTENTHHOLDERMIDDLENAME = mTenthHolderSC.CTENTHHOLDERMIDDLENAME;
                        this.Data.CTENTHHOLDERLASTNAME = mTenthHolderSC.CTENTHHOLDERLASTNAME;
                        this.Data.CTENTHHOLDERFATHERHUSBANDNAME = mTenthHolderSC.CTENTHHOLDERFATHERHUSBANDNAME;
                        this.Data.CTENTHHOLDERADD1 = mTenthHolderSC.CTENTHHOLDERADD1;
                        this.Data.CTENTHHOLDERADD2 = mTenthHolderSC.CTENTHHOLDERADD2;
                        this.Data.CTENTHHOLDERADD3 = mTenthHolderSC.CTENTHHOLDERADD3;
                        this.Data.CTENTHHOLDERCITY = mTenthHolderSC.CTENTHHOLDERCITY;
                        this.Data.CTENTHHOLDERSTATE = mTenthHolderSC.CTENTHHOLDERSTATE;
                        this.Data.CTENTHHOLDERCOUNTRY = mTenthHolderSC.CTENTHHOLDERCOUNTRY;
                        this.Data.CTENTHHOLDERPIN = mTenthHolderSC.CTENTHHOLDERPIN;
                        this.Data.CTENTHHOLDERITPANNUMBER = mTenthHolderSC.CTENTHHOLDERITPANNUMBER;
                        this.Data.CTENTHHOLDERITWARDDISTRICT = mTenthHolderSC.CTENTHHOLDERITWARDDISTRICT;
                        this.Data.CTENTHHOLDERUID = mTenthHolderSC.CTENTHHOLDERUID;
                        this.Data.CTENTHHOLDERUIDSTATUS = mTenthHolderSC.CTENTHHOLDERUIDSTATUS;
                        this.Data.CTENTHHOLDERMOBILE = mTenthHolderSC.CTENTHHOLDERMOBILE;
                        this.Data.CTENTHHOLDERISDCODE = mTenthHolderSC.CTENTHHOLDERISDCODE;
                        this.Data.CTENTHHOLDERPANVERIFYFLAG = mTenthHolderSC.CTENTHHOLDERPANVERIFYFLAG;
                        this.Data.CTENTHHOLDEREMAIL = mTenthHolderSC.CTENTHHOLDEREMAIL;
                    }
                    else if (mReFreshStatus == "U")
                    {
                        this.Data.CTENTHHOLDERTITLE = mTenthHolderSC.CTENTHHOLDERTITLE;
                        this.Data.CTENTHHOLDERSUFFIX = mTenthHolderSC.CTENTHHOLDERSUFFIX;
                        this.Data.CTENTHHOLDERFIRSTNAME = mTenthHolderSC.CTENTHHOLDERFIRSTNAME;
                        this.Data.CTENTHHOLDERMIDDLENAME = mTenthHolderSC.CTENTHHOLDERMIDDLENAME;
                        this.Data.CTENTHHOLDERLASTNAME = mTenthHolderSC.CTENTHHOLDERLASTNAME;
                        this.Data.CTENTHHOLDERFATHERHUSBANDNAME = mTenthHolderSC.CTENTHHOLDERFATHERHUSBANDNAME;
                        this.Data.CTENTHHOLDERADD1 = mTenthHolderSC.CTENTHHOLDERADD1;
                        this.Data.CTENTHHOLDERADD2 = mTenthHolderSC.CTENTHHOLDERADD2;
                        this.Data.CTENTHHOLDERADD3 = mTenthHolderSC.CTENTHHOLDERADD3;
                        this.Data.CTENTHHOLDERCITY = mTenthHolderSC.CTENTHHOLDERCITY;
                        this.Data.CTENTHHOLDERSTATE = mTenthHolderSC.CTENTHHOLDERSTATE;
                        this.Data.CTENTHHOLDERCOUNTRY = mTenthHolderSC.CTENTHHOLDERCOUNTRY;
                        this.Data.CTENTHHOLDERPIN = mTenthHolderSC.CTENTHHOLDERPIN;
                        this.Data.CTENTHHOLDERITPANNUMBER = mTenthHolderSC.CTENTHHOLDERITPANNUMBER;
                        this.Data.CTENTHHOLDERITWARDDISTRICT = mTenthHolderSC.CTENTHHOLDERITWARDDISTRICT;
                        this.Data.CTENTHHOLDERUID = mTenthHolderSC.CTENTHHOLDERUID;
                        this.Data.CTENTHHOLDERUIDSTATUS = mTenthHolderSC.CTENTHHOLDERUIDSTATUS;
                        this.Data.CTENTHHOLDERMOBILE = mTenthHolderSC.CTENTHHOLDERMOBILE;
                        this.Data.CTENTHHOLDERISDCODE = mTenthHolderSC.CTENTHHOLDERISDCODE;
                        this.Data.CTENTHHOLDERPANVERIFYFLAG = mTenthHolderSC.CTENTHHOLDERPANVERIFYFLAG;
                        this.Data.CTENTHHOLDEREMAIL = mTenthHolderSC.CTENTHHOLDEREMAIL;
                    }
                }
                else
                {
                    // Clearing marks the holder with status "D". UID status and e-mail are set to
                    // "N" rather than null; all other fields are set to null.
                    this.Data.CTENTHHOLDERSTATUSFLAG = "D";
                    this.Data.CTENTHHOLDERTITLE = null;
                    this.Data.CTENTHHOLDERSUFFIX = null;
                    this.Data.CTENTHHOLDERFIRSTNAME = null;
                    this.Data.CTENTHHOLDERMIDDLENAME = null;
                    this.Data.CTENTHHOLDERLASTNAME = null;
                    this.Data.CTENTHHOLDERFATHERHUSBANDNAME = null;
                    this.Data.CTENTHHOLDERADD1 = null;
                    this.Data.CTENTHHOLDERADD2 = null;
                    this.Data.CTENTHHOLDERADD3 = null;
                    this.Data.CTENTHHOLDERCITY = null;
                    this.Data.CTENTHHOLDERSTATE = null;
                    this.Data.CTENTHHOLDERCOUNTRY = null;
                    this.Data.CTENTHHOLDERPIN = null;
                    this.Data.CTENTHHOLDERITPANNUMBER = null;
                    this.Data.CTENTHHOLDERITWARDDISTRICT = null;
                    this.Data.CTENTHHOLDERUID = null;
                    this.Data.CTENTHHOLDERUIDSTATUS = "N";
                    this.Data.CTENTHHOLDERMOBILE = null;
                    this.Data.CTENTHHOLDERISDCODE = null;
                    this.Data.CTENTHHOLDEREMAIL = "N";
                    this.Data.CTENTHHOLDERPANVERIFYFLAG = null;
                }
            }
        }


        /// <summary>
        /// The user state carries the callback passed to GetReasonCode. On error, the service error
        /// is shown, the cache stays as it was and the callback is skipped. The parent's loading
        /// flag is cleared in both cases.
        /// </summary>
        private void MastersSrvClient_GetReasonCodeCompleted(object sender, GetReasonCodeCompletedEventArgs e)
        {
            Action callback = (Action)e.UserState;

            if (e.Error != null)
            {
                var res = CurrParent.ShowServiceError(e.Error);
            }
            else
            {
                ReasonCodeData = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                callback();
            }
            CurrParent.IsLoading = false;
        }

        /// <summary>
        /// Applies the server's answer to CheckReasonCode and clears the parent's loading flag
        /// whether or not the call failed. After the no-row and one-row outcomes, the editor's
        /// validation is run again so its state reflects the new result.
        /// </summary>
        private void MastersSrvClient_CheckReasonCodeCompleted(object sender, CheckReasonCodeCompletedEventArgs e)
        {
            List<HolderDetailSC> hdlList = null;

            if (e.Error != null)
            {
                var res = CurrParent.ShowServiceError(e.Error);
            }
            else
            {
                hdlList = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                // Server check outcomes: no match locks the name fields, one match fills code and
                // description and unlocks them, several matches are shown in the panel, uncached,
                // for the user to choose.
                if ((hdlList == null)|| (hdlList.Count ==0))
                {
                    IsValidReasonCode = false;
                    cboXStatusNew.IsEnabled = false;
                    txtXCorrTitleNew.IsEnabled = false;
                    cTxtXFirstNameNew.IsEnabled = false;
                    cTxtXMiddleNameNew.IsEnabled = false;
                    cTxtXLastNameNew.IsEnabled = false;
                    TxtReasonCodeNew.DoValidate();

                }
                else if (hdlList.Count == 1)
                {
                    this.Data.CTENTHHOLDERREASONCODE = hdlList[0].CREASONCODE;
                    this.Data.CTENTHHOLDERREASONDESCRIPTION = hdlList[0].CDESCRIPTION;
                    IsValidReasonCode = true;
                    cboXStatusNew.IsEnabled = true;
                    txtXCorrTitleNew.IsEnabled = true;
                    cTxtXFirstNameNew.IsEnabled = true;
                    cTxtXMiddleNameNew.IsEnabled = true;
                    cTxtXLastNameNew.IsEnabled = true;
                    TxtReasonCodeNew.DoValidate();

                }
                else
                {
                    // The narrowed list is shown in the search panel only. The cached list is
                    // left as it is.
                    CurrParent.SearchPanel.Initialize(hdlList, "REASONCODE");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            CurrParent.IsLoading = false;
        }

        /// <summary>
        /// Detaches itself, reads and clears the full-list flag and empties the pin cache before
        /// anything else, so each completion starts from a clean state. A filtered answer (pin set
        /// and no full-list request) is applied to the record; otherwise the answer becomes the
        /// cache and opens the panel.
        /// </summary>
        private void HelpersSrvClient_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            mHelperClient.GetPinCodelistCompleted -= HelpersSrvClient_GetPinCodelistCompleted;
            bool pinFullListRequested = IsPinValidate;
            IsPinValidate = false;
            mPinData = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                var res = CurrParent.ShowServiceError(e.Error);
                return;
            }
            // Filtered answer: null sets the pin to "NA"; more than one row warns and sets "NA";
            // one row fills pin, state and city unless its state code is blank, which also sets
            // "NA"; an empty list changes nothing. Example: two rows for one pin leave the pin as
            // "NA" and state and city unchanged.
            if ((!string.IsNullOrWhiteSpace(this.Data.CTENTHHOLDERPIN)) && (!pinFullListRequested))
            {
                List<PinCodeSC> lData = null;
                lData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (lData == null)
                {
                    CurrParent.ShowInformation("Invalid Pin Code!. Please Check the Pin Code.");
                    this.Data.CTENTHHOLDERPIN = "NA";
                    return;
                }
                // No return here: with more than one row the one-row test below is false, so
                // control falls through to the return after it.
                if (lData.Count() > 1)
                {
                    CurrParent.ShowInformation(@"Pin Code Is Duplicate With District.\n Close the Dialog to choose the appropriate District Name");
                    this.Data.CTENTHHOLDERPIN = "NA";
                }
                if (lData.Count() == 1)
                {
                    if (string.IsNullOrWhiteSpace(lData.FirstOrDefault().CSTATECODEINBO))
                    {
                        CurrParent.ShowInformation("We could not able to find '" + (lData.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + "'! please fill it manually.");
                        this.Data.CTENTHHOLDERPIN = "NA";
                        return;
                    }
                    this.Data.CTENTHHOLDERPIN = lData.FirstOrDefault().CPINCODE;
                    this.Data.CTENTHHOLDERSTATE = lData.FirstOrDefault().CSTATENAMEINBO;
                    this.Data.CTENTHHOLDERCITY = lData.FirstOrDefault().CDISTRICTNAME;
                }
                return;
            }
            // A null list is reported as the demographic service not running, and no panel opens.
            mPinData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
            if (mPinData == null)
            {
                CurrParent.ShowInformation(@"Demographic service is not yet started. Please try later.");
                return;
            }
            CurrParent.SearchPanel.Initialize(mPinData, "Pin");
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Country counterpart of the pin handler. It uses the same clearing order and the same
        /// choice between a filtered answer and a full list, keyed on IsCountryValidate and the
        /// bound country.
        /// </summary>
        private void HelpersSrvClient_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            mHelperClient.GetCountryListCompleted -= HelpersSrvClient_GetCountryListCompleted;
            bool countryFullListRequested = IsCountryValidate;
            IsCountryValidate = false;
            mCountryData = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                var res = CurrParent.ShowServiceError(e.Error);
                return;
            }
            if ((!string.IsNullOrWhiteSpace(this.Data.CTENTHHOLDERCOUNTRY)) && (!countryFullListRequested))
            {
                List<CountrySC> lData = null;
                lData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (lData == null)
                {
                    CurrParent.ShowInformation("Country Name not found in InBo Country List. Kindly Choose the country.");
                    this.Data.CTENTHHOLDERCOUNTRY = "NA";
                    return;
                }
                if (lData.Count() > 1)
                {
                    CurrParent.ShowInformation(@"Country Code Is Duplicate.");
                    this.Data.CTENTHHOLDERCOUNTRY = "NA";
                }
                // One row replaces the typed country with the server's spelling, for example
                // turning "india" into the listed name. It then sets the ISD code and the state
                // and city locking as the cached path in cTxtCorrCountryNew_Validate does.
                if (lData.Count() == 1)
                {
                    this.Data.CTENTHHOLDERCOUNTRY = lData.FirstOrDefault().CCOUNTRYNAME;
                    if (this.Data.CTENTHHOLDERCOUNTRY.Trim().ToUpper() != "INDIA")
                    {
                        Data.CTENTHHOLDERISDCODE = lData.Where(x => (x.CCOUNTRYNAME.Trim().ToUpper() == Data.CTENTHHOLDERCOUNTRY.Trim().ToUpper())).FirstOrDefault().CISDCODE;
                        cTxtCorrStateNew.IsEnabled = true;
                        cTxtCorrCityNew.IsEnabled = true;
                        Data.CTENTHHOLDERCITY = "NA";
                        Data.CTENTHHOLDERSTATE = "NA";
                        return;
                    }
                    Data.CTENTHHOLDERISDCODE = lData.Where(x => (x.CCOUNTRYNAME.Trim().ToUpper() == Data.CTENTHHOLDERCOUNTRY.Trim().ToUpper())).FirstOrDefault().CISDCODE;
                    cTxtCorrStateNew.IsEnabled = false;
                    cTxtCorrCityNew.IsEnabled = false;
                }
                return;
            }
            mCountryData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
            if (mCountryData == null)
            {
                CurrParent.ShowInformation(@"Demographic service is not yet started. Please try later.");
                return;
            }
            CurrParent.SearchPanel.Initialize(mCountryData, "Country");
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Detaches the five service completion handlers; the search panel subscription made in the
        /// Loaded handler is not removed here.
        /// </summary>
        public void Dispose()
        {

            mClient.GetReasonCodeCompleted -= MastersSrvClient_GetReasonCodeCompleted;
            mClient.CheckReasonCodeCompleted -= MastersSrvClient_CheckReasonCodeCompleted;
            mClient.GetRevertDetailsCompleted -= MastersSrvClient_GetRevertDetailsCompleted;
            mHelperClient.GetPinCodelistCompleted -= HelpersSrvClient_GetPinCodelistCompleted;
            mHelperClient.GetCountryListCompleted -= HelpersSrvClient_GetCountryListCompleted;
        }

        #endregion
        #region IBaseControl

        /// <summary>
        /// IBaseControl members supply no title, no CRUD, back-stage or focus control and no Excel
        /// parameters, and IntializeCRUD does nothing.
        /// </summary>
        public string GetTitle()
        { return ""; }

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
            get
            {
                return null;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }


        #endregion
    }
}
