/*
 * Drives a screen that finds a client's frozen ISIN holdings and saves un-freeze dates for them. A
 * client is chosen through an asynchronous client-list search that is cached in
 * _ListClientDetailsSC and shown in SearchPanel. Refresh loads the frozen rows into the grid, and
 * the CRUD toolbar then steps through Edit, Validate and Save. Save either calls the masters
 * service directly or, for a few depository ids, first uploads a CSV and calls the service when
 * the upload completes. The header model lives in the DataContext and the detail rows live in the
 * grid's ItemsSource, so every step reads and writes through those two properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using DevExpress.Xpf.Core.DataSources;
using DevExpress.Xpf.Grid;
using DevExpress.Utils;
using BelmeRa.HelpersRef;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using AppControls;
using System.IO;
using System.Windows;
using System.Linq;
using System.Collections.ObjectModel;
using System.Security.Principal;
using DevExpress.Xpf.Docking;

namespace BelmeRa.Masters.Client
{
    public partial class UnFreezeClientISIN : BaseControl, IBaseControl
    {

        #region Private Variables
        HelpersSrvClient _HelpersSrvClient;
        MastersSrvClient _MastersSrvClient;
        /// <summary>
        /// Cached result of the last client search; while it is null, the search button and
        /// validation run a new service search instead of using it.
        /// </summary>
        private List<ClientDetailsSC> _ListClientDetailsSC = null;
        /// <summary>
        /// Request model for the latest Refresh or Save; the upload-completed handler reuses the
        /// instance that Save_Click built through PrepareModel.
        /// </summary>
        private FreezeClientISINSC _FreezeClientISINSCNew = null;
        /// <summary>
        /// Holds the generated upload file name from PrepareCSVHeader.
        /// </summary>
        private string TestFileName = string.Empty;
        /// <summary>
        /// Receives the generated file name for the upload, not the joined rows;
        /// UploadControl_FileUploadCompleted copies it into CFILENAME before saving.
        /// </summary>
        private string _csvContent = string.Empty;
        #endregion

        #region Constructor, destructor
        public UnFreezeClientISIN()
        {
            InitializeComponent();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _HelpersSrvClient.GetUnFreezeISINClientListCompleted += new EventHandler<GetUnFreezeISINClientListCompletedEventArgs>(_HelpersSrvClient_GetUnFreezeISINClientListCompleted);
            _FreezeClientISINSC = new FreezeClientISINSC();
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            // Editing stays off until Refresh returns a header; the details list is still null
            // here, so UpdateApplicationBarState has not run yet.
            CRUDHandle.AllowEditing = false;
            SetEditableProperties(true);
        }
        /// <summary>
        /// The header model is the view's DataContext, so bindings see each replacement; the getter
        /// returns null when DataContext holds any other type.
        /// </summary>
        public FreezeClientISINSC _FreezeClientISINSC
        {
            get
            {
                return DataContext as FreezeClientISINSC;
            }
            set
            {
                DataContext = value;
            }
        }
        /// <summary>
        /// Backed by the grid's ItemsSource; the setter also recalculates the toolbar's edit and
        /// delete flags from the current header and list.
        /// </summary>
        public ObservableCollection<FreezeClientISINDetailsSC> _FreezeClientISINDetailsSCList
        {
            get
            {
                return dgvUnFreezeISINList.ItemsSource as ObservableCollection<FreezeClientISINDetailsSC>;
            }
            set
            {
                dgvUnFreezeISINList.ItemsSource = value;
                UpdateApplicationBarState();
            }
        }
        #endregion

        #region IBaseControl Members related
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Aborts both service proxies, detaches the event handlers and drops references to the
        /// controls and models.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
                _MastersSrvClient.Abort();
            if (_HelpersSrvClient != null)
                _HelpersSrvClient.Abort();
            _HelpersSrvClient.GetUnFreezeISINClientListCompleted -= new EventHandler<GetUnFreezeISINClientListCompletedEventArgs>(_HelpersSrvClient_GetUnFreezeISINClientListCompleted);
            cTxtBoSearch.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(cTxtBoSearch_SearchClicked);
            cTxtBoSearch.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(cTxtBoSearch_Validate);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            dgvUnFreezeISINList.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvUnFreezeISINList_CurrentItemChanged);
            dgvUnFreezeISINListView.CellValueChanged -= new CellValueChangedEventHandler(DgvUnFreezeISINListView_CellValueChanged);
            txtFrom.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtFrom_Validate);

            _ListClientDetailsSC = null;
            cmbFirm = null;
            cTxtBoSearch = null;
            txtClientBOID = null;
            txtClientName = null;
            txtFrom = null;
            txtFreezeReferenceNumber = null;
            cmbFValue = null;
            cmbFFrequency = null;
            cmbFDenominator = null;
            cmbFNumaerataor = null;
            cmbFCurrency = null;
            txtRemarks = null;
            dtFreezeInitDate = null;
            txtFrom1 = null;
            rdbndtbtxtClient = null;
            rdbndtbtxtDate = null;
            dgvUnFreezeISINListView = null;
            dgvUnFreezeISINList = null;
            _FreezeClientISINSC = null;
            _HelpersSrvClient = null;
            _MastersSrvClient = null;
            dgCoulmnFISIN = null;
            dgCoulmnNUnFreezedQTY = null;
            dgCoulmnFrQty = null;
            CRUDHandle = null;
            dckzdFreeze = null;
            dckFreeze = null;
            dckLFreezeDet = null;

        }
        public string GetTitle()
        {
            return "Un-Freeze Client ISIN";
        }
        public Operations GetCRUDControl()
        {
            return CRUDHandle;
        }
        /// <summary>
        /// Connects each toolbar action to the matching private handler; each handler returns
        /// whether the action succeeded.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUDHandle.EditFunc = new Func<bool>(Edit_Click);
            CRUDHandle.SaveFunc = new Func<bool>(Save_Click);
            CRUDHandle.CancelFunc = new Func<bool>(Cancel_Click);
            CRUDHandle.RefreshFunc = new Func<bool>(Refresh_Click);
            CRUDHandle.ValidateFunc = new Func<bool>(Validate_Click);
            CRUDHandle.ClearFunc = new Func<bool>(Clear_Click);
        }
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP companies start on the firm selector because the firm must be chosen
                // before searching.
                if (Company.IsMultiDP)
                    return cmbFirm;
                return cTxtBoSearch;
            }
        }
        #endregion

        #region Validation Related
        /// <summary>
        /// Checks the date typed in txtFrom against the header's DUNFREEZEDATE; for example, a from
        /// date of the 10th against a to date of the 5th is rejected. If DUNFREEZEDATE is null, the
        /// lifted comparison is false and the date passes.
        /// </summary>
        private void TxtFrom_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            DateTime? fromDt = e.Value as DateTime?;
            // An empty value or a missing header leaves IsValid unchanged rather than marking it
            // valid.
            if (!fromDt.HasValue || _FreezeClientISINSC == null)
                return;
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                return;
            }
            if (fromDt > _FreezeClientISINSC.DUNFREEZEDATE)
            {
                e.IsValid = false;
                e.ErrorContent = "From date should be less than or equal to To date";
                return;
            }
            e.IsValid = true;
            e.ErrorContent = null;
        }
        #endregion

        #region Event Handlers Section
        /// <summary>
        /// Starts a fresh header for the picked client, carrying over its BOID, name and internal
        /// reference number, and clears the grid. The header is replaced before the list, so the
        /// list setter enables editing.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {

            ClientDetailsSC _ClientDetailsSC = (ClientDetailsSC)e.GridSelectedItem;
            _FreezeClientISINSC = new FreezeClientISINSC();
            _FreezeClientISINDetailsSCList = new ObservableCollection<FreezeClientISINDetailsSC>();
            _FreezeClientISINSC.CCLIENTBOID = _ClientDetailsSC.CCLIENTBOID;
            _FreezeClientISINSC.CCLIENTNAME = _ClientDetailsSC.CCLIENTNAME;
            _FreezeClientISINSC.CFREEZEINTREFNO = _ClientDetailsSC.CINTERNALREFERENCENO;

        }
        #endregion

        #region Search Section
        /// <summary>
        /// The first click searches with "%" as a wildcard; later clicks reopen the panel from the
        /// cached list without calling the service.
        /// </summary>
        void cTxtBoSearch_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_ListClientDetailsSC == null)
            {
                cTxtBoSearch.Text = "%";
                Search_Click();
                return;
            }
            ShowClientSearchPanel(_ListClientDetailsSC);

        }

        /// <summary>
        /// While the user is typing, nothing is validated; typing a value that parses as zero only
        /// drops the cached list so that the next search reloads it.
        /// </summary>
        void cTxtBoSearch_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            string cNameBOID = string.Empty;
            if (e.Value == null || string.IsNullOrEmpty(Convert.ToString(e.Value)))
            {
                return;
            }
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    long typedValue;
                    if (long.TryParse(Convert.ToString(e.Value), out typedValue) && typedValue == 0)
                    {
                        _ListClientDetailsSC = null;
                    }
                    return;
                }
            }
            cNameBOID = e.Value.ToString().Trim();
            // The value is normalised with ConvertToBOID before it is compared with the cached
            // CCLIENTBOID values.
            cNameBOID = AppHelpers.ConvertToBOID(cNameBOID);
            if (_ListClientDetailsSC != null && _ListClientDetailsSC.Count > 0)
            {
                e.IsValid = true;
                e.ErrorContent = null;
                if (!(from item1 in _ListClientDetailsSC where item1.CCLIENTBOID == cNameBOID select item1).Any())
                {
                    e.IsValid = false;
                    e.ErrorContent = "Client Boid Does Not Exists";
                }
            }
            else
            {
                // With no cached list the check starts a search instead; its completion opens the
                // panel and does not set the result of this validation.
                Search_Click();
            }
        }
        private void Search_Click()
        {
            IsLoading = true;
            // Runs asynchronously; _HelpersSrvClient_GetUnFreezeISINClientListCompleted clears
            // IsLoading and fills the cache.
            _HelpersSrvClient.GetUnFreezeISINClientListAsync(cmbFirm.SelectedFirmNumber, cTxtBoSearch.Text.Trim(), true);
        }

        private void ShowClientSearchPanel(System.Collections.IList clientList)
        {
            // The panel is keyed on CINTERNALREFERENCENO, and the column names and widths are
            // given in the same order.
            SearchPanel.Initialize(clientList, "CINTERNALREFERENCENO");
            SearchPanel.SetColumnNames("", "Client BOID", "Client Name");
            SearchPanel.SetColumnWidth(10, 130, 300);
            SearchPanel.ShowSearchPanel();
            SearchPanel.GridControl.Focus();
        }
        #endregion

        #region Other Private Methods

        /// <summary>
        /// Edit and delete are allowed only when both a header and a detail list exist.
        /// </summary>
        private void UpdateApplicationBarState()
        {
            if (_FreezeClientISINDetailsSCList == null || _FreezeClientISINSC == null)
            {
                CRUDHandle.AllowDeleting = false;
                CRUDHandle.AllowEditing = false;
                return;
            }
            CRUDHandle.AllowDeleting = true;
            CRUDHandle.AllowEditing = true;
        }

        /// <summary>
        /// Enables or disables every control in the "LayoutGroup" group; when enabling, the firm
        /// combo is re-enabled only for multi-DP companies.
        /// </summary>
        private void SetEditableProperties(bool isEditable)
        {
            MyControlManager.IsEnabled(this, "LayoutGroup", isEditable);
            if (isEditable)
            {
                cmbFirm.IsEnabled = Company.IsMultiDP ? true : false;
            }
        }

        /// <summary>
        /// Builds a new save model that carries the firm number. CFILENAME receives one CSV line
        /// per grid row, joined by newlines, from the header's reference number, BOID and freeze id
        /// plus the row's ISIN, un-freeze date and receipt date, all formatted dd-MMM-yyyy; a row
        /// without an un-freeze date passes null for it.
        /// </summary>
        private BelmeRa.Model.Masters.Client.FreezeClientISINSC PrepareModel()
        {
            _FreezeClientISINSCNew = new FreezeClientISINSC()
            {
                NFIRMNUMBER = cmbFirm.SelectedFirmNumber
            };
            if (_FreezeClientISINDetailsSCList != null || _FreezeClientISINDetailsSCList.Count > 0)
                _FreezeClientISINSCNew.CFILENAME = string.Join(Environment.NewLine, this._FreezeClientISINDetailsSCList.Select(c => MyMethods.GetCSV(this._FreezeClientISINSC.CFREEZEINTREFNO, this._FreezeClientISINSC.CCLIENTBOID, c.CISINCODE, this._FreezeClientISINSC.NFREEZEID, c.DUNFREEZEDATE?.ToString("dd-MMM-yyyy"), c.DDATEOFRECEIPT.ToString("dd-MMM-yyyy"))).ToArray());
            return _FreezeClientISINSCNew;
        }

        /// <summary>
        /// Appends a line "source | dd-MMM-yyyy | HH:mm:ss | message" to
        /// Logs\&lt;logName&gt;&lt;ddMMyyyy&gt;.txt under the application base directory, giving
        /// one file per day. FileShare.ReadWrite lets other writers keep the file open at the same
        /// time.
        /// </summary>
        private void WriteLog(string source, string logName, string message)
        {
            string logLine = source + " | " + DateTime.Today.ToString("dd-MMM-yyyy") + " | " + DateTime.Now.ToString("HH:mm:ss") + " | " + message;
            string logPath = AppDomain.CurrentDomain.BaseDirectory + "Logs\\" + logName + DateTime.Today.ToString("ddMMyyyy") + ".txt";
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(logPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(logLine);
            }
        }
        #endregion
        #region CRUD Methods
        /// <summary>
        /// Puts the header and the grid into edit mode, opens the ISIN and quantity columns, and
        /// locks the layout group while editing.
        /// </summary>
        private bool Edit_Click()
        {
            _FreezeClientISINSC.BeginEdit();
            dgvUnFreezeISINListView.BeginEditExtended();
            dgCoulmnFrQty.AllowEditing = DefaultBoolean.True;
            dgCoulmnFISIN.AllowEditing = DefaultBoolean.True;
            SetEditableProperties(false);
            return true;
        }

        private bool Save_Click()
        {
            IsLoading = true;
            // For these NDPID values the save goes through the upload control, and the service
            // call waits for UploadControl_FileUploadCompleted.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // Logging is best effort; a missing Logs folder raises a
                // DirectoryNotFoundException, which is an IOException, and is ignored so the
                // upload can go ahead.
                try
                {
                    WriteLog("Save", "UnFreezeClientISIN", "Un-freeze upload started");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                cusUploadControlsignature.WebHandlerUri = ServiceFactory.GetWebHandlerUri("Masters/UnFreezeClientISIN/UploadControlHandler.ashx");
                cusUploadControlsignature.Visibility = System.Windows.Visibility.Visible;
                this._csvContent = string.Empty;
                this._csvContent = this.PrepareCSVHeader();
                // PrepareModel also stores the model in _FreezeClientISINSCNew, which the
                // upload-completed handler sends later; its CSV rows go in as the first argument
                // and the generated name as the second.
                cusUploadControlsignature.AddItem(this.PrepareModel().CFILENAME, this._csvContent, true);
            }
            else
            {
                // The handler is attached before each call and detaches itself when it runs, so it
                // fires once per save.
                _MastersSrvClient.SaveUnFreezeClientISINDetailsCompleted += new EventHandler<SaveUnFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_SaveUnFreezeClientISINDetailsCompleted);
                _MastersSrvClient.SaveUnFreezeClientISINDetailsAsync(PrepareModel());
            }
            return true;

        }

        /// <summary>
        /// Reverses Edit_Click: it discards pending header and grid edits, closes the columns and
        /// unlocks the layout group.
        /// </summary>
        private bool Cancel_Click()
        {
            _FreezeClientISINSC.CancelEdit();
            dgvUnFreezeISINListView.CancelEditExtended();
            dgCoulmnFrQty.AllowEditing = DefaultBoolean.False;
            dgCoulmnFISIN.AllowEditing = DefaultBoolean.False;
            SetEditableProperties(true);
            return true;
        }

        /// <summary>
        /// The date option requires a valid from date, and the client option requires a real BOID
        /// other than the "%" wildcard. If neither radio button is checked, the request is sent
        /// without either filter.
        /// </summary>
        private bool Refresh_Click()
        {
            if (rdbndtbtxtDate.IsChecked == true)
            {
                if (!txtFrom.DoValidate())
                {
                    ShowInformation("Please enter from date");
                    return false;
                }
            }
            else if (rdbndtbtxtClient.IsChecked == true)
            {
                if (_FreezeClientISINSC.CCLIENTBOID == null || _FreezeClientISINSC.CCLIENTBOID == "%" || string.IsNullOrWhiteSpace(_FreezeClientISINSC.CCLIENTBOID))
                {
                    ShowInformation("Please enter CLIENTBOID");
                    return false;
                }
            }
            // Only the filter chosen by the radio buttons is sent, the other is null; the internal
            // reference is always sent, and COPTION "Unfreeze" is passed to the shared
            // freeze-details service call.
            _FreezeClientISINSCNew = new FreezeClientISINSC()
            {
                NFIRMNUMBER = cmbFirm.SelectedFirmNumber,
                CCLIENTBOID = rdbndtbtxtClient.IsChecked == true ? this._FreezeClientISINSC.CCLIENTBOID : null,
                DFREEZEINITDATE = rdbndtbtxtDate.IsChecked == true ? this._FreezeClientISINSC.DFREEZEINITDATE : null,
                DUNFREEZEDATE = rdbndtbtxtDate.IsChecked == true ? this._FreezeClientISINSC.DUNFREEZEDATE : null,
                CFREEZEINTREFNO = this._FreezeClientISINSC.CFREEZEINTREFNO,
                COPTION = "Unfreeze"
            };
            IsLoading = true;
            // Subscribed on each refresh; the completion handler unsubscribes first, so handlers
            // do not pile up across repeated refreshes.
            _MastersSrvClient.GetFreezeClientISINDetailsCompleted += new EventHandler<GetFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_GetFreezeClientISINDetailsCompleted);
            _MastersSrvClient.GetFreezeClientISINDetailsAsync(_FreezeClientISINSCNew);
            return true;
        }

        /// <summary>
        /// Replaces the list before the header, so the list setter briefly sees the old header; the
        /// layout group ends up unlocked.
        /// </summary>
        private bool Clear_Click()
        {
            _FreezeClientISINDetailsSCList = new ObservableCollection<FreezeClientISINDetailsSC>();
            _FreezeClientISINSC = new FreezeClientISINSC();
            SetEditableProperties(true);
            return true;
        }

        /// <summary>
        /// Fields are required only while their dock panel is visible, so a collapsed section never
        /// blocks saving.
        /// </summary>
        private bool Validate_Click()
        {
            if (dckLFreezeDet.Visibility == System.Windows.Visibility.Collapsed)
            {
                MyControlManager.SetIsRequired(cTxtBoSearch, false);
                MyControlManager.SetIsRequired(txtClientName, false);
            }
            else
            {
                MyControlManager.SetIsRequired(cTxtBoSearch, true);
                MyControlManager.SetIsRequired(txtClientName, true);
            }
            if (dckzdFreeze.Visibility == System.Windows.Visibility.Collapsed)
            {
                MyControlManager.SetIsRequired(txtFrom, false);
                MyControlManager.SetIsRequired(txtFrom1, false);
            }
            else
            {
                MyControlManager.SetIsRequired(txtFrom, true);
                MyControlManager.SetIsRequired(txtFrom1, true);
            }
            if (!MyValidationHelper.IsValid(dgvUnFreezeISINListView, this))
            { return false; }
            // Rejects the save when every row lacks an un-freeze date. For example, three rows
            // with none give 3 == 3 and are rejected, while one dated row gives 2 != 3 and passes.
            // An empty grid gives 0 == 0 and is also rejected.
            int cnt = _FreezeClientISINDetailsSCList.Count;
            if (_FreezeClientISINDetailsSCList.Where(x => x.DUNFREEZEDATE == null).ToList().Count == cnt)
            {
                ShowInformation("Enter at least one un-freeze date for Freezed items");
                return false;
            }
            return this.IsValid();
        }
        #endregion

        /// <summary>
        /// Copies the selected row's freeze date into the header's DFREEZEINITDATE, so header
        /// bindings follow the grid selection.
        /// </summary>
        private void DgvUnFreezeISINList_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            FreezeClientISINDetailsSC _UnClientISINDetailsSC = e.NewItem as FreezeClientISINDetailsSC;
            if (_UnClientISINDetailsSC != null)
            {
                _FreezeClientISINSC.DFREEZEINITDATE = _UnClientISINDetailsSC.DFREEZEDATE;
            }

        }
        private void DgvUnFreezeISINListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the un-freeze date column is written back, converting the editor value to
            // DateTime? on the row.
            if (e.Column.FieldName == "DUNFREEZEDATE")
            {
                FreezeClientISINDetailsSC _UnClientISINDetailsSC = e.Row as FreezeClientISINDetailsSC;
                if (_UnClientISINDetailsSC == null)
                    return;
                // Clearing a cell stores null, so Validate_Click's null check counts that row as
                // empty.
                _UnClientISINDetailsSC.DUNFREEZEDATE = string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) ? (DateTime?)null : Convert.ToDateTime(e.Value);
            }
        }

        #region Service Operations Call Back Methods
        /// <summary>
        /// The local list shadows the field; the field is set only after a non-null result, so an
        /// error or an empty result keeps any earlier cache.
        /// </summary>
        void _HelpersSrvClient_GetUnFreezeISINClientListCompleted(object sender, GetUnFreezeISINClientListCompletedEventArgs e)
        {
            IsLoading = false;
            List<ClientDetailsSC> _ListClientDetailsSC = null;
            if (e.Error != null)
            {
                ExceptionType? _ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                IsLoading = false;
                cTxtBoSearch.Focus();
                return;
            }
            _ListClientDetailsSC = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
            if (_ListClientDetailsSC == null)
            {
                // A null result clears the search box so that the next click starts again from the
                // wildcard search.
                ShowInformation("No Client Details in the system with NameorBoid:" + cTxtBoSearch.Text);
                IsLoading = false;
                cTxtBoSearch.Text = string.Empty;
                cTxtBoSearch.Focus();
                return;
            }
            this._ListClientDetailsSC = _ListClientDetailsSC;
            ShowClientSearchPanel(this._ListClientDetailsSC);

        }
        /// <summary>
        /// The result is a ListContainer read by position: index 0 is the header list, 1 the detail
        /// rows, and 2 to 6 feed the currency, value, numerator, denominator and frequency combos.
        /// </summary>
        void _MastersSrvClient_GetFreezeClientISINDetailsCompleted(object sender, GetFreezeClientISINDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.GetFreezeClientISINDetailsCompleted -= new EventHandler<GetFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_GetFreezeClientISINDetailsCompleted);
            try
            {
                if (e.Error != null)
                {
                    ExceptionType? _ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                    return;
                }
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                FreezeClientISINSC _ResultHeader = (((List<object>)listContainer)[0] is List<FreezeClientISINSC>) && (((List<object>)listContainer)[0] as List<FreezeClientISINSC>).Count != 0 ? (((List<object>)listContainer)[0] as List<FreezeClientISINSC>)[0] : null;
                // An empty header list is treated as no data; editing stays off and the layout
                // group is unlocked for a new search.
                if (_ResultHeader == null)
                {
                    UpdateApplicationBarState();
                    ShowInformation("No Records available to display !!");
                    SetEditableProperties(true);
                    CRUDHandle.AllowEditing = false;
                    return;
                }
                // The header is set before the list so that the list setter sees both and enables
                // the toolbar.
                _FreezeClientISINSC = _ResultHeader;
                _FreezeClientISINDetailsSCList = (((List<object>)listContainer)[1] as List<FreezeClientISINDetailsSC>)
               .ToObservableCollection<FreezeClientISINDetailsSC>();
                cmbFCurrency.ItemsSource = (System.Collections.IEnumerable)((List<object>)listContainer)[2];
                cmbFValue.ItemsSource = (System.Collections.IEnumerable)((List<object>)listContainer)[3];
                cmbFNumaerataor.ItemsSource = (System.Collections.IEnumerable)((List<object>)listContainer)[4];
                cmbFDenominator.ItemsSource = (System.Collections.IEnumerable)((List<object>)listContainer)[5];
                cmbFFrequency.ItemsSource = (System.Collections.IEnumerable)((List<object>)listContainer)[6];
                // After a successful load the layout group is locked and only Edit is allowed; the
                // finally block clears IsLoading on every path.
                SetEditableProperties(false);
                CRUDHandle.AllowEditing = true;
            }
            finally
            {
                IsLoading = false;
            }
        }
        /// <summary>
        /// Shared by both save paths; it detaches itself first so that the next save can attach it
        /// again without a duplicate.
        /// </summary>
        void _MastersSrvClient_SaveUnFreezeClientISINDetailsCompleted(object sender, SaveUnFreezeClientISINDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.SaveUnFreezeClientISINDetailsCompleted -= new EventHandler<SaveUnFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_SaveUnFreezeClientISINDetailsCompleted);
            if (e.Error != null)
            {
                ExceptionType? _ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                // After a successful save the form returns to read-only, with required flags
                // restored and the editable columns closed.
                SetEditableProperties(false);
                MyControlManager.SetIsRequired(cTxtBoSearch, true);
                MyControlManager.SetIsRequired(txtClientName, true);
                MyControlManager.SetIsRequired(txtFrom, true);
                MyControlManager.SetIsRequired(txtFrom1, true);
                dgCoulmnFrQty.AllowEditing = DefaultBoolean.False;
                dgCoulmnFISIN.AllowEditing = DefaultBoolean.False;
            }
            IsLoading = false;
        }
        #endregion

        #region Upload Section

        /// <summary>
        /// Depends on Save_Click having built _FreezeClientISINSCNew; a Refresh in between would
        /// replace it with the filter model. The generated file name replaces the CSV rows in
        /// CFILENAME before the service save.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            this._FreezeClientISINSCNew.CFILENAME = this._csvContent;
            _MastersSrvClient.SaveUnFreezeClientISINDetailsCompleted += new EventHandler<SaveUnFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_SaveUnFreezeClientISINDetailsCompleted);
            _MastersSrvClient.SaveUnFreezeClientISINDetailsAsync(this._FreezeClientISINSCNew);
            cusUploadControlsignature.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Builds a name of the form UNFREEZE_&lt;ddMMyyyyHHmmss&gt;_&lt;guid&gt;00000.csv; the
        /// GUID keeps two uploads within the same second apart, and the name is also stored in
        /// TestFileName.
        /// </summary>
        private string PrepareCSVHeader()
        {
            TestFileName = string.Format("UNFREEZE_{0:ddMMyyyyHHmmss}_{1}.csv", DateTime.Now, Guid.NewGuid().ToString() + "00000");
            return TestFileName;

        }
        #endregion
    }
}
