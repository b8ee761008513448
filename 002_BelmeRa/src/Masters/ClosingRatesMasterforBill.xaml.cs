/*
 * Maintains closing rates for bills: it loads rates for a date range into a grid, edits or adds
 * one rate in a detail panel, and saves the whole grid back through the masters service. Each
 * service call is asynchronous; the handler for the rates and save calls is attached just before
 * the call and removed in its completion callback, while the ISIN-details handler stays attached
 * for the control's life. On save, the grid rows are flattened into tilde-separated text. For four
 * listed NDPID values that text is uploaded as a file first and the save call is made once the
 * upload finishes. ISIN codes are checked against a list cached in _ISIN, or looked up one code at
 * a time until that list exists.
 */
using AppControls;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using BelmeRa.Model;
using BelmeRa.Model.Masters.View;
using BelmeRa.MastersRef;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using System.IO;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for ClosingRatesMasterforBill.xaml
    /// </summary>
    public partial class ClosingRatesMasterforBill : BaseControl, IBaseControl
    {

        #region DataMembers

        private MastersSrvClient _MastersSrvClient;
        private EventHandler _messageClosedHandler;
        /// <summary>
        /// Built by CreateObject and read again by UploadControl_FileUploadCompleted, so on the
        /// upload path OnSaveFunc must run before the upload completes or this is still null.
        /// </summary>
        private ClosingParam _ClosingParam;
        /// <summary>
        /// Upload name from Extensions.GenerateUploadFileName; on the upload path it replaces the
        /// row text in _ClosingParam.FileName once the upload completes.
        /// </summary>
        private string _Filename = string.Empty;
        /// <summary>
        /// Filled from the same list as ClosingRateList but built as a separate collection, so
        /// adding to or removing from one does not change the other.
        /// </summary>
        public ObservableCollection<ClosingRatesSC> mClosingRatesSC { get; set; }
        /// <summary>
        /// Cache of the full ISIN list; stays null until the first full-list response arrives, and
        /// validation looks codes up on the service while it is null.
        /// </summary>
        private List<ISINDetailsSC> _ISIN { get; set; }
        #endregion

        #region Constructor/Destructor

        public ClosingRatesMasterforBill()
        {
            InitializeComponent();

            // Subscribed once here and removed in Dispose, unlike the rates and save handlers,
            // which are attached per call.
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _MastersSrvClient.GetMasterISINDetailsCompleted += new EventHandler<GetMasterISINDetailsCompletedEventArgs>(Master_GetMasterISINDetailsCompleted);

            CRUDAllow(true);
            ShowControls(Visibility.Collapsed);
            // Must follow InitializeComponent, because the setter writes mainLayout.DataContext.
            ClosingRatesSC = new ClosingRatesSC();
            imarketdt.DateTime = DateTime.Now;
            toDate.DateTime = DateTime.Now;

            DPList.IsEnabled = true;
            // The DP selector starts on the current firm; OnRefreshFunc later reads its
            // SelectedFirmNumber.
            DPList.EditValue = Company.CurrentFirmNumber;
            DPList.Text = Convert.ToString(Company.Current.NDPID);

            ClosingRatesSC.DMARKETRATEASON = DateTime.Now;
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            exventitiesdetailpnl.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvExchangeList_CurrentItemChanged);

        }

        /// <summary>
        /// The record being edited is the layout's DataContext rather than a field, so replacing it
        /// rebinds every detail editor at once; the getter returns null once Dispose has cleared
        /// mainLayout.
        /// </summary>
        private ClosingRatesSC ClosingRatesSC
        {
            get
            {
                return mainLayout == null ? null : (ClosingRatesSC)mainLayout.DataContext;
            }
            set
            {
                mainLayout.DataContext = value;
            }
        }

        public ObservableCollection<ClosingRatesSC> ClosingRateList
        {
            // The "as" cast yields null when the grid has no source or a source of another type,
            // which FormControlState treats as "nothing to edit".
            get { return exventitiesdetailpnl.ItemsSource as ObservableCollection<ClosingRatesSC>; }
            set { exventitiesdetailpnl.ItemsSource = value; }
        }
        #endregion
        #region Events

        #region CRUD
        private bool OnRefreshFunc()
        {
            IsLoading = true;
            // Multi-DP companies query with 0; otherwise the current firm number is used.
            int _defFromsrcDP = Company.IsMultiDP == true ? 0 : Company.Current.NFIRMNUMBER;

            string firmNDPID = "('" + DPList.SelectedFirmNumber.ToString().Trim();
            LoadForm(_defFromsrcDP, imarketdt.DateTime, toDate.DateTime, firmNDPID, 0);

            imarketdt.Focus();

            return true;
        }
        /// <summary>
        /// Switches to the detail panel with a blank record; the grid is disabled so a row change
        /// cannot fire RefreshForm and overwrite the new record before it is saved.
        /// </summary>
        private bool OnAddFunc()
        {
            CRUDAllow(true);
            ShowControls(Visibility.Visible);
            exventitiesdetailpnl.IsEnabled = false;
            cboCriteriagrpadd.IsEnabled = true;
            txtISINCode.IsEnabled = true;
            ClosingRatesSC = new ClosingRatesSC();
            dmarketrateason.Focus();
            // Set after the new record is bound, so the date editor shows today as the rate date.
            ClosingRatesSC.DMARKETRATEASON = DateTime.Now;
            _Operations.AllowEditing = false;
            _Operations.AllowDeleting = false;
            // Clearing the combo raises EditValueChanged with null, which the handler ignores.
            cboCriteriagrpadd.EditValue = null;

            return true;
        }

        private bool OnCancelFunc()
        {
            // Rolls back changes made since OnEditFunc called BeginEdit, before RefreshForm
            // rebinds the focused row.
            ClosingRatesSC.CancelEdit();


            CRUDAllow(false);
            cboCriteriagrpadd.IsEnabled = true;
            ShowControls(Visibility.Collapsed);
            exventitiesdetailpnl.IsEnabled = true;

            RefreshForm();
            imarketdt.Focus();
            return true;
        }
        private bool OnValidateFunc()
        {
            return MyValidationHelper.IsValid(mainLayout);
        }
        /// <summary>
        /// Starts the save and returns true at once; the outcome is handled in
        /// _MastersSrvClient_SaveClosingRatesForBillsCompleted, or in
        /// UploadControl_FileUploadCompleted first on the upload path.
        /// </summary>
        private bool OnSaveFunc()
        {
            var scfirmNum = string.Empty;

            string scbranch = string.Empty;

            string sState = Extensions.GetCurrentFormState(_Operations);

            IsLoading = true;
            {
                scbranch = string.Empty;
            };

            ClosingRatesSC.CEXCHANGEID = scbranch;
            // The filter range from the top editors goes with the record, not dates typed in the
            // detail panel.
            ClosingRatesSC.DFROMDATE = imarketdt.DateTime;
            ClosingRatesSC.DTODATE = toDate.DateTime;

            // Only these four NDPID values take the upload route; every other company saves
            // directly.
            if (Company.Current.NDPID == 25100L || Company.Current.NDPID == 56600L || Company.Current.NDPID == 101500L || Company.Current.NDPID == 13300L)

            {
                // The log write is best effort: a missing Logs folder (DirectoryNotFoundException
                // is an IOException) or a denied file is swallowed so the upload still goes ahead.
                try
                {
                    CreateFileName("31", "36", "313");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                _Filename = string.Empty;
                //Set file Name
                this._Filename = Extensions.GenerateUploadFileName();
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler");
                //Set UploadFileControl to show
                this.uploadControl.Visibility = Visibility.Visible;
                //add the file name to browse control
                this.uploadControl.AddItem(CreateObject().FileName, _Filename, true);

            }
            else
            {

                // Attached per call and removed in the callback, so each save runs the handler
                // once.
                _MastersSrvClient.SaveClosingRatesForBillsCompleted += new EventHandler<SaveClosingRatesForBillsCompletedEventArgs>(_MastersSrvClient_SaveClosingRatesForBillsCompleted);
                _MastersSrvClient.SaveClosingRatesForBillsAsync(CreateObject());
            }
            return true;
        }

        private bool OnEditFunc()
        {
            // Records the Edit action for this form and user type before editing begins.
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, _Operations.CurrButtonState.ToString(), User.Current.IsBranchLogin == "Y" ? 1 : 0);
            // Snapshots the record so OnCancelFunc can restore it.
            ClosingRatesSC.BeginEdit();
            exventitiesdetailpnl.IsEnabled = false;
            // The ISIN code is locked during edit, so only the rate fields of an existing row
            // change.
            txtISINCode.IsEnabled = false;
            ShowControls(Visibility.Visible);

            CRUDAllow(true);

            return true;
        }

        private bool OnDeleteFunc()
        {
            var sState = string.Empty;
            sState = Extensions.GetCurrentFormState(_Operations);
            return true;
        }
        #endregion

        /// <summary>
        /// Appends one line such as "31 | &lt;dd-MMM-yyyy&gt; | &lt;hh:mm:ss tt&gt; | 313" to
        /// BaseDirectory\Logs\&lt;folder&gt;&lt;ddMMyyyy&gt;.txt; with folder "36" the file is
        /// Logs\36 followed by today's ddMMyyyy and ".txt".
        /// </summary>
        private void CreateFileName(string pHeader, string pFolder, string pCode)
        {
            string logLine = string.Concat(new string[]
            {
                pHeader,
                " | ",
                Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MMM-yyyy"),
                " | ",
                Convert.ToDateTime(DateTime.Now.ToString()).ToString("hh:mm:ss tt"),
                " | ",
                pCode
            });

            string logPath = string.Concat(new string[]
            {
                AppDomain.CurrentDomain.BaseDirectory,
                "Logs\\",
                pFolder,
                Convert.ToDateTime(DateTime.Today.ToString()).ToString("ddMMyyyy"),
                ".txt"
            });

            // FileMode.Append creates the file if absent but not the Logs folder;
            // FileShare.ReadWrite lets other writers keep the same daily file open.
            using (StreamWriter _writer = new StreamWriter(System.IO.File.Open(logPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                _writer.WriteLine(logLine);
                _writer.Close();
            }
        }

        /// <summary>
        /// Both dates must have values, since .Value is read; they are sent as dd-MMM-yyyy strings
        /// along with firmNo and pOption.
        /// </summary>
        private void LoadForm(int pDP, DateTime? from, DateTime? to, string firmNo, int pOption)
        {
            IsLoading = true;
            // Removed again in Master_GetClosingRatesCompleted; the -= there works with a new
            // delegate because delegates compare by target and method.
            _MastersSrvClient.GetClosingRatesCompleted += new EventHandler<GetClosingRatesCompletedEventArgs>(Master_GetClosingRatesCompleted);
            _MastersSrvClient.GetClosingRatesAsync(from.Value.ToString("dd-MMM-yyyy"), to.Value.ToString("dd-MMM-yyyy"), firmNo, pOption);

        }

        /// <summary>
        /// Binds the detail panel to the grid's focused row; a focused row that is not a
        /// ClosingRatesSC leaves the binding null, which FormControlState turns into disabled edit
        /// and delete.
        /// </summary>
        private void RefreshForm()
        {
            ClosingRatesSC = ClosingRatesDGView.FocusedRowData.Row as ClosingRatesSC;
            FormControlState();
        }



        /// <summary>
        /// Collapsed shows the list tab and hides the detail tab; any other value hides the list
        /// tab and gives the detail tab that value.
        /// </summary>
        private void ShowControls(Visibility showhide)
        {
            if (showhide == Visibility.Collapsed)
            {
                exventitiestabpnl.Visibility = Visibility.Visible;
                exventitiesdetailtabpnl.Visibility = showhide;
            }
            else
            {
                exventitiestabpnl.Visibility = Visibility.Collapsed;
                exventitiesdetailtabpnl.Visibility = showhide;

            }
        }



        private void CRUDAllow(bool enable)
        {
            // The panel is looked up by name, so renaming exventitiesdetailpnl in XAML needs this
            // string changed too.
            MyControlManager.IsEnabled(this, "exventitiesdetailpnl", enable);
        }

        #region Services
        /// <summary>
        /// Flattens every grid row into one line of quoted, "~ "-separated fields: rate date, ISIN,
        /// exchange short code, rate and old exchange id.
        /// </summary>
        private ClosingParam CreateObject()
        {
            _ClosingParam = new ClosingParam()
            {

                Date = ClosingRatesSC.DMARKETRATEASON,

                Icfiledirectory = string.Empty,
                Optiontype = string.Empty
            };

            StringBuilder _data = new StringBuilder();
            double scClosingOrRate = 0;
            scClosingOrRate = string.IsNullOrWhiteSpace(txtclscount.Text) ? 0 : System.Convert.ToDouble(txtclscount.Text);
            for (int i = 0; i < ClosingRateList.Count; i++)
            {
                // A row whose rate is 0 takes the box value when that is positive: rate 0 with box
                // "12.5" writes 12.5; rate 0 with an empty box stays 0; rate 40 stays 40 whatever
                // the box holds.
                _data.AppendFormat("'{0}'~ '{1}'~ '{2}'~ '{3}'~ '{4}'", ClosingRateList[i].DMARKETRATEASON.ToString("dd-MMM-yyyy"), ClosingRateList[i].CISINCODE, ClosingRateList[i].CEXCHSHORTCODE, (ClosingRateList[i].NCLOSINGRATE == 0) ? ((scClosingOrRate > 0) ? scClosingOrRate : ClosingRateList[i].NCLOSINGRATE) : ClosingRateList[i].NCLOSINGRATE, ClosingRateList[i].CEXCHANGEIDOLD);
                _data.Append(Environment.NewLine);
            }


            _ClosingParam.FileName = _data.ToString();

            return _ClosingParam;
        }

        #endregion

        #endregion

        #region Private Methods
        /// <summary>
        /// Column names are set only for the two listed keys; GetMasterISIN passes "GetCISIN",
        /// which matches neither, so only the widths are applied there.
        /// </summary>
        private void InitializeSearchPanel(IList pSource, string pSearchKey)
        {
            SearchPanel.Initialize(pSource, pSearchKey);
            SearchPanel.SetColumnWidth(new int[] { 200, 100 });
            if (pSearchKey == "GetCISINNAME")
            {
                SearchPanel.SetColumnNames(new string[] { "ISIN Name", "ISIN" });
            }
            else if (pSearchKey == "GetCISINCODE")
            {
                SearchPanel.SetColumnNames(new string[] { "ISIN", "ISIN Name" });
            }
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// With no cached list it asks the service for all ISINs and returns at once, leaving
        /// IsLoading on; the completion caches the list and opens the panel.
        /// </summary>
        private void GetMasterISIN()
        {
            IsLoading = true;
            int _defFromsrcDP = Company.IsMultiDP == true ? 0 : Company.Current.NFIRMNUMBER;
            if (_ISIN == null)
            {
                // The last argument comes back as e.UserState; false marks a full-list request in
                // Master_GetMasterISINDetailsCompleted.
                _MastersSrvClient.GetMasterISINDetailsAsync(_defFromsrcDP, null, false);
                return;
            }
            InitializeSearchPanel(_ISIN, "GetCISIN");
            IsLoading = false;
        }

        /// <summary>
        /// A null ISIN clears both code and name, so a rejected code never leaves an earlier name
        /// showing.
        /// </summary>
        private void ISINDetail(ISINDetailsSC pISIN)
        {
            if (ClosingRatesSC != null)
            {
                if (pISIN != null)
                {
                    ClosingRatesSC.CISINCODE = pISIN.CISIN;
                    ClosingRatesSC.CSHORTNAME = pISIN.CISINNAME;
                    return;
                }
                ClosingRatesSC.CISINCODE = null;
                ClosingRatesSC.CSHORTNAME = null;
            }
        }

        /// <summary>
        /// Edit and delete stay off unless there is a list and a bound record.
        /// </summary>
        private void FormControlState()
        {
            if (ClosingRateList == null || ClosingRatesSC == null)
            {
                _Operations.AllowDeleting = false;
                _Operations.AllowEditing = false;
            }
            else
            {
                _Operations.AllowDeleting = true;
                _Operations.AllowEditing = true;
            }
        }


        private void LoadExportData()
        {
            if (ClosingRateList != null)
            {
                if (ClosingRateList.Count != 0)
                {
                    ClosingParam _ClosingParam = new ClosingParam();
                    _ClosingParam.Date = ClosingRatesSC.DMARKETRATEASON;
                    _ClosingParam.Icfiledirectory = string.Empty;
                    // Each row becomes a CSV line of date, ISIN, short name, exchange id, rate and
                    // the apply-to-all flag.
                    _ClosingParam.FileName = ClosingRateList.CSV(x => MyMethods.GetCSV(new object[] { x.DMARKETRATEASON.ToString("dd-MMM-yyyy"), x.CISINCODE, x.CSHORTNAME, x.CEXCHANGEID, x.NCLOSINGRATE, x.INAPPLTTOALL }));
                    IsLoading = true;
                }
            }
        }
        #endregion
        #region
        void DgvExchangeList_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            RefreshForm();
        }

        private void cboCriteriagrpadd_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // An empty string in NewValue still passes and writes "".
            if (e.NewValue == null) return; // Add clears the combo (OnAddFunc); nothing is chosen to write
            // Writes the chosen exchange into the focused grid row, not into the detail record.
            this.exventitiesdetailpnl.SetCellValue(this.ClosingRatesDGView.FocusedRowHandle, "CEXCHANGEID", e.NewValue.ToString());
        }

        private void TxtISINCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Runs for a non-empty value while typing, or for any value on losing focus, so an
            // empty code is still checked when leaving the box.
            if ((!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == UpdateEditorSource.ValueChanging) || e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                int _defFromsrcDP = Company.IsMultiDP == true ? 0 : Company.Current.NFIRMNUMBER;

                // Until the ISIN list is cached, the value is accepted for now and this code alone
                // is looked up; the completion fills its details or re-runs validation.
                if (_ISIN != null)
                {
                    // The match is an exact, case-sensitive comparison of the ISIN code.
                    var igSelectedItem = _ISIN.Any(x => x.CISIN == Convert.ToString(e.Value));

                    if (igSelectedItem == false)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid ISIN!";
                        ISINDetail(null);
                        SetFocus(txtISINCode);
                    }
                    else
                    {
                        // SingleOrDefault throws if the cache holds the same code twice.
                        ISINDetailsSC _selectedisinobj = _ISIN.Where(x => x.CISIN == Convert.ToString(e.Value)).SingleOrDefault();
                        ISINDetail(_selectedisinobj);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
                else
                {
                    // UserState true marks a single-code lookup, whose completion fills the
                    // details or re-runs validation.
                    _MastersSrvClient.GetMasterISINDetailsAsync(_defFromsrcDP, Convert.ToString(e.Value), true);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        private void TxtISINCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetMasterISIN();
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // The cast assumes the search panel was filled with ISINDetailsSC items, as both
            // GetMasterISIN paths do.
            ClosingRatesSC.CISINCODE = ((ISINDetailsSC)e.GridSelectedItem).CISIN;
            ClosingRatesSC.CSHORTNAME = ((ISINDetailsSC)e.GridSelectedItem).CISINNAME;
        }

        private void chkDeleteAllRates_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Only a check to true asks for confirmation; unchecking does nothing.
            if (e.NewValue != null && Convert.ToBoolean(e.NewValue) == true)
            {
                // The handler is kept in a field so the closed callback can remove exactly this
                // one from the shared Closed event.
                _messageClosedHandler = new EventHandler(OnDeleteAllRatesMessageClosed);
                MyMessageHelper.Closed += _messageClosedHandler;

                MyMessageBox _Mybox = MyMessageHelper.ShowMessage("Deletes all rates on ISIN & Date. Are you sure to continue?", LdMessageType.IsConfirmation);

            }
        }

        private void OnDeleteAllRatesMessageClosed(object src, EventArgs obj)
        {
            // Unsubscribes first, so a later message box closing does not run this confirmation
            // again.
            MyMessageHelper.Closed -= _messageClosedHandler;
            _messageClosedHandler = null;
            // A null result counts as No.
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                LoadExportData();
            }
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // Swaps the row text for the uploaded file's name, so the service receives a file
            // reference instead of inline data.
            _ClosingParam.FileName = _Filename;
            _MastersSrvClient.SaveClosingRatesForBillsCompleted += new EventHandler<SaveClosingRatesForBillsCompletedEventArgs>(_MastersSrvClient_SaveClosingRatesForBillsCompleted);
            _MastersSrvClient.SaveClosingRatesForBillsAsync(_ClosingParam);
            uploadControl.Visibility = Visibility.Collapsed;
        }

        #endregion

        #region Service Callbacks
        private void Master_GetClosingRatesCompleted(object sender, GetClosingRatesCompletedEventArgs e)
        {
            IsLoading = false;
            // Matches the per-call subscription in LoadForm, so repeated refreshes do not pile up
            // handlers.
            _MastersSrvClient.GetClosingRatesCompleted -= new EventHandler<GetClosingRatesCompletedEventArgs>(Master_GetClosingRatesCompleted);

            if (e.Error != null)
            {

                ExceptionType? _Mybox = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                _Operations.SetEnable(ButtonType.Add, true);
                _Operations.SetEnable(ButtonType.Delete, true);
                _Operations.SetEnable(ButtonType.Save, true);

                // Slot 0 of the container holds both the rate list and the exchange combo source.
                ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                mClosingRatesSC = _ListContainer.GetSourceOfType<List<ClosingRatesSC>>(0).ToObservableCollection<ClosingRatesSC>();
                cboCriteriagrpadd.ItemsSource = _ListContainer.GetSourceOfType<ComboBoxSource>(0);
                // The grid gets its own collection built from the same list as mClosingRatesSC.
                ClosingRateList = _ListContainer.GetSourceOfType<List<ClosingRatesSC>>(0).ToObservableCollection<ClosingRatesSC>();
                if (ClosingRateList != null)
                {
                    _Operations.AllowEditing = true;
                    _Operations.AllowDeleting = true;
                    // Puts the grid view into edit mode so rates can be typed straight into the
                    // rows.
                    ClosingRatesDGView.BeginEdit();
                }
                else
                {
                    _Operations.AllowEditing = false;
                    _Operations.AllowDeleting = false;
                };
            }
        }

        private void _MastersSrvClient_SaveClosingRatesForBillsCompleted(object sender, SaveClosingRatesForBillsCompletedEventArgs e)
        {
            IsLoading = false;
            // Matches the per-call subscription in OnSaveFunc or
            // UploadControl_FileUploadCompleted.
            _MastersSrvClient.SaveClosingRatesForBillsCompleted -= new EventHandler<SaveClosingRatesForBillsCompletedEventArgs>(_MastersSrvClient_SaveClosingRatesForBillsCompleted);
            var tradetype = (string)e.UserState;
            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                ClosingRatesSC.EndEdit();
                // Rebinds the detail panel to the focused grid row after the save.
                RefreshForm();
                CRUDAllow(false);
            }
            else
            {
                ExceptionType? _Mybox = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            // Runs on success and failure alike, returning the form to the list view with the grid
            // enabled.
            ShowControls(Visibility.Collapsed);
            exventitiesdetailpnl.IsEnabled = true;
            CRUDAllow(false);
            imarketdt.Focus();
        }

        private void Master_GetMasterISINDetailsCompleted(object sender, GetMasterISINDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? _Mybox = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // False means the full list was asked for (search button); true means one typed
                // code was looked up.
                if ((bool)e.UserState == false)
                {
                    _ISIN = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);

                    // The list is cached before the null check, so a null response leaves the next
                    // search asking the service again.
                    if (_ISIN == null)
                    {
                        ShowInformation("No Data Found.");
                    }
                    else
                    {
                        SearchPanel.Initialize(this._ISIN, "GetCISIN");
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    List<ISINDetailsSC> _selectedisinobj = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                    if (_selectedisinobj == null || _selectedisinobj.HasRows() == false)
                    {
                        // No match for the typed code: validation is run again on the editor.
                        txtISINCode.DoValidate();
                    }
                    else
                    {
                        // Takes the first returned match for the code's details.
                        ISINDetail(_selectedisinobj[0]);
                    }
                }
            }
            // Cleared in every branch, including errors, ending the wait that GetMasterISIN or
            // validation started.
            IsLoading = false;
        }
        #endregion

        #region IBaseControl implementaion

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts any pending call and unhooks handlers before clearing references, so a late
        /// completion does not reach a half-torn-down control.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetMasterISINDetailsCompleted -= new EventHandler<GetMasterISINDetailsCompletedEventArgs>(Master_GetMasterISINDetailsCompleted);
                _MastersSrvClient.GetClosingRatesCompleted -= new EventHandler<GetClosingRatesCompletedEventArgs>(Master_GetClosingRatesCompleted);
                _MastersSrvClient = null;
            }

            exventitiesdetailpnl.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvExchangeList_CurrentItemChanged);
            txtISINCode.Validate -= new ValidateEventHandler(TxtISINCode_Validate);
            txtISINCode.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtISINCode_SearchClicked);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            // Must come before mainLayout is cleared, since the setter writes
            // mainLayout.DataContext.
            ClosingRatesSC = null;
            mClosingRatesSC = null;
            ClosingRateList = null;
            _ISIN = null;
            cboCriteriagrpadd = null;
            imarketdt = null;
            toDate = null;
            dmarketrateason = null;
            txtISINCode = null;

            txtISINName = null;

            txtrateamt = null;
            exventitiesdetailpnl = null;
            ClosingRatesDGView = null;
            _Operations = null;
            mainLayout = null;
            exventitiestabpnl = null;
            exventitiesdetailtabpnl = null;
            colClosingRate = null;


        }

        public string GetTitle()
        {
            return "Closing Rates Master for Bills";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return _Operations;
        }

        /// <summary>
        /// Wires the toolbar's Add, Edit, Save and other actions to this form; it must run before
        /// the toolbar is used, or the actions have no callbacks.
        /// </summary>
        public void IntializeCRUD()
        {
            _Operations.EditFunc = new Func<bool>(OnEditFunc);

            _Operations.DeleteFunc = new Func<bool>(OnDeleteFunc);

            _Operations.AddFunc = new Func<bool>(OnAddFunc);

            _Operations.SaveFunc = new Func<bool>(OnSaveFunc);

            _Operations.CancelFunc = new Func<bool>(OnCancelFunc);

            _Operations.ValidateFunc = new Func<bool>(OnValidateFunc);

            _Operations.RefreshFunc = new Func<bool>(OnRefreshFunc);
        }

        public Control DefaultFocusableControl
        {
            get
            {
                if (_Operations != null)
                {
                    string sState = string.Empty;
                    sState = Extensions.GetCurrentFormState(_Operations);
                    // An empty form state focuses the rate-date editor; any other state focuses
                    // the from-date filter.
                    if (sState == "") { return dmarketrateason; }
                    return imarketdt;
                }
                // Null once Dispose has cleared _Operations.
                return null;
            }
        }

        #endregion
    }
}
