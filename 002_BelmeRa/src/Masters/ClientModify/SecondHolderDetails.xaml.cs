/*
 * A DevExpress/WPF user control for editing a client's second-holder details, bound to a
 * SecondThirdHolderSC through its DataContext. The reason code, country and PIN editors are
 * checked against lists cached from service replies. When no list is cached, a check goes to the
 * service, and the completion handler either applies a single match or opens the parent's shared
 * search panel. The panel reports each pick through RowSearchedClicked with an identity string
 * ("second", "secondcntry" or "secondpin"), and that string decides which bound fields receive the
 * row. The revert checkbox fetches stored details and copies them into Data. CurrParent must be
 * set before the Loaded event, and Dispose aborts both service clients and detaches their
 * handlers.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using AppControls;
using BelmeRa.Model;
using BelmeRa.MastersRef;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.HelpersRef;
using BelmeRa.DataControls;

#endregion

namespace BelmeRa.Masters.ClientModify
{
    public partial class SecondHolderDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// Masters service client. Its three completion handlers are attached once in the
        /// constructor and removed only in Dispose.
        /// </summary>
        MastersSrvClient mastersserice;
        /// <summary>
        /// Helpers service client. Its country and PIN completion handlers are attached before each
        /// request, and each handler detaches itself when its reply arrives, so there is one
        /// subscription per call.
        /// </summary>
        HelpersSrvClient helperservice;
        Model.ComboBoxSource currentComboSource;
        /// <summary>
        /// Holds "A" or "M", set by the revert checkbox before each request.
        /// GetRevertDetailsCompleted reads it to choose its copy branch. While it is still empty, a
        /// reply copies nothing.
        /// </summary>
        string mStausData = string.Empty;
        /// <summary>
        /// Full reason-code list. It stays null until a GetReasonCode reply arrives. While it is
        /// null, the Validate handler cannot match locally and falls back to a server check or does
        /// nothing, depending on the update source.
        /// </summary>
        public List<HolderDetailSC> ReasonCodeData;
        /// <summary>
        /// Country list used by cTxtCorrCountryNew_Validate. The completion handler resets it to
        /// null on every reply and refills it only for a full-list request or when no country is
        /// set in Data.
        /// </summary>
        List<CountrySC> CorrCountryListData;
        /// <summary>
        /// PIN list used by cTxtCorrPinNew_Validate. It is reset and refilled under the same rule
        /// as the country cache.
        /// </summary>
        List<PinCodeSC> CorrpinCodeListData;
        /// <summary>
        /// Set by CheckReasonCodeCompleted: true when the server returns exactly one row, false
        /// when it returns none. A reply with several rows leaves it unchanged.
        /// </summary>
        public bool IsValidReasonCode;
        /// <summary>
        /// Set true by ShowCorrCountrySearch just before it asks for the full list. The completion
        /// handler reads and clears it, so that reply fills the cache and opens the panel instead
        /// of resolving a typed country.
        /// </summary>
        bool CorrCountryCompleted;
        /// <summary>
        /// Same role as CorrCountryCompleted, but for PIN requests made by ShowCorrpinCodeSearch.
        /// </summary>
        bool CorrPinCodeCompleted;
        ClModifyMain mCurrParent;
        #region Fields

        #endregion

        #region Constructors

        /// <summary>
        /// Subscription to the parent's search panel is deferred to Loaded, because CurrParent is
        /// not yet available while the constructor runs.
        /// </summary>
        public SecondHolderDetails()
        {
            InitializeComponent();

            mastersserice = ServiceFactory.GetMastersSrvClient();
            helperservice = ServiceFactory.GetHelpersSrvClient();

            mastersserice.GetReasonCodeCompleted += MastersSrvClient_GetReasonCodeCompleted;
            mastersserice.CheckReasonCodeCompleted += MastersSrvClient_CheckReasonCodeCompleted;
            mastersserice.GetRevertDetailsCompleted += MastersSrvClient_GetRevertDetailsCompleted;
            this.Loaded += SecondHolderDetails_Loaded;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Typed view of DataContext. It returns null when the DataContext holds some other type.
        /// Most handlers dereference it without a check, so it must be set before the user edits.
        /// </summary>
        public SecondThirdHolderSC Data
        {
            get
            {
                return base.DataContext as SecondThirdHolderSC;
            }
            set
            {
                base.DataContext = value;
            }
        }

        /// <summary>
        /// The owning ClModifyMain. It supplies the firm number, client id, search panel, nominee
        /// details, CRUD control and loading flag used throughout. It must be assigned before
        /// Loaded fires.
        /// </summary>
        public ClModifyMain CurrParent
        {
            get
            {
                return mCurrParent;
            }
            set
            {
                mCurrParent = value;
            }
        }

        #endregion

        #region Events

        #endregion

        #region Delegates

        #endregion

        #region Event Handling
        /// <summary>
        /// The handler removes itself first, so a later Loaded event does not subscribe to the
        /// search panel a second time and route each pick twice.
        /// </summary>
        void SecondHolderDetails_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= SecondHolderDetails_Loaded;
            this.CurrParent.SearchPanel.RowSearchedClicked += this.SearchPanel_RowSearchedClicked;
        }

        /// <summary>
        /// Opens the reason-code search. If the list is not yet cached, it is loaded first.
        /// </summary>
        private void TxtReasonCodeNew_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {

            ShowReasonCodeSearch(e.Value);
        }

        /// <summary>
        /// Handles three update sources with slightly different rules. None of the branches sets
        /// e.IsValid, so this handler never marks the editor invalid; it only applies a match or
        /// locks the name editors. Only the EditValueChanging path can fall back to a server check.
        /// </summary>
        private void TxtReasonCodeNew_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.EditValueChanging)
            {
                if (ReasonCodeData != null)
                {
                    if (e.Value != null)
                    {
                        if (!string.IsNullOrWhiteSpace(e.Value.ToString()))
                        {
                            // The match is an exact, case-sensitive string comparison, so "r01"
                            // does not match a cached "R01".
                            if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                            {
                                SetReasonCodeExist(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                                return;
                            }
                            else
                            {
                                // No exact match, so the five name-related editors stay locked
                                // until a valid code is chosen.
                                txtCSHReasonDesriNew.IsEnabled = false;
                                txtCSHFNameNew.IsEnabled = false;
                                txtCSHMNameNew.IsEnabled = false;
                                txtCSHLNameNew.IsEnabled = false;
                                txtCSHSuffixNew.IsEnabled = false;
                                // The prefix test keeps the message quiet while a code is still
                                // being typed. With "R01" cached, typing "R0" locks the fields
                                // silently, while typing "X" also shows the message.
                                if (!ReasonCodeData.Any(vRc => Convert.ToString(vRc.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                                    ShowInformation("Reason Code not exists!");
                                return;
                            }
                        }
                    }
                }
                // Reached when the cache is null, or when the value is null or blank. A null value
                // reaches CheckReasonCode as an empty string because Convert.ToString returns ""
                // for null. The server check runs only when the parent has a CRUD control.
                if (CurrParent != null)
                {
                    if (CurrParent.CurrCRUDControl != null)
                    {
                        CheckReasonCode(Convert.ToString(e.Value));
                    }
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.SelectCommit)
            {
                // A committed dropdown pick. With no cache nothing happens. Without an exact
                // match, the message is shown even if the value is a prefix of a cached code.
                if (ReasonCodeData != null)
                {
                    if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        SetReasonCodeExist(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                    }
                    else
                    {
                        txtCSHReasonDesriNew.IsEnabled = false;
                        txtCSHFNameNew.IsEnabled = false;
                        txtCSHMNameNew.IsEnabled = false;
                        txtCSHLNameNew.IsEnabled = false;
                        txtCSHSuffixNew.IsEnabled = false;
                        ShowInformation("Reason Code not exists!");
                    }
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.TextInput)
            {
                // Text input never calls the server. When the cache is null, nothing is done.
                if (e.Value != null)
                {
                    if (ReasonCodeData != null)
                    {
                        if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                        {
                            SetReasonCodeExist(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        }
                        else
                        {
                            txtCSHReasonDesriNew.IsEnabled = false;
                            txtCSHFNameNew.IsEnabled = false;
                            txtCSHMNameNew.IsEnabled = false;
                            txtCSHLNameNew.IsEnabled = false;
                            txtCSHSuffixNew.IsEnabled = false;
                            if (!ReasonCodeData.Any(vRc => Convert.ToString(vRc.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                                ShowInformation("Reason Code not exists!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checking the box disables it, sets mode "A" and the loading flag, and requests the
        /// stored second-holder details. Unchecking re-enables it and requests them again with "M",
        /// but only when the parent's CRUD form state is non-blank. Both replies go to
        /// GetRevertDetailsCompleted. Only the checked path sets IsLoading; the reply clears it.
        /// </summary>
        private void ChkSecondHolderRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    mStausData = "A";
                    MyControlManager.IsEnabled(this, "chkSecondHolderRevertDetails", false);
                    base.IsLoading = true;
                    mastersserice.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "second", "A");
                }
            }

            // This path dereferences CurrParent.CurrCRUDControl, so the parent must have a CRUD
            // control before the box is unchecked.
            if (e.NewValue != null)
            {
                if (!((bool)e.NewValue))
                {
                    if (!string.IsNullOrWhiteSpace(this.CurrParent.CurrCRUDControl.GetCurrentFormState()))
                    {
                        mStausData = "M";
                        MyControlManager.IsEnabled(this, "chkSecondHolderRevertDetails", true);
                        mastersserice.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "second", "M");
                    }
                }
            }

        }
        /// <summary>
        /// The parent's search panel is shared among lookups, and e.Identity names the lookup that
        /// opened it. This handler reacts only to its own three identities and ignores a null
        /// selection. Each cast assumes the panel was initialised with a list of the matching row
        /// type.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "second")
            {
                if (e.GridSelectedItem != null)
                {
                    HolderDetailSC advRow = (HolderDetailSC)e.GridSelectedItem;
                    this.Data.CSHREASONCODE = advRow.CREASONCODE;
                    this.Data.CSHREASONDESCRIPTION = advRow.CDESCRIPTION;
                }
            }
            if (Convert.ToString(e.Identity) == "secondcntry")
            {
                if (e.GridSelectedItem != null)
                {
                    CountrySC advRow = (CountrySC)e.GridSelectedItem;
                    this.Data.CSECONDHOLDERCOUNTRY = advRow.CCOUNTRYNAME;
                }
            }
            // The state and city come from the same row as the PIN, so the three fields always
            // agree after a pick.
            if (Convert.ToString(e.Identity) == "secondpin")
            {
                if (e.GridSelectedItem != null)
                {
                    PinCodeSC advRow = (PinCodeSC)e.GridSelectedItem;
                    this.Data.CSECONDHOLDERPIN = advRow.CPINCODE;
                    this.Data.CSECONDHOLDERSTATE = advRow.CSTATENAMEINBO;
                    this.Data.CSECONDHOLDERCITY = advRow.CDISTRICTNAME;
                }
            }
        }

        /// <summary>
        /// A non-blank value unlocks the five name-related editors and a null value locks them. A
        /// blank but non-null string, such as "  ", matches neither branch and leaves them as they
        /// were.
        /// </summary>
        private void TxtReasonCodeNew_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
                {
                    txtCSHReasonDesriNew.IsEnabled = true;
                    txtCSHFNameNew.IsEnabled = true;
                    txtCSHMNameNew.IsEnabled = true;
                    txtCSHLNameNew.IsEnabled = true;
                    txtCSHSuffixNew.IsEnabled = true;
                }
            }
            else
            {
                txtCSHReasonDesriNew.IsEnabled = false;
                txtCSHFNameNew.IsEnabled = false;
                txtCSHMNameNew.IsEnabled = false;
                txtCSHLNameNew.IsEnabled = false;
                txtCSHSuffixNew.IsEnabled = false;
            }
        }

        /// <summary>
        /// Opens the country search from the cache, or requests the full list first.
        /// </summary>
        private void cTxtCorrCountryNew_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            ShowCorrCountrySearch();
        }

        /// <summary>
        /// Acts only on non-blank values during EditValueChanging. Matching trims and upper-cases
        /// both sides, so " india " matches "INDIA". With a cache, a miss marks the value invalid.
        /// Without one, the typed text is sent as a filter and accepted for now.
        /// </summary>
        private void cTxtCorrCountryNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.EditValueChanging)
                {
                    if (CorrCountryListData != null)
                    {
                        // Trim is called on each cached CCOUNTRYNAME, so every cached entry needs
                        // a non-null name.
                        if (!CorrCountryListData.Any(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Country not exists.";
                            return;
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                            // The ISD code comes from the cached list entry whose name matches the
                            // typed value in e.Value.
                            if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                            {
                                this.Data.CSECONDHOLDERISDCODE = this.CorrCountryListData.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                // Outside India, city and state are free-text editors. Both are
                                // reset to "NA" so the user types them fresh.
                                txtCorrCityNew.IsEnabled = true;
                                this.txtCorrStateNew.IsEnabled = true;
                                this.Data.CSECONDHOLDERCITY = "NA";
                                this.Data.CSECONDHOLDERSTATE = "NA";
                            }
                            else
                            {
                                this.Data.CSECONDHOLDERISDCODE = this.CorrCountryListData.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                // For India, city and state are locked because the PIN lookup
                                // fills them.
                                txtCorrCityNew.IsEnabled = false;
                                this.txtCorrStateNew.IsEnabled = false;

                            }
                            return;
                        }
                    }
                    else
                    {
                        helperservice.GetCountryListCompleted += HelpersSrvClient_GetCountryListCompleted;
                        // CorrCountryCompleted stays false here. When the reply comes, a non-blank
                        // country in Data is resolved in place rather than opening the panel.
                        helperservice.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// PIN search is offered only when the country is India; for any other country the click
        /// does nothing.
        /// </summary>
        private void cTxtCorrPinNew_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            if ((this.Data.CSECONDHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
            {
                ShowCorrpinCodeSearch();
            }
        }

        /// <summary>
        /// Acts only on non-blank values during EditValueChanging, and only when Data's country is
        /// India after trim and upper-casing. The PIN is matched exactly against cached CPINCODE
        /// values.
        /// </summary>
        private void cTxtCorrPinNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.EditValueChanging)
                {
                    if ((this.Data.CSECONDHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (CorrpinCodeListData != null)
                        {
                            List<PinCodeSC> pinCodeList = this.CorrpinCodeListData.Where(a => a.CPINCODE == Convert.ToString(e.Value)).ToList();

                            // With no match, the later Count tests are both false, so the value
                            // stays invalid with this message.
                            if (pinCodeList.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "PIN Codes not exists!";
                            }
                            // Several rows share the PIN. The value is accepted, but state and
                            // city are left for the user, and only a notice is shown.
                            if (pinCodeList.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;
                                CurrParent.ShowInformation("We are trying to setup PIN code for certain district/city, if in case your client is having the other address/contact details with the different PIN code, kindly update the same in details forms.");
                                return;
                            }
                            if (pinCodeList.Count() == 1)
                            {
                                // With a single match, a blank back-office state code rejects the
                                // PIN. The message names that state from the row.
                                if (string.IsNullOrWhiteSpace(pinCodeList.FirstOrDefault().CSTATECODEINBO))
                                {
                                    e.ErrorContent = "We are unable to proceed as the State Code for entered PIN code not updated in back office master, kindly contact "
                                                     + (pinCodeList.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim()
                                                     + " Branch to update the state code of the State and proceed with EVMETOR request.";
                                    e.IsValid = false;
                                    return;
                                }
                                // A single usable match fills state and city from the row.
                                this.Data.CSECONDHOLDERSTATE = pinCodeList.FirstOrDefault().CSTATENAMEINBO;
                                this.Data.CSECONDHOLDERCITY = pinCodeList.FirstOrDefault().CDISTRICTNAME;
                                e.IsValid = true;
                                e.ErrorContent = null;
                                return;
                            }
                        }
                        else
                        {
                            helperservice.GetPinCodelistCompleted += HelpersSrvClient_GetPinCodelistCompleted;
                            // Nothing is cached yet, so the typed PIN is sent for lookup and the
                            // value is provisionally valid. The reply decides the final state.
                            helperservice.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on non-blank values during EditValueChanging or ValueChanging, and only when
        /// the sender is the control named cboSHStatusNew. The rules depend on the status code and
        /// on whether the parent's nominee details hold a CHD2NAME.
        /// </summary>
        private void cboSHStatusNew_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.EditValueChanging || e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string statusdata = Convert.ToString(e.Value);
                    if ((sender as Control).Name == "cboSHStatusNew")
                    {
                        if (statusdata == "C")
                        {
                            // With "C" and no CHD2NAME on the parent, the name editors are
                            // unlocked. SetEnableStatus locks the reason-code editor because the
                            // status is not "N", and the handler returns early.
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD2NAME))
                            {
                                SetEnableStatus(true, statusdata);
                                return;
                            }
                        }
                        if (statusdata == "C" || statusdata == null)
                        {
                            // With a CHD2NAME present, "C" passes only when every listed editor's
                            // displayed Text is blank. Otherwise only the refusal notice is shown.
                            if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD2NAME))
                            {
                                if (string.IsNullOrWhiteSpace(this.txtCSHMNameNew.Text)
                                    && string.IsNullOrWhiteSpace(this.txtCSHLNameNew.Text)
                                    && string.IsNullOrWhiteSpace(this.txtCSHSuffixNew.Text)
                                    && string.IsNullOrWhiteSpace(this.txtCSHADD1New.Text)
                                    && string.IsNullOrWhiteSpace(this.txtCSHADD2New.Text)
                                    && string.IsNullOrWhiteSpace(this.txtCSHADD3New.Text)
                                    && string.IsNullOrWhiteSpace(this.cTxtCorrCountryNew.Text)
                                    && string.IsNullOrWhiteSpace(this.cTxtCorrPinNew.Text)
                                    && string.IsNullOrWhiteSpace(this.txtCorrCityNew.Text)
                                    && string.IsNullOrWhiteSpace(this.txtCorrStateNew.Text)
                                    && string.IsNullOrWhiteSpace(this.txtCSHMobileNew.Text)
                                    && string.IsNullOrWhiteSpace(this.txtCSHEmailNew.Text)
                                    && string.IsNullOrWhiteSpace(this.txtCSHPANNew.Text))
                                {
                                    ShowInformation("Your Details Looks good!");
                                    // SetEnable(false) locks both the name editors and the address
                                    // and contact editors.
                                    SetEnable(false);
                                }
                                else
                                {
                                    ShowInformation("Please note you cannot change the Second Holder Status, since Nominee Details are available!");
                                }
                            }
                        }
                        // Runs for every status that did not return early, including "C" with a
                        // nominee present. The reason-code editor is unlocked only for "N".
                        if (statusdata == "N")
                        {
                            this.txtCSHReasonCodeNew.IsEnabled = true;
                        }
                        else
                        {
                            this.txtCSHReasonCodeNew.IsEnabled = false;
                        }
                    }

                }
            }
        }
        #endregion

        #region Web Method Callbacks
        /// <summary>
        /// IsLoading is cleared first, whatever the outcome. On error, a message is shown only when
        /// the bound revert status is "A", and that status is then set to "M"; other errors are
        /// silent. On success, the first SecondThirdHolderSC in the reply is copied into Data.
        /// </summary>
        void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {
            base.IsLoading = false;
            if (e.Error != null)
            {
                // This check reads Data.CSecondHolderRevertStatus, not mStausData.
                if (this.Data.CSecondHolderRevertStatus == "A")
                {
                    ExceptionType? eType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                    this.Data.CSecondHolderRevertStatus = "M";
                    return;
                }
                return;
            }
            else
            {
                //decompress the file data
                var result = e.Result.DeSerialize().GetSourceOfType<Model.Masters.Client.SecondThirdHolderSC>(0);

                // A null result means the reply held no stored holder. The else branch then resets
                // the holder in Data.
                if (result != null)
                {
                    // The "A" and "M" branches copy the same twenty fields. Any other value of
                    // mStausData copies nothing.
                    if (mStausData == "A")
                    {
                        this.Data.CSHTITLE = result.CSHTITLE;
                        this.Data.CSHSUFFIX = result.CSHSUFFIX;
                        this.Data.CSHFIRSTNAME = result.CSHFIRSTNAME;
                        this.Data.CSHMIDDLENAME = result.CSHMIDDLENAME;
                        this.Data.CSHLASTNAME = result.CSHLASTNAME;
                        this.Data.CSHFATHERHUSBANDNAME = result.CSHFATHERHUSBANDNAME;
                        this.Data.CSECONDHOLDERADD1 = result.CSECONDHOLDERADD1;
                        this.Data.CSECONDHOLDERADD2 = result.CSECONDHOLDERADD2;
                        this.Data.CSECONDHOLDERADD3 = result.CSECONDHOLDERADD3;
                        this.Data.CSECONDHOLDERCITY = result.CSECONDHOLDERCITY;
                        this.Data.CSECONDHOLDERSTATE = result.CSECONDHOLDERSTATE;
                        this.Data.CSECONDHOLDERCOUNTRY = result.CSECONDHOLDERCOUNTRY;
                        this.Data.CSECONDHOLDERPIN = result.CSECONDHOLDERPIN;
                        this.Data.CSHITPANNUMBER = result.CSHITPANNUMBER;
                        this.Data.CSHITWARDDISTRICT = result.CSHITWARDDISTRICT;
                        this.Data.CSHUID = result.CSHUID;
                        this.Data.CSHUIDSTATUS = result.CSHUIDSTATUS;
                        this.Data.CSECONDHOLDERMOBILE = result.CSECONDHOLDERMOBILE;
                        this.Data.CSECONDHOLDERISDCODE = result.CSECONDHOLDERISDCODE;
                        this.Data.CSECONDHOLDEREMAIL = result.CSECONDHOLDEREMAIL;
                        return;
                    }
                    else if (mStausData == "M")
                    {
                        this.Data.CSHTITLE = result.CSHTITLE;
                        this.Data.CSHSUFFIX = result.CSHSUFFIX;
                        this.Data.CSHFIRSTNAME = result.CSHFIRSTNAME;
                        this.Data.CSHMIDDLENAME = result.CSHMIDDLENAME;
                        this.Data.CSHLASTNAME = result.CSHLASTNAME;
                        this.Data.CSHFATHERHUSBANDNAME = result.CSHFATHERHUSBANDNAME;
                        this.Data.CSECONDHOLDERADD1 = result.CSECONDHOLDERADD1;
                        this.Data.CSECONDHOLDERADD2 = result.CSECONDHOLDERADD2;
                        this.Data.CSECONDHOLDERADD3 = result.CSECONDHOLDERADD3;
                        this.Data.CSECONDHOLDERCITY = result.CSECONDHOLDERCITY;
                        this.Data.CSECONDHOLDERSTATE = result.CSECONDHOLDERSTATE;
                        this.Data.CSECONDHOLDERCOUNTRY = result.CSECONDHOLDERCOUNTRY;
                        this.Data.CSECONDHOLDERPIN = result.CSECONDHOLDERPIN;
                        this.Data.CSHITPANNUMBER = result.CSHITPANNUMBER;
                        this.Data.CSHITWARDDISTRICT = result.CSHITWARDDISTRICT;
                        this.Data.CSHUID = result.CSHUID;
                        this.Data.CSHUIDSTATUS = result.CSHUIDSTATUS;
                        this.Data.CSECONDHOLDERMOBILE = result.CSECONDHOLDERMOBILE;
                        this.Data.CSECONDHOLDERISDCODE = result.CSECONDHOLDERISDCODE;
                        this.Data.CSECONDHOLDEREMAIL = result.CSECONDHOLDEREMAIL;
                        return;
                    }
                }
                else
                {
                    // With no stored holder, the status flag becomes "C", the UID status becomes
                    // "Y", and every other holder field is cleared.
                    this.Data.CSHSTATUSFLAG = "C";
                    this.Data.CSHTITLE = null;
                    this.Data.CSHSUFFIX = null;
                    this.Data.CSHFIRSTNAME = null;
                    this.Data.CSHMIDDLENAME = null;
                    this.Data.CSHLASTNAME = null;
                    this.Data.CSHFATHERHUSBANDNAME = null;
                    this.Data.CSECONDHOLDERADD1 = null;
                    this.Data.CSECONDHOLDERADD2 = null;
                    this.Data.CSECONDHOLDERADD3 = null;
                    this.Data.CSECONDHOLDERCITY = null;
                    this.Data.CSECONDHOLDERSTATE = null;
                    this.Data.CSECONDHOLDERCOUNTRY = null;
                    this.Data.CSECONDHOLDERPIN = null;
                    this.Data.CSHITPANNUMBER = null;
                    this.Data.CSHITWARDDISTRICT = null;
                    this.Data.CSHUID = null;
                    this.Data.CSHUIDSTATUS = "Y";
                    this.Data.CSECONDHOLDERMOBILE = null;
                    this.Data.CSECONDHOLDERISDCODE = null;
                    this.Data.CSECONDHOLDEREMAIL = null;
                }
            }
        }
        /// <summary>
        /// UserState carries the callback passed to GetReasonCode. On success, the list is cached
        /// before the callback runs, so the callback can read ReasonCodeData. On error, the
        /// callback is skipped. The parent's loading flag is cleared either way.
        /// </summary>
        private void MastersSrvClient_GetReasonCodeCompleted(object sender, GetReasonCodeCompletedEventArgs e)
        {
            var callBack = e.UserState as Action;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                this.ReasonCodeData = e.Result.DeSerialize<List<HolderDetailSC>>();
                callBack();
            }
            CurrParent.IsLoading = false;
        }
        /// <summary>
        /// A server reason-code check has three outcomes. No rows disables the name fields and
        /// revalidates. One row adopts its code and description. Several rows leave the cache as is and
        /// open the search panel under "second", where SearchPanel_RowSearchedClicked applies the
        /// user's pick.
        /// </summary>
        private void MastersSrvClient_CheckReasonCodeCompleted(object sender, CheckReasonCodeCompletedEventArgs e)
        {
            List<HolderDetailSC> data = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                data = e.Result.DeSerialize<List<HolderDetailSC>>();
                if (data == null || data.Count == 0)
                {
                    IsValidReasonCode = false;
                    txtCSHReasonDesriNew.IsEnabled = false;
                    txtCSHFNameNew.IsEnabled = false;
                    txtCSHMNameNew.IsEnabled = false;
                    txtCSHLNameNew.IsEnabled = false;
                    txtCSHSuffixNew.IsEnabled = false;
                    // DoValidate reruns validation of the reason-code editor after the name
                    // editors have been locked.
                    txtCSHReasonCodeNew.DoValidate();
                }
                else if (data.Count == 1)
                {
                    // The server's code and description replace whatever was typed, so a partial
                    // code resolved on the server shows its full form.
                    this.Data.CSHREASONCODE = data[0].CREASONCODE;
                    this.Data.CSHREASONDESCRIPTION = data[0].CDESCRIPTION;
                    IsValidReasonCode = true;
                    txtCSHReasonDesriNew.IsEnabled = true;
                    txtCSHFNameNew.IsEnabled = true;
                    txtCSHMNameNew.IsEnabled = true;
                    txtCSHLNameNew.IsEnabled = true;
                    txtCSHSuffixNew.IsEnabled = true;
                    bool ifValid = txtCSHReasonCodeNew.DoValidate();
                }
                else
                {
                    // The narrowed list is shown in the search panel only. The cached list is
                    // left as it is.
                    CurrParent.SearchPanel.Initialize(data, "second");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            // Clears the loading flag that CheckReasonCode set, whatever the outcome.
            CurrParent.IsLoading = false;
        }


        /// <summary>
        /// The handler detaches itself, captures and clears the full-list flag, drops the cache and
        /// clears loading before it looks at the reply. After an error it only shows a message. The
        /// rest of the path depends on whether Data holds a PIN and whether the full list was
        /// requested.
        /// </summary>
        void HelpersSrvClient_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            helperservice.GetPinCodelistCompleted -= HelpersSrvClient_GetPinCodelistCompleted;
            bool pinFullListRequested = CorrPinCodeCompleted;
            CorrPinCodeCompleted = false;
            // The cache is dropped first, so a reply filtered by a typed value never remains as
            // the cache. It is refilled only further below.
            CorrpinCodeListData = null;
            CurrParent.IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? eType = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;

            }
            if (!string.IsNullOrWhiteSpace(this.Data.CSECONDHOLDERPIN))
            {
                // A typed PIN is resolved in place. A null list or several rows set the PIN to
                // "NA". With several rows, the single-row test is false and the method returns
                // without filling state or city.
                if (!pinFullListRequested)
                {
                    List<PinCodeSC> pinCodeList = null;
                    pinCodeList = e.Result.DeSerialize<List<PinCodeSC>>();
                    if (pinCodeList == null)
                    {
                        CurrParent.ShowInformation("PIN code not exists.");
                        this.Data.CSECONDHOLDERPIN = "NA";
                        return;
                    }

                    if (pinCodeList.Count() > 1)
                    {
                        CurrParent.ShowInformation("We are trying to setup PIN code for certain district/city, if in case your client is having the other address/contact details with the different PIN code, kindly update the same in details forms.");
                        this.Data.CSECONDHOLDERPIN = "NA";

                    }

                    // One row must carry a back-office state code. If it does, PIN, state and city
                    // are all taken from that row.
                    if (pinCodeList.Count() == 1)
                    {
                        if (string.IsNullOrWhiteSpace(pinCodeList.FirstOrDefault().CSTATECODEINBO))
                        {
                            CurrParent.ShowInformation("We are unable to proceed as the State Code for entered PIN code not updated in back office master, kindly contact "
                               + (pinCodeList.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim()
                               + " Branch to update the state code of the State and proceed with EVMETOR request.");
                            this.Data.CSECONDHOLDERPIN = "NA";
                            return;
                        }
                        this.Data.CSECONDHOLDERPIN = pinCodeList.FirstOrDefault().CPINCODE;
                        this.Data.CSECONDHOLDERSTATE = pinCodeList.FirstOrDefault().CSTATENAMEINBO;
                        this.Data.CSECONDHOLDERCITY = pinCodeList.FirstOrDefault().CDISTRICTNAME;
                    }
                    return;
                }
            }
            // Reached for a full-list request, or when Data holds no PIN. The reply becomes the
            // cache read by cTxtCorrPinNew_Validate and is shown under "secondpin".
            CorrpinCodeListData = e.Result.DeSerialize<List<PinCodeSC>>();
            if (CorrpinCodeListData == null)
            {
                CurrParent.ShowInformation("PIN code not exists.");
                return;
            }
            CurrParent.SearchPanel.Initialize(CorrpinCodeListData, "secondpin");
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Same shape as the PIN handler: detach, capture and clear the flag, drop the cache, clear
        /// loading, then either resolve Data's country in place or cache the list and open the
        /// panel.
        /// </summary>
        void HelpersSrvClient_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {

            helperservice.GetCountryListCompleted -= HelpersSrvClient_GetCountryListCompleted;
            bool countryFullListRequested = CorrCountryCompleted;
            CorrCountryCompleted = false;
            CorrCountryListData = null;
            CurrParent.IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? eType = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;

            }
            if (!string.IsNullOrWhiteSpace(this.Data.CSECONDHOLDERCOUNTRY))
            {
                if (!countryFullListRequested)
                {
                    List<CountrySC> crList = null;
                    crList = e.Result.DeSerialize<List<CountrySC>>();
                    if (crList == null)
                    {
                        CurrParent.ShowInformation("Country details not exists.");
                        this.Data.CSECONDHOLDERCOUNTRY = "NA";
                        return;
                    }

                    // Several matches mean the typed name was ambiguous. The country becomes "NA",
                    // and the single-row test below is false, so the method returns without
                    // setting an ISD code.
                    if (crList.Count() > 1)
                    {
                        CurrParent.ShowInformation("Entered Country entered wrongly, please use search to select the Country.");
                        this.Data.CSECONDHOLDERCOUNTRY = "NA";
                    }

                    if (crList.Count() == 1)
                    {
                        // The server's spelling of the name replaces the typed one before the
                        // India test, so the comparison uses the canonical name.
                        this.Data.CSECONDHOLDERCOUNTRY = crList.FirstOrDefault().CCOUNTRYNAME;

                        if (this.Data.CSECONDHOLDERCOUNTRY.Trim().ToUpper() != "INDIA")
                        {
                            this.Data.CSECONDHOLDERISDCODE = crList.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CSECONDHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                            txtCorrCityNew.IsEnabled = true;
                            this.txtCorrStateNew.IsEnabled = true;
                            this.Data.CSECONDHOLDERCITY = "NA";
                            this.Data.CSECONDHOLDERSTATE = "NA";
                        }
                        else
                        {
                            this.Data.CSECONDHOLDERISDCODE = crList.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CSECONDHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                            txtCorrCityNew.IsEnabled = false;
                            this.txtCorrStateNew.IsEnabled = false;
                        }
                    }
                    return;
                }
            }
            // Reached for a full-list request, or when Data holds no country. The reply becomes
            // the cache read by cTxtCorrCountryNew_Validate.
            CorrCountryListData = e.Result.DeSerialize<List<CountrySC>>();
            if (CorrCountryListData == null)
            {
                CurrParent.ShowInformation("Country details not exists.");
                return;
            }
            CurrParent.SearchPanel.Initialize(CorrCountryListData, "secondcntry");
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Both paths focus the CREASONCODE column and preselect Data.CSHREASONCODE. When the list
        /// is not cached, the same three steps run as the GetReasonCode callback, and only after a
        /// successful reply.
        /// </summary>
        void ShowReasonCodeSearch(string value)
        {
            if (ReasonCodeData == null)
            {
                GetReasonCode(() =>
                {
                    CurrParent.SearchPanel.FocussedFieldName = "CREASONCODE";
                    CurrParent.SearchPanel.Initialize(ReasonCodeData, "second", this.Data.CSHREASONCODE);
                    CurrParent.SearchPanel.ShowSearchPanel();
                });
                return;
            }
            CurrParent.SearchPanel.FocussedFieldName = "CREASONCODE";
            CurrParent.SearchPanel.Initialize(ReasonCodeData, "second", this.Data.CSHREASONCODE);
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// An empty filter plus the flag asks for the full list. The completion handler then caches
        /// it and opens the panel. With a cached list, the panel opens at once.
        /// </summary>
        void ShowCorrCountrySearch()
        {
            if (CorrCountryListData == null)
            {
                CorrCountryCompleted = true;
                helperservice.GetCountryListCompleted += HelpersSrvClient_GetCountryListCompleted;
                helperservice.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
                return;
            }
            CurrParent.SearchPanel.Initialize(CorrCountryListData, "secondcntry");
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Same pattern as ShowCorrCountrySearch. The PIN request carries no firm number.
        /// </summary>
        void ShowCorrpinCodeSearch()
        {
            if (CorrpinCodeListData == null)
            {
                CorrPinCodeCompleted = true;
                helperservice.GetPinCodelistCompleted += HelpersSrvClient_GetPinCodelistCompleted;
                helperservice.GetPinCodelistAsync(string.Empty, true);
                return;
            }
            CurrParent.SearchPanel.Initialize(CorrpinCodeListData, "secondpin");
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// The callback travels as the async call's user state and runs only after a successful
        /// reply. The loading flag set here is cleared by GetReasonCodeCompleted.
        /// </summary>
        public void GetReasonCode(Action vCallBack)
        {
            CurrParent.IsLoading = true;
            mastersserice.GetReasonCodeAsync(vCallBack);
        }

        /// <summary>
        /// The check sends only the code, and the reply handler shapes the UI.
        /// </summary>
        private void CheckReasonCode(string vReasonCode)
        {
            CurrParent.IsLoading = true;
            HolderDetailSC rolDetails = new HolderDetailSC();
            rolDetails.CREASONCODE = vReasonCode;
            // The user state is null because CheckReasonCodeCompleted uses no callback.
            mastersserice.CheckReasonCodeAsync(rolDetails, null);
        }
        /// <summary>
        /// A null row changes nothing, so the fields keep their current values and enabled state.
        /// </summary>
        private void SetReasonCodeExist(HolderDetailSC advRow)
        {
            if (advRow != null)
            {
                this.Data.CSHREASONCODE = advRow.CREASONCODE;
                this.Data.CSHREASONDESCRIPTION = advRow.CDESCRIPTION;
                txtCSHReasonDesriNew.IsEnabled = true;
                txtCSHFNameNew.IsEnabled = true;
                txtCSHMNameNew.IsEnabled = true;
                txtCSHLNameNew.IsEnabled = true;
                txtCSHSuffixNew.IsEnabled = true;
            }

        }

        /// <summary>
        /// The reason-code editor is unlocked only for status "N". The value argument controls the
        /// five name-related editors.
        /// </summary>
        public void SetEnableStatus(bool value, string status)
        {
            if (status == "N")
            {
                this.txtCSHReasonCodeNew.IsEnabled = true;
            }
            else
            {
                this.txtCSHReasonCodeNew.IsEnabled = false;
            }
            txtCSHReasonDesriNew.IsEnabled = value;
            txtCSHFNameNew.IsEnabled = value;
            txtCSHMNameNew.IsEnabled = value;
            txtCSHLNameNew.IsEnabled = value;
            txtCSHSuffixNew.IsEnabled = value;
        }

        /// <summary>
        /// The five name-related editors are always locked, whatever the value. The value applies
        /// only to the contact, address, PAN, UID and ISD editors.
        /// </summary>
        public void SetEnable(bool value)
        {
            this.txtCSHFNameNew.IsEnabled = false;
            this.txtCSHMNameNew.IsEnabled = false;
            this.txtCSHLNameNew.IsEnabled = false;
            this.txtCSHReasonDesriNew.IsEnabled = false;
            this.txtCSHSuffixNew.IsEnabled = false;
            txtCSHEmailNew.IsEnabled = value;
            txtCSHMobileNew.IsEnabled = value;
            txtCSHFHNameNew.IsEnabled = value;
            txtCSHADD1New.IsEnabled = value;
            txtCSHADD2New.IsEnabled = value;
            txtCSHADD3New.IsEnabled = value;
            txtCorrCityNew.IsEnabled = value;
            cTxtCorrCountryNew.IsEnabled = value;
            cTxtCorrPinNew.IsEnabled = value;
            txtCSHPANNew.IsEnabled = value;
            uidSecondHolder.IsEnabled = value;
            txtCSHISDCodeNew.IsEnabled = value;

        }

        /// <summary>
        /// Outstanding calls are aborted and every masters and helpers handler is detached. Nulling
        /// the fields makes a second call do nothing.
        /// </summary>
        public void Dispose()
        {
            if (mastersserice != null)
            {
                mastersserice.Abort();
                mastersserice.GetRevertDetailsCompleted -= MastersSrvClient_GetRevertDetailsCompleted;
                mastersserice.GetReasonCodeCompleted -= MastersSrvClient_GetReasonCodeCompleted;
                mastersserice.CheckReasonCodeCompleted -= MastersSrvClient_CheckReasonCodeCompleted;
                mastersserice = null;
            }
            if (helperservice != null)
            {
                helperservice.Abort();
                helperservice.GetPinCodelistCompleted -= HelpersSrvClient_GetPinCodelistCompleted;
                helperservice.GetCountryListCompleted -= HelpersSrvClient_GetCountryListCompleted;
                helperservice = null;
            }
        }

        /// <summary>
        /// Only the bound object is replaced. The cached lists, the flags and mStausData keep their
        /// values.
        /// </summary>
        public void ClearData()
        {
            this.Data = new SecondThirdHolderSC();
        }

        /// <summary>
        /// This control supplies no title, default focus, CRUD control, backstage or Excel
        /// parameters. These members return an empty string or null, and IntializeCRUD does
        /// nothing.
        /// </summary>
        public string GetTitle()
        {
            return "";
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return null;
            }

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
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
