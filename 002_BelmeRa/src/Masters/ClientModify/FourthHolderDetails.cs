/*
 * Edits the fourth holder's details on a client-modification screen: reason code, IV status
 * fields, address, country, pin code and a switch that reverts to stored details, all bound
 * through DataContext as a FourthFifthHolderSC. Two service clients do the lookups, and the
 * constructor wires their reply handlers. A full-list fetch caches reason codes, countries and pin
 * codes in fields, and while a cache is empty the validators send the typed value to the server
 * instead. Every list is shown in the parent's shared search panel, and the row the user picks
 * comes back through SearchPanel_RowSearchedClicked, which dispatches on the panel identity.
 * CurrParent must be set before Loaded fires and before any editor event, because nearly every
 * path reads its SearchPanel, Data or IsLoading.
 */
using AppControls;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelmeRa.Masters.ClientModify
{
    public partial class FourthHolderDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// client serves reason codes and revert details, and client1 serves country and pin-code
        /// lists. The constructor creates both, and Dispose aborts them and sets them to null, so
        /// no request can be started after Dispose.
        /// </summary>
        private MastersSrvClient client; HelpersSrvClient client1;
        private ComboBoxSource ComboBoxSource;
        /// <summary>
        /// Full reason-code list, null until the first GetReasonCode reply arrives. While it is
        /// null the reason-code validator sends typed values to the server check instead of
        /// matching locally. Once filled, nothing in this control refreshes it.
        /// </summary>
        public List<HolderDetailSC> ReasonCodeData;
        /// <summary>
        /// Country cache. Only a full-list reply fills it, and every country reply resets it to
        /// null first, so a reply to a typed-value lookup leaves it null.
        /// </summary>
        private List<CountrySC> cCountryData;
        /// <summary>
        /// Pin-code cache, kept the same way as the country cache: filled only by a full-list reply
        /// and reset to null at the start of every pin reply.
        /// </summary>
        private List<PinCodeSC> cPinCodeData;
        /// <summary>
        /// Set to true when the server check returns exactly one code and to false when it returns
        /// none; a match against the local cache in the validator does not change it.
        /// </summary>
        public bool IsValidReasonCode;
        /// <summary>
        /// Mark that the pending country or pin request is a full-list fetch from a search button.
        /// Each reply handler reads and clears its flag first, then uses it to choose between
        /// showing the list and applying a typed-value match.
        /// </summary>
        private bool mFourIsCountryGridClick = false, mFourIsPinGridClick = false;
        /// <summary>
        /// Backing field for CurrParent; it is null until the owner assigns it.
        /// </summary>
        private ClModifyMain mMainDetails;
        /// <summary>
        /// Revert mode of the last request sent from the revert check box: "R" when checked and "N"
        /// when unchecked once a form state exists. The revert reply handler copies fields only for
        /// these two values, so the initial empty string means replies change nothing.
        /// </summary>
        private string MME_Current_revert_Status = string.Empty;
        /// <summary>
        /// CurrParent cannot be set yet while the constructor runs, so the subscription to the
        /// shared search panel is left to the Loaded handler.
        /// </summary>
        public FourthHolderDetails()
        {
            InitializeComponent();
            client = ServiceFactory.GetMastersSrvClient();
            client1 = ServiceFactory.GetHelpersSrvClient();
            // The handlers of both clients stay attached for the control's life and are removed
            // in Dispose, so each reply runs its handler once.
            client.GetReasonCodeCompleted += new EventHandler<GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted); client.CheckReasonCodeCompleted += new EventHandler<CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
            client.GetRevertDetailsCompleted += new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            client1.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
            client1.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            // The Loaded handler makes the search-panel subscription once; see
            // FourthHolderDetails_Loaded.
            Loaded += new RoutedEventHandler(FourthHolderDetails_Loaded);

        }

        /// <summary>
        /// The bound holder record. A read returns null when DataContext holds another type, and
        /// the handlers below use it without checks, so a FourthFifthHolderSC must be assigned
        /// before editing starts.
        /// </summary>
        public FourthFifthHolderSC Data
        {
            get { return this.DataContext as FourthFifthHolderSC; }
            set { this.DataContext = value; }
        }
        public ClModifyMain CurrParent
        {
            get { return mMainDetails; }
            set { mMainDetails = value; }
        }
        /// <summary>
        /// Replaces the record instead of blanking its fields, so bindings see a new object. The
        /// caches and flags of this control are kept.
        /// </summary>
        public void ClearData()
        {
            this.Data = new FourthFifthHolderSC();
        }
        /// <summary>
        /// Loads a list into the shared search panel and opens it. Only the reason-code identity
        /// gets explicit code and description columns; other identities get no SetColumnNames call.
        /// </summary>
        void ExecuteColumnNames(System.Collections.IList source, string desc)
        {
            CurrParent.SearchPanel.Initialize(source, desc);
            if (desc == Helpers.ReasonCodeLk)
            {
                CurrParent.SearchPanel.SetColumnNames(nameof(HolderDetailSC.CREASONCODE), nameof(HolderDetailSC.CDESCRIPTION));
            }
            CurrParent.SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// Applies a reason code found in the local cache: it stores the code and enables the five
        /// IV status editors. A null entry changes nothing. Unlike the search-panel path, this does
        /// not copy the description.
        /// </summary>
        void Data_ValueExtraction(HolderDetailSC data)
        {
            if (data != null)
            {
                this.Data.CFOURTHHOLDERREASONCODE = data.CREASONCODE;
                ((ComboBoxEdit)cboIVStatusType).IsEnabled = true; ((TextEdit)txtIVStatusDate).IsEnabled = true; ((TextEdit)txtIVStatusRequestID).IsEnabled = true; ((TextEdit)txtIVStatusRequester).IsEnabled = true; ((TextEdit)txtIVStatusComments).IsEnabled = true;
            }
        }
        /// <summary>
        /// Receives the row picked in the parent's search panel. e.Identity names the lookup that
        /// filled the panel, so only the matching branch runs, and a null selection changes
        /// nothing. For example, a PinCodeLk pick fills pin, state (from CSTATENAMEINBO) and city
        /// (from CDISTRICTNAME) in one step.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Identity is compared as a string against the lookup constants; an identity matching
            // none of the three leaves the record unchanged.
            if (Convert.ToString(e.Identity) == Helpers.ReasonCodeLk)
            {
                if (e.GridSelectedItem != null)
                {
                    // The cast relies on this identity always being paired with HolderDetailSC
                    // rows, as in ShowReasonCodeSearch and the check reply.
                    var data = (HolderDetailSC)e.GridSelectedItem;
                    Data.CFOURTHHOLDERREASONCODE = data.CREASONCODE;
                    Data.CFOURTHHOLDERREASONDESCRIPTION = data.CDESCRIPTION;
                }
            }
            if (Convert.ToString(e.Identity) == Helpers.CountryLk)
            {
                if (e.GridSelectedItem != null)
                {
                    var data = (CountrySC)e.GridSelectedItem;
                    Data.CFOURTHHOLDERCOUNTRY = data.CCOUNTRYNAME;
                }
            }
            if (Convert.ToString(e.Identity) == Helpers.PinCodeLk)
            {
                if (e.GridSelectedItem != null)
                {
                    var data = (PinCodeSC)e.GridSelectedItem;
                    Data.CFOURTHHOLDERPIN = data.CPINCODE;
                    Data.CFOURTHHOLDERSTATE = data.CSTATENAMEINBO;
                    Data.CFOURTHHOLDERCITY = data.CDISTRICTNAME;
                }
            }
        }
        /// <summary>
        /// Runs only for typed or changing values of the editor named cboIVStatusNew; blank values
        /// and other senders are ignored. Status "0" is the only value that leaves the reason-code
        /// editor enabled. "P" also checks whether the parent's nominee details hold a
        /// fourth-holder name.
        /// </summary>
        void cboIVStatusNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string status = Convert.ToString(e.Value);
                    if ((sender as Control).Name == "cboIVStatusNew")
                    {
                        // Status "P" with no fourth-holder name on the parent: enable the IV
                        // status editors, keep the reason code disabled because the status is not
                        // "0", and stop here.
                        if (status == "P")
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD4NAME))
                            {
                                SetEnableStatus(true, status);
                                return;
                            }
                        }
                        // Reached for "P" only when a name exists. If every listed editor is
                        // blank, SetEnable(false) locks the holder's details, which also disables
                        // the IV status editors; otherwise the handler only shows a message and
                        // disables nothing.
                        if (status == null || status == "P")
                        {
                            if (!string.IsNullOrWhiteSpace(CurrParent.mMainNomineeDetails.CHD4NAME))
                            {
                                if (string.IsNullOrWhiteSpace(txtIVStatusRequestID.Text)
                                    && string.IsNullOrWhiteSpace(txtIVStatusRequester.Text)
                                    && string.IsNullOrWhiteSpace(txtIVStatusComments.Text)
                                    && string.IsNullOrWhiteSpace(txtADDRESS1NEW.Text)
                                    && string.IsNullOrWhiteSpace(txtADDRESS2New.Text)
                                    && string.IsNullOrWhiteSpace(txtADDRESS3New.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrCountryNew.Text)
                                    && string.IsNullOrWhiteSpace(txtCorrPinNew.Text)
                                    && string.IsNullOrWhiteSpace(txtCityNew.Text)
                                    && string.IsNullOrWhiteSpace(txtStateNew.Text)
                                    && string.IsNullOrWhiteSpace(txtMobileNew.Text)
                                    && string.IsNullOrWhiteSpace(txtEmailNew.Text)
                                    && string.IsNullOrWhiteSpace(ctxtPanNoNew.Text))
                                {
                                    ShowInformation("Fourth Holder is Mendatory.");
                                    SetEnable(false);
                                }
                                else
                                {
                                    ShowInformation("Try Invalidating Fourth Holder.");
                                }
                            }
                        }
                        // Runs for every status that did not return early, so "P" with a name
                        // still ends with the reason code disabled, while "0" enables it.
                        if (status == "0")
                        {
                            (txtReasonCodeNew as MySimpleSearchEdit).IsEnabled = true;
                        }
                        else
                        {
                            (txtReasonCodeNew as MySimpleSearchEdit).IsEnabled = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes to the shared search panel the first time the control loads. The handler
        /// removes itself first, so unloading and reloading the control adds no second subscription
        /// and each pick is handled once.
        /// </summary>
        private void FourthHolderDetails_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= new RoutedEventHandler(FourthHolderDetails_Loaded);
            CurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        }
        private void TxtReasonCodeNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowReasonCodeSearch(e.Value);
        }
        /// <summary>
        /// Opens the reason-code lookup with the current code as the panel's starting value. When
        /// the cache is empty, the same three panel steps run as a callback after GetReasonCode's
        /// reply has filled ReasonCodeData.
        /// </summary>
        void ShowReasonCodeSearch(string value)
        {
            if (ReasonCodeData == null)
            {
                GetReasonCode(() =>
                {
                    CurrParent.SearchPanel.FocussedFieldName = nameof(HolderDetailSC.CREASONCODE);
                    CurrParent.SearchPanel.Initialize(ReasonCodeData, Helpers.ReasonCodeLk, this.Data.CFOURTHHOLDERREASONCODE);
                    CurrParent.SearchPanel.ShowSearchPanel();
                });
                return;
            }
            CurrParent.SearchPanel.FocussedFieldName = nameof(HolderDetailSC.CREASONCODE);
            CurrParent.SearchPanel.Initialize(ReasonCodeData, Helpers.ReasonCodeLk, this.Data.CFOURTHHOLDERREASONCODE);
            CurrParent.SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// Starts the full reason-code fetch and raises the parent's loading flag. The callback
        /// travels as the request's user state, and the reply handler runs it only on success,
        /// after the cache is set.
        /// </summary>
        public void GetReasonCode(Action vCallBack)
        {
            CurrParent.IsLoading = true;
            client.GetReasonCodeAsync(vCallBack);
        }
        /// <summary>
        /// Sends one typed code to the server check. No user state is passed; the reply handler
        /// decides from the result count alone.
        /// </summary>
        private void CheckReasonCode(string vReasonCode)
        {
            CurrParent.IsLoading = true;
            HolderDetailSC data = new HolderDetailSC();
            data.CREASONCODE = vReasonCode;
            client.CheckReasonCodeAsync(data, null);
        }
        /// <summary>
        /// Reply to a revert request sent from the check box. On success the returned holder record
        /// overwrites the bound name, address, PAN, ward, UID, mobile, ISD and email fields. An
        /// empty reply marks the holder "P" and blanks those fields.
        /// </summary>
        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {
            // Clears this control's own loading flag, which the check box set when it sent an "R"
            // request; the other reply handlers clear the parent's flag instead.
            IsLoading = false;
            if (e.Error != null)
            {
                // The error is shown only while the record's own revert status is "R", and that
                // status is then set to "N"; this tests the bound field, not
                // MME_Current_revert_Status.
                if (this.Data.CFOURTHHolderRevertStatus == "R")
                {
                    var z = MyMessageHelperEx.ShowServiceError(this, e.Error);
                    this.Data.CFOURTHHolderRevertStatus = "N";
                }
            }
            else
            {
                // The decompressed reply is asked for a FourthFifthHolderSC at position 0; a null
                // result means no stored details came back.
                FourthFifthHolderSC TransDetail = Decompressor.DeSerialize(e.Result).GetSourceOfType<FourthFifthHolderSC>(0);
                if (TransDetail != null)
                {
                    // Both revert modes copy the same set of fields. Any other
                    // MME_Current_revert_Status value, including the initial empty string, leaves
                    // the record unchanged.
                    if (MME_Current_revert_Status == "R")
                    {
                        this.Data.CFOURTHHOLDERTITLE = TransDetail.CFOURTHHOLDERTITLE;
                        this.Data.CFOURTHHOLDERSUFFIX = TransDetail.CFOURTHHOLDERSUFFIX;
                        this.Data.CFOURTHHOLDERFIRSTNAME = TransDetail.CFOURTHHOLDERFIRSTNAME;
                        this.Data.CFOURTHHOLDERMIDDLENAME = TransDetail.CFOURTHHOLDERMIDDLENAME;
                        this.Data.CFOURTHHOLDERLASTNAME = TransDetail.CFOURTHHOLDERLASTNAME;
                        this.Data.CFOURTHHOLDERFATHERHUSBANDNAME = TransDetail.CFOURTHHOLDERFATHERHUSBANDNAME;
                        this.Data.CFOURTHHOLDERADD1 = TransDetail.CFOURTHHOLDERADD1;
                        this.Data.CFOURTHHOLDERADD2 = TransDetail.CFOURTHHOLDERADD2;
                        this.Data.CFOURTHHOLDERADD3 = TransDetail.CFOURTHHOLDERADD3;
                        this.Data.CFOURTHHOLDERCITY = TransDetail.CFOURTHHOLDERCITY;
                        this.Data.CFOURTHHOLDERSTATE = TransDetail.CFOURTHHOLDERSTATE;
                        this.Data.CFOURTHHOLDERCOUNTRY = TransDetail.CFOURTHHOLDERCOUNTRY;
                        this.Data.CFOURTHHOLDERPIN = TransDetail.CFOURTHHOLDERPIN;
                        this.Data.CFOURTHHOLDERITPANNUMBER = TransDetail.CFOURTHHOLDERITPANNUMBER;
                        this.Data.CFOURTHHOLDERITWARDDISTRICT = TransDetail.CFOURTHHOLDERITWARDDISTRICT;

                        this.Data.CFOURTHHOLDERUID = TransDetail.CFOURTHHOLDERUID;
                        this.Data.CFOURTHHOLDERUIDSTATUS = TransDetail.CFOURTHHOLDERUIDSTATUS;

                        this.Data.CFOURTHHOLDERMOBILE = TransDetail.CFOURTHHOLDERMOBILE;
                        this.Data.CFOURTHHOLDERISDCODE = TransDetail.CFOURTHHOLDERISDCODE;

                        this.Data.CFOURTHHOLDEREMAIL = TransDetail.CFOURTHHOLDEREMAIL;
                    }
                    else if (MME_Current_revert_Status == "N")
                    {
                        this.Data.CFOURTHHOLDERTITLE = TransDetail.CFOURTHHOLDERTITLE;
                        this.Data.CFOURTHHOLDERSUFFIX = TransDetail.CFOURTHHOLDERSUFFIX;
                        this.Data.CFOURTHHOLDERFIRSTNAME = TransDetail.CFOURTHHOLDERFIRSTNAME;
                        this.Data.CFOURTHHOLDERMIDDLENAME = TransDetail.CFOURTHHOLDERMIDDLENAME;
                        this.Data.CFOURTHHOLDERLASTNAME = TransDetail.CFOURTHHOLDERLASTNAME;
                        this.Data.CFOURTHHOLDERFATHERHUSBANDNAME = TransDetail.CFOURTHHOLDERFATHERHUSBANDNAME;
                        this.Data.CFOURTHHOLDERADD1 = TransDetail.CFOURTHHOLDERADD1;
                        this.Data.CFOURTHHOLDERADD2 = TransDetail.CFOURTHHOLDERADD2;
                        this.Data.CFOURTHHOLDERADD3 = TransDetail.CFOURTHHOLDERADD3;
                        this.Data.CFOURTHHOLDERCITY = TransDetail.CFOURTHHOLDERCITY;
                        this.Data.CFOURTHHOLDERSTATE = TransDetail.CFOURTHHOLDERSTATE;
                        this.Data.CFOURTHHOLDERCOUNTRY = TransDetail.CFOURTHHOLDERCOUNTRY;
                        this.Data.CFOURTHHOLDERPIN = TransDetail.CFOURTHHOLDERPIN;
                        this.Data.CFOURTHHOLDERITPANNUMBER = TransDetail.CFOURTHHOLDERITPANNUMBER;
                        this.Data.CFOURTHHOLDERITWARDDISTRICT = TransDetail.CFOURTHHOLDERITWARDDISTRICT;

                        this.Data.CFOURTHHOLDERUID = TransDetail.CFOURTHHOLDERUID;
                        this.Data.CFOURTHHOLDERUIDSTATUS = TransDetail.CFOURTHHOLDERUIDSTATUS;

                        this.Data.CFOURTHHOLDERMOBILE = TransDetail.CFOURTHHOLDERMOBILE;
                        this.Data.CFOURTHHOLDERISDCODE = TransDetail.CFOURTHHOLDERISDCODE;

                        this.Data.CFOURTHHOLDEREMAIL = TransDetail.CFOURTHHOLDEREMAIL;
                    }
                }
                else
                {
                    // No holder came back, so the record is marked "P" and its details removed:
                    // UID status and ISD code become empty strings, and the other fields become
                    // null.
                    this.Data.CFOURTHHOLDERSTATUSFLAG = "P";
                    this.Data.CFOURTHHOLDERTITLE = null;
                    this.Data.CFOURTHHOLDERSUFFIX = null;
                    this.Data.CFOURTHHOLDERFIRSTNAME = null;
                    this.Data.CFOURTHHOLDERMIDDLENAME = null;
                    this.Data.CFOURTHHOLDERLASTNAME = null;
                    this.Data.CFOURTHHOLDERFATHERHUSBANDNAME = null;
                    this.Data.CFOURTHHOLDERADD1 = null;
                    this.Data.CFOURTHHOLDERADD2 = null;
                    this.Data.CFOURTHHOLDERADD3 = null;
                    this.Data.CFOURTHHOLDERCITY = null;
                    this.Data.CFOURTHHOLDERSTATE = null;
                    this.Data.CFOURTHHOLDERCOUNTRY = null;
                    this.Data.CFOURTHHOLDERPIN = null;
                    this.Data.CFOURTHHOLDERITPANNUMBER = null;
                    this.Data.CFOURTHHOLDERITWARDDISTRICT = null;

                    this.Data.CFOURTHHOLDERUID = null;
                    this.Data.CFOURTHHOLDERUIDSTATUS = "";

                    this.Data.CFOURTHHOLDERMOBILE = null;
                    this.Data.CFOURTHHOLDERISDCODE = "";

                    this.Data.CFOURTHHOLDEREMAIL = null;
                }
            }
        }
        /// <summary>
        /// Completes GetReasonCode. On success the cache is filled before the callback runs, so the
        /// callback can read ReasonCodeData. On error the callback is dropped and the panel does
        /// not open. The loading flag is cleared in both cases.
        /// </summary>
        private void MastersSrvClient_GetReasonCodeCompleted(object sender, GetReasonCodeCompletedEventArgs e)
        {
            // UserState holds the Action given to GetReasonCodeAsync in GetReasonCode.
            Action vCallBack = (Action)e.UserState;
            if (e.Error != null)
            {
                var x = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                ReasonCodeData = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                vCallBack.Invoke();
            }
            CurrParent.IsLoading = false;
        }
        /// <summary>
        /// Handles the server check of a typed reason code by the number of rows returned. None:
        /// mark invalid, disable the IV status editors and revalidate the editor. One: write code
        /// and description, mark valid, enable them and revalidate. More than one: let the user
        /// choose in the search panel.
        /// </summary>
        private void MastersSrvClient_CheckReasonCodeCompleted(object sender, CheckReasonCodeCompletedEventArgs e)
        {
            List<HolderDetailSC> _Data = null;
            if (e.Error != null)
            {
                var x = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                _Data = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                // A null result is handled the same as an empty list.
                if (_Data == null || _Data.Count == 0)
                {
                    IsValidReasonCode = false; ((ComboBoxEdit)cboIVStatusType).IsEnabled = false; ((TextEdit)txtIVStatusDate).IsEnabled = false; ((TextEdit)txtIVStatusRequestID).IsEnabled = false; ((TextEdit)txtIVStatusRequester).IsEnabled = false; ((TextEdit)txtIVStatusComments).IsEnabled = false;
                    (txtReasonCodeNew as MySimpleSearchEdit).DoValidate();
                }
                else if (_Data.Count == 1)
                {
                    // The stored code replaces the typed text, and the description comes only from
                    // this row.
                    this.Data.CFOURTHHOLDERREASONCODE = _Data[0].CREASONCODE;
                    this.Data.CFOURTHHOLDERREASONDESCRIPTION = _Data[0].CDESCRIPTION;
                    IsValidReasonCode = true; ((ComboBoxEdit)cboIVStatusType).IsEnabled = true; ((TextEdit)txtIVStatusDate).IsEnabled = true; ((TextEdit)txtIVStatusRequestID).IsEnabled = true; ((TextEdit)txtIVStatusRequester).IsEnabled = true; ((TextEdit)txtIVStatusComments).IsEnabled = true;
                    var z = (txtReasonCodeNew as MySimpleSearchEdit).DoValidate();
                }
                else
                {
                    // The narrowed list is shown in the search panel only. The cached list is
                    // left as it is.
                    CurrParent.SearchPanel.Initialize(_Data, Helpers.ReasonCodeLk);
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            CurrParent.IsLoading = false;
        }
        /// <summary>
        /// Checks a reason code for three update sources. In each one, with the cache filled, an
        /// exact match goes through Data_ValueExtraction, and a miss disables the five IV status
        /// editors. It never sets e.IsValid, so problems are reported only by messages.
        /// </summary>
        private void TxtReasonCodeNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                if (ReasonCodeData != null)
                {
                    if (e.Value != null)
                    {
                        if (!string.IsNullOrWhiteSpace(e.Value.ToString()))
                        {
                            // The match is exact and case-sensitive on CREASONCODE: typing "01"
                            // when the list holds "01" enables the status editors at once.
                            if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                            {
                                Data_ValueExtraction(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                                return;
                            }
                            else
                            {
                                (cboIVStatusType as ComboBoxEdit).IsEnabled = false; (txtIVStatusDate as TextEdit).IsEnabled = false; (txtIVStatusRequestID as TextEdit).IsEnabled = false;
                                (txtIVStatusRequester as TextEdit).IsEnabled = false; (txtIVStatusComments as TextEdit).IsEnabled = false;
                                // While the user types, the warning is held back as long as some
                                // code still starts with the text. With only "015" in the list,
                                // "01" disables the editors without a message, and "9" shows the
                                // warning.
                                if (!ReasonCodeData.Any(vRc => Convert.ToString(vRc.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                                    ShowInformation("Invalid Reason Code New");
                                return;
                            }
                        }
                    }
                }
                // Reached when the cache is null or the value is blank. The value then goes to the
                // server check, but only when the parent has a CRUD control.
                if (this.CurrParent != null)
                {
                    if (this.CurrParent.CurrCRUDControl != null)
                    {
                        CheckReasonCode(Convert.ToString(e.Value));
                        return;
                    }
                }



            }
            else
                if (e.UpdateSource == UpdateEditorSource.DoValidate)
            {
                // For DoValidate the value is compared only against a filled cache, and a miss
                // warns even when the text is a prefix of a code; with a null cache nothing
                // happens.
                if (ReasonCodeData != null)
                {
                    if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        Data_ValueExtraction(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        return;
                    }
                    else
                    {
                        (cboIVStatusType as ComboBoxEdit).IsEnabled = false; (txtIVStatusDate as TextEdit).IsEnabled = false; (txtIVStatusRequestID as TextEdit).IsEnabled = false;
                        (txtIVStatusRequester as TextEdit).IsEnabled = false; (txtIVStatusComments as TextEdit).IsEnabled = false;
                        ShowInformation("Invalid Reason Code New");
                    }
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
            {
                // Enter works like DoValidate but skips a null value.
                if (e.Value != null)
                {
                    if (ReasonCodeData != null)
                    {
                        if (ReasonCodeData.Any(c => c.CREASONCODE == Convert.ToString(e.Value)))
                        {
                            Data_ValueExtraction(ReasonCodeData.Where(c => c.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                            return;
                        }
                        else
                        {
                            (cboIVStatusType as ComboBoxEdit).IsEnabled = false; (txtIVStatusDate as TextEdit).IsEnabled = false; (txtIVStatusRequestID as TextEdit).IsEnabled = false;
                            (txtIVStatusRequester as TextEdit).IsEnabled = false; (txtIVStatusComments as TextEdit).IsEnabled = false;
                            ShowInformation("Invalid Reason Code New");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Enables the IV status editors for any non-blank code and disables them when the value
        /// becomes null. A whitespace-only value changes nothing. The code is not checked for
        /// validity here.
        /// </summary>
        private void TxtReasonCodeNew_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
                {
                    ((ComboBoxEdit)cboIVStatusType).IsEnabled = true; ((TextEdit)txtIVStatusDate).IsEnabled = true; ((TextEdit)txtIVStatusRequestID).IsEnabled = true; ((TextEdit)txtIVStatusRequester).IsEnabled = true; ((TextEdit)txtIVStatusComments).IsEnabled = true;
                }
            }
            else
            {
                ((ComboBoxEdit)cboIVStatusType).IsEnabled = false; ((TextEdit)txtIVStatusDate).IsEnabled = false; ((TextEdit)txtIVStatusRequestID).IsEnabled = false; ((TextEdit)txtIVStatusRequester).IsEnabled = false; ((TextEdit)txtIVStatusComments).IsEnabled = false;
            }
        }
        /// <summary>
        /// Country search button: opens the cached list, or fetches the full list first.
        /// </summary>
        private void cTxtCorrCountryNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetCountryNames();
        }
        /// <summary>
        /// Enables the reason-code editor only for status "0", and sets the five IV status editors
        /// to value.
        /// </summary>
        public void SetEnableStatus(bool value, string status)
        {
            if (status == "0")
            {
                ((MySimpleSearchEdit)txtReasonCodeNew).IsEnabled = true;
            }
            else
            {
                ((MySimpleSearchEdit)txtReasonCodeNew).IsEnabled = false;
            }
            ((ComboBoxEdit)cboIVStatusType).IsEnabled = value; ((TextEdit)txtIVStatusDate).IsEnabled = value; ((TextEdit)txtIVStatusRequestID).IsEnabled = value; ((TextEdit)txtIVStatusRequester).IsEnabled = value; ((TextEdit)txtIVStatusComments).IsEnabled = value;
        }
        /// <summary>
        /// Sets the father/husband name, address, city, country, pin, UID, ward, PAN, mobile and
        /// email editors to value. The five IV status editors are disabled whatever value is.
        /// </summary>
        public void SetEnable(bool value)
        {
            ((ComboBoxEdit)cboIVStatusType).IsEnabled = false; ((TextEdit)txtIVStatusDate).IsEnabled = false; ((TextEdit)txtIVStatusRequestID).IsEnabled = false; ((TextEdit)txtIVStatusRequester).IsEnabled = false; ((TextEdit)txtIVStatusComments).IsEnabled = false;
            ((TextEdit)txtFatherHusbNameNew).IsEnabled = value;
            ((TextEdit)txtADDRESS1NEW).IsEnabled = value;
            ((TextEdit)txtADDRESS2New).IsEnabled = value;
            ((TextEdit)txtADDRESS3New).IsEnabled = value;
            ((TextEdit)txtCityNew).IsEnabled = value;
            ((MySimpleSearchEdit)txtCorrCountryNew).IsEnabled = value;
            ((MySimpleSearchEdit)txtCorrPinNew).IsEnabled = value;
            ((UIDControl)ctxtAadharNew).IsEnabled = value;
            ((TextEdit)txtIDWardDistNew).IsEnabled = value;
            ((PanCardEdit)ctxtPanNoNew).IsEnabled = value;
            ((TextEdit)txtMobileNew).IsEnabled = value;
            ((TextEdit)txtEmailNew).IsEnabled = value;
        }
        /// <summary>
        /// Opens the country lookup. With no cache, the flag marks the request as a full-list
        /// fetch, so the reply fills cCountryData and opens the panel. It sends string.Empty where
        /// the validator sends the typed value.
        /// </summary>
        void GetCountryNames()
        {
            if (cCountryData == null)
            {
                mFourIsCountryGridClick = true;
                client1.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(cCountryData, Helpers.CountryLk);
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        /// <summary>
        /// Opens the pin lookup. It follows the same rule as GetCountryNames, using
        /// mFourIsPinGridClick and cPinCodeData.
        /// </summary>
        void GetPinCodeNames()
        {
            if (cPinCodeData == null)
            {
                mFourIsPinGridClick = true;
                client1.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(cPinCodeData, Helpers.PinCodeLk);
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        /// <summary>
        /// The pin lookup opens only when the bound country, trimmed and upper-cased, is INDIA; for
        /// any other country the button does nothing.
        /// </summary>
        private void cTxtCorrPinNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if ((this.Data.CFOURTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
            {
                GetPinCodeNames();
            }
        }
        /// <summary>
        /// Checks a typed country for ValueChanging only. With the cache filled, the match is
        /// trimmed and ignores case, so " india " matches "India". A match copies the country's ISD
        /// code. For INDIA, city and state are locked because the pin lookup fills them; for any
        /// other country they are unlocked and set to "NA".
        /// </summary>
        private void cTxtCorrCountryNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (cCountryData != null)
                    {
                        if (!cCountryData.Any(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Country.";
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                            if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                            {
                                this.Data.CFOURTHHOLDERISDCODE = cCountryData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                ((TextEdit)txtCityNew).IsEnabled = true; ((TextEdit)txtStateNew).IsEnabled = true;
                                this.Data.CFOURTHHOLDERCITY = "NA";
                                this.Data.CFOURTHHOLDERSTATE = "NA";
                            }
                            else
                            {
                                this.Data.CFOURTHHOLDERISDCODE = cCountryData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                ((TextEdit)txtCityNew).IsEnabled = false; ((TextEdit)txtStateNew).IsEnabled = false;
                            }
                        }
                    }
                    else
                    {
                        // Without a cache, the typed value is sent for a server match and accepted
                        // for now; HelpersSrvClient_GetCountryListCompleted applies or rejects it
                        // when the reply arrives. mFourIsCountryGridClick stays false, so that
                        // reply is treated as a match and not as a list.
                        client1.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true; e.ErrorContent = null;
                    }
                }
            }
        }
        /// <summary>
        /// Checks a typed pin for ValueChanging only, and only when the country is INDIA; for other
        /// countries any pin passes.
        /// </summary>
        private void cTxtCorrPinNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if ((this.Data.CFOURTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (cPinCodeData != null)
                        {
                            // Exact match on CPINCODE. The list can hold several rows with the
                            // same pin, which is why the count matters below.
                            List<PinCodeSC> _lstData = cPinCodeData.Where(c => c.CPINCODE == Convert.ToString(e.Value)).ToList();
                            if (_lstData.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Invalid Pincode.";
                                return;
                            }
                            else
                            {
                                // Several rows: accept the pin but leave state and city for the
                                // user to choose from the list.
                                if (_lstData.Count() > 1)
                                {
                                    e.IsValid = true;
                                    e.ErrorContent = null;
                                    CurrParent.ShowInformation("Select State from List.");
                                    return;
                                }
                                // A single row without CSTATECODEINBO is rejected, and the message
                                // names that row's state so the user can pick it from the list.
                                if (string.IsNullOrWhiteSpace(_lstData.FirstOrDefault().CSTATECODEINBO))
                                {
                                    e.ErrorContent = "Please Select First From State : " + (_lstData.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " From List.";
                                    e.IsValid = false;
                                    return;
                                }

                                else
                                {
                                    // One complete row: state comes from CSTATENAMEINBO and city
                                    // from CDISTRICTNAME.
                                    this.Data.CFOURTHHOLDERSTATE = _lstData.FirstOrDefault().CSTATENAMEINBO;
                                    this.Data.CFOURTHHOLDERCITY = _lstData.FirstOrDefault().CDISTRICTNAME;

                                    e.IsValid = true;
                                    e.ErrorContent = null;
                                }
                            }
                        }
                        else
                        {
                            // No cache: ask the server for this pin and accept it for now. The
                            // reply handler then sets pin, state and city, or replaces the pin
                            // with "NA".
                            client1.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Revert check box. Checked: record "R", call MyControlManager.IsEnabled with false, raise
        /// this control's loading flag and request the stored details. Unchecked: only when the
        /// parent's form state is non-blank, record "N", call it with true and request again. A
        /// null value does nothing. MastersSrvClient_GetRevertDetailsCompleted handles the reply
        /// and reads MME_Current_revert_Status.
        /// </summary>
        private void ChkFourthHolderRevertDetails_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    MME_Current_revert_Status = "R";
                    MyControlManager.IsEnabled(this, "P", false);
                    base.IsLoading = true;
                    // The request passes the parent's NFIRMNUMBER and CCLIENTBOID, the
                    // fourth-holder label and the mode, with no user state.
                    client.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "4th Holder", "R", null);
                    return;
                }
            }
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    // Unchecking before the parent's CRUD control reports a form state sends no
                    // request and leaves the controls as they are.
                    if (!string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
                    {
                        MME_Current_revert_Status = "N";
                        MyControlManager.IsEnabled(this, "P", true);
                        client.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "4th Holder", "N", null);
                    }
                }
            }
        }
        /// <summary>
        /// Pin reply. The full-list flag is read and cleared first and the cache is dropped, so
        /// each reply starts from a known state. A typed-pin match updates the record; otherwise
        /// the reply becomes the new cache and opens the panel.
        /// </summary>
        private void HelpersSrvClient_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            bool pinFullListRequested = mFourIsPinGridClick;
            mFourIsPinGridClick = false;
            cPinCodeData = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                var x = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            else
            {
                // Treated as a typed-pin match only when the bound pin is non-blank and no full
                // list was asked for.
                if (!string.IsNullOrWhiteSpace(this.Data.CFOURTHHOLDERPIN) && pinFullListRequested == false)
                {
                    List<PinCodeSC> matchedPins = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    // A null list means the server found nothing: the pin is replaced with "NA"
                    // after a message.
                    if (matchedPins == null)
                    {
                        CurrParent.ShowInformation("Invalid PinCode.");
                        this.Data.CFOURTHHOLDERPIN = "NA";
                        return;
                    }
                    else
                    {
                        // Several rows: the pin becomes "NA", and the branch for exactly one row
                        // below is skipped. An empty list matches neither branch and leaves the
                        // pin as typed.
                        if (matchedPins.Count() > 1)
                        {
                            CurrParent.ShowInformation("Pincode is Multiple");
                            this.Data.CFOURTHHOLDERPIN = "NA";
                            
                        }
                        // One row is checked by the same rule as the validator: without
                        // CSTATECODEINBO the pin becomes "NA"; otherwise pin, state and city are
                        // taken from the row.
                        if (matchedPins.Count() == 1)
                        {
                            if (string.IsNullOrWhiteSpace(matchedPins.FirstOrDefault().CSTATECODEINBO))
                            {
                                CurrParent.ShowInformation("Please Select First From State : " + (matchedPins.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " From List.");
                                this.Data.CFOURTHHOLDERPIN = "NA";
                                return;
                            }
                            else
                            {
                                this.Data.CFOURTHHOLDERPIN = matchedPins.FirstOrDefault().CPINCODE;
                                this.Data.CFOURTHHOLDERSTATE = matchedPins.FirstOrDefault().CSTATENAMEINBO;
                                this.Data.CFOURTHHOLDERCITY = matchedPins.FirstOrDefault().CDISTRICTNAME;
                            }
                        }
                    }
                }
                else
                {
                    // The list path is also taken when the bound pin is blank, even if the flag
                    // was not set.
                    cPinCodeData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (cPinCodeData == null)
                {
                    CurrParent.ShowInformation("Pincode not available.");
                    return;
                }
                CurrParent.SearchPanel.Initialize(cPinCodeData, Helpers.PinCodeLk);
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        }
        /// <summary>
        /// Country reply, in the same form as the pin reply: read and clear the flag, drop the
        /// cache, then either apply a typed-country match or store the list and show it.
        /// </summary>
        private void HelpersSrvClient_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            bool countryFullListRequested = mFourIsCountryGridClick;
            mFourIsCountryGridClick = false;
            cCountryData = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                var x = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            // Treated as a typed-country match only when the bound country is non-blank and no
            // full list was asked for.
            if (!string.IsNullOrWhiteSpace(this.Data.CFOURTHHOLDERCOUNTRY) && countryFullListRequested == false)
            {
                List<CountrySC> matchedCountries = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (matchedCountries == null)
                {
                    CurrParent.ShowInformation("Invalid Country.");
                    this.Data.CFOURTHHOLDERCOUNTRY = "NA";
                    return;
                }
                else
                {
                    // Several matches set the country to "NA", and an empty list leaves it as
                    // typed. A single match replaces the typed text with the stored name, so
                    // "india" takes the list's spelling, then sets the ISD code and city/state
                    // like cTxtCorrCountryNew_Validate.
                    if (matchedCountries.Count() > 1)
                    {
                        CurrParent.ShowInformation("Country is multiple");
                        this.Data.CFOURTHHOLDERCOUNTRY = "NA";
                    }
                    if (matchedCountries.Count() == 1)
                    {
                        this.Data.CFOURTHHOLDERCOUNTRY = matchedCountries.FirstOrDefault().CCOUNTRYNAME;
                        if (this.Data.CFOURTHHOLDERCOUNTRY.Trim().ToUpper() != "INDIA")
                        {
                            this.Data.CFOURTHHOLDERISDCODE = matchedCountries.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CFOURTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                            ((TextEdit)txtCityNew).IsEnabled = true; ((TextEdit)txtStateNew).IsEnabled = true;
                            this.Data.CFOURTHHOLDERCITY = "NA";
                            this.Data.CFOURTHHOLDERSTATE = "NA";
                        }
                        else
                        {
                            this.Data.CFOURTHHOLDERISDCODE = matchedCountries.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CFOURTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                            ((TextEdit)txtCityNew).IsEnabled = false; ((TextEdit)txtStateNew).IsEnabled = false;
                        }
                    }
                }
            }

            else

            {
                // Full-list path: this list becomes the cache that later validations check
                // locally.
                cCountryData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (cCountryData == null)
                {
                    CurrParent.ShowInformation("Country is not available");
                    return;
                }
                CurrParent.SearchPanel.Initialize(cCountryData, Helpers.CountryLk);
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Aborts pending requests on both clients, detaches the reply handlers attached in the
        /// constructor and drops both clients. Calling it again does nothing, because each client
        /// is null-checked.
        /// </summary>
        public void Dispose()
        {
            if (client != null)
            {
                client.Abort(); client.GetReasonCodeCompleted -= new EventHandler<GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
                client.CheckReasonCodeCompleted -= new EventHandler<CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
                client.GetRevertDetailsCompleted -= new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
                client = null;
            }
            if (client1 != null)
            {
                client1.Abort();
                client1.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                client1.GetCountryListCompleted -= new EventHandler<GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                client1 = null;
            }
        }
        /// <summary>
        /// These IBaseControl members return no title, CRUD control, back stage, focus target or
        /// Excel parameters, and IntializeCRUD does nothing.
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
