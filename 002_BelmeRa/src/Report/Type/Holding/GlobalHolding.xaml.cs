/*
 * Shows a holdings report: the screen gathers filter choices into a HoldingSC that is also the
 * DataContext, fetches holdings rows from the report service, and filters them client-side before
 * binding the grid. The constructor sets defaults, fills the three include/exclude combos and
 * starts an asynchronous load of report closing dates. The Refresh, Clear and Excel toolbar
 * functions reach RefreshContext, ClearContext and Excel only after IntializeCRUD wires them. The
 * client list behind the BOID search is loaded lazily on first use, and a user-state string tells
 * its completion handler whether to open the search panel or recheck a typed BOID. Every
 * asynchronous call attaches its completion handler just before the call, and that handler
 * detaches itself first, so repeated calls never stack handlers.
 */
using AppControls;
using DevExpress.Xpf.Editors.Validation;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.ReportConfigurationRef;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Window = System.Windows.Window;

namespace BelmeRa.Report.Type.Holding
{
    public partial class GlobalHolding : BaseControl, IBaseControl
    {
        #region Declaration
        private HoldingHeader HoldingHeader;
        private BelmeRa.Report.Helper.ReportParameters _ReportParameters;
        private CompanySC _SelectedCompany;
        private List<ReportServiceResponse> _gvTables;
        /// <summary>
        /// Single service proxy shared by every asynchronous call here. Dispose aborts it and sets
        /// it to null.
        /// </summary>
        private MainReportSrvClient _MainReportSrvClient;
        private string isinname = string.Empty;
        #endregion

        #region Constructor
        public GlobalHolding()
        {
            this.InitializeComponent();
            // The designer skips this block, so it makes no service calls and reads no company
            // data at design time.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                this._MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
                // The three "Both" values match index 0 of each combo filled by SetComboDetails,
                // so the initial flags and the initial combo text agree.
                this.HoldingSC = new HoldingSC
                {
                    NFIRMNUMBER = Company.Current.NFIRMNUMBER,
                    REPORTOUTPUTTYPE = ReportOutputType.Display,
                    DFROMDATE = DateTime.Now,
                    FinancialYear = Company.Current.CFINANCIALYEAR,
                    DMARKETDATE = DateTime.Now,
                    CPOASELECT = "Both",
                    CEASYSELECT = "Both",
                    CDIGITALSELECT = "Both",
                    CODE = true,
                };
                // Runs after HoldingSC exists because the combo SelectedIndexChanged handlers
                // shown here write straight into HoldingSC.
                this.SetComboDetails();

                this._Families = Data.Families;
                this._CompanyDetails = Data.Companies;
                // _ClosingDates is assigned only when this asynchronous call succeeds. The
                // report-date list reads it and reports no dates before that.
                this.GetCompanyAddrData();

                // Needs the current firm to be present in Data.Companies. FirstOrDefault gives
                // null when no entry matches that firm number.
                this.HoldingSC.NDPID = Data.Companies.Where(x => x.NFIRMNUMBER == this.HoldingSC.NFIRMNUMBER).FirstOrDefault().NDPID;
                // Both handlers get every row pick from the shared search panel.
                // SearchPanel_RowSearchedClicked acts only when the identity is "SearchClient".
                // The report-date handler is attached and removed separately in GetReportDates.
                this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(this.SearchPanel_RowSearchedClicked);
                this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(this.SearchPane_ClientRowClicked);
                // Typed BOIDs are expanded and checked against the client list in
                // TxtFilterBoid_Validate.
                this.TxtFilterBoid.Validate += new ValidateEventHandler(this.TxtFilterBoid_Validate);
            }
        }
        #endregion

        #region Private Properties
        private List<FamilyMasterSC> _Families { get; set; }
        private List<CompanySC> _CompanyDetails { get; set; }
        /// <summary>
        /// Holds only the current firm's closing dates, newest start-transaction date first, as set
        /// by MainReport_GetCompanyAddrDataCompleted.
        /// </summary>
        private List<ReportDateSC> _ClosingDates { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Unfiltered rows from the last holdings fetch, or null before any fetch or after a DP
        /// change. GetGlobHoldDetails builds the grid rows from this list.
        /// </summary>
        private List<ReportGlobHoldSC> _ReportGlobHoldSC { get; set; }
        /// <summary>
        /// Client list for the BOID search and check. While it is null or empty, the next search or
        /// typed BOID fetches it through GetBoHoldingSingle.
        /// </summary>
        private List<SelectedClientSC> _Clients { get; set; }
        /// <summary>
        /// Kept in DataContext so the XAML bindings and this code share one object. The getter
        /// returns null if DataContext holds any other type.
        /// </summary>
        public HoldingSC HoldingSC
        {
            get { return base.DataContext as HoldingSC; }
            set { base.DataContext = value; }
        }
        /// <summary>
        /// A null or empty list clears the grid's previous rows. ClearContext clears the grid by
        /// writing ItemsSource directly.
        /// </summary>
        public List<ReportGlobHoldSC> DgvHoldingList
        {
            get { return this.DgvHolding.ItemsSource as List<ReportGlobHoldSC>; }
            set
            {
                this.DgvHolding.ItemsSource = value;
                ToolTipService.SetToolTip(DgvHolding, value != null && value.Count > 0 ? "Double click to get transaction details." : string.Empty);
            }
        }
        #endregion

        #region Context Service
        /// <summary>
        /// Returns validity to the toolbar. The fetch is asynchronous, so true means the request
        /// was sent, not that the grid has been filled.
        /// </summary>
        private bool RefreshContext()
        {
            var isValid = MyValidationHelper.IsValid(this.LayoutContainer);
            if (isValid)
            {
                this.GetGlobBoHolding(false);
            }

            return isValid;
        }
        /// <summary>
        /// Resets the dates, the BOID filter, the family selection and the three combos. The cached
        /// holdings and client lists are kept.
        /// </summary>
        private bool ClearContext()
        {
            this.HoldingSC.DFROMDATE = DateTime.Now;
            this.HoldingSC.DMARKETDATE = DateTime.Now;
            this.HoldingSC.FilterBOID = string.Empty;
            this.CtrlFamily.ClearAll();
            // Index 0 is "Both" in each combo. The change handlers then clear the matching
            // include/exclude flags, as long as the event fires.
            this.cboEasyDetails.SelectedIndex = 0;
            this.cboPOADetails.SelectedIndex = 0;
            this.cboDigitalDetails.SelectedIndex = 0;
            // Assigned directly on the grid.
            this.DgvHolding.ItemsSource = null;
            return true;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Display and value strings are identical. The SelectedIndexChanged handlers compare
        /// cboX.Text against these exact strings, so any label change must be made in both places.
        /// </summary>
        private void SetComboDetails()
        {
            ComboBoxSource coldpos = new ComboBoxSource();
            coldpos.Add(new ComboBoxData { DisplayMember = "Both", CValueMember = "Both" });
            coldpos.Add(new ComboBoxData { DisplayMember = "Include POA", CValueMember = "Include POA" });
            coldpos.Add(new ComboBoxData { DisplayMember = "Exclude POA", CValueMember = "Exclude POA" });
            this.cboPOADetails.ItemsSource = coldpos;
            this.cboPOADetails.SelectedIndex = 0;
            ComboBoxSource coloCode = new ComboBoxSource();
            coloCode.Add(new ComboBoxData { DisplayMember = "Both", CValueMember = "Both" });
            coloCode.Add(new ComboBoxData { DisplayMember = "Include eCAS Holding Facility", CValueMember = "Include eCAS Holding Facility" });
            coloCode.Add(new ComboBoxData { DisplayMember = "Exclude eCAS Holding Facility", CValueMember = "Exclude eCAS Holding Facility" });
            this.cboEasyDetails.ItemsSource = coloCode;
            this.cboEasyDetails.SelectedIndex = 0;
            ComboBoxSource coloISIN = new ComboBoxSource();
            coloISIN.Add(new ComboBoxData { DisplayMember = "Both", CValueMember = "Both" });
            coloISIN.Add(new ComboBoxData { DisplayMember = "Include Digital signature", CValueMember = "Include Digital signature" });
            coloISIN.Add(new ComboBoxData { DisplayMember = "Exclude Digital signature", CValueMember = "Exclude Digital signature" });
            this.cboDigitalDetails.ItemsSource = coloISIN;
            this.cboDigitalDetails.SelectedIndex = 0;
        }
        /// <summary>
        /// Sends the whole HoldingSC as criteria. IsLoading stays true until the completion handler
        /// clears it on both the error and success paths.
        /// </summary>
        private void GetGlobBoHolding(bool isValid)
        {
            this.IsLoading = true;
            this._MainReportSrvClient.GetGlobBoHoldingCompleted += new EventHandler<MainReportRef.GetGlobBoHoldingCompletedEventArgs>(this._MainReportSrvClient_GetGlobBoHoldingCompleted);
            this._MainReportSrvClient.GetGlobBoHoldingAsync(this.HoldingSC);
        }
        /// <summary>
        /// Requests report dates for the company's financial-year start and end. Its completion
        /// handler keeps only rows for the current firm.
        /// </summary>
        private void GetCompanyAddrData()
        {
            this.IsLoading = true;
            this._MainReportSrvClient.GetCompanyAddrDataCompleted += new EventHandler<MainReportRef.GetCompanyAddrDataCompletedEventArgs>(this.MainReport_GetCompanyAddrDataCompleted);
            this._MainReportSrvClient.GetCompanyAddrDataAsync
                (0,
                Company.Current.DSTARTDATE.GetString(),
                Company.Current.DENDDATE.GetString(),
                ReportNames.MonthEndReport, 0, null);
        }
        /// <summary>
        /// isUserState travels as the call's user state and comes back in e.UserState.
        /// "FilterClient" makes the completion handler open the client search panel. Any other
        /// value, such as "FilterBOID", makes it recheck the typed BOID.
        /// </summary>
        private void GetBoHoldingSingle(String isUserState)
        {
            this.IsLoading = true;
            this._MainReportSrvClient.GetBoHoldingSingleCompleted += new EventHandler<MainReportRef.GetBoHoldingSingleCompletedEventArgs>(this.MainReport_GetBoHoldingSingleCompleted);
            this._MainReportSrvClient.GetBoHoldingSingleAsync(this.HoldingSC.DFROMDATE.GetString(), "", this.HoldingSC.NFIRMNUMBER, ModuleHelper.IsBranchLogin, User.Current.LoginName, Company.Current.CFINANCIALYEAR, isUserState);
        }
        #endregion

        #region Events
        /// <summary>
        /// On the first click no clients are cached, so the list is fetched and the completion
        /// handler opens the panel. Later clicks reuse the cached list. Both branches set up the
        /// panel the same way and must be kept in step.
        /// </summary>
        private void TxtFilterBoid_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if ((this._Clients == null || this._Clients.Count == 0))
            {
                this.GetBoHoldingSingle("FilterClient");
            }
            else
            {
                // The filter is reset to ScreenClientID before the panel opens. A row picked later
                // replaces it through SearchPanel_RowSearchedClicked.
                this.HoldingSC.FilterBOID = this.HoldingSC.ScreenClientID;
                this.SearchPanel.Initialize(this._Clients, "SearchClient");
                this.SearchPanel.SetColumnNames("Client Name", "C.Ac Name", "A/C Type", "PoA Type", "eCAS");
                this.SearchPanel.SetColumnWidth(120, 140, 100, 100, 100);
                this.SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                this.SearchPanel.ShowSearchPanel();
            }
        }
        private void SearchPane_ClientRowClicked(object sender, RowSearchedArgs e)
        {
            object obj = e.GridSelectedItem;
        }
        /// <summary>
        /// Takes the row from the view's focused row, not from the event arguments. The request
        /// covers one ISIN (from and to are equal) and one client, up to the report's as-on date.
        /// The from date is fixed in code.
        /// </summary>
        private void DgvHolding_MasterRowExpanded(object sender, DevExpress.Xpf.Grid.RowEventArgs e)
        {
            var itemCount = sender as DevExpress.Xpf.Grid.GridControl;
            var rowObj = this.DgvHoldingView.FocusedRowData.Row as ReportGlobHoldSC;
            TransactionSC m_TransactionSC = new TransactionSC
            {
                NFIRMNUMBER = this.HoldingSC.NFIRMNUMBER,
                FromIsin = rowObj.CISINCODE,
                ToIsin = rowObj.CISINCODE,
                DFROMDATE = Convert.ToDateTime("11Apr2023"),
                DTODATE = this.HoldingSC.DFROMDATE,
                CFROMCLIENTID = this.HoldingSC.ScreenClientID,
                CTOCLIENTID = this.HoldingSC.ScreenClientID,
                CODE = true
            };
            this._MainReportSrvClient.GetTranStReportZoomCompleted += new EventHandler<MainReportRef.GetTranStReportZoomCompletedEventArgs>(this.MainReport_GetTranStReportZoomCompleted);
            // The criteria go to the service in serialized form. The completion handler only
            // checks whether anything came back.
            this._MainReportSrvClient.GetTranStReportZoomAsync(Decompressor.Serialize(m_TransactionSC));
        }
        /// <summary>
        /// The two lookups return early unless the double click landed on a real data row element,
        /// such as a blank area or header would not be.
        /// </summary>
        private void DgvHoldingView_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            FrameworkElement rowElement = this.DgvHoldingView.GetRowElementByRowHandle(e.HitInfo.RowHandle);
            if (rowElement == null)
                return;
            DependencyObject gridRow = DevExpress.Xpf.Core.Native.LayoutHelper.FindElementByType(rowElement, typeof(DevExpress.Xpf.Grid.GridRow));
            if (gridRow == null)
                return;
            var rowObj = this.DgvHoldingView.FocusedRowData.Row as ReportGlobHoldSC;
            // ShowDialog is modal, so this handler does not return until the zoom window closes.
            TransationZooming m_TransationZooming = new TransationZooming(rowObj.NFIRMNUMBER, rowObj.CISINCODE, rowObj.CISINSHORTNAME, rowObj.CCLIENTBOID, rowObj.CCLIENTNAME, this.HoldingSC.DFROMDATE);
            m_TransationZooming.ShowDialog();
        }
        /// <summary>
        /// Needs _ReportGlobHoldSC to be non-null; it is called only after a successful fetch. The
        /// firm filter always applies. Branch and group apply only when non-blank. The family range
        /// applies only when both ends are set and is inclusive, using ordinal order.
        /// </summary>
        private List<ReportGlobHoldSC> GetGlobHoldDetails()
        {
            var FirmHoldData = this._ReportGlobHoldSC.Where(x => x.NFIRMNUMBER == this.HoldingSC.NFIRMNUMBER).ToList();
            if (!string.IsNullOrWhiteSpace(this.HoldingSC.CBRANCHCODE))
                FirmHoldData = FirmHoldData.Where(x => x.CBRANCHCODE == this.HoldingSC.CBRANCHCODE).ToList();

            if (!string.IsNullOrWhiteSpace(this.HoldingSC.CGROUPCODE))
                FirmHoldData = FirmHoldData.Where(x => x.CGROUPCODE == this.HoldingSC.CGROUPCODE).ToList();

            // Ordinal order is character by character, not numeric. With the range "F010" to
            // "F020", "F015" and "F020" are kept, while "F1" is dropped because '1' sorts after
            // '0'.
            if (!string.IsNullOrWhiteSpace(this.HoldingSC.CFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(this.HoldingSC.CTOFAMILYCODE))
                FirmHoldData = FirmHoldData.Where(x => String.Compare(x.CFAMILYCODE, this.HoldingSC.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0 &&
                       String.Compare(x.CFAMILYCODE, this.HoldingSC.CTOFAMILYCODE, StringComparison.Ordinal) <= 0).ToList();

            // The combo handlers never set both flags of a pair, so at most one line of each pair
            // filters. Only the exact status values "N" or "Y" pass a filter. Any other value is
            // dropped whenever that pair is filtering.
            FirmHoldData = (this.HoldingSC.ExcludeDigital ? FirmHoldData.Where(x => x.CDIGITALSTATUS == "N").ToList() : FirmHoldData);
            FirmHoldData = (this.HoldingSC.IncludeDigital ? FirmHoldData.Where(x => x.CDIGITALSTATUS == "Y").ToList() : FirmHoldData);

            // Exclude needs both markers to be "N", while include needs either one to be "Y". A
            // row with CEASIFACILITY "N" and COMITBOHOLDINGSTATEMENT "Y" is therefore dropped by
            // exclude and kept by include.
            FirmHoldData = (this.HoldingSC.ExcludeEasy ? FirmHoldData.Where(x => x.CEASIFACILITY == "N" && x.COMITBOHOLDINGSTATEMENT == "N").ToList() : FirmHoldData);
            FirmHoldData = (this.HoldingSC.IncludeEasy ? FirmHoldData.Where(x => x.CEASIFACILITY == "Y" || x.COMITBOHOLDINGSTATEMENT == "Y").ToList() : FirmHoldData);

            FirmHoldData = (this.HoldingSC.ExcludePoa ? FirmHoldData.Where(x => x.CCLIENTPOA == "N").ToList() : FirmHoldData);
            FirmHoldData = (this.HoldingSC.IncludePoa ? FirmHoldData.Where(x => x.CCLIENTPOA == "Y").ToList() : FirmHoldData);

            return FirmHoldData;
        }
        /// <summary>
        /// Only the control named "FromDate" opens the report-date panel. Any other sender is
        /// ignored.
        /// </summary>
        private void ddpSearchboxClicked(object sender, SearchEditArgs e)
        {
            if (((System.Windows.FrameworkElement)sender).Name.ToString() == "FromDate")
            {
                this.GetReportDates(((System.Windows.FrameworkElement)sender).Name);
            }
        }
        private void ReportDates_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity.ToString() == "FromDate")
            {
                // The panel shows strings made by DDATE.GetString(), so this works only if that
                // text parses back as a date under the current culture.
                this.HoldingSC.DFROMDATE = Convert.ToDateTime(e.GridSelectedItem);
                this.FromDate.Focus();
            }
        }
        /// <summary>
        /// Nothing happens unless holdings were fetched. The delegate given to ShowInformation is
        /// what clears both the cached rows and the grid.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (this._ReportGlobHoldSC != null)
            {
                base.ShowInformation("Previously fetched data will be cleared. To avoid data loss, proceed with selecting the DP", delegate
                {
                    this._ReportGlobHoldSC = null;
                    this.DgvHoldingList = null;
                });
            }
        }
        /// <summary>
        /// Handles the KeyDown event of the ddp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void ddp_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // F2 opens the same date panel as the search button, keyed by the sender's name.
            if (e.Key == Key.F2)
            {
                this.GetReportDates(((System.Windows.FrameworkElement)sender).Name);
            }
        }
        private void GetReportDates(string searchedFor)
        {
            // The handler is detached first so that repeated opening leaves a single subscription.
            // It is attached again only when the panel is actually shown.
            this.SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(this.ReportDates_RowSearchedClicked);

            if (searchedFor == "FromDate")
            {
                // Also reached while the asynchronous date load is still pending or after it
                // failed, since _ClosingDates stays null in both cases.
                if (this._ClosingDates == null || this._ClosingDates.Count == 0)
                {
                    base.ShowInformation("No Report Date Found...");
                    return;
                }
                var toCollection = this._ClosingDates.Select(x => x.DDATE.GetString()).ToList();
                this.SearchPanel.Initialize(toCollection, "FromDate");
                this.SearchPanel.SetColumnNames("Report Date");
                this.SearchPanel.SetColumnWidth(100);
                this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(this.ReportDates_RowSearchedClicked);
                this.SearchPanel.ShowSearchPanel();
            }
        }
        private void FromDate_Click(object sender, RoutedEventArgs e)
        {
            this.GetReportDates("FromDate");
        }
        /// <summary>
        /// Handles the SelectedIndexChanged event of the cboPOADetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void cboPOADetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Each branch sets both flags, so IncludePoa and ExcludePoa are never true together.
            // Text matching none of the three strings leaves both flags unchanged.
            if (this.cboPOADetails.Text == "Both")
            {
                this.HoldingSC.IncludePoa = false;
                this.HoldingSC.ExcludePoa = false;
            }
            else if (this.cboPOADetails.Text == "Include POA")
            {
                this.HoldingSC.IncludePoa = true;
                this.HoldingSC.ExcludePoa = false;
            }
            else if (this.cboPOADetails.Text == "Exclude POA")
            {
                this.HoldingSC.ExcludePoa = true;
                this.HoldingSC.IncludePoa = false;
            }
        }
        /// <summary>
        /// Handles the SelectedIndexChanged event of the cboEasyDetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void cboEasyDetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Same pattern as the PoA combo. It feeds the eCAS pair of filters in
            // GetGlobHoldDetails.
            if (this.cboEasyDetails.Text == "Both")
            {
                this.HoldingSC.IncludeEasy = false;
                this.HoldingSC.ExcludeEasy = false;
            }
            else if (this.cboEasyDetails.Text == "Include eCAS Holding Facility")
            {
                this.HoldingSC.IncludeEasy = true;
                this.HoldingSC.ExcludeEasy = false;
            }
            else if (this.cboEasyDetails.Text == "Exclude eCAS Holding Facility")
            {
                this.HoldingSC.ExcludeEasy = true;
                this.HoldingSC.IncludeEasy = false;
            }
        }
        /// <summary>
        /// Handles the SelectedIndexChanged event of the cboDigitalDetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void cboDigitalDetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Same pattern again. It drives the CDIGITALSTATUS filters in GetGlobHoldDetails.
            if (this.cboDigitalDetails.Text == "Both")
            {
                this.HoldingSC.IncludeDigital = false;
                this.HoldingSC.ExcludeDigital = false;
            }
            else if (this.cboDigitalDetails.Text == "Include Digital signature")
            {
                this.HoldingSC.IncludeDigital = true;
                this.HoldingSC.ExcludeDigital = false;
            }
            else if (this.cboDigitalDetails.Text == "Exclude Digital signature")
            {
                this.HoldingSC.ExcludeDigital = true;
                this.HoldingSC.IncludeDigital = false;
            }
        }
        /// <summary>
        /// This handler also receives report-date picks from the shared panel. The identity check
        /// ignores them, and a null selection is ignored as well.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null)
            {
                return;
            }
            if (e.Identity.ToString() == "SearchClient")
            {
                SelectedClientSC m_SelectedClientSC = (SelectedClientSC)e.GridSelectedItem;
                // Stores the picked client's BOID as the filter sent with the next Refresh.
                this.HoldingSC.FilterBOID = m_SelectedClientSC.cClientBoId;
            }
        }
        private void TxtFilterBoid_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Blank input passes without checks. Only edits from text input are checked, so values
            // set from code, such as a search-panel pick, skip this block.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    // Expands the typed text to a full BOID using the DP selected in cboDP, and
                    // stores it before any check.
                    string BOString = AppHelpers.ConvertToBOID(e.Value.ToString(), this.cboDP.SelectedCompany);
                    this.HoldingSC.FilterBOID = BOString;
                    // With no clients cached, the validation result is left unchanged and the
                    // clients are fetched. MainReport_GetBoHoldingSingleCompleted then checks the
                    // BOID against the new list.
                    if ((this._Clients == null || this._Clients.Count == 0))
                    {
                        this.GetBoHoldingSingle("FilterBOID");
                        return;
                    }
                    if (!this._Clients.Any(x => x.cClientBoId == this.HoldingSC.FilterBOID))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Enter / select valid client";
                        return;
                    }
                    e.IsValid = true;
                    e.ErrorContent = string.Empty;
                }
            }
        }
        /// <summary>
        /// Errors are reported through the shared service-error helper. Only success stores the
        /// closing dates. IsLoading is cleared in both cases.
        /// </summary>
        private void MainReport_GetCompanyAddrDataCompleted(object sender, MainReportRef.GetCompanyAddrDataCompletedEventArgs e)
        {
            // Detached first so the next GetCompanyAddrData call adds exactly one handler again.
            this._MainReportSrvClient.GetCompanyAddrDataCompleted -= new EventHandler<MainReportRef.GetCompanyAddrDataCompletedEventArgs>(this.MainReport_GetCompanyAddrDataCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                this.IsLoading = false;
            }
            else
            {
                ListContainer m_ListContainer = (ListContainer)Decompressor.DeSerialize(e.Result);
                // Sorting newest first means the report-date panel lists the latest closing date
                // at the top.
                this._ClosingDates = m_ListContainer.GetSourceOfType<List<ReportDateSC>>
                        (0).OrderByDescending(x => x.DSTARTTRANSACTIONDATE).ToList();
                this._ClosingDates = this._ClosingDates.Where(x => x.NFIRMNUMBER == this.HoldingSC.NFIRMNUMBER).ToList();

                this.IsLoading = false;
            }
        }
        private void _MainReportSrvClient_GetGlobBoHoldingCompleted(object sender, MainReportRef.GetGlobBoHoldingCompletedEventArgs e)
        {
            this._MainReportSrvClient.GetGlobBoHoldingCompleted -= new EventHandler<MainReportRef.GetGlobBoHoldingCompletedEventArgs>(this._MainReportSrvClient_GetGlobBoHoldingCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                this.IsLoading = false;
            }
            else
            {
                // Keeps the full result, so filters can be applied to it without another fetch.
                // The grid receives only the filtered copy.
                this._ReportGlobHoldSC = (List<ReportGlobHoldSC>)Decompressor.DeSerialize<List<ReportGlobHoldSC>>(e.Result);
                // Assigning through DgvHoldingList also sets the double-click tooltip when the
                // filtered list has rows.
                this.DgvHoldingList = this.GetGlobHoldDetails();
                this.IsLoading = false;
            }
        }
        /// <summary>
        /// Detaches itself like the other completion handlers, so each expanded row adds and
        /// removes one subscription.
        /// </summary>
        private void MainReport_GetTranStReportZoomCompleted(object sender, MainReportRef.GetTranStReportZoomCompletedEventArgs e)
        {
            this._MainReportSrvClient.GetTranStReportZoomCompleted -= new EventHandler<MainReportRef.GetTranStReportZoomCompletedEventArgs>(this.MainReport_GetTranStReportZoomCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer listContainer = (ListContainer)Decompressor.DeSerialize<ListContainer>(e.Result);
                this.IsLoading = false;
                if (listContainer == null)
                {
                    base.ShowInformation("No Data Found");
                }
            }
        }
        /// <summary>
        /// IsLoading is cleared before branching, so an error also ends the busy state.
        /// </summary>
        private void MainReport_GetBoHoldingSingleCompleted(object sender, MainReportRef.GetBoHoldingSingleCompletedEventArgs e)
        {
            this._MainReportSrvClient.GetBoHoldingSingleCompleted -= new EventHandler<MainReportRef.GetBoHoldingSingleCompletedEventArgs>(this.MainReport_GetBoHoldingSingleCompleted);
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The result replaces the cache, and later searches and typed BOIDs use it without
                // another call.
                this._Clients = (List<SelectedClientSC>)Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
                if (e.UserState.ToString() == "FilterClient")
                {
                    this.HoldingSC.FilterBOID = this.HoldingSC.ScreenClientID;
                    this.SearchPanel.Initialize(this._Clients, "SearchClient");
                    this.SearchPanel.SetColumnNames("Client Name", "C.Ac Name", "A/C Type", "PoA Type", "eCAS");
                    this.SearchPanel.SetColumnWidth(120, 140, 100, 100, 100);
                    this.SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                    this.SearchPanel.ShowSearchPanel();
                }
                else
                {
                    // "FilterBOID" path: the BOID typed before the list arrived is checked now.
                    // DoValidate reruns the editor's validation so the error shows on the field,
                    // then a message is displayed.
                    if (!this._Clients.Any(x => x.cClientBoId == this.HoldingSC.FilterBOID))
                    {
                        bool status = this.TxtFilterBoid.DoValidate();
                        base.ShowInformation("Enter Proper BOID/Holder Name");
                    }
                }
            }
        }
        #endregion

        #region IBaseControl Members
        /// <summary>
        /// Returns null: this screen offers no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Returns null: Excel export here builds its own header instead of taking parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Abort drops the service channel at once instead of closing it gracefully. Handlers are
        /// removed before the grid, view and panel fields are set to null, because removal needs
        /// those instances. The control cannot be used after this, since HoldingSC and the named
        /// elements become null.
        /// </summary>
        public void Dispose()
        {
            if (this._MainReportSrvClient != null)
            {
                this._MainReportSrvClient.Abort();
                this._MainReportSrvClient = null;
            }
            this.SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(this.SearchPane_ClientRowClicked);
            this.DgvHolding.MasterRowExpanded -= new DevExpress.Xpf.Grid.RowEventHandler(this.DgvHolding_MasterRowExpanded);
            this.DgvHoldingView.RowDoubleClick -= new DevExpress.Xpf.Grid.RowDoubleClickEventHandler(this.DgvHoldingView_RowDoubleClick);
            this.cboDP.ItemsSource = null;
            this.cboDP = null;
            this.DgvHolding.ItemsSource = null;
            this.DgvHoldingView = null;
            this.DgvHolding = null;
            this._ClosingDates = null;
            this._CompanyDetails = null;
            this._Families = null;
            this.HoldingHeader = null;
            this._ReportParameters = null;
            this._gvTables = null;
            this.HoldingSC = null;
            this.isinname = null;
            this._SelectedCompany = null;
            this.LayoutOperations = null;
            this.CtrlFamily = null;
            this._ReportGlobHoldSC = null;
            this.cboDigitalDetails = null;
            this.cboEasyDetails = null;
            this.cboPOADetails = null;
            this.colNCurrentBal = null;
            this.colNFreeBal = null;
            this.colDStartDate = null;
            this.colDExpiryDate = null;
            this.colCPan = null;
            this.colCDpid = null;
            this.colCLoginID = null;
            this.colDDateTime = null;
            this.colNFirmNumber = null;
            this.colCDpName = null;
            this.colCLastUserID = null;
            this.colNPendingRemat = null;
            this.colCAddUserID = null;
            this.colDLastDateTime = null;
            this.colNEarmarkBal = null;
            this.colNClosingPrice = null;
            this.colNValue = null;
            this.colCOwnerBen = null;
            this.colMergedDP = null;
            this.colNPledgeBal = null;
            this.colNLockInBal = null;
            this.colNFreezeBal = null;
            this.colCBranch = null;
            this.colCBranchName = null;
            this.colNPendingDemat = null;
            this.colCGroupCode = null;
            this.FromDate = null;
            this.colCGroupName = null;
            this.dtpFromDate = null;
            this.cmbReportDates = null;
            this.LayoutTree = null;
            this.LayoutContainer = null;
            this.colCIsinType = null;
            this.colCDslpId = null;
            this.colCClientPOA = null;
            this.colCOmItbOHolding = null;
            this.colCEasiFacility = null;
            this.colCClientName = null;
            this.colCFamilyCode = null;
            this.colCDigitalStatus = null;
            this.colCFamilyName = null;
            this.colCClientBoid = null;
            this.colCISINCode = null;
            this.colCClientType = null;
            this.colCISINShortName = null;
            this.colCClientStatus = null;
            this.colCBenAcName = null;
            this.colCBenAcBoid = null;
            this.TxtFilterBoid = null;
            this.cboDigitalDetails = null;
        }
        /// <summary>
        /// Title shown for this report screen.
        /// </summary>
        public string GetTitle()
        {
            return "Holdings";
        }
        #endregion

        #region ICrudInterface Members

        /// <summary>
        /// Returns the operations bar whose functions IntializeCRUD assigns.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return this.LayoutOperations;
        }
        /// <summary>
        /// Must run before the toolbar is used; until then its Excel, Refresh and Clear functions
        /// do not reach this control.
        /// </summary>
        public void IntializeCRUD()
        {
            this.LayoutOperations.ExcelFunc = new Func<bool>(this.Excel);
            this.LayoutOperations.RefreshFunc = new Func<bool>(this.RefreshContext);
            this.LayoutOperations.ClearFunc = new Func<bool>(this.ClearContext);
        }
        /// <summary>
        /// Builds a text header from the firm number, the as-on date and, when set, the BOID
        /// filter, then exports the grid view. The export therefore contains the filtered rows the
        /// grid shows, not the full fetched list.
        /// </summary>
        private bool Excel()
        {
            StringBuilder SB1 = new StringBuilder();
            // The firm number comes from the DP combo, not from HoldingSC.
            SB1.Append(string.Format("Firm Number: {0}{1}", this.cboDP.SelectedFirmNumber, System.Environment.NewLine));
            SB1.Append(string.Format("As On: {0}{1}", this.HoldingSC.DFROMDATE, System.Environment.NewLine));
            if (!string.IsNullOrWhiteSpace(this.HoldingSC.FilterBOID))
            {
                SB1.Append(string.Format("Client Boid: {0}{1}", this.HoldingSC.FilterBOID, System.Environment.NewLine));
            }
            SB1.Append(string.Format("Holdings", System.Environment.NewLine));
            this.DgvHoldingView.CustomReportHeader = SB1.ToString();
            this.DgvHoldingView.ExportToExcel(true);

            return true;
        }
        #endregion

        /// <summary>
        /// cboDP gets the initial focus. After Dispose this property returns null.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                return this.cboDP;
            }
        }
    }
}
