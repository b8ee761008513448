/*
 * Manages the sixth- and seventh-holder section of a client record. It enables or disables each
 * holder's editors from the form state, the client status and the holder titles. It validates PAN,
 * PAN verification code, UID, country and pin code entries, and fills address fields from the
 * primary holder or from lookup results. Country and pin lookups use cached lists when present;
 * otherwise they call the helpers service asynchronously, having recorded the triggering editor in
 * mCountryPinOption and possibly set mCountry or mPin, and the completed handlers read these to
 * either fill one holder's fields or open the parent's shared search panel. CurrParent must be
 * assigned before any lookup or validation runs, because nearly every path reads the parent's
 * data, form state or back-office control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.HelpersRef;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters.Client;
using BelmeRa.DataControls;
using System.Text.RegularExpressions;

namespace BelmeRa.Masters.Client
{
    public partial class SixthSeventhHolder : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because the named editors used in the subscriptions
        /// below are only created by it.
        /// </summary>
        public SixthSeventhHolder()
        {
            InitializeComponent();
            // Re-running the address check whenever a "same as first holder" checkbox becomes
            // enabled keeps it from being usable while the primary holder has no address.
            txtVISameAsFirstHolder.IsEnabledChanged += new System.Windows.DependencyPropertyChangedEventHandler(txtVISameAsFirstHolder_IsEnabledChanged);
            txtVIISameAsFirstHolder.IsEnabledChanged += new System.Windows.DependencyPropertyChangedEventHandler(txtVIISameAsFirstHolder_IsEnabledChanged);
            Helpers = ServiceFactory.GetHelpersSrvClient();
            // These two completion subscriptions exist from construction; each lookup request adds
            // one more, and each completed handler removes one when it runs.
            Helpers.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
            Helpers.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
            // The verification-code validators copy the selected code into the parent's
            // back-office control as PanVerifyCode2 or PanVerifyCode3.
            cbVIPANVerificationCode.Validate += new ValidateEventHandler(cbVIPANVerificationCode_Validate);
            cbVIIPANVerificationCode.Validate += new ValidateEventHandler(cbVIIPANVerificationCode_Validate);
        }

        /// <summary>
        /// Snapshots taken when a "same as first holder" box is checked, so unchecking can restore
        /// that holder's previous address; null means there is nothing to restore.
        /// </summary>
        SixthSeventhHolderSC pSixthHolderClone;
        SixthSeventhHolderSC pSeventHolderClone;
        /// <summary>
        /// Service client shared by the country and pin lookups; the completed handlers are
        /// attached to and detached from this one instance.
        /// </summary>
        HelpersSrvClient Helpers;
        /// <summary>
        /// When true, a country lookup result is cached and shown in the search panel instead of
        /// being resolved into one holder's country.
        /// </summary>
        bool mCountry;
        /// <summary>
        /// When true, a pin lookup result is cached and shown in the search panel instead of being
        /// resolved into one holder's pin, state and city.
        /// </summary>
        bool mPin;
        bool mSeventhHolderPin;
        /// <summary>
        /// The editor that started the latest country or pin lookup; its Name ("txtVIThirdCountry",
        /// "txtVIIIThirdCountry", "txtVIIIPincode" or "txtVIIIIPincode") decides which holder's
        /// fields a result is written to.
        /// </summary>
        public Control mCountryPinOption;
        /// <summary>
        /// Set by the PAN validators when the typed PAN equals the primary holder's PAN in an
        /// accepted case; while true, the duplicate-PAN errors are not raised.
        /// </summary>
        bool mHolderPin;
        /// <summary>
        /// Get or Set Panel Object
        /// </summary>
        public SixthSeventhHolderSC Data
        {
            // Reads DataContext through an "as" cast, so any DataContext of another type yields
            // null, and the handlers that check Data for null then skip their work.
            get
            {
                return this.DataContext as SixthSeventhHolderSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        ClientBase mParent;
        /// <summary>
        /// The owning client screen, which supplies form state, primary-holder data, the search
        /// panel and the back-office control.
        /// </summary>
        public ClientBase CurrParent
        {
            get
            {
                return mParent;
            }
            set
            {
                // Assigning the parent also wires the parent's search panel to
                // SearchPanel_RowSearchedClicked, so the parent's SearchPanel must already exist;
                // each assignment adds a further subscription.
                mParent = value;
                //Register SearchPanel event
                CurrParent.SearchPanel.RowSearchedClicked += new AppControls.MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            }
        }

        /// <summary>
        /// Cached country list; null means it must be fetched. The completed handler resets it to
        /// null before deciding whether to refill it.
        /// </summary>
        List<CountrySC> mCountryListData;
        public List<CountrySC> CountryListData
        {
            get { return mCountryListData; }
            set { mCountryListData = value; }
        }

        /// <summary>
        /// Cached pin list with the same null-means-fetch rule; after a single-pin lookup it stays
        /// null, so the next search or validation fetches again.
        /// </summary>
        List<PinCodeSC> mPinListData;
        public List<PinCodeSC> PinListData
        {
            get { return mPinListData; }
            set { mPinListData = value; }
        }

        /// <summary>
        /// Disables and unchecks the seventh holder's "same as first holder" box when all three
        /// primary-holder address lines are blank; a single non-blank line leaves it as it is.
        /// </summary>
        public void ValidateTSameAsFirstHolder()
        {
            // Detaching first stops the changes below from re-entering: disabling would raise
            // IsEnabledChanged, and unchecking would run the Unchecked handler that restores the
            // snapshot.
            txtVIISameAsFirstHolder.IsEnabledChanged -= new System.Windows.DependencyPropertyChangedEventHandler(txtVIISameAsFirstHolder_IsEnabledChanged);
            txtVIISameAsFirstHolder.Unchecked -= new System.Windows.RoutedEventHandler(txtVIISameAsFirstHolder_Unchecked);
            txtVIISameAsFirstHolder.Checked -= new System.Windows.RoutedEventHandler(txtVIISameAsFirstHolder_Checked);
            if (CurrParent.PrimaryDetail != null)
            {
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
                                    txtVIISameAsFirstHolder.IsChecked = false;
                                    txtVIISameAsFirstHolder.IsEnabled = false;
                                }
                            }
                        }
                    }
                }
            }
            // Handlers are reattached in every case, including when PrimaryDetail or its Data is
            // null and nothing was changed.
            txtVIISameAsFirstHolder.Unchecked += new System.Windows.RoutedEventHandler(txtVIISameAsFirstHolder_Unchecked);
            txtVIISameAsFirstHolder.Checked += new System.Windows.RoutedEventHandler(txtVIISameAsFirstHolder_Checked);
            txtVIISameAsFirstHolder.IsEnabledChanged += new System.Windows.DependencyPropertyChangedEventHandler(txtVIISameAsFirstHolder_IsEnabledChanged);
        }
        /// <summary>
        /// Same check as ValidateTSameAsFirstHolder, applied to the sixth holder's checkbox and its
        /// handlers.
        /// </summary>
        public void ValidateSSameAsFirstHolder()
        {
            txtVISameAsFirstHolder.IsEnabledChanged -= new System.Windows.DependencyPropertyChangedEventHandler(txtVISameAsFirstHolder_IsEnabledChanged);
            txtVISameAsFirstHolder.Unchecked -= new System.Windows.RoutedEventHandler(txtVISameAsFirstHolder_Unchecked);
            txtVISameAsFirstHolder.Checked -= new System.Windows.RoutedEventHandler(txtVISameAsFirstHolder_Checked);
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
                                txtVISameAsFirstHolder.IsChecked = false;
                                txtVISameAsFirstHolder.IsEnabled = false;
                            }
                        }
                    }
                }
            }
            txtVISameAsFirstHolder.Unchecked += new System.Windows.RoutedEventHandler(txtVISameAsFirstHolder_Unchecked);
            txtVISameAsFirstHolder.Checked += new System.Windows.RoutedEventHandler(txtVISameAsFirstHolder_Checked);
            txtVISameAsFirstHolder.IsEnabledChanged += new System.Windows.DependencyPropertyChangedEventHandler(txtVISameAsFirstHolder_IsEnabledChanged);
        }

        /// <summary>
        /// Computes one flag for the sixth holder's editors and applies it to all of them,
        /// including both option combos and the verification-code combo.
        /// </summary>
        public void SetSixthHolderEnableDisable()
        {
            bool lEnabled = false;
            if (CurrParent == null || CurrParent.CurrCRUDControl.CurrFormState != AppControls.FormStates.View)
            {
                if (this.Data != null)
                {
                    // All of these must hold for editing: form state New or Edit, client status
                    // equal to the display value of Demat2FAModification, and a non-blank
                    // sixth-holder title; in View the flag stays false.
                    if (CurrParent.CurrCRUDControl.CurrFormState == AppControls.FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == AppControls.FormStates.UpdatingPrevious)
                    {
                        if (CurrParent.Data.CCLIENTSTATUS == CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.ClientStatus.Demat2FAModification))
                        {
                            if (!string.IsNullOrWhiteSpace(this.Data.CSIXTHHOLDERTITLE))
                            {
                                lEnabled = true;
                            }
                        }
                    }
                }
                // Required marks are only changed outside View, so a View refresh disables the
                // editors but leaves their required state as it was.
                AppControls.MyControlManager.SetIsRequired(txtVIFirstName, lEnabled);
                AppControls.MyControlManager.SetIsRequired(txtVIThirdLastName, lEnabled);
                AppControls.MyControlManager.SetIsRequired(pnlVIPan, lEnabled);
            }
            // Applied in every form state, so View always ends with these editors disabled.
            txtVIThirdHolderName.IsEnabled = lEnabled;
            dtVIBirthDate.IsEnabled = lEnabled;
            txtVIFirstName.IsEnabled = lEnabled;
            txtVIThirdMidName.IsEnabled = lEnabled;
            txtVIThirdLastName.IsEnabled = lEnabled;
            txtVIThirdFatherName.IsEnabled = lEnabled;
            txtVIPanDistrict.IsEnabled = lEnabled;
            pnlVIPan.IsEnabled = lEnabled;
            txtVIThirdAddress1.IsEnabled = lEnabled;
            txtVIThirdAddress2.IsEnabled = lEnabled;
            txtVIThirdAddress3.IsEnabled = lEnabled;
            txtVIIIPincode.IsEnabled = lEnabled;
            txtVIThirdCountry.IsEnabled = lEnabled;
            txtVIThirdState.IsEnabled = lEnabled;
            txtVIThirdCity.IsEnabled = lEnabled;
            txtVIThirdHolderUID.IsEnabled = lEnabled;
            txtVISameAsFirstHolder.IsEnabled = lEnabled;
            txtVIThirdHolderMobile.IsEnabled = lEnabled;
            txtVIISDCode.IsEnabled = lEnabled;
            txtVIThirdHolderEmail.IsEnabled = lEnabled;
            cbVIPANVerificationCode.IsEnabled = lEnabled;
            cboVIOption.IsEnabled = lEnabled;
            cboVIIOption.IsEnabled = lEnabled;
        }
        /// <summary>
        /// Like SetSixthHolderEnableDisable for the seventh holder, but only the Edit state
        /// (UpdatingPrevious) can enable it; New leaves it disabled.
        /// </summary>
        public void SetSeventhHolderEnableDisable()
        {
            bool lEnabled = false;
            if (CurrParent != null && CurrParent.CurrCRUDControl.CurrFormState == AppControls.FormStates.View)
            {
                lEnabled = false;
            }
            else if (this.Data != null)
            {
                // In View the flag stays false; in Edit with the modification status it becomes
                // true only when a seventh-holder title is present.
                if (CurrParent.CurrCRUDControl.CurrFormState == AppControls.FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data.CCLIENTSTATUS == CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.ClientStatus.Demat2FAModification))
                    {
                        if (!string.IsNullOrWhiteSpace(this.Data.CSEVENTHHOLDERTITLE))
                        {
                            lEnabled = true;
                            AppControls.MyControlManager.SetIsRequired(txtVIFirstName, lEnabled);
                            AppControls.MyControlManager.SetIsRequired(txtVIThirdLastName, lEnabled);
                            AppControls.MyControlManager.SetIsRequired(pnlVIPan, lEnabled);
                        }
                    }
                }
            }

            // The seventh title combo is enabled once a sixth-holder title exists, so a seventh
            // holder can only be started after a sixth one; this step does not disable the combo.
            if (this.Data != null)
            {
                if (CurrParent.CurrCRUDControl.CurrFormState == AppControls.FormStates.UpdatingPrevious)
                {
                    if (CurrParent.Data.CCLIENTSTATUS == CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.ClientStatus.Demat2FAModification))
                    {
                        if (!string.IsNullOrWhiteSpace(this.Data.CSIXTHHOLDERTITLE))
                        {
                            cboVIITitle.IsEnabled = true;
                        }
                    }
                }
            }
            // The flag is applied to every seventh-holder editor, and the required marks set at
            // the end follow it, so any state other than enabled also clears them.
            txtVIIThirdHolderName.IsEnabled = lEnabled;
            dtVIIBirthDate.IsEnabled = lEnabled;
            txtVIIFirstName.IsEnabled = lEnabled;
            txtVIIThirdMidName.IsEnabled = lEnabled;
            txtVIIThirdLastName.IsEnabled = lEnabled;
            txtVIIThirdFatherName.IsEnabled = lEnabled;
            txtVIIPanDistrict.IsEnabled = lEnabled;
            pnlVIIPan.IsEnabled = lEnabled;
            txtVIIThirdAddress1.IsEnabled = lEnabled;
            txtVIIThirdAddress2.IsEnabled = lEnabled;
            txtVIIThirdAddress3.IsEnabled = lEnabled;
            txtVIIIIPincode.IsEnabled = lEnabled;
            txtVIIIThirdCountry.IsEnabled = lEnabled;
            txtVIIISDCode.IsEnabled = lEnabled;
            txtVIIThirdState.IsEnabled = lEnabled;
            txtVIIThirdCity.IsEnabled = lEnabled;
            txtVIIThirdHolderUID.IsEnabled = lEnabled;
            txtVIISameAsFirstHolder.IsEnabled = lEnabled;
            txtVIIThirdHolderMobile.IsEnabled = lEnabled;
            txtVIIThirdHolderEmail.IsEnabled = lEnabled;
            cbVIIPANVerificationCode.IsEnabled = lEnabled;
            //Set Required Fields
            AppControls.MyControlManager.SetIsRequired(txtVIIFirstName, lEnabled);
            AppControls.MyControlManager.SetIsRequired(txtVIIThirdLastName, lEnabled);
            AppControls.MyControlManager.SetIsRequired(pnlVIIPan, lEnabled);
        }
        /// <summary>
        /// Shows the cached country list in the parent's search panel, or, when no list is cached,
        /// sets mCountry and requests the list for the client's firm number so the completed
        /// handler opens the panel.
        /// </summary>
        void SetCountryListData()
        {
            if (CountryListData == null)
            {
                mCountry = true;
                // Each request adds one subscription; Helpers_GetCountryListCompleted removes one
                // when it runs.
                Helpers.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
                Helpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(CountryListData, "Country");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        /// <summary>
        /// Pin counterpart of SetCountryListData: shows the cached pin list, or sets mPin and
        /// requests the list with a string.Empty filter so the completed handler opens the panel.
        /// </summary>
        void SetHolderPinListData()
        {
            if (PinListData == null)
            {
                mPin = true;
                Helpers.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                Helpers.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                CurrParent.SearchPanel.Initialize(PinListData, "PinCode");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        /// <summary>
        /// Detaches event handlers, releases the combo item sources and clears Data, so any handler
        /// that fires afterwards finds Data null.
        /// </summary>
        internal void UnRegisterEvents()
        {
            txtVIFirstName.EditValueChanged -= new EditValueChangedEventHandler(txtVIFirstName_EditValueChanged);
            txtVIIFirstName.EditValueChanged -= new EditValueChangedEventHandler(txtVIIFirstName_EditValueChanged);
            txtVIISameAsFirstHolder.IsEnabledChanged -= new System.Windows.DependencyPropertyChangedEventHandler(txtVIISameAsFirstHolder_IsEnabledChanged);
            txtVISameAsFirstHolder.IsEnabledChanged -= new System.Windows.DependencyPropertyChangedEventHandler(txtVISameAsFirstHolder_IsEnabledChanged);
            pnlVIPan.Validate -= new ValidateEventHandler(txtVIPan_Validate);
            pnlVIPan.PanVerifing -= new EventHandler(txtVIPan_PanVerifing);
            pnlVIIPan.Validate -= new ValidateEventHandler(txtVIIPan_Validate);
            pnlVIIPan.PanVerifing -= new EventHandler(txtVIIPan_PanVerifing);
            txtVISameAsFirstHolder.Checked -= new System.Windows.RoutedEventHandler(txtVISameAsFirstHolder_Checked);
            txtVISameAsFirstHolder.Unchecked -= new System.Windows.RoutedEventHandler(txtVISameAsFirstHolder_Unchecked);
            txtVIISameAsFirstHolder.Checked -= new System.Windows.RoutedEventHandler(txtVIISameAsFirstHolder_Checked);
            txtVIISameAsFirstHolder.Unchecked -= new System.Windows.RoutedEventHandler(txtVIISameAsFirstHolder_Unchecked);
            cboVITitle.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(cboVITitle_SelectedIndexChanged);
            cboVIITitle.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(cboVIITitle_SelectedIndexChanged);
            // Removing with a new delegate instance works because delegates compare equal by
            // target and method; one subscription is removed per call.
            Helpers.GetCountryListCompleted -= new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
            Helpers.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
            cboVITitle.ItemsSource = null;
            cboVIITitle.ItemsSource = null;
            cbVIPANVerificationCode.ItemsSource = null;
            cbVIIPANVerificationCode.ItemsSource = null;
            Data = null;
        }

        /// <summary>
        /// Copies the seventh holder's selected verification code into PanVerifyCode3, but only in
        /// New or Edit, for value-changing or lost-focus updates, and when the back-office control
        /// exists.
        /// </summary>
        void cbVIIPANVerificationCode_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // Values longer than three characters after trimming are ignored here, e.g. "1234"
                // returns at once while "12" goes on.
                if (Convert.ToString(e.Value).Trim().Length > 3)
                {
                    return;
                }
            }
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // Convert.ToInt32 throws when the value is text that is not an integer, so the
                // value must be numeric to reach the checks below.
                int lValue = Convert.ToInt32(e.Value);
                if (CurrParent.itemOperations != null)
                {
                    // Text-input updates are skipped, so only committed values are copied across.
                    if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.LostFocus)
                    {
                        if (CurrParent.itemOperations.CurrFormState == AppControls.FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == AppControls.FormStates.UpdatingPrevious)
                        {
                            if (CurrParent.ucBackOfficeII != null)
                            {
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                {
                                    CurrParent.ucBackOfficeII.PanVerifyCode3 = lValue;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sixth-holder counterpart of cbVIIPANVerificationCode_Validate, storing into
        /// PanVerifyCode2 with the same three-character and form-state rules.
        /// </summary>
        void cbVIPANVerificationCode_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (Convert.ToString(e.Value).Trim().Length > 3)
                {
                    return;
                }
            }
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                int lValue = Convert.ToInt32(e.Value);
                if (CurrParent.itemOperations != null)
                {
                    if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.LostFocus)
                    {
                        if (CurrParent.itemOperations.CurrFormState == AppControls.FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == AppControls.FormStates.UpdatingPrevious)
                        {
                            if (CurrParent.ucBackOfficeII != null)
                            {
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                {
                                    CurrParent.ucBackOfficeII.PanVerifyCode2 = lValue;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only the change to enabled runs the address check; becoming disabled needs no check.
        /// </summary>
        void txtVIISameAsFirstHolder_IsEnabledChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                ValidateTSameAsFirstHolder();
            }
        }
        void txtVISameAsFirstHolder_IsEnabledChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                ValidateSSameAsFirstHolder();
            }
        }
        /// <summary>
        /// SetData5 runs before the PAN check helper, so the check works on the data the parent has
        /// just set.
        /// </summary>
        void btnVIPan_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            CurrParent.SetData5();
            AppControls.MyValidationHelper.IsValidPanCard();
        }
        void btnVIIPan_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            CurrParent.SetData5();
            AppControls.MyValidationHelper.IsValidPanCard();
        }
        /// <summary>
        /// Raised by the sixth-holder PAN panel when verification happens; the flag set here is
        /// what txtVIPan_Validate later requires in New or Edit.
        /// </summary>
        void txtVIPan_PanVerifing(object sender, EventArgs e)
        {
            CurrParent.ucBackOfficeII.Pan2Verified = true;
        }
        void txtVIIPan_PanVerifing(object sender, EventArgs e)
        {
            CurrParent.ucBackOfficeII.Pan3Verified = true;
        }
        /// <summary>
        /// Validates the seventh-holder PAN panel. Blank or disabled input passes. In New or Edit a
        /// non-blank value must be verified (Pan3Verified), and a verified value in PAN format
        /// passes at once. Any other value goes on to the duplicate checks against the stored and
        /// primary PANs, and finally to the parent's CheckPanType.
        /// </summary>
        void txtVIIPan_Validate(object sender, ValidationEventArgs e)
        {
            //To Check Blank Value
            string lCurrValue = Convert.ToString(e.Value);
            // Five letters, four digits, one letter: "ABCDE1234F" matches; "ABCDE1234" (9
            // characters) and "ABCD12345F" do not.
            Regex lRegex = new Regex("^([a-zA-Z]){5}([0-9]){4}([a-zA-Z]){1}?$");
            // Only null or empty counts as blank here, so whitespace-only text goes on to the
            // later checks.
            if (string.IsNullOrEmpty(lCurrValue) || !pnlVIIPan.IsEnabled)
            {
                e.IsValid = true;
                return;
            }

            //To Check Covert PAN Verification
            if (!string.IsNullOrWhiteSpace(lCurrValue))
            {
                // A value-changing update marks the PAN verified and valid; this is the path taken
                // when the value is set rather than typed.
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    e.IsValid = true;
                    CurrParent.ucBackOfficeII.Pan3Verified = true;
                }
            }
            if (CurrParent.itemOperations != null)
            {
                // Typing into the editor in New or Edit clears verification, so an edited PAN has
                // to be verified again before it passes.
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (CurrParent.itemOperations.CurrFormState == AppControls.FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == AppControls.FormStates.UpdatingPrevious)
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
            // In New or Edit, an unverified non-blank PAN gets the "process the details" error;
            // the duplicate checks below can still replace that message.
            bool lNotVerified = false;
            if (CurrParent.itemOperations != null)
            {
                if (CurrParent.itemOperations.CurrFormState == AppControls.FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == AppControls.FormStates.UpdatingPrevious)
                {
                    if (CurrParent.ucBackOfficeII != null)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            if (!CurrParent.ucBackOfficeII.Pan3Verified)
                            {
                                e.IsValid = false;
                                e.ErrorContent = CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.CCliendPanDetailsValidation.PROCESS_THE_DETAILS);
                                lNotVerified = true;
                            }
                        }
                    }
                }
            }
            //To 10 Digit Pan Number
            if (!lNotVerified && lRegex.IsMatch(lCurrValue))
            {
                return;
            }

            // Reached when the PAN is unverified or not in PAN format. mHolderPin becomes true
            // only when the value equals both the primary holder's PAN and the stored PAN of
            // mdlCLFGLHLJHOINT2; it is not reset in this method.
            if (CurrParent.mdlCLFGLHLJHOINT2.Data != null)
            {
                if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == lCurrValue)
                {
                    if (CurrParent.mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERITPANNUMBER == lCurrValue)
                    {
                        mHolderPin = true;
                    }
                }
            }

            // The stored-PAN match is tested before the primary-holder match, so when both apply
            // only the first message is shown.
            if (Data.CSIXTHHOLDERITPANNUMBER == lCurrValue && !mHolderPin)
            {
                e.IsValid = false;
                e.ErrorContent = CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.IT_PAN_NUMBER_AND_CLIENT_IT_PAN_NUMBER_CANT_BE_SAME);
                e.Handled = true;
            }
            else if ((CurrParent.PrimaryDetail.Data.CITPANNUMBER == lCurrValue) && !mHolderPin)
            {
                e.IsValid = false;
                e.ErrorContent = CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.FIRST_HOLDER_IT_PAN_NUBER_AND_CLIENT_IT_PAN_NUBER_CANT_BE_SAME);
                e.Handled = true;
            }
            // Runs for every value that did not return early, with 1 as the second argument.
            CurrParent.PrimaryDetail.CheckPanType(lCurrValue, 1);
        }
        /// <summary>
        /// Validates the sixth-holder PAN panel with the same order as txtVIIPan_Validate: blank or
        /// disabled passes, then mHolderPin is worked out, then verification (Pan2Verified) is
        /// required in New or Edit, then format and duplicate checks, then CheckPanType.
        /// </summary>
        void txtVIPan_Validate(object sender, ValidationEventArgs e)
        {
            //To Check Blank Value
            string lCurrValue = Convert.ToString(e.Value);
            Regex lRegex = new Regex("^([a-zA-Z]){5}([0-9]){4}([a-zA-Z]){1}?$");
            // Unlike the seventh-holder validator, whitespace-only input also counts as blank here
            // and passes.
            if (string.IsNullOrWhiteSpace(lCurrValue) || !pnlVIPan.IsEnabled)
            {
                e.IsValid = true;
                return;
            }

            // mHolderPin is only recomputed when the value equals the primary PAN. Example: if the
            // stored seventh-holder PAN of mdlCLFGLHLJHOINT2 is blank it becomes true; if it is
            // non-blank, it is true only when Data's seventh-holder PAN also equals the value.
            if (CurrParent.mdlCLFGLHLJHOINT2.Data != null)
            {
                if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == lCurrValue)
                {
                    if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERITPANNUMBER))
                    {
                        if (Data.CSEVENTHHOLDERITPANNUMBER == lCurrValue)
                        {
                            mHolderPin = true;
                        }
                        else
                        {
                            mHolderPin = false;
                        }
                    }
                    else
                    {
                        mHolderPin = true;
                    }
                }
            }

            // No text-input reset happens in this validator; Pan2Verified only changes through the
            // PanVerifing event and the title handler.
            bool lNotVerified = false;
            if (CurrParent.itemOperations != null)
            {
                if (CurrParent.itemOperations.CurrFormState == AppControls.FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == AppControls.FormStates.UpdatingPrevious)
                {
                    if (CurrParent.ucBackOfficeII != null)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            if (!CurrParent.ucBackOfficeII.Pan2Verified)
                            {
                                e.IsValid = false;
                                e.ErrorContent = CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.CCliendPanDetailsValidation.PROCESS_THE_DETAILS);
                                lNotVerified = true;
                            }
                        }
                    }
                }
            }
            // When the PAN is unverified, the format and duplicate checks are skipped, so only the
            // verification message is shown.
            if (!lNotVerified)
            {
                //To 10 Digit Pan Number
                if (lRegex.IsMatch((lCurrValue)))
                {
                    return;
                }

                // A value in PAN format has already returned above, so these duplicate checks only
                // run for values not in PAN format.
                if (Data.CSEVENTHHOLDERITPANNUMBER == lCurrValue && !mHolderPin)
                {
                    e.IsValid = false;
                    e.ErrorContent = CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.FIRST_HOLDER_IT_PAN_NUBER_AND_CLIENT_IT_PAN_NUBER_CANT_BE_SAME_C);
                    e.Handled = true;
                }
                else if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == lCurrValue && !mHolderPin)
                {
                    e.IsValid = false;
                    e.ErrorContent = CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.FIRST_HOLDER_IT_PAN_NUBER_AND_CLIENT_IT_PAN_NUBER_CANT_BE_SAME);
                    e.Handled = true;
                }
            }
            // Runs whenever the blank check did not return early and the format check did not
            // match, including after an unverified error.
            CurrParent.PrimaryDetail.CheckPanType(lCurrValue, 1);
        }
        /// <summary>
        /// Copies the primary holder's address, city, state, country, pin and ISD code into the
        /// sixth holder after taking a snapshot; mobile is not copied.
        /// </summary>
        void txtVISameAsFirstHolder_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // The snapshot is taken before any field is overwritten, so it keeps the values the
            // user had; checking again replaces it with the current values.
            pSixthHolderClone = Data.CreateCopy();
            Data.CSIXTHHOLDERADD1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
            Data.CSIXTHHOLDERADD2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
            Data.CSIXTHHOLDERADD3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
            Data.CSIXTHHOLDERCOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
            Data.CSIXTHHOLDERCITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
            Data.CSIXTHHOLDERSTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
            Data.CSIXTHHOLDERPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
            Data.CSIXTHHOLDERISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
        }

        /// <summary>
        /// Restores the snapshot fields when one exists; with no snapshot, for example after an
        /// uncheck that already restored, the current values stay.
        /// </summary>
        void txtVISameAsFirstHolder_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (pSixthHolderClone != null)
            {
                Data.CSIXTHHOLDERADD1 = pSixthHolderClone.CSIXTHHOLDERADD1;
                Data.CSIXTHHOLDERADD2 = pSixthHolderClone.CSIXTHHOLDERADD2;
                Data.CSIXTHHOLDERADD3 = pSixthHolderClone.CSIXTHHOLDERADD3;
                Data.CSIXTHHOLDERCOUNTRY = pSixthHolderClone.CSIXTHHOLDERCOUNTRY;
                Data.CSIXTHHOLDERCITY = pSixthHolderClone.CSIXTHHOLDERCITY;
                Data.CSIXTHHOLDERSTATE = pSixthHolderClone.CSIXTHHOLDERSTATE;
                Data.CSIXTHHOLDERPIN = pSixthHolderClone.CSIXTHHOLDERPIN;
                Data.CSIXTHHOLDERISDCODE = pSixthHolderClone.CSIXTHHOLDERISDCODE;
                // Mobile is restored although checking did not change it, so any mobile edit made
                // while the box was checked is reverted.
                Data.CSIXTHHOLDERMOBILE = pSixthHolderClone.CSIXTHHOLDERMOBILE;
                // Clearing the snapshot makes a repeated Unchecked event a no-op.
                pSixthHolderClone = null;
            }
        }

        /// <summary>
        /// Seventh-holder counterpart of txtVISameAsFirstHolder_Checked, with its own snapshot in
        /// pSeventHolderClone.
        /// </summary>
        void txtVIISameAsFirstHolder_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            pSeventHolderClone = Data.CreateCopy();
            Data.CSEVENTHHOLDERADD1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
            Data.CSEVENTHHOLDERADD2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
            Data.CSEVENTHHOLDERADD3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
            Data.CSEVENTHHOLDERCOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
            Data.CSEVENTHHOLDERCITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
            Data.CSEVENTHHOLDERSTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
            Data.CSEVENTHHOLDERPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
            Data.CSEVENTHHOLDERISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
        }

        /// <summary>
        /// Seventh-holder counterpart of the sixth-holder restore, including mobile, and clears
        /// pSeventHolderClone.
        /// </summary>
        void txtVIISameAsFirstHolder_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (pSeventHolderClone != null)
            {
                Data.CSEVENTHHOLDERADD1 = pSeventHolderClone.CSEVENTHHOLDERADD1;
                Data.CSEVENTHHOLDERADD2 = pSeventHolderClone.CSEVENTHHOLDERADD2;
                Data.CSEVENTHHOLDERADD3 = pSeventHolderClone.CSEVENTHHOLDERADD3;
                Data.CSEVENTHHOLDERCOUNTRY = pSeventHolderClone.CSEVENTHHOLDERCOUNTRY;
                Data.CSEVENTHHOLDERCITY = pSeventHolderClone.CSEVENTHHOLDERCITY;
                Data.CSEVENTHHOLDERSTATE = pSeventHolderClone.CSEVENTHHOLDERSTATE;
                Data.CSEVENTHHOLDERPIN = pSeventHolderClone.CSEVENTHHOLDERPIN;
                Data.CSEVENTHHOLDERISDCODE = pSeventHolderClone.CSEVENTHHOLDERISDCODE;
                Data.CSEVENTHHOLDERMOBILE = pSeventHolderClone.CSEVENTHHOLDERMOBILE;
                pSeventHolderClone = null;
            }
        }

        /// <summary>
        /// Reacts to the sixth-holder title in New or Edit. A non-blank title enables the
        /// sixth-holder editors and the seventh title combo. A blank title clears the seventh
        /// holder first (when it has a title), then clears the sixth holder's data and
        /// verification, and disables everything that depends on it.
        /// </summary>
        void cboVITitle_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            bool lEnabled = false;
            if (CurrParent != null)
            {
                if (CurrParent.itemOperations.CurrFormState == AppControls.FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == AppControls.FormStates.UpdatingPrevious)
                {
                    // A title chosen from the list enables the sixth holder; the enable pass at
                    // the end of the block then uses true.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(cboVITitle.EditValue)))
                    {
                        lEnabled = true;
                        cboVIITitle.IsEnabled = true;
                    }
                    else if (this.Data != null)
                    {
                        // A seventh holder cannot exist without a sixth, so removing the sixth
                        // title also removes any seventh holder: its title combo is reset to index
                        // 0 and its data cleared.
                        if (!string.IsNullOrWhiteSpace(this.Data.CSEVENTHHOLDERTITLE))
                        {
                            cboVIITitle.SelectedIndex = 0;
                            // Unchecking before the fields are nulled lets the Unchecked handler
                            // restore its snapshot first; the nulls below then overwrite the
                            // restored values.
                            txtVIISameAsFirstHolder.IsChecked = false;
                            //Set Seventh Holder Data
                            this.Data.CSEVENTHHOLDERSUFFIX = null;
                            this.Data.CSEVENTHHOLDERFIRSTNAME = null;
                            this.Data.CSEVENTHHOLDERMIDDLENAME = null;
                            this.Data.CSEVENTHHOLDERLASTNAME = null;
                            this.Data.CSEVENTHHOLDERFATHERHUSBANDNAME = null;
                            this.Data.CSEVENTHHOLDERITWARDDISTRICT = null;
                            bool lPanResult = pnlVIIPan.DoValidate();
                            this.Data.CSEVENTHHOLDERADD1 = null;
                            this.Data.CSEVENTHHOLDERADD2 = null;
                            this.Data.CSEVENTHHOLDERADD3 = null;
                            this.Data.CSEVENTHHOLDERCITY = null;
                            this.Data.CSEVENTHHOLDERCOUNTRY = null;
                            this.Data.CSEVENTHHOLDERPIN = null;
                            this.Data.CSEVENTHHOLDERSTATE = null;
                            this.Data.CSEVENTHHOLDERITPANNUMBER = null;
                            this.Data.CSEVENTHHOLDERUID = null;
                            // lEnabled is false on this path, so every seventh-holder editor is
                            // disabled and its required marks are removed.
                            txtVIIThirdHolderName.IsEnabled = lEnabled;
                            dtVIIBirthDate.IsEnabled = lEnabled;
                            txtVIIFirstName.IsEnabled = lEnabled;
                            txtVIIThirdMidName.IsEnabled = lEnabled;
                            txtVIIThirdLastName.IsEnabled = lEnabled;
                            txtVIIThirdFatherName.IsEnabled = lEnabled;
                            txtVIIPanDistrict.IsEnabled = lEnabled;
                            pnlVIIPan.IsEnabled = lEnabled;
                            txtVIIThirdAddress1.IsEnabled = lEnabled;
                            txtVIIThirdAddress2.IsEnabled = lEnabled;
                            txtVIIThirdAddress3.IsEnabled = lEnabled;
                            txtVIIIIPincode.IsEnabled = lEnabled;
                            txtVIIIThirdCountry.IsEnabled = lEnabled;
                            txtVIIISDCode.IsEnabled = lEnabled;
                            txtVIIThirdState.IsEnabled = lEnabled;
                            txtVIIThirdCity.IsEnabled = lEnabled;
                            txtVIIThirdHolderUID.IsEnabled = lEnabled;
                            txtVIISameAsFirstHolder.IsEnabled = lEnabled;
                            txtVIIThirdHolderMobile.IsEnabled = lEnabled;
                            txtVIIThirdHolderEmail.IsEnabled = lEnabled;

                            //Set Required Fields
                            AppControls.MyControlManager.SetIsRequired(txtVIIFirstName, lEnabled);
                            AppControls.MyControlManager.SetIsRequired(txtVIIThirdLastName, lEnabled);
                            AppControls.MyControlManager.SetIsRequired(pnlVIIPan, lEnabled);
                        }
                        //Set Sixth Holder Data
                        txtVISameAsFirstHolder.IsChecked = false;
                        // The sixth-holder checkbox is unchecked just before these fields are
                        // nulled, for the same ordering reason as the seventh holder.
                        this.Data.CSIXTHHOLDERSUFFIX = null;
                        this.Data.CSIXTHHOLDERFIRSTNAME = null;
                        this.Data.CSIXTHHOLDERMIDDLENAME = null;
                        this.Data.CSIXTHHOLDERLASTNAME = null;
                        this.Data.CSIXTHHOLDERFATHERHUSBANDNAME = null;
                        this.Data.CSIXTHHOLDERITWARDDISTRICT = null;
                        this.Data.CSIXTHHOLDERADD1 = null;
                        this.Data.CSIXTHHOLDERADD2 = null;
                        this.Data.CSIXTHHOLDERADD3 = null;
                        this.Data.CSIXTHHOLDERCITY = null;
                        this.Data.CSIXTHHOLDERCOUNTRY = null;
                        this.Data.CSIXTHHOLDERPIN = null;
                        this.Data.CSIXTHHOLDERSTATE = null;
                        this.Data.CSIXTHHOLDERUID = null;
                        this.Data.CSIXTHHOLDERITPANNUMBER = null;
                        pnlVIPan.DoValidate();
                        this.Data.CSIXTHHOLDERUID = null;
                        // Resetting the verification flag means a later sixth-holder PAN must be
                        // verified again in New or Edit.
                        CurrParent.ucBackOfficeII.Pan2Verified = false;
                        // The seventh title stays locked until a sixth-holder title is chosen
                        // again.
                        cboVIITitle.IsEnabled = false;
                    }
                    // Applied in both branches, so these editors and their required marks follow
                    // the title: enabled and required with a title, disabled and optional without
                    // one.
                    txtVIThirdHolderName.IsEnabled = lEnabled;
                    txtVIFirstName.IsEnabled = lEnabled;
                    txtVIThirdMidName.IsEnabled = lEnabled;
                    txtVIThirdLastName.IsEnabled = lEnabled;
                    txtVIThirdFatherName.IsEnabled = lEnabled;
                    txtVIPanDistrict.IsEnabled = lEnabled;
                    pnlVIPan.IsEnabled = lEnabled;
                    txtVIThirdAddress1.IsEnabled = lEnabled;
                    txtVIThirdAddress2.IsEnabled = lEnabled;
                    txtVIThirdAddress3.IsEnabled = lEnabled;
                    txtVIIIPincode.IsEnabled = lEnabled;
                    txtVIThirdCountry.IsEnabled = lEnabled;
                    txtVIISDCode.IsEnabled = lEnabled;
                    txtVIThirdState.IsEnabled = lEnabled;
                    txtVIThirdCity.IsEnabled = lEnabled;
                    txtVIThirdHolderUID.IsEnabled = lEnabled;
                    txtVISameAsFirstHolder.IsEnabled = lEnabled;
                    txtVIThirdHolderMobile.IsEnabled = lEnabled;
                    txtVIThirdHolderEmail.IsEnabled = lEnabled;
                    cbVIPANVerificationCode.IsEnabled = lEnabled;
                    dtVIBirthDate.IsEnabled = lEnabled;

                    //Set Required Fields
                    AppControls.MyControlManager.SetIsRequired(txtVIFirstName, lEnabled);
                    AppControls.MyControlManager.SetIsRequired(txtVIThirdLastName, lEnabled);
                    AppControls.MyControlManager.SetIsRequired(pnlVIPan, lEnabled);
                }
            }
        }
        /// <summary>
        /// Seventh-holder counterpart of cboVITitle_SelectedIndexChanged: a non-blank title enables
        /// the seventh holder, and a blank title clears its data and verification and disables its
        /// editors; it does not touch the sixth holder.
        /// </summary>
        void cboVIITitle_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            bool lEnabled = false;
            if (CurrParent != null)
            {
                if (CurrParent.itemOperations.CurrFormState == AppControls.FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == AppControls.FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(cboVIITitle.EditValue)))
                    {
                        lEnabled = true;
                    }
                    else if (this.Data != null)
                    {
                        // Unchecked first so the snapshot restore happens before the fields are
                        // cleared.
                        txtVIISameAsFirstHolder.IsChecked = false;
                        //Set Seventh Holder Data
                        this.Data.CSEVENTHHOLDERSUFFIX = null;
                        this.Data.CSEVENTHHOLDERFIRSTNAME = null;
                        this.Data.CSEVENTHHOLDERMIDDLENAME = null;
                        this.Data.CSEVENTHHOLDERLASTNAME = null;
                        this.Data.CSEVENTHHOLDERFATHERHUSBANDNAME = null;
                        this.Data.CSEVENTHHOLDERITWARDDISTRICT = null;
                        pnlVIIPan.DoValidate();
                        this.Data.CSEVENTHHOLDERADD1 = null;
                        this.Data.CSEVENTHHOLDERADD2 = null;
                        this.Data.CSEVENTHHOLDERADD3 = null;
                        this.Data.CSEVENTHHOLDERCITY = null;
                        this.Data.CSEVENTHHOLDERCOUNTRY = null;
                        this.Data.CSEVENTHHOLDERPIN = null;
                        this.Data.CSEVENTHHOLDERSTATE = null;
                        this.Data.CSEVENTHHOLDERITPANNUMBER = null;
                        this.Data.CSEVENTHHOLDERUID = null;
                        // A cleared seventh holder must have its PAN verified again before it
                        // passes txtVIIPan_Validate in New or Edit.
                        CurrParent.ucBackOfficeII.Pan3Verified = false;
                    }

                    // Outside New and Edit nothing is changed, because the whole block depends on
                    // the form-state check.
                    txtVIISameAsFirstHolder.IsEnabled = lEnabled;
                    txtVIIThirdHolderName.IsEnabled = lEnabled;
                    dtVIIBirthDate.IsEnabled = lEnabled;
                    txtVIIFirstName.IsEnabled = lEnabled;
                    txtVIIThirdMidName.IsEnabled = lEnabled;
                    txtVIIThirdLastName.IsEnabled = lEnabled;
                    txtVIIThirdFatherName.IsEnabled = lEnabled;
                    txtVIIPanDistrict.IsEnabled = lEnabled;
                    pnlVIIPan.IsEnabled = lEnabled;
                    txtVIIThirdAddress1.IsEnabled = lEnabled;
                    txtVIIThirdAddress2.IsEnabled = lEnabled;
                    txtVIIThirdAddress3.IsEnabled = lEnabled;
                    txtVIIIIPincode.IsEnabled = lEnabled;
                    txtVIIIThirdCountry.IsEnabled = lEnabled;
                    txtVIIISDCode.IsEnabled = lEnabled;
                    txtVIIThirdState.IsEnabled = lEnabled;
                    txtVIIThirdCity.IsEnabled = lEnabled;
                    txtVIIThirdHolderUID.IsEnabled = lEnabled;
                    txtVIIThirdHolderMobile.IsEnabled = lEnabled;
                    txtVIIThirdHolderEmail.IsEnabled = lEnabled;
                    cbVIIPANVerificationCode.IsEnabled = lEnabled;
                    dtVIIBirthDate.IsEnabled = lEnabled;
                    //Set Required Fields
                    AppControls.MyControlManager.SetIsRequired(txtVIIFirstName, lEnabled);
                    AppControls.MyControlManager.SetIsRequired(txtVIIThirdLastName, lEnabled);
                    AppControls.MyControlManager.SetIsRequired(pnlVIIPan, lEnabled);
                }
            }
        }
        void txtVIFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }
        void txtVIIFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        void txtVIMobile_Validate(object sender, ValidationEventArgs e)
        {
            if (CurrParent != null)
            {
                if (CurrParent.CurrCRUDControl.CurrFormState != AppControls.FormStates.View)
                {
                    return;
                }
            }
            if (this.Data != null)
            {
                if (CurrParent.Data != null)
                {
                    if (CurrParent.Data.CCLIENTBOID != null)
                    {
                        int length = CurrParent.Data.CCLIENTBOID.Length;
                    }
                }
            }
        }
        void txtVIIMobile_Validate(object sender, ValidationEventArgs e)
        {
            if (this.Data != null)
            {
                if (CurrParent.Data != null)
                {
                    if (CurrParent.Data.CCLIENTBOID != null)
                    {
                        int length = CurrParent.Data.CCLIENTBOID.Length;
                    }
                }
            }

        }
        /// <summary>
        /// Skipped when Data, the parent Data or the BOID is null, and when the BOID is 16
        /// characters long. Otherwise, in New or Edit, a non-blank value must be exactly 12
        /// characters: "123456789012" passes and "1234 5678 9012" (14 characters) fails.
        /// </summary>
        void txtVIUID_Validate(object sender, ValidationEventArgs e)
        {
            if (this.Data == null)
            {
                return;
            }
            if (CurrParent.Data == null)
            {
                return;
            }
            if (CurrParent.Data.CCLIENTBOID == null)
            {
                return;
            }
            if (CurrParent.Data.CCLIENTBOID.Length == 16)
            {
                return;
            }

            if (e.Value != null)
            {

                if (CurrParent.itemOperations.CurrFormState == AppControls.FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == AppControls.FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {

                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = string.Concat(CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.UID_VALUE_SHOULD_BE_12_DIGIT));
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Seventh-holder counterpart of txtVIUID_Validate, with the same skip rules and the same
        /// 12-character rule.
        /// </summary>
        void txtVIIUID_Validate(object sender, ValidationEventArgs e)
        {
            if (this.Data == null)
            {
                return;
            }
            if (CurrParent.Data == null)
            {
                return;
            }
            if (CurrParent.Data.CCLIENTBOID == null)
            {
                return;
            }
            if (CurrParent.Data.CCLIENTBOID.Length == 16)
            {
                return;
            }

            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == AppControls.FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == AppControls.FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {

                        // The raw string length is compared, without trimming, so " 12345678901"
                        // (a space plus 11 digits, 12 characters) passes.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = string.Concat(CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.UID_VALUE_SHOULD_BE_12_DIGIT));
                        }

                    }
                }
            }
        }
        #region "Helper Methods" + Helper Controls1
        /// <summary>
        /// Receives the parent search panel's selection. The Identity passed to Initialize
        /// ("Country" or "PinCode") and the recorded mCountryPinOption name decide which holder's
        /// fields are filled; no other identity or editor name changes anything.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, AppControls.RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "Country")
            {
                if (e.GridSelectedItem != null)
                {
                    CountrySC lCountry = (CountrySC)e.GridSelectedItem;
                    // Only the country name is written here; the ISD code and state handling done
                    // by the country validator are not applied on this path.
                    if (mCountryPinOption.Name == "txtVIThirdCountry")
                    {
                        this.Data.CSIXTHHOLDERCOUNTRY = lCountry.CCOUNTRYNAME;
                    }
                    else if (mCountryPinOption.Name == "txtVIIIThirdCountry")
                    {
                        this.Data.CSEVENTHHOLDERCOUNTRY = lCountry.CCOUNTRYNAME;
                    }
                }
            }

            if (Convert.ToString(e.Identity) == "PinCode")
            {
                if (e.GridSelectedItem != null)
                {
                    PinCodeSC lPinCode = (PinCodeSC)e.GridSelectedItem;
                    // A pin selection also fills state and city from the selected row, for the
                    // holder whose pin editor started the search.
                    if (mCountryPinOption.Name == "txtVIIIPincode")
                    {

                        this.Data.CSIXTHHOLDERPIN = lPinCode.CPINCODE;
                        this.Data.CSIXTHHOLDERSTATE = lPinCode.CSTATENAMEINBO;
                        this.Data.CSIXTHHOLDERCITY = lPinCode.CDISTRICTNAME;
                    }
                    else if (mCountryPinOption.Name == "txtVIIIIPincode")
                    {

                        this.Data.CSEVENTHHOLDERPIN = lPinCode.CPINCODE;
                        this.Data.CSEVENTHHOLDERSTATE = lPinCode.CSTATENAMEINBO;
                        this.Data.CSEVENTHHOLDERCITY = lPinCode.CDISTRICTNAME;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the pin list only when the holder's country is India after trimming and
        /// upper-casing, e.g. " india " qualifies; for any other country or a null country nothing
        /// happens.
        /// </summary>
        void txtVIPincode_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            mCountryPinOption = sender as Control;
            if ((mCountryPinOption.Name == "txtVIIIPincode" && this.Data.CSIXTHHOLDERCOUNTRY != null && this.Data.CSIXTHHOLDERCOUNTRY.Trim().ToUpper() == "INDIA") ||
                (mCountryPinOption.Name == "txtVIIIIPincode" && this.Data.CSEVENTHHOLDERCOUNTRY != null && this.Data.CSEVENTHHOLDERCOUNTRY.Trim().ToUpper() == "INDIA"))
            {
                SetHolderPinListData();
            }
        }
        /// <summary>
        /// Records which country editor started the search so the selection or the completed
        /// handler can write to the matching holder.
        /// </summary>
        void txtVICountry_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            mCountryPinOption = sender as Control;
            string lData = mCountryPinOption.Name;
            SetCountryListData();

        }
        /// <summary>
        /// On lost focus with a non-blank value and country India, checks the pin against the
        /// cached list and fills pin, state and city; without a cache it requests a lookup for the
        /// typed pin and lets the completed handler resolve it. Other countries get no pin check.
        /// </summary>
        void txtVIPincode_Validate(object sender, ValidationEventArgs e)
        {
            mCountryPinOption = sender as Control;
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // Value-changing and text-input updates pass untouched, so the lookup only happens
                // once the editor is left.
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    string lValue = string.Empty;

                    string lCountryName = string.Empty;
                    lValue = e.Value.ToString();
                    // The country is read from the holder tied to this editor; an unknown editor
                    // name leaves it empty, so the check below fails and nothing is validated.
                    switch (mCountryPinOption.Name)
                    {
                        case "txtVIIIPincode":
                            lCountryName = Convert.ToString(this.Data.CSIXTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtVIIIIPincode" :
                            lCountryName = Convert.ToString(this.Data.CSEVENTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                    }
                    // Both name tests only differ by editor, so the condition is equivalent to:
                    // country is INDIA and the editor is one of the two pin editors.
                    if ((lCountryName == "INDIA" && mCountryPinOption.Name == "txtVIIIPincode") || (lCountryName == "INDIA" && mCountryPinOption.Name == "txtVIIIIPincode"))
                    {
                        if (PinListData != null)
                        {
                            // Exact string match on the pin code; whitespace around the typed
                            // value is not trimmed.
                            var ldata = PinListData.Where(d => d.CPINCODE == Convert.ToString(e.Value)).ToList();
                            if (ldata == null)
                            {
                                e.IsValid = false;
                                e.ErrorContent = CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.ENTER_THE_VALID_PIN_CODE_AT_ADDRESS_DETAILS);
                            }
                            // No matching row is an error; several rows (the same pin in more than
                            // one state) are accepted with a message asking the user to enter the
                            // state manually.
                            if (ldata.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.ENTER_THE_VALID_PIN_CODE_AT_ADDRESS_DETAILS);
                            }
                            else if (ldata.Count() > 1)
                            {
                                // Nothing is filled in this case; state and city are left for the
                                // user.
                                e.IsValid = true;
                                e.ErrorContent = null;
                                CurrParent.ShowInformation(CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.MULTIPLE_STATE_FOUND_WITH_THIS_PINCODE_PLEASE_ENTER_STATE_MANUALLY));
                            }
                            else if (string.IsNullOrWhiteSpace(ldata.FirstOrDefault().CSTATECODEINBO))
                            {
                                // A single row without a state code is rejected, and the message
                                // names the row's state, e.g. the PINCODE_FOR text, then the
                                // trimmed state name, then the STATE_NOT_FOUND text.
                                e.ErrorContent = string.Concat(
                                                                CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.PINCODE_FOR),
                                                                ldata.FirstOrDefault().CSTATENAMEINBO?.Trim(),
                                                                CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.STATE_NOT_FOUND_PLZ_ENTER_MANUALLY)
                                                                );
                                e.IsValid = false;
                            }
                            else
                            {
                                // Exactly one row with a state code: its pin, state name and
                                // district fill the holder's pin, state and city.
                                switch (mCountryPinOption.Name)
                                {

                                    case "txtVIIIPincode":
                                        this.Data.CSIXTHHOLDERPIN = ldata.FirstOrDefault().CPINCODE;
                                        this.Data.CSIXTHHOLDERSTATE = ldata.FirstOrDefault().CSTATENAMEINBO;
                                        this.Data.CSIXTHHOLDERCITY = ldata.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtVIIIIPincode":
                                        this.Data.CSEVENTHHOLDERPIN = ldata.FirstOrDefault().CPINCODE;
                                        this.Data.CSEVENTHHOLDERSTATE = ldata.FirstOrDefault().CSTATENAMEINBO;
                                        this.Data.CSEVENTHHOLDERCITY = ldata.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                }
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }
                        }
                        else
                        {
                            // The typed pin is the filter. The entry is marked valid for now; if
                            // mPin is still false the completed handler resolves the single pin,
                            // otherwise it caches the result and opens the search panel.
                            Helpers.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                            Helpers.GetPinCodelistAsync(lValue, true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// On lost focus with a non-blank value, checks the country against the cached list,
        /// ignoring case and surrounding spaces, then sets the holder's ISD code, the editors'
        /// enabled states and whether the pin is required; without a cache it requests a lookup
        /// with the typed text.
        /// </summary>
        void txtVICountry_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    mCountryPinOption = sender as Control;

                    if (CountryListData != null)
                    {
                        // The match test, the INDIA tests and the ISD lookup below all compare
                        // trimmed, upper-cased names, so "India ", "india" and "INDIA" are the
                        // same country.
                        if (CountryListData.Any(d => d.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()))
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                            switch (mCountryPinOption.Name)
                            {
                                case "txtVIThirdCountry":
                                    // For any country other than India the ISD code and state
                                    // become editable and city and state are set to "-"; for India
                                    // the ISD code and state are locked and filled from the pin
                                    // lookup instead.
                                    if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                                    {
                                        this.Data.CSIXTHHOLDERISDCODE = CountryListData.Where(d => d.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        txtVIISDCode.IsEnabled = true;
                                        txtVIThirdState.IsEnabled = true;
                                        this.Data.CSIXTHHOLDERCITY = "-";
                                        this.Data.CSIXTHHOLDERSTATE = "-";
                                    }
                                    else
                                    {
                                        this.Data.CSIXTHHOLDERISDCODE = CountryListData.Where(d => d.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        txtVIISDCode.IsEnabled = false;
                                        txtVIThirdState.IsEnabled = false;
                                    }
                                    // The pin is required only for India, matching the pin
                                    // validator, which only checks Indian pins.
                                    if (Convert.ToString(e.Value).Trim().ToUpper() == "INDIA")
                                    {
                                        AppControls.MyControlManager.SetIsRequired(txtVIIIPincode, true);
                                    }
                                    else
                                    {
                                        AppControls.MyControlManager.SetIsRequired(txtVIIIPincode, false);
                                    }
                                    break;
                                case "txtVIIIThirdCountry":
                                    if (Convert.ToString(e.Value).Trim().ToUpper() != "INDIA")
                                    {
                                        this.Data.CSEVENTHHOLDERISDCODE = CountryListData.Where(d => d.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        txtVIIISDCode.IsEnabled = true;
                                        txtVIIThirdState.IsEnabled = true;
                                        this.Data.CSEVENTHHOLDERCITY = "-";
                                        this.Data.CSEVENTHHOLDERSTATE = "-";
                                    }
                                    else
                                    {
                                        this.Data.CSEVENTHHOLDERISDCODE = CountryListData.Where(d => d.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                        txtVIIISDCode.IsEnabled = false;
                                        txtVIIThirdState.IsEnabled = false;
                                    }
                                    if (Convert.ToString(e.Value).Trim().ToUpper() == "INDIA")
                                    {
                                        AppControls.MyControlManager.SetIsRequired(txtVIIIIPincode, true);
                                    }
                                    else
                                    {
                                        AppControls.MyControlManager.SetIsRequired(txtVIIIIPincode, false);
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A name not in the cached list is rejected and no holder fields are
                            // changed.
                            e.IsValid = false;
                            e.ErrorContent = CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.ENTER_THE_VALID_CONTRY_AT_ADDRESS_DETAILS);
                        }
                    }
                    else
                    {
                        // The entry is marked valid while the lookup runs; if mCountry is still
                        // false the completed handler resolves the single country, otherwise it
                        // caches the result and opens the search panel.
                        Helpers.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
                        Helpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, e.Value.ToString(), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }



        }
        /// <summary>
        /// Handles both pin lookups. While mPin is false and the holder's pin is non-blank, the
        /// result is resolved into that holder's pin, state and city. In every other case the
        /// result becomes PinListData and is shown in the search panel.
        /// </summary>
        void Helpers_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            // The cache is cleared first, so after an error or a single-pin resolution the next
            // lookup goes to the service again.
            PinListData = null;
            // Removes one subscription per completed call, balancing the one added by the request.
            Helpers.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
            if (e.Error != null)
            {
                BelmeRa.Model.ExceptionType? lExceptionType = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error, null);
                return;
            }
            string lStatus = string.Empty, lPinCode = string.Empty, lCountryName = string.Empty;
            // mCountryPinOption still names the editor that started the request, which picks the
            // holder whose pin and country are read.
            switch (mCountryPinOption.Name)
            {
                case "txtVIIIPincode":
                    lPinCode = this.Data.CSIXTHHOLDERPIN;
                    lCountryName = this.Data.CSIXTHHOLDERCOUNTRY;
                    break;
                case "txtVIIIIPincode" :
                    lPinCode = this.Data.CSEVENTHHOLDERPIN;
                    lCountryName = this.Data.CSEVENTHHOLDERCOUNTRY;
                    break;
            }
            // A single-pin resolution needs both mPin false and a non-blank pin on the target
            // holder; otherwise the code falls through to the search-panel path.
            if (!mPin)
            {
                if (!string.IsNullOrWhiteSpace(lPinCode))
                {
                    List<PinCodeSC> ls1 = null;
                    ls1 = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    string lStateName = string.Empty;
                    if (ls1 == null)
                    {
                        CurrParent.ShowInformation(CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.RESULT_IS_EMPTY));
                        // A null result or more than one row leaves the status as "-"; an empty
                        // list leaves it empty. Either way it is not "Success", so the pin is set
                        // to "-" below.
                        lStatus = "-";
                    }
                    else
                    {
                        if (ls1.Count() > 1)
                        {
                            CurrParent.ShowInformation(CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.MULTIPLE_STATE_FOUND_WITH_THIS_PINCODE_PLEASE_ENTER_STATE_MANUALLY));
                            lStatus = "-";
                        }
                        if (ls1.Count() == 1)
                        {
                            lStatus = "Success";
                            if (string.IsNullOrWhiteSpace(ls1.FirstOrDefault().CSTATECODEINBO))
                            {
                                // One row with no state code is only an error for India; for other
                                // countries the row is still accepted as a success.
                                if (lCountryName.Trim().ToUpper() == "INDIA")
                                {
                                    lStatus = "Error";
                                    lStateName = ls1.FirstOrDefault().CSTATENAMEINBO?.Trim();
                                }
                            }
                        }
                    }
                    // On success the row fills pin, state and city; otherwise a message built from
                    // PINCODE_FOR, the state name and STATE_NOT_FOUND is shown and the pin becomes
                    // "-". For several rows the state name in that message is blank.
                    switch (mCountryPinOption.Name)
                    {
                        case "txtVIIIPincode":
                            if (lStatus == "Success")
                            {
                                this.Data.CSIXTHHOLDERPIN = ls1.FirstOrDefault().CPINCODE;
                                this.Data.CSIXTHHOLDERSTATE = ls1.FirstOrDefault().CSTATENAMEINBO;
                                this.Data.CSIXTHHOLDERCITY = ls1.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation(
                                                            CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.PINCODE_FOR)
                                                            + lStateName +
                                                            CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.STATE_NOT_FOUND_PLZ_ENTER_MANUALLY)
                                                            );
                                this.Data.CSIXTHHOLDERPIN = "-";
                            }
                            break;
                        case "txtVIIIIPincode":
                            if (lStatus == "Success")
                            {
                                this.Data.CSEVENTHHOLDERPIN = ls1.FirstOrDefault().CPINCODE;
                                this.Data.CSEVENTHHOLDERSTATE = ls1.FirstOrDefault().CSTATENAMEINBO;
                                this.Data.CSEVENTHHOLDERCITY = ls1.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation(
                                                            CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.PINCODE_FOR)
                                                            + lStateName +
                                                            CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.STATE_NOT_FOUND_PLZ_ENTER_MANUALLY)
                                                            );
                                this.Data.CSEVENTHHOLDERPIN = "-";
                            }
                            break;
                    }
                    return;
                }
            }
            // Search-panel path: a null result only shows an information message and leaves the
            // cache null.
            PinListData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
            if (PinListData == null)
            {
                CurrParent.ShowInformation(CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.RESULT_IS_EMPTY));
                return;
            }

            CurrParent.SearchPanel.Initialize(PinListData, "PinCode");
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Country counterpart of Helpers_GetPinCodelistCompleted: while mCountry is false and the
        /// holder's country is non-blank, a single result row fills that holder's country, ISD code
        /// and editor states; otherwise the list is cached and shown in the search panel.
        /// </summary>
        void Helpers_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            // One subscription is removed and the cache cleared before checking for errors, so a
            // failed request also leaves no cached list.
            Helpers.GetCountryListCompleted -= new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
            CountryListData = null;
            if (e.Error != null)
            {
                BelmeRa.Model.ExceptionType? lExceptionType = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error, null);
                return;
            }
            string lStatus = string.Empty, lCountryName = string.Empty;
            switch (mCountryPinOption.Name)
            {
                case "txtVIThirdCountry":
                    lCountryName = this.Data.CSIXTHHOLDERCOUNTRY;
                    break;
                case "txtVIIIThirdCountry" :
                    lCountryName = this.Data.CSEVENTHHOLDERCOUNTRY;
                    break;
            }
            // Resolving into the holder needs both mCountry false and a non-blank country already
            // on the target holder.
            if (!mCountry)
            {
                if (!string.IsNullOrWhiteSpace(lCountryName))
                {
                    List<CountrySC> ls1 = null;
                    ls1 = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                    if (ls1 == null)
                    {
                        CurrParent.ShowInformation(CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.RESULT_IS_EMPTY));
                        lStatus = "-";
                    }
                    else
                    {
                        // A null result or several rows give status "-", and an empty list gives
                        // an empty status; each of these ends with the holder's country set to
                        // "-".
                        if (ls1.Count() > 1)
                        {
                            CurrParent.ShowInformation(CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.MULTIPLE_COUNTRY_FOUND_WITH_THIS_PINCODE_PLEASE_ENTER_COUNTRY_MANUALLY));
                            lStatus = "-";
                        }
                        if (ls1.Count() == 1)
                        {
                            lStatus = "Success";
                        }

                    }
                    switch (mCountryPinOption.Name)
                    {
                        case "txtVIThirdCountry":
                            if (lStatus == "Success")
                            {
                                // The returned name replaces the typed one, then the same India or
                                // non-India rules as txtVICountry_Validate apply, except that the
                                // pin-required mark is not changed here.
                                this.Data.CSIXTHHOLDERCOUNTRY = ls1.FirstOrDefault().CCOUNTRYNAME;
                                if (this.Data.CSIXTHHOLDERCOUNTRY.Trim().ToUpper() != "INDIA")
                                {
                                    this.Data.CSIXTHHOLDERISDCODE = ls1.Where(d => d.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CSIXTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                    txtVIISDCode.IsEnabled = true;
                                    txtVIThirdState.IsEnabled = true;
                                    this.Data.CSIXTHHOLDERCITY = "-";
                                    this.Data.CSIXTHHOLDERSTATE = "-";
                                }
                                else
                                {
                                    this.Data.CSIXTHHOLDERISDCODE = ls1.Where(d => d.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CSIXTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                    txtVIISDCode.IsEnabled = false;
                                    txtVIThirdState.IsEnabled = false;
                                }
                            }
                            else
                            {
                                // Any result other than exactly one row replaces the holder's
                                // country with "-".
                                this.Data.CSIXTHHOLDERCOUNTRY = "-";
                            }
                            break;
                        case "txtVIIIThirdCountry":
                            if (lStatus == "Success")
                            {
                                this.Data.CSEVENTHHOLDERCOUNTRY = ls1.FirstOrDefault().CCOUNTRYNAME;
                                if (this.Data.CSEVENTHHOLDERCOUNTRY.Trim().ToUpper() != "INDIA")
                                {
                                    this.Data.CSEVENTHHOLDERISDCODE = ls1.Where(d => d.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CSEVENTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                    txtVIIISDCode.IsEnabled = true;
                                    txtVIIThirdState.IsEnabled = true;
                                    this.Data.CSEVENTHHOLDERCITY = "-";
                                    this.Data.CSEVENTHHOLDERSTATE = "-";
                                }
                                else
                                {
                                    this.Data.CSEVENTHHOLDERISDCODE = ls1.Where(d => d.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CSEVENTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                    txtVIIISDCode.IsEnabled = false;
                                    txtVIIThirdState.IsEnabled = false;
                                }
                            }
                            else
                            {
                                this.Data.CSEVENTHHOLDERCOUNTRY = "-";
                            }
                            break;
                    }
                    return;
                }
            }
            // Search-panel path: the deserialized list becomes the cache and is shown; a null
            // result only shows a message.
            CountryListData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
            if (CountryListData == null)
            {
                CurrParent.ShowInformation(CSQLHELP.Helpers.GetDisplayValue(BelmeRa.Model.SixthSeventhHolderSCValidation.RESULT_IS_EMPTY));
                return;
            }

            CurrParent.SearchPanel.Initialize(CountryListData, "Country");
            CurrParent.SearchPanel.ShowSearchPanel();

        }
        #endregion
    }
}
