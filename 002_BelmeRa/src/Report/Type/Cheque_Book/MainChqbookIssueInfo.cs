/*
 * Builds the search criteria for a cheque-book issue report, sends them to the main report
 * service, and shows the results on screen or writes them to a folder. The constructor binds a
 * fresh RCheqbookIssueInfoSC as the DataContext and wires the service clients and child-control
 * events; every later step reads and writes that one object. Preview validates, fills company and
 * sort fields, and calls the service asynchronously. The completed handler splits the result into
 * ReportServiceResponses, and ShowReport renders each one. Client selection loads ActualClients
 * once and reuses it until the DP, the dates or a confirmation clears it; FillClients then filters
 * it by firm and family code. A typed ID is checked through HandleBoidSearched, a search opens
 * SearchPanel, and in UDS mode the ticked or typed rows gather in UDSCollection and are joined
 * into UDSClients at preview.
 */
using BelmeRa.DataControls;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports.MasterReports.ChequeBook;
using BelmeRa.Report.ReportConfiguration;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using AppControls;
using DevExpress.Xpf.Editors;
using System.IO;
using Control = System.Windows.Controls.Control;

namespace BelmeRa.Report.Type.Cheque_Book
{
    public partial class MainChqbookIssueInfo : BaseControl, IBaseControl
    {
        #region Member Variables

        /// <summary>
        /// Passed by ref to the ScreenChqbookIssueInfo constructor, so that constructor can assign
        /// it; ShowReport reads TabHeader, not this field.
        /// </summary>
        private string m_TabHeader = string.Empty;
        /// <summary>
        /// DisplayReport resets this to 0 and pre-increments it for the tab caption, so each screen
        /// tab it adds ends in 1.
        /// </summary>
        private int m_CurrentTabIndex;
        /// <summary>
        /// Set once in the constructor and handed to the client-list report call in ShowReport.
        /// </summary>
        private string fileNameNoData = string.Empty;
        /// <summary>
        /// The UDS grid row whose ID cell was last edited. Lookups answer asynchronously, so
        /// HandleBoidSearched and Helpers_GetClientListCompleted read this to know which row should
        /// receive the client name.
        /// </summary>
        private int m_FocusedRowHandle;
        /// <summary>
        /// Set by SetProperties from Data.Companies and passed on to the client-list report.
        /// </summary>
        private CompanySC selectedcompany;
        /// <summary>
        /// Captured in chkSlider_Loaded and null before that, which is why SetUDSStatus,
        /// SetControlsStatus and ReportCriteria_EditValueChanged test it first.
        /// </summary>
        private CheckEdit ChkNormalAdvanced;
        /// <summary>
        /// Looked up inside ChkNormalAdvanced by SelectionChecked; SelectionUnchecked uses whatever
        /// was stored here and does not look it up again.
        /// </summary>
        private CheckEdit chkAdvanced;
        /// <summary>
        /// The filtered client list shown in the multi-select search panel in UDS mode. Metadata ==
        /// true on an entry marks it as ticked. These are the same instances held in ActualClients.
        /// </summary>
        private List<SelectedClientSC> m_UdsClients;
        /// <summary>
        /// Built by ChqbookIssueInfoConfig in the report-completed handler and read by ShowReport
        /// and both report paths.
        /// </summary>
        private List<ReportServiceResponse> ReportServiceResponses;
        private MainReportSrvClient mainReportServiceClient;
        private HelpersSrvClient helpersServiceClient;
        /// <summary>
        /// Holds whichever confirmation handler is subscribed to MyMessageHelper.Closed, so that
        /// handler can unsubscribe exactly itself when the dialog closes.
        /// </summary>
        private EventHandler m_MessageClosedHandler;

        #endregion Member Variables

        #region Constructors

        /// <summary>
        /// The order matters: the service clients must exist before AttachServiceEvents, and the
        /// DataContext must be set before SetControlsStatus, because SetControlsStatus reads
        /// RCheqbookIssueInfoSC.
        /// </summary>
        public MainChqbookIssueInfo()
        {
            InitializeComponent();
            mainReportServiceClient = ServiceFactory.GetMainReportSrvClient();
            helpersServiceClient = ServiceFactory.GetHelpersSrvClient();
            AttachServiceEvents();

            // The criteria start from the current firm number; the other fields fill in later from
            // bindings and from SetProperties.
            RCheqbookIssueInfoSC = new RCheqbookIssueInfoSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber
            };

            fileNameNoData = A.cfe94212e3(146400);

            // The import control calls back into these two methods for its Screen and Preview
            // actions; each returns whether the action went ahead.
            importControl.Screen = BtnCriteria_Screen;
            importControl.Preview = BtnCriteria_Preview;

            ReportCriteriaControl.EditValueChanged += ReportCriteria_EditValueChanged;
            SearchPanel.RowSearchedClicked += SearchPane_ClientRowClicked;
            SearchPanel.SearchPanelClosed += SearchPanel_SearchPanelClosed;
            UDSControl.OnRowDelete += UDSControl_OnRowDelete;
            ClientDetails.FromClient.Checked += SelectionChecked;
            ClientDetails.ToClient.Checked += SelectionChecked;
            ClientDetails.FromClient.Unchecked += SelectionUnchecked;
            ClientDetails.ToClient.Unchecked += SelectionUnchecked;
            // Passes true only when an output type other than the default is already set, so the
            // controls match the initial output selection.
            SetControlsStatus(RCheqbookIssueInfoSC.REPORTOUTPUTTYPE != default(ReportOutputType));
            InitializeUDSControl();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Backed by the DataContext, so it reads null when the DataContext holds another type or
        /// after Dispose.
        /// </summary>
        public RCheqbookIssueInfoSC RCheqbookIssueInfoSC
        {
            get { return DataContext as RCheqbookIssueInfoSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Wraps the UDS grid's ItemsSource. Assigning a new collection replaces every row in the
        /// grid. The getter returns null if the source is not an
        /// ObservableCollection&lt;SelectedClientSC&gt;.
        /// </summary>
        private ObservableCollection<SelectedClientSC> UDSCollection
        {
            get { return UDSControl.dgUDSSearchView.ItemsSource as ObservableCollection<SelectedClientSC>; }
            set { UDSControl.dgUDSSearchView.ItemsSource = value; }
        }

        #endregion Properties

        #region Implementation

        /// <summary>
        /// Returns false, without calling the service, if any check fails: control validation, the
        /// From/To pairing, or an empty UDS grid in UDS mode. A true result only means the request
        /// was sent; the report arrives later in MainReport_GetRptCheqBookIssueInfoCompleted.
        /// </summary>
        private bool BtnCriteria_Preview()
        {
            var valid = this.IsValid();
            if (valid)
            {
                if (ValidateCompanyClients())
                {
                    // CheckUDSValidation also writes UDSClients as a side effect, so in UDS mode
                    // the list is rebuilt from the grid just before sending.
                    if (RCheqbookIssueInfoSC.UDS)
                    {
                        if (CheckUDSValidation() <= 0)
                        {
                            ShowInformation(A.cfe94212e3(145550));
                            return false;
                        }
                    }
                    else
                    {
                        // Clears any list left from an earlier UDS session so it is not sent with
                        // non-UDS criteria.
                        RCheqbookIssueInfoSC.UDSClients = string.Empty;
                    }

                    SetProperties();
                    GetReportCollection();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                ShowValidationError();
                return false;
            }

            return valid;
        }

        /// <summary>
        /// Runs no validation. The screen view gets Clone() of the criteria and only the first two
        /// sort categories.
        /// </summary>
        private bool BtnCriteria_Screen()
        {
            SetProperties();

            var sortCategories = ReportCriteriaControl.SortCategories.Take(2).ToList();

            var screen = new ScreenChqbookIssueInfo(
                RCheqbookIssueInfoSC.Clone() as RCheqbookIssueInfoSC, this.ReportCriteriaControl.ReportDates,
                sortCategories, ref m_TabHeader);

            AddTabItem(screen, A.cfe94212e3(145591));

            return true;
        }

        /// <summary>
        /// Dispose removes these same three handlers after aborting the clients.
        /// </summary>
        private void AttachServiceEvents()
        {
            helpersServiceClient.GetClientListCompleted += Helpers_GetClientListCompleted;

            mainReportServiceClient.GetRptCheqBookIssueInfoCompleted += MainReport_GetRptCheqBookIssueInfoCompleted;

            mainReportServiceClient.GetCheqBookIssueInfoSingleCompleted +=
                MainReport_GetCheqBookIssueInfoSingleCompleted;
        }

        /// <summary>
        /// Returns the number of UDS rows, or 0 when UDS is off. When rows exist, it joins their
        /// cClientBoId values with the separator string and wraps the result in the format string.
        /// For rows with IDs P and Q, UDSClients becomes the format applied to P, separator, Q. An
        /// empty grid leaves UDSClients as it was.
        /// </summary>
        private int CheckUDSValidation()
        {
            if (RCheqbookIssueInfoSC.UDS)
            {
                if (UDSCollection.Count > 0)
                {
                    RCheqbookIssueInfoSC.UDSClients = string.Format(A.cfe94212e3(27967),
                        string.Join(A.cfe94212e3(27982), UDSCollection.Select(s => s.cClientBoId).ToArray()));
                }

                return UDSCollection.Count;
            }

            return 0;
        }

        /// <summary>
        /// Runs before every report request. CallNewReport is set true each time, and Single needs
        /// exactly one company with the selected firm number; none or several will throw.
        /// </summary>
        private void SetProperties()
        {
            RCheqbookIssueInfoSC.CallNewReport = true;

            selectedcompany = Data.Companies.Single(c => c.NFIRMNUMBER == RCheqbookIssueInfoSC.NFIRMNUMBER);

            RCheqbookIssueInfoSC.SetCompany(selectedcompany);

            // The name and financial year come from Company.Current, not from the company selected
            // by firm number above.
            RCheqbookIssueInfoSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;

            RCheqbookIssueInfoSC.FinancialYear = Company.Current.CFINANCIALYEAR;

            // The sort order depends on the combo's displayed text: it is 1 only when that text
            // matches this one string exactly, and 0 for anything else, including an empty text.
            if (ReportCriteriaControl.cmbSortOrder.Text == A.cfe94212e3(145652))
            {
                RCheqbookIssueInfoSC.NSORTORDER = 1;
            }
            else
            {
                RCheqbookIssueInfoSC.NSORTORDER = 0;
            }

            // True only when the company's print-run-date parameter equals the compared string;
            // any other value, including null, gives false.
            RCheqbookIssueInfoSC.bRunDateRunTime = (Company.Parameters.CPrintRunDate == A.cfe94212e3(4407)
                ? true
                : false);
        }

        /// <summary>
        /// IsLoading is cleared later, either by the completed handler on error or no data, or by
        /// DisplayReport for screen output.
        /// </summary>
        private void GetReportCollection()
        {
            IsLoading = true;
            mainReportServiceClient.GetRptCheqBookIssueInfoAsync(RCheqbookIssueInfoSC);
        }

        /// <summary>
        /// directoryPath stays null except for directory output. Each response is sent by its
        /// Identity: ClientDetails responses go to the client-list report, and every other response
        /// goes to DisplayReport.
        /// </summary>
        private void ShowReport(string directoryPath = null)
        {
            foreach (var reportServiceResponse in ReportServiceResponses)
            {
                if (reportServiceResponse.Identity == ReportIdentity.ClientDetails)
                {
                    var reportModel = new ReportModel();
                    // The client-list call receives the full response list plus a title built from
                    // TabHeader and the from/to dates, each date formatted with the same format
                    // string.
                    reportModel.CallXtraReportClientlist(
                        reportServiceResponse.DataList as List<ReportClientListSC>,
                        directoryPath, reportServiceResponse.FileName, RCheqbookIssueInfoSC, selectedcompany,
                        this,
                        ReportServiceResponses, fileNameNoData,
                        A.cfe94212e3(145669) + TabHeader.Trim() + A.cfe94212e3(7757) +
                                      RCheqbookIssueInfoSC.DFROMDATE.ToString(A.cfe94212e3(7434)) + A.cfe94212e3(7757) +
                                      RCheqbookIssueInfoSC.DTODATE.ToString(A.cfe94212e3(7434)));
                }
                else
                {
                    DisplayReport(
                        reportServiceResponse.DataList as List<ReportCheqbookIssueInfoSC>,
                        directoryPath, reportServiceResponse.FileName);
                }
            }
        }

        /// <summary>
        /// Does nothing until the slider has loaded. Either direction forces NONE true and clears
        /// ALPHA and CODE, so any sort-by-name or sort-by-code choice is dropped on each toggle.
        /// </summary>
        private void SetUDSStatus()
        {
            if (ChkNormalAdvanced == null)
            {
                return;
            }

            if (!ChkNormalAdvanced.IsChecked.Value)
            {
                RCheqbookIssueInfoSC.UDS = false;
                RCheqbookIssueInfoSC.NONE = true;
                RCheqbookIssueInfoSC.ALPHA = false;
                RCheqbookIssueInfoSC.CODE = false;
                // Turning UDS off cancels any grid edit in progress and plays the storyboard keyed
                // by the first resource name.
                UDSControl.dgvUDSSearchView.CancelEditExtended();
                (Resources[A.cfe94212e3(28343)] as Storyboard).Begin();
                return;
            }

            RCheqbookIssueInfoSC.UDS = true;
            RCheqbookIssueInfoSC.NONE = true;
            RCheqbookIssueInfoSC.ALPHA = false;
            RCheqbookIssueInfoSC.CODE = false;
            // Turning UDS on starts with an empty grid, opens it for editing and plays the second
            // storyboard.
            UDSCollection = new ObservableCollection<SelectedClientSC>();
            UDSControl.dgvUDSSearchView.BeginEditExtended();
            (Resources[A.cfe94212e3(28368)] as Storyboard).Begin();
        }

        /// <summary>
        /// For the default output type it calls DisableClients(false) and disables the slider if it
        /// exists; otherwise it calls DisableClients(true). In both cases, the controls matched by
        /// the given key are enabled or disabled according to isEnabled.
        /// </summary>
        private void SetControlsStatus(bool isEnabled)
        {
            if (RCheqbookIssueInfoSC.REPORTOUTPUTTYPE == default(ReportOutputType))
            {
                ClientDetails.DisableClients(false);
                if (ChkNormalAdvanced != null)
                {
                    ChkNormalAdvanced.IsEnabled = false;
                }
            }
            else
            {
                ClientDetails.DisableClients(true);
            }

            MyControlManager.IsEnabled(this, A.cfe94212e3(22440), isEnabled);
        }

        /// <summary>
        /// The two field names are the grid's cell keys: the first holds a client's ID
        /// (cClientBoId) and the second its name (cClientName), as the SetCellValue calls elsewhere
        /// show.
        /// </summary>
        private void InitializeUDSControl()
        {
            UDSControl.chkUDS.EditValueChanged += chkUDS_EditValueChanged;
            UDSControl.dgvUDSSearchView.CellValueChanged += DgvUDSSearchView_CellValueChanged;
            UDSControl.dgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            UDSControl.SetFieldNames(new string[] { A.cfe94212e3(28228), A.cfe94212e3(28251) });
            UDSControl.SetColumnHeaders(new string[] { A.cfe94212e3(28297), A.cfe94212e3(28320) });
        }

        /// <summary>
        /// Fills the report parameters from the criteria and company settings, then builds a
        /// ReportModel. Only screen output is handled further in this method.
        /// </summary>
        private void DisplayReport(
            List<ReportCheqbookIssueInfoSC> reportCollection, string directoryPath, string fileName)
        {
            var report = new RptChqbookIssueInfo();
            m_CurrentTabIndex = 0;

            report.Parameters[A.cfe94212e3(121492)].Value = RCheqbookIssueInfoSC;
            report.Parameters[A.cfe94212e3(128124)].Value = RCheqbookIssueInfoSC.CCOMPANYNAME;
            report.Parameters[A.cfe94212e3(128147)].Value = RCheqbookIssueInfoSC.CADDRESS1;
            report.Parameters[A.cfe94212e3(128170)].Value = RCheqbookIssueInfoSC.CADDRESS2;
            report.Parameters[A.cfe94212e3(128193)].Value = RCheqbookIssueInfoSC.CADDRESS3;
            report.Parameters[A.cfe94212e3(128216)].Value = RCheqbookIssueInfoSC.CCOMPANYCITYSTATEPIN;

            // Each part is added only when its trimmed value is non-blank, and each gets its own
            // prefix string. With a phone and an email but a blank fax, the result is phone prefix
            // + phone + email prefix + email, with nothing for the fax.
            report.Parameters[A.cfe94212e3(128255)].Value =
                ((RCheqbookIssueInfoSC.CTELEPHONE.Trim() != "")
                    ? A.cfe94212e3(97422) + RCheqbookIssueInfoSC.CTELEPHONE.Trim()
                    : "") +
                ((RCheqbookIssueInfoSC.CFAX.Trim() != "") ? A.cfe94212e3(97449) + RCheqbookIssueInfoSC.CFAX.Trim() : "") +
                ((RCheqbookIssueInfoSC.CEMAIL.Trim() != "")
                    ? A.cfe94212e3(98361) + RCheqbookIssueInfoSC.CEMAIL.Trim()
                    : "");

            report.Parameters[A.cfe94212e3(145700)].Value = string.Format(A.cfe94212e3(145721),
                RCheqbookIssueInfoSC.DFROMDATE, RCheqbookIssueInfoSC.DTODATE);
            report.Parameters[A.cfe94212e3(28406)].Value = string.Format(A.cfe94212e3(145857), DateTime.Now);
            // Falls back to a fixed string when the pre-printed setting is null, empty or
            // whitespace.
            report.Parameters[A.cfe94212e3(114576)].Value =
                (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)
                    ? A.cfe94212e3(10297)
                    : Company.Parameters.CPrePrinted);
            report.Parameters[A.cfe94212e3(114725)].Value = Company.Parameters.NReportTop;

            report.Parameters[A.cfe94212e3(114216)].Value = RCheqbookIssueInfoSC.bRunDateRunTime;
            // This key was given a formatted timestamp above; this later assignment replaces it,
            // so the report receives fileName.
            report.Parameters[A.cfe94212e3(28406)].Value = fileName;
            report.Parameters[A.cfe94212e3(28389)].Value = directoryPath;

            var reportModel = new ReportModel(report, RCheqbookIssueInfoSC.REPORTOUTPUTTYPE,
                reportCollection, this, ReportServiceResponses);

            // Only screen output adds a tab and clears the loading state here. For other output
            // types the ReportModel is created and the method returns.
            if (RCheqbookIssueInfoSC.REPORTOUTPUTTYPE == ReportOutputType.Screen)
            {
                // The pre-increment runs before concatenation, and the index was reset to 0 above,
                // so the suffix is 1.
                AddTabItem(reportModel, A.cfe94212e3(28589) + ++m_CurrentTabIndex);
                IsLoading = false;
            }

            reportCollection = null;
        }

        /// <summary>
        /// The ID has already been written into the edited row before this call, so one match is
        /// that row itself. A count above 1 means another row holds the same client; the caller
        /// then stops the lookup.
        /// </summary>
        private bool CheckUDS(string ident)
        {
            if (UDSCollection.Count(s => s.cClientBoId == ident) > 1)
            {
                ShowInformation(A.cfe94212e3(143581));
                return true;
            }
            return false;
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so each test means "one side is filled and the other
        /// is blank". Names are checked before IDs. For example, a From name "X" with a blank To
        /// name shows the first message and returns false; both filled or both blank passes.
        /// </summary>
        private bool ValidateCompanyClients()
        {
            if (!string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CFROMCLIENTNAME) &&
                string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CTOCLIENTNAME)
                || (!string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CTOCLIENTNAME) &&
                    string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CFROMCLIENTNAME)))
            {
                ShowInformation(A.cfe94212e3(143717));
                return false;
            }
            if (!string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CFROMCLIENTID) &&
                string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CTOCLIENTID)
                || (!string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CTOCLIENTID) &&
                    string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CFROMCLIENTID)))
            {
                ShowInformation(A.cfe94212e3(28028));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the grid from the search panel's rows whose Metadata converts to true (a null
        /// Metadata counts as false). Because the grid gets a new collection, rows typed in by hand
        /// that are not ticked in the panel are dropped. The UDS check box is then cleared.
        /// </summary>
        private void UpdateUDSCollection()
        {
            UDSCollection = new ObservableCollection<SelectedClientSC>();
            var collection = SearchPanel.DgvSearch.ItemsSource as List<SelectedClientSC>;
            foreach (
                var item in
                        collection.Where(r => Convert.ToBoolean(r.Metadata)).ToList().ToObservableCollection()
                )
            {
                UDSCollection.Add(item);
            }
            UDSControl.chkUDS.IsChecked = false;
        }

        #endregion Implementation

        #region Event Handling

        #region Validated Events

        /// <summary>
        /// ident says which input the ID came from: the From editor key, the To editor key, or the
        /// UDS key used for non-editor senders. Only IDs present in FilteredClients are accepted.
        /// e.IsValid is set true here for the editor keys only, not for the UDS key.
        /// </summary>
        private void HandleBoidSearched(object sender,
            BOIDSearchedArg e,
            string ident)
        {
            if (RCheqbookIssueInfoSC.FilteredClients.Any(s => s.cClientBoId == e.BOID.ToString()))
            {
                if (ident != A.cfe94212e3(135434))
                {
                    e.IsValid = true;
                }
                SelectedClientSC boidClient = RCheqbookIssueInfoSC.FilteredClients.Where(s => s.cClientBoId == e.BOID.ToString()).FirstOrDefault();
                if (ident == A.cfe94212e3(95950))
                {
                    ClientDetails.SetFromClient(boidClient);
                }
                else if (ident == A.cfe94212e3(96092))
                {
                    ClientDetails.SetToClient(boidClient);

                    // With sort-by-name, the To client is rejected when the From name sorts after
                    // the To name ordinally. For example, "M" to "C" fails, because
                    // CompareOrdinal("M","C") > 0. The To client is then cleared and the ID stays
                    // invalid.
                    if (RCheqbookIssueInfoSC.ALPHA)
                    {
                        if (string.CompareOrdinal(RCheqbookIssueInfoSC.CFROMCLIENTNAME, RCheqbookIssueInfoSC.CTOCLIENTNAME) > 0)
                        {
                            ShowInformation(string.Format(A.cfe94212e3(145922), RCheqbookIssueInfoSC.CTOCLIENTID, RCheqbookIssueInfoSC.CFROMCLIENTID));
                            e.IsValid = false;
                            ClientDetails.ClearToClient();
                        }
                        else
                        {
                            // On success with sort-by-name, the ID editor is refreshed and the To
                            // client is set again.
                            this.ClientDetails.BOIDEdit.RefreshBOID();
                            this.ClientDetails.SetToClient(boidClient);
                        }
                    }

                    // The same range rule applied to IDs with sort-by-code. For example, From
                    // "200" with To "150" is rejected. If both ALPHA and CODE are set, both checks
                    // run.
                    if (RCheqbookIssueInfoSC.CODE)
                    {
                        if (string.CompareOrdinal(RCheqbookIssueInfoSC.CFROMCLIENTID, RCheqbookIssueInfoSC.CTOCLIENTID) > 0)
                        {
                            ShowInformation(string.Format(A.cfe94212e3(145922), RCheqbookIssueInfoSC.CTOCLIENTID, RCheqbookIssueInfoSC.CFROMCLIENTID));
                            e.IsValid = false;
                            ClientDetails.ClearToClient();
                        }
                        else
                        {
                            ClientDetails.SetToClient(boidClient);
                        }
                    }
                }
                else if (ident == A.cfe94212e3(135434))
                {
                    // Writes the found client's name into the remembered UDS row and clears the
                    // loading state that DgvUDSSearchView_CellValueChanged set.
                    UDSControl.dgUDSSearchView.SetCellValue(m_FocusedRowHandle, A.cfe94212e3(28251), boidClient.cClientName);

                    IsLoading = false;
                }
            }
            else
            {
                // An ID outside the filtered list gets an error text and is marked invalid,
                // whichever input it came from.
                e.ErrorContent = A.cfe94212e3(146023);
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Search mode looks up one ID: from the cache if ActualClients is loaded, otherwise
        /// through the helpers service. The sender is passed as user state, so the reply is
        /// null-state (UDS row mode) when the sender is not a BOIDEdit. A Search with a null ID
        /// clears the From or To fields, chosen by the editor's name.
        /// </summary>
        private void GetClients(object sender, BOIDSearchedArg e)
        {
            if (e.SearchEditType == SearchEditType.Search)
            {
                BOIDEdit boidedit = sender as BOIDEdit;
                if (e.BOID != null)
                {
                    if (RCheqbookIssueInfoSC.ActualClients != null)
                    {
                        FillClients(sender, e);
                    }
                    else
                    {
                        helpersServiceClient.GetClientListAsync(
                            ReportCriteriaControl.dpComboEdit.SelectedFirmNumber, e.BOID,false, boidedit);
                    }
                }
                else
                {
                    if (boidedit.Name == A.cfe94212e3(95950))
                    {
                        SetFromClientDetails(null);
                    }
                    else
                    {
                        SetToClientDetails(null);
                    }
                }
            }
            // Validate mode opens a picker. It needs the full client list, so a missing cache
            // triggers one service call that carries the sender and arguments as state; the
            // completed handler then resumes in FillClients.
            if (e.SearchEditType == SearchEditType.Validate)
            {
                if (RCheqbookIssueInfoSC.ActualClients == null)
                {
                    IsLoading = true;
                    var state = new Tuple<object, BOIDSearchedArg>(sender, e);
                    mainReportServiceClient.GetCheqBookIssueInfoSingleAsync(RCheqbookIssueInfoSC, state);
                }
                else
                {
                    FillClients(sender, e);
                }
            }
        }

        /// <summary>
        /// Sorts the cached list: by name when ALPHA is set, by ID when CODE is set. CODE wins if
        /// both are set, because it sorts last. The input key is the BOIDEdit's name, or the UDS
        /// key for any other sender.
        /// </summary>
        private void FillClients(object sender, BOIDSearchedArg e)
        {
            if (RCheqbookIssueInfoSC.ALPHA)
                RCheqbookIssueInfoSC.ActualClients =
                    RCheqbookIssueInfoSC.ActualClients.OrderBy(c => c.cClientName).ToList();

            if (RCheqbookIssueInfoSC.CODE)
                RCheqbookIssueInfoSC.ActualClients =
                    RCheqbookIssueInfoSC.ActualClients.OrderBy(c => c.cClientBoId).ToList();

            var name = sender is BOIDEdit ? (sender as BOIDEdit).Name : string.Empty;
            if (!(sender is BOIDEdit))
            {
                name = A.cfe94212e3(135434);
            }

            if (e.SearchEditType == SearchEditType.Validate)
            {
                // UDS picker: shows the filtered clients sorted by ID and pre-ticks those already
                // in the grid. Only the first visible column (the tick) can be edited.
                if (RCheqbookIssueInfoSC.UDS)
                {
                    m_UdsClients = FilterClientlist();
                    if (UDSCollection != null && UDSCollection.Count > 0)
                    {
                        foreach (var item in UDSCollection)
                        {
                            // The lists share client instances, so setting Metadata here marks the
                            // same objects in ActualClients as well.
                            var removeItemFromFiltered =
                                m_UdsClients.Where(r => r.cClientBoId == item.cClientBoId)
                                    .ToList();
                            removeItemFromFiltered.ForEach(h => h.Metadata = true);
                        }
                    }

                    m_UdsClients =
                        m_UdsClients.OrderBy(c => c.cClientBoId).ToList();

                    SearchPanel.Initialize(m_UdsClients);

                    if (SearchPanel.DgvSearchView.SelectionBoxVisible)
                    {
                        SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                    }
                    SearchPanel.DgvSearchView.SelectionBoxVisible = true;
                    SearchPanel.DgvSearch.RefreshData();
                    SearchPanel.GridControl.View.AllowEditing = true;
                    SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Cell;
                    SearchPanel.SetColumnNames(new string[] { A.cfe94212e3(28297), A.cfe94212e3(28320), A.cfe94212e3(40060), A.cfe94212e3(40073) });
                    SearchPanel.SetColumnWidth(new int[] { 120, 200, 100, 100 });
                    foreach (var item in SearchPanel.GridControl.Columns)
                    {
                        if (item.VisibleIndex == 0)
                        {
                            item.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                        }
                        else
                        {
                            item.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                        }
                    }
                }
                else
                {
                    // Single picker: Metadata is cleared on every filtered client, which are the
                    // same instances as in ActualClients, so ticks from an earlier UDS session are
                    // cleared too. The panel is read-only, with no selection box.
                    RCheqbookIssueInfoSC.FilteredClients = FilterClientlist();

                    RCheqbookIssueInfoSC.FilteredClients = RCheqbookIssueInfoSC.FilteredClients.Select(c =>
                    {
                        c.Metadata = false;
                        return c;
                    }).ToList();
                    SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                    SearchPanel.Initialize(RCheqbookIssueInfoSC.FilteredClients, name);
                    SearchPanel.SetColumnNames(new string[] { A.cfe94212e3(28297), A.cfe94212e3(28320), A.cfe94212e3(40060), A.cfe94212e3(40073) });
                    SearchPanel.SetColumnWidth(new int[] { 120, 200, 100, 100 });
                    SearchPanel.GridControl.View.AllowEditing = false;
                }
                SearchPanel.ShowSearchPanel();
            }
            else
            {
                // Search mode filters first, because HandleBoidSearched checks the typed ID
                // against FilteredClients.
                RCheqbookIssueInfoSC.FilteredClients = FilterClientlist();

                HandleBoidSearched(sender, e, name);
            }
        }

        /// <summary>
        /// Writes FilteredClients and returns it. Clients must match the selected firm. The
        /// family-code range applies only when both From and To are non-blank, and both ends are
        /// inclusive by ordinal comparison. With From "A10" and To "A20", the codes "A15" and "A2"
        /// pass, but "A3" fails.
        /// </summary>
        private List<SelectedClientSC> FilterClientlist()
        {
            RCheqbookIssueInfoSC.FilteredClients = RCheqbookIssueInfoSC.ActualClients.Where(
                c => c.nFirmnumber == RCheqbookIssueInfoSC.NFIRMNUMBER)
                .ToList();

            if (!string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CFROMFAMILYCODE))
            {
                if (!string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CTOFAMILYCODE))
                {
                    RCheqbookIssueInfoSC.FilteredClients = RCheqbookIssueInfoSC.FilteredClients.Where(
                        c =>
                            (string.Compare(c.cFamilyCode, RCheqbookIssueInfoSC.CFROMFAMILYCODE,
                                StringComparison.Ordinal) >= 0 &&
                             string.Compare(c.cFamilyCode, RCheqbookIssueInfoSC.CTOFAMILYCODE, StringComparison.Ordinal) <=
                             0)).ToList();
                }
            }
            return RCheqbookIssueInfoSC.FilteredClients;
        }

        /// <summary>
        /// Takes only the first client of the list; a null list clears the From ID and name. Values
        /// are written through ClientDetails.ReportBase.
        /// </summary>
        private void SetFromClientDetails(List<ClientDetailsSC> clients)
        {
            if (clients != null)
            {
                ClientDetails.ReportBase.CFROMCLIENTID = clients[0].CCLIENTBOID;
                ClientDetails.ReportBase.CFROMCLIENTNAME = clients[0].CCLIENTNAME;
                MyControlManager.SetIsRequired(ClientDetails.BOIDEdit.BOIDTextEdit, true);
            }
            else
            {
                ClientDetails.ReportBase.CFROMCLIENTID = string.Empty;
                ClientDetails.ReportBase.CFROMCLIENTNAME = string.Empty;
            }
        }

        /// <summary>
        /// Same rule as SetFromClientDetails, for the To fields.
        /// </summary>
        private void SetToClientDetails(List<ClientDetailsSC> clients)
        {
            if (clients != null)
            {
                ClientDetails.ReportBase.CTOCLIENTID = clients[0].CCLIENTBOID;
                ClientDetails.ReportBase.CTOCLIENTNAME = clients[0].CCLIENTNAME;
                MyControlManager.SetIsRequired(ClientDetails.BOIDEdit.BOIDTextEdit, true);
            }
            else
            {
                ClientDetails.ReportBase.CTOCLIENTID = string.Empty;
                ClientDetails.ReportBase.CTOCLIENTNAME = string.Empty;
            }
        }

        #endregion Validated Events

        #region Control events

        /// <summary>
        /// Runs once: the Loaded handler is removed after capture, so a second Loaded cannot
        /// subscribe the change handler twice. The slider starts disabled until SetControlsStatus
        /// or a later event enables it.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            ChkNormalAdvanced = (CheckEdit)sender;
            ChkNormalAdvanced.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            ChkNormalAdvanced.IsEnabled = false;
            ChkNormalAdvanced.Loaded -= chkSlider_Loaded;
        }

        /// <summary>
        /// Forces the restricted-clients check box on, whatever the sender.
        /// </summary>
        private void BooleanCheckChanged(object sender, RoutedEventArgs e)
        {
            ClientDetails.dpShowRestrictedClients.IsChecked = true;
        }

        /// <summary>
        /// Clears the chosen clients and drops the cached list, so the next lookup reloads it.
        /// </summary>
        private void DpDetailsChanged(object sender, EditValueChangedEventArgs e)
        {
            ClientDetails.ClearAll();
            RCheqbookIssueInfoSC.ActualClients = null;
        }

        /// <summary>
        /// Events whose new value converts to an empty string are ignored.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    RCheqbookIssueInfoSC.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;

                    // Moving to the default output type unchecks the slider, disables the
                    // controls, turns UDS off and clears every client selection.
                    if (RCheqbookIssueInfoSC.REPORTOUTPUTTYPE == default(ReportOutputType))
                    {
                        if (ChkNormalAdvanced != null)
                        {
                            ChkNormalAdvanced.IsChecked = false;
                        }
                        SetControlsStatus(false);
                        RCheqbookIssueInfoSC.UDS = false;
                        ClientDetails.SetclearNone();
                        ClientDetails.ClearAll();
                    }
                    else
                    {
                        SetControlsStatus(true);
                    }
                }

                // A change of DP or dates drops the cached client list, so the next lookup fetches
                // it again with the new criteria.
                if ((e.Property == PropertyName.DP) || (e.Property == PropertyName.Dates))
                {
                    RCheqbookIssueInfoSC.ActualClients = null;
                }
            }
        }

        /// <summary>
        /// Dispose removes this from both ClientDetails.SearchClicked and
        /// UDSControl.ClientSearchClicked, so searches from the client editors and from the UDS
        /// control both pass through here.
        /// </summary>
        private void ClientDetails_SearchClicked(object sender, BOIDSearchedArg e)
        {
            GetClients(sender, e);
        }

        /// <summary>
        /// A null new value is ignored. If any From/To field is filled, it asks before clearing
        /// them. Otherwise, if the UDS list has entries, it asks before clearing that list.
        /// Otherwise it applies the toggle at once.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;

            ChkNormalAdvanced = (CheckEdit)sender;

            if ((!string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CTOCLIENTID)) ||
                (!string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CFROMCLIENTID)) ||
                (!string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CTOCLIENTNAME)) ||
                (!string.IsNullOrWhiteSpace(RCheqbookIssueInfoSC.CFROMCLIENTNAME)))
            {
                m_MessageClosedHandler = ClearClientsConfirmation_Closed;
                MyMessageHelper.Closed += m_MessageClosedHandler;
                MyMessageHelper.ShowConfirmation(A.cfe94212e3(28604));
            }
            else if (m_UdsClients != null)
            {
                if (m_UdsClients.Count > 0)
                {
                    m_MessageClosedHandler = ClearUDSConfirmation_Closed;
                    MyMessageHelper.Closed += m_MessageClosedHandler;
                    MyMessageHelper.ShowConfirmation(A.cfe94212e3(28717));
                }
                else
                {
                    SetUDSStatus();
                }
            }
            else
            {
                SetUDSStatus();
            }
        }

        /// <summary>
        /// Unsubscribes first, so a later dialog cannot call this handler again. On yes, it applies
        /// the toggle and wipes the cache and the From/To fields. On no, it sets the slider back to
        /// unchecked, with the change handler detached so that reset does not prompt again.
        /// </summary>
        private void ClearClientsConfirmation_Closed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= m_MessageClosedHandler;
            m_MessageClosedHandler = null;
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                SetUDSStatus();
                RCheqbookIssueInfoSC.ActualClients = null;
                RCheqbookIssueInfoSC.CFROMCLIENTID = null;
                RCheqbookIssueInfoSC.CFROMCLIENTNAME = null;
                RCheqbookIssueInfoSC.CTOCLIENTID = null;
                RCheqbookIssueInfoSC.CTOCLIENTNAME = null;
                ClientDetails.IsActive(false);
                return;
            }

            ChkNormalAdvanced.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            ChkNormalAdvanced.IsChecked = false;
            ChkNormalAdvanced.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
        }

        /// <summary>
        /// On yes, the ticks are cleared before the list is emptied; since the instances are shared
        /// with ActualClients, they would otherwise still show as ticked the next time the picker
        /// opens. On no, the slider is set back to checked without re-entering the change handler.
        /// </summary>
        private void ClearUDSConfirmation_Closed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= m_MessageClosedHandler;
            m_MessageClosedHandler = null;
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                m_UdsClients.ForEach(s => s.Metadata = false);
                UDSCollection.Clear();
                RCheqbookIssueInfoSC.UDSClients = string.Empty;
                m_UdsClients.Clear();
                SetUDSStatus();
                return;
            }

            ChkNormalAdvanced.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            ChkNormalAdvanced.IsChecked = true;
            ChkNormalAdvanced.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
        }

        /// <summary>
        /// Without UDS, a picked row is copied into a new object holding only its ID and name. A To
        /// pick is then run through HandleBoidSearched, so the name or code range rule also applies
        /// to clicks. With UDS, a click with no selection box fills the focused grid row; with a
        /// selection box it rebuilds the grid from the ticks.
        /// </summary>
        private void SearchPane_ClientRowClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null)
                return;

            if (!RCheqbookIssueInfoSC.UDS)
            {
                SelectedClientSC SelectedClient = e.GridSelectedItem as SelectedClientSC;
                if (SelectedClient != null)
                {
                    SelectedClientSC cClient = new SelectedClientSC
                    {
                        cClientBoId = SelectedClient.cClientBoId,
                        cClientName = SelectedClient.cClientName
                    };
                    string identity = (string)e.Identity;
                    if (identity == A.cfe94212e3(95950))
                    {
                        ClientDetails.SetFromClient(cClient);
                    }
                    else if (identity == A.cfe94212e3(96092))
                    {
                        ClientDetails.SetToClient(cClient);
                        BOIDSearchedArg searchEditMosaic = new BOIDSearchedArg(RCheqbookIssueInfoSC.CTOCLIENTID, ClientDetails.BOIDEdit, SearchEditType.Search);
                        HandleBoidSearched(ClientDetails.BOIDEdit, searchEditMosaic, e.Identity.ToString());
                    }
                }
            }
            else if (RCheqbookIssueInfoSC.UDS)
            {
                if (!SearchPanel.DgvSearchView.SelectionBoxVisible)
                {
                    SelectedClientSC selectedClient = (SelectedClientSC)e.GridSelectedItem;
                    // Contains uses the collection's equality check, so an item already in the
                    // grid is not written into the focused row again.
                    if (!UDSCollection.Contains(selectedClient))
                    {
                        UDSControl.dgUDSSearchView.SetCellValue(
                            UDSControl.dgvUDSSearchView.FocusedRowHandle, A.cfe94212e3(28228), selectedClient.cClientBoId);
                        UDSControl.dgUDSSearchView.SetCellValue(
                            UDSControl.dgvUDSSearchView.FocusedRowHandle, A.cfe94212e3(28251), selectedClient.cClientName);
                    }
                }
                else
                {
                    UpdateUDSCollection();
                }
            }
        }

        /// <summary>
        /// Closing the panel applies the ticks to the grid, whatever way it was closed.
        /// </summary>
        private void SearchPanel_SearchPanelClosed(object sender, SearchPanelClosedArgs e)
        {
            UpdateUDSCollection();
            UDSControl.chkUDS.IsChecked = false;
        }

        /// <summary>
        /// Ticking the UDS box opens the multi-select picker with an empty ID. The sender is not a
        /// BOIDEdit, so FillClients treats it as the UDS input. Unticking forces the
        /// restricted-clients check box on.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    if (RCheqbookIssueInfoSC.ActualClients == null)
                    {
                        GetClients(sender,
                            new BOIDSearchedArg(string.Empty, null,
                                SearchEditType.Validate));
                    }
                    else
                    {
                        FillClients(sender,
                            new BOIDSearchedArg(string.Empty, null,
                                SearchEditType.Validate));
                    }
                }
                else
                {
                    ClientDetails.dpShowRestrictedClients.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Edits to the grid's current column are ignored. A non-blank value in the ID column
        /// starts a lookup. Any other non-null change, including a blank ID, clears the name cell
        /// of the remembered row.
        /// </summary>
        private void DgvUDSSearchView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == UDSControl.dgUDSSearchView.CurrentColumn)
            {
                return;
            }
            if (e.Value != null)
            {
                if (e.Column.FieldName == A.cfe94212e3(28228))
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // Detached while SetCellValue writes the converted ID, so the write does
                        // not re-enter this handler. Every exit path below reattaches it.
                        UDSControl.dgvUDSSearchView.CellValueChanged -= DgvUDSSearchView_CellValueChanged;
                        m_FocusedRowHandle = e.RowHandle;
                        string value = UDSControl.dgUDSSearchView.GetCellDisplayText(e.RowHandle, e.Column);
                        // The typed text is converted using the selected company. A blank result
                        // skips the lookup and leaves the cell as typed.
                        value = AppHelpers.ConvertToBOID(value, ReportCriteriaControl.dpComboEdit.SelectedCompany);
                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            IsLoading = true;
                            UDSControl.dgUDSSearchView.SetCellValue(m_FocusedRowHandle, A.cfe94212e3(28228), value);
                            if (CheckUDS(value))
                            {
                                IsLoading = false;
                                UDSControl.dgvUDSSearchView.CellValueChanged += DgvUDSSearchView_CellValueChanged;
                                return;
                            }

                            GetClients(sender,
                                new BOIDSearchedArg(value, null, SearchEditType.Search));
                        }

                        UDSControl.dgvUDSSearchView.CellValueChanged += DgvUDSSearchView_CellValueChanged;
                        return;
                    }
                }
                UDSControl.dgUDSSearchView.SetCellValue(m_FocusedRowHandle, A.cfe94212e3(28251), null);
            }
        }

        /// <summary>
        /// A negative focused row handle means no data row is focused, so the key is ignored. F2 in
        /// the ID column opens the picker.
        /// </summary>
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (UDSControl.dgvUDSSearchView.FocusedRowHandle < 0)
            {
                return;
            }
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (UDSControl.dgUDSSearchView.CurrentColumn.FieldName == A.cfe94212e3(28228))
                    GetClients(sender,
                        new BOIDSearchedArg(null, null, SearchEditType.Validate));
            }
        }

        /// <summary>
        /// Unticks the deleted client in the picker list, so it shows as unselected the next time
        /// the panel opens.
        /// </summary>
        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                var uniqueClient = e.Row as SelectedClientSC;
                if (m_UdsClients != null)
                {
                    m_UdsClients.Where(s => s.cClientBoId == uniqueClient.cClientBoId).ToList().ForEach(a =>
                    {
                        a.Metadata = false;
                    });
                }
            }
        }

        /// <summary>
        /// One radio name turns on sort-by-name and the other sort-by-code; either one disables the
        /// inner check found by name inside the slider. The slider must already be loaded.
        /// </summary>
        private void SelectionChecked(object sender, RoutedEventArgs e)
        {
            if (((RadioButton)sender).Name == A.cfe94212e3(146082))
            {
                chkAdvanced = (CheckEdit)ChkNormalAdvanced.FindName(A.cfe94212e3(146103));
                chkAdvanced.IsEnabled = false;
                RCheqbookIssueInfoSC.ALPHA = true;
            }

            if (((RadioButton)sender).Name == A.cfe94212e3(146122))
            {
                chkAdvanced = (CheckEdit)ChkNormalAdvanced.FindName(A.cfe94212e3(146103));
                chkAdvanced.IsEnabled = false;
                RCheqbookIssueInfoSC.CODE = true;
            }
        }

        /// <summary>
        /// Uses the check stored by SelectionChecked, so a radio must have been checked before it
        /// can be unchecked here.
        /// </summary>
        private void SelectionUnchecked(object sender, RoutedEventArgs e)
        {
            if (((RadioButton)sender).Name == A.cfe94212e3(146082))
            {
                chkAdvanced.IsEnabled = true;
                RCheqbookIssueInfoSC.ALPHA = false;
            }

            if (((RadioButton)sender).Name == A.cfe94212e3(146122))
            {
                chkAdvanced.IsEnabled = true;
                RCheqbookIssueInfoSC.CODE = false;
            }
        }

        #endregion Control events

        #region Service events

        /// <summary>
        /// The user state tells which input asked. For an editor, several matches open the picker,
        /// one match fills From or To, and no result clears the fields with a message. With no
        /// editor (a UDS row lookup), the first match's name goes into the remembered row, and no
        /// result clears both of that row's cells.
        /// </summary>
        private void Helpers_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                return;
            }

            var boidedit = e.UserState as BOIDEdit;
            var result = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

            if (boidedit != null)
            {
                if (boidedit.Name == A.cfe94212e3(95950))
                {
                    if (result != null)
                    {
                        if (result.Count > 1)
                        {
                            SearchPanel.Initialize(result, A.cfe94212e3(95950));

                            SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Cell;

                            SearchPanel.SetColumnWidth(new int[] { 120, 200, 100, 100 });

                            SearchPanel.RowSearchedClicked += SearchPane_ClientRowClicked;
                            SearchPanel.ShowSearchPanel();
                        }
                        else
                        {
                            SetFromClientDetails(result);
                        }
                    }
                    else
                    {
                        SetFromClientDetails(null);
                        ShowInformation(A.cfe94212e3(22779));
                    }
                }
                else if (boidedit.Name == A.cfe94212e3(96092))
                {
                    if (result != null)
                    {
                        if (result.Count > 1)
                        {
                            SearchPanel.Initialize(result, A.cfe94212e3(96092));
                            SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                            SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Cell;

                            SearchPanel.SetColumnWidth(new int[] { 120, 200, 100, 100 });
                            SearchPanel.RowSearchedClicked += SearchPane_ClientRowClicked;
                            SearchPanel.ShowSearchPanel();
                        }
                        else
                        {
                            SetToClientDetails(result);
                        }
                    }
                    else
                    {
                        SetToClientDetails(null);
                        ShowInformation(A.cfe94212e3(22779));
                    }
                }
            }
            else if (boidedit == null)
            {
                if (result != null)
                {
                    UDSControl.dgUDSSearchView.SetCellValue(m_FocusedRowHandle, A.cfe94212e3(28251), result[0].CCLIENTNAME);
                }
                else
                {
                    UDSControl.dgUDSSearchView.SetCellValue(m_FocusedRowHandle, A.cfe94212e3(28228), null);
                    UDSControl.dgUDSSearchView.SetCellValue(m_FocusedRowHandle, A.cfe94212e3(28251), null);
                    ShowInformation(A.cfe94212e3(22779));
                }
            }
        }

        /// <summary>
        /// The state tuple carries the original sender and arguments, so FillClients resumes the
        /// Validate request. On error, ActualClients stays as it was, so the next request calls the
        /// service again.
        /// </summary>
        private void MainReport_GetCheqBookIssueInfoSingleCompleted(object sender,
            GetCheqBookIssueInfoSingleCompletedEventArgs e)
        {
            IsLoading = false;
            var state = (Tuple<object, BOIDSearchedArg>)e.UserState;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                RCheqbookIssueInfoSC.ActualClients =
                    Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);

                if (RCheqbookIssueInfoSC.ActualClients != null)
                {
                    FillClients(state.Item1, state.Item2);
                }
            }
        }

        private void MainReport_GetRptCheqBookIssueInfoCompleted(object sender,
            GetRptCheqBookIssueInfoCompletedEventArgs e)
        {
            // A service error and an empty result take the same path; for an empty result e.Error
            // is null.
            var reportCollection = e.Error == null
                ? Decompressor.DeSerialize<List<ReportCheqbookIssueInfoSC>>(e.Result)
                : null;

            if (reportCollection == null || reportCollection.Count == 0)
            {
                IsLoading = false;
                this.ShowServiceError(e.Error);
                return;
            }

            // The configuration splits the rows into one or more responses, each with its own
            // Identity, data list and file name.
            var config = new ChqbookIssueInfoConfig();
            ReportServiceResponses = config.ChqbookIssueInfoReportConfiguration(
                reportCollection, RCheqbookIssueInfoSC);

            if (RCheqbookIssueInfoSC.REPORTOUTPUTTYPE == ReportOutputType.Directory)
            {
                string directoryPath = string.Empty;
                // The suggested name combines CFILENAME with the current time, using the format
                // string.
                string proposedDpName = string.Format(A.cfe94212e3(28824), RCheqbookIssueInfoSC.CFILENAME, DateTime.Now);
                SaveFileDialog folderBrowser = new SaveFileDialog();
                folderBrowser.FileName = proposedDpName;

                if (folderBrowser.ShowDialog() == true)
                {
                    // The save dialog's path is used as a folder: it is created if missing, and
                    // otherwise it, or an existing file's folder, becomes the output directory.
                    // If the dialog is cancelled, nothing is produced.
                    if (!Directory.Exists(folderBrowser.FileName) && !System.IO.File.Exists(folderBrowser.FileName))
                    {
                        Directory.CreateDirectory(folderBrowser.FileName);
                        directoryPath = folderBrowser.FileName;
                    }
                    else
                    {
                        directoryPath = System.IO.File.Exists(folderBrowser.FileName) ? Path.GetDirectoryName(folderBrowser.FileName) : folderBrowser.FileName;
                    }

                    ShowReport(directoryPath);
                }
            }
            else
            {
                ShowReport();
            }
        }

        /// <summary>
        /// Aborts both clients before detaching their handlers. It then removes every handler
        /// attached in the constructor, InitializeUDSControl and chkSlider_Loaded, and nulls the
        /// child controls. After this, RCheqbookIssueInfoSC and UDSCollection are unusable, so no
        /// other member may run.
        /// </summary>
        public void Dispose()
        {
            if (helpersServiceClient != null)
            {
                helpersServiceClient.Abort();
                helpersServiceClient.GetClientListCompleted -= Helpers_GetClientListCompleted;
                helpersServiceClient = null;
            }

            if (mainReportServiceClient != null)
            {
                mainReportServiceClient.Abort();
                mainReportServiceClient.GetCheqBookIssueInfoSingleCompleted -= MainReport_GetCheqBookIssueInfoSingleCompleted;
                mainReportServiceClient.GetRptCheqBookIssueInfoCompleted -= MainReport_GetRptCheqBookIssueInfoCompleted;
                mainReportServiceClient = null;
            }

            ReportCriteriaControl.EditValueChanged -= ReportCriteria_EditValueChanged;
            SearchPanel.RowSearchedClicked -= SearchPane_ClientRowClicked;
            SearchPanel.SearchPanelClosed -= SearchPanel_SearchPanelClosed;
            UDSControl.OnRowDelete -= UDSControl_OnRowDelete;
            ClientDetails.FromClient.Checked -= SelectionChecked;
            ClientDetails.ToClient.Checked -= SelectionChecked;
            ClientDetails.FromClient.Unchecked -= SelectionUnchecked;
            ClientDetails.ToClient.Unchecked -= SelectionUnchecked;
            UDSControl.chkUDS.EditValueChanged -= chkUDS_EditValueChanged;
            UDSControl.dgvUDSSearchView.CellValueChanged -= DgvUDSSearchView_CellValueChanged;
            UDSControl.dgvUDSSearchView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;
            if (ChkNormalAdvanced != null)
            {
                ChkNormalAdvanced.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                ChkNormalAdvanced.Loaded -= chkSlider_Loaded;
            }
            ClientDetails.SearchClicked -= ClientDetails_SearchClicked;
            UDSControl.ClientSearchClicked -= ClientDetails_SearchClicked;

            m_TabHeader = null;
            selectedcompany = null;
            ChkNormalAdvanced = null;
            chkAdvanced = null;
            m_UdsClients = null;
            ReportServiceResponses = null;
            RCheqbookIssueInfoSC = null;
            UDSCollection = null;
            UDSControl = null;
            ReportCriteriaControl.dpComboEdit = null;
            ReportCriteriaControl.FilterClientsByDp = null;
            ReportCriteriaControl.TxtDpId = null;
            ReportCriteriaControl.cmbSortOrder = null;
            ReportCriteriaControl.cddrDataFormat = null;
            ReportCriteriaControl.cmbDestination = null;
            ClientDetails.dpShowRestrictedClients = null;
            ClientDetails.FromClient = null;
            ClientDetails.ToClient = null;
            ClientDetails.FromRefresh = null;
            ClientDetails.BOIDEdit = null;
            ClientDetails = null;
            importControl = null;
            appBaseControl = null;
            grpUDS = null;
            grpClientDetails = null;
            grdDetails = null;
            fileNameNoData = null;
            ReportCriteriaControl = null;
        }

        public string GetTitle()
        {
            return A.cfe94212e3(146141);
        }

        /// <summary>
        /// This screen has no CRUD toolbar, so it returns null, as do GetBackStageControl and
        /// GetExcelParameters.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// The DP combo gets first focus when the company has several DPs; otherwise the DP ID text
        /// box does.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return ReportCriteriaControl.dpComboEdit;

                return ReportCriteriaControl.TxtDpId;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion Service events

        #endregion Event Handling
    }
}
