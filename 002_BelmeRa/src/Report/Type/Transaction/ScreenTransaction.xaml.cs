/*
 * Shows one client's transaction statement for a date range in a DevExpress grid and can also send
 * it to print preview, email or an Excel file. A BO id typed or searched in txtFilterBoid goes
 * through GetAllClients, which asks the service for the client list; the reply is filtered by
 * FilterClients and either opens a search panel or validates the typed id. Choosing a client runs
 * AssignClientDisplayDetails, which builds the headers and calls LoadData to request the statement
 * rows. The completion callback reads TransactionSC.REPORTOUTPUTTYPE at that moment to decide
 * between filling the grid and building reports through SetReport. TransactionSC, the cached
 * _Clients list with its _IsServiceCallForClientList flag, and the summary total fields are shared
 * by all of these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using BelmeRa.Report.Helper;
using BelmeRa.MainReportRef;
using BelmeRa.Report.Rpt.MainReports.ClientWiseDetails;
using BelmeRa.Report.Controls;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Masters;
using System.Windows.Forms;
using BelmeRa.Model.Helpers;
using BelmeRa.Model.Reports;
using ReportDate = BelmeRa.Model.Reports.ReportDateSC;

namespace BelmeRa.Report.Type.Transaction
{
    /// <summary>
    /// Interaction logic for ScreenTransaction
    /// </summary>
    public partial class ScreenTransaction : AppControls.BaseControl, AppControls.IBaseControl
    {
        #region *************************Private Variable***************************
        bool _SummaryAll = false;
        /// <summary>
        /// Running values for DgvTransaction_CustomSummary. The _Total fields collect the outermost
        /// group summaries and are shown in the grid's total row. Nothing in the summary code
        /// resets them, so LoadData, the screen data callback and the ISIN filter change set them
        /// to zero before the grid is rebound.
        /// </summary>
        double _LedgerBalance = 0;
        double _TotalLedgerBalance = 0;
        double _Quantity = 0;
        double _SubTotalQuantity = 0;
        double _Valuation = 0;
        double _SubTotalValuation = 0;
        double _TotalValuation = 0;
        double _TotalQuantity = 0;

        CompanySC _Company;
        /// <summary>
        /// Wraps DataContext, so the XAML bindings and this code work on the same search object.
        /// Setting it to null, as Dispose does, also clears the DataContext.
        /// </summary>
        public TransactionSC TransactionSC
        {
            get
            {
                return this.DataContext as TransactionSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        List<FamilyMasterSC> _Families;
        List<CompanySC> _CompanyDetails;
        List<ExchangeMasterSC> _Exchanges;
        TransactionHeader _TransactionHeader;
        List<ReportDate> _ClosingDates;
        List<vwRptReportNoteSC> _ReportNotes;
        List<SelectedClientSC> _Clients;

        ReportParameters reportParamter;
        List<ReportServiceResponse> _RptServiceResponse;
        ListContainer _DataOutPut;
        MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// When true, the client list is requested with an empty BO id, which fetches every client,
        /// and the cached _Clients is reused on later lookups. When false, the cache is dropped and
        /// the request is filtered by the text in txtFilterBoid.
        /// </summary>
        bool _IsServiceCallForClientList = false;
        /// <summary>
        /// Rows from the last screen-mode load. The ISIN combo filters this list locally and does
        /// not query the service again.
        /// </summary>
        List<vwRptTranAllSC> _TransactionList;
        #endregion
        #region ***********************Private Variable End*****************************

        string filename = string.Empty;
        string filevalue = string.Empty;
        string _ClientEmailId = string.Empty;
        string _pdfname = string.Empty;
        /// <summary>
        /// Captured once, when the control is created. The constructor compares the requested
        /// to-date against this value.
        /// </summary>
        DateTime toDay = DateTime.Now;
        EmailSC emailsc = new EmailSC();
        /// <summary>
        /// Read from the application settings under the "SMTP" key. The as-cast gives null if the
        /// entry is missing or is of another type.
        /// </summary>
        SmtpSetting _SmtpSettings = AppControls.ApplicationSettings.AppSettings["SMTP"] as SmtpSetting;
        /// <summary>
        /// Subscribes the two service completions once for the life of the control. It sets the
        /// Easi and digital selections to the same values that LoadResources selects first in the
        /// two combos, and binds the search object as DataContext. vFilename is kept in filevalue.
        /// </summary>
        public ScreenTransaction(TransactionSC vTransactionSC, List<ReportDate> vReportDates, List<GeneralCategorySC> vSortCategories, ref string vFilename)
        {
            this.InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetBoTranSingleCompleted += new EventHandler<MainReportRef.GetBoTranSingleCompletedEventArgs>(MainReport_GetBoTranSingleCompleted);
            _MainReportSrvClient.GetTranStReportDataPrintCompleted += MainReport_GetTranStReportDataPrintCompleted;
            vTransactionSC.CEASYSELECT = "Easi";
            vTransactionSC.CDIGITALSELECT = "Digital";
            // A to-date earlier than the moment the control was built is raised to that moment.
            // For example, a to-date of yesterday becomes now.
            if (vTransactionSC.DTODATE < toDay)
            {
                vTransactionSC.DTODATE = toDay;
            }
            TransactionSC = vTransactionSC;
            TransactionSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            _Families = Data.Families;
            _ClosingDates = vReportDates;
            _CompanyDetails = Data.Companies;
            filevalue = vFilename;
            cboSortOrder.ItemsSource = vSortCategories;
            SearchPanel.RowSearchedClicked+=SearchPane_ClientRowClicked;
            // FirstOrDefault().NDPID requires a company whose firm number matches; if there is
            // none, a NullReferenceException is thrown here.
            TransactionSC.NDPID = Data.Companies.Where(c => c.NFIRMNUMBER == TransactionSC.NFIRMNUMBER).FirstOrDefault().NDPID;
            _TransactionHeader = new TransactionHeader();
            LoadResources();
            // The output buttons stay disabled until MainReport_GetTranStReportDataPrintCompleted
            // receives screen rows, and are disabled again when a load returns none.
            this.crudOperations.SetEnable(AppControls.ButtonType.Excel, false);
            this.crudOperations.SetEnable(AppControls.ButtonType.Preview, false);
            this.crudOperations.SetEnable(AppControls.ButtonType.Mail, false);// Disable
        }

        #region **********************Events*******************************
        /// <summary>
        /// Reacts only to panel identities "ClientSearch" (the filtered full list) and
        /// "ClientSearch1" (the choice among duplicate BO ids). It makes the picked row the current
        /// client and sets FilterBOID, so the preview tab name and later lookups use it.
        /// AssignClientDisplayDetails then loads that client's statement.
        /// </summary>
        void SearchPane_ClientRowClicked(object sender, AppControls.RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null)
                return;
            if (e.Identity.ToString() == "ClientSearch" || e.Identity.ToString() == "ClientSearch1")
            {
                SelectedClientSC client = (e.GridSelectedItem as SelectedClientSC);
                FillTranscationData(client);
                TransactionSC.FilterBOID = client.cClientBoId;
                AssignClientDisplayDetails(client);
            }
        }
        /// <summary>
        /// DevExpress calls this handler with Start, then Calculate for each row, then Finalize,
        /// separately for each group and for the total row. Only the balance, quantity and
        /// valuation columns are handled; every other summary item returns at once.
        /// </summary>
        private void DgvTransaction_CustomSummary(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if ((e.Item as GridSummaryItem).FieldName != clnNBAL.FieldName
                && (e.Item as GridSummaryItem).FieldName != clnNBOQTY.FieldName
                && (e.Item as GridSummaryItem).FieldName != clnNBOVAL.FieldName)
            {
                return;
            }

            // The total row has no sums of its own. At Finalize it shows the _Total fields that
            // the level-0 group passes filled in. A value of zero shows as an empty cell instead
            // of 0.
            if (e.IsTotalSummary)
            {
                if ((e.Item as GridSummaryItem).FieldName == clnNBOQTY.FieldName && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                {
                    // The empty string is the default, so a total of exactly 0 leaves the cell
                    // blank.
                    e.TotalValue = "";
                    if (_TotalQuantity != 0)
                    {
                        e.TotalValue = _TotalQuantity;
                    }
                }
                if ((e.Item as GridSummaryItem).FieldName == clnNBOVAL.FieldName)
                {
                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        e.TotalValue = "";
                        if (_TotalValuation != 0)
                        {
                            e.TotalValue = _TotalValuation;
                        }
                    }
                }
                if ((e.Item as GridSummaryItem).FieldName == clnNBAL.FieldName)
                {
                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        e.TotalValue = null;
                        e.TotalValue = "";
                        if (_TotalLedgerBalance != 0)
                        {
                            e.TotalValue = _TotalLedgerBalance;
                        }
                    }
                }
            }
            // Quantity and valuation are summed per group. For example, a group with row
            // quantities 10 and 5 shows 15, and another group with 3 shows 3. If both are level-0
            // groups, _TotalQuantity ends at 18 for the total row.
            if (e.IsGroupSummary)
            {
                if ((e.Item as GridSummaryItem).FieldName == clnNBOQTY.FieldName)
                {
                    // Start resets only the subtotal of the group being summarised. The grand
                    // total keeps accumulating across groups.
                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        _Quantity = 0;
                        _SubTotalQuantity = 0;
                    }

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        if (e.FieldValue != null)
                        {
                            _Quantity = Convert.ToDouble(e.FieldValue);
                            _SubTotalQuantity += _Quantity;

                            // Only passes for outermost groups feed the grand total. A row that is
                            // summarised again inside a nested group is therefore not added a
                            // second time.
                            if (e.GroupLevel == 0)
                            {
                                _TotalQuantity += _Quantity;
                            }
                        }
                    }

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        // A group whose subtotal nets to zero shows a blank cell.
                        e.TotalValue = "";
                        if (_SubTotalQuantity != 0)
                        {
                            e.TotalValue = _SubTotalQuantity;
                        }

                    }
                }
                if ((e.Item as GridSummaryItem).FieldName == clnNBOVAL.FieldName)
                {
                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        _Valuation = 0;
                        _SubTotalValuation = 0;
                    }

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        if (e.FieldValue != null)
                        {
                            _Valuation = Convert.ToDouble(e.FieldValue);
                            _SubTotalValuation += _Valuation;
                            if (e.GroupLevel == 0)
                            {
                                _TotalValuation += _Valuation;
                            }
                        }
                    }
                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        e.TotalValue = null;
                        e.TotalValue = "";
                        if (_SubTotalValuation != 0)
                        {
                            e.TotalValue = _SubTotalValuation;
                        }
                    }
                }
                // The balance is taken only at Finalize, from e.FieldValue, and is not summed over
                // rows.
                if ((e.Item as GridSummaryItem).FieldName == clnNBAL.FieldName)
                {
                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        _LedgerBalance = 0;
                        e.TotalValue = "";
                        if (e.FieldValue != null)
                        {
                            // The explicit (double) cast needs a boxed double. A value of any
                            // other type throws InvalidCastException.
                            _LedgerBalance = (double)e.FieldValue;
                        }

                        if (_LedgerBalance != 0)
                        {
                            e.TotalValue = _LedgerBalance;
                        }

                        // The balances of level-0 groups are added up to give the total-row
                        // balance.
                        if (e.GroupLevel == 0)
                        {
                            _TotalLedgerBalance += _LedgerBalance;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// The first click leaves any typed-id mode, drops the cache and switches to list mode, so
        /// GetAllClients requests every client. Later clicks keep list mode and the cached
        /// _Clients, and the panel opens from a local filter without a service call.
        /// </summary>
        private void TxtFilterBoid_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            if (!_IsServiceCallForClientList)
                _Clients = null;
            _IsServiceCallForClientList = true;
            GetAllClients(false);
        }

        /// <summary>
        /// Runs on a text input with a non-blank value. With a cached list, the id is checked
        /// locally. Without one, the id is converted to a full BO id and the service is called with
        /// a user state of true, which makes the callback validate the id instead of opening the
        /// panel.
        /// </summary>
        private void TxtFilterBoid_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    TransactionSC.REPORTOUTPUTTYPE = ReportOutputType.Screen;
                    if (_Clients != null)
                    {
                        if (!ValidateClientBoId(e.Value.ToString()))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Client Boid or Client isn't activated or Family is closed!";
                            // Clears FilterBOID through the null overload so that an invalid id is
                            // not kept as the current filter.
                            ValidateClientBoId((SelectedClientSC)null);
                        }
                    }
                    else
                    {
                        var boid = AppHelpers.ConvertToBOID(e.Value.ToString(), chkcmbDefaultCompanySearch.SelectedCompany);
                        TransactionSC.FilterBOID = boid;
                        GetAllClients(true);
                    }
                    // Leaves before the lost-focus check, so a text-input validation never reaches
                    // it.
                    return;
                }
            }

            // Reached when the value is blank or the update did not come from text input. A lost
            // focus in either case marks the editor invalid and clears FilterBOID.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
            {
                e.IsValid = false;
                e.ErrorContent = "Invalid Client Boid or Client isn't activated or Family is closed!";
                ValidateClientBoId((SelectedClientSC)null);
            }
        }

        /// <summary>
        /// Disables the BO id box and shows the loading state. Both are undone either at the end of
        /// the cached branch or in MainReport_GetBoTranSingleCompleted. The showmessagebox flag is
        /// passed as the async user state; the callback casts it back to bool to choose between
        /// opening the search panel (false) and validating the typed id (true).
        /// </summary>
        private void GetAllClients(bool showmessagebox)
        {
            IsLoading = true;
            txtFilterBoid.IsEnabled = false;

            // A blank box always switches to list mode, because no id is available to filter the
            // request.
            if (string.IsNullOrWhiteSpace(txtFilterBoid.Text))
            {
                this._IsServiceCallForClientList = true;
            }

            // Outside list mode the cache is dropped, so the request below is filtered by the
            // typed text.
            if (!this._IsServiceCallForClientList)
            {
                _Clients = null;
            }

            if (_Clients == null)
            {
                if (_IsServiceCallForClientList)
                {
                    // An empty BO id argument requests all clients for the firm and date range.
                    _MainReportSrvClient.GetBoTranSingleAsync(TransactionSC.DFROMDATE.GetString(), TransactionSC.DTODATE.GetString(), "", TransactionSC.NFIRMNUMBER, showmessagebox);
                }
                else
                {
                    _MainReportSrvClient.GetBoTranSingleAsync(TransactionSC.DFROMDATE.GetString(), TransactionSC.DTODATE.GetString(), this.txtFilterBoid.Text, TransactionSC.NFIRMNUMBER, showmessagebox);
                }
            }
            else
            {
                // With a cached list, no service call is made. The cache is filtered locally and
                // shown with five columns, including the printed address.
                var filter_clients = FilterClients();

                this.SearchPanel.Initialize(filter_clients, "ClientSearch");

                this.SearchPanel.OptionColName = "chkColOption";
                this.SearchPanel.OptionColName = "chkColOption";
                this.SearchPanel.SetColumnNames("Client BoID", "Name1", "Family", "Branch", "Printed Address");
                this.SearchPanel.SetColumnWidth(120, 140, 100, 100, 100);
                this.SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                this.SearchPanel.ShowSearchPanel();
                base.IsLoading = false;
                txtFilterBoid.IsEnabled = true;
            }
        }
        #endregion
        /// <summary>
        /// Fills the client-state and digital-state combos and selects the first entry of each.
        /// These match the "Easi" and "Digital" defaults that the constructor writes into the
        /// search object.
        /// </summary>
        private void LoadResources()
        {
            var clientstate = new ComboBoxSource();
            clientstate.Add(new ComboBoxData { DisplayMember = "Easi", CValueMember = "Easi" });
            clientstate.Add(new ComboBoxData { DisplayMember = "Traditional", CValueMember = "Traditional" });
            clientstate.Add(new ComboBoxData { DisplayMember = "Non Digital", CValueMember = "Non Digital" });
            cebbCState.ItemsSource = clientstate;
            cebbCState.SelectedIndex = 0;

            var digitalstate = new ComboBoxSource();
            digitalstate.Add(new ComboBoxData { DisplayMember = "Digital", CValueMember = "Digital" });
            digitalstate.Add(new ComboBoxData { DisplayMember = "Without Referral", CValueMember = "Without Referral" });
            digitalstate.Add(new ComboBoxData { DisplayMember = "Non Digital", CValueMember = "Non Digital" });
            cbxdigital.ItemsSource = digitalstate;
            cbxdigital.SelectedIndex = 0;
        }
        /// <summary>
        /// Converts the typed text to a full BO id for the selected company, stores it in
        /// FilterBOID and searches the whole cached _Clients, which must not be null. FilterClients
        /// is not applied here. With several matches the picker panel opens and true is returned
        /// before any client is chosen; with one match that client is loaded; with none the result
        /// is false.
        /// </summary>
        private bool ValidateClientBoId(string clientboid)
        {
            string clientBoId = AppHelpers.ConvertToBOID(clientboid, chkcmbDefaultCompanySearch.SelectedCompany);

            TransactionSC.FilterBOID = clientBoId;

            var selected_client = _Clients.Where(c => c.cClientBoId == clientBoId).ToList();
            if (selected_client.Count > 1)
            {
                this.SearchPanel.Initialize(selected_client, "ClientSearch1");

                this.SearchPanel.SetColumnNames("Client BoID", "Name1", "Family", "Branch", "Printed Address");
                this.SearchPanel.SetColumnWidth(120, 140, 100, 100, 100);
                this.SearchPanel.ShowSearchPanel();
                return true;
            }
            if (selected_client.Count() == 1)
            {
                ValidateClientBoId(selected_client[0]);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A null client clears FilterBOID. A non-null client is loaded through
        /// AssignClientDisplayDetails.
        /// </summary>
        private void ValidateClientBoId(SelectedClientSC client)
        {
            if (TransactionSC != null)
            {
                if (client != null)
                {
                    AssignClientDisplayDetails(client);
                    return;
                }
                TransactionSC.FilterBOID = null;
            }
        }

        /// <summary>
        /// Makes the client both the from and the to client, loads the company into the search
        /// object, and builds the grid's custom report header and the dock-panel header. It then
        /// requests the data through LoadData.
        /// </summary>
        private void AssignClientDisplayDetails(SelectedClientSC client)
        {
            if (client != null)
            {
                FillTranscationData(client);
                TransactionSC.CFROMCLIENTID = TransactionSC.ScreenClientID;
                TransactionSC.CTOCLIENTID = TransactionSC.ScreenClientID;

                TransactionSC.CODE = true;
                SetCompanyDetails();
                StringBuilder ReportHeader = new StringBuilder();
                ReportHeader.Append(TransactionSC.CADDRESS1 + Environment.NewLine);
                ReportHeader.Append(TransactionSC.CADDRESS2 + Environment.NewLine);
                ReportHeader.Append(TransactionSC.CADDRESS3 + Environment.NewLine);
                // CCITY, CPIN and CSTATE must not be null because Trim is called on them. A city
                // "X", PIN "1" and state "Y" give the line "X - 1. Y".
                ReportHeader.Append(String.Format("{0} - {1}. {2}", TransactionSC.CCITY.Trim(), TransactionSC.CPIN.Trim(), TransactionSC.CSTATE.Trim()) + Environment.NewLine);
                ReportHeader.Append(Environment.NewLine);
                ReportHeader.Append("Client Holding For BOID : " + TransactionSC.ScreenClientID + Environment.NewLine);
                ReportHeader.Append("Client Name : " + TransactionSC.ScreenClientName + Environment.NewLine);
                ReportHeader.Append("For the Period " + TransactionSC.DFROMDATE.ToString("dd/MM/yyyy") + " - " + TransactionSC.DTODATE.ToString("dd/MM/yyyy") + Environment.NewLine);
                tableView.CustomReportHeader = ReportHeader.ToString();
                _TransactionHeader.ClientBOID = client.cClientBoId;
                _TransactionHeader.ClientName = client.cClientName;
                // First() throws if the client's branch code has no entry in Data.Branches.
                _TransactionHeader.Branch = Data.Branches.Where(c => c.CBRANCHCODE == client.cBranchCode).First().CBRANCHNAME;
                _TransactionHeader.Family = null;
                if (!String.IsNullOrWhiteSpace(client.cFamilyCode))
                {
                    // Family names are matched on family code, branch and firm together, because a
                    // family code alone can appear under other branches or firms.
                    var searchfamilies = Data.Families.Where(c => c.CFAMILYCODE == client.cFamilyCode && c.CBRANCHCODE == client.cBranchCode && c.NFIRMNUMBER == TransactionSC.NFIRMNUMBER).ToList();
                    if (searchfamilies != null)
                    {
                        if (searchfamilies.Count > 0)
                            _TransactionHeader.Family = searchfamilies.FirstOrDefault().CFAMILYNAME;
                    }
                }
                LoadData();
                _SummaryAll = true;
                // The screen data callback casts DockPanelHeader.Header back to TransactionHeader
                // to write the opening balance. The header is assigned here, before this handler
                // returns.
                DockPanelHeader.Header = _TransactionHeader;
                // Same lookup as in the constructor; it throws if no company matches the firm
                // number.
                TransactionSC.NDPID = Data.Companies.Where(c => c.NFIRMNUMBER == TransactionSC.NFIRMNUMBER).FirstOrDefault().NDPID;
            }
        }

        /// <summary>
        /// Zeroes the grand totals, so the summaries of the new rows start from nothing. It then
        /// sets the from and to client range to the current client and sends the search object. The
        /// callback takes its branch from REPORTOUTPUTTYPE as it is when the reply arrives.
        /// </summary>
        private void LoadData()
        {
            _TotalLedgerBalance = 0;
            _TotalQuantity = 0;
            _TotalValuation = 0;
            TransactionSC.CODE = true;
            TransactionSC.CFROMCLIENTID = TransactionSC.ScreenClientID;
            TransactionSC.CTOCLIENTID = TransactionSC.ScreenClientID;
            // With no current client, only the totals and the client range are reset, and no
            // request is sent.
            if (string.IsNullOrWhiteSpace(TransactionSC.ScreenClientID))
                return;
            this.dgvTransaction.ItemsSource = null;
            this.dgvTransaction.ShowLoadingPanel = true;
            if (!string.IsNullOrWhiteSpace(TransactionSC.CFROMCLIENTID))
            {
                // Disabled until the data callback re-enables it, whether the call succeeded or
                // failed.
                txtFilterBoid.IsEnabled = false;
                _MainReportSrvClient.GetTranStReportDataPrintAsync(Decompressor.Serialize(TransactionSC), null);
            }
            // Outside list mode the cache is dropped, so the next lookup fetches the client list
            // again.
            if (!_IsServiceCallForClientList)
                _Clients = null;
        }

        /// <summary>
        /// Bound to the toolbar refresh button. It switches to screen output, clears the grid and
        /// its totals, and checks the layout validation rules. A blank box with the form valid
        /// enters list mode with an empty cache, so the callback receives every client and opens
        /// the search panel. An invalid form shows the validation panel, and no call is made.
        /// </summary>
        private bool Refresh()
        {
            TransactionSC.REPORTOUTPUTTYPE = ReportOutputType.Screen;
            this.dgvTransaction.ItemsSource = null;
            this.dgvTransaction.TotalSummary.Clear();
            bool IsValid = AppControls.MyValidationHelper.IsValid(myLayoutControl);
            if (IsValid)
            {
                if (String.IsNullOrWhiteSpace(txtFilterBoid.Text) && !(this._IsServiceCallForClientList == true))
                {
                    this._IsServiceCallForClientList = true;
                    _Clients = null;
                }
                GetAllClients(false);
            }
            else
            {
                this.ValidationPanel.ShowValidationPanel();
            }
            return IsValid;
        }
        /// <summary>
        /// Bound to the print button. It asks for the data in PrintPreview mode. The callback then
        /// builds the report and opens it in a tab through SetReport.
        /// </summary>
        private bool PrintTransaction()
        {
            SetCompanyDetails();
            TransactionSC.CFROMCLIENTID = TransactionSC.ScreenClientID;
            TransactionSC.CTOCLIENTID = TransactionSC.ScreenClientID;
            TransactionSC.REPORTOUTPUTTYPE = ReportOutputType.PrintPreview;
            TransactionSC.CODE = true;
            RefreshGrid(TransactionSC, null);
            return true;
        }
        /// <summary>
        /// Bound to the Excel button. The file name is "ClientTransaction" followed by the day,
        /// month and last two year digits, taken from fixed positions of the dd/MM/yyyy string,
        /// then HHmmss and ".xlsx". The completion handler is attached for each export, and it
        /// detaches itself.
        /// </summary>
        private bool ExportToExcel()
        {
            IsLoading = true;
            string date = DateTime.Now.ToString("dd/MM/yyyy");
            string time = DateTime.Now.ToString("HHmmss");
            filename = "ClientTransaction" + date.Substring(0, 2) + date.Substring(3, 2) + date.Substring(8, 2) + time + ".xlsx";
            _MainReportSrvClient.ExportToExcelForTranStateCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(_MainReportSrvClient_ExportToExcelForTranStateCompleted);
            _MainReportSrvClient.ExportToExcelForTranStateAsync("ClientTransaction", filename, TransactionSC.NFIRMNUMBER, TransactionSC.ScreenClientID, TransactionSC.DFROMDATE.ToString("dd/MM/yyyy"), TransactionSC.DTODATE.ToString("dd/MM/yyyy"), Company.Current.CFINANCIALYEAR, null);
            return true;
        }

        /// <summary>
        /// Detaches itself, so the next export attaches a single handler again. On success the file
        /// is downloaded by the same generated name, and the loading state ends in the download
        /// callback.
        /// </summary>
        void _MainReportSrvClient_ExportToExcelForTranStateCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _MainReportSrvClient.ExportToExcelForTranStateCompleted -= new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(_MainReportSrvClient_ExportToExcelForTranStateCompleted);
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                AppHelpers.DBDownloadFiles(filename, true, () =>
                {
                    IsLoading = false;
                });
            }
        }
        /// <summary>
        /// Bound to the mail button. It needs screen rows bound first, because RefreshGrid takes
        /// the recipient from _ClientEmailId, which the screen data callback fills.
        /// </summary>
        private bool SendEmail()
        {
            if (this.dgvTransaction.ItemsSource == null)
            {
                this.ShowInformation("No transaction to send!");
                return false;
            }
            SetCompanyDetails();
            TransactionSC.CFROMCLIENTID = TransactionSC.ScreenClientID;
            TransactionSC.CTOCLIENTID = TransactionSC.ScreenClientID;
            TransactionSC.REPORTOUTPUTTYPE = ReportOutputType.Email;
            TransactionSC.IsClientList = false;
            TransactionSC.CODE = true;
            RefreshGrid(TransactionSC, null);
            return true;
        }

        /// <summary>
        /// Single throws when zero or several companies share the firm number. _Company set here is
        /// read by SetReport, so this must run before any report is built.
        /// </summary>
        private void SetCompanyDetails()
        {
            this.dgvTransaction.ItemsSource = null;
            this.dgvTransaction.TotalSummary.Clear();
            _Company = Data.Companies.Single(c => c.NFIRMNUMBER == TransactionSC.NFIRMNUMBER);
            TransactionSC.SetCompany(_Company);
            TransactionSC.IsClientList = false;
        }

        /// <summary>
        /// Fills the shared emailsc. The attachment name is the client id, and SetReport also uses
        /// it as the PDF file name. The recipient is _ClientEmailId, with a fixed fallback only
        /// when that is null; an empty string is used as it is. The data is then requested with the
        /// current REPORTOUTPUTTYPE.
        /// </summary>
        private void RefreshGrid(TransactionSC transactionSC, EmailSC emailSC = null)
        {
            IsLoading = true;
            emailsc.EmailAttachment = TransactionSC.CFROMCLIENTID;
            emailsc.EmailAddressTo = null != _ClientEmailId ? _ClientEmailId : "noreply@mail.example";
            emailsc.EmailSubject = "Transaction Statement";
            _MainReportSrvClient.GetTranStReportDataPrintAsync(Decompressor.Serialize(TransactionSC), null);
        }

        /// <summary>
        /// Builds one report for each configured response that TransactionReportConfiguration
        /// produced.
        /// </summary>
        private void LoadRptServiceResponse(string password = null)
        {
            foreach (ReportServiceResponse rptSrvResponse in _RptServiceResponse)
            {
                SetReport(rptSrvResponse.DataList as List<ReportTranSC>, null);
            }
        }
        /// <summary>
        /// Copies the search object, the _Company details, the company parameters and the email
        /// settings into the report's parameters. Email output with individual SMTP set to "Y" is
        /// exported to PDF and mailed here. Every other output is wrapped in a ReportModel; print
        /// preview is opened in a tab of the enclosing base control.
        /// </summary>
        private void SetReport(List<ReportTranSC> DataList, EmailSC emailSC = null)
        {
            RptClientTransactionSt ReportTransaction = new RptClientTransactionSt();
            ReportTransaction.Parameters["pCompanyInformation"].Value = TransactionSC;
            ReportTransaction.Parameters[ReportParametersName.CCompanyName].Value = _Company.CCOMPANYNAME.ToUpper();
            ReportTransaction.Parameters[ReportParametersName.CCompanyAddress1].Value = _Company.CADDRESS1;
            ReportTransaction.Parameters[ReportParametersName.CCompanyAddress2].Value = _Company.CADDRESS2;
            ReportTransaction.Parameters[ReportParametersName.CCompanyAddress3].Value = _Company.CADDRESS3;
            // Each non-blank part gets its prefix and four trailing spaces. For example, a
            // telephone "123" and a website "w", with fax and email blank, give "T: 123    W: w
            // ".
            ReportTransaction.Parameters[ReportParametersName.CCompanyTelFaxEmailWebSite].Value = (_Company.CTELEPHONE.Trim() != "" ? "T: " + _Company.CTELEPHONE.Trim() + "    " : "")
                                                                          + (_Company.CFAX.Trim() != "" ? "F: " + _Company.CFAX.Trim() + "    " : "")
                                                                          + (_Company.CEMAIL.Trim() != "" ? "E: " + _Company.CEMAIL.Trim() + "    " : "")
                                                                          + (_Company.CWEBSITE.Trim() != "" ? "W: " + _Company.CWEBSITE.Trim() + "    " : "");
            ReportTransaction.Parameters[ReportParametersName.CITPANNo].Value = (_Company.CITPANNUMBER.Trim() != "" ? "PAN-" + _Company.CITPANNUMBER.Trim() + "    " : "")
                                                             + (_Company.CCIN.Trim() != "" ? "CIN-" + _Company.CCIN.Trim() + "    " : "");
            // The registration-date line is left empty when the date string is blank or equals the
            // placeholder date tested here.
            ReportTransaction.Parameters[ReportParametersName.CRegday].Value = (_Company.DSTREGDDATE.Date.GetString().Trim() != string.Empty
                                                                                && _Company.DSTREGDDATE.Date.GetString().Trim() != "01-01-1900")
                ? "Stock Broker Regd. Date-" + _Company.DSTREGDDATE.Date.GetString().Trim()
                : string.Empty;
            ReportTransaction.Parameters[ReportParametersName.CCompanyAddressPinLandmarkCityStateCountry].Value = _Company.CCOMPANYCITYSTATEPIN;
            ReportTransaction.Parameters[ReportParametersName.DFromDate].Value = TransactionSC.DFROMDATE.GetString();
            ReportTransaction.Parameters[ReportParametersName.DToDate].Value = TransactionSC.DTODATE.GetString();
            ReportTransaction.Parameters[ReportParametersName.CPrintZero].Value = TransactionSC.CPRINTZERO;
            ReportTransaction.Parameters[ReportParametersName.NClientList].Value = TransactionSC.NClientList;
            ReportTransaction.Parameters[ReportParametersName.NLedgerBalance].Value = TransactionSC.NLedgerBalance;
            ReportTransaction.Parameters[ReportParametersName.PageSkip].Value = TransactionSC.PAGESKIP;
            ReportTransaction.Parameters[ReportParametersName.Logopath].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "" : Company.Parameters.CPrePrinted;
            ReportTransaction.Parameters["pTopMargin"].Value = Company.Parameters.NReportTop;
            ReportTransaction.Parameters[ReportParametersName.PrintBranchName].Value = (Company.Parameters.CPrintBranchName == null ? "" : Company.Parameters.CPrintBranchName);
            ReportTransaction.Parameters[ReportParametersName.PrintFamilyName].Value = (Company.Parameters.CPrintFamilyName == null ? "" : Company.Parameters.CPrintFamilyName);
            ReportTransaction.Parameters[ReportParametersName.HTMLPASSWORD].Value = (Company.Parameters.NHTMLPASSWORD);
            ReportTransaction.Parameters[ReportParametersName.IsRunDate].Value = (Company.Parameters.CPrintRunDate == "Y" ? true : false);
            ReportTransaction.Parameters[ReportParametersName.FileValue].Value = _pdfname;
            ReportTransaction.Parameters[ReportParametersName.Parametersemailsc].Value = emailsc;
            ReportTransaction.Parameters[ReportParametersName.ScripNameWithISIN].Value = chkIsIsincodewithscripname.IsChecked.GetValueOrDefault() ? "Y" : "N";
            // Filled lazily from the first company's CUSESMTPFORINDEMAIL and kept in
            // Company.Parameters, so later reports skip this lookup.
            if (Company.Parameters.ChkSMTPEmailForIndividual == null)
            {
                Company.Parameters.ChkSMTPEmailForIndividual = _CompanyDetails.Select(x => x.CUSESMTPFORINDEMAIL).FirstOrDefault();
            }
            string newFile;
            if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Email && Company.Parameters.ChkSMTPEmailForIndividual == "Y")
            {
                DevExpress.Xpf.Printing.XtraReportPreviewModel xtraReportPreviewModel = new DevExpress.Xpf.Printing.XtraReportPreviewModel();
                newFile = string.Empty;
                // The PDF is written to a Temp folder under the application base directory, named
                // after the attachment, which is the client id.
                newFile = string.Format(@"{0}Temp\" + emailsc.EmailAttachment + ".pdf", AppDomain.CurrentDomain.BaseDirectory);
                var report = (XtraReport)ReportTransaction;
                report.DataSource = DataList;
                xtraReportPreviewModel.Report = report;
                report.CreateDocument(false);
                report.ExportToPdf(newFile);
                var emailResult = new BLL.SendMailBLL().SendEmail(emailsc, _SmtpSettings, false, true);
                this.IsLoading = false;
            }
            else
            {
                ReportModel RptModel = new ReportModel(ReportTransaction, TransactionSC.REPORTOUTPUTTYPE, DataList, this, _RptServiceResponse, emailsc);
                if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.PrintPreview)
                {
                    AppControls.BaseControl _BaseControl = AppControls.MyExtendedMethods.FindParent<AppControls.BaseControl>(this, "baseMain");
                    // One preview tab per BO id. A second print for the same id leaves the
                    // existing tab as it is. FilterBOID must not be null here, because ToString is
                    // called on it.
                    string tabname = "Transaction-" + TransactionSC.FilterBOID.ToString();
                    if (!_BaseControl.ContainsTab(tabname))
                    {
                        DevExpress.Xpf.Core.DXTabItem ritem = _BaseControl.AddTabItem(RptModel, tabname);
                    }
                    this.IsLoading = false;
                }
                else if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
                {
                    this.IsLoading = false;
                }
            }
        }

        private void ClearTransactionData()
        {
            TransactionSC.ScreenClientID = string.Empty;
            TransactionSC.ScreenClientName = string.Empty;
        }

        /// <summary>
        /// Only the id and name are copied. Every later step reads the current client from
        /// ScreenClientID.
        /// </summary>
        private void FillTranscationData(SelectedClientSC client)
        {
            TransactionSC.ScreenClientID = client.cClientBoId;
            TransactionSC.ScreenClientName = client.cClientName;
        }

        /// <summary>
        /// Clears the current client, the grid and the remembered email address. An empty address
        /// is not replaced by the fallback in RefreshGrid.
        /// </summary>
        private bool ClearScreen()
        {
            ClearTransactionData();
            this.dgvTransaction.ItemsSource = null;
            _ClientEmailId = string.Empty;
            return true;
        }
        /// <summary>
        /// Narrows the cached _Clients, which must not be null, by firm and then by each criterion
        /// that is set. Including and excluding digital clients together leaves no clients, and the
        /// same holds for Easi. Sort order 0 sorts by BO id and 1 by name; any other value keeps
        /// the service order.
        /// </summary>
        private List<SelectedClientSC> FilterClients()
        {
            var client = _Clients.Where(c => c.nFirmnumber == TransactionSC.NFIRMNUMBER).ToList();

            if (!string.IsNullOrWhiteSpace(TransactionSC.CBRANCHCODE))
            {
                client = client.Where(c => c.cBranchCode == TransactionSC.CBRANCHCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(TransactionSC.CGROUPCODE))
            {
                client = client.Where(c => c.cGroupCode == TransactionSC.CGROUPCODE).ToList();
            }

            // An inclusive, ordinal range. From "F01" to "F05" keeps "F03" but drops "F05A", which
            // sorts after "F05". A null family code compares as lower than any range start and is
            // dropped.
            if (!string.IsNullOrWhiteSpace(TransactionSC.CFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(TransactionSC.CTOFAMILYCODE))
            {
                client = client.Where(c => string.Compare(c.cFamilyCode, TransactionSC.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0
                    && (string.Compare(c.cFamilyCode, TransactionSC.CTOFAMILYCODE, StringComparison.Ordinal) <= 0)).ToList();
            }

            if (this.TransactionSC.ExcludeDigital)
            {
                client = client.Where(c => c.cDigitalStatus == "N").ToList();
            }
            if (this.TransactionSC.IncludeDigital)
            {
                client = client.Where(c => c.cDigitalStatus == "Y").ToList();
            }
            if (this.TransactionSC.IncludeEasy)
            {
                // A client counts as Easi if either the Easi facility or the
                // omit-holding-statement flag is "Y". Exclusion needs both flags to be "N".
                client = client.Where(c => c.cEasiFacility == "Y" || c.cOmitBoHoldingStatement == "Y").ToList();
            }
            if (this.TransactionSC.ExcludeEasy)
            {
                client = client.Where(c => c.cEasiFacility == "N" && c.cOmitBoHoldingStatement == "N").ToList();
            }
            if (chkIsAltAddrRequired.IsChecked.GetValueOrDefault())
            {
                // Keeps only clients whose alternative address line is non-blank and differs from
                // the main address line.
                client = client.Where(c => !string.IsNullOrWhiteSpace(c.cPClientAddress1) & c.cPClientAddress1 != c.cClientAddress1).ToList();
            }
            if (_Clients != null && TransactionSC.NSORTORDER == 0)//BO id wise sorting
            {
                client = client.OrderBy(x => x.cClientBoId).ToList();
            }
            if (_Clients != null && TransactionSC.NSORTORDER == 1)// Client name wise sorting
            {
                client = client.OrderBy(x => x.cClientName).ToList();
            }
            return client;
        }
        #endregion

        #region ****************************Service CallBacks***********************************
        /// <summary>
        /// Ends the loading state and re-enables the box before anything else, so every path below
        /// leaves the input usable. A null list resets the header and leaves list mode.
        /// </summary>
        private void MainReport_GetBoTranSingleCompleted(object sender, MainReportRef.GetBoTranSingleCompletedEventArgs e)
        {
            IsLoading = false;
            txtFilterBoid.IsEnabled = true;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                _Clients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
                if (_Clients == null)
                {
                    this.ShowInformation("No client");
                    this.IsLoading = false;
                    this._IsServiceCallForClientList = false;
                    this.dgvTransaction.ItemsSource = null;
                    _TransactionHeader = new TransactionHeader();
                    DockPanelHeader.Header = _TransactionHeader;
                    return;
                }
                var filter_clients = FilterClients();
                if (_Clients != null)
                {
                    // The cast needs a bool user state; every call in this control passes one.
                    // With false, the first filtered client becomes current and the four-column
                    // search panel opens. With true, the id already stored in FilterBOID is
                    // checked against the new list.
                    if ((bool)e.UserState == false)
                    {
                        if (filter_clients.Count > 0)
                        {
                            FillTranscationData(filter_clients.First());

                            this.TransactionSC.FilterBOID = this.TransactionSC.ScreenClientID;
                            this.SearchPanel.Initialize(filter_clients, "ClientSearch");

                            this.SearchPanel.OptionColName = "chkColOption";
                            this.SearchPanel.SetColumnNames("Client BoID", "Name1", "Family", "Branch");
                            this.SearchPanel.SetColumnWidth(120, 140, 100, 100);
                            this.SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                            this.SearchPanel.ShowSearchPanel();
                        }
                        else
                            this.ShowInformation("No client");
                    }
                    else
                    {
                        if (!this.ValidateClientBoId(this.TransactionSC.FilterBOID))
                        {
                            // Re-running validation now finds _Clients filled. The local check in
                            // TxtFilterBoid_Validate then marks the editor invalid with its
                            // message.
                            this.txtFilterBoid.DoValidate();
                            return;
                        }
                    }
                }
                else
                {
                    this.ShowInformation("No client");
                }
            }
        }

        /// <summary>
        /// Print-preview and email replies are turned into report configurations and rendered.
        /// Screen replies fill the grid, the ISIN combo and the opening balance, and the output
        /// buttons are enabled only when rows exist.
        /// </summary>
        private void MainReport_GetTranStReportDataPrintCompleted(object sender, MainReportRef.GetTranStReportDataPrintCompletedEventArgs e)
        {
            this.dgvTransaction.ShowLoadingPanel = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                this.dgvTransaction.ItemsSource = null;
            }
            else
            {
                ListContainer getAllList = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.PrintPreview || TransactionSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
                {
                    // Index 0 of each requested type is used: the report rows, and in the next
                    // steps the PDF name string.
                    List<ReportTranSC> ReportTranList = getAllList.GetSourceOfType<List<ReportTranSC>>(0);
                    TransactionConfig transactionConfigData = new TransactionConfig();
                    _RptServiceResponse = transactionConfigData.TransactionReportConfiguration(ReportTranList, TransactionSC);
                    _pdfname = getAllList.GetSourceOfType<string>(0);
                    LoadRptServiceResponse();
                }
                else
                {
                    _TotalLedgerBalance = 0;
                    _TotalQuantity = 0;
                    _TotalValuation = 0;
                    // The totals are zeroed before the new ItemsSource makes the grid recalculate
                    // its summaries.
                    _TransactionList = getAllList.GetSourceOfType<List<vwRptTranAllSC>>(0);
                    if (_TransactionList != null && _TransactionList.Count > 0)
                    {
                        this.dgvTransaction.ItemsSource = _TransactionList;
                        List<vwRptTranAllSC> securityList = new List<vwRptTranAllSC>();
                        // ElementAtOrDefault(0) returns null for an empty address list, and
                        // reading cEmailAddressOriginal then throws.
                        _ClientEmailId = getAllList.GetSourceOfType<List<vwRptClientAddrSC>>(0).ElementAtOrDefault(0).cEmailAddressOriginal;
                        // The "Isin:" placeholder is inserted first, so after grouping it stays
                        // the first combo entry and stands for all ISINs. Grouping keeps the first
                        // row of each distinct code and short-name pair, in order of first
                        // appearance.
                        securityList.Add(new vwRptTranAllSC { cIsincode = "Isin:", cIsinShortname = "Isin:" });
                        foreach (vwRptTranAllSC item in _TransactionList)
                        {
                            securityList.Add(item);
                        }

                        List<vwRptTranAllSC> test =(from source in securityList
                        group source by new
                        {
                            source.cIsincode,
                            source.cIsinShortname
                        } into isingroup
                        select isingroup.First()).ToList();
                        cboISINCode.ItemsSource = test;
                        this.cboISINCode.IsEnabled = true;
                        this.crudOperations.SetEnable(AppControls.ButtonType.Preview, true);
                        this.crudOperations.SetEnable(AppControls.ButtonType.Mail, true);
                        this.crudOperations.SetEnable(AppControls.ButtonType.Excel, true);// Enable
                        // The opening balance comes from the first row's NBAL. It is rounded to
                        // two decimals through a format string, and its sign sets the label. For
                        // example, 1234.567 becomes 1234.57 "Cr." and -50 becomes -50 "Dr."; a
                        // zero balance sets only the amount.
                        var startingBalance = _TransactionList.ElementAt(0).NBAL;
                        if (startingBalance != null)
                        {
                            TransactionHeader header = (TransactionHeader)DockPanelHeader.Header;
                            if (startingBalance == 0)
                                header.LedgerBalance = 0;
                            else
                            {
                                double differenceTotal = Convert.ToDouble(string.Format("{0:0.00}", Convert.ToDouble(startingBalance)));
                                string finalstring = string.Empty;
                                if(differenceTotal >0)
                                {
                                    finalstring = "Cr.";
                                }
                                else
                                {
                                    finalstring = "Dr.";
                                }
                                header.LedgerBalance = differenceTotal;
                                header.LedgerString = finalstring;
                            }
                        }
                    }
                    else
                    {
                        this.ShowInformation("No transaction for the selected client!");
                        this.dgvTransaction.ItemsSource = null;
                        this._TransactionHeader = new TransactionHeader();
                        this.crudOperations.SetEnable(AppControls.ButtonType.Preview, false);
                        this.crudOperations.SetEnable(AppControls.ButtonType.Mail, false);
                        this.crudOperations.SetEnable(AppControls.ButtonType.Excel, false);// Disable
                    }
                }
            }

            // Runs on every path, including a service error, undoing the disable done in LoadData.
            this.txtFilterBoid.IsEnabled = true;
        }

        #endregion

        #region ***************************Service CallBacks End*************************************
        /// <summary>
        /// A date change drops the cached clients and the current client and leaves list mode. The
        /// next lookup then fetches clients for the new range.
        /// </summary>
        private void Datechg(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            this._Clients = null;
            ClearTransactionData();
            this.dgvTransaction.ItemsSource = null;
            this._IsServiceCallForClientList = false;
        }
        private void cboDetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Re-filters the loaded rows locally. The totals are zeroed first so the summaries restart
        /// for the new rows. The "Isin:" entry restores all rows and clears the ISIN range. Any
        /// other entry sets from and to ISIN to the same code, so later print and email requests
        /// carry the same filter.
        /// </summary>
        private void cboISINCode_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var cboSelisted = cboISINCode.SelectedItem as vwRptTranAllSC;
            if (cboSelisted != null)
            {
                _TotalLedgerBalance = 0;
                _TotalQuantity = 0;
                _TotalValuation = 0;
                if (cboSelisted.cIsincode == "Isin:")
                {
                    this.dgvTransaction.ItemsSource = _TransactionList;
                    TransactionSC.FromIsin = string.Empty;
                    TransactionSC.ToIsin = string.Empty;
                }
                else
                {
                    this.dgvTransaction.ItemsSource = _TransactionList.Where(c => c.cIsincode == cboSelisted.cIsincode).ToList();
                    TransactionSC.FromIsin = cboSelisted.cIsincode;
                    TransactionSC.ToIsin = cboSelisted.cIsincode;
                }
            }
        }
        #endregion

        #region ***************************IBaseControl Members*************************************
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the service client and detaches both completion handlers, so a late reply does
        /// not reach this control. It then drops its references to the data, settings and child
        /// controls.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetBoTranSingleCompleted -= new EventHandler<MainReportRef.GetBoTranSingleCompletedEventArgs>(MainReport_GetBoTranSingleCompleted);
                _MainReportSrvClient.GetTranStReportDataPrintCompleted -= MainReport_GetTranStReportDataPrintCompleted;
                _MainReportSrvClient = null;
            }
            _CompanyDetails = null;
            _Exchanges = null;
            _Families = null;
            _TransactionHeader = null;
            branchFamily = null;
            btnSortOrder = null;
            cbxdigital = null;
            chkcmbDefaultCompanySearch = null;
            cebbCState = null;
            cboISINCode = null;
            chkIsIsincodewithscripname = null;
            chkIsAltAddrRequired = null;
            cboSortOrder = null;
            crudOperations = null;
            filevalue = null;
            FromDate = null;
            dgvTransaction = null;
            tableView = null;
            clnCreditQty = null;
            clnIsinName = null;
            clnNBAL = null;
            clnDate = null;
            clnIsinCode = null;
            clnTranType = null;
            clnNBOVAL = null;
            clnNarration = null;
            clnRate = null;
            clnDebitQty = null;
            clnNBOQTY = null;
            DockPanelHeader = null;
            myLayoutControl = null;
            _ClientEmailId = null;
            layoutGroupFilter = null;
            emailsc = null;
            _SmtpSettings = null;
            TransactionSC = null;
            txtFilterBoid = null;
            _pdfname = null;
        }

        public string GetTitle()
        {
            return "Client Transaction";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return crudOperations;
        }

        /// <summary>
        /// Maps the refresh, print, Excel and mail buttons to their methods. Each method returns a
        /// bool to the toolbar: Refresh returns whether validation passed, and SendEmail returns
        /// false when no rows are loaded.
        /// </summary>
        public void IntializeCRUD()
        {
            crudOperations.RefreshFunc = new Func<bool>(Refresh);
            crudOperations.PrintFunc = new Func<bool>(PrintTransaction);
            crudOperations.ExcelFunc = new Func<bool>(ExportToExcel);
            crudOperations.MailFunc = new Func<bool>(SendEmail);
        }

        /// <summary>
        /// The company selector gets focus first; its selected company is used to expand typed BO
        /// ids.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return chkcmbDefaultCompanySearch;
            }
        }
        #endregion
    }
}
