/*
 * Provides a WPF screen for moving clients, keyed by BO ID, to a new branch and family code. The
 * user can either edit rows fetched from a utilities service or import a comma-separated file. On
 * construction the screen asks the service for initial details and stays disabled until the user
 * confirms the returned message; when earlier pending changes come back, they must also be
 * accepted in a MultiBranchChangeDetails dialog. Once IntializeCRUD has wired them, the CRUD bar
 * drives Save, Edit, Cancel, Refresh, Clear and ValidateSave. Every service call is asynchronous,
 * and the two completion handlers tell callers apart by the boolean user state passed with each
 * call and by the SearchText mode field.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Utilities;
using BelmeRa.UtilitiesRef;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using System.IO;

namespace BelmeRa.Utilities
{
    /// <summary>
    /// Interaction logic for MultiBranchChange.xaml
    /// </summary>
    public partial class MultiBranchChange : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxy created in the constructor. Dispose aborts it, detaches the completion
        /// handlers and sets it to null, so no call may follow Dispose.
        /// </summary>
        private UtilitiesSrvClient _UtilitiesSrvClient;
        /// <summary>
        /// Snapshots taken before a row's cell at visible position 4 or 5 is first changed, at most
        /// one per BO ID. Cancel copies them back onto the matching grid rows.
        /// </summary>
        private List<BranchChangeSC> _UpdatedRows;
        private ComboBoxSource _Branches;
        private ComboBoxEdit _cboBranch;
        private List<FamilyMasterSC> _Families;
        /// <summary>
        /// Rows gathered one at a time by the BO ID lookup from the search box. It becomes the grid
        /// source, and Clear replaces it with an empty list.
        /// </summary>
        private List<BranchChangeSC> _BranchChange;
        private List<BranchChangeSC> _BranchList;
        /// <summary>
        /// Result of the latest single BO ID lookup; only its first element is used.
        /// </summary>
        private List<BranchChangeSC> _FilterBranchList;
        /// <summary>
        /// List from the last full refresh, kept so the search-box filter can narrow the grid and
        /// restore it without another service call.
        /// </summary>
        private List<BranchChangeSC> _tempbranchlist;
        /// <summary>
        /// Mode read by the lookup completion handler and the search validation. SearchBoid (set by
        /// Refresh) replaces the grid with the fetched list, and NewSearchBoid (set by a key
        /// lookup) appends one row. Null, as after Clear, makes the completion handler change
        /// neither.
        /// </summary>
        private string SearchText;
        private bool ClearBtnClick;
        /// <summary>
        /// Handler for the closing of the confirmation message; it detaches itself on its first run
        /// so it acts only once.
        /// </summary>
        private EventHandler _CloseEventHandlerType;
        private EventHandler _CloseEventHandlerType1;
        private List<BranchChangeSC> UpdatedRows
        {
            get { return _UpdatedRows; }
            set { _UpdatedRows = value; }
        }
        private ComboBoxSource Branches
        {
            get { return _Branches; }
            set { _Branches = value; }
        }
        private List<FamilyMasterSC> Families
        {
            get { return _Families; }
            set { _Families = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="BranchParamSC"/> entity on the XAML.
        /// </summary>
        public BranchParamSC Data
        {
            // Reads return null when the DataContext is not a BranchParamSC, as after Dispose sets
            // it to null.
            get { return DataContext as BranchParamSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Gets or sets the list of branch changes shown in the grid.
        /// </summary>
        private List<BranchChangeSC> BranchChangeSC
        {
            // The getter returns null when the grid has no source or its source is not a List of
            // BranchChangeSC, so callers that loop over it depend on a list having been loaded.
            get { return gridSourceTable.ItemsSource as List<BranchChangeSC>; }
            set { gridSourceTable.ItemsSource = value; }
        }

        /// <summary>
        /// The grid and service events are hooked and Data is built before CallCheckInitialDetails
        /// starts the first service call. The import controls stay disabled until that call's
        /// confirmation is accepted.
        /// </summary>
        public MultiBranchChange()
        {
            InitializeComponent();
            _UtilitiesSrvClient = ServiceFactory.GetUtilitiesSrvClient();
            SetEnabled(false);
            UpdatedRows = new List<BranchChangeSC>();
            DgvBranchView.CellValueChanged += DgvBranchView_CellValueChanged;
            DgvBranchView.CellValueChanging += tableView1_CellValueChanging;

            this.Loaded += BranchChange_Loaded;
            // Data starts with the current firm and the company's start and end dates, which the
            // lookups send as their date range.
            Data = new BranchParamSC() { INFirmNumber = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE, DTODATE = Company.Current.DENDDATE };
            CRUDControl.AllowAdding = false;
            CRUDControl.SetEnable(ButtonType.Edit, false);
            CRUDControl.SetEnable(ButtonType.Save, false);
            _BranchChange = new List<BranchChangeSC>();
            _UtilitiesSrvClient.GetBranchChangeDetailsCompleted += Utilities_GetBranchChangeDetailsCompleted;
            _UtilitiesSrvClient.SaveBranchChangeDetailsCompleted += Utilities_SaveBranchChangeDetailsCompleted;
            SetImportControlsEnableStatus(false);
            CallCheckInitialDetails();
        }

        /// <summary>
        /// Subscribes a one-shot handler before the call, and the handler removes itself, so
        /// repeated calls do not stack handlers.
        /// </summary>
        private void CallCheckInitialDetails()
        {
            IsLoading = true;
            _UtilitiesSrvClient.CheckInitialDetailsCompleted += _UtilitiesSrvClient_CheckInitialDetailsCompleted;
            _UtilitiesSrvClient.CheckInitialDetailsAsync(cboDP.SelectedFirmNumber, Company.Current.CFINANCIALYEAR, null);
        }

        /// <summary>
        /// Locks or unlocks the layout together with the CRUD bar, import button, both grids and
        /// the search box in one call.
        /// </summary>
        private void SetImportControlsEnableStatus(bool status)
        {
            SetEnabled(status);
            CRUDControl.IsEnabled = status;
            BtnImport.IsEnabled = status;
            gridSourceTableDetails.IsEnabled = status;
            gridSourceTable.IsEnabled = status;
            txtSearchBOID.IsEnabled = status;
        }

        /// <summary>
        /// Reads the reply as a ListContainer. The message at index 0 of its first string list
        /// decides the flow, and its first MultiBranchChangeDetailsSC list holds earlier changes.
        /// An error reply shows the service error and leaves the screen disabled.
        /// </summary>
        private void _UtilitiesSrvClient_CheckInitialDetailsCompleted(object sender, CheckInitialDetailsCompletedEventArgs e)
        {
            _UtilitiesSrvClient.CheckInitialDetailsCompleted -= _UtilitiesSrvClient_CheckInitialDetailsCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            List<string> errorAndVersionDetails = new List<string>();
            ListContainer lstobj = new ListContainer();
            lstobj = Decompressor.DeSerialize<ListContainer>(e.Result);
            errorAndVersionDetails = lstobj.GetSourceOfType<List<string>>(0);

            List<MultiBranchChangeDetailsSC> multibranchchangeslist = lstobj.GetSourceOfType<List<MultiBranchChangeDetailsSC>>(0);

            // When the message contains this marker, it is shown as an error and the screen stays
            // disabled with no confirmation offered.
            if (errorAndVersionDetails[0].Contains("$OldMultipleBranchChangesExists"))
            {
                IsLoading = false;
                SetImportControlsEnableStatus(false);

                MyMessageBox mbox = MyMessageHelper.ShowMessage(errorAndVersionDetails[0], LdMessageType.IsError);
            }
            else
            {
                string strnsecurl = "$nsecmultibranchhtml";
                string strbsecurl = "$bsecmultibranchhtml";

                IsLoading = false;

                // Only a confirmed dialog unlocks the screen; declining leaves everything
                // disabled. When earlier changes exist, the details dialog is shown modally and
                // its AssignData result decides whether the screen unlocks.
                _CloseEventHandlerType = (sender1, e1) =>
                {
                    MyMessageHelper.Closed -= _CloseEventHandlerType;
                    _CloseEventHandlerType = null;

                    if (MyMessageHelper.DialogResult != null && MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        if (multibranchchangeslist != null && multibranchchangeslist.Count != 0)
                        {
                            MultiBranchChangeDetails multibranchchange = new MultiBranchChangeDetails(cboDP.SelectedFirmNumber, multibranchchangeslist, strnsecurl, strbsecurl);
                            bool? end = multibranchchange.ShowDialog();

                            if (multibranchchange.AssignData())
                            {
                                SetEnabled(true);
                                SetImportControlsEnableStatus(true);
                            }
                            else
                            {
                                SetEnabled(false);
                                SetImportControlsEnableStatus(false);
                                return;
                            }
                        }
                        else
                        {
                            SetEnabled(true);
                            SetImportControlsEnableStatus(true);
                        }
                    }
                };
                // The handler is attached before the message is shown, so it is in place when the
                // message closes.
                MyMessageHelper.Closed += _CloseEventHandlerType;

                MyMessageHelper.ShowMessage(errorAndVersionDetails[0], LdMessageType.IsConfirmation);
            }
        }

        /// <summary>
        /// Limits the new-branch column's drop-down to branches of the firm selected in cboDP,
        /// sorted by branch code. It runs on load, on a firm change and when the branch combo
        /// loads, so the list follows the selected firm.
        /// </summary>
        private void HideColumns()
        {
            GridColumn ColBranchCode = gridSourceTable.Columns[ColumnName.cBRANCHCODENEW];
            List<BranchMasterSC> BranchCode = BelmeRa.Data.Branches.Where(c => c.NFIRMNUMBER == cboDP.SelectedFirmNumber).ToList<BranchMasterSC>();

            (ColBranchCode.EditSettings as ComboBoxEditSettings).ItemsSource = BranchCode.OrderBy(x => x.CBRANCHCODE);
        }
        /// <summary>
        /// Sets the enabled status of the controls.
        /// </summary>
        /// <param name="status">if set to <c>true</c> [status].</param>
        private void SetEnabled(bool status)
        {
            MyControlManager.IsEnabled(this, ControlNames.LayoutControl, status);
        }

        /// <summary>
        /// Sets both drop-down columns at once: the branch source is used as given, and the family
        /// list is sorted by family code.
        /// </summary>
        private void GetSetFamilyCodeSource(IEnumerable cboBrancheSource, List<FamilyMasterSC> cboFamilySource)
        {
            GridColumn columnBrnh = gridSourceTable.Columns.GetColumnByName(ColumnName.cBRANCHCODENEW);
            GridColumn columnfam = gridSourceTable.Columns.GetColumnByName(ColumnName.cFAMILYCODENEW);

            (columnBrnh.EditSettings as ComboBoxEditSettings).ItemsSource = cboBrancheSource;
            (columnfam.EditSettings as ComboBoxEditSettings).ItemsSource = cboFamilySource.OrderBy(x => x.CFAMILYCODE);

        }
        /// <summary>
        /// Gets the existing details.
        /// </summary>
        private void GetExistingDetails(bool force)
        {
            // User state true marks this as a full refresh, so the completion handler checks the
            // service's error message and enables or disables the screen. The search box text goes
            // along as a filter, and IsLoading is cleared by the completion handler.
            IsLoading = true;
            string SearchText = txtSearchBOID.Text;
            _UtilitiesSrvClient.GetBranchChangeDetailsAsync(cboDP.SelectedFirmNumber, force, Data.DFROMDATE, Data.DTODATE, SearchText, true);
        }

        /// <summary>
        /// Btns the save click.
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            // Sends the grid rows with action code 9899 and user state true, so the completion
            // handler treats the reply as a save rather than an import. It returns true at once,
            // before the service replies.
            IsLoading = true;
            Data.UAct = 9899;
            Data.FinancialYear = Company.Current.CFINANCIALYEAR;
            Data.CTEMPCHECK = "";

            // Filename carries a fixed-width text report: a header line, then one line per grid
            // row with BO ID, name, and old and new codes. For example, BO ID "1234" is padded to
            // sixteen characters with twelve spaces. Each code is padded to ten characters and
            // then aligned inside a wider field.
            Data.Filename = string.Format("Client BO ID            Client Name                     Existing BranchCode Existing Family Code New BranchCode New Family Code" + Environment.NewLine + "{0}", String.Join(Environment.NewLine, BranchChangeSC.Select(x => string.Format("{0}  {1,-33} {2,-19} {3,-18}  {4,-15}  {5,-13}", x.CCLIENTBOID.PadRight(16, ' '), x.CCLIENTNAME, x.CBRANCHCODEOLD.PadRight(10, ' '), x.CFAMILYCODEOLD.PadRight(10, ' '), x.CBRANCHCODENEW.PadRight(10, ' '), x.CFAMILYCODENEW.PadRight(10, ' '))).ToArray()), Environment.NewLine);

            Data.FileDirectory = "";

            _UtilitiesSrvClient.SaveBranchChangeDetailsAsync(Data, true);

            return true;
        }

        /// <summary>
        /// Btns the edit click.
        /// </summary>
        /// <returns></returns>
        private bool Edit()
        {
            // Enables the layout but locks the new branch and family columns; Cancel and a
            // finished save or import unlock them again.
            SetEnabled(true);
            colNewBranch.AllowEditing = DefaultBoolean.False;
            colNewFamily.AllowEditing = DefaultBoolean.False;

            return true;
        }

        /// <summary>
        /// Btns the cancel click.
        /// </summary>
        /// <returns></returns>
        private bool Cancel()
        {
            // Puts every snapshot in UpdatedRows back onto grid rows with the same BO ID, undoing
            // cell edits made after each snapshot was taken.
            SetEnabled(false);
            colNewBranch.AllowEditing = DefaultBoolean.True;
            colNewFamily.AllowEditing = DefaultBoolean.True;
            foreach (var item in UpdatedRows)
            {
                foreach (BranchChangeSC _Result in BranchChangeSC.Where(c => c.CCLIENTBOID == item.CCLIENTBOID))
                {
                    _Result.CBRANCHCODENEW = item.CBRANCHCODENEW;
                    _Result.CBRANCHCODEOLD = item.CBRANCHCODEOLD;
                    _Result.CCLIENTBOID = item.CCLIENTBOID;
                    _Result.CCLIENTNAME = item.CCLIENTNAME;
                    _Result.CFAMILYCODENEW = item.CFAMILYCODENEW;
                    _Result.CFAMILYCODEOLD = item.CFAMILYCODEOLD;
                }
            }
            return true;
        }

        /// <summary>
        /// Refreshes the state.
        /// </summary>
        private bool Refresh()
        {
            // Switches the lookup handler into full-list mode, clears the search box and locks the
            // date range before starting the fetch.
            SearchText = ControlNames.SearchBoid;
            this.txtSearchBOID.Text = string.Empty;
            CRUDControl.AllowEditing = true;
            this.dtpFromDate.IsEnabled = false;
            this.dtpToDate.IsEnabled = false;

            GetExistingDetails(false);
            Data.CTEMPCHECK = "";
            // The fetch is asynchronous, so this test sees the grid as it was before the reply.
            // The completion handler enables Edit and Save itself once data arrives.
            if (gridSourceTable.ItemsSource != null)
            {
                CRUDControl.SetEnable(ButtonType.Edit, true);
                CRUDControl.SetEnable(ButtonType.Save, true);
            }
            return true;
        }

        /// <summary>
        /// Clears the state.
        /// </summary>
        /// <returns></returns>
        private bool Clear()
        {
            // Drops both grid sources and the collected lookup rows, unlocks the date range and
            // leaves only Clear enabled on the bar. Setting SearchText to null means a later
            // lookup reply updates no grid. Focus goes to the firm picker when Company.IsMultiDP
            // is set, otherwise to the from-date.
            ClearBtnClick = true;
            _BranchChange = new List<BranchChangeSC>();

            this.txtSearchBOID.Text = null;
            CRUDControl.SetEnable(ButtonType.Refresh, false);
            CRUDControl.SetEnable(ButtonType.Edit, false);
            CRUDControl.SetEnable(ButtonType.Save, false);
            CRUDControl.SetEnable(ButtonType.Clear, true);
            this.dtpFromDate.IsEnabled = true;
            this.dtpToDate.IsEnabled = true;
            gridSourceTableDetails.ItemsSource = null;
            gridSourceTable.ItemsSource = null;

            SearchText = null;

            if (Company.IsMultiDP)
                SetFocus(cboDP);
            else SetFocus(dtpFromDate);

            return true;
        }


        /// <summary>
        /// Determines whether this instance [can be saved].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance [can be saved]; otherwise, <c>false</c>.
        /// </returns>
        private bool ValidateSave()
        {
            // Fails when any row has a blank or whitespace new family code. The message is shown
            // once per such row, so three blank rows give three messages.
            bool status = true;

            foreach (BranchChangeSC row in BranchChangeSC)
            {
                if (string.IsNullOrWhiteSpace(row.CFAMILYCODENEW))
                {
                    ShowInformation(LangResource.Instance["EnterFamilyCode"]);
                    status = false;
                }
            }
            return status;
        }

        /// <summary>
        /// Handles the CellValueChanged event of the DgvBranchView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Grid.CellValueChangedEventArgs"/> instance containing the event data.</param>
        private void DgvBranchView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // The check is by visible position, so it fires for whichever column sits at index 4
            // and would move if columns were reordered.
            if (e.Column.VisibleIndex == 4)
            {
                BranchChangeSC CurrentRow = e.Row as BranchChangeSC;
                // Matches on trimmed values, so a value " B01" finds a family whose branch code is
                // "B01 ". The first match becomes the new family; with no match the family becomes
                // null and a not-found message names the value.
                List<FamilyMasterSC> currfamilylst = BelmeRa.Data.Families.Where(c => c.CBRANCHCODE.Trim() == e.Value?.ToString().Trim()).ToList<FamilyMasterSC>();

                CurrentRow.CFAMILYCODENEW = currfamilylst.Select(c => c.CFAMILYCODE).FirstOrDefault();
                if (currfamilylst.Count == 0)
                {
                    ShowInformation(LangResource.Instance["Family"] + e.Value?.ToString() + LangResource.Instance["NotFound"]);
                }
            }
        }

        #region WindowLoadedEvent
        void BranchChange_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaches itself so the branch list is set on the first load only, not each time the
            // control is loaded again.
            this.Loaded -= BranchChange_Loaded;
            HideColumns();
        }
        #endregion

        #region UpdatingUpdatedRows
        private void tableView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Runs before the value changes, so the stored copy holds the row as it was before its
            // first edit. Later changes to the same BO ID add nothing, which keeps the oldest
            // state for Cancel.
            if (e.Column.VisibleIndex == 4 || e.Column.VisibleIndex == 5)
            {
                BranchChangeSC CurrentRow = e.Row as BranchChangeSC;
                if (CurrentRow == null)
                    return;
                if (!UpdatedRows.Any(c => c.CCLIENTBOID == CurrentRow.CCLIENTBOID))
                    UpdatedRows.Add(CurrentRow.CreateCopy());
            }
        }
        #endregion 

        /// <summary>
        /// Reads the chosen file whole and splits it into lines. If the layout passes the check, it
        /// sends the raw text as Data.Filename with action code 8473 and user state false, so the
        /// completion handler treats the reply as an import.
        /// </summary>
        private void BtnImport_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            string content = string.Empty;
            string[] contents = null;
            Data.CTEMPCHECK = "";

            OpenFileDialog browse = new OpenFileDialog();
            browse.Multiselect = false;

            if (browse.ShowDialog().GetValueOrDefault())
            {
                CRUDControl.AllowEditing = false;
                IsLoading = true;
                gridSourceTableDetails.ShowLoadingPanel = true;
                FileInfo fi = new FileInfo(browse.FileName);
                using (StreamReader sr = new StreamReader(fi.OpenRead()))
                {
                    content = sr.ReadToEnd();
                }
                // Splits on each newline character with empty entries removed, so
                // "A,B,C\r\nD,E,F\r\n" gives two lines and blank lines are dropped.
                contents = content.Split(Environment.NewLine.ToArray(), StringSplitOptions.RemoveEmptyEntries);
                // The first line is checked for exactly three comma-separated fields: BO ID,
                // new branch and new family. Every line must have at least three.
                if (contents.Length > 0 && contents[0].Split(',').Count() == 3 && contents.All(l => l.Split(',').Count() >= 3))
                {
                    if (contents != null)
                    {
                        // Each line maps to a row whose first three trimmed fields become BO ID,
                        // new branch and new family. Old codes are left empty, and fields past the
                        // third are ignored.
                        _BranchList = contents.Cast<string>()
                                   .Select(c => new { SplitRow = c, SplitRow1 = c.Split(',').ToArray() })
                                   .Select(x => new BranchChangeSC()
                                   {
                                       CCLIENTBOID = x.SplitRow1[0].Trim(),
                                       CBRANCHCODEOLD = "",
                                       CFAMILYCODEOLD = "",
                                       CBRANCHCODENEW = x.SplitRow1[1].Trim(),
                                       CFAMILYCODENEW = x.SplitRow1[2].Trim(),
                                   }).ToList();
                    }
                    Data.UAct = 8473;
                    Data.FinancialYear = Company.Current.CFINANCIALYEAR;
                    Data.Filename = content;
                    Data.FileDirectory = "";
                    _UtilitiesSrvClient.SaveBranchChangeDetailsAsync(Data, false);
                    // The loading panel is turned off right after the call starts; IsLoading is
                    // cleared by the save completion handler.
                    gridSourceTableDetails.ShowLoadingPanel = false;
                }
                else
                {
                    ShowInformation(LangResource.Instance["ImportInvalid"]);
                    gridSourceTableDetails.ShowLoadingPanel = false;
                    IsLoading = false;
                }
            }
        }

        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            HideColumns();
        }

        private void CboBranch_Loaded(object sender, RoutedEventArgs e)
        {
            // Keeps the loaded branch combo and reapplies the firm's branch list to the column.
            _cboBranch = sender as ComboBoxEdit;
            HideColumns();
        }

        #region OtherEvents

        private void txtSearchBOID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Filtering applies only in full-list mode. Each validation starts from the full list
            // in _tempbranchlist and keeps rows whose BO ID contains the typed text, so "12"
            // matches "001234". An empty box restores the full list, and no match marks the box
            // invalid.
            if (SearchText == ControlNames.SearchBoid)
            {
                string CBoid = Convert.ToString(e.Value);
                if (BranchChangeSC != null)
                {
                    if (!string.IsNullOrWhiteSpace(CBoid))
                    {
                        BranchChangeSC = _tempbranchlist;
                        BranchChangeSC = BranchChangeSC.Where(c => c.CCLIENTBOID.Contains(CBoid)).ToList();
                        if (BranchChangeSC.Count == 0)
                        {
                            e.IsValid = false;
                            e.ErrorContent = LangResource.Instance["NoSearchRecord"];
                        }
                    }
                    else
                    {
                        BranchChangeSC = _tempbranchlist;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the txtSearchBOID control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void txtSearchBOID_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab or Enter looks up one BO ID, left-padded with zeros to eight characters, so
            // "1234" becomes "00001234"; longer text is sent unchanged. User state false skips the
            // error-message check in the completion handler, and the reply is appended to the
            // collected rows.
            if (e.Key == Key.Tab || e.Key == Key.Return)
            {
                string CBoid = ((TextBox)e.OriginalSource).Text;
                if (!string.IsNullOrWhiteSpace(CBoid))
                {
                    CBoid = Convert.ToString(CBoid).PadLeft(8, '0');
                    SearchText = ControlNames.NewSearchBoid;
                    _UtilitiesSrvClient.GetBranchChangeDetailsAsync(cboDP.SelectedFirmNumber, false, Data.DFROMDATE, Data.DTODATE, CBoid, false);
                }
                else
                {
                    this.txtSearchBOID.Text = string.Empty;
                }
            }
        }
        #endregion 

        /// <summary>
        /// Handles replies to both a save (user state true) and an import (false). Both unlock the
        /// new branch and family columns, fill the import details grid, show the first message when
        /// it is not empty, empty the main grid and clear the search box. A save with a message
        /// disables Save; an import disables Clear and enables Edit. Index 0 of the reply's first
        /// string list is read, so it must hold at least one entry. IsLoading is cleared even after
        /// an error.
        /// </summary>
        private void Utilities_SaveBranchChangeDetailsCompleted(object sender, SaveBranchChangeDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer LstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<string> successMsg = new List<string>();
                successMsg = LstContainer.GetSourceOfType<List<string>>(0);
                bool userState = (bool)e.UserState;
                colNewBranch.AllowEditing = DefaultBoolean.True;
                colNewFamily.AllowEditing = DefaultBoolean.True;
                gridSourceTableDetails.ItemsSource = LstContainer.GetSourceOfType<List<ImportEntryDetailsSC>>(0);

                if (userState)
                {
                    successMsg = LstContainer.GetSourceOfType<List<string>>(0);
                    if (!string.IsNullOrEmpty(successMsg[0]))
                    {
                        ShowSavedSuccessfully(successMsg[0]);
                        CRUDControl.SetEnable(ButtonType.Save, false);
                    }
                    gridSourceTable.ItemsSource = null;
                }
                else
                {
                    if (!string.IsNullOrEmpty(successMsg[0]))
                    {
                        ShowSavedSuccessfully(successMsg[0]);
                    }
                    gridSourceTable.ItemsSource = null;
                    CRUDControl.SetEnable(ButtonType.Clear, false);
                    CRUDControl.SetEnable(ButtonType.Edit, true);
                }

                txtSearchBOID.Text = null;
            }

            IsLoading = false;
        }


        /// <summary>
        /// For a full refresh (user state true), a non-blank first message disables the whole
        /// screen and stops; otherwise the screen is enabled. The grid is then updated according to
        /// SearchText, and Edit and Save are enabled whenever the reply carries no error.
        /// </summary>
        private void Utilities_GetBranchChangeDetailsCompleted(object sender, BelmeRa.UtilitiesRef.GetBranchChangeDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer LstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                bool userState = (bool)e.UserState;
                if (userState)
                {
                    List<string> errorMsg = new List<string>();
                    errorMsg = LstContainer.GetSourceOfType<List<string>>(0);
                    if (!string.IsNullOrWhiteSpace(errorMsg[0]))
                    {
                        SetEnabled(false);
                        BtnImport.IsEnabled = false;
                        gridSourceTable.IsEnabled = false;
                        gridSourceTableDetails.IsEnabled = false;
                        CRUDControl.IsEnabled = false;
                        this.txtSearchBOID.IsEnabled = false;

                        IsLoading = false;
                        MyMessageBox mb = MyMessageHelper.ShowMessage(errorMsg[0], LdMessageType.IsError);
                        return;
                    }
                    SetEnabled(true);
                    CRUDControl.IsEnabled = true;
                    BtnImport.IsEnabled = true;
                    gridSourceTable.IsEnabled = true;
                    this.txtSearchBOID.IsEnabled = true;
                    gridSourceTableDetails.IsEnabled = true;
                }

                if (SearchText == ControlNames.SearchBoid)
                {
                    // In full-list mode both the grid and the filter list come from the reply. An
                    // empty list disables editing and shows the reply's string message when there
                    // is one.
                    BranchChangeSC = LstContainer.GetSourceOfType<List<BranchChangeSC>>(0);
                    _tempbranchlist = LstContainer.GetSourceOfType<List<BranchChangeSC>>(0);
                    if (BranchChangeSC != null && BranchChangeSC.Count > 0)
                    {
                        CRUDControl.AllowEditing = true;
                    }
                    else
                    {
                        if (LstContainer.GetSourceOfType<string>(0) != null)
                        {
                            ShowInformation(LstContainer.GetSourceOfType<string>(0));
                        }
                        CRUDControl.AllowEditing = false;
                    }
                }
                else if (SearchText == ControlNames.NewSearchBoid)
                {
                    _FilterBranchList = LstContainer.GetSourceOfType<List<BranchChangeSC>>(0);
                    // An empty or missing result is reported as not found. The duplicate check is
                    // a substring match, so a BO ID contained in an already listed one also
                    // counts as a duplicate.
                    if (_FilterBranchList == null || _FilterBranchList.Count == 0)
                    {
                        ShowInformation(LangResource.Instance["NoSearchRecord"]);
                    }
                    else if (!_BranchChange.Any(c => c.CCLIENTBOID.Contains(_FilterBranchList.ElementAt(0).CCLIENTBOID)))
                    {
                        _BranchChange.Add(_FilterBranchList.ElementAt(0));
                        // The list is reassigned and the grid refreshed so the appended row
                        // appears.
                        gridSourceTable.ItemsSource = _BranchChange;
                        gridSourceTable.RefreshData();
                    }
                    else
                    {
                        ShowInformation(LangResource.Instance["DuplicateBoid"]);
                    }
                }
                CRUDControl.SetEnable(ButtonType.Edit, true);
                CRUDControl.SetEnable(ButtonType.Save, true);
            }
            IsLoading = false;
        }

        public MyBackStage GetBackStageControl()
        {
            // This screen supplies no back-stage control and no Excel parameters.
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // Pending calls are aborted and both completion handlers detached before the client is
            // dropped, so no later reply runs these handlers.
            if (_UtilitiesSrvClient != null)
            {
                _UtilitiesSrvClient.Abort();
                _UtilitiesSrvClient.GetBranchChangeDetailsCompleted -= Utilities_GetBranchChangeDetailsCompleted;
                _UtilitiesSrvClient.SaveBranchChangeDetailsCompleted -= Utilities_SaveBranchChangeDetailsCompleted;
                _UtilitiesSrvClient = null;
            }
            // Detaches UI handlers and drops grid sources and control references; the control
            // cannot be used after this.
            DgvBranchView.CellValueChanged -= DgvBranchView_CellValueChanged;
            BtnImport.MouseLeftButtonDown -= BtnImport_MouseLeftButtonDown;
            cboDP.SelectedIndexChanged -= cboDP_SelectedIndexChanged;
            cboDP.ItemsSource = null;
            cboDP = null;
            DgvBranchView = null;
            gridSourceTable.ItemsSource = null;
            viewImportDetails = null;
            gridSourceTableDetails.ItemsSource = null;
            gridSourceTableDetails = null;
            BranchChangeSC = null;
            UpdatedRows = null;
            Branches = null;
            Families = null;
            Data = null;
            BtnImport = null;
            cboNewBranchSettings = null;
            colClientBoid = null;
            colClientName = null;
            colNewBranch = null;
            colNewFamily = null;
            colOldBranch = null;
            colOldFamily = null;
            CRUDControl = null;
            gridImportFiles = null;
            gridSourceTable = null;
            viewImportFiles = null;
            dtpFromDate = null;
            dtpToDate = null;
            lgBranchChange = null;
            lgImportFiles = null;
            _BranchChange = null;
            txtFileName = null;
            txtSearchBOID = null;
        }

        public string GetTitle()
        {
            return "Multi Branch Change";
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Matches where Clear puts focus: the firm picker when Company.IsMultiDP is set,
                // otherwise the from-date.
                if (Company.IsMultiDP)
                    return cboDP;
                return dtpFromDate;
            }
        }

        public Operations GetCRUDControl()
        {
            return CRUDControl;
        }

        /// <summary>
        /// Must run before the CRUD bar is used, since it hands the bar the save, edit, cancel,
        /// refresh, clear and validation callbacks.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUDControl.SaveFunc = Save;
            CRUDControl.EditFunc = Edit;
            CRUDControl.CancelFunc = Cancel;
            CRUDControl.RefreshFunc = Refresh;
            CRUDControl.ClearFunc = Clear;
            CRUDControl.ValidateFunc = ValidateSave;
        }
    }
}
