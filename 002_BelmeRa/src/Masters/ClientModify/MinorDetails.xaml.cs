/*
 * Edits the minor-detail fields of one MinorSC record, which is bound through DataContext, and
 * looks up country, pincode and reason code through two asynchronous service clients. A
 * help-button click either opens the parent's shared search panel from a cached list or fetches
 * the full list first. A picked row comes back through SearchPanel_RowSearchedClicked and is
 * routed by the identity string the panel was given. The validate handlers check typed text
 * against a cached list when one exists. Otherwise they start a server request, and its completed
 * handler fills or resets the bound fields. CurrParent must be set before any lookup, because it
 * supplies the firm number, client id, search panel and loading flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppControls; 
  
using BelmeRa;
using DevExpress.Xpf; 
using DevExpress.Xpf.Grid; 
using System.Windows; 
using System.Windows.Controls;
using DevExpress.Data;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.ServerMode; 
using DevExpress.Xpf.Ribbon;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef; 
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;

namespace BelmeRa.Masters.ClientModify
{
    public partial class MinorDetails : BaseControl,IBaseControl
    {
        #region Declaration
        
        /// <summary>
        /// The three completed events of this masters client are hooked once in the constructor and
        /// removed in Dispose, while the helper client's country and pincode events are hooked per
        /// request and detached in their own handlers.
        /// </summary>
        MastersSrvClient clientMastersServiceReference;
        HelpersSrvClient  clientHelperServiceReference;
       
        /// <summary>
        /// Cache of the full country list for the help panel and for LostFocus validation. Every
        /// GetCountryList response sets it to null before parsing, so a single-country lookup
        /// empties it again and the next help click fetches the list anew.
        /// </summary>
        List<CountrySC> CountryListData;
        /// <summary>
        /// Cache of the full pincode list, with the same reset rule as CountryListData: every
        /// pincode response clears it first, and only a full-list response fills it.
        /// </summary>
        List<PinCodeSC> PinCodeListData;
        
        /// <summary>
        /// Set to true only by LoadCountryList. HelpersSrvClient_GetCountryListCompleted reads it
        /// and clears it to tell a full-list request apart from a lookup started by validation.
        /// </summary>
        bool isCountryDataLoaded = false;
        /// <summary>
        /// Set to true only by LoadPinCodeList. HelpersSrvClient_GetPinCodelistCompleted reads it
        /// and clears it, in the same way as the country flag.
        /// </summary>
        bool isPinCodeSearch = false;
        /// <summary>
        /// Full reason-code list, filled by MastersSrvClient_GetReasonCodeCompleted. While it is
        /// null, reason-code validation falls back to the server check. The handlers shown never
        /// set it back to null.
        /// </summary>
        public List<HolderDetailSC> ReasonCodeData;
         /// <summary>
         /// Set to false when the server check returns no match. Set to true on a single match or a
         /// row picked from the panel. The DoValidate branch reads it together with
         /// mCheckedReasonCode when no list is cached.
         /// </summary>
         public bool IsValidReasonCode = true;
         // The code last sent to the server check; IsValidReasonCode tells of this code only.
         string mCheckedReasonCode;
     
        /// <summary>
        /// The editor that last raised a reason-code search or validate event. Its Name decides
        /// whether the description editor is disabled when a code is invalid or blank.
        /// </summary>
        public Control mReasonCodeOption;
         /// <summary>
         /// Either "ADDFORM" or "MODFORM". It is set by the checkbox handler before the revert
         /// request, so the completed handler knows which set of fields to copy.
         /// </summary>
         string FormState = string.Empty;
        
        #endregion

        #region Constructor
        /// <summary>
        /// Builds both service clients through ServiceFactory and attaches the three masters
        /// handlers that stay hooked for the life of the control.
        /// </summary>
        public MinorDetails()
        {
            InitializeComponent();
            clientMastersServiceReference = ServiceFactory.GetMastersSrvClient();
            clientHelperServiceReference = ServiceFactory.GetHelpersSrvClient();

            clientMastersServiceReference .GetReasonCodeCompleted += new EventHandler<MastersRef.GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
            clientMastersServiceReference.GetRevertDetailsCompleted += new EventHandler<MastersRef.GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            clientMastersServiceReference.CheckReasonCodeCompleted += new EventHandler<MastersRef.CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);

        }
        #endregion
        #region Properties

        /// <summary>
        /// Returns null when the DataContext holds anything other than a MinorSC, so every handler
        /// that writes through Data needs a MinorSC to be bound first.
        /// </summary>
        public MinorSC Data
        {
            get
            {
                return this.DataContext as MinorSC;
            }

            set
            {
                this.DataContext = value;
            }
        }
         ClModifyMain cCurrParent;
        /// <summary>
        /// Setting the parent subscribes this control to the parent's search-panel row picks. All
        /// country, pincode and reason-code panels and the loading flag go through this parent.
        /// </summary>
        public ClModifyMain CurrParent
        {
            get
            {
                return cCurrParent;
            }
            set
            {
                cCurrParent = value;
                cCurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Replaces the bound record with an empty MinorSC. The cached country, pincode and
        /// reason-code lists are kept.
        /// </summary>
        public void ClearData()
        {
            this.Data = new MinorSC();
        }
        /// <summary>
        /// The identity string is handed back in RowSearchedArgs.Identity when a row is picked, and
        /// SearchPanel_RowSearchedClicked uses it to decide which fields to fill.
        /// </summary>
        private void ShowSearchPanel(System.Collections.IList cItemsSource, string cIdentity)
        {
            CurrParent.SearchPanel.Initialize(cItemsSource, cIdentity);
            CurrParent.SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// When a list is cached, the panel opens at once. Otherwise it sets the full-list flag,
        /// attaches the completed handler for this one call and requests the list, and the handler
        /// then opens the panel.
        /// </summary>
        private void LoadCountryList()
        {

            if (CountryListData == null)
            {
                isCountryDataLoaded = true;
                clientHelperServiceReference.GetCountryListCompleted += new EventHandler<HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
                // An empty search text asks for all countries of the parent's firm.
                clientHelperServiceReference.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty,true);
            }
            else
            {
                ShowSearchPanel(CountryListData, @"Country");
            }

        }
        /// <summary>
        /// Same two paths as LoadCountryList. An empty search text requests the whole pincode list,
        /// and the completed handler then shows it.
        /// </summary>
        private void LoadPinCodeList()
        {
            if (PinCodeListData == null)
            {
                isPinCodeSearch = true;
                clientHelperServiceReference.GetPinCodelistCompleted += new EventHandler<HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                clientHelperServiceReference.GetPinCodelistAsync(string.Empty,true);
            }
            else
            {
                ShowSearchPanel(PinCodeListData, @"Pincode");
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Checking the box sends an "ADDFORM" revert request and disables txtCfirmHolderOneNew.
        /// Unchecking sends a "MODFORM" request and enables that editor again, but only while the
        /// parent's CRUD control reports a non-blank form state. A null new value does nothing.
        /// </summary>
        private void ChkMinorRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (Convert.ToBoolean(e.NewValue))
                {
                    FormState = "ADDFORM";
                    MyControlManager.IsEnabled(this, "txtCfirmHolderOneNew", false);
                    // This control's own loading flag. MastersSrvClient_GetRevertDetailsCompleted
                    // clears it when the response arrives, whether or not it failed.
                    IsLoading = true;
                    clientMastersServiceReference.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, @"MINLOG", "ADDFORM");

                }
            }

            if (e.NewValue != null)
            {
                if (!Convert.ToBoolean(e.NewValue))
                {
                    // Unchecking while the parent has no current form state, for example before
                    // any add or modify has started, sends no request and leaves FormState as it
                    // was.
                    if (! string.IsNullOrWhiteSpace (CurrParent.CurrCRUDControl.GetCurrentFormState()))
                    {
                    FormState = "MODFORM";
                    MyControlManager.IsEnabled(this, "txtCfirmHolderOneNew", true); 
                     IsLoading = true;
                    clientMastersServiceReference.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, @"MINLOG", "MODFORM");
                    }
                }
            }
        }
        /// <summary>
        /// On error, a message shows only when Data.CMinorDetailsRevertStatus is "ADDFORM", and
        /// that status is then set to "MODFORM". On success, the first MinorSC in the result is
        /// copied into the bound record, with the field set chosen by FormState.
        /// </summary>
        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, MastersRef.GetRevertDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                if (this.Data.CMinorDetailsRevertStatus == "ADDFORM")
                {
                    ExceptionType? rVal = MyMessageHelperEx.ShowServiceError(this, e.Error);
                    this.Data.CMinorDetailsRevertStatus = "MODFORM";
                }
            }
            else
            {
                // Takes the MinorSC at index 0 of the deserialized result. When that yields null,
                // the bound record is left unchanged.
                MinorSC tMinorSC = Decompressor.DeSerialize(e.Result ).GetSourceOfType<MinorSC >(0);
                if (tMinorSC != null)
                {
                    if (FormState == "ADDFORM")
                    {
                        this.Data.CGUARDIANNAME  = tMinorSC.CGUARDIANNAME;
                        this.Data.CGUARDIANRELATIONSHIP  = tMinorSC.CGUARDIANRELATIONSHIP;
                        this.Data.CGUARDIANADDRESS1  = tMinorSC.CGUARDIANADDRESS1;
                        this.Data.CGUARDIANADDRESS2  = tMinorSC.CGUARDIANADDRESS2;
                        this.Data.CGUARDIANADDRESS3  = tMinorSC.CGUARDIANADDRESS3;
                        this.Data.CGUARDIANCITY  = tMinorSC.CGUARDIANCITY;
                        this.Data.CGUARDIANSTATE  = tMinorSC.CGUARDIANSTATE;
                        this.Data.CGUARDIANCOUNTRY  = tMinorSC.CGUARDIANCOUNTRY;
                        this.Data.CGUARDIANISDCODE  = tMinorSC.CGUARDIANISDCODE;
                        this.Data.CGUARDIANPINCODE  = tMinorSC.CGUARDIANPINCODE;
                        this.Data.CGUARDIANTELEPHONENO  = tMinorSC.CGUARDIANTELEPHONENO;
                        this.Data.CGUARDIANFAXNO  = tMinorSC.CGUARDIANFAXNO;
                        this.Data.CGUARDIANEMAIL  = tMinorSC.CGUARDIANEMAIL;
                        this.Data.CGUARDIANISDCODE  = tMinorSC.CGUARDIANISDCODE;
                        // CMINORPAN is copied only in the ADDFORM branch. The MODFORM branch below
                        // copies the same fields except this one.
                        this.Data.CMINORPAN  = tMinorSC.CMINORPAN;
                        this.Data.CMINORUID = tMinorSC.CMINORUID;
                        this.Data.CMINORUIDFLAG   = tMinorSC.CMINORUIDFLAG;
                    }
                    else if (FormState == "MODFORM")
                    {
                        this.Data.CGUARDIANNAME = tMinorSC.CGUARDIANNAME;
                        this.Data.CGUARDIANRELATIONSHIP = tMinorSC.CGUARDIANRELATIONSHIP;
                        this.Data.CGUARDIANADDRESS1 = tMinorSC.CGUARDIANADDRESS1;
                        this.Data.CGUARDIANADDRESS2 = tMinorSC.CGUARDIANADDRESS2;
                        this.Data.CGUARDIANADDRESS3 = tMinorSC.CGUARDIANADDRESS3;
                        this.Data.CGUARDIANCITY = tMinorSC.CGUARDIANCITY;
                        this.Data.CGUARDIANSTATE = tMinorSC.CGUARDIANSTATE;
                        this.Data.CGUARDIANCOUNTRY = tMinorSC.CGUARDIANCOUNTRY;
                        this.Data.CGUARDIANISDCODE = tMinorSC.CGUARDIANISDCODE;
                        this.Data.CGUARDIANPINCODE = tMinorSC.CGUARDIANPINCODE;
                        this.Data.CGUARDIANTELEPHONENO = tMinorSC.CGUARDIANTELEPHONENO;
                        this.Data.CGUARDIANFAXNO = tMinorSC.CGUARDIANFAXNO;
                        this.Data.CGUARDIANEMAIL = tMinorSC.CGUARDIANEMAIL;
                        this.Data.CGUARDIANISDCODE = tMinorSC.CGUARDIANISDCODE;
                        this.Data.CMINORUID = tMinorSC.CMINORUID;
                        this.Data.CMINORUIDFLAG = tMinorSC.CMINORUIDFLAG;
                    }
                }
            }
        }
        /// <summary>
        /// A null selection changes nothing. A country pick writes only the country name and does
        /// not touch the ISD code, the pincode requirement or city and state, which only the
        /// validate path and the country lookup handler set. A pincode pick fills pincode, state
        /// and city in one step.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "Country")
            {
                if (e.GridSelectedItem != null)
                {
                    CountrySC tCountrySC = (CountrySC)e.GridSelectedItem;
                    this.Data.CGUARDIANCOUNTRY = tCountrySC.CCOUNTRYNAME;
                }
            }
            if (Convert.ToString(e.Identity) == "Pincode")
            {
                if (e.GridSelectedItem != null)
                {
                    PinCodeSC tPinCodeSC = (PinCodeSC)e.GridSelectedItem;
                    this.Data.CGUARDIANPINCODE = tPinCodeSC.CPINCODE;
                    this.Data.CGUARDIANSTATE = tPinCodeSC.CSTATENAMEINBO;
                    this.Data.CGUARDIANCITY = tPinCodeSC.CDISTRICTNAME;
                }
            }
            if (Convert.ToString(e.Identity) == "ReasonCode")
            {
                if (e.GridSelectedItem != null)
                {
                    HolderDetailSC tHolderDetailSC = (HolderDetailSC)e.GridSelectedItem;
                    this.Data.CGUARDIANREASONCODE = tHolderDetailSC.CREASONCODE;
                    this.Data.CGUARDIANREASONDESCRIPTION = tHolderDetailSC.CDESCRIPTION;
                    // A pick from the panel counts as a valid code, so a later DoValidate with no
                    // cached list does not reject it.
                    IsValidReasonCode = true;
                }
            }
        }

        /// <summary>
        /// Records the editor that raised the search, so later validation can test its Name, and
        /// then opens the reason-code panel.
        /// </summary>
        private void TxtReasonCodeNew_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
           
            mReasonCodeOption = sender as Control;
         
                LoadReasonCode(e.Value);
             
          
        }
        /// <summary>
        /// The first call fetches the full list and opens the panel from the callback once the list
        /// has arrived. Later calls open the panel straight from ReasonCodeData.
        /// </summary>
        void LoadReasonCode(string pReasonCode)
        {
       
            if (ReasonCodeData == null)
            {
                GetReasonCode(() =>
                {
                    
                    // Puts the panel's focus on the CREASONCODE column of the HolderDetailSC rows.
                    CurrParent.SearchPanel.FocussedFieldName = "CREASONCODE";
                    CurrParent.SearchPanel.Initialize(ReasonCodeData, @"ReasonCode");
                    CurrParent.SearchPanel.ShowSearchPanel();
                });
            }
            else
            {
                CurrParent.SearchPanel.FocussedFieldName = "CREASONCODE";
                CurrParent.SearchPanel.Initialize(ReasonCodeData, @"ReasonCode");
                CurrParent.SearchPanel.ShowSearchPanel();
            }

        }
        /// <summary>
        /// The callback goes to the service call as its user state.
        /// MastersSrvClient_GetReasonCodeCompleted casts e.UserState back to an Action and runs it
        /// after ReasonCodeData is filled. The parent's loading flag stays set until that handler
        /// runs.
        /// </summary>
        public void GetReasonCode(Action vCallBack)
        {
            CurrParent.IsLoading = true;
            clientMastersServiceReference.GetReasonCodeAsync(vCallBack);

        }
        /// <summary>
        /// Writes code and description from the matched entry and enables the description editor. A
        /// null entry changes nothing.
        /// </summary>
        void ReSetReasonCode(HolderDetailSC pHolderDetailSC)
        {
            if (pHolderDetailSC != null)
            {
                this.Data.CGUARDIANREASONCODE = pHolderDetailSC.CREASONCODE;
                this.Data.CGUARDIANREASONDESCRIPTION = pHolderDetailSC.CDESCRIPTION;

                EnableREASONCODEDescription(true);
            }
        }
        void EnableREASONCODEDescription(bool pEnable)
        {
            txtReasonCodeDscNew.IsEnabled = pEnable;
        }
        /// <summary>
        /// Branches on UpdateSource. LostFocus checks against the cached list, or starts a server
        /// check when there is none. DoValidate is raised again by the server-check handler.
        /// TextInput checks each keystroke against the cached list. Any other source is ignored.
        /// </summary>
        private void TxtReasonCodeNew_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                mReasonCodeOption = sender as Control;

                if (ReasonCodeData != null)
                {
                    if (e.Value != null)
                    {
                        if (!string.IsNullOrWhiteSpace(e.Value.ToString()))
                        {
                            // The match is exact and case-sensitive, so "ab" does not match an
                            // entry "AB", and no trimming is done.
                            if (  ReasonCodeData.Any(a => a.CREASONCODE == Convert.ToString(e.Value)))
                            {
                                // When the list holds the same code twice, the first entry
                                // supplies the description.
                                ReSetReasonCode(ReasonCodeData.Where(a => a.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                                return;
                            }
                            else if (mReasonCodeOption.Name == "txtReasonCodeDscNew")
                            {
                                EnableREASONCODEDescription(false);
                                
                            }
                            
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Reason Code";
                            ShowInformation("Invalid Reason Code");
                            return;

                        }
                    }
                }
                // Reached when no list is cached or the value is blank. The server check also
                // needs the parent and its CRUD control to be present.
                if (CurrParent != null)
                {
                    if (CurrParent.CurrCRUDControl != null)
                    {
                        if (e.Value != null)
                        {
                            if (!string.IsNullOrWhiteSpace(e.Value.ToString()))
                            {
                                // The server check reads the typed value in e.Value. The
                                // editor is left valid until the response
                                // calls DoValidate.
                                CheckReasonCode(Convert.ToString(e.Value));
                            
                                return;
                            }
                        }
                    }
                }
                // A blank value from the description editor disables that editor. No error is set,
                // so a blank code passes this handler.
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (mReasonCodeOption.Name == "txtReasonCodeDscNew")
                    {
                        EnableREASONCODEDescription(false);
                        
                    }
                }
               
            }
            else if (e.UpdateSource == UpdateEditorSource.DoValidate)
            {
                // With no cached list the result of the server check decides.
                if (ReasonCodeData != null)
                {
                        // Same exact, case-sensitive match as the LostFocus branch. A value that
                        // is not in the cached list fails here even when the server check accepted
                        // it.
                        if (ReasonCodeData.Any(a => a.CREASONCODE == Convert.ToString(e.Value)))
                    {
                        ReSetReasonCode(ReasonCodeData.Where(a => a.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                        return;
                    }
                    else if (mReasonCodeOption.Name == "txtReasonCodeDscNew")
                    {
                        EnableREASONCODEDescription(false);
                        
                    }
                    
                    e.IsValid = false;
                    e.ErrorContent = "Invalid Reason Code";
                    ShowInformation("Invalid Reason Code");
                    return;
                }
                else if (!IsValidReasonCode && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && Convert.ToString(e.Value) == mCheckedReasonCode)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Invalid Reason Code";
                    ShowInformation("Invalid Reason Code");
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.TextInput)
            {
                // Runs on every typed character, so a partly typed code that matches no entry is
                // marked invalid; the message shows only when no code starts with it.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // With no cached list, typing raises no error, and the LostFocus branch later
                    // sends the value to the server check.
                    if (ReasonCodeData != null)
                    {
                            if (ReasonCodeData.Any(a => a.CREASONCODE == Convert.ToString(e.Value)))
                        {
                            ReSetReasonCode(ReasonCodeData.Where(a => a.CREASONCODE == Convert.ToString(e.Value)).FirstOrDefault());
                            return;
                        }
                        else if (mReasonCodeOption.Name == "txtReasonCodeDscNew")
                        {
                            EnableREASONCODEDescription(false);
                            
                        }
                        e.IsValid = false;
                        e.ErrorContent = "Invalid Reason Code";
                        // Example with a single cached code "AB12": typing "AB" marks the editor
                        // invalid with no message, because a code starts with it, while typing
                        // "AZ" also shows the message. The prefix test is case-sensitive.
                        if (!ReasonCodeData.Any(vRc => Convert.ToString(vRc.CREASONCODE).StartsWith(Convert.ToString(e.Value))))
                            ShowInformation("Invalid Reason Code");
                        
                    }
                }
            }

        }
        /// <summary>
        /// Stores the code before sending it, so the DoValidate branch can tell whether the
        /// response still belongs to the text in the editor. Only CREASONCODE is set on the request
        /// object. The parent's loading flag is cleared in
        /// MastersSrvClient_CheckReasonCodeCompleted.
        /// </summary>
        private void CheckReasonCode(string vReasonCode)
        {
            CurrParent.IsLoading = true;
            var tHolderSC = new HolderDetailSC();
            mCheckedReasonCode = vReasonCode;
            tHolderSC.CREASONCODE = vReasonCode;
            clientMastersServiceReference.CheckReasonCodeAsync(tHolderSC);
        }

        #region Country
        /// <summary>
        /// Opens the country help panel, fetching the full list first when none is cached.
        /// </summary>
        private void cTxtCorrCountryNew_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            LoadCountryList();
        }

        /// <summary>
        /// Acts only on LostFocus with a non-blank value. With a cached list, the typed name must
        /// match an entry after trimming both sides and ignoring case. Without a list, a lookup is
        /// sent and the editor stays valid until the response.
        /// </summary>
        private void cTxtCorrCountryNew_Validate(object sender, ValidationEventArgs e)
        {

            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    if (CountryListData != null)
                    {
                        // Example: " india " matches an entry "INDIA", because both sides are
                        // trimmed and upper-cased before they are compared.
                        if (!CountryListData.Any(a => a.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).ToUpper().Trim()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Kindly select the value from help";
                            return;
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                           
                             
                            // This reads the typed value in e.Value. Outside
                            // India the pincode is optional, city and state become editable, and
                            // city, state and pincode are set to "NA". For India the pincode is
                            // required and city and state are locked, because the pincode lookup
                            // fills them.
                            if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                            {
                                MyControlManager.SetIsRequired(cTxtCorrPinNew, false);
                                // The ISD code comes from the matching entry. The Any check above
                                // used the same comparison, so a match exists here.
                                Data.CGUARDIANISDCODE = CountryListData.Where(a => a.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                txtCorrCityNew.IsEnabled = true;
                                txtCorrStateNew.IsEnabled = true;
                                Data.CGUARDIANCITY = "NA";
                                Data.CGUARDIANSTATE = "NA";
                                Data.CGUARDIANPINCODE = "NA";
                            }
                            else
                            {
                                 
                                  MyControlManager.SetIsRequired(cTxtCorrPinNew, true);
                                Data.CGUARDIANISDCODE = CountryListData.Where(a => a.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                
                                  txtCorrCityNew.IsEnabled = false;
                                txtCorrStateNew.IsEnabled = false;
                            }

                        }
                        return;

                    }
                    // isCountryDataLoaded is false on this path, so the completed handler treats
                    // the response as a single-country lookup, provided Data.CGUARDIANCOUNTRY is
                    // non-blank when the response arrives.
                    clientHelperServiceReference.GetCountryListCompleted += new EventHandler<HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted); 
                    clientHelperServiceReference.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value),true);
                    e.IsValid = true;
                    e.ErrorContent = null;

                    

                }

            }
        }
        #endregion

        #region PinCode

        /// <summary>
        /// The pincode help opens only when the country is India, compared after trimming and
        /// ignoring case. For any other country, or none, the click does nothing.
        /// </summary>
        private void cTxtCorrPinNew_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            if ((this.Data.CGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
            {
                 
                LoadPinCodeList();
            }
        }

        /// <summary>
        /// Acts only on LostFocus with a non-blank value and a country of India. With a cached
        /// list, the value must match exactly one entry that has a state code. Without a list, a
        /// server lookup is sent and the editor stays valid until the response.
        /// </summary>
        private void cTxtCorrPinNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {


                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    if ((this.Data.CGUARDIANCOUNTRY ?? string.Empty).Trim().ToUpper() == "INDIA")
                    {
                        if (PinCodeListData != null)
                        {
                            // Collects every cached entry whose CPINCODE equals the typed text
                            // exactly. The count of that list picks the outcome below.
                            var tPinCodeData = PinCodeListData.Where(a => a.CPINCODE == Convert.ToString(e.Value)).ToList();
                            if (tPinCodeData == null)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Invalid Pincode";
                                return;
                            }
                            else
                            {
                                if (tPinCodeData.Count() == 0)
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = "Invalid Pincode";
                                    return;
                                }
                                else if (tPinCodeData.Count() >1)
                                {
                                    // Several entries share this pincode, so the value is accepted
                                    // as it is and the user is asked to choose one. The panel is
                                    // not opened here, and state and city are left unchanged.
                                    e.IsValid = true;
                                    e.ErrorContent = null;
                                    CurrParent.ShowInformation("More than one data found for this pincode.Kindly select the apprporaite data from searched grid.");
                                    return;

                                }
                                else
                                {
                                    // An entry without a state code is rejected, and its state
                                    // name is given in the error text. Example: a unique match
                                    // whose CSTATECODEINBO is blank keeps the editor invalid even
                                    // though the pincode exists.
                                    if (string.IsNullOrWhiteSpace(tPinCodeData.FirstOrDefault().CSTATECODEINBO))
                                    {
                                        e.ErrorContent = "Unable to proceed, RTA STATE CODE is not available for " + (tPinCodeData.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " . Please contact Registrar to complete the configuration!";
                                        e.IsValid = false;
                                        return;
                                    }
                                    else
                                    {
                                        this.Data.CGUARDIANSTATE = tPinCodeData.FirstOrDefault().CSTATENAMEINBO ;
                                        this.Data.CGUARDIANCITY = tPinCodeData.FirstOrDefault().CDISTRICTNAME;
                                        e.IsValid = true;
                                        e.ErrorContent = null;
                                        return;
                                    }
                                  
                                }
                            }
                        }
                        else
                        {
                            // isPinCodeSearch stays false here, so the completed handler takes the
                            // single-lookup path and fills pincode, state and city from a unique
                            // match.
                            clientHelperServiceReference.GetPinCodelistCompleted += new EventHandler<HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
                            clientHelperServiceReference.GetPinCodelistAsync(Convert.ToString(e.Value), true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                            return;
                        }
                    }
                }

            }
        }
        #endregion

        #endregion

        #region Service Events
        /// <summary>
        /// Detaches itself, captures and clears the full-list flag, and clears the cache before
        /// looking at the result. Then it either resolves one pincode into the bound fields or
        /// caches the full list and opens the panel. On error it shows a message and leaves the
        /// cache null.
        /// </summary>
        void HelpersSrvClient_GetPinCodelistCompleted(object sender, HelpersRef.GetPinCodelistCompletedEventArgs e)
        {
            // Removing with a new delegate instance works because delegates that have the same
            // target and method compare equal.
            clientHelperServiceReference.GetPinCodelistCompleted -= new EventHandler<HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            bool pinFullListRequested = isPinCodeSearch;
            isPinCodeSearch = false;
            // A single-lookup response leaves the cache null afterwards, so the next LostFocus
            // validation sends another lookup instead of checking a list.
            PinCodeListData = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? rVal = MyMessageHelperEx.ShowServiceError(this.CurrParent, e.Error);
                return;
            }
            else
            {

                // isPinCodeSearch selects the mode. False with a pincode present means a single
                // lookup started from validation; anything else means a full list for the help
                // panel. Only LoadPinCodeList sets it, and this handler clears it again on every
                // response.
                if (!string.IsNullOrWhiteSpace(Data.CGUARDIANPINCODE) && pinFullListRequested == false)
                {
                    List<PinCodeSC> tPinCodeSC = null;
                    tPinCodeSC = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);  
                    if (tPinCodeSC == null)
                    {
                        CurrParent.ShowInformation(@"Invalid  Pin Code Data has been sent to proces");
                        Data.CGUARDIANPINCODE = "NA";
                        return;
                    }
                    else
                    {
                        // More than one result resets the pincode to "NA". Zero results reach
                        // neither this check nor the next, so the typed pincode stays as it is.
                        if (tPinCodeSC.Count() > 1)
                        {
                            CurrParent.ShowInformation(@"More than Pin Code one Data has been sent to proces");
                            Data.CGUARDIANPINCODE = "NA";
                        }
                        
                        if (tPinCodeSC.Count() == 1)
                        {
                            // Same state-code rule as the LostFocus check: a unique match without
                            // a state code resets the pincode to "NA" instead of filling city and
                            // state.
                            if (string.IsNullOrWhiteSpace(tPinCodeSC.FirstOrDefault().CSTATECODEINBO))
                            {

                                CurrParent.ShowInformation( "Unable to proceed, RTA STATE CODE is not available for " + (tPinCodeSC.FirstOrDefault().CSTATENAMEINBO ?? string.Empty).Trim() + " . Please contact Registrar to complete the configuration!");
                                Data.CGUARDIANPINCODE = "NA";

                                return;
                            }
                            this.Data.CGUARDIANPINCODE = tPinCodeSC.FirstOrDefault().CPINCODE;
                            this.Data.CGUARDIANSTATE = tPinCodeSC.FirstOrDefault().CSTATENAMEINBO;
                            this.Data.CGUARDIANCITY = tPinCodeSC.FirstOrDefault().CDISTRICTNAME;
                        }

                    }
                }
                else
                {

                    // Full-list mode. The result becomes the cache used by later help clicks and
                    // validations until the next pincode response clears it.
                    PinCodeListData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    if (PinCodeListData == null)
                    {
                        CurrParent.ShowInformation("No PinCode list has been sent to process");
                        return;
                    }
                    else
                    {
                        CurrParent.SearchPanel.Initialize(PinCodeListData, @"Pincode");
                        CurrParent.SearchPanel.ShowSearchPanel();
                    }
                }
            }
        }

        /// <summary>
        /// Detaches itself, captures and clears the full-list flag, and clears the country cache
        /// before parsing. A single-country lookup sets the name, ISD code and pincode rules, while
        /// a full-list response fills the cache and opens the panel.
        /// </summary>
        void HelpersSrvClient_GetCountryListCompleted(object sender, HelpersRef.GetCountryListCompletedEventArgs e)
        {
            clientHelperServiceReference.GetCountryListCompleted -= new EventHandler<HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
            bool countryFullListRequested = isCountryDataLoaded;
            isCountryDataLoaded = false;
            CountryListData = null;
            CurrParent.IsLoading = false;
            if (e.Error != null)
            {
                    ExceptionType? rVal = MyMessageHelperEx.ShowServiceError(this.CurrParent, e.Error);
                    return;
               
            }
            else
            {
                    // Same mode switch as for pincodes, driven by isCountryDataLoaded, which only
                    // LoadCountryList sets and this handler clears.
                    if (!string.IsNullOrWhiteSpace(Data.CGUARDIANCOUNTRY) && countryFullListRequested == false)
                    {
                        List<CountrySC> tCountrySC = null;
                        tCountrySC = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                        if (tCountrySC == null)
                        {
                            CurrParent.ShowInformation("Invalid country Data has been sent to process");
                            Data.CGUARDIANCOUNTRY = "NA";
                            return;
                        }
                        // More than one country resets the value to "NA". Zero results change
                        // nothing, because neither count check matches.
                        if (tCountrySC.Count() > 1)
                        {
                            CurrParent.ShowInformation(@"More than Country one Data has been sent to proces");
                            Data.CGUARDIANCOUNTRY = "NA";
                        }
                        if (tCountrySC.Count() == 1)
                        {
                            this.Data.CGUARDIANCOUNTRY = tCountrySC.FirstOrDefault().CCOUNTRYNAME;
                            // As in the validate path, this branch sets the ISD code and whether
                            // the pincode is required.
                            Data.CGUARDIANISDCODE = tCountrySC.FirstOrDefault().CISDCODE;
                            // Same India rule as the validate path. Any other country makes city
                            // and state editable and sets them and the pincode to "NA".
                            if (this.Data.CGUARDIANCOUNTRY.Trim().ToUpper() != "INDIA")
                            {
                                MyControlManager.SetIsRequired(cTxtCorrPinNew, false);
                                txtCorrCityNew.IsEnabled = true;
                                txtCorrStateNew.IsEnabled = true;
                                Data.CGUARDIANCITY = "NA";
                                Data.CGUARDIANSTATE = "NA";
                                Data.CGUARDIANPINCODE = "NA";

                            }
                            else
                            {
                                MyControlManager.SetIsRequired(cTxtCorrPinNew, true);
                                txtCorrCityNew.IsEnabled = false;
                                txtCorrStateNew.IsEnabled = false;
                            }
                        }

                    }
                    else
                    {
                        // Full-list mode. The cache filled here is what the LostFocus validation
                        // and later help clicks use.
                        CountryListData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                        if (CountryListData == null)
                        {
                            CurrParent.ShowInformation("No Country list has been sent to process");
                            return;
                        }
                        CurrParent.SearchPanel.Initialize(CountryListData, @"Country");
                        CurrParent.SearchPanel.ShowSearchPanel();
                    }
                  
               
            }
        }

        /// <summary>
        /// Zero matches marks the code invalid, one match fills code and description, and several
        /// matches open the search panel. ReasonCodeData is left as it is in every case.
        /// </summary>
        void MastersSrvClient_CheckReasonCodeCompleted(object sender, MastersRef.CheckReasonCodeCompletedEventArgs e)
        {
            List<HolderDetailSC> tHolderDetailSC = null;
            if (e.Error != null)
            {
                ExceptionType? rVal = MyMessageHelperEx.ShowServiceError(this.CurrParent, e.Error);
            }
            else
            {
                // A null or empty result is handled like a missing code: IsValidReasonCode becomes
                // false and the editor is validated again.
                tHolderDetailSC = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                if (tHolderDetailSC == null || tHolderDetailSC.Count == 0)
                {
                    IsValidReasonCode = false;
                    // DoValidate raises TxtReasonCodeNew_Validate with UpdateSource DoValidate.
                    // With no cached list, that branch compares the value with mCheckedReasonCode
                    // and reads IsValidReasonCode.
                    bool res = txtReasonCodeNew.DoValidate();
                }
                else if (tHolderDetailSC.Count == 1)
                {
                    this.Data.CGUARDIANREASONCODE = tHolderDetailSC[0].CREASONCODE;
                    this.Data.CGUARDIANREASONDESCRIPTION = tHolderDetailSC[0].CDESCRIPTION;
                    IsValidReasonCode = true;
                    // The bound code is replaced by the server's spelling before the editor is
                    // validated again, so the DoValidate branch sees the value that was accepted.
                    bool res = txtReasonCodeNew.DoValidate();
                }
                else
                {
                    // The narrowed list is shown in the search panel only. The cached list is
                    // left as it is.
                    CurrParent.SearchPanel.Initialize(tHolderDetailSC, @"ReasonCode");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            // Cleared after every branch, including the error branch. On error IsValidReasonCode
            // keeps its earlier value.
            CurrParent.IsLoading = false;
        }
        /// <summary>
        /// The callback runs only on success. After an error, ReasonCodeData keeps its earlier
        /// value, so a first-time failure leaves it null and the next help click fetches the list
        /// again.
        /// </summary>
        void MastersSrvClient_GetReasonCodeCompleted(object sender, MastersRef.GetReasonCodeCompletedEventArgs e)
        {
            // The user state is the Action that GetReasonCode passed to the service call.
            Action callBack = (Action)e.UserState;
            if (e.Error != null)
            {
                ExceptionType? rVal = MyMessageHelperEx.ShowServiceError(this.CurrParent , e.Error);
            }
            else
            {
                ReasonCodeData = Decompressor.DeSerialize<List<HolderDetailSC>>(e.Result);
                callBack();
            }
            CurrParent.IsLoading = false;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Removes the three handlers attached in the constructor and the two per-request helper
        /// handlers. Removing a handler that is not attached leaves the event unchanged.
        /// </summary>
        public void Dispose()
        {
            clientMastersServiceReference.GetRevertDetailsCompleted -= new EventHandler<MastersRef.GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            clientMastersServiceReference.GetReasonCodeCompleted -= new EventHandler<MastersRef.GetReasonCodeCompletedEventArgs>(MastersSrvClient_GetReasonCodeCompleted);
            clientHelperServiceReference.GetPinCodelistCompleted -= new EventHandler<HelpersRef.GetPinCodelistCompletedEventArgs>(HelpersSrvClient_GetPinCodelistCompleted);
            clientHelperServiceReference.GetCountryListCompleted -= new EventHandler<HelpersRef.GetCountryListCompletedEventArgs>(HelpersSrvClient_GetCountryListCompleted);
            clientMastersServiceReference.CheckReasonCodeCompleted -= new EventHandler<MastersRef.CheckReasonCodeCompletedEventArgs>(MastersSrvClient_CheckReasonCodeCompleted);
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// The IBaseControl members return empty or null values: this control supplies no title,
        /// CRUD control, backstage, Excel parameters or default focus, and IntializeCRUD does
        /// nothing.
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

        /// <summary>
        /// Returns null, so the control names no editor to receive focus first.
        /// </summary>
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
