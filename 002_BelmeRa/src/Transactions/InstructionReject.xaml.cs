/*
 * Runs a WPF form for rejecting a transaction instruction. The user picks a source radio button
 * and a slip number, and the form loads the instruction, its holdings, ISIN rows and revoke
 * details from a transactions service. On save it sends the record with the grid rows rendered as
 * text lines. Toolbar actions reach the private
 * Add/Edit/Save/Delete/Cancel/Refresh/Search/Validate methods through the callbacks set in
 * IntializeCRUD, and superOperations.CurrFormState (UnKnown, View, UpdatingPrevious) decides what
 * each handler loads and which controls are enabled. Each service call subscribes its completion
 * handler just before the async call, and that handler unsubscribes itself first. The ISIN and
 * reason-code lists are cached after a full fetch, while form data lives on InstructionRejectData
 * (the DataContext) and the three grids' ItemsSource collections.
 */
using AppControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Resources;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for InstructionReject.xaml
    /// </summary>
    public partial class InstructionReject : BaseControl, IBaseControl
    {
        #region Service Client Declarations
        /// <summary>
        /// Both clients are created once in the constructor and shared by every request this form
        /// makes; Dispose aborts them.
        /// </summary>
        private TransactionsSrvClient _TransactionsSrvClient;
        private HelpersSrvClient _HelpersSrvClient;
        #endregion

        #region Private Properties
        /// <summary>
        /// Holds reason code, description, remarks and transaction number from the last
        /// edit-details load; these are copied onto InstructionRejectData in the View and UnKnown
        /// branches.
        /// </summary>
        private InstructionRejectReasonDetailsSC _InstructionRejectReasonDetailsSC;
        private InstructionRejectHelpSC _InstructionRejectHelp;
        /// <summary>
        /// Rows of the last instruction help search, shown in SearchPanel under the
        /// SInstructionRejectHelp identity.
        /// </summary>
        private List<InstructionRejectHelpSC> _InstructionRejectHelpList;
        /// <summary>
        /// Full ISIN list cached by the first help fetch; while it is null, validators ask the
        /// service for each typed code instead of checking locally.
        /// </summary>
        private List<ISINDetailsSC> _ISINSource;
        /// <summary>
        /// Cached reason codes, set by the rejection-details handler on the help path and also on
        /// the lookup path whenever the result is not null.
        /// </summary>
        private ComboBoxSource _ReasonCodeSource;
        private string mBackgroundUploadFilePath = string.Empty;
        /// <summary>
        /// Set in SaveData before the upload starts and read again in
        /// UploadControl_FileUploadCompleted, so it must keep its value between those two steps.
        /// </summary>
        private string mUploadFilePath = string.Empty;
        #endregion

        #region Constructor
        public InstructionReject()
        {
            // Named controls must exist before the lines below touch the grids, radio buttons and
            // search panel.
            InitializeComponent();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            // Assigning InstructionRejectData sets the DataContext, so bindings start on an empty
            // record.
            InstructionRejectData = new InstructionRejectSC();
            InstructionRejectHelp = new InstructionRejectHelpSC();
            // With status false the edit group is disabled for the current form state; in UnKnown
            // this also resets the record and all three grids to empty collections.
            MakeReadOnly(false);
            // One search panel serves ISIN, reason-code and instruction help, and this single
            // handler tells them apart by identity.
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
        }
        #endregion

        #region Public Properties
        public List<InstructionRejectHelpSC> mInstructionRejectHelpList
        {
            get { return _InstructionRejectHelpList; }
            set { _InstructionRejectHelpList = value; }
        }
        public InstructionRejectHelpSC InstructionRejectHelp
        {
            get { return _InstructionRejectHelp; }
            set { _InstructionRejectHelp = value; }
        }
        /// <summary>
        /// Hides the base member with new. The getter is a direct cast of DataContext, so a
        /// DataContext of another type throws InvalidCastException on read, and a null DataContext
        /// reads as null.
        /// </summary>
        public new InstructionRejectSC InstructionRejectData
        {
            get { return (InstructionRejectSC)DataContext; }
            set { DataContext = value; }
        }
        public InstructionRejectReasonDetailsSC InstructionRejectReasonDetailsSC
        {
            get { return _InstructionRejectReasonDetailsSC; }
            set { _InstructionRejectReasonDetailsSC = value; }
        }
        /// <summary>
        /// Wraps the ISIN grid's ItemsSource with a direct cast, so the grid must always be given
        /// an ObservableCollection of this type; assigning null clears the grid.
        /// </summary>
        public ObservableCollection<InstructionRejectISINDetailsSC> CurrISINDetails
        {
            get { return (ObservableCollection<InstructionRejectISINDetailsSC>)dgvISINDetails.ItemsSource; }
            set { dgvISINDetails.ItemsSource = value; }
        }
        /// <summary>
        /// Holdings grid, filled from the first List&lt;InstructionRejectSC&gt; in each container
        /// the service returns.
        /// </summary>
        public ObservableCollection<InstructionRejectSC> CurrBOHolding
        {
            get { return (ObservableCollection<InstructionRejectSC>)dgvBOHolding.ItemsSource; }
            set { dgvBOHolding.ItemsSource = value; }
        }
        /// <summary>
        /// Revoke details grid; only the edit-details completion handler fills it from service
        /// data.
        /// </summary>
        public ObservableCollection<InstructionRejectRevokeDetailsSC> CurrInstructionRevokeDetails
        {
            get { return (ObservableCollection<InstructionRejectRevokeDetailsSC>)dgvInstructionRecallDetails.ItemsSource; }
            set { dgvInstructionRecallDetails.ItemsSource = value; }
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// _ISIN and _ReasonCode are plain wrappers over the cache fields; null means the list has
        /// not been fetched yet.
        /// </summary>
        private List<ISINDetailsSC> _ISIN
        {
            get { return _ISINSource; }
            set { _ISINSource = value; }
        }
        private ComboBoxSource _ReasonCode
        {
            get { return _ReasonCodeSource; }
            set { _ReasonCodeSource = value; }
        }
        #endregion

        #region Button Events
        /// <summary>
        /// Add callback: unlocks the edit group and opens the ISIN grid in edit mode with one blank
        /// row ready for the first code.
        /// </summary>
        private bool AddData()
        {
            // True enables the edit controls; the record and grids are reset only when the state
            // is UnKnown or UpdatingPrevious.
            MakeReadOnly(true);
            dgvISINDetailsView.BeginEditExtended();
            dgvISINDetailsView.AddNewEmptyRow(null);
            return true;
        }

        /// <summary>
        /// Edit callback: unlocks the edit group and puts the ISIN grid into edit mode.
        /// </summary>
        private bool EditData()
        {
            MakeReadOnly(true);
            dgvISINDetailsView.BeginEditExtended();
            // Convert.ToString turns a null slip number into "", so focus moves to the date only
            // when both a slip number and a client BOID are already loaded.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(InstructionRejectData.NSLIPNO)))
            {
                if (!string.IsNullOrWhiteSpace(InstructionRejectData.CCLIENTBOID))
                {
                    txtInstructionDate.Focus();
                }
            }
            return true;
        }

        /// <summary>
        /// Delete goes through the same save call as SaveData; only the form-state string passed
        /// first distinguishes the operation.
        /// </summary>
        private bool DeleteData()
        {
            IsLoading = true;
            InstructionRejectData.CREJECTEDUSING = StaticResources.mUnKnownLtxt;
            // The rows are rendered from the grid view's row states, so any pending grid edits are
            // included as they stand at this moment.
            string mISINDetails = ConvertISINDetailsToHTML(CurrISINDetails);
            _TransactionsSrvClient.SaveInstructionRejectCompleted += new EventHandler<SaveInstructionRejectCompletedEventArgs>(TransactionsSrvClient_SaveInstructionRejectCompleted);
            _TransactionsSrvClient.SaveInstructionRejectAsync(Extensions.GetCurrentFormState(superOperations), InstructionRejectData, mISINDetails);
            return true;
        }

        /// <summary>
        /// Save callback. The rows are rendered to text, and then either saved directly or, for the
        /// NDPID values listed, first uploaded as a file that the completion event saves
        /// afterwards.
        /// </summary>
        private bool SaveData()
        {
            IsLoading = true;
            // This is the default marking; it is replaced just below when no ISIN row produces
            // text.
            InstructionRejectData.CREJECTEDUSING = StaticResources.mUnKnownLtxt;
            string mSUbISINDetails = ConvertISINDetailsToHTML(CurrISINDetails);
            // An empty rendering means no grid row had an ISIN code, e.g. a grid holding only the
            // blank row added by AddData.
            if (String.IsNullOrWhiteSpace(mSUbISINDetails))
            {
                InstructionRejectData.CREJECTEDUSING = StaticResources.mWebLtxt;
            }

            // For these four NDPID values the row text goes out through UploadControl and the save
            // waits for UploadControl_FileUploadCompleted; every other value saves immediately in
            // the else branch.
            if ((Company.Current.NDPID == 25100) || (Company.Current.NDPID == 56600) || (Company.Current.NDPID == 101500) || (Company.Current.NDPID == 13300))
            {
                // Logging must not stop the save: a missing LOGS folder
                // (DirectoryNotFoundException derives from IOException) or denied access is
                // swallowed.
                try
                {
                    AddItemtoLogFile(StaticResources.GCDSLexe, StaticResources.Reject, StaticResources.AbortTransaction);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                // Points the uploader at the handler before it is shown and given the item.
                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("WebHandlerAppLetter.ashx");
                UploadControl.Visibility = Visibility.Visible;
                mUploadFilePath = string.Empty;
                // Builds a fresh GUID-based name for each save, so repeated saves do not reuse an
                // earlier file name.
                mUploadFilePath = CreateBackgroundUploadFilePath();
                // Queues the rendered rows under the new path; the completion event continues the
                // save from there.
                UploadControl.AddItem(mSUbISINDetails, mUploadFilePath, true);
            }
            else
            {
                // The direct save passes the row text itself as the third argument, where the
                // upload route passes the file path instead.
                _TransactionsSrvClient.SaveInstructionRejectCompleted += new EventHandler<SaveInstructionRejectCompletedEventArgs>(TransactionsSrvClient_SaveInstructionRejectCompleted);
                _TransactionsSrvClient.SaveInstructionRejectAsync(Extensions.GetCurrentFormState(superOperations), InstructionRejectData, mSUbISINDetails);
            }
            return true;
        }

        /// <summary>
        /// Cancel callback: reopens slip entry, clears all four source choices so the next load has
        /// to pick one again, resets through MakeReadOnly(false) and drops pending grid edits.
        /// </summary>
        private bool CancelData()
        {
            txtSlipNo.IsEnabled = true;
            rbtCDSL_Vision.IsChecked = false;
            rbtWARM.IsChecked = false;
            rbtWEB.IsChecked = false;
            rbtBackendEntry.IsChecked = false;
            MakeReadOnly(false);
            dgvISINDetailsView.CancelEditExtended();
            return true;
        }

        /// <summary>
        /// Refresh callback: reports only the first missing input, source before slip number, and
        /// otherwise reloads the rejection through GetEditInstructionRejectDetails.
        /// </summary>
        private bool RefreshData()
        {
            if (rbtCDSL_Vision.IsChecked == false && rbtWARM.IsChecked == false && rbtWEB.IsChecked == false && rbtBackendEntry.IsChecked == false)
            {
                ShowInformation(StaticResources.SelectSource);
            }
            else
            {
                if (string.IsNullOrWhiteSpace(txtSlipNo.Text))
                {
                    ShowInformation(StaticResources.EnterSlipNo);
                }
                else
                {
                    GetEditInstructionRejectDetails();
                }
            }
            return true;
        }

        /// <summary>
        /// Search callback: fills the help criteria from the current instruction type and firm; the
        /// result opens SearchPanel, and a picked row lands in SearchPanel_RowSearchedClicked.
        /// </summary>
        private bool SearchData()
        {
            InstructionRejectHelp.CINSTTYPE = InstructionRejectData.CINSTRUCTYPE;
            InstructionRejectHelp.NFIRMNUMBER = dcbFirmNo.SelectedFirmNumber;
            _TransactionsSrvClient.GetInstructionRejectHelpDetailsCompleted += new EventHandler<GetInstructionRejectHelpDetailsCompletedEventArgs>(_TransactionsSrvClient_GetInstructionRejectHelpDetailsCompleted);
            _TransactionsSrvClient.GetInstructionRejectHelpDetailsAsync(InstructionRejectHelp);
            return true;
        }

        /// <summary>
        /// Validate callback. The source check runs first, so a missing source reports SelectSource
        /// before any field-level errors are evaluated.
        /// </summary>
        private bool IsValidData()
        {
            if (rbtCDSL_Vision.IsChecked == false && rbtWARM.IsChecked == false && rbtWEB.IsChecked == false && rbtBackendEntry.IsChecked == false)
            {
                ShowInformation(StaticResources.SelectSource);
                return false;
            }

            if (!MyValidationHelper.IsValid(this))
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Background Methods
        /// <summary>
        /// Appends one pipe-separated line, name|ddMMyyyy|hh:mm:ss|message, to a daily file under
        /// LOGS named folder + ddMMyyyy + "_MyLogFile.TXT", so each folder and day gets its own
        /// file.
        /// </summary>
        private void AddItemtoLogFile(string mFileName, string mFolderName, string Message)
        {
            // "hh" is a 12-hour clock with no AM/PM marker, so 14:05:09 and 02:05:09 are written
            // the same way.
            string mTransactionDetails = mFileName + "|" + DateTime.Today.ToString("ddMMyyyy") + "|" + DateTime.Now.ToString("hh:mm:ss") + "|" + Message;
            // FileMode.Append creates the file when it is absent, and FileShare.ReadWrite lets
            // other writers keep it open meanwhile; the LOGS folder itself is not created here.
            using (StreamWriter _TestData = new StreamWriter(new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"\LOGS\" + mFolderName + DateTime.Today.ToString("ddMMyyyy") + "_MyLogFile.TXT", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                _TestData.WriteLine(mTransactionDetails);
                _TestData.Close();
            }
        }
        /// <summary>
        /// string.Format receives DateTime.Now as argument 0 and GUID plus extension as argument 1,
        /// so two saves within the same second still get distinct names; the result is also kept in
        /// mBackgroundUploadFilePath.
        /// </summary>
        private string CreateBackgroundUploadFilePath()
        {
            mBackgroundUploadFilePath = string.Format(StaticResources.RejectionAppLetter, DateTime.Now, Guid.NewGuid().ToString() + StaticResources.FileExtentions);
            return mBackgroundUploadFilePath;
        }
        /// <summary>
        /// Second half of the upload route: once the file is up, the save carries mUploadFilePath
        /// as its third argument and the uploader is hidden again.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            _TransactionsSrvClient.SaveInstructionRejectCompleted += new EventHandler<SaveInstructionRejectCompletedEventArgs>(TransactionsSrvClient_SaveInstructionRejectCompleted);
            _TransactionsSrvClient.SaveInstructionRejectAsync(Extensions.GetCurrentFormState(superOperations), InstructionRejectData, mUploadFilePath);
            UploadControl.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region Help Methods
        /// <summary>
        /// Sets which controls accept input for the current form state. UnKnown and
        /// UpdatingPrevious start over from an empty record and empty grids, View keeps the loaded
        /// data and only toggles the edit group, and any other state changes nothing. The four
        /// source buttons are enabled in all three branches.
        /// </summary>
        private void MakeReadOnly(bool status)
        {
            // UnKnown also cancels any grid edit session and allows Edit but not Delete.
            if (superOperations.CurrFormState == FormStates.UnKnown)
            {
                InstructionRejectData = new InstructionRejectSC();
                dgvISINDetailsView.CancelEditExtended();
                CurrBOHolding = new ObservableCollection<InstructionRejectSC>();
                CurrISINDetails = new ObservableCollection<InstructionRejectISINDetailsSC>();
                CurrInstructionRevokeDetails = new ObservableCollection<InstructionRejectRevokeDetailsSC>();
                MyControlManager.IsEnabled(this, EditControlsGroupName, status);
                rbtCDSL_Vision.IsEnabled = true;
                rbtWARM.IsEnabled = true;
                rbtWEB.IsEnabled = true;
                rbtBackendEntry.IsEnabled = true;
                superOperations.AllowDeleting = false;
                superOperations.AllowEditing = true;
            }
            else if (superOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                // UpdatingPrevious leaves any grid edit session running and turns off both Edit
                // and Delete.
                InstructionRejectData = new InstructionRejectSC();
                CurrBOHolding = new ObservableCollection<InstructionRejectSC>();
                CurrISINDetails = new ObservableCollection<InstructionRejectISINDetailsSC>();
                CurrInstructionRevokeDetails = new ObservableCollection<InstructionRejectRevokeDetailsSC>();
                MyControlManager.IsEnabled(this, EditControlsGroupName, status);
                rbtCDSL_Vision.IsEnabled = true;
                rbtWARM.IsEnabled = true;
                rbtWEB.IsEnabled = true;
                rbtBackendEntry.IsEnabled = true;
                superOperations.AllowDeleting = false;
                superOperations.AllowEditing = false;
            }
            else if (superOperations.CurrFormState == FormStates.View)
            {
                // View keeps the loaded data; Delete permission is granted when the edit details
                // load in View.
                MyControlManager.IsEnabled(this, EditControlsGroupName, status);
                rbtCDSL_Vision.IsEnabled = true;
                rbtWARM.IsEnabled = true;
                rbtWEB.IsEnabled = true;
                rbtBackendEntry.IsEnabled = true;
            }
        }
        /// <summary>
        /// The first call fetches the whole ISIN list with the false flag, so the handler caches it
        /// and opens help; later calls open the cached list without a service call.
        /// </summary>
        private void GetISINDetails()
        {
            IsLoading = true;
            if (_ISIN == null)
            {
                _HelpersSrvClient.GetISINDetailsCompleted += new EventHandler<GetISINDetailsCompletedEventArgs>(HelpersSrvClient_GetISINDetailsCompleted);
                // Passes firm 0 when Company.IsMultiDP, otherwise the current firm, with no code,
                // unlike the single-code lookups that pass the typed value and true.
                _HelpersSrvClient.GetISINDetailsAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, null, false);
            }
            else
            {
                ShowHelpForm(_ISIN, StaticResources.ISINHelp);
                // Cleared here because no completion handler runs on the cached path.
                IsLoading = false;
            }
        }
        /// <summary>
        /// Shared by ISIN and reason-code help; the module string is what
        /// SearchPanel_RowSearchedClicked later compares e.Identity against.
        /// </summary>
        private void ShowHelpForm(System.Collections.IList HelpSource, string mModule)
        {
            SearchPanel.Initialize(HelpSource, mModule);
            SearchPanel.SetColumnWidth(200, 100);
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Loads an instruction so a new rejection can be made. The request is built on the current
        /// record from firm, company parameters and financial year before it is sent.
        /// </summary>
        private void GetRejectionDetails()
        {
            if (InstructionRejectData != null)
            {
                IsLoading = true;
                // COPTION is given the same value as the instruction type on every request.
                InstructionRejectData.COPTION = InstructionRejectData.CINSTRUCTYPE;
                InstructionRejectData.NFIRMNUMBER = dcbFirmNo.SelectedFirmNumber;
                InstructionRejectData.CCHECKINSTWISE = Company.Parameters.CManagedIsinStWise;
                InstructionRejectData.CONMKTEPAYIN = Company.Parameters.COnMktEPaySame;
                InstructionRejectData.CCURRENTYEAR = Company.Current.CFINANCIALYEAR;
                // CVERIFYOPTION becomes "I" only while superOperations is enabled; otherwise the
                // record's existing value is sent.
                if (superOperations.IsEnabled)
                {
                    InstructionRejectData.CVERIFYOPTION = "I";
                }
                _TransactionsSrvClient.GetInstructionRejectDetailsCompleted += new EventHandler<GetInstructionRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetInstructionRejectDetailsCompleted);
                // Both the form-state string and the CurrFormState enum go to the service; in
                // UpdatingPrevious the completion handler chains on to
                // GetEditInstructionRejectDetails.
                _TransactionsSrvClient.GetInstructionRejectDetailsAsync(InstructionRejectData, Extensions.GetCurrentFormState(superOperations), superOperations.CurrFormState);
            }
        }
        /// <summary>
        /// Loads an existing rejection for the current slip, firm and financial year; the
        /// state-dependent handling happens in the completion handler.
        /// </summary>
        private void GetEditInstructionRejectDetails()
        {
            if (InstructionRejectData != null)
            {
                IsLoading = true;
                InstructionRejectData.NFIRMNUMBER = dcbFirmNo.SelectedFirmNumber;
                InstructionRejectData.CCURRENTYEAR = Company.Current.CFINANCIALYEAR;
                // A blank form-state string falls back to mEditLtxt, so the service always
                // receives a non-blank mode; both branches share the same completion handler.
                if (string.IsNullOrWhiteSpace(Extensions.GetCurrentFormState(superOperations)))
                {
                    _TransactionsSrvClient.GetEditInstructionRejectDetailsCompleted += new EventHandler<GetEditInstructionRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetEditInstructionRejectDetailsCompleted);
                    _TransactionsSrvClient.GetEditInstructionRejectDetailsAsync(StaticResources.mEditLtxt, InstructionRejectData);
                }
                else
                {
                    _TransactionsSrvClient.GetEditInstructionRejectDetailsCompleted += new EventHandler<GetEditInstructionRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetEditInstructionRejectDetailsCompleted);
                    _TransactionsSrvClient.GetEditInstructionRejectDetailsAsync(Extensions.GetCurrentFormState(superOperations), InstructionRejectData);
                }
            }
        }
        /// <summary>
        /// Renders the ISIN grid as newline-joined text, one line per row. The rows come from the
        /// view's row states, not from the mISINDetails argument, so each line carries that row's
        /// RowState as its first field.
        /// </summary>
        private string ConvertISINDetailsToHTML(ObservableCollection<InstructionRejectISINDetailsSC> mISINDetails)
        {
            Dictionary<InstructionRejectISINDetailsSC, RowState> mRowStates = dgvISINDetailsView.GetRowStates<InstructionRejectISINDetailsSC>(true);
            // Rows whose code is null, like the blank row AddData adds, are dropped. The short
            // name is padded or cut to exactly 20 characters: "ABC" becomes "ABC" plus 17 spaces,
            // a 25-character name keeps its first 20, and null becomes 20 spaces.
            IEnumerable<string> mLines = mRowStates.Where(c => c.Key.CISINCODE != null)
                .ToDictionary(c => c.Key, c => c.Value)
                .Select(c => string.Format(StaticResources.ISINDetailsFormat, c.Value, c.Key.NSUBTRANSACTION, c.Key.CISINCODE, (c.Key.CISINSHORTNAME ?? string.Empty).PadRight(20).Substring(0, 20), c.Key.NQUANTITY, c.Key.NFILESUBTRANSACTION));
            // No qualifying rows yields "", which SaveData treats as a web entry.
            return string.Join(Environment.NewLine, mLines);
        }
        #endregion

        #region Events
        /// <summary>
        /// The search button on the ISIN field goes through the same cache-or-fetch path as F2 in
        /// the grid.
        /// </summary>
        private void TxtISINCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetISINDetails();
        }
        /// <summary>
        /// Validates the ISIN field only on Enter for non-blank values, checking the cache or
        /// starting a service lookup when there is none.
        /// </summary>
        private void TxtISINCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed)
                {
                    // With a cache the check is local; SingleOrDefault below expects each CISIN to
                    // appear once in the list.
                    if (_ISIN != null)
                    {
                        if (!_ISIN.Any(c => c.CISIN == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = StaticResources.ValInvalid;
                            MySimpleSearchEdit mySimpleSearchEdit = (MySimpleSearchEdit)e.OriginalSource;
                            if (mySimpleSearchEdit.Name == StaticResources.ISINCode)
                                mySimpleSearchEdit.Focus();
                            return;
                        }
                        else
                        {
                            ISINDetailsSC _Current = _ISIN.Where(c => c.CISIN == Convert.ToString(e.Value)).SingleOrDefault();
                            InstructionRejectData.CISINCODE = _Current.CISIN;
                            e.IsValid = true;
                            e.ErrorContent = null;
                            return;
                        }
                    }
                    else
                    {
                        // Without a cache the typed code is looked up with flag true and accepted
                        // for now; the completion handler writes the result into the focused grid
                        // row.
                        _HelpersSrvClient.GetISINDetailsCompleted += new EventHandler<GetISINDetailsCompletedEventArgs>(HelpersSrvClient_GetISINDetailsCompleted);
                        _HelpersSrvClient.GetISINDetailsAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                        return;
                    }
                }
            }
            // A DoValidate pass that got past the block above is rejected whether the value is
            // blank or not; other sources with a blank value leave the editor state unchanged.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
            {
                e.IsValid = false;
                e.ErrorContent = StaticResources.ValInvalid;
                MySimpleSearchEdit mSESWN = (MySimpleSearchEdit)e.OriginalSource;
                if (mSESWN.Name == StaticResources.ISINCode)
                    mSESWN.Focus();
                return;
            }
        }
        /// <summary>
        /// Same cache-or-fetch pattern as GetISINDetails; the false flag makes the completion
        /// handler cache the list and open reason-code help.
        /// </summary>
        private void txtReasonCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            IsLoading = true;
            if (_ReasonCode == null)
            {
                _HelpersSrvClient.GetRejectionDetailsCompleted += new EventHandler<GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);
                _HelpersSrvClient.GetRejectionDetailsAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, false);
            }
            else
            {
                ShowHelpForm(_ReasonCode, StaticResources.ReasonCodeHelp);
                IsLoading = false;
            }
        }
        /// <summary>
        /// Checks a typed reason code on Enter or loss of focus. Codes are compared as integers,
        /// so non-numeric text is reported as invalid. A blank value on those
        /// events clears both code and description.
        /// </summary>
        private void txtReasonCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed)
                {
                    if (_ReasonCode != null)
                    {
                        int mCode;
                        // "12" parses to 12 and must equal some NValueMember; "12a" fails TryParse
                        // and is rejected without any list search.
                        if (!int.TryParse(Convert.ToString(e.Value), out mCode) || !_ReasonCode.Any(c => c.NValueMember == mCode))
                        {
                            e.IsValid = false;
                            e.ErrorContent = StaticResources.ReasonCodeVal;
                            return;
                        }
                        else
                        {
                            // TryParse already succeeded on this text, so Convert.ToInt32 yields
                            // the same number that Any matched.
                            ComboBoxData _Current = _ReasonCode.Where(c => c.NValueMember == Convert.ToInt32(e.Value)).SingleOrDefault();
                            InstructionRejectData.NREASONCODE = _Current.NValueMember;
                            InstructionRejectData.CREASONDESC = _Current.DisplayMember;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                    else
                    {
                        // A code typed before any list exists is accepted provisionally; the
                        // handler caches the list and reruns DoValidate when the code is not in
                        // it.
                        _HelpersSrvClient.GetRejectionDetailsCompleted += new EventHandler<GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);
                        _HelpersSrvClient.GetRejectionDetailsAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                        return;
                    }
                }
            }
            // With no cache, DoValidate accepts any value. With a cache, a blank value is
            // accepted, while a non-number or an unknown number is rejected.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
            {
                int mValidateCode;
                if (_ReasonCode != null && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && (!int.TryParse(Convert.ToString(e.Value), out mValidateCode) || !_ReasonCode.Any(c => c.NValueMember == mValidateCode)))
                {
                    e.IsValid = false;
                    e.ErrorContent = StaticResources.ReasonCodeVal;
                    return;
                }
                e.IsValid = true;
                e.ErrorContent = null;
            }
            // The DoValidate branch above does not return on success, so control can reach this
            // check, but clearing happens only on LostFocus or Enter.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed)
                {
                    InstructionRejectData.NREASONCODE = null;
                    InstructionRejectData.CREASONDESC = null;
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }
        /// <summary>
        /// Handles all three help lists in one place, choosing the branch by the identity the panel
        /// was initialized with.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // for ISIN Helpsearch
            if (Convert.ToString(e.Identity) == StaticResources.ISINHelp)
            {
                // Writes the pick to both the record and the focused grid row, then moves the
                // editor on to quantity.
                ISINDetailsSC _Current = (ISINDetailsSC)e.GridSelectedItem;
                InstructionRejectData.CISINCODE = _Current.CISIN;
                InstructionRejectData.CISINSHORTNAME = _Current.CISINNAME;
                dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, StaticResources.CISIN, _Current.CISIN);
                dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, StaticResources.CShortName, _Current.CISINNAME);
                dgvISINDetailsView.ShowEditor(StaticResources.NQuantity);
            }
            // for ReasonHelpSearch
            if (Convert.ToString(e.Identity) == StaticResources.ReasonCodeHelp)
            {
                ComboBoxData _Current = (ComboBoxData)e.GridSelectedItem;
                if (_Current != null)
                {
                    InstructionRejectData.NREASONCODE = _Current.NValueMember;
                    InstructionRejectData.CREASONDESC = _Current.DisplayMember;
                }
            }
            // Picking an instruction switches the form to View and returns focus to the slip
            // field; its Validate on Enter or focus loss then loads the edit details.
            if (Convert.ToString(e.Identity) == StaticResources.SInstructionRejectHelp)
            {
                InstructionRejectHelpSC _Current = (InstructionRejectHelpSC)e.GridSelectedItem;
                InstructionRejectData.CSLIPNO = _Current.CSLIPNO;
                // CDRFNUMBER becomes the numeric slip number through Convert.ToInt64.
                InstructionRejectData.NSLIPNO = Convert.ToInt64(_Current.CDRFNUMBER);
                InstructionRejectData.CINSTRUCTYPE = _Current.CINSTTYPE;
                superOperations.CurrFormState = FormStates.View;
                txtSlipNo.Focus();
            }
        }
        /// <summary>
        /// Runs on Enter or focus loss with a non-blank slip number, and needs a source button in
        /// both states. View loads an existing rejection through GetEditInstructionRejectDetails;
        /// any other state loads instruction details through GetRejectionDetails.
        /// </summary>
        private void txtSlipNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if (superOperations.CurrFormState == FormStates.View)
                    {
                        if ((rbtCDSL_Vision.IsChecked == false) && (rbtWARM.IsChecked == false) && (rbtWEB.IsChecked == false) && (rbtBackendEntry.IsChecked == false))
                        {
                            ShowInformation(StaticResources.SelectSource);
                            return;
                        }

                        // Remarks decide CSLIPNO: when they are blank it becomes the Slip text,
                        // otherwise the existing CSLIPNO is left-padded to 4 characters, e.g. "12"
                        // becomes "  12", and longer values are unchanged.
                        if (string.IsNullOrWhiteSpace(txtRemarks.Text))
                        {
                            InstructionRejectData.CSLIPNO = StaticResources.Slip;
                        }
                        else
                        {
                            InstructionRejectData.CSLIPNO = InstructionRejectData.CSLIPNO.PadLeft(4);
                        }
                        InstructionRejectData.NSLIPNO = Convert.ToInt32(e.Value);
                        GetEditInstructionRejectDetails();
                    }
                    else
                    {

                        if ((rbtCDSL_Vision.IsChecked == false) &&
                       (rbtWARM.IsChecked == false) &&
                       (rbtWEB.IsChecked == false) &&
                       (rbtBackendEntry.IsChecked == false))
                        {
                            ShowInformation(StaticResources.SelectSource);
                            return;
                        }

                        // Same CSLIPNO rule as in the View branch.
                        if (string.IsNullOrWhiteSpace(txtRemarks.Text))
                        {
                            InstructionRejectData.CSLIPNO = StaticResources.Slip;
                        }
                        else
                        {
                            InstructionRejectData.CSLIPNO = InstructionRejectData.CSLIPNO.PadLeft(4);
                        }
                        InstructionRejectData.NSLIPNO = Convert.ToInt64(e.Value);
                        // In UpdatingPrevious, the completion handler of this call chains into
                        // GetEditInstructionRejectDetails.
                        GetRejectionDetails();
                    }
                }
            }
        }
        /// <summary>
        /// F2 opens ISIN help only in the ISIN column of an inserted row (RowState.I), so existing
        /// rows keep their codes. Enter in the quantity column adds the next row only when the
        /// current row has an ISIN, giving keyboard entry ISIN, quantity, next row.
        /// </summary>
        private void DgvISINDetailsView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (dgvISINDetails.CurrentColumn.FieldName == StaticResources.CISIN)
                {
                    if (dgvISINDetailsView.GetRowState(dgvISINDetailsView.FocusedRowHandle) == RowState.I)
                    {
                        GetISINDetails();
                    }
                }
            }
            if (e.KeyEventArgs.Key == Key.Enter)
            {
                if (dgvISINDetails.CurrentColumn.FieldName == StaticResources.NQuantity)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgvISINDetails.GetFocusedRowCellValue(StaticResources.CISIN))))
                    {
                        dgvISINDetailsView.AddNewEmptyRow(null);
                        dgvISINDetailsView.ShowEditor(StaticResources.CISIN);
                    }
                    else
                    {
                        ShowInformation(StaticResources.ValInvalidisin);
                    }
                }
            }
        }
        /// <summary>
        /// Leaving the ISIN column of an inserted row with text in it checks the code. A cached
        /// list is searched locally, and a match fills the short name and moves on to quantity.
        /// Without a cache the code is looked up on the service.
        /// </summary>
        private void DgvISINDetailsView_FocusedColumnChanged(object sender, DevExpress.Xpf.Grid.FocusedColumnChangedEventArgs e)
        {
            if (dgvISINDetails != null)
            {
                if (e.OldColumn != null)
                {
                    if (e.OldColumn.FieldName == StaticResources.CISIN)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(dgvISINDetails.GetFocusedRowCellValue(StaticResources.CISIN))))
                        {
                            if (dgvISINDetailsView.GetRowState(dgvISINDetailsView.FocusedRowHandle) == RowState.I)
                            {
                                if (_ISIN != null)
                                {
                                    if (!_ISIN.Any(c => c.CISIN == Convert.ToString(dgvISINDetails.GetFocusedRowCellValue(StaticResources.CISIN))))
                                    {
                                        // Reopens the ISIN editor so the user corrects the code
                                        // before moving on.
                                        ShowInformation(string.Format(StaticResources.InValidCISIN));
                                        dgvISINDetailsView.ShowEditor(StaticResources.CISIN);
                                        return;
                                    }
                                    else
                                    {
                                        ISINDetailsSC _Current = _ISIN.Where(c => c.CISIN == Convert.ToString(dgvISINDetails.GetFocusedRowCellValue(StaticResources.CISIN))).SingleOrDefault();
                                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, StaticResources.CISIN, _Current.CISIN);
                                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, StaticResources.CShortName, _Current.CISINNAME);
                                        dgvISINDetailsView.ShowEditor(StaticResources.NQuantity);
                                    }
                                }
                                else
                                {
                                    // With no cache, a lookup with flag true runs; its handler
                                    // fills ISIN and short name, or reports the failure and
                                    // reopens the ISIN editor.
                                    _HelpersSrvClient.GetISINDetailsCompleted += new EventHandler<GetISINDetailsCompletedEventArgs>(HelpersSrvClient_GetISINDetailsCompleted);
                                    _HelpersSrvClient.GetISINDetailsAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, Convert.ToString(dgvISINDetails.GetFocusedRowCellValue(StaticResources.CISIN)), true);
                                }
                            }
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Gives a changed row its sub-transaction number. Because &amp;&amp; binds tighter than
        /// ||, the condition is either an edit or insert without errors in View, or
        /// UpdatingPrevious on its own, where any non-null row change is numbered.
        /// </summary>
        private void DgvISINDetailsView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            InstructionRejectISINDetailsSC _Current = (InstructionRejectISINDetailsSC)e.NewItem;
            if (_Current != null)
            {
                if (((e.RowState == RowState.InEditMode || e.RowState == RowState.I) && !e.HasErrors && superOperations.CurrFormState == FormStates.View || superOperations.CurrFormState == FormStates.UpdatingPrevious))
                {
                    // The number is the collection count plus one, e.g. with three rows in
                    // CurrISINDetails the row gets 4.
                    _Current.NSUBTRANSACTION = CurrISINDetails.Count + 1;
                }
            }
        }
        /// <summary>
        /// Clears the short name as soon as the ISIN changes, so a stale name does not stay beside
        /// a new code until the lookup fills it again.
        /// </summary>
        private void DgvISINDetailsView_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if ((e.Column.FieldName == StaticResources.CISIN))
            {
                dgvISINDetails.SetCellValue(e.RowHandle, StaticResources.CShortName, null);
            }
        }
        /// <summary>
        /// Acts only in View. An ISIN cell with a value cannot be edited on rows that are
        /// InEditMode, deleted or without a state, so only newly inserted rows take new codes;
        /// quantity is locked only on deleted rows. The value tested is the focused row's, while
        /// the state is that of the row whose editor opens.
        /// </summary>
        private void DgvISINDetailsView_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            if (superOperations.CurrFormState == FormStates.View)
            {
                if (e.Column.FieldName == StaticResources.CISIN)
                {
                    if (dgvISINDetails.GetFocusedRowCellValue(StaticResources.CISIN) != null)
                    {
                        if (dgvISINDetailsView.GetRowState(e.RowHandle) == RowState.InEditMode || dgvISINDetailsView.GetRowState(e.RowHandle) == RowState.D || dgvISINDetailsView.GetRowState(e.RowHandle) == null)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    e.Cancel = false;
                }
                if (e.Column.FieldName == StaticResources.NQuantity)
                {
                    if (dgvISINDetails.GetFocusedRowCellValue(StaticResources.NQuantity) != null)
                    {
                        if (dgvISINDetailsView.GetRowState(e.RowHandle) == RowState.D)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Takes the first List&lt;InstructionRejectHelpSC&gt; from the container and opens the
        /// panel under SInstructionRejectHelp; SearchData sets no IsLoading, so none is cleared
        /// here.
        /// </summary>
        private void _TransactionsSrvClient_GetInstructionRejectHelpDetailsCompleted(object sender, GetInstructionRejectHelpDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetInstructionRejectHelpDetailsCompleted -= new EventHandler<GetInstructionRejectHelpDetailsCompletedEventArgs>(_TransactionsSrvClient_GetInstructionRejectHelpDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer ListHosting = Decompressor.DeSerialize<ListContainer>(e.Result);
                mInstructionRejectHelpList = ListHosting.GetSourceOfType<List<InstructionRejectHelpSC>>(0);
                SearchPanel.Initialize(mInstructionRejectHelpList, StaticResources.SInstructionRejectHelp);
                SearchPanel.ShowSearchPanel();
            }
        }
        /// <summary>
        /// With the false flag, the full list is cached and help opens. With true, only the focused
        /// row is filled and nothing is cached, so each later single lookup also goes to the
        /// service. IsLoading is cleared on every outcome, errors included.
        /// </summary>
        private void HelpersSrvClient_GetISINDetailsCompleted(object sender, GetISINDetailsCompletedEventArgs e)
        {
            _HelpersSrvClient.GetISINDetailsCompleted -= new EventHandler<GetISINDetailsCompletedEventArgs>(HelpersSrvClient_GetISINDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                if (!(bool)e.UserState)
                {
                    _ISIN = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                    if (_ISIN == null)
                    {
                        ShowInformation(StaticResources.NoShareDetails);
                    }
                    else
                    {
                        SearchPanel.Initialize(_ISIN, StaticResources.ISINHelp);
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    List<ISINDetailsSC> Temp = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                    if (Temp == null || !Temp.HasRows())
                    {
                        ShowInformation(StaticResources.NoShareDetails);
                        dgvISINDetailsView.ShowEditor(StaticResources.CISIN);
                    }
                    else
                    {
                        // Only the first match is used when the lookup returns several rows.
                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, StaticResources.CISIN, Temp[0].CISIN);
                        dgvISINDetails.SetCellValue(dgvISINDetailsView.FocusedRowHandle, StaticResources.CShortName, Temp[0].CISINNAME);
                        dgvISINDetailsView.ShowEditor(StaticResources.NQuantity);
                    }
                }
            }
            IsLoading = false;
        }

        /// <summary>
        /// Same pattern as the ISIN handler. UserState false caches the reason list and opens help.
        /// True caches it too, checks the typed code against it, fills the description on a
        /// match, and otherwise reruns validation on the field.
        /// </summary>
        private void HelpersSrvClient_GetRejectionDetailsCompleted(object sender, GetRejectionDetailsCompletedEventArgs e)
        {
            _HelpersSrvClient.GetRejectionDetailsCompleted -= new EventHandler<GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                if (!(bool)e.UserState)
                {
                    _ReasonCode = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                    if (_ReasonCode == null)
                    {
                        ShowInformation(StaticResources.ReasonCodeVal);
                    }
                    else
                    {
                        SearchPanel.Initialize(_ReasonCode, StaticResources.ReasonCodeHelp);
                        SearchPanel.SetColumnNames(new string[] { StaticResources.ID, StaticResources.Description });
                        SearchPanel.SetColumnWidth(200, 100);
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    ComboBoxSource Temp = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                    if (Temp != null)
                    {
                        _ReasonCode = Temp;
                        if (!Temp.HasRows())
                        {
                            // With the list now cached, DoValidate rejects the typed value because
                            // it is either not a number or a number missing from the list.
                            txtReasonCode.DoValidate();
                        }
                        else
                        {
                            if (Temp.Any(c => c.NValueMember == InstructionRejectData.NREASONCODE))
                            {
                                // FirstOrDefault tolerates duplicate codes and takes the first
                                // description.
                                InstructionRejectData.CREASONDESC = Temp.Where(c => c.NValueMember == InstructionRejectData.NREASONCODE).FirstOrDefault().DisplayMember;
                            }
                            else
                            {
                                txtReasonCode.DoValidate();
                            }
                        }
                    }
                }
            }
            IsLoading = false;
        }

        /// <summary>
        /// Data-kind errors clear the slip, the record and the holdings, while other errors leave
        /// the form as shown. After either outcome, UpdatingPrevious chains on to the edit details,
        /// which sets IsLoading again.
        /// </summary>
        void TransactionsSrvClient_GetInstructionRejectDetailsCompleted(object sender, GetInstructionRejectDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetInstructionRejectDetailsCompleted -= new EventHandler<GetInstructionRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetInstructionRejectDetailsCompleted);
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, txtSlipNo);
                if (exceptionType == ExceptionType.Data)
                {
                    txtSlipNo.Text = null;
                    InstructionRejectData = new InstructionRejectSC();
                    CurrBOHolding = new ObservableCollection<InstructionRejectSC>();
                }
            }
            else
            {
                ListContainer mData = null;
                mData = Decompressor.DeSerialize<ListContainer>(e.Result);
                // The first InstructionRejectSC in the container replaces the record and so
                // rebinds the form; the first list fills the holdings grid.
                InstructionRejectData = mData.GetSourceOfType<InstructionRejectSC>(0);
                CurrBOHolding = mData.GetSourceOfType<List<InstructionRejectSC>>(0).ToObservableCollection();
            }
            IsLoading = false;
            if (superOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                GetEditInstructionRejectDetails();
            }
        }
        /// <summary>
        /// Branches on the form state once the service data arrives. UpdatingPrevious prepares a
        /// fresh ISIN entry, View and a qualifying UnKnown load a stored rejection, and every state
        /// other than UnKnown also fills the revoke grid.
        /// </summary>
        private void TransactionsSrvClient_GetEditInstructionRejectDetailsCompleted(object sender, GetEditInstructionRejectDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetEditInstructionRejectDetailsCompleted -= new EventHandler<GetEditInstructionRejectDetailsCompletedEventArgs>(TransactionsSrvClient_GetEditInstructionRejectDetailsCompleted);
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, txtSlipNo);
                if (exceptionType == ExceptionType.Data)
                {
                    txtSlipNo.Text = null;
                    InstructionRejectData = new InstructionRejectSC();
                    CurrISINDetails = new ObservableCollection<InstructionRejectISINDetailsSC>();
                    CurrBOHolding = new ObservableCollection<InstructionRejectSC>();
                }
            }
            else
            {
                ListContainer mData = null;
                mData = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (superOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    CurrBOHolding = mData.GetSourceOfType<List<InstructionRejectSC>>(0).ToObservableCollection();
                    InstructionRejectData = mData.GetSourceOfType<InstructionRejectSC>(0);
                    CurrInstructionRevokeDetails = new ObservableCollection<InstructionRejectRevokeDetailsSC>();
                    // Keeps one blank row ready for entry when the grid came back empty.
                    if (dgvISINDetails.VisibleRowCount == 0)
                    {
                        dgvISINDetailsView.BeginEditExtended();
                        dgvISINDetailsView.AddNewEmptyRow(null);
                    }
                    txtInstructionDate.Focus();
                }

                if (superOperations.CurrFormState == FormStates.View)
                {
                    InstructionRejectReasonDetailsSC = mData.GetSourceOfType<InstructionRejectReasonDetailsSC>(0);
                    InstructionRejectData = mData.GetSourceOfType<InstructionRejectSC>(0);
                    CurrISINDetails = mData.GetSourceOfType<List<InstructionRejectISINDetailsSC>>(0).ToObservableCollection();
                    CurrBOHolding = mData.GetSourceOfType<List<InstructionRejectSC>>(0).ToObservableCollection();
                    // The reason fields are copied only after InstructionRejectData has been
                    // replaced, otherwise the new record would overwrite them.
                    InstructionRejectData.NREASONCODE = InstructionRejectReasonDetailsSC.NREASONCODE;
                    InstructionRejectData.CREASONDESC = InstructionRejectReasonDetailsSC.CREASONDESC;
                    InstructionRejectData.CREMARKS = InstructionRejectReasonDetailsSC.CREMARKS;
                    InstructionRejectData.NTRANSACTION = InstructionRejectReasonDetailsSC.NTRANSACTION;
                    if (CurrISINDetails.Count > 0)
                    {
                        // Sub-transactions are renumbered 1..n in display order, e.g. three rows
                        // get 1, 2 and 3 whatever the service sent.
                        int subtransno = 1;
                        foreach (InstructionRejectISINDetailsSC item in CurrISINDetails)
                        {
                            item.NSUBTRANSACTION = subtransno;
                            subtransno++;

                        }
                    }
                    // The loaded rejection locks source and slip until Cancel or a successful save
                    // enables them again; Delete is allowed only in this branch.
                    rbtCDSL_Vision.IsEnabled = false;
                    rbtWARM.IsEnabled = false;
                    rbtWEB.IsEnabled = false;
                    rbtBackendEntry.IsEnabled = false;
                    txtSlipNo.IsEnabled = false;
                    superOperations.AllowDeleting = true;

                }
                // UnKnown reloads the same way only when the current record already holds a slip
                // number and a BOID; Convert.ToString of a null slip is "", so that case is
                // skipped.
                if (superOperations.CurrFormState == FormStates.UnKnown && (InstructionRejectData != null))
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(InstructionRejectData.NSLIPNO)))
                    {
                        if (!string.IsNullOrWhiteSpace(InstructionRejectData.CCLIENTBOID))
                        {
                            InstructionRejectReasonDetailsSC = mData.GetSourceOfType<InstructionRejectReasonDetailsSC>(0);
                            InstructionRejectData = mData.GetSourceOfType<InstructionRejectSC>(0);
                            CurrISINDetails = mData.GetSourceOfType<List<InstructionRejectISINDetailsSC>>(0).ToObservableCollection();
                            CurrBOHolding = mData.GetSourceOfType<List<InstructionRejectSC>>(0).ToObservableCollection();
                            InstructionRejectData.NREASONCODE = InstructionRejectReasonDetailsSC.NREASONCODE;
                            InstructionRejectData.CREASONDESC = InstructionRejectReasonDetailsSC.CREASONDESC;
                            InstructionRejectData.CREMARKS = InstructionRejectReasonDetailsSC.CREMARKS;
                            InstructionRejectData.NTRANSACTION = InstructionRejectReasonDetailsSC.NTRANSACTION;
                            if (CurrISINDetails.Count > 0)
                            {
                                int subtransno = 1;
                                foreach (InstructionRejectISINDetailsSC item in CurrISINDetails)
                                {
                                    item.NSUBTRANSACTION = subtransno;
                                    subtransno++;

                                }
                            }
                            rbtCDSL_Vision.IsEnabled = false;
                            rbtWARM.IsEnabled = false;
                            rbtWEB.IsEnabled = false;
                            rbtBackendEntry.IsEnabled = false;
                            txtSlipNo.IsEnabled = false;
                        }
                    }
                }
                else
                {
                    // This else belongs to the UnKnown test, so View and UpdatingPrevious also
                    // load revoke details here, replacing the empty collection set in the
                    // UpdatingPrevious branch.
                    CurrInstructionRevokeDetails = mData.GetSourceOfType<List<InstructionRejectRevokeDetailsSC>>(0).ToObservableCollection();
                }
            }
            IsLoading = false;
        }

        /// <summary>
        /// On success it shows the result, resets through MakeReadOnly(false) and enables the
        /// inputs that a View load locked; on error the form stays as it is for another attempt.
        /// </summary>
        void TransactionsSrvClient_SaveInstructionRejectCompleted(object sender, SaveInstructionRejectCompletedEventArgs e)
        {
            _TransactionsSrvClient.SaveInstructionRejectCompleted -= new EventHandler<SaveInstructionRejectCompletedEventArgs>(TransactionsSrvClient_SaveInstructionRejectCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                MakeReadOnly(false);
                rbtCDSL_Vision.IsEnabled = true;
                rbtWARM.IsEnabled = true;
                rbtWEB.IsEnabled = true;
                rbtBackendEntry.IsEnabled = true;
                txtRemarks.IsEnabled = true;
                txtSlipNo.IsEnabled = true;
            }
            IsLoading = false;
        }
        #endregion

        #region IBaseControl
        /// <summary>
        /// Aborts both clients without waiting for pending calls, detaches the grid and field
        /// handlers, and drops the references. Nulling InstructionRejectData and the Curr*
        /// properties also clears the DataContext and the grid sources.
        /// </summary>
        public void Dispose()
        {
            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
            }
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
            }
            txtSlipNo.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtSlipNo_Validate);
            txtReasonCode.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtReasonCode_SearchClicked);
            txtReasonCode.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtReasonCode_Validate);
            dgvISINDetailsView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvISINDetailsView_PreviewKeyPressed);
            dgvISINDetailsView.FocusedColumnChanged -= new DevExpress.Xpf.Grid.FocusedColumnChangedEventHandler(DgvISINDetailsView_FocusedColumnChanged);
            dgvISINDetailsView.CellValueChanging -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvISINDetailsView_CellValueChanging);
            dgvISINDetailsView.ShowingEditor -= new DevExpress.Xpf.Grid.ShowingEditorEventHandler(DgvISINDetailsView_ShowingEditor);
            dgvISINDetailsView.GridRowStateChanged -= new MyTableView.GridRowStateChangedHandler(DgvISINDetailsView_GridRowStateChanged);
            // After this, GetCRUDControl returns null.
            superOperations = null;
            _ISIN = null;
            _InstructionRejectReasonDetailsSC = null;
            InstructionRejectData = null;
            InstructionRejectReasonDetailsSC = null;
            CurrISINDetails = null;
            CurrBOHolding = null;
        }

        public string GetTitle()
        {
            return StaticResources.SubInstructionReject;
        }

        public Operations GetCRUDControl()
        {
            return superOperations;
        }

        /// <summary>
        /// Binds every toolbar action of superOperations to this form's methods; each returns a
        /// bool to the caller, and it must run before any toolbar action reaches this form.
        /// </summary>
        public void IntializeCRUD()
        {
            superOperations.AddFunc = AddData;
            superOperations.EditFunc = EditData;
            superOperations.DeleteFunc = DeleteData;
            superOperations.SaveFunc = SaveData;
            superOperations.CancelFunc = CancelData;
            superOperations.RefreshFunc = RefreshData;
            superOperations.ValidateFunc = IsValidData;
            superOperations.SearchFunc = SearchData;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Multi-DP companies start at the firm box, because the requests read
        /// dcbFirmNo.SelectedFirmNumber; single-DP companies start at the slip number.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {

                if (Company.IsMultiDP)
                {
                    return dcbFirmNo;
                }
                else
                {
                    return txtSlipNo;
                }
            }
        }
        public object GetExcelParameters()
        {
            // The export options take the firm from the current record, so a record must be bound
            // when this is called.
            return new ExcelOptionSC(WindowType.InstructionReject, InstructionRejectData.NFIRMNUMBER);
        }
        #endregion        

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class StaticResources
        {
            internal const string AbortTransaction = nameof(AbortTransaction);
            internal const string CISIN = nameof(CISIN);
            internal const string CShortName = nameof(CShortName);
            internal const string Description = nameof(Description);
            internal const string EnterSlipNo = nameof(EnterSlipNo);
            internal const string FileExtentions = nameof(FileExtentions);
            internal const string GCDSLexe = nameof(GCDSLexe);
            internal const string ID = nameof(ID);
            internal const string ISINCode = nameof(ISINCode);
            /// <summary>
            /// Receives six arguments in order: row state, sub-transaction, ISIN code, the
            /// 20-character short name, quantity and file sub-transaction.
            /// </summary>
            internal const string ISINDetailsFormat = nameof(ISINDetailsFormat);
            /// <summary>
            /// ISINHelp, ReasonCodeHelp and SInstructionRejectHelp are the identities given to
            /// SearchPanel and compared in SearchPanel_RowSearchedClicked, so their values must
            /// stay distinct.
            /// </summary>
            internal const string ISINHelp = nameof(ISINHelp);
            internal const string InValidCISIN = nameof(InValidCISIN);
            internal const string NQuantity = nameof(NQuantity);
            internal const string NoShareDetails = nameof(NoShareDetails);
            internal const string ReasonCodeHelp = nameof(ReasonCodeHelp);
            internal const string ReasonCodeVal = nameof(ReasonCodeVal);
            internal const string Reject = nameof(Reject);
            /// <summary>
            /// Receives two arguments: the current time and the GUID name with FileExtentions
            /// appended.
            /// </summary>
            internal const string RejectionAppLetter = nameof(RejectionAppLetter);
            internal const string SInstructionRejectHelp = nameof(SInstructionRejectHelp);
            internal const string SelectSource = nameof(SelectSource);
            internal const string Slip = nameof(Slip);
            internal const string SubInstructionReject = nameof(SubInstructionReject);
            internal const string ValInvalid = nameof(ValInvalid);
            internal const string ValInvalidisin = nameof(ValInvalidisin);
            internal const string mEditLtxt = nameof(mEditLtxt);
            internal const string mUnKnownLtxt = nameof(mUnKnownLtxt);
            internal const string mWebLtxt = nameof(mWebLtxt);
        }

        // The resource key of the edit controls' group; the key is not in the source, so it is its own name.
        private const string EditControlsGroupName = nameof(EditControlsGroupName);
    }
}
