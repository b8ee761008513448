/*
 * A screen that sends SMS messages or report emails to recipient rows fetched from the utilities
 * service, then shows the per-recipient result returned by the server. The constructor subscribes
 * every asynchronous completion and then calls GetSmsDetailsAsync; its completion fills the type
 * list and caches the log-report record and the email bodies. The toolbar refresh action calls
 * GetDataAsync to fill the recipient grid. The send button then chains two calls: a
 * helpers-service send that returns an id, then a utilities-service lookup with that id that fills
 * the response grid. mWindowType, fixed at construction, chooses between the SMS path (SMSOption)
 * and the email path for every other value. vSendsmsParamSC (the DataContext) and mSMSMasterSC are
 * shared by all handlers and are rebuilt as the selection changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Utilities;
using BelmeRa.Model.Helpers;
using BelmeRa.Utilities;

namespace BelmeRa.Utilities
{
    /// <summary>
    /// Interaction logic for SendSMS.xaml
    /// </summary>
    public partial class SendSMS : BaseControl, IBaseControl
    {
        /// <summary>
        /// Prefix of the panel header; cboSMSTypesList_SelectedIndexChanged appends the selected
        /// item and the _0038 string to it, so the header always starts with this text.
        /// </summary>
        string mTitle = ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0001");
        /// <summary>
        /// Descriptor of the chosen message type, replaced whole by more than one method.
        /// SelectSendSMSTypeSC sets only NREPORTCODE and mSelectedOption. SelectedSendStatus sets
        /// mFileType, mSMSType, mSelectedOption and mSelectedDetails. The send completions read
        /// mSMSType, so they depend on BtnSendSMS_Click having rebuilt this field through
        /// SelectedSendStatus just before the send call.
        /// </summary>
        SMSTypeSC mSMSMasterSC = new SMSTypeSC();
        public string mSMSOption;
        /// <summary>
        /// Read once, at construction, from the application settings dictionary and passed
        /// unchanged to SendingReportEmailAsync. The explicit cast throws InvalidCastException if
        /// AppSettings is not a Dictionary&lt;string, object&gt;, and the indexer throws
        /// KeyNotFoundException if the key is absent. The "as" cast yields null when the stored
        /// value is not a SmtpSetting.
        /// </summary>
        SmtpSetting mSmtp = ((Dictionary<string, object>)ApplicationSettings.AppSettings)[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0003")] as SmtpSetting;
        /// <summary>
        /// Set only in the constructor. SMSOption selects the SMS send and response calls; any
        /// other value takes the email path and the email-specific layout.
        /// </summary>
        private Model.WindowType mWindowType;
        /// <summary>
        /// Kept in a field rather than a local so mEmailTransactionBody_Closed can read the edited
        /// body from the dialog after it closes.
        /// </summary>
        EmailTransactionBody mEmailTransactionBody;
        string groupedPunchLimit = String.Empty;

        /// <summary>
        /// Created in the constructor with four completion handlers attached. Dispose aborts it,
        /// detaches them and sets the field to null, so calls made after Dispose fail.
        /// </summary>
        private BelmeRa.UtilitiesRef.UtilitiesSrvClient mUtilitiesSrv;
        /// <summary>
        /// Carries the two send operations; its completions forward the returned id to
        /// mUtilitiesSrv to fetch the sending response.
        /// </summary>
        private BelmeRa.HelpersRef.HelpersSrvClient mHelpersSrv;
        /// <summary>
        /// Bound as DataContext of grpPanelSMS. Because GroupHeader raises PropertyChanged, setting
        /// HeaderTitle in the selection handler updates the visible header.
        /// </summary>
        private GroupHeader mGroupHeader;
        List<BelmeRa.Model.Utilities.SMSSendLogReportSC> mSMSSendLogReportSCList;
        List<BelmeRa.Model.Utilities.EmailTranBodySC> mEmailTranBodyList;
        /// <summary>
        /// The log-report record taken from the GetSmsDetails result. The SMS send refuses to run
        /// while it is null, and both send paths overwrite its company fields just before sending.
        /// </summary>
        BelmeRa.Model.Utilities.SMSSendLogReportSC mSMSSendLogReportSC;
        /// <summary>
        /// The recipient rows from the last GetData call; it is also bound to grdSMSEmailDetails
        /// when the result is null or empty.
        /// </summary>
        List<BelmeRa.Model.Utilities.SendSMSDetailsSC> mSendSMSDetailsList;
        /// <summary>
        /// Loaded only outside SMS mode, in vUtilitiesSrvClient_GetDataCompleted. It is serialized
        /// as the second payload of SendingReportEmailAsync, so an email send made before any
        /// refresh sends a serialized null.
        /// </summary>
        List<BelmeRa.Model.Utilities.EmailDetailsSC> mEmailDetailsList;
        /// <summary>
        /// Items of cboSMSTypesList. Each entry's COtherDetails is used as the default
        /// special-message text, looked up by matching DisplayMember against the selected item's
        /// ToString().
        /// </summary>
        List<ComboBoxData> mSMSTypeMasterSCList;

        /// <summary>
        /// The order of steps matters. Handlers are attached before InitializeData starts the first
        /// call, and the DataContext is set before InitializeData reads vSendsmsParamSC. The
        /// email-mode relabelling is done before the first result can arrive.
        /// </summary>
        public SendSMS(Model.WindowType vWindowType)
        {
            InitializeComponent();

            mWindowType = vWindowType;

            mHelpersSrv = ServiceFactory.GetHelpersSrvClient();
            // Both helpers-service completions are attached here and detached in Dispose using new
            // delegate instances. Detaching works because delegates with the same target and
            // method compare equal.
            mHelpersSrv.SendingSMSCompleted += new EventHandler<BelmeRa.HelpersRef.SendingSMSCompletedEventArgs>(_HelpersSrvClient_SendingSMSCompleted);
            mHelpersSrv.SendingReportEmailCompleted += new EventHandler<BelmeRa.HelpersRef.SendingReportEmailCompletedEventArgs>(_HelpersSrvClient_SendingReportEmailCompleted);

            // Assigning the property sets this.DataContext. This must precede InitializeData,
            // whose getter would otherwise return null when DataContext is not a SendsmsParamSC.
            // The firm number starts as the current company's firm.
            vSendsmsParamSC = new BelmeRa.Model.Utilities.SendsmsParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, };

            mUtilitiesSrv = ServiceFactory.GetUtilitiesSrvClient();
            // GetSmsDetails loads the type list and cached data; GetData loads recipients; the two
            // response calls load send results. Dispose detaches all four.
            mUtilitiesSrv.GetSmsDetailsCompleted += new EventHandler<BelmeRa.UtilitiesRef.GetSmsDetailsCompletedEventArgs>(vUtilitiesSrvClient_GetSmsDetailsCompleted);
            mUtilitiesSrv.GetDataCompleted += new EventHandler<BelmeRa.UtilitiesRef.GetDataCompletedEventArgs>(vUtilitiesSrvClient_GetDataCompleted);
            mUtilitiesSrv.GetSMSSendingResponseCompleted += new EventHandler<BelmeRa.UtilitiesRef.GetSMSSendingResponseCompletedEventArgs>(vUtilitiesSrvClient_GetSMSSendingResponseCompleted);
            mUtilitiesSrv.GetEmailSendingResponseCompleted += new EventHandler<BelmeRa.UtilitiesRef.GetEmailSendingResponseCompletedEventArgs>(vUtilitiesSrvClient_GetEmailSendingResponseCompleted);

            // The header starts as the bare title until the first selection change appends the
            // chosen type.
            mGroupHeader = new GroupHeader() { HeaderTitle = mTitle };
            grpPanelSMS.DataContext = mGroupHeader;
            // The special-message area is hidden until a type is selected; the selection handler
            // makes it visible for every type.
            laySpecialMessage.Visibility = Visibility.Collapsed;
            // Gives the recipient grid an empty list so it has a source before any data is loaded,
            // and sets the selection-box options of cboEditGrid.
            GenerateAbsEntryGrid();


            // In email mode the same controls are relabelled, and the email body and format rows
            // are shown. Column _0011 gets a new header and is hidden;
            // vUtilitiesSrvClient_GetDataCompleted makes it visible again once data is loaded in
            // this mode.
            if (mWindowType == WindowType.EmailReports)
            {
                this.grpSMSSendingResponse.Header = ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0005");
                this.gcSMSSetEmailFormat.Header = ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0007");
                this.gClnSMSSendType.Header = ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0008");
                this.gdclnSMSType.Header = ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0009");
                this.btnSendSMS.ToolTip = ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0004");
                layIEmailTranBody.Visibility = Visibility.Visible;
                layIEmailFormat.Visibility = Visibility.Visible;
                grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0011")].Header = ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0007");
                grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0011")].Visible = false;

            }
            // Starts the asynchronous load of types and cached lists; the screen stays in the
            // loading state until vUtilitiesSrvClient_GetSmsDetailsCompleted runs.
            InitializeData();

            // The ledger text box starts disabled; only selecting type _0024 or _0025 enables it.
            txtLedgerDate.IsEnabled = false;
        }
        /// <summary>
        /// The request parameters live in the DataContext so the XAML editors bind directly to
        /// them. The getter uses an "as" cast, so it returns null whenever DataContext holds
        /// anything else, including after Dispose sets it to null.
        /// </summary>
        private BelmeRa.Model.Utilities.SendsmsParamSC vSendsmsParamSC
        {
            get
            {
                return this.DataContext as BelmeRa.Model.Utilities.SendsmsParamSC;
            }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Enables or disables, as a group, the controls that MyControlManager finds under the key
        /// from _0012. It is turned off during a refresh and back on after a send response or a
        /// clear.
        /// </summary>
        void EnableControl(bool vbool)
        {
            MyControlManager.IsEnabled(this, ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0012"), vbool);
        }

        /// <summary>
        /// Sends the current parameters, the company's NDPID and the window-type name, so the
        /// server can return data for SMS or email mode. IsLoading is cleared in the completion on
        /// both success and error.
        /// </summary>
        void InitializeData()
        {
            this.IsLoading = true;
            mUtilitiesSrv.GetSmsDetailsAsync(vSendsmsParamSC, Company.Current.NDPID, mWindowType.ToString());
        }

        /// <summary>
        /// Replaces the grid source with a new empty list rather than clearing the old one, so any
        /// previously bound rows are dropped. It also turns the selection box on and the checkbox
        /// selection off.
        /// </summary>
        void GenerateAbsEntryGrid()
        {
            // A new list on each call, so a later clear never shares rows with the previous data.
            List<BelmeRa.Model.Utilities.SendSMSDetailsSC> lMailSC = new List<BelmeRa.Model.Utilities.SendSMSDetailsSC>();

            cboEditGrid.SelectionBoxVisible = true;
            cboEditGrid.SelectionCheckBox = false;
            grdSMSEmailDetails.ItemsSource = lMailSC;
        }

        /// <summary>
        /// Maps the selected display text to a descriptor for sending by comparing it, in order,
        /// with the 14 strings _0013 to _0026. The first match sets mFileType to 8 and mSMSType to
        /// 1 through 14; for example, text equal to _0016 gives mSMSType 4. Text that matches none
        /// leaves whatever the SMSTypeSC constructor set. The method requires a non-null
        /// SelectedItem, since it calls ToString on it unguarded.
        /// </summary>
        private BelmeRa.Model.Utilities.SMSTypeSC SelectedSendStatus(string VDisplayMember)
        {
            BelmeRa.Model.Utilities.SMSTypeSC lLocSMSMasterSC = new BelmeRa.Model.Utilities.SMSTypeSC();
            if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0013"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 1;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0014"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 2;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0015"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 3;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0016"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 4;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0017"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 5;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0018"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 6;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0019"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 7;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0020"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 8;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0021"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 9;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0022"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 10;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0023"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 11;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0024"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 12;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0025"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 13;
            }
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0026"))
            {
                lLocSMSMasterSC.mFileType = 8;
                lLocSMSMasterSC.mSMSType = 14;
            }
            // Uses the combo's current selection, not the VDisplayMember argument, so callers must
            // pass the selected item's text for the two to agree.
            lLocSMSMasterSC.mSelectedOption = cboSMSTypesList.SelectedItem.ToString();
            // Takes COtherDetails from the first entry whose DisplayMember equals the selected
            // text; FirstOrDefault gives null when none matches or the list has duplicates only
            // past the first.
            lLocSMSMasterSC.mSelectedDetails = this.mSMSTypeMasterSCList.Where(aSMSTypeMasterSC => aSMSTypeMasterSC.DisplayMember == cboSMSTypesList.SelectedItem.ToString()).Select(aSMSTypeMasterSC => aSMSTypeMasterSC.COtherDetails).FirstOrDefault();
            return lLocSMSMasterSC;
        }

        /// <summary>
        /// Date check shared by the from-date editor. It acts only while the selected type is
        /// _0024. A date before Company.Current.DSTARTDATE or after DENDDATE marks the editor
        /// invalid, shows the range in the _0032 format with dates in the _0030 format, and
        /// disables Save. An in-range date re-enables Save. For any other type the Save button is
        /// left unchanged.
        /// </summary>
        private void SetClosePeriod(DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // The "as" cast gives null when the value is not a DateTime. In that case the lifted
            // comparisons below are both false, so the else branch enables Save.
            var vDateData = e.Value as DateTime?;
            if (e.Value == null) return;

            if (cboSMSTypesList.SelectedItem != null)
            {
                if (cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0024"))
                {
                    // The bounds are inclusive. A date equal to DSTARTDATE or DENDDATE passes,
                    // because only strictly earlier or later dates fail.
                    if ((vDateData < Company.Current.DSTARTDATE) || (vDateData > Company.Current.DENDDATE))
                    {
                        e.IsValid = false;
                        e.ErrorContent = String.Format(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0032"), Company.Current.DSTARTDATE.ToString(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0030")), Company.Current.DENDDATE.ToString(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0030")));
                        CrudOperations.SetEnable(ButtonType.Save, false);
                    }
                    else
                        CrudOperations.SetEnable(ButtonType.Save, true);
                }
            }
        }


        #region EventHandler


        /// <summary>
        /// Builds the send request from the current selection. mSMSMasterSC is rebuilt by
        /// SelectedSendStatus so mSMSType and mFileType are set, then stamped with the firm chosen
        /// in dpFirmList and the special-message text. The rows checked in cboEditGrid are
        /// serialized and sent through the helpers service. Its completion handler continues the
        /// chain, so IsLoading stays set until the response call finishes.
        /// </summary>
        private void BtnSendSMS_Click(object sender, RoutedEventArgs e)
        {

            // Throws when nothing is selected; the type list is filled and index 0 selected once
            // GetSmsDetails completes, so this relies on that load having finished.
            string lLocSelectedType = cboSMSTypesList.SelectedItem.ToString();
            this.mSMSMasterSC = SelectedSendStatus(lLocSelectedType);
            this.mSMSMasterSC.NFIRMNUMBER = dpFirmList.SelectedFirmNumber;
            this.mSMSMasterSC.CSPECIALMESSAGE = txtSpecialMessage.Text;

            IsLoading = true;

            // The "as" cast yields null if GetSelectedRows returns something other than a
            // List<SendSMSDetailsSC>; that null is then what gets serialized.
            List<BelmeRa.Model.Utilities.SendSMSDetailsSC> lSendSMSDetailsSCList = cboEditGrid.GetSelectedRows<BelmeRa.Model.Utilities.SendSMSDetailsSC>() as List<BelmeRa.Model.Utilities.SendSMSDetailsSC>;
            if (mWindowType == WindowType.SMSOption)
            {
                var ReqData = Decompressor.Serialize(lSendSMSDetailsSCList);
                // SMS sending needs the log-report record from the initial load. When it is null
                // the user is told (_0029) and nothing is sent.
                if (this.mSMSSendLogReportSC == null)
                {
                    this.ShowInformation(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0029"));
                    return;
                }
                // Company identity and the parameter dates are written onto the cached record on
                // every send, so repeated sends always carry the current values. The dates are
                // formatted with the _0030 pattern.
                this.mSMSSendLogReportSC.NDPID = Company.Current.NDPID;
                this.mSMSSendLogReportSC.CDPNAME = Company.Current.CCOMPANYNAME;
                this.mSMSSendLogReportSC.DFROMDATE = vSendsmsParamSC.DFROMDATE.ToString(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0030"));
                this.mSMSSendLogReportSC.DTODATE = vSendsmsParamSC.DTODATE.ToString(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0030"));
                this.mSMSSendLogReportSC.CCOMPANYPHONE = Company.Current.CTELEPHONE;

                mHelpersSrv.SendingSMSAsync(ReqData, mSMSSendLogReportSC, mSMSMasterSC);
            }
            else
            {
                // The email path sends both the checked rows and the separately loaded
                // mEmailDetailsList. It also passes vSendsmsParamSC, which carries the report body
                // and subject set by the selection handler or the body dialog, along with the SMTP
                // settings.
                var ReqData = Decompressor.Serialize(lSendSMSDetailsSCList);
                var ReqDataMail = Decompressor.Serialize(mEmailDetailsList);
                // Unlike the SMS branch, this path has no null check on the cached log-report
                // record before writing to it.
                this.mSMSSendLogReportSC.NDPID = Company.Current.NDPID;
                this.mSMSSendLogReportSC.CDPNAME = Company.Current.CCOMPANYNAME;
                mHelpersSrv.SendingReportEmailAsync(ReqData, ReqDataMail, mSMSSendLogReportSC, mSMSMasterSC, vSendsmsParamSC, mSmtp);
            }

        }
        /// <summary>
        /// The from-date editor runs the _0024 range check; for other types it changes nothing.
        /// </summary>
        private void dteFromDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            SetClosePeriod(e);
        }

        private void dteToDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {

        }
        /// <summary>
        /// Same range rule as SetClosePeriod, applied to the ledger-date editor but only while type
        /// _0025 is selected. Out-of-range dates disable Save and in-range ones enable it.
        /// </summary>
        private void dteLedgerDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            var vDateData = e.Value as DateTime?;
            if (e.Value == null) return;

            if (cboSMSTypesList.SelectedItem != null)
            {
                if (cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0025"))
                {
                    if ((vDateData < Company.Current.DSTARTDATE) || (vDateData > Company.Current.DENDDATE))
                    {
                        e.IsValid = false;
                        e.ErrorContent = String.Format(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0032"), Company.Current.DSTARTDATE.ToString(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0030")), Company.Current.DENDDATE.ToString(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0030")));
                        CrudOperations.SetEnable(ButtonType.Save, false);
                    }
                    else
                        CrudOperations.SetEnable(ButtonType.Save, true);
                }
            }
        }

        #endregion

        #region Services Event Handler

        /// <summary>
        /// Completion of the first load. It unpacks a ListContainer into the type list, the
        /// log-report list, the single log-report record and the email bodies, each by asking for
        /// index 0 of a different type. It then binds the type combo and selects its first item.
        /// Finally it copies the email body and subject for that item into the parameters.
        /// IsLoading is cleared first so the screen unlocks on error as well.
        /// </summary>
        private void vUtilitiesSrvClient_GetSmsDetailsCompleted(object sender, BelmeRa.UtilitiesRef.GetSmsDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The result arrives as serialized data and must be deserialized before the typed
            // sources can be read.
            var lListSC = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
            mSMSTypeMasterSCList = lListSC.GetSourceOfType<List<ComboBoxData>>(0);
            mSMSSendLogReportSCList = lListSC.GetSourceOfType<List<BelmeRa.Model.Utilities.SMSSendLogReportSC>>(0);
            mSMSSendLogReportSC = lListSC.GetSourceOfType<BelmeRa.Model.Utilities.SMSSendLogReportSC>(0);
            mEmailTranBodyList = lListSC.GetSourceOfType<List<BelmeRa.Model.Utilities.EmailTranBodySC>>(0);

            cboSMSTypesList.ItemsSource = mSMSTypeMasterSCList;
            // Selecting index 0 means a type is always selected after a successful load, provided
            // the list is not empty; the send and clear actions rely on that.
            cboSMSTypesList.SelectedIndex = 0;

            mSMSMasterSC.mSelectedOption = cboSMSTypesList.SelectedItem.ToString();
            mSMSMasterSC.mSelectedDetails = this.mSMSTypeMasterSCList.Where(aSMSTypeMasterSC => aSMSTypeMasterSC.DisplayMember == cboSMSTypesList.SelectedItem.ToString()).Select(aSMSTypeMasterSC => aSMSTypeMasterSC.COtherDetails).FirstOrDefault();

            string lLocSelectedType = String.Empty;
            lLocSelectedType = cboSMSTypesList.SelectedItem.ToString();
            // Replaces mSMSMasterSC with a descriptor holding only NREPORTCODE and
            // mSelectedOption, which the body lookup below needs.
            this.mSMSMasterSC = SelectSendSMSTypeSC(lLocSelectedType);
            int lReportCode = this.mSMSMasterSC.NREPORTCODE;
            // Example: if the first item equals _0013, the report code is 1 and the first email
            // body with NREPORTCODE 1 is used. If no body has that code, FirstOrDefault returns
            // null and the next line throws, so the server must supply a body for the first type.
            EmailTranBodySC lLocEmailList = this.mEmailTranBodyList.Where(x => x.NREPORTCODE == lReportCode).FirstOrDefault();
            vSendsmsParamSC.CREPORTBODY = lLocEmailList.CREPORTBODY;
            vSendsmsParamSC.CREPORTSUBJECT = lLocEmailList.CREPORTSUBJECT;
        }

        /// <summary>
        /// Completion of a refresh. It binds the recipient rows to grdSMSEmailDetails and tells the
        /// user (_0033) when there are none. Outside SMS mode it also loads the email details list
        /// and shows column _0011. The controls disabled by DoRefreshProcess are not re-enabled
        /// here; that happens after a send response or a clear.
        /// </summary>
        private void vUtilitiesSrvClient_GetDataCompleted(object sender, BelmeRa.UtilitiesRef.GetDataCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var lListSC = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
            mSendSMSDetailsList = lListSC.GetSourceOfType<List<BelmeRa.Model.Utilities.SendSMSDetailsSC>>(0);
            // A null or empty list is still bound, so the grid empties instead of keeping the
            // previous rows.
            if (mSendSMSDetailsList == null || mSendSMSDetailsList.Count == 0)
            {
                grdSMSEmailDetails.ItemsSource = mSendSMSDetailsList;
                this.ShowInformation(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0033"));
            }
            else
            {
                // Reads the same container source again rather than reusing mSendSMSDetailsList,
                // so the grid may hold a separate list instance from the field.
                grdSMSEmailDetails.ItemsSource = lListSC.GetSourceOfType<List<BelmeRa.Model.Utilities.SendSMSDetailsSC>>(0);
            }
            if (mWindowType != WindowType.SMSOption)
            {
                // The email recipient details come from the same container as the rows. They are
                // loaded only in email mode because only SendingReportEmailAsync uses them.
                mEmailDetailsList = lListSC.GetSourceOfType<List<BelmeRa.Model.Utilities.EmailDetailsSC>>(0);
                grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0011")].Visible = true;
            }

        }

        /// <summary>
        /// After the SMS send returns, the result is deserialized to an id string. That id, the
        /// selected firm and the mSMSType chosen at send time are passed to
        /// GetSMSSendingResponseAsync. IsLoading is cleared and immediately set again, so the
        /// screen stays locked across both calls.
        /// </summary>
        private void _HelpersSrvClient_SendingSMSCompleted(object sender, BelmeRa.HelpersRef.SendingSMSCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            String lLocUpdationId = Decompressor.DeSerialize<String>(e.Result);
            this.IsLoading = true;
            mUtilitiesSrv.GetSMSSendingResponseAsync(dpFirmList.SelectedFirmNumber, lLocUpdationId, mSMSMasterSC.mSMSType);
        }

        /// <summary>
        /// Email counterpart of the SMS completion. The returned id is used with
        /// GetEmailSendingResponseAsync, and the loading state is kept across the two calls.
        /// </summary>
        private void _HelpersSrvClient_SendingReportEmailCompleted(object sender, BelmeRa.HelpersRef.SendingReportEmailCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            String lLocUpdationId = Decompressor.DeSerialize<String>(e.Result);
            this.IsLoading = true;
            mUtilitiesSrv.GetEmailSendingResponseAsync(dpFirmList.SelectedFirmNumber, lLocUpdationId, mSMSMasterSC.mSMSType);

        }
        /// <summary>
        /// Last step of the SMS chain. Shows the per-recipient rows returned by the server and
        /// re-enables the controls that DoRefreshProcess disabled.
        /// </summary>
        private void vUtilitiesSrvClient_GetSMSSendingResponseCompleted(object sender, BelmeRa.UtilitiesRef.GetSMSSendingResponseCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // Response rows reuse the SendSMSDetailsSC type, so the response grid can be bound
            // directly to the list.
            var lListSC = Decompressor.DeSerialize<List<SendSMSDetailsSC>>(e.Result);
            grdSMSSendingResponse.ItemsSource = lListSC;
            EnableControl(true);

        }

        /// <summary>
        /// Last step of the email chain, handled the same way as the SMS response: bind the rows
        /// and re-enable the controls.
        /// </summary>
        private void vUtilitiesSrvClient_GetEmailSendingResponseCompleted(object sender, BelmeRa.UtilitiesRef.GetEmailSendingResponseCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var lListSC = Decompressor.DeSerialize<List<SendSMSDetailsSC>>(e.Result);

            grdSMSSendingResponse.ItemsSource = lListSC;
            EnableControl(true);

        }

        #endregion

        #region BaseControl implementation

        /// <summary>
        /// Tears down the control. Both service clients are aborted and their completion handlers
        /// detached, so a call still in flight cannot reach this instance. The button, combo and
        /// date-editor handlers are removed, the grids are unbound, and control and data fields are
        /// set to null. The instance cannot be used after this, because every handler dereferences
        /// those fields.
        /// </summary>
        public void Dispose()
        {
            if (mHelpersSrv != null)
            {
                // Abort is called before detaching, and the client field is set to null last, so
                // the null check makes a second Dispose call skip this block.
                mHelpersSrv.Abort();
                mHelpersSrv.SendingSMSCompleted -= new EventHandler<BelmeRa.HelpersRef.SendingSMSCompletedEventArgs>(_HelpersSrvClient_SendingSMSCompleted);
                mHelpersSrv.SendingReportEmailCompleted -= new EventHandler<BelmeRa.HelpersRef.SendingReportEmailCompletedEventArgs>(_HelpersSrvClient_SendingReportEmailCompleted);
                mHelpersSrv = null;
            }
            if (mUtilitiesSrv != null)
            {
                mUtilitiesSrv.Abort();
                mUtilitiesSrv.GetSmsDetailsCompleted -= new EventHandler<BelmeRa.UtilitiesRef.GetSmsDetailsCompletedEventArgs>(vUtilitiesSrvClient_GetSmsDetailsCompleted);
                mUtilitiesSrv.GetDataCompleted -= new EventHandler<BelmeRa.UtilitiesRef.GetDataCompletedEventArgs>(vUtilitiesSrvClient_GetDataCompleted);
                mUtilitiesSrv.GetSMSSendingResponseCompleted -= new EventHandler<BelmeRa.UtilitiesRef.GetSMSSendingResponseCompletedEventArgs>(vUtilitiesSrvClient_GetSMSSendingResponseCompleted);
                mUtilitiesSrv.GetEmailSendingResponseCompleted -= new EventHandler<BelmeRa.UtilitiesRef.GetEmailSendingResponseCompletedEventArgs>(vUtilitiesSrvClient_GetEmailSendingResponseCompleted);
                mUtilitiesSrv = null;
            }
            this.btnSendSMS.Click -= new RoutedEventHandler(BtnSendSMS_Click);
            this.cboSMSTypesList.SelectedIndexChanged -= new RoutedEventHandler(cboSMSTypesList_SelectedIndexChanged);
            this.dteFromDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dteFromDate_Validate);
            this.dteToDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dteToDate_Validate);
            // Grid sources are cleared before the grid fields are set to null, while the grids can
            // still be reached.
            grdSMSSendingResponse.ItemsSource = null;
            grdSMSEmailDetails.ItemsSource = null;
            lcSendSMS = null;
            dpFirmList = null;
            dteFromDate = null;
            dteToDate = null;
            txtLedgerDate = null;
            cboSMSTypesList = null;
            CrudOperations = null;
            gcSMSSetEmailFormat = null;
            gdclnSMSResponseDataTime = null;
            gdclnSMSType = null;
            gClnSMSSendType = null;
            gdclnSMSResponseResult = null;
            layISMSTransFormat = null;
            laySpecialMessage = null;
            layIEmailFormat = null;
            layILedgerDate = null;
            layIBtnEmailTranBody = null;
            mEmailTranBodyList = null;
            mGroupHeader = null;
            mSendSMSDetailsList = null;
            mSMSMasterSC = null;
            mSMSTypeMasterSCList = null;
            mSmtp = null;
            grpSMSSendingResponse = null;
            lblEReportBody = null;
            lblSpecialMessage = null;
            txtSpecialMessage = null;
            txtEReportBody = null;
            lblEReportheader = null;
            txtEReportheader = null;
            // Going through the property setter, this sets DataContext to null, which also
            // detaches the bound editors from the parameters.
            vSendsmsParamSC = null;
            branchFamily = null;
            layIEmailTranBody = null;
            btnEmailTranBody = null;
            btnSendSMS = null;
            grpPanelSMS = null;
            grdSMSEmailDetails = null;
            grdSMSSendingResponse = null;
            cboEditGrid = null;
            tvSMSSendingResponse = null;
            dteLedgerDate = null;
            gdclnSMSResponseName = null;
            gdclnSMSResponseMobileNo = null;
        }
        /// <summary>
        /// The title depends only on the window type: _0002 in SMS mode, otherwise _0004, the same
        /// string used as the send button tooltip in email mode.
        /// </summary>
        public string GetTitle()
        {
            if (mWindowType == WindowType.SMSOption)
                return ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0002");
            else
                return ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0004");
        }

        /// <summary>
        /// Exposes the toolbar control so the host can drive it; it is null after Dispose.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {


            return CrudOperations;
        }

        /// <summary>
        /// No backstage control is offered, so callers receive null.
        /// </summary>
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Routes the toolbar refresh and clear actions to DoRefreshProcess and DoDeleteProcess.
        /// Until this is called, those toolbar buttons have no handler in this control.
        /// </summary>
        public void IntializeCRUD()
        {
            CrudOperations.RefreshFunc = DoRefreshProcess;
            CrudOperations.ClearFunc = DoDeleteProcess; ;
        }

        /// <summary>
        /// The firm list receives the initial focus.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return dpFirmList; }
        }

        /// <summary>
        /// No Excel export parameters; callers receive null.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #region Class Functionality

        /// <summary>
        /// Refresh action. It copies the financial year, the chosen firm and the window-type name
        /// into the parameters. The firm is written through a ReportBaseSC cast, so the base-class
        /// member is the one set. If the dates are in order, it locks the controls and branch
        /// selection and calls GetDataAsync, returning true. A reversed range resets both dates to
        /// the defaults and returns false without calling the service.
        /// </summary>
        bool DoRefreshProcess()
        {
            vSendsmsParamSC.FINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            ((BelmeRa.Model.Reports.ReportBaseSC)vSendsmsParamSC).NFIRMNUMBER = dpFirmList.SelectedFirmNumber;

            vSendsmsParamSC.CDATAOPTION = mWindowType.ToString();

            // DateTime.Compare is negative only when the to-date is earlier, so equal dates are
            // accepted. For example, from the 10th to the 5th gives a negative result and triggers
            // the reset, while the 5th to the 5th gives 0 and proceeds.
            if (DateTime.Compare(vSendsmsParamSC.DTODATE, vSendsmsParamSC.DFROMDATE) < 0)
            {
                this.ShowInformation(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0036"));
                vSendsmsParamSC.DFROMDATE = DefaultValue.StartDate;
                vSendsmsParamSC.DTODATE = DefaultValue.EndDate;
                return false;
            }
            IsLoading = true;
            this.EnableControl(false);
            // Branch selection stays locked until DoDeleteProcess makes it editable again; a send
            // response does not unlock it.
            branchFamily.IsEditable = false;

            mUtilitiesSrv.GetDataAsync(vSendsmsParamSC, null);
            return true;
        }

        /// <summary>
        /// Clear action. It unbinds both grids, empties the special message, unlocks and clears the
        /// branch selection, and resets the ledger value and the dates to their defaults. It then
        /// re-enables the controls and rebuilds the empty recipient grid. Finally it restores the
        /// default special-message text for the still-selected type, so it needs the type list
        /// loaded and an item selected. It always returns true.
        /// </summary>
        bool DoDeleteProcess()
        {

            grdSMSEmailDetails.ItemsSource = null;
            grdSMSSendingResponse.ItemsSource = null;
            txtSpecialMessage.EditValue = null;

            // Options to be chosen again         
            branchFamily.IsEditable = true;
            branchFamily.ClearAll();

            // The ledger text box is reset to a numeric zero (a double), not to null.
            txtLedgerDate.EditValue = 0d;
            dteFromDate.EditValue = DefaultValue.StartDate;
            dteToDate.EditValue = DefaultValue.EndDate;

            dteLedgerDate.EditValue = DefaultValue.StartDate;
            cboSMSTypesList.IsEnabled = true;
            EnableControl(true);

            GenerateAbsEntryGrid();

            cboEditGrid.SelectionBoxVisible = true;
            // Restores the COtherDetails text of the selected type, the same value the selection
            // handler writes, so a clear leaves the message as if the type had just been chosen.
            txtSpecialMessage.Text = mSMSTypeMasterSCList.Where(x => x.DisplayMember == cboSMSTypesList.SelectedItem.ToString()).Select(x => x.COtherDetails).FirstOrDefault();
            return true;
        }

        /// <summary>
        /// Adapts the screen to the selected type. It rebuilds the header from mTitle, the item and
        /// _0038, and loads the type's default special message. It then shows or hides layout rows
        /// and grid columns for that type. In email mode it also loads that type's email body and
        /// subject into the parameters. With no selection nothing happens.
        /// </summary>
        private void cboSMSTypesList_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboSMSTypesList.SelectedItem != null)
            {
                mGroupHeader.HeaderTitle = mTitle + cboSMSTypesList.SelectedItem + ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0038");
                // The sender is cast to ListBoxEdit and its item to ComboBoxData. A different
                // sender or item type throws InvalidCastException.
                txtSpecialMessage.EditValue = ((ComboBoxData)((ListBoxEdit)sender).SelectedItem).COtherDetails;

                // Type _0025 is the only one that unlocks the special message for editing and
                // shows the ledger-date and transaction-format rows, together with its own column
                // set.
                if (cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0025"))
                {
                    laySpecialMessage.Visibility = Visibility.Visible;
                    layILedgerDate.Visibility = Visibility.Visible;
                    layISMSTransFormat.Visibility = Visibility.Visible;
                    txtSpecialMessage.IsEnabled = true;
                    txtLedgerDate.IsEnabled = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0040")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0041")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0042")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0043")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0044")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0011")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0045")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0048")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0049")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0050")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0051")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0052")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0053")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0054")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0055")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0056")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0043")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0057")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0058")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0059")].Visible = false;
                }
                else
                {
                    // Every other type keeps the special message visible but read-only and hides
                    // the ledger-date and format rows.
                    laySpecialMessage.Visibility = Visibility.Visible;
                    layILedgerDate.Visibility = Visibility.Collapsed;
                    layISMSTransFormat.Visibility = Visibility.Collapsed;
                    txtSpecialMessage.IsEnabled = false;
                    // For _0024, re-running validation on both date editors makes SetClosePeriod
                    // check the from-date against the company period straight away, and sets the
                    // Save button to match.
                    if (cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0024"))
                    {
                        txtLedgerDate.IsEnabled = true;
                        dteFromDate.DoValidate();
                        dteToDate.DoValidate();
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0040")].Visible = true;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0041")].Visible = true;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0011")].Visible = true;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0060")].Visible = true;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0042")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0045")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0048")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0049")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0050")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0051")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0052")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0053")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0054")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0055")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0056")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0044")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0043")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0057")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0058")].Visible = false;
                        this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0059")].Visible = false;
                    }
                }

                // The blocks below are separate ifs that run after the branch above. Each sets the
                // columns for the types it names. Later assignments to the same column win, and a
                // type named in no block, such as _0018, keeps the column state left by the
                // previous selection.
                if (cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0013"))
                {
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0040")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0041")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0042")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0011")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0044")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0045")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0048")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0049")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0050")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0051")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0052")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0053")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0054")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0055")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0056")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0043")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0057")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0058")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0059")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0060")].Visible = false;
                }
                if (cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0014"))
                {
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0040")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0041")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0056")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0011")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0042")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0045")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0048")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0060")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0049")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0050")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0051")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0052")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0053")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0054")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0055")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0043")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0057")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0058")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0059")].Visible = false;
                }
                // Types _0015, _0016 and _0017 share one column layout. Column _0011 is moved to
                // visible index 21 rather than having its Visible flag set.
                if (cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0015")
                   || cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0016")
                       || cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0017"))
                {
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0040")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0041")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0048")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0058")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0053")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0011")].VisibleIndex = 21;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0042")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0045")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0060")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0049")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0050")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0051")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0052")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0054")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0055")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0043")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0057")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0056")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0059")].Visible = false;
                }

                // Types _0019 and _0020 use the same layout as the previous block, including
                // moving column _0011 to index 21.
                if (cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0019") || cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0019")
             || cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0020"))
                {
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0040")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0041")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0048")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0058")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0053")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0011")].VisibleIndex = 21;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0042")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0045")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0060")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0049")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0050")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0051")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0052")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0054")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0055")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0043")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0057")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0056")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0059")].Visible = false;
                }
                // Columns for type _0021 alone.
                if (cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0021"))
                {
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0040")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0041")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0045")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0011")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0048")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0058")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0045")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0053")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0042")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0045")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0060")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0049")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0050")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0051")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0052")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0054")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0055")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0043")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0057")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0056")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0059")].Visible = false;
                }
                // Type _0022 shows the _0049 to _0052 columns that every other block hides.
                if (cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0022"))
                {
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0040")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0041")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0049")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0050")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0051")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0052")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0011")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0048")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0058")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0053")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0042")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0045")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0060")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0054")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0055")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0043")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0057")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0056")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0059")].Visible = false;
                }
                // Types _0023 and _0026 share a layout built around the _0054, _0055, _0057 and
                // _0059 columns.
                if (cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0023")
                    || cboSMSTypesList.SelectedItem.ToString() == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0026"))
                {
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0040")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0054")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0041")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0055")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0057")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0059")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0011")].Visible = true;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0048")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0058")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0053")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0042")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0045")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0046")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0047")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0060")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0049")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0050")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0051")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0052")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0043")].Visible = false;
                    this.grdSMSEmailDetails.Columns[ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0056")].Visible = false;
                }

                // In email mode, the report code for the new type selects its email body and
                // subject, which replace what the parameters held. Example: selecting _0022 gives
                // code 10, so the first body with NREPORTCODE 10 is used. No matching body makes
                // lLocEmailList null and the next line throws.
                if (mWindowType == WindowType.EmailReports)
                {
                    string lLocSelectedType = String.Empty;
                    lLocSelectedType = cboSMSTypesList.SelectedItem.ToString();
                    this.mSMSMasterSC = SelectSendSMSTypeSC(lLocSelectedType);
                    int lReportCode = this.mSMSMasterSC.NREPORTCODE;
                    EmailTranBodySC lLocEmailList = this.mEmailTranBodyList.Where(x => x.NREPORTCODE == lReportCode).FirstOrDefault();

                    vSendsmsParamSC.CREPORTBODY = lLocEmailList.CREPORTBODY;
                    vSendsmsParamSC.CREPORTSUBJECT = lLocEmailList.CREPORTSUBJECT;
                }
            }
        }

        /// <summary>
        /// Maps the display text to NREPORTCODE 1 through 14, using the same string order as
        /// SelectedSendStatus. As a result, the report code here equals the mSMSType produced there
        /// for the same item; for example, _0020 gives 8 in both. Text matching none of the strings
        /// leaves the constructor's default code. mSelectedOption is taken from the combo's current
        /// item, so SelectedItem must not be null.
        /// </summary>
        private SMSTypeSC SelectSendSMSTypeSC(string VDisplayMember)
        {


            SMSTypeSC lLocSMSMasterSC = new SMSTypeSC();
            if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0013"))
                lLocSMSMasterSC.NREPORTCODE = 1;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0014"))
                lLocSMSMasterSC.NREPORTCODE = 2;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0015"))
                lLocSMSMasterSC.NREPORTCODE = 3;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0016"))
                lLocSMSMasterSC.NREPORTCODE = 4;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0017"))
                lLocSMSMasterSC.NREPORTCODE = 5;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0018"))
                lLocSMSMasterSC.NREPORTCODE = 6;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0019"))
                lLocSMSMasterSC.NREPORTCODE = 7;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0020"))
                lLocSMSMasterSC.NREPORTCODE = 8;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0021"))
                lLocSMSMasterSC.NREPORTCODE = 9;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0022"))
                lLocSMSMasterSC.NREPORTCODE = 10;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0023"))
                lLocSMSMasterSC.NREPORTCODE = 11;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0024"))
                lLocSMSMasterSC.NREPORTCODE = 12;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0025"))
                lLocSMSMasterSC.NREPORTCODE = 13;
            else if (VDisplayMember == ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0026"))
                lLocSMSMasterSC.NREPORTCODE = 14;

            lLocSMSMasterSC.mSelectedOption = cboSMSTypesList.SelectedItem.ToString();
            return lLocSMSMasterSC;
        }

        /// <summary>
        /// Opens the email body editor for the selected type. It finds that type's body by report
        /// code, hands it and the selected text to a new EmailTransactionBody, and attaches
        /// mEmailTransactionBody_Closed to apply the edits afterwards. Each click creates a new
        /// dialog. Without a selection the user is shown _0092 instead.
        /// </summary>
        private void BtnEmailTranBody_Click(object sender, RoutedEventArgs e)
        {
            if (cboSMSTypesList.SelectedItem != null)
            {
                int lReportCode = 0;
                string lLocSelectedType = String.Empty;
                lLocSelectedType = cboSMSTypesList.SelectedItem.ToString();
                this.mSMSMasterSC = SelectSendSMSTypeSC(lLocSelectedType);
                lReportCode = this.mSMSMasterSC.NREPORTCODE;

                string selectedOption = this.mSMSMasterSC.mSelectedOption;
                // The entry is an element of mEmailTranBodyList itself, not a copy, so anything
                // that writes to it writes to the cached list. If no body has the code, the next
                // line throws.
                EmailTranBodySC lLocEmailList = this.mEmailTranBodyList.Where(x => x.NREPORTCODE == lReportCode).FirstOrDefault();

                // The entry was found by this same code, so the value written equals the one
                // already stored.
                lLocEmailList.NREPORTCODE = this.mSMSMasterSC.NREPORTCODE;
                mEmailTransactionBody = new EmailTransactionBody(lLocEmailList, selectedOption);
                mEmailTransactionBody.Closed += new EventHandler(mEmailTransactionBody_Closed);
                mEmailTransactionBody.ShowDialog();
            }
            else
                this.ShowInformation(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0092"));

        }
        /// <summary>
        /// Copies the subject and body from the closed dialog's mEmailTranBodySC into the request
        /// parameters, so the next email send uses them. It then detaches itself from that dialog
        /// instance, since every click subscribes on a new one.
        /// </summary>
        private void mEmailTransactionBody_Closed(object sender, EventArgs e)
        {
            EmailTranBodySC lLocEmailTranBodySC = mEmailTransactionBody.mEmailTranBodySC;
            vSendsmsParamSC.CREPORTBODY = lLocEmailTranBodySC.CREPORTBODY;
            vSendsmsParamSC.CREPORTSUBJECT = lLocEmailTranBodySC.CREPORTSUBJECT;
            mEmailTransactionBody.Closed -= new EventHandler(mEmailTransactionBody_Closed);
        }
        #endregion
        #endregion

        /// <summary>
        /// Holds the panel header text and notifies bindings when it changes, which lets
        /// cboSMSTypesList_SelectedIndexChanged update the header by setting a property.
        /// </summary>
        public class GroupHeader : System.ComponentModel.INotifyPropertyChanged
        {
            #region INotifyPropertyChanged Members
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            string cHeaderTitle;

            /// <summary>
            /// The setter raises PropertyChanged on every assignment, even when the value is
            /// unchanged.
            /// </summary>
            public string HeaderTitle
            {
                get { return cHeaderTitle; }
                set
                {
                    cHeaderTitle = value;
                    // WPF refreshes the binding only when the raised name equals the bound
                    // property's name, so the _0093 string must match the name HeaderTitle is
                    // bound by.
                    this.OnPropertyChanged(ObvorixObfuscatedAttribute.GetString("ObvorixObfuscatedAttribute_Method_04_str_0093"));
                }
            }

            /// <summary>
            /// Raises the event only when there is at least one subscriber, because invoking a null
            /// event delegate would throw.
            /// </summary>
            protected virtual void OnPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #endregion
        }
    }
}
