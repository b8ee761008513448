/*
 * Edits the third-holder part of a client modification request. The control is bound through
 * DataContext to a SecondThirdHolderSC, and its parent ClModifyMain supplies the shared search
 * panel, the loading flag, the firm and client identifiers, and message display. Two service
 * clients feed it asynchronously: the masters client serves reason codes and revert details, and
 * the helpers client serves country and pincode lists. Each request returns through a Completed
 * handler that either writes into Data or opens the search panel. The name fields unlock only
 * after a reason code is matched, either in the cached ReasonCodeData or by a server check.
 * CurrParent must be set before the Loaded event, and Dispose must be the last call because it
 * drops both clients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelmeRa.Model.Masters;
using Decompressor = BelmeRa.Decompressor;
using AppControls;
using DevExpress.Xpf.Editors;
using System.Windows.Threading;
using ValidationType = DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource;
using BelmeRa.Model.HelpList;
using BelmeRa.Model;
using BelmeRa.HelpersRef;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for ThirdHolderDetails.xaml
    /// </summary>
    public partial class ThirdHolderDetails : AppControls.BaseControl, IBaseControl
    {

        #region Private Members

        /// <summary>
        /// Masters service client for reason-code loading, reason-code checks and revert details.
        /// Its three Completed events are hooked once in the constructor and unhooked in Dispose.
        /// </summary>
        private BelmeRa.MastersRef.MastersSrvClient MastersSrvClient;
        /// <summary>
        /// Helpers service client for country and pincode lists. Its Completed handlers are
        /// attached just before each request and detach themselves when the reply arrives.
        /// </summary>
        private HelpersSrvClient mHelpSrvClient;
        private BelmeRa.Model.ComboBoxSource ComboBoxsHaveBranch;
        /// <summary>
        /// Holds the request status as enum-int text, either New or Approved, picked by the revert
        /// checkbox. It is set before GetRevertDetailsAsync and read by the Completed handler to
        /// choose the copy branch.
        /// </summary>
        private string mStrReqStatus = string.Empty;
        /// <summary>
        /// Cache of all reason codes. It stays null until GetReasonCode first succeeds; once it is
        /// filled, reason-code validation matches locally instead of asking the server.
        /// </summary>
        public List<HolderDetailSC> ReasonCodeData;
        /// <summary>
        /// Full country list. It is filled only when the complete list was requested for the search
        /// panel, and HelpersSrvClient_GetCountryListCompleted resets it to null before handling
        /// every reply.
        /// </summary>
        private List<CountrySC> mLstCountry;
        /// <summary>
        /// Same caching rule as mLstCountry, applied to pincodes by
        /// HelpersSrvClient_GetPinCodelistCompleted.
        /// </summary>
        private List<PinCodeSC> mLstPinCode;
        /// <summary>
        /// Set only by the CheckReasonCode reply: false when nothing matched, true for exactly one
        /// match, unchanged when several matched.
        /// </summary>
        public bool IsValidReasonCode;
        /// <summary>
        /// True while a full-list country request is outstanding. The Completed handler reads and
        /// clears it to tell a search-panel fetch from a single-name check.
        /// </summary>
        private bool mIsCountryByDefault;
        /// <summary>
        /// Same role as mIsCountryByDefault, for pincode requests.
        /// </summary>
        private bool mIsPinCodeByDefault;






        /// <summary>
        /// Backing field for CurrParent. Nearly every handler dereferences it without a null check,
        /// so it must be assigned before the control loads.
        /// </summary>
        private ClModifyMain currControl = null;
        #endregion

        #region Constructor

        public ThirdHolderDetails()
        {
            InitializeComponent();
            this.MastersSrvClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
            this.mHelpSrvClient = BelmeRa.ServiceFactory.GetHelpersSrvClient();
            // These three handlers live for the control's whole lifetime, unlike the helpers
            // handlers, which are attached per request.
            this.MastersSrvClient.GetReasonCodeCompleted += new EventHandler<BelmeRa.MastersRef.GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
            this.MastersSrvClient.CheckReasonCodeCompleted += new EventHandler<BelmeRa.MastersRef.CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
            this.MastersSrvClient.GetRevertDetailsCompleted += new EventHandler<BelmeRa.MastersRef.GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            // Subscribing to the parent's search panel waits for Loaded because CurrParent is
            // still null inside the constructor.
            this.Loaded += new RoutedEventHandler(ClientModify_Loaded);


        }




        #endregion

        #region Properties

        /// <summary>
        /// Host form providing SearchPanel, IsLoading, Data.NFIRMNUMBER and CCLIENTBOID,
        /// CurrCRUDControl, ShowInformation and the nominee details read when the status changes.
        /// </summary>
        public ClModifyMain CurrParent
        {
            get { return currControl; }
            set { currControl = value; }
        }

        /// <summary>
        /// Typed view of DataContext that returns null when the context is unset or of another
        /// type. Handlers write through it without checking, so a SecondThirdHolderSC must be bound
        /// first.
        /// </summary>
        public SecondThirdHolderSC Data
        {
            get
            {
                return DataContext as SecondThirdHolderSC;
            }
            set
            {
                this.DataContext = value;

            }
        }

        #endregion



        #region Methods

        /// <summary>
        /// Rebinds the control to a new, empty holder object. Caches, flags and the enabled state
        /// of fields are left untouched.
        /// </summary>
        public void ClearData()
        {
            Data = new SecondThirdHolderSC();
        }


        /// <summary>
        /// Opens the shared search panel over any list. The identity string lets
        /// SearchPanel_RowSearchedClicked route the picked row, and only the ReasonCode identity
        /// gets explicit column names.
        /// </summary>
        private void SearchItem(System.Collections.IList sourceData, string identity)
        {
            CurrParent.SearchPanel.Initialize(sourceData, identity);
            if (identity == "ReasonCode")
            {
                CurrParent.SearchPanel.SetColumnNames(new string[] { "CREASONCODE", "CDESCRIPTION" });
            }
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Applies a reason code matched in the local cache. It copies only the code, not the
        /// description as a search-panel pick does, and unlocks the five name fields. A null holder
        /// changes nothing.
        /// </summary>
        private void SetHolderDetails(HolderDetailSC holder)
        {
            if (holder != null)
            {
                Data.CTHREASONCODE = holder.CREASONCODE;


                cboTHTitleNew.IsEnabled = true;
                txtThirdTitleNew.IsEnabled = true;
                txtThirdFirstNameNew.IsEnabled = true;
                txtThirdMiddleNameNew.IsEnabled = true;
                txtThirdLastNameNew.IsEnabled = true;
            }
        }

        /// <summary>
        /// Loads every reason code. The callback travels as the request's user state and is run by
        /// MastersSrvClient_GetReasonCodeCompleted only on success, after ReasonCodeData is filled.
        /// The parent's loading flag is cleared there in either case.
        /// </summary>
        public void GetReasonCode(System.Action vCallBack)
        {
            this.CurrParent.IsLoading = true;
            this.MastersSrvClient.GetReasonCodeAsync(vCallBack);
        }

        /// <summary>
        /// Sends one code to the server for lookup. No user state is passed because
        /// MastersSrvClient_CheckReasonCodeCompleted needs no callback.
        /// </summary>
        private void CheckReasonCode(string vReasonCode)
        {
            this.CurrParent.IsLoading = true;
            HolderDetailSC objHolderDetailSC = new HolderDetailSC();
            objHolderDetailSC.CREASONCODE = vReasonCode;
            this.MastersSrvClient.CheckReasonCodeAsync(objHolderDetailSC, null);
        }


        /// <summary>
        /// Shows the reason-code list in the search panel with focus on CREASONCODE, passing the
        /// current Data.CTHREASONCODE to Initialize. The cache is loaded first when it is empty.
        /// </summary>
        private void SearchReasonCode(string ReasonCode)
        {
            if (ReasonCodeData == null)
            {
                // With no cache yet, panel setup is deferred into the callback so it runs only
                // once ReasonCodeData exists. If the load fails, the panel never opens.
                GetReasonCode(() =>
                    {
                        CurrParent.SearchPanel.FocussedFieldName = "CREASONCODE";
                        CurrParent.SearchPanel.Initialize(ReasonCodeData, "ReasonCode", Data.CTHREASONCODE);
                        CurrParent.SearchPanel.ShowSearchPanel();
                    });
            }
            else
            {
                CurrParent.SearchPanel.FocussedFieldName = "CREASONCODE";
                CurrParent.SearchPanel.Initialize(ReasonCodeData, "ReasonCode", Data.CTHREASONCODE);
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// The name fields are always locked here whatever value is, because only a reason code
        /// unlocks them. The other editable fields follow value. The city field is not in this set;
        /// country handling sets its state.
        /// </summary>
        public void SetEnable(bool value)
        {

            cboTHTitleNew.IsEnabled = false;
            txtThirdTitleNew.IsEnabled = false;
            txtThirdFirstNameNew.IsEnabled = false;
            txtThirdMiddleNameNew.IsEnabled = false;
            txtThirdLastNameNew.IsEnabled = false;
            


            txtThirdFatherNewNew.IsEnabled = value;
            cTxtCorrAddressLine1New.IsEnabled = value;
            TxtTHCorrAdd2New.IsEnabled = value;
            TxtTHCorrAdd3New.IsEnabled = value;
            cTxtCorrCountryNew.IsEnabled = value;
            cTxtCorrPinNew.IsEnabled = value;
            txtThirdHolderMobileNew.IsEnabled = value;
            txtThirdHolderEmailNew.IsEnabled = value;
            uidControl.IsEnabled = value;
            TxtTHWardNew.IsEnabled = value;
            TxtTHPanNoNew.IsEnabled = value;
            cTxtCorrStateNew.IsEnabled = value;
        }

        /// <summary>
        /// The reason-code editor is enabled only when status equals the text of
        /// ApplicationModifyRequestStatus.New. The five name fields follow value.
        /// </summary>
        public void SetEnableStatus(bool value, string status)
        {
            if (status == ((int)BelmeRa.Model.ApplicationModifyRequestStatus.New).ToString())
            {
                txtReasonCodeNew.IsEnabled = true;
            }
            else
            {
                txtReasonCodeNew.IsEnabled = false;
            }

            cboTHTitleNew.IsEnabled = value;
            txtThirdTitleNew.IsEnabled = value;
            txtThirdFirstNameNew.IsEnabled = value;
            txtThirdMiddleNameNew.IsEnabled = value;
            txtThirdLastNameNew.IsEnabled = value;
        
        }


        /// <summary>
        /// Search-button path for country. With a cached list the panel opens at once. Otherwise
        /// the flag marks a full-list fetch, and the panel opens from the Completed handler.
        /// </summary>
        private void FetchCountryList()
        {
            if (mLstCountry == null)
            {
                mIsCountryByDefault = true;
                this.mHelpSrvClient.GetCountryListCompleted += new EventHandler<BelmeRa.HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                // Passes an empty string where cTxtCorrCountryNew_Validate passes the typed name.
                this.mHelpSrvClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                // Reopening from the cache avoids another request. The cache is dropped again by
                // the next country reply of any kind.
                CurrParent.SearchPanel.Initialize(mLstCountry, "Country");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Same pattern as FetchCountryList, for pincodes. This request carries no firm number.
        /// </summary>
        private void FetchPinCodeList()
        {
            if (mLstPinCode == null)
            {
                mIsPinCodeByDefault = true;
                this.mHelpSrvClient.GetPinCodelistCompleted += new EventHandler<BelmeRa.HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                this.mHelpSrvClient.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(mLstPinCode, "PinCode");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        #endregion

        #region AsyncCallBackMethods

        #region Validations
        /// <summary>
        /// Runs only on lost focus or Enter, for a non-blank value, and only when the sender is the
        /// control named radCmbTHStatusNew. Any other sender gets no checks.
        /// </summary>
        private void radCmbTHStatusNew_Validate(object sender, ValidationEventArgs e)
        {
            if ((e.UpdateSource == ValidationType.LostFocus) || (e.UpdateSource == ValidationType.EnterKeyPressed))
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string SelValue = Convert.ToString(e.Value);

                    if ((sender as Control).Name == "radCmbTHStatusNew")
                    {
                        // When the nominee details hold no third-holder name, choosing Deleted
                        // only applies SetEnableStatus and returns. The reason-code toggle at the
                        // end is skipped.
                        if (SelValue == ((int)BelmeRa.Model.HolderStatusType.Deleted).ToString())
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD3NAME))
                            {
                                SetEnableStatus(true, SelValue);
                                return;
                            }
                        }
                        if (SelValue == null || SelValue == ((int)BelmeRa.Model.HolderStatusType.Deleted).ToString())
                        {
                            // When a third-holder name exists, choosing Deleted is answered by
                            // message only. The selected status itself is left as chosen.
                            if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD3NAME))
                            {
                                // If every listed new-detail field is blank, the user is asked to
                                // choose an action and the other fields are unlocked through
                                // SetEnable(true). If any field has text, Delete is refused with a
                                // message.
                                if (string.IsNullOrWhiteSpace(txtThirdLastNameNew.Text) &&
                                    string.IsNullOrWhiteSpace(txtThirdFirstNameNew.Text) &&
                                    string.IsNullOrWhiteSpace(txtThirdMiddleNameNew.Text) &&
                                    string.IsNullOrWhiteSpace(cTxtCorrAddressLine1New.Text) && 
                                    string.IsNullOrWhiteSpace(TxtTHCorrAdd2New.Text) && 
                                    string.IsNullOrWhiteSpace(TxtTHCorrAdd3New.Text) && 
                                    string.IsNullOrWhiteSpace(cTxtCorrCountryNew.Text) && 
                                    string.IsNullOrWhiteSpace(cTxtCorrPinNew.Text) && 
                                    string.IsNullOrWhiteSpace(cTxtCorrStateNew.Text) && 
                                    string.IsNullOrWhiteSpace(cTxtCorrCityNew.Text) && 
                                    string.IsNullOrWhiteSpace(txtThirdHolderMobileNew.Text) && 
                                    string.IsNullOrWhiteSpace(txtThirdHolderEmailNew.Text) && 
                                    string.IsNullOrWhiteSpace(TxtTHPanNoNew.Text))
                                {
                                    ShowInformation("Please Select Either Delete Or Modify or Cancel");
                                    SetEnable(true);
                                }
                                else
                                {
                                    ShowInformation("Please Select Other Than Delete");
                                }
                            }
                        }

                        // The selected holder-status value is compared with the text of
                        // ApplicationModifyRequestStatus.New to decide whether the reason-code
                        // editor is enabled.
                        if (SelValue == ((int)BelmeRa.Model.ApplicationModifyRequestStatus.New).ToString())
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
        #endregion

        #region Events
        void ClientModify_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing the handler first makes it run once. A reload then cannot add a second
            // RowSearchedClicked subscription, which would route every pick twice.
            Loaded -= ClientModify_Loaded;
            CurrParent.SearchPanel.RowSearchedClicked += new AppControls.MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        }

        private void txtReasonCodeNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            SearchReasonCode(e.Value);
        }

        /// <summary>
        /// Handles three update sources. On lost focus with a cache, a non-blank code is matched
        /// locally and the method returns. Otherwise, when the cache is null or the value blank,
        /// the server check runs if the parent has a CRUD control. TextInput and ValueChanging
        /// match only against the cache and do nothing while it is null.
        /// </summary>
        private void txtReasonCodeNew_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == ValidationType.LostFocus)
            {
                if (ReasonCodeData != null)
                {
                    if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {
                        // A hit unlocks the name fields through SetHolderDetails. A miss locks
                        // them and shows a message but does not set e.IsValid, so the editor
                        // itself is not marked invalid.
                        if (ReasonCodeData.Any(p => p.CREASONCODE == Convert.ToString(e.Value)))
                        {
                            SetHolderDetails(ReasonCodeData.Where(p => p.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        }
                        else
                        {
                            cboTHTitleNew.IsEnabled = false;
                            txtThirdTitleNew.IsEnabled = false;
                            txtThirdFirstNameNew.IsEnabled = false;
                            txtThirdMiddleNameNew.IsEnabled = false;
                            txtThirdLastNameNew.IsEnabled = false;

                            ShowInformation("Given Reason Code does not Exists");
                        }
                        return;
                    }
                }

                // Also reached with a blank value when the cache exists; Convert.ToString turns a
                // null value into an empty string, which is sent as is.
                if (CurrParent != null)
                {
                    if (CurrParent.CurrCRUDControl != null)
                    {
                        CheckReasonCode(Convert.ToString(e.Value));
                    }
                }
            }
            else if (e.UpdateSource == ValidationType.TextInput)
            {
                // Checked on each TextInput update with an exact, case-sensitive match. Example:
                // with only "ABC" cached, the partial text "AB" locks the name fields and shows
                // the message.
                if (ReasonCodeData != null)
                {
                    if (ReasonCodeData.Any(p => p.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        SetHolderDetails(ReasonCodeData.Where(p => p.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                    }
                    else
                    {
                        cboTHTitleNew.IsEnabled = false;
                        txtThirdTitleNew.IsEnabled = false;
                        txtThirdFirstNameNew.IsEnabled = false;
                        txtThirdMiddleNameNew.IsEnabled = false;
                        txtThirdLastNameNew.IsEnabled = false;

                        ShowInformation("Given Reason Code does not Exists");
                    }
                }
            }
            else if (e.UpdateSource == ValidationType.ValueChanging)
            {
                // Same local match as TextInput, but skipped when the new value is null.
                if (e.Value != null && ReasonCodeData != null)
                {
                    if (ReasonCodeData != null && ReasonCodeData.Any(p => p.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        SetHolderDetails(ReasonCodeData.Where(p => p.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                    }
                    else
                    {
                        cboTHTitleNew.IsEnabled = false;
                        txtThirdTitleNew.IsEnabled = false;
                        txtThirdFirstNameNew.IsEnabled = false;
                        txtThirdMiddleNameNew.IsEnabled = false;
                        txtThirdLastNameNew.IsEnabled = false;

                        ShowInformation("Given Reason Code does not Exists");
                    }
                }
            }
        }

        /// <summary>
        /// Routes a pick from the shared panel by the identity string given to Initialize. A
        /// reason-code pick sets code and description, and a country pick sets only the name. A
        /// country pick gets no ISD code and no state or city lock, unlike
        /// cTxtCorrCountryNew_Validate. A pincode pick also fills state and city. Null selections
        /// are ignored.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "ReasonCode")
            {
                if (e.GridSelectedItem != null)
                {
                    // The direct cast relies on the panel having been initialized with a list of
                    // the matching type for this identity.
                    HolderDetailSC holder = (HolderDetailSC)e.GridSelectedItem;
                    Data.CTHREASONCODE = holder.CREASONCODE;
                    Data.CTHREASONDESCRIPTION = holder.CDESCRIPTION;
                }
            }

            if (Convert.ToString(e.Identity) == "Country")
            {
                if (e.GridSelectedItem != null)
                {
                    CountrySC objCountrySC = (CountrySC)e.GridSelectedItem;
                    Data.CTHIRDHOLDERCOUNTRY = objCountrySC.CCOUNTRYNAME;
                }
            }

            if (Convert.ToString(e.Identity) == "PinCode")
            {
                if (e.GridSelectedItem != null)
                {
                    PinCodeSC pincode = (PinCodeSC)e.GridSelectedItem;
                    Data.CTHIRDHOLDERPIN = pincode.CPINCODE;
                    Data.CTHIRDHOLDERSTATE = pincode.CSTATENAMEINBO;
                    Data.CTHIRDHOLDERCITY = pincode.CDISTRICTNAME;
                }
            }
        }




        /// <summary>
        /// A null value locks the name fields and non-blank text unlocks them. A blank but non-null
        /// value leaves them as they were.
        /// </summary>
        private void txtReasonCodeNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                cboTHTitleNew.IsEnabled = false;
                txtThirdTitleNew.IsEnabled = false;
                txtThirdFirstNameNew.IsEnabled = false;
                txtThirdMiddleNameNew.IsEnabled = false;
                txtThirdLastNameNew.IsEnabled = false;
            }
            else
            {
                if (!(string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue))))
                {
                    cboTHTitleNew.IsEnabled = true;
                    txtThirdTitleNew.IsEnabled = true;
                    txtThirdFirstNameNew.IsEnabled = true;
                    txtThirdMiddleNameNew.IsEnabled = true;
                    txtThirdLastNameNew.IsEnabled = true;
                }
            }
        }



        private void cTxtCorrCountryNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            FetchCountryList();
        }

        /// <summary>
        /// Checks a typed country on lost focus. Without a cache, a single-name lookup is sent and
        /// the value passes for now; HelpersSrvClient_GetCountryListCompleted settles it later,
        /// possibly replacing it with NA.
        /// </summary>
        private void cTxtCorrCountryNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == ValidationType.LostFocus)
                {
                    if (mLstCountry != null)
                    {
                        // Both sides are trimmed and upper-cased, so " india " matches a list
                        // entry "India".
                        if (!(mLstCountry.Any(p => p.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim())))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Country";
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                            // Outside India, state and city are unlocked and preset to NA. For
                            // India they are locked because a valid pincode fills them. Both
                            // branches take the ISD code from the matched entry.
                            if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                            {
                                Data.CTHIRDHOLDERISDCODE = mLstCountry.Where(p => p.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                cTxtCorrStateNew.IsEnabled = true;
                                cTxtCorrCityNew.IsEnabled = true;
                                this.Data.CTHIRDHOLDERCITY = "NA";
                                this.Data.CTHIRDHOLDERSTATE = "NA";
                            }
                            else
                            {
                                Data.CTHIRDHOLDERISDCODE = mLstCountry.Where(p => p.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                cTxtCorrStateNew.IsEnabled = false;
                                cTxtCorrCityNew.IsEnabled = false;
                            }
                        }
                    }
                    else
                    {
                        // mIsCountryByDefault is left false here, so the reply is handled as a
                        // single-name check rather than a panel list.
                        this.mHelpSrvClient.GetCountryListCompleted += new EventHandler<BelmeRa.HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                        this.mHelpSrvClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// Pincode help is offered only when the current country is India, compared trimmed and
        /// case-insensitively. A null country counts as empty, so the button does nothing.
        /// </summary>
        private void cTxtCorrPinNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if ((this.Data.CTHIRDHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
            {
                FetchPinCodeList();
            }
        }

        /// <summary>
        /// Validates a typed pincode on lost focus, and only for India; for other countries any
        /// text passes. Without a cache, a single lookup is sent and the value passes until the
        /// reply.
        /// </summary>
        private void cTxtCorrPinNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == ValidationType.LostFocus)
                {
                    if ((this.Data.CTHIRDHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (mLstPinCode != null)
                        {
                            var pincodes = mLstPinCode.Where(p => p.CPINCODE == Convert.ToString(e.Value)).ToList();
                            // Counts exact matches. Zero is invalid. More than one is accepted
                            // with a notice and leaves state and city unchanged. Exactly one fills
                            // them, unless that entry has no state code.
                            if (pincodes.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Invalid Pincode";
                            }
                            else if (pincodes.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;
                                CurrParent.ShowInformation("There are more than one state and city mapped with the pincode, It will take state and city from Company Master.");
                            }
                            else
                            {

                                // A single match without a state code is rejected, and the message
                                // names the entry's state, trimmed, or nothing when that is null.
                                if (string.IsNullOrWhiteSpace(pincodes.FirstOrDefault().CSTATECODEINBO))
                                {
                                    e.ErrorContent = "State Not Mapped for this PinCode,Kindly select State from Help and contact Admin for Mapping Pincode " + (pincodes.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + "";
                                    e.IsValid = false;
                                    return;
                                }
                                this.Data.CTHIRDHOLDERSTATE = pincodes.FirstOrDefault().CSTATENAMEINBO;
                                this.Data.CTHIRDHOLDERCITY = pincodes.FirstOrDefault().CDISTRICTNAME;
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }
                        }
                        else
                        {

                            // mIsPinCodeByDefault stays false, so the reply takes the single-value
                            // path as long as Data holds a pin.
                            this.mHelpSrvClient.GetPinCodelistCompleted += new EventHandler<BelmeRa.HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                            this.mHelpSrvClient.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When checked, it records the New status, disables the RevertFiedBase group and fetches
        /// revert details with this control's loading flag on. When unchecked, it records Approved,
        /// re-enables the group and fetches only when the parent's CRUD control reports a non-empty
        /// form state. A null value does nothing.
        /// </summary>
        private void ChkThridHolderRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    mStrReqStatus = ((int)ApplicationModifyRequestStatus.New).ToString();
                    AppControls.MyControlManager.IsEnabled(this, "RevertFiedBase", false);
                    IsLoading = true;
                    // The literal "THD" is sent with the parent's firm number and client id, and
                    // mStrReqStatus is set before the call so the reply can read it.
                    MastersSrvClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "THD", mStrReqStatus);
                    return;
                }
            }

            if (e.NewValue != null)
            {
                if (!(bool)e.NewValue)
                {
                    if (!string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
                    {
                        mStrReqStatus = ((int)ApplicationModifyRequestStatus.Approved).ToString();
                        AppControls.MyControlManager.IsEnabled(this, "RevertFiedBase", true);

                        MastersSrvClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "THD", mStrReqStatus);
                    }
                }
            }
        }

        #endregion

        #region Completed
        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, BelmeRa.MastersRef.GetRevertDetailsCompletedEventArgs e)
        {
            // On error, a message is shown only when Data.CThirdHolderRevertStatus is New, and
            // that status is then set back to Approved. With any other status the error passes
            // without a message.
            IsLoading = false;
            if (e.Error != null)
            {
                if (Data.CThirdHolderRevertStatus == ((int)ApplicationModifyRequestStatus.New).ToString())
                {
                    ExceptionType? result = MyMessageHelperEx.ShowServiceError(this, e.Error);
                    Data.CThirdHolderRevertStatus = ((int)ApplicationModifyRequestStatus.Approved).ToString();
                }
            }
            else
            {
                // Only the first source of the deserialized result is read, as a
                // SecondThirdHolderSC. Null means no third-holder record came back.
                SecondThirdHolderSC _holder = BelmeRa.Decompressor.DeSerialize(e.Result).GetSourceOfType<SecondThirdHolderSC>(0);
                if (_holder != null)
                {
                    // The New and Approved branches copy the same set of fields into Data. Only
                    // mStrReqStatus decides which branch runs.
                    if (mStrReqStatus == ((int)ApplicationModifyRequestStatus.New).ToString())
                    {
                        Data.CTHTITLE = _holder.CTHTITLE;
                        Data.CTHSUFFIX = _holder.CTHSUFFIX;
                        Data.CTHFIRSTNAME = _holder.CTHFIRSTNAME;
                        Data.CTHMIDDLENAME = _holder.CTHMIDDLENAME;
                        Data.CTHLASTNAME = _holder.CTHLASTNAME;
                        Data.CTHFATHERHUSBANDNAME = _holder.CTHFATHERHUSBANDNAME;
                        Data.CTHIRDHOLDERADD1 = _holder.CTHIRDHOLDERADD1;
                        Data.CTHIRDHOLDERADD2 = _holder.CTHIRDHOLDERADD2;
                        Data.CTHIRDHOLDERADD3 = _holder.CTHIRDHOLDERADD3;
                        Data.CTHIRDHOLDERCITY = _holder.CTHIRDHOLDERCITY;
                        Data.CTHIRDHOLDERSTATE = _holder.CTHIRDHOLDERSTATE;
                        Data.CTHIRDHOLDERCOUNTRY = _holder.CTHIRDHOLDERCOUNTRY;
                        Data.CTHIRDHOLDERPIN = _holder.CTHIRDHOLDERPIN;
                      
                        Data.CTHITPANNUMBER = _holder.CTHITPANNUMBER;
                        Data.CTHITWARDDISTRICT = _holder.CTHITWARDDISTRICT;
                        Data.CTHUID = _holder.CTHUID;
                        Data.CTHUIDSTATUS = _holder.CTHUIDSTATUS;
                        Data.CTHIRDHOLDERMOBILE = _holder.CTHIRDHOLDERMOBILE;
                        Data.CTHIRDHOLDERISDCODE = _holder.CTHIRDHOLDERISDCODE;
                        Data.CTHIRDHOLDEREMAIL = _holder.CTHIRDHOLDEREMAIL;
                    }
                    else if (mStrReqStatus == ((int)ApplicationModifyRequestStatus.Approved).ToString())
                    {
                        Data.CTHTITLE = _holder.CTHTITLE;
                        Data.CTHSUFFIX = _holder.CTHSUFFIX;
                        Data.CTHFIRSTNAME = _holder.CTHFIRSTNAME;
                        Data.CTHMIDDLENAME = _holder.CTHMIDDLENAME;
                        Data.CTHLASTNAME = _holder.CTHLASTNAME;
                        Data.CTHFATHERHUSBANDNAME = _holder.CTHFATHERHUSBANDNAME;
                        Data.CTHIRDHOLDERADD1 = _holder.CTHIRDHOLDERADD1;
                        Data.CTHIRDHOLDERADD2 = _holder.CTHIRDHOLDERADD2;
                        Data.CTHIRDHOLDERADD3 = _holder.CTHIRDHOLDERADD3;
                        Data.CTHIRDHOLDERCITY = _holder.CTHIRDHOLDERCITY;
                        Data.CTHIRDHOLDERSTATE = _holder.CTHIRDHOLDERSTATE;
                        Data.CTHIRDHOLDERCOUNTRY = _holder.CTHIRDHOLDERCOUNTRY;
                        Data.CTHIRDHOLDERPIN = _holder.CTHIRDHOLDERPIN;

                        Data.CTHITPANNUMBER = _holder.CTHITPANNUMBER;
                        Data.CTHITWARDDISTRICT = _holder.CTHITWARDDISTRICT;
                        Data.CTHUID = _holder.CTHUID;
                        Data.CTHUIDSTATUS = _holder.CTHUIDSTATUS;
                        Data.CTHIRDHOLDERMOBILE = _holder.CTHIRDHOLDERMOBILE;
                        Data.CTHIRDHOLDERISDCODE = _holder.CTHIRDHOLDERISDCODE;
                        Data.CTHIRDHOLDEREMAIL = _holder.CTHIRDHOLDEREMAIL;
                    }
                }
                else
                {
                    // With no record, the holder is flagged Deleted and every field is cleared.
                    // UID status is set to "N" instead of null.
                    Data.CTHSTATUSFLAG = ((int)HolderStatusType.Deleted).ToString();
                    Data.CTHTITLE = null;
                    Data.CTHSUFFIX = null;
                    Data.CTHFIRSTNAME = null;
                    Data.CTHMIDDLENAME = null;
                    Data.CTHLASTNAME = null;
                    Data.CTHFATHERHUSBANDNAME = null;
                    Data.CTHIRDHOLDERADD1 = null;
                    Data.CTHIRDHOLDERADD2 = null;
                    Data.CTHIRDHOLDERADD3 = null;
                    Data.CTHIRDHOLDERCITY = null;
                    Data.CTHIRDHOLDERSTATE = null;
                    Data.CTHIRDHOLDERCOUNTRY = null;
                    Data.CTHIRDHOLDERPIN = null;
                    Data.CTHITPANNUMBER = null;
                    Data.CTHITWARDDISTRICT = null;
                    Data.CTHUID = null;
                    Data.CTHUIDSTATUS = "N";
                    Data.CTHIRDHOLDERMOBILE = null;
                    Data.CTHIRDHOLDERISDCODE = null;
                    Data.CTHIRDHOLDEREMAIL = null;
                }
            }
        }

        private void MastersSrvClient_GetReasonCodeCompleted(object sender, BelmeRa.MastersRef.GetReasonCodeCompletedEventArgs e)
        {
            // The callback comes back from the user state. It runs only when there is no error, so
            // a failed load leaves ReasonCodeData null and no search panel opens.
            var cbCallBack = ((System.Action)e.UserState);
            if (e.Error != null)
            {
                var _error = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);

            }
            else
            {
                ReasonCodeData = BelmeRa.Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                cbCallBack();
            }
            // The parent's loading flag is cleared in both outcomes, matching the set in
            // GetReasonCode.
            CurrParent.IsLoading = false;
        }

        /// <summary>
        /// Zero matches mark the code invalid and lock the name fields. One match fills code and
        /// description and unlocks them. Several matches leave ReasonCodeData as is and are shown in the
        /// search panel for the user to choose.
        /// </summary>
        private void MastersSrvClient_CheckReasonCodeCompleted(object sender, BelmeRa.MastersRef.CheckReasonCodeCompletedEventArgs e)
        {
            List<HolderDetailSC> selectedList = null;
            if (e.Error != null)
            {
                var _error = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);

            }
            else
            {
                // The result is a list of matching reason codes; a null list is treated like an
                // empty one.
                selectedList = BelmeRa.Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);

                if (selectedList == null || selectedList.Count == 0)
                {
                    IsValidReasonCode = false;

                    //Reset the UI
                    cboTHTitleNew.IsEnabled = false;
                    txtThirdTitleNew.IsEnabled = false;
                    txtThirdFirstNameNew.IsEnabled = false;
                    txtThirdMiddleNameNew.IsEnabled = false;
                    txtThirdLastNameNew.IsEnabled = false;

                    // Re-runs the reason-code editor's validation after the field states have
                    // changed.
                    txtReasonCodeNew.DoValidate();
                }
                else if (selectedList.Count == 1)
                {
                    // The server's exact entry supplies both code and description, unlike
                    // SetHolderDetails, which sets only the code.
                    Data.CTHREASONCODE = selectedList[0].CREASONCODE;
                    Data.CTHREASONDESCRIPTION = selectedList[0].CDESCRIPTION;

                    IsValidReasonCode = true;

                    cboTHTitleNew.IsEnabled = true;
                    txtThirdTitleNew.IsEnabled = true;
                    txtThirdFirstNameNew.IsEnabled = true;
                    txtThirdMiddleNameNew.IsEnabled = true;
                    txtThirdLastNameNew.IsEnabled = true;

                    txtReasonCodeNew.DoValidate();
                }
                else
                {
                    // The narrowed list is shown in the search panel only. The cached list is
                    // left as it is.
                    CurrParent.SearchPanel.Initialize(selectedList, "ReasonCode");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            CurrParent.IsLoading = false;
        }

        

        private void HelpersSrvClient_GetPinCodelistCompleted(object sender, BelmeRa.HelpersRef.GetPinCodelistCompletedEventArgs e)
        {
            // The handler detaches itself first, so the next request attaches exactly one again.
            // Removing a freshly built delegate works because delegate equality compares target
            // and method.
            mHelpSrvClient.GetPinCodelistCompleted -= new EventHandler<BelmeRa.HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            // The flag is read, then cleared, and the cache dropped before the error check, so a
            // failed reply still leaves the flag false and mLstPinCode null.
            bool pinFullListRequested = mIsPinCodeByDefault;
            mIsPinCodeByDefault = false;
            mLstPinCode = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }

            // Single-value path, used when Data holds a pin and no full list was requested.
            // mLstPinCode stays null here, and an empty list changes nothing.
            if (!string.IsNullOrWhiteSpace(Data.CTHIRDHOLDERPIN) && pinFullListRequested == false)
            {
                List<PinCodeSC> lstPinCode = null;
                lstPinCode = BelmeRa.Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);

                if (lstPinCode == null)
                {
                    CurrParent.ShowInformation("Invalid Pincode");
                    // A null reply replaces the typed pin with NA.
                    Data.CTHIRDHOLDERPIN = "NA";
                    return;
                }
                if (lstPinCode.Count() > 1)
                {
                    CurrParent.ShowInformation("More than one state mapped,State will be taken from company master");
                    // With several matches the pin becomes NA. The method then falls through, and
                    // since the count is not 1 it ends there.
                    Data.CTHIRDHOLDERPIN = "NA";
                }

                if (lstPinCode.Count() == 1)
                {
                    if (string.IsNullOrWhiteSpace(lstPinCode.FirstOrDefault().CSTATECODEINBO))
                    {
                        CurrParent.ShowInformation("State Not Mapped for this PinCode,Kindly select State from Help and contact Admin for Mapping Pincode " + (lstPinCode.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + "");
                        Data.CTHIRDHOLDERPIN = "NA";
                        return;
                    }

                    // Exactly one mapped entry fills pin, state and city together from that entry.
                    Data.CTHIRDHOLDERPIN = lstPinCode.FirstOrDefault().CPINCODE;
                    Data.CTHIRDHOLDERSTATE = lstPinCode.FirstOrDefault().CSTATENAMEINBO;
                    Data.CTHIRDHOLDERCITY = lstPinCode.FirstOrDefault().CDISTRICTNAME;
                    return;
                }
            }
            else
            {
                // Full-list path: the reply becomes the cache and opens the panel. It is also
                // taken after a single lookup if Data has no pin by the time the reply arrives.
                mLstPinCode = BelmeRa.Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);

                if (mLstPinCode == null)
                {
                    this.CurrParent.ShowInformation("Pincode data not found");
                    return;
                }
                else
                {
                    CurrParent.SearchPanel.Initialize(mLstPinCode, "PinCode");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
        }

        private void HelpersSrvClient_GetCountryListCompleted(object sender, BelmeRa.HelpersRef.GetCountryListCompletedEventArgs e)
        {
            // Same bookkeeping as the pincode handler: detach, read and clear the flag, drop the
            // cache, clear loading, then stop on error.
            mHelpSrvClient.GetCountryListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
            bool countryFullListRequested = mIsCountryByDefault;
            mIsCountryByDefault = false;
            mLstCountry = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }

            // Single-name path, used when Data holds a country and no full list was requested. A
            // null reply or several matches set the country to NA. An empty list changes nothing,
            // and mLstCountry stays null.
            if (!string.IsNullOrWhiteSpace(Data.CTHIRDHOLDERCOUNTRY) && countryFullListRequested == false)
            {
                List<CountrySC> lstCountry = null;
                lstCountry = BelmeRa.Decompressor.DeSerialize<List<CountrySC>>(e.Result);

                if (lstCountry == null)
                {
                    CurrParent.ShowInformation("Invalid Counrty");
                    Data.CTHIRDHOLDERCOUNTRY = "NA";
                    return;
                }
                if (lstCountry.Count() > 1)
                {
                    CurrParent.ShowInformation("There are more than one country mapped Please select Country from help.");
                    Data.CTHIRDHOLDERCOUNTRY = "NA";
                }
                if (lstCountry.Count() == 1)
                {
                    // The server's spelling replaces the typed name, and the India comparison then
                    // runs on that stored name.
                    Data.CTHIRDHOLDERCOUNTRY = lstCountry.FirstOrDefault().CCOUNTRYNAME;
                    // Same rule as cTxtCorrCountryNew_Validate. Outside India, state and city are
                    // unlocked and preset to NA; for India they are locked. Both take the ISD code
                    // from the single entry.
                    if (this.Data.CTHIRDHOLDERCOUNTRY.Trim().ToUpper() != "INDIA")
                    {
                        Data.CTHIRDHOLDERISDCODE = lstCountry.Where(p => p.CCOUNTRYNAME.Trim().ToUpper() == Data.CTHIRDHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        cTxtCorrStateNew.IsEnabled = true;
                        cTxtCorrCityNew.IsEnabled = true;
                        this.Data.CTHIRDHOLDERCITY = "NA";
                        this.Data.CTHIRDHOLDERSTATE = "NA";
                    }
                    else
                    {
                        Data.CTHIRDHOLDERISDCODE = lstCountry.Where(p => p.CCOUNTRYNAME.Trim().ToUpper() == Data.CTHIRDHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                        cTxtCorrStateNew.IsEnabled = false;
                        cTxtCorrCityNew.IsEnabled = false;
                    }
                    return;
                }
            }
            else
            {
                // Full-list path: the reply becomes the cache and opens the panel, also when Data
                // had no country by the time the reply arrived.
                mLstCountry = BelmeRa.Decompressor.DeSerialize<List<CountrySC>>(e.Result);

                if (mLstCountry == null)
                {
                    this.CurrParent.ShowInformation("Country data not found");
                    return;
                }
                else
                {
                    CurrParent.SearchPanel.Initialize(mLstCountry, "Country");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
        }
        #endregion

        /// <summary>
        /// Aborts both clients, detaches their handlers and nulls the references. Afterwards any
        /// method that reaches a client fails on null, so this must be the last call. Removing a
        /// helpers handler that is not attached has no effect.
        /// </summary>
        public void Dispose()
        {
            if (this.MastersSrvClient != null)
            {
                this.MastersSrvClient.Abort();
                this.MastersSrvClient.GetReasonCodeCompleted -= new EventHandler<BelmeRa.MastersRef.GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
                this.MastersSrvClient.CheckReasonCodeCompleted -= new EventHandler<BelmeRa.MastersRef.CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
                this.MastersSrvClient.GetRevertDetailsCompleted -= new EventHandler<BelmeRa.MastersRef.GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
                this.MastersSrvClient = null;
            }

            if (this.mHelpSrvClient != null)
            {
                this.mHelpSrvClient.Abort();
                this.mHelpSrvClient.GetPinCodelistCompleted -= new EventHandler<BelmeRa.HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                this.mHelpSrvClient.GetCountryListCompleted -= new EventHandler<BelmeRa.HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                this.mHelpSrvClient = null;
            }

        }

        #endregion

        #region IBaseControl Implementation

        /// <summary>
        /// The IBaseControl members return an empty title or null, and IntializeCRUD does nothing.
        /// </summary>
        public string GetTitle()
        {
            return "";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        public AppControls.MyBackStage GetBackStageControl()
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

       
    }
}
