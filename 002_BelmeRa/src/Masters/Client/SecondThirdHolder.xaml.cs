/*
 * Drives the second- and third-holder section of a client form. It edits a SecondThirdHolderSC
 * held as the DataContext and reads the primary holder, client status and form state through
 * CurrParent. Which inputs are enabled and required depends on the parent's form state, the client
 * status and whether each holder has a title, and clearing a title wipes that holder's fields.
 * Typed PANs, UIDs, countries and pincodes are checked in Validate handlers, and PAN verification
 * flags and codes are kept on the parent's ucBackOfficeII. Country and pincode lists come from a
 * helper service and are cached; each reply either opens the parent's shared search panel or
 * resolves a value typed with Enter, and mCountryPinOption routes replies and picked rows to the
 * right holder. CurrParent and Data must be set before these handlers run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Helpers;
using BelmeRa.Model;
using BelmeRa.DataControls;
using BelmeRa.Model.Masters;
using BelmeRa.HelpersRef;

namespace BelmeRa.Masters.Client
{
     public partial class SecondThirdHolder : UserControl
     {
         /// <summary>
         /// Snapshot of the whole record, taken by CreateCopy when the second holder's
         /// same-as-first-holder box is checked. The Unchecked handler copies the address,
         /// location, ISD and mobile fields back from it and then sets it to null.
         /// </summary>
         private SecondThirdHolderSC mOldSecondHolderData;
         /// <summary>
         /// Third-holder counterpart of mOldSecondHolderData, filled and released by the third
         /// holder's Checked and Unchecked handlers.
         /// </summary>
         private SecondThirdHolderSC mOldThirdHolderData;
         /// <summary>
         /// Created once in the constructor; the country and pincode requests and their completed
         /// events all go through this instance.
         /// </summary>
         private BelmeRa.HelpersRef.HelpersSrvClient objHelpersSrvClient;

         /// <summary>
         /// Set to true by LoadCountryList before it requests the full country list.
         /// Helpers_GetCountryListCompleted reads it: while it is false and the holder has a
         /// country name, the reply is treated as a lookup of the typed name, not as a list for the
         /// search panel.
         /// </summary>
         bool mfromlazy = false;
         /// <summary>
         /// Pincode counterpart of mfromlazy: set by LoadPinList, and read by
         /// Helpers_GetPinCodelistCompleted to choose between resolving the typed pincode and
         /// filling the search panel.
         /// </summary>
         bool mFromSecondCountryPin = false;
         bool mFromThirdButton = false;
         /// <summary>
         /// The editor that last started a country or pincode search or an Enter validation. Its
         /// Name decides whether replies and picked rows go to the second-holder or the
         /// third-holder fields, and a Name matching neither leaves Data unchanged. It must be set
         /// before a reply or row click arrives, because those handlers read its Name directly.
         /// </summary>
         public Control mCountryPinOption = null;
         /// <summary>
         /// Shared by both PAN validators and kept between calls. While it is true, the checks that
         /// reject a PAN equal to the other joint holder's or the primary holder's are skipped.
         /// txtTPan_Validate only ever sets it to true; txtSPan_Validate sets it either way, but
         /// only when the typed PAN equals the primary holder's.
         /// </summary>
         bool mFromValidatePANVerified = false;

         public SecondThirdHolder()
         {
             InitializeComponent();
             // Enabling a same-as-first-holder box reruns its Validate method, which can at once
             // uncheck and disable the box again when the primary holder has no address. The
             // boxes' Checked and Unchecked handlers are attached by those Validate methods, not
             // here.
             txtSSameAsFirstHolder.IsEnabledChanged += new DependencyPropertyChangedEventHandler(txtSSameAsFirstHolder_IsEnabledChanged);
             txtTSameAsFirstHolder.IsEnabledChanged += new DependencyPropertyChangedEventHandler(txtTSameAsFirstHolder_IsEnabledChanged);
             #region Lazy loading
             objHelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
             // Each completed handler detaches itself when it runs. LoadCountryList, LoadPinList
             // and the Enter validators attach it again before each new request they send.
             objHelpersSrvClient.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
             objHelpersSrvClient.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
             #endregion
             // The PAN verification code combos push their codes to the parent's ucBackOfficeII as
             // PanVerifyCode2 and PanVerifyCode3.
             cbSPANVerificationCode.Validate += new ValidateEventHandler(cbSPANVerificationCode_Validate);
             cbTPANVerificationCode.Validate += new ValidateEventHandler(cbTPANVerificationCode_Validate);
         }

         /// <summary>
         /// Typed view of DataContext. It returns null when DataContext is null or holds another
         /// type, and setting it replaces DataContext, so UnWireEvents clears both with one
         /// assignment.
         /// </summary>
         public SecondThirdHolderSC Data
         {
             get { return this.DataContext as SecondThirdHolderSC; }
             set { this.DataContext = value; }
         }

         ClientBase mParent;
         /// <summary>
         /// Owner form that supplies the primary holder, client status, form state, the shared
         /// search panel and ucBackOfficeII. The setter subscribes to the search panel's row-click
         /// event, so it must get a non-null value before any country or pin search. Each
         /// assignment adds one more subscription.
         /// </summary>
         public ClientBase CurrParent
         {
             get
             {
                 return mParent;
             }
             set
             {
                 mParent = value;
                 mParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
             }
         }
         /// <summary>
         /// Cached country list. Null means not loaded, and LoadCountryList and
         /// txtSCountry_Validate then go to the service. Helpers_GetCountryListCompleted resets it
         /// to null on every reply and fills it again only for a full-list reply.
         /// </summary>
         List<CountrySC> mCountryListData;
         public List<CountrySC> CountryListData
         {
             get { return mCountryListData; }
             set { mCountryListData = value; }
         }
         /// <summary>
         /// Cached pincode list, with the same null-means-not-loaded rule;
         /// Helpers_GetPinCodelistCompleted clears it on every reply and refills it only in list
         /// mode.
         /// </summary>
         List<PinCodeSC> mPinListData;
         public List<PinCodeSC> PinListData
         {
             get { return mPinListData; }
             set { mPinListData = value; }
         }

         #region Validation
         /// <summary>
         /// Unchecks and disables the third holder's same-as-first-holder box when the primary
         /// holder's three address lines are all null, empty or whitespace, because there is
         /// nothing to copy. The box's handlers are detached first, so forcing IsChecked to false
         /// does not run the Unchecked restore and setting IsEnabled does not re-enter this method.
         /// Removing a delegate that is not attached is a no-op, and delegates compare by target
         /// and method, so these new instances remove the existing ones.
         /// </summary>
         public void ValidateTSameAsFirstHolder()
         {
             txtTSameAsFirstHolder.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(txtTSameAsFirstHolder_IsEnabledChanged);
             txtTSameAsFirstHolder.Unchecked -= new RoutedEventHandler(txtTSameAsFirstHolder_Unchecked);
             txtTSameAsFirstHolder.Checked -= new RoutedEventHandler(txtTSameAsFirstHolder_Checked);
             // CurrParent must be set here. With no primary detail or no primary data, the box is
             // left as it was.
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
                                     txtTSameAsFirstHolder.IsChecked = false;
                                     txtTSameAsFirstHolder.IsEnabled = false;
                                 }
                             }
                         }
                     }
                 }
              }

             // Reattached only after the forced changes above, so those changes run none of this
             // control's handlers for the box.
             txtTSameAsFirstHolder.Unchecked += new RoutedEventHandler(txtTSameAsFirstHolder_Unchecked);
             txtTSameAsFirstHolder.Checked += new RoutedEventHandler(txtTSameAsFirstHolder_Checked);
             txtTSameAsFirstHolder.IsEnabledChanged += new DependencyPropertyChangedEventHandler(txtTSameAsFirstHolder_IsEnabledChanged);
         }
         /// <summary>
         /// Second-holder twin of ValidateTSameAsFirstHolder with the same rule: when all three
         /// primary address lines are blank, the box is left unchecked and disabled, and its
         /// handlers are detached around the change.
         /// </summary>
         public void ValidateSSameAsFirstHolder()
         {
             txtSSameAsFirstHolder.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(txtSSameAsFirstHolder_IsEnabledChanged);
             txtSSameAsFirstHolder.Unchecked -= new RoutedEventHandler(txtSSameAsFirstHolder_Unchecked);
             txtSSameAsFirstHolder.Checked -= new RoutedEventHandler(txtSSameAsFirstHolder_Checked);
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
                                         txtSSameAsFirstHolder.IsChecked = false;
                                         txtSSameAsFirstHolder.IsEnabled = false;
                                     }

                              }
                         }
                     }
             }

             txtSSameAsFirstHolder.Unchecked += new RoutedEventHandler(txtSSameAsFirstHolder_Unchecked);
             txtSSameAsFirstHolder.Checked += new RoutedEventHandler(txtSSameAsFirstHolder_Checked);
             txtSSameAsFirstHolder.IsEnabledChanged += new DependencyPropertyChangedEventHandler(txtSSameAsFirstHolder_IsEnabledChanged);
         }

         #endregion

         #region Set Holder Enable Disable
         /// <summary>
         /// Second-holder inputs are enabled only in INSERT or EDIT, when the client status equals
         /// global::A.cfe94212e3(469706) and a second title is set. In that case first name, mobile and PAN also
         /// become required. FIND and every other case disable the inputs and drop the required
         /// flags. The second title combo is not touched.
         /// </summary>
         public void SetSecondHolderEnableDisable()
         {
             // mSwitch is the enabled state applied to every second-holder input at the end. mDone
             // records that a branch has already settled it, so the fallback below does not
             // override the enabled case.
             bool mSwitch = false;
             bool mDone = false;
             if (CurrParent != null)
             {
                 if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.Searching)
                 {
                     mSwitch = false;
                     mDone = true;
                 }
             }

             // Searching has already set mDone, so this branch runs outside FIND only. AddingNew
             // and UpdatingPrevious both qualify here, unlike in SetThirdHolderEnableDisable.
             if (!mDone && Data != null)
             {
                 if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew || CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                 {
                     if (CurrParent.Data.CCLIENTSTATUS == global::A.cfe94212e3(469706))
                     {
                         if (!string.IsNullOrWhiteSpace(Data.CSHTITLE))
                         {
                             mSwitch = true;
                             MyControlManager.SetIsRequired(txtSFirstName, mSwitch);
                             MyControlManager.SetIsRequired(txtSMobileNo, mSwitch);
                             MyControlManager.SetIsRequired(txtSPan, mSwitch);
                             mDone = true;
                         }
                     }
                 }
             }
             // Reached in FIND and whenever any test above fails, for example a second holder with
             // a blank title during AddingNew. The required flags are cleared so that disabled
             // inputs are not also marked required.
             if (!mDone)
             {
                 mSwitch = false;
                 MyControlManager.SetIsRequired(txtSFirstName, mSwitch);
                 MyControlManager.SetIsRequired(txtSMobileNo, mSwitch);
                 MyControlManager.SetIsRequired(txtSPan, mSwitch);
             }
             txtSSuffix.IsEnabled = mSwitch;
             txtSFirstName.IsEnabled = mSwitch;
             dtSDOB.IsEnabled = mSwitch;
             txtSMiddleName.IsEnabled = mSwitch;
             txtSMobileNo.IsEnabled = mSwitch;
             txtSLastName.IsEnabled = mSwitch;
             txtSFatherHusbandName.IsEnabled = mSwitch;
             txtSPan.IsEnabled = mSwitch;
             txtSAdd1.IsEnabled = mSwitch;
             txtSAdd2.IsEnabled = mSwitch;
             txtSAdd3.IsEnabled = mSwitch;
             txtSPincode.IsEnabled = mSwitch;
             txtSCountry.IsEnabled = mSwitch;
             txtSCity.IsEnabled = mSwitch;
             txtSISDCode.IsEnabled = mSwitch;
             txtSUID.IsEnabled = mSwitch;
             txtSSameAsFirstHolder.IsEnabled = mSwitch;
             txtSTel.IsEnabled = mSwitch;
             txtSState.IsEnabled = mSwitch;
             txtSEmail.IsEnabled = mSwitch;
             cbSPANVerificationCode.IsEnabled = mSwitch;
             cboSGender.IsEnabled = mSwitch;
             // The third holder's gender combo is switched here together with the second holder's
             // inputs; SetThirdHolderEnableDisable does not touch it.
             cboTGender.IsEnabled = mSwitch;
         }
         /// <summary>
         /// Third-holder inputs are enabled only while an existing record is updated
         /// (UpdatingPrevious, not AddingNew), the client status equals
         /// global::A.cfe94212e3(469706) and the third title CTHTITLE is set. FIND and every other
         /// case disable them.
         /// </summary>
         public void SetThirdHolderEnableDisable()
         {
             bool mSwitch = false;
             bool mIsFind = false;
             if (CurrParent != null)
             {
                 if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.Searching)
                 {
                     mSwitch = false;
                     mIsFind = true;
                 }
             }
             if (!mIsFind && Data != null)
             {
                 if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                 {
                     if (CurrParent.Data.CCLIENTSTATUS == global::A.cfe94212e3(469706))
                     {
                         if (!string.IsNullOrWhiteSpace(Data.CTHTITLE))
                         {
                             // When enabling, the second holder's first name, mobile and PAN are
                             // also marked required here.
                             mSwitch = true;
                             MyControlManager.SetIsRequired(txtSFirstName, mSwitch);
                             MyControlManager.SetIsRequired(txtSMobileNo, mSwitch);
                             MyControlManager.SetIsRequired(txtSPan, mSwitch);
                         }
                     }
                 }
             }
             // This separate pass enables the third title combo when the second title is set,
             // under the same state and status test. It never disables the combo, so an enabled
             // combo stays enabled when these conditions fail.
             if (Data != null)
             {
                 if (CurrParent.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                 {
                     if (CurrParent.Data.CCLIENTSTATUS == global::A.cfe94212e3(469706))
                     {
                         if (!string.IsNullOrWhiteSpace(Data.CSHTITLE))
                         {
                             cboTTitle.IsEnabled = true;
                         }
                     }
                 }
             }

             txtTSuffix.IsEnabled = mSwitch;
             dtTDOB.IsEnabled = mSwitch;
             txtTFirstName.IsEnabled = mSwitch;
             txtTMiddleName.IsEnabled = mSwitch;
             txtTMobileNo.IsEnabled = mSwitch;
             txtTLastName.IsEnabled = mSwitch;
             txtTFatherHusbandName.IsEnabled = mSwitch;
             txtTPan.IsEnabled = mSwitch;
             txtTAdd1.IsEnabled = mSwitch;
             txtTAdd2.IsEnabled = mSwitch;
             txtTAdd3.IsEnabled = mSwitch;
             txtTPincode.IsEnabled = mSwitch;
             txtTCountry.IsEnabled = mSwitch;
             txtTState.IsEnabled = mSwitch;
             txtTCity.IsEnabled = mSwitch;
             txtTISDCode.IsEnabled = mSwitch;
             txtTUID.IsEnabled = mSwitch;
             txtTSameAsFirstHolder.IsEnabled = mSwitch;
             txtTTel.IsEnabled = mSwitch;
             txtTEmail.IsEnabled = mSwitch;
             cbTPANVerificationCode.IsEnabled = mSwitch;

             // The third holder's required flags follow mSwitch for every outcome, including FIND.
             MyControlManager.SetIsRequired(txtTFirstName, mSwitch);
             MyControlManager.SetIsRequired(txtTMobileNo, mSwitch);
             MyControlManager.SetIsRequired(txtTPan, mSwitch);
         }
         #endregion

         #region Help Loading
         /// <summary>
         /// Opens the country search. With a cached list, the parent's search panel shows it at
         /// once. Otherwise the full list is requested with an empty filter and the client's firm
         /// number, and mfromlazy tells the completed handler to open the panel when the reply
         /// arrives. SearchPanel_RowSearchedClicked compares the identity string from
         /// global::A.cfe94212e3(490968) to recognise a picked country.
         /// </summary>
         private void LoadCountryList()
         {
             if (CountryListData == null)
             {
                 mfromlazy = true;
                 objHelpersSrvClient.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
                 objHelpersSrvClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, string.Empty, true);
             }
             else
             {
                 CurrParent.SearchPanel.Initialize( CountryListData, global::A.cfe94212e3(490968));
                 CurrParent.SearchPanel.ShowSearchPanel();
             }
         }

         /// <summary>
         /// Pincode counterpart of LoadCountryList, using PinListData, the flag
         /// mFromSecondCountryPin and the identity from global::A.cfe94212e3(490995). The request
         /// sends an empty filter and no firm number.
         /// </summary>
         private void LoadPinList()
         {
             if (PinListData == null)
             {
                 mFromSecondCountryPin = true;
                 objHelpersSrvClient.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                 objHelpersSrvClient.GetPinCodelistAsync(string.Empty, true);
             }
             else
             {
                 CurrParent.SearchPanel.Initialize(PinListData, global::A.cfe94212e3(490995));
                 CurrParent.SearchPanel.ShowSearchPanel();
             }
         }  
         #endregion

         /// <summary>
         /// Teardown. Detaches the handlers named here, including both helper-service completions,
         /// empties the title and verification-code combos, and sets Data to null, which clears
         /// DataContext. The handlers are detached before Data is cleared, since several of them
         /// read Data without a null check.
         /// </summary>
         internal void UnWireEvents()
         {
             txtSFirstName.EditValueChanged -= new EditValueChangedEventHandler(txtSFirstName_EditValueChanged);
             txtTFirstName.EditValueChanged -= new EditValueChangedEventHandler(txtTFirstName_EditValueChanged);
             txtTSameAsFirstHolder.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(txtTSameAsFirstHolder_IsEnabledChanged);
             txtSSameAsFirstHolder.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(txtSSameAsFirstHolder_IsEnabledChanged);

 
             txtSPan.Validate -= new ValidateEventHandler(txtSPan_Validate);
             txtSPan.PanVerifing -= new EventHandler(txtSPan_PanVerifing);
             txtTPan.Validate -= new ValidateEventHandler(txtTPan_Validate);
             txtTPan.PanVerifing -= new EventHandler(txtTPan_PanVerifing);
             txtSSameAsFirstHolder.Checked -= new RoutedEventHandler(txtSSameAsFirstHolder_Checked);
             txtSSameAsFirstHolder.Unchecked -= new RoutedEventHandler(txtSSameAsFirstHolder_Unchecked);
             txtTSameAsFirstHolder.Checked -= new RoutedEventHandler(txtTSameAsFirstHolder_Checked);
             txtTSameAsFirstHolder.Unchecked -= new RoutedEventHandler(txtTSameAsFirstHolder_Unchecked);
             cboSTitle.SelectedIndexChanged -= new RoutedEventHandler(cboSTitle_SelectedIndexChanged);
             cboTTitle.SelectedIndexChanged -= new RoutedEventHandler(cboTTitle_SelectedIndexChanged);
             objHelpersSrvClient.GetCountryListCompleted -= new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
             objHelpersSrvClient.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);

             cboSTitle.ItemsSource = null;
             cboTTitle.ItemsSource = null;
             cbSPANVerificationCode.ItemsSource = null;
             cbTPANVerificationCode.ItemsSource = null;
             this.Data = null;
         }

         #region pan verification code
         /// <summary>
         /// Stores the third holder's PAN verification code on the parent's ucBackOfficeII as
         /// PanVerifyCode3. A value longer than three characters after trimming returns at once
         /// without touching validity. A shorter value is stored only when the editor commits via
         /// DoValidate or Enter, in AddingNew or UpdatingPrevious, with ucBackOfficeII present.
         /// Other update sources, such as ValueChanging, leave the stored code unchanged.
         /// </summary>
         private void cbTPANVerificationCode_Validate(object sender, ValidationEventArgs e)
         {
             #region pan code
             if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
             {
                 if (Convert.ToString(e.Value).Trim().Length > 3)
                     return;
             }
             if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
             {
                 // Parsed before the state checks below, for example " 12 " gives 12, so this
                 // conversion runs for any short non-blank value in every form state.
                 int mCode = Convert.ToInt32(e.Value);
                 if (CurrParent.itemOperations != null)
                 {
                     if (e.UpdateSource == UpdateEditorSource.DoValidate || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
                     {
                         if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                         {
                             if (CurrParent.ucBackOfficeII != null)
                             {
                                 if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                 {
                                     CurrParent.ucBackOfficeII.PanVerifyCode3 = mCode;
                                 }
                             }
                         }
                     }
                 }
             }
             #endregion
         }

         /// <summary>
         /// Second-holder twin of cbTPANVerificationCode_Validate; it writes PanVerifyCode2 under
         /// the same length, source and form-state rules.
         /// </summary>
         private void cbSPANVerificationCode_Validate(object sender, ValidationEventArgs e)
         {
             #region pan code
             if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
             {
                 if (Convert.ToString(e.Value).Trim().Length > 3)
                     return;
             }
             if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
             {
                 int mCode = Convert.ToInt32(e.Value);
                 if (CurrParent.itemOperations != null)
                 {
                     if (e.UpdateSource == UpdateEditorSource.DoValidate || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
                     {
                         if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                         {
                             if (CurrParent.ucBackOfficeII != null)
                             {
                                 if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                 {
                                     CurrParent.ucBackOfficeII.PanVerifyCode2 = mCode;
                                 }
                             }
                         }
                     }
                 }
             }
             #endregion
         }
         #endregion
         #region Events
         /// <summary>
         /// Only a change to enabled triggers the check; disabling leaves the box as it is.
         /// ValidateTSameAsFirstHolder detaches this handler while it runs, so its own IsEnabled
         /// change does not come back here.
         /// </summary>
         private void txtTSameAsFirstHolder_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
         {
             if((bool)e.NewValue)
                 ValidateTSameAsFirstHolder();
         }

         private void txtSSameAsFirstHolder_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
         {
             if ((bool)e.NewValue)
                 ValidateSSameAsFirstHolder();
         }
             
         /// <summary>
         /// Both PAN buttons run the parent's SetData5 step followed by
         /// MyValidationHelper.IsValidPanCard; nothing here depends on which holder's button was
         /// clicked.
         /// </summary>
         private void btnSPan_Click(object sender, RoutedEventArgs e)
         {
             CurrParent.SetData5();
             MyValidationHelper.IsValidPanCard();
         }

         private void btnTPan_Click(object sender, RoutedEventArgs e)
         {
             CurrParent.SetData5();
             MyValidationHelper.IsValidPanCard();
         }

         /// <summary>
         /// The second-holder PAN editor raises PanVerifing. Setting Pan2Verified lets
         /// txtSPan_Validate accept the current PAN instead of reporting it as not verified.
         /// </summary>
         private void txtSPan_PanVerifing(object sender, EventArgs e)
         {
             CurrParent.ucBackOfficeII.Pan2Verified = true;
         }

         /// <summary>
         /// Third-holder counterpart; txtTPan_Validate reads Pan3Verified.
         /// </summary>
         private void txtTPan_PanVerifing(object sender, EventArgs e)
         {
             CurrParent.ucBackOfficeII.Pan3Verified = true;
         }

         /// <summary>
         /// Checks the third holder's PAN in stages. Empty values and a disabled editor pass. On
         /// DoValidate a non-blank value is marked verified, and on ValueChanging it is marked
         /// unverified. An unverified value in AddingNew or UpdatingPrevious fails. A verified
         /// value must match the pattern. Then duplicates of the second holder's or the primary
         /// holder's PAN fail unless mFromValidatePANVerified is set.
         /// </summary>
         private void txtTPan_Validate(object sender, ValidationEventArgs e)
         {
             string txtValue = Convert.ToString(e.Value);
             // The pattern has no ^ or $ anchors. IsMatch succeeds when five letters, four digits
             // and one character of the last class appear anywhere, so ABCDE1234F passes, and so
             // does a longer value that contains it.
             Regex r = new System.Text.RegularExpressions.Regex(@"([A-Za-z]{5})(\d{4})([a-zA-Z-a-z-A-Z]{1})");
             #region when pan no. cannot be empty
             // IsNullOrEmpty is used here, so a whitespace-only third PAN goes on to the checks
             // below, while txtSPan_Validate treats whitespace as empty.
             if (string.IsNullOrEmpty(txtValue) || !txtTPan.IsEnabled)
             {
                 e.IsValid = true;
                 return;
             }
             if (string.IsNullOrEmpty(txtValue))
             {
                 if (e.UpdateSource == UpdateEditorSource.DoValidate)
                 {
                     e.IsValid = true;
                     Data.CTHITPANNUMBER = null;
                     return;
                 }
             }
             // A validation whose source is DoValidate marks a non-blank PAN verified before the
             // verification test below, so a programmatic revalidation does not report it as
             // unverified.
             if (!string.IsNullOrWhiteSpace(txtValue))
             {
                 if (e.UpdateSource == UpdateEditorSource.DoValidate)
                 {
                     e.IsValid = true;
                     CurrParent.ucBackOfficeII.Pan3Verified = true;
                 }
             }
             // While the user types, any non-blank value clears Pan3Verified, so an edited PAN
             // fails the test below until PanVerifing or a DoValidate sets the flag again.
             // Example: changing ABCDE1234F to ABCDE1234G during UpdatingPrevious leaves
             // Pan3Verified false and the value invalid.
             if (CurrParent.itemOperations != null)
             {
                 if (e.UpdateSource == UpdateEditorSource.ValueChanging)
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
             // mNotVerified skips only the pattern check. The duplicate checks below still run for
             // an unverified value and can replace its ErrorContent.
             bool mNotVerified = false;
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
                                 e.ErrorContent = global::A.cfe94212e3(491073);
                                 mNotVerified = true;
                             }
                         }
                     }
                 }
             }
            
             // A verified value that does not match the pattern is rejected here. One that
             // matches goes on to the duplicate checks and CheckPanType.
             if (!mNotVerified && !r.IsMatch(txtValue))
             {
                 e.IsValid = false;
                 e.ErrorContent = "Invalid PAN";
                 return;
             }
             // Only a value equal to both the primary holder's PAN and the joint module's
             // second-holder PAN sets the flag. This method never resets it, so a later validation
             // of either PAN editor can still see it as true.
             if (CurrParent.mdlCLFGSHSJOINT.Data != null)
             {
                 if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == txtValue)
                 {
                     if (CurrParent.mdlCLFGSHSJOINT.Data.CSHITPANNUMBER == txtValue)
                     {
                         mFromValidatePANVerified = true;
                     }
                 }
             }
             // The second holder's PAN is tested first, so when the value equals both it and the
             // primary PAN, the second-holder message is shown.
             if (Data.CSHITPANNUMBER == txtValue && !mFromValidatePANVerified)
             {
                 e.IsValid = false;
                 e.ErrorContent = global::A.cfe94212e3(491164);
                 e.Handled = true;
             }
             else if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == txtValue && !mFromValidatePANVerified)
             {
                 e.IsValid = false;
                 e.ErrorContent = global::A.cfe94212e3(491257);
                 e.Handled = true;
             }
             #endregion

             // Called with 1 on every path that does not return earlier, including unverified and
             // duplicate values.
             CurrParent.PrimaryDetail.CheckPanType(txtValue, 1);
         }

         /// <summary>
         /// Second-holder counterpart of txtTPan_Validate, with two differences. Whitespace-only
         /// values count as empty here. Pan2Verified is neither set on DoValidate nor cleared while
         /// typing; txtSPan_PanVerifing and cboSTitle_SelectedIndexChanged change it instead.
         /// </summary>
         private void txtSPan_Validate(object sender, ValidationEventArgs e)
         {
             string txtValue = Convert.ToString(e.Value);
             Regex r = new System.Text.RegularExpressions.Regex(@"([A-Za-z]{5})(\d{4})([a-zA-Z-a-z-A-Z]{1})");
             #region when pan no. cannot be empty
             if (string.IsNullOrWhiteSpace(txtValue) || !txtSPan.IsEnabled)
             {
                 e.IsValid = true;
                 return;
             }
             if (string.IsNullOrWhiteSpace(txtValue))
             {
                 if (e.UpdateSource == UpdateEditorSource.DoValidate)
                 {
                     e.IsValid = true;
                     Data.CSHITPANNUMBER = null;
                     CurrParent.ucBackOfficeII.Pan2Verified = true;
                     return;
                 }
             }

             // Recomputes mFromValidatePANVerified only when the value equals the primary holder's
             // PAN. If the joint module has a third-holder PAN, the flag becomes true only when
             // this record's third PAN also equals the value; if it has none, the flag becomes
             // true. Example: primary and typed PAN both ABCDE1234F, with a blank joint third PAN,
             // gives true, so the primary-duplicate check below is skipped. Any other value keeps
             // the flag as an earlier call left it.
             if (CurrParent.mdlCLFGSHSJOINT.Data != null)
             {
                 if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == txtValue)
                 {
                     if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGSHSJOINT.Data.CTHITPANNUMBER))
                     {
                         if (Data.CTHITPANNUMBER == txtValue)
                         {
                             mFromValidatePANVerified = true;
                         }
                         else
                         {
                             mFromValidatePANVerified = false;
                         }
                     }
                     else
                     {
                         mFromValidatePANVerified = true;
                     }
                 }
             }
             bool mNotVerified = false;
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
                                 e.ErrorContent = global::A.cfe94212e3(491348);
                                 mNotVerified = true;
                             }
                         }
                     }
                 }
             }
             // Duplicate checks run only for a verified value that matches the pattern. A verified
             // value that fails it is rejected before both them and CheckPanType.
             if (!mNotVerified)
             {
                 if (!r.IsMatch(txtValue))
                 {
                     e.IsValid = false;
                     e.ErrorContent = "Invalid PAN";
                     return;
                 }
                 // Compared with the third holder's PAN first, then the primary holder's. The
                 // primary-duplicate message key is the same one that txtTPan_Validate uses.
                 if (Data.CTHITPANNUMBER == txtValue && !mFromValidatePANVerified)
                 {
                     e.IsValid = false;
                     e.ErrorContent = global::A.cfe94212e3(491441);
                     e.Handled = true;
                 }
                 else if (CurrParent.PrimaryDetail.Data.CITPANNUMBER == txtValue && !mFromValidatePANVerified)
                 {
                     e.IsValid = false;
                     e.ErrorContent = global::A.cfe94212e3(491257);
                     e.Handled = true;
                 }
             }
             #endregion
             CurrParent.PrimaryDetail.CheckPanType(txtValue, 1);
         }

         #region SECOND Holder 

         /// <summary>
         /// Copies the primary holder's address, country, city, state, pincode and ISD code into
         /// the second holder after a snapshot of the whole record, so that unchecking can bring
         /// the previous values back. The mobile number is not overwritten here, although the
         /// Unchecked handler restores it.
         /// </summary>
         private void txtSSameAsFirstHolder_Checked(object sender, RoutedEventArgs e)
         {
             mOldSecondHolderData = Data.CreateCopy();
             Data.CSECONDHOLDERADD1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
             Data.CSECONDHOLDERADD2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
             Data.CSECONDHOLDERADD3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
             Data.CSECONDHOLDERCOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
             Data.CSECONDHOLDERCITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
             Data.CSECONDHOLDERSTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
             Data.CSECONDHOLDERPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
             Data.CSECONDHOLDERISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
         }
         /// <summary>
         /// Restores from the snapshot only if Checked took one, and clearing the snapshot makes a
         /// second uncheck a no-op. The forced uncheck in ValidateSSameAsFirstHolder runs with this
         /// handler detached, so it restores nothing.
         /// </summary>
         private void txtSSameAsFirstHolder_Unchecked(object sender, RoutedEventArgs e)
         {
             if (mOldSecondHolderData != null)
             {
                 Data.CSECONDHOLDERADD1 = mOldSecondHolderData.CSECONDHOLDERADD1;
                 Data.CSECONDHOLDERADD2 = mOldSecondHolderData.CSECONDHOLDERADD2;
                 Data.CSECONDHOLDERADD3 = mOldSecondHolderData.CSECONDHOLDERADD3;
                 Data.CSECONDHOLDERCOUNTRY = mOldSecondHolderData.CSECONDHOLDERCOUNTRY;
                 Data.CSECONDHOLDERCITY = mOldSecondHolderData.CSECONDHOLDERCITY;
                 Data.CSECONDHOLDERSTATE = mOldSecondHolderData.CSECONDHOLDERSTATE;
                 Data.CSECONDHOLDERPIN = mOldSecondHolderData.CSECONDHOLDERPIN;
                 Data.CSECONDHOLDERISDCODE = mOldSecondHolderData.CSECONDHOLDERISDCODE;
                 Data.CSECONDHOLDERMOBILE = mOldSecondHolderData.CSECONDHOLDERMOBILE;
                 mOldSecondHolderData = null;
             }
         } 
         #endregion

         #region THIRD Holder 

         /// <summary>
         /// Third-holder twin of the second holder's Checked handler, with the same snapshot and
         /// field set.
         /// </summary>
         private void txtTSameAsFirstHolder_Checked(object sender, RoutedEventArgs e)
         {
             mOldThirdHolderData = Data.CreateCopy();
             Data.CTHIRDHOLDERADD1 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS1;
             Data.CTHIRDHOLDERADD2 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS2;
             Data.CTHIRDHOLDERADD3 = CurrParent.PrimaryDetail.Data.CCLIENTADDRESS3;
             Data.CTHIRDHOLDERCOUNTRY = CurrParent.PrimaryDetail.Data.CCLIENTCOUNTRY;
             Data.CTHIRDHOLDERCITY = CurrParent.PrimaryDetail.Data.CCLIENTCITY;
             Data.CTHIRDHOLDERSTATE = CurrParent.PrimaryDetail.Data.CCLIENTSTATE;
             Data.CTHIRDHOLDERPIN = CurrParent.PrimaryDetail.Data.CCLIENTPINCODE;
             Data.CTHIRDHOLDERISDCODE = CurrParent.PrimaryDetail.Data.CISDCODE;
         }
         /// <summary>
         /// Mirrors the second holder's Unchecked handler, using mOldThirdHolderData.
         /// </summary>
         private void txtTSameAsFirstHolder_Unchecked(object sender, RoutedEventArgs e)
         {
             if (mOldThirdHolderData != null)
             {
                 Data.CTHIRDHOLDERADD1 = mOldThirdHolderData.CTHIRDHOLDERADD1;
                 Data.CTHIRDHOLDERADD2 = mOldThirdHolderData.CTHIRDHOLDERADD2;
                 Data.CTHIRDHOLDERADD3 = mOldThirdHolderData.CTHIRDHOLDERADD3;
                 Data.CTHIRDHOLDERCOUNTRY = mOldThirdHolderData.CTHIRDHOLDERCOUNTRY;
                 Data.CTHIRDHOLDERCITY = mOldThirdHolderData.CTHIRDHOLDERCITY;
                 Data.CTHIRDHOLDERSTATE = mOldThirdHolderData.CTHIRDHOLDERSTATE;
                 Data.CTHIRDHOLDERPIN = mOldThirdHolderData.CTHIRDHOLDERPIN;
                 Data.CTHIRDHOLDERISDCODE = mOldThirdHolderData.CTHIRDHOLDERISDCODE;
                 Data.CTHIRDHOLDERMOBILE = mOldThirdHolderData.CTHIRDHOLDERMOBILE;
                 mOldThirdHolderData = null;
             }
         }
         #endregion

         /// <summary>
         /// Acts only with a parent, in AddingNew or UpdatingPrevious. A non-blank second title
         /// enables every second-holder input, marks first name, mobile and PAN required, and
         /// enables the third title combo. A blank title clears all second-holder name, address,
         /// UID and PAN fields, sets Pan2Verified false and disables the third title combo. With
         /// Data null, the second-holder inputs are still disabled.
         /// </summary>
         void cboSTitle_SelectedIndexChanged(object sender, RoutedEventArgs e)
         {
             bool mSwitch = false;
             if (CurrParent != null)
             {
                 if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                 {
                     if (!string.IsNullOrWhiteSpace(Convert.ToString(cboSTitle.EditValue)))
                     {
                         mSwitch = true;
                         cboTTitle.IsEnabled = true;
                     }
                     else if (Data != null)
                     {
                         if (!string.IsNullOrWhiteSpace(Data.CTHTITLE))
                         {
                             // Runs only when a third title exists. The third title combo goes to
                             // its first item, and the third holder's fields and editors are
                             // cleared and disabled before the second holder's.
                             cboTTitle.SelectedIndex = 0;
                             txtTSameAsFirstHolder.IsChecked = false;
                             Data.CTHSUFFIX = null;
                             Data.CTHFIRSTNAME = null;
                             Data.CTHMIDDLENAME = null;
                             Data.CTHLASTNAME = null;
                             Data.CTHFATHERHUSBANDNAME = null;
                             Data.CTHITWARDDISTRICT = null;
                             // Revalidates the third PAN editor before CTHITPANNUMBER is set to
                             // null and while txtTPan is still enabled.
                             bool m1 = txtTPan.DoValidate();
                             Data.CTHIRDHOLDERADD1 = null;
                             Data.CTHIRDHOLDERADD2 = null;
                             Data.CTHIRDHOLDERADD3 = null;
                             Data.CTHIRDHOLDERCITY = null;
                             Data.CTHIRDHOLDERCOUNTRY = null;
                             Data.CTHIRDHOLDERPIN = null;
                             Data.CTHIRDHOLDERSTATE = null;
                             Data.CTHITPANNUMBER = null;
                             Data.CTHUID = null;
                             txtTTel.IsEnabled = mSwitch;
                             dtTDOB.IsEnabled = mSwitch;
                             txtTSuffix.IsEnabled = mSwitch;
                             txtTFirstName.IsEnabled = mSwitch;
                             txtTMiddleName.IsEnabled = mSwitch;
                             txtTLastName.IsEnabled = mSwitch;
                             txtTFatherHusbandName.IsEnabled = mSwitch;
                             txtTPan.IsEnabled = mSwitch;
                             txtTUID.IsEnabled = mSwitch;
                             txtTAdd1.IsEnabled = mSwitch;
                             txtTAdd2.IsEnabled = mSwitch;
                             txtTAdd3.IsEnabled = mSwitch;
                             txtTCountry.IsEnabled = mSwitch;
                             txtTPincode.IsEnabled = mSwitch;
                             txtTState.IsEnabled = mSwitch;
                             txtTCity.IsEnabled = mSwitch;
                             txtTISDCode.IsEnabled = mSwitch;
                             txtTMobileNo.IsEnabled = mSwitch;
                             txtTEmail.IsEnabled = mSwitch;
                             txtTSameAsFirstHolder.IsEnabled = mSwitch;
                             MyControlManager.SetIsRequired(txtTFirstName, mSwitch);
                             MyControlManager.SetIsRequired(txtTMobileNo, mSwitch);
                             MyControlManager.SetIsRequired(txtTPan, mSwitch);
                         }
                         txtSSameAsFirstHolder.IsChecked = false;
                         Data.CSHSUFFIX = null;
                         Data.CSHFIRSTNAME = null;
                         Data.CSHMIDDLENAME = null;
                         Data.CSHLASTNAME = null;
                         Data.CSHFATHERHUSBANDNAME = null;
                         Data.CSHITWARDDISTRICT = null;
                         Data.CSECONDHOLDERADD1 = null;
                         Data.CSECONDHOLDERADD2 = null;
                         Data.CSECONDHOLDERADD3 = null;
                         Data.CSECONDHOLDERCITY = null;
                         Data.CSECONDHOLDERCOUNTRY = null;
                         Data.CSECONDHOLDERPIN = null;
                         Data.CSECONDHOLDERSTATE = null;
                         Data.CSHUID = null;
                         Data.CSHITPANNUMBER = null;
                         // Revalidates the second PAN editor after CSHITPANNUMBER is set to null
                         // and while txtSPan is still enabled; the editors are disabled only in
                         // the block below.
                         bool m = txtSPan.DoValidate();
                         Data.CSHUID = null;
                         // Cleared after the revalidation above, so the next PAN typed for the
                         // second holder needs verification again.
                         CurrParent.ucBackOfficeII.Pan2Verified = false;
                         cboTTitle.IsEnabled = false;
                     }

                     #region others
                     // Shared tail for both outcomes: mSwitch is true only when a second title was
                     // chosen.
                     txtSEmail.IsEnabled = mSwitch;
                     dtSDOB.IsEnabled = mSwitch;
                     txtSSameAsFirstHolder.IsEnabled = mSwitch;
                     txtSSuffix.IsEnabled = mSwitch;
                     txtSFirstName.IsEnabled = mSwitch;
                     txtSMiddleName.IsEnabled = mSwitch;
                     txtSLastName.IsEnabled = mSwitch;
                     txtSMobileNo.IsEnabled = mSwitch;
                     txtSFatherHusbandName.IsEnabled = mSwitch;
                     txtSPan.IsEnabled = mSwitch;
                     txtSUID.IsEnabled = mSwitch;
                     txtSAdd1.IsEnabled = mSwitch;
                     txtSAdd2.IsEnabled = mSwitch;
                     txtSAdd3.IsEnabled = mSwitch;
                     txtSCountry.IsEnabled = mSwitch;
                     txtSPincode.IsEnabled = mSwitch;
                     txtSState.IsEnabled = mSwitch;
                     txtSCity.IsEnabled = mSwitch;
                     txtSISDCode.IsEnabled = mSwitch;
                     cbSPANVerificationCode.IsEnabled = mSwitch;
                     txtSTel.IsEnabled = mSwitch;
                     MyControlManager.SetIsRequired(txtSFirstName, mSwitch);
                     MyControlManager.SetIsRequired(txtSMobileNo, mSwitch);
                     MyControlManager.SetIsRequired(txtSPan, mSwitch);
                     #endregion
                 }
             }
         }
         /// <summary>
         /// Third-title counterpart. A non-blank title enables the third holder's inputs and marks
         /// its first name, mobile and PAN required. A blank one unchecks same-as-first-holder,
         /// clears the third holder's fields, revalidates txtTPan, sets Pan3Verified false and
         /// disables everything. It does not touch the second holder or either title combo.
         /// </summary>
         void cboTTitle_SelectedIndexChanged(object sender, RoutedEventArgs e)
         {
             bool mSwitch = false;
             if (CurrParent != null)
             {
                 if (CurrParent.itemOperations.CurrFormState == FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                 {
                     if (!string.IsNullOrWhiteSpace(Convert.ToString(cboTTitle.EditValue)))
                     {
                         mSwitch = true;
                     }
                     else if (Data != null)
                     {
                         txtTSameAsFirstHolder.IsChecked = false;
                         Data.CTHSUFFIX = null;
                         Data.CTHFIRSTNAME = null;
                         Data.CTHMIDDLENAME = null;
                         Data.CTHLASTNAME = null;
                         Data.CTHFATHERHUSBANDNAME = null;
                         Data.CTHITWARDDISTRICT = null;
                         // Runs before CTHITPANNUMBER is set to null and while txtTPan is still
                         // enabled.
                         bool m = txtTPan.DoValidate();
                         Data.CTHIRDHOLDERADD1 = null;
                         Data.CTHIRDHOLDERADD2 = null;
                         Data.CTHIRDHOLDERADD3 = null;
                         Data.CTHIRDHOLDERCITY = null;
                         Data.CTHIRDHOLDERCOUNTRY = null;
                         Data.CTHIRDHOLDERPIN = null;
                         Data.CTHIRDHOLDERSTATE = null;
                         Data.CTHITPANNUMBER = null;
                         Data.CTHUID = null;
                         CurrParent.ucBackOfficeII.Pan3Verified = false;
                     }

                     #region others
                     txtTEmail.IsEnabled = mSwitch;
                     txtTSameAsFirstHolder.IsEnabled = mSwitch;
                     txtTSuffix.IsEnabled = mSwitch;
                     txtTFirstName.IsEnabled = mSwitch;
                     txtTMiddleName.IsEnabled = mSwitch;
                     txtTLastName.IsEnabled = mSwitch;
                     txtTMobileNo.IsEnabled = mSwitch;
                     txtTFatherHusbandName.IsEnabled = mSwitch;
                     dtTDOB.IsEnabled = mSwitch;
                     txtTPan.IsEnabled = mSwitch;
                     txtTUID.IsEnabled = mSwitch;
                     txtTAdd1.IsEnabled = mSwitch;
                     txtTAdd2.IsEnabled = mSwitch;
                     txtTAdd3.IsEnabled = mSwitch;
                     txtTCountry.IsEnabled = mSwitch;
                     txtTPincode.IsEnabled = mSwitch;
                     txtTState.IsEnabled = mSwitch;
                     txtTCity.IsEnabled = mSwitch;
                     txtTISDCode.IsEnabled = mSwitch;
                     cbTPANVerificationCode.IsEnabled = mSwitch;
                     txtTTel.IsEnabled = mSwitch;
                     MyControlManager.SetIsRequired(txtTFirstName, mSwitch);
                     MyControlManager.SetIsRequired(txtTMobileNo, mSwitch);
                     MyControlManager.SetIsRequired(txtTPan, mSwitch);
                     #endregion
                 }
             }
         }

         /// <summary>
         /// A change to either holder's first name asks the parent's oclientbaseBackofficeFourth to
         /// refresh its holder checkbox.
         /// </summary>
         void txtSFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
         {
             CurrParent.oclientbaseBackofficeFourth.SetHolderCheckBox();
         }
         void txtTFirstName_EditValueChanged(object sender, EditValueChangedEventArgs e)
         {
             CurrParent.oclientbaseBackofficeFourth.SetHolderCheckBox();
         }

         private void txtSMobile_Validate(object sender, ValidationEventArgs e)
         {
             if (CurrParent != null)
             {
                 if (CurrParent.CurrCRUDControl.CurrFormState != FormStates.Searching)
                 {
                     return;
                 }
             }
             
             if (Data == null)
                 return;
         }

         private void txtTMobile_Validate(object sender, ValidationEventArgs e)
         {
             if (Data == null)
                 return;
         }

         /// <summary>
         /// The twelve-character UID rule applies only when the client's CCLIENTBOID is set and is
         /// not 16 characters long, and only in AddingNew or UpdatingPrevious. A blank UID passes.
         /// Length is counted on the untrimmed text. With an 8-character CCLIENTBOID, 123456789012
         /// passes, while 12345 fails, and so do the 13 characters of a leading space plus twelve
         /// digits. A null or 16-character CCLIENTBOID skips the check.
         /// </summary>
         private void txtSUID_Validate(object sender, ValidationEventArgs e)
         {
             if (Data == null)
                 return;

             if (CurrParent.Data != null)
             {
                 if (CurrParent.Data.CCLIENTBOID != null)
                 {
                     if (CurrParent.Data.CCLIENTBOID.Length != 16)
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
                                         e.ErrorContent = global::A.cfe94212e3(491532);
                                     }
                                 }
                             }
                         }
                     }
                 }
             }
         }
         private void txtTUID_Validate(object sender, ValidationEventArgs e)
         {
             // Same rule as txtSUID_Validate.
             if (Data == null)
                 return;

             if (CurrParent.Data != null)
             {
                 if (CurrParent.Data.CCLIENTBOID != null)
                 {
                     if (CurrParent.Data.CCLIENTBOID.Length != 16)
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
                                         e.ErrorContent = global::A.cfe94212e3(491633);
                                     }
                                 }
                             }
                         }
                     }
                 }
             }
         }
         #endregion

         #region search event
         /// <summary>
         /// Receives every row picked in the parent's shared search panel. The identity given to
         /// SearchPanel.Initialize tells a country list from a pincode list, and any other identity
         /// is ignored. The row is cast straight to CountrySC or PinCodeSC, and mCountryPinOption,
         /// set when the search opened, chooses the second or third holder. A picked country writes
         /// only the country name; the ISD code and the state and city enablement change only
         /// through txtSCountry_Validate or a lookup reply.
         /// </summary>
         void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
         {
             if (Convert.ToString(e.Identity) == global::A.cfe94212e3(490968))
             {
                 #region Country search clicked
                 if (e.GridSelectedItem != null)
                 {
                     CountrySC objSearched = (CountrySC)e.GridSelectedItem;
                         if (mCountryPinOption.Name == global::A.cfe94212e3(507392))
                                {
                                Data.CSECONDHOLDERCOUNTRY = objSearched.CCOUNTRYNAME;
                                }
                         else if (mCountryPinOption.Name == global::A.cfe94212e3(507415))
                                {
                                Data.CTHIRDHOLDERCOUNTRY = objSearched.CCOUNTRYNAME;
                                }
                        
                 }
                 #endregion
             }
             if (Convert.ToString(e.Identity) ==  global::A.cfe94212e3(490995))
             {
                 #region pin search clicked
                 if (e.GridSelectedItem != null)
                 {
                     // A picked pincode also fills state from CSTATENAMEINBO and city from
                     // CDISTRICTNAME, with no state-code check, unlike the Enter path in
                     // txtSPincode_Validate.
                     PinCodeSC objSearched = (PinCodeSC)e.GridSelectedItem;

                          if (mCountryPinOption.Name == global::A.cfe94212e3(507438))
                                  {
                                        Data.CSECONDHOLDERPIN = objSearched.CPINCODE;
                                        Data.CSECONDHOLDERSTATE = objSearched.CSTATENAMEINBO;
                                        Data.CSECONDHOLDERCITY = objSearched.CDISTRICTNAME;
                                  }
                          else if (mCountryPinOption.Name == global::A.cfe94212e3(507461))
                                  {
                                        Data.CTHIRDHOLDERPIN = objSearched.CPINCODE;
                                        Data.CTHIRDHOLDERSTATE = objSearched.CSTATENAMEINBO;
                                        Data.CTHIRDHOLDERCITY = objSearched.CDISTRICTNAME;
                                  }
                     
                 }
                 #endregion
             }
         }

         /// <summary>
         /// The pin search opens only when that holder's country, trimmed and upper-cased, equals
         /// global::A.cfe94212e3(467132). For any other country the click does nothing.
         /// </summary>
         private void txtSPincode_SearchClicked(object sender, SimpleSearchEditArgs e)
         {
             // This handler serves both holders' pincode editors. The sender's Name, stored here
             // for the later reply or row click, says which one was clicked.
             mCountryPinOption = sender as Control;
             if (mCountryPinOption.Name == global::A.cfe94212e3(507438))
             {
                 if (Data.CSECONDHOLDERCOUNTRY != null && Data.CSECONDHOLDERCOUNTRY.Trim().ToUpper() == global::A.cfe94212e3(467132))
                 {
                     LoadPinList();
                 }
             }
             else if (mCountryPinOption.Name == global::A.cfe94212e3(507461))
             {
                 if (Data.CTHIRDHOLDERCOUNTRY != null && Data.CTHIRDHOLDERCOUNTRY.Trim().ToUpper() == global::A.cfe94212e3(467132))
                 {
                     LoadPinList();
                 }
             }
         }

         /// <summary>
         /// Shared by both country editors. The sender is stored so the reply and the picked row
         /// reach that holder, and then the list is shown or requested. Unlike the pincode search,
         /// no country condition applies.
         /// </summary>
         private void txtSCountry_SearchClicked(object sender, SimpleSearchEditArgs e)
         {
             mCountryPinOption = sender as Control;
             string mSearchFor=mCountryPinOption.Name;
             LoadCountryList();
         }
         #endregion

         #region Search List Logic
         /// <summary>
         /// On Enter with a non-blank value, checks a typed pincode for the holder named by the
         /// sender, and only when that holder's country is the pin-check country. With a cached
         /// PinListData, the exact pincode string is looked up. No row fails; several rows pass
         /// with a message and fill nothing. One row with a blank CSTATECODEINBO fails with a
         /// message naming its state, and one complete row fills pin, state and city. Without a
         /// cache, a lookup is requested and the value is accepted for now.
         /// </summary>
         private void txtSPincode_Validate(object sender, ValidationEventArgs e)
         {
             mCountryPinOption = sender as Control;
             if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
             {
                 if (e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
                 {
                     string txtPinValueEntered = string.Empty;
                     string txtCountryCodeEntered = string.Empty;
                     txtPinValueEntered = e.Value.ToString();
                     if (mCountryPinOption.Name == global::A.cfe94212e3(507438))
                     {
                         // A holder with no country yet counts as outside the pin-check country.
                         txtCountryCodeEntered =(Data.CSECONDHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper();
                     }
                     else if (mCountryPinOption.Name == global::A.cfe94212e3(507461))
                     {
                         txtCountryCodeEntered = (Data.CTHIRDHOLDERCOUNTRY ?? string.Empty).Trim().ToUpper();
                     }
                     // The pin check applies only to the country in global::A.cfe94212e3(467132). For other
                     // countries, Enter is accepted with no lookup.
                     if (txtCountryCodeEntered == global::A.cfe94212e3(467132) && mCountryPinOption.Name == global::A.cfe94212e3(507438) ||
                         txtCountryCodeEntered == global::A.cfe94212e3(467132) && mCountryPinOption.Name == global::A.cfe94212e3(507461))
                     {
                         if (PinListData != null)
                         {
                             // Exact, case-sensitive string match against CPINCODE. Example: two
                             // cached rows for 123456 give a count of 2, so the value passes but
                             // no field is filled.
                             List<PinCodeSC> getResult = PinListData.Where(c => c.CPINCODE == Convert.ToString(e.Value)).ToList();
                             if (getResult == null)
                             {
                                 e.IsValid = false;
                                 e.ErrorContent = global::A.cfe94212e3(467588);
                             }
                             if (getResult.Count() == 0)
                             {
                                 e.IsValid = false;
                                 e.ErrorContent = global::A.cfe94212e3(467588);
                             }
                             else if (getResult.Count() > 1)
                             {
                                 e.IsValid = true;
                                 e.ErrorContent = null;
                                 CurrParent.ShowInformation(global::A.cfe94212e3(467633)); 
                             }
                             else if (string.IsNullOrWhiteSpace(getResult.FirstOrDefault().CSTATECODEINBO))
                             {
                                 // The message puts the row's trimmed state name between two fixed
                                 // parts; the ?. leaves that part empty when the state name is
                                 // null.
                                 e.ErrorContent = global::A.cfe94212e3(467328) + getResult.FirstOrDefault().CSTATENAMEINBO?.Trim() + global::A.cfe94212e3(467405); 
                                 e.IsValid = false;
                             }
                             else
                             {
                                 if (mCountryPinOption.Name == global::A.cfe94212e3(507438))
                                 {
                                     Data.CSECONDHOLDERPIN = getResult.FirstOrDefault().CPINCODE;
                                     Data.CSECONDHOLDERSTATE = getResult.FirstOrDefault().CSTATENAMEINBO;
                                     Data.CSECONDHOLDERCITY = getResult.FirstOrDefault().CDISTRICTNAME;
                                 }
                                 else if (mCountryPinOption.Name == global::A.cfe94212e3(507461))
                                 {
                                     Data.CTHIRDHOLDERPIN = getResult.FirstOrDefault().CPINCODE;
                                     Data.CTHIRDHOLDERSTATE = getResult.FirstOrDefault().CSTATENAMEINBO;
                                     Data.CTHIRDHOLDERCITY = getResult.FirstOrDefault().CDISTRICTNAME;
                                 }
                                 e.IsValid = true;
                                 e.ErrorContent = null;
                             }
                         }
                         else
                         {
                             // Helpers_GetPinCodelistCompleted handles the reply and resolves this
                             // pincode if mFromSecondCountryPin is false and the holder's pincode
                             // field is not blank when the reply arrives. The editor is marked
                             // valid now because the answer arrives later.
                             objHelpersSrvClient.GetPinCodelistCompleted += new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                             objHelpersSrvClient.GetPinCodelistAsync(txtPinValueEntered, true);
                             e.IsValid = true;
                             e.ErrorContent = null;
                         }
                     }
                 }
             }
         }
         /// <summary>
         /// On Enter with a non-blank value, checks a typed country name for the holder named by
         /// the sender. With a cached CountryListData, the match ignores case and surrounding
         /// spaces, so a typed " Abc " matches a listed "ABC". A match sets that holder's ISD code
         /// from the first matching row and sets the state, city and pincode rules by whether it is
         /// the pin-check country. No match fails the value. Without a cache, a filtered lookup is
         /// sent and the value is accepted for now.
         /// </summary>
         private void txtSCountry_Validate(object sender, ValidationEventArgs e)
         {
             if(!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                 {
                        if (e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
                                {
                                     mCountryPinOption = sender as Control;
                                     if (CountryListData != null)
                                        {
                                            if (CountryListData.Any(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()))
                                            {
                                                e.IsValid = true;
                                                e.ErrorContent = null;
                                                if (mCountryPinOption.Name == global::A.cfe94212e3(507392))
                                                {
                                                    // These branches read the typed country, which
                                                    // the check above found in CountryListData.
                                                    if (Convert.ToString(e.Value).Trim().ToUpper() != global::A.cfe94212e3(467132))
                                                    {
                                                        Data.CSECONDHOLDERISDCODE = CountryListData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                                        txtSState.IsEnabled = true;
                                                        txtSCity.IsEnabled = true;
                                                        Data.CSECONDHOLDERCITY = "-";
                                                        Data.CSECONDHOLDERSTATE = "-";
                                                    }
                                                    else
                                                    {
                                                        Data.CSECONDHOLDERISDCODE = CountryListData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                                        txtSState.IsEnabled = false;
                                                        txtSCity.IsEnabled = false;
                                                    }
                                                    // Pincode is required only for the country in
                                                    // global::A.cfe94212e3(467132), the only country whose pin lookup
                                                    // fills state and city.
                                                    if (Convert.ToString(e.Value).Trim().ToUpper() == global::A.cfe94212e3(467132))
                                                    {
                                                        MyControlManager.SetIsRequired(txtSPincode, true);
                                                    }
                                                    else
                                                    {
                                                        MyControlManager.SetIsRequired(txtSPincode, false);
                                                    }
                                                }
                                                else if (mCountryPinOption.Name == global::A.cfe94212e3(507415))
                                                {
                                                    if (Convert.ToString(e.Value).Trim().ToUpper() != global::A.cfe94212e3(467132))
                                                    {
                                                        Data.CTHIRDHOLDERISDCODE = CountryListData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                                        txtTState.IsEnabled = true;
                                                        txtTCity.IsEnabled = true;
                                                        Data.CTHIRDHOLDERCITY = "-";
                                                        Data.CTHIRDHOLDERSTATE = "-";
                                                    }
                                                    else
                                                    {
                                                        Data.CTHIRDHOLDERISDCODE = CountryListData.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Convert.ToString(e.Value).Trim().ToUpper()).FirstOrDefault().CISDCODE;
                                                        txtTState.IsEnabled = false;
                                                        txtTCity.IsEnabled = false;
                                                    }
                                                    if (Convert.ToString(e.Value).Trim().ToUpper() == global::A.cfe94212e3(467132))
                                                    {
                                                        MyControlManager.SetIsRequired(txtTPincode, true);
                                                    }
                                                    else
                                                    {
                                                        MyControlManager.SetIsRequired(txtTPincode, false);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                e.IsValid = false;
                                                e.ErrorContent = global::A.cfe94212e3(467535);
                                            }
                                     }
                                     else
                                        {
                                            // mfromlazy is not set here, so the reply resolves the
                                            // typed name instead of opening the search panel,
                                            // provided the flag is still false and the holder's
                                            // country field is not blank when the reply arrives.
                                            objHelpersSrvClient.GetCountryListCompleted += new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
                                            objHelpersSrvClient.GetCountryListAsync(CurrParent.Data.NFIRMNUMBER, Convert.ToString(e.Value), true);
                                            e.IsValid = true;
                                            e.ErrorContent = null;
                                        }
                                }
                }
         }
        
         /// <summary>
         /// Handles every pincode reply. It first clears PinListData and detaches itself, so an
         /// error leaves the cache empty. In resolve mode (mFromSecondCountryPin false and the
         /// chosen holder has a pincode), the reply is checked for one usable row; otherwise it
         /// becomes the new cached list for the search panel. mCountryPinOption must still point at
         /// the editor that sent the request.
         /// </summary>
         void Helpers_GetPinCodelistCompleted(object sender, GetPinCodelistCompletedEventArgs e)
         {   
             PinListData = null;
             objHelpersSrvClient.GetPinCodelistCompleted -= new EventHandler<GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
             if (e.Error != null)
             {
                 MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                 return;
             }
             string mFailure = string.Empty;
             string mPincode = string.Empty;
             string mCountryName = string.Empty;
             if (mCountryPinOption.Name == global::A.cfe94212e3(507438))
             {
                 mPincode = Data.CSECONDHOLDERPIN;
                 mCountryName = Data.CSECONDHOLDERCOUNTRY;
             }
             else if (mCountryPinOption.Name == global::A.cfe94212e3(507461))
             {
                 mPincode = Data.CTHIRDHOLDERPIN;
                 mCountryName = Data.CTHIRDHOLDERCOUNTRY;
             }
             // Outcomes: a null reply or more than one row shows a message and fails. Zero rows
             // leave mFailure empty and fail without that first message. Exactly one row succeeds
             // unless its state code is blank and the holder's country is the pin-check country.
             if (mFromSecondCountryPin == false && !string.IsNullOrWhiteSpace(mPincode))
             {
                 List<PinCodeSC> objpin = null;
                 objpin = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);
                 string StateCode = string.Empty;
                 if (objpin == null)
                 {
                     CurrParent.ShowInformation(global::A.cfe94212e3(467186));
                     mFailure = global::A.cfe94212e3(476004);
                 }
                 else
                 {
                     if (objpin.Count() > 1)
                     {
                         CurrParent.ShowInformation(global::A.cfe94212e3(467231));
                         mFailure = global::A.cfe94212e3(476004);
                     }
                     if (objpin.Count() == 1)
                     {
                         mFailure = global::A.cfe94212e3(476010);
                         // A single row with a blank state code is rejected only when the holder's
                         // country equals global::A.cfe94212e3(467132). Outside that country it is accepted.
                         if (string.IsNullOrWhiteSpace(objpin.FirstOrDefault().CSTATECODEINBO))
                         {
                             if (mCountryName.Trim().ToUpper() == global::A.cfe94212e3(467132))
                             {
                                 mFailure = global::A.cfe94212e3(467231);
                                 StateCode = objpin.FirstOrDefault().CSTATENAMEINBO?.Trim();
                             }

                         }
                     }

                 }
                 // Success copies pin, state and city from the single row. Any failure shows the
                 // message with StateCode, which is empty except in the blank-state-code case, and
                 // sets the pincode to "-".
                 if (mCountryPinOption.Name == global::A.cfe94212e3(507438))
                 {
                     if (mFailure == global::A.cfe94212e3(476010))
                     {
                         Data.CSECONDHOLDERPIN = objpin.FirstOrDefault().CPINCODE;
                         Data.CSECONDHOLDERSTATE = objpin.FirstOrDefault().CSTATENAMEINBO;
                         Data.CSECONDHOLDERCITY = objpin.FirstOrDefault().CDISTRICTNAME;
                         return;
                     }
                     else
                     {
                         CurrParent.ShowInformation(global::A.cfe94212e3(467328) + StateCode + global::A.cfe94212e3(467405));
                         Data.CSECONDHOLDERPIN = "-";
                         return;
                     }
                 }
                 else if (mCountryPinOption.Name == global::A.cfe94212e3(507461))
                 {
                     if (mFailure == global::A.cfe94212e3(476010))
                     {
                         Data.CTHIRDHOLDERPIN = objpin.FirstOrDefault().CPINCODE;
                         Data.CTHIRDHOLDERSTATE = objpin.FirstOrDefault().CSTATENAMEINBO;
                         Data.CTHIRDHOLDERCITY = objpin.FirstOrDefault().CDISTRICTNAME;
                         return;
                     }
                     else
                     {
                         CurrParent.ShowInformation(global::A.cfe94212e3(467328) + StateCode + global::A.cfe94212e3(467405));
                         Data.CTHIRDHOLDERPIN = "-";
                         return;
                     }
                 }
                 return;
             }

             // List mode. A null result shows a message and leaves the cache null; otherwise the
             // search panel opens with the pincode identity that SearchPanel_RowSearchedClicked
             // expects.
             PinListData = Decompressor.DeSerialize<List<PinCodeSC>>(e.Result);   
             if (PinListData == null)
             {
                 CurrParent.ShowInformation(global::A.cfe94212e3(467500));
                 return;
             }
             CurrParent.SearchPanel.Initialize(PinListData, global::A.cfe94212e3(490995));
             CurrParent.SearchPanel.ShowSearchPanel();
         }
         /// <summary>
         /// Country counterpart of Helpers_GetPinCodelistCompleted. Resolve mode runs when
         /// mfromlazy is false and the chosen holder has a country name. In that mode a single row
         /// replaces the typed name with the row's CCOUNTRYNAME and sets the ISD code and the state
         /// and city access, while a null reply, zero rows or several rows set the country to "-".
         /// Otherwise the reply becomes the cached list and opens the search panel.
         /// </summary>
         void Helpers_GetCountryListCompleted(object sender, GetCountryListCompletedEventArgs e)
         {
             objHelpersSrvClient.GetCountryListCompleted -= new EventHandler<GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
             CountryListData = null;
             if (e.Error != null)
             {
                 MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                 return;
             }
             string mFailure = string.Empty;
             string mCountryName = string.Empty;
             if (mCountryPinOption.Name == global::A.cfe94212e3(507392))
             {
                 mCountryName = Data.CSECONDHOLDERCOUNTRY;
             }
             else if (mCountryPinOption.Name == global::A.cfe94212e3(507415))
             {
                 mCountryName = Data.CTHIRDHOLDERCOUNTRY;
             }
             if (mfromlazy == false && !string.IsNullOrWhiteSpace(mCountryName))
             {
                 List<CountrySC> objCoun = null;
                 objCoun = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
                 if (objCoun == null)
                 {
                     CurrParent.ShowInformation(global::A.cfe94212e3(466974));
                     mFailure = global::A.cfe94212e3(476004);
                 }
                 else
                 {
                     if (objCoun.Count() > 1)
                     {
                         CurrParent.ShowInformation(global::A.cfe94212e3(467027));
                         mFailure = global::A.cfe94212e3(476004);
                     }
                     if (objCoun.Count() == 1)
                     {
                         mFailure = global::A.cfe94212e3(476010);
                     }
                 }
                 if (mCountryPinOption.Name == global::A.cfe94212e3(507392))
                 {
                     if (mFailure == global::A.cfe94212e3(476010))
                     {
                         // The ISD code lookup below reuses the reply's rows, matching on the name
                         // just copied from that row. Unlike txtSCountry_Validate, this path does
                         // not change whether the pincode is required.
                         Data.CSECONDHOLDERCOUNTRY = objCoun.FirstOrDefault().CCOUNTRYNAME;
                         if (Data.CSECONDHOLDERCOUNTRY.Trim().ToUpper() != global::A.cfe94212e3(467132))
                         {
                             Data.CSECONDHOLDERISDCODE = objCoun.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Data.CSECONDHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                             // Outside the country in global::A.cfe94212e3(467132), state and city are typed by
                             // hand, so they are enabled and preset to "-". Inside it they come
                             // from the pincode lookup and are locked.
                             txtSState.IsEnabled = true;
                             txtSCity.IsEnabled = true;
                             Data.CSECONDHOLDERCITY = "-";
                             Data.CSECONDHOLDERSTATE = "-";
                         }
                         else
                         {
                             Data.CSECONDHOLDERISDCODE = objCoun.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Data.CSECONDHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                             txtSState.IsEnabled = false;
                             txtSCity.IsEnabled = false;
                         }
                         return;
                     }
                     else
                     {
                         // Zero rows also land here, since mFailure stays empty; no state, city or
                         // ISD field is changed.
                         Data.CSECONDHOLDERCOUNTRY = "-";
                     }
                 }
                 else if (mCountryPinOption.Name == global::A.cfe94212e3(507415))
                 {
                     if (mFailure == global::A.cfe94212e3(476010))
                     {
                         Data.CTHIRDHOLDERCOUNTRY = objCoun.FirstOrDefault().CCOUNTRYNAME;
                         if (Data.CTHIRDHOLDERCOUNTRY.Trim().ToUpper() != global::A.cfe94212e3(467132))
                         {
                             Data.CTHIRDHOLDERISDCODE = objCoun.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Data.CTHIRDHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                             txtTState.IsEnabled = true;
                             txtTCity.IsEnabled = true;
                             Data.CTHIRDHOLDERCITY = "-";
                             Data.CTHIRDHOLDERSTATE = "-";
                         }
                         else
                         {
                             Data.CTHIRDHOLDERISDCODE = objCoun.Where(c => c.CCOUNTRYNAME.Trim().ToUpper() == Data.CTHIRDHOLDERCOUNTRY.Trim().ToUpper()).FirstOrDefault().CISDCODE;
                             txtTState.IsEnabled = false;
                             txtTCity.IsEnabled = false;
                         }
                         return;

                     }
                     else
                     {
                         Data.CTHIRDHOLDERCOUNTRY = "-";
                     }
                 }
                 return;
             }

             // List mode. A null result shows a message and leaves the cache null; otherwise the
             // panel opens with the country identity that SearchPanel_RowSearchedClicked expects.
             CountryListData = Decompressor.DeSerialize<List<CountrySC>>(e.Result);
             if (CountryListData == null)
             {
                 CurrParent.ShowInformation(global::A.cfe94212e3(467143));
                 return;
             }
             CurrParent.SearchPanel.Initialize( CountryListData, global::A.cfe94212e3(490968));
             CurrParent.SearchPanel.ShowSearchPanel();
         }

         #endregion    
     }
}
