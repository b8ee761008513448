/*
 * Runs a holding-type-wise report screen: the constructor puts default search criteria into the
 * DataContext, fills the group-by combo, and loads the holder types from the main report service
 * in the background. The toolbar reaches Refresh, Clear and Excel export through delegates set in
 * IntializeCRUD. Refresh joins the selected holder types into one string, adds session data to the
 * criteria and requests the report; the completion handler binds the grid and locks the filters
 * until Clear. A client filter comes from the search panel, a typed BO ID checked against a cached
 * or fetched client list, or a text file of at most 999 lines. Each service request subscribes its
 * completion handler just before the call, and the handler unsubscribes itself first thing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using AppControls;
using BelmeRa;
using System.ServiceModel;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.HelpersRef;
using BelmeRa.MainReportRef;
using Microsoft.Win32;
using System.Windows.Controls.Primitives;
using System.IO;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

namespace BelmeRa.Report.Type
{
    public partial class HoldingWiseReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxies created once in the constructor and shared by every request on this
        /// screen; Dispose aborts them and sets them to null.
        /// </summary>
        private HelpersSrvClient HelpersProxyFactory;
        private MainReportSrvClient MainReportProxyFactory;

        /// <summary>
        /// Order matters here: the criteria read cmbDPId, so they follow InitializeComponent, and
        /// LoadHoldingTypeData uses MainReportProxyFactory, so it must run after the proxies are
        /// created.
        /// </summary>
        public HoldingWiseReport()
        {
            InitializeComponent();

            LoadHoldingTypeCombo();

            // cHOLDINGTYPE starts as a label string, but Refresh rebuilds it from the holder-type
            // selection before every request, so this value is never sent as it is.
            _HoldingTypeWiseReportSCParam = new HoldingTypeWiseReportSC()
            {
                NFIRMNUMBER = cmbDPId.SelectedFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE,
                ZeroHolding = BelmeRaCommandNames.Zero,
                cHOLDINGTYPE = BelmeRaResource.DHolders_Label_HolderType,
                IsNewClosingRate = true
            };

            HelpersProxyFactory = ServiceFactory.GetHelpersSrvClient();
            MainReportProxyFactory = ServiceFactory.GetMainReportSrvClient();

            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            InitializeOtherListControl();

            LoadHoldingTypeData();

            FormatInitialState(true);
        }
        /// <summary>
        /// The criteria live in the DataContext so XAML bindings read and write the same object;
        /// the "as" cast makes the getter return null when the DataContext is anything else,
        /// including after Dispose sets it to null.
        /// </summary>
        public HoldingTypeWiseReportSC _HoldingTypeWiseReportSCParam
        {
            get { return this.DataContext as HoldingTypeWiseReportSC; }
            set { this.DataContext = value; }
        }
        /// <summary>
        /// Static, so one list is shared by every instance of this control.
        /// </summary>
        public static List<GroupMasterSC> Groups { get; set; }
        #region Buttons
        /// <summary>
        /// Returns true as soon as the request is sent; the rows arrive later in
        /// _MainReportSrvClient_GetHoldingTypeWiseDataCompleted, which also clears IsLoading.
        /// </summary>
        private bool Refresh()
        {
            IsLoading = true;

            // Reset to null so the first selected value gets no leading separator: values 1 and 3
            // give "1|3". If nothing is selected, it stays null.
            _HoldingTypeWiseReportSCParam.cHOLDINGTYPE = null;

            foreach (ComboBoxData itm in cboHolderType.SelectedItems)
            { _HoldingTypeWiseReportSCParam.cHOLDINGTYPE += (_HoldingTypeWiseReportSCParam.cHOLDINGTYPE == null ? "" : "|") + itm.NValueMember.ToString().Trim(); }

            _HoldingTypeWiseReportSCParam.IsBranchLogin = ModuleHelper.IsBranchLogin;
            _HoldingTypeWiseReportSCParam.UserName = User.Current.LoginName;
            _HoldingTypeWiseReportSCParam.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;

            MainReportProxyFactory.GetHoldingTypeWiseDataCompleted += new EventHandler<GetHoldingTypeWiseDataCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeWiseDataCompleted);
            MainReportProxyFactory.GetHoldingTypeWiseDataAsync(_HoldingTypeWiseReportSCParam, null);

            return true;
        }
        /// <summary>
        /// Exports the grid view with the header text that UpdateTitle last set through GetTitle.
        /// </summary>
        private bool ExcelDataRefresh()
        {
            tvMyTableView.ExportToExcel(true);

            return true;
        }
        /// <summary>
        /// Builds the multi-line report header from the firm, the date range and the holder-type
        /// text. The from-code and client lines are added only when those codes are filled in.
        /// </summary>
        private void UpdateTitle()
        {
            StringBuilder header = new StringBuilder();
            header.Append(string.Format(BelmeRaResource.Report_Title_DPId, cmbDPId.SelectedFirmNumber, Environment.NewLine));

            header.Append(string.Format(BelmeRaResource.Report_Title_ClosingBalanceWiseReport, _HoldingTypeWiseReportSCParam.DFROMDATE, _HoldingTypeWiseReportSCParam.DTODATE, Environment.NewLine));

            header.Append(string.Format(BelmeRaResource.Report_ClosingBalanceDate, cboHolderType.SelectedText, Environment.NewLine));

            if (!string.IsNullOrWhiteSpace(_HoldingTypeWiseReportSCParam.CFROMCODE))
                header.Append(string.Format(BelmeRaResource.Report_Title_CFromCode, _HoldingTypeWiseReportSCParam.CFROMCODE, _HoldingTypeWiseReportSCParam.CFROMDESC, Environment.NewLine));

            if (!string.IsNullOrWhiteSpace(_HoldingTypeWiseReportSCParam.CCLIENTBOID))
                header.Append(string.Format(BelmeRaResource.Report_Title_ClientCode, _HoldingTypeWiseReportSCParam.CCLIENTBOID, _HoldingTypeWiseReportSCParam.CCLIENTNAME, Environment.NewLine));

            header.Append(string.Format(BelmeRaResource.Report_Title_HoldingWiseReport, Environment.NewLine));
            tvMyTableView.CustomReportHeader = header.ToString();
        }
        /// <summary>
        /// Puts the criteria back to the company defaults, drops any single-client or imported-file
        /// filter, empties the grid and re-enables the filters that a successful report locked.
        /// </summary>
        private bool Clear()
        {
            _HoldingTypeWiseReportSCParam.DFROMDATE = Company.Current.DSTARTDATE;
            _HoldingTypeWiseReportSCParam.DTODATE = Company.Current.DENDDATE;

            cmbGroupBy.SelectedIndex = 0;
            cboHolderType.SelectedIndex = 0;

            otherListControl.ClearFromData();

            _HoldingTypeWiseReportSCParam.CCLIENTBOID = null;
            _HoldingTypeWiseReportSCParam.CCLIENTNAME = null;

            BranchFR.ClearAll();
            gridControl.ItemsSource = null;
            // Clearing the imported list together with its flag lets the BO ID search run again
            // and frees the import button's path.
            _HoldingTypeWiseReportSCParam.UDSClients = string.Empty;
            _HoldingTypeWiseReportSCParam.IsImportedClient = false;
            FormatInitialState(true);

            return true;
        }
        #endregion
        #region Common Methods
        /// <summary>
        /// Called with true at start and on Clear and with false after a report loads. Besides the
        /// menu-driven rule, it sets the branch range and from/to tab directly.
        /// </summary>
        private void FormatInitialState(bool state)
        {
            MyControlManager.IsEnabled(this, BelmeRaResource.MenuID_HoldingWiseReport, state);
            BranchFR.dpTransferFrom.IsEnabled = state;
            BranchFR.txtTransferFrom.IsEnabled = state;
            BranchFR.txtTransferFromName.IsEnabled = state;
            otherListControl.tcFromTo.IsEnabled = state;
        }
        /// <summary>
        /// The field names match the criteria properties CFROMCODE and CFROMDESC, which UpdateTitle
        /// and OtherListControl_KeyDown read.
        /// </summary>
        private void InitializeOtherListControl()
        {
            string[] Columns = new string[] { BelmeRaResource.BoId, BelmeRaResource.Client_Name };

            otherListControl.SetGridColumns(Columns);
            otherListControl.ControlReportType = ReportListType.HoldingWiseReport;
            otherListControl.FromLabel = BelmeRaResource.BoId;
            otherListControl.GridColumnFieldNames = new string[] { "CFROMCODE", "CFROMDESC" };
        }
        /// <summary>
        /// Offers three group-by choices whose values are Zero, P and T, and starts on the first
        /// one.
        /// </summary>
        private void LoadHoldingTypeCombo()
        {
            ComboBoxSource _ResultSource = new ComboBoxSource();
            _ResultSource.Add(new ComboBoxData() { DisplayMember = BelmeRaResource.Holders_Label_AllHolders, CValueMember = BelmeRaCommandNames.Zero });
            _ResultSource.Add(new ComboBoxData() { DisplayMember = BelmeRaResource.Holders_Label_SingelHolders, CValueMember = BelmeRaCommandNames.P });
            _ResultSource.Add(new ComboBoxData() { DisplayMember = BelmeRaResource.Holders_Label_JointHolders, CValueMember = BelmeRaCommandNames.T });

            cmbGroupBy.ItemsSource = _ResultSource;
            cmbGroupBy.SelectedIndex = 0;
        }
        #endregion
        #region Search Panel Methods
        /// <summary>
        /// Three column names are given with a blank first column 10 wide, then the BO ID and
        /// client name columns.
        /// </summary>
        private void ShowSearchPanel(List<ClientDetailsSC> ClientDetailsList)
        {
            SearchPanel.Initialize(ClientDetailsList, BelmeRaResource.MenuID_ClientDetails);
            SearchPanel.SetColumnNames(new string[] { "", BelmeRaResource.Column_BoId, BelmeRaResource.Column_ClientName });
            SearchPanel.SetColumnVisiblity(new string[] { BelmeRaResource.Column_Hidden, BelmeRaResource.Column_Visible });
            SearchPanel.SetColumnWidth(new int[] { 10, 130, 300 });
            SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// Acts only on a selected row whose identity is the client-details menu ID; it copies that
        /// client's BO ID and name into the criteria for the bound fields to show.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                if (e.Identity.ToString() == BelmeRaResource.MenuID_ClientDetails)
                {
                    ClientDetailsSC objClientDetailsSC = (ClientDetailsSC)e.GridSelectedItem;
                    _HoldingTypeWiseReportSCParam.CCLIENTBOID = objClientDetailsSC.CCLIENTBOID;
                    _HoldingTypeWiseReportSCParam.CCLIENTNAME = objClientDetailsSC.CCLIENTNAME;
                }
            }
        }
        #endregion
        #region Fetch Client Details
        /// <summary>
        /// commandType is passed as the call's user state, and the completion handler reads it back
        /// from e.UserState to decide what to do with the result.
        /// </summary>
        private void CallClientListService(string commandType, string searchBoxValue)
        {
            IsLoading = true;

            HelpersProxyFactory.GetClientListCompleted += new EventHandler<GetClientListCompletedEventArgs>(_HelpersSrvClient_GetClientListCompleted);
            HelpersProxyFactory.GetClientListAsync(cmbDPId.SelectedFirmNumber, searchBoxValue, true, commandType);
        }
        /// <summary>
        /// ClientDetailsList caches the full client list after the first search so later searches
        /// and BO ID checks can skip the service; RetrivedBoId holds the last normalized BO ID.
        /// </summary>
        List<ClientDetailsSC> ClientDetailsList; string RetrivedBoId = string.Empty;
        /// <summary>
        /// Detaches itself first so a later request does not also trigger this handler. After an
        /// error nothing is deserialized.
        /// </summary>
        private void _HelpersSrvClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            HelpersProxyFactory.GetClientListCompleted -= new EventHandler<GetClientListCompletedEventArgs>(_HelpersSrvClient_GetClientListCompleted);
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if (e.UserState.ToString() == BelmeRaCommandNames.BindSearchGrid)
            {
                // The full list is cached here, and only in this branch, then shown in the search
                // panel.
                ClientDetailsList = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

                ShowSearchPanel(ClientDetailsList);
            }
            else
            {
                // Any other command is a single BO ID lookup: a returned list sets the name from
                // its first entry (null if the list is empty), while a null result clears both
                // fields and tells the user.
                List<ClientDetailsSC> list = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

                if (list != null)
                {
                    _HoldingTypeWiseReportSCParam.CCLIENTNAME = list.Select(r => r.CCLIENTNAME).FirstOrDefault();
                }
                else
                {
                    ShowInformation(BelmeRaMessages.Search_Cdsl_Holder_Validation);

                    _HoldingTypeWiseReportSCParam.CCLIENTBOID = string.Empty;

                    _HoldingTypeWiseReportSCParam.CCLIENTNAME = string.Empty;
                }
            }

            IsLoading = false;
        }
        /// <summary>
        /// A single client and an imported client list cannot be used together, so the search is
        /// blocked once a file is imported. The first search fetches all clients, and the handler
        /// opens the panel; later searches reuse the cache.
        /// </summary>
        private void txtClientBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {

            if (_HoldingTypeWiseReportSCParam.IsImportedClient)
            {
                ShowInformation(BelmeRaResource.DHolders_Validation_MultiClients);
                return;
            }

            if (ClientDetailsList == null || ClientDetailsList.Count == 0)
            {
                RetrivedBoId = string.Empty;

                CallClientListService(BelmeRaCommandNames.BindSearchGrid, BelmeRaCommandNames.All);
                return;
            }

            ShowSearchPanel(ClientDetailsList);
        }
        #endregion
        /// <summary>
        /// Runs only when the form passes validation, then turns the from/to range into a single
        /// client: the code-based mode flag is set, the other two are cleared, and CTOCODE copies
        /// CFROMCODE.
        /// </summary>
        private void OtherListControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (!MyValidationHelper.IsValid(this))
            {
                ShowValidationError();
                return;
            }


            string CLientCode = _HoldingTypeWiseReportSCParam.CFROMCODE;
            _HoldingTypeWiseReportSCParam.CODE = true; _HoldingTypeWiseReportSCParam.ALPHA = false; _HoldingTypeWiseReportSCParam.NONE = false;

            _HoldingTypeWiseReportSCParam.CFROMCODE = CLientCode;
            _HoldingTypeWiseReportSCParam.CTOCODE = CLientCode;
        }
        /// <summary>
        /// Acts only when the editor loses focus. A non-empty value is normalized with
        /// AppHelpers.ConvertToBOID; with a cached list, an unknown BO ID marks the editor invalid
        /// and a known one fills the name, while without a cache an async GetClientDetails lookup
        /// fills the name later.
        /// </summary>
        private void txtClientBOID_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (ClientDetailsList != null)
                            _HoldingTypeWiseReportSCParam.CCLIENTNAME = null;
                    }
                    else
                    {
                        RetrivedBoId = AppHelpers.ConvertToBOID(Convert.ToString(e.Value));

                        _HoldingTypeWiseReportSCParam.CCLIENTBOID = RetrivedBoId;

                        if (ClientDetailsList != null)
                        {
                            if (!ClientDetailsList.Any(c => c.CCLIENTBOID == RetrivedBoId))
                            {
                                e.IsValid = false;
                                e.ErrorContent = string.Format(BelmeRaMessages.Card_Invalid_ParamMessage);
                            }
                            else
                            {
                                ClientDetailsSC objClientDetailsSC = ClientDetailsList.Where(e1 => e1.CCLIENTBOID == RetrivedBoId).FirstOrDefault();
                                _HoldingTypeWiseReportSCParam.CCLIENTBOID = objClientDetailsSC.CCLIENTBOID;
                                _HoldingTypeWiseReportSCParam.CCLIENTNAME = objClientDetailsSC.CCLIENTNAME;
                            }
                        }
                        else
                        {
                            CallClientListService(BelmeRaCommandNames.GetClientDetails, RetrivedBoId);
                        }
                    }
                }
            }
            else if (_HoldingTypeWiseReportSCParam != null)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    _HoldingTypeWiseReportSCParam.CCLIENTBOID = string.Empty;
                    _HoldingTypeWiseReportSCParam.CCLIENTNAME = string.Empty;
                }
            }
        }

        #region Report Methods

        /// <summary>
        /// No user state is passed, since this request has only one use.
        /// </summary>
        private void LoadHoldingTypeData()
        {
            IsLoading = true;

            MainReportProxyFactory.GetHoldingTypeDetailsCompleted += new EventHandler<GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);

            MainReportProxyFactory.GetHoldingTypeDetailsAsync(null);
        }
        /// <summary>
        /// Clears loading before the error check so a failure does not leave the busy indicator on.
        /// </summary>
        private void _MainReportSrvClient_GetHoldingTypeDetailsCompleted(object sender, GetHoldingTypeDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            MainReportProxyFactory.GetHoldingTypeDetailsCompleted -= new EventHandler<GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            // The first entry of the returned container is the holder-type combo source; the first
            // item is then selected.
            cboHolderType.ItemsSource = listContainer.GetSourceOfType<ComboBoxSource>(0); cboHolderType.SelectedIndex = 0;
        }
        private void _MainReportSrvClient_GetHoldingTypeWiseDataCompleted(object sender, GetHoldingTypeWiseDataCompletedEventArgs e)
        {
            IsLoading = false;

            MainReportProxyFactory.GetHoldingTypeWiseDataCompleted -= new EventHandler<GetHoldingTypeWiseDataCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeWiseDataCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The filters are locked only on success, so after a service error the user can still
            // change them and try again.
            FormatInitialState(false);

            ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            // The first entry in the container holds the report rows, bound straight to the grid.
            gridControl.ItemsSource = listContainer.GetSourceOfType<List<HoldingTypewiseDetailsSC>>(0);
        }
        #endregion

        /// <summary>
        /// Rebuilds the report header as a side effect before returning the fixed screen title.
        /// </summary>
        public string GetTitle()
        {
            UpdateTitle();
            return BelmeRaResource.Title_HoldingWiseReport;
        }

        public Operations GetCRUDControl()
        {
            return crud;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Connects the toolbar's Refresh, Clear and Excel actions to this screen's methods, each
        /// of which returns true.
        /// </summary>
        public void IntializeCRUD()
        {
            crud.RefreshFunc = Refresh;
            crud.ClearFunc = Clear;
            crud.ExcelFunc = ExcelDataRefresh;
        }

        /// <summary>
        /// With several depositories the DP combo gets first focus; otherwise the from-date picker
        /// does.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { if (Company.IsMultiDP) { return cmbDPId; } else { return dpTransferFrom; } }
        }
        public object GetExcelParameters()
        {
            return null;
        }

        #region Dispose Members
        /// <summary>
        /// Aborts both proxies, removes this screen's service, search-panel and editor handlers,
        /// and sets controls and cached data to null. The criteria and controls cannot be used
        /// after this call.
        /// </summary>
        public void Dispose()
        {
            if (HelpersProxyFactory != null)
            {
                HelpersProxyFactory.Abort();
                HelpersProxyFactory.GetClientListCompleted -= new EventHandler<GetClientListCompletedEventArgs>(_HelpersSrvClient_GetClientListCompleted);
                HelpersProxyFactory = null;
            }

            if (MainReportProxyFactory != null)
            {
                MainReportProxyFactory.Abort();
                MainReportProxyFactory.GetHoldingTypeDetailsCompleted -= new EventHandler<GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);
                MainReportProxyFactory.GetHoldingTypeWiseDataCompleted -= new EventHandler<GetHoldingTypeWiseDataCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeWiseDataCompleted);
                MainReportProxyFactory = null;
            }

            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            otherListControl.KeyDown -= new KeyEventHandler(OtherListControl_KeyDown);
            txtClientBOID.Validate -= new ValidateEventHandler(txtClientBOID_Validate);
            txtClientBOID.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtClientBOID_SearchClicked);

            _HoldingTypeWiseReportSCParam = null;
            BranchFR = null;
            cmbDPId = null;
            cmbGroupBy = null;
            cboHolderType = null;
            chkIsNewClosingRate = null;

            if (ClientDetailsList != null)
            {
                ClientDetailsList.Clear(); ClientDetailsList = null;
            }

            crud = null;
            gridControl = null;
            tvMyTableView = null;
            dpTransferFrom = null;
            dpTransferUpto = null;
            layoutControl = null;
            layoutItem = null;
            layoutGroup = null;
            RetrivedBoId = null;
            otherListControl = null;
            txtClientBOID = null;
            txtHoldingClassification = null;
            btnImport = null;
        }
        #endregion
        #region Excel Import
        /// <summary>
        /// Import is allowed only while the BO ID box is empty, which keeps a single client and a
        /// client file from both being set; cancelling the dialog clears the imported flag.
        /// </summary>
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtClientBOID.Text))
            {
                OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, Filter = BelmeRaResource.TXT_File_Type };
                if (openFileDialog.ShowDialog().Value)
                {
                    ReadExcel(openFileDialog);
                }
                else
                {
                    _HoldingTypeWiseReportSCParam.IsImportedClient = false;
                }
            }
        }
        /// <summary>
        /// Reads the chosen file as plain text, one client per line, and turns the lines into the
        /// UDSClients filter string. On success it sets IsImportedClient.
        /// </summary>
        private void ReadExcel(OpenFileDialog openFileDialog)
        {
            IsLoading = true;

            openFileDialog.OpenFile();

            string[] pLines = System.IO.File.ReadAllLines(openFileDialog.FileName);
            if (pLines != null)
            {
                // An empty file only clears the busy flag, so any earlier imported filter stays in
                // place.
                if (pLines != null && pLines.Count() != 0)
                {
                    // Files with more than 999 lines are rejected and leave the flag cleared; 999
                    // lines are still accepted.
                    if (pLines.Count() > 999)
                    {
                        _HoldingTypeWiseReportSCParam.IsImportedClient = false;
                        IsLoading = false;
                        ShowInformation(BelmeRaMessages.MoreThan999Clients);
                        return;
                    }
                    // One line is wrapped with SelectAllCollection. With several lines, each is
                    // formatted with UdsClearingMemberFormat and the results are joined with no
                    // separator: lines A and B give format(A)+format(B).
                    _HoldingTypeWiseReportSCParam.UDSClients = pLines.Count() == 1 ? string.Format(BelmeRaCommandNames.SelectAllCollection, pLines.ElementAt(0)) : string.Join("", pLines.Select(r => string.Format(BelmeRaMessages.UdsClearingMemberFormat, r)).ToArray());
                    if (pLines.Count() > 1)
                    {
                        // For several lines, the last character of the joined string is dropped
                        // before it is wrapped in ClientDetails_List_StoreProc_Format.
                        string Str = _HoldingTypeWiseReportSCParam.UDSClients.Substring(0, _HoldingTypeWiseReportSCParam.UDSClients.Length - 1);
                        _HoldingTypeWiseReportSCParam.UDSClients = string.Format(BelmeRaResource.ClientDetails_List_StoreProc_Format, Str);
                    }
                    _HoldingTypeWiseReportSCParam.IsImportedClient = true;

                    IsLoading = false;
                }
                else
                    IsLoading = false;
            }
            else
            {
                _HoldingTypeWiseReportSCParam.UDSClients = string.Empty;
                _HoldingTypeWiseReportSCParam.IsImportedClient = false;
                IsLoading = false;
                ShowInformation(BelmeRaMessages.File_Empty_Check);
            }
            // Once a list is imported, the BO ID box is disabled so a single client cannot also be
            // typed.
            if (_HoldingTypeWiseReportSCParam.IsImportedClient)
            {
                txtClientBOID.IsEnabled = false;
            }
        }
        #endregion
    }
}
