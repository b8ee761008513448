/*
 * Drives a transaction-type-wise report screen, from collecting its filter parameters to showing
 * the result grid and exporting it to Excel. The constructor fills the combos, creates the filter
 * parameter object as the DataContext, and asks the report service for the list of transaction
 * types. The operations bar, wired in IntializeCRUD, calls Execute, Clear and the Excel export.
 * Every service call subscribes its completion handler just before the async call, and the handler
 * detaches itself first thing. Client lookups go through a lazily filled client cache that the
 * BOID box's validation and the search panel both use.
 */
using AppControls;
using DevExpress.Xpf.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports.Main_Reports;



namespace BelmeRa.Report.Type
{
    public partial class TransactionTypewiseReport : BaseControl, IBaseControl
    {
        HelpersSrvClient _HelpersSrvClient;
        MainReportSrvClient _MainReportSrvClient;

        /// <summary>
        /// Client cache, filled only by an "OtherList" lookup; it stays null until the first search
        /// click, so validation falls back to a server lookup per BOID.
        /// </summary>
        List<ClientDetailsSC> ClientList;

        public TransactionTypewiseReport()
        {
            InitializeComponent();

            BindTransactionType();

            // The starting filter covers the company's whole start-to-end date range for the firm
            // selected in the DP combo, with CDRCR set to "N".
            _TransactionTypewiseReportSCParam = new TransactionTypewiseReportParamSC()
            {
                NFIRMNUMBER = cmbDP.SelectedFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE,
                CDRCR = "N"
            };

            // Both clients must exist before FillReportTypeList and GetTransactionTypeDetailsAsync
            // run, because the latter subscribes to _MainReportSrvClient.
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();

            this.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;

            FillReportTypeList();
            GetTransactionTypeDetailsAsync();
            // Controls start enabled; they are disabled only after a report loads and are enabled
            // again by Clear.
            ProcessStopUnstop(true);

        }

        #region Properties

        /// <summary>
        /// Kept in the DataContext rather than a field, so the XAML bindings and this code share
        /// one object; the getter returns null once Dispose clears the DataContext or if it holds
        /// another type.
        /// </summary>
        public TransactionTypewiseReportParamSC _TransactionTypewiseReportSCParam
        {
            get { return this.DataContext as TransactionTypewiseReportParamSC; }
            set { this.DataContext = value; }
        }

        #endregion

        #region Shared Properties
        public static List<GroupMasterSC> Groups { get; set; }
        #endregion


        private bool Execute()

        {
            IsLoading = true;

            // Reset before rebuilding so the previous run's selection does not carry over; with
            // nothing selected it stays null.
            _TransactionTypewiseReportSCParam.CTRANSACTIONTYPE = null;
            // Builds a comma-separated, single-quoted list of the selected codes, e.g. selecting A
            // then B gives "'A'" on the first pass and "'A', 'B'" on the second.
            foreach (ComboBoxData defination in cmbTransactionType.SelectedItems)
            {
                if (_TransactionTypewiseReportSCParam.CTRANSACTIONTYPE == null)
                    _TransactionTypewiseReportSCParam.CTRANSACTIONTYPE = (defination.CValueMember.ToString().Trim() == null ? "" : "'") + defination.CValueMember.ToString().Trim() + (defination.CValueMember.ToString().Trim() == null ? "" : "'");
                else
                    _TransactionTypewiseReportSCParam.CTRANSACTIONTYPE = _TransactionTypewiseReportSCParam.CTRANSACTIONTYPE + (_TransactionTypewiseReportSCParam.CTRANSACTIONTYPE == null ? "" : ", ") + (_TransactionTypewiseReportSCParam.CTRANSACTIONTYPE == null ? "" : "'") + defination.CValueMember.ToString().Trim() + (_TransactionTypewiseReportSCParam.CTRANSACTIONTYPE == null ? "" : "'");
            }

            _TransactionTypewiseReportSCParam.IsBranchLogin = ModuleHelper.IsBranchLogin;
            _TransactionTypewiseReportSCParam.UserName = User.Current.LoginName;
            _TransactionTypewiseReportSCParam.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;

            // Subscribed on every run; the completion handler removes it again, so one request
            // gets exactly one handler call.
            _MainReportSrvClient.GetTransactionTypeWiseDataCompleted += _MainReportSrvClient_GetTransactionTypeWiseDataCompleted;
            _MainReportSrvClient.GetTransactionTypeWiseDataAsync(_TransactionTypewiseReportSCParam);
            // Returns at once; the grid is filled later by the completion handler.
            return true;
        }
        /// <summary>
        /// Builds a text header describing the active filters and hands it to the grid before
        /// exporting it to Excel.
        /// </summary>
        private bool ExecuteTrivialHoldingToExcel()
        {
            StringBuilder sbr = new StringBuilder();
            sbr.Append(String.Format("DP : {0} {1}", cmbDP.SelectedFirmNumber, Environment.NewLine));
            sbr.Append(String.Format("Date : {0} To {1} {2}", _TransactionTypewiseReportSCParam.DFROMDATE, _TransactionTypewiseReportSCParam.DTODATE, Environment.NewLine));
            sbr.Append(String.Format("Transaction type : {0} {1}", cmbTransactionType.SelectedText, Environment.NewLine));

            // The group and client lines are added only when those filters have a non-blank value.
            if (!string.IsNullOrWhiteSpace(_TransactionTypewiseReportSCParam.CFROMCODE))
            {
                sbr.Append(String.Format("From Group: {0} - {1} {2}", _TransactionTypewiseReportSCParam.CFROMCODE, _TransactionTypewiseReportSCParam.CFROMDESC, Environment.NewLine));
            }

            if (!string.IsNullOrWhiteSpace(_TransactionTypewiseReportSCParam.CCLIENTBOID))
            {
                sbr.Append(String.Format("Client: {0} - {1} {2}", _TransactionTypewiseReportSCParam.CCLIENTBOID, _TransactionTypewiseReportSCParam.CCLIENTNAME, Environment.NewLine));
            }

            sbr.Append(String.Format(": {0}", Environment.NewLine));
            gridTransactionType.CustomReportHeader = sbr.ToString();
            gridTransactionType.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// Brings the filters back to their initial state, empties the result grid and enables the
        /// controls that a loaded report disabled.
        /// </summary>
        private bool Clear()
        {          
            // Restores the company's full start-to-end date range, matching the constructor's
            // defaults.
            _TransactionTypewiseReportSCParam.DFROMDATE = Company.Current.DSTARTDATE;
            _TransactionTypewiseReportSCParam.DTODATE = Company.Current.DENDDATE;

            cmbReportType.SelectedIndex = 0;
            cmbTransactionType.SelectedIndex = 0;
            otherListCtrl.ClearFromData();

            _TransactionTypewiseReportSCParam.CCLIENTBOID = null;
            _TransactionTypewiseReportSCParam.CCLIENTNAME = null;
            branchFamily.ClearAll();

            grdData.ItemsSource = null;
            ProcessStopUnstop(true);

            return true;
        }



        /// <summary>
        /// True enables the Clear button, branch selection and the other-list control; false
        /// disables them while a loaded report is shown.
        /// </summary>
        void ProcessStopUnstop(bool pIsCancel)
        {
            MyControlManager.IsEnabled(this, "btnClear", pIsCancel);
            branchFamily.grdSelectedBranch.IsEnabled = pIsCancel;
            branchFamily.chkIncludeSub.IsEnabled = pIsCancel;
            branchFamily.chkIncludeBranch.IsEnabled = pIsCancel;
            otherListCtrl.btnShowSelected.IsEnabled = pIsCancel;

        }


        private void FillReportTypeList()
        {
            // The two display entries for the other-list control; its grid shows the CCODE and
            // CDESC fields.
            string[] retList = new string[2] { "Transaction Type - Wise", "Client Wise" };
            otherListCtrl.InitializeData(retList);

            otherListCtrl.ControlReportType = BelmeRa.Model.ReportListType.TransactionTypeWise;
            otherListCtrl.FromLabel = "Transaction Type - Wise";
            otherListCtrl.GridColumnFieldNames = new string[] { "CCODE", "CDESC" };
        }

        /// <summary>
        /// The lookup type is passed as the last argument, and the completion handler compares
        /// e.UserState to "OtherList": that fills the cache and opens the search panel, while any
        /// other type, such as "BOID", resolves one client's name.
        /// </summary>
        void GetClientListAsync(string pLookupType, string pParam)
        {
            IsLoading = true;
            _HelpersSrvClient.GetClientListCompleted += _HelpersSrxClient_GetClientListCompleted;
            _HelpersSrvClient.GetClientListAsync(cmbDP.SelectedFirmNumber, pParam, true, pLookupType);

        }


        /// <summary>
        /// The panel key "grdSearch" must match the identity checked in
        /// SearchPanel_RowSearchedClicked, or a picked row is ignored.
        /// </summary>
        void ShowSearchPanel(List<ClientDetailsSC> pList)
        {
            this.SearchPanel.Initialize(pList, "grdSearch");
            // Three header names and widths against two visible fields: the first, unnamed 10-wide
            // column comes before the BOID and name columns.
            this.SearchPanel.SetColumnNames(new string[] { "", "Client BOID", "Name" });
            this.SearchPanel.SetColumnVisiblity(new string[] { "CCLIENTBOID", "CCLIENTNAME" });
            this.SearchPanel.SetColumnWidth(new int[] { 10, 130, 300 });

            this.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Fills the report-type combo, not the transaction-type combo, with All, Global and User
        /// (values N, G, U) and selects All.
        /// </summary>
        void BindTransactionType()
        {
            ComboBoxSource defination = new ComboBoxSource();
            defination.Add(new ComboBoxData() { DisplayMember = "All", CValueMember = "N" });
            defination.Add(new ComboBoxData() { DisplayMember = "Global", CValueMember = "G" });
            defination.Add(new ComboBoxData() { DisplayMember = "User", CValueMember = "U" });
            cmbReportType.ItemsSource = defination;
            cmbReportType.SelectedIndex = 0;
        }



        /// <summary>
        /// The completion handler fills the transaction-type combo from the service.
        /// </summary>
        void GetTransactionTypeDetailsAsync()
        {
            IsLoading = true;
            _MainReportSrvClient.GetTransactionTypeDetailsCompleted += _MainReportSrvClient_GetTransactionTypeDetailsCompleted;
            _MainReportSrvClient.GetTransactionTypeDetailsAsync();
        }

        #region Events
        void _HelpersSrxClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            // Detached first so a later lookup does not run this handler twice.
            _HelpersSrvClient.GetClientListCompleted -= _HelpersSrxClient_GetClientListCompleted;
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // "OtherList" means the whole list was asked for from the search button; any other
            // state is a single BOID lookup from validation.
            if (e.UserState.ToString() == "OtherList")

            {
                ClientList = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                ShowSearchPanel(ClientList);
            }

            else
            {
                List<ClientDetailsSC> objClientDetails = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                // A null result means no match, so the BOID and name are cleared and the user is
                // told.
                if (objClientDetails != null)
                    _TransactionTypewiseReportSCParam.CCLIENTNAME = objClientDetails.Select(c => (c.CCLIENTNAME)).FirstOrDefault();
                else
                {
                    ShowInformation("Client does not exist in the selected DP.");
                    _TransactionTypewiseReportSCParam.CCLIENTBOID = string.Empty;
                    _TransactionTypewiseReportSCParam.CCLIENTNAME = string.Empty;
                }
            }
            IsLoading = false;

        }

        void _MainReportSrvClient_GetTransactionTypeDetailsCompleted(object sender, GetTransactionTypeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MainReportSrvClient.GetTransactionTypeDetailsCompleted -= _MainReportSrvClient_GetTransactionTypeDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }


            // The first entry of the returned container holds the combo items; the first one is
            // selected by default.
            ListContainer objResult = Decompressor.DeSerialize<ListContainer>(e.Result);
            cmbTransactionType.ItemsSource = objResult.GetSourceOfType<ComboBoxSource>(0);
            cmbTransactionType.SelectedIndex = 0;
        }

        void _MainReportSrvClient_GetTransactionTypeWiseDataCompleted(object sender, GetTransactionTypeWiseDataCompletedEventArgs e)
        {

            IsLoading = false;
            _MainReportSrvClient.GetTransactionTypeWiseDataCompleted -= _MainReportSrvClient_GetTransactionTypeWiseDataCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // Controls are disabled only on success; an error returns earlier and leaves them
            // enabled.
            ProcessStopUnstop(false);
            ListContainer objResult = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The rows come from the first entry of the returned container.
            grdData.ItemsSource = objResult.GetSourceOfType<List<TransactionTypewiseDetailsSC>>(0);
        }

        /// <summary>
        /// Applies only when the screen passes validation, and then switches the filter to code
        /// mode with from-code and to-code set to the same single code.
        /// </summary>
        void OtherListControl_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (!MyValidationHelper.IsValid(this))
            {
                ShowValidationError();
                return;
            }

            string cCode = _TransactionTypewiseReportSCParam.CFROMCODE;

            _TransactionTypewiseReportSCParam.CODE = true;
            _TransactionTypewiseReportSCParam.ALPHA = false;
            _TransactionTypewiseReportSCParam.NONE = false;

            _TransactionTypewiseReportSCParam.CFROMCODE = cCode;
            _TransactionTypewiseReportSCParam.CTOCODE = cCode;
        }

        private string _CLIENTBOID = string.Empty;
        /// <summary>
        /// Loads the full client list once and reuses the cache after that; an empty cache is
        /// fetched again.
        /// </summary>
        private void txtClientBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (ClientList == null || ClientList.Count == 0)
            {
                _CLIENTBOID = string.Empty;
                GetClientListAsync("OtherList", "ALL");
            }

            else ShowSearchPanel(ClientList);
        }

        private void txtClientBOID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // A non-blank value is acted on only when the editor loses focus; non-blank values
            // validated at other times fall through and change nothing.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (ClientList != null)
                            _TransactionTypewiseReportSCParam.CCLIENTNAME = null;
                        return;
                    }

                    // The typed text is normalised to a BOID before it is stored and compared, so
                    // the cache is matched on the normalised form.
                    _CLIENTBOID = AppHelpers.ConvertToBOID(Convert.ToString(e.Value));
                    _TransactionTypewiseReportSCParam.CCLIENTBOID = _CLIENTBOID;

                    if (ClientList != null)
                    {
                        // With the cache loaded, an unknown BOID fails validation in place and no
                        // server call is made.
                        if (!ClientList.Any(c => c.CCLIENTBOID == _CLIENTBOID))
                        {
                            e.IsValid = false;
                            e.ErrorContent = string.Format("Remitter is invalid!");
                        }
                        else
                        {
                            // Copies the BOID and name from the cached entry so the name box
                            // matches the list.
                            ClientDetailsSC objClient = ClientList.Where(c => c.CCLIENTBOID == _CLIENTBOID).FirstOrDefault();
                            _TransactionTypewiseReportSCParam.CCLIENTBOID = objClient.CCLIENTBOID;
                            _TransactionTypewiseReportSCParam.CCLIENTNAME = objClient.CCLIENTNAME;
                        }
                    }
                    else GetClientListAsync("BOID", _CLIENTBOID);
                    return;
                }
            }
            // A blanked box clears the BOID and name, but only on losing focus, and only while the
            // parameter object still exists.
            if (_TransactionTypewiseReportSCParam != null)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                    {
                        _TransactionTypewiseReportSCParam.CCLIENTBOID = string.Empty;
                        _TransactionTypewiseReportSCParam.CCLIENTNAME = string.Empty;
                    }
                }
            }
        }

        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                // Only rows from the client search panel are taken; the check matches the key
                // given in ShowSearchPanel.
                if (e.Identity.ToString() == "grdSearch")
                {
                    ClientDetailsSC defination = (ClientDetailsSC)e.GridSelectedItem;
                    _TransactionTypewiseReportSCParam.CCLIENTBOID = defination.CCLIENTBOID;
                    _TransactionTypewiseReportSCParam.CCLIENTNAME = defination.CCLIENTNAME;
                }
            }
        }
        #endregion

        #region IControl Members

        public string GetTitle()
        {
            return "Transaction Type Report";
        }

        public Operations GetCRUDControl()
        {
            return ctrlOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Connects the operations bar's refresh, clear and Excel buttons to this screen's methods;
        /// each returns true right after starting its work.
        /// </summary>
        public void IntializeCRUD()
        {
            ctrlOperations.RefreshFunc = Execute;
            ctrlOperations.ClearFunc = Clear;
            ctrlOperations.ExcelFunc = ExecuteTrivialHoldingToExcel;
        }

        /// <summary>
        /// With more than one DP the user must pick one first, so focus starts on the DP combo;
        /// otherwise it starts on the from-date.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cmbDP;
                else
                    return dtFromDate;
            }
        }
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts both service clients and detaches their handlers so a late reply cannot reach a
        /// torn-down screen, then drops references to the controls and parameters.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                // Aborted before its handlers are removed, so a pending call ends while this
                // screen still holds the client.
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetTransactionTypeWiseDataCompleted -= _MainReportSrvClient_GetTransactionTypeWiseDataCompleted;
                _MainReportSrvClient.GetTransactionTypeDetailsCompleted -= _MainReportSrvClient_GetTransactionTypeDetailsCompleted;
                _MainReportSrvClient = null;
            }
            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetClientListCompleted -= _HelpersSrxClient_GetClientListCompleted;
                _HelpersSrvClient = null;
            }
            this.SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            otherListCtrl.KeyDown -= OtherListControl_KeyDown;
            txtClientBOID.Validate -= txtClientBOID_Validate;
            txtClientBOID.SearchClicked -= txtClientBOID_SearchClicked;
            // Clears the DataContext through the property, after which
            // _TransactionTypewiseReportSCParam reads null.
            this._TransactionTypewiseReportSCParam = null;
            branchFamily = null;
            cmbDP = null;            
            cmbReportType = null;
            cmbTransactionType = null;
            gridTransactionType = null;
            dtFromDate = null;
            dtToDate = null;
            grpReport = null;
            otherListCtrl = null;
            txtClientBOID = null;
            txtClientName = null;
            ctrlOperations = null;
            grdData = null;
            dockPanel = null;
            _CLIENTBOID = null;
        }

        #endregion
    }
}
