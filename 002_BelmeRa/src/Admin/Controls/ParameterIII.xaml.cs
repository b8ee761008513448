/*
 * Edits the parameter lists shown in three editable grids (settlement pockets, CISA accounts and
 * exchange CMIDs) and a month checklist. BindGrids loads the rows and the combo column sources,
 * and BindMonthGrid ticks months in the list built by the constructor. Pressing F2 in a client
 * column opens the base grid's search panel; the full client list is fetched once through the
 * helpers service, cached, and reused. A picked client is written into the focused row after a
 * per-grid duplicate check. Typing an ID instead starts a single-client lookup that fills in the
 * name. Both request kinds end in Helpers_GetClientListCompleted and are told apart by a Tuple
 * user state holding a full-list flag, the view name and the row handle.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using DevExpress.Xpf.LayoutControl;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors.Settings;
using BelmeRa.Model;
using AppControls;
using BelmeRa.Model.Admin;
using BelmeRa.HelpersRef;

namespace BelmeRa.Admin.Controls
{
    /// <summary>
    /// Interaction logic for ParameterIII.xaml
    /// </summary>
    public partial class ParameterIII : UserControl
    {
        #region Properties

        /// <summary>
        /// Client list for the search panel, null until the first F2 completes its full-list
        /// request; after that every F2 reuses it without calling the service. CleanUp sets it back
        /// to null.
        /// </summary>
        List<ClientDetailsSC> _Clients;
        /// <summary>
        /// Holds "SearchPanel" while a pick from the search panel is expected. It is set just
        /// before the panel is shown and cleared once a pick is handled, and the row-click handler
        /// ignores clicks when it holds anything else.
        /// </summary>
        string _SearchTag = string.Empty;
        /// <summary>
        /// The search panel's row-click handler attached by the latest F2.
        /// </summary>
        MySearchPanel.RowSearchedClickedHandler _ClientPicked;

        #region Grid Related Properties

        /// <summary>
        /// Must be set by the host before any F2 or service completion, because its loading flag,
        /// search panel and information messages are used throughout.
        /// </summary>
        public AppControls.BaseControl BaseGrid { get; set; }
        /// <summary>
        /// One client serves both the full-list load and the per-row lookups. Each request
        /// subscribes the completed handler just before its call, and the handler removes itself as
        /// its first step.
        /// </summary>
        HelpersSrvClient HelpersService = null;

        #endregion

        #endregion

        #region Constructor

            /// <summary>
            /// The month rows are built here, so BindMonthGrid only works after construction.
            /// </summary>
            public ParameterIII()
        {
            InitializeComponent();
            HelpersService = ServiceFactory.GetHelpersSrvClient();
            CreateGrid();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Each list is wrapped in an ObservableCollection; the F2 pick and its duplicate checks
        /// cast ItemsSource back to that type. vExchList is not shown in a grid and only feeds the
        /// exchange combo columns. A "check all" box is ticked when its grid reports at least one
        /// visible row.
        /// </summary>
        public void BindGrids(List<cisaSC> vCISA, List<SettPocketSC> vCMACdetails, List<CmidSC> vExcCMIDList, List<ExchSC> vExchList)
        {
            dgvCisa.ItemsSource = vCISA.ToObservableCollection();
            dgvSettPocket.ItemsSource = vCMACdetails.ToObservableCollection();
            dgvExchCMIDList.ItemsSource = vExcCMIDList.ToObservableCollection();
            if (dgvCisa.VisibleRowCount > 0)
            {
                chckallplaccisa.IsChecked = true;
            }
            else
            {
                chckallplaccisa.IsChecked = false;
            }
            if (dgvSettPocket.VisibleRowCount > 0)
            {
                ChckAllChecked.IsChecked = true;
            }
            else
            {
                ChckAllChecked.IsChecked = false;
            }

            BindCommboColumns(vExchList);
        }

        /// <summary>
        /// Fixed two-option source for the colAuth2_CMAC combo column. The cast throws if that
        /// column's EditSettings is not a ComboBoxEditSettings.
        /// </summary>
        private void BindDisabledItem()
        {
            List<BooleanSC> lstdata = new List<BooleanSC>();
            lstdata.Add(new BooleanSC() { OptionID = "4407", OptionValue1 = "on", OptionValue2 = string.Empty, OptionValue3 = string.Empty });
            lstdata.Add(new BooleanSC() { OptionID = "10297", OptionValue1 = "off", OptionValue2 = string.Empty, OptionValue3 = string.Empty });
            ((ComboBoxEditSettings)dgvSettPocket.Columns.GetColumnByName("colAuth2_CMAC").EditSettings).ItemsSource = lstdata;
        }

        /// <summary>
        /// The same exchange list instance becomes the source of both exchange combo columns.
        /// BindDisabledItem runs at the end, so the auth combo is rebound every time BindGrids
        /// runs.
        /// </summary>
        private void BindCommboColumns(List<ExchSC> vExcList)
        {
            GridColumn vcomEXCHCODE = dgvSettPocket.Columns.GetColumnByName("colFremittanceCode");
            GridColumn vcomCMIDEXCHCODE = dgvExchCMIDList.Columns.GetColumnByName("colEXCHSegment");

            ((ComboBoxEditSettings)vcomEXCHCODE.EditSettings).ItemsSource = vExcList;
            ((ComboBoxEditSettings)vcomCMIDEXCHCODE.EditSettings).ItemsSource = vExcList;

            BindDisabledItem();
        }

        /// <summary>
        /// Twelve rows with MonID "1" to "12", all unticked. The List itself is the ItemsSource,
        /// because BindMonthGrid casts it back to List&lt;MonthSC&gt;.
        /// </summary>
        public void CreateGrid()
        {
            List<MonthSC> dt = new List<MonthSC>();
            dt.Add(new MonthSC() { MonID = "1", Month = "Janaury", status = false });
            dt.Add(new MonthSC() { MonID = "2", Month = "February", status = false });
            dt.Add(new MonthSC() { MonID = "3", Month = "March", status = false });
            dt.Add(new MonthSC() { MonID = "4", Month = "April", status = false });
            dt.Add(new MonthSC() { MonID = "5", Month = "May", status = false });
            dt.Add(new MonthSC() { MonID = "6", Month = "June", status = false });
            dt.Add(new MonthSC() { MonID = "7", Month = "July", status = false });
            dt.Add(new MonthSC() { MonID = "8", Month = "August", status = false });
            dt.Add(new MonthSC() { MonID = "9", Month = "September", status = false });
            dt.Add(new MonthSC() { MonID = "10", Month = "October", status = false });
            dt.Add(new MonthSC() { MonID = "11", Month = "November", status = false });
            dt.Add(new MonthSC() { MonID = "12", Month = "December", status = false });

            dt.Clone();
            dgvMonthList.ItemsSource = dt;
        }

        /// <summary>
        /// Only the ends of the whole string are trimmed, and each month's status is overwritten
        /// rather than merged. For example, "1,5,12" ticks January, May and December, but "1, 5"
        /// ticks only January because the token " 5" does not equal "5". An empty string ticks
        /// nothing, and null throws.
        /// </summary>
        public void BindMonthGrid(string vMonthList)
        {
            string[] vLicFet = vMonthList.Trim().Split(',');

            (dgvMonthList.ItemsSource as List<MonthSC>).ForEach(o1 => o1.status = vLicFet.Contains(o1.MonID.ToString()));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the loading flag. ShowClientSearchPanel clears it when the list is cached;
        /// otherwise the service completion clears it.
        /// </summary>
        private void SearchClient(string controlname)
        {
            BaseGrid.IsLoading = true;

            if (_Clients == null)
            {
                // Item1 true marks a full-list request for the panel. Item2 carries the view name
                // so the pick lands in the right grid. Item3, the row handle, is not used on this
                // path.
                var userState = new Tuple<bool, string, int>(true, controlname, 0);
                HelpersService.GetClientListCompleted += Helpers_GetClientListCompleted;
                HelpersService.GetClientListAsync(Company.Current.NFIRMNUMBER, null, true, userState);
            }
            else
            {
                _SearchTag = "SearchPanel";
                ShowClientSearchPanel(controlname);
            }
        }

        /// <summary>
        /// Fills the panel from _Clients, which must already be loaded.
        /// </summary>
        private void ShowClientSearchPanel(string controlname)
        {
            BaseGrid.SearchPanel.Initialize(_Clients);
            BaseGrid.SearchPanel.SetColumnWidth(250, 100);
            // Only the handler of the latest F2 stays attached, so a pick fills the grid that
            // F2 was pressed in; it detaches itself after one selection.
            BaseGrid.SearchPanel.RowSearchedClicked -= _ClientPicked;
            _ClientPicked = (s1, e1) =>
            {
                if (_SearchTag == "SearchPanel")
                {
                    var vClient = (ClientDetailsSC)e1.GridSelectedItem;
                    if (controlname == "dgvSettPocketView")
                    {
                        SettPocketSC vLst = (SettPocketSC)dgvSettPocket.CurrentItem;

                        // A client may repeat in this grid only with a different exchange code
                        // than the current row's. The check includes the current row itself. For
                        // example, with a row holding client A under exchange X, picking A for a
                        // row on X is refused, while picking it for a row on Y is accepted.
                        if (!(dgvSettPocket.ItemsSource as ObservableCollection<SettPocketSC>).Any(c => c.ccmboid == vClient.CCLIENTBOID && c.cexchangecode == vLst.cexchangecode))
                        {
                            vLst.CCLIENTNAME = vClient.CCLIENTNAME;
                            vLst.ccmboid = vClient.CCLIENTBOID;

                            // After setting the client fields on the row object, the focused cell
                            // is also set through the grid, and the exchange editor is opened so
                            // entry continues there.
                            dgvSettPocket.SetCellValue(dgvSettPocketView.FocusedRowHandle, "ccmboid", vClient.CCLIENTBOID);
                            dgvSettPocketView.ShowEditor("cexchangecode");
                        }
                        else

                            ShowDuplicateCMIDInfo();
                    }
                    else if (controlname == "dgvCisaView")
                    {
                        cisaSC vLst = (dgvCisa.CurrentItem as cisaSC);

                        // In the CISA grid any existing row holding the same account code counts
                        // as a duplicate, whatever its exchange.
                        if (!(dgvCisa.ItemsSource as ObservableCollection<cisaSC>).Any(c => c.ccisaaccountcode == vClient.CCLIENTBOID))
                        {
                            vLst.ccisaaccountcode = vClient.CCLIENTBOID;
                        }
                        else
                            ShowDuplicateCMIDInfo();
                    }
                    else if (controlname == "dgvExchCMIDListView")
                    {
                        CmidSC vLst = (dgvExchCMIDList.CurrentItem as CmidSC);

                        // In the CMID grid any row already holding the same pool client ID counts
                        // as a duplicate.
                        if (!(dgvExchCMIDList.ItemsSource as ObservableCollection<CmidSC>).Any(c => c.cearlypayinboid == vClient.CCLIENTBOID))
                        {
                            vLst.cearlypayinboid = vClient.CCLIENTBOID;
                            vLst.CCLIENTNAME = vClient.CCLIENTNAME;
                        }
                        else
                            ShowDuplicateCMIDInfo();
                    }
                    // Once a pick is handled, later clicks do nothing until F2 is pressed again,
                    // because the tag is cleared and the handler is detached.
                    _SearchTag = string.Empty;
                    BaseGrid.SearchPanel.RowSearchedClicked -= _ClientPicked;
                }

            };
            BaseGrid.SearchPanel.RowSearchedClicked += _ClientPicked;
            BaseGrid.SearchPanel.ShowSearchPanel();
            BaseGrid.IsLoading = false;
        }

        private void ShowDuplicateCMIDInfo()
        {
            BaseGrid.ShowInformation("Client Alredy Selected");
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Aborts the service client and detaches its completion handler before nulling fields that
        /// the handler uses. Call it once, at disposal: a second call would dereference views that
        /// the first call nulled, and the control can't be used afterwards.
        /// </summary>
        internal void CleanUp()
        {
            if (HelpersService != null)
            {
                HelpersService.Abort();
                HelpersService.GetClientListCompleted -= Helpers_GetClientListCompleted;
                HelpersService = null;
            }

            // The handlers are removed while the view references are still set; the views are
            // nulled further down.
            dgvSettPocketView.ValidateRow -= DgvSettPocketView_ValidateRow;
            dgvCisaView.ValidateRow -= DgvCISAView_ValidateRow;
            dgvExchCMIDListView.ValidateRow -= DgvCMIDView_ValidateRow;

            dgvSettPocketView.PreviewKeyPressed -= DgvSettPocketView_PreviewKeyPressed;
            dgvCisaView.PreviewKeyPressed -= DgvCISAView_PreviewKeyPressed;
            dgvExchCMIDListView.PreviewKeyPressed -= DgvExchCMIDListView_PreviewKeyPressed;

            dgvSettPocketView.InvalidRowException -= DgvSettPocketView_InvalidRowException;
            dgvCisaView.InvalidRowException -= DgvCMIDView_InvalidRowException;

            dgvSettPocketView.CellValueChanged -= DgvSettPocketView_CellValueChanged;
            dgvCisaView.CellValueChanged -= DgvCISAView_CellValueChanged;

            dgvExchCMIDListView.ShowingEditor -= DgvExchCMIDListView_ShowingEditor;
            dgvSettPocketView.ShowingEditor -= DgvSettPocketView_ShowingEditor;

            dgvSettPocketView = null;

            dgvSettPocket.ItemsSource = null;
            dgvSettPocket = null;
            dgvMonthListView = null;

            dgvMonthList.ItemsSource = null;
            dgvMonthList = null;

            dgvExchCMIDListView = null;

            dgvExchCMIDList.ItemsSource = null;
            dgvExchCMIDList = null;

            dgvCisaView = null;

            dgvCisa.ItemsSource = null;
            dgvCisa = null;
            this._Clients = null;

            chckallplaccisa = null;
            ChckAllChecked = null;
            cbRCMACKeepSettleAccount = null;
            cbDisableEditingCMAC = null;
            GridSettleAccount = null;
            colCMAC = null;
            GridcolSett_Pocket_ID = null;
            colDPNumber = null;
            colAuth2_CMAC = null;
            colEXCHSegment = null;
            colClientName = null;
            colFremittanceCode = null;
            layoutGroup7 = null;
            layoutGroup9 = null;
            layoutGroup11 = null;
            layoutGroup13 = null;
        }

        #endregion

        #region Events

        #region Grids _Events

        /// <summary>
        /// Checks run in order and stop at the first failure. An exchange code is required. A row
        /// with neither a client ID nor a remittance code is accepted as empty. A remittance code
        /// without a client ID opens the client editor and fails, and a client ID without a
        /// remittance code fails.
        /// </summary>
        private void DgvSettPocketView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            SettPocketSC vGridRow = (SettPocketSC)e.Row;


            if (vGridRow.cexchangecode == null)
            {
                e.IsValid = false;
                e.ErrorContent = "Exchange Code Missing!";
                return;
            }

            if (string.IsNullOrWhiteSpace(vGridRow.ccmboid))
            {
                if (string.IsNullOrWhiteSpace(vGridRow.coptforsettlementpocket))
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    return;
                }
                else
                {
                    dgvSettPocketView.ShowEditor("ccmboid");
                    e.IsValid = false;
                    e.ErrorContent = "Select CMID!";
                    return;
                }

            }

            if (string.IsNullOrWhiteSpace(vGridRow.coptforsettlementpocket))
            {
                e.IsValid = false;
                e.ErrorContent = "Select Remittance Code!";
                return;
            }


            e.IsValid = true;
            e.ErrorContent = null;

        }

        /// <summary>
        /// The account code is the only field required in a CISA row.
        /// </summary>
        private void DgvCISAView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            cisaSC vGridRow = (cisaSC)e.Row;

            if (string.IsNullOrWhiteSpace(vGridRow.ccisaaccountcode))
            {
                e.IsValid = false;
                e.ErrorContent = "Select CMID!";
                return;
            }

            e.IsValid = true;
            e.ErrorContent = null;
        }

        /// <summary>
        /// A row with no exchange code, no CMID and no pool ID, such as the blank row added by
        /// Enter, is deleted instead of being reported. Any other row needs an exchange code, then
        /// a CMID, then a pool ID, and fails on the first one missing.
        /// </summary>
        private void DgvCMIDView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            CmidSC vGridRow = (CmidSC)e.Row;

            if ((vGridRow).cexchangecode == null)
            {
                if (string.IsNullOrWhiteSpace(vGridRow.ccmid))
                {
                    if (string.IsNullOrWhiteSpace(vGridRow.cearlypayinboid))
                    {
                        dgvExchCMIDListView.DeleteRow(e.RowHandle);
                        return;
                    }
                }
            }

            if ((vGridRow).cexchangecode == null)
            {
                e.IsValid = false;
                e.ErrorContent = "Exchange Code Missing!";
                return;
            }

            if (string.IsNullOrWhiteSpace(vGridRow.ccmid))
            {
                e.IsValid = false;
                e.ErrorContent = "Select Exchange CMID!";
                return;
            }

            if (string.IsNullOrWhiteSpace(vGridRow.cearlypayinboid))
            {
                e.IsValid = false;
                e.ErrorContent = "Select Pool CMID!";
                return;
            }
            e.IsValid = true;
            e.ErrorContent = null;
        }

        #endregion

        #region _KeyPreview Events

        /// <summary>
        /// F2 acts only in the client ID column. The sender's view name is passed on and must match
        /// the names tested in ShowClientSearchPanel and the completion switch. Marking the key
        /// handled keeps the grid from processing F2 itself.
        /// </summary>
        private void DgvSettPocketView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (dgvSettPocket.CurrentColumn.FieldName == "ccmboid")
                {
                    SearchClient(((DataViewBase)sender).Name);
                    e.KeyEventArgs.Handled = true;
                }
            }
        }

        private void DgvCISAView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (dgvCisa.CurrentColumn.FieldName == "ccisaaccountcode")
                {
                    SearchClient(((DataViewBase)sender).Name);
                    e.KeyEventArgs.Handled = true;
                }
            }
        }

        private void DgvExchCMIDListView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (dgvExchCMIDList.CurrentColumn.FieldName == "cearlypayinboid")
                {
                    SearchClient(((DataViewBase)sender).Name);
                    e.KeyEventArgs.Handled = true;
                }
            }

            // Enter in the pool column, when that cell is not blank, appends an empty row and
            // opens its exchange editor; with a blank cell Enter gets no extra handling here.
            if (e.KeyEventArgs.Key == Key.Enter)
            {
                if (dgvExchCMIDList.CurrentColumn.FieldName == "cearlypayinboid")
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgvExchCMIDList.GetFocusedRowCellValue("cearlypayinboid"))))
                    {
                        dgvExchCMIDListView.AddNewEmptyRow(null);
                        dgvExchCMIDListView.ShowEditor("cexchangecode");
                    }
                }
            }
        }
        #endregion

        #region Grids Invalid Events

        /// <summary>
        /// Suppresses the grid's own reaction to a row that failed ValidateRow; the ErrorContent
        /// set there stays on the row.
        /// </summary>
        private void DgvSettPocketView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void DgvCMIDView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        #endregion

        /// <summary>
        /// Does nothing when the changed column is the grid's current column. The handler detaches
        /// itself so its own SetCellValue calls don't re-enter it, and the finally block reattaches
        /// it even when conversion throws, for example Convert.ToInt64 on non-numeric text.
        /// </summary>
        private void DgvSettPocketView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == dgvSettPocket.CurrentColumn)
                return;

            var vCurrRow = e.Row;

            dgvSettPocketView.CellValueChanged -= DgvSettPocketView_CellValueChanged;
            try
            {
            if (e.Column.FieldName == "ccmboid")
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(dgvSettPocket.GetCellValue(e.RowHandle, "ccmboid"))))
                {
                    dgvSettPocket.SetCellValue(e.RowHandle, "ccmboid", null);
                    BaseGrid.ShowInformation("Invalid Input Or Empty Entries!", () => { dgvSettPocketView.ShowEditor("ccmboid"); });
                }
                else
                {
                    // The typed number is converted with AppHelpers.ConvertToBOID and written
                    // back. A lookup then starts with Item1 false and this row handle, so the
                    // completion writes the client name into this row.
                    string vccmid = AppHelpers.ConvertToBOID(Convert.ToInt64(dgvSettPocket.GetCellValue(e.RowHandle, "ccmboid")), null);
                    dgvSettPocket.SetCellValue(e.RowHandle, "ccmboid", vccmid);
                    var userState = new Tuple<bool, string, int>(false, "dgvSettPocketView", e.RowHandle);
                    HelpersService.GetClientListCompleted += Helpers_GetClientListCompleted;
                    HelpersService.GetClientListAsync(Company.Current.NFIRMNUMBER, vccmid, true, userState);
                }
            }
            }
            finally
            {
                dgvSettPocketView.CellValueChanged += DgvSettPocketView_CellValueChanged;
            }
        }

        /// <summary>
        /// Unlike the settlement grid, there is no blank check: Convert.ToInt64 turns a null cell
        /// into 0, while empty or non-numeric text throws. The completion case for this view writes
        /// nothing back.
        /// </summary>
        private void DgvCISAView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var vCurrRow = e.Row;

            dgvCisaView.CellValueChanged -= DgvCISAView_CellValueChanged;
            try
            {
            if (e.Column.FieldName == "ccisaaccountcode")
            {
                string vccmid = AppHelpers.ConvertToBOID(Convert.ToInt64(dgvCisa.GetCellValue(e.RowHandle, "ccisaaccountcode")), null);
                dgvCisa.SetCellValue(e.RowHandle, "ccisaaccountcode", vccmid);
                var userState = new Tuple<bool, string, int>(false, "dgvCisaView", e.RowHandle);
                HelpersService.GetClientListCompleted += Helpers_GetClientListCompleted;
                HelpersService.GetClientListAsync(Company.Current.NFIRMNUMBER, vccmid, true, userState);
            }
            }
            finally
            {
                dgvCisaView.CellValueChanged += DgvCISAView_CellValueChanged;
            }
        }

        /// <summary>
        /// On rows whose state is unknown or CanEdit, the exchange code and clientname columns are
        /// locked and every other column opens normally. Rows marked DataInvalid lock every editor.
        /// Any other state falls through to the grid's default.
        /// </summary>
        private void DgvExchCMIDListView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            var vRowstate = MyControlManager.GetRowState(dgvExchCMIDList.GetRowState(e.RowHandle, true));

            if (vRowstate == null || vRowstate == RowState.CanEdit)
            {
                if (e.Row != null)
                {
                    if (e.Column.FieldName == "cexchangecode" || e.Column.FieldName == "clientname")
                    {
                        e.Cancel = true;
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        e.Cancel = false;
                        e.Handled = true;
                        return;
                    }
                }
            }
            else if (vRowstate == RowState.DataInvalid)
            {
                e.Cancel = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same rule as the CMID grid, except that the locked columns on editable rows are the
        /// exchange code and the client ID; on such rows those two can't be edited in place.
        /// </summary>
        private void DgvSettPocketView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            var vRowstate = MyControlManager.GetRowState(dgvSettPocket.GetRowState(e.RowHandle, true));

            if (vRowstate == null || vRowstate == RowState.CanEdit)
            {
                if (e.Row != null)
                {
                    if (e.Column.FieldName == "cexchangecode" || e.Column.FieldName == "ccmboid")
                    {
                        e.Cancel = true;
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        e.Cancel = false;
                        e.Handled = true;
                        return;
                    }
                }
            }
            else if (vRowstate == RowState.DataInvalid)
            {
                e.Cancel = true;
                e.Handled = true;
            }
        }

        #endregion

        #region _Service Completed

        /// <summary>
        /// Detaches itself first, because each request attaches the handler again. On a service
        /// error it shows the error and clears the loading flag, leaving _Clients and the rows
        /// unchanged.
        /// </summary>
        void Helpers_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            HelpersService.GetClientListCompleted -= Helpers_GetClientListCompleted;
            Tuple<bool, string, int> inputArgs;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(BaseGrid, e.Error);
                BaseGrid.IsLoading = false;
                return;
            }
            inputArgs = (Tuple<bool, string, int>)e.UserState;
            if (inputArgs.Item1 == false)
            {
                // Item1 false means a single-ID lookup. Item2 selects the grid and Item3 is the
                // row to update.
                List<ClientDetailsSC> rList = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

                switch (inputArgs.Item2)
                {
                    case "dgvSettPocketView":
                        {
                            // Only the first match's name is used. When nothing is found, the name
                            // and ID cells are cleared and the ID editor reopens for another
                            // entry.
                            if (rList != null && rList.Count > 0)
                            {
                                dgvSettPocket.SetCellValue(inputArgs.Item3, "CCLIENTNAME", rList[0].CCLIENTNAME);
                            }
                            else
                            {
                                BaseGrid.ShowInformation("Client Details Could Not Found!");

                                dgvSettPocket.SetCellValue(inputArgs.Item3, "CCLIENTNAME", null);
                                dgvSettPocket.SetCellValue(inputArgs.Item3, "ccmboid", null);

                                dgvSettPocketView.ShowEditor("ccmboid");
                            }

                            break;
                        }
                    // CISA lookups end here without changing the row.
                    case "dgvCisaView":
                        {
                            break;
                        }
                    case "dgvExchCMIDListView":
                        {
                            if (rList != null && rList.Count > 0)
                            {
                                dgvExchCMIDList.SetCellValue(inputArgs.Item3, "CCLIENTNAME", rList[0].CCLIENTNAME);
                            }
                            else
                            {
                                BaseGrid.ShowInformation("Client Details Could Not Found!");

                                dgvExchCMIDList.SetCellValue(inputArgs.Item3, "CCLIENTNAME", null);
                                dgvExchCMIDList.SetCellValue(inputArgs.Item3, "cearlypayinboid", null);

                                dgvExchCMIDListView.ShowEditor("cearlypayinboid");
                            }

                            break;
                        }
                    default:
                        break;
                }
            }
            else
            {
                // Caches the full list so later F2 presses skip the service, then opens the panel
                // for the view that asked.
                _Clients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                _SearchTag = "SearchPanel";
                ShowClientSearchPanel(inputArgs.Item2);
            }

            BaseGrid.IsLoading = false;
        }
        #endregion


    }
}
