/*
 * Collects criteria for a charge master report and asks a report service for the data, using
 * either a from/to range of charge codes or a user-defined (UDS) list of charges. The constructor
 * creates the service client, wires its completion events and starts loading the full charge list
 * into AccountList. Search buttons, the search panel and the UDS grid then fill RChargeMasterSC,
 * which is the DataContext that every handler reads and writes. Preview and Print validate the
 * criteria, build or clear the UDS code list, add company details and send the serialized
 * criteria. The print completion handler then saves an emailed copy, exports Excel to a chosen
 * folder, or builds the report and opens a preview tab. The CHANDLER field records which charge
 * list request is pending, so a single completion handler can tell the two kinds of request apart.
 */
#pragma warning disable 1591

namespace BelmeRa.Report.Type.MasterReports
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    using AppControls;
    using BelmeRa.DataControls;
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    using BelmeRa.Report.Controls;
    using BelmeRa.Report.Helper;
    using BelmeRa.Report.Rpt.MainReports.MasterReports;
    using MainReportRef = BelmeRa.MainReportRef;

    #endregion Using Directives

    public partial class ChargeMasterReport : BaseControl, IBaseControl
    {
        #region Properties

        /// <summary>
        /// The criteria object is stored as the control's DataContext, so XAML bindings and this
        /// code share one instance. The getter returns null when DataContext holds anything other
        /// than an RChargeMasterSC.
        /// </summary>
        public RChargeMasterSC RChargeMasterSC
        {
            get
            {
                return DataContext as RChargeMasterSC;
            }
            set
            {
                DataContext = value;
            }
        }

        public ReportName ReportType { get; set; }

        /// <summary>
        /// Rows of the user-defined selection grid, read straight from the grid's ItemsSource. The
        /// getter returns null until an ObservableCollection has been assigned, for example by
        /// InitilaisePreview or UDSAccountExcessListView; setting it replaces every row in the
        /// grid.
        /// </summary>
        private ObservableCollection<SingleChargeMasterSC> UDSCollection
        {
            get
            {
                return UDSCollectionControl.dgUDSSearchView.ItemsSource as ObservableCollection<SingleChargeMasterSC>;
            }
            set
            {
                UDSCollectionControl.dgUDSSearchView.ItemsSource = value;
            }
        }

        #endregion Properties

        #region Global Variables

        /// <summary>
        /// Tag set just before each GetChargeMasterSingleAsync call. The shared completion handler
        /// compares it to decide whether the result fills AccountList or ActualFeesCodeList, so a
        /// newer call overwrites the tag of one still pending.
        /// </summary>
        private string CHANDLER = string.Empty;

        private ReportParameters reportParameters;

        /// <summary>
        /// Incremented before use, so preview tabs get the suffixes 1, 2, 3 and so on for the life
        /// of the control.
        /// </summary>
        private int _TabCounter;

        /// <summary>
        /// Set by PrepareData; ReportChargeMaster reads the contact, PAN and CIN fields from it, so
        /// PrepareData must run before the report is built.
        /// </summary>
        private CompanySC companySC;

        /// <summary>
        /// Row handle of the UDS grid row whose code was last changed. TieUpMethod and the message
        /// callback use it to write back into that same row.
        /// </summary>
        private int _CurrentRowHandle;

        /// <summary>
        /// Full charge list loaded at construction and filtered by firm number for UDS lookups. Its
        /// Metadata values act as tick flags for rows selected in the search panel.
        /// </summary>
        private List<SingleChargeMasterSC> AccountList;

        private List<SingleChargeMasterSC> UIList;

        /// <summary>
        /// List shown in the search panel in UDS mode, with Metadata set to true for codes already
        /// in the UDS grid.
        /// </summary>
        private List<SingleChargeMasterSC> BackAccountList;

        /// <summary>
        /// Found by name inside chkSlider when a sort radio button is checked. It is disabled while
        /// a sort order is chosen and enabled again when that radio is unchecked.
        /// </summary>
        private CheckEdit chkUDS;

        /// <summary>
        /// Captured in chkSlider_Loaded and null until then, which is why InitilaisePreview returns
        /// early while it is unset.
        /// </summary>
        private CheckEdit chkSlider;

        private MainReportRef.MainReportSrvClient client;

        /// <summary>
        /// Holds the email confirmation handler so that the handler can detach itself from
        /// MyMessageHelper.Closed the first time it runs.
        /// </summary>
        private EventHandler _Onclosedhandler;

        /// <summary>
        /// Cached charge list for the From and To searches. Null means it has not been fetched yet
        /// or was dropped after a company, date or mode change, and the next search then calls the
        /// service again.
        /// </summary>
        public List<SingleChargeMasterSC> ActualFeesCodeList { get; set; }

        /// <summary>
        /// List that TieUpMethod checks searched codes against. UDSAccountListView sets it to the
        /// same list instance as ActualFeesCodeList, not to a copy.
        /// </summary>
        public List<SingleChargeMasterSC> FilteredFeesCodeList { get; set; }

        #endregion Global Variables

        #region Constructor

        public ChargeMasterReport()
        {
            this.InitializeComponent();
            // The client must exist before its events are wired and before GetAccountList uses it.
            this.client = ServiceFactory.GetMainReportSrvClient();
            WireUpClientEvents();
            // The criteria object must be in place before GetAccountList, because that call passes
            // it to the service.
            this.RChargeMasterSC = new RChargeMasterSC { NFIRMNUMBER = Company.CurrentFirmNumber };
            // Asynchronous call: AccountList stays null until
            // MainReport_GetChargeMasterSingleCompleted runs.
            GetAccountList();
            this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            this.SearchPanel.SearchPanelClosed += SearchPanel_SearchPanelClosed;
            this.UDSCollectionControl.OnRowDelete += UDSControl_OnRowDelete;
            // The import toolbar calls these two delegates; their bool result tells it whether a
            // request was sent.
            this.ImportControl.Preview = Preview;
            this.ImportControl.Print = Print;
            Intialize();
            // Starts with the no-sort option selected.
            this.rdSelNone.IsChecked = true;
        }

        #endregion Constructor

        #region Interface Methods

        /// <summary>
        /// Returns false when validation fails or when UDS mode has no rows. It returns true once
        /// the request is sent, not when the report is ready; the result arrives in
        /// MainReportSrvClient_GetChargeMasterDataPrintCompleted.
        /// </summary>
        private bool Preview()
        {
            bool validity;
            // In UDS mode only the selection grid is validated, because the range fields are not
            // used.
            if (RChargeMasterSC.UDS)
            {
                validity = MyValidationHelper.IsValid(this.UDSCollectionControl.dgvUDSSearchView);
            }
            else
            {
                validity = MyValidationHelper.IsValid(this);
            }
            if (validity)
            {
                if (RChargeMasterSC.UDS)
                {
                    // CreateUDSGroup also writes the joined codes into CUDSCHARGE. A count of zero
                    // stops the request with an information message.
                    if (CreateUDSGroup() <= 0)                    {
                        base.ShowInformation(global::A.cfe94212e3(147922).ToString());
                        return false;
                    }
                }
                else
                {
                    // In range mode the UDS extra field is emptied so that no earlier list value
                    // reaches the service.
                    RChargeMasterSC.UDSOTHERS = string.Empty;
                }
                IsLoading = true;
                // Company details and the sort text must be filled before the criteria are
                // serialized in GetChargeMasterDataPrint.
                PrepareData();
                GetChargeMasterDataPrint();
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Takes the same steps as Preview. The output type held in REPORTOUTPUTTYPE, not the
        /// method called, decides what the completion handler produces.
        /// </summary>
        private bool Print()
        {
            bool validity;
            if (RChargeMasterSC.UDS)
            {
                validity = MyValidationHelper.IsValid(this.UDSCollectionControl.dgvUDSSearchView);
            }
            else
            {
                validity = MyValidationHelper.IsValid(this);
            }
            if (validity)
            {
                if (RChargeMasterSC.UDS)
                {
                    if (CreateUDSGroup() <= 0)                    {
                        base.ShowInformation(global::A.cfe94212e3(147922).ToString());
                        return false;
                    }
                }
                else
                {
                    RChargeMasterSC.UDSOTHERS = string.Empty;
                }
                IsLoading = true;
                PrepareData();
                GetChargeMasterDataPrint();
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        #endregion Interface Methods

        #region Main Methods

        #region Intialize

        private void WireUpClientEvents()
        {
            // Two handlers are added to GetChargeMasterSingleCompleted, so both run on every
            // charge list completion, in the order they were added.
            this.client.GetChargeMasterSingleCompleted += new EventHandler<MainReportRef.GetChargeMasterSingleCompletedEventArgs>(MainReport_GetChargeCompleted);
            client.GetChargeMasterDataPrintCompleted += new EventHandler<MainReportRef.GetChargeMasterDataPrintCompletedEventArgs>(MainReportSrvClient_GetChargeMasterDataPrintCompleted);
            client.GetChargeMasterSingleCompleted += new EventHandler<MainReportRef.GetChargeMasterSingleCompletedEventArgs>(MainReport_GetChargeMasterSingleCompleted);
        }

        /// <summary>
        /// Gets the title.
        /// </summary>
        /// <returns>string</returns>
        public string GetTitle()
        {
            return global::A.cfe94212e3(148822).ToString();
        }

        /// <summary>
        /// Gets the curd control.
        /// </summary>
        /// <returns>Operations</returns>
        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// Gets the backstage control.
        /// </summary>
        /// <returns>MyBackStage</returns>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Gets the default focusable control.
        /// </summary>
        /// <returns>Control</returns>
        public Control DefaultFocusableControl
        {
            get
            {
                // Focus goes to the company selector of the criteria control whether or not
                // several companies are in use.
                if (Company.IsMultiDP)
                {
                    return ReportCriteria.dpComboEdit;
                }
                else
                {
                    return ReportCriteria.dpComboEdit;
                }
            }
        }

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            // Abort drops any pending service call. Removing the handlers takes the client's
            // references to this control away; the new delegates match the ones added because
            // delegate equality compares target and method.
            if (this.client != null)
            {
                this.client.Abort();
                this.client.GetChargeMasterSingleCompleted -= new EventHandler<MainReportRef.GetChargeMasterSingleCompletedEventArgs>(MainReport_GetChargeMasterSingleCompleted);
                this.client.GetChargeMasterDataPrintCompleted -= new EventHandler<MainReportRef.GetChargeMasterDataPrintCompletedEventArgs>(MainReportSrvClient_GetChargeMasterDataPrintCompleted);
                this.client.GetChargeMasterSingleCompleted -= new EventHandler<MainReportRef.GetChargeMasterSingleCompletedEventArgs>(MainReport_GetChargeCompleted);
                this.client = null;
            }
            // Control and data references are released after the client is shut down.
            this.chkSlider = null;
            this.ChargeMasterControl = null;
            this.FromChargeMaster = null;
            this.ToChargeMaster = null;
            this.LayoutGroup2 = null;
            this.LayoutGroup1 = null;
            this.MainLayoutGroup = null;
            this.rdSelAlpha = null;
            this.rdSelCode = null;
            this.rdSelNone = null;
            this.rdSelNone = null;
            this.ReportCriteria = null;
            this.layRadioSel = null;
            this.txtFromCharge = null;
            this.txtToCharge = null;
            this.UDSCollectionControl = null;
            this.AccountList = null;
            this.RChargeMasterSC = null;
        }

        #endregion Intialize

        #region UserMethods

        /// <summary>
        /// Clears the accounts.
        /// </summary>
        public void ClearFromCharge()
        {
            // Clearing the From end still marks the To field as required.
            this.RChargeMasterSC.CFROMCHARGECODE = string.Empty;
            this.RChargeMasterSC.CFROMCHARGENAME = string.Empty;
            MyControlManager.SetIsRequired(ToChargeMaster, true);
        }

        /// <summary>
        /// Clears the accounts.
        /// </summary>
        public void ClearToCharge()
        {
            this.RChargeMasterSC.CTOCHARGECODE = string.Empty;
            this.RChargeMasterSC.CTOCHARGENAME = string.Empty;
        }

        /// <summary>
        /// Clears the report.
        /// </summary>
        public void ClearAll()
        {
            // RChargeMasterSC is null when DataContext holds no criteria object, for example after
            // Dispose, so the fields are cleared only when it exists.
            if (this.RChargeMasterSC != null)
            {
                this.RChargeMasterSC.CFROMCHARGECODE = string.Empty;
                this.RChargeMasterSC.CFROMCHARGENAME = string.Empty;
                this.RChargeMasterSC.CTOCHARGECODE = string.Empty;
                this.RChargeMasterSC.CTOCHARGENAME = string.Empty;
            }
            // After a full clear, neither end of the range is required.
            MyControlManager.SetIsRequired(ToChargeMaster, false);
            MyControlManager.SetIsRequired(FromChargeMaster, false);
        }

        /// <summary>
        /// Activates the specified value.
        /// </summary>
        /// <param name="Value">if set to <c>true</c> [value].</param>
        public void IsActive(bool Value)
        {
            // Enables or disables the named part of this control through MyControlManager.
            MyControlManager.IsEnabled(this, global::A.cfe94212e3(22440).ToString(), Value);
        }

        ///<summary>
        /// Switches between the range selection and the user defined selection.
        /// </summary>
        private void InitilaisePreview()
        {
            // chkSlider is set only in its Loaded handler, so any call made before that point does
            // nothing.
            if (chkSlider == null)
            {
                return;
            }
            // Unchecked means range mode: UDS is turned off, the sort flags are reset to none, any
            // pending grid edit is cancelled and the matching storyboard plays.
            if (!chkSlider.IsChecked.Value)
            {
                this.RChargeMasterSC.UDS = false;
                RChargeMasterSC.BNONE = true;
                RChargeMasterSC.BCODE = false;
                RChargeMasterSC.BALPHA = false;
                UDSCollectionControl.dgvUDSSearchView.CancelEditExtended();
                ((Storyboard)Resources[global::A.cfe94212e3(28343).ToString()]).Begin();
            }
            else
            {
                // Checked means UDS mode: the grid gets a new empty collection and enters edit
                // mode before the other storyboard plays.
                this.RChargeMasterSC.UDS = true;
                RChargeMasterSC.BNONE = true;
                RChargeMasterSC.BCODE = false;
                RChargeMasterSC.BALPHA = false;
                this.UDSCollection = new ObservableCollection<SingleChargeMasterSC>();
                UDSCollectionControl.dgvUDSSearchView.BeginEditExtended();
                ((Storyboard)this.Resources[global::A.cfe94212e3(28368).ToString()]).Begin();
            }
        }

        private void Intialize()
        {
            // The grid field names set here are the same strings the cell handlers later compare
            // against and write to, so the two must stay in step.
            UDSCollectionControl.chkUDSList.EditValueChanged += new EditValueChangedEventHandler(this.chkUDS_EditValueChanged);
            this.UDSCollectionControl.dgvUDSSearchView.CellValueChanged += new CellValueChangedEventHandler(this.DgvUDSSearchView_CellValueChanged);
            this.UDSCollectionControl.dgvUDSSearchView.PreviewKeyPressed += new EventHandler<PreviewKeyPressedArgs>(DgvUDSSearchView_PreviewKeyPressed);
            UDSCollectionControl.SetFieldNames(global::A.cfe94212e3(148348).ToString(), global::A.cfe94212e3(148201).ToString());
            UDSCollectionControl.SetColumnHeaders(global::A.cfe94212e3(148051).ToString(), global::A.cfe94212e3(112154).ToString());
        }

        /// <summary>
        /// Builds the user defined charge selection.
        /// </summary>
        /// <returns>The number of selected charges.</returns>
        private int CreateUDSGroup()
        {
            // Only UDS mode produces a list. For example, rows with codes A1 and B2 are joined
            // with the separator string, that result is formatted into CUDSCHARGE, and 2 is
            // returned. With no rows CUDSCHARGE keeps its earlier value and 0 is returned.
            if (RChargeMasterSC.UDS)
            {
                if (UDSCollection.Count > 0)
                {
                    string chargeCodes = string.Join(global::A.cfe94212e3(27982).ToString(), UDSCollection.Select(c => c.CCHARGECODE).ToArray());
                    RChargeMasterSC.CUDSCHARGE = string.Format(global::A.cfe94212e3(27967).ToString(), chargeCodes);
                }
                return UDSCollection.Count;
            }
            return 0;
        }

        /// <summary>
        /// Prepares the report criteria.
        /// </summary>
        private void PrepareData()
        {
            // Single throws when no company, or more than one company, has the selected firm
            // number.
            this.companySC = BelmeRa.Data.Companies.Single(C => C.NFIRMNUMBER == this.RChargeMasterSC.NFIRMNUMBER);
            RChargeMasterSC.SetCompany(this.companySC);
            // The name and financial year come from Company.Current, while the address and contact
            // details come from companySC through SetCompany.
            this.RChargeMasterSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            this.RChargeMasterSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            this.RChargeMasterSC.CSORT = ReportCriteria.cmbSortOrder.Text;
            // The run date and time flag is true only when the company parameter equals the fixed
            // string.
            this.RChargeMasterSC.bRunDateRunTime = (Company.Parameters.CPrintRunDate == global::A.cfe94212e3(4407).ToString()) ? true : false;
        }

        /// <summary>
        /// Rebuilds the UDS grid from the search panel rows whose Metadata converts to true,
        /// replacing every row already in the grid. Convert.ToBoolean treats a null Metadata as
        /// false.
        /// </summary>
        private void UDSAccountExcessListView()
        {
            UDSCollection = new ObservableCollection<SingleChargeMasterSC>();
            List<SingleChargeMasterSC> lstTargetAccountUDSList = SearchPanel.DgvSearch.ItemsSource as List<SingleChargeMasterSC>;
            foreach (SingleChargeMasterSC masterSc in lstTargetAccountUDSList.Where(x => Convert.ToBoolean(x.Metadata)).ToList().ToObservableCollection<SingleChargeMasterSC>())
            {
                UDSCollection.Add(masterSc);
            }
            // Clears the list checkbox once the ticked rows have been copied into the grid.
            UDSCollectionControl.chkUDSList.IsChecked = false;
        }

        #endregion UserMethods

        #region Report Methods

        /// <summary>
        /// Requests the report data from the service.
        /// </summary>
        private void GetChargeMasterDataPrint()
        {
            IsLoading = true;
            // The criteria go to the service in serialized form with no user state;
            // MainReportSrvClient_GetChargeMasterDataPrintCompleted handles the reply.
            client.GetChargeMasterDataPrintAsync(Decompressor.Serialize(RChargeMasterSC), null);
        }

        /// <summary>
        /// Initiates the report.
        /// </summary>
        /// <param name="reportChargeMasterSCS">The report charge master SCS.</param>
        private void ReportChargeMaster(List<ReportChargeMasterSC> reportChargeMasterSCS, string filepath = null, string fileName = null)
        {
            // Fills the report parameters from the criteria and companySC. filepath and fileName
            // are set only for Excel output and stay null otherwise.
            RptChargesMaster rptChargesMaster = new RptChargesMaster();
            rptChargesMaster.Parameters[global::A.cfe94212e3(121492).ToString()].Value = this.RChargeMasterSC;
            rptChargesMaster.Parameters[global::A.cfe94212e3(128124).ToString()].Value = this.RChargeMasterSC.CCOMPANYNAME;
            rptChargesMaster.Parameters[global::A.cfe94212e3(128147).ToString()].Value = this.RChargeMasterSC.CADDRESS1;
            rptChargesMaster.Parameters[global::A.cfe94212e3(128170).ToString()].Value = this.RChargeMasterSC.CADDRESS2;
            rptChargesMaster.Parameters[global::A.cfe94212e3(128193).ToString()].Value = this.RChargeMasterSC.CADDRESS3;
            rptChargesMaster.Parameters[global::A.cfe94212e3(128216).ToString()].Value = this.RChargeMasterSC.CCOMPANYCITYSTATEPIN;
            // Each non-empty contact part gets a label and six trailing spaces. For example, a
            // telephone of 123 with fax, email and website blank gives "Tel : 123      ".
            rptChargesMaster.Parameters[global::A.cfe94212e3(128255).ToString()].Value = 
                              (companySC.CTELEPHONE.Trim() != "" ? "Tel : " + companySC.CTELEPHONE.Trim() + "      " : "") +
                              (companySC.CFAX.Trim() != "" ? "Fax : " + companySC.CFAX.Trim() + "      " : "") +
                              (companySC.CEMAIL.Trim() != "" ? "Email : " + companySC.CEMAIL.Trim() + "      " : "") +
                              (companySC.CWEBSITE.Trim() != "" ? "Web  : " + companySC.CWEBSITE.Trim() : "");
            // Same pattern for the tax identifiers: only non-empty values appear, with PAN padded
            // before CIN.
            rptChargesMaster.Parameters[global::A.cfe94212e3(128282).ToString()].Value = (companySC.CITPANNUMBER.Trim() != "" ? "PAN : " + companySC.CITPANNUMBER.Trim() + "      " : "")
                     + (companySC.CCIN.Trim() != "" ? "CIN : " + companySC.CCIN.Trim() : "");
            rptChargesMaster.Parameters[global::A.cfe94212e3(28406).ToString()].Value = fileName;
            // A blank pre-printed setting falls back to a fixed default string.
            rptChargesMaster.Parameters[global::A.cfe94212e3(114576).ToString()].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? global::A.cfe94212e3(10297).ToString() : Company.Parameters.CPrePrinted;
            rptChargesMaster.Parameters[global::A.cfe94212e3(114725).ToString()].Value = Company.Parameters.NReportTop;
            rptChargesMaster.Parameters[global::A.cfe94212e3(114216).ToString()].Value = this.RChargeMasterSC.bRunDateRunTime;
            rptChargesMaster.Parameters[global::A.cfe94212e3(28389).ToString()].Value = filepath;
            // The model is built for every output type. Only PREVIEW adds a tab and clears
            // IsLoading here.
            ReportModel reportCompiler = new ReportModel(rptChargesMaster, this.RChargeMasterSC.REPORTOUTPUTTYPE, reportChargeMasterSCS, this);
            if (this.RChargeMasterSC.REPORTOUTPUTTYPE == ReportOutputType.PREVIEW)
            {
                // The counter is pre-incremented, so the first tab title ends in 1.
                base.AddTabItem(reportCompiler, global::A.cfe94212e3(28589).ToString() + (++this._TabCounter).ToString());
                IsLoading = false;
            }
            reportChargeMasterSCS = null;
        }

        #endregion Report Methods

        #region User Methods

        /// <summary>
        /// Acts only for the single search value that this screen uses. With no cached list, it
        /// passes the sender and arguments as user state so that the completion handler can resume
        /// with FillChargeList.
        /// </summary>
        private void GetChargeList(object sender, SimpleSearchEditArgs e)
        {
            if (e.Value == global::A.cfe94212e3(147983).ToString())
            {
                if (ActualFeesCodeList == null)
                {
                    IsLoading = true;
                    Tuple<object, SimpleSearchEditArgs> data = new Tuple<object, SimpleSearchEditArgs>(sender, e);
                    // The tag must be set before the call, because the completion handler reads it
                    // to route the result.
                    CHANDLER = global::A.cfe94212e3(148014).ToString();
                    client.GetChargeMasterSingleAsync(RChargeMasterSC, data);
                    return;
                }
                FillChargeList(sender, e);
            }
        }

        /// <summary>
        /// Sorts the cached list and then opens the search panel. Alphabetical ordering is by name
        /// and code ordering is by code; if both flags are set, the code ordering is applied last
        /// and so wins.
        /// </summary>
        private void FillChargeList(object sender, SimpleSearchEditArgs e)
        {
            if (RChargeMasterSC.BALPHA)
            {
                ActualFeesCodeList = ActualFeesCodeList.OrderBy(c => c.CCHARGENAME).ToList();
            }
            if (RChargeMasterSC.BCODE)
            {
                ActualFeesCodeList = ActualFeesCodeList.OrderBy(c => c.CCHARGECODE).ToList();
            }
            // A sender that is not a MySimpleSearchEdit, such as the UDS grid, is given the UDS
            // sender name, which decides how TieUpMethod later handles the pick.
            string senderName = sender is MySimpleSearchEdit ? (sender as MySimpleSearchEdit).Name : string.Empty;
            if (!(sender is MySimpleSearchEdit))
            {
                senderName = global::A.cfe94212e3(135434).ToString();
            }
            if (e.Value == global::A.cfe94212e3(147983).ToString())
            {
                if (RChargeMasterSC.UDS)
                {
                    // In UDS mode, codes already in the grid are flagged true so that they show as
                    // ticked. An empty or missing grid clears every flag instead.
                    BackAccountList = UDSAccountListView();
                    if (this.UDSCollection != null)
                    {
                        if (this.UDSCollection.Count > 0)
                        {
                            foreach (SingleChargeMasterSC account in this.UDSCollection)
                            {
                                BackAccountList.Where(c => c.CCHARGECODE == account.CCHARGECODE).ToList().ForEach(l => l.Metadata = true);
                            }
                        }
                        else
                        {
                            BackAccountList.Where(c => Convert.ToBoolean(c.Metadata)).ToList().ForEach(l => l.Metadata = false);
                        }
                    }
                    else
                    {
                        BackAccountList.Where(c => Convert.ToBoolean(c.Metadata)).ToList().ForEach(l => l.Metadata = false);
                    }
                    GetGridList(BackAccountList, global::A.cfe94212e3(135434).ToString());
                }
                else
                {
                    // In range mode every flag is reset. Because the list holds the same objects
                    // as ActualFeesCodeList, the reset also changes the cached entries.
                    FilteredFeesCodeList = UDSAccountListView();
                    FilteredFeesCodeList = FilteredFeesCodeList.Select(l => { l.Metadata = false; return l; }).ToList();
                    GetGridList(FilteredFeesCodeList, senderName);
                }
            }
        }

        /// <summary>
        /// Returns the cached list itself, so sorting and Metadata changes made through the result
        /// act on ActualFeesCodeList.
        /// </summary>
        private List<SingleChargeMasterSC> UDSAccountListView()
        {
            FilteredFeesCodeList = ActualFeesCodeList;
            return FilteredFeesCodeList;
        }

        /// <summary>
        /// Loads the list into the search panel, sets the two column titles and widths, and then
        /// switches the multi-select layout to match the mode before showing the panel.
        /// </summary>
        private void GetGridList(List<SingleChargeMasterSC> accountList, string senderName)
        {
            SearchPanel.Initialize(accountList, senderName);
            SearchPanel.SetColumnNames(global::A.cfe94212e3(148051).ToString(), global::A.cfe94212e3(112154).ToString());
            SearchPanel.SetColumnWidth(100, 300);
            if (SearchPanel.DgvSearchView.SelectionBoxVisible)
            {
                SearchPanel.DgvSearchView.SelectionBoxVisible = false;
            }
            // In UDS mode the panel shows a selection box, only the column at visible index 0 is
            // editable, and navigation moves by cell, so that rows can be ticked. In range mode
            // the selection box is hidden.
            if (chkSlider.IsChecked.GetValueOrDefault())
            {
                SearchPanel.DgvSearchView.SelectionBoxVisible = true;
                SearchPanel.GridControl.View.AllowEditing = true;
                SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Cell;
                foreach (GridColumn column in SearchPanel.GridControl.Columns)
                {
                    if (column.VisibleIndex == 0)
                    {
                        column.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                    }
                    else
                    {
                        column.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    }
                }
                SearchPanel.DgvSearchView.SelectionBoxVisible = true;
                SearchPanel.GridControl.Columns[0].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Cell;
            }
            else
            {
                SearchPanel.DgvSearchView.SelectionBoxVisible = false;
            }
            this.SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Checks a searched code against FilteredFeesCodeList by comparing it with the string form
        /// of e.BOID, then stores the match according to which field asked for it.
        /// </summary>
        private void TieUpMethod(object sender, BOIDSearchedArg e, string senderName)
        {
            if (FilteredFeesCodeList.Any(C => C.CCHARGECODE == e.BOID.ToString()))
            {
                if (senderName != global::A.cfe94212e3(135434).ToString())
                {
                    e.IsValid = true;
                }
                SingleChargeMasterSC masterSc = FilteredFeesCodeList.Where(C => C.CCHARGECODE == e.BOID.ToString()).FirstOrDefault();
                switch (senderName)
                {
                    case string name when name == global::A.cfe94212e3(148070).ToString():
                        SetFromCharge(masterSc);
                        break;
                    case string name when name == global::A.cfe94212e3(148087).ToString():
                        SetToCharge(masterSc);
                        if (this.RChargeMasterSC.BALPHA)
                        {
                            // Ordinal comparison of names: with From named Beta and To named Alpha
                            // the result is greater than zero, so a message is shown, the entry is
                            // rejected and the To end is cleared.
                            if (string.CompareOrdinal(this.RChargeMasterSC.CFROMCHARGENAME, this.RChargeMasterSC.CTOCHARGENAME) > 0)
                            {
                                base.ShowInformation(string.Format(global::A.cfe94212e3(148100).ToString(), this.RChargeMasterSC.CTOCHARGECODE, this.RChargeMasterSC.CFROMCHARGECODE));
                                e.IsValid = false;
                                ClearToCharge();
                            }
                            else
                            {
                                SetToCharge(masterSc);
                            }
                        }
                        if (this.RChargeMasterSC.BCODE)
                        {
                            // The codes are compared ordinally as well, so "10" sorts before "9";
                            // a To code that sorts before the From code is rejected the same way.
                            if (string.CompareOrdinal(this.RChargeMasterSC.CFROMCHARGECODE, this.RChargeMasterSC.CTOCHARGECODE) > 0)
                            {
                                base.ShowInformation(string.Format(global::A.cfe94212e3(148100).ToString(), this.RChargeMasterSC.CTOCHARGECODE, this.RChargeMasterSC.CFROMCHARGECODE));
                                e.IsValid = false;
                                ClearToCharge();
                            }
                            else
                            {
                                SetToCharge(masterSc);
                            }
                        }
                        break;
                    case string name when name == global::A.cfe94212e3(135434).ToString():
                        // For the UDS grid only the name cell is filled, in the row recorded by
                        // the cell-change handler.
                        UDSCollectionControl.dgUDSSearchView.SetCellValue(this._CurrentRowHandle, global::A.cfe94212e3(148201).ToString(), masterSc.CCHARGENAME);
                        IsLoading = false;
                        break;
                }
            }
            else
            {
                // An unknown code typed in the UDS grid shows a message; its callback reopens the
                // code editor and empties the code cell in the same row. Other fields get an error
                // text and are marked invalid.
                if (senderName == global::A.cfe94212e3(135434).ToString())
                {
                    base.ShowInformation(global::A.cfe94212e3(22779).ToString(), () => { UDSCollectionControl.dgvUDSSearchView.ShowEditor(global::A.cfe94212e3(148348).ToString()); UDSCollectionControl.dgUDSSearchView.SetCellValue(this._CurrentRowHandle, global::A.cfe94212e3(148348).ToString(), null); });
                    return;
                }
                e.ErrorContent = global::A.cfe94212e3(148224).ToString();
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Returns true, after a message, when the code appears in more than one grid row. The
        /// count includes the row being checked, so a single occurrence is allowed.
        /// </summary>
        private bool ValidateUDSMethod(string account)
        {
            if ((UDSCollection.Count(C => C.CCHARGECODE == account)) > 1)
            {
                base.ShowInformation(global::A.cfe94212e3(148283).ToString());
                return true;
            }
            return false;
        }

        /// <summary>
        /// Once a From charge is picked, the To field becomes required.
        /// </summary>
        public void SetFromCharge(SingleChargeMasterSC vSingleChargeMasterSC)
        {
            this.RChargeMasterSC.CFROMCHARGECODE = vSingleChargeMasterSC.CCHARGECODE;
            this.RChargeMasterSC.CFROMCHARGENAME = vSingleChargeMasterSC.CCHARGENAME;
            MyControlManager.SetIsRequired(ToChargeMaster, true);            
        }

        public void SetToCharge(SingleChargeMasterSC vSingleChargeMasterSC)
        {
            this.RChargeMasterSC.CTOCHARGECODE = vSingleChargeMasterSC.CCHARGECODE;
            this.RChargeMasterSC.CTOCHARGENAME = vSingleChargeMasterSC.CCHARGENAME;
        }

        #endregion User Methods

        #endregion Main Methods

        #region Event handler

        /// <summary>
        /// Captures the slider checkbox when it loads, then detaches this handler so that a later
        /// load does not add the change handler again.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            chkSlider = (CheckEdit)sender; 
            this.chkSlider.EditValueChanged += new EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);
            chkSlider.Loaded -= new RoutedEventHandler(this.chkSlider_Loaded);
        }

        /// <summary>
        /// Handles the Edit value changed event of the report criteria control.
        /// </summary>
        /// <param name="sender">the source of the event.</param>
        /// <param name="e">The <see cref="ReportCriteriaChangedArg" /> instance containing the event data.</param>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Empty values are ignored. Any other change clears the range.
            if (!String.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    // The output type chosen here later decides whether the completion handler
                    // saves for email, exports Excel or previews.
                    RChargeMasterSC.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    // A company or date change drops the cached charge list, so the next search
                    // fetches it again.
                    ActualFeesCodeList = null;
                }
                ClearAll();
            }
        }

        /// <summary>
        /// The incoming arguments are ignored; a fresh argument object carrying the search value
        /// sends the request to a fetch or a fill, depending on the cache.
        /// </summary>
        private void FeesFrom_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (ActualFeesCodeList == null)
            {
                GetChargeList(sender, new SimpleSearchEditArgs(null, global::A.cfe94212e3(147983).ToString()));
            }
            else
            {
                FillChargeList(sender, new SimpleSearchEditArgs(null, global::A.cfe94212e3(147983).ToString()));
            }
        }

        /// <summary>
        /// Same routing as the From search, with the To field as sender.
        /// </summary>
        private void FeesTo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (ActualFeesCodeList == null)
            {
                GetChargeList(sender, new SimpleSearchEditArgs(null, global::A.cfe94212e3(147983).ToString()));
            }
            else
            {
                FillChargeList(sender, new SimpleSearchEditArgs(null, global::A.cfe94212e3(147983).ToString()));
            }
        }

        /// <summary>
        /// Handles a row picked in the search panel; an empty pick is ignored.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null)
            {
                return;
            }

            else if (RChargeMasterSC.UDS == false)
            {
                // In range mode a copy of the code and name is written to the From or To end,
                // chosen by the panel's identity string.
                SingleChargeMasterSC objOrgAccSC = e.GridSelectedItem as SingleChargeMasterSC;
                if (objOrgAccSC != null)
                {
                    SingleChargeMasterSC objAccountSC = new SingleChargeMasterSC() { CCHARGECODE = objOrgAccSC.CCHARGECODE, CCHARGENAME = objOrgAccSC.CCHARGENAME };
                    switch ((string)e.Identity)
                    {
                        case string a when a == global::A.cfe94212e3(148070).ToString():
                            RChargeMasterSC.CFROMCHARGECODE = objAccountSC.CCHARGECODE;
                            RChargeMasterSC.CFROMCHARGENAME = objAccountSC.CCHARGENAME;
                            break;
                        case string a when a == global::A.cfe94212e3(148087).ToString():
                            RChargeMasterSC.CTOCHARGECODE = objAccountSC.CCHARGECODE;
                            RChargeMasterSC.CTOCHARGENAME = objAccountSC.CCHARGENAME;
                            break;
                        case string a when a == global::A.cfe94212e3(148371).ToString():
                            if (UDSCollection.Contains(objAccountSC))
                            {
                                base.ShowInformation(global::A.cfe94212e3(148388).ToString());
                                return;
                            }
                            break;
                    }
                }
            }
            else if (RChargeMasterSC.UDS)
            {
                // In UDS mode without the selection box, the picked charge goes into the focused
                // grid row unless the grid already holds it, in which case a message is shown and
                // the code cell is emptied.
                if (SearchPanel.DgvSearchView.SelectionBoxVisible == false)
                {
                    SingleChargeMasterSC masterSc = e.GridSelectedItem as SingleChargeMasterSC;
                    if (!UDSCollection.Contains(masterSc))
                    {
                        UDSCollectionControl.dgUDSSearchView.SetCellValue(UDSCollectionControl.dgvUDSSearchView.FocusedRowHandle, global::A.cfe94212e3(148348).ToString(), masterSc.CCHARGECODE);
                        UDSCollectionControl.dgUDSSearchView.SetCellValue(UDSCollectionControl.dgvUDSSearchView.FocusedRowHandle, global::A.cfe94212e3(148201).ToString(), masterSc.CCHARGENAME);
                    }
                    else
                    {
                        base.ShowInformation(global::A.cfe94212e3(148453).ToString());
                        UDSCollectionControl.dgUDSSearchView.SetCellValue(UDSCollectionControl.dgvUDSSearchView.FocusedRowHandle, global::A.cfe94212e3(148348).ToString(), null);
                    }
                }
                else
                {
                    // With the selection box shown, the grid is rebuilt from every ticked row.
                    UDSAccountExcessListView();
                }
            }
        }

        private void SearchPanel_SearchPanelClosed(object sender, SearchPanelClosedArgs e)
        {
            // Closing the panel also copies the ticked rows into the grid, so ticks are kept even
            // without an explicit pick.
            UDSAccountExcessListView();
            UDSCollectionControl.chkUDSList.IsChecked = false;
        }

        /// <summary>
        /// Handles the checked event of the chkUDS control.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Checking the list box opens the search panel with charges of the selected firm only.
            // Unchecking it selects the no-sort option.
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    GetGridList(AccountList.Where(C => C.NFIRMNUMBER == ReportCriteria.dpComboEdit.SelectedFirmNumber).ToList(), global::A.cfe94212e3(148371).ToString());
                }
                else
                {
                    rdSelNone.IsChecked = true;
                }
            }
        }

        private void DgvUDSSearchView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A change in the column that currently has focus is skipped; only changes reported
            // for another column are processed.
            if (e.Column == UDSCollectionControl.dgUDSSearchView.CurrentColumn)
            {
                return;
            }
            if (e.Column.Name == global::A.cfe94212e3(148348).ToString())
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The handler is detached while it writes cells, so its own SetCellValue calls
                    // do not re-enter it. It is attached again at the end of this block.
                    UDSCollectionControl.dgvUDSSearchView.CellValueChanged -= new CellValueChangedEventHandler(this.DgvUDSSearchView_CellValueChanged);

                    this._CurrentRowHandle = e.RowHandle;
                    string account = UDSCollectionControl.dgUDSSearchView.GetCellDisplayText(e.RowHandle, e.Column);
                    if (!string.IsNullOrWhiteSpace(account))
                    {
                        UDSCollectionControl.dgUDSSearchView.SetCellValue(this._CurrentRowHandle, global::A.cfe94212e3(148348).ToString(), account);
                        // Looks up the code for the selected firm. More than one match opens the
                        // panel so the user can choose; exactly one keeps the code unless another
                        // row already holds it; no match empties both cells and shows a message.
                        var dataItem = AccountList.Where(C => C.CCHARGECODE == account && C.NFIRMNUMBER == ReportCriteria.dpComboEdit.SelectedFirmNumber).ToList();
                        if (dataItem.Count > 1)
                        {
                            GetGridList(dataItem, global::A.cfe94212e3(148371).ToString());
                        }
                        else if (dataItem.Count != 0)
                        {
                            if (!UDSCollection.Any(C => C.CCHARGECODE == dataItem[0].CCHARGECODE))
                            {
                                UDSCollectionControl.dgUDSSearchView.SetCellValue(this._CurrentRowHandle, global::A.cfe94212e3(148348).ToString(), dataItem[0].CCHARGECODE);
                            }
                            else
                            {
                                base.ShowInformation(global::A.cfe94212e3(148453).ToString());
                                UDSCollectionControl.dgUDSSearchView.SetCellValue(UDSCollectionControl.dgvUDSSearchView.FocusedRowHandle, global::A.cfe94212e3(148348).ToString(), null);
                            }
                        }
                        else
                        {
                            UDSCollectionControl.dgUDSSearchView.SetCellValue(this._CurrentRowHandle, global::A.cfe94212e3(148348).ToString(), null);
                            UDSCollectionControl.dgUDSSearchView.SetCellValue(this._CurrentRowHandle, global::A.cfe94212e3(148201).ToString(), null);
                            base.ShowInformation(global::A.cfe94212e3(148502).ToString());
                        }
                    }
                    UDSCollectionControl.dgvUDSSearchView.CellValueChanged += new CellValueChangedEventHandler(this.DgvUDSSearchView_CellValueChanged);
                }
            }
        }

        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // A negative focused handle means no data row is focused, so key presses are ignored.
            if (UDSCollectionControl.dgvUDSSearchView.FocusedRowHandle < 0)
            {
                return;
            }
            // F2 in the code column opens the search panel with the selected firm's charges.
            if (e.KeyEventArgs.Key == System.Windows.Input.Key.F2)
            {
                if (UDSCollectionControl.dgUDSSearchView.CurrentColumn.FieldName == global::A.cfe94212e3(148348).ToString())
                {
                    GetGridList(AccountList.Where(C => C.NFIRMNUMBER == ReportCriteria.dpComboEdit.SelectedFirmNumber).ToList(), global::A.cfe94212e3(148371).ToString());
                }
            }
        }

        /// <summary>
        /// Switches between range and UDS mode, asking for confirmation first when the switch would
        /// discard entered data.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                return;
            }
            chkSlider = (CheckEdit)sender;
            MyMessageBox messageBoxControl = null;
            // Range values are present: on confirmation the mode switches, the cached list is
            // dropped, both range ends are cleared and the range area is disabled. On refusal the
            // box is set back to false.
            if (!string.IsNullOrWhiteSpace(RChargeMasterSC.CTOCHARGECODE) || !string.IsNullOrWhiteSpace(RChargeMasterSC.CFROMCHARGECODE) || !string.IsNullOrWhiteSpace(RChargeMasterSC.CTOCHARGENAME) || !string.IsNullOrWhiteSpace(RChargeMasterSC.CFROMCHARGENAME))
            {
                messageBoxControl = MyMessageHelper.ShowConfirmation(global::A.cfe94212e3(148537).ToString());
                messageBoxControl.Closing += delegate
                {
                    if (messageBoxControl.DialogResult.GetValueOrDefault())
                    {
                        InitilaisePreview();
                        ActualFeesCodeList = null;
                        RChargeMasterSC.CFROMCHARGECODE = null;
                        RChargeMasterSC.CFROMCHARGENAME = null;
                        RChargeMasterSC.CTOCHARGECODE = null;
                        RChargeMasterSC.CTOCHARGENAME = null;
                        IsActive(false);
                    }
                    else
                    {
                        // The handler is detached while the box is reset, so the reset does not
                        // start this handler again.
                        this.chkSlider.EditValueChanged -= new EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);
                        this.chkSlider.IsChecked = false;
                        this.chkSlider.EditValueChanged += new EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);
                    }
                };
            }
            else
            {
                // Otherwise, UDS rows that are present need confirmation. Confirming clears the
                // code list, the rows and every tick flag before switching; refusing sets the box
                // back to true.
                if (UDSCollection != null)
                {
                    if (UDSCollection.Count > 0)
                    {
                        messageBoxControl = MyMessageHelper.ShowConfirmation(global::A.cfe94212e3(148656).ToString());
                        messageBoxControl.Closing += delegate
                        {
                            if (messageBoxControl.DialogResult.GetValueOrDefault())
                            {
                                this.RChargeMasterSC.CUDSCHARGE = string.Empty;
                                this.UDSCollection.Clear();
                                AccountList.ForEach(l => l.Metadata = false);
                                InitilaisePreview();
                            }
                            else
                            {
                                this.chkSlider.EditValueChanged -= new EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);
                                this.chkSlider.IsChecked = true;
                                this.chkSlider.EditValueChanged += new EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);
                            }
                        };
                    }
                    else
                    {
                        // With nothing to lose, the mode switches at once.
                        InitilaisePreview();
                    }
                }
                else
                {
                    InitilaisePreview();
                }
            }
        }

        /// <summary>
        /// When a grid row is deleted, its code is unticked in AccountList so the search panel no
        /// longer shows it as selected.
        /// </summary>
        private void UDSControl_OnRowDelete(object sender, Controls.DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                var objUDS=e.Row as SingleChargeMasterSC;

                if (AccountList != null)
                {
                    AccountList.Where(C => C.CCHARGECODE == objUDS.CCHARGECODE).ToList().ForEach(c => c.Metadata = false);
                }
            }
        }

        /// <summary>
        /// The no-sort radio sets BNONE, disables both range editors, disables the range area and
        /// clears it, then returns early.
        /// </summary>
        private void SelectionChecked(object sender, RoutedEventArgs e)
        {
            if (((RadioButton)sender).Name == global::A.cfe94212e3(147370).ToString())
            {
                RChargeMasterSC.BNONE = true;
                FromChargeMaster.IsEnabled = !rdSelNone.IsChecked.GetValueOrDefault();
                ToChargeMaster.IsEnabled = !rdSelNone.IsChecked.GetValueOrDefault();
                IsActive(false);
                ClearAll();
                return;
            }
            if (((RadioButton)sender).Name == global::A.cfe94212e3(148769).ToString())
            {
                // Either sort radio disables the UDS checkbox and sets its sort flag. Execution
                // then falls through to enable the range, turn UDS off and make both ends
                // required.
                chkUDS = (CheckEdit) chkSlider.FindName(global::A.cfe94212e3(146103).ToString());
                chkUDS.IsEnabled = false;
                this.RChargeMasterSC.ALPHA = true;
                ClearAll();
            }
            if (((RadioButton)sender).Name == global::A.cfe94212e3(148786).ToString())
            {
                chkUDS = (CheckEdit) chkSlider.FindName(global::A.cfe94212e3(146103).ToString());
                chkUDS.IsEnabled = false;
                this.RChargeMasterSC.CODE = true;
                ClearAll();
            }
            this.IsActive(true);
            this.RChargeMasterSC.UDS = false;
            MyControlManager.SetIsRequired(FromChargeMaster, true);
            MyControlManager.SetIsRequired(ToChargeMaster, true);
        }

        /// <summary>
        /// Reverses the sort radio's settings. This relies on chkUDS having been found when the
        /// same radio was checked.
        /// </summary>
        private void SelectionUnchecked(object sender, RoutedEventArgs e)
        {
            if (((RadioButton)sender).Name == global::A.cfe94212e3(148769).ToString())
            {
                chkUDS.IsEnabled = true;
                this.RChargeMasterSC.ALPHA = false;
            }
            if (((RadioButton)sender).Name == global::A.cfe94212e3(148786).ToString())
            {
                chkUDS.IsEnabled = true;
                this.RChargeMasterSC.CODE = false;
            }
        }

        #endregion Event handler

        #region Function call Handlers

        /// <summary>
        /// Gets the data.
        /// </summary>
        private void GetAccountList()
        {
            // Sets the tag first so that the completion handler stores the result in AccountList.
            // No user state is passed.
            CHANDLER = global::A.cfe94212e3(148801).ToString();
            client.GetChargeMasterSingleAsync(RChargeMasterSC, null);
        }

        /// <summary>
        /// Handles the charge list returned by the service.
        /// </summary>
        private void MainReport_GetChargeMasterSingleCompleted(object sender, MainReportRef.GetChargeMasterSingleCompletedEventArgs e)
        {
            // IsLoading is cleared for either kind of request, including failed ones.
            IsLoading = false;
            if (this.CHANDLER == global::A.cfe94212e3(148801).ToString())
            {
                if (e.Error != null)
                {
                    MyMessageHelperEx.ShowServiceError(this, e.Error);
                    return;
                }
                // The full list is kept for UDS lookups and filtered by firm number where it is
                // used.
                AccountList = Decompressor.DeSerialize<List<SingleChargeMasterSC>>(e.Result);
            }
            if (CHANDLER == global::A.cfe94212e3(148014).ToString())
            {
                // The user state holds the sender and arguments saved by GetChargeList, so
                // FillChargeList can carry on with the original search.
                Tuple<object, SimpleSearchEditArgs> data = (Tuple<object, SimpleSearchEditArgs>)e.UserState;
                if (e.Error != null)
                {
                    MyMessageHelperEx.ShowServiceError(this, e.Error);
                    return;
                }
                ActualFeesCodeList = Decompressor.DeSerialize<List<SingleChargeMasterSC>>(e.Result);
                if (ActualFeesCodeList != null)
                {
                    FillChargeList(data.Item1, data.Item2);
                }
            }
        }

        private void MainReport_GetChargeCompleted(object sender, MainReportRef.GetChargeMasterSingleCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Handles the report data returned by the service.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MainReportRef.GetChargeMasterDataPrintCompletedEventArgs" /> instance containing the event data.</param>
        private void MainReportSrvClient_GetChargeMasterDataPrintCompleted(object sender, MainReportRef.GetChargeMasterDataPrintCompletedEventArgs e)
        {
            // An error shows the service message and stops; otherwise the reply is deserialized
            // into a container of report sources.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer report = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (this.RChargeMasterSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
            {
                // For email output the handler is attached before the confirmation is shown, so
                // the close is caught. It detaches itself the first time any message box closes.
                _Onclosedhandler = (s, a) =>
                {
                    MyMessageHelper.Closed -= _Onclosedhandler;
                    _Onclosedhandler = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        Stream myStream = null;
                        var saveFileDialog = new Microsoft.Win32.SaveFileDialog { FileName = RChargeMasterSC.CFILENAME };
                        saveFileDialog.Filter = global::A.cfe94212e3(28172).ToString();
                        bool? dialogResult = saveFileDialog.ShowDialog();
                        // Only a confirmed save opens the file stream. The row count of the first
                        // source and all report items are passed to PrintMaster, which writes to
                        // the stream.
                        if (dialogResult == true)
                        {
                            saveFileDialog.DefaultExt = global::A.cfe94212e3(28219).ToString();
                            myStream = saveFileDialog.OpenFile();
                            PrintMaster printMaster = new PrintMaster(report.GetSourceOfType<List<ReportChargeMasterSC>>(0).Count, this);
                            printMaster.ShowChargeSaveBox(report.Items, myStream, this.RChargeMasterSC);
                        }
                        else
                        {
                            IsLoading = false;
                            myStream = null;
                        }
                    }
                };
                MyMessageHelper.Closed += _Onclosedhandler;
                MyMessageBox messageBoxControl = MyMessageHelper.ShowConfirmation(global::A.cfe94212e3(118768).ToString());
                return;
            }
            string filePath = string.Empty;
            string fileName = string.Empty;
            // The first source in the container holds the report rows.
            List<ReportChargeMasterSC> reportSC = report.GetSourceOfType<List<ReportChargeMasterSC>>(0);
            if (this.RChargeMasterSC.REPORTOUTPUTTYPE == ReportOutputType.EXCEL)
            {
                // The Excel file name is built from CFILENAME and the current time.
                fileName = string.Format(global::A.cfe94212e3(28824).ToString(), RChargeMasterSC.CFILENAME, DateTime.Now);
                Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog() { FileName = fileName };
                if (saveFileDialog.ShowDialog().GetValueOrDefault())
                {
                    // The chosen path is treated as a folder. A path that does not exist is
                    // created as a directory, an existing file gives its parent directory, and an
                    // existing directory is used as it is. Cancelling the dialog builds nothing.
                    if (!System.IO.Directory.Exists(saveFileDialog.FileName) && !System.IO.File.Exists(saveFileDialog.FileName))
                    {
                        System.IO.Directory.CreateDirectory(saveFileDialog.FileName);
                        filePath = saveFileDialog.FileName;
                    }
                    else
                    {
                        filePath = System.IO.File.Exists(saveFileDialog.FileName) ? System.IO.Path.GetDirectoryName(saveFileDialog.FileName) : saveFileDialog.FileName;
                    }
                    ReportChargeMaster(reportSC, filePath, fileName);
                }
            }
            else
            {
                // Every other output type builds the report with no file path or file name.
                ReportChargeMaster(reportSC);
            }
        }

        #endregion Function call Handlers
    }
}

#pragma warning restore 1591
