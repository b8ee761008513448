/*
 * Edits the tenth holder's record, a TenthHolderSC bound as the DataContext, inside a parent
 * ClientBase form whose state, first-holder data and shared search panel it reads and drives.
 * Editors are enabled and made required by SetTenthHolderEnableDisable and by the title combo's
 * handler. Country and pin code come either from the cached lists or from async helper-service
 * calls. The completion handlers use the _is…LoadAll flags to decide between two paths: filling
 * the cache and opening the parent's SearchPanel, or resolving one typed value into Data. A picked
 * search row flows back through SearchPanel_RowSearchedClicked, keyed by the panel identity
 * strings and by mCountryPinOption. CurrParent must be assigned before any of these handlers run,
 * because nearly all of them dereference it.
 */
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using AppControls;
using System.Text.RegularExpressions;

namespace BelmeRa.Masters.Client
{
    public partial class TenthHolder : UserControl
    {
        #region ----- Member Variables -----
        /// <summary>
        /// Snapshot of Data taken when the same-as-first-holder box is checked. The Unchecked
        /// handler restores the address fields from it and then sets it back to null.
        /// </summary>
        private TenthHolderSC _old = null;
        /// <summary>
        /// Helper-service proxy. Each completion handler removes its own subscription, so every
        /// async call below re-adds it first.
        /// </summary>
        private HelpersSrvClient _wsProxyHelpers;
        /// <summary>
        /// True when the country request loads the whole list for the search panel, false when it
        /// resolves a single typed name. Helpers_GetCountryListCompleted reads it to pick its
        /// branch.
        /// </summary>
        private bool _isCountryListCallLoadAll = false;
        /// <summary>
        /// Same role as the country flag, for pin code requests read by
        /// Helpers_GetPinCodelistCompleted.
        /// </summary>
        private bool _isPinListCallLoadAll = false;
        private bool _isPinDataWhereInPinList = false;

        /// <summary>
        /// The editor that last raised a search click or a country/pin validation. Completion and
        /// row-click handlers compare its Name with "txtXCountry" or "txtXPincode" before writing
        /// to Data.
        /// </summary>
        public System.Windows.Controls.Control mCountryPinOption;
        /// <summary>
        /// When true, txtXPan_Validate skips the check that rejects a PAN equal to the first
        /// holder's PAN.
        /// </summary>
        private bool _isPanCardEdit = false;

        private ClientBase _parent;
        /// <summary>
        /// Cached country list. Null means not loaded, and the country completion handler resets it
        /// to null before deserializing a new result.
        /// </summary>
        private List<CountrySC> _helpDataCounty;
        /// <summary>
        /// Cached pin code list with the same null-means-not-loaded rule. A typed-pin lookup leaves
        /// it null, so the next typed pin goes back to the service.
        /// </summary>
        private List<PinCodeSC> _helpDataPin;

        #endregion

        #region ----- Events -----
        /// <summary>
        /// Wires the handlers this control needs from the start: the check box's enabled change,
        /// both service completions and the PAN verification code validation.
        /// </summary>
        public TenthHolder()
        {
            this.InitializeComponent();

            // Whenever the same-as-first-holder box becomes enabled, its handler re-runs
            // ValidateSSameAsFirstHolder, so enabling it can immediately disable it again.
            this.txtXSameAsFirstHolder.IsEnabledChanged += new DependencyPropertyChangedEventHandler(
                 txtXSameAsFirstHolder_IsEnabledChanged);

            _wsProxyHelpers = ServiceFactory.GetHelpersSrvClient();
            _wsProxyHelpers.GetCountryListCompleted += new
              EventHandler<GetCountryListCompletedEventArgs>(
              Helpers_GetCountryListCompleted);
            _wsProxyHelpers.GetPinCodelistCompleted += new
                EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);

            this.cboXPANVerificationCode.Validate += new ValidateEventHandler(cbXPANVerificationCode_Validate);
        }

        /// <summary>
        /// Null whenever the DataContext is not a TenthHolderSC.
        /// </summary>
        public TenthHolderSC Data
        {
            get { return this.DataContext as TenthHolderSC; }
            set { this.DataContext = value; }
        }
        /// <summary>
        /// The setter subscribes to the parent's SearchPanel row click. The value must therefore be
        /// non-null, and each assignment adds one more subscription.
        /// </summary>
        public ClientBase CurrParent
        {
            get { return _parent; }
            set
            {
                _parent = value;
                _parent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            }
        }
        public List<CountrySC> CountryListData
        {
            get { return _helpDataCounty; }
            set { _helpDataCounty = value; }
        }
        public List<PinCodeSC> PinListData
        {
            get { return _helpDataPin; }
            set { _helpDataPin = value; }
        }

        /// <summary>
        /// Disables and unchecks the same-as-first-holder box when the first holder has no address
        /// to copy, that is, when all three address lines are null, empty or whitespace. For
        /// example, ADDRESS1 "", ADDRESS2 null and ADDRESS3 " " disable it, while any one non-blank
        /// line leaves the box as it was.
        /// </summary>
        public void ValidateSSameAsFirstHolder()
        {
            // The handlers are detached first for two reasons. Setting IsEnabled below would
            // otherwise re-enter this method through IsEnabledChanged, and setting IsChecked would
            // run the Unchecked restore from _old.
            this.txtXSameAsFirstHolder.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(
                txtXSameAsFirstHolder_IsEnabledChanged);

            this.txtXSameAsFirstHolder.Unchecked -= new RoutedEventHandler(txtXSameAsFirstHolder_Unchecked);
            this.txtXSameAsFirstHolder.Checked -= new RoutedEventHandler(txtXSameAsFirstHolder_Checked);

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
                                this.txtXSameAsFirstHolder.IsChecked = false;
                                this.txtXSameAsFirstHolder.IsEnabled = false;
                            }
                        }
                    }
                }
            }

            // Re-attached after the changes, so that later user clicks and enable changes are
            // handled again.
            this.txtXSameAsFirstHolder.Unchecked += new RoutedEventHandler(txtXSameAsFirstHolder_Unchecked);
            this.txtXSameAsFirstHolder.Checked += new RoutedEventHandler(txtXSameAsFirstHolder_Checked);

            this.txtXSameAsFirstHolder.IsEnabledChanged += new DependencyPropertyChangedEventHandler(
                      txtXSameAsFirstHolder_IsEnabledChanged);
        }
        /// <summary>
        /// Enables the editors only when all of these hold: the form is not adding a new record,
        /// Data exists, the parent is updating an existing record, the client status equals the
        /// lookup value for "M", and a tenth holder title is set. In every other case all editors
        /// are disabled.
        /// </summary>
        public void SetTenthHolderEnableDisable()
        {
            bool IsControlEnable = false;

            if (CurrParent != null && CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew)
            {
                IsControlEnable = false;
            }
            else if (this.Data != null && (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                && CurrParent.Data.CCLIENTSTATUS == DBLookupEx.GetDBLookup((int)DBLookupTypes.CLIENTSTATUS, "M")
                && !string.IsNullOrWhiteSpace(this.Data.CTENTHHOLDERTITLE))
            {
                // First name, last name and PAN become required only in this enabled case.
                IsControlEnable = true;

                MyControlManager.SetIsRequired(this.txtXFirstName, IsControlEnable);
                MyControlManager.SetIsRequired(this.txtXLastName, IsControlEnable);
                MyControlManager.SetIsRequired(this.txtXPan, IsControlEnable);
            }
            else
            {
                // Clears the required flags, so that disabled and empty editors do not block
                // validation.
                IsControlEnable = false;

                MyControlManager.SetIsRequired(this.txtXFirstName, IsControlEnable);
                MyControlManager.SetIsRequired(this.txtXLastName, IsControlEnable);
                MyControlManager.SetIsRequired(this.txtXPan, IsControlEnable);

            }


            // The same flag goes to every editor. Enabling the same-as-first-holder box here
            // triggers its IsEnabledChanged handler and the first-holder address check.
            this.cboXGender.IsEnabled = IsControlEnable;
            this.txtXDOB.IsEnabled = IsControlEnable;
            this.txtXFirstName.IsEnabled = IsControlEnable;
            this.txtXMiddleName.IsEnabled = IsControlEnable;
            this.txtXLastName.IsEnabled = IsControlEnable;
            this.txtXFatherHusband.IsEnabled = IsControlEnable;
            this.txtXWard.IsEnabled = IsControlEnable;
            this.txtXPan.IsEnabled = IsControlEnable;
            this.txtXAdd1.IsEnabled = IsControlEnable;
            this.txtXAdd2.IsEnabled = IsControlEnable;
            this.txtXAdd3.IsEnabled = IsControlEnable;
            this.txtXPincode.IsEnabled = IsControlEnable;
            this.txtXCountry.IsEnabled = IsControlEnable;
            this.txtXCity.IsEnabled = IsControlEnable;
            this.txtXISDCode.IsEnabled = IsControlEnable;
            this.ctrlXUID.IsEnabled = IsControlEnable;
            this.txtXSameAsFirstHolder.IsEnabled = IsControlEnable;
            this.txtXMobile.IsEnabled = IsControlEnable;
            this.txtXState.IsEnabled = IsControlEnable;
            this.txtXEmail.IsEnabled = IsControlEnable;
            this.cboXPANVerificationCode.IsEnabled = IsControlEnable;
            this.cmbXPanExm.IsEnabled = IsControlEnable;
        }
        #endregion

        #region ----- Private Methods -----

        /// <summary>
        /// Uses the cached countries when present. Otherwise it marks the request as a full load
        /// and asks the service for every country of the parent's firm, passing an empty filter
        /// text.
        /// </summary>
        private void GetCountryList()
        {
            if (CountryListData == null)
            {
                _isCountryListCallLoadAll = true;
                // Re-subscribed because the completion handler removes its own subscription after
                // each call.
                _wsProxyHelpers.GetCountryListCompleted += new
                    EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
                _wsProxyHelpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
            }
            else
            {
                // The identity string is what SearchPanel_RowSearchedClicked matches to treat the
                // picked row as a country.
                CurrParent.SearchPanel.Initialize(CountryListData, "Id_Series_SearchPanel5");
                CurrParent.SearchPanel.ShowSearchPanel();
            }

        }
        /// <summary>
        /// Mirrors GetCountryList for pin codes: the cached list opens the search panel at once,
        /// otherwise a full load with an empty filter is requested.
        /// </summary>
        private void GetPinCodeList()
        {
            if (PinListData == null)
            {
                _isPinListCallLoadAll = true;
                _wsProxyHelpers.GetPinCodelistCompleted +=
                 new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                _wsProxyHelpers.GetPinCodelistAsync(string.Empty, true);
            }
            else
            {
                // Identity "Id_Series_SearchPanel6" marks the picked row as a PinCodeSC in the
                // row-click handler.
                CurrParent.SearchPanel.Initialize(PinListData, "Id_Series_SearchPanel6");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        #endregion

        #region Clean Up Methods
        /// <summary>
        /// Detaches the editor and service handlers, then clears the combo sources and Data.
        /// Afterwards the handlers that read Data are no longer reached through these events.
        /// </summary>
        internal void CleanUp()
        {
            this.txtXFirstName.EditValueChanged -= new EditValueChangedEventHandler(txtXFirstName_EditValueChanged);
            this.txtXSameAsFirstHolder.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(txtXSameAsFirstHolder_IsEnabledChanged);
            this.txtXPan.Validate -= new ValidateEventHandler(txtXPan_Validate);
            this.txtXPan.PanVerifing -= new EventHandler(txtXPan_PanVerifing);
            this.txtXSameAsFirstHolder.Checked -= new RoutedEventHandler(txtXSameAsFirstHolder_Checked);
            this.txtXSameAsFirstHolder.Unchecked -= new RoutedEventHandler(txtXSameAsFirstHolder_Unchecked);
            this.cboXTitle.SelectedIndexChanged -= new RoutedEventHandler(cboXTitle_SelectedIndexChanged);

            _wsProxyHelpers.GetCountryListCompleted -= new
              EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
            _wsProxyHelpers.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);

            this.cboXTitle.ItemsSource = null;
            this.cboXPANVerificationCode.ItemsSource = null;
            this.Data = null;
        }
        #endregion

        #region ----- Validation Start -----

        /// <summary>
        /// Stores a PAN verification code in the parent's back-office control as PanVerifyCode3.
        /// Values longer than three characters after trimming return without any change. Shorter
        /// non-blank values go through Convert.ToInt32, which throws FormatException on non-numeric
        /// text. The value is stored only while an existing record is being updated and the change
        /// came from editing or typing. For example, "12" stores 12, and "1234" returns early.
        /// </summary>
        private void cbVPANVerificationCode_Validate(object sender, ValidationEventArgs e)
        {

            // empty or null is ok
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (Convert.ToString(e.Value).Trim().Length > 3)
                {
                    return;
                }
            }

            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                int Code = Convert.ToInt32(e.Value);
                if (CurrParent.itemOperations != null)
                {
                    if (e.UpdateSource == UpdateEditorSource.EditValueChanged ||
                        e.UpdateSource == UpdateEditorSource.TextInput)
                    {
                        if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious ||
                            CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                        {
                            if (CurrParent.ucBackOfficeII != null)
                            {
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                {
                                    CurrParent.ucBackOfficeII.PanVerifyCode3 = Code;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the method above, but it writes PanVerifyCode2 and is the one attached to
        /// cboXPANVerificationCode in the constructor.
        /// </summary>
        private void cbXPANVerificationCode_Validate(object sender, ValidationEventArgs e)
        {
            // empty or null is ok
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // Codes longer than three characters are left alone: the value is neither parsed
                // nor stored, and validity is untouched.
                if (Convert.ToString(e.Value).Trim().Length > 3)
                {
                    return;
                }
            }

            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                int Code = Convert.ToInt32(e.Value);
                if (CurrParent.itemOperations != null)
                {
                    if (e.UpdateSource == UpdateEditorSource.EditValueChanged ||
                        e.UpdateSource == UpdateEditorSource.TextInput)
                    {
                        if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious ||
                            CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                        {
                            if (CurrParent.ucBackOfficeII != null)
                            {
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                {
                                    CurrParent.ucBackOfficeII.PanVerifyCode2 = Code;
                                }
                            }
                        }
                    }
                }
            }

        }
        #endregion

        #region ----- Events -----
        /// <summary>
        /// Only the change to enabled re-checks the first-holder address. Disabling the box does
        /// nothing here.
        /// </summary>
        private void txtXSameAsFirstHolder_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue == true)
            {
                ValidateSSameAsFirstHolder();
            }
        }

        private void btnXPan_Click(object sender, RoutedEventArgs e)
        {
            // Runs the parent's SetData5 before the PAN card check. btnVPan_Click below follows
            // the same order.
            CurrParent.SetData5();
            MyValidationHelper.IsValidPanCard();
        }

        private void btnVPan_Click(object sender, RoutedEventArgs e)
        {
            CurrParent.SetData5();
            MyValidationHelper.IsValidPanCard();
        }
        private void txtXPan_PanVerifing(object sender, EventArgs e)
        {
            // Marks the second PAN as verified, which lifts the "verify" error in txtXPan_Validate
            // while a record is being updated.
            CurrParent.ucBackOfficeII.Pan2Verified = true;
        }
        private void txtVPan_PanVerifing(object sender, EventArgs e)
        {
            // Sets the third PAN flag instead of the second.
            CurrParent.ucBackOfficeII.Pan3Verified = true;
        }

        /// <summary>
        /// Checks run in this order. A blank value or a disabled editor passes. While updating, an
        /// unverified PAN fails with a request to verify it. Next comes the format check, then the
        /// comparison with the first holder's PAN, and finally CheckPanType with kind 1.
        /// </summary>
        private void txtXPan_Validate(object sender, ValidationEventArgs e)
        {
            string strPAN = Convert.ToString(e.Value);
            // The format is three uppercase letters, one letter from the listed set, one more
            // letter, four digits and a final letter. For example, "ABCPE1234F" matches, while
            // lowercase "abcpe1234f" and the ten-digit "1234567890" do not.
            Regex regex = new Regex(@"^[A-Z]{3}[PCHFATBLJG]{1}[A-Z]{1}[0-9]{4}[A-Z]{1}$");


            // A blank or disabled PAN passes, so clearing the field or disabling the editor
            // removes any earlier error.
            if (string.IsNullOrWhiteSpace(strPAN) || ((Control)txtXPan).IsEnabled == false)
            {
                e.IsValid = true;
                return;
            }

            if (CurrParent.itemOperations != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (CurrParent.ucBackOfficeII != null)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        {
                            if (CurrParent.ucBackOfficeII.Pan2Verified == false)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "Please verify PanNo with CVL";
                                // The PAN type is still passed to the first-holder control even
                                // though validation fails here.
                                CurrParent.PrimaryDetail.CheckPanType(strPAN, 1);
                                return;
                            }
                        }
                    }
                }
            }

            // The format check comes after the verification check, so an unverified PAN reports
            // the verify message rather than "Invalid PAN".
            if (regex.IsMatch(strPAN) == false)
            {
                e.IsValid = false;
                e.ErrorContent = "Invalid PAN";
                return;
            }

            // A PAN equal to the first holder's is marked invalid but does not return, so
            // CheckPanType below still runs for it.
            if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == strPAN && !_isPanCardEdit)
            {
                e.IsValid = false;
                e.ErrorContent = "PAN should not be same as 1st Client's PAN";
                e.Handled = true;
            }
            CurrParent.PrimaryDetail.CheckPanType(strPAN, 1);
        }

        /// <summary>
        /// The snapshot is taken before any field is overwritten, so that unchecking can restore
        /// the typed values. Eight address fields are then copied from the first holder. Unchecking
        /// also restores the mobile number from the snapshot, although this method does not change
        /// it.
        /// </summary>
        private void txtXSameAsFirstHolder_Checked(object sender, RoutedEventArgs e)
        {
            _old = this.Data.CreateCopy() as TenthHolderSC;
            this.Data.CTENTHHOLDERADD1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
            this.Data.CTENTHHOLDERADD2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
            this.Data.CTENTHHOLDERADD3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
            this.Data.CTENTHHOLDERCOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
            this.Data.CTENTHHOLDERCITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
            this.Data.CTENTHHOLDERSTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
            this.Data.CTENTHHOLDERPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
            this.Data.CTENTHHOLDERISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
        }

        /// <summary>
        /// Restores the fields from the snapshot and then drops it. If no snapshot exists, for
        /// example because the box was unchecked without being checked first, the fields stay as
        /// they are.
        /// </summary>
        private void txtXSameAsFirstHolder_Unchecked(object sender, RoutedEventArgs e)
        {
            if (_old != null)
            {
                this.Data.CTENTHHOLDERADD1 = _old.CTENTHHOLDERADD1;
                this.Data.CTENTHHOLDERADD2 = _old.CTENTHHOLDERADD2;
                this.Data.CTENTHHOLDERADD3 = _old.CTENTHHOLDERADD3;
                this.Data.CTENTHHOLDERCOUNTRY = _old.CTENTHHOLDERCOUNTRY;
                this.Data.CTENTHHOLDERCITY = _old.CTENTHHOLDERCITY;
                this.Data.CTENTHHOLDERSTATE = _old.CTENTHHOLDERSTATE;
                this.Data.CTENTHHOLDERPIN = _old.CTENTHHOLDERPIN;
                this.Data.CTENTHHOLDERISDCODE = _old.CTENTHHOLDERISDCODE;
                this.Data.CTENTHHOLDERMOBILE = _old.CTENTHHOLDERMOBILE;
                _old = null;
            }
        }

        /// <summary>
        /// Acts only while an existing record is being updated. A non-blank title enables the
        /// editors and makes names and PAN required. A blank title disables them and clears the
        /// holder's data.
        /// </summary>
        private void cboXTitle_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            bool _isEnabled = false;

            if (CurrParent != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious ||
                   CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(this.cboXTitle.EditValue)))
                    {
                        _isEnabled = true;
                    }
                    else
                    {
                        if (this.Data != null)
                        {
                            // Unchecking comes first because it fires the Unchecked handler, which
                            // restores address fields from _old. The nulls assigned afterwards
                            // make sure those restored values are cleared as well.
                            this.txtXSameAsFirstHolder.IsChecked = false;
                            this.Data.CTENTHHOLDERSUFFIX = null;
                            this.Data.CTENTHHOLDERFIRSTNAME = null;
                            this.Data.CTENTHHOLDERMIDDLENAME = null;
                            this.Data.CTENTHHOLDERLASTNAME = null;
                            this.Data.CTENTHHOLDERFATHERHUSBANDNAME = null;
                            this.Data.CTENTHHOLDERITWARDDISTRICT = null;
                            this.Data.CTENTHHOLDERADD1 = null;
                            this.Data.CTENTHHOLDERADD2 = null;
                            this.Data.CTENTHHOLDERADD3 = null;
                            this.Data.CTENTHHOLDERCITY = null;
                            this.Data.CTENTHHOLDERCOUNTRY = null;
                            this.Data.CTENTHHOLDERPIN = null;
                            this.Data.CTENTHHOLDERSTATE = null;
                            this.Data.CTENTHHOLDERUID = null;
                            this.Data.CTENTHHOLDERITPANNUMBER = null;
                            // Re-validates the now-empty PAN, which passes as blank and clears any
                            // earlier error. The verified flag is then reset, so a new PAN must be
                            // verified again.
                            this.txtXPan.DoValidate();
                            this.Data.CTENTHHOLDERUID = null;
                            CurrParent.ucBackOfficeII.Pan2Verified = false;
                        }
                    }

                    // The same flag is applied to each editor, as in SetTenthHolderEnableDisable.
                    // Here it follows the title, not the client status.
                    this.cboXGender.IsEnabled = _isEnabled;
                    this.txtXDOB.IsEnabled = _isEnabled;
                    this.txtXFirstName.IsEnabled = _isEnabled;
                    this.txtXMiddleName.IsEnabled = _isEnabled;
                    this.txtXLastName.IsEnabled = _isEnabled;
                    this.txtXFatherHusband.IsEnabled = _isEnabled;
                    this.txtXWard.IsEnabled = _isEnabled;

                    this.txtXPan.IsEnabled = _isEnabled;

                    this.txtXAdd1.IsEnabled = _isEnabled;
                    this.txtXAdd2.IsEnabled = _isEnabled;
                    this.txtXAdd3.IsEnabled = _isEnabled;
                    this.txtXPincode.IsEnabled = _isEnabled;
                    this.txtXCountry.IsEnabled = _isEnabled;
                    this.txtXState.IsEnabled = _isEnabled;
                    this.txtXCity.IsEnabled = _isEnabled;
                    this.txtXISDCode.IsEnabled = _isEnabled;
                    this.ctrlXUID.IsEnabled = _isEnabled;
                    this.txtXSameAsFirstHolder.IsEnabled = _isEnabled;
                    this.txtXMobile.IsEnabled = _isEnabled;
                    this.txtXEmail.IsEnabled = _isEnabled;

                    this.cboXPANVerificationCode.IsEnabled = _isEnabled;
                    this.cmbXPanExm.IsEnabled = _isEnabled;

                    this.txtXDOB.IsEnabled = _isEnabled;

                    MyControlManager.SetIsRequired(this.txtXFirstName, _isEnabled);
                    MyControlManager.SetIsRequired(this.txtXLastName, _isEnabled);
                    MyControlManager.SetIsRequired(this.txtXPan, _isEnabled);
                }
            }
        }

        private void txtXFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        private void txtVFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        private void txtXMobile_Validate(object sender, ValidationEventArgs e)
        {
            if (CurrParent != null)
            {
                if (CurrParent.CurrCRUDControl.CurrFormState != FormStates.AddingNew)
                {
                    return;
                }
            }
            if (this.Data == null || CurrParent.Data == null || CurrParent.Data.CCLIENTBOID == null)
            {
                return;
            }
            int length = CurrParent.Data.CCLIENTBOID.Length;
        }

        private void txtVMobile_Validate(object sender, ValidationEventArgs e)
        {
            if (this.Data == null || CurrParent.Data == null || CurrParent.Data.CCLIENTBOID == null)
            {
                return;
            }
            int length = CurrParent.Data.CCLIENTBOID.Length;
        }

        /// <summary>
        /// Applies only when a client BO id exists and its length is not 16. In that case, while
        /// updating, a non-blank value must be exactly 12 characters. Spaces are counted, so "1234
        /// 5678 9012", which has 14 characters, fails.
        /// </summary>
        private void txtXUID_Validate(object sender, ValidationEventArgs e)
        {
            if (this.Data == null || CurrParent.Data == null || CurrParent.Data.CCLIENTBOID == null)
            {
                return;
            }
            if (CurrParent.Data.CCLIENTBOID.Length == 16)
            {
                return;
            }
            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Aadhaar Number not proper";
                        }
                    }
                }
            }

        }

        /// <summary>
        /// The parent's search panel is shared, so each picked row arrives here. The identity
        /// string tells country rows (panel 5) from pin rows (panel 6), and mCountryPinOption
        /// confirms which editor of this control opened the panel. A null selection is ignored.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {

            if (Convert.ToString(e.Identity) == "Id_Series_SearchPanel5")
            {
                if (e.GridSelectedItem != null)
                {
                    CountrySC _helpCounty = (CountrySC)e.GridSelectedItem;
                    if (mCountryPinOption.Name == "txtXCountry")
                    {
                        this.Data.CTENTHHOLDERCOUNTRY = _helpCounty.CCOUNTRYNAME;
                    }
                }
            }
            if (Convert.ToString(e.Identity) == "Id_Series_SearchPanel6")
            {
                if (e.GridSelectedItem != null)
                {
                    PinCodeSC _helpPin = (PinCodeSC)e.GridSelectedItem;
                    if (mCountryPinOption.Name == "txtXPincode")
                    {
                        // A picked pin code fills the state from CSTATENAMEINBO and the city from
                        // the district name.
                        this.Data.CTENTHHOLDERPIN = _helpPin.CPINCODE;
                        this.Data.CTENTHHOLDERSTATE = _helpPin.CSTATENAMEINBO;
                        this.Data.CTENTHHOLDERCITY = _helpPin.CDISTRICTNAME;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the pin code search only when the country is India, compared after trimming and
        /// upper-casing, so " india " qualifies. For any other country or an empty country, nothing
        /// happens.
        /// </summary>
        private void txtXPincode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            mCountryPinOption = sender as Control;
            if (mCountryPinOption.Name == "txtXPincode")
            {
                if (this.Data.CTENTHHOLDERCOUNTRY != null)
                {
                    if (this.Data.CTENTHHOLDERCOUNTRY.Trim().ToUpper() == "INDIA")
                    {
                        GetPinCodeList();
                    }
                }
            }
        }

        /// <summary>
        /// Both switch branches load the country list. Any editor wired to this handler therefore
        /// opens the same country search.
        /// </summary>
        private void txtXCountry_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            mCountryPinOption = sender as Control;
            string CtrlName = mCountryPinOption.Name;

            switch (CtrlName)
            {
                case "txtXCountry":
                    GetCountryList();
                    break;
                default:
                    GetCountryList();
                    break;
            }
        }

        /// <summary>
        /// Acts only on typed, non-blank input while the country is India. With a cached list it
        /// matches the pin exactly. Without a cache it sends the typed pin to the service and
        /// accepts the value for now, leaving the final result to Helpers_GetPinCodelistCompleted.
        /// </summary>
        private void txtXPincode_Validate(object sender, ValidationEventArgs e)
        {
            mCountryPinOption = sender as Control;

            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    string pinCode = string.Empty;
                    string countryName = string.Empty;

                    pinCode = (e.Value).ToString();

                    if (mCountryPinOption.Name == "txtXPincode")
                    {
                        countryName = (this.Data.CTENTHHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper();
                    }
                    // Only For India 
                    if (countryName == "INDIA")
                    {
                        if (mCountryPinOption.Name == "txtXPincode")
                        {

                            if (PinListData != null)
                            {
                                // The match is an exact string comparison on CPINCODE, with no
                                // trimming, so a typed value with spaces finds nothing.
                                var data = (from x in PinListData where x.CPINCODE == Convert.ToString(e.Value) select x).ToList();

                                if (data == null)
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = "Invalid Pincode";
                                }

                                // An empty match list rejects the pin.
                                if (data.Count() == 0)
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = "Invalid Pincode";
                                    return;
                                }

                                // Several rows with the same pin are accepted but not applied. The
                                // user is asked to cross-check, and state and city are left
                                // unchanged.
                                if (data.Count() > 1)
                                {
                                    e.IsValid = true;
                                    e.ErrorContent = null;
                                    CurrParent.ShowInformation("Please Cross Check Your Entered Pin-code ");
                                    return;
                                }

                                // state name is null goto branch master..
                                if (string.IsNullOrWhiteSpace(data.FirstOrDefault().CSTATECODEINBO))
                                {
                                    e.ErrorContent = "Pin Code Belongs To  State -  " + data.FirstOrDefault().CSTATENAMEINBO?.Trim() + ", Please Contact Fabrikam";
                                    e.IsValid = false;
                                    return;
                                }

                                // A single match with a state code fills pin, state and city from
                                // it.
                                if (mCountryPinOption.Name == "txtXPincode")
                                {
                                    this.Data.CTENTHHOLDERPIN = data.FirstOrDefault().CPINCODE;
                                    this.Data.CTENTHHOLDERSTATE = data.FirstOrDefault().CSTATENAMEINBO;
                                    this.Data.CTENTHHOLDERCITY = data.FirstOrDefault().CDISTRICTNAME;
                                }
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }
                            else
                            {
                                // Cache miss: a filtered lookup is sent with the load-all flag
                                // cleared, so the completion handler resolves this one pin instead
                                // of opening the panel.
                                _wsProxyHelpers.GetPinCodelistCompleted +=
                              new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                                _isPinListCallLoadAll = false;
                                _wsProxyHelpers.GetPinCodelistAsync(pinCode, true);
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on typed, non-blank input. With a cached list it accepts a country whose name
        /// matches after trimming and upper-casing on both sides. Without a cache it sends the
        /// typed text to the service as a filter and accepts it for now.
        /// </summary>
        private void txtXCountry_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    mCountryPinOption = sender as Control;
                    if (CountryListData != null)
                    {
                        if (!CountryListData.Any(x => x.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Country Name";
                            return;
                        }
                        e.IsValid = true;
                        e.ErrorContent = null;
                        if (mCountryPinOption.Name == "txtXCountry")
                        {
                            string typedCountry = Convert.ToString(e.Value).Trim().ToUpper();
                            if (typedCountry != "INDIA")
                            {
                                // For a country other than India, the ISD code comes from the
                                // matching entry, state and city become editable, and both are set
                                // to "N.A". For example, "  france" becomes "FRANCE" and takes
                                // that entry's ISD code.
                                this.Data.CTENTHHOLDERISDCODE = CountryListData.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == typedCountry).FirstOrDefault().CISDCODE;
                                this.txtXState.IsEnabled = true;
                                this.txtXCity.IsEnabled = true;
                                this.Data.CTENTHHOLDERCITY = "N.A";
                                this.Data.CTENTHHOLDERSTATE = "N.A";
                            }
                            else
                            {
                                this.Data.CTENTHHOLDERISDCODE = CountryListData.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == typedCountry).FirstOrDefault().CISDCODE;
                                this.txtXState.IsEnabled = false;
                                this.txtXCity.IsEnabled = false;
                            }

                            // Pin code is required only for India, which matches the rule that pin
                            // lookups and the pin search run only for India.
                            if (typedCountry == "INDIA")
                            {
                                MyControlManager.SetIsRequired(this.txtXPincode, true);
                            }
                            else
                            {
                                MyControlManager.SetIsRequired(this.txtXPincode, false);
                            }
                            return;
                        }
                    }
                    else
                    {
                        // Cache miss: a filtered country lookup is sent with the load-all flag
                        // cleared, so the completion handler checks this typed name.
                        _wsProxyHelpers.GetCountryListCompleted +=
                        new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
                        _isCountryListCallLoadAll = false;
                        _wsProxyHelpers.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }
        #endregion

        #region ---- Service Events ----
        /// <summary>
        /// Handles both uses of the pin service. The cache is cleared and the subscription removed
        /// first. On error, the service error is shown and the cache stays null.
        /// </summary>
        private void Helpers_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
        {
            PinListData = null;
            _wsProxyHelpers.GetPinCodelistCompleted -=
                new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            string _pinCode = string.Empty;
            string pinCode = string.Empty;
            string countryName = string.Empty;

            if (mCountryPinOption.Name == "txtXPincode")
            {
                pinCode = this.Data.CTENTHHOLDERPIN;
                countryName = this.Data.CTENTHHOLDERCOUNTRY;
            }

            // A typed-pin result resolves into a marker. "Exit" means exactly one usable row. A
            // single row with a blank state code for India produces a message marker along with
            // that row's state name. No rows, several rows or a null result leave the pin
            // unresolved.
            if (!_isPinListCallLoadAll && !string.IsNullOrWhiteSpace(pinCode))
            {
                List<PinCodeSC> found = null;
                found = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                string stateName = string.Empty;
                if (found == null)
                {
                    CurrParent.ShowInformation("Invalid Pincode, Please Contact Fabrikam");
                    _pinCode = "N.A";
                }
                else
                {
                    // With zero rows, neither count check matches, so _pinCode stays empty and the
                    // else branch below reports the failure and sets the pin to "N.A".
                    if (found.Count() > 1)
                    {
                        CurrParent.ShowInformation("Multiple matched State found,Please Contact Fabrikam");
                        _pinCode = "N.A";
                    }
                    if (found.Count() == 1)
                    {
                        _pinCode = "Exit";
                        // if state name is null goto branch master..
                        if (string.IsNullOrWhiteSpace(found.FirstOrDefault().CSTATECODEINBO))
                        {
                            if (countryName.Trim().ToUpper() == "INDIA")
                            {
                                _pinCode = "Please Select Pincode from help";
                                stateName = found.FirstOrDefault().CSTATENAMEINBO?.Trim();
                            }
                        }
                    }
                }
                if (mCountryPinOption.Name == "txtXPincode")
                {
                    // Only "Exit" writes pin, state and city. Every other outcome shows the state
                    // message, whose name is empty except in the blank state code case, and
                    // replaces the pin with "N.A".
                    if (_pinCode == "Exit")
                    {
                        this.Data.CTENTHHOLDERPIN = found.FirstOrDefault().CPINCODE;
                        this.Data.CTENTHHOLDERSTATE = found.FirstOrDefault().CSTATENAMEINBO;
                        this.Data.CTENTHHOLDERCITY = found.FirstOrDefault().CDISTRICTNAME;
                    }
                    else
                    {
                        CurrParent.ShowInformation("Pin Code Belongs To  State -  " + stateName
                            + ", Please Contact Fabrikam");
                        this.Data.CTENTHHOLDERPIN = "N.A";
                    }
                    return;
                }

            }
            else
            {
                // The full-load result becomes the cache and opens the search panel with the pin
                // identity. A null result shows a message and leaves the cache null.
                this.PinListData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                if (this.PinListData == null)
                {
                    CurrParent.ShowInformation("PinCodes with this Criteria are unavailable,Please Check Data");
                    return;
                }
                CurrParent.SearchPanel.Initialize(this.PinListData, "Id_Series_SearchPanel6");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Handles both uses of the country service in the same way as the pin handler. The
        /// subscription is removed and the cache cleared before the error check, so a failed call
        /// leaves no cached list.
        /// </summary>
        private void Helpers_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
        {
            _wsProxyHelpers.GetCountryListCompleted -=
                new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);

            CountryListData = null;

            if (e.Error != null)
            {
                ExceptionType? exfound = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            string __countryName = string.Empty;
            string countryName = string.Empty;
            if (mCountryPinOption.Name == "txtXCountry")
            {
                countryName = this.Data.CTENTHHOLDERCOUNTRY;
            }

            // The typed-name path resolves to "Exit" only when exactly one country comes back. A
            // null result, an empty list or several matches leave the name unresolved, which sets
            // the country to "N.A".
            if (!_isCountryListCallLoadAll && !string.IsNullOrWhiteSpace(countryName))
            {
                List<CountrySC> found = null;
                found = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (found == null)
                {
                    CurrParent.ShowInformation("The Country Name entered on this form is wrong Change the spelling or type the shorter version of the name, for example If you entered 'United state', Shorten down to 'United'");
                    __countryName = "N.A";
                }
                else
                {
                    if (found.Count() > 1)
                    {
                        CurrParent.ShowInformation("Multiple matched country found,Please pick up from combo");
                        __countryName = "N.A";
                    }
                    if (found.Count() == 1)
                    {
                        __countryName = "Exit";
                    }
                }

                if (mCountryPinOption.Name == "txtXCountry")
                {
                    if (__countryName == "Exit")
                    {
                        // The country is replaced by the service's spelling of the single match.
                        // The ISD code and the state and city handling then follow the same rules
                        // as txtXCountry_Validate, except that pin code requirement is not changed
                        // here.
                        this.Data.CTENTHHOLDERCOUNTRY = found.FirstOrDefault().CCOUNTRYNAME;
                        if (this.Data.CTENTHHOLDERCOUNTRY.Trim().ToUpper() != "INDIA")
                        {
                            this.Data.CTENTHHOLDERISDCODE = found.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CTENTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                            this.txtXState.IsEnabled = true;
                            this.txtXCity.IsEnabled = true;
                            this.Data.CTENTHHOLDERCITY = "N.A";
                            this.Data.CTENTHHOLDERSTATE = "N.A";
                        }
                        else
                        {
                            this.Data.CTENTHHOLDERISDCODE = found.Where(x => x.CCOUNTRYNAME.Trim().ToUpper() == this.Data.CTENTHHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                            this.txtXState.IsEnabled = false;
                            this.txtXCity.IsEnabled = false;
                        }
                    }
                    else
                    {
                        this.Data.CTENTHHOLDERCOUNTRY = "N.A";
                    }
                    return;
                }
            }
            else
            {
                // The full-load result becomes the cache and opens the search panel with the
                // country identity. A null result prompts the user to choose a country.
                CountryListData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                if (CountryListData == null)
                {
                    CurrParent.ShowInformation("Please choose a Country");
                    return;
                }
                CurrParent.SearchPanel.Initialize(this.CountryListData, "Id_Series_SearchPanel5");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }

        #endregion
    }
}
