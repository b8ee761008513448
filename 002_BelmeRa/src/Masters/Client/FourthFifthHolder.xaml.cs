/*
 * Code-behind for a WPF user control that edits the fourth and fifth holders of a client record,
 * bound to a FourthFifthHolderSC held in its DataContext. The parent ClientBase set through
 * CurrParent supplies the form state, the primary holder's data, a shared search panel and the PAN
 * verification flags on ucBackOfficeII. Country and pincode lookups go through a helpers service
 * client in two ways. A search click sets a fill flag, and the completion handler shows the list
 * in the parent's search panel; the selected row comes back through
 * SearchPanel_RowSearchedClicked. A lost-focus validation with no cached list instead fetches by
 * the typed value, and the completion fills that holder's fields. The title combos decide which
 * holder's editors are enabled and clear a holder's fields when its title is emptied. Many
 * handlers dereference CurrParent and Data without checks, so both must be set before the control
 * is used.
 */
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Masters.Client;
using BelmeRa.HelpersRef;
using AppControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.HelpList;
using BelmeRa.Model;
using BelmeRa.DataControls;

namespace BelmeRa.Masters.Client
{
    public partial class FourthFifthHolder : UserControl
    {
        
        #region Declarations
        /// <summary>
        /// Snapshot of the whole Data object, taken when the fourth holder's "same as first holder"
        /// box is checked. The Unchecked handler restores the address fields from it and then sets
        /// it back to null, so it exists only while the box is checked.
        /// </summary>
        FourthFifthHolderSC fourthholderBeforechecking;
        /// <summary>
        /// Snapshot of Data taken when the fifth holder's "same as first holder" box is checked. It
        /// is restored and cleared by txtVSameAsFirstHolder_Unchecked, in the same way as the
        /// fourth holder's snapshot.
        /// </summary>
        FourthFifthHolderSC fifthholderBeforechecking;
        /// <summary>
        /// Service proxy used for the country and pincode lists. Its completion events are
        /// subscribed in the constructor and again before each async request. Each completion
        /// handler removes one subscription of itself every time it runs.
        /// </summary>
        HelpersSrvClient proxyHelpers;
        /// <summary>
        /// When true, it lets a typed PAN equal another holder's PAN without being rejected by the
        /// repeat checks in the PAN validators. It is a field, so a value set during one validation
        /// carries into later ones. txtVPan_Validate only ever sets it to true; txtIVPan_Validate
        /// can set it to true or false.
        /// </summary>
        bool isvalidpincode = false;
        /// <summary>
        /// The editor that last started a country or pincode search or validation. Its Name is
        /// compared with Constants.TxtGrid03* (fourth holder) or Constants.TxtGrid05* (fifth
        /// holder) to decide whose fields get filled. The completion handlers and the search-panel
        /// handler read it, so it must be assigned before a request completes.
        /// </summary>
        public Control mCountryPinOption;
        #endregion

        #region Constructors
        /// <summary>
        /// Wires the IsEnabledChanged events of both "same as first holder" boxes, the two service
        /// completion events and the validators of both PAN verification code editors. The proxy
        /// comes from ServiceFactory, so each control instance has its own client.
        /// </summary>
        public FourthFifthHolder()
        {
            InitializeComponent();
            txtIVSameAsFirstHolder.IsEnabledChanged += txtIVSameAsFirstHolder_IsEnabledChanged;
            txtVSameAsFirstHolder.IsEnabledChanged += txtVSameAsFirstHolder_IsEnabledChanged;
            
            proxyHelpers = ServiceFactory.GetHelpersSrvClient();
            proxyHelpers.GetCountryListCompleted += Helpers_GetCountryListCompleted;
            proxyHelpers.GetPinCodelistCompleted += Helpers_GetPinCodelistCompleted;

            cbIVPANVerificationCode.Validate += cbIVPANVerificationCode_Validate;
            cbVPANVerificationCode.Validate += cbVPANVerificationCode_Validate;
        }
        #endregion

        #region VM Properties
        /// <summary>
        /// Typed view of DataContext. It returns null when DataContext holds anything other than a
        /// FourthFifthHolderSC. Setting it replaces the bindings' source, and Clear sets it to
        /// null.
        /// </summary>
        public FourthFifthHolderSC Data
        {
            get { return DataContext as FourthFifthHolderSC; }
            set
            {
                DataContext = value;
            }
        }

        ClientBase mCurrParent;
        /// <summary>
        /// The setter subscribes SearchPanel_RowSearchedClicked to the parent's search panel. Each
        /// assignment adds the handler again, and the value must not be null because the setter
        /// dereferences it at once.
        /// </summary>
        public ClientBase CurrParent
        {
            get { return mCurrParent; }
            set 
            { 
                mCurrParent = value;
                mCurrParent.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            }
        }

        
        /// <summary>
        /// CountryList Property
        /// </summary>
        List<CountrySC> mCountryListData = null;
        /// <summary>
        /// Cache of the country list. Null means it is not loaded, and LoadCountryList then asks
        /// the service for it. Helpers_GetCountryListCompleted sets it to null first and refills it
        /// only on the search-panel path. An error, or a completion that takes the validate path,
        /// leaves it null.
        /// </summary>
        public List<CountrySC> CountryListData
        {
            get { return mCountryListData; }
            set { mCountryListData = value; }
        }
        /// <summary>
        /// Chooses how Helpers_GetCountryListCompleted treats a result: false takes the validate
        /// path, true the search-panel path. Only LoadCountryList sets it, to true, and nothing
        /// here sets it back. After the first country search, every later country completion
        /// therefore goes to the search panel.
        /// </summary>
        bool blnFillCountryList = false;
        /// <summary>
        /// PinList Property
        /// </summary>
        List<PinCodeSC> mPinListData = null;
        /// <summary>
        /// Cache of the pincode list. It is null until a search-panel completion fills it.
        /// Helpers_GetPinCodelistCompleted resets it to null at the start of every completion, so a
        /// validate-path result or an error leaves no cache.
        /// </summary>
        public List<PinCodeSC> PinListData
        {
            get { return mPinListData; }
            set { mPinListData = value; }
        }
        /// <summary>
        /// Same role as blnFillCountryList, but for pincode completions. Only LoadPinCodeList sets
        /// it, to true. Once a pincode search has run, every later pincode completion shows the
        /// search panel instead of filling fields.
        /// </summary>
        bool blnFillPinList = false;
        #endregion

        #region Overrides (controls events)
        /// <summary>
        /// Unchecks and disables the fifth holder's "same as first holder" box when the primary
        /// holder's three address lines are all blank. The box's handlers are detached first. This
        /// keeps IsChecked = false from running the Unchecked restore, and keeps IsEnabled = false
        /// from re-entering through IsEnabledChanged. They are reattached in reverse order at the
        /// end.
        /// </summary>
        public void ValidateTSameAsFirstHolder()
        {
            txtVSameAsFirstHolder.IsEnabledChanged -= txtVSameAsFirstHolder_IsEnabledChanged;

            txtVSameAsFirstHolder.Unchecked -= txtVSameAsFirstHolder_Unchecked;
            txtVSameAsFirstHolder.Checked -= txtVSameAsFirstHolder_Checked;
            // CurrParent itself must be non-null here; only the primary detail and its data are
            // checked.
            if (CurrParent.PrimaryDetail != null)
            {
                if (CurrParent.PrimaryDetail != null)
                {
                    if (CurrParent.PrimaryDetail.Data != null)
                    {
                        // All three lines must be null, empty or whitespace before the box is
                        // cleared. For example, ADDRESS1 "", ADDRESS2 null and ADDRESS3 "  "
                        // disable the box. If any one line has text, the box keeps its current
                        // state.
                        if (string.IsNullOrWhiteSpace(CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1))
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2))
                            {
                                if (string.IsNullOrWhiteSpace(CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3))
                                {
                                    txtVSameAsFirstHolder.IsChecked = false;
                                    txtVSameAsFirstHolder.IsEnabled = false;
                                }
                            }
                        }
                    }
                }
            }
            txtVSameAsFirstHolder.Unchecked += txtVSameAsFirstHolder_Unchecked;
            txtVSameAsFirstHolder.Checked += txtVSameAsFirstHolder_Checked;

            txtVSameAsFirstHolder.IsEnabledChanged += txtVSameAsFirstHolder_IsEnabledChanged;
        }

        /// <summary>
        /// Fourth-holder version of ValidateTSameAsFirstHolder. It detaches the box's handlers,
        /// unchecks and disables the box when the primary holder has no address text, and then
        /// reattaches the handlers. Because the handlers are off, no snapshot is taken or restored
        /// while it runs.
        /// </summary>
        public void ValidateSSameAsFirstHolder()
        {

            txtIVSameAsFirstHolder.IsEnabledChanged -= txtIVSameAsFirstHolder_IsEnabledChanged;
            txtIVSameAsFirstHolder.Unchecked -= txtIVSameAsFirstHolder_Unchecked;
            txtIVSameAsFirstHolder.Checked -= txtIVSameAsFirstHolder_Checked;
            if (CurrParent.PrimaryDetail != null)
            {
                if (CurrParent.PrimaryDetail.Data != null)
                {
                    if (string.IsNullOrWhiteSpace(CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1))
                    {
                        if (string.IsNullOrWhiteSpace(CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2))
                        {
                            if (string.IsNullOrWhiteSpace(CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3))
                            {
                                txtIVSameAsFirstHolder.IsChecked = false; 
                                
                                txtIVSameAsFirstHolder.IsEnabled = false;
                            }
                        }
                    }
                }
            }

            txtIVSameAsFirstHolder.Unchecked += txtIVSameAsFirstHolder_Unchecked;
            txtIVSameAsFirstHolder.Checked += txtIVSameAsFirstHolder_Checked;
            
            txtIVSameAsFirstHolder.IsEnabledChanged += txtIVSameAsFirstHolder_IsEnabledChanged;
        }

        /// <summary>
        /// Computes one flag and applies it to every fourth-holder editor, to the fourth holder's
        /// PAN verification code and to both exemption-category combos. The flag is true only when
        /// the form is UpdatingPrevious, the client status equals
        /// GlobalVariables.CLIENT_SUB_STATUS_CDSL_WAIT and the fourth holder has a non-blank title.
        /// </summary>
        public void SetFourthHolderEnableDisable()
        {
            bool isenabled = false;
            // The outer test passes when CurrParent is null or the form is not AddingNew. The
            // inner test then needs AddingNew or UpdatingPrevious, so only UpdatingPrevious can
            // set isenabled. Example: UpdatingPrevious, status CDSL_WAIT and title "Mr" enable the
            // editors. The same state with a blank title disables them and clears the required
            // flags.
            if (CurrParent == null || CurrParent.CurrCRUDControl.CurrFormState != FormStates.AddingNew)
            {
                if (Data != null)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data.CCLIENTSTATUS == GlobalVariables.CLIENT_SUB_STATUS_CDSL_WAIT)
                        {
                            if (!string.IsNullOrWhiteSpace(Data.CFOURTHHOLDERTITLE)) 
                            {
                                isenabled = true;
                            }
                        }

                    }
                }

                // The required flags are set only inside the outer branch. While the form is
                // AddingNew they keep whatever values they had before.
                MyControlManager.SetIsRequired(txtIVFirstName, isenabled);
                MyControlManager.SetIsRequired(txtIVLast, isenabled);
                MyControlManager.SetIsRequired(txtIVPan, isenabled);
            }

            // The enabled state is applied on every path. In AddingNew, isenabled stays false, so
            // all fourth-holder editors end up disabled.
            txtIVTitle.IsEnabled = isenabled;
            txtIVDOB.IsEnabled = isenabled;
            txtIVFirstName.IsEnabled = isenabled;
            txtIVMiddle.IsEnabled = isenabled;
            txtIVLast.IsEnabled = isenabled;
            txtIVFatherHusbandName.IsEnabled = isenabled;
            txtIVPan.IsEnabled = isenabled;
            cbIVPANVerificationCode.IsEnabled = isenabled;
            txtIVDistitrncode.IsEnabled = isenabled;
            txtIVAdd1.IsEnabled = isenabled;
            txtIVAdd2.IsEnabled = isenabled;
            txtIVAdd3.IsEnabled = isenabled;
            txtIVCountry.IsEnabled = isenabled;
            txtIVPincode.IsEnabled = isenabled;
            txtIVSameAsFirstHolder.IsEnabled = isenabled;
            txtIVState.IsEnabled = isenabled;
            txtIVCity.IsEnabled = isenabled;
            txtIVMobile.IsEnabled = isenabled;
            txtIVISDCode.IsEnabled = isenabled;
            txtIVUID.IsEnabled = isenabled;
            txtIVEmail.IsEnabled = isenabled;
            // The fifth holder's exemption category also follows the fourth holder's flag here;
            // SetFifthHolderEnableDisable does not touch it.
            cboIVExemptionCategory.IsEnabled = isenabled;
            cboVExemptionCategory.IsEnabled = isenabled;
        }

        /// <summary>
        /// Enables the fifth holder's editors only when the form is UpdatingPrevious, the client
        /// status equals GlobalVariables.CLIENT_SUB_STATUS_CDSL_WAIT and the fifth holder has a
        /// non-blank title. A second block enables the fifth title combo under the same state when
        /// the fourth holder has a title.
        /// </summary>
        public void SetFifthHolderEnableDisable()
        {
            bool isenabled = false;
            if (CurrParent == null || CurrParent.CurrCRUDControl.CurrFormState != FormStates.AddingNew)
            {
                if (Data != null)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data.CCLIENTSTATUS == GlobalVariables.CLIENT_SUB_STATUS_CDSL_WAIT)
                        {
                            if (!string.IsNullOrWhiteSpace(Data.CFIFTHHOLDERTITLE))
                            {
                                // In this branch the fourth holder's first name, last name and PAN
                                // editors are marked required. The fifth holder's own required
                                // flags are set after the enable block.
                                isenabled = true;
                                MyControlManager.SetIsRequired(txtIVFirstName, isenabled);
                                MyControlManager.SetIsRequired(txtIVLast, isenabled);
                                MyControlManager.SetIsRequired(txtIVPan, isenabled);
                            }
                        }
                    }
                }
            }

            // This block only ever turns cboVTitle on. When its conditions fail, the combo keeps
            // its previous enabled state.
            if (Data != null)
            {
                if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data.CCLIENTSTATUS == GlobalVariables.CLIENT_SUB_STATUS_CDSL_WAIT)
                    {
                        if (!string.IsNullOrWhiteSpace(Data.CFOURTHHOLDERTITLE))
                        {
                            cboVTitle.IsEnabled = true;
                        }
                    }
                }
            }
            
            txtVTitle.IsEnabled = isenabled;
            txtVDob.IsEnabled = isenabled;
            txtVFirstName.IsEnabled = isenabled;
            txtVMiddle.IsEnabled = isenabled;
            txtVLast.IsEnabled = isenabled;
            txtVFatherHusband.IsEnabled = isenabled;
            txtVPan.IsEnabled = isenabled;
            txtVDistrict.IsEnabled = isenabled;
            txtVAddress1.IsEnabled = isenabled;
            txtVAddress2.IsEnabled = isenabled;
            txtVAddress3.IsEnabled = isenabled;
            txtVCountry.IsEnabled = isenabled;
            txtVPincode.IsEnabled = isenabled;
            txtVSameAsFirstHolder.IsEnabled = isenabled;
            txtVState.IsEnabled = isenabled;
            txtVCity.IsEnabled = isenabled;
            txtVMobile.IsEnabled = isenabled;
            txtVISDCODE.IsEnabled = isenabled;
            txtVUID.IsEnabled = isenabled;
            txtVEmail.IsEnabled = isenabled;
            cbVPANVerificationCode.IsEnabled = isenabled;

            // Unlike the fourth-holder method, the fifth holder's required flags follow isenabled
            // on every path, so they are cleared whenever the editors are disabled.
            MyControlManager.SetIsRequired(txtVFirstName, isenabled);
            MyControlManager.SetIsRequired(txtVLast, isenabled);
            MyControlManager.SetIsRequired(txtVPan, isenabled);
        }
        #endregion

        #region Helpers (Loadata)
        // Loads Country list and Searches 
        private void LoadCountryList()
        {
            // With a cached list, the search panel opens at once with no service call. Otherwise
            // the list is requested with the parent's firm number and an empty filter. Because
            // blnFillCountryList is now true, the completion handler shows the result in the
            // panel.
            if (CountryListData == null)
            {
                blnFillCountryList = true;
                proxyHelpers.GetCountryListCompleted += Helpers_GetCountryListCompleted;
                // CurrParent.Data must be non-null, because NFIRMNUMBER is read from it.
                proxyHelpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else {
                CurrParent.SearchPanel.Initialize(CountryListData, HelpIDList.FINISH_222_ID_COUNTRYLIST);
                CurrParent.SearchPanel.ShowSearchPanel();
            }

        }

        // Loads Pincode list and Searches 
        private void LoadPinCodeList()
        {
            // Same two paths as LoadCountryList. The request passes an empty filter, and
            // blnFillPinList makes Helpers_GetPinCodelistCompleted open the panel with the full
            // result.
            if (PinListData == null)
            {
                blnFillPinList = true;
                proxyHelpers.GetPinCodelistCompleted += Helpers_GetPinCodelistCompleted;
                proxyHelpers.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(PinListData, HelpIDList.FINISH_222_ID_PINLIST);
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        #endregion

        #region Start of Events

        /// <summary>
        /// Stores the fifth holder's PAN verification code into ucBackOfficeII.PanVerifyCode3. A
        /// value longer than three characters after trimming is ignored. A blank value stores
        /// nothing. The handler never sets e.IsValid, so it does not reject any input.
        /// </summary>
        void cbVPANVerificationCode_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if ((Convert.ToString(e.Value).Trim().Length) > 3)
                {
                    return;
                }
            }

            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // The value is parsed before the form-state checks. For example, "2" stores 2 when
                // the form is adding or editing and the update comes from ValueChanging or
                // LostFocus. A non-numeric string would make Convert.ToInt32 throw here.
                int idx = Convert.ToInt32(e.Value);

                if (CurrParent.itemOperations != null)
                {
                    if ((e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging) || (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus))
                    {
                        if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                        {
                            if (CurrParent.ucBackOfficeII != null)
                            {
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                {
                                   CurrParent.ucBackOfficeII.PanVerifyCode3 = idx; 
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fourth-holder counterpart of cbVPANVerificationCode_Validate. It follows the same
        /// length, source and form-state rules, but writes the parsed code into PanVerifyCode2.
        /// </summary>
        void cbIVPANVerificationCode_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if ((Convert.ToString(e.Value).Trim().Length) > 3)
                {
                    return;
                }
            }

            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                int idx = Convert.ToInt32(e.Value);

                if (CurrParent.itemOperations != null)
                {
                    if ((e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging) || (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus))
                    {
                        if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                        {
                            if (CurrParent.ucBackOfficeII != null)
                            {
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                {
                                    CurrParent.ucBackOfficeII.PanVerifyCode2 = idx;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Reacts only when the box becomes enabled. In that case it re-checks the primary holder's
        /// address, so enabling the box can immediately disable it again when that address is
        /// blank.
        /// </summary>
        void txtVSameAsFirstHolder_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                ValidateTSameAsFirstHolder();
            }
        }
        /// <summary>
        /// The fourth-holder box reacts the same way: on becoming enabled,
        /// ValidateSSameAsFirstHolder may uncheck and disable it again.
        /// </summary>
        void txtIVSameAsFirstHolder_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                ValidateSSameAsFirstHolder();
            }
        }

        /// <summary>
        /// Both PAN buttons run the same two calls. The result of IsValidPanCard is discarded, so
        /// the click itself marks nothing valid or invalid.
        /// </summary>
        private void btnIVPan_Click(object sender, RoutedEventArgs e)
        {
            CurrParent.SetData5();
            MyValidationHelper.IsValidPanCard();
        }

        private void btnVPan_Click(object sender, RoutedEventArgs e)
        {
            CurrParent.SetData5();
            MyValidationHelper.IsValidPanCard();
        }

        /// <summary>
        /// Marks the fourth holder's PAN as verified. txtIVPan_Validate checks Pan2Verified before
        /// accepting a non-blank PAN.
        /// </summary>
        void txtIVPan_PanVerifing(object sender, EventArgs e)
        {
            CurrParent.ucBackOfficeII.Pan2Verified = true;
        }

        /// <summary>
        /// Marks the fifth holder's PAN as verified. txtVPan_Validate reads Pan3Verified before its
        /// pattern and repeat checks.
        /// </summary>
        void txtVPan_PanVerifing(object sender, EventArgs e)
        {
            CurrParent.ucBackOfficeII.Pan3Verified = true;
        }

        /// <summary>
        /// Validates the fifth holder's PAN. An empty value or a disabled editor is accepted at
        /// once. Otherwise the order is: a verification flag update based on the update source, the
        /// verification check, the pattern check, the repeat checks against the fourth and primary
        /// holders, and finally CheckPanType.
        /// </summary>
        private void txtVPan_Validate(object sender, ValidationEventArgs e)
        {
            var enteredText = Convert.ToString(e.Value);
            var rg = new Regex(Constants.PanCardPattern);

            if (string.IsNullOrEmpty(enteredText) || !txtVPan.IsEnabled)
            {
                e.IsValid = true;
                return;
            }
            
            if (string.IsNullOrEmpty(enteredText))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                {
                    e.IsValid = true;
                    Data.CFIFTHHOLDERITPANNUMBER = null;
                    return;
                }
            }
            
             // A ValueChanging update with text marks the value valid and sets Pan3Verified to
             // true, so the verification check below passes for it.
             if (!string.IsNullOrWhiteSpace(enteredText))
             {
                 if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                 {
                     e.IsValid = true;
                     CurrParent.ucBackOfficeII.Pan3Verified = true; 
                 }
             }
             // A TextInput update while adding or editing sets Pan3Verified back to false. Typing
             // into the box therefore yields the VerfiyPan error until a verify event or a
             // ValueChanging update sets the flag again.
             if (CurrParent.itemOperations != null)
             {
                 if ((e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput))
                 {
                     if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                     {
                         if (CurrParent.ucBackOfficeII != null)
                         {
                             if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                             {
                                 CurrParent.ucBackOfficeII.Pan3Verified = false;
                             }
                         }
                     }
                 }
             }
             // The VerfiyPan error skips only the pattern check below. The repeat checks still run
             // and can replace ErrorContent with their own message.
             bool panNotVerified = false;
             if (CurrParent.itemOperations != null)
             {
                 if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                 {
                     if (CurrParent.ucBackOfficeII != null)
                     {
                         if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                         {
                         if (!CurrParent.ucBackOfficeII.Pan3Verified)
                             {
                                 e.IsValid = false;
                                 e.ErrorContent = GlobalVariables.VerfiyPan;
                                 panNotVerified = true;
                             }
                         }
                     }
                 }
             }

            // A verified PAN that does not match Constants.PanCardPattern is rejected here. One
            // that matches goes on to the repeat checks.
            if (!panNotVerified && !rg.IsMatch(enteredText))
            {
                e.IsValid = false;
                e.ErrorContent = "Invalid PAN";
                return;
            }

            // isvalidpincode is set when the typed PAN equals both the primary holder's PAN and
            // the fourth holder's PAN on mdlCLFGLHLJHOINT.Data. That exempts the value from both
            // repeat checks that follow. This method never sets the flag to false.
            if (this.CurrParent.mdlCLFGLHLJHOINT.Data != null)
            {
                if (this.CurrParent.PrimaryDetail.Data.CITPANNUMBER == enteredText)
                {
                    if (this.CurrParent.mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERITPANNUMBER == enteredText)
                    {
                        isvalidpincode = true;
                    }
                }
            }

             // The fourth-holder comparison comes first, so when the PAN matches both holders the
             // fourth/fifth message wins. Example: the fourth holder's PAN is "AAAAA1111A", the
             // same text is typed and isvalidpincode is false; the value is rejected and the event
             // is marked handled.
             if (Data.CFOURTHHOLDERITPANNUMBER == enteredText && (!isvalidpincode))
             {
                e.IsValid = false;
                e.ErrorContent = "Shareholder (Fourth Holder) PAN and Shareholder (Fifth Holder) PAN should not be same.";
                e.Handled = true;
             }
             else if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == enteredText && (!isvalidpincode))
             {
                 e.IsValid = false;
                 e.ErrorContent = GlobalVariables.InvalidPANMatch;
                 e.Handled = true;
             }
            // Reached after the repeat checks, whether or not an error was set. The second
            // argument is 1, as in txtIVPan_Validate.
            CurrParent.PrimaryDetail.CheckPanType(enteredText, 1);
            return;
        }

        /// <summary>
        /// Validates the fourth holder's PAN. It treats whitespace-only input as empty and accepts
        /// it. Unlike txtVPan_Validate, it never changes Pan2Verified from the update source. That
        /// flag is changed by the PanVerifing event and by the title combo.
        /// </summary>
        private void txtIVPan_Validate(object sender, ValidationEventArgs e)
        {
            var enteredText = Convert.ToString(e.Value);
            var rg = new Regex(Constants.PanCardPattern);
            
            if (string.IsNullOrWhiteSpace(enteredText) || !txtIVPan.IsEnabled)
            {
                e.IsValid = true;
                return;
            }

            if (string.IsNullOrWhiteSpace(enteredText))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                {
                    e.IsValid = true;
                    Data.CFOURTHHOLDERITPANNUMBER = null;
                    CurrParent.ucBackOfficeII.Pan2Verified = true;
                    return;
                }
            }
            // The exemption flag is decided only when the typed PAN equals the primary holder's
            // PAN. If the fifth holder's PAN on mdlCLFGLHLJHOINT.Data is blank, it becomes true.
            // Otherwise it is true only if this Data's fifth PAN equals the typed text too.
            // Example: primary "X", stored fifth "Y" and typed "X" gives false, so InvalidPANMatch
            // follows. When the typed PAN differs from the primary PAN, the earlier value is kept.
            if (this.CurrParent.mdlCLFGLHLJHOINT.Data != null)
            {
                if (this.CurrParent.PrimaryDetail.Data.CITPANNUMBER == enteredText)
                {
                    if (!string.IsNullOrWhiteSpace(this.CurrParent.mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERITPANNUMBER))
                    {
                        if (this.Data.CFIFTHHOLDERITPANNUMBER == enteredText)
                        {
                            isvalidpincode = true;
                        }
                        else
                        {
                            isvalidpincode = false;
                        }
                    }
                    else
                    {
                        isvalidpincode = true;
                    }
                }
            }
            // An unverified non-blank PAN gets the VerfiyPan error while adding or editing. Here
            // that error skips both the pattern check and the repeat checks.
            bool panNotVerified = false;
            if (CurrParent.itemOperations != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.ucBackOfficeII != null)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            if (!CurrParent.ucBackOfficeII.Pan2Verified)
                            {
                                e.IsValid = false;
                                e.ErrorContent = GlobalVariables.VerfiyPan;
                                panNotVerified = true;
                            }
                        }
                    }
                }
            }
            // The repeat checks run only after the verification check passed. A value not
            // matching the pattern is rejected before reaching them.
            if (!panNotVerified)
            {
                if (!rg.IsMatch(enteredText))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Invalid PAN";
                    return;
                }
                // The fifth-holder comparison is checked before the primary holder. It uses the
                // GlobalVariables.FourthHoldePANValidation message, and the event is marked
                // handled.
                if (Data.CFIFTHHOLDERITPANNUMBER == enteredText && (!isvalidpincode))
                {
                    e.IsValid = false;
                    e.ErrorContent = GlobalVariables.FourthHoldePANValidation;
                    e.Handled = true;
                }
                else if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == enteredText && (!isvalidpincode))
                {
                    e.IsValid = false;
                    e.ErrorContent = GlobalVariables.InvalidPANMatch;
                    e.Handled = true;
                }
            }
            // Runs on every path past the early return, including after an error was set above.
            CurrParent.PrimaryDetail.CheckPanType(enteredText, 1);
            return;
        }

        /// <summary>
        /// Saves a copy of Data, then copies the primary holder's address lines, country, city,
        /// state, pincode and ISD code into the fourth holder. The mobile number is not copied, but
        /// Unchecked restores it from the snapshot along with the address. Data and the primary
        /// holder's data must both be non-null.
        /// </summary>
        private void txtIVSameAsFirstHolder_Checked(object sender, RoutedEventArgs e)
        {
                fourthholderBeforechecking = Data.CreateCopy();
                Data.CFOURTHHOLDERADD1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
                Data.CFOURTHHOLDERADD2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
                Data.CFOURTHHOLDERADD3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
                Data.CFOURTHHOLDERCOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
                Data.CFOURTHHOLDERCITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
                Data.CFOURTHHOLDERSTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
                Data.CFOURTHHOLDERPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
                Data.CFOURTHHOLDERISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
        }

        /// <summary>
        /// Restores only when a snapshot exists, then drops it. A second Unchecked without a
        /// Checked in between changes nothing. While the Validate*SameAsFirstHolder methods run,
        /// this handler is detached, so their programmatic uncheck keeps the copied values.
        /// </summary>
        private void txtIVSameAsFirstHolder_Unchecked(object sender, RoutedEventArgs e)
        {
            if (fourthholderBeforechecking != null)
            {
                Data.CFOURTHHOLDERADD1 = fourthholderBeforechecking.CFOURTHHOLDERADD1;
                Data.CFOURTHHOLDERADD2 = fourthholderBeforechecking.CFOURTHHOLDERADD2;
                Data.CFOURTHHOLDERADD3 = fourthholderBeforechecking.CFOURTHHOLDERADD3;
                Data.CFOURTHHOLDERCOUNTRY = fourthholderBeforechecking.CFOURTHHOLDERCOUNTRY;
                Data.CFOURTHHOLDERCITY = fourthholderBeforechecking.CFOURTHHOLDERCITY;
                Data.CFOURTHHOLDERSTATE = fourthholderBeforechecking.CFOURTHHOLDERSTATE;
                Data.CFOURTHHOLDERPIN = fourthholderBeforechecking.CFOURTHHOLDERPIN;
                Data.CFOURTHHOLDERISDCODE = fourthholderBeforechecking.CFOURTHHOLDERISDCODE;
                Data.CFOURTHHOLDERMOBILE = fourthholderBeforechecking.CFOURTHHOLDERMOBILE;
                fourthholderBeforechecking = null;
            }
        }

        /// <summary>
        /// Fifth-holder version of the Checked handler. It takes a snapshot and copies the primary
        /// holder's address, country, city, state, pincode and ISD code into the fifth holder.
        /// </summary>
        private void txtVSameAsFirstHolder_Checked(object sender, RoutedEventArgs e)
        {
                fifthholderBeforechecking = Data.CreateCopy();
                Data.CFIFTHHOLDERADD1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
                Data.CFIFTHHOLDERADD2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
                Data.CFIFTHHOLDERADD3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
                Data.CFIFTHHOLDERCOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
                Data.CFIFTHHOLDERCITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
                Data.CFIFTHHOLDERSTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
                Data.CFIFTHHOLDERPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
                Data.CFIFTHHOLDERISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
        }

        /// <summary>
        /// Restores the fifth holder's address, country, city, state, pincode, ISD code and mobile
        /// number from the snapshot, then clears the snapshot so that it is used once.
        /// </summary>
        private void txtVSameAsFirstHolder_Unchecked(object sender, RoutedEventArgs e)
        {
            if (fifthholderBeforechecking != null)
            {
                Data.CFIFTHHOLDERADD1 = fifthholderBeforechecking.CFIFTHHOLDERADD1;
                Data.CFIFTHHOLDERADD2 = fifthholderBeforechecking.CFIFTHHOLDERADD2;
                Data.CFIFTHHOLDERADD3 = fifthholderBeforechecking.CFIFTHHOLDERADD3;
                Data.CFIFTHHOLDERCOUNTRY = fifthholderBeforechecking.CFIFTHHOLDERCOUNTRY;
                Data.CFIFTHHOLDERCITY = fifthholderBeforechecking.CFIFTHHOLDERCITY;
                Data.CFIFTHHOLDERSTATE = fifthholderBeforechecking.CFIFTHHOLDERSTATE;
                Data.CFIFTHHOLDERPIN = fifthholderBeforechecking.CFIFTHHOLDERPIN;
                Data.CFIFTHHOLDERISDCODE = fifthholderBeforechecking.CFIFTHHOLDERISDCODE;
                Data.CFIFTHHOLDERMOBILE = fifthholderBeforechecking.CFIFTHHOLDERMOBILE;
                fifthholderBeforechecking = null;
            }
        }

        /// <summary>
        /// Acts only while adding or editing with a parent set. A non-blank fourth title enables
        /// the fourth holder's editors and the fifth title combo, and makes names and PAN required.
        /// Emptying the title clears the fifth holder first, when it has a title, and then the
        /// fourth holder. It also resets Pan2Verified and disables all these editors and the fifth
        /// title combo.
        /// </summary>
        private void cboIVTitle_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            bool isvalid = false;
            if (CurrParent != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew ||
                CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(cboIVTitle.EditValue)))
                    {
                        isvalid = true;
                        cboVTitle.IsEnabled = true;
                    }
                    else if (this.Data != null)
                    {
                        if (!string.IsNullOrWhiteSpace(this.Data.CFIFTHHOLDERTITLE))
                        {
                            // Clearing the fifth holder is nested here, because a fifth holder is
                            // kept only while the fourth holder has a title.
                            cboVTitle.SelectedIndex = 0;
                            // The box is unchecked before the fields are nulled. Unchecked may
                            // restore the snapshot's address, and the clearing below then
                            // overwrites it. In the reverse order, the old address would come back
                            // after the clear.
                            txtVSameAsFirstHolder.IsChecked = false;                            
                            Data.CFIFTHHOLDERSUFFIX = null;
                            Data.CFIFTHHOLDERFIRSTNAME = null;
                            Data.CFIFTHHOLDERMIDDLENAME = null;
                            Data.CFIFTHHOLDERLASTNAME = null;
                            Data.CFIFTHHOLDERFATHERHUSBANDNAME = null;
                            Data.CFIFTHHOLDERITWARDDISTRICT = null;

                            // The result of DoValidate is not used. The call only re-runs
                            // txtVPan_Validate on the editor.
                            var isvalidpan2 = txtVPan.DoValidate();

                            Data.CFIFTHHOLDERADD1 = null;
                            Data.CFIFTHHOLDERADD2 = null;
                            Data.CFIFTHHOLDERADD3 = null;
                            Data.CFIFTHHOLDERCITY = null;
                            Data.CFIFTHHOLDERCOUNTRY = null;
                            Data.CFIFTHHOLDERPIN = null;
                            Data.CFIFTHHOLDERSTATE = null;
                            Data.CFIFTHHOLDERITPANNUMBER = null;
                            Data.CFIFTHHOLDERUID = null;
                            
                            txtVTitle.IsEnabled = isvalid;
                            txtVDob.IsEnabled = isvalid;
                            txtVFirstName.IsEnabled = isvalid;
                            txtVLast.IsEnabled = isvalid;
                            txtVFatherHusband.IsEnabled = isvalid;
                            txtVMiddle.IsEnabled = isvalid;
                            txtVAddress1.IsEnabled = isvalid;
                            txtVAddress2.IsEnabled = isvalid;
                            txtVAddress3.IsEnabled = isvalid;
                            txtVPan.IsEnabled = isvalid;
                            txtVDistrict.IsEnabled = isvalid;
                            txtVCountry.IsEnabled = isvalid;
                            txtVPincode.IsEnabled = isvalid;
                            txtVCity.IsEnabled = isvalid;                            
                            txtVState.IsEnabled = isvalid;                            
                            txtVUID.IsEnabled = isvalid;
                            txtVSameAsFirstHolder.IsEnabled = isvalid;
                            txtVEmail.IsEnabled = isvalid;
                            txtVMobile.IsEnabled = isvalid;                            
                            txtVISDCODE.IsEnabled = isvalid;

                            MyControlManager.SetIsRequired(txtVFirstName, isvalid);
                            MyControlManager.SetIsRequired(txtVLast, isvalid);
                            MyControlManager.SetIsRequired(txtVPan, isvalid);


                        }
                        // The same order as for the fifth holder: uncheck first, so that a
                        // snapshot restore cannot bring back the fourth holder's address after the
                        // fields are nulled.
                        txtIVSameAsFirstHolder.IsChecked = false;

                        Data.CFOURTHHOLDERSUFFIX = null;
                        Data.CFOURTHHOLDERFIRSTNAME = null;
                        Data.CFOURTHHOLDERMIDDLENAME = null;
                        Data.CFOURTHHOLDERLASTNAME = null;
                        Data.CFOURTHHOLDERFATHERHUSBANDNAME = null;
                        Data.CFOURTHHOLDERITWARDDISTRICT = null;
                        Data.CFOURTHHOLDERADD1 = null;
                        Data.CFOURTHHOLDERADD2 = null;
                        Data.CFOURTHHOLDERADD3 = null;
                        Data.CFOURTHHOLDERCITY = null;
                        Data.CFOURTHHOLDERCOUNTRY = null;
                        Data.CFOURTHHOLDERPIN = null;
                        Data.CFOURTHHOLDERSTATE = null;
                        Data.CFOURTHHOLDERUID = null;
                        Data.CFOURTHHOLDERITPANNUMBER = null;

                        // The result of this revalidation is not used.
                        var isvalidpan1 = txtIVPan.DoValidate();
                        Data.CFOURTHHOLDERUID = null;
                        // After the title is emptied, the PAN counts as unverified. A PAN typed
                        // after a new title is chosen must be verified again before
                        // txtIVPan_Validate accepts it.
                        CurrParent.ucBackOfficeII.Pan2Verified = false;
                        cboVTitle.IsEnabled = isvalid;
                    }

                    txtIVTitle.IsEnabled = isvalid;
                    txtIVFirstName.IsEnabled = isvalid;
                    txtIVLast.IsEnabled = isvalid;
                    txtIVFatherHusbandName.IsEnabled = isvalid;
                    txtIVMiddle.IsEnabled = isvalid;
                    txtIVAdd1.IsEnabled = isvalid;
                    txtIVAdd2.IsEnabled = isvalid;
                    txtIVAdd3.IsEnabled = isvalid;
                    txtIVPan.IsEnabled = isvalid;
                    txtIVDistitrncode.IsEnabled = isvalid;
                    txtIVCountry.IsEnabled = isvalid;
                    txtIVPincode.IsEnabled = isvalid;
                    txtIVCity.IsEnabled = isvalid;
                    txtIVState.IsEnabled = isvalid;
                    cbIVPANVerificationCode.IsEnabled = isvalid;
                    txtIVEmail.IsEnabled = isvalid;
                    txtIVMobile.IsEnabled = isvalid;
                    txtIVUID.IsEnabled = isvalid;
                    txtIVISDCode.IsEnabled = isvalid;
                    txtIVSameAsFirstHolder.IsEnabled = isvalid;
                    // The date of birth editor is enabled on every path through this block,
                    // whatever the title.
                    txtIVDOB.IsEnabled = true;

                    MyControlManager.SetIsRequired(txtIVFirstName, isvalid);
                    MyControlManager.SetIsRequired(txtIVLast, isvalid);
                    MyControlManager.SetIsRequired(txtIVPan, isvalid);
                }
            }
        }

        /// <summary>
        /// Fifth-holder version of the title handler. A non-blank title enables the fifth holder's
        /// editors and makes names and PAN required. A blank title unchecks the "same as" box,
        /// nulls the fifth holder's fields, resets Pan3Verified and disables the editors.
        /// </summary>
        private void cboVTitle_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            bool isvalid = false;
            if (CurrParent != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew ||
            CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(cboVTitle.EditValue)))
                    {
                        isvalid = true;
                    }
                    else if (this.Data != null)
                    {
                        // Unchecking before nulling the fields keeps a snapshot restore from
                        // reviving the old address.
                        txtVSameAsFirstHolder.IsChecked = false;

                        Data.CFIFTHHOLDERSUFFIX = null;
                        Data.CFIFTHHOLDERFIRSTNAME = null;
                        Data.CFIFTHHOLDERMIDDLENAME = null;
                        Data.CFIFTHHOLDERLASTNAME = null;
                        Data.CFIFTHHOLDERFATHERHUSBANDNAME = null;
                        Data.CFIFTHHOLDERITWARDDISTRICT = null;

                        var isvalidpan1 = txtVPan.DoValidate();

                        Data.CFIFTHHOLDERADD1 = null;
                        Data.CFIFTHHOLDERADD2 = null;
                        Data.CFIFTHHOLDERADD3 = null;
                        Data.CFIFTHHOLDERCITY = null;
                        Data.CFIFTHHOLDERCOUNTRY = null;
                        Data.CFIFTHHOLDERPIN = null;
                        Data.CFIFTHHOLDERSTATE = null;
                        Data.CFIFTHHOLDERITPANNUMBER = null;
                        Data.CFIFTHHOLDERUID = null;
                        CurrParent.ucBackOfficeII.Pan3Verified = false;
                    }
                    // The enable and required settings below are applied for both outcomes, using
                    // isvalid as computed above.
                    txtVSameAsFirstHolder.IsEnabled = isvalid;
                    txtVTitle.IsEnabled = isvalid;
                    txtVFirstName.IsEnabled = isvalid;
                    txtVLast.IsEnabled = isvalid;
                    txtVFatherHusband.IsEnabled = isvalid;
                    txtVMiddle.IsEnabled = isvalid;
                    txtVAddress1.IsEnabled = isvalid;
                    txtVAddress2.IsEnabled = isvalid;
                    txtVAddress3.IsEnabled = isvalid;
                    txtVPan.IsEnabled = isvalid;
                    txtVDistrict.IsEnabled = isvalid;
                    txtVCountry.IsEnabled = isvalid;
                    txtVPincode.IsEnabled = isvalid;
                    txtVCity.IsEnabled = isvalid;
                    txtVState.IsEnabled = isvalid;
                    cbVPANVerificationCode.IsEnabled = isvalid;
                    txtVMobile.IsEnabled = isvalid;
                    txtVISDCODE.IsEnabled = isvalid;
                    txtVUID.IsEnabled = isvalid;
                    txtVEmail.IsEnabled = isvalid;
                    txtVDob.IsEnabled = isvalid;

                    txtVDob.IsEnabled = isvalid;
                    MyControlManager.SetIsRequired(txtVFirstName, isvalid);
                    MyControlManager.SetIsRequired(txtVLast, isvalid);
                    MyControlManager.SetIsRequired(txtVPan, isvalid);
                }
            }
        }

        #region Serialized Wait operations Completion and All Resultant Completion methods
        private void txtVFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        private void txtIVFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        private void txtIVMobile_Validate(object sender, ValidationEventArgs e)
        {
            if (CurrParent != null)
            {
                if (CurrParent.CurrCRUDControl.CurrFormState != FormStates.AddingNew)
                {
                    return;
                }
            }
            if (Data != null)
            {
                if (CurrParent.Data != null)
                {
                    if (CurrParent.Data.CCLIENTBOID != null)
                    {
                        var txtLength = CurrParent.Data.CCLIENTBOID.Length;
                    }
                }
            }
        }

        private void txtVMobile_Validate(object sender, ValidationEventArgs e)
        {
            if (Data != null)
            {
                if (CurrParent.Data != null)
                {
                    if (CurrParent.Data.CCLIENTBOID != null)
                    {
                        var txtLength = CurrParent.Data.CCLIENTBOID.Length;
                    }
                }
            }
        }
        /// <summary>
        /// When the parent's BOID is exactly 16 characters, the UID is not checked. Otherwise, in
        /// Add or Edit, a non-empty UID must be exactly 12 characters; an 11-character UID fails.
        /// Nothing is checked while the BOID is null.
        /// </summary>
        private void txtIVUID_Validate(object sender, ValidationEventArgs e)
        {
            if (this.Data != null)
            {
                if (e.Value != null)
                {
                    if (CurrParent.Data != null)
                    {
                        if (CurrParent.Data.CCLIENTBOID != null)
                        {
                            var txtLength = CurrParent.Data.CCLIENTBOID.Length;

                            if (txtLength == 16)
                            {
                                return;
                            }
                            else
                            {
                                if (e.Value != null)
                                {
                                    if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                                    {
                                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                        {
                                            // The length is taken from the untrimmed value. For
                                            // example, " 12345678901" (a space plus eleven digits)
                                            // is twelve characters and passes, while a value of
                                            // thirteen characters fails with
                                            // Constants.ACTWARDDISTRICTCODE as the error text.
                                            if (Convert.ToString(e.Value).Length != 12)
                                            {
                                                e.IsValid = false;
                                                e.ErrorContent = Constants.ACTWARDDISTRICTCODE;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fifth-holder UID check with the same rules as txtIVUID_Validate. A 16-character parent
        /// BOID skips the check. Otherwise, while adding or editing, a non-blank value whose
        /// untrimmed length is not 12 is rejected; a whitespace-only value is not checked.
        /// </summary>
        private void txtVUID_Validate(object sender, ValidationEventArgs e)
        {            
            if (this.Data != null)
            {
                if (e.Value != null)
                {
                    if (CurrParent.Data != null)
                    {
                        if (CurrParent.Data.CCLIENTBOID != null)
                        {
                            var txtLength = CurrParent.Data.CCLIENTBOID.Length;

                            if (txtLength == 16)
                            {
                                return;
                            }
                            else
                            {
                                if (e.Value != null)
                                {
                                    if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                                    {
                                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                        {
                                            if (Convert.ToString(e.Value).Length != 12)
                                            {
                                                e.IsValid = false;
                                                e.ErrorContent = Constants.ACTWARDDISTRICTCODE;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region SearchEdit Clicked (Country && Pincode)
        /// <summary>
        /// Receives rows picked in the parent's search panel. The panel's Identity tells a country
        /// pick from a pincode pick. The Name of mCountryPinOption then selects the fourth or fifth
        /// holder, and a pick that matches neither name changes nothing.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {  
            if (Convert.ToString(e.Identity) == HelpIDList.FINISH_222_ID_COUNTRYLIST)
            {

                if (e.GridSelectedItem != null)
                {
                    var country = (CountrySC)e.GridSelectedItem;
                    // mCountryPinOption is set by the search-click handlers before the panel is
                    // shown, so it names the editor that opened this search.
                    if (mCountryPinOption.Name == Constants.TxtGrid03Country)
                    {
                        Data.CFOURTHHOLDERCOUNTRY = country.CCOUNTRYNAME;
                    }
                    else if (mCountryPinOption.Name == Constants.TxtGrid05Country)
                    {
                        Data.CFIFTHHOLDERCOUNTRY = country.CCOUNTRYNAME;
                    }

                }
            }
            else 
            if (Convert.ToString(e.Identity) == HelpIDList.FINISH_222_ID_PINLIST)
            {
                
                if (e.GridSelectedItem != null)
                {
                    var pin = (PinCodeSC)e.GridSelectedItem;
                    // A pincode pick fills the pincode, the state from CSTATENAMEINBO and the city
                    // from CDISTRICTNAME. Unlike the validate path, it does not check
                    // CSTATECODEINBO.
                    if (mCountryPinOption.Name == Constants.TxtGrid03Pincode)
                    {
                        Data.CFOURTHHOLDERPIN = pin.CPINCODE;
                        Data.CFOURTHHOLDERSTATE = pin.CSTATENAMEINBO;
                        Data.CFOURTHHOLDERCITY = pin.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == Constants.TxtGrid05Pincode)
                    {
                        Data.CFIFTHHOLDERPIN = pin.CPINCODE;
                        Data.CFIFTHHOLDERSTATE = pin.CSTATENAMEINBO;
                        Data.CFIFTHHOLDERCITY = pin.CDISTRICTNAME;
                    }

                }
            }
        }
        /// <summary>
        /// Shared by both holders' pincode editors; the sender's Name decides which holder's
        /// country is read. The list is loaded only when that country, trimmed and upper-cased,
        /// equals Constants.INDIA. For any other or blank country, the click opens nothing.
        /// </summary>
        private void txtIVPincode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            mCountryPinOption = sender as Control;
            if (mCountryPinOption.Name == Constants.TxtGrid03Pincode)
            {
                if ((Data.CFOURTHHOLDERCOUNTRY != null) && Data.CFOURTHHOLDERCOUNTRY.Trim().ToUpper() == Constants.INDIA)
                {
                    LoadPinCodeList();  
                }  

            }
            else if (mCountryPinOption.Name == Constants.TxtGrid05Pincode)
            {
                if ((Data.CFIFTHHOLDERCOUNTRY != null) && Data.CFIFTHHOLDERCOUNTRY.Trim().ToUpper() == Constants.INDIA)
                {
                    LoadPinCodeList();
                }
            }
        }

        /// <summary>
        /// Shared by both holders' country editors. It records the sender, so that the panel pick
        /// or the completion handler fills the right holder.
        /// </summary>
        private void txtIVCountry_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            mCountryPinOption = sender as Control;
            LoadCountryList();
        }

        /// <summary>
        /// Runs only on LostFocus with a non-blank value, and only when the holder's country equals
        /// Constants.INDIA. With a cached list, the exact CPINCODE match decides. No match is an
        /// error. Several matches are accepted with an information message and no fields filled.
        /// One match with a blank state code is an error. One match with a state code fills
        /// pincode, state and city.
        /// </summary>
        private void txtIVPincode_Validate(object sender, ValidationEventArgs e)
        {
            mCountryPinOption = sender as Control;
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus) 
                {
                    string enteredText = string.Empty;
                    string enteredCountry = string.Empty;
                    enteredText = e.Value.ToString();

                    string mName = mCountryPinOption.Name;
                    switch (mName)
                    {
                        case Constants.TxtGrid03Pincode:
                            enteredCountry = (Data.CFOURTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case Constants.TxtGrid05Pincode:
                            enteredCountry = (Data.CFIFTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                    }
                    // && binds tighter than ||, so this reads as (India and the fourth holder's
                    // pincode editor) or (India and the fifth holder's pincode editor). A sender
                    // with any other Name skips validation.
                    if ((enteredCountry == Constants.INDIA) && (mCountryPinOption.Name == Constants.TxtGrid03Pincode) || (enteredCountry == Constants.INDIA) &&
                        (mCountryPinOption.Name == Constants.TxtGrid05Pincode))
                    {
                        if (PinListData != null)
                        {
                            List<PinCodeSC> pinlist = PinListData.Where(f => f.CPINCODE == Convert.ToString(e.Value)).ToList();
                            if (pinlist == null)
                            {
                                e.IsValid = false;
                                e.ErrorContent = Constants.ValidateFourthHolderPincode1;
                            }
                            // Example: "400001" appearing twice in the cache is accepted with
                            // InfoDupliPincode shown and nothing filled. Appearing once with a
                            // state code, it fills that holder's pincode, state and city.
                            if (pinlist.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = Constants.ValidateFourthHolderPincode1;
                            }
                            else if (pinlist.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;
                                CurrParent.ShowInformation(Constants.InfoDupliPincode);
                            }
                            else if (string.IsNullOrWhiteSpace(pinlist.FirstOrDefault().CSTATECODEINBO))
                            {
                                e.ErrorContent = "Pincode " + pinlist.FirstOrDefault().CSTATENAMEINBO?.Trim() + " not mapped to InBO Identifier >> validation will fail.";
                                e.IsValid = false;

                            }
                            else
                            {
                                switch (mName)
                                {
                                    case Constants.TxtGrid03Pincode:
                                        {
                                            this.Data.CFOURTHHOLDERPIN = pinlist.FirstOrDefault().CPINCODE;
                                            this.Data.CFOURTHHOLDERSTATE = pinlist.FirstOrDefault().CSTATENAMEINBO;
                                            this.Data.CFOURTHHOLDERCITY = pinlist.FirstOrDefault().CDISTRICTNAME;
                                        }
                                        break;
                                    case Constants.TxtGrid05Pincode:
                                        {
                                            this.Data.CFIFTHHOLDERPIN = pinlist.FirstOrDefault().CPINCODE;
                                            this.Data.CFIFTHHOLDERSTATE = pinlist.FirstOrDefault().CSTATENAMEINBO;
                                            this.Data.CFIFTHHOLDERCITY = pinlist.FirstOrDefault().CDISTRICTNAME;
                                        }
                                        break;
                                }
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }
                        }
                        else
                        {
                            // Without a cache, the typed pincode is sent as the filter and the
                            // value is reported valid for now. Helpers_GetPinCodelistCompleted
                            // later fills the fields or blanks the pincode, as long as
                            // blnFillPinList is still false.
                            proxyHelpers.GetPinCodelistCompleted += Helpers_GetPinCodelistCompleted;
                            proxyHelpers.GetPinCodelistAsync(enteredText, true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only on LostFocus with a non-blank value. With a cached list, country names are
        /// compared trimmed and upper-cased. An unknown name is an error. A known name sets the
        /// holder's ISD code from the first match. State and city are enabled and blanked for a
        /// country other than Constants.INDIA, and disabled for it. The pincode is required only
        /// for Constants.INDIA.
        /// </summary>
        private void txtIVCountry_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    mCountryPinOption = sender as Control;
                    if (CountryListData != null)
                    {
                        if (!CountryListData.Any(f => f.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = Constants.ValidateFourthHolderCountry;
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                            string mName = mCountryPinOption.Name;
                            switch (mName)
                            {
                                                                    
                                case Constants.TxtGrid03Country:
                                    if (Convert.ToString(e.Value).Trim().ToUpper() != Constants.INDIA)
                                    {
                                        // The Any check above used the same predicate, so
                                        // FirstOrDefault finds an entry here.
                                        this.Data.CFOURTHHOLDERISDCODE = (CountryListData.Where(f => f.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper())).FirstOrDefault().CISDCODE;
                                        txtIVState.IsEnabled = true;
                                        txtIVCity.IsEnabled = true;
                                        // Blanking state and city on a change to another country
                                        // removes values that an earlier pincode lookup may have
                                        // filled, since those fields are now typed by hand.
                                        this.Data.CFOURTHHOLDERCITY = "";
                                        this.Data.CFOURTHHOLDERSTATE = "";
                                        
                                    }
                                    else
                                    {
                                        this.Data.CFOURTHHOLDERISDCODE = (CountryListData.Where(f => f.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper())).FirstOrDefault().CISDCODE;
                                        this.txtIVState.IsEnabled = false;
                                        this.txtIVCity.IsEnabled = false;
                                    }
                                    if (Convert.ToString(e.Value).Trim().ToUpper() == Constants.INDIA)
                                    {
                                        MyControlManager.SetIsRequired(this.txtIVPincode, true);
                                    }
                                    else
                                    {
                                        MyControlManager.SetIsRequired(this.txtIVPincode, false);
                                    }
                                    break;

                                case Constants.TxtGrid05Country:                                
                                    if (Convert.ToString(e.Value).Trim().ToUpper() != Constants.INDIA)
                                    {
                                        this.Data.CFIFTHHOLDERISDCODE = (CountryListData.Where(f => f.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper())).FirstOrDefault().CISDCODE;
                                        txtVState.IsEnabled = true;
                                        txtVCity.IsEnabled = true;
                                        this.Data.CFIFTHHOLDERCITY = "";
                                        this.Data.CFIFTHHOLDERSTATE = "";
                                    }
                                    else
                                    {
                                        this.Data.CFIFTHHOLDERISDCODE = (CountryListData.Where(f => f.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper())).FirstOrDefault().CISDCODE;
                                        this.txtVState.IsEnabled = false;
                                        this.txtVCity.IsEnabled = false;
                                    }
                                    if (Convert.ToString(e.Value).Trim().ToUpper() == Constants.INDIA)
                                    {
                                        MyControlManager.SetIsRequired(this.txtVPincode, true);
                                    }
                                    else
                                    {
                                        MyControlManager.SetIsRequired(this.txtVPincode, false);
                                    }
                                    break;
                                    
                            }


                        }
                    }
                    else
                    {
                        // Without a cache, the typed name is sent as the filter and the value is
                        // reported valid for now. Helpers_GetCountryListCompleted then normalizes
                        // the country or blanks it, as long as blnFillCountryList is still false.
                        proxyHelpers.GetCountryListCompleted += Helpers_GetCountryListCompleted;
                        proxyHelpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }

        }

        /// <summary>
        /// Handles every pincode list result. It clears the cache and unsubscribes itself before
        /// anything else, and a service error is shown and ends the call with no cache. Otherwise,
        /// with blnFillPinList false and a pincode already typed for the holder, the result fills
        /// that holder's fields or blanks its pincode. In every other case the result is cached and
        /// shown in the search panel.
        /// </summary>
        void Helpers_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            PinListData = null;
            proxyHelpers.GetPinCodelistCompleted -= Helpers_GetPinCodelistCompleted;
            if (e.Error != null)
            {
                var myres = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error, null);
                return;
            }

            string searchMode = string.Empty;
            string filledCountry = string.Empty;
            string filledPincode = string.Empty;
            // mCountryPinOption must be non-null here. Its Name decides whose pincode and country
            // are read, and a Name matching neither editor leaves both empty, which sends the
            // result to the search panel.
            string mName = mCountryPinOption.Name;
            switch (mName)
            {

                case Constants.TxtGrid03Pincode:
                    filledPincode = Data.CFOURTHHOLDERPIN;
                    filledCountry = Data.CFOURTHHOLDERCOUNTRY;
                    break;
                case Constants.TxtGrid05Pincode:
                    filledPincode = Data.CFIFTHHOLDERPIN;
                    filledCountry = Data.CFIFTHHOLDERCOUNTRY;
                    break;
            }
            if (blnFillPinList == false)
            {
                if (!string.IsNullOrWhiteSpace(filledPincode))
                {
                    List<PinCodeSC> pinlist = null;
                    pinlist = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    var typedstate = string.Empty ;
                    if (pinlist == null)
                    {
                        CurrParent.ShowInformation(Constants.ValidateFifthHolderPincode);
                        searchMode = "-";
                    }
                    else
                    {
                        // searchMode becomes "-" for a null or multi-row result and "TakeData" for
                        // exactly one row. A single row with a blank CSTATECODEINBO turns into
                        // "StateCodErr" when the country is Constants.INDIA. A zero-row list
                        // leaves searchMode empty.
                        if (pinlist.Count() > 1)
                        {
                            CurrParent.ShowInformation(Constants.InfoDupliPincodeOnSmileJunctionTable);
                            searchMode = "-";
                        }
                        if (pinlist.Count() == 1)
                        {
                            searchMode = "TakeData";
                            if (string.IsNullOrWhiteSpace(pinlist.FirstOrDefault().CSTATECODEINBO))
                            {

                                if (filledCountry.Trim().ToUpper()==Constants.INDIA)
                                {
                                    searchMode = "StateCodErr";
                                    typedstate = pinlist.FirstOrDefault().CSTATENAMEINBO?.Trim();
                                }
                            }
                        }
                    }
                    mName = mCountryPinOption.Name;
                    switch (mName)
                    {
                        case Constants.TxtGrid03Pincode:{
                                // Any mode other than "TakeData" shows the
                                // InfoAddressMapToInterInd message with the typed state and blanks
                                // the pincode. Example: a single row with no state code gives
                                // "StateCodErr", so its state name goes into the message. An empty
                                // result gives an empty state name in the same message.
                                if (searchMode == "TakeData")
                                {
                                    this.Data.CFOURTHHOLDERPIN = pinlist.FirstOrDefault().CPINCODE;
                                    this.Data.CFOURTHHOLDERSTATE = pinlist.FirstOrDefault().CSTATENAMEINBO;
                                    this.Data.CFOURTHHOLDERCITY = pinlist.FirstOrDefault().CDISTRICTNAME;
                                }
                                else
                                {
                                    CurrParent.ShowInformation(Constants.InfoAddressMapToInterInd1 + typedstate + Constants.InfoAddressMapToInterInd2);
                                    this.Data.CFOURTHHOLDERPIN = Constants.EMPTYSTR;
                                }
                            }
                            break;
                        
                        case Constants.TxtGrid05Pincode:
                            {
                                if (searchMode == "TakeData")
                                {
                                    this.Data.CFIFTHHOLDERPIN = pinlist.FirstOrDefault().CPINCODE;
                                    this.Data.CFIFTHHOLDERSTATE = pinlist.FirstOrDefault().CSTATENAMEINBO;
                                    this.Data.CFIFTHHOLDERCITY = pinlist.FirstOrDefault().CDISTRICTNAME;
                                }
                                else
                                {
                                    CurrParent.ShowInformation(Constants.InfoAddressMapToInterInd1 + typedstate + Constants.InfoAddressMapToInterInd2);
                                    this.Data.CFIFTHHOLDERPIN = Constants.EMPTYSTR;
                                }
                            }
                            break;
                          
                    }
                    return;
                }
            }

            // Load SearchPanel for Pincode
            PinListData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
            if (PinListData == null)
            {
                CurrParent.ShowInformation(Constants.NoPincodesFound);
                return;
            }
            CurrParent.SearchPanel.Initialize(PinListData, HelpIDList.FINISH_222_ID_PINLIST);
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Handles every country list result. It unsubscribes itself, clears the cache and stops on
        /// a service error. With blnFillCountryList false and a country already typed for the
        /// holder, a single-row result replaces the typed name and sets the ISD code; any other
        /// result blanks the country. In every other case the result is cached and shown in the
        /// search panel.
        /// </summary>
        void Helpers_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            proxyHelpers.GetCountryListCompleted -= Helpers_GetCountryListCompleted;
            CountryListData = null;
            if (e.Error != null)
            {
                var myres = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error, null);
                return;
            }

            string filledCountry = string.Empty;
            string mName = mCountryPinOption.Name;
            switch (mName)
            {

                case Constants.TxtGrid03Country:
                    filledCountry = Data.CFOURTHHOLDERCOUNTRY;
                    break;
                case Constants.TxtGrid05Country:
                    filledCountry = Data.CFIFTHHOLDERCOUNTRY;
                    break;
                
            }
            if (blnFillCountryList==false)
            {
                if (!string.IsNullOrWhiteSpace(filledCountry))
                {
                    List<CountrySC> countrylist = null;
                    countrylist = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                    string mSearchMode = string.Empty;
                    // Exactly one row gives "TakeData". A null result gives "Nodata", more than
                    // one row gives "TooMuch", and zero rows leave the mode empty. Every mode
                    // except "TakeData" blanks the holder's country below.
                    if (countrylist == null)
                    {
                        CurrParent.ShowInformation(Constants.ValidateFourthHolderCountry);
                        mSearchMode = "Nodata";
                    }
                    else
                    {
                        if(countrylist.Count() > 1)
                        {
                            CurrParent.ShowInformation(Constants.InfoDupliTenant);
                            mSearchMode = "TooMuch";
                        }
                        if(countrylist.Count()==1)
                        {
                            mSearchMode = "TakeData";
                        }
                    }

                    mName = mCountryPinOption.Name;
                    switch (mName)
                    {

                        case Constants.TxtGrid03Country:{
                            if(mSearchMode== "TakeData")
                            {
                                // The typed country is replaced by the service's spelling of the
                                // single returned row. That spelling is then compared with
                                // Constants.INDIA to set the ISD code and to enable and clear, or
                                // disable, state and city.
                                this.Data.CFOURTHHOLDERCOUNTRY = countrylist.FirstOrDefault().CCOUNTRYNAME;
                                if (this.Data.CFOURTHHOLDERCOUNTRY.Trim().ToUpper() != Constants.INDIA)
                                {
                                    this.Data.CFOURTHHOLDERISDCODE = (countrylist.Where(f => f.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CFOURTHHOLDERCOUNTRY.Trim().ToUpper())).FirstOrDefault().CISDCODE;
                                    this.txtIVState.IsEnabled = true;
                                    this.txtIVCity.IsEnabled = true;
                                    this.Data.CFOURTHHOLDERCITY = "";
                                    this.Data.CFOURTHHOLDERSTATE = "";
                                }
                                else
                                {
                                    this.Data.CFOURTHHOLDERISDCODE = (countrylist.Where(f => f.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CFOURTHHOLDERCOUNTRY.Trim().ToUpper())).FirstOrDefault().CISDCODE;
                                    this.txtIVState.IsEnabled = false;
                                    this.txtIVCity.IsEnabled = false;
                                }
                            }
                            else
                            {
                                this.Data.CFOURTHHOLDERCOUNTRY = Constants.EMPTYSTR;
                            }
                            
                            }
                            break;
                        
                        case Constants.TxtGrid05Country:
                            {
                                if (mSearchMode == "TakeData")
                                {
                                    this.Data.CFIFTHHOLDERCOUNTRY = countrylist.FirstOrDefault().CCOUNTRYNAME;
                                    if (this.Data.CFIFTHHOLDERCOUNTRY.Trim().ToUpper() != Constants.INDIA)
                                    {
                                        this.Data.CFIFTHHOLDERISDCODE = (countrylist.Where(f => f.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CFIFTHHOLDERCOUNTRY.Trim().ToUpper())).FirstOrDefault().CISDCODE;
                                        this.txtVState.IsEnabled = true;
                                        this.txtVCity.IsEnabled = true;
                                        this.Data.CFIFTHHOLDERCITY = "";
                                        this.Data.CFIFTHHOLDERSTATE = "";
                                    }
                                    else
                                    {
                                        this.Data.CFIFTHHOLDERISDCODE = (countrylist.Where(f => f.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CFIFTHHOLDERCOUNTRY.Trim().ToUpper())).FirstOrDefault().CISDCODE;
                                        this.txtVState.IsEnabled = false;
                                        this.txtVCity.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    this.Data.CFIFTHHOLDERCOUNTRY = Constants.EMPTYSTR;
                                }

                            }
                            break;
                    }
                    return;
                }
            }

            // Load SearchPanel for Tenant Country
            CountryListData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
            if (CountryListData == null)
            {
                CurrParent.ShowInformation(Constants.NoCountriesFound);
                return;
            }
            CurrParent.SearchPanel.Initialize(CountryListData, HelpIDList.FINISH_222_ID_COUNTRYLIST);
            CurrParent.SearchPanel.ShowSearchPanel();
        }
        #endregion

        /// <summary>
        /// Detaches the PAN, title, "same as first holder" and service completion handlers, empties
        /// the item sources of the title and verification-code combos, and finally clears Data.
        /// Data is set to null last, after the handlers that read it have been removed.
        /// </summary>
        internal void Clear()
        {
            txtIVFirstName.EditValueChanged -= txtIVFirstName_EditValueChanged;
            txtVFirstName.EditValueChanged -= txtVFirstName_EditValueChanged;
            txtVSameAsFirstHolder.IsEnabledChanged -= txtVSameAsFirstHolder_IsEnabledChanged;
            txtIVSameAsFirstHolder.IsEnabledChanged -= txtIVSameAsFirstHolder_IsEnabledChanged;

            txtIVPan.Validate -= txtIVPan_Validate;
            txtIVPan.PanVerifing -= txtIVPan_PanVerifing;           
            txtVPan.Validate -= txtVPan_Validate;
            txtVPan.PanVerifing -= txtVPan_PanVerifing;

            txtIVSameAsFirstHolder.Checked -= txtIVSameAsFirstHolder_Checked;
            txtIVSameAsFirstHolder.Unchecked -= txtIVSameAsFirstHolder_Unchecked;

            txtVSameAsFirstHolder.Checked -= txtVSameAsFirstHolder_Checked;
            txtVSameAsFirstHolder.Unchecked -= txtVSameAsFirstHolder_Unchecked;

            cboIVTitle.SelectedIndexChanged -= cboIVTitle_SelectedIndexChanged;
            cboVTitle.SelectedIndexChanged -= cboVTitle_SelectedIndexChanged;

            proxyHelpers.GetCountryListCompleted -= Helpers_GetCountryListCompleted;
            proxyHelpers.GetPinCodelistCompleted -= Helpers_GetPinCodelistCompleted;

            cboIVTitle.ItemsSource = null;
            cboVTitle.ItemsSource = null;
            cbIVPANVerificationCode.ItemsSource = null;
            cbVPANVerificationCode.ItemsSource = null;


            Data = null;

        }

        #endregion
    }
}
