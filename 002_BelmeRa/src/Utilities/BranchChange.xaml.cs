/*
 * Drives a screen for moving clients from one branch and family code to another. Rows reach the
 * main grid in one of three ways: a date-range load from the utilities service, BOID-by-BOID
 * lookups, or an imported comma-separated file. Both service calls are asynchronous, so most of
 * the screen's state changes happen in their completed handlers. Those handlers branch on the
 * call's boolean user state and on the BtnClick mode string set before each request. The ribbon's
 * Save, Edit, Cancel, Refresh, Clear and Validate actions are bound to private methods in
 * IntializeCRUD. Data, held in the DataContext, carries the firm, date range and payload for every
 * request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Utilities;
using BelmeRa.UtilitiesRef;
using Microsoft.Win32;

namespace BelmeRa.Utilities
{


    public partial class BranchChange : BaseControl, IBaseControl
    {
        #region Fields

        private UtilitiesSrvClient _proxy;
        private ComboBoxSource _branches;
        ComboBoxEdit cboSearchBranch;

        private List<FamilyMasterSC> _families;

        List<BranchChangeSC> _branchImport;
        List<BranchChangeSC> tempDuplicate;
        List<BranchChangeSC> DuplicateRows;
        List<BranchChangeSC> _branchChangeSConSearch;

        /// <summary>
        /// Mode string read by the get-details completed handler and the search validator: Refresh
        /// sets "Edit", a BOID lookup sets "GetBoid", and Clear resets it to null.
        /// </summary>
        string BtnClick;
        string BOID;
        string _searchBoid;
        bool exit = false;
        #endregion Fields

        #region Constructor

        public BranchChange()
        {
            InitializeComponent();
            DataGridInitialize(false);
            _proxy = ServiceFactory.GetUtilitiesSrvClient();

            _updatedRows = new List<BranchChangeSC>();
            DgvBranchView.CellValueChanged += DgvBranchView_CellValueChanged;
            DgvBranchView.CellValueChanging += tableView1_CellValueChanging;
            Loaded += BranchChange_Loaded;

            // The request parameters start with the current firm and the company's start and end
            // dates, and the screen binds to this object through Data.
            Data = new BranchParamSC
            {
                INFirmNumber = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE
            };

            // Clear and Save stay disabled until rows have been loaded.
            Ribbon.AllowAdding = false;
            Ribbon.SetEnable(ButtonType.Clear, false);
            Ribbon.SetEnable(ButtonType.Save, false);

            DuplicateRows = new List<BranchChangeSC>();
            _proxy.GetBranchChangeDetailsCompleted += Utilities_GetBranchChangeDetailsCompleted;
            _proxy.SaveBranchChangeDetailsCompleted += Utilities_SaveBranchChangeDetailsCompleted;
            // The first load passes true so that the completed handler runs its service-message
            // check and can lock the screen.
            DataLoad(true);
        }

        #endregion Constructor

        #region Properties
        private List<BranchChangeSC> _updatedRows;
        private List<BranchChangeSC> UpdatedRows
        {
            get { return _updatedRows; }
            set { _updatedRows = value; }
        }

        private ComboBoxSource Branches
        {
            get { return _branches; }
            set { _branches = value; }
        }

        private List<FamilyMasterSC> Families
        {
            get { return _families; }
            set { _families = value; }
        }

        public BranchParamSC Data
        {
            // Returns null whenever the DataContext is not a BranchParamSC.
            get { return this.DataContext as BranchParamSC; }
            set { this.DataContext = value; }
        }

        private List<BranchChangeSC> BranchChangeSC
        {
            // The grid's rows are read back through this cast, so it returns null when nothing is
            // bound or the source is some other collection type.
            get { return this.gridControl.ItemsSource as List<BranchChangeSC>; }
            set { this.gridControl.ItemsSource = value; }
        }

        private void LoadBranchAndFamilyList()
        {
            GridColumn cmbBranch = colBranchCodeNew;
            // Only branches of the firm chosen in cboDP are offered for the new-branch column,
            // sorted by branch code; this runs again whenever the firm changes.
            List<BranchMasterSC> branchOrdered = BelmeRa.Data.Branches.Where(x => x.NFIRMNUMBER == cboDP.SelectedFirmNumber).ToList();
            ((DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings)cmbBranch.EditSettings).ItemsSource = branchOrdered.OrderBy(x => x.CBRANCHCODE);
        }

        private void BranchChange_Loaded(object sender, RoutedEventArgs e)
        {
            // Unhooked on the first call so that later Loaded events do not reload the combo
            // lists.
            Loaded -= BranchChange_Loaded;

            LoadBranchAndFamilyList();
        }
        #endregion Properties
        private void DataGridInitialize(bool enabled)
        {
            // Turns the whole branch-grid control group on or off through the shared control
            // manager.
            MyControlManager.IsEnabled(this, ManagerControls.CtrlBranchGrid, enabled);
        }
        void LoadData(System.Collections.IEnumerable enumerable, List<FamilyMasterSC> list)
        {
            GridColumn fromBranch = gridControl.Columns.GetColumnByName("CBRANCHCODEOLD");
            // Despite its variable name, this is the column named CFAMILYCODEOLD, and it receives
            // the family list sorted by family code.
            GridColumn toBranch = gridControl.Columns.GetColumnByName("CFAMILYCODEOLD");

            ((DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings)fromBranch.EditSettings).ItemsSource = enumerable;
            ((DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings)toBranch.EditSettings).ItemsSource = list.OrderBy(x => x.CFAMILYCODE);
        }

        void DataLoad(bool wait)
        {
            IsLoading = true;
            // Whatever is in the BOID search box is sent as the filter, so an empty box requests
            // every client in the date range.
            string search = txtSearchBOID.Text;

            _proxy.GetBranchChangeDetailsAsync(Convert.ToInt32(cboDP.SelectedFirmNumber), wait, Data.DFROMDATE, Data.DTODATE, search, true);
        }

        bool Save()
        {
            IsLoading = true;
            // "S" marks this as a save, whereas the import path sends "I" with the raw file text.
            Data.UAct = "S";
            Data.FinancialYear = Company.Current.CFINANCIALYEAR;
            // Each row becomes one fixed-width line: the BOID is padded to 16 characters and the
            // four codes to 10 each, while the name is left as is. For example, BOID "1234"
            // becomes "1234" followed by 12 spaces, then ", " and the name.
            Data.Filename = string.Format("{0}", string.Join(Environment.NewLine, this.BranchChangeSC.Select(x => string.Format("{0}, {1},{2},{3},{4},{5}",
                x.CCLIENTBOID.PadRight(16, ' '), x.CCLIENTNAME, x.CBRANCHCODEOLD.PadRight(10, ' '), x.CFAMILYCODEOLD.PadRight(10, ' '), x.CBRANCHCODENEW.PadRight(10, ' '), x.CFAMILYCODENEW.PadRight(10, ' '))).ToArray()), Environment.NewLine);
            Data.FileDirectory = string.Empty;
            // User state true tells the save-completed handler to handle this as a save and not as
            // an import.
            _proxy.SaveBranchChangeDetailsAsync(Data, true);
            return true;
        }

        bool Edit()
        {
            DataGridInitialize(true);
            // Only the two new-code columns become editable; the old codes remain read-only.
            colBranchCodeNew.AllowEditing = DefaultBoolean.True;
            colFamilyCodeNew.AllowEditing = DefaultBoolean.True;

            return true;
        }

        bool Cancel()
        {
            DataGridInitialize(false);

            colBranchCodeNew.AllowEditing = DefaultBoolean.False;
            colFamilyCodeNew.AllowEditing = DefaultBoolean.False;

            // Undoes edits by copying back each snapshot that the CellValueChanging handler took
            // before a row's first change, matched by BOID.
            foreach (var item in UpdatedRows)
            {
                var test = BranchChangeSC.Where(x => x.CCLIENTBOID == item.CCLIENTBOID);
                foreach (var i in test)
                {
                    i.CBRANCHCODENEW = item.CBRANCHCODENEW;
                    i.CBRANCHCODEOLD = item.CBRANCHCODEOLD;
                    i.CCLIENTBOID = item.CCLIENTBOID;
                    i.CCLIENTNAME = item.CCLIENTNAME;
                    i.CFAMILYCODENEW = item.CFAMILYCODENEW;
                    i.CFAMILYCODEOLD = item.CFAMILYCODEOLD;

                }
            }

            return true;

        }

        bool Refresh()
        {
            BtnClick = "Edit";
            txtSearchBOID.Text = string.Empty;
            Ribbon.AllowEditing = true;
            // The date range is locked once loading starts and only Clear unlocks it again.
            dtPickerFromDate.IsEnabled = false;
            dtPickerToDate.IsEnabled = false;


            // Passing false skips the completed handler's service-message check. The rows arrive
            // later in that handler.
            DataLoad(false);
            // This test runs before the async response comes back, so it reflects whatever the
            // grid held before this refresh.
            if (gridControl.ItemsSource != null)
            {
                Ribbon.SetEnable(ButtonType.Clear, true);
                Ribbon.SetEnable(ButtonType.Save, true);
            }
            return true;
        }

        bool Clear()
        {
            exit = true;
            // Starts a fresh list for BOID lookups so that clients added earlier can be added
            // again.
            DuplicateRows = new List<BranchChangeSC>();
            txtSearchBOID.Text = null;

            Ribbon.SetEnable(ButtonType.Edit, false);
            Ribbon.SetEnable(ButtonType.Clear, false);
            Ribbon.SetEnable(ButtonType.Save, false);
            Ribbon.SetEnable(ButtonType.View, true);

            dtPickerFromDate.IsEnabled = true;
            dtPickerToDate.IsEnabled = true;

            // Both the import-result grid and the main grid are emptied.
            gridControl1.ItemsSource = null;

            this.gridControl.ItemsSource = null;
            BtnClick = null;
            if (Company.IsMultiDP)
            {
                SetFocus(cboDP);
            }
            else
            {
                SetFocus(dtPickerFromDate);
            }

            return true;
        }

        bool Validated()
        {
            bool v = true;
            // Every row missing a new family code shows its own message, so three blank rows give
            // three messages, and the method returns false if any row was blank.
            foreach (var item in BranchChangeSC)
            {
                if (string.IsNullOrWhiteSpace(item.CFAMILYCODENEW))
                {
                    ShowInformation("Please enter the new Family code!");
                    v = false;

                }
            }
            return v;
        }

        #region gridEventsHandler

        private void DgvBranchView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // Visible index 4 is treated as the new-branch column; the check depends on on-screen
            // column order, not on the field name.
            if (e.Column.VisibleIndex == 4)
            {
                BranchChangeSC row = e.Row as BranchChangeSC;

                // Finds the families whose trimmed branch code matches the chosen branch.
                List<FamilyMasterSC> familyList = BelmeRa.Data.Families.Where(x => x.CBRANCHCODE.Trim() == e.Value?.ToString().Trim()).ToList();

                // The first matching family is filled in automatically; when nothing matches it
                // becomes null and the message below appears.
                row.CFAMILYCODENEW = familyList.Select(x => x.CFAMILYCODE).FirstOrDefault();

                if (familyList.Count == 0)
                {
                    ShowInformation("No familyl code mapped to branch " + e.Value?.ToString() + " !");
                }
            }

        }

        private void tableView1_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // Fires before a value changes in the new-branch or new-family column (visible index 4
            // or 5).
            if (e.Column.VisibleIndex == 4 || e.Column.VisibleIndex == 5)
            {
                var row = e.Row as BranchChangeSC;
                if (row == null)
                    return;

                // Only the first change to a BOID is copied, so the snapshot keeps the values the
                // row had before any edit and Cancel can restore them.
                if (!UpdatedRows.Any(x => x.CCLIENTBOID == row.CCLIENTBOID))
                    UpdatedRows.Add(row.CreateCopy());
            }
        }

        #endregion gridEventsHandler

        #region ControlEvents

        private void BtnImport_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            string strBranches = string.Empty;

            string[] allrows = null;

            OpenFileDialog openFileDialog1 = new OpenFileDialog { Multiselect = false };
            var result = openFileDialog1.ShowDialog();

            if (result == true)
            {
                Ribbon.AllowEditing = false;
                IsLoading = true;
                this.gridControl1.ShowLoadingPanel = true;

                FileInfo fInfo = new FileInfo(openFileDialog1.FileName);

                using (StreamReader Sr = new StreamReader(fInfo.OpenRead()))
                {
                    strBranches = Sr.ReadToEnd();
                }

                // The newline's characters are used as separate separators, and RemoveEmptyEntries
                // drops the blank piece that a carriage return and line feed pair would leave.
                allrows = strBranches.Split(Environment.NewLine.ToArray(), StringSplitOptions.RemoveEmptyEntries);

                // The first line must have three columns and no later line may have fewer. An
                // empty file gives 0 and is rejected as invalid.
                int columnCount = allrows.Length > 0 ? allrows[0].Split(',').Count() : 0;

                // A line such as "12345678,BR01,FAM01" passes. A first line with two or four
                // commas-separated fields fails, as does any later line with fewer than three.
                if (columnCount == 3 && allrows.All(r => r.Split(',').Length >= 3))
                {
                    if (allrows != null)
                    {
                        // Each line becomes a row with the BOID, new branch and new family taken
                        // from fields 0, 1 and 2. The old codes are left empty, and any fields
                        // past the third are ignored.
                        _branchImport =
                           allrows.Cast<string>()
                          .Select(x => new { x, SplitRow = x.Split(',').ToArray() })
                          .Select(x => new BranchChangeSC
                          {
                              CCLIENTBOID = x.SplitRow[0].Trim(),
                              CBRANCHCODEOLD = "",
                              CFAMILYCODEOLD = "",
                              CBRANCHCODENEW = x.SplitRow[1].Trim(),
                              CFAMILYCODENEW = x.SplitRow[2].Trim()
                          })
                          .ToList();
                    }
                    Data.UAct = "I";
                    Data.FinancialYear = Company.Current.CFINANCIALYEAR;
                    // The raw file text is sent, not the parsed rows; the parsed rows are shown
                    // only after the service replies.
                    Data.Filename = strBranches;
                    Data.FileDirectory = string.Empty;

                    // User state false tells the save-completed handler to treat the reply as an
                    // import.
                    _proxy.SaveBranchChangeDetailsAsync(Data, false);
                    this.gridControl1.ShowLoadingPanel = false;
                }
                else
                {
                    ShowInformation("The file is not valid!");
                    this.gridControl1.ShowLoadingPanel = false;
                    IsLoading = false;
                }
            }
        }

        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            this.LoadBranchAndFamilyList();
        }

        private void DgvBranchImport_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
        }

        private void PART_Editor_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        private void CboBranch_Loaded(object sender, RoutedEventArgs e)
        {
            cboSearchBranch = sender as ComboBoxEdit;
            this.LoadBranchAndFamilyList();
        }

        private void txtSearchBOID_Validate(object sender, ValidationEventArgs e)
        {
            // Filtering applies only to rows loaded through Refresh, because tempDuplicate holds
            // that full list.
            if (BtnClick == "Edit")
            {
                var _search = Convert.ToString(e.Value);
                if (BranchChangeSC != null)
                {
                    if (!string.IsNullOrWhiteSpace(_search))
                    {
                        // Filtering always starts from the full loaded list, so narrowing the
                        // search again does not filter an already filtered result.
                        BranchChangeSC = tempDuplicate;

                        // Matching is by substring, so "123" matches any BOID that contains it.
                        BranchChangeSC = BranchChangeSC.Where(x => x.CCLIENTBOID.Contains(_search)).ToList();
                        if (BranchChangeSC.Count == 0)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "No Such BOID in the list";
                            return;
                        }
                    }
                    else
                    {
                        // An empty search restores the full loaded list.
                        BranchChangeSC = tempDuplicate;
                    }
                }
            }
        }

        private void txtSearchBOID_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        private void txtSearchBOID_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Tab || e.Key == System.Windows.Input.Key.Enter)
            {
                var boid = ((TextBox)e.OriginalSource).Text;
                if (!string.IsNullOrWhiteSpace(boid))
                {
                    // Short BOIDs are zero-padded on the left to eight characters, so "123"
                    // becomes "00000123". Longer values are not changed.
                    boid = Convert.ToString(boid).PadLeft(8, '0');
                    BtnClick = "GetBoid";
                    // The lookup passes false, so the completed handler skips its service-message
                    // check and goes straight to the "GetBoid" branch.
                    _proxy.GetBranchChangeDetailsAsync(cboDP.SelectedFirmNumber, false, Data.DFROMDATE, Data.DTODATE, boid, false);
                }
                else
                {
                    txtSearchBOID.Text = string.Empty;
                }
            }
        }

        private void Utilities_SaveBranchChangeDetailsCompleted(object sender, SaveBranchChangeDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                var list = Decompressor.DeSerialize<ListContainer>(e.Result);

                List<string> messages = new List<string>();

                // The first string list in the reply holds the messages, and its first entry is
                // shown as the result.
                messages = list.GetSourceOfType<List<string>>(0);

                // The import/save detail rows always go to the second grid, whatever the request
                // type.
                this.gridControl1.ItemsSource = list.GetSourceOfType<List<ImportEntryDetailsSC>>(0);

                if ((bool)e.UserState)
                {
                    messages = list.GetSourceOfType<List<string>>(0);
                    if (!string.IsNullOrEmpty(messages[0]))
                    {
                        ShowSavedSuccessfully(messages[0]);

                        Ribbon.SetEnable(ButtonType.Save, false);
                    }
                    // After a save, the main grid is emptied and Save is disabled, so the same
                    // rows cannot be sent again without another load.
                    this.gridControl.ItemsSource = null;
                }
                else
                {

                    if (!string.IsNullOrEmpty(messages[0]))
                    {
                        ShowSavedSuccessfully(messages[0]);
                    }

                    // Setting the source to null first makes the grid rebind, even when
                    // _branchImport is the same list instance as before.
                    gridControl.ItemsSource = null;
                    gridControl.ItemsSource = _branchImport;

                    // After an import, View is disabled until Clear re-enables it.
                    Ribbon.SetEnable(ButtonType.View, false);
                    Ribbon.SetEnable(ButtonType.Clear, true);
                }
                txtSearchBOID.Text = null;
            }

            // Runs on success and on error alike, so the loading indicator is always turned off.
            IsLoading = false;
        }

        private void Utilities_GetBranchChangeDetailsCompleted(object sender, GetBranchChangeDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                var list = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Only requests started with a true user state go through this check. A non-empty
                // first message locks every input on the screen and shows the message, which
                // leaves the screen unusable.
                if ((bool)e.UserState)
                {
                    List<string> messages = list.GetSourceOfType<List<string>>(0);
                    if (!string.IsNullOrWhiteSpace(messages[0]))
                    {
                        DataGridInitialize(false);
                        BtnImport.IsEnabled = false;
                        gridControl.IsEnabled = false;
                        gridControl1.IsEnabled = false;
                        Ribbon.IsEnabled = false;
                        txtSearchBOID.IsEnabled = false;
                        IsLoading = false;
                        AppControls.MyMessageBox mb = AppControls.MyMessageHelper.ShowMessage(messages[0]);
                        return;
                    }

                    // When there is no blocking message, every control that the branch above could
                    // have disabled is turned back on.
                    DataGridInitialize(true);
                    Ribbon.IsEnabled = true;
                    BtnImport.IsEnabled = true;
                    gridControl.IsEnabled = true;
                    txtSearchBOID.IsEnabled = true;
                    gridControl1.IsEnabled = true;
                }

                if (BtnClick == "Edit")
                {
                    // The same result is read twice, once for the grid and once as tempDuplicate,
                    // the base list that the search filter starts from each time.
                    this.BranchChangeSC = list.GetSourceOfType<List<BranchChangeSC>>(0);

                    tempDuplicate = list.GetSourceOfType<List<BranchChangeSC>>(0);

                    if (this.BranchChangeSC != null && this.BranchChangeSC.Count > 0)
                    {
                        Ribbon.AllowEditing = true;
                    }
                    else
                    {
                        // An empty result shows the service's text message, if one was sent, and
                        // keeps editing off.
                        if (list.GetSourceOfType<string>(0) != null)
                            ShowInformation(list.GetSourceOfType<string>(0));
                        Ribbon.AllowEditing = false;
                    }
                }

                else if (BtnClick == "GetBoid")
                {
                    _branchChangeSConSearch = list.GetSourceOfType<List<BranchChangeSC>>(0);

                    if (_branchChangeSConSearch == null || _branchChangeSConSearch.Count == 0)
                    {
                        ShowInformation("No Such BOID in the list");
                    }
                    else if (!DuplicateRows.Any(y => y.CCLIENTBOID.Contains(_branchChangeSConSearch.ElementAt(0).CCLIENTBOID)))
                    {
                        DuplicateRows.Add(_branchChangeSConSearch.ElementAt(0));
                        // DuplicateRows is the same list each time, so RefreshData is needed for
                        // the grid to show the added row.
                        gridControl.ItemsSource = DuplicateRows;
                        gridControl.RefreshData();
                    }
                    else
                    {
                        ShowInformation("Selected Client already exists, please select different client");
                    }
                }

                // These run for both modes after any successful reply, even if no rows came back.
                Ribbon.SetEnable(ButtonType.Clear, true);
                Ribbon.SetEnable(ButtonType.Save, true);
            }
            IsLoading = false;
        }
        #endregion ControlEvents

        #region IBaseControl Members

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // The service events are unhooked before the proxy is aborted, so no late reply
            // reaches this disposed screen.
            _proxy.GetBranchChangeDetailsCompleted -= Utilities_GetBranchChangeDetailsCompleted;
            _proxy.SaveBranchChangeDetailsCompleted -= Utilities_SaveBranchChangeDetailsCompleted;
            if (_proxy != null)
            {
                _proxy.Abort();
            }

            DgvBranchView.CellValueChanged -= DgvBranchView_CellValueChanged;

            // Several handlers are removed here, apparently attached in XAML, and then the grids,
            // firm combo and data are released.
            BtnImport.MouseLeftButtonDown -= new MouseButtonEventHandler(BtnImport_MouseLeftButtonDown);


            cboDP.SelectedIndexChanged -= new RoutedEventHandler(cboDP_SelectedIndexChanged);

            gridControl1.CustomRowFilter -= DgvBranchImport_CustomRowFilter;

            cboDP.ItemsSource = null;
            cboDP = null;

            DgvBranchView = null;

            this.gridControl.ItemsSource = null;
            DgvBranchView = null;
            DgvBanchBlankView = null;
            this.gridControl1.ItemsSource = null;
            gridControl1 = null;


            BranchChangeSC = null;
            UpdatedRows = null;

            Branches = null;
            Families = null;
            Data = null;
        }

        public string GetTitle()
        {
            return "Branch Change";
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Focus starts on the firm selector when more than one DP is configured, and on
                // the from-date otherwise. Clear applies the same rule.
                if (BelmeRa.Company.IsMultiDP)
                {
                    return cboDP;
                }

                return dtPickerFromDate;
            }
        }

        public Operations GetCRUDControl()
        {
            return Ribbon;
        }

        public void IntializeCRUD()
        {
            // The ribbon calls back into the private methods above, and each one returns true,
            // except Validated, which can return false.
            Ribbon.SaveFunc = () => { return Save(); };
            Ribbon.EditFunc = () => { return Edit(); };
            Ribbon.CancelFunc = () => { return Cancel(); };
            Ribbon.RefreshFunc = () => { return Refresh(); };
            Ribbon.ClearFunc = () => { return Clear(); };
            Ribbon.ValidateFunc = () => { return Validated(); };
        }

        #endregion IBaseControl Members
    }

}
