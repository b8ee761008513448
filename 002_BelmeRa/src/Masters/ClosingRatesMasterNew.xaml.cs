/*
 * Maintains a screen of closing rates per ISIN: a master grid of rates for a chosen date, a detail
 * grid for one ISIN, and an edit form bound to a single record. The CRUD menu calls the private
 * button handlers. These switch the form and grid between browsing and editing and start
 * asynchronous service calls. Each completion handler clears the loading flag and updates the
 * grids. For a fixed set of NDPID values a save first uploads through the upload control, and the
 * save service is called only when the upload completes, using the parameters held in
 * _ClosingParam. Typed ISIN codes are checked against a cached list loaded on first search, or
 * looked up one at a time while that cache is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.View;
using BelmeRa.MastersRef;
using DevExpress.Xpf.LayoutControl;

namespace BelmeRa.Masters
{
    public partial class ClosingRatesMasterNew : BaseControl, IBaseControl
    {
        /// <summary>
        /// The one service client for the screen. The ISIN details handler is attached once, in the
        /// constructor. The load and save handlers are attached per call and detach themselves on
        /// completion.
        /// </summary>
        MastersSrvClient _MastersSrvClient;
        /// <summary>
        /// Holds the message-box Closed handler so MsgHelper_Closed can remove the exact delegate
        /// that was added.
        /// </summary>
        private EventHandler faultEvent;
        /// <summary>
        /// Save parameters kept between starting an upload and its completion, where the file name
        /// is swapped for the uploaded name.
        /// </summary>
        ClosingParam _ClosingParam;
        /// <summary>
        /// Empty means a load fills both grids. An ISIN code here makes the next load refresh only
        /// the detail grid. A row double-click sets it and Refresh clears it.
        /// </summary>
        string _ISINFilter = string.Empty;
        /// <summary>
        /// Menu form state sent with a save and also passed as the call's user state, so the
        /// completion gets it back. SaveRates sets "ALLRECORDS".
        /// </summary>
        string _FormState = string.Empty;
        /// <summary>
        /// Name generated for an upload. It replaces the parameter file name once the upload
        /// completes.
        /// </summary>
        string _FileName = string.Empty;

        /// <summary>
        /// Set from each full load's rate list. The load completion checks it for null to report
        /// that there is nothing to show.
        /// </summary>
        public ObservableCollection<ClosingRatesSC> mClosingRatesSC { get; set; } = default(ObservableCollection<ClosingRatesSC>);

        /// <summary>
        /// Cache of all ISIN details, null until the first full fetch for the search panel.
        /// Validation uses it to accept or reject a typed code.
        /// </summary>
        private List<ISINDetailsSC> _ISIN { get; set; }

        /// <summary>
        /// Starts in browse mode with the edit group collapsed and a blank record bound, and loads
        /// today's rates at once with no ISIN filter.
        /// </summary>
        public ClosingRatesMasterNew()
        {
            InitializeComponent();

            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _MastersSrvClient.GetMasterISINDetailsCompleted += new EventHandler<GetMasterISINDetailsCompletedEventArgs>(Master_GetMasterISINDetailsCompleted);

            SetEnable(true);
            SetVisibility(System.Windows.Visibility.Collapsed);
            
            ClosingRatesSC = new ClosingRatesSC();

            dtpFromDate.DateTime = System.DateTime.Now;

            // The firm number argument is zero here; the date is sent as dd/MM/yyyy.
            GetData(0, dtpFromDate.DateTime, _ISINFilter);

            ClosingRatesSC.DMARKETRATEASON = System.DateTime.Now;

            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;

            opsMenu.ShowDelete = false;
        }

        /// <summary>
        /// The record the edit form shows is its layout's DataContext. The getter returns null once
        /// the layout reference is gone, as after Dispose, and the setter rebinds every editor in
        /// the layout.
        /// </summary>
        private ClosingRatesSC ClosingRatesSC
        { 
            get
            {
                if (this.LayoutControlTOP != null)
                {
                    return (ClosingRatesSC)this.LayoutControlTOP.DataContext;
                }
                return null;
            }
            set { this.LayoutControlTOP.DataContext = value; }
        }

        /// <summary>
        /// The master grid's rows, read back from its ItemsSource. This is null when the source is
        /// not an ObservableCollection of rates.
        /// </summary>
        public ObservableCollection<ClosingRatesSC> ClosingRateList
        {

            get { return this.dgvClosingRatesView.ItemsSource as ObservableCollection<ClosingRatesSC>; }
            set { this.dgvClosingRatesView.ItemsSource = value; }
        }

        /// <summary>
        /// The detail grid's rows, for the ISIN in _ISINFilter or for the whole date when the
        /// filter is empty.
        /// </summary>
        public ObservableCollection<ClosingRatesISINDtlsSC> mClosingRatesISINDtlsSC
        {

            get { return this.dgClosingRatesISINDetail.ItemsSource as ObservableCollection<ClosingRatesISINDtlsSC>; }
            set { this.dgClosingRatesISINDetail.ItemsSource = value; }
        }

        

        #region [CRUD]

        /// <summary>
        /// Clears the ISIN filter so the load fills both grids again for the chosen date. The firm
        /// number is zero when multiple DPs are active, else the current firm's.
        /// </summary>
        private bool btnRefresh_Click()
        {

            base.IsLoading = true;
            int _NFirmNumber = (Company.IsMultiDP) ? 0 : Company.Current.NFIRMNUMBER;
            _ISINFilter = string.Empty;

            this.GetData(_NFirmNumber, this.dtpFromDate.DateTime, this._ISINFilter);
            this.dtpFromDate.Focus();
            return true;
        }

        /// <summary>
        /// Enters add mode. The grid is locked so a focus change cannot rebind the form, and a
        /// fresh record dated now is bound. AllowEditing is turned off and only turned on again by
        /// a later load or by ManageControls.
        /// </summary>
        private bool btnAdd_Click()
        {
            SetEnable(true);
            SetVisibility(System.Windows.Visibility.Visible);

            dgvClosingRatesView.IsEnabled = false;

            ClosingRatesSC = new ClosingRatesSC();
            ClosingRatesSC.DMARKETRATEASON = System.DateTime.Now;

            opsMenu.AllowEditing = false;

            return true;
        }

        /// <summary>
        /// Rolls back edits with CancelEdit and returns to browse mode. It then rebinds the form to
        /// the grid's focused row, which also resets AllowEditing.
        /// </summary>
        private bool btnCancel_Click()
        {
            ((ModelBase<ClosingRatesSC>)this.ClosingRatesSC).CancelEdit();
            SetEnable(false);
            SetVisibility(System.Windows.Visibility.Collapsed);

            dgvClosingRatesView.IsEnabled = true;
            SetFocusedRowData();
            this.dtpFromDate.Focus();
            return true;
        }

        /// <summary>
        /// Validation covers every editor inside LayoutControlTOP.
        /// </summary>
        private bool btnValidate_Click()
        {
            return MyValidationHelper.IsValid(this.LayoutControlTOP);
        }

        /// <summary>
        /// Sends the bound record for the current form state, with DFROMDATE taken from the filter
        /// date picker. For the listed NDPID values the work is split in two: this method logs,
        /// builds the parameters and starts an upload, and UploadControl_FileUploadCompleted makes
        /// the service call. For other values the service is called at once, with the form state
        /// also passed as user state.
        /// </summary>
        bool btnSave_Click()
        {
            _FormState = string.Empty;
            this._FormState = opsMenu.GetCurrentFormState();
            base.IsLoading = true;

            ClosingRatesSC.DFROMDATE = this.dtpFromDate.DateTime;

            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                LogFileModel("INFO", "ErrorLog_", "Page - ClosingRatesMasterNew.xaml.cs, M - btnSave_Click");

                _FileName = string.Empty;
                _FileName = Extensions.GenerateUploadFileName();

                _ClosingParam = GetParam();
                this.UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadService.ashx");
                this.UploadControl.Visibility = System.Windows.Visibility.Visible;
                // The parameter file name still holds the composed "ISIN|rate" text here. The
                // generated name goes alongside it and replaces it when the upload completes.
                this.UploadControl.AddItem(_ClosingParam.FileName, _FileName, true);
            }
            else
            {
                // Attached per save; the completion handler detaches it, so subscriptions do not
                // pile up across saves.
                this._MastersSrvClient.SaveClosingRatesNewCompleted += new EventHandler<SaveClosingRatesNewCompletedEventArgs>(this._MastersSrvClient_SaveClosingRatesNewCompleted);
                this._MastersSrvClient.SaveClosingRatesNewAsync(GetParam(), this._FormState, ClosingRatesSC, this._FormState);
            }

            dtpMarketRateDate.Focus();
            return true;
        }

        /// <summary>
        /// Begins a reversible edit on the bound record so Cancel can restore it, and locks the
        /// grid while editing.
        /// </summary>
        private bool btnEdit_Click()
        {
            ((ModelBase<ClosingRatesSC>)this.ClosingRatesSC).BeginEdit();
            SetEnable(true);
            SetVisibility(System.Windows.Visibility.Visible);

            dgvClosingRatesView.IsEnabled = false;
            return true;
        }


        #endregion


        #region [Methods]

        /// <summary>
        /// The third parameter carries the ISIN filter. The handler is attached before the call and
        /// detaches itself on completion, so each load adds one subscription. The date must be
        /// non-null because .Value is read.
        /// </summary>
        private void GetData(int _NfirmNumber, System.DateTime? _FormDate, string _FormState)
        {
            base.IsLoading = true;

            _MastersSrvClient.GetClosingRatesNewCompleted += new EventHandler<GetClosingRatesNewCompletedEventArgs>(this._MastersSrvClient_GetClosingRatesNewCompleted);

            this._MastersSrvClient.GetClosingRatesNewAsync(_FormDate.Value.ToString("dd/MM/yyyy"), _FormState, null);
        }

        /// <summary>
        /// Binds the form to the grid's focused row. A row of another type gives null, which
        /// ManageControls turns into editing off.
        /// </summary>
        private void SetFocusedRowData()
        {
            ClosingRatesSC = dgvClosingRatesView.View.FocusedRowData.Row as ClosingRatesSC;
            ManageControls();
        }

        #endregion

        /// <summary>
        /// Collapsed is browse mode, with the top buttons shown and the edit group hidden. Any
        /// other value is edit mode, the reverse.
        /// </summary>
        private void SetVisibility(System.Windows.Visibility _visibile)
        {
            if (_visibile == System.Windows.Visibility.Collapsed)
            {
                this.LayoutGroupTopButtons.Visibility = System.Windows.Visibility.Visible;
                this.LayoutGroupControlTop.Visibility = _visibile;
            }
            else
            {
                this.LayoutGroupTopButtons.Visibility = System.Windows.Visibility.Collapsed;
                this.LayoutGroupControlTop.Visibility = _visibile;

            }
        }

        /// <summary>
        /// Enables or disables the controls under the "LCTop" name.
        /// </summary>
        private void SetEnable(bool _Value)
        {
            MyControlManager.IsEnabled(this, "LCTop", _Value);
        }

        /// <summary>
        /// Builds save parameters for one record. The date comes from DMARKETRATEASON, and the file
        /// name is the ISIN and rate joined by a bar, so code X1 with rate 12.5 gives "X1|12.5".
        /// Both switch branches build the same text.
        /// </summary>
        ClosingParam GetParam()
        {
            ClosingParam _param = new ClosingParam();
            _param.Date = ClosingRatesSC.DMARKETRATEASON;

            _param.Icfiledirectory = @"C:\ACCFile\WOW\";
            StringBuilder _sbString = new StringBuilder();

            switch (this.opsMenu.CurrFormState)
            {
                case FormStates.AddingNew:
                    _sbString.Append(String.Format("{0}|{1}", ClosingRatesSC.CISINCODE, ClosingRatesSC.NCLOSINGRATE));
                    break;
                default:
                    _sbString.Append(String.Format("{0}|{1}", ClosingRatesSC.CISINCODE, ClosingRatesSC.NCLOSINGRATE));
                    break;
            }
            _param.FileName = _sbString.ToString();
            return _param;
        }

        /// <summary>
        /// Loads a list into the search panel with two columns, 200 and 100 wide. Headers are set
        /// only for the "ISIN" and "SYMBOL" types.
        /// </summary>
        private void FillISIN(IList _list, string _cType)
        {
            SearchPanel.Initialize(_list, _cType);
            SearchPanel.SetColumnWidth(200, 100);
            if (_cType == "ISIN")
            {
                SearchPanel.SetColumnNames("ISIN Code", "Issuer Name");
            }
            else if (_cType == "SYMBOL")
            {
                SearchPanel.SetColumnNames("Symbol", "Issuer Name");
            }
            SearchPanel.ShowSearchPanel();

        }
        /// <summary>
        /// Uses the cache when present. Otherwise it fetches every ISIN with user state false, and
        /// the completion fills the cache and opens the panel.
        /// </summary>
        private void GetISIN()
        {
            base.IsLoading = true;
            int _NfirmNumber = (Company.IsMultiDP) ? 0 : Company.Current.NFIRMNUMBER;
            if (_ISIN == null)
            {
                _MastersSrvClient.GetMasterISINDetailsAsync(_NfirmNumber, null, false);
            }
            else
            {
                this.FillISIN(_ISIN, "ISIN");
                base.IsLoading = false;
            }
        }

        /// <summary>
        /// A null selection clears the code and short name. Nothing happens when no record is
        /// bound.
        /// </summary>
        void SetComboSelectedValue(ISINDetailsSC _selectedISIN)
        {
            if (ClosingRatesSC != null)
            {
                if (_selectedISIN != null)
                {
                    ClosingRatesSC.CISINCODE = _selectedISIN.CISIN;
                    ClosingRatesSC.CSHORTNAME = _selectedISIN.CISINNAME;

                }
                else
                {
                    ClosingRatesSC.CISINCODE = null;
                    ClosingRatesSC.CSHORTNAME = null;
                }
            }
        }

        /// <summary>
        /// Editing is allowed only while the grid has a list bound and the form has a record.
        /// </summary>
        void ManageControls()
        {
            if ((ClosingRateList == null ) || ClosingRatesSC == null)
            {
                this.opsMenu.AllowEditing = false;
                return;
            }
            this.opsMenu.AllowEditing = true;
        }

        /// <summary>
        /// Saves every row in the master grid at once, run after the delete-all confirmation. Each
        /// row becomes a CSV line of date (dd/MM/yyyy), ISIN, short name, exchange, rate and the
        /// apply-to-all flag, and the form state sent is "ALLRECORDS". The upload and direct paths
        /// match btnSave_Click. An empty or unbound grid saves nothing.
        /// </summary>
        void SaveRates()
        {
            if (this.ClosingRateList == null || ClosingRateList.Count == 0)
                return;

            ClosingParam _param = new ClosingParam();
            // The date comes from the bound form record, not from the rows.
            _param.Date = ClosingRatesSC.DMARKETRATEASON;
            _param.Icfiledirectory = @"C:\ACCFile\WOW\";
            _param.FileName = ClosingRateList.CSV(p => MyMethods.GetCSV(p.DMARKETRATEASON.ToString("dd/MM/yyyy"), p.CISINCODE, p.CSHORTNAME,
                                                      p.CEXCHANGEID, p.NCLOSINGRATE, p.INAPPLTTOALL));

            this._FormState = "ALLRECORDS";

            base.IsLoading = true;

            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                LogFileModel("INFO", "ErrorLog_", "Page - ClosingRatesMasterNew.xaml.cs, M - SaveRates");

                _FileName = string.Empty;
                _FileName = Extensions.GenerateUploadFileName();

                _ClosingParam = _param;
                this.UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadService.ashx");
                this.UploadControl.Visibility = System.Windows.Visibility.Visible;
                this.UploadControl.AddItem(_param.FileName, _FileName, true);
            }
            else
            {
                _MastersSrvClient.SaveClosingRatesNewCompleted += new EventHandler<SaveClosingRatesNewCompletedEventArgs>(this._MastersSrvClient_SaveClosingRatesNewCompleted);
                _MastersSrvClient.SaveClosingRatesNewAsync(_param, this._FormState, this.ClosingRatesSC, this._FormState);
            }

        }

        /// <summary>
        /// Appends one line of the form "INFO, dd/MM/yyyy, hh:mm:ss, details" to a daily file in
        /// the application's base folder. The file name is "Log_" plus the log name plus the date
        /// as ddMMyyyy plus ".txt". The hour is 12-hour with no AM/PM marker.
        /// </summary>
        private void LogFileModel(string _ntrancode, string _logname, string _details)
        {
            string _line = _ntrancode + ", " + System.Convert.ToDateTime(System.DateTime.Today.ToString()).ToString("dd/MM/yyyy") + ", " + System.Convert.ToDateTime(System.DateTime.Now.ToString()).ToString("hh:mm:ss") + ", " + _details;
            string _logfullpath = AppDomain.CurrentDomain.BaseDirectory + "Log_" + _logname + System.Convert.ToDateTime(System.DateTime.Today.ToString()).ToString("ddMMyyyy") + ".txt";
            // Append creates the file when missing. ReadWrite sharing lets other writers and
            // readers keep it open at the same time. A log that cannot be written is skipped, so
            // the save goes on.
            try
            {
                using (StreamWriter _logwrite = new StreamWriter(System.IO.File.Open(_logfullpath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    _logwrite.WriteLine(_line);
                    _logwrite.Close();
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }



        /// <summary>
        /// Changing the criteria disables Add, Delete and Edit. The next load completion enables
        /// them again.
        /// </summary>
        void cboCriteria_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            this.opsMenu.SetEnable(AppControls.ButtonType.Add, false);
            this.opsMenu.SetEnable(AppControls.ButtonType.Delete, false);
            this.opsMenu.SetEnable(AppControls.ButtonType.Edit, false);
        }

        /// <summary>
        /// Checks a typed ISIN code. The first branch runs on a key press with a non-blank value,
        /// or on any delayed key event. When the cache is loaded the code must be in it, and a
        /// match copies its code and short name into the record.
        /// </summary>
        void TxtISINCode_Validate(object sender, ValidationEventArgs e)
        {
            if ((!string.IsNullOrWhiteSpace(System.Convert.ToString(e.Value)) && e.UpdateSource == UpdateEditorSource.KeyDown) || e.UpdateSource == UpdateEditorSource.EditorKeyDelayed)
            {
                int _NfirmNumber = (Company.IsMultiDP) ? 0 : Company.Current.NFIRMNUMBER;
                if (_ISIN != null)
                {
                    // A miss clears the record's ISIN fields and puts focus back on the box.
                    if (!_ISIN.Any(x => x.CISIN == System.Convert.ToString(e.Value)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "ISIN Details does not exist. 13410";
                        SetComboSelectedValue(null);
                        SetFocus(txtISINCode);
                    }
                    else
                    {
                        // SingleOrDefault throws if the cache holds the same code twice.
                        ISINDetailsSC _ISINSelected = _ISIN.Where(x => x.CISIN == System.Convert.ToString(e.Value)).SingleOrDefault();
                        SetComboSelectedValue(_ISINSelected);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
                else
                {
                    // The cache is not loaded yet, so the value is accepted for now. The
                    // completion looks up this code alone and fills its details, or re-runs
                    // validation when it is not found.
                    _MastersSrvClient.GetMasterISINDetailsAsync(_NfirmNumber, System.Convert.ToString(e.Value), true);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
            else if (e.UpdateSource == UpdateEditorSource.EditorLostFocus && (_ISIN == null || !_ISIN.Any(x => x.CISIN == System.Convert.ToString(e.Value))))
            {
                SetComboSelectedValue(null);
                e.IsValid = false;
                e.ErrorContent = "ISIN Details does not exist. 13410";

                SetFocus(txtISINCode);
            }


        }

        /// <summary>
        /// Opens the ISIN search, fetching the list on first use.
        /// </summary>
        void TxtISINCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetISIN();
        }

        /// <summary>
        /// Copies the picked row into the bound record. The row must be an ISINDetailsSC.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            ClosingRatesSC.CISINCODE = ((ISINDetailsSC)e.GridSelectedItem).CISIN;
            ClosingRatesSC.CSHORTNAME = ((ISINDetailsSC)e.GridSelectedItem).CISINNAME;
        }

        /// <summary>
        /// Only a change to checked asks for confirmation. The answer arrives in MsgHelper_Closed
        /// through the stored handler.
        /// </summary>
        void chkDeleteAllRates_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (System.Convert.ToBoolean(e.NewValue))
                {
                    this.faultEvent = new EventHandler(MsgHelper_Closed);
                    MyMessageHelper.Closed += this.faultEvent;
                    MyMessageBox _msgbox = MyMessageHelper.ShowMessage("12926", LdMessageType.IsConfirmation);
                }
            }
        }

        /// <summary>
        /// Narrows the next load to the double-clicked row's ISIN, so only the detail grid is
        /// refreshed and the master grid keeps its rows. The filter stays until Refresh clears it.
        /// </summary>
        void DgvClosingRatesView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            ClosingRatesSC _Selected = dgvClosingRatesView.CurrentItem as ClosingRatesSC;
     
            if (_Selected != null)
            {
                base.IsLoading = true;
                int _NfirmNumber = (Company.IsMultiDP) ? 0 : Company.Current.NFIRMNUMBER;

                _ISINFilter = _Selected.CISINCODE;

                this.GetData(_NfirmNumber, this.dtpFromDate.DateTime, this._ISINFilter);
                this.dtpFromDate.Focus();
            }
        }

        #region "Service Complete Event"
        /// <summary>
        /// Finishes GetData, detaching first so it runs once per call. On error it shows the error
        /// and leaves the buttons as they were. Otherwise it re-enables Add, Delete and Edit and
        /// reads the first list of each type from the result. Rates go into the master grid only
        /// when the filter is empty; ISIN details always go into the detail grid.
        /// </summary>
        private void _MastersSrvClient_GetClosingRatesNewCompleted(object sender, GetClosingRatesNewCompletedEventArgs e)
        {
            base.IsLoading = false;
            this._MastersSrvClient.GetClosingRatesNewCompleted -= new EventHandler<GetClosingRatesNewCompletedEventArgs>(this._MastersSrvClient_GetClosingRatesNewCompleted);
            
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            opsMenu.SetEnable(AppControls.ButtonType.Add, true);
            opsMenu.SetEnable(AppControls.ButtonType.Delete, true);
            opsMenu.SetEnable(AppControls.ButtonType.Edit, true);



            ListContainer _Result = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (string.IsNullOrWhiteSpace(_ISINFilter))
            {
                mClosingRatesSC = _Result.GetSourceOfType<List<ClosingRatesSC>>(0).ToObservableCollection<ClosingRatesSC>();
                
            }
            mClosingRatesISINDtlsSC = _Result.GetSourceOfType<List<ClosingRatesISINDtlsSC>>(0).ToObservableCollection<ClosingRatesISINDtlsSC>();

            // This checks mClosingRatesSC, which a filtered load leaves as the earlier full load
            // set it.
            if(mClosingRatesSC == null)
            {
                this.ShowInformation("No rows to view.");
            }

            if (string.IsNullOrWhiteSpace(_ISINFilter))
            {
                ClosingRateList = _Result.GetSourceOfType<List<ClosingRatesSC>>(0).ToObservableCollection();

            }

            if (ClosingRateList != null)
            {
                this.opsMenu.AllowEditing = true;
            }
            else
            {
                this.opsMenu.AllowEditing = false;
            }


        }

        /// <summary>
        /// Detaches the stored handler before anything else so later messages do not reach it. A
        /// true dialog result saves all rows.
        /// </summary>
        void MsgHelper_Closed(object src, EventArgs obj)
        {
            MyMessageHelper.Closed -= this.faultEvent;
            this.faultEvent = null;
            if (MyMessageHelper.DialogResult.GetValueOrDefault(false))
            {

                SaveRates();
             
            }
        }

        /// <summary>
        /// Finishes a save from any path. The user state restores _FormState. On success the master
        /// grid is replaced by the returned list and the first returned message is shown. On
        /// success or failure the screen goes back to browse mode with the editors disabled.
        /// </summary>
        private void _MastersSrvClient_SaveClosingRatesNewCompleted(object sender, SaveClosingRatesNewCompletedEventArgs e)
        {
            base.IsLoading = false;
            _MastersSrvClient.SaveClosingRatesNewCompleted -= new EventHandler<SaveClosingRatesNewCompletedEventArgs>(this._MastersSrvClient_SaveClosingRatesNewCompleted);
            _FormState = (string)e.UserState;
            if (e.Error == null)
            {
                ListContainer _Result = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<string> _Message = new List<string>();

                ClosingRateList = _Result.GetSourceOfType<List<ClosingRatesSC>>(0).ToObservableCollection();

                _Message = _Result.GetSourceOfType<List<string>>(0);
                base.ShowSavedSuccessfully(_Message[0]);
            }
            else
            {
                ExceptionType? _exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }

            SetVisibility(System.Windows.Visibility.Collapsed);
            dgvClosingRatesView.IsEnabled = true;
            SetEnable(false);
            this.dtpFromDate.Focus();
        }

        /// <summary>
        /// Shared by both ISIN lookups, and the user state tells them apart. False is a full fetch
        /// from GetISIN that fills the cache and opens the search panel. True is a single-code
        /// lookup from validation, where a hit fills the record and a miss reruns validation on the
        /// box. The loading flag is cleared in every case, errors included.
        /// </summary>
        private void Master_GetMasterISINDetailsCompleted(object sender, GetMasterISINDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if (!(bool)e.UserState)
            {
                _ISIN = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);

                if (_ISIN == null)
                {
                    this.ShowInformation("There is no ISIN. 15008.");
                }
                else
                {
                    // This path opens the panel without the column widths and headers that
                    // FillISIN sets.
                    SearchPanel.Initialize(_ISIN, "ISIN");
                    SearchPanel.ShowSearchPanel();
                }
            }
            else
            {
                List<ISINDetailsSC> _ISINCode = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                if (_ISINCode == null || !_ISINCode.HasRows())
                {
                    bool _Cancel = this.txtISINCode.DoValidate();
                }
                else
                {
                    SetComboSelectedValue(_ISINCode[0]);
                }
            }
            base.IsLoading = false;
        }

        #endregion

        #region "BackStage"

        /// <summary>
        /// No back-stage control for this screen.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        #endregion

        #region "Excel Export"
        /// <summary>
        /// No Excel export parameters for this screen.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        #region "Disposable"
        /// <summary>
        /// Aborts the client and detaches all three completion handlers. A new delegate over the
        /// same method and target compares equal, so these removals match the ones added. It then
        /// drops the grid data, the cache and the control references; afterwards the ClosingRatesSC
        /// getter returns null.
        /// </summary>
        public void Dispose()
        {
            if (this._MastersSrvClient != null)
            {
                this._MastersSrvClient.Abort();
                this._MastersSrvClient.GetMasterISINDetailsCompleted -= new EventHandler<GetMasterISINDetailsCompletedEventArgs>(this.Master_GetMasterISINDetailsCompleted);
                this._MastersSrvClient.SaveClosingRatesNewCompleted -= new EventHandler<SaveClosingRatesNewCompletedEventArgs>(this._MastersSrvClient_SaveClosingRatesNewCompleted);
                this._MastersSrvClient.GetClosingRatesNewCompleted -= new EventHandler<GetClosingRatesNewCompletedEventArgs>(this._MastersSrvClient_GetClosingRatesNewCompleted);
                this._MastersSrvClient = null;
            }
            mClosingRatesSC = null;
            ClosingRateList = null;

            _ISIN = null;

            dtpFromDate = null;
            txtISINCode = null;
            txtShortName = null;
            txtExchangeName = null;
            dgvClosingRatesView = null;
            ViewClosingRatesSC = null;
            opsMenu = null;
            LayoutGroupControlTop = null;
            LayoutGroupTopButtons = null;
            LayoutControlTOP = null;
        }
        #endregion
        
        public string GetTitle()
        {
            return "Closing Rates";
        }

        /// <summary>
        /// Returns the market rate date picker in the "NEW" state, else the filter date picker, or
        /// null without a menu. Reading it also overwrites _FormState.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (this.opsMenu != null)
                {
                    _FormState = string.Empty;
                    _FormState = this.opsMenu.GetCurrentFormState();
                    if (_FormState == "NEW")
                    {
                        return this.dtpMarketRateDate;
                    }
                    else
                    {
                        return this.dtpFromDate;
                    }
                }
                return null;
            }
        }

        #region [Implementing IBaseControl Members]

        public Operations GetCRUDControl()
        {
            return this.opsMenu;
        }

        /// <summary>
        /// Wires the menu's buttons to the private handlers. Each handler returns true except
        /// Validate, which returns the validation result.
        /// </summary>
        public void IntializeCRUD()
        {
            this.opsMenu.EditFunc = new Func<bool>(this.btnEdit_Click);
            this.opsMenu.AddFunc = new Func<bool>(this.btnAdd_Click);
            this.opsMenu.SaveFunc = new Func<bool>(this.btnSave_Click);
            this.opsMenu.CancelFunc = new Func<bool>(this.btnCancel_Click);
            this.opsMenu.ValidateFunc = new Func<bool>(this.btnValidate_Click);
            this.opsMenu.RefreshFunc = new Func<bool>(this.btnRefresh_Click);
        }
        #endregion

        /// <summary>
        /// Second half of an upload save. It needs _ClosingParam and _FileName set by btnSave_Click
        /// or SaveRates. It swaps the file name for the uploaded name, calls the save with the
        /// stored form state and hides the upload control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            _ClosingParam.FileName = _FileName;
            _MastersSrvClient.SaveClosingRatesNewCompleted += new EventHandler<SaveClosingRatesNewCompletedEventArgs>(this._MastersSrvClient_SaveClosingRatesNewCompleted);
            _MastersSrvClient.SaveClosingRatesNewAsync(_ClosingParam, _FormState, ClosingRatesSC, _FormState);
            this.UploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
