/*
 * Runs a fee-charges master screen. It loads fee headers and their dated detail rows from the
 * masters service, lets the CRUD toolbar add, edit, delete and search them, and saves them back.
 * Both constructors bind an empty header to layoutGroupMain and start FetchChargesDetails. Its
 * callback fills FeeChargesMstSCList, the detail grid and the charges lookup; a search pick,
 * paging or cancel then calls GetFilteredClientFeeDetails to reload one code's rows. Each service
 * handler is attached just before its async call and detaches itself when it runs. Save and delete
 * flatten the grid rows into tilde-separated text and send it straight to
 * SaveClientFeeDetailsListAsync, or, for a listed set of NDPID values, upload it first and save
 * once the upload completes.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.DataPager;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for FeeCharges.xaml
    /// </summary>
    public partial class FeeCharges : BaseControl, IBaseControl
    {
        #region "Declaration"

        /// <summary>
        /// One service client shared by every request. Completion handlers are attached per call,
        /// and Dispose aborts the client and detaches them all.
        /// </summary>
        MastersRef.MastersSrvClient mClient;

        /// <summary>
        /// Code chosen from the search panel. When it is not blank, ShowCharges loads this code
        /// with Nfirmnumber instead of the pager's current item.
        /// </summary>
        public string FeesCode;
        /// <summary>
        /// Firm paired with FeesCode in ShowCharges. After the second constructor it is also paired
        /// with mFeesCode in FetchChargesDetails.
        /// </summary>
        public int Nfirmnumber;
        /// <summary>
        /// Fee headers from the last full fetch, null until the first GetClientFeeDetails callback.
        /// SearchCharges fetches when it is null, and the save callback adds or removes the current
        /// header to keep it current.
        /// </summary>
        public List<Model.Masters.FeeChargesMstSC> FeeChargesMstSCList = null;

        /// <summary>
        /// Mode flag. While it equals the FeeChargesSearchTupleExOpen resource, the fetch callback
        /// leaves the search panel closed and the filtered callback fills the whole header from the
        /// first detail row. A search pick switches it to the literal Open.
        /// </summary>
        string mFeeChargesSearchTuple;
        string mFeesCode = string.Empty;
        /// <summary>
        /// Chooses the request in FetchChargesDetails. The FeeChargesTuple resource value asks for
        /// all charges; any other value, such as FeeChargesByCode from the second constructor, asks
        /// for mFeesCode with Nfirmnumber.
        /// </summary>
        string mFeeChargesTuple = string.Empty;
        string mPhysicalFilePath = string.Empty;
        /// <summary>
        /// Upload folder chosen for the current save. UploadControl_FileUploadCompleted sends it to
        /// the service in place of the detail text.
        /// </summary>
        string mNWebFilePath = string.Empty;
        /// <summary>
        /// Form state captured when save or delete starts, so the save that follows an upload uses
        /// the same state.
        /// </summary>
        string mCurrFormState = string.Empty;

        #endregion

        #region "Constructor"

        public FeeCharges()
        {
            InitializeComponent();

            mClient = ServiceFactory.GetMastersSrvClient();
            // Gives the fetch callbacks a bound header to copy fields into.
            CurrFeeCharges = new BelmeRa.Model.Masters.FeeChargesMstSC();
            SetVisiCompMapping();
            SetLookupData();

            // The form opens read-only: the add-fees button, grid editing and the editable columns
            // stay off until Add or Edit.
            DisableNewCopyButtons(false);

            // With the FeeChargesTuple resource value, FetchChargesDetails requests every fee code
            // (FeeChargesAll).
            mFeeChargesTuple = Resources.GetApplicationResource(Model.ResourceKeys.FeeChargesTuple);
            FetchChargesDetails();

            // While this holds the ExOpen resource value, the fetch callback does not open the
            // search panel.
            mFeeChargesSearchTuple = Resources.GetApplicationResource(Model.ResourceKeys.FeeChargesSearchTupleExOpen);

            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            rowHoldingValue.Visibility = Visibility.Collapsed;

            // The holding-value row is shown only for these four NDPID values of the current
            // company.
            if (Company.Current.NDPID == 30700 || Company.Current.NDPID == 49400 || Company.Current.NDPID == 77000 || Company.Current.NDPID == 32400)
            {
                rowHoldingValue.Visibility = Visibility.Visible;
            }
        }

        public FeeCharges(int nFirmNumber, string mFeeCode)
        {
            InitializeComponent();

            mClient = ServiceFactory.GetMastersSrvClient();
            CurrFeeCharges = new BelmeRa.Model.Masters.FeeChargesMstSC();

            // The code and firm to open directly. FetchChargesDetails uses them because
            // mFeeChargesTuple below does not equal the FeeChargesTuple resource.
            mFeesCode = mFeeCode;
            Nfirmnumber = nFirmNumber;
            SetVisiCompMapping();
            SetLookupData();

            DisableNewCopyButtons(false);

            mFeeChargesTuple = "FeeChargesByCode";
            FetchChargesDetails();

            mFeeChargesSearchTuple = Resources.GetApplicationResource(Model.ResourceKeys.FeeChargesSearchTupleExOpen);

            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        }

        #endregion

        #region "Public Properties"

        public Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP companies focus the firm picker first; all others focus the fees code
                // box.
                if (Company.IsMultiDP)
                    return ddlFirms;

                return txtFeesCode;
            }
        }

        #endregion

        #region "Private Properties"

        /// <summary>
        /// Typed view of the grid's ItemsSource. The direct cast needs the source to be an
        /// ObservableCollection, or null, whenever it is read.
        /// </summary>
        private ObservableCollection<Model.Masters.FeeChargesDetSC> CurrFeeChargesDetails
        {
            get
            {
                return (ObservableCollection<Model.Masters.FeeChargesDetSC>)gridControl.ItemsSource;
            }
            set
            {
                gridControl.ItemsSource = value;
            }
        }

        /// <summary>
        /// Header record that the main layout group binds to. It is null once layoutGroupMain is
        /// gone, as after Dispose.
        /// </summary>
        private Model.Masters.FeeChargesMstSC CurrFeeCharges
        {
            get
            {
                if (layoutGroupMain != null)
                    return (Model.Masters.FeeChargesMstSC)layoutGroupMain.DataContext;

                return null;
            }
            set
            {
                layoutGroupMain.DataContext = value;
            }
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Appends one comma-separated line to a per-day log file, Upload_Log_ plus fileName plus
        /// today's date, under Files\HC\Log in the application base folder. The line holds the
        /// folder name, today's date, the current date-time and the extension. FileMode.Append
        /// creates a missing file but not a missing folder; SetupUpload ignores the IOException and
        /// UnauthorizedAccessException this can raise. AddDays(0) leaves each date unchanged.
        /// </summary>
        private void FolderFilesInitialize(string folderName, string fileName, string fileExtention)
        {
            string strContent = folderName + "," + DateTime.Today.AddDays(0).ToString("dd-MMM-yyyy") +
                   "," + DateTime.Now.AddDays(0).ToString("dd-MMM-yyyy HH:mm:ss") + "," + fileExtention;

            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"Files\HC\Log\Upload_Log_" + fileName + DateTime.Today.AddDays(0).ToString("dd-MMM-yyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(strContent);
                sw.Close();
            }
        }

        /// <summary>
        /// Builds a relative path from today's date (yyyy-MM-dd) and a new GUID, ending in a
        /// backslash, and stores it in mPhysicalFilePath. Every call yields a different folder.
        /// </summary>
        private string GetGuid()
        {
            mPhysicalFilePath = string.Format(@"{0:yyyy-MM-dd}\{1}", DateTime.Now, Guid.NewGuid().ToString() + @"\");
            return mPhysicalFilePath;
        }

        private void ShowGridLoadingPanel(bool isLoading)
        {
            gridControl.ShowLoadingPanel = isLoading;
        }

        /// <summary>
        /// The flag enables: true turns on the add-fees button, grid editing and the listed columns
        /// together, and false turns them off. When an existing record is being updated and editing
        /// is switched on, firm and fee code are also locked so the record's key stays fixed.
        /// </summary>
        private void DisableNewCopyButtons(bool IsButtonEnabled)
        {
            MyControlManager.IsEnabled(this, "btnAddFlatFees", IsButtonEnabled);
            dgvFeeClientChargesView.AllowEditing = IsButtonEnabled;

            if (mOperations.CurrFormState == FormStates.UpdatingPrevious && IsButtonEnabled)
            {
                this.ddlFirms.IsEnabled = false;
                this.txtFeesCode.IsEnabled = false;
            }
            dgvFeeClientChargesView.AllowEditingColumns(IsButtonEnabled, clmnMinimum, clmnFixedAmount, clmnMaximum, clmnPercentage, clmnPerCertificate,
                                                                clmnFreeInstructions, clmnMutualFundDiscount, clmnIncludeCdslCharges, clmnFemaleDiscount, clmnToDate);
        }

        /// <summary>
        /// A code picked from search wins and is loaded with its Nfirmnumber. Otherwise the pager's
        /// current header becomes the bound header, and its code is loaded for the firm selected in
        /// ddlFirms. With no code and no current item, nothing is requested.
        /// </summary>
        private void ShowCharges()
        {
            if (!string.IsNullOrWhiteSpace(FeesCode))
            {
                GetFilteredClientFeeDetails(FeesCode, Nfirmnumber);
            }
            else
            {
                var Fee = dpControls.GetCurrentItem<Model.Masters.FeeChargesMstSC>();

                if (Fee != null)
                {
                    CurrFeeCharges = Fee;
                    GetFilteredClientFeeDetails(CurrFeeCharges.CFEESMAINCODE, ddlFirms.SelectedFirmNumber);
                }
            }
        }

        private void GetFilteredClientFeeDetails(string FeeCode, int nFirm)
        {
            // IsLoading stays true until Master_GetFilteredClientFeeDetailsCompleted runs. That
            // handler is attached per call and detaches itself, so each request runs it once.
            IsLoading = true;
            mClient.GetFilteredClientFeeDetailsCompleted += Master_GetFilteredClientFeeDetailsCompleted;

            mClient.GetFilteredClientFeeDetailsAsync(nFirm, FeeCode);
        }

        /// <summary>
        /// Three combo columns share one No/Yes list. Each item carries OptionID No or Yes and the
        /// localized caption from BOOLNO or BOOLYES. The casts need these columns to use
        /// ComboBoxEditSettings.
        /// </summary>
        private void SetLookupData()
        {
            var Lst = new List<Model.BooleanSC>();

            Lst.Add(new Model.BooleanSC { OptionID = "No", OptionValue1 = ResourceHelper.GetResourceValue("BOOLNO"), OptionValue2 = string.Empty, OptionValue3 = string.Empty });
            Lst.Add(new Model.BooleanSC { OptionID = "Yes", OptionValue1 = ResourceHelper.GetResourceValue("BOOLYES"), OptionValue2 = string.Empty, OptionValue3 = string.Empty });

            ((ComboBoxEditSettings)this.gridControl.Columns["CMUTUALFUNDDISCOUNT"].EditSettings).ItemsSource = Lst;
            ((ComboBoxEditSettings)this.gridControl.Columns["CFEMALEDISCOUNT"].EditSettings).ItemsSource = Lst;
            ((ComboBoxEditSettings)this.gridControl.Columns["COtherDiscount"].EditSettings).ItemsSource = Lst;
        }

        /// <summary>
        /// Every grid column gets checked-list filtering. When a column's header caption names a
        /// FeeChargesDetSC property, the header is replaced with that property's DisplayAttribute
        /// Name; for example, caption NMINIMUM shows the Display name of NMINIMUM. Single() throws
        /// unless the property carries exactly one DisplayAttribute.
        /// </summary>
        private void SetVisiCompMapping()
        {
            foreach (var itm in gridControl.Columns)
            {
                itm.FilterPopupMode = FilterPopupMode.CheckedList;
                PropertyInfo prop = typeof(BelmeRa.Model.Masters.FeeChargesDetSC).GetProperty(Convert.ToString(itm.HeaderCaption));
                if (prop != null)
                {
                    var columnName = prop.GetCustomAttributes(typeof(DisplayAttribute), false).Cast<DisplayAttribute>().Single();
                    itm.Header = (columnName != null) ? columnName.Name : Convert.ToString(itm.Header);
                }
            }
        }

        /// <summary>
        /// Both branches use the same completion handler and differ only in their arguments. The
        /// all-charges branch passes firm 0 for multi-DP companies and the current firm otherwise.
        /// </summary>
        private void FetchChargesDetails()
        {
            this.IsLoading = true;

            if (mFeeChargesTuple == Resources.GetApplicationResource(Model.ResourceKeys.FeeChargesTuple))
            {
                mClient.GetClientFeeDetailsCompleted += new EventHandler<MastersRef.GetClientFeeDetailsCompletedEventArgs>(mClient_GetClientFeeDetailsCompleted);

                mClient.GetClientFeeDetailsAsync(Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER, "FeeChargesAll");
                // Returning here stops the handler from being attached a second time and a second
                // request from starting.
                return;
            }

            mClient.GetClientFeeDetailsCompleted += new EventHandler<MastersRef.GetClientFeeDetailsCompletedEventArgs>(mClient_GetClientFeeDetailsCompleted);

            mClient.GetClientFeeDetailsAsync(Nfirmnumber, mFeesCode);
        }

        /// <summary>
        /// Writes one line per detail row with 13 fields joined by ~ in a fixed order, from
        /// NFEESCODE through CMUTUALFUNDDISCOUNT. Lines are joined with Environment.NewLine. For
        /// example, a row with code 5 and description X begins 5~X~. Reordering the fields changes
        /// the text sent to SaveClientFeeDetailsListAsync. A value containing ~ or a line break
        /// shifts the fields after it. An empty collection gives an empty string, and a null one
        /// makes Select throw ArgumentNullException.
        /// </summary>
        private string ConvertToDelimetedString(ObservableCollection<Model.Masters.FeeChargesDetSC> _CurrFeeChargesDetails)
        {
            var _lstData = string.Empty;
            string NewLine = Environment.NewLine;
            _lstData = String.Join(NewLine, _CurrFeeChargesDetails.Select(d => string.Format("{0}~{1}~{2}~{3}~{4}~{5}~{6}~{7}~{8}~{9}~{10}~{11}~{12}",
                                                             d.NFEESCODE, d.CDPFEESDESCRIPTION, d.NFIXEDAMOUNT, d.NMINIMUM, d.NMAXIMUM, d.NPERCENTAGE, d.NPERCERTIFICATE,
                                                             d.NFREEINSTRUCTIONS, d.CINCLUDECDSLCHGSINRATE, d.DFROMDATE, d.DTODATE, d.CFEMALEDISCOUNT, d.CMUTUALFUNDDISCOUNT)).ToArray());

            return _lstData;
        }

        /// <summary>
        /// Copies the fee main code and description from the focused grid row into the bound
        /// header. It expects the focused row to hold a FeeChargesDetSC.
        /// </summary>
        private void SetFeeFromFocusedRow()
        {
            var _FeeChargesDetSC = dgvFeeClientChargesView.FocusedRowData.Row as Model.Masters.FeeChargesDetSC;
            CurrFeeCharges.CFEESMAINCODE = _FeeChargesDetSC.CFEESMAINCODE;
            CurrFeeCharges.CFEESDESCRIPTION = _FeeChargesDetSC.CDPFEESDESCRIPTION;
        }

        /// <summary>
        /// Disables the whole CRUD toolbar, unlike DisableNewCopyButtons, which only toggles
        /// editing.
        /// </summary>
        internal void DisableOperations()
        {
            mOperations.IsEnabled = false;
        }

        /// <summary>
        /// Fills the two ref arguments with the flattened detail text and the toolbar's current
        /// form state. SaveCharges and DeleteCharges then pass both to SetupUpload.
        /// </summary>
        void GetFormValues(ref string _CurrFeeChargesDetails, ref string _CurrFormState)
        {
            _CurrFeeChargesDetails = ConvertToDelimetedString(CurrFeeChargesDetails);
            _CurrFormState = mOperations.GetCurrentFormState();
        }

        #endregion

        #region "CRUD"

        /// <summary>
        /// Opens the search panel over the cached headers. When none are cached it fetches instead,
        /// and the fetch callback opens the panel only if mFeeChargesSearchTuple differs from the
        /// ExOpen resource value. Both paths report success to the toolbar.
        /// </summary>
        private bool SearchCharges()
        {
            if (FeeChargesMstSCList != null)
            {
                SearchPanel.Initialize(FeeChargesMstSCList, "FeeChargesSearch");
                SearchPanel.ShowSearchPanel();
            }
            else
            {
                FetchChargesDetails();
            }

            return true;
        }

        /// <summary>
        /// Runs the layout's field validation first, then the business rules. The first rule that
        /// fails shows a message and returns false.
        /// </summary>
        private bool ValidateForm()
        {
            if (!MyValidationHelper.IsValid(layoutGroupMain))
                return false;

            // Skipped when an existing record is updated. Otherwise a cached header with the same
            // code (ordinal, case-sensitive) in the selected firm blocks the record.
            if (mOperations.CurrFormState != FormStates.UpdatingPrevious)
            {
                List<Model.Masters.FeeChargesMstSC> _DuplicateFees = null;

                if (FeeChargesMstSCList != null)
                {
                    _DuplicateFees = FeeChargesMstSCList.Where(d => string.Compare(d.CFEESMAINCODE, CurrFeeCharges.CFEESMAINCODE, StringComparison.Ordinal) == 0
                                                                    && d.NFIRMNUMBER == ddlFirms.SelectedFirmNumber).ToList();
                }

                if (_DuplicateFees != null && _DuplicateFees.Count() > 0)
                {
                    ShowInformation("Fee code already exists for the selected firm.");
                    return false;
                }
            }

            // Other headers of the same firm marked Y are counted, leaving out only the bound
            // object itself. A search pick binds a new object, so the edited header's own list
            // entry can still be counted. An update is therefore blocked only above one. For
            // example, a firm whose single default is the header being edited counts 1 and passes,
            // while any match blocks an add.
            if (CurrFeeCharges.CSETASDEFAULT == "Y")
            {
                var _DefaultFees = FeeChargesMstSCList.Where(d => d.CSETASDEFAULT == "Y" && !ReferenceEquals(d, CurrFeeCharges)
                                                                  && d.NFIRMNUMBER == ddlFirms.SelectedFirmNumber).ToList();

                if (mOperations.CurrFormState == FormStates.UpdatingPrevious && _DefaultFees.Count() > 1)
                {
                    ShowInformation("Default charges already exist for the selected firm.");
                    return false;
                }

                if (mOperations.CurrFormState == FormStates.AddingNew && _DefaultFees.Count() > 0)
                {
                    ShowInformation("Default charges already exist for the selected firm.");
                    return false;
                }

                // A default header returns here, so the holding rule below does not apply to it.
                return true;
            }

            // A holding value above zero needs the holding check set to Y. For example, check N
            // with 500 is rejected, and check N with 0 passes.
            if (CurrFeeCharges.CHOLDINGCHECK != "Y" && CurrFeeCharges.NHOLDINGVALUE > 0)
            {
                ShowInformation("Holding value is allowed only when holding check is selected.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unlocks editing and clears the code and description boxes. The grid rows stay as they
        /// were loaded.
        /// </summary>
        private bool AddCharges()
        {
            DisableNewCopyButtons(true);
            txtFeesCode.Text = null;
            txtFeesDescription.Text = null;
            return true;
        }

        private bool SaveCharges()
        {
            string _CurrFeeChargesDetails = string.Empty;
            string _CurrFormState = string.Empty;

            // Cleared by the save callback, which runs either straight after the request or after
            // an upload completes.
            this.IsLoading = true;
            GetFormValues(ref _CurrFeeChargesDetails, ref _CurrFormState);
            mCurrFormState = _CurrFormState;

            // Looks up the DP id of the header's firm in Data.Companies. SingleOrDefault gives 0
            // when the firm is not listed and throws if the firm appears twice.
            CurrFeeCharges.NDPID = Data.Companies.Where(d => d.NFIRMNUMBER == CurrFeeCharges.NFIRMNUMBER).Select(d => d.NDPID).SingleOrDefault();

            SetupUpload(_CurrFeeChargesDetails, _CurrFormState);

            return true;
        }

        /// <summary>
        /// Delete takes the same path as save; here only the captured form state tells the two
        /// apart.
        /// </summary>
        private bool DeleteCharges()
        {
            string _CurrFeeChargesDetails = string.Empty;
            string _CurrFormState = string.Empty;

            GetFormValues(ref _CurrFeeChargesDetails, ref _CurrFormState);
            mCurrFormState = _CurrFormState;

            SetupUpload(_CurrFeeChargesDetails, _CurrFormState);

            return true;
        }

        private bool EditCharges()
        {
            DisableNewCopyButtons(true);
            dgvFeeClientChargesView.BeginEditExtended();
            return true;
        }

        /// <summary>
        /// Locks editing and reloads rows from the service, dropping unsaved grid edits.
        /// ShowCharges only starts an async reload, so SetFeeFromFocusedRow reads the focused row
        /// from the rows shown before that reload finishes.
        /// </summary>
        private bool CancelCharges()
        {
            DisableNewCopyButtons(false);
            ShowCharges();
            SetFeeFromFocusedRow();
            return true;
        }

        #endregion

        #region "Control Events"

        /// <summary>
        /// Loads details for the new page's header. If the form was updating, the pager's current
        /// item is also put into edit, so paging keeps edit mode.
        /// </summary>
        private void dataPager_PageIndexChanged(object sender, DataPagerPageIndexChangedEventArgs e)
        {
            ShowCharges();

            if (mOperations.CurrFormState == FormStates.UpdatingPrevious)
                dpControls.EditItem();
        }

        /// <summary>
        /// Changing a row's to-date closes that period and opens the next. A copy of the row,
        /// running from the day after the new to-date to 31 Dec 2050, is inserted right below. For
        /// example, to-date D gives a new row from D+1 to that end date. Every change inserts its
        /// own copy.
        /// </summary>
        private void DgvFeeClientChargesView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var header = e.Column.FieldName as string;
            if (header == "DTODATE")
            {
                // Changes with an invalid row handle have no list position, so nothing is
                // inserted.
                if (e.RowHandle == GridControl.InvalidRowHandle)
                {
                    return;
                }

                // Converts the grid handle to the list position, so the copy lands after its
                // source row in the underlying collection even if the grid is sorted.
                int index = gridControl.GetListIndexByRowHandle(e.RowHandle);

                // e.Value as string becomes null for a non-string value, and Convert.ToDateTime of
                // a null string returns DateTime.MinValue.
                DateTime _funcArgDateTime = Convert.ToDateTime(e.Value as string);
                var _newFeesDetails = ((Model.Masters.FeeChargesDetSC)e.Row).CreateCopy();
                _newFeesDetails.DFROMDATE = ((DateTime)_funcArgDateTime.AddDays(1)).GetString();
                _newFeesDetails.DTODATE = new DateTime(2050, 12, 31).GetString();
                CurrFeeChargesDetails.Insert(index + 1, _newFeesDetails);
            }
        }

        /// <summary>
        /// Pressing F2 on a data row opens a detail tab for the focused row's fee code. Codes in
        /// the fixed list open SpecificCharges; code 2 opens SpecificAMCCharges only for two NDPID
        /// values; any other code does nothing. Tab commits the current cell edit.
        /// </summary>
        void DgvFeeClientChargesView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // Negative handles such as group rows carry no fee code to read.
            if (dgvFeeClientChargesView.FocusedRowHandle < 0)
            {
                return;
            }

            switch (e.KeyEventArgs.Key)
            {
                #region F2 Key

                case Key.F2:
                    {
                        if (dgvFeeClientChargesView == null) return;
                        string _datetime = "";
                        // Fixed date-time text passed unchanged to both detail tabs.
                        _datetime = "01/01/1900 00:00";
                        // Reads code, description and from-date straight from the focused cells.
                        // Convert throws if the from-date cannot be parsed.
                        int _Fees_Code = Convert.ToInt32(gridControl.GetCellValue(dgvFeeClientChargesView.FocusedRowHandle, gridControl.Columns["NFEESCODE"]));
                        string _Fee_Desc = Convert.ToString(gridControl.GetCellValue(dgvFeeClientChargesView.FocusedRowHandle, gridControl.Columns["CDPFEESDESCRIPTION"]));
                        DateTime _FromDate = Convert.ToDateTime(gridControl.GetCellValue(dgvFeeClientChargesView.FocusedRowHandle, gridControl.Columns["DFROMDATE"]));
                        if ((_Fees_Code == 7) || (_Fees_Code == 8) || (_Fees_Code == 9) || (_Fees_Code == 10) || (_Fees_Code == 11) ||
                        (_Fees_Code == 12) || (_Fees_Code == 13) || (_Fees_Code == 16) || (_Fees_Code == 17) || (_Fees_Code == 20) || (_Fees_Code == 21) || (_Fees_Code == 22) ||
                        (_Fees_Code == 23) || (_Fees_Code == 40) || (_Fees_Code == 18)
                        || (_Fees_Code == 19) || (_Fees_Code == 32) || (_Fees_Code == 41) || (_Fees_Code == 78) || (_Fees_Code == 79) || (_Fees_Code == 80)
                        || (_Fees_Code == 81) || (_Fees_Code == 82) || (_Fees_Code == 83) || (_Fees_Code == 84) || (_Fees_Code == 85) || (_Fees_Code == 86)
                        || _Fees_Code == 95 || _Fees_Code == 96 || _Fees_Code == 97)
                        {
                            // The tab receives the current firm number, the trimmed fee code text
                            // and the header description, together with the row's values.
                            var SpecificCharges = new SpecificCharges(Company.CurrentFirmNumber, txtFeesCode.Text.Trim(), _datetime, _Fees_Code, _FromDate, _Fee_Desc,
                                                                                CurrFeeCharges.CFEESDESCRIPTION);

                            base.AddTabItem(SpecificCharges, "SpecificClientCharges");
                        }

                        if (_Fees_Code == 2)
                        {

                            if (Company.Current.NDPID == 68100 || Company.Current.NDPID == 79700)
                            {
                                var SpecificAMCCharges = new SpecificAMCCharges(Company.CurrentFirmNumber, txtFeesCode.Text.Trim(), _datetime, _Fees_Code, _FromDate, _Fee_Desc,
                                                                                    CurrFeeCharges.CFEESDESCRIPTION);
                                base.AddTabItem(SpecificAMCCharges, "SpecificAMCCharges");
                            }
                        }

                        break;
                    }

                #endregion F2 Key

                #region F8 Key

                case Key.F8:
                    {
                        if (dgvFeeClientChargesView == null) return;
                        int _Fees_Code = Convert.ToInt32(gridControl.GetCellValue(dgvFeeClientChargesView.FocusedRowHandle, gridControl.Columns["NFEESCODE"]));
                        string _Fee_Desc = Convert.ToString(gridControl.GetCellValue(dgvFeeClientChargesView.FocusedRowHandle, gridControl.Columns["CDPFEESDESCRIPTION"]));
                        DateTime _FromDate = Convert.ToDateTime(gridControl.GetCellValue(dgvFeeClientChargesView.FocusedRowHandle, gridControl.Columns["DFROMDATE"]));
                    }
                    break;

                #endregion F8 Key

                default:
                    break;
            }
            // Handled after the switch, so Tab commits whatever cell is being edited.
            if (e.KeyEventArgs.Key == Key.Tab)
            {
                var IsEdited = dgvFeeClientChargesView.CommitEditing();
            }
        }

        /// <summary>
        /// Asks for specific-fee data for firm 0 on multi-DP companies and for the current firm
        /// otherwise. The callback shows the result in a modal dialog.
        /// </summary>
        private void BtnViewDetails_Click(object sender, RoutedEventArgs e)
        {
            this.IsLoading = true;

            mClient.ViewSpecificFeeDataCompleted += new EventHandler<MastersRef.ViewSpecificFeeDataCompletedEventArgs>(_MastersSrvClient_ViewSpecificFeeDataCompleted);

            MastersRef.MastersSrvClient _MastersSrvClient = mClient;

            _MastersSrvClient.ViewSpecificFeeDataAsync(Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER);
        }

        /// <summary>
        /// Only acts on rows from a panel opened with the FeeChargesSearch identity. Open mode
        /// makes the filtered callback keep the picked header fields and refresh only default,
        /// holding and AMC values from the first detail row.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity.ToString() == "FeeChargesSearch")
            {
                var _FeeChargesMstSC = (Model.Masters.FeeChargesMstSC)e.GridSelectedItem;
                mFeeChargesSearchTuple = "Open";

                if (_FeeChargesMstSC != null)
                {
                    // Binding a new object leaves the header in FeeChargesMstSCList unchanged
                    // during later edits.
                    CurrFeeCharges = new Model.Masters.FeeChargesMstSC();
                    FeesCode = _FeeChargesMstSC.CFEESMAINCODE;
                    Nfirmnumber = _FeeChargesMstSC.NFIRMNUMBER;
                    CurrFeeCharges.CFEESMAINCODE = _FeeChargesMstSC.CFEESMAINCODE;
                    CurrFeeCharges.CFEESDESCRIPTION = _FeeChargesMstSC.CFEESDESCRIPTION;
                    CurrFeeCharges.NAMCCODE = _FeeChargesMstSC.NAMCCODE;
                    CurrFeeCharges.CSETASDEFAULT = _FeeChargesMstSC.CSETASDEFAULT;
                    CurrFeeCharges.CHOLDINGCHECK = _FeeChargesMstSC.CHOLDINGCHECK;
                    CurrFeeCharges.NHOLDINGVALUE = _FeeChargesMstSC.NHOLDINGVALUE;
                    ShowCharges();
                }
            }
        }

        /// <summary>
        /// Unchecking the holding check sets the holding value to zero, which keeps the header
        /// inside the rule ValidateForm checks. Checking it leaves the value alone, and a null
        /// value is ignored.
        /// </summary>
        private void chkHoldingForAMC_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (!Convert.ToBoolean(e.NewValue))
                {
                    CurrFeeCharges.NHOLDINGVALUE = 0;
                }
            }
        }

        #endregion

        #region "Callback's"

        /// <summary>
        /// On error it shows the service error; otherwise Decompressor.DeSerialize turns the result
        /// into specific-fee rows, which are shown in a modal FeeChargesViewDetails dialog.
        /// </summary>
        private void _MastersSrvClient_ViewSpecificFeeDataCompleted(object sender, BelmeRa.MastersRef.ViewSpecificFeeDataCompletedEventArgs e)
        {
            this.IsLoading = false;
            mClient.ViewSpecificFeeDataCompleted -= _MastersSrvClient_ViewSpecificFeeDataCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            var _FeeChargesViewDetails = new FeeChargesViewDetails(Decompressor.DeSerialize<List<Model.Masters.SpecificFeeDetailsSC>>(e.Result));
            _FeeChargesViewDetails.ShowDialog();
        }

        /// <summary>
        /// Unpacks a ListContainer holding the headers, the detail rows and the category list for
        /// ddlCharges. It then copies the header that matches the first detail row's code and firm
        /// into the bound header. IsLoading is cleared after both success and error.
        /// </summary>
        private void mClient_GetClientFeeDetailsCompleted(object sender, BelmeRa.MastersRef.GetClientFeeDetailsCompletedEventArgs e)
        {
            // A new delegate with the same target and method removes the earlier subscription,
            // because delegates compare by target and method.
            mClient.GetClientFeeDetailsCompleted -= new EventHandler<MastersRef.GetClientFeeDetailsCompletedEventArgs>(mClient_GetClientFeeDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                var lstData = Decompressor.DeSerialize<Model.ListContainer>(e.Result);
                FeeChargesMstSCList = lstData.GetSourceOfType<List<BelmeRa.Model.Masters.FeeChargesMstSC>>(0);
                var lstCharges = lstData.GetSourceOfType<List<Model.GeneralCategorySC>>(0);

                gridControl.ItemsSource = lstData.GetSourceOfType<List<Model.Masters.FeeChargesDetSC>>(0);
                // The ObservableCollection lets inserts from CellValueChanged reach the grid and
                // satisfies the cast in CurrFeeChargesDetails.
                CurrFeeChargesDetails = lstData.GetSourceOfType<List<Model.Masters.FeeChargesDetSC>>(0).ToObservableCollection();
                ddlCharges.ItemsSource = lstCharges;

                // With no detail rows these are null and 0, so only a header with a null code and
                // firm 0 would match.
                var _FeesMainCode = CurrFeeChargesDetails.Select(d => d.CFEESMAINCODE).FirstOrDefault();
                var _FirmNumber = CurrFeeChargesDetails.Select(d => d.NFIRMNUMBER).FirstOrDefault();
                var _FeeChargesMstSC = FeeChargesMstSCList.Where(d => d.CFEESMAINCODE == _FeesMainCode && d.NFIRMNUMBER == _FirmNumber).FirstOrDefault();

                if (_FeeChargesMstSC != null)
                {
                    CurrFeeCharges.CFEESMAINCODE = _FeeChargesMstSC.CFEESMAINCODE;
                    CurrFeeCharges.CFEESDESCRIPTION = _FeeChargesMstSC.CFEESDESCRIPTION;
                    CurrFeeCharges.COPERATOR = _FeeChargesMstSC.COPERATOR;
                    CurrFeeCharges.NFIRMNUMBER = _FeeChargesMstSC.NFIRMNUMBER;
                    CurrFeeCharges.NAMCCODE = _FeeChargesMstSC.NAMCCODE;
                    CurrFeeCharges.CSETASDEFAULT = _FeeChargesMstSC.CSETASDEFAULT;
                    CurrFeeCharges.CHOLDINGCHECK = _FeeChargesMstSC.CHOLDINGCHECK;
                    CurrFeeCharges.NHOLDINGVALUE = _FeeChargesMstSC.NHOLDINGVALUE;
                }

                // Opens the search panel over the fresh headers unless mFeeChargesSearchTuple
                // holds the ExOpen resource value.
                if (mFeeChargesSearchTuple != Resources.GetApplicationResource(Model.ResourceKeys.FeeChargesSearchTupleExOpen))
                {
                    SearchPanel.Initialize(FeeChargesMstSCList, "FeeChargesSearch");
                    SearchPanel.ShowSearchPanel();
                }
            }

            this.IsLoading = false;
        }

        /// <summary>
        /// Replaces the grid rows with the filtered result and then fills the bound header from the
        /// first detail row according to the mode. An empty result shows the no_records message.
        /// </summary>
        private void Master_GetFilteredClientFeeDetailsCompleted(object sender, BelmeRa.MastersRef.GetFilteredClientFeeDetailsCompletedEventArgs e)
        {
            mClient.GetFilteredClientFeeDetailsCompleted -= Master_GetFilteredClientFeeDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                // On error both loading indicators are cleared, so the form does not stay busy.
                gridControl.ShowLoadingPanel = false;
                this.IsLoading = false;
                return;
            }

            var lstData = Decompressor.DeSerialize<Model.ListContainer>(e.Result);

            CurrFeeChargesDetails = lstData.GetSourceOfType<List<Model.Masters.FeeChargesDetSC>>(0).ToObservableCollection();

            if (mFeeChargesSearchTuple == Resources.GetApplicationResource(Model.ResourceKeys.FeeChargesSearchTupleExOpen))
            {
                ddlCharges.ItemsSource = lstData.GetSourceOfType<List<Model.GeneralCategorySC>>(0);
                // FirstOrDefault on an empty result gives null or 0, so in ExOpen mode an empty
                // load blanks these header fields.
                CurrFeeCharges.CFEESMAINCODE = CurrFeeChargesDetails.Select(d => d.CFEESMAINCODE).FirstOrDefault();
                CurrFeeCharges.CFEESDESCRIPTION = CurrFeeChargesDetails.Select(d => d.CDPFEESDESCRIPTION).FirstOrDefault();
                CurrFeeCharges.COPERATOR = CurrFeeChargesDetails.Select(d => d.COPERATOR).FirstOrDefault();
                CurrFeeCharges.NFIRMNUMBER = CurrFeeChargesDetails.Select(d => d.NFIRMNUMBER).FirstOrDefault();
                CurrFeeCharges.CSETASDEFAULT = CurrFeeChargesDetails.Select(d => d.CSETASDEFAULT).FirstOrDefault();
                CurrFeeCharges.CHOLDINGCHECK = CurrFeeChargesDetails.Select(d => d.CHOLDINGCHECK).FirstOrDefault();
                CurrFeeCharges.NHOLDINGVALUE = CurrFeeChargesDetails.Select(d => d.NHOLDINGVALUE).FirstOrDefault();
                CurrFeeCharges.NAMCCODE = CurrFeeChargesDetails.Select(d => d.NAMCCODE).FirstOrDefault();
            }

            if (mFeeChargesSearchTuple == "Open")
            {
                // The HasRows guard lets Open mode keep the picked values when the result is
                // empty.
                if (CurrFeeChargesDetails.HasRows())
                {
                    CurrFeeCharges.CSETASDEFAULT = CurrFeeChargesDetails.Select(d => d.CSETASDEFAULT).FirstOrDefault();
                    CurrFeeCharges.CHOLDINGCHECK = CurrFeeChargesDetails.Select(d => d.CHOLDINGCHECK).FirstOrDefault();
                    CurrFeeCharges.NHOLDINGVALUE = CurrFeeChargesDetails.Select(d => d.NHOLDINGVALUE).FirstOrDefault();
                    CurrFeeCharges.NAMCCODE = CurrFeeChargesDetails.Select(d => d.NAMCCODE).FirstOrDefault();
                }
            }

            this.IsLoading = false;

            if (CurrFeeChargesDetails == null || CurrFeeChargesDetails.Count == 0)
            {
                ShowInformation(ResourceHelper.GetResourceValue("no_records"));
            }
        }

        /// <summary>
        /// On success the cached header list is updated by form state. A new header is added as the
        /// bound object itself. A deleted header is removed, and its text boxes and checkboxes are
        /// cleared. Updates leave the list as it is. Editing is then locked and the service result
        /// is shown.
        /// </summary>
        private void Master_SaveClientFeeDetailsListCompleted(object sender, BelmeRa.MastersRef.SaveClientFeeDetailsListCompletedEventArgs e)
        {
            this.IsLoading = false;
            mClient.SaveClientFeeDetailsListCompleted -= Master_SaveClientFeeDetailsListCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            if (mOperations.CurrFormState == FormStates.AddingNew)
            {
                FeeChargesMstSCList.Add(CurrFeeCharges);
            }
            else if (mOperations.CurrFormState == FormStates.Deleting)
            {
                // Matches on code alone and takes the first hit. When nothing matches, Remove gets
                // null and the list stays unchanged.
                FeeChargesMstSCList.Remove(FeeChargesMstSCList.Where(d => d.CFEESMAINCODE == CurrFeeCharges.CFEESMAINCODE).ToList().ElementAtOrDefault(0));
                txtFeesCode.Text = string.Empty;
                txtFeesDescription.Text = string.Empty;
                chkHoldingForAMC.IsChecked = false;
                chkSetAsDefaultCharges.IsChecked = false;
            }

            DisableNewCopyButtons(false);

            ShowSavedSuccessfully(e.Result);
        }

        #endregion

        #region Upload Control

        /// <summary>
        /// For four NDPID values the detail text goes through the upload control. A log line is
        /// written with file errors ignored, a new date-and-GUID folder is chosen, and the text is
        /// queued for that folder; the save waits for UploadControl_FileUploadCompleted. All other
        /// companies send the header, detail text and form state to SaveClientFeeDetailsListAsync
        /// at once.
        /// </summary>
        private void SetupUpload(string _CurrFeeChargesDetails, string _CurrFormState)
        {
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                try
                {
                    FolderFilesInitialize("FeeCharges", "Charges", ".pdf");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                chargesUploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("uploadFiles");
                this.chargesUploadControl.Visibility = Visibility.Visible;
                mNWebFilePath = string.Empty;
                mNWebFilePath = GetGuid();
                chargesUploadControl.AddItem(_CurrFeeChargesDetails, mNWebFilePath, true);
            }
            else
            {
                mClient.SaveClientFeeDetailsListCompleted += new EventHandler<BelmeRa.MastersRef.SaveClientFeeDetailsListCompletedEventArgs>(Master_SaveClientFeeDetailsListCompleted);

                mClient.SaveClientFeeDetailsListAsync(CurrFeeCharges, _CurrFeeChargesDetails, _CurrFormState);
            }
        }

        /// <summary>
        /// Saves with the upload folder path in place of the detail text, using the form state
        /// captured when save or delete began, then hides the upload control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            mClient.SaveClientFeeDetailsListCompleted += new EventHandler<BelmeRa.MastersRef.SaveClientFeeDetailsListCompletedEventArgs>(Master_SaveClientFeeDetailsListCompleted);

            mClient.SaveClientFeeDetailsListAsync(CurrFeeCharges, mNWebFilePath, mCurrFormState);

            this.chargesUploadControl.Visibility = Visibility.Collapsed;
        }

        #endregion

        #region "IBaseControl Members"

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Excel export options for the fee charges details window, scoped to the bound header's
        /// firm, so a bound header is needed.
        /// </summary>
        public object GetExcelParameters()
        {
            return new Model.ExcelOptionSC(Model.WindowType.DpFeeChargesDetails, this.CurrFeeCharges.NFIRMNUMBER);
        }

        /// <summary>
        /// Aborts the service client and detaches every completion handler and the grid, pager,
        /// search and checkbox handlers. It then releases the bound data and named controls, so the
        /// form keeps no references to them.
        /// </summary>
        public void Dispose()
        {
            if (mClient != null)
            {
                mClient.Abort();
                mClient.ViewSpecificFeeDataCompleted -= _MastersSrvClient_ViewSpecificFeeDataCompleted;
                mClient.GetClientFeeDetailsCompleted -= new EventHandler<MastersRef.GetClientFeeDetailsCompletedEventArgs>(mClient_GetClientFeeDetailsCompleted);
                mClient.GetFilteredClientFeeDetailsCompleted -= Master_GetFilteredClientFeeDetailsCompleted;
                mClient.SaveClientFeeDetailsListCompleted -= Master_SaveClientFeeDetailsListCompleted;
                mClient = null;
            }
            dpControls.PagerIndexChanged -= new MyPager.PageIndexhandler(dataPager_PageIndexChanged);
            dgvFeeClientChargesView.CellValueChanged -= DgvFeeClientChargesView_CellValueChanged;
            dgvFeeClientChargesView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvFeeClientChargesView_PreviewKeyPressed);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            chkHoldingForAMC.EditValueChanged -= chkHoldingForAMC_EditValueChanged;

            // Its setter writes through layoutGroupMain, so this must run before that field is
            // nulled below.
            CurrFeeCharges = null;
            FeeChargesMstSCList = null;
            // Its setter writes gridControl.ItemsSource, so this must run before gridControl is
            // nulled.
            CurrFeeChargesDetails = null;
            dpControls = null;
            dgvFeeClientChargesView = null;
            gridControl = null;
            this.ddlFirms.ItemsSource = null;
            this.ddlCharges.ItemsSource = null;
            txtFeesDescription = null;
            txtFeesCode = null;
            txtOperator = null;
            ddlCharges = null;
            ddlFirms = null;
            chkHoldingForAMC = null;
            chkSetAsDefaultCharges = null;
            layoutGroupGrid = null;
            chkChargeToDefault = null;
            clmnFromDate = null;
            clmnToDate = null;
            clmnFixedAmount = null;
            clmnFreeInstructions = null;
            clmnMaximum = null;
            clmnMinimum = null;
            clmnPercentage = null;
            clmnPerCertificate = null;
            clmnMutualFundDiscount = null;
            mOperations = null;
            layoutItem1 = null;
            layoutGroupMain = null;
            rowHoldingValue = null;
            rowChargeToDefault = null;
            layoutControl = null;
            mFeeChargesSearchTuple = null;
            mFeesCode = null;
            mFeeChargesTuple = null;
            layoutGroupHeader = null;
            txtHoldingValue = null;
        }

        public string GetTitle()
        {
            return ResourceHelper.GetResourceValue("Form_DepositoryParticipantClientCharges");
        }

        public Operations GetCRUDControl()
        {
            return mOperations;
        }

        /// <summary>
        /// Connects the seven toolbar actions to this form's CRUD methods. Each method returns
        /// bool, and ValidateForm shows a message whenever it returns false.
        /// </summary>
        public void IntializeCRUD()
        {
            mOperations.AddFunc = AddCharges;
            mOperations.SaveFunc = SaveCharges;
            mOperations.EditFunc = EditCharges;
            mOperations.CancelFunc = CancelCharges;
            mOperations.DeleteFunc = DeleteCharges;
            mOperations.ValidateFunc = ValidateForm;
            mOperations.SearchFunc = SearchCharges;
        }

        #endregion
    }
}
