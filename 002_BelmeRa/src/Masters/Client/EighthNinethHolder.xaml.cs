/*
 * Edits the eighth and ninth holder details of a client record in a WPF user control. The control
 * is bound through DataContext to an EighthNinethHolderSC and steered by a parent ClientBase,
 * which supplies form state, primary holder data, a shared search panel and back-office PAN
 * verification flags. Each holder's editors are enabled or cleared according to the form state,
 * client status and holder titles. Country and pin code entries are checked against lists from an
 * asynchronous helper service, or picked from the parent's search panel, and mCountryPinOption
 * records which holder receives the result. Same-as-first checkboxes copy the primary holder's
 * address and restore a snapshot when cleared. CurrParent must be assigned before any handler
 * runs, because most handlers dereference it.
 */
#pragma warning disable 1591    // disable warnings on XML comments not being present

namespace BelmeRa.Masters.Client
{
    using AppControls;
    using DataControls;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Editors.Validation.Native;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using Model;
    using HelpersRef = BelmeRa.HelpersRef;
    using Model.Masters.Client;
    using Model.HelpList;

    /// <summary>
    ///     Interaction logic for EighthNinethHolder.xaml
    /// </summary>
    public partial class EighthNinethHolder : UserControl
    {
        #region Fields

        /// <summary>
        /// Tags passed to the parent's search panel with each list. SearchPanel_RowSearchedClicked
        /// uses them to tell a country pick from a pin code pick, and ignores rows tagged with any
        /// other identity.
        /// </summary>
        private const string CountryListIdentity = "EighthNinethHolder.CountryList";
        private const string PincodeListIdentity = "EighthNinethHolder.PincodeList";

        /// <summary>
        /// Snapshots of Data taken when a same-as-first-holder box is checked. The matching
        /// Unchecked handler copies the address fields back from the snapshot and then nulls it, so
        /// an uncheck with no earlier check leaves the record alone.
        /// </summary>
        private EighthNinethHolderSC mEighthHolderSameAsFirst;
        private EighthNinethHolderSC mNinethHolderSameAsFirst;

        /// <summary>
        /// Created once in the constructor. Its GetCountryListCompleted and GetPinCodelistCompleted
        /// events serve two paths: the full-list loads for the search panel and the single-value
        /// checks started from the Validate handlers.
        /// </summary>
        private HelpersRef.HelpersSrvClient mHelpeService;
        /// <summary>
        /// Set to true by GetCountryList and GetPincodeList. The completion handlers read these
        /// flags to choose between checking the holder's typed value and caching the whole list for
        /// the search panel; while a flag is false and a value is present, the check path is taken.
        /// </summary>
        private bool mGetCountryList;
        private bool mGetPincodeList;
        /// <summary>
        /// Holds the editor that last started a search, validation or lookup. Its Name, one of
        /// txtVIIICountry, txtIXCountry, txtVIIIPincode or txtIXPincode, decides which holder's
        /// fields a picked row or a service result is written to. A result therefore lands on
        /// whichever editor set this field most recently.
        /// </summary>
        public Control mCountryPinOption;

        /// <summary>
        /// When true, the PAN validators skip their already-available duplicate errors. Within this
        /// code the ninth-holder validator only ever sets it to true, while the eighth-holder
        /// validator sets it either way.
        /// </summary>
        private bool mIsCheckITPANVerification;
        private ClientBase mCurrParent;
        /// <summary>
        /// Cached service lists, null until a full-list load succeeds. Both completion handlers
        /// reset their cache to null first, so an error or a single-value check leaves no cache,
        /// and the next search or validation calls the service again.
        /// </summary>
        private List<CountrySC> mCountryListData;
        private List<PinCodeSC> mPinListData;
        #endregion Fields

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="EighthNinethHolder"/> class.
        /// </summary>
        public EighthNinethHolder()
        {
            // InitializeComponent has to run before the subscriptions below, because it creates
            // the editors they reference. The service completion handlers detach themselves when
            // they fire, which is why every later request attaches them again first.
            InitializeComponent();
            txtVIIISameAsFirstHolder.IsEnabledChanged += txtVIIISameAsFirstHolder_IsEnabledChanged;
            txtIXSameAsFirstHolder.IsEnabledChanged += txtIXSameAsFirstHolder_IsEnabledChanged;
            mHelpeService = ServiceFactory.GetHelpersSrvClient();
            mHelpeService.GetCountryListCompleted += Helpers_GetCountryListCompleted;
            mHelpeService.GetPinCodelistCompleted += Helpers_GetPinCodelistCompleted;
            // These handlers pass the two PAN verification code combos' values to PanVerifyCode2
            // and PanVerifyCode3 on the parent's back-office control.
            cboVIIIPANVerificationCode.Validate += cbVIIIPANVerificationCode_Validate;
            cboIXPANVerificationCode.Validate += cbIXPANVerificationCode_Validate;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Reads and writes DataContext, so bindings and code share one object. Returns null when
        /// DataContext holds something else or nothing, as after ClearControl; most handlers
        /// dereference it without a check.
        /// </summary>
        public EighthNinethHolderSC Data
        {
            get { return this.DataContext as EighthNinethHolderSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// The setter subscribes to the parent's search panel so that picked rows reach this
        /// control. A null value throws here. Each assignment adds another subscription, and
        /// ClearControl does not remove it.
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
        /// Once set, GetCountryList and txtVIIICountry_Validate use this list directly instead of
        /// calling the service.
        /// </summary>
        public List<CountrySC> CountryListData
        {
            get { return mCountryListData; }
            set { mCountryListData = value; }
        }

        /// <summary>
        /// Used the same way by GetPincodeList and txtVIIIPincode_Validate. The pin code validation
        /// matches the typed text against CPINCODE exactly, with no trimming.
        /// </summary>
        public List<PinCodeSC> PinListData
        {
            get { return mPinListData; }
            set { mPinListData = value; }
        }

        #endregion Properties

        #region Methods

        #region Cross Validations
        /// <summary>
        /// Disables the ninth holder's same-as-first box when the primary holder has all three
        /// address lines blank. Its Checked, Unchecked and IsEnabledChanged handlers are detached
        /// first, so unchecking the box here does not restore a snapshot or re-enter through
        /// txtIXSameAsFirstHolder_IsEnabledChanged; they are attached again afterwards. Example:
        /// lines null, "" and " " uncheck and disable the box, while any non-blank line leaves it
        /// as it is. This method never enables the box.
        /// </summary>
        public void ValidateTSameAsFirstHolder()
        {
            txtIXSameAsFirstHolder.IsEnabledChanged -= txtIXSameAsFirstHolder_IsEnabledChanged;
            txtIXSameAsFirstHolder.Unchecked -= txtIXSameAsFirstHolder_Unchecked;
            txtIXSameAsFirstHolder.Checked -= txtIXSameAsFirstHolder_Checked;
            // CurrParent must be set here; only PrimaryDetail and its Data are null-checked.
            if (CurrParent.PrimaryDetail != null)
            {
                if (CurrParent.PrimaryDetail != null && CurrParent.PrimaryDetail.Data != null)
                {
                    if (String.IsNullOrWhiteSpace(CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1))
                    {
                        if (String.IsNullOrWhiteSpace(CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2))
                        {
                            if (String.IsNullOrWhiteSpace(CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3))
                            {
                                txtIXSameAsFirstHolder.IsChecked = false;
                                txtIXSameAsFirstHolder.IsEnabled = false;
                            }
                        }
                    }
                }
            }
            txtIXSameAsFirstHolder.Unchecked += txtIXSameAsFirstHolder_Unchecked;
            txtIXSameAsFirstHolder.Checked += txtIXSameAsFirstHolder_Checked;
            txtIXSameAsFirstHolder.IsEnabledChanged += txtIXSameAsFirstHolder_IsEnabledChanged;
        }

        /// <summary>
        /// Applies the same rule as ValidateTSameAsFirstHolder to the eighth holder's box and its
        /// handlers.
        /// </summary>
        public void ValidateSSameAsFirstHolder()
        {
            txtVIIISameAsFirstHolder.IsEnabledChanged -= txtVIIISameAsFirstHolder_IsEnabledChanged;
            txtVIIISameAsFirstHolder.Unchecked -= txtVIIISameAsFirstHolder_Unchecked;
            txtVIIISameAsFirstHolder.Checked -= txtVIIISameAsFirstHolder_Checked;
            if (CurrParent.PrimaryDetail != null)
            {
                if (CurrParent.PrimaryDetail != null && CurrParent.PrimaryDetail.Data != null)
                {
                    if (String.IsNullOrWhiteSpace(CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1))
                    {
                        if (String.IsNullOrWhiteSpace(CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2))
                        {
                            if (String.IsNullOrWhiteSpace(CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3))
                            {
                                txtVIIISameAsFirstHolder.IsChecked = false;
                                txtVIIISameAsFirstHolder.IsEnabled = false;
                            }
                        }
                    }
                }
            }
            txtVIIISameAsFirstHolder.Unchecked += txtVIIISameAsFirstHolder_Unchecked;
            txtVIIISameAsFirstHolder.Checked += txtVIIISameAsFirstHolder_Checked;
            txtVIIISameAsFirstHolder.IsEnabledChanged += txtVIIISameAsFirstHolder_IsEnabledChanged;
        }
        #endregion

        #region Enable Disable Controls
        /// <summary>
        /// Enables the eighth holder's editors only when all of these hold: the form is in
        /// UpdatingPrevious or Verify, Data is set, the client status equals the value stored for
        /// ClientStatus.OBH_MINOR, and the eighth title is non-blank. Every other case disables
        /// them. Example: Verify state, that status and a filled title give true; the same with a
        /// blank title gives false.
        /// </summary>
        public void SetEighthHolderEnableDisable()
        {
            bool mEnable = false;
            // In AddingNew the whole block is skipped, so all eighth editors end up disabled while
            // their required marks keep whatever they had before.
            if (CurrParent == null || CurrParent.CurrCRUDControl.CurrFormState != FormStates.AddingNew)
            {
                if (this.Data != null)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious || CurrParent.CurrCRUDControl.CurrFormState == FormStates.Verify)
                    {
                        if (CurrParent.Data.CCLIENTSTATUS == MyCommonHelper.GetDataForKey(ClientStatus.OBH_MINOR))
                        {
                            if (!string.IsNullOrWhiteSpace(this.Data.CEIGHTHHOLDERTITLE))
                            {
                                mEnable = true;
                            }
                        }
                    }
                }
                // Outside AddingNew, the first name, last name and PAN become required exactly
                // when the editors are enabled.
                MyControlManager.SetIsRequired(txtVIIIFirstName, mEnable);
                MyControlManager.SetIsRequired(txtVIIILastName, mEnable);
                MyControlManager.SetIsRequired(txtVIIIPan, mEnable);
            }
            txtVIIISuffix.IsEnabled = mEnable;
            txtVIIIDob.IsEnabled = mEnable;
            txtVIIIFirstName.IsEnabled = mEnable;
            txtVIIIMiddleName.IsEnabled = mEnable;
            txtVIIILastName.IsEnabled = mEnable;
            txtVIIIFatherHusbandName.IsEnabled = mEnable;
            txtVIIIWardDist.IsEnabled = mEnable;
            txtVIIIPan.IsEnabled = mEnable;

            txtVIIIAdd1.IsEnabled = mEnable;
            txtVIIIAdd2.IsEnabled = mEnable;
            txtVIIIAdd3.IsEnabled = mEnable;
            txtVIIICountry.IsEnabled = mEnable;
            txtVIIIPincode.IsEnabled = mEnable;

            txtVIIIPhone.IsEnabled = mEnable;
            txtVIIIFax.IsEnabled = mEnable;
            txtVIIIMobile.IsEnabled = mEnable;
            txtVIIIEmail.IsEnabled = mEnable;

            txtVIIIPanExempted.IsEnabled = mEnable;
            txtVIIIUID.IsEnabled = mEnable;
            txtVIIISameAsFirstHolder.IsEnabled = mEnable;
            cboVIIIPANVerificationCode.IsEnabled = mEnable;
            cboVIIIEmailType.IsEnabled = mEnable;
            // The ninth holder's email type combo follows the eighth holder's flag here, not the
            // ninth holder's.
            cboIXEmailType.IsEnabled = mEnable;
        }

        /// <summary>
        /// The ninth holder's rule is narrower than the eighth's: only Verify counts, not
        /// UpdatingPrevious, and the ninth title must be non-blank. Required marks for the ninth
        /// editors are set at the end in every case, including AddingNew.
        /// </summary>
        public void SetNinethHolderEnableDisable()
        {
            bool mEnable = false;
            if (CurrParent == null || CurrParent.CurrCRUDControl.CurrFormState != FormStates.AddingNew)
            {
                if (this.Data != null)
                {
                    if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.Verify)
                    {
                        if (CurrParent.Data.CCLIENTSTATUS == MyCommonHelper.GetDataForKey(ClientStatus.OBH_MINOR))
                        {
                            if (!string.IsNullOrWhiteSpace(this.Data.CNINETHHOLDERTITLE))
                            {
                                mEnable = true;
                                MyControlManager.SetIsRequired(txtVIIIFirstName, mEnable);
                                MyControlManager.SetIsRequired(txtVIIILastName, mEnable);
                                MyControlManager.SetIsRequired(txtVIIIPan, mEnable);
                            }
                        }
                    }
                }
            }

            // Separately, the ninth title combo is enabled in Verify for that client status once
            // the eighth holder has a title, so a ninth holder can only be started after the
            // eighth. This block never disables the combo and leaves it unchanged otherwise. It
            // runs without the AddingNew guard above, so CurrParent must be set.
            if (this.Data != null)
            {
                if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.Verify)
                {
                    if (CurrParent.Data.CCLIENTSTATUS == MyCommonHelper.GetDataForKey(ClientStatus.OBH_MINOR))
                    {
                        if (!string.IsNullOrWhiteSpace(this.Data.CEIGHTHHOLDERTITLE))
                        {
                            cboIXTitle.IsEnabled = true;
                        }
                    }
                }
            }
            txtIXSuffix.IsEnabled = mEnable;
            txtIXDob.IsEnabled = mEnable;
            txtIXFirstName.IsEnabled = mEnable;
            txtIXMiddleName.IsEnabled = mEnable;
            txtIXLastName.IsEnabled = mEnable;
            txtIXFatherHusbandName.IsEnabled = mEnable;
            txtIXWardDist.IsEnabled = mEnable;
            txtIXPan.IsEnabled = mEnable;

            txtIXAdd1.IsEnabled = mEnable;
            txtIXAdd2.IsEnabled = mEnable;
            txtIXAdd3.IsEnabled = mEnable;
            txtIXCountry.IsEnabled = mEnable;
            txtIXPincode.IsEnabled = mEnable;

            txtIXPhone.IsEnabled = mEnable;
            txtIXFax.IsEnabled = mEnable;
            txtIXMobile.IsEnabled = mEnable;
            txtIXEmail.IsEnabled = mEnable;

            txtIXPanExempted.IsEnabled = mEnable;
            txtIXUID.IsEnabled = mEnable;
            txtIXSameAsFirstHolder.IsEnabled = mEnable;
            cboIXPANVerificationCode.IsEnabled = mEnable;
            MyControlManager.SetIsRequired(txtIXFirstName, mEnable);
            MyControlManager.SetIsRequired(txtIXLastName, mEnable);
            MyControlManager.SetIsRequired(txtIXPan, mEnable);
        }
        #endregion

        /// <summary>
        /// With no cache, this asks the service for the full country list for the client's firm
        /// number, with an empty name filter, and returns at once; Helpers_GetCountryListCompleted
        /// later caches the list and opens the search panel. With a cache, the panel opens
        /// immediately. Setting mGetCountryList first makes the completion handler take its
        /// list-loading branch.
        /// </summary>
        private void GetCountryList()
        {
            if (CountryListData == null)
            {
                mGetCountryList = true;
                mHelpeService.GetCountryListCompleted += Helpers_GetCountryListCompleted;
                mHelpeService.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
                return;
            }
            CurrParent.SearchPanel.Initialize(CountryListData, CountryListIdentity);
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Follows the same flow as GetCountryList for pin codes. The request carries an empty pin
        /// code filter and no firm number.
        /// </summary>
        private void GetPincodeList()
        {
            if (PinListData == null)
            {
                mGetPincodeList = true;
                mHelpeService.GetPinCodelistCompleted += Helpers_GetPinCodelistCompleted;
                mHelpeService.GetPinCodelistAsync(string.Empty, true);
                return;
            }
            CurrParent.SearchPanel.Initialize(PinListData, PincodeListIdentity);
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Resets the control between records. It detaches the first-name, same-as-first, PAN,
        /// title and service handlers, empties the combos' item sources, and sets Data to null,
        /// which also clears DataContext. Handlers detached here stay detached until something
        /// attaches them again. The PAN verification code Validate handlers and the CurrParent
        /// subscription are left in place.
        /// </summary>
        internal void ClearControl()
        {
            txtVIIIFirstName.EditValueChanged -= txtVIIIFirstName_EditValueChanged;
            txtIXFirstName.EditValueChanged -= txtIXFirstName_EditValueChanged;
            txtIXSameAsFirstHolder.IsEnabledChanged -= txtIXSameAsFirstHolder_IsEnabledChanged;
            txtVIIISameAsFirstHolder.IsEnabledChanged -= txtVIIISameAsFirstHolder_IsEnabledChanged;
            txtVIIIPan.Validate -= txtVIIIPan_Validate;
            txtVIIIPan.PanVerifing -= txtVIIIPan_PanVerifing;
            txtIXPan.Validate -= txtIXPan_Validate;
            txtIXPan.PanVerifing -= txtIXPan_PanVerifing;
            txtVIIISameAsFirstHolder.Checked -= txtVIIISameAsFirstHolder_Checked;
            txtVIIISameAsFirstHolder.Unchecked -= txtVIIISameAsFirstHolder_Unchecked;
            txtIXSameAsFirstHolder.Checked -= txtIXSameAsFirstHolder_Checked;
            txtIXSameAsFirstHolder.Unchecked -= txtIXSameAsFirstHolder_Unchecked;
            cboVIIITitle.SelectedIndexChanged -= cboVIIITitle_SelectedIndexChanged;
            cboIXTitle.SelectedIndexChanged -= cboIXTitle_SelectedIndexChanged;
            mHelpeService.GetCountryListCompleted -= Helpers_GetCountryListCompleted;
            mHelpeService.GetPinCodelistCompleted -= Helpers_GetPinCodelistCompleted;
            cboVIIITitle.ItemsSource = null;
            cboIXTitle.ItemsSource = null;
            cboVIIIPANVerificationCode.ItemsSource = null;
            cboIXPANVerificationCode.ItemsSource = null;
            this.Data = null;
        }

        /// <summary>
        /// Only a change to enabled re-runs the check. A box that becomes enabled is therefore
        /// disabled again at once if the primary holder still has no address.
        /// </summary>
        private void txtIXSameAsFirstHolder_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                ValidateTSameAsFirstHolder();
            }
        }

        /// <summary>
        /// Eighth-holder counterpart of txtIXSameAsFirstHolder_IsEnabledChanged.
        /// </summary>
        private void txtVIIISameAsFirstHolder_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                ValidateSSameAsFirstHolder();
            }
        }

        /// <summary>
        /// Both holders' PAN buttons run the same two calls, and neither passes which holder was
        /// clicked.
        /// </summary>
        private void btnVIIIPan_Click(object sender, RoutedEventArgs e)
        {
            CurrParent.SetData5();
            MyValidationHelper.IsValidPanCard();
        }

        private void btnIXPan_Click(object sender, RoutedEventArgs e)
        {
            CurrParent.SetData5();
            MyValidationHelper.IsValidPanCard();
        }

        /// <summary>
        /// The eighth holder's PAN uses slot 2 on the back-office control and the ninth uses slot
        /// 3. txtVIIIPan_Validate reads Pan2Verified back in UpdatingPrevious and Verify.
        /// </summary>
        private void txtVIIIPan_PanVerifing(object sender, EventArgs e)
        {
            CurrParent.ucBackOfficeII.Pan2Verified = true;
        }

        private void txtIXPan_PanVerifing(object sender, EventArgs e)
        {
            CurrParent.ucBackOfficeII.Pan3Verified = true;
        }

        /// <summary>
        /// Stores a ninth-holder PAN verification code on the back-office control as
        /// PanVerifyCode3. A trimmed value longer than three characters is ignored, without being
        /// marked invalid. A shorter non-blank value is converted with Convert.ToInt32 before the
        /// state checks, so the conversion runs even when nothing is stored. Example: "12" is
        /// stored as 12 on typed input or lost focus in UpdatingPrevious or Verify, while "1234" is
        /// ignored.
        /// </summary>
        private void cbIXPANVerificationCode_Validate(object sender, ValidationEventArgs e)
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
                // A non-numeric string value here makes Convert.ToInt32 throw a FormatException.
                var mVerificationCode = Convert.ToInt32(e.Value);
                if (CurrParent.itemOperations != null)
                {
                    // Only typed input and lost focus are stored; other update sources leave the
                    // back-office code unchanged.
                    if (e.UpdateSource == UpdateEditorSource.TextInput || e.UpdateSource == UpdateEditorSource.LostFocus)
                    {
                        if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.Verify)
                        {
                            if (CurrParent.ucBackOfficeII != null)
                            {
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                {
                                    CurrParent.ucBackOfficeII.PanVerifyCode3 = mVerificationCode;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same rules as cbIXPANVerificationCode_Validate, storing the eighth holder's
        /// code as PanVerifyCode2.
        /// </summary>
        private void cbVIIIPANVerificationCode_Validate(object sender, ValidationEventArgs e)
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
                var mVerificationCode = Convert.ToInt32(e.Value);
                if (CurrParent.itemOperations != null)
                {
                    if (e.UpdateSource == UpdateEditorSource.TextInput || e.UpdateSource == UpdateEditorSource.LostFocus)
                    {
                        if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.Verify)
                        {
                            if (CurrParent.ucBackOfficeII != null)
                            {
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                {
                                    CurrParent.ucBackOfficeII.PanVerifyCode2 = mVerificationCode;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Receives every pick from the parent's shared search panel and keeps only rows whose
        /// identity matches one of this control's lists. A null selection is ignored. The Name of
        /// mCountryPinOption chooses the holder, so a search or validation must set it before a
        /// pick arrives.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == CountryListIdentity)
            {
                if (e.GridSelectedItem != null)
                {
                    var _obj = (CountrySC)e.GridSelectedItem;
                    // A country pick writes only the country name. The ISD code, phone and fax
                    // state and pin requirement that txtVIIICountry_Validate sets are not updated
                    // here.
                    if (mCountryPinOption.Name == "txtVIIICountry")
                    {
                        this.Data.CEIGHTHHOLDERCOUNTRY = _obj.CCOUNTRYNAME;
                    }
                    else
                        if (mCountryPinOption.Name == "txtIXCountry")
                        {
                            this.Data.CNINETHHOLDERCOUNTRY = _obj.CCOUNTRYNAME;
                        }
                }
            }
            if (Convert.ToString(e.Identity) == PincodeListIdentity)
            {
                if (e.GridSelectedItem != null)
                {
                    var _obj = (PinCodeSC)e.GridSelectedItem;
                    // A pin pick fills pin, state and city from one row, using the district name
                    // as the city.
                    if (mCountryPinOption.Name == "txtVIIIPincode")
                    {
                        this.Data.CEIGHTHHOLDERPIN = _obj.CPINCODE;
                        this.Data.CEIGHTHHOLDERSTATE = _obj.CSTATENAMEINBO;
                        this.Data.CEIGHTHHOLDERCITY = _obj.CDISTRICTNAME;
                    }
                    else
                        if (mCountryPinOption.Name == "txtIXPincode")
                        {
                            this.Data.CNINETHHOLDERPIN = _obj.CPINCODE;
                            this.Data.CNINETHHOLDERSTATE = _obj.CSTATENAMEINBO;
                            this.Data.CNINETHHOLDERCITY = _obj.CDISTRICTNAME;
                        }
                }
            }
        }

        /// <summary>
        /// Shared by both holders' pin editors; the sender's Name picks the holder. The list opens
        /// only when that holder's country is India after trimming and upper-casing, so " india "
        /// qualifies, while a null or other country does nothing.
        /// </summary>
        private void txtVIIIPincode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            mCountryPinOption = sender as Control;
            if ((mCountryPinOption.Name == "txtVIIIPincode" && (Data.CEIGHTHHOLDERCOUNTRY != null &&
                Data.CEIGHTHHOLDERCOUNTRY.Trim().ToUpper() == "INDIA")) ||
                (mCountryPinOption.Name == "txtIXPincode" && (Data.CNINETHHOLDERCOUNTRY != null &&
                Data.CNINETHHOLDERCOUNTRY.Trim().ToUpper() == "INDIA")))
            {
                GetPincodeList();
            }
        }

        /// <summary>
        /// Shared by both holders' country editors. Recording the sender tells the completion
        /// handler or a picked row which holder to fill.
        /// </summary>
        private void txtVIIICountry_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            mCountryPinOption = sender as Control;
            var _name = mCountryPinOption.Name;
            GetCountryList();
        }

        /// <summary>
        /// Runs only on lost focus with a non-blank value, and only when the holder's country is
        /// India; otherwise the value is left as entered. With a cached list, the pin is matched
        /// exactly against CPINCODE. Without one, a single-value request goes to the service and
        /// the value is accepted until Helpers_GetPinCodelistCompleted checks it.
        /// </summary>
        private void txtVIIIPincode_Validate(object sender, ValidationEventArgs e)
        {
            mCountryPinOption = sender as Control;
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if(e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    string mPinCode = string.Empty;
                    string mCountryName = string.Empty;
                    mPinCode = e.Value.ToString();
                    switch(mCountryPinOption.Name)
                    {
                        case "txtVIIIPincode":
                            // A holder with no country yet counts as outside India.
                            mCountryName = (Data.CEIGHTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                        case "txtIXPincode":
                            mCountryName = (Data.CNINETHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper();
                            break;
                    }
                    // Both arms require India. An editor with any other Name leaves mCountryName
                    // empty and so skips the check.
                    if ((mCountryName == "INDIA" && mCountryPinOption.Name == "txtVIIIPincode") ||
                (mCountryName == "INDIA" && mCountryPinOption.Name == "txtIXPincode"))
                    {

                        if (PinListData != null)
                        {
                            var _pinCodelist = PinListData.Where(p => p.CPINCODE == Convert.ToString(e.Value)).ToList();
                            if (_pinCodelist == null)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Invalid Pin Code";
                            }
                            // Zero matches is invalid. More than one match, such as a pin listed
                            // under two states, is accepted with a warning and fills nothing. One
                            // match with a blank state code is invalid, and the message names the
                            // state. One match with a state code fills pin, state and city.
                            if (_pinCodelist.Count() == 0)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Invalid Pin Code";
                            }
                            else if (_pinCodelist.Count() > 1)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;
                                CurrParent.ShowInformation("Pin code is Wrong.[ Pin Code Has been Alloted To More Than One State]");
                            }
                            else
                            if (string.IsNullOrWhiteSpace(_pinCodelist.FirstOrDefault().CSTATECODEINBO))
                            {
                                e.ErrorContent = "The State [" + _pinCodelist.FirstOrDefault().CSTATENAMEINBO?.Trim() + "] Corresponding to the pin-code, is not present in ApplicationData";
                                e.IsValid = false;
                            }
                            else
                            {
                                // The pin is written back from the list row, together with the
                                // state and the district name as city.
                                switch (mCountryPinOption.Name)
                                {
                                    case "txtVIIIPincode":
                                        this.Data.CEIGHTHHOLDERPIN = _pinCodelist.FirstOrDefault().CPINCODE;
                                        this.Data.CEIGHTHHOLDERSTATE = _pinCodelist.FirstOrDefault().CSTATENAMEINBO;
                                        this.Data.CEIGHTHHOLDERCITY = _pinCodelist.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                    case "txtIXPincode":
                                        this.Data.CNINETHHOLDERPIN = _pinCodelist.FirstOrDefault().CPINCODE;
                                        this.Data.CNINETHHOLDERSTATE = _pinCodelist.FirstOrDefault().CSTATENAMEINBO;
                                        this.Data.CNINETHHOLDERCITY = _pinCodelist.FirstOrDefault().CDISTRICTNAME;
                                        break;
                                }
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }
                        }
                        else
                        {
                            // The handler detaches itself on completion, so it is attached again
                            // before each request. Marking the value valid now lets focus move on;
                            // the completion handler blanks the pin later if the check fails.
                            mHelpeService.GetPinCodelistCompleted += Helpers_GetPinCodelistCompleted;
                            mHelpeService.GetPinCodelistAsync(mPinCode, true);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only on lost focus with a non-blank value. With a cached list, the name is matched
        /// ignoring case and surrounding spaces, so " india" matches India, and no match is invalid
        /// with a hint to add a country. A match sets that holder's ISD code, phone and fax state
        /// and pin requirement. Without a cache, the typed name goes to the service and is accepted
        /// until the completion handler checks it.
        /// </summary>
        private void txtVIIICountry_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    mCountryPinOption = sender as Control;
                    if (CountryListData != null)
                    {
                        if (!CountryListData.Any(p => p.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid country selected, press Ctrl+N to add new";
                            return;
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                        switch (mCountryPinOption.Name)
                        {
                            case "txtVIIICountry":
                                if (!(Convert.ToString(e.Value).Trim().ToUpper() == "INDIA"))
                                {
                                    // The match found above guarantees that FirstOrDefault returns
                                    // a row. For a country other than India, phone and fax are
                                    // enabled and city and state are blanked, because those are
                                    // filled from a pin lookup only for India.
                                    this.Data.CEIGHTHHOLDERISDCODE = CountryListData.Where(p => p.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                    txtVIIIPhone.IsEnabled = true;
                                    txtVIIIFax.IsEnabled = true;
                                    this.Data.CEIGHTHHOLDERCITY = "";
                                    this.Data.CEIGHTHHOLDERSTATE = "";
                                }
                                else
                                {
                                    // For India, the phone and fax editors are disabled and city
                                    // and state are kept.
                                    this.Data.CEIGHTHHOLDERISDCODE = CountryListData.Where(p => p.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                    txtVIIIPhone.IsEnabled = false;
                                    txtVIIIFax.IsEnabled = false;
                                }
                                // A pin code is required only for India, matching the pin
                                // validator and search, which act only for India.
                                if (Convert.ToString(e.Value).Trim().ToUpper() == "INDIA")
                                {
                                    MyControlManager.SetIsRequired(txtVIIIPincode, true);
                                }
                                else
                                {
                                    MyControlManager.SetIsRequired(txtVIIIPincode, false);
                                }
                                break;
                            // Runs the same steps for the ninth holder's fields and editors.
                            case "txtIXCountry":
                                if (!(Convert.ToString(e.Value).Trim().ToUpper() == "INDIA"))
                                {
                                    this.Data.CNINETHHOLDERISDCODE = CountryListData.Where(p => p.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                    txtIXPhone.IsEnabled = true;
                                    txtIXFax.IsEnabled = true;
                                    this.Data.CNINETHHOLDERCITY = "";
                                    this.Data.CNINETHHOLDERSTATE = "";
                                }
                                else
                                {
                                    this.Data.CNINETHHOLDERISDCODE = CountryListData.Where(p => p.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                    txtIXPhone.IsEnabled = false;
                                    txtIXFax.IsEnabled = false;
                                }
                                if (Convert.ToString(e.Value).Trim().ToUpper() == "INDIA")
                                {
                                    MyControlManager.SetIsRequired(txtIXPincode, true);
                                }
                                else
                                {
                                    MyControlManager.SetIsRequired(txtIXPincode, false);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Sends a filtered request for the typed name along with the firm number.
                        // The handler is attached again because it detaches itself.
                        mHelpeService.GetCountryListCompleted += Helpers_GetCountryListCompleted;
                        mHelpeService.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }

                }
            }
        }

        /// <summary>
        ///     The mHelpeService get pincode list completed.
        /// </summary>
        private void Helpers_GetPinCodelistCompleted(object sender, HelpersRef.GetPinCodelistCompletedEventArgs e)
        {
            // Detaches itself and clears the cache before anything else, so an error leaves
            // PinListData null. On error, the parent shows the service error. Otherwise, the
            // holder named by mCountryPinOption decides which pin and country are read back.
            PinListData = null;
            mHelpeService.GetPinCodelistCompleted -= Helpers_GetPinCodelistCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }

            string mCountryType = string.Empty;
            string mPinCodetemp = string.Empty;
            string mCountryNametemp = string.Empty;
            switch (mCountryPinOption.Name)
            {
                case "txtVIIIPincode":
                    mPinCodetemp = this.Data.CEIGHTHHOLDERPIN;
                    mCountryNametemp = this.Data.CEIGHTHHOLDERCOUNTRY;
                    break;
                case "txtIXPincode":
                    mPinCodetemp = this.Data.CNINETHHOLDERPIN;
                    mCountryNametemp = this.Data.CNINETHHOLDERCOUNTRY;
                    break;
            }

            // Check branch, taken when no search was requested and the holder has a pin. Outcomes:
            // a null list shows a not-present message; more than one row asks for the search
            // button; no rows leaves the type empty; one row is valid unless its state code is
            // blank for an Indian address. Every outcome other than "valid" shows the state
            // message and blanks the pin, with the state name empty except in the blank-state-code
            // case.
            if (!mGetPincodeList)
            {
                if (!string.IsNullOrWhiteSpace(mPinCodetemp))
                {
                    List<PinCodeSC> _pinCodelist = null;
                    _pinCodelist = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                    string mStateName = string.Empty;

                    if (_pinCodelist == null)
                    {
                        CurrParent.ShowInformation("Pin code is Wrong.[Pin Code Not Present In ApplicationData]");
                        mCountryType = "invalid";
                    }
                    else
                    {
                        if (_pinCodelist.Count() > 1)
                        {
                            CurrParent.ShowInformation("Pin code is repeating, press  pincode search button");
                            mCountryType = "invalid";
                        }
                        if (_pinCodelist.Count() == 1)
                        {
                            mCountryType = "valid";
                            if (string.IsNullOrWhiteSpace(_pinCodelist.FirstOrDefault().CSTATECODEINBO))
                            {
                                if (mCountryNametemp.Trim().ToUpper() == "INDIA")
                                {
                                    // The capitalised "Invalid" is not equal to "valid", so it
                                    // takes the same rejecting branch as the other outcomes.
                                    mCountryType = "Invalid";
                                    mStateName = _pinCodelist.FirstOrDefault().CSTATENAMEINBO?.Trim();
                                }
                            }
                        }
                    }
                    // Example: a single row with a state code for pin 110001 writes that pin, its
                    // state, and its district as city.
                    switch (mCountryPinOption.Name)
                    {
                        case "txtVIIIPincode":
                            if (mCountryType == "valid")
                            {
                                this.Data.CEIGHTHHOLDERPIN = _pinCodelist.FirstOrDefault().CPINCODE;
                                this.Data.CEIGHTHHOLDERSTATE = _pinCodelist.FirstOrDefault().CSTATENAMEINBO;
                                this.Data.CEIGHTHHOLDERCITY = _pinCodelist.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("The State [" + mStateName + "] Corresponding to the pin-code, is not present in ApplicationData");
                                this.Data.CEIGHTHHOLDERPIN = string.Empty;
                            }
                            break;
                        case "txtIXPincode":
                            if (mCountryType == "valid")
                            {
                                this.Data.CNINETHHOLDERPIN = _pinCodelist.FirstOrDefault().CPINCODE;
                                this.Data.CNINETHHOLDERSTATE = _pinCodelist.FirstOrDefault().CSTATENAMEINBO;
                                this.Data.CNINETHHOLDERCITY = _pinCodelist.FirstOrDefault().CDISTRICTNAME;
                            }
                            else
                            {
                                CurrParent.ShowInformation("The State [" + mStateName + "] Corresponding to the pin-code, is not present in ApplicationData");
                                this.Data.CNINETHHOLDERPIN = string.Empty;
                            }
                            break;
                    }
                    return;
                }
            }

            // List branch: the deserialized result becomes the cache and is shown in the search
            // panel. A null result shows a message and leaves the cache null.
            PinListData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
            if (PinListData == null)
            {
                CurrParent.ShowInformation("No data found in pincode list");
                return;
            }
            CurrParent.SearchPanel.Initialize(PinListData, PincodeListIdentity);
            CurrParent.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        ///     The mHelpeService CountryList complete event.
        /// </summary>
        private void Helpers_GetCountryListCompleted(object sender, HelpersRef.GetCountryListCompletedEventArgs e)
        {
            // Detaches itself and clears CountryListData first, so an error leaves no cache and
            // the next lookup asks the service again. The error goes to the parent's service error
            // display.
            mHelpeService.GetCountryListCompleted -= Helpers_GetCountryListCompleted;
            CountryListData = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }

            string mCountryType = string.Empty;
            string mCountryName = string.Empty;
            switch (mCountryPinOption.Name)
            {
                case "txtVIIICountry":
                    mCountryName = this.Data.CEIGHTHHOLDERCOUNTRY;
                    break;
                case "txtIXCountry":
                    mCountryName = this.Data.CNINETHHOLDERCOUNTRY;
                    break;
            }
            // Check branch, taken when no search was requested and the holder has a country. One
            // row is valid. A null list or more than one row shows a message and is invalid, and
            // an empty list leaves the type blank and is treated as invalid. An invalid result
            // clears the holder's country.
            if (!mGetCountryList)
            {
                if (!string.IsNullOrWhiteSpace(mCountryName))
                {
                    List<CountrySC> _countryList = null;
                    _countryList = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                    if (_countryList == null)
                    {
                        CurrParent.ShowInformation("wrong country name in ApplicationData");
                        mCountryType = "invalid";
                    }
                    else
                    {
                        if (_countryList.Count() > 1)
                        {
                            CurrParent.ShowInformation("country is repeating, press Ctrl+N to add new");
                            mCountryType = "invalid";
                        }
                        if (_countryList.Count() == 1)
                        {
                            mCountryType = "valid";
                        }
                    }
                    switch (mCountryPinOption.Name)
                    {
                        case "txtVIIICountry":
                            if (mCountryType == "valid")
                            {
                                // The country is rewritten with the service's spelling. ISD code,
                                // phone, fax, city and state then follow the same India rule as
                                // txtVIIICountry_Validate. The pin requirement is not changed on
                                // this path.
                                this.Data.CEIGHTHHOLDERCOUNTRY = _countryList.FirstOrDefault().CCOUNTRYNAME;
                                if (!(this.Data.CEIGHTHHOLDERCOUNTRY.Trim().ToUpper() == "INDIA"))
                                {
                                    this.Data.CEIGHTHHOLDERISDCODE = _countryList.Where(p => p.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CEIGHTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                    txtVIIIPhone.IsEnabled = true;
                                    txtVIIIFax.IsEnabled = true;
                                    this.Data.CEIGHTHHOLDERCITY = "";
                                    this.Data.CEIGHTHHOLDERSTATE = "";
                                }
                                else
                                {
                                    this.Data.CEIGHTHHOLDERISDCODE = _countryList.Where(p => p.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CEIGHTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                    txtVIIIPhone.IsEnabled = false;
                                    txtVIIIFax.IsEnabled = false;
                                }
                            }
                            else
                            {
                                // Blanking the country also stops pin validation and pin search
                                // for this holder, since both act only for India.
                                this.Data.CEIGHTHHOLDERCOUNTRY = "";
                            }
                            break;
                        case "txtIXCountry":
                            if (mCountryType == "valid")
                            {
                                this.Data.CNINETHHOLDERCOUNTRY = _countryList.FirstOrDefault().CCOUNTRYNAME;
                                if (!(this.Data.CNINETHHOLDERCOUNTRY.Trim().ToUpper() == "INDIA"))
                                {
                                    this.Data.CNINETHHOLDERISDCODE = _countryList.Where(p => p.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CNINETHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                    txtIXPhone.IsEnabled = true;
                                    txtIXFax.IsEnabled = true;
                                    this.Data.CNINETHHOLDERCITY = "";
                                    this.Data.CNINETHHOLDERSTATE = "";
                                }
                                else
                                {
                                    this.Data.CNINETHHOLDERISDCODE = _countryList.Where(p => p.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CNINETHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                    txtIXPhone.IsEnabled = false;
                                    txtIXFax.IsEnabled = false;
                                }
                            }
                            else
                            {
                                this.Data.CNINETHHOLDERCOUNTRY = "";
                            }
                            break;
                    }
                    return;
                }
            }

            // List branch: caches the full list and opens the search panel with the country
            // identity.
            CountryListData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
            if (CountryListData == null)
            {
                CurrParent.ShowInformation("No data found in countrylist");
                return;
            }
            CurrParent.SearchPanel.Initialize(CountryListData, CountryListIdentity);
            CurrParent.SearchPanel.ShowSearchPanel();
        }
        #region Check box variable validation and setting default value

        /// <summary>
        /// Snapshots the record before overwriting it, then copies the primary holder's three
        /// address lines, country, city, state, pin and ISD code into the ninth holder's fields.
        /// PrimaryDetail and its Data must be set.
        /// </summary>
        private void txtIXSameAsFirstHolder_Checked(object sender, RoutedEventArgs e)
        {
            this.mNinethHolderSameAsFirst = this.Data.CreateCopy();
            this.Data.CNINETHHOLDERADD1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
            this.Data.CNINETHHOLDERADD2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
            this.Data.CNINETHHOLDERADD3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;

            this.Data.CNINETHHOLDERCOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
            this.Data.CNINETHHOLDERCITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
            this.Data.CNINETHHOLDERSTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
            this.Data.CNINETHHOLDERPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
            this.Data.CNINETHHOLDERISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
        }

        /// <summary>
        /// Restores the fields from the snapshot, including mobile, then drops the snapshot so a
        /// repeated uncheck does nothing. Without a snapshot, the copied address stays.
        /// </summary>
        private void txtIXSameAsFirstHolder_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.mNinethHolderSameAsFirst != null)
            {
                this.Data.CNINETHHOLDERADD1 = this.mNinethHolderSameAsFirst.CNINETHHOLDERADD1;
                this.Data.CNINETHHOLDERADD2 = this.mNinethHolderSameAsFirst.CNINETHHOLDERADD2;
                this.Data.CNINETHHOLDERADD3 = this.mNinethHolderSameAsFirst.CNINETHHOLDERADD3;
                this.Data.CNINETHHOLDERCOUNTRY = this.mNinethHolderSameAsFirst.CNINETHHOLDERCOUNTRY;
                this.Data.CNINETHHOLDERCITY = this.mNinethHolderSameAsFirst.CNINETHHOLDERCITY;
                this.Data.CNINETHHOLDERSTATE = this.mNinethHolderSameAsFirst.CNINETHHOLDERSTATE;
                this.Data.CNINETHHOLDERPIN = this.mNinethHolderSameAsFirst.CNINETHHOLDERPIN;
                this.Data.CNINETHHOLDERISDCODE = this.mNinethHolderSameAsFirst.CNINETHHOLDERISDCODE;
                this.Data.CNINETHHOLDERMOBILE = this.mNinethHolderSameAsFirst.CNINETHHOLDERMOBILE;
                this.mNinethHolderSameAsFirst = null;
            }
        }

        /// <summary>
        /// Eighth-holder counterpart of txtIXSameAsFirstHolder_Checked, using its own snapshot.
        /// </summary>
        private void txtVIIISameAsFirstHolder_Checked(object sender, RoutedEventArgs e)
        {
            this.mEighthHolderSameAsFirst = this.Data.CreateCopy();
            this.Data.CEIGHTHHOLDERADD1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
            this.Data.CEIGHTHHOLDERADD2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
            this.Data.CEIGHTHHOLDERADD3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;

            this.Data.CEIGHTHHOLDERCOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
            this.Data.CEIGHTHHOLDERCITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
            this.Data.CEIGHTHHOLDERSTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
            this.Data.CEIGHTHHOLDERPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
            this.Data.CEIGHTHHOLDERISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
        }

        /// <summary>
        /// Eighth-holder counterpart of txtIXSameAsFirstHolder_Unchecked.
        /// </summary>
        private void txtVIIISameAsFirstHolder_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.mEighthHolderSameAsFirst != null)
            {
                this.Data.CEIGHTHHOLDERADD1 = this.mEighthHolderSameAsFirst.CEIGHTHHOLDERADD1;
                this.Data.CEIGHTHHOLDERADD2 = this.mEighthHolderSameAsFirst.CEIGHTHHOLDERADD2;
                this.Data.CEIGHTHHOLDERADD3 = this.mEighthHolderSameAsFirst.CEIGHTHHOLDERADD3;
                this.Data.CEIGHTHHOLDERCOUNTRY = this.mEighthHolderSameAsFirst.CEIGHTHHOLDERCOUNTRY;
                this.Data.CEIGHTHHOLDERCITY = this.mEighthHolderSameAsFirst.CEIGHTHHOLDERCITY;
                this.Data.CEIGHTHHOLDERSTATE = this.mEighthHolderSameAsFirst.CEIGHTHHOLDERSTATE;
                this.Data.CEIGHTHHOLDERPIN = this.mEighthHolderSameAsFirst.CEIGHTHHOLDERPIN;
                this.Data.CEIGHTHHOLDERISDCODE = this.mEighthHolderSameAsFirst.CEIGHTHHOLDERISDCODE;
                this.Data.CEIGHTHHOLDERMOBILE = this.mEighthHolderSameAsFirst.CEIGHTHHOLDERMOBILE;
                this.mEighthHolderSameAsFirst = null;
            }
        }
        #endregion

        /// <summary>
        /// Acts only in UpdatingPrevious or Verify. A non-blank eighth title enables the eighth
        /// editors and the ninth title combo. A blank one clears the eighth holder, and the ninth
        /// too if it has a title, then disables the eighth editors and removes their required
        /// marks. Example: clearing the eighth title while the ninth title is set empties both
        /// holders and disables both.
        /// </summary>
        private void cboVIIITitle_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            bool mEnable = false;
            if (CurrParent != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.Verify)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(cboVIIITitle.EditValue)))
                    {
                        mEnable = true;
                        if (cboIXTitle.IsEnabled == false)
                        {
                            cboIXTitle.IsEnabled = true;
                        }
                    }
                    else
                    {
                        if (this.Data != null)
                        {
                            // The ninth holder depends on the eighth. Removing the eighth title
                            // therefore also resets the ninth title to the first item and clears
                            // and disables the ninth holder.
                            if (!string.IsNullOrWhiteSpace(this.Data.CNINETHHOLDERTITLE))
                            {
                                cboIXTitle.SelectedIndex = 0;
                                // Unchecking comes before the fields are nulled: the Unchecked
                                // handler restores the snapshot's address, and the nulling that
                                // follows overwrites it.
                                this.txtIXSameAsFirstHolder.IsChecked = false;
                                this.Data.CNINETHHOLDERSUFFIX = null;
                                this.Data.CNINETHHOLDERFIRSTNAME = null;
                                this.Data.CNINETHHOLDERMIDDLENAME = null;
                                this.Data.CNINETHHOLDERLASTNAME = null;
                                this.Data.CNINETHHOLDERFATHERHUSBANDNAME = null;
                                this.Data.CNINETHHOLDERITWARDDISTRICT = null;
                                this.txtIXPan.DoValidate();
                                this.Data.CNINETHHOLDERADD1 = null;
                                this.Data.CNINETHHOLDERADD2 = null;
                                this.Data.CNINETHHOLDERADD3 = null;
                                this.Data.CNINETHHOLDERCITY = null;
                                this.Data.CNINETHHOLDERCOUNTRY = null;
                                this.Data.CNINETHHOLDERPIN = null;
                                this.Data.CNINETHHOLDERSTATE = null;
                                this.Data.CNINETHHOLDERITPANNUMBER = null;
                                this.Data.CNINETHHOLDERUID = null;

                                /*to disable record IX*/
                                this.txtIXSuffix.IsEnabled = mEnable;
                                this.txtIXDob.IsEnabled = mEnable;
                                this.txtIXFirstName.IsEnabled = mEnable;
                                this.txtIXMiddleName.IsEnabled = mEnable;
                                this.txtIXLastName.IsEnabled = mEnable;
                                this.txtIXFatherHusbandName.IsEnabled = mEnable;
                                this.txtIXWardDist.IsEnabled = mEnable;
                                this.txtIXPan.IsEnabled = mEnable;

                                this.txtIXAdd1.IsEnabled = mEnable;
                                this.txtIXAdd2.IsEnabled = mEnable;
                                this.txtIXAdd3.IsEnabled = mEnable;
                                this.txtIXCountry.IsEnabled = mEnable;
                                this.txtIXPincode.IsEnabled = mEnable;

                                this.txtIXPhone.IsEnabled = mEnable;
                                this.txtIXFax.IsEnabled = mEnable;
                                this.txtIXMobile.IsEnabled = mEnable;
                                this.txtIXEmail.IsEnabled = mEnable;

                                this.txtIXPanExempted.IsEnabled = mEnable;
                                this.txtIXUID.IsEnabled = mEnable;
                                this.txtIXSameAsFirstHolder.IsEnabled = mEnable;
                                MyControlManager.SetIsRequired(txtIXFirstName, mEnable);
                                MyControlManager.SetIsRequired(txtIXLastName, mEnable);
                                MyControlManager.SetIsRequired(txtIXPan, mEnable);
                            }
                            // The eighth holder uses the same order: uncheck first, so the
                            // restored address is then cleared.
                            txtVIIISameAsFirstHolder.IsChecked = false;
                            this.Data.CEIGHTHHOLDERSUFFIX = null;
                            this.Data.CEIGHTHHOLDERFIRSTNAME = null;
                            this.Data.CEIGHTHHOLDERMIDDLENAME = null;
                            this.Data.CEIGHTHHOLDERLASTNAME = null;
                            this.Data.CEIGHTHHOLDERFATHERHUSBANDNAME = null;
                            this.Data.CEIGHTHHOLDERITWARDDISTRICT = null;
                            this.Data.CEIGHTHHOLDERADD1 = null;
                            this.Data.CEIGHTHHOLDERADD2 = null;
                            this.Data.CEIGHTHHOLDERADD3 = null;
                            this.Data.CEIGHTHHOLDERCITY = null;
                            this.Data.CEIGHTHHOLDERCOUNTRY = null;
                            this.Data.CEIGHTHHOLDERPIN = null;
                            this.Data.CEIGHTHHOLDERSTATE = null;
                            this.Data.CEIGHTHHOLDERUID = null;
                            this.Data.CEIGHTHHOLDERITPANNUMBER = null;
                            // Re-runs the eighth PAN editor's validation after the record's PAN
                            // has been cleared.
                            this.txtVIIIPan.DoValidate();
                            this.Data.CEIGHTHHOLDERUID = null;
                            // Resets the eighth holder's PAN verification and disables the ninth
                            // title until an eighth title is chosen again.
                            CurrParent.ucBackOfficeII.Pan2Verified = false;
                            this.cboIXTitle.IsEnabled = false;
                        }
                    }
                    // Applied in both cases: true after a non-blank title, false after a cleared
                    // one.
                    this.txtVIIISuffix.IsEnabled = mEnable;
                    this.txtVIIIDob.IsEnabled = mEnable;
                    this.txtVIIIFirstName.IsEnabled = mEnable;
                    this.txtVIIIMiddleName.IsEnabled = mEnable;
                    this.txtVIIILastName.IsEnabled = mEnable;
                    this.txtVIIIFatherHusbandName.IsEnabled = mEnable;
                    this.txtVIIIWardDist.IsEnabled = mEnable;
                    this.txtVIIIPan.IsEnabled = mEnable;

                    this.txtVIIIAdd1.IsEnabled = mEnable;
                    this.txtVIIIAdd2.IsEnabled = mEnable;
                    this.txtVIIIAdd3.IsEnabled = mEnable;
                    this.txtVIIICountry.IsEnabled = mEnable;
                    this.txtVIIIPincode.IsEnabled = mEnable;

                    this.txtVIIIPhone.IsEnabled = mEnable;
                    this.txtVIIIFax.IsEnabled = mEnable;
                    this.txtVIIIMobile.IsEnabled = mEnable;
                    this.txtVIIIEmail.IsEnabled = mEnable;

                    this.txtVIIIPanExempted.IsEnabled = mEnable;
                    this.txtVIIIUID.IsEnabled = mEnable;
                    this.txtVIIISameAsFirstHolder.IsEnabled = mEnable;
                    this.cboVIIIPANVerificationCode.IsEnabled = mEnable;
                    MyControlManager.SetIsRequired(txtVIIIFirstName, mEnable);
                    MyControlManager.SetIsRequired(txtVIIILastName, mEnable);
                    MyControlManager.SetIsRequired(txtVIIIPan, mEnable);
                }
            }
        }

        /// <summary>
        /// Applies the rules of cboVIIITitle_SelectedIndexChanged to the ninth holder alone. A
        /// non-blank title enables its editors and required marks. A blank one unchecks
        /// same-as-first before nulling the fields, so the restored address is cleared too, then
        /// resets Pan3Verified and disables the editors.
        /// </summary>
        private void cboIXTitle_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            bool mEnable = false;
            if (CurrParent != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.Verify)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(cboIXTitle.EditValue)))
                    {
                        mEnable = true;
                    }
                    else
                    {
                        if (this.Data != null)
                        {
                            this.txtIXSameAsFirstHolder.IsChecked = false;
                            this.Data.CNINETHHOLDERSUFFIX = null;
                            this.Data.CNINETHHOLDERFIRSTNAME = null;
                            this.Data.CNINETHHOLDERMIDDLENAME = null;
                            this.Data.CNINETHHOLDERLASTNAME = null;
                            this.Data.CNINETHHOLDERFATHERHUSBANDNAME = null;
                            this.Data.CNINETHHOLDERITWARDDISTRICT = null;
                            this.txtIXPan.DoValidate();
                            this.Data.CNINETHHOLDERADD1 = null;
                            this.Data.CNINETHHOLDERADD2 = null;
                            this.Data.CNINETHHOLDERADD3 = null;
                            this.Data.CNINETHHOLDERCITY = null;
                            this.Data.CNINETHHOLDERCOUNTRY = null;
                            this.Data.CNINETHHOLDERPIN = null;
                            this.Data.CNINETHHOLDERSTATE = null;
                            this.Data.CNINETHHOLDERITPANNUMBER = null;
                            this.Data.CNINETHHOLDERUID = null;
                            CurrParent.ucBackOfficeII.Pan3Verified = false;
                        }
                    }
                    this.txtIXSameAsFirstHolder.IsEnabled = mEnable;
                    this.txtIXSuffix.IsEnabled = mEnable;
                    this.txtIXDob.IsEnabled = mEnable;
                    this.txtIXFirstName.IsEnabled = mEnable;
                    this.txtIXMiddleName.IsEnabled = mEnable;
                    this.txtIXLastName.IsEnabled = mEnable;
                    this.txtIXFatherHusbandName.IsEnabled = mEnable;
                    this.txtIXWardDist.IsEnabled = mEnable;
                    this.txtIXPan.IsEnabled = mEnable;

                    this.txtIXAdd1.IsEnabled = mEnable;
                    this.txtIXAdd2.IsEnabled = mEnable;
                    this.txtIXAdd3.IsEnabled = mEnable;
                    this.txtIXCountry.IsEnabled = mEnable;
                    this.txtIXPincode.IsEnabled = mEnable;

                    this.txtIXPhone.IsEnabled = mEnable;
                    this.txtIXFax.IsEnabled = mEnable;
                    this.txtIXMobile.IsEnabled = mEnable;
                    this.txtIXEmail.IsEnabled = mEnable;

                    this.txtIXPanExempted.IsEnabled = mEnable;
                    this.txtIXUID.IsEnabled = mEnable;
                    this.cboIXPANVerificationCode.IsEnabled = mEnable;
                    MyControlManager.SetIsRequired(txtIXFirstName, mEnable);
                    MyControlManager.SetIsRequired(txtIXLastName, mEnable);
                    MyControlManager.SetIsRequired(txtIXPan, mEnable);
                }
            }
        }

        private void txtVIIIFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        private void txtIXFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        #region Mobile No Validation
        private void txtVIIIMobile_Validate(object sender, ValidationEventArgs e)
        {
        }
        private void txtIXMobile_Validate(object sender, ValidationEventArgs e)
        {
        }
        #endregion

        #region UID Validation
        /// <summary>
        /// Checks only length: in UpdatingPrevious or Verify, a non-blank UID must be exactly 12
        /// characters, so "1234567890" is rejected and any 12 characters pass. It returns early
        /// when Data, the parent record or its BO id is null, or when the BO id is 16 characters
        /// long.
        /// </summary>
        private void txtVIIIUID_Validate(object sender, ValidationEventArgs e)
        {
            if (this.Data == null || CurrParent.Data == null || CurrParent.Data.CCLIENTBOID == null)
            {
                return;
            }
            var mBOstatus = CurrParent.Data.CCLIENTBOID.Length;
            if (mBOstatus == 16)
            {
                return;
            }
            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.Verify)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Wrong length of UID";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same rule to the ninth holder's UID.
        /// </summary>
        private void txtIXUID_Validate(object sender, ValidationEventArgs e)
        {
            if (this.Data == null || CurrParent.Data == null || CurrParent.Data.CCLIENTBOID == null)
            {
                return;
            }
            var mBOstatus = CurrParent.Data.CCLIENTBOID.Length;
            if (mBOstatus == 16)
            {
                return;
            }
            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.Verify)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Wrong length of UID";
                        }
                    }
                }
            }
        }
        #endregion

        #region Pan Validation Checked
        /// <summary>
        /// Validates the ninth holder's PAN, accepting a blank value or a disabled editor. Typed
        /// input marks the PAN verified, and ValueChanging in UpdatingPrevious or Verify marks it
        /// unverified; an unverified PAN in those states is then flagged as needing verification. A
        /// flagged value skips the format check, but the duplicate checks and CheckPanType still
        /// run.
        /// </summary>
        private void txtIXPan_Validate(object sender, ValidationEventArgs e)
        {
            var mPan = Convert.ToString(e.Value);
            // Matches five uppercase letters, four digits and one uppercase letter. The lazy {1}?
            // still needs exactly one letter, so "ABCDE1234F" matches while "ABCDE1234" and
            // "abcde1234f" do not.
            var regex = new Regex("^[A-Z]{5}[0-9]{4}[A-Z]{1}?$");
            bool mVerificationRequired = false;
            #region Rules for IX
            // This uses IsNullOrEmpty, unlike the eighth holder's IsNullOrWhiteSpace. A
            // whitespace-only value on an enabled editor therefore reaches the format check and is
            // rejected as an invalid PAN.
            if (string.IsNullOrEmpty(mPan) || !this.txtIXPan.IsEnabled)
            {
                e.IsValid = true;
                return;
            }
            if (!string.IsNullOrWhiteSpace(mPan))
            {
                // Typed text counts as verified at once, so the verification check below passes
                // for it.
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    e.IsValid = true;
                    CurrParent.ucBackOfficeII.Pan3Verified = true;
                }
            }
            // Any other change arriving as ValueChanging in those states clears the mark, and the
            // check that follows then flags the value.
            if (this.CurrParent.itemOperations != null && e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                if (this.CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.Verify)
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
            if (this.CurrParent.itemOperations != null)
            {
                if (this.CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.Verify)
                {
                    if (CurrParent.ucBackOfficeII != null)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            if (!CurrParent.ucBackOfficeII.Pan3Verified)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Pan Verification required";
                                mVerificationRequired = true;
                            }
                        }
                    }
                }
            }
            // A malformed PAN with no pending verification is rejected here. A well-formed one
            // goes on to the duplicate checks and CheckPanType.
            if (!mVerificationRequired && !regex.IsMatch(mPan))
            {
                e.IsValid = false;
                e.ErrorContent = "Invalid PAN";
                return;
            }
            // mIsCheckITPANVerification is set when the primary holder's PAN and the eighth
            // holder's PAN in mdlCLFGLHLJHOINT3.Data both equal this PAN. It is not cleared here,
            // so a value set earlier still applies.
            if (CurrParent.mdlCLFGLHLJHOINT3.Data != null)
            {
                if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == mPan)
                {
                    if (CurrParent.mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERITPANNUMBER == mPan)
                    {
                        mIsCheckITPANVerification = true;
                    }
                }
            }
            // Example: with the flag false and this record's eighth PAN equal to the value, the
            // error names the eighth holder; failing that, a match with the primary holder names
            // the first holder. These checks run after a pending-verification error and replace
            // its message when they match.
            if (this.Data.CEIGHTHHOLDERITPANNUMBER == mPan && !mIsCheckITPANVerification)
            {
                e.IsValid = false;
                e.ErrorContent = "This Pan already Available in EighthHolder";
                e.Handled = true;
            }
            else if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == mPan && !mIsCheckITPANVerification)
            {
                e.IsValid = false;
                e.ErrorContent = "This Pan already Available in First Holder";
                e.Handled = true;
            }
            #endregion
            // Runs for every non-blank value on an enabled editor that the format check did not
            // reject, even after a duplicate error.
            CurrParent.PrimaryDetail.CheckPanType(mPan, 1);
        }

        /// <summary>
        /// Validates the eighth holder's PAN, accepting a blank or whitespace value or a disabled
        /// editor. Unlike the ninth holder, typing does not mark the PAN verified. In
        /// UpdatingPrevious or Verify, an unverified PAN is invalid and needs verification, and the
        /// format and duplicate checks are then skipped.
        /// </summary>
        private void txtVIIIPan_Validate(object sender, ValidationEventArgs e)
        {
            var mPan = Convert.ToString(e.Value);
            var regex = new Regex("^[A-Z]{5}[0-9]{4}[A-Z]{1}?$");
            bool mVerificationRequired = false;

            #region Rules For VIII
            if (string.IsNullOrWhiteSpace(mPan) || !this.txtVIIIPan.IsEnabled)
            {
                e.IsValid = true;
                return;
            }
            // When the primary holder's PAN equals this value, the flag is recomputed. It is true
            // when mdlCLFGLHLJHOINT3.Data has no ninth PAN, and otherwise true only if this
            // record's ninth PAN also equals the value. Example: primary ABCDE1234F, typed
            // ABCDE1234F and no ninth PAN give true, so no duplicate error follows. If the primary
            // PAN differs, the flag keeps its earlier value.
            if (CurrParent.mdlCLFGLHLJHOINT3.Data != null)
            {
                if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == mPan)
                {
                    if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERITPANNUMBER))
                    {
                        if (this.Data.CNINETHHOLDERITPANNUMBER == mPan)
                        {
                            mIsCheckITPANVerification = true;
                        }
                        else
                        {
                            mIsCheckITPANVerification = false;
                        }
                    }
                    else
                    {
                        mIsCheckITPANVerification = true;
                    }
                }
            }
            if (CurrParent.itemOperations != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.Verify)
                {
                    if (CurrParent.ucBackOfficeII != null)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            if (!CurrParent.ucBackOfficeII.Pan2Verified)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Pan Verification required";
                                mVerificationRequired = true;
                            }
                        }
                    }
                }
            }

            // As with the ninth holder, a malformed PAN with no pending verification is rejected
            // and a well-formed one goes on to the duplicate checks.
            if (!mVerificationRequired)
            {
                if (!regex.IsMatch(mPan))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Invalid PAN";
                    return;
                }
                // With the flag false, a match with this record's ninth PAN or with the primary
                // holder's PAN is rejected and marked handled.
                if (this.Data.CNINETHHOLDERITPANNUMBER == mPan && !mIsCheckITPANVerification)
                {
                    e.IsValid = false;
                    e.ErrorContent = "This Pan Not available in Ninth Holder";
                    e.Handled = true;
                }
                else if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == mPan && !mIsCheckITPANVerification)
                {
                    e.IsValid = false;
                    e.ErrorContent = "This Pan already Available in First Holder";
                    e.Handled = true;
                }
            }
            // Runs for every value the format check did not reject, including values waiting for
            // verification or flagged as duplicates.
            CurrParent.PrimaryDetail.CheckPanType(mPan, 1);
            #endregion
        }
        #endregion
        #endregion Methods
    }
}
